/*
 * These three routines of pnuc174 handle queued jobs whose payload text is in
 * AV19FilInfoAdicional. S171 and S181 parse an XML payload, build export archives through pnuc204
 * or pnuc207, turn each archive into an email item with pnuc313 and hand it to S151. S191 parses a
 * JSON list of uploaded files, unpacks archives, converts each file to XML for S201 and emails a
 * per-file summary built by pnuc579. All of them work on shared instance fields (company data,
 * AV17FilSequencial, AV205FilEmailEnvio, error code and counters), and every call to a sub-routine
 * is followed by a returnInSub check so an early exit reaches the caller.
 */
using System;
using GeneXus.Application;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.Programs;
using GeneXus.Programs.wwpbaseobjects;
using GeneXus.Translation;
using GeneXus.Utils;
using GeneXus.Web;
using GeneXus.Web.Security;
using GxClasses.Web;
using System.Xml.Serialization;
namespace GeneXus.Programs
{
   public partial class pnuc174 : GXProcedure
   {
      /// <summary>
      /// Exports the daily report. Types 3 and 1 send the whole parsed payload to pnuc204 in one
      /// call. Any other type splits the report collection into batches of at most 2000 items. Each
      /// archive that pnuc204 returns without error code 101 becomes one email item and adds one to
      /// AV105qtdExportacaoRep.
      /// </summary>
      protected void S171( )
      {
         /* 'EXPORTACAO' Routine */
         returnInSub = false;
         ((GeneXus.Utils.GxUserType)(AV95SDTExpReporteDiario)).FromXml(AV19FilInfoAdicional, null, "", "");
         // The job's own address wins. Only a blank or all-space AV205FilEmailEnvio is replaced by
         // the address carried in the payload, and the replacement stays in the shared field for
         // later routines.
         if ( StringUtil.StrCmp(StringUtil.RTrim( AV205FilEmailEnvio), "") == 0 )
         {
            AV205FilEmailEnvio = AV95SDTExpReporteDiario.gxTpr_Email;
         }
         if ( AV203TipoExportacao == 3 )
         {
            // Error code 101 is the only value that suppresses the email. Any other code,
            // including other errors, still builds a send item, and AV176SDTErros goes along so
            // pnuc313 can report it.
            new pnuc204(context ).execute(  AV95SDTExpReporteDiario,  AV203TipoExportacao, out  AV27DirArqZip, out  AV28ArqZip, out  AV10ErrorCode, out  AV176SDTErros) ;
            if ( AV10ErrorCode != 101 )
            {
               AV24SDTFila_Email_Sending = new SdtSDTFila_Email_SendItem(context);
               GXt_SdtSDTFila_Email_SendItem6 = AV24SDTFila_Email_Sending;
               // pnuc313 builds the send item from company, job and archive data. Its out value
               // arrives through the temporary GXt_SdtSDTFila_Email_SendItem6 and is then copied
               // into AV24SDTFila_Email_Sending, which S151 works on.
               new pnuc313(context ).execute(  AV8EmpCodigo,  AV12EmpRuc,  AV218EmpNomSucursal,  AV203TipoExportacao,  AV205FilEmailEnvio,  AV17FilSequencial,  AV69FilFchHorCreacion,  AV215FilTipoTarefa,  AV209WsvDireccion,  AV28ArqZip,  AV27DirArqZip,  AV219FilHostApp,  AV229FilDescricaoEmail,  AV176SDTErros, out  GXt_SdtSDTFila_Email_SendItem6) ;
               AV24SDTFila_Email_Sending = GXt_SdtSDTFila_Email_SendItem6;
               // S151 may set returnInSub. In that case the routine stops here, the counter is not
               // incremented, and the caller sees the flag still set.
               S151 ();
               if (returnInSub) return;
               AV105qtdExportacaoRep = (long)(AV105qtdExportacaoRep+1);
            }
         }
         else if ( AV203TipoExportacao == 1 )
         {
            new pnuc204(context ).execute(  AV95SDTExpReporteDiario,  AV203TipoExportacao, out  AV27DirArqZip, out  AV28ArqZip, out  AV10ErrorCode, out  AV176SDTErros) ;
            if ( AV10ErrorCode != 101 )
            {
               AV24SDTFila_Email_Sending = new SdtSDTFila_Email_SendItem(context);
               GXt_SdtSDTFila_Email_SendItem6 = AV24SDTFila_Email_Sending;
               new pnuc313(context ).execute(  AV8EmpCodigo,  AV12EmpRuc,  AV218EmpNomSucursal,  AV203TipoExportacao,  AV205FilEmailEnvio,  AV17FilSequencial,  AV69FilFchHorCreacion,  AV215FilTipoTarefa,  AV209WsvDireccion,  AV28ArqZip,  AV27DirArqZip,  AV219FilHostApp,  AV229FilDescricaoEmail,  AV176SDTErros, out  GXt_SdtSDTFila_Email_SendItem6) ;
               AV24SDTFila_Email_Sending = GXt_SdtSDTFila_Email_SendItem6;
               GXt_boolean4 = false;
               // Type 1 also calls pnuc317 after the email item has been built. pnuc317 gets the
               // archive directory and name by ref, so any change it makes to them comes after
               // pnuc313 has already used the old values.
               new pnuc317(context ).execute(  AV8EmpCodigo,  AV17FilSequencial,  false, ref  AV27DirArqZip, ref  AV28ArqZip, out  GXt_boolean4) ;
               S151 ();
               if (returnInSub) return;
               AV105qtdExportacaoRep = (long)(AV105qtdExportacaoRep+1);
            }
         }
         else
         {
            // Batched path. With 4500 items, pnuc204 runs after items 2000, 4000 and 4500, because
            // the total-count test closes the last partial batch. With an empty collection the
            // loop never runs, and no archive or email is produced.
            AV182count = 0;
            AV196count2 = 0;
            ((GeneXus.Utils.GXBaseList<SdtSDTExpReporteDiario_Reporte>)AV192auxSDTExpReporteDiario.gxTpr_Rptrepcodigocollection).Clear();
            AV269GXV2 = 1;
            while ( AV269GXV2 <= ((System.Collections.Generic.List<SdtSDTExpReporteDiario_Reporte>)AV95SDTExpReporteDiario.gxTpr_Rptrepcodigocollection).Count )
            {
               AV191SDTExpReporteDiarioItem = ((SdtSDTExpReporteDiario_Reporte)AV95SDTExpReporteDiario.gxTpr_Rptrepcodigocollection.Item(AV269GXV2));
               AV192auxSDTExpReporteDiario.gxTpr_Rptrepcodigocollection.Add(AV191SDTExpReporteDiarioItem, 0);
               AV182count = (short)(AV182count+1);
               AV196count2 = (long)(AV196count2+1);
               // AV182count counts within the current batch and is reset at each flush.
               // AV196count2 counts across the whole collection, so the two tests together catch
               // both full batches and the tail.
               if ( ( AV182count == 2000 ) || ( AV196count2 == ((System.Collections.Generic.List<SdtSDTExpReporteDiario_Reporte>)AV95SDTExpReporteDiario.gxTpr_Rptrepcodigocollection).Count ) )
               {
                  AV182count = 0;
                  new pnuc204(context ).execute(  AV192auxSDTExpReporteDiario,  AV203TipoExportacao, out  AV27DirArqZip, out  AV28ArqZip, out  AV10ErrorCode, out  AV176SDTErros) ;
                  ((GeneXus.Utils.GXBaseList<SdtSDTExpReporteDiario_Reporte>)AV192auxSDTExpReporteDiario.gxTpr_Rptrepcodigocollection).Clear();
                  if ( AV10ErrorCode != 101 )
                  {
                     AV24SDTFila_Email_Sending = new SdtSDTFila_Email_SendItem(context);
                     GXt_SdtSDTFila_Email_SendItem6 = AV24SDTFila_Email_Sending;
                     new pnuc313(context ).execute(  AV8EmpCodigo,  AV12EmpRuc,  AV218EmpNomSucursal,  AV203TipoExportacao,  AV205FilEmailEnvio,  AV17FilSequencial,  AV69FilFchHorCreacion,  AV215FilTipoTarefa,  AV209WsvDireccion,  AV28ArqZip,  AV27DirArqZip,  AV219FilHostApp,  AV229FilDescricaoEmail,  AV176SDTErros, out  GXt_SdtSDTFila_Email_SendItem6) ;
                     AV24SDTFila_Email_Sending = GXt_SdtSDTFila_Email_SendItem6;
                     S151 ();
                     if (returnInSub) return;
                     AV105qtdExportacaoRep = (long)(AV105qtdExportacaoRep+1);
                  }
                  else
                  {
                     ((GeneXus.Utils.GXBaseList<SdtSDTFila_Email_SendItem>)AV22SDTFila_Email.gxTpr_Sending).Clear();
                     if (true) break;
                  }
               }
               AV269GXV2 = (int)(AV269GXV2+1);
            }
         }
      }

      /// <summary>
      /// Exports received CFE documents with the same three-way split as the daily report export,
      /// using pnuc207 and adding to AV112qtdExportacaoCfeRec. The exported file name comes from
      /// the job, or from the payload when the job's value is blank.
      /// </summary>
      protected void S181( )
      {
         /* 'EXPORTACAOCFERECEBIDO' Routine */
         returnInSub = false;
         ((GeneXus.Utils.GxUserType)(AV111SDTExpCFERecebido)).FromXml(AV19FilInfoAdicional, null, "", "");
         if ( StringUtil.StrCmp(StringUtil.RTrim( AV205FilEmailEnvio), "") == 0 )
         {
            AV205FilEmailEnvio = AV111SDTExpCFERecebido.gxTpr_Email;
         }
         // As with the email address, a non-blank AV200ArquivoExportacao already set for the job
         // is kept.
         if ( StringUtil.StrCmp(StringUtil.RTrim( AV200ArquivoExportacao), "") == 0 )
         {
            AV200ArquivoExportacao = AV111SDTExpCFERecebido.gxTpr_Arquivoexportacao;
         }
         // Counters and the auxiliary collection are reset before the type test for every type.
         // Only the batched path uses them.
         AV182count = 0;
         AV196count2 = 0;
         ((GeneXus.Utils.GXBaseList<SdtSDTExpCFERecebido_CFERecebidoItem>)AV194auxSDTExpCFERecebido.gxTpr_Cferecebido).Clear();
         // Only the batched copy gets AV200ArquivoExportacao. Types 3 and 1 pass
         // AV111SDTExpCFERecebido as parsed, keeping the file name that came in the XML.
         AV194auxSDTExpCFERecebido.gxTpr_Arquivoexportacao = AV200ArquivoExportacao;
         if ( AV203TipoExportacao == 3 )
         {
            new pnuc207(context ).execute(  AV111SDTExpCFERecebido,  AV203TipoExportacao, out  AV27DirArqZip, out  AV28ArqZip, out  AV10ErrorCode, out  AV176SDTErros) ;
            if ( AV10ErrorCode != 101 )
            {
               AV24SDTFila_Email_Sending = new SdtSDTFila_Email_SendItem(context);
               GXt_SdtSDTFila_Email_SendItem6 = AV24SDTFila_Email_Sending;
               new pnuc313(context ).execute(  AV8EmpCodigo,  AV12EmpRuc,  AV218EmpNomSucursal,  AV203TipoExportacao,  AV205FilEmailEnvio,  AV17FilSequencial,  AV69FilFchHorCreacion,  AV215FilTipoTarefa,  AV209WsvDireccion,  AV28ArqZip,  AV27DirArqZip,  AV219FilHostApp,  AV229FilDescricaoEmail,  AV176SDTErros, out  GXt_SdtSDTFila_Email_SendItem6) ;
               AV24SDTFila_Email_Sending = GXt_SdtSDTFila_Email_SendItem6;
               S151 ();
               if (returnInSub) return;
               AV112qtdExportacaoCfeRec = (long)(AV112qtdExportacaoCfeRec+1);
            }
         }
         else if ( AV203TipoExportacao == 1 )
         {
            new pnuc207(context ).execute(  AV111SDTExpCFERecebido,  AV203TipoExportacao, out  AV27DirArqZip, out  AV28ArqZip, out  AV10ErrorCode, out  AV176SDTErros) ;
            if ( AV10ErrorCode != 101 )
            {
               AV24SDTFila_Email_Sending = new SdtSDTFila_Email_SendItem(context);
               GXt_SdtSDTFila_Email_SendItem6 = AV24SDTFila_Email_Sending;
               new pnuc313(context ).execute(  AV8EmpCodigo,  AV12EmpRuc,  AV218EmpNomSucursal,  AV203TipoExportacao,  AV205FilEmailEnvio,  AV17FilSequencial,  AV69FilFchHorCreacion,  AV215FilTipoTarefa,  AV209WsvDireccion,  AV28ArqZip,  AV27DirArqZip,  AV219FilHostApp,  AV229FilDescricaoEmail,  AV176SDTErros, out  GXt_SdtSDTFila_Email_SendItem6) ;
               AV24SDTFila_Email_Sending = GXt_SdtSDTFila_Email_SendItem6;
               GXt_boolean4 = false;
               // As in the daily report export, pnuc317 runs only for type 1 and receives the
               // archive location by ref after the email item exists.
               new pnuc317(context ).execute(  AV8EmpCodigo,  AV17FilSequencial,  false, ref  AV27DirArqZip, ref  AV28ArqZip, out  GXt_boolean4) ;
               S151 ();
               if (returnInSub) return;
               AV112qtdExportacaoCfeRec = (long)(AV112qtdExportacaoCfeRec+1);
            }
         }
         else
         {
            AV270GXV3 = 1;
            while ( AV270GXV3 <= ((System.Collections.Generic.List<SdtSDTExpCFERecebido_CFERecebidoItem>)AV111SDTExpCFERecebido.gxTpr_Cferecebido).Count )
            {
               AV195SDTExpCFERecebidoItem = ((SdtSDTExpCFERecebido_CFERecebidoItem)AV111SDTExpCFERecebido.gxTpr_Cferecebido.Item(AV270GXV3));
               AV194auxSDTExpCFERecebido.gxTpr_Cferecebido.Add(AV195SDTExpCFERecebidoItem, 0);
               AV182count = (short)(AV182count+1);
               AV196count2 = (long)(AV196count2+1);
               // Same flush rule as the daily report export: every 2000 items, or when the running
               // total reaches the collection size. For example, 2001 items produce batches of
               // 2000 and 1.
               if ( ( AV182count == 2000 ) || ( AV196count2 == ((System.Collections.Generic.List<SdtSDTExpCFERecebido_CFERecebidoItem>)AV111SDTExpCFERecebido.gxTpr_Cferecebido).Count ) )
               {
                  AV182count = 0;
                  new pnuc207(context ).execute(  AV194auxSDTExpCFERecebido,  AV203TipoExportacao, out  AV27DirArqZip, out  AV28ArqZip, out  AV10ErrorCode, out  AV176SDTErros) ;
                  ((GeneXus.Utils.GXBaseList<SdtSDTExpCFERecebido_CFERecebidoItem>)AV194auxSDTExpCFERecebido.gxTpr_Cferecebido).Clear();
                  if ( AV10ErrorCode != 101 )
                  {
                     AV24SDTFila_Email_Sending = new SdtSDTFila_Email_SendItem(context);
                     GXt_SdtSDTFila_Email_SendItem6 = AV24SDTFila_Email_Sending;
                     // This batched path uses AV205FilEmailEnvio, which holds the job address or,
                     // when that is blank, the one from the payload.
                     new pnuc313(context ).execute(  AV8EmpCodigo,  AV12EmpRuc,  AV218EmpNomSucursal,  AV203TipoExportacao,  AV205FilEmailEnvio,  AV17FilSequencial,  AV69FilFchHorCreacion,  AV215FilTipoTarefa,  AV209WsvDireccion,  AV28ArqZip,  AV27DirArqZip,  AV219FilHostApp,  AV229FilDescricaoEmail,  AV176SDTErros, out  GXt_SdtSDTFila_Email_SendItem6) ;
                     AV24SDTFila_Email_Sending = GXt_SdtSDTFila_Email_SendItem6;
                     S151 ();
                     if (returnInSub) return;
                     AV112qtdExportacaoCfeRec = (long)(AV112qtdExportacaoCfeRec+1);
                  }
                  else
                  {
                     ((GeneXus.Utils.GXBaseList<SdtSDTFila_Email_SendItem>)AV22SDTFila_Email.gxTpr_Sending).Clear();
                     if (true) break;
                  }
               }
               AV270GXV3 = (int)(AV270GXV3+1);
            }
         }
      }

      /// <summary>
      /// Imports CFE files listed in a JSON payload. Each file adds one row to
      /// AV220SDTEmailImportacoes and a final Total row follows. The summary is always turned into
      /// an email item by pnuc579, even when there are no files or every file failed.
      /// </summary>
      protected void S191( )
      {
         /* 'IMPORT' Routine */
         returnInSub = false;
         // A fresh summary object is created on each run, so rows from an earlier job never carry
         // over.
         AV220SDTEmailImportacoes = new SdtSDTEmailImportacoes(context);
         ((GeneXus.Utils.GxUserType)(AV51SDTCFEImportacao)).FromJSonString(AV19FilInfoAdicional, null);
         if ( StringUtil.StrCmp(StringUtil.RTrim( AV205FilEmailEnvio), "") == 0 )
         {
            AV205FilEmailEnvio = AV51SDTCFEImportacao.gxTpr_Email;
         }
         // With no files, error 118 and its description are set and the per-file loop and Total
         // row are skipped. The counter, email item and S141/S151 dispatch below still run.
         if ( ((System.Collections.Generic.List<SdtSDTCFEImportacao_File>)AV51SDTCFEImportacao.gxTpr_Files).Count < 1 )
         {
            AV10ErrorCode = 118;
            GXt_char2 = AV11ErrorDsc;
            new pcfe025(context ).execute(  AV10ErrorCode,  0L, out  GXt_char2) ;
            AV11ErrorDsc = GXt_char2;
         }
         else
         {
            AV197isErroImportacao = false;
            AV271GXV4 = 1;
            while ( AV271GXV4 <= ((System.Collections.Generic.List<SdtSDTCFEImportacao_File>)AV51SDTCFEImportacao.gxTpr_Files).Count )
            {
               AV52SDTCFEImportacao_File = ((SdtSDTCFEImportacao_File)AV51SDTCFEImportacao.gxTpr_Files.Item(AV271GXV4));
               AV66RetornoSemEmail = new SdtSDTFila_Email_SendItem(context);
               // Error code and description are reset for every file. After the loop they hold
               // only the last file's outcome, or empty values if it succeeded, and that is what
               // reaches S141 when no address is set.
               AV10ErrorCode = 0;
               AV11ErrorDsc = "";
               AV81FilesInZip = 0;
               AV82qtdCFEImportacao = 0;
               AV109qtdCFEImpFalha = 0;
               AV80StatusImportacaoArquivo = 1;
               AV108ArquivosImportar = 0;
               AV110NomArquivoDescompactado = "";
               AV63FileName = AV52SDTCFEImportacao_File.gxTpr_Name;
               AV73FileSizeBytes = 0;
               // A non-blank name that Gx7Zip supports takes the archive path. Any other upload,
               // including one with a blank name, is treated as a single document.
               if ( ! ( (0==StringUtil.Len( StringUtil.RTrim( AV52SDTCFEImportacao_File.gxTpr_Name))) ) && Gx7Zip.isfilesupported(AV52SDTCFEImportacao_File.gxTpr_Name) )
               {
                  // AV61Caminho7Zip must be non-blank for extraction to be tried. Otherwise the
                  // file is rejected with the stored 7-Zip error.
                  if ( ! ( (0==StringUtil.Len( StringUtil.RTrim( AV61Caminho7Zip)))) )
                  {
                     // 31457280 is 30 × 1024 × 1024. The limit is checked against the length of
                     // the Content string, not a decoded byte count. Rejection sets error 115 and
                     // status 4 but does not call S111.
                     if ( StringUtil.Len( AV52SDTCFEImportacao_File.gxTpr_Content) > 31457280 )
                     {
                        AV10ErrorCode = 115;
                        GXt_char2 = AV11ErrorDsc;
                        new pcfe025(context ).execute(  AV10ErrorCode,  0L, out  GXt_char2) ;
                        AV11ErrorDsc = GXt_char2;
                        AV80StatusImportacaoArquivo = 4;
                     }
                     else
                     {
                        GXt_char2 = AV56Diretorio;
                        new pnuc027(context ).execute(  1, out  GXt_char2) ;
                        // Each job gets its own subfolder under the base path from pnuc027, with a
                        // backslash appended. For example, AV17FilSequencial 57 gives the base
                        // path plus "importacao_57\".
                        AV56Diretorio = GXt_char2+"importacao_"+StringUtil.Trim( StringUtil.Str( (decimal)(AV17FilSequencial), 10, 0))+"\\";
                        AV57Directory = new GxDirectory(context.GetPhysicalPath());
                        AV57Directory.Source = AV56Diretorio;
                        AV57Directory.Create();
                        // Path.GetFileName drops any directory part of the uploaded name, so the
                        // archive is always written directly inside the job folder.
                        AV84auxFileName = AV56Diretorio+System.IO.Path.GetFileName(AV52SDTCFEImportacao_File.gxTpr_Name);
                        new pnuc177(context ).execute(  AV84auxFileName,  AV52SDTCFEImportacao_File.gxTpr_Content) ;
                        AV58File = new GxFile(context.GetPhysicalPath());
                        AV58File.Source = AV84auxFileName;
                        if ( AV58File.Exists() )
                        {
                           // The size recorded for an archive is that of the written archive file,
                           // not of its extracted contents.
                           AV73FileSizeBytes = (long)(AV73FileSizeBytes+AV58File.GetLength());
                        }
                        // Extraction goes into the same directory as the uploaded archive. The
                        // archive is deleted once extracted, so the directory listing below
                        // returns only the extracted files.
                        Gx7Zip.extractall(AV84auxFileName, AV56Diretorio, false, true);
                        // The archive is deleted before listing. The listing then returns only
                        // what extraction produced, together with anything already in the folder.
                        AV58File.Delete();
                        AV273GXV6 = 1;
                        AV272GXV5 = AV57Directory.GetFiles("");
                        while ( AV273GXV6 <= AV272GXV5.ItemCount )
                        {
                           AV58File = AV272GXV5.Item(AV273GXV6);
                           AV242auxVarchar = AV58File.GetName();
                           // Names whose first two characters are "._" are skipped: they are
                           // neither counted nor read. The Delete further down still removes them.
                           AV243aux2Varchar = StringUtil.Substring( AV242auxVarchar, 1, 2);
                           if ( StringUtil.StrCmp(StringUtil.Trim( AV243aux2Varchar), "._") != 0 )
                           {
                              AV110NomArquivoDescompactado = "";
                              AV81FilesInZip = (short)(AV81FilesInZip+1);
                              AV108ArquivosImportar = (short)(AV108ArquivosImportar+1);
                              AV110NomArquivoDescompactado = AV58File.GetName();
                              GXt_char2 = "";
                              // pnuc098 is called twice. The first call gets the extracted file's
                              // path; the second, with an empty path, yields AV54XML through the
                              // AV241auxBase64 value carried between them. This is the same form
                              // used below for uploads that are not archives.
                              new pnuc098(context ).execute(  AV58File.GetAbsoluteName(), ref  GXt_char2, ref  AV241auxBase64) ;
                              AV54XML = "";
                              new pnuc098(context ).execute(  "", ref  AV54XML, ref  AV241auxBase64) ;
                              // An empty result counts as a read failure. It takes
                              // AV64auxErrorCode, appends the reader's error text, and logs
                              // through S111 with AV23TipoLog 1 instead of calling S201.
                              if ( StringUtil.StrCmp(StringUtil.RTrim( AV54XML), "") == 0 )
                              {
                                 AV10ErrorCode = AV64auxErrorCode;
                                 AV11ErrorDsc = "Error en la lectura del archivo "+AV58File.GetName()+". Código "+StringUtil.Str( (decimal)(AV10ErrorCode), 3, 0)+" - "+AV14XMLReader.ErrDescription;
                                 AV23TipoLog = 1;
                                 S111 ();
                                 if (returnInSub) return;
                              }
                              else
                              {
                                 S201 ();
                                 if (returnInSub) return;
                              }
                              // The reader is closed after each counted file whether or not the
                              // read worked. Only then is the file deleted.
                              AV14XMLReader.Close();
                           }
                           AV58File.Delete();
                           AV273GXV6 = (int)(AV273GXV6+1);
                        }
                        // The folder is removed after all its files have been handled, so S201 and
                        // S111 never see an empty folder.
                        AV57Directory.Delete();
                     }
                  }
                  else
                  {
                     // Without a 7-Zip path the stored error is copied and status 4 is set.
                     // Nothing is counted, so the file's row ends with zero imported.
                     AV10ErrorCode = AV67ErrorCode7Zip;
                     AV11ErrorDsc = AV62ErrorDsc7Zip;
                     AV80StatusImportacaoArquivo = 4;
                  }
               }
               else
               {
                  // 4718592 is 4.5 × 1024 × 1024. Single documents get this smaller limit than
                  // archives, and here the rejection is also logged through S111.
                  if ( StringUtil.Len( AV52SDTCFEImportacao_File.gxTpr_Content) > 4718592 )
                  {
                     AV10ErrorCode = 115;
                     GXt_char2 = AV11ErrorDsc;
                     new pcfe025(context ).execute(  AV10ErrorCode,  0L, out  GXt_char2) ;
                     AV11ErrorDsc = GXt_char2;
                     AV23TipoLog = 1;
                     AV80StatusImportacaoArquivo = 4;
                     S111 ();
                     if (returnInSub) return;
                  }
                  else
                  {
                     AV54XML = "";
                     GXt_char2 = AV52SDTCFEImportacao_File.gxTpr_Content;
                     // The Content value returned through the ref temporary is written back into
                     // the file item before S201 runs.
                     new pnuc098(context ).execute(  "", ref  AV54XML, ref  GXt_char2) ;
                     AV52SDTCFEImportacao_File.gxTpr_Content = GXt_char2;
                     AV110NomArquivoDescompactado = "";
                     AV108ArquivosImportar = (short)(AV108ArquivosImportar+1);
                     // For a single document, the recorded size is the length of the resulting XML
                     // text rather than of the uploaded content.
                     AV73FileSizeBytes = (long)(AV73FileSizeBytes+StringUtil.Len( AV54XML));
                     S201 ();
                     if (returnInSub) return;
                  }
               }
               // pnuc178 turns the byte count into a number and a unit label, which are used for
               // the row's size text.
               new pnuc178(context ).execute(  AV73FileSizeBytes, out  AV71Size, out  AV72SizeLabel) ;
               AV84auxFileName = AV63FileName;
               if ( ! ( 0 == AV81FilesInZip ) )
               {
                  // For example, an archive yielding 3 counted files shows its uploaded name
                  // followed by " (3 archivos comprimidos)". Single documents keep the bare name.
                  AV84auxFileName = AV84auxFileName+" ("+StringUtil.Trim( StringUtil.Str( (decimal)(AV81FilesInZip), 4, 0))+" archivos comprimidos)";
               }
               // The three tests run in order and a later match overrides an earlier one. A
               // rejected file has 0 to import, 0 imported and 0 failed, so the first and third
               // tests both match and message 120 wins.
               if ( AV82qtdCFEImportacao == AV108ArquivosImportar )
               {
                  AV92StatusHtml = "";
                  AV107DescricaoStatus = "";
                  AV107DescricaoStatus = gxdomainstatusimportacaoarquivo.getDescription(context,(short)3);
               }
               if ( AV82qtdCFEImportacao < AV108ArquivosImportar )
               {
                  AV92StatusHtml = "";
                  AV107DescricaoStatus = "";
                  GXt_char2 = AV107DescricaoStatus;
                  new pcfe025(context ).execute(  687L,  0L, out  GXt_char2) ;
                  AV107DescricaoStatus = GXt_char2;
               }
               if ( AV109qtdCFEImpFalha == AV108ArquivosImportar )
               {
                  AV92StatusHtml = "";
                  AV107DescricaoStatus = "";
                  GXt_char2 = AV107DescricaoStatus;
                  new pcfe025(context ).execute(  120L,  0L, out  GXt_char2) ;
                  AV107DescricaoStatus = GXt_char2;
               }
               AV221tabela1 = new SdtSDTEmailImportacoes_Item(context);
               AV221tabela1.gxTpr_Nomearquivo = AV84auxFileName;
               // The size number is formatted with the "ZZZZZZ9.99" picture, trimmed, and followed
               // by the unit label.
               AV221tabela1.gxTpr_Tamanhoarquivo = StringUtil.Trim( context.localUtil.Format( AV71Size, "ZZZZZZ9.99"))+" "+AV72SizeLabel;
               AV221tabela1.gxTpr_Qtdimportados = AV82qtdCFEImportacao;
               AV221tabela1.gxTpr_Status = AV107DescricaoStatus;
               AV220SDTEmailImportacoes.gxTpr_Dadostabela.Add(AV221tabela1, 0);
               // AV74TotalBytes and AV83TotalCFEImportacao are not zeroed in this routine. The
               // Total row adds onto whatever they held on entry.
               AV74TotalBytes = (long)(AV74TotalBytes+AV73FileSizeBytes);
               AV83TotalCFEImportacao = (long)(AV83TotalCFEImportacao+AV82qtdCFEImportacao);
               AV271GXV4 = (int)(AV271GXV4+1);
            }
            new pnuc178(context ).execute(  AV74TotalBytes, out  AV71Size, out  AV72SizeLabel) ;
            AV221tabela1 = new SdtSDTEmailImportacoes_Item(context);
            AV221tabela1.gxTpr_Nomearquivo = "Total";
            AV221tabela1.gxTpr_Tamanhoarquivo = StringUtil.Trim( context.localUtil.Format( AV71Size, "ZZZZZZ9.99"))+" "+AV72SizeLabel;
            AV221tabela1.gxTpr_Qtdimportados = AV83TotalCFEImportacao;
            AV221tabela1.gxTpr_Status = "-";
            AV220SDTEmailImportacoes.gxTpr_Dadostabela.Add(AV221tabela1, 0);
         }
         // AV32qtdImportacao counts jobs, not files, and goes up even when the payload had no
         // files.
         AV32qtdImportacao = (long)(AV32qtdImportacao+1);
         AV24SDTFila_Email_Sending = new SdtSDTFila_Email_SendItem(context);
         GXt_SdtSDTFila_Email_SendItem6 = AV24SDTFila_Email_Sending;
         new pnuc579(context ).execute(  AV8EmpCodigo,  AV12EmpRuc,  AV218EmpNomSucursal,  AV215FilTipoTarefa,  AV205FilEmailEnvio,  AV17FilSequencial,  AV69FilFchHorCreacion,  AV219FilHostApp,  AV220SDTEmailImportacoes, out  GXt_SdtSDTFila_Email_SendItem6) ;
         AV24SDTFila_Email_Sending = GXt_SdtSDTFila_Email_SendItem6;
         // A blank address, still blank after the payload fallback, sends the item through S141
         // with the last error code and description. Any address sends it through S151.
         if ( StringUtil.StrCmp(StringUtil.RTrim( AV205FilEmailEnvio), "") == 0 )
         {
            AV24SDTFila_Email_Sending.gxTpr_Retornosenvio.gxTpr_Logerrcodigo = AV10ErrorCode;
            AV24SDTFila_Email_Sending.gxTpr_Retornosenvio.gxTpr_Logerrdescricao = AV11ErrorDsc;
            S141 ();
            if (returnInSub) return;
         }
         else
         {
            S151 ();
            if (returnInSub) return;
         }
      }

   }

}
