// Stand-in for the GeneXus runtime (see shared/design.md): the form of ClassLoader.Execute that names
// the class's namespace apart from its name (the update steps pupd154, pupd179, pupd219 call it).
namespace GeneXus.Metadata
{
	public static partial class ClassLoader
	{
		/// <summary>Runs methodName of nameSpace.className from that assembly, as Execute does.</summary>
		public static void Execute(string assemblyName, string nameSpace, string className, object[] args, string methodName, object[] parms) => Execute(assemblyName, nameSpace + "." + className, args, methodName, parms);
	}
}
