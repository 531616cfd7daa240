public class call_pupd001 {
   
   [System.STAThread]
   public static void Main(System.String[] args)
   {
      decimal pdblTotalHoras;
      System.String pstrObservaciones = new string(' ', 0);
      object[] obj;
      System.String sPackage = "pupd001";
      java.lang.Class cls;
      com.genexus.ModelContext context;
      object realmain;
   
      // A missing first argument (the version) becomes zero and a missing second one an empty
      // string, so the procedure always receives both values.
      if ( 0 < args.Length )
      {
         pdblTotalHoras = (decimal)(GeneXus.Utils.NumberUtil.Val( args[0], "."));
      }
      else
      {
         pdblTotalHoras = (decimal)(0);
      }
      if ( 1 < args.Length )
      {
         pstrObservaciones = args[1];
      }
      else
      {
         pstrObservaciones = "";
      }
   
      // The slots are positional, as apupd001's execute takes them: the version (first argument),
      // the error code and the error description (second argument).
      obj = new System.Object[3];
      ((System.Object[])(obj))[0] = pdblTotalHoras;
      ((System.Object[])(obj))[1] = (short)(0);
      ((System.Object[])(obj))[2] = pstrObservaciones;
   
      cls = java.lang.Class.FromType(System.Reflection.Assembly.Load(sPackage).GetType("GeneXus.Programs.apupd001"));
      // Application.init must run before the ModelContext is built, so the context sees the
      // initialized application.
      com.genexus.Application.init(cls);
      context = new com.genexus.ModelContext(cls);
      realmain = GeneXus.Metadata.ClassLoader.GetInstance(sPackage, "GeneXus.Programs.apupd001_wrapper", new System.Object[]{-1, context});
      com.genexus.Application.realMainProgram = realmain;
      GeneXus.Metadata.ClassLoader.Execute(sPackage, "GeneXus.Programs.apupd001", new System.Object[]{-1, context}, "execute", obj);
   }
}
