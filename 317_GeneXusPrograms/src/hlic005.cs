/*
 * Serves a web page where the user sets the number, month and year of an authorizing resolution
 * for a company, and on confirmation derives report and inbox start dates and registers them
 * through pnuc266. The company comes from the web session. Its name comes from a cursor, and a
 * status lookup can prefill the month and year. Each request goes webExecute → INITWEB → master
 * page → ExecuteStartEvent, where STRUPDD0 runs the start routine E11DD2 before reading the posted
 * fields. EVTDD2 then dispatches the posted event name, which for Confirmar is E12DD2. Rendering
 * goes WEDD2 → Refresh → RFDD2 → WBDD0 and a chain of wb_table methods. The routines share state
 * through instance fields, push changes to the client with AssignAttri/AssignProp, and abort a
 * routine chain by setting returnInSub.
 */
using System;
using System.Drawing.Printing;
using System.Data.SqlTypes;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Encryption;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Data.NTier.Expressions;
using GeneXus.Http;
using GeneXus.Http.Server;
using GeneXus.Images;
using GeneXus.Metadata;
using GeneXus.Procedure;
using GeneXus.Printer;
using GeneXus.Reorg;
using GeneXus.Search;
using GeneXus.Services;
using GeneXus.Utils;
using GeneXus.WebControls;
using GeneXus.Web;
using GeneXus.XML;
using GeneXus.Security;

namespace GeneXus.Programs
{
	/// <summary>
	/// Web data area driven by the master page through the overridden Render*, ExecuteStartEvent
	/// and DispatchEvents hooks. The form values and the subroutine results live in instance fields
	/// that the event routines read from one another.
	/// </summary>
	public class hlic005 : GXDataArea, System.Web.SessionState.IRequiresSessionState
	{
		/// <summary>
		/// Standalone entry: builds its own context and loads the data stores. IsMain = true makes
		/// cleanup close the connections at the end of the request.
		/// </summary>
		public hlic005( )
		{
			context = new GxContext( ) ;
			DataStoreUtil.LoadDataStores(context);
			dsDefault = context.GetDataStore("Default");
			IsMain = true;
			context.SetDefaultTheme("Blank");
		}

		/// <summary>
		/// Embedded entry: reuses the caller's context. IsMain = false makes cleanup leave the
		/// caller's connections open.
		/// </summary>
		public hlic005( IGxContext context )
		{
			this.context = context;
			IsMain = false;
			dsDefault = context.GetDataStore("Default");
		}

      public void release( )
      {
      }
		public void execute( )
		{
			executePrivate();
		}

		/// <summary>
		/// Marks the request as dynamic before running the full web cycle in webExecute.
		/// </summary>
		void executePrivate( )
		{
			isStatic = false;
			webExecute();
		}

		/// <summary>
		/// The month combobox must exist before init_web_controls fills it and before STRUPDD0 or
		/// the renderers read it, which is why webExecute and setparameters call this before
		/// anything else.
		/// </summary>
		protected override void createObjects( )
		{
			cmbavEmpresmes = new GXCombobox();
		}

		/// <summary>
		/// Classifies the request from its first URL parameter, but only when nGotPars is 0;
		/// getresponse sets it to 1 to skip this. The decrypted parameter selects a dynamic call,
		/// an ajax event, a full-ajax event or a plain request. Every branch first checks
		/// IsValidAjaxCall, and a failed check sets GxWebError to 1, which later stops
		/// ExecuteStartEvent and RenderHtmlContent from doing any work.
		/// </summary>
		protected void INITWEB( )
		{
			initialize_properties();
			if ( nGotPars == 0 )
			{
				entryPointCalled = false;
				gxfirstwebparm = GetNextPar( );
				gxfirstwebparm_bkp = gxfirstwebparm;
				gxfirstwebparm = DecryptAjaxCall( gxfirstwebparm);
				if ( StringUtil.StrCmp(gxfirstwebparm, "dyncall") == 0 )
				{
					setAjaxCallMode();
					if ( ! IsValidAjaxCall( true) )
					{
						GxWebError = 1;
						return  ;
					}
					// A dynamic call is served completely by dyncall with the next parameter, so
					// nothing else in this method runs.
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
					// For ajax events the marker parameter is consumed, and the real first
					// parameter is the one after it.
					gxfirstwebparm = GetNextPar( );
				}
				else if ( StringUtil.StrCmp(gxfirstwebparm, "gxfullajaxEvt") == 0 )
				{
					if ( ! IsValidAjaxCall( true) )
					{
						GxWebError = 1;
						return  ;
					}
					gxfirstwebparm = GetNextPar( );
				}
				else
				{
					if ( ! IsValidAjaxCall( false) )
					{
						GxWebError = 1;
						return  ;
					}
					// Not an ajax marker, so the undecrypted original parameter is kept as the
					// first parameter.
					gxfirstwebparm = gxfirstwebparm_bkp;
				}
			}
			// The current URL is pushed onto the context only when the browser cannot keep it in
			// local storage.
			if ( ! context.IsLocalStorageSupported( ) )
			{
				context.PushCurrentUrl();
			}
		}

		/// <summary>
		/// Objects are created and initialized only while initialized is 0. INITWEB runs on every
		/// request. The master page, which calls back into this class's hooks, runs only outside
		/// ajax call mode. cleanup runs on every path, including after an error in INITWEB.
		/// </summary>
		public override void webExecute( )
		{
			if ( initialized == 0 )
			{
				createObjects();
				initialize();
			}
			INITWEB( ) ;
			if ( ! isAjaxCallMode( ) )
			{
				MasterPageObj = (GXMasterPage) ClassLoader.GetInstance("masterpage", "GeneXus.Programs.masterpage", new Object[] {context});
				MasterPageObj.setDataArea(this,false);
				ValidateSpaRequest();
				((GXMasterPage)MasterPageObj).webExecute();
				// After an error-free ajax request the response is the JSON buffer, unless a
				// redirect is pending. In that case the headers are rendered and the redirect is
				// dispatched as ajax commands instead.
				if ( ( GxWebError == 0 ) && context.isAjaxRequest( ) )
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
						RenderHtmlHeaders( ) ;
						context.Redirect( context.wjLoc );
						context.DispatchAjaxCommands( );
					}
				}
			}
			cleanup();
		}


		/// <summary>
		/// Returns 1 in ajax call mode, which tells the caller the start phase was skipped. PADD2
		/// runs first either way, so the combobox and the key are ready before STARTDD2 reads the
		/// posted values.
		/// </summary>
		public override short ExecuteStartEvent( )
		{
			PADD2( ) ;
			gxajaxcallmode = (short)(isAjaxCallMode( ) ? 1 : 0);
			if ( ( gxajaxcallmode == 0 ) && ( GxWebError == 0 ) )
			{
				STARTDD2( ) ;
			}
			return gxajaxcallmode ;
		}

		public override void RenderHtmlHeaders( )
		{
			GxWebStd.gx_html_headers( context, 0, "", "", Form.Meta, Form.Metaequiv, false);
		}

		/// <summary>
		/// Writes the head and opens the body and the form. The BASE tag appears only when
		/// getresponse supplied a dynamic URL. The form posts back to hlic005.aspx with the
		/// _EventName, _EventGridId and _EventRowId hidden fields that EVTDD2 reads to find which
		/// button fired.
		/// </summary>
		public override void RenderHtmlOpenForm( )
		{
			context.WriteHtmlText( "<title>") ;
			context.SendWebValue( Form.Caption) ;
			context.WriteHtmlTextNl( "</title>") ;
			if ( StringUtil.Len( sDynURL) > 0 )
			{
				context.WriteHtmlText( "<BASE href=\""+sDynURL+"\" />") ;
			}
			define_styles( ) ;
			if ( ! ( nGXWrapped == 1 ) )
			{
				MasterPageObj.master_styles();
			}
			context.AddJavascriptSource("jquery.js", "?"+context.GetBuildNumber( 140712), false, true);
			context.AddJavascriptSource("gxgral.js", "?"+context.GetBuildNumber( 140712), false, true);
			context.AddJavascriptSource("gxcfg.js", "?"+"20201192021471", false, true);
			context.AddJavascriptSource("calendar.js", "?"+context.GetBuildNumber( 140712), false, true);
			context.AddJavascriptSource("calendar-setup.js", "?"+context.GetBuildNumber( 140712), false, true);
			context.AddJavascriptSource("calendar-es.js", "?"+context.GetBuildNumber( 140712), false, true);
			context.WriteHtmlText( Form.Headerrawhtml) ;
			context.CloseHtmlHeader( ) ;
			FormProcess = " data-HasEnter=\"false\" data-Skiponenter=\"false\"";
			context.WriteHtmlText( "<body ") ;
			// The colors come from Form.Backcolor and Form.Textcolor, which initialize_properties
			// sets to 0xFFFFFF and 0 on every request.
			bodyStyle = "background-color:" + context.BuildHTMLColor( Form.Backcolor) + ";color:" + context.BuildHTMLColor( Form.Textcolor) + ";";
			// Only an unwrapped page gets the opacity-0 style; the wrapped mode set by getresponse
			// leaves the body visible.
			if ( nGXWrapped == 0 )
			{
				bodyStyle += "-moz-opacity:0;opacity:0;";
			}
			if ( ! String.IsNullOrEmpty(StringUtil.RTrim( Form.Background)) )
			{
				bodyStyle = bodyStyle + " background-image:url(" + context.convertURL( Form.Background) + ")";
			}
			context.WriteHtmlText( " "+"class=\"Form\""+" style='"+bodyStyle+"'") ;
			context.WriteHtmlText( FormProcess+">") ;
			context.skipLines(1);
			context.WriteHtmlTextNl( "<form id=\"MAINFORM\" autocomplete=\"off\" name=\"MAINFORM\" method=\"post\" tabindex=-1  class=\"Form\" data-gx-class=\"Form\" novalidate action=\"" + formatLink("hlic005.aspx") + "\">") ;
			GxWebStd.gx_hidden_field( context, "_EventName", "");
			GxWebStd.gx_hidden_field( context, "_EventGridId", "");
			GxWebStd.gx_hidden_field( context, "_EventRowId", "");
			context.WriteHtmlText( "<input type=\"submit\" title=\"submit\" style=\"display:none\" disabled>") ;
			AssignProp("", false, "FORM", "Class", "Form", true);
			toggleJsOutput = isJsOutputEnabled( );
		}

		protected void send_integrity_footer_hashes( )
		{
			// Refreshes GXKey with the site key; this is all the footer integrity step does here.
			GXKey = Crypto.GetSiteKey( );
		}

		protected void SendCloseFormHiddens( )
		{
			send_integrity_footer_hashes( ) ;
		}

		/// <summary>
		/// The hidden fields, the ajax key, the security token and the state are written before
		/// &lt;/form&gt; so they post back with the form; the scripts are added after the form is
		/// closed.
		/// </summary>
		public override void RenderHtmlCloseForm( )
		{
			SendCloseFormHiddens( ) ;
			GxWebStd.gx_hidden_field( context, "GX_FocusControl", GX_FocusControl);
			SendAjaxEncryptionKey();
			SendSecurityToken((string)(sPrefix));
			SendComponentObjects();
			SendServerCommands();
			SendState();
			context.WriteHtmlTextNl( "</form>") ;
			include_jscripts( ) ;
		}

		/// <summary>
		/// Renders the body only for non-ajax, error-free requests. The wrapper class is
		/// "gx-ct-body " plus Form.Class (or "Form" when it is blank) plus "-fx", so an empty class
		/// gives "gx-ct-body Form-fx".
		/// </summary>
		public override void RenderHtmlContent( )
		{
			gxajaxcallmode = (short)(isAjaxCallMode( ) ? 1 : 0);
			if ( ( gxajaxcallmode == 0 ) && ( GxWebError == 0 ) )
			{
				context.WriteHtmlText( "<div") ;
				GxWebStd.ClassAttribute( context, "gx-ct-body"+" "+(String.IsNullOrEmpty(StringUtil.RTrim( Form.Class)) ? "Form" : Form.Class)+"-fx");
				context.WriteHtmlText( ">") ;
				WEDD2( ) ;
				context.WriteHtmlText( "</div>") ;
			}
		}

		public override void DispatchEvents( )
		{
			EVTDD2( ) ;
		}

		public override bool HasEnterEvent( )
		{
			return false ;
		}

		public override GXWebForm GetForm( )
		{
			return Form ;
		}

		public override String GetSelfLink( )
		{
			return formatLink("hlic005.aspx") ;
		}

		public override String GetPgmname( )
		{
			return "HLIC005" ;
		}

		public override String GetPgmdesc( )
		{
			return "Configuración de la Resolución Autorizadora" ;
		}

		/// <summary>
		/// Output is suppressed for ajax requests. While wbLoad is false the whole table tree is
		/// written, with headers and the opening form written here only in wrapped mode. Once
		/// wbLoad is true the same chain runs with wbgen false, which writes nothing and only walks
		/// back to wb_table1_2_DD2e.
		/// </summary>
		protected void WBDD0( )
		{
			if ( context.isAjaxRequest( ) )
			{
				disableOutput();
			}
			if ( ! wbLoad )
			{
				if ( nGXWrapped == 1 )
				{
					RenderHtmlHeaders( ) ;
					RenderHtmlOpenForm( ) ;
				}
				GxWebStd.gx_msg_list( context, "", context.GX_msglist.DisplayMode, "", "", "", "false");
				wb_table1_2_DD2( true) ;
			}
			else
			{
				wb_table1_2_DD2( false) ;
			}
		}

		/// <summary>
		/// Last link of the rendering chain; setting wbLoad here makes any later WBDD0 call in the
		/// same instance skip HTML generation.
		/// </summary>
		protected void wb_table1_2_DD2e( bool wbgen )
		{
			if ( wbgen )
			{
			}
			wbLoad = true;
		}

		/// <summary>
		/// Resets the load and error flags before STRUPDD0. Any read error STRUPDD0 records in
		/// wbErr therefore survives into EVTDD2, which then refuses to dispatch events. Meta tags
		/// are added only for non-SPA requests.
		/// </summary>
		protected void STARTDD2( )
		{
			wbLoad = false;
			wbEnd = 0;
			wbStart = 0;
			if ( ! context.isSpaRequest( ) )
			{
				Form.Meta.addItem("generator", "GeneXus C# 16_0_9-140712", 0) ;
				Form.Meta.addItem("description", "Configuración de la Resolución Autorizadora", 0) ;
			}
			context.wjLoc = "";
			context.nUserReturn = 0;
			context.wbHandled = 0;
			if ( ( StringUtil.StrCmp(context.GetRequestMethod( ), "POST") == 0 ) )
			{
			}
			wbErr = false;
			// Runs the start routine and, on POST, reads and validates the posted fields, in that
			// order.
			STRUPDD0( ) ;
		}

		protected void WSDD2( )
		{
			// Used only by getresponse; the normal page path reaches STARTDD2 through
			// ExecuteStartEvent and EVTDD2 through DispatchEvents.
			STARTDD2( ) ;
			EVTDD2( ) ;
		}

		/// <summary>
		/// Dispatches a posted event by name. It does nothing on GET, on a pending redirect, after
		/// a user return or after a read error. The name is split into a type letter and a body,
		/// and "E" bodies must end with ".". For example, "E'CONFIRMAR'." gives type "E", then
		/// "'CONFIRMAR'.", which ends in "." and is trimmed to "'CONFIRMAR'", so E12DD2 runs.
		/// </summary>
		protected void EVTDD2( )
		{
			if ( ( StringUtil.StrCmp(context.GetRequestMethod( ), "POST") == 0 ) )
			{
				if ( context.WillRedirect( ) || ( context.nUserReturn == 1 ) || wbErr )
				{
					return  ;
				}
				sEvt = cgiGet( "_EventName");
				EvtGridId = cgiGet( "_EventGridId");
				EvtRowId = cgiGet( "_EventRowId");
				if ( StringUtil.Len( sEvt) > 0 )
				{
					sEvtType = StringUtil.Left( sEvt, 1);
					sEvt = StringUtil.Right( sEvt, (short)(StringUtil.Len( sEvt)-1));
					// Events of type "M" are skipped entirely and are not marked as handled.
					if ( StringUtil.StrCmp(sEvtType, "M") != 0 )
					{
						if ( StringUtil.StrCmp(sEvtType, "E") == 0 )
						{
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
									dynload_actions( ) ;
									/* Execute user event: E11DD2 */
									E11DD2 ();
								}
								else if ( StringUtil.StrCmp(sEvt, "'CONFIRMAR'") == 0 )
								{
									context.wbHandled = 1;
									dynload_actions( ) ;
									/* Execute user event: E12DD2 */
									E12DD2 ();
								}
								else if ( StringUtil.StrCmp(sEvt, "LOAD") == 0 )
								{
									context.wbHandled = 1;
									dynload_actions( ) ;
									/* Execute user event: E13DD2 */
									E13DD2 ();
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
						// Any non-"M" event is marked as handled, whether or not a branch above
						// matched it.
						context.wbHandled = 1;
					}
				}
			}
		}

		/// <summary>
		/// Renders only while no redirect is pending; Refresh performs the rendering. The form is
		/// closed here only in wrapped mode, because otherwise the master page closes it.
		/// </summary>
		protected void WEDD2( )
		{
			if ( ! GxWebStd.gx_redirect( context) )
			{
				Rfr0gs = true;
				Refresh( ) ;
				if ( ! GxWebStd.gx_redirect( context) )
				{
					if ( nGXWrapped == 1 )
					{
						RenderHtmlCloseForm( ) ;
					}
				}
			}
		}

		/// <summary>
		/// Runs once per instance, guarded by nDonePA. It loads the site key and fills the month
		/// combobox, and on non-ajax requests it puts the initial focus on the resolution number
		/// field.
		/// </summary>
		protected void PADD2( )
		{
			if ( nDonePA == 0 )
			{
				GXKey = Crypto.GetSiteKey( );
				toggleJsOutput = isJsOutputEnabled( );
				init_web_controls( ) ;
				if ( toggleJsOutput )
				{
				}
				if ( ! context.isAjaxRequest( ) )
				{
					GX_FocusControl = edtavEmpresnumero_Internalname;
					AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
				}
				nDonePA = 1;
			}
		}

		protected void dynload_actions( )
		{
			/* End function dynload_actions */
		}

		protected void send_integrity_hashes( )
		{
		}

		/// <summary>
		/// In ajax requests it re-applies the stand-alone formulas, which set today's date and the
		/// program name.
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
		/// Snaps the month to a combobox value. The month is formatted with Str at width 2 and
		/// trimmed, passed through getValidValue, and parsed back with Val; for month 10 this is
		/// "10" → 10. It is skipped while the combobox has no items.
		/// </summary>
		protected void fix_multi_value_controls( )
		{
			if ( cmbavEmpresmes.ItemCount > 0 )
			{
				AV36EmpResMes = (short)(NumberUtil.Val( cmbavEmpresmes.getValidValue(StringUtil.Trim( StringUtil.Str( (decimal)(AV36EmpResMes), 2, 0))), "."));
				AssignAttri("", false, "AV36EmpResMes", StringUtil.LTrimStr( (decimal)(AV36EmpResMes), 2, 0));
			}
		}

		/// <summary>
		/// Renders the page; the footer hashes are sent again only in full-ajax mode.
		/// </summary>
		public void Refresh( )
		{
			send_integrity_hashes( ) ;
			RFDD2( ) ;
			if ( isFullAjaxMode( ) )
			{
				send_integrity_footer_hashes( ) ;
			}
		}

		protected void initialize_formulas( )
		{
			Gx_date = DateTimeUtil.Today( context);
			AV92Pgmname = "HLIC005";
			context.Gx_err = 0;
		}

		/// <summary>
		/// The combobox fix runs with gxdyncontrolsrefreshing raised. Rendering is abandoned when a
		/// redirect or a user return is pending, for example after S112 found no company in the
		/// session.
		/// </summary>
		protected void RFDD2( )
		{
			gxdyncontrolsrefreshing = true;
			fix_multi_value_controls( ) ;
			gxdyncontrolsrefreshing = false;
			if ( context.WillRedirect( ) || ( context.nUserReturn == 1 ) )
			{
				return  ;
			}
			/* Execute user event: E13DD2 */
			E13DD2 ();
			WBDD0( ) ;
		}

		protected void send_integrity_lvl_hashesDD2( )
		{
		}

		/// <summary>
		/// Gx_date is the "today" that S142 compares the resolution against, so it must be set
		/// before the start event and the Confirm event run.
		/// </summary>
		protected void before_start_formulas( )
		{
			Gx_date = DateTimeUtil.Today( context);
			AV92Pgmname = "HLIC005";
			context.Gx_err = 0;
		}

		/// <summary>
		/// Runs on every request, GET or POST. E11DD2 runs here before the posted fields are read,
		/// so on POST any month and year prefilled by S182 are overwritten by what the user
		/// submitted. wbGlbDoneStart is 0 only while the start event runs.
		/// </summary>
		protected void STRUPDD0( )
		{
			/* Before Start, stand alone formulas. */
			before_start_formulas( ) ;
			/* Execute Start event if defined. */
			context.wbGlbDoneStart = 0;
			/* Execute user event: E11DD2 */
			E11DD2 ();
			context.wbGlbDoneStart = 1;
			if ( ( StringUtil.StrCmp(context.GetRequestMethod( ), "POST") == 0 ) )
			{
				/* Read variables values. */
				if ( ( ( context.localUtil.CToN( cgiGet( edtavEmpresnumero_Internalname), ",", ".") < Convert.ToDecimal( 0 )) ) || ( ( context.localUtil.CToN( cgiGet( edtavEmpresnumero_Internalname), ",", ".") > Convert.ToDecimal( 9999999999L )) ) )
				{
					GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "vEMPRESNUMERO");
					GX_FocusControl = edtavEmpresnumero_Internalname;
					AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
					wbErr = true;
					AV35EmpResNumero = 0;
					AssignAttri("", false, "AV35EmpResNumero", StringUtil.LTrimStr( (decimal)(AV35EmpResNumero), 10, 0));
				}
				else
				{
					AV35EmpResNumero = (long)(context.localUtil.CToN( cgiGet( edtavEmpresnumero_Internalname), ",", "."));
					AssignAttri("", false, "AV35EmpResNumero", StringUtil.LTrimStr( (decimal)(AV35EmpResNumero), 10, 0));
				}
				// The month is taken from the combobox post as posted, with no range check; S132
				// later rejects 0.
				cmbavEmpresmes.CurrentValue = cgiGet( cmbavEmpresmes_Internalname);
				AV36EmpResMes = (short)(NumberUtil.Val( cgiGet( cmbavEmpresmes_Internalname), "."));
				AssignAttri("", false, "AV36EmpResMes", StringUtil.LTrimStr( (decimal)(AV36EmpResMes), 2, 0));
				// Same rule for the year, with a range of 0 to 9999.
				if ( ( ( context.localUtil.CToN( cgiGet( edtavEmpresano_Internalname), ",", ".") < Convert.ToDecimal( 0 )) ) || ( ( context.localUtil.CToN( cgiGet( edtavEmpresano_Internalname), ",", ".") > Convert.ToDecimal( 9999 )) ) )
				{
					GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "vEMPRESANO");
					GX_FocusControl = edtavEmpresano_Internalname;
					AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
					wbErr = true;
					AV37EmpResAno = 0;
					AssignAttri("", false, "AV37EmpResAno", StringUtil.LTrimStr( (decimal)(AV37EmpResAno), 4, 0));
				}
				else
				{
					AV37EmpResAno = (short)(context.localUtil.CToN( cgiGet( edtavEmpresano_Internalname), ",", "."));
					AssignAttri("", false, "AV37EmpResAno", StringUtil.LTrimStr( (decimal)(AV37EmpResAno), 4, 0));
				}
				// An unparsable date queues the bad-date message, sets wbErr and stores
				// DateTime.MinValue. E12DD2 and S162 treat MinValue as "no manual date given".
				if ( context.localUtil.VCDate( cgiGet( edtavDatainicioreportediariomanual_Internalname), 2) == 0 )
				{
					GX_msglist.addItem(context.GetMessage( "GXM_faildate", "Data Inicio Reporte Diario Manual"), 1, "vDATAINICIOREPORTEDIARIOMANUAL");
					GX_FocusControl = edtavDatainicioreportediariomanual_Internalname;
					AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
					wbErr = true;
					AV83DataInicioReporteDiarioManual = DateTime.MinValue;
					AssignAttri("", false, "AV83DataInicioReporteDiarioManual", context.localUtil.Format(AV83DataInicioReporteDiarioManual, "99/99/9999"));
				}
				else
				{
					AV83DataInicioReporteDiarioManual = context.localUtil.CToD( cgiGet( edtavDatainicioreportediariomanual_Internalname), 2);
					AssignAttri("", false, "AV83DataInicioReporteDiarioManual", context.localUtil.Format(AV83DataInicioReporteDiarioManual, "99/99/9999"));
				}
				GXKey = Crypto.GetSiteKey( );
			}
			else
			{
				dynload_actions( ) ;
			}
		}

		/* Start routines */

		protected void GXStart( )
		{
			/* Execute user event: E11DD2 */
			E11DD2 ();
			if (returnInSub) return;
		}

		/// <summary>
		/// Start routine, executed on every request from STRUPDD0. Of the four values pnuc002
		/// returns for the program name, only AV27ObjUsrIncluir is tested. S112 may end the request
		/// with returnInSub, and S122 then never runs. Both date tables are hidden at the end;
		/// E12DD2 shows them again only when it needs a manual date.
		/// </summary>
		protected void E11DD2( )
		{
			/* Start Routine */
			new pnuc002(context ).execute(  AV92Pgmname, out  AV25ObjUsrConsultar, out  AV27ObjUsrIncluir, out  AV24ObjUsrAlterar, out  AV26ObjUsrExcluir) ;
			// A user without insert permission is redirected to pelnora004 with an encrypted
			// parameter string that carries this program's name. Processing still continues after
			// the redirect call.
			if ( 0 == AV27ObjUsrIncluir )
			{
				GXKey = Crypto.GetSiteKey( );
				// The plain parameter string is the target page plus the literal "3" and the
				// program name. A Crypto.CheckSum of it is appended before Encrypt64 with the site
				// key.
				GXEncryptionTmp = "pelnora004.aspx"+UrlEncode(StringUtil.RTrim("3")) + "," + UrlEncode(StringUtil.RTrim(AV92Pgmname));
				CallWebObject(formatLink("pelnora004.aspx") + "?" + Encrypt64( GXEncryptionTmp+Crypto.CheckSum( GXEncryptionTmp, 6), GXKey));
				context.wjLocDisableFrm = 1;
			}
			/*  Sending Event outputs  */
			/* Execute subroutine: 'OBTEREMPRESA' */
			S112 ();
			if (returnInSub) return;
			/* Execute subroutine: 'BUSCARINFOSRESOLUCAO' */
			S122 ();
			if (returnInSub) return;
			tblTablereportediariodata_Visible = 0;
			AssignProp("", false, tblTablereportediariodata_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(tblTablereportediariodata_Visible), 5, 0), true);
			tblTablereportediariodatavalor_Visible = 0;
			AssignProp("", false, tblTablereportediariodatavalor_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(tblTablereportediariodatavalor_Visible), 5, 0), true);
		}

		/// <summary>
		/// Confirmar routine: validate the inputs, compute the start dates, check the stored error
		/// code, configure the tasks, then show the summary and log it. When S142 produced no
		/// report start date and the user gave no manual one, the date tables are revealed instead,
		/// and the next Confirm carries the manual date that STRUPDD0 reads.
		/// </summary>
		protected void E12DD2( )
		{
			/* 'Confirmar' Routine */
			/* Execute subroutine: 'VALIDARVALORNROEMESANO' */
			S132 ();
			if (returnInSub) return;
			if ( ! AV20isErrorValidacoes )
			{
				/* Execute subroutine: 'CALCULARDATASINICIOREPORTE' */
				S142 ();
				if (returnInSub) return;
				// Continues when at least one of the automatic report start date and the manual
				// date is set.
				if ( ! ( ( DateTime.MinValue == AV61DataInicioReporteDiario ) && ( DateTime.MinValue == AV83DataInicioReporteDiarioManual ) ) )
				{
					/* Execute subroutine: 'VERIF.TEMREPORTESGENERADOSDGI' */
					S152 ();
					if (returnInSub) return;
					// AV56isAtualizouResolucao comes from S152, which inspects AV13ErrorCode. At
					// this point that code is whatever S192 left when S142 called it, because S122
					// zeroes the code at the end of the start routine.
					if ( AV56isAtualizouResolucao )
					{
						/* Execute subroutine: 'CONFIGURARTAREAS' */
						S162 ();
						if (returnInSub) return;
						if ( AV73isConfigurouTarefas )
						{
							/* Execute subroutine: 'EXIBIRMENSAGEM' */
							S172 ();
							if (returnInSub) return;
						}
						else
						{
							// Task setup failed, so the error text from pnuc266 is shown through
							// pnuc037.
							GXt_char1 = "";
							new pnuc037(context ).execute(  StringUtil.Trim( AV14ErrorDsc), 3, "", out  GXt_char1) ;
							lblTxbmensagem_Caption = GXt_char1;
							AssignProp("", false, lblTxbmensagem_Internalname, "Caption", lblTxbmensagem_Caption, true);
						}
					}
				}
				else
				{
					tblTablereportediariodata_Visible = 1;
					AssignProp("", false, tblTablereportediariodata_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(tblTablereportediariodata_Visible), 5, 0), true);
					tblTablereportediariodatavalor_Visible = 1;
					AssignProp("", false, tblTablereportediariodatavalor_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(tblTablereportediariodatavalor_Visible), 5, 0), true);
					// The prompt text depends on whether the status lookup in S122 returned 1.
					if ( AV41StatusDGI == 1 )
					{
						GXt_char1 = "";
						new pnuc037(context ).execute(  "La empresa ya tiene reportes diarios generados en producción o fue autorizada por la DGI hace más de un mes. Por favor, llene la fecha del primero reporte que deberá ser generado por DorraVia.", 4, "", out  GXt_char1) ;
						lblTxbmensagem_Caption = GXt_char1;
						AssignProp("", false, lblTxbmensagem_Internalname, "Caption", lblTxbmensagem_Caption, true);
					}
					else
					{
						GXt_char1 = "";
						new pnuc037(context ).execute(  "Por favor, complete la fecha del primero reporte diario que DorraVia deberá generar.", 4, "", out  GXt_char1) ;
						lblTxbmensagem_Caption = GXt_char1;
						AssignProp("", false, lblTxbmensagem_Internalname, "Caption", lblTxbmensagem_Caption, true);
					}
				}
			}
		}

		/// <summary>
		/// Reads the selected-companies collection from the web session and keeps only the first
		/// item's RUC and company code. An empty collection or a blank RUC ends the request: return
		/// parameters are cleared, nUserReturn is set to 1 and returnInSub aborts E11DD2, so RFDD2
		/// renders nothing.
		/// </summary>
		protected void S112( )
		{
			/* 'OBTEREMPRESA' Routine */
			AV38SDTEmpresasSelecionadasCollection.FromXml(AV40WebSession.Get("VELSADEXEmpresasSelecionadas"), null, "SDTEmpresasSelecionadasCollection", "");
			AV93GXV1 = 1;
			while ( AV93GXV1 <= AV38SDTEmpresasSelecionadasCollection.Count )
			{
				AV39SDTEmpresasSelecionadas = ((SdtSDTEmpresasSelecionadas)AV38SDTEmpresasSelecionadasCollection.Item(AV93GXV1));
				AV12EmpRuc = AV39SDTEmpresasSelecionadas.gxTpr_Empruc;
				AssignAttri("", false, "AV12EmpRuc", AV12EmpRuc);
				AV85EmpCodigo = AV39SDTEmpresasSelecionadas.gxTpr_Empcodigo;
				AssignAttri("", false, "AV85EmpCodigo", StringUtil.LTrimStr( (decimal)(AV85EmpCodigo), 10, 0));
				break;
			}
			if ( !String.IsNullOrEmpty(StringUtil.RTrim( AV12EmpRuc)) )
			{
				/* Using cursor H00DD2 */
				pr_default.execute(0, new Object[] {AV12EmpRuc});
				while ( (pr_default.getStatus(0) != 101) )
				{
					A156EmpRuc = H00DD2_A156EmpRuc[0];
					A810EmpRazSocial = H00DD2_A810EmpRazSocial[0];
					AV68EmpRazSocial = A810EmpRazSocial;
					AssignAttri("", false, "AV68EmpRazSocial", AV68EmpRazSocial);
					break;
				}
				pr_default.close(0);
				// With no matching row the name stays blank, and the title falls back to showing
				// the trimmed RUC.
				if ( String.IsNullOrEmpty(StringUtil.RTrim( AV68EmpRazSocial)) )
				{
					lblTxttitulo_Caption = "Datos de la Resolusión Autorizadora - RUT "+StringUtil.Trim( AV12EmpRuc);
					AssignProp("", false, lblTxttitulo_Internalname, "Caption", lblTxttitulo_Caption, true);
				}
				else
				{
					lblTxttitulo_Caption = "Datos de la Resolución Autorizadora - "+StringUtil.Trim( AV68EmpRazSocial);
					AssignProp("", false, lblTxttitulo_Internalname, "Caption", lblTxttitulo_Caption, true);
				}
			}
			else
			{
				context.setWebReturnParms(new Object[] {});
				context.setWebReturnParmsMetadata(new Object[] {});
				context.wjLocDisableFrm = 1;
				context.nUserReturn = 1;
				returnInSub = true;
			}
		}

		/// <summary>
		/// Gets the status from pnuc255. Only when it is 1 is the resolution data fetched through
		/// pnuc264, with empty base RUC, empty name and MinValue date, and handed to S182. The data
		/// is used when the call reports code 0 or returns any XML at all. Each outcome writes its
		/// own message to lblTxbmensagem through pnuc037.
		/// </summary>
		protected void S122( )
		{
			/* 'BUSCARINFOSRESOLUCAO' Routine */
			GXt_int2 = AV41StatusDGI;
			new pnuc255(context ).execute( out  GXt_int2) ;
			AV41StatusDGI = GXt_int2;
			AssignAttri("", false, "AV41StatusDGI", StringUtil.Str( (decimal)(AV41StatusDGI), 1, 0));
			if ( AV41StatusDGI == 1 )
			{
				AV43EmptyEmpRazSocial = "";
				AV44EmptyDataConsultaDGI = DateTime.MinValue;
				AV89EmptyEmpRucBase = "";
				new pnuc264(context ).execute(  AV89EmptyEmpRucBase,  AV12EmpRuc,  AV43EmptyEmpRazSocial,  AV44EmptyDataConsultaDGI, out  AV79XMLRetornoResolucao, out  AV13ErrorCode, out  AV14ErrorDsc) ;
				AssignAttri("", false, "AV79XMLRetornoResolucao", AV79XMLRetornoResolucao);
				AssignAttri("", false, "AV13ErrorCode", StringUtil.LTrimStr( (decimal)(AV13ErrorCode), 3, 0));
				AssignAttri("", false, "AV14ErrorDsc", AV14ErrorDsc);
				// Either condition is enough, so a non-empty XML is parsed even when an error code
				// came back with it.
				if ( ( AV13ErrorCode == 0 ) || ! String.IsNullOrEmpty(StringUtil.RTrim( AV79XMLRetornoResolucao)) )
				{
					/* Execute subroutine: 'LERDADOSRESOLUCAO' */
					S182 ();
					if (returnInSub) return;
					if ( AV51isCarregouDados )
					{
						GXt_char1 = "";
						new pnuc037(context ).execute(  "Los datos del Mes y Año de la resolución autorizadora fueron completados automaticamente desde la consulta de DGI. Revise los datos y llene con el Nro de la resolución.", 4, "", out  GXt_char1) ;
						lblTxbmensagem_Caption = GXt_char1;
						AssignProp("", false, lblTxbmensagem_Internalname, "Caption", lblTxbmensagem_Caption, true);
					}
					else
					{
						GXt_char1 = "";
						new pnuc037(context ).execute(  "Ocorrió falla al cargar los datos de la Resolución Autorizadora. Por favor, llene los datos manualmente.", 2, "", out  GXt_char1) ;
						lblTxbmensagem_Caption = GXt_char1;
						AssignProp("", false, lblTxbmensagem_Internalname, "Caption", lblTxbmensagem_Caption, true);
					}
				}
				else
				{
					GXt_char1 = "";
					new pnuc037(context ).execute(  "Ocorrió falla al consultar los datos de la Resolución Autorizadora. Por favor, llene los datos manualmente.", 2, "", out  GXt_char1) ;
					lblTxbmensagem_Caption = GXt_char1;
					AssignProp("", false, lblTxbmensagem_Internalname, "Caption", lblTxbmensagem_Caption, true);
				}
			}
			else
			{
				GXt_char1 = "";
				new pnuc037(context ).execute(  "Ocorrió falla al consultar los datos de la Resolución Autorizadora porque la DGI se encuentra OFFLINE. Por favor, llene los datos manualmente.", 2, "", out  GXt_char1) ;
				lblTxbmensagem_Caption = GXt_char1;
				AssignProp("", false, lblTxbmensagem_Internalname, "Caption", lblTxbmensagem_Caption, true);
			}
			// The error code and description are cleared so that S152, running later in the same
			// request during Confirm, does not see this lookup's error.
			AV13ErrorCode = 0;
			AssignAttri("", false, "AV13ErrorCode", StringUtil.LTrimStr( (decimal)(AV13ErrorCode), 3, 0));
			AV14ErrorDsc = "";
			AssignAttri("", false, "AV14ErrorDsc", AV14ErrorDsc);
		}

		/// <summary>
		/// Sets AV20isErrorValidacoes, which gates the rest of E12DD2. A zero number, month or year
		/// fails first. Otherwise the month and year must be at least month 10 of 2011: month 9 of
		/// 2011 fails, month 10 of 2011 passes, and month 1 of 2012 passes.
		/// </summary>
		protected void S132( )
		{
			/* 'VALIDARVALORNROEMESANO' Routine */
			if ( ( AV35EmpResNumero == 0 ) || ( AV36EmpResMes == 0 ) || ( AV37EmpResAno == 0 ) )
			{
				GXt_char1 = "";
				new pnuc037(context ).execute(  "Es obligatorio llenar todos los datos.", 2, "", out  GXt_char1) ;
				lblTxbmensagem_Caption = GXt_char1;
				AssignProp("", false, lblTxbmensagem_Internalname, "Caption", lblTxbmensagem_Caption, true);
				AV20isErrorValidacoes = true;
				AssignAttri("", false, "AV20isErrorValidacoes", AV20isErrorValidacoes);
			}
			else if ( ( AV37EmpResAno < 2011 ) || ( ( AV37EmpResAno == 2011 ) && ( AV36EmpResMes < 10 ) ) )
			{
				GXt_char1 = "";
				new pnuc037(context ).execute(  "La fecha minima permitida es Octubre de 2011.", 2, "", out  GXt_char1) ;
				lblTxbmensagem_Caption = GXt_char1;
				AssignProp("", false, lblTxbmensagem_Internalname, "Caption", lblTxbmensagem_Caption, true);
				AV20isErrorValidacoes = true;
				AssignAttri("", false, "AV20isErrorValidacoes", AV20isErrorValidacoes);
			}
			else
			{
				AV20isErrorValidacoes = false;
				AssignAttri("", false, "AV20isErrorValidacoes", AV20isErrorValidacoes);
			}
		}

		/// <summary>
		/// Deserializes the XML and reads only the first item's fecha_inicio. The month goes
		/// through Str at width 10 and back through Val, so 3 becomes 3; the year is copied as is.
		/// With an empty collection the aux fields keep their values from initialize (0 and ""), so
		/// AV51isCarregouDados stays false and the month and year are untouched.
		/// </summary>
		protected void S182( )
		{
			/* 'LERDADOSRESOLUCAO' Routine */
			AV46SDTDGIRucEmisoresMail.FromXml(AV79XMLRetornoResolucao, null, "Rucemisoresmail", "");
			AV95GXV2 = 1;
			while ( AV95GXV2 <= AV46SDTDGIRucEmisoresMail.Count )
			{
				AV47SDTDGIRucEmisoresMailItem = ((SdtSDTDGIRucEmisoresMail_RucEmisoresMailItem)AV46SDTDGIRucEmisoresMail.Item(AV95GXV2));
				AV50AuxDay = 1;
				AV49AuxMonth = StringUtil.Str( (decimal)(DateTimeUtil.Month( AV47SDTDGIRucEmisoresMailItem.gxTpr_Fecha_inicio)), 10, 0);
				AV48AuxYear = (short)(DateTimeUtil.Year( AV47SDTDGIRucEmisoresMailItem.gxTpr_Fecha_inicio));
				break;
			}
			AV51isCarregouDados = false;
			AssignAttri("", false, "AV51isCarregouDados", AV51isCarregouDados);
			if ( ( AV48AuxYear != 0 ) && ! String.IsNullOrEmpty(StringUtil.RTrim( AV49AuxMonth)) )
			{
				AV36EmpResMes = (short)(NumberUtil.Val( AV49AuxMonth, "."));
				AssignAttri("", false, "AV36EmpResMes", StringUtil.LTrimStr( (decimal)(AV36EmpResMes), 2, 0));
				AV37EmpResAno = AV48AuxYear;
				AssignAttri("", false, "AV37EmpResAno", StringUtil.LTrimStr( (decimal)(AV37EmpResAno), 4, 0));
				AV51isCarregouDados = true;
				AssignAttri("", false, "AV51isCarregouDados", AV51isCarregouDados);
			}
		}

		/// <summary>
		/// Reads the shared AV13ErrorCode. With 0 the update is accepted; any other value shows
		/// AV14ErrorDsc and stops E12DD2 before task setup.
		/// </summary>
		protected void S152( )
		{
			/* 'VERIF.TEMREPORTESGENERADOSDGI' Routine */
			if ( 0 == AV13ErrorCode )
			{
				AV56isAtualizouResolucao = true;
				AssignAttri("", false, "AV56isAtualizouResolucao", AV56isAtualizouResolucao);
			}
			else
			{
				AV56isAtualizouResolucao = false;
				AssignAttri("", false, "AV56isAtualizouResolucao", AV56isAtualizouResolucao);
				GXt_char1 = "";
				new pnuc037(context ).execute(  AV14ErrorDsc, 3, "", out  GXt_char1) ;
				lblTxbmensagem_Caption = GXt_char1;
				AssignProp("", false, lblTxbmensagem_Internalname, "Caption", lblTxbmensagem_Caption, true);
			}
		}

		/// <summary>
		/// Compares the resolution month against today and always uses day 1 of it. A later year,
		/// or a later month in the same year, gives a report start on day 2 and an inbox start on
		/// day 1 of that month, and sets the next-month flag. For example, with today in month 6
		/// and resolution month 8 of the same year, the report starts on day 2 and the inbox on day
		/// 1 of month 8.
		/// </summary>
		protected void S142( )
		{
			/* 'CALCULARDATASINICIOREPORTE' Routine */
			AV57AnoAtual = (short)(DateTimeUtil.Year( Gx_date));
			AV66AuxMesAtual = StringUtil.Str( (decimal)(DateTimeUtil.Month( Gx_date)), 10, 0);
			AV58MesAtual = (short)(NumberUtil.Val( AV66AuxMesAtual, "."));
			AV63DiaAtual = (short)(DateTimeUtil.Day( Gx_date));
			AV59AnoResolucao = AV37EmpResAno;
			AssignAttri("", false, "AV59AnoResolucao", StringUtil.LTrimStr( (decimal)(AV59AnoResolucao), 4, 0));
			AV60MesResolucao = AV36EmpResMes;
			AssignAttri("", false, "AV60MesResolucao", StringUtil.LTrimStr( (decimal)(AV60MesResolucao), 2, 0));
			AV65DiaResolucao = 1;
			AssignAttri("", false, "AV65DiaResolucao", StringUtil.LTrimStr( (decimal)(AV65DiaResolucao), 4, 0));
			if ( AV59AnoResolucao > AV57AnoAtual )
			{
				AV61DataInicioReporteDiario = context.localUtil.YMDToD( (int)(AV59AnoResolucao), (int)(AV60MesResolucao), AV65DiaResolucao+1);
				AssignAttri("", false, "AV61DataInicioReporteDiario", context.localUtil.Format(AV61DataInicioReporteDiario, "99/99/9999"));
				AV62DataInicioLecturaInbox = context.localUtil.YMDToD( (int)(AV59AnoResolucao), (int)(AV60MesResolucao), (int)(AV65DiaResolucao));
				AssignAttri("", false, "AV62DataInicioLecturaInbox", context.localUtil.Format(AV62DataInicioLecturaInbox, "99/99/9999"));
				AV74isGerarReporteMesQueVem = true;
				AssignAttri("", false, "AV74isGerarReporteMesQueVem", AV74isGerarReporteMesQueVem);
			}
			else if ( ( AV59AnoResolucao == AV57AnoAtual ) && ( AV60MesResolucao > AV58MesAtual ) )
			{
				AV61DataInicioReporteDiario = context.localUtil.YMDToD( (int)(AV59AnoResolucao), (int)(AV60MesResolucao), AV65DiaResolucao+1);
				AssignAttri("", false, "AV61DataInicioReporteDiario", context.localUtil.Format(AV61DataInicioReporteDiario, "99/99/9999"));
				AV62DataInicioLecturaInbox = context.localUtil.YMDToD( (int)(AV59AnoResolucao), (int)(AV60MesResolucao), (int)(AV65DiaResolucao));
				AssignAttri("", false, "AV62DataInicioLecturaInbox", context.localUtil.Format(AV62DataInicioLecturaInbox, "99/99/9999"));
				AV74isGerarReporteMesQueVem = true;
				AssignAttri("", false, "AV74isGerarReporteMesQueVem", AV74isGerarReporteMesQueVem);
			}
			else if ( ( AV59AnoResolucao == AV57AnoAtual ) && ( AV60MesResolucao == AV58MesAtual ) )
			{
				/* Execute subroutine: 'VERIFICARSETEMREPORTEDGI' */
				S192 ();
				if (returnInSub) return;
				if ( AV69isTemReporteDGI )
				{
					AV62DataInicioLecturaInbox = context.localUtil.YMDToD( (int)(AV57AnoAtual), (int)(AV58MesAtual), (int)(AV63DiaAtual));
					AssignAttri("", false, "AV62DataInicioLecturaInbox", context.localUtil.Format(AV62DataInicioLecturaInbox, "99/99/9999"));
				}
				else
				{
					AV61DataInicioReporteDiario = context.localUtil.YMDToD( (int)(AV57AnoAtual), (int)(AV58MesAtual), AV65DiaResolucao+1);
					AssignAttri("", false, "AV61DataInicioReporteDiario", context.localUtil.Format(AV61DataInicioReporteDiario, "99/99/9999"));
					AV62DataInicioLecturaInbox = context.localUtil.YMDToD( (int)(AV57AnoAtual), (int)(AV58MesAtual), (int)(AV63DiaAtual));
					AssignAttri("", false, "AV62DataInicioLecturaInbox", context.localUtil.Format(AV62DataInicioLecturaInbox, "99/99/9999"));
				}
				AV74isGerarReporteMesQueVem = false;
				AssignAttri("", false, "AV74isGerarReporteMesQueVem", AV74isGerarReporteMesQueVem);
			}
			else
			{
				// A resolution month before the current month only sets the inbox start to today.
				// The report start is left unset, so E12DD2 will ask for the manual date.
				AV62DataInicioLecturaInbox = context.localUtil.YMDToD( (int)(AV57AnoAtual), (int)(AV58MesAtual), (int)(AV63DiaAtual));
				AssignAttri("", false, "AV62DataInicioLecturaInbox", context.localUtil.Format(AV62DataInicioLecturaInbox, "99/99/9999"));
				AV74isGerarReporteMesQueVem = false;
				AssignAttri("", false, "AV74isGerarReporteMesQueVem", AV74isGerarReporteMesQueVem);
			}
		}

		/// <summary>
		/// Chooses the report start date: the day after the manual date when the computed one is
		/// MinValue, otherwise the computed one. A manual date on day 10 passes day 11. pnuc266 is
		/// called with the RUC, the literal 6 and that date, and then, if that call succeeds and an
		/// inbox date exists, with 7 and the inbox date.
		/// </summary>
		protected void S162( )
		{
			/* 'CONFIGURARTAREAS' Routine */
			AV13ErrorCode = 0;
			AssignAttri("", false, "AV13ErrorCode", StringUtil.LTrimStr( (decimal)(AV13ErrorCode), 3, 0));
			AV14ErrorDsc = "";
			AssignAttri("", false, "AV14ErrorDsc", AV14ErrorDsc);
			if ( DateTime.MinValue == AV61DataInicioReporteDiario )
			{
				AV84AuxDataInicioReporteDiario = DateTimeUtil.DAdd( AV83DataInicioReporteDiarioManual, 1);
				AssignAttri("", false, "AV84AuxDataInicioReporteDiario", context.localUtil.Format(AV84AuxDataInicioReporteDiario, "99/99/9999"));
			}
			else
			{
				AV84AuxDataInicioReporteDiario = AV61DataInicioReporteDiario;
				AssignAttri("", false, "AV84AuxDataInicioReporteDiario", context.localUtil.Format(AV84AuxDataInicioReporteDiario, "99/99/9999"));
			}
			new pnuc266(context ).execute(  AV12EmpRuc,  6,  AV84AuxDataInicioReporteDiario, out  AV13ErrorCode, out  AV14ErrorDsc) ;
			AssignAttri("", false, "AV13ErrorCode", StringUtil.LTrimStr( (decimal)(AV13ErrorCode), 3, 0));
			AssignAttri("", false, "AV14ErrorDsc", AV14ErrorDsc);
			// AV73isConfigurouTarefas is true only when every call made succeeded; having no inbox
			// date counts as success with a single call.
			if ( 0 == AV13ErrorCode )
			{
				if ( ! ( DateTime.MinValue == AV62DataInicioLecturaInbox ) )
				{
					new pnuc266(context ).execute(  AV12EmpRuc,  7,  AV62DataInicioLecturaInbox, out  AV13ErrorCode, out  AV14ErrorDsc) ;
					AssignAttri("", false, "AV13ErrorCode", StringUtil.LTrimStr( (decimal)(AV13ErrorCode), 3, 0));
					AssignAttri("", false, "AV14ErrorDsc", AV14ErrorDsc);
					if ( 0 == AV13ErrorCode )
					{
						AV73isConfigurouTarefas = true;
						AssignAttri("", false, "AV73isConfigurouTarefas", AV73isConfigurouTarefas);
					}
					else
					{
						AV73isConfigurouTarefas = false;
						AssignAttri("", false, "AV73isConfigurouTarefas", AV73isConfigurouTarefas);
					}
				}
				else
				{
					AV73isConfigurouTarefas = true;
					AssignAttri("", false, "AV73isConfigurouTarefas", AV73isConfigurouTarefas);
				}
			}
			else
			{
				AV73isConfigurouTarefas = false;
				AssignAttri("", false, "AV73isConfigurouTarefas", AV73isConfigurouTarefas);
			}
		}

		/// <summary>
		/// Defaults to "reports exist". The flag becomes false only when the status is 1, pcfe140
		/// returns code 0 with non-empty XML, the XML parses, and its report collection is empty.
		/// The query date is day 1 of the resolution month, and the sequence is 0.
		/// </summary>
		protected void S192( )
		{
			/* 'VERIFICARSETEMREPORTEDGI' Routine */
			AV13ErrorCode = 0;
			AssignAttri("", false, "AV13ErrorCode", StringUtil.LTrimStr( (decimal)(AV13ErrorCode), 3, 0));
			AV14ErrorDsc = "";
			AssignAttri("", false, "AV14ErrorDsc", AV14ErrorDsc);
			AV69isTemReporteDGI = true;
			AssignAttri("", false, "AV69isTemReporteDGI", AV69isTemReporteDGI);
			if ( AV41StatusDGI == 1 )
			{
				AV77DataReporteParaConsulta = context.localUtil.YMDToD( (int)(AV59AnoResolucao), (int)(AV60MesResolucao), (int)(AV65DiaResolucao));
				AV78EmptyRptSeq = 0;
				new pcfe140(context ).execute(  AV12EmpRuc,  AV77DataReporteParaConsulta,  AV78EmptyRptSeq, out  AV80XMLRetornoReporte, out  AV13ErrorCode, out  AV14ErrorDsc) ;
				AssignAttri("", false, "AV13ErrorCode", StringUtil.LTrimStr( (decimal)(AV13ErrorCode), 3, 0));
				AssignAttri("", false, "AV14ErrorDsc", AV14ErrorDsc);
				if ( ( AV13ErrorCode == 0 ) && ! String.IsNullOrEmpty(StringUtil.RTrim( AV80XMLRetornoReporte)) )
				{
					try
					{
						AV82SDTACKConsultaEnviosReporte.FromXml(AV80XMLRetornoReporte, null, "Ackconsultaenviosreporte", "");
						if ( AV82SDTACKConsultaEnviosReporte.gxTpr_Colecciondatosreporte.Count > 0 )
						{
							AV69isTemReporteDGI = true;
							AssignAttri("", false, "AV69isTemReporteDGI", AV69isTemReporteDGI);
						}
						else
						{
							AV69isTemReporteDGI = false;
							AssignAttri("", false, "AV69isTemReporteDGI", AV69isTemReporteDGI);
						}
					}
					catch ( Exception )
					{
						AV69isTemReporteDGI = true;
						AssignAttri("", false, "AV69isTemReporteDGI", AV69isTemReporteDGI);
					}
				}
				else
				{
					AV69isTemReporteDGI = true;
					AssignAttri("", false, "AV69isTemReporteDGI", AV69isTemReporteDGI);
				}
			}
			else
			{
				AV69isTemReporteDGI = true;
				AssignAttri("", false, "AV69isTemReporteDGI", AV69isTemReporteDGI);
			}
		}

		/// <summary>
		/// Builds the success text by filling the %n placeholders with StringUtil.Format. The
		/// resolution date is day/month/year joined from trimmed numbers without padding, so day 1
		/// of month 8 reads "1/8/" followed by the year. The inbox date (%6) appears only when the
		/// report starts next month.
		/// </summary>
		protected void S172( )
		{
			/* 'EXIBIRMENSAGEM' Routine */
			if ( AV74isGerarReporteMesQueVem )
			{
				AV75Mensagem = "La empresa del RUT %1 y razón Social %2, con Resolución Autorizadora Nro %3, autorizada como Emisor/Receptor electronico a partir del día %4, fue configurada en producción. La tarea de generación del reporte diário empezará a ejecutar día %5 generando reportes del día anterior. La lectura del Inbox empezará día %6 y las otras  tareas empezarán a partir de hoy.";
				AV75Mensagem = StringUtil.Format( AV75Mensagem, StringUtil.Trim( AV12EmpRuc), StringUtil.Trim( AV68EmpRazSocial), StringUtil.Trim( StringUtil.Str( (decimal)(AV35EmpResNumero), 10, 0)), StringUtil.Trim( StringUtil.Str( (decimal)(AV65DiaResolucao), 4, 0))+"/"+StringUtil.Trim( StringUtil.Str( (decimal)(AV60MesResolucao), 2, 0))+"/"+StringUtil.Trim( StringUtil.Str( (decimal)(AV59AnoResolucao), 4, 0)), StringUtil.Trim( context.localUtil.DToC( AV84AuxDataInicioReporteDiario, 2, "/")), StringUtil.Trim( context.localUtil.DToC( AV62DataInicioLecturaInbox, 2, "/")), "", "", "");
			}
			else
			{
				AV75Mensagem = "La empresa del RUT %1 y razón Social %2, con Resolución Autorizadora Nro %3, autorizada como Emisor/Receptor electronico a partir del día %4, fue configurada en producción. La tarea de generación del reporte diário empezará a ejecutar día %5 generando reportes del día anterior y las otras  tareas empezarán a partir de hoy.";
				AV75Mensagem = StringUtil.Format( AV75Mensagem, StringUtil.Trim( AV12EmpRuc), StringUtil.Trim( AV68EmpRazSocial), StringUtil.Trim( StringUtil.Str( (decimal)(AV35EmpResNumero), 10, 0)), StringUtil.Trim( StringUtil.Str( (decimal)(AV65DiaResolucao), 4, 0))+"/"+StringUtil.Trim( StringUtil.Str( (decimal)(AV60MesResolucao), 2, 0))+"/"+StringUtil.Trim( StringUtil.Str( (decimal)(AV59AnoResolucao), 4, 0)), StringUtil.Trim( context.localUtil.DToC( AV84AuxDataInicioReporteDiario, 2, "/")), "", "", "", "");
			}
			GXt_char1 = "";
			new pnuc037(context ).execute(  StringUtil.Trim( AV75Mensagem), 1, "", out  GXt_char1) ;
			lblTxbmensagem_Caption = GXt_char1;
			AssignProp("", false, lblTxbmensagem_Internalname, "Caption", lblTxbmensagem_Caption, true);
			// The log text names the month through gxdomainmonth and is written through pnuc052.
			// AV86EmptyUsrCodigo is never assigned in this class, so its default 0 is passed with
			// the program name and company code.
			AV87LogDescricao = "ct_Foi configurada a resolução autorizadora da empresa RUT %1 e Razão Social %2 com os seguintes dados: Nro: %3, Mês: %4, Ano: %5.";
			AV87LogDescricao = StringUtil.Format( AV87LogDescricao, StringUtil.Trim( AV12EmpRuc), StringUtil.Trim( AV68EmpRazSocial), StringUtil.Trim( StringUtil.Str( (decimal)(AV35EmpResNumero), 10, 0)), gxdomainmonth.getDescription(context,AV36EmpResMes), StringUtil.Trim( StringUtil.Str( (decimal)(AV37EmpResAno), 4, 0)), "", "", "", "");
			new pnuc052(context ).execute(  AV86EmptyUsrCodigo,  AV87LogDescricao,  AV92Pgmname,  AV85EmpCodigo) ;
			// All four dates are cleared after a successful configuration, so a later Confirm
			// recomputes them instead of reusing these.
			AV61DataInicioReporteDiario = DateTime.MinValue;
			AssignAttri("", false, "AV61DataInicioReporteDiario", context.localUtil.Format(AV61DataInicioReporteDiario, "99/99/9999"));
			AV62DataInicioLecturaInbox = DateTime.MinValue;
			AssignAttri("", false, "AV62DataInicioLecturaInbox", context.localUtil.Format(AV62DataInicioLecturaInbox, "99/99/9999"));
			AV83DataInicioReporteDiarioManual = DateTime.MinValue;
			AssignAttri("", false, "AV83DataInicioReporteDiarioManual", context.localUtil.Format(AV83DataInicioReporteDiarioManual, "99/99/9999"));
			AV84AuxDataInicioReporteDiario = DateTime.MinValue;
			AssignAttri("", false, "AV84AuxDataInicioReporteDiario", context.localUtil.Format(AV84AuxDataInicioReporteDiario, "99/99/9999"));
		}

		protected void nextLoad( )
		{
		}

		protected void E13DD2( )
		{
			/* Load Routine */
		}

		/// <summary>
		/// Outer layout table. Each wb_tableN opens its table and calls the next inner one, and
		/// each wb_tableN...e closes it and calls its parent's closer. The order is table1 → table2
		/// → table3 → table4 → close table2 → message and buttons → close table1. With wbgen false
		/// the same chain runs without writing any HTML.
		/// </summary>
		protected void wb_table1_2_DD2( bool wbgen )
		{
			if ( wbgen )
			{
				sStyleString = "";
				sStyleString = sStyleString + " height: " + StringUtil.LTrimStr( 100, 10, 0) + "%;";
				sStyleString = sStyleString + " width: " + StringUtil.LTrimStr( 100, 10, 0) + "%;";
				GxWebStd.gx_table_start( context, tblTable1_Internalname, tblTable1_Internalname, "", "tab_cadastro tab_branca", 0, "", "", 1, 2, sStyleString, "", "", 0);
				context.WriteHtmlText( "<tbody>") ;
				context.WriteHtmlText( "<tr>") ;
				context.WriteHtmlText( "<td colspan=\"2\" >") ;
				wb_table2_5_DD2( true) ;
			}
			else
			{
				wb_table2_5_DD2( false) ;
			}
		}

		/// <summary>
		/// Closes the inner table's cell, then writes the message label and the two buttons.
		/// Confirmar posts "E'CONFIRMAR'." and Volver posts "ECANCEL." for EVTDD2 to parse.
		/// </summary>
		protected void wb_table2_5_DD2e( bool wbgen )
		{
			if ( wbgen )
			{
				context.WriteHtmlText( "</td>") ;
				context.WriteHtmlText( "</tr>") ;
				context.WriteHtmlText( "<tr>") ;
				context.WriteHtmlText( "<td colspan=\"2\" >") ;
				GxWebStd.gx_label_ctrl( context, lblTxbmensagem_Internalname, lblTxbmensagem_Caption, "", "", lblTxbmensagem_Jsonclick, "'"+""+"'"+",false,"+"''", "", "", 0, "", 1, 1, 1, "HLP_HLIC005.htm");
				context.WriteHtmlText( "</td>") ;
				context.WriteHtmlText( "</tr>") ;
				context.WriteHtmlText( "<tr>") ;
				context.WriteHtmlText( "<td>") ;
				TempTags = "  onfocus=\"gx.evt.onfocus(this, 36,'',false,'',0)\"";
				ClassString = "btn-secundario btn-shadow";
				StyleString = "";
				GxWebStd.gx_button_ctrl( context, bttButton2_Internalname, "", "Volver", bttButton2_Jsonclick, 1, "Volver", "", StyleString, ClassString, 1, 1, "standard", "'"+""+"'"+",false,"+"'"+"ECANCEL."+"'", TempTags, "", context.GetButtonType( ), "HLP_HLIC005.htm");
				context.WriteHtmlText( "</td>") ;
				context.WriteHtmlText( "<td>") ;
				TempTags = "  onfocus=\"gx.evt.onfocus(this, 38,'',false,'',0)\"";
				ClassString = "btn-primario btn-shadow floatRight";
				StyleString = "";
				GxWebStd.gx_button_ctrl( context, bttButtonconfirmar_Internalname, "", "Confirmar", bttButtonconfirmar_Jsonclick, 5, "Confirmar", "", StyleString, ClassString, 1, 1, "standard", "'"+""+"'"+",false,"+"'"+"E\\'CONFIRMAR\\'."+"'", TempTags, "", context.GetButtonType( ), "HLP_HLIC005.htm");
				context.WriteHtmlText( "</td>") ;
				context.WriteHtmlText( "</tr>") ;
				context.WriteHtmlText( "</tbody>") ;
				context.WriteHtmlText( "</table>") ;
				wb_table1_2_DD2e( true) ;
			}
			else
			{
				wb_table1_2_DD2e( false) ;
			}
		}

		/// <summary>
		/// Title row, then the number, month and year inputs. Their values are formatted from
		/// AV35EmpResNumero, AV36EmpResMes and AV37EmpResAno with the same widths (10, 2, 4) that
		/// STRUPDD0 validates against.
		/// </summary>
		protected void wb_table2_5_DD2( bool wbgen )
		{
			if ( wbgen )
			{
				sStyleString = "";
				sStyleString = sStyleString + " width: " + StringUtil.LTrimStr( 100, 10, 0) + "%;";
				GxWebStd.gx_table_start( context, tblTable2_Internalname, tblTable2_Internalname, "", "", 0, "", "", 1, 2, sStyleString, "", "", 0);
				context.WriteHtmlText( "<tbody>") ;
				context.WriteHtmlText( "<tr>") ;
				context.WriteHtmlText( "<td data-align=\"center\" colspan=\"4\"  style=\""+CSSHelper.Prettify( "text-align:-khtml-center;text-align:-moz-center;text-align:-webkit-center")+"\">") ;
				GxWebStd.gx_label_ctrl( context, lblTxttitulo_Internalname, lblTxttitulo_Caption, "", "", lblTxttitulo_Jsonclick, "'"+""+"'"+",false,"+"''", "", "chamada_pag", 0, "", 1, 1, 0, "HLP_HLIC005.htm");
				context.WriteHtmlText( "</td>") ;
				context.WriteHtmlText( "</tr>") ;
				context.WriteHtmlText( "<tr>") ;
				context.WriteHtmlText( "<td style=\""+CSSHelper.Prettify( "height:22px")+"\">") ;
				GxWebStd.gx_label_ctrl( context, lblTextblock2_Internalname, "Número de la Resolución Autorizadora", "", "", lblTextblock2_Jsonclick, "'"+""+"'"+",false,"+"''", "", "TextBlock", 0, "", 1, 1, 0, "HLP_HLIC005.htm");
				context.WriteHtmlText( "&nbsp;") ;
				context.WriteHtmlText( "</td>") ;
				context.WriteHtmlText( "<td>") ;
				TempTags = "  onfocus=\"gx.evt.onfocus(this, 13,'',false,'',0)\"";
				GxWebStd.gx_single_line_edit( context, edtavEmpresnumero_Internalname, StringUtil.LTrim( StringUtil.NToC( (decimal)(AV35EmpResNumero), 10, 0, ",", "")), StringUtil.LTrim( context.localUtil.Format( (decimal)(AV35EmpResNumero), "9999999999")), TempTags+" onchange=\"gx.num.valid_integer( this,'.');;gx.evt.onchange(this, event)\" "+" onblur=\"gx.num.valid_integer( this,'.');;gx.evt.onblur(this,13);\"", "'"+""+"'"+",false,"+"''", "", "", "", "", edtavEmpresnumero_Jsonclick, 0, "Attribute", "", "", "", "", 1, 1, 0, "number", "1", 10, "chr", 1, "row", 10, 0, 0, 0, 1, -1, 0, true, "", "right", false, "", "HLP_HLIC005.htm");
				context.WriteHtmlText( "</td>") ;
				context.WriteHtmlText( "<td>") ;
				GxWebStd.gx_label_ctrl( context, lblTxtmes_Internalname, "Mes", "", "", lblTxtmes_Jsonclick, "'"+""+"'"+",false,"+"''", "", "TextBlock", 0, "", 1, 1, 0, "HLP_HLIC005.htm");
				context.WriteHtmlText( "&nbsp;") ;
				TempTags = "  onfocus=\"gx.evt.onfocus(this, 16,'',false,'',0)\"";
				GxWebStd.gx_combobox_ctrl1( context, cmbavEmpresmes, cmbavEmpresmes_Internalname, StringUtil.Trim( StringUtil.Str( (decimal)(AV36EmpResMes), 2, 0)), 1, cmbavEmpresmes_Jsonclick, 0, "'"+""+"'"+",false,"+"''", "int", "", 1, 1, 0, 0, 0, "em", 0, "", "", "Attribute", "", "", TempTags+" onchange=\";gx.evt.onchange(this, event)\" "+" onblur=\";gx.evt.onblur(this,16);\"", "", true, "HLP_HLIC005.htm");
				// The combobox's current value and its item list are pushed to the client after
				// rendering, so that the selection matches AV36EmpResMes.
				cmbavEmpresmes.CurrentValue = StringUtil.Trim( StringUtil.Str( (decimal)(AV36EmpResMes), 2, 0));
				AssignProp("", false, cmbavEmpresmes_Internalname, "Values", cmbavEmpresmes.ToJavascriptSource(), true);
				context.WriteHtmlText( "</td>") ;
				context.WriteHtmlText( "<td>") ;
				GxWebStd.gx_label_ctrl( context, lblTxtano_Internalname, "Año", "", "", lblTxtano_Jsonclick, "'"+""+"'"+",false,"+"''", "", "TextBlock", 0, "", 1, 1, 0, "HLP_HLIC005.htm");
				context.WriteHtmlText( "&nbsp;") ;
				TempTags = "  onfocus=\"gx.evt.onfocus(this, 19,'',false,'',0)\"";
				GxWebStd.gx_single_line_edit( context, edtavEmpresano_Internalname, StringUtil.LTrim( StringUtil.NToC( (decimal)(AV37EmpResAno), 4, 0, ",", "")), StringUtil.LTrim( context.localUtil.Format( (decimal)(AV37EmpResAno), "ZZZ9")), TempTags+" onchange=\"gx.num.valid_integer( this,'.');;gx.evt.onchange(this, event)\" "+" onblur=\"gx.num.valid_integer( this,'.');;gx.evt.onblur(this,19);\"", "'"+""+"'"+",false,"+"''", "", "", "", "", edtavEmpresano_Jsonclick, 0, "Attribute", "", "", "", "", 1, 1, 0, "number", "1", 4, "chr", 1, "row", 4, 0, 0, 0, 1, -1, 0, true, "", "right", false, "", "HLP_HLIC005.htm");
				context.WriteHtmlText( "</td>") ;
				context.WriteHtmlText( "</tr>") ;
				context.WriteHtmlText( "<tr class=''>") ;
				context.WriteHtmlText( "<td>") ;
				wb_table3_22_DD2( true) ;
			}
			else
			{
				wb_table3_22_DD2( false) ;
			}
		}

		protected void wb_table3_22_DD2e( bool wbgen )
		{
			if ( wbgen )
			{
				context.WriteHtmlText( "</td>") ;
				context.WriteHtmlText( "<td colspan=\"3\"  style=\""+CSSHelper.Prettify( "vertical-align:top")+"\">") ;
				wb_table4_27_DD2( true) ;
			}
			else
			{
				wb_table4_27_DD2( false) ;
			}
		}

		protected void wb_table4_27_DD2e( bool wbgen )
		{
			if ( wbgen )
			{
				context.WriteHtmlText( "</td>") ;
				context.WriteHtmlText( "</tr>") ;
				context.WriteHtmlText( "</tbody>") ;
				context.WriteHtmlText( "</table>") ;
				wb_table2_5_DD2e( true) ;
			}
			else
			{
				wb_table2_5_DD2e( false) ;
			}
		}

		/// <summary>
		/// Manual date input with a date picker. The table is emitted with display:none while
		/// tblTablereportediariodatavalor_Visible is 0, which E11DD2 sets and E12DD2 reverts when
		/// it needs the date.
		/// </summary>
		protected void wb_table4_27_DD2( bool wbgen )
		{
			if ( wbgen )
			{
				sStyleString = "";
				if ( tblTablereportediariodatavalor_Visible == 0 )
				{
					sStyleString = sStyleString + "display:none;";
				}
				GxWebStd.gx_table_start( context, tblTablereportediariodatavalor_Internalname, tblTablereportediariodatavalor_Internalname, "", "Table", 0, "", "", 1, 2, sStyleString, "", "", 0);
				context.WriteHtmlText( "<tbody>") ;
				context.WriteHtmlText( "<tr>") ;
				context.WriteHtmlText( "<td>") ;
				TempTags = "  onfocus=\"gx.evt.onfocus(this, 30,'',false,'',0)\"";
				context.WriteHtmlText( "<div id=\""+edtavDatainicioreportediariomanual_Internalname+"_dp_container\" class=\"dp_container\" style=\"white-space:nowrap;display:inline;\">") ;
				// Client-side validation uses day-month-year order, matching the "99/99/9999"
				// format the server reads back in STRUPDD0.
				GxWebStd.gx_single_line_edit( context, edtavDatainicioreportediariomanual_Internalname, context.localUtil.Format(AV83DataInicioReporteDiarioManual, "99/99/9999"), context.localUtil.Format( AV83DataInicioReporteDiarioManual, "99/99/9999"), TempTags+" onchange=\"gx.date.valid_date(this, 10,'DMY',0,24,'spa',false,0);;gx.evt.onchange(this, event)\" "+" onblur=\"gx.date.valid_date(this, 10,'DMY',0,24,'spa',false,0);;gx.evt.onblur(this,30);\"", "'"+""+"'"+",false,"+"''", "", "", "", "", edtavDatainicioreportediariomanual_Jsonclick, 0, "Attribute", "", "", "", "", 1, 1, 0, "text", "", 10, "chr", 1, "row", 10, 0, 0, 0, 1, -1, 0, true, "Data", "right", false, "", "HLP_HLIC005.htm");
				GxWebStd.gx_bitmap( context, edtavDatainicioreportediariomanual_Internalname+"_dp_trigger", context.GetImagePath( "e9d78f66-2717-4dbb-acb5-8a8fe8a35a0b", "", context.GetTheme( )), "", "", "", "", 1, 0, "Date selector", "Date selector", 0, 1, 0, "", 0, "", 0, 0, 0, "", "", "cursor: pointer;", "", "", "", "", "", "", "", "", 1, false, false, "", "HLP_HLIC005.htm");
				context.WriteHtmlTextNl( "</div>") ;
				context.WriteHtmlText( "</td>") ;
				context.WriteHtmlText( "</tr>") ;
				context.WriteHtmlText( "</tbody>") ;
				context.WriteHtmlText( "</table>") ;
				wb_table4_27_DD2e( true) ;
			}
			else
			{
				wb_table4_27_DD2e( false) ;
			}
		}

		/// <summary>
		/// Label for the manual date, hidden by the same visibility rule through
		/// tblTablereportediariodata_Visible.
		/// </summary>
		protected void wb_table3_22_DD2( bool wbgen )
		{
			if ( wbgen )
			{
				sStyleString = "";
				if ( tblTablereportediariodata_Visible == 0 )
				{
					sStyleString = sStyleString + "display:none;";
				}
				GxWebStd.gx_table_start( context, tblTablereportediariodata_Internalname, tblTablereportediariodata_Internalname, "", "Table", 0, "", "", 1, 2, sStyleString, "", "", 0);
				context.WriteHtmlText( "<tbody>") ;
				context.WriteHtmlText( "<tr>") ;
				context.WriteHtmlText( "<td>") ;
				GxWebStd.gx_label_ctrl( context, lblTextblock3_Internalname, "Fecha del primero reporte diario que debe ser generado", "", "", lblTextblock3_Jsonclick, "'"+""+"'"+",false,"+"''", "", "TextBlock", 0, "", 1, 1, 0, "HLP_HLIC005.htm");
				context.WriteHtmlText( "</td>") ;
				context.WriteHtmlText( "</tr>") ;
				context.WriteHtmlText( "</tbody>") ;
				context.WriteHtmlText( "</table>") ;
				wb_table3_22_DD2e( true) ;
			}
			else
			{
				wb_table3_22_DD2e( false) ;
			}
		}

		/// <summary>
		/// The passed parameters are ignored; the method only prepares the objects and fields, as
		/// webExecute does on first use.
		/// </summary>
		public override void setparameters( Object[] obj )
		{
			createObjects();
			initialize();
		}

		/// <summary>
		/// Runs the page embedded in another response. nGotPars = 1 skips URL parameter parsing,
		/// and nGXWrapped = 1 makes WBDD0 write the headers and open the form and makes WEDD2 close
		/// it. Messages go to a local list while the page runs, and the caller's list is restored
		/// afterwards. The HTML is written through the context, so the returned string is empty.
		/// </summary>
		public override String getresponse( String sGXDynURL )
		{
			initialize_properties( ) ;
			BackMsgLst = context.GX_msglist;
			context.GX_msglist = LclMsgLst;
			sDynURL = sGXDynURL;
			nGotPars = 1;
			nGXWrapped = 1;
			context.SetWrapped(true);
			PADD2( ) ;
			WSDD2( ) ;
			WEDD2( ) ;
			cleanup();
			context.SetWrapped(false);
			context.GX_msglist = BackMsgLst;
			return "" ;
		}

		public void responsestatic( string sGXDynURL )
		{
		}

		/// <summary>
		/// Adds the calendar and theme styles, then every script in Form.Jscriptsrc, indexed from 1
		/// up to Count.
		/// </summary>
		protected void define_styles( )
		{
			AddStyleSheetFile("calendar-system.css", "", false);
			AddThemeStyleSheetFile("", context.GetTheme( )+".css", "?"+GetCacheInvalidationToken( ));
			bool outputEnabled = isOutputEnabled( );
			idxLst = 1;
			while ( ( idxLst <= Form.Jscriptsrc.Count ) )
			{
				context.AddJavascriptSource(StringUtil.RTrim( Form.Jscriptsrc.Item(idxLst)), "?202011920214745", true, true);
				idxLst = (int)(idxLst+1);
			}
			if ( ! outputEnabled )
			{
			}
		}

		protected void include_jscripts( )
		{
			context.AddJavascriptSource("messages.spa.js", "?"+GetCacheInvalidationToken( ), false, true);
			context.AddJavascriptSource("hlic005.js", "?202011920214746", false, true);
		}

		/// <summary>
		/// Fills the combobox with 13 items: "0" with blank text, then 1 to 12 with month names. A
		/// month of 0 therefore shows as blank and is rejected by S132. The current month is then
		/// snapped to a valid item.
		/// </summary>
		protected void init_web_controls( )
		{
			cmbavEmpresmes.Name = "vEMPRESMES";
			cmbavEmpresmes.WebTags = "";
			cmbavEmpresmes.addItem(StringUtil.Trim( StringUtil.Str( (decimal)(0), 2, 0)), "", 0);
			cmbavEmpresmes.addItem("1", "Enero", 0);
			cmbavEmpresmes.addItem("2", "Febrero", 0);
			cmbavEmpresmes.addItem("3", "Marzo", 0);
			cmbavEmpresmes.addItem("4", "Abril", 0);
			cmbavEmpresmes.addItem("5", "Mayo", 0);
			cmbavEmpresmes.addItem("6", "Junio", 0);
			cmbavEmpresmes.addItem("7", "Julio", 0);
			cmbavEmpresmes.addItem("8", "Agosto", 0);
			cmbavEmpresmes.addItem("9", "Septiembre", 0);
			cmbavEmpresmes.addItem("10", "Octubre", 0);
			cmbavEmpresmes.addItem("11", "Noviembre", 0);
			cmbavEmpresmes.addItem("12", "Diciembre", 0);
			if ( cmbavEmpresmes.ItemCount > 0 )
			{
				AV36EmpResMes = (short)(NumberUtil.Val( cmbavEmpresmes.getValidValue(StringUtil.Trim( StringUtil.Str( (decimal)(AV36EmpResMes), 2, 0))), "."));
				AssignAttri("", false, "AV36EmpResMes", StringUtil.LTrimStr( (decimal)(AV36EmpResMes), 2, 0));
			}
		}

		/// <summary>
		/// These names are the HTML ids and the post field names that cgiGet reads in STRUPDD0 and
		/// that AssignProp targets. Renaming one here without matching the client script breaks
		/// those reads.
		/// </summary>
		protected void init_default_properties( )
		{
			lblTxttitulo_Internalname = "TXTTITULO";
			lblTextblock2_Internalname = "TEXTBLOCK2";
			edtavEmpresnumero_Internalname = "vEMPRESNUMERO";
			lblTxtmes_Internalname = "TXTMES";
			cmbavEmpresmes_Internalname = "vEMPRESMES";
			lblTxtano_Internalname = "TXTANO";
			edtavEmpresano_Internalname = "vEMPRESANO";
			lblTextblock3_Internalname = "TEXTBLOCK3";
			tblTablereportediariodata_Internalname = "TABLEREPORTEDIARIODATA";
			edtavDatainicioreportediariomanual_Internalname = "vDATAINICIOREPORTEDIARIOMANUAL";
			tblTablereportediariodatavalor_Internalname = "TABLEREPORTEDIARIODATAVALOR";
			tblTable2_Internalname = "TABLE2";
			lblTxbmensagem_Internalname = "TXBMENSAGEM";
			bttButton2_Internalname = "BUTTON2";
			bttButtonconfirmar_Internalname = "BUTTONCONFIRMAR";
			tblTable1_Internalname = "TABLE1";
			Form.Internalname = "FORM";
		}

		/// <summary>
		/// Called by INITWEB on every request, before the start event runs. It restores the default
		/// captions and makes both date tables visible, and E11DD2 then hides them again.
		/// </summary>
		public override void initialize_properties( )
		{
			context.SetDefaultTheme("Blank");
			init_default_properties( ) ;
			edtavDatainicioreportediariomanual_Jsonclick = "";
			edtavEmpresano_Jsonclick = "";
			cmbavEmpresmes_Jsonclick = "";
			edtavEmpresnumero_Jsonclick = "";
			lblTxttitulo_Caption = "Datos de la Resolución Autorizadora";
			lblTxbmensagem_Caption = "TxbMensagem";
			tblTablereportediariodatavalor_Visible = 1;
			tblTablereportediariodata_Visible = 1;
			Form.Headerrawhtml = "";
			Form.Background = "";
			Form.Textcolor = 0;
			Form.Backcolor = (int)(0xFFFFFF) ;
			Form.Caption = "Configuración de la Resolución Autorizadora";
		}

		protected override bool IsSpaSupported( )
		{
			return false;
		}


		/// <summary>
		/// Registers metadata for the two client validation handlers, neither with parameters. Each
		/// event's JSON text is split across two calls.
		/// </summary>
		public override void InitializeDynEvents( )
		{
			setEventMetadata("VALIDV_EMPRESMES","{handler:'Validv_Empresmes',iparms:[]");
			setEventMetadata("VALIDV_EMPRESMES",",oparms:[]}");
			setEventMetadata("VALIDV_DATAINICIOREPORTEDIARIOMANUAL","{handler:'Validv_Datainicioreportediariomanual',iparms:[]");
			setEventMetadata("VALIDV_DATAINICIOREPORTEDIARIOMANUAL",",oparms:[]}");
		}

		/// <summary>
		/// Flushes the output, then closes connections only when this instance owns its context
		/// (IsMain).
		/// </summary>
		public override void cleanup( )
		{
			flushBuffer();
			CloseOpenCursors();
			if ( IsMain )
			{
				context.CloseConnections();
			}
		}

		protected void CloseOpenCursors( )
		{
		}

		/// <summary>
		/// Allocates every field once per instance. pr_default binds the two single-element arrays
		/// as the result buffers of cursor 0, and S112 reads element 0 of each after execute.
		/// </summary>
		public override void initialize( )
		{
			gxfirstwebparm = "";
			gxfirstwebparm_bkp = "";
			sDynURL = "";
			FormProcess = "";
			bodyStyle = "";
			GXKey = "";
			GX_FocusControl = "";
			Form = new GXWebForm();
			sPrefix = "";
			sEvt = "";
			EvtGridId = "";
			EvtRowId = "";
			sEvtType = "";
			Gx_date = DateTime.MinValue;
			AV92Pgmname = "";
			AV83DataInicioReporteDiarioManual = DateTime.MinValue;
			GXEncryptionTmp = "";
			AV61DataInicioReporteDiario = DateTime.MinValue;
			AV14ErrorDsc = "";
			AV38SDTEmpresasSelecionadasCollection = new GXBaseCollection<SdtSDTEmpresasSelecionadas>( context, "SDTEmpresasSelecionadas", "");
			AV40WebSession = context.GetSession();
			AV39SDTEmpresasSelecionadas = new SdtSDTEmpresasSelecionadas(context);
			AV12EmpRuc = "";
			scmdbuf = "";
			H00DD2_A156EmpRuc = new string[] {""} ;
			H00DD2_A810EmpRazSocial = new string[] {""} ;
			A156EmpRuc = "";
			A810EmpRazSocial = "";
			AV68EmpRazSocial = "";
			AV43EmptyEmpRazSocial = "";
			AV44EmptyDataConsultaDGI = DateTime.MinValue;
			AV89EmptyEmpRucBase = "";
			AV79XMLRetornoResolucao = "";
			AV46SDTDGIRucEmisoresMail = new GXBaseCollection<SdtSDTDGIRucEmisoresMail_RucEmisoresMailItem>( context, "RucEmisoresMail.RucEmisoresMailItem", "");
			AV47SDTDGIRucEmisoresMailItem = new SdtSDTDGIRucEmisoresMail_RucEmisoresMailItem(context);
			AV49AuxMonth = "";
			AV66AuxMesAtual = "";
			AV62DataInicioLecturaInbox = DateTime.MinValue;
			AV84AuxDataInicioReporteDiario = DateTime.MinValue;
			AV77DataReporteParaConsulta = DateTime.MinValue;
			AV80XMLRetornoReporte = "";
			AV82SDTACKConsultaEnviosReporte = new SdtSDTAckConsultaEnviosReporte(context);
			AV75Mensagem = "";
			GXt_char1 = "";
			AV87LogDescricao = "";
			sStyleString = "";
			lblTxbmensagem_Jsonclick = "";
			TempTags = "";
			ClassString = "";
			StyleString = "";
			bttButton2_Jsonclick = "";
			bttButtonconfirmar_Jsonclick = "";
			lblTxttitulo_Jsonclick = "";
			lblTextblock2_Jsonclick = "";
			lblTxtmes_Jsonclick = "";
			lblTxtano_Jsonclick = "";
			lblTextblock3_Jsonclick = "";
			BackMsgLst = new msglist();
			LclMsgLst = new msglist();
			pr_default = new DataStoreProvider(context, new hlic005__default(),
				new Object[][] {
					new Object[] {
					H00DD2_A156EmpRuc, H00DD2_A810EmpRazSocial
					}
				}
			);
			Gx_date = DateTimeUtil.Today( context);
			AV92Pgmname = "HLIC005";
			/* GeneXus formulas. */
			Gx_date = DateTimeUtil.Today( context);
			AV92Pgmname = "HLIC005";
			context.Gx_err = 0;
		}

		private short nRcdExists_3 ;
		private short nIsMod_3 ;
		/// <summary>
		/// Set to 1 only by getresponse, so INITWEB skips URL parameter parsing in wrapped mode.
		/// </summary>
		private short nGotPars ;
		private short GxWebError ;
		private short initialized ;
		private short gxajaxcallmode ;
		private short wbEnd ;
		private short wbStart ;
		/// <summary>
		/// Guards PADD2 so that the combobox is filled and the focus is set only once per instance.
		/// </summary>
		private short nDonePA ;
		/// <summary>
		/// Resolution month; 0 means no month chosen.
		/// </summary>
		private short AV36EmpResMes ;
		private short AV37EmpResAno ;
		private short AV25ObjUsrConsultar ;
		private short AV27ObjUsrIncluir ;
		private short AV24ObjUsrAlterar ;
		private short AV26ObjUsrExcluir ;
		/// <summary>
		/// Result of pnuc255 in S122. The value 1 enables the resolution lookup and the report
		/// query in S192 and selects E12DD2's prompt text.
		/// </summary>
		private short AV41StatusDGI ;
		private short GXt_int2 ;
		/// <summary>
		/// Error code shared by S122, S152, S162 and S192. Each either resets it or overwrites it
		/// through an out parameter, so the order of those calls decides what S152 sees.
		/// </summary>
		private short AV13ErrorCode ;
		private short AV50AuxDay ;
		private short AV48AuxYear ;
		private short AV57AnoAtual ;
		private short AV58MesAtual ;
		private short AV63DiaAtual ;
		private short AV59AnoResolucao ;
		private short AV60MesResolucao ;
		private short AV65DiaResolucao ;
		/// <summary>
		/// 1 when rendering inside getresponse; it changes which methods write the headers, the
		/// body style and the form close.
		/// </summary>
		private short nGXWrapped ;
		/// <summary>
		/// 0 hides the table through display:none at render time; 1 shows it.
		/// </summary>
		private int tblTablereportediariodata_Visible ;
		private int tblTablereportediariodatavalor_Visible ;
		private int AV93GXV1 ;
		private int AV95GXV2 ;
		private int AV78EmptyRptSeq ;
		private int idxLst ;
		private long AV35EmpResNumero ;
		private long AV85EmpCodigo ;
		private long AV86EmptyUsrCodigo ;
		private String gxfirstwebparm ;
		private String gxfirstwebparm_bkp ;
		private String sDynURL ;
		private String FormProcess ;
		private String bodyStyle ;
		private String GXKey ;
		private String GX_FocusControl ;
		private String sPrefix ;
		private String sEvt ;
		private String EvtGridId ;
		private String EvtRowId ;
		private String sEvtType ;
		private String edtavEmpresnumero_Internalname ;
		private String AV92Pgmname ;
		private String cmbavEmpresmes_Internalname ;
		private String edtavEmpresano_Internalname ;
		private String edtavDatainicioreportediariomanual_Internalname ;
		private String GXEncryptionTmp ;
		private String tblTablereportediariodata_Internalname ;
		private String tblTablereportediariodatavalor_Internalname ;
		private String lblTxbmensagem_Caption ;
		private String lblTxbmensagem_Internalname ;
		private String AV12EmpRuc ;
		private String scmdbuf ;
		private String A156EmpRuc ;
		private String lblTxttitulo_Caption ;
		private String lblTxttitulo_Internalname ;
		private String AV89EmptyEmpRucBase ;
		private String GXt_char1 ;
		private String sStyleString ;
		private String tblTable1_Internalname ;
		private String lblTxbmensagem_Jsonclick ;
		private String TempTags ;
		private String ClassString ;
		private String StyleString ;
		private String bttButton2_Internalname ;
		private String bttButton2_Jsonclick ;
		private String bttButtonconfirmar_Internalname ;
		private String bttButtonconfirmar_Jsonclick ;
		private String tblTable2_Internalname ;
		private String lblTxttitulo_Jsonclick ;
		private String lblTextblock2_Internalname ;
		private String lblTextblock2_Jsonclick ;
		private String edtavEmpresnumero_Jsonclick ;
		private String lblTxtmes_Internalname ;
		private String lblTxtmes_Jsonclick ;
		private String cmbavEmpresmes_Jsonclick ;
		private String lblTxtano_Internalname ;
		private String lblTxtano_Jsonclick ;
		private String edtavEmpresano_Jsonclick ;
		private String lblTextblock3_Internalname ;
		private String lblTextblock3_Jsonclick ;
		private String edtavDatainicioreportediariomanual_Jsonclick ;
		private DateTime AV44EmptyDataConsultaDGI ;
		private DateTime Gx_date ;
		/// <summary>
		/// Manual report date from the form; MinValue means no date was given or the date failed to
		/// parse.
		/// </summary>
		private DateTime AV83DataInicioReporteDiarioManual ;
		/// <summary>
		/// Report start date computed by S142; MinValue means the manual date is required.
		/// </summary>
		private DateTime AV61DataInicioReporteDiario ;
		private DateTime AV62DataInicioLecturaInbox ;
		private DateTime AV84AuxDataInicioReporteDiario ;
		private DateTime AV77DataReporteParaConsulta ;
		private bool entryPointCalled ;
		private bool toggleJsOutput ;
		private bool wbLoad ;
		private bool Rfr0gs ;
		private bool wbErr ;
		private bool gxdyncontrolsrefreshing ;
		/// <summary>
		/// Set by S112 when no company is selected; every caller returns right after the call that
		/// set it.
		/// </summary>
		private bool returnInSub ;
		private bool AV20isErrorValidacoes ;
		private bool AV56isAtualizouResolucao ;
		private bool AV73isConfigurouTarefas ;
		private bool AV51isCarregouDados ;
		private bool AV74isGerarReporteMesQueVem ;
		private bool AV69isTemReporteDGI ;
		private String AV79XMLRetornoResolucao ;
		private String AV80XMLRetornoReporte ;
		private String AV14ErrorDsc ;
		private String A810EmpRazSocial ;
		private String AV68EmpRazSocial ;
		private String AV43EmptyEmpRazSocial ;
		private String AV49AuxMonth ;
		private String AV66AuxMesAtual ;
		private String AV75Mensagem ;
		private String AV87LogDescricao ;
		private IGxSession AV40WebSession ;
		private IGxDataStore dsDefault ;
		private IDataStoreProvider pr_default ;
		private String[] H00DD2_A156EmpRuc ;
		private String[] H00DD2_A810EmpRazSocial ;
		private GXCombobox cmbavEmpresmes ;
		private msglist BackMsgLst ;
		private msglist LclMsgLst ;
		private GXBaseCollection<SdtSDTDGIRucEmisoresMail_RucEmisoresMailItem> AV46SDTDGIRucEmisoresMail ;
		private GXBaseCollection<SdtSDTEmpresasSelecionadas> AV38SDTEmpresasSelecionadasCollection ;
		private GXWebForm Form ;
		private SdtSDTDGIRucEmisoresMail_RucEmisoresMailItem AV47SDTDGIRucEmisoresMailItem ;
		private SdtSDTEmpresasSelecionadas AV39SDTEmpresasSelecionadas ;
		private SdtSDTAckConsultaEnviosReporte AV82SDTACKConsultaEnviosReporte ;
	}

}
