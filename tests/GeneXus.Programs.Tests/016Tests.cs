using System;
using System.IO;
using GeneXus.Application;
using GeneXus.Encryption;
using GeneXus.Programs;
using GeneXus.Utils;
using Xunit;

namespace GeneXus.Programs.Tests
{
	/// Part 016: the user sub-menu and the Entra ID (PKCE) settings lookup.
	[Collection("db")]
	public class Tests016
	{
		static string Menu(short usaLdap, short conexion)
		{
			GXBaseCollection<SdtgxuiButton> col;
			new dpsubmenuusuario(new GxContext()).execute(usaLdap, conexion, out col);
			string ids = "";
			foreach (SdtgxuiButton b in col) ids += b.gxTpr_Id + ";";
			return ids;
		}

		[Fact]
		public void SubMenuOffersPasswordChangeOnlyWhenItCanBeChanged()
		{
			Assert.Equal("CambiaContraseña;Salir;", Menu(0, 1));
			Assert.Equal("CambiaContraseña;Salir;", Menu(1, 1));
			Assert.Equal("Salir;", Menu(1, 2));
			Assert.Equal("Salir;", Menu(0, 4));
		}

		[Fact]
		public void EntraSettingsAreReadFromTheJsonFile()
		{
			IGxContext ctx = new GxContext();
			string name, value;
			short retN;
			new leeconfiguraentraid(ctx).execute("nombreArchivoAzure", out name, out retN);
			string file = AppDomain.CurrentDomain.BaseDirectory + name + ".json";
			// The secrets are stored encrypted with the key pdecryp64entraid decrypts with.
			File.WriteAllText(file, "{\"ClientId\":\"" + Crypto.Encrypt64("cliente-1", "00000000000000000000000000000000") + "\"}");
			try
			{
				new obtenervaloresazurepkcee(ctx).execute("ClientId", out value);
				Assert.Equal("cliente-1", value);
				new obtenervaloresazurepkcee(ctx).execute("LogoutUri", out value);
				Assert.EndsWith("fennovan.aspx", value);
				new obtenervaloresazurepkcee(ctx).execute("clientid", out value);
				Assert.Equal("", value);
			}
			finally
			{
				File.Delete(file);
			}
			new obtenervaloresazurepkcee(ctx).execute("ClientId", out value);
			Assert.Equal("", value);
		}
	}
}
