/*
 * Starts the pupd086 program: it takes an optional session id from the first argument, loads the
 * apupd086 type by reflection, initializes the application and a model context with it, then calls
 * execute with the id.
 */
using System;

public class call_pupd086 {
  [System.STAThread]
  public static void Main (string[] args) {
    String PUPDAGSESSIONID = new String(' ',0) ;
    Object[] args2;
    String pgmname;
    java.lang.Class gxClass;
    com.genexus.ModelContext context;
    Object pgmexec;
    
    // With no arguments the id is passed as an empty string.
    if ( 0 < args.Length ) {
       PUPDAGSESSIONID = args[0];
       } else {
          PUPDAGSESSIONID = "";
          }
    args2 = new Object[1] {PUPDAGSESSIONID};
    pgmname = "pupd086";
    gxClass = (java.lang.Class) (java.lang.Class.FromType(System.Reflection.Assembly.Load(pgmname).GetType("GeneXus.Programs.apupd086")));
    com.genexus.Application.init(gxClass);
    context = new com.genexus.ModelContext(gxClass);
    pgmexec = (Object) GeneXus.Metadata.ClassLoader.GetInstance(pgmname, "GeneXus.Programs.apupd086_wrapper", new Object[]{-1,context,});
    // The wrapper instance is stored as the main program before execute is called.
    com.genexus.Application.realMainProgram = pgmexec;
    GeneXus.Metadata.ClassLoader.Execute(pgmname, "GeneXus.Programs.apupd086", new Object[]{-1,context,}, "execute", args2);
  }
}
