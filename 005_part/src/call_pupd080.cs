/*
 * Command-line launcher that turns up to three positional arguments into a boolean and two
 * strings, then loads the pupd080 assembly and runs its execute method with them.
 */
using System;

public class call_pupd080
{
	[System.STAThread]
	public static void Main( string[] args )
	{
		bool AV9PaginaVenta;
		String AV10ConfPV;
		String AV11ArchivoPV;
		Object[] args2;
		String name;
		java.lang.Class mainClass;
		com.genexus.ModelContext context;
		Object realMainProgram;
		// Each missing argument gets a default, so a run with no arguments passes false and two
		// empty strings.
		if ( 0 < args.Length )
		{
			AV9PaginaVenta = GeneXus.Utils.BooleanUtil.Val( args[0]);
		}
		else
		{
			AV9PaginaVenta = false;
		}
		if ( 1 < args.Length )
		{
			AV10ConfPV = args[1];
		}
		else
		{
			AV10ConfPV = "";
		}
		if ( 2 < args.Length )
		{
			AV11ArchivoPV = args[2];
		}
		else
		{
			AV11ArchivoPV = "";
		}
		args2 = new Object[] {AV9PaginaVenta,AV10ConfPV,AV11ArchivoPV};
		name = "pupd080";
		mainClass = java.lang.Class.FromType(System.Reflection.Assembly.Load(name).GetType("GeneXus.Programs.apupd080"));
		com.genexus.Application.init(mainClass);
		context = new com.genexus.ModelContext(mainClass);
		// The application is initialised and this wrapper is registered before Execute is called,
		// and Execute gets the same -1 and context as constructor arguments.
		realMainProgram = GeneXus.Metadata.ClassLoader.GetInstance(name, "GeneXus.Programs.apupd080_wrapper", new Object[] { (int) (-1) , context});
		com.genexus.Application.realMainProgram = realMainProgram;
		GeneXus.Metadata.ClassLoader.Execute(name, "GeneXus.Programs.apupd080", new Object[] { (int) (-1) , context}, "execute", args2);
	}
}
