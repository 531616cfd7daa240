/*
 * Gets an access token for a Google service by signing in as that service's account with its P12
 * certificate. GetAccessToken first asks the shared Tokens controller for the service's token and
 * calls CreateAccessToken only when it gets null. CreateAccessToken signs a one-hour JWT assertion
 * and exchanges it through HttpCloudStorage for a new token, which it stores in Tokens before
 * returning it.
 */
using System;
using System.Security.Cryptography;
using System.Security.Cryptography.X509Certificates;
using System.Text;
using Newtonsoft.Json;

namespace Migrate.GCP.Genexus.Utils
{
    /// <summary>
    /// Signs in as the service account of each service (see Config): a JWT signed with the key of the
    /// account's P12 certificate is exchanged for an access token, which is kept until CreateAccessToken
    /// replaces it.
    /// </summary>
    public static class GoogleAuth
    {
        private static readonly GoogleTokenController Tokens = new GoogleTokenController();

        public static ValueTuple<string, string> GetAccessToken(ServicosIntegrados servico = ServicosIntegrados.CloudStorage)
        {
            var token = Tokens.GetAccessToken(servico) ?? CreateAccessToken(servico);
            return (token.TokenType, token.AccessToken);
        }

        public static AccessTokenInfo CreateAccessToken(ServicosIntegrados servico = ServicosIntegrados.CloudStorage)
        {
            bool bigQuery = servico == ServicosIntegrados.BigQuery;
            // Unix seconds, so exp is one hour later: for example, now 1000 gives exp 4600.
            long now = DateTimeOffset.UtcNow.ToUnixTimeSeconds();
            // The header and claims are each UTF-8 JSON, Base64Url-encoded and joined by a dot,
            // and this exact string is what gets signed.
            string jwt = Base64Url(Encoding.UTF8.GetBytes("{\"alg\":\"RS256\",\"typ\":\"JWT\"}")) + "." + Base64Url(Encoding.UTF8.GetBytes(JsonConvert.SerializeObject(new
            {
                iss = bigQuery ? Config.GoogleAuthMailBigQuery : Config.GoogleAuthMail,
                scope = bigQuery ? "https://www.googleapis.com/auth/bigquery" : "https://www.googleapis.com/auth/devstorage.read_write",
                aud = Config.GoogleTokenUrl,
                iat = now,
                exp = now + 3600
            })));

            // Google issues service-account P12 files under this fixed password.
            using (var certificate = new X509Certificate2(bigQuery ? Config.GoogleCertificatePathBigQuery : Config.GoogleCertificatePath, "notasecret", X509KeyStorageFlags.Exportable))
            {
                // RS256 means an RSA PKCS#1 v1.5 signature over the SHA-256 hash of the signing
                // input, which becomes the third dot-separated part.
                byte[] signature = certificate.GetRSAPrivateKey().SignData(Encoding.UTF8.GetBytes(jwt), HashAlgorithmName.SHA256, RSASignaturePadding.Pkcs1);
                var accessToken = HttpCloudStorage.RequestAccessToken(jwt + "." + Base64Url(signature));
                var info = new AccessTokenInfo { TokenType = accessToken.Item1, AccessToken = accessToken.Item2 };
                // Storing the token here lets GetAccessToken reuse it instead of signing again.
                Tokens.SetAccessToken(servico, info);
                return info;
            }
        }

        private static string Base64Url(byte[] bytes)
        {
            // JWT parts use Base64Url: padding is dropped, "+" becomes "-" and "/" becomes "_".
            // For example, bytes FB FF encode as "+/8=" and come out as "-_8".
            return Convert.ToBase64String(bytes).TrimEnd('=').Replace('+', '-').Replace('/', '_');
        }
    }
}
