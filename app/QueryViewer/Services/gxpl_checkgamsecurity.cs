/*
 * Decides whether the current session may run an object, given that object's security level and
 * permission prefix. Access is granted only when the GAM session is valid and not anonymous. In
 * that case the level must also be "SecurityLow", or the application must grant the permission
 * formed from the lowercased prefix plus "_Execute". Every other path sets the result to false.
 * The entry points are the same as in the other procedures: execute, executeUdp returning the
 * flag, and executeSubmit on a pool thread.
 */
using System;
using System.Threading;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.Data.NTier;
using GeneXus.Programs;

#pragma warning disable 162,219,168,219

namespace QueryViewer.Services
{
	/// <summary>
	/// gxpl_checkgamsecurity
	/// </summary>
	public class gxpl_checkgamsecurity : GXProcedure
	{
		public gxpl_checkgamsecurity( )
		{
			context = new GxContext(  );
			DataStoreUtil.LoadDataStores( context);
			// A main instance owns its context, and cleanup closes that context's connections.
			IsMain = true;
			context.SetDefaultTheme("GeneXusX");
		}

		public gxpl_checkgamsecurity( IGxContext context )
		{
			this.context = context;
			// With a context from the caller, cleanup leaves its connections open.
			IsMain = false;
		}

		public void execute( string aP0_OwnerObjectSecurityLevel ,
                             string aP1_OwnerObjectPermissionPrefix ,
                             out bool aP2_SecurityLevelOK )
		{
			this.AV12OwnerObjectSecurityLevel = aP0_OwnerObjectSecurityLevel;
			this.AV11OwnerObjectPermissionPrefix = aP1_OwnerObjectPermissionPrefix;
			this.AV14SecurityLevelOK = false ;
			initialize();
			executePrivate();
			aP2_SecurityLevelOK=this.AV14SecurityLevelOK;
		}

		public bool executeUdp( string aP0_OwnerObjectSecurityLevel ,
                                string aP1_OwnerObjectPermissionPrefix )
		{
			// The out target is the private field aP2_SecurityLevelOK. The value returned is
			// AV14SecurityLevelOK, which holds the same result.
			execute(aP0_OwnerObjectSecurityLevel, aP1_OwnerObjectPermissionPrefix, out aP2_SecurityLevelOK);
			return AV14SecurityLevelOK ;
		}

		public void executeSubmit( string aP0_OwnerObjectSecurityLevel ,
                                   string aP1_OwnerObjectPermissionPrefix ,
                                   out bool aP2_SecurityLevelOK )
		{
			gxpl_checkgamsecurity objgxpl_checkgamsecurity;
			objgxpl_checkgamsecurity = new gxpl_checkgamsecurity();
			objgxpl_checkgamsecurity.AV12OwnerObjectSecurityLevel = aP0_OwnerObjectSecurityLevel;
			objgxpl_checkgamsecurity.AV11OwnerObjectPermissionPrefix = aP1_OwnerObjectPermissionPrefix;
			objgxpl_checkgamsecurity.AV14SecurityLevelOK = false ;
			objgxpl_checkgamsecurity.context.SetSubmitInitialConfig(context);
			objgxpl_checkgamsecurity.initialize();
			// The out value is read from this instance as soon as the work is queued, not from the
			// worker instance.
			ThreadPool.QueueUserWorkItem(GXProcedure.PropagateCulture(new WaitCallback(executePrivateCatch)),(Object)(objgxpl_checkgamsecurity));
			aP2_SecurityLevelOK=this.AV14SecurityLevelOK;
		}

		private void executePrivateCatch( object stateInfo )
		{
			try
			{
				((gxpl_checkgamsecurity)stateInfo).executePrivate();
			}
			catch ( Exception e )
			{
				// The exception is logged and rethrown, so the failure still propagates on the
				// pool thread.
				GXUtil.SaveToEventLog("GeneXus 17 U9 - Trunk", e);
				throw;
			}
		}

		void executePrivate( )
		{
			// isvalid fills AV10GAMSession and AV9GAMErrors. The errors are not inspected: an
			// invalid session just yields false.
			if ( new SdtGAMSession(context).isvalid(out  AV10GAMSession, out  AV9GAMErrors) )
			{
				if ( ! AV10GAMSession.gxTpr_Isanonymous )
				{
					// Only the exact level "SecurityLow" skips the permission check. Any other
					// value, including an empty one, goes on to checkpermission.
					if ( StringUtil.StrCmp(AV12OwnerObjectSecurityLevel, "SecurityLow") == 0 )
					{
						AV14SecurityLevelOK = true;
					}
					else
					{
						AV8GAMApplication = new SdtGAMApplication(context).get();
						// Only the prefix is lowercased. For example, a prefix of "Sales" gives
						// the permission name "sales_Execute".
						AV13PermissionName = StringUtil.Lower( AV11OwnerObjectPermissionPrefix) + "_Execute";
						// The permission is checked against the application object returned by
						// get().
						if ( AV8GAMApplication.checkpermission(AV13PermissionName) )
						{
							AV14SecurityLevelOK = true;
						}
						else
						{
							AV14SecurityLevelOK = false;
						}
					}
				}
				else
				{
					// Anonymous sessions are refused even when the level is "SecurityLow".
					AV14SecurityLevelOK = false;
				}
			}
			else
			{
				AV14SecurityLevelOK = false;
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

		protected void CloseOpenCursors()
		{
		}

		public override void initialize( )
		{
			// Fresh session, error collection and application objects are created for each call,
			// and the permission name starts empty.
			AV10GAMSession = new SdtGAMSession(context);
			AV9GAMErrors = new GXExternalCollection<SdtGAMError>( context, "SdtGAMError", "QueryViewer.Services");
			AV8GAMApplication = new SdtGAMApplication(context);
			AV13PermissionName = "";
			context.Gx_err = 0;
		}

		private string AV12OwnerObjectSecurityLevel ;
		private string AV11OwnerObjectPermissionPrefix ;
		private string AV13PermissionName ;
		private bool AV14SecurityLevelOK ;
		private bool aP2_SecurityLevelOK ;
		private GXExternalCollection<SdtGAMError> AV9GAMErrors ;
		private SdtGAMApplication AV8GAMApplication ;
		private SdtGAMSession AV10GAMSession ;
	}

}
