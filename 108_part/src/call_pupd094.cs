/// <summary>
/// Runs the pupd094 program, passing its execute method only the first command-line argument, or an
/// empty string when none is given.
/// </summary>
public class call_pupd094 {
	[System.STAThread]
	public static void Main(string[] args) {
		string value = new string(' ', 0);
		object[] parms;
		string assemblyName;
		java.lang.Class programClass;
		com.genexus.ModelContext context;
		object instance;
		// Arguments after the first are ignored.
		bool argCondition = 0 >= args.Length;
		if (!argCondition) {
			value = args[0];
		} else {
			value = "";
		}

		object[] temp_members = new object[1] {value};
		parms = temp_members;
		assemblyName = "pupd094";
		programClass = java.lang.Class.FromType(System.Reflection.Assembly.Load(assemblyName).GetType("GeneXus.Programs.apupd094"));
		// Application is initialized with the program class before the ModelContext is built from
		// it.
		com.genexus.Application.init(programClass);
		context = new com.genexus.ModelContext(programClass);
		string className = assemblyName;
		string defaultClassName = "GeneXus.Programs.apupd094_wrapper";
		temp_members = new object[2] {-1, context};
		instance = GeneXus.Metadata.ClassLoader.GetInstance(className, defaultClassName, temp_members);
		// The wrapper instance is registered as the main program before execute runs.
		com.genexus.Application.realMainProgram = instance;
		string className1 = assemblyName;
		string defaultClassName1 = "GeneXus.Programs.apupd094";
		temp_members = new object[2] {-1, context};
		GeneXus.Metadata.ClassLoader.Execute(className1, defaultClassName1, temp_members, "execute", parms);
	}
}
