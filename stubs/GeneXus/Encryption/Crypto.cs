// Stand-in for the GeneXus runtime (see shared/design.md): the program's encryption. Keys are text
// (GetEncryptionKey draws 32 hexadecimal digits); any text works as a key. Encrypt64 is AES-128 (CBC,
// PKCS7) under the first 16 bytes of the key's SHA-256, in Base64; its own scheme, so text that another
// build encrypted does not decrypt here. Decrypt64 gives "" for text that does not decrypt under the key.
// The site key and the server key come from the program's config file (settings SITE_KEY, SERVER_KEY).
using System;
using System.Security.Cryptography;
using System.Text;
using GeneXus.Configuration;

namespace GeneXus.Encryption
{
	public static partial class Crypto
	{
		/// <summary>The key the web panels sign and encrypt their links with (setting SITE_KEY).</summary>
		public static string GetSiteKey() => Setting("SITE_KEY");

		/// <summary>The key the session cookie's key is encrypted with (setting SERVER_KEY).</summary>
		public static string GetServerKey() => Setting("SERVER_KEY");

		static string Setting(string name)
		{
			string value;
			if (!Config.GetValueOf(name, out value) || string.IsNullOrWhiteSpace(value))
				throw new InvalidOperationException("The config file needs the setting " + name + " (a key of 32 hexadecimal digits)");
			return value.Trim();
		}

		/// <summary>A new random key: 32 hexadecimal digits (upper case).</summary>
		public static string GetEncryptionKey()
		{
			byte[] b = new byte[16];
			using (RandomNumberGenerator rng = RandomNumberGenerator.Create())
				rng.GetBytes(b);
			return BitConverter.ToString(b).Replace("-", "");
		}

		/// <summary>A checksum of the text, length hexadecimal digits (upper case) of its SHA-256.</summary>
		public static string CheckSum(string text, int length)
		{
			using (SHA256 sha = SHA256.Create())
			{
				string hex = BitConverter.ToString(sha.ComputeHash(Encoding.UTF8.GetBytes(text ?? ""))).Replace("-", "");
				return hex.Substring(0, Math.Min(Math.Max(length, 0), hex.Length));
			}
		}

		static Aes Cipher(string key)
		{
			Aes aes = Aes.Create();
			using (SHA256 sha = SHA256.Create())
			{
				byte[] k = new byte[16];
				Array.Copy(sha.ComputeHash(Encoding.UTF8.GetBytes((key ?? "").Trim())), k, 16);
				aes.Key = k;
			}
			aes.IV = new byte[16];
			aes.Mode = CipherMode.CBC;
			aes.Padding = PaddingMode.PKCS7;
			return aes;
		}

		public static string Encrypt64(string text, string key)
		{
			byte[] plain = Encoding.UTF8.GetBytes(text ?? "");
			using (Aes aes = Cipher(key))
			using (ICryptoTransform t = aes.CreateEncryptor())
				return Convert.ToBase64String(t.TransformFinalBlock(plain, 0, plain.Length));
		}

		/// <summary>The text Encrypt64 or UriEncrypt64 encrypted under that key; "" when it is not such a text.</summary>
		public static string Decrypt64(string text, string key)
		{
			string b64 = (text ?? "").Trim().Replace(' ', '+').Replace('-', '+').Replace('_', '/');
			if (b64.Length == 0)
				return "";
			b64 = b64.PadRight(b64.Length + (4 - b64.Length % 4) % 4, '=');
			try
			{
				byte[] data = Convert.FromBase64String(b64);
				using (Aes aes = Cipher(key))
				using (ICryptoTransform t = aes.CreateDecryptor())
					return new UTF8Encoding(false, true).GetString(t.TransformFinalBlock(data, 0, data.Length));
			}
			catch (FormatException)
			{
				return "";
			}
			catch (CryptographicException)
			{
				return "";
			}
			catch (ArgumentException)
			{
				return "";
			}
		}

		/// <summary>Encrypt64 in the URL-safe alphabet (- and _, no padding), for query strings.</summary>
		public static string UriEncrypt64(string text, string key) => Encrypt64(text, key).TrimEnd('=').Replace('+', '-').Replace('/', '_');

		public static string UriDecrypt64(string text, string key) => Decrypt64(text, key);

		/// <summary>A signature of the value under the key (HMAC-SHA256, Base64), as the web panels put in their hidden hash fields.</summary>
		public static string GetEncryptedHash(string value, string key)
		{
			using (HMACSHA256 h = new HMACSHA256(Encoding.UTF8.GetBytes((key ?? "").Trim())))
				return Convert.ToBase64String(h.ComputeHash(Encoding.UTF8.GetBytes(value ?? "")));
		}
	}
}
