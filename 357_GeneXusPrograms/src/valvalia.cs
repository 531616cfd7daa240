/*
 * Reads a posted web form back into page variables, checks it, and rejects the request when a
 * signed hidden value fails its hash. STRUP6K0 first runs the stand-alone formulas and the Start
 * event. On a POST it then rebuilds two saved SDTs from hidden fields and copies each grid row's
 * description and amount into the matching item of the Cfemeiopag collection. After that it parses
 * the header fields one by one. A failed number or date check queues a message, moves focus to the
 * control, sets wbErr and resets the value; each accepted value is echoed back with AssignAttri.
 * Requests that are not POSTs run the dynamic validations instead, and GXStart runs only the Start
 * event.
 */
using System;
using System.Drawing.Printing;
using System.Resources;
using System.Web;
using System.Web.SessionState;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.Web.Security;
using GeneXus.XML;
using GeneXus.Encryption;
using GeneXus.Http;
using GeneXus.Http.Client;
using GeneXus.Storage;
using GeneXus.WebControls;
using GxClasses.Web;
namespace GeneXus.Programs
{
	public partial class valvalia : GXDataArea, System.Web.SessionState.IRequiresSessionState
	{
		/// <summary>
		/// Order matters here: formulas first, then the Start event, and only then the posted
		/// values. Values read from the request therefore overwrite whatever the Start event set
		/// for the same variables. Any early return leaves GxWebError set for the caller to act on.
		/// </summary>
		protected void STRUP6K0( )
		{
			/* Before Start, stand alone formulas. */
			before_start_formulas( ) ;
			// wbGlbDoneStart is 0 while the Start event runs and 1 afterwards, so code reached
			// from E166K2 can tell it is inside the Start phase.
			context.wbGlbDoneStart = 0;
			/* Execute Start event if defined. */
			E166K2( ) ;
			context.wbGlbDoneStart = 1;
			// Only a POST carries form fields to read back. Any other method skips all parsing and
			// the hash check and goes to dynload_actions.
			if ( StringUtil.StrCmp(context.GetRequestMethod( ), "POST") == 0 )
			{
				/* Read saved SDTs. */
				ajax_req_read_hidden_sdt(cgiGet( "Sdtdig015saida"), AV33SDTDIG015Saida);
				// Both SDTs must be restored before the grid loop, because the loop writes into
				// items of AV33SDTDIG015Saida's collection.
				ajax_req_read_hidden_sdt(cgiGet( "vSDTDIG001SAIDA"), AV32SDTDig001Saida);
				/* Read saved values. */
				nRC_GXsfl_94 = (int)(Math.Round(context.localUtil.CToN( cgiGet( "nRC_GXsfl_94"), ",", "."), 18, MidpointRounding.ToEven));
				nRC_GXsfl_94 = (int)(Math.Round(context.localUtil.CToN( cgiGet( "nRC_GXsfl_94"), ",", "."), 18, MidpointRounding.ToEven));
				// The loop starts at 0 and advances the row index before each row is read, so the
				// first row handled is 1. If nRC_GXsfl_94 is 0, the loop body never runs.
				nGXsfl_94_fel_idx = 0;
				while ( nGXsfl_94_fel_idx < nRC_GXsfl_94 )
				{
					// The index normally goes up by one. When the grid is on its last page and the
					// next index would pass the records-per-page count, it wraps back to 1. With 3
					// posted rows and no wrap, the rows read are 1, 2 and 3.
					nGXsfl_94_fel_idx = ((subGrid1_Islastpage==1)&&(nGXsfl_94_fel_idx+1>subGrid1_fnc_Recordsperpage( )) ? 1 : nGXsfl_94_fel_idx+1);
					// The suffix is built as the row number left-padded with zeros to four digits,
					// so row 7 becomes "0007". SubsflControlProps_fel_942 uses it to build that
					// row's control names.
					sGXsfl_94_fel_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_94_fel_idx), 4, 0), 4, "0");
					SubsflControlProps_fel_942( ) ;
					AV88GXV1 = nGXsfl_94_fel_idx;
					// The row number is also the 1-based position in the collection. Rows outside
					// 1..Count are not copied into any item, but they still go through the
					// security check below.
					if ( ( AV33SDTDIG015Saida.gxTpr_Cfemeiopag.Count >= AV88GXV1 ) && ( AV88GXV1 > 0 ) )
					{
						// CurrentItem is pointed at the row's item before the per-row controls are
						// read.
						AV33SDTDIG015Saida.gxTpr_Cfemeiopag.CurrentItem = (SdtSDTDIG015Saida_CFEMeioPagItem)(AV33SDTDIG015Saida.gxTpr_Cfemeiopag.Item(AV88GXV1));
						// These two are plain variables, not item fields, so each pass overwrites
						// them. After the loop they hold the values of the last row read.
						AV40Alterar = cgiGet( edtavAlterar_Internalname);
						AV41Excluir = cgiGet( edtavExcluir_Internalname);
						((SdtSDTDIG015Saida_CFEMeioPagItem)AV33SDTDIG015Saida.gxTpr_Cfemeiopag.Item(AV88GXV1)).gxTpr_Cfemeiopagdescricao = cgiGet( edtavCtlcfemeiopagdescricao_Internalname);
						// The posted amount is parsed with "," as thousands and "." as decimal
						// separator, then compared with fixed lower and upper decimal bounds. A
						// value outside them is not stored; the item's amount is set to 0 instead.
						if ( ( context.localUtil.CToN( cgiGet( edtavCtlcfemeiopagvalor_Internalname), ",", ".") < new decimal(1874919423, 2328306, 0, true, 2) ) || ( context.localUtil.CToN( cgiGet( edtavCtlcfemeiopagvalor_Internalname), ",", ".") > new decimal(1569325055, 23283064, 0, false, 2) ) )
						{
							// The message is tied to the grid column control CTLCFEMEIOPAGVALOR.
							// wbErr marks the whole request as failed validation.
							GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "CTLCFEMEIOPAGVALOR");
							GX_FocusControl = edtavCtlcfemeiopagvalor_Internalname;
							wbErr = true;
							((SdtSDTDIG015Saida_CFEMeioPagItem)AV33SDTDIG015Saida.gxTpr_Cfemeiopag.Item(AV88GXV1)).gxTpr_Cfemeiopagvalor = 0;
						}
						else
						{
							((SdtSDTDIG015Saida_CFEMeioPagItem)AV33SDTDIG015Saida.gxTpr_Cfemeiopag.Item(AV88GXV1)).gxTpr_Cfemeiopagvalor = context.localUtil.CToN( cgiGet( edtavCtlcfemeiopagvalor_Internalname), ",", ".");
						}
					}
					// Each row is checked even when it was not copied into the collection. If the
					// check sets GxWebError, the method returns at once and no header fields are
					// read.
					CheckSecurityRow6K94 ( sGXsfl_94_fel_idx) ;
					if ( GxWebError != 0 )
					{
						return  ;
					}
				}
				// The fel index is still 0 here only when no rows were posted. In that case the
				// ordinary row index is set to 1 so the grid controls exist for an empty grid.
				if ( nGXsfl_94_fel_idx == 0 )
				{
					nGXsfl_94_idx = 1;
					sGXsfl_94_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_94_idx), 4, 0), 4, "0");
					SubsflControlProps_942( ) ;
				}
				// The fel index is reset to 1 after the loop, so later code starts from the first
				// row.
				nGXsfl_94_fel_idx = 1;
				/* Read variables values. */
				AV79CFETipo = cgiGet( edtavCfetipo_Internalname);
				AssignAttri("", false, "AV79CFETipo", AV79CFETipo);
				// The series is stored upper-cased, so "a" and "A" give the same value.
				AV80CFESerie = StringUtil.Upper( cgiGet( edtavCfeserie_Internalname));
				AssignAttri("", false, "AV80CFESerie", AV80CFESerie);
				// The number must lie in 0..9999999, the range that fits the 7-digit width used
				// when it is echoed back.
				if ( ( context.localUtil.CToN( cgiGet( edtavCfenumero_Internalname), ",", ".") < Convert.ToDecimal( 0 )) || ( context.localUtil.CToN( cgiGet( edtavCfenumero_Internalname), ",", ".") > Convert.ToDecimal( 9999999 )) )
				{
					GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "vCFENUMERO");
					GX_FocusControl = edtavCfenumero_Internalname;
					AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
					wbErr = true;
					AV81CFENumero = 0;
					AssignAttri("", false, "AV81CFENumero", StringUtil.LTrimStr( (decimal)(AV81CFENumero), 7, 0));
				}
				else
				{
					// Math.Round with 18 places hardly changes the value, and the cast to int then
					// drops any fraction. For example, "12.7" is stored as 12, not 13.
					AV81CFENumero = (int)(Math.Round(context.localUtil.CToN( cgiGet( edtavCfenumero_Internalname), ",", "."), 18, MidpointRounding.ToEven));
					AssignAttri("", false, "AV81CFENumero", StringUtil.LTrimStr( (decimal)(AV81CFENumero), 7, 0));
				}
				// VCDate returning 0 means the text is not a valid date in the format selected by
				// 2. The variable is then set to DateTime.MinValue rather than left unchanged.
				if ( context.localUtil.VCDate( cgiGet( edtavCfedtavencimento_Internalname), 2) == 0 )
				{
					GX_msglist.addItem(context.GetMessage( "GXM_faildate", new   object[]  {"CFEDta Vencimento"}), 1, "vCFEDTAVENCIMENTO");
					GX_FocusControl = edtavCfedtavencimento_Internalname;
					AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
					wbErr = true;
					AV52CFEDtaVencimento = DateTime.MinValue;
					AssignAttri("", false, "AV52CFEDtaVencimento", context.localUtil.Format(AV52CFEDtaVencimento, "99/99/9999"));
				}
				else
				{
					AV52CFEDtaVencimento = context.localUtil.CToD( cgiGet( edtavCfedtavencimento_Internalname), 2);
					AssignAttri("", false, "AV52CFEDtaVencimento", context.localUtil.Format(AV52CFEDtaVencimento, "99/99/9999"));
				}
				cmbavCfefmapagamento.Name = cmbavCfefmapagamento_Internalname;
				cmbavCfefmapagamento.CurrentValue = cgiGet( cmbavCfefmapagamento_Internalname);
				// The combo's selected value is parsed with "." as decimal separator, then
				// truncated to short. An empty selection gives whatever NumberUtil.Val returns for
				// empty text.
				AV49CFEFmaPagamento = (short)(Math.Round(NumberUtil.Val( cgiGet( cmbavCfefmapagamento_Internalname), "."), 18, MidpointRounding.ToEven));
				AssignAttri("", false, "AV49CFEFmaPagamento", StringUtil.Str( (decimal)(AV49CFEFmaPagamento), 1, 0));
				// The value must lie in 0..9999, matching its 4-digit echo width.
				if ( ( context.localUtil.CToN( cgiGet( edtavIndexof_Internalname), ",", ".") < Convert.ToDecimal( 0 )) || ( context.localUtil.CToN( cgiGet( edtavIndexof_Internalname), ",", ".") > Convert.ToDecimal( 9999 )) )
				{
					GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "vINDEXOF");
					GX_FocusControl = edtavIndexof_Internalname;
					AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
					wbErr = true;
					AV48IndexOf = 0;
					AssignAttri("", false, "AV48IndexOf", StringUtil.LTrimStr( (decimal)(AV48IndexOf), 4, 0));
				}
				else
				{
					AV48IndexOf = (short)(Math.Round(context.localUtil.CToN( cgiGet( edtavIndexof_Internalname), ",", "."), 18, MidpointRounding.ToEven));
					AssignAttri("", false, "AV48IndexOf", StringUtil.LTrimStr( (decimal)(AV48IndexOf), 4, 0));
				}
				cmbavCfemeiopagdescricao.Name = cmbavCfemeiopagdescricao_Internalname;
				cmbavCfemeiopagdescricao.CurrentValue = cgiGet( cmbavCfemeiopagdescricao_Internalname);
				AV22CFEMeioPagDescricao = cgiGet( cmbavCfemeiopagdescricao_Internalname);
				AssignAttri("", false, "AV22CFEMeioPagDescricao", AV22CFEMeioPagDescricao);
				// Same fixed decimal bounds as the grid amount column. An out-of-range entry is
				// stored as 0 and echoed with 2 decimals.
				if ( ( context.localUtil.CToN( cgiGet( edtavCfemeiopagvalor_Internalname), ",", ".") < new decimal(1874919423, 2328306, 0, true, 2) ) || ( context.localUtil.CToN( cgiGet( edtavCfemeiopagvalor_Internalname), ",", ".") > new decimal(1569325055, 23283064, 0, false, 2) ) )
				{
					GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "vCFEMEIOPAGVALOR");
					GX_FocusControl = edtavCfemeiopagvalor_Internalname;
					AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
					wbErr = true;
					AV18CFEMeioPagValor = 0;
					AssignAttri("", false, "AV18CFEMeioPagValor", StringUtil.LTrimStr( AV18CFEMeioPagValor, 18, 2));
				}
				else
				{
					AV18CFEMeioPagValor = context.localUtil.CToN( cgiGet( edtavCfemeiopagvalor_Internalname), ",", ".");
					AssignAttri("", false, "AV18CFEMeioPagValor", StringUtil.LTrimStr( AV18CFEMeioPagValor, 18, 2));
				}
				if ( ( context.localUtil.CToN( cgiGet( edtavValoradicionado_Internalname), ",", ".") < new decimal(1874919423, 2328306, 0, true, 2) ) || ( context.localUtil.CToN( cgiGet( edtavValoradicionado_Internalname), ",", ".") > new decimal(1569325055, 23283064, 0, false, 2) ) )
				{
					GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "vVALORADICIONADO");
					GX_FocusControl = edtavValoradicionado_Internalname;
					AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
					wbErr = true;
					AV43ValorAdicionado = 0;
					AssignAttri("", false, "AV43ValorAdicionado", StringUtil.LTrimStr( AV43ValorAdicionado, 18, 2));
				}
				else
				{
					AV43ValorAdicionado = context.localUtil.CToN( cgiGet( edtavValoradicionado_Internalname), ",", ".");
					AssignAttri("", false, "AV43ValorAdicionado", StringUtil.LTrimStr( AV43ValorAdicionado, 18, 2));
				}
				// This total also gets a signed token in a hidden field on both branches. Because
				// the token is built from the value after validation, a rejected entry is signed
				// as 0.
				if ( ( context.localUtil.CToN( cgiGet( edtavCfetotmntpagar_Internalname), ",", ".") < new decimal(1874919423, 2328306, 0, true, 2) ) || ( context.localUtil.CToN( cgiGet( edtavCfetotmntpagar_Internalname), ",", ".") > new decimal(1569325055, 23283064, 0, false, 2) ) )
				{
					GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "vCFETOTMNTPAGAR");
					GX_FocusControl = edtavCfetotmntpagar_Internalname;
					AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
					wbErr = true;
					AV14cfetotmntpagar = 0;
					AssignAttri("", false, "AV14cfetotmntpagar", StringUtil.LTrimStr( AV14cfetotmntpagar, 18, 2));
					// The token is computed over the value formatted with the picture
					// ZZZ,ZZZ,ZZZ,ZZZ,ZZ9.99. The same formatting is used for the hash entry
					// further down, so both must change together.
					GxWebStd.gx_hidden_field( context, "gxhash_vCFETOTMNTPAGAR", GetSecureSignedToken( "", context.localUtil.Format( AV14cfetotmntpagar, "ZZZ,ZZZ,ZZZ,ZZZ,ZZ9.99"), context));
				}
				else
				{
					AV14cfetotmntpagar = context.localUtil.CToN( cgiGet( edtavCfetotmntpagar_Internalname), ",", ".");
					AssignAttri("", false, "AV14cfetotmntpagar", StringUtil.LTrimStr( AV14cfetotmntpagar, 18, 2));
					GxWebStd.gx_hidden_field( context, "gxhash_vCFETOTMNTPAGAR", GetSecureSignedToken( "", context.localUtil.Format( AV14cfetotmntpagar, "ZZZ,ZZZ,ZZZ,ZZZ,ZZ9.99"), context));
				}
				cmbavCfecodbarcasa.Name = cmbavCfecodbarcasa_Internalname;
				cmbavCfecodbarcasa.CurrentValue = cgiGet( cmbavCfecodbarcasa_Internalname);
				AV53CFECodBarCasa = cgiGet( cmbavCfecodbarcasa_Internalname);
				AssignAttri("", false, "AV53CFECodBarCasa", AV53CFECodBarCasa);
				AV54CFECodBarCodEmpresa = cgiGet( edtavCfecodbarcodempresa_Internalname);
				AssignAttri("", false, "AV54CFECodBarCodEmpresa", AV54CFECodBarCodEmpresa);
				// The client number must lie in 0..9999999 and is truncated to int, the same as
				// the other 7-digit fields.
				if ( ( context.localUtil.CToN( cgiGet( edtavCfecodbarnrocliente_Internalname), ",", ".") < Convert.ToDecimal( 0 )) || ( context.localUtil.CToN( cgiGet( edtavCfecodbarnrocliente_Internalname), ",", ".") > Convert.ToDecimal( 9999999 )) )
				{
					GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "vCFECODBARNROCLIENTE");
					GX_FocusControl = edtavCfecodbarnrocliente_Internalname;
					AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
					wbErr = true;
					AV55CFECodBarNroCliente = 0;
					AssignAttri("", false, "AV55CFECodBarNroCliente", StringUtil.LTrimStr( (decimal)(AV55CFECodBarNroCliente), 7, 0));
				}
				else
				{
					AV55CFECodBarNroCliente = (int)(Math.Round(context.localUtil.CToN( cgiGet( edtavCfecodbarnrocliente_Internalname), ",", "."), 18, MidpointRounding.ToEven));
					AssignAttri("", false, "AV55CFECodBarNroCliente", StringUtil.LTrimStr( (decimal)(AV55CFECodBarNroCliente), 7, 0));
				}
				if ( context.localUtil.VCDate( cgiGet( edtavCfecodbarfchvencimiento_Internalname), 2) == 0 )
				{
					GX_msglist.addItem(context.GetMessage( "GXM_faildate", new   object[]  {"CFECod Bar Fch Vencimiento"}), 1, "vCFECODBARFCHVENCIMIENTO");
					GX_FocusControl = edtavCfecodbarfchvencimiento_Internalname;
					AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
					wbErr = true;
					AV56CFECodBarFchVencimiento = DateTime.MinValue;
					AssignAttri("", false, "AV56CFECodBarFchVencimiento", context.localUtil.Format(AV56CFECodBarFchVencimiento, "99/99/9999"));
				}
				else
				{
					AV56CFECodBarFchVencimiento = context.localUtil.CToD( cgiGet( edtavCfecodbarfchvencimiento_Internalname), 2);
					AssignAttri("", false, "AV56CFECodBarFchVencimiento", context.localUtil.Format(AV56CFECodBarFchVencimiento, "99/99/9999"));
				}
				cmbavCfecodbarmoneda.Name = cmbavCfecodbarmoneda_Internalname;
				cmbavCfecodbarmoneda.CurrentValue = cgiGet( cmbavCfecodbarmoneda_Internalname);
				AV57CFECodBarMoneda = (short)(Math.Round(NumberUtil.Val( cgiGet( cmbavCfecodbarmoneda_Internalname), "."), 18, MidpointRounding.ToEven));
				AssignAttri("", false, "AV57CFECodBarMoneda", StringUtil.Str( (decimal)(AV57CFECodBarMoneda), 1, 0));
				// The total and minimum amounts use a different pair of fixed bounds from the
				// other amounts, and they are echoed with width 13 and 2 decimals.
				if ( ( context.localUtil.CToN( cgiGet( edtavCfecodbarimptotal_Internalname), ",", ".") < new decimal(1215752191, 23, 0, true, 2) ) || ( context.localUtil.CToN( cgiGet( edtavCfecodbarimptotal_Internalname), ",", ".") > new decimal(-727379969, 232, 0, false, 2) ) )
				{
					GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "vCFECODBARIMPTOTAL");
					GX_FocusControl = edtavCfecodbarimptotal_Internalname;
					AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
					wbErr = true;
					AV58CFECodBarImpTotal = 0;
					AssignAttri("", false, "AV58CFECodBarImpTotal", StringUtil.LTrimStr( AV58CFECodBarImpTotal, 13, 2));
				}
				else
				{
					AV58CFECodBarImpTotal = context.localUtil.CToN( cgiGet( edtavCfecodbarimptotal_Internalname), ",", ".");
					AssignAttri("", false, "AV58CFECodBarImpTotal", StringUtil.LTrimStr( AV58CFECodBarImpTotal, 13, 2));
				}
				if ( ( context.localUtil.CToN( cgiGet( edtavCfecodbarimpminimo_Internalname), ",", ".") < new decimal(1215752191, 23, 0, true, 2) ) || ( context.localUtil.CToN( cgiGet( edtavCfecodbarimpminimo_Internalname), ",", ".") > new decimal(-727379969, 232, 0, false, 2) ) )
				{
					GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "vCFECODBARIMPMINIMO");
					GX_FocusControl = edtavCfecodbarimpminimo_Internalname;
					AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
					wbErr = true;
					AV62CFECodBarImpMinimo = 0;
					AssignAttri("", false, "AV62CFECodBarImpMinimo", StringUtil.LTrimStr( AV62CFECodBarImpMinimo, 13, 2));
				}
				else
				{
					AV62CFECodBarImpMinimo = context.localUtil.CToN( cgiGet( edtavCfecodbarimpminimo_Internalname), ",", ".");
					AssignAttri("", false, "AV62CFECodBarImpMinimo", StringUtil.LTrimStr( AV62CFECodBarImpMinimo, 13, 2));
				}
				if ( ( context.localUtil.CToN( cgiGet( edtavCfecodbarcuenta_Internalname), ",", ".") < Convert.ToDecimal( 0 )) || ( context.localUtil.CToN( cgiGet( edtavCfecodbarcuenta_Internalname), ",", ".") > Convert.ToDecimal( 9999999 )) )
				{
					GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "vCFECODBARCUENTA");
					GX_FocusControl = edtavCfecodbarcuenta_Internalname;
					AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
					wbErr = true;
					AV59CFECodBarCuenta = 0;
					AssignAttri("", false, "AV59CFECodBarCuenta", StringUtil.LTrimStr( (decimal)(AV59CFECodBarCuenta), 7, 0));
				}
				else
				{
					AV59CFECodBarCuenta = (int)(Math.Round(context.localUtil.CToN( cgiGet( edtavCfecodbarcuenta_Internalname), ",", "."), 18, MidpointRounding.ToEven));
					AssignAttri("", false, "AV59CFECodBarCuenta", StringUtil.LTrimStr( (decimal)(AV59CFECodBarCuenta), 7, 0));
				}
				// This field accepts only 0..99.
				if ( ( context.localUtil.CToN( cgiGet( edtavCfecodbarcuota_Internalname), ",", ".") < Convert.ToDecimal( 0 )) || ( context.localUtil.CToN( cgiGet( edtavCfecodbarcuota_Internalname), ",", ".") > Convert.ToDecimal( 99 )) )
				{
					GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "vCFECODBARCUOTA");
					GX_FocusControl = edtavCfecodbarcuota_Internalname;
					AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
					wbErr = true;
					AV60CFECodBarCuota = 0;
					AssignAttri("", false, "AV60CFECodBarCuota", StringUtil.LTrimStr( (decimal)(AV60CFECodBarCuota), 2, 0));
				}
				else
				{
					AV60CFECodBarCuota = (short)(Math.Round(context.localUtil.CToN( cgiGet( edtavCfecodbarcuota_Internalname), ",", "."), 18, MidpointRounding.ToEven));
					AssignAttri("", false, "AV60CFECodBarCuota", StringUtil.LTrimStr( (decimal)(AV60CFECodBarCuota), 2, 0));
				}
				// This field accepts only 0..9 and is echoed as a single digit with
				// StringUtil.Str.
				if ( ( context.localUtil.CToN( cgiGet( edtavCfecodbarmora_Internalname), ",", ".") < Convert.ToDecimal( 0 )) || ( context.localUtil.CToN( cgiGet( edtavCfecodbarmora_Internalname), ",", ".") > Convert.ToDecimal( 9 )) )
				{
					GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "vCFECODBARMORA");
					GX_FocusControl = edtavCfecodbarmora_Internalname;
					AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
					wbErr = true;
					AV61CFECodBarMora = 0;
					AssignAttri("", false, "AV61CFECodBarMora", StringUtil.Str( (decimal)(AV61CFECodBarMora), 1, 0));
				}
				else
				{
					AV61CFECodBarMora = (short)(Math.Round(context.localUtil.CToN( cgiGet( edtavCfecodbarmora_Internalname), ",", "."), 18, MidpointRounding.ToEven));
					AssignAttri("", false, "AV61CFECodBarMora", StringUtil.Str( (decimal)(AV61CFECodBarMora), 1, 0));
				}
				cmbavCfecodbarpagoeletronico.Name = cmbavCfecodbarpagoeletronico_Internalname;
				cmbavCfecodbarpagoeletronico.CurrentValue = cgiGet( cmbavCfecodbarpagoeletronico_Internalname);
				AV82CFECodBarPagoEletronico = cgiGet( cmbavCfecodbarpagoeletronico_Internalname);
				AssignAttri("", false, "AV82CFECodBarPagoEletronico", AV82CFECodBarPagoEletronico);
				/* Read hidden variables. */
				GXKey = Crypto.GetSiteKey( );
				forbiddenHiddens = new GXProperties();
				// The salt entry ties the hash to this page, so a hash taken from another page
				// will not match.
				forbiddenHiddens.Add("hshsalt", "hshVALVALIA");
				// The total is read again here with no range check, and this raw posted value is
				// what goes into the hash. A tampered total therefore makes the hash comparison
				// fail.
				AV14cfetotmntpagar = context.localUtil.CToN( cgiGet( edtavCfetotmntpagar_Internalname), ",", ".");
				AssignAttri("", false, "AV14cfetotmntpagar", StringUtil.LTrimStr( AV14cfetotmntpagar, 18, 2));
				GxWebStd.gx_hidden_field( context, "gxhash_vCFETOTMNTPAGAR", GetSecureSignedToken( "", context.localUtil.Format( AV14cfetotmntpagar, "ZZZ,ZZZ,ZZZ,ZZZ,ZZ9.99"), context));
				forbiddenHiddens.Add("cfetotmntpagar", context.localUtil.Format(AV14cfetotmntpagar, "ZZZ,ZZZ,ZZZ,ZZZ,ZZ9.99"));
				hsh = cgiGet( "hsh");
				// The hash of the collected properties is compared with the posted "hsh" field
				// using the site key. Any mismatch ends the request with a 403 response.
				if ( ! GXUtil.CheckEncryptedHash( forbiddenHiddens.ToString(), hsh, GXKey) )
				{
					// The log line records the property values that were compared, in JSON form.
					GXUtil.WriteLogError("valvalia:[ SecurityCheckFailed (403 Forbidden) value for]"+forbiddenHiddens.ToJSonString());
					// Setting GxWebError tells the calling code that an error response has already
					// been written.
					GxWebError = 1;
					// Both the status description and the status code are set to 403, followed by
					// a minimal HTML error body.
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
				/* Dynamic Validations. */
				dynload_actions( ) ;
			}
		}

		/// <summary>
		/// Runs only the Start event. It skips the stand-alone formulas, the wbGlbDoneStart flag
		/// and all reading of posted values.
		/// </summary>
		protected void GXStart( )
		{
			/* Execute Start event if defined. */
			E166K2 ();
			// returnInSub set by the Start event stops this method right after it. Code added
			// below that line must allow for that early exit.
			if (returnInSub) return;
		}

	}
}
