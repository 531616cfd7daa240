/*
 * Prepares a GeneXus web panel for a request and redraws its three grids. PA4B2 runs once per
 * instance: it checks and decrypts the query string, reads the TelaAnterior and pEmpRuc parameters
 * into signed hidden fields, and sets the initial focus. Refresh redraws Grid3, Grid2 and Grid1 in
 * that order. Each RF method clears old rows on Ajax calls, describes its container, brings
 * combo-bound variables back into range through fix_multi_value_controls, then runs its grid event
 * and WB4B0. The gxnrGrid*_newrow methods stream one grid's rows into a JSON container response,
 * and initialize_formulas hides or disables controls and mirrors each change to the client.
 */
using System;
using System.Web.SessionState;
using GeneXus.Utils;
using GeneXus.Web;
using GeneXus.WebControls;
using GeneXus.Http;
using GeneXus.Http.Client;
using GeneXus.Encryption;
using System.Web.UI;
using GeneXus.XML;
using System.Xml.Serialization;
using System.Web.Services;
using GeneXus.Data;

namespace GeneXus.Programs
{
	public partial class pelnora026 : GXDataArea, System.Web.SessionState.IRequiresSessionState
	{
		protected void PA4B2()
		{
			// nDonePA works as a once-only latch. It is set to 1 at the end of the block, so a
			// second call on the same instance does nothing.
			if ( nDonePA == 0 )
			{
				GXKey = Crypto.GetSiteKey();
				// Decryption is tried only when there is a non-empty query string, no earlier web
				// error, and the request is neither an Ajax call nor full Ajax mode.
				if ( StringUtil.StrCmp(context.GetRequestQueryString( ), "") != 0 && ( GxWebError == 0 ) && ( ! (isAjaxCallMode()||isFullAjaxMode()) ) )
				{
					// GXKey comes from the site key just above, so the query string must have been
					// encrypted with that same key to decode here.
					GXDecQS = UriDecrypt64( context.GetRequestQueryString( ), GXKey);
					// The decoded text must end in a 6-character checksum of everything before it,
					// and must start with the page name "pelnora026.aspx". Either mismatch sends a
					// 403.
					if ( StringUtil.StrCmp(StringUtil.Right( GXDecQS, 6), Crypto.CheckSum( StringUtil.Left( GXDecQS, (short)(StringUtil.Len( GXDecQS)-6)), 6)) == 0 && StringUtil.StrCmp(StringUtil.Substring( GXDecQS, 1, StringUtil.Len( "pelnora026.aspx")), "pelnora026.aspx") == 0 )
					{
						// Keeps only the parameters by removing the 6-character checksum and then
						// the 15-character page name. For a 30-character decoded text, Left keeps
						// 24 characters and Right takes the last 24 - 15 = 9 characters.
						SetQueryString( StringUtil.Right( StringUtil.Left( GXDecQS, (short)(StringUtil.Len( GXDecQS)-6)), (short)(StringUtil.Len( StringUtil.Left( GXDecQS, (short)(StringUtil.Len( GXDecQS)-6)))-StringUtil.Len( "pelnora026.aspx"))));
					}
					else
					{
						// GxWebError = 1 marks the failure for the rest of the request. The
						// condition above only decrypts while this flag is 0.
						GxWebError = 1;
						context.HttpContext.Response.StatusDescription = 403.ToString();
						context.HttpContext.Response.StatusCode = 403;
						context.WriteHtmlText( "<title>403 Forbidden</title>") ;
						context.WriteHtmlText( "<h1>403 Forbidden</h1>") ;
						context.WriteHtmlText( "<p /><hr />") ;
						GXUtil.WriteLog("send_http_error_code " + 403.ToString());
					}
				}
				if ( ! (isAjaxCallMode()||isFullAjaxMode()) )
				{
					// nGotPars == 0 means the parameters have not been read yet, so TelaAnterior
					// and pEmpRuc are read from the request only in that case.
					if ( nGotPars == 0 )
					{
						entryPointCalled = false;
						// GetFirstPar reads the first positional parameter. Its value decides
						// below whether pEmpRuc is read as well.
						gxfirstwebparm = GetFirstPar( "TelaAnterior");
						toggleJsOutput = isJsOutputEnabled( );
						if ( ! entryPointCalled && ! ( isAjaxCallMode() || isFullAjaxMode()) )
						{
							AV48TelaAnterior = gxfirstwebparm;
							AssignAttri("", false, "AV48TelaAnterior", AV48TelaAnterior);
							// Writes a signed token of the trimmed, formatted TelaAnterior value
							// into hidden field gxhash_vTELAANTERIOR, next to the value sent by
							// AssignAttri.
							GxWebStd.gx_hidden_field( context, "gxhash_vTELAANTERIOR", GetSecureSignedToken( "", StringUtil.RTrim( context.localUtil.Format( AV48TelaAnterior, "")), context));
							// When the first parameter is exactly "viewer", pEmpRuc is not read
							// and AV112pEmpRuc keeps its current value.
							if ( StringUtil.StrCmp(gxfirstwebparm, "viewer") != 0 )
							{
								AV112pEmpRuc = GetPar( "pEmpRuc");
								AssignAttri("", false, "AV112pEmpRuc", AV112pEmpRuc);
								GxWebStd.gx_hidden_field( context, "gxhash_vPEMPRUC", GetSecureSignedToken( "", StringUtil.RTrim( context.localUtil.Format( AV112pEmpRuc, "")), context));
							}
						}
					}
				}
				toggleJsOutput = isJsOutputEnabled( );
				init_web_controls( ) ;
				if ( ! context.isAjaxRequest( ) )
				{
					// Initial focus goes to the edtavEmpruc control only on full page loads. Ajax
					// requests leave focus where the browser has it.
					GX_FocusControl = edtavEmpruc_Internalname;
					AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
				}
				nDonePA = 1;
			}
		}

		protected void dynload_actions( )
		{
		}

		/// <summary>
		/// Streams Grid3's rows for an Ajax request. It starts at the current nGXsfl_216_idx and
		/// writes each row, with its security row, until the index passes nRC_GXsfl_216. It then
		/// appends the whole Grid3Container as JSON.
		/// </summary>
		protected void gxnrGrid3_newrow( )
		{
			GxWebStd.set_html_headers( context, 0, "", "");
			SubsflControlProps_2162( ) ;
			while ( nGXsfl_216_idx <= nRC_GXsfl_216 )
			{
				sendrow_2162( ) ;
				sendsecurityrow_2162( ) ;
				// On the last page, once the next index would exceed the records per page, the
				// index wraps back to 1. Otherwise it simply advances by one.
				nGXsfl_216_idx = ((subGrid3_Islastpage==1)&&(nGXsfl_216_idx+1>subGrid3_fnc_Recordsperpage( )) ? 1 : nGXsfl_216_idx+1);
				// Keeps the string form of the row index at four zero-padded digits, so index 7
				// becomes "0007". SubsflControlProps_2162 is called again after this to use the
				// new suffix.
				sGXsfl_216_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_216_idx), 4, 0), 4, "0");
				SubsflControlProps_2162( ) ;
			}
			AddString( context.httpAjaxContext.getJSONContainerResponse( Grid3Container)) ;
		}

		/// <summary>
		/// Same row-streaming loop as gxnrGrid3_newrow, applied to Grid1 with the 511 row counters
		/// and Grid1Container.
		/// </summary>
		protected void gxnrGrid1_newrow( )
		{
			GxWebStd.set_html_headers( context, 0, "", "");
			SubsflControlProps_5114( ) ;
			while ( nGXsfl_511_idx <= nRC_GXsfl_511 )
			{
				sendrow_5114( ) ;
				sendsecurityrow_5114( ) ;
				nGXsfl_511_idx = ((subGrid1_Islastpage==1)&&(nGXsfl_511_idx+1>subGrid1_fnc_Recordsperpage( )) ? 1 : nGXsfl_511_idx+1);
				sGXsfl_511_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_511_idx), 4, 0), 4, "0");
				SubsflControlProps_5114( ) ;
			}
			AddString( context.httpAjaxContext.getJSONContainerResponse( Grid1Container)) ;
		}

		/// <summary>
		/// Same row-streaming loop as gxnrGrid3_newrow, applied to Grid2 with the 353 row counters
		/// and Grid2Container.
		/// </summary>
		protected void gxnrGrid2_newrow( )
		{
			GxWebStd.set_html_headers( context, 0, "", "");
			SubsflControlProps_3538( ) ;
			while ( nGXsfl_353_idx <= nRC_GXsfl_353 )
			{
				sendrow_3538( ) ;
				sendsecurityrow_3538( ) ;
				nGXsfl_353_idx = ((subGrid2_Islastpage==1)&&(nGXsfl_353_idx+1>subGrid2_fnc_Recordsperpage( )) ? 1 : nGXsfl_353_idx+1);
				sGXsfl_353_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_353_idx), 4, 0), 4, "0");
				SubsflControlProps_3538( ) ;
			}
			AddString( context.httpAjaxContext.getJSONContainerResponse( Grid2Container)) ;
		}

		protected void send_integrity_hashes( )
		{
		}

		/// <summary>
		/// Runs only on Ajax requests. It first calls the empty dynload_actions, then
		/// before_start_formulas.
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
		/// For every combo that has items, the bound variable is replaced with the combo's
		/// getValidValue result. A combo with no items leaves its variable untouched. The
		/// AV64TNUC007RUT properties are updated without AssignAttri, whereas the other variables
		/// are pushed to the client.
		/// </summary>
		protected void fix_multi_value_controls( )
		{
			if ( cmbavCtlempcontriexonerado.ItemCount > 0 )
			{
				AV64TNUC007RUT.gxTpr_Empcontriexonerado = cmbavCtlempcontriexonerado.getValidValue(AV64TNUC007RUT.gxTpr_Empcontriexonerado);
			}
			if ( cmbavCtlempivaaldia.ItemCount > 0 )
			{
				AV64TNUC007RUT.gxTpr_Empivaaldia = cmbavCtlempivaaldia.getValidValue(AV64TNUC007RUT.gxTpr_Empivaaldia);
			}
			if ( cmbavVincularempresawl.ItemCount > 0 )
			{
				AV152VincularEmpresaWL = cmbavVincularempresawl.getValidValue(AV152VincularEmpresaWL);
				AssignAttri("", false, "AV152VincularEmpresaWL", AV152VincularEmpresaWL);
			}
			if ( cmbavEmpcasaprincipal.ItemCount > 0 )
			{
				AV198EmpCasaPrincipal = cmbavEmpcasaprincipal.getValidValue(AV198EmpCasaPrincipal);
				AssignAttri("", false, "AV198EmpCasaPrincipal", AV198EmpCasaPrincipal);
			}
			if ( cmbavEmppermiteeliminardoc.ItemCount > 0 )
			{
				AV202EmpPermiteEliminarDoc = cmbavEmppermiteeliminardoc.getValidValue(AV202EmpPermiteEliminarDoc);
				AssignAttri("", false, "AV202EmpPermiteEliminarDoc", AV202EmpPermiteEliminarDoc);
			}
			if ( cmbavVincularsucwl.ItemCount > 0 )
			{
				AV149VincularSucWL = cmbavVincularsucwl.getValidValue(AV149VincularSucWL);
				AssignAttri("", false, "AV149VincularSucWL", AV149VincularSucWL);
			}
			if ( cmbavTpcertificado.ItemCount > 0 )
			{
				// The numeric value goes through the combo as text: it is formatted as a 2-digit
				// string, passed through getValidValue, parsed with "." as the decimal separator,
				// and rounded half-to-even back to a short. For example, 3 becomes "3", is parsed
				// to 3.0, and is stored as 3.
				AV61TpCertificado = (short)(Math.Round(NumberUtil.Val( cmbavTpcertificado.getValidValue(StringUtil.Trim( StringUtil.Str( (decimal)(AV61TpCertificado), 2, 0))), "."), 18, MidpointRounding.ToEven));
				AssignAttri("", false, "AV61TpCertificado", StringUtil.LTrimStr( (decimal)(AV61TpCertificado), 2, 0));
			}
			if ( cmbavEmpemailssl.ItemCount > 0 )
			{
				AV94EmpEmailSSL = cmbavEmpemailssl.getValidValue(AV94EmpEmailSSL);
				AssignAttri("", false, "AV94EmpEmailSSL", AV94EmpEmailSSL);
			}
			if ( cmbavAmbiente.ItemCount > 0 )
			{
				// Same text round trip as AV61TpCertificado, but with a 1-digit format, so the
				// string sent back by AssignAttri is also one character wide.
				AV36Ambiente = (short)(Math.Round(NumberUtil.Val( cmbavAmbiente.getValidValue(StringUtil.Trim( StringUtil.Str( (decimal)(AV36Ambiente), 1, 0))), "."), 18, MidpointRounding.ToEven));
				AssignAttri("", false, "AV36Ambiente", StringUtil.Str( (decimal)(AV36Ambiente), 1, 0));
			}
			// The checkbox variables are converted to their string form and back before
			// AssignAttri sends each of them to the client.
			AV21Terminou = StringUtil.StrToBool( StringUtil.BoolToStr( AV21Terminou));
			AssignAttri("", false, "AV21Terminou", AV21Terminou);
			AV89isPassaRUT = StringUtil.StrToBool( StringUtil.BoolToStr( AV89isPassaRUT));
			AssignAttri("", false, "AV89isPassaRUT", AV89isPassaRUT);
			AV175isOnce = StringUtil.StrToBool( StringUtil.BoolToStr( AV175isOnce));
			AssignAttri("", false, "AV175isOnce", AV175isOnce);
			// Also writes a signed token of the isOnce value into hidden field gxhash_vISONCE,
			// alongside the attribute assignment.
			GxWebStd.gx_hidden_field( context, "gxhash_vISONCE", GetSecureSignedToken( "", AV175isOnce, context));
		}

		/// <summary>
		/// The order is fixed: Grid3 (RF4B2), then Grid2 (RF4B8), then Grid1 (RF4B4). Footer
		/// integrity hashes are sent only in full Ajax mode.
		/// </summary>
		public void Refresh( )
		{
			send_integrity_hashes( ) ;
			RF4B2( ) ;
			RF4B8( ) ;
			RF4B4( ) ;
			if ( isFullAjaxMode( ) )
			{
				send_integrity_footer_hashes( ) ;
			}
		}

		/// <summary>
		/// Sets the program name, then hides or disables controls. Most changes are paired with
		/// AssignProp, which sends the new Visible or Enabled value to the client as a number of up
		/// to 5 digits. A few Enabled flags, such as edtavUsunome_Enabled, are changed on the
		/// server side only.
		/// </summary>
		protected void initialize_formulas( )
		{
			/* GeneXus formulas. */
			AV224Pgmname = "PELNORA026";
			/* Output Bool Visible Variable Buffer Initialization */
			lblWizardpasso3_Visible = 0;
			AssignProp("", false, lblWizardpasso3_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(lblWizardpasso3_Visible), 5, 0), true);
			edtavEmpcodigo_Visible = 0;
			AssignProp("", false, edtavEmpcodigo_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(edtavEmpcodigo_Visible), 5, 0), true);
			/* Output Enabled Variable Buffer Initialization */
			edtavEmpcodigo_Enabled = 0;
			AssignProp("", false, edtavEmpcodigo_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavEmpcodigo_Enabled), 5, 0), true);
			edtavEtapa_Enabled = 0;
			AssignProp("", false, edtavEtapa_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavEtapa_Enabled), 5, 0), true);
			edtavEtapa_Visible = 0;
			AssignProp("", false, edtavEtapa_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(edtavEtapa_Visible), 5, 0), true);
			edtavTotaletapas_Enabled = 0;
			AssignProp("", false, edtavTotaletapas_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavTotaletapas_Enabled), 5, 0), true);
			edtavTotaletapas_Visible = 0;
			AssignProp("", false, edtavTotaletapas_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(edtavTotaletapas_Visible), 5, 0), true);
			edtavUsunome_Enabled = 0;
			edtavUsrcodigo_Enabled = 0;
			cmbavTpcertificado.Visible = 0;
			AssignProp("", false, cmbavTpcertificado_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(cmbavTpcertificado.Visible), 5, 0), true);
			chkavTerminou.Visible = 0;
			AssignProp("", false, chkavTerminou_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(chkavTerminou.Visible), 5, 0), true);
			chkavIspassarut.Visible = 0;
			AssignProp("", false, chkavIspassarut_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(chkavIspassarut.Visible), 5, 0), true);
			// Injects a style rule through a label caption: the marginBtnRight class gets margins
			// of 10px top, 25px right, 15px bottom and 0px left.
			lblTxtcss_Caption = "<style>.marginBtnRight { margin: 10px 25px 15px 0px; }</style>";
			AssignProp("", false, lblTxtcss_Internalname, "Caption", lblTxtcss_Caption, true);
			lblJs_Visible = 0;
			AssignProp("", false, lblJs_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(lblJs_Visible), 5, 0), true);
			lblJs2_Visible = 0;
			AssignProp("", false, lblJs2_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(lblJs2_Visible), 5, 0), true);
			lblTopojs_Visible = 0;
			AssignProp("", false, lblTopojs_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(lblTopojs_Visible), 5, 0), true);
			bttDelcodigosuc_Visible = 0;
			AssignProp("", false, bttDelcodigosuc_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(bttDelcodigosuc_Visible), 5, 0), true);
			edtavId_Visible = 0;
			AssignProp("", false, edtavId_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(edtavId_Visible), 5, 0), true);
			edtavSeq_Visible = 0;
			AssignProp("", false, edtavSeq_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(edtavSeq_Visible), 5, 0), true);
			/* Output Unselectable Variable Buffer Initialization */
			edtavGridempsucfechavigencia_Enabled = 1;
			edtavIsedit_Visible = 0;
			AssignProp("", false, edtavIsedit_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(edtavIsedit_Visible), 5, 0), true);
			chkavIsonce.Visible = 0;
			AssignProp("", false, chkavIsonce_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(chkavIsonce.Visible), 5, 0), true);
			edtavEmpsucsequencial_Enabled = 0;
			edtavDelcod_Enabled = 0;
			edtavEdit_Enabled = 0;
			edtavGridempcoddgisucursal_Enabled = 0;
			// This is the last assignment to this flag in the method, so it ends as 0 even though
			// it was set to 1 earlier.
			edtavGridempsucfechavigencia_Enabled = 0;
			cmbavTpcertificado.Enabled = 0;
			AssignProp("", false, cmbavTpcertificado_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(cmbavTpcertificado.Enabled), 5, 0), true);
			edtavExcluir_usu_Enabled = 0;
			edtavUsrcodigo_Enabled = 0;
			edtavDempcodigo_Enabled = 0;
			AssignProp("", false, edtavDempcodigo_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavDempcodigo_Enabled), 5, 0), true);
			edtavDempnomsucursal_Enabled = 0;
			AssignProp("", false, edtavDempnomsucursal_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavDempnomsucursal_Enabled), 5, 0), true);
			edtavDempruc_Enabled = 0;
			AssignProp("", false, edtavDempruc_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavDempruc_Enabled), 5, 0), true);
			edtavDempcoddgisucursal_Enabled = 0;
			AssignProp("", false, edtavDempcoddgisucursal_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavDempcoddgisucursal_Enabled), 5, 0), true);
			edtavDstatuslicenca_Enabled = 0;
			AssignProp("", false, edtavDstatuslicenca_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavDstatuslicenca_Enabled), 5, 0), true);
			edtavDempemailresponsavel_Enabled = 0;
			AssignProp("", false, edtavDempemailresponsavel_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavDempemailresponsavel_Enabled), 5, 0), true);
			edtavDempchaveacesso_Enabled = 0;
			AssignProp("", false, edtavDempchaveacesso_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavDempchaveacesso_Enabled), 5, 0), true);
			chkavTerminou.Enabled = 0;
			AssignProp("", false, chkavTerminou_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(chkavTerminou.Enabled), 5, 0), true);
			chkavIspassarut.Enabled = 0;
			AssignProp("", false, chkavIspassarut_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(chkavIspassarut.Enabled), 5, 0), true);
			chkavIsonce.Enabled = 0;
			AssignProp("", false, chkavIsonce_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(chkavIsonce.Enabled), 5, 0), true);
		}

		/// <summary>
		/// Redraws Grid3. Rows are cleared on Ajax calls, the index is reset to "0001", the
		/// container's style and page size are set, and combo values are normalized. Then user
		/// event E224B2 and WB4B0 run, unless a redirect or user return is pending.
		/// </summary>
		protected void RF4B2( )
		{
			if ( isAjaxCallMode( ) )
			{
				Grid3Container.ClearRows();
			}
			wbStart = 216;
			// E214B2 runs before the row index is reset. RF4B8 and RF4B4 call it at the same point
			// for their own grids.
			E214B2 ();
			nGXsfl_216_idx = 1;
			sGXsfl_216_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_216_idx), 4, 0), 4, "0");
			SubsflControlProps_2162( ) ;
			bGXsfl_216_Refreshing = true;
			Grid3Container.AddObjectProperty("GridName", "Grid3");
			Grid3Container.AddObjectProperty("CmpContext", "");
			Grid3Container.AddObjectProperty("InMasterPage", "false");
			Grid3Container.AddObjectProperty("Class", "Grid tab_master");
			Grid3Container.AddObjectProperty("Cellpadding", StringUtil.LTrim( StringUtil.NToC( (decimal)(1), 4, 0, ".", "")));
			Grid3Container.AddObjectProperty("Cellspacing", StringUtil.LTrim( StringUtil.NToC( (decimal)(2), 4, 0, ".", "")));
			Grid3Container.AddObjectProperty("Backcolorstyle", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGrid3_Backcolorstyle), 1, 0, ".", "")));
			Grid3Container.PageSize = subGrid3_fnc_Recordsperpage( );
			if ( subGrid3_Islastpage != 0 )
			{
				// The first record on the last page is the record count minus the records per
				// page. With both functions here returning -1, this gives -1 - (-1) = 0. The value
				// is also written to a hidden field and to the container.
				GRID3_nFirstRecordOnPage = (long)(subGrid3_fnc_Recordcount( )-subGrid3_fnc_Recordsperpage( ));
				GxWebStd.gx_hidden_field( context, "GRID3_nFirstRecordOnPage", StringUtil.LTrim( StringUtil.NToC( (decimal)(GRID3_nFirstRecordOnPage), 15, 0, ".", "")));
				Grid3Container.AddObjectProperty("GRID3_nFirstRecordOnPage", GRID3_nFirstRecordOnPage);
			}
			if ( ! context.WillRedirect( ) && ! ( context.nUserReturn == 1 ) )
			{
				// The embedded web component is started only when its name is non-empty and no
				// redirect or user return is pending.
				if (StringUtil.Len(WebComp_Webcomp1_Component) != 0)
				{
					/* Execute WebComponent */
					WebComp_Webcomp1.componentstart();
				}
			}
			// gxdyncontrolsrefreshing is true only while fix_multi_value_controls runs and is
			// reset immediately afterwards.
			gxdyncontrolsrefreshing = true;
			fix_multi_value_controls( ) ;
			gxdyncontrolsrefreshing = false;
			if ( ! context.WillRedirect( ) && ! ( context.nUserReturn == 1 ) )
			{
				SubsflControlProps_2162( ) ;
				/* Execute user event: E224B2 */
				E224B2 ();
				// wbEnd records which grid is being written before WB4B0 runs. Its value is the
				// same number as wbStart and as the grid's row-counter suffix.
				wbEnd = 216;
				WB4B0( ) ;
			}
			bGXsfl_216_Refreshing = true;
		}

		protected void send_integrity_lvl_hashes4B2( )
		{
		}

		/// <summary>
		/// Only reloads GXKey from the site key. The row index argument is not read inside this
		/// method.
		/// </summary>
		protected void CheckSecurityRow4B216( string sGXChecksfl_idx )
		{
			GXKey = Crypto.GetSiteKey( );
		}

		/// <summary>
		/// Redraws Grid1 with the same steps as RF4B2, using the 511 counters, zero cell padding
		/// and spacing, and user event E244B4. It has no web component step.
		/// </summary>
		protected void RF4B4( )
		{
			if ( isAjaxCallMode( ) )
			{
				Grid1Container.ClearRows();
			}
			wbStart = 511;
			E214B2 ();
			nGXsfl_511_idx = 1;
			sGXsfl_511_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_511_idx), 4, 0), 4, "0");
			SubsflControlProps_5114( ) ;
			bGXsfl_511_Refreshing = true;
			Grid1Container.AddObjectProperty("GridName", "Grid1");
			Grid1Container.AddObjectProperty("CmpContext", "");
			Grid1Container.AddObjectProperty("InMasterPage", "false");
			Grid1Container.AddObjectProperty("Class", "Grid tab_master");
			Grid1Container.AddObjectProperty("Cellpadding", StringUtil.LTrim( StringUtil.NToC( (decimal)(0), 4, 0, ".", "")));
			Grid1Container.AddObjectProperty("Cellspacing", StringUtil.LTrim( StringUtil.NToC( (decimal)(0), 4, 0, ".", "")));
			Grid1Container.AddObjectProperty("Backcolorstyle", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGrid1_Backcolorstyle), 1, 0, ".", "")));
			Grid1Container.PageSize = subGrid1_fnc_Recordsperpage( );
			if ( subGrid3_Islastpage != 0 )
			{
				GRID3_nFirstRecordOnPage = (long)(subGrid3_fnc_Recordcount( )-subGrid3_fnc_Recordsperpage( ));
				GxWebStd.gx_hidden_field( context, "GRID3_nFirstRecordOnPage", StringUtil.LTrim( StringUtil.NToC( (decimal)(GRID3_nFirstRecordOnPage), 15, 0, ".", "")));
				Grid3Container.AddObjectProperty("GRID3_nFirstRecordOnPage", GRID3_nFirstRecordOnPage);
			}
			gxdyncontrolsrefreshing = true;
			fix_multi_value_controls( ) ;
			gxdyncontrolsrefreshing = false;
			if ( ! context.WillRedirect( ) && ! ( context.nUserReturn == 1 ) )
			{
				SubsflControlProps_5114( ) ;
				/* Execute user event: E244B4 */
				E244B4 ();
				wbEnd = 511;
				WB4B0( ) ;
			}
			bGXsfl_511_Refreshing = true;
		}

		protected void send_integrity_lvl_hashes4B4( )
		{
		}

		/// <summary>
		/// Only reloads GXKey from the site key, like CheckSecurityRow4B216.
		/// </summary>
		protected void CheckSecurityRow4B511( string sGXChecksfl_idx )
		{
			GXKey = Crypto.GetSiteKey( );
		}

		/// <summary>
		/// Redraws Grid2 with the same steps as RF4B2, using the 353 counters, padding 1, spacing
		/// 2, and user event E234B8.
		/// </summary>
		protected void RF4B8( )
		{
			if ( isAjaxCallMode( ) )
			{
				Grid2Container.ClearRows();
			}
			wbStart = 353;
			E214B2 ();
			nGXsfl_353_idx = 1;
			sGXsfl_353_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_353_idx), 4, 0), 4, "0");
			SubsflControlProps_3538( ) ;
			bGXsfl_353_Refreshing = true;
			Grid2Container.AddObjectProperty("GridName", "Grid2");
			Grid2Container.AddObjectProperty("CmpContext", "");
			Grid2Container.AddObjectProperty("InMasterPage", "false");
			Grid2Container.AddObjectProperty("Class", "Grid tab_master");
			Grid2Container.AddObjectProperty("Cellpadding", StringUtil.LTrim( StringUtil.NToC( (decimal)(1), 4, 0, ".", "")));
			Grid2Container.AddObjectProperty("Cellspacing", StringUtil.LTrim( StringUtil.NToC( (decimal)(2), 4, 0, ".", "")));
			Grid2Container.AddObjectProperty("Backcolorstyle", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGrid2_Backcolorstyle), 1, 0, ".", "")));
			Grid2Container.PageSize = subGrid2_fnc_Recordsperpage( );
			if ( subGrid3_Islastpage != 0 )
			{
				GRID3_nFirstRecordOnPage = (long)(subGrid3_fnc_Recordcount( )-subGrid3_fnc_Recordsperpage( ));
				GxWebStd.gx_hidden_field( context, "GRID3_nFirstRecordOnPage", StringUtil.LTrim( StringUtil.NToC( (decimal)(GRID3_nFirstRecordOnPage), 15, 0, ".", "")));
				Grid3Container.AddObjectProperty("GRID3_nFirstRecordOnPage", GRID3_nFirstRecordOnPage);
			}
			gxdyncontrolsrefreshing = true;
			fix_multi_value_controls( ) ;
			gxdyncontrolsrefreshing = false;
			if ( ! context.WillRedirect( ) && ! ( context.nUserReturn == 1 ) )
			{
				SubsflControlProps_3538( ) ;
				/* Execute user event: E234B8 */
				E234B8 ();
				wbEnd = 353;
				WB4B0( ) ;
			}
			bGXsfl_353_Refreshing = true;
		}

		protected void send_integrity_lvl_hashes4B8( )
		{
		}

		/// <summary>
		/// Only reloads GXKey from the site key, like the other CheckSecurityRow methods.
		/// </summary>
		protected void CheckSecurityRow4B353( string sGXChecksfl_idx )
		{
			GXKey = Crypto.GetSiteKey( );
		}

		/// <summary>
		/// Every paging query for the three grids returns -1. Records per page feeds PageSize, the
		/// row-index wrap in the newrow loops, and the first-record-on-page calculation.
		/// </summary>
		protected int subGrid3_fnc_Pagecount( )
		{
			return -1 ;
		}

		protected int subGrid3_fnc_Recordcount( )
		{
			return -1 ;
		}

		/// <summary>
		/// Grid3Container.PageSize receives this -1, and RF4B2 subtracts it when computing
		/// GRID3_nFirstRecordOnPage.
		/// </summary>
		protected int subGrid3_fnc_Recordsperpage( )
		{
			return -1 ;
		}

		protected int subGrid3_fnc_Currentpage( )
		{
			return -1 ;
		}

		protected int subGrid1_fnc_Pagecount( )
		{
			return -1 ;
		}

		protected int subGrid1_fnc_Recordcount( )
		{
			return -1 ;
		}

		/// <summary>
		/// Grid1Container.PageSize receives this -1 in RF4B4, and gxnrGrid1_newrow compares the
		/// next row index against it.
		/// </summary>
		protected int subGrid1_fnc_Recordsperpage( )
		{
			return -1 ;
		}

		protected int subGrid1_fnc_Currentpage( )
		{
			return -1 ;
		}

		protected int subGrid2_fnc_Pagecount( )
		{
			return -1 ;
		}

		protected int subGrid2_fnc_Recordcount( )
		{
			return -1 ;
		}

		/// <summary>
		/// Grid2Container.PageSize receives this -1 in RF4B8, and gxnrGrid2_newrow compares the
		/// next row index against it.
		/// </summary>
		protected int subGrid2_fnc_Recordsperpage( )
		{
			return -1 ;
		}

		protected int subGrid2_fnc_Currentpage( )
		{
			return -1 ;
		}
	}
}
