/*
 * Builds the export and import results for one scheduled queue entry and queues the messages that
 * report them. S131 handles the daily report export and S141 handles the received-CFE export. Both
 * parse FilInfoAdicional, call an export procedure, and add the send item returned by pnuc313 to
 * the shared SDTFila_Email.Sending collection. For type 0-like other modes they work in batches of
 * 2000. S151 parses a JSON import request, unpacks or decodes each file, and hands every XML to
 * S161 or S111. It then renders HTML summary tables into a message, which it queues either in
 * SDTFila_Email or, when there is no recipient, in RetornosSemEmail. All three routines share the
 * class fields FilSequencial, FilEmailEnvio, ErrorCode and the counters, so they depend on values
 * that are set before they are called.
 */
using System;
using System.Drawing.Printing;
using System.Runtime.CompilerServices;
using GeneXus.Application;
using GeneXus.Cryptography;
using GeneXus.Data;
using GeneXus.Encryption;
using GeneXus.Http;
using GeneXus.Http.Client;
using GeneXus.Mail;
using GeneXus.Metadata;
using GeneXus.Procedure;
using GeneXus.Search;
using GeneXus.Storage;
using GeneXus.Reports;
using GeneXus.Printer;
using GeneXus.Printer.Pdf;
using GeneXus.Utils;
using GeneXus.Windows;
using Artech.Win32;
using Microsoft.Win32;
using System.IO;
using System.Windows.Forms;
using System.Web;
using System.Xml.Serialization;
using System.Xml.Xsl;
namespace GeneXus.Programs {
   public partial class pnuc174 : GXWinProcedure {
      /// <summary>
      /// Reads the report-export request from the XML in FilInfoAdicional. It exports with pnuc204
      /// and, on success, queues one send item per export call and increments qtdExportacaoRep.
      /// Export types 3 and 1 send the whole request in a single call. Any other type is split into
      /// batches.
      /// </summary>
      protected void S131( )
      {
         /* 'PROCESSORELATORIO' Routine */
         AV95SDTExpReporteDiario.FromXml(AV19FilInfoAdicional, "");
         // The recipient address set on the queue entry takes priority; the address inside the
         // request is used only when the entry's address is blank after trimming.
         if ( StringUtil.StrCmp(StringUtil.RTrim( AV205FilEmailEnvio), "") == 0 )
         {
            AV205FilEmailEnvio = AV95SDTExpReporteDiario.gxTpr_Email;
         }
         if ( AV203TipoExportacao == 3 )
         {
            // An ErrorCode of 101 is the only value treated as failure here; on 101 nothing is
            // queued and the counter is not incremented.
            new pnuc204(context, remoteHandle, jContext ).execute( AV95SDTExpReporteDiario, AV203TipoExportacao, out  AV27DirArqZip, out  AV28ArqZip, out  AV10ErrorCode, out  AV176SDTErros) ;
            if ( AV10ErrorCode != 101 )
            {
               // The current send item is copied into a temporary and back because pnuc313 returns
               // it through an out parameter.
               GXt_SdtSDTFila_Email_SendItem4 = AV24SDTFila_Email_Sending;
               new pnuc313(context, remoteHandle, jContext ).execute(  AV8EmpCodigo,  AV203TipoExportacao,  AV205FilEmailEnvio,  AV17FilSequencial,  AV69FilFchHorCreacion,  AV215FilTipoTarefa,  AV209WsvDireccion, AV28ArqZip, AV27DirArqZip, AV176SDTErros, out  GXt_SdtSDTFila_Email_SendItem4) ;
               AV24SDTFila_Email_Sending = GXt_SdtSDTFila_Email_SendItem4;
               AV22SDTFila_Email.gxTpr_Sending.Add(AV24SDTFila_Email_Sending, 0);
               AV105qtdExportacaoRep = (int)(AV105qtdExportacaoRep+1);
            }
         }
         else if ( AV203TipoExportacao == 1 )
         {
            // Type 1 follows the same path as type 3 but also calls pnuc317 after queuing, passing
            // the directory and file name by ref; the boolean it returns is not used.
            new pnuc204(context, remoteHandle, jContext ).execute( AV95SDTExpReporteDiario, AV203TipoExportacao, out  AV27DirArqZip, out  AV28ArqZip, out  AV10ErrorCode, out  AV176SDTErros) ;
            if ( AV10ErrorCode != 101 )
            {
               GXt_SdtSDTFila_Email_SendItem4 = AV24SDTFila_Email_Sending;
               new pnuc313(context, remoteHandle, jContext ).execute(  AV8EmpCodigo,  AV203TipoExportacao,  AV205FilEmailEnvio,  AV17FilSequencial,  AV69FilFchHorCreacion,  AV215FilTipoTarefa,  AV209WsvDireccion, AV28ArqZip, AV27DirArqZip, AV176SDTErros, out  GXt_SdtSDTFila_Email_SendItem4) ;
               AV24SDTFila_Email_Sending = GXt_SdtSDTFila_Email_SendItem4;
               AV22SDTFila_Email.gxTpr_Sending.Add(AV24SDTFila_Email_Sending, 0);
               GXt_boolean5 = false;
               // pnuc317 runs only after the send item has been built from DirArqZip and ArqZip,
               // so any change it makes to those ref values does not reach the queued item.
               new pnuc317(context, remoteHandle, jContext ).execute( AV8EmpCodigo, AV17FilSequencial, false, ref  AV27DirArqZip, ref  AV28ArqZip, out  GXt_boolean5) ;
               AV105qtdExportacaoRep = (int)(AV105qtdExportacaoRep+1);
            }
         }
         else
         {
            // count is the size of the current batch and is reset after each flush; count2 is the
            // running total over the whole collection and detects the last, partial batch.
            AV182count = 0;
            AV196count2 = 0;
            AV192auxSDTExpReporteDiario.gxTpr_Rptrepcodigocollection.Clear();
            // Collections are read with 1-based indices from 1 to Count. An empty collection never
            // enters the loop, so nothing is exported or queued.
            AV228GXV4 = 1;
            while ( AV228GXV4 <= AV95SDTExpReporteDiario.gxTpr_Rptrepcodigocollection.Count )
            {
               AV191SDTExpReporteDiarioItem = ((SdtSDTExpReporteDiario_Reporte)AV95SDTExpReporteDiario.gxTpr_Rptrepcodigocollection.Item(AV228GXV4));
               AV192auxSDTExpReporteDiario.gxTpr_Rptrepcodigocollection.Add(AV191SDTExpReporteDiarioItem, 0);
               AV182count = (int)(AV182count+1);
               AV196count2 = (long)(AV196count2+1);
               // A batch is flushed at 2000 items or at the last item. Example: 4500 items flush
               // at items 2000, 4000 and 4500, which gives three pnuc204 calls of 2000, 2000 and
               // 500 items.
               if ( ( AV182count == 2000 ) || ( AV196count2 == AV95SDTExpReporteDiario.gxTpr_Rptrepcodigocollection.Count ) )
               {
                  AV182count = 0;
                  new pnuc204(context, remoteHandle, jContext ).execute( AV192auxSDTExpReporteDiario, AV203TipoExportacao, out  AV27DirArqZip, out  AV28ArqZip, out  AV10ErrorCode, out  AV176SDTErros) ;
                  // The auxiliary collection is cleared only after pnuc204 has consumed it;
                  // clearing it earlier would export an empty batch.
                  AV192auxSDTExpReporteDiario.gxTpr_Rptrepcodigocollection.Clear();
                  if ( AV10ErrorCode != 101 )
                  {
                     GXt_SdtSDTFila_Email_SendItem4 = AV24SDTFila_Email_Sending;
                     new pnuc313(context, remoteHandle, jContext ).execute(  AV8EmpCodigo,  AV203TipoExportacao,  AV205FilEmailEnvio,  AV17FilSequencial,  AV69FilFchHorCreacion,  AV215FilTipoTarefa,  AV209WsvDireccion, AV28ArqZip, AV27DirArqZip, AV176SDTErros, out  GXt_SdtSDTFila_Email_SendItem4) ;
                     AV24SDTFila_Email_Sending = GXt_SdtSDTFila_Email_SendItem4;
                     AV22SDTFila_Email.gxTpr_Sending.Add(AV24SDTFila_Email_Sending, 0);
                     AV105qtdExportacaoRep = (int)(AV105qtdExportacaoRep+1);
                  }
                  else
                  {
                     // When a batch fails, every send item queued for this FilSequencial is
                     // removed. That includes items from earlier, successful batches. Walking from
                     // Count down to 1 keeps the indices that are still to be visited valid while
                     // items are removed.
                     int AV216RemoveIdx = AV22SDTFila_Email.gxTpr_Sending.Count;
                     while ( AV216RemoveIdx >= 1 )
                     {
                        if ( ((SdtSDTFila_Email_SendItem)AV22SDTFila_Email.gxTpr_Sending.Item(AV216RemoveIdx)).gxTpr_Filsequencial == AV17FilSequencial )
                        {
                           AV22SDTFila_Email.gxTpr_Sending.RemoveItem(AV216RemoveIdx);
                        }
                        AV216RemoveIdx = (int)(AV216RemoveIdx-1);
                     }
                     // Leaves the batching loop on the first failed batch, so the remaining items
                     // are never exported.
                     if (true) break;
                  }
               }
               AV228GXV4 = (int)(AV228GXV4+1);
            }
         }
      }

      /// <summary>
      /// Same flow as S131 for the received-CFE export, using pnuc207 and the qtdExportacaoCfeRec
      /// counter. It also takes ArquivoExportacao from the request when the queue entry has none.
      /// </summary>
      protected void S141( )
      {
         /* 'PROCESSOCFERECEBIDO' Routine */
         AV111SDTExpCFERecebido.FromXml(AV19FilInfoAdicional, "");
         if ( StringUtil.StrCmp(StringUtil.RTrim( AV205FilEmailEnvio), "") == 0 )
         {
            AV205FilEmailEnvio = AV111SDTExpCFERecebido.gxTpr_Email;
         }
         if ( StringUtil.StrCmp(StringUtil.RTrim( AV200ArquivoExportacao), "") == 0 )
         {
            AV200ArquivoExportacao = AV111SDTExpCFERecebido.gxTpr_Arquivoexportacao;
         }
         // The counters and the auxiliary collection are reset before the type branch, but only
         // the batching branch uses them.
         AV182count = 0;
         AV196count2 = 0;
         AV194auxSDTExpCFERecebido.gxTpr_Cferecebido.Clear();
         // The export file name is copied onto the auxiliary request once, so every 2000-item
         // batch sent to pnuc207 carries it. Clearing the item collection later does not remove
         // it.
         AV194auxSDTExpCFERecebido.gxTpr_Arquivoexportacao = AV200ArquivoExportacao;
         if ( AV203TipoExportacao == 3 )
         {
            // Types 3 and 1 send the full parsed request rather than the auxiliary one, so these
            // paths are never split into batches.
            new pnuc207(context, remoteHandle, jContext ).execute( AV111SDTExpCFERecebido, AV203TipoExportacao, out  AV27DirArqZip, out  AV28ArqZip, out  AV10ErrorCode, out  AV176SDTErros) ;
            if ( AV10ErrorCode != 101 )
            {
               GXt_SdtSDTFila_Email_SendItem4 = AV24SDTFila_Email_Sending;
               new pnuc313(context, remoteHandle, jContext ).execute(  AV8EmpCodigo,  AV203TipoExportacao,  AV205FilEmailEnvio,  AV17FilSequencial,  AV69FilFchHorCreacion,  AV215FilTipoTarefa,  AV209WsvDireccion, AV28ArqZip, AV27DirArqZip, AV176SDTErros, out  GXt_SdtSDTFila_Email_SendItem4) ;
               AV24SDTFila_Email_Sending = GXt_SdtSDTFila_Email_SendItem4;
               AV22SDTFila_Email.gxTpr_Sending.Add(AV24SDTFila_Email_Sending, 0);
               AV112qtdExportacaoCfeRec = (int)(AV112qtdExportacaoCfeRec+1);
            }
         }
         else if ( AV203TipoExportacao == 1 )
         {
            new pnuc207(context, remoteHandle, jContext ).execute( AV111SDTExpCFERecebido, AV203TipoExportacao, out  AV27DirArqZip, out  AV28ArqZip, out  AV10ErrorCode, out  AV176SDTErros) ;
            if ( AV10ErrorCode != 101 )
            {
               GXt_SdtSDTFila_Email_SendItem4 = AV24SDTFila_Email_Sending;
               new pnuc313(context, remoteHandle, jContext ).execute(  AV8EmpCodigo,  AV203TipoExportacao,  AV205FilEmailEnvio,  AV17FilSequencial,  AV69FilFchHorCreacion,  AV215FilTipoTarefa,  AV209WsvDireccion, AV28ArqZip, AV27DirArqZip, AV176SDTErros, out  GXt_SdtSDTFila_Email_SendItem4) ;
               AV24SDTFila_Email_Sending = GXt_SdtSDTFila_Email_SendItem4;
               AV22SDTFila_Email.gxTpr_Sending.Add(AV24SDTFila_Email_Sending, 0);
               GXt_boolean5 = false;
               // As in S131, pnuc317 runs after queuing for type 1 only, and its boolean result is
               // discarded.
               new pnuc317(context, remoteHandle, jContext ).execute( AV8EmpCodigo, AV17FilSequencial, false, ref  AV27DirArqZip, ref  AV28ArqZip, out  GXt_boolean5) ;
               AV112qtdExportacaoCfeRec = (int)(AV112qtdExportacaoCfeRec+1);
            }
         }
         else
         {
            AV229GXV5 = 1;
            while ( AV229GXV5 <= AV111SDTExpCFERecebido.gxTpr_Cferecebido.Count )
            {
               AV195SDTExpCFERecebidoItem = ((SdtSDTExpCFERecebido_CFERecebidoItem)AV111SDTExpCFERecebido.gxTpr_Cferecebido.Item(AV229GXV5));
               AV194auxSDTExpCFERecebido.gxTpr_Cferecebido.Add(AV195SDTExpCFERecebidoItem, 0);
               AV182count = (int)(AV182count+1);
               AV196count2 = (long)(AV196count2+1);
               // The flush rule matches S131: at 2000 items, or when the running total reaches the
               // collection's Count.
               if ( ( AV182count == 2000 ) || ( AV196count2 == AV111SDTExpCFERecebido.gxTpr_Cferecebido.Count ) )
               {
                  AV182count = 0;
                  new pnuc207(context, remoteHandle, jContext ).execute( AV194auxSDTExpCFERecebido, AV203TipoExportacao, out  AV27DirArqZip, out  AV28ArqZip, out  AV10ErrorCode, out  AV176SDTErros) ;
                  AV194auxSDTExpCFERecebido.gxTpr_Cferecebido.Clear();
                  if ( AV10ErrorCode != 101 )
                  {
                     GXt_SdtSDTFila_Email_SendItem4 = AV24SDTFila_Email_Sending;
                     new pnuc313(context, remoteHandle, jContext ).execute(  AV8EmpCodigo,  AV203TipoExportacao,  AV205FilEmailEnvio,  AV17FilSequencial,  AV69FilFchHorCreacion,  AV215FilTipoTarefa,  AV209WsvDireccion, AV28ArqZip, AV27DirArqZip, AV176SDTErros, out  GXt_SdtSDTFila_Email_SendItem4) ;
                     AV24SDTFila_Email_Sending = GXt_SdtSDTFila_Email_SendItem4;
                     AV22SDTFila_Email.gxTpr_Sending.Add(AV24SDTFila_Email_Sending, 0);
                     AV112qtdExportacaoCfeRec = (int)(AV112qtdExportacaoCfeRec+1);
                  }
                  else
                  {
                     // A failed batch removes every queued item for this FilSequencial, scanning
                     // backward, then stops processing further items.
                     int AV216RemoveIdx = AV22SDTFila_Email.gxTpr_Sending.Count;
                     while ( AV216RemoveIdx >= 1 )
                     {
                        if ( ((SdtSDTFila_Email_SendItem)AV22SDTFila_Email.gxTpr_Sending.Item(AV216RemoveIdx)).gxTpr_Filsequencial == AV17FilSequencial )
                        {
                           AV22SDTFila_Email.gxTpr_Sending.RemoveItem(AV216RemoveIdx);
                        }
                        AV216RemoveIdx = (int)(AV216RemoveIdx-1);
                     }
                     if (true) break;
                  }
               }
               AV229GXV5 = (int)(AV229GXV5+1);
            }
         }
      }

      /// <summary>
      /// Imports the files listed in a JSON request. Archive files are extracted and each entry is
      /// read as XML; other content goes through pnuc098. Each XML goes to S161, or to S111 when it
      /// cannot be read. While processing, the routine fills an HTML table of files with size,
      /// imported count and status, then builds and queues a report message.
      /// </summary>
      protected void S151( )
      {
         /* 'PROCESSOIMPORTACAO' Routine */
         AV51SDTCFEImportacao.FromJSonString(AV19FilInfoAdicional);
         if ( StringUtil.StrCmp(StringUtil.RTrim( AV205FilEmailEnvio), "") == 0 )
         {
            AV205FilEmailEnvio = AV51SDTCFEImportacao.gxTpr_Email;
         }
         // The border and header style strings are reused in every cell of both tables, so
         // changing them restyles the whole message.
         AV75Border = "1px solid #bcbfc3;";
         AV94ThStyle = "background-color: #edeff2; color: #636363;";
         AV90BtnImprimir = "<img src=\"http://app.example/Resources/imagens/imprimir_eml.png\" alt=\"Imprimir\"/>";
         AV91BtnImprimirInativo = "<img src=\"http://app.example/Resources/imagens/imprimir_eml_inativo.png\" alt=\"Imprimir no disponible\"/>";
         AV70SBTblArquivos = new SdtGxStrBuilder();
         AV76SBTblCFE = new SdtGxStrBuilder();
         // With no files, error 118 and its description from pcfe025 are kept. The table builders
         // stay empty, so the message body falls back to the no-file text.
         if ( AV51SDTCFEImportacao.gxTpr_Files.Count < 1 )
         {
            AV10ErrorCode = 118;
            GXt_char2 = AV11ErrorDsc;
            new pcfe025(context, remoteHandle, jContext ).execute(  AV10ErrorCode,  0, out  GXt_char2) ;
            AV11ErrorDsc = GXt_char2;
         }
         else
         {
            // The file-table and CFE-table headers are written once. The rows follow inside the
            // loop, and both tables are closed after it.
            AV70SBTblArquivos.append("<table cellspacing=\"0\" cellpadding=\"5px\" style=\"width:100%; border:"+AV75Border+"\">");
            AV70SBTblArquivos.append("	<thead>");
            AV70SBTblArquivos.append("		<tr>");
            AV70SBTblArquivos.append("			<th style=\""+AV94ThStyle+"\">Nombre del Archivo</th>");
            AV70SBTblArquivos.append("			<th style=\""+AV94ThStyle+"border-left: "+AV75Border+"\" align=\"right\">Tamaño</th>");
            AV70SBTblArquivos.append("			<th style=\""+AV94ThStyle+"border-left: "+AV75Border+"\" align=\"right\">CFE importados</th>");
            AV70SBTblArquivos.append("			<th style=\""+AV94ThStyle+"border-left: "+AV75Border+"\">Estado</th>");
            AV70SBTblArquivos.append("		</tr>");
            AV70SBTblArquivos.append("	</thead>");
            AV70SBTblArquivos.append("	<tbody>");
            AV76SBTblCFE.append("<br>");
            AV76SBTblCFE.append("<table cellspacing=\"0\" cellpadding=\"5px\" style=\"width:100%; border:"+AV75Border+"\">");
            AV76SBTblCFE.append("	<thead>");
            AV76SBTblCFE.append("		<tr>");
            AV76SBTblCFE.append("			<th style=\""+AV94ThStyle+"\">Archivo</th>");
            AV76SBTblCFE.append("			<th style=\""+AV94ThStyle+"border-left: "+AV75Border+"\">Tipo</th>");
            AV76SBTblCFE.append("			<th style=\""+AV94ThStyle+"border-left: "+AV75Border+"\">Serie</th>");
            AV76SBTblCFE.append("			<th style=\""+AV94ThStyle+"border-left: "+AV75Border+"\" align=\"right\">Numero</th>");
            AV76SBTblCFE.append("			<th style=\""+AV94ThStyle+"border-left: "+AV75Border+"\">Estado</th>");
            AV76SBTblCFE.append("			<th style=\""+AV94ThStyle+"border-left: "+AV75Border+"\">Respuesta</th>");
            AV76SBTblCFE.append("		</tr>");
            AV76SBTblCFE.append("	</thead>");
            AV76SBTblCFE.append("	<tbody>");
            AV197isErroImportacao = false;
            AV230GXV6 = 1;
            while ( AV230GXV6 <= AV51SDTCFEImportacao.gxTpr_Files.Count )
            {
               AV52SDTCFEImportacao_File = ((SdtSDTCFEImportacao_File)AV51SDTCFEImportacao.gxTpr_Files.Item(AV230GXV6));
               AV66RetornoSemEmail = new SdtSDTFila_Email_SendItem(context);
               // Every per-file counter, error and status is reset at the start of each file.
               // After the loop, ErrorCode and ErrorDsc therefore hold only the last file's
               // values, and those are what the blank-recipient path records.
               AV10ErrorCode = 0;
               AV11ErrorDsc = "";
               AV81FilesInZip = 0;
               AV82qtdCFEImportacao = 0;
               AV109qtdCFEImpFalha = 0;
               AV80StatusImportacaoArquivo = 1;
               AV108ArquivosImportar = 0;
               AV110NomArquivoDescompactado = "";
               AV63FileName = AV52SDTCFEImportacao_File.gxTpr_Name;
               AV73FileSizeBytes = (long)(0);
               // The archive path is taken only when the name is non-blank and Gx7Zip reports the
               // extension as supported; everything else is treated as inline content.
               if ( ( StringUtil.StrCmp(StringUtil.RTrim( AV52SDTCFEImportacao_File.gxTpr_Name), "") != 0 ) && Gx7Zip.isfilesupported(AV52SDTCFEImportacao_File.gxTpr_Name) )
               {
                  // Extraction needs a non-blank Caminho7Zip. Otherwise the stored 7-Zip error
                  // code and description become the file's error, and the status is set to 4.
                  if ( StringUtil.StrCmp(StringUtil.RTrim( AV61Caminho7Zip), "") != 0 )
                  {
                     // Archive content longer than 31457280 characters is rejected with error 115
                     // and status 4, without writing anything to disk.
                     if ( StringUtil.Len(AV52SDTCFEImportacao_File.gxTpr_Content) > 31457280 )
                     {
                        AV10ErrorCode = 115;
                        GXt_char2 = AV11ErrorDsc;
                        new pcfe025(context, remoteHandle, jContext ).execute(  AV10ErrorCode,  0, out  GXt_char2) ;
                        AV11ErrorDsc = GXt_char2;
                        AV80StatusImportacaoArquivo = 4;
                     }
                     else
                     {
                        GXt_char2 = AV56Diretorio;
                        new pnuc027(context, remoteHandle, jContext ).execute(  1, out  GXt_char2) ;
                        // The working folder is the base path from pnuc027 followed by importacao_
                        // and FilSequencial, for example importacao_42\, so each queue entry
                        // extracts into its own folder.
                        AV56Diretorio = GXt_char2 + "importacao_" + StringUtil.Trim( StringUtil.Str( (decimal)(AV17FilSequencial), 10, 0)) + "\\";
                        AV57Directory = new GxDirectory("");
                        AV57Directory.Source = AV56Diretorio;
                        AV57Directory.Create();
                        AV84auxFileName = AV56Diretorio + Path.GetFileName( AV52SDTCFEImportacao_File.gxTpr_Name);
                        new pnuc177(context, remoteHandle, jContext ).execute(  AV84auxFileName,  AV52SDTCFEImportacao_File.gxTpr_Content) ;
                        AV58File = new GxFile("");
                        AV58File.Source = AV84auxFileName;
                        if ( AV58File.Exists() )
                        {
                           // The reported size is the length of the archive written to disk, and
                           // it is counted only if that file exists.
                           AV73FileSizeBytes = (long)(AV73FileSizeBytes+AV58File.GetLength());
                        }
                        Gx7Zip.extractall(AV84auxFileName, AV56Diretorio, false, true);
                        // The archive is deleted after extraction, so GetFiles on the folder lists
                        // only the extracted entries.
                        AV58File.Delete();
                        AV232GXV8 = 1;
                        AV231GXV7 = AV57Directory.GetFiles("");
                        while ( AV232GXV8 <= AV231GXV7.ItemCount )
                        {
                           AV58File = ((GxFile)(AV231GXV7.Item(AV232GXV8)));
                           AV110NomArquivoDescompactado = "";
                           AV81FilesInZip = (int)(AV81FilesInZip+1);
                           AV108ArquivosImportar = (int)(AV108ArquivosImportar+1);
                           AV110NomArquivoDescompactado = AV58File.GetName();
                           AV14XMLReader.Open(AV58File.GetAbsoluteName());
                           AV14XMLReader.Read();
                           AV54XML = AV14XMLReader.ReadRawXML();
                           AV64auxErrorCode = AV14XMLReader.ErrCode;
                           // A reader error above zero records the file name, the code formatted
                           // to width 3 and the reader's description, then logs through S111 with
                           // TipoLog 1. Only readable files go to S161.
                           if ( AV64auxErrorCode > 0 )
                           {
                              AV10ErrorCode = AV64auxErrorCode;
                              AV11ErrorDsc = "Error en la lectura del archivo" + " " + AV58File.GetName() + ". " + "Código " + StringUtil.Str( (decimal)(AV10ErrorCode), 3, 0) + " - " + AV14XMLReader.ErrDescription;
                              AV23TipoLog = 1;
                              this.S111( ) ;
                              // If the called routine sets returnInSub, S151 returns at once. The
                              // remaining files, the table totals and the queued message are then
                              // all skipped.
                              if (returnInSub) return;
                           }
                           else
                           {
                              this.S161( ) ;
                              if (returnInSub) return;
                           }
                           // Each extracted file is closed and deleted after processing, and the
                           // folder is deleted once the list is exhausted.
                           AV14XMLReader.Close();
                           AV58File.Delete();
                           AV232GXV8 = (int)(AV232GXV8+1);
                        }
                        AV57Directory.Delete();
                     }
                  }
                  else
                  {
                     AV10ErrorCode = AV67ErrorCode7Zip;
                     AV11ErrorDsc = AV62ErrorDsc7Zip;
                     AV80StatusImportacaoArquivo = 4;
                  }
               }
               else
               {
                  // Content that is not an archive has a lower limit of 4718592 characters. Unlike
                  // the archive branch, an oversize file here is also logged through S111.
                  if ( StringUtil.Len(AV52SDTCFEImportacao_File.gxTpr_Content) > 4718592 )
                  {
                     AV10ErrorCode = 115;
                     GXt_char2 = AV11ErrorDsc;
                     new pcfe025(context, remoteHandle, jContext ).execute(  AV10ErrorCode,  0, out  GXt_char2) ;
                     AV11ErrorDsc = GXt_char2;
                     AV23TipoLog = 1;
                     AV80StatusImportacaoArquivo = 4;
                     this.S111( ) ;
                     if (returnInSub) return;
                  }
                  else
                  {
                     AV54XML = "";
                     GXt_char2 = AV52SDTCFEImportacao_File.gxTpr_Content;
                     // pnuc098 fills XML from the content and may rewrite the content, which is
                     // why the content is written back to the file item afterward.
                     new pnuc098(context, remoteHandle, jContext ).execute(  "", ref  AV54XML, ref  GXt_char2) ;
                     AV52SDTCFEImportacao_File.gxTpr_Content = GXt_char2;
                     AV110NomArquivoDescompactado = "";
                     AV108ArquivosImportar = (int)(AV108ArquivosImportar+1);
                     // For inline content the size counts the characters of the resulting XML, not
                     // the original payload.
                     AV73FileSizeBytes = (long)(AV73FileSizeBytes+StringUtil.Len(AV54XML));
                     this.S161( ) ;
                     if (returnInSub) return;
                  }
               }
               // pnuc178 turns the byte count into a number and a unit label, which are shown in
               // the size column with the ZZZZZZ9.99 picture.
               new pnuc178(context, remoteHandle, jContext ).execute(  AV73FileSizeBytes, out  AV71Size, out  AV72SizeLabel) ;
               AV84auxFileName = AV63FileName;
               // The compressed-entry count is appended to the name only when at least one entry
               // was extracted.
               if ( 0 != AV81FilesInZip )
               {
                  AV84auxFileName = AV84auxFileName + " (" + StringUtil.Trim( StringUtil.Str( (decimal)(AV81FilesInZip), 4, 0)) + " archivos comprimidos)";
               }
               // The three status checks run in order and each one replaces the previous HTML.
               // When all files failed, the red status therefore wins. Example: with zero files to
               // import, zero imported and zero failed, both the first and the third test hold,
               // and the cell ends up red.
               if ( AV82qtdCFEImportacao == AV108ArquivosImportar )
               {
                  AV92StatusHtml = "";
                  AV107DescricaoStatus = "";
                  AV107DescricaoStatus = gxdomainstatusimportacaoarquivo.getDescription(context,(short)(3));
                  AV92StatusHtml += "<span style=\"color: green;\">";
                  AV92StatusHtml += AV107DescricaoStatus;
                  AV92StatusHtml += "</span>";
               }
               if ( AV82qtdCFEImportacao < AV108ArquivosImportar )
               {
                  AV92StatusHtml = "";
                  AV107DescricaoStatus = "";
                  GXt_char2 = AV107DescricaoStatus;
                  new pcfe025(context, remoteHandle, jContext ).execute(  687,  0, out  GXt_char2) ;
                  AV107DescricaoStatus = GXt_char2;
                  AV92StatusHtml += "<span style=\"color: black; font-weight: bold;\">";
                  AV92StatusHtml += AV107DescricaoStatus;
                  AV92StatusHtml += "</span>";
               }
               if ( AV109qtdCFEImpFalha == AV108ArquivosImportar )
               {
                  AV92StatusHtml = "";
                  AV107DescricaoStatus = "";
                  GXt_char2 = AV107DescricaoStatus;
                  new pcfe025(context, remoteHandle, jContext ).execute(  120,  0, out  GXt_char2) ;
                  AV107DescricaoStatus = GXt_char2;
                  AV92StatusHtml += "<span style=\"color: red; font-weight: bold;\">";
                  AV92StatusHtml += AV107DescricaoStatus;
                  AV92StatusHtml += "</span>";
               }
               // The file row uses the name label, the formatted size, the imported-CFE count and
               // the status HTML built above.
               AV70SBTblArquivos.append("<tr>");
               AV70SBTblArquivos.append("	<td style=\"border-top: "+AV75Border+"\">"+AV84auxFileName+"</td>");
               AV70SBTblArquivos.append("	<td style=\"border-top: "+AV75Border+"border-left: "+AV75Border+"\" align=\"right\">"+StringUtil.Trim( context.localUtil.Format( AV71Size, "ZZZZZZ9.99"))+" "+AV72SizeLabel+"</td>");
               AV70SBTblArquivos.append("	<td style=\"border-top: "+AV75Border+"border-left: "+AV75Border+"\" align=\"right\">"+StringUtil.Trim( StringUtil.Str( (decimal)(AV82qtdCFEImportacao), 10, 0))+"</td>");
               AV70SBTblArquivos.append("	<td style=\"border-top: "+AV75Border+"border-left: "+AV75Border+"\">"+AV92StatusHtml+"</td>");
               AV70SBTblArquivos.append("</tr>");
               // The totals are accumulated in fields that this routine never resets, so they
               // include whatever values they held before it ran.
               AV74TotalBytes = (long)(AV74TotalBytes+AV73FileSizeBytes);
               AV83TotalCFEImportacao = (int)(AV83TotalCFEImportacao+AV82qtdCFEImportacao);
               AV230GXV6 = (int)(AV230GXV6+1);
            }
            // The total row reuses Size and SizeLabel, now converted from the summed byte count.
            new pnuc178(context, remoteHandle, jContext ).execute(  AV74TotalBytes, out  AV71Size, out  AV72SizeLabel) ;
            AV70SBTblArquivos.append("		<tr style=\"font-weight: bold;\">");
            AV70SBTblArquivos.append("			<td style=\"border-top: "+AV75Border+"\">Total</td>");
            AV70SBTblArquivos.append("			<td style=\"border-top: "+AV75Border+"border-left: "+AV75Border+"\" align=\"right\">"+StringUtil.Trim( context.localUtil.Format( AV71Size, "ZZZZZZ9.99"))+" "+AV72SizeLabel+"</td>");
            AV70SBTblArquivos.append("			<td style=\"border-top: "+AV75Border+"border-left: "+AV75Border+"\" align=\"right\">"+StringUtil.Trim( StringUtil.Str( (decimal)(AV83TotalCFEImportacao), 10, 0))+"</td>");
            AV70SBTblArquivos.append("			<td style=\"border-top: "+AV75Border+"border-left: "+AV75Border+"\" align=\"center\">-</td>");
            AV70SBTblArquivos.append("		</tr>");
            AV70SBTblArquivos.append("	</tbody>");
            AV70SBTblArquivos.append("</table>");
            AV76SBTblCFE.append("	</tbody>");
            AV76SBTblCFE.append("</table>");
         }
         // The import counter is incremented once per call, even when the request had no files.
         AV32qtdImportacao = (int)(AV32qtdImportacao+1);
         AV78SBConteudoEmail = new SdtGxStrBuilder();
         AV78SBConteudoEmail.append("Retorno del proceso de importación del sobre agendado en "+context.localUtil.Format( AV69FilFchHorCreacion, "99/99/99 99:99:99")+"<br>");
         // The file table is compared with a newly created builder, and the italic fallback text
         // is used when the two compare equal.
         if ( !( new SdtGxStrBuilder() == AV70SBTblArquivos ) )
         {
            AV78SBConteudoEmail.append( AV70SBTblArquivos.tostring());
         }
         else
         {
            AV78SBConteudoEmail.append("<i>Ningún archivo importado</i>");
         }
         // The per-CFE table is included only when isErroImportacao is set; otherwise it is
         // replaced by an empty builder and the no-CFE text is shown.
         if ( ! AV197isErroImportacao )
         {
            AV76SBTblCFE = new SdtGxStrBuilder();
         }
         if ( !( new SdtGxStrBuilder() == AV76SBTblCFE ) )
         {
            AV78SBConteudoEmail.append( AV76SBTblCFE.tostring());
         }
         else
         {
            AV78SBConteudoEmail.append("<i>Ningún CFE importado</i>");
         }
         AV93ConteudoEmail = AV78SBConteudoEmail.tostring();
         // Without a recipient, the message is stored in RetornosSemEmail together with the last
         // error code and description. With a recipient, a fresh send item addressed to
         // FilEmailEnvio is added to the shared email queue.
         if ( StringUtil.StrCmp(StringUtil.RTrim( AV205FilEmailEnvio), "") == 0 )
         {
            AV66RetornoSemEmail = new SdtSDTFila_Email_SendItem(context);
            AV66RetornoSemEmail.gxTpr_Filsequencial = AV17FilSequencial;
            AV66RetornoSemEmail.gxTpr_Retornosenvio.gxTpr_Logerrcodigo = AV10ErrorCode;
            AV66RetornoSemEmail.gxTpr_Retornosenvio.gxTpr_Logerrdescricao = AV11ErrorDsc;
            AV66RetornoSemEmail.gxTpr_Informacoes.gxTpr_Assunto = "Importación de Sobre";
            AV66RetornoSemEmail.gxTpr_Informacoes.gxTpr_Mensagem = AV93ConteudoEmail;
            AV65RetornosSemEmail.gxTpr_Sending.Add(AV66RetornoSemEmail, 0);
         }
         else
         {
            AV24SDTFila_Email_Sending = new SdtSDTFila_Email_SendItem(context);
            AV24SDTFila_Email_Sending.gxTpr_Filsequencial = AV17FilSequencial;
            AV24SDTFila_Email_Sending.gxTpr_Emailrecebedor = AV205FilEmailEnvio;
            AV24SDTFila_Email_Sending.gxTpr_Informacoes.gxTpr_Assunto = "Importación de Sobre";
            AV24SDTFila_Email_Sending.gxTpr_Informacoes.gxTpr_Mensagem = AV93ConteudoEmail;
            AV22SDTFila_Email.gxTpr_Sending.Add(AV24SDTFila_Email_Sending, 0);
         }
      }

   }

}
