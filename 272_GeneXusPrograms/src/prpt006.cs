/*
 * Submits one daily report, keyed by issuer RUC, signature date and sequence, to the WS_eFactura
 * reception service and records the outcome. ExecutePrivate loads the outgoing XML with pstor013
 * and sends it through pcfe018. A non-blank reply is handed to prpt003 for parsing; depending on
 * whether it is a homologation reply or a "V" structure, the procedure sets the status, persists
 * it with prpt005 and stores the parsed detail with prpt013 or prpt004. The S routines work on the
 * same AV fields: S131 marks the report rejected, runs S141 and, for sequences other than 1, logs
 * through S111 and raises a notification, while S121 appends the report key to AV37ErrorMessage.
 * initialize must run before ExecutePrivate because it creates the SDT objects and the cursor
 * provider that S141 reads through.
 */
using System;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Procedure;
using GeneXus.Utils;
namespace GeneXus.Programs {
   public class prpt006 : GXProcedure
   {
      /// <summary>
      /// Standalone entry that creates and owns its own context and data stores. IsMain is true, so
      /// cleanup closes the connections when the run ends.
      /// </summary>
      public prpt006( )
      {
         context = new Application.GxContext();
         DataStoreUtil.LoadDataStores( context);
         dsLogs = context.GetDataStore("Logs");
         dsDefault = context.GetDataStore("Default");
         IsMain = true;
         context.SetDefaultTheme("Blank", false);
      }

      /// <summary>
      /// Nested entry that reuses the caller's context. IsMain is false, so cleanup leaves the
      /// caller's connections open.
      /// </summary>
      public prpt006( IGxContext context )
      {
         this.context = context;
         IsMain = false;
         dsLogs = context.GetDataStore("Logs");
         dsDefault = context.GetDataStore("Default");
      }

      /// <summary>
      /// Copies the report key into fields and resets the three outputs. It then runs initialize
      /// followed by ExecutePrivate, and finally copies the status, error flag and description back
      /// to the caller.
      /// </summary>
      public void execute( long aP0_EmpCodigo ,
                           string aP1_RptRucEmi ,
                           DateTime aP2_RptDtaAssinatura ,
                           int aP3_RptSeq ,
                           long aP4_RptRepCodigo ,
                           out short aP5_StatusReporte ,
                           out bool aP6_isError ,
                           out string aP7_ErrorDsc )
      {
         this.AV16EmpCodigo = aP0_EmpCodigo;
         this.AV24RptRucEmi = aP1_RptRucEmi;
         this.AV23RptDtaAssinatura = aP2_RptDtaAssinatura;
         this.AV22RptSeq = aP3_RptSeq;
         this.AV31RptRepCodigo = aP4_RptRepCodigo;
         this.AV35StatusReporte = 0 ;
         this.AV43isError = false ;
         this.AV45ErrorDsc = "" ;
         initialize();
         ExecutePrivate();
         aP5_StatusReporte=this.AV35StatusReporte;
         aP6_isError=this.AV43isError;
         aP7_ErrorDsc=this.AV45ErrorDsc;
      }

      /// <summary>
      /// Runs execute with the aP7_ErrorDsc field as the description's out slot, so the caller
      /// receives the description only as the return value.
      /// </summary>
      public string executeUdp( long aP0_EmpCodigo ,
                                string aP1_RptRucEmi ,
                                DateTime aP2_RptDtaAssinatura ,
                                int aP3_RptSeq ,
                                long aP4_RptRepCodigo ,
                                out short aP5_StatusReporte ,
                                out bool aP6_isError )
      {
         execute(aP0_EmpCodigo, aP1_RptRucEmi, aP2_RptDtaAssinatura, aP3_RptSeq, aP4_RptRepCodigo, out aP5_StatusReporte, out aP6_isError, out aP7_ErrorDsc) ;
         return AV45ErrorDsc ;
      }

      /// <summary>
      /// Copies the arguments the same way as execute but starts the work through SubmitImpl. The
      /// outputs are read back from the fields as they stand when SubmitImpl returns.
      /// </summary>
      public void executeSubmit( long aP0_EmpCodigo ,
                                 string aP1_RptRucEmi ,
                                 DateTime aP2_RptDtaAssinatura ,
                                 int aP3_RptSeq ,
                                 long aP4_RptRepCodigo ,
                                 out short aP5_StatusReporte ,
                                 out bool aP6_isError ,
                                 out string aP7_ErrorDsc )
      {
         this.AV16EmpCodigo = aP0_EmpCodigo;
         this.AV24RptRucEmi = aP1_RptRucEmi;
         this.AV23RptDtaAssinatura = aP2_RptDtaAssinatura;
         this.AV22RptSeq = aP3_RptSeq;
         this.AV31RptRepCodigo = aP4_RptRepCodigo;
         this.AV35StatusReporte = 0 ;
         this.AV43isError = false ;
         this.AV45ErrorDsc = "" ;
         SubmitImpl();
         aP5_StatusReporte=this.AV35StatusReporte;
         aP6_isError=this.AV43isError;
         aP7_ErrorDsc=this.AV45ErrorDsc;
      }

      protected override void ExecutePrivate( )
      {
         AV70Empty_TpComprovante = 0;
         AV69Empty_CFESerie = "";
         AV71Empty_CFENumero = 0;
         AV72Empty_RepTipo = 0;
         AV73Empty_RepArquivo = "";
         // Loads the XML to send for repository code AV31RptRepCodigo. The comprovante arguments
         // are passed as zero or empty, and the XML comes back in AV18XMLEnvio.
         new pstor013(context ).execute(  AV31RptRepCodigo,  0,  AV70Empty_TpComprovante,  AV69Empty_CFESerie,  AV71Empty_CFENumero,  AV72Empty_RepTipo,  3, out  AV74isAchouArquivo, out  AV73Empty_RepArquivo, out  AV76RepNomeCompleto, out  AV18XMLEnvio) ;
         AV17Tp_WS_eFactura = "WS_eFactura.EFACRECEPCIONREPORTE";
         // The run counts as failed until a reply with structure "V" clears this flag. The
         // homologation branch and any other structure leave it true.
         AV43isError = true;
         AV45ErrorDsc = "";
         AV58EmptyCFETipo = 0;
         AV56EmptyCFESerie = "";
         AV57EmptyCFENumero = 0;
         AV59EmptyCerSequencial = 0;
         // Sends AV18XMLEnvio to the service named above, and the reply XML comes back in
         // AV10XMLRetorno. Only whether that reply is blank decides the branch below.
         new pcfe018(context ).execute(  AV16EmpCodigo,  AV58EmptyCFETipo,  AV56EmptyCFESerie,  AV57EmptyCFENumero,  AV24RptRucEmi,  AV22RptSeq,  AV59EmptyCerSequencial,  AV23RptDtaAssinatura,  AV17Tp_WS_eFactura,  AV18XMLEnvio,  4, out  AV10XMLRetorno, out  AV53SDTCFEErroRetornoCollection, out  AV36ErrorCode, out  AV38ErroMsg) ;
         // RTrim runs first, so a reply made only of trailing spaces counts as blank and takes the
         // error branch.
         if ( ! ( String.IsNullOrEmpty(StringUtil.RTrim( AV10XMLRetorno)) ) )
         {
            // Parses the reply into four results: the structure code AV19Estrutura, the daily
            // report detail, the list of responses and a flag marking a homologation reply.
            new prpt003(context ).execute(  AV24RptRucEmi,  AV23RptDtaAssinatura,  AV22RptSeq,  AV10XMLRetorno, out  AV19Estrutura, out  AV20SDT_ReporteDiario_Retorno, out  AV60SDTRespostaReporteDiario, out  AV61isRetornoHomolog) ;
            // Homologation reply: S131 marks the report rejected with status 3, prpt005 persists
            // that status and prpt013 stores the response list. AV43isError stays true on this
            // path.
            if ( AV61isRetornoHomolog )
            {
               /* Execute user subroutine: 'TRATA_RETORNO_HOMOLOGACAO' */
               S131 ();
               if ( returnInSub )
               {
                  cleanup();
                  return;
               }
               new prpt005(context ).execute(  AV24RptRucEmi,  AV23RptDtaAssinatura,  AV22RptSeq,  AV35StatusReporte) ;
               new prpt013(context ).execute(  AV24RptRucEmi,  AV23RptDtaAssinatura,  AV22RptSeq,  AV60SDTRespostaReporteDiario) ;
            }
            else
            {
               // Only a "V" structure is processed further. Any other structure leaves status 0
               // and the error flag true, with nothing persisted.
               if ( StringUtil.StrCmp(AV19Estrutura, "V") == 0 )
               {
                  AV43isError = false;
                  // A trimmed Estado of "AR" gives status 2. Any other state goes through S131,
                  // which sets status 3 and may log and notify.
                  if ( StringUtil.StrCmp(StringUtil.Trim( AV20SDT_ReporteDiario_Retorno.gxTpr_Detalle.gxTpr_Estado), "AR") == 0 )
                  {
                     AV35StatusReporte = 2;
                  }
                  else
                  {
                     /* Execute user subroutine: 'TRATA_RETORNO_HOMOLOGACAO' */
                     S131 ();
                     if ( returnInSub )
                     {
                        cleanup();
                        return;
                     }
                  }
                  // Runs in both the "AR" case and the rejected case, so the computed status is
                  // persisted before prpt004 stores the detail.
                  new prpt005(context ).execute(  AV24RptRucEmi,  AV23RptDtaAssinatura,  AV22RptSeq,  AV35StatusReporte) ;
                  new prpt004(context ).execute(  AV24RptRucEmi,  AV23RptDtaAssinatura,  AV22RptSeq,  AV20SDT_ReporteDiario_Retorno) ;
               }
            }
         }
         else
         {
            // Blank reply: the message gets code 176 and return origin 2, and S121 appends the
            // report key. S111 then logs it, supplying defaults for TipoLog and Origem.
            AV36ErrorCode = 176;
            AV37ErrorMessage = "El XML de respuesta está en blanco";
            AV55OrigemRetorno = 2;
            /* Execute user subroutine: 'AV37ErrorMessage' */
            S121 ();
            if ( returnInSub )
            {
               cleanup();
               return;
            }
            /* Execute user subroutine: 'LOG' */
            S111 ();
            if ( returnInSub )
            {
               cleanup();
               return;
            }
         }
         cleanup();
      }

      /// <summary>
      /// Writes one log entry through prpt012, treating zero as "not set": TipoLog defaults to 3,
      /// Origem to 4 and OrigemRetorno to 1. TipoLog and Origem are cleared afterwards so the next
      /// call defaults again. AV55OrigemRetorno keeps its value, so callers set it before each log.
      /// </summary>
      protected void S111( )
      {
         /* 'LOG' Routine */
         returnInSub = false;
         if ( 0 == AV40TipoLog )
         {
            AV40TipoLog = 3;
         }
         if ( 0 == AV41Origem )
         {
            AV41Origem = 4;
         }
         if ( 0 == AV55OrigemRetorno )
         {
            AV55OrigemRetorno = 1;
         }
         new prpt012(context ).execute(  AV24RptRucEmi,  AV23RptDtaAssinatura,  AV22RptSeq,  AV77Pgmname,  AV40TipoLog,  AV41Origem,  AV36ErrorCode,  AV37ErrorMessage,  "",  "",  "",  AV55OrigemRetorno) ;
         AV40TipoLog = 0;
         AV41Origem = 0;
      }

      /// <summary>
      /// Appends the report key to AV37ErrorMessage, so the caller must set the message text first.
      /// For sequence 7 the suffix ends with "Secuencial: 7]", and DToC renders the date with "/"
      /// separators.
      /// </summary>
      protected void S121( )
      {
         /* 'AV37ERRORMESSAGE' Routine */
         returnInSub = false;
         AV37ErrorMessage = AV37ErrorMessage + "[RUT: " + AV24RptRucEmi + ", ";
         AV37ErrorMessage = AV37ErrorMessage + "Fecha: " + StringUtil.Trim( context.localUtil.DToC( AV23RptDtaAssinatura, 2, "/")) + ", ";
         // Str with length 5 followed by Trim removes the padding, so no leading spaces appear
         // before the sequence.
         AV37ErrorMessage = AV37ErrorMessage + "Secuencial: " + StringUtil.Trim( StringUtil.Str( (decimal)(AV22RptSeq), 5, 0)) + "]";
      }

      /// <summary>
      /// Sets status 3 and runs S141 on every call. When the sequence is 1, the rejection log and
      /// the notification are skipped.
      /// </summary>
      protected void S131( )
      {
         /* 'TRATA_RETORNO_HOMOLOGACAO' Routine */
         returnInSub = false;
         AV35StatusReporte = 3;
         /* Execute user subroutine: 'IMPORTADO_MAIS_DE_47_HORAS' */
         S141 ();
         if (returnInSub) return;
         if ( ! ( AV22RptSeq == 1 ) )
         {
            // After S121 runs, the message reads "Reporte Diario rechazado. [RUT: ..., Fecha: ...,
            // Secuencial: n]". The same text becomes the returned error description.
            AV37ErrorMessage = "Reporte Diario rechazado. ";
            /* Execute user subroutine: 'AV37ErrorMessage' */
            S121 ();
            if (returnInSub) return;
            AV45ErrorDsc = AV37ErrorMessage;
            AV40TipoLog = 2;
            AV55OrigemRetorno = 2;
            /* Execute user subroutine: 'LOG' */
            S111 ();
            if (returnInSub) return;
            // Code 62 selects the description template read through pnuc023. Its first two format
            // arguments are the date as 99/99/9999 and the rejection message.
            AV52NotCodigo = 62;
            GXt_char1 = AV51NotDescricao;
            new pnuc023(context ).execute(  AV52NotCodigo, out  GXt_char1) ;
            AV51NotDescricao = GXt_char1;
            AV51NotDescricao = StringUtil.Format( AV51NotDescricao, StringUtil.Trim( context.localUtil.Format( AV23RptDtaAssinatura, "99/99/9999")), AV37ErrorMessage, "", "", "", "", "", "", "");
            AV49SDTCreaNotificacion.gxTpr_Empruc = AV24RptRucEmi;
            AV50SDTCreaNotificacion_Notificacion = new SdtSDTCreaNotificacion_Notificacion(context);
            AV50SDTCreaNotificacion_Notificacion.gxTpr_Notaccion = 6;
            AV50SDTCreaNotificacion_Notificacion.gxTpr_Notcodigo = AV52NotCodigo;
            AV50SDTCreaNotificacion_Notificacion.gxTpr_Notdescripcion = AV51NotDescricao;
            AV50SDTCreaNotificacion_Notificacion.gxTpr_Notempruc = AV24RptRucEmi;
            AV50SDTCreaNotificacion_Notificacion.gxTpr_Notrptfchfirma = AV23RptDtaAssinatura;
            AV50SDTCreaNotificacion_Notificacion.gxTpr_Notrptsecuencial = AV22RptSeq;
            // initialize creates AV49SDTCreaNotificacion once per execute, and this routine adds
            // one notification entry to it before pnuc024 sends it.
            AV49SDTCreaNotificacion.gxTpr_Notificaciones.Add(AV50SDTCreaNotificacion_Notificacion, 0);
            new pnuc024(context ).execute(  AV49SDTCreaNotificacion, out  AV36ErrorCode, out  AV37ErrorMessage) ;
            // A failed notification is logged with TipoLog 1 and OrigemRetorno 1. The code and
            // message logged are now those returned by pnuc024, not the rejection text.
            if ( ! ( 0 == AV36ErrorCode ) )
            {
               AV40TipoLog = 1;
               AV55OrigemRetorno = 1;
               /* Execute user subroutine: 'LOG' */
               S111 ();
               if (returnInSub) return;
            }
         }
      }

      /// <summary>
      /// Reads the report row for the current key and passes the year and month of its
      /// RptDtaGenerImpor to pnuc402.
      /// </summary>
      protected void S141( )
      {
         /* 'IMPORTADO_MAIS_DE_47_HORAS' Routine */
         returnInSub = false;
         /* Using cursor P003F2 */
         pr_default.execute(0, new Object[] {AV24RptRucEmi, AV23RptDtaAssinatura, AV22RptSeq});
         // Status 101 ends the cursor. The break keeps only the first row, matching the TOP 1
         // query.
         while ( (pr_default.getStatus(0) != 101) )
         {
            A390RptSeq = P003F2_A390RptSeq[0];
            A389RptDtaAssinatura = P003F2_A389RptDtaAssinatura[0];
            A388RptRucEmi = P003F2_A388RptRucEmi[0];
            A392RptTmstAssReporte = P003F2_A392RptTmstAssReporte[0];
            A1762RptDtaGenerImpor = P003F2_A1762RptDtaGenerImpor[0];
            n1762RptDtaGenerImpor = P003F2_n1762RptDtaGenerImpor[0];
            AV67RptTmstAssReporte = A392RptTmstAssReporte;
            AV68RptDtaGenerImpor = A1762RptDtaGenerImpor;
            break;
         }
         pr_default.close(0);
         // If no row matched, AV68RptDtaGenerImpor still holds DateTime.MinValue from initialize,
         // so year 1 and month 1 are passed on.
         AV65Month = (short)(DateTimeUtil.Month( AV68RptDtaGenerImpor));
         AV66TpComprovante = 0;
         new pnuc402(context ).execute(  (short)(DateTimeUtil.Year( AV68RptDtaGenerImpor)),  AV65Month,  AV24RptRucEmi,  0,  "P",  AV66TpComprovante,  2) ;
      }

      /// <summary>
      /// Closes this procedure's cursors, then its connections only when it owns the context, and
      /// finally calls ExitApp.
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
      /// Resets all state for one run and wires the cursor buffers into pr_default. getResults
      /// fills these arrays in the same order as they are listed here.
      /// </summary>
      public override void initialize( )
      {
         AV45ErrorDsc = "";
         AV69Empty_CFESerie = "";
         AV73Empty_RepArquivo = "";
         AV76RepNomeCompleto = "";
         AV18XMLEnvio = "";
         AV17Tp_WS_eFactura = "";
         AV56EmptyCFESerie = "";
         AV10XMLRetorno = "";
         AV53SDTCFEErroRetornoCollection = new GXBaseCollection<SdtSDTCFEErroRetorno>( context, "SDTCFEErroRetorno", "");
         AV38ErroMsg = "";
         AV19Estrutura = "";
         AV20SDT_ReporteDiario_Retorno = new SdtSDT_ReporteDiario_Retorno(context);
         AV60SDTRespostaReporteDiario = new GXBaseCollection<SdtSDTRespostaReporteDiario_Respuesta>( context, "Respuesta", "");
         AV37ErrorMessage = "";
         AV77Pgmname = "";
         AV51NotDescricao = "";
         GXt_char1 = "";
         AV49SDTCreaNotificacion = new SdtSDTCreaNotificacion(context);
         AV50SDTCreaNotificacion_Notificacion = new SdtSDTCreaNotificacion_Notificacion(context);
         P003F2_A390RptSeq = new int[1] ;
         P003F2_A389RptDtaAssinatura = new DateTime[] {DateTime.MinValue} ;
         P003F2_A388RptRucEmi = new string[] {""} ;
         P003F2_A392RptTmstAssReporte = new DateTime[] {DateTime.MinValue} ;
         P003F2_A1762RptDtaGenerImpor = new DateTime[] {DateTime.MinValue} ;
         P003F2_n1762RptDtaGenerImpor = new bool[] {false} ;
         A389RptDtaAssinatura = DateTime.MinValue;
         A388RptRucEmi = "";
         A392RptTmstAssReporte = (DateTime)(DateTime.MinValue);
         A1762RptDtaGenerImpor = (DateTime)(DateTime.MinValue);
         AV67RptTmstAssReporte = (DateTime)(DateTime.MinValue);
         AV68RptDtaGenerImpor = (DateTime)(DateTime.MinValue);
         pr_default = new DataStoreProvider(context, new prpt006__default(),
            new Object[][] {
                new Object[] {
               P003F2_A390RptSeq, P003F2_A389RptDtaAssinatura, P003F2_A388RptRucEmi, P003F2_A392RptTmstAssReporte, P003F2_A1762RptDtaGenerImpor, P003F2_n1762RptDtaGenerImpor
               }
            }
         );
         /* GeneXus formulas. */
         AV77Pgmname = "PRPT006";
         AV77Pgmname = "PRPT006";
      }

      /// <summary>
      /// Stays 0 until set: it becomes 2 when the reply state is "AR" and 3 when the report is
      /// treated as rejected.
      /// </summary>
      private short AV35StatusReporte ;
      private short AV70Empty_TpComprovante ;
      private short AV72Empty_RepTipo ;
      private short AV58EmptyCFETipo ;
      private short AV36ErrorCode ;
      private short AV55OrigemRetorno ;
      private short AV40TipoLog ;
      private short AV41Origem ;
      private short AV52NotCodigo ;
      private short AV65Month ;
      private short AV66TpComprovante ;
      private int AV22RptSeq ;
      private int AV71Empty_CFENumero ;
      private int AV57EmptyCFENumero ;
      private int A390RptSeq ;
      private long AV16EmpCodigo ;
      private long AV31RptRepCodigo ;
      private long AV59EmptyCerSequencial ;
      private string AV24RptRucEmi ;
      private string AV77Pgmname ;
      private string GXt_char1 ;
      private string A388RptRucEmi ;
      private DateTime A392RptTmstAssReporte ;
      private DateTime A1762RptDtaGenerImpor ;
      private DateTime AV67RptTmstAssReporte ;
      private DateTime AV68RptDtaGenerImpor ;
      private DateTime AV23RptDtaAssinatura ;
      private DateTime A389RptDtaAssinatura ;
      private bool AV43isError ;
      private bool AV74isAchouArquivo ;
      private bool AV61isRetornoHomolog ;
      /// <summary>
      /// Each S routine sets this to false on entry. Callers check it after every subroutine call
      /// and, when it is set, return early through cleanup.
      /// </summary>
      private bool returnInSub ;
      /// <summary>
      /// Cursor null flag for RptDtaGenerImpor.
      /// </summary>
      private bool n1762RptDtaGenerImpor ;
      private string AV18XMLEnvio ;
      private string AV10XMLRetorno ;
      private string AV45ErrorDsc ;
      private string AV69Empty_CFESerie ;
      private string AV76RepNomeCompleto ;
      private string AV17Tp_WS_eFactura ;
      private string AV56EmptyCFESerie ;
      private string AV38ErroMsg ;
      private string AV19Estrutura ;
      private string AV37ErrorMessage ;
      private string AV51NotDescricao ;
      private string AV73Empty_RepArquivo ;
      private IGxDataStore dsLogs ;
      private IGxDataStore dsDefault ;
      private GXBaseCollection<SdtSDTCFEErroRetorno> AV53SDTCFEErroRetornoCollection ;
      private SdtSDT_ReporteDiario_Retorno AV20SDT_ReporteDiario_Retorno ;
      private GXBaseCollection<SdtSDTRespostaReporteDiario_Respuesta> AV60SDTRespostaReporteDiario ;
      private SdtSDTCreaNotificacion AV49SDTCreaNotificacion ;
      private SdtSDTCreaNotificacion_Notificacion AV50SDTCreaNotificacion_Notificacion ;
      private IDataStoreProvider pr_default ;
      private int[] P003F2_A390RptSeq ;
      private DateTime[] P003F2_A389RptDtaAssinatura ;
      private string[] P003F2_A388RptRucEmi ;
      private DateTime[] P003F2_A392RptTmstAssReporte ;
      private DateTime[] P003F2_A1762RptDtaGenerImpor ;
      private bool[] P003F2_n1762RptDtaGenerImpor ;
      private short aP5_StatusReporte ;
      private bool aP6_isError ;
      private string aP7_ErrorDsc ;
   }

   /// <summary>
   /// Holds the SQL and parameter definitions for cursor 0, read by S141. getResults copies that
   /// cursor's columns into the buffers registered in initialize.
   /// </summary>
   public class prpt006__default : DataStoreHelperBase, IDataStoreHelper
   {
      public ICursor[] getCursors( )
      {
         cursorDefinitions();
         return new Cursor[] {
          new ForEachCursor(def[0])
         };
      }

      private static CursorDef[] def;
      /// <summary>
      /// Builds the shared static definition only on first use. The query filters on RptRucEmi,
      /// RptDtaAssinatura and RptSeq, reads WITH (NOLOCK) and returns at most one row.
      /// </summary>
      private void cursorDefinitions( )
      {
         if ( def == null )
         {
             Object[] prmP003F2;
             prmP003F2 = new Object[] {
             new ParDef("@AV24RptRucEmi",GXType.Char,12,0) ,
             new ParDef("@AV23RptDtaAssinatura",GXType.Date,8,0) ,
             new ParDef("@AV22RptSeq",GXType.Int32,5,0)
             } ;
             def= new CursorDef[] {
                 new CursorDef("P003F2", "SELECT TOP 1 [RptSeq], [RptDtaAssinatura], [RptRucEmi], [RptTmstAssReporte], [RptDtaGenerImpor] FROM [TRPT001] WITH (NOLOCK) WHERE [RptRucEmi] = @AV24RptRucEmi and [RptDtaAssinatura] = @AV23RptDtaAssinatura and [RptSeq] = @AV22RptSeq ORDER BY [RptRucEmi], [RptDtaAssinatura], [RptSeq] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP003F2,1, GxCacheFrequency.OFF ,false,true )
             };
         }
      }

      /// <summary>
      /// For cursor 0, columns 1 to 5 go to buf[0] to buf[4] in query order, and buf[5] records
      /// whether column 5 was NULL.
      /// </summary>
      public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
      {
         switch ( cursor )
         {
               case 0 :
                  ((int[]) buf[0])[0] = rslt.getInt(1);
                  ((DateTime[]) buf[1])[0] = rslt.getGXDate(2);
                  ((string[]) buf[2])[0] = rslt.getString(3, 12);
                  ((DateTime[]) buf[3])[0] = rslt.getGXDateTime(4);
                  ((DateTime[]) buf[4])[0] = rslt.getGXDateTime(5);
                  ((bool[]) buf[5])[0] = rslt.wasNull(5);
                  break;
         }
      }

   }

}
