// Stand-in for the query viewer's native class gxpl_URI (wrapped by Sdtgxpl_URI in 033), written from
// its callers (gxpl_decode*): the client URI-encodes the string values of the posted JSON
// (encodeURIComponent), Decode gives them back.
using System;

namespace QueryViewer.Services
{
	public class gxpl_URI
	{
		public string Decode(string uri)
		{
			return Uri.UnescapeDataString(uri ?? "");
		}
	}
}
