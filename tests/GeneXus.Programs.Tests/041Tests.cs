using GeneXus.Programs;
using Xunit;

namespace GeneXus.Programs.Tests
{
	/// Part 041 (procedures): the descriptions selevaluados shows for its filters.
	[Collection("db")]
	public class Part041Tests
	{
		[Fact]
		public void Pgetcardesc1_DescriptionOrEmpty()
		{
			using (var db = new ProcDb("EMPRESA"))
			{
				db.Exec("INSERT INTO Cargos (CarId, CarDesc1) VALUES (12, 'Administrativo')");
				Assert.Equal("Administrativo", new pgetcardesc1(db.Context).executeUdp(12));
				Assert.Equal("", new pgetcardesc1(db.Context).executeUdp(13));
			}
		}

		[Fact]
		public void WorkTypeCollectionPlaceAndPremisesDescriptionsOrEmpty()
		{
			using (var db = new ProcDb("EMPRESA"))
			{
				db.Exec("INSERT INTO Trabajos (TraId, TraDesc) VALUES (2, 'Oficina')");
				db.Exec("INSERT INTO LugCobro (CobId, CobDesc) VALUES (2, 'Caja central')");
				db.Exec("INSERT INTO Locales (LocId, LocDesc) VALUES (2, 'Sede Centro')");
				string tra, cob, loc, none;
				new pgettradesc(db.Context).execute(2, out tra);
				new pgetdeslugcobro(db.Context).execute(2, out cob);
				new pgetdeslocal(db.Context).execute(2, out loc);
				new pgetdeslocal(db.Context).execute(3, out none);
				Assert.Equal("Oficina|Caja central|Sede Centro|", tra.TrimEnd() + "|" + cob.TrimEnd() + "|" + loc.TrimEnd() + "|" + none);
			}
		}
	}
}
