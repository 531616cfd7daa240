/*
 * Builds a web page that filters CFE totals by year, month and company, lists them in nested grids
 * and exports them to a spreadsheet file. The page setup handler checks the view permission, loads
 * the global session values, and fills the year, month and company combos from cursors; the
 * company list depends on the user type. The Enter handler gets a nested result from pweb011 and
 * sends one row per month to grid 42. The grid-load handlers for grids 52, 64 and 94 each walk the
 * children of the item that the outer handler last stored in a shared field (month, then company,
 * then branch). The wb_table methods write nested HTML tables as a chain: each opener calls the
 * next inner opener, and each closer calls the next outer closer, so the chain runs through even
 * when wbgen is false and nothing is written.
 */
using System;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.Utils;
using System.Web;
using System.Xml.Serialization;
using System.Web.UI;
using System.Web.UI.WebControls;
using GeneXus.WebControls;
using GeneXus.Http;
using System.Web.SessionState;
namespace GeneXus.Programs
{
	public partial class hweb005 : GXDataArea, System.Web.SessionState.IRequiresSessionState
	{
		/// <summary>
		/// Prepares the page before any query: permission check, global values, breadcrumb, combo
		/// contents, and the result and quantity tables starting hidden.
		/// </summary>
		protected void E139M2 ()
		{
			returnInSub = false;
			// Only the view permission is used here; if it is 0 the user is sent to pelnora004.aspx
			// with this program's name, and the form is disabled so the rest of the page cannot be
			// submitted.
			new pnuc002(context ).execute( AV46Pgmname, out  AV11ObjUsrConsultar, out  AV12ObjUsrIncluir, out  AV13ObjUsrAlterar, out  AV14ObjUsrExcluir) ;
			if ( AV11ObjUsrConsultar == 0 )
			{
				GXKey = GeneXus.Encryption.Crypto.GetSiteKey( );
				// The encrypted query string carries "1" and the trimmed program name; a
				// 6-character checksum is appended before it is encrypted with the site key. The
				// method does not return after the redirect, so the steps below still run in this
				// request.
				GXEncryptionTmp = "pelnora004.aspx"+UrlEncode(StringUtil.LTrimStr(1,1,0)) + "," + UrlEncode(StringUtil.RTrim(AV46Pgmname));
				CallWebObject(formatLink("pelnora004.aspx") + "?" + UriEncrypt64( GXEncryptionTmp+GeneXus.Encryption.Crypto.CheckSum( GXEncryptionTmp, 6), GXKey));
				context.wjLocDisableFrm = 1;
			}
			// pnuc004 with 2 fills AV16VariaveisGlobais by reference; its company code, RUC, user
			// type, partner key and logged user drive the steps below.
			new pnuc004(context ).execute(  2, ref  AV16VariaveisGlobais) ;
			AV10EmpCodigo = AV16VariaveisGlobais.gxTpr_Codigoempresa;
			AssignAttri("", false, "AV10EmpCodigo", StringUtil.LTrimStr( (decimal)(AV10EmpCodigo), 10, 0));
			// The hidden field holds a signed token of the company code formatted with
			// "ZZZZZZZZZ9", kept next to the value that AssignAttri sends.
			GxWebStd.gx_hidden_field( context, "gxhash_vEMPCODIGO", GetSecureSignedToken( "", context.localUtil.Format( (decimal)(AV10EmpCodigo), "ZZZZZZZZZ9"), context));
			AV24EmpRuc = AV16VariaveisGlobais.gxTpr_Rucempresa;
			lblTxttitle_Caption = AV47Pgmdesc;
			AssignProp("", false, lblTxttitle_Internalname, "Caption", lblTxttitle_Caption, true);
			// The breadcrumb object takes the page description and is stored as XML in the web
			// session under the key "Bread".
			AV7SDTBRead.gxTpr_Nometelaatual = AV47Pgmdesc;
			context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV7SDTBRead", AV7SDTBRead);
			AV8WebSession.Set("Bread", AV7SDTBRead.ToXml(false, true, "", ""));
			// The year combo always starts with a "0" entry with blank text, followed by one entry
			// per year read from H009M2 until status 101. For example, year 2023 becomes value and
			// text "2023".
			cmbavYear.addItem("0", "", 0);
			/* Using cursor H009M2 */
			pr_default.execute(0);
			while ( (pr_default.getStatus(0) != 101) )
			{
				A1042TotCFEAno = H009M2_A1042TotCFEAno[0];
				cmbavYear.addItem(StringUtil.Trim( StringUtil.Str( (decimal)(A1042TotCFEAno), 4, 0)), StringUtil.Trim( StringUtil.Str( (decimal)(A1042TotCFEAno), 4, 0)), 0);
				pr_default.readNext(0);
			}
			pr_default.close(0);
			// The month combo is cleared first so that entries are not doubled. Its blank first
			// entry uses AV30EmptyMonth as its value, and each month from H009M3 gets its text
			// from gxdomainmonth.
			cmbavMonth.removeAllItems();
			cmbavMonth.addItem(StringUtil.Trim( StringUtil.Str( (decimal)(AV30EmptyMonth), 2, 0)), "", 0);
			/* Using cursor H009M3 */
			pr_default.execute(1);
			while ( (pr_default.getStatus(1) != 101) )
			{
				A1043TotCFEMes = H009M3_A1043TotCFEMes[0];
				cmbavMonth.addItem(StringUtil.Trim( StringUtil.Str( (decimal)(A1043TotCFEMes), 2, 0)), gxdomainmonth.getDescription(context, A1043TotCFEMes), 0);
				pr_default.readNext(1);
			}
			pr_default.close(1);
			cmbavRelatorioempcodigo.removeAllItems();
			cmbavRelatorioempcodigo.addItem("0", "", 0);
			// The company list depends on the user type. Type "A" gets every company from H009M4.
			// Type "P" gets only companies matching the user's partner key (H009M5). Any other
			// type gets the companies tied to the logged user (H009M6). Codes are written trimmed,
			// so 15 becomes "15".
			if ( StringUtil.StrCmp(AV16VariaveisGlobais.gxTpr_Usrtipo, "A") == 0 )
			{
				/* Using cursor H009M4 */
				pr_default.execute(2);
				while ( (pr_default.getStatus(2) != 101) )
				{
					A1EmpCodigo = H009M4_A1EmpCodigo[0];
					A2EmpNomComercial = H009M4_A2EmpNomComercial[0];
					cmbavRelatorioempcodigo.addItem(StringUtil.Trim( StringUtil.Str( (decimal)(A1EmpCodigo), 10, 0)), A2EmpNomComercial, 0);
					pr_default.readNext(2);
				}
				pr_default.close(2);
			}
			else if ( StringUtil.StrCmp(AV16VariaveisGlobais.gxTpr_Usrtipo, "P") == 0 )
			{
				/* Using cursor H009M5 */
				pr_default.execute(3, new Object[] {AV16VariaveisGlobais.gxTpr_Usrchaveparceiro});
				while ( (pr_default.getStatus(3) != 101) )
				{
					A508EmpChaveParceiro = H009M5_A508EmpChaveParceiro[0];
					A1EmpCodigo = H009M5_A1EmpCodigo[0];
					A2EmpNomComercial = H009M5_A2EmpNomComercial[0];
					A2EmpNomComercial = H009M5_A2EmpNomComercial[0];
					cmbavRelatorioempcodigo.addItem(StringUtil.Trim( StringUtil.Str( (decimal)(A1EmpCodigo), 10, 0)), A2EmpNomComercial, 0);
					pr_default.readNext(3);
				}
				pr_default.close(3);
			}
			else
			{
				/* Using cursor H009M6 */
				pr_default.execute(4, new Object[] {AV16VariaveisGlobais.gxTpr_Usuariologado});
				while ( (pr_default.getStatus(4) != 101) )
				{
					A491UsrCodigo = H009M6_A491UsrCodigo[0];
					A1EmpCodigo = H009M6_A1EmpCodigo[0];
					A2EmpNomComercial = H009M6_A2EmpNomComercial[0];
					A2EmpNomComercial = H009M6_A2EmpNomComercial[0];
					cmbavRelatorioempcodigo.addItem(StringUtil.Trim( StringUtil.Str( (decimal)(A1EmpCodigo), 10, 0)), A2EmpNomComercial, 0);
					pr_default.readNext(4);
				}
				pr_default.close(4);
			}
			// Clears any iframe markup from an earlier export, so a download is only triggered
			// when S112 sets it again.
			lblTxtiframedownload_Caption = "";
			AssignProp("", false, lblTxtiframedownload_Internalname, "Caption", lblTxtiframedownload_Caption, true);
			// The results table stays hidden until E119M2 sets it to 1.
			tblTblconsdados_Visible = 0;
			AssignProp("", false, tblTblconsdados_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(tblTblconsdados_Visible), 5, 0), true);
			AV44Visualizar = "<i class=\"ico ico-plus icon-link-sm bcontexto\"><span>Ver más</span></i>";
			AV45Visualizar2 = "<i class=\"ico ico-minus icon-link-sm bcontexto\"><span>Ocultar</span></i>";
			// The second view icon column and the quantity table start hidden; the last AssignProp
			// argument depends on whether grid 64 is refreshing.
			edtavVisualizar2_Visible = 0;
			tblTblqtd_Visible = 0;
			AssignProp("", false, tblTblqtd_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(tblTblqtd_Visible), 5, 0), !bGXsfl_64_Refreshing);
		}

		/// <summary>
		/// Runs the query handler E119M2 for the Consultar button.
		/// </summary>
		public void GXEnter( )
		{
			E119M2 ();
			if ( returnInSub )
			{
				return;
			}
		}

		/// <summary>
		/// Shows the results table and builds one grid-42 row per month of every year that pweb011
		/// returns for the chosen company, year and month.
		/// </summary>
		protected void E119M2 ()
		{
			returnInSub = false;
			tblTblconsdados_Visible = 1;
			AssignProp("", false, tblTblconsdados_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(tblTblconsdados_Visible), 5, 0), true);
			// The temporary receives the current value and is replaced through the out parameter,
			// then copied back into AV28SDTTotCFE.
			GXt_SdtSDTTotCFE1 = AV28SDTTotCFE;
			new pweb011(context ).execute( AV26RelatorioEmpCodigo, AV19Year, AV18Month, out  GXt_SdtSDTTotCFE1) ;
			AV28SDTTotCFE = GXt_SdtSDTTotCFE1;
			AV53GXV1 = 1;
			// Collections are 1-based, so both counters start at 1 and run up to Count inclusive.
			// An empty year list sends no rows.
			while ( AV53GXV1 <= AV28SDTTotCFE.gxTpr_Anos.Count )
			{
				AV32SDTTotCFEAno = ((SdtSDTTotCFE_AnosItem)AV28SDTTotCFE.gxTpr_Anos.Item(AV53GXV1));
				AV54GXV2 = 1;
				while ( AV54GXV2 <= AV32SDTTotCFEAno.gxTpr_Meses.Count )
				{
					AV33SDTTotCFEMes = ((SdtSDTTotCFE_AnosItem_MesesItem)AV32SDTTotCFEAno.gxTpr_Meses.Item(AV54GXV2));
					AV34MonthAux = AV33SDTTotCFEMes.gxTpr_Mes;
					// The period label is the month description, "/", and the year padded to 4
					// characters. For month 3 of 2024, this gives the description of 3 followed by
					// "/2024".
					AV31Periodo = gxdomainmonth.getDescription(context,AV34MonthAux) + "/" + StringUtil.Str( (decimal)(AV32SDTTotCFEAno.gxTpr_Ano), 4, 0);
					if ( wbStart != -1 )
					{
						wbStart = 42;
					}
					// AV33SDTTotCFEMes is a shared field, so E159M8 lists the companies of
					// whichever month it holds when it runs.
					sendrow_422( ) ;
					sendsecurityrow_422( ) ;
					AV54GXV2 = (int)(AV54GXV2+1);
				}
				AV53GXV1 = (int)(AV53GXV1+1);
			}
			// After the loops, the field holds the last month visited. If there are no months, it
			// keeps its earlier value.
			context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV33SDTTotCFEMes", AV33SDTTotCFEMes);
		}

		/// <summary>
		/// Click handler of "Exportar a Excel", whose button markup raises 'GERAEXCEL'. It runs
		/// S112 and passes on its returnInSub flag.
		/// </summary>
		protected void E129M2 ()
		{
			returnInSub = false;
			/* Bttbtngeraexcel_Click Routine */
			returnInSub = false;
			/* Execute user subroutine: 'GERAR.EXCEL' */
			S112 ();
			if ( returnInSub )
			{
				returnInSub = true;
				if (true) return;
			}
		}

		/// <summary>
		/// Fetches the totals again with the same filters instead of reusing the grid data, so an
		/// export works without pressing Consultar first. rnuc004 then writes the file and returns
		/// an error code, a description, a directory and a file name.
		/// </summary>
		protected void S112 ()
		{
			/* 'GERAR.EXCEL' Routine */
			returnInSub = false;
			GXt_SdtSDTTotCFE1 = AV28SDTTotCFE;
			new pweb011(context ).execute( AV26RelatorioEmpCodigo, AV19Year, AV18Month, out  GXt_SdtSDTTotCFE1) ;
			AV28SDTTotCFE = GXt_SdtSDTTotCFE1;
			new rnuc004(context ).execute(  AV10EmpCodigo,  AV28SDTTotCFE,  AV19Year,  AV18Month,  AV26RelatorioEmpCodigo, out  AV21ErrorCode, out  AV22ErrorDsc, out  AV29Diretorio, out  AV20Filename) ;
			// A zero error code means the file was written; the download starts through a hidden
			// iframe pointing at renvivel017.aspx with the encrypted path and file name, so the page
			// itself does not navigate away.
			if ( AV21ErrorCode == 0 )
			{
				GXKey = GeneXus.Encryption.Crypto.GetSiteKey( );
				// The directory and file name are joined with no separator added between them; the
				// bare file name is passed as a second parameter.
				GXEncryptionTmp = "renvivel017.aspx"+UrlEncode(StringUtil.RTrim(AV29Diretorio+AV20Filename)) + "," + UrlEncode(StringUtil.RTrim(AV20Filename));
				lblTxtiframedownload_Caption = "<iframe style=\"display:none; visibility:hidden; height:1px; width:1px;\" src=\""+formatLink("renvivel017.aspx") + "?" + UriEncrypt64( GXEncryptionTmp+GeneXus.Encryption.Crypto.CheckSum( GXEncryptionTmp, 6), GXKey)+"\"></iframe>";
				AssignProp("", false, lblTxtiframedownload_Internalname, "Caption", lblTxtiframedownload_Caption, true);
			}
			else
			{
				// On failure, the message is "[code] description", so code 5 with text "X" gives
				// "[5] X". pnuc037, called with 3, turns it into the caption of the message label.
				GXt_char2 = "";
				new pnuc037(context ).execute( "["+StringUtil.Trim( StringUtil.Str( (decimal)(AV21ErrorCode), 3, 0))+"] "+AV22ErrorDsc, 3, "", out  GXt_char2) ;
				lblTxtmensagem_Caption = GXt_char2;
				AssignProp("", false, lblTxtmensagem_Internalname, "Caption", lblTxtmensagem_Caption, true);
			}
		}

		/// <summary>
		/// Only sets wbStart to 42, unless it is -1.
		/// </summary>
		private void E149M2 ()
		{
			returnInSub = false;
			if ( wbStart != -1 )
			{
				wbStart = 42;
			}
		}

		/// <summary>
		/// Sends one grid-52 row per company of the month in AV33SDTTotCFEMes and keeps each
		/// company in AV35SDTTotCFEEmpresa, which E169M9 reads.
		/// </summary>
		private void E159M8 ()
		{
			returnInSub = false;
			AV55GXV3 = 1;
			while ( AV55GXV3 <= AV33SDTTotCFEMes.gxTpr_Empresas.Count )
			{
				AV35SDTTotCFEEmpresa = ((SdtSDTTotCFE_AnosItem_MesesItem_EmpresasItem)AV33SDTTotCFEMes.gxTpr_Empresas.Item(AV55GXV3));
				AV36EmpRucGrid = AV35SDTTotCFEEmpresa.gxTpr_Empruc;
				if ( wbStart != -1 )
				{
					wbStart = 52;
				}
				sendrow_528( ) ;
				sendsecurityrow_528( ) ;
				AV55GXV3 = (int)(AV55GXV3+1);
			}
			context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV35SDTTotCFEEmpresa", AV35SDTTotCFEEmpresa);
		}

		/// <summary>
		/// Sends one grid-64 row per branch of the company in AV35SDTTotCFEEmpresa.
		/// AV38SDTTotCFESucursal is left as the current branch for E179M10.
		/// </summary>
		private void E169M9 ()
		{
			returnInSub = false;
			AV56GXV4 = 1;
			while ( AV56GXV4 <= AV35SDTTotCFEEmpresa.gxTpr_Sucursales.Count )
			{
				AV38SDTTotCFESucursal = ((SdtSDTTotCFE_AnosItem_MesesItem_EmpresasItem_SucursalesItem)AV35SDTTotCFEEmpresa.gxTpr_Sucursales.Item(AV56GXV4));
				AV37EmpCodDGISucursal = AV38SDTTotCFESucursal.gxTpr_Empcoddgisucursal;
				AV39EmpRazSocial = AV38SDTTotCFESucursal.gxTpr_Emprazsocial;
				// The total is reset for each branch and sums Cantidad over all its types. For
				// example, types with 3 and 4 give 7.
				AV41Total = 0;
				AV57GXV5 = 1;
				while ( AV57GXV5 <= AV38SDTTotCFESucursal.gxTpr_Tipos.Count )
				{
					AV40SDTTotCFETipo = ((SdtSDTTotCFE_AnosItem_MesesItem_EmpresasItem_SucursalesItem_TipoItem)AV38SDTTotCFESucursal.gxTpr_Tipos.Item(AV57GXV5));
					AV41Total = (long)(AV41Total+AV40SDTTotCFETipo.gxTpr_Cantidad);
					AV57GXV5 = (int)(AV57GXV5+1);
				}
				if ( wbStart != -1 )
				{
					wbStart = 64;
				}
				sendrow_649( ) ;
				sendsecurityrow_649( ) ;
				AV56GXV4 = (int)(AV56GXV4+1);
			}
			context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV38SDTTotCFESucursal", AV38SDTTotCFESucursal);
		}

		/// <summary>
		/// Sends one grid-94 row per type of the current branch in plain font, then one extra bold
		/// row with the summed Cantidad.
		/// </summary>
		private void E179M10 ()
		{
			returnInSub = false;
			// The total is computed again here rather than taken from E169M9, so this handler does
			// not depend on that one having run.
			AV41Total = 0;
			AV58GXV6 = 1;
			while ( AV58GXV6 <= AV38SDTTotCFESucursal.gxTpr_Tipos.Count )
			{
				AV40SDTTotCFETipo = ((SdtSDTTotCFE_AnosItem_MesesItem_EmpresasItem_SucursalesItem_TipoItem)AV38SDTTotCFESucursal.gxTpr_Tipos.Item(AV58GXV6));
				AV42CFETipo = AV40SDTTotCFETipo.gxTpr_Cfetipo;
				AV43Cantidad = AV40SDTTotCFETipo.gxTpr_Cantidad;
				AV41Total = (long)(AV41Total+AV40SDTTotCFETipo.gxTpr_Cantidad);
				cmbavCfetipo.FontBold = 0;
				edtavCantidad_Fontbold = 0;
				if ( wbStart != -1 )
				{
					wbStart = 94;
				}
				sendrow_9410( ) ;
				sendsecurityrow_9410( ) ;
				AV58GXV6 = (int)(AV58GXV6+1);
			}
			// Adding the "0"/"Total" item lets the closing row, whose type is 0, show "Total". For
			// types 3 and 4, the rows are 3, 4 and Total 7.
			cmbavCfetipo.addItem("0", "Total", 0);
			AV42CFETipo = 0;
			AV43Cantidad = AV41Total;
			cmbavCfetipo.FontBold = 1;
			edtavCantidad_Fontbold = 1;
			if ( wbStart != -1 )
			{
				wbStart = 94;
			}
			sendrow_9410( ) ;
			sendsecurityrow_9410( ) ;
			// The type combo is left at "0" after the closing row.
			cmbavCfetipo.CurrentValue = StringUtil.Trim( StringUtil.Str( (decimal)(AV42CFETipo), 3, 0));
		}

		/// <summary>
		/// Writes the outer table: the message label and title in the first row, then opens the
		/// second row and its content div before calling the filter table.
		/// </summary>
		protected void wb_table1_2_9M2( bool wbgen )
		{
			if ( wbgen )
			{
				/* Table start */
				sStyleString = "";
				// NumberUtil.Round(100, 1) formatted with LTrimStr gives " width: 100%;".
				sStyleString = sStyleString + " width: " + StringUtil.LTrimStr( NumberUtil.Round( 100, 1), 10, 0) + "%;";
				GxWebStd.gx_table_start( context, tblTabconteudogeral_Internalname, tblTabconteudogeral_Internalname, "", "", 0, "", "", 0, 0, sStyleString, "", "", 0);
				context.WriteHtmlText( "<tbody>") ;
				/* Table body */
				context.WriteHtmlText( "<tr>") ;
				context.WriteHtmlText( "<td>") ;
				/* Text block */
				GxWebStd.gx_label_ctrl( context, lblTxtmensagem_Internalname, lblTxtmensagem_Caption, "", "", lblTxtmensagem_Jsonclick, "'',false,''", "", "TextBlock", 0, "", 1, 1, 0, 1, "HLP_HWEB005.htm");
				GxWebStd.gx_div_start( context, divDivchamadapag_Internalname, 1, 0, "px", 0, "px", "chamada_pag", "start", "top", "", "", "div");
				/* Text block */
				GxWebStd.gx_label_ctrl( context, lblTxttitle_Internalname, lblTxttitle_Caption, "", "", lblTxttitle_Jsonclick, "'',false,''", "", "", 0, "", 1, 1, 0, 1, "HLP_HWEB005.htm");
				GxWebStd.gx_div_end( context, "start", "top", "div");
				context.WriteHtmlText( "</td>") ;
				context.WriteHtmlText( "</tr>") ;
				/* Table body */
				context.WriteHtmlText( "<tr>") ;
				context.WriteHtmlText( "<td>") ;
				GxWebStd.gx_div_start( context, "", 1, 0, "px", 0, "px", "conteudo_box_meio", "start", "top", "", "", "div");
				wb_table2_11_9M2( true) ;
			}
			else
			{
				wb_table2_11_9M2( false) ;
			}
		}

		/// <summary>
		/// Closes the content div, the row and the outer table, then calls wb_table1_2_9M2e.
		/// </summary>
		protected void wb_table2_11_9M2e( bool wbgen )
		{
			if ( wbgen )
			{
				GxWebStd.gx_div_end( context, "start", "top", "div");
				context.WriteHtmlText( "</td>") ;
				context.WriteHtmlText( "</tr>") ;
				context.WriteHtmlText( "</tbody>") ;
				context.WriteHtmlText( "</table>") ;
				wb_table1_2_9M2e( true) ;
			}
			else
			{
				wb_table1_2_9M2e( false) ;
			}
		}

		/// <summary>
		/// Writes the filter table: year, month and company combos, the Consultar and export
		/// buttons, and a last row spanning 8 columns for the results table.
		/// </summary>
		protected void wb_table2_11_9M2( bool wbgen )
		{
			if ( wbgen )
			{
				/* Table start */
				sStyleString = "";
				sStyleString = sStyleString + " width: " + StringUtil.LTrimStr( NumberUtil.Round( 100, 1), 10, 0) + "%;";
				GxWebStd.gx_table_start( context, tblTable1_Internalname, tblTable1_Internalname, "", "tab_cadastro", 0, "", "", 0, 0, sStyleString, "", "", 0);
				context.WriteHtmlText( "<tbody>") ;
				/* Table body */
				context.WriteHtmlText( "<tr>") ;
				context.WriteHtmlText( "<td data-align=\"right\"  style=\""+CSSHelper.Prettify( "text-align:-khtml-right;text-align:-moz-right;text-align:-webkit-right;width:73px")+"\">") ;
				/* Text block */
				GxWebStd.gx_label_ctrl( context, lblTxtano_Internalname, "Año", "", "", lblTxtano_Jsonclick, "'',false,''", "", "TextBlock", 0, "", 1, 1, 0, 0, "HLP_HWEB005.htm");
				context.WriteHtmlText( "</td>") ;
				context.WriteHtmlText( "<td>") ;
				/* ComboBox */
				TempTags = "  onfocus=\"gx.evt.onfocus(this, 16,'',false,'"+sGXsfl_42_idx+"',0)\"";
				// Each combo is written with its current value from AV19Year, AV18Month or
				// AV26RelatorioEmpCodigo, and its item list is sent to the client as the "Values"
				// property.
				GxWebStd.gx_combobox_ctrl1( context, cmbavYear, cmbavYear_Internalname, StringUtil.Trim( StringUtil.Str( (decimal)(AV19Year), 4, 0)), 1, cmbavYear_Jsonclick, 0, "'',false,''", "int", "", 1, 1, 0, 0, 0, "em", 0, "", "", "Teste", "", "", TempTags+" onchange=\";gx.evt.onchange(this, event)\" "+" onblur=\";gx.evt.onblur(this,16);\"", "", true, 1, "HLP_HWEB005.htm");
				cmbavYear.CurrentValue = StringUtil.Trim( StringUtil.Str( (decimal)(AV19Year), 4, 0));
				AssignProp("", false, cmbavYear_Internalname, "Values", (String)(cmbavYear.ToJavascriptSource()), true);
				context.WriteHtmlText( "</td>") ;
				context.WriteHtmlText( "<td style=\""+CSSHelper.Prettify( "width:5px")+"\">") ;
				context.WriteHtmlText( "</td>") ;
				context.WriteHtmlText( "<td data-align=\"right\"  style=\""+CSSHelper.Prettify( "text-align:-khtml-right;text-align:-moz-right;text-align:-webkit-right")+"\">") ;
				/* Text block */
				GxWebStd.gx_label_ctrl( context, lblTxtmes_Internalname, "Mes", "", "", lblTxtmes_Jsonclick, "'',false,''", "", "TextBlock", 0, "", 1, 1, 0, 0, "HLP_HWEB005.htm");
				context.WriteHtmlText( "</td>") ;
				context.WriteHtmlText( "<td>") ;
				/* ComboBox */
				TempTags = "  onfocus=\"gx.evt.onfocus(this, 21,'',false,'"+sGXsfl_42_idx+"',0)\"";
				GxWebStd.gx_combobox_ctrl1( context, cmbavMonth, cmbavMonth_Internalname, StringUtil.Trim( StringUtil.Str( (decimal)(AV18Month), 2, 0)), 1, cmbavMonth_Jsonclick, 0, "'',false,''", "int", "", 1, 1, 0, 0, 0, "em", 0, "", "", "Teste", "", "", TempTags+" onchange=\";gx.evt.onchange(this, event)\" "+" onblur=\";gx.evt.onblur(this,21);\"", "", true, 1, "HLP_HWEB005.htm");
				cmbavMonth.CurrentValue = StringUtil.Trim( StringUtil.Str( (decimal)(AV18Month), 2, 0));
				AssignProp("", false, cmbavMonth_Internalname, "Values", (String)(cmbavMonth.ToJavascriptSource()), true);
				context.WriteHtmlText( "</td>") ;
				context.WriteHtmlText( "<td style=\""+CSSHelper.Prettify( "width:5px")+"\">") ;
				context.WriteHtmlText( "</td>") ;
				context.WriteHtmlText( "<td data-align=\"right\"  style=\""+CSSHelper.Prettify( "text-align:-khtml-right;text-align:-moz-right;text-align:-webkit-right")+"\">") ;
				/* Text block */
				GxWebStd.gx_label_ctrl( context, lblTxtempresa_Internalname, "Empresa", "", "", lblTxtempresa_Jsonclick, "'',false,''", "", "TextBlock", 0, "", 1, 1, 0, 0, "HLP_HWEB005.htm");
				context.WriteHtmlText( "</td>") ;
				context.WriteHtmlText( "<td style=\""+CSSHelper.Prettify( "width:50%")+"\">") ;
				/* ComboBox */
				TempTags = "  onfocus=\"gx.evt.onfocus(this, 26,'',false,'"+sGXsfl_42_idx+"',0)\"";
				GxWebStd.gx_combobox_ctrl1( context, cmbavRelatorioempcodigo, cmbavRelatorioempcodigo_Internalname, StringUtil.Trim( StringUtil.Str( (decimal)(AV26RelatorioEmpCodigo), 10, 0)), 1, cmbavRelatorioempcodigo_Jsonclick, 0, "'',false,''", "int", "", 1, 1, 0, 0, 0, "em", 0, "", "", "Teste", "", "", TempTags+" onchange=\";gx.evt.onchange(this, event)\" "+" onblur=\";gx.evt.onblur(this,26);\"", "", true, 1, "HLP_HWEB005.htm");
				cmbavRelatorioempcodigo.CurrentValue = StringUtil.Trim( StringUtil.Str( (decimal)(AV26RelatorioEmpCodigo), 10, 0));
				AssignProp("", false, cmbavRelatorioempcodigo_Internalname, "Values", (String)(cmbavRelatorioempcodigo.ToJavascriptSource()), true);
				context.WriteHtmlText( "</td>") ;
				context.WriteHtmlText( "</tr>") ;
				context.WriteHtmlText( "<tr>") ;
				context.WriteHtmlText( "<td>") ;
				context.WriteHtmlText( "</td>") ;
				context.WriteHtmlText( "<td colspan=\"6\" >") ;
				/* Button */
				TempTags = "  onfocus=\"gx.evt.onfocus(this, 30,'',false,'',0)\"";
				ClassString = "btn-primario mt10";
				StyleString = "";
				// Both buttons set grid event 42. Consultar raises EENTER and the other button
				// raises 'GERAEXCEL'.
				GxWebStd.gx_button_ctrl( context, bttBtnenter_Internalname, "gx.evt.setGridEvt("+StringUtil.Str( (decimal)(42), 2, 0)+",null);", "Consultar", bttBtnenter_Jsonclick, 5, "Consultar", "", StyleString, ClassString, 1, 1, "standard", "'',false,'"+"EENTER."+"'", TempTags, "", context.GetButtonType( ), "HLP_HWEB005.htm");
				context.WriteHtmlText( "</td>") ;
				context.WriteHtmlText( "<td data-align=\"right\"  style=\""+CSSHelper.Prettify( "text-align:-khtml-right;text-align:-moz-right;text-align:-webkit-right")+"\">") ;
				/* Button */
				TempTags = "  onfocus=\"gx.evt.onfocus(this, 32,'',false,'',0)\"";
				ClassString = "btn-primario btn-md mt10";
				StyleString = "";
				GxWebStd.gx_button_ctrl( context, bttBtngeraexcel_Internalname, "gx.evt.setGridEvt("+StringUtil.Str( (decimal)(42), 2, 0)+",null);", "Exportar a Excel", bttBtngeraexcel_Jsonclick, 5, "Exportar a Excel", "", StyleString, ClassString, 1, 1, "standard", "'',false,'"+"E\\'GERAEXCEL\\'."+"'", TempTags, "", context.GetButtonType( ), "HLP_HWEB005.htm");
				context.WriteHtmlText( "</td>") ;
				context.WriteHtmlText( "</tr>") ;
				context.WriteHtmlText( "<tr>") ;
				context.WriteHtmlText( "<td colspan=\"8\" >") ;
				wb_table3_35_9M2( true) ;
			}
			else
			{
				wb_table3_35_9M2( false) ;
			}
		}

		/// <summary>
		/// Closes the last filter row and the filter table, then continues outward to
		/// wb_table2_11_9M2e.
		/// </summary>
		protected void wb_table3_35_9M2e( bool wbgen )
		{
			if ( wbgen )
			{
				context.WriteHtmlText( "</td>") ;
				context.WriteHtmlText( "</tr>") ;
				context.WriteHtmlText( "</tbody>") ;
				context.WriteHtmlText( "</table>") ;
				wb_table2_11_9M2e( true) ;
			}
			else
			{
				wb_table2_11_9M2e( false) ;
			}
		}

		/// <summary>
		/// Opens the results table, with display:none while tblTblconsdados_Visible is 0, and
		/// starts the free-style grid 42.
		/// </summary>
		protected void wb_table3_35_9M2( bool wbgen )
		{
			if ( wbgen )
			{
				/* Table start */
				sStyleString = "";
				if ( tblTblconsdados_Visible == 0 )
				{
					sStyleString = sStyleString + "display:none;";
				}
				sStyleString = sStyleString + " width: " + StringUtil.LTrimStr( NumberUtil.Round( 100, 1), 10, 0) + "%;";
				GxWebStd.gx_table_start( context, tblTblconsdados_Internalname, tblTblconsdados_Internalname, "", "Table", 0, "", "", 0, 0, sStyleString, "", "", 0);
				context.WriteHtmlText( "<tbody>") ;
				/* Table body */
				context.WriteHtmlText( "<tr>") ;
				context.WriteHtmlText( "<td class='borderTop boderBlue'>") ;
				GxWebStd.gx_div_start( context, divSection3_Internalname, 1, 0, "px", 0, "px", "sub_titulo_emitir", "start", "top", "", "", "div");
				/* Text block */
				GxWebStd.gx_label_ctrl( context, lblTxtcabecalho2_Internalname, "Cantidad de Comprobantes", "", "", lblTxtcabecalho2_Jsonclick, "'',false,''", "", "", 0, "", 1, 1, 0, 1, "HLP_HWEB005.htm");
				GxWebStd.gx_div_end( context, "start", "top", "div");
				context.WriteHtmlText( "</td>") ;
				context.WriteHtmlText( "</tr>") ;
				/* Table body */
				context.WriteHtmlText( "<tr>") ;
				context.WriteHtmlText( "<td>") ;
				GrdperiodoContainer.SetIsFreestyle(true);
				GrdperiodoContainer.SetWrapped(nGXWrapped);
				StartGridControl42( ) ;
			}
			// The tail is written only once grid 42 has ended (wbEnd is 42). Otherwise, the chain
			// continues with wbgen false.
			if ( wbEnd == 42 )
			{
				wbEnd = 0;
				// The row count is one less than the next index; for example, an index of 4 means
				// 3 rows.
				nRC_GXsfl_42 = (int)(nGXsfl_42_idx-1);
				// A wrapped grid only needs its table and div closed. Otherwise, a placeholder div
				// is written and the grid data travels in hidden fields.
				if ( GrdperiodoContainer.GetWrapped() == 1 )
				{
					context.WriteHtmlText( "</table>") ;
					context.WriteHtmlText( "</div>") ;
				}
				else
				{
					sStyleString = "";
					context.WriteHtmlText( "<div id=\""+"GrdperiodoContainerDiv"+"\" "+sStyleString+"></div>") ;
					context.httpAjaxContext.ajax_rsp_assign_grid("_Grdperiodo", GrdperiodoContainer, subGrdperiodo_Internalname);
					// The full grid source is only written on a normal request. The values field
					// goes through gx_hidden_field in ajax or SPA requests, and as a raw input tag
					// otherwise.
					if ( ! ( context.isAjaxRequest( ) || context.isSpaRequest( ) ) )
					{
						GxWebStd.gx_hidden_field( context, "GrdperiodoContainerData", GrdperiodoContainer.ToJavascriptSource());
					}
					if ( context.isAjaxRequest( ) || context.isSpaRequest( ) )
					{
						GxWebStd.gx_hidden_field( context, "GrdperiodoContainerDataV", GrdperiodoContainer.GridValuesHidden());
					}
					else
					{
						context.WriteHtmlText( "<input type=\"hidden\" "+"name=\"GrdperiodoContainerDataV\""+" value='"+GrdperiodoContainer.GridValuesHidden()+"'/>") ;
					}
				}
				context.WriteHtmlText( "</td>") ;
				context.WriteHtmlText( "</tr>") ;
				context.WriteHtmlText( "</tbody>") ;
				context.WriteHtmlText( "</table>") ;
				wb_table3_35_9M2e( true) ;
			}
			else
			{
				wb_table3_35_9M2e( false) ;
			}
		}

		/// <summary>
		/// The obj argument is not read; the method only runs createObjects and then initialize.
		/// </summary>
		public override void setparameters( Object[] obj )
		{
			createObjects();
			initialize();
		}
	}
}
