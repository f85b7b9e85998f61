/*
 * Holds the four values an OAuth client-credentials token request needs. FromConfig copies them
 * from the application settings, so later changes to those settings affect only instances built
 * afterwards.
 */
using CaldeTor.Properties;

namespace CaldeTor
{
    class OAuthClientCredentials
    {
        public string ClientId { get; set; }
        public string ClientSecret { get; set; }
        public string TokenEndPoint { get; set; }
        public string Scope { get; set; }

        public static OAuthClientCredentials FromConfig()
        {
            return new OAuthClientCredentials
            {
                ClientId = CaldeTor.Properties.Settings.Default.ClientId,
                ClientSecret = CaldeTor.Properties.Settings.Default.ClientSecret,
                TokenEndPoint = CaldeTor.Properties.Settings.Default.TokenEndPoint,
                Scope = CaldeTor.Properties.Settings.Default.Scope
            };
        }
    }
}
