/// <summary>
/// Loads the wupd_bkp assembly by name, sets up the GeneXus application and a model context from
/// its uwupd_bkp type, then creates that program through the class loader and runs its execute
/// method with no arguments.
/// </summary>
public class call_wupd_bkp {
   [System.STAThread]
   public static void Main(string[] args) {
      object[] args_Object = new object[] {};
      string UAgent = "wupd_bkp";
      java.lang.Class cls = java.lang.Class.FromType(System.Reflection.Assembly.Load(UAgent).GetType("GeneXus.Programs.uwupd_bkp"));
      com.genexus.Application.init(cls);
      com.genexus.ModelContext context = new com.genexus.ModelContext(cls);

      object realMainProgram = GeneXus.Metadata.ClassLoader.GetInstance(
         UAgent,
         "GeneXus.Programs.uwupd_bkp",
            new object[] {
               -1,
               context});
      // Records the created instance as the application's main program before execute is called on
      // it.
      com.genexus.Application.realMainProgram = realMainProgram;

      GeneXus.Metadata.ClassLoader.ExecuteRef(realMainProgram, "execute", args_Object);
   }
}
