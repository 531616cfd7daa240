/*
 * Fills the recipient section of the page from the Campos structure of AV102SDTDig017Saida when
 * the recipient is not being edited. Each field goes into a page variable and is paired with an
 * AssignAttri call. The routine then sets the country code, rebuilds the email help caption and
 * its visibility, and resets the field containers, input classes and validation captions. Next it
 * turns each non-empty validation message into an ErrorTeste container plus a caption that has
 * passed through AV105ErroValidaMsgHTML and S192. When the recipient is being edited it only calls
 * S162. After every call to S342, S332, S192 or S162 it returns at once if returnInSub is set, so
 * a stop in any of them leaves all later steps undone.
 */
using System;
using System.Web.Services;
using System.Drawing.Imaging;
using GeneXus;
using GeneXus.Application;
using GeneXus.Cache;
using GeneXus.Data;
using GeneXus.Db;
using GeneXus.Http;
using GeneXus.Http.Client;
using GeneXus.Procedure;
using GeneXus.Resources;
using GeneXus.Security;
using GeneXus.Services;
using GeneXus.Utils;

namespace GeneXus.Programs
{
	public partial class renvivel031 : GXDataArea, System.Web.SessionState.IRequiresSessionState
	{
		/// <summary>
		/// Takes no parameters and returns nothing. Its results are the changed class fields and
		/// control properties. When a called routine stops early, this method returns with
		/// returnInSub still set, so its own caller can see the stop.
		/// </summary>
		protected void S262( )
		{
			// A false flag loads and restyles the saved recipient data below. A true flag skips
			// all of that and only calls S162, leaving the fields, styles and captions as they
			// already were.
			if ( ! AV252isEditandoRecebedor )
			{
				// The Campos member is read once into campos, and every field and validation
				// message below is taken from this same object.
				var campos = AV102SDTDig017Saida.gxTpr_Campos;
				AV43CFERcpCidade = campos.gxTpr_Cfercpcidade;
				AssignAttri("", false, "AV43CFERcpCidade", AV43CFERcpCidade);
				AV46CFERcpCodPostal = campos.gxTpr_Cfercpcodpostal;
				// Numeric values are sent as left-trimmed text with no decimals, sized 5 here, so
				// a postal code of 11200 is published as "11200".
				AssignAttri("", false, "AV46CFERcpCodPostal", StringUtil.LTrimStr( AV46CFERcpCodPostal, 5, 0));
				AV45CFERcpDepartamento = campos.gxTpr_Cfercpdepartamento;
				AssignAttri("", false, "AV45CFERcpDepartamento", AV45CFERcpDepartamento);
				AV40CFERcpEndereco = campos.gxTpr_Cfercpendereco;
				AssignAttri("", false, "AV40CFERcpEndereco", AV40CFERcpEndereco);
				AV42CFERcpNroDocumento = campos.gxTpr_Cfercpnrodocumento;
				AssignAttri("", false, "AV42CFERcpNroDocumento", AV42CFERcpNroDocumento);
				AV39CFERcpRazSocial = campos.gxTpr_Cfercprazsocial;
				AssignAttri("", false, "AV39CFERcpRazSocial", AV39CFERcpRazSocial);
				AV41CFERcpTipDoc = campos.gxTpr_Cfercptipdoc;
				// The document type is formatted with length 2 and no decimals, so a value of 3 is
				// published as "3".
				AssignAttri("", false, "AV41CFERcpTipDoc", StringUtil.LTrimStr( AV41CFERcpTipDoc, 2, 0));
				AV269CFERcpTipDocDsc = campos.gxTpr_Cfercptipdocdsc;
				AssignAttri("", false, "AV269CFERcpTipDocDsc", AV269CFERcpTipDocDsc);
				// S342 and S332 run after the text fields are loaded but before the country code
				// is chosen. If either one leaves returnInSub set, the country, email settings,
				// help caption, styles and validation messages are not refreshed on this call.
				S342 ();
				if ( returnInSub )
				{
					return;
				}
				S332 ();
				if ( returnInSub )
				{
					return;
				}
				// This test reads AV41CFERcpTipDoc after S342 and S332 have run. Document type 2
				// or 3 forces the country to "UY" whatever Campos holds: type 2 with a Campos
				// country of "AR" still gives "UY". Any other type, for example 4, takes the
				// Campos value unchanged.
				if ( ( AV41CFERcpTipDoc == 2 ) || ( AV41CFERcpTipDoc == 3 ) )
				{
					AV44CFERcpCodPais = "UY";
					AssignAttri("", false, "AV44CFERcpCodPais", AV44CFERcpCodPais);
				}
				else
				{
					AV44CFERcpCodPais = campos.gxTpr_Cfercpcodpais;
					AssignAttri("", false, "AV44CFERcpCodPais", AV44CFERcpCodPais);
				}
				AV220CFERcpCodDorraVia = campos.gxTpr_Cfercpcoddorravia;
				// The DorraVia code is formatted with a length of 10 and no decimals.
				AssignAttri("", false, "AV220CFERcpCodDorraVia", StringUtil.LTrimStr( AV220CFERcpCodDorraVia, 10, 0));
				AV243CFERcpEndPais = campos.gxTpr_Cfercpendpais;
				AssignAttri("", false, "AV243CFERcpEndPais", AV243CFERcpEndPais);
				AV242CFERcpEmail = campos.gxTpr_Cfercpemail;
				AssignAttri("", false, "AV242CFERcpEmail", AV242CFERcpEmail);
				AV230CFERcpInfoAdicional = campos.gxTpr_Cfercpinfoadicional;
				AssignAttri("", false, "AV230CFERcpInfoAdicional", AV230CFERcpInfoAdicional);
				AV246CFERcpEndDstEntrega = campos.gxTpr_Cfercpenddstentrega;
				AssignAttri("", false, "AV246CFERcpEndDstEntrega", AV246CFERcpEndDstEntrega);
				AV256CFEEmlArchivos = campos.gxTpr_Cfeemlarchivos;
				// Str with length 1 and no decimals is used for both email settings, so the values
				// are published as single characters, for example 1 as "1".
				AssignAttri("", false, "AV256CFEEmlArchivos", StringUtil.Str( AV256CFEEmlArchivos, 1, 0));
				AV257EmpEmailArchivos = campos.gxTpr_Empemailarchivos;
				AssignAttri("", false, "AV257EmpEmailArchivos", StringUtil.Str( AV257EmpEmailArchivos, 1, 0));
				// The help caption is built as raw HTML. It joins the description of
				// AV257EmpEmailArchivos from the arquivosemailconfiguracao domain with a link to
				// pelnora158.aspx, made through formatLink, which opens in a new tab. The white,
				// underlined link style is inline, so it does not depend on the page stylesheet.
				lblTxtajudaemlarchivos_Caption = "<span style=\"width:250px;\">DorraVia está configurado para enviar por e-mail: "
					+ gxdomainarquivosemailconfiguracao.getDescription(context, AV257EmpEmailArchivos)
					+ "<br><a target=\"_blank\" href=\""
					+ formatLink("pelnora158.aspx")
					+ "\" style=\"color:#FFFFFF; text-decoration:underline;\">Ver configuración</a></span>";
				// The caption is pushed to the label control only after the whole HTML string has
				// been assembled, so a partial string is never assigned.
				AssignProp("", false, lblTxtajudaemlarchivos_Internalname, "Caption", lblTxtajudaemlarchivos_Caption, true);
				// The help label is shown (Visible 1) when AV256CFEEmlArchivos equals 1, and
				// hidden (Visible 0) for other values such as 0.
				if ( AV252isEditandoRecebedor || ( AV256CFEEmlArchivos == 1 ) )
				{
					lblTxtajudaemlarchivos_Visible = 1;
					AssignProp("", false, lblTxtajudaemlarchivos_Internalname, "Visible", StringUtil.LTrimStr( lblTxtajudaemlarchivos_Visible, 5, 0), true);
				}
				else
				{
					lblTxtajudaemlarchivos_Visible = 0;
					AssignProp("", false, lblTxtajudaemlarchivos_Internalname, "Visible", StringUtil.LTrimStr( lblTxtajudaemlarchivos_Visible, 5, 0), true);
				}
				// All fourteen containers are set back to ReadonlyDetalhes before any validation
				// message is checked. This order lets a container that was marked ErrorTeste on an
				// earlier pass return to the read-only style once its message is empty. Doing the
				// reset after the checks would wipe out the errors just set.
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
				// Each input and combo class is cleared to an empty string, so no class from an
				// earlier pass stays on these controls.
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
				// The twelve validation captions are emptied so that only messages present in this
				// Campos are shown. No check below fills lblTxtvalmsgemlarchivos_Caption, so it
				// stays empty after this routine.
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
				// RTrim runs before the emptiness test, so a message made only of trailing spaces,
				// such as "   ", counts as empty and the field is left in the read-only style.
				// Each check follows the same order: mark the container, copy the message into
				// AV105ErroValidaMsgHTML, call S192, then show whatever AV105ErroValidaMsgHTML
				// holds after S192 as the caption.
				if ( ! String.IsNullOrEmpty(StringUtil.RTrim( campos.gxTpr_Cfercpcidadevalidamsg)) )
				{
					divDivcfercpcidade_Class = "ErrorTeste";
					AssignProp("", false, divDivcfercpcidade_Internalname, "Class", divDivcfercpcidade_Class, true);
					// AV105ErroValidaMsgHTML is a shared field, so S192 works on this value and
					// the caption below reflects any change S192 made to it.
					AV105ErroValidaMsgHTML = campos.gxTpr_Cfercpcidadevalidamsg;
					AssignAttri("", false, "AV105ErroValidaMsgHTML", AV105ErroValidaMsgHTML);
					S192 ();
					if ( returnInSub )
					{
						return;
					}
					lblTxtvalmsgrcpcidade_Caption = AV105ErroValidaMsgHTML;
					AssignProp("", false, lblTxtvalmsgrcpcidade_Internalname, "Caption", lblTxtvalmsgrcpcidade_Caption, true);
				}
				// The country code is checked after the city, as the second of eleven checks. Each
				// check reuses AV105ErroValidaMsgHTML, overwriting the value left by the one
				// before.
				if ( ! String.IsNullOrEmpty(StringUtil.RTrim( campos.gxTpr_Cfercpcodpaisvalidamsg)) )
				{
					divDivcfercpcodpais_Class = "ErrorTeste";
					AssignProp("", false, divDivcfercpcodpais_Internalname, "Class", divDivcfercpcodpais_Class, true);
					AV105ErroValidaMsgHTML = campos.gxTpr_Cfercpcodpaisvalidamsg;
					AssignAttri("", false, "AV105ErroValidaMsgHTML", AV105ErroValidaMsgHTML);
					S192 ();
					if ( returnInSub )
					{
						return;
					}
					lblTxtvalmsgrcpcodpais_Caption = AV105ErroValidaMsgHTML;
					AssignProp("", false, lblTxtvalmsgrcpcodpais_Internalname, "Caption", lblTxtvalmsgrcpcodpais_Caption, true);
				}
				if ( ! String.IsNullOrEmpty(StringUtil.RTrim( campos.gxTpr_Cfercpcodpostalvalidamsg)) )
				{
					// The container class is set before S192 runs. If S192 sets returnInSub here,
					// the postal code container stays ErrorTeste with an empty caption, and every
					// later field keeps the read-only style and empty caption set above.
					divDivcfercpcodpostal_Class = "ErrorTeste";
					AssignProp("", false, divDivcfercpcodpostal_Internalname, "Class", divDivcfercpcodpostal_Class, true);
					AV105ErroValidaMsgHTML = campos.gxTpr_Cfercpcodpostalvalidamsg;
					AssignAttri("", false, "AV105ErroValidaMsgHTML", AV105ErroValidaMsgHTML);
					S192 ();
					if ( returnInSub )
					{
						return;
					}
					lblTxtvalmsgrcpcodpostal_Caption = AV105ErroValidaMsgHTML;
					AssignProp("", false, lblTxtvalmsgrcpcodpostal_Internalname, "Caption", lblTxtvalmsgrcpcodpostal_Caption, true);
				}
				// The department message takes the same path, with its caption going to
				// lblTxtvalmsgrcpdepartm rather than a label named after the full field.
				if ( ! String.IsNullOrEmpty(StringUtil.RTrim( campos.gxTpr_Cfercpdepartamentovalidamsg)) )
				{
					divDivcfercpdepartamento_Class = "ErrorTeste";
					AssignProp("", false, divDivcfercpdepartamento_Internalname, "Class", divDivcfercpdepartamento_Class, true);
					AV105ErroValidaMsgHTML = campos.gxTpr_Cfercpdepartamentovalidamsg;
					AssignAttri("", false, "AV105ErroValidaMsgHTML", AV105ErroValidaMsgHTML);
					S192 ();
					if ( returnInSub )
					{
						return;
					}
					lblTxtvalmsgrcpdepartm_Caption = AV105ErroValidaMsgHTML;
					AssignProp("", false, lblTxtvalmsgrcpdepartm_Internalname, "Caption", lblTxtvalmsgrcpdepartm_Caption, true);
				}
				if ( ! String.IsNullOrEmpty(StringUtil.RTrim( campos.gxTpr_Cfercpenderecovalidamsg)) )
				{
					divDivcfercpendereco_Class = "ErrorTeste";
					AssignProp("", false, divDivcfercpendereco_Internalname, "Class", divDivcfercpendereco_Class, true);
					AV105ErroValidaMsgHTML = campos.gxTpr_Cfercpenderecovalidamsg;
					AssignAttri("", false, "AV105ErroValidaMsgHTML", AV105ErroValidaMsgHTML);
					S192 ();
					if ( returnInSub )
					{
						return;
					}
					lblTxtvalmsgrcpendereco_Caption = AV105ErroValidaMsgHTML;
					AssignProp("", false, lblTxtvalmsgrcpendereco_Internalname, "Caption", lblTxtvalmsgrcpendereco_Caption, true);
				}
				// The document number check sits between the address and company name checks. A
				// stop in S192 here leaves the company name and all later fields unchecked.
				if ( ! String.IsNullOrEmpty(StringUtil.RTrim( campos.gxTpr_Cfercpnrodocumentovalidamsg)) )
				{
					divDivcfercpnrodocumento_Class = "ErrorTeste";
					AssignProp("", false, divDivcfercpnrodocumento_Internalname, "Class", divDivcfercpnrodocumento_Class, true);
					AV105ErroValidaMsgHTML = campos.gxTpr_Cfercpnrodocumentovalidamsg;
					AssignAttri("", false, "AV105ErroValidaMsgHTML", AV105ErroValidaMsgHTML);
					S192 ();
					if ( returnInSub )
					{
						return;
					}
					lblTxtvalmsgrcpnrodoc_Caption = AV105ErroValidaMsgHTML;
					AssignProp("", false, lblTxtvalmsgrcpnrodoc_Internalname, "Caption", lblTxtvalmsgrcpnrodoc_Caption, true);
				}
				if ( ! String.IsNullOrEmpty(StringUtil.RTrim( campos.gxTpr_Cfercprazsocialvalidamsg)) )
				{
					divDivcfercprazsocial_Class = "ErrorTeste";
					AssignProp("", false, divDivcfercprazsocial_Internalname, "Class", divDivcfercprazsocial_Class, true);
					AV105ErroValidaMsgHTML = campos.gxTpr_Cfercprazsocialvalidamsg;
					AssignAttri("", false, "AV105ErroValidaMsgHTML", AV105ErroValidaMsgHTML);
					S192 ();
					if ( returnInSub )
					{
						return;
					}
					lblTxtvalmsgrcprazsocial_Caption = AV105ErroValidaMsgHTML;
					AssignProp("", false, lblTxtvalmsgrcprazsocial_Internalname, "Caption", lblTxtvalmsgrcprazsocial_Caption, true);
				}
				// The document type and its description are checked separately, so either one can
				// show an error while the other stays in the read-only style.
				if ( ! String.IsNullOrEmpty(StringUtil.RTrim( campos.gxTpr_Cfercptipdocvalidamsg)) )
				{
					divDivcfercptipdoc_Class = "ErrorTeste";
					AssignProp("", false, divDivcfercptipdoc_Internalname, "Class", divDivcfercptipdoc_Class, true);
					AV105ErroValidaMsgHTML = campos.gxTpr_Cfercptipdocvalidamsg;
					AssignAttri("", false, "AV105ErroValidaMsgHTML", AV105ErroValidaMsgHTML);
					S192 ();
					if ( returnInSub )
					{
						return;
					}
					lblTxtvalmsgrcptipdoc_Caption = AV105ErroValidaMsgHTML;
					AssignProp("", false, lblTxtvalmsgrcptipdoc_Internalname, "Caption", lblTxtvalmsgrcptipdoc_Caption, true);
				}
				if ( ! String.IsNullOrEmpty(StringUtil.RTrim( campos.gxTpr_Cfercptipdocdscvalidamsg)) )
				{
					divDivcfercptipdocdsc_Class = "ErrorTeste";
					AssignProp("", false, divDivcfercptipdocdsc_Internalname, "Class", divDivcfercptipdocdsc_Class, true);
					AV105ErroValidaMsgHTML = campos.gxTpr_Cfercptipdocdscvalidamsg;
					AssignAttri("", false, "AV105ErroValidaMsgHTML", AV105ErroValidaMsgHTML);
					S192 ();
					if ( returnInSub )
					{
						return;
					}
					lblTxtvalmsgrcptipdocdsc_Caption = AV105ErroValidaMsgHTML;
					AssignProp("", false, lblTxtvalmsgrcptipdocdsc_Internalname, "Caption", lblTxtvalmsgrcptipdocdsc_Caption, true);
				}
				// The delivery address message is checked before the address country, which is the
				// reverse of the order in which their captions were cleared above.
				if ( ! String.IsNullOrEmpty(StringUtil.RTrim( campos.gxTpr_Cfercpenddstentregavalidamsg)) )
				{
					divDivcfercpenddstentrega_Class = "ErrorTeste";
					AssignProp("", false, divDivcfercpenddstentrega_Internalname, "Class", divDivcfercpenddstentrega_Class, true);
					AV105ErroValidaMsgHTML = campos.gxTpr_Cfercpenddstentregavalidamsg;
					AssignAttri("", false, "AV105ErroValidaMsgHTML", AV105ErroValidaMsgHTML);
					S192 ();
					if ( returnInSub )
					{
						return;
					}
					lblTxtvalmsgrcpenddstentrega_Caption = AV105ErroValidaMsgHTML;
					AssignProp("", false, lblTxtvalmsgrcpenddstentrega_Internalname, "Caption", lblTxtvalmsgrcpenddstentrega_Caption, true);
				}
				// The address country is the last field checked. The email, additional information
				// and email archive containers have no check here, so they always end this branch
				// in the ReadonlyDetalhes style.
				if ( ! String.IsNullOrEmpty(StringUtil.RTrim( campos.gxTpr_Cfercpendpaisvalidamsg)) )
				{
					divDivcfercpendpais_Class = "ErrorTeste";
					AssignProp("", false, divDivcfercpendpais_Internalname, "Class", divDivcfercpendpais_Class, true);
					AV105ErroValidaMsgHTML = campos.gxTpr_Cfercpendpaisvalidamsg;
					AssignAttri("", false, "AV105ErroValidaMsgHTML", AV105ErroValidaMsgHTML);
					S192 ();
					if ( returnInSub )
					{
						return;
					}
					lblTxtvalmsgrcpendpais_Caption = AV105ErroValidaMsgHTML;
					AssignProp("", false, lblTxtvalmsgrcpendpais_Internalname, "Caption", lblTxtvalmsgrcpendpais_Caption, true);
				}
			}
			else
			{
				// Editing path: none of the loading, styling or validation above runs, and S162 is
				// the only step taken.
				S162 ();
				if ( returnInSub )
				{
					return;
				}
			}
		}
	}
}
