/*
 * Runs the procedure class apupd109 from the pupd109 assembly as a console program. It loads that
 * class by reflection, sets up the application and a model context from it, registers a wrapper
 * instance as the main program, and then calls execute with a one-element argument array.
 */
using System;
using com.genexus;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Http;
using GeneXus.Utils;
using GeneXus.Resources;
using GeneXus.Configuration;
using GeneXus.Programs;
using java.lang;
using GeneXus.Metadata;
using System.Reflection;
public class call_pupd109
{
   [System.STAThread]
   public static void Main( string[] args )
   {
      String AV2SD_unique_request_id ;
      AV2SD_unique_request_id = "" ;
      // Only the first command-line argument is passed on, and an empty string is passed when
      // there are none.
      if ( args.Length > 0 )
      {
         AV2SD_unique_request_id = args[0];
      }
      else
      {
         AV2SD_unique_request_id = "";
      }
      Object[] args1 = new Object[] {
      (String)AV2SD_unique_request_id
      };
      String gxLibraryName = "pupd109";
      java.lang.Class gxClassObject = java.lang.Class.FromType(System.Reflection.Assembly.Load(gxLibraryName).GetType("GeneXus.Programs.apupd109"));
      com.genexus.Application.init(gxClassObject);
      com.genexus.ModelContext context = new com.genexus.ModelContext(gxClassObject);
      // The wrapper gets the same -1 and context as the execute call and is stored as
      // realMainProgram before execute runs.
      Object executeClass_wrapper = GeneXus.Metadata.ClassLoader.GetInstance(gxLibraryName, "GeneXus.Programs.apupd109_wrapper", new Object[] {
         -1 , context
      });
      com.genexus.Application.realMainProgram = executeClass_wrapper;
      GeneXus.Metadata.ClassLoader.Execute(gxLibraryName, "GeneXus.Programs.apupd109", new Object[] {
         -1 , context
      },"execute", args1);
   }
}
