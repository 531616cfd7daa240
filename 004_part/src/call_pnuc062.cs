/// <summary>
/// Starts a program held in the separately loaded "pnuc062" assembly. It turns up to five
/// positional command-line arguments into three strings and two shorts, sets up the application and
/// a model context for the target type, registers a wrapper instance as the main program, and then
/// reflectively calls the target's execute method with the arguments.
/// </summary>
public class call_pnuc062 {
   [System.STAThread]
   public static void Main( string[] args ) {
      string cfileconsultas = "";
      string csubsistema = "";
      string cversuc = "";
      short nnoperrsa = 0;
      short nnfreqfecha = 0;
      object[] args2main;
      string cplsqlfile;
      java.lang.Class hmain__;
      com.genexus.ModelContext context__main__;
      object objmain__;
      // Each argument is read only when it is present, so with two arguments cversuc stays "" and
      // both shorts stay 0.
      cfileconsultas = (0 >= args.Length)?"":args[0];
      csubsistema = (1 >= args.Length)?"":args[1];
      cversuc = (2 >= args.Length)?"":args[2];
      // Numeric arguments are parsed with "." as the decimal separator and then cast to short.
      nnoperrsa = (3 >= args.Length)?(short)(0):(short)(GeneXus.Utils.NumberUtil.Val(args[3], "."));
      nnfreqfecha = (4 >= args.Length)?(short)(0):(short)(GeneXus.Utils.NumberUtil.Val(args[4], "."));
      args2main = new object[] {cfileconsultas, csubsistema, cversuc, nnoperrsa, nnfreqfecha};
      cplsqlfile = "pnuc062";
      hmain__ = java.lang.Class.FromType(System.Reflection.Assembly.Load(cplsqlfile).GetType("GeneXus.Programs.apnuc062"));
      // Initialization must come before the context and the wrapper are created, because both are
      // built from hmain__.
      com.genexus.Application.init(hmain__);
      context__main__ = new com.genexus.ModelContext(hmain__);
      objmain__ = GeneXus.Metadata.ClassLoader.GetInstance(cplsqlfile, "GeneXus.Programs.apnuc062_wrapper", new object[] {-1 ,context__main__});
      com.genexus.Application.realMainProgram = objmain__;
      GeneXus.Metadata.ClassLoader.Execute(cplsqlfile, "GeneXus.Programs.apnuc062", new object[] {-1 ,context__main__}, "execute", args2main);
   }
}
