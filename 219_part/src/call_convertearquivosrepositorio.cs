/*
 * Starts a program by loading an assembly by name, initializing the application around one of its
 * types, creating an instance through the class loader and calling its execute method.
 */
using System;

public class call_convertearquivosrepositorio
{
   [STAThread()] public static void Main( string[] args )
   {
      // Empty array: the command-line args are not forwarded to execute.
      object[] args_Object = new Object[]{};
      String cLiteralSubmitName_main = "convertearquivosrepositorio";
      java.lang.Class cLiteralClassName_main = java.lang.Class.FromType(System.Reflection.Assembly.Load(cLiteralSubmitName_main).GetType("GeneXus.Programs.uconvertearquivosrepositorio"));
      com.genexus.Application.init(cLiteralClassName_main);
      com.genexus.ModelContext context = new com.genexus.ModelContext(cLiteralClassName_main);
      // The instance is built with -1 and the context as constructor arguments.
      com.genexus.Application.realMainProgram = GeneXus.Metadata.ClassLoader.GetInstance( cLiteralSubmitName_main , "GeneXus.Programs.uconvertearquivosrepositorio", new Object[]{-1, context});
      GeneXus.Metadata.ClassLoader.ExecuteRef(com.genexus.Application.realMainProgram, "execute", args_Object);
   }
}
