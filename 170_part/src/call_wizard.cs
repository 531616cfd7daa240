public class call_wizard
{
   [System.STAThread]
   public static void Main( string[] args )
   {
      object[] mainprogargs = new object[]{};
      string asmbly = "wizard_bkp";
      java.lang.Class cls = java.lang.Class.FromType(System.Reflection.Assembly.Load(asmbly).GetType("GeneXus.Programs.uwizard_bkp"));
      // Application.init receives the class resolved from the "wizard_bkp" assembly, and the context
      // on the next line is built from the same class, so both steps need that type first.
      com.genexus.Application.init(cls);
      com.genexus.ModelContext context = new com.genexus.ModelContext(cls);
      string type_ = asmbly;string program = "GeneXus.Programs.uwizard_bkp";object[] constructorParameters = {-1,context};object instance = GeneXus.Metadata.ClassLoader.GetInstance(type_,program,constructorParameters);
      // The instance is registered as the main program before execute runs, so anything reached
      // during execution can already find it.
      com.genexus.Application.realMainProgram = instance;
      GeneXus.Metadata.ClassLoader.ExecuteRef(instance,"execute",mainprogargs);
   }
}
