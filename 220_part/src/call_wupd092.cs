/*
 * Loads the uwupd092 class from the wupd092 assembly by reflection, initializes the application
 * runtime and a model context with it, creates an instance, and runs its execute method.
 */
using System;
using System.Reflection;
using GeneXus.Application;
public class call_wupd092
{
   [STAThread]
   public static void Main(string[] args)
   {
      object[] args_gxcfg = new object[] {  };
      string assemblyName = "wupd092";
      java.lang.Class cls = java.lang.Class.FromType(System.Reflection.Assembly.Load(assemblyName).GetType("GeneXus.Programs.uwupd092"));
      com.genexus.Application.init(cls);
      com.genexus.ModelContext	context = new com.genexus.ModelContext(cls);
      Object realProgram = null;
      object[] ctorArgs = new object[] {-1, context};
      realProgram = GeneXus.Metadata.ClassLoader.GetInstance(assemblyName, "GeneXus.Programs.uwupd092", ctorArgs) ;
      // The instance is registered as the runtime's main program before execute is called on it.
      com.genexus.Application.realMainProgram = realProgram;
      // execute is found by name and given an empty argument array, so Main's args are never
      // passed to it.
      GeneXus.Metadata.ClassLoader.ExecuteRef(
          realProgram, "execute",
          args_gxcfg);
   }
}
