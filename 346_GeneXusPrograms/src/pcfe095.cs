/*
 * Signs an XML document with a certificate passed as Base64 text and password, after checking that
 * the inputs are present and the certificate has not expired. The execute entry points copy the
 * inputs into fields, ExecutePrivate runs the checks and the signing, and the results are copied
 * back from the same fields into the out parameters. The expiry comes from the caller, or from the
 * certificate data read by pnuc304 when the caller passes DateTime.MinValue. Each failed check
 * sets a numeric code, takes its text from pcfe025 and returns early. Algorithm choice 2 signs
 * through SdtGxSignature with SHA-256; any other value signs through SdtMigrateCertificacao.
 */
using GeneXus.Application;
using GeneXus.Cryptography;
using GeneXus.Mime;
using GeneXus.Diagnostics;
using GeneXus.Utils;
using GeneXus.Http.Client;
using GeneXus.Http;
using GeneXus.XML;
using GeneXus.Search;
using GeneXus.Storage;
using GeneXus.Procedure;
using GeneXus.Data.NTier;
using System;
namespace GeneXus.Programs {
   public class pcfe095 : GXProcedure
   {
      /// <summary>
      /// Standalone use: creates its own context and marks the run as main, so cleanup also closes
      /// that context's connections.
      /// </summary>
      public pcfe095( )
      {
         context = new GxContext( );
         DataStoreUtil.LoadDataStores( context);
         IsMain = true;
         context.SetDefaultTheme("Blank", false);
      }

      /// <summary>
      /// Nested use: reuses the caller's context and leaves IsMain false, so cleanup does not close
      /// connections the caller still owns.
      /// </summary>
      public pcfe095( IGxContext context )
      {
         this.context = context;
         IsMain = false;
      }

      /// <summary>
      /// All outputs are reset before initialize and ExecutePrivate run, so on any early return the
      /// caller gets an empty signed XML and hash, plus whatever code and text the failing check
      /// set.
      /// </summary>
      public void execute( string aP0_pXML ,
                           string aP1_TpDocumentoAssinar ,
                           string aP2_CerArquivoBase64 ,
                           string aP3_CerContrasena ,
                           DateTime aP4_pCerFchVencimiento ,
                           short aP5_AlgoritmoParaFirma ,
                           out string aP6_SignedXML ,
                           out string aP7_CFEHASH ,
                           out short aP8_ErrorCode ,
                           out string aP9_ErrorDsc )
      {
         this.AV15pXML = aP0_pXML;
         this.AV19TpDocumentoAssinar = aP1_TpDocumentoAssinar;
         this.AV11CerArquivoBase64 = aP2_CerArquivoBase64;
         this.AV10CerContrasena = aP3_CerContrasena;
         this.AV40pCerFchVencimiento = aP4_pCerFchVencimiento;
         this.AV45AlgoritmoParaFirma = aP5_AlgoritmoParaFirma;
         this.AV12SignedXML = "" ;
         this.AV23CFEHASH = "" ;
         this.AV16ErrorCode = 0 ;
         this.AV17ErrorDsc = "" ;
         initialize();
         ExecutePrivate();
         aP6_SignedXML=this.AV12SignedXML;
         aP7_CFEHASH=this.AV23CFEHASH;
         aP8_ErrorCode=this.AV16ErrorCode;
         aP9_ErrorDsc=this.AV17ErrorDsc;
      }

      /// <summary>
      /// Same call as execute, but the error description is handed back as the return value instead
      /// of through an out parameter.
      /// </summary>
      public string executeUdp( string aP0_pXML ,
                                string aP1_TpDocumentoAssinar ,
                                string aP2_CerArquivoBase64 ,
                                string aP3_CerContrasena ,
                                DateTime aP4_pCerFchVencimiento ,
                                short aP5_AlgoritmoParaFirma ,
                                out string aP6_SignedXML ,
                                out string aP7_CFEHASH ,
                                out short aP8_ErrorCode )
      {
         execute(aP0_pXML, aP1_TpDocumentoAssinar, aP2_CerArquivoBase64, aP3_CerContrasena, aP4_pCerFchVencimiento, aP5_AlgoritmoParaFirma, out aP6_SignedXML, out aP7_CFEHASH, out aP8_ErrorCode, out aP9_ErrorDsc);
         return AV17ErrorDsc ;
      }

      /// <summary>
      /// Loads the same fields as execute but hands the run to the base class SubmitImpl instead of
      /// calling initialize and ExecutePrivate directly.
      /// </summary>
      public void executeSubmit( string aP0_pXML ,
                                 string aP1_TpDocumentoAssinar ,
                                 string aP2_CerArquivoBase64 ,
                                 string aP3_CerContrasena ,
                                 DateTime aP4_pCerFchVencimiento ,
                                 short aP5_AlgoritmoParaFirma ,
                                 out string aP6_SignedXML ,
                                 out string aP7_CFEHASH ,
                                 out short aP8_ErrorCode ,
                                 out string aP9_ErrorDsc )
      {
         this.AV15pXML = aP0_pXML;
         this.AV19TpDocumentoAssinar = aP1_TpDocumentoAssinar;
         this.AV11CerArquivoBase64 = aP2_CerArquivoBase64;
         this.AV10CerContrasena = aP3_CerContrasena;
         this.AV40pCerFchVencimiento = aP4_pCerFchVencimiento;
         this.AV45AlgoritmoParaFirma = aP5_AlgoritmoParaFirma;
         this.AV12SignedXML = "" ;
         this.AV23CFEHASH = "" ;
         this.AV16ErrorCode = 0 ;
         this.AV17ErrorDsc = "" ;
         SubmitImpl();
         aP6_SignedXML=this.AV12SignedXML;
         aP7_CFEHASH=this.AV23CFEHASH;
         aP8_ErrorCode=this.AV16ErrorCode;
         aP9_ErrorDsc=this.AV17ErrorDsc;
      }

      protected override void ExecutePrivate( )
      {
         AV12SignedXML = "";
         // Only whitespace counts as empty: RTrim strips trailing blanks, so a string of spaces is
         // rejected with code 110.
         if ( String.IsNullOrEmpty(StringUtil.RTrim( AV15pXML)) )
         {
            AV16ErrorCode = 110;
            GXt_char1 = AV17ErrorDsc;
            new pcfe025(context ).execute(  AV16ErrorCode,  0, out  GXt_char1) ;
            AV17ErrorDsc = GXt_char1;
            cleanup();
            if (true) return;
         }
         if ( String.IsNullOrEmpty(StringUtil.RTrim( AV11CerArquivoBase64)) )
         {
            AV16ErrorCode = 201;
            GXt_char1 = AV17ErrorDsc;
            new pcfe025(context ).execute(  AV16ErrorCode,  0, out  GXt_char1) ;
            AV17ErrorDsc = GXt_char1;
            cleanup();
            if (true) return;
         }
         // DateTime.MinValue means the caller did not supply an expiry, so the certificate itself
         // is opened with the given password to read it.
         if ( DateTime.MinValue == AV40pCerFchVencimiento )
         {
            new pnuc304(context ).execute(  "",  AV11CerArquivoBase64,  AV10CerContrasena, out  AV43SDTDadosCertificado, out  AV51CertErrorDsc) ;
            AV29CerFchVencimiento = AV43SDTDadosCertificado.gxTpr_Infogerais.gxTpr_Expirationdateafter ;
            // An expiry still at MinValue means no expiry could be read from the certificate, and
            // signing stops with code 211.
            if ( DateTime.MinValue == AV29CerFchVencimiento )
            {
               AV34ErrorMessage = "|" + StringUtil.Trim( StringUtil.Str( (decimal)(AV24MigrateValidaCertificado.gxTpr_Errorcode), 9, 0)) + " - " + AV24MigrateValidaCertificado.gxTpr_Errordescription;
               AV16ErrorCode = 211;
               GXt_char1 = AV17ErrorDsc;
               new pcfe025(context ).execute(  AV16ErrorCode,  0, out  GXt_char1) ;
               AV17ErrorDsc = GXt_char1;
               // The extra error text is appended after a space, behind the description returned
               // by pcfe025.
               AV17ErrorDsc = AV17ErrorDsc + " " + AV34ErrorMessage;
               cleanup();
               if (true) return;
            }
         }
         else
         {
            AV29CerFchVencimiento = AV40pCerFchVencimiento ;
         }
         GXt_int2 = AV31DiasValidade;
         // pnuc107 compares the expiry with the current time and returns a whole number; only its
         // sign and whether it is below 1 matter here.
         new pnuc107(context ).execute(  AV29CerFchVencimiento,  DateTimeUtil.Now( context), out  GXt_int2) ;
         AV31DiasValidade = GXt_int2;
         // Because the value is a long, this branch is taken only when it is exactly 0. For
         // example, 0 leads to the finer check below, -3 goes to the else branch and is rejected,
         // and 5 goes on to signing.
         if ( ( AV31DiasValidade < 1 ) && ( AV31DiasValidade >= 0 ) )
         {
            GXt_dtime3 = DateTime.MinValue ;
            new pnuc140(context ).execute( out  GXt_dtime3) ;
            // When the whole-number result is 0, the expiry is compared with the time returned by
            // pnuc140. A difference of zero or less means the certificate has already expired, so
            // it is rejected with 212.
            AV41Diff = (long)(DateTimeUtil.TDiff(AV29CerFchVencimiento, GXt_dtime3));
            AV42DiffAux = (long)(AV41Diff/ (decimal)(60));
            AV42DiffAux = (long)(AV42DiffAux/ (decimal)(60));
            if ( ! ( AV41Diff > 0 ) )
            {
               AV16ErrorCode = 212;
               GXt_char1 = AV17ErrorDsc;
               new pcfe025(context ).execute(  AV16ErrorCode,  0, out  GXt_char1) ;
               AV17ErrorDsc = GXt_char1;
               // The expiry is formatted as a date and time and placed in the first placeholder of
               // the code-212 text, so the message shows when the certificate expired.
               AV17ErrorDsc = StringUtil.Format( AV17ErrorDsc, context.localUtil.TToC( AV29CerFchVencimiento, 10, 5, 0, 3, "/", ":", " "), "", "", "", "", "", "", "", "");
               cleanup();
               if (true) return;
            }
         }
         else if ( AV31DiasValidade < 0 )
         {
            AV16ErrorCode = 212;
            GXt_char1 = AV17ErrorDsc;
            new pcfe025(context ).execute(  AV16ErrorCode,  0, out  GXt_char1) ;
            AV17ErrorDsc = GXt_char1;
            AV17ErrorDsc = StringUtil.Format( AV17ErrorDsc, context.localUtil.TToC( AV29CerFchVencimiento, 10, 5, 0, 3, "/", ":", " "), "", "", "", "", "", "", "", "");
            cleanup();
            if (true) return;
         }
         AV8XML = AV15pXML;
         // Line feeds, carriage returns and tabs are stripped from the whole text, including
         // inside element values, before it is signed.
         AV8XML = StringUtil.StringReplace( AV8XML, StringUtil.Chr( 10), "");
         AV8XML = StringUtil.StringReplace( AV8XML, StringUtil.Chr( 13), "");
         AV8XML = StringUtil.StringReplace( AV8XML, StringUtil.Chr( 9), "");
         AV46tipoAssinatura = "Serialized";
         AV47tagAssinar = AV19TpDocumentoAssinar;
         try
         {
            // Only the value 2 selects this SHA-256 path, using enveloped-signature and exclusive
            // canonicalization transforms. Every other value falls through to
            // SdtMigrateCertificacao.
            if ( AV45AlgoritmoParaFirma == 2 )
            {
               AV44Algoritmo = "sha256";
               GxSignature.gxTpr_Signaturemethod = "http://www.w3.org/2001/04/xmldsig-more#rsa-sha256";
               GxSignature.gxTpr_Canonicalizationmethod = "http://www.w3.org/TR/2001/REC-xml-c14n-20010315";
               GxSignature.gxTpr_Digestmethod = "http://www.w3.org/2001/04/xmlenc#sha256";
               GxSignature.addtransform("http://www.w3.org/2000/09/xmldsig#enveloped-signature");
               GxSignature.addtransform("http://www.w3.org/2001/10/xml-exc-c14n#");
               // The tag name passed in as the document type to sign tells the signer which
               // element to sign. The digest returned by the signer becomes the CFE hash output.
               AV12SignedXML = GxSignature.assinar1(AV8XML, AV11CerArquivoBase64, AV10CerContrasena, AV47tagAssinar, false, AV44Algoritmo);
               // Success needs both a zero error code and an empty description from the signer.
               // Otherwise the result is code 501, with the signer's own code and text joined by "
               // - ".
               if ( (0==GxSignature.gxTpr_Errorcode) && String.IsNullOrEmpty(StringUtil.RTrim( GxSignature.gxTpr_Errordescription)) )
               {
                  AV16ErrorCode = 0;
                  AV17ErrorDsc = "";
                  AV23CFEHASH = GxSignature.gxTpr_Digestvalue;
               }
               else
               {
                  AV16ErrorCode = 501;
                  AV17ErrorDsc = StringUtil.Trim( StringUtil.Str( (decimal)(GxSignature.gxTpr_Errorcode), 9, 0)) + " - " + GxSignature.gxTpr_Errordescription;
               }
            }
            else
            {
               // The second signer is configured entirely through properties, including the
               // "Serialized" signature type and no keystore, before assinardocumento is called.
               AV18MigrateCertificacao.gxTpr_Nomexml = AV8XML;
               AV18MigrateCertificacao.gxTpr_Certificadobase64 = AV11CerArquivoBase64;
               AV18MigrateCertificacao.gxTpr_Tpassinatura = AV46tipoAssinatura;
               AV18MigrateCertificacao.gxTpr_Nodonome = AV47tagAssinar;
               AV18MigrateCertificacao.gxTpr_Senhacertificado = AV10CerContrasena;
               AV18MigrateCertificacao.gxTpr_Usakeystore = "N";
               AV18MigrateCertificacao.assinardocumento();
               // Success here depends only on an empty error description from the signer. Its
               // output file text and digest become the signed XML and the hash.
               if ( String.IsNullOrEmpty(StringUtil.RTrim( AV18MigrateCertificacao.gxTpr_Errordescription)) && ( AV16ErrorCode != 501 ) )
               {
                  AV12SignedXML = AV18MigrateCertificacao.gxTpr_Arquivosaida;
                  AV23CFEHASH = AV18MigrateCertificacao.gxTpr_Digestvalue;
                  AV16ErrorCode = 0;
                  AV17ErrorDsc = "";
               }
               else
               {
                  AV16ErrorCode = 501;
                  AV17ErrorDsc = StringUtil.Trim( StringUtil.Str( (decimal)(AV18MigrateCertificacao.gxTpr_Errorcode), 9, 0)) + " - " + AV18MigrateCertificacao.gxTpr_Errordescription;
               }
            }
         }
         catch ( Exception e )
         {
            // Any exception thrown during signing is reported as code 101, with the full exception
            // text as the description.
            AV16ErrorCode = 101;
            AV17ErrorDsc = e.ToString();
         }
         cleanup();
      }

      /// <summary>
      /// Called on every exit path of ExecutePrivate. Connections are closed only when this
      /// instance created its own context.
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
      /// Runs after the inputs are set and resets only the working fields and outputs. It creates
      /// new signer and certificate objects, so transforms added in an earlier run are not carried
      /// into the next one.
      /// </summary>
      public override void initialize( )
      {
         AV12SignedXML = "";
         AV23CFEHASH = "";
         AV17ErrorDsc = "";
         AV43SDTDadosCertificado = new SdtSDTDadosCertificado(context);
         AV51CertErrorDsc = "";
         AV29CerFchVencimiento = (DateTime)(DateTime.MinValue);
         AV34ErrorMessage = "";
         AV24MigrateValidaCertificado = new SdtMigrateValidaCertificado(context);
         GXt_dtime3 = (DateTime)(DateTime.MinValue);
         GXt_char1 = "";
         AV8XML = "";
         AV46tipoAssinatura = "";
         AV47tagAssinar = "";
         AV44Algoritmo = "";
         GxSignature = new SdtGxSignature(context);
         AV18MigrateCertificacao = new SdtMigrateCertificacao(context);
      }

      private short AV45AlgoritmoParaFirma ;
      private short AV16ErrorCode ;
      private long AV31DiasValidade ;
      /// <summary>
      /// The GXt_ fields are temporaries that carry values into and out of the out parameters of
      /// the called procedures.
      /// </summary>
      private long GXt_int2 ;
      private long AV41Diff ;
      private long AV42DiffAux ;
      private string GXt_char1 ;
      /// <summary>
      /// The expiry supplied by the caller; MinValue asks for the expiry to be read from the
      /// certificate.
      /// </summary>
      private DateTime AV40pCerFchVencimiento ;
      /// <summary>
      /// The expiry actually checked, taken from the caller or read from the certificate.
      /// </summary>
      private DateTime AV29CerFchVencimiento ;
      private DateTime GXt_dtime3 ;
      private string AV15pXML ;
      private string AV11CerArquivoBase64 ;
      private string AV12SignedXML ;
      private string AV8XML ;
      private string AV19TpDocumentoAssinar ;
      private string AV10CerContrasena ;
      private string AV23CFEHASH ;
      private string AV17ErrorDsc ;
      private string AV51CertErrorDsc ;
      private string AV34ErrorMessage ;
      private string AV46tipoAssinatura ;
      private string AV47tagAssinar ;
      private string AV44Algoritmo ;
      private string aP6_SignedXML ;
      private string aP7_CFEHASH ;
      private short aP8_ErrorCode ;
      private string aP9_ErrorDsc ;
      private SdtSDTDadosCertificado AV43SDTDadosCertificado ;
      private SdtMigrateValidaCertificado AV24MigrateValidaCertificado ;
      private SdtGxSignature GxSignature ;
      private SdtMigrateCertificacao AV18MigrateCertificacao ;
   }

}
