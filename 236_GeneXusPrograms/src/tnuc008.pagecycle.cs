/*
 * Runs the request cycle of a web form that edits one record whose code comes from EsqCodigo.
 * standaloneStartup first runs the start event. On POST it then restores the prior values from
 * hidden fields, reads the visible controls into the A fields, range-checks the version inputs and
 * checks a hash over the mode. On GET it either opens the record for viewing or looks it up by
 * code and, in delete mode, confirms it at once. Process then routes the posted event to a user
 * handler or to btn_enter, and AfterTrn resets state once a transaction has ended. All steps share
 * class fields such as Gx_mode, AnyError, IsConfirmed and the A, Z and O values, so their call
 * order matters.
 */
using System;
using GeneXus.Application;
using GeneXus.Cache;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Encryption;
using GeneXus.Http;
using GeneXus.Http.Client;
using GeneXus.Http.Server;
using GeneXus.Mail;
using GeneXus.Messaging;
using GeneXus.Metadata;
using GeneXus.Notifications;
using GeneXus.Procedure;
using GeneXus.Reorg;
using GeneXus.Search;
using GeneXus.Storage;
using GeneXus.Utils;
using GeneXus.WebControls;
using GeneXus.WebServices;
using GeneXus.XML;
using System.Data.SqlClient;
namespace GeneXus.Programs {
	public partial class tnuc008 : GXDataArea, System.Web.SessionState.IRequiresSessionState
	{
		/// <summary>
		/// Runs the standard startup sequence; ordinary requests call it directly, and full-AJAX
		/// requests reach it through UserMainFullajax.
		/// </summary>
		protected void UserMain( )
		{
			standaloneStartup( ) ;
		}
		/// <summary>
		/// Environment and transaction state are initialised before UserMain reads the request;
		/// Draw runs only after the mode and fields are set, and SendCloseFormHiddens runs last.
		/// </summary>
		protected void UserMainFullajax( )
		{
			INITENV( ) ;
			INITTRN( ) ;
			UserMain();
			Draw();
			SendCloseFormHiddens( ) ;
		}

		/// <summary>
		/// The server step reads input and sets Gx_mode, disable_std_buttons and enableDisable
		/// depend on that mode, and Process routes the posted event only after the fields hold the
		/// posted values.
		/// </summary>
		protected void standaloneStartup( )
		{
			standaloneStartupServer( ) ;
			disable_std_buttons( ) ;
			enableDisable( ) ;
			Process( ) ;
		}

		/// <summary>
		/// wbGlbDoneStart is 0 while the start event E110B2 runs and 1 afterwards, so code inside
		/// that event can tell it is running during startup.
		/// </summary>
		protected void standaloneStartupServer( )
		{
			/* Execute Start event if defined. */
			context.wbGlbDoneStart = 0;
			/* Execute user event: E110B2 */
			E110B2 ();
			context.wbGlbDoneStart = 1;
			assign_properties_default( ) ;
			// When the start event has already set AnyError, the whole block is skipped: no input
			// is read and no record is loaded.
			if ( AnyError == 0 )
			{
				if ( StringUtil.StrCmp(context.GetRequestMethod( ), "POST") == 0 )
				{
					// Z fields hold the values the record had when the form was rendered, posted
					// back as hidden fields; the O fields further down hold another set of posted
					// prior values.
					Z184EsqCodigo = (long)(context.localUtil.CToN( cgiGet( "Z184EsqCodigo"), ",", "."));
					Z187EsqVerCFE = context.localUtil.CToN( cgiGet( "Z187EsqVerCFE"), ",", ".");
					Z185EsqAtivoInativo = cgiGet( "Z185EsqAtivoInativo");
					Z450EsqDescricao = cgiGet( "Z450EsqDescricao");
					Z497EsqAmbiente = (short)(context.localUtil.CToN( cgiGet( "Z497EsqAmbiente"), ",", "."));
					Z186EsqVerSobre = context.localUtil.CToN( cgiGet( "Z186EsqVerSobre"), ",", ".");
					Z188EsqVerConsulta = context.localUtil.CToN( cgiGet( "Z188EsqVerConsulta"), ",", ".");
					Z189EsqVerReporte = context.localUtil.CToN( cgiGet( "Z189EsqVerReporte"), ",", ".");
					Z559EsqVerAnulacao = context.localUtil.CToN( cgiGet( "Z559EsqVerAnulacao"), ",", ".");
					Z190EsqArquivoSobre = cgiGet( "Z190EsqArquivoSobre");
					Z191EsqArquivoReporte = cgiGet( "Z191EsqArquivoReporte");
					Z192EsqArquivoCFE = cgiGet( "Z192EsqArquivoCFE");
					Z489EsqArquivoCAE = cgiGet( "Z489EsqArquivoCAE");
					Z558EsqArquivoAnulacao = cgiGet( "Z558EsqArquivoAnulacao");
					Z826EsqArquivoAceitacao = cgiGet( "Z826EsqArquivoAceitacao");
					Z250EsqWsvCodigo = (long)(context.localUtil.CToN( cgiGet( "Z250EsqWsvCodigo"), ",", "."));
					Z465WsvAssAdmin = (long)(context.localUtil.CToN( cgiGet( "Z465WsvAssAdmin"), ",", "."));
					n465WsvAssAdmin = ((0==A465WsvAssAdmin) ? true : false);
					Z466WsvAssGestao = (long)(context.localUtil.CToN( cgiGet( "Z466WsvAssGestao"), ",", "."));
					n466WsvAssGestao = ((0==A466WsvAssGestao) ? true : false);
					Z467WsvAssFirma = (long)(context.localUtil.CToN( cgiGet( "Z467WsvAssFirma"), ",", "."));
					n467WsvAssFirma = ((0==A467WsvAssFirma) ? true : false);
					Z1177EsqDgiCnsWsvCodigo = (long)(context.localUtil.CToN( cgiGet( "Z1177EsqDgiCnsWsvCodigo"), ",", "."));
					n1177EsqDgiCnsWsvCodigo = ((0==A1177EsqDgiCnsWsvCodigo) ? true : false);
					Z1366EsqDgiCnRWsvCodigo = (long)(context.localUtil.CToN( cgiGet( "Z1366EsqDgiCnRWsvCodigo"), ",", "."));
					n1366EsqDgiCnRWsvCodigo = ((0==A1366EsqDgiCnRWsvCodigo) ? true : false);
					O189EsqVerReporte = context.localUtil.CToN( cgiGet( "O189EsqVerReporte"), ",", ".");
					O188EsqVerConsulta = context.localUtil.CToN( cgiGet( "O188EsqVerConsulta"), ",", ".");
					O187EsqVerCFE = context.localUtil.CToN( cgiGet( "O187EsqVerCFE"), ",", ".");
					O186EsqVerSobre = context.localUtil.CToN( cgiGet( "O186EsqVerSobre"), ",", ".");
					O185EsqAtivoInativo = cgiGet( "O185EsqAtivoInativo");
					O450EsqDescricao = cgiGet( "O450EsqDescricao");
					O497EsqAmbiente = (short)(context.localUtil.CToN( cgiGet( "O497EsqAmbiente"), ",", "."));
					O190EsqArquivoSobre = cgiGet( "O190EsqArquivoSobre");
					O191EsqArquivoReporte = cgiGet( "O191EsqArquivoReporte");
					O192EsqArquivoCFE = cgiGet( "O192EsqArquivoCFE");
					O489EsqArquivoCAE = cgiGet( "O489EsqArquivoCAE");
					O250EsqWsvCodigo = (long)(context.localUtil.CToN( cgiGet( "O250EsqWsvCodigo"), ",", "."));
					O465WsvAssAdmin = (long)(context.localUtil.CToN( cgiGet( "O465WsvAssAdmin"), ",", "."));
					n465WsvAssAdmin = ((0==A465WsvAssAdmin) ? true : false);
					O466WsvAssGestao = (long)(context.localUtil.CToN( cgiGet( "O466WsvAssGestao"), ",", "."));
					n466WsvAssGestao = ((0==A466WsvAssGestao) ? true : false);
					O467WsvAssFirma = (long)(context.localUtil.CToN( cgiGet( "O467WsvAssFirma"), ",", "."));
					n467WsvAssFirma = ((0==A467WsvAssFirma) ? true : false);
					// IsConfirmed and IsModified come back from hidden fields, so a confirmation
					// made on an earlier round trip carries into this request.
					IsConfirmed = (short)(context.localUtil.CToN( cgiGet( "IsConfirmed"), ",", "."));
					IsModified = (short)(context.localUtil.CToN( cgiGet( "IsModified"), ",", "."));
					// The "Mode" hidden field restores Gx_mode; the same mode value feeds the hash
					// check further down.
					Gx_mode = cgiGet( "Mode");
					AV14OldEsqVerSobre = context.localUtil.CToN( cgiGet( "vOLDESQVERSOBRE"), ",", ".");
					AV15OldEsqVerCFE = context.localUtil.CToN( cgiGet( "vOLDESQVERCFE"), ",", ".");
					AV16OldEsqVerConsulta = context.localUtil.CToN( cgiGet( "vOLDESQVERCONSULTA"), ",", ".");
					AV17OldEsqVerReporte = context.localUtil.CToN( cgiGet( "vOLDESQVERREPORTE"), ",", ".");
					AV19Pgmname = cgiGet( "vPGMNAME");
					A515EsqWsvDescricao = cgiGet( "ESQWSVDESCRICAO");
					A516WsvAssAdminDescricao = cgiGet( "WSVASSADMINDESCRICAO");
					A517WsvAssGestaoDescricao = cgiGet( "WSVASSGESTAODESCRICAO");
					A518WsvAssFirmaDescricao = cgiGet( "WSVASSFIRMADESCRICAO");
					A1181EsqWsvDireccion = cgiGet( "ESQWSVDIRECCION");
					// These description and address values come from hidden fields and are marked
					// not null whatever their content.
					n1181EsqWsvDireccion = false;
					A1178EsqDgiCnsWsvDescricao = cgiGet( "ESQDGICNSWSVDESCRICAO");
					A1182EsqDgiCnsWsvDireccion = cgiGet( "ESQDGICNSWSVDIRECCION");
					n1182EsqDgiCnsWsvDireccion = false;
					/* Read variables values. */
					A450EsqDescricao = cgiGet( edtEsqDescricao_Internalname);
					AssignAttri("", false, "A450EsqDescricao", A450EsqDescricao);
					cmbEsqAtivoInativo.CurrentValue = cgiGet( cmbEsqAtivoInativo_Internalname);
					A185EsqAtivoInativo = cgiGet( cmbEsqAtivoInativo_Internalname);
					AssignAttri("", false, "A185EsqAtivoInativo", A185EsqAtivoInativo);
					A190EsqArquivoSobre = cgiGet( edtEsqArquivoSobre_Internalname);
					AssignAttri("", false, "A190EsqArquivoSobre", A190EsqArquivoSobre);
					// Each version input is range-checked before use. When out of range, it adds
					// GXM_badnum for that field, sets AnyError and wbErr, moves focus there and
					// stores 0. Example: posting 120 fails the 0 to 99.99 test, so A186EsqVerSobre
					// becomes 0 and is echoed with length 5 and 2 decimals as "0.00".
					if ( ( context.localUtil.CToN( cgiGet( edtEsqVerSobre_Internalname), ",", ".") < Convert.ToDecimal( 0 )) || ( context.localUtil.CToN( cgiGet( edtEsqVerSobre_Internalname), ",", ".") > Convert.ToDecimal( 99.99 )) )
					{
						GX_msglist.addItem(context.GetMessage( "GXM_badnum"), 1, "ESQVERSOBRE");
						AnyError = 1;
						GX_FocusControl = edtEsqVerSobre_Internalname;
						AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
						wbErr = true;
						A186EsqVerSobre = 0;
						AssignAttri("", false, "A186EsqVerSobre", StringUtil.LTrimStr( A186EsqVerSobre, 5, 2));
					}
					else
					{
						A186EsqVerSobre = context.localUtil.CToN( cgiGet( edtEsqVerSobre_Internalname), ",", ".");
						AssignAttri("", false, "A186EsqVerSobre", StringUtil.LTrimStr( A186EsqVerSobre, 5, 2));
					}
					A192EsqArquivoCFE = cgiGet( edtEsqArquivoCFE_Internalname);
					AssignAttri("", false, "A192EsqArquivoCFE", A192EsqArquivoCFE);
					// Same rule with an upper bound of 9.9 and one decimal: 10 fails, while 9.5 is
					// accepted and echoed as "9.5".
					if ( ( context.localUtil.CToN( cgiGet( edtEsqVerCFE_Internalname), ",", ".") < Convert.ToDecimal( 0 )) || ( context.localUtil.CToN( cgiGet( edtEsqVerCFE_Internalname), ",", ".") > Convert.ToDecimal( 9.9 )) )
					{
						GX_msglist.addItem(context.GetMessage( "GXM_badnum"), 1, "ESQVERCFE");
						AnyError = 1;
						GX_FocusControl = edtEsqVerCFE_Internalname;
						AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
						wbErr = true;
						A187EsqVerCFE = 0;
						AssignAttri("", false, "A187EsqVerCFE", StringUtil.LTrimStr( A187EsqVerCFE, 3, 1));
					}
					else
					{
						A187EsqVerCFE = context.localUtil.CToN( cgiGet( edtEsqVerCFE_Internalname), ",", ".");
						AssignAttri("", false, "A187EsqVerCFE", StringUtil.LTrimStr( A187EsqVerCFE, 3, 1));
					}
					A191EsqArquivoReporte = cgiGet( edtEsqArquivoReporte_Internalname);
					AssignAttri("", false, "A191EsqArquivoReporte", A191EsqArquivoReporte);
					// Upper bound here is 999.9, echoed with length 5 and one decimal.
					if ( ( context.localUtil.CToN( cgiGet( edtEsqVerReporte_Internalname), ",", ".") < Convert.ToDecimal( 0 )) || ( context.localUtil.CToN( cgiGet( edtEsqVerReporte_Internalname), ",", ".") > Convert.ToDecimal( 999.9 )) )
					{
						GX_msglist.addItem(context.GetMessage( "GXM_badnum"), 1, "ESQVERREPORTE");
						AnyError = 1;
						GX_FocusControl = edtEsqVerReporte_Internalname;
						AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
						wbErr = true;
						A189EsqVerReporte = 0;
						AssignAttri("", false, "A189EsqVerReporte", StringUtil.LTrimStr( A189EsqVerReporte, 5, 1));
					}
					else
					{
						A189EsqVerReporte = context.localUtil.CToN( cgiGet( edtEsqVerReporte_Internalname), ",", ".");
						AssignAttri("", false, "A189EsqVerReporte", StringUtil.LTrimStr( A189EsqVerReporte, 5, 1));
					}
					A489EsqArquivoCAE = cgiGet( edtEsqArquivoCAE_Internalname);
					AssignAttri("", false, "A489EsqArquivoCAE", A489EsqArquivoCAE);
					// Same range as EsqVerSobre: 0 to 99.99, two decimals.
					if ( ( context.localUtil.CToN( cgiGet( edtEsqVerConsulta_Internalname), ",", ".") < Convert.ToDecimal( 0 )) || ( context.localUtil.CToN( cgiGet( edtEsqVerConsulta_Internalname), ",", ".") > Convert.ToDecimal( 99.99 )) )
					{
						GX_msglist.addItem(context.GetMessage( "GXM_badnum"), 1, "ESQVERCONSULTA");
						AnyError = 1;
						GX_FocusControl = edtEsqVerConsulta_Internalname;
						AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
						wbErr = true;
						A188EsqVerConsulta = 0;
						AssignAttri("", false, "A188EsqVerConsulta", StringUtil.LTrimStr( A188EsqVerConsulta, 5, 2));
					}
					else
					{
						A188EsqVerConsulta = context.localUtil.CToN( cgiGet( edtEsqVerConsulta_Internalname), ",", ".");
						AssignAttri("", false, "A188EsqVerConsulta", StringUtil.LTrimStr( A188EsqVerConsulta, 5, 2));
					}
					A558EsqArquivoAnulacao = cgiGet( edtEsqArquivoAnulacao_Internalname);
					AssignAttri("", false, "A558EsqArquivoAnulacao", A558EsqArquivoAnulacao);
					// EsqVerAnulacao uses the same 0 to 9.9 range and one-decimal format as
					// EsqVerCFE.
					if ( ( context.localUtil.CToN( cgiGet( edtEsqVerAnulacao_Internalname), ",", ".") < Convert.ToDecimal( 0 )) || ( context.localUtil.CToN( cgiGet( edtEsqVerAnulacao_Internalname), ",", ".") > Convert.ToDecimal( 9.9 )) )
					{
						GX_msglist.addItem(context.GetMessage( "GXM_badnum"), 1, "ESQVERANULACAO");
						AnyError = 1;
						GX_FocusControl = edtEsqVerAnulacao_Internalname;
						AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
						wbErr = true;
						A559EsqVerAnulacao = 0;
						AssignAttri("", false, "A559EsqVerAnulacao", StringUtil.LTrimStr( A559EsqVerAnulacao, 3, 1));
					}
					else
					{
						A559EsqVerAnulacao = context.localUtil.CToN( cgiGet( edtEsqVerAnulacao_Internalname), ",", ".");
						AssignAttri("", false, "A559EsqVerAnulacao", StringUtil.LTrimStr( A559EsqVerAnulacao, 3, 1));
					}
					A826EsqArquivoAceitacao = cgiGet( edtEsqArquivoAceitacao_Internalname);
					AssignAttri("", false, "A826EsqArquivoAceitacao", A826EsqArquivoAceitacao);
					cmbEsqAmbiente.CurrentValue = cgiGet( cmbEsqAmbiente_Internalname);
					// Combo and dynamic-list values are parsed with NumberUtil.Val and a "."
					// separator, not with the CToN call used for the edit controls.
					A497EsqAmbiente = (short)(NumberUtil.Val( cgiGet( cmbEsqAmbiente_Internalname), "."));
					AssignAttri("", false, "A497EsqAmbiente", StringUtil.Str( (decimal)(A497EsqAmbiente), 1, 0));
					dynEsqWsvCodigo.CurrentValue = cgiGet( dynEsqWsvCodigo_Internalname);
					A250EsqWsvCodigo = (long)(NumberUtil.Val( cgiGet( dynEsqWsvCodigo_Internalname), "."));
					AssignAttri("", false, "A250EsqWsvCodigo", StringUtil.LTrimStr( (decimal)(A250EsqWsvCodigo), 10, 0));
					dynEsqDgiCnsWsvCodigo.CurrentValue = cgiGet( dynEsqDgiCnsWsvCodigo_Internalname);
					A1177EsqDgiCnsWsvCodigo = (long)(NumberUtil.Val( cgiGet( dynEsqDgiCnsWsvCodigo_Internalname), "."));
					// The null flag is first cleared and then recomputed, so it ends true exactly
					// when the selected code is 0; the same pattern repeats for the next four
					// lists.
					n1177EsqDgiCnsWsvCodigo = false;
					AssignAttri("", false, "A1177EsqDgiCnsWsvCodigo", StringUtil.LTrimStr( (decimal)(A1177EsqDgiCnsWsvCodigo), 10, 0));
					n1177EsqDgiCnsWsvCodigo = ((0==A1177EsqDgiCnsWsvCodigo) ? true : false);
					dynEsqDgiCnRWsvCodigo.CurrentValue = cgiGet( dynEsqDgiCnRWsvCodigo_Internalname);
					A1366EsqDgiCnRWsvCodigo = (long)(NumberUtil.Val( cgiGet( dynEsqDgiCnRWsvCodigo_Internalname), "."));
					n1366EsqDgiCnRWsvCodigo = false;
					AssignAttri("", false, "A1366EsqDgiCnRWsvCodigo", StringUtil.LTrimStr( (decimal)(A1366EsqDgiCnRWsvCodigo), 10, 0));
					n1366EsqDgiCnRWsvCodigo = ((0==A1366EsqDgiCnRWsvCodigo) ? true : false);
					dynWsvAssAdmin.CurrentValue = cgiGet( dynWsvAssAdmin_Internalname);
					A465WsvAssAdmin = (long)(NumberUtil.Val( cgiGet( dynWsvAssAdmin_Internalname), "."));
					n465WsvAssAdmin = false;
					AssignAttri("", false, "A465WsvAssAdmin", StringUtil.LTrimStr( (decimal)(A465WsvAssAdmin), 10, 0));
					n465WsvAssAdmin = ((0==A465WsvAssAdmin) ? true : false);
					dynWsvAssGestao.CurrentValue = cgiGet( dynWsvAssGestao_Internalname);
					A466WsvAssGestao = (long)(NumberUtil.Val( cgiGet( dynWsvAssGestao_Internalname), "."));
					n466WsvAssGestao = false;
					AssignAttri("", false, "A466WsvAssGestao", StringUtil.LTrimStr( (decimal)(A466WsvAssGestao), 10, 0));
					n466WsvAssGestao = ((0==A466WsvAssGestao) ? true : false);
					dynWsvAssFirma.CurrentValue = cgiGet( dynWsvAssFirma_Internalname);
					A467WsvAssFirma = (long)(NumberUtil.Val( cgiGet( dynWsvAssFirma_Internalname), "."));
					n467WsvAssFirma = false;
					AssignAttri("", false, "A467WsvAssFirma", StringUtil.LTrimStr( (decimal)(A467WsvAssFirma), 10, 0));
					n467WsvAssFirma = ((0==A467WsvAssFirma) ? true : false);
					// EsqCodigo is read from its edit control, and a signed token of its
					// ten-character "ZZZZZZZZZ9" picture is written back as the gxhash_ESQCODIGO
					// hidden field.
					A184EsqCodigo = (long)(context.localUtil.CToN( cgiGet( edtEsqCodigo_Internalname), ",", "."));
					AssignAttri("", false, "A184EsqCodigo", StringUtil.LTrimStr( (decimal)(A184EsqCodigo), 10, 0));
					GxWebStd.gx_hidden_field( context, "gxhash_ESQCODIGO", GetSecureSignedToken( "", context.localUtil.Format( (decimal)(A184EsqCodigo), "ZZZZZZZZZ9"), context));
					GXKey = Crypto.GetSiteKey( );
					// The hashed text is the salt "hshTNUC008" plus the upper-cased, right-trimmed
					// mode; it is compared with the posted "hsh" using the site key.
					forbiddenHiddens = new GXProperties();
					forbiddenHiddens.Add("hshsalt", "hshTNUC008");
					forbiddenHiddens.Add("Gx_mode", StringUtil.RTrim( context.localUtil.Format( Gx_mode, "@!")));
					hsh = cgiGet( "hsh");
					// On mismatch the error is logged, status 403 and a short HTML body are
					// written, AnyError is set and the rest of this method is skipped.
					if ( ! ( GXUtil.CheckEncryptedHash( forbiddenHiddens.ToString(), hsh, GXKey)) )
					{
						GXUtil.WriteLogError("tnuc008:[ SecurityCheckFailed (403 Forbidden) value for]"+forbiddenHiddens.ToJSonString());
						GxWebError = 1;
						context.HttpContext.Response.StatusDescription = 403.ToString();
						context.HttpContext.Response.StatusCode = 403;
						context.WriteHtmlText( "<title>403 Forbidden</title>");
						context.WriteHtmlText( "<h1>403 Forbidden</h1>");
						context.WriteHtmlText( "<p /><hr />");
						GXUtil.WriteLog("send_http_error_code " + 403.ToString());
						AnyError = 1;
						return  ;
					}
					standaloneNotModal( ) ;
				}
				else
				{
					// GET path: mode-independent defaults are set first, before either branch
					// below.
					standaloneNotModal( ) ;
					// With "viewer" as the first parameter, display mode is forced, the code is
					// taken from the EsqCodigo parameter and loaded with getEqualNoModal, DSP is
					// set again afterwards, and the buttons are disabled.
					if ( StringUtil.StrCmp(gxfirstwebparm, "viewer") == 0 )
					{
						Gx_mode = "DSP";
						AssignAttri("", false, "Gx_mode", Gx_mode);
						A184EsqCodigo = (long)(NumberUtil.Val( GetPar( "EsqCodigo"), "."));
						AssignAttri("", false, "A184EsqCodigo", StringUtil.LTrimStr( (decimal)(A184EsqCodigo), 10, 0));
						GxWebStd.gx_hidden_field( context, "gxhash_ESQCODIGO", GetSecureSignedToken( "", context.localUtil.Format( (decimal)(A184EsqCodigo), "ZZZZZZZZZ9"), context));
						getEqualNoModal( ) ;
						Gx_mode = "DSP";
						AssignAttri("", false, "Gx_mode", Gx_mode);
						disable_std_buttons( ) ;
						standaloneModal( ) ;
					}
					else
					{
						if ( IsDsp( ) )
						{
							sMode26 = Gx_mode;
							Gx_mode = "UPD";
							AssignAttri("", false, "Gx_mode", Gx_mode);
							Gx_mode = sMode26;
							AssignAttri("", false, "Gx_mode", Gx_mode);
						}
						standaloneModal( ) ;
						// Outside insert mode the record must exist. getByPrimaryKey sets
						// RcdFound26, and a missing record yields GXM_noinsert on ESQCODIGO with
						// focus on the code field.
						if ( ! IsIns( ) )
						{
							getByPrimaryKey( ) ;
							if ( RcdFound26 == 1 )
							{
								// In delete mode the record is confirmed during the GET itself,
								// and focus moves to bttButton1 only when that confirmation raised
								// no error.
								if ( IsDlt( ) )
								{
									/* Confirm record */
									CONFIRM_0B0( ) ;
									if ( AnyError == 0 )
									{
										GX_FocusControl = bttButton1_Internalname;
										AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
									}
								}
							}
							else
							{
								GX_msglist.addItem(context.GetMessage( "GXM_noinsert"), 1, "ESQCODIGO");
								AnyError = 1;
								GX_FocusControl = edtEsqCodigo_Internalname;
								AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
							}
						}
					}
				}
			}
		}

		/// <summary>
		/// Only POST requests are handled. The first character of _EventName is the event type: "M"
		/// events are skipped, and "E" events carry the name followed by a trailing dot. Example:
		/// "EENTER." gives type "E" and rest "ENTER."; its last character is ".", so it is trimmed
		/// to "ENTER".
		/// </summary>
		protected void Process( )
		{
			if ( StringUtil.StrCmp(context.GetRequestMethod( ), "POST") == 0 )
			{
				/* Read Core Events */
				sEvt = cgiGet( "_EventName");
				EvtGridId = cgiGet( "_EventGridId");
				EvtRowId = cgiGet( "_EventRowId");
				// An empty event name leaves wbHandled unchanged.
				if ( StringUtil.Len( sEvt) > 0 )
				{
					sEvtType = StringUtil.Left( sEvt, 1);
					sEvt = StringUtil.Right( sEvt, (short)(StringUtil.Len( sEvt)-1));
					if ( StringUtil.StrCmp(sEvtType, "M") != 0 )
					{
						if ( StringUtil.StrCmp(sEvtType, "E") == 0 )
						{
							sEvtType = StringUtil.Right( sEvt, 1);
							if ( StringUtil.StrCmp(sEvtType, ".") == 0 )
							{
								sEvt = StringUtil.Left( sEvt, (short)(StringUtil.Len( sEvt)-1));
								// Each named event reloads the dynamic lists through
								// dynload_actions before its handler runs; ENTER does not reload
								// them and is ignored in display mode.
								if ( StringUtil.StrCmp(sEvt, "START") == 0 )
								{
									context.wbHandled = 1;
									dynload_actions( ) ;
									/* Execute user event: E110B2 */
									E110B2 ();
								}
								else if ( StringUtil.StrCmp(sEvt, "ESQAMBIENTE.ISVALID") == 0 )
								{
									context.wbHandled = 1;
									dynload_actions( ) ;
									/* Execute user event: E120B2 */
									E120B2 ();
								}
								else if ( StringUtil.StrCmp(sEvt, "ESQWSVCODIGO.ISVALID") == 0 )
								{
									context.wbHandled = 1;
									dynload_actions( ) ;
									/* Execute user event: E130B2 */
									E130B2 ();
								}
								else if ( StringUtil.StrCmp(sEvt, "ESQDGICNSWSVCODIGO.ISVALID") == 0 )
								{
									context.wbHandled = 1;
									dynload_actions( ) ;
									/* Execute user event: E140B2 */
									E140B2 ();
								}
								else if ( StringUtil.StrCmp(sEvt, "AFTER TRN") == 0 )
								{
									context.wbHandled = 1;
									dynload_actions( ) ;
									/* Execute user event: E150B2 */
									E150B2 ();
								}
								else if ( StringUtil.StrCmp(sEvt, "ENTER") == 0 )
								{
									context.wbHandled = 1;
									if ( ! IsDsp() )
									{
										btn_enter( ) ;
									}
								}
							}
						}
						// Every non-"M" event is marked handled, including unknown names and "E"
						// names without the trailing dot.
						context.wbHandled = 1;
					}
				}
			}
		}

		/// <summary>
		/// Runs only once a transaction has ended. It shows the pending end message, fires E150B2,
		/// clears trnEnded and recomputes the mode-dependent defaults; in insert mode InitAll0B26
		/// clears the fields and the defaults are applied again for a new record. endTrnMsgTxt is
		/// cleared in every case, so a message is shown at most once.
		/// </summary>
		protected void AfterTrn( )
		{
			if ( ( trnEnded == 1 ) )
			{
				// A message made only of blanks is not shown.
				if ( ! String.IsNullOrEmpty(StringUtil.RTrim( endTrnMsgTxt)) )
				{
					GX_msglist.addItem(endTrnMsgTxt, endTrnMsgCod, 0, "", true);
				}
				/* Execute user event: E150B2 */
				E150B2 ();
				trnEnded = 0;
				standaloneNotModal( ) ;
				standaloneModal( ) ;
				if ( IsIns( ) )
				{
					InitAll0B26( ) ;
					standaloneNotModal( ) ;
					standaloneModal( ) ;
				}
			}
			endTrnMsgTxt = "";
		}

		/// <summary>
		/// Always returns the empty string.
		/// </summary>
		public override String ToString( )
		{
			return "" ;
		}

		/// <summary>
		/// Always returns null.
		/// </summary>
		public  GeneXus.Utils.GxContentInfo GetContentInfo( )
		{
			return null ;
		}

		/// <summary>
		/// Display and delete modes make the attributes read-only through DisableAttributes0B26;
		/// only display mode also hides bttButton1, so delete mode keeps the button for confirming.
		/// </summary>
		protected void disable_std_buttons( )
		{
			if ( IsDsp() || IsDlt() )
			{
				if ( IsDsp() )
				{
					bttButton1_Visible = 0;
					AssignProp("", false, bttButton1_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(bttButton1_Visible), 5, 0), true);
				}
				DisableAttributes0B26( ) ;
			}
		}

		/// <summary>
		/// Adds a message only after a confirmation that raised no error: delete mode asks to
		/// confirm the deletion, and other modes report that confirmation is required.
		/// </summary>
		protected void set_caption( )
		{
			if ( ( IsConfirmed == 1 ) && ( AnyError == 0 ) )
			{
				if ( IsDlt( ) )
				{
					GX_msglist.addItem(context.GetMessage( "GXM_confdelete"), 0, "", true);
				}
				else
				{
					GX_msglist.addItem(context.GetMessage( "GXM_mustconfirm"), 0, "", true);
				}
			}
		}

		/// <summary>
		/// Runs BeforeValidate0B26 and then, if no error occurred, either the delete checks in
		/// delete mode or the extended-table checks otherwise, closing their cursors afterwards.
		/// IsConfirmed becomes 1 only when AnyError is still 0 at the end; a failure leaves it
		/// unchanged.
		/// </summary>
		protected void CONFIRM_0B0( )
		{
			BeforeValidate0B26( ) ;
			if ( AnyError == 0 )
			{
				if ( IsDlt( ) )
				{
					OnDeleteControls0B26( ) ;
				}
				else
				{
					CheckExtendedTable0B26( ) ;
					CloseExtendedTableCursors0B26( ) ;
				}
			}
			if ( AnyError == 0 )
			{
				IsConfirmed = 1;
				AssignAttri("", false, "IsConfirmed", StringUtil.LTrimStr( (decimal)(IsConfirmed), 4, 0));
			}
		}

		/// <summary>
		/// Empty body; calling it has no effect.
		/// </summary>
		protected void ResetCaption0B0( )
		{
		}
	}
}
