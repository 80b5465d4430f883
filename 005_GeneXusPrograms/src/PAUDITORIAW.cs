/*
 * Writes an audit trail for a task code. The given text is wrapped into 200-character lines, and
 * each line becomes its own audit row. executePrivate first reads a global structure for the
 * employee id and one existing correlative from cursor 0. It then loops over the wrapped lines,
 * filling the A-prefixed fields as the row buffer for insert cursor 1. Every entry point funnels
 * into initialize followed by executePrivate, and the inserts are committed together in cleanup
 * after the loop.
 */
using GeneXus.Application;
using GeneXus.Cryptography;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Dynamic;
using GeneXus.Mail;
using GeneXus.Messaging;
using GeneXus.Messaging.Common;
using GeneXus.Metadata;
using GeneXus.Printer;
using GeneXus.Procedure;
using GeneXus.Resources;
using GeneXus.Security;
using GeneXus.Services;
using GeneXus.Storage;
using GeneXus.Utils;
using GeneXus.WebControls;
using GeneXus.Web.Security;
using System;
using System.Threading;

namespace GeneXus.Programs
{
	public class pauditoriaw : GXProcedure
	{

		/// <summary>
		/// The standalone constructor builds its own context and loads the data stores. IsMain
		/// makes cleanup close the connections this instance opened.
		/// </summary>
		public pauditoriaw( )
		{
			context = new GxContext( );
			DataStoreUtil.LoadDataStores( context);
			dsTELLAVIO_MASTER = context.GetDataStore("TELLAVIO_MASTER");
			dsMaster = context.GetDataStore("Master");
			dsDefault = context.GetDataStore("Default");
			IsMain = true;
			context.SetDefaultTheme("FennovanCarmine");
		}

		/// <summary>
		/// Used when called from another program: it shares the caller's context, so cleanup leaves
		/// the caller's connections open.
		/// </summary>
		public pauditoriaw( IGxContext context )
		{
			this.context = context;
			IsMain = false;
			dsTELLAVIO_MASTER = context.GetDataStore("TELLAVIO_MASTER");
			dsMaster = context.GetDataStore("Master");
			dsDefault = context.GetDataStore("Default");
		}

		/// <summary>
		/// Both arguments are ref and are copied back after the run. executePrivate assigns neither
		/// of them, so callers get back what they passed.
		/// </summary>
		public void execute( ref short aP0_TarCodigo ,
							 ref string aP1_Linea )
		{
			this.AV13TarCodigo = aP0_TarCodigo;
			this.AV11Linea = aP1_Linea;
			initialize();
			executePrivate();
			aP0_TarCodigo=this.AV13TarCodigo;
			aP1_Linea=this.AV11Linea;
		}

		/// <summary>
		/// The function-style entry returns AV11Linea, which execute sets from the aP1_Linea field
		/// passed as its second argument.
		/// </summary>
		public string executeUdp( ref short aP0_TarCodigo )
		{
			execute(ref aP0_TarCodigo, ref aP1_Linea);
			return AV11Linea ;
		}

		/// <summary>
		/// Runs the inserts on a thread-pool thread using a fresh instance that takes the
		/// submitting context's configuration. The ref arguments are copied back from this
		/// instance, not from the background run.
		/// </summary>
		public void executeSubmit( ref short aP0_TarCodigo ,
								   ref string aP1_Linea )
		{
			pauditoriaw objpauditoriaw;
			objpauditoriaw = new pauditoriaw();
			objpauditoriaw.AV13TarCodigo = aP0_TarCodigo;
			objpauditoriaw.AV11Linea = aP1_Linea;
			objpauditoriaw.context.SetSubmitInitialConfig(context);
			objpauditoriaw.initialize();
			ThreadPool.QueueUserWorkItem( PropagateCulture(new WaitCallback( executePrivateCatch )),objpauditoriaw);
			aP0_TarCodigo=this.AV13TarCodigo;
			aP1_Linea=this.AV11Linea;
		}

		private void executePrivateCatch( object stateInfo )
		{
			try
			{
				((pauditoriaw)stateInfo).executePrivate();
			}
			catch ( Exception e )
			{
				// A failure in the background run is logged to the event log under "Design" and
				// rethrown on the worker thread.
				GXUtil.SaveToEventLog("Design", e);
				throw;
			}
		}

		void executePrivate( )
		{
			// The global structure supplies Funid, which is stored as AudFunId on every inserted
			// row.
			new get_sdtglobal(context ).execute( out  AV15SdtGlobal) ;
			/* Using cursor P002O2 */
			pr_default.execute(0);
			// The loop stops at status 101, which it treats as end of data, and the break keeps
			// only the first row returned. When no row comes back, AV12AudCorrelativo keeps its
			// earlier value, which is 0 on a fresh instance, so the new rows get correlative 1.
			while ( (pr_default.getStatus(0) != 101) )
			{
				A75AudCorrela = P002O2_A75AudCorrela[0];
				A76AudLinea = P002O2_A76AudLinea[0];
				AV12AudCorrelativo = A75AudCorrela;
				if (true) break;
			}
			pr_default.close(0);
			// Counts the wrapped lines. A text that wraps into 3 pieces yields 3 rows that share
			// correlative AV12AudCorrelativo+1, with AudLinea 1, 2 and 3.
			AV9nLin = (short)(LVCharUtil.LinesWrap(AV11Linea,200));
			AV10i = 1;
			while ( AV10i <= AV9nLin )
			{
				AV8AudDescripcion = LVCharUtil.GetLineWrap( AV11Linea, AV10i, 200);
				A75AudCorrela = (long)(AV12AudCorrelativo+1);
				A76AudLinea = AV10i;
				A77AudFecha = DateTimeUtil.Today( context);
				n77AudFecha = false;
				A78AudHora = context.localUtil.Time( );
				n78AudHora = false;
				// The user name is the same fixed value on every row this procedure writes.
				A79UsuNombre = "Autogestion";
				n79UsuNombre = false;
				A1228AudFunId = AV15SdtGlobal.gxTpr_Funid;
				n1228AudFunId = false;
				A80TarCodigo = AV13TarCodigo;
				n80TarCodigo = false;
				A16AudDescrip = AV8AudDescripcion;
				n16AudDescrip = false;
				/* Using cursor P002O3 */
				pr_default.execute(1, new Object[] {A75AudCorrela, A76AudLinea, n77AudFecha, A77AudFecha, n78AudHora, A78AudHora, n79UsuNombre, A79UsuNombre, n80TarCodigo, A80TarCodigo, n16AudDescrip, A16AudDescrip, n1228AudFunId, A1228AudFunId});
				pr_default.close(1);
				// Marks "Auditori" as updated in the smart cache after each insert.
				dsDefault.SmartCacheProvider.SetUpdated("Auditori");
				// Status 1 from the insert sets Gx_err to 1 with the GXM_noupdate message. The
				// loop still moves on to the next line, so only the last line's outcome remains in
				// Gx_err.
				if ( (pr_default.getStatus(1) == 1) )
				{
					context.Gx_err = 1;
					Gx_emsg = context.GetMessage( "GXM_noupdate", "");
				}
				else
				{
					context.Gx_err = 0;
					Gx_emsg = "";
				}
				AV10i = (short)(AV10i+1);
			}
			cleanup();
		}

		public override void cleanup( )
		{
			// Commits everything executePrivate inserted in one call, before cursors and
			// connections are closed.
			context.CommitDataStores("pauditoriaw",pr_default);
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
			AV15SdtGlobal = new SdtsdtGlobal(context);
			scmdbuf = "";
			P002O2_A75AudCorrela = new long[1] ;
			P002O2_A76AudLinea = new short[1] ;
			AV8AudDescripcion = "";
			A77AudFecha = DateTime.MinValue;
			A78AudHora = "";
			A79UsuNombre = "";
			A16AudDescrip = "";
			Gx_emsg = "";
			// Cursor 0 fills the two P002O2 arrays one row at a time. Cursor 1 only inserts, so it
			// gets an empty output buffer.
			pr_default = new DataStoreProvider(context, new pauditoriaw__default(),
				new Object[][] {
					new Object[] {
					P002O2_A75AudCorrela, P002O2_A76AudLinea
					}
					, new Object[] {
					}
				}
			);
			this.context.Gx_err = 0;
		}

		private short AV13TarCodigo ;
		private short A76AudLinea ;
		private short AV9nLin ;
		private short AV10i ;
		private short A80TarCodigo ;
		private int GX_INS10 ;
		private int A1228AudFunId ;
		private long A75AudCorrela ;
		private long AV12AudCorrelativo ;
		private string AV11Linea ;
		private string scmdbuf ;
		private string AV8AudDescripcion ;
		private string A78AudHora ;
		private string A79UsuNombre ;
		private string A16AudDescrip ;
		private string Gx_emsg ;
		private DateTime A77AudFecha ;
		private bool n77AudFecha ;
		private bool n78AudHora ;
		private bool n79UsuNombre ;
		private bool n1228AudFunId ;
		private bool n80TarCodigo ;
		private bool n16AudDescrip ;
		private IGxDataStore dsTELLAVIO_MASTER ;
		private IGxDataStore dsMaster ;
		private IGxDataStore dsDefault ;
		private short aP0_TarCodigo ;
		private string aP1_Linea ;
		private IDataStoreProvider pr_default ;
		/// <summary>
		/// One-element buffers that the data store overwrites for each row of cursor 0.
		/// </summary>
		private long[] P002O2_A75AudCorrela ;
		private short[] P002O2_A76AudLinea ;
		private SdtsdtGlobal AV15SdtGlobal ;
	}

}
