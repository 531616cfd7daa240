// Stand-in for the GeneXus runtime (see shared/design.md): where a program's object is found by name.
// Each object had an assembly of its own; here they are compiled into their program's assembly, so an
// object that no assembly of its name holds is looked for in the assemblies already loaded.
using System;
using System.IO;
using System.Reflection;

namespace GeneXus.Metadata
{
	public static partial class ClassLoader
	{
		static Type FindType(string assemblyName, string className)
		{
			try
			{
				Type type = Assembly.Load(assemblyName).GetType(className);
				if (type != null)
					return type;
			}
			catch (FileNotFoundException)
			{
			}
			foreach (Assembly a in AppDomain.CurrentDomain.GetAssemblies())
			{
				Type type = a.GetType(className);
				if (type != null)
					return type;
			}
			throw new TypeLoadException("Class " + className + " (" + assemblyName + ") not found");
		}

		/// <summary>Makes an instance of the class (by the constructor that fits args) and calls its method with parms.</summary>
		public static void Execute(string assemblyName, string className, object[] args, string methodName, object[] parms) => ExecuteRef(GetInstance(assemblyName, className, args), methodName, parms);
	}
}
