/// <summary>
/// Launches a program by reflection: it reads an optional record limit from the first argument,
/// initializes the application and a model context from the loaded type, creates an instance with
/// that context, stores it as the main program, then calls its execute method with the limit.
/// </summary>
public class call_dorraviawebsincronizacionold
{
   [System.STAThread]
   public static void Main(string[] args)
   {
     // With no arguments the limit is 0; otherwise args[0] is parsed as a number with "." as the
     // decimal separator and cast to long.
     long maxAmountRecords1 = ( (0 >= args.Length) ? 0 : (long)(GeneXus.Utils.NumberUtil.Val( args[(long) (0)], ".")));
     object[] args1 = new object [] {maxAmountRecords1};
     string entryPointMethod1 = "execute";
     string assemblyName1 = "dorraviawebsincronizacion";
     string gXClassName1 = "GeneXus.Programs.udorraviawebsincronizacion";
	 java.lang.Class classToLoad1 = java.lang.Class.FromType(System.Reflection.Assembly.Load("dorraviawebsincronizacion").GetType("GeneXus.Programs.udorraviawebsincronizacion"));
     com.genexus.Application.init(classToLoad1);
	 com.genexus.ModelContext context = new com.genexus.ModelContext(classToLoad1);
     // The instance is built from the same assembly and class names as above, receiving -1 and the
     // context as constructor arguments.
     object classToLoad2 = GeneXus.Metadata.ClassLoader.GetInstance(assemblyName1 , gXClassName1 ,new object[] {-1,context});
     com.genexus.Application.realMainProgram = classToLoad2;
     // The limit is passed as execute's single argument.
     GeneXus.Metadata.ClassLoader.ExecuteRef(classToLoad2, entryPointMethod1, args1);
   }

   public call_dorraviawebsincronizacionold()
   {
   }
}
