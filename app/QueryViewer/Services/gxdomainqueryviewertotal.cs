/*
 * Holds the Yes and No codes for a totals setting, where each label equals its code.
 * getDescription returns the localized label of a trimmed code, getValues returns the codes
 * sorted, and getValue returns a known code through domainMap, which is built on first use.
 */
using System;
using System.Collections;
using System.Runtime.CompilerServices;
using System.Xml.Serialization;
using GeneXus.Utils;
namespace QueryViewer.Services
{
	public class gxdomainqueryviewertotal
	{
		/// <summary>
		/// Written once by the static constructor.
		/// </summary>
		private static Hashtable domain = new Hashtable();
		private static Hashtable domainMap;

		static gxdomainqueryviewertotal ()
		{
			domain[(object)("Yes")] = "Yes" ;
			domain[(object)("No")] = "No" ;
		}

		public static  string getDescription( GeneXus.Application.IGxContext context ,
													String key )
		{
			// Null or empty becomes "", which has no label; " Yes" trims to "Yes".
			string key1 = (String.IsNullOrEmpty(key)) ? "" : StringUtil.Trim( key);

			string value ;
			// An unknown or wrongly cased code gives "".
			value = (string)(domain[key1]==null?"":domain[(object)key1]);
			return context.GetMessage( value, "");

		}


		public static GeneXus.Utils.GxSimpleCollection<String>  getValues()
		{
			GeneXus.Utils.GxSimpleCollection<String> value = new GeneXus.Utils.GxSimpleCollection<String> ();

			System.Collections.ArrayList valuesArray = new System.Collections.ArrayList(domain.Keys);
			// Sorting returns No before Yes, although Yes is added first.
			valuesArray.Sort();
			foreach (String itemValue in valuesArray)
			{
				value.Add(itemValue);
			}
			return value ;

		}


		/// <summary>
		/// Under the type lock, domainMap is filled once; an untrimmed or unknown key gives null,
		/// and a null key throws.
		/// </summary>
		[MethodImpl(MethodImplOptions.Synchronized)]
		public static  string getValue( string key )
		{
			if(domainMap==null)
			{
				domainMap = new Hashtable();
				domainMap[(object)"Yes"] = "Yes" ;
				domainMap[(object)"No"] = "No" ;
			}

			return (string)domainMap[(object)key] ;
		}

	}

}
