using System;
using GeneXus.Application;
using GeneXus.Programs;
using Xunit;

namespace GeneXus.Programs.Tests
{
	/// Part 007: the "is supervised" check (contactofunessupervisado) and the accent-insensitive LIKE
	/// pattern (pbusquizar). The panel contactosupervisor is absent; only its data helper is built.
	[Collection("db")]
	public class Tests007
	{
		[Fact]
		public void SupervisedThroughTheEmployeesAttributeValue()
		{
			using (ProcDb db = new ProcDb("EMPRESA"))
			{
				db.Exec("INSERT INTO FunAtrVa (FunId, FunAL, FunAId, FunAValor) VALUES (10, 0, 3, 'VENTAS')");
				db.Exec("INSERT INTO Supervi1 (SupFunId, SupFunAId, SupA) VALUES (20, 3, 'VENTAS')");
				Func<int, int, string> es = (fun, sup) => new contactofunessupervisado(db.Context).executeUdp(fun, sup, 3);
				Assert.Equal("S", es(10, 20));
				Assert.Equal("N", es(10, 21));
				Assert.Equal("S", es(10, 0));
				Assert.Equal("N", es(11, 20));
			}
		}

		[Fact]
		public void SearchPatternIgnoresAccents()
		{
			string salida;
			new pbusquizar(new GxContext()).execute("José maria", out salida);
			Assert.Equal("J[OÓÒ]S[EÉÈ]%M[AÁÀ]R[IÍÌ][AÁÀ]", salida);
		}
	}
}
