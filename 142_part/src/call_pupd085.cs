using System;

public class call_pupd085
{
	/// <summary>
	/// Single-threaded apartment, as required for COM components the runtime may use.
	/// </summary>
	[STAThread]
	public static void Main( string[] args )
	{
		string p1 = new string(' ', 0);
		object [] args_arr;
		string program_base_name = "pupd085";
		// Only the first argument is used; any further arguments are ignored. With none, the
		// procedure gets an empty string rather than null.
		if ( args.Length >= 1 )
		{
			p1 = args[0];
		}
		else
		{
			p1 = "";
		}
		object[] parms = new object[] {p1};

		args_arr = parms;
		// Dynamically load the assembly and use reflection to obtain the type that implements the necessary method.
		java.lang.Class c = java.lang.Class.FromType(System.Reflection.Assembly.Load(program_base_name).GetType("GeneXus.Programs.apupd085"));
		// Initialize the application using the loaded assembly
		com.genexus.Application.init(c);
		// Create a model context object using the loaded assembly
		com.genexus.ModelContext m = new com.genexus.ModelContext((java.lang.Class) c) ;

		// Create the wrapper instance and execute the program, passing in the arguments.
		com.genexus.Application.realMainProgram = GeneXus.Metadata.ClassLoader.GetInstance(/*Assembly file*/ program_base_name, /*Wrapper type FullName */ "GeneXus.Programs.apupd085_wrapper",
																					  new object[] {-1, m} );
		// The program type is constructed with the same (-1, m) arguments as the wrapper, and
		// args_arr supplies execute's single string parameter.
		GeneXus.Metadata.ClassLoader.Execute(   /*Assembly file          */  program_base_name, 					
												/*Program type FullName*/  "GeneXus.Programs.apupd085", 	
												/*Constructor arguments*/ new object[] {-1, m},
												/*Method name          */  "execute", 
												/* Object array of parameters*/ args_arr
                                                );
	}
}
