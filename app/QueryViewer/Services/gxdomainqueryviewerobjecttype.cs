/*
 * Holds the two object-kind codes DataProvider and Query, each labelled with its own name.
 * getDescription trims, looks up and localizes a label, getValues returns the sorted codes, and
 * getValue returns a code only if it appears in domainMap, which is built on first use.
 */
using System;
using System.Collections;
using System.Runtime.CompilerServices;
using System.Xml.Serialization;
using GeneXus.Utils;
namespace QueryViewer.Services
{
	public class gxdomainqueryviewerobjecttype
	{
		/// <summary>
		/// Code-to-label table filled once in the static constructor.
		/// </summary>
		private static Hashtable domain = new Hashtable();
		private static Hashtable domainMap;

		static gxdomainqueryviewerobjecttype ()
		{
			domain[(object)("DataProvider")] = "DataProvider" ;
			domain[(object)("Query")] = "Query" ;
		}

		public static  string getDescription( GeneXus.Application.IGxContext context ,
													String key )
		{
			// Null or empty input becomes "", which has no entry; " Query " trims to "Query".
			string key1 = (String.IsNullOrEmpty(key)) ? "" : StringUtil.Trim( key);

			string value ;
			// Unknown codes give "", and "query" counts as unknown because the lookup is
			// case-sensitive.
			value = (string)(domain[key1]==null?"":domain[(object)key1]);
			return context.GetMessage( value, "");

		}


		public static GeneXus.Utils.GxSimpleCollection<String>  getValues()
		{
			GeneXus.Utils.GxSimpleCollection<String> value = new GeneXus.Utils.GxSimpleCollection<String> ();

			System.Collections.ArrayList valuesArray = new System.Collections.ArrayList(domain.Keys);
			// Sorting yields DataProvider, then Query.
			valuesArray.Sort();
			foreach (String itemValue in valuesArray)
			{
				value.Add(itemValue);
			}
			return value ;

		}


		/// <summary>
		/// Synchronized lazy build of domainMap; the key is untrimmed, unknown codes give null, and
		/// null throws.
		/// </summary>
		[MethodImpl(MethodImplOptions.Synchronized)]
		public static  string getValue( string key )
		{
			if(domainMap==null)
			{
				domainMap = new Hashtable();
				domainMap[(object)"DataProvider"] = "DataProvider" ;
				domainMap[(object)"Query"] = "Query" ;
			}

			return (string)domainMap[(object)key] ;
		}

	}

}
