/*
 * Looks up a value by key in a list of key/value pairs. The scan starts at item 1 and stops at the
 * first pair whose key matches exactly under StringUtil.StrCmp, returning that pair's value. If no
 * key matches, or the list is empty, the result is an empty string. The execute, initialize,
 * executePrivate and cleanup order matches the other procedures here.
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
namespace QueryViewer.Services.metadata
{
  public class gxpl_getpropertyvalue : GXProcedure
  {
    public gxpl_getpropertyvalue( )
    {
      context = new GxContext( );
      DataStoreUtil.LoadDataStores( context);
      IsMain = true;
      context.SetDefaultTheme("GeneXusX");
    }

    public gxpl_getpropertyvalue( IGxContext context )
    {
      // A shared context keeps IsMain false, so cleanup leaves the caller's connections open.
      this.context = context;
      IsMain = false;
    }

    public void execute( GXBaseCollection<Sdtgxpl_KeyValuePair> aP0_Properties ,
                         string aP1_Key ,
                         out string aP2_Value )
    {
      this.AV9Properties = aP0_Properties;
      this.AV10Key = aP1_Key;
      this.AV11Value = "" ;
      initialize();
      executePrivate();
      aP2_Value=this.AV11Value;
    }

    public string executeUdp( GXBaseCollection<Sdtgxpl_KeyValuePair> aP0_Properties ,
                              string aP1_Key )
    {
      // The out value lands in a private field, and the same value is returned.
      execute(aP0_Properties, aP1_Key, out aP2_Value);
      return AV11Value ;
    }

    public void executeSubmit( GXBaseCollection<Sdtgxpl_KeyValuePair> aP0_Properties ,
                               string aP1_Key ,
                               out string aP2_Value )
    {
      gxpl_getpropertyvalue objgxpl_getpropertyvalue;
      objgxpl_getpropertyvalue = new gxpl_getpropertyvalue();
      objgxpl_getpropertyvalue.AV9Properties = aP0_Properties;
      objgxpl_getpropertyvalue.AV10Key = aP1_Key;
      objgxpl_getpropertyvalue.AV11Value = "" ;
      objgxpl_getpropertyvalue.context.SetSubmitInitialConfig(context);
      objgxpl_getpropertyvalue.initialize();
      // Runs executePrivate on a thread pool thread for the separate instance.
      ThreadPool.QueueUserWorkItem( PropagateCulture(new WaitCallback( executePrivateCatch )),objgxpl_getpropertyvalue);
      aP2_Value=this.AV11Value;
    }

    private void executePrivateCatch( object stateInfo )
    {
      try
      {
         ((gxpl_getpropertyvalue)stateInfo).executePrivate();
      }
      catch ( Exception e )
      {
         // Logged to the event log, then rethrown.
         GXUtil.SaveToEventLog( "GeneXus 17 U9 - Trunk", e);
         throw;
      }
    }

    void executePrivate( )
    {
      // Reset first so a key that is not found yields "".
      AV11Value = "";
      // The loop index runs from 1 through Count.
      AV14GXV1 = 1;
      while ( AV14GXV1 <= AV9Properties.Count )
      {
         AV8Property = ((Sdtgxpl_KeyValuePair)AV9Properties.Item(AV14GXV1));
         // Duplicate keys resolve to the first match: with keys "a", "b", "a" and key "a", the
         // first pair's value is returned because break ends the scan.
         if ( StringUtil.StrCmp(AV8Property.gxTpr_Key, AV10Key) == 0 )
         {
            AV11Value = AV8Property.gxTpr_Value;
            break;
         }
         AV14GXV1 = (int)(AV14GXV1+1);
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
      this.AV11Value = "" ;
      AV8Property = new Sdtgxpl_KeyValuePair(context);
      context.Gx_err = 0;
    }

    private int AV14GXV1 ;
    private string AV10Key ;
    private string AV11Value ;
    private string aP2_Value ;
    private GXBaseCollection<Sdtgxpl_KeyValuePair> AV9Properties ;
    private Sdtgxpl_KeyValuePair AV8Property ;
  }

}
