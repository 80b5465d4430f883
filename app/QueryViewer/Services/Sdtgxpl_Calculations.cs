/*
 * Holds a set of calculated rows as a nullable GXBaseCollection of Sdtgxpl_CalculatedRow, with a
 * REST wrapper that exposes them as a JSON array of Sdtgxpl_CalculatedRow_RESTInterface items. Two
 * properties create the collection on demand. One is the XML/SOAP Rows array with Row elements.
 * The other is a code-facing property that also clears the null flag and calls SetDirty on
 * assignment. Whether Rows appears in JSON depends on the collection existing and, for the
 * ShouldSerialize checks, holding at least one row.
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
   [XmlRoot(ElementName="gxpl_Calculations")]
   [XmlType(TypeName="gxpl_Calculations" , Namespace="QueryViewerServices" )]
   [Serializable]
   [XmlSerializerFormat]
   public class Sdtgxpl_Calculations : GxUserType
   {
      /// <summary>
      /// Skips initialize, so the null flag stays false and Rows stays null until a property
      /// creates it.
      /// </summary>
      public Sdtgxpl_Calculations( )
      {
         /* Constructor for serialization */
      }

      public Sdtgxpl_Calculations( IGxContext context )
      {
         this.context = context;
         initialize();
      }

      #region Json
      private static Hashtable mapper;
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
         ToJSON(true) ;
      }

      public override void ToJSON(bool includeState)
      {
         // A null collection adds nothing, but an existing empty one is still added, unlike the
         // count check in ShouldSerializegxTpr_Rows_GXBaseCollection_Json.
         if ( gxTv_Sdtgxpl_Calculations_Rows != null )
         {
            AddObjectProperty("Rows", gxTv_Sdtgxpl_Calculations_Rows, false);
         }
         return  ;
      }



      #endregion

      #region Properties

      [XmlArray(ElementName="Rows"  )]
      [XmlArrayItem(ElementName="Row"  , IsNullable=false )]
      [SoapElement(ElementName="Rows" )]
      public GXBaseCollection<Sdtgxpl_CalculatedRow> gxTpr_Rows_GXBaseCollection
      {
         get {
            if ( gxTv_Sdtgxpl_Calculations_Rows == null )
            {
               // The lazily built collection receives this instance's context and the item type
               // name "gxpl_CalculatedRow".
               gxTv_Sdtgxpl_Calculations_Rows = new GXBaseCollection<Sdtgxpl_CalculatedRow>( context, "gxpl_CalculatedRow", "");
            }
            return gxTv_Sdtgxpl_Calculations_Rows ;
         }

         set {
            gxTv_Sdtgxpl_Calculations_Rows_N = false;
            gxTv_Sdtgxpl_Calculations_Rows = value;
         }

      }

      [XmlIgnore]
      [SoapIgnore]
      public GXBaseCollection<Sdtgxpl_CalculatedRow> gxTpr_Rows
      {
         get {
            if ( gxTv_Sdtgxpl_Calculations_Rows == null )
            {
               gxTv_Sdtgxpl_Calculations_Rows = new GXBaseCollection<Sdtgxpl_CalculatedRow>( context, "gxpl_CalculatedRow", "");
            }
            // Any read through this property clears the null flag, even if the collection was just
            // created empty.
            gxTv_Sdtgxpl_Calculations_Rows_N = false;
            return gxTv_Sdtgxpl_Calculations_Rows ;
         }

         set {
            gxTv_Sdtgxpl_Calculations_Rows_N = false;
            gxTv_Sdtgxpl_Calculations_Rows = value;
            SetDirty("Rows");
         }

      }
      /// <summary>
      /// Sets the flag and drops the collection; the next read of either Rows property builds a new
      /// empty one.
      /// </summary>
      public void gxTv_Sdtgxpl_Calculations_Rows_SetNull()
      {
         gxTv_Sdtgxpl_Calculations_Rows_N = true;
         gxTv_Sdtgxpl_Calculations_Rows = null;
      }

      public bool gxTv_Sdtgxpl_Calculations_Rows_IsNull()
      {
         // Checks only the reference, so once a getter has created the collection this returns
         // false regardless of the flag.
         return (gxTv_Sdtgxpl_Calculations_Rows==null) ;
      }
      public bool ShouldSerializegxTpr_Rows_GXBaseCollection_Json()
      {
         // Needs both a collection and a count above zero: a collection holding zero rows returns
         // false, one holding two returns true.
         return (gxTv_Sdtgxpl_Calculations_Rows != null) && (gxTv_Sdtgxpl_Calculations_Rows.Count > 0) ;
      }



      #endregion

      #region Attribs


      #endregion



      #region Static variables and Methods
      #endregion

      /// <summary>
      /// The object reports itself as serializable only when at least one row exists.
      /// </summary>
      public override bool ShouldSerializeSdtJson(){
         return ShouldSerializegxTpr_Rows_GXBaseCollection_Json();
      }

      public void initialize( )
      {
         gxTv_Sdtgxpl_Calculations_Rows_N = true;
         return  ;
      }

      protected bool gxTv_Sdtgxpl_Calculations_Rows_N;

      protected GXBaseCollection<Sdtgxpl_CalculatedRow> gxTv_Sdtgxpl_Calculations_Rows = null ;

   }

   #region Rest interface
   [GxUnWrappedJson()]
   [DataContract(Name=@"gxpl_Calculations", Namespace="QueryViewerServices")]
   public class Sdtgxpl_Calculations_RESTInterface : GxGenericCollectionItem<Sdtgxpl_Calculations>, System.Web.SessionState.IRequiresSessionState
   {
      public Sdtgxpl_Calculations_RESTInterface() : base()
      {
      }

      public Sdtgxpl_Calculations_RESTInterface( Sdtgxpl_Calculations psdt ) : base(psdt)
      {
      }

      #region Rest Properties
      [DataMember( Name="Rows", Order=0 , EmitDefaultValue=false )]
      public GxGenericCollection<Sdtgxpl_CalculatedRow_RESTInterface> gxTpr_Rows
      {
         get {
            // Each read wraps the SDT's rows in a new REST collection, or returns null, and so no
            // Rows member, when there are none.
            if ( sdt.ShouldSerializegxTpr_Rows_GXBaseCollection_Json())
               return new GxGenericCollection<Sdtgxpl_CalculatedRow_RESTInterface>(sdt.gxTpr_Rows) ;
            return null  ;
         }

         set {
            // Fills the SDT's row collection, created on demand by gxTpr_Rows, from the incoming
            // wrapper items.
            value.LoadCollection(sdt.gxTpr_Rows);
         }

      }


      #endregion

      public Sdtgxpl_Calculations sdt
      {
         get {
            return (Sdtgxpl_Calculations)Sdt;
         }

         set {
            Sdt = value;
         }

      }

      /// <summary>
      /// Supplies an empty SDT before members are set, because the serializer does not run
      /// constructors and the Rows setter dereferences sdt.
      /// </summary>
      [OnDeserializing]
      void checkSdt( StreamingContext ctx )
      {
         if ( sdt == null )
         {
            sdt = new Sdtgxpl_Calculations();
         }
      }
   }
   #endregion
}
