/*
 * Sends stored report files for one RUC to a migration target, one XML message per report, and
 * records how far it got so a later run can resume. execute stores the inputs, initialize
 * allocates the row buffers and data-store providers, and ExecutePrivate walks two queries on the
 * default store. The first runs only when a resume marker is given and is opened with the marker's
 * date and sequence. The second is opened with the last date reached and skips, in code, rows
 * dated before the retroactive limit. Each row is held until the next arrives, then S111 loads its
 * file and S121 posts it and, on success, rewrites the marker and commits.
 */
using System;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.Web;
using GeneXus.Application;
using GeneXus.Web.Security;
using GeneXus.Web.Session;
using GeneXus.Web.Grid;
namespace GeneXus.Programs {
   /// <summary>
   /// A fields are copied from the one-row P013Q* buffers for each row read. These, together with
   /// the AV fields, are shared by ExecutePrivate, S111 and S121 instead of being passed as
   /// arguments.
   /// </summary>
   public class pmig033 : GXProcedure
   {
      private short AV27quebraIndice ;
      private short A393RptStatus ;
      private short AV10CFeTipo ;
      private short AV20ErrorCode ;
      private short GXT13Q4 ;
      private short A1887MigDatosMigracion ;
      private int AV23RptSeq ;
      private int AV31RptSeqUlt ;
      private int A390RptSeq ;
      private int AV12CFENumero ;
      private long AV17MigSec ;
      /// <summary>
      /// Report code of the row held back for sending. A value of 0 means nothing is held, and then
      /// S111 does nothing.
      /// </summary>
      private long AV32AuxRptRepCodigo ;
      private long A439RptRepCodigo ;
      private long A1879MigSec ;
      private String AV8MigRuc ;
      private String A388RptRucEmi ;
      private String AV34RptRucEmi ;
      private DateTime AV38MaxRetroativoDateTime ;
      private DateTime AV25RptDtaAssinatura ;
      private DateTime AV30RptDtaAssinaturaUlt ;
      private DateTime A389RptDtaAssinatura ;
      private bool AV19isSucesso ;
      private bool AV28isNotEmpty ;
      /// <summary>
      /// Set once any file has actually been posted. Only then is the closing last-batch message
      /// sent.
      /// </summary>
      private bool AV36isTemRegistro ;
      private bool n439RptRepCodigo ;
      private bool AV33isUltimoLote ;
      /// <summary>
      /// Raised by S121 when the post fails and left set through S111, so each caller can close its
      /// open cursor and stop.
      /// </summary>
      private bool returnInSub ;
      private bool AV14isExisteArquivo ;
      private bool n1901MigDatUltimoRegEnviado ;
      private String AV18XMLenvio ;
      private String AV15ReqArqBase64 ;
      private String AV37XMLRetorno ;
      private String AV26MigDatUltimoRegEnviado ;
      private String AV11CfeSerie ;
      private String AV16RepNomeCompleto ;
      private String AV21ErrorDsc ;
      private String A1901MigDatUltimoRegEnviado ;
      private String AV13RepArquivo ;
      private IGxDataStore dsDashboards ;
      private IGxDataStore dsLogs ;
      private IGxDataStore dsDefault ;
      private GxSimpleCollection<short> AV29AuxRptStatusCollection ;
      private IDataStoreProvider pr_default ;
      private int[] P013Q2_A390RptSeq ;
      private DateTime[] P013Q2_A389RptDtaAssinatura ;
      private String[] P013Q2_A388RptRucEmi ;
      private short[] P013Q2_A393RptStatus ;
      private long[] P013Q2_A439RptRepCodigo ;
      private bool[] P013Q2_n439RptRepCodigo ;
      private DateTime[] P013Q3_A389RptDtaAssinatura ;
      private String[] P013Q3_A388RptRucEmi ;
      private short[] P013Q3_A393RptStatus ;
      private long[] P013Q3_A439RptRepCodigo ;
      private bool[] P013Q3_n439RptRepCodigo ;
      private int[] P013Q3_A390RptSeq ;
      private SdtSDTMigracionDatosXMLRepDir AV9SDTMigracionDatosXMLRepDir ;
      private short[] P013Q4_A1887MigDatosMigracion ;
      private long[] P013Q4_A1879MigSec ;
      private String[] P013Q4_A1901MigDatUltimoRegEnviado ;
      private bool[] P013Q4_n1901MigDatUltimoRegEnviado ;
      private bool aP4_isSucesso ;
      private bool aP5_isNotEmpty ;
      private IDataStoreProvider pr_dashboards ;
      private IDataStoreProvider pr_logs ;
      /// <summary>
      /// Standalone entry: it builds its own context and data stores and sets IsMain, so cleanup
      /// also closes the connections.
      /// </summary>
      public pmig033( )
      {
         context = new GxContext( ) ;
         DataStoreUtil.LoadDataStores( context);
         dsDashboards = this.context.GetDataStore("Dashboards");
         dsLogs = this.context.GetDataStore("Logs");
         dsDefault = this.context.GetDataStore("Default");
         IsMain = true ;
         context.SetDefaultTheme("Blank", false);
      }

      /// <summary>
      /// Nested entry: it runs inside the caller's context, and with IsMain false cleanup leaves
      /// the shared connections open.
      /// </summary>
      public pmig033( IGxContext context )
      {
         this.context = context;
         IsMain = false ;
         dsDashboards = this.context.GetDataStore("Dashboards");
         dsLogs = this.context.GetDataStore("Logs");
         dsDefault = this.context.GetDataStore("Default");
      }

      /// <summary>
      /// aP2 is the resume marker that S121 writes as date|sequence, or blank to skip the resume
      /// query. A DateTime.MinValue in aP3 disables the retroactive cut-off.
      /// </summary>
      public void execute( long aP0_MigSec ,
                           String aP1_MigRuc ,
                           String aP2_MigDatUltimoRegEnviado ,
                           DateTime aP3_MaxRetroativoDateTime ,
                           out bool aP4_isSucesso ,
                           out bool aP5_isNotEmpty )
      {
         this.AV17MigSec = aP0_MigSec;
         this.AV8MigRuc = aP1_MigRuc;
         this.AV26MigDatUltimoRegEnviado = aP2_MigDatUltimoRegEnviado;
         this.AV38MaxRetroativoDateTime = aP3_MaxRetroativoDateTime;
         // Both outputs start false, and only S111 and S121 change them during the run.
         this.AV19isSucesso = false ;
         this.AV28isNotEmpty = false ;
         initialize();
         ExecutePrivate();
         aP4_isSucesso=this.AV19isSucesso;
         aP5_isNotEmpty=this.AV28isNotEmpty;
      }

      /// <summary>
      /// The isNotEmpty result comes back as the return value; the aP5_isNotEmpty field only serves
      /// as the out target.
      /// </summary>
      public bool executeUdp( long aP0_MigSec ,
                              String aP1_MigRuc ,
                              String aP2_MigDatUltimoRegEnviado ,
                              DateTime aP3_MaxRetroativoDateTime ,
                              out bool aP4_isSucesso )
      {
         execute(aP0_MigSec, aP1_MigRuc, aP2_MigDatUltimoRegEnviado, aP3_MaxRetroativoDateTime, out aP4_isSucesso, out aP5_isNotEmpty);
         return AV28isNotEmpty ;
      }

      /// <summary>
      /// Same inputs and outputs as execute, but the run goes through the base SubmitImpl instead
      /// of calling initialize and ExecutePrivate here.
      /// </summary>
      public void executeSubmit( long aP0_MigSec ,
                                 String aP1_MigRuc ,
                                 String aP2_MigDatUltimoRegEnviado ,
                                 DateTime aP3_MaxRetroativoDateTime ,
                                 out bool aP4_isSucesso ,
                                 out bool aP5_isNotEmpty )
      {
         this.AV17MigSec = aP0_MigSec;
         this.AV8MigRuc = aP1_MigRuc;
         this.AV26MigDatUltimoRegEnviado = aP2_MigDatUltimoRegEnviado;
         this.AV38MaxRetroativoDateTime = aP3_MaxRetroativoDateTime;
         this.AV19isSucesso = false ;
         this.AV28isNotEmpty = false ;
         SubmitImpl();
         aP4_isSucesso=this.AV19isSucesso;
         aP5_isNotEmpty=this.AV28isNotEmpty;
      }

      protected override void ExecutePrivate( )
      {
         // These status values are handed to the dynamic parameter step of both queries along with
         // the row status field. The collection is rebuilt on each run.
         AV29AuxRptStatusCollection.Clear();
         AV29AuxRptStatusCollection.Add(7, 0);
         AV29AuxRptStatusCollection.Add(2, 0);
         AV29AuxRptStatusCollection.Add(6, 0);
         AV29AuxRptStatusCollection.Add(5, 0);
         AV29AuxRptStatusCollection.Add(4, 0);
         AV36isTemRegistro = false ;
         // A blank marker skips the resume query and leaves AV25RptDtaAssinatura at
         // DateTime.MinValue for the second query.
         if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV26MigDatUltimoRegEnviado)) )
         {
            // Splits the marker at the first '|'. If the '|' is at position 9, characters 1-8 are
            // parsed as the date with format 2, and everything from position 10 becomes the
            // sequence, read with '.' as decimal point and rounded to even; a tail of 15 gives
            // AV23RptSeq = 15.
            AV27quebraIndice = (short)(StringUtil.StringSearch( AV26MigDatUltimoRegEnviado, "|", 1));
            AV25RptDtaAssinatura = context.localUtil.CToD( StringUtil.Substring( AV26MigDatUltimoRegEnviado, 1, AV27quebraIndice-1), 2);
            AV30RptDtaAssinaturaUlt = AV25RptDtaAssinatura;
            AV23RptSeq = (int)(Math.Round(NumberUtil.Val( StringUtil.Substring( AV26MigDatUltimoRegEnviado, AV27quebraIndice+1, StringUtil.Len( AV26MigDatUltimoRegEnviado)), "."), 18, MidpointRounding.ToEven));
            AV31RptSeqUlt = AV23RptSeq;
            // Nothing is held yet, so the first row is only remembered, not sent.
            AV32AuxRptRepCodigo = 0;
            /* Using cursor P013Q2 */
            pr_default.dynParam(0, new Object[]{ new Object[]{
                                                 A393RptStatus ,
                                                 AV29AuxRptStatusCollection ,
                                                 AV8MigRuc ,
                                                 AV30RptDtaAssinaturaUlt ,
                                                 A388RptRucEmi ,
                                                 A389RptDtaAssinatura ,
                                                 A390RptSeq ,
                                                 AV31RptSeqUlt } ,
                                                 new int[]{
                                                 2, 8, 8, 3, 3
                                                 }
            });
            // Opened with the RUC and the marker's date and sequence, after dynParam above has
            // supplied the extra values for cursor 0.
            pr_default.execute(0, new Object[] {AV8MigRuc, AV30RptDtaAssinaturaUlt, AV31RptSeqUlt});
            while ( (pr_default.getStatus(0) != 101) )
            {
               A390RptSeq = P013Q2_A390RptSeq[0];
               A389RptDtaAssinatura = P013Q2_A389RptDtaAssinatura[0];
               A388RptRucEmi = P013Q2_A388RptRucEmi[0];
               A393RptStatus = P013Q2_A393RptStatus[0];
               A439RptRepCodigo = P013Q2_A439RptRepCodigo[0];
               n439RptRepCodigo = P013Q2_n439RptRepCodigo[0];
               // Rows are sent one behind: the previous row is posted only when the next one
               // arrives. AV25, AV23 and AV34 still describe the held row here, because they are
               // overwritten only after S111.
               if ( ! (0==AV32AuxRptRepCodigo) )
               {
                  AV33isUltimoLote = false;
                  S111();
                  // Failed post: the open cursor is closed here, since this early return skips the
                  // close after the loop.
                  if (returnInSub) 
                  {
                     pr_default.close(0);
                     this.cleanup();
                     return  ;
                  }
               }
               AV32AuxRptRepCodigo = A439RptRepCodigo;
               AV25RptDtaAssinatura = A389RptDtaAssinatura;
               AV23RptSeq = A390RptSeq;
               AV34RptRucEmi = A388RptRucEmi;
               pr_default.readNext(0);
            }
            // After the loop, the last held row has not been sent yet, so S111 posts it here. With
            // no rows, the held code is still 0 and nothing is sent.
            pr_default.close(0);
            AV33isUltimoLote = false;
            S111();
            if (returnInSub) 
            {
               this.cleanup();
               if (true) return;
            }
         }
         // The held row from the first query was already posted, so the second query starts with
         // nothing held.
         AV32AuxRptRepCodigo = 0;
         /* Using cursor P013Q3 */
         pr_default.dynParam(1, new Object[]{ new Object[]{
                                              A393RptStatus ,
                                              AV29AuxRptStatusCollection ,
                                              AV25RptDtaAssinatura ,
                                              A389RptDtaAssinatura ,
                                              AV38MaxRetroativoDateTime ,
                                              AV8MigRuc ,
                                              A388RptRucEmi } ,
                                              new int[]{
                                              2, 8, 8, 8
                                              }
         });
         // Opened with the RUC and the last date reached, taken from the last row of the first
         // query, from the marker, or DateTime.MinValue.
         pr_default.execute(1, new Object[] {AV8MigRuc, AV25RptDtaAssinatura});
         while ( (pr_default.getStatus(1) != 101) )
         {
            A389RptDtaAssinatura = P013Q3_A389RptDtaAssinatura[0];
            A388RptRucEmi = P013Q3_A388RptRucEmi[0];
            A393RptStatus = P013Q3_A393RptStatus[0];
            A439RptRepCodigo = P013Q3_A439RptRepCodigo[0];
            n439RptRepCodigo = P013Q3_n439RptRepCodigo[0];
            A390RptSeq = P013Q3_A390RptSeq[0];
            // Times are stripped before comparing, so any row signed on the cut-off day passes.
            // With a cut-off on day 10, rows of day 10 and later go through; earlier rows are
            // skipped without touching the held row.
            if ( ( DateTime.MinValue == AV38MaxRetroativoDateTime ) || ( DateTimeUtil.ResetTime( A389RptDtaAssinatura ) >= DateTimeUtil.ResetTime( DateTimeUtil.ResetTime( AV38MaxRetroativoDateTime ) ) ) )
            {
               if ( ! (0==AV32AuxRptRepCodigo) )
               {
                  AV33isUltimoLote = false;
                  S111();
                  if (returnInSub) 
                  {
                     pr_default.close(1);
                     this.cleanup();
                     return  ;
                  }
               }
               AV32AuxRptRepCodigo = A439RptRepCodigo;
               AV25RptDtaAssinatura = A389RptDtaAssinatura;
               AV23RptSeq = A390RptSeq;
               AV34RptRucEmi = A388RptRucEmi;
            }
            pr_default.readNext(1);
         }
         pr_default.close(1);
         // Posts the last row held by the second query.
         AV33isUltimoLote = false;
         S111();
         if (returnInSub) 
         {
            this.cleanup();
            if (true) return;
         }
         // Once at least one file was posted, a fresh message carrying only isUltimoLote = true
         // ends the batch. S121 then rewrites the marker from the values of the last posted row.
         if ( AV36isTemRegistro )
         {
            AV9SDTMigracionDatosXMLRepDir = new SdtSDTMigracionDatosXMLRepDir(context);
            AV9SDTMigracionDatosXMLRepDir.gxTpr_Isultimolote = true;
            AV18XMLenvio = AV9SDTMigracionDatosXMLRepDir.ToXml(false, true, "", "");
            S121();
            if (returnInSub) 
            {
               this.cleanup();
               if (true) return;
            }
         }
         this.cleanup();
      }

      /// <summary>
      /// Fetches the held report's stored file through pstor013 with fixed arguments. If the file
      /// exists and its Base64 content is not blank, it wraps RUC, date, sequence, file name and
      /// content into the XML message for S121. A missing or blank file is passed over without
      /// error, yet isNotEmpty is still set.
      /// </summary>
      protected void S111( )
      {
         /* 'ENVIARPERIODO' Routine */
         returnInSub = false;
         if ( ! (0==AV32AuxRptRepCodigo) )
         {
            AV28isNotEmpty = true;
            AV10CFeTipo = 0;
            AV11CfeSerie = "";
            AV12CFENumero = 0;
            AV14isExisteArquivo = false;
            new pstor013(context ).execute(  AV32AuxRptRepCodigo,  0,  AV10CFeTipo,  AV11CfeSerie,  AV12CFENumero,  7,  1, out  AV14isExisteArquivo, out  AV13RepArquivo, out  AV16RepNomeCompleto, out  AV15ReqArqBase64) ;
            if ( AV14isExisteArquivo && ! String.IsNullOrEmpty(StringUtil.RTrim( AV15ReqArqBase64)) )
            {
               AV36isTemRegistro = true;
               AV9SDTMigracionDatosXMLRepDir = new SdtSDTMigracionDatosXMLRepDir(context);
               AV9SDTMigracionDatosXMLRepDir.gxTpr_Encabezado.gxTpr_Rptrucemi = AV34RptRucEmi;
               AV9SDTMigracionDatosXMLRepDir.gxTpr_Encabezado.gxTpr_Rptdtaassinatura = AV25RptDtaAssinatura;
               AV9SDTMigracionDatosXMLRepDir.gxTpr_Encabezado.gxTpr_Rptseq = AV23RptSeq;
               AV9SDTMigracionDatosXMLRepDir.gxTpr_Archivo.gxTpr_Repnomecompleto = AV16RepNomeCompleto;
               AV9SDTMigracionDatosXMLRepDir.gxTpr_Archivo.gxTpr_Reptipo = 7;
               AV9SDTMigracionDatosXMLRepDir.gxTpr_Archivo.gxTpr_Base64archivo = AV15ReqArqBase64;
               // False on every shown call into S111; only the closing message built in
               // ExecutePrivate sets it true.
               AV9SDTMigracionDatosXMLRepDir.gxTpr_Isultimolote = AV33isUltimoLote;
               AV18XMLenvio = AV9SDTMigracionDatosXMLRepDir.ToXml(false, true, "", "");
               S121();
               if (returnInSub) return;
            }
         }
      }

      /// <summary>
      /// Posts AV18XMLenvio through pmig038. On success it rewrites the resume marker of the
      /// migration row for AV17MigSec and commits; on failure it sets returnInSub and leaves the
      /// marker unchanged.
      /// </summary>
      protected void S121( )
      {
         /* 'ENVIAR' Routine */
         returnInSub = false;
         new pmig038(context ).execute(  AV17MigSec,  10,  AV18XMLenvio, out  AV19isSucesso, out  AV20ErrorCode, out  AV21ErrorDsc, out  AV37XMLRetorno) ;
         if ( AV19isSucesso )
         {
            /* Using cursor P013Q4 */
            pr_default.execute(2, new Object[] {AV17MigSec});
            while ( (pr_default.getStatus(2) != 101) )
            {
               GXT13Q4 = 0;
               A1887MigDatosMigracion = P013Q4_A1887MigDatosMigracion[0];
               A1879MigSec = P013Q4_A1879MigSec[0];
               A1901MigDatUltimoRegEnviado = P013Q4_A1901MigDatUltimoRegEnviado[0];
               n1901MigDatUltimoRegEnviado = P013Q4_n1901MigDatUltimoRegEnviado[0];
               // Builds the marker that ExecutePrivate parses on the next run: the date in format
               // 2 with '/' separators, then '|', then the trimmed sequence, so sequence 15 gives
               // a tail of 15.
               A1901MigDatUltimoRegEnviado = StringUtil.Trim( context.localUtil.DToC( AV25RptDtaAssinatura, 2, "/")) + "|" + StringUtil.Trim( StringUtil.Str( (decimal)(AV23RptSeq), 5, 0));
               n1901MigDatUltimoRegEnviado = false ;
               GXT13Q4 = 1;
               /* Using cursor P013Q5 */
               pr_default.execute(3, new Object[] {n1901MigDatUltimoRegEnviado, A1901MigDatUltimoRegEnviado, A1879MigSec, A1887MigDatosMigracion});
               pr_default.close(3);
               // Marks TMIG001Datos as changed in the smart cache after the update.
               pr_default.SmartCacheProvider.SetUpdated("TMIG001Datos");
               // GXT13Q4 was just set to 1, so a successful post is committed right away, before
               // the next row is processed.
               if ( GXT13Q4 == 1 )
               {
                  context.CommitDataStores("pmig033",pr_default);
               }
               // Only the first row read for AV17MigSec is updated.
               if (true) break;
            }
            pr_default.close(2);
         }
         else
         {
            returnInSub = true;
            if (true) return;
         }
      }

      /// <summary>
      /// Commits pending work on every exit path, including after a failed post, then closes
      /// cursors. Connections are closed only for the standalone entry.
      /// </summary>
      public override void cleanup( )
      {
         context.CommitDataStores("pmig033",pr_default);
         CloseCursors();
         if ( IsMain )
         {
            context.CloseConnections();
         }
         ExitApp();
      }

      public override void initialize( )
      {
         AV29AuxRptStatusCollection = new GxSimpleCollection<short>();
         AV25RptDtaAssinatura = DateTime.MinValue;
         AV30RptDtaAssinaturaUlt = DateTime.MinValue;
         A388RptRucEmi = "";
         A389RptDtaAssinatura = DateTime.MinValue;
         // One-element buffers that the DataStoreProvider fills for each row read; ExecutePrivate
         // and S121 copy from index 0.
         P013Q2_A390RptSeq = new int[1] ;
         P013Q2_A389RptDtaAssinatura = new DateTime[] {DateTime.MinValue} ;
         P013Q2_A388RptRucEmi = new String[] {""} ;
         P013Q2_A393RptStatus = new short[1] ;
         P013Q2_A439RptRepCodigo = new long[1] ;
         P013Q2_n439RptRepCodigo = new bool[] {false} ;
         AV34RptRucEmi = "";
         P013Q3_A389RptDtaAssinatura = new DateTime[] {DateTime.MinValue} ;
         P013Q3_A388RptRucEmi = new String[] {""} ;
         P013Q3_A393RptStatus = new short[1] ;
         P013Q3_A439RptRepCodigo = new long[1] ;
         P013Q3_n439RptRepCodigo = new bool[] {false} ;
         P013Q3_A390RptSeq = new int[1] ;
         AV9SDTMigracionDatosXMLRepDir = new SdtSDTMigracionDatosXMLRepDir(context);
         AV18XMLenvio = "";
         AV11CfeSerie = "";
         AV13RepArquivo = "";
         AV16RepNomeCompleto = "";
         AV15ReqArqBase64 = "";
         AV21ErrorDsc = "";
         AV37XMLRetorno = "";
         P013Q4_A1887MigDatosMigracion = new short[1] ;
         P013Q4_A1879MigSec = new long[1] ;
         P013Q4_A1901MigDatUltimoRegEnviado = new String[] {""} ;
         P013Q4_n1901MigDatUltimoRegEnviado = new bool[] {false} ;
         A1901MigDatUltimoRegEnviado = "";
         // The dashboards and logs providers carry no cursors, since their helpers define none.
         pr_dashboards = new DataStoreProvider(context, new pmig033__dashboards(),
            new Object[][] {
            }
         );
         pr_logs = new DataStoreProvider(context, new pmig033__logs(),
            new Object[][] {
            }
         );
         // Buffer groups are listed by cursor index: 0 for the resume query, 1 for the main query,
         // 2 for the migration row read in S121, and an empty group for 3, the update that fills
         // no buffer.
         this.pr_default = new DataStoreProvider(context, new pmig033__default(),
            new Object[][] {
                new Object[] {
               P013Q2_A390RptSeq, P013Q2_A389RptDtaAssinatura, P013Q2_A388RptRucEmi, P013Q2_A393RptStatus, P013Q2_A439RptRepCodigo, P013Q2_n439RptRepCodigo
               }
               , new Object[] {
               P013Q3_A389RptDtaAssinatura, P013Q3_A388RptRucEmi, P013Q3_A393RptStatus, P013Q3_A439RptRepCodigo, P013Q3_n439RptRepCodigo, P013Q3_A390RptSeq
               }
               , new Object[] {
               P013Q4_A1887MigDatosMigracion, P013Q4_A1879MigSec, P013Q4_A1901MigDatUltimoRegEnviado, P013Q4_n1901MigDatUltimoRegEnviado
               }
               , new Object[] {
               }
            }
         );
      }

   }

   /// <summary>
   /// Helper for the dashboards store with no cursor definitions; it only supplies the store name.
   /// </summary>
   public class pmig033__dashboards : DataStoreHelperBase , IDataStoreHelper
   {
      private static CursorDef[] def;
      public ICursor[] getCursors( )
      {
         cursorDefinitions();
         return new Cursor[0]  ;
      }

      private void cursorDefinitions( )
      {
         if ( def == null )
         {
            def = new CursorDef[] {
            };
         }
      }

      public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
      {
      }

      public override String getDataStoreName( )
      {
         return "DASHBOARDS";
      }

      void  IDataStoreHelper.setParameters( int cursor ,  IFieldSetter stmt ,  Object[] parms )
      { setParameters(cursor, stmt, parms);}

      public pmig033__dashboards( )
      {
      }

   }

   /// <summary>
   /// Helper for the logs store with no cursor definitions; it only supplies the store name.
   /// </summary>
   public class pmig033__logs : DataStoreHelperBase , IDataStoreHelper
   {
      private static CursorDef[] def;
      public ICursor[] getCursors( )
      {
         cursorDefinitions();
         return new Cursor[0]  ;
      }

      private void cursorDefinitions( )
      {
         if ( def == null )
         {
            def = new CursorDef[] {
            };
         }
      }

      public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
      {
      }

      public override String getDataStoreName( )
      {
         return "LOGS";
      }

      void  IDataStoreHelper.setParameters( int cursor ,  IFieldSetter stmt ,  Object[] parms )
      { setParameters(cursor, stmt, parms);}

      public pmig033__logs( )
      {
      }

   }

}
