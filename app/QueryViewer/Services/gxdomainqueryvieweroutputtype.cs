/*
 * Holds six output-kind codes, from Default to Table, each labelled with its own name. The static
 * constructor fills domain. getDescription maps a trimmed code to a localized label, getValues
 * returns the codes sorted, and getValue checks a raw code against domainMap, which the first call
 * builds.
 */
using System;
using System.Collections;
using System.Runtime.CompilerServices;
using System.Xml.Serialization;
using GeneXus.Utils;
namespace QueryViewer.Services
{
	public class gxdomainqueryvieweroutputtype
	{
		/// <summary>
		/// Maps each output code to its label; written only in the static constructor.
		/// </summary>
		private static Hashtable domain = new Hashtable();
		private static Hashtable domainMap;

		static gxdomainqueryvieweroutputtype ()
		{
			domain[(object)("Default")] = "Default" ;
			domain[(object)("Card")] = "Card" ;
			domain[(object)("Chart")] = "Chart" ;
			domain[(object)("Map")] = "Map" ;
			domain[(object)("PivotTable")] = "PivotTable" ;
			domain[(object)("Table")] = "Table" ;
		}

		public static  string getDescription( GeneXus.Application.IGxContext context ,
													String key )
		{
			// Null or empty becomes "", which finds nothing; other keys lose surrounding blanks.
			string key1 = (String.IsNullOrEmpty(key)) ? "" : StringUtil.Trim( key);

			string value ;
			// Exact-case lookup; "chart" or any unlisted code gives "".
			value = (string)(domain[key1]==null?"":domain[(object)key1]);
			return context.GetMessage( value, "");

		}


		public static GeneXus.Utils.GxSimpleCollection<String>  getValues()
		{
			GeneXus.Utils.GxSimpleCollection<String> value = new GeneXus.Utils.GxSimpleCollection<String> ();

			System.Collections.ArrayList valuesArray = new System.Collections.ArrayList(domain.Keys);
			// Sorting gives Card, Chart, Default, Map, PivotTable, Table, not the insertion order.
			valuesArray.Sort();
			foreach (String itemValue in valuesArray)
			{
				value.Add(itemValue);
			}
			return value ;

		}


		/// <summary>
		/// Only one thread at a time can run this, so domainMap is built once. Unknown codes return
		/// null, and a null key throws.
		/// </summary>
		[MethodImpl(MethodImplOptions.Synchronized)]
		public static  string getValue( string key )
		{
			if(domainMap==null)
			{
				domainMap = new Hashtable();
				domainMap[(object)"Default"] = "Default" ;
				domainMap[(object)"Card"] = "Card" ;
				domainMap[(object)"Chart"] = "Chart" ;
				domainMap[(object)"Map"] = "Map" ;
				domainMap[(object)"PivotTable"] = "PivotTable" ;
				domainMap[(object)"Table"] = "Table" ;
			}

			return (string)domainMap[(object)key] ;
		}

	}

}
