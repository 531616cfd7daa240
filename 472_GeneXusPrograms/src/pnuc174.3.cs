/*
 * Turns queued export and import requests into outgoing e-mail entries. Each routine reads the
 * request payload from AV19FilInfoAdicional, processes it, and adds SdtSDTFila_Email_SendItem
 * entries to the shared queue AV22SDTFila_Email, each tagged with AV17FilSequencial. S131 and S141
 * split their item lists into batches and hand each batch to an export procedure, attaching the
 * resulting file. S151 unpacks or reads each submitted file, runs the import subroutines, and
 * builds an HTML summary of files and CFE. The HTML builders, counters and error variables are
 * fields shared between the routines, so each routine resets the ones it uses before filling them.
 */
using System;
using GeneXus.Application;
using GeneXus.Utils;
using GeneXus.Resources;
using GeneXus.Procedure;
using GeneXus.XML;
using GeneXus.Metadata;
using GeneXus.Windows;
using System.Xml.Serialization;
namespace GeneXus.Programs {
	public partial class pnuc174 : GXWinProcedure {
		/// <summary>
		/// Reads the report list from the XML in AV19FilInfoAdicional and exports it in batches
		/// through pnuc204. Each successful batch queues one e-mail with the exported file
		/// attached. A failed batch withdraws every queued e-mail for this AV17FilSequencial and
		/// ends the routine.
		/// </summary>
		protected void S131( )
		{
			/* 'SEND_EMAIL_REPORTE_DIARIO' Routine */
			AV95SDTExpReporteDiario.FromXml(AV19FilInfoAdicional, "");
			// AV182count counts items in the current batch and goes back to 0 after each flush.
			// AV196count2 counts all items seen so far and is never reset inside the loop.
			AV182count = 0;
			AV196count2 = 0;
			// The batch holder has to start empty, because items are only ever appended to it.
			AV192auxSDTExpReporteDiario.gxTpr_Rptrepcodigocollection.Clear();
			AV216GXV5 = 1;
			while ( AV216GXV5 <= AV95SDTExpReporteDiario.gxTpr_Rptrepcodigocollection.Count )
			{
				AV191SDTExpReporteDiarioItem = ((SdtSDTExpReporteDiario_Reporte)AV95SDTExpReporteDiario.gxTpr_Rptrepcodigocollection.Item(AV216GXV5));
				AV192auxSDTExpReporteDiario.gxTpr_Rptrepcodigocollection.Add(AV191SDTExpReporteDiarioItem, 0);
				AV182count = (short)(AV182count+1);
				AV196count2 = (long)(AV196count2+1);
				// A batch is flushed when it reaches 2000 items or when the last item has been
				// added. Example: with 4500 items, flushes happen after items 2000, 4000 and 4500,
				// giving three exports and up to three e-mails. With an empty list the loop never
				// runs and nothing is queued.
				if ( ( AV182count == 2000 ) || ( AV196count2 == AV95SDTExpReporteDiario.gxTpr_Rptrepcodigocollection.Count ) )
				{
					AV182count = 0;
					// pnuc204 gets the current batch and returns the file path, file name, error
					// code and error list. The batch is cleared right after, so the next items
					// start a new batch.
					new pnuc204(context, remoteHandle, jContext ).execute( AV192auxSDTExpReporteDiario, out  AV27DirArqZip, out  AV28ArqZip, out  AV10ErrorCode, out  AV176SDTErros) ;
					AV192auxSDTExpReporteDiario.gxTpr_Rptrepcodigocollection.Clear();
					// Any code other than 101 queues an e-mail for this batch; 101 takes the
					// withdrawal branch.
					if ( AV10ErrorCode != 101 )
					{
						AV24SDTFila_Email_Sending = new SdtSDTFila_Email_SendItem(context);
						AV24SDTFila_Email_Sending.gxTpr_Emailrecebedor = AV95SDTExpReporteDiario.gxTpr_Email;
						AV24SDTFila_Email_Sending.gxTpr_Filsequencial = AV17FilSequencial;
						AV24SDTFila_Email_Sending.gxTpr_Informacoes.gxTpr_Assunto = "Exportación de Reporte Diário";
						AV24SDTFila_Email_Sending.gxTpr_Informacoes.gxTpr_Mensagem = "En adjunto la exportación de los Reportes Diarios.<br><br>";
						AV24SDTFila_Email_Sending.gxTpr_Retornosenvio.gxTpr_Logerrcodigo = 0;
						// When the export returned errors, a one-column HTML table with one row
						// per error description is appended after the fixed message text. The
						// descriptions are inserted exactly as received.
						if ( 0 != AV176SDTErros.Count )
						{
							AV75Border = "1px solid #bcbfc3;";
							AV94ThStyle = "background-color: #edeff2; color: #636363;";
							AV70SBTblArquivos = new SdtGxStrBuilder();
							AV70SBTblArquivos.append( "<table cellspacing=\"0\" cellpadding=\"5px\" style=\"width:100%; border:" + AV75Border + "\">");
							AV70SBTblArquivos.append( "	<thead>");
							AV70SBTblArquivos.append( "		<tr>");
							AV70SBTblArquivos.append( "			<th style=\"" + AV94ThStyle + "\">Errores en la exportación</th>");
							AV70SBTblArquivos.append( "		</tr>");
							AV70SBTblArquivos.append( "	</thead>");
							AV70SBTblArquivos.append( "	<tbody>");
							AV217GXV6 = 1;
							while ( AV217GXV6 <= AV176SDTErros.Count )
							{
								AV177SDTErros_Item = ((SdtSDTErros_ErrosItem)AV176SDTErros.Item(AV217GXV6));
								AV70SBTblArquivos.append( "	<tr>");
								AV70SBTblArquivos.append( "		<th style=\"border-top: " + AV75Border + "\">" + AV177SDTErros_Item.gxTpr_Errordsc + "</th>");
								AV70SBTblArquivos.append( "	</tr>");
								AV217GXV6 = (int)(AV217GXV6+1);
							}
							AV70SBTblArquivos.append( "	</tbody>");
							AV70SBTblArquivos.append( "</table>");
							AV24SDTFila_Email_Sending.gxTpr_Informacoes.gxTpr_Mensagem = AV24SDTFila_Email_Sending.gxTpr_Informacoes.gxTpr_Mensagem + AV70SBTblArquivos.tostring();
						}
						AV25SDTFila_Email_Sending_Anexo = new SdtSDTFila_Email_SendItem_AnexosItem(context);
						// The attachment is the path AV27DirArqZip returned by the export call for
						// this batch.
						AV25SDTFila_Email_Sending_Anexo.gxTpr_Arquivo = AV27DirArqZip;
						AV24SDTFila_Email_Sending.gxTpr_Anexos.Add(AV25SDTFila_Email_Sending_Anexo, 0);
						AV22SDTFila_Email.gxTpr_Sending.Add(AV24SDTFila_Email_Sending, 0);
						// This counter grows once per queued batch e-mail, not once per report
						// item.
						AV105qtdExportacaoRep = (long)(AV105qtdExportacaoRep+1);
					}
					else
					{
						// Walks the shared queue backward from its last index down to 1, removing
						// every entry with this AV17FilSequencial. That includes e-mails queued by
						// earlier batches of this same call. Going backward keeps the lower
						// indexes valid after each RemoveItem. The return that follows means later
						// batches are never exported.
						int AV216RemoveIdx = AV22SDTFila_Email.gxTpr_Sending.Count;
						while ( AV216RemoveIdx >= 1 )
						{
							if ( ((SdtSDTFila_Email_SendItem)AV22SDTFila_Email.gxTpr_Sending.Item(AV216RemoveIdx)).gxTpr_Filsequencial == AV17FilSequencial )
							{
								AV22SDTFila_Email.gxTpr_Sending.RemoveItem(AV216RemoveIdx);
							}
							AV216RemoveIdx = (int)(AV216RemoveIdx-1);
						}
						if (true) return;
					}
				}
				AV216GXV5 = (int)(AV216GXV5+1);
			}
		}

		/// <summary>
		/// Does the same batching as S131 for the received-CFE list, exporting each batch of up to
		/// 2000 items through pnuc207. It queues one e-mail per successful batch, and a 101 result
		/// withdraws this request's e-mails and ends the routine.
		/// </summary>
		protected void S141( )
		{
			/* 'SEND_EMAIL_CFE_RECIBIDO' Routine */
			AV111SDTExpCFERecebido.FromXml(AV19FilInfoAdicional, "");
			// Same counter roles as in S131: the per-batch count resets on each flush, while the
			// running total drives the final flush when it equals the list size.
			AV182count = 0;
			AV196count2 = 0;
			AV194auxSDTExpCFERecebido.gxTpr_Cferecebido.Clear();
			// Arquivoexportacao is copied once before the loop. Only the Cferecebido list is
			// cleared after each flush, so every batch carries this same value.
			AV194auxSDTExpCFERecebido.gxTpr_Arquivoexportacao = AV111SDTExpCFERecebido.gxTpr_Arquivoexportacao;
			AV218GXV7 = 1;
			while ( AV218GXV7 <= AV111SDTExpCFERecebido.gxTpr_Cferecebido.Count )
			{
				AV195SDTExpCFERecebidoItem = ((SdtSDTExpCFERecebido_CFERecebidoItem)AV111SDTExpCFERecebido.gxTpr_Cferecebido.Item(AV218GXV7));
				AV194auxSDTExpCFERecebido.gxTpr_Cferecebido.Add(AV195SDTExpCFERecebidoItem, 0);
				AV182count = (short)(AV182count+1);
				AV196count2 = (long)(AV196count2+1);
				if ( ( AV182count == 2000 ) || ( AV196count2 == AV111SDTExpCFERecebido.gxTpr_Cferecebido.Count ) )
				{
					AV182count = 0;
					// pnuc207 returns the file path, name, error code and error list for the
					// batch. The batch list is cleared right after, so the next batch starts
					// empty.
					new pnuc207(context, remoteHandle, jContext ).execute( AV194auxSDTExpCFERecebido, out  AV27DirArqZip, out  AV28ArqZip, out  AV10ErrorCode, out  AV176SDTErros) ;
					AV194auxSDTExpCFERecebido.gxTpr_Cferecebido.Clear();
					if ( AV10ErrorCode != 101 )
					{
						AV24SDTFila_Email_Sending = new SdtSDTFila_Email_SendItem(context);
						AV24SDTFila_Email_Sending.gxTpr_Emailrecebedor = AV111SDTExpCFERecebido.gxTpr_Email;
						AV24SDTFila_Email_Sending.gxTpr_Filsequencial = AV17FilSequencial;
						AV24SDTFila_Email_Sending.gxTpr_Informacoes.gxTpr_Assunto = "Exportación de CFE Recibido";
						AV24SDTFila_Email_Sending.gxTpr_Informacoes.gxTpr_Mensagem = "En adjunto la exportación de los CFE Recibidos.<br><br>";
						// Error rows are built exactly as in S131, with one table row per
						// description from AV176SDTErros.
						if ( 0 != AV176SDTErros.Count )
						{
							AV75Border = "1px solid #bcbfc3;";
							AV94ThStyle = "background-color: #edeff2; color: #636363;";
							AV70SBTblArquivos = new SdtGxStrBuilder();
							AV70SBTblArquivos.append( "<table cellspacing=\"0\" cellpadding=\"5px\" style=\"width:100%; border:" + AV75Border + "\">");
							AV70SBTblArquivos.append( "	<thead>");
							AV70SBTblArquivos.append( "		<tr>");
							AV70SBTblArquivos.append( "			<th style=\"" + AV94ThStyle + "\">Errores en la exportación</th>");
							AV70SBTblArquivos.append( "		</tr>");
							AV70SBTblArquivos.append( "	</thead>");
							AV70SBTblArquivos.append( "	<tbody>");
							AV219GXV8 = 1;
							while ( AV219GXV8 <= AV176SDTErros.Count )
							{
								AV177SDTErros_Item = ((SdtSDTErros_ErrosItem)AV176SDTErros.Item(AV219GXV8));
								AV70SBTblArquivos.append( "	<tr>");
								AV70SBTblArquivos.append( "		<th style=\"border-top: " + AV75Border + "\">" + AV177SDTErros_Item.gxTpr_Errordsc + "</th>");
								AV70SBTblArquivos.append( "	</tr>");
								AV219GXV8 = (int)(AV219GXV8+1);
							}
							AV70SBTblArquivos.append( "	</tbody>");
							AV70SBTblArquivos.append( "</table>");
							AV24SDTFila_Email_Sending.gxTpr_Informacoes.gxTpr_Mensagem = AV24SDTFila_Email_Sending.gxTpr_Informacoes.gxTpr_Mensagem + AV70SBTblArquivos.tostring();
						}
						AV25SDTFila_Email_Sending_Anexo = new SdtSDTFila_Email_SendItem_AnexosItem(context);
						AV25SDTFila_Email_Sending_Anexo.gxTpr_Arquivo = AV27DirArqZip;
						AV24SDTFila_Email_Sending.gxTpr_Anexos.Add(AV25SDTFila_Email_Sending_Anexo, 0);
						AV22SDTFila_Email.gxTpr_Sending.Add(AV24SDTFila_Email_Sending, 0);
						// Counts queued received-CFE e-mails, one per successful batch.
						AV112qtdExportacaoCfeRec = (long)(AV112qtdExportacaoCfeRec+1);
					}
					else
					{
						// Removes this request's queued entries from the last index down, then
						// leaves the routine, skipping any remaining items.
						int AV216RemoveIdx = AV22SDTFila_Email.gxTpr_Sending.Count;
						while ( AV216RemoveIdx >= 1 )
						{
							if ( ((SdtSDTFila_Email_SendItem)AV22SDTFila_Email.gxTpr_Sending.Item(AV216RemoveIdx)).gxTpr_Filsequencial == AV17FilSequencial )
							{
								AV22SDTFila_Email.gxTpr_Sending.RemoveItem(AV216RemoveIdx);
							}
							AV216RemoveIdx = (int)(AV216RemoveIdx-1);
						}
						if (true) return;
					}
				}
				AV218GXV7 = (int)(AV218GXV7+1);
			}
		}

		/// <summary>
		/// Reads the file list from the JSON in AV19FilInfoAdicional and imports each file, either
		/// extracted from an archive or as plain content. It builds an HTML table of files with
		/// size, imported count and status, plus a CFE table. It then queues one result message,
		/// either to the given e-mail address or to AV65RetornosSemEmail when no address was
		/// supplied.
		/// </summary>
		protected void S151( )
		{
			/* 'SEND_EMAIL_CFE_IMPORTACAO' Routine */
			AV51SDTCFEImportacao.FromJSonString(AV19FilInfoAdicional);
			// These style strings are shared by the header and body cells of both tables built
			// below.
			AV75Border = "1px solid #bcbfc3;";
			AV94ThStyle = "background-color: #edeff2; color: #636363;";
			AV90BtnImprimir = "<img src=\"http://app.einvoice.example/Portal/Resources/imagens/imprimir_eml.png\" alt=\"Imprimir\"/>";
			AV91BtnImprimirInativo = "<img src=\"http://app.einvoice.example/Portal/Resources/imagens/imprimir_eml_inativo.png\" alt=\"Imprimir no disponible\"/>";
			AV70SBTblArquivos = new SdtGxStrBuilder();
			AV76SBTblCFE = new SdtGxStrBuilder();
			// With no files, error 118 gets its text from pcfe025 and both tables stay unfilled.
			// The result message below is still built and AV32qtdImportacao is still counted.
			if ( AV51SDTCFEImportacao.gxTpr_Files.Count < 1 )
			{
				AV10ErrorCode = 118;
				GXt_char2 = AV11ErrorDsc;
				new pcfe025(context, remoteHandle, jContext ).execute(  AV10ErrorCode,  0, out  GXt_char2) ;
				AV11ErrorDsc = GXt_char2;
			}
			else
			{
				AV70SBTblArquivos.append( "<table cellspacing=\"0\" cellpadding=\"5px\" style=\"width:100%; border:" + AV75Border + "\">");
				AV70SBTblArquivos.append( "	<thead>");
				AV70SBTblArquivos.append( "		<tr>");
				AV70SBTblArquivos.append( "			<th style=\"" + AV94ThStyle + "\">Nombre del Archivo</th>");
				AV70SBTblArquivos.append( "			<th style=\"" + AV94ThStyle + "border-left: " + AV75Border + "\" align=\"right\">Tamaño</th>");
				AV70SBTblArquivos.append( "			<th style=\"" + AV94ThStyle + "border-left: " + AV75Border + "\" align=\"right\">CFE importados</th>");
				AV70SBTblArquivos.append( "			<th style=\"" + AV94ThStyle + "border-left: " + AV75Border + "\">Estado</th>");
				AV70SBTblArquivos.append( "		</tr>");
				AV70SBTblArquivos.append( "	</thead>");
				AV70SBTblArquivos.append( "	<tbody>");
				AV76SBTblCFE.append( "<br>");
				AV76SBTblCFE.append( "<table cellspacing=\"0\" cellpadding=\"5px\" style=\"width:100%; border:" + AV75Border + "\">");
				AV76SBTblCFE.append( "	<thead>");
				AV76SBTblCFE.append( "		<tr>");
				AV76SBTblCFE.append( "			<th style=\"" + AV94ThStyle + "\">Archivo</th>");
				AV76SBTblCFE.append( "			<th style=\"" + AV94ThStyle + "border-left: " + AV75Border + "\">Tipo</th>");
				AV76SBTblCFE.append( "			<th style=\"" + AV94ThStyle + "border-left: " + AV75Border + "\">Serie</th>");
				AV76SBTblCFE.append( "			<th style=\"" + AV94ThStyle + "border-left: " + AV75Border + "\" align=\"right\">Numero</th>");
				AV76SBTblCFE.append( "			<th style=\"" + AV94ThStyle + "border-left: " + AV75Border + "\">Estado</th>");
				AV76SBTblCFE.append( "			<th style=\"" + AV94ThStyle + "border-left: " + AV75Border + "\">Respuesta</th>");
				AV76SBTblCFE.append( "		</tr>");
				AV76SBTblCFE.append( "	</thead>");
				AV76SBTblCFE.append( "	<tbody>");
				// Reset before the file loop. Whether it ends up true decides, after the loop,
				// whether the CFE table is included in the message.
				AV197isErroImportacao = false;
				AV220GXV9 = 1;
				while ( AV220GXV9 <= AV51SDTCFEImportacao.gxTpr_Files.Count )
				{
					AV52SDTCFEImportacao_File = ((SdtSDTCFEImportacao_File)AV51SDTCFEImportacao.gxTpr_Files.Item(AV220GXV9));
					AV66RetornoSemEmail = new SdtSDTFila_Email_SendItem(context);
					// Per-file counters and error fields are reset so each table row reflects only
					// this file. AV10ErrorCode and AV11ErrorDsc therefore hold the last file's
					// values after the loop.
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
					// Only a non-blank name that Gx7Zip reports as supported goes down the archive
					// path. Any other file is treated as a single piece of content.
					if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV52SDTCFEImportacao_File.gxTpr_Name)) && Gx7Zip.isfilesupported(AV52SDTCFEImportacao_File.gxTpr_Name) )
					{
						// Extraction requires AV61Caminho7Zip to be set. Otherwise the stored
						// AV67ErrorCode7Zip and AV62ErrorDsc7Zip are copied, status becomes 4, and
						// nothing is imported.
						if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV61Caminho7Zip)) )
						{
							// Archive content over 31457280 characters is rejected with code 115
							// and status 4. Unlike the plain-content limit, this path does not
							// call the log subroutine.
							if ( StringUtil.Len( AV52SDTCFEImportacao_File.gxTpr_Content) > 31457280 )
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
								// The work folder is the base path from pnuc027 plus a per-request
								// subfolder. Example: with FilSequencial 42 the suffix is
								// importacao_42\.
								AV56Diretorio = GXt_char2 + "importacao_" + StringUtil.Trim( StringUtil.Str( (decimal)(AV17FilSequencial), 10, 0)) + "\\";
								AV57Directory = new GxDirectory("");
								AV57Directory.Source = AV56Diretorio;
								AV57Directory.Create();
								// GetFileName strips any folders from the submitted name, so the
								// file is written directly inside the work folder.
								AV84auxFileName = AV56Diretorio + System.IO.Path.GetFileName( AV52SDTCFEImportacao_File.gxTpr_Name);
								new pnuc177(context, remoteHandle, jContext ).execute(  AV84auxFileName,  AV52SDTCFEImportacao_File.gxTpr_Content) ;
								AV58File = new GxFile("");
								AV58File.Source = AV84auxFileName;
								// Size is measured on the written archive before extraction. The
								// archive is deleted right after extracting, so the listing at
								// GetFiles holds only extracted entries.
								if ( AV58File.Exists() )
								{
									AV73FileSizeBytes = (long)(AV73FileSizeBytes+AV58File.GetLength());
								}
								Gx7Zip.extractall(AV84auxFileName, AV56Diretorio, false, true);
								AV58File.Delete();
								AV222GXV11 = 1;
								AV221GXV10 = AV57Directory.GetFiles("");
								while ( AV222GXV11 <= AV221GXV10.ItemCount )
								{
									AV58File = AV221GXV10.Item(AV222GXV11);
									AV110NomArquivoDescompactado = "";
									// Each extracted entry counts both as a file in the archive
									// and as a file to import. The status rules after the loop
									// compare against that second count.
									AV81FilesInZip = (short)(AV81FilesInZip+1);
									AV108ArquivosImportar = (short)(AV108ArquivosImportar+1);
									AV110NomArquivoDescompactado = AV58File.GetName();
									AV14XMLReader.Open( (string)(AV58File.GetAbsoluteName()) );
									AV14XMLReader.Read();
									AV54XML = AV14XMLReader.ReadRawXML();
									AV64auxErrorCode = AV14XMLReader.ErrCode;
									// A read error builds a message with the file name and the
									// code padded to three characters, then logs it through S111
									// with AV23TipoLog 1. Otherwise S161 imports the XML. After
									// either call, returnInSub set by the subroutine ends S151 at
									// once.
									if ( AV64auxErrorCode > 0 )
									{
										AV10ErrorCode = AV64auxErrorCode;
										AV11ErrorDsc = "Error en la lectura del archivo" + AV58File.GetName() + ". Código " + StringUtil.Str( (decimal)(AV10ErrorCode), 3, 0) + " - " + AV14XMLReader.ErrDescription;
										AV23TipoLog = 1;
										/* Execute user subroutine: 'LOG_IMPORTACAO' */
										S111 ();
										if (returnInSub) return;
									}
									else
									{
										/* Execute user subroutine: 'IMPORTAR_CFE' */
										S161 ();
										if (returnInSub) return;
									}
									// Each entry is closed and deleted before moving on, leaving
									// the folder empty for the Directory.Delete after the loop.
									AV14XMLReader.Close();
									AV58File.Delete();
									AV222GXV11 = (int)(AV222GXV11+1);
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
						// Plain content has a smaller limit, 4718592 characters. Exceeding it sets
						// code 115 and status 4, and logs through S111 with type 1.
						if ( StringUtil.Len( AV52SDTCFEImportacao_File.gxTpr_Content) > 4718592 )
						{
							AV10ErrorCode = 115;
							GXt_char2 = AV11ErrorDsc;
							new pcfe025(context, remoteHandle, jContext ).execute(  AV10ErrorCode,  0, out  GXt_char2) ;
							AV11ErrorDsc = GXt_char2;
							AV23TipoLog = 1;
							AV80StatusImportacaoArquivo = 4;
							/* Execute user subroutine: 'LOG_IMPORTACAO' */
							S111 ();
							if (returnInSub) return;
						}
						else
						{
							AV54XML = "";
							GXt_char2 = AV52SDTCFEImportacao_File.gxTpr_Content;
							// pnuc098 fills AV54XML and may rewrite the content through the ref
							// argument, which is stored back on the file item. The reported size
							// is the length of AV54XML, not of the original content.
							new pnuc098(context, remoteHandle, jContext ).execute(  "",  ref AV54XML,  ref GXt_char2) ;
							AV52SDTCFEImportacao_File.gxTpr_Content = GXt_char2;
							AV110NomArquivoDescompactado = "";
							AV108ArquivosImportar = (short)(AV108ArquivosImportar+1);
							AV73FileSizeBytes = (long)(AV73FileSizeBytes+StringUtil.Len( AV54XML));
							/* Execute user subroutine: 'IMPORTAR_CFE' */
							S161 ();
							if (returnInSub) return;
						}
					}
					// pnuc178 converts the byte count into a size and unit label. The size is
					// shown with two decimals through the "ZZZZZZ9.99" picture.
					new pnuc178(context, remoteHandle, jContext ).execute(  AV73FileSizeBytes, out  AV71Size, out  AV72SizeLabel) ;
					AV84auxFileName = AV63FileName;
					if ( AV81FilesInZip != 0 )
					{
						// Example: an archive named lote.zip with 5 entries appears as "lote.zip
						// (5 archivos comprimidos)".
						AV84auxFileName = AV84auxFileName + " (" + StringUtil.Trim( StringUtil.Str( (decimal)(AV81FilesInZip), 4, 0)) + " archivos comprimidos)";
					}
					// The three checks run in order, and a later match overwrites AV92StatusHtml.
					// Example: 3 files with 3 imported gives green status 3. With 1 imported, text
					// 687 is shown in bold. With 3 failures, red text 120 wins. With all counts at
					// 0, green is set first and then replaced by red.
					if ( AV82qtdCFEImportacao == AV108ArquivosImportar )
					{
						AV92StatusHtml = "";
						AV107DescricaoStatus = "";
						AV107DescricaoStatus = gxdomainstatusimportacaoarquivo.getDescription(context,(short)3);
						AV92StatusHtml = AV92StatusHtml + "<span style=\"color: green;\">";
						AV92StatusHtml = AV92StatusHtml + AV107DescricaoStatus;
						AV92StatusHtml = AV92StatusHtml + "</span>";
					}
					if ( AV82qtdCFEImportacao < AV108ArquivosImportar )
					{
						AV92StatusHtml = "";
						AV107DescricaoStatus = "";
						GXt_char2 = AV107DescricaoStatus;
						new pcfe025(context, remoteHandle, jContext ).execute(  687,  0, out  GXt_char2) ;
						AV107DescricaoStatus = GXt_char2;
						AV92StatusHtml = AV92StatusHtml + "<span style=\"color: black; font-weight: bold;\">";
						AV92StatusHtml = AV92StatusHtml + AV107DescricaoStatus;
						AV92StatusHtml = AV92StatusHtml + "</span>";
					}
					if ( AV109qtdCFEImpFalha == AV108ArquivosImportar )
					{
						AV92StatusHtml = "";
						AV107DescricaoStatus = "";
						GXt_char2 = AV107DescricaoStatus;
						new pcfe025(context, remoteHandle, jContext ).execute(  120,  0, out  GXt_char2) ;
						AV107DescricaoStatus = GXt_char2;
						AV92StatusHtml = AV92StatusHtml + "<span style=\"color: red; font-weight: bold;\">";
						AV92StatusHtml = AV92StatusHtml + AV107DescricaoStatus;
						AV92StatusHtml = AV92StatusHtml + "</span>";
					}
					AV70SBTblArquivos.append( "<tr>");
					AV70SBTblArquivos.append( "	<td style=\"border-top: " + AV75Border + "\">" + AV84auxFileName + "</td>");
					AV70SBTblArquivos.append( "	<td style=\"border-top: " + AV75Border + "border-left: " + AV75Border + "\" align=\"right\">" + StringUtil.Trim( context.localUtil.Format( AV71Size, "ZZZZZZ9.99")) + " " + AV72SizeLabel + "</td>");
					AV70SBTblArquivos.append( "	<td style=\"border-top: " + AV75Border + "border-left: " + AV75Border + "\" align=\"right\">" + StringUtil.Trim( StringUtil.Str( (decimal)(AV82qtdCFEImportacao), 10, 0)) + "</td>");
					AV70SBTblArquivos.append( "	<td style=\"border-top: " + AV75Border + "border-left: " + AV75Border + "\">" + AV92StatusHtml + "</td>");
					AV70SBTblArquivos.append( "</tr>");
					// These running totals feed the bold Total row after the loop.
					AV74TotalBytes = (long)(AV74TotalBytes+AV73FileSizeBytes);
					AV83TotalCFEImportacao = (long)(AV83TotalCFEImportacao+AV82qtdCFEImportacao);
					AV220GXV9 = (int)(AV220GXV9+1);
				}
				new pnuc178(context, remoteHandle, jContext ).execute(  AV74TotalBytes, out  AV71Size, out  AV72SizeLabel) ;
				AV70SBTblArquivos.append( "		<tr style=\"font-weight: bold;\">");
				AV70SBTblArquivos.append( "			<td style=\"border-top: " + AV75Border + "\">Total</td>");
				AV70SBTblArquivos.append( "			<td style=\"border-top: " + AV75Border + "border-left: " + AV75Border + "\" align=\"right\">" + StringUtil.Trim( context.localUtil.Format( AV71Size, "ZZZZZZ9.99")) + " " + AV72SizeLabel + "</td>");
				AV70SBTblArquivos.append( "			<td style=\"border-top: " + AV75Border + "border-left: " + AV75Border + "\" align=\"right\">" + StringUtil.Trim( StringUtil.Str( (decimal)(AV83TotalCFEImportacao), 10, 0)) + "</td>");
				AV70SBTblArquivos.append( "			<td style=\"border-top: " + AV75Border + "border-left: " + AV75Border + "\" align=\"center\">-</td>");
				AV70SBTblArquivos.append( "		</tr>");
				AV70SBTblArquivos.append( "	</tbody>");
				AV70SBTblArquivos.append( "</table>");
				AV76SBTblCFE.append( "	</tbody>");
				AV76SBTblCFE.append( "</table>");
			}
			// Counted once per call, whether or not any file was imported.
			AV32qtdImportacao = (long)(AV32qtdImportacao+1);
			AV78SBConteudoEmail = new SdtGxStrBuilder();
			AV78SBConteudoEmail.append( "Retorno del proceso de importación del sobre agendado en " + context.localUtil.Format( AV69FilFchHorCreacion, "99/99/99 99:99:99") + "<br>");
			if ( ! ((SdtGxStrBuilder)(new SdtGxStrBuilder()) == (SdtGxStrBuilder)(AV70SBTblArquivos)) )
			{
				AV78SBConteudoEmail.append( AV70SBTblArquivos.tostring());
			}
			else
			{
				AV78SBConteudoEmail.append( "<i>Ningún archivo importado</i>");
			}
			// Unless AV197isErroImportacao is true, the CFE table is discarded. A fresh builder
			// replaces it before the check below.
			if ( ! AV197isErroImportacao )
			{
				AV76SBTblCFE = new SdtGxStrBuilder();
			}
			if ( ! ((SdtGxStrBuilder)(new SdtGxStrBuilder()) == (SdtGxStrBuilder)(AV76SBTblCFE)) )
			{
				AV78SBConteudoEmail.append( AV76SBTblCFE.tostring());
			}
			else
			{
				AV78SBConteudoEmail.append( "<i>Ningún CFE importado</i>");
			}
			AV93ConteudoEmail = AV78SBConteudoEmail.tostring();
			// With a blank address, the message goes to AV65RetornosSemEmail together with
			// AV10ErrorCode, cast to short, and AV11ErrorDsc. Otherwise it is queued on
			// AV22SDTFila_Email without those error fields.
			if ( String.IsNullOrEmpty(StringUtil.RTrim( AV51SDTCFEImportacao.gxTpr_Email)) )
			{
				AV66RetornoSemEmail = new SdtSDTFila_Email_SendItem(context);
				AV66RetornoSemEmail.gxTpr_Filsequencial = AV17FilSequencial;
				AV66RetornoSemEmail.gxTpr_Retornosenvio.gxTpr_Logerrcodigo = (short)(AV10ErrorCode);
				AV66RetornoSemEmail.gxTpr_Retornosenvio.gxTpr_Logerrdescricao = AV11ErrorDsc;
				AV66RetornoSemEmail.gxTpr_Informacoes.gxTpr_Assunto = "Importación de Sobre";
				AV66RetornoSemEmail.gxTpr_Informacoes.gxTpr_Mensagem = AV93ConteudoEmail;
				AV65RetornosSemEmail.gxTpr_Sending.Add(AV66RetornoSemEmail, 0);
			}
			else
			{
				AV24SDTFila_Email_Sending = new SdtSDTFila_Email_SendItem(context);
				AV24SDTFila_Email_Sending.gxTpr_Filsequencial = AV17FilSequencial;
				AV24SDTFila_Email_Sending.gxTpr_Emailrecebedor = AV51SDTCFEImportacao.gxTpr_Email;
				AV24SDTFila_Email_Sending.gxTpr_Informacoes.gxTpr_Assunto = "Importación de Sobre";
				AV24SDTFila_Email_Sending.gxTpr_Informacoes.gxTpr_Mensagem = AV93ConteudoEmail;
				AV22SDTFila_Email.gxTpr_Sending.Add(AV24SDTFila_Email_Sending, 0);
			}
		}
	}

}
