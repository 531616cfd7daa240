using System;
using GeneXus.Metadata;

public class call_wupd084
{
	[STAThread]
	public static void Main( string[] args )
	{
		object[] executeParms = new object[0];
		string assemblyName = "wupd084";
		// Loads the wupd084 assembly by name and wraps its uwupd084 type as a java.lang.Class, so
		// the application and context below are set up for that type.
		java.lang.Class programClass = java.lang.Class.FromType(System.Reflection.Assembly.Load(assemblyName).GetType("GeneXus.Programs.uwupd084"));
		com.genexus.Application.init(programClass);
		com.genexus.ModelContext modelContext = new com.genexus.ModelContext(programClass);
		string loadAssemblyName = assemblyName;
		string typeName = "GeneXus.Programs.uwupd084";
		object program;
		// The two constructor arguments, -1 and the model context, are passed positionally.
		object[] constructorParms = new object[2];
		constructorParms[0] = -1;
		constructorParms[1] = modelContext;
		program = ClassLoader.GetInstance(loadAssemblyName, typeName, constructorParms);
		// Registered before execute runs, so the program is already set as the main program while
		// it executes.
		com.genexus.Application.realMainProgram = program;
		// Invoked with an empty argument array, so the command-line args are not passed on.
		ClassLoader.ExecuteRef(program, "execute", executeParms);
	}
}
