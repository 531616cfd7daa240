/*
 * Runs the apupd113 program in the pupd113 assembly with at most the first command-line argument:
 * it initializes the application with that type, builds one ModelContext, registers a wrapper
 * instance, then calls execute.
 */
using System;

public class call_pupd113 {
  [System.STAThread]
  public static void Main(String []args) {
    String cmdLineArgs0 = new String(' ',0);
    Object [] args0;
    String packAssemName;
    // A missing argument becomes an empty string, so execute always gets a one-element array.
    if ( 0 < args.Length ) {
       cmdLineArgs0 =  args[0] ;
    }
    else
    {
       cmdLineArgs0 =  "" ;
    }
    Object[] gxTv_call_pupd113_execute_4 = new Object[] {cmdLineArgs0};
    args0 = gxTv_call_pupd113_execute_4;
    packAssemName = "pupd113";
    java.lang.Class executeClass=java.lang.Class.FromType(System.Reflection.Assembly.Load(packAssemName).GetType("GeneXus.Programs.apupd113")) ;
    com.genexus.Application.init(executeClass);
    Object gxTv_call_pupd113_context_1 = new com.genexus.ModelContext(executeClass);
    // The wrapper gets the same -1 and context that Execute later receives.
    object realMainProgram = GeneXus.Metadata.ClassLoader.GetInstance(packAssemName, "GeneXus.Programs.apupd113_wrapper", new Object[]{ -1 , gxTv_call_pupd113_context_1 });
    com.genexus.Application.realMainProgram = realMainProgram;
    GeneXus.Metadata.ClassLoader.Execute(packAssemName, "GeneXus.Programs.apupd113", new Object[] { -1 , gxTv_call_pupd113_context_1 }, "execute", args0);
  }
}
