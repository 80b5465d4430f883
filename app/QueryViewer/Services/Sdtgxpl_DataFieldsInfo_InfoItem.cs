/*
 * Holds the settings for one data field: an index, an aggregation name, the average numerator and
 * denominator parts with their indexes, and client-side formula flags and text. The first class
 * stores these values, writes them out by XML/SOAP element names or through ToJSON, and calls
 * SetDirty on every property set. The second class wraps one instance for DataContract (REST)
 * serialization. It turns the integer indexes into strings and back, right-trims strings on
 * output, and makes sure an inner instance exists before deserialization writes into it.
 */
using System;
using System.Collections;
using System.Runtime.Serialization;
using System.ServiceModel;
using System.ServiceModel.Web;
using System.Web;
using System.Xml;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Http;
using GeneXus.Http.Client;
using GeneXus.Procedure;
using GeneXus.Resources;
using GeneXus.Security;
using GeneXus.Utils;
using GeneXus.Web;
using GeneXus.Web.Security;
namespace QueryViewer.Services
{
	[XmlRoot(ElementName="gxpl_DataFieldsInfo.InfoItem")]
	[XmlType(TypeName="gxpl_DataFieldsInfo.InfoItem" , Namespace="QueryViewerServices" )]
	[Serializable]
	[XmlSerializerFormat]
	public class Sdtgxpl_DataFieldsInfo_InfoItem : GxUserType
	{
		/// <summary>
		/// Sets the four string fields to empty so they are never null. The int fields stay 0 and
		/// the bools stay false by C# defaults. No context is stored on this path.
		/// </summary>
		public Sdtgxpl_DataFieldsInfo_InfoItem(  )
		{
			gxTv_Sdtgxpl_DataFieldsInfo_InfoItem_Aggregation = "";
			gxTv_Sdtgxpl_DataFieldsInfo_InfoItem_Averagenumerator = "";
			gxTv_Sdtgxpl_DataFieldsInfo_InfoItem_Averagedenominator = "";
			gxTv_Sdtgxpl_DataFieldsInfo_InfoItem_Clientsideformula = "";
		}

		/// <summary>
		/// Stores the context, then runs initialize, which applies the same empty-string defaults
		/// as the parameterless constructor.
		/// </summary>
		public Sdtgxpl_DataFieldsInfo_InfoItem(IGxContext context)
		{
			this.context = context;	
			initialize();
		}

		/// <summary>
		/// Looks up a JSON name in a static table shared by all instances. The table is created
		/// empty on first use, so any key it does not hold yields null.
		/// </summary>
		public override string JsonMap(string value)
		{
			if (mapper == null)
			{
				mapper = new Hashtable();
			}
			// Casting a missing Hashtable entry (null) to string gives null rather than throwing.
			return (string) (mapper[value]);;
		}

		public override void ToJSON()
		{
			// Delegates with includeState set to true; the overload below does not read that flag.
			ToJSON(true) ;
		}

		public override void ToJSON(bool includeState)
		{
			// Emits all ten properties in the same order and under the same names as the
			// XmlElement and DataMember names, so JSON, XML and REST output share field names.
			AddObjectProperty("FieldNameIndex", gxTpr_Fieldnameindex, false);
			AddObjectProperty("Aggregation", gxTpr_Aggregation, false);
			AddObjectProperty("AverageNumerator", gxTpr_Averagenumerator, false);
			AddObjectProperty("AverageNumeratorFieldNameIndex", gxTpr_Averagenumeratorfieldnameindex, false);
			AddObjectProperty("AverageDenominator", gxTpr_Averagedenominator, false);
			AddObjectProperty("AverageDenominatorFieldNameIndex", gxTpr_Averagedenominatorfieldnameindex, false);
			AddObjectProperty("IsAverageComponent", gxTpr_Isaveragecomponent, false);
			AddObjectProperty("IsClientSideFormula", gxTpr_Isclientsideformula, false);
			AddObjectProperty("ClientSideFormula", gxTpr_Clientsideformula, false);
			AddObjectProperty("IsClientSideFormulaItem", gxTpr_Isclientsideformulaitem, false);
		}

		[SoapElement(ElementName="FieldNameIndex" )]
		[XmlElement(ElementName="FieldNameIndex"   )]
		public int gxTpr_Fieldnameindex
		{
			get { 
				return gxTv_Sdtgxpl_DataFieldsInfo_InfoItem_Fieldnameindex; 
			}
			set { 
				// SetDirty receives a lower-cased key ("Fieldnameindex"), not the JSON name
				// "FieldNameIndex". Any code that reads dirty keys must use this spelling.
				gxTv_Sdtgxpl_DataFieldsInfo_InfoItem_Fieldnameindex = (int)(value);
				SetDirty("Fieldnameindex");
			}
		}

		[SoapElement(ElementName="Aggregation" )]
		[XmlElement(ElementName="Aggregation"   )]
		public string gxTpr_Aggregation
		{
			get { 
				return gxTv_Sdtgxpl_DataFieldsInfo_InfoItem_Aggregation; 
			}
			set { 
				gxTv_Sdtgxpl_DataFieldsInfo_InfoItem_Aggregation = value;
				SetDirty("Aggregation");
			}
		}

		[SoapElement(ElementName="AverageNumerator" )]
		[XmlElement(ElementName="AverageNumerator"   )]
		public string gxTpr_Averagenumerator
		{
			get { 
				return gxTv_Sdtgxpl_DataFieldsInfo_InfoItem_Averagenumerator; 
			}
			set { 
				gxTv_Sdtgxpl_DataFieldsInfo_InfoItem_Averagenumerator = value;
				SetDirty("Averagenumerator");
			}
		}

		[SoapElement(ElementName="AverageNumeratorFieldNameIndex" )]
		[XmlElement(ElementName="AverageNumeratorFieldNameIndex"   )]
		public int gxTpr_Averagenumeratorfieldnameindex
		{
			get { 
				return gxTv_Sdtgxpl_DataFieldsInfo_InfoItem_Averagenumeratorfieldnameindex; 
			}
			set { 
				gxTv_Sdtgxpl_DataFieldsInfo_InfoItem_Averagenumeratorfieldnameindex = (int)(value);
				SetDirty("Averagenumeratorfieldnameindex");
			}
		}

		[SoapElement(ElementName="AverageDenominator" )]
		[XmlElement(ElementName="AverageDenominator"   )]
		public string gxTpr_Averagedenominator
		{
			get { 
				return gxTv_Sdtgxpl_DataFieldsInfo_InfoItem_Averagedenominator; 
			}
			set { 
				gxTv_Sdtgxpl_DataFieldsInfo_InfoItem_Averagedenominator = value;
				SetDirty("Averagedenominator");
			}
		}

		[SoapElement(ElementName="AverageDenominatorFieldNameIndex" )]
		[XmlElement(ElementName="AverageDenominatorFieldNameIndex"   )]
		public int gxTpr_Averagedenominatorfieldnameindex
		{
			get { 
				return gxTv_Sdtgxpl_DataFieldsInfo_InfoItem_Averagedenominatorfieldnameindex; 
			}
			set { 
				gxTv_Sdtgxpl_DataFieldsInfo_InfoItem_Averagedenominatorfieldnameindex = (int)(value);
				SetDirty("Averagedenominatorfieldnameindex");
			}
		}

		[SoapElement(ElementName="IsAverageComponent" )]
		[XmlElement(ElementName="IsAverageComponent"   )]
		public bool gxTpr_Isaveragecomponent
		{
			get { 
				return gxTv_Sdtgxpl_DataFieldsInfo_InfoItem_Isaveragecomponent; 
			}
			set { 
				gxTv_Sdtgxpl_DataFieldsInfo_InfoItem_Isaveragecomponent = value;
				SetDirty("Isaveragecomponent");
			}
		}

		[SoapElement(ElementName="IsClientSideFormula" )]
		[XmlElement(ElementName="IsClientSideFormula"   )]
		public bool gxTpr_Isclientsideformula
		{
			get { 
				return gxTv_Sdtgxpl_DataFieldsInfo_InfoItem_Isclientsideformula; 
			}
			set { 
				gxTv_Sdtgxpl_DataFieldsInfo_InfoItem_Isclientsideformula = value;
				SetDirty("Isclientsideformula");
			}
		}

		[SoapElement(ElementName="ClientSideFormula" )]
		[XmlElement(ElementName="ClientSideFormula"   )]
		public string gxTpr_Clientsideformula
		{
			get { 
				return gxTv_Sdtgxpl_DataFieldsInfo_InfoItem_Clientsideformula; 
			}
			set { 
				gxTv_Sdtgxpl_DataFieldsInfo_InfoItem_Clientsideformula = value;
				SetDirty("Clientsideformula");
			}
		}

		[SoapElement(ElementName="IsClientSideFormulaItem" )]
		[XmlElement(ElementName="IsClientSideFormulaItem"   )]
		public bool gxTpr_Isclientsideformulaitem
		{
			get { 
				return gxTv_Sdtgxpl_DataFieldsInfo_InfoItem_Isclientsideformulaitem; 
			}
			set { 
				gxTv_Sdtgxpl_DataFieldsInfo_InfoItem_Isclientsideformulaitem = value;
				SetDirty("Isclientsideformulaitem");
			}
		}

		/// <summary>
		/// Unconditionally allows this type to be serialized as JSON.
		/// </summary>
		public override bool ShouldSerializeSdtJson()
		{
			return true ;
		}

		/// <summary>
		/// Repeats the parameterless constructor's string defaults for instances built with a
		/// context.
		/// </summary>
		public void initialize( )
		{
			gxTv_Sdtgxpl_DataFieldsInfo_InfoItem_Aggregation = "";
			gxTv_Sdtgxpl_DataFieldsInfo_InfoItem_Averagenumerator = "";
			gxTv_Sdtgxpl_DataFieldsInfo_InfoItem_Averagedenominator = "";
			gxTv_Sdtgxpl_DataFieldsInfo_InfoItem_Clientsideformula = "";
			return  ;
		}

		/// <summary>
		/// Static and lazily created by JsonMap, so one table serves every instance.
		/// </summary>
		private static Hashtable mapper;
		protected int gxTv_Sdtgxpl_DataFieldsInfo_InfoItem_Fieldnameindex  ;
		protected string gxTv_Sdtgxpl_DataFieldsInfo_InfoItem_Aggregation  ;
		protected string gxTv_Sdtgxpl_DataFieldsInfo_InfoItem_Averagenumerator  ;
		protected int gxTv_Sdtgxpl_DataFieldsInfo_InfoItem_Averagenumeratorfieldnameindex  ;
		protected string gxTv_Sdtgxpl_DataFieldsInfo_InfoItem_Averagedenominator  ;
		protected int gxTv_Sdtgxpl_DataFieldsInfo_InfoItem_Averagedenominatorfieldnameindex  ;
		protected bool gxTv_Sdtgxpl_DataFieldsInfo_InfoItem_Isaveragecomponent  ;
		protected bool gxTv_Sdtgxpl_DataFieldsInfo_InfoItem_Isclientsideformula  ;
		protected string gxTv_Sdtgxpl_DataFieldsInfo_InfoItem_Clientsideformula  ;
		protected bool gxTv_Sdtgxpl_DataFieldsInfo_InfoItem_Isclientsideformulaitem  ;
	}
	/// <summary>
	/// Serializes the wrapped record through DataContract members ordered 0 to 9. Ints travel as
	/// strings and bools travel as-is.
	/// </summary>
	[DataContract(Name = @"gxpl_DataFieldsInfo.InfoItem", Namespace = "QueryViewerServices")]
	public class Sdtgxpl_DataFieldsInfo_InfoItem_RESTInterface : GxGenericCollectionItem<Sdtgxpl_DataFieldsInfo_InfoItem>, System.Web.SessionState.IRequiresSessionState
	{
		public Sdtgxpl_DataFieldsInfo_InfoItem_RESTInterface() : base()
		{	
		}

		public Sdtgxpl_DataFieldsInfo_InfoItem_RESTInterface( Sdtgxpl_DataFieldsInfo_InfoItem psdt ) : base(psdt)
		{	
		}

		#region Rest Properties
		[DataMember( Name = "FieldNameIndex", Order = 0 )]
		public string gxTpr_Fieldnameindex
		{
			get { 
				// Formats the index with no decimals in a width of 8, then LTrim strips any
				// leading padding. For example, 42 comes out as "42".
				return StringUtil.LTrim( StringUtil.Str( (decimal)(sdt.gxTpr_Fieldnameindex), 8, 0));
			}
			set { 
				// Parses the text with "." as the decimal separator, then casts the decimal to
				// int. The cast truncates toward zero, so "3.7" becomes 3. A value outside the int
				// range makes the explicit decimal-to-int cast throw OverflowException.
				sdt.gxTpr_Fieldnameindex = (int)(NumberUtil.Val( value, "."));
			}
		}

		[DataMember( Name = "Aggregation", Order = 1 )]
		public string gxTpr_Aggregation
		{
			get { 
				// Trailing spaces are trimmed only on output. The setter stores the incoming text
				// unchanged, so the inner object can still hold trailing spaces.
				return StringUtil.RTrim( sdt.gxTpr_Aggregation);
			}
			set { 
				sdt.gxTpr_Aggregation = value;
			}
		}

		[DataMember( Name = "AverageNumerator", Order = 2 )]
		public string gxTpr_Averagenumerator
		{
			get { 
				return StringUtil.RTrim( sdt.gxTpr_Averagenumerator);
			}
			set { 
				sdt.gxTpr_Averagenumerator = value;
			}
		}

		[DataMember( Name = "AverageNumeratorFieldNameIndex", Order = 3 )]
		public string gxTpr_Averagenumeratorfieldnameindex
		{
			get { 
				// Uses the same width-8, no-decimal formatting and left trim as FieldNameIndex, so
				// 7 is sent as "7".
				return StringUtil.LTrim( StringUtil.Str( (decimal)(sdt.gxTpr_Averagenumeratorfieldnameindex), 8, 0));
			}
			set { 
				// Uses the same "."-separated parse and truncating int cast as FieldNameIndex.
				sdt.gxTpr_Averagenumeratorfieldnameindex = (int)(NumberUtil.Val( value, "."));
			}
		}

		[DataMember( Name = "AverageDenominator", Order = 4 )]
		public string gxTpr_Averagedenominator
		{
			get { 
				return StringUtil.RTrim( sdt.gxTpr_Averagedenominator);
			}
			set { 
				sdt.gxTpr_Averagedenominator = value;
			}
		}

		[DataMember( Name = "AverageDenominatorFieldNameIndex", Order = 5 )]
		public string gxTpr_Averagedenominatorfieldnameindex
		{
			get { 
				return StringUtil.LTrim( StringUtil.Str( (decimal)(sdt.gxTpr_Averagedenominatorfieldnameindex), 8, 0));
			}
			set { 
				// Same conversion as the numerator index: "12" stores 12, and text with a fraction
				// keeps only the whole part.
				sdt.gxTpr_Averagedenominatorfieldnameindex = (int)(NumberUtil.Val( value, "."));
			}
		}

		[DataMember( Name = "IsAverageComponent", Order = 6 )]
		public bool gxTpr_Isaveragecomponent
		{
			get { 
				// Booleans need no conversion, so each bool member reads and writes the inner
				// property directly, which also marks it dirty.
				return sdt.gxTpr_Isaveragecomponent;
			}
			set { 
				sdt.gxTpr_Isaveragecomponent = value;
			}
		}

		[DataMember( Name = "IsClientSideFormula", Order = 7 )]
		public bool gxTpr_Isclientsideformula
		{
			get { 
				return sdt.gxTpr_Isclientsideformula;
			}
			set { 
				sdt.gxTpr_Isclientsideformula = value;
			}
		}

		[DataMember( Name = "ClientSideFormula", Order = 8 )]
		public string gxTpr_Clientsideformula
		{
			get { 
				// Right-trims the formula text on output only, matching the other string members.
				return StringUtil.RTrim( sdt.gxTpr_Clientsideformula);
			}
			set { 
				sdt.gxTpr_Clientsideformula = value;
			}
		}

		[DataMember( Name = "IsClientSideFormulaItem", Order = 9 )]
		public bool gxTpr_Isclientsideformulaitem
		{
			get { 
				return sdt.gxTpr_Isclientsideformulaitem;
			}
			set { 
				sdt.gxTpr_Isclientsideformulaitem = value;
			}
		}

		#endregion

		/// <summary>
		/// Typed view over the base class's Sdt storage. Every REST property reads and writes
		/// through this cast, so the stored object must be of the wrapped record type.
		/// </summary>
		public Sdtgxpl_DataFieldsInfo_InfoItem sdt
		{
			get { 
				return (Sdtgxpl_DataFieldsInfo_InfoItem)Sdt;
			}
			set { 
				Sdt = value;
			}
		}

		/// <summary>
		/// DataContract deserialization does not run constructors and calls this method before any
		/// member is set. Without it, sdt would be null and the first DataMember setter would throw
		/// NullReferenceException. An existing instance is kept.
		/// </summary>
		[OnDeserializing]
		void checkSdt( StreamingContext ctx )
		{
			if ( sdt == null )
			{
				sdt = new Sdtgxpl_DataFieldsInfo_InfoItem() ;
			}
		}
	}
}
