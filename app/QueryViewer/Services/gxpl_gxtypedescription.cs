using System;
using GeneXus.Application;
using GeneXus.Utils;

namespace QueryViewer.Services {
	public class gxpl_gxtypedescription : GeneXus.Procedure.GXProcedure {
		string AV8GXType;
		string AV9GXTypeDsc;
		string aP1_GXTypeDsc;
		public gxpl_gxtypedescription() {
			context = new GeneXus.Application.GxContext();
			GeneXus.Data.NTier.DataStoreUtil.LoadDataStores(context);
			IsMain = true;
			context.SetDefaultTheme("GeneXusX");
		}
		public gxpl_gxtypedescription(IGxContext context) {
			this.context = context;
			IsMain = false;
		}
		/// <summary>
		/// The description is cleared before initialize and executePrivate run, then copied to the
		/// out parameter.
		/// </summary>
		public void execute(string aP0_GXType, out string aP1_GXTypeDsc) {
			this.AV8GXType = aP0_GXType;
			this.AV9GXTypeDsc = "";
			initialize();
			executePrivate();
			aP1_GXTypeDsc=this.AV9GXTypeDsc;
		}
		/// <summary>
		/// Convenience form that returns the description directly instead of through an out
		/// parameter.
		/// </summary>
		public string executeUdp(string aP0_GXType) {
			execute(aP0_GXType, out aP1_GXTypeDsc);
			return AV9GXTypeDsc;
		}
		/// <summary>
		/// Runs the mapping on a thread pool worker using a new instance; the out value is read
		/// from this instance.
		/// </summary>
		public void executeSubmit(string aP0_GXType, out string aP1_GXTypeDsc) {
			gxpl_gxtypedescription objgxpl_gxtypedescription;
			objgxpl_gxtypedescription = new gxpl_gxtypedescription();
			objgxpl_gxtypedescription.AV8GXType = aP0_GXType;
			objgxpl_gxtypedescription.AV9GXTypeDsc = "";
			objgxpl_gxtypedescription.context.SetSubmitInitialConfig(context);
			objgxpl_gxtypedescription.initialize();
			System.Threading.ThreadPool.QueueUserWorkItem(GeneXus.Procedure.GXProcedure.PropagateCulture(new System.Threading.WaitCallback(executePrivateCatch)),objgxpl_gxtypedescription);
			aP1_GXTypeDsc=this.AV9GXTypeDsc;
		}
		void executePrivateCatch(object stateInfo) {
			try {
				((gxpl_gxtypedescription)stateInfo).executePrivate();
			}
			catch(Exception e){
				GeneXus.Utils.GXUtil.SaveToEventLog("GeneXus 17 U9 - Trunk", e);
				throw;
			}
		}

		void executePrivate() {
			// Each branch compares the whole code, so a multi-letter value such as "IR" matches no
			// case and gets the default.
			if ( StringUtil.StrCmp(AV8GXType, "I") == 0 )
			{
				AV9GXTypeDsc = "integer";
			}
			else if ( StringUtil.StrCmp(AV8GXType, "R") == 0 )
			{
				AV9GXTypeDsc = "real";
			}
			else if ( StringUtil.StrCmp(AV8GXType, "C") == 0 )
			{
				AV9GXTypeDsc = "character";
			}
			else if ( StringUtil.StrCmp(AV8GXType, "D") == 0 )
			{
				AV9GXTypeDsc = "date";
			}
			else if ( StringUtil.StrCmp(AV8GXType, "T") == 0 )
			{
				AV9GXTypeDsc = "datetime";
			}
			else if ( StringUtil.StrCmp(AV8GXType, "B") == 0 )
			{
				AV9GXTypeDsc = "boolean";
			}
			else if ( StringUtil.StrCmp(AV8GXType, "G") == 0 )
			{
				AV9GXTypeDsc = "guid";
			}
			else if ( StringUtil.StrCmp(AV8GXType, "P") == 0 )
			{
				AV9GXTypeDsc = "geopoint";
			}
			else
			{
				// The fallback is the same as for "C". Callers cannot distinguish an unknown code
				// from a character type by the result.
				AV9GXTypeDsc = "character";
			}
			this.cleanup();
		}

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

		/// <summary>
		/// Only the description and error code need resetting; the type code is set by execute
		/// before this runs.
		/// </summary>
		public override void initialize() {
			AV9GXTypeDsc = "";
			context.Gx_err = 0;
		}
	}
}
