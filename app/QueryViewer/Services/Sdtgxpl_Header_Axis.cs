/*
 * Represents one axis of a header: an integer field index plus an optional Sdtgxpl_Value, exposed
 * through XML/SOAP, JSON and a DataContract wrapper. Value is created lazily by its property
 * getter. For that reason ToJSON and the REST wrapper test the backing field first and leave Value
 * absent when it is unset. The REST wrapper converts the index to text and wraps or unwraps Value
 * through Sdtgxpl_Value_RESTInterface.
 */
using System;
using System.Collections;
using System.Xml.Serialization;
using System.Xml;
using System.ServiceModel;
using System.Runtime.Serialization;
using GeneXus.Application;
using GeneXus.Utils;
using GeneXus.Web.Security;

namespace QueryViewer.Services
{
	[XmlSerializerFormat]
	[XmlRoot(ElementName="gxpl_Header.Axis")]
	[XmlType(TypeName="gxpl_Header.Axis" , Namespace="QueryViewerServices" )]
	[Serializable]
	public class Sdtgxpl_Header_Axis : GxUserType
	{
		public Sdtgxpl_Header_Axis( )
		{
			/* Constructor for serialization */
		}

		public Sdtgxpl_Header_Axis(IGxContext context)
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
			AddObjectProperty("FieldNameIndex", gxTpr_Fieldnameindex, false);


			// Reads the field, not gxTpr_Value; going through the property would create a Value
			// and so always emit one.
			if (gxTv_Sdtgxpl_Header_Axis_Value != null)
			{
				AddObjectProperty("Value", gxTv_Sdtgxpl_Header_Axis_Value, false);
			}
		}
		#endregion

		#region Properties

		[XmlElement(ElementName="FieldNameIndex")]
		[SoapElement(ElementName="FieldNameIndex")]
		public int gxTpr_Fieldnameindex
		{
			get {
				return gxTv_Sdtgxpl_Header_Axis_Fieldnameindex; 
			}
			set {
				gxTv_Sdtgxpl_Header_Axis_Fieldnameindex = value;
				SetDirty("Fieldnameindex");
			}
		}
		


		[SoapElement(ElementName="Value")]
		[XmlElement(ElementName="Value")]
		public Sdtgxpl_Value gxTpr_Value
		{
			get {
				// The first read creates an Sdtgxpl_Value with this instance's context; unlike the
				// setter, this path neither calls SetDirty nor touches the _N flag.
				if ( gxTv_Sdtgxpl_Header_Axis_Value == null )
				{
					gxTv_Sdtgxpl_Header_Axis_Value = new Sdtgxpl_Value(context);
				}
				return gxTv_Sdtgxpl_Header_Axis_Value;
			}
			set {
				gxTv_Sdtgxpl_Header_Axis_Value = value;
				SetDirty("Value");
			}
		}

		/// <summary>
		/// Clears the value and marks it null; IsNull and the serialization check look only at the
		/// reference.
		/// </summary>
		public void gxTv_Sdtgxpl_Header_Axis_Value_SetNull()
		{
			gxTv_Sdtgxpl_Header_Axis_Value_N = true;
			gxTv_Sdtgxpl_Header_Axis_Value = null;
		}

		public bool gxTv_Sdtgxpl_Header_Axis_Value_IsNull()
		{
			return (gxTv_Sdtgxpl_Header_Axis_Value==null) ;
		}
		/// <summary>
		/// Unlike the header's Axes check, any allocated Value counts here, even one that holds no
		/// content.
		/// </summary>
		public bool ShouldSerializegxTpr_Value_Json()
		{
			return  (gxTv_Sdtgxpl_Header_Axis_Value != null)  ;
		}


		#endregion


		#region Initialization

		public void initialize()
		{
			gxTv_Sdtgxpl_Header_Axis_Value_N = true;
			return  ;
		}
		#endregion

		#region Declaration

		protected int gxTv_Sdtgxpl_Header_Axis_Fieldnameindex;

		protected bool gxTv_Sdtgxpl_Header_Axis_Value_N;
		protected Sdtgxpl_Value gxTv_Sdtgxpl_Header_Axis_Value=null ;
		#endregion

		public override bool ShouldSerializeSdtJson()
		{
			return true;
		}
	}
	#region Rest interface
	[DataContract(Name=@"gxpl_Header.Axis", Namespace="QueryViewerServices")]
	public class Sdtgxpl_Header_Axis_RESTInterface : GxGenericCollectionItem<Sdtgxpl_Header_Axis>, System.Web.SessionState.IRequiresSessionState
	{
		public Sdtgxpl_Header_Axis_RESTInterface() : base()
		{	
		}

		public Sdtgxpl_Header_Axis_RESTInterface(Sdtgxpl_Header_Axis psdt) : base(psdt)
		{	
		}

		#region Rest Properties
		[DataMember(Name="FieldNameIndex", Order=0)]
		 public  string gxTpr_Fieldnameindex
		{
			get { 
				return StringUtil.LTrim( StringUtil.Str( (decimal)(sdt.gxTpr_Fieldnameindex), 8, 0));
			}

			set { 
				 sdt.gxTpr_Fieldnameindex = (int)(NumberUtil.Val( value, "."));
			}
		
		}

		[DataMember(Name="Value", Order=1, EmitDefaultValue=false)]
		 public Sdtgxpl_Value_RESTInterface gxTpr_Value
		{
			get { 
				// Checking first keeps this getter from allocating a Value just to read it.
				// Returning null then lets EmitDefaultValue=false leave the member out.
				if ( sdt.ShouldSerializegxTpr_Value_Json() ) {
					 return new Sdtgxpl_Value_RESTInterface(sdt.gxTpr_Value) ;
				}
				else {
					 return null;
				}
			}

			set { 
				// Takes the core object out of the incoming wrapper through its sdt property.
				sdt.gxTpr_Value = value.sdt;
			}
		
		}

		#endregion

		public Sdtgxpl_Header_Axis sdt
		{
			get { 
				return (Sdtgxpl_Header_Axis)Sdt;
			}

			set { 
				Sdt = value;
			}
		}
		/// <summary>
		/// Ensures a wrapped axis exists before the deserializer sets FieldNameIndex and Value
		/// through sdt.
		/// </summary>
		[OnDeserializing]
		void checkSdt( StreamingContext ctx )
		{
			if ( sdt == null )
			{
				sdt = new Sdtgxpl_Header_Axis() ;
			}
		}
	}
	#endregion
}
