using System;
using System.Drawing;
using System.IO;
using BraroDex;
using Xunit;

namespace GeneXus.Programs.Tests
{
	/// Part 040, OtpManager: a user's secret key, its current code and the check of a code, and the QR
	/// image of the setup link.
	public class Tests040
	{
		[Fact]
		public void KeyCodeCheckAndQrImage()
		{
			string key = OtpManager.GenerateRandomKey("SHA1");
			string code = OtpManager.GenerateTOTP(key);
			Assert.Matches("^[0-9]{6}$", code);
			Assert.True(OtpManager.ValidateTotp(code, key));
			string wrong = ((int.Parse(code) + 1) % 1000000).ToString("000000");
			Assert.False(OtpManager.ValidateTotp(wrong, key));

			string url = OtpManager.GenerateTOTPUrl("Empresa", "ana@demo", key, "SHA1", 6, 30, 0);
			Assert.StartsWith("otpauth://totp/", url);
			Assert.Contains("secret=" + key, url);
			string file = Path.Combine(Path.GetTempPath(), "gx-040-" + Guid.NewGuid().ToString("N") + ".png");
			using (Bitmap qr = OtpManager.GenerateQRCode(url, 4, file))
			using (Bitmap saved = new Bitmap(file))
				Assert.Equal(qr.Width, saved.Width);
			File.Delete(file);
		}
	}
}
