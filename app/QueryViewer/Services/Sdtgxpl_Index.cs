/*
 * Describes an index with three optional parts: a Sdtgxpl_Index_Key, a list of
 * Sdtgxpl_Index_IndexEntry items for non-null values, and a list of integer row numbers for null
 * values. Each part is created lazily by its property getter and has a _N flag, a SetNull method
 * and an IsNull check. ToJSON tests the backing fields, so parts that were never set stay out of
 * the output. ShouldSerializeSdtJson reports content when any part has some, counting the key only
 * if the key itself reports content. The row-number list has two properties over one field, one
 * for XML and SOAP and one for code.
 */
using System;
using System.Collections;
using System.Xml.Serialization;
using System.Xml;
using System.ServiceModel;
using GeneXus.Application;
using GeneXus.Utils;
using GeneXus.Web.Security;

namespace QueryViewer.Services
{
	[XmlSerializerFormat]
	[XmlRoot(ElementName="gxpl_Index")]
	[XmlType(TypeName="gxpl_Index" , Namespace="QueryViewerServices" )]
	[Serializable]
	public class Sdtgxpl_Index : GxUserType
	{
		public Sdtgxpl_Index( )
		{
			/* Constructor for serialization */
		}

		public Sdtgxpl_Index(IGxContext context)
		{
			this.context = context;
			initialize();
		}

		#region Json
		private static Hashtable mapper;
		public override string JsonMap(string value)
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
			return;
		}

		public override void ToJSON(bool includeState)
		{
			// Each part is added only when its field is allocated, so a list that exists but is
			// empty is still written.
			if ( gxTv_Sdtgxpl_Index_Key != null )
			{
				AddObjectProperty("Key", gxTv_Sdtgxpl_Index_Key, false);
			}
			if ( gxTv_Sdtgxpl_Index_Notnullvalues != null )
			{
				AddObjectProperty("NotNullValues", gxTv_Sdtgxpl_Index_Notnullvalues, false);
			}
			if ( gxTv_Sdtgxpl_Index_Nullvaluerownumbers != null )
			{
				AddObjectProperty("NullValueRowNumbers", gxTv_Sdtgxpl_Index_Nullvaluerownumbers, false);
			}
		}
		#endregion

		#region Properties

		[SoapElement(ElementName="Key")]
		[XmlElement(ElementName="Key")]
		public Sdtgxpl_Index_Key gxTpr_Key
		{
			get {
				if ( gxTv_Sdtgxpl_Index_Key == null )
				{
					gxTv_Sdtgxpl_Index_Key = new Sdtgxpl_Index_Key(context);
				}
				// Reading the key also clears _N, so a plain read turns a null key into a present,
				// empty one.
				gxTv_Sdtgxpl_Index_Key_N = false;
				return gxTv_Sdtgxpl_Index_Key;
			}
			set {
				gxTv_Sdtgxpl_Index_Key_N = false;
				gxTv_Sdtgxpl_Index_Key = value;
				SetDirty("Key");
			}
		}

		public void gxTv_Sdtgxpl_Index_Key_SetNull()
		{
			gxTv_Sdtgxpl_Index_Key_N = true;
			gxTv_Sdtgxpl_Index_Key = null;
		}

		public bool gxTv_Sdtgxpl_Index_Key_IsNull()
		{
			return (gxTv_Sdtgxpl_Index_Key==null) ;
		}
		public bool ShouldSerializegxTpr_Key_Json()
		{
			// Defers to the key's own check, so a key that exists but has no content counts as
			// absent.
			return  (gxTv_Sdtgxpl_Index_Key!=null && gxTv_Sdtgxpl_Index_Key.ShouldSerializeSdtJson())  ;
		}


		[SoapElement(ElementName="NotNullValues")]
		[XmlArray(ElementName="NotNullValues")]
		[XmlArrayItemAttribute(ElementName="IndexEntry"  , IsNullable=false )]
		public GXBaseCollection<Sdtgxpl_Index_IndexEntry> gxTpr_Notnullvalues
		{
			get {
				// Unlike the key getter, reading this list leaves _N untouched.
				if ( gxTv_Sdtgxpl_Index_Notnullvalues == null )
				{
					gxTv_Sdtgxpl_Index_Notnullvalues = new GXBaseCollection<Sdtgxpl_Index_IndexEntry>( context, "gxpl_Index.IndexEntry", "");
				}
				return gxTv_Sdtgxpl_Index_Notnullvalues;
			}
			set {
				gxTv_Sdtgxpl_Index_Notnullvalues_N = false;
				gxTv_Sdtgxpl_Index_Notnullvalues = value;
				SetDirty("Notnullvalues");
			}
		}

		public void gxTv_Sdtgxpl_Index_Notnullvalues_SetNull()
		{
			gxTv_Sdtgxpl_Index_Notnullvalues_N = true;
			gxTv_Sdtgxpl_Index_Notnullvalues = null;
		}

		public bool gxTv_Sdtgxpl_Index_Notnullvalues_IsNull()
		{
			return (gxTv_Sdtgxpl_Index_Notnullvalues==null) ;
		}
		public bool ShouldSerializegxTpr_Notnullvalues_GxSimpleCollection_Json()
		{
			return (gxTv_Sdtgxpl_Index_Notnullvalues!=null && gxTv_Sdtgxpl_Index_Notnullvalues.Count>0) ;
		}


		/// <summary>
		/// XML/SOAP-facing property over the same field as gxTpr_Nullvaluerownumbers. Its getter
		/// leaves _N unchanged and its setter does not call SetDirty, whereas the code-facing
		/// setter does.
		/// </summary>
		[SoapElement(ElementName="NullValueRowNumbers")]
		[XmlArray(ElementName="NullValueRowNumbers")]
		[XmlArrayItemAttribute(ElementName="RowNumber"  , IsNullable=false )]
		public GxSimpleCollection<int> gxTpr_Nullvaluerownumbers_GxSimpleCollection
		{
			get {
				if ( gxTv_Sdtgxpl_Index_Nullvaluerownumbers == null )
				{
					gxTv_Sdtgxpl_Index_Nullvaluerownumbers = new GxSimpleCollection<int>() ;
				}
				return gxTv_Sdtgxpl_Index_Nullvaluerownumbers;
			}
			set {
				gxTv_Sdtgxpl_Index_Nullvaluerownumbers_N = false;
				gxTv_Sdtgxpl_Index_Nullvaluerownumbers = value;
			}
		}

		/// <summary>
		/// Hidden from XML and SOAP so the row numbers appear only once, under NullValueRowNumbers;
		/// reading through this property clears _N, as the key getter does.
		/// </summary>
		[XmlIgnore]
		[SoapIgnore]
		public GxSimpleCollection<int> gxTpr_Nullvaluerownumbers
		{
			get {
				if ( gxTv_Sdtgxpl_Index_Nullvaluerownumbers == null )
				{
					gxTv_Sdtgxpl_Index_Nullvaluerownumbers = new GxSimpleCollection<int>() ;
				}
				gxTv_Sdtgxpl_Index_Nullvaluerownumbers_N = false;
				return gxTv_Sdtgxpl_Index_Nullvaluerownumbers;
			}
			set {
				gxTv_Sdtgxpl_Index_Nullvaluerownumbers_N = false;
				gxTv_Sdtgxpl_Index_Nullvaluerownumbers = value;
				SetDirty("Nullvaluerownumbers");
			}
		}

		/// <summary>
		/// Because both row-number properties share this field, this marks the list null for both.
		/// </summary>
		public void gxTv_Sdtgxpl_Index_Nullvaluerownumbers_SetNull()
		{
			gxTv_Sdtgxpl_Index_Nullvaluerownumbers_N = true;
			gxTv_Sdtgxpl_Index_Nullvaluerownumbers = null;
		}

		public bool gxTv_Sdtgxpl_Index_Nullvaluerownumbers_IsNull()
		{
			return (gxTv_Sdtgxpl_Index_Nullvaluerownumbers==null) ;
		}
		public bool ShouldSerializegxTpr_Nullvaluerownumbers_GxSimpleCollection_Json()
		{
			return (gxTv_Sdtgxpl_Index_Nullvaluerownumbers!=null && gxTv_Sdtgxpl_Index_Nullvaluerownumbers.Count>0) ;
		}


		#endregion


		#region Initialization

		/// <summary>
		/// Marks all three parts null; their fields are already null from the declarations.
		/// </summary>
		public void initialize()
		{
			gxTv_Sdtgxpl_Index_Key_N = true;
			gxTv_Sdtgxpl_Index_Notnullvalues_N = true;
			gxTv_Sdtgxpl_Index_Nullvaluerownumbers_N = true;
			return  ;
		}
		#endregion

		#region Declaration

		protected bool gxTv_Sdtgxpl_Index_Key_N;
		protected Sdtgxpl_Index_Key gxTv_Sdtgxpl_Index_Key=null ;

		protected bool gxTv_Sdtgxpl_Index_Notnullvalues_N;
		protected GXBaseCollection<Sdtgxpl_Index_IndexEntry> gxTv_Sdtgxpl_Index_Notnullvalues=null ;

		protected bool gxTv_Sdtgxpl_Index_Nullvaluerownumbers_N;
		protected GxSimpleCollection<int> gxTv_Sdtgxpl_Index_Nullvaluerownumbers=null ;
		#endregion

		public override bool ShouldSerializeSdtJson()
		{
			// For example, a null key, an empty NotNullValues list and row numbers {3} give true,
			// since only the third check passes; when every part is unset or empty the result is
			// false.
			return (
			ShouldSerializegxTpr_Key_Json()  ||
			ShouldSerializegxTpr_Notnullvalues_GxSimpleCollection_Json()  ||
			ShouldSerializegxTpr_Nullvaluerownumbers_GxSimpleCollection_Json() ) ;
		}
	}
}
