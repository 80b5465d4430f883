using System;
using GeneXus.Programs;
using GeneXus.Utils;
using Xunit;

namespace GeneXus.Programs.Tests
{
	/// Part 004: registering an employee's two-step authentication key (pptotpfuncinsert).
	/// (gettemp and pparln40, built from 018 and 004, are tested with 008's copies in Tests008.)
	[Collection("db")]
	public class Tests004
	{
		[Fact]
		public void TotpKeyIsInsertedThenOnlyItsDatesRefreshed()
		{
			using (ProcDb db = new ProcDb("EMPRESA"))
			{
				// ParParamet is NChar(10): "AUT2PASOSCADU" is kept as its first ten characters.
				db.Exec("INSERT INTO Parametr (ParTabla, ParParamet, ParIndice, ParValorNu) VALUES ('FENNOVAN','AUT2PASOSC',0,6)");
				bool ok;
				GXBaseCollection<SdtMessages_Message> msgs;
				new pptotpfuncinsert(db.Context).execute(5, "JBSWY3DPEHPK3PXP", out ok, out msgs);
				Assert.True(ok);
				var rows = db.Rows("SELECT TotpKey, TotpFchCre, TotpFchVen, TotpFchUpd FROM TotpFunc WHERE TotpFunId = 5");
				Assert.Single(rows);
				string key;
				new pdecryp64(db.Context).execute((string)rows[0][0], out key);
				Assert.Equal("JBSWY3DPEHPK3PXP", key);
				DateTime cre = Convert.ToDateTime(rows[0][1]);
				Assert.Equal(cre.AddMonths(6), Convert.ToDateTime(rows[0][2]));

				db.Exec("UPDATE TotpFunc SET TotpFchUpd = '2000-01-01 00:00:00', TotpFchVen = '2000-01-01 00:00:00'");
				new pptotpfuncinsert(db.Context).execute(5, "OTRACLAVE", out ok, out msgs);
				Assert.True(ok);
				rows = db.Rows("SELECT TotpKey, TotpFchVen, TotpFchUpd FROM TotpFunc WHERE TotpFunId = 5");
				Assert.Single(rows);
				new pdecryp64(db.Context).execute((string)rows[0][0], out key);
				Assert.Equal("JBSWY3DPEHPK3PXP", key);
				DateTime upd = Convert.ToDateTime(rows[0][2]);
				Assert.True(upd.Year > 2000);
				Assert.Equal(upd.AddMonths(6), Convert.ToDateTime(rows[0][1]));
			}
		}
	}
}
