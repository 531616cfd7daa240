/// <summary>
/// Starts a program by loading the pupd105 assembly, initializing the application with its apupd105
/// type, and registering a wrapper instance as the main program. It then calls execute on apupd105
/// with the first command-line argument, or an empty string if there is none.
/// </summary>
public class call_pupd105 {
   [System.STAThread]
   public static void Main ( System.String[] args ) {
      System.String sSrvParam = new System.String(' ',0);
      System.Object[] args2;
      System.String prgname;
      java.lang.Class thisClass;
      com.genexus.ModelContext context;
      System.Object @iloObj;
      if ( 0 < args.Length ) {
         sSrvParam = (System.String)args[0];
      }
      else {
         sSrvParam = "";
      }
      System.Object[] args1 = {sSrvParam};
      args2 = args1;
      prgname = "pupd105";
      thisClass = java.lang.Class.FromType(System.Reflection.Assembly.Load(prgname).GetType("GeneXus.Programs.apupd105"));
      // Initialization runs before the context is built, and that one context is then passed to
      // both constructed objects.
      com.genexus.Application.init(thisClass);
      context = new com.genexus.ModelContext(thisClass);
      {
         System.String Ilom_assemblyName = prgname;
         System.String Ilom_typeName = "GeneXus.Programs.apupd105_wrapper";
         // Constructor arguments are -1 and the shared context, the same pair used for the execute
         // call below.
         System.Object[] args3 = {((System.Int32)(-1)), context, };
         @iloObj = GeneXus.Metadata.ClassLoader.GetInstance(Ilom_assemblyName, Ilom_typeName, args3);
      }
      com.genexus.Application.realMainProgram = @iloObj;
      {
         System.String Ilom_assemblyName = prgname;
         System.String Ilom_typeName = "GeneXus.Programs.apupd105";
         System.Object[] args4 = {((System.Int32)(-1)), context, };
         // execute gets args2, a one-element array, so any command-line arguments after the first
         // are ignored.
         GeneXus.Metadata.ClassLoader.Execute(Ilom_assemblyName, Ilom_typeName, args4, "execute", args2);
      }
   }
}
