// Project procedure pmaneardata (absent from every part): builds/decodes the data of a company record of table R, the sibling of pmanrclave.
using System;
using GeneXus.Application;
using GeneXus.Data.NTier;
using GeneXus.Utils;
using GeneXus.Procedure;
namespace GeneXus.Programs {
   public class pmaneardata : GXProcedure
   {
      public pmaneardata( )
      {
         context = new GxContext( );
         DataStoreUtil.LoadDataStores( context);
         IsMain = true;
         context.SetDefaultTheme("FennovanCarmine");
      }

      public pmaneardata( IGxContext context )
      {
         this.context = context;
         IsMain = false;
      }

      /// <summary>
      /// Mode "A" builds and encodes the data of a self-service company record (version, company base,
      /// first sign-in date of the month); mode "D" decodes aP4_RData back into those parts. Any other
      /// mode leaves every argument unchanged.
      /// </summary>
      public void execute( string aP0_modo ,
                           ref short aP1_version ,
                           ref string aP2_base ,
                           ref DateTime aP3_fechaPrimerInicioMes ,
                           ref string aP4_RData )
      {
         this.AV12modo = aP0_modo;
         this.AV13version = aP1_version;
         this.AV9base = aP2_base;
         this.AV10fechaPrimerInicioMes = aP3_fechaPrimerInicioMes;
         this.AV8RData = aP4_RData;
         initialize();
         executePrivate();
         aP1_version=this.AV13version;
         aP2_base=this.AV9base;
         aP3_fechaPrimerInicioMes=this.AV10fechaPrimerInicioMes;
         aP4_RData=this.AV8RData;
      }

      public string executeUdp( string aP0_modo ,
                                ref short aP1_version ,
                                ref string aP2_base ,
                                ref DateTime aP3_fechaPrimerInicioMes )
      {
         execute(aP0_modo, ref aP1_version, ref aP2_base, ref aP3_fechaPrimerInicioMes, ref aP4_RData);
         return AV8RData ;
      }

      public void executeSubmit( string aP0_modo ,
                                 ref short aP1_version ,
                                 ref string aP2_base ,
                                 ref DateTime aP3_fechaPrimerInicioMes ,
                                 ref string aP4_RData )
      {
         pmaneardata objpmaneardata;
         objpmaneardata = new pmaneardata();
         objpmaneardata.AV12modo = aP0_modo;
         objpmaneardata.AV13version = aP1_version;
         objpmaneardata.AV9base = aP2_base;
         objpmaneardata.AV10fechaPrimerInicioMes = aP3_fechaPrimerInicioMes;
         objpmaneardata.AV8RData = aP4_RData;
         objpmaneardata.context.SetSubmitInitialConfig(context);
         objpmaneardata.initialize();
         System.Threading.ThreadPool.QueueUserWorkItem( PropagateCulture(new System.Threading.WaitCallback( executePrivateCatch )), objpmaneardata);
         aP1_version=this.AV13version;
         aP2_base=this.AV9base;
         aP3_fechaPrimerInicioMes=this.AV10fechaPrimerInicioMes;
         aP4_RData=this.AV8RData;
      }

      private void executePrivateCatch( object stateInfo )
      {
         try
         {
            ((pmaneardata)(stateInfo)).executePrivate();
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
            // The plain data is a 4-digit version, the date as yyyymmdd and then the company base,
            // e.g. 1, 2024-05-01 and "DEMO" give "000120240501DEMO".
            AV8RData = StringUtil.PadL( StringUtil.Trim( StringUtil.Str( (decimal)(AV13version), 4, 0)), 4, "0")+StringUtil.PadL( StringUtil.Trim( StringUtil.Str( (decimal)(DateTimeUtil.Year( AV10fechaPrimerInicioMes)), 4, 0)), 4, "0")+StringUtil.PadL( StringUtil.Trim( StringUtil.Str( (decimal)(DateTimeUtil.Month( AV10fechaPrimerInicioMes)), 2, 0)), 2, "0")+StringUtil.PadL( StringUtil.Trim( StringUtil.Str( (decimal)(DateTimeUtil.Day( AV10fechaPrimerInicioMes)), 2, 0)), 2, "0")+StringUtil.Trim( AV9base);
            GXt_char1 = AV8RData;
            new GeneXus.Programs.pencryp64(context ).execute(  AV8RData, out  GXt_char1) ;
            AV8RData = GXt_char1;
         }
         else if ( StringUtil.StrCmp(AV12modo, "D") == 0 )
         {
            GXt_char1 = AV14RDataAux;
            new GeneXus.Programs.pdecryp64(context ).execute(  AV8RData, out  GXt_char1) ;
            AV14RDataAux = GXt_char1;
            AV13version = (short)(NumberUtil.Val( StringUtil.Substring( AV14RDataAux, 1, 4), "."));
            GXt_date2 = AV10fechaPrimerInicioMes;
            new pctodaaaammdd(context ).execute(  StringUtil.Substring( AV14RDataAux, 5, 8), out  GXt_date2) ;
            AV10fechaPrimerInicioMes = GXt_date2;
            AV9base = StringUtil.Trim( StringUtil.Substring( AV14RDataAux, 13, 500));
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
         AV14RDataAux = "";
         GXt_char1 = "";
         GXt_date2 = DateTime.MinValue;
         context.Gx_err = 0;
      }

      private short AV13version ;
      private string AV12modo ;
      private string AV9base ;
      private string AV8RData ;
      private string AV14RDataAux ;
      private string GXt_char1 ;
      private DateTime AV10fechaPrimerInicioMes ;
      private DateTime GXt_date2 ;
      private short aP1_version ;
      private string aP2_base ;
      private DateTime aP3_fechaPrimerInicioMes ;
      private string aP4_RData ;
   }

}
