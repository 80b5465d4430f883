// Stand-in for the runtime's LDAP client (GeneXus.Utils.GXLDAPClient): a simple bind to the host and
// port given. System.DirectoryServices.Protocols does the bind; where it is not implemented (Mono),
// Mono's own Novell.Directory.Ldap does it.
using System;
using System.DirectoryServices.Protocols;
using System.Net;
using System.Reflection;

namespace GeneXus.Utils
{
	public class GXLDAPClient
	{
		public string Host { get; set; } = "";
		public int Port { get; set; } = 389;
		public string User { get; set; } = "";
		public string Password { get; set; } = "";
		public string AuthenticationMethod { get; set; } = "simple";
		public string Error { get; private set; } = "";

		// 1 when the server accepts the user and password, else 0. An empty password is no
		// credential (the server would take it as an anonymous bind).
		public short Connect()
		{
			Error = "";
			if (string.IsNullOrWhiteSpace(Host) || string.IsNullOrEmpty(Password)) return 0;
			try
			{
				using (var c = new LdapConnection(new LdapDirectoryIdentifier(Host.Trim(), Port)))
				{
					c.AuthType = AuthType.Basic;
					c.SessionOptions.ProtocolVersion = 3;
					c.Bind(new NetworkCredential(User, Password));
				}
				return 1;
			}
			catch (NotImplementedException) { return NovellBind(); }
			catch (Exception e) { Error = e.Message; return 0; }
		}

		short NovellBind()
		{
			object c = null;
			Type t = null;
			try
			{
				t = Assembly.Load("Novell.Directory.Ldap, Version=4.0.0.0, Culture=neutral, PublicKeyToken=0738eb9f132ed756").GetType("Novell.Directory.Ldap.LdapConnection", true);
				c = Activator.CreateInstance(t);
				t.GetMethod("Connect", new[] { typeof(string), typeof(int) }).Invoke(c, new object[] { Host.Trim(), Port });
				t.GetMethod("Bind", new[] { typeof(int), typeof(string), typeof(string) }).Invoke(c, new object[] { 3, User, Password });
				return 1;
			}
			catch (Exception e)
			{
				Error = (e is TargetInvocationException && e.InnerException != null ? e.InnerException : e).Message;
				return 0;
			}
			finally
			{
				try { if (c != null) t.GetMethod("Disconnect", Type.EmptyTypes).Invoke(c, null); } catch (Exception) { }
			}
		}

		public void Disconnect() { }
	}
}
