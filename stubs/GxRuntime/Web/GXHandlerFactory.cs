// Stand-in for the runtime's handler factory: the URL's file name names the page class of the project.
using System;
using System.IO;
using System.Web;
using GeneXus.Metadata;

namespace GeneXus.Http
{
	public class GXHandlerFactory : IHttpHandlerFactory
	{
		// /fennovan.aspx -> GeneXus.Programs.fennovan, created with its parameterless constructor.
		public IHttpHandler GetHandler(HttpContext context, string requestType, string url, string pathTranslated)
		{
			string name = Path.GetFileNameWithoutExtension(context.Request.Path).ToLowerInvariant();
			Type t = ClassLoader.FindType("GeneXus.Programs", "GeneXus.Programs." + name);
			if (t == null || !typeof(IHttpHandler).IsAssignableFrom(t) || t.GetConstructor(Type.EmptyTypes) == null)
				throw new HttpException(404, "Not found: " + context.Request.Path);
			return (IHttpHandler)Activator.CreateInstance(t);
		}

		public void ReleaseHandler(IHttpHandler handler)
		{
		}
	}
}
