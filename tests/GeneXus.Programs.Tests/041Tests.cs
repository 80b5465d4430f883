using GeneXus.Programs;
using Xunit;

namespace GeneXus.Programs.Tests
{
	/// Part 041 (procedures): the position description.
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
	}
}
