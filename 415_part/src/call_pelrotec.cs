/// <summary>
/// Starts a program with an optional numeric argument: it loads the "pelrotec" assembly and its
/// upelrotec type by reflection, then initializes the application and a model context for that
/// type. It creates an instance with -1 and that context, registers it as the main program, and
/// calls its "execute" method.
/// </summary>
public class call_pelrotec
{
	[System.STAThread]
	public static void  Main(string[] args)
	{
			long gxCallArg1;
            object[] gxCallParms;
            string gxCallProgName;
            object gxCallProg;
            System.Type gxCallProgType;
            com.genexus.ModelContext gxCallContext;
			// With no arguments the value is 0; otherwise the first argument is read with "." as
			// decimal separator and cast to long.
			gxCallArg1 = ((args.Length == 0 )?0:(long) (GeneXus.Utils.NumberUtil.Val( args[0], ".")));
            gxCallParms = new object[] { gxCallArg1};
            gxCallProgName = "pelrotec";
            gxCallProgType = System.Reflection.Assembly.Load(gxCallProgName).GetType("GeneXus.Programs.upelrotec");
			com.genexus.Application.init(java.lang.Class.FromType(gxCallProgType));
			gxCallContext = new com.genexus.ModelContext(java.lang.Class.FromType(gxCallProgType));
            gxCallProg = GeneXus.Metadata.ClassLoader.GetInstance(gxCallProgName, "GeneXus.Programs.upelrotec", new object[]{-1,gxCallContext});
			com.genexus.Application.realMainProgram = gxCallProg;
			GeneXus.Metadata.ClassLoader.ExecuteRef(gxCallProg, "execute", gxCallParms);
	}

}
