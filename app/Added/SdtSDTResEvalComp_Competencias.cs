// Project SDT SDTResEvalComp.Competencias (absent from every part): one competency of the compact competency form (034), written from its callers.
using System;
using System.Collections;
using System.Xml.Serialization;
using System.ServiceModel;
using GeneXus.Application;
using GeneXus.Utils;
namespace GeneXus.Programs
{
	/// <summary>
	/// One competency of the compact competency form (resulevalcomp_u, a grid row): the competency, the
	/// evaluator's comment, and up to ten grades side by side (C1..C10: grade, its name, its description
	/// and whether it is the one chosen), with the count of the competency's grades.
	/// </summary>
	[XmlRoot(ElementName="SDTResEvalComp.Competencias")]
	[XmlType(TypeName="SDTResEvalComp.Competencias" , Namespace="FennoVangxxe3" )]
	[Serializable]
	[XmlSerializerFormat]
	public class SdtSDTResEvalComp_Competencias : GxUserType
	{
		private static Hashtable mapper;
		protected int gxTv_SdtSDTResEvalComp_Competencias_Cocid ;
		protected string gxTv_SdtSDTResEvalComp_Competencias_Cocnom ;
		protected string gxTv_SdtSDTResEvalComp_Competencias_Cocdes ;
		protected string gxTv_SdtSDTResEvalComp_Competencias_Evingcomentario ;
		protected short gxTv_SdtSDTResEvalComp_Competencias_Coeid1_c1 ;
		protected string gxTv_SdtSDTResEvalComp_Competencias_Coegrado_c1 ;
		protected string gxTv_SdtSDTResEvalComp_Competencias_Cocgdes_c1 ;
		protected bool gxTv_SdtSDTResEvalComp_Competencias_Selecc_c1 ;
		protected short gxTv_SdtSDTResEvalComp_Competencias_Coeid1_c2 ;
		protected string gxTv_SdtSDTResEvalComp_Competencias_Coegrado_c2 ;
		protected string gxTv_SdtSDTResEvalComp_Competencias_Cocgdes_c2 ;
		protected bool gxTv_SdtSDTResEvalComp_Competencias_Selecc_c2 ;
		protected short gxTv_SdtSDTResEvalComp_Competencias_Coeid1_c3 ;
		protected string gxTv_SdtSDTResEvalComp_Competencias_Coegrado_c3 ;
		protected string gxTv_SdtSDTResEvalComp_Competencias_Cocgdes_c3 ;
		protected bool gxTv_SdtSDTResEvalComp_Competencias_Selecc_c3 ;
		protected short gxTv_SdtSDTResEvalComp_Competencias_Coeid1_c4 ;
		protected string gxTv_SdtSDTResEvalComp_Competencias_Coegrado_c4 ;
		protected string gxTv_SdtSDTResEvalComp_Competencias_Cocgdes_c4 ;
		protected bool gxTv_SdtSDTResEvalComp_Competencias_Selecc_c4 ;
		protected short gxTv_SdtSDTResEvalComp_Competencias_Coeid1_c5 ;
		protected string gxTv_SdtSDTResEvalComp_Competencias_Coegrado_c5 ;
		protected string gxTv_SdtSDTResEvalComp_Competencias_Cocgdes_c5 ;
		protected bool gxTv_SdtSDTResEvalComp_Competencias_Selecc_c5 ;
		protected short gxTv_SdtSDTResEvalComp_Competencias_Coeid1_c6 ;
		protected string gxTv_SdtSDTResEvalComp_Competencias_Coegrado_c6 ;
		protected string gxTv_SdtSDTResEvalComp_Competencias_Cocgdes_c6 ;
		protected bool gxTv_SdtSDTResEvalComp_Competencias_Selecc_c6 ;
		protected short gxTv_SdtSDTResEvalComp_Competencias_Coeid1_c7 ;
		protected string gxTv_SdtSDTResEvalComp_Competencias_Coegrado_c7 ;
		protected string gxTv_SdtSDTResEvalComp_Competencias_Cocgdes_c7 ;
		protected bool gxTv_SdtSDTResEvalComp_Competencias_Selecc_c7 ;
		protected short gxTv_SdtSDTResEvalComp_Competencias_Coeid1_c8 ;
		protected string gxTv_SdtSDTResEvalComp_Competencias_Coegrado_c8 ;
		protected string gxTv_SdtSDTResEvalComp_Competencias_Cocgdes_c8 ;
		protected bool gxTv_SdtSDTResEvalComp_Competencias_Selecc_c8 ;
		protected short gxTv_SdtSDTResEvalComp_Competencias_Coeid1_c9 ;
		protected string gxTv_SdtSDTResEvalComp_Competencias_Coegrado_c9 ;
		protected string gxTv_SdtSDTResEvalComp_Competencias_Cocgdes_c9 ;
		protected bool gxTv_SdtSDTResEvalComp_Competencias_Selecc_c9 ;
		protected short gxTv_SdtSDTResEvalComp_Competencias_Coeid1_c10 ;
		protected string gxTv_SdtSDTResEvalComp_Competencias_Coegrado_c10 ;
		protected string gxTv_SdtSDTResEvalComp_Competencias_Cocgdes_c10 ;
		protected bool gxTv_SdtSDTResEvalComp_Competencias_Selecc_c10 ;
		protected short gxTv_SdtSDTResEvalComp_Competencias_Cantidadescalas ;

		public SdtSDTResEvalComp_Competencias()
		{
			initialize();
		}

		public SdtSDTResEvalComp_Competencias(IGxContext context)
		{
			this.context = context;
			initialize();
		}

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
			AddObjectProperty("CoCId", gxTpr_Cocid, false);
			AddObjectProperty("CoCNom", gxTpr_Cocnom, false);
			AddObjectProperty("CoCDes", gxTpr_Cocdes, false);
			AddObjectProperty("EvIngComentario", gxTpr_Evingcomentario, false);
			AddObjectProperty("CoEId1_C1", gxTpr_Coeid1_c1, false);
			AddObjectProperty("CoEGrado_C1", gxTpr_Coegrado_c1, false);
			AddObjectProperty("CoCGDes_C1", gxTpr_Cocgdes_c1, false);
			AddObjectProperty("Selecc_C1", gxTpr_Selecc_c1, false);
			AddObjectProperty("CoEId1_C2", gxTpr_Coeid1_c2, false);
			AddObjectProperty("CoEGrado_C2", gxTpr_Coegrado_c2, false);
			AddObjectProperty("CoCGDes_C2", gxTpr_Cocgdes_c2, false);
			AddObjectProperty("Selecc_C2", gxTpr_Selecc_c2, false);
			AddObjectProperty("CoEId1_C3", gxTpr_Coeid1_c3, false);
			AddObjectProperty("CoEGrado_C3", gxTpr_Coegrado_c3, false);
			AddObjectProperty("CoCGDes_C3", gxTpr_Cocgdes_c3, false);
			AddObjectProperty("Selecc_C3", gxTpr_Selecc_c3, false);
			AddObjectProperty("CoEId1_C4", gxTpr_Coeid1_c4, false);
			AddObjectProperty("CoEGrado_C4", gxTpr_Coegrado_c4, false);
			AddObjectProperty("CoCGDes_C4", gxTpr_Cocgdes_c4, false);
			AddObjectProperty("Selecc_C4", gxTpr_Selecc_c4, false);
			AddObjectProperty("CoEId1_C5", gxTpr_Coeid1_c5, false);
			AddObjectProperty("CoEGrado_C5", gxTpr_Coegrado_c5, false);
			AddObjectProperty("CoCGDes_C5", gxTpr_Cocgdes_c5, false);
			AddObjectProperty("Selecc_C5", gxTpr_Selecc_c5, false);
			AddObjectProperty("CoEId1_C6", gxTpr_Coeid1_c6, false);
			AddObjectProperty("CoEGrado_C6", gxTpr_Coegrado_c6, false);
			AddObjectProperty("CoCGDes_C6", gxTpr_Cocgdes_c6, false);
			AddObjectProperty("Selecc_C6", gxTpr_Selecc_c6, false);
			AddObjectProperty("CoEId1_C7", gxTpr_Coeid1_c7, false);
			AddObjectProperty("CoEGrado_C7", gxTpr_Coegrado_c7, false);
			AddObjectProperty("CoCGDes_C7", gxTpr_Cocgdes_c7, false);
			AddObjectProperty("Selecc_C7", gxTpr_Selecc_c7, false);
			AddObjectProperty("CoEId1_C8", gxTpr_Coeid1_c8, false);
			AddObjectProperty("CoEGrado_C8", gxTpr_Coegrado_c8, false);
			AddObjectProperty("CoCGDes_C8", gxTpr_Cocgdes_c8, false);
			AddObjectProperty("Selecc_C8", gxTpr_Selecc_c8, false);
			AddObjectProperty("CoEId1_C9", gxTpr_Coeid1_c9, false);
			AddObjectProperty("CoEGrado_C9", gxTpr_Coegrado_c9, false);
			AddObjectProperty("CoCGDes_C9", gxTpr_Cocgdes_c9, false);
			AddObjectProperty("Selecc_C9", gxTpr_Selecc_c9, false);
			AddObjectProperty("CoEId1_C10", gxTpr_Coeid1_c10, false);
			AddObjectProperty("CoEGrado_C10", gxTpr_Coegrado_c10, false);
			AddObjectProperty("CoCGDes_C10", gxTpr_Cocgdes_c10, false);
			AddObjectProperty("Selecc_C10", gxTpr_Selecc_c10, false);
			AddObjectProperty("CantidadEscalas", gxTpr_Cantidadescalas, false);
			return;
		}

		[XmlElement(ElementName="CoCId")]
		public int gxTpr_Cocid
		{
			get { return gxTv_SdtSDTResEvalComp_Competencias_Cocid; }
			set { gxTv_SdtSDTResEvalComp_Competencias_Cocid = value; SetDirty("Cocid"); }
		}

		[XmlElement(ElementName="CoCNom")]
		public string gxTpr_Cocnom
		{
			get { return gxTv_SdtSDTResEvalComp_Competencias_Cocnom; }
			set { gxTv_SdtSDTResEvalComp_Competencias_Cocnom = value; SetDirty("Cocnom"); }
		}

		[XmlElement(ElementName="CoCDes")]
		public string gxTpr_Cocdes
		{
			get { return gxTv_SdtSDTResEvalComp_Competencias_Cocdes; }
			set { gxTv_SdtSDTResEvalComp_Competencias_Cocdes = value; SetDirty("Cocdes"); }
		}

		[XmlElement(ElementName="EvIngComentario")]
		public string gxTpr_Evingcomentario
		{
			get { return gxTv_SdtSDTResEvalComp_Competencias_Evingcomentario; }
			set { gxTv_SdtSDTResEvalComp_Competencias_Evingcomentario = value; SetDirty("Evingcomentario"); }
		}

		[XmlElement(ElementName="CoEId1_C1")]
		public short gxTpr_Coeid1_c1
		{
			get { return gxTv_SdtSDTResEvalComp_Competencias_Coeid1_c1; }
			set { gxTv_SdtSDTResEvalComp_Competencias_Coeid1_c1 = value; SetDirty("Coeid1_c1"); }
		}

		[XmlElement(ElementName="CoEGrado_C1")]
		public string gxTpr_Coegrado_c1
		{
			get { return gxTv_SdtSDTResEvalComp_Competencias_Coegrado_c1; }
			set { gxTv_SdtSDTResEvalComp_Competencias_Coegrado_c1 = value; SetDirty("Coegrado_c1"); }
		}

		[XmlElement(ElementName="CoCGDes_C1")]
		public string gxTpr_Cocgdes_c1
		{
			get { return gxTv_SdtSDTResEvalComp_Competencias_Cocgdes_c1; }
			set { gxTv_SdtSDTResEvalComp_Competencias_Cocgdes_c1 = value; SetDirty("Cocgdes_c1"); }
		}

		[XmlElement(ElementName="Selecc_C1")]
		public bool gxTpr_Selecc_c1
		{
			get { return gxTv_SdtSDTResEvalComp_Competencias_Selecc_c1; }
			set { gxTv_SdtSDTResEvalComp_Competencias_Selecc_c1 = value; SetDirty("Selecc_c1"); }
		}

		[XmlElement(ElementName="CoEId1_C2")]
		public short gxTpr_Coeid1_c2
		{
			get { return gxTv_SdtSDTResEvalComp_Competencias_Coeid1_c2; }
			set { gxTv_SdtSDTResEvalComp_Competencias_Coeid1_c2 = value; SetDirty("Coeid1_c2"); }
		}

		[XmlElement(ElementName="CoEGrado_C2")]
		public string gxTpr_Coegrado_c2
		{
			get { return gxTv_SdtSDTResEvalComp_Competencias_Coegrado_c2; }
			set { gxTv_SdtSDTResEvalComp_Competencias_Coegrado_c2 = value; SetDirty("Coegrado_c2"); }
		}

		[XmlElement(ElementName="CoCGDes_C2")]
		public string gxTpr_Cocgdes_c2
		{
			get { return gxTv_SdtSDTResEvalComp_Competencias_Cocgdes_c2; }
			set { gxTv_SdtSDTResEvalComp_Competencias_Cocgdes_c2 = value; SetDirty("Cocgdes_c2"); }
		}

		[XmlElement(ElementName="Selecc_C2")]
		public bool gxTpr_Selecc_c2
		{
			get { return gxTv_SdtSDTResEvalComp_Competencias_Selecc_c2; }
			set { gxTv_SdtSDTResEvalComp_Competencias_Selecc_c2 = value; SetDirty("Selecc_c2"); }
		}

		[XmlElement(ElementName="CoEId1_C3")]
		public short gxTpr_Coeid1_c3
		{
			get { return gxTv_SdtSDTResEvalComp_Competencias_Coeid1_c3; }
			set { gxTv_SdtSDTResEvalComp_Competencias_Coeid1_c3 = value; SetDirty("Coeid1_c3"); }
		}

		[XmlElement(ElementName="CoEGrado_C3")]
		public string gxTpr_Coegrado_c3
		{
			get { return gxTv_SdtSDTResEvalComp_Competencias_Coegrado_c3; }
			set { gxTv_SdtSDTResEvalComp_Competencias_Coegrado_c3 = value; SetDirty("Coegrado_c3"); }
		}

		[XmlElement(ElementName="CoCGDes_C3")]
		public string gxTpr_Cocgdes_c3
		{
			get { return gxTv_SdtSDTResEvalComp_Competencias_Cocgdes_c3; }
			set { gxTv_SdtSDTResEvalComp_Competencias_Cocgdes_c3 = value; SetDirty("Cocgdes_c3"); }
		}

		[XmlElement(ElementName="Selecc_C3")]
		public bool gxTpr_Selecc_c3
		{
			get { return gxTv_SdtSDTResEvalComp_Competencias_Selecc_c3; }
			set { gxTv_SdtSDTResEvalComp_Competencias_Selecc_c3 = value; SetDirty("Selecc_c3"); }
		}

		[XmlElement(ElementName="CoEId1_C4")]
		public short gxTpr_Coeid1_c4
		{
			get { return gxTv_SdtSDTResEvalComp_Competencias_Coeid1_c4; }
			set { gxTv_SdtSDTResEvalComp_Competencias_Coeid1_c4 = value; SetDirty("Coeid1_c4"); }
		}

		[XmlElement(ElementName="CoEGrado_C4")]
		public string gxTpr_Coegrado_c4
		{
			get { return gxTv_SdtSDTResEvalComp_Competencias_Coegrado_c4; }
			set { gxTv_SdtSDTResEvalComp_Competencias_Coegrado_c4 = value; SetDirty("Coegrado_c4"); }
		}

		[XmlElement(ElementName="CoCGDes_C4")]
		public string gxTpr_Cocgdes_c4
		{
			get { return gxTv_SdtSDTResEvalComp_Competencias_Cocgdes_c4; }
			set { gxTv_SdtSDTResEvalComp_Competencias_Cocgdes_c4 = value; SetDirty("Cocgdes_c4"); }
		}

		[XmlElement(ElementName="Selecc_C4")]
		public bool gxTpr_Selecc_c4
		{
			get { return gxTv_SdtSDTResEvalComp_Competencias_Selecc_c4; }
			set { gxTv_SdtSDTResEvalComp_Competencias_Selecc_c4 = value; SetDirty("Selecc_c4"); }
		}

		[XmlElement(ElementName="CoEId1_C5")]
		public short gxTpr_Coeid1_c5
		{
			get { return gxTv_SdtSDTResEvalComp_Competencias_Coeid1_c5; }
			set { gxTv_SdtSDTResEvalComp_Competencias_Coeid1_c5 = value; SetDirty("Coeid1_c5"); }
		}

		[XmlElement(ElementName="CoEGrado_C5")]
		public string gxTpr_Coegrado_c5
		{
			get { return gxTv_SdtSDTResEvalComp_Competencias_Coegrado_c5; }
			set { gxTv_SdtSDTResEvalComp_Competencias_Coegrado_c5 = value; SetDirty("Coegrado_c5"); }
		}

		[XmlElement(ElementName="CoCGDes_C5")]
		public string gxTpr_Cocgdes_c5
		{
			get { return gxTv_SdtSDTResEvalComp_Competencias_Cocgdes_c5; }
			set { gxTv_SdtSDTResEvalComp_Competencias_Cocgdes_c5 = value; SetDirty("Cocgdes_c5"); }
		}

		[XmlElement(ElementName="Selecc_C5")]
		public bool gxTpr_Selecc_c5
		{
			get { return gxTv_SdtSDTResEvalComp_Competencias_Selecc_c5; }
			set { gxTv_SdtSDTResEvalComp_Competencias_Selecc_c5 = value; SetDirty("Selecc_c5"); }
		}

		[XmlElement(ElementName="CoEId1_C6")]
		public short gxTpr_Coeid1_c6
		{
			get { return gxTv_SdtSDTResEvalComp_Competencias_Coeid1_c6; }
			set { gxTv_SdtSDTResEvalComp_Competencias_Coeid1_c6 = value; SetDirty("Coeid1_c6"); }
		}

		[XmlElement(ElementName="CoEGrado_C6")]
		public string gxTpr_Coegrado_c6
		{
			get { return gxTv_SdtSDTResEvalComp_Competencias_Coegrado_c6; }
			set { gxTv_SdtSDTResEvalComp_Competencias_Coegrado_c6 = value; SetDirty("Coegrado_c6"); }
		}

		[XmlElement(ElementName="CoCGDes_C6")]
		public string gxTpr_Cocgdes_c6
		{
			get { return gxTv_SdtSDTResEvalComp_Competencias_Cocgdes_c6; }
			set { gxTv_SdtSDTResEvalComp_Competencias_Cocgdes_c6 = value; SetDirty("Cocgdes_c6"); }
		}

		[XmlElement(ElementName="Selecc_C6")]
		public bool gxTpr_Selecc_c6
		{
			get { return gxTv_SdtSDTResEvalComp_Competencias_Selecc_c6; }
			set { gxTv_SdtSDTResEvalComp_Competencias_Selecc_c6 = value; SetDirty("Selecc_c6"); }
		}

		[XmlElement(ElementName="CoEId1_C7")]
		public short gxTpr_Coeid1_c7
		{
			get { return gxTv_SdtSDTResEvalComp_Competencias_Coeid1_c7; }
			set { gxTv_SdtSDTResEvalComp_Competencias_Coeid1_c7 = value; SetDirty("Coeid1_c7"); }
		}

		[XmlElement(ElementName="CoEGrado_C7")]
		public string gxTpr_Coegrado_c7
		{
			get { return gxTv_SdtSDTResEvalComp_Competencias_Coegrado_c7; }
			set { gxTv_SdtSDTResEvalComp_Competencias_Coegrado_c7 = value; SetDirty("Coegrado_c7"); }
		}

		[XmlElement(ElementName="CoCGDes_C7")]
		public string gxTpr_Cocgdes_c7
		{
			get { return gxTv_SdtSDTResEvalComp_Competencias_Cocgdes_c7; }
			set { gxTv_SdtSDTResEvalComp_Competencias_Cocgdes_c7 = value; SetDirty("Cocgdes_c7"); }
		}

		[XmlElement(ElementName="Selecc_C7")]
		public bool gxTpr_Selecc_c7
		{
			get { return gxTv_SdtSDTResEvalComp_Competencias_Selecc_c7; }
			set { gxTv_SdtSDTResEvalComp_Competencias_Selecc_c7 = value; SetDirty("Selecc_c7"); }
		}

		[XmlElement(ElementName="CoEId1_C8")]
		public short gxTpr_Coeid1_c8
		{
			get { return gxTv_SdtSDTResEvalComp_Competencias_Coeid1_c8; }
			set { gxTv_SdtSDTResEvalComp_Competencias_Coeid1_c8 = value; SetDirty("Coeid1_c8"); }
		}

		[XmlElement(ElementName="CoEGrado_C8")]
		public string gxTpr_Coegrado_c8
		{
			get { return gxTv_SdtSDTResEvalComp_Competencias_Coegrado_c8; }
			set { gxTv_SdtSDTResEvalComp_Competencias_Coegrado_c8 = value; SetDirty("Coegrado_c8"); }
		}

		[XmlElement(ElementName="CoCGDes_C8")]
		public string gxTpr_Cocgdes_c8
		{
			get { return gxTv_SdtSDTResEvalComp_Competencias_Cocgdes_c8; }
			set { gxTv_SdtSDTResEvalComp_Competencias_Cocgdes_c8 = value; SetDirty("Cocgdes_c8"); }
		}

		[XmlElement(ElementName="Selecc_C8")]
		public bool gxTpr_Selecc_c8
		{
			get { return gxTv_SdtSDTResEvalComp_Competencias_Selecc_c8; }
			set { gxTv_SdtSDTResEvalComp_Competencias_Selecc_c8 = value; SetDirty("Selecc_c8"); }
		}

		[XmlElement(ElementName="CoEId1_C9")]
		public short gxTpr_Coeid1_c9
		{
			get { return gxTv_SdtSDTResEvalComp_Competencias_Coeid1_c9; }
			set { gxTv_SdtSDTResEvalComp_Competencias_Coeid1_c9 = value; SetDirty("Coeid1_c9"); }
		}

		[XmlElement(ElementName="CoEGrado_C9")]
		public string gxTpr_Coegrado_c9
		{
			get { return gxTv_SdtSDTResEvalComp_Competencias_Coegrado_c9; }
			set { gxTv_SdtSDTResEvalComp_Competencias_Coegrado_c9 = value; SetDirty("Coegrado_c9"); }
		}

		[XmlElement(ElementName="CoCGDes_C9")]
		public string gxTpr_Cocgdes_c9
		{
			get { return gxTv_SdtSDTResEvalComp_Competencias_Cocgdes_c9; }
			set { gxTv_SdtSDTResEvalComp_Competencias_Cocgdes_c9 = value; SetDirty("Cocgdes_c9"); }
		}

		[XmlElement(ElementName="Selecc_C9")]
		public bool gxTpr_Selecc_c9
		{
			get { return gxTv_SdtSDTResEvalComp_Competencias_Selecc_c9; }
			set { gxTv_SdtSDTResEvalComp_Competencias_Selecc_c9 = value; SetDirty("Selecc_c9"); }
		}

		[XmlElement(ElementName="CoEId1_C10")]
		public short gxTpr_Coeid1_c10
		{
			get { return gxTv_SdtSDTResEvalComp_Competencias_Coeid1_c10; }
			set { gxTv_SdtSDTResEvalComp_Competencias_Coeid1_c10 = value; SetDirty("Coeid1_c10"); }
		}

		[XmlElement(ElementName="CoEGrado_C10")]
		public string gxTpr_Coegrado_c10
		{
			get { return gxTv_SdtSDTResEvalComp_Competencias_Coegrado_c10; }
			set { gxTv_SdtSDTResEvalComp_Competencias_Coegrado_c10 = value; SetDirty("Coegrado_c10"); }
		}

		[XmlElement(ElementName="CoCGDes_C10")]
		public string gxTpr_Cocgdes_c10
		{
			get { return gxTv_SdtSDTResEvalComp_Competencias_Cocgdes_c10; }
			set { gxTv_SdtSDTResEvalComp_Competencias_Cocgdes_c10 = value; SetDirty("Cocgdes_c10"); }
		}

		[XmlElement(ElementName="Selecc_C10")]
		public bool gxTpr_Selecc_c10
		{
			get { return gxTv_SdtSDTResEvalComp_Competencias_Selecc_c10; }
			set { gxTv_SdtSDTResEvalComp_Competencias_Selecc_c10 = value; SetDirty("Selecc_c10"); }
		}

		[XmlElement(ElementName="CantidadEscalas")]
		public short gxTpr_Cantidadescalas
		{
			get { return gxTv_SdtSDTResEvalComp_Competencias_Cantidadescalas; }
			set { gxTv_SdtSDTResEvalComp_Competencias_Cantidadescalas = value; SetDirty("Cantidadescalas"); }
		}

		public override bool ShouldSerializeSdtJson()
		{
			return true;
		}

		public void initialize()
		{
			gxTv_SdtSDTResEvalComp_Competencias_Cocid = 0;
			gxTv_SdtSDTResEvalComp_Competencias_Cocnom = "";
			gxTv_SdtSDTResEvalComp_Competencias_Cocdes = "";
			gxTv_SdtSDTResEvalComp_Competencias_Evingcomentario = "";
			gxTv_SdtSDTResEvalComp_Competencias_Coeid1_c1 = 0;
			gxTv_SdtSDTResEvalComp_Competencias_Coegrado_c1 = "";
			gxTv_SdtSDTResEvalComp_Competencias_Cocgdes_c1 = "";
			gxTv_SdtSDTResEvalComp_Competencias_Selecc_c1 = false;
			gxTv_SdtSDTResEvalComp_Competencias_Coeid1_c2 = 0;
			gxTv_SdtSDTResEvalComp_Competencias_Coegrado_c2 = "";
			gxTv_SdtSDTResEvalComp_Competencias_Cocgdes_c2 = "";
			gxTv_SdtSDTResEvalComp_Competencias_Selecc_c2 = false;
			gxTv_SdtSDTResEvalComp_Competencias_Coeid1_c3 = 0;
			gxTv_SdtSDTResEvalComp_Competencias_Coegrado_c3 = "";
			gxTv_SdtSDTResEvalComp_Competencias_Cocgdes_c3 = "";
			gxTv_SdtSDTResEvalComp_Competencias_Selecc_c3 = false;
			gxTv_SdtSDTResEvalComp_Competencias_Coeid1_c4 = 0;
			gxTv_SdtSDTResEvalComp_Competencias_Coegrado_c4 = "";
			gxTv_SdtSDTResEvalComp_Competencias_Cocgdes_c4 = "";
			gxTv_SdtSDTResEvalComp_Competencias_Selecc_c4 = false;
			gxTv_SdtSDTResEvalComp_Competencias_Coeid1_c5 = 0;
			gxTv_SdtSDTResEvalComp_Competencias_Coegrado_c5 = "";
			gxTv_SdtSDTResEvalComp_Competencias_Cocgdes_c5 = "";
			gxTv_SdtSDTResEvalComp_Competencias_Selecc_c5 = false;
			gxTv_SdtSDTResEvalComp_Competencias_Coeid1_c6 = 0;
			gxTv_SdtSDTResEvalComp_Competencias_Coegrado_c6 = "";
			gxTv_SdtSDTResEvalComp_Competencias_Cocgdes_c6 = "";
			gxTv_SdtSDTResEvalComp_Competencias_Selecc_c6 = false;
			gxTv_SdtSDTResEvalComp_Competencias_Coeid1_c7 = 0;
			gxTv_SdtSDTResEvalComp_Competencias_Coegrado_c7 = "";
			gxTv_SdtSDTResEvalComp_Competencias_Cocgdes_c7 = "";
			gxTv_SdtSDTResEvalComp_Competencias_Selecc_c7 = false;
			gxTv_SdtSDTResEvalComp_Competencias_Coeid1_c8 = 0;
			gxTv_SdtSDTResEvalComp_Competencias_Coegrado_c8 = "";
			gxTv_SdtSDTResEvalComp_Competencias_Cocgdes_c8 = "";
			gxTv_SdtSDTResEvalComp_Competencias_Selecc_c8 = false;
			gxTv_SdtSDTResEvalComp_Competencias_Coeid1_c9 = 0;
			gxTv_SdtSDTResEvalComp_Competencias_Coegrado_c9 = "";
			gxTv_SdtSDTResEvalComp_Competencias_Cocgdes_c9 = "";
			gxTv_SdtSDTResEvalComp_Competencias_Selecc_c9 = false;
			gxTv_SdtSDTResEvalComp_Competencias_Coeid1_c10 = 0;
			gxTv_SdtSDTResEvalComp_Competencias_Coegrado_c10 = "";
			gxTv_SdtSDTResEvalComp_Competencias_Cocgdes_c10 = "";
			gxTv_SdtSDTResEvalComp_Competencias_Selecc_c10 = false;
			gxTv_SdtSDTResEvalComp_Competencias_Cantidadescalas = 0;
			return  ;
		}

	}
}
