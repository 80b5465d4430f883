/*
 * Holds a serializable record of two type-name strings, a list of string keys and a list of
 * key/value entries, plus a REST wrapper that exposes the same data to the data-contract
 * serializer. Each list is created lazily and has its own null flag: the typed accessors clear it,
 * and the SetNull methods set it. XML and SOAP serialization go through the _GxSimpleCollection
 * and _GXBaseCollection accessors, ToJSON builds the record's own JSON, and the wrapper reads and
 * writes everything through its sdt property. The wrapper drops a list when it is absent or empty,
 * while ToJSON drops it only when absent.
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
   /// Record whose XML and SOAP element and type name is gxpl_Dictionary in the QueryViewerServices
   /// namespace; both collection fields start as null and are created on first access.
   /// </summary>
   [XmlSerializerFormat()]
   [XmlRoot(ElementName="gxpl_Dictionary")]
   [XmlType(TypeName="gxpl_Dictionary" , Namespace="QueryViewerServices" )]
   [Serializable]
   public class Sdtgxpl_Dictionary : GxUserType
   {
      /// <summary>
      /// Used by serializers: it sets both strings to empty but does not run initialize, so the two
      /// null flags keep their default of false.
      /// </summary>
      public Sdtgxpl_Dictionary( )
      {
         /* Constructor for serialization */
         gxTv_Sdtgxpl_Dictionary_Keysgxtype = "";

         gxTv_Sdtgxpl_Dictionary_Valuesgxtype = "";

      }

      /// <summary>
      /// Keeps the context, which the Entries collection receives when it is created, and runs
      /// initialize so both lists start flagged as null.
      /// </summary>
      public Sdtgxpl_Dictionary( IGxContext context )
      {
         this.context = context;
         initialize();
      }

      #region Json
      /// <summary>
      /// Shared by every instance of this class and created on the first JsonMap call; a name with
      /// no entry in the table yields null.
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
      /// Writes the two type strings first, then each list only if its field is non-null. An
      /// existing but empty list is still written here, while the REST wrapper drops lists with
      /// zero items.
      /// </summary>
      public override void ToJSON( bool includeState )
      {
         AddObjectProperty("KeysGXType", gxTpr_Keysgxtype, false);


         AddObjectProperty("ValuesGXType", gxTpr_Valuesgxtype, false);

         if ( gxTv_Sdtgxpl_Dictionary_Keys != null )
         {
            AddObjectProperty("Keys", gxTv_Sdtgxpl_Dictionary_Keys, false);
         }

         if ( gxTv_Sdtgxpl_Dictionary_Entries != null )
         {
            AddObjectProperty("Entries", gxTv_Sdtgxpl_Dictionary_Entries, false);
         }
         return;
      }
      #endregion

      #region Properties

      /// <summary>
      /// The setter records the change through SetDirty under the name Keysgxtype; the getter
      /// returns the stored string untrimmed.
      /// </summary>
      [XmlElement(ElementName="KeysGXType")]
      [SoapElement(ElementName="KeysGXType")]
      public string gxTpr_Keysgxtype
      {
         get {
            return gxTv_Sdtgxpl_Dictionary_Keysgxtype ;
         }

         set {
            gxTv_Sdtgxpl_Dictionary_Keysgxtype = value;
            SetDirty("Keysgxtype");
         }

      }

      [XmlElement(ElementName="ValuesGXType")]
      [SoapElement(ElementName="ValuesGXType")]
      public string gxTpr_Valuesgxtype
      {
         get {
            return gxTv_Sdtgxpl_Dictionary_Valuesgxtype ;
         }

         set {
            gxTv_Sdtgxpl_Dictionary_Valuesgxtype = value;
            SetDirty("Valuesgxtype");
         }

      }

      /// <summary>
      /// Accessor used by XML and SOAP serialization. The getter creates an empty list when none
      /// exists, so the serializer always has one to fill. The setter clears the null flag without
      /// calling SetDirty.
      /// </summary>
      [XmlArray(ElementName="Keys")]
      [XmlArrayItemAttribute(ElementName="Item" , IsNullable=false )]
      [SoapElement(ElementName="Keys")]
      public GxSimpleCollection<string> gxTpr_Keys_GxSimpleCollection
      {
         get {
            if ( gxTv_Sdtgxpl_Dictionary_Keys == null )
            {
               gxTv_Sdtgxpl_Dictionary_Keys = new GxSimpleCollection<string>();
            }
            return gxTv_Sdtgxpl_Dictionary_Keys ;
         }

         set {
            gxTv_Sdtgxpl_Dictionary_Keys_N = false;
            gxTv_Sdtgxpl_Dictionary_Keys = value;
         }

      }

      /// <summary>
      /// Accessor for code: even a read clears the null flag, so once gxTpr_Keys has been read the
      /// flag no longer reports the list as unset.
      /// </summary>
      [XmlIgnore]
      [SoapIgnore]
      public GxSimpleCollection<string> gxTpr_Keys
      {
         get {
            if ( gxTv_Sdtgxpl_Dictionary_Keys == null )
            {
               gxTv_Sdtgxpl_Dictionary_Keys = new GxSimpleCollection<string>();
            }
            gxTv_Sdtgxpl_Dictionary_Keys_N = false;
            return gxTv_Sdtgxpl_Dictionary_Keys ;
         }

         set {
            gxTv_Sdtgxpl_Dictionary_Keys_N = false;
            gxTv_Sdtgxpl_Dictionary_Keys = value;
            SetDirty("Keys");
         }

      }

      /// <summary>
      /// Sets the flag and drops the list; the next read through either accessor creates a new
      /// empty one.
      /// </summary>
      public void gxTv_Sdtgxpl_Dictionary_Keys_SetNull( )
      {
         gxTv_Sdtgxpl_Dictionary_Keys_N = true;
         gxTv_Sdtgxpl_Dictionary_Keys = null;
      }

      /// <summary>
      /// Checks only the field, not the null flag, so a list created by the XML accessor counts as
      /// present even while the flag is still true.
      /// </summary>
      public bool gxTv_Sdtgxpl_Dictionary_Keys_IsNull( )
      {
         return (gxTv_Sdtgxpl_Dictionary_Keys==null) ;
      }
      /// <summary>
      /// True only for a present list with at least one item. A list holding one key gives true; an
      /// empty list gives false, which makes the REST wrapper return null.
      /// </summary>
      public bool ShouldSerializegxTpr_Keys_GxSimpleCollection_Json()
      {
         return (gxTv_Sdtgxpl_Dictionary_Keys!=null) && (gxTv_Sdtgxpl_Dictionary_Keys.Count>0);
      }

      /// <summary>
      /// Same lazy creation as the Keys accessor, but the new collection receives this record's
      /// context and the item type name gxpl_KeyValuePair.
      /// </summary>
      [XmlArray(ElementName="Entries")]
      [XmlArrayItemAttribute(ElementName="Item" , IsNullable=false )]
      [SoapElement(ElementName="Entries")]
      public GXBaseCollection<QueryViewer.Services.Sdtgxpl_KeyValuePair> gxTpr_Entries_GXBaseCollection
      {
         get {
            if ( gxTv_Sdtgxpl_Dictionary_Entries == null )
            {
               gxTv_Sdtgxpl_Dictionary_Entries = new GXBaseCollection<QueryViewer.Services.Sdtgxpl_KeyValuePair>( context, "gxpl_KeyValuePair", "");
            }
            return gxTv_Sdtgxpl_Dictionary_Entries ;
         }

         set {
            gxTv_Sdtgxpl_Dictionary_Entries_N = false;
            gxTv_Sdtgxpl_Dictionary_Entries = value;
         }

      }

      /// <summary>
      /// Code-facing Entries accessor: reading clears the null flag, and assigning also records the
      /// change through SetDirty.
      /// </summary>
      [XmlIgnore]
      [SoapIgnore]
      public GXBaseCollection<QueryViewer.Services.Sdtgxpl_KeyValuePair> gxTpr_Entries
      {
         get {
            if ( gxTv_Sdtgxpl_Dictionary_Entries == null )
            {
               gxTv_Sdtgxpl_Dictionary_Entries = new GXBaseCollection<QueryViewer.Services.Sdtgxpl_KeyValuePair>( context, "gxpl_KeyValuePair", "");
            }
            gxTv_Sdtgxpl_Dictionary_Entries_N = false;
            return gxTv_Sdtgxpl_Dictionary_Entries ;
         }

         set {
            gxTv_Sdtgxpl_Dictionary_Entries_N = false;
            gxTv_Sdtgxpl_Dictionary_Entries = value;
            SetDirty("Entries");
         }

      }

      public void gxTv_Sdtgxpl_Dictionary_Entries_SetNull( )
      {
         gxTv_Sdtgxpl_Dictionary_Entries_N = true;
         gxTv_Sdtgxpl_Dictionary_Entries = null;
      }

      public bool gxTv_Sdtgxpl_Dictionary_Entries_IsNull( )
      {
         return (gxTv_Sdtgxpl_Dictionary_Entries==null) ;
      }
      public bool ShouldSerializegxTpr_Entries_GXBaseCollection_Json()
      {
         return (gxTv_Sdtgxpl_Dictionary_Entries!=null) && (gxTv_Sdtgxpl_Dictionary_Entries.Count>0);
      }

      public override bool ShouldSerializeSdtJson()
      {
         return true;
      }
      #endregion

      /// <summary>
      /// Resets both type strings to empty and flags both lists as null; lists that already exist
      /// are kept.
      /// </summary>
      public void initialize( )
      {
         gxTv_Sdtgxpl_Dictionary_Keysgxtype = "";
         gxTv_Sdtgxpl_Dictionary_Valuesgxtype = "";
         gxTv_Sdtgxpl_Dictionary_Keys_N=true;
         gxTv_Sdtgxpl_Dictionary_Entries_N=true;
         return  ;
      }



      protected string gxTv_Sdtgxpl_Dictionary_Keysgxtype ;
      protected string gxTv_Sdtgxpl_Dictionary_Valuesgxtype ;
      /// <summary>
      /// True means the list is treated as unset. initialize and SetNull set it; the typed getters
      /// and every setter clear it.
      /// </summary>
      protected bool gxTv_Sdtgxpl_Dictionary_Keys_N ;
      protected bool gxTv_Sdtgxpl_Dictionary_Entries_N ;
      protected GxSimpleCollection<string> gxTv_Sdtgxpl_Dictionary_Keys=null ;
      protected GXBaseCollection<QueryViewer.Services.Sdtgxpl_KeyValuePair> gxTv_Sdtgxpl_Dictionary_Entries=null ;
   }

   /// <summary>
   /// Data-contract view of one record; every member reads and writes through sdt, so the wrapper
   /// keeps no data of its own.
   /// </summary>
   [DataContract(Name="gxpl_Dictionary", Namespace="QueryViewerServices")]
   [GxUnWrappedJson()]
   public class Sdtgxpl_Dictionary_RESTInterface : GxGenericCollectionItem<QueryViewer.Services.Sdtgxpl_Dictionary>, System.Web.SessionState.IRequiresSessionState
   {
      public Sdtgxpl_Dictionary_RESTInterface( ) : base()
      {
      }

      public Sdtgxpl_Dictionary_RESTInterface( QueryViewer.Services.Sdtgxpl_Dictionary psdt ) : base(psdt)
      {
      }

      #region Json
      [DataMember(Name="KeysGXType", Order=0)]
      public  string gxTpr_Keysgxtype
      {
         get {
            // Trailing spaces are removed on output only; the setter stores the value as given.
            return StringUtil.RTrim( sdt.gxTpr_Keysgxtype) ;
         }

         set {
            sdt.gxTpr_Keysgxtype = (string)(value);
         }

      }

      [DataMember(Name="ValuesGXType", Order=1)]
      public  string gxTpr_Valuesgxtype
      {
         get {
            return StringUtil.RTrim( sdt.gxTpr_Valuesgxtype) ;
         }

         set {
            sdt.gxTpr_Valuesgxtype = (string)(value);
         }

      }

      /// <summary>
      /// Returns null unless the list has items, and EmitDefaultValue=false then leaves Keys out. A
      /// non-empty read goes through gxTpr_Keys and so clears the record's null flag.
      /// </summary>
      [DataMember( Name="Keys", Order=2, EmitDefaultValue=false)]
      public  GxSimpleCollection<string>  gxTpr_Keys
      {
         get {
            if ( sdt.ShouldSerializegxTpr_Keys_GxSimpleCollection_Json() )
            {
               return sdt.gxTpr_Keys;
            }
            else
            {
               return null;
            }
         }

         set {
            sdt.gxTpr_Keys = value;
         }

      }

      /// <summary>
      /// Each read builds a new GxGenericCollection over the record's Entries list; an absent or
      /// empty list yields null and is omitted.
      /// </summary>
      [DataMember( Name="Entries", Order=3, EmitDefaultValue=false)]
      public  GxGenericCollection<QueryViewer.Services.Sdtgxpl_KeyValuePair_RESTInterface>  gxTpr_Entries
      {
         get {
            if ( sdt.ShouldSerializegxTpr_Entries_GXBaseCollection_Json() )
            {
               return new GxGenericCollection<QueryViewer.Services.Sdtgxpl_KeyValuePair_RESTInterface>(sdt.gxTpr_Entries);
            }
            else
            {
               return null;
            }
         }

         // Passes the record's Entries list, created first if absent, to the incoming collection's
         // LoadCollection, so the record keeps its own list object rather than taking the incoming
         // one.
         set {
            value.LoadCollection(sdt.gxTpr_Entries);
         }

      }

      #endregion
      public QueryViewer.Services.Sdtgxpl_Dictionary sdt
      {
         get {
            return (QueryViewer.Services.Sdtgxpl_Dictionary)Sdt ;
         }

         set {
            Sdt = value;
         }

      }

      /// <summary>
      /// The data-contract serializer does not run constructors, so before any member is set this
      /// creates an empty record for the setters to write into; a record already present is kept.
      /// </summary>
      [OnDeserializing]
      void checkSdt( StreamingContext ctx )
      {
         if ( sdt == null )
         {
            sdt = new QueryViewer.Services.Sdtgxpl_Dictionary() ;
         }
      }

   }
}
