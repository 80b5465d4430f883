/*
 * Collects the hour entries of jornadas 1 to 3 for one date and has pctrjmultiples validate them
 * together. Its status comes back in retN and, when that status is nonzero, its first message in
 * Gx_msg. The jornada named by CroNroJornada takes the hours passed in. Each other jornada is
 * loaded with pleecronograma, by CroFunId when it is nonzero and by CroGHId otherwise, and is
 * added only when found. Items are collected in AV16SDTHorCronogramas, with AV15SDTHorCronograma
 * reused as a builder that is replaced after each add.
 */
using System;
using System.Threading;
using GeneXus.Application;
using GeneXus.Data.NTier;
using GeneXus.Utils;
namespace GeneXus.Programs
{
	public class ctrdiajmultiples : GeneXus.Procedure.GXProcedure
	{
		public ctrdiajmultiples( )
		{
			context = new GeneXus.Application.GxContext( );
			DataStoreUtil.LoadDataStores( context);
			IsMain = true ;
			context.SetDefaultTheme("FennovanCarmine");
		}
		public ctrdiajmultiples( IGxContext context )
		{
			this.context = context;
			IsMain = false ;
		}

		public void execute( DateTime aP0_CroFecha ,
                             short aP1_CroNroJornada ,
                             int aP2_CroFunId ,
                             string aP3_CroGHId ,
                             short aP4_HMId ,
                             decimal aP5_CroHIng1 ,
                             decimal aP6_CroHSal1 ,
                             decimal aP7_CroHIng2 ,
                             decimal aP8_CroHSal2 ,
                             out string aP9_Gx_msg ,
                             out short aP10_retN )
		{
			this.AV20CroFecha = aP0_CroFecha;
			this.AV12CroNroJornada = aP1_CroNroJornada;
			this.AV18CroFunId = aP2_CroFunId;
			this.AV19CroGHId = aP3_CroGHId;
			this.AV13HMId = aP4_HMId;
			this.AV8CroHIng1 = aP5_CroHIng1;
			this.AV10CroHSal1 = aP6_CroHSal1;
			this.AV9CroHIng2 = aP7_CroHIng2;
			this.AV11CroHSal2 = aP8_CroHSal2;
			this.Gx_msg = "" ;
			// Both outputs start empty, so a run that skips validation returns an empty message
			// and 0.
			this.AV14retN = 0 ;
			initialize();
			executePrivate();
			aP9_Gx_msg=this.Gx_msg;
			aP10_retN=this.AV14retN;
		}

		public short executeUdp( DateTime aP0_CroFecha ,
                                 short aP1_CroNroJornada ,
                                 int aP2_CroFunId ,
                                 string aP3_CroGHId ,
                                 short aP4_HMId ,
                                 decimal aP5_CroHIng1 ,
                                 decimal aP6_CroHSal1 ,
                                 decimal aP7_CroHIng2 ,
                                 decimal aP8_CroHSal2 ,
                                 out string aP9_Gx_msg )
		{
			execute(aP0_CroFecha, aP1_CroNroJornada, aP2_CroFunId, aP3_CroGHId, aP4_HMId, aP5_CroHIng1, aP6_CroHSal1, aP7_CroHIng2, aP8_CroHSal2, out aP9_Gx_msg, out aP10_retN);
			// Returns retN; the message still arrives through the out argument.
			return AV14retN ;
		}

		public void executeSubmit( DateTime aP0_CroFecha ,
                                   short aP1_CroNroJornada ,
                                   int aP2_CroFunId ,
                                   string aP3_CroGHId ,
                                   short aP4_HMId ,
                                   decimal aP5_CroHIng1 ,
                                   decimal aP6_CroHSal1 ,
                                   decimal aP7_CroHIng2 ,
                                   decimal aP8_CroHSal2 ,
                                   out string aP9_Gx_msg ,
                                   out short aP10_retN )
		{
			ctrdiajmultiples objctrdiajmultiples;
			objctrdiajmultiples = new ctrdiajmultiples();
			objctrdiajmultiples.AV20CroFecha = aP0_CroFecha;
			objctrdiajmultiples.AV12CroNroJornada = aP1_CroNroJornada;
			objctrdiajmultiples.AV18CroFunId = aP2_CroFunId;
			objctrdiajmultiples.AV19CroGHId = aP3_CroGHId;
			objctrdiajmultiples.AV13HMId = aP4_HMId;
			objctrdiajmultiples.AV8CroHIng1 = aP5_CroHIng1;
			objctrdiajmultiples.AV10CroHSal1 = aP6_CroHSal1;
			objctrdiajmultiples.AV9CroHIng2 = aP7_CroHIng2;
			objctrdiajmultiples.AV11CroHSal2 = aP8_CroHSal2;
			objctrdiajmultiples.Gx_msg = "" ;
			objctrdiajmultiples.AV14retN = 0 ;
			objctrdiajmultiples.context.SetSubmitInitialConfig(context);
			objctrdiajmultiples.initialize();
			ThreadPool.QueueUserWorkItem( PropagateCulture(new WaitCallback( executePrivateCatch )),objctrdiajmultiples);
			aP9_Gx_msg=this.Gx_msg;
			// These come from the current instance, not from the queued one started above.
			aP10_retN=this.AV14retN;
		}

		private void executePrivateCatch( object stateInfo )
		{
			try
			{
				((ctrdiajmultiples)stateInfo).executePrivate();
			}
			catch ( Exception e )
			{
				GXUtil.SaveToEventLog( "Design", e);
				throw;
			}
		}

		protected void executePrivate( )
		{
			// Outputs and the list are cleared again, so each run starts from empty values.
			Gx_msg = "";
			AV14retN = 0;
			AV16SDTHorCronogramas.Clear();
			AV21NroJornada = 1;
			// With CroNroJornada 2, for example, the loop loads jornadas 1 and 3 from stored
			// schedules and builds jornada 2 from the arguments. A number outside 1..3 never
			// matches, so all three are looked up.
			while ( AV21NroJornada <= 3 )
			{
				if ( AV21NroJornada == AV12CroNroJornada )
				{
					AV15SDTHorCronograma.gxTpr_Crofecha = AV20CroFecha;
					AV15SDTHorCronograma.gxTpr_Cronrojornada = AV12CroNroJornada;
					AV15SDTHorCronograma.gxTpr_Crofunid = AV18CroFunId;
					AV15SDTHorCronograma.gxTpr_Croghid = AV19CroGHId;
					AV15SDTHorCronograma.gxTpr_Hmid = AV13HMId;
					AV15SDTHorCronograma.gxTpr_Crohing1 = AV8CroHIng1;
					AV15SDTHorCronograma.gxTpr_Crohsal1 = AV10CroHSal1;
					AV15SDTHorCronograma.gxTpr_Crohing2 = AV9CroHIng2;
					AV15SDTHorCronograma.gxTpr_Crohsal2 = AV11CroHSal2;
					AV16SDTHorCronogramas.Add(AV15SDTHorCronograma, 0);
					// Replaced after every add, so the next jornada starts from a fresh item.
					AV15SDTHorCronograma = new SdtSDTHorCrono_SDTHorCronoItem(context);
				}
				else
				{
					if ( AV18CroFunId != 0 )
					{
						// This lookup passes an empty CroGHId and 0 as the fourth argument. The
						// lookup below passes 0 as the id, CroGHId, and 1.
						new pleecronograma(context ).execute(  AV18CroFunId,  "",  AV20CroFecha,  0,  AV21NroJornada, out  AV23SDTCronograma, out  AV22Encontro) ;
					}
					else
					{
						new pleecronograma(context ).execute(  0,  AV19CroGHId,  AV20CroFecha,  1,  AV21NroJornada, out  AV23SDTCronograma, out  AV22Encontro) ;
					}
					// Only a result equal to "S" by StrCmp adds the jornada; otherwise it is left
					// out of the check.
					if ( StringUtil.StrCmp(AV22Encontro, "S") == 0 )
					{
						AV15SDTHorCronograma.gxTpr_Crofecha = AV20CroFecha;
						// The loop counter, not CroNroJornada, is stored here, so each loaded item
						// carries its own jornada number.
						AV15SDTHorCronograma.gxTpr_Cronrojornada = AV21NroJornada;
						AV15SDTHorCronograma.gxTpr_Crofunid = AV18CroFunId;
						AV15SDTHorCronograma.gxTpr_Croghid = AV19CroGHId;
						AV15SDTHorCronograma.gxTpr_Hmid = AV23SDTCronograma.gxTpr_Hmid;
						// Hours come from the stored schedule's HMHIng1..HMHSal2 fields. The
						// arguments apply only to the jornada named by CroNroJornada.
						AV15SDTHorCronograma.gxTpr_Crohing1 = AV23SDTCronograma.gxTpr_Hmhing1;
						AV15SDTHorCronograma.gxTpr_Crohsal1 = AV23SDTCronograma.gxTpr_Hmhsal1;
						AV15SDTHorCronograma.gxTpr_Crohing2 = AV23SDTCronograma.gxTpr_Hmhing2;
						AV15SDTHorCronograma.gxTpr_Crohsal2 = AV23SDTCronograma.gxTpr_Hmhsal2;
						AV16SDTHorCronogramas.Add(AV15SDTHorCronograma, 0);
						AV15SDTHorCronograma = new SdtSDTHorCrono_SDTHorCronoItem(context);
					}
				}
				AV21NroJornada = (short)(AV21NroJornada+1);
			}
			// The list is empty only when CroNroJornada is outside 1..3 and no lookup found a
			// schedule. In that case no validation runs and the outputs stay empty and 0.
			if ( AV16SDTHorCronogramas.Count >= 1 )
			{
				new pctrjmultiples(context ).execute(  AV16SDTHorCronogramas, out  AV17SDTMensajes, out  AV14retN) ;
				if ( AV14retN != 0 )
				{
					// Only the message at position 1 is returned, and only for a nonzero status.
					Gx_msg = AV17SDTMensajes.gxTpr_Mensaje.GetString(1);
				}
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
			Gx_msg = "";
			// The list is created empty here; executePrivate clears it again before filling it.
			AV16SDTHorCronogramas = new GXBaseCollection<SdtSDTHorCrono_SDTHorCronoItem>(context, "SDTHorCronoItem", "FennoVangxxe3");
			AV15SDTHorCronograma = new SdtSDTHorCrono_SDTHorCronoItem(context);
			AV23SDTCronograma = new SdtSDTCronograma(context);
			AV22Encontro = "";
			AV17SDTMensajes = new SdtSDTMensajes(context);
			context.Gx_err = 0;
		}

		protected short AV12CroNroJornada ;
		protected short AV13HMId ;
		protected short AV14retN ;
		protected short AV21NroJornada ;
		protected int AV18CroFunId ;
		protected decimal AV8CroHIng1 ;
		protected decimal AV10CroHSal1 ;
		protected decimal AV9CroHIng2 ;
		protected decimal AV11CroHSal2 ;
		protected string AV19CroGHId ;
		protected string Gx_msg ;
		protected string AV22Encontro ;
		protected DateTime AV20CroFecha ;
		private string aP9_Gx_msg ;
		private short aP10_retN ;
		private GXBaseCollection<SdtSDTHorCrono_SDTHorCronoItem> AV16SDTHorCronogramas ;
		private SdtSDTHorCrono_SDTHorCronoItem AV15SDTHorCronograma ;
		private SdtSDTMensajes AV17SDTMensajes ;
		private SdtSDTCronograma AV23SDTCronograma ;
	}

}
