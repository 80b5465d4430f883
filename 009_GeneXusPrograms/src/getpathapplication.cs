/*
 * Returns the directory the running application was loaded from. Callers either run it inline
 * through execute or executeUdp, or through executeSubmit, which queues a fresh instance on the
 * thread pool. In every path, initialize resets the state first; executePrivate then reads
 * AppDomain.CurrentDomain.BaseDirectory into AV8Path and calls cleanup.
 */
using GeneXus;
using Artech.Architecture.Common.Objects;
using Artech.Architecture.Common.Entities;
using Artech.Architecture.Common.Collections;
using System.Xml.Serialization;
using System;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.XML;
using log4net;
using GeneXus.Web.Security;
namespace GeneXus.Programs {
public class getpathapplication : GXProcedure
{
   public getpathapplication( )
   {
      // Builds its own context, so IsMain is true and cleanup will close that context's
      // connections.
      context = new GxContext( );
      DataStoreUtil.LoadDataStores( context);
      IsMain = true;
      context.SetDefaultTheme("FennovanCarmine");
   }

   public getpathapplication( IGxContext context )
   {
      // Borrows the caller's context; with IsMain false, cleanup leaves the caller's connections
      // open.
      this.context = context;
      IsMain = false;
   }

   public void execute( out string aP0_Path )
   {
      this.AV8Path = "" ;
      initialize();
      executePrivate();
      aP0_Path=this.AV8Path;
   }

   public string executeUdp( )
   {
      execute(out aP0_Path);
      return AV8Path ;
   }

   public void executeSubmit( out string aP0_Path )
   {
      getpathapplication objgetpathapplication;
      objgetpathapplication = new getpathapplication();
      objgetpathapplication.AV8Path = "" ;
      objgetpathapplication.context.SetSubmitInitialConfig(context);
      objgetpathapplication.initialize();
      // The work runs on a pool thread against the new instance, and this method returns without
      // waiting for it.
      System.Threading.ThreadPool.QueueUserWorkItem(GXProcedure.PropagateCulture(new System.Threading.WaitCallback(executePrivateCatch)),objgetpathapplication);
      aP0_Path=this.AV8Path;
   }

   private void executePrivateCatch( object stateInfo )
   {
      try
      {
         ((getpathapplication)stateInfo).executePrivate();
      }
      catch ( Exception e )
      {
         // The failure is written to the event log under "Design" and then rethrown.
         GXUtil.SaveToEventLog("Design", e);
         throw;
      }
   }

   void executePrivate( )
   {
      // BaseDirectory is taken as-is and not combined with any relative path.
      AV8Path = System.AppDomain.CurrentDomain.BaseDirectory;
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
      AV8Path = "";
      context.Gx_err = 0;
   }

   private string AV8Path ;
   private string aP0_Path ;
}
}
