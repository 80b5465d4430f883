/*
 * Defines per-field axis settings (data field, visibility, axis, position, order and subtotals) as
 * a GeneXus user type that serializes to XML, SOAP and JSON, plus a REST wrapper over it.
 * Sdtgxpl_AxisInfo owns the values in protected fields, and each property setter also flags its
 * field through SetDirty. ToJSON emits all six members. Sdtgxpl_AxisInfo_RESTInterface holds no
 * values itself; it forwards every DataMember to a wrapped Sdtgxpl_AxisInfo, trimming strings and
 * turning Position into text.
 */
using System;
using System.Collections;
using System.Runtime.Serialization;
using System.ServiceModel;
using System.Xml.Serialization;
using System.Web.SessionState;
using GeneXus.Application;
using GeneXus.Utils;
using GeneXus.Http;
using GeneXus.Http.Client;
using GeneXus.Http.Server;
using GeneXus.Procedure;
using GeneXus.XML;
using GeneXus.WebControls;
using GeneXus.Data;
using GeneXus.Data.ADO;
namespace QueryViewer.Services
{
   [XmlRoot(ElementName="gxpl_AxisInfo")]
   [XmlType(TypeName="gxpl_AxisInfo" , Namespace="QueryViewerServices" )]
   [Serializable]
   [XmlSerializerFormat]
   public class Sdtgxpl_AxisInfo : GxUserType
   {
      /// <summary>
      /// Sets the three string fields to empty so they start non-null. Visible, Subtotals and
      /// Position keep their defaults of false, false and 0, and no context is stored.
      /// </summary>
      public Sdtgxpl_AxisInfo( )
      {
         /* Constructor for serialization */
         gxTv_Sdtgxpl_AxisInfo_Datafield = "";

         gxTv_Sdtgxpl_AxisInfo_Axis = "";
         gxTv_Sdtgxpl_AxisInfo_Order = "";
      }

      public Sdtgxpl_AxisInfo( IGxContext context )
      {
         // Stores the context first, then reuses initialize for the same empty-string defaults.
         this.context = context;
         initialize();
      }

      #region Json
      private static Hashtable mapper;
      /// <summary>
      /// The static map is created on the first call, and nothing in this class adds entries to it,
      /// so every lookup returns null.
      /// </summary>
      public override string JsonMap( string value )
      {
         if (mapper == null)
         {
            mapper = new Hashtable();
         }
         return (string)mapper[value]; ;
      }

      public override void ToJSON()
      {
         // The parameterless overload always passes includeState as true.
         ToJSON(true) ;
      }

      /// <summary>
      /// includeState is not consulted. All six properties are added in a fixed order, including
      /// empty strings, zero and false values.
      /// </summary>
      public override void ToJSON(bool includeState)
      {
         AddObjectProperty("DataField", gxTpr_Datafield, false);


         AddObjectProperty("Visible", gxTpr_Visible, false);


         AddObjectProperty("Axis", gxTpr_Axis, false);


         AddObjectProperty("Position", gxTpr_Position, false);


         AddObjectProperty("Order", gxTpr_Order, false);


         AddObjectProperty("Subtotals", gxTpr_Subtotals, false);
         return  ;
      }



      #endregion

      #region Properties

      [SoapElement(ElementName="DataField")]
      [XmlElement(ElementName="DataField")]
      public string gxTpr_Datafield
      {
         get {
            return gxTv_Sdtgxpl_AxisInfo_Datafield ;
         }

         set {
            gxTv_Sdtgxpl_AxisInfo_Datafield = value;
            // Each setter passes its property name to SetDirty. The direct field writes in the
            // constructors and initialize do not.
            SetDirty("Datafield");
         }

      }

      [SoapElement(ElementName="Visible")]
      [XmlElement(ElementName="Visible")]
      public bool gxTpr_Visible
      {
         get {
            return gxTv_Sdtgxpl_AxisInfo_Visible ;
         }

         set {
            gxTv_Sdtgxpl_AxisInfo_Visible = value;
            SetDirty("Visible");
         }

      }

      [SoapElement(ElementName="Axis")]
      [XmlElement(ElementName="Axis")]
      public string gxTpr_Axis
      {
         get {
            return gxTv_Sdtgxpl_AxisInfo_Axis ;
         }

         set {
            gxTv_Sdtgxpl_AxisInfo_Axis = value;
            SetDirty("Axis");
         }

      }

      [SoapElement(ElementName="Position")]
      [XmlElement(ElementName="Position")]
      public int gxTpr_Position
      {
         get {
            return gxTv_Sdtgxpl_AxisInfo_Position ;
         }

         set {
            gxTv_Sdtgxpl_AxisInfo_Position = value;
            SetDirty("Position");
         }

      }

      [SoapElement(ElementName="Order")]
      [XmlElement(ElementName="Order")]
      public string gxTpr_Order
      {
         get {
            return gxTv_Sdtgxpl_AxisInfo_Order ;
         }

         set {
            gxTv_Sdtgxpl_AxisInfo_Order = value;
            SetDirty("Order");
         }

      }

      [SoapElement(ElementName="Subtotals")]
      [XmlElement(ElementName="Subtotals")]
      public bool gxTpr_Subtotals
      {
         get {
            return gxTv_Sdtgxpl_AxisInfo_Subtotals ;
         }

         set {
            gxTv_Sdtgxpl_AxisInfo_Subtotals = value;
            SetDirty("Subtotals");
         }

      }



      #endregion

      #region Attribs


      #endregion



      #region Static variables and Methods
      #endregion

      /// <summary>
      /// Returning true means the object is always reported as serializable, even when every member
      /// holds its default.
      /// </summary>
      public override bool ShouldSerializeSdtJson(){
         return true;
      }

      /// <summary>
      /// Resets only the string fields; Visible, Position and Subtotals keep whatever values they
      /// already hold.
      /// </summary>
      public void initialize( )
      {
         gxTv_Sdtgxpl_AxisInfo_Datafield = "";
         gxTv_Sdtgxpl_AxisInfo_Axis = "";
         gxTv_Sdtgxpl_AxisInfo_Order = "";
         return  ;
      }

      protected string gxTv_Sdtgxpl_AxisInfo_Datafield;

      protected bool gxTv_Sdtgxpl_AxisInfo_Visible;

      protected string gxTv_Sdtgxpl_AxisInfo_Axis;

      protected int gxTv_Sdtgxpl_AxisInfo_Position;

      protected string gxTv_Sdtgxpl_AxisInfo_Order;

      protected bool gxTv_Sdtgxpl_AxisInfo_Subtotals;

   }

   #region Rest interface
   /// <summary>
   /// Forwards each DataMember to the wrapped Sdtgxpl_AxisInfo, so assignments here also go through
   /// that object's SetDirty-calling setters.
   /// </summary>
   [GxUnWrappedJson()]
   [DataContract(Name=@"gxpl_AxisInfo", Namespace="QueryViewerServices")]
   public class Sdtgxpl_AxisInfo_RESTInterface : GxGenericCollectionItem<Sdtgxpl_AxisInfo>, System.Web.SessionState.IRequiresSessionState
   {
      public Sdtgxpl_AxisInfo_RESTInterface() : base()
      {
      }

      public Sdtgxpl_AxisInfo_RESTInterface( Sdtgxpl_AxisInfo psdt ) : base(psdt)
      {
      }

      #region Rest Properties
      [DataMember( Name="DataField", Order=0 )]
      public  string gxTpr_Datafield
      {
         get {
            return StringUtil.RTrim( sdt.gxTpr_Datafield) ;
         }

         set {
            sdt.gxTpr_Datafield = value;
         }

      }

      [DataMember( Name="Visible", Order=1 )]
      public bool gxTpr_Visible
      {
         get {
            return sdt.gxTpr_Visible ;
         }

         set {
            sdt.gxTpr_Visible = value;
         }

      }

      [DataMember( Name="Axis", Order=2 )]
      public  string gxTpr_Axis
      {
         get {
            return StringUtil.RTrim( sdt.gxTpr_Axis) ;
         }

         set {
            sdt.gxTpr_Axis = value;
         }

      }

      [DataMember( Name="Position", Order=3 )]
      public  string gxTpr_Position
      {
         get {
            // Position goes out as text: Str pads 7 to "       7" in an 8-wide field with no
            // decimals, and LTrim yields "7".
            return StringUtil.LTrim( StringUtil.Str( (decimal)(sdt.gxTpr_Position), 8, 0)) ;
         }

         set {
            // Incoming text is parsed with "." as the separator and truncated, so "4.6" stores 4.
            sdt.gxTpr_Position = (int)(NumberUtil.Val( value, "."));
         }

      }

      [DataMember( Name="Order", Order=4 )]
      public  string gxTpr_Order
      {
         get {
            return StringUtil.RTrim( sdt.gxTpr_Order) ;
         }

         set {
            sdt.gxTpr_Order = value;
         }

      }

      [DataMember( Name="Subtotals", Order=5 )]
      public bool gxTpr_Subtotals
      {
         get {
            return sdt.gxTpr_Subtotals ;
         }

         set {
            sdt.gxTpr_Subtotals = value;
         }

      }


      #endregion

      /// <summary>
      /// Typed view of the base Sdt slot that all properties above use.
      /// </summary>
      public Sdtgxpl_AxisInfo sdt
      {
         get {
            return (Sdtgxpl_AxisInfo)Sdt;
         }

         set {
            Sdt = value;
         }

      }

      /// <summary>
      /// Creates an empty SDT before deserialization fills members, because the serializer skips
      /// constructors and the setters dereference sdt.
      /// </summary>
      [OnDeserializing]
      void checkSdt( StreamingContext ctx )
      {
         if ( sdt == null )
         {
            sdt = new Sdtgxpl_AxisInfo();
         }
      }
   }
   #endregion
}
