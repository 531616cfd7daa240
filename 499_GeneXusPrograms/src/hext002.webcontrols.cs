/*
 * Sets up the selection controls of the hext002 page before it is rendered or its posted values
 * are read. These are the month, report-zone, yes/no, record-type, software-solution, client-type
 * and Insert/Update/Delete/Display mode combos, plus two checkboxes. Each combo gets its posted
 * field name, then its fixed code/caption items, and only then is its bound AV variable passed
 * through getValidValue against those items. Page-level controls then publish the resulting value
 * with AssignAttri; grid-row combos only normalise it. Grid-row combo names are built from the
 * current row index of grids 345, 571 and 611, so those index fields must already be set.
 */
using System;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.HtmlControls;
using GeneXus.Http;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.Application;
using GeneXus.Servlet;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.WebControls;
using GeneXus.Encryption;
using GeneXus.Http.Client;
using GeneXus.Search;

namespace GeneXus.Programs
{
	public partial class hext002 : GXDataArea, System.Web.SessionState.IRequiresSessionState
	{
		/// <summary>
		/// Works only on fields shared with the rest of the partial class: the cmbav and chkav
		/// control objects, the AV variables bound to them, the grid row indexes and the scratch
		/// name GXCCtl. It returns nothing, and its effect is the configured controls plus the
		/// adjusted variables.
		/// </summary>
		protected void init_web_controls( )
		{
			// The field name is the variable name upper-cased with a "v" prefix, e.g. AV14Month
			// becomes "vMONTH"; the grid combos below follow the same pattern with a row suffix.
			cmbavMonth.Name = "vMONTH";
			cmbavMonth.WebTags = "";
			// The first argument is the code stored in AV14Month and the second is the caption
			// shown; codes 1 to 12 map to the Spanish month names in calendar order.
			cmbavMonth.addItem("1", "Enero", 0);
			cmbavMonth.addItem("2", "Febrero", 0);
			cmbavMonth.addItem("3", "Marzo", 0);
			cmbavMonth.addItem("4", "Abril", 0);
			cmbavMonth.addItem("5", "Mayo", 0);
			cmbavMonth.addItem("6", "Junio", 0);
			cmbavMonth.addItem("7", "Julio", 0);
			cmbavMonth.addItem("8", "Agosto", 0);
			cmbavMonth.addItem("9", "Septiembre", 0);
			cmbavMonth.addItem("10", "Octubre", 0);
			cmbavMonth.addItem("11", "Noviembre", 0);
			cmbavMonth.addItem("12", "Diciembre", 0);
			if ( cmbavMonth.ItemCount > 0 )
			{
				// Numeric variables take a round trip through text because the item codes are
				// strings. Example: AV14Month = 7 gives Str(7, 2, 0) = " 7", which Trim turns into
				// "7". That goes to getValidValue, Val reads the result back as 7, and Math.Round
				// with cast stores (short)7.
				AV14Month = (short)(Math.Round(NumberUtil.Val( cmbavMonth.getValidValue(StringUtil.Trim( StringUtil.Str( (decimal)(AV14Month), 2, 0))), "."), 18, MidpointRounding.ToEven));
				// LTrimStr publishes the value without the leading padding that Str adds for a
				// width of 2, so 7 is sent as "7" rather than " 7".
				AssignAttri("", false, "AV14Month", StringUtil.LTrimStr( (decimal)(AV14Month), 2, 0));
			}
			cmbavDeczonainformada.Name = "vDECZONAINFORMADA";
			cmbavDeczonainformada.WebTags = "";
			// Str(0, 1, 0) trimmed is "0", so a zero value is tied to this blank-caption entry
			// rather than to one of the numbered zones.
			cmbavDeczonainformada.addItem(StringUtil.Trim( StringUtil.Str( (decimal)(0), 1, 0)), "", 0);
			cmbavDeczonainformada.addItem("1", "Detalle de soluciones y procesos", 0);
			cmbavDeczonainformada.addItem("2", "Detalle de clientes", 0);
			cmbavDeczonainformada.addItem("3", "Informe Completo", 0);
			if ( cmbavDeczonainformada.ItemCount > 0 )
			{
				// This variable is formatted with width 1, unlike the width-4 record-type and
				// solution combos, and its codes 0 to 3 all fit in one digit.
				AV74DecZonaInformada = (short)(Math.Round(NumberUtil.Val( cmbavDeczonainformada.getValidValue(StringUtil.Trim( StringUtil.Str( (decimal)(AV74DecZonaInformada), 1, 0))), "."), 18, MidpointRounding.ToEven));
				// Plain Str is used here instead of LTrimStr; with a width of 1 and a one-digit
				// value, the result has no padding anyway.
				AssignAttri("", false, "AV74DecZonaInformada", StringUtil.Str( (decimal)(AV74DecZonaInformada), 1, 0));
			}
			cmbavDecprimeiradeclaracion.Name = "vDECPRIMEIRADECLARACION";
			cmbavDecprimeiradeclaracion.WebTags = "";
			cmbavDecprimeiradeclaracion.addItem("S", "Sí", 0);
			cmbavDecprimeiradeclaracion.addItem("N", "No", 0);
			if ( cmbavDecprimeiradeclaracion.ItemCount > 0 )
			{
				// Character-coded combos ("S"/"N") skip the numeric round trip and pass the string
				// variable to getValidValue directly.
				AV131DecPrimeiraDeclaracion = cmbavDecprimeiradeclaracion.getValidValue(AV131DecPrimeiraDeclaracion);
				AssignAttri("", false, "AV131DecPrimeiraDeclaracion", AV131DecPrimeiraDeclaracion);
			}
			cmbavTiporegistro.Name = "vTIPOREGISTRO";
			cmbavTiporegistro.WebTags = "";
			// Same zero-keyed blank entry as the zone combo, here built with width 4; trimming
			// still yields "0".
			cmbavTiporegistro.addItem(StringUtil.Trim( StringUtil.Str( (decimal)(0), 4, 0)), "", 0);
			cmbavTiporegistro.addItem("1", "Alta", 0);
			cmbavTiporegistro.addItem("2", "Baja", 0);
			cmbavTiporegistro.addItem("3", "Sin Cambios", 0);
			if ( cmbavTiporegistro.ItemCount > 0 )
			{
				AV20TipoRegistro = (short)(Math.Round(NumberUtil.Val( cmbavTiporegistro.getValidValue(StringUtil.Trim( StringUtil.Str( (decimal)(AV20TipoRegistro), 4, 0))), "."), 18, MidpointRounding.ToEven));
				AssignAttri("", false, "AV20TipoRegistro", StringUtil.LTrimStr( (decimal)(AV20TipoRegistro), 4, 0));
			}
			cmbavSolucionsoftware.Name = "vSOLUCIONSOFTWARE";
			cmbavSolucionsoftware.WebTags = "";
			// Solution codes run 1 to 10 and then jump to 99 for "Otros", so code values should
			// not be assumed to be contiguous. The same list is repeated for cmbavGridsolucion,
			// cmbavDecclisoltipo and cmbavGriddecclisoltipo.
			cmbavSolucionsoftware.addItem("1", "ERP – Sistema de gestión integral que resuelve toda o casi toda la operativa", 0);
			cmbavSolucionsoftware.addItem("2", "Software de gestión", 0);
			cmbavSolucionsoftware.addItem("3", "Software de facturación", 0);
			cmbavSolucionsoftware.addItem("4", "Caja - Punto de venta", 0);
			cmbavSolucionsoftware.addItem("5", "POS con incorporación de factura electrónica", 0);
			cmbavSolucionsoftware.addItem("6", "E-commerce: venta Web", 0);
			cmbavSolucionsoftware.addItem("7", "Móvil: facturación a través del celular", 0);
			cmbavSolucionsoftware.addItem("8", "Soluciones móviles (tablets, PDAs, etc.)", 0);
			cmbavSolucionsoftware.addItem("9", "Batch: emisión masiva de lotes", 0);
			cmbavSolucionsoftware.addItem("10", "Middleware", 0);
			cmbavSolucionsoftware.addItem("99", "Otros", 0);
			if ( cmbavSolucionsoftware.ItemCount > 0 )
			{
				// A width of 4 leaves room for the two-digit codes 10 and 99. Example: 99 becomes
				// "  99", is trimmed to "99", and is read back as 99.
				AV19SolucionSoftware = (short)(Math.Round(NumberUtil.Val( cmbavSolucionsoftware.getValidValue(StringUtil.Trim( StringUtil.Str( (decimal)(AV19SolucionSoftware), 4, 0))), "."), 18, MidpointRounding.ToEven));
				AssignAttri("", false, "AV19SolucionSoftware", StringUtil.LTrimStr( (decimal)(AV19SolucionSoftware), 4, 0));
			}
			// GXCCtl is a reused scratch field holding the name for the current grid row of grid
			// 345, so each row's combo is posted under its own name.
			GXCCtl = "vGRIDTIPOREGISTRO_" + sGXsfl_345_idx;
			cmbavGridtiporegistro.Name = GXCCtl;
			cmbavGridtiporegistro.WebTags = "";
			cmbavGridtiporegistro.addItem("1", "Alta", 0);
			cmbavGridtiporegistro.addItem("2", "Baja", 0);
			cmbavGridtiporegistro.addItem("3", "Sin Cambios", 0);
			if ( cmbavGridtiporegistro.ItemCount > 0 )
			{
				// Grid-row variables are normalised but not published with AssignAttri; only the
				// page-level variables are.
				AV24gridTipoRegistro = (short)(Math.Round(NumberUtil.Val( cmbavGridtiporegistro.getValidValue(StringUtil.Trim( StringUtil.Str( (decimal)(AV24gridTipoRegistro), 4, 0))), "."), 18, MidpointRounding.ToEven));
			}
			GXCCtl = "vGRIDSOLUCION_" + sGXsfl_345_idx;
			cmbavGridsolucion.Name = GXCCtl;
			cmbavGridsolucion.WebTags = "";
			cmbavGridsolucion.addItem("1", "ERP – Sistema de gestión integral que resuelve toda o casi toda la operativa", 0);
			cmbavGridsolucion.addItem("2", "Software de gestión", 0);
			cmbavGridsolucion.addItem("3", "Software de facturación", 0);
			cmbavGridsolucion.addItem("4", "Caja - Punto de venta", 0);
			cmbavGridsolucion.addItem("5", "POS con incorporación de factura electrónica", 0);
			cmbavGridsolucion.addItem("6", "E-commerce: venta Web", 0);
			cmbavGridsolucion.addItem("7", "Móvil: facturación a través del celular", 0);
			cmbavGridsolucion.addItem("8", "Soluciones móviles (tablets, PDAs, etc.)", 0);
			cmbavGridsolucion.addItem("9", "Batch: emisión masiva de lotes", 0);
			cmbavGridsolucion.addItem("10", "Middleware", 0);
			cmbavGridsolucion.addItem("99", "Otros", 0);
			if ( cmbavGridsolucion.ItemCount > 0 )
			{
				AV26gridSolucion = (short)(Math.Round(NumberUtil.Val( cmbavGridsolucion.getValidValue(StringUtil.Trim( StringUtil.Str( (decimal)(AV26gridSolucion), 4, 0))), "."), 18, MidpointRounding.ToEven));
			}
			// The client record-type combo repeats the blank/Alta/Baja/Sin Cambios set, but with
			// width 1 like the zone combo.
			cmbavDecclitiporegistro.Name = "vDECCLITIPOREGISTRO";
			cmbavDecclitiporegistro.WebTags = "";
			cmbavDecclitiporegistro.addItem(StringUtil.Trim( StringUtil.Str( (decimal)(0), 1, 0)), "", 0);
			cmbavDecclitiporegistro.addItem("1", "Alta", 0);
			cmbavDecclitiporegistro.addItem("2", "Baja", 0);
			cmbavDecclitiporegistro.addItem("3", "Sin Cambios", 0);
			if ( cmbavDecclitiporegistro.ItemCount > 0 )
			{
				AV75DecCliTipoRegistro = (short)(Math.Round(NumberUtil.Val( cmbavDecclitiporegistro.getValidValue(StringUtil.Trim( StringUtil.Str( (decimal)(AV75DecCliTipoRegistro), 1, 0))), "."), 18, MidpointRounding.ToEven));
				// Published with Str at width 1, matching the width used to look the value up.
				AssignAttri("", false, "AV75DecCliTipoRegistro", StringUtil.Str( (decimal)(AV75DecCliTipoRegistro), 1, 0));
			}
			cmbavDecclitipo.Name = "vDECCLITIPO";
			cmbavDecclitipo.WebTags = "";
			cmbavDecclitipo.addItem("1", "Cliente Emisor", 0);
			cmbavDecclitipo.addItem("2", "Proveedor de Software", 0);
			if ( cmbavDecclitipo.ItemCount > 0 )
			{
				// Client-type codes 1 and 2 have no blank entry, unlike the record-type combos.
				AV77DecCliTipo = (short)(Math.Round(NumberUtil.Val( cmbavDecclitipo.getValidValue(StringUtil.Trim( StringUtil.Str( (decimal)(AV77DecCliTipo), 1, 0))), "."), 18, MidpointRounding.ToEven));
				AssignAttri("", false, "AV77DecCliTipo", StringUtil.Str( (decimal)(AV77DecCliTipo), 1, 0));
			}
			cmbavDecclisoltiporegistro.Name = "vDECCLISOLTIPOREGISTRO";
			cmbavDecclisoltiporegistro.WebTags = "";
			cmbavDecclisoltiporegistro.addItem(StringUtil.Trim( StringUtil.Str( (decimal)(0), 4, 0)), "", 0);
			cmbavDecclisoltiporegistro.addItem("1", "Alta", 0);
			cmbavDecclisoltiporegistro.addItem("2", "Baja", 0);
			cmbavDecclisoltiporegistro.addItem("3", "Sin Cambios", 0);
			if ( cmbavDecclisoltiporegistro.ItemCount > 0 )
			{
				// Width 4 and LTrimStr here match the page-level record-type combo for solutions,
				// not the width-1 client combo above.
				AV81DecCliSolTipoRegistro = (short)(Math.Round(NumberUtil.Val( cmbavDecclisoltiporegistro.getValidValue(StringUtil.Trim( StringUtil.Str( (decimal)(AV81DecCliSolTipoRegistro), 4, 0))), "."), 18, MidpointRounding.ToEven));
				AssignAttri("", false, "AV81DecCliSolTipoRegistro", StringUtil.LTrimStr( (decimal)(AV81DecCliSolTipoRegistro), 4, 0));
			}
			cmbavDecclisoltipo.Name = "vDECCLISOLTIPO";
			cmbavDecclisoltipo.WebTags = "";
			cmbavDecclisoltipo.addItem("1", "ERP – Sistema de gestión integral que resuelve toda o casi toda la operativa", 0);
			cmbavDecclisoltipo.addItem("2", "Software de gestión", 0);
			cmbavDecclisoltipo.addItem("3", "Software de facturación", 0);
			cmbavDecclisoltipo.addItem("4", "Caja - Punto de venta", 0);
			cmbavDecclisoltipo.addItem("5", "POS con incorporación de factura electrónica", 0);
			cmbavDecclisoltipo.addItem("6", "E-commerce: venta Web", 0);
			cmbavDecclisoltipo.addItem("7", "Móvil: facturación a través del celular", 0);
			cmbavDecclisoltipo.addItem("8", "Soluciones móviles (tablets, PDAs, etc.)", 0);
			cmbavDecclisoltipo.addItem("9", "Batch: emisión masiva de lotes", 0);
			cmbavDecclisoltipo.addItem("10", "Middleware", 0);
			cmbavDecclisoltipo.addItem("99", "Otros", 0);
			if ( cmbavDecclisoltipo.ItemCount > 0 )
			{
				AV82DecCliSolTipo = (short)(Math.Round(NumberUtil.Val( cmbavDecclisoltipo.getValidValue(StringUtil.Trim( StringUtil.Str( (decimal)(AV82DecCliSolTipo), 4, 0))), "."), 18, MidpointRounding.ToEven));
				AssignAttri("", false, "AV82DecCliSolTipo", StringUtil.LTrimStr( (decimal)(AV82DecCliSolTipo), 4, 0));
			}
			// Grid 571 has its own row index, so its two combos are named independently of grid
			// 345.
			GXCCtl = "vGRIDDECCLISOLTIPOREGISTRO_" + sGXsfl_571_idx;
			cmbavGriddecclisoltiporegistro.Name = GXCCtl;
			cmbavGriddecclisoltiporegistro.WebTags = "";
			cmbavGriddecclisoltiporegistro.addItem("1", "Alta", 0);
			cmbavGriddecclisoltiporegistro.addItem("2", "Baja", 0);
			cmbavGriddecclisoltiporegistro.addItem("3", "Sin Cambios", 0);
			if ( cmbavGriddecclisoltiporegistro.ItemCount > 0 )
			{
				AV86gridDecCliSolTipoRegistro = (short)(Math.Round(NumberUtil.Val( cmbavGriddecclisoltiporegistro.getValidValue(StringUtil.Trim( StringUtil.Str( (decimal)(AV86gridDecCliSolTipoRegistro), 4, 0))), "."), 18, MidpointRounding.ToEven));
			}
			// Reuses GXCCtl after the combo above has already taken its name, which leaves the
			// earlier control's Name unaffected.
			GXCCtl = "vGRIDDECCLISOLTIPO_" + sGXsfl_571_idx;
			cmbavGriddecclisoltipo.Name = GXCCtl;
			cmbavGriddecclisoltipo.WebTags = "";
			cmbavGriddecclisoltipo.addItem("1", "ERP – Sistema de gestión integral que resuelve toda o casi toda la operativa", 0);
			cmbavGriddecclisoltipo.addItem("2", "Software de gestión", 0);
			cmbavGriddecclisoltipo.addItem("3", "Software de facturación", 0);
			cmbavGriddecclisoltipo.addItem("4", "Caja - Punto de venta", 0);
			cmbavGriddecclisoltipo.addItem("5", "POS con incorporación de factura electrónica", 0);
			cmbavGriddecclisoltipo.addItem("6", "E-commerce: venta Web", 0);
			cmbavGriddecclisoltipo.addItem("7", "Móvil: facturación a través del celular", 0);
			cmbavGriddecclisoltipo.addItem("8", "Soluciones móviles (tablets, PDAs, etc.)", 0);
			cmbavGriddecclisoltipo.addItem("9", "Batch: emisión masiva de lotes", 0);
			cmbavGriddecclisoltipo.addItem("10", "Middleware", 0);
			cmbavGriddecclisoltipo.addItem("99", "Otros", 0);
			if ( cmbavGriddecclisoltipo.ItemCount > 0 )
			{
				AV87gridDecCliSolTipo = (short)(Math.Round(NumberUtil.Val( cmbavGriddecclisoltipo.getValidValue(StringUtil.Trim( StringUtil.Str( (decimal)(AV87gridDecCliSolTipo), 4, 0))), "."), 18, MidpointRounding.ToEven));
			}
			// The third grid, indexed by sGXsfl_611_idx, carries the client record type (width 1)
			// and two yes/no columns.
			GXCCtl = "vGRIDDECCLITIPOREGISTRO_" + sGXsfl_611_idx;
			cmbavGriddecclitiporegistro.Name = GXCCtl;
			cmbavGriddecclitiporegistro.WebTags = "";
			cmbavGriddecclitiporegistro.addItem("1", "Alta", 0);
			cmbavGriddecclitiporegistro.addItem("2", "Baja", 0);
			cmbavGriddecclitiporegistro.addItem("3", "Sin Cambios", 0);
			if ( cmbavGriddecclitiporegistro.ItemCount > 0 )
			{
				AV89gridDecCliTipoRegistro = (short)(Math.Round(NumberUtil.Val( cmbavGriddecclitiporegistro.getValidValue(StringUtil.Trim( StringUtil.Str( (decimal)(AV89gridDecCliTipoRegistro), 1, 0))), "."), 18, MidpointRounding.ToEven));
			}
			// The yes/no grid columns use "S"/"N" codes like cmbavDecprimeiradeclaracion and are
			// validated as strings.
			GXCCtl = "vGRIDTEMSOLUCOES_" + sGXsfl_611_idx;
			cmbavGridtemsolucoes.Name = GXCCtl;
			cmbavGridtemsolucoes.WebTags = "";
			cmbavGridtemsolucoes.addItem("S", "Sí", 0);
			cmbavGridtemsolucoes.addItem("N", "No", 0);
			if ( cmbavGridtemsolucoes.ItemCount > 0 )
			{
				AV126gridTemSolucoes = cmbavGridtemsolucoes.getValidValue(AV126gridTemSolucoes);
			}
			GXCCtl = "vGRIDTEMPROCESSOS_" + sGXsfl_611_idx;
			cmbavGridtemprocessos.Name = GXCCtl;
			cmbavGridtemprocessos.WebTags = "";
			cmbavGridtemprocessos.addItem("S", "Sí", 0);
			cmbavGridtemprocessos.addItem("N", "No", 0);
			if ( cmbavGridtemprocessos.ItemCount > 0 )
			{
				AV127gridTemProcessos = cmbavGridtemprocessos.getValidValue(AV127gridTemProcessos);
			}
			// The checkbox is given an empty caption and is named after its boolean variable in
			// the same way as the combos.
			chkavIsaceptar.Name = "vISACEPTAR";
			chkavIsaceptar.WebTags = "";
			chkavIsaceptar.Caption = "";
			// AssignProp sends the caption change to the client under the control's internal name,
			// a separate identifier from the posted Name.
			AssignProp("", false, chkavIsaceptar_Internalname, "TitleCaption", chkavIsaceptar.Caption, true);
			// The checked value is the string "false"; the posted value is compared against this
			// text, not against a boolean.
			chkavIsaceptar.CheckedValue = "false";
			// BoolToStr followed by StrToBool turns the boolean into text and back. For a plain
			// true or false the value comes out the same; the result is then published.
			AV12isAceptar = StringUtil.StrToBool( StringUtil.BoolToStr( AV12isAceptar));
			AssignAttri("", false, "AV12isAceptar", AV12isAceptar);
			cmbavModo.Name = "vMODO";
			cmbavModo.WebTags = "";
			// Mode codes are three-letter strings (INS, UPD, DLT, DSP); the same four items are
			// reused by the solution, client and client-solution mode combos below.
			cmbavModo.addItem("INS", "Insert", 0);
			cmbavModo.addItem("UPD", "Update", 0);
			cmbavModo.addItem("DLT", "Delete", 0);
			cmbavModo.addItem("DSP", "Display", 0);
			if ( cmbavModo.ItemCount > 0 )
			{
				// A string mode is checked against the four codes without numeric conversion, and
				// its result is published immediately.
				AV37Modo = cmbavModo.getValidValue(AV37Modo);
				AssignAttri("", false, "AV37Modo", AV37Modo);
			}
			cmbavSolucionmodo.Name = "vSOLUCIONMODO";
			cmbavSolucionmodo.WebTags = "";
			cmbavSolucionmodo.addItem("INS", "Insert", 0);
			cmbavSolucionmodo.addItem("UPD", "Update", 0);
			cmbavSolucionmodo.addItem("DLT", "Delete", 0);
			cmbavSolucionmodo.addItem("DSP", "Display", 0);
			if ( cmbavSolucionmodo.ItemCount > 0 )
			{
				AV52SolucionModo = cmbavSolucionmodo.getValidValue(AV52SolucionModo);
				AssignAttri("", false, "AV52SolucionModo", AV52SolucionModo);
			}
			// The second checkbox follows exactly the same caption, checked-value and round-trip
			// steps as vISACEPTAR.
			chkavIsonce.Name = "vISONCE";
			chkavIsonce.WebTags = "";
			chkavIsonce.Caption = "";
			AssignProp("", false, chkavIsonce_Internalname, "TitleCaption", chkavIsonce.Caption, true);
			chkavIsonce.CheckedValue = "false";
			AV51isonce = StringUtil.StrToBool( StringUtil.BoolToStr( AV51isonce));
			AssignAttri("", false, "AV51isonce", AV51isonce);
			// Separate mode variables are kept for the client and the client-solution combos, so
			// each can hold a different operation at the same time.
			cmbavClientemodo.Name = "vCLIENTEMODO";
			cmbavClientemodo.WebTags = "";
			cmbavClientemodo.addItem("INS", "Insert", 0);
			cmbavClientemodo.addItem("UPD", "Update", 0);
			cmbavClientemodo.addItem("DLT", "Delete", 0);
			cmbavClientemodo.addItem("DSP", "Display", 0);
			if ( cmbavClientemodo.ItemCount > 0 )
			{
				AV107ClienteModo = cmbavClientemodo.getValidValue(AV107ClienteModo);
				AssignAttri("", false, "AV107ClienteModo", AV107ClienteModo);
			}
			cmbavClientesolucionmodo.Name = "vCLIENTESOLUCIONMODO";
			cmbavClientesolucionmodo.WebTags = "";
			cmbavClientesolucionmodo.addItem("INS", "Insert", 0);
			cmbavClientesolucionmodo.addItem("UPD", "Update", 0);
			cmbavClientesolucionmodo.addItem("DLT", "Delete", 0);
			cmbavClientesolucionmodo.addItem("DSP", "Display", 0);
			if ( cmbavClientesolucionmodo.ItemCount > 0 )
			{
				// This is the last control set up, and like the other page-level combos its value
				// is published after normalisation.
				AV106ClienteSolucionModo = cmbavClientesolucionmodo.getValidValue(AV106ClienteSolucionModo);
				AssignAttri("", false, "AV106ClienteSolucionModo", AV106ClienteSolucionModo);
			}
		}

	}
}
