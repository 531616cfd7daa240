/*
 * Starts the apupd097 program in the pupd097 assembly with one string parameter: the first
 * command-line argument, or an empty string when none is given.
 */
using System;
using System.Reflection;
using GeneXus.Metadata;

public class call_pupd097
{
   [STAThread]
   public static void Main( string[] args )
   {
      string parm = new string(' ', 0);
      if ( args.Length > 0 )
      {
         parm = args[0];
      }
      else
      {
         parm = "";
      }
      object[] parms = new object[] {parm};
      string assemblyName = "pupd097";
      java.lang.Class mainClass = java.lang.Class.FromType(Assembly.Load(assemblyName).GetType("GeneXus.Programs.apupd097"));
      // The application and model context are set up from the loaded type before the wrapper and
      // program instances are created with that context.
      com.genexus.Application.init(mainClass);
      com.genexus.ModelContext modelContext = new com.genexus.ModelContext(mainClass);
      object wrapper = ClassLoader.GetInstance(assemblyName, "GeneXus.Programs.apupd097_wrapper", new object[] {-1, modelContext});
      com.genexus.Application.realMainProgram = wrapper;
      ClassLoader.Execute(assemblyName, "GeneXus.Programs.apupd097", new object[] {-1, modelContext}, "execute", parms);
   }

   public call_pupd097( )
   {
   }

}
