/*
 * Configures the web controls of pelnora130, a partial GXDataArea class marked with
 * IRequiresSessionState. Its single method, init_web_controls, gives each checkbox, radio group
 * and combo box the form name it is posted under, fills the fixed option lists, and normalizes the
 * variable behind each control so it holds only a value that control can show. Most of those
 * variables are then recorded through AssignAttri, and every checkbox's TitleCaption through
 * AssignProp, keyed by name strings that must match the variable and internal control names
 * exactly. The checkboxes form two parallel filter sets, one plain and one whose names end in _MF,
 * followed by acknowledgment, origin-type and page-state flags; two combos are grid cells whose
 * names carry a row index.
 */
using System;
using System.Web.UI;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Http;
using GeneXus.Utils;
using GeneXus.WebControls;
using GeneXus.Procedure;
using GeneXus.XML;
using GeneXus.Search;
using GeneXus.Programs;

namespace GeneXus.Programs
{
	public partial class pelnora130 : GXDataArea, System.Web.SessionState.IRequiresSessionState
	{
		/// <summary>
		/// Runs one straight sequence with no loops and no early exits, so every control below is
		/// configured on each call. It uses three value conventions. Boolean checkboxes use
		/// CheckedValue "false" and a bool variable. Numeric checkboxes use CheckedValue "0" and a
		/// short variable that is forced to either its own code or 0. Combos are snapped to a valid
		/// item through getValidValue whenever they hold items. Order matters in one place only:
		/// each grid combo must get its row-specific name from GXCCtl before that field is
		/// reassigned for the next control.
		/// </summary>
		protected void init_web_controls( )
		{
			// The form name is the bound variable's name without its AV number, upper-cased and
			// prefixed with "v", for example AV69filtro_TpComprovante_eTicket_Tela becomes
			// vFILTRO_TPCOMPROVANTE_ETICKET_TELA. Every control in this method follows this
			// convention, so renaming a variable here means renaming the posted key as well.
			chkavFiltro_tpcomprovante_eticket_tela.Name = "vFILTRO_TPCOMPROVANTE_ETICKET_TELA";
			chkavFiltro_tpcomprovante_eticket_tela.WebTags = "";
			// The caption is emptied here, and the next line sends that same empty caption to the
			// client as TitleCaption. Any caption that appears must therefore come from the
			// rendered markup or from a later assignment, not from this method.
			chkavFiltro_tpcomprovante_eticket_tela.Caption = "";
			// AssignProp is keyed by the control's internal name (the _Internalname field), not by
			// the vFILTRO_... form name set two lines above. Both names must stay consistent for
			// the property to reach the right element.
			AssignProp("", false, chkavFiltro_tpcomprovante_eticket_tela_Internalname, "TitleCaption", chkavFiltro_tpcomprovante_eticket_tela.Caption, true);
			// For every bool-bound checkbox in this method CheckedValue is the literal "false",
			// and numeric ones use "0". Whatever comparison the control performs against this
			// value, this method leaves it unchanged for all of them.
			chkavFiltro_tpcomprovante_eticket_tela.CheckedValue = "false";
			// The round trip BoolToStr then StrToBool turns the bool into its text form and back.
			// For a plain bool the value is unchanged (true stays true, false stays false). It
			// keeps the same shape as the numeric checkboxes, which do change their value in the
			// equivalent step.
			AV69filtro_TpComprovante_eTicket_Tela = StringUtil.StrToBool( StringUtil.BoolToStr( AV69filtro_TpComprovante_eTicket_Tela));
			// AssignAttri records the variable under the exact string
			// "AV69filtro_TpComprovante_eTicket_Tela". That string is not derived from the field,
			// so a typo or a rename that misses it silently records the value under a different
			// key.
			AssignAttri("", false, "AV69filtro_TpComprovante_eTicket_Tela", AV69filtro_TpComprovante_eTicket_Tela);
			// Same six steps as the eTicket block, now for the eFactura type filter bound to AV54.
			// The AV numbers do not follow control order (69, 54, 61, 66, 132, ...), so each block
			// must be matched by name, never by position.
			chkavFiltro_tpcomprovante_efactura_tela.Name = "vFILTRO_TPCOMPROVANTE_EFACTURA_TELA";
			chkavFiltro_tpcomprovante_efactura_tela.WebTags = "";
			chkavFiltro_tpcomprovante_efactura_tela.Caption = "";
			AssignProp("", false, chkavFiltro_tpcomprovante_efactura_tela_Internalname, "TitleCaption", chkavFiltro_tpcomprovante_efactura_tela.Caption, true);
			chkavFiltro_tpcomprovante_efactura_tela.CheckedValue = "false";
			AV54filtro_TpComprovante_eFactura_Tela = StringUtil.StrToBool( StringUtil.BoolToStr( AV54filtro_TpComprovante_eFactura_Tela));
			AssignAttri("", false, "AV54filtro_TpComprovante_eFactura_Tela", AV54filtro_TpComprovante_eFactura_Tela);
			// eRemito, eResguardo and eBoleta follow with identical steps. Only the control field,
			// its form name, its internal name and the bound variable (AV61, AV66, AV132) differ.
			// AV132 is spelled filtro_tpComprovante with a lower-case t, and that spelling is
			// repeated in the AssignAttri key.
			chkavFiltro_tpcomprovante_eremito_tela.Name = "vFILTRO_TPCOMPROVANTE_EREMITO_TELA";
			chkavFiltro_tpcomprovante_eremito_tela.WebTags = "";
			chkavFiltro_tpcomprovante_eremito_tela.Caption = "";
			AssignProp("", false, chkavFiltro_tpcomprovante_eremito_tela_Internalname, "TitleCaption", chkavFiltro_tpcomprovante_eremito_tela.Caption, true);
			chkavFiltro_tpcomprovante_eremito_tela.CheckedValue = "false";
			AV61filtro_TpComprovante_eRemito_Tela = StringUtil.StrToBool( StringUtil.BoolToStr( AV61filtro_TpComprovante_eRemito_Tela));
			AssignAttri("", false, "AV61filtro_TpComprovante_eRemito_Tela", AV61filtro_TpComprovante_eRemito_Tela);
			chkavFiltro_tpcomprovante_eresguardo_tela.Name = "vFILTRO_TPCOMPROVANTE_ERESGUARDO_TELA";
			chkavFiltro_tpcomprovante_eresguardo_tela.WebTags = "";
			chkavFiltro_tpcomprovante_eresguardo_tela.Caption = "";
			AssignProp("", false, chkavFiltro_tpcomprovante_eresguardo_tela_Internalname, "TitleCaption", chkavFiltro_tpcomprovante_eresguardo_tela.Caption, true);
			chkavFiltro_tpcomprovante_eresguardo_tela.CheckedValue = "false";
			AV66filtro_TpComprovante_eResguardo_Tela = StringUtil.StrToBool( StringUtil.BoolToStr( AV66filtro_TpComprovante_eResguardo_Tela));
			AssignAttri("", false, "AV66filtro_TpComprovante_eResguardo_Tela", AV66filtro_TpComprovante_eResguardo_Tela);
			chkavFiltro_tpcomprovante_eboleta_tela.Name = "vFILTRO_TPCOMPROVANTE_EBOLETA_TELA";
			chkavFiltro_tpcomprovante_eboleta_tela.WebTags = "";
			chkavFiltro_tpcomprovante_eboleta_tela.Caption = "";
			AssignProp("", false, chkavFiltro_tpcomprovante_eboleta_tela_Internalname, "TitleCaption", chkavFiltro_tpcomprovante_eboleta_tela.Caption, true);
			chkavFiltro_tpcomprovante_eboleta_tela.CheckedValue = "false";
			AV132filtro_tpComprovante_eBoleta_Tela = StringUtil.StrToBool( StringUtil.BoolToStr( AV132filtro_tpComprovante_eBoleta_Tela));
			AssignAttri("", false, "AV132filtro_tpComprovante_eBoleta_Tela", AV132filtro_tpComprovante_eBoleta_Tela);
			// The comprobante-type filters continue in triples: a base filter plus _NC and _ND
			// variants for Normal (AV96, AV276, AV277). The same triple appears for Contingencia,
			// Exportacion and CuentaAjena. Each member is an independent bool checkbox; nothing
			// here links the three values together.
			chkavFiltro_tpcomprovante_normal_tela.Name = "vFILTRO_TPCOMPROVANTE_NORMAL_TELA";
			chkavFiltro_tpcomprovante_normal_tela.WebTags = "";
			chkavFiltro_tpcomprovante_normal_tela.Caption = "";
			AssignProp("", false, chkavFiltro_tpcomprovante_normal_tela_Internalname, "TitleCaption", chkavFiltro_tpcomprovante_normal_tela.Caption, true);
			chkavFiltro_tpcomprovante_normal_tela.CheckedValue = "false";
			AV96filtro_TpComprovante_Normal_Tela = StringUtil.StrToBool( StringUtil.BoolToStr( AV96filtro_TpComprovante_Normal_Tela));
			AssignAttri("", false, "AV96filtro_TpComprovante_Normal_Tela", AV96filtro_TpComprovante_Normal_Tela);
			// Normal_NC is bound to AV276 and has the form name
			// vFILTRO_TPCOMPROVANTE_NORMAL_NC_TELA. Its block is self-contained, so it can be
			// removed without touching its neighbours, as long as the control field and variable
			// are removed too.
			chkavFiltro_tpcomprovante_normal_nc_tela.Name = "vFILTRO_TPCOMPROVANTE_NORMAL_NC_TELA";
			chkavFiltro_tpcomprovante_normal_nc_tela.WebTags = "";
			chkavFiltro_tpcomprovante_normal_nc_tela.Caption = "";
			AssignProp("", false, chkavFiltro_tpcomprovante_normal_nc_tela_Internalname, "TitleCaption", chkavFiltro_tpcomprovante_normal_nc_tela.Caption, true);
			chkavFiltro_tpcomprovante_normal_nc_tela.CheckedValue = "false";
			AV276filtro_TpComprovante_Normal_NC_Tela = StringUtil.StrToBool( StringUtil.BoolToStr( AV276filtro_TpComprovante_Normal_NC_Tela));
			AssignAttri("", false, "AV276filtro_TpComprovante_Normal_NC_Tela", AV276filtro_TpComprovante_Normal_NC_Tela);
			chkavFiltro_tpcomprovante_normal_nd_tela.Name = "vFILTRO_TPCOMPROVANTE_NORMAL_ND_TELA";
			chkavFiltro_tpcomprovante_normal_nd_tela.WebTags = "";
			chkavFiltro_tpcomprovante_normal_nd_tela.Caption = "";
			AssignProp("", false, chkavFiltro_tpcomprovante_normal_nd_tela_Internalname, "TitleCaption", chkavFiltro_tpcomprovante_normal_nd_tela.Caption, true);
			chkavFiltro_tpcomprovante_normal_nd_tela.CheckedValue = "false";
			AV277filtro_TpComprovante_Normal_ND_Tela = StringUtil.StrToBool( StringUtil.BoolToStr( AV277filtro_TpComprovante_Normal_ND_Tela));
			AssignAttri("", false, "AV277filtro_TpComprovante_Normal_ND_Tela", AV277filtro_TpComprovante_Normal_ND_Tela);
			// Contingencia triple: AV50 for the base filter, AV270 for NC and AV271 for ND, with
			// the same bool pattern as above.
			chkavFiltro_tpcomprovante_contingencia_tela.Name = "vFILTRO_TPCOMPROVANTE_CONTINGENCIA_TELA";
			chkavFiltro_tpcomprovante_contingencia_tela.WebTags = "";
			chkavFiltro_tpcomprovante_contingencia_tela.Caption = "";
			AssignProp("", false, chkavFiltro_tpcomprovante_contingencia_tela_Internalname, "TitleCaption", chkavFiltro_tpcomprovante_contingencia_tela.Caption, true);
			chkavFiltro_tpcomprovante_contingencia_tela.CheckedValue = "false";
			AV50filtro_TpComprovante_Contingencia_Tela = StringUtil.StrToBool( StringUtil.BoolToStr( AV50filtro_TpComprovante_Contingencia_Tela));
			AssignAttri("", false, "AV50filtro_TpComprovante_Contingencia_Tela", AV50filtro_TpComprovante_Contingencia_Tela);
			chkavFiltro_tpcomprovante_contingencia_nc_tela.Name = "vFILTRO_TPCOMPROVANTE_CONTINGENCIA_NC_TELA";
			chkavFiltro_tpcomprovante_contingencia_nc_tela.WebTags = "";
			chkavFiltro_tpcomprovante_contingencia_nc_tela.Caption = "";
			AssignProp("", false, chkavFiltro_tpcomprovante_contingencia_nc_tela_Internalname, "TitleCaption", chkavFiltro_tpcomprovante_contingencia_nc_tela.Caption, true);
			chkavFiltro_tpcomprovante_contingencia_nc_tela.CheckedValue = "false";
			AV270filtro_TpComprovante_Contingencia_NC_Tela = StringUtil.StrToBool( StringUtil.BoolToStr( AV270filtro_TpComprovante_Contingencia_NC_Tela));
			AssignAttri("", false, "AV270filtro_TpComprovante_Contingencia_NC_Tela", AV270filtro_TpComprovante_Contingencia_NC_Tela);
			chkavFiltro_tpcomprovante_contingencia_nd_tela.Name = "vFILTRO_TPCOMPROVANTE_CONTINGENCIA_ND_TELA";
			chkavFiltro_tpcomprovante_contingencia_nd_tela.WebTags = "";
			chkavFiltro_tpcomprovante_contingencia_nd_tela.Caption = "";
			AssignProp("", false, chkavFiltro_tpcomprovante_contingencia_nd_tela_Internalname, "TitleCaption", chkavFiltro_tpcomprovante_contingencia_nd_tela.Caption, true);
			chkavFiltro_tpcomprovante_contingencia_nd_tela.CheckedValue = "false";
			AV271filtro_TpComprovante_Contingencia_ND_Tela = StringUtil.StrToBool( StringUtil.BoolToStr( AV271filtro_TpComprovante_Contingencia_ND_Tela));
			AssignAttri("", false, "AV271filtro_TpComprovante_Contingencia_ND_Tela", AV271filtro_TpComprovante_Contingencia_ND_Tela);
			// Exportacion triple: AV74, AV274 and AV275. The NC and ND numbers are close to those
			// of the Normal and Contingencia variants, but this code imposes no numeric relation
			// among them.
			chkavFiltro_tpcomprovante_exportacion_tela.Name = "vFILTRO_TPCOMPROVANTE_EXPORTACION_TELA";
			chkavFiltro_tpcomprovante_exportacion_tela.WebTags = "";
			chkavFiltro_tpcomprovante_exportacion_tela.Caption = "";
			AssignProp("", false, chkavFiltro_tpcomprovante_exportacion_tela_Internalname, "TitleCaption", chkavFiltro_tpcomprovante_exportacion_tela.Caption, true);
			chkavFiltro_tpcomprovante_exportacion_tela.CheckedValue = "false";
			AV74filtro_TpComprovante_Exportacion_Tela = StringUtil.StrToBool( StringUtil.BoolToStr( AV74filtro_TpComprovante_Exportacion_Tela));
			AssignAttri("", false, "AV74filtro_TpComprovante_Exportacion_Tela", AV74filtro_TpComprovante_Exportacion_Tela);
			chkavFiltro_tpcomprovante_exportacion_nc_tela.Name = "vFILTRO_TPCOMPROVANTE_EXPORTACION_NC_TELA";
			chkavFiltro_tpcomprovante_exportacion_nc_tela.WebTags = "";
			chkavFiltro_tpcomprovante_exportacion_nc_tela.Caption = "";
			AssignProp("", false, chkavFiltro_tpcomprovante_exportacion_nc_tela_Internalname, "TitleCaption", chkavFiltro_tpcomprovante_exportacion_nc_tela.Caption, true);
			chkavFiltro_tpcomprovante_exportacion_nc_tela.CheckedValue = "false";
			AV274filtro_TpComprovante_Exportacion_NC_Tela = StringUtil.StrToBool( StringUtil.BoolToStr( AV274filtro_TpComprovante_Exportacion_NC_Tela));
			AssignAttri("", false, "AV274filtro_TpComprovante_Exportacion_NC_Tela", AV274filtro_TpComprovante_Exportacion_NC_Tela);
			chkavFiltro_tpcomprovante_exportacion_nd_tela.Name = "vFILTRO_TPCOMPROVANTE_EXPORTACION_ND_TELA";
			chkavFiltro_tpcomprovante_exportacion_nd_tela.WebTags = "";
			chkavFiltro_tpcomprovante_exportacion_nd_tela.Caption = "";
			AssignProp("", false, chkavFiltro_tpcomprovante_exportacion_nd_tela_Internalname, "TitleCaption", chkavFiltro_tpcomprovante_exportacion_nd_tela.Caption, true);
			chkavFiltro_tpcomprovante_exportacion_nd_tela.CheckedValue = "false";
			AV275filtro_TpComprovante_Exportacion_ND_Tela = StringUtil.StrToBool( StringUtil.BoolToStr( AV275filtro_TpComprovante_Exportacion_ND_Tela));
			AssignAttri("", false, "AV275filtro_TpComprovante_Exportacion_ND_Tela", AV275filtro_TpComprovante_Exportacion_ND_Tela);
			// CuentaAjena triple closes the plain type filters: AV52, AV272 and AV273. The plain
			// set thus has 17 type checkboxes: five single types plus four triples.
			chkavFiltro_tpcomprovante_cuentaajena_tela.Name = "vFILTRO_TPCOMPROVANTE_CUENTAAJENA_TELA";
			chkavFiltro_tpcomprovante_cuentaajena_tela.WebTags = "";
			chkavFiltro_tpcomprovante_cuentaajena_tela.Caption = "";
			AssignProp("", false, chkavFiltro_tpcomprovante_cuentaajena_tela_Internalname, "TitleCaption", chkavFiltro_tpcomprovante_cuentaajena_tela.Caption, true);
			chkavFiltro_tpcomprovante_cuentaajena_tela.CheckedValue = "false";
			AV52filtro_TpComprovante_CuentaAjena_Tela = StringUtil.StrToBool( StringUtil.BoolToStr( AV52filtro_TpComprovante_CuentaAjena_Tela));
			AssignAttri("", false, "AV52filtro_TpComprovante_CuentaAjena_Tela", AV52filtro_TpComprovante_CuentaAjena_Tela);
			chkavFiltro_tpcomprovante_cuentaajena_nc_tela.Name = "vFILTRO_TPCOMPROVANTE_CUENTAAJENA_NC_TELA";
			chkavFiltro_tpcomprovante_cuentaajena_nc_tela.WebTags = "";
			chkavFiltro_tpcomprovante_cuentaajena_nc_tela.Caption = "";
			AssignProp("", false, chkavFiltro_tpcomprovante_cuentaajena_nc_tela_Internalname, "TitleCaption", chkavFiltro_tpcomprovante_cuentaajena_nc_tela.Caption, true);
			chkavFiltro_tpcomprovante_cuentaajena_nc_tela.CheckedValue = "false";
			AV272filtro_TpComprovante_CuentaAjena_NC_Tela = StringUtil.StrToBool( StringUtil.BoolToStr( AV272filtro_TpComprovante_CuentaAjena_NC_Tela));
			AssignAttri("", false, "AV272filtro_TpComprovante_CuentaAjena_NC_Tela", AV272filtro_TpComprovante_CuentaAjena_NC_Tela);
			chkavFiltro_tpcomprovante_cuentaajena_nd_tela.Name = "vFILTRO_TPCOMPROVANTE_CUENTAAJENA_ND_TELA";
			chkavFiltro_tpcomprovante_cuentaajena_nd_tela.WebTags = "";
			chkavFiltro_tpcomprovante_cuentaajena_nd_tela.Caption = "";
			AssignProp("", false, chkavFiltro_tpcomprovante_cuentaajena_nd_tela_Internalname, "TitleCaption", chkavFiltro_tpcomprovante_cuentaajena_nd_tela.Caption, true);
			chkavFiltro_tpcomprovante_cuentaajena_nd_tela.CheckedValue = "false";
			AV273filtro_TpComprovante_CuentaAjena_ND_Tela = StringUtil.StrToBool( StringUtil.BoolToStr( AV273filtro_TpComprovante_CuentaAjena_ND_Tela));
			AssignAttri("", false, "AV273filtro_TpComprovante_CuentaAjena_ND_Tela", AV273filtro_TpComprovante_CuentaAjena_ND_Tela);
			// Radio group for vFILDATEMIASS. Unlike the checkboxes it has no caption, no
			// AssignProp call and no AssignAttri call here, so its bound variable is neither
			// normalized nor recorded by this method.
			radavFildatemiass.Name = "vFILDATEMIASS";
			radavFildatemiass.WebTags = "";
			// The items are added with value "2" (Firma) before "1" (Emisión), so the list shows
			// Firma first even though its code is higher. Any code that reads the selected value
			// must use the codes, not the position.
			radavFildatemiass.addItem("2", "Firma", 0);
			radavFildatemiass.addItem("1", "Emisión", 0);
			// Status filters start here. "Emitidos", like "Pendentes" below, is a bool checkbox,
			// while the CFE status filters in between are numeric checkboxes bound to short
			// variables.
			chkavFiltro_statusemitidos.Name = "vFILTRO_STATUSEMITIDOS";
			chkavFiltro_statusemitidos.WebTags = "";
			chkavFiltro_statusemitidos.Caption = "";
			AssignProp("", false, chkavFiltro_statusemitidos_Internalname, "TitleCaption", chkavFiltro_statusemitidos.Caption, true);
			chkavFiltro_statusemitidos.CheckedValue = "false";
			AV268filtro_StatusEmitidos = StringUtil.StrToBool( StringUtil.BoolToStr( AV268filtro_StatusEmitidos));
			AssignAttri("", false, "AV268filtro_StatusEmitidos", AV268filtro_StatusEmitidos);
			// First numeric checkbox: CheckedValue is "0" and the bound short is reduced to one of
			// exactly two values, its own status code or 0.
			chkavFiltro_statuscfe2.Name = "vFILTRO_STATUSCFE2";
			chkavFiltro_statuscfe2.WebTags = "";
			chkavFiltro_statuscfe2.Caption = "";
			AssignProp("", false, chkavFiltro_statuscfe2_Internalname, "TitleCaption", chkavFiltro_statuscfe2.Caption, true);
			chkavFiltro_statuscfe2.CheckedValue = "0";
			// The short is formatted with width 1 and no decimals, left-trimmed, and compared with
			// "2". Example: AV42 = 2 gives "2", the comparison succeeds, and the result is 2. AV42
			// = 3 (or 0) gives a different string, so the result is 0. Any stale or foreign value
			// is therefore cleared to 0 rather than kept.
			AV42filtro_StatusCFE2 = (short)((StringUtil.StrCmp(StringUtil.LTrim( StringUtil.NToC( (decimal)(AV42filtro_StatusCFE2), 1, 0, ".", "")), "2")==0) ? 2 : 0);
			// The recorded value uses the same width-1 format as the comparison, so the client
			// receives "2" or "0".
			AssignAttri("", false, "AV42filtro_StatusCFE2", StringUtil.Str( (decimal)(AV42filtro_StatusCFE2), 1, 0));
			// CFE4, CFE5 and CFE6 repeat the two-value rule with their own codes: AV44 keeps 4,
			// AV45 keeps 5, AV46 keeps 6, and anything else becomes 0. Each code equals the digit
			// in the control's name.
			chkavFiltro_statuscfe4.Name = "vFILTRO_STATUSCFE4";
			chkavFiltro_statuscfe4.WebTags = "";
			chkavFiltro_statuscfe4.Caption = "";
			AssignProp("", false, chkavFiltro_statuscfe4_Internalname, "TitleCaption", chkavFiltro_statuscfe4.Caption, true);
			chkavFiltro_statuscfe4.CheckedValue = "0";
			AV44filtro_StatusCFE4 = (short)((StringUtil.StrCmp(StringUtil.LTrim( StringUtil.NToC( (decimal)(AV44filtro_StatusCFE4), 1, 0, ".", "")), "4")==0) ? 4 : 0);
			AssignAttri("", false, "AV44filtro_StatusCFE4", StringUtil.Str( (decimal)(AV44filtro_StatusCFE4), 1, 0));
			chkavFiltro_statuscfe5.Name = "vFILTRO_STATUSCFE5";
			chkavFiltro_statuscfe5.WebTags = "";
			chkavFiltro_statuscfe5.Caption = "";
			AssignProp("", false, chkavFiltro_statuscfe5_Internalname, "TitleCaption", chkavFiltro_statuscfe5.Caption, true);
			chkavFiltro_statuscfe5.CheckedValue = "0";
			AV45filtro_StatusCFE5 = (short)((StringUtil.StrCmp(StringUtil.LTrim( StringUtil.NToC( (decimal)(AV45filtro_StatusCFE5), 1, 0, ".", "")), "5")==0) ? 5 : 0);
			AssignAttri("", false, "AV45filtro_StatusCFE5", StringUtil.Str( (decimal)(AV45filtro_StatusCFE5), 1, 0));
			chkavFiltro_statuscfe6.Name = "vFILTRO_STATUSCFE6";
			chkavFiltro_statuscfe6.WebTags = "";
			chkavFiltro_statuscfe6.Caption = "";
			AssignProp("", false, chkavFiltro_statuscfe6_Internalname, "TitleCaption", chkavFiltro_statuscfe6.Caption, true);
			chkavFiltro_statuscfe6.CheckedValue = "0";
			AV46filtro_StatusCFE6 = (short)((StringUtil.StrCmp(StringUtil.LTrim( StringUtil.NToC( (decimal)(AV46filtro_StatusCFE6), 1, 0, ".", "")), "6")==0) ? 6 : 0);
			AssignAttri("", false, "AV46filtro_StatusCFE6", StringUtil.Str( (decimal)(AV46filtro_StatusCFE6), 1, 0));
			// Pendentes sits between the numeric status filters but is a plain bool (AV269), so it
			// uses CheckedValue "false" and the bool round trip instead of the code test.
			chkavFiltro_statuspendentes.Name = "vFILTRO_STATUSPENDENTES";
			chkavFiltro_statuspendentes.WebTags = "";
			chkavFiltro_statuspendentes.Caption = "";
			AssignProp("", false, chkavFiltro_statuspendentes_Internalname, "TitleCaption", chkavFiltro_statuspendentes.Caption, true);
			chkavFiltro_statuspendentes.CheckedValue = "false";
			AV269filtro_StatusPendentes = StringUtil.StrToBool( StringUtil.BoolToStr( AV269filtro_StatusPendentes));
			AssignAttri("", false, "AV269filtro_StatusPendentes", AV269filtro_StatusPendentes);
			// CFE9, CFE3 and CFE1 use the same rule with codes 9, 3 and 1. Because the width is 1,
			// all of these codes fit in the single character being compared.
			chkavFiltro_statuscfe9.Name = "vFILTRO_STATUSCFE9";
			chkavFiltro_statuscfe9.WebTags = "";
			chkavFiltro_statuscfe9.Caption = "";
			AssignProp("", false, chkavFiltro_statuscfe9_Internalname, "TitleCaption", chkavFiltro_statuscfe9.Caption, true);
			chkavFiltro_statuscfe9.CheckedValue = "0";
			AV48filtro_StatusCFE9 = (short)((StringUtil.StrCmp(StringUtil.LTrim( StringUtil.NToC( (decimal)(AV48filtro_StatusCFE9), 1, 0, ".", "")), "9")==0) ? 9 : 0);
			AssignAttri("", false, "AV48filtro_StatusCFE9", StringUtil.Str( (decimal)(AV48filtro_StatusCFE9), 1, 0));
			chkavFiltro_statuscfe3.Name = "vFILTRO_STATUSCFE3";
			chkavFiltro_statuscfe3.WebTags = "";
			chkavFiltro_statuscfe3.Caption = "";
			AssignProp("", false, chkavFiltro_statuscfe3_Internalname, "TitleCaption", chkavFiltro_statuscfe3.Caption, true);
			chkavFiltro_statuscfe3.CheckedValue = "0";
			AV43filtro_StatusCFE3 = (short)((StringUtil.StrCmp(StringUtil.LTrim( StringUtil.NToC( (decimal)(AV43filtro_StatusCFE3), 1, 0, ".", "")), "3")==0) ? 3 : 0);
			AssignAttri("", false, "AV43filtro_StatusCFE3", StringUtil.Str( (decimal)(AV43filtro_StatusCFE3), 1, 0));
			chkavFiltro_statuscfe1.Name = "vFILTRO_STATUSCFE1";
			chkavFiltro_statuscfe1.WebTags = "";
			chkavFiltro_statuscfe1.Caption = "";
			AssignProp("", false, chkavFiltro_statuscfe1_Internalname, "TitleCaption", chkavFiltro_statuscfe1.Caption, true);
			chkavFiltro_statuscfe1.CheckedValue = "0";
			// The extra pair of parentheses around the conditional does not change the result:
			// AV41 ends up 1 when it was 1 and 0 otherwise.
			AV41filtro_StatusCFE1 = (short)(((StringUtil.StrCmp(StringUtil.LTrim( StringUtil.NToC( (decimal)(AV41filtro_StatusCFE1), 1, 0, ".", "")), "1")==0) ? 1 : 0));
			AssignAttri("", false, "AV41filtro_StatusCFE1", StringUtil.Str( (decimal)(AV41filtro_StatusCFE1), 1, 0));
			// NecessitaInteracao (AV35) closes the plain filter set as a bool checkbox. It is the
			// last control without the _MF suffix before the mirrored set begins.
			chkavFiltro_necessitainteracao.Name = "vFILTRO_NECESSITAINTERACAO";
			chkavFiltro_necessitainteracao.WebTags = "";
			chkavFiltro_necessitainteracao.Caption = "";
			AssignProp("", false, chkavFiltro_necessitainteracao_Internalname, "TitleCaption", chkavFiltro_necessitainteracao.Caption, true);
			chkavFiltro_necessitainteracao.CheckedValue = "false";
			AV35Filtro_NecessitaInteracao = StringUtil.StrToBool( StringUtil.BoolToStr( AV35Filtro_NecessitaInteracao));
			AssignAttri("", false, "AV35Filtro_NecessitaInteracao", AV35Filtro_NecessitaInteracao);
			// The _MF set starts here. It repeats the type filters and status filters above with
			// separate controls and variables (AV288–AV315 and AV353–AV354), so the two sets never
			// share state. Changing a filter in one set requires the matching edit in the other.
			chkavFiltro_tpcomprovante_eticket_tela_mf.Name = "vFILTRO_TPCOMPROVANTE_ETICKET_TELA_MF";
			chkavFiltro_tpcomprovante_eticket_tela_mf.WebTags = "";
			chkavFiltro_tpcomprovante_eticket_tela_mf.Caption = "";
			AssignProp("", false, chkavFiltro_tpcomprovante_eticket_tela_mf_Internalname, "TitleCaption", chkavFiltro_tpcomprovante_eticket_tela_mf.Caption, true);
			chkavFiltro_tpcomprovante_eticket_tela_mf.CheckedValue = "false";
			AV309filtro_tpComprovante_eticket_Tela_MF = StringUtil.StrToBool( StringUtil.BoolToStr( AV309filtro_tpComprovante_eticket_Tela_MF));
			AssignAttri("", false, "AV309filtro_tpComprovante_eticket_Tela_MF", AV309filtro_tpComprovante_eticket_Tela_MF);
			chkavFiltro_tpcomprovante_efactura_tela_mf.Name = "vFILTRO_TPCOMPROVANTE_EFACTURA_TELA_MF";
			chkavFiltro_tpcomprovante_efactura_tela_mf.WebTags = "";
			chkavFiltro_tpcomprovante_efactura_tela_mf.Caption = "";
			AssignProp("", false, chkavFiltro_tpcomprovante_efactura_tela_mf_Internalname, "TitleCaption", chkavFiltro_tpcomprovante_efactura_tela_mf.Caption, true);
			chkavFiltro_tpcomprovante_efactura_tela_mf.CheckedValue = "false";
			AV306filtro_TpComprovante_eFactura_Tela_MF = StringUtil.StrToBool( StringUtil.BoolToStr( AV306filtro_TpComprovante_eFactura_Tela_MF));
			AssignAttri("", false, "AV306filtro_TpComprovante_eFactura_Tela_MF", AV306filtro_TpComprovante_eFactura_Tela_MF);
			chkavFiltro_tpcomprovante_eremito_tela_mf.Name = "vFILTRO_TPCOMPROVANTE_EREMITO_TELA_MF";
			chkavFiltro_tpcomprovante_eremito_tela_mf.WebTags = "";
			chkavFiltro_tpcomprovante_eremito_tela_mf.Caption = "";
			AssignProp("", false, chkavFiltro_tpcomprovante_eremito_tela_mf_Internalname, "TitleCaption", chkavFiltro_tpcomprovante_eremito_tela_mf.Caption, true);
			chkavFiltro_tpcomprovante_eremito_tela_mf.CheckedValue = "false";
			AV307filtro_TpComprovante_eRemito_Tela_MF = StringUtil.StrToBool( StringUtil.BoolToStr( AV307filtro_TpComprovante_eRemito_Tela_MF));
			AssignAttri("", false, "AV307filtro_TpComprovante_eRemito_Tela_MF", AV307filtro_TpComprovante_eRemito_Tela_MF);
			chkavFiltro_tpcomprovante_eresguardo_tela_mf.Name = "vFILTRO_TPCOMPROVANTE_ERESGUARDO_TELA_MF";
			chkavFiltro_tpcomprovante_eresguardo_tela_mf.WebTags = "";
			chkavFiltro_tpcomprovante_eresguardo_tela_mf.Caption = "";
			AssignProp("", false, chkavFiltro_tpcomprovante_eresguardo_tela_mf_Internalname, "TitleCaption", chkavFiltro_tpcomprovante_eresguardo_tela_mf.Caption, true);
			chkavFiltro_tpcomprovante_eresguardo_tela_mf.CheckedValue = "false";
			AV308filtro_TpComprovante_eResguardo_Tela_MF = StringUtil.StrToBool( StringUtil.BoolToStr( AV308filtro_TpComprovante_eResguardo_Tela_MF));
			AssignAttri("", false, "AV308filtro_TpComprovante_eResguardo_Tela_MF", AV308filtro_TpComprovante_eResguardo_Tela_MF);
			chkavFiltro_tpcomprovante_eboleta_tela_mf.Name = "vFILTRO_TPCOMPROVANTE_EBOLETA_TELA_MF";
			chkavFiltro_tpcomprovante_eboleta_tela_mf.WebTags = "";
			chkavFiltro_tpcomprovante_eboleta_tela_mf.Caption = "";
			AssignProp("", false, chkavFiltro_tpcomprovante_eboleta_tela_mf_Internalname, "TitleCaption", chkavFiltro_tpcomprovante_eboleta_tela_mf.Caption, true);
			chkavFiltro_tpcomprovante_eboleta_tela_mf.CheckedValue = "false";
			AV305filtro_tpComprovante_eBoleta_Tela_MF = StringUtil.StrToBool( StringUtil.BoolToStr( AV305filtro_tpComprovante_eBoleta_Tela_MF));
			AssignAttri("", false, "AV305filtro_tpComprovante_eBoleta_Tela_MF", AV305filtro_tpComprovante_eBoleta_Tela_MF);
			// reciboEletronico (AV354) and PagoCuentaTer (AV353) exist only in the _MF set; the
			// plain set above has no counterpart. This gives the _MF set 19 type checkboxes
			// against 17. They use the same bool pattern as the rest.
			chkavFiltro_tpcomprovante_reciboeletronico_tela_mf.Name = "vFILTRO_TPCOMPROVANTE_RECIBOELETRONICO_TELA_MF";
			chkavFiltro_tpcomprovante_reciboeletronico_tela_mf.WebTags = "";
			chkavFiltro_tpcomprovante_reciboeletronico_tela_mf.Caption = "";
			AssignProp("", false, chkavFiltro_tpcomprovante_reciboeletronico_tela_mf_Internalname, "TitleCaption", chkavFiltro_tpcomprovante_reciboeletronico_tela_mf.Caption, true);
			chkavFiltro_tpcomprovante_reciboeletronico_tela_mf.CheckedValue = "false";
			AV354filtro_tpComprovante_reciboEletronico_Tela_MF = StringUtil.StrToBool( StringUtil.BoolToStr( AV354filtro_tpComprovante_reciboEletronico_Tela_MF));
			AssignAttri("", false, "AV354filtro_tpComprovante_reciboEletronico_Tela_MF", AV354filtro_tpComprovante_reciboEletronico_Tela_MF);
			chkavFiltro_tpcomprovante_pagocuentater_tela_mf.Name = "vFILTRO_TPCOMPROVANTE_PAGOCUENTATER_TELA_MF";
			chkavFiltro_tpcomprovante_pagocuentater_tela_mf.WebTags = "";
			chkavFiltro_tpcomprovante_pagocuentater_tela_mf.Caption = "";
			AssignProp("", false, chkavFiltro_tpcomprovante_pagocuentater_tela_mf_Internalname, "TitleCaption", chkavFiltro_tpcomprovante_pagocuentater_tela_mf.Caption, true);
			chkavFiltro_tpcomprovante_pagocuentater_tela_mf.CheckedValue = "false";
			AV353filtro_tpComprovante_PagoCuentaTer_Tela_MF = StringUtil.StrToBool( StringUtil.BoolToStr( AV353filtro_tpComprovante_PagoCuentaTer_Tela_MF));
			AssignAttri("", false, "AV353filtro_tpComprovante_PagoCuentaTer_Tela_MF", AV353filtro_tpComprovante_PagoCuentaTer_Tela_MF);
			// The Normal, Contingencia, Exportacion and CuentaAjena triples are repeated for _MF
			// with variables AV315/AV313/AV314, AV301/AV299/AV300, AV312/AV310/AV311 and
			// AV304/AV302/AV303. These are in the same order as the plain set.
			chkavFiltro_tpcomprovante_normal_tela_mf.Name = "vFILTRO_TPCOMPROVANTE_NORMAL_TELA_MF";
			chkavFiltro_tpcomprovante_normal_tela_mf.WebTags = "";
			chkavFiltro_tpcomprovante_normal_tela_mf.Caption = "";
			AssignProp("", false, chkavFiltro_tpcomprovante_normal_tela_mf_Internalname, "TitleCaption", chkavFiltro_tpcomprovante_normal_tela_mf.Caption, true);
			chkavFiltro_tpcomprovante_normal_tela_mf.CheckedValue = "false";
			AV315filtro_TpComprovante_Normal_Tela_MF = StringUtil.StrToBool( StringUtil.BoolToStr( AV315filtro_TpComprovante_Normal_Tela_MF));
			AssignAttri("", false, "AV315filtro_TpComprovante_Normal_Tela_MF", AV315filtro_TpComprovante_Normal_Tela_MF);
			chkavFiltro_tpcomprovante_normal_nc_tela_mf.Name = "vFILTRO_TPCOMPROVANTE_NORMAL_NC_TELA_MF";
			chkavFiltro_tpcomprovante_normal_nc_tela_mf.WebTags = "";
			chkavFiltro_tpcomprovante_normal_nc_tela_mf.Caption = "";
			AssignProp("", false, chkavFiltro_tpcomprovante_normal_nc_tela_mf_Internalname, "TitleCaption", chkavFiltro_tpcomprovante_normal_nc_tela_mf.Caption, true);
			chkavFiltro_tpcomprovante_normal_nc_tela_mf.CheckedValue = "false";
			AV313filtro_TpComprovante_Normal_NC_Tela_MF = StringUtil.StrToBool( StringUtil.BoolToStr( AV313filtro_TpComprovante_Normal_NC_Tela_MF));
			AssignAttri("", false, "AV313filtro_TpComprovante_Normal_NC_Tela_MF", AV313filtro_TpComprovante_Normal_NC_Tela_MF);
			chkavFiltro_tpcomprovante_normal_nd_tela_mf.Name = "vFILTRO_TPCOMPROVANTE_NORMAL_ND_TELA_MF";
			chkavFiltro_tpcomprovante_normal_nd_tela_mf.WebTags = "";
			chkavFiltro_tpcomprovante_normal_nd_tela_mf.Caption = "";
			AssignProp("", false, chkavFiltro_tpcomprovante_normal_nd_tela_mf_Internalname, "TitleCaption", chkavFiltro_tpcomprovante_normal_nd_tela_mf.Caption, true);
			chkavFiltro_tpcomprovante_normal_nd_tela_mf.CheckedValue = "false";
			AV314filtro_TpComprovante_Normal_ND_Tela_MF = StringUtil.StrToBool( StringUtil.BoolToStr( AV314filtro_TpComprovante_Normal_ND_Tela_MF));
			AssignAttri("", false, "AV314filtro_TpComprovante_Normal_ND_Tela_MF", AV314filtro_TpComprovante_Normal_ND_Tela_MF);
			chkavFiltro_tpcomprovante_contingencia_tela_mf.Name = "vFILTRO_TPCOMPROVANTE_CONTINGENCIA_TELA_MF";
			chkavFiltro_tpcomprovante_contingencia_tela_mf.WebTags = "";
			chkavFiltro_tpcomprovante_contingencia_tela_mf.Caption = "";
			AssignProp("", false, chkavFiltro_tpcomprovante_contingencia_tela_mf_Internalname, "TitleCaption", chkavFiltro_tpcomprovante_contingencia_tela_mf.Caption, true);
			chkavFiltro_tpcomprovante_contingencia_tela_mf.CheckedValue = "false";
			AV301filtro_TpComprovante_Contingencia_Tela_MF = StringUtil.StrToBool( StringUtil.BoolToStr( AV301filtro_TpComprovante_Contingencia_Tela_MF));
			AssignAttri("", false, "AV301filtro_TpComprovante_Contingencia_Tela_MF", AV301filtro_TpComprovante_Contingencia_Tela_MF);
			chkavFiltro_tpcomprovante_contingencia_nc_tela_mf.Name = "vFILTRO_TPCOMPROVANTE_CONTINGENCIA_NC_TELA_MF";
			chkavFiltro_tpcomprovante_contingencia_nc_tela_mf.WebTags = "";
			chkavFiltro_tpcomprovante_contingencia_nc_tela_mf.Caption = "";
			AssignProp("", false, chkavFiltro_tpcomprovante_contingencia_nc_tela_mf_Internalname, "TitleCaption", chkavFiltro_tpcomprovante_contingencia_nc_tela_mf.Caption, true);
			chkavFiltro_tpcomprovante_contingencia_nc_tela_mf.CheckedValue = "false";
			AV299filtro_TpComprovante_Contingencia_NC_Tela_MF = StringUtil.StrToBool( StringUtil.BoolToStr( AV299filtro_TpComprovante_Contingencia_NC_Tela_MF));
			AssignAttri("", false, "AV299filtro_TpComprovante_Contingencia_NC_Tela_MF", AV299filtro_TpComprovante_Contingencia_NC_Tela_MF);
			chkavFiltro_tpcomprovante_contingencia_nd_tela_mf.Name = "vFILTRO_TPCOMPROVANTE_CONTINGENCIA_ND_TELA_MF";
			chkavFiltro_tpcomprovante_contingencia_nd_tela_mf.WebTags = "";
			chkavFiltro_tpcomprovante_contingencia_nd_tela_mf.Caption = "";
			AssignProp("", false, chkavFiltro_tpcomprovante_contingencia_nd_tela_mf_Internalname, "TitleCaption", chkavFiltro_tpcomprovante_contingencia_nd_tela_mf.Caption, true);
			chkavFiltro_tpcomprovante_contingencia_nd_tela_mf.CheckedValue = "false";
			AV300filtro_TpComprovante_Contingencia_ND_Tela_MF = StringUtil.StrToBool( StringUtil.BoolToStr( AV300filtro_TpComprovante_Contingencia_ND_Tela_MF));
			AssignAttri("", false, "AV300filtro_TpComprovante_Contingencia_ND_Tela_MF", AV300filtro_TpComprovante_Contingencia_ND_Tela_MF);
			chkavFiltro_tpcomprovante_exportacion_tela_mf.Name = "vFILTRO_TPCOMPROVANTE_EXPORTACION_TELA_MF";
			chkavFiltro_tpcomprovante_exportacion_tela_mf.WebTags = "";
			chkavFiltro_tpcomprovante_exportacion_tela_mf.Caption = "";
			AssignProp("", false, chkavFiltro_tpcomprovante_exportacion_tela_mf_Internalname, "TitleCaption", chkavFiltro_tpcomprovante_exportacion_tela_mf.Caption, true);
			chkavFiltro_tpcomprovante_exportacion_tela_mf.CheckedValue = "false";
			AV312filtro_TpComprovante_Exportacion_Tela_MF = StringUtil.StrToBool( StringUtil.BoolToStr( AV312filtro_TpComprovante_Exportacion_Tela_MF));
			AssignAttri("", false, "AV312filtro_TpComprovante_Exportacion_Tela_MF", AV312filtro_TpComprovante_Exportacion_Tela_MF);
			chkavFiltro_tpcomprovante_exportacion_nc_tela_mf.Name = "vFILTRO_TPCOMPROVANTE_EXPORTACION_NC_TELA_MF";
			chkavFiltro_tpcomprovante_exportacion_nc_tela_mf.WebTags = "";
			chkavFiltro_tpcomprovante_exportacion_nc_tela_mf.Caption = "";
			AssignProp("", false, chkavFiltro_tpcomprovante_exportacion_nc_tela_mf_Internalname, "TitleCaption", chkavFiltro_tpcomprovante_exportacion_nc_tela_mf.Caption, true);
			chkavFiltro_tpcomprovante_exportacion_nc_tela_mf.CheckedValue = "false";
			AV310filtro_TpComprovante_Exportacion_NC_Tela_MF = StringUtil.StrToBool( StringUtil.BoolToStr( AV310filtro_TpComprovante_Exportacion_NC_Tela_MF));
			AssignAttri("", false, "AV310filtro_TpComprovante_Exportacion_NC_Tela_MF", AV310filtro_TpComprovante_Exportacion_NC_Tela_MF);
			chkavFiltro_tpcomprovante_exportacion_nd_tela_mf.Name = "vFILTRO_TPCOMPROVANTE_EXPORTACION_ND_TELA_MF";
			chkavFiltro_tpcomprovante_exportacion_nd_tela_mf.WebTags = "";
			chkavFiltro_tpcomprovante_exportacion_nd_tela_mf.Caption = "";
			AssignProp("", false, chkavFiltro_tpcomprovante_exportacion_nd_tela_mf_Internalname, "TitleCaption", chkavFiltro_tpcomprovante_exportacion_nd_tela_mf.Caption, true);
			chkavFiltro_tpcomprovante_exportacion_nd_tela_mf.CheckedValue = "false";
			AV311filtro_TpComprovante_Exportacion_ND_Tela_MF = StringUtil.StrToBool( StringUtil.BoolToStr( AV311filtro_TpComprovante_Exportacion_ND_Tela_MF));
			AssignAttri("", false, "AV311filtro_TpComprovante_Exportacion_ND_Tela_MF", AV311filtro_TpComprovante_Exportacion_ND_Tela_MF);
			chkavFiltro_tpcomprovante_cuentaajena_tela_mf.Name = "vFILTRO_TPCOMPROVANTE_CUENTAAJENA_TELA_MF";
			chkavFiltro_tpcomprovante_cuentaajena_tela_mf.WebTags = "";
			chkavFiltro_tpcomprovante_cuentaajena_tela_mf.Caption = "";
			AssignProp("", false, chkavFiltro_tpcomprovante_cuentaajena_tela_mf_Internalname, "TitleCaption", chkavFiltro_tpcomprovante_cuentaajena_tela_mf.Caption, true);
			chkavFiltro_tpcomprovante_cuentaajena_tela_mf.CheckedValue = "false";
			AV304filtro_TpComprovante_CuentaAjena_Tela_MF = StringUtil.StrToBool( StringUtil.BoolToStr( AV304filtro_TpComprovante_CuentaAjena_Tela_MF));
			AssignAttri("", false, "AV304filtro_TpComprovante_CuentaAjena_Tela_MF", AV304filtro_TpComprovante_CuentaAjena_Tela_MF);
			chkavFiltro_tpcomprovante_cuentaajena_nc_tela_mf.Name = "vFILTRO_TPCOMPROVANTE_CUENTAAJENA_NC_TELA_MF";
			chkavFiltro_tpcomprovante_cuentaajena_nc_tela_mf.WebTags = "";
			chkavFiltro_tpcomprovante_cuentaajena_nc_tela_mf.Caption = "";
			AssignProp("", false, chkavFiltro_tpcomprovante_cuentaajena_nc_tela_mf_Internalname, "TitleCaption", chkavFiltro_tpcomprovante_cuentaajena_nc_tela_mf.Caption, true);
			chkavFiltro_tpcomprovante_cuentaajena_nc_tela_mf.CheckedValue = "false";
			AV302filtro_TpComprovante_CuentaAjena_NC_Tela_MF = StringUtil.StrToBool( StringUtil.BoolToStr( AV302filtro_TpComprovante_CuentaAjena_NC_Tela_MF));
			AssignAttri("", false, "AV302filtro_TpComprovante_CuentaAjena_NC_Tela_MF", AV302filtro_TpComprovante_CuentaAjena_NC_Tela_MF);
			chkavFiltro_tpcomprovante_cuentaajena_nd_tela_mf.Name = "vFILTRO_TPCOMPROVANTE_CUENTAAJENA_ND_TELA_MF";
			chkavFiltro_tpcomprovante_cuentaajena_nd_tela_mf.WebTags = "";
			chkavFiltro_tpcomprovante_cuentaajena_nd_tela_mf.Caption = "";
			AssignProp("", false, chkavFiltro_tpcomprovante_cuentaajena_nd_tela_mf_Internalname, "TitleCaption", chkavFiltro_tpcomprovante_cuentaajena_nd_tela_mf.Caption, true);
			chkavFiltro_tpcomprovante_cuentaajena_nd_tela_mf.CheckedValue = "false";
			AV303filtro_TpComprovante_CuentaAjena_ND_Tela_MF = StringUtil.StrToBool( StringUtil.BoolToStr( AV303filtro_TpComprovante_CuentaAjena_ND_Tela_MF));
			AssignAttri("", false, "AV303filtro_TpComprovante_CuentaAjena_ND_Tela_MF", AV303filtro_TpComprovante_CuentaAjena_ND_Tela_MF);
			// The _MF status filters mirror the plain ones in the same order. Emitidos_MF (AV297)
			// and Pendentes_MF (AV298) are bools. CFE codes 2, 4, 5, 6, 9, 3 and 1 are numeric,
			// bound to AV290–AV296 and AV289, and use the same width-1 two-value rule.
			chkavFiltro_statusemitidos_mf.Name = "vFILTRO_STATUSEMITIDOS_MF";
			chkavFiltro_statusemitidos_mf.WebTags = "";
			chkavFiltro_statusemitidos_mf.Caption = "";
			AssignProp("", false, chkavFiltro_statusemitidos_mf_Internalname, "TitleCaption", chkavFiltro_statusemitidos_mf.Caption, true);
			chkavFiltro_statusemitidos_mf.CheckedValue = "false";
			AV297filtro_StatusEmitidos_MF = StringUtil.StrToBool( StringUtil.BoolToStr( AV297filtro_StatusEmitidos_MF));
			AssignAttri("", false, "AV297filtro_StatusEmitidos_MF", AV297filtro_StatusEmitidos_MF);
			chkavFiltro_statuscfe2_mf.Name = "vFILTRO_STATUSCFE2_MF";
			chkavFiltro_statuscfe2_mf.WebTags = "";
			chkavFiltro_statuscfe2_mf.Caption = "";
			AssignProp("", false, chkavFiltro_statuscfe2_mf_Internalname, "TitleCaption", chkavFiltro_statuscfe2_mf.Caption, true);
			chkavFiltro_statuscfe2_mf.CheckedValue = "0";
			// Example for _MF: AV290 = 2 stays 2 and any other value becomes 0. This matches the
			// rule applied to AV42, but the two variables are independent.
			AV290filtro_StatusCFE2_MF = (short)((StringUtil.StrCmp(StringUtil.LTrim( StringUtil.NToC( (decimal)(AV290filtro_StatusCFE2_MF), 1, 0, ".", "")), "2")==0) ? 2 : 0);
			AssignAttri("", false, "AV290filtro_StatusCFE2_MF", StringUtil.Str( (decimal)(AV290filtro_StatusCFE2_MF), 1, 0));
			chkavFiltro_statuscfe4_mf.Name = "vFILTRO_STATUSCFE4_MF";
			chkavFiltro_statuscfe4_mf.WebTags = "";
			chkavFiltro_statuscfe4_mf.Caption = "";
			AssignProp("", false, chkavFiltro_statuscfe4_mf_Internalname, "TitleCaption", chkavFiltro_statuscfe4_mf.Caption, true);
			chkavFiltro_statuscfe4_mf.CheckedValue = "0";
			AV292filtro_StatusCFE4_MF = (short)((StringUtil.StrCmp(StringUtil.LTrim( StringUtil.NToC( (decimal)(AV292filtro_StatusCFE4_MF), 1, 0, ".", "")), "4")==0) ? 4 : 0);
			AssignAttri("", false, "AV292filtro_StatusCFE4_MF", StringUtil.Str( (decimal)(AV292filtro_StatusCFE4_MF), 1, 0));
			chkavFiltro_statuscfe5_mf.Name = "vFILTRO_STATUSCFE5_MF";
			chkavFiltro_statuscfe5_mf.WebTags = "";
			chkavFiltro_statuscfe5_mf.Caption = "";
			AssignProp("", false, chkavFiltro_statuscfe5_mf_Internalname, "TitleCaption", chkavFiltro_statuscfe5_mf.Caption, true);
			chkavFiltro_statuscfe5_mf.CheckedValue = "0";
			AV293filtro_StatusCFE5_MF = (short)((StringUtil.StrCmp(StringUtil.LTrim( StringUtil.NToC( (decimal)(AV293filtro_StatusCFE5_MF), 1, 0, ".", "")), "5")==0) ? 5 : 0);
			AssignAttri("", false, "AV293filtro_StatusCFE5_MF", StringUtil.Str( (decimal)(AV293filtro_StatusCFE5_MF), 1, 0));
			chkavFiltro_statuscfe6_mf.Name = "vFILTRO_STATUSCFE6_MF";
			chkavFiltro_statuscfe6_mf.WebTags = "";
			chkavFiltro_statuscfe6_mf.Caption = "";
			AssignProp("", false, chkavFiltro_statuscfe6_mf_Internalname, "TitleCaption", chkavFiltro_statuscfe6_mf.Caption, true);
			chkavFiltro_statuscfe6_mf.CheckedValue = "0";
			AV294filtro_StatusCFE6_MF = (short)((StringUtil.StrCmp(StringUtil.LTrim( StringUtil.NToC( (decimal)(AV294filtro_StatusCFE6_MF), 1, 0, ".", "")), "6")==0) ? 6 : 0);
			AssignAttri("", false, "AV294filtro_StatusCFE6_MF", StringUtil.Str( (decimal)(AV294filtro_StatusCFE6_MF), 1, 0));
			chkavFiltro_statuspendentes_mf.Name = "vFILTRO_STATUSPENDENTES_MF";
			chkavFiltro_statuspendentes_mf.WebTags = "";
			chkavFiltro_statuspendentes_mf.Caption = "";
			AssignProp("", false, chkavFiltro_statuspendentes_mf_Internalname, "TitleCaption", chkavFiltro_statuspendentes_mf.Caption, true);
			chkavFiltro_statuspendentes_mf.CheckedValue = "false";
			AV298filtro_StatusPendentes_MF = StringUtil.StrToBool( StringUtil.BoolToStr( AV298filtro_StatusPendentes_MF));
			AssignAttri("", false, "AV298filtro_StatusPendentes_MF", AV298filtro_StatusPendentes_MF);
			chkavFiltro_statuscfe9_mf.Name = "vFILTRO_STATUSCFE9_MF";
			chkavFiltro_statuscfe9_mf.WebTags = "";
			chkavFiltro_statuscfe9_mf.Caption = "";
			AssignProp("", false, chkavFiltro_statuscfe9_mf_Internalname, "TitleCaption", chkavFiltro_statuscfe9_mf.Caption, true);
			chkavFiltro_statuscfe9_mf.CheckedValue = "0";
			AV296filtro_StatusCFE9_MF = (short)((StringUtil.StrCmp(StringUtil.LTrim( StringUtil.NToC( (decimal)(AV296filtro_StatusCFE9_MF), 1, 0, ".", "")), "9")==0) ? 9 : 0);
			AssignAttri("", false, "AV296filtro_StatusCFE9_MF", StringUtil.Str( (decimal)(AV296filtro_StatusCFE9_MF), 1, 0));
			chkavFiltro_statuscfe3_mf.Name = "vFILTRO_STATUSCFE3_MF";
			chkavFiltro_statuscfe3_mf.WebTags = "";
			chkavFiltro_statuscfe3_mf.Caption = "";
			AssignProp("", false, chkavFiltro_statuscfe3_mf_Internalname, "TitleCaption", chkavFiltro_statuscfe3_mf.Caption, true);
			chkavFiltro_statuscfe3_mf.CheckedValue = "0";
			AV291filtro_StatusCFE3_MF = (short)((StringUtil.StrCmp(StringUtil.LTrim( StringUtil.NToC( (decimal)(AV291filtro_StatusCFE3_MF), 1, 0, ".", "")), "3")==0) ? 3 : 0);
			AssignAttri("", false, "AV291filtro_StatusCFE3_MF", StringUtil.Str( (decimal)(AV291filtro_StatusCFE3_MF), 1, 0));
			chkavFiltro_statuscfe1_mf.Name = "vFILTRO_STATUSCFE1_MF";
			chkavFiltro_statuscfe1_mf.WebTags = "";
			chkavFiltro_statuscfe1_mf.Caption = "";
			AssignProp("", false, chkavFiltro_statuscfe1_mf_Internalname, "TitleCaption", chkavFiltro_statuscfe1_mf.Caption, true);
			chkavFiltro_statuscfe1_mf.CheckedValue = "0";
			AV289filtro_StatusCFE1_MF = (short)(((StringUtil.StrCmp(StringUtil.LTrim( StringUtil.NToC( (decimal)(AV289filtro_StatusCFE1_MF), 1, 0, ".", "")), "1")==0) ? 1 : 0));
			AssignAttri("", false, "AV289filtro_StatusCFE1_MF", StringUtil.Str( (decimal)(AV289filtro_StatusCFE1_MF), 1, 0));
			// NecessitaInteracao_MF (AV288) ends the mirrored set.
			chkavFiltro_necessitainteracao_mf.Name = "vFILTRO_NECESSITAINTERACAO_MF";
			chkavFiltro_necessitainteracao_mf.WebTags = "";
			chkavFiltro_necessitainteracao_mf.Caption = "";
			AssignProp("", false, chkavFiltro_necessitainteracao_mf_Internalname, "TitleCaption", chkavFiltro_necessitainteracao_mf.Caption, true);
			chkavFiltro_necessitainteracao_mf.CheckedValue = "false";
			AV288Filtro_NecessitaInteracao_MF = StringUtil.StrToBool( StringUtil.BoolToStr( AV288Filtro_NecessitaInteracao_MF));
			AssignAttri("", false, "AV288Filtro_NecessitaInteracao_MF", AV288Filtro_NecessitaInteracao_MF);
			// Acknowledgment status filters have no _MF counterpart. They are numeric checkboxes
			// like the CFE ones, but they are formatted with width 2 and recorded with LTrimStr
			// instead of Str.
			chkavFiltro_statusacusenaoenviadosememail.Name = "vFILTRO_STATUSACUSENAOENVIADOSEMEMAIL";
			chkavFiltro_statusacusenaoenviadosememail.WebTags = "";
			chkavFiltro_statusacusenaoenviadosememail.Caption = "";
			AssignProp("", false, chkavFiltro_statusacusenaoenviadosememail_Internalname, "TitleCaption", chkavFiltro_statusacusenaoenviadosememail.Caption, true);
			chkavFiltro_statusacusenaoenviadosememail.CheckedValue = "0";
			// The value is formatted with width 2 and left-trimmed before being compared with "7".
			// The trim lets a one-digit value match a one-character code. AV142 = 7 stays 7, and
			// any other value becomes 0. Code 7 does not appear in this control's name, unlike the
			// CFE status filters.
			AV142filtro_StatusAcuseNaoEnviadoSemEmail = (short)((StringUtil.StrCmp(StringUtil.LTrim( StringUtil.NToC( (decimal)(AV142filtro_StatusAcuseNaoEnviadoSemEmail), 2, 0, ".", "")), "7")==0) ? 7 : 0);
			// LTrimStr with width 2 sends the value without leading padding, so the client
			// receives "7" or "0".
			AssignAttri("", false, "AV142filtro_StatusAcuseNaoEnviadoSemEmail", StringUtil.LTrimStr( (decimal)(AV142filtro_StatusAcuseNaoEnviadoSemEmail), 2, 0));
			// NaoEnviado keeps code 5, Enviado keeps 1, RecebidoPorReceptor keeps 2, Confirmado
			// keeps 3 and Rejeitado keeps 4. Together with SemEmail's 7 these six codes are
			// distinct. Each variable (AV38, AV37, AV39, AV36, AV40) otherwise becomes 0.
			chkavFiltro_statusacusenaoenviado.Name = "vFILTRO_STATUSACUSENAOENVIADO";
			chkavFiltro_statusacusenaoenviado.WebTags = "";
			chkavFiltro_statusacusenaoenviado.Caption = "";
			AssignProp("", false, chkavFiltro_statusacusenaoenviado_Internalname, "TitleCaption", chkavFiltro_statusacusenaoenviado.Caption, true);
			chkavFiltro_statusacusenaoenviado.CheckedValue = "0";
			AV38filtro_StatusAcuseNaoEnviado = (short)((StringUtil.StrCmp(StringUtil.LTrim( StringUtil.NToC( (decimal)(AV38filtro_StatusAcuseNaoEnviado), 2, 0, ".", "")), "5")==0) ? 5 : 0);
			AssignAttri("", false, "AV38filtro_StatusAcuseNaoEnviado", StringUtil.LTrimStr( (decimal)(AV38filtro_StatusAcuseNaoEnviado), 2, 0));
			chkavFiltro_statusacuseenviado.Name = "vFILTRO_STATUSACUSEENVIADO";
			chkavFiltro_statusacuseenviado.WebTags = "";
			chkavFiltro_statusacuseenviado.Caption = "";
			AssignProp("", false, chkavFiltro_statusacuseenviado_Internalname, "TitleCaption", chkavFiltro_statusacuseenviado.Caption, true);
			chkavFiltro_statusacuseenviado.CheckedValue = "0";
			// The extra parentheses do not affect the result: AV37 is 1 if it was 1, else 0.
			AV37filtro_StatusAcuseEnviado = (short)(((StringUtil.StrCmp(StringUtil.LTrim( StringUtil.NToC( (decimal)(AV37filtro_StatusAcuseEnviado), 2, 0, ".", "")), "1")==0) ? 1 : 0));
			AssignAttri("", false, "AV37filtro_StatusAcuseEnviado", StringUtil.LTrimStr( (decimal)(AV37filtro_StatusAcuseEnviado), 2, 0));
			chkavFiltro_statusacuserecebidoporreceptor.Name = "vFILTRO_STATUSACUSERECEBIDOPORRECEPTOR";
			chkavFiltro_statusacuserecebidoporreceptor.WebTags = "";
			chkavFiltro_statusacuserecebidoporreceptor.Caption = "";
			AssignProp("", false, chkavFiltro_statusacuserecebidoporreceptor_Internalname, "TitleCaption", chkavFiltro_statusacuserecebidoporreceptor.Caption, true);
			chkavFiltro_statusacuserecebidoporreceptor.CheckedValue = "0";
			AV39filtro_StatusAcuseRecebidoPorReceptor = (short)((StringUtil.StrCmp(StringUtil.LTrim( StringUtil.NToC( (decimal)(AV39filtro_StatusAcuseRecebidoPorReceptor), 2, 0, ".", "")), "2")==0) ? 2 : 0);
			AssignAttri("", false, "AV39filtro_StatusAcuseRecebidoPorReceptor", StringUtil.LTrimStr( (decimal)(AV39filtro_StatusAcuseRecebidoPorReceptor), 2, 0));
			chkavFiltro_statusacuseconfirmado.Name = "vFILTRO_STATUSACUSECONFIRMADO";
			chkavFiltro_statusacuseconfirmado.WebTags = "";
			chkavFiltro_statusacuseconfirmado.Caption = "";
			AssignProp("", false, chkavFiltro_statusacuseconfirmado_Internalname, "TitleCaption", chkavFiltro_statusacuseconfirmado.Caption, true);
			chkavFiltro_statusacuseconfirmado.CheckedValue = "0";
			AV36filtro_StatusAcuseConfirmado = (short)((StringUtil.StrCmp(StringUtil.LTrim( StringUtil.NToC( (decimal)(AV36filtro_StatusAcuseConfirmado), 2, 0, ".", "")), "3")==0) ? 3 : 0);
			AssignAttri("", false, "AV36filtro_StatusAcuseConfirmado", StringUtil.LTrimStr( (decimal)(AV36filtro_StatusAcuseConfirmado), 2, 0));
			chkavFiltro_statusacuserejeitado.Name = "vFILTRO_STATUSACUSEREJEITADO";
			chkavFiltro_statusacuserejeitado.WebTags = "";
			chkavFiltro_statusacuserejeitado.Caption = "";
			AssignProp("", false, chkavFiltro_statusacuserejeitado_Internalname, "TitleCaption", chkavFiltro_statusacuserejeitado.Caption, true);
			chkavFiltro_statusacuserejeitado.CheckedValue = "0";
			AV40filtro_StatusAcuseRejeitado = (short)((StringUtil.StrCmp(StringUtil.LTrim( StringUtil.NToC( (decimal)(AV40filtro_StatusAcuseRejeitado), 2, 0, ".", "")), "4")==0) ? 4 : 0);
			AssignAttri("", false, "AV40filtro_StatusAcuseRejeitado", StringUtil.LTrimStr( (decimal)(AV40filtro_StatusAcuseRejeitado), 2, 0));
			// Origin-type filters return to width-1 formatting and Str. WebService keeps 1, CBD
			// keeps 2, Digitacao keeps 3, EmissaoOffline keeps 4, Importado keeps 5 and Mobile
			// keeps 6, with 0 for anything else.
			chkavFiltro_tipintwebservice.Name = "vFILTRO_TIPINTWEBSERVICE";
			chkavFiltro_tipintwebservice.WebTags = "";
			chkavFiltro_tipintwebservice.Caption = "";
			AssignProp("", false, chkavFiltro_tipintwebservice_Internalname, "TitleCaption", chkavFiltro_tipintwebservice.Caption, true);
			chkavFiltro_tipintwebservice.CheckedValue = "0";
			AV211filtro_TipIntWebService = (short)(((StringUtil.StrCmp(StringUtil.LTrim( StringUtil.NToC( (decimal)(AV211filtro_TipIntWebService), 1, 0, ".", "")), "1")==0) ? 1 : 0));
			AssignAttri("", false, "AV211filtro_TipIntWebService", StringUtil.Str( (decimal)(AV211filtro_TipIntWebService), 1, 0));
			chkavFiltro_tipintcbd.Name = "vFILTRO_TIPINTCBD";
			chkavFiltro_tipintcbd.WebTags = "";
			chkavFiltro_tipintcbd.Caption = "";
			AssignProp("", false, chkavFiltro_tipintcbd_Internalname, "TitleCaption", chkavFiltro_tipintcbd.Caption, true);
			chkavFiltro_tipintcbd.CheckedValue = "0";
			// Example: AV219 = 2 gives "2" and stays 2. AV219 = 1 gives "1", which differs from
			// "2", so it becomes 0 even though 1 is a valid code for the WebService filter.
			AV219filtro_TipIntCBD = (short)((StringUtil.StrCmp(StringUtil.LTrim( StringUtil.NToC( (decimal)(AV219filtro_TipIntCBD), 1, 0, ".", "")), "2")==0) ? 2 : 0);
			AssignAttri("", false, "AV219filtro_TipIntCBD", StringUtil.Str( (decimal)(AV219filtro_TipIntCBD), 1, 0));
			chkavFiltro_tipintdigitacao.Name = "vFILTRO_TIPINTDIGITACAO";
			chkavFiltro_tipintdigitacao.WebTags = "";
			chkavFiltro_tipintdigitacao.Caption = "";
			AssignProp("", false, chkavFiltro_tipintdigitacao_Internalname, "TitleCaption", chkavFiltro_tipintdigitacao.Caption, true);
			chkavFiltro_tipintdigitacao.CheckedValue = "0";
			AV214filtro_TipIntDigitacao = (short)((StringUtil.StrCmp(StringUtil.LTrim( StringUtil.NToC( (decimal)(AV214filtro_TipIntDigitacao), 1, 0, ".", "")), "3")==0) ? 3 : 0);
			AssignAttri("", false, "AV214filtro_TipIntDigitacao", StringUtil.Str( (decimal)(AV214filtro_TipIntDigitacao), 1, 0));
			chkavFiltro_tipintemissaooffline.Name = "vFILTRO_TIPINTEMISSAOOFFLINE";
			chkavFiltro_tipintemissaooffline.WebTags = "";
			chkavFiltro_tipintemissaooffline.Caption = "";
			AssignProp("", false, chkavFiltro_tipintemissaooffline_Internalname, "TitleCaption", chkavFiltro_tipintemissaooffline.Caption, true);
			chkavFiltro_tipintemissaooffline.CheckedValue = "0";
			AV215filtro_TipIntEmissaoOffline = (short)((StringUtil.StrCmp(StringUtil.LTrim( StringUtil.NToC( (decimal)(AV215filtro_TipIntEmissaoOffline), 1, 0, ".", "")), "4")==0) ? 4 : 0);
			AssignAttri("", false, "AV215filtro_TipIntEmissaoOffline", StringUtil.Str( (decimal)(AV215filtro_TipIntEmissaoOffline), 1, 0));
			chkavFiltro_tipintimportado.Name = "vFILTRO_TIPINTIMPORTADO";
			chkavFiltro_tipintimportado.WebTags = "";
			chkavFiltro_tipintimportado.Caption = "";
			AssignProp("", false, chkavFiltro_tipintimportado_Internalname, "TitleCaption", chkavFiltro_tipintimportado.Caption, true);
			chkavFiltro_tipintimportado.CheckedValue = "0";
			AV216filtro_TipIntImportado = (short)((StringUtil.StrCmp(StringUtil.LTrim( StringUtil.NToC( (decimal)(AV216filtro_TipIntImportado), 1, 0, ".", "")), "5")==0) ? 5 : 0);
			AssignAttri("", false, "AV216filtro_TipIntImportado", StringUtil.Str( (decimal)(AV216filtro_TipIntImportado), 1, 0));
			chkavFiltro_tipintmobile.Name = "vFILTRO_TIPINTMOBILE";
			chkavFiltro_tipintmobile.WebTags = "";
			chkavFiltro_tipintmobile.Caption = "";
			AssignProp("", false, chkavFiltro_tipintmobile_Internalname, "TitleCaption", chkavFiltro_tipintmobile.Caption, true);
			chkavFiltro_tipintmobile.CheckedValue = "0";
			// Mobile is bound to AV348, far from the AV211–AV219 range of the other origin
			// filters. Match it by name when editing this group.
			AV348filtro_TipIntMobile = (short)((StringUtil.StrCmp(StringUtil.LTrim( StringUtil.NToC( (decimal)(AV348filtro_TipIntMobile), 1, 0, ".", "")), "6")==0) ? 6 : 0);
			AssignAttri("", false, "AV348filtro_TipIntMobile", StringUtil.Str( (decimal)(AV348filtro_TipIntMobile), 1, 0));
			// The _MF copy of the date-kind radio has the same two items, again in the order "2"
			// then "1". Like its plain counterpart, it has no caption and its variable is not
			// normalized here.
			radavFildatemiass_mf.Name = "vFILDATEMIASS_MF";
			radavFildatemiass_mf.WebTags = "";
			radavFildatemiass_mf.addItem("2", "Firma", 0);
			radavFildatemiass_mf.addItem("1", "Emisión", 0);
			// Date-range radio vFILDATA has seven items with codes 1 to 7 in ascending order,
			// ending with 7 for a custom range.
			radavFildata.Name = "vFILDATA";
			radavFildata.WebTags = "";
			radavFildata.addItem("1", "Últimos Envíos", 0);
			radavFildata.addItem("2", "Día en Curso", 0);
			radavFildata.addItem("3", "Una Semana", 0);
			radavFildata.addItem("4", "Dos Semanas", 0);
			radavFildata.addItem("5", "Últimos 30 días", 0);
			radavFildata.addItem("6", "Todas las fechas", 0);
			radavFildata.addItem("7", "Personalizada", 0);
			// GXCCtl is a shared scratch field. Here it builds a per-row name by appending the
			// current grid row index sGXsfl_826_idx, so each row's status cell posts under its own
			// vAUXCFESTATUSGRID_ key. The field is reassigned at the tipo combo below, so the name
			// must be applied to the control before that happens.
			GXCCtl = "vAUXCFESTATUSGRID_" + sGXsfl_826_idx;
			cmbavAuxcfestatusgrid.Name = GXCCtl;
			cmbavAuxcfestatusgrid.WebTags = "";
			// Status codes 1 to 9 are added in order. The combo's current value is only accepted
			// if it is one of these nine codes.
			cmbavAuxcfestatusgrid.addItem("1", "Importado", 0);
			cmbavAuxcfestatusgrid.addItem("2", "Firmado", 0);
			cmbavAuxcfestatusgrid.addItem("3", "Rechazado", 0);
			cmbavAuxcfestatusgrid.addItem("4", "Enviado DGI", 0);
			cmbavAuxcfestatusgrid.addItem("5", "Autorizado", 0);
			cmbavAuxcfestatusgrid.addItem("6", "Anulado", 0);
			cmbavAuxcfestatusgrid.addItem("7", "Aceptado", 0);
			cmbavAuxcfestatusgrid.addItem("8", "Rechazado por la DGI", 0);
			cmbavAuxcfestatusgrid.addItem("9", "En digitación", 0);
			// With the nine items just added the guard holds. AV183 is formatted with width 2,
			// trimmed, passed through getValidValue and parsed back with Val using "." as the
			// decimal separator. Example: 5 becomes " 5", then "5", then 5. The result is not
			// recorded with AssignAttri, unlike the paging and month combos.
			if ( cmbavAuxcfestatusgrid.ItemCount > 0 )
			{
				AV183AuxCFEStatusGrid = (short)(NumberUtil.Val( cmbavAuxcfestatusgrid.getValidValue(StringUtil.Trim( StringUtil.Str( (decimal)(AV183AuxCFEStatusGrid), 2, 0))), "."));
			}
			// The tipo grid cell reuses GXCCtl with its own vAUXCFETIPOGRID_ prefix and the same
			// row index, giving a second, independent per-row name.
			GXCCtl = "vAUXCFETIPOGRID_" + sGXsfl_826_idx;
			cmbavAuxcfetipogrid.Name = GXCCtl;
			cmbavAuxcfetipogrid.WebTags = "";
			// Item codes are three digits but are not added in numeric order: 181 and 182 come
			// before 121–124. Each 2xx code is its 1xx counterpart plus 100, with "Contingencia"
			// in the label. Examples are 101 e-Ticket and 201 e-Ticket en Contingencia, or 124 and
			// 224 for the export e-Remito.
			cmbavAuxcfetipogrid.addItem("101", "e-Ticket", 0);
			cmbavAuxcfetipogrid.addItem("102", "Nota de Crédito de e-Ticket", 0);
			cmbavAuxcfetipogrid.addItem("103", "Nota de Débito de e-Ticket", 0);
			cmbavAuxcfetipogrid.addItem("111", "e-Factura", 0);
			cmbavAuxcfetipogrid.addItem("112", "Nota de Crédito de e-Factura", 0);
			cmbavAuxcfetipogrid.addItem("113", "Nota de Débito de e-Factura", 0);
			cmbavAuxcfetipogrid.addItem("151", "e-Boleta De Entrada", 0);
			cmbavAuxcfetipogrid.addItem("152", "Nota de Crédito de e-Boleta de Entrada", 0);
			cmbavAuxcfetipogrid.addItem("153", "Nota de Débito e-Boleta de Entrada", 0);
			cmbavAuxcfetipogrid.addItem("181", "e-Remito", 0);
			cmbavAuxcfetipogrid.addItem("182", "e-Resguardo", 0);
			cmbavAuxcfetipogrid.addItem("121", "e-Factura de Exportación", 0);
			cmbavAuxcfetipogrid.addItem("122", "Nota de Crédito de e-Factura de Exportación", 0);
			cmbavAuxcfetipogrid.addItem("123", "Nota de Débito de e-Factura de Exportación", 0);
			cmbavAuxcfetipogrid.addItem("124", "e-Remito de Exportación", 0);
			cmbavAuxcfetipogrid.addItem("131", "e-Ticket Venta por Cuenta Ajena", 0);
			cmbavAuxcfetipogrid.addItem("132", "Nota de Crédito de e-Ticket Venta por Cuenta Ajena", 0);
			cmbavAuxcfetipogrid.addItem("133", "Nota de Débito de e-Ticket Venta por Cuenta Ajena", 0);
			cmbavAuxcfetipogrid.addItem("141", "e-Factura Venta por Cuenta Ajena", 0);
			cmbavAuxcfetipogrid.addItem("142", "Nota de Crédito de e-Factura Venta por Cuenta Ajena", 0);
			cmbavAuxcfetipogrid.addItem("143", "Nota de Débito de e-Factura Venta por Cuenta Ajena", 0);
			cmbavAuxcfetipogrid.addItem("201", "e-Ticket en Contingencia", 0);
			cmbavAuxcfetipogrid.addItem("202", "Nota de Crédito de e-Ticket en Contingencia", 0);
			cmbavAuxcfetipogrid.addItem("203", "Nota de Débito de e-Ticket en Contingencia", 0);
			cmbavAuxcfetipogrid.addItem("211", "e-Factura en Contingencia", 0);
			cmbavAuxcfetipogrid.addItem("212", "Nota de Crédito de e-Factura en contingencia", 0);
			cmbavAuxcfetipogrid.addItem("213", "Nota de Débito de e-Factura en contingencia", 0);
			cmbavAuxcfetipogrid.addItem("251", "e-Boleta de Entrada en contingencia", 0);
			cmbavAuxcfetipogrid.addItem("252", "Nota de Crédito e-Boleta de Entrada en contingencia", 0);
			cmbavAuxcfetipogrid.addItem("253", "Nota de Débito e-Boleta de Entrada en contingencia", 0);
			cmbavAuxcfetipogrid.addItem("281", "e-Remito en Contingencia", 0);
			cmbavAuxcfetipogrid.addItem("282", "e-Resguardo en Contingencia", 0);
			cmbavAuxcfetipogrid.addItem("221", "e-Factura de Exportación en Contingencia", 0);
			cmbavAuxcfetipogrid.addItem("222", "Nota de Crédito de e-Factura de Exportación Contingência", 0);
			cmbavAuxcfetipogrid.addItem("223", "Nota de Débito de e-Factura de Exportación Contingência", 0);
			cmbavAuxcfetipogrid.addItem("224", "e-Remito de Exportación en Contingencia", 0);
			cmbavAuxcfetipogrid.addItem("231", "e-Ticket Venta por Cuenta Ajena Contingencia", 0);
			cmbavAuxcfetipogrid.addItem("232", "Nota de Crédito de e-Ticket Venta por Cuenta Ajena Contingencia", 0);
			cmbavAuxcfetipogrid.addItem("233", "Nota de Débito de e-Ticket Venta por Cuenta Ajena Contingencia", 0);
			cmbavAuxcfetipogrid.addItem("241", "e-Factura Venta por Cuenta Ajena Contingencia", 0);
			cmbavAuxcfetipogrid.addItem("242", "Nota de Crédito de e-Factura Venta por Cuenta Ajena Contingencia", 0);
			cmbavAuxcfetipogrid.addItem("243", "Nota de Débito de e-Factura Venta por Cuenta Ajena Contingencia", 0);
			if ( cmbavAuxcfetipogrid.ItemCount > 0 )
			{
				// Width 3 fits every code from 101 to 282, so the trimmed string can be matched
				// against the item values. The result is kept in AV182 and not recorded with
				// AssignAttri.
				AV182AuxCFETipoGrid = (short)(NumberUtil.Val( cmbavAuxcfetipogrid.getValidValue(StringUtil.Trim( StringUtil.Str( (decimal)(AV182AuxCFETipoGrid), 3, 0))), "."));
			}
			// Rows-per-page choices. Each item's value and label are the same number, from 5 to
			// 100.
			cmbavMostrando2.Name = "vMOSTRANDO2";
			cmbavMostrando2.WebTags = "";
			cmbavMostrando2.addItem("5", "5", 0);
			cmbavMostrando2.addItem("10", "10", 0);
			cmbavMostrando2.addItem("15", "15", 0);
			cmbavMostrando2.addItem("20", "20", 0);
			cmbavMostrando2.addItem("50", "50", 0);
			cmbavMostrando2.addItem("100", "100", 0);
			if ( cmbavMostrando2.ItemCount > 0 )
			{
				// AV108 is formatted with width 3, which holds the largest option, 100, then
				// snapped through getValidValue and parsed back. Unlike the grid combos, the
				// result is then recorded, so the client keeps the normalized page size.
				AV108Mostrando2 = (short)(NumberUtil.Val( cmbavMostrando2.getValidValue(StringUtil.Trim( StringUtil.Str( (decimal)(AV108Mostrando2), 3, 0))), "."));
				AssignAttri("", false, "AV108Mostrando2", StringUtil.LTrimStr( (decimal)(AV108Mostrando2), 3, 0));
			}
			// No items are added to vPAGATUAL in this method. Its guard below therefore passes
			// only if items were added to this control before the call; otherwise AV114 is left
			// exactly as it was.
			cmbavPagatual.Name = "vPAGATUAL";
			cmbavPagatual.WebTags = "";
			if ( cmbavPagatual.ItemCount > 0 )
			{
				// Current page number. This is the only combo bound to an int, formatted with
				// width 8. When the guard passes, the value is snapped to a valid item and
				// recorded with LTrimStr at the same width.
				AV114PagAtual = (int)(NumberUtil.Val( cmbavPagatual.getValidValue(StringUtil.Trim( StringUtil.Str( (decimal)(AV114PagAtual), 8, 0))), "."));
				AssignAttri("", false, "AV114PagAtual", StringUtil.LTrimStr( (decimal)(AV114PagAtual), 8, 0));
			}
			// Page-state flags follow: bool checkboxes that use the same pattern as the filter
			// bools. They hold values such as isPodeUtilizarSP (AV246) and isNuvem (AV247). Each
			// is normalized and recorded under its own name.
			chkavIspodeutilizarsp.Name = "vISPODEUTILIZARSP";
			chkavIspodeutilizarsp.WebTags = "";
			chkavIspodeutilizarsp.Caption = "";
			AssignProp("", false, chkavIspodeutilizarsp_Internalname, "TitleCaption", chkavIspodeutilizarsp.Caption, true);
			chkavIspodeutilizarsp.CheckedValue = "false";
			AV246isPodeUtilizarSP = StringUtil.StrToBool( StringUtil.BoolToStr( AV246isPodeUtilizarSP));
			AssignAttri("", false, "AV246isPodeUtilizarSP", AV246isPodeUtilizarSP);
			chkavIsnuvem.Name = "vISNUVEM";
			chkavIsnuvem.WebTags = "";
			chkavIsnuvem.Caption = "";
			AssignProp("", false, chkavIsnuvem_Internalname, "TitleCaption", chkavIsnuvem.Caption, true);
			chkavIsnuvem.CheckedValue = "false";
			AV247isNuvem = StringUtil.StrToBool( StringUtil.BoolToStr( AV247isNuvem));
			AssignAttri("", false, "AV247isNuvem", AV247isNuvem);
			// isRemoveuData (AV248), isExecRefresh (AV251) and isUtiNovRecursos (AV278) are
			// independent bools. This method neither reads them nor makes any other value depend
			// on them.
			chkavIsremoveudata.Name = "vISREMOVEUDATA";
			chkavIsremoveudata.WebTags = "";
			chkavIsremoveudata.Caption = "";
			AssignProp("", false, chkavIsremoveudata_Internalname, "TitleCaption", chkavIsremoveudata.Caption, true);
			chkavIsremoveudata.CheckedValue = "false";
			AV248isRemoveuData = StringUtil.StrToBool( StringUtil.BoolToStr( AV248isRemoveuData));
			AssignAttri("", false, "AV248isRemoveuData", AV248isRemoveuData);
			chkavIsexecrefresh.Name = "vISEXECREFRESH";
			chkavIsexecrefresh.WebTags = "";
			chkavIsexecrefresh.Caption = "";
			AssignProp("", false, chkavIsexecrefresh_Internalname, "TitleCaption", chkavIsexecrefresh.Caption, true);
			chkavIsexecrefresh.CheckedValue = "false";
			AV251isExecRefresh = StringUtil.StrToBool( StringUtil.BoolToStr( AV251isExecRefresh));
			AssignAttri("", false, "AV251isExecRefresh", AV251isExecRefresh);
			chkavIsutinovrecursos.Name = "vISUTINOVRECURSOS";
			chkavIsutinovrecursos.WebTags = "";
			chkavIsutinovrecursos.Caption = "";
			AssignProp("", false, chkavIsutinovrecursos_Internalname, "TitleCaption", chkavIsutinovrecursos.Caption, true);
			chkavIsutinovrecursos.CheckedValue = "false";
			AV278isUtiNovRecursos = StringUtil.StrToBool( StringUtil.BoolToStr( AV278isUtiNovRecursos));
			AssignAttri("", false, "AV278isUtiNovRecursos", AV278isUtiNovRecursos);
			// isFiltrando (AV150) and isFirst (AV279) get checkbox controls like the rest. Their
			// values only go through the bool round trip here, so whatever they held before the
			// call is kept.
			chkavIsfiltrando.Name = "vISFILTRANDO";
			chkavIsfiltrando.WebTags = "";
			chkavIsfiltrando.Caption = "";
			AssignProp("", false, chkavIsfiltrando_Internalname, "TitleCaption", chkavIsfiltrando.Caption, true);
			chkavIsfiltrando.CheckedValue = "false";
			AV150isFiltrando = StringUtil.StrToBool( StringUtil.BoolToStr( AV150isFiltrando));
			AssignAttri("", false, "AV150isFiltrando", AV150isFiltrando);
			chkavIsfirst.Name = "vISFIRST";
			chkavIsfirst.WebTags = "";
			chkavIsfirst.Caption = "";
			AssignProp("", false, chkavIsfirst_Internalname, "TitleCaption", chkavIsfirst.Caption, true);
			chkavIsfirst.CheckedValue = "false";
			AV279isFirst = StringUtil.StrToBool( StringUtil.BoolToStr( AV279isFirst));
			AssignAttri("", false, "AV279isFirst", AV279isFirst);
			// Date-range flags: isDocumentosRecentes, isDiaEnCurso, isUnaSemana, isDosSemanas,
			// isUltimos30Dias and isPersonalizado (AV244, AV262–AV266). This method only sets up
			// their controls. It does not derive them from the vFILDATA radio, and the radio has
			// seven options against these six flags.
			chkavIsdocumentosrecentes.Name = "vISDOCUMENTOSRECENTES";
			chkavIsdocumentosrecentes.WebTags = "";
			chkavIsdocumentosrecentes.Caption = "";
			AssignProp("", false, chkavIsdocumentosrecentes_Internalname, "TitleCaption", chkavIsdocumentosrecentes.Caption, true);
			chkavIsdocumentosrecentes.CheckedValue = "false";
			AV244isDocumentosRecentes = StringUtil.StrToBool( StringUtil.BoolToStr( AV244isDocumentosRecentes));
			AssignAttri("", false, "AV244isDocumentosRecentes", AV244isDocumentosRecentes);
			chkavIsdiaencurso.Name = "vISDIAENCURSO";
			chkavIsdiaencurso.WebTags = "";
			chkavIsdiaencurso.Caption = "";
			AssignProp("", false, chkavIsdiaencurso_Internalname, "TitleCaption", chkavIsdiaencurso.Caption, true);
			chkavIsdiaencurso.CheckedValue = "false";
			AV262isDiaEnCurso = StringUtil.StrToBool( StringUtil.BoolToStr( AV262isDiaEnCurso));
			AssignAttri("", false, "AV262isDiaEnCurso", AV262isDiaEnCurso);
			chkavIsunasemana.Name = "vISUNASEMANA";
			chkavIsunasemana.WebTags = "";
			chkavIsunasemana.Caption = "";
			AssignProp("", false, chkavIsunasemana_Internalname, "TitleCaption", chkavIsunasemana.Caption, true);
			chkavIsunasemana.CheckedValue = "false";
			AV263isUnaSemana = StringUtil.StrToBool( StringUtil.BoolToStr( AV263isUnaSemana));
			AssignAttri("", false, "AV263isUnaSemana", AV263isUnaSemana);
			chkavIsdossemanas.Name = "vISDOSSEMANAS";
			chkavIsdossemanas.WebTags = "";
			chkavIsdossemanas.Caption = "";
			AssignProp("", false, chkavIsdossemanas_Internalname, "TitleCaption", chkavIsdossemanas.Caption, true);
			chkavIsdossemanas.CheckedValue = "false";
			AV264isDosSemanas = StringUtil.StrToBool( StringUtil.BoolToStr( AV264isDosSemanas));
			AssignAttri("", false, "AV264isDosSemanas", AV264isDosSemanas);
			chkavIsultimos30dias.Name = "vISULTIMOS30DIAS";
			chkavIsultimos30dias.WebTags = "";
			chkavIsultimos30dias.Caption = "";
			AssignProp("", false, chkavIsultimos30dias_Internalname, "TitleCaption", chkavIsultimos30dias.Caption, true);
			chkavIsultimos30dias.CheckedValue = "false";
			AV265isUltimos30Dias = StringUtil.StrToBool( StringUtil.BoolToStr( AV265isUltimos30Dias));
			AssignAttri("", false, "AV265isUltimos30Dias", AV265isUltimos30Dias);
			chkavIspersonalizado.Name = "vISPERSONALIZADO";
			chkavIspersonalizado.WebTags = "";
			chkavIspersonalizado.Caption = "";
			AssignProp("", false, chkavIspersonalizado_Internalname, "TitleCaption", chkavIspersonalizado.Caption, true);
			chkavIspersonalizado.CheckedValue = "false";
			AV266isPersonalizado = StringUtil.StrToBool( StringUtil.BoolToStr( AV266isPersonalizado));
			AssignAttri("", false, "AV266isPersonalizado", AV266isPersonalizado);
			// Month combo with codes 1 to 12 in calendar order and Spanish month names as labels.
			cmbavDatemonth.Name = "vDATEMONTH";
			cmbavDatemonth.WebTags = "";
			cmbavDatemonth.addItem("1", "Enero", 0);
			cmbavDatemonth.addItem("2", "Febrero", 0);
			cmbavDatemonth.addItem("3", "Marzo", 0);
			cmbavDatemonth.addItem("4", "Abril", 0);
			cmbavDatemonth.addItem("5", "Mayo", 0);
			cmbavDatemonth.addItem("6", "Junio", 0);
			cmbavDatemonth.addItem("7", "Julio", 0);
			cmbavDatemonth.addItem("8", "Agosto", 0);
			cmbavDatemonth.addItem("9", "Septiembre", 0);
			cmbavDatemonth.addItem("10", "Octubre", 0);
			cmbavDatemonth.addItem("11", "Noviembre", 0);
			cmbavDatemonth.addItem("12", "Diciembre", 0);
			if ( cmbavDatemonth.ItemCount > 0 )
			{
				// Width 2 covers months 10 to 12. AV336 is snapped through getValidValue and
				// parsed back, so a value outside 1–12 does not survive as itself. The result is
				// then recorded with LTrimStr.
				AV336DateMonth = (short)(NumberUtil.Val( cmbavDatemonth.getValidValue(StringUtil.Trim( StringUtil.Str( (decimal)(AV336DateMonth), 2, 0))), "."));
				AssignAttri("", false, "AV336DateMonth", StringUtil.LTrimStr( (decimal)(AV336DateMonth), 2, 0));
			}
			// isFilEstandar (AV333) and isRemoveFilUltEnv (AV345) are the last controls
			// configured. They are plain bool checkboxes, normalized and recorded like the other
			// page-state flags.
			chkavIsfilestandar.Name = "vISFILESTANDAR";
			chkavIsfilestandar.WebTags = "";
			chkavIsfilestandar.Caption = "";
			AssignProp("", false, chkavIsfilestandar_Internalname, "TitleCaption", chkavIsfilestandar.Caption, true);
			chkavIsfilestandar.CheckedValue = "false";
			AV333isFilEstandar = StringUtil.StrToBool( StringUtil.BoolToStr( AV333isFilEstandar));
			AssignAttri("", false, "AV333isFilEstandar", AV333isFilEstandar);
			chkavIsremovefilultenv.Name = "vISREMOVEFILULTENV";
			chkavIsremovefilultenv.WebTags = "";
			chkavIsremovefilultenv.Caption = "";
			AssignProp("", false, chkavIsremovefilultenv_Internalname, "TitleCaption", chkavIsremovefilultenv.Caption, true);
			chkavIsremovefilultenv.CheckedValue = "false";
			// This is the final normalization, followed by the final AssignAttri. After it every
			// control listed in this method has its name set, and every checkbox's caption has
			// been sent through AssignProp.
			AV345isRemoveFilUltEnv = StringUtil.StrToBool( StringUtil.BoolToStr( AV345isRemoveFilUltEnv));
			AssignAttri("", false, "AV345isRemoveFilUltEnv", AV345isRemoveFilUltEnv);
		}
	}
}
