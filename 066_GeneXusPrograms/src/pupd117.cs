/*
 * Applies one database update step, then repairs data, and reports failures through an error code
 * and text. executePrivate first reads the DBMS name and the cloud flag from pnuc388. For every
 * DBMS except "oracle", it runs a fixed series of SQL Server statements through S111, one by one.
 * It then calls pupd118, copies each TNUC007 company's DGI branch code into TNUC007CodigosSucursal
 * (S121 and S132), deletes the files in a certificates folder (S141), and marks contingency CAE
 * rows (S151). Any exception rolls back and builds error 101 with its text. cleanup then commits
 * in either case. apupd117__default defines the four cursors used by index through pr_default.
 */
using System;
using System.Threading;
using GeneXus.Utils;
using GeneXus.Programs;
using System.Data;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Application;
using GeneXus.Procedure;
namespace GeneXus.Programs {
   public class apupd117 : GXProcedure
   {
      /// <summary>
      /// Command-line entry point: returns 0 after a run, or 1 when an exception escapes, after
      /// logging it and printing it to the console.
      /// </summary>
      public new static int Main( string[] args )
      {
         try
         {
            System.Collections.ArrayList list = new System.Collections.ArrayList();
            foreach (string arg in args)
            {
               // An argument such as "\config:app.config" sets the configuration file name to
               // "app.config" (Substring(8) skips the eight characters of "\config:"). It is
               // removed from the list, so later arguments shift down.
               if (arg.StartsWith("\\config:"))
               GeneXus.Configuration.Config.ConfigFileName = arg.Substring(8);
            else
               list.Add( arg);
            }
            args = (string[])list.ToArray(typeof(string));
            String argprmOut1 = "" ;
            short argprmOut0 = 0 ;
            // The first remaining argument is read as a number and the second as text; both are
            // then passed as out parameters, which execute overwrites.
            if ( args.Length > 0 )
               argprmOut0 = (short)(NumberUtil.Val( args[0], "."));
            if ( args.Length > 1 )
               argprmOut1 = (String)(args[1]);
            new apupd117().execute( out argprmOut0,  out argprmOut1);
            return 0 ;
         }
         catch ( Exception e )
         {
            GXUtil.SaveToEventLog( "Design", e);
            Console.WriteLine( e.ToString() );
            return 1 ;
         }
      }

      /// <summary>
      /// Same argument handling as Main, without the "\config:" filtering and without catching
      /// exceptions.
      /// </summary>
      public void executeCmdLine( string[] args )
      {
         short argprmOut0 = 0 ;
         String argprmOut1 = "" ;
         if ( args.Length > 0 )
            argprmOut0 = (short)(NumberUtil.Val( args[0], "."));
         if ( args.Length > 1 )
            argprmOut1 = (String)(args[1]);
         execute( out argprmOut0, out argprmOut1);
      }

      /// <summary>
      /// Creates and owns its own context, so cleanup closes its connections.
      /// </summary>
      public apupd117( )
      {
         context = new GxContext( );
         DataStoreUtil.LoadDataStores( context);
         dsDefault = context.GetDataStore("Default");
         IsMain = true;
         context.SetDefaultTheme("Blank");
      }

      /// <summary>
      /// Shares the caller's context; IsMain false keeps cleanup from closing the caller's
      /// connections.
      /// </summary>
      public apupd117( IGxContext context )
      {
         this.context = context;
         IsMain = false;
         dsDefault = context.GetDataStore("Default");
      }

      public void release( )
      {
      }


      /// <summary>
      /// Resets the outputs, then initialize builds the cursor provider that executePrivate needs,
      /// and the outputs are copied out once the run has finished.
      /// </summary>
      public void execute( out short aP0_ErrorCode ,
                           out string aP1_ErrorDsc )
      {
         this.AV12ErrorCode = 0 ;
         this.AV13ErrorDsc = "" ;
         initialize();
         executePrivate();
         aP0_ErrorCode=this.AV12ErrorCode;
         aP1_ErrorDsc=this.AV13ErrorDsc;
      }

      /// <summary>
      /// Same run as execute, with the error text returned instead of passed out.
      /// </summary>
      public String executeUdp( out short aP0_ErrorCode )
      {
         this.AV12ErrorCode = 0 ;
         this.AV13ErrorDsc = "" ;
         initialize();
         executePrivate();
         aP0_ErrorCode=this.AV12ErrorCode;
         aP1_ErrorDsc=this.AV13ErrorDsc;
         return AV13ErrorDsc ;
      }

      /// <summary>
      /// Queues the update on a new instance on the thread pool and returns at once, without
      /// waiting for it.
      /// </summary>
      public void executeSubmit( out short aP0_ErrorCode ,
                                 out string aP1_ErrorDsc )
      {
         apupd117 objapupd117;
         objapupd117 = new apupd117();
         objapupd117.AV12ErrorCode = 0 ;
         objapupd117.AV13ErrorDsc = "" ;
         objapupd117.context.SetSubmitInitialConfig(context);
         objapupd117.initialize();
         ThreadPool.QueueUserWorkItem( PropagateCulture(new WaitCallback( executePrivateCatch )),objapupd117);
         aP0_ErrorCode=this.AV12ErrorCode;
         aP1_ErrorDsc=this.AV13ErrorDsc;
      }

      /// <summary>
      /// Worker-thread wrapper: exceptions are logged and printed but not thrown again.
      /// </summary>
      private void executePrivateCatch( object stateInfo )
      {
         try
         {
            ((apupd117)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            GXUtil.SaveToEventLog( "Design", e);
            Console.WriteLine( e.ToString() );
         }
      }

      private void executePrivate( )
      {
         AV12ErrorCode = 0 ;
         AV13ErrorDsc = "" ;
         try {
            // Gets the DBMS name that selects the SQL dialect branch below.
            new pnuc089(context ).execute( out  AV9DBMS, out  AV13ErrorDsc) ;
            // The cloud flag goes through the temporary GXt_boolean1, which then holds the out
            // argument.
            GXt_boolean1 = AV37isNuvem;
            new pnuc388(context ).execute( out  GXt_boolean1) ;
            AV37isNuvem = GXt_boolean1;
            // The statements in this block use bracketed identifiers and sysindexes, so they only
            // run when the DBMS name differs from "oracle".
            if ( StringUtil.StrCmp(AV9DBMS, "oracle") != 0 )
            {
               // Existing GALRORIO rows are filled with the default when the NOT NULL column is
               // added: 2 when the cloud check matched, otherwise 1.
               if ( AV37isNuvem )
               {
                  AV14SQL = "ALTER TABLE [GALRORIO] ADD [ParVersaoSincInHouse]  decimal( 18) NOT NULL CONSTRAINT ParVersaoSincInHouseGALRORIO_DEFAULT DEFAULT 2";
               }
               else
               {
                  AV14SQL = "ALTER TABLE [GALRORIO] ADD [ParVersaoSincInHouse]  decimal( 18) NOT NULL CONSTRAINT ParVersaoSincInHouseGALRORIO_DEFAULT DEFAULT 1";
               }
               /* Execute SQL statement */
               S111 ();
               // Each statement is followed by this check, so a subroutine that sets returnInSub
               // stops the sequence, and cleanup still runs.
               if (returnInSub) { cleanup(); return; }
               // Dropping the named default after the add leaves existing rows with the filled
               // value but gives the column no default for later inserts.
               AV14SQL = "ALTER TABLE [GALRORIO] DROP CONSTRAINT ParVersaoSincInHouseGALRORIO_DEFAULT";
               /* Execute SQL statement */
               S111 ();
               if (returnInSub) { cleanup(); return; }
               AV14SQL = "CREATE TABLE [TNUC037] ([CerDGISeq]  decimal( 10) NOT NULL , [CerDGITipo]  smallint NOT NULL , [CerDGIRequerenteNome]  varchar(100) NULL , [CerDGIRequerenteDoc]  varchar(30) NULL , [CerDGIFchVencimiento]  datetime NOT NULL , [CerDGIIssuerName]  varchar(2000) NULL , [CerDGIX509Certificate]  varchar(5000) NOT NULL , PRIMARY KEY([CerDGISeq]))";
               /* Execute SQL statement */
               S111 ();
               if (returnInSub) { cleanup(); return; }
               /*
                  MODIFYING COLUMN [EmpCodDGISucursal] NUMERIC(4,0) null 
               */
               AV14SQL = "ALTER TABLE [TNUC007] ALTER COLUMN [EmpCodDGISucursal]  smallint NULL";
               /* Execute SQL statement */
               S111 ();
               if (returnInSub) { cleanup(); return; }
               /*
                  MODIFYING COLUMN [CFEEmpCodDGISucursal] NUMERIC(4,0) null 
               */
               AV14SQL = "ALTER TABLE [TCFE001] ALTER COLUMN [CFEEmpCodDGISucursal]  smallint NULL";
               /* Execute SQL statement */
               S111 ();
               if (returnInSub) { cleanup(); return; }
               AV14SQL = "CREATE TABLE [TNUC007CodigosSucursal] ([EmpCodigo]  decimal( 10) NOT NULL , [EmpSucSequencial]  decimal( 10) NOT NULL , [EmpSucCodDGI]  smallint NOT NULL , [EmpSucFechaVigencia]  datetime NULL )";
               /* Execute SQL statement */
               S111 ();
               if (returnInSub) { cleanup(); return; }
               // The primary key is added in a separate statement after the table is created.
               AV14SQL = "ALTER TABLE [TNUC007CodigosSucursal] ADD PRIMARY KEY([EmpCodigo], [EmpSucSequencial])";
               /* Execute SQL statement */
               S111 ();
               if (returnInSub) { cleanup(); return; }
               AV14SQL = "ALTER TABLE [TNUC030] ADD [WLbLinkAjuda]  varchar(150) NULL";
               /* Execute SQL statement */
               S111 ();
               if (returnInSub) { cleanup(); return; }
               // WITH VALUES fills existing rows of the new nullable column with 'N'; the
               // constraint is dropped in the next statement.
               AV14SQL = "ALTER TABLE [TNUC030] ADD [WLbUsaLnkProprio]  varchar(1) NULL CONSTRAINT WLbUsaLnkProprioTNUC030_DEFAULT DEFAULT 'N' WITH VALUES";
               /* Execute SQL statement */
               S111 ();
               if (returnInSub) { cleanup(); return; }
               AV14SQL = "ALTER TABLE [TNUC030] DROP CONSTRAINT WLbUsaLnkProprioTNUC030_DEFAULT";
               /* Execute SQL statement */
               S111 ();
               if (returnInSub) { cleanup(); return; }
               AV14SQL = "ALTER TABLE [TNUC011] ALTER COLUMN [WsvURLBase] VARCHAR(100) NOT NULL";
               /* Execute SQL statement */
               S111 ();
               if (returnInSub) { cleanup(); return; }
               /* Remove INDEX [TNUC007 ]  */
               AV14SQL = "IF EXISTS (SELECT name FROM sysindexes WHERE name = 'ITNUC0072') DROP INDEX [ITNUC0072] ON [TNUC007]";
               /* Execute SQL statement */
               S111 ();
               if (returnInSub) { cleanup(); return; }
               /* Remove INDEX [TNUC007 ]  */
               AV14SQL = "IF EXISTS (SELECT name FROM sysindexes WHERE name = 'UTNUC007') DROP INDEX [UTNUC007] ON [TNUC007]";
               /* Execute SQL statement */
               S111 ();
               if (returnInSub) { cleanup(); return; }
            }
            // Runs for every DBMS, including "oracle", as do the three data routines that follow.
            new pupd118(context ).execute() ;
            S121 ();
            if (returnInSub) { cleanup(); return; }
            S141 ();
            if (returnInSub) { cleanup(); return; }
            S151 ();
            if (returnInSub) { cleanup(); return; }
         }
         catch ( Exception e )
         {
            // Work done so far is rolled back before the error text is built.
            context.RollbackDataStores("pupd117",pr_default);
            AV12ErrorCode = 101;
            GXt_char2 = AV13ErrorDsc;
            new pcfe025(context ).execute(  AV12ErrorCode,  0,  out GXt_char2) ;
            AV13ErrorDsc = GXt_char2;
            AV18AuxErrorDsc = e.ToString();
            // With a base text T and exception text X, the result reads "[APUPD117] 101 - T [ X
            // ]"; Str formats 101 in three digits.
            AV13ErrorDsc = "[" + StringUtil.Trim( AV40Pgmname) + "] " + StringUtil.Trim( StringUtil.Str( (decimal)(AV12ErrorCode), 3, 0)) + " - " + StringUtil.Trim( AV13ErrorDsc) + " [ " + StringUtil.Trim( AV18AuxErrorDsc) + " ]";
         }
         // Reached after success and after the catch alike, so cleanup commits whatever the catch
         // has not rolled back.
         cleanup();
      }

      /// <summary>
      /// Runs the statement held in AV14SQL on the default data store's connection, skipping a
      /// blank one, and then clears AV14SQL, so a repeated call with no new statement does nothing.
      /// </summary>
      protected void S111( )
      {
         /* 'EXECUTE' Routine */
         if ( StringUtil.Len( StringUtil.RTrim( AV14SQL)) > 0 )
         {
            // The statement is prefixed with a single space before it is handed to the command.
            cmdBuffer = " " + AV14SQL;
            RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db, cmdBuffer, dsDefault, 0, true, false, null);
            RGZ.ErrorMask = GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK ;
            RGZ.ExecuteStmt();
            RGZ.Drop();
            AV14SQL = "";
         }
      }

      /// <summary>
      /// Reads every TNUC007 company with its DGI branch code, ordered by EmpCodigo, and hands each
      /// row to S132 through AV19EmpCodigo and AV30EmpSucCodDGI.
      /// </summary>
      protected void S121( )
      {
         /* 'ACERTAARQSEQUENCIALSUC' Routine */
         /* Using cursor P00Y82 */
         pr_default.execute(0);
         while ( (pr_default.getStatus(0) != 101) )
         {
            A1EmpCodigo = P00Y82_A1EmpCodigo[0];
            A157EmpCodDGISucursal = P00Y82_A157EmpCodDGISucursal[0];
            n157EmpCodDGISucursal = P00Y82_n157EmpCodDGISucursal[0];
            AV19EmpCodigo = A1EmpCodigo;
            AV30EmpSucCodDGI = A157EmpCodDGISucursal;
            S132 ();
            // When S132 asks to stop, cursor 0 is closed before leaving, and returnInSub stays set
            // so executePrivate also stops.
            if (returnInSub) { pr_default.close(0);returnInSub = true; if (true) return;}
            pr_default.readNext(0);
         }
         pr_default.close(0);
      }

      /// <summary>
      /// Inserts one TNUC007CodigosSucursal row for the current company, taking the sequence number
      /// that pnuc019 returns for that table name.
      /// </summary>
      protected void S132( )
      {
         /* 'INSERIRCODIGOSUCURSAL' Routine */
         A1EmpCodigo = AV19EmpCodigo;
         GXt_int3 = A1691EmpSucSequencial;
         new pnuc019(context ).execute(  "TNUC007CodigosSucursal", out  GXt_int3) ;
         A1691EmpSucSequencial = GXt_int3;
         // The null flag is false, so setParameters binds this date value rather than NULL.
         A1688EmpSucFechaVigencia = DateTime.MinValue;
         n1688EmpSucFechaVigencia = false;
         A1687EmpSucCodDGI = AV30EmpSucCodDGI;
         /* Using cursor P00Y83 */
         pr_default.execute(1, new Object[] {A1EmpCodigo, A1691EmpSucSequencial, A1687EmpSucCodDGI, n1688EmpSucFechaVigencia, A1688EmpSucFechaVigencia});
         pr_default.close(1);
         // Marks the table as changed in the smart cache after the insert.
         dsDefault.SmartCacheProvider.SetUpdated("TNUC007CodigosSucursal") ;
         // A status of 1 from the insert cursor sets Gx_err to 1 with the GXM_noupdate message;
         // any other status clears both.
         if ( (pr_default.getStatus(1) == 1) )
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
      /// Deletes every file in the certificates folder under the application path; any exception is
      /// caught and ignored, so the update continues.
      /// </summary>
      protected void S141( )
      {
         /* 'ELIMINARCERTINHOUSE' Routine */
         try
         {
            AV31DorraViaPath = System.Windows.Forms.Application.StartupPath;
            // Every "\win" in the startup path is removed: "C:\App\win" becomes "C:\App", and the
            // folder becomes "C:\App\files\Certificados\".
            AV31DorraViaPath = StringUtil.StringReplace( AV31DorraViaPath, "\\win", "");
            AV32DiretorioCertificados = AV31DorraViaPath;
            AV32DiretorioCertificados = AV32DiretorioCertificados + "\\files\\Certificados\\";
            AV33Directory.Source = AV32DiretorioCertificados;
            if ( AV33Directory.Exists() )
            {
               AV43GXV2 = 1;
               // The file collection is walked with a 1-based index up to ItemCount.
               AV42GXV1 = AV33Directory.GetFiles("");
               while ( AV43GXV2 <= AV42GXV1.ItemCount )
               {
                  AV29File = AV42GXV1.Item(AV43GXV2);
                  AV29File.Delete();
                  AV43GXV2 = (int)(AV43GXV2+1);
               }
            }
         }
         catch ( Exception )
         {
         }
      }

      /// <summary>
      /// Reads every TCAE001 row with an update lock, ordered by CAESeq, and writes back
      /// CAEEspecial for each one.
      /// </summary>
      protected void S151( )
      {
         /* 'ACERTAARQREGISTROTIPO56' Routine */
         /* Using cursor P00Y84 */
         pr_default.execute(2);
         while ( (pr_default.getStatus(2) != 101) )
         {
            A155CAETipoCFE = P00Y84_A155CAETipoCFE[0];
            A1488CAEEspecial = P00Y84_A1488CAEEspecial[0];
            n1488CAEEspecial = P00Y84_n1488CAEEspecial[0];
            A30CAESeq = P00Y84_A30CAESeq[0];
            AV34CAETipoCFE = A155CAETipoCFE;
            GXt_boolean1 = AV36isContingencia;
            // pnuc237 decides from the CFE type whether the row is a contingency one.
            new pnuc237(context ).execute(  AV34CAETipoCFE, out  GXt_boolean1) ;
            AV36isContingencia = GXt_boolean1;
            // Only contingency rows with a blank or null CAEEspecial change to "N". The UPDATE
            // below runs for every row, so other rows get their own value back, and a null stays
            // null because its null flag stays true.
            if ( AV36isContingencia && ( ( StringUtil.Len( StringUtil.RTrim( A1488CAEEspecial)) == 0 ) || P00Y84_n1488CAEEspecial[0] ) )
            {
               A1488CAEEspecial = "N";
               n1488CAEEspecial = false;
            }
            /* Using cursor P00Y85 */
            pr_default.execute(3, new Object[] {n1488CAEEspecial, A1488CAEEspecial, A30CAESeq});
            pr_default.close(3);
            dsDefault.SmartCacheProvider.SetUpdated("TCAE001") ;
            pr_default.readNext(2);
         }
         pr_default.close(2);
      }

      /// <summary>
      /// Commits the data stores, then closes connections only when this instance owns the context,
      /// and exits.
      /// </summary>
      public override void cleanup( )
      {
         context.CommitDataStores("pupd117",pr_default);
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

      public override void initialize( )
      {
         AV9DBMS = "";
         AV14SQL = "";
         GXt_char2 = "";
         AV18AuxErrorDsc = "";
         AV40Pgmname = "";
         cmdBuffer = "";
         scmdbuf = "";
         P00Y82_A1EmpCodigo = new long[1] ;
         P00Y82_A157EmpCodDGISucursal = new short[1] ;
         P00Y82_n157EmpCodDGISucursal = new bool[] {false} ;
         A1688EmpSucFechaVigencia = DateTime.MinValue;
         Gx_emsg = "";
         AV31DorraViaPath = "";
         AV32DiretorioCertificados = "";
         // The directory and file objects are rooted at the context's physical path.
         AV33Directory = new GxDirectory(context.GetPhysicalPath());
         AV42GXV1 = new GxFileCollection();
         AV29File = new GxFile(context.GetPhysicalPath());
         P00Y84_A155CAETipoCFE = new short[1] ;
         P00Y84_A1488CAEEspecial = new string[] {""} ;
         P00Y84_n1488CAEEspecial = new bool[] {false} ;
         P00Y84_A30CAESeq = new long[1] ;
         A1488CAEEspecial = "";
         // Cursor buffers are registered by index: 0 and 2 receive row columns, while 1 (insert)
         // and 3 (update) return none. The indexes must match getCursors and the execute calls.
         pr_default = new DataStoreProvider(context, new apupd117__default(),
            new Object[][][] {
                new Object[][] {
                new Object[] {
               P00Y82_A1EmpCodigo, P00Y82_A157EmpCodDGISucursal, P00Y82_n157EmpCodDGISucursal
               }
               , new Object[] {
               }
               , new Object[] {
               P00Y84_A155CAETipoCFE, P00Y84_A1488CAEEspecial, P00Y84_n1488CAEEspecial, P00Y84_A30CAESeq
               }
               , new Object[] {
               }
            }
         }
         );
         // Program name used as the prefix of the error text.
         AV40Pgmname = "APUPD117";
         /* GeneXus formulas. */
         AV40Pgmname = "APUPD117";
         context.Gx_err = 0;
      }

      private short AV12ErrorCode ;
      private short A157EmpCodDGISucursal ;
      private short AV30EmpSucCodDGI ;
      private short A1687EmpSucCodDGI ;
      private short A155CAETipoCFE ;
      private short AV34CAETipoCFE ;
      private int GX_INS215 ;
      private int AV43GXV2 ;
      private long A1EmpCodigo ;
      private long AV19EmpCodigo ;
      private long A1691EmpSucSequencial ;
      private long GXt_int3 ;
      private long A30CAESeq ;
      private string GXt_char2 ;
      private string AV40Pgmname ;
      private string cmdBuffer ;
      private string scmdbuf ;
      private string Gx_emsg ;
      private DateTime A1688EmpSucFechaVigencia ;
      private bool AV37isNuvem ;
      private bool returnInSub ;
      private bool n157EmpCodDGISucursal ;
      private bool n1688EmpSucFechaVigencia ;
      private bool n1488CAEEspecial ;
      private bool AV36isContingencia ;
      private bool GXt_boolean1 ;
      private string AV14SQL ;
      private string AV13ErrorDsc ;
      private string AV9DBMS ;
      private string AV18AuxErrorDsc ;
      private string AV31DorraViaPath ;
      private string AV32DiretorioCertificados ;
      private string A1488CAEEspecial ;
      private IGxDataStore dsDefault ;
      private IDataStoreProvider pr_default ;
      private GeneXus.Data.ADO.GxCommand RGZ ;
      private long[] P00Y82_A1EmpCodigo ;
      private short[] P00Y82_A157EmpCodDGISucursal ;
      private bool[] P00Y82_n157EmpCodDGISucursal ;
      private short[] P00Y84_A155CAETipoCFE ;
      private string[] P00Y84_A1488CAEEspecial ;
      private bool[] P00Y84_n1488CAEEspecial ;
      private long[] P00Y84_A30CAESeq ;
      private short aP0_ErrorCode ;
      private string aP1_ErrorDsc ;
      private GxFile AV29File ;
      private GxDirectory AV33Directory ;
      private GxFileCollection AV42GXV1 ;
   }

   /// <summary>
   /// Defines the four cursors at indexes 0 to 3 and moves values between the row buffers or
   /// parameter arrays and the database.
   /// </summary>
   public class apupd117__default : DataStoreHelperBase, IDataStoreHelper
   {
      /// <summary>
      /// The array order fixes the cursor indexes: 0 and 2 are SELECT cursors read row by row, and
      /// 1 and 3 run the INSERT and UPDATE.
      /// </summary>
      public ICursor[] getCursors( )
      {
         cursorDefinitions();
         return new Cursor[] {
          new ForEachCursor(def[0]),
          new UpdateCursor(def[1])
         ,new ForEachCursor(def[2])
         ,new UpdateCursor(def[3])
         };
      }

      /// <summary>
      /// Static, so the definitions are built on the first call and reused afterwards.
      /// </summary>
      private static CursorDef[] def ;

      private void cursorDefinitions( )
      {
         if ( def == null )
         {
            Object[] prmP00Y82;
            prmP00Y82 = new Object[] {
            };
            Object[] prmP00Y83;
            prmP00Y83 = new Object[] {
            new Object[] {"@EmpCodigo",SqlDbType.Decimal,10,0} ,
            new Object[] {"@EmpSucSequencial",SqlDbType.Decimal,10,0} ,
            new Object[] {"@EmpSucCodDGI",SqlDbType.SmallInt,4,0} ,
            new Object[] {"@EmpSucFechaVigencia",SqlDbType.DateTime,8,0}
            };
            Object[] prmP00Y84;
            prmP00Y84 = new Object[] {
            };
            Object[] prmP00Y85;
            prmP00Y85 = new Object[] {
            new Object[] {"@CAEEspecial",SqlDbType.VarChar,1,0} ,
            new Object[] {"@CAESeq",SqlDbType.Decimal,10,0}
            };
            // Parameter lists are matched to SQL placeholders by name and order; the two SELECTs
            // take none.
            def= new CursorDef[] {
                new CursorDef("P00Y82", "SELECT [EmpCodigo], [EmpCodDGISucursal] FROM [TNUC007] WITH (NOLOCK) ORDER BY [EmpCodigo] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00Y82,100,0,true,false )
               ,new CursorDef("P00Y83", "INSERT INTO [TNUC007CodigosSucursal]([EmpCodigo], [EmpSucSequencial], [EmpSucCodDGI], [EmpSucFechaVigencia]) VALUES(@EmpCodigo, @EmpSucSequencial, @EmpSucCodDGI, @EmpSucFechaVigencia)", GxErrorMask.GX_NOMASK,prmP00Y83)
               ,new CursorDef("P00Y84", "SELECT [CAETipoCFE], [CAEEspecial], [CAESeq] FROM [TCAE001] WITH (UPDLOCK) ORDER BY [CAESeq] ",true, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00Y84,1,0,true,false )
               ,new CursorDef("P00Y85", "UPDATE [TCAE001] SET [CAEEspecial]=@CAEEspecial  WHERE [CAESeq] = @CAESeq", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,prmP00Y85)
            };
         }
      }

      /// <summary>
      /// Copies the current row into the one-element buffers registered for that cursor index;
      /// wasNull(2) stores the null flag of the second column.
      /// </summary>
      public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
      {
         switch ( cursor )
         {
               // Cursor 0 yields EmpCodigo, EmpCodDGISucursal and its null flag.
               case 0 :
                  ((long[]) buf[0])[0] = rslt.getLong(1);
                  ((short[]) buf[1])[0] = rslt.getShort(2);
                  ((bool[]) buf[2])[0] = rslt.wasNull(2);
                  break;
               // Cursor 2 yields CAETipoCFE, CAEEspecial with its null flag, and CAESeq.
               case 2 :
                  ((short[]) buf[0])[0] = rslt.getShort(1);
                  ((string[]) buf[1])[0] = rslt.getVarchar(2);
                  ((bool[]) buf[2])[0] = rslt.wasNull(2);
                  ((long[]) buf[3])[0] = rslt.getLong(3);
                  break;
         }
      }

      /// <summary>
      /// Binds parameters in the order of the Object array passed to pr_default.execute for that
      /// cursor.
      /// </summary>
      public void setParameters( int cursor ,
                                 IFieldSetter stmt ,
                                 Object[] parms )
      {
         switch ( cursor )
         {
               case 1 :
                  stmt.SetParameter(1, (long)parms[0]);
                  stmt.SetParameter(2, (long)parms[1]);
                  stmt.SetParameter(3, (short)parms[2]);
                  // parms[3] is the date's null flag: true binds NULL, false binds parms[4].
                  if ( (bool)parms[3] )
                  {
                     stmt.setNull( 4 , SqlDbType.DateTime );
                  }
                  else
                  {
                     stmt.SetParameter(4, (DateTime)parms[4]);
                  }
                  break;
               case 3 :
                  // parms[0] is the CAEEspecial null flag: true binds NULL, false binds the text
                  // in parms[1]; CAESeq in parms[2] selects the row.
                  if ( (bool)parms[0] )
                  {
                     stmt.setNull( 1 , SqlDbType.VarChar );
                  }
                  else
                  {
                     stmt.SetParameter(1, (string)parms[1]);
                  }
                  stmt.SetParameter(2, (long)parms[2]);
                  break;
         }
      }
   }

}
