/*
 * Runs a web page that takes a number, two dates and two strings, queries nothing itself here, and
 * hands off to the page pipeline. Its constructors bind three named data stores, and execute
 * copies the ref arguments into fields, runs the page, then copies the fields back so callers see
 * any changes.
 */
using System;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.Http;
using System.Web;
using System.Web.Security;
using System.Web.SessionState;
using System.Web.UI.WebControls;
using System.Web.UI.HtmlControls;
using System.Xml.Serialization;
using System.Security.Permissions;
using ExifLib;
using GeneXus.WebControls;
using GeneXus.Printer;
using GeneXus.Encryption;
using System.Net.Security;
using System.Security.Authentication;
using System.ServiceModel.Channels;
using System.ServiceModel;
using GeneXus.WebServices;
using GeneXus.XML;
using GeneXus.Http.Client;
using GeneXus.Storage;
namespace GeneXus.Programs
{
	public partial class marcasunfunold : GXDataArea, IRequiresSessionState
	{
      /// <summary>
      /// Row counters for grid 53 start at 1, and the string forms below hold the same value padded
      /// to four digits.
      /// </summary>
      private int nGXsfl_53_idx = 1 ;
      private int nGXsfl_53_fel_idx = 1 ;
      private string sGXsfl_53_idx="0001" ;
      private string sGXsfl_53_fel_idx="0001" ;
      private bool bGXsfl_53_Refreshing=false ;
      public marcasunfunold( )
      {
         // This constructor builds its own context, loads the data stores, sets a theme and marks
         // the page as the main entry point.
         context = new GxContext( );
         DataStoreUtil.LoadDataStores( context);
         dsTELLAVIO_MASTER = context.GetDataStore("TELLAVIO_MASTER");
         dsMaster = context.GetDataStore("Master");
         dsDefault = context.GetDataStore("Default");
         IsMain = true;
         context.SetDefaultTheme("FennovanCarmine");
      }

      /// <summary>
      /// This constructor reuses the caller's context without reloading stores or setting a theme,
      /// and marks the page as not main.
      /// </summary>
      public marcasunfunold( IGxContext context )
      {
         this.context = context;
         IsMain = false;
         dsTELLAVIO_MASTER = context.GetDataStore("TELLAVIO_MASTER");
         dsMaster = context.GetDataStore("Master");
         dsDefault = context.GetDataStore("Default");
      }

      public void execute( ref int aP0_pFunId ,
                           ref DateTime aP1_pFecDesde ,
                           ref DateTime aP2_pFecHasta ,
                           ref string aP3_Modo ,
                           ref string aP4_EsSupervisor )
      {
         this.AV90pFunId = aP0_pFunId;
         this.AV88pFecDesde = aP1_pFecDesde;
         this.AV89pFecHasta = aP2_pFecHasta;
         this.AV84Modo = aP3_Modo;
         this.AV121EsSupervisor = aP4_EsSupervisor;
         executePrivate();
         // The fields are copied back after the page runs, so any value it changed reaches the
         // caller's ref variables.
         aP0_pFunId=this.AV90pFunId;
         aP1_pFecDesde=this.AV88pFecDesde;
         aP2_pFecHasta=this.AV89pFecHasta;
         aP3_Modo=this.AV84Modo;
         aP4_EsSupervisor=this.AV121EsSupervisor;
      }

      private void executePrivate( )
      {
         isStatic = false;
         webExecute();
      }

      protected override void createObjects( )
      {
         // These checkbox and combobox controls are created here, before the page renders.
         chkavPar = new GXCheckbox();
         chkavCtlhmhsextcumplio = new GXCheckbox();
         cmbavCtlhmreddpt = new GXCombobox();
      }

   }

}
