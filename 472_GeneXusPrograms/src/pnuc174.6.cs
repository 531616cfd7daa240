/*
 * Handles one unpacked file whose name starts with "So". The file's XML is parsed into an envelope
 * by pent004 and the envelope is checked by pent002. Each CFE/adenda item is then checked by
 * pent012. An envelope-level reason produces a single failure row. If any item fails, every item
 * gets a "rejected envelope" row. Otherwise each item goes through S221 and pent003 and its key is
 * added to AV130SDTChavesCFERecebido. Counters and HTML rows in AV76SBTblCFE carry the results,
 * and every text cell is escaped through HtmlCellText.
 */
using System;
using System.Web.Services.Protocols;
using System.Xml.Serialization;
using GeneXus.Cryptography.Openssl;
using GeneXus.XML;
using GeneXus.Encryption;
using GeneXus.Reorg;
using GeneXus.Utils;
using GeneXus.Data.Cursors;
using GeneXus.Http;
using GeneXus.D4Support;
using GeneXus.SD.LogManager;
using GeneXus.DataLogging;
using GeneXus.Windows;
namespace GeneXus.Programs {
	public partial class pnuc174 : GXWinProcedure {
		protected void S201( )
		{
			// The first two characters of the file name pick the document kind; for any trimmed
			// prefix other than "So" the method does nothing.
			AV115tipoDocumento = StringUtil.Substring( AV110NomArquivoDescompactado, 1, 2) ;
			if ( StringUtil.StrCmp(StringUtil.Trim( AV115tipoDocumento), "So") == 0 )
			{
				// pent004 returns the parsed envelope through an out parameter, so the GXt
				// temporary receives it and is then copied into AV118SDTEnvioCFE_EE.
				GXt_SdtSDTEnvioCFE_EE4 = AV118SDTEnvioCFE_EE;
				new pent004(context, remoteHandle, jContext ).execute( AV12EmpRuc, AV54XML, 2, out  GXt_SdtSDTEnvioCFE_EE4) ;
				AV118SDTEnvioCFE_EE = GXt_SdtSDTEnvioCFE_EE4;
				// pent002 returns the envelope-level reasons; an empty collection means the
				// envelope passed, and only then are the items examined one by one.
				new pent002(context, remoteHandle, jContext ).execute( AV12EmpRuc, AV54XML, AV118SDTEnvioCFE_EE, out  AV119SDTEnvioCFE_EERetorno_Motivos_Colecction, out  AV120EntStatusAcuseDGI, out  AV121isContinuarProcesso, out  AV122isFirmaValida) ;
				if ( AV119SDTEnvioCFE_EERetorno_Motivos_Colecction.Count < 1 )
				{
					// First pass: it stops at the first item for which pent012 returns any reason,
					// leaving AV152isErroCFE true. With no items the body never runs, so the flag
					// is not reset here.
					AV232GXV21 = 1;
					while ( AV232GXV21 <= AV118SDTEnvioCFE_EE.gxTpr_Cfe_adenda.Count )
					{
						AV138SDTEnvioCFE_EE_CFEAdenda = ((SdtSDTEnvioCFE_EE_CFE_Adenda)AV118SDTEnvioCFE_EE.gxTpr_Cfe_adenda.Item(AV232GXV21));
						new pent012(context, remoteHandle, jContext ).execute( AV12EmpRuc, AV138SDTEnvioCFE_EE_CFEAdenda, out  AV134SDTENTAceptacion_ACKCFE_ACKCFE_Det_Motivo_Collection, out  AV148EntEstRespuesta, out  AV121isContinuarProcesso) ;
						AV152isErroCFE = false;
						if ( AV134SDTENTAceptacion_ACKCFE_ACKCFE_Det_Motivo_Collection.Count > 0 )
						{
							AV152isErroCFE = true;
							if (true) break;
						}
						AV232GXV21 = (int)(AV232GXV21+1);
					}
					if ( AV152isErroCFE )
					{
						// One failing item rejects the whole envelope. Every item is checked again
						// by pent012 and gets a row, and each is counted as processed.
						AV233GXV22 = 1;
						while ( AV233GXV22 <= AV118SDTEnvioCFE_EE.gxTpr_Cfe_adenda.Count )
						{
							AV138SDTEnvioCFE_EE_CFEAdenda = ((SdtSDTEnvioCFE_EE_CFE_Adenda)AV118SDTEnvioCFE_EE.gxTpr_Cfe_adenda.Item(AV233GXV22));
							AV41CFETipo = AV138SDTEnvioCFE_EE_CFEAdenda.gxTpr_Cfe.gxTpr_Encabezado.gxTpr_Iddoc.gxTpr_Tipocfe;
							AV40CFESerie = AV138SDTEnvioCFE_EE_CFEAdenda.gxTpr_Cfe.gxTpr_Encabezado.gxTpr_Iddoc.gxTpr_Serie;
							AV42CFENumero = AV138SDTEnvioCFE_EE_CFEAdenda.gxTpr_Cfe.gxTpr_Encabezado.gxTpr_Iddoc.gxTpr_Nro;
							AV139RUCEmisor = AV138SDTEnvioCFE_EE_CFEAdenda.gxTpr_Cfe.gxTpr_Encabezado.gxTpr_Emisor.gxTpr_Rucemisor;
							new pent012(context, remoteHandle, jContext ).execute( AV12EmpRuc, AV138SDTEnvioCFE_EE_CFEAdenda, out  AV134SDTENTAceptacion_ACKCFE_ACKCFE_Det_Motivo_Collection, out  AV148EntEstRespuesta, out  AV121isContinuarProcesso) ;
							// Items with no reasons of their own still get a row, because the
							// envelope as a whole is rejected; they are not counted as failures.
							if ( ! ( AV134SDTENTAceptacion_ACKCFE_ACKCFE_Det_Motivo_Collection.Count > 0 ) )
							{
								AV135qtdImpCFERecProcessados = (short)(AV135qtdImpCFERecProcessados+1);
								AV76SBTblCFE.append("<tr>");
								AV76SBTblCFE.append("\t<td style=\"border-top: "+AV75Border+"\">"+HtmlCellText( AV110NomArquivoDescompactado)+"</td>");
								AV76SBTblCFE.append("\t<td style=\"border-top: "+AV75Border+"border-left: "+AV75Border+"\">"+gxdomaintpcomprovante.getDescription(context,AV41CFETipo)+"</td>");
								AV76SBTblCFE.append("\t<td style=\"border-top: "+AV75Border+"border-left: "+AV75Border+"\">"+HtmlCellText( StringUtil.Trim( AV40CFESerie))+"</td>");
								// Str with length 7 and 0 decimals right-aligns the number, and
								// Trim then removes the padding, so 123 becomes "123".
								AV76SBTblCFE.append("\t<td style=\"border-top: "+AV75Border+"border-left: "+AV75Border+"\" align=\"right\">"+StringUtil.Trim( StringUtil.Str( (decimal)(AV42CFENumero), 7, 0))+"</td>");
								AV76SBTblCFE.append("\t<td style=\"border-top: "+AV75Border+"border-left: "+AV75Border+"\">"+HtmlCellText( AV139RUCEmisor)+"</td>");
								AV76SBTblCFE.append("\t<td style=\"border-top: "+AV75Border+"border-left: "+AV75Border+"\">CFE no válido - Sobre rechazado.</td>");
								AV76SBTblCFE.append("</tr>");
							}
							else
							{
								// Only items that have their own reasons add to the failure
								// counter.
								AV135qtdImpCFERecProcessados = (short)(AV135qtdImpCFERecProcessados+1);
								AV136qtdCFERecImpFalha = (short)(AV136qtdCFERecImpFalha+1);
								// Only the first reason is kept, because of the break. For
								// example, motivo "X", glosa "G" and detalle "D" give "[X]" and
								// "G(D)".
								AV234GXV23 = 1;
								while ( AV234GXV23 <= AV134SDTENTAceptacion_ACKCFE_ACKCFE_Det_Motivo_Collection.Count )
								{
									AV145SDTENTAceptacion_ACKCFE_ACKCFE_Det_Motivo = ((SdtSDTENTAceptacion_ACKCFEItem_ACKCFE_DetItem_Motivo)AV134SDTENTAceptacion_ACKCFE_ACKCFE_Det_Motivo_Collection.Item(AV234GXV23));
									AV144ErrorCodeStr = "["+AV145SDTENTAceptacion_ACKCFE_ACKCFE_Det_Motivo.gxTpr_Motivo+"]";
									AV143ErrorDesc = AV145SDTENTAceptacion_ACKCFE_ACKCFE_Det_Motivo.gxTpr_Glosa+"("+AV145SDTENTAceptacion_ACKCFE_ACKCFE_Det_Motivo.gxTpr_Detalle+")";
									if (true) break;
								}
								AV76SBTblCFE.append("<tr>");
								AV76SBTblCFE.append("\t<td style=\"border-top: "+AV75Border+"\">"+HtmlCellText( AV110NomArquivoDescompactado)+"</td>");
								AV76SBTblCFE.append("\t<td style=\"border-top: "+AV75Border+"border-left: "+AV75Border+"\">"+gxdomaintpcomprovante.getDescription(context,AV41CFETipo)+"</td>");
								AV76SBTblCFE.append("\t<td style=\"border-top: "+AV75Border+"border-left: "+AV75Border+"\">"+HtmlCellText( StringUtil.Trim( AV40CFESerie))+"</td>");
								AV76SBTblCFE.append("\t<td style=\"border-top: "+AV75Border+"border-left: "+AV75Border+"\" align=\"right\">"+StringUtil.Trim( StringUtil.Str( (decimal)(AV42CFENumero), 7, 0))+"</td>");
								AV76SBTblCFE.append("\t<td style=\"border-top: "+AV75Border+"border-left: "+AV75Border+"\">"+HtmlCellText( AV139RUCEmisor)+"</td>");
								AV76SBTblCFE.append("\t<td style=\"border-top: "+AV75Border+"border-left: "+AV75Border+"\">"+HtmlCellText( StringUtil.Trim( AV144ErrorCodeStr))+" - "+HtmlCellText( AV143ErrorDesc)+" - Sobre rechazado.</td>");
								AV76SBTblCFE.append("</tr>");
							}
							AV233GXV22 = (int)(AV233GXV22+1);
						}
					}
					else
					{
						// Clean envelope: each item is counted both as processed and as imported.
						// It is then wrapped alone in a new envelope that copies the caratula and
						// version, so pent003 receives one CFE at a time.
						AV235GXV24 = 1;
						while ( AV235GXV24 <= AV118SDTEnvioCFE_EE.gxTpr_Cfe_adenda.Count )
						{
							AV138SDTEnvioCFE_EE_CFEAdenda = ((SdtSDTEnvioCFE_EE_CFE_Adenda)AV118SDTEnvioCFE_EE.gxTpr_Cfe_adenda.Item(AV235GXV24));
							AV135qtdImpCFERecProcessados = (short)(AV135qtdImpCFERecProcessados+1);
							AV133qtdCFERecImportados = (short)(AV133qtdCFERecImportados+1);
							AV41CFETipo = AV138SDTEnvioCFE_EE_CFEAdenda.gxTpr_Cfe.gxTpr_Encabezado.gxTpr_Iddoc.gxTpr_Tipocfe;
							AV40CFESerie = AV138SDTEnvioCFE_EE_CFEAdenda.gxTpr_Cfe.gxTpr_Encabezado.gxTpr_Iddoc.gxTpr_Serie;
							AV42CFENumero = AV138SDTEnvioCFE_EE_CFEAdenda.gxTpr_Cfe.gxTpr_Encabezado.gxTpr_Iddoc.gxTpr_Nro;
							AV139RUCEmisor = AV138SDTEnvioCFE_EE_CFEAdenda.gxTpr_Cfe.gxTpr_Encabezado.gxTpr_Emisor.gxTpr_Rucemisor;
							AV150isValidarCFEsLote = false;
							AV151auxSDTEnvioCFE_EE = new SdtSDTEnvioCFE_EE(context);
							AV151auxSDTEnvioCFE_EE.gxTpr_Caratula = AV118SDTEnvioCFE_EE.gxTpr_Caratula;
							AV151auxSDTEnvioCFE_EE.gxTpr_Version = AV118SDTEnvioCFE_EE.gxTpr_Version;
							AV151auxSDTEnvioCFE_EE.gxTpr_Cfe_adenda.Add(AV138SDTEnvioCFE_EE_CFEAdenda, 0);
							// S221 runs before pent003. If it sets returnInSub, S201 exits at
							// once, leaving later items unhandled while this item's counters are
							// already incremented.
							S221( ) ;
							if (returnInSub) return;
							// A freshly built, empty envelope fills pent003's second envelope
							// argument on every call.
							AV201Empty_SDTEnvioCFE_EE = new SdtSDTEnvioCFE_EE(context);
							new pent003(context, remoteHandle, jContext ).execute( AV12EmpRuc, AV151auxSDTEnvioCFE_EE, AV201Empty_SDTEnvioCFE_EE, AV120EntStatusAcuseDGI, AV137SDTEnvioCFE_EERetorno_Motivos_Collection, AV122isFirmaValida, AV124RepCodigo, "", AV128EmpAmbiente, AV150isValidarCFEsLote, out  AV132EntIdRespuesta, out  AV134SDTENTAceptacion_ACKCFE_ACKCFE_Det_Motivo_Collection) ;
							// A key record is built from the company RUC, from the sender RUC and
							// sender id in the caratula, from the series, type and number in the
							// item header, and from the file name. It is then appended to
							// AV130SDTChavesCFERecebido.
							AV131SDTChavesCFERecebido_ChavesItem = new SdtSDTChavesCFERecebido_ChavesItem(context);
							AV131SDTChavesCFERecebido_ChavesItem.gxTpr_Empruc = AV12EmpRuc;
							AV131SDTChavesCFERecebido_ChavesItem.gxTpr_Entrutemi = AV118SDTEnvioCFE_EE.gxTpr_Caratula.gxTpr_Rucemisor;
							AV131SDTChavesCFERecebido_ChavesItem.gxTpr_Entserie = AV138SDTEnvioCFE_EE_CFEAdenda.gxTpr_Cfe.gxTpr_Encabezado.gxTpr_Iddoc.gxTpr_Serie;
							AV131SDTChavesCFERecebido_ChavesItem.gxTpr_Enttipo = AV138SDTEnvioCFE_EE_CFEAdenda.gxTpr_Cfe.gxTpr_Encabezado.gxTpr_Iddoc.gxTpr_Tipocfe;
							AV131SDTChavesCFERecebido_ChavesItem.gxTpr_Entnumero = AV138SDTEnvioCFE_EE_CFEAdenda.gxTpr_Cfe.gxTpr_Encabezado.gxTpr_Iddoc.gxTpr_Nro;
							AV131SDTChavesCFERecebido_ChavesItem.gxTpr_Nomarch = AV110NomArquivoDescompactado;
							AV131SDTChavesCFERecebido_ChavesItem.gxTpr_Entidemisor = AV118SDTEnvioCFE_EE.gxTpr_Caratula.gxTpr_Idemisor;
							AV130SDTChavesCFERecebido.Add(AV131SDTChavesCFERecebido_ChavesItem, 0);
							AV235GXV24 = (int)(AV235GXV24+1);
						}
					}
				}
				else
				{
					// Envelope-level rejection counts once as processed and once as failed,
					// however many items the envelope holds. It also sets AV197isErroImportacao.
					AV197isErroImportacao = true;
					AV135qtdImpCFERecProcessados = (short)(AV135qtdImpCFERecProcessados+1);
					AV136qtdCFERecImpFalha = (short)(AV136qtdCFERecImpFalha+1);
					AV236GXV25 = 1;
					// As in the item case, only the first reason is used for the message.
					while ( AV236GXV25 <= AV119SDTEnvioCFE_EERetorno_Motivos_Colecction.Count )
					{
						AV142SDTEnvioCFE_EERetorno_Motivos = ((SdtSDTEnvioCFE_EERetorno_Detalle_Motivos)AV119SDTEnvioCFE_EERetorno_Motivos_Colecction.Item(AV236GXV25));
						AV144ErrorCodeStr = "["+AV142SDTEnvioCFE_EERetorno_Motivos.gxTpr_Motivo+"]";
						AV143ErrorDesc = AV142SDTEnvioCFE_EERetorno_Motivos.gxTpr_Glosa+"("+AV142SDTEnvioCFE_EERetorno_Motivos.gxTpr_Detalle+")";
						if (true) break;
					}
					// The type, series and number cells stay empty because no single item applies;
					// the sender RUC comes from the caratula instead.
					AV76SBTblCFE.append("<tr>");
					AV76SBTblCFE.append("\t<td style=\"border-top: "+AV75Border+"\">"+HtmlCellText( AV110NomArquivoDescompactado)+"</td>");
					AV76SBTblCFE.append("\t<td style=\"border-top: "+AV75Border+"border-left: "+AV75Border+"\"></td>");
					AV76SBTblCFE.append("\t<td style=\"border-top: "+AV75Border+"border-left: "+AV75Border+"\"></td>");
					AV76SBTblCFE.append("\t<td style=\"border-top: "+AV75Border+"border-left: "+AV75Border+"\" align=\"right\"></td>");
					AV76SBTblCFE.append("\t<td style=\"border-top: "+AV75Border+"border-left: "+AV75Border+"\">"+HtmlCellText( AV118SDTEnvioCFE_EE.gxTpr_Caratula.gxTpr_Rucemisor)+"</td>");
					AV76SBTblCFE.append("\t<td style=\"border-top: "+AV75Border+"border-left: "+AV75Border+"\">"+HtmlCellText( StringUtil.Trim( AV144ErrorCodeStr))+" - "+HtmlCellText( AV143ErrorDesc)+"</td>");
					AV76SBTblCFE.append("</tr>");
				}
			}
		}

		/// <summary>
		/// Converts any value with Convert.ToString, where null becomes an empty string, and
		/// HTML-encodes it, so that characters such as &lt;, &amp; or quotes in file names or
		/// reason texts cannot break the table markup.
		/// </summary>
		private static string HtmlCellText( object value )
		{
			return System.Net.WebUtility.HtmlEncode( Convert.ToString( value));
		}

	}
}
