/// <summary>
/// Console entry point that loads the reorganization program type by name, initializes the
/// application and a model context with it, then builds the program and runs its execute method.
/// </summary>
public class call_reorganization
{
	[System.STAThread]
	public static void Main(string[] args)
	{
		object[] @params = new object[]{};
		string gxAssemblyName = "reorganization";
		java.lang.Class cls = java.lang.Class.FromType(System.Reflection.Assembly.Load(gxAssemblyName).GetType("GeneXus.Programs." + "reorganization"));
		com.genexus.Application.init(cls);
		com.genexus.ModelContext context = new com.genexus.ModelContext(cls);
		System.Object realMainProgram;
		{
			string gxClassName = gxAssemblyName;
			string progClassName = "GeneXus.Programs." + "reorganization";
			// Constructor arguments are -1 and the context, in that order.
			realMainProgram = GeneXus.Metadata.ClassLoader.GetInstance(gxClassName, progClassName, new object[]{- 1, context});
		}
		com.genexus.Application.realMainProgram = realMainProgram;
		// Execute receives the empty params array, not the command-line args.
		GeneXus.Metadata.ClassLoader.ExecuteRef(realMainProgram, "execute", @params);}

}
