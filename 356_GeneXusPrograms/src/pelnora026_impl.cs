/*
 * Configures the page's combo boxes and check boxes and aligns the variables bound to them with
 * what those controls can show. Each Yes/No combo is given its name, empty web tags and the items
 * "S" and "N". Its bound value then passes through getValidValue, and for standalone variables the
 * result goes to the client with AssignAttri. The two numeric combos turn their short value into
 * text for that check and parse the result back. Each check box gets a blank caption, which is
 * pushed as its TitleCaption property.
 */
using GeneXus.Utils;
namespace GeneXus.Programs {
	public partial class pelnora026 {
		protected void init_web_controls() {
			cmbavCtlempcontriexonerado.Name = "CTLEMPCONTRIEXONERADO";
			cmbavCtlempcontriexonerado.WebTags = "";
			cmbavCtlempcontriexonerado.addItem("S", "Sí", 0);
			cmbavCtlempcontriexonerado.addItem("N", "No", 0);
			// The ItemCount guard follows the generic pattern; here the two addItem calls just
			// above mean the count is always 2 at this point.
			if (cmbavCtlempcontriexonerado.ItemCount > 0) {
				// The result goes back into a field of the structured variable AV64TNUC007RUT. No
				// AssignAttri follows, unlike the standalone variables further down.
				AV64TNUC007RUT.gxTpr_Empcontriexonerado = cmbavCtlempcontriexonerado.getValidValue(AV64TNUC007RUT.gxTpr_Empcontriexonerado);
			}
			cmbavCtlempivaaldia.Name = "CTLEMPIVAALDIA";
			cmbavCtlempivaaldia.WebTags = "";
			cmbavCtlempivaaldia.addItem("S", "Sí", 0);
			cmbavCtlempivaaldia.addItem("N", "No", 0);
			if (cmbavCtlempivaaldia.ItemCount > 0) {
				AV64TNUC007RUT.gxTpr_Empivaaldia = cmbavCtlempivaaldia.getValidValue(AV64TNUC007RUT.gxTpr_Empivaaldia);
			}
			cmbavVincularempresawl.Name = "vVINCULAREMPRESAWL";
			cmbavVincularempresawl.WebTags = "";
			cmbavVincularempresawl.addItem("S", "Sí", 0);
			cmbavVincularempresawl.addItem("N", "No", 0);
			if (cmbavVincularempresawl.ItemCount > 0) {
				AV152VincularEmpresaWL = cmbavVincularempresawl.getValidValue(AV152VincularEmpresaWL);
				// AssignAttri sends the normalized value to the client under the variable's name,
				// so the browser shows the value that getValidValue returned.
				AssignAttri("", false, "AV152VincularEmpresaWL", AV152VincularEmpresaWL);
			}
			chkavCtlempemisiondigitacion.Name = "CTLEMPEMISIONDIGITACION";
			chkavCtlempemisiondigitacion.WebTags = "";
			chkavCtlempemisiondigitacion.Caption = "";
			// The blank caption is pushed as the TitleCaption property so the client also shows no
			// caption text.
			AssignProp("", false, chkavCtlempemisiondigitacion_Internalname, "TitleCaption", chkavCtlempemisiondigitacion.Caption, true);
			chkavCtlempemisiondigitacion.CheckedValue = "false";
			chkavCtlempemisionws.Name = "CTLEMPEMISIONWS";
			chkavCtlempemisionws.WebTags = "";
			chkavCtlempemisionws.Caption = "";
			AssignProp("", false, chkavCtlempemisionws_Internalname, "TitleCaption", chkavCtlempemisionws.Caption, true);
			chkavCtlempemisionws.CheckedValue = "false";
			chkavCtlempemisionconector.Name = "CTLEMPEMISIONCONECTOR";
			chkavCtlempemisionconector.WebTags = "";
			chkavCtlempemisionconector.Caption = "";
			AssignProp("", false, chkavCtlempemisionconector_Internalname, "TitleCaption", chkavCtlempemisionconector.Caption, true);
			chkavCtlempemisionconector.CheckedValue = "false";
			chkavCtlempemisionbd.Name = "CTLEMPEMISIONBD";
			chkavCtlempemisionbd.WebTags = "";
			chkavCtlempemisionbd.Caption = "";
			AssignProp("", false, chkavCtlempemisionbd_Internalname, "TitleCaption", chkavCtlempemisionbd.Caption, true);
			chkavCtlempemisionbd.CheckedValue = "false";
			cmbavEmpcasaprincipal.Name = "vEMPCASAPRINCIPAL";
			cmbavEmpcasaprincipal.WebTags = "";
			cmbavEmpcasaprincipal.addItem("S", "Sí", 0);
			cmbavEmpcasaprincipal.addItem("N", "No", 0);
			if (cmbavEmpcasaprincipal.ItemCount > 0) {
				AV198EmpCasaPrincipal = cmbavEmpcasaprincipal.getValidValue(AV198EmpCasaPrincipal);
				AssignAttri("", false, "AV198EmpCasaPrincipal", AV198EmpCasaPrincipal);
			}
			cmbavVincularsucwl.Name = "vVINCULARSUCWL";
			cmbavVincularsucwl.WebTags = "";
			cmbavVincularsucwl.addItem("S", "Sí", 0);
			cmbavVincularsucwl.addItem("N", "No", 0);
			if (cmbavVincularsucwl.ItemCount > 0) {
				AV149VincularSucWL = cmbavVincularsucwl.getValidValue(AV149VincularSucWL);
				AssignAttri("", false, "AV149VincularSucWL", AV149VincularSucWL);
			}
			cmbavTpcertificado.Name = "vTPCERTIFICADO";
			cmbavTpcertificado.WebTags = "";
			cmbavTpcertificado.addItem("1", "DorraVia", 0);
			cmbavTpcertificado.addItem("2", "Deloitte", 0);
			if (cmbavTpcertificado.ItemCount > 0) {
				// The short is formatted to width 2 and trimmed before lookup, because items are
				// keyed "1" and "2". For example, 2 formats to " 2", trims to "2", matches an
				// item, and Val parses it back to 2.
				AV61TpCertificado = (short)(NumberUtil.Val(cmbavTpcertificado.getValidValue(StringUtil.Trim(StringUtil.Str((decimal)(AV61TpCertificado), 2, 0))), "."));
				// LTrimStr sends the digits without the leading pad that Str adds at width 2.
				AssignAttri("", false, "AV61TpCertificado", StringUtil.LTrimStr((decimal)(AV61TpCertificado), 2, 0));
			}
			cmbavEmpemailssl.Name = "vEMPEMAILSSL";
			cmbavEmpemailssl.WebTags = "";
			cmbavEmpemailssl.addItem("S", "Sí", 0);
			cmbavEmpemailssl.addItem("N", "No", 0);
			if (cmbavEmpemailssl.ItemCount > 0) {
				AV94EmpEmailSSL = cmbavEmpemailssl.getValidValue(AV94EmpEmailSSL);
				AssignAttri("", false, "AV94EmpEmailSSL", AV94EmpEmailSSL);
			}
			cmbavAmbiente.Name = "vAMBIENTE";
			cmbavAmbiente.WebTags = "";
			cmbavAmbiente.addItem("1", "Testing", 0);
			cmbavAmbiente.addItem("2", "Homologación", 0);
			cmbavAmbiente.addItem("3", "Producción", 0);
			if (cmbavAmbiente.ItemCount > 0) {
				// Width 1 is enough for the keys "1" to "3". For example, 3 becomes "3", matches
				// the third item and parses back to 3.
				AV36Ambiente = (short)(NumberUtil.Val(cmbavAmbiente.getValidValue(StringUtil.Trim(StringUtil.Str((decimal)(AV36Ambiente), 1, 0))), "."));
				// At width 1 a single-digit value has no padding, so plain Str sends the same text
				// that LTrimStr would.
				AssignAttri("", false, "AV36Ambiente", StringUtil.Str((decimal)(AV36Ambiente), 1, 0));
			}
			chkavTerminou.Name = "vTERMINOU";
			chkavTerminou.WebTags = "";
			chkavTerminou.Caption = "";
			AssignProp("", false, chkavTerminou_Internalname, "TitleCaption", chkavTerminou.Caption, true);
			chkavTerminou.CheckedValue = "false";
			// The flag is converted to its string form and back, then sent to the client. This
			// follows the text round trip the combos use and leaves the bool as a bool.
			AV21Terminou = StringUtil.StrToBool( StringUtil.BoolToStr( AV21Terminou));
			AssignAttri("", false, "AV21Terminou", AV21Terminou);
			chkavIspassarut.Name = "vISPASSARUT";
			chkavIspassarut.WebTags = "";
			chkavIspassarut.Caption = "";
			AssignProp("", false, chkavIspassarut_Internalname, "TitleCaption", chkavIspassarut.Caption, true);
			chkavIspassarut.CheckedValue = "false";
			AV89isPassaRUT = StringUtil.StrToBool( StringUtil.BoolToStr( AV89isPassaRUT));
			AssignAttri("", false, "AV89isPassaRUT", AV89isPassaRUT);
			// The last check box follows the same steps: blank caption, CheckedValue "false", and
			// the flag normalized and sent to the client.
			chkavIsonce.Name = "vISONCE";
			chkavIsonce.WebTags = "";
			chkavIsonce.Caption = "";
			AssignProp("", false, chkavIsonce_Internalname, "TitleCaption", chkavIsonce.Caption, true);
			chkavIsonce.CheckedValue = "false";
			AV175isOnce = StringUtil.StrToBool( StringUtil.BoolToStr( AV175isOnce));
			AssignAttri("", false, "AV175isOnce", AV175isOnce);
		}
	}
}
