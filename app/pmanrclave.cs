/*
 * Builds or takes apart an RClave code made of a type, year, month and sequence number, with the
 * mode argument choosing which. Mode 'A' with type 'EA' lays the parts out as a fixed-width
 * 14-character string and passes it through pencryp64. Mode 'D' passes RClave through pdecryp64
 * and cuts the result back into the four parts at the same positions. Every part travels as a ref
 * argument, so execute copies them into fields and copies them back out after executePrivate.
 */
using System;
using GeneXus.Application;
using GeneXus.Data.NTier;
using GeneXus.Utils;
using GeneXus.Procedure;
namespace GeneXus.Programs {
   public class pmanrclave : GXProcedure
   {
      public pmanrclave( )
      {
         context = new GxContext( );
         DataStoreUtil.LoadDataStores( context);
         IsMain = true;
         context.SetDefaultTheme("FennovanCarmine");
      }

      public pmanrclave( IGxContext context )
      {
         this.context = context;
         IsMain = false;
      }

      public void execute( string aP0_modo ,
                           ref string aP1_tipo ,
                           ref short aP2_anio ,
                           ref short aP3_mes ,
                           ref int aP4_correlativo ,
                           ref string aP5_RClave )
      {
         this.AV12modo = aP0_modo;
         this.AV13tipo = aP1_tipo;
         this.AV9anio = aP2_anio;
         this.AV11mes = aP3_mes;
         this.AV10correlativo = aP4_correlativo;
         this.AV8RClave = aP5_RClave;
         initialize();
         executePrivate();
         aP1_tipo=this.AV13tipo;
         aP2_anio=this.AV9anio;
         aP3_mes=this.AV11mes;
         aP4_correlativo=this.AV10correlativo;
         aP5_RClave=this.AV8RClave;
      }

      /// <summary>
      /// Returns RClave, while the other parts come back through the ref arguments.
      /// </summary>
      public string executeUdp( string aP0_modo ,
                                ref string aP1_tipo ,
                                ref short aP2_anio ,
                                ref short aP3_mes ,
                                ref int aP4_correlativo )
      {
         execute(aP0_modo, ref aP1_tipo, ref aP2_anio, ref aP3_mes, ref aP4_correlativo, ref aP5_RClave);
         return AV8RClave ;
      }

      /// <summary>
      /// Hands the same inputs to a fresh instance run on a thread-pool worker, then writes the ref
      /// arguments back from this instance's fields.
      /// </summary>
      public void executeSubmit( string aP0_modo ,
                                 ref string aP1_tipo ,
                                 ref short aP2_anio ,
                                 ref short aP3_mes ,
                                 ref int aP4_correlativo ,
                                 ref string aP5_RClave )
      {
         pmanrclave objpmanrclave;
         objpmanrclave = new pmanrclave();
         objpmanrclave.AV12modo = aP0_modo;
         objpmanrclave.AV13tipo = aP1_tipo;
         objpmanrclave.AV9anio = aP2_anio;
         objpmanrclave.AV11mes = aP3_mes;
         objpmanrclave.AV10correlativo = aP4_correlativo;
         objpmanrclave.AV8RClave = aP5_RClave;
         objpmanrclave.context.SetSubmitInitialConfig(context);
         objpmanrclave.initialize();
         System.Threading.ThreadPool.QueueUserWorkItem( PropagateCulture(new System.Threading.WaitCallback( executePrivateCatch )), objpmanrclave);
         aP1_tipo=this.AV13tipo;
         aP2_anio=this.AV9anio;
         aP3_mes=this.AV11mes;
         aP4_correlativo=this.AV10correlativo;
         aP5_RClave=this.AV8RClave;
      }

      private void executePrivateCatch( object stateInfo )
      {
         try
         {
            ((pmanrclave)(stateInfo)).executePrivate();
         }
         catch ( Exception e )
         {
            GXUtil.SaveToEventLog("Design", e);
            throw;
         }
      }

      private void executePrivate( )
      {
         // Any mode other than 'A' or 'D', and mode 'A' with a type other than 'EA', leaves every
         // argument as it was passed in.
         if ( StringUtil.StrCmp(AV12modo, "A") == 0 )
         {
            if ( StringUtil.StrCmp(AV13tipo, "EA") == 0 )
            {
               // Layout: 'EA', then the year right-aligned in 4 characters, the month zero-padded
               // to 2 and the sequence zero-padded to 6. Example: year 123, month 7 and sequence
               // 42 give 'EA', ' 123', '07' and '000042', which join to 'EA 12307000042'.
               AV8RClave = "EA"+StringUtil.PadL( StringUtil.Str( (decimal)(AV9anio), 4, 0), 4, " ")+StringUtil.PadL( StringUtil.Trim( StringUtil.Str( (decimal)(AV11mes), 2, 0)), 2, "0")+StringUtil.PadL( StringUtil.Trim( StringUtil.Str( (decimal)(AV10correlativo), 6, 0)), 6, "0");
               GXt_char1 = AV8RClave;
               new GeneXus.Programs.pencryp64(context ).execute(  AV8RClave, out  GXt_char1) ;
               AV8RClave = GXt_char1;
            }
         }
         else if ( StringUtil.StrCmp(AV12modo, "D") == 0 )
         {
            GXt_char1 = AV14RClaveAux;
            // The decoded text is expected in the same 14-character layout that mode 'A' builds.
            new GeneXus.Programs.pdecryp64(context ).execute(  AV8RClave, out  GXt_char1) ;
            AV14RClaveAux = GXt_char1;
            AV13tipo = StringUtil.Substring( AV14RClaveAux, 1, 2);
            // Slices are 1-based: positions 1-2 hold the type, 3-6 the year, 7-8 the month and
            // 9-14 the sequence. Val reads each slice as a number with '.' as the decimal
            // separator.
            AV9anio = (short)(NumberUtil.Val( StringUtil.Substring( AV14RClaveAux, 3, 4), "."));
            AV11mes = (short)(NumberUtil.Val( StringUtil.Substring( AV14RClaveAux, 7, 2), "."));
            AV10correlativo = (int)(NumberUtil.Val( StringUtil.Substring( AV14RClaveAux, 9, 6), "."));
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
         AV14RClaveAux = "";
         GXt_char1 = "";
         context.Gx_err = 0;
      }

      private short AV9anio ;
      private short AV11mes ;
      private int AV10correlativo ;
      private string AV12modo ;
      private string AV13tipo ;
      private string AV8RClave ;
      private string AV14RClaveAux ;
      private string GXt_char1 ;
      private string aP1_tipo ;
      private short aP2_anio ;
      private short aP3_mes ;
      private int aP4_correlativo ;
      private string aP5_RClave ;
   }

}
