/*
 * Loads the fields of a document result record into the page variables and styles their on-screen
 * controls, unless the fiscal fields are being edited. Each value is copied from the result
 * structure into a page variable and then pushed to the client with AssignAttri, and each control
 * property change is pushed with AssignProp. Every field wrapper is first reset to a read-only
 * style with an empty error label. Then any field whose validation message is non-blank is
 * switched to an error style and shows that message. Helper subroutines are called in a fixed
 * order, and any of them can end this one early by setting returnInSub.
 */
using GeneXus;
using System;
using GeneXus.Data;
using GeneXus.Procedure;
using GeneXus.Http;
using GeneXus.Utils;
using System.Xml.Serialization;
using GeneXus.Application;

namespace GeneXus.Programs
{
	public partial class renvivel031 : GXDataArea, System.Web.SessionState.IRequiresSessionState
	{
		/// <summary>
		/// Has two paths chosen by AV274isEditandoCmpFsc: when it is false, it fills and styles the
		/// fields from AV102SDTDig017Saida; when it is true, it only delegates to S162.
		/// </summary>
		protected void S292( )
		{
			 // Cleared on entry so that a flag left set by an earlier subroutine does not make the
			 // checks after each call below return at once.
			 returnInSub = false;
			if ( ! ( AV274isEditandoCmpFsc ) )
			{
				// Each field is assigned to its variable and then sent to the client, so the page
				// shows the value from the result structure rather than what was there before.
				AV282CFEMndRutEmi = AV102SDTDig017Saida.gxTpr_Campos.gxTpr_Cfemndrutemi;
				AssignAttri("", false, "AV282CFEMndRutEmi", AV282CFEMndRutEmi);
				AV275CFEMndRazSocial = AV102SDTDig017Saida.gxTpr_Campos.gxTpr_Cfemndrazsocial;
				AssignAttri("", false, "AV275CFEMndRazSocial", AV275CFEMndRazSocial);
				AV278CFEMndTipDoc = AV102SDTDig017Saida.gxTpr_Campos.gxTpr_Cfemndtipdoc;
				// The numeric document type is sent as text, trimmed on the left and formatted to
				// 2 digits with no decimals, so 5 is sent as "5".
				AssignAttri("", false, "AV278CFEMndTipDoc", StringUtil.LTrimStr( (decimal)(AV278CFEMndTipDoc), 2, 0));
				AV279CFEMndTipDocDsc = AV102SDTDig017Saida.gxTpr_Campos.gxTpr_Cfemndtipdocdsc;
				AssignAttri("", false, "AV279CFEMndTipDocDsc", AV279CFEMndTipDocDsc);
				// S332 and S322 run after the document type and its description are set but before
				// the document number and country. If either sets returnInSub, the number,
				// country, encryption choice and all styling below are skipped for this pass.
				S332 ();
				if (returnInSub) return;
				S322 ();
				if (returnInSub) return;
				AV277CFEMndNroDocumento = AV102SDTDig017Saida.gxTpr_Campos.gxTpr_Cfemndnrodocumento;
				AssignAttri("", false, "AV277CFEMndNroDocumento", AV277CFEMndNroDocumento);
				AV276CFEMndCodPais = AV102SDTDig017Saida.gxTpr_Campos.gxTpr_Cfemndcodpais;
				AssignAttri("", false, "AV276CFEMndCodPais", AV276CFEMndCodPais);
				// The stored flag is not sent to the client; only the screen value derived from it
				// below is assigned with AssignAttri.
				AV280CFEMndEncriptar = AV102SDTDig017Saida.gxTpr_Campos.gxTpr_Cfemndencriptar;
				// The screen value is the inverse of the stored flag. "S" gives "N", and any other
				// value, including empty or "N", gives "S". The comparison is exact, so a
				// lowercase "s" also gives "S".
				if ( StringUtil.StrCmp(AV280CFEMndEncriptar, "S") == 0 )
				{
					AV289CFEMndEncriptarTela = "N";
					AssignAttri("", false, "AV289CFEMndEncriptarTela", AV289CFEMndEncriptarTela);
				}
				else
				{
					AV289CFEMndEncriptarTela = "S";
					AssignAttri("", false, "AV289CFEMndEncriptarTela", AV289CFEMndEncriptarTela);
				}
				// Every wrapper is reset to the read-only style, and every control class and error
				// caption is cleared, before the checks below run. This stops an error style or
				// message from an earlier pass staying on a field that is now valid.
				divDivcfemndrutemi_Class = "ReadonlyDetalhes";
				AssignProp("", false, divDivcfemndrutemi_Internalname, "Class", divDivcfemndrutemi_Class, true);
				divDivcfemndrazsocial_Class = "ReadonlyDetalhes";
				AssignProp("", false, divDivcfemndrazsocial_Internalname, "Class", divDivcfemndrazsocial_Class, true);
				divDivcfemndtipdoc_Class = "ReadonlyDetalhes";
				AssignProp("", false, divDivcfemndtipdoc_Internalname, "Class", divDivcfemndtipdoc_Class, true);
				divDivcfemndtipdocdsc_Class = "ReadonlyDetalhes";
				AssignProp("", false, divDivcfemndtipdocdsc_Internalname, "Class", divDivcfemndtipdocdsc_Class, true);
				divDivcfemndnrodocumento_Class = "ReadonlyDetalhes";
				AssignProp("", false, divDivcfemndnrodocumento_Internalname, "Class", divDivcfemndnrodocumento_Class, true);
				divDivcfemndcodpais_Class = "ReadonlyDetalhes";
				AssignProp("", false, divDivcfemndcodpais_Internalname, "Class", divDivcfemndcodpais_Class, true);
				divDivcfemndencriptar_Class = "ReadonlyDetalhes";
				AssignProp("", false, divDivcfemndencriptar_Internalname, "Class", divDivcfemndencriptar_Class, true);
				edtavCfemndrutemi_Class = "";
				AssignProp("", false, edtavCfemndrutemi_Internalname, "Class", edtavCfemndrutemi_Class, true);
				edtavCfemndrazsocial_Class = "";
				AssignProp("", false, edtavCfemndrazsocial_Internalname, "Class", edtavCfemndrazsocial_Class, true);
				cmbavCfemndtipdoc_Class = "";
				AssignProp("", false, cmbavCfemndtipdoc_Internalname, "Class", cmbavCfemndtipdoc_Class, true);
				edtavCfemndtipdocdsc_Class = "";
				AssignProp("", false, edtavCfemndtipdocdsc_Internalname, "Class", edtavCfemndtipdocdsc_Class, true);
				edtavCfemndnrodocumento_Class = "";
				AssignProp("", false, edtavCfemndnrodocumento_Internalname, "Class", edtavCfemndnrodocumento_Class, true);
				cmbavCfemndcodpais_Class = "";
				AssignProp("", false, cmbavCfemndcodpais_Internalname, "Class", cmbavCfemndcodpais_Class, true);
				cmbavCfemndencriptartela_Class = "";
				AssignProp("", false, cmbavCfemndencriptartela_Internalname, "Class", cmbavCfemndencriptartela_Class, true);
				lblTxtvalmsgmndrutemi_Caption = "";
				AssignProp("", false, lblTxtvalmsgmndrutemi_Internalname, "Caption", lblTxtvalmsgmndrutemi_Caption, true);
				lblTxtvalmsgmndrazsocial_Caption = "";
				AssignProp("", false, lblTxtvalmsgmndrazsocial_Internalname, "Caption", lblTxtvalmsgmndrazsocial_Caption, true);
				lblTxtvalmsgmndtipdoc_Caption = "";
				AssignProp("", false, lblTxtvalmsgmndtipdoc_Internalname, "Caption", lblTxtvalmsgmndtipdoc_Caption, true);
				lblTxtvalmsgmndtipdocdsc_Caption = "";
				AssignProp("", false, lblTxtvalmsgmndtipdocdsc_Internalname, "Caption", lblTxtvalmsgmndtipdocdsc_Caption, true);
				lblTxtvalmsgmndnrodocumento_Caption = "";
				AssignProp("", false, lblTxtvalmsgmndnrodocumento_Internalname, "Caption", lblTxtvalmsgmndnrodocumento_Caption, true);
				lblTxtvalmsgmndcodpais_Caption = "";
				AssignProp("", false, lblTxtvalmsgmndcodpais_Internalname, "Caption", lblTxtvalmsgmndcodpais_Caption, true);
				lblTxtvalmsgmndencriptar_Caption = "";
				AssignProp("", false, lblTxtvalmsgmndencriptar_Internalname, "Caption", lblTxtvalmsgmndencriptar_Caption, true);
				// A message counts only if it is non-empty after right-trimming, so a message of
				// only trailing spaces leaves the field read-only. If the message is non-blank,
				// the wrapper gets the error style and the message goes through
				// AV105ErroValidaMsgHTML and S202 before becoming the caption.
				if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV102SDTDig017Saida.gxTpr_Campos.gxTpr_Cfemndrutemivalidamsg)) )
				{
					divDivcfemndrutemi_Class = "ErrorTeste";
					AssignProp("", false, divDivcfemndrutemi_Internalname, "Class", divDivcfemndrutemi_Class, true);
					AV105ErroValidaMsgHTML = AV102SDTDig017Saida.gxTpr_Campos.gxTpr_Cfemndrutemivalidamsg;
					AssignAttri("", false, "AV105ErroValidaMsgHTML", AV105ErroValidaMsgHTML);
					S202 ();
					if (returnInSub) return;
					// The caption is read back from AV105ErroValidaMsgHTML after S202, so the
					// label shows whatever S202 leaves in that variable, not the raw message.
					lblTxtvalmsgmndrutemi_Caption = AV105ErroValidaMsgHTML;
					AssignProp("", false, lblTxtvalmsgmndrutemi_Internalname, "Caption", lblTxtvalmsgmndrutemi_Caption, true);
				}
				// The seven checks are independent, so several fields can show errors at once.
				// They share AV105ErroValidaMsgHTML, which is overwritten on each use and, after
				// this block, holds the last non-blank message processed.
				if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV102SDTDig017Saida.gxTpr_Campos.gxTpr_Cfemndrazsocialvalidamsg)) )
				{
					divDivcfemndrazsocial_Class = "ErrorTeste";
					AssignProp("", false, divDivcfemndrazsocial_Internalname, "Class", divDivcfemndrazsocial_Class, true);
					AV105ErroValidaMsgHTML = AV102SDTDig017Saida.gxTpr_Campos.gxTpr_Cfemndrazsocialvalidamsg;
					AssignAttri("", false, "AV105ErroValidaMsgHTML", AV105ErroValidaMsgHTML);
					S202 ();
					if (returnInSub) return;
					lblTxtvalmsgmndrazsocial_Caption = AV105ErroValidaMsgHTML;
					AssignProp("", false, lblTxtvalmsgmndrazsocial_Internalname, "Caption", lblTxtvalmsgmndrazsocial_Caption, true);
				}
				if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV102SDTDig017Saida.gxTpr_Campos.gxTpr_Cfemndtipdocvalidamsg)) )
				{
					divDivcfemndtipdoc_Class = "ErrorTeste";
					AssignProp("", false, divDivcfemndtipdoc_Internalname, "Class", divDivcfemndtipdoc_Class, true);
					AV105ErroValidaMsgHTML = AV102SDTDig017Saida.gxTpr_Campos.gxTpr_Cfemndtipdocvalidamsg;
					AssignAttri("", false, "AV105ErroValidaMsgHTML", AV105ErroValidaMsgHTML);
					S202 ();
					// Once returnInSub is set after any S202 call, the remaining fields keep the
					// read-only style and blank captions from the reset above.
					if (returnInSub) return;
					lblTxtvalmsgmndtipdoc_Caption = AV105ErroValidaMsgHTML;
					AssignProp("", false, lblTxtvalmsgmndtipdoc_Internalname, "Caption", lblTxtvalmsgmndtipdoc_Caption, true);
				}
				if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV102SDTDig017Saida.gxTpr_Campos.gxTpr_Cfemndtipdocdscvalidamsg)) )
				{
					divDivcfemndtipdocdsc_Class = "ErrorTeste";
					AssignProp("", false, divDivcfemndtipdocdsc_Internalname, "Class", divDivcfemndtipdocdsc_Class, true);
					AV105ErroValidaMsgHTML = AV102SDTDig017Saida.gxTpr_Campos.gxTpr_Cfemndtipdocdscvalidamsg;
					AssignAttri("", false, "AV105ErroValidaMsgHTML", AV105ErroValidaMsgHTML);
					S202 ();
					if (returnInSub) return;
					lblTxtvalmsgmndtipdocdsc_Caption = AV105ErroValidaMsgHTML;
					AssignProp("", false, lblTxtvalmsgmndtipdocdsc_Internalname, "Caption", lblTxtvalmsgmndtipdocdsc_Caption, true);
				}
				if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV102SDTDig017Saida.gxTpr_Campos.gxTpr_Cfemndnrodocumentovalidamsg)) )
				{
					divDivcfemndnrodocumento_Class = "ErrorTeste";
					AssignProp("", false, divDivcfemndnrodocumento_Internalname, "Class", divDivcfemndnrodocumento_Class, true);
					AV105ErroValidaMsgHTML = AV102SDTDig017Saida.gxTpr_Campos.gxTpr_Cfemndnrodocumentovalidamsg;
					AssignAttri("", false, "AV105ErroValidaMsgHTML", AV105ErroValidaMsgHTML);
					S202 ();
					if (returnInSub) return;
					lblTxtvalmsgmndnrodocumento_Caption = AV105ErroValidaMsgHTML;
					AssignProp("", false, lblTxtvalmsgmndnrodocumento_Internalname, "Caption", lblTxtvalmsgmndnrodocumento_Caption, true);
				}
				if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV102SDTDig017Saida.gxTpr_Campos.gxTpr_Cfemndcodpaisvalidamsg)) )
				{
					divDivcfemndcodpais_Class = "ErrorTeste";
					AssignProp("", false, divDivcfemndcodpais_Internalname, "Class", divDivcfemndcodpais_Class, true);
					AV105ErroValidaMsgHTML = AV102SDTDig017Saida.gxTpr_Campos.gxTpr_Cfemndcodpaisvalidamsg;
					AssignAttri("", false, "AV105ErroValidaMsgHTML", AV105ErroValidaMsgHTML);
					S202 ();
					if (returnInSub) return;
					lblTxtvalmsgmndcodpais_Caption = AV105ErroValidaMsgHTML;
					AssignProp("", false, lblTxtvalmsgmndcodpais_Internalname, "Caption", lblTxtvalmsgmndcodpais_Caption, true);
				}
				// The encryption check styles the encryption wrapper and label. The control that
				// is reset above for this field is the screen-value combo, not a control bound to
				// AV280CFEMndEncriptar.
				if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV102SDTDig017Saida.gxTpr_Campos.gxTpr_Cfemndencriptarvalidamsg)) )
				{
					divDivcfemndencriptar_Class = "ErrorTeste";
					AssignProp("", false, divDivcfemndencriptar_Internalname, "Class", divDivcfemndencriptar_Class, true);
					AV105ErroValidaMsgHTML = AV102SDTDig017Saida.gxTpr_Campos.gxTpr_Cfemndencriptarvalidamsg;
					AssignAttri("", false, "AV105ErroValidaMsgHTML", AV105ErroValidaMsgHTML);
					S202 ();
					if (returnInSub) return;
					lblTxtvalmsgmndencriptar_Caption = AV105ErroValidaMsgHTML;
					AssignProp("", false, lblTxtvalmsgmndencriptar_Internalname, "Caption", lblTxtvalmsgmndencriptar_Caption, true);
				}
			}
			else
			{
				// While the fiscal fields are being edited, nothing is reloaded from the result
				// structure and no styles are changed here; only S162 runs.
				S162 ();
				if (returnInSub) return;
			}
		}
	}

}
