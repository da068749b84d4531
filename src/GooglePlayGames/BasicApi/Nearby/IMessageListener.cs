/*
 * Receives payloads from remote endpoints with a flag for reliable delivery, and disconnection
 * notices by endpoint id.
 */
using System;

namespace GooglePlayGames.BasicApi.Nearby
{

	public interface IMessageListener
	{
	
		void OnMessageReceived(String remoteEndpointId, byte[] data, bool isReliableMessage);

		void OnRemoteEndpointDisconnected(String remoteEndpointId);
	}
}
