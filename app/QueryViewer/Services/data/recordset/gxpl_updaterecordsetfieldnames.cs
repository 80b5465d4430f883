/*
 * Rebuilds a recordset's all-field-names and real-field-names lists from a field collection,
 * adding each field's data field in collection order. Both lists end up identical, and the
 * recordset is changed in place and returned through the ref parameter.
 */
using System;
using GeneXus.Mime;
using GeneXus.Application;
using GeneXus.Utils;
using GeneXus.Resources;
using GeneXus.Procedure;
using GeneXus.Data.NTier;
using QueryViewer.Services.Data;

namespace QueryViewer.Services.data.recordset
{
	public class gxpl_updaterecordsetfieldnames : GXProcedure
   {
      public gxpl_updaterecordsetfieldnames( )
      {
         context = new GxContext( );
         DataStoreUtil.LoadDataStores( context);
         IsMain = true;
         context.SetDefaultTheme("GeneXusX");
      }

      public gxpl_updaterecordsetfieldnames( IGxContext context )
      {
         this.context = context;
         IsMain = false;
      }

      /// <summary>
      /// The same recordset reference passed in is returned through aP1_Recordset after its name
      /// lists are rebuilt.
      /// </summary>
      public void execute( GXBaseCollection<Sdtgxpl_Field> aP0_Fields ,
                           ref Sdtgxpl_Recordset aP1_Recordset )
      {
         this.AV9Fields = aP0_Fields;
         this.AV11Recordset = aP1_Recordset;
         initialize();
         executePrivate();
         aP1_Recordset=this.AV11Recordset;
      }

      public Sdtgxpl_Recordset executeUdp( GXBaseCollection<Sdtgxpl_Field> aP0_Fields )
      {
         execute(aP0_Fields, ref aP1_Recordset);
         return AV11Recordset ;
      }

      /// <summary>
      /// Queues the rebuild on a thread pool worker with a fresh instance; this returns before the
      /// lists are rebuilt.
      /// </summary>
      public void executeSubmit( GXBaseCollection<Sdtgxpl_Field> aP0_Fields ,
                                 ref Sdtgxpl_Recordset aP1_Recordset )
      {
         gxpl_updaterecordsetfieldnames objgxpl_updaterecordsetfieldnames;
         objgxpl_updaterecordsetfieldnames = new gxpl_updaterecordsetfieldnames();
         objgxpl_updaterecordsetfieldnames.AV9Fields = aP0_Fields;
         objgxpl_updaterecordsetfieldnames.AV11Recordset = aP1_Recordset;
         objgxpl_updaterecordsetfieldnames.context.SetSubmitInitialConfig(context);
         objgxpl_updaterecordsetfieldnames.initialize();
         System.Threading.ThreadPool.QueueUserWorkItem(PropagateCulture(new System.Threading.WaitCallback(executePrivateCatch)), objgxpl_updaterecordsetfieldnames);
         aP1_Recordset=this.AV11Recordset;
      }

      /// <summary>
      /// Runs on the worker thread, writes any exception to the event log, then rethrows it.
      /// </summary>
      private void executePrivateCatch( object stateInfo )
      {
         try
         {
            ((gxpl_updaterecordsetfieldnames)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            GXUtil.SaveToEventLog("GeneXus 17 U9 - Trunk", e);
            throw;
         }
      }

      private void executePrivate( )
      {
         // Both lists are cleared first, so no earlier names survive; an empty Fields collection
         // leaves both lists empty.
         AV11Recordset.gxTpr_Allfieldnames.Clear();
         AV11Recordset.gxTpr_Realfieldnames.Clear();
         // Collection items are numbered from 1, so the loop runs from 1 to Count. Fields with
         // data fields A and B produce [A, B] in both lists, and a duplicated data field is added
         // twice.
         AV14GXV1 = 1;
         while ( AV14GXV1 <= AV9Fields.Count )
         {
            AV8Field = ((Sdtgxpl_Field)AV9Fields.Item(AV14GXV1));
            AV11Recordset.gxTpr_Allfieldnames.Add(AV8Field.gxTpr_Datafield, 0);
            AV11Recordset.gxTpr_Realfieldnames.Add(AV8Field.gxTpr_Datafield, 0);
            AV14GXV1 = (int)(AV14GXV1+1);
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

      protected void CloseOpenCursors( )
      {
      }

      public override void initialize( )
      {
         // Placeholder only; each loop iteration replaces it with the current item.
         AV8Field = new Sdtgxpl_Field(context);
         context.Gx_err = 0;
      }

      private int AV14GXV1 ;
      private Sdtgxpl_Recordset aP1_Recordset ;
      private GXBaseCollection<Sdtgxpl_Field> AV9Fields ;
      private Sdtgxpl_Field AV8Field ;
      private Sdtgxpl_Recordset AV11Recordset ;
   }

}
