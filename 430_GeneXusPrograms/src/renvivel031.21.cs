/*
 * Fills the page's CFEPrm fields from the Campos part of AV102SDTDig017Saida, shows them as
 * read-only, and flags the fields whose validation message is set. S282 drives the flow. It copies
 * the values, then calls S372 to emit a script that adjusts the document-type cell's column span,
 * then calls S362 to rebuild the country combo from AV248SDTDIG038Saida based on the document
 * type. After that it resets the CSS classes and captions and marks the failing fields. Each
 * routine first clears returnInSub, and S282 stops as soon as a callee sets it.
 */
using System;
using System.Web;
using System.Web.SessionState;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.HtmlControls;
using System.Web.Security;
using System.Xml.Serialization;
using GeneXus;
using GeneXus.Application;
using GeneXus.Cache;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Graphics;
using GeneXus.Http;
using GeneXus.Http.Client;
using GeneXus.Http.Server;
using GeneXus.Localization;
using GeneXus.Mail;
using GeneXus.Mail.MsgStore;
using GeneXus.Messages;
using GeneXus.Metadata;
using GeneXus.Procedure;
using GeneXus.Printer;
using GeneXus.Security;
using GeneXus.Services;
using GeneXus.Storage;
using GeneXus.Utils;
using GeneXus.WebControls;
using GeneXus.WebServices;
using GeneXus.Web;
using GeneXus.Web.Security;
namespace GeneXus.Programs {
	public partial class renvivel031 : GXDataArea , System.Web.SessionState.IRequiresSessionState
	{
		/// <summary>
		/// Runs the fill-and-style path only when AV324isEditandoProprietario is false; otherwise
		/// it only calls S182. Every value is assigned and then pushed with AssignAttri, so the
		/// client copy matches the server variable.
		/// </summary>
		protected void S282( )
		{
			returnInSub = false;
			if ( ! AV324isEditandoProprietario )
			{
				AV330CFEPrmCodDorraVia = AV102SDTDig017Saida.gxTpr_Campos.gxTpr_Cfeprmcoddorravia ;
				// Numeric values go to the client as left-trimmed text with no decimals: the code
				// with up to 10 digits, the type with up to 2.
				AssignAttri("", false, "AV330CFEPrmCodDorraVia", StringUtil.LTrimStr( (decimal)(AV330CFEPrmCodDorraVia), 10, 0));
				AV329CFEPrmNumDoc = AV102SDTDig017Saida.gxTpr_Campos.gxTpr_Cfeprmnumdoc ;
				AssignAttri("", false, "AV329CFEPrmNumDoc", AV329CFEPrmNumDoc);
				AV325CFEPrmRznSoc = AV102SDTDig017Saida.gxTpr_Campos.gxTpr_Cfeprmrznsoc ;
				AssignAttri("", false, "AV325CFEPrmRznSoc", AV325CFEPrmRznSoc);
				AV327CFEPrmTipDoc = AV102SDTDig017Saida.gxTpr_Campos.gxTpr_Cfeprmtipdoc ;
				AssignAttri("", false, "AV327CFEPrmTipDoc", StringUtil.LTrimStr( (decimal)(AV327CFEPrmTipDoc), 2, 0));
				AV328CFEPrmTipDocDsc = AV102SDTDig017Saida.gxTpr_Campos.gxTpr_Cfeprmtipdocdsc ;
				AssignAttri("", false, "AV328CFEPrmTipDocDsc", AV328CFEPrmTipDocDsc);
				// S372 and S362 both read AV327CFEPrmTipDoc, so they must run after it is assigned
				// above. S362 also empties and refills the country combo before AV326CFEPrmCodPais
				// is set below.
				S372 ();
				if ( returnInSub )
				{
					return;
				}
				S362 ();
				if ( returnInSub )
				{
					return;
				}
				// Types 2 and 3 force country UY, matching the single item S362 puts in the combo
				// for those types. For example, type 3 ignores whatever country the output
				// carries, while type 1 takes it from the output.
				if ( ( AV327CFEPrmTipDoc == 2 ) || ( AV327CFEPrmTipDoc == 3 ) )
				{
					AV326CFEPrmCodPais = "UY";
					AssignAttri("", false, "AV326CFEPrmCodPais", AV326CFEPrmCodPais);
				}
				else
				{
					AV326CFEPrmCodPais = AV102SDTDig017Saida.gxTpr_Campos.gxTpr_Cfeprmcodpais ;
					AssignAttri("", false, "AV326CFEPrmCodPais", AV326CFEPrmCodPais);
				}
				// Every input class and every message caption is cleared, and every container gets
				// ReadonlyDetalhes. This way marks from an earlier output do not linger, and the
				// checks below re-mark only the fields that fail now.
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
				// A message that is empty after right-trimming counts as no error. On error, the
				// container gets class ErrorTeste, the message is put in AV105ErroValidaMsgHTML,
				// and S202 runs. The caption then takes AV105ErroValidaMsgHTML as it stands after
				// S202 returns. The same variable is reused for every field, so each caption is
				// copied right after its own S202 call.
				if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV102SDTDig017Saida.gxTpr_Campos.gxTpr_Cfeprmcodpaisvalidamsg)) )
				{
					divDivcfeprmcodpais_Class = "ErrorTeste";
					AssignProp("", false, divDivcfeprmcodpais_Internalname, "Class", divDivcfeprmcodpais_Class, true);
					AV105ErroValidaMsgHTML = AV102SDTDig017Saida.gxTpr_Campos.gxTpr_Cfeprmcodpaisvalidamsg ;
					AssignAttri("", false, "AV105ErroValidaMsgHTML", AV105ErroValidaMsgHTML);
					S202 ();
					// If S202 sets returnInSub, the remaining checks are skipped, and the later
					// fields keep the cleared captions and read-only classes set above.
					if (returnInSub) return;
					lblTxtvalmsgprmcodpais_Caption = AV105ErroValidaMsgHTML;
					AssignProp("", false, lblTxtvalmsgprmcodpais_Internalname, "Caption", lblTxtvalmsgprmcodpais_Caption, true);
				}
				if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV102SDTDig017Saida.gxTpr_Campos.gxTpr_Cfeprmnumdocvalidamsg)) )
				{
					divDivcfeprmnumdoc_Class = "ErrorTeste";
					AssignProp("", false, divDivcfeprmnumdoc_Internalname, "Class", divDivcfeprmnumdoc_Class, true);
					AV105ErroValidaMsgHTML = AV102SDTDig017Saida.gxTpr_Campos.gxTpr_Cfeprmnumdocvalidamsg ;
					AssignAttri("", false, "AV105ErroValidaMsgHTML", AV105ErroValidaMsgHTML);
					S202 ();
					if (returnInSub) return;
					lblTxtvalmsgprmnumdoc_Caption = AV105ErroValidaMsgHTML;
					AssignProp("", false, lblTxtvalmsgprmnumdoc_Internalname, "Caption", lblTxtvalmsgprmnumdoc_Caption, true);
				}
				if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV102SDTDig017Saida.gxTpr_Campos.gxTpr_Cfeprmrznsocvalidamsg)) )
				{
					divDivcfeprmrznsoc_Class = "ErrorTeste";
					AssignProp("", false, divDivcfeprmrznsoc_Internalname, "Class", divDivcfeprmrznsoc_Class, true);
					AV105ErroValidaMsgHTML = AV102SDTDig017Saida.gxTpr_Campos.gxTpr_Cfeprmrznsocvalidamsg ;
					AssignAttri("", false, "AV105ErroValidaMsgHTML", AV105ErroValidaMsgHTML);
					S202 ();
					if (returnInSub) return;
					lblTxtvalmsgprmrznsocial_Caption = AV105ErroValidaMsgHTML;
					AssignProp("", false, lblTxtvalmsgprmrznsocial_Internalname, "Caption", lblTxtvalmsgprmrznsocial_Caption, true);
				}
				if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV102SDTDig017Saida.gxTpr_Campos.gxTpr_Cfeprmtipdocvalidamsg)) )
				{
					divDivcfeprmtipdoc_Class = "ErrorTeste";
					AssignProp("", false, divDivcfeprmtipdoc_Internalname, "Class", divDivcfeprmtipdoc_Class, true);
					AV105ErroValidaMsgHTML = AV102SDTDig017Saida.gxTpr_Campos.gxTpr_Cfeprmtipdocvalidamsg ;
					AssignAttri("", false, "AV105ErroValidaMsgHTML", AV105ErroValidaMsgHTML);
					S202 ();
					if (returnInSub) return;
					lblTxtvalmsgprmtipdoc_Caption = AV105ErroValidaMsgHTML;
					AssignProp("", false, lblTxtvalmsgprmtipdoc_Internalname, "Caption", lblTxtvalmsgprmtipdoc_Caption, true);
				}
				if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV102SDTDig017Saida.gxTpr_Campos.gxTpr_Cfeprmtipdocdscvalidamsg)) )
				{
					divDivcfeprmtipdocdsc_Class = "ErrorTeste";
					AssignProp("", false, divDivcfeprmtipdocdsc_Internalname, "Class", divDivcfeprmtipdocdsc_Class, true);
					AV105ErroValidaMsgHTML = AV102SDTDig017Saida.gxTpr_Campos.gxTpr_Cfeprmtipdocdscvalidamsg ;
					AssignAttri("", false, "AV105ErroValidaMsgHTML", AV105ErroValidaMsgHTML);
					S202 ();
					if (returnInSub) return;
					lblTxtvalmsgprmtipdocdsc_Caption = AV105ErroValidaMsgHTML;
					AssignProp("", false, lblTxtvalmsgprmtipdocdsc_Internalname, "Caption", lblTxtvalmsgprmtipdocdsc_Caption, true);
				}
			}
			else
			{
				// In edit mode none of the copying or styling above happens, and S182 alone
				// decides what the page shows.
				S182 ();
				if (returnInSub) return;
			}
		}

		/// <summary>
		/// Builds a small script and publishes it as the caption of lblTxthtml. Type 4 shows the
		/// description cell and gives TDCFEPRMTIPDOC a column span of 1. Any other type hides the
		/// description cell with displayNone and widens the type cell to span 2. For example, type
		/// 2 yields &lt;script&gt; document.getElementById("TDCFEPRMTIPDOC").colSpan =
		/// 2;&lt;/script&gt;.
		/// </summary>
		protected void S372( )
		{
			returnInSub = false;
			// Starts from the opening tag each call, so scripts from earlier calls are not
			// appended to.
			AV107LongVarchar = "<script>";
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
		/// Rebuilds the country combo from scratch on every call, so items never pile up. Each item
		/// is labelled "description - code". The loops walk the collection 1-based, from 1 up to
		/// Count inclusive. An empty country list leaves only the fixed entries.
		/// </summary>
		protected void S362( )
		{
			returnInSub = false;
			cmbavCfeprmcodpais.removeAllItems();
			if ( ( AV327CFEPrmTipDoc == 2 ) || ( AV327CFEPrmTipDoc == 3 ) )
			{
				// Types 2 and 3 get exactly one selectable entry, UY, which matches the value S282
				// assigns for them.
				cmbavCfeprmcodpais.addItem("UY", "Uruguay - UY", 0);
			}
			else if ( AV327CFEPrmTipDoc == 6 )
			{
				// Type 6 gets a blank entry followed only by the countries whose code is AR, BR,
				// CL or PY, kept in list order.
				cmbavCfeprmcodpais.addItem("", "", 0);
				AV410GXV15 = 1;
				while ( AV410GXV15 <= AV248SDTDIG038Saida.gxTpr_Paises.Count )
				{
					AV250SDTDIG038Saida_Pais = ((SdtSDTDIG038Saida_Pais)AV248SDTDIG038Saida.gxTpr_Paises.Item(AV410GXV15));
					// StrCmp returns 0 on equality. A country with any other code is skipped, but
					// the counter below still advances, so the loop always ends.
					if ( ( StringUtil.StrCmp(AV250SDTDIG038Saida_Pais.gxTpr_Paiscodigo, "AR") == 0 ) || ( StringUtil.StrCmp(AV250SDTDIG038Saida_Pais.gxTpr_Paiscodigo, "BR") == 0 ) || ( StringUtil.StrCmp(AV250SDTDIG038Saida_Pais.gxTpr_Paiscodigo, "CL") == 0 ) || ( StringUtil.StrCmp(AV250SDTDIG038Saida_Pais.gxTpr_Paiscodigo, "PY") == 0 ) )
					{
						cmbavCfeprmcodpais.addItem(AV250SDTDIG038Saida_Pais.gxTpr_Paiscodigo, AV250SDTDIG038Saida_Pais.gxTpr_Paisdescricao+" - "+AV250SDTDIG038Saida_Pais.gxTpr_Paiscodigo, 0);
					}
					AV410GXV15 = (int)(AV410GXV15+1);
				}
			}
			else
			{
				// Every other type gets a blank entry, a fixed entry with code 99 for a country
				// missing from the list, and then every country in the list.
				cmbavCfeprmcodpais.addItem("", "", 0);
				cmbavCfeprmcodpais.addItem("99", "El país no está en la lista", 0);
				AV411GXV16 = 1;
				while ( AV411GXV16 <= AV248SDTDIG038Saida.gxTpr_Paises.Count )
				{
					AV250SDTDIG038Saida_Pais = ((SdtSDTDIG038Saida_Pais)AV248SDTDIG038Saida.gxTpr_Paises.Item(AV411GXV16));
					cmbavCfeprmcodpais.addItem(AV250SDTDIG038Saida_Pais.gxTpr_Paiscodigo, AV250SDTDIG038Saida_Pais.gxTpr_Paisdescricao+" - "+AV250SDTDIG038Saida_Pais.gxTpr_Paiscodigo, 0);
					AV411GXV16 = (int)(AV411GXV16+1);
				}
			}
		}

	}
}
