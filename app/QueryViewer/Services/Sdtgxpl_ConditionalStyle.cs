/*
 * A serializable record of four text values (Operator, Value1, Value2 and Style) with a
 * DataContract wrapper for REST. The record carries XML and SOAP element names, writes all four
 * values in its own ToJSON, and calls SetDirty from each setter. The wrapper keeps the record in
 * its base Sdt slot, trims trailing blanks from each value on output, and passes input through
 * unchanged.
 */
using System;
using System.Security;
using System.ServiceModel;
using System.Xml.Serialization;
using GeneXus.Utils;
using GeneXus.Resources;
using GeneXus.Application;
using GeneXus.Metadata;
using GeneXus.Cryptography;
using GeneXus.Data;
using GeneXus.Http;
using GeneXus.Http.Server;
using GeneXus.Http.Client;
using GeneXus.Search;
using GeneXus.Xml;
using System.Xml;
using GeneXus.Encryption;
using System.Runtime.Serialization;
namespace QueryViewer.Services
{
	using String = System.String;
	using DateTime = System.DateTime;
	
	#region Class Sdtgxpl_ConditionalStyle
	[Serializable]
	[XmlRoot(ElementName="gxpl_ConditionalStyle")]
	[XmlType(TypeName="gxpl_ConditionalStyle" , Namespace="QueryViewerServices" )]
	[XmlSerializerFormat]
	public class Sdtgxpl_ConditionalStyle : GeneXus.Utils.GxUserType
	{
		/// <summary>
		/// Sets all four values to empty text directly, giving the same values as initialize but
		/// with no context stored.
		/// </summary>
		public Sdtgxpl_ConditionalStyle( )
		{
			/* Constructor for serialization */
			gxTv_Sdtgxpl_ConditionalStyle_Operator = "";
			gxTv_Sdtgxpl_ConditionalStyle_Value1 = "";
			gxTv_Sdtgxpl_ConditionalStyle_Value2 = "";
			gxTv_Sdtgxpl_ConditionalStyle_Style = "";
		}

		/// <summary>
		/// Stores the context, then resets all four values to empty text through initialize.
		/// </summary>
		public Sdtgxpl_ConditionalStyle( IGxContext context )
		{
			this.context = context;
			initialize();
		}

		/// <summary>
		/// Creates the shared static map on first use. Nothing in this class fills that private
		/// map, so each lookup returns null.
		/// </summary>
		public override string JsonMap( string value )
		{
			if ( mapper == null )
			{
				mapper = new System.Collections.Hashtable();
			}
			return (string)(mapper[value]) ;
		}

		public override void ToJSON( )
		{
			ToJSON( true) ;
		}

		/// <summary>
		/// includeState is ignored, and all four values are written on every call with no presence
		/// check.
		/// </summary>
		public override void ToJSON(bool includeState)
		{
			AddObjectProperty("Operator", gxTpr_Operator, false);

			AddObjectProperty("Value1", gxTpr_Value1, false);

			AddObjectProperty("Value2", gxTpr_Value2, false);

			AddObjectProperty("Style", gxTpr_Style, false);
		}

		[SoapElement(ElementName="Operator")]
		[XmlElement(ElementName="Operator")]
		public string gxTpr_Operator
		{
			get {
				return gxTv_Sdtgxpl_ConditionalStyle_Operator ;
			}

			set {
				gxTv_Sdtgxpl_ConditionalStyle_Operator = value;
				SetDirty("Operator");
			}

		}

		[SoapElement(ElementName="Value1")]
		[XmlElement(ElementName="Value1")]
		public string gxTpr_Value1
		{
			get {
				return gxTv_Sdtgxpl_ConditionalStyle_Value1 ;
			}

			set {
				gxTv_Sdtgxpl_ConditionalStyle_Value1 = value;
				SetDirty("Value1");
			}

		}

		[SoapElement(ElementName="Value2")]
		[XmlElement(ElementName="Value2")]
		public string gxTpr_Value2
		{
			get {
				return gxTv_Sdtgxpl_ConditionalStyle_Value2 ;
			}

			set {
				gxTv_Sdtgxpl_ConditionalStyle_Value2 = value;
				SetDirty("Value2");
			}

		}

		[SoapElement(ElementName="Style")]
		[XmlElement(ElementName="Style")]
		public string gxTpr_Style
		{
			get {
				return gxTv_Sdtgxpl_ConditionalStyle_Style ;
			}

			set {
				gxTv_Sdtgxpl_ConditionalStyle_Style = value;
				SetDirty("Style");
			}

		}

		public override bool ShouldSerializeSdtJson()
		{
			return true;
		}

		/// <summary>
		/// All four values start as empty strings rather than null.
		/// </summary>
		public void initialize( )
		{
			gxTv_Sdtgxpl_ConditionalStyle_Operator = "";
			gxTv_Sdtgxpl_ConditionalStyle_Value1 = "";
			gxTv_Sdtgxpl_ConditionalStyle_Value2 = "";
			gxTv_Sdtgxpl_ConditionalStyle_Style = "";
			return  ;
		}



		#region Attributes

		private static System.Collections.Hashtable mapper;
		protected string gxTv_Sdtgxpl_ConditionalStyle_Operator ;
		protected string gxTv_Sdtgxpl_ConditionalStyle_Value1 ;
		protected string gxTv_Sdtgxpl_ConditionalStyle_Value2 ;
		protected string gxTv_Sdtgxpl_ConditionalStyle_Style ;
		#endregion
	}
	/// <summary>
	/// Each property forwards to the wrapped record, so a write through the wrapper changes that
	/// record directly.
	/// </summary>
	[DataContract(Name="gxpl_ConditionalStyle", Namespace="QueryViewerServices")]
	[GxUnWrappedJson]
	public class Sdtgxpl_ConditionalStyle_RESTInterface : GxGenericCollectionItem<Sdtgxpl_ConditionalStyle>, System.Web.SessionState.IRequiresSessionState
	{
		public Sdtgxpl_ConditionalStyle_RESTInterface( ) : base()
		{
		}

		public Sdtgxpl_ConditionalStyle_RESTInterface( Sdtgxpl_ConditionalStyle psdt ) : base(psdt)
		{
		}

		#region Rest Properties
		[DataMember(Name="Operator", Order=0)]
		public  string gxTpr_Operator
		{
			get { 
				// Trailing blanks are removed on output, so "bold  " is sent as "bold". The setter
				// keeps input as given.
				return StringUtil.RTrim( sdt.gxTpr_Operator) ;
			}
			set { 
				 sdt.gxTpr_Operator = value;
			}
		}

		[DataMember(Name="Value1", Order=1)]
		public  string gxTpr_Value1
		{
			get { 
				return StringUtil.RTrim( sdt.gxTpr_Value1) ;
			}
			set { 
				 sdt.gxTpr_Value1 = value;
			}
		}

		[DataMember(Name="Value2", Order=2)]
		public  string gxTpr_Value2
		{
			get { 
				return StringUtil.RTrim( sdt.gxTpr_Value2) ;
			}
			set { 
				 sdt.gxTpr_Value2 = value;
			}
		}

		[DataMember(Name="Style", Order=3)]
		public  string gxTpr_Style
		{
			get { 
				return StringUtil.RTrim( sdt.gxTpr_Style) ;
			}
			set { 
				 sdt.gxTpr_Style = value;
			}
		}


		#endregion

		public Sdtgxpl_ConditionalStyle sdt
		{
			get { 
				return (Sdtgxpl_ConditionalStyle)Sdt;
			}
			set { 
				Sdt = value;
			}
		}

		/// <summary>
		/// Data-contract deserialization skips constructors, so Sdt is null at this point. A new
		/// record is created before any member setter runs.
		/// </summary>
		[OnDeserializing]
		void checkSdt( StreamingContext ctx )
		{
			if ( sdt == null )
			{
				sdt = new Sdtgxpl_ConditionalStyle() ;
			}
		}
	}
	#endregion
}
