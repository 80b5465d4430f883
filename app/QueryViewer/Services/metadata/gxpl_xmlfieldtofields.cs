/*
 * Reads one Field element of an XML metadata document, starting with the reader on that element,
 * and consumes input up to its closing tag. It produces two results: flat field records appended
 * to the shared Fields collection, and a tree-shaped item describing this field. A field with
 * Properties becomes a simple item typed by gxpl_datatypeinfo. A field with a non-empty Fields
 * list becomes a structured item, built by calling this procedure again for each child Field, with
 * the level raised by one and this field's dotted name as parent. The recursion thus fills the
 * flat list in document order and returns the nested item to its caller.
 */
using System;
using System.Threading;
using GeneXus.XML;
using GeneXus.Application;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.Http.Server;
using GeneXus.Data.NTier;
namespace QueryViewer.Services.metadata
{
   public class gxpl_xmlfieldtofields : GXProcedure
   {
      public gxpl_xmlfieldtofields( )
      {
         context = new GxContext( );
         DataStoreUtil.LoadDataStores( context);
         IsMain = true;
         context.SetDefaultTheme("GeneXusX");
      }

      /// <summary>
      /// Used for each recursive child call, so every level works on the same context and leaves
      /// its connections open.
      /// </summary>
      public gxpl_xmlfieldtofields( IGxContext context )
      {
         this.context = context;
         IsMain = false;
      }

      public void execute( GeneXus.XML.GXXMLReader aP0_XMLReader ,
                           int aP1_Level ,
                           string aP2_NameParent ,
                           ref GeneXus.Utils.GXBaseCollection<QueryViewer.Services.metadata.Sdtgxpl_xmlField> aP3_Fields ,
                           out QueryViewer.Services.Sdtgxpl_SDTItem aP4_SDTItem )
      {
         this.AV19XMLReader = aP0_XMLReader;
         this.AV25Level = aP1_Level;
         this.AV23NameParent = aP2_NameParent;
         // Fields is passed by reference and shared with every nested call, so records from all
         // depths land in one collection.
         this.AV10Fields = aP3_Fields;
         this.AV18SDTItem = new QueryViewer.Services.Sdtgxpl_SDTItem(context) ;
         initialize();
         executePrivate();
         aP3_Fields=this.AV10Fields;
         aP4_SDTItem=this.AV18SDTItem;
      }

      public QueryViewer.Services.Sdtgxpl_SDTItem executeUdp( GeneXus.XML.GXXMLReader aP0_XMLReader ,
                                                                       int aP1_Level ,
                                                                       string aP2_NameParent ,
                                                                       ref GeneXus.Utils.GXBaseCollection<QueryViewer.Services.metadata.Sdtgxpl_xmlField> aP3_Fields )
      {
         execute(aP0_XMLReader, aP1_Level, aP2_NameParent, ref aP3_Fields, out aP4_SDTItem);
         return AV18SDTItem ;
      }

      public void executeSubmit( GeneXus.XML.GXXMLReader aP0_XMLReader ,
                                 int aP1_Level ,
                                 string aP2_NameParent ,
                                 ref GeneXus.Utils.GXBaseCollection<QueryViewer.Services.metadata.Sdtgxpl_xmlField> aP3_Fields ,
                                 out QueryViewer.Services.Sdtgxpl_SDTItem aP4_SDTItem )
      {
         gxpl_xmlfieldtofields objgxpl_xmlfieldtofields;
         objgxpl_xmlfieldtofields = new gxpl_xmlfieldtofields();
         objgxpl_xmlfieldtofields.AV19XMLReader = aP0_XMLReader;
         objgxpl_xmlfieldtofields.AV25Level = aP1_Level;
         objgxpl_xmlfieldtofields.AV23NameParent = aP2_NameParent;
         objgxpl_xmlfieldtofields.AV10Fields = aP3_Fields;
         objgxpl_xmlfieldtofields.AV18SDTItem = new QueryViewer.Services.Sdtgxpl_SDTItem(context) ;
         objgxpl_xmlfieldtofields.context.SetSubmitInitialConfig(context);
         objgxpl_xmlfieldtofields.initialize();
         System.Threading.ThreadPool.QueueUserWorkItem( GXProcedure.PropagateCulture(new System.Threading.WaitCallback( executePrivateCatch )), objgxpl_xmlfieldtofields);
         aP3_Fields=this.AV10Fields;
         aP4_SDTItem=this.AV18SDTItem;
      }

      private void executePrivateCatch( object stateInfo )
      {
         try
         {
            ((gxpl_xmlfieldtofields)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            GXUtil.SaveToEventLog("GeneXus 17 U9 - Trunk", e);
            throw ;
         }
      }

      void executePrivate( )
      {
         // The reader must still be on the Field start tag here, because the attributes are read
         // before the first Read moves it.
         AV15Name = AV19XMLReader.GetAttributeByName("name");
         // Top-level fields keep their bare name and deeper ones are qualified. Example: Customer
         // at level 1 stays Customer, its child Address at level 2 becomes Customer.Address, and
         // City under it becomes Customer.Address.City. An empty parent name at level 2 or more
         // yields just the name, with no leading dot.
         if ( AV25Level <= 1 )
         {
            AV24PrefixedName = AV15Name;
         }
         else
         {
            AV24PrefixedName = StringUtil.StrCmp(AV23NameParent, "") == 0 ? "" : AV23NameParent + ".";
            AV24PrefixedName += AV15Name;
         }
         AV22Description = AV19XMLReader.GetAttributeByName("description");
         // Only the exact lower-case text true marks a collection; any other value, or a missing
         // attribute, gives false.
         AV14IsCollection = StringUtil.StrCmp(AV19XMLReader.GetAttributeByName("collection"), "true") == 0;
         AV11Fin1 = false;
         AV18SDTItem = new QueryViewer.Services.Sdtgxpl_SDTItem(context);
         // Each Read advances one node, and nodes other than the three matched below are skipped.
         // The loop stops at the Field node of type 2, the end tag of this field, which leaves the
         // reader ready for the caller's next sibling.
         while ( ! (AV11Fin1) )
         {
            AV16nReturn = AV19XMLReader.Read();
            if ( StringUtil.StrCmp(AV19XMLReader.Name, "Properties") == 0 && AV19XMLReader.NodeType == 1 )
            {
               // gxpl_datatypeinfo reads the type, default value and picture from the same reader,
               // so whatever nodes it consumes are not seen by this loop.
               new QueryViewer.Services.metadata.gxpl_datatypeinfo(context ).execute( AV19XMLReader, out  AV13GXType, out  AV8DefValue, out  AV17Picture) ;
               AV9Field = new QueryViewer.Services.metadata.Sdtgxpl_xmlField(context);
               AV9Field.gxTpr_Name = AV24PrefixedName;
               AV9Field.gxTpr_Description = AV22Description;
               AV9Field.gxTpr_Type = AV13GXType;
               AV9Field.gxTpr_Defvalue = AV8DefValue;
               AV9Field.gxTpr_Picture = AV17Picture;
               // The flat record carries the prefixed name, while the item keeps the bare name;
               // its position inside the parent's structure gives the nesting.
               AV10Fields.Add(AV9Field, 0);
               AV18SDTItem.gxTpr_Iscollection = AV14IsCollection;
               AV18SDTItem.gxTpr_Issimpleitem = true;
               AV18SDTItem.gxTpr_Name = AV15Name;
               AV18SDTItem.gxTpr_Description = AV22Description;
               AV18SDTItem.gxTpr_Type = AV13GXType;
               // Each Properties element adds its default value to the simple collection, while
               // the other item fields keep the last values set.
               AV18SDTItem.gxTpr_Simplecol.Add(AV8DefValue, 0);
            }
            else if ( StringUtil.StrCmp(AV19XMLReader.Name, "Fields") == 0 && AV19XMLReader.NodeType == 1 )
            {
               // An empty (self-closing) Fields element has no end tag. The inner scan waits for
               // one, so it runs only when IsSimple is 0.
               if ( AV19XMLReader.IsSimple == 0 )
               {
                  AV18SDTItem.gxTpr_Iscollection = AV14IsCollection;
                  AV18SDTItem.gxTpr_Issimpleitem = false;
                  AV18SDTItem.gxTpr_Name = AV15Name;
                  AV18SDTItem.gxTpr_Description = AV22Description;
                  AV12Fin2 = false;
                  AV21ChildSDTStruct = new QueryViewer.Services.Sdtgxpl_SDTStruct(context);
                  while ( ! (AV12Fin2) )
                  {
                     AV16nReturn = AV19XMLReader.Read();
                     if ( StringUtil.StrCmp(AV19XMLReader.Name, "Field") == 0 && AV19XMLReader.NodeType == 1 )
                     {
                        // The recursive call consumes the child up to its own end tag, so this
                        // loop next sees the following sibling Field or the closing Fields.
                        new QueryViewer.Services.metadata.gxpl_xmlfieldtofields(context ).execute( AV19XMLReader, AV25Level+1, AV24PrefixedName, ref AV10Fields, out  AV20ChildSDTItem) ;
                        AV21ChildSDTStruct.gxTpr_Items.Add(AV20ChildSDTItem, 0);
                     }
                     else if ( StringUtil.StrCmp(AV19XMLReader.Name, "Fields") == 0 && AV19XMLReader.NodeType == 2 )
                     {
                        AV12Fin2 = true;
                     }
                  }
                  // All children of one Fields element go into one struct, which is added to the
                  // item's struct collection once that element ends.
                  AV18SDTItem.gxTpr_Structcol.Add(AV21ChildSDTStruct, 0);
               }
            }
            else if ( StringUtil.StrCmp(AV19XMLReader.Name, "Field") == 0 && AV19XMLReader.NodeType == 2 )
            {
               AV11Fin1 = true;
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

      protected void CloseOpenCursors( )
      {
      }

      public override void initialize( )
      {
         AV18SDTItem = new QueryViewer.Services.Sdtgxpl_SDTItem(context);
         AV15Name = "";
         AV24PrefixedName = "";
         AV22Description = "";
         AV13GXType = "";
         AV8DefValue = "";
         AV17Picture = "";
         AV9Field = new QueryViewer.Services.metadata.Sdtgxpl_xmlField(context);
         AV21ChildSDTStruct = new QueryViewer.Services.Sdtgxpl_SDTStruct(context);
         AV20ChildSDTItem = new QueryViewer.Services.Sdtgxpl_SDTItem(context);
         context.Gx_err = 0;
      }

      private int AV25Level ;
      private int AV16nReturn ;
      private string AV23NameParent ;
      private string AV15Name ;
      private string AV24PrefixedName ;
      private string AV22Description ;
      private string AV13GXType ;
      private string AV8DefValue ;
      private string AV17Picture ;
      private bool AV14IsCollection ;
      private bool AV11Fin1 ;
      private bool AV12Fin2 ;
      private GeneXus.Utils.GXBaseCollection<QueryViewer.Services.metadata.Sdtgxpl_xmlField> aP3_Fields ;
      private QueryViewer.Services.Sdtgxpl_SDTItem aP4_SDTItem ;
      private GeneXus.XML.GXXMLReader AV19XMLReader ;
      private GeneXus.Utils.GXBaseCollection<QueryViewer.Services.metadata.Sdtgxpl_xmlField> AV10Fields ;
      private QueryViewer.Services.Sdtgxpl_SDTItem AV18SDTItem ;
      private QueryViewer.Services.Sdtgxpl_SDTItem AV20ChildSDTItem ;
      private QueryViewer.Services.Sdtgxpl_SDTStruct AV21ChildSDTStruct ;
      private QueryViewer.Services.metadata.Sdtgxpl_xmlField AV9Field ;
   }

}
