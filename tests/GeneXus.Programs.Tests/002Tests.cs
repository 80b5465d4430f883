using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net.Http;
using System.Web;
using System.Xml.Linq;
using GeneXus.Application;
using GeneXus.Utils;
using QueryViewer.Services;
using Xunit;

namespace GeneXus.Programs.Tests
{
	/// Parts 002/033, the query viewer's services: agxpl_get.aspx?<service>,<cachebuster> of the
	/// started program, the service's JSON posted in the form field Data as the client posts it. The
	/// shipped query Movimientos (web/private/QueryViewerQueries.xml) reads Movimien of the Default
	/// data store (DEMO.db, the default database: no signed-in company) with MovImp >= &ImporteMinimo& (0 by default).
	[Collection("server")]
	public class Tests002
	{
		readonly ServerFixture server;

		public Tests002(ServerFixture server)
		{
			this.server = server;
			TestDb.Create(server.DataFolder, "Default", "DEMO");
			TestDb.Execute(server.DataFolder, "DEMO", "DELETE FROM Movimien");
			foreach (object[] r in new[] { new object[] { 1, "A", 10, 100, "2024-01-05" }, new object[] { 2, "B", 10, 50, "2024-01-06" },
				new object[] { 3, "A", 20, 30, "2024-02-01" }, new object[] { 4, "A", 20, -5, "2024-02-02" }, new object[] { 5, "B", 30, 20, "2024-03-01" } })
				TestDb.Execute(server.DataFolder, "DEMO", "INSERT INTO Movimien (MovId, MovTipo, MovFunId, MovImp, MovFch) VALUES (@p0, @p1, @p2, @p3, @p4)", r);
		}

		string Post(string service, string json)
		{
			var body = new FormUrlEncodedContent(new[] { new KeyValuePair<string, string>("Data", json) });
			HttpResponseMessage response = server.Client.PostAsync("agxpl_get.aspx?" + service + "," + DateTime.Now.Ticks, body).Result;
			return response.Content.ReadAsStringAsync().Result;
		}

		static string Query(string more = "") { return "{\"ObjectName\":\"Movimientos\"" + more + "}"; }

		// The MovImp values of the records of a Recordset answer, in order.
		static string Amounts(string xml) { return string.Join(" ", XDocument.Parse(xml).Descendants("MovImp").Select(e => e.Value)); }

		[Fact]
		public void MetadataAnswersTheCubeOfTheQuery()
		{
			XElement cube = XDocument.Parse(Post("metadata", Query(",\"OutputType\":\"PivotTable\""))).Root;
			Assert.Equal("OLAPCube", cube.Name.LocalName);
			Assert.Equal(new[] { "MovFunId:Rows", "MovFch:Rows", "MovTipo:Columns" }, cube.Elements("OLAPDimension").Select(d => d.Attribute("dataField").Value + ":" + d.Attribute("axis").Value));
			Assert.Equal("sum", cube.Element("OLAPMeasure").Attribute("aggregation").Value);
		}

		[Fact]
		public void DataAnswersTheRowsOfTheQuery()
		{
			XElement rs = XDocument.Parse(Post("data", Query())).Root;
			Assert.Equal("4", rs.Attribute("RecordCount").Value);
			Assert.Equal("100 50 30 20", Amounts(rs.ToString()));
			Assert.Equal("2024-01-05", rs.Descendants("MovFch").First().Value);
		}

		[Fact]
		public void PageDataForTableAnswersOnePageInTheOrderAsked()
		{
			string order = ",\"PageSize\":2,\"ReturnTotPages\":true,\"LayoutChanged\":true,\"Order\":{\"DataField\":\"MovImp\",\"Type\":\"";
			XElement page2 = XDocument.Parse(Post("pagedatafortable", Query(order + "Descending\"},\"PageNumber\":2"))).Root;
			Assert.Equal("4 2", page2.Attribute("RecordCount").Value + " " + page2.Attribute("PageCount").Value);
			Assert.Equal("30 20", Amounts(page2.ToString()));
			Assert.Equal("20 30", Amounts(Post("pagedatafortable", Query(order + "Ascending\"},\"PageNumber\":1"))));
		}

		[Fact]
		public void AttributeValuesAnswersTheDistinctValuesOfAField()
		{
			Assert.Equal("{\"ValuesCount\":2,\"PagesCount\":1,\"PageNumber\":1,\"Null\":false,\"NotNullValues\":[\"A\",\"B\"]}",
				Post("attributevalues", Query(",\"DataField\":\"MovTipo\",\"PageNumber\":1,\"PageSize\":10")));
			Assert.Contains("\"NotNullValues\":[\"B\"]", Post("attributevalues", Query(",\"DataField\":\"MovTipo\",\"PageNumber\":1,\"PageSize\":10,\"Filter\":\"b\"")));
		}

		// Subtotals for the row field that asks for them (MovFunId), totals of rows and columns.
		[Fact]
		public void PageDataForPivotTableAnswersTheLinesWithSubtotalsAndTotals()
		{
			string axes = ",\"PageNumber\":1,\"PageSize\":20,\"ReturnTotPages\":true,\"LayoutChanged\":true,\"AxesInfo\":["
				+ "{\"DataField\":\"MovFunId\",\"Visible\":true,\"Axis\":\"Rows\",\"Position\":1,\"Order\":\"Ascending\",\"Subtotals\":true},"
				+ "{\"DataField\":\"MovFch\",\"Visible\":true,\"Axis\":\"Rows\",\"Position\":2,\"Order\":\"Ascending\"},"
				+ "{\"DataField\":\"MovTipo\",\"Visible\":true,\"Axis\":\"Columns\",\"Position\":1,\"Order\":\"Ascending\"}],"
				+ "\"DataInfo\":[{\"DataField\":\"MovImp\",\"Visible\":true,\"Position\":1}]";
			XElement page = XDocument.Parse(Post("pagedataforpivottable", Query(axes))).Root.Element("Page");
			Assert.Equal(new[] { "A", "B", "" }, page.Element("Columns").Elements("Header").Select(h => h.Value));
			var lines = page.Element("Rows").Elements("Row").Select(r => (r.Element("Header").Attribute("Subtotal") != null ? "S" : "") + r.Element("Header").Value
				+ ":" + string.Join(",", r.Element("Cells").Elements("Cell").Select(c => c.Value))).ToList();
			Assert.Equal(new[] { "102024-01-05:100,,100", "102024-01-06:,50,50", "S10:100,50,150", "202024-02-01:30,,30", "S20:30,0,30",
				"302024-03-01:,20,20", "S30:0,20,20", "S:130,70,200" }, lines);
		}

		[Fact]
		public void QueryParametersListsTheParameterOfTheQuery()
		{
			XElement parameters = XElement.Parse(Post("queryparameters", Query()));
			XNamespace qv = "QueryViewerServices";
			Assert.Equal("gxpl_ParameterCollection", parameters.Name.LocalName);
			Assert.Equal(new[] { "ImporteMinimo:R:0", "Today:D:" + DateTime.Today.ToString("yyyy-MM-dd") },
				parameters.Elements().Select(p => p.Element(qv + "Name").Value + ":" + p.Element(qv + "Type").Value + ":" + p.Element(qv + "Value").Value));
		}

		[Fact]
		public void DefaultOutputCacheKeyAndDashboardSpecAnswerAsTheirCodeSays()
		{
			Assert.Equal("Column", Post("defaultoutput", Query()));
			string key = Post("recordsetcachekey", "{}");
			Assert.True(Guid.TryParse(key, out _) && key != Post("recordsetcachekey", "{}"), key);
			Assert.Equal("{\"Title\":\"Movimientos\",\"Items\":[{\"ObjectName\":\"Movimientos\",\"OutputType\":\"PivotTable\"}]}", Post("dashboardspec", "{\"ObjectName\":\"Tablero\"}"));
		}

		[Fact]
		public void AQueryThatIsNotInTheFileOrAnUnknownServiceGetsTheCodesAnswer()
		{
			Assert.Equal("<Result OK=\"False\"><Dsc>La consulta o el dataprovider NoExiste no existe.</Dsc></Result>", Post("data", "{\"ObjectName\":\"NoExiste\"}"));
			Assert.Equal("", Post("getpivottabledatasync", Query()));
		}

		// The parameter's value is URI-decoded and bound into the SQL; a value of another type is refused.
		[Fact]
		public void RuntimeParametersAreDecodedAndSubstitutedIntoTheSql()
		{
			Assert.Equal("100 50", Amounts(Post("data", Query(",\"RuntimeParameters\":[{\"Name\":\"ImporteMinimo\",\"Value\":\"4%30\"}]"))));
			Assert.Equal("100 50 30 -5 20", Amounts(Post("data", Query(",\"RuntimeParameters\":[{\"Value\":\"-10\"}]"))));
			Assert.Contains("<Result OK=\"False\"><Dsc>\"x\" ", Post("data", Query(",\"RuntimeParameters\":[{\"Name\":\"ImporteMinimo\",\"Value\":\"x\"}]")));
		}

		// Filter values come URI-encoded: %42 is B.
		[Fact]
		public void FiltersKeepTheRowsOfTheValuesIncluded()
		{
			string filter = ",\"PageNumber\":1,\"PageSize\":10,\"Filters\":[{\"DataField\":\"MovTipo\",\"NullIncluded\":false,\"NotNullValues\":{\"Included\":[\"%42\"],\"Excluded\":[],\"DefaultAction\":\"Exclude\"}}]";
			Assert.Equal("50 20", Amounts(Post("pagedatafortable", Query(filter))));
			Assert.Equal("100 30", Amounts(Post("pagedatafortable", Query(filter.Replace("Included\":[\"%42\"],\"Excluded\":[]", "Included\":[],\"Excluded\":[\"%42\"]").Replace("\"Exclude\"", "\"Include\"")))));
		}

		// With a filter the null entry is not shown, and not counted either: one value, one page of 1.
		[Fact]
		public void AttributeValuesWithAFilterDoNotCountTheNullEntry()
		{
			TestDb.Execute(server.DataFolder, "DEMO", "INSERT INTO Movimien (MovId, MovTipo, MovFunId, MovImp, MovFch) VALUES (6, NULL, 40, 10, '2024-03-02')");
			Assert.Equal("{\"ValuesCount\":1,\"PagesCount\":1,\"PageNumber\":1,\"Null\":false,\"NotNullValues\":[\"A\"]}",
				Post("attributevalues", Query(",\"DataField\":\"MovTipo\",\"PageNumber\":1,\"PageSize\":1,\"Filter\":\"a\"")));
		}

		// Sample data: a date field gets this month's day of the row, zero-padded (row 3: yyyy-MM-03).
		[Fact]
		public void SampleDataDatesAreZeroPadded()
		{
			string month = DateTime.Today.ToString("yyyy-MM-");
			Assert.Equal(new[] { "01", "02", "03", "04", "05" }.Select(d => month + d),
				XDocument.Parse(Post("data", Query(",\"ReturnSampleData\":true"))).Descendants("MovFch").Select(e => e.Value));
		}

		// A ForEach field pivoted on a source with a null and "A": two new columns, the null one
		// first, each row's value under its own column and the field after them in place.
		[Fact]
		public void PivotOnASourceWithANullMakesOneColumnPerValue()
		{
			IGxContext ctx = new GxContext();
			var fields = new GXBaseCollection<Sdtgxpl_Field>(ctx, "gxpl_Field", "QueryViewerServices");
			var rs = new Sdtgxpl_Recordset(ctx);
			foreach (string name in new[] { "Src", "Tgt", "After" })
			{
				fields.Add(new Sdtgxpl_Field(ctx) { gxTpr_Name = name, gxTpr_Datafield = name, gxTpr_Gxtype = "C", gxTpr_Foreachdatafield = name == "Tgt" ? "Src" : "" }, 0);
				rs.gxTpr_Allfieldnames.Add(name, 0);
			}
			foreach (string[] cells in new[] { new[] { null, "10", "x" }, new[] { "A", "20", "y" } })
			{
				var row = new Sdtgxpl_Row(ctx);
				foreach (string c in cells)
					row.gxTpr_Columns.Add(new Sdtgxpl_Value(ctx) { gxTpr_Isnull = c == null, gxTpr_Value = c ?? "" }, 0);
				rs.gxTpr_Rows.Add(row, 0);
			}
			var special = new Sdtgxpl_SpecialFieldsInfo(ctx);
			new QueryViewer.Services.data.recordset.gxpl_pivotrecordset(ctx).execute(ref rs, ref fields, ref special, "(ninguno)");
			Assert.Equal(new[] { "Tgt_(ninguno)", "Tgt_A", "After" }, fields.Select(f => f.gxTpr_Name));
			Assert.Equal(new[] { "10,-,x", "-,20,y" }, rs.gxTpr_Rows.Select(r => string.Join(",", r.gxTpr_Columns.Select(v => v.gxTpr_Isnull ? "-" : v.gxTpr_Value))));
		}

		// Three date columns A, B, C grouped by year, the fields listed B, A, C: each row gets
		// each date's year under that date's year name, right before the date.
		[Fact]
		public void YearsOfSeveralDateFieldsStandUnderTheirOwnNames()
		{
			IGxContext ctx = new GxContext();
			var designtime = new GXBaseCollection<Sdtgxpl_Field>(ctx, "gxpl_Field", "QueryViewerServices");
			var fields = new GXBaseCollection<Sdtgxpl_Field>(ctx, "gxpl_Field", "QueryViewerServices");
			var rs = new Sdtgxpl_Recordset(ctx);
			var row = new Sdtgxpl_Row(ctx);
			foreach (string name in new[] { "A", "B", "C" })
			{
				var field = new Sdtgxpl_Field(ctx) { gxTpr_Name = name, gxTpr_Datafield = name, gxTpr_Gxtype = "D", gxTpr_Type = "Axis", gxTpr_Axis = "Rows" };
				field.gxTpr_Grouping.gxTpr_Groupbyyear = true;
				designtime.Add(field, 0);
				fields.Add((Sdtgxpl_Field)field.Clone(), name == "B" ? 1 : 0);
				rs.gxTpr_Realfieldnames.Add(name, 0);
				row.gxTpr_Columns.Add(new Sdtgxpl_Value(ctx) { gxTpr_Value = (2020 + rs.gxTpr_Realfieldnames.Count) + "-05-01" }, 0);
			}
			Sdtgxpl_SpecialFieldsInfo special;
			new gxpl_getspecialfieldsinfo(ctx).execute(fields, designtime, new GXBaseCollection<Sdtgxpl_DatumInfo>(ctx, "gxpl_DatumInfo", "QueryViewerServices"), "Table", out special);
			new gxpl_addspecialfields(ctx).execute(ref fields, ref rs, ref special, "Table", "None");
			new gxpl_fillspecialfields(ctx).execute(ref row, fields, rs.gxTpr_Allfieldnames, special);
			Assert.Equal("A_1=2021 A=2021-05-01 B_1=2022 B=2022-05-01 C_1=2023 C=2023-05-01",
				string.Join(" ", rs.gxTpr_Allfieldnames.Select((n, i) => n + "=" + ((Sdtgxpl_Value)row.gxTpr_Columns.Item(i + 1)).gxTpr_Value)));
		}

		// A field shown as a running total in percent, and a cursor after its first lap over the series.
		static Sdtgxpl_Field RunningTotalPercentage(IGxContext ctx, out Sdtgxpl_RollingCursor cursor, params decimal[] series)
		{
			var field = new Sdtgxpl_Field(ctx);
			field.gxTpr_Analytics.gxTpr_Showvaluesas = "RunningTotal";
			field.gxTpr_Analytics.gxTpr_Showaspercentage = "Yes";
			cursor = new Sdtgxpl_RollingCursor(ctx) { gxTpr_Totlaps = 2, gxTpr_Lapnumber = 1 };
			foreach (decimal value in series)
				cursor.gxTpr_Seriesvalues.Add(value, 0);
			return field;
		}

		// A running total as percentage of a series that sums to zero gives 0s, not a division by zero.
		[Fact]
		public void RunningTotalPercentageOfASeriesSummingToZeroIsZero()
		{
			IGxContext ctx = new GxContext();
			Sdtgxpl_RollingCursor cursor;
			Sdtgxpl_Field field = RunningTotalPercentage(ctx, out cursor, 5m, -5m);
			new QueryViewer.Services.data.gxpl_calculationsafterfirstlap(ctx).execute(field, ref cursor);
			Assert.Equal(new[] { 0m, 0m }, cursor.gxTpr_Calculatedvalues);
		}

		// executeUdp works on the rolling cursor it is given and hands it back.
		[Fact]
		public void RollingCursorProceduresThroughExecuteUdpWorkOnTheCursorGiven()
		{
			IGxContext ctx = new GxContext();
			Sdtgxpl_RollingCursor cursor;
			Sdtgxpl_Field field = RunningTotalPercentage(ctx, out cursor, 1m, 3m);
			cursor.gxTpr_Indexes.Add(7, 0);
			cursor = new QueryViewer.Services.data.gxpl_calculationsafterfirstlap(ctx).executeUdp(field, cursor);
			Assert.Equal(new[] { 25m, 100m }, cursor.gxTpr_Calculatedvalues);
			cursor = new QueryViewer.Services.data.lineset.gxpl_restartrollingcursor(ctx).executeUdp(cursor);
			Assert.Equal(new[] { 2, 7 }, new[] { cursor.gxTpr_Lapnumber, cursor.gxTpr_Currentindex });
			Assert.Empty(cursor.gxTpr_Seriesvalues);
		}

		// An add to the shared recordset cache waits until a reader of the cache lets it go.
		[Fact]
		public void RecordsetCacheAddWaitsForTheCachesReaders()
		{
			IGxContext ctx = new GxContext();
			var info = new Sdtgxpl_RecordsetCacheInfo(ctx) { gxTpr_Minutestokeep = 10, gxTpr_Maximumsize = 10 };
			var cache = new Sdtgxpl_StaticRecordsetCache(ctx);
			string key = "Tests002 " + Guid.NewGuid();
			cache.enternonexclusivelock();
			var add = new System.Threading.Thread(() => new QueryViewer.Services.data.recordset.gxpl_staticrecordsetcacheadd(new GxContext()).execute(info, key, new Sdtgxpl_Recordset(ctx)));
			add.Start();
			bool addedWhileRead = add.Join(500);
			cache.exitnonexclusivelock();
			Assert.False(addedWhileRead);
			add.Join();
			Assert.Contains(cache.gxTpr_Recordsetcache.gxTpr_Entries, e => e.gxTpr_Key == key);
		}

		// An answer saved to disk is read back from the file that the save wrote, named after its
		// object (Movimientos_Pagedata.xml): each object gets its own answer back.
		[Fact]
		public void AnswersSavedToDiskAreReadBackUnderTheirObjectsName()
		{
			string folder = Path.Combine(Path.GetTempPath(), "qv" + Guid.NewGuid().ToString("N")) + Path.DirectorySeparatorChar;
			Directory.CreateDirectory(folder);
			var services = new Dictionary<string, Action<IGxContext, string>> {
				{ "gxpl_GetMetadata", (ctx, json) => new gxpl_getmetadata(ctx).execute(folder, "", json, true, false) },
				{ "gxpl_GetData", (ctx, json) => new gxpl_getdata(ctx).execute(folder, "", json, true, false) },
				{ "gxpl_GetPageDataForTable", (ctx, json) => new gxpl_getpagedatafortable(ctx).execute(folder, "", json, true, false) },
				{ "gxpl_GetPageDataForPivotTable", (ctx, json) => new gxpl_getpagedataforpivottable(ctx).execute(folder, "", json, true, false) },
				{ "gxpl_GetAttributeValues", (ctx, json) => new gxpl_getattributevalues(ctx).execute(folder, "", json, true, false) } };
			try
			{
				foreach (var service in services)
				{
					foreach (string name in new[] { "Movimientos", "Otra" })
						InResponse(ctx => new gxpl_sendresponse(ctx).execute(service.Key + " " + name, true, folder, name, "MovTipo", service.Key));
					foreach (string name in new[] { "Movimientos", "Otra" })
						Assert.Equal(service.Key + " " + name, InResponse(ctx => service.Value(ctx, "{\"ObjectName\":\"" + name + "\",\"DataField\":\"MovTipo\"}")));
				}
			}
			finally
			{
				Directory.Delete(folder, true);
			}
		}

		// What a service run in the test's own process writes to its response.
		static string InResponse(Action<IGxContext> service)
		{
			var output = new StringWriter();
			HttpContext.Current = new HttpContext(new Worker(output));
			try
			{
				service(new GxContext());
				HttpContext.Current.Response.Flush();
			}
			finally
			{
				HttpContext.Current = null;
			}
			return output.ToString();
		}

		// A request whose answer, text and files alike, goes to output.
		class Worker : System.Web.Hosting.SimpleWorkerRequest
		{
			readonly TextWriter output;
			public Worker(TextWriter output) : base("agxpl_get.aspx", "", output) { this.output = output; }
			public override void SendResponseFromFile(string filename, long offset, long length) { output.Write(File.ReadAllText(filename)); }
		}
	}
}
