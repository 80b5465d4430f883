/*
 * Holds a serializable record of two string lists, Expanded and Collapsed, and a DefaultAction
 * string, plus a REST wrapper for the data-contract serializer. Each list starts empty on first
 * read and has a null flag: typed reads and all setters clear it, and SetNull sets it. XML and
 * SOAP use the _GxSimpleCollection accessors, which write each list item as a Value element.
 * ToJSON writes a list whenever it exists, while the wrapper sends a list only when it holds
 * items. DefaultAction is always written, and the wrapper trims its trailing spaces on output.
 */
using System;
using System.Collections;
using System.Runtime.Serialization;
using System.Security.Permissions;
using System.Security;
using System.Web.Services.Protocols;
using System.Web.Services;
using System.Xml;
using GeneXus.Storage;
using GeneXus.Data;
using System.Xml.Serialization;
using System.ServiceModel;
using GeneXus.Application;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Messages;
using GeneXus.Metadata;
using GeneXus.Procedure;
using GeneXus.Reorg;
using GeneXus.Resources;
using GeneXus.Service;
using GeneXus.Utils;
using GeneXus.Web.Security;
using GeneXus.Http;
namespace QueryViewer.Services
{
   /// <summary>
   /// The XML root and type name is the parent's name followed by a dot and NotNullValues; both
   /// list fields start as null.
   /// </summary>
   [XmlSerializerFormat()]
   [XmlRoot(ElementName="gxpl_ExpandCollapseInfo.NotNullValues")]
   [XmlType(TypeName="gxpl_ExpandCollapseInfo.NotNullValues" , Namespace="QueryViewerServices" )]
   [Serializable]
   public class Sdtgxpl_ExpandCollapseInfo_NotNullValues : GxUserType
   {
      /// <summary>
      /// Serializer constructor: only DefaultAction is set to empty; initialize is not run, so both
      /// null flags stay false.
      /// </summary>
      public Sdtgxpl_ExpandCollapseInfo_NotNullValues( )
      {
         /* Constructor for serialization */
         gxTv_Sdtgxpl_ExpandCollapseInfo_NotNullValues_Defaultaction = "";

      }

      /// <summary>
      /// Keeps the context and runs initialize, which flags both lists as null and empties
      /// DefaultAction.
      /// </summary>
      public Sdtgxpl_ExpandCollapseInfo_NotNullValues( IGxContext context )
      {
         this.context = context;
         initialize();
      }

      #region Json
      /// <summary>
      /// Created on the first JsonMap call and shared by all instances; a name not in the table
      /// gives null.
      /// </summary>
      private static Hashtable mapper;
      public override String JsonMap( String value )
      {
         if ( mapper == null )
         {
            mapper = new Hashtable();
         }
         return (String)mapper[value]; ;
      }

      public override void ToJSON( )
      {
         ToJSON( true) ;
         return  ;
      }

      /// <summary>
      /// Writes Expanded, then Collapsed, each only if the field is non-null, so an empty list is
      /// still written. DefaultAction follows in every case, empty string included.
      /// </summary>
      public override void ToJSON( bool includeState )
      {
         if ( gxTv_Sdtgxpl_ExpandCollapseInfo_NotNullValues_Expanded != null )
         {
            AddObjectProperty("Expanded", gxTv_Sdtgxpl_ExpandCollapseInfo_NotNullValues_Expanded, false);
         }

         if ( gxTv_Sdtgxpl_ExpandCollapseInfo_NotNullValues_Collapsed != null )
         {
            AddObjectProperty("Collapsed", gxTv_Sdtgxpl_ExpandCollapseInfo_NotNullValues_Collapsed, false);
         }
         AddObjectProperty("DefaultAction", gxTpr_Defaultaction, false);
         return;
      }
      #endregion

      #region Properties

      /// <summary>
      /// XML and SOAP accessor: the getter creates an empty list so the serializer can always add
      /// items to it, and the setter clears the null flag without calling SetDirty.
      /// </summary>
      [XmlArray(ElementName="Expanded")]
      [XmlArrayItemAttribute(ElementName="Value" , IsNullable=false )]
      [SoapElement(ElementName="Expanded")]
      public GxSimpleCollection<string> gxTpr_Expanded_GxSimpleCollection
      {
         get {
            if ( gxTv_Sdtgxpl_ExpandCollapseInfo_NotNullValues_Expanded == null )
            {
               gxTv_Sdtgxpl_ExpandCollapseInfo_NotNullValues_Expanded = new GxSimpleCollection<string>();
            }
            return gxTv_Sdtgxpl_ExpandCollapseInfo_NotNullValues_Expanded ;
         }

         set {
            gxTv_Sdtgxpl_ExpandCollapseInfo_NotNullValues_Expanded_N = false;
            gxTv_Sdtgxpl_ExpandCollapseInfo_NotNullValues_Expanded = value;
         }

      }

      /// <summary>
      /// Code-facing accessor: any read clears the null flag, and the setter also records the
      /// change through SetDirty under the name Expanded.
      /// </summary>
      [XmlIgnore]
      [SoapIgnore]
      public GxSimpleCollection<string> gxTpr_Expanded
      {
         get {
            if ( gxTv_Sdtgxpl_ExpandCollapseInfo_NotNullValues_Expanded == null )
            {
               gxTv_Sdtgxpl_ExpandCollapseInfo_NotNullValues_Expanded = new GxSimpleCollection<string>();
            }
            gxTv_Sdtgxpl_ExpandCollapseInfo_NotNullValues_Expanded_N = false;
            return gxTv_Sdtgxpl_ExpandCollapseInfo_NotNullValues_Expanded ;
         }

         set {
            gxTv_Sdtgxpl_ExpandCollapseInfo_NotNullValues_Expanded_N = false;
            gxTv_Sdtgxpl_ExpandCollapseInfo_NotNullValues_Expanded = value;
            SetDirty("Expanded");
         }

      }

      /// <summary>
      /// Flags Expanded as null and drops the list; the next read through either accessor creates a
      /// new empty one.
      /// </summary>
      public void gxTv_Sdtgxpl_ExpandCollapseInfo_NotNullValues_Expanded_SetNull( )
      {
         gxTv_Sdtgxpl_ExpandCollapseInfo_NotNullValues_Expanded_N = true;
         gxTv_Sdtgxpl_ExpandCollapseInfo_NotNullValues_Expanded = null;
      }

      /// <summary>
      /// Tests only the field, so the result can differ from the null flag, for example after the
      /// XML getter has created a list.
      /// </summary>
      public bool gxTv_Sdtgxpl_ExpandCollapseInfo_NotNullValues_Expanded_IsNull( )
      {
         return (gxTv_Sdtgxpl_ExpandCollapseInfo_NotNullValues_Expanded==null) ;
      }
      /// <summary>
      /// True only for a present list with items. With two values stored it gives true; with zero
      /// it gives false, and the REST wrapper then sends null.
      /// </summary>
      public bool ShouldSerializegxTpr_Expanded_GxSimpleCollection_Json()
      {
         return (gxTv_Sdtgxpl_ExpandCollapseInfo_NotNullValues_Expanded!=null) && (gxTv_Sdtgxpl_ExpandCollapseInfo_NotNullValues_Expanded.Count>0);
      }

      /// <summary>
      /// Same pattern as Expanded: the getter creates the list if needed, and the setter clears the
      /// flag but records no change.
      /// </summary>
      [XmlArray(ElementName="Collapsed")]
      [XmlArrayItemAttribute(ElementName="Value" , IsNullable=false )]
      [SoapElement(ElementName="Collapsed")]
      public GxSimpleCollection<string> gxTpr_Collapsed_GxSimpleCollection
      {
         get {
            if ( gxTv_Sdtgxpl_ExpandCollapseInfo_NotNullValues_Collapsed == null )
            {
               gxTv_Sdtgxpl_ExpandCollapseInfo_NotNullValues_Collapsed = new GxSimpleCollection<string>();
            }
            return gxTv_Sdtgxpl_ExpandCollapseInfo_NotNullValues_Collapsed ;
         }

         set {
            gxTv_Sdtgxpl_ExpandCollapseInfo_NotNullValues_Collapsed_N = false;
            gxTv_Sdtgxpl_ExpandCollapseInfo_NotNullValues_Collapsed = value;
         }

      }

      /// <summary>
      /// Reading clears the null flag even if nothing is added; assigning also records the change
      /// through SetDirty.
      /// </summary>
      [XmlIgnore]
      [SoapIgnore]
      public GxSimpleCollection<string> gxTpr_Collapsed
      {
         get {
            if ( gxTv_Sdtgxpl_ExpandCollapseInfo_NotNullValues_Collapsed == null )
            {
               gxTv_Sdtgxpl_ExpandCollapseInfo_NotNullValues_Collapsed = new GxSimpleCollection<string>();
            }
            gxTv_Sdtgxpl_ExpandCollapseInfo_NotNullValues_Collapsed_N = false;
            return gxTv_Sdtgxpl_ExpandCollapseInfo_NotNullValues_Collapsed ;
         }

         set {
            gxTv_Sdtgxpl_ExpandCollapseInfo_NotNullValues_Collapsed_N = false;
            gxTv_Sdtgxpl_ExpandCollapseInfo_NotNullValues_Collapsed = value;
            SetDirty("Collapsed");
         }

      }

      /// <summary>
      /// Flags Collapsed as null and drops the list; a later read recreates it empty.
      /// </summary>
      public void gxTv_Sdtgxpl_ExpandCollapseInfo_NotNullValues_Collapsed_SetNull( )
      {
         gxTv_Sdtgxpl_ExpandCollapseInfo_NotNullValues_Collapsed_N = true;
         gxTv_Sdtgxpl_ExpandCollapseInfo_NotNullValues_Collapsed = null;
      }

      /// <summary>
      /// Checks the field only, not the flag.
      /// </summary>
      public bool gxTv_Sdtgxpl_ExpandCollapseInfo_NotNullValues_Collapsed_IsNull( )
      {
         return (gxTv_Sdtgxpl_ExpandCollapseInfo_NotNullValues_Collapsed==null) ;
      }
      /// <summary>
      /// Same rule as for Expanded: false for an absent list or one with zero items.
      /// </summary>
      public bool ShouldSerializegxTpr_Collapsed_GxSimpleCollection_Json()
      {
         return (gxTv_Sdtgxpl_ExpandCollapseInfo_NotNullValues_Collapsed!=null) && (gxTv_Sdtgxpl_ExpandCollapseInfo_NotNullValues_Collapsed.Count>0);
      }

      /// <summary>
      /// The setter records the change through SetDirty; the getter returns the stored string
      /// untrimmed, unlike the REST wrapper.
      /// </summary>
      [XmlElement(ElementName="DefaultAction")]
      [SoapElement(ElementName="DefaultAction")]
      public string gxTpr_Defaultaction
      {
         get {
            return gxTv_Sdtgxpl_ExpandCollapseInfo_NotNullValues_Defaultaction ;
         }

         set {
            gxTv_Sdtgxpl_ExpandCollapseInfo_NotNullValues_Defaultaction = value;
            SetDirty("Defaultaction");
         }

      }

      /// <summary>
      /// Always true, so the parent's ShouldSerializegxTpr_Notnullvalues_Json only depends on
      /// whether this object exists.
      /// </summary>
      public override bool ShouldSerializeSdtJson()
      {
         return true;
      }
      #endregion

      /// <summary>
      /// Flags both lists as null and empties DefaultAction; lists that already exist are kept.
      /// </summary>
      public void initialize( )
      {
         gxTv_Sdtgxpl_ExpandCollapseInfo_NotNullValues_Expanded_N=true;
         gxTv_Sdtgxpl_ExpandCollapseInfo_NotNullValues_Collapsed_N=true;
         gxTv_Sdtgxpl_ExpandCollapseInfo_NotNullValues_Defaultaction = "";
         return  ;
      }



      /// <summary>
      /// True means the list is treated as unset. initialize and SetNull set it; typed reads and
      /// all setters clear it.
      /// </summary>
      protected bool gxTv_Sdtgxpl_ExpandCollapseInfo_NotNullValues_Expanded_N ;
      protected bool gxTv_Sdtgxpl_ExpandCollapseInfo_NotNullValues_Collapsed_N ;
      protected string gxTv_Sdtgxpl_ExpandCollapseInfo_NotNullValues_Defaultaction ;
      protected GxSimpleCollection<string> gxTv_Sdtgxpl_ExpandCollapseInfo_NotNullValues_Expanded=null ;
      protected GxSimpleCollection<string> gxTv_Sdtgxpl_ExpandCollapseInfo_NotNullValues_Collapsed=null ;
   }

   /// <summary>
   /// Data-contract view of one nested record; every member delegates to sdt.
   /// </summary>
   [DataContract(Name="gxpl_ExpandCollapseInfo.NotNullValues", Namespace="QueryViewerServices")]
   [GxUnWrappedJson()]
   public class Sdtgxpl_ExpandCollapseInfo_NotNullValues_RESTInterface : GxGenericCollectionItem<QueryViewer.Services.Sdtgxpl_ExpandCollapseInfo_NotNullValues>, System.Web.SessionState.IRequiresSessionState
   {
      public Sdtgxpl_ExpandCollapseInfo_NotNullValues_RESTInterface( ) : base()
      {
      }

      public Sdtgxpl_ExpandCollapseInfo_NotNullValues_RESTInterface( QueryViewer.Services.Sdtgxpl_ExpandCollapseInfo_NotNullValues psdt ) : base(psdt)
      {
      }

      #region Json
      /// <summary>
      /// Returns null unless Expanded has items, and EmitDefaultValue=false then omits it; a
      /// non-empty read goes through gxTpr_Expanded and clears the null flag.
      /// </summary>
      [DataMember( Name="Expanded", Order=0, EmitDefaultValue=false)]
      public  GxSimpleCollection<string>  gxTpr_Expanded
      {
         get {
            if ( sdt.ShouldSerializegxTpr_Expanded_GxSimpleCollection_Json() )
            {
               return sdt.gxTpr_Expanded;
            }
            else
            {
               return null;
            }
         }

         // Assigns the incoming list object itself, not a copy, so the record and the caller share
         // it afterwards.
         set {
            sdt.gxTpr_Expanded = value;
         }

      }

      [DataMember( Name="Collapsed", Order=1, EmitDefaultValue=false)]
      public  GxSimpleCollection<string>  gxTpr_Collapsed
      {
         // Same rule as Expanded: an absent or empty Collapsed list is sent as null and left out.
         get {
            if ( sdt.ShouldSerializegxTpr_Collapsed_GxSimpleCollection_Json() )
            {
               return sdt.gxTpr_Collapsed;
            }
            else
            {
               return null;
            }
         }

         // Stores the incoming list object directly and records the change through the record's
         // typed setter.
         set {
            sdt.gxTpr_Collapsed = value;
         }

      }

      [DataMember(Name="DefaultAction", Order=2)]
      public  string gxTpr_Defaultaction
      {
         get {
            // Only trailing spaces are removed on output, so a stored value of "A  " is sent as
            // "A"; the setter stores the value unchanged.
            return StringUtil.RTrim( sdt.gxTpr_Defaultaction) ;
         }

         set {
            sdt.gxTpr_Defaultaction = (string)(value);
         }

      }

      #endregion
      public QueryViewer.Services.Sdtgxpl_ExpandCollapseInfo_NotNullValues sdt
      {
         get {
            return (QueryViewer.Services.Sdtgxpl_ExpandCollapseInfo_NotNullValues)Sdt ;
         }

         set {
            Sdt = value;
         }

      }

      /// <summary>
      /// Constructors are skipped during data-contract deserialization, so this creates the backing
      /// record before the member setters run; an existing record is kept.
      /// </summary>
      [OnDeserializing]
      void checkSdt( StreamingContext ctx )
      {
         if ( sdt == null )
         {
            sdt = new QueryViewer.Services.Sdtgxpl_ExpandCollapseInfo_NotNullValues() ;
         }
      }

   }
}
