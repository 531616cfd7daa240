/*
 * Drives a web panel that shows and edits one company branch record and its list of branch codes
 * with validity dates. E164M2 sets up the page: it reads the global variables, checks the user's
 * permissions (redirecting to pelnora004.aspx when consulting is not allowed), loads the company,
 * fills help captions and the breadcrumb, and locks the form in web mode. E174M2 runs on refresh:
 * on its first pass it injects the JavaScript helpers delCod and editDta, then reads the
 * branch-code rows into a collection and saves it in the web session. E184M2 rebuilds that
 * collection from the session and sends one grid row per code still in use. E114M2 handles a
 * delete request by marking an item as excluded, saving the collection back and refreshing. The
 * session key "SDTTNUC007CodigosSucursal" is the shared state, so the refresh must fill it before
 * the grid load or a delete can read it.
 */
using System;
using GeneXus.Application;
using GeneXus.Utils;
using GeneXus.Http;
using GeneXus.Http.Server;
using GeneXus.Encryption;
using GeneXus.Http.Client;
using GeneXus.Mail;
using GeneXus.Metadata;
using GeneXus.Procedure;
using GeneXus.Webpanels;
using GeneXus.XML;
using GeneXus.WebControls;
using System.Web.SessionState;
namespace GeneXus.Programs
{
	public partial class pelnora030 : GXDataArea, System.Web.SessionState.IRequiresSessionState
	{
		/// <summary>
		/// Sets up the page; the Isdorraviaweb flag of the global variables loaded first steers
		/// almost every branch below, separating web mode from the normal mode.
		/// </summary>
		protected void E164M2( )
		{
			returnInSub = false;
			// Fills AV45VariaveisGlobais; nothing later in this method reads it before this call.
			new pnuc004(context ).execute(  2, ref  AV45VariaveisGlobais) ;
			if ( AV45VariaveisGlobais.gxTpr_Isdorraviaweb )
			{
				// The object name used for the permission check comes from pnuc115 in web mode, or
				// from pnuc021 given AV123Pgmname otherwise; GXt_char1 is a temporary because the
				// procedures return through an out parameter.
				GXt_char1 = AV51SisObjNome;
				new pnuc115(context ).execute( out  GXt_char1) ;
				AV51SisObjNome = GXt_char1;
			}
			else
			{
				GXt_char1 = AV51SisObjNome;
				new pnuc021(context ).execute(  AV123Pgmname, out  GXt_char1) ;
				AV51SisObjNome = GXt_char1;
			}
			// Returns four permission flags for the object name; only the consult flag is read in
			// this method.
			new pnuc002(context ).execute(  AV51SisObjNome, out  AV35ObjUsrConsultar, out  AV36ObjUsrIncluir, out  AV37ObjUsrAlterar, out  AV38ObjUsrExcluir) ;
			// With no consult permission the browser is sent to pelnora004.aspx. The parameters 1
			// and the object name go in an encrypted query string built with the site key and a
			// 6-character checksum. Execution does not stop here: the rest of the method still
			// runs.
			if ( 0 == AV35ObjUsrConsultar )
			{
				GXKey = Crypto.GetSiteKey( );
				GXEncryptionTmp = "pelnora004.aspx"+UrlEncode(StringUtil.LTrimStr(1,1,0)) + "," + UrlEncode(StringUtil.RTrim(AV51SisObjNome));
				CallWebObject(formatLink("pelnora004.aspx")+"?"+UriEncrypt64( GXEncryptionTmp +Crypto.CheckSum(GXEncryptionTmp,6), GXKey)) ;
				context.wjLocDisableFrm = 1;
			}
			// Access to "PELNORA042" is checked only outside web mode; GXt_int2 to GXt_int4
			// receive the three other flags, which are discarded. In web mode the condition below
			// short-circuits on Isdorraviaweb, so the unset flag is not read there.
			if ( ! AV45VariaveisGlobais.gxTpr_Isdorraviaweb )
			{
				GXt_int2 = 0;
				GXt_int3 = 0;
				GXt_int4 = 0;
				new pnuc002(context ).execute(  "PELNORA042", out  AV44TemAcesso_ChvAcesso, out  GXt_int2, out  GXt_int3, out  GXt_int4) ;
				AssignAttri("", false, "AV44TemAcesso_ChvAcesso", StringUtil.Str( (decimal)(AV44TemAcesso_ChvAcesso), 1, 0));
				// The hidden gxhash field carries a signed token of the value formatted with "9",
				// so the value posted back can be compared with what the server sent.
				GxWebStd.gx_hidden_field( context, "gxhash_vTEMACESSO_CHVACESSO", GetSecureSignedToken( "", context.localUtil.Format( (decimal)(AV44TemAcesso_ChvAcesso), "9"), context));
			}
			// The key button is hidden in web mode or when the PELNORA042 check gave zero.
			if ( ( AV45VariaveisGlobais.gxTpr_Isdorraviaweb ) || ( 0 == AV44TemAcesso_ChvAcesso ) )
			{
				bttBtn_chave_Visible = 0;
				AssignProp("", false, bttBtn_chave_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(bttBtn_chave_Visible), 5, 0), true);
			}
			// A zero company code shows the "select a company" message and skips loading, so
			// AV9EmpCodigo is not assigned by this method.
			if ( 0 == AV49pEmpCodigo )
			{
				GXt_char1 = "";
				new pnuc037(context ).execute( "Ud. debe seleccionar una empresa para poder ver sus datos", 3, "", out  GXt_char1) ;
				lblTxtmensagem_Caption = GXt_char1;
				AssignProp("", false, lblTxtmensagem_Internalname, "Caption", lblTxtmensagem_Caption, true);
			}
			else
			{
				AV28Empresa.Load(AV49pEmpCodigo);
				// In web mode the two codes are swapped: AV48EmpWebCodigo takes the record's
				// Empcodigo and AV9EmpCodigo takes Empwebcodigo; otherwise each takes its own
				// field. AV9EmpCodigo is the cursor parameter in E174M2, so this choice decides
				// which branch codes are listed.
				if ( AV45VariaveisGlobais.gxTpr_Isdorraviaweb )
				{
					AV48EmpWebCodigo = AV28Empresa.gxTpr_Empcodigo;
					AssignAttri("", false, "AV48EmpWebCodigo", StringUtil.LTrimStr( (decimal)(AV48EmpWebCodigo), 10, 0));
					AV9EmpCodigo = AV28Empresa.gxTpr_Empwebcodigo;
					AssignAttri("", false, "AV9EmpCodigo", StringUtil.LTrimStr( (decimal)(AV9EmpCodigo), 10, 0));
					GxWebStd.gx_hidden_field( context, "gxhash_vEMPCODIGO", GetSecureSignedToken( "", context.localUtil.Format( (decimal)(AV9EmpCodigo), "ZZZZZZZZZ9"), context));
				}
				else
				{
					AV9EmpCodigo = AV28Empresa.gxTpr_Empcodigo;
					AssignAttri("", false, "AV9EmpCodigo", StringUtil.LTrimStr( (decimal)(AV9EmpCodigo), 10, 0));
					GxWebStd.gx_hidden_field( context, "gxhash_vEMPCODIGO", GetSecureSignedToken( "", context.localUtil.Format( (decimal)(AV9EmpCodigo), "ZZZZZZZZZ9"), context));
					AV48EmpWebCodigo = AV28Empresa.gxTpr_Empwebcodigo;
					AssignAttri("", false, "AV48EmpWebCodigo", StringUtil.LTrimStr( (decimal)(AV48EmpWebCodigo), 10, 0));
				}
				// Overwrites Emplogotipo on the loaded record with 6 before the record is sent to
				// the client.
				AV28Empresa.gxTpr_Emplogotipo = 6;
				context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV28Empresa", AV28Empresa);
				AV10EmpRUC = AV28Empresa.gxTpr_Empruc;
				AssignAttri("", false, "AV10EmpRUC", AV10EmpRUC);
				GxWebStd.gx_hidden_field( context, "gxhash_vEMPRUC", GetSecureSignedToken( "", StringUtil.RTrim( context.localUtil.Format( AV10EmpRUC, "")), context));
				// A blank or whitespace-only permission value defaults to "S", because RTrim runs
				// before the emptiness test.
				if ( String.IsNullOrEmpty(StringUtil.RTrim( AV28Empresa.gxTpr_Emppermiteeliminardoc)) )
				{
					AV28Empresa.gxTpr_Emppermiteeliminardoc = "S";
					context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV28Empresa", AV28Empresa);
				}
			}
			// Each help caption is raw HTML for a question-mark icon with a tooltip span, assigned
			// to its label and pushed to the client.
			lblTxtajudaemailnotificacao_Caption = "<i class=\"ico ico-question-circle icon-help bcontexto\" style=\"margin-left:5px;margin-top:3px;\"><span style=\"width:250px;\">Ese correo recibirá las notificaciones generadas para esa sucursal.</span></i>";
			AssignProp("", false, lblTxtajudaemailnotificacao_Internalname, "Caption", lblTxtajudaemailnotificacao_Caption, true);
			lblTxtajudaemailrepimpressa_Caption = "<i class=\"ico ico-question-circle icon-help bcontexto\" style=\"margin-left:5px;margin-top:3px;\"><span style=\"width:250px;\">Para las notas enviadas vía digitación, se imprimirá este e-mail. Para los otros conectores este e-mail se utilizará si el campo del e-mail del emisor no es completado en la integración.</span></i>";
			AssignProp("", false, lblTxtajudaemailrepimpressa_Internalname, "Caption", lblTxtajudaemailrepimpressa_Caption, true);
			lblTxtajudacodsuc_Caption = "<i class=\"ico ico-question-circle icon-help bcontexto\" style=\"margin-left:5px;margin-top:3px;\"><span style=\"width:250px;\">Para verificar los códigos de la casa principal/sucursal debe ingresar en los Servicios en Línea de DGI <a href=\"https://servicios.dgi.gub.uy/\" target=\"_blank\">(https://servicios.dgi.gub.uy/)</a> en la opción “Registro Único Tributario > Consulta de Datos > Consulta de datos de Entidades”. Ahí tendrá las informaciones de los códigos de cada sucursal y también la Fecha de Vigencia. Recomendamos que todos los códigos de esa sucursal sean registrados, incluso los antiguos.</span></i>";
			AssignProp("", false, lblTxtajudacodsuc_Internalname, "Caption", lblTxtajudacodsuc_Caption, true);
			lblTxtajudapermiteeliminardoc_Caption = "<i class=\"ico ico-question-circle icon-help bcontexto\" style=\"margin-left:5px;margin-top:3px;\"><span style=\"width:250px;\">Define si la opción para eliminar documentos en estado “En digitación” estará disponible en “Acciones”, en la pantalla “Comprobantes fiscales”.</span></i>";
			AssignProp("", false, lblTxtajudapermiteeliminardoc_Internalname, "Caption", lblTxtajudapermiteeliminardoc_Caption, true);
			// The delete-permission combo stays editable only for user types "A" and "P"; any
			// other type disables it.
			if ( ( StringUtil.StrCmp(AV45VariaveisGlobais.gxTpr_Usrtipo, "A") != 0 ) && ( StringUtil.StrCmp(AV45VariaveisGlobais.gxTpr_Usrtipo, "P") != 0 ) )
			{
				cmbavCtlemppermiteeliminardoc.Enabled = 0;
				AssignProp("", false, cmbavCtlemppermiteeliminardoc_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(cmbavCtlemppermiteeliminardoc.Enabled), 5, 0), true);
			}
			// The breadcrumb names the current screen. Outside web mode it adds a "Panel de
			// control" link to pelnora020.aspx, and a second level to pelnora010.aspx only when
			// AV42TelaAnterior is "PELNORA010".
			AV32SdtBread.gxTpr_Nometelaatual = "Datos de la Sucursal";
			context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV32SdtBread", AV32SdtBread);
			if ( ! AV45VariaveisGlobais.gxTpr_Isdorraviaweb )
			{
				AV32SdtBread.gxTpr_Nometelaanterior1 = "Panel de control";
				context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV32SdtBread", AV32SdtBread);
				AV32SdtBread.gxTpr_Linktelaanterior1 = formatLink("pelnora020.aspx") ;
				context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV32SdtBread", AV32SdtBread);
				if ( StringUtil.StrCmp(AV42TelaAnterior, "PELNORA010") == 0 )
				{
					AV32SdtBread.gxTpr_Nometelaanterior2 = "Gestión de Empresas";
					context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV32SdtBread", AV32SdtBread);
					AV32SdtBread.gxTpr_Linktelaanterior2 = formatLink("pelnora010.aspx") ;
					context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV32SdtBread", AV32SdtBread);
				}
			}
			// The breadcrumb is stored as XML under "Bread" only after every level is set, so the
			// session copy holds the complete trail.
			AV33WebSession.Set("Bread", AV32SdtBread.ToXml(false, true, "", ""));
			// Outside web mode the web-code field and its label are hidden. In web mode they are
			// shown, and every data field becomes read-only with the "Detalhes" class.
			if ( ! AV45VariaveisGlobais.gxTpr_Isdorraviaweb )
			{
				edtavEmpwebcodigo_Visible = 0;
				AssignProp("", false, edtavEmpwebcodigo_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(edtavEmpwebcodigo_Visible), 5, 0), true);
				lblTxtempwebcodigo_Visible = 0;
				AssignProp("", false, lblTxtempwebcodigo_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(lblTxtempwebcodigo_Visible), 5, 0), true);
			}
			else
			{
				edtavEmpwebcodigo_Visible = 1;
				AssignProp("", false, edtavEmpwebcodigo_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(edtavEmpwebcodigo_Visible), 5, 0), true);
				lblTxtempwebcodigo_Visible = 1;
				AssignProp("", false, lblTxtempwebcodigo_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(lblTxtempwebcodigo_Visible), 5, 0), true);
				edtavCtlempruc_Enabled = 0;
				AssignProp("", false, edtavCtlempruc_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavCtlempruc_Enabled), 5, 0), true);
				edtavCtlempnomcomercial_Enabled = 0;
				AssignProp("", false, edtavCtlempnomcomercial_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavCtlempnomcomercial_Enabled), 5, 0), true);
				edtavCtlempnomsucursal_Enabled = 0;
				AssignProp("", false, edtavCtlempnomsucursal_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavCtlempnomsucursal_Enabled), 5, 0), true);
				edtavCtlempdomfiscal_Enabled = 0;
				AssignProp("", false, edtavCtlempdomfiscal_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavCtlempdomfiscal_Enabled), 5, 0), true);
				edtavCtlempdepartamento_Enabled = 0;
				AssignProp("", false, edtavCtlempdepartamento_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavCtlempdepartamento_Enabled), 5, 0), true);
				edtavCtlempcidade_Enabled = 0;
				AssignProp("", false, edtavCtlempcidade_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavCtlempcidade_Enabled), 5, 0), true);
				edtavCtlemptelefone_Enabled = 0;
				AssignProp("", false, edtavCtlemptelefone_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavCtlemptelefone_Enabled), 5, 0), true);
				edtavCtlempemailresponsavel_Enabled = 0;
				AssignProp("", false, edtavCtlempemailresponsavel_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavCtlempemailresponsavel_Enabled), 5, 0), true);
				edtavCtlemptelefone2_Enabled = 0;
				AssignProp("", false, edtavCtlemptelefone2_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavCtlemptelefone2_Enabled), 5, 0), true);
				edtavCtlempsucemlimpressao_Enabled = 0;
				AssignProp("", false, edtavCtlempsucemlimpressao_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavCtlempsucemlimpressao_Enabled), 5, 0), true);
				edtavCtlempemiinfadicional_Enabled = 0;
				AssignProp("", false, edtavCtlempemiinfadicional_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavCtlempemiinfadicional_Enabled), 5, 0), true);
				cmbavCtlemppermiteeliminardoc.Enabled = 0;
				AssignProp("", false, cmbavCtlemppermiteeliminardoc_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(cmbavCtlemppermiteeliminardoc.Enabled), 5, 0), true);
				edtavCtlempruc_Class = "Detalhes";
				AssignProp("", false, edtavCtlempruc_Internalname, "Class", edtavCtlempruc_Class, true);
				edtavCtlempnomcomercial_Class = "Detalhes";
				AssignProp("", false, edtavCtlempnomcomercial_Internalname, "Class", edtavCtlempnomcomercial_Class, true);
				edtavCtlempnomsucursal_Class = "Detalhes";
				AssignProp("", false, edtavCtlempnomsucursal_Internalname, "Class", edtavCtlempnomsucursal_Class, true);
				edtavCtlempdomfiscal_Class = "Detalhes";
				AssignProp("", false, edtavCtlempdomfiscal_Internalname, "Class", edtavCtlempdomfiscal_Class, true);
				edtavCtlempdepartamento_Class = "Detalhes";
				AssignProp("", false, edtavCtlempdepartamento_Internalname, "Class", edtavCtlempdepartamento_Class, true);
				edtavCtlempcidade_Class = "Detalhes";
				AssignProp("", false, edtavCtlempcidade_Internalname, "Class", edtavCtlempcidade_Class, true);
				edtavCtlemptelefone_Class = "Detalhes";
				AssignProp("", false, edtavCtlemptelefone_Internalname, "Class", edtavCtlemptelefone_Class, true);
				edtavCtlempemailresponsavel_Class = "Detalhes";
				AssignProp("", false, edtavCtlempemailresponsavel_Internalname, "Class", edtavCtlempemailresponsavel_Class, true);
				edtavCtlemptelefone2_Class = "Detalhes";
				AssignProp("", false, edtavCtlemptelefone2_Internalname, "Class", edtavCtlemptelefone2_Class, true);
				edtavCtlempsucemlimpressao_Class = "Detalhes";
				AssignProp("", false, edtavCtlempsucemlimpressao_Internalname, "Class", edtavCtlempsucemlimpressao_Class, true);
				edtavCtlempemiinfadicional_Class = "Detalhes";
				AssignProp("", false, edtavCtlempemiinfadicional_Internalname, "Class", edtavCtlempemiinfadicional_Class, true);
				// The save button is hidden through both its Visible property and the
				// "displayNone" class.
				bttBtnsave_Visible = 0;
				AssignProp("", false, bttBtnsave_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(bttBtnsave_Visible), 5, 0), true);
				bttBtnsave_Class = "displayNone";
				AssignProp("", false, bttBtnsave_Internalname, "Class", bttBtnsave_Class, true);
			}
			// "Msg1" and "Msg2" are one-shot session flags: each is removed once shown. Msg2 is
			// appended with +=, so both messages can appear together after a save.
			if ( !String.IsNullOrEmpty(StringUtil.RTrim( AV33WebSession.Get("Msg1"))) )
			{
				GXt_char1 = "";
				new pnuc037(context ).execute( "¡Datos guardados correctamente!", 1, "", out  GXt_char1) ;
				lblTxtmensagem_Caption = GXt_char1;
				AssignProp("", false, lblTxtmensagem_Internalname, "Caption", lblTxtmensagem_Caption, true);
				AV33WebSession.Remove("Msg1");
			}
			if ( !String.IsNullOrEmpty(StringUtil.RTrim( AV33WebSession.Get("Msg2"))) )
			{
				GXt_char1 = "";
				new pnuc037(context ).execute( "Normalmente cuando la sucursal cambia de Domicílio Fiscal, Ciudad y/o Departamento, DGI genera un nuevo \"Código de la Sucursal\". Para no tener problema de comprobantes anulados por la DGI, es necesario verificar en los Servicios en Linea de DGI si el código de la casa central/sucursal registrado es el mismo configurado en DorraVia.", 4, "", out  GXt_char1) ;
				lblTxtmensagem_Caption += GXt_char1;
				AssignProp("", false, lblTxtmensagem_Internalname, "Caption", lblTxtmensagem_Caption, true);
				AV33WebSession.Remove("Msg2");
			}
			// Resets the edit flag to "0" so the next add button press is treated as a new code
			// rather than a change.
			AV99isEdit = "0";
			AssignAttri("", false, "AV99isEdit", AV99isEdit);
		}

		/// <summary>
		/// Refresh handler; a second call while gx_refresh_fired is true returns at once.
		/// </summary>
		protected void E174M2( )
		{
			if ( gx_refresh_fired )
			{
				return  ;
			}
			gx_refresh_fired = true;
			returnInSub = false;
			GXt_char1 = AV52auxHTML;
			// pnuc038 returns HTML; only a non-blank result replaces the message caption, so
			// messages set during setup otherwise stay visible.
			new pnuc038(context ).execute( "", out  GXt_char1) ;
			AV52auxHTML = GXt_char1;
			if ( !String.IsNullOrEmpty(StringUtil.RTrim( AV52auxHTML)) )
			{
				lblTxtmensagem_Caption = AV52auxHTML;
				AssignProp("", false, lblTxtmensagem_Internalname, "Caption", lblTxtmensagem_Caption, true);
			}
			// AV75isOnce is sent to the client, so the scripts and the database read below happen
			// only while it is false.
			if ( ! AV75isOnce )
			{
				// delCod(id) writes the code into the hidden id field and raises the
				// 'DELCODIGOSUC' user event, which reaches the 'DelCodigoSuc' routine (E114M2)
				// with that value in AV77id.
				lblJs_Caption = "<script>function delCod(id) { document.getElementById('"+edtavId_Internalname+"').value = id ;gx.evt.execEvt('',false,'E\\'DELCODIGOSUC\\'.',this); }</script>";
				AssignProp("", false, lblJs_Internalname, "Caption", lblJs_Caption, true);
				// editDta(id,seq,editData) switches the form into edit mode. It sets isEdit to
				// '1', fills the code, sequence and date inputs, and locks the code input. It also
				// relabels the add button "Cambiar" and moves focus to the date field.
				lblJs2_Caption = "<script>function editDta(id,seq,editData){document.getElementById('"+edtavIsedit_Internalname+"').value = '1'; document.getElementById('"+edtavNewempcoddgisucursal_Internalname+"').value = id ;"+"document.getElementById('"+edtavSeq_Internalname+"').value = seq; "+"document.getElementById('"+edtavNewempsucfechavigencia_Internalname+"').value = editData; "+"document.getElementById('"+edtavNewempcoddgisucursal_Internalname+"').classList.add('ReadonlyDetalhes');"+"document.getElementById('"+edtavNewempcoddgisucursal_Internalname+"').disabled = true;"+"document.getElementById('"+bttBtnnewcoddgisuc_Internalname+"').value = 'Cambiar'; document.getElementById('vNEWEMPSUCFECHAVIGENCIA').focus();}</script>";
				AssignProp("", false, lblJs2_Internalname, "Caption", lblJs2_Caption, true);
				AV75isOnce = true;
				AssignAttri("", false, "AV75isOnce", AV75isOnce);
				AV73SDTTNUC007CodigosSucursal = new GeneXus.Utils.GXBaseCollection<SdtSDTTNUC007CodigosSucursal_SDTTNUC007CodigosSucursalItem>( context, "SDTTNUC007CodigosSucursalItem", "");
				AV101isFirst = true;
				/* Using cursor H004M2 */
				pr_default.execute(0, new Object[] {AV9EmpCodigo});
				while ( (pr_default.getStatus(0) != 101) )
				{
					A1EmpCodigo = H004M2_A1EmpCodigo[0];
					A1687EmpSucCodDGI = H004M2_A1687EmpSucCodDGI[0];
					A1691EmpSucSequencial = H004M2_A1691EmpSucSequencial[0];
					A1688EmpSucFechaVigencia = H004M2_A1688EmpSucFechaVigencia[0];
					n1688EmpSucFechaVigencia = H004M2_n1688EmpSucFechaVigencia[0];
					// AV100EmpSucCodDGI takes the code of the first row, in cursor order, whose
					// date without its time is on or before the pnuc140 date. For rows dated next
					// year, last year and two years ago, it picks last year's row. If no row
					// qualifies, the value is left unchanged.
					if ( AV101isFirst && ( DateTimeUtil.ResetTime ( A1688EmpSucFechaVigencia ) <= DateTimeUtil.ResetTime ( DateTimeUtil.ResetTime ( new pnuc140(context).executeUdp( ) ) )) )
					{
						AV100EmpSucCodDGI = A1687EmpSucCodDGI;
						AssignAttri("", false, "AV100EmpSucCodDGI", StringUtil.LTrimStr( (decimal)(AV100EmpSucCodDGI), 4, 0));
						AV101isFirst = false;
					}
					// Every row, current or not, becomes a fresh collection item with company,
					// sequence, code and date.
					AV74SDTTNUC007CodigosSucursal_Item = new SdtSDTTNUC007CodigosSucursal_SDTTNUC007CodigosSucursalItem(context);
					AV74SDTTNUC007CodigosSucursal_Item.gxTpr_Empcodigo = A1EmpCodigo;
					context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV74SDTTNUC007CodigosSucursal_Item", AV74SDTTNUC007CodigosSucursal_Item);
					AV74SDTTNUC007CodigosSucursal_Item.gxTpr_Empsucsequencial = A1691EmpSucSequencial;
					context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV74SDTTNUC007CodigosSucursal_Item", AV74SDTTNUC007CodigosSucursal_Item);
					AV74SDTTNUC007CodigosSucursal_Item.gxTpr_Empsuccoddgi = A1687EmpSucCodDGI;
					context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV74SDTTNUC007CodigosSucursal_Item", AV74SDTTNUC007CodigosSucursal_Item);
					AV74SDTTNUC007CodigosSucursal_Item.gxTpr_Empsucfechavigencia = A1688EmpSucFechaVigencia;
					context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV74SDTTNUC007CodigosSucursal_Item", AV74SDTTNUC007CodigosSucursal_Item);
					AV73SDTTNUC007CodigosSucursal.Add(AV74SDTTNUC007CodigosSucursal_Item, 0);
					pr_default.readNext(0);
				}
				pr_default.close(0);
				// The collection is saved as XML in the session; the grid load and delete handler
				// read it from there instead of querying again.
				AV33WebSession.Set("SDTTNUC007CodigosSucursal", AV73SDTTNUC007CodigosSucursal.ToXml(false, true, "SDTTNUC007CodigosSucursal", ""));
			}
		}

		/// <summary>
		/// Grid load: rebuilds the collection from the session each time and walks it with a
		/// 1-based index up to Count.
		/// </summary>
		private void E184M2( )
		{
			returnInSub = false;
			AV73SDTTNUC007CodigosSucursal = new GeneXus.Utils.GXBaseCollection<SdtSDTTNUC007CodigosSucursal_SDTTNUC007CodigosSucursalItem>( context, "SDTTNUC007CodigosSucursalItem", "");
			AV73SDTTNUC007CodigosSucursal.FromXml(AV33WebSession.Get("SDTTNUC007CodigosSucursal"), null, "SDTTNUC007CodigosSucursal", "");
			AV125GXV13 = 1;
			while ( AV125GXV13 <= AV73SDTTNUC007CodigosSucursal.Count )
			{
				AV74SDTTNUC007CodigosSucursal_Item = ((SdtSDTTNUC007CodigosSucursal_SDTTNUC007CodigosSucursalItem)AV73SDTTNUC007CodigosSucursal.Item(AV125GXV13));
				// Items flagged Excluir are skipped rather than removed, so a deleted code
				// vanishes from the grid but stays in the collection.
				if ( ! AV74SDTTNUC007CodigosSucursal_Item.gxTpr_Excluir )
				{
					AV91EmpSucSequencial = AV74SDTTNUC007CodigosSucursal_Item.gxTpr_Empsucsequencial;
					AV71gridEmpCodDGISucursal = AV74SDTTNUC007CodigosSucursal_Item.gxTpr_Empsuccoddgi;
					AV72gridEmpSucFechaVigencia = AV74SDTTNUC007CodigosSucursal_Item.gxTpr_Empsucfechavigencia;
					// The delete link calls delCod with the code formatted to 4 digits; code 12
					// gives "javascript:delCod(12)".
					AV70delCod = "<a class=\"ico ico-file-x icon-link-sm bcontexto\" href=\"javascript:delCod("+StringUtil.Trim( StringUtil.Str( (decimal)(AV74SDTTNUC007CodigosSucursal_Item.gxTpr_Empsuccoddgi), 4, 0))+")\"><span>Eliminar</span></a>";
					// The edit link passes code, sequence and the date formatted "99/99/99". Code
					// 12 with sequence 3 gives editDta(12,3,'…').
					AV93edit = "<a class=\"ico ico-pencil icon-link-sm bcontexto\" href=\"javascript:editDta("+StringUtil.Trim( StringUtil.Str( (decimal)(AV74SDTTNUC007CodigosSucursal_Item.gxTpr_Empsuccoddgi), 4, 0))+","+StringUtil.Trim( StringUtil.Str( (decimal)(AV74SDTTNUC007CodigosSucursal_Item.gxTpr_Empsucsequencial), 10, 0))+",'"+context.localUtil.Format(AV74SDTTNUC007CodigosSucursal_Item.gxTpr_Empsucfechavigencia, "99/99/99")+"')\"><span>Cambiar</span></a>";
					/* Send grid row */
					if ( ( wbStart != -1 ) )
					{
						// wbStart is set to 125 before each row unless it is -1.
						wbStart = 125;
					}
					sendrow_1252( ) ;
					/* Send secure hidden and calculated variables */
					sendsecurityrow_1252( ) ;
				}
				AV125GXV13 = (int)(AV125GXV13+1);
			}
		}
		/// <summary>
		/// Delete handler reached from the delCod script; it works on the session copy only and
		/// writes nothing to the database.
		/// </summary>
		protected void E114M2( )
		{
			/* 'DelCodigoSuc' Routine */
			returnInSub = false;
			AV73SDTTNUC007CodigosSucursal = new GeneXus.Utils.GXBaseCollection<SdtSDTTNUC007CodigosSucursal_SDTTNUC007CodigosSucursalItem>( context, "SDTTNUC007CodigosSucursalItem", "");
			AV73SDTTNUC007CodigosSucursal.FromXml(AV33WebSession.Get("SDTTNUC007CodigosSucursal"), null, "SDTTNUC007CodigosSucursal", "");
			AV126GXV14 = 1;
			while ( AV126GXV14 <= AV73SDTTNUC007CodigosSucursal.Count )
			{
				AV74SDTTNUC007CodigosSucursal_Item = ((SdtSDTTNUC007CodigosSucursal_SDTTNUC007CodigosSucursalItem)AV73SDTTNUC007CodigosSucursal.Item(AV126GXV14));
				AV78isAtualiza = false;
				// AV77id is trimmed and parsed with "." as the decimal separator, then compared as
				// a decimal with each code. An id of "12" matches code 12. Only the first match is
				// flagged, because of the break.
				if ( Convert.ToDecimal(AV74SDTTNUC007CodigosSucursal_Item.gxTpr_Empsuccoddgi) == NumberUtil.Val( StringUtil.Trim( AV77id), "."))
				{
					AV74SDTTNUC007CodigosSucursal_Item.gxTpr_Excluir = true;
					context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV74SDTTNUC007CodigosSucursal_Item", AV74SDTTNUC007CodigosSucursal_Item);
					AV78isAtualiza = true;
					break;
				}
				AV126GXV14 = (int)(AV126GXV14+1);
			}
			// With no match nothing is reset, saved or refreshed.
			if ( AV78isAtualiza )
			{
				// Clears the entry inputs: code 0, re-enabled with class "Teste", and date
				// MinValue. The button reads "Agregar nuevo" again and isEdit returns to "0",
				// leaving any edit started by editDta.
				AV68newEmpCodDGISucursal = 0;
				AssignAttri("", false, "AV68newEmpCodDGISucursal", StringUtil.LTrimStr( (decimal)(AV68newEmpCodDGISucursal), 4, 0));
				edtavNewempcoddgisucursal_Class = "Teste";
				AssignProp("", false, edtavNewempcoddgisucursal_Internalname, "Class", edtavNewempcoddgisucursal_Class, true);
				edtavNewempcoddgisucursal_Enabled = 1;
				AssignProp("", false, edtavNewempcoddgisucursal_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavNewempcoddgisucursal_Enabled), 5, 0), true);
				AV69newEmpSucFechaVigencia = DateTime.MinValue;
				AssignAttri("", false, "AV69newEmpSucFechaVigencia", context.localUtil.Format(AV69newEmpSucFechaVigencia, "99/99/9999"));
				bttBtnnewcoddgisuc_Caption = "Agregar nuevo";
				AssignProp("", false, bttBtnnewcoddgisuc_Internalname, "Caption", bttBtnnewcoddgisuc_Caption, true);
				AV99isEdit = "0";
				AssignAttri("", false, "AV99isEdit", AV99isEdit);
				// Saves the flagged collection back before DoAjaxRefresh, so the grid load that
				// follows hides the excluded item.
				AV33WebSession.Set("SDTTNUC007CodigosSucursal", AV73SDTTNUC007CodigosSucursal.ToXml(false, true, "SDTTNUC007CodigosSucursal", ""));
				context.DoAjaxRefresh();
			}
		}

		/// <summary>
		/// Enter event: forwards to E124M2.
		/// </summary>
		public void GXEnter( )
		{
			/* Execute user event: E124M2 */
			E124M2 ();
			if (returnInSub) return;
		}
	}
}
