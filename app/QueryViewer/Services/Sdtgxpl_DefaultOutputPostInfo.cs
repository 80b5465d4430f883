/*
 * Bundles two names, an alternate object type and numeric id, and an optional nested
 * Sdtgxpl_ObjectInfo into one serialisable record. Sdtgxpl_DefaultOutputPostInfo maps them to XML
 * and SOAP through attributes and to JSON through ToJSON.
 * Sdtgxpl_DefaultOutputPostInfo_RESTInterface forwards each data-contract member to the wrapped
 * sdt: it trims strings, sends the id as text, and omits the nested object until it exists. The
 * first read of gxTpr_Objectinfo creates that object, which changes both the null check and what
 * gets serialised.
 */
using System;
using System.Collections;
using System.Runtime.Serialization;
using System.ServiceModel;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Utils;

namespace QueryViewer.Services {
   [XmlRoot(ElementName="gxpl_DefaultOutputPostInfo")]
   [XmlType(TypeName="gxpl_DefaultOutputPostInfo", Namespace="QueryViewerServices")]
   [Serializable]
   [XmlSerializerFormat]
   public class Sdtgxpl_DefaultOutputPostInfo : GxUserType
   {
      /// <summary>
      /// Shared across instances and never filled here, so JsonMap returns null for every non-null
      /// key.
      /// </summary>
      private static new Hashtable mapper;
      protected String gxTv_Sdtgxpl_DefaultOutputPostInfo_Applicationnamespace ;
      protected String gxTv_Sdtgxpl_DefaultOutputPostInfo_Objectname ;
      protected String gxTv_Sdtgxpl_DefaultOutputPostInfo_Alt_objecttype ;
      protected int gxTv_Sdtgxpl_DefaultOutputPostInfo_Alt_objectid ;
      /// <summary>
      /// Set true by initialize and by Objectinfo_SetNull; nothing here sets it false, and
      /// Objectinfo_IsNull ignores it.
      /// </summary>
      protected bool gxTv_Sdtgxpl_DefaultOutputPostInfo_Objectinfo_N ;
      /// <summary>
      /// Null until it is assigned or read through gxTpr_Objectinfo.
      /// </summary>
      protected Sdtgxpl_ObjectInfo gxTv_Sdtgxpl_DefaultOutputPostInfo_Objectinfo=null  ;

      /// <summary>
      /// Blanks the strings only; Alt_objectid stays 0, context stays unset and Objectinfo_N stays
      /// false.
      /// </summary>
      public Sdtgxpl_DefaultOutputPostInfo( )
      {
		/* Constructor for serialization */
         gxTv_Sdtgxpl_DefaultOutputPostInfo_Applicationnamespace = "";

         gxTv_Sdtgxpl_DefaultOutputPostInfo_Objectname = "";

         gxTv_Sdtgxpl_DefaultOutputPostInfo_Alt_objecttype = "";

      }

      public Sdtgxpl_DefaultOutputPostInfo(IGxContext context)
      {
         this.context = context;
         initialize();
      }

      public  override  String JsonMap( String value )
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
      /// Scalars are always written, and ObjectInfo only when its field is already non-null. The
      /// field is read directly so that serialising never creates the object.
      /// </summary>
      public override void ToJSON(bool includeState)
      {
         AddObjectProperty("ApplicationNamespace", gxTpr_Applicationnamespace, false);


         AddObjectProperty("ObjectName", gxTpr_Objectname, false);


         AddObjectProperty("Alt_ObjectType", gxTpr_Alt_objecttype, false);


         AddObjectProperty("Alt_ObjectId", gxTpr_Alt_objectid, false);


         if ( gxTv_Sdtgxpl_DefaultOutputPostInfo_Objectinfo != null )
         {
            AddObjectProperty("ObjectInfo", gxTv_Sdtgxpl_DefaultOutputPostInfo_Objectinfo, false);
         }

         return  ;
      }



      [  SoapElement( ElementName = "ApplicationNamespace" )]
      [  XmlElement( ElementName = "ApplicationNamespace"   )]
      public  String gxTpr_Applicationnamespace
      {
         get {
            return gxTv_Sdtgxpl_DefaultOutputPostInfo_Applicationnamespace ;
         }

         set {
            gxTv_Sdtgxpl_DefaultOutputPostInfo_Applicationnamespace = (String)(value);
            SetDirty("Applicationnamespace");
         }

      }

      [  SoapElement( ElementName = "ObjectName" )]
      [  XmlElement( ElementName = "ObjectName"   )]
      public  String gxTpr_Objectname
      {
         get {
            return gxTv_Sdtgxpl_DefaultOutputPostInfo_Objectname ;
         }

         set {
            gxTv_Sdtgxpl_DefaultOutputPostInfo_Objectname = (String)(value);
            SetDirty("Objectname");
         }

      }

      [  SoapElement( ElementName = "Alt_ObjectType" )]
      [  XmlElement( ElementName = "Alt_ObjectType"   )]
      public  String gxTpr_Alt_objecttype
      {
         get {
            return gxTv_Sdtgxpl_DefaultOutputPostInfo_Alt_objecttype ;
         }

         set {
            gxTv_Sdtgxpl_DefaultOutputPostInfo_Alt_objecttype = (String)(value);
            SetDirty("Alt_objecttype");
         }

      }

      [  SoapElement( ElementName = "Alt_ObjectId" )]
      [  XmlElement( ElementName = "Alt_ObjectId"   )]
      public int gxTpr_Alt_objectid
      {
         get {
            return gxTv_Sdtgxpl_DefaultOutputPostInfo_Alt_objectid ;
         }

         set {
            gxTv_Sdtgxpl_DefaultOutputPostInfo_Alt_objectid = value;
            SetDirty("Alt_objectid");
         }

      }

      [  SoapElement( ElementName = "ObjectInfo" )]
      [  XmlElement( ElementName = "ObjectInfo"   )]
      public Sdtgxpl_ObjectInfo gxTpr_Objectinfo
      {
         get {
            // The first read of an unset value builds an empty Sdtgxpl_ObjectInfo with this
            // instance's context. From then on, both ToJSON and the REST wrapper serialise it.
            if ( gxTv_Sdtgxpl_DefaultOutputPostInfo_Objectinfo == null )
            {
               gxTv_Sdtgxpl_DefaultOutputPostInfo_Objectinfo = new Sdtgxpl_ObjectInfo(context);
            }
            return gxTv_Sdtgxpl_DefaultOutputPostInfo_Objectinfo ;
         }

         set {
            // Leaves Objectinfo_N as it was.
            gxTv_Sdtgxpl_DefaultOutputPostInfo_Objectinfo = value;
            SetDirty("Objectinfo");
         }

      }

      /// <summary>
      /// Clearing the field makes ShouldSerializegxTpr_Objectinfo_Json false until the getter or
      /// setter supplies a value again.
      /// </summary>
      public void gxTv_Sdtgxpl_DefaultOutputPostInfo_Objectinfo_SetNull( )
      {
         gxTv_Sdtgxpl_DefaultOutputPostInfo_Objectinfo_N = true;
         gxTv_Sdtgxpl_DefaultOutputPostInfo_Objectinfo = null;
         return  ;
      }

      public bool gxTv_Sdtgxpl_DefaultOutputPostInfo_Objectinfo_IsNull( )
      {
         if ( gxTv_Sdtgxpl_DefaultOutputPostInfo_Objectinfo == null )
         {
            return true ;
         }
         return false ;
      }

      /// <summary>
      /// Consulted by the REST wrapper's ObjectInfo getter.
      /// </summary>
      public bool ShouldSerializegxTpr_Objectinfo_Json( )
      {
         return !( gxTv_Sdtgxpl_DefaultOutputPostInfo_Objectinfo == null )  ;
      }

      public override bool ShouldSerializeSdtJson()
      {
         return true ;
      }

      /// <summary>
      /// Resets the three strings and raises Objectinfo_N; Alt_objectid and the nested object keep
      /// their current values.
      /// </summary>
      public  void  initialize( )
      {
         gxTv_Sdtgxpl_DefaultOutputPostInfo_Applicationnamespace = "";
         gxTv_Sdtgxpl_DefaultOutputPostInfo_Objectname = "";
         gxTv_Sdtgxpl_DefaultOutputPostInfo_Alt_objecttype = "";
         gxTv_Sdtgxpl_DefaultOutputPostInfo_Objectinfo_N = true;
         return  ;
      }

   }

   /// <summary>
   /// Members go out in Order 0 to 4, and each property reads or writes the wrapped sdt.
   /// </summary>
   [DataContract(Name="gxpl_DefaultOutputPostInfo", Namespace="QueryViewerServices")]
   [GxUnWrappedJson()]
   public class Sdtgxpl_DefaultOutputPostInfo_RESTInterface : GxGenericCollectionItem<Sdtgxpl_DefaultOutputPostInfo> , System.Web.SessionState.IRequiresSessionState
   {
      public Sdtgxpl_DefaultOutputPostInfo_RESTInterface( ) : base()
      {
      }

      public Sdtgxpl_DefaultOutputPostInfo_RESTInterface( Sdtgxpl_DefaultOutputPostInfo psdt ) : base(psdt)
      {
      }

      #region Json
      [DataMember(Name="ApplicationNamespace", Order=0)]
      public  String gxTpr_Applicationnamespace
      {
         get {
            // Strings lose trailing blanks on read; the setters store input unchanged.
            return StringUtil.RTrim( sdt.gxTpr_Applicationnamespace) ;
         }

         set {
            sdt.gxTpr_Applicationnamespace = (String)(value);
         }

      }

      [DataMember(Name="ObjectName", Order=1)]
      public  String gxTpr_Objectname
      {
         get {
            return StringUtil.RTrim( sdt.gxTpr_Objectname) ;
         }

         set {
            sdt.gxTpr_Objectname = (String)(value);
         }

      }

      [DataMember(Name="Alt_ObjectType", Order=2)]
      public  String gxTpr_Alt_objecttype
      {
         get {
            return StringUtil.RTrim( sdt.gxTpr_Alt_objecttype) ;
         }

         set {
            sdt.gxTpr_Alt_objecttype = (String)(value);
         }

      }

      [DataMember(Name="Alt_ObjectId", Order=3)]
      public  String gxTpr_Alt_objectid
      {
         get {
            // Sent as text: Str formats the id into 8 places with no decimals, and LTrim drops the
            // padding, so an id of 1234 goes out as "1234".
            return StringUtil.LTrim( StringUtil.Str( (decimal)(sdt.gxTpr_Alt_objectid), 8, 0)) ;
         }

         set {
            // Parsed with "." as the decimal separator, then truncated to int by the cast.
            sdt.gxTpr_Alt_objectid = (int)(NumberUtil.Val( value, "."));
         }

      }

      [DataMember(Name="ObjectInfo", Order=4, EmitDefaultValue=false)]
      public  Sdtgxpl_ObjectInfo_RESTInterface gxTpr_Objectinfo
      {
         get {
            // Returns a new wrapper only when the object exists, so reading here never triggers
            // lazy creation. A null result, together with EmitDefaultValue false, leaves
            // ObjectInfo out.
            if ( sdt.ShouldSerializegxTpr_Objectinfo_Json() )  return  new Sdtgxpl_ObjectInfo_RESTInterface(sdt.gxTpr_Objectinfo)  ;
            else  return null ;
         }

         set {
            // Stores the object carried inside the incoming wrapper.
            sdt.gxTpr_Objectinfo = value.sdt;
         }

      }

      #endregion

      #region Sdt
      /// <summary>
      /// Data-contract deserialisation skips constructors, so a blank sdt is created here before
      /// the property setters write into it.
      /// </summary>
      [OnDeserializing]
      private void checkSdt( StreamingContext ctx )
      {
         if ( sdt == null )
         {
            sdt = new Sdtgxpl_DefaultOutputPostInfo() ;
         }
      }

      /// <summary>
      /// Cast view of the base Sdt object; it must hold a Sdtgxpl_DefaultOutputPostInfo.
      /// </summary>
      public Sdtgxpl_DefaultOutputPostInfo sdt
      {
         get {
            return (Sdtgxpl_DefaultOutputPostInfo)Sdt ;
         }

         set {
            Sdt = value ;
         }

      }
      #endregion
   }
}
