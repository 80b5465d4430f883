/*
 * Reads one Parameter element from an XML reader positioned on its start tag. The name and
 * collection attributes are taken from that tag first. Then the reader advances until the matching
 * Parameter end tag. Each Field start tag inside is handed to gxpl_xmlfieldtofields. A result of
 * exactly one field becomes a simple parameter with that field's type and default value. Any other
 * result becomes a structured parameter (type "S") named after the returned SDT item, with an
 * empty JSON array or object as default. When the procedure returns, the reader is left on the
 * Parameter end tag.
 */
using System;
using GeneXus.Utils;
using GeneXus.Resources;
using GeneXus.Application;
using GeneXus.Metadata;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.XML;
using GeneXus.Web;
using QueryViewer.Services;
namespace QueryViewer.Services.metadata
{
	/// <summary>
	/// Procedure gxpl_ReadParameter
	/// </summary>
	public class gxpl_readparameter : GXProcedure
	{
		public gxpl_readparameter( )
		{
			context = new GxContext( );
			DataStoreUtil.LoadDataStores( context);
			IsMain = true;
			context.SetDefaultTheme("GeneXusX");
		}

		public gxpl_readparameter( IGxContext context )
		{
			this.context = context;
			IsMain = false;
		}

		/// <summary>
		/// The reader must be on the Parameter start tag, and is advanced by this call.
		/// </summary>
		public void execute( GeneXus.XML.GXXMLReader aP0_XMLReader ,
							 out Sdtgxpl_Parameter aP1_Parameter ,
							 out string aP2_ErrDsc )
		{
			this.AV16XMLReader = aP0_XMLReader;
			this.AV13Parameter = new Sdtgxpl_Parameter(context) ;
			this.AV8ErrDsc = "" ;
			initialize();
			executePrivate();
			aP1_Parameter=this.AV13Parameter;
			aP2_ErrDsc=this.AV8ErrDsc;
		}

		public string executeUdp( GeneXus.XML.GXXMLReader aP0_XMLReader ,
								  out Sdtgxpl_Parameter aP1_Parameter )
		{
			execute(aP0_XMLReader, out aP1_Parameter, out aP2_ErrDsc);
			return AV8ErrDsc ;
		}

		public void executeSubmit( GeneXus.XML.GXXMLReader aP0_XMLReader ,
								   out Sdtgxpl_Parameter aP1_Parameter ,
								   out string aP2_ErrDsc )
		{
			gxpl_readparameter objgxpl_readparameter;
			objgxpl_readparameter = new gxpl_readparameter();
			objgxpl_readparameter.AV16XMLReader = aP0_XMLReader;
			objgxpl_readparameter.AV13Parameter = new Sdtgxpl_Parameter(context) ;
			objgxpl_readparameter.AV8ErrDsc = "" ;
			objgxpl_readparameter.context.SetSubmitInitialConfig(context);
			objgxpl_readparameter.initialize();
			System.Threading.ThreadPool.QueueUserWorkItem( PropagateCulture(new System.Threading.WaitCallback( executePrivateCatch )),objgxpl_readparameter);
			aP1_Parameter=this.AV13Parameter;
			aP2_ErrDsc=this.AV8ErrDsc;
		}

		void executePrivateCatch( object stateInfo )
		{
			try
			{
				((gxpl_readparameter)stateInfo).executePrivate();
			}
			catch ( Exception e)
			{
				GXUtil.SaveToEventLog("GeneXus 17 U9 - Trunk", e);
				throw;
			}
		}

		void executePrivate( )
		{
			// Attributes are read before the first Read, while the reader is still on the
			// Parameter start tag.
			AV11Name = AV16XMLReader.GetAttributeByName( "name") ;
			// Only the exact value "true" marks a collection; a missing attribute or any other
			// value means a single value.
			AV10IsCollection = StringUtil.StrCmp(AV16XMLReader.GetAttributeByName( "collection"), "true")==0 ;
			AV9Fin = false ;
			// Loops until the Parameter end tag is reached; nodes other than Field start tags are
			// skipped.
			while ( ! AV9Fin )
			{
				AV12nReturn = AV16XMLReader.Read() ;
				// Node type 1 is a start tag; end tags named Field are ignored.
				if ( ( StringUtil.StrCmp(AV16XMLReader.Name, "Field") == 0 ) && ( AV16XMLReader.NodeType == 1 ) )
				{
					// Cleared so the count below reflects only the current Field element.
					AV15xmlFields.Clear();
					new gxpl_xmlfieldtofields(context ).execute(  AV16XMLReader,  0,  "", ref  AV15xmlFields, out  AV17SDTItem) ;
					// One resulting field means a simple type, built from that field's type and
					// default value.
					if ( AV15xmlFields.Count == 1 )
					{
						AV14xmlField = ((Sdtgxpl_xmlField)AV15xmlFields.Item(1));
						GXt_Sdtgxpl_Parameter1 = AV13Parameter;
						new gxpl_makeparameter(context ).execute(  AV11Name,  AV14xmlField.gxTpr_Type,  "",  AV14xmlField.gxTpr_Defvalue,  AV10IsCollection, out  GXt_Sdtgxpl_Parameter1) ;
						AV13Parameter = GXt_Sdtgxpl_Parameter1;
					}
					else
					{
						GXt_Sdtgxpl_Parameter1 = AV13Parameter;
						// Several fields, or none, mean a structured type; for example, a
						// collection gets "[]" as its default and a single value gets "{}".
						new gxpl_makeparameter(context ).execute(  AV11Name,  "S",  AV17SDTItem.gxTpr_Name,  (AV10IsCollection ? "[]" : "{}"),  AV10IsCollection, out  GXt_Sdtgxpl_Parameter1) ;
						AV13Parameter = GXt_Sdtgxpl_Parameter1;
					}
				}
				else
				{
					// Node type 2 is an end tag, so the loop stops at the closing Parameter.
					if ( ( StringUtil.StrCmp(AV16XMLReader.Name, "Parameter") == 0 ) && ( AV16XMLReader.NodeType == 2 ) )
					{
						AV9Fin = true;
					}
				}
			}
			cleanup();
		}

		public override void cleanup( )
		{
			CloseOpenCursors();
			if ( IsMain )
			{
				context.CloseConnections() ;
			}
			ExitApp();
		}

		protected void CloseOpenCursors( )
		{
		}

		/// <summary>
		/// Sets up empty working objects; the field list is typed as gxpl_xmlField within the
		/// QueryViewerServices namespace.
		/// </summary>
		public override void initialize( )
		{
			AV13Parameter = new Sdtgxpl_Parameter(context);
			AV8ErrDsc = "";
			AV11Name = "";
			AV15xmlFields = new GXBaseCollection<Sdtgxpl_xmlField>( context, "gxpl_xmlField", "QueryViewerServices");
			AV17SDTItem = new Sdtgxpl_SDTItem(context);
			AV14xmlField = new Sdtgxpl_xmlField(context);
			GXt_Sdtgxpl_Parameter1 = new Sdtgxpl_Parameter(context);
			/* GeneXus formulas. */
			context.Gx_err = 0;
		}

		int AV12nReturn ;
		string AV8ErrDsc ;
		string AV11Name ;
		bool AV10IsCollection ;
		bool AV9Fin ;
		private GeneXus.XML.GXXMLReader AV16XMLReader ;
		private Sdtgxpl_Parameter AV13Parameter ;
		private Sdtgxpl_Parameter aP1_Parameter ;
		private string aP2_ErrDsc ;
		private GXBaseCollection<Sdtgxpl_xmlField> AV15xmlFields ;
		private Sdtgxpl_Parameter GXt_Sdtgxpl_Parameter1 ;
		private Sdtgxpl_xmlField AV14xmlField ;
		private Sdtgxpl_SDTItem AV17SDTItem ;
	}

}
