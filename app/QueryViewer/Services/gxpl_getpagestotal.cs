/*
 * Works out how many pages are needed to show a number of records at a given page size, rounding
 * up when the last page is only partly filled. The quotient comes from a separate integer-division
 * procedure that shares this context, and the remainder is checked here with the C# modulo
 * operator. As with the other procedures, execute runs initialize, then executePrivate, and then
 * returns the result; executeUdp returns it as its value.
 */
using GeneXus.Utils;
using GeneXus.Resources;
using GeneXus.Procedure;
using GeneXus.Application;
using GeneXus.Metadata;
using GeneXus.Cryptography;
using System;
using System.Threading;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
namespace QueryViewer.Services
{
	public class gxpl_getpagestotal : GXProcedure
	{
      private int AV8TotRecords ;
      private int AV9PageSize ;
      private int AV10TotPages ;
      private int GXt_int1 ;
      private int aP2_TotPages ;
		public gxpl_getpagestotal( )
		{
			context = new GxContext( );
			DataStoreUtil.LoadDataStores( context);
			IsMain = true;
			context.SetDefaultTheme("GeneXusX");
		}

      public gxpl_getpagestotal( IGxContext context )
      {
         this.context = context;
         IsMain = false;
      }

      public void execute( int aP0_TotRecords ,
                           int aP1_PageSize ,
                           out int aP2_TotPages )
      {
         this.AV8TotRecords = aP0_TotRecords;
         this.AV9PageSize = aP1_PageSize;
         this.AV10TotPages = 0 ;
         initialize();
         executePrivate();
         aP2_TotPages=this.AV10TotPages;
      }

      public int executeUdp( int aP0_TotRecords ,
                             int aP1_PageSize )
      {
         execute(aP0_TotRecords, aP1_PageSize, out aP2_TotPages);
         return AV10TotPages ;
      }

      public void executeSubmit( int aP0_TotRecords ,
                                 int aP1_PageSize ,
                                 out int aP2_TotPages )
      {
         gxpl_getpagestotal objgxpl_getpagestotal;
         objgxpl_getpagestotal = new gxpl_getpagestotal();
         objgxpl_getpagestotal.AV8TotRecords = aP0_TotRecords;
         objgxpl_getpagestotal.AV9PageSize = aP1_PageSize;
         objgxpl_getpagestotal.AV10TotPages = 0 ;
         objgxpl_getpagestotal.context.SetSubmitInitialConfig(context);
         objgxpl_getpagestotal.initialize();
         ThreadPool.QueueUserWorkItem( PropagateCulture(new WaitCallback(executePrivateCatch)),objgxpl_getpagestotal);
         aP2_TotPages=this.AV10TotPages;
      }

      private void executePrivateCatch( object stateInfo )
      {
         try
         {
            ((gxpl_getpagestotal)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            GXUtil.SaveToEventLog("GeneXus 17 U9 - Trunk", e);
            throw;
         }
      }

      private void executePrivate( )
      {
         // A page size of zero would make the modulo below throw, so it is treated as a single
         // page, even when there are zero records.
         if ( AV9PageSize == 0 )
         {
            AV10TotPages = 1;
         }
         else
         {
            GXt_int1 = AV10TotPages;
            // The callee writes the quotient into the out argument, replacing the value it was
            // seeded with.
            new gxpl_intdiv(context ).execute(  AV8TotRecords,  AV9PageSize, out  GXt_int1) ;
            AV10TotPages = GXt_int1;
            // A partly filled last page adds one. If the division procedure returns the truncated
            // quotient, 25 records at 10 per page give 2 with remainder 5, so 3 pages; 20 records
            // give exactly 2, and 0 records give 0.
            if ( AV8TotRecords % ( AV9PageSize ) != 0 )
            {
               AV10TotPages = (int)(AV10TotPages+1);
            }
         }
         cleanup();
      }

      public override void cleanup( )
      {
         CloseOpenCursors();
         if ( IsMain )
         {
            context.CloseConnections();
         }
         ExitApp();
      }

      protected void CloseOpenCursors()
      {
      }

      public override void initialize( )
      {
         // Only the error code needs resetting, since the inputs and result are plain integers set
         // by execute.
         context.Gx_err = 0;
      }

   }

}
