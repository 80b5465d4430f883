using System;
using GeneXus.Programs;
using GeneXus.Programs.genexuscryptography;
using Xunit;

namespace GeneXus.Programs.Tests
{
	/// Part 005: the password policy check (pvalidacontrasenia).
	/// (pauditoriaw and pdecryp64 are built from 008 and 016; their jobs are tested in Tests008.)
	[Collection("db")]
	public class Tests005
	{
		static ProcDb Policy()
		{
			ProcDb db = new ProcDb("EMPRESA");
			string ins = "INSERT INTO Parametr (ParTabla, ParParamet, ParIndice, ParValorNu) VALUES ('FENNOVAN',@p0,0,@p1)";
			db.Exec(ins, new object[] { "LONGCONTRA", 8 });
			db.Exec(ins, new object[] { "MINDIGNUM", 2 });
			db.Exec(ins, new object[] { "MINCARALFA", 1 });
			db.Exec(ins, new object[] { "COMBMAYMIN", 1 });
			db.Exec(ins, new object[] { "REQCARESP", 1 });
			db.Exec(ins, new object[] { "CONTSECUEN", 1 });
			db.Exec(ins, new object[] { "REPCARAC", 1 });
			db.Exec(ins, new object[] { "CONTRACADU", 90 });
			db.Exec("INSERT INTO FunSegAg (FunId, PwdAgFun) VALUES (7,@p0)", new object[] { new SdtHashing(db.Context).dohash("SHA256", "Viejo#2024x") });
			return db;
		}

		static short Check(ProcDb db, string pwd, short strict, out string msg)
		{
			short valida;
			new pvalidacontrasenia(db.Context).execute(7, pwd, strict, out valida, out msg);
			return valida;
		}

		[Fact]
		public void GoodPasswordPasses()
		{
			using (ProcDb db = Policy())
			{
				string msg;
				Assert.Equal(1, Check(db, "Nuevo#73xY", 1, out msg));
				Assert.Equal("", msg);
			}
		}

		[Fact]
		public void BadPasswordIsRejectedWithEveryReason()
		{
			using (ProcDb db = Policy())
			{
				string msg;
				Assert.Equal(0, Check(db, "abcdef", 1, out msg));
				Assert.Contains("menos de 8 caracteres", msg);
				Assert.Contains("debe contener 2 caracteres números", msg);
				Assert.Contains("en mayúsculas", msg);
				Assert.Contains("carácter especial", msg);
				Assert.Contains("secuencias de mas de 4", msg);
				Assert.DoesNotContain("minúscula", msg);
				Assert.Equal(0, Check(db, "Xaaaaaa#12", 1, out msg));
				Assert.Contains("repetido el caracter a", msg);
				// Without the strict flag only the history applies.
				Assert.Equal(1, Check(db, "abcdef", 0, out msg));
			}
		}

		[Fact]
		public void PasswordUsedBeforeIsRejected()
		{
			using (ProcDb db = Policy())
			{
				string msg;
				Assert.Equal(0, Check(db, " Viejo#2024x ", 0, out msg));
				Assert.Equal("La contraseña ingresada ya fue utilizada anteriormente.", msg);
			}
		}
	}
}
