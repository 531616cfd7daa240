/*
 * Prepares and refreshes a web component whose fields are all shown read-only. PA222 runs its body
 * once per instance. For a top-level instance (empty sPrefix) it decrypts and checks the query
 * string, answering 403 Forbidden when the check fails, then reads the first parameter and sets
 * focus. Refresh goes through RF222, which disables every edit and combo, snaps each combo-bound
 * AV variable to a value its combo accepts, then runs event E12222 and rendering step WB220 unless
 * a redirect or user return is pending. WE222 refreshes and closes the form, and every step shares
 * sPrefix, the AV variables and context.
 */
using System;
using GeneXus;
using GeneXus.Application;
using GeneXus.Utils;
using GeneXus.Data;
using GeneXus.Http;
using GeneXus.Procedure;
using GeneXus.XML;
using GeneXus.WebControls;
using GeneXus.Encryption;
namespace GeneXus.Programs {
	public partial class renvivel003 : GXWebComponent, System.Web.SessionState.IRequiresSessionState
	{
		/// <summary>
		/// Closes the form only while no redirect is pending. Redirects are checked twice because
		/// Refresh can run E12222, which may itself start a redirect, and the form must not be
		/// closed after that.
		/// </summary>
		protected void WE222( )
		{
			if ( ! GxWebStd.gx_redirect( context) )
			{
				Rfr0gs = true;
				Refresh();
				if ( ! GxWebStd.gx_redirect( context) )
				{
					RenderHtmlCloseForm222( ) ;
				}
			}
		}

		/// <summary>
		/// Sets up the request. Every call after the first skips the whole body, because nDonePA is
		/// set to 1 at the end.
		/// </summary>
		protected void PA222( )
		{
			if ( nDonePA == 0 )
			{
				// An embedded instance has a non-empty sPrefix and initializes its properties
				// here. A top-level instance skips this and instead validates its query string
				// below.
				if ( StringUtil.Len( sPrefix) != 0 )
				{
					initialize_properties( ) ;
				}
				// The site key decrypts the query string, and the same key feeds the checksum
				// test.
				GXKey = Crypto.GetSiteKey( );
				if ( ( StringUtil.Len( sPrefix) == 0 ) )
				{
					// Only a full-page request with no earlier error checks the query string. Ajax
					// calls and requests with GxWebError already set skip it.
					if ( ( GxWebError == 0 ) && ! ( isAjaxCallMode( ) || isFullAjaxMode( ) ) )
					{
						GXDecQS = Decrypt64( context.GetRequestQueryString( ), GXKey);
						// The decrypted text must end in a 6-character checksum of everything
						// before it and must start with "renvivel003.aspx". For example, if the
						// text is 30 characters long, the first 24 are passed to Crypto.CheckSum
						// with length 6, and the result is compared with the last 6.
						if ( ( StringUtil.StrCmp(StringUtil.Right( GXDecQS, 6), Crypto.CheckSum( StringUtil.Left( GXDecQS, (short)(StringUtil.Len( GXDecQS)-6)), 6)) == 0 ) && ( StringUtil.StrCmp(StringUtil.Substring( GXDecQS, 1, StringUtil.Len( "renvivel003.aspx")), "renvivel003.aspx") == 0 ) )
						{
							// Drops the checksum and the page name and keeps only the parameters.
							// With 30 characters, Left gives 24, and Right takes 24 minus 16 (the
							// length of "renvivel003.aspx"), leaving 8 parameter characters for
							// SetQueryString.
							SetQueryString( StringUtil.Right( StringUtil.Left( GXDecQS, (short)(StringUtil.Len( GXDecQS)-6)), (short)(StringUtil.Len( StringUtil.Left( GXDecQS, (short)(StringUtil.Len( GXDecQS)-6)))-StringUtil.Len( "renvivel003.aspx"))));
						}
						else
						{
							// Setting GxWebError makes the check at the top of this branch fail on
							// any later pass. The response then gets status 403, a small HTML body
							// and a log entry, and the query string is never applied.
							GxWebError = 1;
							context.HttpContext.Response.StatusDescription = 403.ToString();
							context.HttpContext.Response.StatusCode = 403;
							context.WriteHtmlText( "<title>403 Forbidden</title>") ;
							context.WriteHtmlText( "<h1>403 Forbidden</h1>") ;
							context.WriteHtmlText( "<p />") ;
							context.WriteHtmlText( "<hr />") ;
							GXUtil.WriteLog("send_http_error_code " + 403.ToString());
						}
					}
				}
				// Only a non-Ajax, top-level instance reads a parameter here. nGotPars guards the
				// read, so it does not run again once parameters have been taken.
				if ( ! ( isAjaxCallMode( ) || isFullAjaxMode( ) ) )
				{
					if ( ! ( StringUtil.Len( sPrefix) == 0 ) )
					{
					}
					else
					{
						if ( nGotPars == 0 )
						{
							entryPointCalled = false;
							// gxfirstwebparm keeps the first remaining request parameter, as
							// returned by GetNextPar.
							gxfirstwebparm = GetNextPar( );
						}
					}
				}
				// Caches whether JavaScript output is enabled before the web controls are
				// initialized.
				toggleJsOutput = isJsOutputEnabled( );
				init_web_controls( ) ;
				// Focus goes to the edtavStrcfetipo field only on full-page requests. AssignAttri
				// records GX_FocusControl under this instance's sPrefix.
				if ( ! context.isAjaxRequest( ) )
				{
					GX_FocusControl = edtavStrcfetipo_Internalname;
					AssignAttri(sPrefix, false, "GX_FocusControl", GX_FocusControl);
				}
				nDonePA = 1;
			}
		}

		/// <summary>
		/// Has an empty body. clear_multi_value_controls still calls it on Ajax requests, before
		/// before_start_formulas.
		/// </summary>
		protected void dynload_actions( )
		{
			/* End function dynload_actions */
		}

		/// <summary>
		/// Has an empty body, yet Refresh calls it first, ahead of RF222.
		/// </summary>
		protected void send_integrity_hashes( )
		{
		}

		/// <summary>
		/// On Ajax requests this runs dynload_actions and then before_start_formulas. RF222 calls
		/// it after the controls are disabled and before the combo values are checked.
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
		/// Each combo with at least one item gets its bound variable replaced by getValidValue of
		/// the current value. Numeric variables are turned into text with Str (width 1 or 2, no
		/// decimals), trimmed, validated, and parsed back with "." as the decimal separator. A
		/// combo with no items leaves its variable unchanged. Every new value is then sent with
		/// AssignAttri.
		/// </summary>
		protected void fix_multi_value_controls( )
		{
			if ( cmbavCfemntbruto.ItemCount > 0 )
			{
				// For example, AV31CFEMntBruto equal to 3 becomes Str width 1 "3". Whatever
				// getValidValue returns for "3" is parsed back with NumberUtil.Val and cast to
				// short.
				AV31CFEMntBruto = (short)(NumberUtil.Val( cmbavCfemntbruto.getValidValue(StringUtil.Trim( StringUtil.Str( (decimal)(AV31CFEMntBruto), 1, 0))), "."));
				AssignAttri(sPrefix, false, "AV31CFEMntBruto", StringUtil.Str( (decimal)(AV31CFEMntBruto), 1, 0));
			}
			if ( cmbavCfefmapagamento.ItemCount > 0 )
			{
				AV32CFEFmaPagamento = (short)(NumberUtil.Val( cmbavCfefmapagamento.getValidValue(StringUtil.Trim( StringUtil.Str( (decimal)(AV32CFEFmaPagamento), 1, 0))), "."));
				AssignAttri(sPrefix, false, "AV32CFEFmaPagamento", StringUtil.Str( (decimal)(AV32CFEFmaPagamento), 1, 0));
			}
			if ( cmbavCfeexpmodventa.ItemCount > 0 )
			{
				AV35CFEExpModVenta = (short)(NumberUtil.Val( cmbavCfeexpmodventa.getValidValue(StringUtil.Trim( StringUtil.Str( (decimal)(AV35CFEExpModVenta), 2, 0))), "."));
				// The width-2 variables are sent with LTrimStr, which drops the leading blank that
				// Str would leave on a single digit. For example, 5 is sent as "5" rather than "
				// 5".
				AssignAttri(sPrefix, false, "AV35CFEExpModVenta", StringUtil.LTrimStr( (decimal)(AV35CFEExpModVenta), 2, 0));
			}
			if ( cmbavCfeexpviatransporte.ItemCount > 0 )
			{
				AV36CFEExpViaTransporte = (short)(NumberUtil.Val( cmbavCfeexpviatransporte.getValidValue(StringUtil.Trim( StringUtil.Str( (decimal)(AV36CFEExpViaTransporte), 1, 0))), "."));
				AssignAttri(sPrefix, false, "AV36CFEExpViaTransporte", StringUtil.Str( (decimal)(AV36CFEExpViaTransporte), 1, 0));
			}
			if ( cmbavCfetpooperacion.ItemCount > 0 )
			{
				AV42CFETpoOperacion = (short)(NumberUtil.Val( cmbavCfetpooperacion.getValidValue(StringUtil.Trim( StringUtil.Str( (decimal)(AV42CFETpoOperacion), 2, 0))), "."));
				AssignAttri(sPrefix, false, "AV42CFETpoOperacion", StringUtil.LTrimStr( (decimal)(AV42CFETpoOperacion), 2, 0));
			}
			if ( cmbavCfeanulacao.ItemCount > 0 )
			{
				// String-valued combos pass their variable straight to getValidValue, with no
				// numeric round trip.
				AV44CFEAnulacao = cmbavCfeanulacao.getValidValue(AV44CFEAnulacao);
				AssignAttri(sPrefix, false, "AV44CFEAnulacao", AV44CFEAnulacao);
			}
			if ( cmbavCfetiptranslado.ItemCount > 0 )
			{
				AV33CFETipTranslado = (short)(NumberUtil.Val( cmbavCfetiptranslado.getValidValue(StringUtil.Trim( StringUtil.Str( (decimal)(AV33CFETipTranslado), 2, 0))), "."));
				AssignAttri(sPrefix, false, "AV33CFETipTranslado", StringUtil.LTrimStr( (decimal)(AV33CFETipTranslado), 2, 0));
			}
			if ( cmbavCfeindcomprame.ItemCount > 0 )
			{
				AV73CFEIndCompraME = (short)(NumberUtil.Val( cmbavCfeindcomprame.getValidValue(StringUtil.Trim( StringUtil.Str( (decimal)(AV73CFEIndCompraME), 1, 0))), "."));
				AssignAttri(sPrefix, false, "AV73CFEIndCompraME", StringUtil.Str( (decimal)(AV73CFEIndCompraME), 1, 0));
			}
			if ( cmbavLotsituacao.ItemCount > 0 )
			{
				AV51LotSituacao = (short)(NumberUtil.Val( cmbavLotsituacao.getValidValue(StringUtil.Trim( StringUtil.Str( (decimal)(AV51LotSituacao), 2, 0))), "."));
				AssignAttri(sPrefix, false, "AV51LotSituacao", StringUtil.LTrimStr( (decimal)(AV51LotSituacao), 2, 0));
			}
			if ( cmbavCfeempcontriexonerado.ItemCount > 0 )
			{
				AV56CFEEmpContriExonerado = cmbavCfeempcontriexonerado.getValidValue(AV56CFEEmpContriExonerado);
				AssignAttri(sPrefix, false, "AV56CFEEmpContriExonerado", AV56CFEEmpContriExonerado);
			}
			if ( cmbavCfecobranzapropia.ItemCount > 0 )
			{
				AV66CFECobranzaPropia = (short)(NumberUtil.Val( cmbavCfecobranzapropia.getValidValue(StringUtil.Trim( StringUtil.Str( (decimal)(AV66CFECobranzaPropia), 1, 0))), "."));
				AssignAttri(sPrefix, false, "AV66CFECobranzaPropia", StringUtil.Str( (decimal)(AV66CFECobranzaPropia), 1, 0));
			}
			if ( cmbavCfeivaaldia.ItemCount > 0 )
			{
				AV55CFEIvaAlDia = cmbavCfeivaaldia.getValidValue(AV55CFEIvaAlDia);
				AssignAttri(sPrefix, false, "AV55CFEIvaAlDia", AV55CFEIvaAlDia);
			}
			if ( cmbavCfesecretoprofesional.ItemCount > 0 )
			{
				AV58CFESecretoProfesional = cmbavCfesecretoprofesional.getValidValue(AV58CFESecretoProfesional);
				AssignAttri(sPrefix, false, "AV58CFESecretoProfesional", AV58CFESecretoProfesional);
			}
			if ( cmbavCfepagocuentaterceros.ItemCount > 0 )
			{
				AV68CFEPagoCuentaTerceros = (short)(NumberUtil.Val( cmbavCfepagocuentaterceros.getValidValue(StringUtil.Trim( StringUtil.Str( (decimal)(AV68CFEPagoCuentaTerceros), 1, 0))), "."));
				AssignAttri(sPrefix, false, "AV68CFEPagoCuentaTerceros", StringUtil.Str( (decimal)(AV68CFEPagoCuentaTerceros), 1, 0));
			}
			if ( cmbavCfetponumeracion.ItemCount > 0 )
			{
				AV60CFETpoNumeracion = (short)(NumberUtil.Val( cmbavCfetponumeracion.getValidValue(StringUtil.Trim( StringUtil.Str( (decimal)(AV60CFETpoNumeracion), 1, 0))), "."));
				AssignAttri(sPrefix, false, "AV60CFETpoNumeracion", StringUtil.Str( (decimal)(AV60CFETpoNumeracion), 1, 0));
			}
			if ( cmbavCfeimp.ItemCount > 0 )
			{
				AV62CFEImp = cmbavCfeimp.getValidValue(AV62CFEImp);
				AssignAttri(sPrefix, false, "AV62CFEImp", AV62CFEImp);
			}
			if ( cmbavCfemigradoinhousesino.ItemCount > 0 )
			{
				AV71CFEMigradoInHouseSiNo = cmbavCfemigradoinhousesino.getValidValue(AV71CFEMigradoInHouseSiNo);
				AssignAttri(sPrefix, false, "AV71CFEMigradoInHouseSiNo", AV71CFEMigradoInHouseSiNo);
			}
		}

		/// <summary>
		/// The order is fixed: integrity hashes, then the full refresh in RF222, then footer
		/// hashes, and the footer hashes are sent only in full Ajax mode.
		/// </summary>
		public void Refresh( )
		{
			send_integrity_hashes( ) ;
			RF222( ) ;
			if(isFullAjaxMode())
			{
				send_integrity_footer_hashes( ) ;
			}
		}

		/// <summary>
		/// Runs at the start of every RF222 pass. It resets context.Gx_err and disables each listed
		/// edit and combo, so the form stays read-only after every refresh.
		/// </summary>
		protected void initialize_formulas( )
		{
			/* GeneXus formulas. */
			context.Gx_err = 0;
			// Each field is set first and then pushed with AssignProp as "0" (LTrimStr, width 5).
			// The client gets the Enabled property for that control under sPrefix.
			edtavStrcfetipo_Enabled = 0;
			AssignProp(sPrefix, false, edtavStrcfetipo_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavStrcfetipo_Enabled), 5, 0), true);
			edtavCfeserie_Enabled = 0;
			AssignProp(sPrefix, false, edtavCfeserie_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavCfeserie_Enabled), 5, 0), true);
			edtavCfenumero_Enabled = 0;
			AssignProp(sPrefix, false, edtavCfenumero_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavCfenumero_Enabled), 5, 0), true);
			edtavCaeid_Enabled = 0;
			AssignProp(sPrefix, false, edtavCaeid_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavCaeid_Enabled), 5, 0), true);
			edtavCfeperdesde_Enabled = 0;
			AssignProp(sPrefix, false, edtavCfeperdesde_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavCfeperdesde_Enabled), 5, 0), true);
			edtavCfeperhasta_Enabled = 0;
			AssignProp(sPrefix, false, edtavCfeperhasta_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavCfeperhasta_Enabled), 5, 0), true);
			edtavCfedathorassinatura_Enabled = 0;
			AssignProp(sPrefix, false, edtavCfedathorassinatura_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavCfedathorassinatura_Enabled), 5, 0), true);
			edtavCfedatemiss_Enabled = 0;
			AssignProp(sPrefix, false, edtavCfedatemiss_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavCfedatemiss_Enabled), 5, 0), true);
			edtavCfedtavencimento_Enabled = 0;
			AssignProp(sPrefix, false, edtavCfedtavencimento_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavCfedtavencimento_Enabled), 5, 0), true);
			// For combos, Enabled is held on the control object itself rather than in a separate
			// _Enabled field. The AssignProp call therefore reads cmbav…Enabled.
			cmbavCfemntbruto.Enabled = 0;
			AssignProp(sPrefix, false, cmbavCfemntbruto_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(cmbavCfemntbruto.Enabled), 5, 0), true);
			cmbavCfefmapagamento.Enabled = 0;
			AssignProp(sPrefix, false, cmbavCfefmapagamento_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(cmbavCfefmapagamento.Enabled), 5, 0), true);
			edtavCfeidcompra_Enabled = 0;
			AssignProp(sPrefix, false, edtavCfeidcompra_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavCfeidcompra_Enabled), 5, 0), true);
			edtavCfecodigoseguridad_Enabled = 0;
			AssignProp(sPrefix, false, edtavCfecodigoseguridad_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavCfecodigoseguridad_Enabled), 5, 0), true);
			edtavCfeorigemstr_Enabled = 0;
			AssignProp(sPrefix, false, edtavCfeorigemstr_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavCfeorigemstr_Enabled), 5, 0), true);
			edtavCfenumreferencia_Enabled = 0;
			AssignProp(sPrefix, false, edtavCfenumreferencia_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavCfenumreferencia_Enabled), 5, 0), true);
			edtavCfeexpclaventadsc_Enabled = 0;
			AssignProp(sPrefix, false, edtavCfeexpclaventadsc_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavCfeexpclaventadsc_Enabled), 5, 0), true);
			cmbavCfeexpmodventa.Enabled = 0;
			AssignProp(sPrefix, false, cmbavCfeexpmodventa_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(cmbavCfeexpmodventa.Enabled), 5, 0), true);
			cmbavCfeexpviatransporte.Enabled = 0;
			AssignProp(sPrefix, false, cmbavCfeexpviatransporte_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(cmbavCfeexpviatransporte.Enabled), 5, 0), true);
			cmbavCfetpooperacion.Enabled = 0;
			AssignProp(sPrefix, false, cmbavCfetpooperacion_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(cmbavCfetpooperacion.Enabled), 5, 0), true);
			cmbavCfeanulacao.Enabled = 0;
			AssignProp(sPrefix, false, cmbavCfeanulacao_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(cmbavCfeanulacao.Enabled), 5, 0), true);
			cmbavCfetiptranslado.Enabled = 0;
			AssignProp(sPrefix, false, cmbavCfetiptranslado_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(cmbavCfetiptranslado.Enabled), 5, 0), true);
			cmbavCfeindcomprame.Enabled = 0;
			AssignProp(sPrefix, false, cmbavCfeindcomprame_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(cmbavCfeindcomprame.Enabled), 5, 0), true);
			edtavCfeenvintentos_Enabled = 0;
			AssignProp(sPrefix, false, edtavCfeenvintentos_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavCfeenvintentos_Enabled), 5, 0), true);
			edtavCfefechavalor_Enabled = 0;
			AssignProp(sPrefix, false, edtavCfefechavalor_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavCfefechavalor_Enabled), 5, 0), true);
			edtavCfeinfadicional_Enabled = 0;
			AssignProp(sPrefix, false, edtavCfeinfadicional_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavCfeinfadicional_Enabled), 5, 0), true);
			cmbavLotsituacao.Enabled = 0;
			AssignProp(sPrefix, false, cmbavLotsituacao_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(cmbavLotsituacao.Enabled), 5, 0), true);
			edtavLotdtahoraconsulta_Enabled = 0;
			AssignProp(sPrefix, false, edtavLotdtahoraconsulta_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavLotdtahoraconsulta_Enabled), 5, 0), true);
			edtavLotcodigo_Enabled = 0;
			AssignProp(sPrefix, false, edtavLotcodigo_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavLotcodigo_Enabled), 5, 0), true);
			edtavCfeidemissor_Enabled = 0;
			AssignProp(sPrefix, false, edtavCfeidemissor_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavCfeidemissor_Enabled), 5, 0), true);
			edtavLotidreceptor_Enabled = 0;
			AssignProp(sPrefix, false, edtavLotidreceptor_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavLotidreceptor_Enabled), 5, 0), true);
			edtavLottoken_Enabled = 0;
			AssignProp(sPrefix, false, edtavLottoken_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavLottoken_Enabled), 5, 0), true);
			cmbavCfeempcontriexonerado.Enabled = 0;
			AssignProp(sPrefix, false, cmbavCfeempcontriexonerado_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(cmbavCfeempcontriexonerado.Enabled), 5, 0), true);
			edtavCfeempnormaexoneracion_Enabled = 0;
			AssignProp(sPrefix, false, edtavCfeempnormaexoneracion_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavCfeempnormaexoneracion_Enabled), 5, 0), true);
			cmbavCfecobranzapropia.Enabled = 0;
			AssignProp(sPrefix, false, cmbavCfecobranzapropia_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(cmbavCfecobranzapropia.Enabled), 5, 0), true);
			cmbavCfeivaaldia.Enabled = 0;
			AssignProp(sPrefix, false, cmbavCfeivaaldia_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(cmbavCfeivaaldia.Enabled), 5, 0), true);
			cmbavCfesecretoprofesional.Enabled = 0;
			AssignProp(sPrefix, false, cmbavCfesecretoprofesional_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(cmbavCfesecretoprofesional.Enabled), 5, 0), true);
			cmbavCfepagocuentaterceros.Enabled = 0;
			AssignProp(sPrefix, false, cmbavCfepagocuentaterceros_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(cmbavCfepagocuentaterceros.Enabled), 5, 0), true);
			cmbavCfetponumeracion.Enabled = 0;
			AssignProp(sPrefix, false, cmbavCfetponumeracion_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(cmbavCfetponumeracion.Enabled), 5, 0), true);
			edtavCfeusrnome_Enabled = 0;
			AssignProp(sPrefix, false, edtavCfeusrnome_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavCfeusrnome_Enabled), 5, 0), true);
			edtavFilenvintentos_Enabled = 0;
			AssignProp(sPrefix, false, edtavFilenvintentos_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavFilenvintentos_Enabled), 5, 0), true);
			edtavCfeimpresora_Enabled = 0;
			AssignProp(sPrefix, false, edtavCfeimpresora_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavCfeimpresora_Enabled), 5, 0), true);
			cmbavCfeimp.Enabled = 0;
			AssignProp(sPrefix, false, cmbavCfeimp_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(cmbavCfeimp.Enabled), 5, 0), true);
			edtavCfeimpcantidad_Enabled = 0;
			AssignProp(sPrefix, false, edtavCfeimpcantidad_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavCfeimpcantidad_Enabled), 5, 0), true);
			edtavCfedatassinatura_Enabled = 0;
			AssignProp(sPrefix, false, edtavCfedatassinatura_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavCfedatassinatura_Enabled), 5, 0), true);
			cmbavCfemigradoinhousesino.Enabled = 0;
			AssignProp(sPrefix, false, cmbavCfemigradoinhousesino_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(cmbavCfemigradoinhousesino.Enabled), 5, 0), true);
		}

		/// <summary>
		/// Runs in this order: disable controls, Ajax-only preparation, combo value checks, then
		/// the user event and rendering. The combos are therefore settled before E12222 runs.
		/// </summary>
		protected void RF222( )
		{
			initialize_formulas( ) ;
			clear_multi_value_controls( ) ;
			// gxdyncontrolsrefreshing is true only while fix_multi_value_controls runs, and it is
			// reset right afterwards.
			gxdyncontrolsrefreshing = true;
			fix_multi_value_controls( ) ;
			gxdyncontrolsrefreshing = false;
			// Skips the event and rendering when a redirect is pending or context.nUserReturn is
			// 1.
			if ( ! ( context.WillRedirect( ) || ( context.nUserReturn == 1 ) ) )
			{
				/* Execute user event: e12222 */
				E12222 ();
				// WB220 runs after E12222, so the values the event assigns are already in place
				// when WB220 runs.
				WB220( ) ;
			}
		}

		/// <summary>
		/// Has an empty body, so it sends no hashes.
		/// </summary>
		protected void send_integrity_lvl_hashes222( )
		{
		}

	}
}
