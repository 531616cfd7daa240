/*
 * Prepares the filter controls of the renvivel058 page: one combobox offering three kinds of date,
 * a long run of boolean checkboxes for receipt-type filters and for the cfe_ variables, and five
 * checkboxes bound to string or numeric status variables. Every control goes through the same
 * steps. Its form name, web tags and caption are set, and the caption is pushed with AssignProp.
 * Its checked value is fixed, then the bound AV variable is rewritten in place from its own
 * current value and published with AssignAttri. The controls and AV variables are fields shared
 * with the rest of this partial class, so the values left here are what later code reads.
 */
using System;
using System.Web;
using GeneXus.Application;
using GeneXus.Cache;
using GeneXus.Db;
using GeneXus.Http;
using GeneXus.Messages;
using GeneXus.Metadata;
using GeneXus.Procedure;
using GeneXus.Reorg;
using GeneXus.Utils;
namespace GeneXus.Programs
{
	public partial class renvivel058 : GXDataArea, System.Web.SessionState.IRequiresSessionState
	{
      /// <summary>
      /// Takes no arguments and returns nothing; it works only on the control objects and AV fields
      /// of the class. Each block touches just its own control and variable, so a block can be
      /// moved or dropped as a unit. Inside a block, though, the order of steps matters, as noted
      /// below.
      /// </summary>
      protected void init_web_controls( )
      {
				// Combobox Control cmbavFildatemiass
				cmbavFildatemiass.Name = "vFILDATEMIASS";
				// WebTags is cleared for the combobox, as it is for every control in this method,
				// so no control leaves here with tags set by earlier code.
				cmbavFildatemiass.WebTags = "";
				// The item keys are the strings "1", "2" and "3", and the bound variable
				// AV63FilDatEmiAss is a short. Each key must therefore parse as a number for the
				// conversion below to turn it back into the variable's value. The labels name the
				// emission, signature and import dates.
				cmbavFildatemiass.addItem("1", "Fecha de Emisión", 0);
				cmbavFildatemiass.addItem("2", "Fecha de Firma", 0);
				cmbavFildatemiass.addItem("3", "Fecha de Importación", 0);
				// Three items have just been added, so ItemCount is 3 here and the branch always
				// runs. The guard only matters if the addItem calls above are removed or made
				// conditional.
				if ( cmbavFildatemiass.ItemCount > 0 )
				{
					// The short is rendered with Str at width 1 and no decimals, trimmed, and
					// passed to getValidValue along with the combobox's keys. The returned key
					// string is parsed by NumberUtil.Val with "." as the decimal separator and
					// cast back to short. Example: 2 becomes "2", which is the second item's key,
					// and parses back to 2. All three keys are single digits, which matches the
					// width-1 formatting.
					AV63FilDatEmiAss = (short)(NumberUtil.Val( cmbavFildatemiass.getValidValue(StringUtil.Trim( StringUtil.Str( (decimal)(AV63FilDatEmiAss), 1, 0))), "."));
					// Publishes the normalized value under the variable's own name, again as a
					// width-1 string with no decimals, so what is sent has the same form as the
					// combobox keys.
					AssignAttri("", false, "AV63FilDatEmiAss", StringUtil.Str( (decimal)(AV63FilDatEmiAss), 1, 0));
				}
				// Check box Control chkavFiltro_tpcomprovante_eticket_tela
				chkavFiltro_tpcomprovante_eticket_tela.Name = "vFILTRO_TPCOMPROVANTE_ETICKET_TELA";
				// From here each checkbox follows one pattern. The form name set just above is "v"
				// followed by the upper-case variable name without its AV number, while the
				// AssignAttri key at the end of the block is the full variable name. Both are
				// written out by hand in each block, so renaming a variable means editing both
				// strings.
				chkavFiltro_tpcomprovante_eticket_tela.WebTags = "";
				// The caption is cleared before AssignProp reads it on the next line. If these two
				// lines were swapped, the TitleCaption sent would be whatever caption the control
				// held before this method ran.
				chkavFiltro_tpcomprovante_eticket_tela.Caption = "";
				// Sends the now-empty caption as the TitleCaption property. The control is
				// addressed by its internal-name field, which is a separate value from the Name
				// set above.
				AssignProp("", false, chkavFiltro_tpcomprovante_eticket_tela_Internalname, "TitleCaption", chkavFiltro_tpcomprovante_eticket_tela.Caption, true);
				// CheckedValue is the string "false" for every boolean filter and cfe_ checkbox in
				// this method. The status checkboxes at the end use "" or "0" instead.
				chkavFiltro_tpcomprovante_eticket_tela.CheckedValue = "false";
				// Round-trips the boolean through BoolToStr and StrToBool and writes the result
				// back into the same field. No fixed default is assigned; the new value is derived
				// only from the field's current one.
				AV79FILTRO_TPCOMPROVANTE_ETICKET_TELA = StringUtil.StrToBool( StringUtil.BoolToStr( AV79FILTRO_TPCOMPROVANTE_ETICKET_TELA));
				// Hands AssignAttri the boolean itself rather than a formatted string, unlike the
				// combobox and the numeric status checkboxes, which pass strings.
				AssignAttri("", false, "AV79FILTRO_TPCOMPROVANTE_ETICKET_TELA", AV79FILTRO_TPCOMPROVANTE_ETICKET_TELA);
				// Check box Control chkavFiltro_tpcomprovante_efactura_tela
				chkavFiltro_tpcomprovante_efactura_tela.Name = "vFILTRO_TPCOMPROVANTE_EFACTURA_TELA";
				chkavFiltro_tpcomprovante_efactura_tela.WebTags = "";
				chkavFiltro_tpcomprovante_efactura_tela.Caption = "";
				AssignProp("", false, chkavFiltro_tpcomprovante_efactura_tela_Internalname, "TitleCaption", chkavFiltro_tpcomprovante_efactura_tela.Caption, true);
				chkavFiltro_tpcomprovante_efactura_tela.CheckedValue = "false";
				// Same in-place rewrite for AV80, the efactura filter. This block differs from the
				// eticket one only in its names, so any change to the pattern has to be repeated
				// in every copy.
				AV80FILTRO_TPCOMPROVANTE_EFACTURA_TELA = StringUtil.StrToBool( StringUtil.BoolToStr( AV80FILTRO_TPCOMPROVANTE_EFACTURA_TELA));
				AssignAttri("", false, "AV80FILTRO_TPCOMPROVANTE_EFACTURA_TELA", AV80FILTRO_TPCOMPROVANTE_EFACTURA_TELA);
				// Check box Control chkavFiltro_tpcomprovante_eremito_tela
				chkavFiltro_tpcomprovante_eremito_tela.Name = "vFILTRO_TPCOMPROVANTE_EREMITO_TELA";
				chkavFiltro_tpcomprovante_eremito_tela.WebTags = "";
				chkavFiltro_tpcomprovante_eremito_tela.Caption = "";
				AssignProp("", false, chkavFiltro_tpcomprovante_eremito_tela_Internalname, "TitleCaption", chkavFiltro_tpcomprovante_eremito_tela.Caption, true);
				chkavFiltro_tpcomprovante_eremito_tela.CheckedValue = "false";
				// AV81 (eremito) gets the same treatment. The filter variables run consecutively
				// from AV79 to AV95 in block order, which helps when looking up a block by
				// variable number.
				AV81FILTRO_TPCOMPROVANTE_EREMITO_TELA = StringUtil.StrToBool( StringUtil.BoolToStr( AV81FILTRO_TPCOMPROVANTE_EREMITO_TELA));
				AssignAttri("", false, "AV81FILTRO_TPCOMPROVANTE_EREMITO_TELA", AV81FILTRO_TPCOMPROVANTE_EREMITO_TELA);
				// Check box Control chkavFiltro_tpcomprovante_eresguardo_tela
				chkavFiltro_tpcomprovante_eresguardo_tela.Name = "vFILTRO_TPCOMPROVANTE_ERESGUARDO_TELA";
				chkavFiltro_tpcomprovante_eresguardo_tela.WebTags = "";
				chkavFiltro_tpcomprovante_eresguardo_tela.Caption = "";
				AssignProp("", false, chkavFiltro_tpcomprovante_eresguardo_tela_Internalname, "TitleCaption", chkavFiltro_tpcomprovante_eresguardo_tela.Caption, true);
				chkavFiltro_tpcomprovante_eresguardo_tela.CheckedValue = "false";
				// AV82 (eresguardo) is rewritten from itself and then published right away, so no
				// other control's setup runs between its normalization and its AssignAttri.
				AV82FILTRO_TPCOMPROVANTE_ERESGUARDO_TELA = StringUtil.StrToBool( StringUtil.BoolToStr( AV82FILTRO_TPCOMPROVANTE_ERESGUARDO_TELA));
				AssignAttri("", false, "AV82FILTRO_TPCOMPROVANTE_ERESGUARDO_TELA", AV82FILTRO_TPCOMPROVANTE_ERESGUARDO_TELA);
				// Check box Control chkavFiltro_tpcomprovante_eboleta_tela
				chkavFiltro_tpcomprovante_eboleta_tela.Name = "vFILTRO_TPCOMPROVANTE_EBOLETA_TELA";
				chkavFiltro_tpcomprovante_eboleta_tela.WebTags = "";
				chkavFiltro_tpcomprovante_eboleta_tela.Caption = "";
				AssignProp("", false, chkavFiltro_tpcomprovante_eboleta_tela_Internalname, "TitleCaption", chkavFiltro_tpcomprovante_eboleta_tela.Caption, true);
				chkavFiltro_tpcomprovante_eboleta_tela.CheckedValue = "false";
				// After the eboleta block the caption is again empty. Only the internal-name field
				// passed to AssignProp tells this TitleCaption update apart from the others.
				AV83FILTRO_TPCOMPROVANTE_EBOLETA_TELA = StringUtil.StrToBool( StringUtil.BoolToStr( AV83FILTRO_TPCOMPROVANTE_EBOLETA_TELA));
				AssignAttri("", false, "AV83FILTRO_TPCOMPROVANTE_EBOLETA_TELA", AV83FILTRO_TPCOMPROVANTE_EBOLETA_TELA);
				// Check box Control chkavFiltro_tpcomprovante_normal_tela
				chkavFiltro_tpcomprovante_normal_tela.Name = "vFILTRO_TPCOMPROVANTE_NORMAL_TELA";
				chkavFiltro_tpcomprovante_normal_tela.WebTags = "";
				chkavFiltro_tpcomprovante_normal_tela.Caption = "";
				AssignProp("", false, chkavFiltro_tpcomprovante_normal_tela_Internalname, "TitleCaption", chkavFiltro_tpcomprovante_normal_tela.Caption, true);
				chkavFiltro_tpcomprovante_normal_tela.CheckedValue = "false";
				// Starts the four variants normal, contingencia, exportacion and cuentaajena (AV84
				// to AV87). The same four repeat below with _nc and then _nd suffixes, in the same
				// order.
				AV84FILTRO_TPCOMPROVANTE_NORMAL_TELA = StringUtil.StrToBool( StringUtil.BoolToStr( AV84FILTRO_TPCOMPROVANTE_NORMAL_TELA));
				AssignAttri("", false, "AV84FILTRO_TPCOMPROVANTE_NORMAL_TELA", AV84FILTRO_TPCOMPROVANTE_NORMAL_TELA);
				// Check box Control chkavFiltro_tpcomprovante_contingencia_tela
				chkavFiltro_tpcomprovante_contingencia_tela.Name = "vFILTRO_TPCOMPROVANTE_CONTINGENCIA_TELA";
				chkavFiltro_tpcomprovante_contingencia_tela.WebTags = "";
				chkavFiltro_tpcomprovante_contingencia_tela.Caption = "";
				AssignProp("", false, chkavFiltro_tpcomprovante_contingencia_tela_Internalname, "TitleCaption", chkavFiltro_tpcomprovante_contingencia_tela.Caption, true);
				chkavFiltro_tpcomprovante_contingencia_tela.CheckedValue = "false";
				// AV85 is the contingencia member of the first set of four. Its checked value was
				// set to "false" just above, before the variable is touched.
				AV85FILTRO_TPCOMPROVANTE_CONTINGENCIA_TELA = StringUtil.StrToBool( StringUtil.BoolToStr( AV85FILTRO_TPCOMPROVANTE_CONTINGENCIA_TELA));
				AssignAttri("", false, "AV85FILTRO_TPCOMPROVANTE_CONTINGENCIA_TELA", AV85FILTRO_TPCOMPROVANTE_CONTINGENCIA_TELA);
				// Check box Control chkavFiltro_tpcomprovante_exportacion_tela
				chkavFiltro_tpcomprovante_exportacion_tela.Name = "vFILTRO_TPCOMPROVANTE_EXPORTACION_TELA";
				chkavFiltro_tpcomprovante_exportacion_tela.WebTags = "";
				chkavFiltro_tpcomprovante_exportacion_tela.Caption = "";
				AssignProp("", false, chkavFiltro_tpcomprovante_exportacion_tela_Internalname, "TitleCaption", chkavFiltro_tpcomprovante_exportacion_tela.Caption, true);
				chkavFiltro_tpcomprovante_exportacion_tela.CheckedValue = "false";
				// AV86 (exportacion) is the third of the first set. The step order is the same as
				// in the eticket block.
				AV86FILTRO_TPCOMPROVANTE_EXPORTACION_TELA = StringUtil.StrToBool( StringUtil.BoolToStr( AV86FILTRO_TPCOMPROVANTE_EXPORTACION_TELA));
				AssignAttri("", false, "AV86FILTRO_TPCOMPROVANTE_EXPORTACION_TELA", AV86FILTRO_TPCOMPROVANTE_EXPORTACION_TELA);
				// Check box Control chkavFiltro_tpcomprovante_cuentaajena_tela
				chkavFiltro_tpcomprovante_cuentaajena_tela.Name = "vFILTRO_TPCOMPROVANTE_CUENTAAJENA_TELA";
				chkavFiltro_tpcomprovante_cuentaajena_tela.WebTags = "";
				chkavFiltro_tpcomprovante_cuentaajena_tela.Caption = "";
				AssignProp("", false, chkavFiltro_tpcomprovante_cuentaajena_tela_Internalname, "TitleCaption", chkavFiltro_tpcomprovante_cuentaajena_tela.Caption, true);
				chkavFiltro_tpcomprovante_cuentaajena_tela.CheckedValue = "false";
				// AV87 (cuentaajena) closes the first set of four. The next block starts the _nc
				// set with AV88.
				AV87FILTRO_TPCOMPROVANTE_CUENTAAJENA_TELA = StringUtil.StrToBool( StringUtil.BoolToStr( AV87FILTRO_TPCOMPROVANTE_CUENTAAJENA_TELA));
				AssignAttri("", false, "AV87FILTRO_TPCOMPROVANTE_CUENTAAJENA_TELA", AV87FILTRO_TPCOMPROVANTE_CUENTAAJENA_TELA);
				// Check box Control chkavFiltro_tpcomprovante_normal_nc_tela
				chkavFiltro_tpcomprovante_normal_nc_tela.Name = "vFILTRO_TPCOMPROVANTE_NORMAL_NC_TELA";
				chkavFiltro_tpcomprovante_normal_nc_tela.WebTags = "";
				chkavFiltro_tpcomprovante_normal_nc_tela.Caption = "";
				// For the _nc set the internal-name fields carry the _nc suffix as well. Each
				// AssignProp must name the field that matches its own control.
				AssignProp("", false, chkavFiltro_tpcomprovante_normal_nc_tela_Internalname, "TitleCaption", chkavFiltro_tpcomprovante_normal_nc_tela.Caption, true);
				chkavFiltro_tpcomprovante_normal_nc_tela.CheckedValue = "false";
				// AV88 opens the _nc set, following normal, contingencia, exportacion, cuentaajena
				// order like the set above.
				AV88FILTRO_TPCOMPROVANTE_NORMAL_NC_TELA = StringUtil.StrToBool( StringUtil.BoolToStr( AV88FILTRO_TPCOMPROVANTE_NORMAL_NC_TELA));
				AssignAttri("", false, "AV88FILTRO_TPCOMPROVANTE_NORMAL_NC_TELA", AV88FILTRO_TPCOMPROVANTE_NORMAL_NC_TELA);
				// Check box Control chkavFiltro_tpcomprovante_contingencia_nc_tela
				chkavFiltro_tpcomprovante_contingencia_nc_tela.Name = "vFILTRO_TPCOMPROVANTE_CONTINGENCIA_NC_TELA";
				chkavFiltro_tpcomprovante_contingencia_nc_tela.WebTags = "";
				chkavFiltro_tpcomprovante_contingencia_nc_tela.Caption = "";
				AssignProp("", false, chkavFiltro_tpcomprovante_contingencia_nc_tela_Internalname, "TitleCaption", chkavFiltro_tpcomprovante_contingencia_nc_tela.Caption, true);
				chkavFiltro_tpcomprovante_contingencia_nc_tela.CheckedValue = "false";
				// AV89 (contingencia_nc) is rewritten from its own value. Like every filter
				// variable here, it is not cleared or defaulted by this method.
				AV89FILTRO_TPCOMPROVANTE_CONTINGENCIA_NC_TELA = StringUtil.StrToBool( StringUtil.BoolToStr( AV89FILTRO_TPCOMPROVANTE_CONTINGENCIA_NC_TELA));
				AssignAttri("", false, "AV89FILTRO_TPCOMPROVANTE_CONTINGENCIA_NC_TELA", AV89FILTRO_TPCOMPROVANTE_CONTINGENCIA_NC_TELA);
				// Check box Control chkavFiltro_tpcomprovante_exportacion_nc_tela
				chkavFiltro_tpcomprovante_exportacion_nc_tela.Name = "vFILTRO_TPCOMPROVANTE_EXPORTACION_NC_TELA";
				chkavFiltro_tpcomprovante_exportacion_nc_tela.WebTags = "";
				chkavFiltro_tpcomprovante_exportacion_nc_tela.Caption = "";
				AssignProp("", false, chkavFiltro_tpcomprovante_exportacion_nc_tela_Internalname, "TitleCaption", chkavFiltro_tpcomprovante_exportacion_nc_tela.Caption, true);
				chkavFiltro_tpcomprovante_exportacion_nc_tela.CheckedValue = "false";
				// AV90 (exportacion_nc) uses the same bool-to-string-to-bool step as its
				// neighbours.
				AV90FILTRO_TPCOMPROVANTE_EXPORTACION_NC_TELA = StringUtil.StrToBool( StringUtil.BoolToStr( AV90FILTRO_TPCOMPROVANTE_EXPORTACION_NC_TELA));
				AssignAttri("", false, "AV90FILTRO_TPCOMPROVANTE_EXPORTACION_NC_TELA", AV90FILTRO_TPCOMPROVANTE_EXPORTACION_NC_TELA);
				// Check box Control chkavFiltro_tpcomprovante_cuentaajena_nc_tela
				chkavFiltro_tpcomprovante_cuentaajena_nc_tela.Name = "vFILTRO_TPCOMPROVANTE_CUENTAAJENA_NC_TELA";
				chkavFiltro_tpcomprovante_cuentaajena_nc_tela.WebTags = "";
				chkavFiltro_tpcomprovante_cuentaajena_nc_tela.Caption = "";
				AssignProp("", false, chkavFiltro_tpcomprovante_cuentaajena_nc_tela_Internalname, "TitleCaption", chkavFiltro_tpcomprovante_cuentaajena_nc_tela.Caption, true);
				chkavFiltro_tpcomprovante_cuentaajena_nc_tela.CheckedValue = "false";
				// AV91 (cuentaajena_nc) closes the _nc set. The _nd set that follows uses AV92 to
				// AV95.
				AV91FILTRO_TPCOMPROVANTE_CUENTAAJENA_NC_TELA = StringUtil.StrToBool( StringUtil.BoolToStr( AV91FILTRO_TPCOMPROVANTE_CUENTAAJENA_NC_TELA));
				AssignAttri("", false, "AV91FILTRO_TPCOMPROVANTE_CUENTAAJENA_NC_TELA", AV91FILTRO_TPCOMPROVANTE_CUENTAAJENA_NC_TELA);
				// Check box Control chkavFiltro_tpcomprovante_normal_nd_tela
				chkavFiltro_tpcomprovante_normal_nd_tela.Name = "vFILTRO_TPCOMPROVANTE_NORMAL_ND_TELA";
				chkavFiltro_tpcomprovante_normal_nd_tela.WebTags = "";
				chkavFiltro_tpcomprovante_normal_nd_tela.Caption = "";
				AssignProp("", false, chkavFiltro_tpcomprovante_normal_nd_tela_Internalname, "TitleCaption", chkavFiltro_tpcomprovante_normal_nd_tela.Caption, true);
				chkavFiltro_tpcomprovante_normal_nd_tela.CheckedValue = "false";
				// AV92 opens the _nd set in the same variant order as the two sets above.
				AV92FILTRO_TPCOMPROVANTE_NORMAL_ND_TELA = StringUtil.StrToBool( StringUtil.BoolToStr( AV92FILTRO_TPCOMPROVANTE_NORMAL_ND_TELA));
				AssignAttri("", false, "AV92FILTRO_TPCOMPROVANTE_NORMAL_ND_TELA", AV92FILTRO_TPCOMPROVANTE_NORMAL_ND_TELA);
				// Check box Control chkavFiltro_tpcomprovante_contingencia_nd_tela
				chkavFiltro_tpcomprovante_contingencia_nd_tela.Name = "vFILTRO_TPCOMPROVANTE_CONTINGENCIA_ND_TELA";
				chkavFiltro_tpcomprovante_contingencia_nd_tela.WebTags = "";
				chkavFiltro_tpcomprovante_contingencia_nd_tela.Caption = "";
				AssignProp("", false, chkavFiltro_tpcomprovante_contingencia_nd_tela_Internalname, "TitleCaption", chkavFiltro_tpcomprovante_contingencia_nd_tela.Caption, true);
				chkavFiltro_tpcomprovante_contingencia_nd_tela.CheckedValue = "false";
				// AV93 (contingencia_nd) is rewritten in place. Its form name
				// vFILTRO_TPCOMPROVANTE_CONTINGENCIA_ND_TELA and its AssignAttri key differ only
				// by the AV93 prefix and letter case.
				AV93FILTRO_TPCOMPROVANTE_CONTINGENCIA_ND_TELA = StringUtil.StrToBool( StringUtil.BoolToStr( AV93FILTRO_TPCOMPROVANTE_CONTINGENCIA_ND_TELA));
				AssignAttri("", false, "AV93FILTRO_TPCOMPROVANTE_CONTINGENCIA_ND_TELA", AV93FILTRO_TPCOMPROVANTE_CONTINGENCIA_ND_TELA);
				// Check box Control chkavFiltro_tpcomprovante_exportacion_nd_tela
				chkavFiltro_tpcomprovante_exportacion_nd_tela.Name = "vFILTRO_TPCOMPROVANTE_EXPORTACION_ND_TELA";
				chkavFiltro_tpcomprovante_exportacion_nd_tela.WebTags = "";
				chkavFiltro_tpcomprovante_exportacion_nd_tela.Caption = "";
				AssignProp("", false, chkavFiltro_tpcomprovante_exportacion_nd_tela_Internalname, "TitleCaption", chkavFiltro_tpcomprovante_exportacion_nd_tela.Caption, true);
				chkavFiltro_tpcomprovante_exportacion_nd_tela.CheckedValue = "false";
				// AV94 (exportacion_nd) is normalized before it is published, the same as every
				// other block.
				AV94FILTRO_TPCOMPROVANTE_EXPORTACION_ND_TELA = StringUtil.StrToBool( StringUtil.BoolToStr( AV94FILTRO_TPCOMPROVANTE_EXPORTACION_ND_TELA));
				AssignAttri("", false, "AV94FILTRO_TPCOMPROVANTE_EXPORTACION_ND_TELA", AV94FILTRO_TPCOMPROVANTE_EXPORTACION_ND_TELA);
				// Check box Control chkavFiltro_tpcomprovante_cuentaajena_nd_tela
				chkavFiltro_tpcomprovante_cuentaajena_nd_tela.Name = "vFILTRO_TPCOMPROVANTE_CUENTAAJENA_ND_TELA";
				chkavFiltro_tpcomprovante_cuentaajena_nd_tela.WebTags = "";
				chkavFiltro_tpcomprovante_cuentaajena_nd_tela.Caption = "";
				AssignProp("", false, chkavFiltro_tpcomprovante_cuentaajena_nd_tela_Internalname, "TitleCaption", chkavFiltro_tpcomprovante_cuentaajena_nd_tela.Caption, true);
				chkavFiltro_tpcomprovante_cuentaajena_nd_tela.CheckedValue = "false";
				// AV95 is the last filter variable. The numbering continues with AV96 for the cfe_
				// checkboxes, which follow the same pattern.
				AV95FILTRO_TPCOMPROVANTE_CUENTAAJENA_ND_TELA = StringUtil.StrToBool( StringUtil.BoolToStr( AV95FILTRO_TPCOMPROVANTE_CUENTAAJENA_ND_TELA));
				AssignAttri("", false, "AV95FILTRO_TPCOMPROVANTE_CUENTAAJENA_ND_TELA", AV95FILTRO_TPCOMPROVANTE_CUENTAAJENA_ND_TELA);
				// Check box Control chkavCfe_101
				chkavCfe_101.Name = "vCFE_101";
				// The cfe_ checkboxes keep the boolean pattern but have lower-case variable names.
				// Their form names upper-case them, so AV96cfe_101 is named vCFE_101 here, while
				// its AssignAttri key keeps the original case.
				chkavCfe_101.WebTags = "";
				chkavCfe_101.Caption = "";
				AssignProp("", false, chkavCfe_101_Internalname, "TitleCaption", chkavCfe_101.Caption, true);
				// As with the filter checkboxes, "false" is set as the checked value before the
				// bound cfe_ variable is rewritten.
				chkavCfe_101.CheckedValue = "false";
				// The digits in each cfe_ name are just part of the identifier; nothing in this
				// method computes with them. The blocks are not sorted by those digits: they run
				// 101, 142, 222, then 102, 143, 223, and so on.
				AV96cfe_101 = StringUtil.StrToBool( StringUtil.BoolToStr( AV96cfe_101));
				// The AssignAttri key is the exact, case-sensitive variable name AV96cfe_101, not
				// the upper-case form name.
				AssignAttri("", false, "AV96cfe_101", AV96cfe_101);
				// Check box Control chkavCfe_142
				chkavCfe_142.Name = "vCFE_142";
				chkavCfe_142.WebTags = "";
				chkavCfe_142.Caption = "";
				AssignProp("", false, chkavCfe_142_Internalname, "TitleCaption", chkavCfe_142.Caption, true);
				chkavCfe_142.CheckedValue = "false";
				// AV97cfe_142 is the second block of the first group of three. Its variable number
				// is one more than the block before it, even though the suffix jumps from 101 to
				// 142.
				AV97cfe_142 = StringUtil.StrToBool( StringUtil.BoolToStr( AV97cfe_142));
				AssignAttri("", false, "AV97cfe_142", AV97cfe_142);
				// Check box Control chkavCfe_222
				chkavCfe_222.Name = "vCFE_222";
				chkavCfe_222.WebTags = "";
				chkavCfe_222.Caption = "";
				AssignProp("", false, chkavCfe_222_Internalname, "TitleCaption", chkavCfe_222.Caption, true);
				chkavCfe_222.CheckedValue = "false";
				AV98cfe_222 = StringUtil.StrToBool( StringUtil.BoolToStr( AV98cfe_222));
				AssignAttri("", false, "AV98cfe_222", AV98cfe_222);
				// Check box Control chkavCfe_102
				chkavCfe_102.Name = "vCFE_102";
				chkavCfe_102.WebTags = "";
				chkavCfe_102.Caption = "";
				AssignProp("", false, chkavCfe_102_Internalname, "TitleCaption", chkavCfe_102.Caption, true);
				chkavCfe_102.CheckedValue = "false";
				// AV99cfe_102 starts the second group of three. The AV numbers stay consecutive in
				// block order across the whole cfe_ run, from AV96 to AV137.
				AV99cfe_102 = StringUtil.StrToBool( StringUtil.BoolToStr( AV99cfe_102));
				AssignAttri("", false, "AV99cfe_102", AV99cfe_102);
				// Check box Control chkavCfe_143
				chkavCfe_143.Name = "vCFE_143";
				chkavCfe_143.WebTags = "";
				chkavCfe_143.Caption = "";
				AssignProp("", false, chkavCfe_143_Internalname, "TitleCaption", chkavCfe_143.Caption, true);
				chkavCfe_143.CheckedValue = "false";
				AV100cfe_143 = StringUtil.StrToBool( StringUtil.BoolToStr( AV100cfe_143));
				AssignAttri("", false, "AV100cfe_143", AV100cfe_143);
				// Check box Control chkavCfe_223
				chkavCfe_223.Name = "vCFE_223";
				chkavCfe_223.WebTags = "";
				chkavCfe_223.Caption = "";
				AssignProp("", false, chkavCfe_223_Internalname, "TitleCaption", chkavCfe_223.Caption, true);
				chkavCfe_223.CheckedValue = "false";
				AV101cfe_223 = StringUtil.StrToBool( StringUtil.BoolToStr( AV101cfe_223));
				AssignAttri("", false, "AV101cfe_223", AV101cfe_223);
				// Check box Control chkavCfe_103
				chkavCfe_103.Name = "vCFE_103";
				chkavCfe_103.WebTags = "";
				chkavCfe_103.Caption = "";
				AssignProp("", false, chkavCfe_103_Internalname, "TitleCaption", chkavCfe_103.Caption, true);
				chkavCfe_103.CheckedValue = "false";
				AV102cfe_103 = StringUtil.StrToBool( StringUtil.BoolToStr( AV102cfe_103));
				AssignAttri("", false, "AV102cfe_103", AV102cfe_103);
				// Check box Control chkavCfe_151
				chkavCfe_151.Name = "vCFE_151";
				chkavCfe_151.WebTags = "";
				chkavCfe_151.Caption = "";
				AssignProp("", false, chkavCfe_151_Internalname, "TitleCaption", chkavCfe_151.Caption, true);
				chkavCfe_151.CheckedValue = "false";
				// AV103cfe_151 is rewritten from its own value only. The cfe_ checkboxes are not
				// reset here any more than the filter checkboxes are.
				AV103cfe_151 = StringUtil.StrToBool( StringUtil.BoolToStr( AV103cfe_151));
				AssignAttri("", false, "AV103cfe_151", AV103cfe_151);
				// Check box Control chkavCfe_224
				chkavCfe_224.Name = "vCFE_224";
				chkavCfe_224.WebTags = "";
				chkavCfe_224.Caption = "";
				AssignProp("", false, chkavCfe_224_Internalname, "TitleCaption", chkavCfe_224.Caption, true);
				chkavCfe_224.CheckedValue = "false";
				AV104cfe_224 = StringUtil.StrToBool( StringUtil.BoolToStr( AV104cfe_224));
				AssignAttri("", false, "AV104cfe_224", AV104cfe_224);
				// Check box Control chkavCfe_111
				chkavCfe_111.Name = "vCFE_111";
				chkavCfe_111.WebTags = "";
				chkavCfe_111.Caption = "";
				AssignProp("", false, chkavCfe_111_Internalname, "TitleCaption", chkavCfe_111.Caption, true);
				chkavCfe_111.CheckedValue = "false";
				AV105cfe_111 = StringUtil.StrToBool( StringUtil.BoolToStr( AV105cfe_111));
				AssignAttri("", false, "AV105cfe_111", AV105cfe_111);
				// Check box Control chkavCfe_152
				chkavCfe_152.Name = "vCFE_152";
				chkavCfe_152.WebTags = "";
				chkavCfe_152.Caption = "";
				AssignProp("", false, chkavCfe_152_Internalname, "TitleCaption", chkavCfe_152.Caption, true);
				chkavCfe_152.CheckedValue = "false";
				AV106cfe_152 = StringUtil.StrToBool( StringUtil.BoolToStr( AV106cfe_152));
				AssignAttri("", false, "AV106cfe_152", AV106cfe_152);
				// Check box Control chkavCfe_231
				chkavCfe_231.Name = "vCFE_231";
				chkavCfe_231.WebTags = "";
				chkavCfe_231.Caption = "";
				AssignProp("", false, chkavCfe_231_Internalname, "TitleCaption", chkavCfe_231.Caption, true);
				chkavCfe_231.CheckedValue = "false";
				// AV107cfe_231 follows the same pattern. To find a cfe_ block, search by its
				// suffix rather than counting blocks, because the suffixes are interleaved.
				AV107cfe_231 = StringUtil.StrToBool( StringUtil.BoolToStr( AV107cfe_231));
				AssignAttri("", false, "AV107cfe_231", AV107cfe_231);
				// Check box Control chkavCfe_112
				chkavCfe_112.Name = "vCFE_112";
				chkavCfe_112.WebTags = "";
				chkavCfe_112.Caption = "";
				AssignProp("", false, chkavCfe_112_Internalname, "TitleCaption", chkavCfe_112.Caption, true);
				chkavCfe_112.CheckedValue = "false";
				AV108cfe_112 = StringUtil.StrToBool( StringUtil.BoolToStr( AV108cfe_112));
				AssignAttri("", false, "AV108cfe_112", AV108cfe_112);
				// Check box Control chkavCfe_153
				chkavCfe_153.Name = "vCFE_153";
				chkavCfe_153.WebTags = "";
				chkavCfe_153.Caption = "";
				AssignProp("", false, chkavCfe_153_Internalname, "TitleCaption", chkavCfe_153.Caption, true);
				chkavCfe_153.CheckedValue = "false";
				AV109cfe_153 = StringUtil.StrToBool( StringUtil.BoolToStr( AV109cfe_153));
				AssignAttri("", false, "AV109cfe_153", AV109cfe_153);
				// Check box Control chkavCfe_232
				chkavCfe_232.Name = "vCFE_232";
				chkavCfe_232.WebTags = "";
				chkavCfe_232.Caption = "";
				AssignProp("", false, chkavCfe_232_Internalname, "TitleCaption", chkavCfe_232.Caption, true);
				chkavCfe_232.CheckedValue = "false";
				AV110cfe_232 = StringUtil.StrToBool( StringUtil.BoolToStr( AV110cfe_232));
				AssignAttri("", false, "AV110cfe_232", AV110cfe_232);
				// Check box Control chkavCfe_113
				chkavCfe_113.Name = "vCFE_113";
				chkavCfe_113.WebTags = "";
				chkavCfe_113.Caption = "";
				AssignProp("", false, chkavCfe_113_Internalname, "TitleCaption", chkavCfe_113.Caption, true);
				chkavCfe_113.CheckedValue = "false";
				// AV111cfe_113 is rewritten in place. The block's caption, checked value and
				// publish steps match the first cfe_ block exactly.
				AV111cfe_113 = StringUtil.StrToBool( StringUtil.BoolToStr( AV111cfe_113));
				AssignAttri("", false, "AV111cfe_113", AV111cfe_113);
				// Check box Control chkavCfe_181
				chkavCfe_181.Name = "vCFE_181";
				chkavCfe_181.WebTags = "";
				chkavCfe_181.Caption = "";
				AssignProp("", false, chkavCfe_181_Internalname, "TitleCaption", chkavCfe_181.Caption, true);
				chkavCfe_181.CheckedValue = "false";
				AV112cfe_181 = StringUtil.StrToBool( StringUtil.BoolToStr( AV112cfe_181));
				AssignAttri("", false, "AV112cfe_181", AV112cfe_181);
				// Check box Control chkavCfe_233
				chkavCfe_233.Name = "vCFE_233";
				chkavCfe_233.WebTags = "";
				chkavCfe_233.Caption = "";
				AssignProp("", false, chkavCfe_233_Internalname, "TitleCaption", chkavCfe_233.Caption, true);
				chkavCfe_233.CheckedValue = "false";
				AV113cfe_233 = StringUtil.StrToBool( StringUtil.BoolToStr( AV113cfe_233));
				AssignAttri("", false, "AV113cfe_233", AV113cfe_233);
				// Check box Control chkavCfe_121
				chkavCfe_121.Name = "vCFE_121";
				chkavCfe_121.WebTags = "";
				chkavCfe_121.Caption = "";
				AssignProp("", false, chkavCfe_121_Internalname, "TitleCaption", chkavCfe_121.Caption, true);
				chkavCfe_121.CheckedValue = "false";
				AV114cfe_121 = StringUtil.StrToBool( StringUtil.BoolToStr( AV114cfe_121));
				AssignAttri("", false, "AV114cfe_121", AV114cfe_121);
				// Check box Control chkavCfe_182
				chkavCfe_182.Name = "vCFE_182";
				chkavCfe_182.WebTags = "";
				chkavCfe_182.Caption = "";
				AssignProp("", false, chkavCfe_182_Internalname, "TitleCaption", chkavCfe_182.Caption, true);
				chkavCfe_182.CheckedValue = "false";
				// AV115cfe_182 is normalized before publishing. The caption was already sent empty
				// by the AssignProp two lines up.
				AV115cfe_182 = StringUtil.StrToBool( StringUtil.BoolToStr( AV115cfe_182));
				AssignAttri("", false, "AV115cfe_182", AV115cfe_182);
				// Check box Control chkavCfe_241
				chkavCfe_241.Name = "vCFE_241";
				chkavCfe_241.WebTags = "";
				chkavCfe_241.Caption = "";
				AssignProp("", false, chkavCfe_241_Internalname, "TitleCaption", chkavCfe_241.Caption, true);
				chkavCfe_241.CheckedValue = "false";
				AV116cfe_241 = StringUtil.StrToBool( StringUtil.BoolToStr( AV116cfe_241));
				AssignAttri("", false, "AV116cfe_241", AV116cfe_241);
				// Check box Control chkavCfe_122
				chkavCfe_122.Name = "vCFE_122";
				chkavCfe_122.WebTags = "";
				chkavCfe_122.Caption = "";
				AssignProp("", false, chkavCfe_122_Internalname, "TitleCaption", chkavCfe_122.Caption, true);
				chkavCfe_122.CheckedValue = "false";
				AV117cfe_122 = StringUtil.StrToBool( StringUtil.BoolToStr( AV117cfe_122));
				AssignAttri("", false, "AV117cfe_122", AV117cfe_122);
				// Check box Control chkavCfe_201
				chkavCfe_201.Name = "vCFE_201";
				chkavCfe_201.WebTags = "";
				chkavCfe_201.Caption = "";
				AssignProp("", false, chkavCfe_201_Internalname, "TitleCaption", chkavCfe_201.Caption, true);
				chkavCfe_201.CheckedValue = "false";
				AV118cfe_201 = StringUtil.StrToBool( StringUtil.BoolToStr( AV118cfe_201));
				AssignAttri("", false, "AV118cfe_201", AV118cfe_201);
				// Check box Control chkavCfe_242
				chkavCfe_242.Name = "vCFE_242";
				chkavCfe_242.WebTags = "";
				chkavCfe_242.Caption = "";
				AssignProp("", false, chkavCfe_242_Internalname, "TitleCaption", chkavCfe_242.Caption, true);
				chkavCfe_242.CheckedValue = "false";
				// AV119cfe_242 follows the same boolean pattern; only the names change from block
				// to block.
				AV119cfe_242 = StringUtil.StrToBool( StringUtil.BoolToStr( AV119cfe_242));
				AssignAttri("", false, "AV119cfe_242", AV119cfe_242);
				// Check box Control chkavCfe_123
				chkavCfe_123.Name = "vCFE_123";
				chkavCfe_123.WebTags = "";
				chkavCfe_123.Caption = "";
				AssignProp("", false, chkavCfe_123_Internalname, "TitleCaption", chkavCfe_123.Caption, true);
				chkavCfe_123.CheckedValue = "false";
				AV120cfe_123 = StringUtil.StrToBool( StringUtil.BoolToStr( AV120cfe_123));
				AssignAttri("", false, "AV120cfe_123", AV120cfe_123);
				// Check box Control chkavCfe_202
				chkavCfe_202.Name = "vCFE_202";
				chkavCfe_202.WebTags = "";
				chkavCfe_202.Caption = "";
				AssignProp("", false, chkavCfe_202_Internalname, "TitleCaption", chkavCfe_202.Caption, true);
				chkavCfe_202.CheckedValue = "false";
				AV121cfe_202 = StringUtil.StrToBool( StringUtil.BoolToStr( AV121cfe_202));
				AssignAttri("", false, "AV121cfe_202", AV121cfe_202);
				// Check box Control chkavCfe_243
				chkavCfe_243.Name = "vCFE_243";
				chkavCfe_243.WebTags = "";
				chkavCfe_243.Caption = "";
				AssignProp("", false, chkavCfe_243_Internalname, "TitleCaption", chkavCfe_243.Caption, true);
				chkavCfe_243.CheckedValue = "false";
				AV122cfe_243 = StringUtil.StrToBool( StringUtil.BoolToStr( AV122cfe_243));
				AssignAttri("", false, "AV122cfe_243", AV122cfe_243);
				// Check box Control chkavCfe_124
				chkavCfe_124.Name = "vCFE_124";
				chkavCfe_124.WebTags = "";
				chkavCfe_124.Caption = "";
				AssignProp("", false, chkavCfe_124_Internalname, "TitleCaption", chkavCfe_124.Caption, true);
				chkavCfe_124.CheckedValue = "false";
				// AV123cfe_124 is rewritten from its own value. Its AssignAttri key below must
				// match the field name exactly, including its case.
				AV123cfe_124 = StringUtil.StrToBool( StringUtil.BoolToStr( AV123cfe_124));
				AssignAttri("", false, "AV123cfe_124", AV123cfe_124);
				// Check box Control chkavCfe_203
				chkavCfe_203.Name = "vCFE_203";
				chkavCfe_203.WebTags = "";
				chkavCfe_203.Caption = "";
				AssignProp("", false, chkavCfe_203_Internalname, "TitleCaption", chkavCfe_203.Caption, true);
				chkavCfe_203.CheckedValue = "false";
				AV124cfe_203 = StringUtil.StrToBool( StringUtil.BoolToStr( AV124cfe_203));
				AssignAttri("", false, "AV124cfe_203", AV124cfe_203);
				// Check box Control chkavCfe_251
				chkavCfe_251.Name = "vCFE_251";
				chkavCfe_251.WebTags = "";
				chkavCfe_251.Caption = "";
				AssignProp("", false, chkavCfe_251_Internalname, "TitleCaption", chkavCfe_251.Caption, true);
				chkavCfe_251.CheckedValue = "false";
				AV125cfe_251 = StringUtil.StrToBool( StringUtil.BoolToStr( AV125cfe_251));
				AssignAttri("", false, "AV125cfe_251", AV125cfe_251);
				// Check box Control chkavCfe_131
				chkavCfe_131.Name = "vCFE_131";
				chkavCfe_131.WebTags = "";
				chkavCfe_131.Caption = "";
				AssignProp("", false, chkavCfe_131_Internalname, "TitleCaption", chkavCfe_131.Caption, true);
				chkavCfe_131.CheckedValue = "false";
				AV126cfe_131 = StringUtil.StrToBool( StringUtil.BoolToStr( AV126cfe_131));
				AssignAttri("", false, "AV126cfe_131", AV126cfe_131);
				// Check box Control chkavCfe_211
				chkavCfe_211.Name = "vCFE_211";
				chkavCfe_211.WebTags = "";
				chkavCfe_211.Caption = "";
				AssignProp("", false, chkavCfe_211_Internalname, "TitleCaption", chkavCfe_211.Caption, true);
				chkavCfe_211.CheckedValue = "false";
				// AV127cfe_211 is handled like its neighbours. Any change made to one cfe_ block
				// has to be repeated in all the others.
				AV127cfe_211 = StringUtil.StrToBool( StringUtil.BoolToStr( AV127cfe_211));
				AssignAttri("", false, "AV127cfe_211", AV127cfe_211);
				// Check box Control chkavCfe_252
				chkavCfe_252.Name = "vCFE_252";
				chkavCfe_252.WebTags = "";
				chkavCfe_252.Caption = "";
				AssignProp("", false, chkavCfe_252_Internalname, "TitleCaption", chkavCfe_252.Caption, true);
				chkavCfe_252.CheckedValue = "false";
				AV128cfe_252 = StringUtil.StrToBool( StringUtil.BoolToStr( AV128cfe_252));
				AssignAttri("", false, "AV128cfe_252", AV128cfe_252);
				// Check box Control chkavCfe_132
				chkavCfe_132.Name = "vCFE_132";
				chkavCfe_132.WebTags = "";
				chkavCfe_132.Caption = "";
				AssignProp("", false, chkavCfe_132_Internalname, "TitleCaption", chkavCfe_132.Caption, true);
				chkavCfe_132.CheckedValue = "false";
				AV129cfe_132 = StringUtil.StrToBool( StringUtil.BoolToStr( AV129cfe_132));
				AssignAttri("", false, "AV129cfe_132", AV129cfe_132);
				// Check box Control chkavCfe_212
				chkavCfe_212.Name = "vCFE_212";
				chkavCfe_212.WebTags = "";
				chkavCfe_212.Caption = "";
				AssignProp("", false, chkavCfe_212_Internalname, "TitleCaption", chkavCfe_212.Caption, true);
				chkavCfe_212.CheckedValue = "false";
				AV130cfe_212 = StringUtil.StrToBool( StringUtil.BoolToStr( AV130cfe_212));
				AssignAttri("", false, "AV130cfe_212", AV130cfe_212);
				// Check box Control chkavCfe_253
				chkavCfe_253.Name = "vCFE_253";
				chkavCfe_253.WebTags = "";
				chkavCfe_253.Caption = "";
				AssignProp("", false, chkavCfe_253_Internalname, "TitleCaption", chkavCfe_253.Caption, true);
				chkavCfe_253.CheckedValue = "false";
				// AV131cfe_253 is rewritten in place before being published under its own name.
				AV131cfe_253 = StringUtil.StrToBool( StringUtil.BoolToStr( AV131cfe_253));
				AssignAttri("", false, "AV131cfe_253", AV131cfe_253);
				// Check box Control chkavCfe_133
				chkavCfe_133.Name = "vCFE_133";
				chkavCfe_133.WebTags = "";
				chkavCfe_133.Caption = "";
				AssignProp("", false, chkavCfe_133_Internalname, "TitleCaption", chkavCfe_133.Caption, true);
				chkavCfe_133.CheckedValue = "false";
				AV132cfe_133 = StringUtil.StrToBool( StringUtil.BoolToStr( AV132cfe_133));
				AssignAttri("", false, "AV132cfe_133", AV132cfe_133);
				// Check box Control chkavCfe_213
				chkavCfe_213.Name = "vCFE_213";
				chkavCfe_213.WebTags = "";
				chkavCfe_213.Caption = "";
				AssignProp("", false, chkavCfe_213_Internalname, "TitleCaption", chkavCfe_213.Caption, true);
				chkavCfe_213.CheckedValue = "false";
				AV133cfe_213 = StringUtil.StrToBool( StringUtil.BoolToStr( AV133cfe_213));
				AssignAttri("", false, "AV133cfe_213", AV133cfe_213);
				// Check box Control chkavCfe_281
				chkavCfe_281.Name = "vCFE_281";
				chkavCfe_281.WebTags = "";
				chkavCfe_281.Caption = "";
				AssignProp("", false, chkavCfe_281_Internalname, "TitleCaption", chkavCfe_281.Caption, true);
				chkavCfe_281.CheckedValue = "false";
				AV134cfe_281 = StringUtil.StrToBool( StringUtil.BoolToStr( AV134cfe_281));
				AssignAttri("", false, "AV134cfe_281", AV134cfe_281);
				// Check box Control chkavCfe_141
				chkavCfe_141.Name = "vCFE_141";
				chkavCfe_141.WebTags = "";
				chkavCfe_141.Caption = "";
				AssignProp("", false, chkavCfe_141_Internalname, "TitleCaption", chkavCfe_141.Caption, true);
				chkavCfe_141.CheckedValue = "false";
				// AV135cfe_141 appears near the end even though its suffix is lower than most.
				// This is the interleaved order noted at the first cfe_ block.
				AV135cfe_141 = StringUtil.StrToBool( StringUtil.BoolToStr( AV135cfe_141));
				AssignAttri("", false, "AV135cfe_141", AV135cfe_141);
				// Check box Control chkavCfe_221
				chkavCfe_221.Name = "vCFE_221";
				chkavCfe_221.WebTags = "";
				chkavCfe_221.Caption = "";
				AssignProp("", false, chkavCfe_221_Internalname, "TitleCaption", chkavCfe_221.Caption, true);
				chkavCfe_221.CheckedValue = "false";
				AV136cfe_221 = StringUtil.StrToBool( StringUtil.BoolToStr( AV136cfe_221));
				AssignAttri("", false, "AV136cfe_221", AV136cfe_221);
				// Check box Control chkavCfe_282
				chkavCfe_282.Name = "vCFE_282";
				chkavCfe_282.WebTags = "";
				chkavCfe_282.Caption = "";
				AssignProp("", false, chkavCfe_282_Internalname, "TitleCaption", chkavCfe_282.Caption, true);
				chkavCfe_282.CheckedValue = "false";
				// AV137cfe_282 is the last boolean variable. After it the AV numbering drops back
				// to AV45, so AV numbers do not order the groups.
				AV137cfe_282 = StringUtil.StrToBool( StringUtil.BoolToStr( AV137cfe_282));
				AssignAttri("", false, "AV137cfe_282", AV137cfe_282);
				// Check box Control chkavStatusacusedgi_1
				chkavStatusacusedgi_1.Name = "vSTATUSACUSEDGI_1";
				// The status checkboxes that follow are bound to string or short variables instead
				// of booleans. Their checked values and normalizing expressions therefore differ
				// from the pattern above.
				chkavStatusacusedgi_1.WebTags = "";
				chkavStatusacusedgi_1.Caption = "";
				AssignProp("", false, chkavStatusacusedgi_1_Internalname, "TitleCaption", chkavStatusacusedgi_1.Caption, true);
				// The checked value is the empty string here, while the normalizing step on the
				// next line keeps only "AS" or "".
				chkavStatusacusedgi_1.CheckedValue = "";
				// Collapses every value other than exactly "AS" to the empty string. Examples:
				// "AS" stays "AS"; "BS" or "" becomes "". After this line the variable holds one
				// of only two values.
				AV45StatusAcuseDGI_1 = StringUtil.StrCmp(AV45StatusAcuseDGI_1, "AS")==0 ? "AS" : "";
				// Publishes the string as is; no formatting is needed because the value is already
				// "AS" or "".
				AssignAttri("", false, "AV45StatusAcuseDGI_1", AV45StatusAcuseDGI_1);
				// Check box Control chkavStatusacusedgi_2
				chkavStatusacusedgi_2.Name = "vSTATUSACUSEDGI_2";
				chkavStatusacusedgi_2.WebTags = "";
				chkavStatusacusedgi_2.Caption = "";
				AssignProp("", false, chkavStatusacusedgi_2_Internalname, "TitleCaption", chkavStatusacusedgi_2.Caption, true);
				// Same empty checked value as the first acuse checkbox; its variable is normalized
				// against "BS" rather than "AS".
				chkavStatusacusedgi_2.CheckedValue = "";
				// Keeps "BS" and turns anything else into "". Example: "AS" becomes "", so each of
				// the two acuse variables can hold only its own code or empty.
				AV46StatusAcuseDGI_2 = StringUtil.StrCmp(AV46StatusAcuseDGI_2, "BS")==0 ? "BS" : "";
				// Publishes AV46StatusAcuseDGI_2 unchanged after that collapse.
				AssignAttri("", false, "AV46StatusAcuseDGI_2", AV46StatusAcuseDGI_2);
				// Check box Control chkavStatusrespuesta_1
				chkavStatusrespuesta_1.Name = "vSTATUSRESPUESTA_1";
				chkavStatusrespuesta_1.WebTags = "";
				chkavStatusrespuesta_1.Caption = "";
				AssignProp("", false, chkavStatusrespuesta_1_Internalname, "TitleCaption", chkavStatusrespuesta_1.Caption, true);
				// For the numeric status checkboxes the checked value is the string "0". The bound
				// variables are shorts that the next line reduces to either 0 or one fixed number.
				chkavStatusrespuesta_1.CheckedValue = "0";
				// The short is formatted by NToC to at most two digits with no decimals,
				// left-trimmed, and compared with "1"; a match keeps 1 and anything else becomes
				// 0. Examples: 1 gives "1" and stays 1; 3 gives "3" and becomes 0; 0 stays 0.
				AV47StatusRespuesta_1 = (short)(StringUtil.StrCmp(StringUtil.LTrim( StringUtil.NToC( (decimal)(AV47StatusRespuesta_1), 2, 0, ".", "")), "1")==0 ? 1 : 0);
				// Publishes the value as a left-trimmed string of at most two digits with no
				// decimals, so 1 is sent as "1" and 0 as "0".
				AssignAttri("", false, "AV47StatusRespuesta_1", StringUtil.LTrimStr( (decimal)(AV47StatusRespuesta_1), 2, 0));
				// Check box Control chkavStatusrespuesta_2
				chkavStatusrespuesta_2.Name = "vSTATUSRESPUESTA_2";
				chkavStatusrespuesta_2.WebTags = "";
				chkavStatusrespuesta_2.Caption = "";
				AssignProp("", false, chkavStatusrespuesta_2_Internalname, "TitleCaption", chkavStatusrespuesta_2.Caption, true);
				// Checked value "0" again; what distinguishes this checkbox is the number its
				// variable is compared against on the next line.
				chkavStatusrespuesta_2.CheckedValue = "0";
				// Same reduction as the first respuesta checkbox, but it keeps 2. Example: 2 stays
				// 2, while 1 becomes 0, so each respuesta variable can hold only its own number or
				// 0.
				AV48StatusRespuesta_2 = (short)(StringUtil.StrCmp(StringUtil.LTrim( StringUtil.NToC( (decimal)(AV48StatusRespuesta_2), 2, 0, ".", "")), "2")==0 ? 2 : 0);
				// Publishes AV48StatusRespuesta_2 with the same two-digit, left-trimmed formatting
				// as the first respuesta checkbox.
				AssignAttri("", false, "AV48StatusRespuesta_2", StringUtil.LTrimStr( (decimal)(AV48StatusRespuesta_2), 2, 0));
				// Check box Control chkavStatusrespuesta_3
				chkavStatusrespuesta_3.Name = "vSTATUSRESPUESTA_3";
				chkavStatusrespuesta_3.WebTags = "";
				chkavStatusrespuesta_3.Caption = "";
				AssignProp("", false, chkavStatusrespuesta_3_Internalname, "TitleCaption", chkavStatusrespuesta_3.Caption, true);
				// The last checkbox in the method also uses "0" as its checked value.
				chkavStatusrespuesta_3.CheckedValue = "0";
				// Keeps 3 and maps every other value to 0. Example: 3 is formatted to "3",
				// matches, and stays 3; 12 is formatted to "12" and becomes 0.
				AV49StatusRespuesta_3 = (short)(StringUtil.StrCmp(StringUtil.LTrim( StringUtil.NToC( (decimal)(AV49StatusRespuesta_3), 2, 0, ".", "")), "3")==0 ? 3 : 0);
				// Publishes the reduced AV49StatusRespuesta_3 as a left-trimmed string, ending the
				// setup with every status variable in its reduced form.
				AssignAttri("", false, "AV49StatusRespuesta_3", StringUtil.LTrimStr( (decimal)(AV49StatusRespuesta_3), 2, 0));
      }
	}
}
