/// <summary>
/// Loads the pupd011 assembly, initialises the runtime and a model context from its apupd011 type,
/// registers a wrapper instance as the main program, then calls apupd011's execute with no
/// arguments.
/// </summary>
public class call_pupd011 {
    [System.STAThread]
    public static void Main ( string [] args) {
        object [] margs = new object[0];
        string sAssemblyName = "pupd011";
        java.lang.Class cls = java.lang.Class.FromType(System.Reflection.Assembly.Load(sAssemblyName).GetType("GeneXus.Programs.apupd011"));
        com.genexus.Application.init(cls);
        com.genexus.ModelContext context = new com.genexus.ModelContext(cls);
        // The wrapper gets the same -1 and context constructor arguments as the program executed
        // on the next line.
        com.genexus.Application.realMainProgram = GeneXus.Metadata.ClassLoader.GetInstance(sAssemblyName, "GeneXus.Programs.apupd011_wrapper", new object[] {-1,context});
        GeneXus.Metadata.ClassLoader.Execute(sAssemblyName,"GeneXus.Programs.apupd011", new object[] {-1,context}, "execute", margs);
    }
}
