/*
 * Builds a query parameter description, Sdtgxpl_Parameter, from a name, a type, a structured type
 * name, a value and a collection flag. executePrivate copies these into a new object, uses the
 * name as the description as well, and keeps the structured type name only for type "S". The
 * result comes back through the out parameter of execute or as the return value of executeUdp.
 */
using System;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Data.NTier;
using GeneXus.Utils;
using GeneXus.Web;
using GeneXus.XML;
using GeneXus.Procedure;
namespace QueryViewer.Services.metadata {
   public class gxpl_makeparameter : GXProcedure
   {
      public gxpl_makeparameter( )
      {
         context = new GxContext( ) ;
         DataStoreUtil.LoadDataStores( context);
         IsMain = true;
         context.SetDefaultTheme("GeneXusX");
      }

      public gxpl_makeparameter( IGxContext context )
      {
         this.context = context;
         IsMain = false;
      }

      /// <summary>
      /// Arguments are stored without checks. The parameter object created here is replaced by
      /// initialize and then by executePrivate, so the caller receives the one built last.
      /// </summary>
      public void execute( string aP0_Name ,
                           string aP1_Type ,
                           string aP2_SDTName ,
                           string aP3_Value ,
                           bool aP4_IsCollection ,
                           out Sdtgxpl_Parameter aP5_Parameter )
      {
         this.AV8Name = aP0_Name;
         this.AV9Type = aP1_Type;
         this.AV13SDTName = aP2_SDTName;
         this.AV10Value = aP3_Value;
         this.AV12IsCollection = aP4_IsCollection;
         this.AV11Parameter = new Sdtgxpl_Parameter(context) ;
         initialize();
         executePrivate();
         aP5_Parameter=this.AV11Parameter;
      }

      /// <summary>
      /// Returns the built parameter directly; the aP5_Parameter field only receives the out copy.
      /// </summary>
      public Sdtgxpl_Parameter executeUdp( string aP0_Name ,
                                           string aP1_Type ,
                                           string aP2_SDTName ,
                                           string aP3_Value ,
                                           bool aP4_IsCollection )
      {
         execute(aP0_Name, aP1_Type, aP2_SDTName, aP3_Value, aP4_IsCollection, out aP5_Parameter);
         return AV11Parameter ;
      }

      /// <summary>
      /// Runs the build on a thread-pool thread, using a new, initialized instance whose context is
      /// configured from this one.
      /// </summary>
      public void executeSubmit( string aP0_Name ,
                                 string aP1_Type ,
                                 string aP2_SDTName ,
                                 string aP3_Value ,
                                 bool aP4_IsCollection ,
                                 out Sdtgxpl_Parameter aP5_Parameter )
      {
         gxpl_makeparameter objgxpl_makeparameter;
         objgxpl_makeparameter = new gxpl_makeparameter();
         objgxpl_makeparameter.AV8Name = aP0_Name;
         objgxpl_makeparameter.AV9Type = aP1_Type;
         objgxpl_makeparameter.AV13SDTName = aP2_SDTName;
         objgxpl_makeparameter.AV10Value = aP3_Value;
         objgxpl_makeparameter.AV12IsCollection = aP4_IsCollection;
         objgxpl_makeparameter.AV11Parameter = new Sdtgxpl_Parameter(context) ;
         objgxpl_makeparameter.context.SetSubmitInitialConfig(context);
         objgxpl_makeparameter.initialize();
         System.Threading.ThreadPool.QueueUserWorkItem( PropagateCulture(new System.Threading.WaitCallback(executePrivateCatch)), objgxpl_makeparameter);
         aP5_Parameter=this.AV11Parameter;
      }

      private void executePrivateCatch( object stateInfo )
      {
         try
         {
            ((gxpl_makeparameter)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            GXUtil.SaveToEventLog("GeneXus 17 U9 - Trunk", e);
            throw;
         }
      }

      void executePrivate( )
      {
         AV11Parameter = new Sdtgxpl_Parameter(context);
         AV11Parameter.gxTpr_Name = AV8Name;
         // Description is a copy of Name, since no separate description argument exists.
         AV11Parameter.gxTpr_Description = AV8Name;
         AV11Parameter.gxTpr_Iscollection = AV12IsCollection;
         AV11Parameter.gxTpr_Type = AV9Type;
         // SDTName is kept only when Type compares equal to "S" under StrCmp. Type "S" with
         // SDTName "Orders" keeps "Orders", while type "N" with the same SDTName stores an empty
         // string.
         AV11Parameter.gxTpr_Sdtname = StringUtil.StrCmp(AV9Type, "S")==0 ? AV13SDTName : "";
         // Value is stored as text whatever the type is.
         AV11Parameter.gxTpr_Value = AV10Value;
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
         AV11Parameter = new Sdtgxpl_Parameter(context);
         context.Gx_err = 0;
      }

      private string AV8Name ;
      private string AV9Type ;
      private string AV13SDTName ;
      private string AV10Value ;
      private bool AV12IsCollection ;
      private Sdtgxpl_Parameter aP5_Parameter ;
      private Sdtgxpl_Parameter AV11Parameter ;
   }

}
