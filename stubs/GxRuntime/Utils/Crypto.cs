// Stand-in for the runtime's encryption helpers (GeneXus.Encryption.Crypto): the framework's AES and
// SHA-256, keyed by the string given; Encrypt64/Decrypt64 round-trip, nothing more.
using System;
using System.Configuration;
using System.Security.Cryptography;
using System.Text;

namespace GeneXus.Encryption
{
	public static class Crypto
	{
		static string serverKey;

		static Aes NewAes(string key)
		{
			var aes = Aes.Create();
			using (var sha = SHA256.Create())
			{
				byte[] h = sha.ComputeHash(Encoding.UTF8.GetBytes(key ?? ""));
				aes.Key = h;
				byte[] iv = new byte[16];
				Array.Copy(h, 16, iv, 0, 16);
				aes.IV = iv;
			}
			aes.Mode = CipherMode.CBC;
			aes.Padding = PaddingMode.PKCS7;
			return aes;
		}

		public static string Encrypt64(string text, string key)
		{
			using (var aes = NewAes(key))
			using (var enc = aes.CreateEncryptor())
			{
				byte[] b = Encoding.UTF8.GetBytes(text ?? "");
				return Convert.ToBase64String(enc.TransformFinalBlock(b, 0, b.Length));
			}
		}

		// "" when the text is not something Encrypt64 made with this key.
		public static string Decrypt64(string text, string key)
		{
			if (string.IsNullOrEmpty(text)) return "";
			try
			{
				using (var aes = NewAes(key))
				using (var dec = aes.CreateDecryptor())
				{
					byte[] b = Convert.FromBase64String(text.Trim());
					return Encoding.UTF8.GetString(dec.TransformFinalBlock(b, 0, b.Length));
				}
			}
			catch (Exception) { return ""; }
		}

		// URL form: base64 with '-', '_' and no padding.
		public static string UriEncrypt64(string text, string key)
		{
			return Encrypt64(text, key).TrimEnd('=').Replace('+', '-').Replace('/', '_');
		}

		public static string UriDecrypt64(string text, string key)
		{
			if (string.IsNullOrEmpty(text)) return "";
			string s = text.Trim().Replace('-', '+').Replace('_', '/');
			while (s.Length % 4 != 0) s += "=";
			return Decrypt64(s, key);
		}

		// n characters of the SHA-256 of s (hex, upper case).
		public static string CheckSum(string s, int n)
		{
			using (var sha = SHA256.Create())
			{
				var sb = new StringBuilder();
				foreach (byte b in sha.ComputeHash(Encoding.UTF8.GetBytes(s ?? ""))) sb.Append(b.ToString("X2"));
				string h = sb.ToString();
				return n < h.Length ? h.Substring(0, n) : h;
			}
		}

		// A new random key (32 hex characters), e.g. for one browser session.
		public static string GetEncryptionKey()
		{
			byte[] b = new byte[16];
			using (var rng = RandomNumberGenerator.Create()) rng.GetBytes(b);
			var sb = new StringBuilder();
			foreach (byte x in b) sb.Append(x.ToString("X2"));
			return sb.ToString();
		}

		// The site's key: appSettings "ServerKey" if set, else one random key per process.
		public static string GetServerKey()
		{
			if (serverKey == null)
			{
				string k = null;
				try { k = ConfigurationManager.AppSettings["ServerKey"]; } catch (Exception) { }
				serverKey = string.IsNullOrEmpty(k) ? GetEncryptionKey() : k;
			}
			return serverKey;
		}
	}
}

namespace GeneXus.Encryption
{
	// Named by using-aliases in the code; no member is called.
	public class GXCipher { }
	public class GXHash { }
	public class GxKey { }
}
