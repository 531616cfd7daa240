/*
 * Sets up the web state for a grid page: a keyed hash for each grid row, and the names and option
 * lists of its combo boxes and checkbox. sendsecurityrow_852 formats five of the current row's
 * variables into a property set, salts it with the row index, hashes it with the site key and
 * writes the hash into a hidden field named for that row. init_web_controls names each control,
 * fills the fixed option lists, and snaps each bound variable to one of its combo's values. Both
 * methods read sGXsfl_85_idx, so it must hold the current row's index before either runs for a
 * row. They share GXKey, forbiddenHiddens and GXCCtl as working fields.
 */
using System;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Encryption;
using GeneXus.Http;
using GeneXus.Utils;
using GeneXus.Reports;
using GeneXus.Procedure;
using GeneXus.XML;
using GeneXus.WebControls;
using System.Xml.Serialization;
using GeneXus.WebServices;
using GeneXus.WebServers;
using GeneXus.Mail;
using GeneXus.Printer;
namespace GeneXus.Programs {
	public partial class alnoren : GXDataArea, System.Web.SessionState.IRequiresSessionState
	{
		/// <summary>
		/// Emits the hidden hash for the grid row that sGXsfl_85_idx points at, built from that
		/// row's type, series, number, tipo and status values as they stand when the method is
		/// called.
		/// </summary>
		protected void sendsecurityrow_852( )
		{
			// The site key is read on every call and kept in GXKey, which then keys the hash
			// written below.
			GXKey = Crypto.GetSiteKey( ) ;
			// A new property set is made for each row. Reusing the previous one would mix the
			// earlier row's values into this row's hash.
			forbiddenHiddens = new GXProperties() ;
			// The salt includes the row index and the program name. A hash taken from one row
			// therefore won't match another row's values, or the same row on another page. For a
			// row index of 0001, the salt is "hsh_85_0001ALNOREN".
			forbiddenHiddens.Add("hshsalt", "hsh"+"_85_"+sGXsfl_85_idx+"ALNOREN");
			// Values are added as formatted text, so the hash covers the text form and not the raw
			// variable. RTrim strips trailing blanks, so padding alone does not change the hash.
			forbiddenHiddens.Add("GridCFETipo", StringUtil.RTrim( context.localUtil.Format( AV20GridCFETipo, "")));
			// The "@!" picture is applied before trimming, so the series is hashed in the form
			// that picture produces.
			forbiddenHiddens.Add("GridCFESerie", StringUtil.RTrim( context.localUtil.Format( AV21GridCFESerie, "@!")));
			// The number is cast to decimal and formatted with a seven-position numeric picture.
			// Tipo and status below get three- and two-position pictures.
			forbiddenHiddens.Add("gridCFENumero", context.localUtil.Format( (decimal)(AV22gridCFENumero), "ZZZZZZ9"));
			forbiddenHiddens.Add("CFETipo", context.localUtil.Format( (decimal)(AV58CFETipo), "ZZ9"));
			forbiddenHiddens.Add("CFEStatus", context.localUtil.Format( (decimal)(AV59CFEStatus), "Z9"));
			// The hidden field name is the salt without the program name, for example
			// "hsh_85_0001" for row 0001. Its value is the encrypted hash of the whole property
			// set's text, including the salt entry.
			GxWebStd.gx_hidden_field( context, "hsh"+"_85_"+sGXsfl_85_idx, GetEncryptedHash( forbiddenHiddens.ToString(), GXKey));
			// Writes the full property set as JSON to the info log, salt included, each time a
			// row's hash is emitted.
			GXUtil.WriteLogInfo("alnoren:[ SendSecurityCheck value for]"+forbiddenHiddens.ToJSonString());
		}
		/// <summary>
		/// Names the combos and the checkbox, loads their options, and makes each bound variable
		/// match one of its combo's values. Row-level controls get names that end in the current
		/// row index, so call this once per row with sGXsfl_85_idx already set.
		/// </summary>
		protected void init_web_controls( )
		{
			cmbavFilcfetipo.Name = "vFILCFETIPO";
			cmbavFilcfetipo.WebTags = "";
			// The first option has value "0" and blank text. The number 0 goes through Str with
			// width 3 and then Trim, which yields "0". The filter combo and cmbavNovocfestatus
			// have this blank option, but the row combos cmbavCfetipo and cmbavCfestatus do not.
			cmbavFilcfetipo.addItem(StringUtil.Trim( StringUtil.Str( (decimal)(0), 3, 0)), "", 0);
			cmbavFilcfetipo.addItem("101", "e-Ticket", 0);
			cmbavFilcfetipo.addItem("102", "Nota de Crédito de e-Ticket", 0);
			cmbavFilcfetipo.addItem("103", "Nota de Débito de e-Ticket", 0);
			cmbavFilcfetipo.addItem("111", "e-Factura", 0);
			cmbavFilcfetipo.addItem("112", "Nota de Crédito de e-Factura", 0);
			cmbavFilcfetipo.addItem("113", "Nota de Débito de e-Factura", 0);
			cmbavFilcfetipo.addItem("151", "e-Boleta De Entrada", 0);
			cmbavFilcfetipo.addItem("152", "Nota de Crédito de e-Boleta de Entrada", 0);
			cmbavFilcfetipo.addItem("153", "Nota de Débito e-Boleta de Entrada", 0);
			cmbavFilcfetipo.addItem("181", "e-Remito", 0);
			cmbavFilcfetipo.addItem("182", "e-Resguardo", 0);
			cmbavFilcfetipo.addItem("121", "e-Factura de Exportación", 0);
			cmbavFilcfetipo.addItem("122", "Nota de Crédito de e-Factura de Exportación", 0);
			cmbavFilcfetipo.addItem("123", "Nota de Débito de e-Factura de Exportación", 0);
			cmbavFilcfetipo.addItem("124", "e-Remito de Exportación", 0);
			cmbavFilcfetipo.addItem("131", "e-Ticket Venta por Cuenta Ajena", 0);
			cmbavFilcfetipo.addItem("132", "Nota de Crédito de e-Ticket Venta por Cuenta Ajena", 0);
			cmbavFilcfetipo.addItem("133", "Nota de Débito de e-Ticket Venta por Cuenta Ajena", 0);
			cmbavFilcfetipo.addItem("141", "e-Factura Venta por Cuenta Ajena", 0);
			cmbavFilcfetipo.addItem("142", "Nota de Crédito de e-Factura Venta por Cuenta Ajena", 0);
			cmbavFilcfetipo.addItem("143", "Nota de Débito de e-Factura Venta por Cuenta Ajena", 0);
			cmbavFilcfetipo.addItem("201", "e-Ticket en Contingencia", 0);
			cmbavFilcfetipo.addItem("202", "Nota de Crédito de e-Ticket en Contingencia", 0);
			cmbavFilcfetipo.addItem("203", "Nota de Débito de e-Ticket en Contingencia", 0);
			cmbavFilcfetipo.addItem("211", "e-Factura en Contingencia", 0);
			cmbavFilcfetipo.addItem("212", "Nota de Crédito de e-Factura en contingencia", 0);
			cmbavFilcfetipo.addItem("213", "Nota de Débito de e-Factura en contingencia", 0);
			cmbavFilcfetipo.addItem("251", "e-Boleta de Entrada en contingencia", 0);
			cmbavFilcfetipo.addItem("252", "Nota de Crédito e-Boleta de Entrada en contingencia", 0);
			cmbavFilcfetipo.addItem("253", "Nota de Débito e-Boleta de Entrada en contingencia", 0);
			cmbavFilcfetipo.addItem("281", "e-Remito en Contingencia", 0);
			cmbavFilcfetipo.addItem("282", "e-Resguardo en Contingencia", 0);
			cmbavFilcfetipo.addItem("221", "e-Factura de Exportación en Contingencia", 0);
			cmbavFilcfetipo.addItem("222", "Nota de Crédito de e-Factura de Exportación Contingência", 0);
			cmbavFilcfetipo.addItem("223", "Nota de Débito de e-Factura de Exportación Contingência", 0);
			cmbavFilcfetipo.addItem("224", "e-Remito de Exportación en Contingencia", 0);
			cmbavFilcfetipo.addItem("231", "e-Ticket Venta por Cuenta Ajena Contingencia", 0);
			cmbavFilcfetipo.addItem("232", "Nota de Crédito de e-Ticket Venta por Cuenta Ajena Contingencia", 0);
			cmbavFilcfetipo.addItem("233", "Nota de Débito de e-Ticket Venta por Cuenta Ajena Contingencia", 0);
			cmbavFilcfetipo.addItem("241", "e-Factura Venta por Cuenta Ajena Contingencia", 0);
			cmbavFilcfetipo.addItem("242", "Nota de Crédito de e-Factura Venta por Cuenta Ajena Contingencia", 0);
			cmbavFilcfetipo.addItem("243", "Nota de Débito de e-Factura Venta por Cuenta Ajena Contingencia", 0);
			// Since items were just added, this check passes here. For cmbavPagatual below, the
			// same check runs only if items were added to it before this call.
			if ( cmbavFilcfetipo.ItemCount > 0 )
			{
				// The variable's text goes through getValidValue against this combo's values. The
				// result is parsed with "." as the decimal separator, rounded half to even and
				// cast to short. For example, 111 becomes "111", then 111.
				AV8FilCFETipo = (short)(Math.Round(NumberUtil.Val( cmbavFilcfetipo.getValidValue(StringUtil.Trim( StringUtil.Str( (decimal)(AV8FilCFETipo), 3, 0))), "."), 18, MidpointRounding.ToEven));
				// Sends the normalized value back under the variable's name, left-trimmed to the
				// same three-position width.
				AssignAttri("", false, "AV8FilCFETipo", StringUtil.LTrimStr( (decimal)(AV8FilCFETipo), 3, 0));
			}
			cmbavFilcfestatus.Name = "vFILCFESTATUS";
			cmbavFilcfestatus.WebTags = "";
			cmbavFilcfestatus.addItem(StringUtil.Trim( StringUtil.Str( (decimal)(0), 2, 0)), "", 0);
			cmbavFilcfestatus.addItem("1", "Importado", 0);
			cmbavFilcfestatus.addItem("2", "Firmado", 0);
			cmbavFilcfestatus.addItem("3", "Rechazado", 0);
			cmbavFilcfestatus.addItem("4", "Enviado DGI", 0);
			cmbavFilcfestatus.addItem("5", "Autorizado", 0);
			cmbavFilcfestatus.addItem("6", "Anulado", 0);
			cmbavFilcfestatus.addItem("7", "Aceptado", 0);
			cmbavFilcfestatus.addItem("8", "Rechazado por la DGI", 0);
			cmbavFilcfestatus.addItem("9", "En digitación", 0);
			if ( cmbavFilcfestatus.ItemCount > 0 )
			{
				// The status uses width 2, which fits both the value 0 and the single-digit codes
				// 1 to 9.
				AV13FilCFEStatus = (short)(Math.Round(NumberUtil.Val( cmbavFilcfestatus.getValidValue(StringUtil.Trim( StringUtil.Str( (decimal)(AV13FilCFEStatus), 2, 0))), "."), 18, MidpointRounding.ToEven));
				AssignAttri("", false, "AV13FilCFEStatus", StringUtil.LTrimStr( (decimal)(AV13FilCFEStatus), 2, 0));
			}
			// This combo has two options and no blank option, so the variable is snapped only to 1
			// or 2 as this combo's values.
			cmbavFildatemiass.Name = "vFILDATEMIASS";
			cmbavFildatemiass.WebTags = "";
			cmbavFildatemiass.addItem("1", "Fecha de Emisión", 0);
			cmbavFildatemiass.addItem("2", "Fecha de Firma", 0);
			if ( cmbavFildatemiass.ItemCount > 0 )
			{
				AV12FilDatEmiAss = (short)(Math.Round(NumberUtil.Val( cmbavFildatemiass.getValidValue(StringUtil.Trim( StringUtil.Str( (decimal)(AV12FilDatEmiAss), 1, 0))), "."), 18, MidpointRounding.ToEven));
				// Str is used here instead of LTrimStr, but with width 1 a single-digit value has
				// no leading padding to strip.
				AssignAttri("", false, "AV12FilDatEmiAss", StringUtil.Str( (decimal)(AV12FilDatEmiAss), 1, 0));
			}
			// Row-level names get the row suffix, for example "vISCFESELECIONADO_0001". GXCCtl is
			// overwritten for each row control, so each name must be assigned before the next one
			// is built.
			GXCCtl = "vISCFESELECIONADO_" + sGXsfl_85_idx;
			chkavIscfeselecionado.Name = GXCCtl;
			chkavIscfeselecionado.WebTags = "";
			chkavIscfeselecionado.Caption = "";
			chkavIscfeselecionado.CheckedValue = "false";
			// Round-trips the flag through its string form, so the value stored is exactly what
			// StrToBool yields.
			AV19isCFESelecionado = StringUtil.StrToBool( StringUtil.BoolToStr( AV19isCFESelecionado));
			GXCCtl = "vCFETIPO_" + sGXsfl_85_idx;
			// The row copy of the type combo has the same non-blank options as the filter combo.
			// Its variable AV58CFETipo is also one of the values hashed by sendsecurityrow_852.
			cmbavCfetipo.Name = GXCCtl;
			cmbavCfetipo.WebTags = "";
			cmbavCfetipo.addItem("101", "e-Ticket", 0);
			cmbavCfetipo.addItem("102", "Nota de Crédito de e-Ticket", 0);
			cmbavCfetipo.addItem("103", "Nota de Débito de e-Ticket", 0);
			cmbavCfetipo.addItem("111", "e-Factura", 0);
			cmbavCfetipo.addItem("112", "Nota de Crédito de e-Factura", 0);
			cmbavCfetipo.addItem("113", "Nota de Débito de e-Factura", 0);
			cmbavCfetipo.addItem("151", "e-Boleta De Entrada", 0);
			cmbavCfetipo.addItem("152", "Nota de Crédito de e-Boleta de Entrada", 0);
			cmbavCfetipo.addItem("153", "Nota de Débito e-Boleta de Entrada", 0);
			cmbavCfetipo.addItem("181", "e-Remito", 0);
			cmbavCfetipo.addItem("182", "e-Resguardo", 0);
			cmbavCfetipo.addItem("121", "e-Factura de Exportación", 0);
			cmbavCfetipo.addItem("122", "Nota de Crédito de e-Factura de Exportación", 0);
			cmbavCfetipo.addItem("123", "Nota de Débito de e-Factura de Exportación", 0);
			cmbavCfetipo.addItem("124", "e-Remito de Exportación", 0);
			cmbavCfetipo.addItem("131", "e-Ticket Venta por Cuenta Ajena", 0);
			cmbavCfetipo.addItem("132", "Nota de Crédito de e-Ticket Venta por Cuenta Ajena", 0);
			cmbavCfetipo.addItem("133", "Nota de Débito de e-Ticket Venta por Cuenta Ajena", 0);
			cmbavCfetipo.addItem("141", "e-Factura Venta por Cuenta Ajena", 0);
			cmbavCfetipo.addItem("142", "Nota de Crédito de e-Factura Venta por Cuenta Ajena", 0);
			cmbavCfetipo.addItem("143", "Nota de Débito de e-Factura Venta por Cuenta Ajena", 0);
			cmbavCfetipo.addItem("201", "e-Ticket en Contingencia", 0);
			cmbavCfetipo.addItem("202", "Nota de Crédito de e-Ticket en Contingencia", 0);
			cmbavCfetipo.addItem("203", "Nota de Débito de e-Ticket en Contingencia", 0);
			cmbavCfetipo.addItem("211", "e-Factura en Contingencia", 0);
			cmbavCfetipo.addItem("212", "Nota de Crédito de e-Factura en contingencia", 0);
			cmbavCfetipo.addItem("213", "Nota de Débito de e-Factura en contingencia", 0);
			cmbavCfetipo.addItem("251", "e-Boleta de Entrada en contingencia", 0);
			cmbavCfetipo.addItem("252", "Nota de Crédito e-Boleta de Entrada en contingencia", 0);
			cmbavCfetipo.addItem("253", "Nota de Débito e-Boleta de Entrada en contingencia", 0);
			cmbavCfetipo.addItem("281", "e-Remito en Contingencia", 0);
			cmbavCfetipo.addItem("282", "e-Resguardo en Contingencia", 0);
			cmbavCfetipo.addItem("221", "e-Factura de Exportación en Contingencia", 0);
			cmbavCfetipo.addItem("222", "Nota de Crédito de e-Factura de Exportación Contingência", 0);
			cmbavCfetipo.addItem("223", "Nota de Débito de e-Factura de Exportación Contingência", 0);
			cmbavCfetipo.addItem("224", "e-Remito de Exportación en Contingencia", 0);
			cmbavCfetipo.addItem("231", "e-Ticket Venta por Cuenta Ajena Contingencia", 0);
			cmbavCfetipo.addItem("232", "Nota de Crédito de e-Ticket Venta por Cuenta Ajena Contingencia", 0);
			cmbavCfetipo.addItem("233", "Nota de Débito de e-Ticket Venta por Cuenta Ajena Contingencia", 0);
			cmbavCfetipo.addItem("241", "e-Factura Venta por Cuenta Ajena Contingencia", 0);
			cmbavCfetipo.addItem("242", "Nota de Crédito de e-Factura Venta por Cuenta Ajena Contingencia", 0);
			cmbavCfetipo.addItem("243", "Nota de Débito de e-Factura Venta por Cuenta Ajena Contingencia", 0);
			if ( cmbavCfetipo.ItemCount > 0 )
			{
				// Unlike the filter combos, the row-level value is normalized without an
				// AssignAttri call.
				AV58CFETipo = (short)(Math.Round(NumberUtil.Val( cmbavCfetipo.getValidValue(StringUtil.Trim( StringUtil.Str( (decimal)(AV58CFETipo), 3, 0))), "."), 18, MidpointRounding.ToEven));
			}
			GXCCtl = "vCFESTATUS_" + sGXsfl_85_idx;
			// Row status combo named per row. It lists codes 1 to 9 with no blank option, and
			// AV59CFEStatus feeds the row hash as well.
			cmbavCfestatus.Name = GXCCtl;
			cmbavCfestatus.WebTags = "";
			cmbavCfestatus.addItem("1", "Importado", 0);
			cmbavCfestatus.addItem("2", "Firmado", 0);
			cmbavCfestatus.addItem("3", "Rechazado", 0);
			cmbavCfestatus.addItem("4", "Enviado DGI", 0);
			cmbavCfestatus.addItem("5", "Autorizado", 0);
			cmbavCfestatus.addItem("6", "Anulado", 0);
			cmbavCfestatus.addItem("7", "Aceptado", 0);
			cmbavCfestatus.addItem("8", "Rechazado por la DGI", 0);
			cmbavCfestatus.addItem("9", "En digitación", 0);
			if ( cmbavCfestatus.ItemCount > 0 )
			{
				AV59CFEStatus = (short)(Math.Round(NumberUtil.Val( cmbavCfestatus.getValidValue(StringUtil.Trim( StringUtil.Str( (decimal)(AV59CFEStatus), 2, 0))), "."), 18, MidpointRounding.ToEven));
			}
			// Page-size choices run from 5 to 100. Width 3 in the conversion below is just enough
			// for 100.
			cmbavMostrando2.Name = "vMOSTRANDO2";
			cmbavMostrando2.WebTags = "";
			// Each option's value and text are the same number string.
			cmbavMostrando2.addItem("5", "5", 0);
			cmbavMostrando2.addItem("10", "10", 0);
			cmbavMostrando2.addItem("15", "15", 0);
			cmbavMostrando2.addItem("20", "20", 0);
			cmbavMostrando2.addItem("50", "50", 0);
			cmbavMostrando2.addItem("100", "100", 0);
			if ( cmbavMostrando2.ItemCount > 0 )
			{
				AV34Mostrando2 = (short)(Math.Round(NumberUtil.Val( cmbavMostrando2.getValidValue(StringUtil.Trim( StringUtil.Str( (decimal)(AV34Mostrando2), 3, 0))), "."), 18, MidpointRounding.ToEven));
				AssignAttri("", false, "AV34Mostrando2", StringUtil.LTrimStr( (decimal)(AV34Mostrando2), 3, 0));
			}
			// No options are added to this combo here, so any values it offers come from items
			// added elsewhere before this call.
			cmbavPagatual.Name = "vPAGATUAL";
			cmbavPagatual.WebTags = "";
			if ( cmbavPagatual.ItemCount > 0 )
			{
				// The variable is a long, so width 18 is used and the rounded value is cast to
				// long, not short.
				AV36PagAtual = (long)(Math.Round(NumberUtil.Val( cmbavPagatual.getValidValue(StringUtil.Trim( StringUtil.Str( (decimal)(AV36PagAtual), 18, 0))), "."), 18, MidpointRounding.ToEven));
				AssignAttri("", false, "AV36PagAtual", StringUtil.LTrimStr( (decimal)(AV36PagAtual), 18, 0));
			}
			// Same nine status codes as the row status combo, plus the blank 0 option at the top.
			cmbavNovocfestatus.Name = "vNOVOCFESTATUS";
			cmbavNovocfestatus.WebTags = "";
			cmbavNovocfestatus.addItem(StringUtil.Trim( StringUtil.Str( (decimal)(0), 2, 0)), "", 0);
			cmbavNovocfestatus.addItem("1", "Importado", 0);
			cmbavNovocfestatus.addItem("2", "Firmado", 0);
			cmbavNovocfestatus.addItem("3", "Rechazado", 0);
			cmbavNovocfestatus.addItem("4", "Enviado DGI", 0);
			cmbavNovocfestatus.addItem("5", "Autorizado", 0);
			cmbavNovocfestatus.addItem("6", "Anulado", 0);
			cmbavNovocfestatus.addItem("7", "Aceptado", 0);
			cmbavNovocfestatus.addItem("8", "Rechazado por la DGI", 0);
			cmbavNovocfestatus.addItem("9", "En digitación", 0);
			if ( cmbavNovocfestatus.ItemCount > 0 )
			{
				// Snapped to a valid option and then sent back with AssignAttri, like the filter
				// combos.
				AV46NovoCFEStatus = (short)(Math.Round(NumberUtil.Val( cmbavNovocfestatus.getValidValue(StringUtil.Trim( StringUtil.Str( (decimal)(AV46NovoCFEStatus), 2, 0))), "."), 18, MidpointRounding.ToEven));
				AssignAttri("", false, "AV46NovoCFEStatus", StringUtil.LTrimStr( (decimal)(AV46NovoCFEStatus), 2, 0));
			}
		}

	}
}
