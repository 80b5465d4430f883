/*
 * Checks the items of a multiple-journey schedule and reports each problem as a message, setting
 * the status to 1, or leaving it at 0 when every check passes. Nothing is checked unless the
 * collection holds more than one item. executePrivate makes three passes over items whose Hmid is
 * above zero: one checks the linked HorMarca settings, one checks that each ingress is not earlier
 * than the previous exit, and one rejects a journey that follows a journey ending at 24 or with
 * exit below ingress. The class only reads and never commits.
 */
using System;
using System.Threading;
using GeneXus.Application;
using GeneXus.Cache;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Metadata;
using GeneXus.Programs;
using GeneXus.Procedure;
using GeneXus.Utils;
namespace GeneXus.Programs
{
	public class pctrjmultiples : GXProcedure
	{
		public pctrjmultiples( )
		{
			context = new GxContext( );
			DataStoreUtil.LoadDataStores( context);
			dsTELLAVIO_MASTER = context.GetDataStore("TELLAVIO_MASTER");
			dsMaster = context.GetDataStore("Master");
			dsDefault = context.GetDataStore("Default");
			IsMain = true;
			context.SetDefaultTheme("FennovanCarmine");
		}

		public pctrjmultiples( IGxContext context )
		{
			this.context = context;
			IsMain = false;
			dsTELLAVIO_MASTER = context.GetDataStore("TELLAVIO_MASTER");
			dsMaster = context.GetDataStore("Master");
			dsDefault = context.GetDataStore("Default");
		}

		/// <summary>
		/// The message object and status are created fresh here; executePrivate fills them and they
		/// are copied out afterwards.
		/// </summary>
		public void execute( GXBaseCollection<SdtSDTHorCrono_SDTHorCronoItem> aP0_sdtHorCronogramas ,
                             out SdtSDTMensajes aP1_SDTMensajes ,
                             out short aP2_retN )
		{
			this.AV14sdtHorCronogramas = aP0_sdtHorCronogramas;
			this.AV23SDTMensajes = new SdtSDTMensajes(context) ;
			this.AV12retN = 0 ;
			initialize();
			executePrivate();
			aP1_SDTMensajes=this.AV23SDTMensajes;
			aP2_retN=this.AV12retN;
		}

		public short executeUdp( GXBaseCollection<SdtSDTHorCrono_SDTHorCronoItem> aP0_sdtHorCronogramas ,
                                 out SdtSDTMensajes aP1_SDTMensajes )
		{
			execute(aP0_sdtHorCronogramas, out aP1_SDTMensajes, out aP2_retN);
			return AV12retN ;
		}

		public void executeSubmit( GXBaseCollection<SdtSDTHorCrono_SDTHorCronoItem> aP0_sdtHorCronogramas ,
                                   out SdtSDTMensajes aP1_SDTMensajes ,
                                   out short aP2_retN )
		{
			pctrjmultiples objpctrjmultiples;
			objpctrjmultiples = new pctrjmultiples();
			objpctrjmultiples.AV14sdtHorCronogramas = aP0_sdtHorCronogramas;
			objpctrjmultiples.AV23SDTMensajes = new SdtSDTMensajes(context) ;
			objpctrjmultiples.AV12retN = 0 ;
			objpctrjmultiples.context.SetSubmitInitialConfig(context);
			objpctrjmultiples.initialize();
			ThreadPool.QueueUserWorkItem(PropagateCulture(new WaitCallback(executePrivateCatch)), objpctrjmultiples);
			aP1_SDTMensajes=this.AV23SDTMensajes;
			aP2_retN=this.AV12retN;
		}

		private void executePrivateCatch( object stateInfo )
		{
			try
			{
				((pctrjmultiples)stateInfo).executePrivate();
			}
			catch ( Exception e )
			{
				GXUtil.SaveToEventLog("Design", e);
				throw;
			}
		}

		void executePrivate( )
		{
			// Status and message list are reset. With 0 or 1 items, the method returns status 0
			// and no messages.
			AV12retN = 0 ;
			AV23SDTMensajes.gxTpr_Mensaje.Clear();
			// The passes below run in order and share AV11HMId, AV18CroHIng1 and AV17CroHSal1.
			// Each pass resets its own previous-value fields before it starts.
			if ( AV14sdtHorCronogramas.Count > 1 )
			{
				AV26GXV1 = 1;
				while ( AV26GXV1 <= AV14sdtHorCronogramas.Count )
				{
					AV13sdtHorCronograma = ((SdtSDTHorCrono_SDTHorCronoItem)AV14sdtHorCronogramas.Item(AV26GXV1));
					// Items with an Hmid of 0 or less are skipped in all three passes.
					if ( AV13sdtHorCronograma.gxTpr_Hmid > 0 )
					{
						AV11HMId = AV13sdtHorCronograma.gxTpr_Hmid;
						/* Using cursor P002W2 */
						pr_default.execute(0, new Object[] {AV11HMId});
						// Only the first HorMarca row for the id is checked. If no row exists, the
						// item passes this check.
						while ( (pr_default.getStatus(0) != 101) )
						{
							A385HMId = P002W2_A385HMId[0] ;
							A636HMHIng1 = P002W2_A636HMHIng1[0] ;
							A694HMIgMarInt = P002W2_A694HMIgMarInt[0] ;
							A708HMHRAjuste = P002W2_A708HMHRAjuste[0] ;
							// A row fails when HMHRAjuste is nonzero, HMIgMarInt is nonzero, or
							// HMHIng1 is zero. This pass adds one message per failing item and
							// does not stop early.
							if ( ( A708HMHRAjuste != Convert.ToDecimal(0) ) || ( A694HMIgMarInt != Convert.ToDecimal(0) ) || ( A636HMHIng1 == Convert.ToDecimal(0) ) )
							{
								AV12retN = 1 ;
								Gx_msg = "No se permite horario libre, rotativo o con ignora marcas intermedias en jornada múltiple del " + context.localUtil.DToC( AV13sdtHorCronograma.gxTpr_Crofecha, 2, "/");
								AV23SDTMensajes.gxTpr_Mensaje.Add(Gx_msg, 0);
							}
							/* Exit For each command. Update data (if necessary), close cursors & exit. */
							if (true) break;
						}
						pr_default.close(0);
					}
					AV26GXV1 = (int)(AV26GXV1+1);
				}
				// Starting the previous exit at 0 means the first item with an Hmid always passes
				// the ordering check.
				AV16CroHSal1_Ant = 0;
				AV19CroHIng1_Ant = 0;
				AV29GXV2 = 1;
				while ( AV29GXV2 <= AV14sdtHorCronogramas.Count )
				{
					AV13sdtHorCronograma = ((SdtSDTHorCrono_SDTHorCronoItem)AV14sdtHorCronogramas.Item(AV29GXV2));
					if ( AV13sdtHorCronograma.gxTpr_Hmid > 0 )
					{
						// A zero ingress on the item means its times are read from HorMarca. If
						// that row is missing, AV18 and AV17 keep the values of an earlier item.
						if ( AV13sdtHorCronograma.gxTpr_Crohing1 == Convert.ToDecimal(0) )
						{
							AV11HMId = AV13sdtHorCronograma.gxTpr_Hmid;
							/* Using cursor P002W3 */
							pr_default.execute(1, new Object[] {AV11HMId});
							while ( (pr_default.getStatus(1) != 101) )
							{
								A385HMId = P002W3_A385HMId[0] ;
								A636HMHIng1 = P002W3_A636HMHIng1[0] ;
								A637HMHSal1 = P002W3_A637HMHSal1[0] ;
								AV18CroHIng1 = A636HMHIng1;
								AV17CroHSal1 = A637HMHSal1;
								/* Exit For each command. Update data (if necessary), close cursors & exit. */
								if (true) break;
							}
							pr_default.close(1);
						}
						else
						{
							AV18CroHIng1 = AV13sdtHorCronograma.gxTpr_Crohing1;
							AV17CroHSal1 = AV13sdtHorCronograma.gxTpr_Crohsal1;
						}
						// Example: previous 8 to 12, current 11 to 15 fails because 11 < 12, while
						// a current of 12 to 16 passes, since equal times are allowed. On failure
						// the pass stops at once and the previous values stay as they were.
						if ( AV18CroHIng1 < AV16CroHSal1_Ant )
						{
							AV12retN = 1 ;
							Gx_msg = "Los horarios de la jornada múltiple del " + context.localUtil.DToC( AV13sdtHorCronograma.gxTpr_Crofecha, 2, "/") + " no están ordenados cronológicamente o están superpuestos.";
							AV23SDTMensajes.gxTpr_Mensaje.Add(Gx_msg, 0);
							/* Exit For each command. Update data (if necessary), close cursors & exit. */
							if (true) break;
						}
						else
						{
							AV16CroHSal1_Ant = AV17CroHSal1;
							AV19CroHIng1_Ant = AV18CroHIng1;
						}
					}
					AV29GXV2 = (int)(AV29GXV2+1);
				}
				// In the third pass, AV20CroNroJornadaAnt at 0 means there is no previous item
				// yet, so the first item is not checked.
				AV16CroHSal1_Ant = 0;
				AV19CroHIng1_Ant = 0;
				AV20CroNroJornadaAnt = 0;
				AV31GXV3 = 1;
				while ( AV31GXV3 <= AV14sdtHorCronogramas.Count )
				{
					AV13sdtHorCronograma = ((SdtSDTHorCrono_SDTHorCronoItem)AV14sdtHorCronogramas.Item(AV31GXV3));
					if ( AV13sdtHorCronograma.gxTpr_Hmid > 0 )
					{
						// Times are chosen the same way as in the second pass: from the item
						// unless its ingress is zero, and otherwise from HorMarca.
						if ( AV13sdtHorCronograma.gxTpr_Crohing1 == Convert.ToDecimal(0) )
						{
							AV11HMId = AV13sdtHorCronograma.gxTpr_Hmid;
							/* Using cursor P002W4 */
							pr_default.execute(2, new Object[] {AV11HMId});
							while ( (pr_default.getStatus(2) != 101) )
							{
								A385HMId = P002W4_A385HMId[0] ;
								A636HMHIng1 = P002W4_A636HMHIng1[0] ;
								A637HMHSal1 = P002W4_A637HMHSal1[0] ;
								AV18CroHIng1 = A636HMHIng1;
								AV17CroHSal1 = A637HMHSal1;
								/* Exit For each command. Update data (if necessary), close cursors & exit. */
								if (true) break;
							}
							pr_default.close(2);
						}
						else
						{
							AV18CroHIng1 = AV13sdtHorCronograma.gxTpr_Crohing1;
							AV17CroHSal1 = AV13sdtHorCronograma.gxTpr_Crohsal1;
						}
						// The check tests the previous item's times. It is also skipped when that
						// item's jornada number was 0.
						if ( AV20CroNroJornadaAnt != 0 )
						{
							// Fails when the previous exit is below the previous ingress and that
							// ingress is not 24, or when the previous exit is exactly 24.
							// Examples: previous 20 to 2 fails, previous 8 to 24 fails, and
							// previous 8 to 12 passes. The message uses the current item's date
							// and jornada number, and the pass stops.
							if ( ( ( AV16CroHSal1_Ant < AV19CroHIng1_Ant ) && ( AV19CroHIng1_Ant != Convert.ToDecimal(24) ) ) || ( AV16CroHSal1_Ant == Convert.ToDecimal(24) ) )
							{
								AV12retN = 1 ;
								Gx_msg = "Los horarios de la jornada múltiple del " + context.localUtil.DToC( AV13sdtHorCronograma.gxTpr_Crofecha, 2, "/") + " deben comenzar el mismo día (jornada " + StringUtil.Trim( StringUtil.Str( (decimal)(AV13sdtHorCronograma.gxTpr_Cronrojornada), 10, 0)) + ")";
								AV23SDTMensajes.gxTpr_Mensaje.Add(Gx_msg, 0);
								/* Exit For each command. Update data (if necessary), close cursors & exit. */
								if (true) break;
							}
						}
						// The current item becomes "previous" for the next one, including its
						// jornada number, which turns the check on for the next item.
						AV19CroHIng1_Ant = AV18CroHIng1;
						AV16CroHSal1_Ant = AV17CroHSal1;
						AV20CroNroJornadaAnt = AV13sdtHorCronograma.gxTpr_Cronrojornada;
					}
					AV31GXV3 = (int)(AV31GXV3+1);
				}
			}
			cleanup();
		}

		/// <summary>
		/// No commit is made here because this procedure runs only SELECT cursors.
		/// </summary>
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
			AV23SDTMensajes = new SdtSDTMensajes(context);
			AV13sdtHorCronograma = new SdtSDTHorCrono_SDTHorCronoItem(context);
			scmdbuf = "";
			P002W2_A385HMId = new short[1] ;
			P002W2_A636HMHIng1 = new decimal[1] ;
			P002W2_A694HMIgMarInt = new decimal[1] ;
			P002W2_A708HMHRAjuste = new decimal[1] ;
			Gx_msg = "";
			P002W3_A385HMId = new short[1] ;
			P002W3_A636HMHIng1 = new decimal[1] ;
			P002W3_A637HMHSal1 = new decimal[1] ;
			P002W4_A385HMId = new short[1] ;
			P002W4_A636HMHIng1 = new decimal[1] ;
			P002W4_A637HMHSal1 = new decimal[1] ;
			// Each inner array lists, in order, the buffers that getResults fills for that cursor
			// index, so changing the order breaks the reads.
			pr_default = new DataStoreProvider(context, new GeneXus.Programs.pctrjmultiples__default(),
				new Object[][] {
					new Object[] {
					P002W2_A385HMId, P002W2_A636HMHIng1, P002W2_A694HMIgMarInt, P002W2_A708HMHRAjuste
					}
					, new Object[] {
					P002W3_A385HMId, P002W3_A636HMHIng1, P002W3_A637HMHSal1
					}
					, new Object[] {
					P002W4_A385HMId, P002W4_A636HMHIng1, P002W4_A637HMHSal1
					}
				}
			);
			context.Gx_err = 0;
		}

		private int AV26GXV1 ;
		private int AV29GXV2 ;
		private int AV31GXV3 ;
		private short AV12retN ;
		private short AV11HMId ;
		private short A385HMId ;
		private short AV20CroNroJornadaAnt ;
		private decimal A636HMHIng1 ;
		private decimal A694HMIgMarInt ;
		private decimal A708HMHRAjuste ;
		private decimal AV16CroHSal1_Ant ;
		private decimal AV19CroHIng1_Ant ;
		private decimal A637HMHSal1 ;
		private decimal AV18CroHIng1 ;
		private decimal AV17CroHSal1 ;
		private string scmdbuf ;
		private string Gx_msg ;
		private IGxDataStore dsTELLAVIO_MASTER ;
		private IGxDataStore dsMaster ;
		private IGxDataStore dsDefault ;
		private IDataStoreProvider pr_default ;
		private short[] P002W2_A385HMId ;
		private decimal[] P002W2_A636HMHIng1 ;
		private decimal[] P002W2_A694HMIgMarInt ;
		private decimal[] P002W2_A708HMHRAjuste ;
		private short[] P002W3_A385HMId ;
		private decimal[] P002W3_A636HMHIng1 ;
		private decimal[] P002W3_A637HMHSal1 ;
		private short[] P002W4_A385HMId ;
		private decimal[] P002W4_A636HMHIng1 ;
		private decimal[] P002W4_A637HMHSal1 ;
		private GXBaseCollection<SdtSDTHorCrono_SDTHorCronoItem> AV14sdtHorCronogramas ;
		private SdtSDTHorCrono_SDTHorCronoItem AV13sdtHorCronograma ;
		private SdtSDTMensajes AV23SDTMensajes ;
		private SdtSDTMensajes aP1_SDTMensajes ;
		private short aP2_retN ;
	}

	/// <summary>
	/// Defines three read cursors, one per pass, each filtering HorMarca by one HMId. P002W3 and
	/// P002W4 run the same SQL under separate indexes.
	/// </summary>
	public class pctrjmultiples__default : DataStoreHelperBase, IDataStoreHelper
	{
		public ICursor[] getCursors( )
		{
			cursorDefinitions();
			return new Cursor[] {
				 new ForEachCursor(def[0])
				,new ForEachCursor(def[1])
				,new ForEachCursor(def[2])
			};
		}

		private static CursorDef[] def;
		private void cursorDefinitions( )
		{
			// def is static and built only on the first call, then shared by all instances.
			if ( def == null )
			{
			  Object[] prmP002W2;
			   prmP002W2 = new Object[] {
			  new ParDef("@AV11HMId",GXType.Int16,4,0)
			  };
			  Object[] prmP002W3;
			   prmP002W3 = new Object[] {
			  new ParDef("@AV11HMId",GXType.Int16,4,0)
			  };
			  Object[] prmP002W4;
			   prmP002W4 = new Object[] {
			  new ParDef("@AV11HMId",GXType.Int16,4,0)
			  };
			  // The single parameter of each cursor is bound from AV11HMId, which executePrivate
			  // sets just before each call.
			  def= new CursorDef[] {
				  new CursorDef("P002W2", "SELECT [HMId], [HMHIng1], [HMIgMarInt], [HMHRAjuste] FROM [HorMarca] WITH (NOLOCK) WHERE [HMId] = @AV11HMId ORDER BY [HMId] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP002W2,1, GxCacheFrequency.OFF ,false,true )
				 ,new CursorDef("P002W3", "SELECT [HMId], [HMHIng1], [HMHSal1] FROM [HorMarca] WITH (NOLOCK) WHERE [HMId] = @AV11HMId ORDER BY [HMId] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP002W3,1, GxCacheFrequency.OFF ,false,true )
				 ,new CursorDef("P002W4", "SELECT [HMId], [HMHIng1], [HMHSal1] FROM [HorMarca] WITH (NOLOCK) WHERE [HMId] = @AV11HMId ORDER BY [HMId] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP002W4,1, GxCacheFrequency.OFF ,false,true )
			};
			}
		}

		public void getResults( int cursor ,
                                 IFieldGetter rslt ,
                                 Object[] buf )
		{
			// Columns are copied by position into the buffers registered for that cursor in
			// pctrjmultiples.initialize.
			switch ( cursor )
			{
				case 0 :
					((short[]) buf[0])[0] = rslt.getShort(1);
					((decimal[]) buf[1])[0] = rslt.getDecimal(2);
					((decimal[]) buf[2])[0] = rslt.getDecimal(3);
					((decimal[]) buf[3])[0] = rslt.getDecimal(4);
					return;
				case 1 :
					((short[]) buf[0])[0] = rslt.getShort(1);
					((decimal[]) buf[1])[0] = rslt.getDecimal(2);
					((decimal[]) buf[2])[0] = rslt.getDecimal(3);
					return;
				case 2 :
					((short[]) buf[0])[0] = rslt.getShort(1);
					((decimal[]) buf[1])[0] = rslt.getDecimal(2);
					((decimal[]) buf[2])[0] = rslt.getDecimal(3);
					return;
			}
		}

	}

}
