/*
 * Holds a sign-in outcome: success flag, ID token and user name.
 */
namespace EntraIDMSConPKCEE
{
    public class AuthResult
    {
        public bool Success { get; set; }
        public string IdToken { get; set; }
        public string UserName { get; set; }
    }
}
