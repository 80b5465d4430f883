// Stand-in for what the pages' client framework does with a posted event, from the page's event map
// (setEventMetadata): the event's input values (iparms) are sent with it, and its handler is the one the
// map names. Here a posted event (_EventName: E'COPIAR'.0001, EGRDMARCAS_NEXTPAGE.) sets each input
// variable of the page from the posted field that carries it (the row's field for a row event), and where
// the page's own dispatch has no branch for the event, the map's handler is run.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Reflection;
using System.Text.RegularExpressions;
using GeneXus.Application;
using GeneXus.Utils;

namespace GeneXus.Http
{
	public partial class GXDataArea
	{
		const BindingFlags Members = BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic;

		// The posted event as it is posted ('COPIAR', VGHID.ISVALID, RFR), with its row suffix ("" for none)
		// and the name the map gives it (the refresh RFR is its REFRESH); null for an event the map does not name.
		string PostedEvent(out string suffix, out string mapped)
		{
			suffix = mapped = "";
			string s = cgiGet("_EventName");
			int dot = s.LastIndexOf('.');
			if (s.Length < 2 || s[0] != 'E' || dot < 0)
				return null;
			suffix = s.Substring(dot + 1);
			s = s.Substring(1, dot - 1);
			mapped = s == "RFR" ? "REFRESH" : s;
			return ((GxContext)context).WebState.EventMetadata.ContainsKey(mapped) ? s : null;
		}

		// Whether the page's own code (outside its event map) compares the posted event with this name.
		bool Dispatches(string evt)
		{
			foreach (MethodInfo m in GetType().GetMethods(Members | BindingFlags.DeclaredOnly))
			{
				MethodBody body = m.Name == "InitializeDynEvents" ? null : m.GetMethodBody();
				byte[] il = body == null ? new byte[0] : body.GetILAsByteArray();
				for (int i = 0; i + 4 < il.Length; i++)
					if (il[i] == 0x72 && il[i + 4] == 0x70 && Literal(m.Module, BitConverter.ToInt32(il, i + 1)) == evt)
						return true;
			}
			return false;
		}

		// The string a ldstr instruction loads; null where the bytes were no such instruction.
		static string Literal(Module module, int token)
		{
			try
			{
				return module.ResolveString(token);
			}
			catch (ArgumentException)
			{
				return null;
			}
		}

		void RunHandler(string evt)
		{
			Match h = Regex.Match(((GxContext)context).WebState.EventMetadata[evt], "handler:'([^']*)'");
			MethodInfo m = h.Success ? GetType().GetMethod(h.Groups[1].Value, Members, null, Type.EmptyTypes, null) : null;
			if (m != null)
				m.Invoke(this, null);
		}

		// Each input value ({av:'AV16copio',fld:'vCOPIO',pic:'',hsh:true}) that is a variable of the page,
		// from its posted field (fld, or av where it names none; for a row event the row's fld_0001 where
		// posted), converted to the variable's type; a signed value (hsh) only with the signature the page
		// drew with it (gxhash_<field>). Grid and control properties (ctrl), the values of a grid's rows (grid:,
		// which the page reads from the rows itself) and fields not posted are left.
		void SetEventInputs(string evt, string suffix)
		{
			Match iparms = Regex.Match(((GxContext)context).WebState.EventMetadata[evt], "iparms:\\[(.*?)\\]");
			foreach (Match item in Regex.Matches(iparms.Groups[1].Value, "\\{([^}]*)\\}"))
			{
				var a = new Dictionary<string, string>();
				foreach (Match kv in Regex.Matches(item.Groups[1].Value, "(\\w+):\\s*'([^']*)'"))
					a[kv.Groups[1].Value] = kv.Groups[2].Value;
				string av, fld, pic;
				FieldInfo f = a.TryGetValue("av", out av) && !a.ContainsKey("ctrl") && !item.Value.Contains("grid:") ? GetType().GetField(av, Members) : null;
				if (f == null)
					continue;
				if (!a.TryGetValue("fld", out fld))
					fld = av;
				a.TryGetValue("pic", out pic);
				string name = suffix.Length > 0 && cgiGet(fld + "_" + suffix).Length > 0 ? fld + "_" + suffix : fld;
				string text = cgiGet(name);
				if (text.Length == 0)
					continue;
				IGxJSONAble sdt = f.GetValue(this) as IGxJSONAble;
				object v = sdt != null ? null : Value(f.FieldType, text, pic);
				if (item.Value.Contains("hsh:true") && SignedToken(name == fld ? "" : suffix, v ?? text, pic) != cgiGet("gxhash_" + name))
					continue;
				if (sdt != null)
					sdt.FromJSonString(text, null);
				else if (v != null)
					f.SetValue(this, v);
			}
		}

		// Posted text as the pages read their own fields: numbers with the decimal comma, dates in the page's
		// order, flags, text through its picture ('@!' upper case); null for another type.
		object Value(Type t, string text, string pic)
		{
			TypeCode c = Type.GetTypeCode(t);
			if (c == TypeCode.String)
				return context.localUtil.Format(text, pic);
			if (c == TypeCode.Boolean)
				return StringUtil.StrToBool(text);
			if (c == TypeCode.DateTime)
				return context.localUtil.CToT(text, 0);
			if (c >= TypeCode.SByte && c <= TypeCode.Decimal)
				return Convert.ChangeType(context.localUtil.CToN(text, ",", "."), t, CultureInfo.InvariantCulture);
			return null;
		}

		// The signature the pages give a value: a date as a date, text trimmed, a flag, a number through its
		// picture, a structured value as its JSON.
		string SignedToken(string prefix, object v, string pic)
		{
			if (v is DateTime)
				return GetSecureSignedToken(prefix, (DateTime)v, context);
			if (v is string)
				return GetSecureSignedToken(prefix, StringUtil.RTrim((string)v), context);
			if (v is bool)
				return GetSecureSignedToken(prefix, v, context);
			return GetSecureSignedToken(prefix, context.localUtil.Format(Convert.ToDecimal(v), pic), context);
		}
	}
}
