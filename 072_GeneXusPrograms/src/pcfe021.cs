/*
 * Signs an XML document for a company identified by its RUC and returns the signed XML, a hash, an
 * error code and a message in one output structure. executePrivate reads the signature algorithm
 * parameter and then the first certificate row returned for the RUC. It decrypts the certificate
 * password and lets pfir003 revise a notice-days value, which is passed to cursor 2 with the
 * certificate's keys. A certificate whose validity has run out is rejected with code 205, and a
 * missing certificate raises a notification and returns 201. Otherwise certificate type 2 sends
 * the document to pdel006 and parses the XMLRespuesta reply (S121), while other types sign locally
 * with GxSignature (S111). S131 copies the shared AV fields into the output, and cleanup commits
 * the data stores.
 */
using GeneXus;
using System;
using System.Threading;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.Http.Server;
namespace GeneXus.Programs {
   public class pcfe021 : GXProcedure {
      /// <summary>
      /// Result code reported to the caller. It is 0 while running and 100 on success. On failure
      /// it is 201, 205, 199, 500, 501 or the code read from the signer's reply.
      /// </summary>
      private short AV11ErrorCode ;
      private short A1637ParAlgoritmoFirma ;
      /// <summary>
      /// Keeps the previous AV104 value each time the parameter row is read.
      /// </summary>
      private short OV104ParAlgoritmoFirma ;
      /// <summary>
      /// Signature algorithm selector. initialize sets it to 1, and the parameter row can replace
      /// it. In S111, 2 selects SHA-256 and any other value selects SHA-1.
      /// </summary>
      private short AV104ParAlgoritmoFirma ;
      /// <summary>
      /// Set to 1 when the certificate cursor returns a row. If it stays 0, the 201 notification
      /// branch runs.
      /// </summary>
      private short AV109GXLvl15 ;
      private short A175CerType ;
      private short A985CerDiaNotLimite ;
      private short OV65CerDiaNotLimite ;
      /// <summary>
      /// Notice-days limit read from the certificate row and passed by reference to pfir003;
      /// initialize sets it to 30.
      /// </summary>
      private short AV65CerDiaNotLimite ;
      private short OV85originalCerDiaNotLimite ;
      /// <summary>
      /// Copy of AV65 taken before pfir003 runs, so a change made by pfir003 can be detected and
      /// stored in A985.
      /// </summary>
      private short AV85originalCerDiaNotLimite ;
      private short AV68CerType ;
      private short AV105NotCodigo ;
      private short A194RepTipo ;
      private short A1536ReqArqTipo ;
      /// <summary>
      /// Hold 1-based positions returned by StringSearch (0 when the searched text is absent) and
      /// the length derived from them.
      /// </summary>
      private int AV41PosIni ;
      private int AV42PosFim ;
      private int AV43Tamanho ;
      /// <summary>
      /// Receives ReadType's return value; the element text itself is then taken from
      /// AV44XMLReader.Value.
      /// </summary>
      private short AV45Aux ;
      private long A224ParCodigo ;
      private long A173CerSequencial ;
      private long A244CerRepCodigo ;
      private long AV75CerSequencial ;
      private long AV28CerRepCodigo ;
      /// <summary>
      /// Whole days of validity from pnuc107. A negative value rejects the certificate, and 0
      /// triggers the finer check against pnuc140's datetime.
      /// </summary>
      private long AV84DiasValidade ;
      /// <summary>
      /// Seconds between the expiry datetime and pnuc140's datetime; only its sign decides whether
      /// signing goes on.
      /// </summary>
      private long AV92Diff ;
      private long AV93DiffAux ;
      private long A193RepCodigo ;
      private string AV63EmpRuc ;
      private string scmdbuf ;
      private string A156EmpRuc ;
      private string GXt_char1 ;
      private DateTime A984CerFchVencimiento ;
      private DateTime AV66CerFchVencimiento ;
      /// <summary>
      /// Set to DateTime.MinValue both in initialize and before use; it is passed as pnuc107's
      /// second datetime.
      /// </summary>
      private DateTime AV77emptyDateTime ;
      private DateTime GXt_dtime2 ;
      /// <summary>
      /// Each n-prefixed flag travels with the matching A column as its null indicator for the
      /// cursors.
      /// </summary>
      private bool n180CerAtivoInativo ;
      private bool n175CerType ;
      private bool n244CerRepCodigo ;
      private bool n181EmpSenhaCert ;
      private bool n174CerID ;
      private bool n985CerDiaNotLimite ;
      private bool n984CerFchVencimiento ;
      private bool returnInSub ;
      private bool n196RepNome ;
      private bool n341RepExtArquivo ;
      private bool n1536ReqArqTipo ;
      private bool n1535ReqArqBase64 ;
      private bool n195RepArquivo ;
      /// <summary>
      /// Raw input XML. The working copy AV61 has line breaks and tabs removed.
      /// </summary>
      private string AV8XMLEntrada ;
      private string AV61XMLEntradaAux ;
      private string A1535ReqArqBase64 ;
      private string AV90CerArquivoBase64 ;
      /// <summary>
      /// Signed XML returned to the caller. S111 gets it from GxSignature, and S121 trims it out of
      /// pdel006's reply. It stays empty when neither produces it.
      /// </summary>
      private string AV9XMLAssinado ;
      /// <summary>
      /// XMLIDItem fragment carrying the certificate ID. S121 builds it by appending, starting from
      /// the empty value set in initialize.
      /// </summary>
      private string AV59XMLIDItem ;
      private string AV16TpDocumentoAssinar ;
      private string AV55AuxReporteDiario ;
      private string AV12ErrorMessage ;
      private string A180CerAtivoInativo ;
      /// <summary>
      /// Encrypted certificate password as stored; AV47 holds it decrypted with the key from
      /// pnuc005.
      /// </summary>
      private string A181EmpSenhaCert ;
      private string A174CerID ;
      private string AV47EmpSenhaCert ;
      private string AV34CerID ;
      private string A196RepNome ;
      private string A341RepExtArquivo ;
      private string AV54MsgErro ;
      private string AV99tipoAssinatura ;
      private string AV96tagAssinar ;
      private string AV98algoritmo ;
      /// <summary>
      /// Hash returned to the caller: the digest value in S111, or the msg element of the reply in
      /// S121.
      /// </summary>
      private string AV53CFEHASH ;
      private string AV76ErrorDsc ;
      private string AV56Status ;
      private string A195RepArquivo ;
      private IGxDataStore dsDefault ;
      private SdtSDTWsFirmaPCFE021Saida aP4_SDTWsFirmaPCFE021Saida ;
      private IDataStoreProvider pr_default ;
      /// <summary>
      /// Single-element buffers that the data store provider fills with the current row of each
      /// cursor. The loops copy from index 0 into the A fields.
      /// </summary>
      private short[] P001O2_A1637ParAlgoritmoFirma ;
      private long[] P001O2_A224ParCodigo ;
      private string[] P001O3_A180CerAtivoInativo ;
      private bool[] P001O3_n180CerAtivoInativo ;
      private string[] P001O3_A156EmpRuc ;
      private long[] P001O3_A173CerSequencial ;
      private short[] P001O3_A175CerType ;
      private bool[] P001O3_n175CerType ;
      private long[] P001O3_A244CerRepCodigo ;
      private bool[] P001O3_n244CerRepCodigo ;
      private string[] P001O3_A181EmpSenhaCert ;
      private bool[] P001O3_n181EmpSenhaCert ;
      private string[] P001O3_A174CerID ;
      private bool[] P001O3_n174CerID ;
      private short[] P001O3_A985CerDiaNotLimite ;
      private bool[] P001O3_n985CerDiaNotLimite ;
      private DateTime[] P001O3_A984CerFchVencimiento ;
      private bool[] P001O3_n984CerFchVencimiento ;
      private short[] P001O6_A194RepTipo ;
      private long[] P001O6_A193RepCodigo ;
      private string[] P001O6_A196RepNome ;
      private bool[] P001O6_n196RepNome ;
      private string[] P001O6_A341RepExtArquivo ;
      private bool[] P001O6_n341RepExtArquivo ;
      private short[] P001O6_A1536ReqArqTipo ;
      private bool[] P001O6_n1536ReqArqTipo ;
      private string[] P001O6_A1535ReqArqBase64 ;
      private bool[] P001O6_n1535ReqArqBase64 ;
      private string[] P001O6_A195RepArquivo ;
      private bool[] P001O6_n195RepArquivo ;
      private GeneXus.XML.GXXMLReader AV44XMLReader ;
      private SdtSDTCreaNotificacion AV69SDTCreaNotificacion ;
      private SdtSDTCreaNotificacion_Notificacion AV74SDTCreaNotificacion_Notificacion ;
      private SdtSDTWsFirmaPCFE021Saida AV86SDTWsFirmaPCFE021Saida ;
      /// <summary>
      /// Signer configured and invoked only in S111; it is created in initialize.
      /// </summary>
      private SdtGxSignature GxSignature ;
      /// <summary>
      /// Standalone entry: builds its own context and loads the data stores. IsMain true makes
      /// cleanup close the connections.
      /// </summary>
      public pcfe021( )
      {
         context = new GxContext( ) ;
         DataStoreUtil.LoadDataStores( context);
         dsDefault = context.GetDataStore("Default");
         IsMain = true;
         context.SetDefaultTheme("Blank");
      }

      /// <summary>
      /// Embedded entry: shares the caller's context and connections, so cleanup commits but leaves
      /// the connections open.
      /// </summary>
      public pcfe021( IGxContext context )
      {
         this.context = context;
         IsMain = false;
         dsDefault = context.GetDataStore("Default");
      }

      public void release( )
      {
      }

      /// <summary>
      /// Synchronous entry: stores the four inputs and creates a fresh output structure. initialize
      /// must run before executePrivate because it creates the cursors, the signer and the XML
      /// reader.
      /// </summary>
      public void execute( string aP0_EmpRuc ,
                           string aP1_XMLEntrada ,
                           string aP2_TpDocumentoAssinar ,
                           string aP3_AuxReporteDiario ,
                           out SdtSDTWsFirmaPCFE021Saida aP4_SDTWsFirmaPCFE021Saida )
      {
         this.AV63EmpRuc = aP0_EmpRuc;
         this.AV8XMLEntrada = aP1_XMLEntrada;
         this.AV16TpDocumentoAssinar = aP2_TpDocumentoAssinar;
         this.AV55AuxReporteDiario = aP3_AuxReporteDiario;
         this.AV86SDTWsFirmaPCFE021Saida = new SdtSDTWsFirmaPCFE021Saida(context) ;
         initialize();
         executePrivate();
         aP4_SDTWsFirmaPCFE021Saida=this.AV86SDTWsFirmaPCFE021Saida;
      }

      /// <summary>
      /// Same steps as execute, but returns the output structure instead of using an out parameter.
      /// </summary>
      public SdtSDTWsFirmaPCFE021Saida executeUdp( string aP0_EmpRuc ,
                                                   string aP1_XMLEntrada ,
                                                   string aP2_TpDocumentoAssinar ,
                                                   string aP3_AuxReporteDiario )
      {
         this.AV63EmpRuc = aP0_EmpRuc;
         this.AV8XMLEntrada = aP1_XMLEntrada;
         this.AV16TpDocumentoAssinar = aP2_TpDocumentoAssinar;
         this.AV55AuxReporteDiario = aP3_AuxReporteDiario;
         this.AV86SDTWsFirmaPCFE021Saida = new SdtSDTWsFirmaPCFE021Saida(context) ;
         initialize();
         executePrivate();
         aP4_SDTWsFirmaPCFE021Saida=this.AV86SDTWsFirmaPCFE021Saida;
         return AV86SDTWsFirmaPCFE021Saida ;
      }

      /// <summary>
      /// Runs the work on a thread-pool thread with a new instance, which receives the inputs and
      /// this context's submit configuration. The call returns without waiting for the signing to
      /// finish.
      /// </summary>
      public void executeSubmit( string aP0_EmpRuc ,
                                 string aP1_XMLEntrada ,
                                 string aP2_TpDocumentoAssinar ,
                                 string aP3_AuxReporteDiario ,
                                 out SdtSDTWsFirmaPCFE021Saida aP4_SDTWsFirmaPCFE021Saida )
      {
         pcfe021 objpcfe021;
         objpcfe021 = new pcfe021();
         objpcfe021.AV63EmpRuc = aP0_EmpRuc;
         objpcfe021.AV8XMLEntrada = aP1_XMLEntrada;
         objpcfe021.AV16TpDocumentoAssinar = aP2_TpDocumentoAssinar;
         objpcfe021.AV55AuxReporteDiario = aP3_AuxReporteDiario;
         objpcfe021.AV86SDTWsFirmaPCFE021Saida = new SdtSDTWsFirmaPCFE021Saida(context) ;
         objpcfe021.context.SetSubmitInitialConfig(context);
         objpcfe021.initialize();
         ThreadPool.QueueUserWorkItem( PropagateCulture(new WaitCallback( executePrivateCatch )),objpcfe021);
         aP4_SDTWsFirmaPCFE021Saida=this.AV86SDTWsFirmaPCFE021Saida;
      }

      /// <summary>
      /// Thread-pool callback: writes any exception from the run to the event log and rethrows it.
      /// </summary>
      private void executePrivateCatch( object stateInfo )
      {
         try
         {
            ((pcfe021)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            GXUtil.SaveToEventLog("Upgrades for Versão 1.42.0.0 -", e);
            throw e;
         }
      }

      void executePrivate( )
      {
         AV11ErrorCode = 0;
         AV12ErrorMessage = "";
         /* Using cursor P001O2 */
         pr_default.execute(0);
         while ( (pr_default.getStatus(0) != 101) )
         {
            A1637ParAlgoritmoFirma = P001O2_A1637ParAlgoritmoFirma[0];
            A224ParCodigo = P001O2_A224ParCodigo[0];
            OV104ParAlgoritmoFirma = AV104ParAlgoritmoFirma;
            AV104ParAlgoritmoFirma = A1637ParAlgoritmoFirma;
            /* Exiting from a For First loop. */
            if (true) break;
         }
         pr_default.close(0);
         // Resets the found flag before the certificate lookup.
         AV109GXLvl15 = 0;
         /* Using cursor P001O3 */
         pr_default.execute(1, new Object[] {AV63EmpRuc});
         while ( (pr_default.getStatus(1) != 101) )
         {
            A180CerAtivoInativo = P001O3_A180CerAtivoInativo[0];
            n180CerAtivoInativo = P001O3_n180CerAtivoInativo[0];
            A156EmpRuc = P001O3_A156EmpRuc[0];
            A173CerSequencial = P001O3_A173CerSequencial[0];
            A175CerType = P001O3_A175CerType[0];
            n175CerType = P001O3_n175CerType[0];
            A244CerRepCodigo = P001O3_A244CerRepCodigo[0];
            n244CerRepCodigo = P001O3_n244CerRepCodigo[0];
            A181EmpSenhaCert = P001O3_A181EmpSenhaCert[0];
            n181EmpSenhaCert = P001O3_n181EmpSenhaCert[0];
            A174CerID = P001O3_A174CerID[0];
            n174CerID = P001O3_n174CerID[0];
            A985CerDiaNotLimite = P001O3_A985CerDiaNotLimite[0];
            n985CerDiaNotLimite = P001O3_n985CerDiaNotLimite[0];
            A984CerFchVencimiento = P001O3_A984CerFchVencimiento[0];
            n984CerFchVencimiento = P001O3_n984CerFchVencimiento[0];
            OV65CerDiaNotLimite = AV65CerDiaNotLimite;
            OV85originalCerDiaNotLimite = AV85originalCerDiaNotLimite;
            AV109GXLvl15 = 1;
            AV75CerSequencial = A173CerSequencial;
            AV68CerType = A175CerType;
            AV28CerRepCodigo = A244CerRepCodigo;
            GXt_char1 = AV47EmpSenhaCert;
            // pnuc005 supplies the key for Decrypt64, so the password is decrypted before either
            // signing path uses it.
            new pnuc005(context ).execute( out  GXt_char1) ;
            AV47EmpSenhaCert = Decrypt64( A181EmpSenhaCert, GXt_char1);
            AV34CerID = A174CerID;
            AV65CerDiaNotLimite = A985CerDiaNotLimite;
            AV66CerFchVencimiento = A984CerFchVencimiento;
            AV85originalCerDiaNotLimite = AV65CerDiaNotLimite;
            // pfir003 may change the notice-days value by reference. If it now differs from AV85,
            // the A column takes the new value and its null flag is cleared before cursor 2 runs.
            new pfir003(context ).execute(  AV63EmpRuc,  AV75CerSequencial,  AV66CerFchVencimiento, ref  AV65CerDiaNotLimite) ;
            if ( ( AV65CerDiaNotLimite != AV85originalCerDiaNotLimite ) )
            {
               A985CerDiaNotLimite = AV65CerDiaNotLimite;
               n985CerDiaNotLimite = false;
            }
            AV77emptyDateTime = DateTime.MinValue;
            // pnuc107 returns whole days between the expiry and the empty datetime. For example, 0
            // days enters the finer time check, -2 goes to the expired branch, and 5 skips both.
            new pnuc107(context ).execute(  AV66CerFchVencimiento,  AV77emptyDateTime, out  AV84DiasValidade) ;
            if ( ( AV84DiasValidade < 1 ) && ( AV84DiasValidade >= 0 ) )
            {
               GXt_dtime2 = DateTime.MinValue;
               new pnuc140(context ).execute( out  GXt_dtime2) ;
               // Example: an expiry at 18:00 with pnuc140 returning 15:30 of the same day gives
               // 9000 seconds, so signing goes on; dividing by 60 twice leaves 2 in AV93 after
               // truncation. A zero or negative difference takes the 205 path.
               AV92Diff = DateTimeUtil.TDiff( AV66CerFchVencimiento, GXt_dtime2);
               AV93DiffAux = (long)(AV92Diff/ (decimal)(60));
               AV93DiffAux = (long)(AV93DiffAux/ (decimal)(60));
               if ( ( AV92Diff > 0 ) )
               {
               }
               else
               {
                  // pcfe025 returns the message template for code 205, and the expiry datetime,
                  // formatted with slash and colon separators, fills its first placeholder.
                  AV11ErrorCode = 205;
                  GXt_char1 = AV12ErrorMessage;
                  new pcfe025(context ).execute(  AV11ErrorCode,  0, out  GXt_char1) ;
                  AV12ErrorMessage = GXt_char1;
                  AV12ErrorMessage = StringUtil.Format( AV12ErrorMessage, context.localUtil.TToC( AV66CerFchVencimiento, 10, 5, 0, 3, "/", ":", " "), "", "", "", "", "", "", "", "");
                  // Every expired path stores the result through S131, closes cursor 1 and runs
                  // cleanup before returning, so cursor 2 does not run for that certificate.
                  S131 ();
                  if ( returnInSub )
                  {
                     pr_default.close(1);
                     cleanup();
                     return;
                  }
                  pr_default.close(1);
                  cleanup();
                  return;
               }
            }
            else if ( ( AV84DiasValidade < 0 ) )
            {
               // Same 205 handling when the day count is already negative.
               AV11ErrorCode = 205;
               GXt_char1 = AV12ErrorMessage;
               new pcfe025(context ).execute(  AV11ErrorCode,  0, out  GXt_char1) ;
               AV12ErrorMessage = GXt_char1;
               AV12ErrorMessage = StringUtil.Format( AV12ErrorMessage, context.localUtil.TToC( AV66CerFchVencimiento, 10, 5, 0, 3, "/", ":", " "), "", "", "", "", "", "", "", "");
               S131 ();
               if ( returnInSub )
               {
                  pr_default.close(1);
                  cleanup();
                  return;
               }
               pr_default.close(1);
               cleanup();
               return;
            }
            /* Using cursor P001O4 */
            pr_default.execute(2, new Object[] {n985CerDiaNotLimite, A985CerDiaNotLimite, A156EmpRuc, A173CerSequencial});
            pr_default.close(2);
            dsDefault.SmartCacheProvider.SetUpdated("TNUC007Certificados") ;
            /* Exiting from a For First loop. */
            if (true) break;
         }
         pr_default.close(1);
         // No certificate for the RUC: code 201 with notification code 41. pnuc023 returns the
         // message template, which is filled with the RUC. One notification with action 4 is then
         // passed to pnuc025.
         if ( AV109GXLvl15 == 0 )
         {
            AV11ErrorCode = 201;
            AV105NotCodigo = 41;
            GXt_char1 = AV12ErrorMessage;
            new pnuc023(context ).execute(  AV105NotCodigo, out  GXt_char1) ;
            AV12ErrorMessage = GXt_char1;
            AV12ErrorMessage = StringUtil.Format( AV12ErrorMessage, AV63EmpRuc, "", "", "", "", "", "", "", "");
            // The list is cleared first so that only this notification is sent.
            AV69SDTCreaNotificacion.gxTpr_Notificaciones.Clear();
            AV74SDTCreaNotificacion_Notificacion = new SdtSDTCreaNotificacion_Notificacion(context);
            AV74SDTCreaNotificacion_Notificacion.gxTpr_Notaccion = 4;
            AV74SDTCreaNotificacion_Notificacion.gxTpr_Notcodigo = AV105NotCodigo;
            AV74SDTCreaNotificacion_Notificacion.gxTpr_Notdescripcion = AV12ErrorMessage;
            AV74SDTCreaNotificacion_Notificacion.gxTpr_Notempruc = AV63EmpRuc;
            AV69SDTCreaNotificacion.gxTpr_Notificaciones.Add(AV74SDTCreaNotificacion_Notificacion, 0);
            new pnuc025(context ).execute(  AV69SDTCreaNotificacion) ;
            S131 ();
            if ( returnInSub )
            {
               cleanup();
               return;
            }
         }
         else
         {
            // Line feeds, carriage returns and tabs are removed anywhere in the text, including
            // inside element content, before either signer sees it.
            AV61XMLEntradaAux = AV8XMLEntrada;
            AV61XMLEntradaAux = StringUtil.StringReplace( AV61XMLEntradaAux, "\n", "");
            AV61XMLEntradaAux = StringUtil.StringReplace( AV61XMLEntradaAux, "\r", "");
            AV61XMLEntradaAux = StringUtil.StringReplace( AV61XMLEntradaAux, "\t", "");
            // Type 2 goes to the external path S121; every other type signs locally in S111.
            if ( AV68CerType == 2 )
            {
               S121 ();
               if ( returnInSub )
               {
                  cleanup();
                  return;
               }
            }
            else
            {
               S111 ();
               if ( returnInSub )
               {
                  cleanup();
                  return;
               }
            }
            // S131 runs after both signing paths, so the output carries the final code and
            // message.
            S131 ();
            if ( returnInSub )
            {
               cleanup();
               return;
            }
         }
         cleanup();
      }

      protected void S111( )
      {
         /* Using cursor P001O6 */
         pr_default.execute(4, new Object[] {AV28CerRepCodigo});
         while ( (pr_default.getStatus(4) != 101) )
         {
            A194RepTipo = P001O6_A194RepTipo[0];
            A193RepCodigo = P001O6_A193RepCodigo[0];
            A196RepNome = P001O6_A196RepNome[0];
            n196RepNome = P001O6_n196RepNome[0];
            A341RepExtArquivo = P001O6_A341RepExtArquivo[0];
            n341RepExtArquivo = P001O6_n341RepExtArquivo[0];
            A1536ReqArqTipo = P001O6_A1536ReqArqTipo[0];
            n1536ReqArqTipo = P001O6_n1536ReqArqTipo[0];
            A1535ReqArqBase64 = P001O6_A1535ReqArqBase64[0];
            n1535ReqArqBase64 = P001O6_n1535ReqArqBase64[0];
            A195RepArquivo = P001O6_A195RepArquivo[0];
            n195RepArquivo = P001O6_n195RepArquivo[0];
            if ( A1536ReqArqTipo == 1 )
            {
               AV90CerArquivoBase64 = A1535ReqArqBase64;
            }
            else
            {
               AV90CerArquivoBase64 = context.FileToBase64( A195RepArquivo);
            }
            /* Exiting from a For First loop. */
            if (true) break;
         }
         pr_default.close(4);
         // Prefix of the failure text built after signing.
         AV54MsgErro = "Falla al firmar el documento [";
         // These four document types use key-info mode Both; all other types use Serialized.
         if ( ( StringUtil.StrCmp(AV16TpDocumentoAssinar, "Rsmn_Fac") == 0 ) || ( StringUtil.StrCmp(AV16TpDocumentoAssinar, "Detalle") == 0 ) || ( StringUtil.StrCmp(AV16TpDocumentoAssinar, "ACKCFE") == 0 ) || ( StringUtil.StrCmp(AV16TpDocumentoAssinar, "CFEAnulado") == 0 ) )
         {
            AV99tipoAssinatura = "Both";
         }
         else
         {
            AV99tipoAssinatura = "Serialized";
         }
         // A nonblank AuxReporteDiario replaces the tag to sign only for Rsmn_Fac; in every other
         // case the document type itself names the tag.
         if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV55AuxReporteDiario)) && ( StringUtil.StrCmp(AV16TpDocumentoAssinar, "Rsmn_Fac") == 0 ) )
         {
            AV96tagAssinar = AV55AuxReporteDiario;
         }
         else
         {
            AV96tagAssinar = AV16TpDocumentoAssinar;
         }
         // Algorithm 2 configures RSA-SHA256 signing, exclusive canonicalization and a SHA-256
         // digest; any other value configures RSA-SHA1, inclusive canonicalization and a SHA-1
         // digest. Each branch adds the enveloped-signature transform first and then the matching
         // canonicalization transform.
         if ( AV104ParAlgoritmoFirma == 2 )
         {
            AV98algoritmo = "sha256";
            GxSignature.gxTpr_Signaturemethod = "http://www.w3.org/2001/04/xmldsig-more#rsa-sha256";
            GxSignature.gxTpr_Canonicalizationmethod = "http://www.w3.org/2001/10/xml-exc-c14n#";
            GxSignature.gxTpr_Digestmethod = "http://www.w3.org/2001/04/xmlenc#sha256";
            GxSignature.addtransform("http://www.w3.org/2000/09/xmldsig#enveloped-signature");
            GxSignature.addtransform("http://www.w3.org/2001/10/xml-exc-c14n#");
         }
         else
         {
            AV98algoritmo = "sha1";
            GxSignature.gxTpr_Signaturemethod = "http://www.w3.org/2000/09/xmldsig#rsa-sha1";
            GxSignature.gxTpr_Canonicalizationmethod = "http://www.w3.org/TR/2001/REC-xml-c14n-20010315";
            GxSignature.gxTpr_Digestmethod = "http://www.w3.org/2000/09/xmldsig#sha1";
            GxSignature.addtransform("http://www.w3.org/2000/09/xmldsig#enveloped-signature");
            GxSignature.addtransform("http://www.w3.org/TR/2001/REC-xml-c14n-20010315");
         }
         // An exception sets 501 and the message, and the outcome below is then a failure even
         // when GxSignature's own error fields are clear. The exception text is then appended to
         // that result.
         try
         {
            GxSignature.gxTpr_Typekeyinfo = AV99tipoAssinatura;
            // assinar1 receives the cleaned XML, the Base64 certificate, the decrypted password,
            // the tag to sign and the algorithm name.
            AV9XMLAssinado = GxSignature.assinar1( AV61XMLEntradaAux, AV90CerArquivoBase64, AV47EmpSenhaCert, AV96tagAssinar, false, AV98algoritmo);
         }
         catch ( Exception e )
         {
            AV11ErrorCode = 501;
            AV12ErrorMessage = e.ToString();
            AV12ErrorMessage = AV12ErrorMessage + " - " + AV61XMLEntradaAux;
         }
         // Success requires no exception, a zero error code and an empty description. On success the
         // digest value becomes the returned hash.
         if ( ( AV11ErrorCode != 501 ) && ( GxSignature.gxTpr_Errorcode == 0 ) && String.IsNullOrEmpty(StringUtil.RTrim( GxSignature.gxTpr_Errordescription)) )
         {
            AV11ErrorCode = 100;
            AV12ErrorMessage = "¡Archivo firmado correctamente!";
            AV53CFEHASH = GxSignature.gxTpr_Digestvalue;
         }
         else
         {
            // Example: signer code 3 with description "bad key" and no exception gives "Falla al
            // firmar el documento [3 - bad key]". After an exception, the exception text and input
            // XML follow in a second bracket.
            AV11ErrorCode = 501;
            AV76ErrorDsc = AV54MsgErro + StringUtil.Trim( StringUtil.Str( (decimal)(GxSignature.gxTpr_Errorcode), 9, 0)) + " - " + GxSignature.gxTpr_Errordescription + "]";
            if ( !String.IsNullOrEmpty(StringUtil.RTrim( AV12ErrorMessage)) )
            {
               AV76ErrorDsc = AV76ErrorDsc + " - [" + AV12ErrorMessage + "]";
            }
            AV12ErrorMessage = AV76ErrorDsc;
         }
      }

      protected void S121( )
      {
         // Appends an XMLIDItem element whose ID child holds the certificate ID; this element goes
         // to pdel006 for every handled document type.
         AV59XMLIDItem = AV59XMLIDItem + "<XMLIDItem>";
         AV59XMLIDItem = AV59XMLIDItem + "<ID>" + AV34CerID + "</ID>";
         AV59XMLIDItem = AV59XMLIDItem + "</XMLIDItem>";
         // Each document type puts the cleaned XML in a different argument position of pdel006 and
         // uses its own numeric selector. The RUC and the XMLIDItem fragment stay in fixed
         // positions.
         if ( StringUtil.StrCmp(AV16TpDocumentoAssinar, "CFEAnulado") == 0 )
         {
            new pdel006(context ).execute(  AV63EmpRuc,  5, "",  "",  AV61XMLEntradaAux,  "",  AV59XMLIDItem,  "",  "",  "",  "", out  AV9XMLAssinado) ;
         }
         else if ( StringUtil.StrCmp(AV16TpDocumentoAssinar, "Detalle") == 0 )
         {
            new pdel006(context ).execute(  AV63EmpRuc,  2, "",  AV61XMLEntradaAux,  "",  "",  AV59XMLIDItem,  "",  "",  "",  "", out  AV9XMLAssinado) ;
         }
         else if ( ( StringUtil.StrCmp(AV16TpDocumentoAssinar, "eFact") == 0 ) || ( StringUtil.StrCmp(AV16TpDocumentoAssinar, "eTck") == 0 ) || ( StringUtil.StrCmp(AV16TpDocumentoAssinar, "eRem") == 0 ) || ( StringUtil.StrCmp(AV16TpDocumentoAssinar, "eResg") == 0 ) || ( StringUtil.StrCmp(AV16TpDocumentoAssinar, "eFact_Exp") == 0 ) || ( StringUtil.StrCmp(AV16TpDocumentoAssinar, "eRem_Exp") == 0 ) || ( StringUtil.StrCmp(AV16TpDocumentoAssinar, "eBoleta") == 0 ) )
         {
            new pdel006(context ).execute(  AV63EmpRuc,  6,  AV61XMLEntradaAux,  "",  "",  "",  AV59XMLIDItem,  "",  "",  "",  "", out  AV9XMLAssinado) ;
         }
         else if ( StringUtil.StrCmp(AV16TpDocumentoAssinar, "Rsmn_Fac") == 0 )
         {
            new pdel006(context ).execute(  AV63EmpRuc,  7, "",  "",  "",  AV61XMLEntradaAux,  AV59XMLIDItem,  "",  "",  "",  "", out  AV9XMLAssinado) ;
         }
         else if ( StringUtil.StrCmp(AV16TpDocumentoAssinar, "Nao_se_sabe_se_tem_assinatura") == 0 )
         {
         }
         else if ( StringUtil.StrCmp(AV16TpDocumentoAssinar, "ACKCFE") == 0 )
         {
            new pdel006(context ).execute(  AV63EmpRuc,  3, "",  AV61XMLEntradaAux,  "",  "",  AV59XMLIDItem,  "",  "",  "",  "", out  AV9XMLAssinado) ;
         }
         // CDATA markers are removed so that the reply embedded in the response can be found and
         // read as XML.
         AV9XMLAssinado = StringUtil.StringReplace( AV9XMLAssinado, "<![CDATA[", "");
         AV9XMLAssinado = StringUtil.StringReplace( AV9XMLAssinado, "]]>", "");
         // StringSearch gives 1-based positions, and 15 is the length of the closing tag, so the
         // substring ends on its last character. Example: an opening tag at 1 and a closing tag at
         // 100 give an end of 115 and a length of 114, covering positions 1 to 114.
         AV41PosIni = (int)(StringUtil.StringSearch( AV9XMLAssinado, "<XMLRespuesta>", 1));
         AV42PosFim = (int)(StringUtil.StringSearch( AV9XMLAssinado, "</XMLRespuesta>", 1)+15);
         if ( ( AV41PosIni != 0 ) && ( 0 != AV42PosFim ) )
         {
            // Positions and lengths are held as int, which covers responses longer than 32767
            // characters.
            AV43Tamanho = (int)(AV42PosFim-AV41PosIni);
            AV9XMLAssinado = StringUtil.Substring( AV9XMLAssinado, AV41PosIni, AV43Tamanho);
            // ReadType(1, name) moves the reader forward to the next element with that name, so
            // status, code and msg must be read in that order.
            AV44XMLReader.OpenFromString(AV9XMLAssinado);
            AV45Aux = (short)(AV44XMLReader.ReadType(1, "status"));
            AV56Status = AV44XMLReader.Value;
            // Any status other than ERROR counts as success: the parsed code is replaced by 100,
            // and msg becomes the hash.
            if ( StringUtil.StrCmp(AV56Status, "ERROR") != 0 )
            {
               AV45Aux = (short)(AV44XMLReader.ReadType(1, "code"));
               AV11ErrorCode = (short)(NumberUtil.Val( AV44XMLReader.Value, "."));
               AV45Aux = (short)(AV44XMLReader.ReadType(1, "msg"));
               AV53CFEHASH = AV44XMLReader.Value;
               AV11ErrorCode = 100;
               AV12ErrorMessage = "CFE Firmado correctamente.";
               // 7 is the length of the value opening tag, so the start skips past it, and the
               // signed XML is the text between the opening and closing value tags.
               AV41PosIni = (int)(StringUtil.StringSearch( AV9XMLAssinado, "<value>", 1)+7);
               AV42PosFim = (int)(StringUtil.StringSearch( AV9XMLAssinado, "</value>", 1));
               if ( ( AV41PosIni != 0 ) && ( 0 != AV42PosFim ) )
               {
                  AV43Tamanho = (int)(AV42PosFim-AV41PosIni);
                  AV9XMLAssinado = StringUtil.Substring( AV9XMLAssinado, AV41PosIni, AV43Tamanho);
                  // For these six types a leading XML declaration is removed; eBoleta keeps it.
                  if ( ( StringUtil.StrCmp(AV16TpDocumentoAssinar, "eFact") == 0 ) || ( StringUtil.StrCmp(AV16TpDocumentoAssinar, "eTck") == 0 ) || ( StringUtil.StrCmp(AV16TpDocumentoAssinar, "eRem") == 0 ) || ( StringUtil.StrCmp(AV16TpDocumentoAssinar, "eResg") == 0 ) || ( StringUtil.StrCmp(AV16TpDocumentoAssinar, "eFact_Exp") == 0 ) || ( StringUtil.StrCmp(AV16TpDocumentoAssinar, "eRem_Exp") == 0 ) )
                  {
                     AV9XMLAssinado = GxRegex.Replace(AV9XMLAssinado,"^<\\?xml .*?\\?>","");
                  }
                  AV9XMLAssinado = StringUtil.Trim( AV9XMLAssinado);
               }
               else
               {
                  // 199 when the value element cannot be isolated; the message carries the reply
                  // text as it stands at this point.
                  AV11ErrorCode = 199;
                  AV12ErrorMessage = "No fue posible identificar los datos devueltos por la aplicación de firma.[" + AV9XMLAssinado + "].";
               }
            }
            else
            {
               // On ERROR the reply's code and msg are returned. A zero code with a nonblank
               // message becomes 500, so this branch never reports 0 alongside an error text.
               AV45Aux = (short)(AV44XMLReader.ReadType(1, "code"));
               AV11ErrorCode = (short)(NumberUtil.Val( AV44XMLReader.Value, "."));
               AV45Aux = (short)(AV44XMLReader.ReadType(1, "msg"));
               AV12ErrorMessage = AV44XMLReader.Value;
               if ( ( AV11ErrorCode == 0 ) && ! String.IsNullOrEmpty(StringUtil.RTrim( AV12ErrorMessage)) )
               {
                  AV11ErrorCode = 500;
               }
            }
            AV44XMLReader.Close();
         }
         else
         {
            // Also 199 when the reply has no XMLRespuesta element; the message includes the whole
            // reply.
            AV11ErrorCode = 199;
            AV12ErrorMessage = "No fue posible identificar los datos devueltos por la aplicación de firma.[" + AV9XMLAssinado + "]";
         }
      }

      /// <summary>
      /// Copies the shared result fields into the output structure. This is the only place in the
      /// class where the output is filled, so any new result field must be set here.
      /// </summary>
      protected void S131( )
      {
         AV86SDTWsFirmaPCFE021Saida.gxTpr_Cersequencial = AV75CerSequencial;
         AV86SDTWsFirmaPCFE021Saida.gxTpr_Xmlassinado = AV9XMLAssinado;
         AV86SDTWsFirmaPCFE021Saida.gxTpr_Cfehash = AV53CFEHASH;
         AV86SDTWsFirmaPCFE021Saida.gxTpr_Errorcode = AV11ErrorCode;
         AV86SDTWsFirmaPCFE021Saida.gxTpr_Errormessage = AV12ErrorMessage;
      }

      /// <summary>
      /// Commits the data stores, which persists the cursor 2 write. Connections are closed only
      /// when this instance created its own context.
      /// </summary>
      public override void cleanup( )
      {
         base.context.CommitDataStores("pcfe021",pr_default);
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
      /// Creates every buffer, the signer, the XML reader and the data store provider, all of which
      /// executePrivate depends on. It also sets the defaults of algorithm 1 and notice-days 30.
      /// </summary>
      public override void initialize( )
      {
         AV12ErrorMessage = "";
         scmdbuf = "";
         P001O2_A1637ParAlgoritmoFirma = new short[1] ;
         P001O2_A224ParCodigo = new long[1] ;
         AV104ParAlgoritmoFirma = 1;
         P001O3_A180CerAtivoInativo = new string[] {""} ;
         P001O3_n180CerAtivoInativo = new bool[] {false} ;
         P001O3_A156EmpRuc = new string[] {""} ;
         P001O3_A173CerSequencial = new long[1] ;
         P001O3_A175CerType = new short[1] ;
         P001O3_n175CerType = new bool[] {false} ;
         P001O3_A244CerRepCodigo = new long[1] ;
         P001O3_n244CerRepCodigo = new bool[] {false} ;
         P001O3_A181EmpSenhaCert = new string[] {""} ;
         P001O3_n181EmpSenhaCert = new bool[] {false} ;
         P001O3_A174CerID = new string[] {""} ;
         P001O3_n174CerID = new bool[] {false} ;
         P001O3_A985CerDiaNotLimite = new short[1] ;
         P001O3_n985CerDiaNotLimite = new bool[] {false} ;
         P001O3_A984CerFchVencimiento = new DateTime[] {DateTime.MinValue} ;
         P001O3_n984CerFchVencimiento = new bool[] {false} ;
         A180CerAtivoInativo = "";
         A156EmpRuc = "";
         A181EmpSenhaCert = "";
         A174CerID = "";
         A984CerFchVencimiento = (DateTime)(DateTime.MinValue);
         AV65CerDiaNotLimite = 30;
         AV85originalCerDiaNotLimite = 30;
         AV47EmpSenhaCert = "";
         AV34CerID = "";
         AV66CerFchVencimiento = (DateTime)(DateTime.MinValue);
         AV77emptyDateTime = (DateTime)(DateTime.MinValue);
         GXt_dtime2 = (DateTime)(DateTime.MinValue);
         GXt_char1 = "";
         AV69SDTCreaNotificacion = new SdtSDTCreaNotificacion(context);
         AV74SDTCreaNotificacion_Notificacion = new SdtSDTCreaNotificacion_Notificacion(context);
         AV61XMLEntradaAux = "";
         P001O6_A194RepTipo = new short[1] ;
         P001O6_A193RepCodigo = new long[1] ;
         P001O6_A196RepNome = new string[] {""} ;
         P001O6_n196RepNome = new bool[] {false} ;
         P001O6_A341RepExtArquivo = new string[] {""} ;
         P001O6_n341RepExtArquivo = new bool[] {false} ;
         P001O6_A1536ReqArqTipo = new short[1] ;
         P001O6_n1536ReqArqTipo = new bool[] {false} ;
         P001O6_A1535ReqArqBase64 = new string[] {""} ;
         P001O6_n1535ReqArqBase64 = new bool[] {false} ;
         P001O6_A195RepArquivo = new string[] {""} ;
         P001O6_n195RepArquivo = new bool[] {false} ;
         A196RepNome = "";
         A341RepExtArquivo = "";
         A1535ReqArqBase64 = "";
         A195RepArquivo = "";
         AV90CerArquivoBase64 = "";
         AV54MsgErro = "";
         AV99tipoAssinatura = "";
         AV96tagAssinar = "";
         AV98algoritmo = "";
         GxSignature = new SdtGxSignature(context);
         AV9XMLAssinado = "";
         AV53CFEHASH = "";
         AV76ErrorDsc = "";
         AV59XMLIDItem = "";
         AV44XMLReader = new GeneXus.XML.GXXMLReader( context.GetPhysicalPath());
         AV56Status = "";
         // Buffer groups are bound to cursors by position, 0 to 4, matching the indexes passed to
         // pr_default.execute; cursors 2 and 3 return no columns.
         pr_default = new DataStoreProvider(context, new pcfe021__default(),
            new Object[][] {
                new Object[] {
               P001O2_A1637ParAlgoritmoFirma, P001O2_A224ParCodigo
               }
               , new Object[] {
               P001O3_A180CerAtivoInativo, P001O3_n180CerAtivoInativo, P001O3_A156EmpRuc, P001O3_A173CerSequencial, P001O3_A175CerType, P001O3_n175CerType, P001O3_A244CerRepCodigo, P001O3_n244CerRepCodigo, P001O3_A181EmpSenhaCert, P001O3_n181EmpSenhaCert,
               P001O3_A174CerID, P001O3_n174CerID, P001O3_A985CerDiaNotLimite, P001O3_n985CerDiaNotLimite, P001O3_A984CerFchVencimiento, P001O3_n984CerFchVencimiento
               }
               , new Object[] {
               }
               , new Object[] {
               }
               , new Object[] {
               P001O6_A194RepTipo, P001O6_A193RepCodigo, P001O6_A196RepNome, P001O6_n196RepNome, P001O6_A341RepExtArquivo, P001O6_n341RepExtArquivo, P001O6_A1536ReqArqTipo, P001O6_n1536ReqArqTipo, P001O6_A1535ReqArqBase64, P001O6_n1535ReqArqBase64,
               P001O6_A195RepArquivo, P001O6_n195RepArquivo
               }
            }
         );
         // Clears the context error code before the run.
         context.Gx_err = 0;
      }

   }

}
