/*
 * Holds a fixed set of nine database-kind codes and converts between codes and display labels. The
 * static constructor fills domain with code-to-label pairs before any member runs. getDescription
 * turns a code into a label, getValues lists the codes, and getValue checks a raw code against
 * domainMap, a second table that is built on first use.
 */
using System;
using System.Collections;
using System.Runtime.CompilerServices;
using System.Xml.Serialization;
using GeneXus.Utils;
namespace QueryViewer.Services
{
	public class gxdomaingxpl_dbms
	{
		/// <summary>
		/// Maps each code to its label; written only in the static constructor and only read
		/// afterwards.
		/// </summary>
		private static Hashtable domain = new Hashtable();
		/// <summary>
		/// Stays null until the first getValue call fills it with each code mapped to itself.
		/// </summary>
		private static Hashtable domainMap;

		static gxdomaingxpl_dbms ()
		{
			domain[(object)("SQLServer")] = "SQL Server" ;
			domain[(object)("Oracle")] = "Oracle" ;
			domain[(object)("MySQL")] = "My SQL" ;
			domain[(object)("PostgreSQL")] = "PostgreSQL" ;
			domain[(object)("Informix")] = "Informix" ;
			domain[(object)("DB2iSeries")] = "DB2 for iSeries" ;
			domain[(object)("DB2UDB")] = "DB2 UDB" ;
			domain[(object)("iSeriesNative")] = "iSeries Native" ;
			domain[(object)("SAPHana")] = "SAP Hana" ;
		}

		public static  string getDescription( GeneXus.Application.IGxContext context ,
													String key )
		{
			// A null or empty key becomes "", which has no entry; other keys lose surrounding
			// blanks, so " MySQL " finds "MySQL".
			string key1 = (String.IsNullOrEmpty(key)) ? "" : StringUtil.Trim( key);

			string value ;
			// A missing code yields "" instead of null; matching is case-sensitive, so "mysql"
			// gives "".
			value = (string)(domain[key1]==null?"":domain[(object)key1]);
			return context.GetMessage( value, "");

		}


		public static GeneXus.Utils.GxSimpleCollection<String>  getValues()
		{
			GeneXus.Utils.GxSimpleCollection<String> value = new GeneXus.Utils.GxSimpleCollection<String> ();

			// Copies the codes, not the labels, and sorts them so callers get a fixed order
			// regardless of hash order.
			System.Collections.ArrayList valuesArray = new System.Collections.ArrayList(domain.Keys);
			valuesArray.Sort();
			foreach (String itemValue in valuesArray)
			{
				value.Add(itemValue);
			}
			return value ;

		}


		/// <summary>
		/// Synchronized locks on the type, so only one thread can see domainMap as null and build
		/// it.
		/// </summary>
		[MethodImpl(MethodImplOptions.Synchronized)]
		public static  string getValue( string key )
		{
			if(domainMap==null)
			{
				domainMap = new Hashtable();
				domainMap[(object)"SQLServer"] = "SQLServer" ;
				domainMap[(object)"Oracle"] = "Oracle" ;
				domainMap[(object)"MySQL"] = "MySQL" ;
				domainMap[(object)"PostgreSQL"] = "PostgreSQL" ;
				domainMap[(object)"Informix"] = "Informix" ;
				domainMap[(object)"DB2iSeries"] = "DB2iSeries" ;
				domainMap[(object)"DB2UDB"] = "DB2UDB" ;
				domainMap[(object)"iSeriesNative"] = "iSeriesNative" ;
				domainMap[(object)"SAPHana"] = "SAPHana" ;
			}

			// The key is not trimmed here; an unknown code returns null, and a null key makes
			// Hashtable throw ArgumentNullException.
			return (string)domainMap[(object)key] ;
		}

	}

}
