// Stand-in for the query viewer's native class gxpl_DPAccess and its wrapper Sdtgxpl_DPAccess, written
// from their caller gxpl_getrecordsetdataprovider (002): runs the data provider the interface file
// describes (class <Namespace>.<name> of the program, executeUdp with the parameters' values) and gives
// its output as the generic structure the caller flattens: one struct per output item, each item of
// the output description holding its values (simple) or its nested structs. This repo holds no data
// provider; a name that no class has gives ErrDsc.
using System;
using System.Collections;
using System.Globalization;
using System.Reflection;
using GeneXus.Application;
using GeneXus.Metadata;
using GeneXus.Utils;

namespace QueryViewer.Services
{
	public class Sdtgxpl_DPAccess : GxUserType, IGxExternalObject
	{
		protected gxpl_DPAccess gxpl_DPAccess_externalReference = null;

		public Sdtgxpl_DPAccess()
		{
		}

		public Sdtgxpl_DPAccess(IGxContext context)
		{
			this.context = context;
		}

		public Sdtgxpl_SDTStructCol executedataprovider(Sdtgxpl_DataproviderInfo gxTp_DataproviderInfo, GXBaseCollection<Sdtgxpl_Parameter> gxTp_Parameters)
		{
			if (gxpl_DPAccess_externalReference == null)
				gxpl_DPAccess_externalReference = new gxpl_DPAccess();
			return gxpl_DPAccess_externalReference.ExecuteDataProvider(context, gxTp_DataproviderInfo, gxTp_Parameters);
		}

		public object ExternalInstance
		{
			get {
				if (gxpl_DPAccess_externalReference == null)
					gxpl_DPAccess_externalReference = new gxpl_DPAccess();
				return gxpl_DPAccess_externalReference;
			}
			set { gxpl_DPAccess_externalReference = (gxpl_DPAccess)value; }
		}
	}

	public class gxpl_DPAccess
	{
		static readonly CultureInfo Inv = CultureInfo.InvariantCulture;

		public Sdtgxpl_SDTStructCol ExecuteDataProvider(IGxContext context, Sdtgxpl_DataproviderInfo info, GXBaseCollection<Sdtgxpl_Parameter> parameters)
		{
			Sdtgxpl_SDTStructCol result = new Sdtgxpl_SDTStructCol(context);
			string className = (info.gxTpr_Namespace.Length > 0 ? info.gxTpr_Namespace + "." : "") + info.gxTpr_Name.ToLowerInvariant();
			Type t = ClassLoader.FindType("GeneXus.Programs", className);
			MethodInfo m = t == null ? null : t.GetMethod("executeUdp", BindingFlags.Public | BindingFlags.Instance | BindingFlags.IgnoreCase);
			if (m == null || m.GetParameters().Length != parameters.Count)
			{
				result.gxTpr_Errdsc = "Data provider " + className + " not found";
				return result;
			}
			ParameterInfo[] pis = m.GetParameters();
			object[] args = new object[pis.Length];
			for (int i = 0; i < pis.Length; i++)
				args[i] = Argument(((Sdtgxpl_Parameter)parameters.Item(i + 1)).gxTpr_Value, pis[i].ParameterType);
			object output = m.Invoke(Activator.CreateInstance(t, context), args);
			Sdtgxpl_SDTStruct template = info.gxTpr_Outputsdt.gxTpr_Structcol.Count > 0 ? (Sdtgxpl_SDTStruct)info.gxTpr_Outputsdt.gxTpr_Structcol.Item(1) : new Sdtgxpl_SDTStruct(context);
			foreach (object item in Items(output))
				result.gxTpr_Sdtstructs.Add(Struct(context, item, template), 0);
			return result;
		}

		static object Argument(string value, Type type)
		{
			if (type == typeof(string)) return value;
			if (type == typeof(DateTime)) return DateTimeUtil.CToT2(value);
			if (type == typeof(bool)) return value == "true";
			if (type == typeof(Guid)) return new Guid(value);
			return Convert.ChangeType(NumberUtil.Val(value, "."), type, Inv);
		}

		static IEnumerable Items(object value)
		{
			return value is IGxCollection ? (IEnumerable)value : new[] { value };
		}

		static string Text(object v)
		{
			if (v is DateTime) return ((DateTime)v).ToString(((DateTime)v).TimeOfDay == TimeSpan.Zero ? "yyyy-MM-dd" : "yyyy-MM-dd HH:mm:ss", Inv);
			if (v is bool) return (bool)v ? "true" : "false";
			return Convert.ToString(v, Inv) ?? "";
		}

		// The struct of one output item: for each item of the description, its values or structs.
		static Sdtgxpl_SDTStruct Struct(IGxContext context, object sdt, Sdtgxpl_SDTStruct template)
		{
			Sdtgxpl_SDTStruct s = new Sdtgxpl_SDTStruct(context);
			foreach (Sdtgxpl_SDTItem described in template.gxTpr_Items)
			{
				Sdtgxpl_SDTItem item = new Sdtgxpl_SDTItem(context);
				item.gxTpr_Name = described.gxTpr_Name;
				item.gxTpr_Description = described.gxTpr_Description;
				item.gxTpr_Type = described.gxTpr_Type;
				item.gxTpr_Iscollection = described.gxTpr_Iscollection;
				item.gxTpr_Issimpleitem = described.gxTpr_Issimpleitem;
				PropertyInfo p = sdt == null ? null : sdt.GetType().GetProperty("gxTpr_" + described.gxTpr_Name, BindingFlags.Public | BindingFlags.Instance | BindingFlags.IgnoreCase);
				object value = p == null ? null : p.GetValue(sdt, null);
				if (value != null)
					foreach (object v in Items(value))
					{
						if (described.gxTpr_Issimpleitem)
							item.gxTpr_Simplecol.Add(Text(v), 0);
						else if (described.gxTpr_Structcol.Count > 0)
							item.gxTpr_Structcol.Add(Struct(context, v, (Sdtgxpl_SDTStruct)described.gxTpr_Structcol.Item(1)), 0);
					}
				s.gxTpr_Items.Add(item, 0);
			}
			return s;
		}
	}
}
