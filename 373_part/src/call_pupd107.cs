/*
 * Starts the apupd107 program from the pupd107 assembly, passing on the first command-line
 * argument, or an empty string when none is given; further arguments are ignored.
 */
using System;

public class call_pupd107
{
   [STAThread()]

   public static void Main( string[] args )
   {
      string arg1;
      arg1 = "";
      Object[] _args;
      string _progname;
      java.lang.Class _class;
      com.genexus.ModelContext _context;
      Object _realmain;
      if (0 < args.Length)
      {
         arg1 = args[0];
      }
      else
      {
         arg1 = "";
      }
      _args = new Object[] {arg1};
      _progname = "pupd107";
      _class =java.lang.Class.FromType(System.Reflection.Assembly.Load(_progname).GetType("GeneXus.Programs.apupd107"));
      // The application is initialized and given a context for the loaded class before any
      // instance is created.
      com.genexus.Application.init(_class);
      _context = new com.genexus.ModelContext(_class);
      _realmain = GeneXus.Metadata.ClassLoader.GetInstance(_progname, "GeneXus.Programs.apupd107_wrapper", new Object[] {-1 ,_context});
      // The wrapper instance is registered as the main program before execute runs.
      com.genexus.Application.realMainProgram = _realmain;
      GeneXus.Metadata.ClassLoader.Execute(_progname, "GeneXus.Programs.apupd107", new Object[] {-1 ,_context}, "execute", _args);
   }
}
