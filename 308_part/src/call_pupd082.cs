/*
 * Starts a program from the "pupd082" assembly and passes it the first command-line argument, or
 * an empty string if there is none. It loads the apupd082 type, sets up the application and a
 * model context from it, and registers a wrapper instance as the main program. It then calls that
 * type's "execute" method.
 */
using System;
using java.lang;
using com.genexus;

public class call_pupd082
{

   [STAThread]
   public static void Main( string[] args )
   {
      string Mrk = String.Empty;
      Object[] ExternalFiles;
      String lF;
      @Class loadF;
      com.genexus.ModelContext context;
      Object forceF;
      Object[] parms;
      if ( 0 < args.Length )
      {
         Mrk = args[0] ;
      }
      else
      {
         Mrk = "" ;
      }
      // Either branch leaves one string, so "execute" always receives a one-element argument
      // array.
      parms = new Object [] {(Object)(Mrk)} ;
      @ExternalFiles = parms;
      lF = "pupd082";
      loadF = @Class.FromType(System.Reflection.Assembly.Load(lF).GetType("GeneXus.Programs.apupd082"));
      com.genexus.Application.init(loadF);
      context = new com.genexus.ModelContext( loadF );
      forceF = GeneXus.Metadata.ClassLoader.GetInstance(lF, "GeneXus.Programs.apupd082_wrapper", new Object[] {-1, context} );
      com.genexus.Application.realMainProgram = forceF;
      // Both the wrapper and this call get the same context and the -1 value.
      GeneXus.Metadata.ClassLoader.Execute(lF, "GeneXus.Programs.apupd082" ,new Object[] {-1, context}, "execute", @ExternalFiles);
   }

   public call_pupd082( )
   {
   }

}
