using System;
using GeneXus.Programs;
using Xunit;

namespace GeneXus.Programs.Tests
{
	/// Part 021: the employee's messages (grabamensaje's four modes).
	[Collection("db")]
	public class Part021Tests
	{
		static readonly DateTime Empty = new DateTime(1753, 1, 1);

		static long Ask(ProcDb db)
		{
			new grabamensaje(db.Context).execute(1, 0, 7, "CONSUL", "¿Cuándo cobro?", "");
			return (long)db.Scalar("SELECT MAX(MenId) FROM Mensaje");
		}

		[Fact]
		public void Grabamensaje_Mode1_InsertsTheQuestion()
		{
			using (var db = new ProcDb("EMPRESA"))
			{
				Ask(db);
				var r = db.Rows("SELECT FunId, TMCod, MenPregunt, MenFecHLei, MenFecHRes, MenRespues, MenFecH FROM Mensaje")[0];
				Assert.Equal(new object[] { 7L, "CONSUL", "¿Cuándo cobro?", Empty, Empty, "" }, new[] { r[0], r[1], r[2], r[3], r[4], r[5] });
				Assert.True((DateTime.Now - (DateTime)r[6]).Duration() < TimeSpan.FromDays(1));
			}
		}

		[Fact]
		public void Grabamensaje_Mode2_MarksTheMessageReadOnce()
		{
			using (var db = new ProcDb("EMPRESA"))
			{
				long id = Ask(db);
				new grabamensaje(db.Context).execute(2, id, 0, "", "", "");
				Assert.NotEqual(Empty, db.Scalar("SELECT MenFecHLei FROM Mensaje"));
				db.Exec("UPDATE Mensaje SET MenFecHLei = '2020-01-01 10:00:00'");
				new grabamensaje(db.Context).execute(2, id, 0, "", "", "");
				Assert.Equal(new DateTime(2020, 1, 1, 10, 0, 0), db.Scalar("SELECT MenFecHLei FROM Mensaje"));
			}
		}

		[Fact]
		public void Grabamensaje_Mode3_SavesTheAnswerAndStampsItsTimes()
		{
			using (var db = new ProcDb("EMPRESA"))
			{
				long id = Ask(db);
				new grabamensaje(db.Context).execute(3, id, 0, "", "", "El día 5");
				var r = db.Rows("SELECT MenRespues, MenFecHLei, MenFecHRes FROM Mensaje")[0];
				Assert.Equal("El día 5", r[0]);
				Assert.NotEqual(Empty, r[1]);
				Assert.NotEqual(Empty, r[2]);
			}
		}

		[Fact]
		public void Grabamensaje_Mode4_DeletesTheMessage()
		{
			using (var db = new ProcDb("EMPRESA"))
			{
				long id = Ask(db);
				new grabamensaje(db.Context).execute(4, id, 0, "", "", "");
				Assert.Equal(0L, db.Scalar("SELECT COUNT(*) FROM Mensaje"));
			}
		}
	}
}
