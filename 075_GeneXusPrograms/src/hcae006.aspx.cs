/*
 * Runs a web page titled "Rango y Sucursales del CAE" that shows a grid of branches (Grdsucursais)
 * and dropdowns of company codes listed for the RUC held in AV8CAERuc. STRUPB00 drives a request:
 * it applies the before-start formulas, runs the start event E15B02, loads the dropdowns, and on a
 * POST reads and range-checks the posted fields. RFB02 then redraws the grid, running E16B02
 * before setup and E17B02 after it. Grid rows are checked with a keyed hash over the formatted
 * EmpCodigo. The methods share state through the AV variables, the gxdynajax code and description
 * lists and the grid row index fields.
 */
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Utils;
using GeneXus.Resources;
using GeneXus.Procedure;
using GeneXus.XML;
using GeneXus.Application;
using GeneXus.Encryption;
using System;
using System.Xml.Serialization;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.HtmlControls;
using System.Web;
using System.Web.UI.WebControls.WebParts;
using System.Web.SessionState;
namespace GeneXus.Programs {
	public partial class hcae006 : GeneXus.Http.GXDataArea, System.Web.SessionState.IRequiresSessionState
	{
		/// <summary>
		/// Loads the dynavEmpcodigo dropdown for the given RUC from the code and description lists
		/// that GXDLVvEMPCODIGO_dataB02 fills. It then snaps AV14EmpCodigo to a value the list
		/// accepts.
		/// </summary>
		protected void GXVvEMPCODIGO_htmlB02( string AV8CAERuc)
		{
			GXDLVvEMPCODIGO_dataB02( AV8CAERuc) ;
			gxdynajaxindex = 1;
			// Old items are removed on a normal request, and on an Ajax request when
			// gxdyncontrolsrefreshing is false. Otherwise the new items are added after the
			// existing ones.
			if ( ( gxdyncontrolsrefreshing == false ) || ! context.isAjaxRequest( ) )
			{
				dynavEmpcodigo.removeAllItems();
			}
			// The lists are read 1-based through Item(index), so the loop covers 1..Count. Empty
			// lists add no items.
			while ( gxdynajaxindex <= gxdynajaxctrlcodr.Count )
			{
				// The stored code text is parsed to a long and written back out with Str at width
				// 10 and trimmed. For example, "42" becomes 42 and then the item value "42".
				long gxdynajaxvalue = (long)(NumberUtil.Val( gxdynajaxctrlcodr.Item(gxdynajaxindex), "."));
				dynavEmpcodigo.addItem(StringUtil.Trim( StringUtil.Str( (decimal)(gxdynajaxvalue), 10, 0)), gxdynajaxctrldescr.Item(gxdynajaxindex), 0);
				gxdynajaxindex = (int)(gxdynajaxindex+1);
			}
			// AV14EmpCodigo is passed through getValidValue against the loaded items and the
			// result is parsed back. With no items the variable is left as it was.
			if ( dynavEmpcodigo.ItemCount > 0 )
			{
				AV14EmpCodigo = (long)(NumberUtil.Val( dynavEmpcodigo.getValidValue(StringUtil.Trim( StringUtil.Str( (decimal)(AV14EmpCodigo), 10, 0))), "."));
			}
		}

		/// <summary>
		/// Runs cursor 1 with the RUC as its parameter. Both lists are cleared first so that each
		/// code and its description keep the same index.
		/// </summary>
		protected void GXDLVvEMPCODIGO_dataB02( string AV8CAERuc )
		{
			gxdynajaxctrlcodr.Clear();
			gxdynajaxctrldescr.Clear();
			/* Using cursor H00B03 */
			pr_default.execute(1, new Object[] {AV8CAERuc});
			// A status of 101 ends the read loop. Each row adds its code, formatted by NToC with
			// 10 digits and no decimals, and its branch name.
			while ( (pr_default.getStatus(1) != 101) )
			{
				gxdynajaxctrlcodr.Add(StringUtil.LTrim( StringUtil.NToC( (decimal)(H00B03_A1EmpCodigo[0]), 10, 0, ".", "")));
				gxdynajaxctrldescr.Add(H00B03_A563EmpNomSucursal[0]);
				pr_default.readNext(1);
			}
			// Cursor 1 is closed so the same cursor number can be executed again on a later call.
			pr_default.close(1);
		}

		/// <summary>
		/// Sends grid rows to an Ajax client, from the current row index up to the row count
		/// nRC_GXsfl_84, posting each row and its security row. Afterwards it emits the container.
		/// </summary>
		protected void gxnrGrdsucursais_newrow( )
		{
			GxWebStd.set_html_headers( context, 0, "", "");
			SubsflControlProps_842( ) ;
			while ( nGXsfl_84_idx <= nRC_GXsfl_84 )
			{
				sendrow_842( ) ;
				sendsecurityrow_842( ) ;
				// The index returns to 1 when the last-page flag is 1 and the next index would
				// exceed the records-per-page value. Otherwise it goes up by one.
				nGXsfl_84_idx = ((subGrdsucursais_Islastpage==1)&&(nGXsfl_84_idx+1>subGrdsucursais_fnc_Recordsperpage( )) ? 1 : nGXsfl_84_idx+1);
				// The index is kept as 4-digit zero-padded text. For example, 7 becomes "0007",
				// the form used in per-row names such as hsh_84_0007.
				sGXsfl_84_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_84_idx), 4, 0), 4, "0");
				SubsflControlProps_842( ) ;
			}
			context.httpAjaxContext.ajax_sending_grid_row(GrdsucursaisContainer);
		}

		/// <summary>
		/// Grid refresh entry point. It re-applies the formulas, resets the current-record counter
		/// to 0 and redraws the grid through RFB02.
		/// </summary>
		protected void gxgrGrdsucursais_refresh( int AV13EmpCAEProxNumUtilizar ,
		                                         string AV21Modo ,
		                                         string AV44WebSessionName ,
		                                         string AV8CAERuc ,
		                                         long AV42AddEmpCodigo ,
		                                         SdtVariaveisGlobais AV47VariaveisGlobais ,
		                                         SdtTCAE001 AV31TCAE001 ,
		                                         long AV9CAESeq ,
		                                         string AV77Pgmname ,
		                                         bool AV65isRangoJaUtilizado )
		{
			initialize_formulas( ) ;
			GxWebStd.set_html_headers( context, 0, "", "");
			GRDSUCURSAIS_nCurrentRecord = 0;
			RFB02( ) ;
		}

		protected void send_integrity_hashes( )
		{
		}

		/// <summary>
		/// On Ajax requests this re-runs dynload_actions and the before-start formulas. Those
		/// formulas end by re-validating the combo values.
		/// </summary>
		protected void clear_multi_value_controls( )
		{
			if ( context.isAjaxRequest( ) )
			{
				dynload_actions( ) ;
				before_start_formulas( ) ;
			}
		}

		/// <summary>
		/// Forces the emission-type combo and the add-company dropdown to values present in their
		/// items, then pushes each value to the client. The tipoEmissao value is rendered 1 digit
		/// wide and AV42AddEmpCodigo up to 10 digits. A control with no items is skipped.
		/// </summary>
		protected void fix_multi_value_controls( )
		{
			if ( cmbavTipoemissao.ItemCount > 0 )
			{
				AV67tipoEmissao = (short)(NumberUtil.Val( cmbavTipoemissao.getValidValue(StringUtil.Trim( StringUtil.Str( (decimal)(AV67tipoEmissao), 1, 0))), "."));
				AssignAttri("", false, "AV67tipoEmissao", StringUtil.Str( (decimal)(AV67tipoEmissao), 1, 0));
			}
			if ( dynavAddempcodigo.ItemCount > 0 )
			{
				AV42AddEmpCodigo = (long)(NumberUtil.Val( dynavAddempcodigo.getValidValue(StringUtil.Trim( StringUtil.Str( (decimal)(AV42AddEmpCodigo), 10, 0))), "."));
				AssignAttri("", false, "AV42AddEmpCodigo", StringUtil.LTrimStr( (decimal)(AV42AddEmpCodigo), 10, 0));
			}
		}

		/// <summary>
		/// Sends the integrity hashes, redraws the grid and, in full Ajax mode only, sends the
		/// footer hashes after the redraw.
		/// </summary>
		public void Refresh( )
		{
			send_integrity_hashes( ) ;
			RFB02( ) ;
			if ( isFullAjaxMode( ) )
			{
				send_integrity_footer_hashes( ) ;
			}
		}

		/// <summary>
		/// Sets the program name, description and session key, hides and disables the next-number
		/// field, hides bttButton1, and disables the delete column and the EmpCodigo dropdown.
		/// before_start_formulas does the same and then also calls fix_multi_value_controls.
		/// </summary>
		protected void initialize_formulas( )
		{
			/* GeneXus formulas. */
			AV78Pgmdesc = "Rango y Sucursales del CAE";
			AV77Pgmname = "HCAE006";
			edtavEmpcaeproxnumutilizar_Visible = 0;
			AssignProp("", false, edtavEmpcaeproxnumutilizar_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(edtavEmpcaeproxnumutilizar_Visible), 5, 0), true);
			AV44WebSessionName = "HCAE006_GridSucursais";
			bttButton1_Visible = 0;
			AssignProp("", false, bttButton1_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(bttButton1_Visible), 5, 0), true);
			edtavEmpcaeproxnumutilizar_Enabled = 0;
			AssignProp("", false, edtavEmpcaeproxnumutilizar_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavEmpcaeproxnumutilizar_Enabled), 5, 0), true);
			edtavExcluir_Enabled = 0;
			dynavEmpcodigo.Enabled = 0;
		}

		/// <summary>
		/// Redraws the branches grid: clears rows on Ajax calls, runs E16B02, restarts the row
		/// index at 1, describes the container and runs E17B02.
		/// </summary>
		protected void RFB02( )
		{
			if ( isAjaxCallMode( ) )
			{
				GrdsucursaisContainer.ClearRows();
			}
			// wbStart and wbEnd both carry 84, the number shared by the grid's index and row-count
			// fields.
			wbStart = 84;
			/* Execute user event: E16B02 */
			E16B02 ();
			nGXsfl_84_idx = 1;
			sGXsfl_84_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_84_idx), 4, 0), 4, "0");
			SubsflControlProps_842( ) ;
			bGXsfl_84_Refreshing = true;
			GrdsucursaisContainer.AddObjectProperty("GridName", "Grdsucursais");
			GrdsucursaisContainer.AddObjectProperty("CmpContext", "");
			GrdsucursaisContainer.AddObjectProperty("InMasterPage", "false");
			GrdsucursaisContainer.AddObjectProperty("Class", "Grid tab_master");
			GrdsucursaisContainer.AddObjectProperty("Cellpadding", StringUtil.LTrim( StringUtil.NToC( (decimal)(1), 4, 0, ".", "")));
			GrdsucursaisContainer.AddObjectProperty("Cellspacing", StringUtil.LTrim( StringUtil.NToC( (decimal)(2), 4, 0, ".", "")));
			GrdsucursaisContainer.AddObjectProperty("Backcolorstyle", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGrdsucursais_Backcolorstyle), 1, 0, ".", "")));
			GrdsucursaisContainer.AddObjectProperty("Width", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGrdsucursais_Width), 9, 0, ".", "")));
			// Records-per-page returns -1, so that is the page size handed to the container.
			GrdsucursaisContainer.PageSize = subGrdsucursais_fnc_Recordsperpage( );
			if ( subGrdsucursais_Islastpage != 0 )
			{
				// Both helpers return -1, so the first record on the page works out to -1 - (-1) =
				// 0.
				GRDSUCURSAIS_nFirstRecordOnPage = (long)(subGrdsucursais_fnc_Recordcount( )-subGrdsucursais_fnc_Recordsperpage( ));
				GxWebStd.gx_hidden_field( context, "GRDSUCURSAIS_nFirstRecordOnPage", StringUtil.LTrim( StringUtil.NToC( (decimal)(GRDSUCURSAIS_nFirstRecordOnPage), 15, 0, ".", "")));
				GrdsucursaisContainer.AddObjectProperty("GRDSUCURSAIS_nFirstRecordOnPage", GRDSUCURSAIS_nFirstRecordOnPage);
			}
			// The flag is held true only while fix_multi_value_controls runs, then cleared.
			gxdyncontrolsrefreshing = true;
			fix_multi_value_controls( ) ;
			gxdyncontrolsrefreshing = false;
			// E17B02 and WBB00 are skipped when a redirect is pending or nUserReturn is 1.
			if ( ! context.WillRedirect( ) && ( context.nUserReturn != 1 ) )
			{
				SubsflControlProps_842( ) ;
				/* Execute user event: E17B02 */
				E17B02 ();
				wbEnd = 84;
				WBB00( ) ;
			}
			bGXsfl_84_Refreshing = true;
		}

		protected void send_integrity_lvl_hashesB02( )
		{
		}

		/// <summary>
		/// Rebuilds a property set from the per-row salt "hsh_84_&lt;idx&gt;HCAE006" and the
		/// formatted EmpCodigo, then checks it against the posted hsh_84_&lt;idx&gt; value using
		/// the site key. On a mismatch it logs, sets GxWebError to 1 and writes a 403 response.
		/// </summary>
		protected void CheckSecurityRowB084( string sGXChecksfl_idx )
		{
			GXKey = Crypto.GetSiteKey();
			forbiddenHiddens = new GXProperties();
			forbiddenHiddens.Add("hshsalt", "hsh"+"_84_"+sGXChecksfl_idx+"HCAE006");
			// The picture "ZZZZZZZZZ9" formats the code into ten characters. The text must match
			// byte for byte how the hash was first built, or the check fails.
			forbiddenHiddens.Add("EmpCodigo", context.localUtil.Format( (decimal)(AV14EmpCodigo), "ZZZZZZZZZ9"));
			hsh = cgiGet( "hsh"+"_84_"+sGXChecksfl_idx);
			if ( ! GXUtil.CheckEncryptedHash( forbiddenHiddens.ToString(), hsh, GXKey) )
			{
				GXUtil.WriteLogError("hcae006:[ SecurityCheckFailed (403 Forbidden) value for]"+forbiddenHiddens.ToJSonString());
				GxWebError = 1;
				context.HttpContext.Response.StatusDescription = 403.ToString();
				context.HttpContext.Response.StatusCode = 403;
				context.WriteHtmlText( "<title>403 Forbidden</title>") ;
				context.WriteHtmlText( "<h1>403 Forbidden</h1>") ;
				context.WriteHtmlText( "<p /><hr />") ;
				GXUtil.WriteLog("send_http_error_code " + 403.ToString());
			}
		}

		/// <summary>
		/// All four paging helpers return -1.
		/// </summary>
		protected int subGrdsucursais_fnc_Pagecount( )
		{
			return -1;
		}

		protected int subGrdsucursais_fnc_Recordcount( )
		{
			return -1;
		}

		protected int subGrdsucursais_fnc_Recordsperpage( )
		{
			return -1;
		}

		protected int subGrdsucursais_fnc_Currentpage( )
		{
			return -1;
		}

		/// <summary>
		/// Same assignments as initialize_formulas, followed by coercing the combo values.
		/// </summary>
		protected void before_start_formulas( )
		{
			/* GeneXus formulas. */
			AV78Pgmdesc = "Rango y Sucursales del CAE";
			AV77Pgmname = "HCAE006";
			edtavEmpcaeproxnumutilizar_Visible = 0;
			AssignProp("", false, edtavEmpcaeproxnumutilizar_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(edtavEmpcaeproxnumutilizar_Visible), 5, 0), true);
			AV44WebSessionName = "HCAE006_GridSucursais";
			bttButton1_Visible = 0;
			AssignProp("", false, bttButton1_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(bttButton1_Visible), 5, 0), true);
			edtavEmpcaeproxnumutilizar_Enabled = 0;
			AssignProp("", false, edtavEmpcaeproxnumutilizar_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavEmpcaeproxnumutilizar_Enabled), 5, 0), true);
			edtavExcluir_Enabled = 0;
			dynavEmpcodigo.Enabled = 0;
			fix_multi_value_controls( ) ;
		}

		/// <summary>
		/// Startup sequence. Formulas are applied, then E15B02 runs with wbGlbDoneStart at 0, then
		/// the flag is set to 1, then both dropdowns load, and finally the request is handled as a
		/// POST or a GET.
		/// </summary>
		protected void STRUPB00( )
		{
			/* Before Start, stand alone formulas. */
			before_start_formulas( ) ;
			context.wbGlbDoneStart = 0;
			/* Execute user event: E15B02 */
			E15B02 ();
			context.wbGlbDoneStart = 1;
			/* After Start, stand alone formulas. */
			GXVvADDEMPCODIGO_htmlB02( AV8CAERuc) ;
			GXVvEMPCODIGO_htmlB02( AV8CAERuc) ;
			// Posted values are read only for POST requests. Other methods run dynload_actions
			// instead.
			if ( StringUtil.StrCmp(context.GetRequestMethod( ), "POST") == 0 )
			{
				/* Read saved SDTs. */
				/* Read variables values. */
				nRC_GXsfl_84 = (int)(context.localUtil.CToN( cgiGet( "nRC_GXsfl_84"), ",", "."));
				subGrdsucursais_Recordcount = (int)(context.localUtil.CToN( cgiGet( "subGrdsucursais_Recordcount"), ",", "."));
				// Values outside 0..9999999 add a GXM_badnum message and move focus to the field.
				// They also set wbErr and zero the variable. For example, 10000000 is rejected and
				// the variable stored as 0.
				if ( ( context.localUtil.CToN( cgiGet(edtavEmpcaeproxnumutilizar_Internalname), ",", ".") < Convert.ToDecimal( 0 )) || ( context.localUtil.CToN( cgiGet(edtavEmpcaeproxnumutilizar_Internalname), ",", ".") > Convert.ToDecimal( 9999999 )) )
				{
					GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "vEMPCAEPROXNUMUTILIZAR");
					GX_FocusControl = edtavEmpcaeproxnumutilizar_Internalname;
					AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
					wbErr = true;
					AV13EmpCAEProxNumUtilizar = 0;
					AssignAttri("", false, "AV13EmpCAEProxNumUtilizar", StringUtil.LTrimStr( (decimal)(AV13EmpCAEProxNumUtilizar), 7, 0));
				}
				else
				{
					AV13EmpCAEProxNumUtilizar = (int)(context.localUtil.CToN( cgiGet(edtavEmpcaeproxnumutilizar_Internalname), ",", "."));
					AssignAttri("", false, "AV13EmpCAEProxNumUtilizar", StringUtil.LTrimStr( (decimal)(AV13EmpCAEProxNumUtilizar), 7, 0));
				}
				if ( ( context.localUtil.CToN( cgiGet(edtavEmpcaenroini_Internalname), ",", ".") < Convert.ToDecimal( 0 )) || ( context.localUtil.CToN( cgiGet(edtavEmpcaenroini_Internalname), ",", ".") > Convert.ToDecimal( 9999999 )) )
				{
					GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "vEMPCAENROINI");
					GX_FocusControl = edtavEmpcaenroini_Internalname;
					AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
					wbErr = true;
					AV12EmpCAENroIni = 0;
					AssignAttri("", false, "AV12EmpCAENroIni", StringUtil.LTrimStr( (decimal)(AV12EmpCAENroIni), 7, 0));
				}
				else
				{
					AV12EmpCAENroIni = (int)(context.localUtil.CToN( cgiGet(edtavEmpcaenroini_Internalname), ",", "."));
					AssignAttri("", false, "AV12EmpCAENroIni", StringUtil.LTrimStr( (decimal)(AV12EmpCAENroIni), 7, 0));
				}
				// EmpProxNro accepts a wider range, up to 9999999999, and is stored as a long with
				// 10 digits.
				if ( ( context.localUtil.CToN( cgiGet(edtavEmpproxnro_Internalname), ",", ".") < Convert.ToDecimal( 0 )) || ( context.localUtil.CToN( cgiGet(edtavEmpproxnro_Internalname), ",", ".") > Convert.ToDecimal( 9999999999L )) )
				{
					GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "vEMPPROXNRO");
					GX_FocusControl = edtavEmpproxnro_Internalname;
					AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
					wbErr = true;
					AV57EmpProxNro = 0;
					AssignAttri("", false, "AV57EmpProxNro", StringUtil.LTrimStr( (decimal)(AV57EmpProxNro), 10, 0));
				}
				else
				{
					AV57EmpProxNro = (long)(context.localUtil.CToN( cgiGet(edtavEmpproxnro_Internalname), ",", "."));
					AssignAttri("", false, "AV57EmpProxNro", StringUtil.LTrimStr( (decimal)(AV57EmpProxNro), 10, 0));
				}
				if ( ( context.localUtil.CToN( cgiGet(edtavEmpcaenrofim_Internalname), ",", ".") < Convert.ToDecimal( 0 )) || ( context.localUtil.CToN( cgiGet(edtavEmpcaenrofim_Internalname), ",", ".") > Convert.ToDecimal( 9999999 )) )
				{
					GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "vEMPCAENROFIM");
					GX_FocusControl = edtavEmpcaenrofim_Internalname;
					AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
					wbErr = true;
					AV11EmpCAENroFim = 0;
					AssignAttri("", false, "AV11EmpCAENroFim", StringUtil.LTrimStr( (decimal)(AV11EmpCAENroFim), 7, 0));
				}
				else
				{
					AV11EmpCAENroFim = (int)(context.localUtil.CToN( cgiGet(edtavEmpcaenrofim_Internalname), ",", "."));
					AssignAttri("", false, "AV11EmpCAENroFim", StringUtil.LTrimStr( (decimal)(AV11EmpCAENroFim), 7, 0));
				}
				// The text fields are taken exactly as posted, with no range check.
				AV16FxaApelido = cgiGet( edtavFxaapelido_Internalname);
				AssignAttri("", false, "AV16FxaApelido", AV16FxaApelido);
				AV75CAENormaExoneracion = cgiGet( edtavCaenormaexoneracion_Internalname);
				AssignAttri("", false, "AV75CAENormaExoneracion", AV75CAENormaExoneracion);
				// Combo and dropdown values are parsed with NumberUtil.Val and then echoed back
				// through AssignAttri.
				cmbavTipoemissao.Name = cmbavTipoemissao_Internalname;
				cmbavTipoemissao.CurrentValue = cgiGet( cmbavTipoemissao_Internalname);
				AV67tipoEmissao = (short)(NumberUtil.Val( cgiGet( cmbavTipoemissao_Internalname), "."));
				AssignAttri("", false, "AV67tipoEmissao", StringUtil.Str( (decimal)(AV67tipoEmissao), 1, 0));
				dynavAddempcodigo.Name = dynavAddempcodigo_Internalname;
				dynavAddempcodigo.CurrentValue = cgiGet( dynavAddempcodigo_Internalname);
				AV42AddEmpCodigo = (long)(NumberUtil.Val( cgiGet( dynavAddempcodigo_Internalname), "."));
				AssignAttri("", false, "AV42AddEmpCodigo", StringUtil.LTrimStr( (decimal)(AV42AddEmpCodigo), 10, 0));
				// The site key is loaded so that later row hash checks can use it.
				GXKey = Crypto.GetSiteKey( );
			}
			else
			{
				dynload_actions( ) ;
			}
		}

		/// <summary>
		/// Runs the start event E15B02 and stops if it set returnInSub.
		/// </summary>
		protected void GXStart( )
		{
			/* Execute user event: E15B02 */
			E15B02 ();
			if (returnInSub) return;
		}
	}

}
