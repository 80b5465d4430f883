/*
 * Builds an Excel preview of the movements that would come from time-clock marks over a date
 * range, and returns the path of the saved .xlsx file. execute or executeSubmit copy the filters
 * into fields, and initialize binds row buffers to five cursors. executePrivate then writes a
 * filter line and two header rows, and walks supervisor rows, the employees of each supervisor's
 * turno (S111), and each employee's marks in the range that are not yet flagged as generated. For
 * each listed day, S125 writes the marks and schedule columns, and S135 writes the concept hours
 * plus the error and warning texts; all three share the row and column counters fila and columna.
 * The error flag and the totals gathered along the way set the title colour and the closing
 * summary line before the file is saved.
 */
using System;
using System.Data;
using System.Xml.Serialization;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Mail;
using GeneXus.Utils;
using GeneXus.Procedure;
using GeneXus.Programs;
using GeneXus.Office;
using GeneXus.Application;
namespace GeneXus.Programs
{
	/// <summary>
	/// Procedure object whose fields hold both the inputs and the per-row state; executePrivate,
	/// S111, S125 and S135 communicate only through these fields, so none of them can run on its
	/// own.
	/// </summary>
	public class vistaprevia : GXProcedure
	{
		/// <summary>
		/// Standalone constructor: it creates its own context, loads the data stores and sets
		/// IsMain, so cleanup later closes the connections this instance opened. It also sets the
		/// default theme.
		/// </summary>
		public vistaprevia( )
		{
			context = new GxContext( );
			DataStoreUtil.LoadDataStores( context);
			dsTELLAVIO_MASTER = context.GetDataStore("TELLAVIO_MASTER");
			dsMaster = context.GetDataStore("Master");
			dsDefault = context.GetDataStore("Default");
			IsMain = true;
			context.SetDefaultTheme("FennovanCarmine");
		}

		/// <summary>
		/// Constructor for running inside a caller's context: it shares that context and leaves
		/// IsMain false, so cleanup leaves the caller's connections open.
		/// </summary>
		public vistaprevia( IGxContext context )
		{
			this.context = context;
			IsMain = false;
			dsTELLAVIO_MASTER = context.GetDataStore("TELLAVIO_MASTER");
			dsMaster = context.GetDataStore("Master");
			dsDefault = context.GetDataStore("Default");
		}

		/// <summary>
		/// Synchronous entry point. It copies the ten inputs into the fields read by the routines
		/// and runs initialize before executePrivate, because the cursors and the Excel object
		/// exist only after initialize. VecConHorMarcas must hold at least i entries, since the
		/// header loop reads slot i.
		/// </summary>
		public void execute( DateTime aP0_FecDesde ,
							 DateTime aP1_FecHasta ,
							 string aP2_GHIdDesde ,
							 string aP3_GHIdHasta ,
							 short aP4_TraIdDesde ,
							 short aP5_TraIdHasta ,
							 short[] aP6_VecConHorMarcas ,
							 short aP7_i ,
							 short aP8_MuestraLineasError ,
							 short aP9_FunAId ,
							 out string aP10_archivo )
		{
			this.AV34FecDesde = aP0_FecDesde;
			this.AV35FecHasta = aP1_FecHasta;
			this.AV38GHIdDesde = aP2_GHIdDesde;
			this.AV39GHIdHasta = aP3_GHIdHasta;
			this.AV60TraIdDesde = aP4_TraIdDesde;
			this.AV61TraIdHasta = aP5_TraIdHasta;
			this.AV62VecConHorMarcas = aP6_VecConHorMarcas;
			this.AV45i = aP7_i;
			this.AV70MuestraLineasError = aP8_MuestraLineasError;
			this.AV73FunAId = aP9_FunAId;
			// The path starts empty, so a run that ends before building the name hands back "".
			this.AV28archivo = "" ;
			initialize();
			executePrivate();
			aP10_archivo=this.AV28archivo;
		}

		/// <summary>
		/// Wraps execute for callers that want the file path as the return value instead of an out
		/// parameter.
		/// </summary>
		public string executeUdp( DateTime aP0_FecDesde ,
								  DateTime aP1_FecHasta ,
								  string aP2_GHIdDesde ,
								  string aP3_GHIdHasta ,
								  short aP4_TraIdDesde ,
								  short aP5_TraIdHasta ,
								  short[] aP6_VecConHorMarcas ,
								  short aP7_i ,
								  short aP8_MuestraLineasError ,
								  short aP9_FunAId )
		{
			execute(aP0_FecDesde, aP1_FecHasta, aP2_GHIdDesde, aP3_GHIdHasta, aP4_TraIdDesde, aP5_TraIdHasta, aP6_VecConHorMarcas, aP7_i, aP8_MuestraLineasError, aP9_FunAId, out aP10_archivo);
			return AV28archivo ;
		}

		/// <summary>
		/// Asynchronous entry point: it fills a fresh instance that has its own context, then
		/// queues that instance's executePrivate through Submit, with executePrivateCatch as the
		/// callback.
		/// </summary>
		public void executeSubmit( DateTime aP0_FecDesde ,
								   DateTime aP1_FecHasta ,
								   string aP2_GHIdDesde ,
								   string aP3_GHIdHasta ,
								   short aP4_TraIdDesde ,
								   short aP5_TraIdHasta ,
								   short[] aP6_VecConHorMarcas ,
								   short aP7_i ,
								   short aP8_MuestraLineasError ,
								   short aP9_FunAId ,
								   out string aP10_archivo )
		{
			vistaprevia objvistaprevia;
			objvistaprevia = new vistaprevia();
			objvistaprevia.AV34FecDesde = aP0_FecDesde;
			objvistaprevia.AV35FecHasta = aP1_FecHasta;
			objvistaprevia.AV38GHIdDesde = aP2_GHIdDesde;
			objvistaprevia.AV39GHIdHasta = aP3_GHIdHasta;
			objvistaprevia.AV60TraIdDesde = aP4_TraIdDesde;
			objvistaprevia.AV61TraIdHasta = aP5_TraIdHasta;
			objvistaprevia.AV62VecConHorMarcas = aP6_VecConHorMarcas;
			objvistaprevia.AV45i = aP7_i;
			objvistaprevia.AV70MuestraLineasError = aP8_MuestraLineasError;
			objvistaprevia.AV73FunAId = aP9_FunAId;
			objvistaprevia.AV28archivo = "" ;
			// Copies the submit settings of this context into the new instance's context before
			// initialize creates cursors on it.
			objvistaprevia.context.SetSubmitInitialConfig(context);
			objvistaprevia.initialize();
			Submit( executePrivateCatch,objvistaprevia);
			aP10_archivo=this.AV28archivo;
		}

		/// <summary>
		/// Callback run by Submit. Any exception from the queued run is written to the event log
		/// under "Design" and then rethrown, so the failure still propagates.
		/// </summary>
		void executePrivateCatch( object stateInfo )
		{
			try
			{
				((vistaprevia)stateInfo).executePrivate();
			}
			catch ( Exception e )
			{
				GXUtil.SaveToEventLog("Design", e);
				throw;
			}
		}

		/// <summary>
		/// Runs the whole report in a fixed order: global data, the mark sync call, the two
		/// parameter lookups, the file name, opening the workbook, the split flags, the headers,
		/// the data loop, the title, the summary, then save and close. Row 1 is written last
		/// because its text and colour depend on whether any day had an error.
		/// </summary>
		void executePrivate( )
		{
			// Fills SdtGlobal; its Funid goes into the file name and selects the supervisor rows
			// in cursor P003F2.
			new GeneXus.Programs.get_sdtglobal(context ).execute( out  AV27SdtGlobal) ;
			GXt_int1 = 0;
			GXt_int2 = 0;
			GXt_char3 = "";
			GXt_char4 = "";
			GXt_char5 = "";
			GXt_char6 = "";
			// The date range is passed by ref, so every later cursor uses whatever this call
			// leaves in FecDesde and FecHasta. The six temporaries are zeroed or emptied first and
			// ignored afterwards.
			new GeneXus.Programs.psincronizamarcashorario(context ).execute( ref  AV34FecDesde, ref  AV35FecHasta, ref  GXt_int1, ref  GXt_int2, ref  GXt_char3, ref  GXt_char4, ref  GXt_char5, ref  GXt_char6) ;
			GXt_char7 = "VisPMovMar";
			GXt_char8 = "Repetir";
			GXt_int9 = 0;
			// Fetches the value stored under "VisPMovMar"/"Repetir" into RepiteNombres. A value of
			// 0 makes S111 write the turno and employee once per group; any other value repeats
			// them on every line.
			new GeneXus.Programs.pparln40(context ).execute( ref  GXt_char7, ref  GXt_char8, ref  GXt_int9, ref  AV56RepiteNombres) ;
			GXt_char10 = "VisPMovMar";
			GXt_char11 = "AvErrLinea";
			GXt_int12 = 0;
			// Same lookup for "AvErrLinea" into AvisosErroresMismaLinea. A value of 1 packs all
			// error and warning texts of a day into one cell; otherwise each text gets its own
			// row.
			new GeneXus.Programs.pparln40(context ).execute( ref  GXt_char10, ref  GXt_char11, ref  GXt_int12, ref  AV71AvisosErroresMismaLinea) ;
			// Server time is read once, so every date and time part of the file name comes from
			// the same instant.
			AV58sn = DateTimeUtil.ServerNow( context, pr_default);
			GXt_char11 = AV28archivo;
			new GeneXus.Programs.getpathapplication(context ).execute( out  GXt_char11) ;
			// The name is the application path + "\tmp\Vista_previa_de_movimientos_de_marcas_" +
			// Funid + "_" + year + two-digit month, day, hour, minute and second + ".xlsx". For
			// example, Funid 12 in month 3 at second 7 gives "..._12_YYYY03DDhhmm07.xlsx"; PadL
			// keeps each part at two digits. Two runs for the same Funid in the same second
			// produce the same name.
			AV28archivo = GXt_char11+"\\tmp\\Vista_previa_de_movimientos_de_marcas_"+StringUtil.Trim( StringUtil.Str( (decimal)(AV27SdtGlobal.gxTpr_Funid), 9, 0))+"_"+StringUtil.Trim( StringUtil.Str( (decimal)(DateTimeUtil.Year( AV58sn)), 10, 0))+StringUtil.PadL( StringUtil.Trim( StringUtil.Str( (decimal)(DateTimeUtil.Month( AV58sn)), 10, 0)), 2, "0")+StringUtil.PadL( StringUtil.Trim( StringUtil.Str( (decimal)(DateTimeUtil.Day( AV58sn)), 10, 0)), 2, "0")+StringUtil.PadL( StringUtil.Trim( StringUtil.Str( (decimal)(DateTimeUtil.Hour( AV58sn)), 10, 0)), 2, "0")+StringUtil.PadL( StringUtil.Trim( StringUtil.Str( (decimal)(DateTimeUtil.Minute( AV58sn)), 10, 0)), 2, "0")+StringUtil.PadL( StringUtil.Trim( StringUtil.Str( (decimal)(DateTimeUtil.Second( AV58sn)), 10, 0)), 2, "0")+".xlsx";
			// All later cell writes go to the workbook opened here and are persisted by Save at
			// the end.
			AV33ExcelDocument.Open(AV28archivo);
			// Sets two flags for the date range. hayMarcasPartidas = 1 adds Ent 2/Sal 2 columns
			// for the marks, and hayHorarioPartido = 1 adds them for the schedule; each flag
			// shifts every column to its right by two.
			new GeneXus.Programs.pprefpartidos(context ).execute(  0,  0,  AV34FecDesde,  AV35FecHasta, out  AV66hayMarcasPartidas, out  AV65hayHorarioPartido) ;
			Gx_msg = "Filtros:     Desde "+context.localUtil.DToC( AV34FecDesde, 2, "/")+" hasta "+context.localUtil.DToC( AV35FecHasta, 2, "/")+" ";
			// The turno part is added only when at least one bound is non-empty, and an empty
			// upper bound reads "hasta final". For example, Desde "A" with Hasta "" appends ",
			// Turno: Desde A hasta final, ".
			if ( ! ( (StringUtil.StrCmp(AV38GHIdDesde, "")==0) && (StringUtil.StrCmp(AV39GHIdHasta, "")==0) ) )
			{
				Gx_msg = Gx_msg+",Turno: Desde "+StringUtil.Trim( AV38GHIdDesde);
				if ( StringUtil.StrCmp(AV39GHIdHasta, "") == 0 )
				{
					Gx_msg = Gx_msg+" hasta final, ";
				}
				else
				{
					Gx_msg = Gx_msg+" hasta "+StringUtil.Trim( AV39GHIdHasta)+" ";
				}
			}
			// The filter text goes in row 2, column 1. Row 1 is filled only at the end, once it is
			// known whether errors occurred.
			AV33ExcelDocument.get_Cells(2, 1, 1, 1).Bold = 1;
			AV33ExcelDocument.get_Cells(2, 1, 1, 1).Text = Gx_msg;
			// Row 4 holds the group headings and row 5 the per-column headings, so the first data
			// line lands on row 6.
			AV36fila = 4;
			AV33ExcelDocument.get_Cells((int)(AV36fila), 1, 1, 1).Bold = 1;
			AV33ExcelDocument.get_Cells((int)(AV36fila), 1, 1, 1).Text = "TURNO";
			AV33ExcelDocument.get_Cells((int)(AV36fila), 2, 1, 1).Bold = 1;
			AV33ExcelDocument.get_Cells((int)(AV36fila), 2, 1, 1).Text = "FUNCIONARIO";
			AV33ExcelDocument.get_Cells((int)(AV36fila), 4, 1, 1).Bold = 1;
			AV33ExcelDocument.get_Cells((int)(AV36fila), 4, 1, 1).Text = "FECHA";
			AV33ExcelDocument.get_Cells((int)(AV36fila), 6, 1, 1).Bold = 1;
			AV33ExcelDocument.get_Cells((int)(AV36fila), 6, 1, 1).Text = "MARCAS";
			// HORARIO goes in column 11 when split marks exist, otherwise in column 10.
			if ( AV66hayMarcasPartidas == 1 )
			{
				AV33ExcelDocument.get_Cells((int)(AV36fila), 11, 1, 1).Bold = 1;
				AV33ExcelDocument.get_Cells((int)(AV36fila), 11, 1, 1).Text = "HORARIO";
			}
			else
			{
				AV33ExcelDocument.get_Cells((int)(AV36fila), 10, 1, 1).Bold = 1;
				AV33ExcelDocument.get_Cells((int)(AV36fila), 10, 1, 1).Text = "HORARIO";
			}
			// Column trace with no split marks and no split schedule: Ent 1 = 7, Sal 1 = 8, Marcas
			// = 9, column 10 left for the schedule description, Ent 1 = 11, Sal 1 = 12, H.E. = 13,
			// concepts from 14 on. Each split flag inserts two columns after its own Sal 1.
			AV36fila = 5;
			AV31columna = 7;
			AV33ExcelDocument.get_Cells((int)(AV36fila), (int)(AV31columna), 1, 1).Bold = 1;
			AV33ExcelDocument.get_Cells((int)(AV36fila), (int)(AV31columna), 1, 1).Text = "Ent 1";
			AV31columna = (long)(AV31columna+1);
			AV33ExcelDocument.get_Cells((int)(AV36fila), (int)(AV31columna), 1, 1).Bold = 1;
			AV33ExcelDocument.get_Cells((int)(AV36fila), (int)(AV31columna), 1, 1).Text = "Sal 1";
			if ( AV66hayMarcasPartidas == 1 )
			{
				AV31columna = (long)(AV31columna+1);
				AV33ExcelDocument.get_Cells((int)(AV36fila), (int)(AV31columna), 1, 1).Bold = 1;
				AV33ExcelDocument.get_Cells((int)(AV36fila), (int)(AV31columna), 1, 1).Text = "Ent 2";
				AV31columna = (long)(AV31columna+1);
				AV33ExcelDocument.get_Cells((int)(AV36fila), (int)(AV31columna), 1, 1).Bold = 1;
				AV33ExcelDocument.get_Cells((int)(AV36fila), (int)(AV31columna), 1, 1).Text = "Sal 2";
			}
			AV31columna = (long)(AV31columna+1);
			AV33ExcelDocument.get_Cells((int)(AV36fila), (int)(AV31columna), 1, 1).Bold = 1;
			AV33ExcelDocument.get_Cells((int)(AV36fila), (int)(AV31columna), 1, 1).Text = "Marcas";
			// Skips one column, because S125 writes the schedule description there.
			AV31columna = (long)(AV31columna+2);
			AV33ExcelDocument.get_Cells((int)(AV36fila), (int)(AV31columna), 1, 1).Bold = 1;
			AV33ExcelDocument.get_Cells((int)(AV36fila), (int)(AV31columna), 1, 1).Text = "Ent 1";
			AV31columna = (long)(AV31columna+1);
			AV33ExcelDocument.get_Cells((int)(AV36fila), (int)(AV31columna), 1, 1).Bold = 1;
			AV33ExcelDocument.get_Cells((int)(AV36fila), (int)(AV31columna), 1, 1).Text = "Sal 1";
			if ( AV65hayHorarioPartido == 1 )
			{
				AV31columna = (long)(AV31columna+1);
				AV33ExcelDocument.get_Cells((int)(AV36fila), (int)(AV31columna), 1, 1).Bold = 1;
				AV33ExcelDocument.get_Cells((int)(AV36fila), (int)(AV31columna), 1, 1).Text = "Ent 2";
				AV31columna = (long)(AV31columna+1);
				AV33ExcelDocument.get_Cells((int)(AV36fila), (int)(AV31columna), 1, 1).Bold = 1;
				AV33ExcelDocument.get_Cells((int)(AV36fila), (int)(AV31columna), 1, 1).Text = "Sal 2";
			}
			AV31columna = (long)(AV31columna+1);
			AV33ExcelDocument.get_Cells((int)(AV36fila), (int)(AV31columna), 1, 1).Bold = 1;
			AV33ExcelDocument.get_Cells((int)(AV36fila), (int)(AV31columna), 1, 1).Text = "H.E.";
			// Writes one heading per concept slot 1..i, in the same order S135 later writes the
			// values. With i = 0, no concept headings are written.
			AV63x = 1;
			while ( AV63x <= AV45i )
			{
				// x is 1-based and the array is 0-based, hence the x-1 index.
				new GeneXus.Programs.pgetcondesc(context ).execute(  AV62VecConHorMarcas[AV63x-1], ref  AV8ConDesc) ;
				AV31columna = (long)(AV31columna+1);
				AV33ExcelDocument.get_Cells((int)(AV36fila), (int)(AV31columna), 1, 1).Bold = 1;
				AV33ExcelDocument.get_Cells((int)(AV36fila), (int)(AV31columna), 1, 1).Text = AV8ConDesc;
				AV63x = (short)(AV63x+1);
			}
			// Per-run accumulators: PlanillaconErrores becomes "S" once any listed day has an
			// error, and S135 adds to the two counters.
			AV54PlanillaconErrores = "";
			AV67erroresTot = 0;
			AV68avisosTot = 0;
			/* Using cursor P003F2 */
			pr_default.execute(0, new Object[] {AV27SdtGlobal.gxTpr_Funid, AV73FunAId});
			while ( (pr_default.getStatus(0) != 101) )
			{
				A1291SupFunAId = P003F2_A1291SupFunAId[0];
				A1290SupFunId = P003F2_A1290SupFunId[0];
				A1292SupA = P003F2_A1292SupA[0];
				// Resetting llave makes the first line written for this supervisor row add one
				// extra row increment, which leaves a blank row before each group.
				AV47llave = 0;
				AV74GHIdSupervi = A1292SupA;
				S111 ();
				if (returnInSub) 
				{
					pr_default.close(0);
					cleanup();
					if (true) return;
				}
				pr_default.readNext(0);
			}
			pr_default.close(0);
			// Colour 3 is the same code S135 uses for error cells, so the title in row 1 is marked
			// the same way when any day had an error.
			if ( StringUtil.StrCmp(AV54PlanillaconErrores, "S") == 0 )
			{
				AV33ExcelDocument.get_Cells(1, 1, 1, 1).Color = 3;
				Gx_msg = "Movimientos generados a partir de marcas CON ERRORES. Ordenado por Turno, Apellido y Nombre";
			}
			else
			{
				Gx_msg = "Movimientos generados a partir de marcas. Ordenado por Turno, Apellido y Nombre";
			}
			AV33ExcelDocument.get_Cells(1, 1, 1, 1).Bold = 1;
			AV33ExcelDocument.get_Cells(1, 1, 1, 1).Text = Gx_msg;
			// The summary goes one row below the last used row, in the column last set by the
			// final data line, or by the header row if no day was listed.
			AV36fila = (long)(AV36fila+1);
			// Both counts are formatted with Str at width 6 and then trimmed.
			AV33ExcelDocument.get_Cells((int)(AV36fila), (int)(AV31columna), 1, 1).Text = "Errores: "+StringUtil.Trim( StringUtil.Str( AV67erroresTot, 6, 0))+". Avisos: "+StringUtil.Trim( StringUtil.Str( AV68avisosTot, 6, 0))+".";
			// Save must come before Close. cleanup then closes the connections, but only for a
			// standalone instance.
			AV33ExcelDocument.Save();
			AV33ExcelDocument.Close();
			cleanup();
		}

		/// <summary>
		/// Handles one supervisor row. It lists the employees whose GHId equals SupA, reads each
		/// one's details, and walks their marks in the range, writing one sheet line per day that
		/// passes the location filter and the error filter. It depends on fila, columna and llave
		/// set by executePrivate, and on S125 and S135 running in that order.
		/// </summary>
		protected void S111( )
		{
			/* 'CICLO FUNCIONARIOS' Routine */
			returnInSub = false;
			/* Using cursor P003F3 */
			pr_default.execute(1, new Object[] {AV74GHIdSupervi});
			// Cursors 2 and 3 are nested inside cursor 1, and each is closed before readNext(1) so
			// it can be executed again for the next employee.
			while ( (pr_default.getStatus(1) != 101) )
			{
				A395GHId = P003F3_A395GHId[0];
				n395GHId = P003F3_n395GHId[0];
				A84FunApeNom = P003F3_A84FunApeNom[0];
				A81FunId = P003F3_A81FunId[0];
				AV11FunId = A81FunId;
				// These are cleared per employee, so an employee with no P003F4 row shows an empty
				// name and turno instead of the previous employee's values.
				AV12FunMenJor = "";
				AV10FunApeNom = "";
				AV14GHId = "";
				/* Using cursor P003F4 */
				pr_default.execute(2, new Object[] {A81FunId});
				while ( (pr_default.getStatus(2) != 101) )
				{
					A122FunMenJor = P003F4_A122FunMenJor[0];
					n122FunMenJor = P003F4_n122FunMenJor[0];
					A82FunAL = P003F4_A82FunAL[0];
					A147FunFecReco = P003F4_A147FunFecReco[0];
					n147FunFecReco = P003F4_n147FunFecReco[0];
					A151FunFecBaja = P003F4_A151FunFecBaja[0];
					n151FunFecBaja = P003F4_n151FunFecBaja[0];
					AV12FunMenJor = A122FunMenJor;
					AV10FunApeNom = A84FunApeNom;
					AV14GHId = A395GHId;
					AV9FunAl = A82FunAL;
					if ( DateTime.MinValue == A151FunFecBaja )
					{
						/* Exit For each command. Update data (if necessary), close cursors & exit. */
						if (true) break;
					}
					pr_default.readNext(2);
				}
				pr_default.close(2);
				// Resetting llave1 writes the employee id and name only on this employee's first
				// listed day, when RepiteNombres is 0.
				AV48llave1 = 0;
				/* Using cursor P003F5 */
				pr_default.execute(3, new Object[] {A81FunId, AV34FecDesde, AV35FecHasta});
				while ( (pr_default.getStatus(3) != 101) )
				{
					A780MarFecha = P003F5_A780MarFecha[0];
					A1107MarNroJorn = P003F5_A1107MarNroJorn[0];
					A781MarHIng1 = P003F5_A781MarHIng1[0];
					A782MarHSal1 = P003F5_A782MarHSal1[0];
					A783MarHIng2 = P003F5_A783MarHIng2[0];
					A784MarHSal2 = P003F5_A784MarHSal2[0];
					A1120MMarcas = P003F5_A1120MMarcas[0];
					AV18MarFecha = A780MarFecha;
					// Location filter on the TraIdDesde..TraIdHasta range; the day is listed only
					// when LugarOk comes back as 1.
					new GeneXus.Programs.pfiltraid(context ).execute(  AV11FunId,  AV60TraIdDesde,  AV61TraIdHasta, out  AV49LugarOk) ;
					if ( AV49LugarOk == 1 )
					{
						// The schedule times are zeroed and HayHorario is set to "N" before the
						// schedule read.
						AV26SDTCronograma.gxTpr_Hmhing1 = 0;
						AV26SDTCronograma.gxTpr_Hmhsal1 = 0;
						AV26SDTCronograma.gxTpr_Hmhing2 = 0;
						AV26SDTCronograma.gxTpr_Hmhsal2 = 0;
						AV40HayHorario = "N";
						AV23MarNroJornada = A1107MarNroJorn;
						// Reads the schedule for this employee, date and jornada number.
						// HayHorario "S" is what lets S135 write the concept columns.
						new GeneXus.Programs.pleecronograma(context ).execute(  AV11FunId,  "",  AV18MarFecha,  0,  AV23MarNroJornada, out  AV26SDTCronograma, out  AV40HayHorario) ;
						AV19MarHIng1 = A781MarHIng1;
						AV21MarHSal1 = A782MarHSal1;
						AV20MarHIng2 = A783MarHIng2;
						AV22MarHSal2 = A784MarHSal2;
						AV69MMarcas = A1120MMarcas;
						// Computes the day's hours from the four marks and the schedule. Its error
						// and warning lists drive the filter below and the texts written by S135.
						new GeneXus.Programs.pcalcho1(context ).execute(  AV11FunId,  AV18MarFecha,  AV23MarNroJornada,  AV19MarHIng1,  AV20MarHIng2,  AV21MarHSal1,  AV22MarHSal2,  AV26SDTCronograma, out  AV25sdtCalculoHoras) ;
						// A day is skipped only when MuestraLineasError is nonzero and the day has
						// no warnings and no errors; with 0, every day is listed. For example,
						// flag 1 with 0 errors and 2 warnings still lists the day.
						if ( ! ( ( AV70MuestraLineasError != 0 ) && ( AV25sdtCalculoHoras.gxTpr_Avisos.Count <= 0 ) && ! ( AV25sdtCalculoHoras.gxTpr_Errores.Count > 0 ) ) )
						{
							// With RepiteNombres 0, the turno description goes on the group's
							// first line and the id and name on the employee's first line; later
							// lines leave columns 1 to 3 blank.
							if ( AV56RepiteNombres == 0 )
							{
								if ( AV47llave == 0 )
								{
									// This is the extra increment per supervisor group described
									// at the llave reset.
									AV36fila = (long)(AV36fila+1);
									new GeneXus.Programs.pgetdesturno(context ).execute( ref  AV14GHId, ref  AV13GHDesc) ;
									AV33ExcelDocument.get_Cells((int)(AV36fila), 1, 1, 1).Text = AV13GHDesc;
									AV47llave = 1;
								}
								if ( AV48llave1 == 0 )
								{
									AV33ExcelDocument.get_Cells((int)(AV36fila), 2, 1, 1).Number = AV11FunId;
									AV33ExcelDocument.get_Cells((int)(AV36fila), 3, 1, 1).Text = AV10FunApeNom;
									AV48llave1 = 1;
								}
							}
							else
							{
								if ( AV47llave == 0 )
								{
									AV36fila = (long)(AV36fila+1);
									AV47llave = 1;
								}
								// In repeat mode, every listed line gets the turno description, id
								// and name again.
								new GeneXus.Programs.pgetdesturno(context ).execute( ref  AV14GHId, ref  AV13GHDesc) ;
								AV33ExcelDocument.get_Cells((int)(AV36fila), 1, 1, 1).Text = AV13GHDesc;
								AV33ExcelDocument.get_Cells((int)(AV36fila), 2, 1, 1).Number = AV11FunId;
								AV33ExcelDocument.get_Cells((int)(AV36fila), 3, 1, 1).Text = AV10FunApeNom;
							}
							// Column 4 gets the date with its time reset, formatted by
							// SetDateFormat; column 5 gets the first three letters of the Spanish
							// day name.
							GXt_dtime13 = DateTimeUtil.ResetTime( A780MarFecha);
							AV33ExcelDocument.SetDateFormat(context, 8, 5, 0, 3, "/", ":", " ");
							AV33ExcelDocument.get_Cells((int)(AV36fila), 4, 1, 1).Date = GXt_dtime13;
							AV17MarDiaSemana = StringUtil.Substring( DateTimeUtil.CDow( A780MarFecha, "spa"), 1, 3);
							AV33ExcelDocument.get_Cells((int)(AV36fila), 5, 1, 1).Text = AV17MarDiaSemana;
							// S125 fills the marks and schedule columns, and S135 continues from
							// the columna value S125 leaves.
							S125 ();
							if (returnInSub) 
							{
								pr_default.close(3);
								returnInSub = true;
								if (true) return;
							}
							// Schedule id used by S135's HorMarcas lookup.
							AV16HMId = AV26SDTCronograma.gxTpr_Hmid;
							S135 ();
							if (returnInSub) 
							{
								pr_default.close(3);
								returnInSub = true;
								if (true) return;
							}
							// Moves to the next row. If S135 wrote separate error or warning rows,
							// fila is already past them, so the next day goes below them.
							AV36fila = (long)(AV36fila+1);
						}
					}
					pr_default.readNext(3);
				}
				pr_default.close(3);
				pr_default.readNext(1);
			}
			pr_default.close(1);
		}

		/// <summary>
		/// Writes the day row from column 7 on: the marks in colour 10, the mark text, the schedule
		/// description, and the schedule times and authorized extra hours in colour 5. A zero value
		/// leaves its cell empty but still advances the column, so the values stay under their
		/// headings. It leaves columna on the H.E. column.
		/// </summary>
		protected void S125( )
		{
			/* 'CALCULAR MARCAS' Routine */
			returnInSub = false;
			// Hmid goes through a temporary because it is passed by ref; the lookup may rewrite
			// it, and the result is stored back into the schedule.
			GXt_int12 = AV26SDTCronograma.gxTpr_Hmid;
			new GeneXus.Programs.pgetdeshorario(context ).execute( ref  GXt_int12, ref  AV15HMDesc) ;
			AV26SDTCronograma.gxTpr_Hmid = GXt_int12;
			// Trace with no splits: marks at 7 and 8, mark text at 9, description at 10, schedule
			// at 11 and 12, H.E. at 13.
			AV31columna = 7;
			AV30color = 10;
			if ( AV19MarHIng1 != Convert.ToDecimal( 0 ) )
			{
				AV33ExcelDocument.get_Cells((int)(AV36fila), (int)(AV31columna), 1, 1).Color = (int)(AV30color);
				AV33ExcelDocument.get_Cells((int)(AV36fila), (int)(AV31columna), 1, 1).Number = (double)(AV19MarHIng1);
			}
			AV31columna = (long)(AV31columna+1);
			if ( AV21MarHSal1 != Convert.ToDecimal( 0 ) )
			{
				AV33ExcelDocument.get_Cells((int)(AV36fila), (int)(AV31columna), 1, 1).Color = (int)(AV30color);
				AV33ExcelDocument.get_Cells((int)(AV36fila), (int)(AV31columna), 1, 1).Number = (double)(AV21MarHSal1);
			}
			// The second mark pair gets columns only when the range has split marks, matching the
			// header row.
			if ( AV66hayMarcasPartidas == 1 )
			{
				AV31columna = (long)(AV31columna+1);
				if ( AV20MarHIng2 != Convert.ToDecimal( 0 ) )
				{
					AV33ExcelDocument.get_Cells((int)(AV36fila), (int)(AV31columna), 1, 1).Color = (int)(AV30color);
					AV33ExcelDocument.get_Cells((int)(AV36fila), (int)(AV31columna), 1, 1).Number = (double)(AV20MarHIng2);
				}
				AV31columna = (long)(AV31columna+1);
				if ( AV22MarHSal2 != Convert.ToDecimal( 0 ) )
				{
					AV33ExcelDocument.get_Cells((int)(AV36fila), (int)(AV31columna), 1, 1).Color = (int)(AV30color);
					AV33ExcelDocument.get_Cells((int)(AV36fila), (int)(AV31columna), 1, 1).Number = (double)(AV22MarHSal2);
				}
			}
			AV31columna = (long)(AV31columna+1);
			if ( StringUtil.StrCmp(AV69MMarcas, "") != 0 )
			{
				AV33ExcelDocument.get_Cells((int)(AV36fila), (int)(AV31columna), 1, 1).Color = (int)(AV30color);
				AV33ExcelDocument.get_Cells((int)(AV36fila), (int)(AV31columna), 1, 1).Text = AV69MMarcas;
			}
			// Everything from the schedule description on uses colour 5.
			AV30color = 5;
			AV31columna = (long)(AV31columna+1);
			AV33ExcelDocument.get_Cells((int)(AV36fila), (int)(AV31columna), 1, 1).Color = (int)(AV30color);
			AV33ExcelDocument.get_Cells((int)(AV36fila), (int)(AV31columna), 1, 1).Text = AV15HMDesc;
			AV31columna = (long)(AV31columna+1);
			if ( AV26SDTCronograma.gxTpr_Hmhing1 != Convert.ToDecimal( 0 ) )
			{
				AV33ExcelDocument.get_Cells((int)(AV36fila), (int)(AV31columna), 1, 1).Color = (int)(AV30color);
				AV33ExcelDocument.get_Cells((int)(AV36fila), (int)(AV31columna), 1, 1).Number = (double)(AV26SDTCronograma.gxTpr_Hmhing1);
			}
			AV31columna = (long)(AV31columna+1);
			if ( AV26SDTCronograma.gxTpr_Hmhsal1 != Convert.ToDecimal( 0 ) )
			{
				AV33ExcelDocument.get_Cells((int)(AV36fila), (int)(AV31columna), 1, 1).Color = (int)(AV30color);
				AV33ExcelDocument.get_Cells((int)(AV36fila), (int)(AV31columna), 1, 1).Number = (double)(AV26SDTCronograma.gxTpr_Hmhsal1);
			}
			// The schedule uses two extra columns only when some split schedule exists in the
			// range, as its header does.
			if ( AV65hayHorarioPartido == 1 )
			{
				AV31columna = (long)(AV31columna+1);
				if ( AV26SDTCronograma.gxTpr_Hmhing2 != Convert.ToDecimal( 0 ) )
				{
					AV33ExcelDocument.get_Cells((int)(AV36fila), (int)(AV31columna), 1, 1).Color = (int)(AV30color);
					AV33ExcelDocument.get_Cells((int)(AV36fila), (int)(AV31columna), 1, 1).Number = (double)(AV26SDTCronograma.gxTpr_Hmhing2);
				}
				AV31columna = (long)(AV31columna+1);
				if ( AV26SDTCronograma.gxTpr_Hmhsal2 != Convert.ToDecimal( 0 ) )
				{
					AV33ExcelDocument.get_Cells((int)(AV36fila), (int)(AV31columna), 1, 1).Color = (int)(AV30color);
					AV33ExcelDocument.get_Cells((int)(AV36fila), (int)(AV31columna), 1, 1).Number = (double)(AV26SDTCronograma.gxTpr_Hmhsal2);
				}
			}
			AV31columna = (long)(AV31columna+1);
			if ( AV26SDTCronograma.gxTpr_Hmhsextrasaut != Convert.ToDecimal( 0 ) )
			{
				AV33ExcelDocument.get_Cells((int)(AV36fila), (int)(AV31columna), 1, 1).Color = (int)(AV30color);
				AV33ExcelDocument.get_Cells((int)(AV36fila), (int)(AV31columna), 1, 1).Number = (double)(AV26SDTCronograma.gxTpr_Hmhsextrasaut);
			}
		}

		/// <summary>
		/// Writes the concept values for the day row after the H.E. column, then the error and
		/// warning texts, and adds the day's counts to the run totals. Concept values follow the
		/// order of the slots in VecConHorMarcas, so they line up with the concept headings.
		/// </summary>
		protected void S135( )
		{
			/* 'ASIGNAR HORAS' Routine */
			returnInSub = false;
			// Without a schedule, no concept columns are written, and the error column follows
			// directly after H.E.
			if ( StringUtil.StrCmp(AV40HayHorario, "S") == 0 )
			{
				/* Using cursor P003F6 */
				pr_default.execute(4, new Object[] {AV16HMId});
				while ( (pr_default.getStatus(4) != 101) )
				{
					A385HMId = P003F6_A385HMId[0];
					A629HMFormula = P003F6_A629HMFormula[0];
					A642HMConHNor = P003F6_A642HMConHNor[0];
					n642HMConHNor = P003F6_n642HMConHNor[0];
					A644HMConHExtr = P003F6_A644HMConHExtr[0];
					n644HMConHExtr = P003F6_n644HMConHExtr[0];
					A646HMConHNoc = P003F6_A646HMConHNoc[0];
					n646HMConHNoc = P003F6_n646HMConHNoc[0];
					A648HMConHENoc = P003F6_A648HMConHENoc[0];
					n648HMConHENoc = P003F6_n648HMConHENoc[0];
					A650HMConJorna = P003F6_A650HMConJorna[0];
					n650HMConJorna = P003F6_n650HMConJorna[0];
					A652HMConDiaFa = P003F6_A652HMConDiaFa[0];
					n652HMConDiaFa = P003F6_n652HMConDiaFa[0];
					A654HMConHsFal = P003F6_A654HMConHsFal[0];
					n654HMConHsFal = P003F6_n654HMConHsFal[0];
					A656HMConCLT = P003F6_A656HMConCLT[0];
					n656HMConCLT = P003F6_n656HMConCLT[0];
					A658HMConMLT = P003F6_A658HMConMLT[0];
					n658HMConMLT = P003F6_n658HMConMLT[0];
					// Only formula 1 writes concept values; any other formula skips straight to
					// the error texts.
					if ( A629HMFormula == 1 )
					{
						AV63x = 1;
						// i is the next free slot of VecConHorMarcas (concepts + 1), so this loop
						// visits every concept; the header loop also covers the empty slot i.
						while ( AV63x <= AV45i-1 )
						{
							AV32Encontro = 0;
							// Each of the nine concept fields is compared with the current slot. A
							// match advances the column by one and writes the value only when it
							// is nonzero. A slot that matches no field advances nothing, and a
							// slot matched by two fields advances twice.
							if ( ( A642HMConHNor != 0 ) && ( AV62VecConHorMarcas[AV63x-1] == A642HMConHNor ) )
							{
								AV32Encontro = 1;
								AV31columna = (long)(AV31columna+1);
								if ( AV25sdtCalculoHoras.gxTpr_Marhsnormales != Convert.ToDecimal( 0 ) )
								{
									AV33ExcelDocument.get_Cells((int)(AV36fila), (int)(AV31columna), 1, 1).Number = (double)(AV25sdtCalculoHoras.gxTpr_Marhsnormales);
								}
							}
							if ( ( A644HMConHExtr != 0 ) && ( AV62VecConHorMarcas[AV63x-1] == A644HMConHExtr ) )
							{
								AV32Encontro = 1;
								AV31columna = (long)(AV31columna+1);
								if ( AV25sdtCalculoHoras.gxTpr_Marhsextras != Convert.ToDecimal( 0 ) )
								{
									AV33ExcelDocument.get_Cells((int)(AV36fila), (int)(AV31columna), 1, 1).Number = (double)(AV25sdtCalculoHoras.gxTpr_Marhsextras);
								}
							}
							if ( ( A646HMConHNoc != 0 ) && ( AV62VecConHorMarcas[AV63x-1] == A646HMConHNoc ) )
							{
								AV32Encontro = 1;
								AV31columna = (long)(AV31columna+1);
								if ( AV25sdtCalculoHoras.gxTpr_Marhsnocturnas != Convert.ToDecimal( 0 ) )
								{
									AV33ExcelDocument.get_Cells((int)(AV36fila), (int)(AV31columna), 1, 1).Number = (double)(AV25sdtCalculoHoras.gxTpr_Marhsnocturnas);
								}
							}
							if ( ( A648HMConHENoc != 0 ) && ( AV62VecConHorMarcas[AV63x-1] == A648HMConHENoc ) )
							{
								AV32Encontro = 1;
								AV31columna = (long)(AV31columna+1);
								if ( AV25sdtCalculoHoras.gxTpr_Marhsextnocturnas != Convert.ToDecimal( 0 ) )
								{
									AV33ExcelDocument.get_Cells((int)(AV36fila), (int)(AV31columna), 1, 1).Number = (double)(AV25sdtCalculoHoras.gxTpr_Marhsextnocturnas);
								}
							}
							if ( ( A650HMConJorna != 0 ) && ( AV62VecConHorMarcas[AV63x-1] == A650HMConJorna ) )
							{
								AV32Encontro = 1;
								AV31columna = (long)(AV31columna+1);
								if ( AV25sdtCalculoHoras.gxTpr_Marjornaltra != 0 )
								{
									AV33ExcelDocument.get_Cells((int)(AV36fila), (int)(AV31columna), 1, 1).Number = (double)(AV25sdtCalculoHoras.gxTpr_Marjornaltra);
								}
							}
							// The missing-hours field is checked only when the slot is not the
							// missed-day concept.
							if ( ( A652HMConDiaFa != 0 ) && ( AV62VecConHorMarcas[AV63x-1] == A652HMConDiaFa ) )
							{
								AV32Encontro = 1;
								AV31columna = (long)(AV31columna+1);
								if ( AV25sdtCalculoHoras.gxTpr_Mardiafaltado != 0 )
								{
									AV33ExcelDocument.get_Cells((int)(AV36fila), (int)(AV31columna), 1, 1).Number = (double)(AV25sdtCalculoHoras.gxTpr_Mardiafaltado);
								}
							}
							else
							{
								if ( ( A654HMConHsFal != 0 ) && ( AV62VecConHorMarcas[AV63x-1] == A654HMConHsFal ) )
								{
									AV32Encontro = 1;
									AV31columna = (long)(AV31columna+1);
									if ( AV25sdtCalculoHoras.gxTpr_Marhsfaltadas != Convert.ToDecimal( 0 ) )
									{
										AV33ExcelDocument.get_Cells((int)(AV36fila), (int)(AV31columna), 1, 1).Number = (double)(AV25sdtCalculoHoras.gxTpr_Marhsfaltadas);
									}
								}
							}
							if ( ( A656HMConCLT != 0 ) && ( AV62VecConHorMarcas[AV63x-1] == A656HMConCLT ) )
							{
								AV32Encontro = 1;
								AV31columna = (long)(AV31columna+1);
								if ( AV25sdtCalculoHoras.gxTpr_Marcntlt != 0 )
								{
									AV33ExcelDocument.get_Cells((int)(AV36fila), (int)(AV31columna), 1, 1).Number = (double)(AV25sdtCalculoHoras.gxTpr_Marcntlt);
								}
							}
							if ( ( A658HMConMLT != 0 ) && ( AV62VecConHorMarcas[AV63x-1] == A658HMConMLT ) )
							{
								AV32Encontro = 1;
								AV31columna = (long)(AV31columna+1);
								if ( AV25sdtCalculoHoras.gxTpr_Marminlt != Convert.ToDecimal( 0 ) )
								{
									AV33ExcelDocument.get_Cells((int)(AV36fila), (int)(AV31columna), 1, 1).Number = (double)(AV25sdtCalculoHoras.gxTpr_Marminlt);
								}
							}
							AV63x = (short)(AV63x+1);
						}
					}
					/* Exiting from a For First loop. */
					if (true) break;
				}
				pr_default.close(4);
			}
			/* Comienzo Errores */
			AV37filaOri = AV36fila;
			// On the first error, columns 7 through i+15 of the day row are coloured; for example,
			// i = 4 colours columns 7 to 19.
			AV29cantCols = (short)(AV45i+15);
			AV55primerError = "";
			// Error and warning texts go one column to the right of the last column written for
			// the day.
			AV31columna = (long)(AV31columna+1);
			AV72linError = "";
			AV63x = 1;
			while ( AV63x <= AV25sdtCalculoHoras.gxTpr_Errores.Count )
			{
				// Only the first error colours the day row and sets the report-wide errors flag.
				if ( StringUtil.StrCmp(AV55primerError, "") == 0 )
				{
					AV46j = 7;
					while ( AV46j <= AV29cantCols )
					{
						AV33ExcelDocument.get_Cells((int)(AV37filaOri), (int)(AV46j), 1, 1).Color = 3;
						AV46j = (short)(AV46j+1);
					}
					AV55primerError = "N";
					AV54PlanillaconErrores = "S";
				}
				// In per-line mode, each error goes on its own new row in red; warnings below get
				// their own rows without colour.
				if ( AV71AvisosErroresMismaLinea != 1 )
				{
					AV36fila = (long)(AV36fila+1);
					AV33ExcelDocument.get_Cells((int)(AV36fila), (int)(AV31columna), 1, 1).Color = 3;
					AV33ExcelDocument.get_Cells((int)(AV36fila), (int)(AV31columna), 1, 1).Text = AV25sdtCalculoHoras.gxTpr_Errores.GetString((int)(AV63x));
				}
				else
				{
					// In same-line mode, texts are only collected here, each followed by ", ".
					AV72linError = AV72linError+AV25sdtCalculoHoras.gxTpr_Errores.GetString((int)(AV63x))+", ";
				}
				AV63x = (short)(AV63x+1);
			}
			/* Comienzo Avisos */
			AV63x = 1;
			while ( AV63x <= AV25sdtCalculoHoras.gxTpr_Avisos.Count )
			{
				if ( AV71AvisosErroresMismaLinea != 1 )
				{
					AV36fila = (long)(AV36fila+1);
					AV33ExcelDocument.get_Cells((int)(AV36fila), (int)(AV31columna), 1, 1).Text = AV25sdtCalculoHoras.gxTpr_Avisos.GetString((int)(AV63x));
				}
				else
				{
					AV72linError = AV72linError+AV25sdtCalculoHoras.gxTpr_Avisos.GetString((int)(AV63x))+", ";
				}
				AV63x = (short)(AV63x+1);
			}
			// In same-line mode, the cell is on the day row itself, since fila was not advanced,
			// and is red when any error exists. Substring(1, Len-1) drops the last character: "E1,
			// A1, " (length 8) becomes "E1, A1,".
			if ( AV71AvisosErroresMismaLinea == 1 )
			{
				if ( AV25sdtCalculoHoras.gxTpr_Errores.Count > 0 )
				{
					AV33ExcelDocument.get_Cells((int)(AV36fila), (int)(AV31columna), 1, 1).Color = 3;
				}
				AV33ExcelDocument.get_Cells((int)(AV36fila), (int)(AV31columna), 1, 1).Text = StringUtil.Substring( AV72linError, 1, StringUtil.Len( AV72linError)-1);
			}
			// Totals for the whole run, printed in the closing summary line.
			AV67erroresTot = (int)(AV67erroresTot+AV25sdtCalculoHoras.gxTpr_Errores.Count);
			AV68avisosTot = (int)(AV68avisosTot+AV25sdtCalculoHoras.gxTpr_Avisos.Count);
		}

		/// <summary>
		/// Closes the cursors, closes the connections only when this instance owns its context
		/// (IsMain), and then calls ExitApp.
		/// </summary>
		public override void cleanup( )
		{
			CloseOpenCursors();
			if ( IsMain )
			{
				context.CloseConnections();
			}
			ExitApp();
		}

		protected void CloseOpenCursors( )
		{
		}

		/// <summary>
		/// Creates the Excel object, the SDTs, and one single-element buffer per selected column
		/// and null flag, then binds them to the cursors. The order inside each inner array must
		/// match the buf indices written by getResults, and the inner arrays must follow cursor
		/// numbers 0 to 4.
		/// </summary>
		public override void initialize( )
		{
			AV28archivo = "";
			AV27SdtGlobal = new SdtsdtGlobal(context);
			GXt_char3 = "";
			GXt_char4 = "";
			GXt_char5 = "";
			GXt_char6 = "";
			GXt_char7 = "";
			GXt_char8 = "";
			GXt_char10 = "";
			AV58sn = (DateTime)(DateTime.MinValue);
			GXt_char11 = "";
			AV33ExcelDocument = new ExcelDocumentI();
			Gx_msg = "";
			AV8ConDesc = "";
			AV54PlanillaconErrores = "";
			scmdbuf = "";
			P003F2_A1291SupFunAId = new short[1] ;
			P003F2_A1290SupFunId = new int[1] ;
			P003F2_A1292SupA = new string[] {""} ;
			A1292SupA = "";
			AV74GHIdSupervi = "";
			P003F3_A395GHId = new string[] {""} ;
			P003F3_n395GHId = new bool[] {false} ;
			P003F3_A84FunApeNom = new string[] {""} ;
			P003F3_A81FunId = new int[1] ;
			A395GHId = "";
			A84FunApeNom = "";
			AV12FunMenJor = "";
			AV10FunApeNom = "";
			AV14GHId = "";
			P003F4_A81FunId = new int[1] ;
			P003F4_A122FunMenJor = new string[] {""} ;
			P003F4_n122FunMenJor = new bool[] {false} ;
			P003F4_A82FunAL = new short[1] ;
			P003F4_A147FunFecReco = new DateTime[] {DateTime.MinValue} ;
			P003F4_n147FunFecReco = new bool[] {false} ;
			P003F4_A151FunFecBaja = new DateTime[] {DateTime.MinValue} ;
			P003F4_n151FunFecBaja = new bool[] {false} ;
			A122FunMenJor = "";
			A147FunFecReco = (DateTime)(DateTime.MinValue);
			A151FunFecBaja = (DateTime)(DateTime.MinValue);
			P003F5_A81FunId = new int[1] ;
			P003F5_A780MarFecha = new DateTime[] {DateTime.MinValue} ;
			P003F5_A1107MarNroJorn = new short[1] ;
			P003F5_A781MarHIng1 = new decimal[1] ;
			P003F5_A782MarHSal1 = new decimal[1] ;
			P003F5_A783MarHIng2 = new decimal[1] ;
			P003F5_A784MarHSal2 = new decimal[1] ;
			P003F5_A1120MMarcas = new string[] {""} ;
			A780MarFecha = (DateTime)(DateTime.MinValue);
			A1120MMarcas = "";
			AV18MarFecha = (DateTime)(DateTime.MinValue);
			AV26SDTCronograma = new SdtSDTCronograma(context);
			AV40HayHorario = "";
			AV69MMarcas = "";
			AV25sdtCalculoHoras = new SdtsdtCalculoHoras(context);
			AV13GHDesc = "";
			GXt_dtime13 = (DateTime)(DateTime.MinValue);
			AV17MarDiaSemana = "";
			AV15HMDesc = "";
			P003F6_A385HMId = new short[1] ;
			P003F6_A629HMFormula = new short[1] ;
			P003F6_A642HMConHNor = new short[1] ;
			P003F6_n642HMConHNor = new bool[] {false} ;
			P003F6_A644HMConHExtr = new short[1] ;
			P003F6_n644HMConHExtr = new bool[] {false} ;
			P003F6_A646HMConHNoc = new short[1] ;
			P003F6_n646HMConHNoc = new bool[] {false} ;
			P003F6_A648HMConHENoc = new short[1] ;
			P003F6_n648HMConHENoc = new bool[] {false} ;
			P003F6_A650HMConJorna = new short[1] ;
			P003F6_n650HMConJorna = new bool[] {false} ;
			P003F6_A652HMConDiaFa = new short[1] ;
			P003F6_n652HMConDiaFa = new bool[] {false} ;
			P003F6_A654HMConHsFal = new short[1] ;
			P003F6_n654HMConHsFal = new bool[] {false} ;
			P003F6_A656HMConCLT = new short[1] ;
			P003F6_n656HMConCLT = new bool[] {false} ;
			P003F6_A658HMConMLT = new short[1] ;
			P003F6_n658HMConMLT = new bool[] {false} ;
			AV55primerError = "";
			AV72linError = "";
			// Inner array 0 feeds P003F2, and so on in order up to inner array 4, which feeds
			// P003F6.
			pr_default = new DataStoreProvider(context, new vistaprevia__default(),
				new Object[][] {
					new Object[] {
					P003F2_A1291SupFunAId, P003F2_A1290SupFunId, P003F2_A1292SupA
					}
					, new Object[] {
					P003F3_A395GHId, P003F3_n395GHId, P003F3_A84FunApeNom, P003F3_A81FunId
					}
					, new Object[] {
					P003F4_A81FunId, P003F4_A122FunMenJor, P003F4_n122FunMenJor, P003F4_A82FunAL, P003F4_A147FunFecReco, P003F4_n147FunFecReco, P003F4_A151FunFecBaja, P003F4_n151FunFecBaja
					}
					, new Object[] {
					P003F5_A81FunId, P003F5_A780MarFecha, P003F5_A1107MarNroJorn, P003F5_A781MarHIng1, P003F5_A782MarHSal1, P003F5_A783MarHIng2, P003F5_A784MarHSal2, P003F5_A1120MMarcas
					}
					, new Object[] {
					P003F6_A385HMId, P003F6_A629HMFormula, P003F6_A642HMConHNor, P003F6_n642HMConHNor, P003F6_A644HMConHExtr, P003F6_n644HMConHExtr, P003F6_A646HMConHNoc, P003F6_n646HMConHNoc, P003F6_A648HMConHENoc, P003F6_n648HMConHENoc,
					P003F6_A650HMConJorna, P003F6_n650HMConJorna, P003F6_A652HMConDiaFa, P003F6_n652HMConDiaFa, P003F6_A654HMConHsFal, P003F6_n654HMConHsFal, P003F6_A656HMConCLT, P003F6_n656HMConCLT, P003F6_A658HMConMLT, P003F6_n658HMConMLT
					}
				}
			);
			// Clears the context error code before the run starts.
			context.Gx_err = 0;
		}

		private short AV60TraIdDesde ;
		private short AV61TraIdHasta ;
		/// <summary>
		/// Concept ids, one per slot. The header loop reads slots 1..i, and S135 compares slots
		/// 1..i-1.
		/// </summary>
		private short[] AV62VecConHorMarcas ;
		/// <summary>
		/// Slot count used by both the header loop and S135; together with 15 it also sets the
		/// width of the red error range.
		/// </summary>
		private short AV45i ;
		private short AV70MuestraLineasError ;
		private short AV73FunAId ;
		private short GXt_int9 ;
		private short AV56RepiteNombres ;
		private short AV71AvisosErroresMismaLinea ;
		private short AV66hayMarcasPartidas ;
		private short AV65hayHorarioPartido ;
		private short AV63x ;
		private short A1291SupFunAId ;
		/// <summary>
		/// 0 until the current supervisor group has written its first line.
		/// </summary>
		private short AV47llave ;
		private short A82FunAL ;
		private short AV9FunAl ;
		/// <summary>
		/// 0 until the current employee has written its first line.
		/// </summary>
		private short AV48llave1 ;
		private short A1107MarNroJorn ;
		private short AV49LugarOk ;
		private short AV23MarNroJornada ;
		private short AV16HMId ;
		private short GXt_int12 ;
		private short AV30color ;
		private short A385HMId ;
		private short A629HMFormula ;
		private short A642HMConHNor ;
		private short A644HMConHExtr ;
		private short A646HMConHNoc ;
		private short A648HMConHENoc ;
		private short A650HMConJorna ;
		private short A652HMConDiaFa ;
		private short A654HMConHsFal ;
		private short A656HMConCLT ;
		private short A658HMConMLT ;
		private short AV32Encontro ;
		private short AV29cantCols ;
		private short AV46j ;
		private int GXt_int1 ;
		private int GXt_int2 ;
		private int AV67erroresTot ;
		private int AV68avisosTot ;
		private int A1290SupFunId ;
		private int A81FunId ;
		private int AV11FunId ;
		/// <summary>
		/// Current sheet row, shared by executePrivate, S111, S125 and S135.
		/// </summary>
		private long AV36fila ;
		/// <summary>
		/// Current sheet column; S125 sets it to 7 for each day, and S135 keeps advancing from
		/// where S125 stopped.
		/// </summary>
		private long AV31columna ;
		private long AV37filaOri ;
		private decimal A781MarHIng1 ;
		private decimal A782MarHSal1 ;
		private decimal A783MarHIng2 ;
		private decimal A784MarHSal2 ;
		private decimal AV19MarHIng1 ;
		private decimal AV21MarHSal1 ;
		private decimal AV20MarHIng2 ;
		private decimal AV22MarHSal2 ;
		private string AV38GHIdDesde ;
		private string AV39GHIdHasta ;
		private string AV28archivo ;
		private string GXt_char3 ;
		private string GXt_char4 ;
		private string GXt_char5 ;
		private string GXt_char6 ;
		private string GXt_char7 ;
		private string GXt_char8 ;
		private string GXt_char10 ;
		private string GXt_char11 ;
		private string Gx_msg ;
		private string AV8ConDesc ;
		private string AV54PlanillaconErrores ;
		private string scmdbuf ;
		private string A1292SupA ;
		private string AV74GHIdSupervi ;
		private string A395GHId ;
		private string A84FunApeNom ;
		private string AV12FunMenJor ;
		private string AV10FunApeNom ;
		private string AV14GHId ;
		private string A122FunMenJor ;
		private string A1120MMarcas ;
		private string AV40HayHorario ;
		private string AV69MMarcas ;
		private string AV13GHDesc ;
		private string AV17MarDiaSemana ;
		private string AV15HMDesc ;
		private string AV55primerError ;
		private string AV72linError ;
		private DateTime AV58sn ;
		private DateTime GXt_dtime13 ;
		private DateTime AV34FecDesde ;
		private DateTime AV35FecHasta ;
		private DateTime A147FunFecReco ;
		private DateTime A151FunFecBaja ;
		private DateTime A780MarFecha ;
		private DateTime AV18MarFecha ;
		/// <summary>
		/// Set to false at the start of each routine; the callers check it after each routine call
		/// and leave early when it is true.
		/// </summary>
		private bool returnInSub ;
		private bool n395GHId ;
		private bool n122FunMenJor ;
		private bool n147FunFecReco ;
		private bool n151FunFecBaja ;
		private bool n642HMConHNor ;
		private bool n644HMConHExtr ;
		private bool n646HMConHNoc ;
		private bool n648HMConHENoc ;
		private bool n650HMConJorna ;
		private bool n652HMConDiaFa ;
		private bool n654HMConHsFal ;
		private bool n656HMConCLT ;
		private bool n658HMConMLT ;
		private IGxDataStore dsTELLAVIO_MASTER ;
		private IGxDataStore dsMaster ;
		private IGxDataStore dsDefault ;
		/// <summary>
		/// Runs the five cursors by number (0 = P003F2 to 4 = P003F6) and fills the bound buffers
		/// on each read.
		/// </summary>
		private IDataStoreProvider pr_default ;
		private short[] P003F2_A1291SupFunAId ;
		private int[] P003F2_A1290SupFunId ;
		private string[] P003F2_A1292SupA ;
		private string[] P003F3_A395GHId ;
		private bool[] P003F3_n395GHId ;
		private string[] P003F3_A84FunApeNom ;
		private int[] P003F3_A81FunId ;
		private int[] P003F4_A81FunId ;
		private string[] P003F4_A122FunMenJor ;
		private bool[] P003F4_n122FunMenJor ;
		private short[] P003F4_A82FunAL ;
		private DateTime[] P003F4_A147FunFecReco ;
		private bool[] P003F4_n147FunFecReco ;
		private DateTime[] P003F4_A151FunFecBaja ;
		private bool[] P003F4_n151FunFecBaja ;
		private int[] P003F5_A81FunId ;
		private DateTime[] P003F5_A780MarFecha ;
		private short[] P003F5_A1107MarNroJorn ;
		private decimal[] P003F5_A781MarHIng1 ;
		private decimal[] P003F5_A782MarHSal1 ;
		private decimal[] P003F5_A783MarHIng2 ;
		private decimal[] P003F5_A784MarHSal2 ;
		private string[] P003F5_A1120MMarcas ;
		private short[] P003F6_A385HMId ;
		private short[] P003F6_A629HMFormula ;
		private short[] P003F6_A642HMConHNor ;
		private bool[] P003F6_n642HMConHNor ;
		private short[] P003F6_A644HMConHExtr ;
		private bool[] P003F6_n644HMConHExtr ;
		private short[] P003F6_A646HMConHNoc ;
		private bool[] P003F6_n646HMConHNoc ;
		private short[] P003F6_A648HMConHENoc ;
		private bool[] P003F6_n648HMConHENoc ;
		private short[] P003F6_A650HMConJorna ;
		private bool[] P003F6_n650HMConJorna ;
		private short[] P003F6_A652HMConDiaFa ;
		private bool[] P003F6_n652HMConDiaFa ;
		private short[] P003F6_A654HMConHsFal ;
		private bool[] P003F6_n654HMConHsFal ;
		private short[] P003F6_A656HMConCLT ;
		private bool[] P003F6_n656HMConCLT ;
		private short[] P003F6_A658HMConMLT ;
		private bool[] P003F6_n658HMConMLT ;
		private string aP10_archivo ;
		private ExcelDocumentI AV33ExcelDocument ;
		private SdtsdtCalculoHoras AV25sdtCalculoHoras ;
		private SdtSDTCronograma AV26SDTCronograma ;
		private SdtsdtGlobal AV27SdtGlobal ;
	}

	/// <summary>
	/// Holds the SQL and parameter lists of the five cursors, and copies each fetched row into the
	/// bound buffers by position.
	/// </summary>
	public class vistaprevia__default : DataStoreHelperBase, IDataStoreHelper
	{
		/// <summary>
		/// Rebuilds the definitions on every call and wraps each one in a ForEachCursor; the array
		/// position is the cursor number used by pr_default.execute.
		/// </summary>
		public ICursor[] getCursors( )
		{
			cursorDefinitions();
			return new Cursor[] {
				new ForEachCursor(def[0])
				,new ForEachCursor(def[1])
				,new ForEachCursor(def[2])
				,new ForEachCursor(def[3])
				,new ForEachCursor(def[4])
			};
		}

		/// <summary>
		/// Static, but reassigned by every cursorDefinitions call.
		/// </summary>
		private static CursorDef[] def;
		private void cursorDefinitions( )
		{
			// One ParDef per :name placeholder, in the order the values are passed to execute.
			Object[] prmP003F2;
			prmP003F2 = new Object[] {
			new ParDef("AV27SdtGlobal__Funid",GXType.Int32,9,0) ,
			new ParDef("AV73FunAId",GXType.Int32,6,0)
			};
			Object[] prmP003F3;
			prmP003F3 = new Object[] {
			new ParDef("AV74GHIdSupervi",GXType.NChar,3,0)
			};
			Object[] prmP003F4;
			prmP003F4 = new Object[] {
			new ParDef("FunId",GXType.Int32,9,0)
			};
			Object[] prmP003F5;
			prmP003F5 = new Object[] {
			new ParDef("FunId",GXType.Int32,9,0) ,
			new ParDef("AV34FecDesde",GXType.Date,8,0) ,
			new ParDef("AV35FecHasta",GXType.Date,8,0)
			};
			Object[] prmP003F6;
			prmP003F6 = new Object[] {
			new ParDef("AV16HMId",GXType.Int16,4,0)
			};
			// Every query ends with WITH UR, the DB2 uncommitted-read clause. P003F5 keeps only
			// rows with MarMovGenerado = 'N' whose MMarcas is not the excluded literal, with both
			// dates inclusive.
			def= new CursorDef[] {
				new CursorDef("P003F2", "SELECT T1.SupFunAId, T1.SupFunId, T1.SupA FROM (SELECT SupFunAId, SupFunId, SupA FROM Supervi WHERE SupFunId = :AV27SdtGlobal__Funid and SupFunAId = :AV73FunAId ) T1 WITH UR",true, GxErrorMask.GX_NOMASK, false, this,prmP003F2,0,GxCacheFrequency.OFF,true,false )
				,new CursorDef("P003F3", "SELECT T1.GHId, T1.FunApeNom, T1.FunId FROM (SELECT GHId, FunApeNom, FunId FROM Funcionario WHERE GHId = :AV74GHIdSupervi ) T1 WITH UR",true, GxErrorMask.GX_NOMASK, false, this,prmP003F3,0,GxCacheFrequency.OFF,true,false )
				,new CursorDef("P003F4", "SELECT FunId, FunMenJor, FunAL, FunFecReco, FunFecBaja FROM Funcionario WHERE FunId = :FunId ORDER BY FunId, FunApeNom  WITH UR",true, GxErrorMask.GX_NOMASK, false, this,prmP003F4,0,GxCacheFrequency.OFF,true,false )
				,new CursorDef("P003F5", "SELECT FunId, MarFecha, MarNroJorn, MarHIng1, MarHSal1, MarHIng2, MarHSal2, MMarcas FROM Marca WHERE FunId = :FunId and MarFecha >= :AV34FecDesde and MarFecha <= :AV35FecHasta and MarMovGenerado = 'N' and MMarcas <> 'NO CONOCE LECTORES' ORDER BY FunId, MarFecha  WITH UR",true, GxErrorMask.GX_NOMASK, false, this,prmP003F5,0,GxCacheFrequency.OFF,true,false )
				,new CursorDef("P003F6", "SELECT HMId, HMFormula, HMConHNor, HMConHExtr, HMConHNoc, HMConHENoc, HMConJorna, HMConDiaFa, HMConHsFal, HMConCLT, HMConMLT FROM HorMarcas WHERE HMId = :AV16HMId ORDER BY HMId  WITH UR",true, GxErrorMask.GX_NOMASK, false, this,prmP003F6,0,GxCacheFrequency.OFF,true,false )
			};
		}

		/// <summary>
		/// Copies the current row into element 0 of each buffer; column numbers are 1-based.
		/// wasNull sets the null flag for the column just read. Returns false for any cursor number
		/// other than 0 to 4.
		/// </summary>
		public bool getResults( int cursor ,
								IFieldGetter rslt ,
								Object[] buf )
		{
			switch ( cursor )
			{
					case 0 :
						((short[]) buf[0])[0] = rslt.getShort(1);
						((int[]) buf[1])[0] = rslt.getInt(2);
						((string[]) buf[2])[0] = rslt.getString(3, 3);
						return true;
					// GHId is read as a fixed 3-character string, matching the NChar(3) parameter
					// of P003F3.
					case 1 :
						((string[]) buf[0])[0] = rslt.getString(1, 3);
						((bool[]) buf[1])[0] = rslt.wasNull(1);
						((string[]) buf[2])[0] = rslt.getVarchar(2);
						((int[]) buf[3])[0] = rslt.getInt(3);
						return true;
					case 2 :
						((int[]) buf[0])[0] = rslt.getInt(1);
						((string[]) buf[1])[0] = rslt.getVarchar(2);
						((bool[]) buf[2])[0] = rslt.wasNull(2);
						((short[]) buf[3])[0] = rslt.getShort(3);
						((DateTime[]) buf[4])[0] = rslt.getGXDate(4);
						((bool[]) buf[5])[0] = rslt.wasNull(4);
						((DateTime[]) buf[6])[0] = rslt.getGXDate(5);
						((bool[]) buf[7])[0] = rslt.wasNull(5);
						return true;
					case 3 :
						((int[]) buf[0])[0] = rslt.getInt(1);
						((DateTime[]) buf[1])[0] = rslt.getGXDateTime(2);
						((short[]) buf[2])[0] = rslt.getShort(3);
						((decimal[]) buf[3])[0] = rslt.getDecimal(4);
						((decimal[]) buf[4])[0] = rslt.getDecimal(5);
						((decimal[]) buf[5])[0] = rslt.getDecimal(6);
						((decimal[]) buf[6])[0] = rslt.getDecimal(7);
						((string[]) buf[7])[0] = rslt.getVarchar(8);
						return true;
					case 4 :
						((short[]) buf[0])[0] = rslt.getShort(1);
						((short[]) buf[1])[0] = rslt.getShort(2);
						((short[]) buf[2])[0] = rslt.getShort(3);
						((bool[]) buf[3])[0] = rslt.wasNull(3);
						((short[]) buf[4])[0] = rslt.getShort(4);
						((bool[]) buf[5])[0] = rslt.wasNull(4);
						((short[]) buf[6])[0] = rslt.getShort(5);
						((bool[]) buf[7])[0] = rslt.wasNull(5);
						((short[]) buf[8])[0] = rslt.getShort(6);
						((bool[]) buf[9])[0] = rslt.wasNull(6);
						((short[]) buf[10])[0] = rslt.getShort(7);
						((bool[]) buf[11])[0] = rslt.wasNull(7);
						((short[]) buf[12])[0] = rslt.getShort(8);
						((bool[]) buf[13])[0] = rslt.wasNull(8);
						((short[]) buf[14])[0] = rslt.getShort(9);
						((bool[]) buf[15])[0] = rslt.wasNull(9);
						((short[]) buf[16])[0] = rslt.getShort(10);
						((bool[]) buf[17])[0] = rslt.wasNull(10);
						((short[]) buf[18])[0] = rslt.getShort(11);
						((bool[]) buf[19])[0] = rslt.wasNull(11);
						return true;
			}
			return false;
		}

	}

}
