/*
 * Searches the text file gente.ini for a line key=value whose key equals the requested one,
 * ignoring case, and returns the trimmed value with a status code. A missing file gives status 1.
 * A full pass with no match gives 2. A match gives the result of closing the file. The file is
 * read one record at a time and closed on every path that opened it.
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
	public class leegenteini : GXProcedure
	{
		public leegenteini( )
		{
			context = new GxContext( );
			DataStoreUtil.LoadDataStores( context);
			IsMain = true;
			context.SetDefaultTheme("FennovanCarmine") ;
		}

		public leegenteini( IGxContext context )
		{
			this.context = context;
			IsMain = false;
		}

		public void execute( string aP0_pclave ,
							 out string aP1_pvalor ,
							 out short aP2_retN )
		{
			this.AV16pclave = aP0_pclave;
			this.AV17pvalor = "" ;
			this.AV8retN = 0 ;
			initialize();
			executePrivate();
			aP1_pvalor=this.AV17pvalor;
			aP2_retN=this.AV8retN;
		}

		/// <summary>
		/// Function-style form: the status is the return value and the found value comes back
		/// through the out parameter.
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
			leegenteini objleegenteini;
			objleegenteini = new leegenteini();
			objleegenteini.AV16pclave = aP0_pclave;
			objleegenteini.AV17pvalor = "" ;
			objleegenteini.AV8retN = 0 ;
			objleegenteini.context.SetSubmitInitialConfig(context);
			objleegenteini.initialize();
			System.Threading.ThreadPool.QueueUserWorkItem( PropagateCulture(new System.Threading.WaitCallback( executePrivateCatch )), objleegenteini);
				aP1_pvalor=this.AV17pvalor;
				aP2_retN=this.AV8retN;
		}

		void executePrivateCatch( object stateInfo )
		{
			try
			{
				((leegenteini)stateInfo).executePrivate();
			}
			catch ( Exception e )
			{
				GXUtil.SaveToEventLog( "Design", e);
				throw;
			}
		}

		void executePrivate( )
		{
			AV11ini = "gente.ini";
			AV8retN = 0;
			AV18pclaveAux = StringUtil.Lower( AV16pclave);
			AV17pvalor = "";
			if ( context.FileExists( AV11ini) != 0 )
			{
				// Opening returns a status into retN, but only the dfrnext result that follows
				// decides whether the loop starts.
				AV8retN = context.FileIOInstance.dfropen( AV11ini, 1024, ",", "\"", "");
				AV8retN = context.FileIOInstance.dfrnext();
				while ( AV8retN == 0 )
				{
					GXt_int1 = context.FileIOInstance.dfrgtxt( out AV12Linea, 1024);
					AV8retN = GXt_int1;
					// StringSearch counts from 1, so a line beginning with '=' gives position 1
					// and an empty key.
					AV13primIgual = (short)(StringUtil.StringSearch( AV12Linea, "=", 1));
					if ( AV13primIgual == 0 )
					{
						AV10clave = StringUtil.Lower( AV12Linea);
						AV15valor = "";
					}
					else
					{
						AV10clave = StringUtil.Lower( StringUtil.Substring( AV12Linea, 1, AV13primIgual-1));
						// Everything after the first '=' is kept; for "Nombre=Ana Pérez " the
						// value is "Ana Pérez ", and the trailing space is removed only by the
						// Trim applied on a match.
						AV15valor = StringUtil.Substring( AV12Linea, AV13primIgual+1, StringUtil.Len( AV12Linea)-1);
					}
					// Both sides were lowercased beforehand, so "NOMBRE" and "nombre" compare
					// equal; surrounding spaces in the key are not removed and do make a
					// difference.
					if ( StringUtil.StrCmp(AV10clave, AV18pclaveAux) == 0 )
					{
						AV17pvalor = StringUtil.Trim( AV15valor);
						AV8retN = context.FileIOInstance.dfrclose();
						cleanup();
						if (true) return;
					}
					AV8retN = context.FileIOInstance.dfrnext();
				}
				AV8retN = context.FileIOInstance.dfrclose();
				// Reaching here means every record was read without a match, so 2 overwrites the
				// close result.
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
			AV17pvalor = "";
			AV11ini = "";
			AV18pclaveAux = "";
			AV12Linea = "";
			AV10clave = "";
			AV15valor = "";
			/*GeneXus formulas. */
			context.Gx_err = 0;
		}

		private short AV8retN ;
		private short GXt_int1 ;
		private short AV13primIgual ;
		private string AV16pclave ;
		private string AV17pvalor ;
		private string AV11ini ;
		private string AV18pclaveAux ;
		private string AV12Linea ;
		private string AV10clave ;
		private string AV15valor ;
		private string aP1_pvalor ;
		private short aP2_retN ;
	}

}
