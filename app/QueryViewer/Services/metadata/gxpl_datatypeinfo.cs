/*
 * Reads a Properties block from an XML reader into key-value pairs and maps its Type, Decimals and
 * Picture properties to a one-letter type code, a default value text and a display picture. Each
 * Property element is collected as the reader advances, and values are then looked up by name
 * through gxpl_getpropertyvalue. The codes I, R, C, D, T, B, G and P are the ones gxpl_tojson
 * switches on. Inputs are copied into fields, initialize resets the outputs, and executePrivate
 * ends in cleanup.
 */
using System;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.Web;
using GeneXus.Http;
using System.Xml.Serialization;
using GeneXus.XML;

namespace QueryViewer.Services.metadata
{
   public class gxpl_datatypeinfo : GXProcedure
   {
      /// <summary>
      /// Standalone instance with its own context and data stores; cleanup closes its connections.
      /// </summary>
      public gxpl_datatypeinfo( )
      {
         context = new GxContext( );
         DataStoreUtil.LoadDataStores( context);
         IsMain = true;
         context.SetDefaultTheme("GeneXusX");
      }

      /// <summary>
      /// Nested instance that shares the caller's context, so its connections stay open after
      /// cleanup.
      /// </summary>
      public gxpl_datatypeinfo( IGxContext context )
      {
         this.context = context;
         IsMain = false;
      }

      /// <summary>
      /// The loop waits for the closing Properties tag, so the reader is expected to sit on the
      /// Properties element, and the run leaves it on that closing tag.
      /// </summary>
      public void execute( GXXMLReader aP0_XMLReader ,
                           out string aP1_GXType ,
                           out string aP2_DefValue ,
                           out string aP3_Picture )
      {
         this.AV17XMLReader = aP0_XMLReader;
         this.AV10GXType = "" ;
         this.AV8DefValue = "" ;
         this.AV12Picture = "" ;
         initialize();
         executePrivate();
         aP1_GXType=this.AV10GXType;
         aP2_DefValue=this.AV8DefValue;
         aP3_Picture=this.AV12Picture;
      }

      /// <summary>
      /// Returns the picture and passes the type code and default value out.
      /// </summary>
      public string executeUdp( GXXMLReader aP0_XMLReader ,
                                out string aP1_GXType ,
                                out string aP2_DefValue )
      {
         execute(aP0_XMLReader, out aP1_GXType, out aP2_DefValue, out aP3_Picture);
         return AV12Picture ;
      }

      /// <summary>
      /// Queues a separate instance with the same reader on the thread pool and returns without
      /// waiting for it to run.
      /// </summary>
      public void executeSubmit( GXXMLReader aP0_XMLReader ,
                                 out string aP1_GXType ,
                                 out string aP2_DefValue ,
                                 out string aP3_Picture )
      {
         gxpl_datatypeinfo objgxpl_datatypeinfo;
         objgxpl_datatypeinfo = new gxpl_datatypeinfo();
         objgxpl_datatypeinfo.AV17XMLReader = aP0_XMLReader;
         objgxpl_datatypeinfo.AV10GXType = "" ;
         objgxpl_datatypeinfo.AV8DefValue = "" ;
         objgxpl_datatypeinfo.AV12Picture = "" ;
         objgxpl_datatypeinfo.context.SetSubmitInitialConfig(context);
         objgxpl_datatypeinfo.initialize();
         System.Threading.ThreadPool.QueueUserWorkItem( PropagateCulture(new System.Threading.WaitCallback( executePrivateCatch )),objgxpl_datatypeinfo);
         aP1_GXType=this.AV10GXType;
         aP2_DefValue=this.AV8DefValue;
         aP3_Picture=this.AV12Picture;
      }

      /// <summary>
      /// Logs a failure of the queued run to the event log and rethrows it unchanged.
      /// </summary>
      void executePrivateCatch( object stateInfo )
      {
         try
         {
            ((gxpl_datatypeinfo)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            GXUtil.SaveToEventLog("GeneXus 17 U9 - Trunk", e) ;
            throw;
         }
      }

      void executePrivate( )
      {
         // An empty Properties element has no end tag to wait for.
         AV9Fin = (AV17XMLReader.IsSimple == 1);
         // Cleared on each run so that properties from an earlier block cannot answer this block's
         // lookups.
         AV14Properties.Clear();
         // Reads until the closing Properties element.
         while ( ! AV9Fin )
         {
            AV11nReturn = (int)(AV17XMLReader.Read());
            // Node type 1 is handled as an opening tag and 2 as a closing tag; a new pair starts
            // at each opening Property tag, and Name and Value fill it in whatever order they
            // appear.
            if ( ( StringUtil.StrCmp(AV17XMLReader.Name, "Property") == 0 ) && ( AV17XMLReader.NodeType == 1 ) )
            {
               AV15Property = new Sdtgxpl_KeyValuePair(context);
            }
            else if ( ( StringUtil.StrCmp(AV17XMLReader.Name, "Name") == 0 ) && ( AV17XMLReader.NodeType == 1 ) )
            {
               // The key is the reader's Value while it sits on the opening Name tag; the value is
               // taken the same way from Value.
               AV15Property.gxTpr_Key = AV17XMLReader.Value;
            }
            else if ( ( StringUtil.StrCmp(AV17XMLReader.Name, "Value") == 0 ) && ( AV17XMLReader.NodeType == 1 ) )
            {
               AV15Property.gxTpr_Value = AV17XMLReader.Value;
            }
            else if ( ( StringUtil.StrCmp(AV17XMLReader.Name, "Property") == 0 ) && ( AV17XMLReader.NodeType == 2 ) )
            {
               // A pair is added only at the closing Property tag, so the collection holds only
               // Property elements that closed before Properties did.
               AV14Properties.Add(AV15Property, 0);
            }
            else if ( ( StringUtil.StrCmp(AV17XMLReader.Name, "Properties") == 0 ) && ( AV17XMLReader.NodeType == 2 ) )
            {
               AV9Fin = true;
            }
         }
         GXt_char1 = AV16PropType;
         new gxpl_getpropertyvalue(context ).execute(  AV14Properties,  "Type", out  GXt_char1) ;
         AV16PropType = GXt_char1;
         // Type drives the mapping; a type not named below leaves the code, default and picture
         // empty, though a Picture property can still fill in the picture.
         if ( StringUtil.StrCmp(AV16PropType, "Numeric") == 0 )
         {
            GXt_char1 = AV13PropDecimals;
            new gxpl_getpropertyvalue(context ).execute(  AV14Properties,  "Decimals", out  GXt_char1) ;
            AV13PropDecimals = GXt_char1;
            AV18Decimals = (int)(NumberUtil.Val( AV13PropDecimals, "."));
            if ( AV18Decimals == 0 )
            {
               AV10GXType = "I";
               AV8DefValue = "0";
               AV12Picture = "ZZZZZZZZZZZZZZ9";
            }
            else
            {
               AV10GXType = "R";
               AV8DefValue = "0.0";
               AV12Picture = "ZZZZZZZZZZZZZZ9.99";
            }
         }
         else if ( ( StringUtil.StrCmp(AV16PropType, "Character") == 0 ) || ( StringUtil.StrCmp(AV16PropType, "VarChar") == 0 ) || ( StringUtil.StrCmp(AV16PropType, "LongVarChar") == 0 ) )
         {
            AV10GXType = "C";
            AV8DefValue = "";
            AV12Picture = "";
         }
         else if ( StringUtil.StrCmp(AV16PropType, "Date") == 0 )
         {
            AV10GXType = "D";
            AV8DefValue = "0001-01-01";
            AV12Picture = "99/99/9999";
         }
         else if ( StringUtil.StrCmp(AV16PropType, "DateTime") == 0 )
         {
            AV10GXType = "T";
            AV8DefValue = "0001-01-01 00:00:00";
            AV12Picture = "99/99/9999 99:99:99";
         }
         else if ( StringUtil.StrCmp(AV16PropType, "Boolean") == 0 )
         {
            AV10GXType = "B";
            AV8DefValue = "false";
            AV12Picture = "";
         }
         else if ( StringUtil.StrCmp(AV16PropType, "GUID") == 0 )
         {
            AV10GXType = "G";
            AV8DefValue = "00000000-0000-0000-0000-000000000000";
            AV12Picture = "XXXXXXXX-XXXX-XXXX-XXXX-XXXXXXXXXXXX";
         }
         else if ( StringUtil.StrCmp(AV16PropType, "GeoPoint") == 0 )
         {
            // GeoPoint gets no default or picture; gxpl_tojson sends code P to its geopoint
            // helper.
            AV10GXType = "P";
            AV8DefValue = "";
            AV12Picture = "";
         }
         GXt_char1 = AV19PropPicture;
         new gxpl_getpropertyvalue(context ).execute(  AV14Properties,  "Picture", out  GXt_char1) ;
         AV19PropPicture = GXt_char1;
         // A non-empty Picture property replaces the computed picture for any type, unmapped ones
         // included; the code and default value are never replaced.
         if ( StringUtil.StrCmp(AV19PropPicture, "") != 0 )
         {
            AV12Picture = AV19PropPicture;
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
         AV10GXType = "";
         AV8DefValue = "";
         AV12Picture = "";
         // A fresh collection and pair each run mean that a Name or Value read before the first
         // Property tag only touches a throwaway pair.
         AV14Properties = new GXBaseCollection<Sdtgxpl_KeyValuePair>( context, "gxpl_KeyValuePair", "QueryViewerServices");
         AV15Property = new Sdtgxpl_KeyValuePair(context);
         AV16PropType = "";
         AV13PropDecimals = "";
         AV19PropPicture = "";
         GXt_char1 = "";
         context.Gx_err = 0;
      }

      private int AV11nReturn ;
      private int AV18Decimals ;
      private string AV10GXType ;
      private string AV8DefValue ;
      private string AV12Picture ;
      private string AV16PropType ;
      private string AV13PropDecimals ;
      private string AV19PropPicture ;
      private string GXt_char1 ;
      private bool AV9Fin ;
      private string aP1_GXType ;
      private string aP2_DefValue ;
      private string aP3_Picture ;
      private GXXMLReader AV17XMLReader ;
      private GXBaseCollection<Sdtgxpl_KeyValuePair> AV14Properties ;
      private Sdtgxpl_KeyValuePair AV15Property ;
   }

}
