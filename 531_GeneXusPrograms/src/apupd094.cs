/*
 * Applies a fixed sequence of data and schema updates inside one transaction. Every entry point
 * (Main, executeCmdLine, execute, executeUdp, executeSubmit) calls initialize and then
 * executePrivate. initialize builds the cursor buffers and a data store provider over
 * apupd094__default, whose cursor indexes 0 to 7 are the numbers the steps pass to pr_default.
 * executePrivate runs S111, S121, the DBMS-specific DDL, S131, S141 and S151 in that order, and
 * commits only after the last one. The steps share the instance's A, AV and P00NM fields. Any
 * exception rolls back every data store and is reported as text through the out parameter.
 */
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.Windows;
using System;
using GeneXus.Data.NTier.ADO;
using GeneXus.Data.ADO;
namespace GeneXus.Programs {
   /// <summary>
   /// A procedure that can run as the main program, which opens and closes its own connections, or
   /// be called with a caller's context. Field state is per instance, so one instance should run
   /// one update at a time.
   /// </summary>
   public class apupd094 : GXWinProcedure
   {
      /// <summary>
      /// Console entry point that strips configuration switches from the arguments, sets up the
      /// runtime context and runs the update. Errors are written to the event log under "Design"
      /// and then rethrown, so the process does not reach return 0.
      /// </summary>
      public static int Main( string[] args )
      {
         try
         {
            System.Collections.ArrayList filteredArgs = new System.Collections.ArrayList();
            foreach (string s in args)
            {
               // The prefix is eight characters long, so an argument such as "\config:app.config"
               // sets the configuration file name to "app.config". That argument is not passed on
               // to the procedure.
               if (s.StartsWith("\\config:")) GeneXus.Configuration.Config.ConfigFileName = s.Substring(8); else filteredArgs.Add(s);
            }
            args = (string[])filteredArgs.ToArray(typeof(string));
            // Both the runtime init and the ModelContext are keyed to the wrapper type, which is
            // also registered as the real main program before execution starts.
            java.lang.Class realMain = java.lang.Class.FromType(Type.GetType("GeneXus.Programs.apupd094_wrapper"));
            com.genexus.Application.init(realMain);
            com.genexus.ModelContext context = new com.genexus.ModelContext(realMain);
            GXJWin winMain = new GeneXus.Programs.apupd094_wrapper(-1, context);
            apupd094 program;
            program = new GeneXus.Programs.apupd094(-1, context);
            com.genexus.Application.realMainProgram = winMain;
            program.executeCmdLine(args);
         }
         catch ( Exception e )
         {
            GXUtil.SaveToEventLog("Design", e);
            throw e;
         }
         return 0;
      }

      /// <summary>
      /// Runs the procedure from parsed command-line arguments.
      /// </summary>
      public void executeCmdLine( string[] args)
      {
         string aP0_ErrorDsc = new string(' ', 0);
         if (0 < args.Length)
		 {
			aP0_ErrorDsc = (string)args[0];
		 }
         else
		 {
			aP0_ErrorDsc = "";
	  		 }
         // execute always assigns its out parameter, so the value copied from args[0] is replaced
         // by the procedure's resulting error text.
         execute(out aP0_ErrorDsc );
         return  ;
      }

      /// <summary>
      /// The standalone constructors create their own GxContext, load the data stores and take the
      /// "Default" store. Setting IsMain means cleanup will close those connections.
      /// </summary>
      public apupd094( int remoteHandle ,
                       com.genexus.ModelContext jContext ) : base(remoteHandle, jContext)
      {
         this.IsMain = true;
         context = new GeneXus.Application.GxContext();
         DataStoreUtil.LoadDataStores( context);
         context.SetDefaultTheme("Blank");
         dsDefault = context.GetDataStore("Default");
      }

      public apupd094()
      {
         context = new GeneXus.Application.GxContext();
         DataStoreUtil.LoadDataStores( context);
         dsDefault = context.GetDataStore("Default");
         this.IsMain = true;
         context.SetDefaultTheme("Blank");
      }

      /// <summary>
      /// The context-sharing constructors reuse the caller's context and set IsMain to false.
      /// Cleanup then leaves the caller's connections open, and commit or rollback act on the
      /// caller's data stores.
      /// </summary>
      public apupd094( IGxContext context ) : base(-1, null)
      {
         this.context = context;
         this.IsMain = false;
         dsDefault = context.GetDataStore("Default");
      }


      public apupd094( IGxContext context ,
                       int remoteHandle ,
                       com.genexus.ModelContext jContext ) : base(remoteHandle, jContext)
      {
         this.context = context;
         this.IsMain = false;
         dsDefault = context.GetDataStore("Default");
      }

      public void release( )
      {
      }

      /// <summary>
      /// Synchronous run. The error text starts empty and comes back empty on success. On failure
      /// it holds the exception text followed by any earlier message.
      /// </summary>
      public void execute( out string aP0_ErrorDsc )
      {
         this.AV11ErrorDsc = "" ;
         initialize();
         executePrivate();
         aP0_ErrorDsc=this.AV11ErrorDsc;
      }

      /// <summary>
      /// Same run as execute, but it returns the error text instead of using an out parameter.
      /// </summary>
      public string executeUdp( )
      {
         this.AV11ErrorDsc = "" ;
         initialize();
         executePrivate();
         aP0_ErrorDsc=this.AV11ErrorDsc;
		return AV11ErrorDsc ;
      }

      /// <summary>
      /// Runs the update on a thread-pool thread in a fresh instance with its own context, which
      /// copies the submit settings from this one. The out value is read from this instance without
      /// waiting for the queued work, so it does not reflect that run's outcome.
      /// </summary>
      public void executeSubmit( out string aP0_ErrorDsc )
      {
         apupd094 objapupd094;
         objapupd094 = new apupd094();
         objapupd094.AV11ErrorDsc = "" ;
         objapupd094.context.SetSubmitInitialConfig(context);
         objapupd094.initialize();
         System.Threading.ThreadPool.QueueUserWorkItem(GeneXus.Procedure.GXProcedure.PropagateCulture(new System.Threading.WaitCallback( executePrivateCatch )),objapupd094);
         aP0_ErrorDsc=this.AV11ErrorDsc;
      }

      /// <summary>
      /// Thread-pool callback. stateInfo is the instance prepared by executeSubmit. Exceptions are
      /// logged and rethrown on the worker thread.
      /// </summary>
      private void executePrivateCatch( object stateInfo )
      {
         try
         {
            ((apupd094)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            GXUtil.SaveToEventLog("Design", e);
            throw e;
         }
      }

      /// <summary>
      /// Step order matters. Rows are read and written before the DDL runs, and the commit is
      /// reached only if every step and statement completes. After each step returnInSub is
      /// checked; when it is set, cleanup runs and the method returns without committing.
      /// </summary>
      private void executePrivate( )
      {
         try
         {
            // Fills AV21DBMS, which selects the DDL branch below, and seeds AV11ErrorDsc. That
            // text is kept on success and is appended in brackets if a later step throws.
            new pnuc089( context, remoteHandle, jContext ).execute( out  AV21DBMS, out  AV11ErrorDsc) ;
            this.S111 ();
            if (returnInSub)
            {
               cleanup();
               if (true) return;
            }
            this.S121 ();
            if (returnInSub)
            {
               cleanup();
               if (true) return;
            }
            // The comparison is exact and case-sensitive, so any other value, including an empty
            // one, takes the second branch.
            if ( StringUtil.StrCmp( AV21DBMS, "sqlserver") == 0 )
            {
               // Adds the column with a named default so that existing rows receive 0. The second
               // statement drops the constraint, so no default remains afterwards. Both statements
               // are appended to AV13SQL, which is empty at this point, and are sent to the
               // database together by one S161 call.
               AV13SQL += "ALTER TABLE [TNUC007] ADD [EmpWebSncBoleta] BIT NOT NULL CONSTRAINT EmpWebSncBoletaTNUC007_DEFAULT DEFAULT convert(bit, 0)";
               AV13SQL += "ALTER TABLE [TNUC007] DROP CONSTRAINT EmpWebSncBoletaTNUC007_DEFAULT";
               S161 ();
               if (returnInSub)
               {
                  cleanup();
                  if (true) return;
               }
            }
            else
            {
               // Same result as the SQL Server branch: the column is added with DEFAULT 0 so
               // existing rows are filled, and the default is then removed by the MODIFY
               // statement. Each statement is sent separately through S161.
               AV13SQL = "ALTER TABLE TNUC007 ADD( EmpWebSncBoleta NUMERIC(1)" + "	DEFAULT 0 NOT NULL)";
               S161 ();
               if (returnInSub)
               {
                  cleanup();
                  if (true) return;
               }
               AV13SQL = "ALTER TABLE TNUC007 MODIFY EmpWebSncBoleta DEFAULT NULL";
               S161 ();
               if (returnInSub)
               {
                  cleanup();
                  if (true) return;
               }
               // The three index creations happen only in this branch. Each one runs as its own
               // statement.
               AV13SQL = "CREATE INDEX UTNUC0093 ON TNUC009 (RepTipo, RepEmpRuc, RepIdLote)";
               S161 ();
               if (returnInSub)
               {
                  cleanup();
                  if (true) return;
               }
               AV13SQL = "CREATE INDEX UTCFE0017 ON TCFE001 (EmpCodigo, CFEDatEmiss, CFEStatus)";
               S161 ();
               if (returnInSub)
               {
                  cleanup();
                  if (true) return;
               }
               AV13SQL = "CREATE INDEX UTCFE0018 ON TCFE001 (EmpCodigo, CFEDatAssinatura, CFEStatus)";
               S161 ();
               if (returnInSub)
               {
                  cleanup();
                  if (true) return;
               }
            }
            this.S131 ();
            if (returnInSub)
            {
               cleanup();
               if (true) return;
            }
            this.S141 ();
            if (returnInSub)
            {
               cleanup();
               if (true) return;
            }
            this.S151 ();
            if (returnInSub)
            {
               cleanup();
               if (true) return;
            }
            // Commits everything written by the steps under the "PUPD094" name, after all DDL has
            // run.
            context.CommitDataStores( "PUPD094");
         }
         catch ( Exception e )
         {
            // Rolls back the pending row changes. The error text becomes exception text + " - [ "
            // + previous text + " ]". For example, an earlier "abc" gives "<exception> - [ abc ]".
            context.RollbackDataStores( "PUPD094");
            this.AV10ErrorCode = (short)(101);
            this.AV9ErroDsc = e.ToString() ;
            this.AV11ErrorDsc = AV9ErroDsc + " - [ " +AV11ErrorDsc + " ]"  ;
         }
         // Runs on success and after a caught error.
         cleanup();
      }

      /// <summary>
      /// For each company code in TNUC007, in ascending order, reads the matching TNUC003 rows and
      /// calls pnuc234 once per row with the code and that row's partner key. The inner cursor 1 is
      /// reopened for each outer row and closed before cursor 0 advances. Status 101 ends each
      /// loop.
      /// </summary>
      protected void S111( )
      {
         /* Using cursor P00NM2 */
         pr_default.execute(0);
         while ( (pr_default.getStatus(0) != 101) )
         {
            A1EmpCodigo = P00NM2_A1EmpCodigo[0] ;
            // The code is copied into AV15EmpCodigo because that is the parameter cursor 1 is
            // bound with.
            AV15EmpCodigo = A1EmpCodigo;
            /* Using cursor P00NM3 */
            pr_default.execute(1, new Object[] {AV15EmpCodigo});
            while ( (pr_default.getStatus(1) != 101) )
            {
               A1438EmpWLAtivo = P00NM3_A1438EmpWLAtivo[0] ;
               n1438EmpWLAtivo = P00NM3_n1438EmpWLAtivo[0] ;
               A1EmpCodigo = P00NM3_A1EmpCodigo[0] ;
               A508EmpChaveParceiro = P00NM3_A508EmpChaveParceiro[0] ;
               A169ProCodigo = P00NM3_A169ProCodigo[0] ;
               AV16EmpChaveParceiro = A508EmpChaveParceiro;
               new pnuc234(context, remoteHandle, jContext ).execute(  AV15EmpCodigo,  AV16EmpChaveParceiro) ;
               pr_default.readNext(1);
            }
            pr_default.close(1);
            pr_default.readNext(0);
         }
         pr_default.close(0);
      }

      /// <summary>
      /// Fetches the directory from pnuc029 and writes it to WSACamDirDocumento of the TNUC008 row
      /// whose WSACodigo is 1. The update cursor is executed and closed at once, with no rows read.
      /// TNUC008 is then flagged as changed in the data store's smart cache.
      /// </summary>
      protected void S121( )
      {
         GXt_char1 = AV17ParDirArquivos;
         new pnuc029(context, remoteHandle, jContext ).execute( out  GXt_char1) ;
         AV17ParDirArquivos = GXt_char1;
         /* Using cursor P00NM4 */
         pr_default.execute(2, new Object[] {AV17ParDirArquivos});
         pr_default.close(2);
         dsDefault.SmartCacheProvider.SetUpdated("TNUC008") ;
         /* End optimized UPDATE. */
         dsDefault.SmartCacheProvider.SetUpdated("TNUC008") ;
      }

      /// <summary>
      /// Grants default permissions. Cursor 3 returns companies whose EmpWLAtivo is 1 or null, that
      /// have a non-empty EmpRuc and that have no TNUC006 rows yet. For each one, a row is inserted
      /// for permission codes 2 and 3, with all four permission flags set to 1. Two companies
      /// therefore produce four inserts.
      /// </summary>
      protected void S131( )
      {
         AV20auxPerCodigoCollection.Clear();
         // The collection is 1-based and holds doubles. The loop below reads each item and casts
         // it to long, so 2 and 3 become PerCodigo 2 and 3.
         AV20auxPerCodigoCollection.Add(2, 0);
         AV20auxPerCodigoCollection.Add(3, 0);
         /* Using cursor P00NM5 */
         pr_default.execute(3);
         while ( (pr_default.getStatus(3) != 101) )
         {
            A156EmpRuc = P00NM5_A156EmpRuc[0] ;
            A276EmpResNumero = P00NM5_A276EmpResNumero[0] ;
            n276EmpResNumero = P00NM5_n276EmpResNumero[0] ;
            A810EmpRazSocial = P00NM5_A810EmpRazSocial[0] ;
            AV29GXV1 = 1;
            while ( AV29GXV1 <= AV20auxPerCodigoCollection.Count )
            {
               AV19auxPerCodigo = (long)(AV20auxPerCodigoCollection.GetNumeric(AV29GXV1));
               // A156EmpRuc is saved in W156EmpRuc before the insert and restored after it, so the
               // loop over permission codes keeps the company's RUC.
               W156EmpRuc = A156EmpRuc;
               A14SisObjNome = "DIGITACIÓN E-BOLETA" ;
               A8PerCodigo = AV19auxPerCodigo ;
               A7PerAlterar = 1 ;
               A11PerExcluir = 1 ;
               A10PerConsultar = 1 ;
               A12PerIncluir = 1 ;
               /* Using cursor P00NM6 */
               pr_default.execute(4, new Object[] {A156EmpRuc, A14SisObjNome, A8PerCodigo, A7PerAlterar, A12PerIncluir, A11PerExcluir, A10PerConsultar});
               pr_default.close(4);
               dsDefault.SmartCacheProvider.SetUpdated("TNUC006") ;
               /* End optimized INSERT. */
               if ( ( pr_default.getStatus(4) == 1 ) )
               {
                  context.Gx_err = 1 ;
                  Gx_emsg = (string)(context.GetMessage( "GXM_noupdate", ""));
               }
               else
               {
                  context.Gx_err = 0 ;
                  Gx_emsg = "" ;
               }
               A156EmpRuc = W156EmpRuc;
               AV29GXV1 = (int)(AV29GXV1+1);
            }
            pr_default.readNext(3);
         }
         pr_default.close(3);
      }

      /// <summary>
      /// Zeroes MdaSaldoBaseCalculo of every TCFE003 row whose MdaCodigo is in the collection (UYI
      /// or UYR). It does this by walking cursor 5 in MdaCodigo and MdaSequencial order and
      /// updating each row by its MdaSequencial.
      /// </summary>
      protected void S141( )
      {
         AV22MdaCodigoCollection.Clear();
         AV22MdaCodigoCollection.Add("UYI", 0);
         AV22MdaCodigoCollection.Add("UYR", 0);
         // Hands the current code and the collection to cursor 5, whose SQL is built at run time
         // by conditional_P00NM7 from this collection.
         pr_default.dynParam(5, new Object[]{ new Object[]{
                                              A816MdaCodigo ,
                                              AV22MdaCodigoCollection } ,
                                              new int[]{
                                              7
                                              }
         });
         /* Using cursor P00NM7 */
         pr_default.execute(5);
         while ( (pr_default.getStatus(5) != 101) )
         {
            A816MdaCodigo = P00NM7_A816MdaCodigo[0] ;
            A815MdaSequencial = P00NM7_A815MdaSequencial[0] ;
            /* Using cursor P00NM8 */
            pr_default.execute(6, new Object[] {A815MdaSequencial});
            pr_default.close(6);
            dsDefault.SmartCacheProvider.SetUpdated("TCFE003") ;
            /* End optimized UPDATE. */
            pr_default.readNext(5);
         }
         pr_default.close(5);
      }

      /// <summary>
      /// This update has no WHERE, so the counters of every GALRORIO row are set to 0.
      /// </summary>
      protected void S151( )
      {
         /* Using cursor P00NM9 */
         pr_default.execute(7);
         pr_default.close(7);
         dsDefault.SmartCacheProvider.SetUpdated("GALRORIO") ;
         /* End optimized UPDATE. */
         dsDefault.SmartCacheProvider.SetUpdated("GALRORIO") ;
      }

      /// <summary>
      /// Executes the DDL text in AV13SQL as a raw command on the default data store and then
      /// clears AV13SQL, so the next statement starts from an empty string. When the text is empty
      /// or only spaces, nothing runs. A failing statement throws into executePrivate's catch,
      /// which rolls back.
      /// </summary>
      protected void S161( )
      {
         if ( ! string.IsNullOrEmpty(StringUtil.RTrim( AV13SQL)) )
         {
            cmdBuffer=" " + AV13SQL;
            RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db, cmdBuffer, dsDefault, 0, true, false, null);
            // GX_MASKLOOPLOCK is included in the mask in addition to GX_NOMASK.
            RGZ.ErrorMask = GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK;
            RGZ.ExecuteStmt();
            RGZ.Drop();
            AV13SQL = "" ;
         }
      }


      public override int getOutputType( )
      {
         return GxReportUtils.OUTPUT_RVIEWER_DLL;
      }

      /// <summary>
      /// Closes connections only when this instance owns its context (IsMain). It then calls
      /// exitApplication in every case.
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
      /// Resets AV fields and allocates one-element buffers. getResults writes each fetched column
      /// into slot 0 of these buffers, and the steps copy it from there. The provider's buffer
      /// groups must follow cursor order 0 to 7. The update cursors 2, 4, 6 and 7 return no
      /// columns, so their groups are empty.
      /// </summary>
      public override void initialize( )
      {
         AV21DBMS = "" ;
         AV13SQL = "" ;
         AV9ErroDsc = "" ;
         scmdbuf = "" ;
         P00NM2_A1EmpCodigo = new long[1] ;
         P00NM3_A1438EmpWLAtivo = new string[] {""} ;
         P00NM3_n1438EmpWLAtivo = new bool[] {false} ;
         P00NM3_A1EmpCodigo = new long[1] ;
         P00NM3_A508EmpChaveParceiro = new string[] {""} ;
         P00NM3_A169ProCodigo = new long[1] ;
         A1438EmpWLAtivo = "" ;
         A508EmpChaveParceiro = "" ;
         AV16EmpChaveParceiro = "" ;
         AV17ParDirArquivos = "" ;
         GXt_char1 = "" ;
         AV20auxPerCodigoCollection = new GxSimpleCollection();
         P00NM5_A156EmpRuc = new string[] {""} ;
         P00NM5_A276EmpResNumero = new short[1] ;
         P00NM5_n276EmpResNumero = new bool[] {false} ;
         P00NM5_A810EmpRazSocial = new string[] {""} ;
         A156EmpRuc = "" ;
         A810EmpRazSocial = "" ;
         W156EmpRuc = "" ;
         A14SisObjNome = "" ;
         Gx_emsg = "" ;
         AV22MdaCodigoCollection = new GxSimpleCollection();
         A816MdaCodigo = "" ;
         P00NM7_A816MdaCodigo = new string[] {""} ;
         P00NM7_A815MdaSequencial = new long[1] ;
         cmdBuffer="" ;
         pr_default = new DataStoreProvider(context, new GeneXus.Programs.apupd094__default(),
            new Object[][] {
                new Object[] {
               P00NM2_A1EmpCodigo
               }
               , new Object[] {
               P00NM3_A1438EmpWLAtivo, P00NM3_n1438EmpWLAtivo, P00NM3_A1EmpCodigo, P00NM3_A508EmpChaveParceiro, P00NM3_A169ProCodigo
               }
               , new Object[] {
               }
               , new Object[] {
               P00NM5_A156EmpRuc, P00NM5_A276EmpResNumero, P00NM5_n276EmpResNumero, P00NM5_A810EmpRazSocial
               }
               , new Object[] {
               }
               , new Object[] {
               P00NM7_A816MdaCodigo, P00NM7_A815MdaSequencial
               }
               , new Object[] {
               }
               , new Object[] {
               }
            }
         );
         context.Gx_err = 0;
      }

      /// <summary>
      /// AV10ErrorCode is set to 101 only in executePrivate's catch.
      /// </summary>
      private short AV10ErrorCode ;
      private short A276EmpResNumero ;
      private short A7PerAlterar ;
      private short A11PerExcluir ;
      private short A10PerConsultar ;
      private short A12PerIncluir ;
      /// <summary>
      /// 1-based position in the permission-code collection used by S131.
      /// </summary>
      private int AV29GXV1 ;
      private int GX_INS119 ;
      private long A1EmpCodigo ;
      private long AV15EmpCodigo ;
      private long A169ProCodigo ;
      private long AV19auxPerCodigo ;
      private long A8PerCodigo ;
      private long A815MdaSequencial ;
      private string scmdbuf ;
      private string GXt_char1 ;
      private string A156EmpRuc ;
      /// <summary>
      /// Holds A156EmpRuc while the S131 insert runs.
      /// </summary>
      private string W156EmpRuc ;
      private string Gx_emsg ;
      private string cmdBuffer ;
      /// <summary>
      /// Checked after each step; when true, executePrivate cleans up and returns before
      /// committing.
      /// </summary>
      private bool returnInSub ;
      private bool n1438EmpWLAtivo ;
      private bool n276EmpResNumero ;
      /// <summary>
      /// Pending DDL text. It is consumed and emptied by S161.
      /// </summary>
      private string AV13SQL ;
      /// <summary>
      /// Error text returned to callers. It is seeded by pnuc089 and extended in the catch block.
      /// </summary>
      private string AV11ErrorDsc ;
      /// <summary>
      /// DBMS name from pnuc089. Only the value "sqlserver" selects the SQL Server DDL.
      /// </summary>
      private string AV21DBMS ;
      private string AV9ErroDsc ;
      private string A1438EmpWLAtivo ;
      private string A508EmpChaveParceiro ;
      private string AV16EmpChaveParceiro ;
      private string AV17ParDirArquivos ;
      private string A810EmpRazSocial ;
      private string A14SisObjNome ;
      private string A816MdaCodigo ;
      private GeneXus.Data.IGxDataStore dsDefault ;
      private GeneXus.Data.NTier.IDataStoreProvider pr_default ;
      private long[] P00NM2_A1EmpCodigo ;
      private string[] P00NM3_A1438EmpWLAtivo ;
      private bool[] P00NM3_n1438EmpWLAtivo ;
      private long[] P00NM3_A1EmpCodigo ;
      private string[] P00NM3_A508EmpChaveParceiro ;
      private long[] P00NM3_A169ProCodigo ;
      private string[] P00NM5_A156EmpRuc ;
      private short[] P00NM5_A276EmpResNumero ;
      private bool[] P00NM5_n276EmpResNumero ;
      private string[] P00NM5_A810EmpRazSocial ;
      private string[] P00NM7_A816MdaCodigo ;
      private long[] P00NM7_A815MdaSequencial ;
      private GeneXus.Data.ADO.GxCommand RGZ ;
      private string aP0_ErrorDsc ;
      [ObjectCollectionAttribute( ItemType=typeof( double ) )]
      private IGxCollection AV20auxPerCodigoCollection ;
      [ObjectCollectionAttribute( ItemType=typeof( string ) )]
      private IGxCollection AV22MdaCodigoCollection ;
   }

   /// <summary>
   /// Data store helper for apupd094. It defines the SQL for cursors 0 to 7, builds the statement
   /// for cursor 5 at run time and copies fetched columns into the procedure's buffers.
   /// </summary>
   public class apupd094__default : DataStoreHelperBase, IDataStoreHelper
   {
      /// <summary>
      /// Builds the SQL for cursor 5 from the collection. Each item is quoted with its single
      /// quotes doubled, and null items become ''. For {"UYI","UYR"} the query reads WHERE
      /// [MdaCodigo] IN ('UYI', 'UYR'). An empty collection yields WHERE 1 = 0, so no rows come
      /// back. The returned array is empty because the values are inlined rather than bound.
      /// </summary>
      protected Object[] conditional_P00NM7( IGxContext context ,
                                             string A816MdaCodigo ,
                                             IGxCollection AV22MdaCodigoCollection )
      {
         System.Text.StringBuilder inList = new System.Text.StringBuilder();
         string scmdbuf;
         short[] GXv_int1 = new short[0];
         for ( int i = 1 ; i <= AV22MdaCodigoCollection.Count ; i++ )
         {
            if ( i > 1 )
            {
               inList.Append(", ");
            }
            // Doubling quotes keeps an item such as O'X as the literal 'O''X' inside the IN list.
            inList.Append("'").Append((AV22MdaCodigoCollection.GetString(i) ?? "").Replace("'", "''")).Append("'");
         }
         scmdbuf = "SELECT [MdaCodigo], [MdaSequencial] FROM [TCFE003] WITH (UPDLOCK)";
         if ( inList.Length > 0 )
         {
            scmdbuf += " WHERE [MdaCodigo] IN (" + inList.ToString() + ")";
         }
         else
         {
            scmdbuf += " WHERE 1 = 0";
         }
         scmdbuf += " ORDER BY [MdaCodigo], [MdaSequencial]";
         return new Object[] {scmdbuf, GXv_int1} ;
      }

      public override Object [] getDynamicStatement( int cursor ,
                                                     IGxContext context ,
                                                     Object [] dynConstraints )
      {
         // Only cursor 5 has run-time SQL. Every other index falls through to the base class.
         switch ( cursor )
         {
               case 5 :
                  return conditional_P00NM7(context, (string)dynConstraints[0] , (IGxCollection)dynConstraints[1] );
         }
         return base.getDynamicStatement(cursor, context, dynConstraints);
      }

      /// <summary>
      /// The array index is the cursor number the procedure passes to pr_default. ForEachCursor
      /// wraps reads and UpdateCursor wraps writes, so this order must match def and the buffer
      /// groups in initialize.
      /// </summary>
      public ICursor[] getCursors( )
      {
         cursorDefinitions();
         return new Cursor[] {
          new ForEachCursor(def[0])
         ,new ForEachCursor(def[1])
         ,new UpdateCursor(def[2])
         ,new ForEachCursor(def[3])
         ,new UpdateCursor(def[4])
         ,new ForEachCursor(def[5])
         ,new UpdateCursor(def[6])
         ,new UpdateCursor(def[7])
       };
   }

   /// <summary>
   /// Built once per process and shared by all instances of the helper.
   /// </summary>
   private static CursorDef[] def;
   private void cursorDefinitions( )
   {
      if ( def == null )
      {
         Object[] prmP00NM2;
          prmP00NM2 = new Object[] {
          };
          Object[] prmP00NM3;
          prmP00NM3 = new Object[] {
          new ParDef("AV15EmpCodigo",GXType.Int64,9,0)
          };
          Object[] prmP00NM4;
          prmP00NM4 = new Object[] {
          new ParDef("AV17ParDirArquivos",GXType.NChar,500,0)
          };
          Object[] prmP00NM5;
          prmP00NM5 = new Object[] {
          };
          Object[] prmP00NM6;
          prmP00NM6 = new Object[] {
          new ParDef("EmpRuc",GXType.NChar,15,0) ,
          new ParDef("SisObjNome",GXType.NChar,60,0) ,
          new ParDef("PerCodigo",GXType.Int64,9,0) ,
          new ParDef("PerAlterar",GXType.Int16,1,0) ,
          new ParDef("PerIncluir",GXType.Int16,1,0) ,
          new ParDef("PerExcluir",GXType.Int16,1,0) ,
          new ParDef("PerConsultar",GXType.Int16,1,0)
          };
          Object[] prmP00NM7;
          prmP00NM7 = new Object[] {
          };
          Object[] prmP00NM8;
          prmP00NM8 = new Object[] {
          new ParDef("MdaSequencial",GXType.Int64,10,0)
          };
          Object[] prmP00NM9;
          prmP00NM9 = new Object[] {
          };
          // P00NM7's text "scmdbuf" is only a placeholder, because its SQL comes from
          // getDynamicStatement. UPDLOCK is used on the reads that drive later calls or updates,
          // and NOLOCK on the S131 company scan.
          def= new CursorDef[] {
              new CursorDef("P00NM2", "SELECT [EmpCodigo] FROM [TNUC007] WITH (UPDLOCK) ORDER BY [EmpCodigo] ",true, GxErrorMask.GX_NOMASK, false, this,prmP00NM2,200, GxCacheFrequency.OFF ,true,false )
             ,new CursorDef("P00NM3", "SELECT [EmpWLAtivo], [EmpCodigo], [EmpChaveParceiro], [ProCodigo] FROM [TNUC003] WITH (UPDLOCK) WHERE [EmpCodigo] = @AV15EmpCodigo ",true, GxErrorMask.GX_NOMASK, false, this,prmP00NM3,100, GxCacheFrequency.OFF ,true,false )
             ,new CursorDef("P00NM4", "UPDATE [TNUC008] SET [WSACamDirDocumento]=convert(NVARCHAR(500), @AV17ParDirArquivos)  WHERE [WSACodigo] = 1", GxErrorMask.GX_NOMASK,prmP00NM4)
             ,new CursorDef("P00NM5", "SELECT [EmpRuc], [EmpResNumero], [EmpRazSocial]  FROM [TNUC007] WITH (NOLOCK)  WHERE ([EmpWLAtivo] = 1 OR [EmpWLAtivo] is null) AND NOT exists (SELECT TOP 1 1 FROM  [TNUC006] WITH (NOLOCK) WHERE [EmpRuc] = [TNUC007].[EmpRuc]) AND [EmpRuc] <> '' ORDER BY [EmpRuc] ",true, GxErrorMask.GX_NOMASK, false, this,prmP00NM5,100, GxCacheFrequency.OFF ,true,false )
             ,new CursorDef("P00NM6", "INSERT INTO [TNUC006]([EmpRuc], [SisObjNome], [PerCodigo], [PerAlterar], [PerIncluir], [PerExcluir], [PerConsultar]) VALUES(@EmpRuc, @SisObjNome, @PerCodigo, @PerAlterar, @PerIncluir, @PerExcluir, @PerConsultar)", GxErrorMask.GX_NOMASK,prmP00NM6)
             ,new CursorDef("P00NM7", "scmdbuf",true, GxErrorMask.GX_NOMASK, false, this,prmP00NM7,100, GxCacheFrequency.OFF ,true,false )
             ,new CursorDef("P00NM8", "UPDATE [TCFE003] SET [MdaSaldoBaseCalculo]=0  WHERE [MdaSequencial] = @MdaSequencial", GxErrorMask.GX_NOMASK,prmP00NM8)
             ,new CursorDef("P00NM9", "UPDATE [GALRORIO] SET [AGRNumSecActual]=0, [AGRNumGlobal]=convert(numeric(16, 0), 0) ", GxErrorMask.GX_NOMASK,prmP00NM9)
          };
       }
    }

    /// <summary>
    /// Copies one fetched row into slot 0 of the buffers for cursors 0, 1, 3 and 5. The lengths
    /// passed to getString (1, 250, 15, 75 and 3) set how many characters each string column reads.
    /// wasNull fills the null indicators read into n1438EmpWLAtivo and n276EmpResNumero. The update
    /// cursors fetch nothing, so they have no case.
    /// </summary>
    public void getResults( int cursor ,
                            IFieldGetter rslt ,
                            Object[] buf )
    {
       switch ( cursor )
       {
             case 0 :
                ((long[]) buf[0])[0] = rslt.getLong(1);
                return;
             case 1 :
                ((string[]) buf[0])[0] = rslt.getString(1, 1);
                ((bool[]) buf[1])[0] = rslt.wasNull(1);
                ((long[]) buf[2])[0] = rslt.getLong(2);
                ((string[]) buf[3])[0] = rslt.getString(3, 250);
                ((long[]) buf[4])[0] = rslt.getLong(4);
                return;
             case 3 :
                ((string[]) buf[0])[0] = rslt.getString(1, 15);
                ((short[]) buf[1])[0] = rslt.getShort(2);
                ((bool[]) buf[2])[0] = rslt.wasNull(2);
                ((string[]) buf[3])[0] = rslt.getString(3, 75);
                return;
             case 5 :
                ((string[]) buf[0])[0] = rslt.getString(1, 3);
                ((long[]) buf[1])[0] = rslt.getLong(2);
                return;
       }
    }

 }

}
