/*
 * Signs an XML document for a company identified by its RUC and returns the signed XML, a hash, an
 * error code and a message in a SdtSDTWsFirmaPCFE021Saida. execute, executeUdp or executeSubmit
 * store the inputs, call initialize to build the cursor provider and buffers, and then run
 * executePrivate. executePrivate reads the newest active certificate row, checks its expiry and
 * writes back its notice-day limit. It then signs through S121 for certificate type 2, or through
 * S111 with SdtMigrateCertificacao for any other type. S131 copies the shared AV fields into the
 * output object before each normal return, and cleanup commits and releases resources.
 * pcfe021__default holds the SQL for each cursor index and copies result columns into the
 * one-element buffer arrays created in initialize.
 */
using System;
using System.Threading;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Db;
using GeneXus.Encryption;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.Reorg;
using GeneXus.Windows;
using GeneXus.XML;
using GeneXus.Data.NTier.ADO;
using GeneXus.Data.ADO;
namespace GeneXus.Programs {
   /// <summary>
   /// All intermediate values live in instance fields shared by executePrivate and the S1xx
   /// routines, so two requests running at once on the same instance would overwrite each other's
   /// values.
   /// </summary>
   public class pcfe021 : GXWinProcedure
   {
      /// <summary>
      /// Creates its own context and default data store; IsMain true makes cleanup close the
      /// connections when the run ends.
      /// </summary>
      public pcfe021( int hnd ,
                      com.genexus.ModelContext jContext ) : base(hnd, jContext)
      {
         IsMain = true;
         context = new GxContext();
         DataStoreUtil.LoadDataStores( context);
         context.SetDefaultTheme("Blank");
         dsDefault = context.GetDataStore("Default");
      }

      /// <summary>
      /// Same standalone setup as the constructor above, without passing a handle or model context
      /// to the base class.
      /// </summary>
      public pcfe021( )
      {
         context = new GxContext();
         DataStoreUtil.LoadDataStores( context);
         dsDefault = context.GetDataStore("Default");
         IsMain = true;
         context.SetDefaultTheme("Blank");
      }

      /// <summary>
      /// Reuses the caller's context and its connections; IsMain false keeps cleanup from closing
      /// them, though cleanup still commits the shared data stores.
      /// </summary>
      public pcfe021( IGxContext context ) : base(-1, null)
      {
         this.context = context;
         IsMain = false;
         dsDefault = context.GetDataStore("Default");
      }

      /// <summary>
      /// Same as the context constructor, also passing the handle and model context to the base
      /// class.
      /// </summary>
      public pcfe021( IGxContext context ,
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
      /// Synchronous entry point: stores the four inputs, creates a fresh output object, runs the
      /// whole flow and hands that object back through the out parameter. initialize must run
      /// before executePrivate because it creates pr_default and the cursor buffers.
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
      /// Same flow as execute, but the output object is returned; the assignment to the aP4 field
      /// only keeps that field in step with the result.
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
      /// Queues the flow on a thread-pool worker using a new instance whose context takes this
      /// one's submit settings; the out argument receives this instance's output object, while the
      /// worker fills its own.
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
         ThreadPool.QueueUserWorkItem( GXProcedure.PropagateCulture(new WaitCallback(executePrivateCatch)),objpcfe021);
         aP4_SDTWsFirmaPCFE021Saida=this.AV86SDTWsFirmaPCFE021Saida;
      }

      /// <summary>
      /// Thread-pool callback: writes any exception from the queued run to the event log and
      /// rethrows it.
      /// </summary>
      private void executePrivateCatch( object stateInfo )
      {
         try
         {
            ((pcfe021)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            GXUtil.SaveToEventLog("Upgrades for Versão 1.25.0.0 -", e);
            throw ;
         }
      }

      /// <summary>
      /// Resets the error state, then works on at most one certificate row; the early exits for an
      /// expired or missing certificate fill the output through S131 before cleanup.
      /// </summary>
      void executePrivate( )
      {
         // Codes used below: 100 success, 199 unreadable signer reply, 201 no active certificate,
         // 205 expired certificate, 500 or 501 signing failures, or a code taken from the signer
         // reply.
         AV11ErrorCode = 0;
         AV12ErrorMessage = "";
         // Stays 0 unless the certificate cursor yields a row; it is checked after the loop to
         // detect a missing certificate.
         AV96GXLvl10 = 0;
         /* Using cursor P001O2 */
         pr_default.execute(0, new Object[] {AV63EmpRuc});
         // Status 101 means no more rows; the query is limited to one row and the loop breaks at
         // its end, so the body runs at most once.
         while ( (pr_default.getStatus(0) != 101) )
         {
            // Copies the fetched row into the A fields; each n flag records whether that column
            // was null.
            A180CerAtivoInativo = P001O2_A180CerAtivoInativo[0];
            n180CerAtivoInativo = P001O2_n180CerAtivoInativo[0];
            A156EmpRuc = P001O2_A156EmpRuc[0];
            A173CerSequencial = P001O2_A173CerSequencial[0];
            A175CerType = P001O2_A175CerType[0];
            n175CerType = P001O2_n175CerType[0];
            A244CerRepCodigo = P001O2_A244CerRepCodigo[0];
            n244CerRepCodigo = P001O2_n244CerRepCodigo[0];
            A181EmpSenhaCert = P001O2_A181EmpSenhaCert[0];
            n181EmpSenhaCert = P001O2_n181EmpSenhaCert[0];
            A174CerID = P001O2_A174CerID[0];
            n174CerID = P001O2_n174CerID[0];
            A985CerDiaNotLimite = P001O2_A985CerDiaNotLimite[0];
            n985CerDiaNotLimite = P001O2_n985CerDiaNotLimite[0];
            A984CerFchVencimiento = P001O2_A984CerFchVencimiento[0];
            n984CerFchVencimiento = P001O2_n984CerFchVencimiento[0];
            // Keeps the notice-limit values held before this row is processed.
            OV65CerDiaNotLimite = AV65CerDiaNotLimite;
            OV85originalCerDiaNotLimite = AV85originalCerDiaNotLimite;
            AV96GXLvl10 = 1;
            AV75CerSequencial = A173CerSequencial;
            AV68CerType = A175CerType;
            AV28CerRepCodigo = A244CerRepCodigo;
            // The value returned by pnuc005 is the key Decrypt64 uses to turn the stored
            // certificate password into the plain text that S111 passes to the signer.
            GXt_char1 = AV47EmpSenhaCert;
            new pnuc005(context, remoteHandle, jContext ).execute( out  GXt_char1) ;
            AV47EmpSenhaCert = Crypto.Decrypt64( A181EmpSenhaCert, GXt_char1) ;
            AV34CerID = A174CerID;
            AV65CerDiaNotLimite = A985CerDiaNotLimite;
            AV66CerFchVencimiento = A984CerFchVencimiento;
            // Snapshot taken so that a change made by pfir003 through its ref argument can be
            // detected.
            AV85originalCerDiaNotLimite = AV65CerDiaNotLimite;
            // pfir003 receives the RUC, sequence and expiry date and may rewrite
            // AV65CerDiaNotLimite by reference.
            new pfir003(context, remoteHandle, jContext ).execute(  AV63EmpRuc,  AV75CerSequencial,  AV66CerFchVencimiento, ref  AV65CerDiaNotLimite) ;
            // Only a changed limit is copied into the row value and marked non-null; otherwise the
            // update below writes back the value just read.
            if ( AV65CerDiaNotLimite != AV85originalCerDiaNotLimite )
            {
               A985CerDiaNotLimite = AV65CerDiaNotLimite;
               n985CerDiaNotLimite = false;
            }
            // MinValue is passed to pnuc107 as the second date; the resulting AV84DiasValidade is
            // the day count that picks the expiry branch.
            AV77emptyDateTime = DateTime.MinValue;
            new pnuc107(context, remoteHandle, jContext ).execute(  AV66CerFchVencimiento,  AV77emptyDateTime, out  AV84DiasValidade) ;
            // A day count of exactly 0 (the long range 0 to below 1) gets a finer check: the
            // expiry moment is compared with the date-time from pnuc140, and the run fails only if
            // the difference is not positive. Example: a difference of 7200 gives AV93DiffAux 120
            // after the first division and 2 after the second.
            if ( ( AV84DiasValidade < 1 ) && ( AV84DiasValidade >= 0 ) )
            {
               GXt_dtime2 = (DateTime)(DateTime.MinValue);
               new pnuc140(context, remoteHandle, jContext ).execute( out  GXt_dtime2) ;
               AV92Diff = (long)(DateTimeUtil.TDiff(AV66CerFchVencimiento, GXt_dtime2));
               AV93DiffAux = (long)(AV92Diff/ (decimal)(60));
               AV93DiffAux = (long)(AV93DiffAux/ (decimal)(60));
               if ( ! ( AV92Diff > 0 ) )
               {
                  AV11ErrorCode = 205;
                  GXt_char1 = AV12ErrorMessage;
                  new pcfe025(context, remoteHandle, jContext ).execute(  AV11ErrorCode,  0, out  GXt_char1) ;
                  AV12ErrorMessage = GXt_char1;
                  // The message template from pcfe025 receives the expiry date-time as its first
                  // placeholder.
                  AV12ErrorMessage = StringUtil.Format( AV12ErrorMessage, context.localUtil.TToC( AV66CerFchVencimiento, 10, 5, 0, 3, "/", ":", " "), "", "", "", "", "", "", "", "");
                  /* Execute user subroutine: 'SENDPAYLOAD' */
                  S131 ();
                  if ( returnInSub )
                  {
                     // The certificate cursor is still open inside the loop, so it is closed
                     // before cleanup.
                     pr_default.close(0);
                     this.cleanup();
                     return  ;
                  }
                  pr_default.close(0);
                  this.cleanup();
                  if (true) return;
               }
            }
            else if ( AV84DiasValidade < 0 )
            {
               // A negative day count means the certificate has already expired, giving the same
               // 205 error and exit as above.
               AV11ErrorCode = 205;
               GXt_char1 = AV12ErrorMessage;
               new pcfe025(context, remoteHandle, jContext ).execute(  AV11ErrorCode,  0, out  GXt_char1) ;
               AV12ErrorMessage = GXt_char1;
               AV12ErrorMessage = StringUtil.Format( AV12ErrorMessage, context.localUtil.TToC( AV66CerFchVencimiento, 10, 5, 0, 3, "/", ":", " "), "", "", "", "", "", "", "", "");
               /* Execute user subroutine: 'SENDPAYLOAD' */
               S131 ();
               if ( returnInSub )
               {
                  pr_default.close(0);
                  this.cleanup();
                  return  ;
               }
               pr_default.close(0);
               this.cleanup();
               if (true) return;
            }
            /* Using cursor P001O3 */
            pr_default.execute(1, new Object[] {n985CerDiaNotLimite, A985CerDiaNotLimite, A156EmpRuc, A173CerSequencial});
            // Closes the update just executed, which writes CerDiaNotLimite back to this
            // certificate whenever no expiry error stopped the run.
            pr_default.close(1);
            // Marks the certificates table as updated in the data store's smart cache, so earlier
            // cached reads of it are not reused.
            dsDefault.SmartCacheProvider.SetUpdated("TNUC007Certificados");
            /* Exiting from a For First loop. */
            if (true) break;
         }
         pr_default.close(0);
         // No active certificate for the RUC: error 201 is set, and a notification with code 41
         // and action 4, carrying the message formatted with the RUC, is sent through pnuc025.
         if ( AV96GXLvl10 == 0 )
         {
            AV11ErrorCode = 201;
            AV73NotCodigo = 41;
            GXt_char1 = AV12ErrorMessage;
            new pnuc023(context, remoteHandle, jContext ).execute(  AV73NotCodigo, out  GXt_char1) ;
            AV12ErrorMessage = GXt_char1;
            AV12ErrorMessage = StringUtil.Format( AV12ErrorMessage, AV63EmpRuc, "", "", "", "", "", "", "", "");
            // Clearing first leaves this one notification as the collection's only entry.
            AV69SDTCreaNotificacion.gxTpr_Notificaciones.Clear();
            AV74SDTCreaNotificacion_Notificacion = new SdtSDTCreaNotificacion_Notificacion(context);
            AV74SDTCreaNotificacion_Notificacion.gxTpr_Notaccion = 4;
            AV74SDTCreaNotificacion_Notificacion.gxTpr_Notcodigo = AV73NotCodigo;
            AV74SDTCreaNotificacion_Notificacion.gxTpr_Notdescripcion = AV12ErrorMessage;
            AV74SDTCreaNotificacion_Notificacion.gxTpr_Notempruc = AV63EmpRuc;
            AV69SDTCreaNotificacion.gxTpr_Notificaciones.Add(AV74SDTCreaNotificacion_Notificacion, 0);
            new pnuc025(context, remoteHandle, jContext ).execute(  AV69SDTCreaNotificacion) ;
            /* Execute user subroutine: 'SENDPAYLOAD' */
            S131 ();
            if ( returnInSub )
            {
               this.cleanup();
               if (true) return;
            }
            this.cleanup();
            if (true) return;
         }
         // Strips LF, CR and tab characters from a copy of the input; both signing routines use
         // this copy, and the original stays unchanged.
         AV61XMLEntradaAux = AV8XMLEntrada;
         AV61XMLEntradaAux = StringUtil.StringReplace( AV61XMLEntradaAux, StringUtil.Chr( 10), "");
         AV61XMLEntradaAux = StringUtil.StringReplace( AV61XMLEntradaAux, StringUtil.Chr( 13), "");
         AV61XMLEntradaAux = StringUtil.StringReplace( AV61XMLEntradaAux, StringUtil.Chr( 9), "");
         // Certificate type 2 is signed through pdel006 in S121; every other type value uses the
         // local signer in S111.
         if ( AV68CerType == 2 )
         {
            /* Execute user subroutine: 'PSC' */
            S121 ();
            if ( returnInSub )
            {
               this.cleanup();
               if (true) return;
            }
         }
         else
         {
            /* Execute user subroutine: 'ASIG' */
            S111 ();
            if ( returnInSub )
            {
               this.cleanup();
               if (true) return;
            }
         }
         /* Execute user subroutine: 'SENDPAYLOAD' */
         S131 ();
         if ( returnInSub )
         {
            this.cleanup();
            if (true) return;
         }
         this.cleanup();
      }

      /// <summary>
      /// Loads the certificate from the repository row the certificate points to, configures
      /// SdtMigrateCertificacao and records either the signed XML and digest or a 501 error.
      /// </summary>
      protected void S111( )
      {
         /* 'ASIG' Routine */
         /* Using cursor P001O5 */
         pr_default.execute(3, new Object[] {AV28CerRepCodigo});
         // Cursor P001O5 reads at most one repository row; if none exists, AV90CerArquivoBase64
         // keeps the empty string set in initialize.
         while ( (pr_default.getStatus(3) != 101) )
         {
            A194RepTipo = P001O5_A194RepTipo[0];
            A193RepCodigo = P001O5_A193RepCodigo[0];
            A196RepNome = P001O5_A196RepNome[0];
            n196RepNome = P001O5_n196RepNome[0];
            A341RepExtArquivo = P001O5_A341RepExtArquivo[0];
            n341RepExtArquivo = P001O5_n341RepExtArquivo[0];
            A1536ReqArqTipo = P001O5_A1536ReqArqTipo[0];
            n1536ReqArqTipo = P001O5_n1536ReqArqTipo[0];
            A1535ReqArqBase64 = P001O5_A1535ReqArqBase64[0];
            n1535ReqArqBase64 = P001O5_n1535ReqArqBase64[0];
            A195RepArquivo = P001O5_A195RepArquivo[0];
            n195RepArquivo = P001O5_n195RepArquivo[0];
            // A ReqArqTipo of 1 takes the base64 text stored in the row; any other value reads the
            // blob file from RepArquivo and encodes it.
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
         pr_default.close(3);
         // Prefix for the failure text assembled in the else branch below.
         AV54MsgErro = "Falla al firmar el documento [";
         AV32Assinar.gxTpr_Nomexml = AV61XMLEntradaAux;
         AV32Assinar.gxTpr_Certificadobase64 = AV90CerArquivoBase64;
         // These four document types get signature mode Both; every other type gets Serialized.
         if ( ( StringUtil.StrCmp(AV16TpDocumentoAssinar, "ns1:Rsmn_Fac") == 0 ) || ( StringUtil.StrCmp(AV16TpDocumentoAssinar, "Detalle") == 0 ) || ( StringUtil.StrCmp(AV16TpDocumentoAssinar, "ACKCFE") == 0 ) || ( StringUtil.StrCmp(AV16TpDocumentoAssinar, "CFEAnulado") == 0 ) )
         {
            AV32Assinar.gxTpr_Tpassinatura = "Both";
         }
         else
         {
            AV32Assinar.gxTpr_Tpassinatura = "Serialized";
         }
         // A non-blank AuxReporteDiario overrides the node name only for ns1:Rsmn_Fac; in every
         // other case the node name is the document type itself.
         if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV55AuxReporteDiario)) && ( StringUtil.StrCmp(AV16TpDocumentoAssinar, "ns1:Rsmn_Fac") == 0 ) )
         {
            AV32Assinar.gxTpr_Nodonome = AV55AuxReporteDiario;
         }
         else
         {
            AV32Assinar.gxTpr_Nodonome = AV16TpDocumentoAssinar;
         }
         AV32Assinar.gxTpr_Senhacertificado = AV47EmpSenhaCert;
         AV32Assinar.gxTpr_Usakeystore = "N";
         // An exception sets 501 with the exception text and the input XML, and because the code
         // is now non-zero it also forces the failure branch below.
         try
         {
            AV32Assinar.assinardocumento();
         }
         catch ( Exception e )
         {
            AV11ErrorCode = 501;
            AV12ErrorMessage = e.ToString( );
            AV12ErrorMessage = AV12ErrorMessage + " - " + AV61XMLEntradaAux;
         }
         // Success needs both an empty signer error description and no earlier exception; the
         // signed output is trimmed and the digest value becomes the hash.
         if ( String.IsNullOrEmpty(StringUtil.RTrim( AV32Assinar.gxTpr_Errordescription)) && ( 0 == AV11ErrorCode ) )
         {
            AV9XMLAssinado = StringUtil.Trim( AV32Assinar.gxTpr_Arquivosaida);
            AV11ErrorCode = 100;
            AV12ErrorMessage = "¡Archivo firmado correctamente!";
            AV53CFEHASH = AV32Assinar.gxTpr_Digestvalue;
         }
         else
         {
            AV11ErrorCode = 501;
            // Worked example: signer code 3, description X and an exception message E give "Falla
            // al firmar el documento [3 - X] - [E]".
            AV76ErrorDsc = AV54MsgErro + StringUtil.Trim( StringUtil.Str( (decimal)(AV32Assinar.gxTpr_Errorcode), 9, 0)) + " - " + AV32Assinar.gxTpr_Errordescription + "]";
            if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV12ErrorMessage)) )
            {
               AV76ErrorDsc = AV76ErrorDsc + " - [" + AV12ErrorMessage + "]";
            }
            AV12ErrorMessage = AV76ErrorDsc;
         }
      }

      /// <summary>
      /// Sends the cleaned XML to pdel006 with a mode number and argument slot chosen by document
      /// type, then extracts the status, code, hash and signed XML from the XMLRespuesta block of
      /// the reply.
      /// </summary>
      protected void S121( )
      {
         /* 'PSC' Routine */
         AV59XMLIDItem = AV59XMLIDItem + "<XMLIDItem>";
         // The certificate ID is wrapped in an XMLIDItem element, and this text is passed to each
         // pdel006 call below.
         AV59XMLIDItem = AV59XMLIDItem + "<ID>" + AV34CerID + "</ID>";
         AV59XMLIDItem = AV59XMLIDItem + "</XMLIDItem>";
         // Mode and slot per type: CFEAnulado uses 5 with the XML in the fifth argument, Detalle
         // uses 2 and ACKCFE uses 3 in the fourth, the seven ns0 types use 6 in the third, and
         // ns1:Rsmn_Fac uses 7 in the sixth. Other types make no call and leave AV9XMLAssinado as
         // it was.
         if ( StringUtil.StrCmp(AV16TpDocumentoAssinar, "CFEAnulado") == 0 )
         {
            new pdel006(context, remoteHandle, jContext ).execute(  AV63EmpRuc,  5,  "",  "",  AV61XMLEntradaAux,  "",  AV59XMLIDItem,  "",  "",  "",  "", out  AV9XMLAssinado) ;
         }
         else if ( StringUtil.StrCmp(AV16TpDocumentoAssinar, "Detalle") == 0 )
         {
            new pdel006(context, remoteHandle, jContext ).execute(  AV63EmpRuc,  2,  "",  AV61XMLEntradaAux,  "",  "",  AV59XMLIDItem,  "",  "",  "",  "", out  AV9XMLAssinado) ;
         }
         else if ( ( StringUtil.StrCmp(AV16TpDocumentoAssinar, "ns0:eFact") == 0 ) || ( StringUtil.StrCmp(AV16TpDocumentoAssinar, "ns0:eTck") == 0 ) || ( StringUtil.StrCmp(AV16TpDocumentoAssinar, "ns0:eRem") == 0 ) || ( StringUtil.StrCmp(AV16TpDocumentoAssinar, "ns0:eResg") == 0 ) || ( StringUtil.StrCmp(AV16TpDocumentoAssinar, "ns0:eFact_Exp") == 0 ) || ( StringUtil.StrCmp(AV16TpDocumentoAssinar, "ns0:eRem_Exp") == 0 ) || ( StringUtil.StrCmp(AV16TpDocumentoAssinar, "ns0:eBoleta") == 0 ) )
         {
            new pdel006(context, remoteHandle, jContext ).execute(  AV63EmpRuc,  6,  AV61XMLEntradaAux,  "",  "",  "",  AV59XMLIDItem,  "",  "",  "",  "", out  AV9XMLAssinado) ;
         }
         else if ( StringUtil.StrCmp(AV16TpDocumentoAssinar, "ns1:Rsmn_Fac") == 0 )
         {
            new pdel006(context, remoteHandle, jContext ).execute(  AV63EmpRuc,  7,  "",  "",  "",  AV61XMLEntradaAux,  AV59XMLIDItem,  "",  "",  "",  "", out  AV9XMLAssinado) ;
         }
         else if ( StringUtil.StrCmp(AV16TpDocumentoAssinar, "Nao_se_sabe_se_tem_assinatura") == 0 )
         {
         }
         else if ( StringUtil.StrCmp(AV16TpDocumentoAssinar, "ACKCFE") == 0 )
         {
            new pdel006(context, remoteHandle, jContext ).execute(  AV63EmpRuc,  3,  "",  AV61XMLEntradaAux,  "",  "",  AV59XMLIDItem,  "",  "",  "",  "", out  AV9XMLAssinado) ;
         }
         // The CDATA markers are removed so the XMLRespuesta tags and the inner values can be
         // found by plain text search.
         AV9XMLAssinado = StringUtil.StringReplace( AV9XMLAssinado, "<![CDATA[", "");
         AV9XMLAssinado = StringUtil.StringReplace( AV9XMLAssinado, "]]>", "");
         // StringSearch is 1-based and returns 0 when the text is not found. Adding 15, the length
         // of the closing tag, moves the end point past that tag: a start at 5 and a closing tag
         // at 40 give an end of 55 and a length of 50, covering positions 5 to 54.
         AV41PosIni = (int)(StringUtil.StringSearch( AV9XMLAssinado, "<XMLRespuesta>", 1));
         AV42PosFim = (int)(StringUtil.StringSearch( AV9XMLAssinado, "</XMLRespuesta>", 1)+15);
         if ( ( AV41PosIni != 0 ) && ( 0 != AV42PosFim ) )
         {
            AV43Tamanho = (int)(AV42PosFim-AV41PosIni);
            AV9XMLAssinado = StringUtil.Substring( AV9XMLAssinado, AV41PosIni, AV43Tamanho);
            // The reader reads the status, code and msg elements in that order.
            AV44XMLReader.OpenFromString(AV9XMLAssinado);
            AV45Aux = AV44XMLReader.ReadType( 1, "status");
            AV56Status = AV44XMLReader.Value;
            // Any status other than ERROR counts as success: the msg text becomes the hash and the
            // code is set to 100.
            if ( StringUtil.StrCmp(AV56Status, "ERROR") != 0 )
            {
               AV45Aux = AV44XMLReader.ReadType( 1, "code");
               AV11ErrorCode = (short)(NumberUtil.Val( AV44XMLReader.Value, "."));
               AV45Aux = AV44XMLReader.ReadType( 1, "msg");
               AV53CFEHASH = AV44XMLReader.Value;
               AV11ErrorCode = 100;
               AV12ErrorMessage = "CFE Firmado correctamente.";
               // Adding 7, the length of <value>, starts the cut just after that tag: <value> at
               // 100 and </value> at 130 give a start of 107 and a length of 23.
               AV41PosIni = (int)(StringUtil.StringSearch( AV9XMLAssinado, "<value>", 1)+7);
               AV42PosFim = (int)(StringUtil.StringSearch( AV9XMLAssinado, "</value>", 1));
               if ( ( AV41PosIni != 0 ) && ( 0 != AV42PosFim ) )
               {
                  AV43Tamanho = (int)(AV42PosFim-AV41PosIni);
                  AV9XMLAssinado = StringUtil.Substring( AV9XMLAssinado, AV41PosIni, AV43Tamanho);
                  // A leading XML declaration is stripped for these six ns0 types only;
                  // ns0:eBoleta keeps its declaration.
                  if ( ( StringUtil.StrCmp(AV16TpDocumentoAssinar, "ns0:eFact") == 0 ) || ( StringUtil.StrCmp(AV16TpDocumentoAssinar, "ns0:eTck") == 0 ) || ( StringUtil.StrCmp(AV16TpDocumentoAssinar, "ns0:eRem") == 0 ) || ( StringUtil.StrCmp(AV16TpDocumentoAssinar, "ns0:eResg") == 0 ) || ( StringUtil.StrCmp(AV16TpDocumentoAssinar, "ns0:eFact_Exp") == 0 ) || ( StringUtil.StrCmp(AV16TpDocumentoAssinar, "ns0:eRem_Exp") == 0 ) )
                  {
                     AV9XMLAssinado = GxRegex.Replace(AV9XMLAssinado, "^<\\?xml .*?\\?>", "");
                  }
                  AV9XMLAssinado = StringUtil.Trim( AV9XMLAssinado);
               }
               else
               {
                  AV11ErrorCode = 199;
                  AV12ErrorMessage = "No fue posible identificar los datos devueltos por la aplicación de firma.[" + AV9XMLAssinado + "].";
               }
            }
            else
            {
               // ERROR status: the reply's code and msg become the result, and a code of 0 with a
               // non-blank message is changed to 500 so that the failure is not reported as no
               // error.
               AV45Aux = AV44XMLReader.ReadType( 1, "code");
               AV11ErrorCode = (short)(NumberUtil.Val( AV44XMLReader.Value, "."));
               AV45Aux = AV44XMLReader.ReadType( 1, "msg");
               AV12ErrorMessage = AV44XMLReader.Value;
               if ( ( AV11ErrorCode == 0 ) && ! String.IsNullOrEmpty(StringUtil.RTrim( AV12ErrorMessage)) )
               {
                  AV11ErrorCode = 500;
               }
            }
            // Closes the reader after either status branch.
            AV44XMLReader.Close();
         }
         else
         {
            // No XMLRespuesta start tag was found in the reply, so error 199 is set with the reply
            // text embedded in the message.
            AV11ErrorCode = 199;
            AV12ErrorMessage = "No fue posible identificar los datos devueltos por la aplicación de firma.[" + AV9XMLAssinado + "]";
         }
      }

      /// <summary>
      /// Copies the sequence, signed XML, hash, error code and message into the output object; on
      /// paths that do not set them, the signed XML and hash stay the empty strings set in
      /// initialize.
      /// </summary>
      protected void S131( )
      {
         /* 'SENDPAYLOAD' Routine */
         AV86SDTWsFirmaPCFE021Saida.gxTpr_Cersequencial = AV75CerSequencial;
         AV86SDTWsFirmaPCFE021Saida.gxTpr_Xmlassinado = AV9XMLAssinado;
         AV86SDTWsFirmaPCFE021Saida.gxTpr_Cfehash = AV53CFEHASH;
         AV86SDTWsFirmaPCFE021Saida.gxTpr_Errorcode = AV11ErrorCode;
         AV86SDTWsFirmaPCFE021Saida.gxTpr_Errormessage = AV12ErrorMessage;
      }

      /// <summary>
      /// Returns a fixed output type to the base class.
      /// </summary>
      public override int getOutputType( )
      {
         return GxReportUtils.OUTPUT_RVIEWER_DLL;
      }

      /// <summary>
      /// Commits the data stores under this procedure's name whatever the result, closes the
      /// connections only for a standalone instance, then exits.
      /// </summary>
      public override void cleanup( )
      {
         context.CommitDataStores("PCFE021");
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
      /// Resets the working fields, so each run starts from empty strings, MinValue dates and a
      /// notice limit of 30, then builds pr_default with the result buffers for each cursor index.
      /// </summary>
      public override void initialize( )
      {
         AV12ErrorMessage = "";
         scmdbuf = "";
         P001O2_A180CerAtivoInativo = new string[] {""} ;
         P001O2_n180CerAtivoInativo = new bool[] {false} ;
         P001O2_A156EmpRuc = new string[] {""} ;
         P001O2_A173CerSequencial = new long[1] ;
         P001O2_A175CerType = new short[1] ;
         P001O2_n175CerType = new bool[] {false} ;
         P001O2_A244CerRepCodigo = new long[1] ;
         P001O2_n244CerRepCodigo = new bool[] {false} ;
         P001O2_A181EmpSenhaCert = new string[] {""} ;
         P001O2_n181EmpSenhaCert = new bool[] {false} ;
         P001O2_A174CerID = new string[] {""} ;
         P001O2_n174CerID = new bool[] {false} ;
         P001O2_A985CerDiaNotLimite = new short[1] ;
         P001O2_n985CerDiaNotLimite = new bool[] {false} ;
         P001O2_A984CerFchVencimiento = new DateTime[] {DateTime.MinValue} ;
         P001O2_n984CerFchVencimiento = new bool[] {false} ;
         A180CerAtivoInativo = "";
         A156EmpRuc = "";
         A181EmpSenhaCert = "";
         A174CerID = "";
         A984CerFchVencimiento = (DateTime)(DateTime.MinValue);
         // 30 is the starting notice limit, used until a certificate row overwrites it.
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
         P001O5_A194RepTipo = new short[1] ;
         P001O5_A193RepCodigo = new long[1] ;
         P001O5_A196RepNome = new string[] {""} ;
         P001O5_n196RepNome = new bool[] {false} ;
         P001O5_A341RepExtArquivo = new string[] {""} ;
         P001O5_n341RepExtArquivo = new bool[] {false} ;
         P001O5_A1536ReqArqTipo = new short[1] ;
         P001O5_n1536ReqArqTipo = new bool[] {false} ;
         P001O5_A1535ReqArqBase64 = new string[] {""} ;
         P001O5_n1535ReqArqBase64 = new bool[] {false} ;
         P001O5_A195RepArquivo = new string[] {""} ;
         P001O5_n195RepArquivo = new bool[] {false} ;
         A196RepNome = "";
         A341RepExtArquivo = "";
         A1535ReqArqBase64 = "";
         A195RepArquivo = "";
         AV90CerArquivoBase64 = "";
         AV54MsgErro = "";
         AV32Assinar = new SdtMigrateCertificacao(context);
         AV9XMLAssinado = "";
         AV53CFEHASH = "";
         AV76ErrorDsc = "";
         AV59XMLIDItem = "";
         AV44XMLReader = new GXXMLReader(context.GetPhysicalPath());
         AV56Status = "";
         // Each inner array lists the one-element buffers for one cursor index in the order
         // getResults fills them: 0 for P001O2, 1 for the update and 2 with no buffers, and 3 for
         // P001O5.
         pr_default = new DataStoreProvider(context, new pcfe021__default(),
            new Object[][] {
                new Object[] {
               P001O2_A180CerAtivoInativo, P001O2_n180CerAtivoInativo, P001O2_A156EmpRuc, P001O2_A173CerSequencial, P001O2_A175CerType, P001O2_n175CerType, P001O2_A244CerRepCodigo, P001O2_n244CerRepCodigo, P001O2_A181EmpSenhaCert, P001O2_n181EmpSenhaCert,
               P001O2_A174CerID, P001O2_n174CerID, P001O2_A985CerDiaNotLimite, P001O2_n985CerDiaNotLimite, P001O2_A984CerFchVencimiento, P001O2_n984CerFchVencimiento
               }
               , new Object[] {
               }
               , new Object[] {
               }
               , new Object[] {
               P001O5_A194RepTipo, P001O5_A193RepCodigo, P001O5_A196RepNome, P001O5_n196RepNome, P001O5_A341RepExtArquivo, P001O5_n341RepExtArquivo, P001O5_A1536ReqArqTipo, P001O5_n1536ReqArqTipo, P001O5_A1535ReqArqBase64, P001O5_n1535ReqArqBase64,
               P001O5_A195RepArquivo, P001O5_n195RepArquivo
               }
            }
         );
         /* GeneXus formulas. */
         context.Gx_err = 0;
      }

      /// <summary>
      /// The result code that S131 copies to the output; it stays 0 until a branch sets it.
      /// </summary>
      private short AV11ErrorCode ;
      private short AV96GXLvl10 ;
      private short A175CerType ;
      private short A985CerDiaNotLimite ;
      private short OV65CerDiaNotLimite ;
      private short AV65CerDiaNotLimite ;
      private short OV85originalCerDiaNotLimite ;
      private short AV85originalCerDiaNotLimite ;
      private short AV68CerType ;
      private short AV73NotCodigo ;
      private short A194RepTipo ;
      private short A1536ReqArqTipo ;
      private int AV41PosIni ;
      private int AV42PosFim ;
      private int AV43Tamanho ;
      private short AV45Aux ;
      private long A173CerSequencial ;
      private long A244CerRepCodigo ;
      private long AV75CerSequencial ;
      private long AV28CerRepCodigo ;
      private long AV84DiasValidade ;
      private long AV92Diff ;
      private long AV93DiffAux ;
      private long A193RepCodigo ;
      private string AV63EmpRuc ;
      private string scmdbuf ;
      private string A156EmpRuc ;
      private string GXt_char1 ;
      private DateTime A984CerFchVencimiento ;
      private DateTime AV66CerFchVencimiento ;
      private DateTime AV77emptyDateTime ;
      private DateTime GXt_dtime2 ;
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
      private string AV8XMLEntrada ;
      private string AV61XMLEntradaAux ;
      private string A1535ReqArqBase64 ;
      private string AV90CerArquivoBase64 ;
      private string AV9XMLAssinado ;
      private string AV59XMLIDItem ;
      private string AV16TpDocumentoAssinar ;
      private string AV55AuxReporteDiario ;
      private string AV12ErrorMessage ;
      private string A180CerAtivoInativo ;
      private string A181EmpSenhaCert ;
      private string A174CerID ;
      private string AV47EmpSenhaCert ;
      private string AV34CerID ;
      private string A196RepNome ;
      private string A341RepExtArquivo ;
      private string AV54MsgErro ;
      private string AV53CFEHASH ;
      private string AV76ErrorDsc ;
      private string AV56Status ;
      private string A195RepArquivo ;
      private IGxDataStore dsDefault ;
      private IDataStoreProvider pr_default ;
      private string[] P001O2_A180CerAtivoInativo ;
      private bool[] P001O2_n180CerAtivoInativo ;
      private string[] P001O2_A156EmpRuc ;
      private long[] P001O2_A173CerSequencial ;
      private short[] P001O2_A175CerType ;
      private bool[] P001O2_n175CerType ;
      private long[] P001O2_A244CerRepCodigo ;
      private bool[] P001O2_n244CerRepCodigo ;
      private string[] P001O2_A181EmpSenhaCert ;
      private bool[] P001O2_n181EmpSenhaCert ;
      private string[] P001O2_A174CerID ;
      private bool[] P001O2_n174CerID ;
      private short[] P001O2_A985CerDiaNotLimite ;
      private bool[] P001O2_n985CerDiaNotLimite ;
      private DateTime[] P001O2_A984CerFchVencimiento ;
      private bool[] P001O2_n984CerFchVencimiento ;
      private short[] P001O5_A194RepTipo ;
      private long[] P001O5_A193RepCodigo ;
      private string[] P001O5_A196RepNome ;
      private bool[] P001O5_n196RepNome ;
      private string[] P001O5_A341RepExtArquivo ;
      private bool[] P001O5_n341RepExtArquivo ;
      private short[] P001O5_A1536ReqArqTipo ;
      private bool[] P001O5_n1536ReqArqTipo ;
      private string[] P001O5_A1535ReqArqBase64 ;
      private bool[] P001O5_n1535ReqArqBase64 ;
      private string[] P001O5_A195RepArquivo ;
      private bool[] P001O5_n195RepArquivo ;
      private SdtSDTWsFirmaPCFE021Saida aP4_SDTWsFirmaPCFE021Saida ;
      private GXXMLReader AV44XMLReader ;
      private SdtMigrateCertificacao AV32Assinar ;
      private SdtSDTCreaNotificacion AV69SDTCreaNotificacion ;
      private SdtSDTCreaNotificacion_Notificacion AV74SDTCreaNotificacion_Notificacion ;
      private SdtSDTWsFirmaPCFE021Saida AV86SDTWsFirmaPCFE021Saida ;
   }

   /// <summary>
   /// Cursor helper: defines the SQL for each cursor index and copies the result columns into the
   /// buffers registered in initialize.
   /// </summary>
   public class pcfe021__default : DataStoreHelperBase, IDataStoreHelper
   {
      /// <summary>
      /// The array order must match the indexes passed to pr_default.execute: 0 for the certificate
      /// select, 1 for the update and 3 for the repository select.
      /// </summary>
      public ICursor[] getCursors( )
      {
         cursorDefinitions();
         return new Cursor[] {
          new ForEachCursor(def[0])
         ,new UpdateCursor(def[1])
         ,new ForEachCursor(def[2])
         ,new ForEachCursor(def[3])
         };
      }

      /// <summary>
      /// Static, so the definitions are built once and shared by every instance.
      /// </summary>
      private static CursorDef[] def;
      private void cursorDefinitions( )
      {
         if ( def == null )
         {
            def = new CursorDef[4];
            Object[] prmP001O2;
            // These parameter definitions bind, in order, to the named placeholders and the ?
            // markers in the SQL below.
            prmP001O2 = new Object[] {
            new ParDef("AV63EmpRuc",GXType.Char,13,0)
            };
            Object[] prmP001O3;
            prmP001O3 = new Object[] {
            new ParDef("CerDiaNotLimite",GXType.Int16,2,0){Nullable=true} ,
            new ParDef("EmpRuc",GXType.Char,13,0) ,
            new ParDef("CerSequencial",GXType.Int64,10,0)
            };
            Object[] prmP001O5;
            prmP001O5 = new Object[] {
            new ParDef("AV28CerRepCodigo",GXType.Int64,10,0)
            };
            // Picks the active certificate (CerAtivoInativo A) of the RUC with the highest
            // CerSequencial; LIMIT 1 returns at most one row.
            def[0] = new CursorDef("P001O2", "SELECT `CerAtivoInativo`, `EmpRuc`, `CerSequencial`, `CerType`, `CerRepCodigo`, `EmpSenhaCert`, `CerID`, `CerDiaNotLimite`, `CerFchVencimiento` FROM `TNUC007Certificados` WHERE (`EmpRuc` = ( :AV63EmpRuc)) AND (`CerAtivoInativo` = 'A') ORDER BY `EmpRuc` DESC  ,`CerSequencial` DESC  LIMIT 1 ",true, GxErrorMask.GX_NOMASK, false, this,prmP001O2,0, GxCacheFrequency.OFF ,true,false );
            // Updates only CerDiaNotLimite, keyed by RUC and sequence; the limit parameter may be
            // bound as null.
            def[1] = new CursorDef("P001O3", "UPDATE `TNUC007Certificados` SET `CerDiaNotLimite`=?  WHERE `EmpRuc` = ? and `CerSequencial` = ?", GxErrorMask.GX_NOMASK,prmP001O3);
            def[2] = new CursorDef("P001O12", "SELECT `RepTipo`, `RepCodigo`, `RepNome`, `RepExtArquivo`, `ReqArqTipo`, `ReqArqBase64`, `RepArquivo` FROM `TNUC00677` ORDER BY `RepCodigo` ",true, GxErrorMask.GX_NOMASK, false, this,prmP001O5,100, GxCacheFrequency.OFF ,true,false );
            // Repository row selected by RepCodigo, with the same columns as def[2].
            def[3] = new CursorDef("P001O5", "SELECT `RepTipo`, `RepCodigo`, `RepNome`, `RepExtArquivo`, `ReqArqTipo`, `ReqArqBase64`, `RepArquivo` FROM `TNUC00677` WHERE `RepCodigo` = ( :AV28CerRepCodigo) ORDER BY `RepCodigo` ",true, GxErrorMask.GX_NOMASK, false, this,prmP001O5,1, GxCacheFrequency.OFF ,true,false );
         }
      }

      /// <summary>
      /// Copies the current row into element 0 of each buffer; each wasNull call follows the column
      /// it describes, so reordering the reads would misreport nulls.
      /// </summary>
      public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
      {
         switch ( cursor )
         {
               // Certificate row: the column order matches the P001O2 SELECT and the buffer order
               // set in initialize.
               case 0 :
                  ((string[]) buf[0])[0] = rslt.getString(1, 20);
                  ((bool[]) buf[1])[0] = rslt.wasNull();
                  ((string[]) buf[2])[0] = rslt.getString(2, 13);
                  ((long[]) buf[3])[0] = rslt.getLong(3);
                  ((short[]) buf[4])[0] = rslt.getShort(4);
                  ((bool[]) buf[5])[0] = rslt.wasNull();
                  ((long[]) buf[6])[0] = rslt.getLong(5);
                  ((bool[]) buf[7])[0] = rslt.wasNull();
                  ((string[]) buf[8])[0] = rslt.getVarchar(6);
                  ((bool[]) buf[9])[0] = rslt.wasNull();
                  ((string[]) buf[10])[0] = rslt.getVarchar(7);
                  ((bool[]) buf[11])[0] = rslt.wasNull();
                  ((short[]) buf[12])[0] = rslt.getShort(8);
                  ((bool[]) buf[13])[0] = rslt.wasNull();
                  ((DateTime[]) buf[14])[0] = rslt.getGXDateTime(9);
                  ((bool[]) buf[15])[0] = rslt.wasNull();
                  break;
               // The update returns no columns.
               case 1 :
                  break;
               // Repository columns; column 7 is read as a blob file, passing the extension read
               // from column 4.
               case 2 :
                  ((short[]) buf[0])[0] = rslt.getShort(1);
                  ((long[]) buf[1])[0] = rslt.getLong(2);
                  ((string[]) buf[2])[0] = rslt.getLongVarchar(3);
                  ((bool[]) buf[3])[0] = rslt.wasNull();
                  ((string[]) buf[4])[0] = rslt.getString(4, 10);
                  ((bool[]) buf[5])[0] = rslt.wasNull();
                  ((short[]) buf[6])[0] = rslt.getShort(5);
                  ((bool[]) buf[7])[0] = rslt.wasNull();
                  ((string[]) buf[8])[0] = rslt.getLongVarchar(6);
                  ((bool[]) buf[9])[0] = rslt.wasNull();
                  ((string[]) buf[10])[0] = rslt.getBLOBFile(7, rslt.getString(4, 10));
                  ((bool[]) buf[11])[0] = rslt.wasNull();
                  break;
               // Same mapping as case 2, used for cursor P001O5.
               case 3 :
                  ((short[]) buf[0])[0] = rslt.getShort(1);
                  ((long[]) buf[1])[0] = rslt.getLong(2);
                  ((string[]) buf[2])[0] = rslt.getLongVarchar(3);
                  ((bool[]) buf[3])[0] = rslt.wasNull();
                  ((string[]) buf[4])[0] = rslt.getString(4, 10);
                  ((bool[]) buf[5])[0] = rslt.wasNull();
                  ((short[]) buf[6])[0] = rslt.getShort(5);
                  ((bool[]) buf[7])[0] = rslt.wasNull();
                  ((string[]) buf[8])[0] = rslt.getLongVarchar(6);
                  ((bool[]) buf[9])[0] = rslt.wasNull();
                  ((string[]) buf[10])[0] = rslt.getBLOBFile(7, rslt.getString(4, 10));
                  ((bool[]) buf[11])[0] = rslt.wasNull();
                  break;
         }
      }

   }

}
