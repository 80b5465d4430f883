/*
 * Looks up a key in the delimited text file gente.ini and returns the value stored for it. execute
 * copies the key into fields and initialize resets the work strings. executePrivate then opens the
 * file, walks its records one by one and splits each record at its first '='. It compares the
 * lowercased left side with the lowercased key, so matching ignores case, and the first match wins
 * with its trimmed right side as pvalor. retN ends as 1 when the file is absent, 2 when no record
 * matches, and otherwise holds the result of closing the file.
 */
using System;
using GeneXus.Application;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.Data.NTier;

namespace GeneXus.Programs {
	public class leegenteini : GXProcedure {
		public leegenteini( )
		{
			context = new GxContext( );
			DataStoreUtil.LoadDataStores( context);
			IsMain = true;
			context.SetDefaultTheme("FennovanCarmine");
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
		/// Gives back retN as the return value and the found value through the out parameter; the
		/// field aP2_retN only serves as the target of execute's third argument.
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
			System.Threading.ThreadPool.QueueUserWorkItem(GXProcedure.PropagateCulture(new System.Threading.WaitCallback(executePrivateCatch)), objleegenteini);
			aP1_pvalor=this.AV17pvalor;
			aP2_retN=this.AV8retN;
		}

		private void executePrivateCatch( object stateInfo )
		{
			try
			{
				((leegenteini)stateInfo).executePrivate();
			}
			catch ( Exception e )
			{
				GXUtil.SaveToEventLog("Design", e);
				throw ;
			}
		}

		void executePrivate( )
		{
			AV11ini = "gente.ini";
			AV8retN = 0;
			// The key is lowercased once here so that each record's key is compared without regard
			// to case; for example, a key of "Ruta" matches a record starting "RUTA=".
			AV18pclaveAux = StringUtil.Lower( AV16pclave);
			AV17pvalor = "";
			if ( context.FileExists( AV11ini) != 0 )
			{
				AV8retN = (short)(context.FileIOInstance.dfropen(AV11ini, 1024, ",", "\"", ""));
				AV8retN = (short)(context.FileIOInstance.dfrnext( ));
				// dfrnext returns 0 while a record was read, and any other code ends the loop.
				while ( AV8retN == 0 )
				{
					GXt_int1 = context.FileIOInstance.dfrgtxt( out AV12Linea, 1024);
					AV8retN = (short)(GXt_int1);
					AV13primIgual = (short)(StringUtil.StringSearch( AV12Linea, "=", 1));
					// A record with no '=' is taken whole as the key with an empty value; for
					// example, "debug" gives key "debug" and value "".
					if ( AV13primIgual == 0 )
					{
						AV10clave = StringUtil.Lower( AV12Linea);
						AV15valor = "";
					}
					else
					{
						// For "Ruta=x" the '=' is at position 5, so the key is characters 1 to 4
						// ("ruta" after lowercasing) and the value starts at position 6.
						AV10clave = StringUtil.Lower( StringUtil.Substring( AV12Linea, 1, AV13primIgual-1));
						AV15valor = StringUtil.Substring( AV12Linea, AV13primIgual+1, StringUtil.Len( AV12Linea)-1);
					}
					if ( StringUtil.StrCmp(AV10clave, AV18pclaveAux) == 0 )
					{
						AV17pvalor = StringUtil.Trim( AV15valor);
						// On a match the file is closed and cleanup runs before the early return,
						// because the cleanup call at the end of the method is skipped on this
						// path.
						AV8retN = (short)(context.FileIOInstance.dfrclose( ));
						cleanup();
						if (true) return;
					}
					AV8retN = (short)(context.FileIOInstance.dfrnext( ));
				}
				AV8retN = (short)(context.FileIOInstance.dfrclose( ));
				// This overrides the close result, so 2 tells the caller that the file was read
				// but held no matching key.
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
				context.CloseConnections() ;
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
