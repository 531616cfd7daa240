/*
 * Maps a token endpoint's JSON reply, with snake_case keys access_token, expires_in and
 * token_type, onto typed properties.
 */
using Newtonsoft.Json;

namespace Migrate.GCP.Genexus.Utils
{
    [JsonObject]
    public class AccessTokenInfo
    {
        [JsonProperty("access_token")]
        public string AccessToken { get; set; }

        [JsonProperty("expires_in")]
        public int ExpiresIn { get; set; }

        [JsonProperty("token_type")]
        public string TokenType { get; set; }
    }
}
