// Stand-in for the runtime's web component base: a component runs standalone at its URL (its
// parameterless constructor, IsMain) like a page, or embedded in a page that creates it with the page's
// context and drives it (prepare, start, the posted event, draw), its HTML written where the page stands.
using System;
using GeneXus.Application;

namespace GeneXus.Http
{
	public class GXWebComponent : GXDataArea
	{
		public string Name = "";
		bool justCreated;

		// Created and set up by the page that embeds it.
		public virtual void ComponentInit()
		{
			createObjects();
			initialize();
		}

		public virtual void SetPrefix(string prefix)
		{
		}

		public void setjustcreated()
		{
			justCreated = true;
		}

		// Whether it was created in this request (then it has no posted values of its own to read).
		protected bool GetJustCreated()
		{
			return justCreated;
		}

		public virtual void componentprepare(object[] parms)
		{
		}

		public virtual void componentbind(object[] values)
		{
		}

		public virtual void componentrestorestate(string prefix, string sfPrefix)
		{
		}

		public virtual void componentstart()
		{
		}

		public virtual void componentprocess(string prefix, string sfPrefix, string evt)
		{
		}

		public virtual void componentdraw()
		{
		}

		public virtual void componentjscripts()
		{
		}

		public virtual void componentthemes()
		{
		}

		public virtual string getstring(string control)
		{
			return "";
		}

		// The component's state and messages travel in the page's form, written with it.
		protected void SendWebComponentState()
		{
		}

		protected void SaveComponentMsgList(string prefix)
		{
		}
	}

	// What a page embeds in place of a component that exists nowhere: it draws nothing.
	public class GXNullWebComponent : GXWebComponent
	{
		public override void ComponentInit()
		{
		}
	}
}
