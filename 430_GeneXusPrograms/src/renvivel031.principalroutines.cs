/*
 * Loads the CFEMnd fields from AV102SDTDig017Saida.gxTpr_Campos into screen variables and sends
 * each one to the client with AssignAttri. It then resets the seven field containers, the input
 * controls and the validation labels to a neutral state. Next it marks each field that has a
 * validation message with the "ErrorTeste" class and shows that message in the field's label. When
 * AV274isEditandoCmpFsc is true, none of this runs and only S152 is called. After every nested
 * routine call the code checks returnInSub and leaves at once if it is set, so any later steps are
 * skipped.
 */
using GeneXus.Http;
using GeneXus.Utils;
using System;
using System.Web;
using System.Web.UI;
using System.Xml.Serialization;
using GeneXus.Search;
using GeneXus.Encryption;
using GeneXus.Http.Client;
using GeneXus.Mail;
namespace GeneXus.Programs
{
	public partial class renvivel031 : GXDataArea
	{
		protected void S282( )
		{
			// The refresh from AV102SDTDig017Saida runs only when not editing, so while
			// AV274isEditandoCmpFsc is true the values on screen are not overwritten by the
			// structure.
			if ( ! AV274isEditandoCmpFsc )
			{
				// Each value is copied and then pushed with AssignAttri, so the server variable
				// and the client field stay in step; without the AssignAttri the client would keep
				// showing the old value.
				AV282CFEMndRutEmi = AV102SDTDig017Saida.gxTpr_Campos.gxTpr_Cfemndrutemi ;
				AssignAttri("", false, "AV282CFEMndRutEmi", AV282CFEMndRutEmi);
				AV275CFEMndRazSocial = AV102SDTDig017Saida.gxTpr_Campos.gxTpr_Cfemndrazsocial ;
				AssignAttri("", false, "AV275CFEMndRazSocial", AV275CFEMndRazSocial);
				AV278CFEMndTipDoc = AV102SDTDig017Saida.gxTpr_Campos.gxTpr_Cfemndtipdoc ;
				// LTrimStr formats the numeric type with length 2 and no decimals and trims
				// leading blanks, so a value of 5 is sent as "5".
				AssignAttri("", false, "AV278CFEMndTipDoc", StringUtil.LTrimStr( (decimal)(AV278CFEMndTipDoc), 2, 0));
				AV279CFEMndTipDocDsc = AV102SDTDig017Saida.gxTpr_Campos.gxTpr_Cfemndtipdocdsc ;
				AssignAttri("", false, "AV279CFEMndTipDocDsc", AV279CFEMndTipDocDsc);
				// S322 and S312 run once the document type and its description are set, but before
				// this call copies the document number, country and encryption flag. Those later
				// variables still hold their earlier values while these routines run.
				S322 ();
				// If the routine just called set returnInSub, S282 stops here. The remaining
				// fields, classes and captions are left as they were before this call.
				if (returnInSub) return;
				S312 ();
				if (returnInSub) return;
				AV277CFEMndNroDocumento = AV102SDTDig017Saida.gxTpr_Campos.gxTpr_Cfemndnrodocumento ;
				AssignAttri("", false, "AV277CFEMndNroDocumento", AV277CFEMndNroDocumento);
				AV276CFEMndCodPais = AV102SDTDig017Saida.gxTpr_Campos.gxTpr_Cfemndcodpais ;
				AssignAttri("", false, "AV276CFEMndCodPais", AV276CFEMndCodPais);
				// AV280CFEMndEncriptar is not sent to the client; only the derived screen value
				// AV289CFEMndEncriptarTela is.
				AV280CFEMndEncriptar = AV102SDTDig017Saida.gxTpr_Campos.gxTpr_Cfemndencriptar ;
				// The screen value is the reverse of the structure value. "S" gives "N", and any
				// other value, including "N" or an empty string, gives "S".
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
				// All seven containers are set back to "ReadonlyDetalhes" before the message
				// checks. Without this reset, an "ErrorTeste" mark from an earlier pass would stay
				// on a field that is now valid.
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
				// The input and combo controls get an empty class string, which removes any class
				// set on them earlier.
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
				// Every validation label is cleared here, so only fields that still carry a
				// message below show text after this call.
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
				// RTrim runs before the empty test, so a message made only of spaces counts as no
				// message. The seven checks are independent, and any number of fields can be
				// marked in one pass.
				if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV102SDTDig017Saida.gxTpr_Campos.gxTpr_Cfemndrutemivalidamsg)) )
				{
					divDivcfemndrutemi_Class = "ErrorTeste";
					AssignProp("", false, divDivcfemndrutemi_Internalname, "Class", divDivcfemndrutemi_Class, true);
					// AV105ErroValidaMsgHTML is shared by all seven checks. It receives the raw
					// message and is sent to the client, then S192 is called, and whatever
					// AV105ErroValidaMsgHTML holds afterwards becomes the label caption.
					AV105ErroValidaMsgHTML = AV102SDTDig017Saida.gxTpr_Campos.gxTpr_Cfemndrutemivalidamsg;
					AssignAttri("", false, "AV105ErroValidaMsgHTML", AV105ErroValidaMsgHTML);
					S192 ();
					// If S192 sets returnInSub, the checks for the fields after this one are
					// skipped. Those fields keep the readonly class and an empty caption even when
					// they have a message.
					if (returnInSub) return;
					lblTxtvalmsgmndrutemi_Caption = AV105ErroValidaMsgHTML;
					AssignProp("", false, lblTxtvalmsgmndrutemi_Internalname, "Caption", lblTxtvalmsgmndrutemi_Caption, true);
				}
				// Same steps as above for the social-reason field: mark the container, pass the
				// message through S192, then show it in the label.
				if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV102SDTDig017Saida.gxTpr_Campos.gxTpr_Cfemndrazsocialvalidamsg)) )
				{
					divDivcfemndrazsocial_Class = "ErrorTeste";
					AssignProp("", false, divDivcfemndrazsocial_Internalname, "Class", divDivcfemndrazsocial_Class, true);
					AV105ErroValidaMsgHTML = AV102SDTDig017Saida.gxTpr_Campos.gxTpr_Cfemndrazsocialvalidamsg;
					AssignAttri("", false, "AV105ErroValidaMsgHTML", AV105ErroValidaMsgHTML);
					S192 ();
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
					S192 ();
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
					S192 ();
					if (returnInSub) return;
					lblTxtvalmsgmndtipdocdsc_Caption = AV105ErroValidaMsgHTML;
					AssignProp("", false, lblTxtvalmsgmndtipdocdsc_Internalname, "Caption", lblTxtvalmsgmndtipdocdsc_Caption, true);
				}
				// Same steps for the document number: the container is marked and the message from
				// S192 is shown under it.
				if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV102SDTDig017Saida.gxTpr_Campos.gxTpr_Cfemndnrodocumentovalidamsg)) )
				{
					divDivcfemndnrodocumento_Class = "ErrorTeste";
					AssignProp("", false, divDivcfemndnrodocumento_Internalname, "Class", divDivcfemndnrodocumento_Class, true);
					AV105ErroValidaMsgHTML = AV102SDTDig017Saida.gxTpr_Campos.gxTpr_Cfemndnrodocumentovalidamsg;
					AssignAttri("", false, "AV105ErroValidaMsgHTML", AV105ErroValidaMsgHTML);
					S192 ();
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
					S192 ();
					if (returnInSub) return;
					lblTxtvalmsgmndcodpais_Caption = AV105ErroValidaMsgHTML;
					AssignProp("", false, lblTxtvalmsgmndcodpais_Internalname, "Caption", lblTxtvalmsgmndcodpais_Caption, true);
				}
				// This is the last check, for the encryption field. Its message is shown under the
				// screen combo cmbavCfemndencriptartela, not under the raw structure value.
				if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV102SDTDig017Saida.gxTpr_Campos.gxTpr_Cfemndencriptarvalidamsg)) )
				{
					divDivcfemndencriptar_Class = "ErrorTeste";
					AssignProp("", false, divDivcfemndencriptar_Internalname, "Class", divDivcfemndencriptar_Class, true);
					AV105ErroValidaMsgHTML = AV102SDTDig017Saida.gxTpr_Campos.gxTpr_Cfemndencriptarvalidamsg;
					AssignAttri("", false, "AV105ErroValidaMsgHTML", AV105ErroValidaMsgHTML);
					S192 ();
					if (returnInSub) return;
					lblTxtvalmsgmndencriptar_Caption = AV105ErroValidaMsgHTML;
					AssignProp("", false, lblTxtvalmsgmndencriptar_Internalname, "Caption", lblTxtvalmsgmndencriptar_Caption, true);
				}
			}
			else
			{
				// In edit mode S152 is called instead of the refresh. Containers, classes and
				// captions are then left as they are for S152 to handle.
				S152 ();
				if (returnInSub) return;
			}
		}

	}
}
