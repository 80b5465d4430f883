/*
 * Holds one subtotal: a decimal amount, an item count and a flag for a null result. The data is
 * exposed to XML/SOAP and to the framework's JSON writer, and the two paths format the amount
 * differently. XML uses a string property that converts with the invariant culture. JSON writes
 * the amount as text fixed at two decimals.
 */
using System;
using System.Collections;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Programs;
using GeneXus.Http;
using GeneXus.Http.Server;
using GeneXus.Http.Client;
using GeneXus.Utils;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using System.ServiceModel;
namespace QueryViewer.Services
{
	[XmlSerializerFormat]
	[XmlRoot(ElementName="gxpl_Subtotal")]
	[XmlType(TypeName ="gxpl_Subtotal" , Namespace ="QueryViewerServices" )]
	[Serializable]
	public class Sdtgxpl_Subtotal : GxUserType
	{
		static System.Collections.Hashtable mapper;
		/// <summary>
		/// Starts as an empty table that this class never fills, so every name maps to null.
		/// </summary>
		public override string JsonMap(string value)
		{
			if (mapper == null)
			{
				mapper = new System.Collections.Hashtable();
			}
			return (string)mapper[value]; ;
		}

		public override void ToJSON()
		{
			ToJSON(true) ;
			return;
		}

		/// <summary>
		/// Str pads the amount to 18 characters with 2 decimals, and LTrim removes the leading
		/// padding, so 12.5 is written as "12.50". The count and the flag are written as they are.
		/// </summary>
		public override void ToJSON(bool includeState)
		{
			AddObjectProperty("Value", StringUtil.LTrim( StringUtil.Str( gxTpr_Value, 18, 2)), false);

			AddObjectProperty("TotItems", gxTpr_Totitems, false);

			AddObjectProperty("IsNull", gxTpr_Isnull, false);
			return;
		}

		/// <summary>
		/// Invariant culture keeps '.' as the decimal separator whatever the server culture is. The
		/// text keeps the decimal's own scale, so 12.5m is "12.5" here but "12.50" in JSON. The
		/// setter parses without calling SetDirty.
		/// </summary>
		[SoapElement(ElementName="Value" )]
		[XmlElement(ElementName="Value"   )]
		public string gxTpr_Value_double
		{
			get {
				return System.Convert.ToString(gxTv_Sdtgxpl_Subtotal_Value, System.Globalization.CultureInfo.InvariantCulture);
			}
			set {
				gxTv_Sdtgxpl_Subtotal_Value = System.Convert.ToDecimal(value, System.Globalization.CultureInfo.InvariantCulture);
			}
		}


		/// <summary>
		/// The code-facing amount: unlike the XML string form, setting it passes "Value" to
		/// SetDirty.
		/// </summary>
		[SoapIgnore]
		[XmlIgnore]
		public decimal gxTpr_Value
		{
			get { 
				return gxTv_Sdtgxpl_Subtotal_Value; 
			}
			set {
				gxTv_Sdtgxpl_Subtotal_Value = value;
				SetDirty("Value");
			}
		}




		[SoapElement(ElementName="TotItems" )]
		[XmlElement(ElementName="TotItems"   )]
		public int gxTpr_Totitems
		{
			get { 
				return gxTv_Sdtgxpl_Subtotal_Totitems; 
			}
			set {
				gxTv_Sdtgxpl_Subtotal_Totitems = value;
				SetDirty("Totitems");
			}
		}




		[SoapElement(ElementName="IsNull" )]
		[XmlElement(ElementName="IsNull"   )]
		public bool gxTpr_Isnull
		{
			get { 
				return gxTv_Sdtgxpl_Subtotal_Isnull; 
			}
			set {
				gxTv_Sdtgxpl_Subtotal_Isnull = value;
				SetDirty("Isnull");
			}
		}


		public override bool ShouldSerializeSdtJson()
		{
			return true;
		}

		/// <summary>
		/// Nothing to set up: all three fields keep their defaults of zero, zero and false.
		/// </summary>
		public void initialize( )
		{
			return  ;
		}

		public Sdtgxpl_Subtotal()
		{
			/*constructor*/
		}

		public Sdtgxpl_Subtotal(IGxContext context)
		{
			this.context = context;	
			initialize();
		}

		protected decimal gxTv_Sdtgxpl_Subtotal_Value;
		protected int gxTv_Sdtgxpl_Subtotal_Totitems;
		protected bool gxTv_Sdtgxpl_Subtotal_Isnull;
	}
}
