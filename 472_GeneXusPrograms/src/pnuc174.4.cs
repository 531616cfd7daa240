/*
 * Imports a batch of daily-report files described by a JSON string, then builds and queues an HTML
 * e-mail reporting the outcome. S171 parses the batch and walks its files one at a time. Archives
 * that Gx7Zip supports are written to a working directory, extracted, and each extracted file is
 * read as XML. Other files pass through pnuc098. Both paths then call S181 with the text in
 * AV54XML. Per-file counters set a status cell and one row of a files table, totals fill a closing
 * row, and the message goes either to the batch's e-mail queue or to the list of returns that have
 * no address.
 */
using System;
using GeneXus.Utils;

namespace GeneXus.Programs
{
   public partial class pnuc174 : GeneXus.Windows.GXWinProcedure
   {
      /// <summary>
      /// Reads the shared fields AV19FilInfoAdicional, AV17FilSequencial, AV61Caminho7Zip and
      /// AV69FilFchHorCreacion, and appends its result to AV22SDTFila_Email or
      /// AV65RetornosSemEmail. If a called routine sets returnInSub, S171 returns at once, so the
      /// remaining files, the closing rows and the e-mail queuing are skipped.
      /// </summary>
      protected void S171( )
      {
         /* 'IMPORTANDO' Routine */
         ((GeneXus.Utils.GxUserType)(AV51SDTCFEImportacao)).FromJSonString( AV19FilInfoAdicional);
         // Border and header styles are reused by every header and cell of both tables, so a
         // change here restyles the whole message.
         AV75Border = "1px solid #bcbfc3;" ;
         AV94ThStyle = "background-color: #edeff2; color: #636363;";
         AV90BtnImprimir = "<img src=\"http://images.example/Resources/imagens/imprimir_eml.png\" alt=\"Imprimir\"/>";
         AV91BtnImprimirInativo = "<img src=\"http://images.example/Resources/imagens/imprimir_eml_inativo.png\" alt=\"Imprimir no disponible\"/>";
         AV70SBTblArquivos = new SdtGxStrBuilder();
         AV76SBTblCFE = new SdtGxStrBuilder();
         // An empty file list records error 118, with its text fetched from pcfe025, and leaves
         // both builders empty. The e-mail then shows only the two "Ningún" fallback messages.
         if ( AV51SDTCFEImportacao.gxTpr_Files.Count < 1 )
         {
            AV10ErrorCode = 118;
            GXt_char2 = AV11ErrorDsc;
            new pcfe025(context ).execute(  AV10ErrorCode,  0, out  GXt_char2) ;
            AV11ErrorDsc = GXt_char2;
         }
         else
         {
            AV70SBTblArquivos.append( "<table cellspacing=\"0\" cellpadding=\"5px\" style=\"width:100%; border:" + AV75Border + "\">");
            AV70SBTblArquivos.append( "	<thead>");
            AV70SBTblArquivos.append( "		<tr>");
            AV70SBTblArquivos.append( "			<th style=\""+ AV94ThStyle +"\">Nombre del Archivo</th>");
            AV70SBTblArquivos.append( "			<th style=\""+ AV94ThStyle +"border-left: "+ AV75Border + "\" align=\"right\">Tamaño</th>");
            AV70SBTblArquivos.append( "			<th style=\""+ AV94ThStyle +"border-left: "+ AV75Border + "\" align=\"right\">Reportes diarios importados</th>");
            AV70SBTblArquivos.append( "			<th style=\""+ AV94ThStyle +"border-left: "+ AV75Border + "\">Estado</th>");
            AV70SBTblArquivos.append( "		</tr>");
            AV70SBTblArquivos.append( "	</thead>");
            AV70SBTblArquivos.append( "	<tbody>");
            // The second table is always built alongside the files table, but it is thrown away at
            // the end unless AV197isErroImportacao has been set to true.
            AV76SBTblCFE.append( "<br>");
            AV76SBTblCFE.append( "<table cellspacing=\"0\" cellpadding=\"5px\" style=\"width:100%; border:" + AV75Border + "\">");
            AV76SBTblCFE.append( "	<thead>");
            AV76SBTblCFE.append( "		<tr>");
            AV76SBTblCFE.append( "			<th style=\""+ AV94ThStyle +"\">Archivo</th>");
            AV76SBTblCFE.append( "			<th style=\""+ AV94ThStyle +"border-left: "+ AV75Border + "\">RUT del Emisor</th>");
            AV76SBTblCFE.append( "			<th style=\""+ AV94ThStyle +"border-left: "+ AV75Border + "\">Fecha del Resumen</th>");
            AV76SBTblCFE.append( "			<th style=\""+ AV94ThStyle +"border-left: "+ AV75Border + "\" align=\"right\">Secuencial del Reporte</th>");
            AV76SBTblCFE.append( "			<th style=\""+ AV94ThStyle +"border-left: "+ AV75Border + "\">Estado</th>");
            AV76SBTblCFE.append( "			<th style=\""+ AV94ThStyle +"border-left: "+ AV75Border + "\">Respuesta</th>");
            AV76SBTblCFE.append( "		</tr>");
            AV76SBTblCFE.append( "	</thead>");
            AV76SBTblCFE.append( "	<tbody>");
            // Running totals for the closing row. AV99TotalRepDiarioImportacao is only added to in
            // this routine and is never reset here.
            AV74TotalBytes = 0;
            AV197isErroImportacao = false;
            // Gx collections are 1-based, so the loop runs from 1 up to and including Count.
            AV223GXV12 = 1;
            while ( AV223GXV12 <= AV51SDTCFEImportacao.gxTpr_Files.Count )
            {
               AV52SDTCFEImportacao_File = ((SdtSDTCFEImportacao_File)AV51SDTCFEImportacao.gxTpr_Files.Item(AV223GXV12));
               // Each file starts from zeroed counters and a cleared error. After the loop,
               // AV10ErrorCode and AV11ErrorDsc therefore hold only the last file's values, which
               // are the ones copied into the no-address return item.
               AV66RetornoSemEmail = new SdtSDTFila_Email_SendItem(context);
               AV10ErrorCode = 0;
               AV11ErrorDsc = "";
               AV81FilesInZip = 0;
               AV98qtdRepDiarioImportacao = 0;
               AV106qtdRepDiarioImpFalha = 0;
               AV80StatusImportacaoArquivo = 1;
               AV108ArquivosImportar = 0;
               AV63FileName = AV52SDTCFEImportacao_File.gxTpr_Name;
               AV73FileSizeBytes = 0;
               AV110NomArquivoDescompactado = "";
               // Takes the archive path only when the name is non-blank and Gx7Zip reports the
               // file type as supported. Every other file goes to the single-file branch below.
               if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV52SDTCFEImportacao_File.gxTpr_Name)) && Gx7Zip.isfilesupported(AV52SDTCFEImportacao_File.gxTpr_Name))
               {
                  // With no archive tool path configured, the file gets the error already held in
                  // AV67ErrorCode7Zip and AV62ErrorDsc7Zip and status 4, and nothing in it is
                  // imported.
                  if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV61Caminho7Zip)) )
                  {
                     // Archive content longer than 31457280 characters is rejected with error 115
                     // and status 4. The single-file branch applies the smaller limit of 4718592.
                     if ( StringUtil.Len( AV52SDTCFEImportacao_File.gxTpr_Content) > 31457280 )
                     {
                        AV10ErrorCode = 115;
                        GXt_char2 = AV11ErrorDsc;
                        new pcfe025(context ).execute(  AV10ErrorCode,  0, out  GXt_char2) ;
                        AV11ErrorDsc = GXt_char2;
                        AV80StatusImportacaoArquivo = 4;
                     }
                     else
                     {
                        GXt_char2 = AV56Diretorio;
                        new pnuc027(context ).execute(  1, out  GXt_char2) ;
                        // Builds a working directory from the base path pnuc027 returns for 1. For
                        // example, FilSequencial 42 gives base + "importacao_42\".
                        AV56Diretorio = GXt_char2 + "importacao_" + StringUtil.Trim( StringUtil.Str( (decimal)(AV17FilSequencial), 10, 0)) + "\\";
                        AV57Directory = new GxDirectory("");
                        AV57Directory.Source = AV56Diretorio;
                        AV57Directory.Create();
                        AV84auxFileName = AV56Diretorio + System.IO.Path.GetFileName( AV52SDTCFEImportacao_File.gxTpr_Name);
                        // The archive content is written to disk through pnuc177 under its bare
                        // file name, so it can be measured and extracted. Its size counts only if
                        // the file exists afterwards.
                        new pnuc177(context ).execute(  AV84auxFileName,  AV52SDTCFEImportacao_File.gxTpr_Content) ;
                        AV58File = new GxFile("");
                        AV58File.Source = AV84auxFileName;
                        if ( AV58File.Exists() )
                        {
                           AV73FileSizeBytes = (long)(AV73FileSizeBytes+AV58File.GetLength());
                        }
                        Gx7Zip.extractall(AV84auxFileName, AV56Diretorio, false, true);
                        // The archive is deleted before the directory is listed, so GetFiles
                        // returns only the extracted files.
                        AV58File.Delete();
                        AV225GXV14 = 1;
                        AV224GXV13 = AV57Directory.GetFiles("");
                        while ( AV225GXV14 <= AV224GXV13.ItemCount )
                        {
                           AV58File = AV224GXV13.Item(AV225GXV14);
                           AV110NomArquivoDescompactado = "";
                           // Each extracted file counts once toward the "archivos comprimidos"
                           // note and once toward AV108ArquivosImportar. This applies whether it
                           // reads cleanly or not.
                           AV81FilesInZip = (short)(AV81FilesInZip+1);
                           AV108ArquivosImportar = (short)(AV108ArquivosImportar+1);
                           AV110NomArquivoDescompactado = AV58File.GetName();
                           AV14XMLReader.Open(AV58File.GetAbsoluteName());
                           AV14XMLReader.Read();
                           AV54XML = AV14XMLReader.ReadRawXML();
                           AV64auxErrorCode = AV14XMLReader.ErrCode;
                           // A reader error logs the file through S111 with log type 1 instead of
                           // calling S181. Later files in the archive are still processed.
                           if ( AV64auxErrorCode > 0 )
                           {
                              AV10ErrorCode = AV64auxErrorCode;
                              AV11ErrorDsc = "Error en la lectura del archivo" + AV58File.GetName() + ". Código " + StringUtil.Str( (decimal)(AV10ErrorCode), 3, 0) + " - " + AV14XMLReader.ErrDescription;
                              AV23TipoLog = 1;
                              S111 ();
                              if (returnInSub) return;
                           }
                           else
                           {
                              S181 ();
                              if (returnInSub) return;
                           }
                           // The reader is closed before the extracted file is deleted, and every
                           // extracted file is deleted before the directory is removed.
                           AV14XMLReader.Close();
                           AV58File.Delete();
                           AV225GXV14 = (int)(AV225GXV14+1);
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
                  // Content that is not an archive and exceeds 4718592 characters is logged
                  // through S111 with error 115 and status 4.
                  if ( StringUtil.Len( AV52SDTCFEImportacao_File.gxTpr_Content) > 4718592 )
                  {
                     AV10ErrorCode = 115;
                     GXt_char2 = AV11ErrorDsc;
                     new pcfe025(context ).execute(  AV10ErrorCode,  0, out  GXt_char2) ;
                     AV11ErrorDsc = GXt_char2;
                     AV23TipoLog = 1;
                     AV80StatusImportacaoArquivo = 4;
                     S111 ();
                     if (returnInSub) return;
                  }
                  else
                  {
                     AV54XML = "";
                     AV110NomArquivoDescompactado = "";
                     // pnuc098 receives the content by reference through GXt_char2 and can change
                     // it, so the result is written back to the file item. The reported size is
                     // the length of the resulting AV54XML, not of the original content.
                     GXt_char2 = AV52SDTCFEImportacao_File.gxTpr_Content;
                     new pnuc098(context ).execute(  "", ref  AV54XML, ref  GXt_char2) ;
                     AV52SDTCFEImportacao_File.gxTpr_Content = GXt_char2;
                     AV108ArquivosImportar = (short)(AV108ArquivosImportar+1);
                     AV73FileSizeBytes = (long)(AV73FileSizeBytes+StringUtil.Len(AV54XML));
                     S181 ();
                     if (returnInSub) return;
                  }
               }
               // pnuc178 returns a number and a unit label for the row's byte count. They are
               // shown in the size cell formatted as ZZZZZZ9.99.
               new pnuc178(context ).execute(  AV73FileSizeBytes, out  AV71Size, out  AV72SizeLabel) ;
               AV84auxFileName = AV63FileName;
               // Archives get a suffix in the name cell. For example, 3 extracted files gives
               // "name.zip (3 archivos comprimidos)".
               if ( ! ( 0 == AV81FilesInZip ) )
               {
                  AV84auxFileName = AV84auxFileName + " (" + StringUtil.Trim( StringUtil.Str( (decimal)(AV81FilesInZip), 4, 0)) + " archivos comprimidos)";
               }
               // The three status checks run in order, and each one that matches replaces the
               // previous text. A file with 0 attempted and 0 imported passes both the first and
               // third checks, so the red failure text is the one shown. If none of the checks
               // match, AV92StatusHtml keeps the previous file's value.
               if ( AV98qtdRepDiarioImportacao == AV108ArquivosImportar )
               {
                  AV92StatusHtml = "";
                  AV107DescricaoStatus = "";
                  AV107DescricaoStatus = gxdomainstatusimportacaoarquivo.getDescription(context,(short)3);
                  AV92StatusHtml += "<span style=\"color: green;\">";
                  AV92StatusHtml += AV107DescricaoStatus;
                  AV92StatusHtml += "</span>";
               }
               // Fewer imported reports than attempted files shows the bold text for code 687.
               if ( AV98qtdRepDiarioImportacao < AV108ArquivosImportar )
               {
                  AV92StatusHtml = "";
                  AV107DescricaoStatus = "";
                  GXt_char2 = AV107DescricaoStatus;
                  new pcfe025(context ).execute(  687,  0, out  GXt_char2) ;
                  AV107DescricaoStatus = GXt_char2;
                  AV92StatusHtml += "<span style=\"color: black; font-weight: bold;\">";
                  AV92StatusHtml += AV107DescricaoStatus;
                  AV92StatusHtml += "</span>";
               }
               // When the failure count equals the attempted count, the red text for code 120 is
               // shown.
               if ( AV106qtdRepDiarioImpFalha == AV108ArquivosImportar )
               {
                  AV92StatusHtml = "";
                  AV107DescricaoStatus = "";
                  GXt_char2 = AV107DescricaoStatus;
                  new pcfe025(context ).execute(  120,  0, out  GXt_char2) ;
                  AV107DescricaoStatus = GXt_char2;
                  AV92StatusHtml += "<span style=\"color: red; font-weight: bold;\">";
                  AV92StatusHtml += AV107DescricaoStatus;
                  AV92StatusHtml += "</span>";
               }
               AV70SBTblArquivos.append( "<tr>");
               AV70SBTblArquivos.append( "	<td style=\"border-top: "+ AV75Border+ "\">"+ AV84auxFileName+ "</td>");
               AV70SBTblArquivos.append( "	<td style=\"border-top: "+ AV75Border + "border-left: " + AV75Border + "\" align=\"right\">"+ StringUtil.Trim( context.localUtil.Format( AV71Size, "ZZZZZZ9.99"))+ " "+ AV72SizeLabel+ "</td>");
               AV70SBTblArquivos.append( "	<td style=\"border-top: "+ AV75Border +"border-left: "+ AV75Border + "\" align=\"right\">"+ StringUtil.Trim( StringUtil.Str( (decimal)(AV98qtdRepDiarioImportacao), 4, 0))+ "</td>");
               AV70SBTblArquivos.append( "	<td style=\"border-top: "+ AV75Border +"border-left: "+ AV75Border + "\">"+ AV92StatusHtml + "</td>");
               AV70SBTblArquivos.append( "</tr>");
               AV74TotalBytes = (long)(AV74TotalBytes+AV73FileSizeBytes);
               AV99TotalRepDiarioImportacao = (short)(AV99TotalRepDiarioImportacao+AV98qtdRepDiarioImportacao);
               AV223GXV12 = (int)(AV223GXV12+1);
            }
            // The closing row uses the summed byte count and report total. Its status cell is a
            // fixed dash.
            new pnuc178(context ).execute(  AV74TotalBytes, out  AV71Size, out  AV72SizeLabel) ;
            AV70SBTblArquivos.append( "		<tr style=\"font-weight: bold;\">");
            AV70SBTblArquivos.append( "			<td style=\"border-top: "+ AV75Border +"\">Total</td>");
            AV70SBTblArquivos.append( "			<td style=\"border-top: "+ AV75Border + "border-left: " + AV75Border + "\" align=\"right\">"+ StringUtil.Trim( context.localUtil.Format( AV71Size, "ZZZZZZ9.99"))+ " "+ AV72SizeLabel+ "</td>");
            AV70SBTblArquivos.append( "			<td style=\"border-top: "+ AV75Border +"border-left: "+ AV75Border + "\" align=\"right\">"+ StringUtil.Trim( StringUtil.Str( (decimal)(AV99TotalRepDiarioImportacao), 4, 0))+ "</td>");
            AV70SBTblArquivos.append( "			<td style=\"border-top: "+ AV75Border +"border-left: "+ AV75Border + "\" align=\"center\">-</td>");
            AV70SBTblArquivos.append( "		</tr>");
            AV70SBTblArquivos.append( "	</tbody>");
            AV70SBTblArquivos.append( "</table>");
            AV76SBTblCFE.append( "	</tbody>");
            AV76SBTblCFE.append( "</table>");
         }
         // Counted once per call, whatever the outcome of the batch.
         AV104qtdImportacaoRep = (long)(AV104qtdImportacaoRep+1);
         AV78SBConteudoEmail = new SdtGxStrBuilder();
         AV78SBConteudoEmail.append( "Retorno del proceso de importación del Reporte Diario agendado en " + context.localUtil.Format( AV69FilFchHorCreacion, "99/99/99 99:99:99") + "<br>");
         // Blank only when the file list was empty, because otherwise the table markup has already
         // been appended.
         if ( ! String.IsNullOrEmpty( AV70SBTblArquivos.tostring()) )
         {
            AV78SBConteudoEmail.append( AV70SBTblArquivos.tostring());
         }
         else
         {
            AV78SBConteudoEmail.append( "<i>Ningún archivo importado</i>");
         }
         if ( ! AV197isErroImportacao )
         {
            // Replacing the builder with an empty one is what makes the check below fall back to
            // the "Ningún Reporte Diario importado" text.
            AV76SBTblCFE = new SdtGxStrBuilder();
         }
         if ( ! String.IsNullOrEmpty( AV76SBTblCFE.tostring()) )
         {
            AV78SBConteudoEmail.append( AV76SBTblCFE.tostring());
         }
         else
         {
            AV78SBConteudoEmail.append( "<i>Ningún Reporte Diario importado.</i>");
         }
         AV93ConteudoEmail = AV78SBConteudoEmail.tostring();
         // A batch with a blank address adds an item to AV65RetornosSemEmail carrying the last
         // error code and description. Otherwise the message is addressed and added to
         // AV22SDTFila_Email. Both use the same subject and body.
         if ( String.IsNullOrEmpty(StringUtil.RTrim( AV51SDTCFEImportacao.gxTpr_Email)) )
         {
            AV66RetornoSemEmail = new SdtSDTFila_Email_SendItem(context);
            AV66RetornoSemEmail.gxTpr_Filsequencial = AV17FilSequencial;
            AV66RetornoSemEmail.gxTpr_Retornosenvio.gxTpr_Logerrcodigo = AV10ErrorCode;
            AV66RetornoSemEmail.gxTpr_Retornosenvio.gxTpr_Logerrdescricao = AV11ErrorDsc;
            AV66RetornoSemEmail.gxTpr_Informacoes.gxTpr_Assunto = "Importación de Reporte Diario";
            AV66RetornoSemEmail.gxTpr_Informacoes.gxTpr_Mensagem = AV93ConteudoEmail;
            AV65RetornosSemEmail.gxTpr_Sending.Add(AV66RetornoSemEmail, 0);
         }
         else
         {
            AV24SDTFila_Email_Sending = new SdtSDTFila_Email_SendItem(context);
            AV24SDTFila_Email_Sending.gxTpr_Filsequencial = AV17FilSequencial;
            AV24SDTFila_Email_Sending.gxTpr_Emailrecebedor = AV51SDTCFEImportacao.gxTpr_Email;
            AV24SDTFila_Email_Sending.gxTpr_Informacoes.gxTpr_Assunto = "Importación de Reporte Diario";
            AV24SDTFila_Email_Sending.gxTpr_Informacoes.gxTpr_Mensagem = AV93ConteudoEmail;
            AV22SDTFila_Email.gxTpr_Sending.Add(AV24SDTFila_Email_Sending, 0);
         }
      }

   }

}
