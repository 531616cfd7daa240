/*
 * Loads the upelrotec class from the pelrotec assembly by reflection, sets up the application and
 * its context from it, and runs its execute method with one numeric id taken from the command
 * line.
 */
using System;

public class call_pelrotecold
{
    [System.STAThread]
    public static void Main (String[] args )
    {
        // With no arguments the id is 0; otherwise args[0] is parsed with "." as the decimal
        // separator.
        long AV2IdFactura = args.Length < 1 ? (long) 0 : (long) GeneXus.Utils.NumberUtil.Val(args[0], ".");
        Object[] parms1;
        parms1 = new Object[]{AV2IdFactura};
        String dotNet = "pelrotec";
        java.lang.Class refClass = java.lang.Class.FromType(System.Reflection.Assembly.Load(dotNet).GetType("GeneXus.Programs.upelrotec"));
        com.genexus.Application.init(refClass);
        com.genexus.ModelContext context = new com.genexus.ModelContext(refClass);
        Object obj = GeneXus.Metadata.ClassLoader.GetInstance(dotNet, "GeneXus.Programs.upelrotec", new Object[] {-1,context} );
        com.genexus.Application.realMainProgram = obj;
        GeneXus.Metadata.ClassLoader.ExecuteRef(obj, "execute", parms1);
    }
}
