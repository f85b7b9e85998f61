using IdentityModel.Client;
using System.Net.Http;

namespace CaldeTor
{
    class OAuthService
    {
        private readonly OAuthClientCredentials _clientCredentials;

        public OAuthService(OAuthClientCredentials clientCredentials)
        {
            _clientCredentials = clientCredentials;
        }

        /// <summary>
        /// Blocks on .Result until the token endpoint answers. Every call requests a fresh token,
        /// and nothing is cached between calls. An error throws, with its error and description.
        /// </summary>
        public string GetAccessTokenAsync(HttpClient client)
        {
            var disco = client.RequestClientCredentialsTokenAsync(new ClientCredentialsTokenRequest
            {
                Address = _clientCredentials.TokenEndPoint,
                ClientId = _clientCredentials.ClientId,
                ClientSecret = _clientCredentials.ClientSecret,
                Scope = _clientCredentials.Scope
            }).Result;

            if (disco.IsError)
            {
                throw new System.Exception(disco.Error + " " + disco.ErrorDescription, disco.Exception);
            }

            return disco.AccessToken.ToString();
        }

    }
}
