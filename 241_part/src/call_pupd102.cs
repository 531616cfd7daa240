/*
 * Console launcher that loads the pupd102 assembly, initializes the application and a ModelContext
 * from its apupd102 type, registers a wrapper instance as the main program, then invokes
 * apupd102's execute method with one string argument.
 */
using System;
using System.Reflection;
using GeneXus.Application;
using GeneXus.Programs;
using GeneXus.Metadata;
using java.lang;
using com.genexus;

public class call_pupd102
{
   [STAThread]
   static public void Main( string[] args )
   {
      string gxArg0;
      gxArg0 = "";
      // Without an argument the parameter is an empty string, so execute always receives exactly
      // one value.
      if ( args.Length > 0 )
         gxArg0 =  args[0];
      else
         gxArg0 = "";
      Object[] parms = { (Object)gxArg0 };
      String assemName = "pupd102";
      Class cls;
      Assembly assem = Assembly.Load(assemName);
      Type t = assem.GetType("GeneXus.Programs.apupd102");
      cls = Class.FromType(t);
      Application.init( cls);
      ModelContext context = new ModelContext( cls);
      // The wrapper and the execute call share the same context and the handle -1.
      Application.realMainProgram = ClassLoader.GetInstance( assemName, "GeneXus.Programs.apupd102_wrapper", new Object[] { (int) -1, (ModelContext) context }) ;
      ClassLoader.Execute( assemName, "GeneXus.Programs.apupd102", new Object[] { (int) -1, (ModelContext) context }, "execute", parms);
   }
}
