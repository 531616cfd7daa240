/*
 * These are subroutines of a web form that keep its CFE controls in step with the form's
 * variables, and each one sends every property it changes to the client through AssignProp. S192
 * shows or hides the printer, quantity and selector controls according to AV265EmpImpTipo,
 * AV266isContingencia and AV226CFEImp. S322 and S342 rebuild the two country combos from
 * AV248SDTDIG038Saida.gxTpr_Paises according to the chosen document type, so that list must be
 * filled before either is called. S332 and S352 each write a small script into the lblTxthtml
 * caption to set a table cell's colSpan, and S162 unlocks the Mnd inputs and resets their styling
 * and captions.
 */
using GeneXus.Mime;
using System;
using GeneXus.Configuration;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Procedure;
using GeneXus.Reorg;
using GeneXus.Resources;
using GeneXus.Security;
using GeneXus.Services;
using GeneXus.Storage;
using GeneXus.Utils;
using GeneXus.Web;
using GeneXus.WebControls;
using GeneXus.Http;
using GeneXus.Http.Server;
using GeneXus.XML;
using System.Xml.Serialization;
using System.Web.SessionState;
using System.Web.Security;
using System.Web;
namespace GeneXus.Programs
{
	public partial class renvivel031 : GXDataArea , System.Web.SessionState.IRequiresSessionState
	{
		/// <summary>
		/// Every control change here comes as a pair: the field is set, then AssignProp sends it to
		/// the client. Changing a field without its AssignProp would leave the browser showing the
		/// old state.
		/// </summary>
		protected void S192( )
		{
			// Each subroutine shown resets returnInSub on entry, and none of them sets it to true.
			returnInSub = false;
			// Printer type 0 or contingency mode hides all ten printing controls at once, whatever
			// AV226CFEImp holds.
			if ( ( AV265EmpImpTipo == 0 ) || AV266isContingencia )
			{
				dynavCfeimpresora.Visible = 0;
				AssignProp("", false, dynavCfeimpresora_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(dynavCfeimpresora.Visible), 5, 0), true);
				edtavCfeimpresorastr_Visible = 0;
				AssignProp("", false, edtavCfeimpresorastr_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(edtavCfeimpresorastr_Visible), 5, 0), true);
				edtavCfeimpcantidad_Visible = 0;
				AssignProp("", false, edtavCfeimpcantidad_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(edtavCfeimpcantidad_Visible), 5, 0), true);
				cmbavCfeimp.Visible = 0;
				AssignProp("", false, cmbavCfeimp_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(cmbavCfeimp.Visible), 5, 0), true);
				lblTxbcfeimp_Visible = 0;
				AssignProp("", false, lblTxbcfeimp_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(lblTxbcfeimp_Visible), 5, 0), true);
				lblTxbcfeimpresora_Visible = 0;
				AssignProp("", false, lblTxbcfeimpresora_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(lblTxbcfeimpresora_Visible), 5, 0), true);
				lblTxbcfecantidad_Visible = 0;
				AssignProp("", false, lblTxbcfecantidad_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(lblTxbcfecantidad_Visible), 5, 0), true);
				divDivcfeimpresora_Visible = 0;
				AssignProp("", false, divDivcfeimpresora_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(divDivcfeimpresora_Visible), 5, 0), true);
				divDivcfeimpcantidad_Visible = 0;
				AssignProp("", false, divDivcfeimpcantidad_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(divDivcfeimpcantidad_Visible), 5, 0), true);
				divDivcfeimp_Visible = 0;
				AssignProp("", false, divDivcfeimp_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(divDivcfeimp_Visible), 5, 0), true);
			}
			else
			{
				// In every other case the selector combo, its label and its container stay
				// visible, so the user can still change AV226CFEImp.
				cmbavCfeimp.Visible = 1;
				AssignProp("", false, cmbavCfeimp_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(cmbavCfeimp.Visible), 5, 0), true);
				lblTxbcfeimp_Visible = 1;
				AssignProp("", false, lblTxbcfeimp_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(lblTxbcfeimp_Visible), 5, 0), true);
				divDivcfeimp_Visible = 1;
				AssignProp("", false, divDivcfeimp_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(divDivcfeimp_Visible), 5, 0), true);
				// The value "N" hides the printer and quantity controls and their containers, and
				// leaves only the selector showing.
				if ( StringUtil.StrCmp(AV226CFEImp, "N") == 0 )
				{
					dynavCfeimpresora.Visible = 0;
					AssignProp("", false, dynavCfeimpresora_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(dynavCfeimpresora.Visible), 5, 0), true);
					edtavCfeimpresorastr_Visible = 0;
					AssignProp("", false, edtavCfeimpresorastr_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(edtavCfeimpresorastr_Visible), 5, 0), true);
					edtavCfeimpcantidad_Visible = 0;
					AssignProp("", false, edtavCfeimpcantidad_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(edtavCfeimpcantidad_Visible), 5, 0), true);
					lblTxbcfeimpresora_Visible = 0;
					AssignProp("", false, lblTxbcfeimpresora_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(lblTxbcfeimpresora_Visible), 5, 0), true);
					lblTxbcfecantidad_Visible = 0;
					AssignProp("", false, lblTxbcfecantidad_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(lblTxbcfecantidad_Visible), 5, 0), true);
					divDivcfeimpresora_Visible = 0;
					AssignProp("", false, divDivcfeimpresora_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(divDivcfeimpresora_Visible), 5, 0), true);
					divDivcfeimpcantidad_Visible = 0;
					AssignProp("", false, divDivcfeimpcantidad_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(divDivcfeimpcantidad_Visible), 5, 0), true);
				}
				else
				{
					// Exactly one of the two printer inputs is shown. Type 3 shows the free-text
					// field and hides the dropdown; any other type does the reverse. For example,
					// type 3 with AV226CFEImp other than "N" shows edtavCfeimpresorastr and hides
					// dynavCfeimpresora.
					if ( AV265EmpImpTipo == 3 )
					{
						dynavCfeimpresora.Visible = 0;
						AssignProp("", false, dynavCfeimpresora_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(dynavCfeimpresora.Visible), 5, 0), true);
						edtavCfeimpresorastr_Visible = 1;
						AssignProp("", false, edtavCfeimpresorastr_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(edtavCfeimpresorastr_Visible), 5, 0), true);
					}
					else
					{
						dynavCfeimpresora.Visible = 1;
						AssignProp("", false, dynavCfeimpresora_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(dynavCfeimpresora.Visible), 5, 0), true);
						edtavCfeimpresorastr_Visible = 0;
						AssignProp("", false, edtavCfeimpresorastr_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(edtavCfeimpresorastr_Visible), 5, 0), true);
					}
					// The quantity field, both labels and both containers are shown in either
					// sub-branch, once a printer input is on screen.
					edtavCfeimpcantidad_Visible = 1;
					AssignProp("", false, edtavCfeimpcantidad_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(edtavCfeimpcantidad_Visible), 5, 0), true);
					lblTxbcfeimpresora_Visible = 1;
					AssignProp("", false, lblTxbcfeimpresora_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(lblTxbcfeimpresora_Visible), 5, 0), true);
					lblTxbcfecantidad_Visible = 1;
					AssignProp("", false, lblTxbcfecantidad_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(lblTxbcfecantidad_Visible), 5, 0), true);
					divDivcfeimpresora_Visible = 1;
					AssignProp("", false, divDivcfeimpresora_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(divDivcfeimpresora_Visible), 5, 0), true);
					divDivcfeimpcantidad_Visible = 1;
					AssignProp("", false, divDivcfeimpcantidad_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(divDivcfeimpcantidad_Visible), 5, 0), true);
				}
			}
		}

		/// <summary>
		/// S322 rebuilds the Mnd country combo from scratch. Clearing it first stops repeated calls
		/// from stacking duplicate items.
		/// </summary>
		protected void S322( )
		{
			returnInSub = false;
			cmbavCfemndcodpais.removeAllItems();
			// Document types 1, 2 and 3 allow only UY. The value is also assigned and sent with
			// AssignAttri, so the client selection matches the single item.
			if ( ( AV278CFEMndTipDoc == 1 ) || ( AV278CFEMndTipDoc == 2 ) || ( AV278CFEMndTipDoc == 3 ) )
			{
				cmbavCfemndcodpais.addItem("UY", "Uruguay", 0);
				AV276CFEMndCodPais = "UY";
				AssignAttri("", false, "AV276CFEMndCodPais", AV276CFEMndCodPais);
			}
			else if ( AV278CFEMndTipDoc == 6 )
			{
				// A blank first item means no country is chosen until the user picks one. The loop
				// walks Paises with 1-based indexes from 1 to Count and keeps only the codes AR,
				// BR, CL and PY. An empty list leaves just the blank item.
				cmbavCfemndcodpais.addItem("", "", 0);
				AV412GXV17 = 1;
				while ( AV412GXV17 <= AV248SDTDIG038Saida.gxTpr_Paises.Count )
				{
					AV250SDTDIG038Saida_Pais = ((SdtSDTDIG038Saida_Pais)AV248SDTDIG038Saida.gxTpr_Paises.Item(AV412GXV17));
					if ( ( StringUtil.StrCmp(AV250SDTDIG038Saida_Pais.gxTpr_Paiscodigo, "AR") == 0 ) || ( StringUtil.StrCmp(AV250SDTDIG038Saida_Pais.gxTpr_Paiscodigo, "BR") == 0 ) || ( StringUtil.StrCmp(AV250SDTDIG038Saida_Pais.gxTpr_Paiscodigo, "CL") == 0 ) || ( StringUtil.StrCmp(AV250SDTDIG038Saida_Pais.gxTpr_Paiscodigo, "PY") == 0 ) )
					{
						cmbavCfemndcodpais.addItem(AV250SDTDIG038Saida_Pais.gxTpr_Paiscodigo, AV250SDTDIG038Saida_Pais.gxTpr_Paisdescricao, 0);
					}
					// Each loop here has its own counter variable, so the loops do not share index
					// state.
					AV412GXV17 = (int)(AV412GXV17+1);
				}
			}
			else
			{
				// Any other document type gets a blank item, the "99" entry, and then every
				// country in list order. For example, three countries in Paises give five items.
				cmbavCfemndcodpais.addItem("", "", 0);
				cmbavCfemndcodpais.addItem("99", "El país no está en la lista", 0);
				AV413GXV18 = 1;
				while ( AV413GXV18 <= AV248SDTDIG038Saida.gxTpr_Paises.Count )
				{
					AV250SDTDIG038Saida_Pais = ((SdtSDTDIG038Saida_Pais)AV248SDTDIG038Saida.gxTpr_Paises.Item(AV413GXV18));
					cmbavCfemndcodpais.addItem(AV250SDTDIG038Saida_Pais.gxTpr_Paiscodigo, AV250SDTDIG038Saida_Pais.gxTpr_Paisdescricao, 0);
					AV413GXV18 = (int)(AV413GXV18+1);
				}
			}
		}

		/// <summary>
		/// S342 mirrors S322 for the Rcp combo, with these differences: the display text is
		/// "description - code", only types 2 and 3 force UY, and the forced value goes into
		/// AV263CadRcpCodPais without an AssignAttri.
		/// </summary>
		protected void S342( )
		{
			returnInSub = false;
			cmbavCfercpcodpais.removeAllItems();
			if ( ( AV41CFERcpTipDoc == 2 ) || ( AV41CFERcpTipDoc == 3 ) )
			{
				// Here UY goes into AV263CadRcpCodPais rather than the combo's bound variable
				// AV44CFERcpCodPais.
				cmbavCfercpcodpais.addItem("UY", "Uruguay - UY", 0);
				AV263CadRcpCodPais = "UY";
			}
			else if ( AV41CFERcpTipDoc == 6 )
			{
				cmbavCfercpcodpais.addItem("", "", 0);
				AV414GXV19 = 1;
				while ( AV414GXV19 <= AV248SDTDIG038Saida.gxTpr_Paises.Count )
				{
					AV250SDTDIG038Saida_Pais = ((SdtSDTDIG038Saida_Pais)AV248SDTDIG038Saida.gxTpr_Paises.Item(AV414GXV19));
					if ( ( StringUtil.StrCmp(AV250SDTDIG038Saida_Pais.gxTpr_Paiscodigo, "AR") == 0 ) || ( StringUtil.StrCmp(AV250SDTDIG038Saida_Pais.gxTpr_Paiscodigo, "BR") == 0 ) || ( StringUtil.StrCmp(AV250SDTDIG038Saida_Pais.gxTpr_Paiscodigo, "CL") == 0 ) || ( StringUtil.StrCmp(AV250SDTDIG038Saida_Pais.gxTpr_Paiscodigo, "PY") == 0 ) )
					{
						cmbavCfercpcodpais.addItem(AV250SDTDIG038Saida_Pais.gxTpr_Paiscodigo, AV250SDTDIG038Saida_Pais.gxTpr_Paisdescricao+" - "+AV250SDTDIG038Saida_Pais.gxTpr_Paiscodigo, 0);
					}
					AV414GXV19 = (int)(AV414GXV19+1);
				}
			}
			else
			{
				cmbavCfercpcodpais.addItem("", "", 0);
				cmbavCfercpcodpais.addItem("99", "El país no está en la lista", 0);
				AV415GXV20 = 1;
				while ( AV415GXV20 <= AV248SDTDIG038Saida.gxTpr_Paises.Count )
				{
					AV250SDTDIG038Saida_Pais = ((SdtSDTDIG038Saida_Pais)AV248SDTDIG038Saida.gxTpr_Paises.Item(AV415GXV20));
					cmbavCfercpcodpais.addItem(AV250SDTDIG038Saida_Pais.gxTpr_Paiscodigo, AV250SDTDIG038Saida_Pais.gxTpr_Paisdescricao+" - "+AV250SDTDIG038Saida_Pais.gxTpr_Paiscodigo, 0);
					AV415GXV20 = (int)(AV415GXV20+1);
				}
			}
			// This check runs after every branch. RTrim makes a company name made only of spaces
			// count as empty. In that case the selected Rcp country is cleared and sent to the
			// client.
			if ( String.IsNullOrEmpty(StringUtil.RTrim( AV39CFERcpRazSocial)) )
			{
				AV44CFERcpCodPais = "";
				AssignAttri("", false, "AV44CFERcpCodPais", AV44CFERcpCodPais);
			}
		}

		/// <summary>
		/// S332 shows the description cell only for document type 4. It also builds an inline
		/// script that sets the TDCFEMNDTIPDOC cell's colSpan to 1 when the description is shown,
		/// or to 2 when the description cell gets displayNone.
		/// </summary>
		protected void S332( )
		{
			returnInSub = false;
			// AV107LongVarchar is also used by S352. Starting it again from "<script>" drops
			// whatever an earlier call left in it.
			AV107LongVarchar = "<script>";
			if ( AV278CFEMndTipDoc == 4 )
			{
				cellTdcfemndtipdocdsc_Class = "";
				AssignProp("", false, cellTdcfemndtipdocdsc_Internalname, "Class", cellTdcfemndtipdocdsc_Class, true);
				// The escaped quotes produce a literal element id inside the generated JavaScript
				// string.
				AV107LongVarchar += " document.getElementById(\"TDCFEMNDTIPDOC\").colSpan = 1;";
			}
			else
			{
				cellTdcfemndtipdocdsc_Class = "displayNone";
				AssignProp("", false, cellTdcfemndtipdocdsc_Internalname, "Class", cellTdcfemndtipdocdsc_Class, true);
				AV107LongVarchar += " document.getElementById(\"TDCFEMNDTIPDOC\").colSpan = 2;";
			}
			AV107LongVarchar += "</script>";
			// The script reaches the page as the lblTxthtml caption. S352 writes the same caption,
			// so only the script from whichever of the two ran last is kept.
			lblTxthtml_Caption = AV107LongVarchar;
			AssignProp("", false, lblTxthtml_Internalname, "Caption", lblTxthtml_Caption, true);
		}

		/// <summary>
		/// S352 is the Rcp counterpart of S332. It keys on AV41CFERcpTipDoc == 4 and targets the
		/// TDCFERCPTIPDOC cell and the Rcp description cell.
		/// </summary>
		protected void S352( )
		{
			returnInSub = false;
			AV107LongVarchar = "<script>";
			// As in S332, type 4 keeps the description cell at colSpan 1, and every other type
			// hides it and sets colSpan 2.
			if ( AV41CFERcpTipDoc == 4 )
			{
				cellTdcfercptipdocdsc_Class = "";
				AssignProp("", false, cellTdcfercptipdocdsc_Internalname, "Class", cellTdcfercptipdocdsc_Class, true);
				AV107LongVarchar += " document.getElementById(\"TDCFERCPTIPDOC\").colSpan = 1;";
			}
			else
			{
				cellTdcfercptipdocdsc_Class = "displayNone";
				AssignProp("", false, cellTdcfercptipdocdsc_Internalname, "Class", cellTdcfercptipdocdsc_Class, true);
				AV107LongVarchar += " document.getElementById(\"TDCFERCPTIPDOC\").colSpan = 2;";
			}
			AV107LongVarchar += "</script>";
			lblTxthtml_Caption = AV107LongVarchar;
			AssignProp("", false, lblTxthtml_Internalname, "Caption", lblTxthtml_Caption, true);
		}

		/// <summary>
		/// S162 puts all seven Mnd inputs into editable form. It sets Enabled to 1, gives each
		/// input the class "Teste td95", and empties each container's class so that no earlier
		/// styling stays.
		/// </summary>
		protected void S162( )
		{
			returnInSub = false;
			edtavCfemndrutemi_Enabled = 1;
			AssignProp("", false, edtavCfemndrutemi_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavCfemndrutemi_Enabled), 5, 0), true);
			edtavCfemndrazsocial_Enabled = 1;
			AssignProp("", false, edtavCfemndrazsocial_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavCfemndrazsocial_Enabled), 5, 0), true);
			cmbavCfemndtipdoc.Enabled = 1;
			AssignProp("", false, cmbavCfemndtipdoc_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(cmbavCfemndtipdoc.Enabled), 5, 0), true);
			edtavCfemndtipdocdsc_Enabled = 1;
			AssignProp("", false, edtavCfemndtipdocdsc_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavCfemndtipdocdsc_Enabled), 5, 0), true);
			edtavCfemndnrodocumento_Enabled = 1;
			AssignProp("", false, edtavCfemndnrodocumento_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavCfemndnrodocumento_Enabled), 5, 0), true);
			cmbavCfemndcodpais.Enabled = 1;
			AssignProp("", false, cmbavCfemndcodpais_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(cmbavCfemndcodpais.Enabled), 5, 0), true);
			cmbavCfemndencriptartela.Enabled = 1;
			AssignProp("", false, cmbavCfemndencriptartela_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(cmbavCfemndencriptartela.Enabled), 5, 0), true);
			// Every input gets the same two-class string, and the container classes are emptied
			// just below.
			edtavCfemndrutemi_Class = "Teste td95";
			AssignProp("", false, edtavCfemndrutemi_Internalname, "Class", edtavCfemndrutemi_Class, true);
			edtavCfemndrazsocial_Class = "Teste td95";
			AssignProp("", false, edtavCfemndrazsocial_Internalname, "Class", edtavCfemndrazsocial_Class, true);
			cmbavCfemndtipdoc_Class = "Teste td95";
			AssignProp("", false, cmbavCfemndtipdoc_Internalname, "Class", cmbavCfemndtipdoc_Class, true);
			edtavCfemndtipdocdsc_Class = "Teste td95";
			AssignProp("", false, edtavCfemndtipdocdsc_Internalname, "Class", edtavCfemndtipdocdsc_Class, true);
			edtavCfemndnrodocumento_Class = "Teste td95";
			AssignProp("", false, edtavCfemndnrodocumento_Internalname, "Class", edtavCfemndnrodocumento_Class, true);
			cmbavCfemndcodpais_Class = "Teste td95";
			AssignProp("", false, cmbavCfemndcodpais_Internalname, "Class", cmbavCfemndcodpais_Class, true);
			cmbavCfemndencriptartela_Class = "Teste td95";
			AssignProp("", false, cmbavCfemndencriptartela_Internalname, "Class", cmbavCfemndencriptartela_Class, true);
			divDivcfemndrutemi_Class = "";
			AssignProp("", false, divDivcfemndrutemi_Internalname, "Class", divDivcfemndrutemi_Class, true);
			divDivcfemndrazsocial_Class = "";
			AssignProp("", false, divDivcfemndrazsocial_Internalname, "Class", divDivcfemndrazsocial_Class, true);
			divDivcfemndtipdoc_Class = "";
			AssignProp("", false, divDivcfemndtipdoc_Internalname, "Class", divDivcfemndtipdoc_Class, true);
			divDivcfemndtipdocdsc_Class = "";
			AssignProp("", false, divDivcfemndtipdocdsc_Internalname, "Class", divDivcfemndtipdocdsc_Class, true);
			divDivcfemndnrodocumento_Class = "";
			AssignProp("", false, divDivcfemndnrodocumento_Internalname, "Class", divDivcfemndnrodocumento_Class, true);
			divDivcfemndcodpais_Class = "";
			AssignProp("", false, divDivcfemndcodpais_Internalname, "Class", divDivcfemndcodpais_Class, true);
			divDivcfemndencriptar_Class = "";
			AssignProp("", false, divDivcfemndencriptar_Internalname, "Class", divDivcfemndencriptar_Class, true);
			// The save caption is copied from AV109BtnGravarHTML as it stands at call time, so
			// that variable must already hold its markup before S162 runs.
			lblTxthtmlgravarcmpfsc_Caption = AV109BtnGravarHTML;
			AssignProp("", false, lblTxthtmlgravarcmpfsc_Internalname, "Caption", lblTxthtmlgravarcmpfsc_Caption, true);
			// The lblTxthtmllapiscmpfsc caption and the top message label are both emptied, so no
			// earlier text stays visible once the fields are editable again.
			lblTxthtmllapiscmpfsc_Caption = "";
			AssignProp("", false, lblTxthtmllapiscmpfsc_Internalname, "Caption", lblTxthtmllapiscmpfsc_Caption, true);
			lblTxbmensagemtopo_Caption = "";
			AssignProp("", false, lblTxbmensagemtopo_Internalname, "Caption", lblTxbmensagemtopo_Caption, true);
		}

	}
}
