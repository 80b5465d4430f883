/*
 * Maps a fixed set of three keys, Yes, No and Never, each to the same text. getDescription and
 * getValues read the table filled once by the static constructor, while getValue builds and reads
 * its own second table on first call.
 */
using System;
using System.Collections;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Procedure;
using GeneXus.Utils;
namespace QueryViewer.Services
{
	public class gxdomainqueryviewervisible
	{
		private static Hashtable domain;
		private static Hashtable domainMap;

		static gxdomainqueryviewervisible ()
		{
			domain = new Hashtable();
			domain[(Object) ("Yes")] = (Object) ("Yes");
			domain[(Object) ("No")] = (Object) ("No");
			domain[(Object) ("Never")] = (Object) ("Never");
		}

		public static String getDescription( IGxContext context ,
														 String key )
		{
			String keyStr = "";
			String value = "";
			// A null key counts as empty and spaces are trimmed, so " No " finds "No".
			keyStr = ((key == null) ? "" : StringUtil.Trim( key));
			// An unknown key yields an empty string, not null, before the message lookup.
			value = (String)(((domain[(Object) (keyStr)] == null) ? "" : domain[(Object) (keyStr)]));
			value = context.GetMessage( value, "");
			return value;
		}

		public static GxSimpleCollection<String> getValues( )
		{
			GxSimpleCollection<String> resultCollection = new GxSimpleCollection<String>();
			ArrayList keys;
			String key;
			keys = new ArrayList(domain.Keys);
			// Default string comparison puts the keys in the order Never, No, Yes.
			keys.Sort();
			IEnumerator iter = keys.GetEnumerator();
			while (iter.MoveNext())
			{
				key = (String)iter.Current;
				resultCollection.Add(key);
			}
			return resultCollection ;
		}

		/// <summary>
		/// The method lock keeps concurrent first calls from filling domainMap at the same time.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
		public static String getValue( String key )
		{
			if ( domainMap == null )
			{
				domainMap = new Hashtable();
				domainMap[(Object) ("Yes")] = (Object) ("Yes");
				domainMap[(Object) ("No")] = (Object) ("No");
				domainMap[(Object) ("Never")] = (Object) ("Never");
			}
			// The key is not trimmed here, an unknown key returns null, and a null key makes the
			// Hashtable throw.
			return ((String)(domainMap[(Object) (key)])) ;
		}

	}

}
