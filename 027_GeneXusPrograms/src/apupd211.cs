/*
 * Applies a fixed batch of schema changes to the application's database unless the configured
 * engine is Oracle. A run enters through execute, executeSubmit or the command line.
 * ExecutePrivate first asks pnuc089, on the same context, for the engine name, then runs S121 and
 * S131. S131 loads each DDL statement into AV41SQL and calls S111, which runs it as a one-off
 * command on the Default data store and clears the buffer. Any exception rolls back the data
 * stores and becomes error code 101 with a formatted description, and the data stores are
 * committed at the end.
 */
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Procedure;
using GeneXus.Utils;
using System;

namespace GeneXus.Programs
{
    public class apupd211 : GXProcedure
    {
        public static int Main( string[] args )
        {
            return new apupd211().MainImpl(args);
        }
        public int executeCmdLine( string[] args )
        {
            return ExecuteCmdLine(args);
        }

        protected override int ExecuteCmdLine(string[] args)
        {
            short aP0_TipoDorraVia, aP1_ErrorCode;
            string aP2_ErrorDsc = "";
            // Missing arguments default to 0 and the empty string, so args {"2"} gives a first
            // input of 2. The error values parsed here are replaced by execute, which treats them
            // as outputs only.
            aP0_TipoDorraVia = (short)(0 >= args.Length ? (short)0 : (short)(NumberUtil.Val( args[0], ".")));
            aP1_ErrorCode = (short)(1 >= args.Length ? (short)0 : (short)(NumberUtil.Val( args[1], ".")));
            aP2_ErrorDsc = (string)(2 >= args.Length ? "" : args[2]);
            execute(aP0_TipoDorraVia, out aP1_ErrorCode, out aP2_ErrorDsc);
            // The process exit code comes from the runtime, not from the error code returned by
            // execute.
            return GX.GXRuntime.ExitCode ;
        }

        /// <summary>
        /// This standalone constructor builds and owns a new context, loads its data stores and
        /// marks the run as main, so cleanup will close the connections.
        /// </summary>
        public apupd211( )
        {
            context = new GxContext( );
            GeneXus.Data.NTier.DataStoreUtil.LoadDataStores(context);

            dsDefault = this.context.GetDataStore("Default");
            IsMain = true ;
            context.SetDefaultTheme("Blank", false);
         }

        /// <summary>
        /// This nested constructor shares the caller's context and its connections; IsMain false
        /// keeps cleanup from closing them.
        /// </summary>
        public apupd211( IGxContext context )
        {
            this.context = context;    
            IsMain = false;

            dsDefault = this.context.GetDataStore("Default");
         }

        public void execute( short aP0_TipoDorraVia ,
                             out short aP1_ErrorCode ,
                             out string aP2_ErrorDsc )
        {
            // Inputs and outputs go through fields because ExecutePrivate and its subroutines work
            // only on fields. initialize must run before ExecutePrivate so the data store provider
            // and program name exist.
            this.AV44TipoDorraVia = aP0_TipoDorraVia;
            this.AV20ErrorCode = 0 ;
            this.AV21ErrorDsc = "" ;
            initialize();
            ExecutePrivate();
            aP1_ErrorCode=this.AV20ErrorCode;
            aP2_ErrorDsc=this.AV21ErrorDsc;
        }

        public string executeUdp( short aP0_TipoDorraVia ,
                                  out short aP1_ErrorCode )
        {
            // The description is copied into a field, so this variant hands it back as the return
            // value while the error code stays an out parameter.
            execute(aP0_TipoDorraVia, out aP1_ErrorCode, out aP2_ErrorDsc);
            return AV21ErrorDsc ;
        }

        public void executeSubmit( short aP0_TipoDorraVia ,
                                   out short aP1_ErrorCode ,
                                   out string aP2_ErrorDsc )
        {
            this.AV44TipoDorraVia = aP0_TipoDorraVia;
            this.AV20ErrorCode = 0 ;
            this.AV21ErrorDsc = "" ;
            // The run goes through the base class's SubmitImpl instead of calling initialize and
            // ExecutePrivate directly. The outputs are copied from the fields right after it
            // returns.
            SubmitImpl();
            aP1_ErrorCode=this.AV20ErrorCode;
            aP2_ErrorDsc=this.AV21ErrorDsc;
         }

        protected override void ExecutePrivate( )
        {
            AV20ErrorCode = 0;
            AV21ErrorDsc = "";
            try
            {
               // Sharing this context makes pnuc089 read the same application's configuration and
               // leave these connections open. Its description lands in AV21ErrorDsc and is
               // returned with error code 0. An empty engine name, as when no configuration file
               // is found, does not equal "oracle", so the schema changes still run.
               new pnuc089(context ).execute( out  AV14DBMS, out  AV21ErrorDsc) ;
               if ( StringUtil.StrCmp(AV14DBMS, "oracle") != 0 )
               {
                  /* Execute user subroutine: S121 */
                  S121 ();
                  // returnInSub lets a subroutine end the whole procedure early. cleanup is called
                  // before returning because the commit below is skipped on this path.
                  if (returnInSub) { cleanup(); return; }
                  /* Execute user subroutine: S131 */
                  S131 ();
                  if (returnInSub) { cleanup(); return; }
               }
            }
            catch ( Exception e)
            {
               // The rollback runs before the commit below, which is reached on both the success
               // and the exception path.
               this.context.RollbackDataStores("pupd211",pr_default);
               AV20ErrorCode = 101;
               AV21ErrorDsc = "Exceptión no tratada";
               AV8AuxErrorDsc = e.ToString() ;
               // The returned message is built from the program name, the code formatted to three
               // digits and the exception text. For code 101 it reads "[APUPD211] 101 - Exceptión
               // no tratada [ <exception text> ]".
               AV21ErrorDsc = "[" + StringUtil.Trim( AV56Pgmname) + "] " + StringUtil.Trim( StringUtil.Str( (decimal)(AV20ErrorCode), 3, 0)) + " - " + StringUtil.Trim( AV21ErrorDsc) + " [ " + StringUtil.Trim( AV8AuxErrorDsc) + " ]";
            }
            this.context.CommitDataStores("pupd211",pr_default);
            cleanup();
         }

         /// <summary>
         /// Runs the statement held in AV41SQL as a dynamic command. Blank or whitespace-only text
         /// is skipped, so a second call without new SQL does nothing.
         /// </summary>
         protected void S111( )
         {
            /* 'PRIVATESQL' Routine */
            returnInSub = false ;
            if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV41SQL)) )
            {
               /* Using cursor RGZ */
               cmdBuffer=" "+AV41SQL;
               // A fresh command is built for each statement on the Default data store's
               // connection; the provider's cursor list plays no part.
               RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db, cmdBuffer, dsDefault, 0, true, false, null );
               RGZ.ErrorMask = GxErrorMask.GX_MASKNOTFOUND | GxErrorMask.GX_ROLLBACKSAVEPOINT;
               RGZ.ExecuteStmt();
               // The command is dropped after one execution, and clearing AV41SQL makes the buffer
               // single-use.
               RGZ.Drop();
               AV41SQL = "";
            }
         }

         protected void S121( )
         {
            /* 'UPDATEOTRASTABLAS' Routine */
            returnInSub = false ;
            if ( AV44TipoDorraVia == 2 )
            {
            }
            else
            {
            }
         }

         /// <summary>
         /// Statements run strictly in order, each through S111, and stop early only if returnInSub
         /// is set. A failing statement raises an exception that skips every later one and reaches
         /// the catch block in ExecutePrivate.
         /// </summary>
         protected void S131( )
         {
            /* 'PARAMETROSA' Routine */
            returnInSub = false ;
            // The bracketed names and named DEFAULT constraint are SQL Server syntax. Adding a NOT
            // NULL column with a default fills every existing row with 'N'. The next statement
            // drops only the default, so the column stays NOT NULL and later inserts must supply a
            // value. Rerunning the batch fails at the first ADD whose column already exists.
            AV41SQL = "ALTER TABLE [GALRORIO] ADD [ParFormatoV25] varchar(1) NOT NULL CONSTRAINT ParFormatoV25GALRORIO_DEFAULT DEFAULT \'N\';";
            /* Execute user subroutine: S111 */
            S111 ();
            if (returnInSub) return;
            AV41SQL = "ALTER TABLE [GALRORIO] DROP CONSTRAINT ParFormatoV25GALRORIO_DEFAULT;";
            /* Execute user subroutine: S111 */
            S111 ();
            if (returnInSub) return;
            // Each ALTER COLUMN sets both length and nullability. A NOT NULL target fails if
            // existing rows hold nulls, and it fails if existing data does not fit in 100
            // characters.
            AV41SQL = "ALTER TABLE [TCBD001] ALTER COLUMN [CBDEmiGiroEmis] varchar(100) NULL;";
            /* Execute user subroutine: S111 */
            S111 ();
            if (returnInSub) return;
            AV41SQL = "ALTER TABLE [TCBD001SubTot] ALTER COLUMN [CBDSubTotGlosaSTI] varchar(100) NOT NULL;";
            /* Execute user subroutine: S111 */
            S111 ();
            if (returnInSub) return;
            AV41SQL = "ALTER TABLE [TCBD001DescAdi] ALTER COLUMN [CBDDscRcgGlosaDR] varchar(100) NULL;";
            /* Execute user subroutine: S111 */
            S111 ();
            if (returnInSub) return;
            AV41SQL = "ALTER TABLE [TCBD001MeioPag] ALTER COLUMN [CBDMedPagGlosaMP] varchar(100) NOT NULL;";
            /* Execute user subroutine: S111 */
            S111 ();
            if (returnInSub) return;
            // The same three nullable columns are added to each of the three reference tables: a
            // varchar(3), a decimal(17,2) and a smallmoney. Existing rows get nulls, so no default
            // is needed.
            AV41SQL = "ALTER TABLE [TCBD001Refer] ADD [CBDRefTpoMoneda] varchar(3) NULL , [CBDRefMonto] decimal( 17, 2) NULL , [CBDRefTipCambio] smallmoney NULL;";
            /* Execute user subroutine: S111 */
            S111 ();
            if (returnInSub) return;
            AV41SQL = "ALTER TABLE [TCFE001] ALTER COLUMN [CFEEmiGiroEmis] varchar(100) NOT NULL;";
            /* Execute user subroutine: S111 */
            S111 ();
            if (returnInSub) return;
            AV41SQL = "ALTER TABLE [TCFE001SubTot] ALTER COLUMN [CFESubTotDescricao] varchar(100) NOT NULL;";
            /* Execute user subroutine: S111 */
            S111 ();
            if (returnInSub) return;
            AV41SQL = "ALTER TABLE [TCFE001DescAdi] ALTER COLUMN [CFEDescAdiDescricao] varchar(100) NOT NULL;";
            /* Execute user subroutine: S111 */
            S111 ();
            if (returnInSub) return;
            AV41SQL = "ALTER TABLE [TCFE001MeioPag] ALTER COLUMN [CFEMeioPagDescricao] varchar(100) NOT NULL;";
            /* Execute user subroutine: S111 */
            S111 ();
            if (returnInSub) return;
            AV41SQL = "ALTER TABLE [TCFE001Refer] ADD [CFERefTpoMoneda] varchar(3) NULL , [CFERefMonto] decimal( 17, 2) NULL , [CFERefTipCambio] smallmoney NULL;";
            /* Execute user subroutine: S111 */
            S111 ();
            if (returnInSub) return;
            AV41SQL = "ALTER TABLE [TENT001] ALTER COLUMN [EntEmiGiroEmis] varchar(100) NOT NULL;";
            /* Execute user subroutine: S111 */
            S111 ();
            if (returnInSub) return;
            AV41SQL = "ALTER TABLE [TENT001Subtotales] ALTER COLUMN [EntSubTotGlosa] varchar(100) NOT NULL;";
            /* Execute user subroutine: S111 */
            S111 ();
            if (returnInSub) return;
            AV41SQL = "ALTER TABLE [TENT001DescuentosRecargos] ALTER COLUMN [EntDscRcgGlosa] varchar(100) NOT NULL;";
            /* Execute user subroutine: S111 */
            S111 ();
            if (returnInSub) return;
            AV41SQL = "ALTER TABLE [TENT001MediosPago] ALTER COLUMN [EntMedPagGlosa] varchar(100) NOT NULL;";
            /* Execute user subroutine: S111 */
            S111 ();
            if (returnInSub) return;
            AV41SQL = "ALTER TABLE [TENT001Referencias] ADD [EntRefTpoMoneda] varchar(3) NULL , [EntRefMonto] decimal( 17, 2) NULL , [EntRefTipCambio] smallmoney NULL;";
            /* Execute user subroutine: S111 */
            S111 ();
            if (returnInSub) return;
         }

         /// <summary>
         /// Closes this procedure's cursors and closes connections only when it owns the context,
         /// then ends through ExitApp. ExecutePrivate reaches it on every exit path.
         /// </summary>
         public override void cleanup( )
         {
            CloseCursors();
            if ( IsMain )
            {
               context.CloseConnections() ;
            }
            ExitApp();
         }

         public override void initialize( )
         {
            AV21ErrorDsc = "";
            AV14DBMS = "";
            AV8AuxErrorDsc = "";
            AV56Pgmname = "";
            AV41SQL = "";
            cmdBuffer = "";
            // The provider is bound to a helper with no cursors, because all SQL here goes through
            // the dynamic command in S111.
            pr_default = new GeneXus.Data.NTier.DataStoreProvider(context, new apupd211__default(),
               new Object[][] {
               }
            );
            // The program name is used only as the prefix of the exception message.
            AV56Pgmname = "APUPD211";
            AV56Pgmname = "APUPD211";
         }

         /// <summary>
         /// This input value is read only by S121.
         /// </summary>
         private short AV44TipoDorraVia ;
         private short AV20ErrorCode ;
         private string AV56Pgmname ;
         private string cmdBuffer ;
         /// <summary>
         /// Every subroutine sets this to false at its start. Callers check it after each call to
         /// stop the remaining steps.
         /// </summary>
         private bool returnInSub ;
         /// <summary>
         /// Holds the pending statement text, which S131 fills and S111 runs and clears.
         /// </summary>
         private string AV41SQL ;
         private string AV21ErrorDsc ;
         private string AV14DBMS ;
         private string AV8AuxErrorDsc ;
         /// <summary>
         /// The "Default" data store, whose connection S111 uses for the dynamic commands.
         /// </summary>
         private GeneXus.Data.IGxDataStore dsDefault ;
         private GeneXus.Data.NTier.IDataStoreProvider pr_default ;
         private GeneXus.Data.ADO.GxCommand RGZ ;
         /// <summary>
         /// These fields receive the out values that executeUdp does not return to its caller.
         /// </summary>
         private short aP1_ErrorCode ;
         private string aP2_ErrorDsc ;
   }

   /// <summary>
   /// Data store helper for apupd211 with an empty cursor set, giving the provider in initialize a
   /// helper to bind to.
   /// </summary>
   public class apupd211__default : GeneXus.Data.NTier.DataStoreHelperBase, GeneXus.Data.NTier.IDataStoreHelper
   {
      public ICursor[] getCursors( )
      {
         cursorDefinitions();
         return new Cursor[] {
       };
      }

      /// <summary>
      /// This array is shared across instances and built once on first use; it is always empty
      /// here.
      /// </summary>
      private static CursorDef[] def;
      private void cursorDefinitions( )
      {
         if ( def == null )
         {
            def = new CursorDef[] {
            };
         }
      }

      /// <summary>
      /// No cursors exist, so there are no results to read.
      /// </summary>
      public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
      {
      }

      void IDataStoreHelper.setParameters( int cursor ,
                               IFieldSetter stmt ,
                               Object[] parms )
      {
         // Parameter setting is left to the base helper.
         base.setParameters(cursor, stmt, parms);
      }

      public apupd211__default() :
         base()
      {
      }
}

}
