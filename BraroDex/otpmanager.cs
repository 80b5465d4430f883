using System;
using System.Drawing;
using System.Drawing.Imaging;
using System.Text;
using OtpNet;
using QRCoder;

namespace BraroDex
{
    public class OtpManager
    {
        /// <summary>
        /// Genera una clave aleatoria y calcula con ella un código TOTP
        /// </summary>
        /// <param name="length">Longitud de la clave</param>
        /// <returns>Código TOTP de 6 dígitos</returns>
        public static string GenerateRandomKeyTOTP(int length)
        {
            byte[] key;
            // A zero or negative length falls back to a 20-byte key. The key itself is not
            // returned, only the code computed from it.
            if (length > 0)
            {
                key = KeyGeneration.GenerateRandomKey(length);
            }
            else
            {
                key = KeyGeneration.GenerateRandomKey(20);
            }
            //Compute TOTP
            var totp = new Totp(key, step: 30, mode: OtpHashMode.Sha1, totpSize: 6);
            string totpstr = totp.ComputeTotp();

            return totpstr;
        }

        /// <summary>
        /// Genera clave aleatoria secreta
        /// </summary>
        /// <param name="hashmode">Tipo de Hash (SHA1, SHA256, SHA512)</param>
        /// <returns>Clave base32 aleatoria secreta</returns>
        public static string GenerateRandomKey(string hashmode)
        {
            OtpHashMode otp= OtpHashMode.Sha1;
            // An unrecognised or null name leaves the SHA1 default in place; the match is
            // case-sensitive.
            switch (hashmode)
            {
                case "SHA1":
                    otp = OtpHashMode.Sha1;
                    break;
                case "SHA256":
                    otp = OtpHashMode.Sha256;
                    break;
                case "SHA512":
                    otp = OtpHashMode.Sha512;
                    break;
            }

            // The key length follows the hash size: 20 bytes for SHA1, 32 for SHA256 and 64 for
            // SHA512. For example, 20 bytes encode to 32 Base32 characters.
            var key = KeyGeneration.GenerateRandomKey(otp);
            var key32Str = Base32Encoding.ToString(key);

            return key32Str;
        }

        /// <summary>
        /// Toma la clave secreta y genera un código OTP de seis dígitos mientras 
        /// que no cambie el Time Stamp interno
        /// </summary>
        /// <param name="secretKeyStr">Clave Secreta</param>
        /// <returns>Código OTP</returns>
        public static string GenerateTOTP(string secretKeyStr)
        {
            // The key is the Base32 text that GenerateRandomKey returns and ValidateTotp reads.
            byte[] secretKeyBytes = Base32Encoding.ToBytes(secretKeyStr);
            var otp = new Totp(secretKeyBytes, 30, OtpHashMode.Sha1, 6);
            string otpstr = otp.ComputeTotp();

            return otpstr;
        }

        /// <summary>
        /// Se valida el OTP según la clave, la ventana de tiempo y el time-stamp
        /// </summary>
        /// <param name="userCode">Código del usuario</param>
        /// <param name="base32KeyStr">Clave Base32</param>
        /// <returns></returns>
        public static bool ValidateTotp(string userCode, string base32KeyStr)
        {
            long timeStepMatched;
            byte[] secretKeyBytes = Base32Encoding.ToBytes(base32KeyStr);
            // With no extra arguments the library defaults apply: 30-second steps, SHA1 and 6
            // digits. A setup link built with other digits, period or hash will produce codes this
            // check does not accept.
            var otp = new Totp(secretKeyBytes);

            bool isOk = otp.VerifyTotp(userCode, out timeStepMatched);

            return isOk;
        }

        /// <summary>
        /// Crea el URL para la creacion de codigo QR, que servirá para Google y Authy Authenticator
        /// </summary>
        /// <param name="issuer">Nombre de la compañía</param>
        /// <param name="account">Nombre de la cuenta (usuario@repositorio)</param>
        /// <param name="secretKeyStr">Clave Secreta en formato Base32</param>
        /// <param name="hashMethod">Hash de la clave</param>
        /// <returns></returns>
        public static string GenerateTOTPUrl(string issuer, string account, string secretKeyStr, string hashMethod, Int32 digits, Int32 period, Int32 counter)
        {
            OtpHashMode hashmode = OtpHashMode.Sha1;
            // Any other value, including "sha256" in lower case, falls back to SHA1.
            switch (hashMethod)
            {
                case "SHA1":
                    hashmode = OtpHashMode.Sha1;
                    break;
                case "SHA256":
                    hashmode = OtpHashMode.Sha256;
                    break;
                case "SHA512":
                    hashmode = OtpHashMode.Sha512;
                    break;
            }

            var otpUrl = new OtpUri(OtpType.Totp, secretKeyStr, account, issuer, hashmode, digits, period, counter);

            return otpUrl.ToString();
        }

        /// <summary>
        /// Función que genera un bitmap para mostrar códigos QR 
        /// conteniendo la información del OTP y la información al repositorio
        /// </summary>
        /// <param name="qrData">Contenido del Codigo QR</param>
        /// <param name="qrSize">Tamaño del Bitmap a mostrar</param>
        /// <param name="fileName">Archivo donde se guarda el QR en formato PNG</param>
        /// <returns>Bitmap con el QR</returns>
        public static Bitmap GenerateQRCode(string qrData, int qrSize, string fileName)
        {
            try
            {
                QRCodeGenerator qrGenerator = new QRCodeGenerator();
                // Level Q lets the code still be read with about a quarter of it damaged. With
                // false, UTF-8 is not forced for the payload.
                QRCodeData qrCodeData = qrGenerator.CreateQrCode(qrData, QRCodeGenerator.ECCLevel.Q, false);
                QRCode qrCode = new QRCode(qrCodeData);
                // qrSize is the pixel size of each QR module, so the image width grows with the
                // amount of data. The caller owns the returned Bitmap and must dispose it.
                Bitmap qrBitmap = qrCode.GetGraphic(qrSize);
                qrBitmap.Save(fileName, ImageFormat.Png);

                return qrBitmap;
            }
            catch (Exception ex) 
            {
                // Log or print the exception details for debugging
                Console.WriteLine("Error al generar códgo QR: " + ex.Message);
                // The bare throw keeps the original stack trace for the caller.
                Console.WriteLine("StackTrace: " + ex.StackTrace);

                // Rethrow the exception to stop execution
                throw;
            }
        }
    }
}
