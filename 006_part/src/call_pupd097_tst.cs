/*
 * Runs the pupd097 program from the command line, passing the first argument, or an empty string
 * if there is none, as its only parameter; it initializes the application for that program's type,
 * registers a wrapper instance as the main program, then calls the program's execute method.
 */
using GeneXus.Metadata;
using System;
using System.Reflection;

public class call_pupd097_tst
{
  [STAThread]
  static public void Main( string[] args )
  {
    string argsArray = new string(' ', 0) ;
    // Only args[0] is forwarded; any further command-line arguments are ignored.
    if ( args.Length > 0 )
    {
      argsArray = args[0] ;
    }
    else
    {
      argsArray = "" ;
    }
    object[] args_array = new object [1] ;
    args_array[0] = (object)(argsArray);
    string ProgramName = "pupd097";
    java.lang.Class ProgramType = java.lang.Class.FromType(Assembly.Load(ProgramName).GetType("GeneXus.Programs.apupd097"));
    com.genexus.Application.init(ProgramType);
    com.genexus.ModelContext context = new com.genexus.ModelContext(ProgramType);
    String ClassName = "GeneXus.Programs.apupd097_wrapper";
    object[]parms = new object[2]{-1,context};
    com.genexus.Application.realMainProgram = ClassLoader.GetInstance(ProgramName, ClassName, parms);
    parms = new object[2]{-1,context};
    ClassLoader.Execute(ProgramName, "GeneXus.Programs.apupd097", parms, "execute", args_array );
  }
}
