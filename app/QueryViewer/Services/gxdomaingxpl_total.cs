/*
 * Holds the Yes and No codes for a totals setting, where each label equals its code.
 * getDescription trims and localizes, getValues returns the sorted codes, and getValue returns a
 * known code unchanged.
 */
using System;
using System.Collections;
using System.Runtime.CompilerServices;
using System.Xml.Serialization;
using GeneXus.Utils;
namespace QueryViewer.Services
{
	public class gxdomaingxpl_total
	{
		/// <summary>
		/// Filled in the static constructor; only read after that.
		/// </summary>
		private static Hashtable domain = new Hashtable();
		private static Hashtable domainMap;

		static gxdomaingxpl_total ()
		{
			domain[(object)("Yes")] = "Yes" ;
			domain[(object)("No")] = "No" ;
		}

		public static  string getDescription( GeneXus.Application.IGxContext context ,
													String key )
		{
			// Null or empty becomes "", which finds no label; " No " trims to "No".
			string key1 = (String.IsNullOrEmpty(key)) ? "" : StringUtil.Trim( key);

			string value ;
			// Exact-case match; "NO" gives "".
			value = (string)(domain[key1]==null?"":domain[(object)key1]);
			return context.GetMessage( value, "");

		}


		public static GeneXus.Utils.GxSimpleCollection<String>  getValues()
		{
			GeneXus.Utils.GxSimpleCollection<String> value = new GeneXus.Utils.GxSimpleCollection<String> ();

			System.Collections.ArrayList valuesArray = new System.Collections.ArrayList(domain.Keys);
			// Sort makes the list "No", "Yes", even though "Yes" was added first.
			valuesArray.Sort();
			foreach (String itemValue in valuesArray)
			{
				value.Add(itemValue);
			}
			return value ;

		}


		/// <summary>
		/// Builds domainMap under the type lock on the first call. The key is not trimmed, unknown
		/// codes give null, and null throws.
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
