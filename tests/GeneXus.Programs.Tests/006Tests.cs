using System;
using GeneXus.Data.ADO;
using GeneXus.Programs;
using Xunit;

namespace GeneXus.Programs.Tests
{
	/// Part 006: the before-connect hook (beforeconnectnet) and the employee name lookup (pgetfunapenom).
	/// The panel contacto is absent; only its data helper is built.
	[Collection("db")]
	public class Tests006
	{
		[Fact]
		public void ConnectionNamesTheSessionCompany()
		{
			using (ProcDb db = new ProcDb("EMPRESA"))
			{
				GxDataStore ds = new GxDataStore(db.Context, "Default");
				new beforeconnectnet(db.Context).execute(ref ds);
				Assert.Equal("Database=EMPRESA;Server=localhost;", ds.Connection.Data);
				ds = new GxDataStore(db.Context, "TELLAVIO_MASTER");
				new beforeconnectnet(db.Context).execute(ref ds);
				Assert.StartsWith("Database=TELLAVIO_MASTER;", ds.Connection.Data);
				SdtsdtGlobal g;
				new get_sdtglobal(db.Context).execute(out g);
				Assert.Equal("localhost", g.gxTpr_Servidor);
			}
		}

		// The function form fills the data store it is given and returns it.
		[Fact]
		public void TheFunctionFormFillsTheGivenDataStore()
		{
			using (ProcDb db = new ProcDb("EMPRESA"))
			{
				GxDataStore ds = new GxDataStore(db.Context, "Default");
				Assert.Same(ds, new beforeconnectnet(db.Context).executeUdp(ds));
				Assert.Equal("Database=EMPRESA;Server=localhost;", ds.Connection.Data);
			}
		}

		[Fact]
		public void EmployeeNameOrEmpty()
		{
			using (ProcDb db = new ProcDb("EMPRESA"))
			{
				db.Exec("INSERT INTO Funciona (FunId, FunApeNom) VALUES (3, 'Pérez, Ana')");
				string nom;
				new pgetfunapenom(db.Context).execute(3, out nom);
				Assert.Equal("Pérez, Ana", nom.Trim());
				new pgetfunapenom(db.Context).execute(4, out nom);
				Assert.Equal("", nom.Trim());
			}
		}
	}
}
