using System;
using GeneXus.Application;
using GeneXus.Programs;
using Xunit;

namespace GeneXus.Programs.Tests
{
	/// Part 032: connection data kept in the session, and the two settings-file readers.
	[Collection("db")]
	public class Tests032
	{
		[Fact]
		public void ConnectionDataRoundTripsThroughTheSession()
		{
			IGxContext ctx = new GxContext();
			SdtSDT_Datos_Conexion datos = new SdtSDT_Datos_Conexion(ctx);
			datos.gxTpr_Base = "EMPRESA";
			datos.gxTpr_Usaldap = 1;
			new set_sdt_datos_conexion(ctx).execute(datos);
			SdtSDT_Datos_Conexion back;
			new get_sdt_datos_conexion(ctx).execute(out back);
			Assert.Equal("EMPRESA", back.gxTpr_Base);
			Assert.Equal(1, back.gxTpr_Usaldap);
		}

		[Fact]
		public void SettingsFilesAreReadByKey()
		{
			IGxContext ctx = new GxContext();
			string valor;
			short retN;
			new leegenteini(ctx).execute("OcultaFechaReintegro", out valor, out retN);
			Assert.Equal(0, retN);
			Assert.Equal("N", valor);
			new leegenteini(ctx).execute("noexiste", out valor, out retN);
			Assert.Equal(2, retN);
			Assert.Equal("", valor);
			new leeconfiguraentraid(ctx).execute("habilitaEntraID", out valor, out retN);
			Assert.Equal(0, retN);
			Assert.Equal("N", valor);
		}
	}
}
