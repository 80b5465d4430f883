/*
 * Bundles a text field name, a visibility flag and an integer position into one serialisable
 * record. Sdtgxpl_DatumInfo maps it to XML and SOAP through attributes and to JSON through ToJSON.
 * Sdtgxpl_DatumInfo_RESTInterface forwards each member to the wrapped sdt and sends the position
 * as text.
 */
using System;
using System.Collections;
using System.Runtime.Serialization;
using System.ServiceModel;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Utils;

namespace QueryViewer.Services {
   [XmlRoot(ElementName="gxpl_DatumInfo")]
   [XmlType(TypeName="gxpl_DatumInfo", Namespace="QueryViewerServices")]
   [Serializable]
   [XmlSerializerFormat]
   public class Sdtgxpl_DatumInfo : GxUserType
   {
      /// <summary>
      /// Shared by all instances and never filled here, so JsonMap returns null for any non-null
      /// key.
      /// </summary>
      private static new Hashtable mapper;
      protected String gxTv_Sdtgxpl_DatumInfo_Datafield ;
      protected bool gxTv_Sdtgxpl_DatumInfo_Visible ;
      protected int gxTv_Sdtgxpl_DatumInfo_Position ;

      /// <summary>
      /// Sets only the string; Visible and Position keep their defaults of false and 0, and context
      /// stays unset.
      /// </summary>
      public Sdtgxpl_DatumInfo( )
      {
		/* Constructor for serialization */
         gxTv_Sdtgxpl_DatumInfo_Datafield = "";

      }

      public Sdtgxpl_DatumInfo(IGxContext context)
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
      /// All three members are always written; none is optional.
      /// </summary>
      public override void ToJSON(bool includeState)
      {
         AddObjectProperty("DataField", gxTpr_Datafield, false);


         AddObjectProperty("Visible", gxTpr_Visible, false);


         AddObjectProperty("Position", gxTpr_Position, false);

         return  ;
      }



      [  SoapElement( ElementName = "DataField" )]
      [  XmlElement( ElementName = "DataField"   )]
      public  String gxTpr_Datafield
      {
         get {
            return gxTv_Sdtgxpl_DatumInfo_Datafield ;
         }

         set {
            gxTv_Sdtgxpl_DatumInfo_Datafield = (String)(value);
            SetDirty("Datafield");
         }

      }

      [  SoapElement( ElementName = "Visible" )]
      [  XmlElement( ElementName = "Visible"   )]
      public bool gxTpr_Visible
      {
         get {
            return gxTv_Sdtgxpl_DatumInfo_Visible ;
         }

         set {
            gxTv_Sdtgxpl_DatumInfo_Visible = value;
            SetDirty("Visible");
         }

      }

      [  SoapElement( ElementName = "Position" )]
      [  XmlElement( ElementName = "Position"   )]
      public int gxTpr_Position
      {
         get {
            return gxTv_Sdtgxpl_DatumInfo_Position ;
         }

         set {
            gxTv_Sdtgxpl_DatumInfo_Position = value;
            SetDirty("Position");
         }

      }

      public override bool ShouldSerializeSdtJson()
      {
         return true ;
      }

      /// <summary>
      /// Only the string needs resetting; Visible and Position keep their current values.
      /// </summary>
      public  void  initialize( )
      {
         gxTv_Sdtgxpl_DatumInfo_Datafield = "";
         return  ;
      }

   }

   [DataContract(Name="gxpl_DatumInfo", Namespace="QueryViewerServices")]
   [GxUnWrappedJson()]
   public class Sdtgxpl_DatumInfo_RESTInterface : GxGenericCollectionItem<Sdtgxpl_DatumInfo> , System.Web.SessionState.IRequiresSessionState
   {
      public Sdtgxpl_DatumInfo_RESTInterface( ) : base()
      {
      }

      public Sdtgxpl_DatumInfo_RESTInterface( Sdtgxpl_DatumInfo psdt ) : base(psdt)
      {
      }

      #region Json
      [DataMember(Name="DataField", Order=0)]
      public  String gxTpr_Datafield
      {
         get {
            // Trailing blanks are trimmed on read only.
            return StringUtil.RTrim( sdt.gxTpr_Datafield) ;
         }

         set {
            sdt.gxTpr_Datafield = (String)(value);
         }

      }

      [DataMember(Name="Visible", Order=1)]
      public bool gxTpr_Visible
      {
         get {
            return sdt.gxTpr_Visible ;
         }

         set {
            sdt.gxTpr_Visible = value;
         }

      }

      [DataMember(Name="Position", Order=2)]
      public  String gxTpr_Position
      {
         get {
            // Position travels as text: Str formats it into 8 places with no decimals, and LTrim
            // strips the leading padding, so 42 goes out as "42".
            return StringUtil.LTrim( StringUtil.Str( (decimal)(sdt.gxTpr_Position), 8, 0)) ;
         }

         set {
            // Parses with "." as the decimal separator, and the cast truncates, so "42" becomes 42
            // and "7.9" becomes 7.
            sdt.gxTpr_Position = (int)(NumberUtil.Val( value, "."));
         }

      }

      #endregion

      #region Sdt
      /// <summary>
      /// Creates a blank sdt before any setter runs, since data-contract deserialisation skips
      /// constructors.
      /// </summary>
      [OnDeserializing]
      private void checkSdt( StreamingContext ctx )
      {
         if ( sdt == null )
         {
            sdt = new Sdtgxpl_DatumInfo() ;
         }
      }

      public Sdtgxpl_DatumInfo sdt
      {
         get {
            return (Sdtgxpl_DatumInfo)Sdt ;
         }

         set {
            Sdt = value ;
         }

      }
      #endregion
   }
}
