// Project procedure pleehorario (absent from every part; its data-store helper pleehorario__default is in part 008): loads one timetable into SDTCronograma, written from its callers.
using System;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Procedure;
using GeneXus.Utils;
namespace GeneXus.Programs
{
	/// <summary>
	/// Reads the timetable SDTCronograma.HMId from HorMarca and copies its settings and times into
	/// the SDT. retN is 0 when the timetable exists, 1 when it does not (the SDT is then left as
	/// it came).
	/// </summary>
	public class pleehorario : GXProcedure
	{
		public pleehorario( )
		{
			context = new GxContext( );
			DataStoreUtil.LoadDataStores( context);
			dsTELLAVIO_MASTER = context.GetDataStore("TELLAVIO_MASTER");
			dsMaster = context.GetDataStore("Master");
			dsDefault = context.GetDataStore("Default");
			IsMain = true;
			context.SetDefaultTheme("FennovanCarmine");
		}

		public pleehorario( IGxContext context )
		{
			this.context = context;
			IsMain = false;
			dsTELLAVIO_MASTER = context.GetDataStore("TELLAVIO_MASTER");
			dsMaster = context.GetDataStore("Master");
			dsDefault = context.GetDataStore("Default");
		}

		public void execute( ref SdtSDTCronograma aP0_SDTCronograma ,
		                     out short aP1_retN )
		{
			this.AV8SDTCronograma = aP0_SDTCronograma;
			this.AV9retN = 0 ;
			initialize();
			executePrivate();
			aP0_SDTCronograma=this.AV8SDTCronograma;
			aP1_retN=this.AV9retN;
		}

		public short executeUdp( ref SdtSDTCronograma aP0_SDTCronograma )
		{
			execute(ref aP0_SDTCronograma, out aP1_retN);
			return AV9retN ;
		}

		private void executePrivate( )
		{
			AV9retN = 1;
			AV10HMId = AV8SDTCronograma.gxTpr_Hmid;
			/* Using cursor P002N2 */
			pr_default.execute(0, new Object[] {AV10HMId});
			while ( (pr_default.getStatus(0) != 101) )
			{
				AV8SDTCronograma.gxTpr_Hmid = P002N2_A385HMId[0];
				AV8SDTCronograma.gxTpr_Hmdesc = P002N2_AHMDesc[0];
				AV8SDTCronograma.gxTpr_Hminactivo = P002N2_AHMInactivo[0];
				AV8SDTCronograma.gxTpr_Hmdnduracion = P002N2_AHMDNDuraci[0];
				AV8SDTCronograma.gxTpr_Hmdpduracion = P002N2_AHMDPDuraci[0];
				AV8SDTCronograma.gxTpr_Hmdpminimo = P002N2_AHMDPMinimo[0];
				AV8SDTCronograma.gxTpr_Hmhsextmin = P002N2_AHMHsExtMin[0];
				AV8SDTCronograma.gxTpr_Hmtoldespago = P002N2_AHMTolDesPa[0];
				AV8SDTCronograma.gxTpr_Hmunidadcomputo = P002N2_AHMUnidadCo[0];
				AV8SDTCronograma.gxTpr_Hmredondeo = P002N2_AHMRedondeo[0];
				AV8SDTCronograma.gxTpr_Hmhuncomhext = P002N2_AHMHUnComHE[0];
				AV8SDTCronograma.gxTpr_Hmredhext = P002N2_AHMRedHExt[0];
				AV8SDTCronograma.gxTpr_Hmhuncomhnoc = P002N2_AHMHUnComHN[0];
				AV8SDTCronograma.gxTpr_Hmredhenoc = P002N2_AHMRedHENoc[0];
				AV8SDTCronograma.gxTpr_Hmhuncomfaltadas = P002N2_AHMHUnComFa[0];
				AV8SDTCronograma.gxTpr_Hmredhfaltadas = P002N2_AHMRedHFalt[0];
				AV8SDTCronograma.gxTpr_Hmhuncomnoc = P002N2_AHMHUnComNo[0];
				AV8SDTCronograma.gxTpr_Hmredhnoc = P002N2_AHMRedHNoc[0];
				AV8SDTCronograma.gxTpr_Hmhuncomtarde = P002N2_AHMHUnComTa[0];
				AV8SDTCronograma.gxTpr_Hmredhtarde = P002N2_AHMRedHTard[0];
				AV8SDTCronograma.gxTpr_Hmredaplidp = P002N2_AHMRedApliD[0];
				AV8SDTCronograma.gxTpr_Hmhsextantes = P002N2_AHMHsExtAnt[0];
				AV8SDTCronograma.gxTpr_Hmhrredondeo = P002N2_AHMHRRedond[0];
				AV8SDTCronograma.gxTpr_Hmhrajuste = P002N2_A708HMHRAjuste[0];
				AV8SDTCronograma.gxTpr_Hmuncondpt = P002N2_AHMUnConDPT[0];
				AV8SDTCronograma.gxTpr_Hmreddpt = P002N2_AHMRedDPT[0];
				AV8SDTCronograma.gxTpr_Hmuncomhde = P002N2_AHMUnComHDE[0];
				AV8SDTCronograma.gxTpr_Hmredhde = P002N2_AHMRedHDE[0];
				AV8SDTCronograma.gxTpr_Hmcondiafaltado = P002N2_AHMConDiaFa[0];
				AV8SDTCronograma.gxTpr_Hmconhsfaltadas = P002N2_AHMConHsFal[0];
				AV8SDTCronograma.gxTpr_Hmcanthsdiarias = P002N2_AHMCantHsDi[0];
				AV8SDTCronograma.gxTpr_Hmconhenoc = P002N2_AHMConHENoc[0];
				AV8SDTCronograma.gxTpr_Hmconhextras = P002N2_AHMConHExtr[0];
				AV8SDTCronograma.gxTpr_Hmconhnoc = P002N2_AHMConHNoc[0];
				AV8SDTCronograma.gxTpr_Hmconhnor = P002N2_AHMConHNor[0];
				AV8SDTCronograma.gxTpr_Hmconjornal = P002N2_AHMConJorna[0];
				AV8SDTCronograma.gxTpr_Hmfinhnoc = P002N2_AHMFinHNoc[0];
				AV8SDTCronograma.gxTpr_Hminihnoc = P002N2_AHMIniHNoc[0];
				AV8SDTCronograma.gxTpr_Hmtolentrada = P002N2_AHMTolEntra[0];
				AV8SDTCronograma.gxTpr_Hmtolsalida = P002N2_AHMTolSalid[0];
				AV8SDTCronograma.gxTpr_Hmigmarint = P002N2_A694HMIgMarInt[0];
				AV8SDTCronograma.gxTpr_Hmhsextcumplio = P002N2_AHMHsExtCum[0];
				AV8SDTCronograma.gxTpr_Hmhing1 = P002N2_A636HMHIng1[0];
				AV8SDTCronograma.gxTpr_Hmhsal1 = P002N2_A637HMHSal1[0];
				AV8SDTCronograma.gxTpr_Hmhing2 = P002N2_AHMHIng2[0];
				AV8SDTCronograma.gxTpr_Hmhsal2 = P002N2_AHMHSal2[0];
				AV8SDTCronograma.gxTpr_Hmhsextrasaut = P002N2_AHMHsExtras[0];
				AV8SDTCronograma.gxTpr_Hmminhnoc = P002N2_AHMMinHNoc[0];
				AV9retN = 0;
				/* Exiting from a For First loop. */
				if (true) break;
			}
			pr_default.close(0);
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
			scmdbuf = "";
			P002N2_A385HMId = new short[1] ;
			P002N2_AHMDesc = new string[] {""} ;
			P002N2_AHMInactivo = new short[1] ;
			P002N2_AHMDNDuraci = new decimal[1] ;
			P002N2_AHMDPDuraci = new decimal[1] ;
			P002N2_AHMDPMinimo = new decimal[1] ;
			P002N2_AHMHsExtMin = new decimal[1] ;
			P002N2_AHMTolDesPa = new decimal[1] ;
			P002N2_AHMUnidadCo = new decimal[1] ;
			P002N2_AHMRedondeo = new short[1] ;
			P002N2_AHMHUnComHE = new decimal[1] ;
			P002N2_AHMRedHExt = new short[1] ;
			P002N2_AHMHUnComHN = new decimal[1] ;
			P002N2_AHMRedHENoc = new short[1] ;
			P002N2_AHMHUnComFa = new decimal[1] ;
			P002N2_AHMRedHFalt = new short[1] ;
			P002N2_AHMHUnComNo = new decimal[1] ;
			P002N2_AHMRedHNoc = new short[1] ;
			P002N2_AHMHUnComTa = new decimal[1] ;
			P002N2_AHMRedHTard = new short[1] ;
			P002N2_AHMRedApliD = new short[1] ;
			P002N2_AHMHsExtAnt = new string[] {""} ;
			P002N2_AHMHRRedond = new short[1] ;
			P002N2_A708HMHRAjuste = new decimal[1] ;
			P002N2_AHMUnConDPT = new decimal[1] ;
			P002N2_AHMRedDPT = new short[1] ;
			P002N2_AHMUnComHDE = new decimal[1] ;
			P002N2_AHMRedHDE = new short[1] ;
			P002N2_AHMConDiaFa = new short[1] ;
			P002N2_nHMConDiaFa = new bool[] {false} ;
			P002N2_AHMConHsFal = new short[1] ;
			P002N2_nHMConHsFal = new bool[] {false} ;
			P002N2_AHMCantHsDi = new decimal[1] ;
			P002N2_AHMConHENoc = new short[1] ;
			P002N2_nHMConHENoc = new bool[] {false} ;
			P002N2_AHMConHExtr = new short[1] ;
			P002N2_nHMConHExtr = new bool[] {false} ;
			P002N2_AHMConHNoc = new short[1] ;
			P002N2_nHMConHNoc = new bool[] {false} ;
			P002N2_AHMConHNor = new short[1] ;
			P002N2_nHMConHNor = new bool[] {false} ;
			P002N2_AHMConJorna = new short[1] ;
			P002N2_nHMConJorna = new bool[] {false} ;
			P002N2_AHMFinHNoc = new decimal[1] ;
			P002N2_AHMIniHNoc = new decimal[1] ;
			P002N2_AHMTolEntra = new decimal[1] ;
			P002N2_AHMTolSalid = new decimal[1] ;
			P002N2_A694HMIgMarInt = new decimal[1] ;
			P002N2_AHMHsExtCum = new short[1] ;
			P002N2_nHMHsExtCum = new bool[] {false} ;
			P002N2_A636HMHIng1 = new decimal[1] ;
			P002N2_A637HMHSal1 = new decimal[1] ;
			P002N2_AHMHIng2 = new decimal[1] ;
			P002N2_AHMHSal2 = new decimal[1] ;
			P002N2_AHMHsExtras = new decimal[1] ;
			P002N2_AHMMinHNoc = new decimal[1] ;
			P002N2_AHMNocCompl = new short[1] ;
			pr_default = new DataStoreProvider(context, new pleehorario__default(),
				new Object[][] {
					new Object[] {
					P002N2_A385HMId, P002N2_AHMDesc, P002N2_AHMInactivo, P002N2_AHMDNDuraci, P002N2_AHMDPDuraci, P002N2_AHMDPMinimo, P002N2_AHMHsExtMin, P002N2_AHMTolDesPa, P002N2_AHMUnidadCo, P002N2_AHMRedondeo, P002N2_AHMHUnComHE, P002N2_AHMRedHExt, P002N2_AHMHUnComHN, P002N2_AHMRedHENoc, P002N2_AHMHUnComFa, P002N2_AHMRedHFalt, P002N2_AHMHUnComNo, P002N2_AHMRedHNoc, P002N2_AHMHUnComTa, P002N2_AHMRedHTard, P002N2_AHMRedApliD, P002N2_AHMHsExtAnt, P002N2_AHMHRRedond, P002N2_A708HMHRAjuste, P002N2_AHMUnConDPT, P002N2_AHMRedDPT, P002N2_AHMUnComHDE, P002N2_AHMRedHDE, P002N2_AHMConDiaFa, P002N2_nHMConDiaFa, P002N2_AHMConHsFal, P002N2_nHMConHsFal, P002N2_AHMCantHsDi, P002N2_AHMConHENoc, P002N2_nHMConHENoc, P002N2_AHMConHExtr, P002N2_nHMConHExtr, P002N2_AHMConHNoc, P002N2_nHMConHNoc, P002N2_AHMConHNor, P002N2_nHMConHNor, P002N2_AHMConJorna, P002N2_nHMConJorna, P002N2_AHMFinHNoc, P002N2_AHMIniHNoc, P002N2_AHMTolEntra, P002N2_AHMTolSalid, P002N2_A694HMIgMarInt, P002N2_AHMHsExtCum, P002N2_nHMHsExtCum, P002N2_A636HMHIng1, P002N2_A637HMHSal1, P002N2_AHMHIng2, P002N2_AHMHSal2, P002N2_AHMHsExtras, P002N2_AHMMinHNoc, P002N2_AHMNocCompl
					}
				}
			);
			context.Gx_err = 0;
		}

		private short AV9retN ;
		private short AV10HMId ;
		private string scmdbuf ;
		private IGxDataStore dsTELLAVIO_MASTER ;
		private IGxDataStore dsMaster ;
		private IGxDataStore dsDefault ;
		private IDataStoreProvider pr_default ;
		private short[] P002N2_A385HMId ;
		private string[] P002N2_AHMDesc ;
		private short[] P002N2_AHMInactivo ;
		private decimal[] P002N2_AHMDNDuraci ;
		private decimal[] P002N2_AHMDPDuraci ;
		private decimal[] P002N2_AHMDPMinimo ;
		private decimal[] P002N2_AHMHsExtMin ;
		private decimal[] P002N2_AHMTolDesPa ;
		private decimal[] P002N2_AHMUnidadCo ;
		private short[] P002N2_AHMRedondeo ;
		private decimal[] P002N2_AHMHUnComHE ;
		private short[] P002N2_AHMRedHExt ;
		private decimal[] P002N2_AHMHUnComHN ;
		private short[] P002N2_AHMRedHENoc ;
		private decimal[] P002N2_AHMHUnComFa ;
		private short[] P002N2_AHMRedHFalt ;
		private decimal[] P002N2_AHMHUnComNo ;
		private short[] P002N2_AHMRedHNoc ;
		private decimal[] P002N2_AHMHUnComTa ;
		private short[] P002N2_AHMRedHTard ;
		private short[] P002N2_AHMRedApliD ;
		private string[] P002N2_AHMHsExtAnt ;
		private short[] P002N2_AHMHRRedond ;
		private decimal[] P002N2_A708HMHRAjuste ;
		private decimal[] P002N2_AHMUnConDPT ;
		private short[] P002N2_AHMRedDPT ;
		private decimal[] P002N2_AHMUnComHDE ;
		private short[] P002N2_AHMRedHDE ;
		private short[] P002N2_AHMConDiaFa ;
		private bool[] P002N2_nHMConDiaFa ;
		private short[] P002N2_AHMConHsFal ;
		private bool[] P002N2_nHMConHsFal ;
		private decimal[] P002N2_AHMCantHsDi ;
		private short[] P002N2_AHMConHENoc ;
		private bool[] P002N2_nHMConHENoc ;
		private short[] P002N2_AHMConHExtr ;
		private bool[] P002N2_nHMConHExtr ;
		private short[] P002N2_AHMConHNoc ;
		private bool[] P002N2_nHMConHNoc ;
		private short[] P002N2_AHMConHNor ;
		private bool[] P002N2_nHMConHNor ;
		private short[] P002N2_AHMConJorna ;
		private bool[] P002N2_nHMConJorna ;
		private decimal[] P002N2_AHMFinHNoc ;
		private decimal[] P002N2_AHMIniHNoc ;
		private decimal[] P002N2_AHMTolEntra ;
		private decimal[] P002N2_AHMTolSalid ;
		private decimal[] P002N2_A694HMIgMarInt ;
		private short[] P002N2_AHMHsExtCum ;
		private bool[] P002N2_nHMHsExtCum ;
		private decimal[] P002N2_A636HMHIng1 ;
		private decimal[] P002N2_A637HMHSal1 ;
		private decimal[] P002N2_AHMHIng2 ;
		private decimal[] P002N2_AHMHSal2 ;
		private decimal[] P002N2_AHMHsExtras ;
		private decimal[] P002N2_AHMMinHNoc ;
		private short[] P002N2_AHMNocCompl ;
		private SdtSDTCronograma AV8SDTCronograma ;
		private short aP1_retN ;
	}

}
