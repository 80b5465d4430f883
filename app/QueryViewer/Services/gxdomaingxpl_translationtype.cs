/*
 * Maps the three translation-type keys to descriptions localized through the context's message
 * lookup, lists the keys in sorted order, and converts external names to keys through a map built
 * on first use.
 */
using System;
using System.Collections;
using System.Runtime.CompilerServices;
using GeneXus.Data;
using GeneXus.Application;
using GeneXus.Data.NTier;
using GeneXus.Utils;
namespace QueryViewer.Services
{
	public class gxdomaingxpl_translationtype
	{
		private static Hashtable domain ;
		private static Hashtable domainMap;
		static gxdomaingxpl_translationtype()
		{
			domain = new Hashtable();
			domain["None"] = "No Translation";
			domain["Static"] = "Static";
			domain["RunTime"] = "Run Time";
		}

		public static string getDescription(IGxContext context, string key)
		{
			String key1;
			// A null key becomes "" and other keys are trimmed, so an unknown key gives an empty
			// description.
			key1 = key == null ? "" : StringUtil.Trim(key);
			String value;
			value = ((String) (domain[key1] == null ? "" : domain[key1]));
			return (context.GetMessage( value, ""));
		}

		public static GxSimpleCollection<string> getValues()
		{
			GxSimpleCollection<string> value = new GxSimpleCollection<string>();
			String key;
			ArrayList keys = new ArrayList(domain.Keys);
			// Default string sorting returns None, RunTime, Static, whatever the hash order.
			keys.Sort();
			foreach (String key1 in keys)
			{
				key = ((String) (key1));
				value.Add(key);
			}
			return value;
		}

		/// <summary>
		/// Locks on the type, so concurrent first calls cannot build domainMap twice.
		/// </summary>
		[MethodImpl(MethodImplOptions.Synchronized)]
		public static string getValue( string key)
		{
			if ( domainMap == null)
			{
				domainMap = new Hashtable();
				domainMap["NoTranslation"] = "None";
				domainMap["Static"] = "Static";
				domainMap["RunTime"] = "RunTime";
			}
			// "NoTranslation" gives "None", but "None" itself gives null, as does any unknown key.
			return ((String) (domainMap[key]));
		}

	}

}
