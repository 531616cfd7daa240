/*
 * Starts a program held in another assembly: it loads the class by reflection, initializes the
 * application and a context from it, registers a wrapper instance as the main program, then runs
 * execute.
 */
using System;
using com.genexus;
using GeneXus.Metadata;
/// Model NorveRix
/// Main program call_pwiz007.
public class call_pwiz007 
{
	[STAThread]
	public static void Main( string[] args )
	{
		object[] parms = new object[]{ };
		string assemblyName = "pwiz007";
		java.lang.Class cls;
		object realMain;
		string fqClassName;
		cls = java.lang.Class.FromType(System.Reflection.Assembly.Load(assemblyName).GetType("GeneXus.Programs.apwiz007"));
		com.genexus.Application.init(cls);
		ModelContext context = new ModelContext( cls);
		fqClassName = "GeneXus.Programs.apwiz007_wrapper";
		realMain = ClassLoader.GetInstance( assemblyName, fqClassName, new Object[]{-1, context} );
		com.genexus.Application.realMainProgram = realMain;
		fqClassName = "GeneXus.Programs.apwiz007";
		// The executed class gets the same -1 and context as the wrapper; parms is empty, so
		// execute receives no arguments.
		ClassLoader.Execute(assemblyName,fqClassName,new Object[]{-1, context},"execute", parms);
	}
}
