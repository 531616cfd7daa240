/*
 * Parses up to three command-line arguments into a boolean and two strings, with missing ones
 * defaulting to false or empty. It then sets up the runtime for the apupd083 class from the
 * pupd083 assembly, registers a wrapper instance as the real main program, and calls execute on
 * apupd083 with the parsed values.
 */
using System;
namespace GeneXus.Programs {
   public class call_pupd083 {
      [System.STAThread()]
      public static void Main( string[] args )
      {
         bool aP0 = false;
         string aP1 = "";
         string aP2 = "";
         aP0 = (args.Length == 0) ? false : GeneXus.Utils.BooleanUtil.Val(args[0]);
         if ( args.Length > 1 )
         {
            aP1 = args[1] ;
         }
         else
         {
            aP1 = "";
         }
         if ( args.Length > 2 )
         {
            aP2 = args[2] ;
         }
         else
         {
            aP2 = "";
         }
         // These are passed positionally to execute, so their order must stay bool, string,
         // string.
         object[] args_cast = new object [] { aP0, aP1, aP2};
         java.lang.Class cls = java.lang.Class.FromType(System.Reflection.Assembly.Load("pupd083").GetType("GeneXus.Programs.apupd083"));
         com.genexus.Application.init(cls) ;
         com.genexus.ModelContext mainModelContext = new com.genexus.ModelContext(cls);
         // The same -1 and context that execute receives are given to the wrapper.
         object realMainObject = GeneXus.Metadata.ClassLoader.GetInstance("pupd083", "GeneXus.Programs.apupd083_wrapper",  new Object[]{-1, mainModelContext}) ;
         com.genexus.Application.realMainProgram = realMainObject ;
         GeneXus.Metadata.ClassLoader.Execute("pupd083", "GeneXus.Programs.apupd083", new Object[]{-1, mainModelContext} , "execute",  args_cast);
      }
   }
}
