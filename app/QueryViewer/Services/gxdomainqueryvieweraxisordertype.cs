/*
 * Holds four codes for axis ordering: None, Ascending, Descending and Custom, with labels equal to
 * the codes. getDescription maps a trimmed code to its label through the context's GetMessage,
 * getValues lists the codes sorted, and getValue confirms a code via domainMap, which is built on
 * first use.
 */
using System;
using System.Collections;
using System.Runtime.CompilerServices;
using System.Xml.Serialization;
using GeneXus.Utils;
namespace QueryViewer.Services
{
	public class gxdomainqueryvieweraxisordertype
	{
		/// <summary>
		/// Code-to-label table written once by the static constructor.
		/// </summary>
		private static Hashtable domain = new Hashtable();
		private static Hashtable domainMap;

		static gxdomainqueryvieweraxisordertype ()
		{
			domain[(object)("None")] = "None" ;
			domain[(object)("Ascending")] = "Ascending" ;
			domain[(object)("Descending")] = "Descending" ;
			domain[(object)("Custom")] = "Custom" ;
		}

		public static  string getDescription( GeneXus.Application.IGxContext context ,
													String key )
		{
			// Null or empty input becomes "", which has no entry; other input is trimmed first.
			string key1 = (String.IsNullOrEmpty(key)) ? "" : StringUtil.Trim( key);

			string value ;
			// A missing code yields "" so GetMessage never gets null; lookup is case-sensitive.
			value = (string)(domain[key1]==null?"":domain[(object)key1]);
			return context.GetMessage( value, "");

		}


		public static GeneXus.Utils.GxSimpleCollection<String>  getValues()
		{
			GeneXus.Utils.GxSimpleCollection<String> value = new GeneXus.Utils.GxSimpleCollection<String> ();

			System.Collections.ArrayList valuesArray = new System.Collections.ArrayList(domain.Keys);
			// Sorting gives Ascending, Custom, Descending, None, not the insertion order.
			valuesArray.Sort();
			foreach (String itemValue in valuesArray)
			{
				value.Add(itemValue);
			}
			return value ;

		}


		/// <summary>
		/// Synchronized, so the first caller builds domainMap alone; "ascending" or any unknown
		/// code returns null, and a null key throws.
		/// </summary>
		[MethodImpl(MethodImplOptions.Synchronized)]
		public static  string getValue( string key )
		{
			if(domainMap==null)
			{
				domainMap = new Hashtable();
				domainMap[(object)"None"] = "None" ;
				domainMap[(object)"Ascending"] = "Ascending" ;
				domainMap[(object)"Descending"] = "Descending" ;
				domainMap[(object)"Custom"] = "Custom" ;
			}

			return (string)domainMap[(object)key] ;
		}

	}

}
