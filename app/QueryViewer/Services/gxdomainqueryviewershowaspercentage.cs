/*
 * Holds the Yes and No codes for a percentage setting, with labels equal to the codes.
 * getDescription trims and localizes a code, getValues returns both codes sorted, and getValue
 * returns a known code unchanged from domainMap, which is built on first use.
 */
using System;
using System.Collections;
using System.Runtime.CompilerServices;
using System.Xml.Serialization;
using GeneXus.Utils;
namespace QueryViewer.Services
{
	public class gxdomainqueryviewershowaspercentage
	{
		/// <summary>
		/// Filled in the static constructor and only read afterwards.
		/// </summary>
		private static Hashtable domain = new Hashtable();
		private static Hashtable domainMap;

		static gxdomainqueryviewershowaspercentage ()
		{
			domain[(object)("No")] = "No" ;
			domain[(object)("Yes")] = "Yes" ;
		}

		public static  string getDescription( GeneXus.Application.IGxContext context ,
													String key )
		{
			// Null or empty input becomes "", which yields an empty label; other input is trimmed.
			string key1 = (String.IsNullOrEmpty(key)) ? "" : StringUtil.Trim( key);

			string value ;
			// Case-sensitive, so "YES" gives "".
			value = (string)(domain[key1]==null?"":domain[(object)key1]);
			return context.GetMessage( value, "");

		}


		public static GeneXus.Utils.GxSimpleCollection<String>  getValues()
		{
			GeneXus.Utils.GxSimpleCollection<String> value = new GeneXus.Utils.GxSimpleCollection<String> ();

			System.Collections.ArrayList valuesArray = new System.Collections.ArrayList(domain.Keys);
			// The sorted result is No, Yes.
			valuesArray.Sort();
			foreach (String itemValue in valuesArray)
			{
				value.Add(itemValue);
			}
			return value ;

		}


		/// <summary>
		/// Type-level lock guards the one-time build; the key is not trimmed, unknown codes give
		/// null, and null throws.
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
