/// <summary>
/// Loads the uwupd001 type from the wupd001 assembly, initialises the application and a context
/// with it, then creates the program and runs its execute method without arguments.
/// </summary>
public class call_wupd001 {
   [System.STAThread]
   public static void Main( System.String[] args ) {
      System.Object[] parms = new System.Object[0];
      System.String tipoManProg = "wupd001";
      java.lang.Class cls = java.lang.Class.FromType(System.Reflection.Assembly.Load(tipoManProg).GetType("GeneXus.Programs.uwupd001"));
      com.genexus.Application.init(cls);
      com.genexus.ModelContext ctx = new com.genexus.ModelContext(cls);
      System.Object mainProgObj = GeneXus.Metadata.ClassLoader.GetInstance(tipoManProg, "GeneXus.Programs.uwupd001", new System.Object[]{-1,ctx});
      // Registered as the main program before execute is invoked.
      com.genexus.Application.realMainProgram = mainProgObj;
      GeneXus.Metadata.ClassLoader.ExecuteRef(mainProgObj, "execute", parms);
   }

}
