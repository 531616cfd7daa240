/*
 * Runs the pupd106 procedure from the command line: it passes the first argument (or an empty
 * string) as the sole parameter, sets up the application and context from the apupd106 type,
 * registers a wrapper instance as the main program, then invokes its execute method by reflection.
 */
using System;
using System.Reflection;
/// <summary>
/// Main class to run procedure 
/// </summary>
	public class call_pupd106
	{
		[STAThread]
		public static void Main( String[] args )
		{
			String loadPar = new String(' ', 0) ;
			// Only the first argument is used and any later ones are ignored.
			if ( 0 < args.Length )
			{
				loadPar = (String) args[0] ;
			}
			else
			{
				loadPar = "" ;
			}
			Object[] parms = new Object[]{loadPar} ;
			String cAssemblyName;
			cAssemblyName="pupd106" ;
			java.lang.Class s_class = java.lang.Class.FromType(Assembly.Load(cAssemblyName).GetType("GeneXus.Programs.apupd106")) ;
			com.genexus.Application.init(s_class);
			com.genexus.ModelContext context = new com.genexus.ModelContext(s_class);
			Object realInstance = GeneXus.Metadata.ClassLoader.GetInstance(cAssemblyName, "GeneXus.Programs.apupd106_wrapper", new Object[]{-1, context});
			com.genexus.Application.realMainProgram = realInstance;
		// The parms array supplies the single string argument to execute.
		GeneXus.Metadata.ClassLoader.Execute(cAssemblyName, "GeneXus.Programs.apupd106", new Object[]{-1, context}, "execute", parms);
		}
	} 
