/*
 * Checks a user name and password against a directory server by attempting an LDAP simple bind,
 * and returns the result of Connect in retN. execute copies the arguments into fields, and
 * initialize creates a fresh client. executePrivate then reads the domain, host and port from
 * company parameters, builds the bind name, connects, disconnects and runs cleanup. executeSubmit
 * runs the same steps on a new instance on a thread-pool thread, and executeUdp returns retN
 * directly.
 */
using System;
using GeneXus.Application;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.Utils;
namespace GeneXus.Programs
{
	public partial class ldap_connect : GXProcedure
	{
		/// <summary>
		/// Top-level entry: this instance owns a new context, so cleanup also closes that context's
		/// connections.
		/// </summary>
		public ldap_connect( )
		{
			context = new GxContext( );
			DataStoreUtil.LoadDataStores( context);
			IsMain = true;
			context.SetDefaultTheme("FennovanCarmine");
		}

		/// <summary>
		/// Nested call: the instance shares the caller's context, and cleanup leaves its
		/// connections open.
		/// </summary>
		public ldap_connect( IGxContext context )
		{
			this.context = context;
			IsMain = false;
		}

		public void execute( string aP0_usuario ,
		                     string aP1_clave ,
		                     out short aP2_retN )
		{
			this.AV13usuario = aP0_usuario;
			this.AV10clave = aP1_clave;
			this.AV9retN = 0 ;
			initialize();
			executePrivate();
			aP2_retN=this.AV9retN;
		}

		public short executeUdp( string aP0_usuario ,
		                         string aP1_clave )
		{
			execute(aP0_usuario, aP1_clave, out aP2_retN);
			return AV9retN ;
		}

		public void executeSubmit( string aP0_usuario ,
		                           string aP1_clave ,
		                           out short aP2_retN )
		{
			ldap_connect objldap_connect;
			objldap_connect = new ldap_connect();
			objldap_connect.AV13usuario = aP0_usuario;
			objldap_connect.AV10clave = aP1_clave;
			objldap_connect.AV9retN = 0 ;
			objldap_connect.context.SetSubmitInitialConfig(context);
			objldap_connect.initialize();
			System.Threading.ThreadPool.QueueUserWorkItem(GXProcedure.PropagateCulture(new System.Threading.WaitCallback( executePrivateCatch )), objldap_connect);
			aP2_retN=this.AV9retN;
		}

		private void executePrivateCatch( Object stateInfo )
		{
			try
			{
				((ldap_connect)stateInfo).executePrivate();
			}
			catch ( Exception e )
			{
				GXUtil.SaveToEventLog("Design", e); throw;
			}
		}

		void executePrivate( )
		{
			/* Domain, host and port of the directory server: FENNOVAN parameters of the company. */
			GXt_char1 = "FENNOVAN";
			GXt_char2 = "LDAPDOMIN";
			GXt_int3 = 0;
			new pparlc(context ).execute( ref  GXt_char1, ref  GXt_char2, ref  GXt_int3, ref  AV14Dominio) ;
			GXt_char4 = "FENNOVAN";
			GXt_char5 = "LDAPHOST";
			GXt_int6 = 0;
			new pparlc(context ).execute( ref  GXt_char4, ref  GXt_char5, ref  GXt_int6, ref  AV11host) ;
			GXt_char7 = "FENNOVAN";
			GXt_char8 = "LDAPPUERTO";
			GXt_int9 = 0;
			// 389 goes in by reference as the starting port, so it remains the port if pparln90
			// leaves the value untouched.
			AV12puerto = 389;
			new pparln90(context ).execute( ref  GXt_char7, ref  GXt_char8, ref  GXt_int9, ref  AV12puerto) ;
			AV8LDAPClient.Host = StringUtil.Trim( AV11host);
			AV8LDAPClient.Port = AV12puerto;
			AV8LDAPClient.AuthenticationMethod = "simple";
			/* A domain holding "=" is the DN suffix of the user entries (uid=user,dc=...), any other is a logon domain (DOMAIN\user). */
			if ( StringUtil.StringSearch( AV14Dominio, "=", 1) > 0 )
			{
				// For the domain "dc=ex,dc=com" and the user " ana ", the bind name is
				// "uid=ana,dc=ex,dc=com", because both parts are trimmed.
				AV8LDAPClient.User = "uid=" + StringUtil.Trim( AV13usuario) + "," + StringUtil.Trim( AV14Dominio);
			}
			else if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV14Dominio)) )
			{
				// For the domain "CORP" and the user "ana", the bind name is "CORP\ana".
				AV8LDAPClient.User = StringUtil.Trim( AV14Dominio) + "\\" + StringUtil.Trim( AV13usuario);
			}
			else
			{
				// With a blank domain, the trimmed user name alone is used as the bind name.
				AV8LDAPClient.User = StringUtil.Trim( AV13usuario);
			}
			// The password is passed exactly as given, without the trimming applied to the user
			// name.
			AV8LDAPClient.Password = AV10clave;
			/* Connect returns 1 when the bind succeeds. */
			AV9retN = AV8LDAPClient.Connect();
			// The client is disconnected right after the attempt, so retN is the only thing kept
			// from the connection.
			AV8LDAPClient.Disconnect();
			cleanup();
		}

		public override void cleanup( )
		{
			CloseOpenCursors();
			if ( IsMain )
			{
				context.CloseConnections();
			}
			ExitApp();
		}

		protected void CloseOpenCursors( )
		{
		}

		public override void initialize( )
		{
			GXt_char1 = "" ;
			GXt_char2 = "" ;
			AV14Dominio = "" ;
			GXt_char4 = "" ;
			GXt_char5 = "" ;
			AV11host = "" ;
			GXt_char7 = "" ;
			GXt_char8 = "" ;
			AV8LDAPClient = new GeneXus.Utils.GXLDAPClient();
			context.Gx_err = 0 ;
		}

		private short AV9retN ;
		private short GXt_int3 ;
		private short GXt_int6 ;
		private short GXt_int9 ;
		private int AV12puerto ;
		private string AV13usuario ;
		private string AV10clave ;
		private string GXt_char1 ;
		private string GXt_char2 ;
		private string AV14Dominio ;
		private string GXt_char4 ;
		private string GXt_char5 ;
		private string AV11host ;
		private string GXt_char7 ;
		private string GXt_char8 ;
		private short aP2_retN ;
		private GeneXus.Utils.GXLDAPClient AV8LDAPClient ;
	}

}
