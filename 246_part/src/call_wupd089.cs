/*
 * Loads the wupd089 assembly, initialises the application from its uwupd089 type, then creates
 * that program and runs its execute method with no arguments.
 */
using System;

public class call_wupd089 {
	[STAThread] public static void Main(String[] args)
	{
		Object[] args1 = new Object[] {};
		String assemblyName = @"wupd089";
		java.lang.Class cls = java.lang.Class.FromType(System.Reflection.Assembly.Load(assemblyName).GetType(@"GeneXus.Programs.uwupd089"));
		com.genexus.Application.init(cls);
		com.genexus.ModelContext context = new com.genexus.ModelContext(cls);
		Object realMainProgram = GeneXus.Metadata.ClassLoader.GetInstance(assemblyName, @"GeneXus.Programs.uwupd089", new Object[] {-1, context});
		// The instance is registered as the application's main program before execute runs.
		com.genexus.Application.realMainProgram = realMainProgram;
		GeneXus.Metadata.ClassLoader.ExecuteRef(realMainProgram, "execute", args1);
	}
}
