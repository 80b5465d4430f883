/*
 * Holds one calculated row as a nullable list of decimal column values, with a REST wrapper that
 * exchanges those values as strings. Two properties create the list on demand. One is the XML/SOAP
 * Columns array with Item elements. The other is an XmlIgnore property for code and JSON, which
 * also clears the null flag and calls SetDirty on assignment. Whether Columns appears in JSON
 * depends on the list existing and, for the ShouldSerialize checks, also holding items.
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
   [XmlRoot(ElementName="gxpl_CalculatedRow")]
   [XmlType(TypeName="gxpl_CalculatedRow" , Namespace="QueryViewerServices" )]
   [Serializable]
   [XmlSerializerFormat]
   public class Sdtgxpl_CalculatedRow : GxUserType
   {
      /// <summary>
      /// Unlike the context constructor, this one skips initialize, so the null flag stays false
      /// and the list stays null until a property creates it.
      /// </summary>
      public Sdtgxpl_CalculatedRow( )
      {
         /* Constructor for serialization */
      }

      public Sdtgxpl_CalculatedRow( IGxContext context )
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
         // A null list adds nothing, while an existing empty list is still added.
         // ShouldSerializeSdtJson is stricter and also needs a count above zero.
         if ( gxTv_Sdtgxpl_CalculatedRow_Columns != null )
         {
            AddObjectProperty("Columns", gxTv_Sdtgxpl_CalculatedRow_Columns, false);
         }
         return  ;
      }



      #endregion

      #region Properties

      [XmlArray(ElementName="Columns"  )]
      [XmlArrayItem(ElementName="Item"  , IsNullable=false )]
      [SoapElement(ElementName="Columns" )]
      public GxSimpleCollection<decimal> gxTpr_Columns_GxSimpleCollection
      {
         get {
            // Creates the list on demand for the XML serializer but, unlike gxTpr_Columns, leaves
            // the null flag as it is.
            if ( gxTv_Sdtgxpl_CalculatedRow_Columns == null )
            {
               gxTv_Sdtgxpl_CalculatedRow_Columns = new GxSimpleCollection<decimal>();
            }
            return gxTv_Sdtgxpl_CalculatedRow_Columns ;
         }

         set {
            gxTv_Sdtgxpl_CalculatedRow_Columns_N = false;
            gxTv_Sdtgxpl_CalculatedRow_Columns = value;
         }

      }

      [XmlIgnore]
      [SoapIgnore]
      public GxSimpleCollection<decimal> gxTpr_Columns
      {
         get {
            if ( gxTv_Sdtgxpl_CalculatedRow_Columns == null )
            {
               gxTv_Sdtgxpl_CalculatedRow_Columns = new GxSimpleCollection<decimal>();
            }
            // Reading through this property clears the null flag, even when the list was just
            // created empty.
            gxTv_Sdtgxpl_CalculatedRow_Columns_N = false;
            return gxTv_Sdtgxpl_CalculatedRow_Columns ;
         }

         set {
            gxTv_Sdtgxpl_CalculatedRow_Columns_N = false;
            gxTv_Sdtgxpl_CalculatedRow_Columns = value;
            SetDirty("Columns");
         }

      }
      /// <summary>
      /// Sets the flag and drops the list; a later read of either property builds a new empty list.
      /// </summary>
      public void gxTv_Sdtgxpl_CalculatedRow_Columns_SetNull()
      {
         gxTv_Sdtgxpl_CalculatedRow_Columns_N = true;
         gxTv_Sdtgxpl_CalculatedRow_Columns = null;
      }

      public bool gxTv_Sdtgxpl_CalculatedRow_Columns_IsNull()
      {
         // Only the reference is checked, not the _N flag, so the result becomes false as soon as
         // any getter has created the list.
         return (gxTv_Sdtgxpl_CalculatedRow_Columns==null) ;
      }
      public bool ShouldSerializegxTpr_Columns_GxSimpleCollection_Json()
      {
         // An empty list counts as nothing to send: zero items returns false, and the REST getter
         // then yields null.
         return (gxTv_Sdtgxpl_CalculatedRow_Columns != null) && (gxTv_Sdtgxpl_CalculatedRow_Columns.Count > 0) ;
      }



      #endregion

      #region Attribs


      #endregion



      #region Static variables and Methods
      #endregion

      public override bool ShouldSerializeSdtJson(){
         return ShouldSerializegxTpr_Columns_GxSimpleCollection_Json();
      }

      public void initialize( )
      {
         // Marks the value as null until a list is read or assigned through gxTpr_Columns.
         gxTv_Sdtgxpl_CalculatedRow_Columns_N = true;
         return  ;
      }

      protected bool gxTv_Sdtgxpl_CalculatedRow_Columns_N;

      protected GxSimpleCollection<decimal> gxTv_Sdtgxpl_CalculatedRow_Columns = null ;

   }

   #region Rest interface
   [GxUnWrappedJson()]
   [DataContract(Name=@"gxpl_CalculatedRow", Namespace="QueryViewerServices")]
   public class Sdtgxpl_CalculatedRow_RESTInterface : GxGenericCollectionItem<Sdtgxpl_CalculatedRow>, System.Web.SessionState.IRequiresSessionState
   {
      public Sdtgxpl_CalculatedRow_RESTInterface() : base()
      {
      }

      public Sdtgxpl_CalculatedRow_RESTInterface( Sdtgxpl_CalculatedRow psdt ) : base(psdt)
      {
      }

      #region Rest Properties
      [DataMember( Name="Columns", Order=0 , EmitDefaultValue=false )]
      public GxSimpleCollection<string> gxTpr_Columns
      {
         get {
            // Decimals leave as strings via ToStringCollection(10,0). When the check fails the
            // getter returns null, and EmitDefaultValue=false drops the member.
            if ( sdt.ShouldSerializegxTpr_Columns_GxSimpleCollection_Json())
               return sdt.gxTpr_Columns.ToStringCollection(10,0) ;
            return null ;
         }

         set {
            // Goes through gxTpr_Columns, which creates the list if needed and clears the null
            // flag, then fills it from the incoming strings.
            sdt.gxTpr_Columns.FromStringCollection(value);
         }

      }


      #endregion

      public Sdtgxpl_CalculatedRow sdt
      {
         get {
            return (Sdtgxpl_CalculatedRow)Sdt;
         }

         set {
            Sdt = value;
         }

      }

      /// <summary>
      /// Creates an empty row before deserialization fills members, since constructors are not run
      /// and the Columns setter dereferences sdt.
      /// </summary>
      [OnDeserializing]
      void checkSdt( StreamingContext ctx )
      {
         if ( sdt == null )
         {
            sdt = new Sdtgxpl_CalculatedRow();
         }
      }
   }
   #endregion
}
