/*
 * Holds three axis codes: Rows, Columns and Pages, each labelled with its own name. getDescription
 * returns the localized label of a trimmed code, getValues returns the codes in sorted order, and
 * getValue returns a code only if domainMap knows it.
 */
using System;
using System.Collections;
using System.Runtime.CompilerServices;
using System.Xml.Serialization;
using GeneXus.Utils;
namespace QueryViewer.Services
{
	public class gxdomainqueryvieweraxistype
	{
		/// <summary>
		/// Filled once by the static constructor and then only read.
		/// </summary>
		private static Hashtable domain = new Hashtable();
		private static Hashtable domainMap;

		static gxdomainqueryvieweraxistype ()
		{
			domain[(object)("Rows")] = "Rows" ;
			domain[(object)("Columns")] = "Columns" ;
			domain[(object)("Pages")] = "Pages" ;
		}

		public static  string getDescription( GeneXus.Application.IGxContext context ,
													String key )
		{
			// Null or empty maps to "", which has no entry; " Rows" trims to "Rows".
			string key1 = (String.IsNullOrEmpty(key)) ? "" : StringUtil.Trim( key);

			string value ;
			// Unknown or wrongly cased codes give "".
			value = (string)(domain[key1]==null?"":domain[(object)key1]);
			return context.GetMessage( value, "");

		}


		public static GeneXus.Utils.GxSimpleCollection<String>  getValues()
		{
			GeneXus.Utils.GxSimpleCollection<String> value = new GeneXus.Utils.GxSimpleCollection<String> ();

			System.Collections.ArrayList valuesArray = new System.Collections.ArrayList(domain.Keys);
			// Sorting yields Columns, Pages, Rows.
			valuesArray.Sort();
			foreach (String itemValue in valuesArray)
			{
				value.Add(itemValue);
			}
			return value ;

		}


		/// <summary>
		/// The type lock covers the lazy build of domainMap. The key is used as given; unknown
		/// codes return null, and null throws.
		/// </summary>
		[MethodImpl(MethodImplOptions.Synchronized)]
		public static  string getValue( string key )
		{
			if(domainMap==null)
			{
				domainMap = new Hashtable();
				domainMap[(object)"Rows"] = "Rows" ;
				domainMap[(object)"Columns"] = "Columns" ;
				domainMap[(object)"Pages"] = "Pages" ;
			}

			return (string)domainMap[(object)key] ;
		}

	}

}
