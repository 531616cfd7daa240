/*
 * Applies a database schema update step and reports an error code and description. pnuc089 first
 * reports which DBMS the configuration names. For any value other than "oracle", S121 creates
 * table TNUC046 and S131 widens two description columns to VARCHAR(80). Both run their statements
 * through S111, which takes the SQL text from the shared AV21SQL field. S141 then delegates to
 * pupd140, and mode 1 also runs pupd142. Any exception rolls back the data stores and builds a
 * prefixed error message; the data stores are then committed and the context is cleaned up.
 */
using System;
using GeneXus.Application;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
namespace GeneXus.Programs {
   public class apupd141 : GXProcedure
   {
      /// <summary>
      /// Command-line entry point: any exception is written to the "Design" event log and the
      /// console, and the process returns exit code 1.
      /// </summary>
      public static int Main( string[] args )
      {
         try
         {
            GeneXus.Configuration.Config.ParseArgs( ref args);
            return new apupd141().executeCmdLine( args);
         }
         catch ( Exception e )
         {
            GXUtil.SaveToEventLog("Design", e);
            Console.WriteLine( e.ToString() ) ;
            return 1;
         }
      }

      public int executeCmdLine( string[] args )
      {
         short aP0_TipoDorraVia ;
         short aP1_ErrorCode ;
         string aP2_ErrorDsc ;
         aP2_ErrorDsc = "" ;
         // Only the first argument drives the run; it is parsed as a number with '.' as the
         // decimal separator and cast to short, and a missing argument means mode 0. The error
         // arguments are overwritten by the out values of execute.
         if ( 0 < args.Length )
         {
            aP0_TipoDorraVia = (short)(NumberUtil.Val( args[0], ".")) ;
         }
         else
         {
            aP0_TipoDorraVia = 0 ;
         }
         if ( 1 < args.Length )
         {
            aP1_ErrorCode = (short)(NumberUtil.Val( args[1], ".")) ;
         }
         else
         {
            aP1_ErrorCode = 0 ;
         }
         if ( 2 < args.Length )
         {
            aP2_ErrorDsc = (string)args[2] ;
         }
         else
         {
            aP2_ErrorDsc = "" ;
         }
         execute(aP0_TipoDorraVia, out aP1_ErrorCode, out aP2_ErrorDsc );
         // The process exit code comes from the runtime, not from the error code produced by the
         // run.
         return GX.GXRuntime.ExitCode ;
      }

      /// <summary>
      /// Standalone constructor: it builds its own context and loads the data stores. IsMain is
      /// true, so cleanup closes the connections when the run ends.
      /// </summary>
      public apupd141( )
      {
         context = new GxContext( );
         DataStoreUtil.LoadDataStores( context);
         dsDefault = context.GetDataStore("Default");
         IsMain = true;
         context.SetDefaultTheme("Blank");
      }

      /// <summary>
      /// Embedded constructor: it shares the caller's context and transaction. IsMain is false, so
      /// the caller keeps ownership of the open connections.
      /// </summary>
      public apupd141( IGxContext context )
      {
         this.context = context;
         IsMain = false;
         dsDefault = context.GetDataStore("Default");
      }

      public void release( )
      {
      }

      /// <summary>
      /// Synchronous call: it resets the outputs, initializes the fields, runs the update and
      /// copies the resulting code and description into the out parameters.
      /// </summary>
      public void execute( short aP0_TipoDorraVia ,
                           out short aP1_ErrorCode ,
                           out string aP2_ErrorDsc )
      {
         this.AV22TipoDorraVia = aP0_TipoDorraVia;
         this.AV19ErrorCode = 0 ;
         this.AV20ErrorDsc = "" ;
         initialize();
         executePrivate();
         aP1_ErrorCode=this.AV19ErrorCode;
         aP2_ErrorDsc=this.AV20ErrorDsc;
      }

      /// <summary>
      /// Same as execute, except the description comes back as the return value and the code as the
      /// out parameter.
      /// </summary>
      public string executeUdp( short aP0_TipoDorraVia ,
                                out short aP1_ErrorCode )
      {
         execute(aP0_TipoDorraVia, out aP1_ErrorCode, out aP2_ErrorDsc );
         return AV20ErrorDsc ;
      }

      /// <summary>
      /// Runs the update on a thread-pool thread. It uses a new instance whose context is
      /// configured from this one, so the queued work does not share this object's fields. The
      /// method returns as soon as the work item is queued.
      /// </summary>
      public void executeSubmit( short aP0_TipoDorraVia ,
                                 out short aP1_ErrorCode ,
                                 out string aP2_ErrorDsc )
      {
         apupd141 objapupd141;
         objapupd141 = new apupd141();
         objapupd141.AV22TipoDorraVia = aP0_TipoDorraVia;
         objapupd141.AV19ErrorCode = 0 ;
         objapupd141.AV20ErrorDsc = "" ;
         objapupd141.context.SetSubmitInitialConfig(context);
         objapupd141.initialize();
         System.Threading.ThreadPool.QueueUserWorkItem( PropagateCulture(new System.Threading.WaitCallback( executePrivateCatch )),objapupd141);
         aP1_ErrorCode=this.AV19ErrorCode;
         aP2_ErrorDsc=this.AV20ErrorDsc;
      }

      /// <summary>
      /// Catches exceptions from the queued run and writes them to the event log and console, so
      /// they do not escape the thread-pool thread.
      /// </summary>
      private void executePrivateCatch( object stateInfo )
      {
         try
         {
            ((apupd141)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            GXUtil.SaveToEventLog("Design", e);
            Console.WriteLine( e.ToString() ) ;
         }
      }

      private void executePrivate( )
      {
         AV19ErrorCode = 0 ;
         AV20ErrorDsc = "" ;
         try
         {
            new pnuc089(context ).execute( out  AV15DBMS, out  AV20ErrorDsc) ;
            // Only the exact string "oracle" skips the two DDL routines. pnuc089 maps both
            // "oracle" and "oracle7" to that value. An empty DBMS, which is what pnuc089 leaves
            // when no configuration file is found, still runs them.
            if ( StringUtil.StrCmp(AV15DBMS, "oracle") != 0 )
            {
               S121 ();
               if ( returnInSub )
               {
                  returnInSub = true;
                  cleanup();
                  if (true) return;
               }
               S131 ();
               if ( returnInSub )
               {
                  returnInSub = true;
                  cleanup();
                  if (true) return;
               }
            }
            // Runs for every DBMS. Its out parameters overwrite AV19ErrorCode and AV20ErrorDsc,
            // replacing whatever description pnuc089 returned.
            S141 ();
            if ( returnInSub )
            {
               returnInSub = true;
               cleanup();
               if (true) return;
            }
            if ( AV22TipoDorraVia == 1 )
            {
               new pupd142(context ).execute();
            }
         }
         catch ( Exception e )
         {
            // The rollback runs before the message is built, so the failed DDL work is undone
            // first.
            context.RollbackDataStores("pupd141", pr_default);
            AV19ErrorCode = 101 ;
            GXt_char1 = AV20ErrorDsc ;
            new pcfe025(context ).execute(  AV19ErrorCode,  0L, out  GXt_char1) ;
            AV20ErrorDsc = GXt_char1 ;
            AV10AuxErrorDsc = e.ToString() ;
            // For code 101 the result looks like "[APUPD141] 101 - <text from pcfe025> [
            // <exception text> ]".
            AV20ErrorDsc = "[" + StringUtil.Trim( AV37Pgmname) + "] " + StringUtil.Trim( StringUtil.Str( (decimal)(AV19ErrorCode), 3, 0)) + " - " + StringUtil.Trim( AV20ErrorDsc) + " [ " + StringUtil.Trim( AV10AuxErrorDsc) + " ]" ;
         }
         // This line is reached both on success and after the catch block, so on the error path
         // the commit follows the rollback.
         context.CommitDataStores("pupd141", pr_default);
         cleanup();
      }

      /// <summary>
      /// Runs AV21SQL as a raw statement on the default data store. A leading space is prepended,
      /// and the command is dropped after it executes. Text that is empty or all blanks is skipped.
      /// Clearing AV21SQL afterwards means a repeated call does nothing until new text is set.
      /// </summary>
      protected void S111( )
      {
         /* 'MANUAL' Routine */
         if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV21SQL)) )
         {
            cmdBuffer=" "+AV21SQL;
            RGZ = new GxCommand(dsDefault.Db, cmdBuffer, dsDefault, 0, true, false, null);
            RGZ.ErrorMask = GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK;
            RGZ.ExecuteStmt() ;
            RGZ.Drop();
            AV21SQL = "" ;
         }
      }

      /// <summary>
      /// Mode 2 skips the table creation entirely. Every other mode sends the CREATE TABLE with
      /// bracket-quoted identifiers.
      /// </summary>
      protected void S121( )
      {
         /* 'CONTROLAERROR' Routine */
         if ( AV22TipoDorraVia == 2 )
         {
            if (true) return;
         }
         AV21SQL = "CREATE TABLE [TNUC046] ( [CodRetCodigo] INT NOT NULL, [CodRetDescripcion] VARCHAR(80) NOT NULL, [CodRetIsCreditoFiscal] BIT NOT NULL, PRIMARY KEY ( [CodRetCodigo] ))";
         S111 ();
         if ( returnInSub )
         {
            returnInSub = true;
            if (true) return;
         }
      }

      /// <summary>
      /// The two ALTER statements run in order, each through S111, so a failure in the first one
      /// prevents the second.
      /// </summary>
      protected void S131( )
      {
         /* 'ALTERCOLUMNSIZE' Routine */
         AV21SQL = "ALTER TABLE [TCFE001ItensItensRetPerc] ALTER COLUMN [CFEIteRetPercDescricao] VARCHAR(80) NULL" ;
         S111 ();
         if ( returnInSub )
         {
            returnInSub = true;
            if (true) return;
         }
         AV21SQL = "ALTER TABLE [TCBD001ItensItensRetPerc] ALTER COLUMN [CBDIteRetPercDscRet] VARCHAR(80) NULL" ;
         S111 ();
         if ( returnInSub )
         {
            returnInSub = true;
            if (true) return;
         }
      }

      protected void S141( )
      {
         /* 'APUPD140' Routine */
         new pupd140(context ).execute( out  AV19ErrorCode, out  AV20ErrorDsc);
      }

      /// <summary>
      /// Closes the connections only when this instance owns its context, then ends the procedure
      /// through exitApplication.
      /// </summary>
      public override void cleanup( )
      {
         CloseOpenCursors();
         if ( IsMain )
         {
            context.CloseConnections();
         }
         exitApplication();
      }

      protected void CloseOpenCursors( )
      {
      }

      /// <summary>
      /// Resets the working strings and creates a data store provider with no cursors, because
      /// every statement here goes through GxCommand. AV37Pgmname supplies the prefix of the error
      /// message.
      /// </summary>
      public override void initialize( )
      {
         AV15DBMS = "" ;
         GXt_char1 = "" ;
         AV10AuxErrorDsc = "" ;
         AV37Pgmname = "" ;
         AV21SQL = "" ;
         cmdBuffer = "" ;
         pr_default = new DataStoreProvider(context, new apupd141__default(),
            new Object[][] {
            }
         );
         AV37Pgmname = "APUPD141" ;
         AV37Pgmname = "APUPD141" ;
         /* GeneXus formulas. */
         context.Gx_err = 0;
      }

      /// <summary>
      /// Mode flag: 1 also runs pupd142, and 2 skips creating TNUC046.
      /// </summary>
      private short AV22TipoDorraVia ;
      private short AV19ErrorCode ;
      private string GXt_char1 ;
      private string AV37Pgmname ;
      private string cmdBuffer ;
      private bool returnInSub ;
      /// <summary>
      /// Holds the pending statement for S111; it is empty again after each run.
      /// </summary>
      private string AV21SQL ;
      private string AV20ErrorDsc ;
      private string AV15DBMS ;
      private string AV10AuxErrorDsc ;
      private IGxDataStore dsDefault ;
      private IDataStoreProvider pr_default ;
      private GxCommand RGZ ;
      private short aP1_ErrorCode ;
      private string aP2_ErrorDsc ;
   }

   /// <summary>
   /// Cursor helper with no cursors, so getResults and setParameters have nothing to do.
   /// </summary>
   public class apupd141__default : DataStoreHelperBase, IDataStoreHelper
   {
      public ICursor[] getCursors( )
      {
         cursorDefinitions();
         return new Cursor[] {
          };
      }

      /// <summary>
      /// Static, so the empty definition array is created once and shared by every instance.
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

      public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
      {
      }

      public void setParameters( int cursor ,
                                 IFieldSetter stmt ,
                                 Object[] parms )
      {
      }

   }

}
