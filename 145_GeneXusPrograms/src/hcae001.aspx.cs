/*
 * Builds and refreshes the server side of a GeneXus web panel that edits a collection shown in a
 * grid and several combo boxes. PA2K2 runs once per request: it checks the encrypted query string,
 * reads the first parameter and sets the initial focus. Refresh goes through RF2K2, which runs the
 * user events, configures the grid container, normalizes combo and flag values with
 * fix_multi_value_controls and renders through WB2K0. before_start_formulas resets visibility and
 * enabled state, reloads one cursor value and normalizes the controls again.
 */
using System;
using System.Web;
using System.Web.SessionState;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.HtmlControls;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Cache;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Encryption;
using GeneXus.Http;
using GeneXus.Storage;
using GeneXus.Utils;
using GeneXus.Web;
using GeneXus.Security;
using GeneXus.Web.Security;
namespace GeneXus.Programs {
	public partial class hcae001 : GXDataArea, IRequiresSessionState
	{
		/// <summary>
		/// Guarded by nDonePA, so the decrypt, parameter read and focus setup run at most once even
		/// if called repeatedly; nDonePA is set to 1 at the end.
		/// </summary>
		protected void PA2K2( )
		{
			if ( nDonePA == 0 )
			{
				GXKey = Crypto.GetSiteKey( );
				// Only a non-empty query string on a normal (non-Ajax) request with no earlier
				// error is validated; Ajax calls skip this check.
				if ( ( StringUtil.StrCmp(context.GetRequestQueryString( ), "") != 0 ) && ( GxWebError == 0 ) && ! ( isAjaxCallMode( ) || isFullAjaxMode( ) ) )
				{
					GXDecQS = UriDecrypt64( context.GetRequestQueryString( ), GXKey);
					// The decrypted text must end in a 6-character value equal to Crypto.CheckSum
					// of everything before it, and must start with the page name. Any mismatch
					// gives the 403 branch.
					if ( ( StringUtil.StrCmp(StringUtil.Right( GXDecQS, 6), Crypto.CheckSum( StringUtil.Left( GXDecQS, (short)(StringUtil.Len( GXDecQS)-6)), 6)) == 0 ) && ( StringUtil.StrCmp(StringUtil.Substring( GXDecQS, 1, StringUtil.Len( "hcae001.aspx")), "hcae001.aspx") == 0 ) )
					{
						// Strips the trailing 6 checksum characters and the leading page name,
						// keeping only the parameters; for example, the page name followed by "1"
						// and then the checksum leaves "1".
						SetQueryString( StringUtil.Right( StringUtil.Left( GXDecQS, (short)(StringUtil.Len( GXDecQS)-6)), (short)(StringUtil.Len( StringUtil.Left( GXDecQS, (short)(StringUtil.Len( GXDecQS)-6)))-StringUtil.Len( "hcae001.aspx")))) ;
					}
					else
					{
						// GxWebError = 1 marks the request as failed. Later code that tests
						// GxWebError == 0 then skips query-string handling, and the body written
						// here is a minimal 403 page.
						GxWebError = 1;
						context.HttpContext.Response.StatusDescription = 403.ToString();
						context.HttpContext.Response.StatusCode = 403;
						context.WriteHtmlText( "<title>403 Forbidden</title>") ;
						context.WriteHtmlText( "<h1>403 Forbidden</h1>") ;
						context.WriteHtmlText( "<p /><hr />") ;
						GXUtil.WriteLog("send_http_error_code " + 403.ToString());
					}
				}
				if ( ! ( isAjaxCallMode( ) || isFullAjaxMode( ) ) )
				{
					// nGotPars == 0 means parameters were not supplied another way, so the first
					// URL parameter is read here.
					if ( nGotPars == 0 )
					{
						entryPointCalled = false;
						gxfirstwebparm = GetFirstPar( "RegistrarCAE");
						toggleJsOutput = isJsOutputEnabled( );
						if ( ! entryPointCalled && ! ( isAjaxCallMode( ) || isFullAjaxMode( ) ) )
						{
							// Parses the text with "." as decimal point, rounds to 18 places and
							// casts to short; the cast drops any fraction ("2.5" becomes 2), and a
							// value outside the short range throws OverflowException.
							AV77RegistrarCAE = (short)(Math.Round(NumberUtil.Val( gxfirstwebparm, "."), 18, MidpointRounding.ToEven));
							AssignAttri("", false, "AV77RegistrarCAE", StringUtil.Str( (decimal)(AV77RegistrarCAE), 1, 0));
							// Writes a hidden field with a signed token of the one-digit formatted
							// value, so the value can be checked against it on later posts.
							GxWebStd.gx_hidden_field( context, "gxhash_vREGISTRARCAE", GetSecureSignedToken( "", context.localUtil.Format( (decimal)(AV77RegistrarCAE), "9"), context));
						}
					}
				}
				toggleJsOutput = isJsOutputEnabled( );
				init_web_controls( ) ;
				if ( ! context.isAjaxRequest( ) )
				{
					// Full-page requests only: sets initial focus on the blob editor; Ajax
					// requests keep their current focus.
					GX_FocusControl = edtavCaexmlblob_Internalname;
					AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
				}
				nDonePA = 1;
			}
		}

		protected void dynload_actions( )
		{
		}

		/// <summary>
		/// Answers a grid new-row Ajax request: emits a row and its security row for each index
		/// from nGXsfl_192_idx up to nRC_GXsfl_192, then returns the container as JSON.
		/// </summary>
		protected void gxnrGridfaixascollection_newrow( )
		{
			GxWebStd.set_html_headers( context, 0, "", "");
			SubsflControlProps_1922( ) ;
			while ( nGXsfl_192_idx <= nRC_GXsfl_192 )
			{
				sendrow_1922( ) ;
				sendsecurityrow_1922( ) ;
				nGXsfl_192_idx = ((subGridfaixascollection_Islastpage==1)&&(nGXsfl_192_idx+1>subGridfaixascollection_fnc_Recordsperpage( )) ? 1 : nGXsfl_192_idx+1 );
				// The index string is zero-padded to 4 digits (7 becomes "0007") and is used by
				// SubsflControlProps_1922 to name the row controls.
				sGXsfl_192_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_192_idx), 4, 0), 4, "0");
				SubsflControlProps_1922( ) ;
			}
			AddString( context.httpAjaxContext.getJSONContainerResponse( GridfaixascollectionContainer)) ;
		}

		protected void send_integrity_hashes( )
		{
		}

		/// <summary>
		/// Only on Ajax requests are the formulas recomputed, so the values sent back match the
		/// server state before the event runs.
		/// </summary>
		protected void clear_multi_value_controls( )
		{
			if ( context.isAjaxRequest( ) )
			{
				dynload_actions( ) ;
				before_start_formulas( );
			}
		}

		/// <summary>
		/// Re-normalizes every multi-value control before rendering. Booleans are round-tripped
		/// through their string form. Each combo value is formatted, passed through that combo's
		/// getValidValue and parsed back, but only when the combo has items; an empty combo leaves
		/// the variable unchanged.
		/// </summary>
		protected void fix_multi_value_controls( )
		{
			AV90isPassouPrimeiraEtapa = StringUtil.StrToBool( StringUtil.BoolToStr( AV90isPassouPrimeiraEtapa));
			AssignAttri("", false, "AV90isPassouPrimeiraEtapa", AV90isPassouPrimeiraEtapa);
			if ( cmbavTipocfc.ItemCount > 0 )
			{
				AV78TipoCFC = (short)(Math.Round(NumberUtil.Val( cmbavTipocfc.getValidValue(StringUtil.Trim( StringUtil.Str( (decimal)(AV78TipoCFC), 3, 0))), "."), 18, MidpointRounding.ToEven));
				AssignAttri("", false, "AV78TipoCFC", StringUtil.LTrimStr( (decimal)(AV78TipoCFC), 3, 0));
			}
			if ( cmbavIscaeespecial.ItemCount > 0 )
			{
				AV118isCAEEspecial = cmbavIscaeespecial.getValidValue(AV118isCAEEspecial);
				AssignAttri("", false, "AV118isCAEEspecial", AV118isCAEEspecial);
			}
			if ( cmbavTipocaeespecial.ItemCount > 0 )
			{
				AV119tipoCAEEspecial = (short)(Math.Round(NumberUtil.Val( cmbavTipocaeespecial.getValidValue(StringUtil.Trim( StringUtil.Str( (decimal)(AV119tipoCAEEspecial), 1, 0))), "."), 18, MidpointRounding.ToEven));
				AssignAttri("", false, "AV119tipoCAEEspecial", StringUtil.Str( (decimal)(AV119tipoCAEEspecial), 1, 0));
			}
			// The radio-style value is formatted as a single digit with "." and parsed back with
			// CToN, which keeps it in the one-digit form the control uses.
			AV59OpcoesEmpresas = (short)(Math.Round(context.localUtil.CToN( StringUtil.LTrim( StringUtil.NToC( (decimal)(AV59OpcoesEmpresas), 1, 0, ".", "")), ",", "."), 18, MidpointRounding.ToEven));
			AssignAttri("", false, "AV59OpcoesEmpresas", StringUtil.Str( (decimal)(AV59OpcoesEmpresas), 1, 0));
			if ( cmbavEmpcodigo.ItemCount > 0 )
			{
				AV17EmpCodigo = (long)(Math.Round(NumberUtil.Val( cmbavEmpcodigo.getValidValue(StringUtil.Trim( StringUtil.Str( (decimal)(AV17EmpCodigo), 10, 0))), "."), 18, MidpointRounding.ToEven));
				AssignAttri("", false, "AV17EmpCodigo", StringUtil.LTrimStr( (decimal)(AV17EmpCodigo), 10, 0));
			}
			if ( cmbavTipoemissao.ItemCount > 0 )
			{
				AV102tipoEmissao = (short)(Math.Round(NumberUtil.Val( cmbavTipoemissao.getValidValue(StringUtil.Trim( StringUtil.Str( (decimal)(AV102tipoEmissao), 1, 0))), "."), 18, MidpointRounding.ToEven));
				AssignAttri("", false, "AV102tipoEmissao", StringUtil.Str( (decimal)(AV102tipoEmissao), 1, 0));
			}
			AV60opcoesControle = (short)(Math.Round(context.localUtil.CToN( StringUtil.LTrim( StringUtil.NToC( (decimal)(AV60opcoesControle), 1, 0, ".", "")), ",", "."), 18, MidpointRounding.ToEven));
			AssignAttri("", false, "AV60opcoesControle", StringUtil.Str( (decimal)(AV60opcoesControle), 1, 0));
			if ( cmbavTipoemissaoempresas.ItemCount > 0 )
			{
				AV103tipoEmissaoEmpresas = (short)(Math.Round(NumberUtil.Val( cmbavTipoemissaoempresas.getValidValue(StringUtil.Trim( StringUtil.Str( (decimal)(AV103tipoEmissaoEmpresas), 1, 0))), "."), 18, MidpointRounding.ToEven));
				AssignAttri("", false, "AV103tipoEmissaoEmpresas", StringUtil.Str( (decimal)(AV103tipoEmissaoEmpresas), 1, 0));
			}
			AV40DefinirFaixas = StringUtil.StrToBool( StringUtil.BoolToStr( AV40DefinirFaixas));
			AssignAttri("", false, "AV40DefinirFaixas", AV40DefinirFaixas);
			AV104EmpEmisionBD = StringUtil.StrToBool( StringUtil.BoolToStr( AV104EmpEmisionBD));
			AssignAttri("", false, "AV104EmpEmisionBD", AV104EmpEmisionBD);
			AV105EmpEmisionConector = StringUtil.StrToBool( StringUtil.BoolToStr( AV105EmpEmisionConector));
			AssignAttri("", false, "AV105EmpEmisionConector", AV105EmpEmisionConector);
			AV106EmpEmisionDigitacion = StringUtil.StrToBool( StringUtil.BoolToStr( AV106EmpEmisionDigitacion));
			AssignAttri("", false, "AV106EmpEmisionDigitacion", AV106EmpEmisionDigitacion);
			AV107EmpEmisionWS = StringUtil.StrToBool( StringUtil.BoolToStr( AV107EmpEmisionWS));
			AssignAttri("", false, "AV107EmpEmisionWS", AV107EmpEmisionWS);
		}

		/// <summary>
		/// send_integrity_hashes runs before RF2K2, and footer hashes are added only in full Ajax
		/// mode, after the grid has been rebuilt.
		/// </summary>
		public void Refresh( )
		{
			send_integrity_hashes( ) ;
			RF2K2 ();
			/* End function Refresh */
			if ( isFullAjaxMode( ) )
			{
				send_integrity_footer_hashes( ) ;
			}
		}

		/// <summary>
		/// Sets the date and the program name/description. It hides the alert and event labels, the
		/// integration table and the item-quantity editor, and disables the read-only fields.
		/// AssignProp pushes each change to the client.
		/// </summary>
		protected void initialize_formulas( )
		{
			Gx_date = DateTimeUtil.Today( context);
			/* GeneXus formulas. */
			AV139Pgmdesc = "Importación de la CAE";
			AV138Pgmname = "HCAE001";
			lblJsalert_Visible = 0;
			AssignProp("", false, lblJsalert_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(lblJsalert_Visible), 5, 0), true);
			lblJscallevent_Visible = 0;
			AssignProp("", false, lblJscallevent_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(lblJscallevent_Visible), 5, 0), true);
			tblTabletpintegracao_Visible = 0;
			AssignProp("", false, tblTabletpintegracao_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(tblTabletpintegracao_Visible), 5, 0), true);
			edtavQtditem_Visible = 0;
			AssignProp("", false, edtavQtditem_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(edtavQtditem_Visible), 5, 0), true);
			edtavCtlna_caeid_Enabled = 0;
			AssignProp("", false, edtavCtlna_caeid_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavCtlna_caeid_Enabled), 5, 0), true);
			edtavEmpruc_Enabled = 0;
			AssignProp("", false, edtavEmpruc_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavEmpruc_Enabled), 5, 0), true);
			edtavCaeruc_Enabled = 0;
			AssignProp("", false, edtavCaeruc_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavCaeruc_Enabled), 5, 0), true);
			chkavIspassouprimeiraetapa.Enabled = 0;
			AssignProp("", false, chkavIspassouprimeiraetapa_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(chkavIspassouprimeiraetapa.Enabled), 5, 0), true);
			edtavCtlempcodigo_Enabled = 0;
			edtavCtlempnomsucursal_Enabled = 0;
		}

		/// <summary>
		/// Rebuilds the grid. Existing rows are cleared only in Ajax call mode, then the Refresh
		/// user events run before the container is configured.
		/// </summary>
		protected void RF2K2( )
		{
			if ( isAjaxCallMode( ) )
			{
				GridfaixascollectionContainer.ClearRows();
			}
			wbStart = 192;
			/* Execute user event: Refresh */
			E222K2 ();
			E232K2 ();
			nGXsfl_192_idx = 1;
			sGXsfl_192_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_192_idx), 4, 0), 4, "0");
			SubsflControlProps_1922( ) ;
			bGXsfl_192_Refreshing = true;
			GridfaixascollectionContainer.AddObjectProperty("GridName", "Gridfaixascollection");
			GridfaixascollectionContainer.AddObjectProperty("CmpContext", "");
			GridfaixascollectionContainer.AddObjectProperty("InMasterPage", "false");
			GridfaixascollectionContainer.AddObjectProperty("Class", "Grid tab_master");
			GridfaixascollectionContainer.AddObjectProperty("Cellpadding", StringUtil.LTrim( StringUtil.NToC( 1, 4, 0, ".", "")));
			GridfaixascollectionContainer.AddObjectProperty("Cellspacing", StringUtil.LTrim( StringUtil.NToC( 2, 4, 0, ".", "")));
			GridfaixascollectionContainer.AddObjectProperty("Backcolorstyle", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGridfaixascollection_Backcolorstyle), 1, 0, ".", "")));
			GridfaixascollectionContainer.AddObjectProperty("Width", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGridfaixascollection_Width), 9, 0, ".", "")));
			// subGridfaixascollection_fnc_Recordsperpage returns -1, so the container receives -1
			// as its page size.
			GridfaixascollectionContainer.PageSize = (int)(subGridfaixascollection_fnc_Recordsperpage( ));
			// The flag is true only while fix_multi_value_controls runs, marking those assignments
			// as part of a refresh.
			gxdyncontrolsrefreshing = true;
			fix_multi_value_controls( ) ;
			gxdyncontrolsrefreshing = false;
			// Grid load and rendering are skipped when a redirect is pending or the user has
			// requested a return, so no output is produced for a page that is leaving.
			if ( ! context.WillRedirect( ) && ( context.nUserReturn != 1 ) )
			{
				SubsflControlProps_1922( ) ;
				E242K2 ();
				wbEnd = 192;
				WB2K0( ) ;
			}
			bGXsfl_192_Refreshing = true;
			/* End function Gridfaixascollection_refresh */
		}

		protected void send_integrity_lvl_hashes2K2( )
		{
		}

		/// <summary>
		/// Only reloads the site key into GXKey; the row index argument is not used.
		/// </summary>
		protected void CheckSecurityRow2K192( string sGXChecksfl_idx )
		{
			GXKey = Crypto.GetSiteKey( );
		}

		/// <summary>
		/// Each of these grid paging helpers returns the constant -1 whatever the grid state.
		/// </summary>
		protected int subGridfaixascollection_fnc_Pagecount( )
		{
			return -1 ;
		}

		protected int subGridfaixascollection_fnc_Recordcount( )
		{
			return -1 ;
		}

		protected int subGridfaixascollection_fnc_Recordsperpage( )
		{
			return -1 ;
		}

		protected int subGridfaixascollection_fnc_Currentpage( )
		{
			return -1 ;
		}

		/// <summary>
		/// Does the same resets as initialize_formulas, then runs cursor H002K3 with AV88CAERuc and
		/// finishes with fix_multi_value_controls so combo values are valid for the new state.
		/// </summary>
		protected void before_start_formulas( )
		{
			Gx_date = DateTimeUtil.Today( context);
			/* GeneXus formulas. */
			AV139Pgmdesc = "Importación de la CAE";
			AV138Pgmname = "HCAE001";
			lblJsalert_Visible = 0;
			AssignProp("", false, lblJsalert_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(lblJsalert_Visible), 5, 0), true);
			lblJscallevent_Visible = 0;
			AssignProp("", false, lblJscallevent_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(lblJscallevent_Visible), 5, 0), true);
			tblTabletpintegracao_Visible = 0;
			AssignProp("", false, tblTabletpintegracao_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(tblTabletpintegracao_Visible), 5, 0), true);
			edtavQtditem_Visible = 0;
			AssignProp("", false, edtavQtditem_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(edtavQtditem_Visible), 5, 0), true);
			edtavCtlna_caeid_Enabled = 0;
			AssignProp("", false, edtavCtlna_caeid_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavCtlna_caeid_Enabled), 5, 0), true);
			edtavEmpruc_Enabled = 0;
			AssignProp("", false, edtavEmpruc_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavEmpruc_Enabled), 5, 0), true);
			edtavCaeruc_Enabled = 0;
			AssignProp("", false, edtavCaeruc_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavCaeruc_Enabled), 5, 0), true);
			chkavIspassouprimeiraetapa.Enabled = 0;
			AssignProp("", false, chkavIspassouprimeiraetapa_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(chkavIspassouprimeiraetapa.Enabled), 5, 0), true);
			edtavCtlempcodigo_Enabled = 0;
			edtavCtlempnomsucursal_Enabled = 0;
			/* Using cursor H002K3 */
			pr_default.execute(0, new Object[] {AV88CAERuc});
			// Status 101 from the data provider means no row was returned. In that case the value
			// and its null flag are reset to 0/false, and only that branch pushes the value to the
			// client.
			if ( (pr_default.getStatus(0) != 101) )
			{
				A40000GXC1 = H002K3_A40000GXC1[0];
				n40000GXC1 = H002K3_n40000GXC1[0];
			}
			else
			{
				A40000GXC1 = 0;
				n40000GXC1 = false;
				AssignAttri("", false, "A40000GXC1", StringUtil.LTrimStr( (decimal)(A40000GXC1), 9, 0));
			}
			// Closes cursor 0 in both branches so it can be executed again on the next call.
			pr_default.close(0);
			fix_multi_value_controls( ) ;
		}

	}

}
