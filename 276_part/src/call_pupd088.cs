/// <summary>
/// Starts the class GeneXus.Programs.apupd088 from the pupd088 assembly, passing the first
/// command-line argument (or an empty string) as its only parameter, after setting up the
/// application and a shared context.
/// </summary>
public class call_pupd088
{
   [System.STAThread]
   public static void Main( string[] args )
   {
      string pParmFile;
      pParmFile = new string (' ',0);
      // Without arguments the parameter becomes empty, so parms always holds one element.
      if ( 0 < args.Length )
      {
         pParmFile = args[0];
      }
      else
      {
         pParmFile = "";
      }
      object[] parms = new object[] {pParmFile};
      string assemblyName = "pupd088";
      java.lang.Class programClass = java.lang.Class.FromType( System.Reflection.Assembly.Load( assemblyName).GetType( "GeneXus.Programs.apupd088"));
      com.genexus.Application.init( programClass);
      com.genexus.ModelContext context = new com.genexus.ModelContext( programClass);
      object wrapper = GeneXus.Metadata.ClassLoader.GetInstance( assemblyName, "GeneXus.Programs.apupd088_wrapper", new object[] {-1, context});
      // The wrapper is registered before execute runs, and both receive -1 and the same context.
      com.genexus.Application.realMainProgram = wrapper;
      GeneXus.Metadata.ClassLoader.Execute( assemblyName, "GeneXus.Programs.apupd088", new object[] {-1, context}, "execute", parms);
   }
}
