/// <summary>
/// Starts a program by name: reads an optional first argument as a whole number, loads the named
/// class from an assembly, initializes the application and a context with it, creates an instance
/// and runs its execute method with that number.
/// </summary>
public class call_reportediarioold
{
   [System.STAThread]
   public static void Main(string[] args)
   {
      long[] GXv_int1 = new long[1] ;
      object[] args2  ;
      string gx_jarname  ;
      java.lang.Class gx_mainclass  ;
      com.genexus.ModelContext context  ;
      object realMainObj  ;
      if ( 0 < args.Length )
      {
         // The cast drops any fractional part, so "12.9" passes 12.
         GXv_int1[0] = (long)(GeneXus.Utils.NumberUtil.Val( args[0], "."));
      }
      else
      {
         GXv_int1[0] = (long)(0) ;
      }
      args2 = new object[] {(object)(GXv_int1[0])} ;
      gx_jarname = "reportediarioold" ;
      gx_mainclass = java.lang.Class.FromType(System.Reflection.Assembly.Load(gx_jarname).GetType("GeneXus.Programs.ureportediarioold")) ;
      com.genexus.Application.init(gx_mainclass) ;
      context = new com.genexus.ModelContext(gx_mainclass) ;
      // Creation needs the context built on the line above.
      realMainObj = GeneXus.Metadata.ClassLoader.GetInstance(gx_jarname, "GeneXus.Programs.ureportediarioold", new object[] {-1,context}) ;
      com.genexus.Application.realMainProgram =  realMainObj;
      // Runs after the instance is registered as the application's main program.
      GeneXus.Metadata.ClassLoader.ExecuteRef(realMainObj, "execute", args2);
   }

}
