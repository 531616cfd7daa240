/*
 * Drives a receptor (recipient) edit page through three events, working in insert, update or
 * delete mode as set by AV57Modo. The start routine checks the user's rights for that mode and
 * redirects if they are missing. It then builds the breadcrumb, loads the company's e-mail setting
 * and, for update or delete, the receptor record, locking every field for deletion. The refresh
 * routine sets which fields are visible, calls pdig038 and S122, and runs at most once while
 * gx_refresh_fired is true. The Enter routine runs a chain of checks and passes the form to
 * pdig003; every page-bound value is pushed to the client with an ajax_rsp_assign call right after
 * it changes.
 */
using GeneXus.Http;
using System;
using System.Web;
using System.Web.SessionState;
using GeneXus.Application;
using GeneXus.Utils;
using GeneXus.Data;
using GeneXus.Db;
using GeneXus.Encryption;
using GeneXus.Procedure;
using GeneXus.XML;

namespace GeneXus.Programs {
	public partial class evdevio : GXDataArea , System.Web.SessionState.IRequiresSessionState {
		/// <summary>
		/// Start routine. pnuc002 returns one permission flag per action for this program name, and
		/// a 0 flag for the action matching the mode becomes an error type. UPD without the alter
		/// right gives 2, INS without the include right gives 3, and DLT without the delete right
		/// gives 4. The consult flag is fetched but not checked here.
		/// </summary>
		protected void E166V2( )
		{
			/* Start Routine */
			new pnuc002(context ).execute(  AV120Pgmname, out  AV44ObjUsrConsultar, out  AV45ObjUsrIncluir, out  AV46ObjUsrAlterar, out  AV47ObjUsrExcluir) ;
			// Example: AV57Modo "UPD" with AV46ObjUsrAlterar 0 gives AV60TipoErro 2, and the page
			// is redirected below.
			if ( ( StringUtil.StrCmp(AV57Modo, "UPD") == 0 ) && ( 0 == AV46ObjUsrAlterar ) )
			{
				AV60TipoErro = 2;
			}
			else if ( ( StringUtil.StrCmp(AV57Modo, "INS") == 0 ) && ( 0 == AV45ObjUsrIncluir ) )
			{
				AV60TipoErro = 3;
			}
			else if ( ( StringUtil.StrCmp(AV57Modo, "DLT") == 0 ) && ( 0 == AV47ObjUsrExcluir ) )
			{
				AV60TipoErro = 4;
			}
			else
			{
				// An unknown mode, or a mode the user may perform, gives 0 and no redirect.
				AV60TipoErro = 0;
			}
			if ( 0 != AV60TipoErro )
			{
				// The error type and program name go to pelnora004 as a comma-separated parameter
				// string. A 6-character checksum is appended, then the string is Encrypt64-encoded
				// with the site key. The routine does not return after the redirect, so the setup
				// below still runs.
				GXKey = Crypto.GetSiteKey( );
				GXEncryptionTmp = "pelnora004.aspx" + UrlEncode(StringUtil.LTrimStr(AV60TipoErro,9,0)) + "," + UrlEncode(StringUtil.RTrim(AV120Pgmname));
				CallWebObject(formatLink("pelnora004.aspx") + "?" + Encrypt64( GXEncryptionTmp+Crypto.CheckSum( GXEncryptionTmp, 6), GXKey));
				context.wjLocDisableFrm = 1;
			}
			// The breadcrumb holds the current page description plus two previous levels with
			// their links. It is echoed to the client after each property and finally stored as
			// XML under the session key "Bread".
			AV58SDTBRead.gxTpr_Nometelaatual = AV121Pgmdesc;
			context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV58SDTBRead", AV58SDTBRead);
			AV58SDTBRead.gxTpr_Nometelaanterior2 = "Receptores de la digitación";
			context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV58SDTBRead", AV58SDTBRead);
			AV58SDTBRead.gxTpr_Linktelaanterior2 = formatLink("pelnora052.aspx") ;
			context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV58SDTBRead", AV58SDTBRead);
			AV58SDTBRead.gxTpr_Nometelaanterior1 = "Panel de control";
			context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV58SDTBRead", AV58SDTBRead);
			AV58SDTBRead.gxTpr_Linktelaanterior1 = formatLink("pelnora020.aspx") ;
			context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV58SDTBRead", AV58SDTBRead);
			AV27WebSession.Set("Bread", AV58SDTBRead.ToXml(false, true, "SDTBread", ""));
			// Clear the message first so that only messages set by the branches below are shown.
			lblTxbmensagem_Caption = "";
			context.httpAjaxContext.ajax_rsp_assign_prop("", false, lblTxbmensagem_Internalname, "Caption", lblTxbmensagem_Caption, true);
			// pnuc004 with 2 fills AV23VariaveisGlobais, whose company code, RUC and logged user
			// are read by all three event routines in this class.
			new pnuc004(context ).execute(  2, ref  AV23VariaveisGlobais) ;
			AV73EmpRuc = AV23VariaveisGlobais.gxTpr_Rucempresa;
			context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV73EmpRuc", AV73EmpRuc);
			/* Using cursor H006V2 */
			pr_default.execute(0, new Object[] {AV73EmpRuc});
			// Cursor H006V2 is keyed on the company RUC, and only the first row is read before the
			// break. When no row exists, the body never runs and AV75EmpEmailArchivos keeps its
			// previous value.
			while ( (pr_default.getStatus(0) != 101) )
			{
				A156EmpRuc = H006V2_A156EmpRuc[0];
				A979EmpEmailArchivos = H006V2_A979EmpEmailArchivos[0];
				n979EmpEmailArchivos = H006V2_n979EmpEmailArchivos[0];
				AV75EmpEmailArchivos = A979EmpEmailArchivos;
				break;
			}
			pr_default.close(0);
			// The help tooltip HTML embeds the domain description of the company's e-mail-files
			// setting and a link to pelnora158.
			lblTxtajudaemlarchivos_Caption = "<i class=\"ico icon-question-circle icon-help bcontexto\" style=\"margin:2px 0 0 3px;\"><span style=\"width:250px;\"> DorraVia está configurado para enviar por e-mail: " + gxdomainarquivosemailconfiguracao.getDescription(context,AV75EmpEmailArchivos) + "<br><a target=\"_blank\" href=\"" + formatLink("pelnora158.aspx") + "\">Ver configuración</a></span></i>";
			context.httpAjaxContext.ajax_rsp_assign_prop("", false, lblTxtajudaemlarchivos_Internalname, "Caption", lblTxtajudaemlarchivos_Caption, true);
			// Update and delete need a receptor code. With code 0, an error of type 3 is shown and
			// the fields stay unloaded.
			if ( ( StringUtil.StrCmp(AV57Modo, "UPD") == 0 ) || ( StringUtil.StrCmp(AV57Modo, "DLT") == 0 ) )
			{
				if ( 0 == AV36CadRcpCodigo )
				{
					GXt_char1 = "";
					new pnuc037(context ).execute(  "Parámetro código del receptor inválido",  3,  "", out  GXt_char1) ;
					lblTxbmensagem_Caption = GXt_char1;
					context.httpAjaxContext.ajax_rsp_assign_prop("", false, lblTxbmensagem_Internalname, "Caption", lblTxbmensagem_Caption, true);
				}
				else
				{
					// pdig036 looks the receptor up by company code, RUC and receptor code, and
					// each output field is copied into its page variable.
					AV37SDTDIG036Entrada.gxTpr_Dados.gxTpr_Empcodigo = AV23VariaveisGlobais.gxTpr_Codigoempresa;
					AV37SDTDIG036Entrada.gxTpr_Dados.gxTpr_Empruc = AV23VariaveisGlobais.gxTpr_Rucempresa;
					AV37SDTDIG036Entrada.gxTpr_Dados.gxTpr_Cadrcpcodigo = AV36CadRcpCodigo;
					new pdig036(context ).execute(  AV37SDTDIG036Entrada, out  AV38SDTDIG036Saida) ;
					AV61CadRcpRazSocial = AV38SDTDIG036Saida.gxTpr_Cadrcprazsocial;
					context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV61CadRcpRazSocial", AV61CadRcpRazSocial);
					AV62CadRcpTipDoc = AV38SDTDIG036Saida.gxTpr_Cadrcptipdoc;
					// Numbers are sent to the client as text: the document type in 2 characters
					// and the postal code in 5.
					context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV62CadRcpTipDoc", StringUtil.LTrimStr( (decimal)(AV62CadRcpTipDoc), 2, 0));
					AV77CadRcpTipDocDsc = AV38SDTDIG036Saida.gxTpr_Cadrcptipdocdsc;
					context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV77CadRcpTipDocDsc", AV77CadRcpTipDocDsc);
					AV63CadRcpNroDocumento = AV38SDTDIG036Saida.gxTpr_Cadrcpnrodocumento;
					context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV63CadRcpNroDocumento", AV63CadRcpNroDocumento);
					AV64CadRcpEndereco = AV38SDTDIG036Saida.gxTpr_Cadrcpendereco;
					context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV64CadRcpEndereco", AV64CadRcpEndereco);
					AV65CadRcpEmail = AV38SDTDIG036Saida.gxTpr_Cadrcpemail;
					context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV65CadRcpEmail", AV65CadRcpEmail);
					AV66CadRcpDepartamento = AV38SDTDIG036Saida.gxTpr_Cadrcpdepartamento;
					context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV66CadRcpDepartamento", AV66CadRcpDepartamento);
					AV67CadRcpCodPostal = AV38SDTDIG036Saida.gxTpr_Cadrcpcodpostal;
					context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV67CadRcpCodPostal", StringUtil.LTrimStr( (decimal)(AV67CadRcpCodPostal), 5, 0));
					AV68CadRcpCodPais = AV38SDTDIG036Saida.gxTpr_Cadrcpcodpais;
					context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV68CadRcpCodPais", AV68CadRcpCodPais);
					AV69CadRcpCidade = AV38SDTDIG036Saida.gxTpr_Cadrcpcidade;
					context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV69CadRcpCidade", AV69CadRcpCidade);
					AV70CadRcpInfoAdicional = AV38SDTDIG036Saida.gxTpr_Cadrcpinfoadicional;
					context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV70CadRcpInfoAdicional", AV70CadRcpInfoAdicional);
					AV71CadRcpEndPais = AV38SDTDIG036Saida.gxTpr_Cadrcpendpais;
					context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV71CadRcpEndPais", AV71CadRcpEndPais);
					AV72CadRcpEndDstEntrega = AV38SDTDIG036Saida.gxTpr_Cadrcpenddstentrega;
					context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV72CadRcpEndDstEntrega", AV72CadRcpEndDstEntrega);
					AV74CadRcpEmlArchivos = AV38SDTDIG036Saida.gxTpr_Cadrcpemlarchivos;
					context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV74CadRcpEmlArchivos", StringUtil.Str( (decimal)(AV74CadRcpEmlArchivos), 1, 0));
					// The e-mail help label is shown only when the receptor's e-mail-files value
					// is exactly 1.
					if ( AV74CadRcpEmlArchivos == 1 )
					{
						lblTxtajudaemlarchivos_Visible = 1;
						context.httpAjaxContext.ajax_rsp_assign_prop("", false, lblTxtajudaemlarchivos_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(lblTxtajudaemlarchivos_Visible), 5, 0), true);
					}
					else
					{
						lblTxtajudaemlarchivos_Visible = 0;
						context.httpAjaxContext.ajax_rsp_assign_prop("", false, lblTxtajudaemlarchivos_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(lblTxtajudaemlarchivos_Visible), 5, 0), true);
					}
				}
				// This runs in delete mode even when the code was 0, so pnuc241's message then
				// replaces the invalid-code error. If the receptor is used in one or more CFE, a
				// type-2 warning is shown and the save button is disabled. Otherwise a type-4
				// confirmation is shown and the button is enabled.
				if ( StringUtil.StrCmp(AV57Modo, "DLT") == 0 )
				{
					GXt_boolean2 = AV98isReceptorUtilizado;
					new pnuc241(context ).execute(  AV73EmpRuc,  AV36CadRcpCodigo, out  GXt_boolean2) ;
					AV98isReceptorUtilizado = GXt_boolean2;
					if ( AV98isReceptorUtilizado )
					{
						GXt_char1 = "";
						new pnuc037(context ).execute(  "No es posible eliminar el registro, el mismo está siendo utilizado en un o más CFE",  2,  "", out  GXt_char1) ;
						lblTxbmensagem_Caption = GXt_char1;
						context.httpAjaxContext.ajax_rsp_assign_prop("", false, lblTxbmensagem_Internalname, "Caption", lblTxbmensagem_Caption, true);
						bttBtngravar_Enabled = 0;
						context.httpAjaxContext.ajax_rsp_assign_prop("", false, bttBtngravar_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(bttBtngravar_Enabled), 5, 0), true);
					}
					else
					{
						GXt_char1 = "";
						new pnuc037(context ).execute(  "Confirme la eliminación del registro",  4,  "", out  GXt_char1) ;
						lblTxbmensagem_Caption = GXt_char1;
						context.httpAjaxContext.ajax_rsp_assign_prop("", false, lblTxbmensagem_Internalname, "Caption", lblTxbmensagem_Caption, true);
						bttBtngravar_Enabled = 1;
						context.httpAjaxContext.ajax_rsp_assign_prop("", false, bttBtngravar_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(bttBtngravar_Enabled), 5, 0), true);
					}
					// Delete mode shows the record read-only: every input and combo is disabled,
					// the save button reads "Eliminar" and the RUT lookup button is hidden.
					edtavCadrcprazsocial_Enabled = 0;
					context.httpAjaxContext.ajax_rsp_assign_prop("", false, edtavCadrcprazsocial_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavCadrcprazsocial_Enabled), 5, 0), true);
					cmbavCadrcptipdoc.Enabled = 0;
					context.httpAjaxContext.ajax_rsp_assign_prop("", false, cmbavCadrcptipdoc_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(cmbavCadrcptipdoc.Enabled), 5, 0), true);
					edtavCadrcptipdocdsc_Enabled = 0;
					context.httpAjaxContext.ajax_rsp_assign_prop("", false, edtavCadrcptipdocdsc_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavCadrcptipdocdsc_Enabled), 5, 0), true);
					edtavCadrcpnrodocumento_Enabled = 0;
					context.httpAjaxContext.ajax_rsp_assign_prop("", false, edtavCadrcpnrodocumento_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavCadrcpnrodocumento_Enabled), 5, 0), true);
					edtavCadrcpendereco_Enabled = 0;
					context.httpAjaxContext.ajax_rsp_assign_prop("", false, edtavCadrcpendereco_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavCadrcpendereco_Enabled), 5, 0), true);
					edtavCadrcpemail_Enabled = 0;
					context.httpAjaxContext.ajax_rsp_assign_prop("", false, edtavCadrcpemail_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavCadrcpemail_Enabled), 5, 0), true);
					edtavCadrcpdepartamento_Enabled = 0;
					context.httpAjaxContext.ajax_rsp_assign_prop("", false, edtavCadrcpdepartamento_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavCadrcpdepartamento_Enabled), 5, 0), true);
					edtavCadrcpcodpostal_Enabled = 0;
					context.httpAjaxContext.ajax_rsp_assign_prop("", false, edtavCadrcpcodpostal_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavCadrcpcodpostal_Enabled), 5, 0), true);
					cmbavCadrcpcodpais.Enabled = 0;
					context.httpAjaxContext.ajax_rsp_assign_prop("", false, cmbavCadrcpcodpais_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(cmbavCadrcpcodpais.Enabled), 5, 0), true);
					edtavCadrcpcidade_Enabled = 0;
					context.httpAjaxContext.ajax_rsp_assign_prop("", false, edtavCadrcpcidade_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavCadrcpcidade_Enabled), 5, 0), true);
					edtavCadrcpinfoadicional_Enabled = 0;
					context.httpAjaxContext.ajax_rsp_assign_prop("", false, edtavCadrcpinfoadicional_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavCadrcpinfoadicional_Enabled), 5, 0), true);
					edtavCadrcpendpais_Enabled = 0;
					context.httpAjaxContext.ajax_rsp_assign_prop("", false, edtavCadrcpendpais_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavCadrcpendpais_Enabled), 5, 0), true);
					edtavCadrcpenddstentrega_Enabled = 0;
					context.httpAjaxContext.ajax_rsp_assign_prop("", false, edtavCadrcpenddstentrega_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavCadrcpenddstentrega_Enabled), 5, 0), true);
					cmbavCadrcpemlarchivos.Enabled = 0;
					context.httpAjaxContext.ajax_rsp_assign_prop("", false, cmbavCadrcpemlarchivos_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(cmbavCadrcpemlarchivos.Enabled), 5, 0), true);
					bttBtngravar_Caption = "Eliminar";
					context.httpAjaxContext.ajax_rsp_assign_prop("", false, bttBtngravar_Internalname, "Caption", bttBtngravar_Caption, true);
					bttBtnconsultarut_Visible = 0;
					context.httpAjaxContext.ajax_rsp_assign_prop("", false, bttBtnconsultarut_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(bttBtnconsultarut_Visible), 5, 0), true);
				}
			}
			else
			{
				// Outside update and delete, the country code starts empty.
				AV68CadRcpCodPais = "";
				context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV68CadRcpCodPais", AV68CadRcpCodPais);
			}
			// The second message label mirrors the first.
			lblTxbmensagem2_Caption = lblTxbmensagem_Caption;
			context.httpAjaxContext.ajax_rsp_assign_prop("", false, lblTxbmensagem2_Internalname, "Caption", lblTxbmensagem2_Caption, true);
			// If S112 sets returnInSub, the environment flags below are not loaded.
			S112 ();
			if (returnInSub) return;
			// pnuc340 returns environment flags for the company RUC. The Enter routine reads the
			// production and testing flags for its e-Boleta check, and the homologación flag is
			// not sent to the client.
			new pnuc340(context ).execute(  AV23VariaveisGlobais.gxTpr_Rucempresa, out  AV104isAmbienteProducao, out  AV107isAmbienteHomologacion, out  AV106isAmbienteTesting) ;
			context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV104isAmbienteProducao", AV104isAmbienteProducao);
			context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV106isAmbienteTesting", AV106isAmbienteTesting);
		}

		/// <summary>
		/// Refresh routine. Once gx_refresh_fired is true, any further call returns immediately.
		/// </summary>
		protected void E176V2( )
		{
			if ( gx_refresh_fired )
			{
				return  ;
			}
			gx_refresh_fired = true;
			// The RUT lookup button is hidden first and, in delete mode, hidden again after S122.
			// Whatever S122 leaves it at, delete mode ends with it hidden.
			bttBtnconsultarut_Visible = 0;
			context.httpAjaxContext.ajax_rsp_assign_prop("", false, bttBtnconsultarut_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(bttBtnconsultarut_Visible), 5, 0), true);
			// Only document type 4 shows the free-text document description label and field. Every
			// other type hides both.
			if ( AV62CadRcpTipDoc == 4 )
			{
				lblTxtcadrcptipdocdsc_Visible = 1;
				context.httpAjaxContext.ajax_rsp_assign_prop("", false, lblTxtcadrcptipdocdsc_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(lblTxtcadrcptipdocdsc_Visible), 5, 0), true);
				edtavCadrcptipdocdsc_Visible = 1;
				context.httpAjaxContext.ajax_rsp_assign_prop("", false, edtavCadrcptipdocdsc_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(edtavCadrcptipdocdsc_Visible), 5, 0), true);
			}
			else
			{
				lblTxtcadrcptipdocdsc_Visible = 0;
				context.httpAjaxContext.ajax_rsp_assign_prop("", false, lblTxtcadrcptipdocdsc_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(lblTxtcadrcptipdocdsc_Visible), 5, 0), true);
				edtavCadrcptipdocdsc_Visible = 0;
				context.httpAjaxContext.ajax_rsp_assign_prop("", false, edtavCadrcptipdocdsc_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(edtavCadrcptipdocdsc_Visible), 5, 0), true);
			}
			// pdig038 is called with the company code and RUC. A non-zero Msgcod is shown as "code
			// - description", for example 12 and "X" gives "12 - X" after Str to width 4 and Trim.
			AV52SDTDIG038Entrada.gxTpr_Dados.gxTpr_Empcodigo = AV23VariaveisGlobais.gxTpr_Codigoempresa;
			AV52SDTDIG038Entrada.gxTpr_Dados.gxTpr_Empruc = AV23VariaveisGlobais.gxTpr_Rucempresa;
			new pdig038(context ).execute(  AV52SDTDIG038Entrada, out  AV53SDTDIG038Saida) ;
			gx_BV85 = true;
			if ( 0 != AV53SDTDIG038Saida.gxTpr_Msgcod )
			{
				GXt_char1 = "";
				new pnuc037(context ).execute(  StringUtil.Trim( StringUtil.Str( (decimal)(AV53SDTDIG038Saida.gxTpr_Msgcod), 4, 0))+" - "+AV53SDTDIG038Saida.gxTpr_Msgdsc,  3,  "", out  GXt_char1) ;
				lblTxbmensagem_Caption = GXt_char1;
				context.httpAjaxContext.ajax_rsp_assign_prop("", false, lblTxbmensagem_Internalname, "Caption", lblTxbmensagem_Caption, true);
			}
			S122 ();
			if (returnInSub) return;
			if ( StringUtil.StrCmp(AV57Modo, "DLT") == 0 )
			{
				bttBtnconsultarut_Visible = 0;
				context.httpAjaxContext.ajax_rsp_assign_prop("", false, bttBtnconsultarut_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(bttBtnconsultarut_Visible), 5, 0), true);
			}
		}

		/// <summary>
		/// Handles the form's Enter. The returnInSub check comes last, so it skips nothing here.
		/// </summary>
		public void GXEnter( )
		{
			/* Execute user event: Enter */
			E116V2 ();
			if (returnInSub) return;
		}

		/// <summary>
		/// Enter routine. Each failed check sets the message and skips every later step, in this
		/// order: document number and type (pnuc102), quote in razón social, e-mail, e-Boleta RUT,
		/// then the save through pdig003.
		/// </summary>
		protected void E116V2( )
		{
			/* Enter Routine */
			new pnuc102(context ).execute(  AV63CadRcpNroDocumento,  AV62CadRcpTipDoc, out  AV91isValid, out  AV92ErrorCode, out  AV83ErrorDsc) ;
			// An invalid document shows pnuc102's description with message type 3.
			if ( ! AV91isValid )
			{
				GXt_char1 = "";
				new pnuc037(context ).execute(  AV83ErrorDsc,  3,  "", out  GXt_char1) ;
				lblTxbmensagem_Caption = GXt_char1;
				context.httpAjaxContext.ajax_rsp_assign_prop("", false, lblTxbmensagem_Internalname, "Caption", lblTxbmensagem_Caption, true);
			}
			else
			{
				// StringSearch returns a 1-based position, or 0 when the character is absent.
				// "O'Neil" gives 2 and is rejected, except in delete mode. This message is
				// appended to the current caption rather than replacing it.
				if ( ( StringUtil.StringSearch( AV61CadRcpRazSocial, "'", 1) != 0 ) && ( StringUtil.StrCmp(AV57Modo, "DLT") != 0 ) )
				{
					GXt_char1 = "";
					new pnuc037(context ).execute(  "No es permitido comilla simples en el campo Razón Social",  3,  "", out  GXt_char1) ;
					lblTxbmensagem_Caption = lblTxbmensagem_Caption+GXt_char1;
					context.httpAjaxContext.ajax_rsp_assign_prop("", false, lblTxbmensagem_Internalname, "Caption", lblTxbmensagem_Caption, true);
				}
				else
				{
					// A blank e-mail, after RTrim, skips the e-mail checks and counts as valid.
					AV109isErrorEmail = false;
					if ( ! ( String.IsNullOrEmpty(StringUtil.RTrim( AV65CadRcpEmail)) ) )
					{
						// When pnuc114 accepts the address, only the Errordsc left by pblk002 and
						// then pblk001 decides the outcome; the values pnuc306 returns are not
						// read here. A non-blank Errordsc marks an error and shows that text.
						if ( new pnuc114(context).executeUdp( AV65CadRcpEmail) )
						{
							GXt_objcol_char3 = AV110EmailCollection;
							new pnuc306(context ).execute(  AV65CadRcpEmail, out  GXt_objcol_char3, out  AV112isEmailInvalido, out  AV111auxEmail) ;
							AV110EmailCollection = GXt_objcol_char3;
							new pblk002(context ).execute(  AV65CadRcpEmail, out  AV108SDTBlkEmailValidacao) ;
							new pblk001(context ).execute( ref  AV108SDTBlkEmailValidacao) ;
							if ( ! ( String.IsNullOrEmpty(StringUtil.RTrim( AV108SDTBlkEmailValidacao.gxTpr_Errordsc)) ) )
							{
								AV109isErrorEmail = true;
								GXt_char1 = "";
								new pnuc037(context ).execute(  AV108SDTBlkEmailValidacao.gxTpr_Errordsc,  3,  "", out  GXt_char1) ;
								lblTxbmensagem_Caption = GXt_char1;
								context.httpAjaxContext.ajax_rsp_assign_prop("", false, lblTxbmensagem_Internalname, "Caption", lblTxbmensagem_Caption, true);
								lblTxbmensagem2_Caption = "";
								context.httpAjaxContext.ajax_rsp_assign_prop("", false, lblTxbmensagem2_Internalname, "Caption", lblTxbmensagem2_Caption, true);
							}
						}
						else
						{
							// When pnuc114 rejects the address, the message text comes from
							// pcfe025 with code 620.
							AV109isErrorEmail = true;
							GXt_char1 = AV83ErrorDsc;
							new pcfe025(context ).execute(  620,  0, out  GXt_char1) ;
							AV83ErrorDsc = GXt_char1;
							GXt_char1 = "";
							new pnuc037(context ).execute(  AV83ErrorDsc,  3,  "", out  GXt_char1) ;
							lblTxbmensagem_Caption = GXt_char1;
							context.httpAjaxContext.ajax_rsp_assign_prop("", false, lblTxbmensagem_Internalname, "Caption", lblTxbmensagem_Caption, true);
							lblTxbmensagem2_Caption = "";
							context.httpAjaxContext.ajax_rsp_assign_prop("", false, lblTxbmensagem2_Internalname, "Caption", lblTxbmensagem2_Caption, true);
						}
					}
					if ( ! ( AV109isErrorEmail ) )
					{
						// The e-Boleta rule applies only when AV95isBoleta is set, the document
						// type is 2, the number is not blank, and the start routine found
						// production or testing. Any row in cursor H006V3 for that number and the
						// company RUC is an error.
						AV97isErroBoleta = false;
						if ( AV95isBoleta )
						{
							if ( ( AV62CadRcpTipDoc == 2 ) && ! ( String.IsNullOrEmpty(StringUtil.RTrim( AV63CadRcpNroDocumento)) ) && ( ( AV104isAmbienteProducao ) || ( AV106isAmbienteTesting ) ) )
							{
								/* Using cursor H006V3 */
								pr_default.execute(1, new Object[] {AV63CadRcpNroDocumento, AV73EmpRuc});
								while ( (pr_default.getStatus(1) != 101) )
								{
									A258RecRUC = H006V3_A258RecRUC[0];
									A156EmpRuc = H006V3_A156EmpRuc[0];
									GXt_char1 = "";
									new pnuc037(context ).execute(  "El RUT informado corresponde a un emisor electrónico. Para CFE del tipo e-Boleta no es permitido informar un RUT de una empresa emisora electrónica.",  3,  "", out  GXt_char1) ;
									lblTxbmensagem_Caption = GXt_char1;
									context.httpAjaxContext.ajax_rsp_assign_prop("", false, lblTxbmensagem_Internalname, "Caption", lblTxbmensagem_Caption, true);
									AV97isErroBoleta = true;
									break;
								}
								pr_default.close(1);
							}
						}
						if ( ! ( AV97isErroBoleta ) )
						{
							// The pdig003 input carries trimmed copies of every field, the mode
							// and the logged user. pdig003 handles insert, update or delete
							// according to the mode.
							AV21SDTDIG003Entrada.gxTpr_Dados.gxTpr_Empcodigo = AV23VariaveisGlobais.gxTpr_Codigoempresa;
							AV21SDTDIG003Entrada.gxTpr_Dados.gxTpr_Empruc = AV23VariaveisGlobais.gxTpr_Rucempresa;
							AV21SDTDIG003Entrada.gxTpr_Dados.gxTpr_Cadrcprazsocial = StringUtil.Trim( AV61CadRcpRazSocial);
							AV21SDTDIG003Entrada.gxTpr_Dados.gxTpr_Cadrcptipdoc = AV62CadRcpTipDoc;
							AV21SDTDIG003Entrada.gxTpr_Dados.gxTpr_Cadrcptipdocdsc = StringUtil.Trim( AV77CadRcpTipDocDsc);
							AV21SDTDIG003Entrada.gxTpr_Dados.gxTpr_Cadrcpnrodocumento = StringUtil.Trim( AV63CadRcpNroDocumento);
							AV21SDTDIG003Entrada.gxTpr_Dados.gxTpr_Cadrcpendereco = StringUtil.Trim( AV64CadRcpEndereco);
							AV21SDTDIG003Entrada.gxTpr_Dados.gxTpr_Cadrcpdepartamento = StringUtil.Trim( AV66CadRcpDepartamento);
							AV21SDTDIG003Entrada.gxTpr_Dados.gxTpr_Cadrcpcidade = StringUtil.Trim( AV69CadRcpCidade);
							AV21SDTDIG003Entrada.gxTpr_Dados.gxTpr_Cadrcpcodpostal = AV67CadRcpCodPostal;
							AV21SDTDIG003Entrada.gxTpr_Dados.gxTpr_Cadrcpcodpais = StringUtil.Trim( AV68CadRcpCodPais);
							AV21SDTDIG003Entrada.gxTpr_Dados.gxTpr_Cadrcpendpais = StringUtil.Trim( AV71CadRcpEndPais);
							AV21SDTDIG003Entrada.gxTpr_Dados.gxTpr_Cadrcpenddstentrega = StringUtil.Trim( AV72CadRcpEndDstEntrega);
							AV65CadRcpEmail = GxRegex.Replace(AV65CadRcpEmail, "(^\\s+)|(\\s+$)", "");
							context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV65CadRcpEmail", AV65CadRcpEmail);
							AV21SDTDIG003Entrada.gxTpr_Dados.gxTpr_Cadrcpemail = StringUtil.Trim( AV65CadRcpEmail);
							AV21SDTDIG003Entrada.gxTpr_Dados.gxTpr_Cadrcpinfoadicional = StringUtil.Trim( AV70CadRcpInfoAdicional);
							AV21SDTDIG003Entrada.gxTpr_Dados.gxTpr_Cadrcpemlarchivos = AV74CadRcpEmlArchivos;
							AV21SDTDIG003Entrada.gxTpr_Dados.gxTpr_Modo = AV57Modo;
							AV21SDTDIG003Entrada.gxTpr_Usrcodigo = AV23VariaveisGlobais.gxTpr_Usuariologado;
							context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV21SDTDIG003Entrada", AV21SDTDIG003Entrada);
							// The receptor code is set only when it is non-zero, so an insert
							// leaves the code in the SDT as it was.
							if ( ! (0==AV36CadRcpCodigo) )
							{
								AV21SDTDIG003Entrada.gxTpr_Dados.gxTpr_Cadrcpcodigo = AV36CadRcpCodigo;
							}
							new pdig003(context ).execute(  AV21SDTDIG003Entrada, out  AV43SDTDIG003Saida) ;
							// A failed save shows pdig003's message with type 3.
							if ( AV43SDTDIG003Saida.gxTpr_Erro )
							{
								GXt_char1 = "";
								new pnuc037(context ).execute(  AV43SDTDIG003Saida.gxTpr_Msgretorno,  3,  "", out  GXt_char1) ;
								lblTxbmensagem_Caption = GXt_char1;
								context.httpAjaxContext.ajax_rsp_assign_prop("", false, lblTxbmensagem_Internalname, "Caption", lblTxbmensagem_Caption, true);
							}
							else
							{
								// A delete is logged through pnuc052 with the user, program name
								// and company. The code is right-aligned in 10 characters, so code
								// 15 appears after eight spaces.
								if ( StringUtil.StrCmp(AV57Modo, "DLT") == 0 )
								{
									AV89Descricao = "Recebedor [ " + StringUtil.Str( (decimal)(AV36CadRcpCodigo), 10, 0) + " - " + AV61CadRcpRazSocial + " ] excluído.";
									new pnuc052(context ).execute(  AV23VariaveisGlobais.gxTpr_Usuariologado,  AV89Descricao,  AV120Pgmname,  AV23VariaveisGlobais.gxTpr_Codigoempresa) ;
								}
								// When the caller was PELNORA052, the success message is stored in
								// the session under a key suffixed with AV101HashCFE, and the page
								// returns to pelnora052.
								if ( StringUtil.StrCmp(AV59TelaOrigem, "PELNORA052") == 0 )
								{
									AV27WebSession.Set("Msg_Retorno_Sucesso"+AV101HashCFE, AV43SDTDIG003Saida.gxTpr_Msgretorno);
									CallWebObject(formatLink("pelnora052.aspx") );
									context.wjLocDisableFrm = 1;
								}
								else
								{
									// Otherwise the success message is shown with type 1 and
									// "code-name" is stored under "Receptor_Digitacao_" plus the
									// hash. For example, code 15 and "ACME" give "15-ACME".
									GXt_char1 = "";
									new pnuc037(context ).execute(  AV43SDTDIG003Saida.gxTpr_Msgretorno,  1,  "", out  GXt_char1) ;
									lblTxbmensagem_Caption = GXt_char1;
									context.httpAjaxContext.ajax_rsp_assign_prop("", false, lblTxbmensagem_Internalname, "Caption", lblTxbmensagem_Caption, true);
									AV102SessionReceptorDig = "Receptor_Digitacao_" + AV101HashCFE;
									AV27WebSession.Set(AV102SessionReceptorDig, StringUtil.Trim( StringUtil.Str( (decimal)(AV43SDTDIG003Saida.gxTpr_Cadrcpcodigo), 10, 0))+"-"+AV21SDTDIG003Entrada.gxTpr_Dados.gxTpr_Cadrcprazsocial);
								}
							}
						}
					}
				}
			}
			// The second label always ends equal to the first, so the clears made in the e-mail
			// branches do not last.
			lblTxbmensagem2_Caption = lblTxbmensagem_Caption;
			context.httpAjaxContext.ajax_rsp_assign_prop("", false, lblTxbmensagem2_Internalname, "Caption", lblTxbmensagem2_Caption, true);
		}
	}
}
