/*
 * Fills a set of page fields from AV102SDTDig017Saida when AV252isEditandoRecebedor is false, and
 * otherwise hands control to S172. Each value is copied into a page variable and mirrored to the
 * client with AssignAttri, while the look of the controls is changed through AssignProp on their
 * internal names. The subroutines share the class field returnInSub: S272 clears it first and
 * stops as soon as a called subroutine leaves it set. The work runs in a fixed order: load the
 * values, reset every field's class and message, then mark only the fields whose validation
 * message is not blank.
 */
using GeneXus;
using System;
using System.Web;
using System.Web.SessionState;
using GeneXus.Application;
using GeneXus.Utils;
using GeneXus.Http;
using GeneXus.Programs;
namespace GeneXus.Programs {
	public partial class renvivel031 : GXDataArea , System.Web.SessionState.IRequiresSessionState
	{
		/// <summary>
		/// Takes no parameters and returns nothing, working only through page fields. It reads
		/// AV102SDTDig017Saida and AV350HashCFE as earlier code left them. A caller that checks
		/// returnInSub afterwards still finds it set when a nested subroutine ended this one early.
		/// </summary>
		protected void S272( )
		{
			// Cleared first so that a flag left over from an earlier subroutine cannot end this
			// one before it has done any work. Only the subroutines called below can set it again.
			returnInSub = false;
			// When the flag is true, none of the values below are copied and the field classes and
			// messages are left exactly as they were.
			if ( ! ( AV252isEditandoRecebedor ) )
			{
				// Each AssignAttri call repeats the variable's name as a string, so a renamed
				// variable needs its string renamed with it.
				AV43CFERcpCidade = AV102SDTDig017Saida.gxTpr_Campos.gxTpr_Cfercpcidade;
				AssignAttri("", false, "AV43CFERcpCidade", AV43CFERcpCidade);
				AV46CFERcpCodPostal = AV102SDTDig017Saida.gxTpr_Campos.gxTpr_Cfercpcodpostal;
				// Numbers go to the client as text with no decimals: the postal code with up to 5
				// digits, the document type with 2 and the DorraVia code with 10, e.g. 11200
				// becomes "11200".
				AssignAttri("", false, "AV46CFERcpCodPostal", StringUtil.LTrimStr( (decimal)(AV46CFERcpCodPostal), 5, 0));
				AV45CFERcpDepartamento = AV102SDTDig017Saida.gxTpr_Campos.gxTpr_Cfercpdepartamento;
				AssignAttri("", false, "AV45CFERcpDepartamento", AV45CFERcpDepartamento);
				AV40CFERcpEndereco = AV102SDTDig017Saida.gxTpr_Campos.gxTpr_Cfercpendereco;
				AssignAttri("", false, "AV40CFERcpEndereco", AV40CFERcpEndereco);
				AV42CFERcpNroDocumento = AV102SDTDig017Saida.gxTpr_Campos.gxTpr_Cfercpnrodocumento;
				AssignAttri("", false, "AV42CFERcpNroDocumento", AV42CFERcpNroDocumento);
				AV39CFERcpRazSocial = AV102SDTDig017Saida.gxTpr_Campos.gxTpr_Cfercprazsocial;
				AssignAttri("", false, "AV39CFERcpRazSocial", AV39CFERcpRazSocial);
				// AV41CFERcpTipDoc is checked again further down to choose the country code, so it
				// has to be loaded before that check.
				AV41CFERcpTipDoc = AV102SDTDig017Saida.gxTpr_Campos.gxTpr_Cfercptipdoc;
				AssignAttri("", false, "AV41CFERcpTipDoc", StringUtil.LTrimStr( (decimal)(AV41CFERcpTipDoc), 2, 0));
				AV269CFERcpTipDocDsc = AV102SDTDig017Saida.gxTpr_Campos.gxTpr_Cfercptipdocdsc;
				AssignAttri("", false, "AV269CFERcpTipDocDsc", AV269CFERcpTipDocDsc);
				// S352 and S342 run after the first eight fields are loaded and before the country
				// is chosen. If either one sets returnInSub, S272 stops here, and none of the
				// later fields, classes or messages are touched.
				S352( ) ;
				if (returnInSub) return;
				S342( ) ;
				if (returnInSub) return;
				// Document types 2 and 3 force the country code to "UY" whatever the source holds.
				// For example, TipDoc 3 with "AR" in the source still yields "UY", while TipDoc 4
				// keeps "AR".
				if ( ( AV41CFERcpTipDoc == 2 ) || ( AV41CFERcpTipDoc == 3 ) )
				{
					AV44CFERcpCodPais = "UY";
					AssignAttri("", false, "AV44CFERcpCodPais", AV44CFERcpCodPais);
				}
				else
				{
					AV44CFERcpCodPais = AV102SDTDig017Saida.gxTpr_Campos.gxTpr_Cfercpcodpais;
					AssignAttri("", false, "AV44CFERcpCodPais", AV44CFERcpCodPais);
				}
				// The DorraVia code has to be loaded before the session entry below, because that
				// entry is built from it.
				AV220CFERcpCodDorraVia = AV102SDTDig017Saida.gxTpr_Campos.gxTpr_Cfercpcoddorravia;
				AssignAttri("", false, "AV220CFERcpCodDorraVia", StringUtil.LTrimStr( (decimal)(AV220CFERcpCodDorraVia), 10, 0));
				AV243CFERcpEndPais = AV102SDTDig017Saida.gxTpr_Campos.gxTpr_Cfercpendpais;
				AssignAttri("", false, "AV243CFERcpEndPais", AV243CFERcpEndPais);
				AV242CFERcpEmail = AV102SDTDig017Saida.gxTpr_Campos.gxTpr_Cfercpemail;
				AssignAttri("", false, "AV242CFERcpEmail", AV242CFERcpEmail);
				AV230CFERcpInfoAdicional = AV102SDTDig017Saida.gxTpr_Campos.gxTpr_Cfercpinfoadicional;
				AssignAttri("", false, "AV230CFERcpInfoAdicional", AV230CFERcpInfoAdicional);
				AV246CFERcpEndDstEntrega = AV102SDTDig017Saida.gxTpr_Campos.gxTpr_Cfercpenddstentrega;
				AssignAttri("", false, "AV246CFERcpEndDstEntrega", AV246CFERcpEndDstEntrega);
				// These two flags are sent with Str at width 1 rather than LTrimStr, so a value of
				// 1 becomes "1". AV256CFEEmlArchivos later decides whether the help label is
				// visible, and AV257EmpEmailArchivos feeds the help caption.
				AV256CFEEmlArchivos = AV102SDTDig017Saida.gxTpr_Campos.gxTpr_Cfeemlarchivos;
				AssignAttri("", false, "AV256CFEEmlArchivos", StringUtil.Str( (decimal)(AV256CFEEmlArchivos), 1, 0));
				AV257EmpEmailArchivos = AV102SDTDig017Saida.gxTpr_Campos.gxTpr_Empemailarchivos;
				AssignAttri("", false, "AV257EmpEmailArchivos", StringUtil.Str( (decimal)(AV257EmpEmailArchivos), 1, 0));
				// The key is tied to AV350HashCFE, so each hash value gets its own session entry.
				// A later pass with the same hash overwrites that entry.
				AV386SessionReceptor = "Receptor_Digitacao_" + AV350HashCFE;
				// Str pads the code to 10 characters and Trim removes the padding. For example,
				// code 4521 with AV39CFERcpRazSocial "Loja Centro" is stored as "4521-Loja
				// Centro". The name is loaded further up, so this line must stay after that load.
				AV11WebSession.Set(AV386SessionReceptor, StringUtil.Trim( StringUtil.Str( (decimal)(AV220CFERcpCodDorraVia), 10, 0))+"-"+AV39CFERcpRazSocial);
				// The caption is HTML. It holds the description of the company's e-mail attachment
				// setting, looked up by AV257EmpEmailArchivos as a short, and a link that opens
				// pelnora158.aspx in a new window.
				lblTxtajudaemlarchivos_Caption = "<span style=\"width:250px;\">DorraVia está configurado para enviar por e-mail: "+gxdomainarquivosemailconfiguracao.getDescription(context,(short)(AV257EmpEmailArchivos))+"<br><a target=\"_blank\" href=\""+formatLink("pelnora158.aspx")+"\" style=\"color:#FFFFFF; text-decoration:underline;\">Ver configuración</a></span>";
				// The caption is rebuilt on every pass through this branch, so it always reflects
				// the current AV257EmpEmailArchivos.
				AssignProp("", false, lblTxtajudaemlarchivos_Internalname, "Caption", lblTxtajudaemlarchivos_Caption, true);
				// The label is shown when the edit flag is set or AV256CFEEmlArchivos equals 1.
				// Any other value, such as 0 or 2, hides it. Visibility is sent as the text "1" or
				// "0".
				if ( ( AV252isEditandoRecebedor ) || ( AV256CFEEmlArchivos == 1 ) )
				{
					lblTxtajudaemlarchivos_Visible = 1;
					AssignProp("", false, lblTxtajudaemlarchivos_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(lblTxtajudaemlarchivos_Visible), 5, 0), true);
				}
				else
				{
					lblTxtajudaemlarchivos_Visible = 0;
					AssignProp("", false, lblTxtajudaemlarchivos_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(lblTxtajudaemlarchivos_Visible), 5, 0), true);
				}
				// Every field box is reset to ReadonlyDetalhes before the errors are checked. This
				// removes an ErrorTeste mark left from an earlier pass when that field's message
				// is now blank.
				divDivcfercpcidade_Class = "ReadonlyDetalhes";
				AssignProp("", false, divDivcfercpcidade_Internalname, "Class", divDivcfercpcidade_Class, true);
				divDivcfercpcodpais_Class = "ReadonlyDetalhes";
				AssignProp("", false, divDivcfercpcodpais_Internalname, "Class", divDivcfercpcodpais_Class, true);
				divDivcfercpcodpostal_Class = "ReadonlyDetalhes";
				AssignProp("", false, divDivcfercpcodpostal_Internalname, "Class", divDivcfercpcodpostal_Class, true);
				divDivcfercpdepartamento_Class = "ReadonlyDetalhes";
				AssignProp("", false, divDivcfercpdepartamento_Internalname, "Class", divDivcfercpdepartamento_Class, true);
				divDivcfercpendereco_Class = "ReadonlyDetalhes";
				AssignProp("", false, divDivcfercpendereco_Internalname, "Class", divDivcfercpendereco_Class, true);
				divDivcfercpnrodocumento_Class = "ReadonlyDetalhes";
				AssignProp("", false, divDivcfercpnrodocumento_Internalname, "Class", divDivcfercpnrodocumento_Class, true);
				divDivcfercprazsocial_Class = "ReadonlyDetalhes";
				AssignProp("", false, divDivcfercprazsocial_Internalname, "Class", divDivcfercprazsocial_Class, true);
				divDivcfercptipdoc_Class = "ReadonlyDetalhes";
				AssignProp("", false, divDivcfercptipdoc_Internalname, "Class", divDivcfercptipdoc_Class, true);
				divDivcfercptipdocdsc_Class = "ReadonlyDetalhes";
				AssignProp("", false, divDivcfercptipdocdsc_Internalname, "Class", divDivcfercptipdocdsc_Class, true);
				divDivcfercpendpais_Class = "ReadonlyDetalhes";
				AssignProp("", false, divDivcfercpendpais_Internalname, "Class", divDivcfercpendpais_Class, true);
				divDivcfercpemail_Class = "ReadonlyDetalhes";
				AssignProp("", false, divDivcfercpemail_Internalname, "Class", divDivcfercpemail_Class, true);
				divDivcfercpinfoadicional_Class = "ReadonlyDetalhes";
				AssignProp("", false, divDivcfercpinfoadicional_Internalname, "Class", divDivcfercpinfoadicional_Class, true);
				divDivcfercpenddstentrega_Class = "ReadonlyDetalhes";
				AssignProp("", false, divDivcfercpenddstentrega_Internalname, "Class", divDivcfercpenddstentrega_Class, true);
				divDivcfeemlarchivos_Class = "ReadonlyDetalhes";
				AssignProp("", false, divDivcfeemlarchivos_Internalname, "Class", divDivcfeemlarchivos_Class, true);
				// The input controls lose any class they carried, so their look comes from the
				// surrounding box class set above.
				edtavCfercpcidade_Class = "";
				AssignProp("", false, edtavCfercpcidade_Internalname, "Class", edtavCfercpcidade_Class, true);
				cmbavCfercpcodpais_Class = "";
				AssignProp("", false, cmbavCfercpcodpais_Internalname, "Class", cmbavCfercpcodpais_Class, true);
				edtavCfercpcodpostal_Class = "";
				AssignProp("", false, edtavCfercpcodpostal_Internalname, "Class", edtavCfercpcodpostal_Class, true);
				edtavCfercpdepartamento_Class = "";
				AssignProp("", false, edtavCfercpdepartamento_Internalname, "Class", edtavCfercpdepartamento_Class, true);
				edtavCfercpendereco_Class = "";
				AssignProp("", false, edtavCfercpendereco_Internalname, "Class", edtavCfercpendereco_Class, true);
				edtavCfercpnrodocumento_Class = "";
				AssignProp("", false, edtavCfercpnrodocumento_Internalname, "Class", edtavCfercpnrodocumento_Class, true);
				edtavCfercprazsocial_Class = "";
				AssignProp("", false, edtavCfercprazsocial_Internalname, "Class", edtavCfercprazsocial_Class, true);
				cmbavCfercptipdoc_Class = "";
				AssignProp("", false, cmbavCfercptipdoc_Internalname, "Class", cmbavCfercptipdoc_Class, true);
				edtavCfercptipdocdsc_Class = "";
				AssignProp("", false, edtavCfercptipdocdsc_Internalname, "Class", edtavCfercptipdocdsc_Class, true);
				edtavCfercpendpais_Class = "";
				AssignProp("", false, edtavCfercpendpais_Internalname, "Class", edtavCfercpendpais_Class, true);
				edtavCfercpemail_Class = "";
				AssignProp("", false, edtavCfercpemail_Internalname, "Class", edtavCfercpemail_Class, true);
				edtavCfercpinfoadicional_Class = "";
				AssignProp("", false, edtavCfercpinfoadicional_Internalname, "Class", edtavCfercpinfoadicional_Class, true);
				edtavCfercpenddstentrega_Class = "";
				AssignProp("", false, edtavCfercpenddstentrega_Internalname, "Class", edtavCfercpenddstentrega_Class, true);
				cmbavCfeemlarchivos_Class = "";
				AssignProp("", false, cmbavCfeemlarchivos_Internalname, "Class", cmbavCfeemlarchivos_Class, true);
				// All validation captions are blanked for the same reason. A caption shows text
				// again only when its message is found to be present below.
				lblTxtvalmsgrcpcidade_Caption = "";
				AssignProp("", false, lblTxtvalmsgrcpcidade_Internalname, "Caption", lblTxtvalmsgrcpcidade_Caption, true);
				lblTxtvalmsgrcpcodpais_Caption = "";
				AssignProp("", false, lblTxtvalmsgrcpcodpais_Internalname, "Caption", lblTxtvalmsgrcpcodpais_Caption, true);
				lblTxtvalmsgrcpcodpostal_Caption = "";
				AssignProp("", false, lblTxtvalmsgrcpcodpostal_Internalname, "Caption", lblTxtvalmsgrcpcodpostal_Caption, true);
				lblTxtvalmsgrcpdepartm_Caption = "";
				AssignProp("", false, lblTxtvalmsgrcpdepartm_Internalname, "Caption", lblTxtvalmsgrcpdepartm_Caption, true);
				lblTxtvalmsgrcpendereco_Caption = "";
				AssignProp("", false, lblTxtvalmsgrcpendereco_Internalname, "Caption", lblTxtvalmsgrcpendereco_Caption, true);
				lblTxtvalmsgrcpnrodoc_Caption = "";
				AssignProp("", false, lblTxtvalmsgrcpnrodoc_Internalname, "Caption", lblTxtvalmsgrcpnrodoc_Caption, true);
				lblTxtvalmsgrcprazsocial_Caption = "";
				AssignProp("", false, lblTxtvalmsgrcprazsocial_Internalname, "Caption", lblTxtvalmsgrcprazsocial_Caption, true);
				lblTxtvalmsgrcptipdoc_Caption = "";
				AssignProp("", false, lblTxtvalmsgrcptipdoc_Internalname, "Caption", lblTxtvalmsgrcptipdoc_Caption, true);
				lblTxtvalmsgrcptipdocdsc_Caption = "";
				AssignProp("", false, lblTxtvalmsgrcptipdocdsc_Internalname, "Caption", lblTxtvalmsgrcptipdocdsc_Caption, true);
				lblTxtvalmsgrcpenddstentrega_Caption = "";
				AssignProp("", false, lblTxtvalmsgrcpenddstentrega_Internalname, "Caption", lblTxtvalmsgrcpenddstentrega_Caption, true);
				lblTxtvalmsgemlarchivos_Caption = "";
				AssignProp("", false, lblTxtvalmsgemlarchivos_Internalname, "Caption", lblTxtvalmsgemlarchivos_Caption, true);
				lblTxtvalmsgrcpendpais_Caption = "";
				AssignProp("", false, lblTxtvalmsgrcpendpais_Internalname, "Caption", lblTxtvalmsgrcpendpais_Caption, true);
				// A message counts as present only if something remains after right-trimming. A
				// message made only of spaces is therefore treated as empty, and its field keeps
				// the ReadonlyDetalhes look.
				if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV102SDTDig017Saida.gxTpr_Campos.gxTpr_Cfercpcidadevalidamsg)) )
				{
					divDivcfercpcidade_Class = "ErrorTeste";
					AssignProp("", false, divDivcfercpcidade_Internalname, "Class", divDivcfercpcidade_Class, true);
					// AV105ErroValidaMsgHTML is a single shared buffer. The message is placed in
					// it, S202 runs, and the caption then takes whatever the buffer holds, so any
					// change S202 makes to it reaches the label.
					AV105ErroValidaMsgHTML = AV102SDTDig017Saida.gxTpr_Campos.gxTpr_Cfercpcidadevalidamsg;
					AssignAttri("", false, "AV105ErroValidaMsgHTML", AV105ErroValidaMsgHTML);
					// If S202 sets returnInSub, this field's box is already marked ErrorTeste but
					// its caption stays blank, and no later field is checked.
					S202( ) ;
					if (returnInSub) return;
					lblTxtvalmsgrcpcidade_Caption = AV105ErroValidaMsgHTML;
					AssignProp("", false, lblTxtvalmsgrcpcidade_Internalname, "Caption", lblTxtvalmsgrcpcidade_Caption, true);
				}
				// Each later block repeats the same four steps for one field: mark the box, fill
				// the buffer, run S202, copy the buffer to the caption. The blocks are
				// independent, so several fields can be marked on the same pass.
				if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV102SDTDig017Saida.gxTpr_Campos.gxTpr_Cfercpcodpaisvalidamsg)) )
				{
					divDivcfercpcodpais_Class = "ErrorTeste";
					AssignProp("", false, divDivcfercpcodpais_Internalname, "Class", divDivcfercpcodpais_Class, true);
					AV105ErroValidaMsgHTML = AV102SDTDig017Saida.gxTpr_Campos.gxTpr_Cfercpcodpaisvalidamsg;
					AssignAttri("", false, "AV105ErroValidaMsgHTML", AV105ErroValidaMsgHTML);
					S202( ) ;
					if (returnInSub) return;
					lblTxtvalmsgrcpcodpais_Caption = AV105ErroValidaMsgHTML;
					AssignProp("", false, lblTxtvalmsgrcpcodpais_Internalname, "Caption", lblTxtvalmsgrcpcodpais_Caption, true);
				}
				// The postal code's message is checked here as text, even though the postal code
				// value itself is numeric.
				if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV102SDTDig017Saida.gxTpr_Campos.gxTpr_Cfercpcodpostalvalidamsg)) )
				{
					divDivcfercpcodpostal_Class = "ErrorTeste";
					AssignProp("", false, divDivcfercpcodpostal_Internalname, "Class", divDivcfercpcodpostal_Class, true);
					AV105ErroValidaMsgHTML = AV102SDTDig017Saida.gxTpr_Campos.gxTpr_Cfercpcodpostalvalidamsg;
					AssignAttri("", false, "AV105ErroValidaMsgHTML", AV105ErroValidaMsgHTML);
					S202( ) ;
					if (returnInSub) return;
					lblTxtvalmsgrcpcodpostal_Caption = AV105ErroValidaMsgHTML;
					AssignProp("", false, lblTxtvalmsgrcpcodpostal_Internalname, "Caption", lblTxtvalmsgrcpcodpostal_Caption, true);
				}
				if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV102SDTDig017Saida.gxTpr_Campos.gxTpr_Cfercpdepartamentovalidamsg)) )
				{
					divDivcfercpdepartamento_Class = "ErrorTeste";
					AssignProp("", false, divDivcfercpdepartamento_Internalname, "Class", divDivcfercpdepartamento_Class, true);
					AV105ErroValidaMsgHTML = AV102SDTDig017Saida.gxTpr_Campos.gxTpr_Cfercpdepartamentovalidamsg;
					AssignAttri("", false, "AV105ErroValidaMsgHTML", AV105ErroValidaMsgHTML);
					S202( ) ;
					if (returnInSub) return;
					lblTxtvalmsgrcpdepartm_Caption = AV105ErroValidaMsgHTML;
					AssignProp("", false, lblTxtvalmsgrcpdepartm_Internalname, "Caption", lblTxtvalmsgrcpdepartm_Caption, true);
				}
				// The buffer is overwritten by each block that finds a message. After the last
				// matching block, AV105ErroValidaMsgHTML holds only that field's message.
				if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV102SDTDig017Saida.gxTpr_Campos.gxTpr_Cfercpenderecovalidamsg)) )
				{
					divDivcfercpendereco_Class = "ErrorTeste";
					AssignProp("", false, divDivcfercpendereco_Internalname, "Class", divDivcfercpendereco_Class, true);
					AV105ErroValidaMsgHTML = AV102SDTDig017Saida.gxTpr_Campos.gxTpr_Cfercpenderecovalidamsg;
					AssignAttri("", false, "AV105ErroValidaMsgHTML", AV105ErroValidaMsgHTML);
					S202( ) ;
					if (returnInSub) return;
					lblTxtvalmsgrcpendereco_Caption = AV105ErroValidaMsgHTML;
					AssignProp("", false, lblTxtvalmsgrcpendereco_Internalname, "Caption", lblTxtvalmsgrcpendereco_Caption, true);
				}
				if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV102SDTDig017Saida.gxTpr_Campos.gxTpr_Cfercpnrodocumentovalidamsg)) )
				{
					divDivcfercpnrodocumento_Class = "ErrorTeste";
					AssignProp("", false, divDivcfercpnrodocumento_Internalname, "Class", divDivcfercpnrodocumento_Class, true);
					AV105ErroValidaMsgHTML = AV102SDTDig017Saida.gxTpr_Campos.gxTpr_Cfercpnrodocumentovalidamsg;
					AssignAttri("", false, "AV105ErroValidaMsgHTML", AV105ErroValidaMsgHTML);
					S202( ) ;
					if (returnInSub) return;
					lblTxtvalmsgrcpnrodoc_Caption = AV105ErroValidaMsgHTML;
					AssignProp("", false, lblTxtvalmsgrcpnrodoc_Internalname, "Caption", lblTxtvalmsgrcpnrodoc_Caption, true);
				}
				// The box and caption touched here belong to this field alone. A blank message
				// leaves both in the reset state set above.
				if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV102SDTDig017Saida.gxTpr_Campos.gxTpr_Cfercprazsocialvalidamsg)) )
				{
					divDivcfercprazsocial_Class = "ErrorTeste";
					AssignProp("", false, divDivcfercprazsocial_Internalname, "Class", divDivcfercprazsocial_Class, true);
					AV105ErroValidaMsgHTML = AV102SDTDig017Saida.gxTpr_Campos.gxTpr_Cfercprazsocialvalidamsg;
					AssignAttri("", false, "AV105ErroValidaMsgHTML", AV105ErroValidaMsgHTML);
					S202( ) ;
					if (returnInSub) return;
					lblTxtvalmsgrcprazsocial_Caption = AV105ErroValidaMsgHTML;
					AssignProp("", false, lblTxtvalmsgrcprazsocial_Internalname, "Caption", lblTxtvalmsgrcprazsocial_Caption, true);
				}
				if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV102SDTDig017Saida.gxTpr_Campos.gxTpr_Cfercptipdocvalidamsg)) )
				{
					divDivcfercptipdoc_Class = "ErrorTeste";
					AssignProp("", false, divDivcfercptipdoc_Internalname, "Class", divDivcfercptipdoc_Class, true);
					AV105ErroValidaMsgHTML = AV102SDTDig017Saida.gxTpr_Campos.gxTpr_Cfercptipdocvalidamsg;
					AssignAttri("", false, "AV105ErroValidaMsgHTML", AV105ErroValidaMsgHTML);
					S202( ) ;
					if (returnInSub) return;
					lblTxtvalmsgrcptipdoc_Caption = AV105ErroValidaMsgHTML;
					AssignProp("", false, lblTxtvalmsgrcptipdoc_Internalname, "Caption", lblTxtvalmsgrcptipdoc_Caption, true);
				}
				// The type description has its own message, separate from the document type's, so
				// either one can be marked without the other.
				if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV102SDTDig017Saida.gxTpr_Campos.gxTpr_Cfercptipdocdscvalidamsg)) )
				{
					divDivcfercptipdocdsc_Class = "ErrorTeste";
					AssignProp("", false, divDivcfercptipdocdsc_Internalname, "Class", divDivcfercptipdocdsc_Class, true);
					AV105ErroValidaMsgHTML = AV102SDTDig017Saida.gxTpr_Campos.gxTpr_Cfercptipdocdscvalidamsg;
					AssignAttri("", false, "AV105ErroValidaMsgHTML", AV105ErroValidaMsgHTML);
					S202( ) ;
					if (returnInSub) return;
					lblTxtvalmsgrcptipdocdsc_Caption = AV105ErroValidaMsgHTML;
					AssignProp("", false, lblTxtvalmsgrcptipdocdsc_Internalname, "Caption", lblTxtvalmsgrcptipdocdsc_Caption, true);
				}
				// The caption for this field uses the lblTxtvalmsgrcpenddstentrega control, the
				// same one that was blanked in the reset above.
				if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV102SDTDig017Saida.gxTpr_Campos.gxTpr_Cfercpenddstentregavalidamsg)) )
				{
					divDivcfercpenddstentrega_Class = "ErrorTeste";
					AssignProp("", false, divDivcfercpenddstentrega_Internalname, "Class", divDivcfercpenddstentrega_Class, true);
					AV105ErroValidaMsgHTML = AV102SDTDig017Saida.gxTpr_Campos.gxTpr_Cfercpenddstentregavalidamsg;
					AssignAttri("", false, "AV105ErroValidaMsgHTML", AV105ErroValidaMsgHTML);
					S202( ) ;
					if (returnInSub) return;
					lblTxtvalmsgrcpenddstentrega_Caption = AV105ErroValidaMsgHTML;
					AssignProp("", false, lblTxtvalmsgrcpenddstentrega_Internalname, "Caption", lblTxtvalmsgrcpenddstentrega_Caption, true);
				}
				// This is the last check in the sequence. If S202 stops the run here, every
				// earlier field has already been fully marked.
				if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV102SDTDig017Saida.gxTpr_Campos.gxTpr_Cfercpendpaisvalidamsg)) )
				{
					divDivcfercpendpais_Class = "ErrorTeste";
					AssignProp("", false, divDivcfercpendpais_Internalname, "Class", divDivcfercpendpais_Class, true);
					AV105ErroValidaMsgHTML = AV102SDTDig017Saida.gxTpr_Campos.gxTpr_Cfercpendpaisvalidamsg;
					AssignAttri("", false, "AV105ErroValidaMsgHTML", AV105ErroValidaMsgHTML);
					S202( ) ;
					if (returnInSub) return;
					lblTxtvalmsgrcpendpais_Caption = AV105ErroValidaMsgHTML;
					AssignProp("", false, lblTxtvalmsgrcpendpais_Internalname, "Caption", lblTxtvalmsgrcpendpais_Caption, true);
				}
			}
			else
			{
				// When the flag is set, S172 alone decides what the page shows. None of the
				// loading, session or styling steps above run in that case.
				S172 ();
				if (returnInSub) return;
			}
		}
	}

}
