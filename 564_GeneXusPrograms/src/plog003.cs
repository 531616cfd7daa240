using System;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.Utils;
namespace GeneXus.Programs {
   /// <summary>
   /// Writes the log entry of a daily report: plog001's record (origin, code, text, object, type) under the
   /// company RUT, with the report's signature date and sequence in TNUC010's LogRptDtaAssinatura and
   /// LogRptSeq, which plog001 leaves empty. In cloud mode it is published to the log queue, as plog001 does.
   /// </summary>
   public class plog003 : GXProcedure
   {
      public plog003( )
      {
         context = new GxContext(  );
         DataStoreUtil.LoadDataStores( context);
         dsDefault = context.GetDataStore("Default");
         IsMain = true;
         context.SetDefaultTheme("Blank", false);
      }

      public plog003( IGxContext context )
      {
         this.context = context;
         IsMain = false;
         dsDefault = context.GetDataStore("Default");
      }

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
         new pnuc055(context ).execute( out  AV22LogUidThread, out  AV23LogNomMaquina, out  AV24LogQtdMemoria, out  AV25LogSesId) ;
         new pnuc140(context ).execute( out  AV26LogDtaHora) ;
         GXt_boolean1 = false;
         new pnuc308(context ).execute( out  GXt_boolean1) ;
         if ( GXt_boolean1 )
         {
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
            new prabbit001(context ).execute(  "Logs_DorraVia",  "DorraVia",  AV32SDTLogSistema.ToJSonString(false, true), out  AV29RabbitErrorCode, out  AV30RabbitErrorDsc) ;
         }
         else
         {
            GXt_int3 = 0;
            new pnuc019(context ).execute(  "TNUC010", out  GXt_int3) ;
            /* Using cursor P003L2 */
            pr_default.execute(0, new Object[] {GXt_int3, (short)(0), 0, "", 0L, 0L, AV14LogOrigem, AV15LogErrCodigo, AV16LogErrDescricao, AV26LogDtaHora, AV17LogObj, AV19LogTipo, true, 0L, String.IsNullOrEmpty(StringUtil.RTrim( AV21EmpRuc)), AV21EmpRuc, false, AV8RptDtaAssinatura, false, AV9RptSeq, false, AV22LogUidThread, false, AV23LogNomMaquina, false, AV24LogQtdMemoria, false, AV25LogSesId});
            pr_default.close(0);
            pr_default.SmartCacheProvider.SetUpdated("TNUC010");
         }
         cleanup();
      }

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

      public override void initialize( )
      {
         AV23LogNomMaquina = "";
         AV25LogSesId = "";
         AV30RabbitErrorDsc = "";
         AV26LogDtaHora = DateTime.MinValue;
         pr_default = new DataStoreProvider(context, new plog003__default(),
            new Object[][] {
                new Object[] {
               }
            }
         );
      }

      private short AV14LogOrigem ;
      private short AV15LogErrCodigo ;
      private short AV19LogTipo ;
      private short AV29RabbitErrorCode ;
      private int AV9RptSeq ;
      private long AV22LogUidThread ;
      private long AV24LogQtdMemoria ;
      private long GXt_int3 ;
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
   }

   public class plog003__default : DataStoreHelperBase, IDataStoreHelper
   {
      public ICursor[] getCursors( )
      {
         cursorDefinitions();
         return new Cursor[] {
          new UpdateCursor(def[0])
       };
      }

      private static CursorDef[] def;
      private void cursorDefinitions( )
      {
         if ( def == null )
         {
            Object[] prmP003L2;
            prmP003L2 = new Object[] {
            new ParDef("LogSequencial",GXType.Int64,10,0) ,
            new ParDef("LogCFETipo",GXType.Int16,1,0) ,
            new ParDef("LogCFENro",GXType.Int32,9,0) ,
            new ParDef("LogCFESerie",GXType.NChar,10,0) ,
            new ParDef("LogLotCodigo",GXType.Int64,10,0) ,
            new ParDef("LogCAECodigo",GXType.Int64,10,0) ,
            new ParDef("LogOrigem",GXType.Int16,1,0) ,
            new ParDef("LogErrCodigo",GXType.Int16,1,0) ,
            new ParDef("LogErrDescricao",GXType.VarChar,1000,0) ,
            new ParDef("LogDtaHora",GXType.DateTime,8,0) ,
            new ParDef("LogObj",GXType.LongVarChar,2097152,0) ,
            new ParDef("LogTipo",GXType.Int16,1,0) ,
            new ParDef("EmpCodigo",GXType.Int64,10,0){Nullable=true} ,
            new ParDef("LogRuc",GXType.VarChar,14,0){Nullable=true} ,
            new ParDef("LogRptDtaAssinatura",GXType.DateTime,8,0){Nullable=true} ,
            new ParDef("LogRptSeq",GXType.Int32,9,0){Nullable=true} ,
            new ParDef("LogUidThread",GXType.Int64,10,0){Nullable=true} ,
            new ParDef("LogNomMaquina",GXType.Char,100,0){Nullable=true} ,
            new ParDef("LogQtdMemoria",GXType.Int64,10,0){Nullable=true} ,
            new ParDef("LogSesId",GXType.Char,20,0){Nullable=true}
            };
            def= new CursorDef[] {
                new CursorDef("P003L2", "INSERT INTO [TNUC010] WITH (ROWLOCK) ([LogSequencial], [LogCFETipo], [LogCFENro], [LogCFESerie], [LogLotCodigo], [LogCAECodigo], [LogOrigem], [LogErrCodigo], [LogErrDescricao], [LogDtaHora], [LogObj], [LogTipo], [EmpCodigo], [LogRuc], [LogRptDtaAssinatura], [LogRptSeq], [LogUidThread], [LogNomMaquina], [LogQtdMemoria], [LogSesId]) VALUES (@LogSequencial, @LogCFETipo, @LogCFENro, @LogCFESerie, @LogLotCodigo, @LogCAECodigo, @LogOrigem, @LogErrCodigo, @LogErrDescricao, @LogDtaHora, @LogObj, @LogTipo, @EmpCodigo, @LogRuc, @LogRptDtaAssinatura, @LogRptSeq, @LogUidThread, @LogNomMaquina, @LogQtdMemoria, @LogSesId)", GxErrorMask.GX_NOMASK,prmP003L2)
            };
         }
      }

      public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
      {
      }

   }

}
