/*
 * Holds the two codes PreviousValue and FirstValue and their labels. The static constructor fills
 * domain, getDescription and getValues read from it, and getValue looks in domainMap, a separate
 * table that getValue builds on its first call.
 */
using System;
using System.Collections;
using System.Runtime.CompilerServices;
using System.Xml.Serialization;
using GeneXus.Utils;
namespace QueryViewer.Services
{
	public class gxdomainqueryviewerdifferencefrom
	{
		/// <summary>
		/// Maps each code to a spaced label, for example "PreviousValue" to "Previous value".
		/// </summary>
		private static Hashtable domain = new Hashtable();
		private static Hashtable domainMap;

		static gxdomainqueryviewerdifferencefrom ()
		{
			domain[(object)("PreviousValue")] = "Previous value" ;
			domain[(object)("FirstValue")] = "First value" ;
		}

		public static  string getDescription( GeneXus.Application.IGxContext context ,
													String key )
		{
			// Null or empty becomes "", which maps to no label; other keys are trimmed.
			string key1 = (String.IsNullOrEmpty(key)) ? "" : StringUtil.Trim( key);

			string value ;
			// Falls back to "" for unknown codes; matching is case-sensitive.
			value = (string)(domain[key1]==null?"":domain[(object)key1]);
			return context.GetMessage( value, "");

		}


		public static GeneXus.Utils.GxSimpleCollection<String>  getValues()
		{
			GeneXus.Utils.GxSimpleCollection<String> value = new GeneXus.Utils.GxSimpleCollection<String> ();

			System.Collections.ArrayList valuesArray = new System.Collections.ArrayList(domain.Keys);
			// Sorted order is FirstValue, PreviousValue.
			valuesArray.Sort();
			foreach (String itemValue in valuesArray)
			{
				value.Add(itemValue);
			}
			return value ;

		}


		/// <summary>
		/// Under the type lock, domainMap is built once; a known code returns itself, an unknown
		/// code returns null, and a null key throws.
		/// </summary>
		[MethodImpl(MethodImplOptions.Synchronized)]
		public static  string getValue( string key )
		{
			if(domainMap==null)
			{
				domainMap = new Hashtable();
				domainMap[(object)"PreviousValue"] = "PreviousValue" ;
				domainMap[(object)"FirstValue"] = "FirstValue" ;
			}

			return (string)domainMap[(object)key] ;
		}

	}

}
