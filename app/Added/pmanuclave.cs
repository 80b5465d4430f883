// Project procedure pmanuclave (absent from every part): builds/decodes the licence key of table U, the sibling of pmanrclave.
using System;
using GeneXus.Application;
using GeneXus.Data.NTier;
using GeneXus.Utils;
using GeneXus.Procedure;
namespace GeneXus.Programs {
   public class pmanuclave : GXProcedure
   {
      public pmanuclave( )
      {
         context = new GxContext( );
         DataStoreUtil.LoadDataStores( context);
         IsMain = true;
         context.SetDefaultTheme("FennovanCarmine");
      }

      public pmanuclave( IGxContext context )
      {
         this.context = context;
         IsMain = false;
      }

      /// <summary>
      /// Mode "A" builds and encodes the key of a licence record from type "AP", application id and
      /// number; mode "D" decodes aP4_UClave back into those parts. Any other mode leaves every
      /// argument unchanged.
      /// </summary>
      public void execute( string aP0_modo ,
                           ref string aP1_tipo ,
                           ref string aP2_AplId ,
                           ref short aP3_numero ,
                           ref string aP4_UClave )
      {
         this.AV12modo = aP0_modo;
         this.AV13tipo = aP1_tipo;
         this.AV9AplId = aP2_AplId;
         this.AV10numero = aP3_numero;
         this.AV8UClave = aP4_UClave;
         initialize();
         executePrivate();
         aP1_tipo=this.AV13tipo;
         aP2_AplId=this.AV9AplId;
         aP3_numero=this.AV10numero;
         aP4_UClave=this.AV8UClave;
      }

      public string executeUdp( string aP0_modo ,
                                ref string aP1_tipo ,
                                ref string aP2_AplId ,
                                ref short aP3_numero )
      {
         execute(aP0_modo, ref aP1_tipo, ref aP2_AplId, ref aP3_numero, ref aP4_UClave);
         return AV8UClave ;
      }

      public void executeSubmit( string aP0_modo ,
                                 ref string aP1_tipo ,
                                 ref string aP2_AplId ,
                                 ref short aP3_numero ,
                                 ref string aP4_UClave )
      {
         pmanuclave objpmanuclave;
         objpmanuclave = new pmanuclave();
         objpmanuclave.AV12modo = aP0_modo;
         objpmanuclave.AV13tipo = aP1_tipo;
         objpmanuclave.AV9AplId = aP2_AplId;
         objpmanuclave.AV10numero = aP3_numero;
         objpmanuclave.AV8UClave = aP4_UClave;
         objpmanuclave.context.SetSubmitInitialConfig(context);
         objpmanuclave.initialize();
         System.Threading.ThreadPool.QueueUserWorkItem( PropagateCulture(new System.Threading.WaitCallback( executePrivateCatch )), objpmanuclave);
         aP1_tipo=this.AV13tipo;
         aP2_AplId=this.AV9AplId;
         aP3_numero=this.AV10numero;
         aP4_UClave=this.AV8UClave;
      }

      private void executePrivateCatch( object stateInfo )
      {
         try
         {
            ((pmanuclave)(stateInfo)).executePrivate();
         }
         catch ( Exception e )
         {
            GXUtil.SaveToEventLog("Design", e);
            throw;
         }
      }

      private void executePrivate( )
      {
         if ( StringUtil.StrCmp(AV12modo, "A") == 0 )
         {
            if ( StringUtil.StrCmp(AV13tipo, "AP") == 0 )
            {
               // The plain key is 16 characters: "AP", the application id padded with spaces to 10
               // and a 4-digit number, e.g. "Gente", 0 give "APGente     0000". prglgap's search
               // reads the id back from characters 3 to 12.
               AV8UClave = "AP"+StringUtil.PadR( StringUtil.Trim( AV9AplId), 10, " ")+StringUtil.PadL( StringUtil.Trim( StringUtil.Str( (decimal)(AV10numero), 4, 0)), 4, "0");
               GXt_char1 = AV8UClave;
               new GeneXus.Programs.pencryp64(context ).execute(  AV8UClave, out  GXt_char1) ;
               AV8UClave = GXt_char1;
            }
         }
         else if ( StringUtil.StrCmp(AV12modo, "D") == 0 )
         {
            GXt_char1 = AV14UClaveAux;
            new GeneXus.Programs.pdecryp64(context ).execute(  AV8UClave, out  GXt_char1) ;
            AV14UClaveAux = GXt_char1;
            AV13tipo = StringUtil.Substring( AV14UClaveAux, 1, 2);
            AV9AplId = StringUtil.Trim( StringUtil.Substring( AV14UClaveAux, 3, 10));
            AV10numero = (short)(NumberUtil.Val( StringUtil.Substring( AV14UClaveAux, 13, 4), "."));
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

      public override void initialize( )
      {
         AV14UClaveAux = "";
         GXt_char1 = "";
         context.Gx_err = 0;
      }

      private short AV10numero ;
      private string AV12modo ;
      private string AV13tipo ;
      private string AV9AplId ;
      private string AV8UClave ;
      private string AV14UClaveAux ;
      private string GXt_char1 ;
      private string aP1_tipo ;
      private string aP2_AplId ;
      private short aP3_numero ;
      private string aP4_UClave ;
   }

}
