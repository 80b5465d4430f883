using System.Net;
using Xunit;

namespace GeneXus.Programs.Tests
{
	/// app/Added confirm.aspx: the yes/no dialog that 009 crogrupo, 015 evresultwc_u and 029
	/// planlicenciasupervisor open as a popup with ("", the question, "") and whose answer they read back.
	[Collection("db")]
	public class TestsConfirmPage
	{
		[Fact]
		public void ShowsTheQuestion_SiReturnsToThePageThatOpenedIt_AnotherPagesUrlIsRefused()
		{
			using (var host = new PageHost(1))
			{
				// 029 opens it for supervisor 1 (value VENTAS of the leave plans' attribute 3) to confirm all leaves.
				host.Db.Exec("INSERT INTO Parametr (ParTabla, ParParamet, ParIndice, ParValorNu) VALUES ('PLANLICEN', 'FunAId', 0, 3)");
				host.Db.Exec("INSERT INTO Supervi1 (SupFunId, SupFunAId, SupA) VALUES (1, 3, 'VENTAS')");
				host.Get("/planlicenciasupervisor.aspx");
				host.Submit("E'CONFIRMARTODOS'.");
				string url = host.EncryptedUrl("confirm.aspx", "", "¿Desea confirmar licencias sin estado o en estado solicitud?", "");
				Assert.Equal(url.Substring(1), host.Location);
				host.Get(url);
				Assert.Equal(200, host.Status);
				string text = WebUtility.HtmlDecode(host.Html);
				Assert.Contains(">¿Desea confirmar licencias sin estado o en estado solicitud?</span>", text);
				Assert.Contains("value=\"E'SI'.\" id=\"BTNSI\" class=\"BtnEnter\" title=\"Sí\">Sí</button>", text);
				Assert.Contains("value=\"E'NO'.\" id=\"BTNNO\" class=\"BtnCancel\" title=\"No\">No</button>", text);
				host.Submit("E'SI'.");
				Assert.Equal(302, host.Status);
				Assert.StartsWith("/planlicenciasupervisor.aspx", host.Location);
				string other = host.EncryptedUrl("tcronogramas.aspx", "", "x", "");
				host.Get("/confirm.aspx" + other.Substring(other.IndexOf('?')));
				Assert.Equal(403, host.Status);
			}
		}
	}
}
