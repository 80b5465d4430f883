// Stand-in for the runtime's collections of external objects (GXExternalCollection) and the conversion
// of a collection for a native class (CollectionUtils.ConvertToExternal), as 002/033 call them.
using System;
using GeneXus.Application;

namespace GeneXus.Utils
{
	[Serializable]
	public class GXExternalCollection<T> : GXBaseCollection<T> where T : GxUserType
	{
		public GXExternalCollection() { }
		public GXExternalCollection(IGxContext context, string type, string ns) : base(context, type, ns) { }
	}

	public static class CollectionUtils
	{
		// The list as the native class takes it (the collections are lists already).
		public static object ConvertToExternal(Type type, object list)
		{
			return list;
		}
	}
}
