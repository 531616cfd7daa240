/*
 * Starts the apnuc033 program in the pnuc033 assembly by loading its type, initializing the
 * application and a model context from it, registering a wrapper instance as the main program,
 * then invoking its execute method.
 */
using System;
using System.Reflection;
using java.lang;
using com.genexus;
using GeneXus.Metadata;
using GeneXus.Application;

public class call_pnuc033
{
   [System.STAThread]
  public static void Main(string[] args)
  {
    Object[] args_cs = new Object[ 0];
    String asm       = "pnuc033";
    java.lang.Class cls = java.lang.Class.FromType(Assembly.Load( asm).GetType("GeneXus.Programs.apnuc033"));
    com.genexus.Application.init(cls);
    com.genexus.ModelContext  context   = new com.genexus.ModelContext(cls   );

    com.genexus.Application.realMainProgram = GeneXus.Metadata.ClassLoader.GetInstance( asm,"GeneXus.Programs.apnuc033_wrapper",new object[] {-1, context});
    // The constructor gets the same arguments and context as the wrapper, and execute receives the
    // empty args_cs array.
    GeneXus.Metadata.ClassLoader.Execute(asm, "GeneXus.Programs.apnuc033", new Object[]{-1, context}, "execute", args_cs);
  }

}
