/*
 * Launches a program in the pnuc043 assembly from the command line. It turns up to two arguments
 * into a mode string and a short number. It uses the apwiz004 type to start the runtime and build
 * a model context, registers a wrapper instance as the main program, and then calls execute on the
 * entry point with those two values.
 */
using System;
using System.Reflection;
public class call_pnuc043
{
   [STAThread]
   static public void Main( string[] args )
   {
      string Gx_mode = "";
      Object[] aParms = null ;
      short numericParm ;
      // Missing arguments fall back to an empty mode and zero, so execute always receives two
      // values.
      if ( 0 < args.Length )
      {
         Gx_mode = args[0];
      }
      else
      {
         Gx_mode = "";
      }
      if ( 1 < args.Length )
      {
         // The second argument is parsed with "." as the decimal separator and cast to short; "12"
         // yields 12.
         numericParm = (short)(GeneXus.Utils.NumberUtil.Val(args[1], "."));
      }
      else
      {
         numericParm = 0;
      }
      aParms = new Object[]{Gx_mode, numericParm};
      Assembly _gx_ad ;
      _gx_ad = Assembly.Load("pnuc043");
      Type _gx_prgType;
      // apnuc043 is an older build of apwiz004 (the same cursors, under other names), whose row no
      // longer fits the program's GALRORIO: the fullest build runs.
      _gx_prgType = _gx_ad.GetType("GeneXus.Programs.apwiz004") ;
      java.lang.Class cls;
      cls = java.lang.Class.FromType( _gx_prgType);
      com.genexus.Application.init( cls) ;
      com.genexus.ModelContext context = new com.genexus.ModelContext( cls);
      System.String assemblyName = "pnuc043";
      System.String programName = "GeneXus.Programs.apwiz004_wrapper";
      Object[] ctorParms = new Object[]{ -1 , context };
      Object instance = GeneXus.Metadata.ClassLoader.GetInstance(assemblyName, programName, ctorParms);
      // The wrapper is set as the runtime's main program before the entry point's execute runs.
      com.genexus.Application.realMainProgram = instance;
      System.String entryPointAssemblyName = "pnuc043";
      System.String entryPointName = "GeneXus.Programs.apwiz004";
      Object[] parms = new Object[]{ -1 , context };
      GeneXus.Metadata.ClassLoader.Execute(entryPointAssemblyName, entryPointName, parms, "execute",aParms);
   }
}
