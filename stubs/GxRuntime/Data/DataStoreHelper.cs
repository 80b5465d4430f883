// Stand-in for the runtime's data store helper contract (IDataStoreHelper, DataStoreHelperBase).
using System;
using System.Reflection;
using System.Runtime.ExceptionServices;
using System.Text;
using GeneXus.Application;

namespace GeneXus.Data.NTier
{
	public interface IDataStoreHelper
	{
		ICursor[] getCursors();
		void getResults(int cursor, IFieldGetter rslt, Object[] buf);
		void setParameters(int cursor, IFieldSetter stmt, Object[] parms);
	}

	public class DataStoreHelperBase
	{
		/// <summary>Data store the helper's cursors run on.</summary>
		public virtual string getDataStoreName()
		{
			return "Default";
		}

		/// <summary>SQL and skipped-parameter flags of a dynamic cursor; helpers override it.</summary>
		public virtual Object[] getDynamicStatement(int cursor, IGxContext context, Object[] dynConstraints)
		{
			return null;
		}

		/// <summary>Binds the arguments in the order of the cursor's parameter definitions
		/// (a Nullable parameter takes its null flag and then its value).</summary>
		public virtual void setParameters(int cursor, IFieldSetter stmt, Object[] parms)
		{
			((FieldSetter)stmt).SetFromDefinitions(parms);
		}

		/// <summary>Reached through the interface only when the helper declares getResults with
		/// another return type (some return bool): calls that one.</summary>
		public virtual void getResults(int cursor, IFieldGetter rslt, Object[] buf)
		{
			Type[] sig = { typeof(int), typeof(IFieldGetter), typeof(Object[]) };
			for (Type t = GetType(); t != typeof(DataStoreHelperBase); t = t.BaseType)
			{
				MethodInfo m = t.GetMethod("getResults", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly, null, sig, null);
				if (m != null)
				{
					try
					{
						m.Invoke(this, new object[] { cursor, rslt, buf });
					}
					catch (TargetInvocationException e)
					{
						ExceptionDispatchInfo.Capture(e.InnerException).Throw();
					}
					return;
				}
			}
		}

		protected void AddWhere(StringBuilder whereString, string condition)
		{
			whereString.Append(whereString.Length == 0 ? " WHERE " : " and ");
			whereString.Append(condition);
		}
	}
}
