using System;

public class call_pupd093 {
    [System.STAThread]
    public static void Main(string[] args) {
        string arg1 = new string(' ', 0);
        
        // Only the first command-line argument is used; any further arguments are ignored, and
        // with none the program still runs with an empty string.
        if (0 < args.Length)
        {
            arg1 = args[0];
        }
        else
        {
            arg1="";
        }
        Object[] oparms;
        oparms = new Object[]{arg1};
        string webExecutionClassName = "pupd093";
        java.lang.Class currentProgramClass;
        // Loads the assembly named by webExecutionClassName and takes the program type from it.
        currentProgramClass = java.lang.Class.FromType(System.Reflection.Assembly.Load(webExecutionClassName).GetType("GeneXus.Programs.apupd093"));
        // The application is initialized with that type before the context is built from it.
        com.genexus.Application.init(currentProgramClass);
        com.genexus.ModelContext context = new com.genexus.ModelContext(currentProgramClass);
        Object mainProgramInstance = GeneXus.Metadata.ClassLoader.GetInstance(webExecutionClassName, "GeneXus.Programs.apupd093_wrapper", new Object[]{-1,context});
        com.genexus.Application.realMainProgram = mainProgramInstance;
        // Runs the program's execute method with the single argument from oparms.
        GeneXus.Metadata.ClassLoader.Execute(webExecutionClassName, "GeneXus.Programs.apupd093", new Object[]{-1,context}, "execute", oparms);
    }
}
