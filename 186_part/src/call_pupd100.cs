/*
 * Runs the apupd100 program from the pupd100 assembly as a console entry point, initializing the
 * application and a shared model context before calling its execute method with one string
 * argument.
 */
using System;
using com.genexus;
using java.lang;
using GeneXus.Metadata;


public class call_pupd100
{
	[STAThread]
	public static void  Main(string[] args)
	{
		String realArgId = new string(' ', 0);
		// Only the first argument is passed on; with none, an empty string is used.
		if (0 < args.Length)
			realArgId = (args[ 0 ]) ;
		else
			realArgId = "";
		
		Object[] parms = new Object[] {realArgId}  ;
		String cul = "pupd100";
		Class c = Class.FromType(System.Reflection.Assembly.Load(cul).GetType("GeneXus.Programs.apupd100"));
		Application.init(c);
		ModelContext context = new ModelContext(c);
		// The wrapper gets the same -1 and context objects as the execute call below.
		Application.realMainProgram = ClassLoader.GetInstance(cul, "GeneXus.Programs.apupd100_wrapper", new Object[]{-1, context});
		ClassLoader.Execute(cul, "GeneXus.Programs.apupd100", new Object[]{-1, context}, "execute", parms);
	}
}
