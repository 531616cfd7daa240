/*
 * Fills one form's group of document, name and country fields from the result in
 * AV102SDTDig017Saida.gxTpr_Campos, unless AV324isEditandoProprietario is set, in which case only
 * S172 runs. Each value is stored in its screen variable and pushed to the page with AssignAttri
 * or AssignProp. S362 and S352 then adjust the layout and the country combo from the chosen
 * document type. Afterwards every field is reset to a read-only look, and any non-blank validation
 * message from the same result marks its field and becomes the caption of its label.
 */
using System;
using System.Drawing.Imaging;
using System.Xml.Serialization;
using System.Web;
using System.Web.Security;
using System.Web.SessionState;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.Caching;
using System.Web.Services;
using GeneXus.Application;
using GeneXus.Cache;
using GeneXus.Data;
using GeneXus.Data.Types;
using GeneXus.Deploy.AzureCloudStorage;
using GeneXus.Http;
using GeneXus.Http.Server;
using GeneXus.Mime;
using GeneXus.Security;
using GeneXus.Services;
using GeneXus.Storage;
using GeneXus.Utils;
using GeneXus.WebControls;
using GeneXus.XML;
using Model;
namespace GeneXus.Programs
{
	public partial class renvivel031 : GXDataArea , System.Web.SessionState.IRequiresSessionState
	{
		/// <summary>
		/// Reads AV102SDTDig017Saida, which must already be loaded, and writes the screen
		/// variables, CSS classes and label captions of this field group.
		/// </summary>
		protected void S272( )
		{
			if ( ! AV324isEditandoProprietario )
			{
				AV330CFEPrmCodDorraVia = AV102SDTDig017Saida.gxTpr_Campos.gxTpr_Cfeprmcoddorravia;
				AssignAttri("", false, "AV330CFEPrmCodDorraVia", StringUtil.LTrimStr( (decimal)(AV330CFEPrmCodDorraVia), 10, 0));
				AV329CFEPrmNumDoc = AV102SDTDig017Saida.gxTpr_Campos.gxTpr_Cfeprmnumdoc;
				AssignAttri("", false, "AV329CFEPrmNumDoc", AV329CFEPrmNumDoc);
				AV325CFEPrmRznSoc = AV102SDTDig017Saida.gxTpr_Campos.gxTpr_Cfeprmrznsoc;
				AssignAttri("", false, "AV325CFEPrmRznSoc", AV325CFEPrmRznSoc);
				// AV327CFEPrmTipDoc is set before S362 and S352 are called because both branch on
				// it.
				AV327CFEPrmTipDoc = AV102SDTDig017Saida.gxTpr_Campos.gxTpr_Cfeprmtipdoc;
				AssignAttri("", false, "AV327CFEPrmTipDoc", StringUtil.LTrimStr( (decimal)(AV327CFEPrmTipDoc), 2, 0));
				AV328CFEPrmTipDocDsc = AV102SDTDig017Saida.gxTpr_Campos.gxTpr_Cfeprmtipdocdsc;
				AssignAttri("", false, "AV328CFEPrmTipDocDsc", AV328CFEPrmTipDocDsc);
				/* Execute user subroutine: 'MOSTRATIPODOCDSC' */
				S362 ();
				// A subroutine that sets returnInSub stops S272 here, so the country, classes and
				// captions below keep their earlier values.
				if (returnInSub) return;
				/* Execute user subroutine: 'CARREGACOMBOPAIS' */
				S352 ();
				if (returnInSub) return;
				// For types 2 and 3 the country is forced to "UY", the only item S352 has just put
				// in the combo for those types; any other type takes the code from the result.
				if ( ( AV327CFEPrmTipDoc == 2 ) || ( AV327CFEPrmTipDoc == 3 ) )
				{
					AV326CFEPrmCodPais = "UY";
					AssignAttri("", false, "AV326CFEPrmCodPais", AV326CFEPrmCodPais);
				}
				else
				{
					AV326CFEPrmCodPais = AV102SDTDig017Saida.gxTpr_Campos.gxTpr_Cfeprmcodpais;
					AssignAttri("", false, "AV326CFEPrmCodPais", AV326CFEPrmCodPais);
				}
				// All classes and captions are reset before the messages are checked, so marks
				// from an earlier call do not stay on fields whose messages are now blank.
				cmbavCfeprmtipdoc_Class = "";
				AssignProp("", false, cmbavCfeprmtipdoc_Internalname, "Class", cmbavCfeprmtipdoc_Class, true);
				edtavCfeprmtipdocdsc_Class = "";
				AssignProp("", false, edtavCfeprmtipdocdsc_Internalname, "Class", edtavCfeprmtipdocdsc_Class, true);
				edtavCfeprmnumdoc_Class = "";
				AssignProp("", false, edtavCfeprmnumdoc_Internalname, "Class", edtavCfeprmnumdoc_Class, true);
				edtavCfeprmrznsoc_Class = "";
				AssignProp("", false, edtavCfeprmrznsoc_Internalname, "Class", edtavCfeprmrznsoc_Class, true);
				cmbavCfeprmcodpais_Class = "";
				AssignProp("", false, cmbavCfeprmcodpais_Internalname, "Class", cmbavCfeprmcodpais_Class, true);
				divDivcfeprmtipdoc_Class = "ReadonlyDetalhes";
				AssignProp("", false, divDivcfeprmtipdoc_Internalname, "Class", divDivcfeprmtipdoc_Class, true);
				divDivcfeprmtipdocdsc_Class = "ReadonlyDetalhes";
				AssignProp("", false, divDivcfeprmtipdocdsc_Internalname, "Class", divDivcfeprmtipdocdsc_Class, true);
				divDivcfeprmnumdoc_Class = "ReadonlyDetalhes";
				AssignProp("", false, divDivcfeprmnumdoc_Internalname, "Class", divDivcfeprmnumdoc_Class, true);
				divDivcfeprmrznsoc_Class = "ReadonlyDetalhes";
				AssignProp("", false, divDivcfeprmrznsoc_Internalname, "Class", divDivcfeprmrznsoc_Class, true);
				divDivcfeprmcodpais_Class = "ReadonlyDetalhes";
				AssignProp("", false, divDivcfeprmcodpais_Internalname, "Class", divDivcfeprmcodpais_Class, true);
				lblTxtvalmsgprmcodpais_Caption = "";
				AssignProp("", false, lblTxtvalmsgprmcodpais_Internalname, "Caption", lblTxtvalmsgprmcodpais_Caption, true);
				lblTxtvalmsgprmnumdoc_Caption = "";
				AssignProp("", false, lblTxtvalmsgprmnumdoc_Internalname, "Caption", lblTxtvalmsgprmnumdoc_Caption, true);
				lblTxtvalmsgprmrznsocial_Caption = "";
				AssignProp("", false, lblTxtvalmsgprmrznsocial_Internalname, "Caption", lblTxtvalmsgprmrznsocial_Caption, true);
				lblTxtvalmsgprmtipdoc_Caption = "";
				AssignProp("", false, lblTxtvalmsgprmtipdoc_Internalname, "Caption", lblTxtvalmsgprmtipdoc_Caption, true);
				lblTxtvalmsgprmtipdocdsc_Caption = "";
				AssignProp("", false, lblTxtvalmsgprmtipdocdsc_Internalname, "Caption", lblTxtvalmsgprmtipdocdsc_Caption, true);
				// RTrim runs before Len, so a message of only spaces counts as empty. The five
				// checks are independent, and several fields can be flagged at once. Each message
				// passes through AV105ErroValidaMsgHTML and S192, and the label gets whatever
				// value S192 leaves there.
				if ( StringUtil.Len( StringUtil.RTrim( AV102SDTDig017Saida.gxTpr_Campos.gxTpr_Cfeprmcodpaisvalidamsg)) > 0 )
				{
					divDivcfeprmcodpais_Class = "ErrorTeste";
					AssignProp("", false, divDivcfeprmcodpais_Internalname, "Class", divDivcfeprmcodpais_Class, true);
					AV105ErroValidaMsgHTML = AV102SDTDig017Saida.gxTpr_Campos.gxTpr_Cfeprmcodpaisvalidamsg;
					AssignAttri("", false, "AV105ErroValidaMsgHTML", AV105ErroValidaMsgHTML);
					/* Execute user subroutine: 'HTMLCLEANUP' */
					S192 ();
					if (returnInSub) return;
					lblTxtvalmsgprmcodpais_Caption = AV105ErroValidaMsgHTML;
					AssignProp("", false, lblTxtvalmsgprmcodpais_Internalname, "Caption", lblTxtvalmsgprmcodpais_Caption, true);
				}
				// Same pattern as the country check, for the document number.
				if ( StringUtil.Len( StringUtil.RTrim( AV102SDTDig017Saida.gxTpr_Campos.gxTpr_Cfeprmnumdocvalidamsg)) > 0 )
				{
					divDivcfeprmnumdoc_Class = "ErrorTeste";
					AssignProp("", false, divDivcfeprmnumdoc_Internalname, "Class", divDivcfeprmnumdoc_Class, true);
					AV105ErroValidaMsgHTML = AV102SDTDig017Saida.gxTpr_Campos.gxTpr_Cfeprmnumdocvalidamsg;
					AssignAttri("", false, "AV105ErroValidaMsgHTML", AV105ErroValidaMsgHTML);
					/* Execute user subroutine: 'HTMLCLEANUP' */
					S192 ();
					if (returnInSub) return;
					lblTxtvalmsgprmnumdoc_Caption = AV105ErroValidaMsgHTML;
					AssignProp("", false, lblTxtvalmsgprmnumdoc_Internalname, "Caption", lblTxtvalmsgprmnumdoc_Caption, true);
				}
				// Same pattern, for the company name field.
				if ( StringUtil.Len( StringUtil.RTrim( AV102SDTDig017Saida.gxTpr_Campos.gxTpr_Cfeprmrznsocvalidamsg)) > 0 )
				{
					divDivcfeprmrznsoc_Class = "ErrorTeste";
					AssignProp("", false, divDivcfeprmrznsoc_Internalname, "Class", divDivcfeprmrznsoc_Class, true);
					AV105ErroValidaMsgHTML = AV102SDTDig017Saida.gxTpr_Campos.gxTpr_Cfeprmrznsocvalidamsg;
					AssignAttri("", false, "AV105ErroValidaMsgHTML", AV105ErroValidaMsgHTML);
					/* Execute user subroutine: 'HTMLCLEANUP' */
					S192 ();
					if (returnInSub) return;
					lblTxtvalmsgprmrznsocial_Caption = AV105ErroValidaMsgHTML;
					AssignProp("", false, lblTxtvalmsgprmrznsocial_Internalname, "Caption", lblTxtvalmsgprmrznsocial_Caption, true);
				}
				// Same pattern, for the document type combo.
				if ( StringUtil.Len( StringUtil.RTrim( AV102SDTDig017Saida.gxTpr_Campos.gxTpr_Cfeprmtipdocvalidamsg)) > 0 )
				{
					divDivcfeprmtipdoc_Class = "ErrorTeste";
					AssignProp("", false, divDivcfeprmtipdoc_Internalname, "Class", divDivcfeprmtipdoc_Class, true);
					AV105ErroValidaMsgHTML = AV102SDTDig017Saida.gxTpr_Campos.gxTpr_Cfeprmtipdocvalidamsg;
					AssignAttri("", false, "AV105ErroValidaMsgHTML", AV105ErroValidaMsgHTML);
					/* Execute user subroutine: 'HTMLCLEANUP' */
					S192 ();
					if (returnInSub) return;
					lblTxtvalmsgprmtipdoc_Caption = AV105ErroValidaMsgHTML;
					AssignProp("", false, lblTxtvalmsgprmtipdoc_Internalname, "Caption", lblTxtvalmsgprmtipdoc_Caption, true);
				}
				// Same pattern, for the document type description.
				if ( StringUtil.Len( StringUtil.RTrim( AV102SDTDig017Saida.gxTpr_Campos.gxTpr_Cfeprmtipdocdscvalidamsg)) > 0 )
				{
					divDivcfeprmtipdocdsc_Class = "ErrorTeste";
					AssignProp("", false, divDivcfeprmtipdocdsc_Internalname, "Class", divDivcfeprmtipdocdsc_Class, true);
					AV105ErroValidaMsgHTML = AV102SDTDig017Saida.gxTpr_Campos.gxTpr_Cfeprmtipdocdscvalidamsg;
					AssignAttri("", false, "AV105ErroValidaMsgHTML", AV105ErroValidaMsgHTML);
					/* Execute user subroutine: 'HTMLCLEANUP' */
					S192 ();
					if (returnInSub) return;
					lblTxtvalmsgprmtipdocdsc_Caption = AV105ErroValidaMsgHTML;
					AssignProp("", false, lblTxtvalmsgprmtipdocdsc_Internalname, "Caption", lblTxtvalmsgprmtipdocdsc_Caption, true);
				}
			}
			else
			{
				/* Execute user subroutine: 'INICIOPADRAO' */
				S172 ();
				// In edit mode nothing is copied from the result, and S172 alone sets up the
				// fields.
				if (returnInSub) return;
			}
		}

		/// <summary>
		/// Builds a small inline script and places it as the caption of lblTxthtml, so the browser
		/// runs it when the caption is rendered. Type 4 shows the description cell and gives
		/// TDCFEPRMTIPDOC one column. Every other type hides the cell with "displayNone" and widens
		/// TDCFEPRMTIPDOC to two columns in its place.
		/// </summary>
		protected void S362( )
		{
			// Cleared first so each call builds one fresh script instead of adding to the last
			// one.
			AV107LongVarchar = "";
			AV107LongVarchar = AV107LongVarchar + "<script>";
			if ( AV327CFEPrmTipDoc == 4 )
			{
				cellTdcfeprmtipdocdsc_Class = "";
				AssignProp("", false, cellTdcfeprmtipdocdsc_Internalname, "Class", cellTdcfeprmtipdocdsc_Class, true);
				AV107LongVarchar = AV107LongVarchar + " document.getElementById(\"TDCFEPRMTIPDOC\").colSpan = 1;";
			}
			else
			{
				cellTdcfeprmtipdocdsc_Class = "displayNone";
				AssignProp("", false, cellTdcfeprmtipdocdsc_Internalname, "Class", cellTdcfeprmtipdocdsc_Class, true);
				AV107LongVarchar = AV107LongVarchar + " document.getElementById(\"TDCFEPRMTIPDOC\").colSpan = 2;";
			}
			AV107LongVarchar = AV107LongVarchar + "</script>";
			lblTxthtml_Caption = AV107LongVarchar;
			AssignProp("", false, lblTxthtml_Internalname, "Caption", lblTxthtml_Caption, true);
		}

		/// <summary>
		/// Rebuilds the country combo for the current AV327CFEPrmTipDoc. It clears the items first,
		/// so calling it again does not duplicate entries.
		/// </summary>
		protected void S352( )
		{
			cmbavCfeprmcodpais.removeAllItems();
			// For types 2 and 3 the only choice is Uruguay, and S272 sets the value to "UY" to
			// match.
			if ( ( AV327CFEPrmTipDoc == 2 ) || ( AV327CFEPrmTipDoc == 3 ) )
			{
				cmbavCfeprmcodpais.addItem("UY", "Uruguay - UY", 0);
			}
			else if ( AV327CFEPrmTipDoc == 6 )
			{
				// For type 6 the combo gets a blank entry, then only AR, BR, CL and PY, taken from
				// the loaded list in its own order. A code missing from the list is not offered.
				// For example, the list AR, UY, BR gives the items blank, AR and BR.
				cmbavCfeprmcodpais.addItem("", "", 0);
				// Collection items are read from index 1 up to Count inclusive. An empty list
				// leaves only the blank entry.
				AV397GXV13 = 1;
				while ( AV397GXV13 <= AV248SDTDIG038Saida.gxTpr_Paises.Count )
				{
					AV250SDTDIG038Saida_Pais = ((SdtSDTDIG038Saida_Pais)AV248SDTDIG038Saida.gxTpr_Paises.Item(AV397GXV13));
					if ( ( StringUtil.StrCmp(AV250SDTDIG038Saida_Pais.gxTpr_Paiscodigo, "AR") == 0 ) || ( StringUtil.StrCmp(AV250SDTDIG038Saida_Pais.gxTpr_Paiscodigo, "BR") == 0 ) || ( StringUtil.StrCmp(AV250SDTDIG038Saida_Pais.gxTpr_Paiscodigo, "CL") == 0 ) || ( StringUtil.StrCmp(AV250SDTDIG038Saida_Pais.gxTpr_Paiscodigo, "PY") == 0 ) )
					{
						// Labels are the description, " - " and the code, so a description "Chile"
						// with code "CL" shows as "Chile - CL".
						cmbavCfeprmcodpais.addItem(AV250SDTDIG038Saida_Pais.gxTpr_Paiscodigo, AV250SDTDIG038Saida_Pais.gxTpr_Paisdescricao+" - "+AV250SDTDIG038Saida_Pais.gxTpr_Paiscodigo, 0);
					}
					AV397GXV13 = (int)(AV397GXV13+1);
				}
			}
			else
			{
				// Any other type gets a blank entry, the fixed "99" entry, and then every loaded
				// country without filtering.
				cmbavCfeprmcodpais.addItem("", "", 0);
				// "99" is a fixed code offered alongside the loaded countries. It is added only in
				// this branch, not for types 2, 3 and 6.
				cmbavCfeprmcodpais.addItem("99", "El país no está en la lista", 0);
				// Same 1-based walk over the country list as in the type 6 branch, with its own
				// counter.
				AV398GXV14 = 1;
				while ( AV398GXV14 <= AV248SDTDIG038Saida.gxTpr_Paises.Count )
				{
					AV250SDTDIG038Saida_Pais = ((SdtSDTDIG038Saida_Pais)AV248SDTDIG038Saida.gxTpr_Paises.Item(AV398GXV14));
					cmbavCfeprmcodpais.addItem(AV250SDTDIG038Saida_Pais.gxTpr_Paiscodigo, AV250SDTDIG038Saida_Pais.gxTpr_Paisdescricao+" - "+AV250SDTDIG038Saida_Pais.gxTpr_Paiscodigo, 0);
					AV398GXV14 = (int)(AV398GXV14+1);
				}
			}
		}

	}
}
