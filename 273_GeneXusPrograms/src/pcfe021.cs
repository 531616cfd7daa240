/*
 * Signs an XML document with the certificate stored for a company tax ID, then returns the signed
 * XML, a hash, the certificate sequence, an error code and a message in one output structure.
 * ExecutePrivate reads one parameter row for the signing algorithm and the logging flag, then the
 * first certificate row for the tax ID. It decrypts the certificate password, refreshes the
 * notice-days value and rejects expired certificates. Certificate type 2 goes to pdel006 and its
 * XML reply is parsed in S131; any other type is signed locally in S111 through SdtGxSignature.
 * The routines share instance fields: the error code, message, signed XML and hash that S141
 * copies to the output, and the log code and text that S121 writes.
 */
using System;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Utils;
using GeneXus.Procedure;
using System.Xml.Serialization;
using GeneXus.XML;
namespace GeneXus.Programs {
   /// <summary>
   /// Runs as a single procedure call. The execute path calls initialize before every run, and
   /// initialize resets the cursor buffers and most working fields to fixed defaults.
   /// </summary>
   public class pcfe021 : GXProcedure
   {
      /// <summary>
      /// Standalone entry point: builds its own context and loads the data stores. IsMain is set to
      /// true so that cleanup also closes the connections this instance opened.
      /// </summary>
      public pcfe021( )
      {
         context = new GxContext( );
         DataStoreUtil.LoadDataStores( context);
         dsLogs = context.GetDataStore("Logs");
         dsDefault = context.GetDataStore("Default");
         IsMain = true;
         context.SetDefaultTheme("Blank", false);
      }

      /// <summary>
      /// Nested entry point that shares the caller's context. IsMain is false, so cleanup commits
      /// but leaves the caller's connections open.
      /// </summary>
      public pcfe021( IGxContext context )
      {
         this.context = context;
         IsMain = false;
         dsLogs = context.GetDataStore("Logs");
         dsDefault = context.GetDataStore("Default");
      }

      /// <summary>
      /// Copies the four inputs into fields, runs the procedure and hands back the output structure
      /// as it stands after ExecutePrivate. S141 fills that structure on each path that reaches it.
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
         // initialize must come before ExecutePrivate, because it creates the cursor buffers, the
         // data store provider and the signer object that ExecutePrivate and the routines read.
         initialize();
         ExecutePrivate();
         aP4_SDTWsFirmaPCFE021Saida=this.AV86SDTWsFirmaPCFE021Saida;
      }

      /// <summary>
      /// Wraps execute for callers that want a return value. The out target is the aP4 field, and
      /// the method returns AV86SDTWsFirmaPCFE021Saida, which holds the same object at that point.
      /// </summary>
      public SdtSDTWsFirmaPCFE021Saida executeUdp( string aP0_EmpRuc ,
                                                   string aP1_XMLEntrada ,
                                                   string aP2_TpDocumentoAssinar ,
                                                   string aP3_AuxReporteDiario )
      {
         execute(aP0_EmpRuc, aP1_XMLEntrada, aP2_TpDocumentoAssinar, aP3_AuxReporteDiario, out aP4_SDTWsFirmaPCFE021Saida);
         return AV86SDTWsFirmaPCFE021Saida ;
      }

      /// <summary>
      /// Takes the same inputs as execute but runs through SubmitImpl. The output is read from the
      /// field once that call returns.
      /// </summary>
      public void executeSubmit( string aP0_EmpRuc ,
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
         SubmitImpl();
         aP4_SDTWsFirmaPCFE021Saida=this.AV86SDTWsFirmaPCFE021Saida;
      }

      /// <summary>
      /// Runs these steps in order: read parameters, find the certificate, check its expiry, write
      /// back the notice-days value, then sign through one of two paths and publish the result.
      /// Each early exit calls cleanup, so the data stores are committed and the cursors closed on
      /// every return.
      /// </summary>
      protected override void ExecutePrivate( )
      {
         // A run starts with no error. The signing routines later set 100 for success or an error
         // code.
         AV11ErrorCode = 0;
         AV12ErrorMessage = "";
         /* Using cursor P001O2 */
         pr_default.execute(0);
         // Reads only the first parameter row. If there is no row, the algorithm keeps the value 1
         // set in initialize, which selects SHA-1 in S111, and logging stays off unless the flag
         // was set earlier.
         while ( (pr_default.getStatus(0) != 101) )
         {
            A1637ParAlgoritmoFirma = P001O2_A1637ParAlgoritmoFirma[0];
            A2268ParLogHabilitado = P001O2_A2268ParLogHabilitado[0];
            n2268ParLogHabilitado = P001O2_n2268ParLogHabilitado[0];
            A224ParCodigo = P001O2_A224ParCodigo[0];
            // OV fields keep the value a variable held before this row overwrote it.
            OV104ParAlgoritmoFirma = AV104ParAlgoritmoFirma;
            AV104ParAlgoritmoFirma = A1637ParAlgoritmoFirma;
            AV113ParLOgHabilitado = A2268ParLogHabilitado;
            if (true) break;
         }
         pr_default.close(0);
         // Records whether a certificate row was found. Staying 0 after the loop selects the
         // not-found branch.
         AV115GXLvl18 = 0;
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
            AV115GXLvl18 = 1;
            AV75CerSequencial = A173CerSequencial;
            AV68CerType = A175CerType;
            AV28CerRepCodigo = A244CerRepCodigo;
            // pnuc005 fills GXt_char1, and that value is the key for Decrypt64 on the stored
            // password. The clear password is kept for the local signer.
            GXt_char1 = AV47EmpSenhaCert;
            new pnuc005(context ).execute(  out  GXt_char1) ;
            AV47EmpSenhaCert = Decrypt64( A181EmpSenhaCert, GXt_char1);
            AV34CerID = A174CerID;
            AV65CerDiaNotLimite = A985CerDiaNotLimite;
            AV66CerFchVencimiento = A984CerFchVencimiento;
            AV110ErroCode = AV11ErrorCode;
            // Log text for the certificate found. S121 writes it only when logging is enabled.
            AV111ErrorDesc = " ;RUC- " + AV63EmpRuc + " ; TNUC007Certificados Ativo ";
            /* Execute user subroutine: 'LOGS' */
            S121 ();
            if ( returnInSub )
            {
               pr_default.close(1);
               cleanup();
               return;
            }
            // Keeps the value from before pfir003 runs, because pfir003 may change
            // AV65CerDiaNotLimite through ref and the comparison below needs the earlier value.
            AV85originalCerDiaNotLimite = AV65CerDiaNotLimite;
            new pfir003(context ).execute(  AV63EmpRuc,  AV75CerSequencial,  AV66CerFchVencimiento, ref  AV65CerDiaNotLimite) ;
            // Copies a changed value into the table attribute and clears its null flag, so the
            // update cursor writes the new non-null value.
            if ( AV65CerDiaNotLimite != AV85originalCerDiaNotLimite )
            {
               A985CerDiaNotLimite = AV65CerDiaNotLimite;
               n985CerDiaNotLimite = false;
            }
            AV77emptyDateTime = DateTime.MinValue;
            // pnuc107 returns a count from the expiry date and an empty date. The branches below
            // treat a negative count as already expired and 0 as the day on which the certificate
            // expires.
            new pnuc107(context ).execute(  AV66CerFchVencimiento,  AV77emptyDateTime, out  AV84DiasValidade) ;
            // For a long, this condition holds only when the count is 0. That case needs a check
            // at time-of-day level, because the certificate may still be valid for part of the
            // day.
            if ( ( AV84DiasValidade < 1 ) && ( AV84DiasValidade >= 0 ) )
            {
               GXt_dtime2 = DateTime.MinValue;
               new pnuc140(context ).execute( out  GXt_dtime2) ;
               // TDiff gives the seconds from pnuc140's time to the expiry. The two divisions turn
               // this into whole hours; for example, 10800 seconds becomes 180 and then 3.
               AV92Diff = DateTimeUtil.TDiff( AV66CerFchVencimiento, GXt_dtime2);
               AV93DiffAux = (long)(AV92Diff/ (decimal)(60));
               AV93DiffAux = (long)(AV93DiffAux/ (decimal)(60));
               // If no seconds are left, the certificate counts as expired: error 205 with the
               // message from pcfe025, formatted with the expiry date and time. The result is
               // logged, published and returned without signing.
               if ( AV92Diff <= 0 )
               {
                  AV11ErrorCode = 205;
                  GXt_char1 = AV12ErrorMessage;
                  new pcfe025(context ).execute(  AV11ErrorCode,  0, out  GXt_char1) ;
                  AV12ErrorMessage = GXt_char1;
                  AV12ErrorMessage = StringUtil.Format( AV12ErrorMessage, context.localUtil.TToC( AV66CerFchVencimiento, 10, 5, 0, 3, "/", ":", " "), "", "", "", "", "", "", "", "");
                  AV110ErroCode = AV11ErrorCode;
                  AV111ErrorDesc = " ;RUC- " + AV63EmpRuc + " ; Certificado com o período de validade vencido - ; Dias Validade - " + StringUtil.Str( (decimal)(AV84DiasValidade), 10, 0) + "  ;Horas Validade - " + StringUtil.Str( (decimal)(AV92Diff), 10, 0);
                  /* Execute user subroutine: 'LOGS' */
                  S121 ();
                  if ( returnInSub )
                  {
                     pr_default.close(1);
                     cleanup();
                     return;
                  }
                  /* Execute user subroutine: 'RETURN' */
                  S141 ();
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
            else if ( AV84DiasValidade < 0 )
            {
               AV11ErrorCode = 205;
               GXt_char1 = AV12ErrorMessage;
               new pcfe025(context ).execute(  AV11ErrorCode,  0, out  GXt_char1) ;
               AV12ErrorMessage = GXt_char1;
               AV12ErrorMessage = StringUtil.Format( AV12ErrorMessage, context.localUtil.TToC( AV66CerFchVencimiento, 10, 5, 0, 3, "/", ":", " "), "", "", "", "", "", "", "", "");
               /* Execute user subroutine: 'RETURN' */
               S141 ();
               if ( returnInSub )
               {
                  pr_default.close(1);
                  cleanup();
                  return;
               }
               AV110ErroCode = AV11ErrorCode;
               AV111ErrorDesc = " ;RUC- " + AV63EmpRuc + " ; Certificado com o período de validade vencido - ; Dias Validade - " + StringUtil.Str( (decimal)(AV84DiasValidade), 10, 0);
               /* Execute user subroutine: 'LOGS' */
               S121 ();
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
            // Marks the certificates table as changed, so that reads served from the smart cache
            // do not return the old notice-days value.
            pr_default.SmartCacheProvider.SetUpdated("TNUC007Certificados");
            if (true) break;
         }
         pr_default.close(1);
         // No certificate row: the error code is 201. The message shown to the caller comes from
         // notification template 41, formatted with the tax ID.
         if ( AV115GXLvl18 == 0 )
         {
            AV11ErrorCode = 201;
            AV110ErroCode = AV11ErrorCode;
            AV111ErrorDesc = " ;RUC- " + AV63EmpRuc + " ; Certificado não encontrado";
            /* Execute user subroutine: 'LOGS' */
            S121 ();
            if ( returnInSub )
            {
               cleanup();
               return;
            }
            // Notification code 41 serves as the template key for pnuc023 and as the code on the
            // notification sent below.
            AV105NotCodigo = 41;
            GXt_char1 = AV12ErrorMessage;
            new pnuc023(context ).execute(  AV105NotCodigo, out  GXt_char1) ;
            AV12ErrorMessage = GXt_char1;
            AV12ErrorMessage = StringUtil.Format( AV12ErrorMessage, AV63EmpRuc, "", "", "", "", "", "", "", "");
            AV110ErroCode = AV105NotCodigo;
            AV111ErrorDesc = " ;RUC- " + AV63EmpRuc + " ; Não foi encontrado nenhum certificado ativo para o RUT" + AV12ErrorMessage;
            /* Execute user subroutine: 'LOGS' */
            S121 ();
            if ( returnInSub )
            {
               cleanup();
               return;
            }
            // Clears any earlier entries, then sends exactly one notification with action 4, code
            // 41, the formatted message and the tax ID through pnuc025.
            AV69SDTCreaNotificacion.gxTpr_Notificaciones.Clear();
            AV74SDTCreaNotificacion_Notificacion = new SdtSDTCreaNotificacion_Notificacion(context);
            AV74SDTCreaNotificacion_Notificacion.gxTpr_Notaccion = 4;
            AV74SDTCreaNotificacion_Notificacion.gxTpr_Notcodigo = AV105NotCodigo;
            AV74SDTCreaNotificacion_Notificacion.gxTpr_Notdescripcion = AV12ErrorMessage;
            AV74SDTCreaNotificacion_Notificacion.gxTpr_Notempruc = AV63EmpRuc;
            AV69SDTCreaNotificacion.gxTpr_Notificaciones.Add(AV74SDTCreaNotificacion_Notificacion, 0);
            new pnuc025(context ).execute(  AV69SDTCreaNotificacion) ;
            /* Execute user subroutine: 'RETURN' */
            S141 ();
            if ( returnInSub )
            {
               cleanup();
               return;
            }
         }
         else
         {
            // Removes line feeds, carriage returns and tabs from a copy of the input; both signing
            // paths sign this copy. For example, "<a>\r\n\t<b/></a>" becomes "<a><b/></a>".
            AV61XMLEntradaAux = AV8XMLEntrada;
            AV61XMLEntradaAux = StringUtil.StringReplace( AV61XMLEntradaAux, StringUtil.Chr( 10), "");
            AV61XMLEntradaAux = StringUtil.StringReplace( AV61XMLEntradaAux, StringUtil.Chr( 13), "");
            AV61XMLEntradaAux = StringUtil.StringReplace( AV61XMLEntradaAux, StringUtil.Chr( 9), "");
            // AV105NotCodigo is set only on the not-found branch, so this log entry carries the
            // value the field holds at this point. The text records the certificate type that
            // decides the signing path.
            AV110ErroCode = AV105NotCodigo;
            AV111ErrorDesc = " ;RUC- " + AV63EmpRuc + " ; Verifica quem irá fazer a assinatura - 1 Dorravia: 2 Deloitte - " + StringUtil.Str( (decimal)(AV68CerType), 2, 0);
            /* Execute user subroutine: 'LOGS' */
            S121 ();
            if ( returnInSub )
            {
               cleanup();
               return;
            }
            // Type 2 goes to the pdel006 path; every other value, including 0 from a null type,
            // goes to the local signer.
            if ( AV68CerType == 2 )
            {
               /* Execute user subroutine: 'DELOITTE' */
               S131 ();
               if ( returnInSub )
               {
                  cleanup();
                  return;
               }
            }
            else
            {
               /* Execute user subroutine: 'DORRAVIA' */
               S111 ();
               if ( returnInSub )
               {
                  cleanup();
                  return;
               }
            }
            /* Execute user subroutine: 'RETURN' */
            S141 ();
            if ( returnInSub )
            {
               cleanup();
               return;
            }
         }
         cleanup();
      }

      /// <summary>
      /// Signs locally: loads the certificate file, chooses the key-info type, the tag to sign and
      /// the algorithm, calls assinar1, and then maps the signer's outcome to 100 or 501.
      /// </summary>
      protected void S111( )
      {
         /* 'DORRAVIA' Routine */
         returnInSub = false;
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
            // Type 1 stores the certificate as Base64 in the row itself. Any other type stores a
            // file path, and that file is read and encoded here.
            if ( A1536ReqArqTipo == 1 )
            {
               AV90CerArquivoBase64 = A1535ReqArqBase64;
            }
            else
            {
               AV90CerArquivoBase64 = context.FileToBase64( A195RepArquivo);
            }
            if (true) break;
         }
         pr_default.close(4);
         AV54MsgErro = "Falla al firmar el documento [";
         // These five document types are signed with key-info type "Both"; every other type uses
         // "Serialized".
         if ( ( StringUtil.StrCmp(AV16TpDocumentoAssinar, "Rsmn_Fac") == 0 ) || ( StringUtil.StrCmp(AV16TpDocumentoAssinar, "Detalle") == 0 ) || ( StringUtil.StrCmp(AV16TpDocumentoAssinar, "ACKCFE") == 0 ) || ( StringUtil.StrCmp(AV16TpDocumentoAssinar, "CFEAnulado") == 0 ) || ( StringUtil.StrCmp(AV16TpDocumentoAssinar, "Declaracion") == 0 ) )
         {
            AV99tipoAssinatura = "Both";
         }
         else
         {
            AV99tipoAssinatura = "Serialized";
         }
         // The daily-report override applies only when it is non-blank and the document is
         // "Rsmn_Fac". Otherwise the document type itself names the tag to sign.
         if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV55AuxReporteDiario)) && ( StringUtil.StrCmp(AV16TpDocumentoAssinar, "Rsmn_Fac") == 0 ) )
         {
            AV96tagAssinar = AV55AuxReporteDiario;
         }
         else
         {
            AV96tagAssinar = AV16TpDocumentoAssinar;
         }
         // Parameter value 2 selects RSA-SHA256 with exclusive canonicalization. Any other value,
         // including the default 1, selects RSA-SHA1 with inclusive canonicalization. Both
         // settings add the enveloped-signature transform before the canonicalization transform.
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
         // Exceptions from the signer are caught so that the run still logs and publishes a result
         // instead of failing.
         try
         {
            GxSignature.gxTpr_Typekeyinfo = AV99tipoAssinatura;
            AV9XMLAssinado = GxSignature.assinar1( AV61XMLEntradaAux, AV90CerArquivoBase64, AV47EmpSenhaCert, AV96tagAssinar, false, AV98algoritmo);
         }
         catch ( Exception e )
         {
            // The message keeps the full exception text followed by the whitespace-stripped input
            // XML.
            AV11ErrorCode = 501;
            AV12ErrorMessage = e.ToString();
            AV12ErrorMessage = AV12ErrorMessage + " - " + AV61XMLEntradaAux;
         }
         // Success needs no caught exception and clean error fields from the signer.
         if ( ( AV11ErrorCode != 501 ) && ( GxSignature.gxTpr_Errorcode == 0 ) && String.IsNullOrEmpty(StringUtil.RTrim( GxSignature.gxTpr_Errordescription)) )
         {
            AV11ErrorCode = 100;
            AV12ErrorMessage = "¡Archivo firmado correctamente!";
            AV53CFEHASH = GxSignature.gxTpr_Digestvalue;
         }
         else
         {
            // Builds the failure text from the signer's code and description, and appends any
            // earlier message. For example, code 3 and description "x" with no exception give
            // "Falla al firmar el documento [3 - x]".
            AV11ErrorCode = 501;
            AV76ErrorDsc = AV54MsgErro + StringUtil.Trim( StringUtil.Str( (decimal)(GxSignature.gxTpr_Errorcode), 9, 0)) + " - " + GxSignature.gxTpr_Errordescription + "]";
            if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV12ErrorMessage)) )
            {
               AV76ErrorDsc = AV76ErrorDsc + " - [" + AV12ErrorMessage + "]";
            }
            AV12ErrorMessage = AV76ErrorDsc;
         }
         // The outcome is logged with this path's label. The calling branch publishes it
         // afterwards through S141.
         AV110ErroCode = AV11ErrorCode;
         AV111ErrorDesc = " ;RUC- " + AV63EmpRuc + " ; Assinatura Dorravia - " + AV12ErrorMessage;
         /* Execute user subroutine: 'LOGS' */
         S121 ();
         if ( returnInSub )
         {
            returnInSub = true;
            if (true) return;
         }
      }

      /// <summary>
      /// Sends the XML to pdel006 with a mode number chosen by document type, unwraps the
      /// XMLRespuesta element of the reply, and reads status, code and msg from it. On success it
      /// keeps the content of the value element as the signed XML.
      /// </summary>
      protected void S131( )
      {
         /* 'DELOITTE' Routine */
         returnInSub = false;
         // Appends an XMLIDItem element that holds the certificate ID, which is passed to every
         // pdel006 call below.
         AV59XMLIDItem += "<XMLIDItem>";
         AV59XMLIDItem = AV59XMLIDItem + "<ID>" + AV34CerID + "</ID>";
         AV59XMLIDItem += "</XMLIDItem>";
         // Each document type uses its own mode number and its own argument slot for the XML: 5 in
         // the fifth slot for voided documents, 2 and 3 in the fourth, 6 in the third for the
         // e-document types, and 7 in the sixth for "Rsmn_Fac".
         if ( StringUtil.StrCmp(AV16TpDocumentoAssinar, "CFEAnulado") == 0 )
         {
            new pdel006(context ).execute(  AV63EmpRuc,  5,  "",  "",  AV61XMLEntradaAux,  "",  AV59XMLIDItem,  "",  "",  "",  "", out  AV9XMLAssinado) ;
         }
         else if ( StringUtil.StrCmp(AV16TpDocumentoAssinar, "Detalle") == 0 )
         {
            new pdel006(context ).execute(  AV63EmpRuc,  2,  "",  AV61XMLEntradaAux,  "",  "",  AV59XMLIDItem,  "",  "",  "",  "", out  AV9XMLAssinado) ;
         }
         else if ( ( StringUtil.StrCmp(AV16TpDocumentoAssinar, "eFact") == 0 ) || ( StringUtil.StrCmp(AV16TpDocumentoAssinar, "eTck") == 0 ) || ( StringUtil.StrCmp(AV16TpDocumentoAssinar, "eRem") == 0 ) || ( StringUtil.StrCmp(AV16TpDocumentoAssinar, "eResg") == 0 ) || ( StringUtil.StrCmp(AV16TpDocumentoAssinar, "eFact_Exp") == 0 ) || ( StringUtil.StrCmp(AV16TpDocumentoAssinar, "eRem_Exp") == 0 ) || ( StringUtil.StrCmp(AV16TpDocumentoAssinar, "eBoleta") == 0 ) )
         {
            new pdel006(context ).execute(  AV63EmpRuc,  6,  AV61XMLEntradaAux,  "",  "",  "",  AV59XMLIDItem,  "",  "",  "",  "", out  AV9XMLAssinado) ;
         }
         else if ( StringUtil.StrCmp(AV16TpDocumentoAssinar, "Rsmn_Fac") == 0 )
         {
            new pdel006(context ).execute(  AV63EmpRuc,  7,  "",  "",  "",  AV61XMLEntradaAux,  AV59XMLIDItem,  "",  "",  "",  "", out  AV9XMLAssinado) ;
         }
         else if ( StringUtil.StrCmp(AV16TpDocumentoAssinar, "Nao_se_sabe_se_tem_assinatura") == 0 )
         {
         }
         else if ( StringUtil.StrCmp(AV16TpDocumentoAssinar, "ACKCFE") == 0 )
         {
            new pdel006(context ).execute(  AV63EmpRuc,  3,  "",  AV61XMLEntradaAux,  "",  "",  AV59XMLIDItem,  "",  "",  "",  "", out  AV9XMLAssinado) ;
         }
         // Removing the CDATA markers exposes the wrapped reply as plain markup, so the tag
         // searches and the XML reader below can find its elements.
         AV9XMLAssinado = StringUtil.StringReplace( AV9XMLAssinado, "<![CDATA[", "");
         AV9XMLAssinado = StringUtil.StringReplace( AV9XMLAssinado, "]]>", "");
         // The positions are 1-based and held as int, which covers responses longer than 32767
         // characters.
         AV41PosIni = (int)(StringUtil.StringSearch( AV9XMLAssinado, "<XMLRespuesta>", 1));
         // The positions are 1-based, and 15 is the length of the closing tag. For example, an
         // opening tag at 10 and a closing tag at 50 give an end of 65 and a length of 55, which
         // covers the element up to the end of its closing tag.
         AV42PosFim = (int)(StringUtil.StringSearch( AV9XMLAssinado, "</XMLRespuesta>", 1)+15);
         if ( ( AV41PosIni != 0 ) && ( 0 != AV42PosFim ) )
         {
            AV43Tamanho = (int)(AV42PosFim-AV41PosIni);
            AV9XMLAssinado = StringUtil.Substring( AV9XMLAssinado, AV41PosIni, AV43Tamanho);
            AV44XMLReader.OpenFromString(AV9XMLAssinado);
            // ReadType moves the reader to the next element with the given name, and Value then
            // holds that element's text.
            AV45Aux = (short)(AV44XMLReader.ReadType(1, "status"));
            AV56Status = AV44XMLReader.Value;
            // Any status other than "ERROR" counts as success; the msg element then carries the
            // hash.
            if ( StringUtil.StrCmp(AV56Status, "ERROR") != 0 )
            {
               AV45Aux = (short)(AV44XMLReader.ReadType(1, "code"));
               AV11ErrorCode = (short)(NumberUtil.Val( AV44XMLReader.Value, "."));
               AV44XMLReader.ReadType(1, "msg");
               AV53CFEHASH = AV44XMLReader.Value;
               // The code read from the reply is replaced by 100, so every non-error status is
               // reported as success.
               AV11ErrorCode = 100;
               AV12ErrorMessage = "CFE Firmado correctamente.";
               // The 7 added skips the "<value>" tag itself. For example, the tag at 20 and
               // "</value>" at 40 give a start of 27 and a length of 13, so only the inner text is
               // kept.
               AV41PosIni = (int)(StringUtil.StringSearch( AV9XMLAssinado, "<value>", 1)+7);
               AV42PosFim = (int)(StringUtil.StringSearch( AV9XMLAssinado, "</value>", 1));
               if ( ( AV41PosIni != 0 ) && ( 0 != AV42PosFim ) )
               {
                  AV43Tamanho = (int)(AV42PosFim-AV41PosIni);
                  AV9XMLAssinado = StringUtil.Substring( AV9XMLAssinado, AV41PosIni, AV43Tamanho);
                  // For these six types, a leading XML declaration is removed from the signed
                  // document. Other types keep it.
                  if ( ( StringUtil.StrCmp(AV16TpDocumentoAssinar, "eFact") == 0 ) || ( StringUtil.StrCmp(AV16TpDocumentoAssinar, "eTck") == 0 ) || ( StringUtil.StrCmp(AV16TpDocumentoAssinar, "eRem") == 0 ) || ( StringUtil.StrCmp(AV16TpDocumentoAssinar, "eResg") == 0 ) || ( StringUtil.StrCmp(AV16TpDocumentoAssinar, "eFact_Exp") == 0 ) || ( StringUtil.StrCmp(AV16TpDocumentoAssinar, "eRem_Exp") == 0 ) )
                  {
                     AV9XMLAssinado = GxRegex.Replace( AV9XMLAssinado, "^<\\?xml .*?\\?>", "");
                  }
                  AV9XMLAssinado = StringUtil.Trim( AV9XMLAssinado);
               }
               else
               {
                  // The reply had a status but no usable value element. The whole reply is
                  // included in the message for diagnosis.
                  AV11ErrorCode = 199;
                  AV12ErrorMessage = "No fue posible identificar los datos devueltos por la aplicación de firma.[" + AV9XMLAssinado + "].";
               }
            }
            else
            {
               // On an error status, the code and message are taken from the reply.
               AV45Aux = (short)(AV44XMLReader.ReadType(1, "code"));
               AV11ErrorCode = (short)(NumberUtil.Val( AV44XMLReader.Value, "."));
               AV45Aux = (short)(AV44XMLReader.ReadType(1, "msg"));
               AV12ErrorMessage = AV44XMLReader.Value;
               // A reply with code 0 but a non-blank message is still reported as a failure. For
               // example, code "0" with msg "timeout" becomes error 500.
               if ( ( AV11ErrorCode == 0 ) && ! String.IsNullOrEmpty(StringUtil.RTrim( AV12ErrorMessage)) )
               {
                  AV11ErrorCode = 500;
               }
            }
            AV44XMLReader.Close();
         }
         else
         {
            // The reply has no XMLRespuesta element. Error 199 keeps the raw reply in the message.
            AV11ErrorCode = 199;
            AV12ErrorMessage = "No fue posible identificar los datos devueltos por la aplicación de firma.[" + AV9XMLAssinado + "]";
         }
         AV110ErroCode = AV11ErrorCode;
         AV111ErrorDesc = " ;RUC- " + AV63EmpRuc + " ; Assinatura Deloitte - " + AV12ErrorMessage;
         /* Execute user subroutine: 'LOGS' */
         S121 ();
         if ( returnInSub )
         {
            returnInSub = true;
            if (true) return;
         }
      }

      /// <summary>
      /// Copies the shared result fields into the output structure. Whatever the earlier steps left
      /// in those fields is what the caller receives.
      /// </summary>
      protected void S141( )
      {
         /* 'RETURN' Routine */
         returnInSub = false;
         AV86SDTWsFirmaPCFE021Saida.gxTpr_Cersequencial = AV75CerSequencial;
         AV86SDTWsFirmaPCFE021Saida.gxTpr_Xmlassinado = AV9XMLAssinado;
         AV86SDTWsFirmaPCFE021Saida.gxTpr_Cfehash = AV53CFEHASH;
         AV86SDTWsFirmaPCFE021Saida.gxTpr_Errorcode = AV11ErrorCode;
         AV86SDTWsFirmaPCFE021Saida.gxTpr_Errormessage = AV12ErrorMessage;
      }

      /// <summary>
      /// Writes one log entry from the log code and the log text prepared by the caller, then
      /// resets the log type. It clears returnInSub on entry, so the caller's check after each log
      /// continues the run.
      /// </summary>
      protected void S121( )
      {
         /* 'LOGS' Routine */
         returnInSub = false;
         // Logging happens only when the parameter flag equals 1. The flag is read once at the
         // start of ExecutePrivate.
         if ( AV113ParLOgHabilitado == 1 )
         {
            AV106TipoLog = 1;
            AV107LogOrigem = 29;
            AV108LogCAECodigo = 999999;
            // Passes the fixed origin 29 and the fixed code 999999, and narrows the long log code
            // to short.
            new plog001(context ).execute(  AV109EmpCodigo,  "",  0,  0,  "",  0,  AV108LogCAECodigo,  AV107LogOrigem,  (short)(AV110ErroCode),  AV111ErrorDesc,  AV117Pgmname,  AV112LogTipo) ;
         }
         AV106TipoLog = 0;
      }

      /// <summary>
      /// Runs on every exit of ExecutePrivate: commits work on the default store, including the
      /// notice-days update, and closes the cursors. It closes the connections only when this
      /// instance created its own context.
      /// </summary>
      public override void cleanup( )
      {
         context.CommitDataStores("pcfe021",pr_default);
         CloseCursors();
         if ( IsMain )
         {
            context.CloseConnections();
         }
         ExitApp();
      }

      /// <summary>
      /// Prepares the state for one run: a one-element buffer per cursor column, plus null flags
      /// for nullable columns. The buffers must exist before the provider is built, because the
      /// provider is handed them by cursor index.
      /// </summary>
      public override void initialize( )
      {
         AV86SDTWsFirmaPCFE021Saida = new SdtSDTWsFirmaPCFE021Saida(context);
         AV12ErrorMessage = "";
         P001O2_A1637ParAlgoritmoFirma = new short[1] ;
         P001O2_A2268ParLogHabilitado = new short[1] ;
         P001O2_n2268ParLogHabilitado = new bool[] {false} ;
         P001O2_A224ParCodigo = new long[1] ;
         // The default algorithm 1 selects SHA-1 when no parameter row exists.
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
         A984CerFchVencimiento = DateTime.MinValue;
         // 30 is the starting notice-days value; it is replaced as soon as a certificate row is
         // read.
         AV65CerDiaNotLimite = 30;
         AV85originalCerDiaNotLimite = 30;
         AV47EmpSenhaCert = "";
         AV34CerID = "";
         AV66CerFchVencimiento = DateTime.MinValue;
         AV111ErrorDesc = "";
         AV77emptyDateTime = DateTime.MinValue;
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
         // A new signer for each run, so the transforms added in S111 do not build up across runs.
         GxSignature = new SdtGxSignature(context);
         AV9XMLAssinado = "";
         AV53CFEHASH = "";
         AV76ErrorDsc = "";
         AV59XMLIDItem = "";
         // The XML reader is created with the application's physical path. S131 opens it from a
         // string and closes it after each parse.
         AV44XMLReader = new GeneXus.XML.GXXMLReader(context.GetPhysicalPath());
         AV56Status = "";
         AV117Pgmname = "";
         // Binds the cursor definitions to the buffers by index 0 to 4. Indexes 2 and 3 have no
         // buffers, because they return no columns.
         pr_default = new DataStoreProvider(context, new pcfe021__default(),
            new Object[][] {
                new Object[] {
               P001O2_A1637ParAlgoritmoFirma, P001O2_A2268ParLogHabilitado, P001O2_n2268ParLogHabilitado, P001O2_A224ParCodigo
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
         // The program name is sent to plog001 with every log entry.
         AV117Pgmname = "PCFE021";
         AV117Pgmname = "PCFE021";
      }

      private short AV11ErrorCode ;
      private short A1637ParAlgoritmoFirma ;
      private short A2268ParLogHabilitado ;
      private short OV104ParAlgoritmoFirma ;
      private short AV104ParAlgoritmoFirma ;
      private short AV113ParLOgHabilitado ;
      /// <summary>
      /// 0 until the certificate cursor returns a row, then 1.
      /// </summary>
      private short AV115GXLvl18 ;
      private short A175CerType ;
      private short A985CerDiaNotLimite ;
      /// <summary>
      /// The OV fields hold the previous value of the matching AV field and are set before it is
      /// overwritten.
      /// </summary>
      private short OV65CerDiaNotLimite ;
      private short AV65CerDiaNotLimite ;
      private short OV85originalCerDiaNotLimite ;
      private short AV85originalCerDiaNotLimite ;
      private short AV68CerType ;
      private short AV105NotCodigo ;
      private short A194RepTipo ;
      private short A1536ReqArqTipo ;
      private int AV41PosIni ;
      private int AV42PosFim ;
      private int AV43Tamanho ;
      private short AV45Aux ;
      private short AV106TipoLog ;
      private short AV107LogOrigem ;
      private short AV112LogTipo ;
      private long A224ParCodigo ;
      private long A173CerSequencial ;
      private long A244CerRepCodigo ;
      private long AV75CerSequencial ;
      private long AV28CerRepCodigo ;
      /// <summary>
      /// The log code and log text below hold what S121 writes; each caller sets them just before
      /// the call.
      /// </summary>
      private long AV110ErroCode ;
      private long AV84DiasValidade ;
      private long AV92Diff ;
      private long AV93DiffAux ;
      private long A193RepCodigo ;
      private long AV108LogCAECodigo ;
      private long AV109EmpCodigo ;
      private string AV63EmpRuc ;
      private string A156EmpRuc ;
      private string GXt_char1 ;
      private string AV117Pgmname ;
      private DateTime A984CerFchVencimiento ;
      private DateTime AV66CerFchVencimiento ;
      private DateTime AV77emptyDateTime ;
      private DateTime GXt_dtime2 ;
      /// <summary>
      /// The n fields are null indicators: true means the matching column value is null.
      /// </summary>
      private bool n2268ParLogHabilitado ;
      private bool n180CerAtivoInativo ;
      private bool n175CerType ;
      private bool n244CerRepCodigo ;
      private bool n181EmpSenhaCert ;
      private bool n174CerID ;
      private bool n985CerDiaNotLimite ;
      private bool n984CerFchVencimiento ;
      /// <summary>
      /// Set to false at the start of every routine. The callers' checks on it decide whether to
      /// stop early.
      /// </summary>
      private bool returnInSub ;
      private bool n196RepNome ;
      private bool n341RepExtArquivo ;
      private bool n1536ReqArqTipo ;
      private bool n1535ReqArqBase64 ;
      private bool n195RepArquivo ;
      private string AV8XMLEntrada ;
      private string AV111ErrorDesc ;
      private string AV61XMLEntradaAux ;
      private string A1535ReqArqBase64 ;
      /// <summary>
      /// Base64 certificate content for the local signer; it stays empty if no repository row is
      /// found.
      /// </summary>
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
      private string AV99tipoAssinatura ;
      private string AV96tagAssinar ;
      private string AV98algoritmo ;
      private string AV53CFEHASH ;
      private string AV76ErrorDsc ;
      private string AV56Status ;
      private string A195RepArquivo ;
      private GXXMLReader AV44XMLReader ;
      private IGxDataStore dsLogs ;
      private IGxDataStore dsDefault ;
      private SdtSDTWsFirmaPCFE021Saida AV86SDTWsFirmaPCFE021Saida ;
      /// <summary>
      /// Runs the procedure's cursors by index and fills the buffer arrays below.
      /// </summary>
      private IDataStoreProvider pr_default ;
      /// <summary>
      /// Each one-element array receives the current row's column from its cursor.
      /// </summary>
      private short[] P001O2_A1637ParAlgoritmoFirma ;
      private short[] P001O2_A2268ParLogHabilitado ;
      private bool[] P001O2_n2268ParLogHabilitado ;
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
      private SdtSDTCreaNotificacion AV69SDTCreaNotificacion ;
      private SdtSDTCreaNotificacion_Notificacion AV74SDTCreaNotificacion_Notificacion ;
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
      /// <summary>
      /// Local signer; it holds the configured algorithms and, after signing, the error code, error
      /// description and digest value.
      /// </summary>
      private SdtGxSignature GxSignature ;
      private SdtSDTWsFirmaPCFE021Saida aP4_SDTWsFirmaPCFE021Saida ;
   }

}
