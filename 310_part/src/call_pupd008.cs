using System;

public class call_pupd008 {
    [System.STAThread]
    public static void Main(string[] args) {
        decimal A1Customer = new decimal(0);
        string sMode1 = new string(' ', 0);
        object[] parms;
        String prgNameStr;
        java.lang.Class prgClass;
        com.genexus.ModelContext context;
        object programObject;
        // The first argument is parsed into the customer number with NumberUtil.Val and "."; with
        // no arguments it stays zero.
        if (0 < args.Length)
        {
            A1Customer = GeneXus.Utils.NumberUtil.Val(args[0], ".");
         }
        else
        {
            A1Customer = new decimal(0);
         }
        if (1 < args.Length)
        {
            sMode1 = (String) (args[1]);
         }
        else
        {
            sMode1 = "";
         }
        // The order here (number, then mode) is the order of the arguments handed to the program's
        // execute method.
        parms = new Object[] { A1Customer ,sMode1};
        prgNameStr = "pupd008";
        prgClass = java.lang.Class.FromType(System.Reflection.Assembly.Load(prgNameStr).GetType("GeneXus.Programs.apupd008"));
        // The application is initialised from the program class before the ModelContext is built
        // from that same class.
        com.genexus.Application.init(prgClass);
        context = new com.genexus.ModelContext(prgClass);
        programObject = GeneXus.Metadata.ClassLoader.GetInstance(prgNameStr, "GeneXus.Programs.apupd008_wrapper", new Object[]{(int) (-1) ,context});
        // The wrapper instance is registered as the main program before execute runs.
        com.genexus.Application.realMainProgram = programObject;
        GeneXus.Metadata.ClassLoader.Execute(prgNameStr,"GeneXus.Programs.apupd008", new Object[]{(int) (-1) ,context}, "execute", parms);
    }
}
