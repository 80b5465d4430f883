// Project procedure isauthorized (absent from every part): whether the signed-in user may run a program, written from its caller (027) and the session global that the sign-in (018 fennovan) fills.
using System;
using GeneXus.Application;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.Utils;
namespace GeneXus.Programs
{
	/// <summary>
	/// IsAuthorized is true when the session's global holds a signed-in user (Logged, which stays
	/// false while a second sign-in step is pending) and, for the leave-plan programs (names
	/// beginning with "PlanLicencia"), the company's licence includes the leave-plan module
	/// (RGPlanLicencia).
	/// </summary>
	public class isauthorized : GXProcedure
	{
		public isauthorized( )
		{
			context = new GxContext( );
			DataStoreUtil.LoadDataStores( context);
			IsMain = true;
			context.SetDefaultTheme("FennovanCarmine");
		}

		public isauthorized( IGxContext context )
		{
			this.context = context;
			IsMain = false;
		}

		public void execute( string aP0_GxObject ,
		                     out bool aP1_IsAuthorized )
		{
			this.AV8GxObject = aP0_GxObject;
			this.AV9IsAuthorized = false ;
			initialize();
			executePrivate();
			aP1_IsAuthorized=this.AV9IsAuthorized;
		}

		public bool executeUdp( string aP0_GxObject )
		{
			execute(aP0_GxObject, out aP1_IsAuthorized);
			return AV9IsAuthorized ;
		}

		void executePrivate( )
		{
			new get_sdtglobal(context ).execute( out  AV10SdtGlobal) ;
			AV9IsAuthorized = AV10SdtGlobal.gxTpr_Logged;
			if ( AV9IsAuthorized && StringUtil.StartsWith( StringUtil.Lower( StringUtil.Trim( AV8GxObject)), "planlicencia") )
			{
				AV9IsAuthorized = AV10SdtGlobal.gxTpr_Rgplanlicencia;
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
			AV10SdtGlobal = new SdtsdtGlobal(context);
			context.Gx_err = 0;
		}

		private string AV8GxObject ;
		private bool AV9IsAuthorized ;
		private bool aP1_IsAuthorized ;
		private SdtsdtGlobal AV10SdtGlobal ;
	}

}
