/*
 * Holds one row of query-viewer values as a Columns collection of gxpl_Value items plus a
 * SpecialFieldsFilled flag. It serializes to XML/SOAP through attributes, to JSON through ToJSON,
 * and to REST data contracts through Sdtgxpl_Row_RESTInterface. Columns is created lazily on first
 * access, and a separate _N flag records when it was explicitly set to null. The REST wrapper
 * emits Columns only when it holds at least one value, and it loads incoming values into the row's
 * own collection.
 */
using System;
using System.Collections;
using System.Runtime.Serialization;
using System.Xml.Serialization;
using GeneXus.Utils;
using GeneXus.Application;
using GeneXus.Http.Server;
using System.Xml;
using GeneXus.Http.Client;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
namespace QueryViewer.Services
{
   [XmlRoot(ElementName="gxpl_Row")]
   [XmlType(TypeName="gxpl_Row", Namespace="QueryViewerServices")]
   [Serializable]
   [System.ServiceModel.XmlSerializerFormat]//SOAPSdt
   public class Sdtgxpl_Row : GxUserType
   {
      /// <summary>
      /// True when Columns was marked null by SetNull or initialize; reading gxTpr_Columns clears
      /// it again.
      /// </summary>
      protected bool gxTv_Sdtgxpl_Row_Columns_N ;
      protected bool gxTv_Sdtgxpl_Row_Specialfieldsfilled ;
      protected GXBaseCollection<Sdtgxpl_Value> gxTv_Sdtgxpl_Row_Columns=null ;
      #region Json
      /// <summary>
      /// Shared by all rows and created empty on first lookup, so JsonMap returns null for any name
      /// until entries are put in the table.
      /// </summary>
      private static Hashtable mapper;
      public override String JsonMap(String value)
      {
         if (mapper == null)
            mapper = new Hashtable();
         return (String)mapper[value]; ;
      }

      public override void ToJSON()
      {
         ToJSON(true) ;
         return;
      }

      /// <summary>
      /// includeState is not read; Columns is written only when the field is non-null, and the
      /// field is read directly so that serializing does not create an empty collection.
      /// </summary>
      public override void ToJSON(bool includeState)
      {
         if ( gxTv_Sdtgxpl_Row_Columns != null )
         {
            AddObjectProperty("Columns", gxTv_Sdtgxpl_Row_Columns, false);
         }
         AddObjectProperty("SpecialFieldsFilled", gxTpr_Specialfieldsfilled, false);
         return;
      }

      #endregion

      /// <summary>
      /// Used by XML and SOAP serialization; like gxTpr_Columns it creates the collection on
      /// demand, but it neither clears the null flag nor calls SetDirty.
      /// </summary>
      [  SoapElement( ElementName = "Columns" )]
      [XmlArray( ElementName = "Columns" )]
      [XmlArrayItemAttribute( ElementName="Value" , IsNullable=false )]
      public GXBaseCollection<Sdtgxpl_Value> gxTpr_Columns_GXBaseCollection
      {
         get {
            if ( gxTv_Sdtgxpl_Row_Columns == null )
            {
               gxTv_Sdtgxpl_Row_Columns = new GXBaseCollection<Sdtgxpl_Value>( context, "gxpl_Value", "");
            }
            return gxTv_Sdtgxpl_Row_Columns ;
         }

         set {
            gxTv_Sdtgxpl_Row_Columns_N = false;
            gxTv_Sdtgxpl_Row_Columns = value;
         }

      }

      [XmlIgnore, SoapIgnore]public GXBaseCollection<Sdtgxpl_Value> gxTpr_Columns
      {
         get {
            if ( gxTv_Sdtgxpl_Row_Columns == null )
            {
               gxTv_Sdtgxpl_Row_Columns = new GXBaseCollection<Sdtgxpl_Value>( context, "gxpl_Value", "");
            }
            // Clears the null flag because the returned collection now exists and the caller may
            // fill it.
            gxTv_Sdtgxpl_Row_Columns_N = false;
            return gxTv_Sdtgxpl_Row_Columns ;
         }

         set {
            gxTv_Sdtgxpl_Row_Columns_N = false;
            gxTv_Sdtgxpl_Row_Columns = value;
            SetDirty("Columns");
         }

      }

      public void gxTv_Sdtgxpl_Row_Columns_SetNull()
      {
         gxTv_Sdtgxpl_Row_Columns_N = true;
         gxTv_Sdtgxpl_Row_Columns = null;
      }

      /// <summary>
      /// Checks only the field and ignores the _N flag, so a collection created by either getter
      /// reports not null even when it is empty.
      /// </summary>
      public bool gxTv_Sdtgxpl_Row_Columns_IsNull()
      {
         return (gxTv_Sdtgxpl_Row_Columns==null) ;
      }

      public bool ShouldSerializegxTpr_Columns_GXBaseCollection_Json()
      {
         // Requires the collection to be both non-null and non-empty, so REST output treats an
         // empty collection like a missing one.
         return  (gxTv_Sdtgxpl_Row_Columns != null && gxTv_Sdtgxpl_Row_Columns.Count > 0) ;
      }

      [  SoapElement( ElementName = "SpecialFieldsFilled" )]
      [XmlElement( ElementName = "SpecialFieldsFilled"   )]
      public bool gxTpr_Specialfieldsfilled
      {
         get {
            return gxTv_Sdtgxpl_Row_Specialfieldsfilled ;
         }

         set {
            gxTv_Sdtgxpl_Row_Specialfieldsfilled = value;
            SetDirty("Specialfieldsfilled");
         }

      }

      public override bool ShouldSerializeSdtJson()
      {
         return true;
      }

      public void initialize( )
      {
         gxTv_Sdtgxpl_Row_Columns_N = true;
         return  ;
      }

      public Sdtgxpl_Row()
      {
         /* Constructor for serialization */
      }

      /// <summary>
      /// Stores the context first so that collections created lazily afterwards receive it, then
      /// marks Columns as null.
      /// </summary>
      public Sdtgxpl_Row(IGxContext context)
      {
         this.context = context;
         initialize();
      }

   }

   #region Rest interface
   [DataContract(Name = @"gxpl_Row", Namespace = "QueryViewerServices")]
   [GxUnWrappedJson()]
   public class Sdtgxpl_Row_RESTInterface : GxGenericCollectionItem<Sdtgxpl_Row>, System.Web.SessionState.IRequiresSessionState
   {
      /// <summary>
      /// Initializes a new instance of the <see cref="Sdtgxpl_Row_RESTInterface"/> class
      /// </summary>
      public Sdtgxpl_Row_RESTInterface() : base()
      {	
      }

      public Sdtgxpl_Row_RESTInterface(Sdtgxpl_Row psdt) : base(psdt)
      {	
      }

      #region Json
      [DataMember(Name = @"Columns", Order = 0, EmitDefaultValue=false)]
      public GxGenericCollection<Sdtgxpl_Value_RESTInterface> gxTpr_Columns
      {
         get { 
            // Wraps the row's collection as REST items only when it has values; returning null
            // with EmitDefaultValue=false drops Columns from the JSON.
            if (sdt.ShouldSerializegxTpr_Columns_GXBaseCollection_Json()) 
               return new GxGenericCollection<Sdtgxpl_Value_RESTInterface>(sdt.gxTpr_Columns);
            else 
               return null ;
         }

         set { 
            // Reading sdt.gxTpr_Columns creates the collection if needed and clears its null flag
            // before LoadCollection fills it.
            value.LoadCollection(sdt.gxTpr_Columns);
         }

      }

      [DataMember(Name = @"SpecialFieldsFilled", Order = 1)]
      public bool gxTpr_Specialfieldsfilled
      {
         get { 
            return sdt.gxTpr_Specialfieldsfilled;
         }

         set { 
            sdt.gxTpr_Specialfieldsfilled = value;
         }

      }

      #endregion

      public Sdtgxpl_Row sdt
      {
         get { 
            return (Sdtgxpl_Row)Sdt;
         }

         set { 
            Sdt = value;
         }

      }

      [OnDeserializing]
      void checkSdt( StreamingContext ctx )
      {
         // Deserialization skips constructors, so an empty row is supplied here before any member
         // setter uses sdt.
         if ( sdt == null )
         {
            sdt = new Sdtgxpl_Row() ;
         }
      }
   }
   #endregion
}
