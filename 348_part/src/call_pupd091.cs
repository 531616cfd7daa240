/*
 * Loads the apupd091 class from the pupd091 assembly by reflection, initializes the application
 * and a model context for it, then runs its execute method with the first command-line argument.
 */
using System;
using java.lang;
using com.genexus;

public class call_pupd091
{
   [System.STAThread]
   public static void Main( string[] args )
   {
        string sArg = "";
        object[] pars;

        // Only args[0] is forwarded; extra arguments are dropped, and with none an empty string is
        // passed.
        if (0 < args.Length )
			sArg = args[0];
        else
			sArg = "";
        pars = new object[] {sArg};

        string assemblyName = "pupd091";
        Class c = Class.FromType(System.Reflection.Assembly.Load(assemblyName).GetType("GeneXus.Programs.apupd091"));
        com.genexus.Application.init(c);
        com.genexus.ModelContext context = new com.genexus.ModelContext(c);

        object realInstance = GeneXus.Metadata.ClassLoader.GetInstance( assemblyName, "GeneXus.Programs.apupd091_wrapper", new object[]{ -1 , context});
        // The wrapper instance is registered as the main program before execute runs.
        com.genexus.Application.realMainProgram = realInstance;
        GeneXus.Metadata.ClassLoader.Execute( assemblyName,"GeneXus.Programs.apupd091", new object[]{ -1 , context}, "execute", pars);
   }
}
