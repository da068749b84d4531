/*
 * Supplies an email either directly or through a status callback, an access token, an id token for
 * a server client id, and a rationale setting.
 */
using System;
using GooglePlayGames.BasicApi;

namespace GooglePlayGames
{
	internal interface TokenClient {
		string GetEmail();

		void GetEmail(Action<CommonStatusCodes, string> callback);

		string GetAccessToken();

		void GetIdToken(String serverClientId, Action<string> idTokenCallback);

		void SetRationale(String rationale);
	}
}
