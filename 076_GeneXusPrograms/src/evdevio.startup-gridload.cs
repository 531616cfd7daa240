/*
 * Rebuilds the state of the evdevio page at the start of a request. STRUP6V0 first runs
 * before_start_formulas and the start event E166V2. On a POST it then restores the hidden SDT,
 * copies each posted grid row into its Paises collection and checks a per-row hash through
 * CheckSecurityRow6V85. Next it reads the header fields with range checks and finally checks a
 * form-level hash over the message code and description. Any other request method runs
 * dynload_actions instead; a failed hash sets GxWebError to 1 and writes a 403 response rather
 * than throwing.
 */
using System;
using GeneXus.Http.Server;
using GeneXus.Database;
using GeneXus.Http;
using GeneXus.Http.Client;
using GeneXus.Application;
using GeneXus.Utils;
using GeneXus.Web;
using GeneXus.Encryption;
using GeneXus.WebControls;
using GeneXus.Json;
namespace GeneXus.Programs
{
	public partial class evdevio : GXDataArea, System.Web.SessionState.IRequiresSessionState
	{
		/// <summary>
		/// Checks the hash for one grid row; the caller must first set AV117GXV3 to that row's
		/// index, since the item is fetched by it rather than by the suffix argument.
		/// </summary>
		protected void CheckSecurityRow6V85( string sGXChecksfl_idx )
		{
			GXKey = Crypto.GetSiteKey( );
			forbiddenHiddens = new GXProperties();
			// The salt is "hsh_85_" plus the row suffix plus the program name. For row 3 that is
			// "hsh_85_0003EVDEVIO".
			forbiddenHiddens.Add("hshsalt", "hsh_85_" + sGXChecksfl_idx+"EVDEVIO");
			// The string built from these entries must match the one the posted hash was computed
			// over, so the formatting and trimming of code and description have to stay in step
			// with that side.
			forbiddenHiddens.Add("GXV4", StringUtil.RTrim( context.localUtil.Format( ((SdtSDTDIG038Saida_Pais)AV53SDTDIG038Saida.gxTpr_Paises.Item(AV117GXV3)).gxTpr_Paiscodigo, "@!")));
			forbiddenHiddens.Add("GXV5", StringUtil.RTrim( context.localUtil.Format( ((SdtSDTDIG038Saida_Pais)AV53SDTDIG038Saida.gxTpr_Paises.Item(AV117GXV3)).gxTpr_Paisdescricao, "")));
			// The posted hash field carries the same row suffix, e.g. "hsh_85_0003".
			hsh = (string)(cgiGet( "hsh_85_"+sGXChecksfl_idx));
			// A mismatch does not stop execution here: it only sets GxWebError and writes the 403
			// page, and the caller must test GxWebError itself.
			if ( ! ( GXUtil.CheckEncryptedHash( forbiddenHiddens.ToString(), hsh, GXKey) ) )
			{
				GXUtil.WriteLogError("evdevio:[ SecurityCheckFailed (403 Forbidden) value for]"+forbiddenHiddens.ToJSonString());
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
		/// Returns the constant -1 and computes no paging figure; the same holds for the three
		/// functions below.
		/// </summary>
		protected int subGrid1_fnc_Pagecount( )
		{
			return -1 ;
		}

		protected int subGrid1_fnc_Recordcount( )
		{
			return -1 ;
		}

		protected int subGrid1_fnc_Recordsperpage( )
		{
			return -1 ;
		}

		protected int subGrid1_fnc_Currentpage( )
		{
			return -1 ;
		}

		/// <summary>
		/// Sets the program name and description, clears Gx_err, hides the output table and
		/// disables the output fields. AssignProp also pushes each Visible or Enabled value to the
		/// client as a string.
		/// </summary>
		protected void before_start_formulas( )
		{
			AV121Pgmdesc = "Registro del Receptor";
			AV120Pgmname = "EVDEVIO";
			context.Gx_err = 0;
			tblTblsdtdig038saida_Visible = 0;
			AssignProp("", false, tblTblsdtdig038saida_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(tblTblsdtdig038saida_Visible), 5, 0), true);
			edtavPaiscodigo_Enabled = 0;
			AssignProp("", false, edtavPaiscodigo_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavPaiscodigo_Enabled), 5, 0), true);
			edtavCtlmsgcod_Enabled = 0;
			AssignProp("", false, edtavCtlmsgcod_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavCtlmsgcod_Enabled), 5, 0), true);
			edtavCtlmsgdsc_Enabled = 0;
			AssignProp("", false, edtavCtlmsgdsc_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavCtlmsgdsc_Enabled), 5, 0), true);
			// These two grid-column flags are only stored in fields, with no AssignProp call.
			edtavCtlpaiscodigo_Enabled = 0;
			edtavCtlpaisdescricao_Enabled = 0;
		}

		protected void STRUP6V0( )
		{
			/* Before Start, stand alone formulas. */
			before_start_formulas( ) ;
			// The flag is 0 while E166V2 runs and is set to 1 once it returns.
			context.wbGlbDoneStart = 0;
			E166V2 ();
			context.wbGlbDoneStart = 1;
			/* After Start, stand alone formulas. */
			if ( StringUtil.StrCmp(context.GetRequestMethod( ), "POST") == 0 )
			{
				// The hidden SDT is restored before the row loop so the loop has a Paises
				// collection to write the posted rows into.
				ajax_req_read_hidden_sdt(cgiGet( "Sdtdig038saida"), AV53SDTDIG038Saida);
				nRC_GXsfl_85 = (int)(context.localUtil.CToN( cgiGet( "nRC_GXsfl_85"), ",", "."));
				lblTxbmensagem_Caption = cgiGet( "TXBMENSAGEM_Caption");
				nRC_GXsfl_85 = (int)(context.localUtil.CToN( cgiGet( "nRC_GXsfl_85"), ",", "."));
				nGXsfl_85_fel_idx = 0;
				while ( nGXsfl_85_fel_idx < nRC_GXsfl_85 )
				{
					// When subGrid1_Islastpage is not 1, the index simply counts 1, 2, … up to
					// nRC_GXsfl_85.
					nGXsfl_85_fel_idx = ((subGrid1_Islastpage==1)&&(nGXsfl_85_fel_idx+1>subGrid1_fnc_Recordsperpage( )) ? 1 : nGXsfl_85_fel_idx+1);
					// The row suffix is the index padded to four digits, e.g. 3 becomes "0003".
					sGXsfl_85_fel_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_85_fel_idx), 4, 0), 4, "0");
					// Runs after the new suffix is set and before the row's posted values are
					// read.
					SubsflControlProps_fel_852( ) ;
					AV117GXV3 = nGXsfl_85_fel_idx;
					// Rows at index 0 or beyond the collection's Count leave the collection
					// unchanged, but their hash is still checked below.
					if ( ( AV53SDTDIG038Saida.gxTpr_Paises.Count >= AV117GXV3 ) && ( AV117GXV3 > 0 ) )
					{
						AV53SDTDIG038Saida.gxTpr_Paises.CurrentItem = ((SdtSDTDIG038Saida_Pais)AV53SDTDIG038Saida.gxTpr_Paises.Item(AV117GXV3));
						((SdtSDTDIG038Saida_Pais)AV53SDTDIG038Saida.gxTpr_Paises.Item(AV117GXV3)).gxTpr_Paiscodigo = StringUtil.Upper( cgiGet( edtavCtlpaiscodigo_Internalname));
						((SdtSDTDIG038Saida_Pais)AV53SDTDIG038Saida.gxTpr_Paises.Item(AV117GXV3)).gxTpr_Paisdescricao = cgiGet( edtavCtlpaisdescricao_Internalname);
					}
					// Stops at the first row whose hash fails, so later rows and the header fields
					// are not read.
					CheckSecurityRow6V85( sGXsfl_85_fel_idx) ;
					if ( GxWebError != 0 )
					{
						return  ;
					}
				}
				// No posted rows means the loop never ran and the index is still 0; row 1 is then
				// used as the current row.
				if ( nGXsfl_85_fel_idx == 0 )
				{
					nGXsfl_85_idx = 1;
					sGXsfl_85_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_85_idx), 4, 0), 4, "0");
					SubsflControlProps_852( ) ;
				}
				nGXsfl_85_fel_idx = 1;
				/* Read saved values. */
				cmbavCadrcptipdoc.Name = cmbavCadrcptipdoc_Internalname;
				cmbavCadrcptipdoc.CurrentValue = cgiGet( cmbavCadrcptipdoc_Internalname);
				// The combo value is parsed with "." as the decimal separator, and AssignAttri
				// reports it back to the client.
				AV62CadRcpTipDoc = (short)(NumberUtil.Val( cgiGet( cmbavCadrcptipdoc_Internalname), "."));
				AssignAttri("", false, "AV62CadRcpTipDoc", StringUtil.LTrimStr( (decimal)(AV62CadRcpTipDoc), 2, 0));
				AV77CadRcpTipDocDsc = cgiGet( edtavCadrcptipdocdsc_Internalname);
				AssignAttri("", false, "AV77CadRcpTipDocDsc", AV77CadRcpTipDocDsc);
				AV63CadRcpNroDocumento = cgiGet( edtavCadrcpnrodocumento_Internalname);
				AssignAttri("", false, "AV63CadRcpNroDocumento", AV63CadRcpNroDocumento);
				AV61CadRcpRazSocial = cgiGet( edtavCadrcprazsocial_Internalname);
				AssignAttri("", false, "AV61CadRcpRazSocial", AV61CadRcpRazSocial);
				AV64CadRcpEndereco = cgiGet( edtavCadrcpendereco_Internalname);
				AssignAttri("", false, "AV64CadRcpEndereco", AV64CadRcpEndereco);
				AV66CadRcpDepartamento = cgiGet( edtavCadrcpdepartamento_Internalname);
				AssignAttri("", false, "AV66CadRcpDepartamento", AV66CadRcpDepartamento);
				AV69CadRcpCidade = cgiGet( edtavCadrcpcidade_Internalname);
				AssignAttri("", false, "AV69CadRcpCidade", AV69CadRcpCidade);
				// The postal code must lie between 0 and 99999. A value such as 123456 adds a
				// GXM_badnum message, moves focus to the field, sets wbErr and stores 0.
				if ( ( context.localUtil.CToN( cgiGet( edtavCadrcpcodpostal_Internalname), ",", ".") < Convert.ToDecimal( 0 )) || ( context.localUtil.CToN( cgiGet( edtavCadrcpcodpostal_Internalname), ",", ".") > Convert.ToDecimal( 99999 )) )
				{
					GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "vCADRCPCODPOSTAL");
					GX_FocusControl = edtavCadrcpcodpostal_Internalname;
					AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
					wbErr = true;
					AV67CadRcpCodPostal = 0;
					AssignAttri("", false, "AV67CadRcpCodPostal", StringUtil.LTrimStr( (decimal)(AV67CadRcpCodPostal), 5, 0));
				}
				else
				{
					AV67CadRcpCodPostal = (int)(context.localUtil.CToN( cgiGet( edtavCadrcpcodpostal_Internalname), ",", "."));
					AssignAttri("", false, "AV67CadRcpCodPostal", StringUtil.LTrimStr( (decimal)(AV67CadRcpCodPostal), 5, 0));
				}
				cmbavCadrcpcodpais.Name = cmbavCadrcpcodpais_Internalname;
				cmbavCadrcpcodpais.CurrentValue = cgiGet( cmbavCadrcpcodpais_Internalname);
				AV68CadRcpCodPais = cgiGet( cmbavCadrcpcodpais_Internalname);
				AssignAttri("", false, "AV68CadRcpCodPais", AV68CadRcpCodPais);
				AV71CadRcpEndPais = cgiGet( edtavCadrcpendpais_Internalname);
				AssignAttri("", false, "AV71CadRcpEndPais", AV71CadRcpEndPais);
				// The country code is uppercased, as the grid's country codes are.
				AV81PaisCodigo = StringUtil.Upper( cgiGet( edtavPaiscodigo_Internalname));
				AssignAttri("", false, "AV81PaisCodigo", AV81PaisCodigo);
				AV72CadRcpEndDstEntrega = cgiGet( edtavCadrcpenddstentrega_Internalname);
				AssignAttri("", false, "AV72CadRcpEndDstEntrega", AV72CadRcpEndDstEntrega);
				AV65CadRcpEmail = cgiGet( edtavCadrcpemail_Internalname);
				AssignAttri("", false, "AV65CadRcpEmail", AV65CadRcpEmail);
				AV70CadRcpInfoAdicional = cgiGet( edtavCadrcpinfoadicional_Internalname);
				AssignAttri("", false, "AV70CadRcpInfoAdicional", AV70CadRcpInfoAdicional);
				cmbavCadrcpemlarchivos.Name = cmbavCadrcpemlarchivos_Internalname;
				cmbavCadrcpemlarchivos.CurrentValue = cgiGet( cmbavCadrcpemlarchivos_Internalname);
				AV74CadRcpEmlArchivos = (short)(NumberUtil.Val( cgiGet( cmbavCadrcpemlarchivos_Internalname), "."));
				AssignAttri("", false, "AV74CadRcpEmlArchivos", StringUtil.Str( (decimal)(AV74CadRcpEmlArchivos), 1, 0));
				// The message code must lie between 0 and 9999, with the same error handling as
				// the postal code.
				if ( ( context.localUtil.CToN( cgiGet( edtavCtlmsgcod_Internalname), ",", ".") < Convert.ToDecimal( 0 )) || ( context.localUtil.CToN( cgiGet( edtavCtlmsgcod_Internalname), ",", ".") > Convert.ToDecimal( 9999 )) )
				{
					GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "CTLMSGCOD");
					GX_FocusControl = edtavCtlmsgcod_Internalname;
					AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
					wbErr = true;
					AV53SDTDIG038Saida.gxTpr_Msgcod = 0;
				}
				else
				{
					AV53SDTDIG038Saida.gxTpr_Msgcod = (short)(context.localUtil.CToN( cgiGet( edtavCtlmsgcod_Internalname), ",", "."));
				}
				AV53SDTDIG038Saida.gxTpr_Msgdsc = cgiGet( edtavCtlmsgdsc_Internalname);
				GXKey = Crypto.GetSiteKey( );
				forbiddenHiddens = new GXProperties();
				// The form-level salt has no row suffix, which keeps it apart from the per-row
				// salts.
				forbiddenHiddens.Add("hshsalt", "hsh"+"EVDEVIO");
				// The code is re-read from the posted value here, replacing the 0 stored after a
				// range error, so the hash is checked against what was actually posted.
				AV53SDTDIG038Saida.gxTpr_Msgcod = (short)(context.localUtil.CToN( cgiGet( edtavCtlmsgcod_Internalname), ",", "."));
				forbiddenHiddens.Add("GXV1", context.localUtil.Format( (decimal)(AV53SDTDIG038Saida.gxTpr_Msgcod), "ZZZ9"));
				AV53SDTDIG038Saida.gxTpr_Msgdsc = cgiGet( edtavCtlmsgdsc_Internalname);
				forbiddenHiddens.Add("GXV2", StringUtil.RTrim( context.localUtil.Format( AV53SDTDIG038Saida.gxTpr_Msgdsc, "")));
				hsh = (string)(cgiGet( "hsh"));
				// Unlike the per-row check, a failure here still ends the method normally, and
				// only GxWebError signals it.
				if ( ! ( GXUtil.CheckEncryptedHash( forbiddenHiddens.ToString(), hsh, GXKey) ) )
				{
					GXUtil.WriteLogError("evdevio:[ SecurityCheckFailed (403 Forbidden) value for]"+forbiddenHiddens.ToJSonString());
					GxWebError = 1;
					context.HttpContext.Response.StatusDescription = 403.ToString();
					context.HttpContext.Response.StatusCode = 403;
					context.WriteHtmlText( "<title>403 Forbidden</title>") ;
					context.WriteHtmlText( "<h1>403 Forbidden</h1>") ;
					context.WriteHtmlText( "<p /><hr />") ;
					GXUtil.WriteLog("send_http_error_code " + 403.ToString());
				}
			}
			else
			{
				// Requests other than POST skip all reading of posted values and hashes.
				dynload_actions( ) ;
			}
		}

		/// <summary>
		/// Runs only the start event, without the formula setup or the posted-value handling done
		/// in STRUP6V0.
		/// </summary>
		protected void GXStart( )
		{
			E166V2 ();
			if (returnInSub) return;
		}
	}
}
