/*
 * Processes one received e-mail for the company whose RUC is passed in. Each attachment with
 * base64 content is turned into XML by pnuc098 and checked by pcfe165, then either logged as an
 * error or handed to S111. S111 finds an environment value for the company and builds a
 * SdtSDTXMLPop3 record. It publishes that record as JSON in cloud mode, and inserts it into
 * TNUC040 when not in cloud mode or when publishing returns a non-zero code; it then classifies
 * the XML by its first known tag and appends it to the e-mail summary. When the flag is "S", the
 * summary with every appended attachment is written to an XML file, and errors along the way go
 * through S121, which writes a log entry. pcfe164__default holds the two company queries and the
 * insert that pr_default runs by index 0, 1 and 2, and cleanup commits that work.
 */
using System;
using System.Data;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Procedure;
using GeneXus.Utils;
namespace GeneXus.Programs {
   public class pcfe164 : GXProcedure
   {
      /// <summary>
      /// Standalone construction builds its own context and loads the data stores. It marks the
      /// instance as main, so cleanup also closes the connections.
      /// </summary>
      public pcfe164( )
      {
         context = new GxContext( );
         DataStoreUtil.LoadDataStores( context);
         dsDefault = context.GetDataStore("Default");
         IsMain = true;
         context.SetDefaultTheme("Blank");
      }

      /// <summary>
      /// Used when called from another program: it shares the caller's context and leaves IsMain
      /// false, so cleanup commits but does not close the caller's connections.
      /// </summary>
      public pcfe164( IGxContext context )
      {
         this.context = context;
         IsMain = false;
         dsDefault = context.GetDataStore("Default");
      }

      public void release( )
      {
      }

      /// <summary>
      /// Synchronous entry point: copies the arguments into fields, resets working state through
      /// initialize, then runs the whole process on this instance. aP4_count appears only in the
      /// text of the catch-all error message.
      /// </summary>
      public void execute( string aP0_EmpRuc ,
                           string aP1_EmpEmlEntGravar ,
                           string aP2_EmpEmlEntDirGravar ,
                           bool aP3_isNuvem ,
                           short aP4_count ,
                           SdtGxEmailObject aP5_GxEmailObject )
      {
         this.AV8EmpRuc = aP0_EmpRuc;
         this.AV9EmpEmlEntGravar = aP1_EmpEmlEntGravar;
         this.AV34EmpEmlEntDirGravar = aP2_EmpEmlEntDirGravar;
         this.AV14isNuvem = aP3_isNuvem;
         this.AV39count = aP4_count;
         this.GxEmailObject = aP5_GxEmailObject;
         initialize();
         executePrivate();
      }

      /// <summary>
      /// Asynchronous entry point: a fresh instance receives the arguments plus a submit
      /// configuration taken from this context, and Submit runs it through executePrivateCatch.
      /// This instance's own fields stay untouched.
      /// </summary>
      public void executeSubmit( string aP0_EmpRuc ,
                                 string aP1_EmpEmlEntGravar ,
                                 string aP2_EmpEmlEntDirGravar ,
                                 bool aP3_isNuvem ,
                                 short aP4_count ,
                                 SdtGxEmailObject aP5_GxEmailObject )
      {
         pcfe164 objpcfe164;
         objpcfe164 = new pcfe164();
         objpcfe164.AV8EmpRuc = aP0_EmpRuc;
         objpcfe164.AV9EmpEmlEntGravar = aP1_EmpEmlEntGravar;
         objpcfe164.AV34EmpEmlEntDirGravar = aP2_EmpEmlEntDirGravar;
         objpcfe164.AV14isNuvem = aP3_isNuvem;
         objpcfe164.AV39count = aP4_count;
         objpcfe164.GxEmailObject = aP5_GxEmailObject;
         objpcfe164.context.SetSubmitInitialConfig(context);
         objpcfe164.initialize();
         Submit( executePrivateCatch,objpcfe164);
      }

      /// <summary>
      /// Wraps the submitted run so an exception is written to the event log before being rethrown.
      /// </summary>
      private void executePrivateCatch( Object stateInfo )
      {
         try
         {
            ((pcfe164)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            GXUtil.SaveToEventLog( "Upgrades for Versão 1.68.0.0 -", e);
            throw e;
         }
      }

      void executePrivate( )
      {
         /* GeneXus formulas */
         /* Output device settings */
         try
         {
            // A new summary object per run, so the attachments S111 appends belong only to this
            // e-mail.
            AV15SDTEmailDescarga = new SdtSDTEmailDescarga(context);
            // pnuc140's out value becomes the download date written into the summary at the end.
            GXt_dtime1 = AV38FchDescarga;
            new pnuc140(context ).execute(  out  GXt_dtime1) ;
            AV38FchDescarga = GXt_dtime1;
            GXt_char2 = AV47ParDirArquivos;
            new pnuc029(context ).execute(  out  GXt_char2) ;
            // Files go to an XMLPOP3 subfolder of the configured path; a path of C:\Dados\ becomes
            // C:\Dados\XMLPOP3\. The file name is later appended directly to this string.
            AV47ParDirArquivos = GXt_char2 + "XMLPOP3"+"\\";
            // The folder is created on demand so the path built from it exists.
            if ( ! System.IO.Directory.Exists(AV47ParDirArquivos) )
            {
               System.IO.Directory.CreateDirectory(AV47ParDirArquivos);
            }
            // An e-mail with no attachments is reported as error code 14 in the else branch and
            // nothing else is processed.
            if ( GxEmailObject.gxTpr_Attachments.Count > 0 )
            {
               // Sender address and name are stored in every record S111 builds for this e-mail.
               AV29FleEmail = GxEmailObject.gxTpr_Senderaddress;
               AV30FleEmitente = GxEmailObject.gxTpr_Sendername;
               // The attachment collection is 1-based, so the index runs from 1 to Count
               // inclusive.
               AV50GXV1 = 1;
               while ( AV50GXV1 <= GxEmailObject.gxTpr_Attachments.Count )
               {
                  AV16Attachment = ((SdtGxAttachmentEmailObject)GxEmailObject.gxTpr_Attachments.Item(AV50GXV1));
                  // Cleared per attachment, so an attachment with empty content or one rejected
                  // below never reuses the previous XML.
                  AV17XML = "";
                  // Attachments whose base64 text is empty or only trailing blanks are skipped
                  // with no log entry.
                  if ( StringUtil.Len( StringUtil.RTrim( AV16Attachment.gxTpr_Filebase64)) > 0 )
                  {
                     // S111 takes no parameters; it reads the XML, file name, extension and sender
                     // fields set here, so they must be set before it runs.
                     AV27Nomearquivo = StringUtil.Trim( AV16Attachment.gxTpr_Filename);
                     // The extension is the text after the last dot. For "nota.xml" the dot is at
                     // position 5, the start becomes 6 and the extension is "xml"; with no dot the
                     // search gives 0, the start becomes 1 and the whole name is used.
                     AV40Posicao = (short)(StringUtil.StringSearchRev( AV27Nomearquivo, ".", -1));
                     AV40Posicao = (short)(AV40Posicao+1);
                     AV28Extensao = StringUtil.Substring( AV27Nomearquivo, AV40Posicao, StringUtil.Len( AV27Nomearquivo));
                     // From here the name holds the full path in the XMLPOP3 folder, and S111
                     // stores that path in the record and in the summary.
                     AV27Nomearquivo = AV47ParDirArquivos+AV27Nomearquivo;
                     GXt_char2 = AV16Attachment.gxTpr_Filebase64;
                     // pnuc098 receives the attachment's base64 text by reference and fills
                     // AV17XML. Because the text was passed by reference, it is written back into
                     // the attachment afterwards.
                     new pnuc098(context ).execute(  "", ref  AV17XML, ref  GXt_char2) ;
                     AV16Attachment.gxTpr_Filebase64 = GXt_char2;
                     // pcfe165 decides validity and, for a rejected XML, supplies the log type,
                     // code and description through its out parameters.
                     new pcfe165(context ).execute(  AV17XML, out  AV42isXMLValido, out  AV46XMLTipo, out  AV43AuxTipoLog, out  AV44AuxLogErrCodigo, out  AV45AuxLogErrDescricao) ;
                     // An invalid attachment logs pcfe165's error and is then skipped, so the
                     // attachments after it in the same e-mail are still processed.
                     if ( ! AV42isXMLValido )
                     {
                        AV17XML = "";
                        // The values pcfe165 returned become the inputs that S121 reads.
                        AV11TipoLog = AV43AuxTipoLog;
                        AV12LogErrCodigo = AV44AuxLogErrCodigo;
                        AV13LogErrDescricao = AV45AuxLogErrDescricao;
                        /* Execute user subroutine: 'REGISTRARERRO' */
                        S121 ();
                        if ( returnInSub )
                        {
                           this.cleanup();
                           if (true) return;
                        }
                        // The index is advanced here because continue skips the increment at the
                        // bottom; without it the same attachment would be checked again.
                        AV50GXV1 = (int)(AV50GXV1+1);
                        continue;
                     }
                     /* Execute user subroutine: 'SALVARXMLBASE64' */
                     S111 ();
                     if ( returnInSub )
                     {
                        this.cleanup();
                        if (true) return;
                     }
                  }
                  AV50GXV1 = (int)(AV50GXV1+1);
               }
            }
            else
            {
               // No attachments: type 2 with code 14, and the description comes from pnuc020 for
               // that code.
               AV11TipoLog = 2;
               AV12LogErrCodigo = 14;
               GXt_char2 = AV13LogErrDescricao;
               new pnuc020(context ).execute(  AV12LogErrCodigo, out  GXt_char2) ;
               AV13LogErrDescricao = GXt_char2;
               /* Execute user subroutine: 'REGISTRARERRO' */
               S121 ();
               if ( returnInSub )
               {
                  this.cleanup();
                  if (true) return;
               }
            }
         }
         catch ( Exception e )
         {
            // Any exception in attachment processing ends that processing. The log text is
            // pcfe025's text for code 802, then the trimmed call counter, " - ", the exception
            // text and a closing note; with count 3 the counter part reads "3". Execution still
            // goes on to the summary step below.
            AV37auxErrorDsc = e.ToString();
            AV11TipoLog = 2;
            AV12LogErrCodigo = 802;
            GXt_char2 = AV13LogErrDescricao;
            new pcfe025(context ).execute(  AV12LogErrCodigo,  0L, out  GXt_char2) ;
            AV13LogErrDescricao = GXt_char2;
            AV13LogErrDescricao = AV13LogErrDescricao+StringUtil.Trim( StringUtil.Str( (decimal)(AV39count), 4, 0))+" - "+AV37auxErrorDsc;
            AV13LogErrDescricao = AV13LogErrDescricao+" - El e-mail fue ignorado.";
            /* Execute user subroutine: 'REGISTRARERRO' */
            S121 ();
            if ( returnInSub )
            {
               this.cleanup();
               if (true) return;
            }
         }
         // Only the exact value "S" turns on the summary file. It is written even after a failure
         // above, holding whatever attachments were added before it.
         if ( StringUtil.StrCmp(AV9EmpEmlEntGravar, "S") == 0 )
         {
            try
            {
               AV15SDTEmailDescarga.gxTpr_Ruc = AV8EmpRuc;
               AV15SDTEmailDescarga.gxTpr_Fchdescarga = AV38FchDescarga;
               AV15SDTEmailDescarga.gxTpr_Fchemail = GxEmailObject.gxTpr_Emaildate;
               AV15SDTEmailDescarga.gxTpr_Fromemail = GxEmailObject.gxTpr_Senderaddress;
               AV15SDTEmailDescarga.gxTpr_Fromnombre = GxEmailObject.gxTpr_Sendername;
               AV15SDTEmailDescarga.gxTpr_Assunto = GxEmailObject.gxTpr_Subject;
               AV15SDTEmailDescarga.gxTpr_Cuerpo = GxEmailObject.gxTpr_Body;
               GXt_char2 = "";
               // pnom006's out value for the RUC names the file, so the path is the directory
               // argument, then that value, then ".xml". Because the parts are joined directly,
               // the directory argument needs its own trailing separator.
               new pnom006(context ).execute(  AV8EmpRuc, out  GXt_char2) ;
               // Each file step returns 0 on success; writing the text and moving to the next line
               // run only when the step before succeeded.
               AV35auxNumeric = context.FileIOInstance.dfwopen( AV34EmpEmlEntDirGravar+GXt_char2+".xml", "", "", 0, "UTF-8");
               if ( AV35auxNumeric == 0 )
               {
                  AV35auxNumeric = context.FileIOInstance.dfwptxt(AV15SDTEmailDescarga.ToXml(false, true, "EmailDescarga", ""), 0);
                  if ( 0 == AV35auxNumeric )
                  {
                     AV35auxNumeric = context.FileIOInstance.dfwnext();
                  }
               }
               // Close runs whatever the open or write results were.
               AV35auxNumeric = context.FileIOInstance.dfwclose();
            }
            catch ( Exception e )
            {
               AV37auxErrorDsc = e.ToString();
               // A failed summary write is logged as type 1 with code 811. pcfe025's text serves
               // as a format pattern: its first three placeholders receive the subject, the e-mail
               // date as date and time, and the exception text.
               AV11TipoLog = 1;
               AV12LogErrCodigo = 811;
               GXt_char2 = AV13LogErrDescricao;
               new pcfe025(context ).execute(  AV12LogErrCodigo,  0L, out  GXt_char2) ;
               AV13LogErrDescricao = GXt_char2;
               AV13LogErrDescricao = StringUtil.Format( AV13LogErrDescricao, AV15SDTEmailDescarga.gxTpr_Assunto, context.localUtil.TToC( AV15SDTEmailDescarga.gxTpr_Fchemail, 10, 8, 0, 3, "/", ":", " "), AV37auxErrorDsc, "", "", "", "", "", "");
               /* Execute user subroutine: 'REGISTRARERRO' */
               S121 ();
               if ( returnInSub )
               {
                  this.cleanup();
                  if (true) return;
               }
            }
         }
         // Commits and ends the run; this is where the TNUC040 inserts made by S111 are committed.
         this.cleanup();
      }

      /// <summary>
      /// Runs once per valid attachment: stores it through the queue or the table and appends it to
      /// the summary.
      /// </summary>
      protected void S111( )
      {
         /* 'SALVARXMLBASE64' Routine */
         AV17XML = GxRegex.Replace( AV17XML, "^(.{76})(\\r\\n|\\r|\\n)", "$1");
         // pnuc098 runs again with the XML and AV25Base64 by reference; the resulting AV25Base64
         // is the content stored in the record and the summary.
         new pnuc098(context ).execute(  "", ref  AV17XML, ref  AV25Base64) ;
         AV51GXLvl178 = 0;
         /* Using cursor P01AK2 */
         pr_default.execute(0, new Object[] {AV8EmpRuc});
         // Status 101 means no more rows; only the first row is read before the break.
         while ( (pr_default.getStatus(0) != 101) )
         {
            A1EmpCodigo = P01AK2_A1EmpCodigo[0];
            A1435EmpStatusLicenca = P01AK2_A1435EmpStatusLicenca[0];
            A451EmpAmbiente = P01AK2_A451EmpAmbiente[0];
            A156EmpRuc = P01AK2_A156EmpRuc[0];
            A169ProCodigo = P01AK2_A169ProCodigo[0];
            A156EmpRuc = P01AK2_A156EmpRuc[0];
            AV51GXLvl178 = 1;
            // A matching row from P01AK2 fixes the environment at 3, whatever the row's
            // EmpAmbiente holds.
            AV24AmbienteLicenca = 3;
            /* Exiting from a For First loop. */
            if (true) break;
         }
         pr_default.close(0);
         // Without a row from P01AK2, the environment comes from EmpAmbiente of the first P01AK3
         // row. If neither query returns a row, the field keeps its earlier value: 0 on a new
         // instance, otherwise the value from the previous attachment.
         if ( AV51GXLvl178 == 0 )
         {
            /* Using cursor P01AK3 */
            pr_default.execute(1, new Object[] {AV8EmpRuc});
            while ( (pr_default.getStatus(1) != 101) )
            {
               A1EmpCodigo = P01AK3_A1EmpCodigo[0];
               A156EmpRuc = P01AK3_A156EmpRuc[0];
               A451EmpAmbiente = P01AK3_A451EmpAmbiente[0];
               A169ProCodigo = P01AK3_A169ProCodigo[0];
               A156EmpRuc = P01AK3_A156EmpRuc[0];
               AV24AmbienteLicenca = A451EmpAmbiente;
               /* Exiting from a For First loop. */
               if (true) break;
            }
            pr_default.close(1);
         }
         AV26SDTXMLPop3 = new SdtSDTXMLPop3(context);
         // The record's sequence number comes from pnuc019 for table TNUC040.
         GXt_int3 = 0;
         new pnuc019(context ).execute(  "TNUC040", out  GXt_int3) ;
         AV26SDTXMLPop3.gxTpr_Cfepop3recseq = GXt_int3;
         AV26SDTXMLPop3.gxTpr_Cfepop3ruc = AV8EmpRuc;
         AV26SDTXMLPop3.gxTpr_Cfepop3xmlbase64 = AV25Base64;
         AV26SDTXMLPop3.gxTpr_Cfepop3ambiente = AV24AmbienteLicenca;
         AV26SDTXMLPop3.gxTpr_Nomearquivo = AV27Nomearquivo;
         AV26SDTXMLPop3.gxTpr_Extensao = AV28Extensao;
         AV26SDTXMLPop3.gxTpr_Fleemail = AV29FleEmail;
         AV26SDTXMLPop3.gxTpr_Fleemitente = AV30FleEmitente;
         // In cloud mode the record is sent as JSON with the names "FilaPop3" and "DorraVia", and
         // prabbit001 reports the outcome in AV31ErrorCode and AV32ErrorDsc.
         if ( AV14isNuvem )
         {
            new prabbit001(context ).execute(  "FilaPop3", "DorraVia", AV26SDTXMLPop3.ToJSonString(false, true), out  AV31ErrorCode, out  AV32ErrorDsc) ;
         }
         // The table insert runs when not in cloud mode or when sending returned a non-zero code.
         // A record sent with code 0 is not inserted.
         if ( AV31ErrorCode != 0 || ! AV14isNuvem )
         {
            // Every null indicator is set false so each column receives its value, and Processado
            // always starts false.
            A1760CFEPop3RecSeq = AV26SDTXMLPop3.gxTpr_Cfepop3recseq;
            A1767CFEPop3RUC = AV26SDTXMLPop3.gxTpr_Cfepop3ruc;
            n1767CFEPop3RUC = false;
            A1761CFEPop3XMLBase64 = AV26SDTXMLPop3.gxTpr_Cfepop3xmlbase64;
            n1761CFEPop3XMLBase64 = false;
            A1768CFEPop3Ambiente = AV26SDTXMLPop3.gxTpr_Cfepop3ambiente;
            n1768CFEPop3Ambiente = false;
            A1769CFEPop3Nomearquivo = AV26SDTXMLPop3.gxTpr_Nomearquivo;
            n1769CFEPop3Nomearquivo = false;
            A1770CFEPop3Extensao = AV26SDTXMLPop3.gxTpr_Extensao;
            n1770CFEPop3Extensao = false;
            A1771CFEPop3FleEmail = AV26SDTXMLPop3.gxTpr_Fleemail;
            n1771CFEPop3FleEmail = false;
            A1772CFEPop3FleEmitente = AV26SDTXMLPop3.gxTpr_Fleemitente;
            n1772CFEPop3FleEmitente = false;
            A1773CFEPop3Processado = false;
            /* Using cursor P01AK4 */
            pr_default.execute(2, new Object[] {A1760CFEPop3RecSeq, n1761CFEPop3XMLBase64, A1761CFEPop3XMLBase64, n1767CFEPop3RUC, A1767CFEPop3RUC, n1768CFEPop3Ambiente, A1768CFEPop3Ambiente, n1769CFEPop3Nomearquivo, A1769CFEPop3Nomearquivo, n1770CFEPop3Extensao, A1770CFEPop3Extensao, n1771CFEPop3FleEmail, A1771CFEPop3FleEmail, n1772CFEPop3FleEmitente, A1772CFEPop3FleEmitente, A1773CFEPop3Processado});
            pr_default.close(2);
            // Marks TNUC040 as changed for the smart cache after the insert.
            dsDefault.SmartCacheProvider.SetUpdated("TNUC040");
            // Status 1 after the insert sets the error code and the no-update message, and draws a
            // fresh sequence number into the record fields.
            if ( (pr_default.getStatus(2) == 1) )
            {
               context.Gx_err = 1;
               Gx_emsg = (String)(context.GetMessage( "GXM_noupdate", ""));
               GXt_int3 = A1760CFEPop3RecSeq;
               new pnuc019(context ).execute(  "TNUC040", out  GXt_int3) ;
               A1760CFEPop3RecSeq = GXt_int3;
               A1767CFEPop3RUC = AV26SDTXMLPop3.gxTpr_Cfepop3ruc;
               n1767CFEPop3RUC = false;
               A1761CFEPop3XMLBase64 = AV26SDTXMLPop3.gxTpr_Cfepop3xmlbase64;
               n1761CFEPop3XMLBase64 = false;
               A1768CFEPop3Ambiente = AV26SDTXMLPop3.gxTpr_Cfepop3ambiente;
               n1768CFEPop3Ambiente = false;
               A1769CFEPop3Nomearquivo = AV26SDTXMLPop3.gxTpr_Nomearquivo;
               n1769CFEPop3Nomearquivo = false;
               A1770CFEPop3Extensao = AV26SDTXMLPop3.gxTpr_Extensao;
               n1770CFEPop3Extensao = false;
               A1771CFEPop3FleEmail = AV26SDTXMLPop3.gxTpr_Fleemail;
               n1771CFEPop3FleEmail = false;
               A1772CFEPop3FleEmitente = AV26SDTXMLPop3.gxTpr_Fleemitente;
               n1772CFEPop3FleEmitente = false;
            }
            else
            {
               context.Gx_err = 0;
               Gx_emsg = "";
            }
         }
         // Reset per attachment, so an XML with no recognised tag gets no XML type.
         AV19FirstTag = "";
         AV22RegExMatchCollection.Clear();
         // Matches an opening tag for one of four names, with a prefix allowed before the name as
         // long as it holds no "<" or "?", which excludes the "<?xml" declaration. For
         // "<ns0:ACKCFE version=\"1\">", group 1 is "ACKCFE".
         AV21PatternRegEx = "<[^<?]*?(ACKSobre|EnvioCFE_entreEmpresas|ACKCFE|CFEs_Anulados_x_RechazoDGI)(\\s[^>]*)?>";
         AV22RegExMatchCollection = GxRegex.Matches(AV17XML, AV21PatternRegEx);
         AV53GXV2 = 1;
         while ( AV53GXV2 <= AV22RegExMatchCollection.Count )
         {
            AV23RegExMatch = ((GeneXus.Utils.GxRegexMatch)(AV22RegExMatchCollection.Item(AV53GXV2)));
            // The first match that has groups supplies the tag name from group 1, and the search
            // stops there.
            if ( AV23RegExMatch.Groups.Count > 0 )
            {
               AV19FirstTag = AV23RegExMatch.Groups.Item(1);
               if (true) break;
            }
            AV53GXV2 = (int)(AV53GXV2+1);
         }
         AV33SDTEmailDescarga_Anexo = new SdtSDTEmailDescarga_Anexo(context);
         // Maps the tag to the XML type: ACKSobre to ACUSE, EnvioCFE_entreEmpresas to CFEEE,
         // ACKCFE to ACK, CFEs_Anulados_x_RechazoDGI to ANULA. An empty or other tag leaves the
         // type unset.
         if ( StringUtil.StrCmp(AV19FirstTag, "ACKSobre") == 0 )
         {
            AV33SDTEmailDescarga_Anexo.gxTpr_Tipxml = "ACUSE";
         }
         else if ( StringUtil.StrCmp(AV19FirstTag, "EnvioCFE_entreEmpresas") == 0 )
         {
            AV33SDTEmailDescarga_Anexo.gxTpr_Tipxml = "CFEEE";
         }
         else if ( StringUtil.StrCmp(AV19FirstTag, "ACKCFE") == 0 )
         {
            AV33SDTEmailDescarga_Anexo.gxTpr_Tipxml = "ACK";
         }
         else if ( StringUtil.StrCmp(AV19FirstTag, "CFEs_Anulados_x_RechazoDGI") == 0 )
         {
            AV33SDTEmailDescarga_Anexo.gxTpr_Tipxml = "ANULA";
         }
         // The summary attachment carries the full path and the trimmed content, and is added to
         // the summary created in executePrivate.
         AV33SDTEmailDescarga_Anexo.gxTpr_Nomarchivo = AV27Nomearquivo;
         AV33SDTEmailDescarga_Anexo.gxTpr_Archivo = StringUtil.Trim( AV25Base64);
         AV15SDTEmailDescarga.gxTpr_Anexos.Add(AV33SDTEmailDescarga_Anexo, 0);
      }

      /// <summary>
      /// Writes one log entry from the type, code and description its callers set just before the
      /// call; a type of 0 is sent as 3.
      /// </summary>
      protected void S121( )
      {
         /* 'REGISTRARERRO' Routine */
         if ( 0 == AV11TipoLog )
         {
            AV11TipoLog = 3;
         }
         new plog002(context ).execute(  AV8EmpRuc,  16,  AV12LogErrCodigo,  AV13LogErrDescricao,  AV54Pgmname,  AV11TipoLog) ;
         // Resets only the type, so the next call falls back to 3 unless its caller sets one; code
         // and description keep their values.
         AV11TipoLog = 0;
      }

      /// <summary>
      /// Commits pr_default's work under the program name, closes connections only for a standalone
      /// instance, then ends through exitApplication.
      /// </summary>
      public override void cleanup( )
      {
         context.CommitDataStores("pcfe164", pr_default);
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
      /// Resets every working field and builds pr_default. The one-element arrays are the buffers
      /// getResults fills for cursors 0 and 1.
      /// </summary>
      public override void initialize( )
      {
         AV15SDTEmailDescarga = new SdtSDTEmailDescarga(context);
         AV38FchDescarga = (DateTime)(DateTime.MinValue);
         GXt_dtime1 = (DateTime)(DateTime.MinValue);
         AV47ParDirArquivos = "";
         AV29FleEmail = "";
         AV30FleEmitente = "";
         AV16Attachment = new SdtGxAttachmentEmailObject(context);
         AV17XML = "";
         AV27Nomearquivo = "";
         AV28Extensao = "";
         AV46XMLTipo = "";
         AV45AuxLogErrDescricao = "";
         AV13LogErrDescricao = "";
         AV37auxErrorDsc = "";
         GXt_char2 = "";
         AV25Base64 = "";
         scmdbuf = "";
         P01AK2_A1EmpCodigo = new long[1] ;
         P01AK2_A1435EmpStatusLicenca = new string[] {""} ;
         P01AK2_A451EmpAmbiente = new short[1] ;
         P01AK2_A156EmpRuc = new string[] {""} ;
         P01AK2_A169ProCodigo = new long[1] ;
         A1435EmpStatusLicenca = "";
         A156EmpRuc = "";
         P01AK3_A1EmpCodigo = new long[1] ;
         P01AK3_A156EmpRuc = new string[] {""} ;
         P01AK3_A451EmpAmbiente = new short[1] ;
         P01AK3_A169ProCodigo = new long[1] ;
         AV26SDTXMLPop3 = new SdtSDTXMLPop3(context);
         AV32ErrorDsc = "";
         A1767CFEPop3RUC = "";
         A1761CFEPop3XMLBase64 = "";
         A1769CFEPop3Nomearquivo = "";
         A1770CFEPop3Extensao = "";
         A1771CFEPop3FleEmail = "";
         A1772CFEPop3FleEmitente = "";
         Gx_emsg = "";
         AV19FirstTag = "";
         AV22RegExMatchCollection = new GxUnknownObjectCollection();
         AV21PatternRegEx = "";
         AV23RegExMatch = new GeneXus.Utils.GxRegexMatch();
         AV33SDTEmailDescarga_Anexo = new SdtSDTEmailDescarga_Anexo(context);
         AV54Pgmname = "";
         // The buffer groups must follow the cursor order in pcfe164__default, since
         // pr_default.execute uses the same indexes: 0 for P01AK2, 1 for P01AK3, 2 for P01AK4. The
         // insert has no output buffers.
         pr_default = new DataStoreProvider(context, new pcfe164__default(),
            new Object[][] {
                new Object[] {
               P01AK2_A1EmpCodigo, P01AK2_A1435EmpStatusLicenca, P01AK2_A451EmpAmbiente, P01AK2_A156EmpRuc, P01AK2_A169ProCodigo
               }
               , new Object[] {
               P01AK3_A1EmpCodigo, P01AK3_A156EmpRuc, P01AK3_A451EmpAmbiente, P01AK3_A169ProCodigo
               }
               , new Object[] {
               }
            }
         );
         // The program name S121 passes to plog002.
         AV54Pgmname = "PCFE164";
         /* GeneXus formulas. */
         AV54Pgmname = "PCFE164";
         context.Gx_err = 0;
      }

      private short AV39count ;
      private short AV40Posicao ;
      private short AV43AuxTipoLog ;
      private short AV44AuxLogErrCodigo ;
      /// <summary>
      /// Log type, code and description read by S121; each caller sets them before calling it.
      /// </summary>
      private short AV11TipoLog ;
      private short AV12LogErrCodigo ;
      private short AV35auxNumeric ;
      /// <summary>
      /// Set to 1 when P01AK2 returned a row; P01AK3 runs only while it is 0.
      /// </summary>
      private short AV51GXLvl178 ;
      private short A451EmpAmbiente ;
      /// <summary>
      /// Environment stored with each record; as a field it carries over between attachments.
      /// </summary>
      private short AV24AmbienteLicenca ;
      private short AV31ErrorCode ;
      private short A1768CFEPop3Ambiente ;
      private int AV50GXV1 ;
      private int GX_INS222 ;
      private int AV53GXV2 ;
      private long A1EmpCodigo ;
      private long A169ProCodigo ;
      private long A1760CFEPop3RecSeq ;
      private long GXt_int3 ;
      private string AV8EmpRuc ;
      private string GXt_char2 ;
      private string scmdbuf ;
      private string A156EmpRuc ;
      private string A1767CFEPop3RUC ;
      private string Gx_emsg ;
      private string AV54Pgmname ;
      private DateTime AV38FchDescarga ;
      private DateTime GXt_dtime1 ;
      private bool AV14isNuvem ;
      private bool AV42isXMLValido ;
      private bool returnInSub ;
      private bool n1767CFEPop3RUC ;
      private bool n1761CFEPop3XMLBase64 ;
      private bool n1768CFEPop3Ambiente ;
      private bool n1769CFEPop3Nomearquivo ;
      private bool n1770CFEPop3Extensao ;
      private bool n1771CFEPop3FleEmail ;
      private bool n1772CFEPop3FleEmitente ;
      private bool A1773CFEPop3Processado ;
      /// <summary>
      /// Decoded XML of the current attachment, shared by the loop in executePrivate and S111.
      /// </summary>
      private string AV17XML ;
      private string AV25Base64 ;
      private string A1761CFEPop3XMLBase64 ;
      private string AV9EmpEmlEntGravar ;
      private string AV34EmpEmlEntDirGravar ;
      private string AV47ParDirArquivos ;
      private string AV29FleEmail ;
      private string AV30FleEmitente ;
      private string AV27Nomearquivo ;
      private string AV28Extensao ;
      private string AV46XMLTipo ;
      private string AV45AuxLogErrDescricao ;
      private string AV13LogErrDescricao ;
      private string AV37auxErrorDsc ;
      private string A1435EmpStatusLicenca ;
      private string AV32ErrorDsc ;
      private string A1769CFEPop3Nomearquivo ;
      private string A1770CFEPop3Extensao ;
      private string A1771CFEPop3FleEmail ;
      private string A1772CFEPop3FleEmitente ;
      private string AV19FirstTag ;
      private string AV21PatternRegEx ;
      private IGxDataStore dsDefault ;
      private IDataStoreProvider pr_default ;
      private long[] P01AK2_A1EmpCodigo ;
      private string[] P01AK2_A1435EmpStatusLicenca ;
      private short[] P01AK2_A451EmpAmbiente ;
      private string[] P01AK2_A156EmpRuc ;
      private long[] P01AK2_A169ProCodigo ;
      private long[] P01AK3_A1EmpCodigo ;
      private string[] P01AK3_A156EmpRuc ;
      private short[] P01AK3_A451EmpAmbiente ;
      private long[] P01AK3_A169ProCodigo ;
      private GeneXus.Utils.GxRegexMatch AV23RegExMatch ;
      private GxUnknownObjectCollection AV22RegExMatchCollection ;
      /// <summary>
      /// The e-mail summary: S111 appends one attachment per stored XML, and executePrivate writes
      /// it to file.
      /// </summary>
      private SdtSDTEmailDescarga AV15SDTEmailDescarga ;
      private SdtSDTEmailDescarga_Anexo AV33SDTEmailDescarga_Anexo ;
      private SdtGxAttachmentEmailObject AV16Attachment ;
      private SdtSDTXMLPop3 AV26SDTXMLPop3 ;
      private SdtGxEmailObject GxEmailObject ;
   }

   /// <summary>
   /// Defines the SQL that pr_default runs, and moves values between the statements and the
   /// procedure's buffers.
   /// </summary>
   public class pcfe164__default : DataStoreHelperBase, IDataStoreHelper
   {
      /// <summary>
      /// Index 0 and 1 are read cursors and index 2 is the insert. pr_default.execute, getResults
      /// and setParameters all use these indexes.
      /// </summary>
      public ICursor[] getCursors( )
      {
         cursorDefinitions();
         return new Cursor[] {
          new ForEachCursor(def[0])
         ,new ForEachCursor(def[1])
         ,new UpdateCursor(def[2])
       };
     }

     /// <summary>
     /// Static, so all instances share the definitions, and each getCursors call rebuilds them.
     /// </summary>
     private static CursorDef[] def ;
     private void cursorDefinitions( )
     {
       Object[] prmP01AK2;
       // The RUC is a fixed-length national character value of 13, matching the 13 characters read
       // back for EmpRuc.
       prmP01AK2 = new Object[] {
       new ParDef("@AV8EmpRuc",GXType.NChar,13,0)
       };
       Object[] prmP01AK3;
       prmP01AK3 = new Object[] {
       new ParDef("@AV8EmpRuc",GXType.NChar,13,0)
       };
       Object[] prmP01AK4;
       // The order matches the VALUES list of P01AK4, which setParameters fills by positions 0 to
       // 8.
       prmP01AK4 = new Object[] {
       new ParDef("@CFEPop3RecSeq",GXType.Int64,18,0) ,
       new ParDef("@CFEPop3XMLBase64",GXType.VarChar,2147483647,0) ,
       new ParDef("@CFEPop3RUC",GXType.NChar,13,0) ,
       new ParDef("@CFEPop3Ambiente",GXType.Int16,2,0) ,
       new ParDef("@CFEPop3Nomearquivo",GXType.NChar,100,0) ,
       new ParDef("@CFEPop3Extensao",GXType.NChar,50,0) ,
       new ParDef("@CFEPop3FleEmail",GXType.NChar,80,0) ,
       new ParDef("@CFEPop3FleEmitente",GXType.VarChar,100,0) ,
       new ParDef("@CFEPop3Processado",GXType.Boolean,4,0)
       };
       // P01AK2 and P01AK3 select company rows by RUC, and P01AK4 inserts one TNUC040 row per
       // stored attachment.
       def = new CursorDef[] {
           new CursorDef("P01AK2", "SELECT EmpCodigo, EmpStatusLicenca, EmpAmbiente, EmpRuc, ProCodigo FROM TNUC010 WHERE EmpRuc = @AV8EmpRuc ORDER BY EmpRuc ",false, GxErrorMask.GX_NOMASK, false, this,prmP01AK2,2, GxCacheFrequency.OFF ,true,false )
          ,new CursorDef("P01AK3", "SELECT EmpCodigo, EmpRuc, EmpAmbiente, ProCodigo FROM TNUC010 WHERE EmpRuc = @AV8EmpRuc ORDER BY EmpRuc ",false, GxErrorMask.GX_NOMASK, false, this,prmP01AK3,2, GxCacheFrequency.OFF ,true,false )
          ,new CursorDef("P01AK4", "INSERT INTO TNUC040(CFEPop3RecSeq, CFEPop3XMLBase64, CFEPop3RUC, CFEPop3Ambiente, CFEPop3Nomearquivo, CFEPop3Extensao, CFEPop3FleEmail, CFEPop3FleEmitente, CFEPop3Processado) VALUES(@CFEPop3RecSeq, @CFEPop3XMLBase64, @CFEPop3RUC, @CFEPop3Ambiente, @CFEPop3Nomearquivo, @CFEPop3Extensao, @CFEPop3FleEmail, @CFEPop3FleEmitente, @CFEPop3Processado)", GxErrorMask.GX_NOMASK,prmP01AK4)
       };
     }

     public void getResults( int cursor ,
                             IFieldGetter rslt ,
                             Object[] buf )
     {
        // Column numbers start at 1, and buf positions follow the arrays given in initialize; for
        // cursor 0, column 3 (EmpAmbiente) lands in P01AK2_A451EmpAmbiente.
        switch ( cursor )
        {
              case 0 :
                 ((long[]) buf[0])[0] = rslt.getLong(1);
                 ((string[]) buf[1])[0] = rslt.getVarchar(2);
                 ((short[]) buf[2])[0] = rslt.getShort(3);
                 ((string[]) buf[3])[0] = rslt.getString(4, 13);
                 ((long[]) buf[4])[0] = rslt.getLong(5);
                 return;
              case 1 :
                 ((long[]) buf[0])[0] = rslt.getLong(1);
                 ((string[]) buf[1])[0] = rslt.getString(2, 13);
                 ((short[]) buf[2])[0] = rslt.getShort(3);
                 ((long[]) buf[3])[0] = rslt.getLong(4);
                 return;
        }
     }

     public void setParameters( int cursor ,
                                IFieldSetter stmt ,
                                Object[] parms )
     {
        switch ( cursor )
        {
              // Both selects take only the RUC, at position 0.
              case 0 :
                 stmt.SetParameter(0, (string)parms[0]);
                 return;
              case 1 :
                 stmt.SetParameter(0, (string)parms[0]);
                 return;
              // parms holds the sequence first, then a null flag followed by its value for each
              // nullable column: parms[1] and parms[2] feed position 1, parms[3] and parms[4] feed
              // position 2, and so on up to parms[13] and parms[14] at position 7. A true flag
              // sends a typed null instead of the value.
              case 2 :
                 stmt.SetParameter(0, (long)parms[0]);
                 if ( (bool)parms[1] )
                 {
                    stmt.setNull( 1 , SqlDbType.VarChar );
                 }
                 else
                 {
                    stmt.SetParameter(1, (string)parms[2]);
                 }
                 if ( (bool)parms[3] )
                 {
                    stmt.setNull( 2 , SqlDbType.NChar );
                 }
                 else
                 {
                    stmt.SetParameter(2, (string)parms[4]);
                 }
                 if ( (bool)parms[5] )
                 {
                    stmt.setNull( 3 , SqlDbType.SmallInt );
                 }
                 else
                 {
                    stmt.SetParameter(3, (short)parms[6]);
                 }
                 if ( (bool)parms[7] )
                 {
                    stmt.setNull( 4 , SqlDbType.NChar );
                 }
                 else
                 {
                    stmt.SetParameter(4, (string)parms[8]);
                 }
                 if ( (bool)parms[9] )
                 {
                    stmt.setNull( 5 , SqlDbType.NChar );
                 }
                 else
                 {
                    stmt.SetParameter(5, (string)parms[10]);
                 }
                 if ( (bool)parms[11] )
                 {
                    stmt.setNull( 6 , SqlDbType.NChar );
                 }
                 else
                 {
                    stmt.SetParameter(6, (string)parms[12]);
                 }
                 if ( (bool)parms[13] )
                 {
                    stmt.setNull( 7 , SqlDbType.VarChar );
                 }
                 else
                 {
                    stmt.SetParameter(7, (string)parms[14]);
                 }
                 // Processado has no null flag and is always sent.
                 stmt.SetParameter(8, (bool)parms[15]);
                 return;
        }
     }

  }

}
