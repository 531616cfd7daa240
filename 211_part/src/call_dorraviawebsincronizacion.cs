using System;

public class call_dorraviawebsincronizacion
{
   [System.STAThread]
   public static void Main( string[] args )
   {
      long gxr_G1 ;
      // The optional first argument is parsed with "." as the decimal separator and cast to long,
      // so "12.7" becomes 12; with no arguments the value is 0.
      if ( args.Length > 0 )
      {
         gxr_G1 = (long)GeneXus.Utils.NumberUtil.Val(args[0], ".") ;
      }
      else
      {
         gxr_G1 = 0L ;
      }
      Object[] gxr_G2 ;
      gxr_G2 = new Object [] {gxr_G1};
      string gxr_G3 ;
      gxr_G3 = "dorraviawebsincronizacion" ;
      java.lang.Class gxr_G4 ;
      // The assembly named by gxr_G3 is loaded and the type is wrapped as a java.lang.Class, the
      // form that Application.init and ModelContext take.
      gxr_G4 = java.lang.Class.FromType(System.Reflection.Assembly.Load(gxr_G3).GetType("GeneXus.Programs.udorraviawebsincronizacion")) ;
      com.genexus.Application.init(gxr_G4);
      com.genexus.ModelContext gxr_G5 ;
      gxr_G5 = new com.genexus.ModelContext(gxr_G4);
      Object gxr_G6 ;
      string sMainName = gxr_G3 ;
      string sMethod = "GeneXus.Programs.udorraviawebsincronizacion" ;
      Object[] methodArgs = new Object [] {-1,gxr_G5} ;
      // The instance is built with -1 and the new context as constructor arguments.
      gxr_G6 = GeneXus.Metadata.ClassLoader.GetInstance(sMainName, sMethod, methodArgs) ;
      com.genexus.Application.realMainProgram = gxr_G6;
      // The parsed long is passed by reflection as the only argument to execute.
      GeneXus.Metadata.ClassLoader.ExecuteRef(gxr_G6, "execute", gxr_G2) ;
   }
   public call_dorraviawebsincronizacion( )
   {
   }
}
