/*
 * Holds a serializable record with a data-field name, a boolean NullExpanded and a nested
 * NotNullValues object, together with a REST wrapper over it for the data-contract serializer. The
 * nested object is created on first read, and its null flag is cleared by reads and set by
 * SetNull. ToJSON always writes the field name and the boolean, and writes the nested object when
 * it exists. The wrapper follows the same presence rule through
 * ShouldSerializegxTpr_Notnullvalues_Json and converts the nested object to and from its own REST
 * wrapper.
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
   [XmlSerializerFormat()]
   [XmlRoot(ElementName="gxpl_ExpandCollapseInfo")]
   [XmlType(TypeName="gxpl_ExpandCollapseInfo" , Namespace="QueryViewerServices" )]
   [Serializable]
   public class Sdtgxpl_ExpandCollapseInfo : GxUserType
   {
      /// <summary>
      /// Serializer constructor: only the field name is set to empty; initialize is not run, so the
      /// nested object's null flag stays false.
      /// </summary>
      public Sdtgxpl_ExpandCollapseInfo( )
      {
         /* Constructor for serialization */
         gxTv_Sdtgxpl_ExpandCollapseInfo_Datafield = "";

      }

      /// <summary>
      /// Keeps the context that a nested object created later will receive, and flags that object
      /// as null through initialize.
      /// </summary>
      public Sdtgxpl_ExpandCollapseInfo( IGxContext context )
      {
         this.context = context;
         initialize();
      }

      #region Json
      /// <summary>
      /// Shared by all instances and created on the first JsonMap call; unknown names yield null.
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
      /// DataField and NullExpanded are always written, even when empty or false; NotNullValues is
      /// written only when the nested object exists.
      /// </summary>
      public override void ToJSON( bool includeState )
      {
         AddObjectProperty("DataField", gxTpr_Datafield, false);


         AddObjectProperty("NullExpanded", gxTpr_Nullexpanded, false);


         if ( gxTv_Sdtgxpl_ExpandCollapseInfo_Notnullvalues != null )
         {
            AddObjectProperty("NotNullValues", gxTv_Sdtgxpl_ExpandCollapseInfo_Notnullvalues, false);
         }
         return;
      }
      #endregion

      #region Properties

      [XmlElement(ElementName="DataField")]
      [SoapElement(ElementName="DataField")]
      public string gxTpr_Datafield
      {
         get {
            return gxTv_Sdtgxpl_ExpandCollapseInfo_Datafield ;
         }

         set {
            gxTv_Sdtgxpl_ExpandCollapseInfo_Datafield = value;
            SetDirty("Datafield");
         }

      }

      /// <summary>
      /// initialize does not touch this value, so a new record reports false until it is set.
      /// </summary>
      [XmlElement(ElementName="NullExpanded")]
      [SoapElement(ElementName="NullExpanded")]
      public bool gxTpr_Nullexpanded
      {
         get {
            return gxTv_Sdtgxpl_ExpandCollapseInfo_Nullexpanded ;
         }

         set {
            gxTv_Sdtgxpl_ExpandCollapseInfo_Nullexpanded = value;
            SetDirty("Nullexpanded");
         }

      }

      /// <summary>
      /// Marked as an XML element, not ignored, and the getter never returns null. Reading it
      /// creates an empty nested object with this record's context and clears the null flag. The
      /// setter also clears the flag and stores whatever it is given, null included.
      /// </summary>
      [SoapElement(ElementName="NotNullValues")]
      [XmlElement(ElementName="NotNullValues")]
      public QueryViewer.Services.Sdtgxpl_ExpandCollapseInfo_NotNullValues gxTpr_Notnullvalues
      {
         get {
            if ( gxTv_Sdtgxpl_ExpandCollapseInfo_Notnullvalues == null )
            {
               gxTv_Sdtgxpl_ExpandCollapseInfo_Notnullvalues = new QueryViewer.Services.Sdtgxpl_ExpandCollapseInfo_NotNullValues(context);
            }
            gxTv_Sdtgxpl_ExpandCollapseInfo_Notnullvalues_N = false;
            return gxTv_Sdtgxpl_ExpandCollapseInfo_Notnullvalues ;
         }

         set {
            gxTv_Sdtgxpl_ExpandCollapseInfo_Notnullvalues_N = false;
            gxTv_Sdtgxpl_ExpandCollapseInfo_Notnullvalues = value;
            SetDirty("Notnullvalues");
         }

      }

      /// <summary>
      /// Drops the nested object and flags it as null; the next read of gxTpr_Notnullvalues
      /// recreates it.
      /// </summary>
      public void gxTv_Sdtgxpl_ExpandCollapseInfo_Notnullvalues_SetNull( )
      {
         gxTv_Sdtgxpl_ExpandCollapseInfo_Notnullvalues_N = true;
         gxTv_Sdtgxpl_ExpandCollapseInfo_Notnullvalues = null;
      }

      /// <summary>
      /// Looks only at the field, not at the null flag.
      /// </summary>
      public bool gxTv_Sdtgxpl_ExpandCollapseInfo_Notnullvalues_IsNull( )
      {
         return (gxTv_Sdtgxpl_ExpandCollapseInfo_Notnullvalues==null) ;
      }
      /// <summary>
      /// The nested type's ShouldSerializeSdtJson returns true, so this comes down to whether the
      /// nested object exists; an object whose lists are empty still counts.
      /// </summary>
      public bool ShouldSerializegxTpr_Notnullvalues_Json()
      {
         return (gxTv_Sdtgxpl_ExpandCollapseInfo_Notnullvalues!=null) && gxTv_Sdtgxpl_ExpandCollapseInfo_Notnullvalues.ShouldSerializeSdtJson();
      }

      public override bool ShouldSerializeSdtJson()
      {
         return true;
      }
      #endregion

      /// <summary>
      /// Empties the field name and flags the nested object as null; NullExpanded is left
      /// unchanged.
      /// </summary>
      public void initialize( )
      {
         gxTv_Sdtgxpl_ExpandCollapseInfo_Datafield = "";
         gxTv_Sdtgxpl_ExpandCollapseInfo_Notnullvalues_N=true;
         return  ;
      }



      protected string gxTv_Sdtgxpl_ExpandCollapseInfo_Datafield ;
      protected bool gxTv_Sdtgxpl_ExpandCollapseInfo_Nullexpanded ;
      protected bool gxTv_Sdtgxpl_ExpandCollapseInfo_Notnullvalues_N ;
      protected QueryViewer.Services.Sdtgxpl_ExpandCollapseInfo_NotNullValues gxTv_Sdtgxpl_ExpandCollapseInfo_Notnullvalues=null ;
   }

   /// <summary>
   /// Data-contract view of one record; every member delegates to sdt.
   /// </summary>
   [DataContract(Name="gxpl_ExpandCollapseInfo", Namespace="QueryViewerServices")]
   [GxUnWrappedJson()]
   public class Sdtgxpl_ExpandCollapseInfo_RESTInterface : GxGenericCollectionItem<QueryViewer.Services.Sdtgxpl_ExpandCollapseInfo>, System.Web.SessionState.IRequiresSessionState
   {
      public Sdtgxpl_ExpandCollapseInfo_RESTInterface( ) : base()
      {
      }

      public Sdtgxpl_ExpandCollapseInfo_RESTInterface( QueryViewer.Services.Sdtgxpl_ExpandCollapseInfo psdt ) : base(psdt)
      {
      }

      #region Json
      [DataMember(Name="DataField", Order=0)]
      public  string gxTpr_Datafield
      {
         get {
            // Trailing spaces are trimmed on output only; the setter stores the value as given.
            return StringUtil.RTrim( sdt.gxTpr_Datafield) ;
         }

         set {
            sdt.gxTpr_Datafield = (string)(value);
         }

      }

      [DataMember(Name="NullExpanded", Order=1)]
      public  bool gxTpr_Nullexpanded
      {
         get {
            return sdt.gxTpr_Nullexpanded ;
         }

         set {
            sdt.gxTpr_Nullexpanded = value;
         }

      }

      /// <summary>
      /// Null when the record has no nested object, so EmitDefaultValue=false omits the member;
      /// otherwise each read builds a new nested wrapper around the record's object.
      /// </summary>
      [DataMember( Name="NotNullValues", Order=2, EmitDefaultValue=false)]
      public  QueryViewer.Services.Sdtgxpl_ExpandCollapseInfo_NotNullValues_RESTInterface gxTpr_Notnullvalues
      {
         get {
            if ( sdt.ShouldSerializegxTpr_Notnullvalues_Json() )
            {
               return new QueryViewer.Services.Sdtgxpl_ExpandCollapseInfo_NotNullValues_RESTInterface(sdt.gxTpr_Notnullvalues) ;
            }
            else
            {
               return null;
            }
         }

         // Stores the nested record held by the incoming wrapper, replacing any existing one and
         // clearing the null flag.
         set {
            sdt.gxTpr_Notnullvalues = value.sdt;
         }

      }

      #endregion
      public QueryViewer.Services.Sdtgxpl_ExpandCollapseInfo sdt
      {
         get {
            return (QueryViewer.Services.Sdtgxpl_ExpandCollapseInfo)Sdt ;
         }

         set {
            Sdt = value;
         }

      }

      /// <summary>
      /// Constructors do not run during data-contract deserialization, so this creates the backing
      /// record before the member setters write into it.
      /// </summary>
      [OnDeserializing]
      void checkSdt( StreamingContext ctx )
      {
         if ( sdt == null )
         {
            sdt = new QueryViewer.Services.Sdtgxpl_ExpandCollapseInfo() ;
         }
      }

   }
}
