/*
 * Records one log event tied to a daily report, along one of two paths chosen by pnuc308's flag.
 * On the queue path it gathers thread, machine, memory, session and timestamp values. It fills a
 * log item with them and the caller's values, and sends it as JSON through prabbit001. On the
 * table path plog001 writes the row. Cursor P003L2 then locks the newest row for the same RUT and
 * object whose LogRptSeq is still null, and P003L3 stamps that row with the report date and
 * sequence. cleanup commits and closes on both paths. plog003__default holds the two statements
 * and maps P003L2's single column.
 */
using System;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.Utils;
namespace GeneXus.Programs {
   /// <summary>
   /// Writes the log entry of a daily report: plog001's record (origin, code, text, object, type) under the
   /// company RUT, to which it adds the report's signature date and sequence (TNUC010's LogRptDtaAssinatura
   /// and LogRptSeq, which plog001 leaves empty). In cloud mode the record goes to the log queue, whose reader
   /// (031's selradexsdorravia) stores the report's date and sequence from the message: plog001's message
   /// has none, so the message is sent here with them.
   /// </summary>
   public class plog003 : GXProcedure
   {
      /// <summary>
      /// Standalone entry: creates its own context and data stores. IsMain makes cleanup close the
      /// connections at the end.
      /// </summary>
      public plog003( )
      {
         context = new GxContext(  );
         DataStoreUtil.LoadDataStores( context);
         dsDefault = context.GetDataStore("Default");
         IsMain = true;
         context.SetDefaultTheme("Blank", false);
      }

      /// <summary>
      /// Called from another program: it shares that program's context, so cleanup's commit runs on
      /// the caller's connections, and the connections stay open.
      /// </summary>
      public plog003( IGxContext context )
      {
         this.context = context;
         IsMain = false;
         dsDefault = context.GetDataStore("Default");
      }

      /// <summary>
      /// The arguments are copied to fields first. initialize must then run before ExecutePrivate,
      /// because it creates pr_default and the buffer that P003L2 fills.
      /// </summary>
      public void execute( string aP0_EmpRuc ,
                           DateTime aP1_RptDtaAssinatura ,
                           int aP2_RptSeq ,
                           short aP3_LogOrigem ,
                           short aP4_LogErrCodigo ,
                           string aP5_LogErrDescricao ,
                           string aP6_LogObj ,
                           short aP7_LogTipo )
      {
         this.AV21EmpRuc = aP0_EmpRuc;
         this.AV8RptDtaAssinatura = aP1_RptDtaAssinatura;
         this.AV9RptSeq = aP2_RptSeq;
         this.AV14LogOrigem = aP3_LogOrigem;
         this.AV15LogErrCodigo = aP4_LogErrCodigo;
         this.AV16LogErrDescricao = aP5_LogErrDescricao;
         this.AV17LogObj = aP6_LogObj;
         this.AV19LogTipo = aP7_LogTipo;
         initialize();
         ExecutePrivate();
      }

      protected override void ExecutePrivate( )
      {
         // Reset before the call, so the variable holds only what pnuc308 returns.
         GXt_boolean1 = false;
         new pnuc308(context ).execute( out  GXt_boolean1) ;
         if ( GXt_boolean1 )
         {
            // Fills the thread, machine, memory and session values that only the queued record
            // carries.
            new pnuc055(context ).execute( out  AV22LogUidThread, out  AV23LogNomMaquina, out  AV24LogQtdMemoria, out  AV25LogSesId) ;
            new pnuc140(context ).execute( out  AV26LogDtaHora) ;
            // A fresh item per call, carrying the report's signature date and sequence along with
            // the event fields.
            AV32SDTLogSistema = new SdtSDTLogSistema_SDTLogSistemaItem(context);
            AV32SDTLogSistema.gxTpr_Logruc = AV21EmpRuc;
            AV32SDTLogSistema.gxTpr_Logrptdtaassinatura = AV8RptDtaAssinatura;
            AV32SDTLogSistema.gxTpr_Logrptseq = AV9RptSeq;
            AV32SDTLogSistema.gxTpr_Logdtahora = AV26LogDtaHora;
            AV32SDTLogSistema.gxTpr_Logerrcodigo = AV15LogErrCodigo;
            AV32SDTLogSistema.gxTpr_Logerrdescricao = AV16LogErrDescricao;
            AV32SDTLogSistema.gxTpr_Logobj = AV17LogObj;
            AV32SDTLogSistema.gxTpr_Logorigem = AV14LogOrigem;
            AV32SDTLogSistema.gxTpr_Logtipo = AV19LogTipo;
            AV32SDTLogSistema.gxTpr_Lognommaquina = AV23LogNomMaquina;
            AV32SDTLogSistema.gxTpr_Logqtdmemoria = AV24LogQtdMemoria;
            AV32SDTLogSistema.gxTpr_Loguidthread = AV22LogUidThread;
            AV32SDTLogSistema.gxTpr_Logsesid = AV25LogSesId;
            // The queue and routing names are fixed literals. The item is serialized without
            // pretty formatting before it is sent.
            new prabbit001(context ).execute(  "Logs_DorraVia",  "DorraVia",  AV32SDTLogSistema.ToJSonString(false, true), out  AV29RabbitErrorCode, out  AV30RabbitErrorDsc) ;
         }
         else
         {
            // plog001 receives zeros and an empty string in the positions before the origin, so
            // the row it writes has no report date or sequence. The cursor below finds that row to
            // fill them in.
            new plog001(context ).execute(  0,  AV21EmpRuc,  0,  0,  "",  0,  0,  AV14LogOrigem,  AV15LogErrCodigo,  AV16LogErrDescricao,  AV17LogObj,  AV19LogTipo) ;
            /* Using cursor P003L2: the record plog001 wrote, the last of the RUT and object with no report */
            pr_default.execute(0, new Object[] {AV21EmpRuc, AV17LogObj});
            // Status 101 ends the cursor. When no matching row exists, the loop body never runs
            // and no update is made.
            while ( (pr_default.getStatus(0) != 101) )
            {
               // LogSequencial of the newest matching row, which P003L2 returns first because it
               // orders descending.
               A202LogSequencial = P003L2_A202LogSequencial[0];
               /* Using cursor P003L3 */
               pr_default.execute(1, new Object[] {false, AV8RptDtaAssinatura, false, AV9RptSeq, A202LogSequencial});
               pr_default.close(1);
               // Marks TNUC010 as changed, so cached reads of that table are refreshed.
               pr_default.SmartCacheProvider.SetUpdated("TNUC010");
               /* Exiting from a For First loop. */
               if (true) break;
            }
            pr_default.close(0);
         }
         // Reached on both paths, so the commit and the close always follow the work.
         cleanup();
      }

      /// <summary>
      /// Commits before closing the cursors. Connections are closed only when this object created
      /// them.
      /// </summary>
      public override void cleanup( )
      {
         context.CommitDataStores("plog003",pr_default);
         CloseCursors();
         if ( IsMain )
         {
            context.CloseConnections();
         }
         ExitApp();
      }

      /// <summary>
      /// Gives empty starting values to the outputs of the called procedures.
      /// </summary>
      public override void initialize( )
      {
         AV23LogNomMaquina = "";
         AV25LogSesId = "";
         AV30RabbitErrorDsc = "";
         // DateTime.MinValue stands for an empty date until pnuc140 sets the timestamp.
         AV26LogDtaHora = DateTime.MinValue;
         P003L2_A202LogSequencial = new long[1] ;
         // One buffer array per cursor, in cursor order. P003L3 gets an empty array because an
         // update fetches nothing.
         pr_default = new DataStoreProvider(context, new plog003__default(),
            new Object[][] {
                new Object[] {
               P003L2_A202LogSequencial
               }
               , new Object[] {
               }
            }
         );
      }

      private short AV14LogOrigem ;
      private short AV15LogErrCodigo ;
      private short AV19LogTipo ;
      private short AV29RabbitErrorCode ;
      /// <summary>
      /// An int, matching the Int32 type of LogRptSeq in P003L3.
      /// </summary>
      private int AV9RptSeq ;
      private long AV22LogUidThread ;
      private long AV24LogQtdMemoria ;
      /// <summary>
      /// The key of the row that P003L3 updates, copied from the fetch buffer.
      /// </summary>
      private long A202LogSequencial ;
      private string AV21EmpRuc ;
      private string AV16LogErrDescricao ;
      private string AV17LogObj ;
      private string AV23LogNomMaquina ;
      private string AV25LogSesId ;
      private string AV30RabbitErrorDsc ;
      private DateTime AV8RptDtaAssinatura ;
      private DateTime AV26LogDtaHora ;
      private bool GXt_boolean1 ;
      private IGxDataStore dsDefault ;
      private SdtSDTLogSistema_SDTLogSistemaItem AV32SDTLogSistema ;
      private IDataStoreProvider pr_default ;
      /// <summary>
      /// One-element buffer that getResults fills with LogSequencial for cursor 0.
      /// </summary>
      private long[] P003L2_A202LogSequencial ;
   }

   /// <summary>
   /// Cursor 0 is the locking read and cursor 1 the update; this order matches the numbers
   /// ExecutePrivate executes.
   /// </summary>
   public class plog003__default : DataStoreHelperBase, IDataStoreHelper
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
      /// Static and shared across instances; built once.
      /// </summary>
      private static CursorDef[] def;
      private void cursorDefinitions( )
      {
         if ( def == null )
         {
            Object[] prmP003L2;
            prmP003L2 = new Object[] {
            new ParDef("AV21EmpRuc",GXType.Char,12,0) ,
            new ParDef("AV17LogObj",GXType.VarChar,100,0)
            };
            Object[] prmP003L3;
            // Date, sequence, key: the order of the values ExecutePrivate passes after the null
            // flags. The first two are nullable.
            prmP003L3 = new Object[] {
            new ParDef("LogRptDtaAssinatura",GXType.DateTime,8,0){Nullable=true} ,
            new ParDef("LogRptSeq",GXType.Int32,9,0){Nullable=true} ,
            new ParDef("LogSequencial",GXType.Int64,10,0)
            };
            // P003L2 takes UPDLOCK with TOP 1 and DESC, so it holds the newest row still lacking a
            // sequence until the commit in cleanup. P003L3 changes only the two report columns of
            // that one row.
            def= new CursorDef[] {
                new CursorDef("P003L2", "SELECT TOP 1 [LogSequencial] FROM [TNUC010] WITH (UPDLOCK) WHERE ([LogRuc] = @AV21EmpRuc) AND ([LogObj] = @AV17LogObj) AND ([LogRptSeq] IS NULL) ORDER BY [LogSequencial] DESC ",true, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP003L2,1, GxCacheFrequency.OFF ,true,true )
               ,new CursorDef("P003L3", "UPDATE [TNUC010] SET [LogRptDtaAssinatura]=@LogRptDtaAssinatura, [LogRptSeq]=@LogRptSeq  WHERE [LogSequencial] = @LogSequencial", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,prmP003L3)
            };
         }
      }

      /// <summary>
      /// Only cursor 0 returns data.
      /// </summary>
      public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
      {
         switch ( cursor )
         {
               case 0 :
                  ((long[]) buf[0])[0] = rslt.getLong(1) ;
                  // The single LogSequencial column is copied into the slot ExecutePrivate reads.
                  return;
         }
      }

   }

}
