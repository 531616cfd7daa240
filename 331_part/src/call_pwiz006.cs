/*
 * Runs the pwiz006 program from the command line by reflection, passing the first argument (or an
 * empty string if none) as its only parameter. It loads the assembly named pwiz006, initializes
 * the application and a model context for its program class, sets a wrapper instance as the main
 * program, and then calls execute.
 */
using System;
using com.genexus;

public class call_pwiz006
{
    [STAThread]
    public static void Main(string[] args)
    {
        string p_txBorderStyle;
        p_txBorderStyle = new string(' ', 0);
        object[] @params;
        string GXProcName;
        java.lang.Class progClass;
        ModelContext defaultContext;
        object progObject;
        // Any arguments after the first are ignored.
        if (0 < args.Length)
        {
            p_txBorderStyle = args[0];
        }
        else
        {
            p_txBorderStyle = "";
        }
        @params = new object[] { p_txBorderStyle };
        GXProcName = "pwiz006";
        progClass = java.lang.Class.FromType(System.Reflection.Assembly.Load(GXProcName).GetType("GeneXus.Programs.apwiz006"));
        com.genexus.Application.init(progClass);
        defaultContext = new ModelContext(progClass);
        progObject = GeneXus.Metadata.ClassLoader.GetInstance(GXProcName, "GeneXus.Programs.apwiz006_wrapper", new object[] { -1, defaultContext });
        // This assignment happens before Execute runs.
        com.genexus.Application.realMainProgram = progObject;
        GeneXus.Metadata.ClassLoader.Execute(GXProcName, "GeneXus.Programs.apwiz006", new object[] { -1, defaultContext }, "execute", @params);
    }
}
