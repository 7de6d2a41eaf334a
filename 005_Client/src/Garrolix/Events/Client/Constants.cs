/*
 * Holds the default base URI for the seminar events API client.
 */
namespace GARROLIX.Events.Client
{
    internal class Constants
    {
        public const string DefaultBaseUri = "https://api.campus.example/events/";
    }
}
