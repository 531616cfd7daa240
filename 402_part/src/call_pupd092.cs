using System;
using GeneXus.Application;

public class call_pupd092
{
	[System.STAThreadAttribute()]
	public static void Main( string[] args)
	{
		String pProcNameEpl = new String(' ',0);
		Object[] parmsEpl;
		String programNameEpl;
		java.lang.Class cls;
		com.genexus.ModelContext context;
		Object realMainProgram;
		// Only the first command-line argument is passed on; with no arguments the procedure name
		// falls back to an empty string.
		if (0 < args.Length)
		{
			pProcNameEpl = args[0];
		}
		else
		{
			pProcNameEpl = "";
		}

		Object[] mainParms = {pProcNameEpl};
		parmsEpl = mainParms;
		programNameEpl = "pupd092";
		// The assembly and the type inside it are both found by name at run time, so the call
		// fails if "pupd092" cannot be loaded.
		cls = java.lang.Class.FromType(System.Reflection.Assembly.Load(programNameEpl).GetType("GeneXus.Programs.apupd092"));
		com.genexus.Application.init(cls);
		context = new com.genexus.ModelContext(cls);
		realMainProgram = GeneXus.Metadata.ClassLoader.GetInstance(programNameEpl, "GeneXus.Programs.apupd092_wrapper", new Object[] {  -1, context});
		com.genexus.Application.realMainProgram = realMainProgram;
		// Runs the program's "execute" method with the one-element argument array.
		GeneXus.Metadata.ClassLoader.Execute(programNameEpl, "GeneXus.Programs.apupd092", new Object[] {  -1, context}, "execute", parmsEpl);

	}
}
