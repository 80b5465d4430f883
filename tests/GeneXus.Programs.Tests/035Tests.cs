using GeneXus.Programs;
using Xunit;

namespace GeneXus.Programs.Tests
{
	/// Part 035's procedure pgetconefund: whether a concept grade needs a written foundation (the page
	/// resulevalext: 035PageTests.cs).
	[Collection("db")]
	public class Part035Tests
	{
		[Fact]
		public void Pgetconefund_ReadsTheGradesFoundationFlagOrZero()
		{
			using (var db = new ProcDb("EMPRESA"))
			{
				db.Exec("INSERT INTO TELLAVIO_ConEvaResultado (ConEId, ConEId1, ConEFund) VALUES (2, 5, 1)");
				db.Exec("INSERT INTO TELLAVIO_ConEvaResultado (ConEId, ConEId1, ConEFund) VALUES (2, 3, 0)");
				Assert.Equal(1, new pgetconefund(db.Context).executeUdp(2, 5));
				Assert.Equal(0, new pgetconefund(db.Context).executeUdp(2, 3));
				Assert.Equal(0, new pgetconefund(db.Context).executeUdp(2, 4));
			}
		}
	}
}
