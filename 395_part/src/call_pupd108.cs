/// <summary>
/// Starts a program class loaded by reflection and passes it the first command-line argument as its
/// only parameter.
/// </summary>
public class call_pupd108
{
   [System.STAThread]
   public static  void  Main( string[] args )
   {
      string TempArg0 = new string(' ', 0);
      /* Constants, Variables, External Arrays and temporary backups. */
      if ( 0 >= args.Length )
      {
         TempArg0 = "";
      }
      else
      {
         TempArg0 = args[0];
      }
      
      object[] TempArg1 = new object[] {TempArg0};
      string Cmpnm = "pupd108" ;
      string ProgClsnm = "GeneXus.Programs.apupd108" ;
      java.lang.Class Cmpcls = java.lang.Class.FromType(  System.Reflection.Assembly.Load(Cmpnm).GetType(ProgClsnm)) ;
      // The application and the context are set up from the loaded class before the wrapper is
      // created, because both later calls receive this context.
      com.genexus.Application.init(Cmpcls) ;
      com.genexus.ModelContext context = new com.genexus.ModelContext(Cmpcls);
      object obj = GeneXus.Metadata.ClassLoader.GetInstance(Cmpnm ,"GeneXus.Programs.apupd108_wrapper",new object[] { -1, context});
      com.genexus.Application.realMainProgram = obj;
      GeneXus.Metadata.ClassLoader.Execute(Cmpnm ,ProgClsnm ,new object[] { -1, context},"execute", TempArg1);
   }
}
