/*
 * Creates a RabbitMQ user over the management HTTP API and grants it permissions on one virtual
 * host. CriarUsuario sends two PUT requests in order, first the user body and then the permission
 * body, each through SendExpect200Or204 with basic credentials built once in the constructor. The
 * second request runs only if the first one succeeds. Failures are reported through the Error
 * property, filled with an exception message or a prefixed text, rather than thrown.
 */
using System;
using System.Security.Cryptography;
using System.Text;
using System.Net;
using System.IO;

namespace Migrate.Library.RabbitMQ
{
	public class RabbitManagementAPI : IRabbitManagementAPI
	{

		private HashAlgorithm RabbitMQHashAlgorithm = new SHA256Managed();
		public string ApiUrl { get; }
		public string VirtualHost { get; }
		public string User { get; }
		public string Password { get; }
		public string Error { get; private set; }

		private CredentialCache credentials;

		/// <summary>
		/// Construtor da classe RabbitManagementAPI.
		/// </summary>
		/// <param name="apiUrl">URL base da API de gerenciamento</param>
		public RabbitManagementAPI(string apiUrl, string virtualHost, string user, string password)
		{
			ApiUrl = apiUrl;
			VirtualHost = virtualHost;
			User = user;
			Password = password;

			// Has to come after the property assignments because it reads ApiUrl, User and
			// Password; new Uri throws on a malformed ApiUrl.
			SetCredentials();
		}

		public bool CriarUsuario(string nome, string senha, string write, string read)
		{

			string error;
			if (SendExpect200Or204(ApiUrl + "/api/users/" + nome, "PUT", GetRequestCreateUser(senha), out error))
			{

				string vHost = Sanitize.UrlData(VirtualHost);

				Error = null;

				if (SendExpect200Or204(ApiUrl + "/api/permissions/" + vHost + "/" + nome, "PUT", GetRequestPermission(write, read), out error))
				{
					return true;
				}
				else
				{
					// Error holds the exception message when the request threw; otherwise error
					// holds the body of a response whose status was not accepted.
					Error = "Erro ao configurar permissões: " + (Error ?? error);
					return false;
				}
			}
			else
			{

				Error = "Erro ao criar usuário: " + (Error ?? error);
				return false;
			}
		}

		private string GetRequestCreateUser(string senha)
		{

			// The plain password is sent only when no hash algorithm is set or when hashing
			// throws.
			bool usarSenha = RabbitMQHashAlgorithm == null;
			string HashSenha = string.Empty;
			if (!usarSenha)
			{
				try
				{
					// Taken from https://www.rabbitmq.com/passwords.html, rather than checking the server version.
					//It is not the most secure technique to generate the salt (but the feature was supported in RabbitMQ since 3.6 until 3.7).
					int saltLength = 4;
					// The stored hash is base64 of a 4-byte salt followed by SHA-256 of the salt
					// plus the UTF-8 password, which is 4 + 32 = 36 bytes before encoding.
					byte[] salt = new byte[saltLength];

					using (RNGCryptoServiceProvider rng = new RNGCryptoServiceProvider())
					{ //In Copy/Paste we trust
						rng.GetNonZeroBytes(salt);
					}

					// Convert plain password to bytes array.
					byte[] password = Encoding.UTF8.GetBytes(senha);

					// Salt + password.
					byte[] data = new byte[salt.Length + password.Length];
					Array.Copy(salt, data, salt.Length);
					Array.Copy(password, 0, data, salt.Length, password.Length);

					// Magic happen here.
					byte[] hash = RabbitMQHashAlgorithm.ComputeHash(data);

					// salt + hashed string -> base64.
					byte[] output = new byte[salt.Length + hash.Length];
					Array.Copy(salt, output, salt.Length);
					Array.Copy(hash, 0, output, salt.Length, hash.Length);

					HashSenha = $@"""password_hash"":""{Convert.ToBase64String(output)}""";

				}
				catch (Exception)
				{
					usarSenha = true;
				}
			}

			if (usarSenha)
			{
				HashSenha = $@"""password"":""{senha}""";
			}

			string tags = "\"tags\":\"\"";
			return "{ " + HashSenha + ", " + tags + " }";
		}

		private string GetRequestPermission(string write, string read)
		{
			// Configure gets the empty pattern, while write and read are inserted as given and are
			// taken by the server as regular-expression patterns.
			string configure = "\"configure\": \"\"";
			string HashWrite = $@"""write"": ""{write}""";
			string HashRead = $@"""read"": ""{read}""";
			return $@"{{ {configure}, {HashWrite}, {HashRead} }}";
		}

		private void SetCredentials()
		{
			// Basic credentials are keyed to ApiUrl, and CredentialCache supplies them to requests
			// whose URL starts with that prefix.
			credentials = new CredentialCache()
			{
				{ new System.Uri(ApiUrl), "Basic", new NetworkCredential(User, Password) }
			};
		}

		private bool SendExpect200Or204(string url, string method, string content, out string retorno)
		{
			retorno = null;

			try
			{
				System.Net.HttpWebRequest rq = (System.Net.HttpWebRequest)System.Net.WebRequest.Create(url);

				rq.ContentType = "application/json";
				rq.Credentials = this.credentials;
				rq.Method = method;

				System.IO.Stream reqStream = rq.GetRequestStream();
				using (System.IO.StreamWriter sw = new System.IO.StreamWriter(reqStream))
				{
					sw.Write(content);
				}

				// GetResponse throws WebException for error statuses, so those end in the catch
				// with Error set; this block sees only other responses.
				using (System.Net.HttpWebResponse resp = (System.Net.HttpWebResponse)rq.GetResponse())
				{
					// Status 200, 201 and 204 all count as success.
					if (resp.StatusCode == HttpStatusCode.OK
						|| resp.StatusCode == HttpStatusCode.NoContent
						|| resp.StatusCode == HttpStatusCode.Created)
					{
						Error = null;
						return true;
					}
					else
					{
						using (System.IO.Stream respStream = resp.GetResponseStream())
						{
							using (System.IO.StreamReader reader = new System.IO.StreamReader(respStream))
							{
								retorno = reader.ReadToEnd();
							}
						}
					}
				}

				return false;
			}
			catch (Exception ex)
			{
				Error = ex.Message;
				return false;
			}

		}

	}
}
