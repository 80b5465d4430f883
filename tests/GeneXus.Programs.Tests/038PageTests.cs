using System;
using System.Collections.Generic;
using System.Linq;
using System.Text.RegularExpressions;
using Xunit;

namespace GeneXus.Programs.Tests
{
	/// Part 038, resulevalobj.aspx: the objectives evaluation form of one evaluee, the objectives grid
	/// with each one's compliance scale, Save (the evaluee's row, each objective's result, the score),
	/// Edit / Cancel, and what the viewer may do as evaluator, co-evaluator or evaluee.
	[Collection("db")]
	public class Tests038Page
	{
		// Evaluation 1 (objectives, period to 30 June 2024): employee 100 in position 5, evaluated by
		// 200, co-evaluator 300. Two objectives on compliance scale 1 (levels 0-49, 50-99, 100-200 %),
		// weighing 60 and 40.
		static PageHost Host(int funId = 200, string permEdic = "E", int juicioGlobal = 0)
		{
			var host = new PageHost(funId);
			ProcDb db = host.Db;
			db.Exec("INSERT INTO Evaluaci (EvId, EvNom, EvDesc, EvFecIni, EvFecFin, EvMetodo, EvIncObser, EvIncPunto, EvIncRecom, EvIncSegui, EvObsEvalu, EvJuicioGl) VALUES (1, 'Anual 2024', 'Objetivos del semestre', '2024-01-01 00:00:00', '2024-06-30 00:00:00', 1, 1, 1, 0, 0, 0, @p0)", juicioGlobal);
			db.Exec("INSERT INTO Funciona (FunId, FunApeNom) VALUES (100, 'PEREZ JUAN'), (200, 'GOMEZ ANA'), (300, 'RUIZ EVA')");
			db.Exec("INSERT INTO Cargos (CarId, CarDesc1) VALUES (5, 'Vendedor')");
			db.Exec("INSERT INTO Evaluado (EvId, EvOFunId, EvOCarId, EvRFunId, EVCFunId, EvCalifAEv, EvPermEdic) VALUES (1, 100, 5, 200, 300, -2, @p0)", permEdic);
			db.Exec("INSERT INTO EsCumObj (EsCOId, EsCONom) VALUES (1, 'Cumplimiento')");
			db.Exec("INSERT INTO EsCumOb1 (EsCOId, EsCoVId, EsCoVAcl, EsCoVPorD, EsCoVPorH) VALUES (1, 1, 'No cumple', 0, 49), (1, 2, 'Cumple', 50, 99), (1, 3, 'Supera', 100, 200)");
			db.Exec("INSERT INTO EvObjRes (EvId, EvOFunId, EvOCarId, EvRFunId, EvObId, EvObNom, EvObDesc, EsCOId, EvObPond) VALUES (1, 100, 5, 200, 1, 'Ventas', 'Aumentar las ventas', 1, 60), (1, 100, 5, 200, 2, 'Calidad', 'Reducir los reclamos', 1, 40)");
			return host;
		}

		static string Form(PageHost host, string modo)
		{
			return host.Get(host.EncryptedUrl("resulevalobj.aspx", modo, 1, 100, 5, 200, "", ""));
		}

		static string Message(PageHost host)
		{
			return System.Net.WebUtility.HtmlDecode(Regex.Match(host.Html, "<span class=\"gx-message\">([^<]*)</span>").Groups[1].Value);
		}

		// Whether the control named is shown editable (an input or text area that is not read only).
		static bool Editable(PageHost host, string name)
		{
			string tag = Regex.Match(host.Html, "<(input|textarea) [^>]*name=\"" + name + "\"[^>]*>").Value;
			return tag.Length > 0 && !tag.Contains(" readonly");
		}

		static bool Shown(PageHost host, string id)
		{
			string tag = Regex.Match(host.Html, "<[a-z]+ [^>]*id=\"" + id + "\"[^>]*>").Value;
			return tag.Length > 0 && !tag.Contains("display:none");
		}

		static string Field(PageHost host, string name)
		{
			return PageHost.FormFields(host.Html).Where(f => f.Key == name).Select(f => f.Value).LastOrDefault();
		}

		// Each objective's id, compliance, result level and observation as stored.
		static string Objetivos(PageHost host)
		{
			return string.Join("|", host.Db.Rows("SELECT EvObId, EvObCump, EvObRes, EvObObs FROM EvObjRes ORDER BY EvObId").Select(r => string.Join(" ", r)));
		}

		[Fact]
		public void SavesTheObjectivesResultsAndShowsThemBack()
		{
			using (var host = Host())
			{
				Form(host, "UPD");
				Assert.Equal(200, host.Status);
				Assert.Equal("Ventas", Field(host, "CTLEVOBNOM_0001"));
				Assert.Equal("Cumple", Field(host, "CTLESCOVACL_00020001"));
				Assert.Equal("Calidad", Field(host, "CTLEVOBNOM_0002"));
				host.Submit("EENTER.", new Dictionary<string, string> { { "vEVFEC", "01/07/24" }, { "CTLEVOBCUMP_0001", "80" }, { "CTLEVOBOBS_0001", "Buen semestre" }, { "CTLEVOBCUMP_0002", "120" } });
				Assert.Equal(200, host.Status);
				Assert.Equal("1 80 2 Buen semestre|2 120 3 ", Objetivos(host));
				Assert.Equal(96.0, Convert.ToDouble(host.Db.Scalar("SELECT EvCalifAEv FROM Evaluado")));
				Assert.Equal("80", Field(host, "CTLEVOBCUMP_0001"));
				Assert.Equal("3", Field(host, "CTLEVOBRES_0002"));
				Form(host, "DSP");
				Assert.Equal("01/07/24", Field(host, "vEVFEC"));
				Assert.Equal("120", Field(host, "CTLEVOBCUMP_0002"));
				Assert.Equal("Buen semestre", Field(host, "CTLEVOBOBS_0001"));
			}
		}

		[Fact]
		public void SaveChecksTheDateAndTheGlobalJudgementFirst()
		{
			using (var host = Host(juicioGlobal: 1))
			{
				Form(host, "UPD");
				host.Submit("EENTER.", new Dictionary<string, string> { { "vEVFEC", "" }, { "CTLEVOBCUMP_0001", "80" } });
				Assert.Equal("Falta indicar la fecha de evaluación", Message(host));
				Assert.True(Editable(host, "vEVFEC"));
				host.Submit("EENTER.", new Dictionary<string, string> { { "vEVFEC", "30/06/24" } });
				Assert.Equal("La fecha de evaluación debe ser posterior a período evaluado", Message(host));
				host.Submit("EENTER.", new Dictionary<string, string> { { "vEVFEC", "01/07/24" }, { "vEVJUIGLOBAL", " " } });
				Assert.Equal("Falta indicar juicio global", Message(host));
				Assert.Equal("1   |2   ", Objetivos(host));
				Assert.Equal(DBNull.Value, host.Db.Scalar("SELECT EvFec FROM Evaluado"));
				host.Submit("EENTER.", new Dictionary<string, string> { { "vEVJUIGLOBAL", "Cumplió" } });
				Assert.Equal("", Message(host));
				Assert.Equal("Cumplió", host.Db.Scalar("SELECT EvJuiGloba FROM Evaluado"));
				Assert.False(Editable(host, "vEVFEC"));
			}
		}

		[Fact]
		public void EditOpensTheFormAndCancelClosesIt()
		{
			using (var host = Host())
			{
				Form(host, "DSP");
				Assert.False(Editable(host, "vEVFEC"));
				Assert.False(Editable(host, "CTLEVOBCUMP_0001"));
				Assert.False(Shown(host, "TBLBOTONES"));
				host.Submit("E'MODIFICAR'.");
				Assert.True(Editable(host, "vEVFEC"));
				Assert.True(Editable(host, "CTLEVOBCUMP_0001"));
				Assert.True(Editable(host, "CTLEVOBOBS_0002"));
				Assert.True(Shown(host, "TBLBOTONES"));
				host.Submit("E'CANCELAR'.");
				Assert.False(Editable(host, "vEVFEC"));
				Assert.False(Shown(host, "TBLBOTONES"));
			}
		}

		[Fact]
		public void RightsFollowTheViewersRoleAndTheEditPermission()
		{
			// The evaluator may modify while the permission is not the co-evaluator's ("C").
			using (var host = Host())
			{
				Form(host, "DSP");
				Assert.True(Shown(host, "IMGMODIFICAR"));
			}
			using (var host = Host(200, "C"))
			{
				Form(host, "DSP");
				Assert.False(Shown(host, "IMGMODIFICAR"));
			}
			using (var host = Host(300, "E"))
			{
				Form(host, "DSP");
				Assert.False(Shown(host, "IMGMODIFICAR"));
			}
			// The evaluee, editing, may only write his observations.
			using (var host = Host(100))
			{
				Form(host, "UPD");
				Assert.True(Editable(host, "vEVOOBS"));
				Assert.False(Editable(host, "vEVFEC"));
				Assert.False(Editable(host, "vEVROBS"));
				Assert.False(Editable(host, "CTLEVOBCUMP_0001"));
				Assert.True(Shown(host, "TBLBOTONES"));
			}
		}

		// The role's lock (the evaluator under the co-evaluator's permission "C", the co-evaluator
		// under the evaluator's "E") holds when the form is opened for editing too.
		[Theory]
		[InlineData(200, "C")]
		[InlineData(300, "E")]
		public void TheRolesLockHoldsInEditMode(int funId, string permEdic)
		{
			using (var host = Host(funId, permEdic))
			{
				Form(host, "UPD");
				Assert.Equal(200, host.Status);
				Assert.False(Editable(host, "vEVFEC"));
				Assert.False(Editable(host, "vEVROBS"));
				Assert.False(Editable(host, "CTLEVOBCUMP_0001"));
			}
		}
	}
}
