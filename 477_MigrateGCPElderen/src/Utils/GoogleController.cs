/*
 * Process-wide caches of tokens: ID tokens keyed by service and target URL, and access tokens
 * keyed by service alone. Both stores are static, so every controller instance shares them. A Set
 * call overwrites any earlier entry for the same key, and Get returns null when nothing was
 * stored. Nothing here reads Expire, so callers must judge freshness themselves.
 */
using Newtonsoft.Json;
using System.Collections.Generic;

namespace Migrate.GCP.Genexus.Utils
{
    internal class GoogleIdController
    {
        #region Constants
        private static readonly IDictionary<string, IdTokenInfo> Ids = new Dictionary<string, IdTokenInfo>();
        #endregion

        #region Methods
        public IdTokenInfo GetIdToken(ServicosIntegrados servico, string targetUrl)
        {
            if (Ids.ContainsKey(GetKey(servico, targetUrl)))
            {
                return Ids[GetKey(servico, targetUrl)];
            }

            return null;
        }

        public void SetIdToken(ServicosIntegrados servico, string targetUrl, IdTokenInfo tokenId)
        {
            Ids[GetKey(servico, targetUrl)] = tokenId;
        }

        private string GetKey(ServicosIntegrados servico, string targetUrl)
        {
            // The key joins the service's enum text and the URL with no separator, so a service
            // named A with URL "x" gives "Ax".
            return $"{servico}{targetUrl}";
        }
        #endregion
    }


    internal class GoogleTokenController
    {
        #region Constants
        private static readonly IDictionary<ServicosIntegrados, AccessTokenInfo> Tokens = new Dictionary<ServicosIntegrados, AccessTokenInfo>();
        #endregion

        #region Methods
        public AccessTokenInfo GetAccessToken(ServicosIntegrados servico)
        {
            if (Tokens.ContainsKey(servico))
            {
                return Tokens[servico];
            }

            return null;
        }

        public void SetAccessToken(ServicosIntegrados servico, AccessTokenInfo accessToken)
        {
            Tokens[servico] = accessToken;
        }
        #endregion
    }

    [JsonObject]
    public class IdTokenInfo
    {
        [JsonProperty("id_token")]
        public string IdToken { get; set; }
        /// <summary>
        /// Expire carries no JsonProperty name, so Newtonsoft matches it by the property name
        /// itself.
        /// </summary>
        public double Expire { get; set; }
    }
}
