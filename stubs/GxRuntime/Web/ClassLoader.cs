// Stand-in for the runtime's class loader: creates an object of the project by its class name.
using System;
using System.Reflection;

namespace GeneXus.Metadata
{
	public class ClassLoader
	{
		// The class is looked up in the assemblies loaded, then in the named assembly and the project's one.
		public static Type FindType(string assemblyName, string className)
		{
			foreach (Assembly a in AppDomain.CurrentDomain.GetAssemblies())
			{
				Type t = a.GetType(className, false, true);
				if (t != null)
					return t;
			}
			foreach (string name in new[] { assemblyName, "GeneXus.Programs" })
			{
				try
				{
					Type t = Assembly.Load(name).GetType(className, false, true);
					if (t != null)
						return t;
				}
				catch (System.IO.IOException)
				{
				}
			}
			return null;
		}

		public static object GetInstance(string assemblyName, string className, object[] constructorArgs)
		{
			Type t = FindType(assemblyName, className);
			if (t == null)
				throw new TypeLoadException("Class not found: " + className);
			return Activator.CreateInstance(t, constructorArgs);
		}

		// Runs method of a new object of namespace.className; ref and out values come back in args.
		public static void Execute(string assemblyName, string nameSpace, string className, object[] constructorArgs, string method, object[] args)
		{
			object o = GetInstance(assemblyName, nameSpace + "." + className, constructorArgs);
			o.GetType().GetMethod(method, BindingFlags.Public | BindingFlags.Instance | BindingFlags.IgnoreCase).Invoke(o, args);
		}
	}
}
