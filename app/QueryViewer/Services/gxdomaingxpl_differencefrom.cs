/*
 * Holds the two codes PreviousValue and FirstValue with their display labels. getDescription
 * returns the label run through the context's GetMessage, getValues returns the codes sorted, and
 * getValue returns a code only if it is known.
 */
using System;
using System.Collections;
using System.Runtime.CompilerServices;
using System.Xml.Serialization;
using GeneXus.Utils;
namespace QueryViewer.Services
{
	public class gxdomaingxpl_differencefrom
	{
		/// <summary>
		/// Filled once by the static constructor, for example "FirstValue" to "First value".
		/// </summary>
		private static Hashtable domain = new Hashtable();
		private static Hashtable domainMap;

		static gxdomaingxpl_differencefrom ()
		{
			domain[(object)("PreviousValue")] = "Previous value" ;
			domain[(object)("FirstValue")] = "First value" ;
		}

		public static  string getDescription( GeneXus.Application.IGxContext context ,
													String key )
		{
			// A null or empty key becomes "", which maps to no label; other keys are trimmed
			// first.
			string key1 = (String.IsNullOrEmpty(key)) ? "" : StringUtil.Trim( key);

			string value ;
			// An unknown or differently cased code gives "", so GetMessage always receives a
			// string.
			value = (string)(domain[key1]==null?"":domain[(object)key1]);
			return context.GetMessage( value, "");

		}


		public static GeneXus.Utils.GxSimpleCollection<String>  getValues()
		{
			GeneXus.Utils.GxSimpleCollection<String> value = new GeneXus.Utils.GxSimpleCollection<String> ();

			System.Collections.ArrayList valuesArray = new System.Collections.ArrayList(domain.Keys);
			// Sorting gives "FirstValue" before "PreviousValue", whatever the hash order.
			valuesArray.Sort();
			foreach (String itemValue in valuesArray)
			{
				value.Add(itemValue);
			}
			return value ;

		}


		/// <summary>
		/// Builds domainMap under the type lock on the first call; a known code comes back
		/// unchanged, an unknown one as null.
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
