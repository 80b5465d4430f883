/*
 * Resolves which data store a query runs against, then reports that store's DBMS and its DB2
 * iSeries date datatype setting. execute copies the query info in and resets both outputs. It then
 * calls initialize and executePrivate, and copies the two result fields to the out parameters.
 * executePrivate picks the data store name and asks gxpl_getdbms for the DBMS. It asks the
 * Sdtgxpl_Config built in initialize for the date datatype. The constructor used decides whether
 * cleanup closes the context's connections.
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
  public class gxpl_getdatastoreproperties : GXProcedure
  {
    public gxpl_getdatastoreproperties( )
    {
      // A standalone instance creates its own context and loads the data stores; IsMain true makes
      // cleanup close this context's connections.
      context = new GxContext( );
      DataStoreUtil.LoadDataStores( context);
      IsMain = true;
      context.SetDefaultTheme("GeneXusX");
    }

    public gxpl_getdatastoreproperties( IGxContext context )
    {
      // Shares the caller's context, so IsMain false keeps cleanup from closing connections the
      // caller still uses.
      this.context = context;
      IsMain = false;
    }

    public void execute( Sdtgxpl_QueryInfo aP0_QueryInfo ,
                         out string aP1_DBMS ,
                         out string aP2_DB2iSeriesDateDatatype )
    {
      this.AV8QueryInfo = aP0_QueryInfo;
      this.AV10DBMS = "" ;
      this.AV9DB2iSeriesDateDatatype = "" ;
      // initialize must run before executePrivate because it creates AV12Config, which
      // executePrivate reads.
      initialize();
      executePrivate();
      aP1_DBMS=this.AV10DBMS;
      aP2_DB2iSeriesDateDatatype=this.AV9DB2iSeriesDateDatatype;
    }

    public string executeUdp( Sdtgxpl_QueryInfo aP0_QueryInfo ,
                              out string aP1_DBMS )
    {
      // The out value for the date datatype lands in a private field, and the same value is
      // returned instead.
      execute(aP0_QueryInfo, out aP1_DBMS, out aP2_DB2iSeriesDateDatatype);
      return AV9DB2iSeriesDateDatatype ;
    }

    public void executeSubmit( Sdtgxpl_QueryInfo aP0_QueryInfo ,
                               out string aP1_DBMS ,
                               out string aP2_DB2iSeriesDateDatatype )
    {
      gxpl_getdatastoreproperties objgxpl_getdatastoreproperties;
      objgxpl_getdatastoreproperties = new gxpl_getdatastoreproperties();
      objgxpl_getdatastoreproperties.AV8QueryInfo = aP0_QueryInfo;
      objgxpl_getdatastoreproperties.AV10DBMS = "" ;
      objgxpl_getdatastoreproperties.AV9DB2iSeriesDateDatatype = "" ;
      objgxpl_getdatastoreproperties.context.SetSubmitInitialConfig(context);
      objgxpl_getdatastoreproperties.initialize();
      // Runs executePrivate for the separate instance on a thread pool thread, with the caller's
      // culture propagated.
      ThreadPool.QueueUserWorkItem( PropagateCulture(new WaitCallback( executePrivateCatch )),objgxpl_getdatastoreproperties);
      aP1_DBMS=this.AV10DBMS;
      aP2_DB2iSeriesDateDatatype=this.AV9DB2iSeriesDateDatatype;
    }

    private void executePrivateCatch( object stateInfo )
    {
      try
      {
         ((gxpl_getdatastoreproperties)stateInfo).executePrivate();
      }
      catch ( Exception e )
      {
         // The exception is written to the event log and rethrown, so the failure still reaches
         // the thread pool.
         GXUtil.SaveToEventLog( "GeneXus 17 U9 - Trunk", e);
         throw;
      }
    }

    void executePrivate( )
    {
      // A non-empty Datastore on the query itself wins; for example, "" falls back to
      // ConnectionInfo.Datastore.
      if ( StringUtil.StrCmp(AV8QueryInfo.gxTpr_Datastore, "") != 0 )
      {
         AV11Datastore = AV8QueryInfo.gxTpr_Datastore;
      }
      else
      {
         AV11Datastore = AV8QueryInfo.gxTpr_Connectioninfo.gxTpr_Datastore;
      }
      // GXt_char1 is a temporary that receives the out value from gxpl_getdbms.
      GXt_char1 = AV10DBMS;
      new gxpl_getdbms(context ).execute(  AV11Datastore, out  GXt_char1) ;
      AV10DBMS = GXt_char1;
      AV9DB2iSeriesDateDatatype = AV12Config.getdb2iseriesdatedatatype(AV11Datastore);
      // cleanup runs at the end of every call and closes connections only when IsMain is true.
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
      AV10DBMS = "" ;
      AV9DB2iSeriesDateDatatype = "" ;
      AV11Datastore = "" ;
      GXt_char1 = "" ;
      AV12Config = new Sdtgxpl_Config(context);
      context.Gx_err = 0;
    }

    private string AV10DBMS ;
    private string AV9DB2iSeriesDateDatatype ;
    private string AV11Datastore ;
    private string GXt_char1 ;
    private Sdtgxpl_Config AV12Config ;
    private string aP1_DBMS ;
    private string aP2_DB2iSeriesDateDatatype ;
    private Sdtgxpl_QueryInfo AV8QueryInfo ;
  }

}
