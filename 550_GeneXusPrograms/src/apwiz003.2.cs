/*
 * Runs a fixed sequence of other procedures as one batch against the "Default" data store,
 * committing in three stages. Main strips "\config:" arguments, sets up the model context and runs
 * the batch on the calling thread, while executeSubmit runs a fresh instance on a thread-pool
 * thread. Steps that return an error description write it through the GXt_char1 temporary into
 * AV8ErrorDsc, so each one overwrites the last and none is examined. cleanup closes connections
 * only when the instance created its own context.
 */
using System;
using System.Threading;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.Windows;
namespace GeneXus.Programs {
   public class apwiz003 : GXWinProcedure
   {
      public static int Main( string [] args )
      {
         try
         {
            System.Collections.ArrayList newArgs = new System.Collections.ArrayList();
            foreach (string arg in args)
            {
               // The prefix is eight characters, so "\config:app.config" sets the config file name
               // to "app.config" and is not passed on as an argument.
               if (arg.StartsWith("\\config:"))
               {
                  GeneXus.Configuration.Config.ConfigFileName = arg.Substring(8);
               }
               else
               {
                  newArgs.Add(arg);
               }
            }

            args = (string[])newArgs.ToArray(typeof(string));
            java.lang.Class c = java.lang.Class.FromType(typeof(apwiz003_wrapper));
            com.genexus.Application.init(c);
            com.genexus.ModelContext context = new com.genexus.ModelContext(c);
            // The wrapper is registered as the application's main program before the procedure
            // itself runs.
            GeneXus.Windows.GXJWin realMain = new apwiz003_wrapper( -1, context);
            apwiz003 pgm = new apwiz003 (-1, context);
            com.genexus.Application.realMainProgram = realMain ;
            pgm.executeCmdLine(args);
            // Exit code 0 is returned whatever the steps report; 1 comes only from an exception.
            return 0;
         }
         catch ( Exception ex )
         {
            GeneXus.Utils.GXUtil.SaveToEventLog("Design", ex);
            System.Console.WriteLine(ex.ToString());
            return 1;
         }
      }

      public void executeCmdLine(string[] args)
      {
         execute();
      }

      /// <summary>
      /// Constructors without a context argument build their own GxContext, load the data stores
      /// and set IsMain, so cleanup later closes the connections.
      /// </summary>
      public apwiz003( int hnd ,
                       com.genexus.ModelContext jContext ) : base(hnd, jContext)
      {
         IsMain =  true ;
         context = new GeneXus.Application.GxContext();
         GeneXus.Data.NTier.DataStoreUtil.LoadDataStores( context);
         context.SetDefaultTheme( "Blank");
         dsDefault = context.GetDataStore("Default");
      }

      public apwiz003( )
      {
         context = new GeneXus.Application.GxContext();
         GeneXus.Data.NTier.DataStoreUtil.LoadDataStores( context);
         dsDefault = context.GetDataStore("Default");
         IsMain =  true ;
         context.SetDefaultTheme( "Blank");
      }

      /// <summary>
      /// Constructors given a context share the caller's and clear IsMain, leaving its connections
      /// open after cleanup.
      /// </summary>
      public apwiz003( IGxContext context ) : base(-1, null)
      {
         this.context = context;
         IsMain =  false ;
         dsDefault = context.GetDataStore("Default");
      }

      public apwiz003( IGxContext context ,
                       int hnd ,
                       com.genexus.ModelContext jContext ) : base(hnd, jContext)
      {
         this.context = context;
         IsMain =  false ;
         dsDefault = context.GetDataStore("Default");
      }

      public void release( )
      {
      }

      public void execute( )
      {
         initialize();
         executePrivate();
      }

      public void executeSubmit( )
      {
         apwiz003 objapwiz003;
         // A separate instance with its own context copies the caller's submit settings, and
         // initialize runs here because executePrivate does not call it.
         objapwiz003 = new apwiz003();
         objapwiz003.context.SetSubmitInitialConfig(context);
         objapwiz003.initialize();
         ThreadPool.QueueUserWorkItem( GXProcedure.PropagateCulture( new WaitCallback( executePrivateCatch)), objapwiz003);
      }

      private void executePrivateCatch( object stateInfo )
      {
         try
         {
            ((apwiz003)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            // No caller waits on the pool thread, so failures are only logged and printed.
            GXUtil.SaveToEventLog("Design", e);
            System.Console.WriteLine(e.ToString());
         }
      }

      void executePrivate( )
      {
         AV8ErrorDsc = "";
         new pnuc032( context, remoteHandle, jContext).execute();
         GXt_char1 = AV8ErrorDsc;
         new pupd058( context, remoteHandle, jContext).execute( out  GXt_char1) ;
         AV8ErrorDsc = GXt_char1;
         GXt_char1 = AV8ErrorDsc;
         new pupd002( context, remoteHandle, jContext).execute( out  GXt_char1) ;
         AV8ErrorDsc = GXt_char1;
         GXt_char1 = AV8ErrorDsc;
         new pupd110( context, remoteHandle, jContext).execute( out  GXt_char1) ;
         AV8ErrorDsc = GXt_char1;
         new pupd045( context, remoteHandle, jContext).execute();
         // Commits the work of the first five steps before the "N" step runs, so a later failure
         // does not undo them.
         context.CommitDataStores("PWIZ003");
         GXt_char1 = AV8ErrorDsc;
         new pnuc014( context, remoteHandle, jContext).execute( "N", out  GXt_char1) ;
         AV8ErrorDsc = GXt_char1;
         // Second commit, covering only the pnuc014 step.
         context.CommitDataStores("PWIZ003");
         new pupd005( context, remoteHandle, jContext).execute();
         new pupd026( context, remoteHandle, jContext).execute();
         GXt_char1 = AV8ErrorDsc;
         new pupd054( context, remoteHandle, jContext).execute( out  GXt_char1) ;
         AV8ErrorDsc = GXt_char1;
         // Final commit for the last three steps, made before cleanup closes the connections.
         context.CommitDataStores("PWIZ003");
         cleanup();
      }

      public override int getOutputType( )
      {
         return GxReportUtils.OUTPUT_RVIEWER_DLL;
      }

      public override void cleanup( )
      {
         CloseOpenCursors();
         if ( IsMain )
         {
            context.CloseConnections();
         }
         // exitApplication runs after every execution path, including the thread-pool one.
         exitApplication();
      }

      protected void CloseOpenCursors( )
      {
      }

      public override void initialize( )
      {
         AV8ErrorDsc = "";
         GXt_char1 = "";
         // The empty cursor table means this procedure declares no queries of its own.
         pr_default = new DataStoreProvider(context, new apwiz003__default(),
            new Object[][] {

            }
         );
         // Clears any earlier error code on the shared context before the steps run.
         context.Gx_err = 0;
      }

      private string GXt_char1 ;
      private string AV8ErrorDsc ;
      private IGxDataStore dsDefault ;
      private IDataStoreProvider pr_default ;
   }

}
