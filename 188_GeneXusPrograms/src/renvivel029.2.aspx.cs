/*
 * Handles the start of a request for the renvivel029 page: it runs the stand-alone formulas and
 * the start event E586J2, then, for a POST, loads the posted form back into the page's variables.
 * The posted SDTDIG008Saida structure is restored first. Then the grid 299 rows are walked, and
 * each row's quantity, unit value and item value are written into the matching Itens entry, with a
 * per-row security check that can stop the method. Header and item fields follow, and each numeric
 * or date input is range-checked: a bad value queues a message, moves focus, sets wbErr and stores
 * zero or DateTime.MinValue. Last, four flags are hashed with the site key and compared with the
 * posted hsh, answering 403 on mismatch; other request methods go to dynload_actions instead.
 */
using GeneXus.Data.ADO;
using GeneXus.Encryption;
using GeneXus.Http;
using GeneXus.Utils;
using System;
using System.Web;
namespace GeneXus.Programs {
	public partial class renvivel029 : GXDataArea, System.Web.SessionState.IRequiresSessionState
	{
		#region Webservice Methods
		#endregion
		/// <summary>
		/// Order matters here: formulas, then the start event, then on POST the hidden SDT is read
		/// before the grid loop, because the loop writes into AV52SDTDIG008Saida.gxTpr_Itens. The
		/// hash check runs last, so when it fails and returns, every variable read before it keeps
		/// its posted value.
		/// </summary>
		protected void STRUP6J0( )
		{
			/* Before Start, stand alone formulas. */
			before_start_formulas( ) ;
			// wbGlbDoneStart is 0 while E586J2 runs and is set to 1 right after, so code that
			// reads the flag can tell whether the start event has finished.
			context.wbGlbDoneStart = 0;
			E586J2 ();
			context.wbGlbDoneStart = 1;
			// StrCmp returns 0 only when the method string equals "POST", and only then are the
			// form values read back; any other method skips all parsing and ends in
			// dynload_actions.
			if ( StringUtil.StrCmp(context.GetRequestMethod(), "POST") == 0 )
			{
				// Restores the whole SDTDIG008Saida structure from its hidden field; it must come
				// before the loop below, which indexes its Itens collection, or the row edits
				// would be replaced by this read.
				ajax_req_read_hidden_sdt(cgiGet( "Sdtdig008saida"), AV52SDTDIG008Saida);
				/* Read saved values. */
				nRC_GXsfl_299 = (int)(context.localUtil.CToN( cgiGet( "nRC_GXsfl_299"), ",", "."));
				lblTxtmensagemitem_Caption = cgiGet( "TXTMENSAGEMITEM_Caption");
				lblTxbjavascriptdinamico_Caption = cgiGet( "TXBJAVASCRIPTDINAMICO_Caption");
				lblTxtmensagemrcp_Caption = cgiGet( "TXTMENSAGEMRCP_Caption");
				lblTxtmensagem_Caption = cgiGet( "TXTMENSAGEM_Caption");
				lblTxtmensagem_Caption = cgiGet( "TXTMENSAGEM_Caption");
				lblTxtmensagemrcp_Caption = cgiGet( "TXTMENSAGEMRCP_Caption");
				lblTxtmensagemitem_Caption = cgiGet( "TXTMENSAGEMITEM_Caption");
				// The Enabled states of these three fields come back from the post as numbers and
				// are cast to int.
				edtavCfemndrazsocial_Enabled = (int)(context.localUtil.CToN( cgiGet( "vCFEMNDRAZSOCIAL_Enabled"), ",", "."));
				edtavCfercprazsocial_Enabled = (int)(context.localUtil.CToN( cgiGet( "vCFERCPRAZSOCIAL_Enabled"), ",", "."));
				edtavCfeprmrznsoc_Enabled = (int)(context.localUtil.CToN( cgiGet( "vCFEPRMRZNSOC_Enabled"), ",", "."));
				/* Read variables values. */
				nRC_GXsfl_299 = (int)(context.localUtil.CToN( cgiGet( "nRC_GXsfl_299"), ",", "."));
				// Starts at 0 so that the first pass of the loop steps to row 1.
				nGXsfl_299_fel_idx = 0;
				while ( nGXsfl_299_fel_idx < nRC_GXsfl_299 )
				{
					// Row index step: normally idx+1, but when the grid is on its last page an
					// index past subGrid1_fnc_Recordsperpage wraps back to 1. Example with 10
					// records per page and Islastpage 1: idx 10 becomes 1. Off the last page with
					// nRC 3, the loop visits 1, 2, 3 and stops.
					nGXsfl_299_fel_idx = ((subGrid1_Islastpage==1)&&(nGXsfl_299_fel_idx+1>subGrid1_fnc_Recordsperpage( )) ? 1 : nGXsfl_299_fel_idx+1);
					// Row suffix for control names: the index padded with zeros to four
					// characters, so row 7 becomes "0007".
					sGXsfl_299_fel_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_299_fel_idx), 4, 0), 4, "0");
					// Runs with the new suffix already set and ahead of the reads below, which use
					// the edtav..._Internalname fields for this row.
					SubsflControlProps_fel_2992( ) ;
					// AV322GXV1 carries the row index as a 1-based position into Itens.
					AV322GXV1 = (int)(nGXsfl_299_fel_idx);
					// Rows beyond the collection size are not copied. With 2 items and 3 posted
					// rows, rows 1 and 2 update their items and row 3 only goes through the
					// security check.
					if ( AV52SDTDIG008Saida.gxTpr_Itens.Count >= AV322GXV1 )
					{
						if ( AV322GXV1 > 0 )
						{
							// CurrentItem is pointed at this row's item before its inputs are
							// read.
							AV52SDTDIG008Saida.gxTpr_Itens.CurrentItem = ((SdtSDTDIG008Saida_Item)AV52SDTDIG008Saida.gxTpr_Itens.Item(AV322GXV1));
							// Alterar, Excluir and AuxCFEIteNome are single variables, so each
							// copied row overwrites them, and after the loop they hold the last
							// copied row's values.
							AV92Alterar = cgiGet( edtavAlterar_Internalname);
							AV93Excluir = cgiGet( edtavExcluir_Internalname);
							AV94AuxCFEIteNome = cgiGet( edtavAuxcfeitenome_Internalname);
							// Quantity must lie in 0 to 99999999999999.999 (14 integer and 3
							// decimal digits). Outside that range the error is queued against
							// CTLCFEITEQUANTIDADE1 and the item's quantity is set to 0; otherwise
							// the number is parsed again and stored.
							if ( (context.localUtil.CToN( cgiGet( edtavCtlcfeitequantidade1_Internalname), ",", ".") < Convert.ToDecimal( 0 )) || ( context.localUtil.CToN( cgiGet( edtavCtlcfeitequantidade1_Internalname), ",", ".") > 99999999999999.999m ) )
							{
								GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "CTLCFEITEQUANTIDADE1");
								GX_FocusControl = edtavCtlcfeitequantidade1_Internalname;
								wbErr = true;
								((SdtSDTDIG008Saida_Item)AV52SDTDIG008Saida.gxTpr_Itens.Item(AV322GXV1)).gxTpr_Cfeitequantidade = 0;
							}
							else
							{
								((SdtSDTDIG008Saida_Item)AV52SDTDIG008Saida.gxTpr_Itens.Item(AV322GXV1)).gxTpr_Cfeitequantidade = context.localUtil.CToN( cgiGet( edtavCtlcfeitequantidade1_Internalname), ",", ".");
							}
							// Unit value allows 11 integer and 6 decimal digits, 0 to
							// 99999999999.999999, with the same error-and-zero handling as the
							// quantity.
							if ( (context.localUtil.CToN( cgiGet( edtavCtlcfeitevalunitario1_Internalname), ",", ".") < Convert.ToDecimal( 0 )) || ( context.localUtil.CToN( cgiGet( edtavCtlcfeitevalunitario1_Internalname), ",", ".") > 99999999999.999999m ) )
							{
								GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "CTLCFEITEVALUNITARIO1");
								GX_FocusControl = edtavCtlcfeitevalunitario1_Internalname;
								wbErr = true;
								((SdtSDTDIG008Saida_Item)AV52SDTDIG008Saida.gxTpr_Itens.Item(AV322GXV1)).gxTpr_Cfeitevalunitario = 0;
							}
							else
							{
								((SdtSDTDIG008Saida_Item)AV52SDTDIG008Saida.gxTpr_Itens.Item(AV322GXV1)).gxTpr_Cfeitevalunitario = context.localUtil.CToN( cgiGet( edtavCtlcfeitevalunitario1_Internalname), ",", ".");
							}
							// Item value allows 15 integer and 2 decimal digits. Messages and
							// wbErr add up across rows, so several bad rows give several messages,
							// and GX_FocusControl keeps the last failing control.
							if ( (context.localUtil.CToN( cgiGet( edtavCtlcfeitevalitem1_Internalname), ",", ".") < Convert.ToDecimal( 0 )) || ( context.localUtil.CToN( cgiGet( edtavCtlcfeitevalitem1_Internalname), ",", ".") > 999999999999999.99m ) )
							{
								GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "CTLCFEITEVALITEM1");
								GX_FocusControl = edtavCtlcfeitevalitem1_Internalname;
								wbErr = true;
								((SdtSDTDIG008Saida_Item)AV52SDTDIG008Saida.gxTpr_Itens.Item(AV322GXV1)).gxTpr_Cfeitevalitem = 0;
							}
							else
							{
								((SdtSDTDIG008Saida_Item)AV52SDTDIG008Saida.gxTpr_Itens.Item(AV322GXV1)).gxTpr_Cfeitevalitem = context.localUtil.CToN( cgiGet( edtavCtlcfeitevalitem1_Internalname), ",", ".");
							}
						}
					}
					// Every posted row is checked, whether copied or not. A failure sets
					// GxWebError and the method returns at once, leaving later rows and all header
					// fields unread.
					CheckSecurityRow6J299( sGXsfl_299_fel_idx) ;
					if ( GxWebError != 0 )
					{
						return  ;
					}
				}
				// nGXsfl_299_fel_idx is still 0 only when the loop never ran (a posted count of 0
				// or less). Then the grid row index is set to 1, with suffix "0001", before
				// SubsflControlProps_2992 runs.
				if ( nGXsfl_299_fel_idx == 0 )
				{
					nGXsfl_299_idx = 1;
					sGXsfl_299_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_299_idx), 4, 0), 4, "0");
					SubsflControlProps_2992( ) ;
				}
				// Reset to 1 whatever value the loop left behind.
				nGXsfl_299_fel_idx = 1;
				// CFETipo is taken as posted, with no conversion or range check.
				AV292CFETipo = cgiGet( edtavCfetipo_Internalname);
				AssignAttri("", false, "AV292CFETipo", AV292CFETipo);
				// The series is stored upper-cased, so "a" becomes "A", and the upper-cased value
				// is what AssignAttri receives.
				AV168CFESerie = StringUtil.Upper( cgiGet( edtavCfeserie_Internalname));
				AssignAttri("", false, "AV168CFESerie", AV168CFESerie);
				// Document number range is 0 to 9999999, seven digits, which matches the 7-digit
				// LTrimStr echo. The int cast drops any fractional part of the parsed number.
				if ( ( context.localUtil.CToN( cgiGet( edtavCfenumero_Internalname), ",", ".") < Convert.ToDecimal( 0 )) || ( context.localUtil.CToN( cgiGet( edtavCfenumero_Internalname), ",", ".") > 9999999m ) )
				{
					GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "vCFENUMERO");
					GX_FocusControl = edtavCfenumero_Internalname;
					// Unlike the grid rows, header failures also pass GX_FocusControl through
					// AssignAttri.
					AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
					wbErr = true;
					AV169CFENumero = 0;
					AssignAttri("", false, "AV169CFENumero", StringUtil.LTrimStr( (decimal)(AV169CFENumero), 7, 0));
				}
				else
				{
					AV169CFENumero = (int)(context.localUtil.CToN( cgiGet( edtavCfenumero_Internalname), ",", "."));
					AssignAttri("", false, "AV169CFENumero", StringUtil.LTrimStr( (decimal)(AV169CFENumero), 7, 0));
				}
				AV190CFEAnulacao = cgiGet( radavCfeanulacao_Internalname);
				AssignAttri("", false, "AV190CFEAnulacao", AV190CFEAnulacao);
				// VCDate returning 0 marks the text as not a valid date. The variable then falls
				// back to DateTime.MinValue, which is still formatted with the 99/99/9999 picture.
				if ( context.localUtil.VCDate( cgiGet( edtavCfedatemiss_Internalname), 2) == 0 )
				{
					GX_msglist.addItem(context.GetMessage( "GXM_faildate", new   object[]  {"CFEDat Emiss"}), 1, "vCFEDATEMISS");
					GX_FocusControl = edtavCfedatemiss_Internalname;
					AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
					wbErr = true;
					AV144CFEDatEmiss = DateTime.MinValue;
					AssignAttri("", false, "AV144CFEDatEmiss", context.localUtil.Format(AV144CFEDatEmiss, "99/99/9999"));
				}
				else
				{
					AV144CFEDatEmiss = context.localUtil.CToD( cgiGet( edtavCfedatemiss_Internalname), 2);
					AssignAttri("", false, "AV144CFEDatEmiss", context.localUtil.Format(AV144CFEDatEmiss, "99/99/9999"));
				}
				// Same date handling as the emission date, with its own message argument and
				// control id.
				if ( context.localUtil.VCDate( cgiGet( edtavCfefechavalor_Internalname), 2) == 0 )
				{
					GX_msglist.addItem(context.GetMessage( "GXM_faildate", new   object[]  {"CFEFecha Valor"}), 1, "vCFEFECHAVALOR");
					GX_FocusControl = edtavCfefechavalor_Internalname;
					AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
					wbErr = true;
					AV305CFEFechaValor = DateTime.MinValue;
					AssignAttri("", false, "AV305CFEFechaValor", context.localUtil.Format(AV305CFEFechaValor, "99/99/9999"));
				}
				else
				{
					AV305CFEFechaValor = context.localUtil.CToD( cgiGet( edtavCfefechavalor_Internalname), 2);
					AssignAttri("", false, "AV305CFEFechaValor", context.localUtil.Format(AV305CFEFechaValor, "99/99/9999"));
				}
				// For each combo, the control's Name and CurrentValue are set from the post before
				// the variable itself is parsed.
				cmbavCfetpooperacion.Name = cmbavCfetpooperacion_Internalname;
				cmbavCfetpooperacion.CurrentValue = cgiGet( cmbavCfetpooperacion_Internalname);
				// Parsed with NumberUtil.Val using "." as the decimal point and then cast to
				// short; it is echoed with up to two digits.
				AV179CFETpoOperacion = (short)(NumberUtil.Val( cgiGet( cmbavCfetpooperacion_Internalname), "."));
				AssignAttri("", false, "AV179CFETpoOperacion", StringUtil.LTrimStr( (decimal)(AV179CFETpoOperacion), 2, 0));
				cmbavCfecobranzapropia.Name = cmbavCfecobranzapropia_Internalname;
				cmbavCfecobranzapropia.CurrentValue = cgiGet( cmbavCfecobranzapropia_Internalname);
				AV272CFECobranzaPropia = (short)(NumberUtil.Val( cgiGet( cmbavCfecobranzapropia_Internalname), "."));
				// Echoed with Str and length 1, so the value is handled as a single digit.
				AssignAttri("", false, "AV272CFECobranzaPropia", StringUtil.Str( (decimal)(AV272CFECobranzaPropia), 1, 0));
				// Checkbox values are turned into booleans with StrToBool.
				AV202isOmitirCamposRemito = StringUtil.StrToBool( cgiGet( chkavIsomitircamposremito_Internalname));
				AssignAttri("", false, "AV202isOmitirCamposRemito", AV202isOmitirCamposRemito);
				AV230CFESecretoProfesional = cgiGet( radavCfesecretoprofesional_Internalname);
				AssignAttri("", false, "AV230CFESecretoProfesional", AV230CFESecretoProfesional);
				// Only a posted "N" keeps this flag at "N"; any other text becomes "S".
				AV185CFEMndEncriptar = (StringUtil.StrCmp(cgiGet( chkavCfemndencriptar_Internalname), "N")==0 ? "N" : "S");
				AssignAttri("", false, "AV185CFEMndEncriptar", AV185CFEMndEncriptar);
				AV183CFEMndRazSocial = cgiGet( edtavCfemndrazsocial_Internalname);
				AssignAttri("", false, "AV183CFEMndRazSocial", AV183CFEMndRazSocial);
				AV184editavelMnd = StringUtil.StrToBool( cgiGet( chkavEditavelmnd_Internalname));
				AssignAttri("", false, "AV184editavelMnd", AV184editavelMnd);
				// The recipient name is upper-cased like the series, while the name read just
				// above is kept as posted.
				AV44CFERcpRazSocial = StringUtil.Upper( cgiGet( edtavCfercprazsocial_Internalname));
				AssignAttri("", false, "AV44CFERcpRazSocial", AV44CFERcpRazSocial);
				AV121editavelRcp = StringUtil.StrToBool( cgiGet( chkavEditavelrcp_Internalname));
				AssignAttri("", false, "AV121editavelRcp", AV121editavelRcp);
				// Item code allows 0 to 9999999999 (ten digits) and is cast to long, because ten
				// digits can exceed int: 9999999999 is greater than 2147483647.
				if ( ( context.localUtil.CToN( cgiGet( edtavCaditecodigo_Internalname), ",", ".") < Convert.ToDecimal( 0 )) || ( context.localUtil.CToN( cgiGet( edtavCaditecodigo_Internalname), ",", ".") > 9999999999m ) )
				{
					GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "vCADITECODIGO");
					GX_FocusControl = edtavCaditecodigo_Internalname;
					AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
					wbErr = true;
					AV62CadIteCodigo = 0;
					AssignAttri("", false, "AV62CadIteCodigo", StringUtil.LTrimStr( (decimal)(AV62CadIteCodigo), 10, 0));
				}
				else
				{
					AV62CadIteCodigo = (long)(context.localUtil.CToN( cgiGet( edtavCaditecodigo_Internalname), ",", "."));
					AssignAttri("", false, "AV62CadIteCodigo", StringUtil.LTrimStr( (decimal)(AV62CadIteCodigo), 10, 0));
				}
				AV18CFEIteNome = cgiGet( edtavCfeitenome_Internalname);
				AssignAttri("", false, "AV18CFEIteNome", AV18CFEIteNome);
				AV122editavelItem = StringUtil.StrToBool( cgiGet( chkavEditavelitem_Internalname));
				AssignAttri("", false, "AV122editavelItem", AV122editavelItem);
				// IndexOf is limited to 0 to 9999, which a short can hold.
				if ( ( context.localUtil.CToN( cgiGet( edtavIndexof_Internalname), ",", ".") < Convert.ToDecimal( 0 )) || ( context.localUtil.CToN( cgiGet( edtavIndexof_Internalname), ",", ".") > 9999m ) )
				{
					GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "vINDEXOF");
					GX_FocusControl = edtavIndexof_Internalname;
					AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
					wbErr = true;
					AV104IndexOf = 0;
					AssignAttri("", false, "AV104IndexOf", StringUtil.LTrimStr( (decimal)(AV104IndexOf), 4, 0));
				}
				else
				{
					AV104IndexOf = (short)(context.localUtil.CToN( cgiGet( edtavIndexof_Internalname), ",", "."));
					AssignAttri("", false, "AV104IndexOf", StringUtil.LTrimStr( (decimal)(AV104IndexOf), 4, 0));
				}
				AV70CFEIteUniMedida = cgiGet( edtavCfeiteunimedida_Internalname);
				AssignAttri("", false, "AV70CFEIteUniMedida", AV70CFEIteUniMedida);
				// The header item fields repeat the grid limits: quantity 14.3 digits, unit value
				// 11.6 and item value 15.2, each echoed with LTrimStr length 18 and the matching
				// number of decimals.
				if ( ( context.localUtil.CToN( cgiGet( edtavCfeitequantidade_Internalname), ",", ".") < Convert.ToDecimal( 0 )) || ( context.localUtil.CToN( cgiGet( edtavCfeitequantidade_Internalname), ",", ".") > 99999999999999.999m ) )
				{
					GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "vCFEITEQUANTIDADE");
					GX_FocusControl = edtavCfeitequantidade_Internalname;
					AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
					wbErr = true;
					AV19CFEIteQuantidade = 0;
					AssignAttri("", false, "AV19CFEIteQuantidade", StringUtil.LTrimStr( AV19CFEIteQuantidade, 18, 3));
				}
				else
				{
					AV19CFEIteQuantidade = context.localUtil.CToN( cgiGet( edtavCfeitequantidade_Internalname), ",", ".");
					AssignAttri("", false, "AV19CFEIteQuantidade", StringUtil.LTrimStr( AV19CFEIteQuantidade, 18, 3));
				}
				if ( ( context.localUtil.CToN( cgiGet( edtavCfeitevalunitario_Internalname), ",", ".") < Convert.ToDecimal( 0 )) || ( context.localUtil.CToN( cgiGet( edtavCfeitevalunitario_Internalname), ",", ".") > 99999999999.999999m ) )
				{
					GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "vCFEITEVALUNITARIO");
					GX_FocusControl = edtavCfeitevalunitario_Internalname;
					AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
					wbErr = true;
					AV25CFEIteValUnitario = 0;
					AssignAttri("", false, "AV25CFEIteValUnitario", StringUtil.LTrimStr( AV25CFEIteValUnitario, 18, 6));
				}
				else
				{
					AV25CFEIteValUnitario = context.localUtil.CToN( cgiGet( edtavCfeitevalunitario_Internalname), ",", ".");
					AssignAttri("", false, "AV25CFEIteValUnitario", StringUtil.LTrimStr( AV25CFEIteValUnitario, 18, 6));
				}
				cmbavCfeiteindfaturacao.Name = cmbavCfeiteindfaturacao_Internalname;
				cmbavCfeiteindfaturacao.CurrentValue = cgiGet( cmbavCfeiteindfaturacao_Internalname);
				AV69CFEIteIndFaturacao = (short)(NumberUtil.Val( cgiGet( cmbavCfeiteindfaturacao_Internalname), "."));
				AssignAttri("", false, "AV69CFEIteIndFaturacao", StringUtil.LTrimStr( (decimal)(AV69CFEIteIndFaturacao), 2, 0));
				// Rates and percentages here allow 0 to 999.999 and are echoed with length 7 and 3
				// decimals, so 12.5 is shown as "12.500".
				if ( ( context.localUtil.CToN( cgiGet( edtavCfeiteouttaxa_Internalname), ",", ".") < Convert.ToDecimal( 0 )) || ( context.localUtil.CToN( cgiGet( edtavCfeiteouttaxa_Internalname), ",", ".") > 999.999m ) )
				{
					GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "vCFEITEOUTTAXA");
					GX_FocusControl = edtavCfeiteouttaxa_Internalname;
					AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
					wbErr = true;
					AV109CFEIteOutTaxa = 0;
					AssignAttri("", false, "AV109CFEIteOutTaxa", StringUtil.LTrimStr( AV109CFEIteOutTaxa, 7, 3));
				}
				else
				{
					AV109CFEIteOutTaxa = context.localUtil.CToN( cgiGet( edtavCfeiteouttaxa_Internalname), ",", ".");
					AssignAttri("", false, "AV109CFEIteOutTaxa", StringUtil.LTrimStr( AV109CFEIteOutTaxa, 7, 3));
				}
				if ( ( context.localUtil.CToN( cgiGet( edtavCfeitepercdesconto_Internalname), ",", ".") < Convert.ToDecimal( 0 )) || ( context.localUtil.CToN( cgiGet( edtavCfeitepercdesconto_Internalname), ",", ".") > 999.999m ) )
				{
					GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "vCFEITEPERCDESCONTO");
					GX_FocusControl = edtavCfeitepercdesconto_Internalname;
					AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
					wbErr = true;
					AV21CFEItePercDesconto = 0;
					AssignAttri("", false, "AV21CFEItePercDesconto", StringUtil.LTrimStr( AV21CFEItePercDesconto, 7, 3));
				}
				else
				{
					AV21CFEItePercDesconto = context.localUtil.CToN( cgiGet( edtavCfeitepercdesconto_Internalname), ",", ".");
					AssignAttri("", false, "AV21CFEItePercDesconto", StringUtil.LTrimStr( AV21CFEItePercDesconto, 7, 3));
				}
				// The discount, additional and IMESI amounts use the 15.2 money range, 0 to
				// 999999999999999.99.
				if ( ( context.localUtil.CToN( cgiGet( edtavCfeitevaldesconto_Internalname), ",", ".") < Convert.ToDecimal( 0 )) || ( context.localUtil.CToN( cgiGet( edtavCfeitevaldesconto_Internalname), ",", ".") > 999999999999999.99m ) )
				{
					GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "vCFEITEVALDESCONTO");
					GX_FocusControl = edtavCfeitevaldesconto_Internalname;
					AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
					wbErr = true;
					AV22CFEIteValDesconto = 0;
					AssignAttri("", false, "AV22CFEIteValDesconto", StringUtil.LTrimStr( AV22CFEIteValDesconto, 18, 2));
				}
				else
				{
					AV22CFEIteValDesconto = context.localUtil.CToN( cgiGet( edtavCfeitevaldesconto_Internalname), ",", ".");
					AssignAttri("", false, "AV22CFEIteValDesconto", StringUtil.LTrimStr( AV22CFEIteValDesconto, 18, 2));
				}
				if ( ( context.localUtil.CToN( cgiGet( edtavCfeitepercadicional_Internalname), ",", ".") < Convert.ToDecimal( 0 )) || ( context.localUtil.CToN( cgiGet( edtavCfeitepercadicional_Internalname), ",", ".") > 999.999m ) )
				{
					GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "vCFEITEPERCADICIONAL");
					GX_FocusControl = edtavCfeitepercadicional_Internalname;
					AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
					wbErr = true;
					AV23CFEItePercAdicional = 0;
					AssignAttri("", false, "AV23CFEItePercAdicional", StringUtil.LTrimStr( AV23CFEItePercAdicional, 7, 3));
				}
				else
				{
					AV23CFEItePercAdicional = context.localUtil.CToN( cgiGet( edtavCfeitepercadicional_Internalname), ",", ".");
					AssignAttri("", false, "AV23CFEItePercAdicional", StringUtil.LTrimStr( AV23CFEItePercAdicional, 7, 3));
				}
				if ( ( context.localUtil.CToN( cgiGet( edtavCfeitevaladicional_Internalname), ",", ".") < Convert.ToDecimal( 0 )) || ( context.localUtil.CToN( cgiGet( edtavCfeitevaladicional_Internalname), ",", ".") > 999999999999999.99m ) )
				{
					GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "vCFEITEVALADICIONAL");
					GX_FocusControl = edtavCfeitevaladicional_Internalname;
					AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
					wbErr = true;
					AV24CFEIteValAdicional = 0;
					AssignAttri("", false, "AV24CFEIteValAdicional", StringUtil.LTrimStr( AV24CFEIteValAdicional, 18, 2));
				}
				else
				{
					AV24CFEIteValAdicional = context.localUtil.CToN( cgiGet( edtavCfeitevaladicional_Internalname), ",", ".");
					AssignAttri("", false, "AV24CFEIteValAdicional", StringUtil.LTrimStr( AV24CFEIteValAdicional, 18, 2));
				}
				if ( ( context.localUtil.CToN( cgiGet( edtavCfeiteimesi_Internalname), ",", ".") < Convert.ToDecimal( 0 )) || ( context.localUtil.CToN( cgiGet( edtavCfeiteimesi_Internalname), ",", ".") > 999999999999999.99m ) )
				{
					GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "vCFEITEIMESI");
					GX_FocusControl = edtavCfeiteimesi_Internalname;
					AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
					wbErr = true;
					AV145CFEIteIMESI = 0;
					AssignAttri("", false, "AV145CFEIteIMESI", StringUtil.LTrimStr( AV145CFEIteIMESI, 18, 2));
				}
				else
				{
					AV145CFEIteIMESI = context.localUtil.CToN( cgiGet( edtavCfeiteimesi_Internalname), ",", ".");
					AssignAttri("", false, "AV145CFEIteIMESI", StringUtil.LTrimStr( AV145CFEIteIMESI, 18, 2));
				}
				AV307CFEIteNCM = cgiGet( edtavCfeitencm_Internalname);
				AssignAttri("", false, "AV307CFEIteNCM", AV307CFEIteNCM);
				if ( ( context.localUtil.CToN( cgiGet( edtavCfeitevalitem_Internalname), ",", ".") < Convert.ToDecimal( 0 )) || ( context.localUtil.CToN( cgiGet( edtavCfeitevalitem_Internalname), ",", ".") > 999999999999999.99m ) )
				{
					GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "vCFEITEVALITEM");
					GX_FocusControl = edtavCfeitevalitem_Internalname;
					AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
					wbErr = true;
					AV20CFEIteValitem = 0;
					AssignAttri("", false, "AV20CFEIteValitem", StringUtil.LTrimStr( AV20CFEIteValitem, 18, 2));
				}
				else
				{
					AV20CFEIteValitem = context.localUtil.CToN( cgiGet( edtavCfeitevalitem_Internalname), ",", ".");
					AssignAttri("", false, "AV20CFEIteValitem", StringUtil.LTrimStr( AV20CFEIteValitem, 18, 2));
				}
				AV134editavelIteDsc = StringUtil.StrToBool( cgiGet( chkavEditavelitedsc_Internalname));
				AssignAttri("", false, "AV134editavelIteDsc", AV134editavelIteDsc);
				AV71CFEIteDescricao = cgiGet( edtavCfeitedescricao_Internalname);
				AssignAttri("", false, "AV71CFEIteDescricao", AV71CFEIteDescricao);
				cmbavCfeiteageresponsavel.Name = cmbavCfeiteageresponsavel_Internalname;
				cmbavCfeiteageresponsavel.CurrentValue = cgiGet( cmbavCfeiteageresponsavel_Internalname);
				// This combo's value is kept as the raw posted string, with no numeric conversion.
				AV14CFEiteAgeResponsavel = cgiGet( cmbavCfeiteageresponsavel_Internalname);
				AssignAttri("", false, "AV14CFEiteAgeResponsavel", AV14CFEiteAgeResponsavel);
				// The decimal count is limited to 0 to 9, one digit, and echoed with Str(…, 1, 0).
				if ( ( context.localUtil.CToN( cgiGet( edtavCfeiteqtddecimais_Internalname), ",", ".") < Convert.ToDecimal( 0 )) || ( context.localUtil.CToN( cgiGet( edtavCfeiteqtddecimais_Internalname), ",", ".") > 9m ) )
				{
					GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "vCFEITEQTDDECIMAIS");
					GX_FocusControl = edtavCfeiteqtddecimais_Internalname;
					AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
					wbErr = true;
					AV204CFEIteQtdDecimais = 0;
					AssignAttri("", false, "AV204CFEIteQtdDecimais", StringUtil.Str( (decimal)(AV204CFEIteQtdDecimais), 1, 0));
				}
				else
				{
					AV204CFEIteQtdDecimais = (short)(context.localUtil.CToN( cgiGet( edtavCfeiteqtddecimais_Internalname), ",", "."));
					AssignAttri("", false, "AV204CFEIteQtdDecimais", StringUtil.Str( (decimal)(AV204CFEIteQtdDecimais), 1, 0));
				}
				cmbavCfeexpclaventa.Name = cmbavCfeexpclaventa_Internalname;
				cmbavCfeexpclaventa.CurrentValue = cgiGet( cmbavCfeexpclaventa_Internalname);
				AV155CFEExpClaVenta = cgiGet( cmbavCfeexpclaventa_Internalname);
				AssignAttri("", false, "AV155CFEExpClaVenta", AV155CFEExpClaVenta);
				cmbavCfeexpmodventa.Name = cmbavCfeexpmodventa_Internalname;
				cmbavCfeexpmodventa.CurrentValue = cgiGet( cmbavCfeexpmodventa_Internalname);
				AV156CFEExpModVenta = (short)(NumberUtil.Val( cgiGet( cmbavCfeexpmodventa_Internalname), "."));
				AssignAttri("", false, "AV156CFEExpModVenta", StringUtil.LTrimStr( (decimal)(AV156CFEExpModVenta), 2, 0));
				cmbavCfeexpviatransporte.Name = cmbavCfeexpviatransporte_Internalname;
				cmbavCfeexpviatransporte.CurrentValue = cgiGet( cmbavCfeexpviatransporte_Internalname);
				AV157CFEExpViaTransporte = (short)(NumberUtil.Val( cgiGet( cmbavCfeexpviatransporte_Internalname), "."));
				AssignAttri("", false, "AV157CFEExpViaTransporte", StringUtil.Str( (decimal)(AV157CFEExpViaTransporte), 1, 0));
				cmbavCfetottipmoeda.Name = cmbavCfetottipmoeda_Internalname;
				cmbavCfetottipmoeda.CurrentValue = cgiGet( cmbavCfetottipmoeda_Internalname);
				AV26CFETotTipMoeda = cgiGet( cmbavCfetottipmoeda_Internalname);
				AssignAttri("", false, "AV26CFETotTipMoeda", AV26CFETotTipMoeda);
				// Exchange rate is 0 to 9999.999, four integer and three decimal digits, echoed
				// with length 8.
				if ( ( context.localUtil.CToN( cgiGet( edtavCfetottipcambio_Internalname), ",", ".") < Convert.ToDecimal( 0 )) || ( context.localUtil.CToN( cgiGet( edtavCfetottipcambio_Internalname), ",", ".") > 9999.999m ) )
				{
					GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "vCFETOTTIPCAMBIO");
					GX_FocusControl = edtavCfetottipcambio_Internalname;
					AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
					wbErr = true;
					AV27CFETotTipCambio = 0;
					AssignAttri("", false, "AV27CFETotTipCambio", StringUtil.LTrimStr( AV27CFETotTipCambio, 8, 3));
				}
				else
				{
					AV27CFETotTipCambio = context.localUtil.CToN( cgiGet( edtavCfetottipcambio_Internalname), ",", ".");
					AssignAttri("", false, "AV27CFETotTipCambio", StringUtil.LTrimStr( AV27CFETotTipCambio, 8, 3));
				}
				cmbavCfemntbruto.Name = cmbavCfemntbruto_Internalname;
				cmbavCfemntbruto.CurrentValue = cgiGet( cmbavCfemntbruto_Internalname);
				AV111CFEMntBruto = (short)(NumberUtil.Val( cgiGet( cmbavCfemntbruto_Internalname), "."));
				AssignAttri("", false, "AV111CFEMntBruto", StringUtil.Str( (decimal)(AV111CFEMntBruto), 1, 0));
				// AV136IMESI is a header value separate from the item's AV145CFEIteIMESI and has
				// the same 15.2 limits.
				if ( ( context.localUtil.CToN( cgiGet( edtavImesi_Internalname), ",", ".") < Convert.ToDecimal( 0 )) || ( context.localUtil.CToN( cgiGet( edtavImesi_Internalname), ",", ".") > 999999999999999.99m ) )
				{
					GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "vIMESI");
					GX_FocusControl = edtavImesi_Internalname;
					AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
					wbErr = true;
					AV136IMESI = 0;
					AssignAttri("", false, "AV136IMESI", StringUtil.LTrimStr( AV136IMESI, 18, 2));
				}
				else
				{
					AV136IMESI = context.localUtil.CToN( cgiGet( edtavImesi_Internalname), ",", ".");
					AssignAttri("", false, "AV136IMESI", StringUtil.LTrimStr( AV136IMESI, 18, 2));
				}
				AV151CFEIdCompra = cgiGet( edtavCfeidcompra_Internalname);
				AssignAttri("", false, "AV151CFEIdCompra", AV151CFEIdCompra);
				cmbavCfetiptranslado.Name = cmbavCfetiptranslado_Internalname;
				cmbavCfetiptranslado.CurrentValue = cgiGet( cmbavCfetiptranslado_Internalname);
				AV129CFETipTranslado = (short)(NumberUtil.Val( cgiGet( cmbavCfetiptranslado_Internalname), "."));
				AssignAttri("", false, "AV129CFETipTranslado", StringUtil.LTrimStr( (decimal)(AV129CFETipTranslado), 2, 0));
				cmbavCfepagocuentaterceros.Name = cmbavCfepagocuentaterceros_Internalname;
				cmbavCfepagocuentaterceros.CurrentValue = cgiGet( cmbavCfepagocuentaterceros_Internalname);
				AV281CFEPagoCuentaTerceros = (short)(NumberUtil.Val( cgiGet( cmbavCfepagocuentaterceros_Internalname), "."));
				AssignAttri("", false, "AV281CFEPagoCuentaTerceros", StringUtil.Str( (decimal)(AV281CFEPagoCuentaTerceros), 1, 0));
				cmbavCfeindcomprame.Name = cmbavCfeindcomprame_Internalname;
				cmbavCfeindcomprame.CurrentValue = cgiGet( cmbavCfeindcomprame_Internalname);
				AV304CFEIndCompraME = (short)(NumberUtil.Val( cgiGet( cmbavCfeindcomprame_Internalname), "."));
				AssignAttri("", false, "AV304CFEIndCompraME", StringUtil.Str( (decimal)(AV304CFEIndCompraME), 1, 0));
				cmbavCfemrcterceiros.Name = cmbavCfemrcterceiros_Internalname;
				cmbavCfemrcterceiros.CurrentValue = cgiGet( cmbavCfemrcterceiros_Internalname);
				// This combo is read as a boolean through StrToBool, not as a number.
				AV219CFEMrcTerceiros = StringUtil.StrToBool( cgiGet( cmbavCfemrcterceiros_Internalname));
				AssignAttri("", false, "AV219CFEMrcTerceiros", AV219CFEMrcTerceiros);
				AV220CFEPrmRznSoc = cgiGet( edtavCfeprmrznsoc_Internalname);
				AssignAttri("", false, "AV220CFEPrmRznSoc", AV220CFEPrmRznSoc);
				AV222isPropEditavel = StringUtil.StrToBool( cgiGet( chkavIspropeditavel_Internalname));
				AssignAttri("", false, "AV222isPropEditavel", AV222isPropEditavel);
				// The four document-kind flags are read here and read again from the same inputs
				// below for the hash check.
				AV115IseTicket = StringUtil.StrToBool( cgiGet( chkavIseticket_Internalname));
				AssignAttri("", false, "AV115IseTicket", AV115IseTicket);
				AV128IseFactura = StringUtil.StrToBool( cgiGet( chkavIsefactura_Internalname));
				AssignAttri("", false, "AV128IseFactura", AV128IseFactura);
				AV119IseRemito = StringUtil.StrToBool( cgiGet( chkavIseremito_Internalname));
				AssignAttri("", false, "AV119IseRemito", AV119IseRemito);
				AV120IseResguardo = StringUtil.StrToBool( cgiGet( chkavIseresguardo_Internalname));
				AssignAttri("", false, "AV120IseResguardo", AV120IseResguardo);
				cmbavParformatov21.Name = cmbavParformatov21_Internalname;
				cmbavParformatov21.CurrentValue = cgiGet( cmbavParformatov21_Internalname);
				AV303ParFormatoV21 = cgiGet( cmbavParformatov21_Internalname);
				AssignAttri("", false, "AV303ParFormatoV21", AV303ParFormatoV21);
				cmbavCfeacimaui.Name = cmbavCfeacimaui_Internalname;
				cmbavCfeacimaui.CurrentValue = cgiGet( cmbavCfeacimaui_Internalname);
				AV161CFEAcimaUI = cgiGet( cmbavCfeacimaui_Internalname);
				AssignAttri("", false, "AV161CFEAcimaUI", AV161CFEAcimaUI);
				AV311MdaCodigo = cgiGet( edtavMdacodigo_Internalname);
				AssignAttri("", false, "AV311MdaCodigo", AV311MdaCodigo);
				// A rate with 11 integer and 6 decimal digits, the same range as the unit value.
				if ( ( context.localUtil.CToN( cgiGet( edtavMdabcucotventa_Internalname), ",", ".") < Convert.ToDecimal( 0 )) || ( context.localUtil.CToN( cgiGet( edtavMdabcucotventa_Internalname), ",", ".") > 99999999999.999999m ) )
				{
					GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "vMDABCUCOTVENTA");
					GX_FocusControl = edtavMdabcucotventa_Internalname;
					AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
					wbErr = true;
					AV309MdaBCUCotVenta = 0;
					AssignAttri("", false, "AV309MdaBCUCotVenta", StringUtil.LTrimStr( AV309MdaBCUCotVenta, 18, 6));
				}
				else
				{
					AV309MdaBCUCotVenta = context.localUtil.CToN( cgiGet( edtavMdabcucotventa_Internalname), ",", ".");
					AssignAttri("", false, "AV309MdaBCUCotVenta", StringUtil.LTrimStr( AV309MdaBCUCotVenta, 18, 6));
				}
				/* Read hidden variables. */
				GXKey = Crypto.GetSiteKey( );
				// A new property set holds a salt entry and then the four flags, in this order.
				// Its string form is what gets checked, so adding, removing or reordering entries
				// changes what the posted hsh must match.
				forbiddenHiddens = new GXProperties();
				forbiddenHiddens.Add("hshsalt", "hshRENVIVEL029");
				AV115IseTicket = StringUtil.StrToBool( cgiGet( chkavIseticket_Internalname));
				AssignAttri("", false, "AV115IseTicket", AV115IseTicket);
				// Flags are stored as BoolToStr text, so the hash covers their text form.
				forbiddenHiddens.Add("IseTicket", StringUtil.BoolToStr( AV115IseTicket));
				AV128IseFactura = StringUtil.StrToBool( cgiGet( chkavIsefactura_Internalname));
				AssignAttri("", false, "AV128IseFactura", AV128IseFactura);
				forbiddenHiddens.Add("IseFactura", StringUtil.BoolToStr( AV128IseFactura));
				AV119IseRemito = StringUtil.StrToBool( cgiGet( chkavIseremito_Internalname));
				AssignAttri("", false, "AV119IseRemito", AV119IseRemito);
				forbiddenHiddens.Add("IseRemito", StringUtil.BoolToStr( AV119IseRemito));
				AV120IseResguardo = StringUtil.StrToBool( cgiGet( chkavIseresguardo_Internalname));
				AssignAttri("", false, "AV120IseResguardo", AV120IseResguardo);
				forbiddenHiddens.Add("IseResguardo", StringUtil.BoolToStr( AV120IseResguardo));
				// hsh is the posted hash; it must match forbiddenHiddens.ToString() under GXKey
				// for the request to go on.
				hsh = cgiGet( "hsh");
				// On mismatch the properties are logged as JSON, GxWebError is set to 1, and
				// status 403 with its description is set before the short HTML body is written.
				// The method then returns with the fields read so far still assigned.
				if ( ! GXUtil.CheckEncryptedHash( forbiddenHiddens.ToString(), hsh, GXKey) )
				{
					GXUtil.WriteLogError("renvivel029:[ SecurityCheckFailed (403 Forbidden) value for]"+forbiddenHiddens.ToJSonString());
					GxWebError = 1 ;
					context.HttpContext.Response.StatusDescription = 403.ToString();
					context.HttpContext.Response.StatusCode = 403;
					context.WriteHtmlText( "<title>403 Forbidden</title>") ;
					context.WriteHtmlText( "<h1>403 Forbidden</h1>") ;
					context.WriteHtmlText( "<p /><hr />") ;
					GXUtil.WriteLog("send_http_error_code " + 403.ToString());
					return  ;
				}
			}
			else
			{
				// Requests other than POST read nothing from the form and only run
				// dynload_actions.
				dynload_actions( ) ;
			}
		}
	}
}
