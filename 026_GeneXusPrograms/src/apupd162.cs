/*
 * Applies a fixed database upgrade step and reports failures through an error code and
 * description. executePrivate asks pnuc089 which database system is in use. Unless it reports
 * "oracle", S121 and S131 send SQL Server style DDL through S111 to create tables and add columns.
 * On every system, S141 then inserts one web service row into TNUC011 and S151 copies an exemption
 * norm from TNUC007RUT into TCAE001. The SQL text and parameter bindings for those three
 * statements live in apupd162__default, reached by cursor index 0, 1 and 2 through pr_default. An
 * exception rolls back and becomes error code 101; both paths then commit and clean up.
 */
using System;
using System.Data;
using System.Threading;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Procedure;
using GeneXus.Utils;
namespace GeneXus.Programs {
   public class apupd162 : GXProcedure
   {
      /// <summary>
      /// Command-line entry point. ParseArgs may rewrite args before executeCmdLine sees them. Any
      /// exception that escapes is logged to the event log under "Design", echoed to the console
      /// and turned into exit code 1.
      /// </summary>
      public static int Main( string[] args )
      {
         try
         {
            GeneXus.Configuration.Config.ParseArgs( ref args) ;
            return new apupd162().executeCmdLine(args);
         }
         catch ( Exception e )
         {
            GeneXus.Utils.GXUtil.SaveToEventLog( "Design", e);
            Console.WriteLine( e.ToString());
            return 1 ;
         }
      }

      /// <summary>
      /// Maps positional arguments to execute's parameters. args[1] and args[2] only seed locals
      /// that execute's out parameters overwrite, so they do not affect the run. The return value
      /// is the runtime exit code, not the error code.
      /// </summary>
      public int executeCmdLine( string[] args )
      {
         short aP0_TipoDorraVia ;
         if ( 0 < args.Length )
         {
            // NumberUtil.Val reads the text with "." as decimal separator. Casting the resulting
            // decimal to short drops any fraction ("2.7" gives 2) and throws OverflowException
            // outside the short range, which lands in Main's catch.
            aP0_TipoDorraVia = (short)(NumberUtil.Val( args[0], ".")) ;
         }
         else
         {
            aP0_TipoDorraVia = 0 ;
         }
         short aP1_ErrorCode ;
         string aP2_ErrorDsc ;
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
            aP2_ErrorDsc = args[2] ;
         }
         else
         {
            aP2_ErrorDsc = "" ;
         }
         execute(aP0_TipoDorraVia, out aP1_ErrorCode, out aP2_ErrorDsc);
         return GX.GXRuntime.ExitCode ;
      }

      /// <summary>
      /// Standalone constructor: it creates its own context and data stores, and IsMain true makes
      /// cleanup close the connections this run opened.
      /// </summary>
      public apupd162( )
      {
         context = new GeneXus.Application.GxContext( );
         DataStoreUtil.LoadDataStores( context);
         dsDefault = this.context.GetDataStore("Default");
         IsMain = true;
         context.SetDefaultTheme("Blank");
      }

      /// <summary>
      /// Constructor for calls from another program: it shares the caller's context, and IsMain
      /// false makes cleanup leave the caller's connections open.
      /// </summary>
      public apupd162( IGxContext context )
      {
         this.context = context;
         IsMain = false;
         dsDefault = context.GetDataStore("Default");
      }

      public void release( )
      {
      }

      /// <summary>
      /// Synchronous entry point. initialize must run before executePrivate because it creates
      /// pr_default and the cursor buffers. The outputs are read back afterwards, so ErrorCode
      /// stays 0 unless executePrivate's catch set it to 101.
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
      /// Same run as execute, but the description is returned as the value; the out description is
      /// written into the aP2_ErrorDsc field.
      /// </summary>
      public string executeUdp( short aP0_TipoDorraVia ,
                                out short aP1_ErrorCode )
      {
         execute(aP0_TipoDorraVia, out aP1_ErrorCode, out aP2_ErrorDsc);
         return AV11ErrorDsc ;
      }

      /// <summary>
      /// Queues the upgrade on a thread pool thread, using a fresh instance whose context takes
      /// this context's submit configuration. The out values are read from this instance right
      /// after queueing, so they never carry the background run's result.
      /// </summary>
      public void executeSubmit( short aP0_TipoDorraVia ,
                                 out short aP1_ErrorCode ,
                                 out string aP2_ErrorDsc )
      {
         apupd162 objapupd162;
         objapupd162 = new apupd162();
         objapupd162.AV13TipoDorraVia = aP0_TipoDorraVia;
         objapupd162.AV10ErrorCode = 0 ;
         objapupd162.AV11ErrorDsc = "" ;
         objapupd162.context.SetSubmitInitialConfig(context);
         objapupd162.initialize();
         ThreadPool.QueueUserWorkItem(GXProcedure.PropagateCulture(new WaitCallback(executePrivateCatch)), objapupd162);
         aP1_ErrorCode=this.AV10ErrorCode;
         aP2_ErrorDsc=this.AV11ErrorDsc;
      }

      /// <summary>
      /// Thread pool wrapper: exceptions are logged and printed here instead of escaping the worker
      /// thread.
      /// </summary>
      private void executePrivateCatch( Object stateInfo )
      {
         try
         {
            ((apupd162)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            GeneXus.Utils.GXUtil.SaveToEventLog( "Design", e);
            Console.WriteLine( e.ToString());
         }
      }

      /// <summary>
      /// The steps run in a fixed order. On non-Oracle systems the DDL comes first, so
      /// TCAE001.CAENormaExoneracion already exists when S151 writes it. After each step a
      /// returnInSub check cleans up and skips the remaining steps.
      /// </summary>
      void executePrivate( )
      {
         AV10ErrorCode = 0 ;
         AV11ErrorDsc = "" ;
         try
         {
            // pnuc089 also fills AV11ErrorDsc, which remains the output description unless the
            // catch below replaces it.
            new pnuc089(context ).execute( out  AV9DBMS, out  AV11ErrorDsc) ;
            // The DDL uses SQL Server syntax (bracketed names, BIT, Convert), so both DDL steps
            // are skipped when pnuc089 reports "oracle".
            if ( StringUtil.StrCmp(AV9DBMS, "oracle") != 0 )
            {
               S121 ();
               if ( returnInSub )
               {
                  this.cleanup();
                  return;
               }
               S131 ();
               if ( returnInSub )
               {
                  this.cleanup();
                  return;
               }
            }
            S141 ();
            if ( returnInSub )
            {
               this.cleanup();
               return;
            }
            S151 ();
            if ( returnInSub )
            {
               this.cleanup();
               return;
            }
         }
         catch ( Exception e )
         {
            context.RollbackDataStores("pupd162", pr_default);
            AV10ErrorCode = 101 ;
            AV11ErrorDsc = "Exceptión no tratada" ;
            AV8AuxErrorDsc = e.ToString() ;
            // With AV28Pgmname "APUPD162" and code 101 (Str gives "101"), the result is
            // "[APUPD162] 101 - Exceptión no tratada [ " followed by the exception text and " ]".
            AV11ErrorDsc = "[" + StringUtil.Trim( AV28Pgmname) + "] " + StringUtil.Trim( StringUtil.Str( (decimal)(AV10ErrorCode), 3, 0)) + " - " + StringUtil.Trim( AV11ErrorDsc) + " [ " + StringUtil.Trim( AV8AuxErrorDsc) + " ]" ;
         }
         // Reached both after success and after a caught exception; cleanup then commits again and
         // exits.
         context.CommitDataStores("pupd162", pr_default);
         cleanup();
      }

      /// <summary>
      /// Runs the text in AV12SQL as a raw statement on the default data store, then clears
      /// AV12SQL, so a repeated call without new text does nothing. Text that is empty or only
      /// trailing spaces is skipped. There is no try block here, so an exception from execution
      /// propagates to executePrivate's catch.
      /// </summary>
      protected void S111( )
      {
         if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV12SQL)) )
         {
            cmdBuffer = " " + AV12SQL ;
            RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db, cmdBuffer, dsDefault, 0, true, false, null);
            RGZ.ErrorMask = GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK;
            RGZ.ExecuteStmt();
            RGZ.Drop();
            AV12SQL = "";
         }
      }

      protected void S121( )
      {
         // A type argument of 2 skips creating all three tables; any other value, including the
         // default 0, creates them.
         if ( AV13TipoDorraVia != 2 )
         {
            AV12SQL = "CREATE TABLE [TINH003] ( [LicEmpInhRUT] CHAR(12) NOT NULL, [LicEmpInhCodDGI] SMALLINT NOT NULL, [LicEmpInhEmpCodigo] DECIMAL(10) NOT NULL, [LicEmpInhNombreSucursal] VARCHAR(34) NOT NULL, [LicEmpInhChaveSocio] VARCHAR(32) NOT NULL, [LicEmpInhCasaPrincipal] VARCHAR(1) NOT NULL, [LicEmpInhFechaActivacion] DATETIME NOT NULL, [LicEmpInhFechaInactivacion] DATETIME NULL, [LicEmpInhFechaCambio] DATETIME NOT NULL, PRIMARY KEY ( [LicEmpInhRUT],[LicEmpInhCodDGI] ))";
            /* Execute user subroutine: 'EXECUTESTMT' */
            S111 ();
            if (returnInSub) return;
            AV12SQL = "CREATE TABLE [TNUC035LicInHouse] ( [SocSequencial] DECIMAL(10) NOT NULL, [LicInhAno] SMALLINT NOT NULL, [LicInhMes] SMALLINT NOT NULL, [LicInhCantidad] DECIMAL(18) NOT NULL, PRIMARY KEY ( [SocSequencial],[LicInhAno],[LicInhMes] ))";
            /* Execute user subroutine: 'EXECUTESTMT' */
            S111 ();
            if (returnInSub) return;
            AV12SQL = "CREATE TABLE [TNUC035LicInHouseDetallado] ( [SocSequencial] DECIMAL(10) NOT NULL, [LicInhAno] SMALLINT NOT NULL, [LicInhMes] SMALLINT NOT NULL, [LicInhDetRUT] CHAR(12) NOT NULL, [LicInhDetCodDGI] SMALLINT NOT NULL, [LicInhDetEmpCodigo] DECIMAL(10) NOT NULL, [LicInhDetNombreSucursal] VARCHAR(34) NOT NULL, [LicInhDetCasaPrincipal] VARCHAR(1) NOT NULL, [LicInhDetFechaActivacion] DATETIME NOT NULL, PRIMARY KEY ( [SocSequencial],[LicInhAno],[LicInhMes],[LicInhDetRUT],[LicInhDetCodDGI] ))";
            /* Execute user subroutine: 'EXECUTESTMT' */
            S111 ();
            if (returnInSub) return;
         }
      }

      protected void S131( )
      {
         AV12SQL = "ALTER TABLE [TNUC035] ADD [SocClaveWL] VARCHAR(100) NULL";
         /* Execute user subroutine: 'EXECUTESTMT' */
         S111 ();
         if (returnInSub) return;
         AV12SQL = "ALTER TABLE [TCAE001] ADD [CAENormaExoneracion] varchar(40) NULL";
         /* Execute user subroutine: 'EXECUTESTMT' */
         S111 ();
         if (returnInSub) return;
         // The column is added NOT NULL with a named default of 0 so that existing rows get a
         // value. The next statement drops that constraint by its exact name, which leaves NOT
         // NULL in place with no default, so the two statements must stay in this order.
         AV12SQL = "ALTER TABLE [TNUC007Produtos] ADD [EmpLicMigradaInHouse] BIT NOT NULL CONSTRAINT EmpLicMigradaInHouseTNUC007Produtos_DEFAULT DEFAULT Convert(BIT,0)";
         /* Execute user subroutine: 'EXECUTESTMT' */
         S111 ();
         if (returnInSub) return;
         AV12SQL = "ALTER TABLE [TNUC007Produtos] DROP CONSTRAINT EmpLicMigradaInHouseTNUC007Produtos_DEFAULT";
         /* Execute user subroutine: 'EXECUTESTMT' */
         S111 ();
         if (returnInSub) return;
      }

      /// <summary>
      /// Registers web service 28 in TNUC011 with insert cursor 0. The AV values are copied into
      /// the A fields that the cursor parameters read. Setting each n flag to false makes
      /// setParameters bind the value instead of NULL.
      /// </summary>
      protected void S141( )
      {
         AV15WsvCodigo = 28;
         AV14WsvDescricao = "Valida clave White Label";
         AV17WsvAmbiente = 3;
         AV18WsvProtocolo = 1;
         AV16WsvServidor = "service.example";
         AV19WsvURLBase = "DorraVia/aws_validaclavewl.aspx";
         AV20WsvPorta = 443;
         AV21WsvTipo = 6;
         AV23WsvWebProtocol = 2;
         GXt_char1 = AV22WsvDireccion;
         // The endpoint address is built by pnuc111 from protocol, server, port and base URL. It
         // must be computed before it is copied into the insert fields.
         new pnuc111(context ).execute( AV18WsvProtocolo, AV16WsvServidor, AV20WsvPorta, AV19WsvURLBase, out  GXt_char1) ;
         AV22WsvDireccion = GXt_char1;
         A214WsvCodigo = AV15WsvCodigo;
         A268WsvDescricao = AV14WsvDescricao;
         A215WsvAmbiente = AV17WsvAmbiente;
         A216WsvProtocolo = AV18WsvProtocolo;
         A217WsvServidor = AV16WsvServidor;
         A218WsvURLBase = AV19WsvURLBase;
         A219WsvPorta = AV20WsvPorta;
         n219WsvPorta = false;
         A872WsvTipo = AV21WsvTipo;
         n872WsvTipo = false;
         A1000WsvDireccion = AV22WsvDireccion;
         n1000WsvDireccion = false;
         /* Using cursor P01EU2 */
         pr_default.execute(0, new Object[] {A214WsvCodigo, A215WsvAmbiente, A216WsvProtocolo, A217WsvServidor, A218WsvURLBase, n219WsvPorta, A219WsvPorta, A268WsvDescricao, n872WsvTipo, A872WsvTipo, n1000WsvDireccion, A1000WsvDireccion});
         pr_default.close(0);
         // Flags TNUC011 as changed for the data store's smart cache.
         dsDefault.SmartCacheProvider.SetUpdated("TNUC011") ;
         // Status 1 from the insert sets Gx_err and the runtime's "GXM_noupdate" message in
         // Gx_emsg. Neither is copied into AV10ErrorCode or AV11ErrorDsc.
         if ( (pr_default.getStatus(0) == 1) )
         {
            context.Gx_err = 1 ;
            Gx_emsg = (String)(context.GetMessage( "GXM_noupdate", ""));
         }
         else
         {
            context.Gx_err = 0 ;
            Gx_emsg = "" ;
         }
      }

      /// <summary>
      /// Scans TNUC007RUT rows with EmpContriExonerado 'S' in EmpRuc order; each fetch refills the
      /// one-element P01EU3 buffers through getResults, and status 101 ends the loop. Rows whose
      /// norm is null or blank are skipped. The first row with a norm is written by S163, and the
      /// break ends the scan. Example: rows A (blank), B ("X"), C ("Y") update only B's RUC with
      /// "X".
      /// </summary>
      protected void S151( )
      {
         /* Using cursor P01EU3 */
         pr_default.execute(1);
         while ( (pr_default.getStatus(1) != 101) )
         {
            A1500EmpContriExonerado = P01EU3_A1500EmpContriExonerado[0];
            n1500EmpContriExonerado = P01EU3_n1500EmpContriExonerado[0];
            A1501EmpNormaExoneracion = P01EU3_A1501EmpNormaExoneracion[0];
            n1501EmpNormaExoneracion = P01EU3_n1501EmpNormaExoneracion[0];
            A156EmpRuc = P01EU3_A156EmpRuc[0];
            if ( ! ( ( StringUtil.StrCmp(StringUtil.RTrim( A1501EmpNormaExoneracion), "") == 0 ) || P01EU3_n1501EmpNormaExoneracion[0] ) )
            {
               AV24EmpRuc = A156EmpRuc;
               AV25EmpNormaExoneracion = A1501EmpNormaExoneracion;
               S163 ();
               if ( returnInSub )
               {
                  // On an early return the cursor is closed here, and returnInSub stays true so
                  // executePrivate cleans up.
                  pr_default.close(1);
                  returnInSub = true;
                  return;
               }
               break;
            }
            pr_default.readNext(1);
         }
         pr_default.close(1);
      }

      /// <summary>
      /// Writes AV25EmpNormaExoneracion to TCAE001 rows with CAERuc equal to AV24EmpRuc,
      /// CAEEspecial 'S' and CAETipoCAEEspecial 1. If no row matches, nothing changes. While
      /// n2158CAENormaExoneracion is false, the value is bound rather than NULL.
      /// </summary>
      protected void S163( )
      {
         /* Using cursor P01EU4 */
         pr_default.execute(2, new Object[] {n2158CAENormaExoneracion, AV25EmpNormaExoneracion, AV24EmpRuc});
         pr_default.close(2);
         dsDefault.SmartCacheProvider.SetUpdated("TCAE001") ;
      }

      /// <summary>
      /// Commits, closes connections only for a standalone run (IsMain), then calls
      /// exitApplication.
      /// </summary>
      public override void cleanup( )
      {
         context.CommitDataStores("pupd162", pr_default);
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
      /// Resets the state and builds pr_default. The Object[][] holds one entry per cursor index.
      /// Only index 1 has output buffers, listed in the same order getResults fills buf[0] to
      /// buf[4].
      /// </summary>
      public override void initialize( )
      {
         AV9DBMS = "" ;
         AV8AuxErrorDsc = "" ;
         AV28Pgmname = "" ;
         AV12SQL = "" ;
         cmdBuffer = "" ;
         AV14WsvDescricao = "" ;
         AV16WsvServidor = "" ;
         AV19WsvURLBase = "" ;
         AV22WsvDireccion = "" ;
         GXt_char1 = "" ;
         A268WsvDescricao = "" ;
         A217WsvServidor = "" ;
         A218WsvURLBase = "" ;
         A1000WsvDireccion = "" ;
         Gx_emsg = "" ;
         scmdbuf = "" ;
         P01EU3_A1500EmpContriExonerado = new string[] {""} ;
         P01EU3_n1500EmpContriExonerado = new bool[] {false} ;
         P01EU3_A1501EmpNormaExoneracion = new string[] {""} ;
         P01EU3_n1501EmpNormaExoneracion = new bool[] {false} ;
         P01EU3_A156EmpRuc = new string[] {""} ;
         A1500EmpContriExonerado = "" ;
         A1501EmpNormaExoneracion = "" ;
         A156EmpRuc = "" ;
         AV24EmpRuc = "" ;
         AV25EmpNormaExoneracion = "" ;
         A2158CAENormaExoneracion = "" ;
         pr_default = new DataStoreProvider(context, new apupd162__default(),
            new Object[][] {
                new Object[] {
               }
               , new Object[] {
               P01EU3_A1500EmpContriExonerado, P01EU3_n1500EmpContriExonerado, P01EU3_A1501EmpNormaExoneracion, P01EU3_n1501EmpNormaExoneracion, P01EU3_A156EmpRuc
               }
               , new Object[] {
               }
            }
         );
         AV28Pgmname = "APUPD162";
         context.Gx_err = 0 ;
      }

      private short AV13TipoDorraVia ;
      private short AV10ErrorCode ;
      private short AV17WsvAmbiente ;
      private short AV18WsvProtocolo ;
      private short AV21WsvTipo ;
      private short AV23WsvWebProtocol ;
      private short A215WsvAmbiente ;
      private short A216WsvProtocolo ;
      private short A872WsvTipo ;
      private int AV20WsvPorta ;
      private int GX_INS37 ;
      private int A219WsvPorta ;
      private long AV15WsvCodigo ;
      private long A214WsvCodigo ;
      private string AV28Pgmname ;
      private string cmdBuffer ;
      private string GXt_char1 ;
      private string Gx_emsg ;
      private string scmdbuf ;
      private string A156EmpRuc ;
      private string AV24EmpRuc ;
      /// <summary>
      /// Set by a subroutine to ask its callers to stop; each call site checks it and returns.
      /// </summary>
      private bool returnInSub ;
      /// <summary>
      /// The n-prefixed flags mark the matching value as NULL when true; setParameters reads them
      /// to choose setNull.
      /// </summary>
      private bool n219WsvPorta ;
      private bool n872WsvTipo ;
      private bool n1000WsvDireccion ;
      private bool n1500EmpContriExonerado ;
      private bool n1501EmpNormaExoneracion ;
      private bool n2158CAENormaExoneracion ;
      private string AV12SQL ;
      private string AV11ErrorDsc ;
      private string AV9DBMS ;
      private string AV8AuxErrorDsc ;
      private string AV14WsvDescricao ;
      private string AV16WsvServidor ;
      private string AV19WsvURLBase ;
      private string AV22WsvDireccion ;
      private string A268WsvDescricao ;
      private string A217WsvServidor ;
      private string A218WsvURLBase ;
      private string A1000WsvDireccion ;
      private string A1500EmpContriExonerado ;
      private string A1501EmpNormaExoneracion ;
      private string AV25EmpNormaExoneracion ;
      private string A2158CAENormaExoneracion ;
      private IGxDataStore dsDefault ;
      /// <summary>
      /// Runs cursors by the index order returned from apupd162__default.getCursors.
      /// </summary>
      private IDataStoreProvider pr_default ;
      private GxCommand RGZ;
      /// <summary>
      /// One-element buffers that getResults overwrites on each fetch of cursor 1.
      /// </summary>
      private string[] P01EU3_A1500EmpContriExonerado ;
      private bool[] P01EU3_n1500EmpContriExonerado ;
      private string[] P01EU3_A1501EmpNormaExoneracion ;
      private bool[] P01EU3_n1501EmpNormaExoneracion ;
      private string[] P01EU3_A156EmpRuc ;
      private short aP1_ErrorCode ;
      private string aP2_ErrorDsc ;
   }

   public class apupd162__default : DataStoreHelperBase, IDataStoreHelper
   {
      /// <summary>
      /// The index order (0 insert, 1 select loop, 2 update) must match the numbers passed to
      /// pr_default.execute, readNext, getStatus and close.
      /// </summary>
      public ICursor[] getCursors( )
      {
         cursorDefinitions();
         return new Cursor[] {
          new UpdateCursor(def[0])
         ,new ForEachCursor(def[1])
         ,new UpdateCursor(def[2])
       };
     }

     /// <summary>
     /// Static: built on the first getCursors call and shared by all instances.
     /// </summary>
     private static CursorDef[] def;
     private void cursorDefinitions( )
     {
       if ( def == null )
       {
          Object[] prmP01EU2 ;
          // Each entry gives a parameter name, its SqlDbType and its size, in the order
          // setParameters binds positions 1 to 9.
          prmP01EU2 = new Object[] {
          new Object[] {"@WsvCodigo",SqlDbType.Decimal,10,0} ,
          new Object[] {"@WsvAmbiente",SqlDbType.SmallInt,1,0} ,
          new Object[] {"@WsvProtocolo",SqlDbType.SmallInt,1,0} ,
          new Object[] {"@WsvServidor",SqlDbType.VarChar,50,0} ,
          new Object[] {"@WsvURLBase",SqlDbType.VarChar,100,0} ,
          new Object[] {"@WsvPorta",SqlDbType.Int,5,0} ,
          new Object[] {"@WsvDescricao",SqlDbType.VarChar,100,0} ,
          new Object[] {"@WsvTipo",SqlDbType.SmallInt,1,0} ,
          new Object[] {"@WsvDireccion",SqlDbType.VarChar,300,0}
          } ;
          Object[] prmP01EU3 ;
          prmP01EU3 = new Object[] {
          } ;
          Object[] prmP01EU4 ;
          prmP01EU4 = new Object[] {
          new Object[] {"@CAENormaExoneracion",SqlDbType.VarChar,40,0} ,
          new Object[] {"@AV24EmpRuc",SqlDbType.Char,12,0}
          } ;
          // The INSERT writes WsvWebProtocol as the literal 0 in the SQL text, not as a parameter.
          // The SELECT uses NOLOCK, so it reads without taking shared locks.
          def= new CursorDef[] {
              new CursorDef("P01EU2", "INSERT INTO [TNUC011]([WsvCodigo], [WsvAmbiente], [WsvProtocolo], [WsvServidor], [WsvURLBase], [WsvPorta], [WsvDescricao], [WsvTipo], [WsvDireccion], [WsvWebProtocol]) VALUES(@WsvCodigo, @WsvAmbiente, @WsvProtocolo, @WsvServidor, @WsvURLBase, @WsvPorta, @WsvDescricao, @WsvTipo, @WsvDireccion, convert(int, 0))", GxErrorMask.GX_NOMASK,prmP01EU2)
             ,new CursorDef("P01EU3", "SELECT [EmpContriExonerado], [EmpNormaExoneracion], [EmpRuc] FROM [TNUC007RUT] WITH (NOLOCK) WHERE [EmpContriExonerado] = 'S' ORDER BY [EmpRuc] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP01EU3,100, GxCacheFrequency.OFF ,true,false )
             ,new CursorDef("P01EU4", "UPDATE [TCAE001] SET [CAENormaExoneracion]=@CAENormaExoneracion  WHERE ([CAERuc] = @AV24EmpRuc) AND ([CAEEspecial] = 'S') AND ([CAETipoCAEEspecial] = 1)", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,prmP01EU4)
          };
       }
     }

     /// <summary>
     /// Only cursor 1 returns rows. Columns 1 and 2 are read as varchar, each with its wasNull
     /// flag; column 3 is read as a 12-character string, matching EmpRuc's CHAR(12).
     /// </summary>
     public void getResults( int cursor ,
                             IFieldGetter rslt ,
                             Object[] buf )
     {
        switch ( cursor )
        {
              case 1 :
                 ((string[]) buf[0])[0] = rslt.getVarchar(1);
                 ((bool[]) buf[1])[0] = rslt.wasNull(1);
                 ((string[]) buf[2])[0] = rslt.getVarchar(2);
                 ((bool[]) buf[3])[0] = rslt.wasNull(2);
                 ((string[]) buf[4])[0] = rslt.getString(3, 12);
                 break;
        }
     }

     /// <summary>
     /// Each nullable value sits in parms right after its null flag, so parms indexes run ahead of
     /// parameter positions. For cursor 0, position 6 (port) uses flag parms[5] and value parms[6],
     /// position 8 (type) uses parms[8] and parms[9], and position 9 (address) uses parms[10] and
     /// parms[11].
     /// </summary>
     public void setParameters( int cursor ,
                                IFieldSetter stmt ,
                                Object[] parms )
     {
        switch ( cursor )
        {
              case 0 :
                 stmt.SetParameter(1, (long)parms[0]);
                 stmt.SetParameter(2, (short)parms[1]);
                 stmt.SetParameter(3, (short)parms[2]);
                 stmt.SetParameter(4, (string)parms[3]);
                 stmt.SetParameter(5, (string)parms[4]);
                 if ( (bool)parms[5] )
                 {
                    stmt.setNull( 6 , SqlDbType.Int );
                 }
                 else
                 {
                    stmt.SetParameter(6, (int)parms[6]);
                 }
                 stmt.SetParameter(7, (string)parms[7]);
                 if ( (bool)parms[8] )
                 {
                    stmt.setNull( 8 , SqlDbType.SmallInt );
                 }
                 else
                 {
                    stmt.SetParameter(8, (short)parms[9]);
                 }
                 if ( (bool)parms[10] )
                 {
                    stmt.setNull( 9 , SqlDbType.VarChar );
                 }
                 else
                 {
                    stmt.SetParameter(9, (string)parms[11]);
                 }
                 break;
              // Cursor 2 receives [null flag, norm, RUC]. The norm binds to position 1, or NULL
              // when the flag is true, and the RUC binds to position 2.
              case 2 :
                 if ( (bool)parms[0] )
                 {
                    stmt.setNull( 1 , SqlDbType.VarChar );
                 }
                 else
                 {
                    stmt.SetParameter(1, (string)parms[1]);
                 }
                 stmt.SetParameter(2, (string)parms[2]);
                 break;
        }
     }

  }

}
