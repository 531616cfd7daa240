/*
 * Runs the apupd087 program from the command line: it loads the type from the pupd087 assembly,
 * uses it to initialize the application and build a model context, registers a wrapper object as
 * the main program, then calls the type's execute method with the first argument.
 */
using System;
using System.Reflection;
namespace GeneXus.Programs {
	public class call_pupd087 {
		[STAThread]
		public static void Main( string[] args) {
			String sSrv;
			// With no arguments, sSrv is empty; any arguments after the first are ignored.
			sSrv = ((0 >= args.Length) ? "" : args[0]) ;
			Object[] ClassLoader_Parms = new Object[]{ sSrv } ;
			String ClassLoader_AssemblyName = "pupd087" ;
			String ClassLoader_Namespace = "GeneXus.Programs.apupd087" ;
			java.lang.Class ClassLoader_JClass = java.lang.Class.FromType( Assembly.Load(ClassLoader_AssemblyName).GetType(ClassLoader_Namespace));
			com.genexus.Application.init( ClassLoader_JClass);
			com.genexus.ModelContext ClassLoader_context = new com.genexus.ModelContext( ClassLoader_JClass);
			String ClassLoader_WrapperAssemblyName = ClassLoader_AssemblyName ;
			String ClassLoader_WrapperNamespace = "GeneXus.Programs.apupd087_wrapper" ;
			Object[] ClassLoader_WrapperParms = new Object[]{ -1, ClassLoader_context };
			Object ClassLoader_WrapperObject = GeneXus.Metadata.ClassLoader.GetInstance( ClassLoader_WrapperAssemblyName, ClassLoader_WrapperNamespace, ClassLoader_WrapperParms);
			com.genexus.Application.realMainProgram = ClassLoader_WrapperObject ;
			// The wrapper and this call get the same -1 and context values, while
			// ClassLoader_Parms passes only sSrv to execute.
			GeneXus.Metadata.ClassLoader.Execute( ClassLoader_AssemblyName, ClassLoader_Namespace, new Object[]{-1,ClassLoader_context}, "execute", ClassLoader_Parms);
		}
	}
}
