/// <summary>
/// Starts the pupd101 program from the command line: it loads that assembly, initializes the
/// runtime with the apupd101 type, builds one model context shared by a wrapper registered as the
/// main program, then calls execute on apupd101 with the event value.
/// </summary>
public class call_pupd101 {
    [System.STAThread]
    public static void Main(string[] args) {
        string  sEvt = new string(' ', 0);
        object[]  pars ;
        string  sPr ;
        java.lang.Class  cls ;
        com.genexus.ModelContext  context ;
        object   winObj ;
        // True when no arguments were passed, in which case the event value falls back to an empty
        // string.
        bool  isInvalid = 0>=args.Length ;
        if ( ! ( isInvalid ) ) {
           sEvt = args[0];
        }
        else {
           sEvt="";
        }
        object[] GxParms1 = new object[]{sEvt};
        pars = GxParms1;
        sPr = "pupd101";
        cls = java.lang.Class.FromType(System.Reflection.Assembly.Load(sPr).GetType("GeneXus.Programs.apupd101"));
        com.genexus.Application.init(cls);
        context = new com.genexus.ModelContext(cls);
        string  sPr1 = sPr;
        string  sPr2 = "GeneXus.Programs.apupd101_wrapper";
        object[] GxParms2 = new object[]{-1,context};
        winObj = GeneXus.Metadata.ClassLoader.GetInstance(sPr1, sPr2, GxParms2);
        com.genexus.Application.realMainProgram = winObj;
        string  sPr3 = sPr;
        string  sPr4 = "GeneXus.Programs.apupd101";
        object[] GxParms3 = new object[]{-1,context};
        // Only the first command-line argument is forwarded; any further arguments are ignored.
        GeneXus.Metadata.ClassLoader.Execute(sPr3,sPr4 , GxParms3, "execute", pars);
    }
}
