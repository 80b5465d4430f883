/*
 * Signs users in against Entra ID without MSAL. LoginEntra sets five-minute state and nonce
 * cookies and builds an implicit-flow authorize URL. ProcessCallback checks the returned state
 * against its cookie and passes the id token to
 * EntraIDMSConPKCEE.EntraIdAuthWrapper.ValidateIdToken. It then decodes the payload itself and
 * writes a session_token cookie holding Base64 of "email|expiry ticks".
 * GetUserEmailFromSessionToken and HasActiveEntraIdSession read that cookie back, and
 * HasActiveEntraIdSession also rejects it once the ticks have passed. Logout expires the flow's
 * cookies and any MSAL cookies, then returns the tenant logout URL.
 */
using System;
using System.Diagnostics;
using System.Web;
using System.IO;
using Newtonsoft.Json;
using Microsoft.IdentityModel.Tokens;
using System.Collections.Generic;
using System.Text;
using System.Web.Script.Serialization;
using EntraIDMSConPKCEE;

namespace EntraIDMS
{
    /// <summary>
    /// Wrapper simplificado para la autenticación con Entra ID que evita problemas de dependencias.
    /// Esta clase encapsula la funcionalidad esencial sin depender de componentes MSAL complejos.
    /// </summary>
    public class EntraIdAuthWrapper
    {
        /// <summary>
        /// Genera la URL de autorización para Entra ID.
        /// </summary>
        public static string LoginEntra(string sessionId, string configJson = null)
        {
            // Entries build up in logEntry and go to WriteLog as one block, both on success and in
            // the catch, so the log shows how far the method got before a step threw.
            string logEntry = string.Format("[{0}] LoginEntra ejecutado\n", DateTime.Now);
            logEntry += $"{configJson} JSON\n";
            try
            {
                // A new random nonce for each login, written as 32 hex digits by the "n" format.
                // It goes both into the cookie and into the URL, so ProcessCallback can later hand
                // the cookie value to ValidateIdToken together with the returned token.
                string nonce = Guid.NewGuid().ToString("n");

                // Both cookies last five minutes, so the callback must arrive within that window
                // or ProcessCallback finds no state cookie and stops. Secure follows the current
                // request, so over plain HTTP the cookies are still set and sent.
                HttpCookie nonceCookie = new HttpCookie("auth_nonce", nonce)
                {
                    HttpOnly = true,
                    Secure = HttpContext.Current.Request.IsSecureConnection, // Solo en HTTPS
                    Expires = DateTime.Now.AddMinutes(5)
                };
                HttpContext.Current.Response.Cookies.Add(nonceCookie);

                // Configurar la cookie de estado en la respuesta actual
                HttpCookie stateCookie = new HttpCookie("auth_state", sessionId)
                {
                    HttpOnly = true,
                    Secure = HttpContext.Current.Request.IsSecureConnection, // Solo en HTTPS
                    Expires = DateTime.Now.AddMinutes(5)
                };
                // The state cookie holds sessionId, which is the same value sent as state in the
                // URL; ProcessCallback compares the two with an ordinal match.
                HttpContext.Current.Response.Cookies.Add(stateCookie);

                //Cargar configuración
                dynamic config;
                // A JSON string from the caller overrides the stored configuration. JsonConvert
                // returns a JObject here, and its properties are read dynamically below and
                // converted to string.
                if (!string.IsNullOrEmpty(configJson))
                {
                    config = JsonConvert.DeserializeObject(configJson);
                }
                else
                {
                    config = AzureAdConfig.LoadFromJson();
                }

                //Generar la URL de authorización directamente
                string instance = config.Instance;
                string tenantId = config.TenantId;
                string redirectUri = config.RedirectUri;
                string clientId = config.ClientId;
                string authority = instance + tenantId;

                // Construir la url manualmente siguiendo el standard OAuth
                string baseAuthorizeUrl = authority + "/oauth2/v2.0/authorize";
                // A null RedirectUri is sent as an empty redirect_uri value instead of making the
                // encoding step fail.
                string escapedRedirectUri = redirectUri ?? "";
                string encodedRedirectUri = HttpUtility.UrlEncode(escapedRedirectUri);
                // UrlEncode turns the spaces into "+", giving "openid+profile+email".
                string encodedScope = HttpUtility.UrlEncode("openid profile email");

                // response_type=id_token asks only for an id token, with no code or access token.
                // response_mode=fragment returns the token after the "#" in the redirect URI,
                // which is a part of the URL that browsers do not send to the server.
                string fullAuthUrl = $"{baseAuthorizeUrl}?client_id={clientId}&response_type=id_token&redirect_uri={encodedRedirectUri}&scope={encodedScope}&response_mode=fragment&state={sessionId}&nonce={nonce}";

                logEntry += $"Url autorización: {fullAuthUrl}\n";
                WriteLog(logEntry);
                return fullAuthUrl;
            }
            catch (Exception ex)
            {
                Debug.WriteLine("Error en LoginEntra (Wrapper): " + ex.Message);
                logEntry += $"Error en LoginEntra (Wrapper): {ex.Message}\n";

                WriteLog(logEntry);
                // On any failure the caller gets "about:blank" instead of an exception, so callers
                // must treat that value as a failed login.
                return "about:blank";
            }
        }

        /// <summary>
        /// Procesa el token de vuelta de Entra ID
        /// </summary>
        public static void ProcessCallback(string idToken, string state)
        {
            // The timestamp is written at once. Later stages assign new text to logEntry rather
            // than appending, so each stage logs its own block.
            string logEntry = string.Format("[{0}] ProcessCallback\n", DateTime.Now);
            WriteLog(logEntry);
            try
            {
                HttpCookie storedState = HttpContext.Current.Request.Cookies["auth_state"];
                // Stops when the state cookie is missing or expired, when no state came back, or
                // when the two differ at all, including letter case; nothing is stored in that
                // case.
                if (storedState == null || string.IsNullOrEmpty(state) || !string.Equals(storedState.Value, state, StringComparison.Ordinal))
                {
                    WriteLog("Estado no válido en el callback\n");
                    return;
                }

                // El token debe ser el de este inicio de sesión (nonce) y de esta aplicación (aud), vigente y de Microsoft
                if (!EntraIDMSConPKCEE.EntraIdAuthWrapper.ValidateIdToken(idToken, HttpContext.Current.Request.Cookies["auth_nonce"]?.Value, AzureAdConfig.LoadFromJson().ClientId))
                {
                    // ValidateIdToken gets a null nonce when the nonce cookie is gone. A false
                    // result ends the callback before the token reaches the session.
                    WriteLog("Token ID no válido en el callback\n");
                    return;
                }

                // The raw token is stored in the session only after both checks pass, and before
                // any claim parsing, so it stays stored even if the decoding below fails.
                HttpContext.Current.Session["idtoken"] = idToken;

                // Variables para almacenar valores del token
                string userEmail = null;
                string userName = null;
                string userUpn = null;

                // Only the first 30 characters are logged; Math.Min keeps Substring from throwing
                // on a token shorter than that.
                logEntry = $"[{idToken.Substring(0, Math.Min(30, idToken.Length))}...] idToken\n";
                WriteLog(logEntry);

                try
                {
                    //Decodificar el token manualmente (Solo ha sido probado con Base64)

                    // El token JWT tiene 3 partes separadas por punto: header.payload.signature
                    string[] tokenParts = idToken.Split('.');
                    logEntry = string.Format("Número de partes del token: {0}\n", tokenParts.Length);

                    // Log de las partes del token para debug
                    for (int i = 0; i < tokenParts.Length; i++)
                    {
                        logEntry += string.Format("Parte {0}: {1}...\n", i, tokenParts[i].Substring(0, Math.Min(20, tokenParts[i].Length)));
                    }

                    WriteLog(logEntry);
                    // With fewer than two parts there is no payload to read. Only the payload is
                    // decoded here; the signature part is not used in this method.
                    if (tokenParts.Length >= 2)
                    {
                        // El payload es la segunda parte
                        string payloadEncoded = tokenParts[1];

                        // Añadir padding si es necesario (JWT base64 no usa padding, pero Convert.FromBase64String requiere múltiplo de 4)
                        while (payloadEncoded.Length % 4 != 0)
                        {
                            // Example: a 22-character payload gets two "=" to reach 24, and a
                            // 23-character one gets one. A length that leaves remainder 1 is not
                            // valid base64, so FromBase64String throws and the outer catch handles
                            // it.
                            payloadEncoded += "=";
                        }

                        // Reemplazar caracteres URL-safe por caracteres base64 estándar
                        payloadEncoded = payloadEncoded.Replace('-', '+').Replace('_', '/');

                        // Decodificar el payload
                        string payloadJson = System.Text.Encoding.UTF8.GetString(Convert.FromBase64String(payloadEncoded));

                        // Usando JavaScriptSerializer que no requiere Newtonsoft.Json
                        try
                        {
                            var serializer = new JavaScriptSerializer();
                            // JavaScriptSerializer maps JSON strings to string and numbers to int
                            // or long depending on size; this matters for exp below.
                            var tokenClaims = serializer.Deserialize<Dictionary<string, object>>(payloadJson);

                            logEntry += $"Payload JSON parseado exitosamente. Campos disponibles: {string.Join(", ", tokenClaims.Keys)}\n";

                            WriteLog(logEntry);
                            // Prioridad al campo email como solicitado
                            if (tokenClaims.ContainsKey("email"))
                            {
                                // Email source in priority order: the email claim, then
                                // preferred_username, then upn. upn is kept in its own variable
                                // only when an email claim also exists.
                                userEmail = tokenClaims["email"].ToString();
                                logEntry += "Email encontrado en campo 'email': " + userEmail + "\n";
                                // Si existe email en el campo "upn", añadimos el claim en una nueva variable para usuarios ya logados en el DC
                                if (tokenClaims.ContainsKey("upn"))
                                {
                                    userUpn = tokenClaims["upn"].ToString();
                                    logEntry += "UserUpn encontrado en campo 'upn': " + userUpn + "\n";
                                }
                            }
                            else if (tokenClaims.ContainsKey("preferred_username"))
                            {
                                userEmail = tokenClaims["preferred_username"].ToString();
                                logEntry += "Email encontrado en campo 'preferred_username': " + userEmail + "\n";
                            }
                            else if (tokenClaims.ContainsKey("upn"))
                            {
                                userEmail = tokenClaims["upn"].ToString();
                                logEntry += "Email encontrado en campo 'upn': " + userEmail + "\n";
                            }
                            else
                            {
                                logEntry += "No se encontró ningún campo de email en el token\n";
                            }

                            // Extraer nombre - Revisando campo específico del requisito
                            if (tokenClaims.ContainsKey("name"))
                            {
                                userName = tokenClaims["name"].ToString();
                                logEntry += "Nombre encontrado: " + userName + "\n";
                            }
                            else
                            {
                                // Without a name claim the email is reused, and it may itself be
                                // null.
                                userName = userEmail;
                                logEntry += $"No se encontró el campo 'name'. Usando email como nombre.\n";
                            }
                            // Extraer y guardar la fecha de expiración
                            if (tokenClaims.ContainsKey("exp"))
                            {
                                logEntry += "Campo 'exp' encontrado\n";

                                // Extraer tiempo de expiración
                                long expTime;
                                // Values that fit in 32 bits come back as int, so the long check
                                // alone would miss them; Convert.ToInt64 covers int and any other
                                // numeric form.
                                if (tokenClaims["exp"] is long)
                                {
                                    expTime = (long)tokenClaims["exp"];
                                }
                                else
                                {
                                    expTime = Convert.ToInt64(tokenClaims["exp"]);
                                }

                                // Convertir a fecha
                                DateTime expireDate = new DateTime(1970, 1, 1, 0, 0, 0, DateTimeKind.Utc).AddSeconds(expTime);
                                // exp counts seconds since the Unix epoch in UTC. expireDate keeps
                                // DateTimeKind.Utc, and HasActiveEntraIdSession relies on this
                                // when it compares the stored ticks with UtcNow.
                                DateTime expireDateLocal = expireDate.ToLocalTime();

                                logEntry += $"Expiración: {expireDate} UTC\n";

                                // Crear cookie de sesión si tenemos un email y obtuvimos la expiración
                                if (!string.IsNullOrEmpty(userEmail))
                                {
                                    // Created only when both an email and exp were found. The
                                    // value is Base64 of "email|ticks". Secure is always true
                                    // here, unlike the state and nonce cookies, and the browser
                                    // drops the cookie at the token's expiry.
                                    HttpCookie sessionCookie = new HttpCookie("session_token")
                                    {
                                        Value = Convert.ToBase64String(Encoding.UTF8.GetBytes($"{userEmail}|{expireDate.Ticks}")),
                                        HttpOnly = true,
                                        Secure = true,
                                        Expires = expireDate
                                    };
                                    HttpContext.Current.Response.Cookies.Add(sessionCookie);
                                    logEntry += "Cookie de sesión creada con éxito\n";
                                }
                                else
                                {
                                    logEntry += "No se creó cookie porque no se encontró email\n";
                                }
                            }
                            else
                            {
                                logEntry += "No se encontró el campo 'exp' en el token\n";
                            }
                        }
                        catch (Exception jsonEx)
                        {
                            // A parse failure logs the whole decoded payload. Base64 errors are
                            // not caught here; they reach the outer catch.
                            logEntry += "Error al parsear JSON: " + jsonEx.Message + "\n";
                            logEntry += "Payload decodificado: " + payloadJson + "\n";
                        }

                        WriteLog(logEntry);

                    }
                    else
                    {
                        logEntry += "Error: No se pudo dividir el token en partes\n";
                        WriteLog(logEntry);
                    }
                }
                catch (Exception ex)
                {
                    // Catches decoding errors such as invalid base64. The session value set above
                    // is left in place.
                    Debug.WriteLine("Error procesando token: " + ex.Message);
                    logEntry += "Error procesando token: " + ex.Message + "\n";
                    logEntry += "StackTrace: " + ex.StackTrace + "\n";
                    WriteLog(logEntry);
                }
            }
            catch (Exception ex)
            {
                // Outer catch, reached for example when HttpContext.Current is null outside a
                // request.
                Debug.WriteLine("Error en ProcessCallback: " + ex.Message);
                logEntry += "Error en ProcessCallback: " + ex.Message + "\n";
                logEntry += "StackTrace: " + ex.StackTrace + "\n";
                WriteLog(logEntry);
            }
        }

        /// <summary>
        /// Obtiene la URL para cerrar sesión.
        /// </summary>
        public static string Logout(string returnUrl, string configJson = null)
        {
            try
            {
                // Cookies are expired before the configuration is read, so they are cleared even
                // if building the URL fails later.
                string logEntry = string.Format("[{0}] Logout ejecutado\n", DateTime.Now);

                //Limpiar cookies funcionales
                ClearAuthCookies();

                //Cargar configuración if available
                dynamic config;
                if (!string.IsNullOrEmpty(configJson))
                {
                    config = JsonConvert.DeserializeObject(configJson);
                }
                else
                {
                    config = AzureAdConfig.LoadFromJson();
                }

                //Definir url de redirección si es null
                if (string.IsNullOrEmpty(returnUrl))
                {
                    var request = HttpContext.Current.Request;
                    string baseUrl = request.Url.Scheme + "://" + request.Url.Authority;
                    returnUrl = baseUrl;
                }

                // Construir la url de logout directamente
                string instance = config.Instance;
                string tenantId = config.TenantId;
                string authority = instance + tenantId;
                string logoutUrl = authority + "/oauth2/v2.0/logout";
                // Only post_logout_redirect_uri is sent, URL-encoded; the authority is built the
                // same way as in LoginEntra, so Instance needs its trailing slash here too.
                logoutUrl += "?post_logout_redirect_uri=" + HttpUtility.UrlEncode(returnUrl);

                logEntry += "URL de cierre de sesión: " + logoutUrl + "\n";
                logEntry += "URL de retorno: " + returnUrl + "\n";

                WriteLog(logEntry);

                return logoutUrl;
            }
            catch (Exception ex)
            {
                Debug.WriteLine("Error en Logout (Wrapper): " + ex.Message);

                // If the failure came after the default was computed, returnUrl already holds the
                // site root; if it is still null, the caller gets "about:blank".
                return returnUrl ?? "about:blank";
            }
        }

        /// <summary>
        /// Obtiene el email del usuario desde la cookie de sesión.
        /// </summary>
        public static string GetUserEmailFromSessionToken()
        {
            string logEntry = string.Format("[{0}] GetUserEmailFromSessionToken ejecutado\n", DateTime.Now);
            try
            {
                // Reads only the email part and does not check expiry; HasActiveEntraIdSession is
                // the method that does that.
                var sessionCookie = HttpContext.Current.Request.Cookies["session_token"];
                logEntry += string.Format("sessionCookie: {0}\n", sessionCookie);

                if (sessionCookie == null)
                {
                    return null;
                }

                // Decodificar el contenido de la cookie
                string cookieValue = sessionCookie.Value;
                // Invalid base64 throws here and the catch returns null.
                byte[] bytes = Convert.FromBase64String(cookieValue);
                string content = Encoding.UTF8.GetString(bytes);
                string[] parts = content.Split('|');

                if (parts.Length < 1)
                {
                    return null;
                }

                logEntry += "Email: " + parts[0] + "\n";
                WriteLog(logEntry);

                return parts[0];
            }
            catch (Exception ex)
            {
                Debug.WriteLine("Error al recuperar email: " + ex.Message);

                logEntry += "Error al recuperar email: " + ex.Message + "\n";
                WriteLog(logEntry);

                return null;
            }
        }

        /// <summary>
        /// Verifica si exise una sesión activa de Entra ID y si el token es valido
        /// </summary>
        public static bool HasActiveEntraIdSession()
        {
            string logEntry = $"[{DateTime.Now}] Verificando sesión activa\n";

            try
            {
                // Verificar si existe la cookie de sesión
                HttpCookie sessionCookie = HttpContext.Current.Request.Cookies["session_token"];
                if (sessionCookie == null)
                {
                    logEntry += "No se encontró la cookie session_token\n";
                    WriteLog(logEntry);
                    return false;
                }

                logEntry += "Cookie session_token encontrada\n";

                // Verificar la integridad de la cookie
                try
                {
                    // Obtenemos el valor de nuestra cookie de sesión
                    string cookieValue = sessionCookie.Value;
                    byte[] bytes = Convert.FromBase64String(cookieValue);
                    string content = Encoding.UTF8.GetString(bytes);
                    string[] parts = content.Split('|');

                    // Verificar que tengamos al menos el email
                    if (parts.Length < 2 || string.IsNullOrEmpty(parts[0]))
                    {
                        // Reached when the decoded text has no '|' separator or the email part is
                        // empty.
                        logEntry += "Formato de cookie inválido\n";
                        WriteLog(logEntry);
                        return false;
                    }

                    // Verificar si la sesion ha expirado
                    if (parts.Length >= 2 && !string.IsNullOrEmpty(parts[1]))
                    {
                        try
                        {
                            // The ticks were written from a UTC DateTime, so new DateTime(ticks)
                            // has Unspecified kind but the same UTC value. That keeps the
                            // comparison with UtcNow consistent, even though the log line shows
                            // local time for now.
                            long expiralTicks = long.Parse(parts[1]);
                            DateTime expiralDate = new DateTime(expiralTicks);

                            //Si la fecha de expiración ya pasó, el token no es válido
                            if (expiralDate < DateTime.UtcNow)
                            {
                                logEntry += $"Token expirado. Expiración: {expiralDate}, Ahora: {DateTime.Now}\n";
                                WriteLog(logEntry);
                                return false;
                            }

                            logEntry += $"Sesión activa. Expiración: {expiralDate}\n";
                            WriteLog(logEntry);
                        }
                        catch (Exception ex)
                        {
                            // Ticks that are not numeric or are out of range end up here and count
                            // as no session.
                            logEntry += "Error al parsear fecha de expiración: " + ex.Message + "\n";
                            WriteLog(logEntry);
                            return false;
                        }
                    }

                    logEntry += "Email de usuario: " + parts[0] + "\n";
                    WriteLog(logEntry);
                    // Any well-formed cookie that has not expired counts as an active session; the
                    // token itself is not checked again here.
                    return true;
                }
                catch (Exception ex)
                {
                    logEntry += "Error al decodificar cookie: " + ex.Message + "\n";
                    WriteLog(logEntry);
                    return false;
                }
            }
            catch (Exception ex)
            {
                logEntry += "Error general: " + ex.Message + "\n";
                WriteLog(logEntry);
                return false;
            }
        }
        /// <summary>
        /// Escribe información en un archivo de log.
        /// </summary>
        private static void WriteLog(string logEntry)
        {
            try
            {
                // Logs go in auth_logs under the application's base directory, which is created on
                // first use.
                string logDirectory = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "auth_logs");
                if (!Directory.Exists(logDirectory))
                    Directory.CreateDirectory(logDirectory);

                // One file per local calendar day, named auth_log_ plus yyyyMMdd; passing true to
                // StreamWriter appends to the file instead of overwriting it.
                string logFile = Path.Combine(logDirectory, $"auth_log_{DateTime.Now:yyyyMMdd}.txt");

                using (StreamWriter writer = new StreamWriter(logFile, true))
                {
                    writer.WriteLine("--------------------------------------");
                    writer.Write(logEntry);
                    writer.WriteLine("--------------------------------------");
                    writer.WriteLine();
                }
            }
            catch (Exception ex)
            {
                // Write failures, such as a missing permission or a file locked by another
                // request, are swallowed so logging never breaks the auth flow.
                Debug.WriteLine("Error al escribir log: " + ex.Message);
            }
        }

        /// <summary>
        /// Limpia las cookies que se generaron en la autenticación.
        /// </summary>
        private static void ClearAuthCookies()
        {
            try    
            {
                // Limpia las cookies básicas
                string[] cookiesToClear = { "dev_authorized", "auth_state", "auth_nonce", "user_email", "user_name", "session_token", "sessionId" };
                // Adding a cookie with the same name and a past expiry makes the browser delete
                // its copy. The Path "/" must match the path the cookie was set with, or the
                // browser keeps the original.
                foreach (var cookieName in cookiesToClear)
                {
                    HttpCookie cookie = new HttpCookie(cookieName)
                    {
                        Expires = DateTime.Now.AddDays(-1), // Caduca en el pasado
                        Path = "/"
                    };
                    HttpContext.Current.Response.Cookies.Add(cookie);
                }

                // Intento para limpiar cookies de MSAL
                var msalAccountKeysCookie = HttpContext.Current.Request.Cookies["msal.account.keys"];
                if (msalAccountKeysCookie != null && !string.IsNullOrEmpty(msalAccountKeysCookie.Value))
                {
                    try
                    {
                        // El contenido de msal.account.keys es un array JSON de IDs de cuenta
                        // Ejemplo: ["account-id-1", "account-id-2"]
                        // Quitamos los corchetes y dividimos por comas
                        string accountKeysJson = msalAccountKeysCookie.Value;
                        // Example: ["id1","id2"] trims to id1","id2, and splitting on comma and
                        // quote then gives id1 and id2.
                        string[] accountIds = accountKeysJson.Trim('[', ']', '"').Split(new[] { ',', '"' }, StringSplitOptions.RemoveEmptyEntries);

                        // Para cada ID, eliminar su cookie correspondiente
                        foreach (string accountId in accountIds)
                        {
                            string cleanId = accountId.Trim();
                            if (!string.IsNullOrEmpty(cleanId))
                            {
                                HttpCookie cookie = new HttpCookie("msal.account." + cleanId)
                                {
                                    Expires = DateTime.Now.AddDays(-1), // Caduca en el pasado
                                    Path = "/"
                                };
                                // Each listed account id gets its own cookie deletion under the
                                // name "msal.account." plus that id.
                                HttpContext.Current.Response.Cookies.Add(cookie);
                            }
                        }
                    }
                    catch (Exception ex)
                    {
                        // A malformed key list only skips the per-account cookies; the keys and
                        // client-info cookies are still expired below.
                        Debug.WriteLine("Error al limpiar cookies MSAL: " + ex.Message);
                    }
                }

                // Limpiar también la cookie principal de keys
                HttpCookie accountKeysCookie = new HttpCookie("msal.account.keys")
                {
                    Expires = DateTime.Now.AddDays(-1),
                    Path = "/"
                };
                HttpContext.Current.Response.Cookies.Add(accountKeysCookie);

                // Limpiar la cookie del cliente también
                HttpCookie clientInfoCookie = new HttpCookie("msal.client.info")
                {
                    Expires = DateTime.Now.AddDays(-1),
                    Path = "/"
                };
                HttpContext.Current.Response.Cookies.Add(clientInfoCookie);
            }
            catch (Exception ex)
            {
                Debug.WriteLine("Error al limpiar cookies: " + ex.Message);
            }
        }
    }
}
