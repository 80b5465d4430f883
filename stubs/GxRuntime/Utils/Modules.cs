// Stand-in for runtime modules that the code calls and the repo does not hold: the log module
// (GeneXus.Core.genexus.common.SdtLog) and the cryptography module's hashing
// (GeneXus.Programs.genexuscryptography.SdtHashing).
using System;
using System.Security.Cryptography;
using System.Text;
using GeneXus.Application;
using GeneXus.Utils;

namespace GeneXus.Core.genexus.common
{
	public class SdtLog
	{
		public SdtLog() { }
		public SdtLog(IGxContext context) { }

		public void error(string message) { GXUtil.Log("ERROR", message); }
		public void error(string message, string topic) { GXUtil.Log("ERROR", topic + ": " + message); }
		// level: the higher, the more detailed (5 fatal .. 20 info .. 25 debug).
		public void write(string message, string topic, int level) { GXUtil.Log("L" + level, topic + ": " + message); }
		public void write(string message) { GXUtil.Log("INFO", message); }
	}
}

namespace GeneXus.Programs.genexuscryptography
{
	public class SdtHashing
	{
		public SdtHashing() { }
		public SdtHashing(IGxContext context) { }

		// Hex digest (lower case) of the UTF-8 text; "" for an unknown algorithm.
		public string dohash(string algorithm, string text)
		{
			HashAlgorithm h;
			switch ((algorithm ?? "").Trim().ToUpperInvariant().Replace("-", ""))
			{
				case "SHA256": h = SHA256.Create(); break;
				case "SHA512": h = SHA512.Create(); break;
				case "SHA384": h = SHA384.Create(); break;
				case "SHA1": h = SHA1.Create(); break;
				case "MD5": h = MD5.Create(); break;
				default: return "";
			}
			using (h)
			{
				var sb = new StringBuilder();
				foreach (byte b in h.ComputeHash(Encoding.UTF8.GetBytes(text ?? ""))) sb.Append(b.ToString("x2"));
				return sb.ToString();
			}
		}
	}
}
