/*
 * Builds a spreadsheet of a monthly grid for a given year and month and then sends the browser to
 * a download link for it. The caller passes a year, a month and a collection of grid rows. The
 * code opens a new xlsx file under a unique temporary name and writes two header rows: day-of-week
 * initials, then the column titles and day numbers. It then writes one row per grid item with its
 * identifier, its name and one cell per day of the month, followed by a totals row. All writes go
 * through one shared format object whose bold and color settings are changed between cells, so the
 * order of settings and writes decides how each cell looks.
 */
using System;
using System.Threading;
using GeneXus.Application;
using GeneXus.Data.NTier;
using GeneXus.Office;
using GeneXus.Procedure;
using GeneXus.Utils;
namespace GeneXus.Programs {
   /// <summary>
   /// Holds all working state in instance fields, so each run needs its own instance: `execute`
   /// reuses the current one, and `executeSubmit` builds a fresh one.
   /// </summary>
   public class planmenlicenciatoxlsx : GXProcedure
   {
      /// <summary>
      /// Creates its own context and loads the data stores. Setting `IsMain` to true makes
      /// `cleanup` close the database connections when this run ends.
      /// </summary>
      public planmenlicenciatoxlsx( )
      {
         context = new GxContext( );
         DataStoreUtil.LoadDataStores( context);
         IsMain = true;
         context.SetDefaultTheme("FennovanCarmine");
      }

      /// <summary>
      /// Shares the caller's context instead of creating one. Because `IsMain` is false, `cleanup`
      /// leaves the caller's connections open.
      /// </summary>
      public planmenlicenciatoxlsx( IGxContext context )
      {
         this.context = context;
         IsMain = false;
      }

      /// <summary>
      /// Runs synchronously on this instance. The parameters are stored before `initialize`, which
      /// resets only working fields and leaves the year, month and grid untouched.
      /// </summary>
      public void execute( short aP0_anio ,
                           short aP1_mes ,
                           GXBaseCollection<SdtSDTPlanMenLicenciaGrid_SDTPlanMenLicenciaGridItem> aP2_SDTPlanMenLicenciaGrid )
      {
         this.AV15anio = aP0_anio;
         this.AV19mes = aP1_mes;
         this.AV13SDTPlanMenLicenciaGrid = aP2_SDTPlanMenLicenciaGrid;
         initialize();
         executePrivate();
      }

      /// <summary>
      /// Runs the export in the background on a second instance, so this instance's fields are not
      /// touched. The year, month and grid are copied in, the context is set up from the caller's
      /// context, and `initialize` runs before the work is queued on the thread pool.
      /// `PropagateCulture` wraps the callback, which carries the culture to the worker thread.
      /// </summary>
      public void executeSubmit( short aP0_anio ,
                                 short aP1_mes ,
                                 GXBaseCollection<SdtSDTPlanMenLicenciaGrid_SDTPlanMenLicenciaGridItem> aP2_SDTPlanMenLicenciaGrid )
      {
         planmenlicenciatoxlsx objplanmenlicenciatoxlsx;
         objplanmenlicenciatoxlsx = new planmenlicenciatoxlsx();
         objplanmenlicenciatoxlsx.AV15anio = aP0_anio;
         objplanmenlicenciatoxlsx.AV19mes = aP1_mes;
         objplanmenlicenciatoxlsx.AV13SDTPlanMenLicenciaGrid = aP2_SDTPlanMenLicenciaGrid;
         objplanmenlicenciatoxlsx.context.SetSubmitInitialConfig(context);
         objplanmenlicenciatoxlsx.initialize();
         ThreadPool.QueueUserWorkItem( PropagateCulture(new WaitCallback( executePrivateCatch )),objplanmenlicenciatoxlsx);
      }

      /// <summary>
      /// Thread-pool entry point for `executeSubmit`. Any exception from the run is written to the
      /// event log under "Design" and then rethrown.
      /// </summary>
      private void executePrivateCatch( object stateInfo )
      {
         try
         {
            ((planmenlicenciatoxlsx)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            GXUtil.SaveToEventLog("Design", e);
            throw;
         }
      }

      /// <summary>
      /// Writes the whole workbook cell by cell with `xlschar`/`xlsnum`, passing the document, row
      /// and column by reference on every call so each write continues from where the last one left
      /// off. The first write of every row passes 1 as its fourth argument and the later writes
      /// pass 0. The format object is serialized with `ToXml` at each call, so a cell gets whatever
      /// bold and color values are set at that moment.
      /// </summary>
      void executePrivate( )
      {
         // `GXt_char1` and `GXt_char2` receive the out results of the two helper procedures.
         GXt_char1 = AV16archivoXLSX;
         new gettemp(context ).execute(  out  GXt_char1) ;
         GXt_char2 = AV16archivoXLSX;
         new idunico(context ).execute(  out  GXt_char2) ;
         // Joins the temporary folder and the unique id into the file path; if `gettemp` gives T
         // and `idunico` gives U, the path is T/PlanMenLicencia_U.xlsx. The unique part keeps
         // concurrent exports from writing to the same file.
         AV16archivoXLSX = GXt_char1+"/PlanMenLicencia_"+GXt_char2+".xlsx";
         // Opens the document at that path and returns the starting row and column, plus a status
         // code and message.
         new xlsopen(context ).execute(  ref  AV9Exceldocument,  AV16archivoXLSX,  out  AV12row,  out  AV8col,  out  AV11retN,  out  AV10retMsg) ;
         // On a nonzero status, the message is queued for the user and the run ends through
         // `cleanup`, so no workbook is written and no download is offered.
         if ( AV11retN != 0 )
         {
            GX_msglist.addItem(AV10retMsg);
            cleanup();
         }
         else
         {
            // Finds the number of days in the month: day 1 is moved to the last day of its month
            // and its day number is taken. For example, year 2024 and month 2 give 2024-02-29, so
            // `AV23diaFinDeMes` is 29. Every loop over days and every D29–D31 branch below depends
            // on this value.
            AV17fecAux = context.localUtil.YMDToD( AV15anio, AV19mes, 1);
            AV17fecAux = DateTimeUtil.DateEndOfMonth( AV17fecAux);
            AV23diaFinDeMes = (short)(DateTimeUtil.Day( AV17fecAux));
            // First header row: bold is on, and the two leading empty cells line up the day
            // columns with the identifier and name columns of the data rows.
            AV14xlsformato.gxTpr_Negrita = 1;
            new xlschar(context ).execute(  ref  AV9Exceldocument, ref  AV12row, ref  AV8col, 1,  AV14xlsformato.ToXml(false, true, "", ""),  "") ;
            new xlschar(context ).execute(  ref  AV9Exceldocument, ref  AV12row, ref  AV8col, 0,  AV14xlsformato.ToXml(false, true, "", ""),  "") ;
            AV18i = 1;
            while ( AV18i <= AV23diaFinDeMes )
            {
               // Puts the first character of the Spanish weekday name in each day column. `S111`
               // runs before the write so that weekend days get color 3 and other days color 1.
               AV17fecAux = context.localUtil.YMDToD( AV15anio, AV19mes, AV18i);
               Gx_msg = StringUtil.Substring( DateTimeUtil.CDow( AV17fecAux, "spa"), 1, 1);
               /* Execute user subroutine: 'ESFINDE' */
               S111 ();
               if ( returnInSub )
               {
                  cleanup();
                  if (true) return;
               }
               new xlschar(context ).execute(  ref  AV9Exceldocument, ref  AV12row, ref  AV8col, 0,  AV14xlsformato.ToXml(false, true, "", ""),  Gx_msg) ;
               AV18i = (short)(AV18i+1);
            }
            // Resets the color to 1, otherwise the color left by the last day's `S111` call would
            // carry over to the title cells.
            AV14xlsformato.gxTpr_Color = 1;
            new xlschar(context ).execute(  ref  AV9Exceldocument, ref  AV12row, ref  AV8col, 1,  AV14xlsformato.ToXml(false, true, "", ""),  "Nº funcionario") ;
            new xlschar(context ).execute(  ref  AV9Exceldocument, ref  AV12row, ref  AV8col, 0,  AV14xlsformato.ToXml(false, true, "", ""),  "Apellidos y nombres") ;
            AV18i = 1;
            // Writes the day numbers 1 through the month's last day. `Str(i,4,0)` pads to width 4
            // and `Trim` removes the padding, so 7 becomes "7". `S111` is not called here, so this
            // row keeps color 1 on every day.
            while ( AV18i <= AV23diaFinDeMes )
            {
               new xlschar(context ).execute(  ref  AV9Exceldocument, ref  AV12row, ref  AV8col, 0,  AV14xlsformato.ToXml(false, true, "", ""),  StringUtil.Trim( StringUtil.Str( (decimal)(AV18i), 4, 0))) ;
               AV18i = (short)(AV18i+1);
            }
            // Bold is turned off for the data rows; the totals row turns it back on.
            AV14xlsformato.gxTpr_Negrita = 0;
            AV27GXV1 = 1;
            // Walks the grid with a 1-based index, as `Item` expects. An empty grid writes no data
            // rows, and every total then stays 0.
            while ( AV27GXV1 <= AV13SDTPlanMenLicenciaGrid.Count )
            {
               AV20SDTPlanMenLicenciaGridItem = ((SdtSDTPlanMenLicenciaGrid_SDTPlanMenLicenciaGridItem)AV13SDTPlanMenLicenciaGrid.Item(AV27GXV1));
               // Resets the color for the identifier and name cells, since the previous row may
               // have ended on a weekend color. The identifier is written as a number and opens a
               // new row.
               AV14xlsformato.gxTpr_Color = 1;
               new xlsnum(context ).execute(  ref  AV9Exceldocument, ref  AV12row, ref  AV8col, 1,  AV14xlsformato.ToXml(false, true, "", ""),  AV20SDTPlanMenLicenciaGridItem.gxTpr_Funid) ;
               new xlschar(context ).execute(  ref  AV9Exceldocument, ref  AV12row, ref  AV8col, 0,  AV14xlsformato.ToXml(false, true, "", ""),  AV20SDTPlanMenLicenciaGridItem.gxTpr_Funapenom) ;
               // The date is restarted at day 1 for each item and then moved forward one day
               // before each later cell. This keeps `S111`'s weekend color in step with the D1,
               // D2, ... field being written.
               AV17fecAux = context.localUtil.YMDToD( AV15anio, AV19mes, 1);
               /* Execute user subroutine: 'ESFINDE' */
               S111 ();
               if ( returnInSub )
               {
                  cleanup();
                  if (true) return;
               }
               new xlschar(context ).execute(  ref  AV9Exceldocument, ref  AV12row, ref  AV8col, 0,  AV14xlsformato.ToXml(false, true, "", ""),  AV20SDTPlanMenLicenciaGridItem.gxTpr_D1) ;
               AV17fecAux = DateTimeUtil.DAdd( AV17fecAux, 1);
               /* Execute user subroutine: 'ESFINDE' */
               S111 ();
               if ( returnInSub )
               {
                  cleanup();
                  if (true) return;
               }
               new xlschar(context ).execute(  ref  AV9Exceldocument, ref  AV12row, ref  AV8col, 0,  AV14xlsformato.ToXml(false, true, "", ""),  AV20SDTPlanMenLicenciaGridItem.gxTpr_D2) ;
               AV17fecAux = DateTimeUtil.DAdd( AV17fecAux, 1);
               /* Execute user subroutine: 'ESFINDE' */
               S111 ();
               if ( returnInSub )
               {
                  cleanup();
                  if (true) return;
               }
               new xlschar(context ).execute(  ref  AV9Exceldocument, ref  AV12row, ref  AV8col, 0,  AV14xlsformato.ToXml(false, true, "", ""),  AV20SDTPlanMenLicenciaGridItem.gxTpr_D3) ;
               AV17fecAux = DateTimeUtil.DAdd( AV17fecAux, 1);
               /* Execute user subroutine: 'ESFINDE' */
               S111 ();
               if ( returnInSub )
               {
                  cleanup();
                  if (true) return;
               }
               new xlschar(context ).execute(  ref  AV9Exceldocument, ref  AV12row, ref  AV8col, 0,  AV14xlsformato.ToXml(false, true, "", ""),  AV20SDTPlanMenLicenciaGridItem.gxTpr_D4) ;
               AV17fecAux = DateTimeUtil.DAdd( AV17fecAux, 1);
               /* Execute user subroutine: 'ESFINDE' */
               S111 ();
               if ( returnInSub )
               {
                  cleanup();
                  if (true) return;
               }
               new xlschar(context ).execute(  ref  AV9Exceldocument, ref  AV12row, ref  AV8col, 0,  AV14xlsformato.ToXml(false, true, "", ""),  AV20SDTPlanMenLicenciaGridItem.gxTpr_D5) ;
               AV17fecAux = DateTimeUtil.DAdd( AV17fecAux, 1);
               /* Execute user subroutine: 'ESFINDE' */
               S111 ();
               if ( returnInSub )
               {
                  cleanup();
                  if (true) return;
               }
               new xlschar(context ).execute(  ref  AV9Exceldocument, ref  AV12row, ref  AV8col, 0,  AV14xlsformato.ToXml(false, true, "", ""),  AV20SDTPlanMenLicenciaGridItem.gxTpr_D6) ;
               AV17fecAux = DateTimeUtil.DAdd( AV17fecAux, 1);
               /* Execute user subroutine: 'ESFINDE' */
               S111 ();
               if ( returnInSub )
               {
                  cleanup();
                  if (true) return;
               }
               new xlschar(context ).execute(  ref  AV9Exceldocument, ref  AV12row, ref  AV8col, 0,  AV14xlsformato.ToXml(false, true, "", ""),  AV20SDTPlanMenLicenciaGridItem.gxTpr_D7) ;
               AV17fecAux = DateTimeUtil.DAdd( AV17fecAux, 1);
               /* Execute user subroutine: 'ESFINDE' */
               S111 ();
               if ( returnInSub )
               {
                  cleanup();
                  if (true) return;
               }
               new xlschar(context ).execute(  ref  AV9Exceldocument, ref  AV12row, ref  AV8col, 0,  AV14xlsformato.ToXml(false, true, "", ""),  AV20SDTPlanMenLicenciaGridItem.gxTpr_D8) ;
               AV17fecAux = DateTimeUtil.DAdd( AV17fecAux, 1);
               /* Execute user subroutine: 'ESFINDE' */
               S111 ();
               if ( returnInSub )
               {
                  cleanup();
                  if (true) return;
               }
               new xlschar(context ).execute(  ref  AV9Exceldocument, ref  AV12row, ref  AV8col, 0,  AV14xlsformato.ToXml(false, true, "", ""),  AV20SDTPlanMenLicenciaGridItem.gxTpr_D9) ;
               AV17fecAux = DateTimeUtil.DAdd( AV17fecAux, 1);
               /* Execute user subroutine: 'ESFINDE' */
               S111 ();
               if ( returnInSub )
               {
                  cleanup();
                  if (true) return;
               }
               new xlschar(context ).execute(  ref  AV9Exceldocument, ref  AV12row, ref  AV8col, 0,  AV14xlsformato.ToXml(false, true, "", ""),  AV20SDTPlanMenLicenciaGridItem.gxTpr_D10) ;
               AV17fecAux = DateTimeUtil.DAdd( AV17fecAux, 1);
               /* Execute user subroutine: 'ESFINDE' */
               S111 ();
               if ( returnInSub )
               {
                  cleanup();
                  if (true) return;
               }
               new xlschar(context ).execute(  ref  AV9Exceldocument, ref  AV12row, ref  AV8col, 0,  AV14xlsformato.ToXml(false, true, "", ""),  AV20SDTPlanMenLicenciaGridItem.gxTpr_D11) ;
               AV17fecAux = DateTimeUtil.DAdd( AV17fecAux, 1);
               /* Execute user subroutine: 'ESFINDE' */
               S111 ();
               if ( returnInSub )
               {
                  cleanup();
                  if (true) return;
               }
               new xlschar(context ).execute(  ref  AV9Exceldocument, ref  AV12row, ref  AV8col, 0,  AV14xlsformato.ToXml(false, true, "", ""),  AV20SDTPlanMenLicenciaGridItem.gxTpr_D12) ;
               AV17fecAux = DateTimeUtil.DAdd( AV17fecAux, 1);
               /* Execute user subroutine: 'ESFINDE' */
               S111 ();
               if ( returnInSub )
               {
                  cleanup();
                  if (true) return;
               }
               new xlschar(context ).execute(  ref  AV9Exceldocument, ref  AV12row, ref  AV8col, 0,  AV14xlsformato.ToXml(false, true, "", ""),  AV20SDTPlanMenLicenciaGridItem.gxTpr_D13) ;
               AV17fecAux = DateTimeUtil.DAdd( AV17fecAux, 1);
               /* Execute user subroutine: 'ESFINDE' */
               S111 ();
               if ( returnInSub )
               {
                  cleanup();
                  if (true) return;
               }
               new xlschar(context ).execute(  ref  AV9Exceldocument, ref  AV12row, ref  AV8col, 0,  AV14xlsformato.ToXml(false, true, "", ""),  AV20SDTPlanMenLicenciaGridItem.gxTpr_D14) ;
               AV17fecAux = DateTimeUtil.DAdd( AV17fecAux, 1);
               /* Execute user subroutine: 'ESFINDE' */
               S111 ();
               if ( returnInSub )
               {
                  cleanup();
                  if (true) return;
               }
               new xlschar(context ).execute(  ref  AV9Exceldocument, ref  AV12row, ref  AV8col, 0,  AV14xlsformato.ToXml(false, true, "", ""),  AV20SDTPlanMenLicenciaGridItem.gxTpr_D15) ;
               AV17fecAux = DateTimeUtil.DAdd( AV17fecAux, 1);
               /* Execute user subroutine: 'ESFINDE' */
               S111 ();
               if ( returnInSub )
               {
                  cleanup();
                  if (true) return;
               }
               new xlschar(context ).execute(  ref  AV9Exceldocument, ref  AV12row, ref  AV8col, 0,  AV14xlsformato.ToXml(false, true, "", ""),  AV20SDTPlanMenLicenciaGridItem.gxTpr_D16) ;
               AV17fecAux = DateTimeUtil.DAdd( AV17fecAux, 1);
               /* Execute user subroutine: 'ESFINDE' */
               S111 ();
               if ( returnInSub )
               {
                  cleanup();
                  if (true) return;
               }
               new xlschar(context ).execute(  ref  AV9Exceldocument, ref  AV12row, ref  AV8col, 0,  AV14xlsformato.ToXml(false, true, "", ""), AV20SDTPlanMenLicenciaGridItem.gxTpr_D17 ) ;
               AV17fecAux = DateTimeUtil.DAdd( AV17fecAux, 1);
               /* Execute user subroutine: 'ESFINDE' */
               S111 ();
               if ( returnInSub )
               {
                  cleanup();
                  if (true) return;
               }
               new xlschar(context ).execute(  ref  AV9Exceldocument, ref  AV12row, ref  AV8col, 0,  AV14xlsformato.ToXml(false, true, "", ""),  AV20SDTPlanMenLicenciaGridItem.gxTpr_D18) ;
               AV17fecAux = DateTimeUtil.DAdd( AV17fecAux, 1);
               /* Execute user subroutine: 'ESFINDE' */
               S111 ();
               if ( returnInSub )
               {
                  cleanup();
                  if (true) return;
               }
               new xlschar(context ).execute(  ref  AV9Exceldocument, ref  AV12row, ref  AV8col, 0,  AV14xlsformato.ToXml(false, true, "", ""),  AV20SDTPlanMenLicenciaGridItem.gxTpr_D19) ;
               AV17fecAux = DateTimeUtil.DAdd( AV17fecAux, 1);
               /* Execute user subroutine: 'ESFINDE' */
               S111 ();
               if ( returnInSub )
               {
                  cleanup();
                  if (true) return;
               }
               new xlschar(context ).execute(  ref  AV9Exceldocument, ref  AV12row, ref  AV8col, 0,  AV14xlsformato.ToXml(false, true, "", ""),  AV20SDTPlanMenLicenciaGridItem.gxTpr_D20) ;
               AV17fecAux = DateTimeUtil.DAdd( AV17fecAux, 1);
               /* Execute user subroutine: 'ESFINDE' */
               S111 ();
               if ( returnInSub )
               {
                  cleanup();
                  if (true) return;
               }
               new xlschar(context ).execute(  ref  AV9Exceldocument, ref  AV12row, ref  AV8col, 0,  AV14xlsformato.ToXml(false, true, "", ""),  AV20SDTPlanMenLicenciaGridItem.gxTpr_D21) ;
               AV17fecAux = DateTimeUtil.DAdd( AV17fecAux, 1);
               /* Execute user subroutine: 'ESFINDE' */
               S111 ();
               if ( returnInSub )
               {
                  cleanup();
                  if (true) return;
               }
               new xlschar(context ).execute(  ref  AV9Exceldocument, ref  AV12row, ref  AV8col, 0,  AV14xlsformato.ToXml(false, true, "", ""),  AV20SDTPlanMenLicenciaGridItem.gxTpr_D22) ;
               AV17fecAux = DateTimeUtil.DAdd( AV17fecAux, 1);
               /* Execute user subroutine: 'ESFINDE' */
               S111 ();
               if ( returnInSub )
               {
                  cleanup();
                  if (true) return;
               }
               new xlschar(context ).execute(  ref  AV9Exceldocument, ref  AV12row, ref  AV8col, 0,  AV14xlsformato.ToXml(false, true, "", ""), AV20SDTPlanMenLicenciaGridItem.gxTpr_D23 ) ;
               AV17fecAux = DateTimeUtil.DAdd( AV17fecAux, 1);
               /* Execute user subroutine: 'ESFINDE' */
               S111 ();
               if ( returnInSub )
               {
                  cleanup();
                  if (true) return;
               }
               new xlschar(context ).execute(  ref  AV9Exceldocument, ref  AV12row, ref  AV8col, 0,  AV14xlsformato.ToXml(false, true, "", ""),  AV20SDTPlanMenLicenciaGridItem.gxTpr_D24) ;
               AV17fecAux = DateTimeUtil.DAdd( AV17fecAux, 1);
               /* Execute user subroutine: 'ESFINDE' */
               S111 ();
               if ( returnInSub )
               {
                  cleanup();
                  if (true) return;
               }
               new xlschar(context ).execute(  ref  AV9Exceldocument, ref  AV12row, ref  AV8col, 0,  AV14xlsformato.ToXml(false, true, "", ""),  AV20SDTPlanMenLicenciaGridItem.gxTpr_D25) ;
               AV17fecAux = DateTimeUtil.DAdd( AV17fecAux, 1);
               /* Execute user subroutine: 'ESFINDE' */
               S111 ();
               if ( returnInSub )
               {
                  cleanup();
                  if (true) return;
               }
               new xlschar(context ).execute(  ref  AV9Exceldocument, ref  AV12row, ref  AV8col, 0,  AV14xlsformato.ToXml(false, true, "", ""),  AV20SDTPlanMenLicenciaGridItem.gxTpr_D26) ;
               AV17fecAux = DateTimeUtil.DAdd( AV17fecAux, 1);
               /* Execute user subroutine: 'ESFINDE' */
               S111 ();
               if ( returnInSub )
               {
                  cleanup();
                  if (true) return;
               }
               new xlschar(context ).execute(  ref  AV9Exceldocument, ref  AV12row, ref  AV8col, 0,  AV14xlsformato.ToXml(false, true, "", ""),  AV20SDTPlanMenLicenciaGridItem.gxTpr_D27) ;
               AV17fecAux = DateTimeUtil.DAdd( AV17fecAux, 1);
               /* Execute user subroutine: 'ESFINDE' */
               S111 ();
               if ( returnInSub )
               {
                  cleanup();
                  if (true) return;
               }
               new xlschar(context ).execute(  ref  AV9Exceldocument, ref  AV12row, ref  AV8col, 0,  AV14xlsformato.ToXml(false, true, "", ""), AV20SDTPlanMenLicenciaGridItem.gxTpr_D28 ) ;
               // D29, D30 and D31 are written only when the month has that day. A 28-day month
               // ends the row at D28, and a 30-day month writes D29 and D30 but skips D31.
               if ( AV23diaFinDeMes >= 29 )
               {
                  AV17fecAux = DateTimeUtil.DAdd( AV17fecAux, 1);
                  /* Execute user subroutine: 'ESFINDE' */
                  S111 ();
                  if ( returnInSub )
                  {
                     cleanup();
                     if (true) return;
                  }
                  new xlschar(context ).execute(  ref  AV9Exceldocument, ref  AV12row, ref  AV8col, 0,  AV14xlsformato.ToXml(false, true, "", ""), AV20SDTPlanMenLicenciaGridItem.gxTpr_D29 ) ;
               }
               if ( AV23diaFinDeMes >= 30 )
               {
                  AV17fecAux = DateTimeUtil.DAdd( AV17fecAux, 1);
                  /* Execute user subroutine: 'ESFINDE' */
                  S111 ();
                  if ( returnInSub )
                  {
                     cleanup();
                     if (true) return;
                  }
                  new xlschar(context ).execute(  ref  AV9Exceldocument, ref  AV12row, ref  AV8col, 0,  AV14xlsformato.ToXml(false, true, "", ""),  AV20SDTPlanMenLicenciaGridItem.gxTpr_D30) ;
               }
               if ( AV23diaFinDeMes >= 31 )
               {
                  AV17fecAux = DateTimeUtil.DAdd( AV17fecAux, 1);
                  /* Execute user subroutine: 'ESFINDE' */
                  S111 ();
                  if ( returnInSub )
                  {
                     cleanup();
                     if (true) return;
                  }
                  new xlschar(context ).execute(  ref  AV9Exceldocument, ref  AV12row, ref  AV8col, 0,  AV14xlsformato.ToXml(false, true, "", ""),  AV20SDTPlanMenLicenciaGridItem.gxTpr_D31) ;
               }
               // Counts, for each day, the items whose value is empty or only trailing blanks;
               // slot 0 holds day 1 and slot 30 holds day 31. All 31 slots are counted whatever
               // the month's length, but the totals row prints only the slots up to the month's
               // last day.
               if ( String.IsNullOrEmpty(StringUtil.RTrim( AV20SDTPlanMenLicenciaGridItem.gxTpr_D1)) )
               {
                  AV22Total[0] = (short)(AV22Total[0]+1);
               }
               if ( String.IsNullOrEmpty(StringUtil.RTrim( AV20SDTPlanMenLicenciaGridItem.gxTpr_D2)) )
               {
                  AV22Total[1] = (short)(AV22Total[1]+1);
               }
               if ( String.IsNullOrEmpty(StringUtil.RTrim( AV20SDTPlanMenLicenciaGridItem.gxTpr_D3)) )
               {
                  AV22Total[2] = (short)(AV22Total[2]+1);
               }
               if ( String.IsNullOrEmpty(StringUtil.RTrim( AV20SDTPlanMenLicenciaGridItem.gxTpr_D4)) )
               {
                  AV22Total[3] = (short)(AV22Total[3]+1);
               }
               if ( String.IsNullOrEmpty(StringUtil.RTrim( AV20SDTPlanMenLicenciaGridItem.gxTpr_D5)) )
               {
                  AV22Total[4] = (short)(AV22Total[4]+1);
               }
               if ( String.IsNullOrEmpty(StringUtil.RTrim( AV20SDTPlanMenLicenciaGridItem.gxTpr_D6)) )
               {
                  AV22Total[5] = (short)(AV22Total[5]+1);
               }
               if ( String.IsNullOrEmpty(StringUtil.RTrim( AV20SDTPlanMenLicenciaGridItem.gxTpr_D7)) )
               {
                  AV22Total[6] = (short)(AV22Total[6]+1);
               }
               if ( String.IsNullOrEmpty(StringUtil.RTrim( AV20SDTPlanMenLicenciaGridItem.gxTpr_D8)) )
               {
                  AV22Total[7] = (short)(AV22Total[7]+1);
               }
               if ( String.IsNullOrEmpty(StringUtil.RTrim( AV20SDTPlanMenLicenciaGridItem.gxTpr_D9)) )
               {
                  AV22Total[8] = (short)(AV22Total[8]+1);
               }
               if ( String.IsNullOrEmpty(StringUtil.RTrim( AV20SDTPlanMenLicenciaGridItem.gxTpr_D10)) )
               {
                  AV22Total[9] = (short)(AV22Total[9]+1);
               }
               if ( String.IsNullOrEmpty(StringUtil.RTrim( AV20SDTPlanMenLicenciaGridItem.gxTpr_D11)) )
               {
                  AV22Total[10] = (short)(AV22Total[10]+1);
               }
               if ( String.IsNullOrEmpty(StringUtil.RTrim( AV20SDTPlanMenLicenciaGridItem.gxTpr_D12)) )
               {
                  AV22Total[11] = (short)(AV22Total[11]+1);
               }
               if ( String.IsNullOrEmpty(StringUtil.RTrim( AV20SDTPlanMenLicenciaGridItem.gxTpr_D13)) )
               {
                  AV22Total[12] = (short)(AV22Total[12]+1);
               }
               if ( String.IsNullOrEmpty(StringUtil.RTrim( AV20SDTPlanMenLicenciaGridItem.gxTpr_D14)) )
               {
                  AV22Total[13] = (short)(AV22Total[13]+1);
               }
               if ( String.IsNullOrEmpty(StringUtil.RTrim( AV20SDTPlanMenLicenciaGridItem.gxTpr_D15)) )
               {
                  AV22Total[14] = (short)(AV22Total[14]+1);
               }
               if ( String.IsNullOrEmpty(StringUtil.RTrim( AV20SDTPlanMenLicenciaGridItem.gxTpr_D16)) )
               {
                  AV22Total[15] = (short)(AV22Total[15]+1);
               }
               if ( String.IsNullOrEmpty(StringUtil.RTrim( AV20SDTPlanMenLicenciaGridItem.gxTpr_D17)) )
               {
                  AV22Total[16] = (short)(AV22Total[16]+1);
               }
               if ( String.IsNullOrEmpty(StringUtil.RTrim( AV20SDTPlanMenLicenciaGridItem.gxTpr_D18)) )
               {
                  AV22Total[17] = (short)(AV22Total[17]+1);
               }
               if ( String.IsNullOrEmpty(StringUtil.RTrim( AV20SDTPlanMenLicenciaGridItem.gxTpr_D19)) )
               {
                  AV22Total[18] = (short)(AV22Total[18]+1);
               }
               if ( String.IsNullOrEmpty(StringUtil.RTrim( AV20SDTPlanMenLicenciaGridItem.gxTpr_D20)) )
               {
                  AV22Total[19] = (short)(AV22Total[19]+1);
               }
               if ( String.IsNullOrEmpty(StringUtil.RTrim( AV20SDTPlanMenLicenciaGridItem.gxTpr_D21)) )
               {
                  AV22Total[20] = (short)(AV22Total[20]+1);
               }
               if ( String.IsNullOrEmpty(StringUtil.RTrim( AV20SDTPlanMenLicenciaGridItem.gxTpr_D22)) )
               {
                  AV22Total[21] = (short)(AV22Total[21]+1);
               }
               if ( String.IsNullOrEmpty(StringUtil.RTrim( AV20SDTPlanMenLicenciaGridItem.gxTpr_D23)) )
               {
                  AV22Total[22] = (short)(AV22Total[22]+1);
               }
               if ( String.IsNullOrEmpty(StringUtil.RTrim( AV20SDTPlanMenLicenciaGridItem.gxTpr_D24)) )
               {
                  AV22Total[23] = (short)(AV22Total[23]+1);
               }
               if ( String.IsNullOrEmpty(StringUtil.RTrim( AV20SDTPlanMenLicenciaGridItem.gxTpr_D25)) )
               {
                  AV22Total[24] = (short)(AV22Total[24]+1);
               }
               if ( String.IsNullOrEmpty(StringUtil.RTrim( AV20SDTPlanMenLicenciaGridItem.gxTpr_D26)) )
               {
                  AV22Total[25] = (short)(AV22Total[25]+1);
               }
               if ( String.IsNullOrEmpty(StringUtil.RTrim( AV20SDTPlanMenLicenciaGridItem.gxTpr_D27)) )
               {
                  AV22Total[26] = (short)(AV22Total[26]+1);
               }
               if ( String.IsNullOrEmpty(StringUtil.RTrim( AV20SDTPlanMenLicenciaGridItem.gxTpr_D28)) )
               {
                  AV22Total[27] = (short)(AV22Total[27]+1);
               }
               if ( String.IsNullOrEmpty(StringUtil.RTrim( AV20SDTPlanMenLicenciaGridItem.gxTpr_D29)) )
               {
                  AV22Total[28] = (short)(AV22Total[28]+1);
               }
               if ( String.IsNullOrEmpty(StringUtil.RTrim( AV20SDTPlanMenLicenciaGridItem.gxTpr_D30)) )
               {
                  AV22Total[29] = (short)(AV22Total[29]+1);
               }
               if ( String.IsNullOrEmpty(StringUtil.RTrim( AV20SDTPlanMenLicenciaGridItem.gxTpr_D31)) )
               {
                  AV22Total[30] = (short)(AV22Total[30]+1);
               }
               AV27GXV1 = (int)(AV27GXV1+1);
            }
            // Totals row: bold with color 1, an empty cell under the identifier column, "Total"
            // under the name column, then one cell per day, colored by `S111` like the data cells.
            AV14xlsformato.gxTpr_Color = 1;
            AV14xlsformato.gxTpr_Negrita = 1;
            new xlschar(context ).execute(  ref  AV9Exceldocument, ref  AV12row, ref  AV8col, 1,  AV14xlsformato.ToXml(false, true, "", ""),  "") ;
            new xlschar(context ).execute(  ref  AV9Exceldocument, ref  AV12row, ref  AV8col, 0,  AV14xlsformato.ToXml(false, true, "", ""),  "Total") ;
            AV18i = 1;
            while ( AV18i <= AV23diaFinDeMes )
            {
               AV17fecAux = context.localUtil.YMDToD( AV15anio, AV19mes, AV18i);
               /* Execute user subroutine: 'ESFINDE' */
               S111 ();
               if ( returnInSub )
               {
                  cleanup();
                  if (true) return;
               }
               // A count of 0 is written as an empty text cell rather than the number 0. Any other
               // count is written as a number. `AV18i-1` turns day 1..31 into array index 0..30.
               if ( AV22Total[AV18i-1] == 0 )
               {
                  new xlschar(context ).execute(  ref  AV9Exceldocument, ref  AV12row, ref  AV8col, 0,  AV14xlsformato.ToXml(false, true, "", ""),  "") ;
               }
               else
               {
                  new xlsnum(context ).execute(  ref  AV9Exceldocument, ref  AV12row, ref  AV8col, 0,  AV14xlsformato.ToXml(false, true, "", ""), (decimal)(AV22Total[AV18i-1])) ;
               }
               AV18i = (short)(AV18i+1);
            }
            AV14xlsformato.gxTpr_Negrita = 0;
            // Saves the document. The status and message returned here overwrite those from the
            // open call.
            new xlssave(context ).execute(  ref  AV9Exceldocument, out  AV11retN, out  AV10retMsg) ;
            // When the request has no GX_SESSION_ID cookie, one is created holding the encryption
            // key, encrypted with the server key. The next line reads it back, so the cookie must
            // exist before it is decrypted.
            if ( String.IsNullOrEmpty(StringUtil.RTrim( context.GetCookie( "GX_SESSION_ID"))) )
            {
               gxcookieaux = context.SetCookie( "GX_SESSION_ID", Encrypt64( GeneXus.Encryption.Crypto.GetEncryptionKey( ), GeneXus.Encryption.Crypto.GetServerKey( )), "", DateTime.MinValue, "", (int)(context.GetHttpSecure( )));
            }
            // Decrypts the session cookie with the server key to get the key used to encrypt the
            // download link.
            GXKey = Decrypt64( context.GetCookie( "GX_SESSION_ID"), GeneXus.Encryption.Crypto.GetServerKey( ));
            // Builds the link payload from the page name, the URL-encoded download name
            // "PlanMenLicencia.xlsx", an empty field and the full server path of the file, all
            // separated by commas.
            GXEncryptionTmp = "apdownload.aspx"+GXUtil.UrlEncode(StringUtil.RTrim("PlanMenLicencia.xlsx")) + "," + GXUtil.UrlEncode(StringUtil.RTrim("")) + "," + GXUtil.UrlEncode(StringUtil.RTrim(AV16archivoXLSX));
            // Appends a 6-character checksum of the payload, encrypts the whole string with the
            // session key for the query string, and redirects the client to the download page.
            CallWebObject(formatLink("apdownload.aspx") + "?" + UriEncrypt64( GXEncryptionTmp + GeneXus.Encryption.Crypto.CheckSum(GXEncryptionTmp, 6), GXKey));
            context.wjLocDisableFrm = 2;
            cleanup();
         }
      }

      /// <summary>
      /// Sets the format color from the shared date `AV17fecAux`: color 3 when `Dow` returns 7 or
      /// 1, otherwise color 1. Callers must set the date before calling and write the cell after,
      /// because the color only matters at the next `ToXml`. It sets `returnInSub` to false on
      /// every call, so the checks that follow each call in `executePrivate` see false.
      /// </summary>
      protected void S111( )
      {
         /* 'ESFINDE' Routine */
         returnInSub = false;
         if ( ( DateTimeUtil.Dow( AV17fecAux) == 7 ) || ( DateTimeUtil.Dow( AV17fecAux) == 1 ) )
         {
            AV14xlsformato.gxTpr_Color = 3;
         }
         else
         {
            AV14xlsformato.gxTpr_Color = 1;
         }
      }

      /// <summary>
      /// Ends every path of the run: it closes cursors, closes connections only when this instance
      /// created its own context, and then calls `ExitApp`.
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

      /// <summary>
      /// Has an empty body, since this procedure opens no cursors.
      /// </summary>
      protected void CloseOpenCursors( )
      {
      }

      /// <summary>
      /// Resets working state before a run and creates the document, format object, current-item
      /// holder and the 31-slot totals array. It must run before `executePrivate`, which reads all
      /// of these without checking.
      /// </summary>
      public override void initialize( )
      {
         AV16archivoXLSX = "";
         GXt_char1 = "";
         GXt_char2 = "";
         AV9Exceldocument = new ExcelDocumentI();
         AV10retMsg = "";
         AV17fecAux = DateTime.MinValue;
         AV14xlsformato = new SdtxlsFormato(context);
         Gx_msg = "";
         AV20SDTPlanMenLicenciaGridItem = new SdtSDTPlanMenLicenciaGrid_SDTPlanMenLicenciaGridItem(context);
         // One counter per possible day of a month, starting at 0 because .NET zero-fills new
         // arrays.
         AV22Total = new short[31] ;
         GXKey = "";
         GXEncryptionTmp = "";
         context.Gx_err = 0;
      }

      private short AV15anio ;
      private short AV19mes ;
      private short AV11retN ;
      private short AV23diaFinDeMes ;
      private short AV18i ;
      /// <summary>
      /// Per-day counts of blank grid values; index = day − 1.
      /// </summary>
      private short[] AV22Total ;
      private short gxcookieaux ;
      /// <summary>
      /// Row and column cursor of the sheet, set by `xlsopen` and moved forward by every write
      /// call.
      /// </summary>
      private int AV12row ;
      private int AV8col ;
      private int AV27GXV1 ;
      private String AV16archivoXLSX ;
      private String GXt_char1 ;
      private String GXt_char2 ;
      private String AV10retMsg ;
      private String Gx_msg ;
      private String GXKey ;
      private String GXEncryptionTmp ;
      /// <summary>
      /// Working date shared with `S111`. It is moved one day forward per day cell so that `S111`
      /// can color that cell.
      /// </summary>
      private DateTime AV17fecAux ;
      /// <summary>
      /// Flag that `S111` resets to false; `executePrivate` checks it after every call.
      /// </summary>
      private bool returnInSub ;
      private ExcelDocumentI AV9Exceldocument ;
      /// <summary>
      /// The caller's grid. It is read but never changed, and it may be empty.
      /// </summary>
      private GXBaseCollection<SdtSDTPlanMenLicenciaGrid_SDTPlanMenLicenciaGridItem> AV13SDTPlanMenLicenciaGrid ;
      private SdtSDTPlanMenLicenciaGrid_SDTPlanMenLicenciaGridItem AV20SDTPlanMenLicenciaGridItem ;
      /// <summary>
      /// Shared cell format whose bold (`Negrita`) and color values are changed in place between
      /// writes.
      /// </summary>
      private SdtxlsFormato AV14xlsformato ;
   }

}
