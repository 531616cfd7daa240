/*
 * Serves the "Representación Impresa" page. It takes a key (CK) and the identifying data of a
 * document, checks the key, and always ends by sending the browser somewhere else. Requests enter
 * through webExecute, either from HTTP or from execute, which copies the arguments into AV fields
 * first. INITWEB fills the same fields from the query string, and PAAO2 sets up the session key.
 * WSAO2 then runs the start routine E11AO2. That routine either rebuilds a query-string CK into a
 * positional URL (S112), or recomputes the key digest (S122) and then logs and redirects to
 * jallaren.aspx or redirects to renvivel016.aspx with an encrypted JSON payload (S132). WEAO2
 * renders the closing form only if no redirect is pending, and all steps share state only through
 * the instance fields.
 */
using GeneXus.Application;
using GeneXus.Cache;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.WebControls;
using GeneXus.Encryption;
using GeneXus.Http;
using GeneXus.Http.Client;
using GeneXus.Http.Server;
using GeneXus.Configuration;
using System;
using GeneXus.Metadata;
using GeneXus.XML;
using GxClasses.Web;
using System.Web.SessionState;

namespace GeneXus.Programs {
	/// <summary>
	/// Implements IRequiresSessionState so the ASP.NET session is available for reading and
	/// writing, which S132 needs when it stores or removes the print format.
	/// </summary>
	public class repimpresa : GXHttpHandler, IRequiresSessionState {
		/// <summary>
		/// Entry-point constructor: builds a fresh context and loads its data stores, and sets
		/// IsMain to true so that cleanup closes the database connections at the end of the
		/// request.
		/// </summary>
		public repimpresa( )
		{
			context = new GeneXus.Application.GxContext( );
			DataStoreUtil.LoadDataStores( context);
			dsLogs = this.context.GetDataStore( "Logs");
			dsDefault = this.context.GetDataStore( "Default");
			IsMain = true ;
			context.SetDefaultTheme("Blank", false);
		}

		/// <summary>
		/// Constructor for a call that shares the caller's context; IsMain is false, so cleanup
		/// leaves the caller's connections open.
		/// </summary>
		public repimpresa( IGxContext context )
		{
			this.context = context;
			IsMain = false;
			dsLogs = this.context.GetDataStore( "Logs");
			dsDefault = this.context.GetDataStore( "Default");
		}

		/// <summary>
		/// In-process call: stores the ten arguments in the AV fields the page routines read, runs
		/// the full web pipeline, and hands back the print format through the ref parameter.
		/// </summary>
		public void execute( string aP0_CK ,
							 string aP1_TabelnorteRia ,
							 string aP2_EmpRuc ,
							 long aP3_EmpCodigo ,
							 string aP4_EntRutEmi ,
							 short aP5_CFETipo ,
							 string aP6_CFESerie ,
							 int aP7_CFENumero ,
							 long aP8_CFEVldCodigo ,
							 ref short aP9_CFEImpFormato )
		{
			this.AV16CK = aP0_CK;
			this.AV9TabelnorteRia = aP1_TabelnorteRia;
			this.AV12EmpRuc = aP2_EmpRuc;
			this.AV5EmpCodigo = aP3_EmpCodigo;
			this.AV13EntRutEmi = aP4_EntRutEmi;
			this.AV6CFETipo = aP5_CFETipo;
			this.AV8CFESerie = aP6_CFESerie;
			this.AV7CFENumero = aP7_CFENumero;
			this.AV15CFEVldCodigo = aP8_CFEVldCodigo;
			this.AV25CFEImpFormato = aP9_CFEImpFormato;
			ExecutePrivate();
			// Copies back the print format as it stands after the pipeline has run.
			aP9_CFEImpFormato=this.AV25CFEImpFormato;
		}

		/// <summary>
		/// Marks the run as dynamic before the normal web pipeline runs.
		/// </summary>
		protected override void ExecutePrivate( )
		{
			isStatic = false;
			webExecute();
		}

		protected override void createObjects( )
		{
		}

		/// <summary>
		/// Reads the request parameters only while nGotPars is 0. The first parameter, CK, is
		/// decrypted and compared with the ajax markers dyncall, gxajaxEvt and gxfullajaxEvt to
		/// choose the request mode.
		/// </summary>
		protected void INITWEB( )
		{
			initialize_properties( ) ;
			if ( nGotPars == 0 )
			{
				entryPointCalled = false;
				gxfirstwebparm = GetFirstPar( "CK");
				// Keeps the raw first parameter, because DecryptAjaxCall may change it; a plain
				// page request restores this copy, so CK keeps the value that was sent.
				gxfirstwebparm_bkp = gxfirstwebparm;
				gxfirstwebparm = DecryptAjaxCall( gxfirstwebparm);
				toggleJsOutput = isJsOutputEnabled( );
				// A dynamic call is dispatched at once and returns, so none of the other page
				// parameters are read.
				if ( StringUtil.StrCmp(gxfirstwebparm, "dyncall") == 0 )
				{
					setAjaxCallMode();
					if ( ! IsValidAjaxCall( true) )
					{
						// Setting GxWebError makes webExecute skip the start and render phases;
						// cleanup still runs.
						GxWebError = 1;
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
						GxWebError = 1;
						return  ;
					}
					gxfirstwebparm = GetFirstPar( "CK");
				}
				else if ( StringUtil.StrCmp(gxfirstwebparm, "gxfullajaxEvt") == 0 )
				{
					if ( ! IsValidAjaxCall( true) )
					{
						GxWebError = 1;
						return  ;
					}
					gxfirstwebparm = GetFirstPar( "CK");
				}
				else
				{
					if ( ! IsValidAjaxCall( false) )
					{
						GxWebError = 1;
						return  ;
					}
					gxfirstwebparm = gxfirstwebparm_bkp;
				}
				// Only a plain page request, not an entry-point or ajax call, copies the URL
				// values into the AV fields.
				if ( ! ( entryPointCalled || (isAjaxCallMode() ) || isFullAjaxMode() ) )
				{
					AV16CK = gxfirstwebparm;
					AssignAttri("", false, "AV16CK", AV16CK);
					// Each string or number is paired with a signed token of its formatted value
					// under a gxhash_ name, so that a posted-back value can be compared with the
					// one issued.
					GxWebStd.gx_hidden_field( context, "gxhash_vCK", GetSecureSignedToken( "", StringUtil.RTrim( context.localUtil.Format( AV16CK, "")), context));
					// When CK is "viewer", none of the remaining parameters are read, and the
					// fields keep whatever they held before.
					if ( StringUtil.StrCmp(gxfirstwebparm, "viewer") != 0 )
					{
						AV9TabelnorteRia = GetPar( "TabelnorteRia");
						AssignAttri("", false, "AV9TabelnorteRia", AV9TabelnorteRia);
						GxWebStd.gx_hidden_field( context, "gxhash_vTABELNORTERIA", GetSecureSignedToken( "", StringUtil.RTrim( context.localUtil.Format( AV9TabelnorteRia, "")), context));
						AV12EmpRuc = GetPar( "EmpRuc");
						AssignAttri("", false, "AV12EmpRuc", AV12EmpRuc);
						GxWebStd.gx_hidden_field( context, "gxhash_vEMPRUC", GetSecureSignedToken( "", StringUtil.RTrim( context.localUtil.Format( AV12EmpRuc, "")), context));
						// Parses with "." as the decimal separator and casts to long, dropping any
						// fraction; for example, "EmpCodigo=42" gives 42.
						AV5EmpCodigo = (long)(NumberUtil.Val( GetPar( "EmpCodigo"), "."));
						AssignAttri("", false, "AV5EmpCodigo", StringUtil.LTrimStr( (decimal)(AV5EmpCodigo), 10, 0));
						GxWebStd.gx_hidden_field( context, "gxhash_vEMPCODIGO", GetSecureSignedToken( "", context.localUtil.Format( (decimal)(AV5EmpCodigo), "ZZZZZZZZZ9"), context));
						AV13EntRutEmi = GetPar( "EntRutEmi");
						AssignAttri("", false, "AV13EntRutEmi", AV13EntRutEmi);
						GxWebStd.gx_hidden_field( context, "gxhash_vENTRUTEMI", GetSecureSignedToken( "", StringUtil.RTrim( context.localUtil.Format( AV13EntRutEmi, "")), context));
						AV6CFETipo = (short)(NumberUtil.Val( GetPar( "CFETipo"), "."));
						AssignAttri("", false, "AV6CFETipo", StringUtil.LTrimStr( (decimal)(AV6CFETipo), 3, 0));
						GxWebStd.gx_hidden_field( context, "gxhash_vCFETIPO", GetSecureSignedToken( "", context.localUtil.Format( (decimal)(AV6CFETipo), "ZZ9"), context));
						AV8CFESerie = GetPar( "CFESerie");
						AssignAttri("", false, "AV8CFESerie", AV8CFESerie);
						GxWebStd.gx_hidden_field( context, "gxhash_vCFESERIE", GetSecureSignedToken( "", StringUtil.RTrim( context.localUtil.Format( AV8CFESerie, "@!")), context));
						AV7CFENumero = (int)(NumberUtil.Val( GetPar( "CFENumero"), "."));
						AssignAttri("", false, "AV7CFENumero", StringUtil.LTrimStr( (decimal)(AV7CFENumero), 7, 0));
						GxWebStd.gx_hidden_field( context, "gxhash_vCFENUMERO", GetSecureSignedToken( "", context.localUtil.Format( (decimal)(AV7CFENumero), "ZZZZZZ9"), context));
						AV15CFEVldCodigo = (long)(NumberUtil.Val( GetPar( "CFEVldCodigo"), "."));
						AssignAttri("", false, "AV15CFEVldCodigo", StringUtil.LTrimStr( (decimal)(AV15CFEVldCodigo), 10, 0));
						GxWebStd.gx_hidden_field( context, "gxhash_vCFEVLDCODIGO", GetSecureSignedToken( "", context.localUtil.Format( (decimal)(AV15CFEVldCodigo), "ZZZZZZZZZ9"), context));
						// The print format is read with a width of 1 and, unlike the other
						// parameters, gets no signed-token field here or in SendCloseFormHiddens.
						AV25CFEImpFormato = (short)(NumberUtil.Val( GetPar( "CFEImpFormato"), "."));
						AssignAttri("", false, "AV25CFEImpFormato", StringUtil.Str( (decimal)(AV25CFEImpFormato), 1, 0));
					}
				}
			}
			// Records the current URL on the server when the client cannot keep it in local
			// storage.
			if ( ! context.IsLocalStorageSupported( ) )
			{
				context.PushCurrentUrl();
			}
		}

		/// <summary>
		/// Fixed order: create objects, initialize the fields, read the parameters, then (outside
		/// ajax mode) PA setup, start and events, and finally rendering; cleanup always runs last.
		/// </summary>
		public override void webExecute( )
		{
			createObjects();
			initialize();
			INITWEB( ) ;
			if ( ! isAjaxCallMode( ) )
			{
				// PAAO2 runs before the GxWebError check, so the session cookie and GXKey are set
				// even when parameter validation failed.
				ValidateSpaRequest();
				PAAO2( ) ;
				if ( (GxWebError==0) && ! isAjaxCallMode( ) )
				{
					// The program name is set before WSAO2 because the error log call in S122
					// passes AV34Pgmname.
					AV34Pgmname = "RepImpresa";
					WSAO2( ) ;
					if ( ! isAjaxCallMode( ) )
					{
						WEAO2( ) ;
					}
				}
				// On an ajax request the answer is either the JSON response or, when the start
				// routine set a location, a redirect with the queued ajax commands.
				if ( (GxWebError==0) && context.isAjaxRequest( ) )
				{
					enableOutput();
					if ( ! context.isAjaxRequest( ) )
					{
						context.GX_webresponse.AppendHeader("Cache-Control", "no-store");
					}
					if ( ! context.WillRedirect( ) )
					{
						AddString( context.getJSONResponse( )) ;
					}
					else
					{
						if ( context.isAjaxRequest( ) )
						{
							disableOutput();
						}
						// Headers must be written before Redirect sends the browser to wjLoc, the
						// location filled by CallWebObject.
						RenderHtmlHeaders( ) ;
						context.Redirect( context.wjLoc );
						context.DispatchAjaxCommands();
					}
				}
			}
			cleanup();
		}

		protected void RenderHtmlHeaders( )
		{
			GxWebStd.gx_html_headers( context, 0, "", "", Form.Meta, Form.Metaequiv, false);
		}

		/// <summary>
		/// Writes the title, styles and core scripts, then opens the body and the form. nGXWrapped
		/// is 0 for a standalone page and 1 when the page is rendered inside another one.
		/// </summary>
		protected void RenderHtmlOpenForm( )
		{
			context.WriteHtmlText( "<title>") ;
			context.SendWebValue( "Representación Impresa") ;
			context.WriteHtmlTextNl( "</title>") ;
			if ( StringUtil.Len( sDynURL) > 0 )
			{
				context.WriteHtmlText( "<BASE href=\""+sDynURL+"\" />") ;
			}
			define_styles( ) ;
			CloseStyles();
			context.AddJavascriptSource("jquery.js", "?"+context.GetBuildNumber( 186738), false, true);
			context.AddJavascriptSource("gxgral.js", "?"+context.GetBuildNumber( 186738), false, true);
			context.AddJavascriptSource("gxcfg.js", "?"+GetCacheInvalidationToken( ), false, true);
			context.CloseHtmlHeader();
			FormProcess = ((nGXWrapped==0) ? " data-HasEnter=\"false\" data-Skiponenter=\"false\"" : "");
			context.WriteHtmlText( "<body ") ;
			if ( StringUtil.StrCmp(context.GetLanguageProperty( "rtl"), "true") == 0 )
			{
				context.WriteHtmlText( " dir=\"rtl\" ") ;
			}
			bodyStyle = "";
			if ( nGXWrapped == 0 )
			{
				// A standalone page starts with opacity 0; a wrapped page gets no inline opacity.
				bodyStyle += "-moz-opacity:0;opacity:0;";
			}
			context.WriteHtmlText( " class=\"Form\" style='"+bodyStyle+"'") ;
			context.WriteHtmlText( FormProcess+">") ;
			context.skipLines(1);
			if ( nGXWrapped != 1 )
			{
				// The form posts back to repimpresa.aspx with all ten values in the same names and
				// order that INITWEB reads. Numbers are trimmed to widths 10, 3, 7, 10 and 1,
				// matching their masks, so a post reproduces the same parameters.
				context.WriteHtmlTextNl( "<form id=\"MAINFORM\" autocomplete=\"off\" "+"name=\"MAINFORM\" method=\"post\" tabindex=-1  class=\"Form\" data-gx-class=\"Form\" novalidate "+"action=\""+formatLink("repimpresa.aspx", new object[] {UrlEncode(StringUtil.RTrim(AV16CK)),UrlEncode(StringUtil.RTrim(AV9TabelnorteRia)),UrlEncode(StringUtil.RTrim(AV12EmpRuc)),UrlEncode(StringUtil.LTrimStr(AV5EmpCodigo,10,0)),UrlEncode(StringUtil.RTrim(AV13EntRutEmi)),UrlEncode(StringUtil.LTrimStr(AV6CFETipo,3,0)),UrlEncode(StringUtil.RTrim(AV8CFESerie)),UrlEncode(StringUtil.LTrimStr(AV7CFENumero,7,0)),UrlEncode(StringUtil.LTrimStr(AV15CFEVldCodigo,10,0)),UrlEncode(StringUtil.LTrimStr(AV25CFEImpFormato,1,0))}, new string[] {"CK","TabelnorteRia","EmpRuc","EmpCodigo","EntRutEmi","CFETipo","CFESerie","CFENumero","CFEVldCodigo","CFEImpFormato"}) +"\">") ;
				GxWebStd.gx_hidden_field(context, "_EventName", "");
				GxWebStd.gx_hidden_field(context, "_EventGridId", "");
				GxWebStd.gx_hidden_field(context, "_EventRowId", "");
				context.WriteHtmlText( "<div style=\"height:0;overflow:hidden\"><input type=\"submit\" title=\"submit\"  disabled></div>") ;
				AssignProp("", false, "FORM", "Class", "Form", true);
			}
			toggleJsOutput = isJsOutputEnabled( );
		}

		/// <summary>
		/// Only recomputes GXKey by decrypting the GX_SESSION_ID cookie with the server key; it
		/// writes no fields.
		/// </summary>
		protected void send_integrity_footer_hashes( )
		{
			GXKey = Decrypt64( context.GetCookie( "GX_SESSION_ID"), Crypto.GetServerKey( ));
		}

		/// <summary>
		/// Writes each parameter as a hidden field together with its signed token. Numbers are
		/// left-trimmed, so the fields carry no padding.
		/// </summary>
		protected void SendCloseFormHiddens( )
		{
			send_integrity_footer_hashes( ) ;
			GxWebStd.gx_hidden_field( context, "vCK", AV16CK);
			GxWebStd.gx_hidden_field( context, "gxhash_vCK", GetSecureSignedToken( "", StringUtil.RTrim( context.localUtil.Format( AV16CK, "")), context));
			GxWebStd.gx_hidden_field( context, "vTABELNORTERIA", AV9TabelnorteRia);
			GxWebStd.gx_hidden_field( context, "gxhash_vTABELNORTERIA", GetSecureSignedToken( "", StringUtil.RTrim( context.localUtil.Format( AV9TabelnorteRia, "")), context));
			GxWebStd.gx_hidden_field( context, "vEMPRUC", StringUtil.RTrim( AV12EmpRuc));
			GxWebStd.gx_hidden_field( context, "gxhash_vEMPRUC", GetSecureSignedToken( "", StringUtil.RTrim( context.localUtil.Format( AV12EmpRuc, "")), context));
			GxWebStd.gx_hidden_field( context, "vEMPCODIGO", StringUtil.LTrim( StringUtil.NToC( (decimal)(AV5EmpCodigo), 10, 0, ",", "")));
			GxWebStd.gx_hidden_field( context, "gxhash_vEMPCODIGO", GetSecureSignedToken( "", context.localUtil.Format( (decimal)(AV5EmpCodigo), "ZZZZZZZZZ9"), context));
			GxWebStd.gx_hidden_field( context, "vENTRUTEMI", StringUtil.RTrim( AV13EntRutEmi));
			GxWebStd.gx_hidden_field( context, "gxhash_vENTRUTEMI", GetSecureSignedToken( "", StringUtil.RTrim( context.localUtil.Format( AV13EntRutEmi, "")), context));
			GxWebStd.gx_hidden_field( context, "vCFETIPO", StringUtil.LTrim( StringUtil.NToC( (decimal)(AV6CFETipo), 3, 0, ",", "")));
			GxWebStd.gx_hidden_field( context, "gxhash_vCFETIPO", GetSecureSignedToken( "", context.localUtil.Format( (decimal)(AV6CFETipo), "ZZ9"), context));
			GxWebStd.gx_hidden_field( context, "vCFESERIE", AV8CFESerie);
			GxWebStd.gx_hidden_field( context, "gxhash_vCFESERIE", GetSecureSignedToken( "", StringUtil.RTrim( context.localUtil.Format( AV8CFESerie, "@!")), context));
			GxWebStd.gx_hidden_field( context, "vCFENUMERO", StringUtil.LTrim( StringUtil.NToC( (decimal)(AV7CFENumero), 7, 0, ",", "")));
			GxWebStd.gx_hidden_field( context, "gxhash_vCFENUMERO", GetSecureSignedToken( "", context.localUtil.Format( (decimal)(AV7CFENumero), "ZZZZZZ9"), context));
			GxWebStd.gx_hidden_field( context, "vCFEVLDCODIGO", StringUtil.LTrim( StringUtil.NToC( (decimal)(AV15CFEVldCodigo), 10, 0, ",", "")));
			GxWebStd.gx_hidden_field( context, "gxhash_vCFEVLDCODIGO", GetSecureSignedToken( "", context.localUtil.Format( (decimal)(AV15CFEVldCodigo), "ZZZZZZZZZ9"), context));
			GxWebStd.gx_hidden_field( context, "vCFEIMPFORMATO", StringUtil.LTrim( StringUtil.NToC( (decimal)(AV25CFEImpFormato), 1, 0, ",", "")));
		}

		/// <summary>
		/// Closes the page in a fixed order: hidden parameters, focus, ajax key, security token,
		/// components, server commands and state are written before &lt;/form&gt;, and the scripts
		/// after it.
		/// </summary>
		protected void RenderHtmlCloseFormAO2( )
		{
			SendCloseFormHiddens( ) ;
			GxWebStd.gx_hidden_field(context, "GX_FocusControl", GX_FocusControl);
			SendAjaxEncryptionKey();
			SendSecurityToken(sPrefix);
			SendComponentObjects();
			SendServerCommands();
			SendState();
			if ( nGXWrapped != 1 )
			{
				context.WriteHtmlTextNl( "</form>") ;
			}
			include_jscripts( ) ;
			context.WriteHtmlTextNl( "</body>") ;
			context.WriteHtmlTextNl( "</html>") ;
		}

		public override string GetPgmname( )
		{
			return "RepImpresa" ;
		}

		public override string GetPgmdesc( )
		{
			return "Representación Impresa" ;
		}

		/// <summary>
		/// Renders the headers and the opening form only once per request, guarded by wbLoad; ajax
		/// requests suppress the HTML output.
		/// </summary>
		protected void WBAO0( )
		{
			if ( context.isAjaxRequest( ) )
			{
				disableOutput();
			}
			if ( ! wbLoad )
			{
				RenderHtmlHeaders( ) ;
				RenderHtmlOpenForm( ) ;
				GxWebStd.gx_msg_list( context, "", context.GX_msglist.DisplayMode, "", "", "", "false");
			}
			wbLoad = true;
		}

		/// <summary>
		/// Clears the redirect location, the user-return flag and the handled flag, so that only a
		/// redirect set during this request counts, and then runs the start routine through
		/// STRUPAO0.
		/// </summary>
		protected void STARTAO2( )
		{
			wbLoad = false;
			wbEnd = 0;
			wbStart = 0;
			if ( ! context.isSpaRequest( ) )
			{
				if ( context.ExposeMetadata( ) )
				{
					// The generator meta tag is added only for non-SPA requests when the context
					// exposes metadata.
					Form.Meta.addItem("generator", "GeneXus .NET Framework 18_0_13-186738", 0) ;
				}
			}
			Form.Meta.addItem("description", "Representación Impresa", 0) ;
			context.wjLoc = "";
			context.nUserReturn = 0;
			context.wbHandled = 0;
			wbErr = false;
			STRUPAO0( ) ;
		}

		protected void WSAO2( )
		{
			STARTAO2( ) ;
			EVTAO2( ) ;
		}

		/// <summary>
		/// Handles posted events only. The event name carries a type letter first and a dot last;
		/// for example, "ERFR." gives type "E", then "RFR." and finally "RFR".
		/// </summary>
		protected void EVTAO2( )
		{
			if ( StringUtil.StrCmp(context.GetRequestMethod( ), "POST") == 0 )
			{
				if ( ! ( context.WillRedirect( ) || ( context.nUserReturn == 1 ) ) && ! wbErr )
				{
					/* Read Web Events */
					sEvt = cgiGet( "_EventName");
					EvtGridId = cgiGet( "_EventGridId");
					EvtRowId = cgiGet( "_EventRowId");
					if ( StringUtil.Len( sEvt) > 0 )
					{
						sEvtType = StringUtil.Left( sEvt, 1);
						// Drops the leading type letter, so for "ESTART." the text becomes
						// "START.".
						sEvt = StringUtil.Right( sEvt, (short)(StringUtil.Len( sEvt)-1));
						if ( StringUtil.StrCmp(sEvtType, "E") == 0 )
						{
							// sEvtType is reused to hold the last character, which must be "." for
							// the event to be matched.
							sEvtType = StringUtil.Right( sEvt, 1);
							if ( StringUtil.StrCmp(sEvtType, ".") == 0 )
							{
								sEvt = StringUtil.Left( sEvt, (short)(StringUtil.Len( sEvt)-1));
								if ( StringUtil.StrCmp(sEvt, "RFR") == 0 )
								{
									context.wbHandled = 1;
									dynload_actions( ) ;
								}
								else if ( StringUtil.StrCmp(sEvt, "START") == 0 )
								{
									context.wbHandled = 1;
									// A posted START runs the start routine again, so the key
									// check and redirect repeat on that post.
									dynload_actions( ) ;
									/* Execute user event: START */
									E11AO2 ();
								}
								else if ( StringUtil.StrCmp(sEvt, "LOAD") == 0 )
								{
									context.wbHandled = 1;
									dynload_actions( ) ;
									/* Execute user event: LOAD */
									E12AO2 ();
								}
								else if ( StringUtil.StrCmp(sEvt, "ENTER") == 0 )
								{
									context.wbHandled = 1;
									if ( ! wbErr )
									{
										Rfr0gs = false;
										dynload_actions( ) ;
									}
								}
								else if ( StringUtil.StrCmp(sEvt, "LSCR") == 0 )
								{
									context.wbHandled = 1;
									dynload_actions( ) ;
									dynload_actions( ) ;
								}
							}
						}
						// Any non-empty event name is marked handled, even when no branch matched
						// it.
						context.wbHandled = 1;
					}
				}
			}
		}

		/// <summary>
		/// Refreshes and renders the form end only when no redirect is pending. The second check
		/// covers a redirect raised during Refresh.
		/// </summary>
		protected void WEAO2( )
		{
			if ( ! GxWebStd.gx_redirect( context) )
			{
				Rfr0gs = true;
				Refresh();
				if ( ! GxWebStd.gx_redirect( context) )
				{
					RenderHtmlCloseFormAO2( ) ;
				}
			}
		}

		/// <summary>
		/// Runs once per instance, guarded by nDonePA. If the GX_SESSION_ID cookie is missing, it
		/// creates one holding the encryption key encrypted with the server key, and then decrypts
		/// the cookie into GXKey.
		/// </summary>
		protected void PAAO2( )
		{
			if ( nDonePA == 0 )
			{
				if ( String.IsNullOrEmpty(StringUtil.RTrim( context.GetCookie( "GX_SESSION_ID"))) )
				{
					// The cookie's secure flag follows GetHttpSecure, so it matches the scheme of
					// the current request.
					gxcookieaux = context.SetCookie( "GX_SESSION_ID", Encrypt64( Crypto.GetEncryptionKey( ), Crypto.GetServerKey( )), "", DateTime.MinValue, "", (int)(context.GetHttpSecure( )));
				}
				GXKey = Decrypt64( context.GetCookie( "GX_SESSION_ID"), Crypto.GetServerKey( ));
				toggleJsOutput = isJsOutputEnabled( );
				init_web_controls( ) ;
				nDonePA = 1;
			}
		}

		protected void dynload_actions( )
		{
		}

		protected void send_integrity_hashes( )
		{
		}

		protected void clear_multi_value_controls( )
		{
			if ( context.isAjaxRequest( ) )
			{
				dynload_actions( ) ;
				before_start_formulas( ) ;
			}
		}

		protected void fix_multi_value_controls( )
		{
		}

		/// <summary>
		/// Sends the footer key only in full ajax mode; the integrity hashes it sends first are
		/// empty for this page.
		/// </summary>
		public void Refresh( )
		{
			send_integrity_hashes( ) ;
			RFAO2( ) ;
			if ( isFullAjaxMode( ) )
			{
				send_integrity_footer_hashes( ) ;
			}
		}

		protected void initialize_formulas( )
		{
			/* GeneXus formulas. */
			AV34Pgmname = "RepImpresa";
		}

		/// <summary>
		/// Runs the load routine and renders the page header unless a redirect or user return is
		/// already pending, so no HTML is started for a page that is leaving.
		/// </summary>
		protected void RFAO2( )
		{
			gxdyncontrolsrefreshing = true;
			fix_multi_value_controls( ) ;
			gxdyncontrolsrefreshing = false;
			if ( ! ( context.WillRedirect( ) || ( context.nUserReturn == 1 ) ) )
			{
				/* Execute user event: LOAD */
				E12AO2 ();
				WBAO0( ) ;
			}
		}

		protected void send_integrity_lvl_hashesAO2( )
		{
		}

		protected void before_start_formulas( )
		{
			AV34Pgmname = "RepImpresa";
			fix_multi_value_controls( ) ;
		}

		/// <summary>
		/// The start routine runs while wbGlbDoneStart is 0, and the flag is set to 1 afterwards. A
		/// POST then re-derives GXKey from the cookie.
		/// </summary>
		protected void STRUPAO0( )
		{
			/* Before Start, stand alone formulas. */
			before_start_formulas( ) ;
			context.wbGlbDoneStart = 0;
			/* Execute Start event if defined. */
			/* Execute user event: START */
			E11AO2 ();
			context.wbGlbDoneStart = 1;
			if ( StringUtil.StrCmp(context.GetRequestMethod( ), "POST") == 0 )
			{
				GXKey = Decrypt64( context.GetCookie( "GX_SESSION_ID"), Crypto.GetServerKey( ));
			}
			else
			{
				dynload_actions( ) ;
			}
		}

		protected void GXStart( )
		{
			/* Execute user event: START */
			E11AO2 ();
			if (returnInSub) return;
		}

		/// <summary>
		/// Chooses the path by searching CK for "&amp;". StringSearch is 1-based and returns 0 when
		/// the character is absent; for example, CK "x&amp;EmpRuc=21" gives 2, which leads to S112,
		/// while a plain digest leads to S122.
		/// </summary>
		protected void E11AO2( )
		{
			/* Start Routine */
			returnInSub = false;
			if ( StringUtil.StringSearch( AV16CK, "&", 1) != 0 )
			{
				S112 ();
				if (returnInSub) return;
			}
			else
			{
				S122 ();
				if (returnInSub) return;
			}
		}

		/// <summary>
		/// Used when CK holds a whole query string: removes "CK=" and turns each named parameter,
		/// in either "&amp;amp;" or "&amp;" form, into a comma. For example,
		/// "CK=x&amp;EmpRuc=21&amp;CFETipo=101" becomes "x,21,101".
		/// </summary>
		protected void S112( )
		{
			/* 'SHOWREPRESENTACION' Routine */
			returnInSub = false;
			AV31AuxParm = StringUtil.StringReplace( AV16CK, "CK=", "");
			AV31AuxParm = StringUtil.StringReplace( AV31AuxParm, "&amp;TabelnorteRia=", ",");
			AV31AuxParm = StringUtil.StringReplace( AV31AuxParm, "&amp;EmpRuc=", ",");
			AV31AuxParm = StringUtil.StringReplace( AV31AuxParm, "&amp;EmpCodigo=", ",");
			AV31AuxParm = StringUtil.StringReplace( AV31AuxParm, "&amp;EntRutEmi=", ",");
			AV31AuxParm = StringUtil.StringReplace( AV31AuxParm, "&amp;CFETipo=", ",");
			AV31AuxParm = StringUtil.StringReplace( AV31AuxParm, "&amp;CFESerie=", ",");
			AV31AuxParm = StringUtil.StringReplace( AV31AuxParm, "&amp;CFENumero=", ",");
			AV31AuxParm = StringUtil.StringReplace( AV31AuxParm, "&amp;CFEVldCodigo=", ",");
			AV31AuxParm = StringUtil.StringReplace( AV31AuxParm, "&amp;CFEImpFormato=", ",");
			AV31AuxParm = StringUtil.StringReplace( AV31AuxParm, "&TabelnorteRia=", ",");
			AV31AuxParm = StringUtil.StringReplace( AV31AuxParm, "&EmpRuc=", ",");
			AV31AuxParm = StringUtil.StringReplace( AV31AuxParm, "&EmpCodigo=", ",");
			AV31AuxParm = StringUtil.StringReplace( AV31AuxParm, "&EntRutEmi=", ",");
			AV31AuxParm = StringUtil.StringReplace( AV31AuxParm, "&CFETipo=", ",");
			AV31AuxParm = StringUtil.StringReplace( AV31AuxParm, "&CFESerie=", ",");
			AV31AuxParm = StringUtil.StringReplace( AV31AuxParm, "&CFENumero=", ",");
			AV31AuxParm = StringUtil.StringReplace( AV31AuxParm, "&CFEVldCodigo=", ",");
			AV31AuxParm = StringUtil.StringReplace( AV31AuxParm, "&CFEImpFormato=", ",");
			// Redirects to this same script with the positional list, so the next request passes
			// its values in order to INITWEB, where the first value becomes CK.
			AV29link = AV30httprequest.BaseURL + AV30httprequest.ScriptName + "?" + AV31AuxParm;
			CallWebObject(formatLink(AV29link) );
			context.wjLocDisableFrm = 0;
		}

		/// <summary>
		/// Rebuilds the expected key: the value from pnuc005, then a link of the parameters with CK
		/// left empty, then the same value again. The result is passed through pnuc046's
		/// gxep_md5string, and CK is accepted if it equals either of the two digests.
		/// </summary>
		protected void S122( )
		{
			/* 'SHOWREPRESENTACION WP' Routine */
			returnInSub = false;
			GXt_char1 = AV17Chave;
			new pnuc005(context ).execute( out  GXt_char1) ;
			AV17Chave = GXt_char1;
			AV18GeraCK = "";
			AV18GeraCK += AV17Chave;
			AV32GeraCKAux = "";
			AV32GeraCKAux += AV17Chave;
			// With a nonzero format only AV18GeraCK gets a link, so AV32GeraCKAux ends up as the
			// pnuc005 value twice.
			if ( 0 != AV25CFEImpFormato )
			{
				AV18GeraCK += formatLink("repimpresa.aspx", new object[] {UrlEncode(StringUtil.RTrim("")),UrlEncode(StringUtil.RTrim(AV9TabelnorteRia)),UrlEncode(StringUtil.RTrim(AV12EmpRuc)),UrlEncode(StringUtil.LTrimStr(AV5EmpCodigo,10,0)),UrlEncode(StringUtil.RTrim(AV13EntRutEmi)),UrlEncode(StringUtil.LTrimStr(AV6CFETipo,3,0)),UrlEncode(StringUtil.RTrim(AV8CFESerie)),UrlEncode(StringUtil.LTrimStr(AV7CFENumero,7,0)),UrlEncode(StringUtil.LTrimStr(AV15CFEVldCodigo,10,0)),UrlEncode(StringUtil.LTrimStr(AV25CFEImpFormato,1,0))}, new string[] {"CK","TabelnorteRia","EmpRuc","EmpCodigo","EntRutEmi","CFETipo","CFESerie","CFENumero","CFEVldCodigo","CFEImpFormato"}) ;
			}
			else
			{
				// With format 0, AV18GeraCK supplies nine values for ten names and leaves the
				// format out, while AV32GeraCKAux includes it as "0".
				AV18GeraCK += formatLink("repimpresa.aspx", new object[] {UrlEncode(StringUtil.RTrim("")),UrlEncode(StringUtil.RTrim(AV9TabelnorteRia)),UrlEncode(StringUtil.RTrim(AV12EmpRuc)),UrlEncode(StringUtil.LTrimStr(AV5EmpCodigo,10,0)),UrlEncode(StringUtil.RTrim(AV13EntRutEmi)),UrlEncode(StringUtil.LTrimStr(AV6CFETipo,3,0)),UrlEncode(StringUtil.RTrim(AV8CFESerie)),UrlEncode(StringUtil.LTrimStr(AV7CFENumero,7,0)),UrlEncode(StringUtil.LTrimStr(AV15CFEVldCodigo,10,0))}, new string[] {"CK","TabelnorteRia","EmpRuc","EmpCodigo","EntRutEmi","CFETipo","CFESerie","CFENumero","CFEVldCodigo","CFEImpFormato"}) ;
				AV32GeraCKAux += formatLink("repimpresa.aspx", new object[] {UrlEncode(StringUtil.RTrim("")),UrlEncode(StringUtil.RTrim(AV9TabelnorteRia)),UrlEncode(StringUtil.RTrim(AV12EmpRuc)),UrlEncode(StringUtil.LTrimStr(AV5EmpCodigo,10,0)),UrlEncode(StringUtil.RTrim(AV13EntRutEmi)),UrlEncode(StringUtil.LTrimStr(AV6CFETipo,3,0)),UrlEncode(StringUtil.RTrim(AV8CFESerie)),UrlEncode(StringUtil.LTrimStr(AV7CFENumero,7,0)),UrlEncode(StringUtil.LTrimStr(AV15CFEVldCodigo,10,0)),UrlEncode(StringUtil.LTrimStr(AV25CFEImpFormato,1,0))}, new string[] {"CK","TabelnorteRia","EmpRuc","EmpCodigo","EntRutEmi","CFETipo","CFESerie","CFENumero","CFEVldCodigo","CFEImpFormato"}) ;
			}
			AV18GeraCK += AV17Chave;
			AV32GeraCKAux += AV17Chave;
			new pnuc046(context ).gxep_md5string( AV18GeraCK, out  AV20auxCK) ;
			new pnuc046(context ).gxep_md5string( AV32GeraCKAux, out  AV33auxCKnueva) ;
			if ( StringUtil.StrCmp(AV16CK, AV20auxCK) != 0 )
			{
				if ( StringUtil.StrCmp(AV16CK, AV33auxCKnueva) != 0 )
				{
					// When CK matches neither digest, the description for code 173 comes from
					// pcfe025, and the received key is appended before logging.
					AV22ErrorCode = 173;
					GXt_char1 = AV23ErrorDsc;
					new pcfe025(context ).execute(  AV22ErrorCode,  0, out  GXt_char1) ;
					AV23ErrorDsc = GXt_char1+" Clave recibida: "+AV16CK;
					// Any exception from plog001 is swallowed, so a logging failure cannot stop
					// the redirect below.
					try
					{
						new plog001(context ).execute(  AV5EmpCodigo,  AV12EmpRuc,  AV6CFETipo,  AV7CFENumero,  AV8CFESerie,  0,  0,  8,  AV22ErrorCode,  AV23ErrorDsc,  AV34Pgmname,  1) ;
					}
					catch ( Exception )
					{
					}
					// GXKey switches to the site key for URL encryption. The target page name plus
					// the parameter 3 and a 6-character checksum are encrypted together into the
					// query.
					GXKey = Crypto.GetSiteKey( );
					GXEncryptionTmp = "jallaren.aspx"+UrlEncode(StringUtil.LTrimStr(3,1,0));
					CallWebObject(formatLink("jallaren.aspx") + "?" + UriEncrypt64( GXEncryptionTmp+Crypto.CheckSum( GXEncryptionTmp, 6), GXKey)) ;
					context.wjLocDisableFrm = 1;
				}
				else
				{
					S132 ();
					if (returnInSub) return;
				}
			}
			else
			{
				S132 ();
				if (returnInSub) return;
			}
		}

		/// <summary>
		/// Builds the key structure for renvivel016.aspx. Tabela and EmpCodigo are always set, and
		/// the table name picks which substructure is filled; any other value, including an empty
		/// one, falls through to Tcfe001. Every call ends in a redirect.
		/// </summary>
		protected void S132( )
		{
			/* 'SHOWRESUMEN' Routine */
			returnInSub = false;
			AV11SDTChavesTabela = new SdtSDTChavesTabela(context);
			AV11SDTChavesTabela.gxTpr_Tabela = AV9TabelnorteRia;
			// Each top-level change is pushed to the ajax response, so the client copy of the
			// structure stays in step.
			context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV11SDTChavesTabela", AV11SDTChavesTabela);
			AV11SDTChavesTabela.gxTpr_Empcodigo = AV5EmpCodigo;
			context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV11SDTChavesTabela", AV11SDTChavesTabela);
			if ( StringUtil.StrCmp(AV9TabelnorteRia, "ent1") == 0 )
			{
				// Only the "ent1" branch uses EntRutEmi.
				AV11SDTChavesTabela.gxTpr_Tent001.gxTpr_Empruc = AV12EmpRuc;
				AV11SDTChavesTabela.gxTpr_Tent001.gxTpr_Entrutemi = AV13EntRutEmi;
				AV11SDTChavesTabela.gxTpr_Tent001.gxTpr_Enttipo = AV6CFETipo;
				AV11SDTChavesTabela.gxTpr_Tent001.gxTpr_Entserie = AV8CFESerie;
				AV11SDTChavesTabela.gxTpr_Tent001.gxTpr_Entnumero = AV7CFENumero;
			}
			else if ( StringUtil.StrCmp(AV9TabelnorteRia, "web1") == 0 )
			{
				AV11SDTChavesTabela.gxTpr_Tweb001.gxTpr_Webempruc = AV12EmpRuc;
				AV11SDTChavesTabela.gxTpr_Tweb001.gxTpr_Webcfetipo = AV6CFETipo;
				AV11SDTChavesTabela.gxTpr_Tweb001.gxTpr_Webcfeserie = AV8CFESerie;
				AV11SDTChavesTabela.gxTpr_Tweb001.gxTpr_Webcfenumero = AV7CFENumero;
			}
			else if ( StringUtil.StrCmp(AV9TabelnorteRia, "cfe4") == 0 )
			{
				// Only the "cfe4" branch uses CFEVldCodigo.
				AV11SDTChavesTabela.gxTpr_Tcfe004.gxTpr_Cfevldcodigo = AV15CFEVldCodigo;
				AV11SDTChavesTabela.gxTpr_Tcfe004.gxTpr_Cfevldtipo = AV6CFETipo;
				AV11SDTChavesTabela.gxTpr_Tcfe004.gxTpr_Cfevldserie = AV8CFESerie;
				AV11SDTChavesTabela.gxTpr_Tcfe004.gxTpr_Cfevldnumero = AV7CFENumero;
			}
			else
			{
				AV11SDTChavesTabela.gxTpr_Tcfe001.gxTpr_Cfetipo = AV6CFETipo;
				AV11SDTChavesTabela.gxTpr_Tcfe001.gxTpr_Cfeserie = AV8CFESerie;
				AV11SDTChavesTabela.gxTpr_Tcfe001.gxTpr_Cfenumero = AV7CFENumero;
			}
			// A nonzero format is kept in the session under "&CFEImpFormato". Format 0 removes the
			// entry, so a value stored by an earlier request in the same session is not carried
			// over.
			if ( 0 != AV25CFEImpFormato )
			{
				AV24WebSession.Set("&CFEImpFormato", StringUtil.Str( (decimal)(AV25CFEImpFormato), 1, 0));
			}
			else
			{
				AV24WebSession.Remove("&CFEImpFormato");
			}
			GXKey = Crypto.GetSiteKey( );
			// The structure is serialized to JSON, trimmed and URL-encoded, then encrypted with
			// the site key together with the page name and a checksum.
			GXEncryptionTmp = "renvivel016.aspx"+UrlEncode(StringUtil.RTrim(((GxUserType)(AV11SDTChavesTabela)).ToJSonString(false, true)));
			CallWebObject(formatLink("renvivel016.aspx") + "?" + UriEncrypt64( GXEncryptionTmp+Crypto.CheckSum( GXEncryptionTmp, 6), GXKey)) ;
			context.wjLocDisableFrm = 1;
		}

		protected void nextLoad( )
		{
		}

		/// <summary>
		/// The load routine only resets returnInSub.
		/// </summary>
		protected void E12AO2( )
		{
			/* Load Routine */
			returnInSub = false;
		}

		/// <summary>
		/// Parameter entry used when the page runs as a component. Values are taken by position 0
		/// to 9, and the Convert calls throw on non-numeric or out-of-range input.
		/// </summary>
		public override void setparameters( Object[] obj )
		{
			createObjects();
			initialize();
			AV16CK = (string)getParm(obj,0);
			AssignAttri("", false, "AV16CK", AV16CK);
			GxWebStd.gx_hidden_field( context, "gxhash_vCK", GetSecureSignedToken( "", StringUtil.RTrim( context.localUtil.Format( AV16CK, "")), context));
			AV9TabelnorteRia = (string)getParm(obj,1);
			AssignAttri("", false, "AV9TabelnorteRia", AV9TabelnorteRia);
			GxWebStd.gx_hidden_field( context, "gxhash_vTABELNORTERIA", GetSecureSignedToken( "", StringUtil.RTrim( context.localUtil.Format( AV9TabelnorteRia, "")), context));
			AV12EmpRuc = (string)getParm(obj,2);
			AssignAttri("", false, "AV12EmpRuc", AV12EmpRuc);
			GxWebStd.gx_hidden_field( context, "gxhash_vEMPRUC", GetSecureSignedToken( "", StringUtil.RTrim( context.localUtil.Format( AV12EmpRuc, "")), context));
			AV5EmpCodigo = Convert.ToInt64(getParm(obj,3));
			AssignAttri("", false, "AV5EmpCodigo", StringUtil.LTrimStr( (decimal)(AV5EmpCodigo), 10, 0));
			GxWebStd.gx_hidden_field( context, "gxhash_vEMPCODIGO", GetSecureSignedToken( "", context.localUtil.Format( (decimal)(AV5EmpCodigo), "ZZZZZZZZZ9"), context));
			AV13EntRutEmi = (string)getParm(obj,4);
			AssignAttri("", false, "AV13EntRutEmi", AV13EntRutEmi);
			GxWebStd.gx_hidden_field( context, "gxhash_vENTRUTEMI", GetSecureSignedToken( "", StringUtil.RTrim( context.localUtil.Format( AV13EntRutEmi, "")), context));
			AV6CFETipo = Convert.ToInt16(getParm(obj,5));
			AssignAttri("", false, "AV6CFETipo", StringUtil.LTrimStr( (decimal)(AV6CFETipo), 3, 0));
			GxWebStd.gx_hidden_field( context, "gxhash_vCFETIPO", GetSecureSignedToken( "", context.localUtil.Format( (decimal)(AV6CFETipo), "ZZ9"), context));
			AV8CFESerie = (string)getParm(obj,6);
			AssignAttri("", false, "AV8CFESerie", AV8CFESerie);
			GxWebStd.gx_hidden_field( context, "gxhash_vCFESERIE", GetSecureSignedToken( "", StringUtil.RTrim( context.localUtil.Format( AV8CFESerie, "@!")), context));
			AV7CFENumero = Convert.ToInt32(getParm(obj,7));
			AssignAttri("", false, "AV7CFENumero", StringUtil.LTrimStr( (decimal)(AV7CFENumero), 7, 0));
			GxWebStd.gx_hidden_field( context, "gxhash_vCFENUMERO", GetSecureSignedToken( "", context.localUtil.Format( (decimal)(AV7CFENumero), "ZZZZZZ9"), context));
			AV15CFEVldCodigo = Convert.ToInt64(getParm(obj,8));
			AssignAttri("", false, "AV15CFEVldCodigo", StringUtil.LTrimStr( (decimal)(AV15CFEVldCodigo), 10, 0));
			GxWebStd.gx_hidden_field( context, "gxhash_vCFEVLDCODIGO", GetSecureSignedToken( "", context.localUtil.Format( (decimal)(AV15CFEVldCodigo), "ZZZZZZZZZ9"), context));
			AV25CFEImpFormato = Convert.ToInt16(getParm(obj,9));
			AssignAttri("", false, "AV25CFEImpFormato", StringUtil.Str( (decimal)(AV25CFEImpFormato), 1, 0));
		}

		/// <summary>
		/// Renders the page wrapped inside another response. The message list is swapped for a
		/// local one and restored at the end, nGotPars marks the parameters as supplied, and
		/// initialize is not called, so the values set by setparameters remain.
		/// </summary>
		public override string getresponse( string sGXDynURL )
		{
			initialize_properties( ) ;
			BackMsgLst = context.GX_msglist;
			context.GX_msglist= LclMsgLst;
			sDynURL = sGXDynURL;
			nGotPars = 1;
			nGXWrapped = 1;
			context.SetWrapped(true);
			PAAO2( ) ;
			WSAO2( ) ;
			WEAO2( ) ;
			cleanup();
			context.SetWrapped(false);
			context.GX_msglist= BackMsgLst;
			// Returns an empty string because all output is written to the context.
			return "";
		}


		public void responsestatic( string sGXDynURL )
		{
		}

		/// <summary>
		/// Adds the theme style sheet, then every script listed in Form.Jscriptsrc, which is
		/// indexed from 1 through Count.
		/// </summary>
		protected void define_styles( )
		{
			AddThemeStyleSheetFile("", context.GetTheme( )+".css", "?"+GetCacheInvalidationToken( ));
			idxLst = 1;
			while ( idxLst <= Form.Jscriptsrc.Count )
			{
				context.AddJavascriptSource(StringUtil.RTrim(Form.Jscriptsrc.Item(idxLst)), "?20267241822939", true, true);
				idxLst = (int)(idxLst+1);
			}
		}

		/// <summary>
		/// The page scripts are added only for a standalone page; a wrapped page relies on the page
		/// that contains it.
		/// </summary>
		protected void include_jscripts( )
		{
			if ( (nGXWrapped!=1) )
			{
				context.AddJavascriptSource("messages.spa.js", "?"+GetCacheInvalidationToken( ), false, true);
				context.AddJavascriptSource("repimpresa.js", "?20267241822939", false, true);
			}
		}

		protected void init_web_controls( )
		{
		}

		protected void init_default_properties( )
		{
			Form.Internalname = "FORM";
		}

		/// <summary>
		/// Resets the theme and the form's internal name; getresponse calls it before rendering.
		/// </summary>
		public override void initialize_properties( )
		{
			context.SetDefaultTheme("Blank", false);
			init_default_properties( ) ;
		}

		protected override bool IsSpaSupported( )
		{
			return false;
		}

		/// <summary>
		/// The REFRESH event declares nine inputs with their masks; CFEImpFormato is not among
		/// them, and there are no outputs.
		/// </summary>
		public override void InitializeDynEvents( )
		{
			setEventMetadata("REFRESH","{handler:'Refresh',iparms:[{av:'AV16CK',fld:'vCK',pic:'',type:'svchar'},{av:'AV9TabelnorteRia',fld:'vTABELNORTERIA',pic:'',type:'svchar'},{av:'AV12EmpRuc',fld:'vEMPRUC',pic:'',type:'char'},{av:'AV5EmpCodigo',fld:'vEMPCODIGO',pic:'ZZZZZZZZZ9',type:'int'},{av:'AV13EntRutEmi',fld:'vENTRUTEMI',pic:'',type:'char'},{av:'AV6CFETipo',fld:'vCFETIPO',pic:'ZZ9',type:'int'},{av:'AV8CFESerie',fld:'vCFESERIE',pic:'@!',type:'svchar'},{av:'AV7CFENumero',fld:'vCFENUMERO',pic:'ZZZZZZ9',type:'int'},{av:'AV15CFEVldCodigo',fld:'vCFEVLDCODIGO',pic:'ZZZZZZZZZ9',type:'int'}]");
			setEventMetadata("REFRESH",",oparms:[]}");
		}

		/// <summary>
		/// Always closes cursors; connections are closed only when this page owns its context
		/// (IsMain).
		/// </summary>
		public override void cleanup( )
		{
			CloseCursors();
			if ( IsMain )
			{
				context.CloseConnections();
			}
		}

		/// <summary>
		/// Must run before INITWEB and the routines, because it creates the form, the session
		/// handle, the HTTP request object and the key structure that those routines use.
		/// </summary>
		public override void initialize( )
		{
			wcpOAV16CK = "";
			wcpOAV9TabelnorteRia = "";
			wcpOAV12EmpRuc = "";
			wcpOAV13EntRutEmi = "";
			wcpOAV8CFESerie = "";
			gxfirstwebparm = "";
			gxfirstwebparm_bkp = "";
			AV34Pgmname = "";
			sDynURL = "";
			FormProcess = "";
			bodyStyle = "";
			GXKey = "";
			GX_FocusControl = "";
			sPrefix = "";
			Form = new GXWebForm();
			sEvt = "";
			EvtGridId = "";
			EvtRowId = "";
			sEvtType = "";
			AV31AuxParm = "";
			// Binds AV24WebSession to the context session, which S132 writes the format into.
			AV24WebSession = context.GetSession();
			AV29link = "";
			AV30httprequest = new GxHttpRequest( context);
			AV17Chave = "";
			AV18GeraCK = "";
			AV32GeraCKAux = "";
			AV20auxCK = "";
			AV33auxCKnueva = "";
			AV23ErrorDsc = "";
			GXt_char1 = "";
			GXEncryptionTmp = "";
			AV11SDTChavesTabela = new SdtSDTChavesTabela(context);
			BackMsgLst = new msglist();
			LclMsgLst = new msglist();
			/* GeneXus formulas. */
			AV34Pgmname = "RepImpresa";
			/* GeneXus formulas. */
			AV34Pgmname = "RepImpresa";
		}

		private short AV6CFETipo ;
		/// <summary>
		/// Print format: 0 means none; only a nonzero value is stored in the session.
		/// </summary>
		private short AV25CFEImpFormato ;
		private short wcpOAV6CFETipo ;
		private short wcpOAV25CFEImpFormato ;
		/// <summary>
		/// Nonzero means the parameters were supplied by the caller, so INITWEB does not read them
		/// from the URL.
		/// </summary>
		private short nGotPars ;
		private short GxWebError ;
		/// <summary>
		/// 1 when the page is rendered inside another response (set by getresponse); it suppresses
		/// the form tag and the page scripts.
		/// </summary>
		private short nGXWrapped ;
		private short wbEnd ;
		private short wbStart ;
		/// <summary>
		/// Guard that keeps PAAO2's cookie and key setup to a single run.
		/// </summary>
		private short nDonePA ;
		private short gxcookieaux ;
		private short AV22ErrorCode ;
		private int AV7CFENumero ;
		private int wcpOAV7CFENumero ;
		private int idxLst ;
		private long AV5EmpCodigo ;
		private long AV15CFEVldCodigo ;
		private long wcpOAV5EmpCodigo ;
		private long wcpOAV15CFEVldCodigo ;
		private string wcpOAV12EmpRuc ;
		private string wcpOAV13EntRutEmi ;
		private string AV12EmpRuc ;
		private string AV13EntRutEmi ;
		private string gxfirstwebparm ;
		private string gxfirstwebparm_bkp ;
		private string AV34Pgmname ;
		private string sDynURL ;
		private string FormProcess ;
		private string bodyStyle ;
		/// <summary>
		/// Session key decrypted from the cookie, replaced by the site key before an encrypted
		/// redirect URL is built.
		/// </summary>
		private string GXKey ;
		private string GX_FocusControl ;
		private string sPrefix ;
		private string sEvt ;
		private string EvtGridId ;
		private string EvtRowId ;
		private string sEvtType ;
		private string AV31AuxParm ;
		private string GXt_char1 ;
		private string GXEncryptionTmp ;
		private bool entryPointCalled ;
		private bool toggleJsOutput ;
		/// <summary>
		/// Set by the sub-routines so their callers can return early; every routine shown resets it
		/// to false.
		/// </summary>
		private bool returnInSub ;
		private bool Rfr0gs ;
		private bool wbLoad ;
		private bool wbErr ;
		private bool gxdyncontrolsrefreshing ;
		/// <summary>
		/// Key received from the caller: either a digest compared in S122 or a full query string
		/// handled by S112.
		/// </summary>
		private string AV16CK ;
		private string AV9TabelnorteRia ;
		private string AV8CFESerie ;
		private string wcpOAV16CK ;
		private string wcpOAV9TabelnorteRia ;
		private string wcpOAV8CFESerie ;
		private string AV29link ;
		/// <summary>
		/// Value from pnuc005 that wraps both ends of the string hashed in S122.
		/// </summary>
		private string AV17Chave ;
		private string AV18GeraCK ;
		private string AV32GeraCKAux ;
		private string AV20auxCK ;
		private string AV33auxCKnueva ;
		private string AV23ErrorDsc ;
		private GXWebForm Form ;
		private GxHttpRequest AV30httprequest ;
		private IGxSession AV24WebSession ;
		private IGxDataStore dsLogs ;
		private IGxDataStore dsDefault ;
		private msglist BackMsgLst ;
		private msglist LclMsgLst ;
		private short aP9_CFEImpFormato ;
		/// <summary>
		/// Key structure built by S132 and sent as JSON to renvivel016.aspx.
		/// </summary>
		private SdtSDTChavesTabela AV11SDTChavesTabela ;
	}
}
