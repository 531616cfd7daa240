/*
 * Runs a one-off database update and reports the result as an error code and a description. It
 * asks pnuc089 which DBMS the configuration names. Unless that is "oracle", it runs three DDL
 * statements one at a time through S111. S121 then writes one history row into
 * TNUC007ProdutosHistorico for each company-product row, and S131 copies a web configuration file
 * into the binaries' folder. Any exception in these steps rolls back the data stores and yields
 * code 101 with a composed message. apupd116__default supplies the SQL that pr_default runs as
 * cursor 0 (read) and cursor 1 (insert).
 */
using System;
using System.Collections;
using System.Data;
using System.Linq;
using System.Threading;
using GeneXus.Application;
using GeneXus.Configuration;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Procedure;
using GeneXus.Utils;
namespace GeneXus.Programs {
   /// <summary>
   /// Every entry path (Main, execute, executeUdp, executeSubmit) calls initialize before
   /// executePrivate, because initialize creates the fetch buffers and the pr_default provider that
   /// S121 depends on.
   /// </summary>
   public class apupd116 : GXProcedure {
      /// <summary>
      /// Arguments starting with \config: name the configuration file and are removed before the
      /// rest are read. The exit code is 0 whenever execute returns, even when it reports error
      /// 101, and 1 only when an exception escapes.
      /// </summary>
      public static int Main( string[] args )
      {
         try
         {
            ArrayList _startupArgs = new System.Collections.ArrayList();
            foreach(string _startupArg in args)
            {
               if (_startupArg.StartsWith(@"\config:"))
               {
                  Config.ConfigFileName = _startupArg.Substring(@"\config:".Length);
               }
               else
               {
                  _startupArgs.Add(_startupArg);
               }
            };
            // The filtered list replaces args, so args[0] and args[1] below are the first two
            // arguments that are not \config: switches.
            args = (string[])_startupArgs.ToArray(typeof(string));
            short aP0_ErrorCode;
            string aP1_ErrorDsc;
            aP0_ErrorCode=0;
            aP1_ErrorDsc="";
            if (args.Length >= 1)
            {
               // NumberUtil.Val parses with '.' as the decimal separator and the result is cast to
               // short. Both values are handed to execute as out parameters, which execute
               // overwrites without reading.
               aP0_ErrorCode = (short)(NumberUtil.Val( args[0], "."));
            }
            else
            {
               aP0_ErrorCode = 0;
            }
            if (args.Length >= 2)
            {
               aP1_ErrorDsc = args[1];
            }
            else
            {
               aP1_ErrorDsc = "";
            }
             new apupd116().execute(out aP0_ErrorCode, out aP1_ErrorDsc );
            return(0);
         } catch( Exception e ) {
            GXUtil.SaveToEventLog( "Design", e);
            System.Console.WriteLine(e.ToString());
            return(1);
         }
      }

      /// <summary>
      /// Parses arguments the same way as Main, but without \config: filtering, and runs in this
      /// instance and its existing context.
      /// </summary>
      public void executeCmdLine( string[] args)
      {
         short aP0_ErrorCode;
         string aP1_ErrorDsc;
         aP0_ErrorCode=0;
         aP1_ErrorDsc="";
         if (args.Length >= 1)
         {
            aP0_ErrorCode = (short)(NumberUtil.Val( args[0], "."));
         }
         else
         {
            aP0_ErrorCode = 0;
         }
         if (args.Length >= 2)
         {
            aP1_ErrorDsc = args[1];
         }
         else
         {
            aP1_ErrorDsc = "";
         }
         execute(out aP0_ErrorCode, out aP1_ErrorDsc );
      }

      /// <summary>
      /// Standalone constructor: it creates and owns its context and data stores, and IsMain = true
      /// lets cleanup close that context's connections.
      /// </summary>
      public apupd116( )
      {
         context = new GxContext(  ) ;
         DataStoreUtil.LoadDataStores( context);
         dsDefault = context.GetDataStore("Default");
         IsMain = true;
         context.SetDefaultTheme("Blank");
      }

      /// <summary>
      /// Constructor for calls from another procedure: it shares the caller's context and Default
      /// data store, and IsMain = false keeps cleanup from closing the caller's connections.
      /// </summary>
      public apupd116( IGxContext context )
      {
         this.context = context;
         IsMain = false;
         dsDefault = context.GetDataStore("Default");
      }

      public void release( )
      {
      }

      /// <summary>
      /// Outputs are reset before initialize, so a reused instance starts from code 0 and an empty
      /// description. They are copied out after executePrivate finishes, on the failure path as
      /// well.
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
      /// Same run as execute, but the description is the return value and only the code is passed
      /// out.
      /// </summary>
      public string executeUdp( out short aP0_ErrorCode )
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
      /// Runs in a fresh instance on a thread pool thread, whose context takes this context's
      /// submit configuration. The method returns without waiting, so its out values are this
      /// instance's fields, not the queued run's results.
      /// </summary>
      public void executeSubmit( out short aP0_ErrorCode ,
                                 out string aP1_ErrorDsc )
      {
         apupd116 objapupd116;
         objapupd116 = new apupd116();
         objapupd116.AV12ErrorCode = 0 ;
         objapupd116.AV13ErrorDsc = "" ;
         objapupd116.context.SetSubmitInitialConfig(context);
         objapupd116.initialize();
         ThreadPool.QueueUserWorkItem( PropagateCulture(new WaitCallback(executePrivateCatch)),objapupd116);
         aP0_ErrorCode=this.AV12ErrorCode;
         aP1_ErrorDsc=this.AV13ErrorDsc;
      }

      /// <summary>
      /// Thread pool entry point: exceptions are logged and printed here and not rethrown.
      /// </summary>
      void executePrivateCatch( object stateInfo )
      {
         try
         {
            ((apupd116)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            GXUtil.SaveToEventLog( "Design", e);
            System.Console.WriteLine(e.ToString());
         }
      }

      void executePrivate( )
      {
         AV12ErrorCode = 0 ;
         AV13ErrorDsc = "" ;
         try
         {
            // When pnuc089 cannot find a configuration file, it returns an empty DBMS and puts its
            // message in AV13ErrorDsc. An empty DBMS is not "oracle", so the DDL below still runs.
            new pnuc089(context ).execute( out  AV9DBMS, out  AV13ErrorDsc) ;
            // The three statements use square-bracket identifiers and types such as
            // UNIQUEIDENTIFIER and DATETIME. They are skipped only when the DBMS is exactly
            // "oracle".
            if ( StringUtil.StrCmp(AV9DBMS, "oracle") != 0 )
            {
               // Each statement is placed in AV14SQL and run by S111 before the next is assigned:
               // first the column is dropped, then the two tables are created. A failing statement
               // throws to the catch below, and the later statements are not attempted.
               AV14SQL = "ALTER TABLE [TNUC007ProdutosHistorico] DROP COLUMN [EmpHistEmailSolicitante]" ;
               S111 ();
               if ( returnInSub )
               {
                  this.cleanup();
                  if (true) return;
               }
               AV14SQL = "CREATE TABLE [TNUC002RecuperaSenha] ( [UsrCodigo] DECIMAL(10) NOT NULL, [RecUsrGUID] UNIQUEIDENTIFIER NOT NULL, [RecUsrDatHora] DATETIME NOT NULL, PRIMARY KEY ( [UsrCodigo],[RecUsrGUID] ))" ;
               S111 ();
               if ( returnInSub )
               {
                  this.cleanup();
                  if (true) return;
               }
               AV14SQL = "CREATE TABLE [TNUC038] ( [EmailSeq] DECIMAL(10) NOT NULL, [EmailUsuario] VARCHAR(100) NOT NULL, [EmailRemetente] VARCHAR(100) NOT NULL, [EmailSenha]  VARCHAR(250) NOT NULL, [EmailHost]  VARCHAR(100) NOT NULL, [EmailPorta]  INT NOT NULL, [EmailSSL] VARCHAR(1) NOT NULL, [EmailTimeOut] DECIMAL(18) NOT NULL, PRIMARY KEY ( [EmailSeq] ))" ;
               S111 ();
               if ( returnInSub )
               {
                  this.cleanup();
                  if (true) return;
               }
            }
            // S121 and S131 run for every DBMS, Oracle included.
            S121 ();
            if ( returnInSub )
            {
               this.cleanup();
               if (true) return;
            }
            S131 ();
            if ( returnInSub )
            {
               this.cleanup();
               if (true) return;
            }
         }
         catch ( Exception e )
         {
            // Rolls back uncommitted work on the data stores under this program's name before the
            // error result is built.
            context.RollbackDataStores("pupd116", pr_default);
            AV12ErrorCode = 101 ;
            GXt_char1 = AV13ErrorDsc;
            // pcfe025 receives code 101 and 0. Its output becomes the base description, which is
            // then wrapped with the program name and the exception text.
            new pcfe025(context ).execute(  AV12ErrorCode,  0, out  GXt_char1) ;
            AV13ErrorDsc = GXt_char1;
            AV18AuxErrorDsc = e.ToString() ;
            // Example: AV32Pgmname is "APUPD116" and Str(101,3,0) trims to "101", so the result
            // reads "[APUPD116] 101 - <pcfe025 text> [ <exception text> ]".
            AV13ErrorDsc = "[" + StringUtil.Trim( AV32Pgmname) + "] " + StringUtil.Trim( StringUtil.Str( (decimal)(AV12ErrorCode), 3, 0)) + " - " + StringUtil.Trim( AV13ErrorDsc) + " [ " + StringUtil.Trim( AV18AuxErrorDsc) + " ]" ;
         }
         // Reached after both success and the catch, so the connection closing and exitApplication
         // happen once the work or its rollback is done.
         cleanup();
      }

      /// <summary>
      /// Runs the statement in AV14SQL on the Default data store, then clears AV14SQL. A blank or
      /// all-space statement is skipped, so a repeat call without a new assignment does nothing.
      /// </summary>
      protected void S111( )
      {
         if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV14SQL)) )
         {
            cmdBuffer=" "+AV14SQL;
            RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db, cmdBuffer, dsDefault, 0, true, false, null);
            RGZ.ErrorMask = GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK;
            RGZ.ExecuteStmt();
            // A new GxCommand is built for each statement and dropped after it runs. If
            // ExecuteStmt throws, Drop and the clearing of AV14SQL are skipped and the exception
            // reaches executePrivate.
            RGZ.Drop();
            AV14SQL = "" ;
         }
      }

      /// <summary>
      /// Walks every joined company-product row from cursor 0, ordered by EmpCodigo and then
      /// ProCodigo, and inserts one history row per row through cursor 1. Status 101 on cursor 0
      /// means there are no more rows, so an empty table inserts nothing.
      /// </summary>
      protected void S121( )
      {
         /* Using cursor P00XE2 */
         pr_default.execute(0);
         while ( (pr_default.getStatus(0) != 101) )
         {
            // The cursor helper fills element [0] of each P00XE2 array on every fetch. These lines
            // copy that row into the A fields before the next fetch overwrites the buffers.
            A1EmpCodigo = P00XE2_A1EmpCodigo[0] ;
            A508EmpChaveParceiro = P00XE2_A508EmpChaveParceiro[0] ;
            A1580EmpModComercial = P00XE2_A1580EmpModComercial[0] ;
            n1580EmpModComercial = P00XE2_n1580EmpModComercial[0] ;
            A451EmpAmbiente = P00XE2_A451EmpAmbiente[0] ;
            A1285EmpSucStatus = P00XE2_A1285EmpSucStatus[0] ;
            A1549EmpDatSolLicenca = P00XE2_A1549EmpDatSolLicenca[0] ;
            n1549EmpDatSolLicenca = P00XE2_n1549EmpDatSolLicenca[0] ;
            A1435EmpStatusLicenca = P00XE2_A1435EmpStatusLicenca[0] ;
            A169ProCodigo = P00XE2_A169ProCodigo[0] ;
            A1285EmpSucStatus = P00XE2_A1285EmpSucStatus[0] ;
            OV21EmpModComercial = AV21EmpModComercial;
            OV25EmpSucStatus = AV25EmpSucStatus;
            AV19EmpCodigo = A1EmpCodigo;
            AV20EmpChaveParceiro = A508EmpChaveParceiro;
            AV21EmpModComercial = A1580EmpModComercial;
            AV22EmpAmbiente = A451EmpAmbiente;
            AV25EmpSucStatus = A1285EmpSucStatus;
            AV27EmpDatSolLicenca = A1549EmpDatSolLicenca;
            // plic012 turns the company code and its stored licence status text into
            // AV24StatusSolLicenca, the short value written to EmpHistStatusLicenca. The validity
            // flag it also returns is not used here.
            new plic012(context ).execute(  A1EmpCodigo,  A1435EmpStatusLicenca, out  AV24StatusSolLicenca, out  AV26isLicencaValida) ;
            // The row's keys are saved in W fields because the insert setup reassigns A1EmpCodigo
            // and A169ProCodigo. They are restored before readNext.
            W1EmpCodigo = A1EmpCodigo;
            W169ProCodigo = A169ProCodigo;
            /* Using cursor P00XE3 */
            A1EmpCodigo = AV19EmpCodigo;
            // Every history row is filed under the ProCodigo of the row that was read, so a company
            // with several products gets one row per product, each with its own sequence number.
            A169ProCodigo = W169ProCodigo;
            GXt_int2 = A1658EmpHistSeq;
            // pnuc019 supplies the EmpHistSeq for the history table, with one call for each
            // inserted row.
            new GeneXus.Programs.pnuc019(context ).execute(  "TNUC007ProdutosHistorico", out  GXt_int2) ;
            A1658EmpHistSeq = GXt_int2;
            // User code 0 with its null flag false binds an actual 0 rather than NULL in
            // setParameters. Every row written here carries action code 9.
            A1659EmpHistUsrCodigo = 0;
            n1659EmpHistUsrCodigo = false;
            A1661EmpHistAcao = 9;
            // The history timestamp is the company's licence request date read from the row, not
            // the current time.
            A1662EmpHistDataHora = AV27EmpDatSolLicenca;
            A1663EmpHistChaveParceiro = AV20EmpChaveParceiro;
            A1664EmpHistModComercial = AV21EmpModComercial;
            A1666EmpHistAmbiente = AV22EmpAmbiente;
            A1667EmpHistStatusLicenca = AV24StatusSolLicenca;
            A1665EmpHistSucStatus = AV25EmpSucStatus;
            // Values are passed in the order setParameters reads them: the keys, the sequence, the
            // null flag and value for the user code, then the other columns.
            pr_default.execute(1, new Object[] {A1EmpCodigo, A169ProCodigo, A1658EmpHistSeq, n1659EmpHistUsrCodigo, A1659EmpHistUsrCodigo, A1661EmpHistAcao, A1662EmpHistDataHora, A1663EmpHistChaveParceiro, A1664EmpHistModComercial, A1665EmpHistSucStatus, A1666EmpHistAmbiente, A1667EmpHistStatusLicenca});
            pr_default.close(1);
            // Tells the Default data store's smart cache that the history table has changed.
            dsDefault.SmartCacheProvider.SetUpdated("TNUC007ProdutosHistorico") ;
            // A status of 1 from the insert sets Gx_err and the GXM_noupdate message; otherwise
            // both are cleared. Either way the loop moves on to the next row, so one failed insert
            // does not stop the pass.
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
            A1EmpCodigo = W1EmpCodigo;
            A169ProCodigo = W169ProCodigo;
            pr_default.readNext(0);
         }
         // The read cursor is closed once the loop ends, whether it read no rows or many.
         pr_default.close(0);
      }

      protected void S131( )
      {
         // BaseDirectory normally ends with a path separator, so the two concatenations below make
         // ".\..\web\DorraVia\web.config" relative to the binaries.
         AV28VDPath = AppDomain.CurrentDomain.BaseDirectory.ToString() ;
         AV29File.Source = StringUtil.Trim( AV28VDPath) + "..\\web\\DorraVia\\web.config";
         // The destination is web.config placed directly in BaseDirectory, next to the binaries.
         AV29File.Copy(StringUtil.Trim( AV28VDPath) + "web.config");
      }

      /// <summary>
      /// CloseOpenCursors has nothing to close. Connections are closed only for a standalone
      /// instance, then exitApplication is called.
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
      /// The buffer arrays must exist before pr_default is built. The provider receives these array
      /// objects, getResults writes into their element [0], and S121 reads the same objects.
      /// Replacing an array after this point would leave S121 reading a buffer that is never
      /// filled.
      /// </summary>
      public override void initialize( )
      {
         AV9DBMS = "";
         AV14SQL = "";
         GXt_char1 = "";
         AV18AuxErrorDsc = "";
         AV32Pgmname = "";
         cmdBuffer = "";
         scmdbuf = "";
         P00XE2_A1EmpCodigo = new long[1] ;
         P00XE2_A508EmpChaveParceiro = new string[] {""} ;
         P00XE2_A1580EmpModComercial = new long[1] ;
         P00XE2_n1580EmpModComercial = new bool[] {false} ;
         P00XE2_A451EmpAmbiente = new short[1] ;
         P00XE2_A1285EmpSucStatus = new short[1] ;
         P00XE2_A1549EmpDatSolLicenca = new DateTime[] {DateTime.MinValue} ;
         P00XE2_n1549EmpDatSolLicenca = new bool[] {false} ;
         P00XE2_A1435EmpStatusLicenca = new string[] {""} ;
         P00XE2_A169ProCodigo = new long[1] ;
         A508EmpChaveParceiro = "";
         A1549EmpDatSolLicenca = DateTime.MinValue;
         A1435EmpStatusLicenca = "";
         AV21EmpModComercial = 0;
         // AV25EmpSucStatus starts at 1, and S121 overwrites it from each row before using it.
         AV25EmpSucStatus = 1;
         AV20EmpChaveParceiro = "";
         AV27EmpDatSolLicenca = DateTime.MinValue;
         A1662EmpHistDataHora = (DateTime)(DateTime.MinValue);
         A1663EmpHistChaveParceiro = "";
         Gx_emsg = "";
         AV28VDPath = "";
         AV29File = new GxFile(context.GetPhysicalPath( ));
         // The two inner arrays line up with the cursor numbers. The first holds cursor 0's
         // buffers in the order getResults uses for buf; the second is empty because the insert
         // cursor returns no columns.
         pr_default = new DataStoreProvider(context, new GeneXus.Programs.apupd116__default(),
            new Object[][] {
                new Object[] {
               P00XE2_A1EmpCodigo, P00XE2_A508EmpChaveParceiro, P00XE2_A1580EmpModComercial, P00XE2_n1580EmpModComercial, P00XE2_A451EmpAmbiente, P00XE2_A1285EmpSucStatus, P00XE2_A1549EmpDatSolLicenca, P00XE2_n1549EmpDatSolLicenca, P00XE2_A1435EmpStatusLicenca, P00XE2_A169ProCodigo
               }
               , new Object[] {
               }
            }
         );
         // This name prefixes the error descriptions built in executePrivate.
         AV32Pgmname = "APUPD116";
         /* GeneXus formulas. */
         AV32Pgmname = "APUPD116";
         context.Gx_err = 0;
      }

      private short AV12ErrorCode ;
      private short A451EmpAmbiente ;
      private short A1285EmpSucStatus ;
      private short OV25EmpSucStatus ;
      private short AV25EmpSucStatus ;
      private short AV22EmpAmbiente ;
      private short AV24StatusSolLicenca ;
      private short A1661EmpHistAcao ;
      private short A1666EmpHistAmbiente ;
      private short A1667EmpHistStatusLicenca ;
      private short A1665EmpHistSucStatus ;
      private int GX_INS210 ;
      private long A1EmpCodigo ;
      private long A1580EmpModComercial ;
      private long A169ProCodigo ;
      private long OV21EmpModComercial ;
      private long AV21EmpModComercial ;
      private long AV19EmpCodigo ;
      private long W1EmpCodigo ;
      private long W169ProCodigo ;
      private long A1658EmpHistSeq ;
      private long GXt_int2 ;
      private long A1659EmpHistUsrCodigo ;
      private long A1664EmpHistModComercial ;
      private string GXt_char1 ;
      private string AV32Pgmname ;
      private string cmdBuffer ;
      private string scmdbuf ;
      private string Gx_emsg ;
      private DateTime A1549EmpDatSolLicenca ;
      private DateTime AV27EmpDatSolLicenca ;
      private DateTime A1662EmpHistDataHora ;
      private bool returnInSub ;
      private bool n1580EmpModComercial ;
      private bool n1549EmpDatSolLicenca ;
      private bool AV26isLicencaValida ;
      private bool n1659EmpHistUsrCodigo ;
      private string AV14SQL ;
      private string AV13ErrorDsc ;
      private string AV9DBMS ;
      private string AV18AuxErrorDsc ;
      private string A508EmpChaveParceiro ;
      private string A1435EmpStatusLicenca ;
      private string AV20EmpChaveParceiro ;
      private string A1663EmpHistChaveParceiro ;
      private string AV28VDPath ;
      private GeneXus.Data.IGxDataStore dsDefault ;
      private IDataStoreProvider pr_default ;
      private GeneXus.Data.ADO.GxCommand RGZ ;
      /// <summary>
      /// One-element fetch buffers for cursor 0, filled by getResults. The two bool arrays hold the
      /// null flags for EmpModComercial and EmpDatSolLicenca.
      /// </summary>
      private long[] P00XE2_A1EmpCodigo ;
      private string[] P00XE2_A508EmpChaveParceiro ;
      private long[] P00XE2_A1580EmpModComercial ;
      private bool[] P00XE2_n1580EmpModComercial ;
      private short[] P00XE2_A451EmpAmbiente ;
      private short[] P00XE2_A1285EmpSucStatus ;
      private DateTime[] P00XE2_A1549EmpDatSolLicenca ;
      private bool[] P00XE2_n1549EmpDatSolLicenca ;
      private string[] P00XE2_A1435EmpStatusLicenca ;
      private long[] P00XE2_A169ProCodigo ;
      private short aP0_ErrorCode ;
      private string aP1_ErrorDsc ;
      private GxFile AV29File ;
   }

   /// <summary>
   /// Holds the SQL and parameter binding that pr_default uses: cursor 0 reads company-product rows
   /// and cursor 1 inserts a history row.
   /// </summary>
   public class apupd116__default : DataStoreHelperBase, IDataStoreHelper
   {
      /// <summary>
      /// Positions in the returned array are the cursor numbers passed to execute(0) and execute(1)
      /// in S121.
      /// </summary>
      public ICursor[] getCursors( )
      {
         cursorDefinitions();
         return new Cursor[] {
          new ForEachCursor(def[0])
         ,new UpdateCursor(def[1])
       };
    }

    /// <summary>
    /// Static and built only on first use, so every instance shares the same definitions.
    /// </summary>
    private static CursorDef[] def;
    private void cursorDefinitions( )
    {
       if ( def == null )
       {
          Object[] prmP00XE2;
          prmP00XE2 = new Object[] {
          } ;
          Object[] prmP00XE3;
          // Each entry names a parameter and its SqlDbType, listed in the order of the INSERT's
          // columns.
          prmP00XE3 = new Object[] {
          new Object[] {"@EmpCodigo",SqlDbType.Decimal,10,0} ,
          new Object[] {"@ProCodigo",SqlDbType.Decimal,10,0} ,
          new Object[] {"@EmpHistSeq",SqlDbType.Decimal,10,0} ,
          new Object[] {"@EmpHistUsrCodigo",SqlDbType.Decimal,10,0} ,
          new Object[] {"@EmpHistAcao",SqlDbType.SmallInt,1,0} ,
          new Object[] {"@EmpHistDataHora",SqlDbType.DateTime,8,5} ,
          new Object[] {"@EmpHistChaveParceiro",SqlDbType.VarChar,40,0} ,
          new Object[] {"@EmpHistModComercial",SqlDbType.Decimal,10,0} ,
          new Object[] {"@EmpHistSucStatus",SqlDbType.SmallInt,1,0} ,
          new Object[] {"@EmpHistAmbiente",SqlDbType.SmallInt,1,0} ,
          new Object[] {"@EmpHistStatusLicenca",SqlDbType.SmallInt,1,0}
          } ;
          // The read joins each TNUC007Produtos row to its TNUC007 company row to get
          // EmpSucStatus, using NOLOCK so the scan takes no shared locks. A product whose company
          // row is missing is left out by the inner join.
          def= new CursorDef[] {
              new CursorDef("P00XE2", "SELECT T1.[EmpCodigo], T1.[EmpChaveParceiro], T1.[EmpModComercial], T1.[EmpAmbiente], T2.[EmpSucStatus], T1.[EmpDatSolLicenca], T1.[EmpStatusLicenca], T1.[ProCodigo] FROM ([TNUC007Produtos] T1 WITH (NOLOCK) INNER JOIN [TNUC007] T2 WITH (NOLOCK) ON T2.[EmpCodigo] = T1.[EmpCodigo]) ORDER BY T1.[EmpCodigo], T1.[ProCodigo] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00XE2,100, GxCacheFrequency.OFF ,true,false )
             ,new CursorDef("P00XE3", "INSERT INTO [TNUC007ProdutosHistorico]([EmpCodigo], [ProCodigo], [EmpHistSeq], [EmpHistUsrCodigo], [EmpHistAcao], [EmpHistDataHora], [EmpHistChaveParceiro], [EmpHistModComercial], [EmpHistSucStatus], [EmpHistAmbiente], [EmpHistStatusLicenca]) VALUES(@EmpCodigo, @ProCodigo, @EmpHistSeq, @EmpHistUsrCodigo, @EmpHistAcao, @EmpHistDataHora, @EmpHistChaveParceiro, @EmpHistModComercial, @EmpHistSucStatus, @EmpHistAmbiente, @EmpHistStatusLicenca)", GxErrorMask.GX_NOMASK,prmP00XE3)
          };
       }
    }

    /// <summary>
    /// Column ordinals follow the SELECT list, so ordinal 5 is T2.EmpSucStatus, and the null flags
    /// come from ordinals 3 (EmpModComercial) and 6 (EmpDatSolLicenca).
    /// </summary>
    public void getResults( int cursor ,
                            IFieldGetter rslt ,
                            Object[] buf )
    {
       switch ( cursor )
       {
             case 0 :
                ((long[]) buf[0])[0] = rslt.getLong(1);
                ((string[]) buf[1])[0] = rslt.getVarchar(2);
                ((long[]) buf[2])[0] = rslt.getLong(3);
                ((bool[]) buf[3])[0] = rslt.wasNull(3);
                ((short[]) buf[4])[0] = rslt.getShort(4);
                ((short[]) buf[5])[0] = rslt.getShort(5);
                ((DateTime[]) buf[6])[0] = rslt.getGXDateTime(6);
                ((bool[]) buf[7])[0] = rslt.wasNull(6);
                ((string[]) buf[8])[0] = rslt.getVarchar(7);
                ((long[]) buf[9])[0] = rslt.getLong(8);
                return;
       }
    }

    /// <summary>
    /// For cursor 1, parms comes from S121. From the fifth SQL parameter on, parameter n takes
    /// parms[n], because parms[3] is the null flag for parameter 4; for example, parameter 8,
    /// EmpHistModComercial, takes parms[8].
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
                stmt.SetParameter(3, (long)parms[2]);
                // When the flag is true, parameter 4 is sent as a Decimal NULL and parms[4] is
                // ignored. S121 passes false every time.
                if ( (bool)parms[3] )
                {
                   stmt.setNull( 4 , SqlDbType.Decimal );
                }
                else
                {
                   stmt.SetParameter(4, (long)parms[4]);
                }
                stmt.SetParameter(5, (short)parms[5]);
                stmt.SetParameterDatetime(6, (DateTime)parms[6]);
                stmt.SetParameter(7, (string)parms[7]);
                stmt.SetParameter(8, (long)parms[8]);
                stmt.SetParameter(9, (short)parms[9]);
                stmt.SetParameter(10, (short)parms[10]);
                stmt.SetParameter(11, (short)parms[11]);
                return;
       }
    }

 }

}
