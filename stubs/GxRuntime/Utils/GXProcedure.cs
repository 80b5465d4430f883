// Stand-in for the runtime's procedure base (GeneXus.Procedure.GXProcedure): the context, the
// main/called flag, initialize/cleanup, and running a submitted call with the caller's culture.
using System;
using System.Globalization;
using System.Threading;
using GeneXus.Application;
using GeneXus.Encryption;

namespace GeneXus.Procedure
{
	public abstract class GXProcedure
	{
		protected IGxContext context;
		// True when the procedure made its own context (it owns the connections).
		protected bool IsMain;

		public virtual void initialize() { }
		public virtual void cleanup() { }

		public msglist GX_msglist { get { return context.GX_msglist; } set { context.GX_msglist = value; } }

		// Called at the end of cleanup; a called procedure returns to its caller, nothing to do here.
		protected void ExitApp() { }

		// Runs the callback with the culture of the thread that queued it.
		public static WaitCallback PropagateCulture(WaitCallback callback)
		{
			CultureInfo culture = Thread.CurrentThread.CurrentCulture, uiCulture = Thread.CurrentThread.CurrentUICulture;
			return state =>
			{
				Thread.CurrentThread.CurrentCulture = culture;
				Thread.CurrentThread.CurrentUICulture = uiCulture;
				callback(state);
			};
		}

		// Runs a submitted copy of the procedure on a pool thread.
		protected void Submit(WaitCallback callback, object state)
		{
			ThreadPool.QueueUserWorkItem(PropagateCulture(callback), state);
		}

		protected string Encrypt64(string text, string key) { return Crypto.Encrypt64(text, key); }
		protected string Decrypt64(string text, string key) { return Crypto.Decrypt64(text, key); }
		protected string UriEncrypt64(string text, string key) { return Crypto.UriEncrypt64(text, key); }

		// A procedure run from a page can send the browser on to another URL, as a page does.
		protected string formatLink(string url) { return url ?? ""; }
		protected void CallWebObject(string url) { context.wjLoc = url; }
	}
}
