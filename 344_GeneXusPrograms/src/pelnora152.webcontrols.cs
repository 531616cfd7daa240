/*
 * Builds a per-row integrity hash for grid 67 and fills the option lists of the page's radio and
 * combo controls. sendsecurityrow_672 gathers a row's key, daily report count and state, hashes
 * them with the site key and writes the result to a hidden field. init_web_controls names each
 * control and adds its items. It then passes each bound variable through the control's
 * getValidValue and sends the result to the client with AssignAttri.
 */
using System;
using GeneXus.Http;
using GeneXus.Utils;
using GeneXus.Encryption;
namespace GeneXus.Programs {
   public partial class pelnora152 : GXDataArea, System.Web.SessionState.IRequiresSessionState
   {
      protected void sendsecurityrow_672( )
      {
         GXKey = Crypto.GetSiteKey( ) ;
         forbiddenHiddens = new GXProperties();
         // The salt joins the grid number, the current row index and the program name, so
         // identical values in two rows still give different hashes.
         forbiddenHiddens.Add("hshsalt", "hsh"+"_67_"+sGXsfl_67_idx+"PELNORA152");
         // Numeric values are formatted to text and right-trimmed, so the hash covers their string
         // form rather than the raw number.
         forbiddenHiddens.Add("GridChaveSocio", StringUtil.RTrim( context.localUtil.Format( AV74GridChaveSocio, "")));
         forbiddenHiddens.Add("GridQntdReportesDiarios", StringUtil.RTrim( context.localUtil.Format( AV29GridQntdReportesDiarios, "")));
         forbiddenHiddens.Add("Estado", AV58Estado);
         // The field name "hsh_67_<row index>" uses the same prefix as the salt. Its value is the
         // encrypted hash of all four properties in serialized form.
         GxWebStd.gx_hidden_field( context, "hsh"+"_67_"+sGXsfl_67_idx, GetEncryptedHash( forbiddenHiddens.ToString(), GXKey));
         // Writes every hashed value as JSON to the info log, once per row sent.
         GXUtil.WriteLogInfo("pelnora152:[ SendSecurityCheck value for]"+forbiddenHiddens.ToJSonString());
      }

      protected void init_web_controls( )
      {
         radavFildatemiass.Name = "vFILDATEMIASS";
         radavFildatemiass.WebTags = "";
         radavFildatemiass.addItem("1", "Informe por socio", 0);
         radavFildatemiass.addItem("2", "Informe detallado", 0);
         /* ComboBox */
         cmbavMes.Name = "vMES";
         cmbavMes.WebTags = "";
         cmbavMes.addItem("1", "Enero", 0);
         cmbavMes.addItem("2", "Febrero", 0);
         cmbavMes.addItem("3", "Marzo", 0);
         cmbavMes.addItem("4", "Abril", 0);
         cmbavMes.addItem("5", "Mayo", 0);
         cmbavMes.addItem("6", "Junio", 0);
         cmbavMes.addItem("7", "Julio", 0);
         cmbavMes.addItem("8", "Agosto", 0);
         cmbavMes.addItem("9", "Septiembre", 0);
         cmbavMes.addItem("10", "Octubre", 0);
         cmbavMes.addItem("11", "Noviembre", 0);
         cmbavMes.addItem("12", "Diciembre", 0);
         if ( cmbavMes.ItemCount > 0 )
         {
            // Round-trips through text: the month is formatted with width 2 and trimmed, checked
            // by getValidValue, then parsed with "." as the decimal separator and rounded
            // half-to-even. For example, 3 becomes "3" and then 3 again.
            AV38mes = (short)(Math.Round(NumberUtil.Val( cmbavMes.getValidValue(StringUtil.Trim( StringUtil.Str( (decimal)(AV38mes), 2, 0))), "."), 18, MidpointRounding.ToEven));
            AssignAttri("", false, "AV38mes", StringUtil.LTrimStr( (decimal)(AV38mes), 2, 0));
         }
         /* ComboBox */
         cmbavAno.Name = "vANO";
         cmbavAno.WebTags = "";
         // No year items are added in this method, so this block runs only if the list already
         // holds items when it is called.
         if ( cmbavAno.ItemCount > 0 )
         {
            AV5ano = (short)(Math.Round(NumberUtil.Val( cmbavAno.getValidValue(StringUtil.Trim( StringUtil.Str( (decimal)(AV5ano), 4, 0))), "."), 18, MidpointRounding.ToEven));
            AssignAttri("", false, "AV5ano", StringUtil.LTrimStr( (decimal)(AV5ano), 4, 0));
         }
         /* ComboBox */
         cmbavTipodorravia.Name = "vTIPODORRAVIA";
         cmbavTipodorravia.WebTags = "";
         cmbavTipodorravia.addItem("3", "Todos", 0);
         cmbavTipodorravia.addItem("2", "Nube Migrate", 0);
         cmbavTipodorravia.addItem("1", "InHouse", 0);
         if ( cmbavTipodorravia.ItemCount > 0 )
         {
            AV55TipoDorraVia = (short)(Math.Round(NumberUtil.Val( cmbavTipodorravia.getValidValue(StringUtil.Trim( StringUtil.Str( (decimal)(AV55TipoDorraVia), 1, 0))), "."), 18, MidpointRounding.ToEven));
            // Unlike the other combos, the client value uses Str with width 1 rather than
            // LTrimStr, which suits the single-digit keys 1 to 3.
            AssignAttri("", false, "AV55TipoDorraVia", StringUtil.Str( (decimal)(AV55TipoDorraVia), 1, 0));
         }
         /* ComboBox */
         cmbavSocclavesocio.Name = "vSOCCLAVESOCIO";
         cmbavSocclavesocio.WebTags = "";
         // A single blank placeholder item is the only entry added for this list here.
         cmbavSocclavesocio.addItem("", "", 0);
         if ( cmbavSocclavesocio.ItemCount > 0 )
         {
            AV49SocClaveSocio = cmbavSocclavesocio.getValidValue(AV49SocClaveSocio);
            AssignAttri("", false, "AV49SocClaveSocio", AV49SocClaveSocio);
         }
         /* ComboBox */
         cmbavFilempmodcomercial.Name = "vFILEMPMODCOMERCIAL";
         cmbavFilempmodcomercial.WebTags = "";
         // The only item's key is 0 rendered as text, with an empty description.
         cmbavFilempmodcomercial.addItem(StringUtil.Trim( StringUtil.Str( (decimal)(0), 10, 0)), "", 0);
         if ( cmbavFilempmodcomercial.ItemCount > 0 )
         {
            AV25FilEmpModComercial = (long)(Math.Round(NumberUtil.Val( cmbavFilempmodcomercial.getValidValue(StringUtil.Trim( StringUtil.Str( (decimal)(AV25FilEmpModComercial), 10, 0))), "."), 18, MidpointRounding.ToEven));
            AssignAttri("", false, "AV25FilEmpModComercial", StringUtil.LTrimStr( (decimal)(AV25FilEmpModComercial), 10, 0));
         }
         /* ComboBox */
         cmbavIscontabilizarreporte.Name = "vISCONTABILIZARREPORTE";
         cmbavIscontabilizarreporte.WebTags = "";
         cmbavIscontabilizarreporte.addItem("S", "Sí", 0);
         cmbavIscontabilizarreporte.addItem("N", "No", 0);
         if ( cmbavIscontabilizarreporte.ItemCount > 0 )
         {
            AV33isContabilizarReporte = cmbavIscontabilizarreporte.getValidValue(AV33isContabilizarReporte);
            AssignAttri("", false, "AV33isContabilizarReporte", AV33isContabilizarReporte);
         }
         /* ComboBox */
         cmbavNewprocess.Name = "vNEWPROCESS";
         cmbavNewprocess.WebTags = "";
         // The keys are produced by BoolToStr, so the variable must be converted to that text form
         // before validation and back with StrToBool afterwards.
         cmbavNewprocess.addItem(StringUtil.BoolToStr( true), "Sí", 0);
         cmbavNewprocess.addItem(StringUtil.BoolToStr( false), "No", 0);
         if ( cmbavNewprocess.ItemCount > 0 )
         {
            AV110newProcess = StringUtil.StrToBool( cmbavNewprocess.getValidValue(StringUtil.BoolToStr( AV110newProcess)));
            AssignAttri("", false, "AV110newProcess", AV110newProcess);
         }
      }
   }
}
