/*
 * Reads a data provider's interface description from an XML file in the Interfaces subfolder of a
 * private folder, and fills a Sdtgxpl_DataproviderInfo with its name, namespace, parameters and
 * output structure. The public entry points copy their inputs into fields. initialize then
 * allocates the working objects, and executePrivate does the parsing and ends by calling cleanup.
 * The file path must resolve inside the Interfaces folder and the file must exist; otherwise Found
 * stays false. Output parameters go to gxpl_readoutputsdt and all others to gxpl_readparameter,
 * and both read from the same open XML reader.
 */
namespace QueryViewer.Services.metadata {
   using System;
   using System.Web;
   using System.Web.Security;
   using System.Web.Services;
   using System.Web.Services.Protocols;
   using GeneXus.Application;
   using GeneXus.Common;
   using GeneXus.Data.NTier;
   using GeneXus.Http;
   using GeneXus.Procedure;
   using GeneXus.Utils;
   /// <summary>
   /// GeneXus program
   /// </summary>
   public class gxpl_getdataproviderinfo : GXProcedure
   {
      /// <summary>
      /// Builds its own context and loads the data stores, and sets IsMain so that cleanup closes
      /// the connections this instance opened.
      /// </summary>
      public gxpl_getdataproviderinfo( )
      {
         context = new GxContext( );
         DataStoreUtil.LoadDataStores( context);
         IsMain = true;
         context.SetDefaultTheme("GeneXusX");
      }

      /// <summary>
      /// Shares the caller's context; with IsMain false, cleanup leaves the caller's connections
      /// open.
      /// </summary>
      public gxpl_getdataproviderinfo( IGxContext context )
      {
         this.context = context;
         IsMain = false;
      }

      /// <summary>
      /// Runs synchronously. The inputs are stored before initialize, and initialize creates the
      /// DataproviderInfo object that is handed back through the out parameter.
      /// </summary>
      public void execute( string aP0_PrivateFolder ,
                           string aP1_DataproviderName ,
                           string aP2_OutputType ,
                           out Sdtgxpl_DataproviderInfo aP3_DataproviderInfo ,
                           out bool aP4_Found )
      {
         this.AV26PrivateFolder = aP0_PrivateFolder;
         this.AV12DataproviderName = aP1_DataproviderName;
         this.AV27OutputType = aP2_OutputType;
         this.AV11DataproviderInfo = new Sdtgxpl_DataproviderInfo(context) ;
         this.AV10Found = false ;
         initialize();
         executePrivate();
         aP3_DataproviderInfo=this.AV11DataproviderInfo;
         aP4_Found=this.AV10Found;
      }

      /// <summary>
      /// Returns Found as the method result; the out flag from execute lands in the aP4_Found
      /// field.
      /// </summary>
      public bool executeUdp( string aP0_PrivateFolder ,
                              string aP1_DataproviderName ,
                              string aP2_OutputType ,
                              out Sdtgxpl_DataproviderInfo aP3_DataproviderInfo )
      {
         execute(aP0_PrivateFolder, aP1_DataproviderName, aP2_OutputType, out aP3_DataproviderInfo, out aP4_Found);
         return AV10Found ;
      }

      /// <summary>
      /// Queues the parsing on a thread pool worker using a separate instance whose context copies
      /// the submit settings from this one; the method returns without waiting for the worker.
      /// </summary>
      public void executeSubmit( string aP0_PrivateFolder ,
                                 string aP1_DataproviderName ,
                                 string aP2_OutputType ,
                                 out Sdtgxpl_DataproviderInfo aP3_DataproviderInfo ,
                                 out bool aP4_Found )
      {
         gxpl_getdataproviderinfo objgxpl_getdataproviderinfo;
         objgxpl_getdataproviderinfo = new gxpl_getdataproviderinfo();
         objgxpl_getdataproviderinfo.AV26PrivateFolder = aP0_PrivateFolder;
         objgxpl_getdataproviderinfo.AV12DataproviderName = aP1_DataproviderName;
         objgxpl_getdataproviderinfo.AV27OutputType = aP2_OutputType;
         objgxpl_getdataproviderinfo.AV11DataproviderInfo = new Sdtgxpl_DataproviderInfo(context) ;
         objgxpl_getdataproviderinfo.AV10Found = false ;
         objgxpl_getdataproviderinfo.context.SetSubmitInitialConfig(context);
         objgxpl_getdataproviderinfo.initialize();
         System.Threading.ThreadPool.QueueUserWorkItem( PropagateCulture(new System.Threading.WaitCallback( executePrivateCatch )),objgxpl_getdataproviderinfo);
         aP3_DataproviderInfo=this.AV11DataproviderInfo;
         aP4_Found=this.AV10Found;
      }

      /// <summary>
      /// Logs the exception and rethrows it, so a failure on the worker thread is still raised
      /// there.
      /// </summary>
      private void executePrivateCatch( object stateInfo )
      {
         try
         {
            ((gxpl_getdataproviderinfo)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            GXUtil.SaveToEventLog("GeneXus 17 U9 - Trunk", e);
            throw ;
         }
      }

      private void executePrivate( )
      {
         // No separator is added after PrivateFolder, so it must already end with one; for
         // example, "C:\app\" and "Sales" give "C:\app\Interfaces\Sales.xml" on Windows.
         AV20XMLName = AV26PrivateFolder + "Interfaces" + AV15File.Separator + AV12DataproviderName + ".xml";
         AV15File.Source = AV20XMLName;
         // A name such as "..\other" that resolves outside Interfaces is reported as not found,
         // the same as a missing file.
         if ( IsInInterfacesFolder(AV20XMLName) && AV15File.Exists() )
         {
            AV10Found = true;
            AV11DataproviderInfo.gxTpr_Name = AV12DataproviderName;
            AV21XMLReader.Open(AV20XMLName);
            AV23DPNamespace = "";
            // A nonzero result means a CallableObject element was reached; the namespace stays
            // empty if the element or its attribute is absent.
            AV18nReturn = AV21XMLReader.ReadType(1, "CallableObject");
            if ( AV18nReturn != 0 )
            {
               AV24ExistNamespace = AV21XMLReader.ExistsAttribute("namespace");
               if ( AV24ExistNamespace == 1 )
               {
                  AV23DPNamespace = AV21XMLReader.GetAttributeByName("namespace");
               }
            }
            AV11DataproviderInfo.gxTpr_Namespace = AV23DPNamespace;
            AV16Fin = false;
            // Each pass moves to the next Parameter element, and a zero result from ReadType ends
            // the loop.
            while ( ! AV16Fin )
            {
               AV18nReturn = AV21XMLReader.ReadType(1, "Parameter");
               AV17IsCollection = StringUtil.StrCmp((String)AV21XMLReader.GetAttributeByName("collection"), "true")==0;
               if ( AV18nReturn == 0 )
               {
                  AV16Fin = true;
                  if (true) break;
               }
               // Parameters with accessor "out" describe the result; a later one overwrites the
               // fields of an earlier one, and Iscollection is true only for the exact value
               // "true".
               if ( StringUtil.StrCmp((String)AV21XMLReader.GetAttributeByName("accessor"), "out")==0 )
               {
                  new QueryViewer.Services.metadata.gxpl_readoutputsdt(context ).execute( AV21XMLReader, AV27OutputType, out  AV14Fields, out  AV22SDTItem) ;
                  AV11DataproviderInfo.gxTpr_Fields = AV14Fields;
                  AV11DataproviderInfo.gxTpr_Outputsdt = AV22SDTItem;
                  AV11DataproviderInfo.gxTpr_Iscollection = AV17IsCollection;
               }
               else
               {
                  new QueryViewer.Services.metadata.gxpl_readparameter(context ).execute( AV21XMLReader, out  AV19Parameter, out  AV13ErrDsc) ;
                  // On the first error, the error is stored, the parameters collected so far are
                  // cleared and the loop stops, so the caller sees either the full list or an
                  // empty one with Errdsc set; the reader is still closed afterwards.
                  if ( StringUtil.StrCmp(AV13ErrDsc, "") != 0 )
                  {
                     AV11DataproviderInfo.gxTpr_Errdsc = AV13ErrDsc;
                     AV11DataproviderInfo.gxTpr_Parameters.Clear();
                     if (true) break;
                  }
                  AV11DataproviderInfo.gxTpr_Parameters.Add(AV19Parameter, 0);
               }
            }
            AV21XMLReader.Close();
         }
         else
         {
            AV10Found = false;
         }
         cleanup();
      }

      /// <summary>
      /// GetFullPath resolves ".." segments before the case-insensitive prefix check. For example,
      /// base "C:\app\Interfaces\" and "C:\app\Interfaces\..\x.xml" resolve to "C:\app\x.xml",
      /// which fails the check; any exception also counts as outside.
      /// </summary>
      private bool IsInInterfacesFolder( string fileName )
      {
         try
         {
            string baseFolder = System.IO.Path.GetFullPath(AV26PrivateFolder + "Interfaces" + AV15File.Separator);
            string fullName = System.IO.Path.GetFullPath(fileName);
            return fullName.StartsWith(baseFolder, StringComparison.OrdinalIgnoreCase);
         }
         catch ( Exception )
         {
            return false;
         }
      }

      /// <summary>
      /// Called at the end of every executePrivate run, found or not, so each run finishes with
      /// ExitApp.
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
      /// Creates fresh working objects for each run, so nothing from an earlier call carries over,
      /// and resets the context error code.
      /// </summary>
      public override void initialize( )
      {
         AV11DataproviderInfo = new Sdtgxpl_DataproviderInfo(context);
         AV20XMLName = "";
         AV15File = new GxFile(context.GetPhysicalPath());
         AV21XMLReader = new GeneXus.XML.GXXMLReader(context.GetPhysicalPath());
         AV23DPNamespace = "";
         AV14Fields = new GXBaseCollection<Sdtgxpl_Field>( context, "gxpl_Field", "QueryViewerServices");
         AV22SDTItem = new Sdtgxpl_SDTItem(context);
         AV19Parameter = new Sdtgxpl_Parameter(context);
         AV13ErrDsc = "";
         context.Gx_err = 0;
      }

      private short AV24ExistNamespace ;
      private int AV18nReturn ;
      private string AV26PrivateFolder ;
      private string AV12DataproviderName ;
      private string AV27OutputType ;
      private string AV20XMLName ;
      private string AV23DPNamespace ;
      private string AV13ErrDsc ;
      /// <summary>
      /// Result flag; true only when the checked path exists and was parsed.
      /// </summary>
      private bool AV10Found ;
      private bool AV16Fin ;
      private bool AV17IsCollection ;
      /// <summary>
      /// Receives the out flag in executeUdp, which returns AV10Found instead.
      /// </summary>
      private bool aP4_Found ;
      private GeneXus.XML.GXXMLReader AV21XMLReader ;
      private GXBaseCollection<Sdtgxpl_Field> AV14Fields ;
      private GxFile AV15File ;
      private Sdtgxpl_DataproviderInfo aP3_DataproviderInfo ;
      private Sdtgxpl_DataproviderInfo AV11DataproviderInfo ;
      private Sdtgxpl_SDTItem AV22SDTItem ;
      private Sdtgxpl_Parameter AV19Parameter ;
   }

}
