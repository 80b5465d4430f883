/*
 * Reports which .NET generator is running. It starts from "CSharp" and changes the result to
 * "NETCore" whenever the runtime's major version is not 4. gxpl_processbindparameters uses this
 * string to decide whether bind parameters must be reordered.
 */
using System;
using GeneXus.Application;
using GeneXus.Utils;

namespace QueryViewer.Services {
	public class gxpl_getgenerator : GeneXus.Procedure.GXProcedure {
		string AV8Generator;
		int AV9FrameworkMajor;
		string aP0_Generator;
		public gxpl_getgenerator() {
			context = new GeneXus.Application.GxContext();
			GeneXus.Data.NTier.DataStoreUtil.LoadDataStores(context);
			IsMain = true;
			context.SetDefaultTheme("GeneXusX");
		}
		public gxpl_getgenerator(IGxContext context) {
			this.context = context;
			IsMain = false;
		}
		/// <summary>
		/// No input; the result is always either "CSharp" or "NETCore".
		/// </summary>
		public void execute(out string aP0_Generator) {
			this.AV8Generator = "";
			initialize();
			executePrivate();
			aP0_Generator=this.AV8Generator;
		}
		public string executeUdp() {
			execute(out aP0_Generator);
			return AV8Generator;
		}
		/// <summary>
		/// Queues the work on a thread pool worker using a new instance; the out value is read from
		/// this instance.
		/// </summary>
		public void executeSubmit(out string aP0_Generator) {
			gxpl_getgenerator objgxpl_getgenerator;
			objgxpl_getgenerator = new gxpl_getgenerator();
			objgxpl_getgenerator.AV8Generator = "";
			objgxpl_getgenerator.context.SetSubmitInitialConfig(context);
			objgxpl_getgenerator.initialize();
			System.Threading.ThreadPool.QueueUserWorkItem(GeneXus.Procedure.GXProcedure.PropagateCulture(new System.Threading.WaitCallback(executePrivateCatch)),objgxpl_getgenerator);
			aP0_Generator=this.AV8Generator;
		}
		void executePrivateCatch(object stateInfo) {
			try {
				((gxpl_getgenerator)stateInfo).executePrivate();
			}
			catch(Exception e){
				GeneXus.Utils.GXUtil.SaveToEventLog("GeneXus 17 U9 - Trunk", e);
				throw;
			}
		}

		void executePrivate() {
			AV8Generator = "CSharp";
			if ( StringUtil.StrCmp(AV8Generator, "CSharp") == 0 )
			{
				// System.Environment.Version reports major 4 on .NET Framework 4.x. Any other
				// major version, for example 6 under .NET 6, selects "NETCore".
				AV9FrameworkMajor = System.Environment.Version.Major;
				if ( ! ( AV9FrameworkMajor == 4 ) )
				{
					AV8Generator = "NETCore";
				}
			}
			this.cleanup();
		}

		/// <summary>
		/// Connections are closed only when this instance created its own context.
		/// </summary>
		public override void cleanup() {
			CloseOpenCursors();
			if (IsMain)
			{
				context.CloseConnections();
			}
			ExitApp();
		}

		protected void CloseOpenCursors() {
		}

		public override void initialize() {
			AV8Generator = "";
			context.Gx_err = 0;
		}
	}
}
