// Stand-in for the GeneXus runtime: ClassLoader.WebExecute runs a class that a setting names (the
// offline replicator's hooks); a class that no loaded assembly holds raises GxClassLoaderException,
// on which the caller treats the name as a web page.
using System;
using System.Linq;
using System.Reflection;

namespace GeneXus.Metadata
{
	public class GxClassLoaderException : Exception
	{
		public GxClassLoaderException(string message) : base(message)
		{
		}
	}

	public static partial class ClassLoader
	{
		/// <summary>Makes nameSpace.className (else className in any namespace, case ignored) with args and calls its method with parms.</summary>
		public static void WebExecute(string name, string nameSpace, string className, object[] args, string methodName, object[] parms)
		{
			Type type = null;
			foreach (Assembly a in AppDomain.CurrentDomain.GetAssemblies())
			{
				Type[] types;
				try { types = a.GetTypes(); }
				catch (ReflectionTypeLoadException e) { types = e.Types.Where(x => x != null).ToArray(); }
				type = types.FirstOrDefault(t => string.Equals(t.FullName, nameSpace + "." + className, StringComparison.OrdinalIgnoreCase))
					?? types.FirstOrDefault(t => string.Equals(t.Name, className, StringComparison.OrdinalIgnoreCase) && t.GetMethod(methodName) != null);
				if (type != null)
					break;
			}
			if (type == null)
				throw new GxClassLoaderException("Class " + name + " not found");
			ExecuteRef(GetInstance(type.Assembly.GetName().Name, type.FullName, args), methodName, parms);
		}
	}
}
