/*
 * Runs a one-time database upgrade. It asks pnuc089 which DBMS is in use and applies a fixed list
 * of column and index changes, written for Oracle or, for any other answer, for SQL Server. It
 * then rewrites the license status stored in TNUC007Produtos. Each DDL text is staged in AV16SQL
 * and run by S111; S121 scans the table through cursor 0 and writes rows back through cursor 1,
 * both defined in apupd100__default. All work is committed once under the name PUPD100, or rolled
 * back on an exception, with the error text returned through the out parameter.
 */
using System;
using System.Collections;
using System.Data;
using System.Security;
using GeneXus.Application;
using GeneXus.Cache;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Mail;
using GeneXus.Metadata;
using GeneXus.Procedure;
using GeneXus.Programs;
using GeneXus.Programs.genexussecurity;
using GeneXus.Reorg;
using GeneXus.Search;
using GeneXus.Security;
using GeneXus.Storage;
using GeneXus.Cloud.Legacy;
using GeneXus.Utils;
using GeneXus.Web.Security;
using GeneXus.Http.Server;
using GeneXus.XML;
using GeneXus.Windows;
namespace GeneXus.Programs {
   /// <summary>
   /// Can be created standalone, with its own context and connections, or with a caller's context;
   /// IsMain records which, and cleanup closes connections only in the standalone case.
   /// </summary>
   public class apupd100 : GXWinProcedure
   {
      /// <summary>
      /// Arguments starting with \config: select the configuration file (the 8-character prefix is
      /// cut off) and are removed; the remaining arguments go to executeCmdLine. Any exception is
      /// written to the event log under Design and thrown again.
      /// </summary>
      public static int Main( string[] args )
      {
         try
         {
               System.Collections.ArrayList mprmList = new System.Collections.ArrayList();
               foreach (string arg in args) {
                  if (arg.StartsWith("\\config:")) GeneXus.Configuration.Config.ConfigFileName = arg.Substring(8);
                  else mprmList.Add(arg);
               }
               args = (string[]) mprmList.ToArray(typeof(string));
               // The com.genexus application layer is initialized with the wrapper type, and the
               // wrapper is registered as the real main program before the procedure runs.
               com.genexus.Application.init(java.lang.Class.FromType(Type.GetType("GeneXus.Programs.apupd100_wrapper")));
               com.genexus.ModelContext ctx = new com.genexus.ModelContext(java.lang.Class.FromType(System.Type.GetType("GeneXus.Programs.apupd100_wrapper")));
               GeneXus.Windows.GXJWin winWrapper = new GeneXus.Programs.apupd100_wrapper(-1, ctx);
               GeneXus.Programs.apupd100 pgm = new GeneXus.Programs.apupd100(-1, ctx);
               com.genexus.Application.realMainProgram = winWrapper;
               pgm.executeCmdLine(args);
         }
         catch ( Exception e )
         {
            GXUtil.SaveToEventLog("Design", e);
            throw e;
         }
         return 0;
      }

      /// <summary>
      /// Runs the upgrade from command-line arguments; the error description that execute produces
      /// ends up in the local variable.
      /// </summary>
      public void executeCmdLine( string[] args )
      {
         string aP0_ErrorDsc = new string(' ',0) ;
         if (0 < args.Length)
         {
            aP0_ErrorDsc = args[0];
         }
         else
         {
            aP0_ErrorDsc = "";
         }
         this.execute(out aP0_ErrorDsc );
      }

      public apupd100( int hnd ,
                       com.genexus.ModelContext jContext ) : base(hnd, jContext)
      {
         // Standalone instance: it builds its own context and data stores, so cleanup will close
         // the connections.
         IsMain = true;
         context = new GxContext( );
         DataStoreUtil.LoadDataStores( context);
         context.SetDefaultTheme("Blank");
         dsDefault = context.GetDataStore("Default");
      }

      public apupd100( )
      {
         context = new GxContext( );
         DataStoreUtil.LoadDataStores( context);
         dsDefault = context.GetDataStore("Default");
         IsMain = true;
         context.SetDefaultTheme("Blank");
      }

      public apupd100( IGxContext context ) : base(-1, null)
      {
         // Shares the caller's context, so CommitDataStores and RollbackDataStores in
         // executePrivate act on the caller's data stores, and cleanup leaves the connections
         // open.
         this.context = context;
         IsMain = false;
         dsDefault = context.GetDataStore("Default");
      }

      public apupd100( IGxContext context ,
                       int hnd ,
                       com.genexus.ModelContext jContext ) : base(hnd, jContext)
      {
         this.context = context;
         IsMain = false;
         dsDefault = context.GetDataStore("Default");
      }

      public void release( )
      {
      }

      /// <summary>
      /// Runs synchronously; the out value is empty on success and holds the error text when
      /// executePrivate caught an exception.
      /// </summary>
      public void execute( out string aP0_ErrorDsc )
      {
         this.AV13ErrorDsc = "" ;
         initialize();
         executePrivate();
         aP0_ErrorDsc=this.AV13ErrorDsc;
      }

      public string executeUdp( )
      {
         this.AV13ErrorDsc = "" ;
         initialize();
         executePrivate();
         aP0_ErrorDsc=this.AV13ErrorDsc;
         return AV13ErrorDsc ;
      }

      /// <summary>
      /// Queues the run on the thread pool on a new standalone instance whose context copies this
      /// one's submit configuration; the out value is read from this instance right away, not from
      /// the queued one.
      /// </summary>
      public void executeSubmit( out string aP0_ErrorDsc )
      {
         apupd100 objapupd100;
         objapupd100 = new apupd100();
         objapupd100.AV13ErrorDsc = "" ;
         objapupd100.context.SetSubmitInitialConfig(context);
         objapupd100.initialize();
         System.Threading.ThreadPool.QueueUserWorkItem(GXProcedure.PropagateCulture(new System.Threading.WaitCallback(executePrivateCatch)),objapupd100);
         aP0_ErrorDsc=this.AV13ErrorDsc;
      }

      private void executePrivateCatch( object stateInfo )
      {
         try
         {
            ((apupd100)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            GXUtil.SaveToEventLog("Design", e);
            // The exception is logged and not rethrown, since nothing on the pool thread would
            // catch it.
         }
      }

      void executePrivate( )
      {
         try
         {
            // pnuc089 yields the DBMS name and may also fill AV13ErrorDsc; any value other than
            // "oracle", including an empty one, takes the second branch.
            new pnuc089(context, remoteHandle, jContext ).execute( out  AV18DBMS, out  AV13ErrorDsc) ;
            if ( StringUtil.StrCmp(AV18DBMS, "oracle") == 0 )
            {
               // Each statement is staged in AV16SQL and run by S111, which clears the variable
               // afterwards; if the subroutine flag is set, cleanup runs and the remaining steps
               // are skipped.
               AV16SQL = "ALTER TABLE TNUC007RUT MODIFY EmpResNumero NUMERIC(10)" ;
               /* Execute user subroutine: 'EXECUTA.SQL' */
               S111 ();
               if ( returnInSub )
               {
                  this.cleanup();
                  return;
               }
               AV16SQL = "ALTER TABLE TNUC007Produtos ADD ( EmpDatSolLicenca DATE )" ;
               /* Execute user subroutine: 'EXECUTA.SQL' */
               S111 ();
               if ( returnInSub )
               {
                  this.cleanup();
                  return;
               }
               AV16SQL = "ALTER TABLE TNUC007Produtos MODIFY EmpStatusLicenca VARCHAR2(80)" ;
               /* Execute user subroutine: 'EXECUTA.SQL' */
               S111 ();
               if ( returnInSub )
               {
                  this.cleanup();
                  return;
               }
               AV16SQL = "ALTER TABLE TNUC007 ADD (EmpImpFonte VARCHAR2(1) DEFAULT 'P')" ;
               /* Execute user subroutine: 'EXECUTA.SQL' */
               S111 ();
               if ( returnInSub )
               {
                  this.cleanup();
                  return;
               }
               AV16SQL = "ALTER TABLE TNUC007 ADD (EmpImpDesRecItens VARCHAR2(1) DEFAULT 'N')" ;
               /* Execute user subroutine: 'EXECUTA.SQL' */
               S111 ();
               if ( returnInSub )
               {
                  this.cleanup();
                  return;
               }
               // The two TNUC017 indexes are created only in the Oracle branch.
               AV16SQL = "CREATE INDEX UTNUC0171 ON TNUC017 (NotAcao ,NotStatus ,NotEmpRuc ,NotEmpCodigo ,NotSequencial DESC)" ;
               /* Execute user subroutine: 'EXECUTA.SQL' */
               S111 ();
               if ( returnInSub )
               {
                  this.cleanup();
                  return;
               }
               AV16SQL = "CREATE INDEX UTNUC0173 ON TNUC017 (NotStatus ,NotAcao ,NotEmpCodigo ,NotCFEtipo ,NotCFESerie ,NotCFENumero )" ;
               /* Execute user subroutine: 'EXECUTA.SQL' */
               S111 ();
               if ( returnInSub )
               {
                  this.cleanup();
                  return;
               }
            }
            else
            {
               // Same column changes in SQL Server syntax; EmpStatusLicenca becomes VARCHAR(80),
               // matching the 80-character parameter that cursor P00PB3 uses when S121 writes that
               // column.
               AV16SQL = "ALTER TABLE [TNUC007RUT] ALTER COLUMN [EmpResNumero] DECIMAL(10) NULL" ;
               /* Execute user subroutine: 'EXECUTA.SQL' */
               S111 ();
               if ( returnInSub )
               {
                  this.cleanup();
                  return;
               }
               AV16SQL = "ALTER TABLE [TNUC007Produtos] ADD [EmpDatSolLicenca] DATETIME NULL" ;
               /* Execute user subroutine: 'EXECUTA.SQL' */
               S111 ();
               if ( returnInSub )
               {
                  this.cleanup();
                  return;
               }
               AV16SQL = "ALTER TABLE [TNUC007Produtos] ALTER COLUMN [EmpStatusLicenca] VARCHAR(80) NOT NULL" ;
               /* Execute user subroutine: 'EXECUTA.SQL' */
               S111 ();
               if ( returnInSub )
               {
                  this.cleanup();
                  return;
               }
               // WITH VALUES makes SQL Server fill existing rows of the new nullable column with
               // 'P'; the constraint is dropped right after, so those values stay but later
               // inserts get no default.
               AV16SQL = "ALTER TABLE [TNUC007] ADD [EmpImpFonte] varchar(1) NULL CONSTRAINT EmpImpFonteTNUC007_DEFAULT DEFAULT 'P' WITH VALUES" ;
               /* Execute user subroutine: 'EXECUTA.SQL' */
               S111 ();
               if ( returnInSub )
               {
                  this.cleanup();
                  return;
               }
               AV16SQL = "ALTER TABLE [TNUC007] DROP CONSTRAINT EmpImpFonteTNUC007_DEFAULT" ;
               /* Execute user subroutine: 'EXECUTA.SQL' */
               S111 ();
               if ( returnInSub )
               {
                  this.cleanup();
                  return;
               }
               // The column is NOT NULL, so existing rows receive 'N' from the default; dropping
               // the constraint next removes the default for later inserts.
               AV16SQL = "ALTER TABLE [TNUC007] ADD [EmpImpDesRecItens] VARCHAR(1) NOT NULL CONSTRAINT EmpImpDesRecItensTNUC007_DEFAULT DEFAULT 'N'" ;
               /* Execute user subroutine: 'EXECUTA.SQL' */
               S111 ();
               if ( returnInSub )
               {
                  this.cleanup();
                  return;
               }
               AV16SQL = "ALTER TABLE [TNUC007] DROP CONSTRAINT EmpImpDesRecItensTNUC007_DEFAULT" ;
               /* Execute user subroutine: 'EXECUTA.SQL' */
               S111 ();
               if ( returnInSub )
               {
                  this.cleanup();
                  return;
               }
            }
            /* Execute user subroutine: 'CRIPTOGRAFA' */
            S121 ();
            if ( returnInSub )
            {
               this.cleanup();
               return;
            }
            // One commit covers every DDL statement and every row that S121 updates.
            context.CommitDataStores("PUPD100");
         }
         catch ( Exception e )
         {
            // Any exception rolls back, sets error code 101 and puts the exception text before
            // whatever description pnuc089 left; for example, exception text X with an empty
            // description gives "X - [  ]".
            context.RollbackDataStores("PUPD100");
            AV12ErrorCode = 101;
            AV11ErroDsc = e.ToString();
            AV13ErrorDsc = AV11ErroDsc+" - [ "+AV13ErrorDsc+" ]";
         }
         // Reached on both the success and the error path; cleanup ends with exitApplication.
         cleanup();
      }

      /// <summary>
      /// Runs the text in AV16SQL as one command on the Default data store, and skips it when it is
      /// blank or whitespace only. The command object is dropped after each statement, and clearing
      /// AV16SQL keeps a repeated call from running the same statement twice.
      /// </summary>
      protected void S111( )
      {
         /* 'EXECUTA.SQL' Routine */
         if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV16SQL)) )
         {
            cmdBuffer=" "+AV16SQL;
            RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db, cmdBuffer, dsDefault, 0, true, false, null);
            RGZ.ErrorMask = GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK;
            RGZ.ExecuteStmt();
            RGZ.Drop();
            AV16SQL = "" ;
         }
      }

      /// <summary>
      /// Loads the system key (pnuc005) and the license request date (pnuc140) once, then visits
      /// every row of TNUC007Produtos in EmpCodigo, ProCodigo order. Rows with a non-blank status
      /// and a nonzero EmpCodigo get a new encrypted status from plic011 and that date; every row,
      /// changed or not, is written back by its key through cursor P00PB3.
      /// </summary>
      protected void S121( )
      {
         /* 'CRIPTOGRAFA' Routine */
         GXt_char1 = AV46systemCryptKey;
         new pnuc005(context, remoteHandle, jContext ).execute( out  GXt_char1) ;
         AV46systemCryptKey = GXt_char1;
         GXt_dtime2 = AV50EmpDatSolLicenca;
         new pnuc140(context, remoteHandle, jContext ).execute( out  GXt_dtime2) ;
         AV50EmpDatSolLicenca = GXt_dtime2;
         /* Using cursor P00PB2 */
         pr_default.execute(0);
         // Status 101 on cursor 0 ends the loop; readNext at the bottom advances to the next row.
         while ( (pr_default.getStatus(0) != 101) )
         {
            A1EmpCodigo = P00PB2_A1EmpCodigo[0] ;
            A1435EmpStatusLicenca = P00PB2_A1435EmpStatusLicenca[0] ;
            A1549EmpDatSolLicenca = P00PB2_A1549EmpDatSolLicenca[0] ;
            n1549EmpDatSolLicenca = P00PB2_n1549EmpDatSolLicenca[0] ;
            A169ProCodigo = P00PB2_A169ProCodigo[0] ;
            // For example, a stored value that decrypts to "2" gives an old status of 2, and
            // plic011 then encrypts the company code, the new date and 2 together.
            if ( ! P00PB2_n1435EmpStatusLicenca[0] && ! String.IsNullOrEmpty(StringUtil.RTrim( A1435EmpStatusLicenca)) && ( A1EmpCodigo != 0 ) && ! P00PB2_n1EmpCodigo[0] )
            {
               AV47AuxStatusLicencaVelho = GeneXus.Encryption.Crypto.Decrypt64( A1435EmpStatusLicenca, AV46systemCryptKey);
               // NumberUtil.Val reads the decrypted text with '.' as the decimal separator, and
               // the result is cast to a short.
               AV44StatusLicencaVelho = (short)(NumberUtil.Val( AV47AuxStatusLicencaVelho, "."));
               GXt_char1 = AV45StatusLicencaCrypt;
               new plic011(context, remoteHandle, jContext ).execute( A1EmpCodigo, AV50EmpDatSolLicenca, AV44StatusLicencaVelho, out  GXt_char1) ;
               AV45StatusLicencaCrypt = GXt_char1;
               A1435EmpStatusLicenca = AV45StatusLicencaCrypt;
               A1549EmpDatSolLicenca = AV50EmpDatSolLicenca;
               n1549EmpDatSolLicenca = false ;
            }
            // The work variables are cleared for each row so that values from one row do not carry
            // into the next.
            AV47AuxStatusLicencaVelho = "" ;
            AV44StatusLicencaVelho = 0 ;
            AV45StatusLicencaCrypt = "" ;
            /* Using cursor P00PB3 */
            pr_default.execute(1, new Object[] {A1435EmpStatusLicenca, n1549EmpDatSolLicenca, A1549EmpDatSolLicenca, A1EmpCodigo, A169ProCodigo});
            pr_default.close(1);
            // Marks the table as changed for the smart cache so that cached reads of it are not
            // reused.
            dsDefault.SmartCacheProvider.SetUpdated("TNUC007Produtos");
            pr_default.readNext(0);
         }
         // Closes the scan cursor once all rows are processed.
         pr_default.close(0);
      }

      public override int getOutputType( )
      {
         return GxReportUtils.OUTPUT_RVIEWER_DLL;
      }

      /// <summary>
      /// Connections are closed only for a standalone instance; exitApplication is called in every
      /// case.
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
      /// Resets all state before each run and builds the data store provider. The first buffer set
      /// lines up with the five fields that getResults fills for cursor 0, and the update cursor
      /// needs none.
      /// </summary>
      public override void initialize( )
      {
         AV18DBMS = "" ;
         AV16SQL = "" ;
         AV11ErroDsc = "" ;
         cmdBuffer = "" ;
         AV46systemCryptKey = "" ;
         AV50EmpDatSolLicenca = (DateTime)(DateTime.MinValue);
         GXt_dtime2 = (DateTime)(DateTime.MinValue);
         scmdbuf = "" ;
         P00PB2_A1EmpCodigo = new long[1] ;
         P00PB2_A1435EmpStatusLicenca = new string[] {""} ;
         P00PB2_A1549EmpDatSolLicenca = new DateTime[] {DateTime.MinValue} ;
         P00PB2_n1549EmpDatSolLicenca = new bool[] {false} ;
         P00PB2_A169ProCodigo = new long[1] ;
         A1435EmpStatusLicenca = "" ;
         A1549EmpDatSolLicenca = (DateTime)(DateTime.MinValue);
         P00PB2_n1435EmpStatusLicenca = new bool[] {false} ;
         P00PB2_n1EmpCodigo = new bool[] {false} ;
         AV47AuxStatusLicencaVelho = "" ;
         AV45StatusLicencaCrypt = "" ;
         GXt_char1 = "" ;
         pr_default = new DataStoreProvider(context, new apupd100__default(),
            new Object[][] {
                new Object[] {
               P00PB2_A1EmpCodigo, P00PB2_A1435EmpStatusLicenca, P00PB2_A1549EmpDatSolLicenca, P00PB2_n1549EmpDatSolLicenca, P00PB2_A169ProCodigo
               }
               , new Object[] {
               }
            }
         );
         context.Gx_err = 0;
      }

      private short AV12ErrorCode ;
      private short AV44StatusLicencaVelho ;
      private long A1EmpCodigo ;
      private long A169ProCodigo ;
      private string cmdBuffer ;
      private string scmdbuf ;
      private string GXt_char1 ;
      private DateTime AV50EmpDatSolLicenca ;
      private DateTime GXt_dtime2 ;
      private DateTime A1549EmpDatSolLicenca ;
      private bool returnInSub ;
      private bool n1549EmpDatSolLicenca ;
      private string AV16SQL ;
      private string AV13ErrorDsc ;
      private string AV18DBMS ;
      private string AV11ErroDsc ;
      private string AV46systemCryptKey ;
      private string A1435EmpStatusLicenca ;
      private string AV47AuxStatusLicencaVelho ;
      private string AV45StatusLicencaCrypt ;
      private GeneXus.Data.ADO.GxCommand RGZ ;
      private IGxDataStore dsDefault ;
      private IDataStoreProvider pr_default ;
      private long[] P00PB2_A1EmpCodigo ;
      private string[] P00PB2_A1435EmpStatusLicenca ;
      private DateTime[] P00PB2_A1549EmpDatSolLicenca ;
      private bool[] P00PB2_n1549EmpDatSolLicenca ;
      private long[] P00PB2_A169ProCodigo ;
      private bool[] P00PB2_n1435EmpStatusLicenca ;
      private bool[] P00PB2_n1EmpCodigo ;
      private string aP0_ErrorDsc ;
   }

   /// <summary>
   /// Holds the SQL and the parameter layout for the two cursors; their positions in getCursors are
   /// the numbers passed to pr_default.execute.
   /// </summary>
   public class apupd100__default : DataStoreHelperBase, IDataStoreHelper
   {
      public ICursor[] getCursors( )
      {
         cursorDefinitions();
         return new Cursor[] {
          new ForEachCursor(def[0])
         ,new UpdateCursor(def[1])
       };
     }

     /// <summary>
     /// Static and built on first use, so all instances share one set of cursor definitions.
     /// </summary>
     private static CursorDef[] def;
     private void cursorDefinitions( )
     {
       if ( def == null )
       {
          Object[] prmP00PB2 ;
          prmP00PB2 = new Object[] {
          } ;
          Object[] prmP00PB3 ;
          // Parameter order and types match the five values passed to execute(1, ...) in S121,
          // where the null flag is consumed by setParameters rather than bound.
          prmP00PB3 = new Object[] {
          new Object[] {"@EmpStatusLicenca",SqlDbType.VarChar,80,0} ,
          new Object[] {"@EmpDatSolLicenca",SqlDbType.DateTime,8,5} ,
          new Object[] {"@EmpCodigo",SqlDbType.Decimal,10,0} ,
          new Object[] {"@ProCodigo",SqlDbType.Decimal,10,0}
          } ;
          def= new CursorDef[] {
              new CursorDef("P00PB2", "SELECT [EmpCodigo], [EmpStatusLicenca], [EmpDatSolLicenca], [ProCodigo] FROM [TNUC007Produtos] WITH (UPDLOCK) ORDER BY [EmpCodigo], [ProCodigo] ",true, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00PB2,1, 0 ,true,false )
             ,new CursorDef("P00PB3", "UPDATE [TNUC007Produtos] SET [EmpStatusLicenca]=@EmpStatusLicenca, [EmpDatSolLicenca]=@EmpDatSolLicenca  WHERE [EmpCodigo] = @EmpCodigo AND [ProCodigo] = @ProCodigo", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,prmP00PB3)
          };
       }
     }

     public void getResults( int cursor ,
                             IFieldGetter rslt ,
                             Object[] buf )
     {
        switch ( cursor )
        {
              // Column 3 is read before wasNull(3), so the null flag refers to the date just read.
              case 0 :
              ((long[]) buf[0])[0] = rslt.getLong(1) ;
              ((string[]) buf[1])[0] = rslt.getVarchar(2) ;
              ((DateTime[]) buf[2])[0] = rslt.getGXDateTime(3) ;
              ((bool[]) buf[3])[0] = rslt.wasNull(3);
              ((long[]) buf[4])[0] = rslt.getLong(4) ;
              break;
        }
     }

     public void setParameters( int cursor ,
                                IFieldSetter stmt ,
                                Object[] parms )
     {
        switch ( cursor )
        {
              // parms[1] is the date null flag: true binds NULL, false binds parms[2].
              case 1 :
              stmt.SetParameter(1, (string)parms[0]);
              if ( (bool)parms[1] )
              {
                 stmt.setNull( 2 , SqlDbType.DateTime );
              }
              else
              {
                 stmt.SetParameterDatetime(2, (DateTime)parms[2]);
              }
              stmt.SetParameter(3, (long)parms[3]);
              stmt.SetParameter(4, (long)parms[4]);
              break;
        }
     }

  }

}
