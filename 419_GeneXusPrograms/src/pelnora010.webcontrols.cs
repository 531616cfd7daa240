/*
 * Builds the page's web controls and protects the values of each grid row. sendsecurityrow_852
 * gathers one row's flags and field values under keys, hashes the text with the site key, writes
 * the hash into a hidden field named for that row, and logs the gathered values. init_web_controls
 * names each combo box and check box, fills the fixed option lists, and passes each bound variable
 * through its control's getValidValue. Controls and hidden fields inside the grid are named with
 * the row index sGXsfl_85_idx, so both methods rely on it holding the row being rendered.
 */
using System;
using System.Security;
using GeneXus.Application;
using GeneXus.Utils;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.WebControls;
using GeneXus.Http;
using GeneXus.Http.Client;
using GeneXus.Encryption;
using GeneXus.Http.Server;
using System.Web;
using System.Web.SessionState;
namespace GeneXus.Programs {
   /// <summary>
   /// Web Page pelnora010.
   /// </summary>
   public partial class pelnora010 : GXDataArea, IRequiresSessionState
   {
      /// <summary>
      /// Writes the hash for the current grid row; any change to the keys added here, their order
      /// or their picture formats changes the text that is hashed and so the hash itself.
      /// </summary>
      protected void sendsecurityrow_852( )
      {
         // GXKey is the key later passed to GetEncryptedHash together with the gathered text.
         GXKey = Crypto.GetSiteKey( );
         // A new collection on each call keeps the entries of an earlier row out of this row's
         // hash.
         forbiddenHiddens = new GXProperties();
         // The salt joins the fixed prefix, the row index and the page name, so with index 0003 it
         // is "hsh_85_0003PELNORA010", which makes each row's hash different.
         forbiddenHiddens.Add("hshsalt", "hsh_85"+"_"+sGXsfl_85_idx+"PELNORA010");
         AV160isLiberar = StringUtil.StrToBool( StringUtil.BoolToStr( AV160isLiberar));
         forbiddenHiddens.Add("isLiberar", StringUtil.BoolToStr( AV160isLiberar));
         AV161isBloquear = StringUtil.StrToBool( StringUtil.BoolToStr( AV161isBloquear));
         forbiddenHiddens.Add("isBloquear", StringUtil.BoolToStr( AV161isBloquear));
         AV162isInativar = StringUtil.StrToBool( StringUtil.BoolToStr( AV162isInativar));
         forbiddenHiddens.Add("isInativar", StringUtil.BoolToStr( AV162isInativar));
         AV163isLicenciar = StringUtil.StrToBool( StringUtil.BoolToStr( AV163isLicenciar));
         forbiddenHiddens.Add("isLicenciar", StringUtil.BoolToStr( AV163isLicenciar));
         // Numbers are formatted with pictures, "9" for one digit and "ZZZ9" for up to four, so
         // the hashed text follows the picture rather than the raw number.
         forbiddenHiddens.Add("EmpSucStatusGrid", context.localUtil.Format( (decimal)(AV88EmpSucStatusGrid), "9"));
         forbiddenHiddens.Add("EmpCodDGISucursalGrid", context.localUtil.Format( (decimal)(AV90EmpCodDGISucursalGrid), "ZZZ9"));
         // Text values are right-trimmed after formatting, so trailing spaces do not change the
         // hash.
         forbiddenHiddens.Add("EmpModComercial", StringUtil.RTrim( context.localUtil.Format( AV113EmpModComercial, "")));
         forbiddenHiddens.Add("EmpNomSucursalGrid", StringUtil.RTrim( context.localUtil.Format( AV97EmpNomSucursalGrid, "")));
         forbiddenHiddens.Add("AmbienteLicenca", context.localUtil.Format( (decimal)(AV47AmbienteLicenca), "9"));
         forbiddenHiddens.Add("EmpRazSocialGrid", StringUtil.RTrim( context.localUtil.Format( AV98EmpRazSocialGrid, "")));
         // The hidden field name is the salt without the page name, for index 0003 "hsh_85_0003",
         // so each rendered row carries its own hash.
         GxWebStd.gx_hidden_field( context, "hsh_85"+"_"+sGXsfl_85_idx, GetEncryptedHash( forbiddenHiddens.ToString(), GXKey));
         // Each call logs the collected key/value pairs as JSON, one entry per row rendered.
         GXUtil.WriteLogInfo("pelnora010:[ SendSecurityCheck value for]"+forbiddenHiddens.ToJSonString());
      }

      /// <summary>
      /// Page-level controls get fixed names, while grid controls are renamed with the current row
      /// index each time this runs.
      /// </summary>
      protected void init_web_controls( )
      {
         cmbavEmpsucstatus.Name = "vEMPSUCSTATUS";
         cmbavEmpsucstatus.WebTags = "";
         // Str of 0 with length 1 gives "0", so the first option has value 0 and empty text, a
         // blank choice ahead of the three statuses.
         cmbavEmpsucstatus.addItem(StringUtil.Trim( StringUtil.Str( (decimal)(0), 1, 0)), "", 0);
         cmbavEmpsucstatus.addItem("1", "Liberada", 0);
         cmbavEmpsucstatus.addItem("2", "Bloqueada", 0);
         cmbavEmpsucstatus.addItem("3", "Inactiva", 0);
         if ( cmbavEmpsucstatus.ItemCount > 0 )
         {
            // The current value is formatted as one digit, passed to getValidValue, parsed back
            // with Val, rounded half to even and cast to short; for status 2 the text "2" gives
            // back 2, and AssignAttri then sends the result to the page.
            AV39EmpSucStatus = (short)(Math.Round(NumberUtil.Val( cmbavEmpsucstatus.getValidValue(StringUtil.Trim( StringUtil.Str( (decimal)(AV39EmpSucStatus), 1, 0))), "."), 18, MidpointRounding.ToEven));
            AssignAttri("", false, "AV39EmpSucStatus", StringUtil.Str( (decimal)(AV39EmpSucStatus), 1, 0));
         }
         cmbavStatussollicenca.Name = "vSTATUSSOLLICENCA";
         cmbavStatussollicenca.WebTags = "";
         // No options are added to this combo here, so the block runs only if items were placed in
         // it elsewhere.
         if ( cmbavStatussollicenca.ItemCount > 0 )
         {
            AV41StatusSolLicenca = (short)(Math.Round(NumberUtil.Val( cmbavStatussollicenca.getValidValue(StringUtil.Trim( StringUtil.Str( (decimal)(AV41StatusSolLicenca), 4, 0))), "."), 18, MidpointRounding.ToEven));
            AssignAttri("", false, "AV41StatusSolLicenca", StringUtil.LTrimStr( (decimal)(AV41StatusSolLicenca), 4, 0));
         }
         cmbavTipobuscasocio.Name = "vTIPOBUSCASOCIO";
         cmbavTipobuscasocio.WebTags = "";
         cmbavTipobuscasocio.addItem(StringUtil.Trim( StringUtil.Str( (decimal)(0), 1, 0)), "", 0);
         cmbavTipobuscasocio.addItem("1", "Nombre", 0);
         cmbavTipobuscasocio.addItem("2", "Clave de Socio", 0);
         if ( cmbavTipobuscasocio.ItemCount > 0 )
         {
            AV125TipoBuscaSocio = (short)(Math.Round(NumberUtil.Val( cmbavTipobuscasocio.getValidValue(StringUtil.Trim( StringUtil.Str( (decimal)(AV125TipoBuscaSocio), 1, 0))), "."), 18, MidpointRounding.ToEven));
            AssignAttri("", false, "AV125TipoBuscaSocio", StringUtil.Str( (decimal)(AV125TipoBuscaSocio), 1, 0));
         }
         // Only the name and tags are set for this dynamic list; its items are not filled here.
         dynavSocclavesocio.Name = "vSOCCLAVESOCIO";
         dynavSocclavesocio.WebTags = "";
         cmbavFilempmodcomercial.Name = "vFILEMPMODCOMERCIAL";
         cmbavFilempmodcomercial.WebTags = "";
         // The long value is formatted to ten digits, so the blank option has value "0" just as
         // the one-digit combos.
         cmbavFilempmodcomercial.addItem(StringUtil.Trim( StringUtil.Str( (decimal)(0), 10, 0)), "", 0);
         if ( cmbavFilempmodcomercial.ItemCount > 0 )
         {
            // Same check-and-parse pattern as above, but cast to long and sent back with LTrimStr,
            // which drops the leading spaces of the ten-wide text.
            AV115FilEmpModComercial = (long)(Math.Round(NumberUtil.Val( cmbavFilempmodcomercial.getValidValue(StringUtil.Trim( StringUtil.Str( (decimal)(AV115FilEmpModComercial), 10, 0))), "."), 18, MidpointRounding.ToEven));
            AssignAttri("", false, "AV115FilEmpModComercial", StringUtil.LTrimStr( (decimal)(AV115FilEmpModComercial), 10, 0));
         }
         // GXCCtl holds the row-specific control name, for index 0003 "vISLIBERAR_0003", and is
         // reused for each grid control that follows.
         GXCCtl = "vISLIBERAR_" + sGXsfl_85_idx;
         chkavIsliberar.Name = GXCCtl;
         chkavIsliberar.WebTags = "";
         chkavIsliberar.Caption = "";
         // Each grid check box gets CheckedValue "false"; its flag is passed through BoolToStr and
         // StrToBool, the same form sendsecurityrow_852 adds to the hash.
         chkavIsliberar.CheckedValue = "false";
         AV160isLiberar = StringUtil.StrToBool( StringUtil.BoolToStr( AV160isLiberar));
         GXCCtl = "vISBLOQUEAR_" + sGXsfl_85_idx;
         chkavIsbloquear.Name = GXCCtl;
         chkavIsbloquear.WebTags = "";
         chkavIsbloquear.Caption = "";
         chkavIsbloquear.CheckedValue = "false";
         AV161isBloquear = StringUtil.StrToBool( StringUtil.BoolToStr( AV161isBloquear));
         GXCCtl = "vISINATIVAR_" + sGXsfl_85_idx;
         chkavIsinativar.Name = GXCCtl;
         chkavIsinativar.WebTags = "";
         chkavIsinativar.Caption = "";
         chkavIsinativar.CheckedValue = "false";
         AV162isInativar = StringUtil.StrToBool( StringUtil.BoolToStr( AV162isInativar));
         GXCCtl = "vISLICENCIAR_" + sGXsfl_85_idx;
         chkavIslicenciar.Name = GXCCtl;
         chkavIslicenciar.WebTags = "";
         chkavIslicenciar.Caption = "";
         chkavIslicenciar.CheckedValue = "false";
         AV163isLicenciar = StringUtil.StrToBool( StringUtil.BoolToStr( AV163isLicenciar));
         GXCCtl = "vEMPSUCSTATUSGRID_" + sGXsfl_85_idx;
         cmbavEmpsucstatusgrid.Name = GXCCtl;
         cmbavEmpsucstatusgrid.WebTags = "";
         cmbavEmpsucstatusgrid.addItem("1", "Liberada", 0);
         cmbavEmpsucstatusgrid.addItem("2", "Bloqueada", 0);
         cmbavEmpsucstatusgrid.addItem("3", "Inactiva", 0);
         if ( cmbavEmpsucstatusgrid.ItemCount > 0 )
         {
            // Unlike the page-level combos, grid values are checked but not sent with AssignAttri.
            AV88EmpSucStatusGrid = (short)(Math.Round(NumberUtil.Val( cmbavEmpsucstatusgrid.getValidValue(StringUtil.Trim( StringUtil.Str( (decimal)(AV88EmpSucStatusGrid), 1, 0))), "."), 18, MidpointRounding.ToEven));
         }
         GXCCtl = "vEMPWLATIVOGRID_" + sGXsfl_85_idx;
         cmbavEmpwlativogrid.Name = GXCCtl;
         cmbavEmpwlativogrid.WebTags = "";
         cmbavEmpwlativogrid.addItem("S", "Sí", 0);
         cmbavEmpwlativogrid.addItem("N", "No", 0);
         if ( cmbavEmpwlativogrid.ItemCount > 0 )
         {
            // This combo holds text values, so the variable goes to getValidValue directly,
            // without numeric formatting and parsing.
            AV92EmpWLAtivoGrid = cmbavEmpwlativogrid.getValidValue(AV92EmpWLAtivoGrid);
         }
         GXCCtl = "vAUXEMPAMBIENTE_" + sGXsfl_85_idx;
         cmbavAuxempambiente.Name = GXCCtl;
         cmbavAuxempambiente.WebTags = "";
         cmbavAuxempambiente.addItem("1", "Testing", 0);
         cmbavAuxempambiente.addItem("2", "Homologación", 0);
         cmbavAuxempambiente.addItem("3", "Producción", 0);
         if ( cmbavAuxempambiente.ItemCount > 0 )
         {
            AV165auxEmpAmbiente = (short)(Math.Round(NumberUtil.Val( cmbavAuxempambiente.getValidValue(StringUtil.Trim( StringUtil.Str( (decimal)(AV165auxEmpAmbiente), 1, 0))), "."), 18, MidpointRounding.ToEven));
         }
         GXCCtl = "vAMBIENTELICENCA_" + sGXsfl_85_idx;
         cmbavAmbientelicenca.Name = GXCCtl;
         cmbavAmbientelicenca.WebTags = "";
         cmbavAmbientelicenca.addItem("1", "Testing", 0);
         cmbavAmbientelicenca.addItem("2", "Homologación", 0);
         cmbavAmbientelicenca.addItem("3", "Producción", 0);
         if ( cmbavAmbientelicenca.ItemCount > 0 )
         {
            AV47AmbienteLicenca = (short)(Math.Round(NumberUtil.Val( cmbavAmbientelicenca.getValidValue(StringUtil.Trim( StringUtil.Str( (decimal)(AV47AmbienteLicenca), 1, 0))), "."), 18, MidpointRounding.ToEven));
         }
         // Page-size choices of 50, 100, 250 and 500 rows.
         cmbavMostrando2.Name = "vMOSTRANDO2";
         cmbavMostrando2.WebTags = "";
         cmbavMostrando2.addItem("50", "50", 0);
         cmbavMostrando2.addItem("100", "100", 0);
         cmbavMostrando2.addItem("250", "250", 0);
         cmbavMostrando2.addItem("500", "500", 0);
         if ( cmbavMostrando2.ItemCount > 0 )
         {
            // The value is formatted four wide because the largest option, 500, needs three
            // digits.
            AV23Mostrando2 = (short)(Math.Round(NumberUtil.Val( cmbavMostrando2.getValidValue(StringUtil.Trim( StringUtil.Str( (decimal)(AV23Mostrando2), 4, 0))), "."), 18, MidpointRounding.ToEven));
            AssignAttri("", false, "AV23Mostrando2", StringUtil.LTrimStr( (decimal)(AV23Mostrando2), 4, 0));
         }
         cmbavPagatual.Name = "vPAGATUAL";
         cmbavPagatual.WebTags = "";
         // The page combo gets no items here, so its variable is checked only if items were added
         // elsewhere.
         if ( cmbavPagatual.ItemCount > 0 )
         {
            AV14PagAtual = (short)(Math.Round(NumberUtil.Val( cmbavPagatual.getValidValue(StringUtil.Trim( StringUtil.Str( (decimal)(AV14PagAtual), 4, 0))), "."), 18, MidpointRounding.ToEven));
            AssignAttri("", false, "AV14PagAtual", StringUtil.LTrimStr( (decimal)(AV14PagAtual), 4, 0));
         }
         chkavIsveiodamesmatela.Name = "vISVEIODAMESMATELA";
         chkavIsveiodamesmatela.WebTags = "";
         chkavIsveiodamesmatela.Caption = "";
         // Page-level check boxes also push their empty caption to the page with AssignProp before
         // their value is sent with AssignAttri.
         AssignProp("", false, chkavIsveiodamesmatela_Internalname, "TitleCaption", chkavIsveiodamesmatela.Caption, true);
         chkavIsveiodamesmatela.CheckedValue = "false";
         AV144isVeioDaMesmaTela = StringUtil.StrToBool( StringUtil.BoolToStr( AV144isVeioDaMesmaTela));
         AssignAttri("", false, "AV144isVeioDaMesmaTela", AV144isVeioDaMesmaTela);
         chkavIsexecrefresh.Name = "vISEXECREFRESH";
         chkavIsexecrefresh.WebTags = "";
         chkavIsexecrefresh.Caption = "";
         AssignProp("", false, chkavIsexecrefresh_Internalname, "TitleCaption", chkavIsexecrefresh.Caption, true);
         chkavIsexecrefresh.CheckedValue = "false";
         AV142isExecRefresh = StringUtil.StrToBool( StringUtil.BoolToStr( AV142isExecRefresh));
         AssignAttri("", false, "AV142isExecRefresh", AV142isExecRefresh);
         chkavIsvaiaobanco.Name = "vISVAIAOBANCO";
         chkavIsvaiaobanco.WebTags = "";
         chkavIsvaiaobanco.Caption = "";
         AssignProp("", false, chkavIsvaiaobanco_Internalname, "TitleCaption", chkavIsvaiaobanco.Caption, true);
         chkavIsvaiaobanco.CheckedValue = "false";
         AV134isVaiAoBanco = StringUtil.StrToBool( StringUtil.BoolToStr( AV134isVaiAoBanco));
         AssignAttri("", false, "AV134isVaiAoBanco", AV134isVaiAoBanco);
         // isOnce follows the same name, caption, CheckedValue and AssignAttri steps as the three
         // check boxes before it.
         chkavIsonce.Name = "vISONCE";
         chkavIsonce.WebTags = "";
         chkavIsonce.Caption = "";
         AssignProp("", false, chkavIsonce_Internalname, "TitleCaption", chkavIsonce.Caption, true);
         chkavIsonce.CheckedValue = "false";
         AV153isOnce = StringUtil.StrToBool( StringUtil.BoolToStr( AV153isOnce));
         AssignAttri("", false, "AV153isOnce", AV153isOnce);
      }

   }
}
