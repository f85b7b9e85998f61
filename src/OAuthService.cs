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
        public string GetAccessToken(HttpClient client)
        {
            var tokenResponse = client.RequestClientCredentialsTokenAsync(new ClientCredentialsTokenRequest
            {
                Address = _clientCredentials.TokenEndPoint,
                ClientId = _clientCredentials.ClientId,
                ClientSecret = _clientCredentials.ClientSecret,
                Scope = _clientCredentials.Scope
            }).Result;

            if (tokenResponse.IsError)
            {
                throw new System.Exception(tokenResponse.Error + " " + tokenResponse.ErrorDescription, tokenResponse.Exception);
            }

            return tokenResponse.AccessToken.ToString();
        }

    }
}
