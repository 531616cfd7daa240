/*
 * Reads an optional numeric id from the command line, loads the reportediarioold assembly by name,
 * sets up the runtime application and context for its program type, then creates that program and
 * calls its execute method with the id.
 */
using System;
using System.Reflection;

public class call_reportediario
{
	 [STAThread()]
	 public static void Main( string[] args )
	 {
		long	GXid ;
		// No arguments gives 0; otherwise args[0] is parsed with "." as the decimal separator and
		// cast to long.
		GXid = ((0>=args.Length)? 0 : (long) (GeneXus.Utils.NumberUtil.Val( args[0], ".")));
		object[] GXv_envribvar1 = new object[1] ;
		GXv_envribvar1[0] = GXid ;
		object[] GXv_Module_args = GXv_envribvar1 ;
		string GX_ModuleName = @"reportediarioold" ;
		java.lang.Class GXv_Program_type = java.lang.Class.FromType(System.Reflection.Assembly.Load(GX_ModuleName).GetType(@"GeneXus.Programs.ureportediarioold"));
		com.genexus.Application.init(GXv_Program_type);
		com.genexus.ModelContext context = new com.genexus.ModelContext(GXv_Program_type);
		Object GXv_Instance = GeneXus.Metadata.ClassLoader.GetInstance(GX_ModuleName, @"GeneXus.Programs.ureportediarioold", new Object[] { (System.Int32) (-1) , context } ) ;
		// The instance is registered as the main program before execute runs.
		com.genexus.Application.realMainProgram = GXv_Instance;
		GeneXus.Metadata.ClassLoader.ExecuteRef(GXv_Instance, "execute", GXv_Module_args);
	}
}
