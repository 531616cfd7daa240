/*
 * Loads a program type by name from an assembly, initializes the application and a context for it,
 * then runs its execute method with the first command-line argument.
 */
using System;
using System.Reflection;

public class call_pupd098
{
	[STAThreadAttribute()]
	public static void Main(string[] args)
	{
		string sPar1;
		Object[] args0;
		string asmName;
		java.lang.Class mainClass;
		com.genexus.ModelContext context;
		Object realMainProgram;
		// Without arguments an empty string is passed, so execute always receives exactly one
		// value.
		if (0 >= args.Length)
		{
			sPar1 = "";
		}
		else
		{
			sPar1 = args[0];
		}
		args0 = new Object[]{sPar1};
		asmName = "pupd098";
		mainClass = java.lang.Class.FromType(Assembly.Load(asmName).GetType("GeneXus.Programs.apupd098"));
		com.genexus.Application.init(mainClass);
		context = new com.genexus.ModelContext(mainClass);
		// Registered as the real main program before execution starts.
		realMainProgram = GeneXus.Metadata.ClassLoader.GetInstance(asmName, "GeneXus.Programs.apupd098_wrapper", new Object[]{-1,context});
		com.genexus.Application.realMainProgram = realMainProgram;
		GeneXus.Metadata.ClassLoader.Execute(asmName, "GeneXus.Programs.apupd098", new Object[]{-1,context}, "execute", args0);
	}
}
