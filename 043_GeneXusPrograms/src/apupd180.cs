/*
               File: APUPD180
        Description: Add columns email
       Program type: Main program
*/
using System;
using GeneXus.Application;
using GeneXus.Configuration;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Utils;
using GeneXus.Reorg;
using GeneXus.Procedure;
using GeneXus.XML;
using GeneXus.Encryption;

namespace GeneXus.Programs {
   public class apupd180 : GXProcedure
   {
      /// <summary>
      /// Entry point for a standalone run: configuration switches are stripped from args before the
      /// rest is parsed. Any exception that escapes construction or execution is written to the
      /// event log and the console and becomes exit code 1.
      /// </summary>
      public static int Main( string[] args )
      {
         try
         {
            Config.ParseArgs(ref args);
            return new apupd180().executeCmdLine(args);
         }
         catch (Exception e)
         {
            GXUtil.SaveToEventLog("Design", e);
            Console.WriteLine(e.ToString());
            return 1;
         }
      }

      /// <summary>
      /// Maps positional arguments onto the parameters, and each one falls back to a default when
      /// it is absent. For example, args {"3"} gives a first value of 3, error code 0 and an empty
      /// description. Only the first value affects the run, because execute overwrites the other
      /// two as out parameters. The method returns the runtime exit code, not the error code.
      /// </summary>
      public int executeCmdLine(string[] args)
      {
         short aP0_TipoDorraVia ;
         short aP1_ErrorCode ;
         string aP2_ErrorDsc ;
         aP0_TipoDorraVia = 0;
         if ( 0 < args.Length ) aP0_TipoDorraVia=(short)(NumberUtil.Val( args[0], "."));
         aP1_ErrorCode = 0;
         if ( 1 < args.Length ) aP1_ErrorCode=(short)(NumberUtil.Val( args[1], "."));
         aP2_ErrorDsc = "";
         if ( 2 < args.Length ) aP2_ErrorDsc=(string)(args[2]);
         execute(aP0_TipoDorraVia, out aP1_ErrorCode, out aP2_ErrorDsc);
         return GX.GXRuntime.ExitCode;
      }

      /// <summary>
      /// Standalone construction: the instance creates its own context and loads its data stores,
      /// so cleanup later closes their connections.
      /// </summary>
      public apupd180( )
      {
         context = new GeneXus.Application.GxContext();
         GeneXus.Data.NTier.DataStoreUtil.LoadDataStores( context);
         dsDefault = context.GetDataStore("Default");
         IsMain = true;
         context.SetDefaultTheme("Blank");
      }

      /// <summary>
      /// Nested construction: the instance shares the caller's context and leaves its connections
      /// open on cleanup.
      /// </summary>
      public apupd180( IGxContext context )
      {
         this.context = context;
         IsMain = false;
         dsDefault = context.GetDataStore("Default");
      }

      public void release( )
      {
      }

      /// <summary>
      /// The outputs and state are reset before the run, so a reused instance does not report
      /// values left over from an earlier call.
      /// </summary>
      public void execute( short aP0_TipoDorraVia ,
                           out short aP1_ErrorCode ,
                           out string aP2_ErrorDsc )
      {
         this.AV13TipoDorraVia = aP0_TipoDorraVia;
         this.AV10ErrorCode = 0 ;
         this.AV11ErrorDsc = "" ;
         initialize();
         executePrivate();
         aP1_ErrorCode=this.AV10ErrorCode;
         aP2_ErrorDsc=this.AV11ErrorDsc;
      }

      /// <summary>
      /// Performs the same run as execute but returns the error description; the duplicate out
      /// value goes into a field.
      /// </summary>
      public string executeUdp( short aP0_TipoDorraVia ,
                                out short aP1_ErrorCode )
      {
         execute(aP0_TipoDorraVia, out aP1_ErrorCode, out aP2_ErrorDsc);
         return AV11ErrorDsc ;
      }

      /// <summary>
      /// Queues the run on a thread-pool worker, using a fresh instance configured from this
      /// context. The outputs are read from this instance as soon as the work is queued.
      /// </summary>
      public void executeSubmit( short aP0_TipoDorraVia ,
                                 out short aP1_ErrorCode ,
                                 out string aP2_ErrorDsc )
      {
         apupd180 objapupd180;
         objapupd180 = new apupd180();
         objapupd180.AV13TipoDorraVia = aP0_TipoDorraVia;
         objapupd180.AV10ErrorCode = 0 ;
         objapupd180.AV11ErrorDsc = "" ;
         objapupd180.context.SetSubmitInitialConfig(context);
         objapupd180.initialize();
         System.Threading.ThreadPool.QueueUserWorkItem( PropagateCulture(new System.Threading.WaitCallback(executePrivateCatch)),objapupd180);
         aP1_ErrorCode=this.AV10ErrorCode;
         aP2_ErrorDsc=this.AV11ErrorDsc;
      }

      /// <summary>
      /// Worker body: exceptions are logged and printed and do not propagate off the pool thread.
      /// </summary>
      private void executePrivateCatch( object stateInfo )
      {
         try
         {
            ((apupd180)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            GXUtil.SaveToEventLog("Design", e);
            Console.WriteLine(e.ToString());
         }
      }

      /// <summary>
      /// Asks pnuc089 for the database kind and applies the schema changes for every kind except
      /// "oracle". The description pnuc089 returns is stored in AV11ErrorDsc but does not stop the
      /// run.
      /// </summary>
      void executePrivate( )
      {
         AV10ErrorCode = 0;
         AV11ErrorDsc = "";
         try
         {
            new pnuc089(context ).execute( out  AV9DBMS, out  AV11ErrorDsc) ;
            if ( StringUtil.StrCmp(AV9DBMS, "oracle") != 0 )
            {
               /* Execute user subroutine: 'SQL' */
               S121 ();
               // Subroutines signal an early exit through returnInSub; cleanup must still run
               // before leaving.
               if ( returnInSub )
               {
                  cleanup();
                  if (true) return;
               }
               /* Execute user subroutine: 'DO_SQL' */
               S131 ();
               if ( returnInSub )
               {
                  cleanup();
                  if (true) return;
               }
            }
         }
         catch ( Exception e )
         {
            // Any failing statement ends up here: the data store work is rolled back and the error
            // is recorded as code 101.
            context.RollbackDataStores("pupd180",pr_default);
            AV10ErrorCode = 101;
            AV11ErrorDsc = "Exceptión no tratada";
            AV8AuxErrorDsc = e.ToString();
            // Builds text such as "[APUPD180] 101 - Exceptión no tratada [ <exception text> ]".
            // The code is formatted to three characters and then trimmed.
            AV11ErrorDsc = "[" + StringUtil.Trim( AV16Pgmname) + "] " + StringUtil.Trim( StringUtil.Str( (decimal)(AV10ErrorCode), 3, 0)) + " - " + StringUtil.Trim( AV11ErrorDsc) + " [ " + StringUtil.Trim( AV8AuxErrorDsc) + " ]";
         }
         // Reached after success and also after the catch block, so a commit follows the rollback
         // path as well.
         context.CommitDataStores("pupd180",pr_default);
         cleanup();
      }

      /// <summary>
      /// Executes the text in AV12SQL as a single statement on the default data store, then clears
      /// AV12SQL; blank text is skipped. Database errors propagate to the catch in executePrivate.
      /// </summary>
      protected void S111( )
      {
         /* 'SQL' Routine */
         returnInSub = false;
         if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV12SQL)) )
         {
            cmdBuffer=" " + AV12SQL;
            RGZ = new GxCommand(dsDefault.Db, cmdBuffer,dsDefault,0,true,false,null) ;
            RGZ.ErrorMask = GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK ;
            RGZ.ExecuteStmt();
            // Releases the command after each statement; every call builds a new one.
            RGZ.Drop();
            AV12SQL = "";
         }
      }

      /// <summary>
      /// Only resets returnInSub, so the check that follows it in executePrivate never leaves
      /// early.
      /// </summary>
      protected void S121( )
      {
         /* 'SQL' Routine */
         returnInSub = false;
      }

      /// <summary>
      /// Runs the statements in order through S111. Later statements depend on the table state left
      /// by earlier ones, and the first failure aborts the rest through an exception.
      /// </summary>
      protected void S131( )
      {
         /* 'DO_SQL' Routine */
         returnInSub = false;
         // Emptying the table first means the NOT NULL column change below meets no existing rows.
         AV12SQL = "DELETE FROM [TAUTH002]";
         /* Execute user subroutine: 'SQL' */
         S111 ();
         if (returnInSub) return;
         AV12SQL = "ALTER TABLE [TAUTH002] ALTER COLUMN [AuthIDSecret] varchar(200) NOT NULL";
         /* Execute user subroutine: 'SQL' */
         S111 ();
         if (returnInSub) return;
         AV12SQL = "ALTER TABLE [TAUTH002] ADD [EmpRuc] char(12) NULL , [AuthIDTpProvedorOAuth] smallint NULL";
         /* Execute user subroutine: 'SQL' */
         S111 ();
         if (returnInSub) return;
         // The index is on the EmpRuc column added by the previous statement, so it must run after
         // that ALTER.
         AV12SQL = "CREATE NONCLUSTERED INDEX [ITAUTH3] ON [TAUTH002] ([EmpRuc] )";
         /* Execute user subroutine: 'SQL' */
         S111 ();
         if (returnInSub) return;
         // TAUTH003 is emptied for the same reason before its three NOT NULL conversions.
         AV12SQL = "DELETE FROM [TAUTH003]";
         /* Execute user subroutine: 'SQL' */
         S111 ();
         if (returnInSub) return;
         AV12SQL = "ALTER TABLE [TAUTH003] ALTER COLUMN [AuthContaCode] varchar(4000) NOT NULL";
         /* Execute user subroutine: 'SQL' */
         S111 ();
         if (returnInSub) return;
         AV12SQL = "ALTER TABLE [TAUTH003] ALTER COLUMN [AuthContaToken] varchar(4000) NOT NULL";
         /* Execute user subroutine: 'SQL' */
         S111 ();
         if (returnInSub) return;
         AV12SQL = "ALTER TABLE [TAUTH003] ALTER COLUMN [AuthContaRefreshToken] varchar(4000) NOT NULL";
         /* Execute user subroutine: 'SQL' */
         S111 ();
         if (returnInSub) return;
         AV12SQL = "ALTER TABLE [TAUTH003] ADD [AuthContaTpProvedorOAuth] smallint NULL , [AuthContaTpEmail] smallint NULL";
         /* Execute user subroutine: 'SQL' */
         S111 ();
         if (returnInSub) return;
         AV12SQL = "ALTER TABLE [TAUTH003] DROP COLUMN [AuthContaUserID]";
         /* Execute user subroutine: 'SQL' */
         S111 ();
         if (returnInSub) return;
         // This last statement changes data rather than schema, updating every row whose FuncTipo
         // is 1.
         AV12SQL = "UPDATE Funcionalidades SET FuncEstado = 'A', FuncActivoTodos = 'S' WHERE FuncTipo = 1";
         /* Execute user subroutine: 'SQL' */
         S111 ();
         if (returnInSub) return;
      }

      /// <summary>
      /// Closes connections only when the instance owns its context, then ends through ExitApp.
      /// </summary>
      public override void cleanup( )
      {
         CloseOpenCursors();
         if ( IsMain )
         {
            context.CloseConnections();
         }
         ExitApp();
      }

      protected void CloseOpenCursors( )
      {
      }

      /// <summary>
      /// pr_default is built with an empty parameter list because the helper class defines no
      /// cursors; all SQL goes through GxCommand instead. AV16Pgmname supplies the prefix of error
      /// messages.
      /// </summary>
      public override void initialize( )
      {
         AV11ErrorDsc = "";
         AV9DBMS = "";
         AV8AuxErrorDsc = "";
         AV16Pgmname = "";
         AV12SQL = "";
         cmdBuffer = "";
         pr_default = new DataStoreProvider(context, new apupd180__default(),
            new Object[][] {
            }
         );
         AV16Pgmname = "APUPD180";
         AV16Pgmname = "APUPD180";
         context.Gx_err = 0 ;
      }

      private short AV13TipoDorraVia ;
      private short AV10ErrorCode ;
      private string AV16Pgmname ;
      private string cmdBuffer ;
      /// <summary>
      /// Flag checked after each subroutine call to stop the sequence early.
      /// </summary>
      private bool returnInSub ;
      /// <summary>
      /// Pending statement text, which S111 consumes and clears.
      /// </summary>
      private string AV12SQL ;
      private string AV11ErrorDsc ;
      private string AV9DBMS ;
      private string AV8AuxErrorDsc ;
      private IDataStoreProvider pr_default ;
      private GxCommand RGZ ;
      private short aP1_ErrorCode ;
      /// <summary>
      /// Receives the description out value that executeUdp discards, since it returns AV11ErrorDsc
      /// instead.
      /// </summary>
      private string aP2_ErrorDsc ;
      private GeneXus.Data.IGxDataStore dsDefault ;
   }

   /// <summary>
   /// Data-store helper with no cursors: the procedure issues its statements directly, so the
   /// cursor lists are empty.
   /// </summary>
   public class apupd180__default : DataStoreHelperBase, IDataStoreHelper
   {
      public ICursor[] getCursors( )
      {
         cursorDefinitions();
         return new Cursor[] {
       };
    }

    /// <summary>
    /// Static, so the empty definition array is created once and shared by all helper instances.
    /// </summary>
    private static CursorDef[] def;

    private void cursorDefinitions( )
    {
       if ( def == null )
       {
          def= new CursorDef[] {
          };
       }
    }

    /// <summary>
    /// Does nothing, since no cursor is defined and so none returns rows.
    /// </summary>
    public void getResults( int cursor ,
                            IFieldGetter rslt ,
                            Object[] buf )
    {
    }

}

}
