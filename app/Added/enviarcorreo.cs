// Project procedure enviarcorreo (absent from every part): sends one mail through the SMTP server of the settings, written from its caller.
using System;
using GeneXus.Application;
using GeneXus.Data.NTier;
using GeneXus.Mail;
using GeneXus.Procedure;
using GeneXus.Utils;
namespace GeneXus.Programs
{
	/// <summary>
	/// Sends a mail from NombreRemitente &lt;Direccion&gt; to every address of the comma (or
	/// semicolon) separated list Para, with the plain body Cuerpo and/or the HTML body CuerpoHTML,
	/// through SMTP server Host:Puerto; Autentica 1 logs in with Usuario/Pwd, SSL_TLS other than 0
	/// secures the connection. Error is 0 when the mail was handed to the server, else the
	/// session's error code (logged with its description).
	/// </summary>
	public class enviarcorreo : GXProcedure
	{
		public enviarcorreo( )
		{
			context = new GxContext( );
			DataStoreUtil.LoadDataStores( context);
			IsMain = true;
			context.SetDefaultTheme("FennovanCarmine");
		}

		public enviarcorreo( IGxContext context )
		{
			this.context = context;
			IsMain = false;
		}

		public void execute( string aP0_NombreRemitente ,
		                     string aP1_Para ,
		                     string aP2_Direccion ,
		                     string aP3_Usuario ,
		                     string aP4_Pwd ,
		                     string aP5_Host ,
		                     short aP6_Autentica ,
		                     string aP7_Asunto ,
		                     string aP8_Cuerpo ,
		                     string aP9_CuerpoHTML ,
		                     short aP10_Puerto ,
		                     short aP11_SSL_TLS ,
		                     out long aP12_Error )
		{
			this.AV8NombreRemitente = aP0_NombreRemitente;
			this.AV9Para = aP1_Para;
			this.AV10Direccion = aP2_Direccion;
			this.AV11Usuario = aP3_Usuario;
			this.AV12Pwd = aP4_Pwd;
			this.AV13Host = aP5_Host;
			this.AV14Autentica = aP6_Autentica;
			this.AV15Asunto = aP7_Asunto;
			this.AV16Cuerpo = aP8_Cuerpo;
			this.AV17CuerpoHTML = aP9_CuerpoHTML;
			this.AV18Puerto = aP10_Puerto;
			this.AV19SSL_TLS = aP11_SSL_TLS;
			this.AV20Error = 0 ;
			initialize();
			executePrivate();
			aP12_Error=this.AV20Error;
		}

		void executePrivate( )
		{
			AV21SMTPSession.Host = StringUtil.Trim( AV13Host);
			AV21SMTPSession.Port = AV18Puerto;
			AV21SMTPSession.Secure = (short)((AV19SSL_TLS!=0) ? 1 : 0);
			AV21SMTPSession.Authentication = AV14Autentica;
			AV21SMTPSession.UserName = StringUtil.Trim( AV11Usuario);
			AV21SMTPSession.Password = AV12Pwd;
			AV21SMTPSession.Sender.Name = StringUtil.Trim( AV8NombreRemitente);
			AV21SMTPSession.Sender.Address = StringUtil.Trim( AV10Direccion);
			AV21SMTPSession.Login();
			if ( AV21SMTPSession.ErrCode == 0 )
			{
				AV22MailMessage.Clear();
				AV23Direcciones = GxRegex.Split( StringUtil.StringReplace( AV9Para, ";", ","), ",");
				AV25GXV1 = 1;
				while ( AV25GXV1 <= AV23Direcciones.Count )
				{
					AV24Direccion = StringUtil.Trim( ((string)AV23Direcciones.Item(AV25GXV1)));
					if ( ! String.IsNullOrEmpty(AV24Direccion) )
					{
						AV22MailMessage.To.New("", AV24Direccion);
					}
					AV25GXV1 = (int)(AV25GXV1+1);
				}
				AV22MailMessage.Subject = AV15Asunto;
				AV22MailMessage.Text = AV16Cuerpo;
				AV22MailMessage.HTMLText = AV17CuerpoHTML;
				AV21SMTPSession.Send(AV22MailMessage);
			}
			AV20Error = AV21SMTPSession.ErrCode;
			if ( AV20Error != 0 )
			{
				new GeneXus.Core.genexus.common.SdtLog(context).write("Error "+StringUtil.Trim( StringUtil.Str( (decimal)(AV20Error), 10, 0))+" enviando correo a "+StringUtil.Trim( AV9Para)+": "+AV21SMTPSession.ErrDescription, "EnviarCorreo", (short)(15));
			}
			AV21SMTPSession.Logout();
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
			AV21SMTPSession = new GXSMTPSession();
			AV22MailMessage = new GXMailMessage();
			AV23Direcciones = new GxSimpleCollection<string>();
			AV24Direccion = "";
			context.Gx_err = 0;
		}

		private short AV14Autentica ;
		private short AV18Puerto ;
		private short AV19SSL_TLS ;
		private int AV25GXV1 ;
		private long AV20Error ;
		private string AV8NombreRemitente ;
		private string AV9Para ;
		private string AV10Direccion ;
		private string AV11Usuario ;
		private string AV12Pwd ;
		private string AV13Host ;
		private string AV15Asunto ;
		private string AV16Cuerpo ;
		private string AV17CuerpoHTML ;
		private string AV24Direccion ;
		private GxSimpleCollection<string> AV23Direcciones ;
		private GXSMTPSession AV21SMTPSession ;
		private GXMailMessage AV22MailMessage ;
	}

}
