/*
 * Receives discovery updates: full details when an endpoint appears, only its id when it is lost.
 */
namespace GooglePlayGames.BasicApi.Nearby
{

    public interface IDiscoveryListener
    {

        void OnEndpointFound(EndpointDetails discoveredEndpoint);

        void OnEndpointLost(string lostEndpointId);

    }
}
