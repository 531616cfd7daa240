/*
 * Upgrades a database by one step, changing both schema and data. It asks pnuc089 for the DBMS
 * name and adds two columns to TNUC007 with matching ALTER TABLE text. It then runs statement 0,
 * inserts permission rows (S121/S133) and, only when pnuc324 returns true, resets email, PDF and
 * XML output settings (S141). The steps share state through fields: initialize must build
 * pr_default and its result buffers before executePrivate runs, and returnInSub is checked after
 * each step. Any exception rolls the data stores back and folds the exception text into
 * AV13ErrorDsc; cleanup commits only when the instance owns its context.
 */
using System;
using System.Threading;
using GeneXus.Application;
using GeneXus.Configuration;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.Windows;
namespace GeneXus.Programs {
   public class apupd113 : GXWinProcedure
   {
      /// <summary>
      /// Command-line entry point: removes "\config:" arguments, builds the Java-side application
      /// objects and runs the procedure with the remaining arguments.
      /// </summary>
      public static int Main( string[] args )
      {
         try
         {
            System.Collections.ArrayList configFile = new System.Collections.ArrayList() ;
            foreach ( string arg in args)
            {
               // The prefix is 8 characters long (backslash plus "config:"), so
               // "\config:app.config" sets the config file name to "app.config"; every other
               // argument is kept in order.
               if ( arg.StartsWith("\\config:"))
               {
                  Config.ConfigFileName = arg.Substring(8);
               }
               else
               {
                  configFile.Add(arg);
               }
            }
            args = (string[]) (configFile.ToArray( typeof(string) )) ;
            // The wrapper type is looked up by name at run time; the same ModelContext is handed
            // to both the wrapper and this procedure.
            java.lang.Class CLS = java.lang.Class.FromType(Type.GetType("GeneXus.Programs.apupd113_wrapper"));
            com.genexus.Application.init( CLS);
            com.genexus.ModelContext context = new com.genexus.ModelContext( CLS);
            com.genexus.Application.realMainProgram = new GeneXus.Programs.apupd113_wrapper(-1, context) ;
            apupd113 pgm = new GeneXus.Programs.apupd113(-1, context);

            pgm.executeCmdLine( args);
            return 0;
         }
         catch ( Exception e )
         {
            // Logs the failure to the event log before rethrowing, so the exit code is 0 only on
            // success.
            GXUtil.SaveToEventLog("Upgrades for Version Versão 1.", e);
            throw e ;
         }
      }

      /// <summary>
      /// Takes the first command-line argument, if any, into the same variable that execute then
      /// overwrites with the resulting error text.
      /// </summary>
      public void executeCmdLine( string[] args)
      {
         string aP0_ErrorDsc ;
         aP0_ErrorDsc = new string(' ', 0) ;

         if ( 0 < args.Length )
         {
            aP0_ErrorDsc  = (string) args[0] ;
         }
         else
         {
            aP0_ErrorDsc = "";
         }

         this.execute(out aP0_ErrorDsc );
      }

      public apupd113( int hnd ,
                       com.genexus.ModelContext jContext ) : base( hnd,jContext)
      {
         // IsMain true makes cleanup commit and close connections itself; these two constructors
         // create and own a fresh GxContext with its data stores loaded.
         IsMain = true;
         context = new GxContext( ) ;
         DataStoreUtil.LoadDataStores( context);
         context.SetDefaultTheme("Blank");
         dsDefault = context.GetDataStore("Default");
      }

      public apupd113( )
      {
         context = new GxContext( ) ;
         DataStoreUtil.LoadDataStores( context);
         dsDefault = context.GetDataStore("Default");
         IsMain = true;
         context.SetDefaultTheme("Blank");
      }

      /// <summary>
      /// Runs inside a caller's context: IsMain is false, so cleanup leaves commit and connection
      /// closing to that caller.
      /// </summary>
      public apupd113( IGxContext context ) : base( -1, null)
      {
         this.context = context;
         IsMain = false;
         dsDefault = context.GetDataStore("Default");
      }

      public apupd113( IGxContext context ,
                       int hnd ,
                       com.genexus.ModelContext jContext ) : base( hnd,jContext)
      {
         this.context = context;
         IsMain = false;
         dsDefault = context.GetDataStore("Default");
      }

      public void release( )
      {
      }

      /// <summary>
      /// Synchronous run: the error text is cleared, buffers are built by initialize, the steps
      /// run, and the final error text (empty when nothing failed) is copied out.
      /// </summary>
      public void execute( out string aP0_ErrorDsc )
      {
         AV13ErrorDsc = "" ;
         initialize();
         executePrivate();
         aP0_ErrorDsc=this.AV13ErrorDsc;
      }

      /// <summary>
      /// Same sequence as execute, but returns the error text and also stores it in the
      /// aP0_ErrorDsc field.
      /// </summary>
      public string executeUdp( )
      {
         AV13ErrorDsc = "" ;
         initialize();
         executePrivate();
         aP0_ErrorDsc=this.AV13ErrorDsc;
         return AV13ErrorDsc ;
      }

      /// <summary>
      /// Runs the upgrade on a thread-pool thread using a new instance whose context takes the
      /// caller's submit settings; the call returns at once, and the out value is read from this
      /// instance, not the background one.
      /// </summary>
      public void executeSubmit( out string aP0_ErrorDsc )
      {
         apupd113 objapupd113;
         objapupd113 = new apupd113();
         objapupd113.AV13ErrorDsc = "" ;
         objapupd113.context.SetSubmitInitialConfig(context);
         objapupd113.initialize();
         ThreadPool.QueueUserWorkItem(GXProcedure.PropagateCulture(new WaitCallback(executePrivateCatch)), objapupd113);
         aP0_ErrorDsc=this.AV13ErrorDsc;
      }

      /// <summary>
      /// Thread-pool callback: the state object is the instance prepared by executeSubmit, and a
      /// failure is logged before being rethrown on that thread.
      /// </summary>
      void executePrivateCatch( object stateInfo )
      {
         try
         {
            ((apupd113)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            GXUtil.SaveToEventLog("Upgrades for Version Versão 1.", e);
            throw e ;
         }
      }

      /// <summary>
      /// Order matters: the columns are added first, then statement 0, the permission inserts and
      /// the optional settings reset; after each step a set returnInSub ends the run through
      /// cleanup.
      /// </summary>
      void executePrivate( )
      {
         try
         {
            // Fills AV9DBMS with the DBMS name and AV13ErrorDsc with any error text from that
            // call.
            new pnuc089(context, remoteHandle, jContext ).execute( out  AV9DBMS, out  AV13ErrorDsc) ;
            // Only the exact string "oracle" takes this branch; every other DBMS name gets the
            // bracket-quoted statement below.
            if ( StringUtil.StrCmp(AV9DBMS, "oracle") == 0 )
            {
               // Oracle syntax: both columns go in one parenthesised ADD list, using VARCHAR2(14)
               // and CLOB.
               AV14SQL = "ALTER TABLE TNUC007 ADD (EmpPersonalizacionIDCompra VARCHAR2(14) , EmpPersonalizacionAdenda CLOB " + ")";
               /* Inline sql statement */
               S151( ) ;
               if ( returnInSub )
               {
                  this.cleanup();
                  if (true) return;
               }
            }
            else
            {
               // Bracket-quoted identifiers with nullable varchar(14) and varchar(MAX) columns.
               AV14SQL = "ALTER TABLE [TNUC007] ADD [EmpPersonalizacionIDCompra] varchar(14) NULL , [EmpPersonalizacionAdenda] varchar(MAX) NULL" ;
               /* Inline sql statement */
               S151( ) ;
               if ( returnInSub )
               {
                  this.cleanup();
                  if (true) return;
               }
            }
            /* Execute user subroutine: S111 */
            S111 ();
            if ( returnInSub )
            {
               this.cleanup();
               if (true) return;
            }
            /* Execute user subroutine: S121 */
            S121 ();
            if ( returnInSub )
            {
               this.cleanup();
               if (true) return;
            }
            // The output-settings reset runs only when pnuc346 returns true. Otherwise email, PDF
            // and XML settings stay as they are. pnuc346 is pnuc324 under another name: the cloud
            // check that apupd109 calls in the same form (no local output folders in the cloud).
            if ( new pnuc324(context ).executeUdp( ) )
            {
               /* Execute user subroutine: S141 */
               S141 ();
               if ( returnInSub )
               {
                  this.cleanup();
                  if (true) return;
               }
            }
         }
         catch ( Exception e )
         {
            // The same "PUPD113" name is used by cleanup's commit, so a failure discards this
            // run's uncommitted changes.
            context.RollbackDataStores("PUPD113");
            AV12ErrorCode = 101;
            AV11ErroDsc = e.ToString();
            // The exception text comes first and the earlier error text is kept in brackets:
            // exception "X" with prior text "Y" gives "X - [ Y ]".
            AV13ErrorDsc = AV11ErroDsc+" - [ "+AV13ErrorDsc+" ]";
         }
         // Reached after success and after a handled exception alike, so commit (when main) and
         // exitApplication still happen.
         this.cleanup();
      }

      /// <summary>
      /// Runs parameterless statement 0 and marks the GALRORIO smart-cache entry as updated.
      /// </summary>
      protected void S111( )
      {
         pr_default.execute(0);
         pr_default.close(0);
         dsDefault.SmartCacheProvider.SetUpdated("GALRORIO") ;
         dsDefault.SmartCacheProvider.SetUpdated("GALRORIO") ;
      }

      /// <summary>
      /// Two identical passes over cursors 1 and 2, with the parameter "MANTENIMIENTO" and then
      /// "DIGITACIÓN"; each row found gets one insert through S133.
      /// </summary>
      protected void S121( )
      {
         AV16auxVarchar = "MANTENIMIENTO";
         /* Using cursor P00VX3 */
         pr_default.execute(1, new Object[] {AV16auxVarchar});
         // The loop runs until the cursor status becomes 101, which the code treats as no more
         // rows; an empty result set skips S133 entirely.
         while ( (pr_default.getStatus(1) != 101) )
         {
            A9PerNome = P00VX3_A9PerNome[0] ;
            A156EmpRuc = P00VX3_A156EmpRuc[0] ;
            A8PerCodigo = P00VX3_A8PerCodigo[0] ;
            // S133 reads AV10EmpRuc and AV17PerCodigo, not the cursor buffers, so these copies
            // must be made before each call.
            AV10EmpRuc = A156EmpRuc;
            AV17PerCodigo = A8PerCodigo;
            /* Execute user subroutine: S133 */
            S133 ();
            if ( returnInSub )
            {
               // The cursor is closed before returning early so it is not left open, and
               // returnInSub stays set for executePrivate.
               pr_default.close(1);
               returnInSub = true;
               if (true) return;
            }
            pr_default.readNext(1);
         }
         pr_default.close(1);
         // The variable is reused as the parameter of the second cursor.
         AV16auxVarchar = "DIGITACIÓN";
         /* Using cursor P00VX4 */
         pr_default.execute(2, new Object[] {AV16auxVarchar});
         while ( (pr_default.getStatus(2) != 101) )
         {
            A9PerNome = P00VX4_A9PerNome[0] ;
            A156EmpRuc = P00VX4_A156EmpRuc[0] ;
            A8PerCodigo = P00VX4_A8PerCodigo[0] ;
            AV10EmpRuc = A156EmpRuc;
            AV17PerCodigo = A8PerCodigo;
            /* Execute user subroutine: S133 */
            S133 ();
            if ( returnInSub )
            {
               pr_default.close(2);
               returnInSub = true;
               if (true) return;
            }
            pr_default.readNext(2);
         }
         pr_default.close(2);
      }

      /// <summary>
      /// Inserts one row for the current AV10EmpRuc and AV17PerCodigo with object name "PANTALLA DE
      /// PERSONALIZACIÓN" and all four flags set to 1.
      /// </summary>
      protected void S133( )
      {
         A156EmpRuc = AV10EmpRuc;
         A14SisObjNome = "PANTALLA DE PERSONALIZACIÓN";
         A8PerCodigo = AV17PerCodigo;
         A7PerAlterar = 1;
         A11PerExcluir = 1;
         A10PerConsultar = 1;
         A12PerIncluir = 1;
         // The parameter order (Alterar, Incluir, Excluir, Consultar) differs from the assignment
         // order above and must match the order statement 3 expects.
         pr_default.execute(3, new Object[] {A156EmpRuc, A14SisObjNome, A8PerCodigo, A7PerAlterar, A12PerIncluir, A11PerExcluir, A10PerConsultar});
         pr_default.close(3);
         dsDefault.SmartCacheProvider.SetUpdated("TNUC006") ;
         // Status 1 after the insert sets Gx_err to 1 with the GXM_noupdate message; any other
         // status clears both, and the loop in S121 continues either way.
         if ( (pr_default.getStatus(3) == 1) )
         {
            context.Gx_err = 1;
            Gx_emsg = (string)(context.GetMessage( "GXM_noupdate", ""));
         }
         else
         {
            context.Gx_err = 0;
            Gx_emsg = "";
         }
      }

      /// <summary>
      /// Two update passes. Cursor 4 turns off email output for every row it returns, and cursor 6
      /// clears PDF, XML and web folder fields and moves two settings away from their folder-based
      /// values.
      /// </summary>
      protected void S141( )
      {
         /* Using cursor P00VX6 */
         pr_default.execute(4);
         while ( (pr_default.getStatus(4) != 101) )
         {
            A974EmpEmlEntGravar = P00VX6_A974EmpEmlEntGravar[0] ;
            n974EmpEmlEntGravar = P00VX6_n974EmpEmlEntGravar[0] ;
            A975EmpEmlEntDirGravar = P00VX6_A975EmpEmlEntDirGravar[0] ;
            n975EmpEmlEntDirGravar = P00VX6_n975EmpEmlEntDirGravar[0] ;
            A156EmpRuc = P00VX6_A156EmpRuc[0] ;
            // Each row gets "N" and an empty folder; setting the n-flags to false writes these as
            // values rather than nulls.
            A974EmpEmlEntGravar = "N";
            n974EmpEmlEntGravar = false;
            A975EmpEmlEntDirGravar = "";
            n975EmpEmlEntDirGravar = false;
            // Each null flag precedes its value in the parameter array, and A156EmpRuc, passed
            // last, identifies the row.
            pr_default.execute(5, new Object[] {n974EmpEmlEntGravar, A974EmpEmlEntGravar, n975EmpEmlEntDirGravar, A975EmpEmlEntDirGravar, A156EmpRuc});
            pr_default.close(5);
            dsDefault.SmartCacheProvider.SetUpdated("TNUC007RUT") ;
            pr_default.readNext(4);
         }
         pr_default.close(4);
         /* Using cursor P00VX8 */
         pr_default.execute(6);
         while ( (pr_default.getStatus(6) != 101) )
         {
            A1049EmpHstInvWeb = P00VX8_A1049EmpHstInvWeb[0] ;
            n1049EmpHstInvWeb = P00VX8_n1049EmpHstInvWeb[0] ;
            A840EmpImpTipo = P00VX8_A840EmpImpTipo[0] ;
            n840EmpImpTipo = P00VX8_n840EmpImpTipo[0] ;
            A844EmpGerDirPDF = P00VX8_A844EmpGerDirPDF[0] ;
            n844EmpGerDirPDF = P00VX8_n844EmpGerDirPDF[0] ;
            A843EmpDirPDF = P00VX8_A843EmpDirPDF[0] ;
            n843EmpDirPDF = P00VX8_n843EmpDirPDF[0] ;
            A964EmpFrmRetXMLEE = P00VX8_A964EmpFrmRetXMLEE[0] ;
            n964EmpFrmRetXMLEE = P00VX8_n964EmpFrmRetXMLEE[0] ;
            A965EmpDirXML = P00VX8_A965EmpDirXML[0] ;
            n965EmpDirXML = P00VX8_n965EmpDirXML[0] ;
            A1EmpCodigo = P00VX8_A1EmpCodigo[0] ;
            A1049EmpHstInvWeb = "";
            n1049EmpHstInvWeb = false;
            // Only type 2 is changed, to 0; any other type (1, for example) is written back
            // unchanged.
            if ( A840EmpImpTipo == 2 )
            {
               A840EmpImpTipo = 0;
               n840EmpImpTipo = false;
            }
            A844EmpGerDirPDF = "N";
            n844EmpGerDirPDF = false;
            A843EmpDirPDF = "";
            n843EmpDirPDF = false;
            // Only "D" becomes "L"; any other value is kept.
            if ( StringUtil.StrCmp(A964EmpFrmRetXMLEE, "D") == 0 )
            {
               A964EmpFrmRetXMLEE = "L";
               n964EmpFrmRetXMLEE = false;
            }
            A965EmpDirXML = "";
            n965EmpDirXML = false;
            // A1EmpCodigo, passed last, identifies the row to update; all other values are written
            // with their null flags false.
            pr_default.execute(7, new Object[] {n1049EmpHstInvWeb, A1049EmpHstInvWeb, n840EmpImpTipo, A840EmpImpTipo, n844EmpGerDirPDF, A844EmpGerDirPDF, n843EmpDirPDF, A843EmpDirPDF, n964EmpFrmRetXMLEE, A964EmpFrmRetXMLEE, n965EmpDirXML, A965EmpDirXML, A1EmpCodigo});
            pr_default.close(7);
            dsDefault.SmartCacheProvider.SetUpdated("TNUC007") ;
            pr_default.readNext(6);
         }
         pr_default.close(6);
      }

      /// <summary>
      /// Runs the text in AV14SQL as a direct command, skipping the call when the text is empty or
      /// only trailing blanks.
      /// </summary>
      protected void S151( )
      {
         /* Execute Inline-exec */
         if (!( String.IsNullOrEmpty(StringUtil.RTrim( AV14SQL)) ))
         {
            // The command text gets a leading space before being wrapped in a GxCommand on the
            // default data store.
            cmdBuffer=" "+AV14SQL;
            RGZ = new GxCommand(dsDefault.Db, cmdBuffer,dsDefault, 0, true, false, null);
            RGZ.ErrorMask = GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK;
            RGZ.ExecuteStmt();
            RGZ.Drop();
            // Clearing the text makes a repeated call a no-op until new SQL is assigned.
            AV14SQL = "";
         }
      }

      public override int getOutputType( )
      {
         return GxReportUtils.OUTPUT_RVIEWER_DLL;
      }

      /// <summary>
      /// Runs on every exit path: commits "PUPD113" and closes connections only when IsMain, then
      /// calls exitApplication in both cases.
      /// </summary>
      public override void cleanup( )
      {
         CloseOpenCursors();
         if ( IsMain )
         {
            context.CommitDataStores("PUPD113");
            context.CloseConnections();
         }
         exitApplication();
      }

      protected  void CloseOpenCursors( )
      {
      }

      /// <summary>
      /// Must run before executePrivate: it resets the working variables and builds pr_default,
      /// whose result arrays each hold one element that the loops read at index 0.
      /// </summary>
      public override void initialize( )
      {
         AV9DBMS = "";
         AV14SQL = "";
         AV11ErroDsc = "";
         AV16auxVarchar = "";
         scmdbuf = "";
         P00VX3_A9PerNome = new string[] {""} ;
         P00VX3_A156EmpRuc = new string[] {""} ;
         P00VX3_A8PerCodigo = new long[1] ;
         A9PerNome = "";
         A156EmpRuc = "";
         AV10EmpRuc = "";
         P00VX4_A9PerNome = new string[] {""} ;
         P00VX4_A156EmpRuc = new string[] {""} ;
         P00VX4_A8PerCodigo = new long[1] ;
         A14SisObjNome = "";
         Gx_emsg = "";
         P00VX6_A974EmpEmlEntGravar = new string[] {""} ;
         P00VX6_n974EmpEmlEntGravar = new bool[] {false} ;
         P00VX6_A975EmpEmlEntDirGravar = new string[] {""} ;
         P00VX6_n975EmpEmlEntDirGravar = new bool[] {false} ;
         P00VX6_A156EmpRuc = new string[] {""} ;
         A974EmpEmlEntGravar = "";
         A975EmpEmlEntDirGravar = "";
         P00VX8_A1049EmpHstInvWeb = new string[] {""} ;
         P00VX8_n1049EmpHstInvWeb = new bool[] {false} ;
         P00VX8_A840EmpImpTipo = new short[1] ;
         P00VX8_n840EmpImpTipo = new bool[] {false} ;
         P00VX8_A844EmpGerDirPDF = new string[] {""} ;
         P00VX8_n844EmpGerDirPDF = new bool[] {false} ;
         P00VX8_A843EmpDirPDF = new string[] {""} ;
         P00VX8_n843EmpDirPDF = new bool[] {false} ;
         P00VX8_A964EmpFrmRetXMLEE = new string[] {""} ;
         P00VX8_n964EmpFrmRetXMLEE = new bool[] {false} ;
         P00VX8_A965EmpDirXML = new string[] {""} ;
         P00VX8_n965EmpDirXML = new bool[] {false} ;
         P00VX8_A1EmpCodigo = new long[1] ;
         A1049EmpHstInvWeb = "";
         A844EmpGerDirPDF = "";
         A843EmpDirPDF = "";
         A964EmpFrmRetXMLEE = "";
         A965EmpDirXML = "";
         cmdBuffer = "";
         // The outer array has eight entries whose index matches the statement number passed to
         // pr_default.execute; only entries 1, 2, 4 and 6 carry result buffers, and the other four
         // statements return no columns.
         pr_default = new DataStoreProvider(context, new GeneXus.Programs.apupd113__default(),
            new Object[][] {
                new Object[] {
               }
               , new Object[] {
               P00VX3_A9PerNome, P00VX3_A156EmpRuc, P00VX3_A8PerCodigo
               }
               , new Object[] {
               P00VX4_A9PerNome, P00VX4_A156EmpRuc, P00VX4_A8PerCodigo
               }
               , new Object[] {
               }
               , new Object[] {
               P00VX6_A974EmpEmlEntGravar, P00VX6_n974EmpEmlEntGravar, P00VX6_A975EmpEmlEntDirGravar, P00VX6_n975EmpEmlEntDirGravar, P00VX6_A156EmpRuc
               }
               , new Object[] {
               }
               , new Object[] {
               P00VX8_A1049EmpHstInvWeb, P00VX8_n1049EmpHstInvWeb, P00VX8_A840EmpImpTipo, P00VX8_n840EmpImpTipo, P00VX8_A844EmpGerDirPDF, P00VX8_n844EmpGerDirPDF, P00VX8_A843EmpDirPDF, P00VX8_n843EmpDirPDF, P00VX8_A964EmpFrmRetXMLEE, P00VX8_n964EmpFrmRetXMLEE,
               P00VX8_A965EmpDirXML, P00VX8_n965EmpDirXML, P00VX8_A1EmpCodigo
               }
               , new Object[] {
               }
            }
         );
         // Starts each run with no recorded data error, since S133 sets Gx_err per insert.
         context.Gx_err = 0;
      }

      /// <summary>
      /// Set to 101 only in executePrivate's catch block.
      /// </summary>
      private short AV12ErrorCode ;
      private short A7PerAlterar ;
      private short A11PerExcluir ;
      private short A10PerConsultar ;
      private short A12PerIncluir ;
      private short A840EmpImpTipo ;
      private int GX_INS119 ;
      private long A8PerCodigo ;
      private long AV17PerCodigo ;
      private long A1EmpCodigo ;
      private string scmdbuf ;
      private string A156EmpRuc ;
      private string AV10EmpRuc ;
      private string Gx_emsg ;
      private string cmdBuffer ;
      /// <summary>
      /// When set, the current subroutine returns early and executePrivate ends through cleanup.
      /// </summary>
      private bool returnInSub ;
      /// <summary>
      /// Null indicators paired with the A fields of the same name; each one is passed just before
      /// its value in statements 5 and 7.
      /// </summary>
      private bool n974EmpEmlEntGravar ;
      private bool n975EmpEmlEntDirGravar ;
      private bool n1049EmpHstInvWeb ;
      private bool n840EmpImpTipo ;
      private bool n844EmpGerDirPDF ;
      private bool n843EmpDirPDF ;
      private bool n964EmpFrmRetXMLEE ;
      private bool n965EmpDirXML ;
      private string AV14SQL ;
      private string AV13ErrorDsc ;
      private string AV9DBMS ;
      private string AV11ErroDsc ;
      private string AV16auxVarchar ;
      private string A9PerNome ;
      private string A14SisObjNome ;
      private string A974EmpEmlEntGravar ;
      private string A975EmpEmlEntDirGravar ;
      private string A1049EmpHstInvWeb ;
      private string A844EmpGerDirPDF ;
      private string A843EmpDirPDF ;
      private string A964EmpFrmRetXMLEE ;
      private string A965EmpDirXML ;
      /// <summary>
      /// The "Default" data store; its smart cache is told which tables changed after each write.
      /// </summary>
      private IGxDataStore dsDefault ;
      private IDataStoreProvider pr_default ;
      private string[] P00VX3_A9PerNome ;
      private string[] P00VX3_A156EmpRuc ;
      private long[] P00VX3_A8PerCodigo ;
      private string[] P00VX4_A9PerNome ;
      private string[] P00VX4_A156EmpRuc ;
      private long[] P00VX4_A8PerCodigo ;
      private string[] P00VX6_A974EmpEmlEntGravar ;
      private bool[] P00VX6_n974EmpEmlEntGravar ;
      private string[] P00VX6_A975EmpEmlEntDirGravar ;
      private bool[] P00VX6_n975EmpEmlEntDirGravar ;
      private string[] P00VX6_A156EmpRuc ;
      private string[] P00VX8_A1049EmpHstInvWeb ;
      private bool[] P00VX8_n1049EmpHstInvWeb ;
      private short[] P00VX8_A840EmpImpTipo ;
      private bool[] P00VX8_n840EmpImpTipo ;
      private string[] P00VX8_A844EmpGerDirPDF ;
      private bool[] P00VX8_n844EmpGerDirPDF ;
      private string[] P00VX8_A843EmpDirPDF ;
      private bool[] P00VX8_n843EmpDirPDF ;
      private string[] P00VX8_A964EmpFrmRetXMLEE ;
      private bool[] P00VX8_n964EmpFrmRetXMLEE ;
      private string[] P00VX8_A965EmpDirXML ;
      private bool[] P00VX8_n965EmpDirXML ;
      private long[] P00VX8_A1EmpCodigo ;
      /// <summary>
      /// Command object for the direct SQL in S151, created and dropped on each call.
      /// </summary>
      private GxCommand RGZ ;
      /// <summary>
      /// Field copy of the error text, written by executeUdp.
      /// </summary>
      private string aP0_ErrorDsc ;
   }

}
