/*
 * Builds the rows of a grid of received CFE items and handles its paging and confirm/reject
 * events. E24ES2 walks AV97SDTCFERecebido, turns each item's codes into display text through
 * domain lookups, decides whether the confirm and reject buttons can be used, and fills the HTML
 * template AV8auxBotoesHTML for the action buttons before sendrow_1802 emits the row. The paging
 * handlers only change AV94PagAtual and request an AJAX refresh. The confirm and reject handlers
 * copy row values into aux variables, set the acceptance status, then run S132 and S142 in that
 * order.
 */
using GeneXus.Application;
using GeneXus.Cache;
using GeneXus.Data;
using GeneXus.Encryption;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.Http;
using GeneXus.Http.Server;
using System;
using System.Web.SessionState;
namespace GeneXus.Programs
{
	public partial class norvatonew1 : GXDataArea , System.Web.SessionState.IRequiresSessionState
	{
		/// <summary>
		/// Loops over every item of AV97SDTCFERecebido with the 1-based index AV129GXV1 and emits
		/// one grid row per item. Grid variables, column colours and column classes are overwritten
		/// on each pass, so each value must be set before sendrow_1802 reads it.
		/// </summary>
		private void E24ES2( )
		{
			AV129GXV1 = 1;
			// AssignAttri sends the value to the client as text; LTrimStr takes the value, a total
			// length and a number of decimals.
			AssignAttri("", false, "AV129GXV1", StringUtil.LTrimStr( (decimal)(AV129GXV1), 8, 0));
			while ( AV129GXV1 <= AV97SDTCFERecebido.Count )
			{
				AV98SDTCFERecebido_Item = ((SdtSDTCFERecebido_CFERecebido)AV97SDTCFERecebido.Item(AV129GXV1));
				AV18auxEntEstadoGrid = AV98SDTCFERecebido_Item.gxTpr_Entestado;
				AssignAttri("", false, "AV18auxEntEstadoGrid", StringUtil.LTrimStr( (decimal)(AV18auxEntEstadoGrid), 2, 0));
				AV52EntEstadoGrid = gxdomainstatuscferecebido.getDescription(context,AV18auxEntEstadoGrid);
				// AV75gridCount is a running row number and is never reset inside this loop; it
				// becomes the suffix of the client event names.
				AV75gridCount = (short)(AV75gridCount+1);
				AssignAttri("", false, "AV75gridCount", StringUtil.LTrimStr( (decimal)(AV75gridCount), 4, 0));
				// The row number is trimmed and left-padded with zeros to four digits. For
				// example, row 7 gives Str "   7", then "7", then "0007", so the link raises event
				// 'CONFIRMAR'.0007.
				AV32btnConfirmarLink = "javascript:gx.evt.execEvt('',false,'E\\'CONFIRMAR\\'." + StringUtil.PadL( StringUtil.Trim( StringUtil.Str( (decimal)(AV75gridCount), 4, 0)), 4, "0") + "',this);";
				AssignAttri("", false, "AV32btnConfirmarLink", AV32btnConfirmarLink);
				AV36btnRejeitarLink = "javascript:gx.evt.execEvt('',false,'E\\'REJEITAR\\'." + StringUtil.PadL( StringUtil.Trim( StringUtil.Str( (decimal)(AV75gridCount), 4, 0)), 4, "0") + "',this);";
				AssignAttri("", false, "AV36btnRejeitarLink", AV36btnRejeitarLink);
				// The set of marked items is rebuilt from the XML string AV103StrSDTCamposMarcados
				// on every row and is read further down to highlight a prior choice.
				AV100SDTEnt001Selecionadas.FromXml(AV103StrSDTCamposMarcados, "");
				AV20auxEntEstSobre = AV98SDTCFERecebido_Item.gxTpr_Entestsobre;
				AV65ENTStatusAcuseDGIGrid = gxdomainstatusacusedgi.getDescription(context,AV20auxEntEstSobre);
				AV19auxEntEstRespuesta = AV98SDTCFERecebido_Item.gxTpr_Entestrespuesta;
				AssignAttri("", false, "AV19auxEntEstRespuesta", StringUtil.LTrimStr( (decimal)(AV19auxEntEstRespuesta), 2, 0));
				// For state 6 the response column shows "CFE " plus the state description instead
				// of the response description.
				if ( AV98SDTCFERecebido_Item.gxTpr_Entestado == 6 )
				{
					AV67ENTStatusRespuestaGrid = "CFE " + gxdomainstatuscferecebido.getDescription(context,AV18auxEntEstadoGrid);
				}
				else
				{
					AV67ENTStatusRespuestaGrid = gxdomainstatusrespuesta.getDescription(context,AV19auxEntEstRespuesta);
				}
				AV27auxENTTipo = AV98SDTCFERecebido_Item.gxTpr_Enttipo;
				AV70ENTTipoGrid = gxdomaintpcomprovante.getDescription(context,AV27auxENTTipo);
				AV63EntSerieGrid = AV98SDTCFERecebido_Item.gxTpr_Entserie;
				AV59EntNumeroGrid = AV98SDTCFERecebido_Item.gxTpr_Entnumero;
				AV53EntFchEmisGrid = AV98SDTCFERecebido_Item.gxTpr_Entfchemis;
				AV61EntRutEmiGrid = AV98SDTCFERecebido_Item.gxTpr_Entrutemi;
				AV50EntEmiRazSocialGrid = AV98SDTCFERecebido_Item.gxTpr_Entemirazsocial;
				AV56EntNSUGrid = AV98SDTCFERecebido_Item.gxTpr_Entnsu;
				AV77idBtnCheck = "check";
				AssignAttri("", false, "AV77idBtnCheck", AV77idBtnCheck);
				AV78idBtnX = "x";
				AssignAttri("", false, "AV78idBtnX", AV78idBtnX);
				// Both buttons become inactive unless Entestrespuesta is 3, Entestsobre is neither
				// "BS" nor "NR", and Entestado is not 6. For example, response 3 with sobre "AS"
				// and state 1 keeps the buttons active, while the same item with state 6 greys the
				// row.
				if ( (AV98SDTCFERecebido_Item.gxTpr_Entestrespuesta != 3) || ( StringUtil.StrCmp(AV98SDTCFERecebido_Item.gxTpr_Entestsobre, "BS") == 0 ) || ( AV98SDTCFERecebido_Item.gxTpr_Entestado == 6 ) || ( StringUtil.StrCmp(AV98SDTCFERecebido_Item.gxTpr_Entestsobre, "NR") == 0 ) )
				{
					// Inactive rows get a light grey background; the links become no-ops and the
					// captions say the action is unavailable.
					AV40Cor = (long)(GXUtil.RGB( 245, 245, 245));
					AssignAttri("", false, "AV40Cor", StringUtil.LTrimStr( (decimal)(AV40Cor), 10, 0));
					AV77idBtnCheck += " inactive";
					AssignAttri("", false, "AV77idBtnCheck", AV77idBtnCheck);
					AV78idBtnX += " inactive";
					AssignAttri("", false, "AV78idBtnX", AV78idBtnX);
					AV32btnConfirmarLink = "javascript:void(0);";
					AssignAttri("", false, "AV32btnConfirmarLink", AV32btnConfirmarLink);
					AV36btnRejeitarLink = "javascript:void(0);";
					AssignAttri("", false, "AV36btnRejeitarLink", AV36btnRejeitarLink);
					AV37captionBtnCheck = "Confirmar indisponible";
					AssignAttri("", false, "AV37captionBtnCheck", AV37captionBtnCheck);
					AV38captionBtnX = "Rechazar indisponible";
					AssignAttri("", false, "AV38captionBtnX", AV38captionBtnX);
				}
				else
				{
					AV40Cor = (long)(GXUtil.RGB( 255, 255, 255));
					AssignAttri("", false, "AV40Cor", StringUtil.LTrimStr( (decimal)(AV40Cor), 10, 0));
					AV37captionBtnCheck = "Confirmar";
					AssignAttri("", false, "AV37captionBtnCheck", AV37captionBtnCheck);
					AV38captionBtnX = "Rechazar";
					AssignAttri("", false, "AV38captionBtnX", AV38captionBtnX);
				}
				// One colour, computed above, is applied to every column of the row.
				edtavAcoeshtml_Backcolor = (int)(AV40Cor);
				edtavEntstatusrespuestagrid_Backcolor = (int)(AV40Cor);
				edtavEntstatusacusedgigrid_Backcolor = (int)(AV40Cor);
				edtavEnttipogrid_Backcolor = (int)(AV40Cor);
				edtavEntseriegrid_Backcolor = (int)(AV40Cor);
				edtavEntnumerogrid_Backcolor = (int)(AV40Cor);
				edtavEntfchemisgrid_Backcolor = (int)(AV40Cor);
				edtavEntrutemigrid_Backcolor = (int)(AV40Cor);
				edtavEntemirazsocialgrid_Backcolor = (int)(AV40Cor);
				edtavTotmntpagar_Backcolor = (int)(AV40Cor);
				edtavEntnsugrid_Backcolor = (int)(AV40Cor);
				edtavAcoes_Backcolor = (int)(AV40Cor);
				// Only states 6, 5 and 1 set the state column class; any other state keeps the
				// class left by the previous row.
				if ( AV98SDTCFERecebido_Item.gxTpr_Entestado == 6 )
				{
					edtavEntestadogrid_Columnclass = "statusInativo";
				}
				else if ( AV98SDTCFERecebido_Item.gxTpr_Entestado == 5 )
				{
					edtavEntestadogrid_Columnclass = "statusConfirmado";
				}
				else if ( AV98SDTCFERecebido_Item.gxTpr_Entestado == 1 )
				{
					edtavEntestadogrid_Columnclass = "";
				}
				if ( AV98SDTCFERecebido_Item.gxTpr_Entestrespuesta == 6 )
				{
					edtavEntstatusrespuestagrid_Columnclass = "statusInativo";
				}
				else if ( AV98SDTCFERecebido_Item.gxTpr_Entestrespuesta == 2 )
				{
					edtavEntstatusrespuestagrid_Columnclass = "statusRejeitado";
				}
				else if ( AV98SDTCFERecebido_Item.gxTpr_Entestrespuesta == 1 )
				{
					edtavEntstatusrespuestagrid_Columnclass = "statusConfirmado";
				}
				else
				{
					edtavEntstatusrespuestagrid_Columnclass = "";
				}
				// The acknowledgement column class is set only for "BS", "AS" and "NR"; other
				// values keep the class from the previous row.
				if ( StringUtil.StrCmp(AV98SDTCFERecebido_Item.gxTpr_Entestsobre, "BS") == 0 )
				{
					edtavEntstatusacusedgigrid_Columnclass = "statusRejeitado";
				}
				else if ( StringUtil.StrCmp(AV98SDTCFERecebido_Item.gxTpr_Entestsobre, "AS") == 0 )
				{
					edtavEntstatusacusedgigrid_Columnclass = "statusConfirmado";
				}
				else if ( StringUtil.StrCmp(AV98SDTCFERecebido_Item.gxTpr_Entestsobre, "NR") == 0 )
				{
					edtavEntstatusacusedgigrid_Columnclass = "";
				}
				// StringSearch returns 0 when "inactive" is absent, so only rows whose buttons are
				// usable look for a prior selection.
				if ( StringUtil.StringSearch( AV77idBtnCheck, "inactive", 1) == 0 )
				{
					AV130GXV2 = 1;
					AssignAttri("", false, "AV130GXV2", StringUtil.LTrimStr( (decimal)(AV130GXV2), 8, 0));
					while ( AV130GXV2 <= AV100SDTEnt001Selecionadas.Count )
					{
						AV39CFE = ((SdtSDTENT001Selecionadas_CFE)AV100SDTEnt001Selecionadas.Item(AV130GXV2));
						// An item counts as already marked when branch code, number, issuer RUT,
						// series and type all match.
						if ( ( AV39CFE.gxTpr_Entcoddgisucursal == AV98SDTCFERecebido_Item.gxTpr_Entcoddgisucursal ) && ( AV39CFE.gxTpr_Entnumero == AV98SDTCFERecebido_Item.gxTpr_Entnumero ) && ( StringUtil.StrCmp(AV39CFE.gxTpr_Entrucemi, AV98SDTCFERecebido_Item.gxTpr_Entrutemi) == 0 ) && ( StringUtil.StrCmp(AV39CFE.gxTpr_Entserie, AV98SDTCFERecebido_Item.gxTpr_Entserie) == 0 ) && ( AV39CFE.gxTpr_Enttipo == AV98SDTCFERecebido_Item.gxTpr_Enttipo ) )
						{
							// A stored status of "C" highlights the confirm button; any other
							// value highlights the reject button.
							if ( StringUtil.StrCmp(AV39CFE.gxTpr_Statusaceptacionusuario, "C") == 0 )
							{
								AV77idBtnCheck += " active";
								AssignAttri("", false, "AV77idBtnCheck", AV77idBtnCheck);
							}
							else
							{
								AV78idBtnX += " active";
								AssignAttri("", false, "AV78idBtnX", AV78idBtnX);
							}
							// Stops at the first match, so at most one button per row gets "
							// active".
							if (true) break;
						}
						AV130GXV2 = (int)(AV130GXV2+1);
						AssignAttri("", false, "AV130GXV2", StringUtil.LTrimStr( (decimal)(AV130GXV2), 8, 0));
					}
				}
				// Builds the suffix for the button element ids. For example, issuer "123", series
				// "A" and number 45 give "123_A_45".
				AV30auxVarchar = StringUtil.Trim( AV98SDTCFERecebido_Item.gxTpr_Entrutemi) + "_" + StringUtil.Trim( AV98SDTCFERecebido_Item.gxTpr_Entserie) + "_" + StringUtil.Trim( StringUtil.Str( (decimal)(AV98SDTCFERecebido_Item.gxTpr_Entnumero), 7, 0));
				AssignAttri("", false, "AV30auxVarchar", AV30auxVarchar);
				// The link, CSS class, element id and caption are placed into the template in that
				// order; the remaining slots are filled with empty strings.
				AV31btnConfirmarHTML = StringUtil.Format( AV8auxBotoesHTML, AV32btnConfirmarLink, AV77idBtnCheck, "check_" + AV30auxVarchar, AV37captionBtnCheck, "", "", "", "", "");
				AssignAttri("", false, "AV31btnConfirmarHTML", AV31btnConfirmarHTML);
				AV35btnRejeitarHTML = StringUtil.Format( AV8auxBotoesHTML, AV36btnRejeitarLink, AV78idBtnX, "x_" + AV30auxVarchar, AV38captionBtnX, "", "", "", "", "");
				AssignAttri("", false, "AV35btnRejeitarHTML", AV35btnRejeitarHTML);
				AV7AcoesHTML = AV31btnConfirmarHTML + AV35btnRejeitarHTML;
				// A new key object is created for each row so that keys from an earlier row do not
				// carry over into the print link.
				AV99SDTChavesTabela = new SdtSDTChavesTabela(context);
				AV99SDTChavesTabela.gxTpr_Empcodigo = AV108VariaveisGlobais.gxTpr_Codigoempresa;
				context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV99SDTChavesTabela", AV99SDTChavesTabela);
				AV99SDTChavesTabela.gxTpr_Tabela = "ent1";
				context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV99SDTChavesTabela", AV99SDTChavesTabela);
				AV99SDTChavesTabela.gxTpr_Tent001.gxTpr_Empruc = AV98SDTCFERecebido_Item.gxTpr_Empruc;
				AV99SDTChavesTabela.gxTpr_Tent001.gxTpr_Entrutemi = AV98SDTCFERecebido_Item.gxTpr_Entrutemi;
				AV99SDTChavesTabela.gxTpr_Tent001.gxTpr_Enttipo = AV98SDTCFERecebido_Item.gxTpr_Enttipo;
				AV99SDTChavesTabela.gxTpr_Tent001.gxTpr_Entserie = AV98SDTCFERecebido_Item.gxTpr_Entserie;
				AV99SDTChavesTabela.gxTpr_Tent001.gxTpr_Entnumero = AV98SDTCFERecebido_Item.gxTpr_Entnumero;
				// Items with acknowledgement "NR" get an inactive print button instead of a link.
				if ( StringUtil.StrCmp(AV98SDTCFERecebido_Item.gxTpr_Entestsobre, "NR") == 0 )
				{
					AV34btnImprimirHTML = StringUtil.Format( AV8auxBotoesHTML, "javascript:void(0);", "print inactive", "imprimir_" + AV30auxVarchar, "Imprimir Documento no disponible", "", "", "", "", "");
					AssignAttri("", false, "AV34btnImprimirHTML", AV34btnImprimirHTML);
				}
				else
				{
					GXKey = Crypto.GetSiteKey( );
					// The query string is the page name plus the URL-encoded JSON of the key
					// object. It is encrypted with the site key together with a checksum computed
					// with length 6.
					GXEncryptionTmp = "renvivel016.aspx"+UrlEncode(StringUtil.RTrim(((GeneXus.Utils.GxUserType)AV99SDTChavesTabela).ToJSonString(false)));
					// The link argument closes the attribute value with a quote and adds
					// target="_blank"; this works only if the template places its first argument
					// inside a double-quoted attribute.
					AV34btnImprimirHTML = StringUtil.Format( AV8auxBotoesHTML, formatLink("renvivel016.aspx") + "?" + Crypto.Encrypt64( GXEncryptionTmp+Crypto.CheckSum( GXEncryptionTmp, 6), GXKey) + "\" target=\"_blank", "print", "imprimir_" + AV30auxVarchar, "Imprimir Documento", "", "", "", "", "");
					AssignAttri("", false, "AV34btnImprimirHTML", AV34btnImprimirHTML);
				}
				// A Repcodigo of 0 means no download link. The empty link then selects the
				// inactive download button below.
				if ( ! (0==AV98SDTCFERecebido_Item.gxTpr_Repcodigo) )
				{
					GXKey = Crypto.GetSiteKey( );
					GXEncryptionTmp = "renvivel062.aspx"+UrlEncode(StringUtil.RTrim(""+AV98SDTCFERecebido_Item.gxTpr_Repcodigo));
					AV88LinkDownloadEE = formatLink("renvivel062.aspx") + "?" + Crypto.Encrypt64( GXEncryptionTmp+Crypto.CheckSum( GXEncryptionTmp, 6), GXKey);
					AssignAttri("", false, "AV88LinkDownloadEE", AV88LinkDownloadEE);
				}
				else
				{
					AV88LinkDownloadEE = "";
					AssignAttri("", false, "AV88LinkDownloadEE", AV88LinkDownloadEE);
				}
				if ( string.IsNullOrEmpty(StringUtil.RTrim( AV88LinkDownloadEE)) )
				{
					AV33btnDownloadHTML = StringUtil.Format( AV8auxBotoesHTML, "javascript:void(0);", "download inactive", "baixar_" + AV30auxVarchar, "Descargar CFE EE Recibido indisponible", "", "", "", "", "");
					AssignAttri("", false, "AV33btnDownloadHTML", AV33btnDownloadHTML);
				}
				else
				{
					AV33btnDownloadHTML = StringUtil.Format( AV8auxBotoesHTML, AV88LinkDownloadEE, "download", "baixar_" + AV30auxVarchar, "Descargar CFE EE Recibido", "", "", "", "", "");
					AssignAttri("", false, "AV33btnDownloadHTML", AV33btnDownloadHTML);
				}
				AV6Acoes = AV34btnImprimirHTML + AV33btnDownloadHTML;
				// For types 182 and 282 the amount shown is retained total plus fiscal credit,
				// formatted without thousands separators. For example, 100.00 + 22.00 shows the
				// currency code followed by "122.00". Other types show Enttotmntpagar with
				// separators.
				if ( ( AV98SDTCFERecebido_Item.gxTpr_Enttipo == 182 ) || ( AV98SDTCFERecebido_Item.gxTpr_Enttipo == 282 ) )
				{
					AV29AuxTotalResguardo = AV98SDTCFERecebido_Item.gxTpr_Enttotmnttotretenido+AV98SDTCFERecebido_Item.gxTpr_Enttotmntcreditofiscal;
					AssignAttri("", false, "AV29AuxTotalResguardo", StringUtil.LTrimStr( AV29AuxTotalResguardo, 18, 2));
					AV107TotMntPagar = StringUtil.Trim( AV98SDTCFERecebido_Item.gxTpr_Enttottipmoneda) + " " + context.localUtil.Format( AV29AuxTotalResguardo, "ZZZZZZZZZZZZZZ9.99");
				}
				else
				{
					AV107TotMntPagar = StringUtil.Trim( AV98SDTCFERecebido_Item.gxTpr_Enttottipmoneda) + " " + context.localUtil.Format( AV98SDTCFERecebido_Item.gxTpr_Enttotmntpagar, "ZZZ,ZZZ,ZZZ,ZZZ,ZZ9.99");
				}
				// A wbStart of -1 is left unchanged; any other value is set to 180 before the row
				// is sent.
				if ( wbStart != -1 )
				{
					wbStart = 180;
				}
				sendrow_1802( ) ;
				AV129GXV1 = (int)(AV129GXV1+1);
				AssignAttri("", false, "AV129GXV1", StringUtil.LTrimStr( (decimal)(AV129GXV1), 8, 0));
			}
			/* End For */
		}

		/// <summary>
		/// Sets the page back to 1 and refreshes, so the grid is rebuilt from the first page.
		/// </summary>
		protected void E11ES2( )
		{
			AV94PagAtual = 1;
			AssignAttri("", false, "AV94PagAtual", StringUtil.LTrimStr( (decimal)(AV94PagAtual), 4, 0));
			context.DoAjaxRefresh();
		}

		/// <summary>
		/// Refreshes without changing the page, so a filter change keeps the current page number.
		/// </summary>
		protected void E12ES2( )
		{
			/* Filtro_Controlvaluechanged Routine */
			context.DoAjaxRefresh();
			/*exit routine*/
		}

		/// <summary>
		/// A new search starts again at page 1.
		/// </summary>
		protected void E13ES2( )
		{
			/* Buscarentregas_Click Routine */
			AV94PagAtual = 1;
			AssignAttri("", false, "AV94PagAtual", StringUtil.LTrimStr( (decimal)(AV94PagAtual), 4, 0));
			context.DoAjaxRefresh();
			/*exit routine*/
		}

		/// <summary>
		/// Moves back one page. No lower bound is applied in this handler.
		/// </summary>
		protected void E14ES2( )
		{
			/* 'Anterior' Routine */
			AV94PagAtual = (short)(AV94PagAtual-1);
			AssignAttri("", false, "AV94PagAtual", StringUtil.LTrimStr( (decimal)(AV94PagAtual), 4, 0));
			context.DoAjaxRefresh();
			/*exit routine*/
		}

		/// <summary>
		/// Moves forward one page. No upper bound is applied in this handler.
		/// </summary>
		protected void E15ES2( )
		{
			/* 'Proximo' Routine */
			AV94PagAtual = (short)(AV94PagAtual+1);
			AssignAttri("", false, "AV94PagAtual", StringUtil.LTrimStr( (decimal)(AV94PagAtual), 4, 0));
			context.DoAjaxRefresh();
			/*exit routine*/
		}

		/// <summary>
		/// Jumps to the page count held in AV105TotalPaginas.
		/// </summary>
		protected void E16ES2( )
		{
			/* 'Ultimo' Routine */
			AV94PagAtual = AV105TotalPaginas;
			AssignAttri("", false, "AV94PagAtual", StringUtil.LTrimStr( (decimal)(AV94PagAtual), 4, 0));
			context.DoAjaxRefresh();
			/*exit routine*/
		}

		/// <summary>
		/// Confirms the current item. The marked set is reloaded, the status is set to "C", and the
		/// issuer, branch, id, series, number, email and business name are copied into aux
		/// variables before the two subroutines run.
		/// </summary>
		protected void E25ES2( )
		{
			/* 'Confirmar' Routine */
			AV100SDTEnt001Selecionadas.FromXml(AV103StrSDTCamposMarcados, "");
			AV102StatusAceptacionUsuario = "C";
			AssignAttri("", false, "AV102StatusAceptacionUsuario", AV102StatusAceptacionUsuario);
			AV5auxEmpRuc = AV108VariaveisGlobais.gxTpr_Rucempresa;
			AssignAttri("", false, "AV5auxEmpRuc", AV5auxEmpRuc);
			AV24auxENTRucEmi = AV61EntRutEmiGrid;
			AssignAttri("", false, "AV24auxENTRucEmi", AV24auxENTRucEmi);
			AV14auxENTCodDGISucursal = AV113EntCodDGISucursal;
			AssignAttri("", false, "AV14auxENTCodDGISucursal", StringUtil.LTrimStr( (decimal)(AV14auxENTCodDGISucursal), 4, 0));
			AV21auxENTIDEmisor = AV115EntIdEmisor;
			AssignAttri("", false, "AV21auxENTIDEmisor", StringUtil.LTrimStr( (decimal)(AV21auxENTIDEmisor), 10, 0));
			AV22auxENTIDRespuesta = AV114EntIdRespuesta;
			AssignAttri("", false, "AV22auxENTIDRespuesta", StringUtil.LTrimStr( (decimal)(AV22auxENTIDRespuesta), 10, 0));
			AV25auxENTSerie = AV63EntSerieGrid;
			AssignAttri("", false, "AV25auxENTSerie", AV25auxENTSerie);
			AV23auxENTNumero = AV59EntNumeroGrid;
			AssignAttri("", false, "AV23auxENTNumero", StringUtil.LTrimStr( (decimal)(AV23auxENTNumero), 7, 0));
			AV15auxENTEmiEmail = AV116EntEmiCorreo;
			AssignAttri("", false, "AV15auxENTEmiEmail", AV15auxENTEmiEmail);
			AV16auxENTEmiRazSocial = AV50EntEmiRazSocialGrid;
			AssignAttri("", false, "AV16auxENTEmiRazSocial", AV16auxENTEmiRazSocial);
			AV80isAlterar = true;
			AssignAttri("", false, "AV80isAlterar", AV80isAlterar);
			/* Execute user subroutine: 'CALL SDENTRADA' */
			S132 ();
			// If S132 sets returnInSub, the handler returns at once and S142 is skipped.
			if ( returnInSub )
			{
				returnInSub = true;
				if (true) return;
			}
			/* Execute user subroutine: 'REFRESH' */
			S142 ();
			if ( returnInSub )
			{
				returnInSub = true;
				if (true) return;
			}
			/*exit routine*/
		}

		/// <summary>
		/// Same steps as the confirm handler, but with status "R". Series and number are taken from
		/// AV62Entserie and AV58EntNumero instead of the grid variables.
		/// </summary>
		protected void E26ES2( )
		{
			/* 'Rejeitar' Routine */
			AV100SDTEnt001Selecionadas.FromXml(AV103StrSDTCamposMarcados, "");
			AV102StatusAceptacionUsuario = "R";
			AssignAttri("", false, "AV102StatusAceptacionUsuario", AV102StatusAceptacionUsuario);
			AV5auxEmpRuc = AV108VariaveisGlobais.gxTpr_Rucempresa;
			AssignAttri("", false, "AV5auxEmpRuc", AV5auxEmpRuc);
			AV24auxENTRucEmi = AV61EntRutEmiGrid;
			AssignAttri("", false, "AV24auxENTRucEmi", AV24auxENTRucEmi);
			AV14auxENTCodDGISucursal = AV113EntCodDGISucursal;
			AssignAttri("", false, "AV14auxENTCodDGISucursal", StringUtil.LTrimStr( (decimal)(AV14auxENTCodDGISucursal), 4, 0));
			AV21auxENTIDEmisor = AV115EntIdEmisor;
			AssignAttri("", false, "AV21auxENTIDEmisor", StringUtil.LTrimStr( (decimal)(AV21auxENTIDEmisor), 10, 0));
			AV22auxENTIDRespuesta = AV114EntIdRespuesta;
			AssignAttri("", false, "AV22auxENTIDRespuesta", StringUtil.LTrimStr( (decimal)(AV22auxENTIDRespuesta), 10, 0));
			AV25auxENTSerie = AV62Entserie;
			AssignAttri("", false, "AV25auxENTSerie", AV25auxENTSerie);
			AV23auxENTNumero = AV58EntNumero;
			AssignAttri("", false, "AV23auxENTNumero", StringUtil.LTrimStr( (decimal)(AV23auxENTNumero), 7, 0));
			AV15auxENTEmiEmail = AV116EntEmiCorreo;
			AssignAttri("", false, "AV15auxENTEmiEmail", AV15auxENTEmiEmail);
			AV16auxENTEmiRazSocial = AV50EntEmiRazSocialGrid;
			AssignAttri("", false, "AV16auxENTEmiRazSocial", AV16auxENTEmiRazSocial);
			AV80isAlterar = true;
			AssignAttri("", false, "AV80isAlterar", AV80isAlterar);
			/* Execute user subroutine: 'CALL SDENTRADA' */
			S132 ();
			// If S132 sets returnInSub, the handler returns and S142 does not run.
			if ( returnInSub )
			{
				returnInSub = true;
				if (true) return;
			}
			/* Execute user subroutine: 'REFRESH' */
			S142 ();
			if ( returnInSub )
			{
				returnInSub = true;
				if (true) return;
			}
			/*exit routine*/
		}

	}
}
