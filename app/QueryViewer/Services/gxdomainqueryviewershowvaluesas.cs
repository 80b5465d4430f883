/*
 * Holds four calculation codes such as RunningTotal, each with a spaced label. The static
 * constructor fills domain, which getDescription and getValues read. getValue uses domainMap, a
 * separate identity table that it creates on its first call.
 */
using System;
using System.Collections;
using System.Runtime.CompilerServices;
using System.Xml.Serialization;
using GeneXus.Utils;
namespace QueryViewer.Services
{
	public class gxdomainqueryviewershowvaluesas
	{
		/// <summary>
		/// Maps each code to its label, for example "NoCalculation" to "No calculation".
		/// </summary>
		private static Hashtable domain = new Hashtable();
		private static Hashtable domainMap;

		static gxdomainqueryviewershowvaluesas ()
		{
			domain[(object)("NoCalculation")] = "No calculation" ;
			domain[(object)("RunningTotal")] = "Running total" ;
			domain[(object)("RollingAverage")] = "Rolling average" ;
			domain[(object)("Difference")] = "Difference" ;
		}

		public static  string getDescription( GeneXus.Application.IGxContext context ,
													String key )
		{
			// Null or empty becomes "", which has no entry; other keys are trimmed, so
			// "RunningTotal " matches.
			string key1 = (String.IsNullOrEmpty(key)) ? "" : StringUtil.Trim( key);

			string value ;
			// Unknown codes yield "", so GetMessage always receives a string.
			value = (string)(domain[key1]==null?"":domain[(object)key1]);
			return context.GetMessage( value, "");

		}


		public static GeneXus.Utils.GxSimpleCollection<String>  getValues()
		{
			GeneXus.Utils.GxSimpleCollection<String> value = new GeneXus.Utils.GxSimpleCollection<String> ();

			System.Collections.ArrayList valuesArray = new System.Collections.ArrayList(domain.Keys);
			// Sorted order: Difference, NoCalculation, RollingAverage, RunningTotal.
			valuesArray.Sort();
			foreach (String itemValue in valuesArray)
			{
				value.Add(itemValue);
			}
			return value ;

		}


		/// <summary>
		/// Synchronized lazy build; a known code returns itself, an unknown code or different
		/// casing returns null, and a null key throws.
		/// </summary>
		[MethodImpl(MethodImplOptions.Synchronized)]
		public static  string getValue( string key )
		{
			if(domainMap==null)
			{
				domainMap = new Hashtable();
				domainMap[(object)"NoCalculation"] = "NoCalculation" ;
				domainMap[(object)"RunningTotal"] = "RunningTotal" ;
				domainMap[(object)"RollingAverage"] = "RollingAverage" ;
				domainMap[(object)"Difference"] = "Difference" ;
			}

			return (string)domainMap[(object)key] ;
		}

	}

}
