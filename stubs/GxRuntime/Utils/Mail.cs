// Stand-in for the runtime's mail classes (GeneXus.Mail: SMTP session, message, recipient): sends through System.Net.Mail to the session's host and port.
using System;
using System.Collections.Generic;
using System.Net;
using System.Net.Mail;

namespace GeneXus.Mail
{
	public class GXMailRecipient
	{
		public string Name { get; set; } = "";
		public string Address { get; set; } = "";

		public GXMailRecipient() { }
		public GXMailRecipient(string name, string address) { Name = name ?? ""; Address = address ?? ""; }
	}

	public class GXMailRecipientCollection : List<GXMailRecipient>
	{
		public void New(string name, string address) { Add(new GXMailRecipient(name, address)); }
	}

	public class GXMailMessage
	{
		public GXMailRecipientCollection To { get; } = new GXMailRecipientCollection();
		public string Subject { get; set; } = "";
		public string Text { get; set; } = "";
		public string HTMLText { get; set; } = "";

		public void Clear()
		{
			To.Clear();
			Subject = Text = HTMLText = "";
		}
	}

	// ErrCode 0 after a call means it worked; otherwise ErrDescription says why.
	public class GXSMTPSession
	{
		public string Host { get; set; } = "";
		public int Port { get; set; } = 25;
		// 0: plain; otherwise the connection is secured (STARTTLS).
		public short Secure { get; set; }
		// 1: log in with UserName and Password.
		public short Authentication { get; set; }
		public string UserName { get; set; } = "";
		public string Password { get; set; } = "";
		public int Timeout { get; set; } = 30;
		public GXMailRecipient Sender { get; set; } = new GXMailRecipient();
		public short ErrCode { get; private set; }
		public string ErrDescription { get; private set; } = "";

		SmtpClient client;

		public short Login()
		{
			Ok();
			if (string.IsNullOrWhiteSpace(Host))
				return Fail(1, "No SMTP host");
			client = new SmtpClient(Host.Trim(), Port);
			client.EnableSsl = Secure != 0;
			client.Timeout = Timeout * 1000;
			client.DeliveryMethod = SmtpDeliveryMethod.Network;
			client.UseDefaultCredentials = false;
			if (Authentication == 1)
				client.Credentials = new NetworkCredential(UserName, Password);
			return ErrCode;
		}

		public short Send(GXMailMessage message)
		{
			Ok();
			if (client == null)
				return Fail(2, "Not logged in");
			try
			{
				using (MailMessage m = new MailMessage())
				{
					m.From = new MailAddress(Sender.Address.Trim(), Sender.Name.Trim());
					foreach (GXMailRecipient r in message.To)
						m.To.Add(new MailAddress(r.Address.Trim(), r.Name.Trim()));
					m.Subject = message.Subject;
					if (!string.IsNullOrEmpty(message.HTMLText))
					{
						m.Body = message.HTMLText;
						m.IsBodyHtml = true;
						if (!string.IsNullOrEmpty(message.Text))
							m.AlternateViews.Add(AlternateView.CreateAlternateViewFromString(message.Text, null, "text/plain"));
					}
					else
						m.Body = message.Text;
					client.Send(m);
				}
			}
			catch (Exception e)
			{
				return Fail(3, e.Message);
			}
			return ErrCode;
		}

		public short Logout()
		{
			Ok();
			if (client != null)
				client.Dispose();
			client = null;
			return ErrCode;
		}

		void Ok() { ErrCode = 0; ErrDescription = ""; }

		short Fail(short code, string description)
		{
			ErrCode = code;
			ErrDescription = description;
			return code;
		}
	}
}
