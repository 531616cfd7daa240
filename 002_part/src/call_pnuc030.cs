/*
 * Runs the pnuc030 program from the command line. Up to seven positional arguments are collected
 * into a parameter array. The program type is then loaded by name from the pnuc030 assembly, the
 * application and a model context are initialized from it, and a wrapper instance is registered as
 * the main program. Finally the type's execute method is called with those parameters.
 */
using System;
using GeneXus.Unsafe;
using GeneXus.HttpHandlerFactory;
using GeneXus.Configuration;
using System.Web;

public class call_pnuc030
{
	[STAThread]
	public static void Main( string[] args )
	{
		String FileName;
		String Directory;
		String Url;
		String Path;
		String FileType;
		String RestLibrary;
		String RestMethod;
		// Each missing argument becomes an empty string. With two arguments, Url through
		// RestMethod are all "".
		if ( 0 < args.Length )
		{
			FileName = (string) args[0];
		}
		else
		{
			FileName = "";
		}
		if ( 1 < args.Length )
		{
			Directory = (string) args[1];
		}
		else
		{
			Directory = "";
		}
		if ( 2 < args.Length )
		{
			Url = (string) args[2];
		}
		else
		{
			Url = "";
		}
		if ( 3 < args.Length )
		{
			Path = (string) args[3];
		}
		else
		{
			Path = "";
		}
		if ( 4 < args.Length )
		{
			FileType = (string) args[4];
		}
		else
		{
			FileType = "";
		}
		if ( 5 < args.Length )
		{
			RestLibrary = (string) args[5];
		}
		else
		{
			RestLibrary = "";
		}
		if ( 6 < args.Length )
		{
			RestMethod = (string) args[6];
		}
		else
		{
			RestMethod = "";
		}
		// Array positions keep the command-line order, so index 0 holds the first argument.
		object[] parms = new object[7];
		parms[0] = FileName;
		parms[1] = Directory;
		parms[2] = Url;
		parms[3] = Path;
		parms[4] = FileType;
		parms[5] = RestLibrary;
		parms[6] = RestMethod;
		String AssemblyName = "pnuc030";
		java.lang.Class mainClass = java.lang.Class.FromType( System.Reflection.Assembly.Load( AssemblyName ).GetType( "GeneXus.Programs.apnuc030" ) );
		// Both this call and the context use mainClass, so they must follow the load above.
		com.genexus.Application.init( mainClass );
		com.genexus.ModelContext context = new com.genexus.ModelContext( mainClass );
		object wrapper = GeneXus.Metadata.ClassLoader.GetInstance( AssemblyName, "GeneXus.Programs.apnuc030_wrapper", new object[] { -1, context } );
		// The wrapper is set before Execute, so it is already in place when the program runs.
		com.genexus.Application.realMainProgram = wrapper;
		GeneXus.Metadata.ClassLoader.Execute( AssemblyName, "GeneXus.Programs.apnuc030", new object[] { -1, context }, "execute", parms );
	}
}
