/*
 * Command-line entry point that reads an optional numeric first argument, defaulting to 0, loads
 * the reportediariobackup assembly by reflection, and runs its ureportediariobackup program's
 * execute method with that number.
 */
using System;
using GeneXus.Application;
using GeneXus.Construct;
using GeneXus.Procedure;
using GeneXus.Http;
using GeneXus.Metadata;
using GeneXus.Utils;

public class call_reportediariobackup
{
   [System.STAThread()]
   public static void Main( string[] args )
   {
      long parameter;
      if ( 0 < args.Length )
      {
         // The first argument is parsed with "." as the decimal separator, and any fraction is
         // dropped by the cast to long.
         parameter = (long)NumberUtil.Val( args[0], ".");
      }
      else
      {
         parameter = 0 ;
      }
      Object[] args_x = new Object[] {parameter};
      String assemblyName = "reportediariobackup";
      java.lang.Class cls = java.lang.Class.FromType(System.Reflection.Assembly.Load(assemblyName).GetType("GeneXus.Programs.ureportediariobackup"));
      com.genexus.Application.init(cls);
      com.genexus.ModelContext context = new com.genexus.ModelContext(cls);      
      // The program instance is constructed with -1 and the context created above.
      Object new_Object = ClassLoader.GetInstance( assemblyName, "GeneXus.Programs.ureportediariobackup", new Object[] {-1 , context});
      com.genexus.Application.realMainProgram = new_Object;
      ClassLoader.ExecuteRef(new_Object, "execute", args_x);
   }
}
