/*
 * Holds three text values, ObjectName, SecurityLevel and PermissionPrefix, for XML/SOAP, the
 * framework's JSON writer and the DataContract REST wrapper. Both constructors set all three to
 * "", so the getters return null only after a caller explicitly stores null. ToJSON writes the
 * stored text as is. The REST wrapper trims trailing blanks on output but stores input unchanged,
 * so the two JSON forms can differ for the same instance.
 */
using System;
using System.Runtime.Serialization;
using System.Collections;
using System.Runtime.Serialization;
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
	[XmlRoot(ElementName="gxpl_SecurityInfo")]
	[XmlType(TypeName ="gxpl_SecurityInfo" , Namespace ="QueryViewerServices" )]
	[Serializable]
	public class Sdtgxpl_SecurityInfo : GxUserType
	{
		/// <summary>
		/// Sets every field to "" directly, which matches what initialize does for the context
		/// constructor.
		/// </summary>
		public Sdtgxpl_SecurityInfo( )
		{
			/* Constructor for serialization */
			gxTv_Sdtgxpl_SecurityInfo_Objectname = "";
			gxTv_Sdtgxpl_SecurityInfo_Securitylevel = "";
			gxTv_Sdtgxpl_SecurityInfo_Permissionprefix = "";
		}

		public Sdtgxpl_SecurityInfo( IGxContext context )
		{
			this.context = context;	
			initialize();
		}

		#region Json
		private static Hashtable mapper;
		/// <summary>
		/// The table is created empty and never filled in this class, so each lookup returns null.
		/// </summary>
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

		/// <summary>
		/// All three properties are always added, in this fixed order, with their values untrimmed.
		/// </summary>
		public override void ToJSON(bool includeState)
		{
			AddObjectProperty("ObjectName", gxTpr_Objectname, false);

			AddObjectProperty("SecurityLevel", gxTpr_Securitylevel, false);

			AddObjectProperty("PermissionPrefix", gxTpr_Permissionprefix, false);
			return;
		}
		#endregion

		#region Properties

		/// <summary>
		/// Each setter passes its property name to SetDirty; the getters return the field with no
		/// defaulting.
		/// </summary>
		[SoapElement(ElementName="ObjectName" )]
		[XmlElement(ElementName="ObjectName"   )]
		public string gxTpr_Objectname
		{
			get { 
				return gxTv_Sdtgxpl_SecurityInfo_Objectname; 
			}
			set { 
				gxTv_Sdtgxpl_SecurityInfo_Objectname = value;
				SetDirty("Objectname");
			}
		}




		[SoapElement(ElementName="SecurityLevel" )]
		[XmlElement(ElementName="SecurityLevel"   )]
		public string gxTpr_Securitylevel
		{
			get { 
				return gxTv_Sdtgxpl_SecurityInfo_Securitylevel; 
			}
			set { 
				gxTv_Sdtgxpl_SecurityInfo_Securitylevel = value;
				SetDirty("Securitylevel");
			}
		}




		[SoapElement(ElementName="PermissionPrefix" )]
		[XmlElement(ElementName="PermissionPrefix"   )]
		public string gxTpr_Permissionprefix
		{
			get { 
				return gxTv_Sdtgxpl_SecurityInfo_Permissionprefix; 
			}
			set { 
				gxTv_Sdtgxpl_SecurityInfo_Permissionprefix = value;
				SetDirty("Permissionprefix");
			}
		}





		#endregion
		/// <summary>
		/// Always true, so the instance is eligible for JSON even when all three strings are empty.
		/// </summary>
		public override bool ShouldSerializeSdtJson()
		{
			return true;
		}

		public void initialize( )
		{
			gxTv_Sdtgxpl_SecurityInfo_Objectname = "";
			gxTv_Sdtgxpl_SecurityInfo_Securitylevel = "";
			gxTv_Sdtgxpl_SecurityInfo_Permissionprefix = "";
			return  ;
		}

		protected string gxTv_Sdtgxpl_SecurityInfo_Objectname;
		protected string gxTv_Sdtgxpl_SecurityInfo_Securitylevel;
		protected string gxTv_Sdtgxpl_SecurityInfo_Permissionprefix;
	}

	[DataContract(Name="gxpl_SecurityInfo", Namespace="QueryViewerServices")]
	[GxUnWrappedJson()]
	public class Sdtgxpl_SecurityInfo_RESTInterface : GxGenericCollectionItem<Sdtgxpl_SecurityInfo>, System.Web.SessionState.IRequiresSessionState
	{
		public Sdtgxpl_SecurityInfo_RESTInterface() : base()
		{	
		}

		public Sdtgxpl_SecurityInfo_RESTInterface( Sdtgxpl_SecurityInfo psdt ) : base(psdt)
		{	
		}

		#region Rest Properties
		/// <summary>
		/// With no EmitDefaultValue=false, each of the three members is always written. RTrim is
		/// applied on read only: a stored "Customer  " goes out as "Customer", while a value
		/// received with trailing blanks is kept as sent.
		/// </summary>
		[DataMember(Name="ObjectName", Order=0)]
		public string gxTpr_Objectname
		{
			get {
				return StringUtil.RTrim( sdt.gxTpr_Objectname);
			}
			set {
				 sdt.gxTpr_Objectname = value;
			}

		}

		[DataMember(Name="SecurityLevel", Order=1)]
		public string gxTpr_Securitylevel
		{
			get {
				return StringUtil.RTrim( sdt.gxTpr_Securitylevel);
			}
			set {
				 sdt.gxTpr_Securitylevel = value;
			}

		}

		[DataMember(Name="PermissionPrefix", Order=2)]
		public string gxTpr_Permissionprefix
		{
			get {
				return StringUtil.RTrim( sdt.gxTpr_Permissionprefix);
			}
			set {
				 sdt.gxTpr_Permissionprefix = value;
			}

		}
		#endregion
		/// <summary>
		/// Casts the base Sdt, so it assumes the wrapped object is a Sdtgxpl_SecurityInfo.
		/// </summary>
		public Sdtgxpl_SecurityInfo sdt
		{
			get { 
				return (Sdtgxpl_SecurityInfo)Sdt;
			}

			set { 
				Sdt = value;
			}
		}

		/// <summary>
		/// DataContract deserialization skips constructors, so this creates the SDT that the member
		/// setters write into; its strings start as "".
		/// </summary>
		[OnDeserializing]
		void checkSdt( StreamingContext ctx )
		{
			if ( sdt == null )
			{
				sdt = new Sdtgxpl_SecurityInfo() ;
			}
		}
	}
}
