// Stand-in for the runtime's boolean conversion (GeneXus.Utils.BooleanUtil): "true" (any case) or "1" is true.
namespace GeneXus.Utils
{
	public static class BooleanUtil
	{
		public static bool Val(string s)
		{
			s = StringUtil.Trim(s).ToLowerInvariant();
			return s == "true" || s == "1";
		}
	}
}
