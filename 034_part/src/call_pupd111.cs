/// <summary>
/// Starts the pupd111 program: it loads the assembly, initializes the application and a model
/// context from the apupd111 type, sets a wrapper instance as the main program, then calls execute
/// on apupd111 with the first command-line argument.
/// </summary>
public class call_pupd111 {
    [System.STAThread]
    public static void Main(string[] args) {
        string i = new string(' ', 0);
        object[] parms;
        string sAssemblyName;
        java.lang.Class classToCheck;
        com.genexus.ModelContext context;
        object oWrapper;
        // With no arguments, isJar is true and an empty string is passed in place of args[0].
        bool isJar = 0 >= args.Length;
        if (!isJar) {
         i = args[0];
        }
        else {
         i = "";
        }
        object[] obj = new object[1];
        obj[0] = (object)i;
        parms = obj;
        sAssemblyName = "pupd111";
        classToCheck = java.lang.Class.FromType(System.Reflection.Assembly.Load(sAssemblyName).GetType("GeneXus.Programs.apupd111"));
        com.genexus.Application.init(classToCheck);
        context = new com.genexus.ModelContext(classToCheck);
        string currAssemName = sAssemblyName;
        string currClass = "GeneXus.Programs.apupd111_wrapper";
        obj = new object[2];
        obj[0] = (object)(-1);
        obj[1] = (object)context;
        oWrapper = (object)GeneXus.Metadata.ClassLoader.GetInstance (currAssemName, currClass, obj);
        // realMainProgram is assigned before execute is called, so it already holds the wrapper
        // while apupd111 runs.
        com.genexus.Application.realMainProgram = (object)oWrapper;
        string currAssemName0 = sAssemblyName;
        string currClass0 = "GeneXus.Programs.apupd111";
        obj = new object[2];
        obj[0] = (object)(-1);
        obj[1] = (object)context;
        GeneXus.Metadata.ClassLoader.Execute (currAssemName0, currClass0, obj, "execute", parms);
    }
}
