/*
 * Takes a daily report identified by RUT, signature date and sequence, fetches its stored XML
 * through pstor013, and passes it with the service name WS_eFactura.EFACRECEPCIONREPORTE to
 * pcfe018. A non-blank reply is parsed by prpt003, and that result decides the report status,
 * whether the S131 path runs, and whether prpt005 with prpt013 or prpt005 with prpt004 receive the
 * outcome. A blank reply is logged instead, through S121 and then S111. The subroutines share
 * state through instance fields such as AV37ErrorMessage, AV36ErrorCode and the log selectors.
 * S141 reads one TRPT001 row through the cursor that prpt006__default defines.
 */
using System;
using System.Data;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Procedure;
using GeneXus.Utils;

namespace GeneXus.Programs {
   /// <summary>
   /// Each call to execute overwrites the input fields and runs initialize, so working values are
   /// rebuilt per call on the same instance.
   /// </summary>
   public class prpt006 : GXProcedure
   {
      /// <summary>
      /// Standalone use: creates its own context and loads the data stores; IsMain = true makes
      /// cleanup close the connections at the end.
      /// </summary>
      public prpt006( )
      {
         context = new GxContext( );
         DataStoreUtil.LoadDataStores( context);
         dsDefault = context.GetDataStore("Default");
         IsMain = true;
         context.SetDefaultTheme("Blank");
      }

      /// <summary>
      /// Nested use: shares the caller's context; IsMain = false leaves the caller's connections
      /// open in cleanup.
      /// </summary>
      public prpt006( IGxContext context )
      {
         this.context = context;
         IsMain = false;
         dsDefault = context.GetDataStore("Default");
      }

      /// <summary>
      /// remoteHandle and jContext are not used; only context is passed on.
      /// </summary>
      public prpt006( IGxContext context , int remoteHandle , com.genexus.ModelContext jContext ) : this( context )
      {
      }

      public void release( )
      {
      }

      /// <summary>
      /// Outputs start as status 0, isError false and an empty description, and executePrivate may
      /// overwrite them. initialize must run first because it creates the objects and cursor
      /// buffers that executePrivate uses.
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
         executePrivate();
         aP5_StatusReporte=this.AV35StatusReporte;
         aP6_isError=this.AV43isError;
         aP7_ErrorDsc=this.AV45ErrorDsc;
      }

      /// <summary>
      /// Same as execute, but it returns the error description instead of giving it as an out
      /// parameter.
      /// </summary>
      public string executeUdp( long aP0_EmpCodigo ,
                                string aP1_RptRucEmi ,
                                DateTime aP2_RptDtaAssinatura ,
                                int aP3_RptSeq ,
                                long aP4_RptRepCodigo ,
                                out short aP5_StatusReporte ,
                                out bool aP6_isError )
      {
         execute(aP0_EmpCodigo, aP1_RptRucEmi, aP2_RptDtaAssinatura, aP3_RptSeq, aP4_RptRepCodigo, out aP5_StatusReporte, out aP6_isError, out aP7_ErrorDsc );
         return AV45ErrorDsc ;
      }

      /// <summary>
      /// Runs the procedure on a thread-pool thread, using a new instance whose context copies this
      /// one's submit settings. The out values are read from this instance at once, before the
      /// queued work runs.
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
         prpt006 objprpt006;
         objprpt006 = new prpt006();
         objprpt006.AV16EmpCodigo = aP0_EmpCodigo;
         objprpt006.AV24RptRucEmi = aP1_RptRucEmi;
         objprpt006.AV23RptDtaAssinatura = aP2_RptDtaAssinatura;
         objprpt006.AV22RptSeq = aP3_RptSeq;
         objprpt006.AV31RptRepCodigo = aP4_RptRepCodigo;
         objprpt006.AV35StatusReporte = 0 ;
         objprpt006.AV43isError = false ;
         objprpt006.AV45ErrorDsc = "" ;
         objprpt006.context.SetSubmitInitialConfig(context);
         objprpt006.initialize();
         System.Threading.ThreadPool.QueueUserWorkItem(PropagateCulture(new System.Threading.WaitCallback(executePrivateCatch)),objprpt006);
         aP5_StatusReporte=this.AV35StatusReporte;
         aP6_isError=this.AV43isError;
         aP7_ErrorDsc=this.AV45ErrorDsc;
      }

      /// <summary>
      /// Worker entry for executeSubmit: writes any exception to the event log and rethrows it.
      /// </summary>
      private void executePrivateCatch( Object stateInfo )
      {
         try
         {
            ((prpt006)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            GXUtil.SaveToEventLog("Upgrades for Versão 1.70.0.0 -", e);
            throw;
         }
      }

      private void executePrivate( )
      {
         /* GeneXus formulas */
         /* Output device settings */
         AV70Empty_TpComprovante = 0;
         // pstor013 gets the report code, zero and empty values for its other keys, and mode 3;
         // only its AV18XMLEnvio output is used further on, as the XML handed to pcfe018.
         AV69Empty_CFESerie = "";
         AV71Empty_CFENumero = 0;
         AV72Empty_RepTipo = 0;
         AV73Empty_RepArquivo = "";
         new pstor013(context ).execute(  AV31RptRepCodigo,  0,  AV70Empty_TpComprovante,  AV69Empty_CFESerie,  AV71Empty_CFENumero,  AV72Empty_RepTipo,  3, out  AV74isAchouArquivo, out  AV73Empty_RepArquivo, out  AV76RepNomeCompleto, out  AV18XMLEnvio) ;
         AV17Tp_WS_eFactura = "WS_eFactura.EFACRECEPCIONREPORTE";
         // isError starts true and is cleared only when the reply parses with Estrutura "V". A
         // blank reply, a reply flagged by AV61isRetornoHomolog, or any other structure code
         // leaves it true.
         AV43isError = true;
         AV45ErrorDsc = "";
         AV58EmptyCFETipo = 0;
         AV56EmptyCFESerie = "";
         AV57EmptyCFENumero = 0;
         AV59EmptyCerSequencial = 0;
         // pcfe018 gets the company code, the report key, empty document keys, the service name,
         // the XML and mode 4. AV10XMLRetorno is the reply; the error outputs are not read here.
         new pcfe018(context ).execute(  AV16EmpCodigo,  AV58EmptyCFETipo,  AV56EmptyCFESerie,  AV57EmptyCFENumero,  AV24RptRucEmi,  AV22RptSeq,  AV59EmptyCerSequencial,  AV23RptDtaAssinatura,  AV17Tp_WS_eFactura,  AV18XMLEnvio,  4, out  AV10XMLRetorno, out  AV53SDTCFEErroRetornoCollection, out  AV36ErrorCode, out  AV38ErroMsg) ;
         // A reply made only of blanks counts as empty, since RTrim turns it into "" and sends it
         // to the error branch.
         if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV10XMLRetorno)) )
         {
            // prpt003 parses the reply into a structure code, a detail object, a response
            // collection and the homolog flag that chooses the branch below.
            new prpt003(context ).execute(  AV24RptRucEmi,  AV23RptDtaAssinatura,  AV22RptSeq,  AV10XMLRetorno, out  AV19Estrutura, out  AV20SDT_ReporteDiario_Retorno, out  AV60SDTRespostaReporteDiario, out  AV61isRetornoHomolog) ;
            if ( AV61isRetornoHomolog )
            {
               S131 ();
               // returnInSub lets a subroutine stop the whole run; the caller then cleans up and
               // returns, skipping the calls that follow.
               if ( returnInSub )
               {
                  cleanup();
                  if (true) return;
               }
               // This branch hands the status set by S131 to prpt005 and the response collection
               // to prpt013; AV43isError stays true here.
               new prpt005(context ).execute(  AV24RptRucEmi,  AV23RptDtaAssinatura,  AV22RptSeq,  AV35StatusReporte) ;
               new prpt013(context ).execute(  AV24RptRucEmi,  AV23RptDtaAssinatura,  AV22RptSeq,  AV60SDTRespostaReporteDiario) ;
            }
            else
            {
               if ( StringUtil.StrCmp(AV19Estrutura, "V") == 0 )
               {
                  AV43isError = false;
                  // Estado "AR" (after trimming) sets status 2 without running S131; any other
                  // value runs S131, which sets status 3.
                  if ( StringUtil.StrCmp(StringUtil.Trim( AV20SDT_ReporteDiario_Retorno.gxTpr_Detalle.gxTpr_Estado), "AR") == 0 )
                  {
                     AV35StatusReporte = 2;
                  }
                  else
                  {
                     S131 ();
                     if ( returnInSub )
                     {
                        cleanup();
                        if (true) return;
                     }
                  }
                  // The final status and the parsed detail go to prpt005 and prpt004. With a
                  // structure code other than "V", nothing further runs and the status stays 0.
                  new prpt005(context ).execute(  AV24RptRucEmi,  AV23RptDtaAssinatura,  AV22RptSeq,  AV35StatusReporte) ;
                  new prpt004(context ).execute(  AV24RptRucEmi,  AV23RptDtaAssinatura,  AV22RptSeq,  AV20SDT_ReporteDiario_Retorno) ;
               }
            }
         }
         else
         {
            // Blank reply: code 176 and a fixed message. S121 must run before S111 so the logged
            // text already carries the report key.
            AV36ErrorCode = 176;
            AV37ErrorMessage = "El XML de respuesta está en blanco";
            AV55OrigemRetorno = 2;
            S121 ();
            if ( returnInSub )
            {
               cleanup();
               if (true) return;
            }
            S111 ();
            if ( returnInSub )
            {
               cleanup();
               if (true) return;
            }
         }
         cleanup();
      }

      /// <summary>
      /// Logs through prpt012 with this program's name, where a zero selector falls back to TipoLog
      /// 3, Origem 4 or OrigemRetorno 1. TipoLog and Origem are reset to 0 afterwards but
      /// AV55OrigemRetorno is not, so a later call reuses the last value unless it is set again.
      /// </summary>
      protected void S111( )
      {
         /* 'S_REGISTRA_LOG' Routine */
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
         new prpt012(context ).execute(  AV24RptRucEmi,  AV23RptDtaAssinatura,  AV22RptSeq,  AV79Pgmname,  AV40TipoLog,  AV41Origem,  AV36ErrorCode,  AV37ErrorMessage,  "",  "",  "",  AV55OrigemRetorno) ;
         AV40TipoLog = 0;
         AV41Origem = 0;
      }

      /// <summary>
      /// Appends and never replaces, so the caller sets AV37ErrorMessage first. For RUT R and
      /// sequence 7 the suffix is "[RUT: R, Fecha: &lt;date with '/'&gt;, Secuencial: 7]", because
      /// Trim removes the padding that Str(…,5,0) adds.
      /// </summary>
      protected void S121( )
      {
         /* 'S_ERROR_MESSAGE' Routine */
         AV37ErrorMessage = AV37ErrorMessage + "[RUT: " + AV24RptRucEmi + ", ";
         AV37ErrorMessage = AV37ErrorMessage + "Fecha: " + StringUtil.Trim( context.localUtil.DToC( AV23RptDtaAssinatura, 2, "/")) + ", ";
         AV37ErrorMessage = AV37ErrorMessage + "Secuencial: " + StringUtil.Trim( StringUtil.Str( (decimal)(AV22RptSeq), 5, 0)) + "]";
      }

      /// <summary>
      /// Sets status 3 and runs S141 on every call. Only when the sequence is not 1 does it also
      /// build the rejection message, log it and create a notification.
      /// </summary>
      protected void S131( )
      {
         /* 'S_REPORTE_AUTORIZADO' Routine */
         AV35StatusReporte = 3;
         S141 ();
         if (returnInSub) return;
         if ( ! ( AV22RptSeq == 1 ) )
         {
            // The message and ErrorDsc are set before logging, so the caller's out description
            // matches the logged text.
            AV37ErrorMessage = "Reporte Diario rechazado. ";
            S121 ();
            if (returnInSub) return;
            AV45ErrorDsc = AV37ErrorMessage;
            AV40TipoLog = 2;
            AV55OrigemRetorno = 2;
            // TipoLog 2 and OrigemRetorno 2 apply to this log entry; S111 resets TipoLog to 0
            // afterwards.
            S111 ();
            if (returnInSub) return;
            AV52NotCodigo = 62;
            GXt_char1 = AV51NotDescricao;
            // pnuc023 returns the text template for notification code 62 through the GXt_char1
            // temporary. The template's placeholders then receive the date as 99/99/9999 and the
            // error message.
            new pnuc023(context ).execute(  AV52NotCodigo, out  GXt_char1) ;
            AV51NotDescricao = GXt_char1;
            AV51NotDescricao = StringUtil.Format( AV51NotDescricao, StringUtil.Trim( context.localUtil.Format( AV23RptDtaAssinatura, "99/99/9999")), AV37ErrorMessage, "", "", "", "", "", "", "");
            AV49SDTCreaNotificacion.gxTpr_Empruc = AV24RptRucEmi;
            // A new notification item is created here and appended to AV49SDTCreaNotificacion, the
            // container that initialize creates.
            AV50SDTCreaNotificacion_Notificacion = new SdtSDTCreaNotificacion_Notificacion(context);
            AV50SDTCreaNotificacion_Notificacion.gxTpr_Notaccion = 6;
            AV50SDTCreaNotificacion_Notificacion.gxTpr_Notcodigo = AV52NotCodigo;
            AV50SDTCreaNotificacion_Notificacion.gxTpr_Notdescripcion = AV51NotDescricao;
            AV50SDTCreaNotificacion_Notificacion.gxTpr_Notempruc = AV24RptRucEmi;
            AV50SDTCreaNotificacion_Notificacion.gxTpr_Notrptfchfirma = AV23RptDtaAssinatura;
            AV50SDTCreaNotificacion_Notificacion.gxTpr_Notrptsecuencial = AV22RptSeq;
            AV49SDTCreaNotificacion.gxTpr_Notificaciones.Add(AV50SDTCreaNotificacion_Notificacion, 0);
            // pnuc024 overwrites AV36ErrorCode and AV37ErrorMessage. A nonzero code is therefore
            // logged with that call's own message, as TipoLog 1 and OrigemRetorno 1.
            new pnuc024(context ).execute(  AV49SDTCreaNotificacion, out  AV36ErrorCode, out  AV37ErrorMessage) ;
            if ( ! ( 0 == AV36ErrorCode ) )
            {
               AV40TipoLog = 1;
               AV55OrigemRetorno = 1;
               S111 ();
               if (returnInSub) return;
            }
         }
      }

      /// <summary>
      /// Reads the first TRPT001 row for the report key and keeps its timestamp and generation
      /// date. It then calls pnuc402 with that date's year and month, the RUT, and the fixed values
      /// 0, "P", 0 and 2.
      /// </summary>
      protected void S141( )
      {
         /* 'S_UTILIZACION' Routine */
         /* Using cursor P003F2 */
         pr_default.execute(0, new Object[] {AV24RptRucEmi, AV23RptDtaAssinatura, AV22RptSeq});
         // Status 101 marks the end of data, and the break after the first row makes this a
         // read-first loop. With no row, AV68RptDtaGenerImpor keeps its value from initialize and
         // pnuc402 still runs.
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
            /* Exiting from a For First loop. */
            if (true) break;
         }
         // The cursor must be closed here because CloseOpenCursors is empty, so cleanup does not
         // close it.
         pr_default.close(0);
         AV65Month = (short)(DateTimeUtil.Month( AV68RptDtaGenerImpor));
         AV66TpComprovante = 0;
         new pnuc402(context ).execute(  (short)(DateTimeUtil.Year( AV68RptDtaGenerImpor)),  AV65Month,  AV24RptRucEmi,  0,  "P",  AV66TpComprovante,  2) ;
      }

      /// <summary>
      /// Ends every path of executePrivate: it closes connections only for a standalone instance,
      /// then calls exitApplication.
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
      /// Resets the string, date and object fields, and builds the one-element buffers that
      /// pr_default fills. The numeric selectors AV40TipoLog, AV41Origem and AV55OrigemRetorno are
      /// not reset here.
      /// </summary>
      public override void initialize( )
      {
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
         AV79Pgmname = "";
         AV51NotDescricao = "";
         GXt_char1 = "";
         AV49SDTCreaNotificacion = new SdtSDTCreaNotificacion(context);
         AV50SDTCreaNotificacion_Notificacion = new SdtSDTCreaNotificacion_Notificacion(context);
         scmdbuf = "";
         // Each buffer holds one column of one row, and the buffer order must match the buf
         // indexes in prpt006__default.getResults.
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
         // The provider binds cursor 0 to these buffers in this order, using prpt006__default for
         // its SQL and mapping.
         pr_default = new DataStoreProvider(context, new prpt006__default(),
            new Object[][] {
                new Object[] {
               P003F2_A390RptSeq, P003F2_A389RptDtaAssinatura, P003F2_A388RptRucEmi, P003F2_A392RptTmstAssReporte, P003F2_A1762RptDtaGenerImpor, P003F2_n1762RptDtaGenerImpor
               }
            }
         );
         // AV79Pgmname is the program name that S111 passes to prpt012.
         AV79Pgmname = "PRPT006";
         /* GeneXus formulas. */
         AV79Pgmname = "PRPT006";
         context.Gx_err = 0;
      }

      private short AV70Empty_TpComprovante ;
      private short AV72Empty_RepTipo ;
      private short AV58EmptyCFETipo ;
      private short AV36ErrorCode ;
      private short AV35StatusReporte ;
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
      private string AV79Pgmname ;
      private string GXt_char1 ;
      private string scmdbuf ;
      private string A388RptRucEmi ;
      private DateTime A392RptTmstAssReporte ;
      private DateTime A1762RptDtaGenerImpor ;
      private DateTime AV67RptTmstAssReporte ;
      private DateTime AV68RptDtaGenerImpor ;
      private DateTime AV23RptDtaAssinatura ;
      private DateTime A389RptDtaAssinatura ;
      private bool AV74isAchouArquivo ;
      private bool AV43isError ;
      private bool AV61isRetornoHomolog ;
      /// <summary>
      /// Checked after each subroutine call; when it is true, the run stops early.
      /// </summary>
      private bool returnInSub ;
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
      private IGxDataStore dsDefault ;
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
      private GXBaseCollection<SdtSDTCFEErroRetorno> AV53SDTCFEErroRetornoCollection ;
      private IGxCollection AV60SDTRespostaReporteDiario ;
      private SdtSDT_ReporteDiario_Retorno AV20SDT_ReporteDiario_Retorno ;
      private SdtSDTCreaNotificacion AV49SDTCreaNotificacion ;
      private SdtSDTCreaNotificacion_Notificacion AV50SDTCreaNotificacion_Notificacion ;
   }

   /// <summary>
   /// Holds the SQL and the parameter and column mapping for cursor P003F2, which S141 opens as
   /// cursor 0.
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

      /// <summary>
      /// def is static, built on the first getCursors call and then shared by all instances.
      /// </summary>
      private static CursorDef[] def;
      private void cursorDefinitions( )
      {
         if ( def == null )
         {
            Object[] prmP003F2;
            // The parameter order matches the values S141 passes: RUT as Char(12), signature date,
            // sequence.
            prmP003F2 = new Object[] {
            new Object[] {"@AV24RptRucEmi",SqlDbType.Char,12,0} ,
            new Object[] {"@AV23RptDtaAssinatura",SqlDbType.DateTime,8,0} ,
            new Object[] {"@AV22RptSeq",SqlDbType.Int,5,0}
            };
            // TOP 1 with ORDER BY on the key columns returns at most one row, and WITH (NOLOCK)
            // reads without taking shared locks.
            def = new CursorDef[] {
                new CursorDef("P003F2", "SELECT TOP 1 [RptSeq], [RptDtaAssinatura], [RptRucEmi], [RptTmstAssReporte], [RptDtaGenerImpor] FROM [TRPT001] WITH (NOLOCK) WHERE [RptRucEmi] = @AV24RptRucEmi and [RptDtaAssinatura] = @AV23RptDtaAssinatura and [RptSeq] = @AV22RptSeq ORDER BY [RptRucEmi], [RptDtaAssinatura], [RptSeq] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP003F2,1, GxCacheFrequency.OFF ,false,true )
             };
          }
       }

       public void getResults( int cursor ,
                               IFieldGetter rslt ,
                               Object[] buf )
       {
          switch ( cursor )
          {
                // Columns 1 to 5 fill buffers 0 to 4, and buffer 5 records whether column 5,
                // RptDtaGenerImpor, was null. The RUT is read as a 12-character string.
                case 0 :
                   ((int[]) buf[0])[0] = rslt.getInt(1) ;
                   ((DateTime[]) buf[1])[0] = rslt.getGXDate(2) ;
                   ((string[]) buf[2])[0] = rslt.getString(3, 12) ;
                   ((DateTime[]) buf[3])[0] = rslt.getGXDateTime(4) ;
                   ((DateTime[]) buf[4])[0] = rslt.getGXDateTime(5) ;
                   ((bool[]) buf[5])[0] = rslt.wasNull(5);
                   return;
          }
       }

       public void setParameters( int cursor ,
                                  IFieldSetter stmt ,
                                  Object[] parms )
       {
          switch ( cursor )
          {
                // Positions 1 to 3 bind RUT, date and sequence in the order of the parameter
                // definitions.
                case 0 :
                   stmt.SetParameter(1, (string)parms[0]);
                   stmt.SetParameter(2, (DateTime)parms[1]);
                   stmt.SetParameter(3, (int)parms[2]);
                   return;
          }
       }

    }

}
