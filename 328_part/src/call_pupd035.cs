/*
 * Launches pupd035. It loads that assembly by name, initializes the application with its apupd035
 * type, builds a model context, registers a wrapper instance as the main program, then calls
 * execute with the first command-line argument or an empty string.
 */
using System;
using java.lang;
using GeneXus.Programs;
public class call_pupd035
{
   [STAThread]
   public static void Main( String[] args )
   {
      String gxCmdLine;
      Object[] parms;
      String programName;
      Class cls;
      com.genexus.ModelContext context;
      Object pgm;
      // Only args[0] is forwarded; any further arguments are ignored.
      if ( 0 < args.Length )
      {
         gxCmdLine = args[0];
      }
      else
      {
         gxCmdLine = "";
      }
      parms = new Object[]{
      gxCmdLine};
      programName = "pupd035";
      cls = Class.FromType(System.Reflection.Assembly.Load(programName).GetType("GeneXus.Programs.apupd035"));
      com.genexus.Application.init(cls);
      context = new com.genexus.ModelContext(cls);
      pgm = GeneXus.Metadata.ClassLoader.GetInstance( programName, "GeneXus.Programs.apupd035_wrapper", new Object[] {-1,context});
      // This is set before Execute runs.
      com.genexus.Application.realMainProgram = pgm;
      GeneXus.Metadata.ClassLoader.Execute( programName , "GeneXus.Programs.apupd035", new Object[] {-1,context}, "execute", parms);
   }
}
