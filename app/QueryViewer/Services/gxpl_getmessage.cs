/*
 * Returns message text for a message id in the language of the current context. executePrivate
 * upper-cases the context language and calls one routine per supported language (S111 to S181).
 * Each routine maps six fixed ids to a text that may hold %1 and %2 placeholders, and returns an
 * empty string for any other id. An unrecognised language uses the English routine. The text stays
 * in AV9MessageDsc, and execute returns it through its out parameter.
 */
using System;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.Resources;
using GeneXus.Utils;

namespace QueryViewer.Services
{
	public class gxpl_getmessage : GXProcedure
	{
		public gxpl_getmessage()
		{
			context = new GxContext( );
			DataStoreUtil.LoadDataStores( context);
			IsMain = true;
			context.SetDefaultTheme("GeneXusX");
		}

		public gxpl_getmessage( IGxContext context )
		{
			this.context = context;
			IsMain = false;
		}

		public void execute( string aP0_MessageId ,
                           out string aP1_MessageDsc )
		{
			this.AV8MessageId = aP0_MessageId;
			this.AV9MessageDsc = "" ;
			initialize();
			executePrivate();
			aP1_MessageDsc=this.AV9MessageDsc;
		}

		/// <summary>
		/// Function-style wrapper: it runs execute, sending the out value to a field, and returns
		/// the same text.
		/// </summary>
		public string executeUdp( string aP0_MessageId )
		{
			execute(aP0_MessageId, out aP1_MessageDsc);
			return AV9MessageDsc ;
		}

		/// <summary>
		/// The queued copy computes its text on a worker thread, but aP1_MessageDsc is taken from
		/// this instance, whose AV9MessageDsc holds only the value it already had.
		/// </summary>
		public void executeSubmit( string aP0_MessageId ,
                                 out string aP1_MessageDsc )
		{
			gxpl_getmessage objgxpl_getmessage;
			objgxpl_getmessage = new gxpl_getmessage();
			objgxpl_getmessage.AV8MessageId = aP0_MessageId;
			objgxpl_getmessage.AV9MessageDsc = "" ;
			objgxpl_getmessage.context.SetSubmitInitialConfig(context);
			objgxpl_getmessage.initialize();
			System.Threading.ThreadPool.QueueUserWorkItem( PropagateCulture(new System.Threading.WaitCallback(executePrivateCatch)),(Object)(objgxpl_getmessage));
			aP1_MessageDsc=this.AV9MessageDsc;
		}

		private void executePrivateCatch(Object stateInfo)
		{
			try
			{
				((gxpl_getmessage)stateInfo).executePrivate();
			}
			catch (Exception e)
			{
				GXUtil.SaveToEventLog("GeneXus 17 U9 - Trunk", e);
				throw;
			}
		}

		void executePrivate()
		{
			// The language is read from the context on every run, so changing the context language
			// changes the result for the same id.
			AV11Language = context.GetLanguage( );
			// Languages are matched after upper-casing, so "English" and "english" both select
			// S111; any value outside the eight listed, including empty, ends in the final else
			// and also uses S111.
			if ( StringUtil.StrCmp(StringUtil.Upper( AV11Language), "ENGLISH") == 0 )
			{
				/* Execute user subroutine: 'EN.' */
				S111 ();
				// Each routine sets returnInSub to false at its start, and this check follows
				// every routine call.
				if ( returnInSub )
				{
					cleanup();
					if (true) return;
				}
			}
			else if ( StringUtil.StrCmp(StringUtil.Upper( AV11Language), "SPANISH") == 0 )
			{
				/* Execute user subroutine: 'ES.' */
				S121 ();
				if ( returnInSub )
				{
					cleanup();
					if (true) return;
				}
			}
			else if ( StringUtil.StrCmp(StringUtil.Upper( AV11Language), "ITALIAN") == 0 )
			{
				/* Execute user subroutine: 'IT.' */
				S131 ();
				if ( returnInSub )
				{
					cleanup();
					if (true) return;
				}
			}
			else if ( StringUtil.StrCmp(StringUtil.Upper( AV11Language), "GERMAN") == 0 )
			{
				/* Execute user subroutine: 'DE.' */
				S151 ();
				if ( returnInSub )
				{
					cleanup();
					if (true) return;
				}
			}
			else if ( StringUtil.StrCmp(StringUtil.Upper( AV11Language), "JAPANESE") == 0 )
			{
				/* Execute user subroutine: 'JA.' */
				S161 ();
				if ( returnInSub )
				{
					cleanup();
					if (true) return;
				}
			}
			else if ( StringUtil.StrCmp(StringUtil.Upper( AV11Language), "PORTUGUESE") == 0 )
			{
				/* Execute user subroutine: 'PTB.' */
				S141 ();
				if ( returnInSub )
				{
					cleanup();
					if (true) return;
				}
			}
			else if ( StringUtil.StrCmp(StringUtil.Upper( AV11Language), "SIMPLIFIEDCHINESE") == 0 )
			{
				/* Execute user subroutine: 'ZHS.' */
				S171 ();
				if ( returnInSub )
				{
					cleanup();
					if (true) return;
				}
			}
			else if ( StringUtil.StrCmp(StringUtil.Upper( AV11Language), "TRADITIONALCHINESE") == 0 )
			{
				/* Execute user subroutine: 'ZHT.' */
				S181 ();
				if ( returnInSub )
				{
					cleanup();
					if (true) return;
				}
			}
			else
			{
				/* Execute user subroutine: 'EN.' */
				S111 ();
				if ( returnInSub )
				{
					cleanup();
					if (true) return;
				}
			}
			// Every path ends here or in the cleanup before an early return, so cleanup runs once
			// per execution.
			cleanup();
		}

		/// <summary>
		/// English table for the six known ids; the other language routines use the same ids in the
		/// same order.
		/// </summary>
		protected void S111( )
		{
			/* 'EN.' Routine */
			returnInSub = false;
			// Message ids are compared as passed, without upper-casing, unlike the language.
			if ( StringUtil.StrCmp(AV8MessageId, "NotAssigned") == 0 )
			{
				AV9MessageDsc = "The query or dataprovider has not been assigned.";
			}
			else if ( StringUtil.StrCmp(AV8MessageId, "NotFound") == 0 )
			{
				// %1 and %2 are left in the text for the caller to fill, for example with a query
				// name or a parameter name and value.
				AV9MessageDsc = "The query or dataprovider %1 does not exist.";
			}
			else if ( StringUtil.StrCmp(AV8MessageId, "SDTTooComplex") == 0 )
			{
				AV9MessageDsc = "Output SDT too complex.";
			}
			else if ( StringUtil.StrCmp(AV8MessageId, "JSONCollectionNotValid") == 0 )
			{
				AV9MessageDsc = "\"%1\" is not a valid value for collection type parameter %2.";
			}
			else if ( StringUtil.StrCmp(AV8MessageId, "ValueNotValid") == 0 )
			{
				AV9MessageDsc = "\"%1\" is not a valid value for parameter %2.";
			}
			else if ( StringUtil.StrCmp(AV8MessageId, "CollectionValueNotValid") == 0 )
			{
				AV9MessageDsc = "\"%1\" is not a valid item for collection type parameter %2.";
			}
			else
			{
				// An unknown id gives an empty string rather than an error, so callers can test
				// for empty.
				AV9MessageDsc = "";
			}
		}

		/// <summary>
		/// Spanish: only NotAssigned and NotFound have Spanish text; the other four ids return the
		/// English sentences.
		/// </summary>
		protected void S121( )
		{
			/* 'ES.' Routine */
			returnInSub = false;
			if ( StringUtil.StrCmp(AV8MessageId, "NotAssigned") == 0 )
			{
				AV9MessageDsc = "No se asignó la consulta o el dataprovider.";
			}
			else if ( StringUtil.StrCmp(AV8MessageId, "NotFound") == 0 )
			{
				AV9MessageDsc = "La consulta o el dataprovider %1 no existe.";
			}
			else if ( StringUtil.StrCmp(AV8MessageId, "SDTTooComplex") == 0 )
			{
				AV9MessageDsc = "Output SDT too complex.";
			}
			else if ( StringUtil.StrCmp(AV8MessageId, "JSONCollectionNotValid") == 0 )
			{
				AV9MessageDsc = "\"%1\" is not a valid value for collection type parameter %2.";
			}
			else if ( StringUtil.StrCmp(AV8MessageId, "ValueNotValid") == 0 )
			{
				AV9MessageDsc = "\"%1\" is not a valid value for parameter %2.";
			}
			else if ( StringUtil.StrCmp(AV8MessageId, "CollectionValueNotValid") == 0 )
			{
				AV9MessageDsc = "\"%1\" is not a valid item for collection type parameter %2.";
			}
			else
			{
				AV9MessageDsc = "";
			}
		}

		/// <summary>
		/// Italian: only NotAssigned and NotFound have Italian text; the other ids return English.
		/// </summary>
		protected void S131( )
		{
			/* 'IT.' Routine */
			returnInSub = false;
			if ( StringUtil.StrCmp(AV8MessageId, "NotAssigned") == 0 )
			{
				AV9MessageDsc = "Interrogazione o dataprovider non assegnato.";
			}
			else if ( StringUtil.StrCmp(AV8MessageId, "NotFound") == 0 )
			{
				AV9MessageDsc = "L'interrogazione o il dataprovider %1 non esiste.";
			}
			else if ( StringUtil.StrCmp(AV8MessageId, "SDTTooComplex") == 0 )
			{
				AV9MessageDsc = "Output SDT too complex.";
			}
			else if ( StringUtil.StrCmp(AV8MessageId, "JSONCollectionNotValid") == 0 )
			{
				AV9MessageDsc = "\"%1\" is not a valid value for collection type parameter %2.";
			}
			else if ( StringUtil.StrCmp(AV8MessageId, "ValueNotValid") == 0 )
			{
				AV9MessageDsc = "\"%1\" is not a valid value for parameter %2.";
			}
			else if ( StringUtil.StrCmp(AV8MessageId, "CollectionValueNotValid") == 0 )
			{
				AV9MessageDsc = "\"%1\" is not a valid item for collection type parameter %2.";
			}
			else
			{
				AV9MessageDsc = "";
			}
		}

		/// <summary>
		/// Portuguese, chosen for the language "PORTUGUESE": only the first two ids have Portuguese
		/// text.
		/// </summary>
		protected void S141( )
		{
			/* 'PTB.' Routine */
			returnInSub = false;
			if ( StringUtil.StrCmp(AV8MessageId, "NotAssigned") == 0 )
			{
				AV9MessageDsc = "Não foi atribuída a consulta ou o dataprovider.";
			}
			else if ( StringUtil.StrCmp(AV8MessageId, "NotFound") == 0 )
			{
				AV9MessageDsc = "A consulta ou o dataprovider %1 não existe.";
			}
			else if ( StringUtil.StrCmp(AV8MessageId, "SDTTooComplex") == 0 )
			{
				AV9MessageDsc = "Output SDT too complex.";
			}
			else if ( StringUtil.StrCmp(AV8MessageId, "JSONCollectionNotValid") == 0 )
			{
				AV9MessageDsc = "\"%1\" is not a valid value for collection type parameter %2.";
			}
			else if ( StringUtil.StrCmp(AV8MessageId, "ValueNotValid") == 0 )
			{
				AV9MessageDsc = "\"%1\" is not a valid value for parameter %2.";
			}
			else if ( StringUtil.StrCmp(AV8MessageId, "CollectionValueNotValid") == 0 )
			{
				AV9MessageDsc = "\"%1\" is not a valid item for collection type parameter %2.";
			}
			else
			{
				AV9MessageDsc = "";
			}
		}

		/// <summary>
		/// German: only NotAssigned and NotFound have German text; the other ids return English.
		/// </summary>
		protected void S151( )
		{
			/* 'DE.' Routine */
			returnInSub = false;
			if ( StringUtil.StrCmp(AV8MessageId, "NotAssigned") == 0 )
			{
				AV9MessageDsc = "Die Abfrage oder der Dataprovider wurden nicht zugewiesen.";
			}
			else if ( StringUtil.StrCmp(AV8MessageId, "NotFound") == 0 )
			{
				AV9MessageDsc = "Die Abfrage oder der Dataprovider %1 existieren nicht.";
			}
			else if ( StringUtil.StrCmp(AV8MessageId, "SDTTooComplex") == 0 )
			{
				AV9MessageDsc = "Output SDT too complex.";
			}
			else if ( StringUtil.StrCmp(AV8MessageId, "JSONCollectionNotValid") == 0 )
			{
				AV9MessageDsc = "\"%1\" is not a valid value for collection type parameter %2.";
			}
			else if ( StringUtil.StrCmp(AV8MessageId, "ValueNotValid") == 0 )
			{
				AV9MessageDsc = "\"%1\" is not a valid value for parameter %2.";
			}
			else if ( StringUtil.StrCmp(AV8MessageId, "CollectionValueNotValid") == 0 )
			{
				AV9MessageDsc = "\"%1\" is not a valid item for collection type parameter %2.";
			}
			else
			{
				AV9MessageDsc = "";
			}
		}

		/// <summary>
		/// Japanese: every id returns the same English text as S111.
		/// </summary>
		protected void S161( )
		{
			/* 'JA.' Routine */
			returnInSub = false;
			if ( StringUtil.StrCmp(AV8MessageId, "NotAssigned") == 0 )
			{
				AV9MessageDsc = "The query or dataprovider has not been assigned.";
			}
			else if ( StringUtil.StrCmp(AV8MessageId, "NotFound") == 0 )
			{
				AV9MessageDsc = "The query or dataprovider %1 does not exist.";
			}
			else if ( StringUtil.StrCmp(AV8MessageId, "SDTTooComplex") == 0 )
			{
				AV9MessageDsc = "Output SDT too complex.";
			}
			else if ( StringUtil.StrCmp(AV8MessageId, "JSONCollectionNotValid") == 0 )
			{
				AV9MessageDsc = "\"%1\" is not a valid value for collection type parameter %2.";
			}
			else if ( StringUtil.StrCmp(AV8MessageId, "ValueNotValid") == 0 )
			{
				AV9MessageDsc = "\"%1\" is not a valid value for parameter %2.";
			}
			else if ( StringUtil.StrCmp(AV8MessageId, "CollectionValueNotValid") == 0 )
			{
				AV9MessageDsc = "\"%1\" is not a valid item for collection type parameter %2.";
			}
			else
			{
				AV9MessageDsc = "";
			}
		}

		/// <summary>
		/// Simplified Chinese: every id returns the same English text as S111.
		/// </summary>
		protected void S171( )
		{
			/* 'ZHS.' Routine */
			returnInSub = false;
			if ( StringUtil.StrCmp(AV8MessageId, "NotAssigned") == 0 )
			{
				AV9MessageDsc = "The query or dataprovider has not been assigned.";
			}
			else if ( StringUtil.StrCmp(AV8MessageId, "NotFound") == 0 )
			{
				AV9MessageDsc = "The query or dataprovider %1 does not exist.";
			}
			else if ( StringUtil.StrCmp(AV8MessageId, "SDTTooComplex") == 0 )
			{
				AV9MessageDsc = "Output SDT too complex.";
			}
			else if ( StringUtil.StrCmp(AV8MessageId, "JSONCollectionNotValid") == 0 )
			{
				AV9MessageDsc = "\"%1\" is not a valid value for collection type parameter %2.";
			}
			else if ( StringUtil.StrCmp(AV8MessageId, "ValueNotValid") == 0 )
			{
				AV9MessageDsc = "\"%1\" is not a valid value for parameter %2.";
			}
			else if ( StringUtil.StrCmp(AV8MessageId, "CollectionValueNotValid") == 0 )
			{
				AV9MessageDsc = "\"%1\" is not a valid item for collection type parameter %2.";
			}
			else
			{
				AV9MessageDsc = "";
			}
		}

		/// <summary>
		/// Traditional Chinese: every id returns the same English text as S111.
		/// </summary>
		protected void S181( )
		{
			/* 'ZHT.' Routine */
			returnInSub = false;
			if ( StringUtil.StrCmp(AV8MessageId, "NotAssigned") == 0 )
			{
				AV9MessageDsc = "The query or dataprovider has not been assigned.";
			}
			else if ( StringUtil.StrCmp(AV8MessageId, "NotFound") == 0 )
			{
				AV9MessageDsc = "The query or dataprovider %1 does not exist.";
			}
			else if ( StringUtil.StrCmp(AV8MessageId, "SDTTooComplex") == 0 )
			{
				AV9MessageDsc = "Output SDT too complex.";
			}
			else if ( StringUtil.StrCmp(AV8MessageId, "JSONCollectionNotValid") == 0 )
			{
				AV9MessageDsc = "\"%1\" is not a valid value for collection type parameter %2.";
			}
			else if ( StringUtil.StrCmp(AV8MessageId, "ValueNotValid") == 0 )
			{
				AV9MessageDsc = "\"%1\" is not a valid value for parameter %2.";
			}
			else if ( StringUtil.StrCmp(AV8MessageId, "CollectionValueNotValid") == 0 )
			{
				AV9MessageDsc = "\"%1\" is not a valid item for collection type parameter %2.";
			}
			else
			{
				AV9MessageDsc = "";
			}
		}

		public override void cleanup( )
		{
			CloseOpenCursors();
			// Connections are closed only when this instance created its own context; with a
			// shared context the caller keeps them.
			if ( IsMain )
			{
				context.CloseConnections();
			}
			ExitApp();
		}

		protected void CloseOpenCursors()
		{
		}

		/// <summary>
		/// The output and language are reset so that a reused instance starts with an empty result;
		/// the id set by execute is kept.
		/// </summary>
		public override void initialize( )
		{
			AV9MessageDsc = "";
			AV11Language = "";
			/* GeneXus formulas. */
			context.Gx_err = 0;
		}

		/// <summary>
		/// Set to false at the start of each language routine and checked after each call in
		/// executePrivate.
		/// </summary>
		private bool returnInSub ;
		private String AV8MessageId ;
		private String AV9MessageDsc ;
		private String AV11Language ;
		private String aP1_MessageDsc ;
	}

}
