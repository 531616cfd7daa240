/*
 * Command-line entry point that passes a program name and a number to the execute method of
 * apwiz004, loaded from the pwiz004 assembly, after registering that type with the application and
 * building the model context both calls receive.
 */
using System;

public class call_pwiz004
{
   [STAThread]
   public static void Main( string[] args )
   {
      String program = new String (' ', 0);
      short nArgCount;
      nArgCount = ( short )(args.Length) ;
      if ( 0 < nArgCount )
      {
         program = args[0];
      }
      else
      {
         // With no arguments, an empty program name is passed on.
         program = "";
      }
      if ( 1 < nArgCount )
      {
         // From here nArgCount holds the second argument's value, parsed with "." as decimal
         // separator, rather than the argument count.
         nArgCount = (short)(GeneXus.Utils.NumberUtil.Val( args[1], ".")) ;
      }
      else
      {
         nArgCount = 0 ;
      }
      Object[] parms ;
      parms = new Object[2] {(Object) program, (Object) nArgCount };
      String cAssemblyName = "pwiz004"  ;
      java.lang.Class locCls = java.lang.Class.FromType(System.Reflection.Assembly.Load(cAssemblyName)
                                                                       .GetType("GeneXus.Programs." + "apwiz004")) ;
      com.genexus.Application.init(locCls);
      com.genexus.ModelContext context = new com.genexus.ModelContext(locCls);
      Object refCls;
      refCls = GeneXus.Metadata.ClassLoader.GetInstance(cAssemblyName, "GeneXus.Programs.apwiz004_wrapper", new Object[ ]{ -1 , context }) ;
      com.genexus.Application.realMainProgram = refCls;
      GeneXus.Metadata.ClassLoader.Execute(cAssemblyName, "GeneXus.Programs.apwiz004", new Object[] { -1 , context }, "execute", parms );
   }
 
}
