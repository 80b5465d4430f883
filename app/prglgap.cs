/*
 * The entry points copy ref arguments into fields, run executePrivate and copy the fields back, so
 * values changed inside reach the caller. The row key comes from pmanuclave. All packing and
 * unpacking of the stored data text goes to pmanapudata: "D" unpacks into the licence fields, "A"
 * packs them, and "I" runs when no stored row is used. Cursor work goes through
 * pr_tellavio_master, and cleanup commits it on every path.
 */
using GeneXus.Application;
using GeneXus.Cache;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Procedure;
using GeneXus.Utils;
using System;
namespace GeneXus.Programs
{
	/// <summary>
	/// Reads, saves or searches a product licence record in table U of TELLAVIO_MASTER, keyed by a
	/// code built from "AP" and the application id. The action "L" loads, "S" searches, and "G"
	/// saves.
	/// </summary>
	public class prglgap : GXProcedure
	{
		public prglgap( )
		{
			context = new GxContext( );
			DataStoreUtil.LoadDataStores( context);
			dsTELLAVIO_MASTER = context.GetDataStore("TELLAVIO_MASTER");
			dsMaster = context.GetDataStore("Master");
			dsDefault = context.GetDataStore("Default");
			IsMain = true ;
			context.SetDefaultTheme("FennovanCarmine");
		}

		/// <summary>
		/// Nested constructor: shares the caller's context, so cleanup leaves its connections open.
		/// </summary>
		public prglgap( IGxContext context )
		{
			this.context = context;
			IsMain = false;
			dsTELLAVIO_MASTER = context.GetDataStore("TELLAVIO_MASTER");
			dsMaster = context.GetDataStore("Master");
			dsDefault = context.GetDataStore("Default");
		}

		/// <summary>
		/// On return, each ref argument holds what executePrivate left there, including values from
		/// pmanapudata "I" when no row matched.
		/// </summary>
		public void execute( string aP0_accion ,
							ref string aP1_AplId ,
							ref short aP2_CantUsuAct ,
							ref short aP3_CantUsuAdi ,
							ref short aP4_TiempoMinInact ,
							ref DateTime aP5_FechaTope ,
							ref string aP6_Adicionales ,
							ref string aP7_Modulos )
		{
			this.AV8accion = aP0_accion;
			this.AV9AplId = aP1_AplId;
			this.AV10CantUsuAct = aP2_CantUsuAct;
			this.AV11CantUsuAdi = aP3_CantUsuAdi;
			this.AV12TiempoMinInact = aP4_TiempoMinInact;
			this.AV16FechaTope = aP5_FechaTope;
			this.AV19Adicionales = aP6_Adicionales;
			this.AV18Modulos = aP7_Modulos;
			initialize();
			executePrivate();
			aP1_AplId=this.AV9AplId;
			aP2_CantUsuAct=this.AV10CantUsuAct;
			aP3_CantUsuAdi=this.AV11CantUsuAdi;
			aP4_TiempoMinInact=this.AV12TiempoMinInact;
			aP5_FechaTope=this.AV16FechaTope;
			aP6_Adicionales=this.AV19Adicionales;
			aP7_Modulos=this.AV18Modulos;
		}

		/// <summary>
		/// Returns Modulos in place of the last ref argument; aP7_Modulos is a field used as its
		/// ref target.
		/// </summary>
		public string executeUdp( string aP0_accion ,
								 ref string aP1_AplId ,
								 ref short aP2_CantUsuAct ,
								 ref short aP3_CantUsuAdi ,
								 ref short aP4_TiempoMinInact ,
								 ref DateTime aP5_FechaTope ,
								 ref string aP6_Adicionales )
		{
			execute(aP0_accion, ref aP1_AplId, ref aP2_CantUsuAct, ref aP3_CantUsuAdi, ref aP4_TiempoMinInact, ref aP5_FechaTope, ref aP6_Adicionales, ref aP7_Modulos);
			return AV18Modulos ;
		}

		/// <summary>
		/// Queues a fresh instance and returns at once; the ref arguments receive this instance's
		/// fields, not the queued results.
		/// </summary>
		public void executeSubmit( string aP0_accion ,
								  ref string aP1_AplId ,
								  ref short aP2_CantUsuAct ,
								  ref short aP3_CantUsuAdi ,
								  ref short aP4_TiempoMinInact ,
								  ref DateTime aP5_FechaTope ,
								  ref string aP6_Adicionales ,
								  ref string aP7_Modulos )
		{
			prglgap objprglgap;
			objprglgap = new prglgap();
			objprglgap.AV8accion = aP0_accion;
			objprglgap.AV9AplId = aP1_AplId;
			objprglgap.AV10CantUsuAct = aP2_CantUsuAct;
			objprglgap.AV11CantUsuAdi = aP3_CantUsuAdi;
			objprglgap.AV12TiempoMinInact = aP4_TiempoMinInact;
			objprglgap.AV16FechaTope = aP5_FechaTope;
			objprglgap.AV19Adicionales = aP6_Adicionales;
			objprglgap.AV18Modulos = aP7_Modulos;
			objprglgap.context.SetSubmitInitialConfig(context);
			objprglgap.initialize();
			System.Threading.ThreadPool.QueueUserWorkItem(PropagateCulture(new System.Threading.WaitCallback(executePrivateCatch)), objprglgap);
			aP1_AplId=this.AV9AplId;
			aP2_CantUsuAct=this.AV10CantUsuAct;
			aP3_CantUsuAdi=this.AV11CantUsuAdi;
			aP4_TiempoMinInact=this.AV12TiempoMinInact;
			aP5_FechaTope=this.AV16FechaTope;
			aP6_Adicionales=this.AV19Adicionales;
			aP7_Modulos=this.AV18Modulos;
		}

		private void executePrivateCatch( object stateInfo )
		{
			try
			{
				((prglgap)stateInfo).executePrivate();
			}
			catch ( Exception e )
			{
				GXUtil.SaveToEventLog("Design", e);
				throw;
			}
		}

		private void executePrivate( )
		{
			// A blank or whitespace AplId gives an empty key. Otherwise pmanuclave with "A",
			// prefix "AP", the id and number 0 returns the key through GXt_char1.
			if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV9AplId)) )
			{
				GXt_char1 = AV13UClave;
				GXt_char2 = "AP";
				GXt_int3 = 0;
				new pmanuclave(context ).execute(  "A", ref  GXt_char2, ref  AV9AplId, ref  GXt_int3, ref  GXt_char1) ;
				AV13UClave = GXt_char1;
			}
			else
			{
				AV13UClave = "";
			}
			if ( StringUtil.StrCmp(AV8accion, "L") == 0 )
			{
				AV22GXLvl10 = 0 ;
				/* Using cursor P004H2 */
				pr_tellavio_master.execute(0, new Object[] {AV13UClave});
				while ( (pr_tellavio_master.getStatus(0) != 101) )
				{
					A1193UClave = P004H2_A1193UClave[0] ;
					A1194UData = P004H2_A1194UData[0] ;
					AV22GXLvl10 = 1 ;
					AV15UData = A1194UData;
					new pmanapudata(context ).execute(  "D", ref  AV14version, ref  AV10CantUsuAct, ref  AV11CantUsuAdi, ref  AV12TiempoMinInact, ref  AV16FechaTope, ref  AV19Adicionales, ref  AV18Modulos, ref  AV15UData) ;
					/* Exit For each command. Update data (if necessary), close cursors & exit. */
					if (true) break;
				}
				pr_tellavio_master.close(0);
				// With no row found, pmanapudata "I" runs on the incoming values, and the outputs
				// are whatever it leaves.
				if ( AV22GXLvl10 == 0 )
				{
					new pmanapudata(context ).execute(  "I", ref  AV14version, ref  AV10CantUsuAct, ref  AV11CantUsuAdi, ref  AV12TiempoMinInact, ref  AV16FechaTope, ref  AV19Adicionales, ref  AV18Modulos, ref  AV15UData) ;
				}
			}
			else if ( StringUtil.StrCmp(AV8accion, "S") == 0 )
			{
				// "***" stays as the id if no row below qualifies.
				AV9AplId = "***";
				new pmanapudata(context ).execute(  "I", ref  AV14version, ref  AV10CantUsuAct, ref  AV11CantUsuAdi, ref  AV12TiempoMinInact, ref  AV16FechaTope, ref  AV19Adicionales, ref  AV18Modulos, ref  AV15UData) ;
				/* Using cursor P004H3 */
				pr_tellavio_master.execute(1, new Object[] {AV13UClave});
				while ( (pr_tellavio_master.getStatus(1) != 101) )
				{
					A1193UClave = P004H3_A1193UClave[0] ;
					A1194UData = P004H3_A1194UData[0] ;
					GXt_char2 = AV13UClave;
					new pdecryp64(context ).execute(  A1193UClave, out  GXt_char2) ;
					AV13UClave = GXt_char2;
					// Only a decoded key starting with "AP" qualifies, and its characters 3 to 12,
					// trimmed, become the id. Example: "APGente" gives "Gente".
					if ( StringUtil.StrCmp(StringUtil.Substring( AV13UClave, 1, 2), "AP") == 0 )
					{
						AV9AplId = StringUtil.Trim( StringUtil.Substring( AV13UClave, 3, 10));
						AV15UData = A1194UData;
						new pmanapudata(context ).execute(  "D", ref  AV14version, ref  AV10CantUsuAct, ref  AV11CantUsuAdi, ref  AV12TiempoMinInact, ref  AV16FechaTope, ref  AV19Adicionales, ref  AV18Modulos, ref  AV15UData) ;
						/* Exit For each command. Update data (if necessary), close cursors & exit. */
						if (true) break;
					}
					// Rows that do not qualify advance with readNext, and the loop ends at status
					// 101.
					pr_tellavio_master.readNext(1);
				}
				pr_tellavio_master.close(1);
			}
			else if ( StringUtil.StrCmp(AV8accion, "G") == 0 )
			{
				// Version 1 is packed together with the licence fields into AV15UData by
				// pmanapudata "A".
				AV14version = 1;
				new pmanapudata(context ).execute(  "A", ref  AV14version, ref  AV10CantUsuAct, ref  AV11CantUsuAdi, ref  AV12TiempoMinInact, ref  AV16FechaTope, ref  AV19Adicionales, ref  AV18Modulos, ref  AV15UData) ;
				AV24GXLvl50 = 0 ;
				/* Using cursor P004H4 */
				pr_tellavio_master.execute(2, new Object[] {AV15UData, AV13UClave});
				if ( (pr_tellavio_master.getStatus(2) != 101) )
				{
					AV24GXLvl50 = 1 ;
				}
				pr_tellavio_master.close(2);
				dsTELLAVIO_MASTER.SmartCacheProvider.SetUpdated("U") ;
				// When cursor 2 finds nothing, cursor 3 inserts the same key and data, so a row is
				// written either way.
				if ( AV24GXLvl50 == 0 )
				{
					A1193UClave = AV13UClave;
					A1194UData = AV15UData;
					/* Using cursor P004H5 */
					pr_tellavio_master.execute(3, new Object[] {A1193UClave, A1194UData});
					pr_tellavio_master.close(3);
					dsTELLAVIO_MASTER.SmartCacheProvider.SetUpdated("U") ;
					// Status 1 on the insert sets Gx_err and the no-update message; the ref
					// outputs are unaffected.
					if ( (pr_tellavio_master.getStatus(3) == 1) )
					{
						context.Gx_err = 1 ;
						Gx_emsg = context.GetMessage( "GXM_noupdate", "");
					}
					else
					{
						context.Gx_err = 0 ;
						Gx_emsg = "" ;
					}
				}
			}
			// An action other than L, S or G reaches here with only the key built, and nothing is
			// read or written.
			cleanup();
		}

		public override void cleanup( )
		{
			context.CommitDataStores( "prglgap",pr_default);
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

		/// <summary>
		/// Creates one-element result buffers for cursors 0 and 1; cursors 2 and 3 return nothing
		/// and get empty groups.
		/// </summary>
		public override void initialize( )
		{
			AV13UClave = "";
			GXt_char1 = "";
			scmdbuf = "";
			P004H2_A1193UClave = new string[] {""} ;
			P004H2_A1194UData = new string[] {""} ;
			A1193UClave = "";
			A1194UData = "";
			AV15UData = "";
			P004H3_A1193UClave = new string[] {""} ;
			P004H3_A1194UData = new string[] {""} ;
			GXt_char2 = "";
			Gx_emsg = "";
			pr_tellavio_master = new DataStoreProvider(context, new prglgap__tellavio_master(),
				new Object[][] {
				new Object[] {
				P004H2_A1193UClave, P004H2_A1194UData
				}
				, new Object[] {
				P004H3_A1193UClave, P004H3_A1194UData
				}
				, new Object[] {
				}
				, new Object[] {
				}
				}
			);
			/* GeneXus formulas. */
			context.Gx_err = 0;
		}

		private short AV10CantUsuAct ;
		private short AV11CantUsuAdi ;
		private short AV12TiempoMinInact ;
		private short GXt_int3 ;
		private short AV22GXLvl10 ;
		private short AV14version ;
		private short AV24GXLvl50 ;
		private int GX_INS111 ;
		private string AV8accion ;
		private string AV9AplId ;
		private string AV19Adicionales ;
		private string AV18Modulos ;
		private string AV13UClave ;
		private string GXt_char1 ;
		private string scmdbuf ;
		private string A1193UClave ;
		private string A1194UData ;
		private string AV15UData ;
		private string GXt_char2 ;
		private string Gx_emsg ;
		private DateTime AV16FechaTope ;
		private IGxDataStore dsTELLAVIO_MASTER ;
		private IGxDataStore dsMaster ;
		private IGxDataStore dsDefault ;
		private string aP1_AplId ;
		private short aP2_CantUsuAct ;
		private short aP3_CantUsuAdi ;
		private short aP4_TiempoMinInact ;
		private DateTime aP5_FechaTope ;
		private string aP6_Adicionales ;
		private string aP7_Modulos ;
		private IDataStoreProvider pr_tellavio_master ;
		private string[] P004H2_A1193UClave ;
		private string[] P004H2_A1194UData ;
		private string[] P004H3_A1193UClave ;
		private string[] P004H3_A1194UData ;
		private IDataStoreProvider pr_default ;
	}

}
