/*
 * Starts a program from another assembly: it loads the assembly by name, sets up the runtime and a
 * model context for its class, registers a wrapper instance, then calls the class's execute with
 * the first argument or an empty string.
 */
using System;
using com.genexus;
using java.lang;

public class call_pupd090
{
	[STAThread]
	public static void Main( String[] args )
	{

		String requestString = "";
		if (0 < args.Length)
		{
			requestString = args[0];
		}
		else
		{
			requestString = "";
		}
		// Passed to execute as its only argument.
		Object[] main_args = new Object[] { requestString };


		System.Reflection.Assembly LoadAssembly;
		String assemName;
		Class lclass;
		ModelContext lcontext;
		Object iGeneXusApplication;

			assemName = "pupd090";
			LoadAssembly = System.Reflection.Assembly.Load(assemName);

			lclass = Class.FromType(LoadAssembly.GetType("GeneXus.Programs.apupd090"));
			com.genexus.Application.init(lclass);
			lcontext = new ModelContext(lclass);


	
			iGeneXusApplication = GeneXus.Metadata.ClassLoader.GetInstance(assemName,"GeneXus.Programs.apupd090_wrapper", new Object[] { -1,  lcontext});
			// Set before Execute, so the wrapper is already registered as the main program while
			// execute runs.
			com.genexus.Application.realMainProgram = iGeneXusApplication;
			GeneXus.Metadata.ClassLoader.Execute(assemName,"GeneXus.Programs.apupd090", new Object[] { -1,  lcontext}, "execute", main_args);
	}
}
