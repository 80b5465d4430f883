// Stand-in for System.Web.Optimization bundling (BundleTable, BundleCollection, ScriptBundle, StyleBundle) that EntraIDMS (part 010) registers.
using System.Collections.Generic;

namespace System.Web.Optimization
{
	public class Bundle
	{
		public Bundle(string virtualPath)
		{
			Path = virtualPath;
		}

		public string Path { get; private set; }
		public List<string> Files { get; } = new List<string>();

		public Bundle Include(params string[] virtualPaths)
		{
			Files.AddRange(virtualPaths);
			return this;
		}
	}

	public class ScriptBundle : Bundle
	{
		public ScriptBundle(string virtualPath) : base(virtualPath) { }
	}

	public class StyleBundle : Bundle
	{
		public StyleBundle(string virtualPath) : base(virtualPath) { }
	}

	public class BundleCollection : List<Bundle>
	{
	}

	public static class BundleTable
	{
		public static BundleCollection Bundles { get; } = new BundleCollection();
	}
}
