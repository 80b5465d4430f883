/*
 * Prepares a query's SQL text and its bind parameters for execution. executePrivate starts from
 * the query's SQL sentence and resolves runtime values through gxpl_substituteparametervalues. It
 * then rewrites each collection parameter placeholder into a list of per-item placeholders and
 * adds item and count parameters to an auxiliary list. Plain parameters and translatable constants
 * join the same list, which gxpl_processbindparameters turns into the final bind collection using
 * the DBMS name and the rewritten SQL. Any substitution error is returned in the error
 * description, and executeUdp returns only that text.
 */
using System;
using System.Threading;
using GeneXus.Application;
using GeneXus.Data.NTier;
using GeneXus.Metadata;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.Web;
using GeneXus.Web.Security;
namespace QueryViewer.Services.data.recordset
{
	public class gxpl_sustituteselectparameters : GXProcedure
	{
		public gxpl_sustituteselectparameters( )
		{
			context = new GxContext( ) ;
			DataStoreUtil.LoadDataStores( context);
			IsMain = true;
			context.SetDefaultTheme("GeneXusX");
		}

		public gxpl_sustituteselectparameters( IGxContext context )
		{
			this.context = context;
			IsMain = false;
		}

		/// <summary>
		/// The error description is empty on success. When it is not empty, the SQL keeps its
		/// original placeholders and only translatable constants become bind parameters.
		/// </summary>
		public void execute( Sdtgxpl_QueryInfo aP0_QueryInfo ,
							 string aP1_DBMS ,
							 string aP2_DB2iSeriesDateDatatype ,
							 GXBaseCollection<Sdtgxpl_Parameter> aP3_RuntimeParameters ,
							 out string aP4_SQLSentence ,
							 out GXBaseCollection<Sdtgxpl_Parameter> aP5_BindParameters ,
							 out string aP6_ErrDsc )
		{
			this.AV11QueryInfo = aP0_QueryInfo;
			this.AV20DBMS = aP1_DBMS;
			this.AV16DB2iSeriesDateDatatype = aP2_DB2iSeriesDateDatatype;
			this.AV13RuntimeParameters = aP3_RuntimeParameters;
			this.AV14SQLSentence = "" ;
			this.AV24BindParameters = new GXBaseCollection<Sdtgxpl_Parameter>( context, "gxpl_Parameter", "QueryViewerServices") ;
			this.AV21ErrDsc = "" ;
			initialize();
			executePrivate();
			aP4_SQLSentence=this.AV14SQLSentence;
			aP5_BindParameters=this.AV24BindParameters;
			aP6_ErrDsc=this.AV21ErrDsc;
		}

		public string executeUdp( Sdtgxpl_QueryInfo aP0_QueryInfo ,
								  string aP1_DBMS ,
								  string aP2_DB2iSeriesDateDatatype ,
								  GXBaseCollection<Sdtgxpl_Parameter> aP3_RuntimeParameters ,
								  out string aP4_SQLSentence ,
								  out GXBaseCollection<Sdtgxpl_Parameter> aP5_BindParameters )
		{
			execute(aP0_QueryInfo, aP1_DBMS, aP2_DB2iSeriesDateDatatype, aP3_RuntimeParameters, out aP4_SQLSentence, out aP5_BindParameters, out aP6_ErrDsc);
			return AV21ErrDsc ;
		}

		public void executeSubmit( Sdtgxpl_QueryInfo aP0_QueryInfo ,
								   string aP1_DBMS ,
								   string aP2_DB2iSeriesDateDatatype ,
								   GXBaseCollection<Sdtgxpl_Parameter> aP3_RuntimeParameters ,
								   out string aP4_SQLSentence ,
								   out GXBaseCollection<Sdtgxpl_Parameter> aP5_BindParameters ,
								   out string aP6_ErrDsc )
		{
			gxpl_sustituteselectparameters objgxpl_sustituteselectparameters;
			objgxpl_sustituteselectparameters = new gxpl_sustituteselectparameters();
			objgxpl_sustituteselectparameters.AV11QueryInfo = aP0_QueryInfo;
			objgxpl_sustituteselectparameters.AV20DBMS = aP1_DBMS;
			objgxpl_sustituteselectparameters.AV16DB2iSeriesDateDatatype = aP2_DB2iSeriesDateDatatype;
			objgxpl_sustituteselectparameters.AV13RuntimeParameters = aP3_RuntimeParameters;
			objgxpl_sustituteselectparameters.AV14SQLSentence = "" ;
			objgxpl_sustituteselectparameters.AV24BindParameters = new GXBaseCollection<Sdtgxpl_Parameter>( context, "gxpl_Parameter", "QueryViewerServices") ;
			objgxpl_sustituteselectparameters.AV21ErrDsc = "" ;
			objgxpl_sustituteselectparameters.context.SetSubmitInitialConfig(context);
			objgxpl_sustituteselectparameters.initialize();
			ThreadPool.QueueUserWorkItem(PropagateCulture(new WaitCallback(executePrivateCatch)),(object)(objgxpl_sustituteselectparameters));
			aP4_SQLSentence=this.AV14SQLSentence;
			aP5_BindParameters=this.AV24BindParameters;
			aP6_ErrDsc=this.AV21ErrDsc;
		}

		void executePrivateCatch( object stateInfo )
		{
			try
			{
				((gxpl_sustituteselectparameters)stateInfo).executePrivate();
			}
			catch ( Exception e )
			{
				GXUtil.SaveToEventLog("GeneXus 17 U9 - Trunk", e);
				throw ;
			}
		}

		void executePrivate( )
		{
			AV14SQLSentence = AV11QueryInfo.gxTpr_Sqlsentence;
			// With no declared parameters the substitution step is skipped entirely, and only
			// translatable constants can produce bind parameters.
			if ( AV11QueryInfo.gxTpr_Parameters.Count > 0 )
			{
				new gxpl_substituteparametervalues(context ).execute(  AV11QueryInfo.gxTpr_Parameters,  AV13RuntimeParameters, out  AV15ParamSubstituted, out  AV21ErrDsc) ;
				// Collection expansion runs only when substitution reported no error; otherwise
				// AV15ParamSubstituted is not walked at all.
				if ( StringUtil.StrCmp(AV21ErrDsc, "") == 0 )
				{
					AV32GXV1 = 1;
					while ( AV32GXV1 <= AV15ParamSubstituted.Count )
					{
						AV10Parameter = ((Sdtgxpl_Parameter)AV15ParamSubstituted.Item(AV32GXV1));
						if ( AV10Parameter.gxTpr_Iscollection )
						{
							// An empty collection replaces the placeholder with (NULL) followed by
							// and 1=2, a condition no row satisfies. Clearing AV8Col, which
							// persists across loop iterations, makes the count parameter below
							// report 0 instead of the previous collection's size.
							if ( StringUtil.StrCmp(AV10Parameter.gxTpr_Value, "[]") == 0 )
							{
								AV14SQLSentence = StringUtil.StringReplace( AV14SQLSentence, "&"+AV10Parameter.gxTpr_Name+"&", " (NULL) and 1=2");
								AV8Col.Clear();
							}
							else
							{
								// gxpl_fromjson turns the JSON value, given the parameter's type,
								// into the string collection AV8Col. When it reports invalid JSON,
								// the placeholder is left untouched and the count becomes 0.
								new gxpl_fromjson(context ).execute(  AV10Parameter.gxTpr_Value,  AV10Parameter.gxTpr_Type, out  AV8Col, out  AV22ValidJSON) ;
								if ( AV22ValidJSON )
								{
									AV28NewCollectionValue = "";
									AV9i = 1;
									// Each item becomes its own scalar bind parameter named
									// Name_Item_N, numbered from 1, and its placeholder is joined
									// into the list with commas. For example, a parameter Ids
									// whose value yields two items produces Ids_Item_1 and
									// Ids_Item_2, and &Ids& is replaced by
									// (&Ids_Item_1&,&Ids_Item_2&).
									while ( AV9i <= AV8Col.Count )
									{
										AV27NewParameter = new Sdtgxpl_Parameter(context);
										AV27NewParameter.gxTpr_Name = AV10Parameter.gxTpr_Name+"_Item_"+StringUtil.Trim( StringUtil.Str( (decimal)(AV9i), 8, 0));
										AV27NewParameter.gxTpr_Iscollection = false;
										AV27NewParameter.gxTpr_Type = AV10Parameter.gxTpr_Type;
										AV27NewParameter.gxTpr_Value = AV8Col.GetString(AV9i);
										AV25BindParametersAux.Add(AV27NewParameter, 0);
										AV28NewCollectionValue = AV28NewCollectionValue+(StringUtil.StrCmp(AV28NewCollectionValue, "")==0 ? "" : ",")+"&"+AV27NewParameter.gxTpr_Name+"&";
										AV9i = (int)(AV9i+1);
									}
									AV28NewCollectionValue = "("+AV28NewCollectionValue+")";
									AV14SQLSentence = StringUtil.StringReplace( AV14SQLSentence, "&"+AV10Parameter.gxTpr_Name+"&", AV28NewCollectionValue);
								}
								else
								{
									AV8Col.Clear();
								}
							}
							// Every collection parameter, whether empty, expanded or invalid, also
							// gets a Name_Count integer parameter holding the number of items,
							// which is 2 in the example above.
							AV27NewParameter = new Sdtgxpl_Parameter(context);
							AV27NewParameter.gxTpr_Name = AV10Parameter.gxTpr_Name+"_Count";
							AV27NewParameter.gxTpr_Iscollection = false;
							AV27NewParameter.gxTpr_Type = "I";
							AV27NewParameter.gxTpr_Value = StringUtil.Trim( StringUtil.Str( (decimal)(AV8Col.Count), 9, 0));
							AV25BindParametersAux.Add(AV27NewParameter, 0);
						}
						else
						{
							// Scalar parameters are added unchanged.
							AV25BindParametersAux.Add(AV10Parameter, 0);
						}
						AV32GXV1 = (int)(AV32GXV1+1);
					}
				}
			}
			AV33GXV2 = 1;
			// Translatable constants are added as character parameters whose values come from
			// context.GetMessage, whether or not substitution succeeded.
			while ( AV33GXV2 <= AV11QueryInfo.gxTpr_Translatableconstants.Count )
			{
				AV29TranslatableConstant = ((Sdtgxpl_TranslatableConstant)AV11QueryInfo.gxTpr_Translatableconstants.Item(AV33GXV2));
				AV27NewParameter = new Sdtgxpl_Parameter(context);
				AV27NewParameter.gxTpr_Name = AV29TranslatableConstant.gxTpr_Name;
				AV27NewParameter.gxTpr_Type = "C";
				AV27NewParameter.gxTpr_Value = context.GetMessage( AV29TranslatableConstant.gxTpr_Value, "");
				AV25BindParametersAux.Add(AV27NewParameter, 0);
				AV33GXV2 = (int)(AV33GXV2+1);
			}
			// When nothing was collected, the output keeps the empty collection created in
			// initialize.
			if ( AV25BindParametersAux.Count > 0 )
			{
				// The DBMS name and the rewritten SQL are passed along with the collected
				// parameters, so the final bind list is built against the already expanded
				// placeholders.
				new gxpl_processbindparameters(context ).execute(  AV20DBMS,  AV14SQLSentence,  AV25BindParametersAux, out  AV24BindParameters) ;
			}
			cleanup();
		}

		public override void cleanup( )
		{
			CloseOpenCursors();
			if ( IsMain )
			{
				context.CloseConnections();
			}
			base.ExitApp();
		}

		protected void CloseOpenCursors( )
		{
		}

		/// <summary>
		/// Resets the outputs and all working collections. execute calls it after assigning the
		/// inputs, so the inputs are not touched.
		/// </summary>
		public override void initialize( )
		{
			AV14SQLSentence = "";
			AV24BindParameters = new GXBaseCollection<Sdtgxpl_Parameter>( context, "gxpl_Parameter", "QueryViewerServices");
			AV21ErrDsc = "";
			AV15ParamSubstituted = new GXBaseCollection<Sdtgxpl_Parameter>( context, "gxpl_Parameter", "QueryViewerServices");
			AV10Parameter = new Sdtgxpl_Parameter(context);
			AV8Col = new GxSimpleCollection<string>();
			AV28NewCollectionValue = "";
			AV27NewParameter = new Sdtgxpl_Parameter(context);
			AV25BindParametersAux = new GXBaseCollection<Sdtgxpl_Parameter>( context, "gxpl_Parameter", "QueryViewerServices");
			AV29TranslatableConstant = new Sdtgxpl_TranslatableConstant(context);
			context.Gx_err = 0;
		}

		private int AV32GXV1 ;
		private int AV9i ;
		private int AV33GXV2 ;
		private string AV20DBMS ;
		private string AV16DB2iSeriesDateDatatype ;
		private string AV14SQLSentence ;
		private string AV21ErrDsc ;
		private string AV28NewCollectionValue ;
		private bool AV22ValidJSON ;
		private string aP4_SQLSentence ;
		private GXBaseCollection<Sdtgxpl_Parameter> aP5_BindParameters ;
		private string aP6_ErrDsc ;
		private GxSimpleCollection<string> AV8Col ;
		private GXBaseCollection<Sdtgxpl_Parameter> AV13RuntimeParameters ;
		private GXBaseCollection<Sdtgxpl_Parameter> AV24BindParameters ;
		private GXBaseCollection<Sdtgxpl_Parameter> AV15ParamSubstituted ;
		private GXBaseCollection<Sdtgxpl_Parameter> AV25BindParametersAux ;
		private Sdtgxpl_Parameter AV10Parameter ;
		private Sdtgxpl_Parameter AV27NewParameter ;
		private Sdtgxpl_QueryInfo AV11QueryInfo ;
		private Sdtgxpl_TranslatableConstant AV29TranslatableConstant ;
	}

}
