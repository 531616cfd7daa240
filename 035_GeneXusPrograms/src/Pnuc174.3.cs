/*
 * Two report routines share one pattern for turning an uploaded import batch into an email
 * summary. Each parses the task's additional-info JSON into the import SDT and walks its files. A
 * compressed file is written to a work folder and extracted with 7-Zip, and each extracted file is
 * parsed and passed to a per-document subroutine before being deleted; a plain file is decoded in
 * memory by pnuc098. Counters that those subroutines leave in shared fields decide each file's
 * status text in a table row, and a final "Total" row is appended. pnuc579 then builds the email
 * item, and S141 or S151 runs depending on whether an address is known, while any subroutine that
 * sets returnInSub ends the caller at once.
 */
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Encryption;
using GeneXus.Http;
using GeneXus.Http.Client;
using GeneXus.Mail;
using GeneXus.Procedure;
using GeneXus.Security.Crypto;
using GeneXus.Utils;
using GeneXus.WebControls;
using GeneXus.WebServices;
using GeneXus.XML;
using GeneXus.Distributed;
using GeneXus.SOAP;
using GeneXus.SOAP.Messages;
using System;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.HtmlControls;
using System.Web.Services.Protocols;
using Jayrock.Json.Conversion;
using Jayrock.Json;
namespace GeneXus.Programs
{
	public partial class pnuc174 : GXProcedure
	{
		/// <summary>
		/// Report routine for the "INFORME NFE" task. Every file in the batch counts toward the
		/// table, whatever its name. If any called subroutine sets returnInSub, the routine returns
		/// immediately. That skips the remaining files, the Total row and the email step.
		/// </summary>
		protected void S211( )
		{
			/* 'INFORME NFE' Routine */
			returnInSub = false;
			AV220SDTEmailImportacoes = new SdtSDTEmailImportacoes(context) ;
			// Loads the batch description (email address and file list) from the task's JSON text.
			// The loop below reads files from it.
			AV51SDTCFEImportacao.FromJSonString(AV19FilInfoAdicional, null);
			// An address already set on the task wins. The JSON address is only a fallback when
			// the task's own address is blank.
			if ( String.IsNullOrEmpty(StringUtil.RTrim( AV205FilEmailEnvio)) )
			{
				AV205FilEmailEnvio = AV51SDTCFEImportacao.gxTpr_Email;
			}
			// An empty file list gets error 118, with its text fetched through pcfe025. The table
			// then stays empty, but the email item is still built and sent or returned below.
			if ( AV51SDTCFEImportacao.gxTpr_Files.Count < 1 )
			{
				AV10ErrorCode = 118;
				GXt_char2 = AV11ErrorDsc;
				new pcfe025(context ).execute(  AV10ErrorCode,  0, out  GXt_char2) ;
				AV11ErrorDsc = GXt_char2;
			}
			else
			{
				// Running byte total for the Total row. It is reset on each call, unlike
				// AV99TotalRepDiarioImportacao, which is only added to here.
				AV74TotalBytes = 0;
				AV197isErroImportacao = false;
				AV274GXV7 = 1;
				while ( AV274GXV7 <= AV51SDTCFEImportacao.gxTpr_Files.Count )
				{
					AV52SDTCFEImportacao_File = ((SdtSDTCFEImportacao_File)AV51SDTCFEImportacao.gxTpr_Files.Item(AV274GXV7));
					AV66RetornoSemEmail = new SdtSDTFila_Email_SendItem(context) ;
					// Per-file state is reset here, so each table row reflects only its own file.
					// AV98 and AV106 are read after S221 has run for each document.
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
					// Only a non-blank name that 7-Zip reports as a supported archive takes the
					// extraction path. Every other file is treated as one uploaded XML document.
					if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV52SDTCFEImportacao_File.gxTpr_Name)) && Gx7Zip.isfilesupported(AV52SDTCFEImportacao_File.gxTpr_Name) )
					{
						// Extraction needs a 7-Zip path. Without one, the error code and text kept
						// in AV67ErrorCode7Zip and AV62ErrorDsc7Zip are copied in and the file
						// gets status 4.
						if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV61Caminho7Zip)) )
						{
							// Archives are limited to 31457280 characters of content, which is 30
							// × 1024 × 1024. Larger ones get error 115 and status 4, and nothing
							// is extracted.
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
								// Each task gets its own work folder under the base path from
								// pnuc027. For example, sequence 42 gives "<base>importacao_42\".
								AV56Diretorio = GXt_char2 + "importacao_" + StringUtil.Trim( StringUtil.Str( (decimal)(AV17FilSequencial), 10, 0)) + "\\";
								AV57Directory = new GxDirectory(context.GetPhysicalPath());
								AV57Directory.Source = AV56Diretorio;
								AV57Directory.Create();
								AV84auxFileName = AV56Diretorio + System.IO.Path.GetFileName( AV52SDTCFEImportacao_File.gxTpr_Name);
								// pnuc177 writes the uploaded content to disk under the archive's
								// own file name, so that 7-Zip can open it.
								new pnuc177(context ).execute(  AV84auxFileName,  AV52SDTCFEImportacao_File.gxTpr_Content) ;
								AV58File = new GxFile(context.GetPhysicalPath());
								AV58File.Source = AV84auxFileName;
								if ( AV58File.Exists() )
								{
									// For archives, the reported size is the length of the archive
									// on disk, not the size of its extracted contents.
									AV73FileSizeBytes = (long)(AV73FileSizeBytes+AV58File.GetLength());
								}
								Gx7Zip.extractall(AV84auxFileName, AV56Diretorio, false, true);
								AV58File.Delete();
								AV276GXV9 = 1;
								// The listing is taken after extraction, once the archive is deleted.
								AV275GXV8 = AV57Directory.GetFiles("");
								while ( AV276GXV9 <= AV275GXV8.ItemCount )
								{
									AV58File = AV275GXV8.Item(AV276GXV9);
									AV110NomArquivoDescompactado = "";
									AV81FilesInZip = (short)(AV81FilesInZip+1);
									AV108ArquivosImportar = (short)(AV108ArquivosImportar+1);
									AV110NomArquivoDescompactado = AV58File.GetName();
									// The reader opens the extracted file and reads the first
									// node, and ReadRawXML then yields the document text. An
									// ErrCode above zero marks a parse failure.
									AV14XMLReader.Open(AV58File.GetAbsoluteName());
									AV14XMLReader.Read();
									AV54XML = AV14XMLReader.ReadRawXML();
									AV64auxErrorCode = AV14XMLReader.ErrCode;
									if ( AV64auxErrorCode > 0 )
									{
										AV10ErrorCode = AV64auxErrorCode;
										// The code goes into the message with a width of three,
										// for example "Código   5". The reader's own error
										// description is appended after it.
										AV11ErrorDsc = "Error en la lectura del archivo" + AV58File.GetName() + ". Código " + StringUtil.Str( (decimal)(AV10ErrorCode), 3, 0) + " - " + AV14XMLReader.ErrDescription;
										AV23TipoLog = 1;
										/* Execute user subroutine: S111 */
										S111 ();
										if (returnInSub) return;
									}
									else
									{
										/* Execute user subroutine: S221 */
										S221 ();
										if (returnInSub) return;
									}
									// The reader is closed before the file is deleted, because
									// Windows does not let a file that is still open be removed.
									AV14XMLReader.Close();
									AV58File.Delete();
									AV276GXV9 = (int)(AV276GXV9+1);
								}
								// The folder is removed only after every extracted file in it has
								// been deleted in the loop above.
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
						// Plain files have a lower limit, 4718592 characters (4.5 × 1024 × 1024).
						// Over that, error 115 and status 4 are set and S111 runs with log type 1.
						if ( StringUtil.Len( AV52SDTCFEImportacao_File.gxTpr_Content) > 4718592 )
						{
							AV10ErrorCode = 115;
							GXt_char2 = AV11ErrorDsc;
							new pcfe025(context ).execute(  AV10ErrorCode,  0, out  GXt_char2) ;
							AV11ErrorDsc = GXt_char2;
							AV23TipoLog = 1;
							AV80StatusImportacaoArquivo = 4;
							/* Execute user subroutine: S111 */
							S111 ();
							if (returnInSub) return;
						}
						else
						{
							AV54XML = "";
							AV110NomArquivoDescompactado = "";
							GXt_char2 = AV52SDTCFEImportacao_File.gxTpr_Content;
							// With an empty path, pnuc098 works on the uploaded content and fills
							// AV54XML. The content is passed by ref, and whatever pnuc098 leaves
							// in it is stored back on the file item.
							new pnuc098(context ).execute(  "", ref  AV54XML, ref  GXt_char2) ;
							AV52SDTCFEImportacao_File.gxTpr_Content = GXt_char2;
							AV108ArquivosImportar = (short)(AV108ArquivosImportar+1);
							// For a plain file, the size shown is the length of the XML text, not
							// of the uploaded content.
							AV73FileSizeBytes = (long)(AV73FileSizeBytes+StringUtil.Len( AV54XML));
							/* Execute user subroutine: S221 */
							S221 ();
							if (returnInSub) return;
						}
					}
					// pnuc178 turns the byte count into a size and its label. Both are joined
					// later into the row's size text.
					new pnuc178(context ).execute(  AV73FileSizeBytes, out  AV71Size, out  AV72SizeLabel) ;
					AV84auxFileName = AV63FileName;
					if ( ! ( 0 == AV81FilesInZip ) )
					{
						// A file from an archive is labelled with its extracted count, so
						// "notas.zip" with 3 files becomes "notas.zip (3 archivos comprimidos)".
						AV84auxFileName = AV84auxFileName + " (" + StringUtil.Trim( StringUtil.Str( (decimal)(AV81FilesInZip), 4, 0)) + " archivos comprimidos)";
					}
					// The three checks run in order, and a later match overwrites an earlier one.
					// If none match, the status text from the previous file stays. Example: an
					// oversized archive leaves 0 to import, 0 imported and 0 failed, so the first
					// check sets the status 3 text and the third then replaces it with message
					// 120.
					if ( AV98qtdRepDiarioImportacao == AV108ArquivosImportar )
					{
						AV92StatusHtml = "";
						AV107DescricaoStatus = "";
						AV107DescricaoStatus = gxdomainstatusimportacaoarquivo.getDescription(context,(short)3);
					}
					// Fewer documents imported than found gives message 687. For instance, 2
					// imported out of 3 found takes this branch.
					if ( AV98qtdRepDiarioImportacao < AV108ArquivosImportar )
					{
						AV92StatusHtml = "";
						AV107DescricaoStatus = "";
						GXt_char2 = AV107DescricaoStatus;
						new pcfe025(context ).execute(  687,  0, out  GXt_char2) ;
						AV107DescricaoStatus = GXt_char2;
					}
					if ( AV106qtdRepDiarioImpFalha == AV108ArquivosImportar )
					{
						AV92StatusHtml = "";
						AV107DescricaoStatus = "";
						GXt_char2 = AV107DescricaoStatus;
						new pcfe025(context ).execute(  120,  0, out  GXt_char2) ;
						AV107DescricaoStatus = GXt_char2;
					}
					AV221tabela1 = new SdtSDTEmailImportacoes_Item(context);
					AV221tabela1.gxTpr_Nomearquivo = AV84auxFileName;
					// The size is formatted with the mask "ZZZZZZ9.99", trimmed and followed by
					// the label; a size of 1.5 shows as "1.50" followed by the label.
					AV221tabela1.gxTpr_Tamanhoarquivo = StringUtil.Trim( context.localUtil.Format( AV71Size, "ZZZZZZ9.99")) + " " + AV72SizeLabel;
					AV221tabela1.gxTpr_Qtdimportados = (long)(AV98qtdRepDiarioImportacao);
					AV221tabela1.gxTpr_Status = AV107DescricaoStatus;
					AV220SDTEmailImportacoes.gxTpr_Dadostabela.Add(AV221tabela1, 0);
					AV74TotalBytes = (long)(AV74TotalBytes+AV73FileSizeBytes);
					// The per-file imported count is added to a total that is not reset in this
					// routine. The Total row shows whatever that field holds.
					AV99TotalRepDiarioImportacao = (short)(AV99TotalRepDiarioImportacao+AV98qtdRepDiarioImportacao);
					AV274GXV7 = (int)(AV274GXV7+1);
				}
				// The Total row applies the same size conversion to the summed bytes, and its
				// status is "-".
				new pnuc178(context ).execute(  AV74TotalBytes, out  AV71Size, out  AV72SizeLabel) ;
				AV221tabela1 = new SdtSDTEmailImportacoes_Item(context);
				AV221tabela1.gxTpr_Nomearquivo = "Total";
				AV221tabela1.gxTpr_Tamanhoarquivo = StringUtil.Trim( context.localUtil.Format( AV71Size, "ZZZZZZ9.99")) + " " + AV72SizeLabel;
				AV221tabela1.gxTpr_Qtdimportados = (long)(AV99TotalRepDiarioImportacao);
				AV221tabela1.gxTpr_Status = "-";
				AV220SDTEmailImportacoes.gxTpr_Dadostabela.Add(AV221tabela1, 0);
			}
			// This counter grows by one each time the routine finishes its file loop, including
			// when the file list is empty.
			AV104qtdImportacaoRep = (long)(AV104qtdImportacaoRep+1);
			AV24SDTFila_Email_Sending = new SdtSDTFila_Email_SendItem(context) ;
			GXt_SdtSDTFila_Email_SendItem6 = AV24SDTFila_Email_Sending;
			// pnuc579 builds the email item from the company, task and report table. Its result is
			// returned through the temporary and then kept in AV24.
			new pnuc579(context ).execute(  AV8EmpCodigo,  AV12EmpRuc,  AV218EmpNomSucursal,  AV215FilTipoTarefa,  AV205FilEmailEnvio,  AV17FilSequencial,  AV69FilFchHorCreacion,  AV219FilHostApp,  AV220SDTEmailImportacoes, out  GXt_SdtSDTFila_Email_SendItem6) ;
			AV24SDTFila_Email_Sending = GXt_SdtSDTFila_Email_SendItem6;
			// With no address from the task or the JSON, the last error code and text are stored
			// on the item's return data and S141 runs. Otherwise S151 runs.
			if ( String.IsNullOrEmpty(StringUtil.RTrim( AV205FilEmailEnvio)) )
			{
				AV24SDTFila_Email_Sending.gxTpr_Retornosenvio.gxTpr_Logerrcodigo = AV10ErrorCode;
				AV24SDTFila_Email_Sending.gxTpr_Retornosenvio.gxTpr_Logerrdescricao = AV11ErrorDsc;
				/* Execute user subroutine: S141 */
				S141 ();
				if (returnInSub) return;
			}
			else
			{
				/* Execute user subroutine: S151 */
				S151 ();
				if (returnInSub) return;
			}
		}

		/// <summary>
		/// Report routine for the "INFORME CFE" task. It walks the file list twice. The first pass
		/// handles names starting with "So" through S241 and adds table rows for them. The second
		/// pass handles names starting with "ME" or "M_" through S251 and adds no rows.
		/// </summary>
		protected void S231( )
		{
			/* 'INFORME CFE' Routine */
			returnInSub = false;
			AV220SDTEmailImportacoes = new SdtSDTEmailImportacoes(context) ;
			AV51SDTCFEImportacao.FromJSonString(AV19FilInfoAdicional, null);
			if ( String.IsNullOrEmpty(StringUtil.RTrim( AV205FilEmailEnvio)) )
			{
				AV205FilEmailEnvio = AV51SDTCFEImportacao.gxTpr_Email;
			}
			if ( AV51SDTCFEImportacao.gxTpr_Files.Count < 1 )
			{
				AV10ErrorCode = 118;
				GXt_char2 = AV11ErrorDsc;
				new pcfe025(context ).execute(  AV10ErrorCode,  0, out  GXt_char2) ;
				AV11ErrorDsc = GXt_char2;
			}
			else
			{
				// The collection of keys is recreated here, so each run of this report starts with
				// no keys collected.
				AV130SDTChavesCFERecebido = new GXBaseCollection<SdtSDTChavesCFERecebido_ChavesItem>( context, "ChavesItem", "");
				AV197isErroImportacao = false;
				AV277GXV10 = 1;
				while ( AV277GXV10 <= AV51SDTCFEImportacao.gxTpr_Files.Count )
				{
					AV52SDTCFEImportacao_File = ((SdtSDTCFEImportacao_File)AV51SDTCFEImportacao.gxTpr_Files.Item(AV277GXV10));
					AV66RetornoSemEmail = new SdtSDTFila_Email_SendItem(context) ;
					AV10ErrorCode = 0;
					AV11ErrorDsc = "";
					AV81FilesInZip = 0;
					// Three counters are reset per file: AV133 (imported), AV135 (processed) and
					// AV136 (failed). After S241 runs, they are compared to choose the status
					// text. AV154 counts the "So" documents found.
					AV133qtdCFERecImportados = 0;
					AV154qtdCFERecImportacao = 0;
					AV136qtdCFERecImpFalha = 0;
					AV80StatusImportacaoArquivo = 1;
					AV135qtdImpCFERecProcessados = 0;
					AV110NomArquivoDescompactado = "";
					AV63FileName = AV52SDTCFEImportacao_File.gxTpr_Name;
					AV73FileSizeBytes = 0;
					if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV52SDTCFEImportacao_File.gxTpr_Name)) && Gx7Zip.isfilesupported(AV52SDTCFEImportacao_File.gxTpr_Name) )
					{
						if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV61Caminho7Zip)) )
						{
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
								AV56Diretorio = GXt_char2 + "importacao_" + StringUtil.Trim( StringUtil.Str( (decimal)(AV17FilSequencial), 10, 0)) + "\\";
								AV57Directory = new GxDirectory(context.GetPhysicalPath());
								AV57Directory.Source = AV56Diretorio;
								AV57Directory.Create();
								AV84auxFileName = AV56Diretorio + System.IO.Path.GetFileName( AV52SDTCFEImportacao_File.gxTpr_Name);
								new pnuc177(context ).execute(  AV84auxFileName,  AV52SDTCFEImportacao_File.gxTpr_Content) ;
								AV58File = new GxFile(context.GetPhysicalPath());
								AV58File.Source = AV84auxFileName;
								if ( AV58File.Exists() )
								{
									AV73FileSizeBytes = (long)(AV73FileSizeBytes+AV58File.GetLength());
								}
								Gx7Zip.extractall(AV84auxFileName, AV56Diretorio, false, true);
								AV279GXV12 = 1;
								AV278GXV11 = AV57Directory.GetFiles("");
								while ( AV279GXV12 <= AV278GXV11.ItemCount )
								{
									AV58File = AV278GXV11.Item(AV279GXV12);
									// Substring is 1-based, so only extracted files whose first
									// two characters are "So" are read. Every other extracted file
									// is still deleted below, unread.
									if ( StringUtil.StrCmp(StringUtil.Substring( AV58File.GetName(), 1, 2), "So") == 0 )
									{
										AV110NomArquivoDescompactado = "";
										AV81FilesInZip = (short)(AV81FilesInZip+1);
										AV154qtdCFERecImportacao = (short)(AV154qtdCFERecImportacao+1);
										AV110NomArquivoDescompactado = AV58File.GetName();
										AV14XMLReader.Open(AV58File.GetAbsoluteName());
										AV14XMLReader.Read();
										AV54XML = AV14XMLReader.ReadRawXML();
										AV64auxErrorCode = AV14XMLReader.ErrCode;
										if ( AV64auxErrorCode > 0 )
										{
											AV10ErrorCode = AV64auxErrorCode;
											AV11ErrorDsc = "Error en la lectura del archivo" + AV58File.GetName() + ". Código " + StringUtil.Str( (decimal)(AV10ErrorCode), 3, 0) + " - " + AV14XMLReader.ErrDescription;
											AV23TipoLog = 1;
											/* Execute user subroutine: S111 */
											S111 ();
											if (returnInSub) return;
										}
										else
										{
											/* Execute user subroutine: S241 */
											S241 ();
											if (returnInSub) return;
										}
										AV14XMLReader.Close();
									}
									AV58File.Delete();
									AV279GXV12 = (int)(AV279GXV12+1);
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
						// A plain file whose name does not start with "So" is skipped entirely in
						// this pass. It gets no counters, size or row.
						if ( StringUtil.StrCmp(StringUtil.Substring( AV63FileName, 1, 2), "So") == 0 )
						{
							AV154qtdCFERecImportacao = (short)(AV154qtdCFERecImportacao+1);
							if ( StringUtil.Len( AV52SDTCFEImportacao_File.gxTpr_Content) > 4718592 )
							{
								AV10ErrorCode = 115;
								GXt_char2 = AV11ErrorDsc;
								new pcfe025(context ).execute(  AV10ErrorCode,  0, out  GXt_char2) ;
								AV11ErrorDsc = GXt_char2;
								AV23TipoLog = 1;
								AV80StatusImportacaoArquivo = 4;
								/* Execute user subroutine: S111 */
								S111 ();
								if (returnInSub) return;
							}
							else
							{
								AV54XML = "";
								GXt_char2 = AV52SDTCFEImportacao_File.gxTpr_Content;
								new pnuc098(context ).execute(  "", ref  AV54XML, ref  GXt_char2) ;
								AV52SDTCFEImportacao_File.gxTpr_Content = GXt_char2;
								AV110NomArquivoDescompactado = "";
								AV110NomArquivoDescompactado = AV63FileName;
								AV73FileSizeBytes = (long)(AV73FileSizeBytes+StringUtil.Len( AV54XML));
								/* Execute user subroutine: S241 */
								S241 ();
								if (returnInSub) return;
							}
						}
					}
					// A row is added only when AV110 holds a "So" name. An archive without any
					// "So" file, or any oversized file, leaves it blank, so no row is written. For
					// archives, the name kept is that of the last "So" file read.
					if ( StringUtil.StrCmp(StringUtil.Substring( AV110NomArquivoDescompactado, 1, 2), "So") == 0 )
					{
						new pnuc178(context ).execute(  AV73FileSizeBytes, out  AV71Size, out  AV72SizeLabel) ;
						AV84auxFileName = AV63FileName;
						if ( ! ( 0 == AV81FilesInZip ) )
						{
							AV84auxFileName = AV84auxFileName + " (" + StringUtil.Trim( StringUtil.Str( (decimal)(AV81FilesInZip), 4, 0)) + " Sobre compactados)";
						}
						// Unlike the first routine, status here compares imported against
						// processed rather than against found. For example, 4 processed with 4
						// imported gives the status 3 text.
						if ( AV133qtdCFERecImportados == AV135qtdImpCFERecProcessados )
						{
							AV92StatusHtml = "";
							AV107DescricaoStatus = "";
							AV107DescricaoStatus = gxdomainstatusimportacaoarquivo.getDescription(context,(short)3);
						}
						if ( AV133qtdCFERecImportados < AV135qtdImpCFERecProcessados )
						{
							AV92StatusHtml = "";
							AV107DescricaoStatus = "";
							GXt_char2 = AV107DescricaoStatus;
							new pcfe025(context ).execute(  687,  0, out  GXt_char2) ;
							AV107DescricaoStatus = GXt_char2;
						}
						if ( AV136qtdCFERecImpFalha == AV135qtdImpCFERecProcessados )
						{
							AV92StatusHtml = "";
							AV107DescricaoStatus = "";
							GXt_char2 = AV107DescricaoStatus;
							new pcfe025(context ).execute(  120,  0, out  GXt_char2) ;
							AV107DescricaoStatus = GXt_char2;
						}
						AV221tabela1 = new SdtSDTEmailImportacoes_Item(context);
						AV221tabela1.gxTpr_Nomearquivo = AV84auxFileName;
						AV221tabela1.gxTpr_Tamanhoarquivo = StringUtil.Trim( context.localUtil.Format( AV71Size, "ZZZZZZ9.99")) + " " + AV72SizeLabel;
						AV221tabela1.gxTpr_Qtdimportados = (long)(AV133qtdCFERecImportados);
						AV221tabela1.gxTpr_Status = AV107DescricaoStatus;
						AV220SDTEmailImportacoes.gxTpr_Dadostabela.Add(AV221tabela1, 0);
						AV74TotalBytes = (long)(AV74TotalBytes+AV73FileSizeBytes);
						// The imported count is added to AV83, which this routine never resets.
						// That total feeds the Total row.
						AV83TotalCFEImportacao = (long)(AV83TotalCFEImportacao+AV133qtdCFERecImportados);
					}
					AV277GXV10 = (int)(AV277GXV10+1);
				}
				new pnuc178(context ).execute(  AV74TotalBytes, out  AV71Size, out  AV72SizeLabel) ;
				AV221tabela1 = new SdtSDTEmailImportacoes_Item(context);
				AV221tabela1.gxTpr_Nomearquivo = "Total";
				AV221tabela1.gxTpr_Tamanhoarquivo = StringUtil.Trim( context.localUtil.Format( AV71Size, "ZZZZZZ9.99")) + " " + AV72SizeLabel;
				AV221tabela1.gxTpr_Qtdimportados = AV83TotalCFEImportacao;
				AV221tabela1.gxTpr_Status = "-";
				AV220SDTEmailImportacoes.gxTpr_Dadostabela.Add(AV221tabela1, 0);
				// The second pass goes over the same file list again and extracts each archive
				// once more into the same work folder. This time it looks for "ME" and "M_"
				// documents.
				AV280GXV13 = 1;
				while ( AV280GXV13 <= AV51SDTCFEImportacao.gxTpr_Files.Count )
				{
					AV52SDTCFEImportacao_File = ((SdtSDTCFEImportacao_File)AV51SDTCFEImportacao.gxTpr_Files.Item(AV280GXV13));
					AV10ErrorCode = 0;
					AV11ErrorDsc = "";
					AV63FileName = AV52SDTCFEImportacao_File.gxTpr_Name;
					AV73FileSizeBytes = 0;
					if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV52SDTCFEImportacao_File.gxTpr_Name)) && Gx7Zip.isfilesupported(AV52SDTCFEImportacao_File.gxTpr_Name) )
					{
						if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV61Caminho7Zip)) )
						{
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
								AV56Diretorio = GXt_char2 + "importacao_" + StringUtil.Trim( StringUtil.Str( (decimal)(AV17FilSequencial), 10, 0)) + "\\";
								AV57Directory = new GxDirectory(context.GetPhysicalPath());
								AV57Directory.Source = AV56Diretorio;
								AV57Directory.Create();
								AV84auxFileName = AV56Diretorio + System.IO.Path.GetFileName( AV52SDTCFEImportacao_File.gxTpr_Name);
								new pnuc177(context ).execute(  AV84auxFileName,  AV52SDTCFEImportacao_File.gxTpr_Content) ;
								AV58File = new GxFile(context.GetPhysicalPath());
								AV58File.Source = AV84auxFileName;
								if ( AV58File.Exists() )
								{
									AV73FileSizeBytes = (long)(AV73FileSizeBytes+AV58File.GetLength());
								}
								Gx7Zip.extractall(AV84auxFileName, AV56Diretorio, false, true);
								AV282GXV15 = 1;
								AV281GXV14 = AV57Directory.GetFiles("");
								while ( AV282GXV15 <= AV281GXV14.ItemCount )
								{
									AV58File = AV281GXV14.Item(AV282GXV15);
									// The extracted name's first two characters are compared
									// directly here. The plain-file checks below trim those two
									// characters first.
									if ( StringUtil.StrCmp(StringUtil.Substring( AV58File.GetName(), 1, 2), "ME") == 0 || StringUtil.StrCmp(StringUtil.Substring( AV58File.GetName(), 1, 2), "M_") == 0 )
									{
										AV110NomArquivoDescompactado = "";
										AV81FilesInZip = (short)(AV81FilesInZip+1);
										// The file name is replaced by the extracted file's name.
										// The prefix check after the branch therefore tests that
										// extracted name.
										AV63FileName = AV58File.GetName();
										GXt_char2 = "";
										// The first pnuc098 call reads the file at the given path
										// into AV241auxBase64. The second call, with an empty
										// path, fills AV54XML from it, as the plain-file branches
										// do with uploaded content.
										new pnuc098(context ).execute(  AV58File.GetAbsoluteName(), ref  GXt_char2, ref  AV241auxBase64) ;
										AV54XML = "";
										new pnuc098(context ).execute(  "", ref  AV54XML, ref  AV241auxBase64) ;
										// Empty XML after decoding counts as a read failure. It
										// sets code 1 and runs S111 with log type 1.
										if ( String.IsNullOrEmpty(StringUtil.RTrim( AV54XML)) )
										{
											AV10ErrorCode = 1;
											AV11ErrorDsc = "Error en la lectura del archivo" + AV58File.GetName() + ". ";
											AV23TipoLog = 1;
											/* Execute user subroutine: S111 */
											S111 ();
											if (returnInSub) return;
										}
										else
										{
											AV54XML = StringUtil.Trim( AV54XML);
											// Trim is followed by TrimStart, which strips any
											// leading byte-order mark (U+FEFF) or zero-width space
											// (U+200B) that Trim left. This way S251 gets text
											// that starts at the markup.
											AV54XML = AV54XML.TrimStart(new char[] {'\uFEFF', '\u200B'});
											/* Execute user subroutine: S251 */
											S251 ();
											if (returnInSub) return;
										}
										AV14XMLReader.Close();
									}
									AV58File.Delete();
									AV282GXV15 = (int)(AV282GXV15+1);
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
						if ( StringUtil.StrCmp(StringUtil.Trim( StringUtil.Substring( AV63FileName, 1, 2)), "ME") == 0 || StringUtil.StrCmp(StringUtil.Trim( StringUtil.Substring( AV63FileName, 1, 2)), "M_") == 0 )
						{
							// Plain "ME"/"M_" files use the same 4718592-character limit and error
							// 115 as the other plain files.
							if ( StringUtil.Len( AV52SDTCFEImportacao_File.gxTpr_Content) > 4718592 )
							{
								AV10ErrorCode = 115;
								GXt_char2 = AV11ErrorDsc;
								new pcfe025(context ).execute(  AV10ErrorCode,  0, out  GXt_char2) ;
								AV11ErrorDsc = GXt_char2;
								AV23TipoLog = 1;
								AV80StatusImportacaoArquivo = 4;
								/* Execute user subroutine: S111 */
								S111 ();
								if (returnInSub) return;
							}
							else
							{
								AV54XML = "";
								GXt_char2 = AV52SDTCFEImportacao_File.gxTpr_Content;
								new pnuc098(context ).execute(  "", ref  AV54XML, ref  GXt_char2) ;
								AV52SDTCFEImportacao_File.gxTpr_Content = GXt_char2;
								AV110NomArquivoDescompactado = "";
								AV73FileSizeBytes = (long)(AV73FileSizeBytes+StringUtil.Len( AV54XML));
								/* Execute user subroutine: S251 */
								S251 ();
								if (returnInSub) return;
							}
						}
					}
					if ( StringUtil.StrCmp(StringUtil.Trim( StringUtil.Substring( AV63FileName, 1, 2)), "ME") == 0 || StringUtil.StrCmp(StringUtil.Trim( StringUtil.Substring( AV63FileName, 1, 2)), "M_") == 0 )
					{
						new pnuc178(context ).execute(  AV73FileSizeBytes, out  AV71Size, out  AV72SizeLabel) ;
						AV84auxFileName = AV63FileName;
						if ( ! ( 0 == AV81FilesInZip ) )
						{
							AV84auxFileName = AV84auxFileName + " (" + StringUtil.Trim( StringUtil.Str( (decimal)(AV81FilesInZip), 4, 0)) + " Sobre compactados)";
						}
					}
					AV280GXV13 = (int)(AV280GXV13+1);
				}
			}
			AV133qtdCFERecImportados = (short)(AV133qtdCFERecImportados+1);
			AV24SDTFila_Email_Sending = new SdtSDTFila_Email_SendItem(context) ;
			GXt_SdtSDTFila_Email_SendItem6 = AV24SDTFila_Email_Sending;
			// Same email step as the first routine. It uses the table filled only by the first
			// pass.
			new pnuc579(context ).execute(  AV8EmpCodigo,  AV12EmpRuc,  AV218EmpNomSucursal,  AV215FilTipoTarefa,  AV205FilEmailEnvio,  AV17FilSequencial,  AV69FilFchHorCreacion,  AV219FilHostApp,  AV220SDTEmailImportacoes, out  GXt_SdtSDTFila_Email_SendItem6) ;
			AV24SDTFila_Email_Sending = GXt_SdtSDTFila_Email_SendItem6;
			if ( String.IsNullOrEmpty(StringUtil.RTrim( AV205FilEmailEnvio)) )
			{
				AV24SDTFila_Email_Sending.gxTpr_Retornosenvio.gxTpr_Logerrcodigo = AV10ErrorCode;
				AV24SDTFila_Email_Sending.gxTpr_Retornosenvio.gxTpr_Logerrdescricao = AV11ErrorDsc;
				/* Execute user subroutine: S141 */
				S141 ();
				if (returnInSub) return;
			}
			else
			{
				/* Execute user subroutine: S151 */
				S151 ();
				if (returnInSub) return;
			}
		}

	}

}
