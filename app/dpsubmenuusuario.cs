/*
 * Builds the button list for a user submenu from two short values: an LDAP-usage flag and a
 * connection type. execute creates an empty collection, initialize prepares a scratch button, and
 * executePrivate appends the buttons and calls cleanup. After that the collection is copied out.
 * The result always ends up with one or two buttons: a password-change button only under the
 * condition tested below, and an exit button on every call.
 */
using System;
using System.Threading;
using GeneXus.Application;
using GeneXus.Cryptography;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.Utils;
namespace GeneXus.Programs {
   public class dpsubmenuusuario : GXProcedure
   {
      public dpsubmenuusuario( )
      {
         context = new GxContext( );
         DataStoreUtil.LoadDataStores( context);
         IsMain = true;
         context.SetDefaultTheme("FennovanCarmine");
      }

      public dpsubmenuusuario( IGxContext context )
      {
         this.context = context;
         IsMain = false;
      }

      public void execute( short aP0_UsaLDAP ,
                           short aP1_Conexion ,
                           out GXBaseCollection<SdtgxuiButton> aP2_Gxm2rootcol )
      {
         this.AV7UsaLDAP = aP0_UsaLDAP;
         this.AV6Conexion = aP1_Conexion;
         // The collection is created here and not in initialize, so each execute call starts from
         // an empty list.
         this.Gxm2rootcol = new GXBaseCollection<SdtgxuiButton>( context, "gxuiButton", "FennoVangx17") ;
         initialize();
         executePrivate();
         aP2_Gxm2rootcol=this.Gxm2rootcol;
      }

      public GXBaseCollection<SdtgxuiButton> executeUdp( short aP0_UsaLDAP ,
                                                         short aP1_Conexion )
      {
         execute(aP0_UsaLDAP, aP1_Conexion, out aP2_Gxm2rootcol);
         return Gxm2rootcol ;
      }

      public void executeSubmit( short aP0_UsaLDAP ,
                                 short aP1_Conexion ,
                                 out GXBaseCollection<SdtgxuiButton> aP2_Gxm2rootcol )
      {
         dpsubmenuusuario objdpsubmenuusuario;
         objdpsubmenuusuario = new dpsubmenuusuario();
         objdpsubmenuusuario.AV7UsaLDAP = aP0_UsaLDAP;
         objdpsubmenuusuario.AV6Conexion = aP1_Conexion;
         objdpsubmenuusuario.Gxm2rootcol = new GXBaseCollection<SdtgxuiButton>( context, "gxuiButton", "FennoVangx17") ;
         objdpsubmenuusuario.context.SetSubmitInitialConfig(context);
         objdpsubmenuusuario.initialize();
         ThreadPool.QueueUserWorkItem(GXProcedure.PropagateCulture(new WaitCallback(executePrivateCatch)),(object)(objdpsubmenuusuario));
         aP2_Gxm2rootcol=this.Gxm2rootcol;
      }

      private void executePrivateCatch( Object stateInfo )
      {
         try
         {
            ((dpsubmenuusuario)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            GXUtil.SaveToEventLog("Design", e);
            throw;
         }
      }

      void executePrivate( )
      {
         // && binds tighter than ||, so this reads as: (UsaLDAP is 0, or UsaLDAP is 1 with
         // Conexion 1), and Conexion is not 4. Traced: UsaLDAP 0 with Conexion 2 adds the button,
         // while UsaLDAP 0 with Conexion 4 does not. UsaLDAP 1 with Conexion 1 adds it, while
         // UsaLDAP 1 with Conexion 2 does not. Any other UsaLDAP value never adds it.
         if ( ( (AV7UsaLDAP==0) || ( AV7UsaLDAP == 1 ) && ( AV6Conexion == 1 ) ) && ! ( AV6Conexion == 4 ) )
         {
            Gxm1gxuibutton = new SdtgxuiButton(context);
            // The button is added before its properties are set. The collection holds the same
            // object reference, so the assignments below still reach the stored item.
            Gxm2rootcol.Add(Gxm1gxuibutton, 0);
            Gxm1gxuibutton.gxTpr_Id = "CambiaContraseña";
            Gxm1gxuibutton.gxTpr_Text = "Cambiar contraseña";
            Gxm1gxuibutton.gxTpr_Type = "Button";
         }
         // A fresh object is needed here. Reusing the one already added would overwrite the
         // password-change entry instead of adding a second button.
         Gxm1gxuibutton = new SdtgxuiButton(context);
         Gxm2rootcol.Add(Gxm1gxuibutton, 0);
         Gxm1gxuibutton.gxTpr_Id = "Salir";
         Gxm1gxuibutton.gxTpr_Text = "Salir";
         Gxm1gxuibutton.gxTpr_Type = "Button";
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
         // This placeholder is replaced before any button is stored, so it never reaches the
         // result.
         Gxm1gxuibutton = new SdtgxuiButton(context);
         context.Gx_err = 0;
      }

      private short AV7UsaLDAP ;
      private short AV6Conexion ;
      private GXBaseCollection<SdtgxuiButton> aP2_Gxm2rootcol ;
      private GXBaseCollection<SdtgxuiButton> Gxm2rootcol ;
      private SdtgxuiButton Gxm1gxuibutton ;
   }

}
