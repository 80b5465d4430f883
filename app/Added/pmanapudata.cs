// Project procedure pmanapudata (absent from every part): builds/decodes the data of a licence record of table U, the sibling of pmanrclave.
using System;
using GeneXus.Application;
using GeneXus.Data.NTier;
using GeneXus.Utils;
using GeneXus.Procedure;
namespace GeneXus.Programs {
   public class pmanapudata : GXProcedure
   {
      public pmanapudata( )
      {
         context = new GxContext( );
         DataStoreUtil.LoadDataStores( context);
         IsMain = true;
         context.SetDefaultTheme("FennovanCarmine");
      }

      public pmanapudata( IGxContext context )
      {
         this.context = context;
         IsMain = false;
      }

      /// <summary>
      /// Mode "A" builds and encodes the data of a licence record (version, active and additional
      /// users, minutes of inactivity, end date, extras, modules) into aP8_UData; mode "D" decodes
      /// aP8_UData back into those parts; mode "I" clears them (no licence). Any other mode leaves
      /// every argument unchanged.
      /// </summary>
      public void execute( string aP0_modo ,
                           ref short aP1_version ,
                           ref short aP2_CantUsuAct ,
                           ref short aP3_CantUsuAdi ,
                           ref short aP4_TiempoMinInact ,
                           ref DateTime aP5_FechaTope ,
                           ref string aP6_Adicionales ,
                           ref string aP7_Modulos ,
                           ref string aP8_UData )
      {
         this.AV12modo = aP0_modo;
         this.AV13version = aP1_version;
         this.AV9CantUsuAct = aP2_CantUsuAct;
         this.AV10CantUsuAdi = aP3_CantUsuAdi;
         this.AV11TiempoMinInact = aP4_TiempoMinInact;
         this.AV15FechaTope = aP5_FechaTope;
         this.AV16Adicionales = aP6_Adicionales;
         this.AV17Modulos = aP7_Modulos;
         this.AV8UData = aP8_UData;
         initialize();
         executePrivate();
         aP1_version=this.AV13version;
         aP2_CantUsuAct=this.AV9CantUsuAct;
         aP3_CantUsuAdi=this.AV10CantUsuAdi;
         aP4_TiempoMinInact=this.AV11TiempoMinInact;
         aP5_FechaTope=this.AV15FechaTope;
         aP6_Adicionales=this.AV16Adicionales;
         aP7_Modulos=this.AV17Modulos;
         aP8_UData=this.AV8UData;
      }

      private void executePrivate( )
      {
         if ( StringUtil.StrCmp(AV12modo, "A") == 0 )
         {
            // The plain data is version, active users, additional users and minutes as 4 digits each,
            // the end date as yyyymmdd, the extras padded to 50 and then the modules, e.g.
            // "0001000500020030202412310000300012...SSNNSS".
            AV8UData = StringUtil.PadL( StringUtil.Trim( StringUtil.Str( (decimal)(AV13version), 4, 0)), 4, "0")+StringUtil.PadL( StringUtil.Trim( StringUtil.Str( (decimal)(AV9CantUsuAct), 4, 0)), 4, "0")+StringUtil.PadL( StringUtil.Trim( StringUtil.Str( (decimal)(AV10CantUsuAdi), 4, 0)), 4, "0")+StringUtil.PadL( StringUtil.Trim( StringUtil.Str( (decimal)(AV11TiempoMinInact), 4, 0)), 4, "0");
            AV8UData = AV8UData+StringUtil.PadL( StringUtil.Trim( StringUtil.Str( (decimal)(DateTimeUtil.Year( AV15FechaTope)), 4, 0)), 4, "0")+StringUtil.PadL( StringUtil.Trim( StringUtil.Str( (decimal)(DateTimeUtil.Month( AV15FechaTope)), 2, 0)), 2, "0")+StringUtil.PadL( StringUtil.Trim( StringUtil.Str( (decimal)(DateTimeUtil.Day( AV15FechaTope)), 2, 0)), 2, "0");
            AV8UData = AV8UData+StringUtil.PadR( AV16Adicionales, 50, " ")+StringUtil.Trim( AV17Modulos);
            GXt_char1 = AV8UData;
            new GeneXus.Programs.pencryp64(context ).execute(  AV8UData, out  GXt_char1) ;
            AV8UData = GXt_char1;
         }
         else if ( StringUtil.StrCmp(AV12modo, "D") == 0 )
         {
            GXt_char1 = AV14UDataAux;
            new GeneXus.Programs.pdecryp64(context ).execute(  AV8UData, out  GXt_char1) ;
            AV14UDataAux = GXt_char1;
            AV13version = (short)(NumberUtil.Val( StringUtil.Substring( AV14UDataAux, 1, 4), "."));
            AV9CantUsuAct = (short)(NumberUtil.Val( StringUtil.Substring( AV14UDataAux, 5, 4), "."));
            AV10CantUsuAdi = (short)(NumberUtil.Val( StringUtil.Substring( AV14UDataAux, 9, 4), "."));
            AV11TiempoMinInact = (short)(NumberUtil.Val( StringUtil.Substring( AV14UDataAux, 13, 4), "."));
            GXt_date2 = AV15FechaTope;
            new pctodaaaammdd(context ).execute(  StringUtil.Substring( AV14UDataAux, 17, 8), out  GXt_date2) ;
            AV15FechaTope = GXt_date2;
            AV16Adicionales = StringUtil.Substring( AV14UDataAux, 25, 50);
            AV17Modulos = StringUtil.Trim( StringUtil.Substring( AV14UDataAux, 75, 500));
         }
         else if ( StringUtil.StrCmp(AV12modo, "I") == 0 )
         {
            AV13version = 0;
            AV9CantUsuAct = 0;
            AV10CantUsuAdi = 0;
            AV11TiempoMinInact = 0;
            AV15FechaTope = DateTime.MinValue;
            AV16Adicionales = "";
            AV17Modulos = "";
            AV8UData = "";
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
         AV14UDataAux = "";
         GXt_char1 = "";
         GXt_date2 = DateTime.MinValue;
         context.Gx_err = 0;
      }

      private short AV13version ;
      private short AV9CantUsuAct ;
      private short AV10CantUsuAdi ;
      private short AV11TiempoMinInact ;
      private string AV12modo ;
      private string AV16Adicionales ;
      private string AV17Modulos ;
      private string AV8UData ;
      private string AV14UDataAux ;
      private string GXt_char1 ;
      private DateTime AV15FechaTope ;
      private DateTime GXt_date2 ;
   }

}
