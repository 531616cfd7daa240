/*
 * Launches a program: it loads the apupd096 type from the pupd096 assembly, initializes the
 * application and a model context from it, registers a wrapper instance as the application's main
 * program, then calls execute with the first command-line argument.
 */
using System;

public class call_pupd096
{
	[STAThread]
	public static void Main(string[] args)
	{
		string sArg0 = new string(' ', 0);
		string sPackageName;
		java.lang.Class cls;
		com.genexus.ModelContext context;
		// With no arguments, an empty string is passed to execute instead.
		if (0 < args.Length)
		{
			sArg0 = args[0];
		}
		else
		{
			sArg0 = "";
		}
		Object[] executeArgs;
		Object[] executeArgs_7 = new Object[1];
		executeArgs_7[0] = sArg0;
		executeArgs = executeArgs_7;
		sPackageName = "pupd096";
		cls = java.lang.Class.FromType(System.Reflection.Assembly.Load(sPackageName).GetType("GeneXus.Programs.apupd096"));
		com.genexus.Application.init(cls);
		context = new com.genexus.ModelContext(cls);
		Object[] realMainProgram_2 = new Object[2];
		// The wrapper and the executed program both receive this same pair: -1 and the shared
		// context.
		realMainProgram_2[0] = -1;
		realMainProgram_2[1] = context;
		Object __GENERATEDmainProgram;
		__GENERATEDmainProgram = GeneXus.Metadata.ClassLoader.GetInstance(sPackageName, "GeneXus.Programs.apupd096_wrapper", realMainProgram_2);
		com.genexus.Application.realMainProgram = __GENERATEDmainProgram;
		Object[] GENERATEDexecuteArgs_4;
		Object[] GENERATEDexecuteArgs_8 = new Object[2];
		GENERATEDexecuteArgs_8[0] = -1;
		GENERATEDexecuteArgs_8[1] = context;
		GENERATEDexecuteArgs_4 = GENERATEDexecuteArgs_8;
		GeneXus.Metadata.ClassLoader.Execute(sPackageName, "GeneXus.Programs.apupd096", GENERATEDexecuteArgs_4, "execute", executeArgs);
	}
}
