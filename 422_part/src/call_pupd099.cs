/// <summary>
/// Runs the apupd099 program from the pupd099 assembly as a standalone entry point, passing an
/// optional user full name taken from the first command-line argument; it initializes the
/// application, registers a wrapper as the main program, then executes.
/// </summary>
public class call_pupd099
{
      [System.STAThread]
      public static void Main(string[] args)
      {
            string pA1UserFullName = "";
            bool isMain = false;

            // With no arguments the name stays empty; otherwise only args[0] is used and later
            // arguments are ignored.
            isMain = (0 >= args.Length)
                  ? true
                  : false;
            if(isMain)
            {
                  pA1UserFullName = "";
            }
            else
            {
                  pA1UserFullName = args[0];
            }

            object[] args1 = new object[] 
            {
                  (string)pA1UserFullName
            };

            string assemblyName = "pupd099";
            java.lang.Class obj1 = java.lang.Class.FromType(System.Reflection.Assembly.Load(assemblyName).GetType("GeneXus.Programs.apupd099"));

            com.genexus.Application.init(obj1);
            // One context object is shared by both the wrapper and the executed program.
            com.genexus.ModelContext context = new com.genexus.ModelContext(obj1);
            object wrapped = GeneXus.Metadata.ClassLoader.GetInstance(assemblyName, "GeneXus.Programs.apupd099_wrapper", new object[]{-1, context});
            com.genexus.Application.realMainProgram = wrapped;
            GeneXus.Metadata.ClassLoader.Execute(assemblyName, "GeneXus.Programs.apupd099", new object[]{-1, context}, "execute", args1);
      }
}
