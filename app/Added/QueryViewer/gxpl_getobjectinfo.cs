// Project procedure gxpl_getobjectinfo (absent from every part), written from its callers gxpl_getqueryordataproviderinfo and gxpl_getdefaultoutput_logic and its sibling gxpl_getdashboardinfo (002).
using System;
using GeneXus.Application;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.Data.NTier;
namespace QueryViewer.Services.metadata
{
   /// <summary>
   /// Finds an object of the query viewer in the object index of the private folder,
   /// <Private>[<namespace>.]QueryViewerObjects.xml (validated against QueryViewerObjects.xsd): an Object element
   /// with the attributes name, type (Query or DataProvider), outputType, chartType and id. The name is compared
   /// case-insensitively; failing that, an object with the alternative id and type is taken.
   /// </summary>
   public class gxpl_getobjectinfo : GXProcedure
   {
      public gxpl_getobjectinfo( )
      {
         context = new GxContext( ) ;
         DataStoreUtil.LoadDataStores( context);
         IsMain = true;
         context.SetDefaultTheme("GeneXusX");
      }

      public gxpl_getobjectinfo( IGxContext context )
      {
         this.context = context;
         IsMain = false;
      }

      public void execute( string aP0_parm_AppNamespace ,
                           string aP1_PrivateFolder ,
                           string aP2_ObjectName ,
                           string aP3_Alt_ObjectType ,
                           int aP4_Alt_ObjectId ,
                           out Sdtgxpl_ObjectInfo aP5_ObjectInfo ,
                           out bool aP6_Found )
      {
         this.AV8parm_AppNamespace = aP0_parm_AppNamespace;
         this.AV9PrivateFolder = aP1_PrivateFolder;
         this.AV10ObjectName = aP2_ObjectName;
         this.AV11Alt_ObjectType = aP3_Alt_ObjectType;
         this.AV12Alt_ObjectId = aP4_Alt_ObjectId;
         initialize();
         executePrivate();
         aP5_ObjectInfo=this.AV13ObjectInfo;
         aP6_Found=this.AV14Found;
      }

      void executePrivate( )
      {
         GXt_char1 = AV15AppNamespace;
         new QueryViewer.Services.metadata.gxpl_getnamespace(context ).execute(  AV8parm_AppNamespace, out  GXt_char1) ;
         AV15AppNamespace = GXt_char1;
         AV16XMLName = AV9PrivateFolder + (StringUtil.StrCmp(AV15AppNamespace, "")!=0 ? AV15AppNamespace+"." : "") + "QueryViewerObjects.xml";
         AV17File.Source = AV9PrivateFolder+"QueryViewerObjects.xsd";
         AV18XSDAbsoluteName = AV17File.GetAbsoluteName();
         AV19XMLReader.ValidationType = 3;
         AV19XMLReader.AddSchema(AV18XSDAbsoluteName, "qv");
         AV19XMLReader.Open(AV16XMLName);
         AV14Found = false;
         if ( AV19XMLReader.ErrCode == 0 )
         {
            AV20Fin = false;
            AV21FoundById = false;
            // An id match is kept while the scan goes on, since a later name match overrides it.
            while ( ! AV20Fin && ! AV14Found )
            {
               AV22nReturn = AV19XMLReader.ReadType(1, "Object");
               if ( AV22nReturn == 0 )
               {
                  AV20Fin = true;
               }
               else
               {
                  AV14Found = StringUtil.StrCmp(StringUtil.Upper( AV10ObjectName), StringUtil.Upper( AV19XMLReader.GetAttributeByName( "name"))) == 0;
                  if ( AV14Found || ( ! AV21FoundById && ( StringUtil.StrCmp(AV11Alt_ObjectType, AV19XMLReader.GetAttributeByName( "type")) == 0 ) && ( Convert.ToDecimal(AV12Alt_ObjectId) == NumberUtil.Val( AV19XMLReader.GetAttributeByName( "id"), ".") ) ) )
                  {
                     AV21FoundById = true;
                     AV13ObjectInfo.gxTpr_Name = AV19XMLReader.GetAttributeByName( "name");
                     AV13ObjectInfo.gxTpr_Type = AV19XMLReader.GetAttributeByName( "type");
                     AV13ObjectInfo.gxTpr_Outputtype = AV19XMLReader.GetAttributeByName( "outputType");
                     AV13ObjectInfo.gxTpr_Charttype = AV19XMLReader.GetAttributeByName( "chartType");
                  }
               }
            }
            AV14Found = AV14Found || AV21FoundById;
         }
         AV19XMLReader.Close();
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
         AV13ObjectInfo = new Sdtgxpl_ObjectInfo(context);
         AV15AppNamespace = "";
         GXt_char1 = "";
         AV16XMLName = "";
         AV17File = new GxFile(context.GetPhysicalPath());
         AV18XSDAbsoluteName = "";
         AV19XMLReader = new GeneXus.XML.GXXMLReader(context.GetPhysicalPath());
         /* GeneXus formulas. */
         context.Gx_err = 0;
      }

      private string AV8parm_AppNamespace ;
      private string AV9PrivateFolder ;
      private string AV10ObjectName ;
      private string AV11Alt_ObjectType ;
      private int AV12Alt_ObjectId ;
      private Sdtgxpl_ObjectInfo AV13ObjectInfo ;
      private bool AV14Found ;
      private short AV22nReturn ;
      private bool AV20Fin ;
      private bool AV21FoundById ;
      private string AV15AppNamespace ;
      private string GXt_char1 ;
      private string AV16XMLName ;
      private string AV18XSDAbsoluteName ;
      private GxFile AV17File ;
      private GeneXus.XML.GXXMLReader AV19XMLReader ;
   }

}
