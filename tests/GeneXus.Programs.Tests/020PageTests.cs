using Xunit;

namespace GeneXus.Programs.Tests
{
	/// Part 020, mantdatpersonales.aspx: only its event map exists. It is served at the URL the login
	/// page sends to, with nothing of its own to draw.
	[Collection("db")]
	public class Tests020Page
	{
		[Fact]
		public void ServedAtTheUrlTheLoginLinks()
		{
			using (var host = new PageHost(1))
			{
				host.Get("/mantdatpersonales.aspx");
				Assert.Equal(200, host.Status);
				Assert.Equal("", host.Html);
				host.Get("/fennovan.aspx");
				Assert.Contains("name=\"vUSUNOMBRE\"", host.Html);
			}
		}
	}
}
