/*
 * Looks up a key in the text file saicoagentraid.ini, whose lines take the form key=value, and
 * returns the trimmed value together with a status code. Keys match without regard to case because
 * both sides are lowercased. The status is whatever closing the file returns when the key is
 * found, 1 when the file does not exist, and 2 when every line was read without a match.
 */
using GeneXus;
using System;
using GeneXus.Application;
using GeneXus.Data.NTier;
using GeneXus.Http;
using GeneXus.Http.Client;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.Programs;
namespace GeneXus.Programs
{
	public class leeconfiguraentraid : GXProcedure
	{
		public leeconfiguraentraid( )
		{
			context = new GxContext( );
			DataStoreUtil.LoadDataStores( context);
			IsMain = true;
			context.SetDefaultTheme("FennovanCarmine") ;
		}

		public leeconfiguraentraid( IGxContext context )
		{
			this.context = context;
			IsMain = false;
		}

		public void execute( string aP0_pclave ,
							 out string aP1_pvalor ,
							 out short aP2_retN )
		{
			this.AV15pclave = aP0_pclave;
			this.AV16pvalor = "" ;
			this.AV8retN = 0 ;
			initialize();
			executePrivate();
			aP1_pvalor=this.AV16pvalor;
			aP2_retN=this.AV8retN;
		}

		/// <summary>
		/// Returns the status code and passes the found value through the out parameter.
		/// </summary>
		public short executeUdp( string aP0_pclave ,
								 out string aP1_pvalor )
		{
			execute(aP0_pclave, out aP1_pvalor, out aP2_retN);
			return AV8retN ;
		}

		public void executeSubmit( string aP0_pclave ,
								   out string aP1_pvalor ,
								   out short aP2_retN )
		{
			leeconfiguraentraid objleeconfiguraentraid;
			objleeconfiguraentraid = new leeconfiguraentraid();
			objleeconfiguraentraid.AV15pclave = aP0_pclave;
			objleeconfiguraentraid.AV16pvalor = "" ;
			objleeconfiguraentraid.AV8retN = 0 ;
			objleeconfiguraentraid.context.SetSubmitInitialConfig(context);
			objleeconfiguraentraid.initialize();
			System.Threading.ThreadPool.QueueUserWorkItem( PropagateCulture(new System.Threading.WaitCallback( executePrivateCatch )), objleeconfiguraentraid);
				aP1_pvalor=this.AV16pvalor;
				aP2_retN=this.AV8retN;
		}

		void executePrivateCatch( object stateInfo )
		{
			try
			{
				((leeconfiguraentraid)stateInfo).executePrivate();
			}
			catch ( Exception e )
			{
				GXUtil.SaveToEventLog( "Design", e);
				throw;
			}
		}

		void executePrivate( )
		{
			AV10ini = "saicoagentraid.ini";
			AV8retN = 0;
			AV17pclaveAux = StringUtil.Lower( AV15pclave);
			AV16pvalor = "";
			if ( context.FileExists( AV10ini) != 0 )
			{
				// The reader is opened with a record width of 1024, a comma field delimiter and a
				// double-quote string delimiter. dfrnext then moves to the first record; the loop
				// runs while it returns 0.
				AV8retN = context.FileIOInstance.dfropen( AV10ini, 1024, ",", "\"", "");
				AV8retN = context.FileIOInstance.dfrnext();
				while ( AV8retN == 0 )
				{
					GXt_int1 = context.FileIOInstance.dfrgtxt( out AV11Linea, 1024);
					AV8retN = GXt_int1;
					// Position of the first '=' counted from 1, or 0 when there is none. Only the
					// first '=' splits the line, so later ones stay in the value.
					AV12primIgual = (short)(StringUtil.StringSearch( AV11Linea, "=", 1));
					if ( AV12primIgual == 0 )
					{
						// A line without '=' counts as a key with an empty value, so it still
						// matches when the whole line equals the key.
						AV9clave = StringUtil.Lower( AV11Linea);
						AV14valor = "";
					}
					else
					{
						// For "Tenant=abc" the '=' is at 7, so the key is the first 6 characters,
						// "tenant", and the value starts at 8. The length Len-1 is never less than
						// what remains after the '=', so the rest of the line is requested. The
						// key is not trimmed, so "Tenant =abc" yields "tenant " and does not
						// match.
						AV9clave = StringUtil.Lower( StringUtil.Substring( AV11Linea, 1, AV12primIgual-1));
						AV14valor = StringUtil.Substring( AV11Linea, AV12primIgual+1, StringUtil.Len( AV11Linea)-1);
					}
					if ( StringUtil.StrCmp(AV9clave, AV17pclaveAux) == 0 )
					{
						AV16pvalor = StringUtil.Trim( AV14valor);
						// On a match the file is closed, and cleanup runs before the early return,
						// so cleanup still happens once on this path.
						AV8retN = context.FileIOInstance.dfrclose();
						cleanup();
						if (true) return;
					}
					AV8retN = context.FileIOInstance.dfrnext();
				}
				AV8retN = context.FileIOInstance.dfrclose();
				AV8retN = 2;
			}
			else
			{
				AV8retN = 1;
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
			AV16pvalor = "";
			AV10ini = "";
			AV17pclaveAux = "";
			AV11Linea = "";
			AV9clave = "";
			AV14valor = "";
			/*GeneXus formulas. */
			context.Gx_err = 0;
		}

		private short AV8retN ;
		private short GXt_int1 ;
		private short AV12primIgual ;
		private string AV15pclave ;
		private string AV16pvalor ;
		private string AV10ini ;
		private string AV17pclaveAux ;
		private string AV11Linea ;
		private string AV9clave ;
		private string AV14valor ;
		private string aP1_pvalor ;
		private short aP2_retN ;
	}

}
