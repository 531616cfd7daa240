/*
 * Launches the apwiz002 program from the command line. It copies up to seven arguments into string
 * parameters and resolves the apwiz002 type from the pwiz002 assembly to initialize the
 * application and build a model context. It then registers a wrapper instance as the main program
 * and calls execute on apwiz002 through the class loader.
 */
using System;
using System.Web.Hosting;
using System.Reflection;
using System.Security.Cryptography;
using System.Web.Security;

using GeneXus.Application;



using GeneXus;
using GeneXus.Http;
using GeneXus.Utils;
using GeneXus.Db;
using GeneXus.Gc;
using com.genexus.reports;

/// <summary>
/// Entry point for call_pwiz002
/// </summary>
public class call_pwiz002
{
  [STAThread]
  public static void Main( string[] args )
  {
	// Each parameter stays an empty string when its argument is missing, and arguments past the
	// seventh are ignored; for example, two arguments fill only pParam0 and pParam1.
	string        pParam0 = "";
	string        pParam1 = "";
	string        pParam2 = "";
	string        pParam3 = "";
	string        pParam4 = "";
	string        pParam5 = "";
	string        pParam6 = "";

	if (args.Length > 0)
	{
		pParam0 = (string)(args[0]);
	}
	if (args.Length > 1)
	{
		pParam1 = (string)(args[1]);
	}
	if (args.Length > 2)
	{
		pParam2 = (string)(args[2]);
	}
	if (args.Length > 3)
	{
		pParam3 = (string)(args[3]);
	}
	if (args.Length > 4)
	{
		pParam4 = (string)(args[4]);
	}
	if (args.Length > 5)
	{
		pParam5 = (string)(args[5]);
	}
	if (args.Length > 6)
	{
		pParam6 = (string)(args[6]);
	}
	Object[] parms = new Object[]{ (String) pParam0 ,(String) pParam1 ,(String) pParam2 ,(String) pParam3 ,(String) pParam4 ,(String) pParam5 ,(String) pParam6 };
	String package = "pwiz002";
	java.lang.Class cls = java.lang.Class.FromType(System.Reflection.Assembly.Load(package).GetType("GeneXus.Programs." + "apwiz002"));
	com.genexus.Application.init(cls);

	com.genexus.ModelContext context = new com.genexus.ModelContext(cls);
	String asmName = package;
	String clsName = "GeneXus.Programs." + "apwiz002" + "_wrapper";
    com.genexus.ModelContext parentContext = context;
    // The wrapper and the executed class get the same constructor arguments: -1 and the shared
    // context.
    Object[] wrkParms = new Object[] {(int) -1, parentContext};
	Object wrapper = GeneXus.Metadata.ClassLoader.GetInstance(asmName, clsName, wrkParms);
	com.genexus.Application.realMainProgram = wrapper;
	String methodName = "execute" ;
	String execClsName = "GeneXus.Programs." + "apwiz002";
	Object[] execParms = new Object[] {(int) -1, parentContext};
	// The parms array passes the seven strings to execute in command-line order.
	GeneXus.Metadata.ClassLoader.Execute(asmName, execClsName, execParms, methodName, parms);
  }
}
