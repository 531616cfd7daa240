/*
 * Turns each rejection reason in a daily-report response into log records: one structured entry
 * sent through inserirlogelastic, plus one database row. The flag returned by pnuc308 picks where
 * that row goes. When the flag is true, the row goes to tlog004 through the Logs store
 * (prpt004__logs); otherwise it goes to TRPT001Retornos through the Default store
 * (prpt004__default). execute runs initialize to build the cursor providers, then ExecutePrivate
 * walks the reasons and finishes with cleanup. The timestamp from pnuc140 is read once and shared
 * by every row of a run.
 */
using GeneXus;
using System;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.Types;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Mail;
using GeneXus.Mail.MimeMessage;
using GeneXus.Metadata;
using GeneXus.Programs;
using GeneXus.Security;
using GeneXus.Storage;
using GeneXus.Procedure;
using GeneXus.Utils;
namespace GeneXus.Programs {
   /// <summary>
   /// Keeps the call parameters in AV fields and the column values of the row being inserted in A
   /// fields; the A fields and the log entry are overwritten on each loop pass.
   /// </summary>
   public class prpt004 : GXProcedure
   {
      /// <summary>
      /// Top-level entry: builds its own context and loads the data stores, and IsMain set to true
      /// makes cleanup close the connections at the end.
      /// </summary>
      public prpt004( )
      {
         context = new GxContext( ) ;
         DataStoreUtil.LoadDataStores( context);
         dsLogs = context.GetDataStore("Logs");
         dsDefault = context.GetDataStore("Default");
         IsMain = true ;
         context.SetDefaultTheme("Blank", false);
      }

      /// <summary>
      /// Called from another program: reuses the caller's context, and IsMain false leaves the
      /// connections open for the caller when cleanup runs.
      /// </summary>
      public prpt004( IGxContext context )
      {
         this.context = context;
         IsMain = false;
         dsLogs = context.GetDataStore("Logs");
         dsDefault = context.GetDataStore("Default");
      }

      /// <summary>
      /// Copies the parameters into fields, resets working state and builds the cursor providers in
      /// initialize, then runs the work synchronously.
      /// </summary>
      public void execute( string aP0_RptRucEmi ,
                           DateTime aP1_RptDtaAssinatura ,
                           int aP2_RptSeq ,
                           SdtSDT_ReporteDiario_Retorno aP3_SDT_ReporteDiario_Retorno )
      {
         this.AV13RptRucEmi = aP0_RptRucEmi;
         this.AV14RptDtaAssinatura = aP1_RptDtaAssinatura;
         this.AV15RptSeq = aP2_RptSeq;
         this.AV11SDT_ReporteDiario_Retorno = aP3_SDT_ReporteDiario_Retorno;
         initialize();
         ExecutePrivate();
      }

      /// <summary>
      /// Stores the same parameters but hands the run to SubmitImpl instead of calling initialize
      /// and ExecutePrivate directly.
      /// </summary>
      public void executeSubmit( string aP0_RptRucEmi ,
                                 DateTime aP1_RptDtaAssinatura ,
                                 int aP2_RptSeq ,
                                 SdtSDT_ReporteDiario_Retorno aP3_SDT_ReporteDiario_Retorno )
      {
         this.AV13RptRucEmi = aP0_RptRucEmi;
         this.AV14RptDtaAssinatura = aP1_RptDtaAssinatura;
         this.AV15RptSeq = aP2_RptSeq;
         this.AV11SDT_ReporteDiario_Retorno = aP3_SDT_ReporteDiario_Retorno;
         SubmitImpl();
      }

      protected override void ExecutePrivate( )
      {
         // One timestamp is taken before the loop, so every row written in this run gets the same
         // RptRetFchHora or LgRptRetFchHora value.
         GXt_dtime1 = AV20Now;
         new pnuc140(context ).execute( out  GXt_dtime1) ;
         AV20Now = GXt_dtime1;
         GXt_boolean2 = AV21isNuvem;
         // The flag returned here selects the destination table for every reason in this run; it
         // is not read again inside the loop.
         new pnuc308(context ).execute( out  GXt_boolean2) ;
         AV21isNuvem = GXt_boolean2;
         AV23GXV1 = 1;
         // The collection is indexed from 1 up to Count inclusive; an empty collection skips the
         // loop, so nothing is logged or inserted and cleanup still runs.
         while ( ( AV23GXV1 <= AV11SDT_ReporteDiario_Retorno.gxTpr_Detalle.gxTpr_Motivosrechazo.Count ) )
         {
            AV12SDT_ReporteDiario_Retorno_MotivosRechazo = ((SdtSDT_ReporteDiario_Retorno_Detalle_MotivosRechazoItem)AV11SDT_ReporteDiario_Retorno.gxTpr_Detalle.gxTpr_Motivosrechazo.Item(AV23GXV1));
            // A fresh entry object on each pass keeps the tag list from gathering tags added on
            // earlier passes.
            AV22SDTLogElasticEntrada = new SdtSDTLogElasticEntrada(context);
            AV22SDTLogElasticEntrada.gxTpr_Nivel = 4;
            AV22SDTLogElasticEntrada.gxTpr_Codigoerro = 999;
            // Message built as Motivo [Detalle - Glosa]; for example motive E01, detail X and
            // gloss Y give E01 [X - Y].
            AV22SDTLogElasticEntrada.gxTpr_Mensagemaux = AV12SDT_ReporteDiario_Retorno_MotivosRechazo.gxTpr_Motivo + " [" + AV12SDT_ReporteDiario_Retorno_MotivosRechazo.gxTpr_Detalle + " - " + AV12SDT_ReporteDiario_Retorno_MotivosRechazo.gxTpr_Glosa + "]";
            AV22SDTLogElasticEntrada.gxTpr_Acao = 25;
            AV22SDTLogElasticEntrada.gxTpr_Detalheacao = "Resposta DGI Reporte diário - Rechazos";
            AV22SDTLogElasticEntrada.gxTpr_Rutcliente = AV13RptRucEmi;
            // AV24Pgmname holds PRPT004, set in initialize.
            AV22SDTLogElasticEntrada.gxTpr_Objeto = AV24Pgmname;
            AV22SDTLogElasticEntrada.gxTpr_Tags.Add("RespostaReporteRechazado", 0);
            new inserirlogelastic(context ).execute(  AV22SDTLogElasticEntrada) ;
            if ( AV21isNuvem )
            {
               GXt_int3 = AV19RptRetSecuencial;
               // The key joins the trimmed RUC, the date text from DToC and the sequence with
               // underscores; with RUC 123 and sequence 7 it is 123_<date>_7, because Str pads 7
               // to five characters and Trim removes the padding. The number returned becomes the
               // row's return sequence.
               new pnuc095(context ).execute(  "TLOG004", StringUtil.Trim( AV13RptRucEmi) + "_" + StringUtil.Trim( context.localUtil.DToC( AV14RptDtaAssinatura, 2, "/")) + "_" + StringUtil.Trim( StringUtil.Str( (decimal)(AV15RptSeq), 5, 0))+"", out  GXt_int3) ;
               AV19RptRetSecuencial = (int)(GXt_int3);
               A2444LgRptRucEmi = AV13RptRucEmi;
               A2446LgLgRptDtaAssinatura = AV14RptDtaAssinatura;
               // The Logs table stores both sequence numbers as 64-bit values, so the int inputs
               // are widened here.
               A2445LgRptSecuencial = (long)(AV15RptSeq);
               A2447LgRptRetSecuencial = (long)(AV19RptRetSecuencial);
               A2454LgRptRetRchMotivo = AV12SDT_ReporteDiario_Retorno_MotivosRechazo.gxTpr_Motivo;
               A2456LgRptRetRchDetalle = AV12SDT_ReporteDiario_Retorno_MotivosRechazo.gxTpr_Detalle;
               A2455LgRptRetRchGlosa = AV12SDT_ReporteDiario_Retorno_MotivosRechazo.gxTpr_Glosa;
               A2448LgRptRetFchHora = AV20Now;
               /* Using cursor P00372 */
               pr_logs.execute(0, new Object[] {A2444LgRptRucEmi, A2445LgRptSecuencial, A2446LgLgRptDtaAssinatura, A2447LgRptRetSecuencial, A2448LgRptRetFchHora, A2454LgRptRetRchMotivo, A2455LgRptRetRchGlosa, A2456LgRptRetRchDetalle});
               // The insert has already run inside its own savepoint (see P00372), so a failed
               // statement can be rolled back to that savepoint.
               pr_logs.close(0);
               // Marks the table as changed so cached query results for it are not reused.
               pr_logs.SmartCacheProvider.SetUpdated("tlog004") ;
               // Status 1 from the insert is reported through context.Gx_err and the GXM_noupdate
               // message; any other status clears them. Each pass overwrites these, so after the
               // loop they reflect only the last reason.
               if ( (pr_logs.getStatus(0) == 1) )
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
            else
            {
               GXt_int3 = AV19RptRetSecuencial;
               // Same key format as the Logs branch, but the number is requested for
               // TRPT001Retornos.
               new pnuc095(context ).execute(  "TRPT001Retornos", StringUtil.Trim( AV13RptRucEmi) + "_" + StringUtil.Trim( context.localUtil.DToC( AV14RptDtaAssinatura, 2, "/")) + "_" + StringUtil.Trim( StringUtil.Str( (decimal)(AV15RptSeq), 5, 0))+"", out  GXt_int3) ;
               AV19RptRetSecuencial = (int)(GXt_int3);
               A388RptRucEmi = AV13RptRucEmi;
               A389RptDtaAssinatura = AV14RptDtaAssinatura;
               A390RptSeq = AV15RptSeq;
               A432RptRetSecuencial = AV19RptRetSecuencial;
               A433RptRetRchMotivo = AV12SDT_ReporteDiario_Retorno_MotivosRechazo.gxTpr_Motivo;
               A434RptRetRchDetalle = AV12SDT_ReporteDiario_Retorno_MotivosRechazo.gxTpr_Detalle;
               A1168RptRetRchGlosa = AV12SDT_ReporteDiario_Retorno_MotivosRechazo.gxTpr_Glosa;
               A951RptRetFchHora = AV20Now;
               // Clearing the null indicator makes the nullable timestamp parameter carry AV20Now
               // instead of NULL.
               n951RptRetFchHora = false;
               // Fixed values written for every rejection row of this branch.
               A1163RptRetLogTipo = 1;
               A1169RptRetOrigem = 2;
               /* Using cursor P00373 */
               pr_default.execute(0, new Object[] {A388RptRucEmi, A389RptDtaAssinatura, A390RptSeq, A432RptRetSecuencial, A433RptRetRchMotivo, A434RptRetRchDetalle, n951RptRetFchHora, A951RptRetFchHora, A1163RptRetLogTipo, A1168RptRetRchGlosa, A1169RptRetOrigem});
               pr_default.close(0);
               pr_default.SmartCacheProvider.SetUpdated("TRPT001Retornos") ;
               // Same status handling as the Logs branch.
               if ( (pr_default.getStatus(0) == 1) )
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
            AV23GXV1 = (int)(AV23GXV1+1);
         }
         // Runs once after all reasons, so the inserted rows are committed together rather than
         // one by one.
         cleanup();
      }

      public override void cleanup( )
      {
         // Commit goes through the Default store's provider; connections are closed only when this
         // object built its own context.
         context.CommitDataStores("prpt004",pr_default);
         CloseCursors();
         if ( IsMain )
         {
            context.CloseConnections();
         }
         ExitApp();
      }

      /// <summary>
      /// Resets the working fields and builds both cursor providers; execute calls it before each
      /// run, so column values from an earlier call on the same object do not carry over.
      /// </summary>
      public override void initialize( )
      {
         AV20Now = (DateTime)(DateTime.MinValue);
         GXt_dtime1 = (DateTime)(DateTime.MinValue);
         AV12SDT_ReporteDiario_Retorno_MotivosRechazo = new SdtSDT_ReporteDiario_Retorno_Detalle_MotivosRechazoItem(context);
         AV22SDTLogElasticEntrada = new SdtSDTLogElasticEntrada(context);
         AV24Pgmname = "";
         A2444LgRptRucEmi = "";
         A2446LgLgRptDtaAssinatura = DateTime.MinValue;
         A2454LgRptRetRchMotivo = "";
         A2456LgRptRetRchDetalle = "";
         A2455LgRptRetRchGlosa = "";
         A2448LgRptRetFchHora = (DateTime)(DateTime.MinValue);
         Gx_emsg = "";
         A388RptRucEmi = "";
         A389RptDtaAssinatura = DateTime.MinValue;
         A433RptRetRchMotivo = "";
         A434RptRetRchDetalle = "";
         A1168RptRetRchGlosa = "";
         A951RptRetFchHora = (DateTime)(DateTime.MinValue);
         // Both providers get an empty result-buffer set because their only cursors are inserts
         // that return no rows.
         pr_logs = new DataStoreProvider(context, new prpt004__logs(),
            new Object[][] {
            new Object[] {
            }
         }
         );
         pr_default = new DataStoreProvider(context, new prpt004__default(),
            new Object[][] {
            new Object[] {
            }
         }
         );
         // Program name used as the Objeto of each log entry.
         AV24Pgmname = "PRPT004";
         /* GeneXus formulas. */
         AV24Pgmname = "PRPT004";
      }
      private short A1163RptRetLogTipo ;
      private short A1169RptRetOrigem ;
      private int AV15RptSeq ;
      private int AV23GXV1 ;
      private int AV19RptRetSecuencial ;
      private int GX_INS311 ;
      private int GX_INS63 ;
      private int A390RptSeq ;
      private int A432RptRetSecuencial ;
      private long A2445LgRptSecuencial ;
      private long A2447LgRptRetSecuencial ;
      private long GXt_int3 ;
      private string AV13RptRucEmi ;
      private string AV24Pgmname ;
      private string A2444LgRptRucEmi ;
      private string Gx_emsg ;
      private string A388RptRucEmi ;
      private DateTime AV20Now ;
      private DateTime GXt_dtime1 ;
      private DateTime A2448LgRptRetFchHora ;
      private DateTime A951RptRetFchHora ;
      private DateTime AV14RptDtaAssinatura ;
      private DateTime A2446LgLgRptDtaAssinatura ;
      private DateTime A389RptDtaAssinatura ;
      private bool AV21isNuvem ;
      private bool GXt_boolean2 ;
      private bool n951RptRetFchHora ;
      private string A2454LgRptRetRchMotivo ;
      private string A2456LgRptRetRchDetalle ;
      private string A2455LgRptRetRchGlosa ;
      private string A433RptRetRchMotivo ;
      private string A434RptRetRchDetalle ;
      private string A1168RptRetRchGlosa ;
      private IGxDataStore dsLogs ;
      private IGxDataStore dsDefault ;
      private SdtSDT_ReporteDiario_Retorno AV11SDT_ReporteDiario_Retorno ;
      private SdtSDT_ReporteDiario_Retorno_Detalle_MotivosRechazoItem AV12SDT_ReporteDiario_Retorno_MotivosRechazo ;
      private SdtSDTLogElasticEntrada AV22SDTLogElasticEntrada ;
      private IDataStoreProvider pr_logs ;
      private IDataStoreProvider pr_default ;
   }

   /// <summary>
   /// Cursor helper for the Logs data store, holding the single insert into tlog004 used when the
   /// flag from pnuc308 is true.
   /// </summary>
   public class prpt004__logs : DataStoreHelperBase, IDataStoreHelper
   {
      public ICursor[] getCursors( )
      {
         cursorDefinitions();
         return new Cursor[] {
         new UpdateCursor(def[0])
       };
     }

     /// <summary>
     /// Static, so the definitions are built once on first use and shared by all instances.
     /// </summary>
     private static CursorDef[] def;
     private void cursorDefinitions( )
     {
       if ( def == null )
       {
          Object[] prmP00372;
          prmP00372 = new Object[] {
          new ParDef("LgRptRucEmi",GXType.Char,12,0) ,
          new ParDef("LgRptSecuencial",GXType.Int64,10,0) ,
          new ParDef("LgLgRptDtaAssinatura",GXType.Date,8,0) ,
          new ParDef("LgRptRetSecuencial",GXType.Int64,10,0) ,
          new ParDef("LgRptRetFchHora",GXType.DateTime,10,8) ,
          new ParDef("LgRptRetRchMotivo",GXType.NChar,3,0) ,
          new ParDef("LgRptRetRchGlosa",GXType.NChar,50,0) ,
          new ParDef("LgRptRetRchDetalle",GXType.NChar,255,0)
          };
          // The insert is wrapped in SAVEPOINT gxupdate and RELEASE SAVEPOINT, and the
          // GX_ROLLBACKSAVEPOINT mask ties error handling to that savepoint. Columns not passed as
          // parameters are filled with empty strings or 0. Parameter order must match the object
          // array passed to execute(0, ...).
          def= new CursorDef[] {
              new CursorDef("P00372", "SAVEPOINT gxupdate;INSERT INTO tlog004(lgrptrucemi, lgrptsecuencial, lglgrptdtaassinatura, lgrptretsecuencial, lgrptretfchhora, lgrptretrchmotivo, lgrptretrchglosa, lgrptretrchdetalle, lgrptretobjeto, lgrptretlogtipo, lgrptretlogorigem, lgrptreterrcodigo, lgrptreterrdescricao, lgrptretorigem, lgrptretuidthread, lgrptretnommaquina, lgrptretqtdmemoria, lgrptretsesid) VALUES(:LgRptRucEmi, :LgRptSecuencial, :LgLgRptDtaAssinatura, :LgRptRetSecuencial, :LgRptRetFchHora, :LgRptRetRchMotivo, :LgRptRetRchGlosa, :LgRptRetRchDetalle, '', 0, 0, 0, '', 0, 0, '', 0, '');RELEASE SAVEPOINT gxupdate", GxErrorMask.GX_ROLLBACKSAVEPOINT | GxErrorMask.GX_MASKLOOPLOCK,prmP00372)
          };
       }
    }

    /// <summary>
    /// Empty because the only cursor is an insert with no result set.
    /// </summary>
    public void getResults( int cursor ,
                            IFieldGetter rslt ,
                            Object[] buf )
    {
    }

    /// <summary>
    /// Names the data store this helper belongs to.
    /// </summary>
    public override string getDataStoreName( )
    {
       return "LOGS";
    }

  }

  /// <summary>
  /// Cursor helper for the Default data store, holding the insert into TRPT001Retornos used when
  /// the flag from pnuc308 is false.
  /// </summary>
  public class prpt004__default : DataStoreHelperBase, IDataStoreHelper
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
         Object[] prmP00373;
         // Parameter order must match the object array built in ExecutePrivate, where the null
         // indicator sits just before the timestamp value.
         prmP00373 = new Object[] {
         new ParDef("@RptRucEmi",GXType.Char,12,0) ,
         new ParDef("@RptDtaAssinatura",GXType.Date,8,0) ,
         new ParDef("@RptSeq",GXType.Int16,5,0) ,
         new ParDef("@RptRetSecuencial",GXType.Int16,5,0) ,
         new ParDef("@RptRetRchMotivo",GXType.NChar,3,0) ,
         new ParDef("@RptRetRchDetalle",GXType.NChar,500,0) ,
         new ParDef("@RptRetFchHora",GXType.DateTime,8,8){Nullable=true} ,
         new ParDef("@RptRetLogTipo",GXType.Byte,1,0) ,
         new ParDef("@RptRetRchGlosa",GXType.NChar,50,0) ,
         new ParDef("@RptRetOrigem",GXType.Byte,1,0)
         };
         // Columns not taken from parameters are filled with empty strings or convert(int, 0);
         // here the detail parameter allows 500 characters, against 255 in the Logs table.
         def= new CursorDef[] {
             new CursorDef("P00373", "INSERT INTO [TRPT001Retornos]([RptRucEmi], [RptDtaAssinatura], [RptSeq], [RptRetSecuencial], [RptRetRchMotivo], [RptRetRchDetalle], [RptRetFchHora], [RptRetLogTipo], [RptRetRchGlosa], [RptRetOrigem], [RptRetObjeto], [RptRetLogOrigem], [RptRetErrCodigo], [RptRetErrDescricao], [RptRetUidThread], [RptRetNomMaquina], [RptRetQtdMemoria], [RptRetSesId]) VALUES(@RptRucEmi, @RptDtaAssinatura, @RptSeq, @RptRetSecuencial, @RptRetRchMotivo, @RptRetRchDetalle, @RptRetFchHora, @RptRetLogTipo, @RptRetRchGlosa, @RptRetOrigem, '', convert(int, 0), convert(int, 0), '', convert(int, 0), '', convert(int, 0), '')", GxErrorMask.GX_NOMASK,prmP00373)
         };
      }
   }

   /// <summary>
   /// No result set to read, so nothing is copied.
   /// </summary>
   public void getResults( int cursor ,
                           IFieldGetter rslt ,
                           Object[] buf )
   {
   }

}

}
