using System;
public class call_pupd007
   {
   [STAThread]
   public static void Main( string[] args )
   {
      bool AV2Pn ;
      bool AV3Dry ;
      decimal AV4JobExecutionId ;
      string AV5ServerUserId = "" ;
      decimal AV6JobExecutionMaxPriority ;
      string AV7GroupProperties = "" ;
      Object[] task_args;
      string TaskInfo;
      java.lang.Class clsLoader;
      com.genexus.ModelContext context;
      Object programImpl;
      // Each of the six positional arguments is optional: a missing boolean becomes false, a
      // missing number 0 and a missing string empty. Anything past the sixth argument is ignored.
      if ( args.Length >= 1 )
      {
         AV2Pn = GeneXus.Utils.BooleanUtil.Val( args[0]) ;
      }
      else
      {
         AV2Pn = false ;
      }
      if ( args.Length >= 2 )
      {
         AV3Dry = GeneXus.Utils.BooleanUtil.Val( args[1]) ;
      }
      else
      {
         AV3Dry = false ;
      }
      if ( args.Length >= 3 )
      {
         // The number text is parsed with "." passed as the separator argument. With no third
         // argument, the job execution id is 0.
         AV4JobExecutionId = GeneXus.Utils.NumberUtil.Val( args[2], ".") ;
      }
      else
      {
         AV4JobExecutionId = 0 ;
      }
      if ( args.Length >= 4 )
      {
         AV5ServerUserId = (string)(args[3]) ;
      }
      else
      {
         AV5ServerUserId = "" ;
      }
      if ( args.Length >= 5 )
      {
         AV6JobExecutionMaxPriority = GeneXus.Utils.NumberUtil.Val( args[4], ".") ;
      }
      else
      {
         AV6JobExecutionMaxPriority = 0 ;
      }
      if ( args.Length >= 6 )
      {
         AV7GroupProperties = (string)(args[5]) ;
      }
      else
      {
         AV7GroupProperties = "" ;
      }
      // The values are boxed in this order, and the same order is handed to execute, so reordering
      // them changes which parameter gets which value.
      task_args = new Object [] {(bool)AV2Pn,(bool)AV3Dry,(decimal)AV4JobExecutionId,(string)AV5ServerUserId,(decimal)AV6JobExecutionMaxPriority,(string)AV7GroupProperties} ;
      TaskInfo = "pupd007" ;
      // The type is looked up in the assembly named by TaskInfo. Init and the model context are
      // both built from it before any instance exists.
      clsLoader = java.lang.Class.FromType(System.Reflection.Assembly.Load(TaskInfo).GetType("GeneXus.Programs.apupd007")) ;
      com.genexus.Application.init(clsLoader);
      context = new com.genexus.ModelContext(clsLoader);
      // The wrapper instance gets -1 and the context, and becomes realMainProgram before execute
      // runs.
      programImpl = (Object)GeneXus.Metadata.ClassLoader.GetInstance(TaskInfo, "GeneXus.Programs.apupd007_wrapper", new Object[]{-1,context});
      com.genexus.Application.realMainProgram = programImpl;
      GeneXus.Metadata.ClassLoader.Execute(TaskInfo, "GeneXus.Programs.apupd007", new Object[]{-1,context},"execute",task_args);
   }

}
