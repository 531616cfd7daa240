/*
 * Loads the pwiz003 assembly, initializes the application and a model context from its apwiz003
 * type, registers a wrapper as the main program, then runs apwiz003's execute method.
 */
using System;
using System.Reflection;
using java.lang;
using com.genexus;
using GeneXus.Metadata;

public class call_pwiz003
{

   [STAThread]
   public static void Main(String[] args )
   {
      Object[] parms = new Object[]{};

      Assembly asm = Assembly.Load("pwiz003");
      Type  typeInstance = asm.GetType("GeneXus.Programs.apwiz003");

      Class c = Class.FromType(typeInstance);
      Application.init(c);
      ModelContext m_context = new ModelContext(c);
      Object oCloseObj ;
      // The wrapper and the executed program both receive this same context.
      Object[] generatedVarParametrers = new Object[]{-1, m_context};
      oCloseObj = ClassLoader.GetInstance("pwiz003","GeneXus.Programs.apwiz003_wrapper", generatedVarParametrers);
      com.genexus.Application.realMainProgram = oCloseObj ;
      Object[] generatedVarParametrers1 = new Object[]{-1, m_context};
      // The empty parms array means execute receives no arguments.
      ClassLoader.Execute("pwiz003","GeneXus.Programs.apwiz003", generatedVarParametrers1 ,"execute",parms);
   }

}
