/*
 * Builds an EnvioCFE XML document for one company code and one lot code, and returns it as text.
 * The result is an empty string when no CFE of the lot could be added. executePrivate first reads
 * company settings (S121), the receiver RUT, the company RUC and the schema version. It then reads
 * the lot header and its certificate (S131), writes a Caratula block, and appends the stored XML
 * of each CFE in the lot, which S111 locates in the repository. Per-CFE outcomes are counted; no
 * success at all, or any failure, leads to a log entry through S141. All state is held in instance
 * fields, so initialize must run before executePrivate and cleanup ends every run.
 */
using System;
using System.Threading;
using System.Web;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Encryption;
using GeneXus.Procedure;
using GeneXus.Programs;
using GeneXus.Http;
using GeneXus.Http.Server;
using GeneXus.Mime;
using GeneXus.Reorg;
using GeneXus.Security;
using GeneXus.Services;
using GeneXus.Storage;
using GeneXus.Utils;
using GeneXus.XML;
namespace GeneXus.Programs {
   /// <summary>
   /// Each public execute variant stores the two key fields, calls initialize and then
   /// executePrivate, and reads the outcome from AV29XMLReturn.
   /// </summary>
   public class pcfe008 : GXProcedure
   {
      /// <summary>
      /// Standalone entry point: it creates its own context and loads its data stores, so IsMain is
      /// true and cleanup closes the connections this object opened.
      /// </summary>
      public pcfe008( )
      {
         context = new GxContext( );
         DataStoreUtil.LoadDataStores( context);
         dsDefault = context.GetDataStore("Default");
         IsMain = true;
         context.SetDefaultTheme("Blank");
      }

      /// <summary>
      /// Nested call: it shares the caller's context, and IsMain false keeps cleanup from closing
      /// connections the caller still uses.
      /// </summary>
      public pcfe008( IGxContext context )
      {
         this.context = context;
         IsMain = false;
         dsDefault = context.GetDataStore("Default");
      }

      public void release( )
      {
      }

      /// <summary>
      /// Synchronous run; the out parameter receives the envelope XML, or "" when not one CFE of
      /// the lot produced XML.
      /// </summary>
      public void execute( long aP0_EmpCodigo ,
                           long aP1_LotCodigo ,
                           out string aP2_XMLReturn )
      {
         this.A1EmpCodigo = aP0_EmpCodigo;
         this.A133LotCodigo = aP1_LotCodigo;
         this.AV29XMLReturn = "" ;
         initialize();
         executePrivate();
         aP2_XMLReturn=this.AV29XMLReturn;
      }

      /// <summary>
      /// Same flow as execute, but the XML is returned as the method's value instead of through an
      /// out parameter.
      /// </summary>
      public string executeUdp( long aP0_EmpCodigo ,
                                long aP1_LotCodigo )
      {
         this.A1EmpCodigo = aP0_EmpCodigo;
         this.A133LotCodigo = aP1_LotCodigo;
         this.AV29XMLReturn = "" ;
         initialize();
         executePrivate();
         aP2_XMLReturn=this.AV29XMLReturn;
         return AV29XMLReturn ;
      }

      /// <summary>
      /// Runs the procedure on a thread-pool thread in a new instance whose context is set up from
      /// this one's; the method returns as soon as the work item is queued.
      /// </summary>
      public void executeSubmit( long aP0_EmpCodigo ,
                                 long aP1_LotCodigo ,
                                 out string aP2_XMLReturn )
      {
         pcfe008 objpcfe008;
         objpcfe008 = new pcfe008();
         objpcfe008.A1EmpCodigo = aP0_EmpCodigo;
         objpcfe008.A133LotCodigo = aP1_LotCodigo;
         objpcfe008.AV29XMLReturn = "" ;
         objpcfe008.context.SetSubmitInitialConfig(context);
         objpcfe008.initialize();
         ThreadPool.QueueUserWorkItem( PropagateCulture(new WaitCallback( executePrivateCatch )),objpcfe008);
         aP2_XMLReturn=this.AV29XMLReturn;
      }

      private void executePrivateCatch( object stateInfo )
      {
         try
         {
            ((pcfe008)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            // Any failure of the queued run is written to the event log and then rethrown with a
            // bare throw, which keeps the original stack trace.
            GXUtil.SaveToEventLog("Design", e);
            throw;
         }
      }

      private void executePrivate( )
      {
         // Prefix and namespace are set here because initialize blanks them; every NS element
         // written below depends on both values.
         AV33Prefixo = "DGICFE" ;
         AV34NameSpaceUri = "http://cfe.dgi.gub.uy" ;
         /* Execute user subroutine: 'INFO EMPRESA' */
         S121 ();
         if ( returnInSub )
         {
            cleanup();
            return;
         }
         /* Using cursor P000P2 */
         pr_default.execute(0);
         // Every cursor loop in this file runs until status 101. The break at the end of this body
         // stops the loop after one row, so only the first parameter row is used.
         while ( (pr_default.getStatus(0) != 101) )
         {
            A1319ParRutDGITestes = P000P2_A1319ParRutDGITestes[0];
            A225ParRutDGI = P000P2_A225ParRutDGI[0];
            A224ParCodigo = P000P2_A224ParCodigo[0];
            // Ambiente values 1 and 2 select the ParRutDGITestes column; any other value selects
            // ParRutDGI. That includes 0 on a fresh object when S121 found no company row.
            if ( ( AV42AmbienteLicenca == 1 ) || ( AV42AmbienteLicenca == 2 ) )
            {
               AV9ParRutDGI = A1319ParRutDGITestes;
            }
            else
            {
               AV9ParRutDGI = A225ParRutDGI;
            }
            /* Exiting from a For First loop. */
            if (true) break;
         }
         pr_default.close(0);
         /* Using cursor P000P3 */
         pr_default.execute(1, new Object[] {n1EmpCodigo, A1EmpCodigo});
         // Reads the company row. Its RUC, copied to AV11EmpRuc, is the key for cursor 2 and for
         // the certificate lookup in S131, so this step must come before both.
         while ( (pr_default.getStatus(1) != 101) )
         {
            A560EmpTelefone = P000P3_A560EmpTelefone[0];
            n560EmpTelefone = P000P3_n560EmpTelefone[0];
            A2EmpNomComercial = P000P3_A2EmpNomComercial[0];
            A156EmpRuc = P000P3_A156EmpRuc[0];
            AV11EmpRuc = A156EmpRuc;
            /* Exiting from a For First loop. */
            if (true) break;
         }
         pr_default.close(1);
         /* Using cursor P000P4 */
         pr_default.execute(2, new Object[] {AV11EmpRuc});
         // Schema version for that RUC. If no row matches, AV19EsqVerCFE keeps its previous value,
         // which is 0 on a fresh object.
         while ( (pr_default.getStatus(2) != 101) )
         {
            A240EmpEsqCodigo = P000P4_A240EmpEsqCodigo[0];
            n240EmpEsqCodigo = P000P4_n240EmpEsqCodigo[0];
            A156EmpRuc = P000P4_A156EmpRuc[0];
            A456EmpEsqVerCFE = P000P4_A456EmpEsqVerCFE[0];
            n456EmpEsqVerCFE = P000P4_n456EmpEsqVerCFE[0];
            A456EmpEsqVerCFE = P000P4_A456EmpEsqVerCFE[0];
            n456EmpEsqVerCFE = P000P4_n456EmpEsqVerCFE[0];
            AV19EsqVerCFE = A456EmpEsqVerCFE;
            /* Exiting from a For First loop. */
            if (true) break;
         }
         pr_default.close(2);
         // The whole envelope is built in memory as a string; the start-document call writes the
         // UTF-8 declaration before any element.
         AV27XMLWriter.OpenToString();
         AV27XMLWriter.WriteStartDocument("UTF-8", 0);
         // Success and failure counters for individual CFEs. After the loop they decide whether
         // the XML is returned and whether a log entry is written.
         AV50qtdCFESucesso = 0;
         AV49qtdCFEFalha = 0;
         /* Using cursor P000P6 */
         pr_default.execute(3, new Object[] {n1EmpCodigo, A1EmpCodigo, A133LotCodigo});
         // Lot header row; the break limits the output to one envelope. If no lot row matches, the
         // output holds only the declaration, success stays 0, and the result becomes "" with a
         // log entry.
         while ( (pr_default.getStatus(3) != 101) )
         {
            A139LotDtaHoraCriacao = P000P6_A139LotDtaHoraCriacao[0];
            A1381LotCerSequencial = P000P6_A1381LotCerSequencial[0];
            n1381LotCerSequencial = P000P6_n1381LotCerSequencial[0];
            A242LotQtdCFE = P000P6_A242LotQtdCFE[0];
            n242LotQtdCFE = P000P6_n242LotQtdCFE[0];
            A242LotQtdCFE = P000P6_A242LotQtdCFE[0];
            n242LotQtdCFE = P000P6_n242LotQtdCFE[0];
            /* Using cursor P000P7 */
            pr_default.execute(4, new Object[] {n1EmpCodigo, A1EmpCodigo, A133LotCodigo});
            // Only the first CFE row of the lot is read here; its emitter ID is written as
            // Idemisor for the whole lot.
            while ( (pr_default.getStatus(4) != 101) )
            {
               A142LotCFESerie = P000P7_A142LotCFESerie[0];
               A141LotCFENumero = P000P7_A141LotCFENumero[0];
               A482LotCFEIDEmissor = P000P7_A482LotCFEIDEmissor[0];
               n482LotCFEIDEmissor = P000P7_n482LotCFEIDEmissor[0];
               A143LotCFETipo = P000P7_A143LotCFETipo[0];
               A482LotCFEIDEmissor = P000P7_A482LotCFEIDEmissor[0];
               n482LotCFEIDEmissor = P000P7_n482LotCFEIDEmissor[0];
               // Str with length 10 and no decimals, followed by Trim, gives plain digits; for
               // example, 4821 becomes "4821".
               AV41CFEIDEmissorStr = StringUtil.Trim( StringUtil.Str( (decimal)(A482LotCFEIDEmissor), 10, 0));
               /* Exiting from a For First loop. */
               if (true) break;
            }
            pr_default.close(4);
            AV14LotCodigo = A133LotCodigo;
            AV16LotDtaHoraCriacao = A139LotDtaHoraCriacao;
            AV13LotCodigoStr = StringUtil.Trim( StringUtil.Str( (decimal)(AV14LotCodigo), 10, 0));
            GXt_char1 = AV17LotDtaHoraCriacaoStr;
            // pcfe010 in mode 2 produces the first part of the Fecha text. pnuc039's output is
            // appended a few lines below, and the joined text is then trimmed.
            new pcfe010(context ).execute(  A139LotDtaHoraCriacao,  2, out  GXt_char1) ;
            AV17LotDtaHoraCriacaoStr = GXt_char1;
            AV31LotQtdCFEStr = StringUtil.Trim( StringUtil.Str( (decimal)(A242LotQtdCFE), 10, 0));
            AV10ParRutDGIStr = StringUtil.Trim( AV9ParRutDGI);
            AV12EmpRucStr = AV11EmpRuc;
            // Formats the version with one decimal in three characters; for example, 1 becomes
            // "1.0". The same text is used for both version attributes.
            AV20EsqVerCFEStr = StringUtil.Trim( StringUtil.Str( (decimal)(AV19EsqVerCFE), 3, 1));
            GXt_char1 = AV17LotDtaHoraCriacaoStr;
            new pnuc039(context ).execute(  A139LotDtaHoraCriacao, out  GXt_char1) ;
            AV17LotDtaHoraCriacaoStr = AV17LotDtaHoraCriacaoStr + GXt_char1;
            AV17LotDtaHoraCriacaoStr = StringUtil.Trim( AV17LotDtaHoraCriacaoStr);
            // S131 filters certificates by this sequence number, so the value must be set before
            // the call.
            AV54LotCerSequencial = A1381LotCerSequencial;
            /* Execute user subroutine: 'INFO CERTIFICADO' */
            S131 ();
            if ( returnInSub )
            {
               pr_default.close(3);
               cleanup();
               return;
            }
            // EnvioCFE stays open until every CFE has been appended; only Caratula is closed
            // before the CFE loop.
            AV27XMLWriter.WriteNSStartElement("EnvioCFE", AV33Prefixo, AV34NameSpaceUri);
            AV27XMLWriter.WriteAttribute("version", AV20EsqVerCFEStr);
            AV27XMLWriter.WriteNSStartElement("Caratula", AV33Prefixo, AV34NameSpaceUri);
            AV27XMLWriter.WriteAttribute("version", AV20EsqVerCFEStr);
            AV27XMLWriter.WriteNSElement("RutReceptor", AV34NameSpaceUri, AV10ParRutDGIStr);
            AV27XMLWriter.WriteNSElement("RUCEmisor", AV34NameSpaceUri, AV12EmpRucStr);
            AV27XMLWriter.WriteNSElement("Idemisor", AV34NameSpaceUri, AV41CFEIDEmissorStr);
            AV27XMLWriter.WriteNSElement("CantCFE", AV34NameSpaceUri, AV31LotQtdCFEStr);
            AV27XMLWriter.WriteNSElement("Fecha", AV34NameSpaceUri, AV17LotDtaHoraCriacaoStr);
            // When S131 finds no certificate row, this element carries AV18CerX509Certificate's
            // previous value, which is "" right after initialize.
            AV27XMLWriter.WriteNSElement("X509Certificate", AV34NameSpaceUri, AV18CerX509Certificate);
            AV27XMLWriter.WriteEndElement();
            /* Using cursor P000P8 */
            pr_default.execute(5, new Object[] {n1EmpCodigo, A1EmpCodigo, A133LotCodigo});
            // Reads every CFE of the lot, advancing with readNext and without a break. Tipo,
            // numero and serie are copied to AV24–AV26 because S111 filters the repository by them
            // and the log may report the last CFE read.
            while ( (pr_default.getStatus(5) != 101) )
            {
               A143LotCFETipo = P000P8_A143LotCFETipo[0];
               A142LotCFESerie = P000P8_A142LotCFESerie[0];
               A141LotCFENumero = P000P8_A141LotCFENumero[0];
               A1127LotCFEXmlOrden = P000P8_A1127LotCFEXmlOrden[0];
               AV24LotCFETipo = A143LotCFETipo;
               AV25LotCFENumero = A141LotCFENumero;
               AV26LotCFESerie = A142LotCFESerie;
               /* Execute user subroutine: 'BUSCAR REPOSITORIO' */
               S111 ();
               if ( returnInSub )
               {
                  pr_default.close(5);
                  cleanup();
                  return;
               }
               // File-based content: the repository file is read line by line into AV8XML. In the
               // else branch, S111 has already put the content in AV8XML.
               if ( ! AV56isBase64 )
               {
                  AV8XML = "";
                  if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV32ArquivoBlob)) )
                  {
                     // dfropen returns 0 on success. If opening fails, AV8XML stays "" and the CFE
                     // is counted as failed below.
                     AV40i = context.FileIOInstance.dfropen( AV32ArquivoBlob, 1024, "", "", "");
                     if ( AV40i == 0 )
                     {
                        // Each line is appended followed by a newline, and the final Trim removes
                        // the trailing one. For example, lines "<a>" and "</a>" give "<a>" newline
                        // "</a>".
                        while ( context.FileIOInstance.dfrnext( )== 0 )
                        {
                           GXt_int2 = (short)(context.FileIOInstance.dfrgtxt( out  AV39auxLongvarchar, 0));
                           AV40i = GXt_int2;
                           AV8XML = AV8XML + AV39auxLongvarchar + StringUtil.NewLine( );
                        }
                        AV40i = context.FileIOInstance.dfrclose();
                        AV8XML = StringUtil.Trim( AV8XML);
                     }
                     if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV8XML)) )
                     {
                        AV50qtdCFESucesso = (long)(AV50qtdCFESucesso+1);
                        // The stored XML is inserted as raw text, so it becomes a child of
                        // EnvioCFE exactly as stored.
                        AV27XMLWriter.WriteRawText(AV8XML);
                     }
                     else
                     {
                        AV49qtdCFEFalha = (long)(AV49qtdCFEFalha+1);
                     }
                     AV8XML = "";
                  }
                  else
                  {
                     // A CFE without a repository file name counts as a failure and adds nothing
                     // to the envelope.
                     AV49qtdCFEFalha = (long)(AV49qtdCFEFalha+1);
                  }
               }
               else
               {
                  // Base64 branch: only content left in AV8XML by pnuc098 counts as a success;
                  // empty content counts as a failure.
                  if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV8XML)) )
                  {
                     AV50qtdCFESucesso = (long)(AV50qtdCFESucesso+1);
                     AV27XMLWriter.WriteRawText(AV8XML);
                  }
                  else
                  {
                     AV49qtdCFEFalha = (long)(AV49qtdCFEFalha+1);
                  }
               }
               pr_default.readNext(5);
            }
            pr_default.close(5);
            // Closes EnvioCFE after the last CFE, which completes the envelope for this lot.
            AV27XMLWriter.WriteEndElement();
            /* Exiting from a For First loop. */
            if (true) break;
         }
         pr_default.close(3);
         AV27XMLWriter.Close();
         // The result is captured before the outcome check below, which may replace it with an
         // empty string.
         AV29XMLReturn = AV27XMLWriter.ResultingString;
         // Example: 3 CFEs with 2 written and 1 missing keep the XML and log with TipoLog 2. With
         // 0 written, the result becomes "" and TipoLog 1. Full success, meaning at least one
         // written and none missing, skips logging.
         if ( ( 0 == AV50qtdCFESucesso ) || ( 0 != AV49qtdCFEFalha ) )
         {
            AV37TipoLog = 2;
            if ( 0 == AV50qtdCFESucesso )
            {
               AV29XMLReturn = "";
               AV37TipoLog = 1;
            }
            // The description for code 112 comes from pcfe025. Format then fills its first two
            // placeholders with the success and failure counts, for example "2" and "1".
            AV47ErrorCode = 112;
            GXt_char1 = AV48ErrorDsc;
            new pcfe025(context ).execute(  AV47ErrorCode,  0, out  GXt_char1) ;
            AV48ErrorDsc = GXt_char1;
            AV48ErrorDsc = StringUtil.Format( AV48ErrorDsc, StringUtil.Trim( StringUtil.Str( (decimal)(AV50qtdCFESucesso), 10, 0)), StringUtil.Trim( StringUtil.Str( (decimal)(AV49qtdCFEFalha), 10, 0)), "", "", "", "", "", "", "");
            // Each CFE row adds exactly one count, so 0 successes and 1 failure means the lot had
            // one CFE, the one still held in AV24–AV26. In every other case the log's CFE fields
            // stay at their reset values: 0, 0 and "".
            if ( ( 0 == AV50qtdCFESucesso ) && ( AV49qtdCFEFalha == 1 ) )
            {
               AV51LogCFETipo = AV24LotCFETipo;
               AV52LogCFENro = AV25LotCFENumero;
               AV53LogCFESerie = AV26LotCFESerie;
            }
            /* Execute user subroutine: 'REGISTRAR LOG' */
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
      /// Reads repository rows matching the company, CFE numero, serie and tipo. All matching rows
      /// are read, so the last one decides. A row with ReqArqTipo 1 hands "", AV8XML by reference
      /// and the stored base64 value to pnuc098 and sets AV56isBase64. Any other row only records
      /// its file name in AV32ArquivoBlob.
      /// </summary>
      protected void S111( )
      {
         /* 'BUSCAR REPOSITORIO' Routine */
         AV32ArquivoBlob = "";
         // These resets make a CFE with no repository row count as failed instead of reusing the
         // previous CFE's file name or content.
         AV8XML = "";
         AV56isBase64 = false;
         /* Using cursor P000P9 */
         pr_default.execute(6, new Object[] {n1EmpCodigo, A1EmpCodigo, AV25LotCFENumero, AV26LotCFESerie, AV24LotCFETipo});
         while ( (pr_default.getStatus(6) != 101) )
         {
            A201RepTipCFE = P000P9_A201RepTipCFE[0];
            n201RepTipCFE = P000P9_n201RepTipCFE[0];
            A200RepCFESerie = P000P9_A200RepCFESerie[0];
            n200RepCFESerie = P000P9_n200RepCFESerie[0];
            A199RepCFENumFim = P000P9_A199RepCFENumFim[0];
            n199RepCFENumFim = P000P9_n199RepCFENumFim[0];
            A198RepCFENumIni = P000P9_A198RepCFENumIni[0];
            n198RepCFENumIni = P000P9_n198RepCFENumIni[0];
            A194RepTipo = P000P9_A194RepTipo[0];
            A196RepNome = P000P9_A196RepNome[0];
            n196RepNome = P000P9_n196RepNome[0];
            A341RepExtArquivo = P000P9_A341RepExtArquivo[0];
            n341RepExtArquivo = P000P9_n341RepExtArquivo[0];
            A1536ReqArqTipo = P000P9_A1536ReqArqTipo[0];
            n1536ReqArqTipo = P000P9_n1536ReqArqTipo[0];
            A1535ReqArqBase64 = P000P9_A1535ReqArqBase64[0];
            n1535ReqArqBase64 = P000P9_n1535ReqArqBase64[0];
            A193RepCodigo = P000P9_A193RepCodigo[0];
            A195RepArquivo = P000P9_A195RepArquivo[0];
            n195RepArquivo = P000P9_n195RepArquivo[0];
            // Once a row sets AV56isBase64 it stays true for this CFE, so a later file-based row
            // only changes AV32ArquivoBlob, which executePrivate then ignores.
            if ( A1536ReqArqTipo == 1 )
            {
               new pnuc098(context ).execute(  "",  ref  AV8XML,  ref  A1535ReqArqBase64) ;
               AV56isBase64 = true;
            }
            else
            {
               AV32ArquivoBlob = A195RepArquivo;
            }
            pr_default.readNext(6);
         }
         pr_default.close(6);
      }

      /// <summary>
      /// Reads the company's key, partner key and environment from the first matching row. When the
      /// stored key is blank, the key from Crypto.GetEncryptionKey is used, and plic009 is called
      /// with the company code, that key, the trimmed partner key and AV55EmptyAmbienteLicenca by
      /// reference, starting at 0. EmpAmbiente becomes AV42AmbienteLicenca either way.
      /// </summary>
      protected void S121( )
      {
         /* 'INFO EMPRESA' Routine */
         /* Using cursor P000P10 */
         pr_default.execute(7, new Object[] {n1EmpCodigo, A1EmpCodigo});
         while ( (pr_default.getStatus(7) != 101) )
         {
            A170EmpChvCript = P000P10_A170EmpChvCript[0];
            A508EmpChaveParceiro = P000P10_A508EmpChaveParceiro[0];
            A451EmpAmbiente = P000P10_A451EmpAmbiente[0];
            A169ProCodigo = P000P10_A169ProCodigo[0];
            if ( String.IsNullOrEmpty(StringUtil.RTrim( A170EmpChvCript)) )
            {
               AV46EmpChvCript = Crypto.GetEncryptionKey( );
               AV55EmptyAmbienteLicenca = 0;
               new plic009(context ).execute(  A1EmpCodigo,  AV46EmpChvCript,  StringUtil.Trim( A508EmpChaveParceiro),  ref  AV55EmptyAmbienteLicenca) ;
            }
            else
            {
               AV46EmpChvCript = A170EmpChvCript;
            }
            AV42AmbienteLicenca = A451EmpAmbiente;
            /* Exiting from a For First loop. */
            if (true) break;
         }
         pr_default.close(7);
      }

      /// <summary>
      /// Fetches the certificate for the company RUC and the lot's certificate sequence. dynParam
      /// passes the values that the cursor's conditions depend on before the cursor runs. Only the
      /// first row is used, and its X509 text goes to AV18CerX509Certificate.
      /// </summary>
      protected void S131( )
      {
         /* 'INFO CERTIFICADO' Routine */
         pr_default.dynParam(8, new Object[]{ new Object[]{
                                              AV54LotCerSequencial ,
                                              A173CerSequencial ,
                                              A180CerAtivoInativo ,
                                              AV11EmpRuc ,
                                              A156EmpRuc } ,
                                              new int[]{4, 4, 7, 10, 7, 7}
         });
         /* Using cursor P000P11 */
         pr_default.execute(8, new Object[] {AV11EmpRuc, AV54LotCerSequencial});
         while ( (pr_default.getStatus(8) != 101) )
         {
            A180CerAtivoInativo = P000P11_A180CerAtivoInativo[0];
            n180CerAtivoInativo = P000P11_n180CerAtivoInativo[0];
            A173CerSequencial = P000P11_A173CerSequencial[0];
            A156EmpRuc = P000P11_A156EmpRuc[0];
            A179CerX509Certificate = P000P11_A179CerX509Certificate[0];
            n179CerX509Certificate = P000P11_n179CerX509Certificate[0];
            AV18CerX509Certificate = A179CerX509Certificate;
            /* Exiting from a For First loop. */
            if (true) break;
         }
         pr_default.close(8);
      }

      /// <summary>
      /// Writes one log entry through plog001 with the company, the lot, the CFE identity, the
      /// error code and description, and the program name. A TipoLog of 0 defaults to 3.
      /// </summary>
      protected void S141( )
      {
         /* 'REGISTRAR LOG' Routine */
         if ( 0 == AV37TipoLog )
         {
            AV37TipoLog = 3;
         }
         new plog001(context ).execute(  A1EmpCodigo, "",  AV51LogCFETipo,  AV52LogCFENro,  AV53LogCFESerie,  A133LotCodigo, (long)(0),  2,  AV47ErrorCode,  AV48ErrorDsc,  AV70Pgmname,  AV37TipoLog) ;
         // Resets the log fields after the call, so a later log entry does not carry this entry's
         // type or CFE identity.
         AV37TipoLog = 0;
         AV51LogCFETipo = 0;
         AV52LogCFENro = 0;
         AV53LogCFESerie = "";
      }

      /// <summary>
      /// Closes cursors, closes connections only when this object owns its context, and then ends
      /// the procedure through exitApplication.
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
      /// Blanks the working fields and creates the one-element buffers that each cursor fills row
      /// by row. This must run before executePrivate, because the data store provider and the XML
      /// writer are created here.
      /// </summary>
      public override void initialize( )
      {
         AV33Prefixo = "";
         AV34NameSpaceUri = "";
         scmdbuf = "";
         P000P2_A1319ParRutDGITestes = new string[] {""} ;
         P000P2_A225ParRutDGI = new string[] {""} ;
         P000P2_A224ParCodigo = new long[1] ;
         A1319ParRutDGITestes = "";
         A225ParRutDGI = "";
         AV9ParRutDGI = "";
         P000P3_A1EmpCodigo = new long[1] ;
         P000P3_n1EmpCodigo = new bool[] {false} ;
         P000P3_A560EmpTelefone = new string[] {""} ;
         P000P3_n560EmpTelefone = new bool[] {false} ;
         P000P3_A2EmpNomComercial = new string[] {""} ;
         P000P3_A156EmpRuc = new string[] {""} ;
         A560EmpTelefone = "";
         A2EmpNomComercial = "";
         A156EmpRuc = "";
         AV11EmpRuc = "";
         P000P4_A240EmpEsqCodigo = new long[1] ;
         P000P4_n240EmpEsqCodigo = new bool[] {false} ;
         P000P4_A156EmpRuc = new string[] {""} ;
         P000P4_A456EmpEsqVerCFE = new decimal[1] ;
         P000P4_n456EmpEsqVerCFE = new bool[] {false} ;
         // The writer is created with the context's physical path, and OpenToString in
         // executePrivate directs its output to memory.
         AV27XMLWriter = new GXXMLWriter(context.GetPhysicalPath());
         P000P6_A1EmpCodigo = new long[1] ;
         P000P6_n1EmpCodigo = new bool[] {false} ;
         P000P6_A133LotCodigo = new long[1] ;
         P000P6_A139LotDtaHoraCriacao = new DateTime[] {DateTime.MinValue} ;
         P000P6_A1381LotCerSequencial = new long[1] ;
         P000P6_n1381LotCerSequencial = new bool[] {false} ;
         P000P6_A242LotQtdCFE = new long[1] ;
         P000P6_n242LotQtdCFE = new bool[] {false} ;
         A139LotDtaHoraCriacao = (DateTime)(DateTime.MinValue);
         P000P7_A142LotCFESerie = new string[] {""} ;
         P000P7_A141LotCFENumero = new int[1] ;
         P000P7_A1EmpCodigo = new long[1] ;
         P000P7_n1EmpCodigo = new bool[] {false} ;
         P000P7_A133LotCodigo = new long[1] ;
         P000P7_A482LotCFEIDEmissor = new long[1] ;
         P000P7_n482LotCFEIDEmissor = new bool[] {false} ;
         P000P7_A143LotCFETipo = new short[1] ;
         A142LotCFESerie = "";
         AV41CFEIDEmissorStr = "";
         AV16LotDtaHoraCriacao = (DateTime)(DateTime.MinValue);
         AV13LotCodigoStr = "";
         AV17LotDtaHoraCriacaoStr = "";
         AV31LotQtdCFEStr = "";
         AV10ParRutDGIStr = "";
         AV12EmpRucStr = "";
         AV20EsqVerCFEStr = "";
         AV18CerX509Certificate = "";
         P000P8_A1EmpCodigo = new long[1] ;
         P000P8_n1EmpCodigo = new bool[] {false} ;
         P000P8_A133LotCodigo = new long[1] ;
         P000P8_A143LotCFETipo = new short[1] ;
         P000P8_A142LotCFESerie = new string[] {""} ;
         P000P8_A141LotCFENumero = new int[1] ;
         P000P8_A1127LotCFEXmlOrden = new short[1] ;
         AV26LotCFESerie = "";
         AV8XML = "";
         AV32ArquivoBlob = "";
         AV39auxLongvarchar = "";
         AV48ErrorDsc = "";
         GXt_char1 = "";
         AV53LogCFESerie = "";
         P000P9_A1EmpCodigo = new long[1] ;
         P000P9_n1EmpCodigo = new bool[] {false} ;
         P000P9_A201RepTipCFE = new short[1] ;
         P000P9_n201RepTipCFE = new bool[] {false} ;
         P000P9_A200RepCFESerie = new string[] {""} ;
         P000P9_n200RepCFESerie = new bool[] {false} ;
         P000P9_A199RepCFENumFim = new int[1] ;
         P000P9_n199RepCFENumFim = new bool[] {false} ;
         P000P9_A198RepCFENumIni = new int[1] ;
         P000P9_n198RepCFENumIni = new bool[] {false} ;
         P000P9_A194RepTipo = new short[1] ;
         P000P9_A196RepNome = new string[] {""} ;
         P000P9_n196RepNome = new bool[] {false} ;
         P000P9_A341RepExtArquivo = new string[] {""} ;
         P000P9_n341RepExtArquivo = new bool[] {false} ;
         P000P9_A1536ReqArqTipo = new short[1] ;
         P000P9_n1536ReqArqTipo = new bool[] {false} ;
         P000P9_A1535ReqArqBase64 = new string[] {""} ;
         P000P9_n1535ReqArqBase64 = new bool[] {false} ;
         P000P9_A193RepCodigo = new long[1] ;
         P000P9_A195RepArquivo = new string[] {""} ;
         P000P9_n195RepArquivo = new bool[] {false} ;
         A200RepCFESerie = "";
         A196RepNome = "";
         A341RepExtArquivo = "";
         A1535ReqArqBase64 = "";
         A195RepArquivo = "";
         P000P10_A1EmpCodigo = new long[1] ;
         P000P10_n1EmpCodigo = new bool[] {false} ;
         P000P10_A170EmpChvCript = new string[] {""} ;
         P000P10_A508EmpChaveParceiro = new string[] {""} ;
         P000P10_A451EmpAmbiente = new short[1] ;
         P000P10_A169ProCodigo = new long[1] ;
         A170EmpChvCript = "";
         A508EmpChaveParceiro = "";
         AV46EmpChvCript = "";
         A180CerAtivoInativo = "";
         P000P11_A180CerAtivoInativo = new string[] {""} ;
         P000P11_n180CerAtivoInativo = new bool[] {false} ;
         P000P11_A173CerSequencial = new long[1] ;
         P000P11_A156EmpRuc = new string[] {""} ;
         P000P11_A179CerX509Certificate = new string[] {""} ;
         P000P11_n179CerX509Certificate = new bool[] {false} ;
         A179CerX509Certificate = "";
         AV70Pgmname = "";
         // The position of each group is the cursor number used with execute. For example, group 3
         // holds the P000P6 buffers read after execute(3), and group 8 holds the P000P11 buffers
         // used by S131.
         pr_default = new DataStoreProvider(context, new pcfe008__default(),
            new Object[][] {
                new Object[] {
               P000P2_A1319ParRutDGITestes, P000P2_A225ParRutDGI, P000P2_A224ParCodigo
               }
               , new Object[] {
               P000P3_A1EmpCodigo, P000P3_A560EmpTelefone, P000P3_n560EmpTelefone, P000P3_A2EmpNomComercial, P000P3_A156EmpRuc
               }
               , new Object[] {
               P000P4_A240EmpEsqCodigo, P000P4_n240EmpEsqCodigo, P000P4_A156EmpRuc, P000P4_A456EmpEsqVerCFE, P000P4_n456EmpEsqVerCFE
               }
               , new Object[] {
               P000P6_A1EmpCodigo, P000P6_A133LotCodigo, P000P6_A139LotDtaHoraCriacao, P000P6_A1381LotCerSequencial, P000P6_n1381LotCerSequencial, P000P6_A242LotQtdCFE, P000P6_n242LotQtdCFE
               }
               , new Object[] {
               P000P7_A142LotCFESerie, P000P7_A141LotCFENumero, P000P7_A1EmpCodigo, P000P7_A133LotCodigo, P000P7_A482LotCFEIDEmissor, P000P7_n482LotCFEIDEmissor, P000P7_A143LotCFETipo
               }
               , new Object[] {
               P000P8_A1EmpCodigo, P000P8_A133LotCodigo, P000P8_A143LotCFETipo, P000P8_A142LotCFESerie, P000P8_A141LotCFENumero, P000P8_A1127LotCFEXmlOrden
               }
               , new Object[] {
               P000P9_A1EmpCodigo, P000P9_n1EmpCodigo, P000P9_A201RepTipCFE, P000P9_n201RepTipCFE, P000P9_A200RepCFESerie, P000P9_n200RepCFESerie, P000P9_A199RepCFENumFim, P000P9_n199RepCFENumFim, P000P9_A198RepCFENumIni, P000P9_n198RepCFENumIni,
               P000P9_A194RepTipo, P000P9_A196RepNome, P000P9_n196RepNome, P000P9_A341RepExtArquivo, P000P9_n341RepExtArquivo, P000P9_A1536ReqArqTipo, P000P9_n1536ReqArqTipo, P000P9_A1535ReqArqBase64, P000P9_n1535ReqArqBase64, P000P9_A193RepCodigo,
               P000P9_A195RepArquivo, P000P9_n195RepArquivo
               }
               , new Object[] {
               P000P10_A1EmpCodigo, P000P10_A170EmpChvCript, P000P10_A508EmpChaveParceiro, P000P10_A451EmpAmbiente, P000P10_A169ProCodigo
               }
               , new Object[] {
               P000P11_A180CerAtivoInativo, P000P11_n180CerAtivoInativo, P000P11_A173CerSequencial, P000P11_A156EmpRuc, P000P11_A179CerX509Certificate, P000P11_n179CerX509Certificate
               }
            }
         );
         // Program name passed to plog001, so log entries name this procedure.
         AV70Pgmname = "PCFE008";
         AV70Pgmname = "PCFE008";
         // Clears the context error code before the run starts.
         context.Gx_err = 0;
      }

      /// <summary>
      /// Set by S121 from EmpAmbiente; it chooses which RUT column of the parameter row becomes
      /// RutReceptor.
      /// </summary>
      private short AV42AmbienteLicenca ;
      private short A143LotCFETipo ;
      private short A1127LotCFEXmlOrden ;
      private short AV24LotCFETipo ;
      private short AV40i ;
      private short GXt_int2 ;
      private short AV37TipoLog ;
      private short AV47ErrorCode ;
      private short AV51LogCFETipo ;
      private short A201RepTipCFE ;
      private short A194RepTipo ;
      private short A1536ReqArqTipo ;
      private short A451EmpAmbiente ;
      private short AV55EmptyAmbienteLicenca ;
      private int A141LotCFENumero ;
      private int AV25LotCFENumero ;
      private int AV52LogCFENro ;
      private int A199RepCFENumFim ;
      private int A198RepCFENumIni ;
      private long A1EmpCodigo ;
      private long A133LotCodigo ;
      private long A224ParCodigo ;
      private long A240EmpEsqCodigo ;
      /// <summary>
      /// Counts CFEs whose XML was written; zero at the end blanks the result and forces a log
      /// entry.
      /// </summary>
      private long AV50qtdCFESucesso ;
      /// <summary>
      /// Counts CFEs with no file name, an unreadable file or empty content; any nonzero value
      /// forces a log entry.
      /// </summary>
      private long AV49qtdCFEFalha ;
      private long A1381LotCerSequencial ;
      private long A242LotQtdCFE ;
      private long A482LotCFEIDEmissor ;
      private long AV14LotCodigo ;
      private long AV54LotCerSequencial ;
      private long A193RepCodigo ;
      private long A169ProCodigo ;
      private long A173CerSequencial ;
      private decimal A456EmpEsqVerCFE ;
      private decimal AV19EsqVerCFE ;
      private string scmdbuf ;
      private string A1319ParRutDGITestes ;
      private string A225ParRutDGI ;
      private string AV9ParRutDGI ;
      private string A156EmpRuc ;
      private string AV11EmpRuc ;
      private string GXt_char1 ;
      private string A170EmpChvCript ;
      private string AV46EmpChvCript ;
      private string AV70Pgmname ;
      private DateTime A139LotDtaHoraCriacao ;
      private DateTime AV16LotDtaHoraCriacao ;
      /// <summary>
      /// Checked after each subroutine call; when true, the open cursors are closed and the run
      /// ends through cleanup.
      /// </summary>
      private bool returnInSub ;
      /// <summary>
      /// Passed before A1EmpCodigo in every cursor parameter list that takes the company code.
      /// </summary>
      private bool n1EmpCodigo ;
      private bool n560EmpTelefone ;
      private bool n240EmpEsqCodigo ;
      private bool n456EmpEsqVerCFE ;
      private bool n1381LotCerSequencial ;
      private bool n242LotQtdCFE ;
      private bool n482LotCFEIDEmissor ;
      /// <summary>
      /// True when S111 took the content from a base64 repository row, which sends executePrivate
      /// down the branch that uses AV8XML directly.
      /// </summary>
      private bool AV56isBase64 ;
      private bool n201RepTipCFE ;
      private bool n200RepCFESerie ;
      private bool n199RepCFENumFim ;
      private bool n198RepCFENumIni ;
      private bool n196RepNome ;
      private bool n341RepExtArquivo ;
      private bool n1536ReqArqTipo ;
      private bool n1535ReqArqBase64 ;
      private bool n195RepArquivo ;
      private bool n180CerAtivoInativo ;
      private bool n179CerX509Certificate ;
      private string AV29XMLReturn ;
      private string AV8XML ;
      private string AV39auxLongvarchar ;
      private string A1535ReqArqBase64 ;
      private string AV33Prefixo ;
      private string AV34NameSpaceUri ;
      private string A560EmpTelefone ;
      private string A2EmpNomComercial ;
      private string A142LotCFESerie ;
      private string AV41CFEIDEmissorStr ;
      private string AV13LotCodigoStr ;
      private string AV17LotDtaHoraCriacaoStr ;
      private string AV31LotQtdCFEStr ;
      private string AV10ParRutDGIStr ;
      private string AV12EmpRucStr ;
      private string AV20EsqVerCFEStr ;
      private string AV18CerX509Certificate ;
      private string AV26LotCFESerie ;
      private string AV32ArquivoBlob ;
      private string AV48ErrorDsc ;
      private string AV53LogCFESerie ;
      private string A200RepCFESerie ;
      private string A196RepNome ;
      private string A341RepExtArquivo ;
      private string A508EmpChaveParceiro ;
      private string A180CerAtivoInativo ;
      private string A179CerX509Certificate ;
      private string A195RepArquivo ;
      private IGxDataStore dsDefault ;
      /// <summary>
      /// Runs the cursors by number, filling the buffers registered in initialize.
      /// </summary>
      private IDataStoreProvider pr_default ;
      private string[] P000P2_A1319ParRutDGITestes ;
      private string[] P000P2_A225ParRutDGI ;
      private long[] P000P2_A224ParCodigo ;
      private long[] P000P3_A1EmpCodigo ;
      private bool[] P000P3_n1EmpCodigo ;
      private string[] P000P3_A560EmpTelefone ;
      private bool[] P000P3_n560EmpTelefone ;
      private string[] P000P3_A2EmpNomComercial ;
      private string[] P000P3_A156EmpRuc ;
      private long[] P000P4_A240EmpEsqCodigo ;
      private bool[] P000P4_n240EmpEsqCodigo ;
      private string[] P000P4_A156EmpRuc ;
      private decimal[] P000P4_A456EmpEsqVerCFE ;
      private bool[] P000P4_n456EmpEsqVerCFE ;
      private long[] P000P6_A1EmpCodigo ;
      private bool[] P000P6_n1EmpCodigo ;
      private long[] P000P6_A133LotCodigo ;
      private DateTime[] P000P6_A139LotDtaHoraCriacao ;
      private long[] P000P6_A1381LotCerSequencial ;
      private bool[] P000P6_n1381LotCerSequencial ;
      private long[] P000P6_A242LotQtdCFE ;
      private bool[] P000P6_n242LotQtdCFE ;
      private string[] P000P7_A142LotCFESerie ;
      private int[] P000P7_A141LotCFENumero ;
      private long[] P000P7_A1EmpCodigo ;
      private bool[] P000P7_n1EmpCodigo ;
      private long[] P000P7_A133LotCodigo ;
      private long[] P000P7_A482LotCFEIDEmissor ;
      private bool[] P000P7_n482LotCFEIDEmissor ;
      private short[] P000P7_A143LotCFETipo ;
      private long[] P000P8_A1EmpCodigo ;
      private bool[] P000P8_n1EmpCodigo ;
      private long[] P000P8_A133LotCodigo ;
      private short[] P000P8_A143LotCFETipo ;
      private string[] P000P8_A142LotCFESerie ;
      private int[] P000P8_A141LotCFENumero ;
      private short[] P000P8_A1127LotCFEXmlOrden ;
      private long[] P000P9_A1EmpCodigo ;
      private bool[] P000P9_n1EmpCodigo ;
      private short[] P000P9_A201RepTipCFE ;
      private bool[] P000P9_n201RepTipCFE ;
      private string[] P000P9_A200RepCFESerie ;
      private bool[] P000P9_n200RepCFESerie ;
      private int[] P000P9_A199RepCFENumFim ;
      private bool[] P000P9_n199RepCFENumFim ;
      private int[] P000P9_A198RepCFENumIni ;
      private bool[] P000P9_n198RepCFENumIni ;
      private short[] P000P9_A194RepTipo ;
      private string[] P000P9_A196RepNome ;
      private bool[] P000P9_n196RepNome ;
      private string[] P000P9_A341RepExtArquivo ;
      private bool[] P000P9_n341RepExtArquivo ;
      private short[] P000P9_A1536ReqArqTipo ;
      private bool[] P000P9_n1536ReqArqTipo ;
      private string[] P000P9_A1535ReqArqBase64 ;
      private bool[] P000P9_n1535ReqArqBase64 ;
      private long[] P000P9_A193RepCodigo ;
      private string[] P000P9_A195RepArquivo ;
      private bool[] P000P9_n195RepArquivo ;
      private long[] P000P10_A1EmpCodigo ;
      private bool[] P000P10_n1EmpCodigo ;
      private string[] P000P10_A170EmpChvCript ;
      private string[] P000P10_A508EmpChaveParceiro ;
      private short[] P000P10_A451EmpAmbiente ;
      private long[] P000P10_A169ProCodigo ;
      private string[] P000P11_A180CerAtivoInativo ;
      private bool[] P000P11_n180CerAtivoInativo ;
      private long[] P000P11_A173CerSequencial ;
      private string[] P000P11_A156EmpRuc ;
      private string[] P000P11_A179CerX509Certificate ;
      private bool[] P000P11_n179CerX509Certificate ;
      private string aP2_XMLReturn ;
      /// <summary>
      /// Accumulates the whole envelope in memory; ResultingString is read after Close.
      /// </summary>
      private GXXMLWriter AV27XMLWriter ;
   }

}
