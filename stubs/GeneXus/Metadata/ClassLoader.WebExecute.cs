// Stand-in for the GeneXus runtime: ClassLoader.WebExecute runs a class that a setting names (the
// offline replicator's hooks); a class that no loaded assembly holds raises GxClassLoaderException,
// on which the caller treats the name as a web page.
using System;
using System.Linq;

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
		/// <summary>Makes nameSpace.className (else the program's GeneXus.Programs.className), case ignored, with args and calls its method with parms.</summary>
		public static void WebExecute(string name, string nameSpace, string className, object[] args, string methodName, object[] parms)
		{
			Type type = AppDomain.CurrentDomain.GetAssemblies().SelectMany(a => new[] { nameSpace + "." + className, "GeneXus.Programs." + className }
				.Select(n => a.GetType(n, false, true))).FirstOrDefault(t => t != null);
			if (type == null)
				throw new GxClassLoaderException("Class " + name + " not found");
			ExecuteRef(GetInstance(type.Assembly.GetName().Name, type.FullName, args), methodName, parms);
		}
	}
}
