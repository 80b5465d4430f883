/*
 * Runs an OpenID Connect authorization-code sign-in with PKCE against the Microsoft identity
 * platform, keeping all handshake state in cookies on HttpContext.Current. LoginEntra creates a
 * nonce and a PKCE pair and returns the authorize URL; when no valid session cookie exists, it
 * first stores the nonce, verifier, state and session id in five-minute cookies. ProcessCallback
 * later reads an auth_code cookie and those handshake cookies, posts them to the token endpoint,
 * puts the tokens into Session and checks the ID token claims against the stored nonce and client
 * id. Only after that check does it issue the SAICOAGEIDCK_ST cookie, which is protected with
 * MachineKey and carries the email and an end-of-day expiry. The session helpers and the next
 * LoginEntra (for its login_hint) read that cookie back, and Logout expires the cookies and
 * returns the logout URL.
 */
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Security.Cryptography;
using System.Text;
using System.Web;

using System.Web.Script.Serialization;
using System.Web.Security;

namespace EntraIDMSConPKCEE
{
    /// <summary>
    /// Holds no fields; each method works on the current request and response cookies and, in
    /// ProcessCallback, on Session, so calls need a live HttpContext.Current.
    /// </summary>
    public class EntraIdAuthWrapper
    {
        #region EntraIdAuthWrapper methods

        /// <summary>
        /// Returns the authorize URL the caller should send the browser to, or "about:blank" if
        /// anything throws. sessionId is sent as the OAuth state and stored in two cookies. A
        /// non-empty configJson replaces the configuration from AzureAdConfig.LoadFromJson and is
        /// read for Instance, TenantId, RedirectUri, ClientId, logsActivos and forzarLogin.
        /// </summary>
        public static string LoginEntra(string sessionId, string configJson = null)
        {
            string logEntry = $"[{DateTime.Now}] LoginEntra ejecutado\n";

            try
            {
                // Verificar si es conexión segura
                bool isSecure = HttpContext.Current.Request.IsSecureConnection;
                // logEntry builds up the whole trace in memory; it reaches disk only at the end,
                // and only when logsActivos is "S".
                logEntry += $"Conexión segura (HTTPS): {isSecure}\n";
                logEntry += $"URL actual: {HttpContext.Current.Request.Url}\n";
                logEntry += $"Esquema: {HttpContext.Current.Request.Url.Scheme}\n";

                // Generar nonce único
                string nonce = Guid.NewGuid().ToString("n");

                // Generar PKCE
                string codeVerifier = GenerateCodeVerifier();
                // The challenge is the SHA-256 of the verifier in unpadded Base64url, matching
                // code_challenge_method=S256 below. The verifier itself goes only into the
                // code_verifier cookie, and ProcessCallback sends it back in the token request.
                string codeChallenge = GenerateCodeChallenge(codeVerifier);

                // Verificar si ya hay sesión válida
                bool isValidSession = IsSessionTokenValid(HttpContext.Current.Request);
                // This result decides both whether the handshake cookies are written and which
                // prompt parameter is added.
                logEntry += $"isValidSession: {isValidSession}\n";

                // Five minutes from now, converted to UTC for the cookie header. A login started
                // at 10:00 local gives the user until 10:05 local to finish the round trip; after
                // that the browser drops these cookies and ProcessCallback can no longer find
                // them.
                DateTime cookieExpiryTime = DateTime.Now.AddMinutes(5).ToUniversalTime();

                // When a session cookie is still valid, none of the four cookies are written, so
                // the nonce and challenge in this URL have no stored counterpart. ProcessCallback
                // accepts a missing code_verifier only in that valid-session case.
                if (!isValidSession)
                {

                    // ValidateIdToken compares this value with the nonce claim of the returned ID
                    // token. Secure follows the current connection, so the cookie still travels
                    // over plain HTTP.
                    HttpCookie nonceCookie = new HttpCookie("auth_nonce", nonce)
                    {
                        HttpOnly = true,
                        Secure = isSecure,
                        Path = "/",
                        Expires = cookieExpiryTime
                    };

                    HttpContext.Current.Response.Cookies.Add(nonceCookie);
                    logEntry += $"Cookie auth_nonce creada - Secure: {isSecure}\n";


                    // ProcessCallback stops before the token exchange unless this cookie is
                    // present.
                    HttpCookie stateCookie = new HttpCookie("auth_state", sessionId)
                    {
                        HttpOnly = true,
                        Secure = isSecure,
                        Path = "/",
                        Expires = cookieExpiryTime
                    };
                    HttpContext.Current.Response.Cookies.Add(stateCookie);
                    logEntry += $"Cookie auth_state creada - Secure: {isSecure}\n";


                    // Guardar sessionId como cookie para poder recuperarlo en el callback
                    HttpCookie sessionCookie = new HttpCookie("SAICOAGEIDCK_SI", sessionId)
                    {
                        HttpOnly = true,
                        Secure = isSecure,
                        Path = "/",
                        Expires = cookieExpiryTime
                    };
                    // Holds the same value as auth_state under a separate name; ClearAuthCookies
                    // also expires it on logout.
                    HttpContext.Current.Response.Cookies.Add(sessionCookie);
                    logEntry += $"Cookie sessionCookie creada - Secure: {isSecure}\n";


                    HttpCookie codeVerifierCookie = new HttpCookie("code_verifier", codeVerifier)
                    {
                        HttpOnly = true,
                        Secure = isSecure,
                        Path = "/",
                        Expires = cookieExpiryTime
                    };
                    logEntry += $"Cookie code_verifier creada - Secure: {isSecure}\n";
                    // ProcessCallback sends this value as code_verifier, and the token endpoint
                    // checks its hash against the code_challenge in the URL.
                    HttpContext.Current.Response.Cookies.Add(codeVerifierCookie);
                }

                // Cargar configuración
                dynamic config;
                // A null or empty configJson falls back to AzureAdConfig.LoadFromJson;
                // ProcessCallback and Logout make the same choice.
                if (!string.IsNullOrEmpty(configJson))
                {
                    config = JsonConvert.DeserializeObject<dynamic>(configJson);
                }
                else
                {
                    config = AzureAdConfig.LoadFromJson();
                }

                // Construir URL de autorización
                string instance = config.Instance;
                string tenantId = config.TenantId;
                string redirectUri = config.RedirectUri;
                string clientId = config.ClientId;
                string logsActivos = config.logsActivos;
                string forzarLogin = config.forzarLogin;

                // Añadir prompt=login si forzarLogin es 'S' o según la lógica deseada
                string promptParam = "";

                // Exactly "S" forces a fresh credential prompt; any other value, including null,
                // moves on to the session check. Without a valid session the user is asked to pick
                // an account; with one, no prompt is added.
                if (forzarLogin == "S")
                {
                    promptParam = "&prompt=login"; // Esto forzará una nueva autenticación

                }
                else if ( !isValidSession)  // Si no hay sesión válida

                {
                    // Fuerza selección de cuenta si hay token pero no es válido
                    promptParam = "&prompt=select_account";
                }
                else
                {
                    // Si hay sesión válida, mostramos todas las cuentas disponibles (comportamiento predeterminado)
                    promptParam = ""; // Sin prompt para mostrar las cuentas activas

                }

                logEntry += $"Redirect URI configurada: {redirectUri}\n";

                // Verificar que la URI de redirección sea coherente con la conexión
                if (isSecure && !redirectUri.StartsWith("https://"))
                {
                    // The mismatch is only logged; the URL is still built with the configured
                    // redirect URI.
                    logEntry += $"ADVERTENCIA: Conexión HTTPS pero redirect URI no es HTTPS\n";
                }

                // Concatenar Instance y TenantId
                string fullInstance = instance + tenantId;
                // Instance and TenantId are joined with no separator, so Instance has to end with
                // a slash. For example, an Instance of "X/" and tenant "T" give
                // "X/T/oauth2/v2.0/authorize".
                string authorizationEndpoint = fullInstance + "/oauth2/v2.0/authorize";

                // Asegurarse de que la redirectUri esté correctamente codificada
                string redirectUriValue = redirectUri ?? "";
                // The redirect URI and scope are URL-encoded because they contain ':', '/' and
                // spaces; UrlEncode turns the space-separated scope into "openid+profile+email".
                string encodedRedirectUri = HttpUtility.UrlEncode(redirectUriValue);
                string scope = HttpUtility.UrlEncode("openid profile email");

                // Intentar obtener un email guardado para sugerir con login_hint
                string loginHint = "";
                // Failing to read a saved email only drops the hint; it never aborts the login.
                try
                {
                    // Buscar en cookies o sesión
                    string savedEmail = GetUserEmailFromSessionToken();
                    // GetUserEmailFromSessionToken prefers the protected session cookie, falls
                    // back to the SAICOAGEIDCK_EM cookie and returns null when neither gives an
                    // email.
                    if (!string.IsNullOrEmpty(savedEmail))
                    {
                        loginHint = "&login_hint=" + HttpUtility.UrlEncode(savedEmail);
                        logEntry += $"Añadiendo login_hint con email: {savedEmail}\n";
                    }
                    else
                    {
                        logEntry += $"No se añade login_hint\n";
                    }
                }
                catch (Exception ex)
                {
                    logEntry += $"Error al obtener email para login_hint: {ex.Message}\n";
                }

                // Construir URL completa con parámetros
                string authorizationRequest = $"{authorizationEndpoint}?" +
                                             $"client_id={clientId}" +
                                             $"&response_type=code" +
                                             $"&redirect_uri={encodedRedirectUri}" +
                                             $"&scope={scope}" +
                                             $"&response_mode=query" +
                                             $"&state={sessionId}" +
                                             $"&code_challenge={codeChallenge}" +
                                             $"&code_challenge_method=S256" +
                                             $"&nonce={nonce}"; // Parámetro clave para CAEP

                // Añadir el hint de email y el prompt si existen
                if (!string.IsNullOrEmpty(loginHint))
                {
                    // The hint and the prompt each begin with '&', so they are appended straight
                    // after the fixed parameters.
                    authorizationRequest += loginHint;
                }
                
                if (!string.IsNullOrEmpty(promptParam))
                {
                    authorizationRequest += promptParam;
                }


                logEntry += $"Url autorización: {authorizationRequest}\n";

                // Logging is opt-in. The trace goes to the daily file through WriteLog, and a
                // one-line summary with the full URL is also appended to debug_login.txt in the
                // application folder.
                if (logsActivos == "S")
                {
                    WriteLog(logEntry);
                    // Guardar en archivo adicional para depuración de red local
                    System.IO.File.AppendAllText(
                        Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "debug_login.txt"),
                        $"[{DateTime.Now}] LoginEntra completado - URL: {authorizationRequest}\n");
                }

                return authorizationRequest;
            }
            catch (Exception ex)
            {
                // Only a non-empty configJson can turn error logging on here. When the
                // configuration came from AzureAdConfig.LoadFromJson, logsActivos stays empty and
                // the error is not written. If configJson is itself not valid JSON, the parse
                // below throws again and that exception leaves the method.
                string logsActivos = "";

                // Parse JSON if provided
                if (!string.IsNullOrEmpty(configJson))
                {
                    dynamic config = JsonConvert.DeserializeObject<dynamic>(configJson);
                    logsActivos = config.logsActivos;  // Get from config directly
                }

                if (logsActivos == "S")
                {
                    System.Diagnostics.Debug.WriteLine("Error en LoginEntra (Wrapper): " + ex.Message);
                    logEntry += $"Error en LoginEntra (Wrapper): {ex.Message}\n";
                    logEntry += $"StackTrace: {ex.StackTrace}\n";
                    WriteLog(logEntry);
                }

                // Intentar guardar errores en log de red local si es posible
                try
                {
                    if (logsActivos == "S")
                    {
                        System.IO.File.AppendAllText(
                            Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "error_login.txt"),
                            $"[{DateTime.Now}] ERROR LoginEntra: {ex.Message}\n{ex.StackTrace}\n");
                    }
                }
                catch { /* Ignorar errores de escritura */ }

                // Callers get a harmless navigation target instead of an exception.
                return "about:blank";
            }
        }


        /// <summary>
        /// Finishes the sign-in that LoginEntra started and returns nothing; success shows only as
        /// tokens in Session and as the SAICOAGEIDCK_ST and SAICOAGEIDCK_EM cookies on the
        /// response. It expects the authorization code in an auth_code cookie rather than the query
        /// string, plus the auth_state, code_verifier and auth_nonce cookies that LoginEntra wrote.
        /// </summary>
        public static void ProcessCallback(string configJson = null)
        {
            string logEntry = $"[{DateTime.Now}] ProcessCallback iniciado\n";

            try
            {
                // Añadir información detallada de cookies
                logEntry += "=== ESTADO DE COOKIES AL INICIO ===\n";
                // Only cookie names are traced, never their values.
                foreach (string key in HttpContext.Current.Request.Cookies.AllKeys)
                {
                    HttpCookie cookie = HttpContext.Current.Request.Cookies[key];
                    logEntry += $"Cookie encontrada: {key}\n";
                }
                logEntry += "=== FIN ESTADO COOKIES ===\n";

                // Recuperar código y estado de cookies (no de la URL)
                string code = HttpContext.Current.Request.Cookies["auth_code"]?.Value; // Recuperar de cookie
                // state comes from the same auth_state cookie that cookieState reads below.
                string state = HttpContext.Current.Request.Cookies["auth_state"]?.Value; // Recuperar de cookie
                string error = ""; // Asumir no error por ahora
                // A still-valid session cookie relaxes the checks below for a missing code and a
                // missing code_verifier.
                bool isValidSession = IsSessionTokenValid(HttpContext.Current.Request);


                if (!string.IsNullOrEmpty(error))
                {
                    logEntry += $"Error en callback: {error}\n";

                    // Obtener descripción de error si está disponible
                    string errorDescription = HttpContext.Current.Request.Cookies["auth_error_description"]?.Value;
                    if (!string.IsNullOrEmpty(errorDescription))
                    {
                        logEntry += $"Descripción del error: {errorDescription}\n";
                    }

                    WriteLog(logEntry);
                    return;
                }


                // Verificar que el código exista (de cookie en este caso)
                if (string.IsNullOrEmpty(code) && !isValidSession)
                {
                    // Exits taken before the configuration is loaded call WriteLog whatever
                    // logsActivos says, because the flag is not known yet.
                    logEntry += "Error: No se encontró el código de autorización en las cookies\n";
                    WriteLog(logEntry);
                    return;
                }


                // Verificar estado y recuperar code_verifier de las cookies
                string cookieState = HttpContext.Current.Request.Cookies["auth_state"]?.Value;
                string codeVerifier = HttpContext.Current.Request.Cookies["code_verifier"]?.Value;
                // Kept for ValidateIdToken. If this cookie has expired the value is null, and the
                // nonce comparison there fails.
                string nonce = HttpContext.Current.Request.Cookies["auth_nonce"]?.Value;

                // Añadir logging para depuración
                logEntry += $"State guardado en cookie: {cookieState}\n";
                logEntry += $"Code verifier de cookie presente: {!string.IsNullOrEmpty(codeVerifier)}\n";
                logEntry += $"Nonce de cookie: {nonce}\n";


                // Verificar que el state de la cookie exista y coincida
                if (string.IsNullOrEmpty(cookieState) || cookieState != state)
                {
                    // Reached when the auth_state cookie is missing, for example once its
                    // five-minute lifetime from LoginEntra has passed.
                    logEntry += $"Error: State no coincide. Esperado: {cookieState}, Recibido: {state}\n";
                    WriteLog(logEntry);
                    return;
                }
                if (string.IsNullOrEmpty(codeVerifier) && !isValidSession)
                {
                    logEntry += "Error: No se encontró code_verifier en cookies\n";
                    WriteLog(logEntry);
                    return;
                }

                logEntry += "Usando código de cookie\n";

                // Cargar configuración
                dynamic config;
                if (!string.IsNullOrEmpty(configJson))
                {
                    config = JsonConvert.DeserializeObject<dynamic>(configJson);
                }
                else
                {
                    config = AzureAdConfig.LoadFromJson();
                }

                string instance = config.Instance;
                string tenantId = config.TenantId;
                string redirectUri = config.RedirectUri;
                string clientId = config.ClientId;
                // The token request sends both the client secret and the PKCE verifier, so the
                // configuration has to include ClientSecret.
                string clientSecret = config.ClientSecret;
                string logsActivos = config.logsActivos;


                // Construir URL para solicitud de token
                string fullInstance = instance + tenantId;
                // Built the same way as the authorize endpoint in LoginEntra: Instance, then
                // TenantId, then "/oauth2/v2.0/token".
                string tokenEndpoint = fullInstance + "/oauth2/v2.0/token";

                logEntry += $"Token endpoint: {tokenEndpoint}\n";

                //aplicar PKCE
                using (WebClient client = new WebClient())
                {
                    if (tokenEndpoint.StartsWith("https://"))
                    {
                        // Habilitar TLS 1.0, 1.1 y 1.2 para las conexiones SSL/TLS
                        System.Net.ServicePointManager.SecurityProtocol =
                        SecurityProtocolType.Tls |     // TLS 1.0
                        SecurityProtocolType.Tls11 |   // TLS 1.1
                        SecurityProtocolType.Tls12;    // TLS 1.2
                    } 


                        // UploadValues posts the collection as a form-encoded body, which is why
                        // the header declares that content type.
                        client.Headers[HttpRequestHeader.ContentType] = "application/x-www-form-urlencoded";
                    client.Headers[HttpRequestHeader.UserAgent] = "Mozilla/5.0 (compatible; EntraIDAuth/1.0)";

                    // Modificar los parámetros para usar PKCE
                    var values = new System.Collections.Specialized.NameValueCollection
                    {
                        ["grant_type"] = "authorization_code",
                        ["client_id"] = clientId,
                        ["client_secret"] = clientSecret,
                        ["code"] = code,
                        ["redirect_uri"] = redirectUri,
                        ["code_verifier"] = codeVerifier
                    };

                    logEntry += "Enviando solicitud de token...\n";

                    try
                    {
                        // Realizar la solicitud POST
                        byte[] responseBytes = client.UploadValues(tokenEndpoint, "POST", values);
                        // A non-success status from the endpoint makes UploadValues throw a
                        // WebException. The inner catch only logs it, so no tokens or cookies are
                        // written in that case.
                        string responseString = Encoding.UTF8.GetString(responseBytes);

                        logEntry += "Respuesta de token recibida\n";
                        logEntry += $"Longitud de respuesta: {responseString.Length}\n";

                        // Analizar la respuesta JSON
                        dynamic tokenResponse = JsonConvert.DeserializeObject<dynamic>(responseString);

                        // Extraer tokens
                        string idToken = tokenResponse.id_token;
                        // With a dynamic JSON object, a missing property comes back as null. A
                        // null id_token makes ValidateIdToken return false through its catch.
                        string accessToken = tokenResponse.access_token;

                        // Guardar tokens en sesión
                        HttpContext.Current.Session["id_token"] = idToken;
                        // The tokens reach Session before validation, so they stay there even when
                        // the check below fails.
                        HttpContext.Current.Session["access_token"] = accessToken;

                        logEntry += "Tokens extraídos y guardados en sesión\n";

                        // Verificar tokens y procesar (para CAEP)
                        if (ValidateIdToken(idToken, nonce, clientId))
                        {
                            // Only a token that passes ValidateIdToken leads to the session
                            // cookie, and the current connection decides that cookie's Secure
                            // flag.
                            logEntry += "Token ID validado correctamente\n";

                            // Procesar el token y crear sesión en la aplicación
                            ProcessTokenAndCreateSession(idToken, logEntry, HttpContext.Current.Request.IsSecureConnection);
                        }
                        else
                        {
                            logEntry += "Error: Validación del token ID fallida\n";
                        }
                    }
                    catch (Exception tokenEx)
                    {
                        logEntry += $"Error en la solicitud de token: {tokenEx.Message}\n";
                        // A failed token exchange is recorded but not rethrown, so control still
                        // reaches the logging step below.
                        logEntry += $"StackTrace: {tokenEx.StackTrace}\n";
                    }
                }

                // Successful runs and token-exchange failures are written only when logsActivos is
                // "S".
                if (logsActivos == "S")
                {
                    WriteLog(logEntry);
                }
            }
            catch (Exception ex)
            {
                logEntry += $"Error en ProcessCallback: {ex.Message}\n";
                logEntry += $"StackTrace: {ex.StackTrace}\n";
                // Same rule as in LoginEntra: only configJson can enable logging of this outer
                // error.
                string logsActivos = "";

                // Parse JSON if provided
                if (!string.IsNullOrEmpty(configJson))
                {
                    dynamic config = JsonConvert.DeserializeObject<dynamic>(configJson);
                    logsActivos = config.logsActivos;  // Get from config directly
                }

                if (logsActivos == "S")
                {
                    WriteLog(logEntry);
                }
            }
        }


        // Procesa el token y crea la sesión
        private static void ProcessTokenAndCreateSession(string idToken, string logEntry, bool isSecure)
        {
            // Runs only after ValidateIdToken succeeded. It decodes the payload again, picks an
            // email and writes the cookies. Any exception, such as a payload that is not Base64 or
            // not JSON, is caught and sent only to debugger output, and no session cookie is
            // written.
            try
            {
                // Decodificar el token para extraer información del usuario
                string[] tokenParts = idToken.Split('.');
                // The token needs at least a header and a payload part; one with fewer parts is
                // skipped without any message.
                if (tokenParts.Length >= 2)
                {
                    // JWT parts are Base64url with padding stripped, so padding is restored and
                    // '-' and '_' are mapped back before Convert.FromBase64String. For a
                    // 10-character part, 10 % 4 = 2, so "==" is appended to reach 12. A length
                    // with remainder 1 can never be valid Base64 and throws.
                    string encodedPayload = tokenParts[1];
                    // Asegurar formato correcto de Base64
                    while (encodedPayload.Length % 4 != 0)
                        encodedPayload += "=";

                    encodedPayload = encodedPayload.Replace('-', '+').Replace('_', '/');

                    // Decodificar
                    string jsonPayload = Encoding.UTF8.GetString(Convert.FromBase64String(encodedPayload));

                    // Extraer email/nombre de usuario del payload
                    JavaScriptSerializer serializer = new JavaScriptSerializer();
                    var payload = serializer.Deserialize<Dictionary<string, object>>(jsonPayload);

                    // Intentar obtener email de varias propiedades posibles
                    string email = null;
                    string name = null;

                    // The email comes from the first claim present among email, preferred_username
                    // and upn; if none is present, no cookie is written.
                    if (payload.ContainsKey("email"))
                        email = payload["email"].ToString();
                    else if (payload.ContainsKey("preferred_username"))
                        email = payload["preferred_username"].ToString();
                    else if (payload.ContainsKey("upn"))
                        email = payload["upn"].ToString();

                    if (payload.ContainsKey("name"))
                        name = payload["name"].ToString();
                    else
                        name = email;

                    if (!string.IsNullOrEmpty(email))
                    {
                        // Establecer expiración a las 23:59 del día actual
                        DateTime today = DateTime.Now;
                        // The session ends at 23:59:59.999 local time today, whatever the time of
                        // sign-in: someone signing in at 23:50 gets about ten minutes.
                        DateTime endOfDay = new DateTime(today.Year, today.Month, today.Day, 23, 59, 59, 999, DateTimeKind.Local);

                        // Crear cookie de autenticación con valor protegido (MachineKey) y codificado en Base64
                        HttpCookie auth_token = new HttpCookie("SAICOAGEIDCK_ST")
                        {
                            Value = Convert.ToBase64String(
                                MachineKey.Protect(Encoding.UTF8.GetBytes($"{email}|{endOfDay.Ticks}"), "SAICOAGEIDCK_ST")),
                            HttpOnly = true,
                            Secure = isSecure,  // Funciona en HTTP y HTTPS
                            Path = "/",
                            Expires = endOfDay
                        };

                        // The value is the Base64 of MachineKey.Protect over "email|ticks" with
                        // purpose "SAICOAGEIDCK_ST". DecodeSessionToken has to use the same
                        // purpose string, and the ticks part is what IsSessionTokenValid and
                        // HasActiveEntraIdSession compare with the clock.
                        HttpContext.Current.Response.Cookies.Add(auth_token);
                        // Seen by GetUserEmailFromSessionToken in this request too (Mono's System.Web does not copy response cookies to the request)
                        HttpContext.Current.Request.Cookies.Set(auth_token);

                        // Guardar también el email por separado para el login_hint (codificado)
                        HttpCookie emailCookie = HttpContext.Current.Request.Cookies["SAICOAGEIDCK_EM"];
                        // An existing SAICOAGEIDCK_EM cookie is left untouched, so its expiry is
                        // not pushed forward and a different email does not replace it.
                        if (emailCookie == null)
                        {
                            string encryptedEmail = SimpleEncrypt(email);

                            // Remembered for the login_hint until one month after tonight's
                            // end-of-day, well past the session cookie. It is stored through
                            // SimpleEncrypt so that GetUserEmailFromSessionToken can reverse it
                            // with SimpleDecrypt.
                            HttpCookie email_token = new HttpCookie("SAICOAGEIDCK_EM")
                            {
                                Value = encryptedEmail,
                                HttpOnly = true,
                                Secure = isSecure,  // Funciona en HTTP y HTTPS
                                Path = "/",
                                Expires = endOfDay.AddMonths(1) // El email dura 1 mes para recordar el usuario
                            };

                            HttpContext.Current.Response.Cookies.Add(email_token);
                        }

                    }
                }
            }
            catch (Exception ex)
            {
                System.Diagnostics.Debug.WriteLine("Error procesando token: " + ex.Message);
            }
        }


        // Método Logout para usar con WebMethod
        public static string Logout(string returnUrl, string configJson = null)
        {
            // Clears the local cookies first, then returns the identity platform's logout URL with
            // post_logout_redirect_uri attached; the caller has to redirect to it. On any error it
            // returns returnUrl, which by then may hold the default, or "about:blank" when it is
            // null.
            try
            {
                string logEntry = $"[{DateTime.Now}] Logout ejecutado\n";

                // Cerrar sesión en la aplicación
                ClearAuthCookies();

                // Cargar configuración
                dynamic config;
                if (!string.IsNullOrEmpty(configJson))
                {
                    config = JsonConvert.DeserializeObject<dynamic>(configJson);
                }
                else
                {
                    config = AzureAdConfig.LoadFromJson();
                }

                // Si no se especifica returnUrl, usar la URL actual
                if (string.IsNullOrEmpty(returnUrl))
                {
                    Uri currentUri = HttpContext.Current.Request.Url;
                    string defaultRedirect = currentUri.Scheme + "://" + currentUri.Authority;
                    // Without a returnUrl, the default is the current request's scheme and
                    // authority. That keeps a non-default port but drops the path and query.
                    returnUrl = defaultRedirect;
                }

                // Concatenar Instance y TenantId
                string instance = config.Instance;
                string tenantId = config.TenantId;
                string fullInstance = instance + tenantId;
                string logsActivos = config.logsActivos;
                // Joined the same way as in LoginEntra, so Instance has to end with a slash here
                // too.
                string logoutEndpoint = fullInstance + "/oauth2/v2.0/logout";

                // Construir URL completa con parámetros
                logoutEndpoint = logoutEndpoint + "?post_logout_redirect_uri=" + HttpUtility.UrlEncode(returnUrl);


                // Only the start marker is logged; the logout URL is not added to the entry.
                if (logsActivos == "S")
                {
                    WriteLog(logEntry);
                }



                return logoutEndpoint;
            }
            catch (Exception ex)
            {
                // Log de error
                System.Diagnostics.Debug.WriteLine("Error en Logout (Wrapper): " + ex.Message);

                // En caso de error, redirigir a la URL de retorno o a about:blank
                return returnUrl ?? "about:blank";
            }

         }

    #endregion

    #region Private auxiliary methods

        /// <summary>
        /// Expires each listed cookie by sending an empty cookie of the same name dated yesterday.
        /// The browser replaces a cookie only when name and path match, so Path stays "/" as it was
        /// when the cookies were set.
        /// </summary>
        private static void ClearAuthCookies()
        {
            try
            {
                // Obtener si es conexión segura para crear cookies correctamente
                bool isSecure = HttpContext.Current.Request.IsSecureConnection;

                // Lista de cookies que queremos eliminar
                string[] cookiesToClear = new string[] {
                    "dev_authorized",
                    "auth_state",
                    "auth_nonce",
                    "SAICOAGEIDCK_EM",
                    "user_name",
                    "SAICOAGEIDCK_ST",
                    "sessionId",
                    "SAICOAGEIDCK_SI",  // Mantener esta lista completa para borrar todo al cerrar
                    "auth_code",
                    "code_verifier"
                };

                // Para cada cookie, crear una nueva expirada
                foreach (string cookieName in cookiesToClear)
                {
                    HttpCookie expiredCookie = new HttpCookie(cookieName);
                    expiredCookie.Expires = DateTime.Now.AddDays(-1); // Ayer
                    expiredCookie.Path = "/";
                    expiredCookie.Secure = isSecure;    // Configuración dinámica
                    expiredCookie.HttpOnly = true;

                    HttpContext.Current.Response.Cookies.Add(expiredCookie);
                }

            }
            catch (Exception ex)
            {
                // Errors go only to debugger output; Logout carries on and still builds its URL.
                System.Diagnostics.Debug.WriteLine("Error al limpiar cookies: " + ex.Message);
            }
        }

        /// <summary>
        /// Draws 96 random bytes, which Base64 encodes as exactly 128 characters with no '='
        /// padding (96 / 3 * 4 = 128). Swapping '+' and '/' keeps the length, so Substring returns
        /// the whole string: a 128-character verifier from the Base64url alphabet, the largest
        /// length PKCE accepts.
        /// </summary>
        private static string GenerateCodeVerifier()
        {
            byte[] randomBytes = new byte[96];
            using (RNGCryptoServiceProvider rng = new RNGCryptoServiceProvider())
            {
                rng.GetBytes(randomBytes);
            }

            // Convertir a Base64 y eliminar caracteres no seguros para URL
            string encoded = Convert.ToBase64String(randomBytes)
                                  .Replace("+", "-")
                                  .Replace("/", "_")
                                  .Replace("=", "");

            // Devolver los primeros 128 caracteres
            return encoded.Substring(0, 128);
        }

        /// <summary>
        /// Hashes the verifier with SHA-256 and encodes the 32-byte digest as Base64url. The digest
        /// gives 44 Base64 characters ending in one '=', which become 43 once the padding is
        /// removed.
        /// </summary>
        private static string GenerateCodeChallenge(string codeVerifier)
        {
            using (SHA256 sha256 = SHA256.Create())
            {
                byte[] challengeBytes = sha256.ComputeHash(Encoding.UTF8.GetBytes(codeVerifier));

                // Convertir a Base64 y eliminar caracteres no seguros para URL
                return Convert.ToBase64String(challengeBytes)
                             .Replace("+", "-")
                             .Replace("/", "_")
                             .Replace("=", "");
            }
        }


        /// <summary>
        /// Requires exactly three dot-separated parts, then reads only the payload claims: nonce
        /// has to equal the cookie nonce, aud has to equal clientId, exp (when present) must not
        /// have passed, and iss (when present) has to start with one of the two accepted prefixes.
        /// Any exception, such as a null token or bad Base64, returns false.
        /// </summary>
        public static bool ValidateIdToken(string idToken, string nonce, string clientId)
        {
            try
            {
                // Dividir el token en sus partes
                string[] tokenParts = idToken.Split('.');
                if (tokenParts.Length != 3)
                    return false;

                // Decodificar el payload (segunda parte)
                string encodedPayload = tokenParts[1];
                // Asegurar formato correcto de Base64
                while (encodedPayload.Length % 4 != 0)
                    encodedPayload += "=";

                encodedPayload = encodedPayload.Replace('-', '+').Replace('_', '/');

                // Decodificar
                string jsonPayload = Encoding.UTF8.GetString(Convert.FromBase64String(encodedPayload));

                // Parsear el JSON
                JavaScriptSerializer serializer = new JavaScriptSerializer();
                var payload = serializer.Deserialize<Dictionary<string, object>>(jsonPayload);

                // Verificar nonce y audience (clientId)
                if (!payload.ContainsKey("nonce") || payload["nonce"].ToString() != nonce)
                    return false;

                if (!payload.ContainsKey("aud") || payload["aud"].ToString() != clientId)
                    return false;

                // Verificar tiempo de expiración
                if (payload.ContainsKey("exp"))
                {
                    // exp counts seconds from the Unix epoch in UTC, so it is added to that epoch
                    // and compared with UtcNow.
                    long expirationTime = Convert.ToInt64(payload["exp"]);
                    DateTime expiration = new DateTime(1970, 1, 1, 0, 0, 0, DateTimeKind.Utc).AddSeconds(expirationTime);
                    if (DateTime.UtcNow > expiration)
                        return false;
                }

                // Verificar el emisor (para asegurarnos que viene de Microsoft)
                if (payload.ContainsKey("iss"))
                {
                    string issuer = payload["iss"].ToString();
                    // A token with no iss claim, like one with no exp claim, passes that check.
                    if (!issuer.StartsWith("https://login.microsoftonline.com/") &&
                        !issuer.StartsWith("https://sts.windows.net/"))
                        return false;
                }

                return true;
            }
            catch
            {
                return false;
            }
        }

        /// <summary>
        /// Reversible without a key: Base64, reverse the characters, then Base64 again. For "a@b",
        /// the Base64 is "YUBi", reversed to "iBUY", which encodes to "aUJVWQ==". SimpleDecrypt
        /// undoes the steps in the opposite order.
        /// </summary>
        public static string SimpleEncrypt(string plainText)
        {
            // Convertir a bytes
            byte[] data = Encoding.UTF8.GetBytes(plainText);

            // Primera codificación: Base64
            string base64 = Convert.ToBase64String(data);

            // Segunda codificación: invertir la cadena
            char[] charArray = base64.Reverse().ToArray();
            string encrypted = Convert.ToBase64String(Encoding.UTF8.GetBytes(new string(charArray)));

            return encrypted;
        }

        /// <summary>
        /// Input that is not valid Base64 at either step throws FormatException to the caller;
        /// GetUserEmailFromSessionToken catches it and returns null.
        /// </summary>
        public static string SimpleDecrypt(string encryptedText)
        {
            // Decodificar Base64
            byte[] data = Convert.FromBase64String(encryptedText);
            string decoded = Encoding.UTF8.GetString(data);

            // Invertir la cadena de nuevo
            char[] charArray = decoded.Reverse().ToArray();
            string reversed = new string(charArray);

            // Decodificar el Base64 original
            byte[] originalData = Convert.FromBase64String(reversed);
            return Encoding.UTF8.GetString(originalData);
        }

        /// <summary>
        /// Tries SAICOAGEIDCK_ST first and reads SAICOAGEIDCK_EM only when that cookie is absent. A
        /// session cookie that is present but cannot be decoded throws inside DecodeSessionToken
        /// and ends in null, without trying the email cookie.
        /// </summary>
        public static string GetUserEmailFromSessionToken()
        {
            try
            {
                // PRIMERO: Intentar decodificar el token de sesión completo
                HttpCookie sessionTokenCookie = HttpContext.Current.Request.Cookies["SAICOAGEIDCK_ST"];

                if (sessionTokenCookie == null)
                {
                    // SEGUNDO: Verificar la cookie standalone SAICOAGEIDCK_EM
                    HttpCookie emailCookie = HttpContext.Current.Request.Cookies["SAICOAGEIDCK_EM"];
                    if (emailCookie != null && !string.IsNullOrEmpty(emailCookie.Value))
                    {
                        return SimpleDecrypt(emailCookie.Value);
                    }
                    return null; // No hay cookies con email
                }

                // Decodificar el token (formato: email|ticks)
                string sessionToken = sessionTokenCookie.Value;
                string decodedToken = DecodeSessionToken(sessionToken);

                string[] parts = decodedToken.Split('|');
                // Split always returns at least one element, so this returns the text before the
                // first '|', which is the email.
                return parts.Length >= 1 ? parts[0] : null;
            }
            catch (Exception ex)
            {
                System.Diagnostics.Debug.WriteLine("Error al recuperar email: " + ex.Message);
                return null;
            }
        }

        /// <summary>
        /// Returns true only when the protected cookie decodes to exactly two '|'-separated parts
        /// and the ticks part, read as local time, is still ahead of now. An email that contains
        /// '|' produces three parts and counts as invalid.
        /// </summary>
        public static bool IsSessionTokenValid(HttpRequest request)
        {
            HttpCookie tokenCookie = request.Cookies["SAICOAGEIDCK_ST"];
            if (tokenCookie == null) return false;

            try
            {
                // Misma codificación que usa ProcessTokenAndCreateSession
                string token = DecodeSessionToken(tokenCookie.Value);
                string[] parts = token.Split('|');

                if (parts.Length != 2)
                    return false;

                long ticks;
                if (!long.TryParse(parts[1], out ticks))
                    return false;

                // The ticks come from endOfDay, which was created as DateTimeKind.Local, so
                // rebuilding them as Local gives back the same instant.
                DateTime expirationTime = new DateTime(ticks, DateTimeKind.Local);
                return DateTime.Now < expirationTime;
            }
            catch
            {
                return false;
            }
        }


        /// <summary>
        /// Verifica si existe un token de sesión válido con la dirección de correo
        /// </summary>
        /// <returns>True si existe una sesión activa con email, False en caso contrario</returns>
        public static bool HasActiveEntraIdSession()
        {
            // Looser than IsSessionTokenValid: it accepts two or more parts, needs a non-empty
            // email, and reaches the final return true only when the ticks part is empty. A ticks
            // part that is not a number makes long.Parse throw, and the catch returns false.
            try
            {
                // Verificar cookie de token principal
                HttpCookie tokenCookie = HttpContext.Current.Request.Cookies["SAICOAGEIDCK_ST"];
                if (tokenCookie == null)
                    return false;

                // Decodificar y validar el token
                string token = DecodeSessionToken(tokenCookie.Value);

                // Verificar formato email|ticks
                string[] parts = token.Split('|');
                if (parts.Length < 2 || string.IsNullOrEmpty(parts[0]))
                    return false;

                // Verificar si el token ha expirado
                if (parts.Length >= 2 && !string.IsNullOrEmpty(parts[1]))
                {
                    long ticks = long.Parse(parts[1]);
                    // The kind here is Unspecified, but DateTime comparison looks only at ticks.
                    // The result therefore matches the Local comparison, except that the exact
                    // expiry instant still counts as active because of >=.
                    DateTime expirationTime = new DateTime(ticks);
                    return expirationTime >= DateTime.Now;
                }

                return true;
            }
            catch (Exception ex)
            {
                System.Diagnostics.Debug.WriteLine("Error verificando sesión: " + ex.Message);
                return false;
            }
        }

        /// <summary>
        /// Reverses the cookie encoding from ProcessTokenAndCreateSession: Base64-decode, then
        /// MachineKey.Unprotect with the same purpose string. A value that is not Base64 throws
        /// FormatException, and a null result becomes a CryptographicException; each caller in this
        /// class wraps the call in a catch.
        /// </summary>
        private static string DecodeSessionToken(string value)
        {
            byte[] data = MachineKey.Unprotect(Convert.FromBase64String(value), "SAICOAGEIDCK_ST");
            if (data == null)
                throw new CryptographicException("Token de sesión no válido");
            return Encoding.UTF8.GetString(data);
        }

        /// <summary>
        /// Appends the entry, framed by dashed lines, to Logs/auth_log_yyyyMMdd.txt under the
        /// application base folder, giving one file per local day and creating the folder on first
        /// use. If that write fails, the entry goes to emergency_log.txt, and a failure there is
        /// ignored, so logging never throws to its caller.
        /// </summary>
        private static void WriteLog(string logEntry)
        {
            try
            {
                string logDirectory = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Logs");
                if (!Directory.Exists(logDirectory))
                    Directory.CreateDirectory(logDirectory);

                string logFile = Path.Combine(logDirectory, $"auth_log_{DateTime.Now:yyyyMMdd}.txt");

                using (StreamWriter writer = new StreamWriter(logFile, true))
                {
                    writer.WriteLine("--------------------------------------");
                    writer.Write(logEntry);
                    writer.WriteLine("--------------------------------------");
                    writer.WriteLine();

                    // Asegurar que se escriba en el archivo
                    writer.Flush();
                }
            }
            catch (Exception loggingEx)
            {
                // Último recurso - guardar en un archivo directo en la carpeta de la aplicación
                try
                {
                    System.IO.File.AppendAllText(
                        Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "emergency_log.txt"),
                        $"[{DateTime.Now}] Error escribiendo log principal: {loggingEx.Message}\n{logEntry}\n");
                }
                catch { }

                System.Diagnostics.Debug.WriteLine("Error al escribir log: " + loggingEx.Message);
            }

        }

        #endregion

    }
}
