/// <summary>
/// Loads a type from another assembly, initializes the application and a model context with it,
/// creates an instance through the class loader and runs its "execute" method with no arguments.
/// </summary>
public class call_wupd094 {
    [System.STAThread]
    public static void Main(string[] args) {
        object[] executeArgs = new object[0];
        string assemblyName = "wupd094";
        // Assembly.Load throws if the assembly cannot be found, so nothing below runs.
        java.lang.Class programClass = java.lang.Class.FromType(System.Reflection.Assembly.Load(assemblyName).GetType("GeneXus.Programs.uwupd094"));
        com.genexus.Application.init(programClass);
        com.genexus.ModelContext context = new com.genexus.ModelContext(programClass);
        string loadAssemblyName = assemblyName;
        string typeName = "GeneXus.Programs.uwupd094";
        object program;
        object[] constructorArgs = new object[2];
        constructorArgs[0] = -1;
        constructorArgs[1] = context;
        program = GeneXus.Metadata.ClassLoader.GetInstance(loadAssemblyName, typeName, constructorArgs);
        // Set before "execute" is called, so it is in place while the program runs.
        com.genexus.Application.realMainProgram = program;
        GeneXus.Metadata.ClassLoader.ExecuteRef(program, "execute", executeArgs);
    }
    public call_wupd094() {
    }
}
