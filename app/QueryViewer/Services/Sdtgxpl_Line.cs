/*
 * Holds one line of a query result: a header object and a list of subtotal columns. XML and SOAP
 * attributes shape its XML form, and a companion DataContract wrapper gives its JSON form. Each
 * member is created empty the first time it is read. Reading the header therefore makes it count
 * as present, while an empty columns list is still skipped. Null flags, the ShouldSerialize checks
 * and ToJSON together decide what gets written. The wrapper passes every get and set through to
 * the wrapped line and uses the same checks to leave out empty members.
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
   [XmlRoot(ElementName="gxpl_Line")]
   [XmlType(TypeName="gxpl_Line" , Namespace="QueryViewerServices" )]
   [Serializable]
   [XmlSerializerFormat]
   public class Sdtgxpl_Line : GxUserType
   {
      /// <summary>
      /// Shared by all instances; it is created on the first JsonMap call, and this class adds no
      /// entries to it.
      /// </summary>
      static System.Collections.Hashtable mapper;
		public Sdtgxpl_Line( )
		{
		}

		/// <summary>
		/// Only this constructor stores the context and runs initialize; the parameterless one
		/// leaves both null flags at their default of false.
		/// </summary>
		public Sdtgxpl_Line( IGxContext context )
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
      /// includeState is not read. Each member is added whenever its field is non-null, so an empty
      /// Columns list is written here even though ShouldSerializeSdtJson would treat it as absent.
      /// </summary>
      public override void ToJSON(bool includeState)
      {
         if ( gxTv_Sdtgxpl_Line_Header != null )
         {
            AddObjectProperty("Header", gxTv_Sdtgxpl_Line_Header, false);
         }
         if ( gxTv_Sdtgxpl_Line_Columns != null )
         {
            AddObjectProperty("Columns", gxTv_Sdtgxpl_Line_Columns, false);
         }
         return  ;
      }

      [XmlElement(ElementName="Header")]
      [SoapElement(ElementName="Header")]
      public Sdtgxpl_Header gxTpr_Header
      {
         // Creates an empty header bound to this line's context on first read, so after any read
         // ShouldSerializegxTpr_Header_Json returns true.
         get {
            if ( gxTv_Sdtgxpl_Line_Header == null )
            {
               gxTv_Sdtgxpl_Line_Header = new Sdtgxpl_Header(context);
            }
            return gxTv_Sdtgxpl_Line_Header ;
         }

         // Marks Header dirty but leaves its null flag unchanged; assigning null makes the header
         // absent until the next read.
         set {
            gxTv_Sdtgxpl_Line_Header = value;
            SetDirty("Header");
         }

      }

      /// <summary>
      /// Raises the flag and drops the reference; the next read of gxTpr_Header creates a new empty
      /// header.
      /// </summary>
      public void gxTv_Sdtgxpl_Line_Header_SetNull( )
      {
         gxTv_Sdtgxpl_Line_Header_N = true;
         gxTv_Sdtgxpl_Line_Header = null;
         return  ;
      }

      /// <summary>
      /// Checks only the reference, not the null flag, so the two can disagree after a read or an
      /// assignment.
      /// </summary>
      public bool gxTv_Sdtgxpl_Line_Header_IsNull( )
      {
         if ( gxTv_Sdtgxpl_Line_Header == null )
         {
            return true ;
         }
         return false ;
      }

      public bool ShouldSerializegxTpr_Header_Json( )
      {
         if ( gxTv_Sdtgxpl_Line_Header == null )
         {
            return false ;
         }
         return true  ;
      }

      /// <summary>
      /// XML view of Columns, written as Subtotal elements inside Columns; unlike gxTpr_Columns,
      /// its getter leaves the null flag alone and its setter does not mark the member dirty.
      /// </summary>
      [XmlArray(ElementName="Columns")]
      [XmlArrayItem(ElementName="Subtotal", IsNullable=false )]
      [SoapElement(ElementName="Columns" )]
      public GXBaseCollection<Sdtgxpl_Subtotal> gxTpr_Columns_GXBaseCollection
      {
         get {
            if ( gxTv_Sdtgxpl_Line_Columns == null )
            {
               gxTv_Sdtgxpl_Line_Columns = new GXBaseCollection<Sdtgxpl_Subtotal>(context, "gxpl_Subtotal", "");
            }
            return gxTv_Sdtgxpl_Line_Columns ;
         }

         set {
            gxTv_Sdtgxpl_Line_Columns_N = false;
            gxTv_Sdtgxpl_Line_Columns = value;
         }

      }

      [XmlIgnore]
      [SoapIgnore]
      public GXBaseCollection<Sdtgxpl_Subtotal> gxTpr_Columns
      {
         // Reading clears the null flag even when the collection has just been created empty.
         get {
            if ( gxTv_Sdtgxpl_Line_Columns == null )
            {
               gxTv_Sdtgxpl_Line_Columns = new GXBaseCollection<Sdtgxpl_Subtotal>(context, "gxpl_Subtotal", "");
            }
            gxTv_Sdtgxpl_Line_Columns_N = false;
            return gxTv_Sdtgxpl_Line_Columns ;
         }

         set {
            gxTv_Sdtgxpl_Line_Columns_N = false;
            gxTv_Sdtgxpl_Line_Columns = value;
            SetDirty("Columns");
         }

      }

      public void gxTv_Sdtgxpl_Line_Columns_SetNull( )
      {
         gxTv_Sdtgxpl_Line_Columns_N = true;
         gxTv_Sdtgxpl_Line_Columns = null;
         return  ;
      }

      public bool gxTv_Sdtgxpl_Line_Columns_IsNull( )
      {
         if ( gxTv_Sdtgxpl_Line_Columns == null )
         {
            return true ;
         }
         return false ;
      }

      /// <summary>
      /// Requires a list that is non-null and non-empty: after gxTpr_Columns is read on a fresh
      /// line, the list exists with Count 0, so this still returns false.
      /// </summary>
      public bool ShouldSerializegxTpr_Columns_GXBaseCollection_Json( )
      {
         if ( gxTv_Sdtgxpl_Line_Columns == null )
         {
            return false ;
         }
         if ( gxTv_Sdtgxpl_Line_Columns.Count == 0 )
         {
            return false ;
         }
         return true  ;
      }

      /// <summary>
      /// True when either member would be written; a fresh line, or one holding only an empty
      /// Columns list, gives false.
      /// </summary>
      public override bool ShouldSerializeSdtJson( )
      {
         if ( ( ShouldSerializegxTpr_Header_Json() ) ||
         ( ShouldSerializegxTpr_Columns_GXBaseCollection_Json())  )
         {
            return true ;
         }
         return false ;
      }

      public void initialize( )
      {
         gxTv_Sdtgxpl_Line_Header_N = true;
         gxTv_Sdtgxpl_Line_Columns_N = true;
         return  ;
      }

		protected bool gxTv_Sdtgxpl_Line_Header_N;
		protected bool gxTv_Sdtgxpl_Line_Columns_N;
		protected Sdtgxpl_Header gxTv_Sdtgxpl_Line_Header=null ;
		protected GXBaseCollection< Sdtgxpl_Subtotal > gxTv_Sdtgxpl_Line_Columns=null ;
	}
	/// <summary>
	/// DataContract wrapper for JSON that keeps a Sdtgxpl_Line in the base Sdt and exposes its
	/// members as wrapper types.
	/// </summary>
	[DataContract(Name = @"gxpl_Line", Namespace = "QueryViewerServices")]
   [GxUnWrappedJson()]
   public class Sdtgxpl_Line_RESTInterface : GxGenericCollectionItem<Sdtgxpl_Line>, System.Web.SessionState.IRequiresSessionState
	{
	   public Sdtgxpl_Line_RESTInterface( ) : base()
	   {
	   }

	   public Sdtgxpl_Line_RESTInterface( Sdtgxpl_Line psdt ) : base(psdt)
	   {
	   }

		[DataMember(Name="Header", Order=0, EmitDefaultValue=false)]
		public Sdtgxpl_Header_RESTInterface gxTpr_Header
		{
			get { 
            // Returns a new wrapper around the same header only when one is present; otherwise it
            // returns null, which EmitDefaultValue=false leaves out of the output.
            if ( sdt.ShouldSerializegxTpr_Header_Json() )
            {
               return  new Sdtgxpl_Header_RESTInterface(sdt.gxTpr_Header) ;
            }
            else
            {
               return null ;
            }
			}

			set { 
				 // Reads value.sdt, so a wrapper must be supplied; the line's header is replaced
				 // and marked dirty.
				 sdt.gxTpr_Header = value.sdt;
			}

		}

		[DataMember(Name="Columns", Order=1, EmitDefaultValue=false)]
		public GxGenericCollection<Sdtgxpl_Subtotal_RESTInterface> gxTpr_Columns
		{
			get { 
            if (sdt.ShouldSerializegxTpr_Columns_GXBaseCollection_Json())
            {
               return new GxGenericCollection<Sdtgxpl_Subtotal_RESTInterface>(sdt.gxTpr_Columns) ;
            }
            else
            {
               return null ;
            }
			}

			set { 
			    // Loads the incoming items into the line's column list; the gxTpr_Columns getter
			    // creates that list first if it is missing.
			    value.LoadCollection(sdt.gxTpr_Columns);
			}

		}

      public Sdtgxpl_Line sdt
      {
         get { 
            return (Sdtgxpl_Line)Sdt;
         }

         set { 
            Sdt = value;
         }

      }

      /// <summary>
      /// DataContract deserialization does not run constructors, so this creates the wrapped line
      /// before any member is set; that line has no context.
      /// </summary>
      [OnDeserializing]
      void checkSdt( StreamingContext ctx )
      {
         if ( sdt == null )
         {
            sdt = new Sdtgxpl_Line() ;
         }
      }
	}
}
