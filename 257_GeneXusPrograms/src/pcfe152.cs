/*
 * Processes one CFE XML document received by POP3 mail. It decodes the document to a file under
 * the XMLPOP3 directory and to a string, then finds the first element named ACKSobre,
 * EnvioCFE_entreEmpresas, ACKCFE or CFEs_Anulados_x_RechazoDGI, logs a message for that kind and
 * passes the XML to the matching procedure. A reply from pent008 is sent back by e-mail through
 * S111. Every log goes through S121, which reads the shared AV15LogErrCodigo, AV16LogErrDescricao
 * and AV27TipoLog fields, so callers set them first. On any exception the data stores are rolled
 * back, the file is saved under a ProcErroXML path and the error flag is set.
 */
using System;
using System.Data;
using System.Threading;
using GeneXus.Application;
using GeneXus.Utils;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Procedure;
using GeneXus.XML;
using System.Data.Common;
namespace GeneXus.Programs {
   public class pcfe152 : GXProcedure
   {
      /// <summary>
      /// Standalone entry: builds its own context and loads the data stores, so IsMain is true and
      /// cleanup closes the connections this instance opened.
      /// </summary>
      public pcfe152( )
      {
         context = new GxContext( );
         DataStoreUtil.LoadDataStores( context);
         dsDefault = context.GetDataStore("Default");
         IsMain = true;
         context.SetDefaultTheme("Blank");
      }

      /// <summary>
      /// Nested entry: shares the caller's context and connections; IsMain is false so cleanup
      /// leaves the caller's connections open.
      /// </summary>
      public pcfe152( IGxContext context )
      {
         this.context = context;
         IsMain = false;
         dsDefault = context.GetDataStore("Default");
      }

      public void release( )
      {
      }

      /// <summary>
      /// Synchronous call: stores the inputs, resets every working field through initialize, runs
      /// the processing and returns the error flag that the catch block in executePrivate sets.
      /// </summary>
      public void execute( SdtSDTXMLPop3 aP0_SDTXMLPop3 ,
                           short aP1_OrigemCFERecebido ,
                           SdtSDTDadosDorraViaMail aP2_SDTDadosDorraViaMail ,
                           out bool aP3_isErro )
      {
         this.AV51SDTXMLPop3 = aP0_SDTXMLPop3;
         this.AV60OrigemCFERecebido = aP1_OrigemCFERecebido;
         this.AV59SDTDadosDorraViaMail = aP2_SDTDadosDorraViaMail;
         this.AV53isErro = false ;
         initialize();
         executePrivate();
         aP3_isErro=this.AV53isErro;
      }

      /// <summary>
      /// Same as execute, but returns the error flag instead of using an out parameter.
      /// </summary>
      public bool executeUdp( SdtSDTXMLPop3 aP0_SDTXMLPop3 ,
                              short aP1_OrigemCFERecebido ,
                              SdtSDTDadosDorraViaMail aP2_SDTDadosDorraViaMail )
      {
         execute(aP0_SDTXMLPop3, aP1_OrigemCFERecebido, aP2_SDTDadosDorraViaMail, out aP3_isErro);
         return AV53isErro ;
      }

      /// <summary>
      /// Runs the procedure on a thread-pool thread, using a new instance with its own context and
      /// its own copy of the inputs.
      /// </summary>
      public void executeSubmit( SdtSDTXMLPop3 aP0_SDTXMLPop3 ,
                                 short aP1_OrigemCFERecebido ,
                                 SdtSDTDadosDorraViaMail aP2_SDTDadosDorraViaMail ,
                                 out bool aP3_isErro )
      {
         pcfe152 objpcfe152;
         objpcfe152 = new pcfe152();
         objpcfe152.AV51SDTXMLPop3 = aP0_SDTXMLPop3;
         objpcfe152.AV60OrigemCFERecebido = aP1_OrigemCFERecebido;
         objpcfe152.AV59SDTDadosDorraViaMail = aP2_SDTDadosDorraViaMail;
         objpcfe152.AV53isErro = false ;
         // Copies the submit configuration from the caller's context into the new instance's
         // context before initialize uses that context.
         objpcfe152.context.SetSubmitInitialConfig(context);
         objpcfe152.initialize();
         ThreadPool.QueueUserWorkItem( PropagateCulture(new WaitCallback( executePrivateCatch )),objpcfe152);
         aP3_isErro=this.AV53isErro;
      }

      /// <summary>
      /// Thread-pool callback: writes any exception to the event log under a fixed label, then
      /// rethrows it.
      /// </summary>
      private void executePrivateCatch( object stateInfo )
      {
         try
         {
            ((pcfe152)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            GXUtil.SaveToEventLog("Upgrades for Versão 1.70.0.0 -", e);
            throw;
         }
      }

      /// <summary>
      /// Main body: decode, classify by root tag, dispatch, log, then delete the working file; any
      /// failure inside the try goes to the error path below.
      /// </summary>
      void executePrivate( )
      {
         this.AV53isErro = false ;
         AV18EmpRuc = AV51SDTXMLPop3.gxTpr_Cfepop3ruc;
         AV42Nomearquivo = AV51SDTXMLPop3.gxTpr_Nomearquivo;
         AV20Extensao = AV51SDTXMLPop3.gxTpr_Extensao;
         AV21FleEmail = AV51SDTXMLPop3.gxTpr_Fleemail;
         AV40FleEmitente = AV51SDTXMLPop3.gxTpr_Fleemitente;
         // Error-copy path, used only in the catch block. For example, "D:\dir\XMLPOP3\a.xml"
         // becomes "D:\dir\XMLPOP3\ProcErroXML\a.xml". A name without "XMLPOP3" is left as it is.
         AV54auxNomearquivo = StringUtil.StringReplace( AV42Nomearquivo, "XMLPOP3", "XMLPOP3\\ProcErroXML");
         GXt_char1 = AV12ParDirArquivos;
         // pnuc029 returns the base directory, and "XMLPOP3\" is appended. The directory is
         // created when missing because S111 later writes the acknowledgment file into it.
         new pnuc029(context ).execute( out  GXt_char1) ;
         AV12ParDirArquivos = GXt_char1+"XMLPOP3\\";
         if ( ! System.IO.Directory.Exists( AV12ParDirArquivos) )
         {
            System.IO.Directory.CreateDirectory( AV12ParDirArquivos);
         }
         try
         {
            // FromBase64 writes the decoded Base64 content to the file named in Source, so the
            // file exists on disk while it is processed.
            AV19File.Source = AV42Nomearquivo;
            AV19File.FromBase64(AV51SDTXMLPop3.gxTpr_Cfepop3xmlbase64) ;
            AV8XML = "";
            // pnuc098 fills AV8XML from the Base64 text. The Base64 value travels by ref through
            // GXt_char1 and is written back because the call may change it.
            GXt_char1 = AV51SDTXMLPop3.gxTpr_Cfepop3xmlbase64;
            new pnuc098(context ).execute( "", ref  AV8XML, ref  GXt_char1) ;
            AV51SDTXMLPop3.gxTpr_Cfepop3xmlbase64 = GXt_char1;
            AV39FirstTag = "";
            // Group 1 captures the element name. A namespace prefix is allowed because [^<?]*?
            // skips it. For "<ns0:ACKCFE xmlns:ns0=...>", group 1 is "ACKCFE". Excluding '?' keeps
            // the "<?xml ...?>" declaration from matching.
            AV43PatternRegEx = "<[^<?]*?(ACKSobre|EnvioCFE_entreEmpresas|ACKCFE|CFEs_Anulados_x_RechazoDGI)(\\s[^>]*)?>";
            AV13RegExMatchCollection = GxRegex.Matches(AV8XML,AV43PatternRegEx);
            // Scans the matches in order (the collection index starts at 1) and keeps the name
            // from the first match that has groups. When nothing matches, AV39FirstTag stays ""
            // and the unknown-tag branch runs.
            AV63GXV1 = 1;
            while ( AV63GXV1 <= AV13RegExMatchCollection.Count )
            {
               AV14RegExMatch = ((GxRegexMatch)(AV13RegExMatchCollection.Item(AV63GXV1)));
               if ( AV14RegExMatch.Groups.Count > 0 )
               {
                  AV39FirstTag = AV14RegExMatch.Groups.Item(1);
                  if (true) break;
               }
               AV63GXV1 = (int)(AV63GXV1+1);
            }
            // Each known tag follows the same steps: load the message for its code through
            // pnuc020, append the file name in brackets, log it through S121, then call the
            // procedure for that kind.
            if ( StringUtil.StrCmp(AV39FirstTag, "ACKSobre") == 0 )
            {
               AV15LogErrCodigo = 78;
               GXt_char1 = AV16LogErrDescricao;
               new pnuc020(context ).execute(  AV15LogErrCodigo, out  GXt_char1) ;
               AV16LogErrDescricao = GXt_char1;
               AV16LogErrDescricao = AV16LogErrDescricao+" ["+AV42Nomearquivo+"]";
               S121 ();
               if ( returnInSub )
               {
                  this.cleanup();
                  if (true) return;
               }
               // AV17CFEtipo is reset to 0 here and passed as the last argument of pcfe054.
               AV17CFEtipo = 0;
               new pcfe054(context ).execute(  0,  AV18EmpRuc,  2,  AV8XML,  AV42Nomearquivo,  AV19File.GetName(),  AV20Extensao,  0,  "",  AV17CFEtipo) ;
            }
            else if ( StringUtil.StrCmp(AV39FirstTag, "EnvioCFE_entreEmpresas") == 0 )
            {
               AV15LogErrCodigo = 79;
               GXt_char1 = AV16LogErrDescricao;
               new pnuc020(context ).execute(  AV15LogErrCodigo, out  GXt_char1) ;
               AV16LogErrDescricao = GXt_char1;
               AV16LogErrDescricao = AV16LogErrDescricao+" ["+AV42Nomearquivo+"]";
               S121 ();
               if ( returnInSub )
               {
                  this.cleanup();
                  if (true) return;
               }
               // pent008 fills AV22SDTEnvioCFE_EE, the reply XML, AV24EntEstSobre, the rejection
               // motives and the acknowledgment file name. S111 reads all of these, so this call
               // has to come before it.
               new pent008(context ).execute(  ref AV18EmpRuc,  AV60OrigemCFERecebido,  AV21FleEmail,  AV8XML,  0,  ref AV22SDTEnvioCFE_EE,  AV59SDTDadosDorraViaMail, out  AV23XMLRetorno, out  AV24EntEstSobre, out  AV47SDTEnvioCFE_EERetorno_Motivos_Collection, out  AV41NomeAcuseRecibo, out  AV25isAceito, out  AV26ErrorDsc) ;
               // An acknowledgment is only sent when pent008 produced reply XML that is not blank
               // after trimming.
               if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV23XMLRetorno)) )
               {
                  /* Execute user subroutine: S111 */
                  S111 ();
                  if ( returnInSub )
                  {
                     this.cleanup();
                     if (true) return;
                  }
               }
            }
            else if ( StringUtil.StrCmp(AV39FirstTag, "ACKCFE") == 0 )
            {
               AV15LogErrCodigo = 80;
               GXt_char1 = AV16LogErrDescricao;
               new pnuc020(context ).execute(  AV15LogErrCodigo, out  GXt_char1) ;
               AV16LogErrDescricao = GXt_char1;
               AV16LogErrDescricao = AV16LogErrDescricao+" ["+AV42Nomearquivo+"]";
               S121 ();
               if ( returnInSub )
               {
                  this.cleanup();
                  if (true) return;
               }
               new pcfe053(context ).execute(  AV18EmpRuc,  AV8XML,  2,  AV19File.GetName(),  AV42Nomearquivo) ;
            }
            else if ( StringUtil.StrCmp(AV39FirstTag, "CFEs_Anulados_x_RechazoDGI") == 0 )
            {
               AV15LogErrCodigo = 89;
               GXt_char1 = AV16LogErrDescricao;
               new pnuc020(context ).execute(  AV15LogErrCodigo, out  GXt_char1) ;
               AV16LogErrDescricao = GXt_char1;
               AV16LogErrDescricao = AV16LogErrDescricao+" ["+AV42Nomearquivo+"]";
               S121 ();
               if ( returnInSub )
               {
                  this.cleanup();
                  if (true) return;
               }
               new pent010(context ).execute(  AV8XML) ;
            }
            else
            {
               // Unrecognised or missing tag: log type 2 is used for this one entry, and S121
               // resets it to 0 afterwards.
               AV27TipoLog = 2;
               AV15LogErrCodigo = 75;
               GXt_char1 = AV16LogErrDescricao;
               new pcfe025(context ).execute(  AV15LogErrCodigo,  0, out  GXt_char1) ;
               // The tag is quoted in the message so that an empty tag shows up as "". For
               // example, message + "\"\"" + " [D:\dir\XMLPOP3\a.xml]".
               AV16LogErrDescricao = GXt_char1+"\""+AV39FirstTag+"\"";
               AV16LogErrDescricao = AV16LogErrDescricao+" ["+AV42Nomearquivo+"]";
               S121 ();
               if ( returnInSub )
               {
                  this.cleanup();
                  if (true) return;
               }
            }
            // Removes the decoded working file once its branch has finished without throwing.
            AV19File.Delete();
         }
         catch ( Exception e )
         {
            // Failure path: the flag goes back to the caller through execute's out parameter or
            // the executeUdp return value.
            AV53isErro = true ;
            GXt_char1 = AV56ParDirArquivosErro;
            new pnuc029(context ).execute( out  GXt_char1) ;
            AV56ParDirArquivosErro = GXt_char1+"XMLPOP3\\ProcErroXML\\";
            if ( ! System.IO.Directory.Exists( AV56ParDirArquivosErro) )
            {
               System.IO.Directory.CreateDirectory( AV56ParDirArquivosErro);
            }
            // Writes the same decoded content again under the ProcErroXML path worked out at the
            // start, so the failed XML is kept for later inspection.
            AV19File.Source = AV54auxNomearquivo;
            AV19File.FromBase64(AV51SDTXMLPop3.gxTpr_Cfepop3xmlbase64) ;
            // Undoes any database changes the dispatched procedures made in this context before
            // the error is logged.
            context.RollbackDataStores("pcfe152",pr_default);
            AV16LogErrDescricao = e.ToString();
            // The log text holds the full exception plus the input record as JSON, including its
            // Base64 payload, then the Spanish prefix.
            AV16LogErrDescricao = AV16LogErrDescricao+" ["+AV51SDTXMLPop3.ToJSonString(false, true)+"]";
            AV16LogErrDescricao = "Error al registrar datos en la base de datos: "+AV16LogErrDescricao;
            S121 ();
            if ( returnInSub )
            {
               this.cleanup();
               if (true) return;
            }
         }
         cleanup();
      }

      /// <summary>
      /// Sends the reply XML from pent008 by e-mail as an acknowledgment to the sender of the mail.
      /// It logs once when it starts and once more with the final send result.
      /// </summary>
      protected void S111( )
      {
         /* 'SEND ACUSE DE RECIBO' Routine */
         AV15LogErrCodigo = 76;
         GXt_char1 = AV16LogErrDescricao;
         new pnuc020(context ).execute(  AV15LogErrCodigo, out  GXt_char1) ;
         AV16LogErrDescricao = GXt_char1;
         S121 ();
         if (returnInSub) return;
         AV30SDTFila_Email = new SdtSDTFila_Email(context);
         // Normalises the attachment name. A blank name becomes "acuse_recibo.xml". ".xml" is
         // appended only when no ".xml" appears anywhere in the name, in any case: "acuse7"
         // becomes "acuse7.xml", while "ACK.XML" and "a.xml.bak" stay as they are.
         if ( String.IsNullOrEmpty(StringUtil.RTrim( AV41NomeAcuseRecibo)) )
         {
            AV41NomeAcuseRecibo = "acuse_recibo.xml";
         }
         else
         {
            // StringSearch returns the 1-based position of the text, or 0 when it is not found.
            if ( 0 == StringUtil.StringSearch( StringUtil.Lower( AV41NomeAcuseRecibo), ".xml", 1) )
            {
               AV41NomeAcuseRecibo = AV41NomeAcuseRecibo+".xml";
            }
         }
         AV48SDTFila_EmailSendItem = new SdtSDTFila_Email_SendItem(context);
         AV48SDTFila_EmailSendItem.gxTpr_Emailrecebedor = AV21FleEmail;
         AV48SDTFila_EmailSendItem.gxTpr_Nomerecebedor = AV40FleEmitente;
         // Takes the first adenda entry of the parsed envelope, or a new empty one when the
         // collection is empty.
         if ( AV22SDTEnvioCFE_EE.gxTpr_Cfe_adenda.Count > 0 )
         {
            AV45SDTEnvioCFE_EE_CFE = ((SdtSDTEnvioCFE_EE_CFE_Adenda)AV22SDTEnvioCFE_EE.gxTpr_Cfe_adenda.Item(1));
         }
         else
         {
            AV45SDTEnvioCFE_EE_CFE = new SdtSDTEnvioCFE_EE_CFE_Adenda(context);
         }
         /* Using cursor P00WT2 */
         pr_default.execute(0, new Object[] {AV18EmpRuc});
         while ( (pr_default.getStatus(0) != 101) )
         {
            AV32EmpRazSocial = P00WT2_A810EmpRazSocial[0];
            AV33EmpEmailResponsavelRUT = P00WT2_A869EmpEmailResponsavelRUT[0];
            /* Exiting from a For First loop. */
            if (true) break;
         }
         pr_default.close(0);
         // Collects the template values for the e-mail text. The sender's RUC, issuer ID and
         // receiver RUT come from the envelope cover (caratula), and the company data comes from
         // the cursor.
         AV31SDTVarEnvioEmailValores = new SdtSDTVarEnvioEmailValores(context);
         AV31SDTVarEnvioEmailValores.gxTpr_Empruc = AV18EmpRuc;
         AV31SDTVarEnvioEmailValores.gxTpr_Cfercptipdoc = 2;
         AV31SDTVarEnvioEmailValores.gxTpr_Cfercpnrodocumento = AV22SDTEnvioCFE_EE.gxTpr_Caratula.gxTpr_Rucemisor;
         AV31SDTVarEnvioEmailValores.gxTpr_Cfercprazsocial = AV40FleEmitente;
         AV31SDTVarEnvioEmailValores.gxTpr_Cfercpemail = AV21FleEmail;
         AV31SDTVarEnvioEmailValores.gxTpr_Cfeempruc = AV22SDTEnvioCFE_EE.gxTpr_Caratula.gxTpr_Rutreceptor;
         AV31SDTVarEnvioEmailValores.gxTpr_Cfeemirazsocial = AV32EmpRazSocial;
         AV31SDTVarEnvioEmailValores.gxTpr_Cfeemiemail = AV33EmpEmailResponsavelRUT;
         AV31SDTVarEnvioEmailValores.gxTpr_Cfeidemisor = AV22SDTEnvioCFE_EE.gxTpr_Caratula.gxTpr_Idemisor;
         AV31SDTVarEnvioEmailValores.gxTpr_Entestsobre = AV24EntEstSobre;
         // The motives list is cleared first, then each rejection motive returned by pent008 is
         // copied in order.
         AV31SDTVarEnvioEmailValores.gxTpr_Motivosrechazo.Clear();
         AV64GXV2 = 1;
         while ( AV64GXV2 <= AV47SDTEnvioCFE_EERetorno_Motivos_Collection.Count )
         {
            AV46SDTEnvioCFE_EERetorno_Motivo = ((SdtSDTEnvioCFE_EERetorno_Detalle_Motivos)AV47SDTEnvioCFE_EERetorno_Motivos_Collection.Item(AV64GXV2));
            AV50SDTVarEnvioEmailValores_Motivo = new SdtSDTVarEnvioEmailValores_Motivo(context);
            AV50SDTVarEnvioEmailValores_Motivo.gxTpr_Motivo = AV46SDTEnvioCFE_EERetorno_Motivo.gxTpr_Motivo;
            AV50SDTVarEnvioEmailValores_Motivo.gxTpr_Glosa = AV46SDTEnvioCFE_EERetorno_Motivo.gxTpr_Glosa;
            AV50SDTVarEnvioEmailValores_Motivo.gxTpr_Detalle = AV46SDTEnvioCFE_EERetorno_Motivo.gxTpr_Detalle;
            AV31SDTVarEnvioEmailValores.gxTpr_Motivosrechazo.Add(AV50SDTVarEnvioEmailValores_Motivo, 0);
            AV64GXV2 = (int)(AV64GXV2+1);
         }
         AV31SDTVarEnvioEmailValores.gxTpr_Nombrearchivo = AV41NomeAcuseRecibo;
         // pnuc147 builds the subject and body for template "ACS" from the values collected above.
         new pnuc147(context ).execute(  "ACS",  AV31SDTVarEnvioEmailValores, out  AV34AssuntoEmail, out  AV35ConteudoEmail) ;
         AV48SDTFila_EmailSendItem.gxTpr_Informacoes.gxTpr_Assunto = AV34AssuntoEmail;
         AV48SDTFila_EmailSendItem.gxTpr_Informacoes.gxTpr_Mensagem = AV35ConteudoEmail;
         // The reply XML is written verbatim to a file in the XMLPOP3 directory so that it can be
         // attached by absolute path.
         AV36XMLWriter.Open( AV12ParDirArquivos+AV41NomeAcuseRecibo);
         AV36XMLWriter.WriteRawText( AV23XMLRetorno);
         AV36XMLWriter.Close();
         AV37auxFile.Source = AV12ParDirArquivos+AV41NomeAcuseRecibo;
         AV49SDTFila_EmailSendItemAnexo.gxTpr_Arquivo = AV37auxFile.GetAbsoluteName();
         AV48SDTFila_EmailSendItem.gxTpr_Anexos.Add(AV49SDTFila_EmailSendItemAnexo, 0);
         AV30SDTFila_Email.gxTpr_Sending.Add(AV48SDTFila_EmailSendItem, 0);
         GXt_char1 = "";
         // Queues the e-mail for this company's RUC. AV30SDTFila_Email is passed by ref so that
         // the call can fill in its Retornos and each item's Retornosenvio.
         new pnuc372(context ).execute( ref  AV30SDTFila_Email,  4,  AV38EmpCodigo,  AV18EmpRuc,  true,  0,  false,  true, out  AV57isErroAux, out  GXt_char1) ;
         // The attachment file is deleted after the pnuc372 call returns.
         AV37auxFile.Delete();
         AV15LogErrCodigo = 0;
         AV16LogErrDescricao = "";
         // An error at queue level takes precedence over errors on single items. Otherwise each
         // failing item overwrites the code and text, so the last failing item is the one logged.
         if ( ( AV30SDTFila_Email.gxTpr_Retornos.gxTpr_Retlogerrcodigo != 0 ) || ! String.IsNullOrEmpty(StringUtil.RTrim( AV30SDTFila_Email.gxTpr_Retornos.gxTpr_Retlogerrdescricao)) )
         {
            AV15LogErrCodigo = AV30SDTFila_Email.gxTpr_Retornos.gxTpr_Retlogerrcodigo;
            AV16LogErrDescricao = AV30SDTFila_Email.gxTpr_Retornos.gxTpr_Retlogerrdescricao;
         }
         else
         {
            AV65GXV3 = 1;
            while ( AV65GXV3 <= AV30SDTFila_Email.gxTpr_Sending.Count )
            {
               AV48SDTFila_EmailSendItem = ((SdtSDTFila_Email_SendItem)AV30SDTFila_Email.gxTpr_Sending.Item(AV65GXV3));
               if ( ( AV48SDTFila_EmailSendItem.gxTpr_Retornosenvio.gxTpr_Logerrcodigo != 0 ) || ! String.IsNullOrEmpty(StringUtil.RTrim( AV48SDTFila_EmailSendItem.gxTpr_Retornosenvio.gxTpr_Logerrdescricao)) )
               {
                  AV15LogErrCodigo = AV48SDTFila_EmailSendItem.gxTpr_Retornosenvio.gxTpr_Logerrcodigo;
                  AV16LogErrDescricao = AV48SDTFila_EmailSendItem.gxTpr_Retornosenvio.gxTpr_Logerrdescricao;
               }
               AV65GXV3 = (int)(AV65GXV3+1);
            }
         }
         // With no error reported anywhere, the result is logged as code 100 with a success text.
         if ( ( AV15LogErrCodigo == 0 ) && ( StringUtil.StrCmp(AV16LogErrDescricao, "") == 0 ) )
         {
            AV15LogErrCodigo = 100;
            AV16LogErrDescricao = "Acuse de recibo enviado correctamente";
         }
         S121 ();
         if (returnInSub) return;
      }

      /// <summary>
      /// Writes one log entry through plog002 with the RUC, fixed value 16, the current code and
      /// text, the program name and the log type.
      /// </summary>
      protected void S121( )
      {
         /* 'LOG DE ERRORES' Routine */
         if ( 0 == AV27TipoLog )
         {
            // A log type of 0 means the caller did not choose one, so 3 is used.
            AV27TipoLog = 3;
         }
         new plog002(context ).execute(  AV18EmpRuc,  16,  AV15LogErrCodigo,  AV16LogErrDescricao,  AV66Pgmname,  AV27TipoLog) ;
         // Resets the type so that a type set for one entry, such as 2 for an unknown tag, does
         // not carry over to the next entry.
         AV27TipoLog = 0;
      }

      /// <summary>
      /// Closes connections only for an instance that owns its context, then ends the program
      /// through exitApplication.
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
      /// Resets every working field at the start of each run, because S111 and the catch path read
      /// values that earlier steps are expected to leave.
      /// </summary>
      public override void initialize( )
      {
         AV18EmpRuc = "";
         AV42Nomearquivo = "";
         AV20Extensao = "";
         AV21FleEmail = "";
         AV40FleEmitente = "";
         AV54auxNomearquivo = "";
         AV12ParDirArquivos = "";
         AV19File = new GxFile(context.GetPhysicalPath());
         AV8XML = "";
         AV39FirstTag = "";
         AV43PatternRegEx = "";
         AV13RegExMatchCollection = new GxUnknownObjectCollection();
         AV14RegExMatch = new GxRegexMatch();
         AV16LogErrDescricao = "";
         AV22SDTEnvioCFE_EE = new SdtSDTEnvioCFE_EE(context);
         AV23XMLRetorno = "";
         AV24EntEstSobre = "";
         AV47SDTEnvioCFE_EERetorno_Motivos_Collection = new GXBaseCollection<SdtSDTEnvioCFE_EERetorno_Detalle_Motivos>( context, "SDTEnvioCFE_EERetorno.Detalle.Motivos", "");
         AV41NomeAcuseRecibo = "";
         AV26ErrorDsc = "";
         AV56ParDirArquivosErro = "";
         AV30SDTFila_Email = new SdtSDTFila_Email(context);
         AV48SDTFila_EmailSendItem = new SdtSDTFila_Email_SendItem(context);
         AV45SDTEnvioCFE_EE_CFE = new SdtSDTEnvioCFE_EE_CFE_Adenda(context);
         AV31SDTVarEnvioEmailValores = new SdtSDTVarEnvioEmailValores(context);
         AV32EmpRazSocial = "";
         AV33EmpEmailResponsavelRUT = "";
         AV46SDTEnvioCFE_EERetorno_Motivo = new SdtSDTEnvioCFE_EERetorno_Detalle_Motivos(context);
         AV50SDTVarEnvioEmailValores_Motivo = new SdtSDTVarEnvioEmailValores_Motivo(context);
         AV34AssuntoEmail = "";
         AV35ConteudoEmail = "";
         AV36XMLWriter = new GXXMLWriter(context.GetPhysicalPath());
         AV37auxFile = new GxFile(context.GetPhysicalPath());
         AV49SDTFila_EmailSendItemAnexo = new SdtSDTFila_Email_SendItem_AnexosItem(context);
         GXt_char1 = "";
         P00WT2_A810EmpRazSocial = new string[] {""} ;
         P00WT2_A869EmpEmailResponsavelRUT = new string[] {""} ;
         AV66Pgmname = "";
         // Binds cursor 0's two result buffers to the single-element arrays filled by getResults.
         pr_default = new DataStoreProvider(context, new pcfe152__default(),
            new Object[][] {
                new Object[] {
               P00WT2_A810EmpRazSocial, P00WT2_A869EmpEmailResponsavelRUT
               }
            }
         );
         /* GeneXus formulas. */
         AV66Pgmname = "PCFE152";
         // Sets the program name that S121 writes into every log entry, and clears the context
         // error code.
         context.Gx_err = 0;
      }

      private short AV60OrigemCFERecebido ;
      private short AV15LogErrCodigo ;
      private short AV17CFEtipo ;
      /// <summary>
      /// Log type read and reset by S121; 0 means "use the default 3".
      /// </summary>
      private short AV27TipoLog ;
      private int AV63GXV1 ;
      private int AV64GXV2 ;
      private int AV65GXV3 ;
      private long AV38EmpCodigo ;
      private string AV18EmpRuc ;
      /// <summary>
      /// Scratch buffer for out and ref string arguments, copied back into the target field after
      /// each call.
      /// </summary>
      private string GXt_char1 ;
      private string AV66Pgmname ;
      private bool AV53isErro ;
      /// <summary>
      /// Checked after each subroutine call; when it is true, the caller runs cleanup and stops.
      /// </summary>
      private bool returnInSub ;
      private bool AV25isAceito ;
      private bool AV57isErroAux ;
      private string AV8XML ;
      private string AV23XMLRetorno ;
      private string AV35ConteudoEmail ;
      private string AV42Nomearquivo ;
      private string AV20Extensao ;
      private string AV21FleEmail ;
      private string AV40FleEmitente ;
      private string AV54auxNomearquivo ;
      private string AV12ParDirArquivos ;
      private string AV39FirstTag ;
      private string AV43PatternRegEx ;
      private string AV16LogErrDescricao ;
      private string AV24EntEstSobre ;
      private string AV41NomeAcuseRecibo ;
      private string AV26ErrorDsc ;
      private string AV56ParDirArquivosErro ;
      private string AV32EmpRazSocial ;
      private string AV33EmpEmailResponsavelRUT ;
      private string AV34AssuntoEmail ;
      private IGxDataStore dsDefault ;
      private IDataStoreProvider pr_default ;
      private bool aP3_isErro ;
      private GXXMLWriter AV36XMLWriter ;
      private GXBaseCollection<SdtSDTEnvioCFE_EERetorno_Detalle_Motivos> AV47SDTEnvioCFE_EERetorno_Motivos_Collection ;
      private GxFile AV19File ;
      private GxFile AV37auxFile ;
      private GxRegexMatch AV14RegExMatch ;
      private GxUnknownObjectCollection AV13RegExMatchCollection ;
      private SdtSDTEnvioCFE_EE AV22SDTEnvioCFE_EE ;
      private SdtSDTEnvioCFE_EE_CFE_Adenda AV45SDTEnvioCFE_EE_CFE ;
      private SdtSDTEnvioCFE_EERetorno_Detalle_Motivos AV46SDTEnvioCFE_EERetorno_Motivo ;
      private SdtSDTFila_Email AV30SDTFila_Email ;
      private SdtSDTFila_Email_SendItem AV48SDTFila_EmailSendItem ;
      private SdtSDTFila_Email_SendItem_AnexosItem AV49SDTFila_EmailSendItemAnexo ;
      private SdtSDTVarEnvioEmailValores AV31SDTVarEnvioEmailValores ;
      private SdtSDTVarEnvioEmailValores_Motivo AV50SDTVarEnvioEmailValores_Motivo ;
      private SdtSDTXMLPop3 AV51SDTXMLPop3 ;
      private SdtSDTDadosDorraViaMail AV59SDTDadosDorraViaMail ;
      /// <summary>
      /// Single-element buffers that getResults overwrites for each row fetched by cursor 0.
      /// </summary>
      private string[] P00WT2_A810EmpRazSocial ;
      private string[] P00WT2_A869EmpEmailResponsavelRUT ;
   }

   /// <summary>
   /// Data-store helper for this procedure, holding its only cursor: a lookup of company data by
   /// RUC.
   /// </summary>
   public class pcfe152__default : DataStoreHelperBase, IDataStoreHelper
   {
      public ICursor[] getCursors( )
      {
         cursorDefinitions();
         return new Cursor[] {
          new ForEachCursor(def[0])
       };
      }

      /// <summary>
      /// Cursor definitions are stored in a static field and built on the first call to getCursors,
      /// then shared by every instance.
      /// </summary>
      private static CursorDef[] def;
      private void cursorDefinitions( )
      {
         if ( def == null )
         {
            Object[] prmP00WT2;
            prmP00WT2 = new Object[] {
            new Object[] {"@AV18EmpRuc",SqlDbType.Char,12,0}
            };
            // Returns at most one row, read WITH (NOLOCK). The RUC parameter is a fixed-width
            // Char(12).
            def= new CursorDef[] {
                new CursorDef("P00WT2", "SELECT TOP 1 [EmpRazSocial], [EmpEmailResponsavelRUT] FROM [TNUC007RUT] WITH (NOLOCK) WHERE [EmpRuc] = @AV18EmpRuc ORDER BY [EmpRuc] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00WT2,1, GxCacheFrequency.OFF ,false,true )
             };
         }
      }

      /// <summary>
      /// Copies column 1 (EmpRazSocial) into buffer 0 and column 2 (EmpEmailResponsavelRUT) into
      /// buffer 1.
      /// </summary>
      public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
      {
         switch ( cursor )
         {
               case 0 :
                  ((string[]) buf[0])[0] = rslt.getVarchar(1);
                  ((string[]) buf[1])[0] = rslt.getVarchar(2);
                  return;
         }
      }

      /// <summary>
      /// Binds the RUC, the only value in parms, to the query's first parameter.
      /// </summary>
      public void setParameters( int cursor ,
                                 IFieldSetter stmt ,
                                 Object[] parms )
      {
         switch ( cursor )
         {
               case 0 :
                  stmt.SetParameter(1, (string)parms[0]);
                  return;
         }
      }

   }

}
