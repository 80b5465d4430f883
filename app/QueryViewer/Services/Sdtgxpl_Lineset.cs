/*
 * Holds a set of result lines: the column headers, the lines themselves (each a Sdtgxpl_Line) and
 * the numbers of the visible lines. XML and SOAP attributes shape its XML form, and a DataContract
 * wrapper gives its JSON form. Each collection is created empty on first read and has its own null
 * flag, a SetNull/IsNull pair and a ShouldSerialize check that requires it to be non-empty. The
 * wrapper reads through those checks to omit empty collections and exposes each line through the
 * line wrapper class. It also carries the visible line numbers as strings, converting them to and
 * from the integer collection.
 */
using System;
using System.Collections;
using System.ComponentModel.DataAnnotations;
using System.Xml.Serialization;
using System.ServiceModel;
using System.Data.SqlTypes;
using System.Runtime.Serialization;
using GeneXus.Application;
using GeneXus.Properties;
using GeneXus.Utils;
namespace QueryViewer.Services
{
   [XmlRoot(ElementName="gxpl_Lineset")]
   [XmlType(TypeName="gxpl_Lineset" , Namespace="QueryViewerServices" )]
   [Serializable]
   [XmlSerializerFormat]
   public class Sdtgxpl_Lineset : GxUserType
   {
      /// <summary>
      /// Shared by all instances; it is created on the first JsonMap call, and this class adds no
      /// entries to it.
      /// </summary>
      static System.Collections.Hashtable mapper;
		public Sdtgxpl_Lineset( )
		{
		}

		/// <summary>
		/// Only this constructor stores the context and runs initialize; the parameterless one
		/// leaves all three null flags at their default of false.
		/// </summary>
		public Sdtgxpl_Lineset( IGxContext context )
		{
			this.context = context;
			initialize();
		}

      /// <summary>
      /// Creates the shared map if needed, then returns the string stored under value, or null when
      /// there is no entry.
      /// </summary>
      public override String JsonMap(String value)
      {
         if (mapper == null) {
            mapper =	new Hashtable();
         }
         return (String)mapper[value]; ;
      }

      public override void ToJSON()
      {
         ToJSON(true) ;
         return ;
      }

      /// <summary>
      /// includeState is not read. Each collection is written whenever it is non-null, including an
      /// empty one, which ShouldSerializeSdtJson would treat as absent.
      /// </summary>
      public override void ToJSON(bool includeState)
      {
         if ( gxTv_Sdtgxpl_Lineset_Columnheaders != null )
         {
            AddObjectProperty("ColumnHeaders", gxTv_Sdtgxpl_Lineset_Columnheaders, false);
         }
         if ( gxTv_Sdtgxpl_Lineset_Lines != null )
         {
            AddObjectProperty("Lines", gxTv_Sdtgxpl_Lineset_Lines, false);
         }
         if ( gxTv_Sdtgxpl_Lineset_Visiblelinenumbers != null )
         {
            AddObjectProperty("VisibleLineNumbers", gxTv_Sdtgxpl_Lineset_Visiblelinenumbers, false);
         }
         return  ;
      }

      /// <summary>
      /// XML view of the column headers, written as Header elements inside ColumnHeaders; its
      /// getter leaves the null flag alone and its setter does not mark the member dirty.
      /// </summary>
      [XmlArray(ElementName="ColumnHeaders")]
      [XmlArrayItem(ElementName="Header", IsNullable=false )]
      [SoapElement(ElementName="ColumnHeaders" )]
      public GXBaseCollection<Sdtgxpl_Header> gxTpr_Columnheaders_GXBaseCollection
      {
         get {
            if ( gxTv_Sdtgxpl_Lineset_Columnheaders == null )
            {
               gxTv_Sdtgxpl_Lineset_Columnheaders = new GXBaseCollection<Sdtgxpl_Header>(context, "gxpl_Header", "");
            }
            return gxTv_Sdtgxpl_Lineset_Columnheaders ;
         }

         set {
            gxTv_Sdtgxpl_Lineset_Columnheaders_N = false;
            gxTv_Sdtgxpl_Lineset_Columnheaders = value;
         }

      }

      [XmlIgnore]
      [SoapIgnore]
      public GXBaseCollection<Sdtgxpl_Header> gxTpr_Columnheaders
      {
         // Reading clears the null flag even when the collection has just been created empty.
         get {
            if ( gxTv_Sdtgxpl_Lineset_Columnheaders == null )
            {
               gxTv_Sdtgxpl_Lineset_Columnheaders = new GXBaseCollection<Sdtgxpl_Header>(context, "gxpl_Header", "");
            }
            gxTv_Sdtgxpl_Lineset_Columnheaders_N = false;
            return gxTv_Sdtgxpl_Lineset_Columnheaders ;
         }

         // Marks the member dirty under the name Columnheaders, which differs in case from its
         // JSON key ColumnHeaders.
         set {
            gxTv_Sdtgxpl_Lineset_Columnheaders_N = false;
            gxTv_Sdtgxpl_Lineset_Columnheaders = value;
            SetDirty("Columnheaders");
         }

      }

      /// <summary>
      /// Raises the flag and drops the reference; the next read creates a new empty collection.
      /// </summary>
      public void gxTv_Sdtgxpl_Lineset_Columnheaders_SetNull( )
      {
         gxTv_Sdtgxpl_Lineset_Columnheaders_N = true;
         gxTv_Sdtgxpl_Lineset_Columnheaders = null;
         return  ;
      }

      /// <summary>
      /// Checks only the reference, not the null flag, so the two can disagree after a read.
      /// </summary>
      public bool gxTv_Sdtgxpl_Lineset_Columnheaders_IsNull( )
      {
         if ( gxTv_Sdtgxpl_Lineset_Columnheaders == null )
         {
            return true ;
         }
         return false ;
      }

      /// <summary>
      /// For example, three headers give true, while a null list or a list with Count 0 gives
      /// false.
      /// </summary>
      public bool ShouldSerializegxTpr_Columnheaders_GXBaseCollection_Json( )
      {
         if ( gxTv_Sdtgxpl_Lineset_Columnheaders == null )
         {
            return false ;
         }
         if ( gxTv_Sdtgxpl_Lineset_Columnheaders.Count == 0 )
         {
            return false ;
         }
         return true  ;
      }

      /// <summary>
      /// XML view of the lines, each written as a Line element inside Lines; as with the headers,
      /// this view neither clears the flag on read nor marks the member dirty.
      /// </summary>
      [XmlArray(ElementName="Lines")]
      [XmlArrayItem(ElementName="Line", IsNullable=false )]
      [SoapElement(ElementName="Lines" )]
      public GXBaseCollection<Sdtgxpl_Line> gxTpr_Lines_GXBaseCollection
      {
         get {
            if ( gxTv_Sdtgxpl_Lineset_Lines == null )
            {
               gxTv_Sdtgxpl_Lineset_Lines = new GXBaseCollection<Sdtgxpl_Line>(context, "gxpl_Line", "");
            }
            return gxTv_Sdtgxpl_Lineset_Lines ;
         }

         set {
            gxTv_Sdtgxpl_Lineset_Lines_N = false;
            gxTv_Sdtgxpl_Lineset_Lines = value;
         }

      }

      [XmlIgnore]
      [SoapIgnore]
      public GXBaseCollection<Sdtgxpl_Line> gxTpr_Lines
      {
         // Reading clears the null flag even when the collection has just been created empty.
         get {
            if ( gxTv_Sdtgxpl_Lineset_Lines == null )
            {
               gxTv_Sdtgxpl_Lineset_Lines = new GXBaseCollection<Sdtgxpl_Line>(context, "gxpl_Line", "");
            }
            gxTv_Sdtgxpl_Lineset_Lines_N = false;
            return gxTv_Sdtgxpl_Lineset_Lines ;
         }

         set {
            gxTv_Sdtgxpl_Lineset_Lines_N = false;
            gxTv_Sdtgxpl_Lineset_Lines = value;
            SetDirty("Lines");
         }

      }

      public void gxTv_Sdtgxpl_Lineset_Lines_SetNull( )
      {
         gxTv_Sdtgxpl_Lineset_Lines_N = true;
         gxTv_Sdtgxpl_Lineset_Lines = null;
         return  ;
      }

      public bool gxTv_Sdtgxpl_Lineset_Lines_IsNull( )
      {
         if ( gxTv_Sdtgxpl_Lineset_Lines == null )
         {
            return true ;
         }
         return false ;
      }

      /// <summary>
      /// Non-null and non-empty are both required, so an empty list created by a read is still
      /// omitted.
      /// </summary>
      public bool ShouldSerializegxTpr_Lines_GXBaseCollection_Json( )
      {
         if ( gxTv_Sdtgxpl_Lineset_Lines == null )
         {
            return false ;
         }
         if ( gxTv_Sdtgxpl_Lineset_Lines.Count == 0 )
         {
            return false ;
         }
         return true  ;
      }

      /// <summary>
      /// XML view of the visible line numbers, each written as an Item element.
      /// </summary>
      [XmlArray(ElementName="VisibleLineNumbers")]
      [XmlArrayItem(ElementName="Item", IsNullable=false )]
      [SoapElement(ElementName="VisibleLineNumbers" )]
      public GxSimpleCollection<int> gxTpr_Visiblelinenumbers_GxSimpleCollection
      {
         get {
            if ( gxTv_Sdtgxpl_Lineset_Visiblelinenumbers == null )
            {
               // Unlike the two object collections, this plain int collection is created without
               // the context or an item type name.
               gxTv_Sdtgxpl_Lineset_Visiblelinenumbers = new GxSimpleCollection<int>();
            }
            return gxTv_Sdtgxpl_Lineset_Visiblelinenumbers ;
         }

         set {
            gxTv_Sdtgxpl_Lineset_Visiblelinenumbers_N = false;
            gxTv_Sdtgxpl_Lineset_Visiblelinenumbers = value;
         }

      }

      [XmlIgnore]
      [SoapIgnore]
      public GxSimpleCollection<int> gxTpr_Visiblelinenumbers
      {
         get {
            if ( gxTv_Sdtgxpl_Lineset_Visiblelinenumbers == null )
            {
               gxTv_Sdtgxpl_Lineset_Visiblelinenumbers = new GxSimpleCollection<int>();
            }
            gxTv_Sdtgxpl_Lineset_Visiblelinenumbers_N = false;
            return gxTv_Sdtgxpl_Lineset_Visiblelinenumbers ;
         }

         // Assigning replaces the whole collection, clears the flag and marks the member dirty.
         set {
            gxTv_Sdtgxpl_Lineset_Visiblelinenumbers_N = false;
            gxTv_Sdtgxpl_Lineset_Visiblelinenumbers = value;
            SetDirty("Visiblelinenumbers");
         }

      }

      public void gxTv_Sdtgxpl_Lineset_Visiblelinenumbers_SetNull( )
      {
         gxTv_Sdtgxpl_Lineset_Visiblelinenumbers_N = true;
         gxTv_Sdtgxpl_Lineset_Visiblelinenumbers = null;
         return  ;
      }

      public bool gxTv_Sdtgxpl_Lineset_Visiblelinenumbers_IsNull( )
      {
         if ( gxTv_Sdtgxpl_Lineset_Visiblelinenumbers == null )
         {
            return true ;
         }
         return false ;
      }

      /// <summary>
      /// False for a null or empty collection, true once it holds at least one number.
      /// </summary>
      public bool ShouldSerializegxTpr_Visiblelinenumbers_GxSimpleCollection_Json( )
      {
         if ( gxTv_Sdtgxpl_Lineset_Visiblelinenumbers == null )
         {
            return false ;
         }
         if ( gxTv_Sdtgxpl_Lineset_Visiblelinenumbers.Count == 0 )
         {
            return false ;
         }
         return true  ;
      }

      /// <summary>
      /// True when any one collection has items: for example, empty headers, null lines and visible
      /// numbers [1, 3] give true through the third check alone.
      /// </summary>
      public override bool ShouldSerializeSdtJson( )
      {
         if ( ( ShouldSerializegxTpr_Columnheaders_GXBaseCollection_Json() ) ||
         ( ShouldSerializegxTpr_Lines_GXBaseCollection_Json()) ||
         ( ShouldSerializegxTpr_Visiblelinenumbers_GxSimpleCollection_Json())  )
         {
            return true ;
         }
         return false ;
      }

      /// <summary>
      /// Marks all three collections as null; it runs from the context constructor.
      /// </summary>
      public void initialize( )
      {
         gxTv_Sdtgxpl_Lineset_Columnheaders_N = true;
         gxTv_Sdtgxpl_Lineset_Lines_N = true;
         gxTv_Sdtgxpl_Lineset_Visiblelinenumbers_N = true;
         return  ;
      }

		protected bool gxTv_Sdtgxpl_Lineset_Columnheaders_N;
		protected bool gxTv_Sdtgxpl_Lineset_Lines_N;
		protected bool gxTv_Sdtgxpl_Lineset_Visiblelinenumbers_N;
		protected GXBaseCollection< Sdtgxpl_Header > gxTv_Sdtgxpl_Lineset_Columnheaders=null ;
		protected GXBaseCollection< Sdtgxpl_Line > gxTv_Sdtgxpl_Lineset_Lines=null ;
		protected GxSimpleCollection< int > gxTv_Sdtgxpl_Lineset_Visiblelinenumbers=null ;
	}
	/// <summary>
	/// DataContract wrapper for JSON that keeps a Sdtgxpl_Lineset in the base Sdt and delegates
	/// every member to it.
	/// </summary>
	[DataContract(Name = @"gxpl_Lineset", Namespace = "QueryViewerServices")]
   [GxUnWrappedJson()]
   public class Sdtgxpl_Lineset_RESTInterface : GxGenericCollectionItem<Sdtgxpl_Lineset>, System.Web.SessionState.IRequiresSessionState
	{
	   public Sdtgxpl_Lineset_RESTInterface( ) : base()
	   {
	   }

	   public Sdtgxpl_Lineset_RESTInterface( Sdtgxpl_Lineset psdt ) : base(psdt)
	   {
	   }

		[DataMember(Name="ColumnHeaders", Order=0, EmitDefaultValue=false)]
		public GxGenericCollection<Sdtgxpl_Header_RESTInterface> gxTpr_Columnheaders
		{
			get { 
            // Returns a wrapper collection over the headers only when they are non-empty;
            // otherwise null, which keeps ColumnHeaders out of the output.
            if (sdt.ShouldSerializegxTpr_Columnheaders_GXBaseCollection_Json())
            {
               return new GxGenericCollection<Sdtgxpl_Header_RESTInterface>(sdt.gxTpr_Columnheaders) ;
            }
            else
            {
               return null ;
            }
			}

			set { 
			    // Loads the incoming headers into the set's header collection, which the getter
			    // creates first if missing.
			    value.LoadCollection(sdt.gxTpr_Columnheaders);
			}

		}

		[DataMember(Name="Lines", Order=1, EmitDefaultValue=false)]
		public GxGenericCollection<Sdtgxpl_Line_RESTInterface> gxTpr_Lines
		{
			get { 
            if (sdt.ShouldSerializegxTpr_Lines_GXBaseCollection_Json())
            {
               // Builds a collection of Sdtgxpl_Line_RESTInterface over the lines, so each line is
               // emitted through that wrapper and its own omission checks.
               return new GxGenericCollection<Sdtgxpl_Line_RESTInterface>(sdt.gxTpr_Lines) ;
            }
            else
            {
               return null ;
            }
			}

			set { 
			    // Loads the incoming lines into the set's line collection, which the getter
			    // creates first if missing.
			    value.LoadCollection(sdt.gxTpr_Lines);
			}

		}

		[DataMember(Name="VisibleLineNumbers", Order=2, EmitDefaultValue=false)]
		public GxSimpleCollection<string> gxTpr_Visiblelinenumbers
		{
         get {
            if (sdt.ShouldSerializegxTpr_Visiblelinenumbers_GxSimpleCollection_Json())
            {
               // JSON carries the visible line numbers as strings, converted here from the int
               // collection through ToStringCollection.
               return sdt.gxTpr_Visiblelinenumbers.ToStringCollection(10, 0) ;
            }
            else
            {
               return null ;
            }
         }

         set {
            // Converts the incoming strings back into the int collection, which the getter creates
            // first if missing.
            sdt.gxTpr_Visiblelinenumbers.FromStringCollection(value);
         }

		}

      public Sdtgxpl_Lineset sdt
      {
         get { 
            return (Sdtgxpl_Lineset)Sdt;
         }

         set { 
            Sdt = value;
         }

      }

      /// <summary>
      /// DataContract deserialization does not run constructors, so this creates the wrapped set
      /// before members are set; that set has no context.
      /// </summary>
      [OnDeserializing]
      void checkSdt( StreamingContext ctx )
      {
         if ( sdt == null )
         {
            sdt = new Sdtgxpl_Lineset() ;
         }
      }
	}
}
