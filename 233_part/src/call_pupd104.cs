/*
 * Runs apupd104 from the pupd104 assembly, passing the first command-line argument, or an empty
 * string when none is given, as its only parameter.
 */
using System;

public class call_pupd104
{
	[System.STAThread]
	public static void Main(string[] args)
	{
		string value = new string(' ', 0);
		if (0 < args.Length)
			value = args[0];
		else
			value = "";

		Object[] parms = {
			value,
		};

		string programName = "pupd104";
		// Loads the assembly by name and wraps its apupd104 type for the init and context below.
		java.lang.Class cls = java.lang.Class.FromType(System.Reflection.Assembly.Load(programName).GetType("GeneXus.Programs.apupd104"));

		com.genexus.Application.init(cls);
		com.genexus.ModelContext context = new com.genexus.ModelContext(cls);

		Object o = GeneXus.Metadata.ClassLoader.GetInstance(programName, "GeneXus.Programs.apupd104_wrapper", new Object[] {-1,context});
		// The wrapper instance is registered before Execute runs the program.
		com.genexus.Application.realMainProgram = o;
		GeneXus.Metadata.ClassLoader.Execute(programName, "GeneXus.Programs.apupd104", new Object[] {-1,context}, "execute", parms);
	}
}
