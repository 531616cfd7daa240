/*
 * Runs a per-company cleanup chain that calls a fixed series of stage procedures and logs the
 * first failure. The file also holds a data store helper that reads one company row by its code.
 * pnuc230 first asks pnuc089 for the database kind, and a non-empty error text from it is logged
 * under code 759 and ends the run. With a non-zero company code, the stages then run in order, and
 * the first stage that sets its error flag stops the chain after S111 records the stage label
 * together with a stored message read through cursor 0. Every exit goes through cleanup.
 */
using System;
using System.Web.Services;
using System.Web;
using GeneXus.Application;
using GeneXus.Cache;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.Web.Security;
using GeneXus.Http.Client;
using GeneXus.Http;
using GeneXus.Http.Server;
using GeneXus.Serialization;
using GeneXus.XML;
using GeneXus.Search;
using System.Xml.Serialization;
using GeneXus.Metadata;
using GeneXus.Db;
using GeneXus.Data.NTier;
using GeneXus.Data;
using GeneXus.Data.NTier.ADO;
using GeneXus.Data.ADO;
namespace GeneXus.Programs {
   /// <summary>
   /// Data store helper with one cursor, P00MU2, that fetches at most one row (the company code and
   /// EmpRuc) for a given code.
   /// </summary>
   public class pnuc227__default : GeneXus.Data.NTier.DataStoreHelperBase, GeneXus.Data.NTier.IDataStoreHelper
   {
      /// <summary>
      /// Static, so cursorDefinitions builds the array once and every instance of the helper then
      /// shares it.
      /// </summary>
      private static GeneXus.Data.NTier.ADO.CursorDef[] def;
      /// <summary>
      /// Makes sure the definitions exist before wrapping def[0] in a ForEachCursor; the position
      /// in the returned array is the cursor number that getResults switches on.
      /// </summary>
      public ICursor[] getCursors( )
      {
         cursorDefinitions();
         return new Cursor[]{ new ForEachCursor(def[0])};
      }

      private void cursorDefinitions( )
      {
         // The array is built only on the first call; later calls reuse it.
         if ( def == null )
         {
            Object[] prmP00MU2;
            // The single parameter is a 10-digit Int64 bound to @AV11EmpCodigo, filled from the
            // value supplied when the cursor executes.
            prmP00MU2 = new Object[] {
            new ParDef("@AV11EmpCodigo",GXType.Int64,10,0)
            };
            // TOP 1 on a filter by EmpCodigo yields zero or one row; NOLOCK reads without shared
            // locks, so uncommitted rows can be returned.
            def= new CursorDef[] {
                new CursorDef("P00MU2", "SELECT TOP 1 [EmpCodigo], [EmpRuc] FROM [TNUC007] WITH (NOLOCK) WHERE [EmpCodigo] = @AV11EmpCodigo ORDER BY [EmpCodigo] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00MU2, 1,GxCacheFrequency.OFF,false,true )
             };
         }
      }

      public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
      {
         // Copies the current row into the caller's one-element buffers by position: column 1 into
         // buf[0] as a long, column 2 into buf[1] as a string read with length 12. Any cursor
         // number other than 0 leaves the buffers untouched.
         switch ( cursor )
         {
               case 0 :
                  ((long[]) buf[0])[0] = rslt.getLong(1);
                  ((string[]) buf[1])[0] = rslt.getString(2, 12);
                  return;
      }
   }

      void IDataStoreHelper.setParameters( int cursor ,
                                           IFieldSetter stmt ,
                                           Object[] parms )
      {
         setParameters( cursor, stmt, parms);
      }

   }

   public class pnuc230 : GXProcedure
   {
      /// <summary>
      /// Standalone entry: creates and loads its own context, so IsMain is true and cleanup will
      /// close the connections.
      /// </summary>
      public pnuc230( )
      {
         context = new GxContext(  );
         DataStoreUtil.LoadDataStores( context);
         dsDashboards = this.context.GetDataStore("Dashboards");
         dsLogs = this.context.GetDataStore("Logs");
         dsDefault = this.context.GetDataStore("Default");
         IsMain = true;
         context.SetDefaultTheme("Blank", false);
      }

      /// <summary>
      /// Nested entry: reuses the caller's context and sets IsMain to false, which leaves
      /// connection closing to the owner of that context.
      /// </summary>
      public pnuc230( IGxContext context )
      {
         this.context = context;
         IsMain = false;
         dsDashboards = context.GetDataStore("Dashboards");
         dsLogs = context.GetDataStore("Logs");
         dsDefault = context.GetDataStore("Default");
      }

      /// <summary>
      /// Stores the company code and count, resets the working fields through initialize, then runs
      /// the chain directly on this call.
      /// </summary>
      public void execute( long aP0_StubEmpCodigo ,
                           short aP1_count )
      {
         this.AV9StubEmpCodigo = aP0_StubEmpCodigo;
         this.AV31count = aP1_count;
         initialize();
         ExecutePrivate();
      }

      /// <summary>
      /// Stores the same two parameters but passes control to the base class SubmitImpl instead of
      /// calling initialize and ExecutePrivate here.
      /// </summary>
      public void executeSubmit( long aP0_StubEmpCodigo ,
                                 short aP1_count )
      {
         this.AV9StubEmpCodigo = aP0_StubEmpCodigo;
         this.AV31count = aP1_count;
         SubmitImpl();
      }

      protected override void ExecutePrivate( )
      {
         // AV28DBMS is handed to every later stage; AV27RetornoStr must be blank for the run to
         // continue.
         new pnuc089(context ).execute( out  AV28DBMS, out  AV27RetornoStr) ;
         if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV27RetornoStr)) )
         {
            // Code 759 selects the template that pcfe025 returns through GXt_char1; the error text
            // from pnuc089 becomes its first format argument. The result is logged through plog004
            // here and again inside S111.
            AV29LogCodigo = 759;
            GXt_char1 = AV30LogErrDsc;
            new pcfe025(context ).execute(  AV29LogCodigo,  0, out  GXt_char1) ;
            AV30LogErrDsc = GXt_char1;
            AV30LogErrDsc = StringUtil.Format( AV30LogErrDsc, AV27RetornoStr, "", "", "", "", "", "", "", "");
            new plog004(context ).execute(  AV9StubEmpCodigo,  13,  (short)(AV29LogCodigo),  AV30LogErrDsc,  AV34Pgmname,  1) ;
            AV33ErroDsc = AV30LogErrDsc;
            /* Execute user subroutine: 'LOGERRO' */
            S111 ();
            // S111 resets returnInSub to false, so both this line and the next end in cleanup and
            // return; every failure path stops the chain at this point.
            if (returnInSub) { cleanup(); return; }
            cleanup();
            if (true) return;
         }
         // A company code of 0 skips every stage and goes straight to the final cleanup.
         if ( ! (0==AV9StubEmpCodigo) )
         {
            AV25DateTime = DateTimeUtil.Now( context);
            // Each stage receives the company code and AV28DBMS and reports failure through its
            // out flag. The order is fixed, and a failure leaves all later stages unrun.
            new pnuc216(context ).execute(  AV9StubEmpCodigo,  AV28DBMS, out  AV11isErroStub216) ;
            if ( AV11isErroStub216 )
            {
               // The stage label is placed in AV33ErroDsc for S111 to log. AV29LogCodigo is not
               // assigned on this path, so S111 logs whatever the field already holds, which is 0
               // for a new instance.
               AV33ErroDsc = "Proceso de limpieza interrumpido en la etapa: CFE Emitidos";
               /* Execute user subroutine: 'LOGERRO' */
               S111 ();
               if (returnInSub) { cleanup(); return; }
               cleanup();
               if (true) return;
            }
            new pnuc218(context ).execute(  AV9StubEmpCodigo,  AV28DBMS, out  AV13isErroStub218) ;
            if ( AV13isErroStub218 )
            {
               AV33ErroDsc = "Proceso de limpieza interrumpido en la etapa: CFE Recibidos";
               /* Execute user subroutine: 'LOGERRO' */
               S111 ();
               if (returnInSub) { cleanup(); return; }
               cleanup();
               if (true) return;
            }
            new pnuc220(context ).execute(  AV9StubEmpCodigo,  AV28DBMS, out  AV8isErroStub220) ;
            if ( AV8isErroStub220 )
            {
               AV33ErroDsc = "Proceso de limpieza interrumpido en la etapa: Reportes Diarios";
               /* Execute user subroutine: 'LOGERRO' */
               S111 ();
               if (returnInSub) { cleanup(); return; }
               cleanup();
               if (true) return;
            }
            // The CAE stage runs only when count is 1; for any other count, for example 2, the
            // flag is forced to false and the chain moves on to pnuc222.
            if ( AV31count == 1 )
            {
               new pnuc221(context ).execute(  AV9StubEmpCodigo,  AV28DBMS, out  AV15isErroStub221) ;
            }
            else
            {
               AV15isErroStub221 = false;
            }
            if ( AV15isErroStub221 )
            {
               AV33ErroDsc = "Proceso de limpieza interrumpido en la etapa: CAE";
               /* Execute user subroutine: 'LOGERRO' */
               S111 ();
               if (returnInSub) { cleanup(); return; }
               cleanup();
               if (true) return;
            }
            new pnuc222(context ).execute(  AV9StubEmpCodigo,  AV28DBMS, out  AV16isErroStub222) ;
            if ( AV16isErroStub222 )
            {
               AV33ErroDsc = "Proceso de limpieza interrumpido en la etapa: Logs";
               /* Execute user subroutine: 'LOGERRO' */
               S111 ();
               if (returnInSub) { cleanup(); return; }
               cleanup();
               if (true) return;
            }
            new pnuc223(context ).execute(  AV9StubEmpCodigo,  AV28DBMS, out  AV17isErroStub223) ;
            if ( AV17isErroStub223 )
            {
               AV33ErroDsc = "Proceso de limpieza interrumpido en la etapa: Notificaciones";
               /* Execute user subroutine: 'LOGERRO' */
               S111 ();
               if (returnInSub) { cleanup(); return; }
               cleanup();
               if (true) return;
            }
            new pnuc224(context ).execute(  AV9StubEmpCodigo,  AV28DBMS, out  AV18isErroStub224) ;
            if ( AV18isErroStub224 )
            {
               AV33ErroDsc = "Proceso de limpieza interrumpido en la etapa: Repositorio";
               /* Execute user subroutine: 'LOGERRO' */
               S111 ();
               if (returnInSub) { cleanup(); return; }
               cleanup();
               if (true) return;
            }
            new pnuc227(context ).execute(  AV9StubEmpCodigo,  AV28DBMS, out  AV21isErroStub227) ;
            if ( AV21isErroStub227 )
            {
               AV33ErroDsc = "Proceso de limpieza interrumpido en la etapa: Otros datos";
               /* Execute user subroutine: 'LOGERRO' */
               S111 ();
               if (returnInSub) { cleanup(); return; }
               cleanup();
               if (true) return;
            }
            // After all stages succeed, pnuc228 is called with true, whereas S111 calls it with
            // false. An exception here is caught and its text is written to AV33ErroDsc without
            // calling S111, and the run still reaches cleanup.
            try
            {
               new pnuc228(context ).execute( true) ;
            }
            catch ( Exception e )
            {
               AV33ErroDsc = "Exception: "+e.Message+e.StackTrace+e.InnerException;
            }
            AV25DateTime = DateTimeUtil.Now( context);
         }
         cleanup();
      }

      /// <summary>
      /// LOGERRO subroutine: logs the failure for AV9StubEmpCodigo, using the text the caller has
      /// already placed in AV33ErroDsc.
      /// </summary>
      protected void S111( )
      {
         /* 'LOGERRO' Routine */
         returnInSub = false;
         new pnuc228(context ).execute( false) ;
         AV32auxVarchar = "";
         /* Using cursor P00N72 */
         pr_default.execute(0, new Object[] {AV9StubEmpCodigo});
         while ( (pr_default.getStatus(0) != 101) )
         {
            A1454CExStatus = P00N72_A1454CExStatus[0];
            A1EmpCodigo = P00N72_A1EmpCodigo[0];
            A1457CExMsgErro = P00N72_A1457CExMsgErro[0];
            n1457CExMsgErro = P00N72_n1457CExMsgErro[0];
            A1453CExTpoProcesso = P00N72_A1453CExTpoProcesso[0];
            AV32auxVarchar = A1457CExMsgErro;
            /* Exit For each command. Update data (if necessary), close cursors & exit. */
            if (true) break;
         }
         pr_default.close(0);
         // Example: with AV33ErroDsc "Proceso de limpieza interrumpido en la etapa: Logs" and a
         // stored message "timeout", the result is "Proceso de limpieza interrumpido en la etapa:
         // Logs | timeout". With no row or a blank message, only the trimmed-free stage text is
         // used.
         if ( String.IsNullOrEmpty(StringUtil.RTrim( AV32auxVarchar)) )
         {
            AV30LogErrDsc = AV33ErroDsc;
         }
         else
         {
            AV30LogErrDsc = StringUtil.Trim( AV33ErroDsc) + " " + "|"+" " + StringUtil.Trim( AV32auxVarchar);
         }
         // The same description goes to pnuc229 with the fixed values 8 and 3, and to plog004 with
         // 13 and the program name.
         new pnuc229(context ).execute(  AV9StubEmpCodigo,  8,  3,  AV30LogErrDsc) ;
         new plog004(context ).execute(  AV9StubEmpCodigo,  13,  (short)(AV29LogCodigo),  AV30LogErrDsc,  AV34Pgmname,  1) ;
      }

      /// <summary>
      /// Closes this procedure's cursors, closes the connections only when IsMain is true, and then
      /// calls ExitApp.
      /// </summary>
      public override void cleanup( )
      {
         CloseCursors();
         if ( IsMain )
         {
            context.CloseConnections();
         }
         ExitApp();
      }

      /// <summary>
      /// Resets the working strings and rebuilds the one-element result buffers. They are passed to
      /// the provider in the order its helper fills them by index, so changing this order changes
      /// which field receives each column.
      /// </summary>
      public override void initialize( )
      {
         AV28DBMS = "";
         AV27RetornoStr = "";
         AV30LogErrDsc = "";
         GXt_char1 = "";
         AV34Pgmname = "";
         AV33ErroDsc = "";
         AV25DateTime = (DateTime)(DateTime.MinValue);
         AV32auxVarchar = "";
         P00N72_A1454CExStatus = new short[1] ;
         P00N72_A1EmpCodigo = new long[1] ;
         P00N72_A1457CExMsgErro = new string[] {""} ;
         P00N72_n1457CExMsgErro = new bool[] {false} ;
         P00N72_A1453CExTpoProcesso = new short[1] ;
         A1457CExMsgErro = "";
         // pr_default is created only here, so S111 can use cursor 0 only after initialize has
         // run.
         pr_default = new DataStoreProvider(context, new pnuc230__default(),
            new Object[][] {
                new Object[] {
               P00N72_A1454CExStatus, P00N72_A1EmpCodigo, P00N72_A1457CExMsgErro, P00N72_n1457CExMsgErro, P00N72_A1453CExTpoProcesso
               }
            }
         );
         // AV34Pgmname is the program name passed to plog004 in each log call.
         AV34Pgmname = "PNUC230";
         AV34Pgmname = "PNUC230";
      }

      private short AV31count ;
      private short A1454CExStatus ;
      private short A1453CExTpoProcesso ;
      private long AV9StubEmpCodigo ;
      private long AV29LogCodigo ;
      private long A1EmpCodigo ;
      private string GXt_char1 ;
      private string AV34Pgmname ;
      private DateTime AV25DateTime ;
      private bool returnInSub ;
      private bool AV11isErroStub216 ;
      private bool AV13isErroStub218 ;
      private bool AV8isErroStub220 ;
      private bool AV15isErroStub221 ;
      private bool AV16isErroStub222 ;
      private bool AV17isErroStub223 ;
      private bool AV18isErroStub224 ;
      private bool AV21isErroStub227 ;
      private bool n1457CExMsgErro ;
      private string AV28DBMS ;
      private string AV27RetornoStr ;
      private string AV30LogErrDsc ;
      private string AV33ErroDsc ;
      private string AV32auxVarchar ;
      private string A1457CExMsgErro ;
      private IGxDataStore dsDashboards ;
      private IGxDataStore dsLogs ;
      private IGxDataStore dsDefault ;
      private IDataStoreProvider pr_default ;
      private short[] P00N72_A1454CExStatus ;
      private long[] P00N72_A1EmpCodigo ;
      private string[] P00N72_A1457CExMsgErro ;
      private bool[] P00N72_n1457CExMsgErro ;
      private short[] P00N72_A1453CExTpoProcesso ;
   }

}
