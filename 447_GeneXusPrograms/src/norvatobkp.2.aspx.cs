/*
 * Serves a web page that lists received documents with a filterable, paged grid, and answers both
 * full-page requests and the Ajax calls that page makes. webExecute creates and initializes
 * objects once, then INITWEB sorts the request by its first parameter: some Ajax calls are
 * answered and finished inside INITWEB, while event calls and ordinary requests carry on. Ordinary
 * requests are rendered through the master page. ExecuteStartEvent, RenderHtmlOpenForm,
 * RenderHtmlContent and RenderHtmlCloseForm write the form shell, body and hidden state.
 * GxWebError, gxajaxcallmode and wbLoad are shared between these steps and decide which of them
 * run.
 */
using System;
using System.Web;
using System.Web.SessionState;
using GeneXus.Application;
using GeneXus.Http;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.Metadata;
using GeneXus.Cryptography;
using GeneXus.Programs;
using GeneXus.WebControls;

namespace GeneXus.Programs
{
	public partial class norvatobkp : GXDataArea, System.Web.SessionState.IRequiresSessionState
	{
		protected void INITWEB( )
		{
			context.SetDefaultTheme("Blank");
			initialize_properties( ) ;
			// Parameters are read from the URL only once; when nGotPars is nonzero they were
			// already taken and all dispatching below is skipped.
			if ( nGotPars == 0 )
			{
				entryPointCalled = false ;
				gxfirstwebparm = GetNextPar( ) ;
				// The raw first parameter is kept because the next line replaces it with its
				// decrypted form; the ordinary-request branch restores this raw value so later
				// code sees the parameter as it arrived.
				gxfirstwebparm_bkp = gxfirstwebparm;
				gxfirstwebparm = DecryptAjaxCall( gxfirstwebparm) ;
				// The first parameter selects the mode. "dyncall", "gxajaxNewRow_Grid1" and
				// "gxajaxGridRefresh_Grid1" answer the call here and return. "gxajaxEvt" and
				// "gxfullajaxEvt" move on to the next parameter and continue. Any other value is
				// treated as an ordinary request.
				if ( StringUtil.StrCmp(gxfirstwebparm, "dyncall") == 0 )
				{
					setAjaxCallMode();
					// A failed Ajax check sets GxWebError to 1 and returns, so the master page and
					// body rendering, which test GxWebError, write nothing.
					if ( ! IsValidAjaxCall( true) )
					{
						GxWebError = 1 ;
						return  ;
					}
					dyncall( GetNextPar( )) ;
					return  ;
				}
				else if ( StringUtil.StrCmp(gxfirstwebparm, "gxajaxEvt") == 0 )
				{
					setAjaxEventMode();
					if ( ! IsValidAjaxCall( true) )
					{
						GxWebError = 1 ;
						return  ;
					}
					// For an event call the next parameter replaces the first one and is not
					// restored, unlike in the ordinary-request branch.
					gxfirstwebparm = GetNextPar( ) ;
				}
				else if ( StringUtil.StrCmp(gxfirstwebparm, "gxfullajaxEvt") == 0 )
				{
					/* full ajax function call */
					if ( ! IsValidAjaxCall( true) )
					{
						GxWebError = 1 ;
						return  ;
					}
					gxfirstwebparm = GetNextPar( ) ;
				}
				else if ( StringUtil.StrCmp(gxfirstwebparm, "gxajaxNewRow_Grid1") == 0 )
				{
					// The new-row call reads its parameters by position: the row count, the row
					// index as a number and as text, then the column visibility. Reading them in
					// another order would assign the wrong values.
					nRC_GXsfl_177 = (short)(NumberUtil.Val( GetNextPar( ), ".")) ;
					nGXsfl_177_idx = (short)(NumberUtil.Val( GetNextPar( ), ".")) ;
					sGXsfl_177_idx = GetNextPar( );
					edtavAcoeshtml_Visible = (int)(NumberUtil.Val( GetNextPar( ), ".")) ;
					setAjaxCallMode();
					if ( ! IsValidAjaxCall( true) )
					{
						GxWebError = 1 ;
						return  ;
					}
					// Validation runs after the parameters are read. If it fails they stay
					// assigned, but no row is built.
					gxnrGrid1_newrow( ) ;
					return  ;
				}
				else if ( StringUtil.StrCmp(gxfirstwebparm, "gxajaxGridRefresh_Grid1") == 0 )
				{
					// The refresh call reads the page size and then every filter and grid-state
					// value, strictly in the order the client sends them. Each GetNextPar consumes
					// one value, so adding or moving a field here must match the client and the
					// argument list of gxgrGrid1_refresh below.
					subGrid1_Rows = (int)(NumberUtil.Val( GetNextPar( ), ".")) ;
					AV26EntRucEmi = GetNextPar( );
					// Each value that is read is echoed back through ajax_rsp_assign_attri, so the
					// client gets the value as the server parsed it.
					context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV26EntRucEmi", AV26EntRucEmi);
					AV27ENTEmiNomComercial = GetNextPar( );
					context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV27ENTEmiNomComercial", AV27ENTEmiNomComercial);
					AV106TipoDtaFiltro = (short)(NumberUtil.Val( GetNextPar( ), ".")) ;
					// Numbers are echoed as StringUtil.Str with a fixed width and zero decimals,
					// then left-trimmed. For example 7 with width 4 becomes "   7", then "7".
					context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV106TipoDtaFiltro", StringUtil.LTrim( StringUtil.Str( (decimal)(AV106TipoDtaFiltro), 4, 0)));
					AV71ENTStatusAcuseDGI = GetNextPar( );
					context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV71ENTStatusAcuseDGI", AV71ENTStatusAcuseDGI);
					AV100EntEstado = (short)(NumberUtil.Val( GetNextPar( ), ".")) ;
					context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV100EntEstado", StringUtil.LTrim( StringUtil.Str( (decimal)(AV100EntEstado), 2, 0)));
					AV81ENTStatusRespuesta = (short)(NumberUtil.Val( GetNextPar( ), ".")) ;
					context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV81ENTStatusRespuesta", StringUtil.LTrim( StringUtil.Str( (decimal)(AV81ENTStatusRespuesta), 2, 0)));
					AV87EntNSUIni = (long)(NumberUtil.Val( GetNextPar( ), ".")) ;
					context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV87EntNSUIni", StringUtil.LTrim( StringUtil.Str( (decimal)(AV87EntNSUIni), 10, 0)));
					AV88EntNSUFim = (long)(NumberUtil.Val( GetNextPar( ), ".")) ;
					context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV88EntNSUFim", StringUtil.LTrim( StringUtil.Str( (decimal)(AV88EntNSUFim), 10, 0)));
					AV105EntTipo = (short)(NumberUtil.Val( GetNextPar( ), ".")) ;
					context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV105EntTipo", StringUtil.LTrim( StringUtil.Str( (decimal)(AV105EntTipo), 3, 0)));
					AV30Entserie = GetNextPar( );
					context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV30Entserie", AV30Entserie);
					AV29EntNumero = (int)(NumberUtil.Val( GetNextPar( ), ".")) ;
					context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV29EntNumero", StringUtil.LTrim( StringUtil.Str( (decimal)(AV29EntNumero), 7, 0)));
					// Dates arrive as text and are parsed with ParseDTimeParm. They are echoed
					// back formatted with TToC and "/" and ":" as separators.
					AV117FilDataInicial = context.localUtil.ParseDTimeParm( GetNextPar( ));
					context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV117FilDataInicial", context.localUtil.TToC( AV117FilDataInicial, 8, 5, 0, 3, "/", ":", " "));
					AV118FilDataFinal = context.localUtil.ParseDTimeParm( GetNextPar( ));
					context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV118FilDataFinal", context.localUtil.TToC( AV118FilDataFinal, 8, 5, 0, 3, "/", ":", " "));
					// The structured global variables arrive as one serialized parameter and are
					// read into AV6VariaveisGlobais rather than parsed as a number or string.
					ajax_req_read_hidden_sdt(GetNextPar( ), AV6VariaveisGlobais);
					edtavAcoeshtml_Visible = (int)(NumberUtil.Val( GetNextPar( ), ".")) ;
					AV19Mostrando2 = (short)(NumberUtil.Val( GetNextPar( ), ".")) ;
					context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV19Mostrando2", StringUtil.LTrim( StringUtil.Str( (decimal)(AV19Mostrando2), 3, 0)));
					A1088EntEstado = (short)(NumberUtil.Val( GetNextPar( ), ".")) ;
					// Clearing the n-flag marks the attribute as holding a value rather than null.
					// The same pattern follows for A932EntEstRespuesta, A193RepCodigo and
					// A195RepArquivo.
					n1088EntEstado = false ;
					context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A1088EntEstado", StringUtil.LTrim( StringUtil.Str( (decimal)(A1088EntEstado), 2, 0)));
					AV74gridCount = (short)(NumberUtil.Val( GetNextPar( ), ".")) ;
					context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV74gridCount", StringUtil.LTrim( StringUtil.Str( (decimal)(AV74gridCount), 4, 0)));
					AV36StrSDTCamposMarcados = GetNextPar( );
					context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV36StrSDTCamposMarcados", AV36StrSDTCamposMarcados);
					A906EntEstSobre = GetNextPar( );
					context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A906EntEstSobre", A906EntEstSobre);
					// These attribute values are read but not echoed to the client, unlike the
					// surrounding ones.
					A932EntEstRespuesta = (short)(NumberUtil.Val( GetNextPar( ), ".")) ;
					n932EntEstRespuesta = false ;
					A284EntTipo = (short)(NumberUtil.Val( GetNextPar( ), ".")) ;
					A283EntCodDGISucursal = (short)(NumberUtil.Val( GetNextPar( ), ".")) ;
					A286EntNumero = (int)(NumberUtil.Val( GetNextPar( ), ".")) ;
					A282EntRutEmi = GetNextPar( );
					A285EntSerie = GetNextPar( );
					AV47auxBotoesHTML = GetNextPar( );
					context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV47auxBotoesHTML", AV47auxBotoesHTML);
					A156EmpRuc = GetNextPar( );
					A193RepCodigo = (long)(NumberUtil.Val( GetNextPar( ), ".")) ;
					n193RepCodigo = false ;
					context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A193RepCodigo", StringUtil.LTrim( StringUtil.Str( (decimal)(A193RepCodigo), 10, 0)));
					A194RepTipo = (short)(NumberUtil.Val( GetNextPar( ), ".")) ;
					context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A194RepTipo", StringUtil.LTrim( StringUtil.Str( (decimal)(A194RepTipo), 2, 0)));
					A195RepArquivo = GetNextPar( );
					n195RepArquivo = false ;
					context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A195RepArquivo", A195RepArquivo);
					// Amounts keep their decimals: they are parsed without a cast and echoed with
					// width 18 and 2 decimals.
					A329EntTotMntTotRetenido = NumberUtil.Val( GetNextPar( ), ".");
					context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A329EntTotMntTotRetenido", StringUtil.LTrim( StringUtil.Str( A329EntTotMntTotRetenido, 18, 2)));
					A1196EntTotMntCreditoFiscal = NumberUtil.Val( GetNextPar( ), ".");
					context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A1196EntTotMntCreditoFiscal", StringUtil.LTrim( StringUtil.Str( A1196EntTotMntCreditoFiscal, 18, 2)));
					A315EntTotTipMoneda = GetNextPar( );
					context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A315EntTotTipMoneda", A315EntTotTipMoneda);
					A331EntTotMntPagar = NumberUtil.Val( GetNextPar( ), ".");
					context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A331EntTotMntPagar", StringUtil.LTrim( StringUtil.Str( A331EntTotMntPagar, 18, 2)));
					// The call is validated only after all refresh parameters are consumed, so a
					// rejected call still leaves the fields assigned but never reaches the
					// refresh.
					setAjaxCallMode();
					if ( ! IsValidAjaxCall( true) )
					{
						GxWebError = 1 ;
						return  ;
					}
					// The refresh receives every value read above, in the same order, and its
					// result goes out as the JSON response instead of HTML.
					gxgrGrid1_refresh( subGrid1_Rows, AV26EntRucEmi, AV27ENTEmiNomComercial, AV106TipoDtaFiltro, AV71ENTStatusAcuseDGI, AV100EntEstado, AV81ENTStatusRespuesta, AV87EntNSUIni, AV88EntNSUFim, AV105EntTipo, AV30Entserie, AV29EntNumero, AV117FilDataInicial, AV118FilDataFinal, AV6VariaveisGlobais, AV19Mostrando2, A1088EntEstado, AV74gridCount, AV36StrSDTCamposMarcados, A906EntEstSobre, A932EntEstRespuesta, A284EntTipo, A283EntCodDGISucursal, A286EntNumero, A282EntRutEmi, A285EntSerie, AV47auxBotoesHTML, A156EmpRuc, A193RepCodigo, A194RepTipo, A195RepArquivo, A329EntTotMntTotRetenido, A1196EntTotMntCreditoFiscal, A315EntTotTipMoneda, A331EntTotMntPagar) ;
					context.GX_webresponse.AddString(context.getJSONResponse( ));
					return  ;
				}
				else
				{
					// An ordinary request is still checked, with false as the argument instead of
					// true as in the Ajax branches.
					if ( ! IsValidAjaxCall( false) )
					{
						GxWebError = 1 ;
						return  ;
					}
					gxfirstwebparm = gxfirstwebparm_bkp;
				}
			}
			// When the client has no local storage, the current URL is pushed on the server side
			// instead.
			if ( ! context.IsLocalStorageSupported( ) )
			{
				context.PushCurrentUrl();
			}
		}

		public override void webExecute( )
		{
			// Objects are created and initialized only on the first execution of this instance.
			if ( ( initialized == 0 ) )
			{
				createObjects();
				initialize();
			}
			INITWEB( ) ;
			// Ajax call modes were answered in INITWEB, so only other requests go through the
			// master page, which drives the rendering of this data area.
			if ( ! isAjaxCallMode( ) )
			{
				MasterPageObj = (GeneXus.Http.GXMasterPage) ClassLoader.GetInstance("masterpage", "GeneXus.Programs.masterpage", new Object[] {new GxContext( context.handle, context.DataStores, context.HttpContext)});
				MasterPageObj.setDataArea(this,false);
				ValidateSpaRequest();
				MasterPageObj.webExecute();
				// An Ajax request with no error is answered as JSON when no redirect target was
				// set in wjLoc. Otherwise the headers are written and the client is redirected.
				if ( (GxWebError==0) && context.isAjaxRequest( ))
				{
					enableOutput();
					if ( ! context.isAjaxRequest( ) )
					{
						context.GX_webresponse.AppendHeader("Cache-Control", "max-age=0");
					}
					if ( String.IsNullOrEmpty(StringUtil.RTrim( context.wjLoc)) )
					{
						context.GX_webresponse.AddString(context.getJSONResponse( ));
					}
					else
					{
						if ( context.isAjaxRequest( ) )
						{
							disableOutput();
						}
						RenderHtmlHeaders( ) ;
						context.Redirect( context.wjLoc );
						context.DispatchAjaxCommands();
					}
				}
			}
			// Cleanup runs on every path, including the early returns from INITWEB.
			cleanup();
		}

		/// <summary>
		/// Returns 1 in Ajax call mode and 0 otherwise. START5I2 runs only for a non-Ajax call with
		/// no error, while PA5I2 always runs first.
		/// </summary>
		public override short ExecuteStartEvent( )
		{
			PA5I2( ) ;
			gxajaxcallmode = (short)(isAjaxCallMode( ) ? 1 : 0);
			if ( ( gxajaxcallmode == 0 ) && ( GxWebError == 0 ) )
			{
				START5I2( ) ;
			}
			return gxajaxcallmode ;
		}

		public override void RenderHtmlHeaders( )
		{
			GxWebStd.gx_html_headers( context, 0, "", "", Form.Meta, Form.Metaequiv);
		}

		public override void RenderHtmlOpenForm( )
		{
			context.WriteHtmlText( "<title>") ;
			context.SendWebValue( Form.Caption) ;
			context.WriteHtmlTextNl( "</title>") ;
			// A base href is written only when a dynamic URL is set, so relative links resolve
			// against it.
			if ( StringUtil.Len( sDynURL) > 0 )
			{
				context.WriteHtmlText( "<BASE href=\""+sDynURL+"\" />") ;
			}
			define_styles( ) ;
			// Master styles are added only when the page is not wrapped.
			if ( ! ( nGXWrapped == 1 ) )
			{
				MasterPageObj.master_styles();
			}
			// Each script gets a version query string, so a changed value gives the browser a new
			// URL.
			context.AddJavascriptSource("jquery.js", "?"+context.GetBuildNumber( 108056));
			context.AddJavascriptSource("gxtimezone.js", "?"+context.GetBuildNumber( 108056));
			context.AddJavascriptSource("gxgral.js", "?"+context.GetBuildNumber( 108056));
			context.AddJavascriptSource("gxcfg.js", "?201812281614821");
			context.AddJavascriptSource("calendar.js", "?"+context.GetBuildNumber( 108056));
			context.AddJavascriptSource("calendar-setup.js", "?"+context.GetBuildNumber( 108056));
			context.AddJavascriptSource("calendar-es.js", "?"+context.GetBuildNumber( 108056));
			context.WriteHtmlText( Form.Headerrawhtml) ;
			context.CloseHtmlHeader( );
			FormProcess = " data-HasEnter=\"false\" data-Skiponenter=\"false\"";
			context.WriteHtmlText( "<body ") ;
			bodyStyle = "background-color:" + context.BuildHTMLColor( Form.Backcolor) + ";color:" + context.BuildHTMLColor( Form.Textcolor) + ";";
			// When nGXWrapped is 0 the body starts fully transparent through the opacity rules.
			if ( nGXWrapped == 0 )
			{
				bodyStyle += ";-moz-opacity:0;opacity:0;";
			}
			if ( ! String.IsNullOrEmpty(StringUtil.RTrim( Form.Background)) )
			{
				bodyStyle = bodyStyle + " background-image:url(" + context.convertURL( Form.Background) + ")";
			}
			context.WriteHtmlText( "class=\"Form\" style='"+bodyStyle+"'") ;
			context.WriteHtmlText( FormProcess+">") ;
			context.skipLines(1);
			// The form posts back to this same page.
			context.WriteHtmlTextNl( "<form id=\"MAINFORM\" name=\"MAINFORM\" method=\"post\" tabindex=-1  class=\"Form\" novalidate action=\""+formatLink("norvatobkp.aspx") +"\">") ;
			// Empty hidden fields for the event name, grid id and row id. The client scripts fill
			// them in to name the event being posted.
			GxWebStd.gx_hidden_field( context, "_EventName", "");
			GxWebStd.gx_hidden_field( context, "_EventGridId", "");
			GxWebStd.gx_hidden_field( context, "_EventRowId", "");
			// A hidden submit button lets the form be submitted even though nothing visible
			// submits it.
			context.WriteHtmlText( "<input type=\"submit\" style=\"display:none\">") ;
			toggleJsOutput = isJsOutputEnabled( );
		}

		public override void RenderHtmlCloseForm( )
		{
			// The GXH_ fields carry the filter values exactly as rendered in this response, so the
			// next request gets them back.
			GxWebStd.gx_hidden_field( context, "GXH_vENTRUCEMI", StringUtil.RTrim( AV26EntRucEmi));
			GxWebStd.gx_hidden_field( context, "GXH_vENTEMINOMCOMERCIAL", AV27ENTEmiNomComercial);
			GxWebStd.gx_hidden_field( context, "GXH_vTIPODTAFILTRO", StringUtil.LTrim( StringUtil.NToC( (decimal)(AV106TipoDtaFiltro), 4, 0, ",", "")));
			GxWebStd.gx_hidden_field( context, "GXH_vENTSTATUSACUSEDGI", AV71ENTStatusAcuseDGI);
			GxWebStd.gx_hidden_field( context, "GXH_vENTESTADO", StringUtil.LTrim( StringUtil.NToC( (decimal)(AV100EntEstado), 2, 0, ",", "")));
			GxWebStd.gx_hidden_field( context, "GXH_vENTSTATUSRESPUESTA", StringUtil.LTrim( StringUtil.NToC( (decimal)(AV81ENTStatusRespuesta), 2, 0, ",", "")));
			GxWebStd.gx_hidden_field( context, "GXH_vENTNSUINI", StringUtil.LTrim( StringUtil.NToC( (decimal)(AV87EntNSUIni), 10, 0, ",", "")));
			GxWebStd.gx_hidden_field( context, "GXH_vENTNSUFIM", StringUtil.LTrim( StringUtil.NToC( (decimal)(AV88EntNSUFim), 10, 0, ",", "")));
			GxWebStd.gx_hidden_field( context, "GXH_vENTTIPO", StringUtil.LTrim( StringUtil.NToC( (decimal)(AV105EntTipo), 3, 0, ",", "")));
			GxWebStd.gx_hidden_field( context, "GXH_vENTSERIE", AV30Entserie);
			GxWebStd.gx_hidden_field( context, "GXH_vENTNUMERO", StringUtil.LTrim( StringUtil.NToC( (decimal)(AV29EntNumero), 7, 0, ",", "")));
			GxWebStd.gx_hidden_field( context, "nRC_GXsfl_177", StringUtil.LTrim( StringUtil.NToC( (decimal)(nRC_GXsfl_177), 4, 0, ",", "")));
			// Unlike the Ajax echo, the dates here use the 10,8 TToC layout.
			GxWebStd.gx_hidden_field( context, "vFILDATAINICIAL", context.localUtil.TToC( AV117FilDataInicial, 10, 8, 0, 0, "/", ":", " "));
			GxWebStd.gx_hidden_field( context, "vFILDATAFINAL", context.localUtil.TToC( AV118FilDataFinal, 10, 8, 0, 0, "/", ":", " "));
			// The global variables are sent as an attribute assignment for an Ajax request and as
			// a hidden serialized value for a full page.
			if ( context.isAjaxRequest( ) )
			{
				context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "vVARIAVEISGLOBAIS", AV6VariaveisGlobais);
			}
			else
			{
				context.httpAjaxContext.ajax_rsp_assign_hidden_sdt("vVARIAVEISGLOBAIS", AV6VariaveisGlobais);
			}
			GxWebStd.gx_hidden_field( context, "ENTESTADO", StringUtil.LTrim( StringUtil.NToC( (decimal)(A1088EntEstado), 2, 0, ",", "")));
			GxWebStd.gx_hidden_field( context, "vGRIDCOUNT", StringUtil.LTrim( StringUtil.NToC( (decimal)(AV74gridCount), 4, 0, ",", "")));
			GxWebStd.gx_hidden_field( context, "ENTESTSOBRE", A906EntEstSobre);
			GxWebStd.gx_hidden_field( context, "vAUXBOTOESHTML", AV47auxBotoesHTML);
			// AV47auxBotoesHTML is paired with a hash from GetHash, so the posted value can be
			// checked against what was sent.
			GxWebStd.gx_hidden_field( context, "gxhash_vAUXBOTOESHTML", GetHash( "", AV47auxBotoesHTML.ToString()));
			GxWebStd.gx_hidden_field( context, "REPCODIGO", StringUtil.LTrim( StringUtil.NToC( (decimal)(A193RepCodigo), 10, 0, ",", "")));
			GxWebStd.gx_hidden_field( context, "REPTIPO", StringUtil.LTrim( StringUtil.NToC( (decimal)(A194RepTipo), 2, 0, ",", "")));
			GxWebStd.gx_hidden_field( context, "REPARQUIVO", A195RepArquivo);
			GxWebStd.gx_hidden_field( context, "ENTTOTMNTTOTRETENIDO", StringUtil.LTrim( StringUtil.NToC( A329EntTotMntTotRetenido, 18, 2, ",", "")));
			GxWebStd.gx_hidden_field( context, "ENTTOTMNTCREDITOFISCAL", StringUtil.LTrim( StringUtil.NToC( A1196EntTotMntCreditoFiscal, 18, 2, ",", "")));
			GxWebStd.gx_hidden_field( context, "ENTTOTTIPMONEDA", A315EntTotTipMoneda);
			GxWebStd.gx_hidden_field( context, "ENTTOTMNTPAGAR", StringUtil.LTrim( StringUtil.NToC( A331EntTotMntPagar, 18, 2, ",", "")));
			// Grid paging state (first record, end-of-file flag, rows per page) goes out with the
			// form so the next request continues from the same page.
			GxWebStd.gx_hidden_field( context, "GRID1_nFirstRecordOnPage", StringUtil.LTrim( StringUtil.NToC( (decimal)(GRID1_nFirstRecordOnPage), 15, 0, ",", "")));
			GxWebStd.gx_hidden_field( context, "GRID1_nEOF", StringUtil.LTrim( StringUtil.NToC( (decimal)(GRID1_nEOF), 1, 0, ",", "")));
			GxWebStd.gx_hidden_field( context, "GRID1_Rows", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGrid1_Rows), 6, 0, ".", "")));
			GxWebStd.gx_hidden_field( context, "vACOESHTML_Visible", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtavAcoeshtml_Visible), 5, 0, ".", "")));
			GxWebStd.gx_hidden_field( context, "GX_FocusControl", GX_FocusControl);
			// The encryption key, component objects, server commands and state are written before
			// the form closes, and scripts are included after it.
			SendAjaxEncryptionKey();
			SendComponentObjects();
			SendServerCommands();
			SendState();
			context.WriteHtmlTextNl( "</form>") ;
			include_jscripts( ) ;
		}

		public override void RenderHtmlContent( )
		{
			// In Ajax call mode no body HTML is written, because the response there is JSON.
			gxajaxcallmode = (short)(isAjaxCallMode( ) ? 1 : 0);
			if ( ( gxajaxcallmode == 0 ) && ( GxWebError == 0 ) )
			{
				context.WriteHtmlText( "<div") ;
				// The body div class uses Form.Class, or "Form" when that is blank, plus "-fx". A
				// blank class gives "gx-ct-body Form-fx".
				GxWebStd.ClassAttribute( context, "gx-ct-body " + (String.IsNullOrEmpty(StringUtil.RTrim( Form.Class)) ? "Form" : Form.Class) + "-fx");
				context.WriteHtmlText( ">") ;
				WE5I2( ) ;
				context.WriteHtmlText( "</div>") ;
			}
		}

		public override void DispatchEvents( )
		{
			EVT5I2( ) ;
		}

		public override bool HasEnterEvent( )
		{
			// No enter event, which matches the data-HasEnter="false" attribute written in
			// RenderHtmlOpenForm.
			return false ;
		}

		public override GXWebForm GetForm( )
		{
			return Form ;
		}

		public override string GetSelfLink( )
		{
			return formatLink("norvatobkp.aspx") ;
		}

		public override string GetPgmname( )
		{
			return "NORVATOBkp" ;
		}

		public override string GetPgmdesc( )
		{
			return "CFE Recibidos" ;
		}

		protected void WB5I0( )
		{
			// For an Ajax request, HTML output is switched off before the controls are generated.
			if ( context.isAjaxRequest( ) )
			{
				disableOutput();
			}
			// wbLoad is false only on the first pass. That pass writes the message list and text
			// block and, when wrapped, also the headers and form opening, which webExecute does
			// not write through the master page in that case.
			if ( ! wbLoad )
			{
				if ( nGXWrapped == 1 )
				{
					RenderHtmlHeaders( ) ;
					RenderHtmlOpenForm( ) ;
				}
				GxWebStd.gx_msg_list( context, "", context.GX_msglist.DisplayMode, "", "", "", "false");
				/* Text block */
				GxWebStd.gx_label_ctrl( context, lblTxtmsg_Internalname, lblTxtmsg_Caption, "", "", lblTxtmsg_Jsonclick, "'"+""+"'"+",false,"+"''", "", "", 0, "", 1, 1, 1, "HLP_NORVATOBkp.htm");
				wb_table1_3_5I2( true) ;
			}
			else
			{
				// Later passes still call the table routine, with false, so it produces no markup
				// again.
				wb_table1_3_5I2( false) ;
			}
		}

		protected void wb_table1_3_5I2e( bool wbgen )
		{
			// The footer controls are generated only when wbgen is true. wbLoad is set at the end
			// either way.
			if ( wbgen )
			{
				/* Div Control */
				GxWebStd.gx_div_start( context, divDivbtnrodape_Internalname, 1, 0, "px", 0, "px", "btn_rodape", "left", "top", "", "", "div");
				/* Button */
				TempTags = "  "+"onfocus=\"gx.evt.onfocus(this, 249,'',false,'',0)\"";
				ClassString = "btn-secundario btn-voltar";
				StyleString = "";
				// The back button raises the ECANCEL event through grid 177. StringUtil.Str(177,
				// 3, 0) gives "177" for the setGridEvt call.
				GxWebStd.gx_button_ctrl( context, bttBtnvoltar_Internalname, "gx.evt.setGridEvt("+StringUtil.Str( (decimal)(177), 3, 0)+",null);", "Volver", bttBtnvoltar_Jsonclick, 1, "Volver", "", StyleString, ClassString, 1, 1, "standard", "'"+""+"'"+",false,"+"'"+"ECANCEL.'", TempTags, "", context.GetButtonType( ), "HLP_NORVATOBkp.htm");
				/* Text block */
				context.WriteHtmlText( "<a href=\"#MAINFORM\" class=\"Hyperlink link_painel\">") ;
				GxWebStd.gx_label_ctrl( context, lblTxbtopo_Internalname, "Arriba", "", "", lblTxbtopo_Jsonclick, "'"+""+"'"+",false,"+"''", "", "btn-secundario btn-topo", 0, "", 1, 1, 1, "HLP_NORVATOBkp.htm");
				context.WriteHtmlText( "</a>") ;
				GxWebStd.gx_div_end( context, "left", "top");
				// The focus handler for the text area includes the current grid row index,
				// sGXsfl_177_idx.
				TempTags = "  "+"onfocus=\"gx.evt.onfocus(this, 251,'',false,'"+sGXsfl_177_idx+"',0)\"";
				ClassString = "";
				StyleString = "";
				ClassString = "";
				StyleString = "";
				// The text area shows AV36StrSDTCamposMarcados. Its visibility and editability
				// come from the matching _Visible and _Enabled fields.
				GxWebStd.gx_html_textarea( context, edtavStrsdtcamposmarcados_Internalname, AV36StrSDTCamposMarcados, "", TempTags+" onchange=\"gx.evt.onchange(this)\" "+" onblur=\";gx.evt.onblur(this,251);\"", 0, edtavStrsdtcamposmarcados_Visible, edtavStrsdtcamposmarcados_Enabled, 0, 80, "chr", 10, "row", StyleString, ClassString, "", "2097152", -1, "", "", -1, true, "", "HLP_NORVATOBkp.htm");
				/* Text block */
				GxWebStd.gx_label_ctrl( context, lblTxtatualizar_Internalname, "", "", "", lblTxtatualizar_Jsonclick, "'"+""+"'"+",false,"+"''", "", "TextBlock", 0, "", 1, 1, 2, "HLP_NORVATOBkp.htm");
				/* Text block */
				GxWebStd.gx_label_ctrl( context, lblTxtjs_Internalname, "", "", "", lblTxtjs_Jsonclick, "'"+""+"'"+",false,"+"''", "", "TextBlock", 0, "", 1, 1, 1, "HLP_NORVATOBkp.htm");
			}
			// Setting wbLoad marks the controls as generated, so WB5I0 takes its later-pass branch
			// afterwards.
			wbLoad = true;
		}

		protected void START5I2( )
		{
			// Load and begin/end flags are reset so each request starts control generation from
			// scratch.
			wbLoad = false;
			wbEnd = 0;
			wbStart = 0;
			// Meta items are added only for requests that are not single-page-application
			// requests.
			if ( ! context.isSpaRequest( ) )
			{
				((GXWebListControl)Form.Meta).addItem("generator", "GeneXus C# 10_3_11-108056", 0);
				((GXWebListControl)Form.Meta).addItem("description", "CFE Recibidos", 0);
			}
			// The redirect target and user-return flags are cleared, so webExecute redirects only
			// when this request sets wjLoc again.
			context.wjLoc = "" ;
			context.nUserReturn = 0;
			context.wbHandled = 0;
			if ( StringUtil.StrCmp(context.GetRequestMethod( ), "POST") == 0 )
			{
			}
			wbErr = false;
			STRUP5I0( ) ;
		}

		protected void WS5I2( )
		{
			// Start always runs before event dispatch, so the flags reset in START5I2 are in place
			// when EVT5I2 runs.
			START5I2( ) ;
			EVT5I2( ) ;
		}
	}

}
