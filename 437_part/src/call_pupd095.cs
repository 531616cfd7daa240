/*
 * Loads the apupd095 program from the pupd095 assembly and starts its application and model
 * context, registers its wrapper as the main program, then calls execute with an optional path
 * argument.
 */
using System;
using GeneXus.Metadata;
public class call_pupd095
{
	[System.STAThread]
	public static void Main( String[] args )
	{
		System.String realPath = "";
		System.Object[] @params = {null} ;
		System.String fileClassName;
		java.lang.Class c ;
		// Without arguments the path passed to execute is an empty string.
		realPath = (0 < args.Length) ? args[0]  : "" ;
		@params[0] = realPath;
		fileClassName = "pupd095";
		c = java.lang.Class.FromType(System.Reflection.Assembly.Load(fileClassName).GetType("GeneXus.Programs.apupd095"));
		com.genexus.Application.init(c);
		com.genexus.ModelContext context = new com.genexus.ModelContext(c);
		// The wrapper and the program get the same constructor arguments: -1 and the shared
		// context.
		com.genexus.Application.realMainProgram = ClassLoader.GetInstance( fileClassName, "GeneXus.Programs.apupd095_wrapper", new System.Object[] {(System.Int32)(-1), context });
		ClassLoader.Execute( fileClassName, "GeneXus.Programs.apupd095", new System.Object[] {(System.Int32)(-1), context }, "execute", @params);
	}
}
