/*
 * Builds a recordset from a data provider. First, runtime parameter values are substituted into
 * the provider's declared parameters. Next, the provider is executed and its structured result is
 * flattened into a recordset. Field names are then updated and the result is pivoted. If
 * substitution reports an error, no provider runs and the recordset carries only that error
 * description. Fields and SpecialFieldsInfo are passed by ref so the pivot step can change them,
 * and they are copied back to the caller after executePrivate.
 */
using System;
using GeneXus;
using GeneXus.Application;
using GeneXus.Utils;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.XML;
using GeneXus.Search;
using GeneXus.Db;
using System.Threading;
using System.Security;
namespace QueryViewer.Services.data.recordset
{
  public class gxpl_getrecordsetdataprovider : GXProcedure
  {
    public gxpl_getrecordsetdataprovider( )
    {
      context = new GxContext( );
      DataStoreUtil.LoadDataStores( context);
      IsMain = true;
      context.SetDefaultTheme("GeneXusX");
    }

    public gxpl_getrecordsetdataprovider( IGxContext context )
    {
      // A shared context leaves IsMain false, so cleanup does not close the caller's connections.
      this.context = context;
      IsMain = false;
    }

    public void execute( Sdtgxpl_DataproviderInfo aP0_DataproviderInfo ,
                         GXBaseCollection<Sdtgxpl_Parameter> aP1_RuntimeParameters ,
                         ref Sdtgxpl_SpecialFieldsInfo aP2_SpecialFieldsInfo ,
                         ref GXBaseCollection<Sdtgxpl_Field> aP3_Fields ,
                         out Sdtgxpl_Recordset aP4_Recordset )
    {
      this.AV8DataproviderInfo = aP0_DataproviderInfo;
      this.AV14RuntimeParameters = aP1_RuntimeParameters;
      this.AV21SpecialFieldsInfo = aP2_SpecialFieldsInfo;
      this.AV22Fields = aP3_Fields;
      // initialize replaces this recordset with a new one, so the returned recordset is always the
      // one built from initialize onward.
      this.AV13Recordset = new Sdtgxpl_Recordset(context) ;
      initialize();
      executePrivate();
      // The copy-back happens after executePrivate, so the caller sees any changes the pivot made
      // to fields and special-field info.
      aP2_SpecialFieldsInfo=this.AV21SpecialFieldsInfo;
      aP3_Fields=this.AV22Fields;
      aP4_Recordset=this.AV13Recordset;
    }

    public Sdtgxpl_Recordset executeUdp( Sdtgxpl_DataproviderInfo aP0_DataproviderInfo ,
                                         GXBaseCollection<Sdtgxpl_Parameter> aP1_RuntimeParameters ,
                                         ref Sdtgxpl_SpecialFieldsInfo aP2_SpecialFieldsInfo ,
                                         ref GXBaseCollection<Sdtgxpl_Field> aP3_Fields )
    {
      // The out recordset lands in a private field, and AV13Recordset is returned directly.
      execute(aP0_DataproviderInfo, aP1_RuntimeParameters, ref aP2_SpecialFieldsInfo, ref aP3_Fields, out aP4_Recordset);
      return AV13Recordset ;
    }

    public void executeSubmit( Sdtgxpl_DataproviderInfo aP0_DataproviderInfo ,
                               GXBaseCollection<Sdtgxpl_Parameter> aP1_RuntimeParameters ,
                               ref Sdtgxpl_SpecialFieldsInfo aP2_SpecialFieldsInfo ,
                               ref GXBaseCollection<Sdtgxpl_Field> aP3_Fields ,
                               out Sdtgxpl_Recordset aP4_Recordset )
    {
      gxpl_getrecordsetdataprovider objgxpl_getrecordsetdataprovider;
      objgxpl_getrecordsetdataprovider = new gxpl_getrecordsetdataprovider();
      objgxpl_getrecordsetdataprovider.AV8DataproviderInfo = aP0_DataproviderInfo;
      objgxpl_getrecordsetdataprovider.AV14RuntimeParameters = aP1_RuntimeParameters;
      objgxpl_getrecordsetdataprovider.AV21SpecialFieldsInfo = aP2_SpecialFieldsInfo;
      objgxpl_getrecordsetdataprovider.AV22Fields = aP3_Fields;
      objgxpl_getrecordsetdataprovider.AV13Recordset = new Sdtgxpl_Recordset(context) ;
      objgxpl_getrecordsetdataprovider.context.SetSubmitInitialConfig(context);
      objgxpl_getrecordsetdataprovider.initialize();
      // Runs executePrivate for the separate instance on a thread pool thread, with the caller's
      // culture propagated.
      ThreadPool.QueueUserWorkItem( PropagateCulture(new WaitCallback( executePrivateCatch )),objgxpl_getrecordsetdataprovider);
      aP2_SpecialFieldsInfo=this.AV21SpecialFieldsInfo;
      aP3_Fields=this.AV22Fields;
      aP4_Recordset=this.AV13Recordset;
    }

    private void executePrivateCatch( object stateInfo )
    {
      try
      {
         ((gxpl_getrecordsetdataprovider)stateInfo).executePrivate();
      }
      catch ( Exception e )
      {
         // The exception is logged to the event log and rethrown rather than swallowed.
         GXUtil.SaveToEventLog( "GeneXus 17 U9 - Trunk", e);
         throw;
      }
    }

    void executePrivate( )
    {
      // Substitution combines the provider's declared parameters with the runtime values. The
      // result goes to AV18ParamSubstituted and any error text to AV20ErrDsc; an empty error text
      // means success.
      new gxpl_substituteparametervalues(context ).execute(  AV8DataproviderInfo.gxTpr_Parameters,  AV14RuntimeParameters, out  AV18ParamSubstituted, out  AV20ErrDsc) ;
      if ( StringUtil.StrCmp(AV20ErrDsc, "") == 0 )
      {
         // The provider is called only with the substituted parameter list, never with the raw
         // runtime parameters.
         AV19SDTStructCol = AV9DPAccess.executedataprovider(AV8DataproviderInfo, AV18ParamSubstituted);
         // gxpl_flattengenericsdt turns the structured collection into rows guided by the
         // provider's Fields list; the temporary receives its out value.
         GXt_Sdtgxpl_Recordset1 = AV13Recordset;
         new gxpl_flattengenericsdt(context ).execute( AV19SDTStructCol,  AV8DataproviderInfo.gxTpr_Fields, out  GXt_Sdtgxpl_Recordset1) ;
         AV13Recordset = GXt_Sdtgxpl_Recordset1;
         // Renaming runs before the pivot, so the pivot step works on recordset fields that
         // already carry the provider's field names.
         new gxpl_updaterecordsetfieldnames(context ).execute(  AV8DataproviderInfo.gxTpr_Fields,  ref AV13Recordset) ;
         // The pivot may replace the recordset, the caller's Fields and SpecialFieldsInfo through
         // ref; the last argument is passed as an empty string.
         new gxpl_pivotrecordset(context ).execute( ref  AV13Recordset,  ref  AV22Fields,  ref  AV21SpecialFieldsInfo,  "") ;
      }
      else
      {
         // On a substitution error, the recordset created in initialize is returned with just the
         // error description set.
         AV13Recordset.gxTpr_Errdsc = AV20ErrDsc;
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
      ExitApp();
    }

    protected void CloseOpenCursors( )
    {
    }

    public override void initialize( )
    {
      AV13Recordset = new Sdtgxpl_Recordset(context);
      AV18ParamSubstituted = new GXBaseCollection<Sdtgxpl_Parameter>( context, "gxpl_Parameter", "QueryViewerServices");
      AV20ErrDsc = "";
      AV19SDTStructCol = new Sdtgxpl_SDTStructCol(context);
      AV9DPAccess = new Sdtgxpl_DPAccess(context);
      GXt_Sdtgxpl_Recordset1 = new Sdtgxpl_Recordset(context);
      // Gx_err is reset to 0 so each run starts without a carried-over error code.
      context.Gx_err = 0;
    }

    private string AV20ErrDsc ;
    private Sdtgxpl_DPAccess AV9DPAccess ;
    private Sdtgxpl_SpecialFieldsInfo aP2_SpecialFieldsInfo ;
    private GXBaseCollection<Sdtgxpl_Field> aP3_Fields ;
    private Sdtgxpl_Recordset aP4_Recordset ;
    private GXBaseCollection<Sdtgxpl_Field> AV22Fields ;
    private GXBaseCollection<Sdtgxpl_Parameter> AV14RuntimeParameters ;
    private GXBaseCollection<Sdtgxpl_Parameter> AV18ParamSubstituted ;
    private Sdtgxpl_DataproviderInfo AV8DataproviderInfo ;
    private Sdtgxpl_SDTStructCol AV19SDTStructCol ;
    private Sdtgxpl_Recordset AV13Recordset ;
    private Sdtgxpl_Recordset GXt_Sdtgxpl_Recordset1 ;
    private Sdtgxpl_SpecialFieldsInfo AV21SpecialFieldsInfo ;
  }

}
