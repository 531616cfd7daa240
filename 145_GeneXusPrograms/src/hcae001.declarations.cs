/*
 * Prepares the page's form controls before they are drawn: each checkbox, combo box and radio
 * group gets its posted name, web tags, caption or checked value, and its list of value/label
 * items. After a combo's items are added, the variable bound to it is passed through
 * getValidValue, and most bound variables are then sent to the client with AssignAttri; captions
 * go out with AssignProp. Combo items must be added before that check, because it runs only when
 * ItemCount is above zero. The two grid-row controls take a name suffixed with the current row
 * index sFXsfl_192_idx, and the grid combo reads the collection row chosen by AV131GXV2, so both
 * must be set before this runs.
 */
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.Web;
using GeneXus.Web.Security;
using GeneXus.WebControls;
using GeneXus.Http;
using GeneXus.Application;
using GeneXus.Cache;
using GeneXus.DataAccess;
using GeneXus.Messages;
using GeneXus.Security;
using System;
using System.Web.UI;
namespace GeneXus.Programs
{
   public partial class hcae001 : GXDataArea, System.Web.SessionState.IRequiresSessionState
   {
      protected void init_web_controls( )
      {
         // The Name set here is the form field name the control posts under, which differs from
         // the internal name used in the AssignProp calls.
         chkavIspassouprimeiraetapa.Name = "vISPASSOUPRIMEIRAETAPA";
         chkavIspassouprimeiraetapa.WebTags = "";
         chkavIspassouprimeiraetapa.Caption = "";
         // Pushes the caption just set to the client as the TitleCaption property, keyed by the
         // control's internal name.
         AssignProp("", false, chkavIspassouprimeiraetapa_Internalname, "TitleCaption", chkavIspassouprimeiraetapa.Caption, true);
         chkavIspassouprimeiraetapa.CheckedValue = "false";
         // Converting the flag to its string form and back keeps true as true and false as false;
         // the value is then published to the client on the next line.
         AV90isPassouPrimeiraEtapa = StringUtil.StrToBool( StringUtil.BoolToStr( AV90isPassouPrimeiraEtapa));
         AssignAttri("", false, "AV90isPassouPrimeiraEtapa", AV90isPassouPrimeiraEtapa);
         cmbavTipocfc.Name = "vTIPOCFC";
         cmbavTipocfc.WebTags = "";
         // The first argument is the stored value and the second the label shown; items appear in
         // the order they are added, so 121 to 124 are listed after 181 and 182 even though their
         // codes are lower.
         cmbavTipocfc.addItem("101", "e-Ticket", 0);
         cmbavTipocfc.addItem("102", "Nota de Crédito de e-Ticket", 0);
         cmbavTipocfc.addItem("103", "Nota de Débito de e-Ticket", 0);
         cmbavTipocfc.addItem("111", "e-Factura", 0);
         cmbavTipocfc.addItem("112", "Nota de Crédito de e-Factura", 0);
         cmbavTipocfc.addItem("113", "Nota de Débito de e-Factura", 0);
         cmbavTipocfc.addItem("151", "e-Boleta De Entrada", 0);
         cmbavTipocfc.addItem("152", "Nota de Crédito de e-Boleta de Entrada", 0);
         cmbavTipocfc.addItem("153", "Nota de Débito e-Boleta de Entrada", 0);
         cmbavTipocfc.addItem("181", "e-Remito", 0);
         cmbavTipocfc.addItem("182", "e-Resguardo", 0);
         cmbavTipocfc.addItem("121", "e-Factura de Exportación", 0);
         cmbavTipocfc.addItem("122", "Nota de Crédito de e-Factura de Exportación", 0);
         cmbavTipocfc.addItem("123", "Nota de Débito de e-Factura de Exportación", 0);
         cmbavTipocfc.addItem("124", "e-Remito de Exportación", 0);
         cmbavTipocfc.addItem("131", "e-Ticket Venta por Cuenta Ajena", 0);
         cmbavTipocfc.addItem("132", "Nota de Crédito de e-Ticket Venta por Cuenta Ajena", 0);
         cmbavTipocfc.addItem("133", "Nota de Débito de e-Ticket Venta por Cuenta Ajena", 0);
         cmbavTipocfc.addItem("141", "e-Factura Venta por Cuenta Ajena", 0);
         cmbavTipocfc.addItem("142", "Nota de Crédito de e-Factura Venta por Cuenta Ajena", 0);
         cmbavTipocfc.addItem("143", "Nota de Débito de e-Factura Venta por Cuenta Ajena", 0);
         cmbavTipocfc.addItem("201", "e-Ticket en Contingencia", 0);
         cmbavTipocfc.addItem("202", "Nota de Crédito de e-Ticket en Contingencia", 0);
         cmbavTipocfc.addItem("203", "Nota de Débito de e-Ticket en Contingencia", 0);
         cmbavTipocfc.addItem("211", "e-Factura en Contingencia", 0);
         cmbavTipocfc.addItem("212", "Nota de Crédito de e-Factura en contingencia", 0);
         cmbavTipocfc.addItem("213", "Nota de Débito de e-Factura en contingencia", 0);
         cmbavTipocfc.addItem("251", "e-Boleta de Entrada en contingencia", 0);
         cmbavTipocfc.addItem("252", "Nota de Crédito e-Boleta de Entrada en contingencia", 0);
         cmbavTipocfc.addItem("253", "Nota de Débito e-Boleta de Entrada en contingencia", 0);
         cmbavTipocfc.addItem("281", "e-Remito en Contingencia", 0);
         cmbavTipocfc.addItem("282", "e-Resguardo en Contingencia", 0);
         cmbavTipocfc.addItem("221", "e-Factura de Exportación en Contingencia", 0);
         cmbavTipocfc.addItem("222", "Nota de Crédito de e-Factura de Exportación Contingência", 0);
         cmbavTipocfc.addItem("223", "Nota de Débito de e-Factura de Exportación Contingência", 0);
         cmbavTipocfc.addItem("224", "e-Remito de Exportación en Contingencia", 0);
         cmbavTipocfc.addItem("231", "e-Ticket Venta por Cuenta Ajena Contingencia", 0);
         cmbavTipocfc.addItem("232", "Nota de Crédito de e-Ticket Venta por Cuenta Ajena Contingencia", 0);
         cmbavTipocfc.addItem("233", "Nota de Débito de e-Ticket Venta por Cuenta Ajena Contingencia", 0);
         cmbavTipocfc.addItem("241", "e-Factura Venta por Cuenta Ajena Contingencia", 0);
         cmbavTipocfc.addItem("242", "Nota de Crédito de e-Factura Venta por Cuenta Ajena Contingencia", 0);
         cmbavTipocfc.addItem("243", "Nota de Débito de e-Factura Venta por Cuenta Ajena Contingencia", 0);
         if ( cmbavTipocfc.ItemCount > 0 )
         {
            // The code is formatted with Str to width 3 and trimmed (112 becomes "112"), checked
            // with getValidValue, then parsed back with "." as the decimal separator and cast to
            // short; width 3 fits every code in the list above.
            AV78TipoCFC = (short)(NumberUtil.Val( cmbavTipocfc.getValidValue(StringUtil.Trim( StringUtil.Str( (decimal)(AV78TipoCFC), 3, 0))), "."));
            // The value sent to the client is left-trimmed, so a code such as 112 goes out as
            // "112" with no padding.
            AssignAttri("", false, "AV78TipoCFC", StringUtil.LTrimStr( (decimal)(AV78TipoCFC), 3, 0));
         }
         cmbavIscaeespecial.Name = "vISCAEESPECIAL";
         cmbavIscaeespecial.WebTags = "";
         cmbavIscaeespecial.addItem("S", "Sí", 0);
         cmbavIscaeespecial.addItem("N", "No", 0);
         if ( cmbavIscaeespecial.ItemCount > 0 )
         {
            // This combo holds string values "S" and "N", so the variable is checked directly with
            // no number-to-text round trip.
            AV118isCAEEspecial = cmbavIscaeespecial.getValidValue(AV118isCAEEspecial);
            AssignAttri("", false, "AV118isCAEEspecial", AV118isCAEEspecial);
         }
         cmbavTipocaeespecial.Name = "vTIPOCAEESPECIAL";
         cmbavTipocaeespecial.WebTags = "";
         cmbavTipocaeespecial.addItem("1", "Exonerada", 0);
         cmbavTipocaeespecial.addItem("2", "IVA Mínimo", 0);
         cmbavTipocaeespecial.addItem("3", "Monotributo", 0);
         cmbavTipocaeespecial.addItem("4", "Monotributo MIDES", 0);
         if ( cmbavTipocaeespecial.ItemCount > 0 )
         {
            // Width 1 is enough because the codes run from 1 to 4; a one-digit value under Str
            // with width 1 has no padding, which is why Str rather than LTrimStr is used when
            // publishing it.
            AV119tipoCAEEspecial = (short)(NumberUtil.Val( cmbavTipocaeespecial.getValidValue(StringUtil.Trim( StringUtil.Str( (decimal)(AV119tipoCAEEspecial), 1, 0))), "."));
            AssignAttri("", false, "AV119tipoCAEEspecial", StringUtil.Str( (decimal)(AV119tipoCAEEspecial), 1, 0));
         }
         // Radio groups here only get their items; unlike the combos, their bound variables are
         // not checked or published in this method.
         radavOpcoesempresas.Name = "vOPCOESEMPRESAS";
         radavOpcoesempresas.WebTags = "";
         radavOpcoesempresas.addItem("1", "Atribuir CAE a una única sucursal", 0);
         radavOpcoesempresas.addItem("2", "Asignar CAE para varias sucursales y/o definir rangos por tipo de emisión", 0);
         cmbavEmpcodigo.Name = "vEMPCODIGO";
         cmbavEmpcodigo.WebTags = "";
         // Only the placeholder "0" with label "-" is added here, so the getValidValue check below
         // runs against that single item.
         cmbavEmpcodigo.addItem("0", "-", 0);
         if ( cmbavEmpcodigo.ItemCount > 0 )
         {
            // Width 10 matches the long-typed company code; the value is trimmed, checked and
            // parsed back the same way as the short codes above.
            AV17EmpCodigo = (long)(NumberUtil.Val( cmbavEmpcodigo.getValidValue(StringUtil.Trim( StringUtil.Str( (decimal)(AV17EmpCodigo), 10, 0))), "."));
            AssignAttri("", false, "AV17EmpCodigo", StringUtil.LTrimStr( (decimal)(AV17EmpCodigo), 10, 0));
         }
         cmbavTipoemissao.Name = "vTIPOEMISSAO";
         cmbavTipoemissao.WebTags = "";
         // The first item's value is built from 0, giving "0" with an empty label, so a zero
         // variable matches a blank entry.
         cmbavTipoemissao.addItem(StringUtil.Trim( StringUtil.Str( 0, 1, 0)), "", 0);
         cmbavTipoemissao.addItem("1", "Digitación", 0);
         cmbavTipoemissao.addItem("2", "Web Service", 0);
         cmbavTipoemissao.addItem("3", "Conector", 0);
         cmbavTipoemissao.addItem("4", "Base de datos", 0);
         if ( cmbavTipoemissao.ItemCount > 0 )
         {
            AV102tipoEmissao = (short)(NumberUtil.Val( cmbavTipoemissao.getValidValue(StringUtil.Trim( StringUtil.Str( (decimal)(AV102tipoEmissao), 1, 0))), "."));
            AssignAttri("", false, "AV102tipoEmissao", StringUtil.Str( (decimal)(AV102tipoEmissao), 1, 0));
         }
         radavOpcoescontrole.Name = "vOPCOESCONTROLE";
         radavOpcoescontrole.WebTags = "";
         radavOpcoescontrole.addItem("1", "Mantener el control de la numeración en el CAE de modo secuencial", 0);
         radavOpcoescontrole.addItem("2", "Definir un rango de numeración diferente para cada sucursal", 0);
         radavOpcoescontrole.addItem("3", "Definir varios rangos de numeración por sucusal y/o por tipo de emisión", 0);
         // Same five items as vTIPOEMISSAO but bound to a separate variable,
         // AV103tipoEmissaoEmpresas, so the two selections are kept apart.
         cmbavTipoemissaoempresas.Name = "vTIPOEMISSAOEMPRESAS";
         cmbavTipoemissaoempresas.WebTags = "";
         cmbavTipoemissaoempresas.addItem(StringUtil.Trim( StringUtil.Str( 0, 1, 0)), "", 0);
         cmbavTipoemissaoempresas.addItem("1", "Digitación", 0);
         cmbavTipoemissaoempresas.addItem("2", "Web Service", 0);
         cmbavTipoemissaoempresas.addItem("3", "Conector", 0);
         cmbavTipoemissaoempresas.addItem("4", "Base de datos", 0);
         if ( cmbavTipoemissaoempresas.ItemCount > 0 )
         {
            AV103tipoEmissaoEmpresas = (short)(NumberUtil.Val( cmbavTipoemissaoempresas.getValidValue(StringUtil.Trim( StringUtil.Str( (decimal)(AV103tipoEmissaoEmpresas), 1, 0))), "."));
            AssignAttri("", false, "AV103tipoEmissaoEmpresas", StringUtil.Str( (decimal)(AV103tipoEmissaoEmpresas), 1, 0));
         }
         // GXCCtl is a scratch name: appending the row index gives each grid row's checkbox its
         // own field name, and the variable is overwritten for the grid combo below.
         GXCCtl = "CTLSELECIONADO_" + sGXsfl_192_idx;
         chkavCtlselecionado.Name = GXCCtl;
         chkavCtlselecionado.WebTags = "";
         chkavCtlselecionado.Caption = "";
         chkavCtlselecionado.CheckedValue = "false";
         GXCCtl = "CTLTIPOEMISSAOGRID_" + sGXsfl_192_idx;
         cmbavCtltipoemissaogrid.Name = GXCCtl;
         cmbavCtltipoemissaogrid.WebTags = "";
         cmbavCtltipoemissaogrid.addItem(StringUtil.Trim( StringUtil.Str( 0, 1, 0)), "", 0);
         cmbavCtltipoemissaogrid.addItem("1", "Digitación", 0);
         cmbavCtltipoemissaogrid.addItem("2", "Web Service", 0);
         cmbavCtltipoemissaogrid.addItem("3", "Conector", 0);
         cmbavCtltipoemissaogrid.addItem("4", "Base de datos", 0);
         if ( cmbavCtltipoemissaogrid.ItemCount > 0 )
         {
            // AV131GXV2 picks the current row of AV55SDTFaixasCollection; the check for above zero
            // and the check against Count keep Item from being called with an index outside the
            // collection.
            if ( AV131GXV2 > 0 )
            {
               if ( AV55SDTFaixasCollection.Count >= AV131GXV2 )
               {
                  // Only a row whose emission type is still 0 is rewritten; it is checked as "0",
                  // which matches the blank first item, while rows holding 1 to 4 are left
                  // unchanged. The row value is not sent with AssignAttri here.
                  if ( ((SdtSDTFaixas)AV55SDTFaixasCollection.Item(AV131GXV2)).gxTpr_Tipoemissaogrid == 0 )
                  {
                     ((SdtSDTFaixas)AV55SDTFaixasCollection.Item(AV131GXV2)).gxTpr_Tipoemissaogrid = (short)(NumberUtil.Val( cmbavCtltipoemissaogrid.getValidValue(StringUtil.Trim( StringUtil.Str( (decimal)(((SdtSDTFaixas)AV55SDTFaixasCollection.Item(AV131GXV2)).gxTpr_Tipoemissaogrid), 1, 0))), "."));
                  }
               }
            }
         }
         // vDEFINIRFAIXAS follows the single-checkbox pattern: name, empty caption published as
         // TitleCaption, checked value, then the bound flag is round-tripped and published.
         chkavDefinirfaixas.Name = "vDEFINIRFAIXAS";
         chkavDefinirfaixas.WebTags = "";
         chkavDefinirfaixas.Caption = "";
         AssignProp("", false, chkavDefinirfaixas_Internalname, "TitleCaption", chkavDefinirfaixas.Caption, true);
         chkavDefinirfaixas.CheckedValue = "false";
         AV40DefinirFaixas = StringUtil.StrToBool( StringUtil.BoolToStr( AV40DefinirFaixas));
         AssignAttri("", false, "AV40DefinirFaixas", AV40DefinirFaixas);
         // This checkbox and the next three (connector, typing, web service) repeat the same
         // steps, each bound to its own boolean variable; they share no state, so their order does
         // not matter.
         chkavEmpemisionbd.Name = "vEMPEMISIONBD";
         chkavEmpemisionbd.WebTags = "";
         chkavEmpemisionbd.Caption = "";
         AssignProp("", false, chkavEmpemisionbd_Internalname, "TitleCaption", chkavEmpemisionbd.Caption, true);
         chkavEmpemisionbd.CheckedValue = "false";
         AV104EmpEmisionBD = StringUtil.StrToBool( StringUtil.BoolToStr( AV104EmpEmisionBD));
         AssignAttri("", false, "AV104EmpEmisionBD", AV104EmpEmisionBD);
         chkavEmpemisionconector.Name = "vEMPEMISIONCONECTOR";
         chkavEmpemisionconector.WebTags = "";
         chkavEmpemisionconector.Caption = "";
         AssignProp("", false, chkavEmpemisionconector_Internalname, "TitleCaption", chkavEmpemisionconector.Caption, true);
         chkavEmpemisionconector.CheckedValue = "false";
         AV105EmpEmisionConector = StringUtil.StrToBool( StringUtil.BoolToStr( AV105EmpEmisionConector));
         AssignAttri("", false, "AV105EmpEmisionConector", AV105EmpEmisionConector);
         chkavEmpemisiondigitacion.Name = "vEMPEMISIONDIGITACION";
         chkavEmpemisiondigitacion.WebTags = "";
         chkavEmpemisiondigitacion.Caption = "";
         AssignProp("", false, chkavEmpemisiondigitacion_Internalname, "TitleCaption", chkavEmpemisiondigitacion.Caption, true);
         chkavEmpemisiondigitacion.CheckedValue = "false";
         AV106EmpEmisionDigitacion = StringUtil.StrToBool( StringUtil.BoolToStr( AV106EmpEmisionDigitacion));
         AssignAttri("", false, "AV106EmpEmisionDigitacion", AV106EmpEmisionDigitacion);
         chkavEmpemisionws.Name = "vEMPEMISIONWS";
         chkavEmpemisionws.WebTags = "";
         chkavEmpemisionws.Caption = "";
         AssignProp("", false, chkavEmpemisionws_Internalname, "TitleCaption", chkavEmpemisionws.Caption, true);
         chkavEmpemisionws.CheckedValue = "false";
         AV107EmpEmisionWS = StringUtil.StrToBool( StringUtil.BoolToStr( AV107EmpEmisionWS));
         AssignAttri("", false, "AV107EmpEmisionWS", AV107EmpEmisionWS);
      }
   }
}
