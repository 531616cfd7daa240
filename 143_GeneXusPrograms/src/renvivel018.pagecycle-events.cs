/*
 * Rebuilds and validates the state of a page that shows a CFE return result: a header plus a list
 * of CFE records, each with two nested lists of errors. STRUP310 runs the start event E16312
 * first. On a POST it then refills AV6SDTEnvioCFERetorno from a hidden serialized copy and from
 * posted grid cells. It walks grid 83 row by row and, inside each row, the nested grids 131 and
 * 136, and it stops at the first row whose security check sets GxWebError. E16312 loads
 * permissions, company settings, the breadcrumb and an HTML button template. E17312 shows or hides
 * Button1 and Table4 according to AV69secondStart; all of these share state through the class
 * fields and the context.
 */
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Encryption;
using GeneXus.Http;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.Web.Security;
using System;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.HtmlControls;
namespace GeneXus.Programs
{
	public partial class renvivel018 : GXDataArea, System.Web.SessionState.IRequiresSessionState
	{
		/// <summary>
		/// Start-up step for each request: formulas, then the start event, then, on a POST, reading
		/// of posted values; any other request method only runs dynload_actions.
		/// </summary>
		protected void STRUP310( )
		{
			/* Before Start, stand alone formulas. */
			before_start_formulas( ) ;
			// The context flag is 0 while the start event runs and 1 after it, so code that reads
			// it can tell whether the start event has finished.
			context.wbGlbDoneStart = 0 ;
			/* Execute user event: E16312 */
			E16312 ();
			context.wbGlbDoneStart = 1 ;
			/* Read variables values. */
			if ( StringUtil.StrCmp(context.GetRequestMethod( ), "POST") == 0 )
			{
				// The hidden serialized SDT is read before the grid loops, so the posted cell
				// values below overwrite the matching items.
				ajax_req_read_hidden_sdt(cgiGet( "Sdtenviocferetorno"), AV6SDTEnvioCFERetorno);
				// Each grid posts its row count as a hidden field; the decimal is rounded
				// half-to-even and cast to int.
				nRC_GXsfl_33 = (int)(Math.Round(context.localUtil.CToN( cgiGet( "nRC_GXsfl_33"), ",", "."), 18, MidpointRounding.ToEven));
				nRC_GXsfl_46 = (int)(Math.Round(context.localUtil.CToN( cgiGet( "nRC_GXsfl_46"), ",", "."), 18, MidpointRounding.ToEven));
				nRC_GXsfl_83 = (int)(Math.Round(context.localUtil.CToN( cgiGet( "nRC_GXsfl_83"), ",", "."), 18, MidpointRounding.ToEven));
				subGrdcfes_Recordcount = (int)(Math.Round(context.localUtil.CToN( cgiGet( "subGrdcfes_Recordcount"), ",", "."), 18, MidpointRounding.ToEven));
				subGriderros_Recordcount = (int)(Math.Round(context.localUtil.CToN( cgiGet( "subGriderros_Recordcount"), ",", "."), 18, MidpointRounding.ToEven));
				nRC_GXsfl_83 = (int)(Math.Round(context.localUtil.CToN( cgiGet( "nRC_GXsfl_83"), ",", "."), 18, MidpointRounding.ToEven));
				nGXsfl_83_fel_idx = 0;
				while ( nGXsfl_83_fel_idx < nRC_GXsfl_83 )
				{
					// Row indexes are 1-based. When the grid is on its last page and the next
					// index would pass the records per page, it wraps to 1; for example, with 10
					// per page, index 10 becomes 1. Otherwise it just adds 1.
					nGXsfl_83_fel_idx = ((subGrid3_Islastpage==1)&&(nGXsfl_83_fel_idx+1>subGrid3_fnc_Recordsperpage( )) ? 1 : nGXsfl_83_fel_idx+1);
					// Four-digit row suffix used in control names, for example 7 becomes "0007".
					sGXsfl_83_fel_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_83_fel_idx), 4, 0), 4, "0");
					// Points the row's control internal names at the current suffix before they
					// are read with cgiGet.
					SubsflControlProps_fel_835( ) ;
					AV106GXV5 = nGXsfl_83_fel_idx;
					// Only rows that have a matching item in Listacfe (positions 1 to Count) are
					// copied; extra posted rows update nothing but still pass the security check.
					if ( ( AV6SDTEnvioCFERetorno.gxTpr_Listacfe.Count >= AV106GXV5 ) && ( AV106GXV5 > 0 ) )
					{
						AV6SDTEnvioCFERetorno.gxTpr_Listacfe.CurrentItem = ((SdtSDTEnvioCFERetorno_CFE)AV6SDTEnvioCFERetorno.gxTpr_Listacfe.Item(AV106GXV5));
						cmbavCtlcfetipo.Name = cmbavCtlcfetipo_Internalname;
						cmbavCtlcfetipo.CurrentValue = cgiGet( cmbavCtlcfetipo_Internalname);
						((SdtSDTEnvioCFERetorno_CFE)AV6SDTEnvioCFERetorno.gxTpr_Listacfe.Item(AV106GXV5)).gxTpr_Cfetipo = (short)(Math.Round(NumberUtil.Val( cgiGet( cmbavCtlcfetipo_Internalname), "."), 18, MidpointRounding.ToEven));
						((SdtSDTEnvioCFERetorno_CFE)AV6SDTEnvioCFERetorno.gxTpr_Listacfe.Item(AV106GXV5)).gxTpr_Cfeserie = StringUtil.Upper( cgiGet( edtavCtlcfeserie_Internalname));
						((SdtSDTEnvioCFERetorno_CFE)AV6SDTEnvioCFERetorno.gxTpr_Listacfe.Item(AV106GXV5)).gxTpr_Cfenro = (int)(Math.Round(context.localUtil.CToN( cgiGet( edtavCtlcfenro_Internalname), ",", "."), 18, MidpointRounding.ToEven));
						cmbavCtlcfestatus.Name = cmbavCtlcfestatus_Internalname;
						cmbavCtlcfestatus.CurrentValue = cgiGet( cmbavCtlcfestatus_Internalname);
						((SdtSDTEnvioCFERetorno_CFE)AV6SDTEnvioCFERetorno.gxTpr_Listacfe.Item(AV106GXV5)).gxTpr_Cfestatus = (short)(Math.Round(NumberUtil.Val( cgiGet( cmbavCtlcfestatus_Internalname), "."), 18, MidpointRounding.ToEven));
						((SdtSDTEnvioCFERetorno_CFE)AV6SDTEnvioCFERetorno.gxTpr_Listacfe.Item(AV106GXV5)).gxTpr_Cfemsgcod = (short)(Math.Round(context.localUtil.CToN( cgiGet( edtavCtlcfemsgcod_Internalname), ",", "."), 18, MidpointRounding.ToEven));
						((SdtSDTEnvioCFERetorno_CFE)AV6SDTEnvioCFERetorno.gxTpr_Listacfe.Item(AV106GXV5)).gxTpr_Cfemsgdsc = cgiGet( edtavCtlcfemsgdsc_Internalname);
						((SdtSDTEnvioCFERetorno_CFE)AV6SDTEnvioCFERetorno.gxTpr_Listacfe.Item(AV106GXV5)).gxTpr_Cferepimpressa = cgiGet( edtavCtlcferepimpressa_Internalname);
						((SdtSDTEnvioCFERetorno_CFE)AV6SDTEnvioCFERetorno.gxTpr_Listacfe.Item(AV106GXV5)).gxTpr_Cfefechahoraconsulta = context.localUtil.CToT( cgiGet( edtavCtlcfefechahoraconsulta_Internalname));
						((SdtSDTEnvioCFERetorno_CFE)AV6SDTEnvioCFERetorno.gxTpr_Listacfe.Item(AV106GXV5)).gxTpr_Cfenumreferencia = (long)(Math.Round(context.localUtil.CToN( cgiGet( edtavCtlcfenumreferencia_Internalname), ",", "."), 18, MidpointRounding.ToEven));
					}
					// Per-row security check. Any error returns at once, leaving the SDT partly
					// updated and the header fields below unread.
					CheckSecurityRow3183( sGXsfl_83_fel_idx) ;
					if ( GxWebError != 0 )
					{
						return  ;
					}
					// Nested row counts are posted per parent row, for example
					// "nRC_GXsfl_131_0003" for parent row 3.
					GXCCtl = "nRC_GXsfl_131_" + sGXsfl_83_fel_idx;
					nRC_GXsfl_131 = (int)(Math.Round(context.localUtil.CToN( cgiGet( GXCCtl), ",", "."), 18, MidpointRounding.ToEven));
					nGXsfl_131_fel_idx = 0;
					while ( nGXsfl_131_fel_idx < nRC_GXsfl_131 )
					{
						nGXsfl_131_fel_idx = ((subGrid1_Islastpage==1)&&(nGXsfl_131_fel_idx+1>subGrid1_fnc_Recordsperpage( )) ? 1 : nGXsfl_131_fel_idx+1);
						// A nested row suffix is its own four digits followed by the parent's, so
						// error row 2 in CFE row 3 is "00020003".
						sGXsfl_131_fel_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_131_fel_idx), 4, 0), 4, "0") + sGXsfl_83_fel_idx;
						SubsflControlProps_fel_1317( ) ;
						AV116GXV15 = nGXsfl_131_fel_idx;
						// Bounded by the Erros count of the current CFE item, so posted error rows
						// beyond that list are not stored.
						if ( ( ((SdtSDTEnvioCFERetorno_CFE)AV6SDTEnvioCFERetorno.gxTpr_Listacfe.Item(AV106GXV5)).gxTpr_Erros.Count >= AV116GXV15 ) && ( AV116GXV15 > 0 ) )
						{
							((SdtSDTEnvioCFERetorno_CFE)AV6SDTEnvioCFERetorno.gxTpr_Listacfe.Item(AV106GXV5)).gxTpr_Erros.CurrentItem = ((SdtSDTEnvioCFERetorno_CFE_ErrosItem)((SdtSDTEnvioCFERetorno_CFE)AV6SDTEnvioCFERetorno.gxTpr_Listacfe.Item(AV106GXV5)).gxTpr_Erros.Item(AV116GXV15));
							((SdtSDTEnvioCFERetorno_CFE_ErrosItem)((SdtSDTEnvioCFERetorno_CFE)AV6SDTEnvioCFERetorno.gxTpr_Listacfe.Item(AV106GXV5)).gxTpr_Erros.Item(AV116GXV15)).gxTpr_Cfeerrcod = (short)(Math.Round(context.localUtil.CToN( cgiGet( edtavCtlcfeerrcod_Internalname), ",", "."), 18, MidpointRounding.ToEven));
							((SdtSDTEnvioCFERetorno_CFE_ErrosItem)((SdtSDTEnvioCFERetorno_CFE)AV6SDTEnvioCFERetorno.gxTpr_Listacfe.Item(AV106GXV5)).gxTpr_Erros.Item(AV116GXV15)).gxTpr_Cfeerrdesc = cgiGet( edtavCtlcfeerrdesc_Internalname);
						}
						CheckSecurityRow31131( sGXsfl_131_fel_idx) ;
						if ( GxWebError != 0 )
						{
							return  ;
						}
					}
					// When no nested row was read, index 1 is still set up so the control names
					// refer to a first row.
					if ( nGXsfl_131_fel_idx == 0 )
					{
						nGXsfl_131_idx = 1;
						sGXsfl_131_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_131_idx), 4, 0), 4, "0") + sGXsfl_83_fel_idx;
						SubsflControlProps_1317( ) ;
					}
					// The read index is left at 1 once the nested loop ends, as for the other
					// grids.
					nGXsfl_131_fel_idx = 1;
					GXCCtl = "nRC_GXsfl_136_" + sGXsfl_83_fel_idx;
					nRC_GXsfl_136 = (int)(Math.Round(context.localUtil.CToN( cgiGet( GXCCtl), ",", "."), 18, MidpointRounding.ToEven));
					nGXsfl_136_fel_idx = 0;
					while ( nGXsfl_136_fel_idx < nRC_GXsfl_136 )
					{
						nGXsfl_136_fel_idx = ((subGrid2_Islastpage==1)&&(nGXsfl_136_fel_idx+1>subGrid2_fnc_Recordsperpage( )) ? 1 : nGXsfl_136_fel_idx+1);
						sGXsfl_136_fel_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_136_fel_idx), 4, 0), 4, "0") + sGXsfl_83_fel_idx;
						SubsflControlProps_fel_1366( ) ;
						AV119GXV18 = nGXsfl_136_fel_idx;
						// Same bounds rule as for Erros, applied to the Errosdgi list of the
						// current CFE item.
						if ( ( ((SdtSDTEnvioCFERetorno_CFE)AV6SDTEnvioCFERetorno.gxTpr_Listacfe.Item(AV106GXV5)).gxTpr_Errosdgi.Count >= AV119GXV18 ) && ( AV119GXV18 > 0 ) )
						{
							((SdtSDTEnvioCFERetorno_CFE)AV6SDTEnvioCFERetorno.gxTpr_Listacfe.Item(AV106GXV5)).gxTpr_Errosdgi.CurrentItem = ((SdtSDTEnvioCFERetorno_CFE_ErrosDGIItem)((SdtSDTEnvioCFERetorno_CFE)AV6SDTEnvioCFERetorno.gxTpr_Listacfe.Item(AV106GXV5)).gxTpr_Errosdgi.Item(AV119GXV18));
							((SdtSDTEnvioCFERetorno_CFE_ErrosDGIItem)((SdtSDTEnvioCFERetorno_CFE)AV6SDTEnvioCFERetorno.gxTpr_Listacfe.Item(AV106GXV5)).gxTpr_Errosdgi.Item(AV119GXV18)).gxTpr_Cferetcod = cgiGet( edtavCtlcferetcod_Internalname);
							((SdtSDTEnvioCFERetorno_CFE_ErrosDGIItem)((SdtSDTEnvioCFERetorno_CFE)AV6SDTEnvioCFERetorno.gxTpr_Listacfe.Item(AV106GXV5)).gxTpr_Errosdgi.Item(AV119GXV18)).gxTpr_Cferetdesc = cgiGet( edtavCtlcferetdesc_Internalname);
						}
						CheckSecurityRow31136( sGXsfl_136_fel_idx) ;
						if ( GxWebError != 0 )
						{
							return  ;
						}
					}
					if ( nGXsfl_136_fel_idx == 0 )
					{
						nGXsfl_136_idx = 1;
						sGXsfl_136_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_136_idx), 4, 0), 4, "0") + sGXsfl_83_fel_idx;
						SubsflControlProps_1366( ) ;
					}
					nGXsfl_136_fel_idx = 1;
				}
				// Same fallback for the outer grid: with no rows posted, its controls are named
				// for row 1.
				if ( nGXsfl_83_fel_idx == 0 )
				{
					nGXsfl_83_idx = 1;
					sGXsfl_83_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_83_idx), 4, 0), 4, "0");
					SubsflControlProps_835( ) ;
				}
				nGXsfl_83_fel_idx = 1;
				// This checkbox value decides, in E17312, whether Button1 and Table4 are visible.
				AV69secondStart = StringUtil.StrToBool( cgiGet( chkavSecondstart_Internalname));
				AssignAttri("", false, "AV69secondStart", AV69secondStart);
				AV9Arquivo = cgiGet( edtavArquivo_Internalname);
				// The company code must lie between 0 and 9999999999. A value such as -5 adds the
				// GXM_badnum message, moves focus to the field, sets wbErr and stores 0 in its
				// place.
				if ( ( context.localUtil.CToN( cgiGet( edtavCtlempcodigo_Internalname), ",", ".") < Convert.ToDecimal( 0 )) || ( context.localUtil.CToN( cgiGet( edtavCtlempcodigo_Internalname), ",", ".") > Convert.ToDecimal( 9999999999L )) )
				{
					GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "CTLEMPCODIGO");
					GX_FocusControl = edtavCtlempcodigo_Internalname;
					AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
					wbErr = true;
					AV6SDTEnvioCFERetorno.gxTpr_Encabezado.gxTpr_Empcodigo = 0;
				}
				else
				{
					AV6SDTEnvioCFERetorno.gxTpr_Encabezado.gxTpr_Empcodigo = (long)(Math.Round(context.localUtil.CToN( cgiGet( edtavCtlempcodigo_Internalname), ",", "."), 18, MidpointRounding.ToEven));
				}
				// Same check with the range 0 to 99999 for the return line number.
				if ( ( context.localUtil.CToN( cgiGet( edtavCtlnrolinretorno_Internalname), ",", ".") < Convert.ToDecimal( 0 )) || ( context.localUtil.CToN( cgiGet( edtavCtlnrolinretorno_Internalname), ",", ".") > Convert.ToDecimal( 99999 )) )
				{
					GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "CTLNROLINRETORNO");
					GX_FocusControl = edtavCtlnrolinretorno_Internalname;
					AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
					wbErr = true;
					AV6SDTEnvioCFERetorno.gxTpr_Encabezado.gxTpr_Nrolinretorno = 0;
				}
				else
				{
					AV6SDTEnvioCFERetorno.gxTpr_Encabezado.gxTpr_Nrolinretorno = (int)(Math.Round(context.localUtil.CToN( cgiGet( edtavCtlnrolinretorno_Internalname), ",", "."), 18, MidpointRounding.ToEven));
				}
				// Same check with the range 0 to 999 for the message code, which is stored as a
				// short.
				if ( ( context.localUtil.CToN( cgiGet( edtavCtlmsgcod_Internalname), ",", ".") < Convert.ToDecimal( 0 )) || ( context.localUtil.CToN( cgiGet( edtavCtlmsgcod_Internalname), ",", ".") > Convert.ToDecimal( 999 )) )
				{
					GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "CTLMSGCOD");
					GX_FocusControl = edtavCtlmsgcod_Internalname;
					AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
					wbErr = true;
					AV6SDTEnvioCFERetorno.gxTpr_Encabezado.gxTpr_Msgcod = 0;
				}
				else
				{
					AV6SDTEnvioCFERetorno.gxTpr_Encabezado.gxTpr_Msgcod = (short)(Math.Round(context.localUtil.CToN( cgiGet( edtavCtlmsgcod_Internalname), ",", "."), 18, MidpointRounding.ToEven));
				}
				AV6SDTEnvioCFERetorno.gxTpr_Encabezado.gxTpr_Msgdsc = cgiGet( edtavCtlmsgdsc_Internalname);
				// When the file field posts nothing, the value is taken from the companion
				// "vARQUIVO_gxBlob" field.
				if ( String.IsNullOrEmpty(StringUtil.RTrim( AV9Arquivo)) )
				{
					GXCCtlgxBlob = "vARQUIVO" + "_gxBlob" ;
					AV9Arquivo = cgiGet( GXCCtlgxBlob);
				}
				// Site key kept for the encrypted links built later in the request.
				GXKey = Crypto.GetSiteKey( );
			}
			else
			{
				dynload_actions( ) ;
			}
		}

		/// <summary>
		/// Runs only the start event; returnInSub lets a subroutine inside it cut processing short.
		/// </summary>
		protected void GXStart( )
		{
			/* Execute user event: E16312 */
			E16312 ();
			if (returnInSub) return;
		}

		/// <summary>
		/// Start event: permission check, company data, breadcrumb and button template.
		/// </summary>
		protected void E16312( )
		{
			/* Start Routine */
			returnInSub = false;
			// Returns four permission flags (view, insert, update, delete) for the program named
			// in AV122Pgmname.
			new pnuc002(context ).execute(  AV122Pgmname, out  AV51ObjUsrConsultar, out  AV52ObjUsrIncluir, out  AV53ObjUsrAlterar, out  AV54ObjUsrExcluir) ;
			// Without view permission the user is sent to pelnora004 with flag 1 and this program's
			// name, and the form is disabled; the rest of the event still runs.
			if ( AV51ObjUsrConsultar == 0 )
			{
				GXKey = Crypto.GetSiteKey( );
				// The redirect parameters are 1 and the program name; a 6-character checksum is
				// appended before encryption with the site key.
				GXEncryptionTmp = "pelnora004.aspx" + UrlEncode(StringUtil.LTrimStr(1,1,0)) + "," + UrlEncode(StringUtil.RTrim(AV122Pgmname));
				CallWebObject(formatLink("pelnora004.aspx") + "?" + UriEncrypt64(GXEncryptionTmp + Crypto.CheckSum( GXEncryptionTmp, 6), GXKey) );
				context.wjLocDisableFrm = 1;
			}
			lblTxbjavascript_Caption = "";
			AssignProp("", false, lblTxbjavascript_Internalname, "Caption", lblTxbjavascript_Caption, true);
			// Mode 2 fills the global variables SDT, which supplies the company code and branch
			// status used below.
			new pnuc004(context ).execute(  2, ref  AV15VariaveisGlobais) ;
			AV14EmpCodigo = AV15VariaveisGlobais.gxTpr_Codigoempresa;
			AssignAttri("", false, "AV14EmpCodigo", StringUtil.LTrimStr( (decimal)(AV14EmpCodigo), 10, 0));
			// A signed token of the company code, formatted as ZZZZZZZZZ9, is written as a hidden
			// field so the value can be checked when it comes back.
			GxWebStd.gx_hidden_field( context, "gxhash_vEMPCODIGO", GetSecureSignedToken( "", context.localUtil.Format( (decimal)(AV14EmpCodigo), "ZZZZZZZZZ9"), context));
			AV93EmpSucStatus = AV15VariaveisGlobais.gxTpr_Empsucstatus;
			AssignAttri("", false, "AV93EmpSucStatus", StringUtil.Str( (decimal)(AV93EmpSucStatus), 1, 0));
			/* Using cursor H00312 */
			pr_default.execute(0, new Object[] {AV14EmpCodigo});
			// Status 101 means no more rows. At most the first row for the company is read, and
			// then the loop breaks; with no row, AV16EmpFormaEnvio and AV49EmpRUC keep their
			// previous values.
			while ( (pr_default.getStatus(0) != 101) )
			{
				A1EmpCodigo = H00312_A1EmpCodigo[0];
				A387EmpFormaEnvio = H00312_A387EmpFormaEnvio[0];
				A156EmpRuc = H00312_A156EmpRuc[0];
				AV16EmpFormaEnvio = A387EmpFormaEnvio;
				AV49EmpRUC = A156EmpRuc;
				/* Exiting from a For First loop. */
				if (true) break;
			}
			// The cursor is closed whether or not a row was found.
			pr_default.close(0);
			AV56SDTBRead.gxTpr_Nometelaatual = AV124Pgmdesc;
			context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV56SDTBRead", AV56SDTBRead);
			// Breadcrumb points back to the issuing screen, renvivel028, opened with zero and empty
			// parameters.
			AV56SDTBRead.gxTpr_Nometelaanterior1 = "Emitir CFE";
			context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV56SDTBRead", AV56SDTBRead);
			// The link back to renvivel028 carries 0, a CFE type of 0, an empty string, 0 and an
			// empty string, and is encrypted with a checksum like the redirect above.
			AV81auxCFEtipo = 0;
			GXKey = Crypto.GetSiteKey( );
			GXEncryptionTmp = "renvivel028.aspx" + UrlEncode(StringUtil.LTrimStr(0,1,0)) + "," + UrlEncode(StringUtil.LTrimStr(AV81auxCFEtipo,3,0)) + "," + UrlEncode(StringUtil.RTrim("")) + "," + UrlEncode(StringUtil.LTrimStr(0,1,0)) + "," + UrlEncode(StringUtil.RTrim(""));
			AV56SDTBRead.gxTpr_Linktelaanterior1 = formatLink("renvivel028.aspx") + "?" + UriEncrypt64(GXEncryptionTmp + Crypto.CheckSum( GXEncryptionTmp, 6), GXKey);
			context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV56SDTBRead", AV56SDTBRead);
			// The breadcrumb is kept in the web session as XML under "Bread", where other pages
			// can read it.
			AV47WebSession.Set("Bread", AV56SDTBRead.ToXml(false, true, "", ""));
			// Template placeholders: %1 is the link target, %2 an extra CSS class and %3 the label
			// text.
			AV84BtnModeloHTML = "<a class=\"ico icon-link-sm ico-print %2 link_geral bcontexto bcontexto-left\" href=\"%1\"><span>%3</span></a>";
			AssignAttri("", false, "AV84BtnModeloHTML", AV84BtnModeloHTML);
			GxWebStd.gx_hidden_field( context, "gxhash_vBTNMODELOHTML", GetSecureSignedToken( "", AV84BtnModeloHTML, context));
		}

		/// <summary>
		/// Refresh event; the flag makes it run its body at most once until the flag is reset.
		/// </summary>
		protected void E17312( )
		{
			/* Refresh Routine */
			if (gx_refresh_fired)
			{
				return  ;
			}
			gx_refresh_fired = true;
			returnInSub = false;
			// Button1 and Table4 are shown only when the posted secondStart checkbox is true;
			// otherwise both are hidden.
			if ( ! AV69secondStart )
			{
				bttButton1_Visible = 0;
				AssignProp("", false, bttButton1_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(bttButton1_Visible), 5, 0), true);
				tblTable4_Visible = 0;
				AssignProp("", false, tblTable4_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(tblTable4_Visible), 5, 0), true);
			}
			else
			{
				bttButton1_Visible = 1;
				AssignProp("", false, bttButton1_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(bttButton1_Visible), 5, 0), true);
				tblTable4_Visible = 1;
				AssignProp("", false, tblTable4_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(tblTable4_Visible), 5, 0), true);
			}
		}
	}
}
