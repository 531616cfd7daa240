/*
 * Handles the submit of a page that asks to cancel a range of CFE documents, and writes part of
 * that page's nested table layout. On submit, GXEnter calls E208T2, which runs S132. S132 checks
 * the inputs and builds AV19SDTAnulacionCFE, either from one CAE range found in the database
 * (buscarPor 1) or from the grid rows the user ticked (buscarPor 2). It passes that request to
 * pcfe036 and writes the result into the lblTxtmensagem caption. The wb_table methods write HTML
 * in nested order: each opening method goes into an inner table, and each closing method ends its
 * own markup and then calls the method for the table outside it.
 */
using System;
using GeneXus.Application;
using GeneXus.Data.NTier;
using GeneXus.Http;
using GeneXus.Utils;
using GeneXus.WebControls;
namespace GeneXus.Programs
{
	public partial class pelnora070 : GXDataArea, System.Web.SessionState.IRequiresSessionState
	{

		#region Local subroutines

		protected void S132( )
		{
			/* 'VALIDACAO' Routine */
			AV14isError = false;
			// Resets the request on every run by copying the company code into the header and
			// emptying the list of ranges, so entries from an earlier submit are not sent again.
			AV19SDTAnulacionCFE.gxTpr_Encabezado.gxTpr_Empcodigo = AV13EmpCodigo;
			AV19SDTAnulacionCFE.gxTpr_Anulacioncfe.Clear();
			// Mode 1 checks in order: CFE type, then CAE range, then that the range exists. The
			// first failure focuses its control, sets AV14isError and shows a message, and the
			// later checks are skipped.
			if ( ! AV14isError && ( AV35buscarPor == 1 ) )
			{
				if ( 0 == AV36CAETipoCFE )
				{
					GX_FocusControl = cmbavCaetipocfe_Internalname;
					AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
					context.DoAjaxSetFocus(GX_FocusControl);
					AV14isError = true;
					GXt_char1 = "";
					new pnuc037(context ).execute(  "Es necesario informar un tipo de CFE.", 3, "", out  GXt_char1) ;
					lblTxtmensagem_Caption = GXt_char1;
					AssignProp("", false, lblTxtmensagem_Internalname, "Caption", lblTxtmensagem_Caption, true);
				}
				else
				{
					if ( 0L == AV8CAESeq )
					{
						GX_FocusControl = cmbavCaeseq_Internalname;
						AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
						context.DoAjaxSetFocus(GX_FocusControl);
						AV14isError = true;
						GXt_char1 = "";
						new pnuc037(context ).execute(  "Es necesario informar un rango de CAE.", 3, "", out  GXt_char1) ;
						lblTxtmensagem_Caption = GXt_char1;
						AssignProp("", false, lblTxtmensagem_Internalname, "Caption", lblTxtmensagem_Caption, true);
					}
					else
					{
						// Set to 1 when the cursor returns a row; it stays 0 when no CAE matches
						// AV8CAESeq.
						AV67GXLvl273 = 0;
						/* Using cursor H008T6 */
						pr_default.execute(4, new Object[] {AV8CAESeq});
						// Status 101 marks the end of data. Because of the break after the first
						// row, only one matching CAE adds a range.
						while ( (pr_default.getStatus(4) != 101) )
						{
							A30CAESeq = H008T6_A30CAESeq[0];
							A149CAESerie = H008T6_A149CAESerie[0];
							A155CAETipoCFE = H008T6_A155CAETipoCFE[0];
							AV67GXLvl273 = 1;
							// Series and type come from the CAE record, while the first and last
							// numbers come from the values the user typed.
							AV20SDTAnulacionCFE_CFE.gxTpr_Cfeserie = A149CAESerie;
							context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV20SDTAnulacionCFE_CFE", AV20SDTAnulacionCFE_CFE);
							AV20SDTAnulacionCFE_CFE.gxTpr_Cfetipo = A155CAETipoCFE;
							context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV20SDTAnulacionCFE_CFE", AV20SDTAnulacionCFE_CFE);
							AV20SDTAnulacionCFE_CFE.gxTpr_Caeseq = AV8CAESeq;
							context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV20SDTAnulacionCFE_CFE", AV20SDTAnulacionCFE_CFE);
							AV20SDTAnulacionCFE_CFE.gxTpr_Cfenumeroinicial = AV10CFENumeroInicial;
							context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV20SDTAnulacionCFE_CFE", AV20SDTAnulacionCFE_CFE);
							AV20SDTAnulacionCFE_CFE.gxTpr_Cfenumerofinal = AV9CFENumeroFinal;
							context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV20SDTAnulacionCFE_CFE", AV20SDTAnulacionCFE_CFE);
							AV19SDTAnulacionCFE.gxTpr_Anulacioncfe.Add(AV20SDTAnulacionCFE_CFE, 0);
							// A new instance is made after each Add, so the next entry does not
							// reuse the object just stored in the list.
							AV20SDTAnulacionCFE_CFE = new SdtSDTAnulacionCFE_RangoCFE(context);
							break;
						}
						// Closes the cursor whether or not a row was read.
						pr_default.close(4);
						if ( AV67GXLvl273 == 0 )
						{
							AV14isError = true;
							GXt_char1 = "";
							new pnuc037(context ).execute(  "CAE no encontrada", 3, "", out  GXt_char1) ;
							lblTxtmensagem_Caption = GXt_char1;
							AssignProp("", false, lblTxtmensagem_Internalname, "Caption", lblTxtmensagem_Caption, true);
						}
					}
				}
			}
			else
			{
				if ( ! AV14isError && ( AV35buscarPor == 2 ) )
				{
					// Row count of grid 88 as posted back by the browser; each row's controls are
					// then read by index.
					nRC_GXsfl_88 = (int)(context.localUtil.CToN( cgiGet( "nRC_GXsfl_88"), ",", "."));
					nGXsfl_88_fel_idx = 0;
					while ( nGXsfl_88_fel_idx < nRC_GXsfl_88 )
					{
						// Normally steps 1, 2, 3 and so on. On the last page, once the index would
						// pass the records per page, it wraps back to 1.
						nGXsfl_88_fel_idx = ((subGrid1_Islastpage==1)&&(nGXsfl_88_fel_idx+1>subGrid1_fnc_Recordsperpage( )) ? 1 : nGXsfl_88_fel_idx+1);
						// Index padded to four digits, so 7 becomes "0007";
						// SubsflControlProps_fel_882 uses it to build the control names of that
						// row.
						sGXsfl_88_fel_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_88_fel_idx), 4, 0), 4, "0");
						SubsflControlProps_fel_882( ) ;
						AV45isCFESelecionado = StringUtil.StrToBool( cgiGet( chkavIscfeselecionado_Internalname));
						A27CFESerie = StringUtil.Upper( cgiGet( edtCFESerie_Internalname));
						cmbCFEtipo.Name = cmbCFEtipo_Internalname;
						cmbCFEtipo.CurrentValue = cgiGet( cmbCFEtipo_Internalname);
						A26CFEtipo = (short)(NumberUtil.Val( cgiGet( cmbCFEtipo_Internalname), "."));
						A28CFENumero = (int)(context.localUtil.CToN( cgiGet( edtCFENumero_Internalname), ",", "."));
						A32CFEDatEmiss = context.localUtil.CToD( cgiGet( edtCFEDatEmiss_Internalname), 2);
						A51CFERcpRazSocial = cgiGet( edtCFERcpRazSocial_Internalname);
						A71CFETotMntTotal = context.localUtil.CToN( cgiGet( edtCFETotMntTotal_Internalname), ",", ".");
						cmbCFEStatus.Name = cmbCFEStatus_Internalname;
						cmbCFEStatus.CurrentValue = cgiGet( cmbCFEStatus_Internalname);
						A29CFEStatus = (short)(NumberUtil.Val( cgiGet( cmbCFEStatus_Internalname), "."));
						// A failed row security check sets GxWebError, and the routine then stops
						// without calling the service.
						CheckSecurityRow8T88( sGXsfl_88_fel_idx) ;
						if ( GxWebError != 0 )
						{
							return  ;
						}
						// Only ticked rows become entries. Each selected CFE is sent with its own
						// number as the start number and no end number set.
						if ( AV45isCFESelecionado )
						{
							AV20SDTAnulacionCFE_CFE.gxTpr_Cfeserie = A27CFESerie;
							context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV20SDTAnulacionCFE_CFE", AV20SDTAnulacionCFE_CFE);
							AV20SDTAnulacionCFE_CFE.gxTpr_Cfetipo = A26CFEtipo;
							context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV20SDTAnulacionCFE_CFE", AV20SDTAnulacionCFE_CFE);
							AV20SDTAnulacionCFE_CFE.gxTpr_Cfenumeroinicial = A28CFENumero;
							context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV20SDTAnulacionCFE_CFE", AV20SDTAnulacionCFE_CFE);
							AV19SDTAnulacionCFE.gxTpr_Anulacioncfe.Add(AV20SDTAnulacionCFE_CFE, 0);
							AV20SDTAnulacionCFE_CFE = new SdtSDTAnulacionCFE_RangoCFE(context);
						}
					}
					// An index still at 0 means the posted row count was 0 and the loop never ran;
					// the row properties are then set up for row 1.
					if ( nGXsfl_88_fel_idx == 0 )
					{
						nGXsfl_88_idx = 1;
						sGXsfl_88_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_88_idx), 4, 0), 4, "0");
						SubsflControlProps_882( ) ;
					}
					nGXsfl_88_fel_idx = 1;
				}
			}
			// The service runs only when at least one entry was built. A failed mode 1 check
			// leaves the list empty, so the call is skipped.
			if ( AV19SDTAnulacionCFE.gxTpr_Anulacioncfe.Count > 0 )
			{
				GXt_SdtSDTAnulacionCFERetorno2 = AV21SDTAnulacionCFERetorno;
				new pcfe036(context ).execute(  AV19SDTAnulacionCFE, out  GXt_SdtSDTAnulacionCFERetorno2) ;
				AV21SDTAnulacionCFERetorno = GXt_SdtSDTAnulacionCFERetorno2;
				// Only the first result item is read, and its message, if not blank, is shown
				// instead of the header message.
				AV22SDTAnulacionCFERetorno_CFE = (SdtSDTAnulacionCFERetorno_RangoCFE)(AV21SDTAnulacionCFERetorno.gxTpr_Respuestaanulacioncfe.Item(1));
				if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV22SDTAnulacionCFERetorno_CFE.gxTpr_Mensaje)) )
				{
					// StringSearch counts from 1 and returns 0 when " | " is not found, so a
					// message without the separator is shown whole.
					AV28auxNumeric = (short)(StringUtil.StringSearch( AV22SDTAnulacionCFERetorno_CFE.gxTpr_Mensaje, " | ", 1));
					if ( (0==AV28auxNumeric) )
					{
						GXt_char1 = "";
						new pnuc037(context ).execute(  AV22SDTAnulacionCFERetorno_CFE.gxTpr_Mensaje, 3, "", out  GXt_char1) ;
						lblTxtmensagem_Caption = GXt_char1;
						AssignProp("", false, lblTxtmensagem_Internalname, "Caption", lblTxtmensagem_Caption, true);
					}
					else
					{
						// Splits on a pipe with whitespace on each side, so "A | B" gives "A" and
						// "B". The caption is cleared first, then each part is trimmed, formatted
						// and appended.
						AV29auxCharacterCollection = GxRegex.Split(AV22SDTAnulacionCFERetorno_CFE.gxTpr_Mensaje,"\\s\\|\\s");
						lblTxtmensagem_Caption = "";
						AssignProp("", false, lblTxtmensagem_Internalname, "Caption", lblTxtmensagem_Caption, true);
						AV69GXV3 = 1;
						while ( AV69GXV3 <= AV29auxCharacterCollection.Count )
						{
							AV30auxCharacter = AV29auxCharacterCollection.GetString(AV69GXV3);
							GXt_char1 = "";
							new pnuc037(context ).execute(  StringUtil.Trim( AV30auxCharacter), 3, "", out  GXt_char1) ;
							lblTxtmensagem_Caption = lblTxtmensagem_Caption + GXt_char1;
							AssignProp("", false, lblTxtmensagem_Internalname, "Caption", lblTxtmensagem_Caption, true);
							AV69GXV3 = (int)(AV69GXV3+1);
						}
					}
				}
				else
				{
					// Header code 100 or 0 gives message type 1 and code 181 gives type 2; both
					// clear the typed start and end numbers. Any other code gives type 3 and keeps
					// the numbers so the user can correct them.
					if ( ( AV21SDTAnulacionCFERetorno.gxTpr_Encabezado.gxTpr_Msgcod == 100 ) || ( AV21SDTAnulacionCFERetorno.gxTpr_Encabezado.gxTpr_Msgcod == 0 ) )
					{
						AV27TpMsg = 1;
						AV10CFENumeroInicial = 0;
						AssignAttri("", false, "AV10CFENumeroInicial", StringUtil.LTrimStr( (decimal)(AV10CFENumeroInicial), 7, 0));
						AV9CFENumeroFinal = 0;
						AssignAttri("", false, "AV9CFENumeroFinal", StringUtil.LTrimStr( (decimal)(AV9CFENumeroFinal), 7, 0));
					}
					else if ( ( AV21SDTAnulacionCFERetorno.gxTpr_Encabezado.gxTpr_Msgcod == 181 ) )
					{
						AV27TpMsg = 2;
						AV10CFENumeroInicial = 0;
						AssignAttri("", false, "AV10CFENumeroInicial", StringUtil.LTrimStr( (decimal)(AV10CFENumeroInicial), 7, 0));
						AV9CFENumeroFinal = 0;
						AssignAttri("", false, "AV9CFENumeroFinal", StringUtil.LTrimStr( (decimal)(AV9CFENumeroFinal), 7, 0));
					}
					else
					{
						AV27TpMsg = 3;
					}
					GXt_char1 = "";
					new pnuc037(context ).execute(  AV21SDTAnulacionCFERetorno.gxTpr_Encabezado.gxTpr_Msgdsc, AV27TpMsg, "", out  GXt_char1) ;
					lblTxtmensagem_Caption = GXt_char1;
					AssignProp("", false, lblTxtmensagem_Internalname, "Caption", lblTxtmensagem_Caption, true);
				}
			}
			else
			{
				// In mode 2 an empty list means no row was ticked. This message is appended to the
				// caption rather than replacing it.
				if ( AV35buscarPor == 2 )
				{
					AV14isError = true;
					GXt_char1 = "";
					new pnuc037(context ).execute(  "Deberá seleccionar al menos un CFE.", 3, "", out  GXt_char1) ;
					lblTxtmensagem_Caption += GXt_char1;
					AssignProp("", false, lblTxtmensagem_Internalname, "Caption", lblTxtmensagem_Caption, true);
				}
			}
		}

		/// <summary>
		/// Runs once per loaded record: sends the grid row and its security row, then moves
		/// GRID1_nCurrentRecord on by one.
		/// </summary>
		private void E228T2( )
		{
			/* Load Routine */
			sendrow_882( ) ;
			sendsecurityrow_882( ) ;
			GRID1_nCurrentRecord = (long)(GRID1_nCurrentRecord+1);
		}
		#endregion

		#region Addressing event handlers

		public void GXEnter( )
		{
			E208T2( ) ;
		}

		protected void E208T2( )
		{
			/* Enter Routine */
			S132 ();
			// returnInSub lets a subroutine end the event early.
			if (returnInSub) return;
		}

		#region Generated document
		/// <summary>
		/// Opens the outer full-width table with the heading row and the cell that holds table 2.
		/// With wbgen false nothing is written, but the call into table 2 still happens so the
		/// chain of calls stays the same.
		/// </summary>
		protected void wb_table1_3_8T2( bool wbgen )
		{
			if ( wbgen )
			{
				/* Table start */
				sStyleString = "";
				sStyleString = sStyleString + " width: "+StringUtil.LTrimStr( (decimal)(100), 10, 0)+"%;";
				GxWebStd.gx_table_start( context, tblTable2_Internalname, tblTable2_Internalname, "", "Table", 0, "", "", 1, 2, sStyleString, "", "", 0);
				/* Table Body */
				context.WriteHtmlText( "<tbody>") ;
				context.WriteHtmlText( "<tr>") ;
				context.WriteHtmlText( "<td>") ;
				GxWebStd.gx_div_start( context, "", 1, 0, "px", 0, "px", "chamada_pag", "left", "top", "", "", "div");
				GxWebStd.gx_label_ctrl( context, lblTxtcabecalho_Internalname, "Anular rango de CFE", "", "", lblTxtcabecalho_Jsonclick, "'"+""+"'"+",false,"+"'"+""+"'", "", "", 0, "", 1, 1, 1, "HLP_PELNORA070.htm");
				GxWebStd.gx_div_end( context, "left", "top", "div");
				context.WriteHtmlText( "</td>") ;
				context.WriteHtmlText( "</tr>") ;
				context.WriteHtmlText( "<tr>") ;
				context.WriteHtmlText( "<td>") ;
				GxWebStd.gx_div_start( context, "", 1, 0, "px", 0, "px", "conteudo_box_meio", "left", "top", "", "", "div");
				wb_table2_11_8T2( true) ;
			}
			else
			{
				wb_table2_11_8T2( false) ;
			}
			return  ;
		}

		/// <summary>
		/// Closes the middle div, cell, row and the outer table opened in wb_table1_3_8T2, then
		/// calls wb_table1_3_8T2e.
		/// </summary>
		protected void wb_table2_11_8T2e( bool wbgen )
		{
			if ( wbgen )
			{
				GxWebStd.gx_div_end( context, "left", "top", "div");
				context.WriteHtmlText( "</td>") ;
				context.WriteHtmlText( "</tr>") ;
				context.WriteHtmlText( "</tbody>") ;
				context.WriteHtmlText( "</table>") ;
				wb_table1_3_8T2e( true) ;
			}
			else
			{
				wb_table1_3_8T2e( false) ;
			}
		}

		/// <summary>
		/// Opens table 2 with the question label row and the cell that will hold table 3.
		/// </summary>
		protected void wb_table2_11_8T2( bool wbgen )
		{
			if ( wbgen )
			{
				/* Table start */
				sStyleString = "";
				sStyleString = sStyleString + " width: "+StringUtil.LTrimStr( (decimal)(100), 10, 0)+"%;";
				GxWebStd.gx_table_start( context, tblTable3_Internalname, tblTable3_Internalname, "", "", 0, "", "", 1, 2, sStyleString, "", "", 0);
				/* Table Body */
				context.WriteHtmlText( "<tbody>") ;
				context.WriteHtmlText( "<tr>") ;
				context.WriteHtmlText( "<td>") ;
				GxWebStd.gx_div_start( context, "", 1, 0, "px", 0, "px", "sub_titulo_emitir", "left", "top", "", "", "div");
				GxWebStd.gx_label_ctrl( context, lblTxtcabecalho2_Internalname, "¿Qué rango de CFE desea anular?", "", "", lblTxtcabecalho2_Jsonclick, "'"+""+"'"+",false,"+"'"+""+"'", "", "", 0, "", 1, 1, 1, "HLP_PELNORA070.htm");
				GxWebStd.gx_div_end( context, "left", "top", "div");
				context.WriteHtmlText( "</td>") ;
				context.WriteHtmlText( "</tr>") ;
				context.WriteHtmlText( "<tr>") ;
				context.WriteHtmlText( "<td>") ;
				wb_table3_18_8T2( true) ;
			}
			else
			{
				wb_table3_18_8T2( false) ;
			}
		}

		/// <summary>
		/// Writes the empty btn_esquerda div and closes table 2's cell, row and table, then calls
		/// wb_table2_11_8T2e.
		/// </summary>
		protected void wb_table3_18_8T2e( bool wbgen )
		{
			if ( wbgen )
			{
				GxWebStd.gx_div_start( context, divSctbtnesquerda_Internalname, 1, 0, "px", 0, "px", "btn_esquerda", "left", "top", "", "", "div");
				GxWebStd.gx_div_end( context, "left", "top", "div");
				context.WriteHtmlText( "</td>") ;
				context.WriteHtmlText( "</tr>") ;
				context.WriteHtmlText( "</tbody>") ;
				context.WriteHtmlText( "</table>") ;
				wb_table2_11_8T2e( true) ;
			}
			else
			{
				wb_table2_11_8T2e( false) ;
			}
		}
		#endregion
		#endregion
	}
}
