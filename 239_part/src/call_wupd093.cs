/// <summary>
/// Loads a program type from another assembly, initialises the application and a context with it,
/// creates the instance through the class loader and runs its execute method without arguments.
/// </summary>
public class call_wupd093 {
    [System.STAThread]
    public static void Main(string[] args) {
        object[] executeArgs = new object[0];
        string assemblyName = "wupd093";
        java.lang.Class programClass = java.lang.Class.FromType(System.Reflection.Assembly.Load(assemblyName).GetType("GeneXus.Programs.uwupd093"));
        com.genexus.Application.init(programClass);
        com.genexus.ModelContext context = new com.genexus.ModelContext(programClass);
        string loadAssemblyName = assemblyName;
        string typeName = "GeneXus.Programs.uwupd093";
        object program;
        object[] constructorArgs = new object[2];
        // The constructor receives -1 first, then the context.
        constructorArgs[0] = -1;
        constructorArgs[1] = context;
        program = GeneXus.Metadata.ClassLoader.GetInstance(loadAssemblyName, typeName, constructorArgs);
        // Set before execute runs, so it is in place during the call.
        com.genexus.Application.realMainProgram = program;
        GeneXus.Metadata.ClassLoader.ExecuteRef(program, "execute", executeArgs);
    }
    public call_wupd093() {
    }
}
