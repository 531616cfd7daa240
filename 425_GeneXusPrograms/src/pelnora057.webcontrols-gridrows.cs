/*
 * Builds an encrypted integrity hash for one grid row and sets up the page's combo boxes and
 * checkboxes. sendsecurityrow_542 gathers the row's key attributes, its active flag and a few
 * variables into a property set. It salts the set with the row index and program name, encrypts
 * its text with the site key and writes the result to a hidden field. init_web_controls fills the
 * filter combos, the per-row combos and the page-size combo with fixed items, then passes each
 * bound variable through getValidValue. Both methods read sGXsfl_54_idx, which forms the per-row
 * control names and the hidden field name.
 */
using System;
using System.Web;
using System.Web.SessionState;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Xml.Serialization;
using System.Data.SqlClient;
using GeneXus.Application;
using GeneXus.Cache;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Graphics;
using GeneXus.Http;
using GeneXus.Http.Client;

using GeneXus.Mail;
using GeneXus.Printer;
using GeneXus.Resources;
using GeneXus.Security;
using GeneXus.Services;
using GeneXus.Storage;
using GeneXus.Utils;
using GeneXus.XML;
using GeneXus.Encryption;
using GeneXus.WebControls;
namespace GeneXus.Programs {
   public partial class pelnora057 : GXDataArea, IRequiresSessionState
   {
      protected void sendsecurityrow_542( )
      {
         GXKey = Crypto.GetSiteKey( );
         // A fresh property set is built on each call, so values from a previously hashed row
         // never reach this row's hash.
         forbiddenHiddens = new GXProperties();
         // The salt contains the row index, so two rows with identical values still produce
         // different hashes.
         forbiddenHiddens.Add("hshsalt", "hsh_54_"+sGXsfl_54_idx+"PELNORA057");
         // Numeric keys are added through one fixed picture, so a value is always turned into the
         // same text.
         forbiddenHiddens.Add("UsrCodigo", context.localUtil.Format( (decimal)(A491UsrCodigo), "ZZZZZZZZZ9"));
         forbiddenHiddens.Add("UsrWebCodigo", context.localUtil.Format( (decimal)(A1002UsrWebCodigo), "ZZZZZZZZZ9"));
         // Converts the flag to its string form and back, matching the representation the next
         // line adds to the set.
         A18UsrAtivo = StringUtil.StrToBool( StringUtil.BoolToStr( A18UsrAtivo));
         forbiddenHiddens.Add("UsrAtivo", StringUtil.BoolToStr( A18UsrAtivo));
         forbiddenHiddens.Add("isReenviarEmail", StringUtil.BoolToStr( AV67isReenviarEmail));
         // RTrim drops trailing blanks from the formatted text before it is added.
         forbiddenHiddens.Add("UsrNome", StringUtil.RTrim( context.localUtil.Format( A24UsrNome, "@!")));
         forbiddenHiddens.Add("UsrEmail", StringUtil.RTrim( context.localUtil.Format( A486UsrEmail, "")));
         forbiddenHiddens.Add("TipoUsuario", StringUtil.RTrim( context.localUtil.Format( AV50TipoUsuario, "")));
         // The hash of the whole property string is written under "hsh_54_" plus the row index,
         // the same prefix used in the salt.
         GxWebStd.gx_hidden_field( context, "hsh_54_"+sGXsfl_54_idx, GetEncryptedHash( forbiddenHiddens.ToString(), GXKey));
         // Logs every hashed name and value as JSON.
         GXUtil.WriteLogInfo("pelnora057:[ SendSecurityCheck value for]"+forbiddenHiddens.ToJSonString());
      }

      protected void init_web_controls( )
      {
         cmbavFiltipousuario.Name = "vFILTIPOUSUARIO";
         cmbavFiltipousuario.WebTags = "";
         cmbavFiltipousuario.addItem("", "Todos", 0);
         cmbavFiltipousuario.addItem("N", "Normal", 0);
         cmbavFiltipousuario.addItem("P", "Socio", 0);
         cmbavFiltipousuario.addItem("A", "Administrador", 0);
         // Items were just added, so this test is true here; the variable is passed through
         // getValidValue, and AssignAttri then publishes it under its name.
         if ( cmbavFiltipousuario.ItemCount > 0 )
         {
            AV47FilTipoUsuario = cmbavFiltipousuario.getValidValue(AV47FilTipoUsuario);
            AssignAttri("", false, "AV47FilTipoUsuario", AV47FilTipoUsuario);
         }
         cmbavUsuativocombo.Name = "vUSUATIVOCOMBO";
         cmbavUsuativocombo.WebTags = "";
         cmbavUsuativocombo.addItem("T", "Todos", 0);
         cmbavUsuativocombo.addItem("A", "Activo", 0);
         cmbavUsuativocombo.addItem("I", "Inactivo", 0);
         if ( cmbavUsuativocombo.ItemCount > 0 )
         {
            AV31Usuativocombo = cmbavUsuativocombo.getValidValue(AV31Usuativocombo);
            AssignAttri("", false, "AV31Usuativocombo", AV31Usuativocombo);
         }
         cmbavFilusuarioconfirmado.Name = "vFILUSUARIOCONFIRMADO";
         cmbavFilusuarioconfirmado.WebTags = "";
         cmbavFilusuarioconfirmado.addItem("T", "Todos", 0);
         cmbavFilusuarioconfirmado.addItem("S", "Sí", 0);
         cmbavFilusuarioconfirmado.addItem("N", "No", 0);
         if ( cmbavFilusuarioconfirmado.ItemCount > 0 )
         {
            AV68FilUsuarioConfirmado = cmbavFilusuarioconfirmado.getValidValue(AV68FilUsuarioConfirmado);
            AssignAttri("", false, "AV68FilUsuarioConfirmado", AV68FilUsuarioConfirmado);
         }
         cmbavUsrtpologin.Name = "vUSRTPOLOGIN";
         cmbavUsrtpologin.WebTags = "";
         // The value comes from 0 formatted at width 2 and trimmed, giving "0".
         cmbavUsrtpologin.addItem(StringUtil.Trim( StringUtil.Str( (decimal)(0), 2, 0)), "Todos", 0);
         cmbavUsrtpologin.addItem("1", "DorraVia", 0);
         cmbavUsrtpologin.addItem("2", "Google", 0);
         if ( cmbavUsrtpologin.ItemCount > 0 )
         {
            // The number is turned into text, passed through getValidValue, parsed back with "."
            // as the decimal separator and rounded half-to-even into a short; for example, 2
            // becomes "2" and then 2 again.
            AV71UsrTpoLogin = (short)(Math.Round(NumberUtil.Val( cmbavUsrtpologin.getValidValue(StringUtil.Trim( StringUtil.Str( (decimal)(AV71UsrTpoLogin), 2, 0))), "."), 18, MidpointRounding.ToEven));
            AssignAttri("", false, "AV71UsrTpoLogin", StringUtil.LTrimStr( (decimal)(AV71UsrTpoLogin), 2, 0));
         }
         // Per-row controls get the row index as a suffix, so every grid row has its own control
         // name.
         GXCCtl = "USRCORPORATIVO_" + sGXsfl_54_idx;
         chkUsrCorporativo.Name = GXCCtl;
         chkUsrCorporativo.WebTags = "";
         chkUsrCorporativo.Caption = "";
         chkUsrCorporativo.CheckedValue = "false";
         A21UsrCorporativo = StringUtil.StrToBool( StringUtil.BoolToStr( A21UsrCorporativo));
         GXCCtl = "USRATIVO_" + sGXsfl_54_idx;
         chkUsrAtivo.Name = GXCCtl;
         chkUsrAtivo.WebTags = "";
         chkUsrAtivo.Caption = "";
         chkUsrAtivo.CheckedValue = "false";
         A18UsrAtivo = StringUtil.StrToBool( StringUtil.BoolToStr( A18UsrAtivo));
         // Unlike the filter combos, the per-row combos only pass their variables through
         // getValidValue and do not call AssignAttri.
         GXCCtl = "vUSUARIOCONFIRMADO_" + sGXsfl_54_idx;
         cmbavUsuarioconfirmado.Name = GXCCtl;
         cmbavUsuarioconfirmado.WebTags = "";
         cmbavUsuarioconfirmado.addItem("S", "Sí", 0);
         cmbavUsuarioconfirmado.addItem("N", "No", 0);
         if ( cmbavUsuarioconfirmado.ItemCount > 0 )
         {
            AV62UsuarioConfirmado = cmbavUsuarioconfirmado.getValidValue(AV62UsuarioConfirmado);
         }
         GXCCtl = "vTIPOUSUARIO_" + sGXsfl_54_idx;
         cmbavTipousuario.Name = GXCCtl;
         cmbavTipousuario.WebTags = "";
         cmbavTipousuario.addItem("N", "Normal", 0);
         cmbavTipousuario.addItem("P", "Socio", 0);
         cmbavTipousuario.addItem("A", "Administrador", 0);
         if ( cmbavTipousuario.ItemCount > 0 )
         {
            AV50TipoUsuario = cmbavTipousuario.getValidValue(AV50TipoUsuario);
         }
         GXCCtl = "vGRIDSTATUS_" + sGXsfl_54_idx;
         cmbavGridstatus.Name = GXCCtl;
         cmbavGridstatus.WebTags = "";
         cmbavGridstatus.addItem("A", "Activo", 0);
         cmbavGridstatus.addItem("I", "Inactivo", 0);
         if ( cmbavGridstatus.ItemCount > 0 )
         {
            AV46gridStatus = cmbavGridstatus.getValidValue(AV46gridStatus);
         }
         GXCCtl = "USRTPOLOGIN_" + sGXsfl_54_idx;
         cmbUsrTpoLogin.Name = GXCCtl;
         cmbUsrTpoLogin.WebTags = "";
         cmbUsrTpoLogin.addItem("1", "DorraVia", 0);
         cmbUsrTpoLogin.addItem("2", "Google", 0);
         if ( cmbUsrTpoLogin.ItemCount > 0 )
         {
            // Same text round trip as the login filter, but the combo has no "0" entry.
            A2319UsrTpoLogin = (short)(Math.Round(NumberUtil.Val( cmbUsrTpoLogin.getValidValue(StringUtil.Trim( StringUtil.Str( (decimal)(A2319UsrTpoLogin), 2, 0))), "."), 18, MidpointRounding.ToEven));
            // Clears the null indicator after the attribute is assigned.
            n2319UsrTpoLogin = false;
         }
         cmbavMostrando2.Name = "vMOSTRANDO2";
         cmbavMostrando2.WebTags = "";
         // Page sizes range from 5 to 100, so the value is formatted at width 3, wide enough for
         // "100".
         cmbavMostrando2.addItem("5", "5", 0);
         cmbavMostrando2.addItem("10", "10", 0);
         cmbavMostrando2.addItem("15", "15", 0);
         cmbavMostrando2.addItem("20", "20", 0);
         cmbavMostrando2.addItem("50", "50", 0);
         cmbavMostrando2.addItem("100", "100", 0);
         if ( cmbavMostrando2.ItemCount > 0 )
         {
            AV14Mostrando2 = (short)(Math.Round(NumberUtil.Val( cmbavMostrando2.getValidValue(StringUtil.Trim( StringUtil.Str( (decimal)(AV14Mostrando2), 3, 0))), "."), 18, MidpointRounding.ToEven));
            AssignAttri("", false, "AV14Mostrando2", StringUtil.LTrimStr( (decimal)(AV14Mostrando2), 3, 0));
         }
         cmbavPagatual.Name = "vPAGATUAL";
         cmbavPagatual.WebTags = "";
         // No items are added to this combo here, so the block runs only if the combo already
         // holds items; page numbers are formatted at width 4.
         if ( cmbavPagatual.ItemCount > 0 )
         {
            AV19PagAtual = (short)(Math.Round(NumberUtil.Val( cmbavPagatual.getValidValue(StringUtil.Trim( StringUtil.Str( (decimal)(AV19PagAtual), 4, 0))), "."), 18, MidpointRounding.ToEven));
            AssignAttri("", false, "AV19PagAtual", StringUtil.LTrimStr( (decimal)(AV19PagAtual), 4, 0));
         }
      }

   }

}
