/*
 * Starts program apupd112 from assembly pupd112 with one string parameter, after setting up
 * Application and a ModelContext for that type.
 */
using System;
using com.genexus;
using java.lang;
using System.Reflection;
using GeneXus.Metadata;
public class call_pupd112
{
	[STAThread]
	public static void Main( string[] args )
	{
		string sParm1 = new string(' ', 0);
		object[] parms;
		string sAssemblyName;
		Class cls;
		ModelContext context;
		object oProgram;
		// With no arguments, an empty string is passed, so execute always gets exactly one
		// parameter.
		if ( 0 < args.Length )
		{
			sParm1 = args[0];
		}
		else
		{
			sParm1 = "";
		}
		parms = new object [] {sParm1} ;
		sAssemblyName = "pupd112";
		cls = Class.FromType(Assembly.Load(sAssemblyName).GetType("GeneXus.Programs.apupd112"));
		Application.init(cls);
		context = new ModelContext(cls);
		// The wrapper is registered as the main program before Execute runs apupd112 with the same
		// constructor arguments.
		oProgram = ClassLoader.GetInstance(sAssemblyName,"GeneXus.Programs.apupd112_wrapper", new object[2]{-1, context});
		Application.realMainProgram = oProgram;
		ClassLoader.Execute(sAssemblyName,"GeneXus.Programs.apupd112", new object[2]{-1, context}, "execute", parms );
	}
}
