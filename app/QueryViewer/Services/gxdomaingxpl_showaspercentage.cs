/*
 * Holds the Yes and No codes for a percentage setting. Each code's label equals the code, so
 * getDescription only trims, checks and localizes. getValues returns the codes sorted, and
 * getValue returns a known code as itself.
 */
using System;
using System.Collections;
using System.Runtime.CompilerServices;
using System.Xml.Serialization;
using GeneXus.Utils;
namespace QueryViewer.Services
{
	public class gxdomaingxpl_showaspercentage
	{
		/// <summary>
		/// Code-to-label table filled by the static constructor; it is not changed after that.
		/// </summary>
		private static Hashtable domain = new Hashtable();
		private static Hashtable domainMap;

		static gxdomaingxpl_showaspercentage ()
		{
			domain[(object)("No")] = "No" ;
			domain[(object)("Yes")] = "Yes" ;
		}

		public static  string getDescription( GeneXus.Application.IGxContext context ,
													String key )
		{
			// Null or empty input becomes "" and yields an empty label; " Yes " trims to "Yes".
			string key1 = (String.IsNullOrEmpty(key)) ? "" : StringUtil.Trim( key);

			string value ;
			// Exact-case lookup, so "yes" gives "".
			value = (string)(domain[key1]==null?"":domain[(object)key1]);
			return context.GetMessage( value, "");

		}


		public static GeneXus.Utils.GxSimpleCollection<String>  getValues()
		{
			GeneXus.Utils.GxSimpleCollection<String> value = new GeneXus.Utils.GxSimpleCollection<String> ();

			System.Collections.ArrayList valuesArray = new System.Collections.ArrayList(domain.Keys);
			// Sorting yields "No" then "Yes".
			valuesArray.Sort();
			foreach (String itemValue in valuesArray)
			{
				value.Add(itemValue);
			}
			return value ;

		}


		/// <summary>
		/// Lazily builds domainMap under the type lock. The key is used untrimmed, so " Yes"
		/// returns null, and a null key throws.
		/// </summary>
		[MethodImpl(MethodImplOptions.Synchronized)]
		public static  string getValue( string key )
		{
			if(domainMap==null)
			{
				domainMap = new Hashtable();
				domainMap[(object)"No"] = "No" ;
				domainMap[(object)"Yes"] = "Yes" ;
			}

			return (string)domainMap[(object)key] ;
		}

	}

}
