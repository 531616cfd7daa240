namespace GeneXus.Programs
{
	public partial class pelnora020 : GeneXus.Http.GXDataArea
	   ,System.Web.SessionState.IRequiresSessionState
	{
		/// <summary>
		/// Writes the whole control panel in document order: the message area, the title, five link
		/// boxes, the footer and a trailing script label. The div starts and ends must stay paired
		/// in this exact order, because each gx_div_end closes whichever div is still open, not a
		/// named one.
		/// </summary>
		protected void WB430( )
		{
			// On an AJAX request, output is turned off before anything is written, so this pass
			// only runs through the controls without sending the full page back.
			if ( context.isAjaxRequest( ) )
			{
				disableOutput( );
			}
			if ( ! wbLoad )
			{
				// The HTML headers and the form opening tag are written only when nGXWrapped is 1.
				// With any other value, the markup below is written without them.
				if ( nGXWrapped == 1 )
				{
					RenderHtmlHeaders( ) ;
					RenderHtmlOpenForm( ) ;
				}
				// The message list is written first so that messages appear above the title and
				// the link boxes.
				GxWebStd.gx_msg_list( context, "", context.GX_msglist.DisplayMode, "", "", "", "false");
				// Both message labels take their text from Caption fields, so they show whatever
				// was set before rendering. A non-breaking space is written between them.
				GxWebStd.gx_label_ctrl( context, lblTxtmensagem_Internalname, lblTxtmensagem_Caption, "", "", lblTxtmensagem_Jsonclick, "'',false,''", "", "TextBlock", 0, "", 1, 1, 0, 1, "HLP_PELNORA020.htm");
				context.WriteHtmlText( "&nbsp;") ;
				GxWebStd.gx_label_ctrl( context, lblTxtmensimp_Internalname, lblTxtmensimp_Caption, "", "", lblTxtmensimp_Jsonclick, "'',false,''", "", "TextBlock", 0, "", 1, 1, 0, 1, "HLP_PELNORA020.htm");
				GxWebStd.gx_div_start( context, divSection1_Internalname, 1, 0, "px", 0, "px", "chamada_pag", "start", "top", "", "", "div");
				// Section headings on this page are fixed strings, while the link captions come
				// from Caption fields.
				GxWebStd.gx_label_ctrl( context, lblTxbcabecalho1_Internalname, "Panel de Control", "", "", lblTxbcabecalho1_Jsonclick, "'',false,''", "", "TextBlock", 0, "", 1, 1, 0, 1, "HLP_PELNORA020.htm");
				GxWebStd.gx_div_end( context, "start", "top", "div");
				GxWebStd.gx_div_start( context, "", 1, 0, "px", 0, "px", "conteudo_box_meio", "start", "top", "", "", "div");
				GxWebStd.gx_div_start( context, "", 1, 0, "px", 0, "px", "painel_de_controle", "start", "top", "", "", "div");
				// Each box's visibility comes from its own _Visible field, so any section can be
				// hidden without touching its links. This box uses the "classref" class, while the
				// other boxes use "box_painel_controle".
				GxWebStd.gx_div_start( context, divBox_empresa_Internalname, divBox_empresa_Visible, 0, "px", 0, "px", "classref", "start", "top", "", "", "div");
				GxWebStd.gx_div_start( context, divFundo_box_painelbox_rut_Internalname, 1, 0, "px", 0, "px", "fundo_box_painel", "start", "top", "", "", "div");
				GxWebStd.gx_label_ctrl( context, lblTxbcabecalhor_Internalname, "Empresa", "", "", lblTxbcabecalhor_Jsonclick, "'',false,''", "", "TextBlock", 0, "", 1, 1, 0, 1, "HLP_PELNORA020.htm");
				GxWebStd.gx_div_end( context, "start", "top", "div");
				// Each link's click string names the server event it raises, here DADOSRUT. The
				// name must match the event exactly as written, so renaming one side alone breaks
				// the link.
				GxWebStd.gx_label_ctrl( context, lblTxbdadosrut_Internalname, lblTxbdadosrut_Caption, "", "", lblTxbdadosrut_Jsonclick, "'',false,'E\\'DADOSRUT\\'.'", "", "Hyperlink link_painel bloco_btn_painel_controle", 5, "", 1, 1, 0, 1, "HLP_PELNORA020.htm");
				GxWebStd.gx_label_ctrl( context, lblTxbcertificados_Internalname, lblTxbcertificados_Caption, "", "", lblTxbcertificados_Jsonclick, "'',false,'E\\'CERTIFICADOS\\'.'", "", "Hyperlink link_painel bloco_btn_painel_controle", 5, "", 1, 1, 0, 1, "HLP_PELNORA020.htm");
				GxWebStd.gx_label_ctrl( context, lblTxbemailsmtp_Internalname, lblTxbemailsmtp_Caption, "", "", lblTxbemailsmtp_Jsonclick, "'',false,'E\\'EMAILEMPRESA\\'.'", "", "Hyperlink link_painel bloco_btn_painel_controle", 5, "", 1, 1, 0, 1, "HLP_PELNORA020.htm");
				GxWebStd.gx_label_ctrl( context, lblTxbperfis_Internalname, lblTxbperfis_Caption, "", "", lblTxbperfis_Jsonclick, "'',false,'E\\'PERFIS\\'.'", "", "Hyperlink link_painel bloco_btn_painel_controle", 5, "", 1, 1, 0, 1, "HLP_PELNORA020.htm");
				GxWebStd.gx_label_ctrl( context, lblTxbconfnotificacoes_Internalname, lblTxbconfnotificacoes_Caption, "", "", lblTxbconfnotificacoes_Jsonclick, "'',false,'E\\'NOTIFICACOES\\'.'", "", "Hyperlink link_painel bloco_btn_painel_controle", 5, "", 1, 1, 0, 1, "HLP_PELNORA020.htm");
				GxWebStd.gx_label_ctrl( context, lblTxbconfiginformes_Internalname, lblTxbconfiginformes_Caption, "", "", lblTxbconfiginformes_Jsonclick, "'',false,'E\\'CONFIGINFORMES\\'.'", "", "Hyperlink link_painel bloco_btn_painel_controle", 5, "", 1, 1, 0, 1, "HLP_PELNORA020.htm");
				GxWebStd.gx_label_ctrl( context, lblTxbaddsucursal_Internalname, lblTxbaddsucursal_Caption, "", "", lblTxbaddsucursal_Jsonclick, "'',false,'E\\'ADDSUCURSAL\\'.'", "", "Hyperlink link_painel bloco_btn_painel_controle", 5, "", 1, 1, 0, 1, "HLP_PELNORA020.htm");
				GxWebStd.gx_label_ctrl( context, lblTxbcae_Internalname, lblTxbcae_Caption, "", "", lblTxbcae_Jsonclick, "'',false,'E\\'CAE\\'.'", "", "Hyperlink link_painel bloco_btn_painel_controle", 5, "", 1, 1, 0, 1, "HLP_PELNORA020.htm");
				GxWebStd.gx_label_ctrl( context, lblTxbemaildownload_Internalname, lblTxbemaildownload_Caption, "", "", lblTxbemaildownload_Jsonclick, "'',false,'E\\'EMAILDOWNLOAD\\'.'", "", "Hyperlink link_painel bloco_btn_painel_controle", 5, "", 1, 1, 0, 1, "HLP_PELNORA020.htm");
				GxWebStd.gx_label_ctrl( context, lblTxbrecebedores_Internalname, lblTxbrecebedores_Caption, "", "", lblTxbrecebedores_Jsonclick, "'',false,'E\\'RECEBEDORES\\'.'", "", "Hyperlink link_painel bloco_btn_painel_controle", 5, "", 1, 1, 0, 1, "HLP_PELNORA020.htm");
				GxWebStd.gx_label_ctrl( context, lblTxbtarefasempresa_Internalname, lblTxbtarefasempresa_Caption, "", "", lblTxbtarefasempresa_Jsonclick, "'',false,'E\\'TAREFASAGENDADAEMPRESA\\'.'", "", "Hyperlink link_painel bloco_btn_painel_controle", 5, "", 1, 1, 0, 1, "HLP_PELNORA020.htm");
				GxWebStd.gx_label_ctrl( context, lblTxbimportacaolote_Internalname, lblTxbimportacaolote_Caption, "", "", lblTxbimportacaolote_Jsonclick, "'',false,'E\\'IMPORTACAODOCUMENTOS\\'.'", "", "Hyperlink link_painel bloco_btn_painel_controle", 5, "", 1, 1, 0, 1, "HLP_PELNORA020.htm");
				GxWebStd.gx_label_ctrl( context, lblTxbexportacaolote_Internalname, lblTxbexportacaolote_Caption, "", "", lblTxbexportacaolote_Jsonclick, "'',false,'E\\'EXPORTACAODOCUMENTOS\\'.'", "", "Hyperlink link_painel bloco_btn_painel_controle", 5, "", 1, 1, 0, 1, "HLP_PELNORA020.htm");
				GxWebStd.gx_label_ctrl( context, lblTxbvalidacaooc_Internalname, lblTxbvalidacaooc_Caption, "", "", lblTxbvalidacaooc_Jsonclick, "'',false,'E\\'VALIDACAOOC\\'.'", "", "Hyperlink link_painel bloco_btn_painel_controle", 5, "", 1, 1, 0, 1, "HLP_PELNORA020.htm");
				GxWebStd.gx_div_end( context, "start", "top", "div");
				// This empty "clear" div separates the Empresa box from the Sucursal box. The same
				// pattern follows the Sucursal box and the Sistema box.
				GxWebStd.gx_div_start( context, "", 1, 0, "px", 0, "px", "clear", "start", "top", "", "", "div");
				GxWebStd.gx_div_end( context, "start", "top", "div");
				GxWebStd.gx_div_start( context, divBox_sucursal_Internalname, divBox_sucursal_Visible, 0, "px", 0, "px", "box_painel_controle", "start", "top", "", "", "div");
				GxWebStd.gx_div_start( context, divFundo_box_painelbox_empresa_Internalname, 1, 0, "px", 0, "px", "fundo_box_painel", "start", "top", "", "", "div");
				GxWebStd.gx_label_ctrl( context, lblTxbcabecalhoe_Internalname, "Sucursal", "", "", lblTxbcabecalhoe_Jsonclick, "'',false,''", "", "TextBlock", 0, "", 1, 1, 0, 1, "HLP_PELNORA020.htm");
				GxWebStd.gx_div_end( context, "start", "top", "div");
				GxWebStd.gx_label_ctrl( context, lblTxbmeusdados_Internalname, lblTxbmeusdados_Caption, "", "", lblTxbmeusdados_Jsonclick, "'',false,'E\\'MEUSDADOS\\'.'", "", "Hyperlink link_painel bloco_btn_painel_controle", 5, "", 1, 1, 0, 1, "HLP_PELNORA020.htm");
				GxWebStd.gx_label_ctrl( context, lblTxbusuarios_Internalname, lblTxbusuarios_Caption, "", "", lblTxbusuarios_Jsonclick, "'',false,'E\\'USUARIOS\\'.'", "", "Hyperlink link_painel bloco_btn_painel_controle", 5, "", 1, 1, 0, 1, "HLP_PELNORA020.htm");
				GxWebStd.gx_label_ctrl( context, lblTxblogo_Internalname, lblTxblogo_Caption, "", "", lblTxblogo_Jsonclick, "'',false,'E\\'LOGO\\'.'", "", "Hyperlink link_painel bloco_btn_painel_controle", 5, "", 1, 1, 0, 1, "HLP_PELNORA020.htm");
				GxWebStd.gx_label_ctrl( context, lblTxbconfmodulos_Internalname, lblTxbconfmodulos_Caption, "", "", lblTxbconfmodulos_Jsonclick, "'',false,'E\\'DORRAVIAWEB\\'.'", "", "Hyperlink link_painel bloco_btn_painel_controle", 5, "", 1, 1, 0, 1, "HLP_PELNORA020.htm");
				GxWebStd.gx_label_ctrl( context, lblTxbpontosemissao_Internalname, lblTxbpontosemissao_Caption, "", "", lblTxbpontosemissao_Jsonclick, "'',false,'E\\'PONTOSEMISSAO\\'.'", "", "Hyperlink link_painel bloco_btn_painel_controle", 5, "", 1, 1, 0, 1, "HLP_PELNORA020.htm");
				GxWebStd.gx_label_ctrl( context, lblTxbimpressoras_Internalname, lblTxbimpressoras_Caption, "", "", lblTxbimpressoras_Jsonclick, "'',false,'E\\'IMPRESSORAS\\'.'", "", "Hyperlink link_painel bloco_btn_painel_controle", 5, "", 1, 1, 0, 1, "HLP_PELNORA020.htm");
				GxWebStd.gx_label_ctrl( context, lblTxbconfintegracao_Internalname, lblTxbconfintegracao_Caption, "", "", lblTxbconfintegracao_Jsonclick, "'',false,'E\\'CONFINTEGRACAO\\'.'", "", "Hyperlink link_painel bloco_btn_painel_controle", 5, "", 1, 1, 0, 1, "HLP_PELNORA020.htm");
				GxWebStd.gx_div_end( context, "start", "top", "div");
				GxWebStd.gx_div_start( context, "", 1, 0, "px", 0, "px", "clear", "start", "top", "", "", "div");
				GxWebStd.gx_div_end( context, "start", "top", "div");
				GxWebStd.gx_div_start( context, divBox_digitacao_Internalname, divBox_digitacao_Visible, 0, "px", 0, "px", "box_painel_controle", "start", "top", "", "", "div");
				GxWebStd.gx_div_start( context, divFundo_box_painelbox_digitacion_Internalname, 1, 0, "px", 0, "px", "fundo_box_painel", "start", "top", "", "", "div");
				GxWebStd.gx_label_ctrl( context, lblTxbcabecalhoc_Internalname, "Digitación", "", "", lblTxbcabecalhoc_Jsonclick, "'',false,''", "", "TextBlock", 0, "", 1, 1, 0, 1, "HLP_PELNORA020.htm");
				GxWebStd.gx_div_end( context, "start", "top", "div");
				GxWebStd.gx_label_ctrl( context, lblTxbrecebedoresdigitacao_Internalname, lblTxbrecebedoresdigitacao_Caption, "", "", lblTxbrecebedoresdigitacao_Jsonclick, "'',false,'E\\'RECEBEDORESDIGITACAO\\'.'", "", "Hyperlink link_painel bloco_btn_painel_controle", 5, "", 1, 1, 0, 1, "HLP_PELNORA020.htm");
				GxWebStd.gx_label_ctrl( context, lblTxbitensdigitacao_Internalname, lblTxbitensdigitacao_Caption, "", "", lblTxbitensdigitacao_Jsonclick, "'',false,'E\\'ITENSDIGITACAO\\'.'", "", "Hyperlink link_painel bloco_btn_painel_controle", 5, "", 1, 1, 0, 1, "HLP_PELNORA020.htm");
				GxWebStd.gx_label_ctrl( context, lblTxbmandantesdigitacao_Internalname, lblTxbmandantesdigitacao_Caption, "", "", lblTxbmandantesdigitacao_Jsonclick, "'',false,'E\\'MANDANTESDIGITACAO\\'.'", "", "Hyperlink link_painel bloco_btn_painel_controle", 5, "", 1, 1, 0, 1, "HLP_PELNORA020.htm");
				GxWebStd.gx_label_ctrl( context, lblTxbpropmercadoria_Internalname, lblTxbpropmercadoria_Caption, "", "", lblTxbpropmercadoria_Jsonclick, "'',false,'E\\'PROPRIETARIOSMERCADORIAS\\'.'", "", "Hyperlink link_painel bloco_btn_painel_controle", 5, "", 1, 1, 0, 1, "HLP_PELNORA020.htm");
				GxWebStd.gx_label_ctrl( context, lblTxbpersonalizacao_Internalname, lblTxbpersonalizacao_Caption, "", "", lblTxbpersonalizacao_Jsonclick, "'',false,'E\\'PERSONALIZACAO\\'.'", "", "Hyperlink link_painel bloco_btn_painel_controle", 5, "", 1, 1, 0, 1, "HLP_PELNORA020.htm");
				GxWebStd.gx_label_ctrl( context, lblTxmediosdepagos_Internalname, lblTxmediosdepagos_Caption, "", "", lblTxmediosdepagos_Jsonclick, "'',false,'E\\'MEDIOSDEPAGOS\\'.'", "", "Hyperlink link_painel bloco_btn_painel_controle", 5, "", 1, 1, 0, 1, "HLP_PELNORA020.htm");
				// Closes the Digitación box. No "clear" div follows it, unlike the boxes before
				// it, so the Gestión box is opened right after.
				GxWebStd.gx_div_end( context, "start", "top", "div");
				GxWebStd.gx_div_start( context, divBox_gestion_Internalname, divBox_gestion_Visible, 0, "px", 0, "px", "box_painel_controle", "start", "top", "", "", "div");
				GxWebStd.gx_div_start( context, divFundo_box_painelbox_sistema2_Internalname, 1, 0, "px", 0, "px", "fundo_box_painel", "start", "top", "", "", "div");
				GxWebStd.gx_label_ctrl( context, lblTxbcabecalhog_Internalname, "Gestión", "", "", lblTxbcabecalhog_Jsonclick, "'',false,''", "", "TextBlock", 0, "", 1, 1, 0, 1, "HLP_PELNORA020.htm");
				GxWebStd.gx_div_end( context, "start", "top", "div");
				GxWebStd.gx_label_ctrl( context, lblTxbempresas_Internalname, lblTxbempresas_Caption, "", "", lblTxbempresas_Jsonclick, "'',false,'E\\'EMPRESAS\\'.'", "", "Hyperlink link_painel bloco_btn_painel_controle", 5, "", 1, 1, 0, 1, "HLP_PELNORA020.htm");
				GxWebStd.gx_label_ctrl( context, lblTxbgestaopde_Internalname, lblTxbgestaopde_Caption, "", "", lblTxbgestaopde_Jsonclick, "'',false,'E\\'GESTAOPDE\\'.'", "", "Hyperlink link_painel bloco_btn_painel_controle", 5, "", 1, 1, 0, 1, "HLP_PELNORA020.htm");
				// This event name contains a space ("NOVA EMPRESA"), and the handler name has to
				// match it exactly, space included.
				GxWebStd.gx_label_ctrl( context, lblTxbnovaempresa_Internalname, lblTxbnovaempresa_Caption, "", "", lblTxbnovaempresa_Jsonclick, "'',false,'E\\'NOVA EMPRESA\\'.'", "", "Hyperlink link_painel bloco_btn_painel_controle", 5, "", 1, 1, 0, 1, "HLP_PELNORA020.htm");
				GxWebStd.gx_label_ctrl( context, lblTxbusuariossistema_Internalname, lblTxbusuariossistema_Caption, "", "", lblTxbusuariossistema_Jsonclick, "'',false,'E\\'USUARIOSDOSISTEMA\\'.'", "", "Hyperlink link_painel bloco_btn_painel_controle", 5, "", 1, 1, 0, 1, "HLP_PELNORA020.htm");
				GxWebStd.gx_label_ctrl( context, lblTxbwhitelabel_Internalname, lblTxbwhitelabel_Caption, "", "", lblTxbwhitelabel_Jsonclick, "'',false,'E\\'WHITELABEL\\'.'", "", "Hyperlink link_painel bloco_btn_painel_controle", 5, "", 1, 1, 0, 1, "HLP_PELNORA020.htm");
				GxWebStd.gx_label_ctrl( context, lblTxblimpezadados_Internalname, lblTxblimpezadados_Caption, "", "", lblTxblimpezadados_Jsonclick, "'',false,'E\\'LIMPEZADADOS\\'.'", "", "Hyperlink link_painel bloco_btn_painel_controle", 5, "", 1, 1, 0, 1, "HLP_PELNORA020.htm");
				// This event name also contains spaces ("FILA DE TAREFAS") and must be matched
				// exactly as written.
				GxWebStd.gx_label_ctrl( context, lblTxbfilatarefa_Internalname, lblTxbfilatarefa_Caption, "", "", lblTxbfilatarefa_Jsonclick, "'',false,'E\\'FILA DE TAREFAS\\'.'", "", "Hyperlink link_painel bloco_btn_painel_controle", 5, "", 1, 1, 0, 1, "HLP_PELNORA020.htm");
				GxWebStd.gx_label_ctrl( context, lblTxbparceiros_Internalname, lblTxbparceiros_Caption, "", "", lblTxbparceiros_Jsonclick, "'',false,'E\\'PARCEIROS\\'.'", "", "Hyperlink link_painel bloco_btn_painel_controle", 5, "", 1, 1, 0, 1, "HLP_PELNORA020.htm");
				GxWebStd.gx_label_ctrl( context, lblTxbmodcomercial_Internalname, lblTxbmodcomercial_Caption, "", "", lblTxbmodcomercial_Jsonclick, "'',false,'E\\'MODCOMERCIAIS\\'.'", "", "Hyperlink link_painel bloco_btn_painel_controle", 5, "", 1, 1, 0, 1, "HLP_PELNORA020.htm");
				GxWebStd.gx_label_ctrl( context, lblTxblogrequisicoes_Internalname, lblTxblogrequisicoes_Caption, "", "", lblTxblogrequisicoes_Jsonclick, "'',false,'E\\'LOGSREQUISICOES\\'.'", "", "Hyperlink link_painel bloco_btn_painel_controle", 5, "", 1, 1, 0, 1, "HLP_PELNORA020.htm");
				GxWebStd.gx_label_ctrl( context, lblTxbactivacioneslicenciamiento_Internalname, lblTxbactivacioneslicenciamiento_Caption, "", "", lblTxbactivacioneslicenciamiento_Jsonclick, "'',false,'E\\'ACTIVACIONESLICENCIAMIENTO\\'.'", "", "Hyperlink link_painel bloco_btn_painel_controle", 5, "", 1, 1, 0, 1, "HLP_PELNORA020.htm");
				GxWebStd.gx_label_ctrl( context, lblTxbactivacionesfranquicia_Internalname, lblTxbactivacionesfranquicia_Caption, "", "", lblTxbactivacionesfranquicia_Jsonclick, "'',false,'E\\'ACTIVACIONESFRANQUICIA\\'.'", "", "Hyperlink link_painel bloco_btn_painel_controle", 5, "", 1, 1, 0, 1, "HLP_PELNORA020.htm");
				GxWebStd.gx_label_ctrl( context, lblTxbactivacionesdorraviamail_Internalname, lblTxbactivacionesdorraviamail_Caption, "", "", lblTxbactivacionesdorraviamail_Jsonclick, "'',false,'E\\'ACTIVACIONESDORRAVIAMAIL\\'.'", "", "Hyperlink link_painel bloco_btn_painel_controle", 5, "", 1, 1, 0, 1, "HLP_PELNORA020.htm");
				GxWebStd.gx_label_ctrl( context, lblTxbmigempresas_Internalname, lblTxbmigempresas_Caption, "", "", lblTxbmigempresas_Jsonclick, "'',false,'E\\'MIGEMPRESAS\\'.'", "", "Hyperlink link_painel bloco_btn_painel_controle", 5, "", 1, 1, 0, 1, "HLP_PELNORA020.htm");
				GxWebStd.gx_label_ctrl( context, lblTxbsolucion_Internalname, lblTxbsolucion_Caption, "", "", lblTxbsolucion_Jsonclick, "'',false,'E\\'SOLUCIONES\\'.'", "", "Hyperlink link_painel bloco_btn_painel_controle", 5, "", 1, 1, 0, 1, "HLP_PELNORA020.htm");
				// Raises CREDENCIALESOAUTH. The Sistema box has a second link for this same event,
				// whose visibility is controlled on its own.
				GxWebStd.gx_label_ctrl( context, lblTxbcredoauth_Internalname, lblTxbcredoauth_Caption, "", "", lblTxbcredoauth_Jsonclick, "'',false,'E\\'CREDENCIALESOAUTH\\'.'", "", "Hyperlink link_painel bloco_btn_painel_controle", 5, "", 1, 1, 0, 1, "HLP_PELNORA020.htm");
				// The event is raised under the spelling FACINTERECAMBIO, so a handler with any
				// other spelling will not be reached.
				GxWebStd.gx_label_ctrl( context, lblTxbfatintercambio_Internalname, lblTxbfatintercambio_Caption, "", "", lblTxbfatintercambio_Jsonclick, "'',false,'E\\'FACINTERECAMBIO\\'.'", "", "Hyperlink link_painel bloco_btn_painel_controle", 5, "", 1, 1, 0, 1, "HLP_PELNORA020.htm");
				GxWebStd.gx_label_ctrl( context, lblTxblogssmtp_Internalname, lblTxblogssmtp_Caption, "", "", lblTxblogssmtp_Jsonclick, "'',false,'E\\'LOGSSMTP\\'.'", "", "Hyperlink link_painel bloco_btn_painel_controle", 5, "", 1, 1, 0, 1, "HLP_PELNORA020.htm");
				GxWebStd.gx_label_ctrl( context, lblTxbextensiones_Internalname, lblTxbextensiones_Caption, "", "", lblTxbextensiones_Jsonclick, "'',false,'E\\'EXTENSIONES\\'.'", "", "Hyperlink link_painel bloco_btn_painel_controle", 5, "", 1, 1, 0, 1, "HLP_PELNORA020.htm");
				// The extensions subsection sits inside the Gestión box, after its links, and has
				// its own visibility. Hiding divBox_gestion hides this subsection too, whatever
				// divGestionextensao_Visible holds.
				GxWebStd.gx_div_start( context, divGestionextensao_Internalname, divGestionextensao_Visible, 0, "px", 0, "px", "flexColumn", "start", "top", "", "", "div");
				GxWebStd.gx_div_start( context, divTxbextensiones_Internalname, 1, 0, "px", 0, "px", "classref", "start", "top", "", "", "div");
				// The two labels in the extensions subsection pass 2 in the next-to-last position,
				// where every other label on this page passes 1.
				GxWebStd.gx_label_ctrl( context, lblTitulosubcategoriaextensiones_Internalname, lblTitulosubcategoriaextensiones_Caption, "", "", lblTitulosubcategoriaextensiones_Jsonclick, "'',false,''", "", "TextBlock", 0, "", 1, 1, 0, 2, "HLP_PELNORA020.htm");
				// Closes only the title wrapper, so lblExtensao is rendered inside the extensions
				// subsection but outside that wrapper.
				GxWebStd.gx_div_end( context, "start", "top", "div");
				GxWebStd.gx_label_ctrl( context, lblExtensao_Internalname, lblExtensao_Caption, "", "", lblExtensao_Jsonclick, "'',false,''", "", "TextBlock", 0, "", 1, 1, 0, 2, "HLP_PELNORA020.htm");
				// Closes the extensions subsection. The end that follows closes the Gestión box,
				// which was opened before the subsection.
				GxWebStd.gx_div_end( context, "start", "top", "div");
				GxWebStd.gx_div_end( context, "start", "top", "div");
				GxWebStd.gx_div_start( context, divBox_sistema_Internalname, divBox_sistema_Visible, 0, "px", 0, "px", "box_painel_controle", "start", "top", "", "", "div");
				GxWebStd.gx_div_start( context, "", 1, 0, "px", 0, "px", "fundo_box_painel", "start", "top", "", "", "div");
				GxWebStd.gx_label_ctrl( context, lblTxbcabecalhos_Internalname, "Sistema", "", "", lblTxbcabecalhos_Jsonclick, "'',false,''", "", "TextBlock", 0, "", 1, 1, 0, 1, "HLP_PELNORA020.htm");
				GxWebStd.gx_div_end( context, "start", "top", "div");
				GxWebStd.gx_label_ctrl( context, lblTxbparametros_Internalname, lblTxbparametros_Caption, "", "", lblTxbparametros_Jsonclick, "'',false,'E\\'PARAMETROS\\'.'", "", "Hyperlink link_painel bloco_btn_painel_controle", 5, "", 1, 1, 0, 1, "HLP_PELNORA020.htm");
				GxWebStd.gx_label_ctrl( context, lblTxblistaesquemas_Internalname, lblTxblistaesquemas_Caption, "", "", lblTxblistaesquemas_Jsonclick, "'',false,'E\\'ESQUEMAS\\'.'", "", "Hyperlink link_painel bloco_btn_painel_controle", 5, "", 1, 1, 0, 1, "HLP_PELNORA020.htm");
				GxWebStd.gx_label_ctrl( context, lblTxbmoedas_Internalname, lblTxbmoedas_Caption, "", "", lblTxbmoedas_Jsonclick, "'',false,'E\\'MOEDAS\\'.'", "", "Hyperlink link_painel bloco_btn_painel_controle", 5, "", 1, 1, 0, 1, "HLP_PELNORA020.htm");
				GxWebStd.gx_label_ctrl( context, lblTxbconfldap_Internalname, lblTxbconfldap_Caption, "", "", lblTxbconfldap_Jsonclick, "'',false,'E\\'CONFLDAP\\'.'", "", "Hyperlink link_painel bloco_btn_painel_controle", 5, "", 1, 1, 0, 1, "HLP_PELNORA020.htm");
				GxWebStd.gx_label_ctrl( context, lblTxbconfproxy_Internalname, lblTxbconfproxy_Caption, "", "", lblTxbconfproxy_Jsonclick, "'',false,'E\\'PROXY\\'.'", "", "Hyperlink link_painel bloco_btn_painel_controle", 5, "", 1, 1, 0, 1, "HLP_PELNORA020.htm");
				GxWebStd.gx_label_ctrl( context, lblTxbpaises_Internalname, lblTxbpaises_Caption, "", "", lblTxbpaises_Jsonclick, "'',false,'E\\'PAISES\\'.'", "", "Hyperlink link_painel bloco_btn_painel_controle", 5, "", 1, 1, 0, 1, "HLP_PELNORA020.htm");
				GxWebStd.gx_label_ctrl( context, lblTxbclausulasvenda_Internalname, lblTxbclausulasvenda_Caption, "", "", lblTxbclausulasvenda_Jsonclick, "'',false,'E\\'VENDAS\\'.'", "", "Hyperlink link_painel bloco_btn_painel_controle", 5, "", 1, 1, 0, 1, "HLP_PELNORA020.htm");
				GxWebStd.gx_label_ctrl( context, lblTxbwebservices_Internalname, lblTxbwebservices_Caption, "", "", lblTxbwebservices_Jsonclick, "'',false,'E\\'WEBSERVICES\\'.'", "", "Hyperlink link_painel bloco_btn_painel_controle", 5, "", 1, 1, 0, 1, "HLP_PELNORA020.htm");
				GxWebStd.gx_label_ctrl( context, lblTxbtarefas_Internalname, lblTxbtarefas_Caption, "", "", lblTxbtarefas_Jsonclick, "'',false,'E\\'TAREFASAGENDADAS\\'.'", "", "Hyperlink link_painel bloco_btn_painel_controle", 5, "", 1, 1, 0, 1, "HLP_PELNORA020.htm");
				GxWebStd.gx_label_ctrl( context, lblTxbims_Internalname, lblTxbims_Caption, "", "", lblTxbims_Jsonclick, "'',false,'E\\'IMS\\'.'", "", "Hyperlink link_painel bloco_btn_painel_controle", 5, "", 1, 1, 0, 1, "HLP_PELNORA020.htm");
				GxWebStd.gx_label_ctrl( context, lblTxbcaeespecial_Internalname, lblTxbcaeespecial_Caption, "", "", lblTxbcaeespecial_Jsonclick, "'',false,'E\\'CAEESPECIAL\\'.'", "", "Hyperlink link_painel bloco_btn_painel_controle", 5, "", 1, 1, 0, 1, "HLP_PELNORA020.htm");
				GxWebStd.gx_label_ctrl( context, lblTxbconfsmtp_Internalname, lblTxbconfsmtp_Caption, "", "", lblTxbconfsmtp_Jsonclick, "'',false,'E\\'CONFSMTP\\'.'", "", "Hyperlink link_painel bloco_btn_painel_controle", 5, "", 1, 1, 0, 1, "HLP_PELNORA020.htm");
				GxWebStd.gx_label_ctrl( context, lblTxbcertificadodgi_Internalname, lblTxbcertificadodgi_Caption, "", "", lblTxbcertificadodgi_Jsonclick, "'',false,'E\\'CERTIFICADOSDGI\\'.'", "", "Hyperlink link_painel bloco_btn_painel_controle", 5, "", 1, 1, 0, 1, "HLP_PELNORA020.htm");
				GxWebStd.gx_label_ctrl( context, lblTxbproveedoresemail_Internalname, lblTxbproveedoresemail_Caption, "", "", lblTxbproveedoresemail_Jsonclick, "'',false,'E\\'PROVEEDOREMAIL\\'.'", "", "Hyperlink link_painel bloco_btn_painel_controle", 5, "", 1, 1, 0, 1, "HLP_PELNORA020.htm");
				GxWebStd.gx_label_ctrl( context, lblTxbcotizacionui_Internalname, lblTxbcotizacionui_Caption, "", "", lblTxbcotizacionui_Jsonclick, "'',false,'E\\'COTIZACIONUI\\'.'", "", "Hyperlink link_painel bloco_btn_painel_controle", 5, "", 1, 1, 0, 1, "HLP_PELNORA020.htm");
				// This is the only link in the Sistema box with a fixed caption and its own
				// visibility variable instead of the constant 1. It raises the same
				// CREDENCIALESOAUTH event as the Gestión link above, so both links run one
				// handler.
				GxWebStd.gx_label_ctrl( context, lblTxbcredoauth3_Internalname, "Credenciales OAuth", "", "", lblTxbcredoauth3_Jsonclick, "'',false,'E\\'CREDENCIALESOAUTH\\'.'", "", "Hyperlink link_painel bloco_btn_painel_controle", 5, "", lblTxbcredoauth3_Visible, 1, 0, 1, "HLP_PELNORA020.htm");
				GxWebStd.gx_label_ctrl( context, lblTxbretencaooutroimpostos_Internalname, lblTxbretencaooutroimpostos_Caption, "", "", lblTxbretencaooutroimpostos_Jsonclick, "'',false,'E\\'RETENCAOEOUTROSIMPOSTOS\\'.'", "", "Hyperlink link_painel bloco_btn_painel_controle", 5, "", 1, 1, 0, 1, "HLP_PELNORA020.htm");
				GxWebStd.gx_label_ctrl( context, lblTxbtipocodigos_Internalname, lblTxbtipocodigos_Caption, "", "", lblTxbtipocodigos_Jsonclick, "'',false,'E\\'TIPOSDECODIGO\\'.'", "", "Hyperlink link_painel bloco_btn_painel_controle", 5, "", 1, 1, 0, 1, "HLP_PELNORA020.htm");
				GxWebStd.gx_label_ctrl( context, lblTxbemailsalerta_Internalname, lblTxbemailsalerta_Caption, "", "", lblTxbemailsalerta_Jsonclick, "'',false,'E\\'EMAILSALERTA\\'.'", "", "Hyperlink link_painel bloco_btn_painel_controle", 5, "", 1, 1, 0, 1, "HLP_PELNORA020.htm");
				GxWebStd.gx_label_ctrl( context, lblTxbblacklist_Internalname, lblTxbblacklist_Caption, "", "", lblTxbblacklist_Jsonclick, "'',false,'E\\'BLACKLIST\\'.'", "", "Hyperlink link_painel bloco_btn_painel_controle", 5, "", 1, 1, 0, 1, "HLP_PELNORA020.htm");
				GxWebStd.gx_label_ctrl( context, lblTxbherramientassoporte_Internalname, lblTxbherramientassoporte_Caption, "", "", lblTxbherramientassoporte_Jsonclick, "'',false,'E\\'HERRAMIENTASSOPORTE\\'.'", "", "Hyperlink link_painel bloco_btn_painel_controle", 5, "", 1, 1, 0, 1, "HLP_PELNORA020.htm");
				GxWebStd.gx_label_ctrl( context, lblTxbgestiondorraviamail_Internalname, lblTxbgestiondorraviamail_Caption, "", "", lblTxbgestiondorraviamail_Jsonclick, "'',false,'E\\'GESTIONDORRAVIAMAIL\\'.'", "", "Hyperlink link_painel bloco_btn_painel_controle", 5, "", 1, 1, 0, 1, "HLP_PELNORA020.htm");
				GxWebStd.gx_label_ctrl( context, lblTxbtareasconerror_Internalname, lblTxbtareasconerror_Caption, "", "", lblTxbtareasconerror_Jsonclick, "'',false,'E\\'TAREASCONERROR\\'.'", "", "Hyperlink link_painel bloco_btn_painel_controle", 5, "", 1, 1, 0, 1, "HLP_PELNORA020.htm");
				GxWebStd.gx_label_ctrl( context, lblTxbherramientasinteg_Internalname, lblTxbherramientasinteg_Caption, "", "", lblTxbherramientasinteg_Jsonclick, "'',false,'E\\'HERRAMIENTASINTEGRACION\\'.'", "", "Hyperlink link_painel bloco_btn_painel_controle", 5, "", 1, 1, 0, 1, "HLP_PELNORA020.htm");
				// Closes the Sistema box. The next pair is an empty "clear" div, and the two ends
				// after it close the painel_de_controle and conteudo_box_meio wrappers opened at
				// the top.
				GxWebStd.gx_div_end( context, "start", "top", "div");
				GxWebStd.gx_div_start( context, "", 1, 0, "px", 0, "px", "clear", "start", "top", "", "", "div");
				GxWebStd.gx_div_end( context, "start", "top", "div");
				GxWebStd.gx_div_end( context, "start", "top", "div");
				GxWebStd.gx_div_end( context, "start", "top", "div");
				GxWebStd.gx_div_start( context, "", 1, 0, "px", 0, "px", "btn_rodape", "start", "top", "", "", "div");
				// Attaches the client focus handler to the back button. The markup is taken as
				// written.
				TempTags = "  onfocus=\"gx.evt.onfocus(this, 102,'',false,'',0)\"" ;
				ClassString = "btn-secundario btn-voltar" ;
				StyleString = "" ;
				// The back button raises the CANCEL event, which is the only exit control in the
				// footer.
				GxWebStd.gx_button_ctrl( context, bttBtnvoltar_Internalname, "", "Volver", bttBtnvoltar_Jsonclick, 1, "Volver", "", StyleString, ClassString, 1, 1, "standard", "'',false,'ECANCEL.'", TempTags, "", context.GetButtonType( ), "HLP_PELNORA020.htm");
				// This raw anchor is written around the "Arriba" label, so the open tag must come
				// before the label call and the close tag after it. The link targets the MAINFORM
				// fragment, and the label itself is given no click event.
				context.WriteHtmlText( "<a href=\"#MAINFORM\" class=\"Hyperlink link_painel\">") ;
				GxWebStd.gx_label_ctrl( context, lblTxbtopo_Internalname, "Arriba", "", "", lblTxbtopo_Jsonclick, "'',false,''", "", "btn-secundario btn-topo", 0, "", 1, 1, 0, 1, "HLP_PELNORA020.htm");
				context.WriteHtmlText( "</a>") ;
				GxWebStd.gx_div_end( context, "start", "top", "div");
				// This label comes after the footer, outside every box, and has its own visibility
				// and caption, so its content is shown or hidden independently of the sections
				// above.
				GxWebStd.gx_label_ctrl( context, lblJs_Internalname, lblJs_Caption, "", "", lblJs_Jsonclick, "'',false,''", "", "TextBlock", 0, "", lblJs_Visible, 1, 0, 1, "HLP_PELNORA020.htm");
			}
			// Setting wbLoad after the block makes every later call in the same request skip all
			// of the markup above. If this were cleared or moved inside the block, the whole
			// control panel could be written to the response twice.
			wbLoad = true ;
		}

	}
}
