/*
 * Sets up the controls of a user listing page and protects the values shown in each of its grid
 * rows. sendsecurityrow_482 gathers one row's user values under fixed keys, keyed by the current
 * row index sGXsfl_48_idx, and writes their hash as a hidden field. init_web_controls fills the
 * filter combos, the page-size and page combos, and the per-row checkboxes and combo. It then sets
 * each bound variable to the value its combo accepts. Both methods read sGXsfl_48_idx, so it must
 * point at the intended row before either is called.
 */
using System;
using GeneXus.Application;
using GeneXus.Cache;
using GeneXus.Data;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.Web;
using GeneXus.Http;
using GeneXus.Reorg;
using GeneXus.XML;
using System.Xml.Serialization;
using GeneXus.WebControls;
using GeneXus.Encryption;
using GeneXus.Webservice;
using GeneXus.Http.Server;
using System.Web.SessionState;
namespace GeneXus.Programs {
	public partial class renvoro : GXDataArea, System.Web.SessionState.IRequiresSessionState
	{
		#region Workings

		protected void sendsecurityrow_482( )
		{
			// The site key is read on every call, and the same key is passed to GetEncryptedHash
			// below.
			GXKey = Crypto.GetSiteKey( ) ;
			forbiddenHiddens = new GXProperties();
			// The salt carries the row index, so otherwise identical rows still produce different
			// hashes.
			forbiddenHiddens.Add("hshsalt", "hsh"+"_48_"+sGXsfl_48_idx+"RENVORO");
			// Each value is formatted with its display picture before it is hashed, so the text
			// that is hashed depends on that formatting and not on the raw number.
			forbiddenHiddens.Add("gridUsrCodigo", context.localUtil.Format( (decimal)(AV53gridUsrCodigo), "ZZZZZZZZZ9"));
			forbiddenHiddens.Add("GridUsrNome", StringUtil.RTrim( context.localUtil.Format( AV55GridUsrNome, "@!")));
			forbiddenHiddens.Add("GridEmailUsuario", StringUtil.RTrim( context.localUtil.Format( AV49GridEmailUsuario, "")));
			forbiddenHiddens.Add("gridPercodigo", context.localUtil.Format( (decimal)(AV63gridPercodigo), "ZZZZZZZZZ9"));
			forbiddenHiddens.Add("GridUsrTpoLogin", context.localUtil.Format( (decimal)(AV65GridUsrTpoLogin), "Z9"));
			// The field is named by the salt's prefix plus the row index, which gives each grid
			// row its own hash field.
			GxWebStd.gx_hidden_field( context, "hsh"+"_48_"+sGXsfl_48_idx, GetEncryptedHash( forbiddenHiddens.ToString(), GXKey));
			// Logs the protected values as JSON for each row that is sent.
			GeneXus.Utils.GXUtil.WriteLogInfo("renvoro:[ SendSecurityCheck value for]"+forbiddenHiddens.ToJSonString());
		}

		#endregion

		#region Webcontrols

		protected void init_web_controls( )
		{
			cmbavPercodigo.Name = "vPERCODIGO";
			cmbavPercodigo.WebTags = "";
			// Only the value 0, with an empty description, is added here.
			cmbavPercodigo.addItem(StringUtil.Trim( StringUtil.Str( (decimal)(0), 10, 0)), "", 0);
			if ( cmbavPercodigo.ItemCount > 0 )
			{
				// The current value is turned into text, checked against the combo, parsed with
				// "." as the decimal separator, rounded half-to-even and cast back to long.
				AV17PerCodigo = (long)(Math.Round(NumberUtil.Val( cmbavPercodigo.getValidValue(StringUtil.Trim( StringUtil.Str( (decimal)(AV17PerCodigo), 10, 0))), "."), 18, MidpointRounding.ToEven));
				AssignAttri("", false, "AV17PerCodigo", StringUtil.LTrimStr( (decimal)(AV17PerCodigo), 10, 0));
			}
			cmbavUsuativocombo.Name = "vUSUATIVOCOMBO";
			cmbavUsuativocombo.WebTags = "";
			cmbavUsuativocombo.addItem("T", "Todos", 0);
			cmbavUsuativocombo.addItem("A", "Activo", 0);
			cmbavUsuativocombo.addItem("I", "Inactivo", 0);
			if ( cmbavUsuativocombo.ItemCount > 0 )
			{
				AV26Usuativocombo = cmbavUsuativocombo.getValidValue(AV26Usuativocombo);
				AssignAttri("", false, "AV26Usuativocombo", AV26Usuativocombo);
			}
			cmbavUsrtpologin.Name = "vUSRTPOLOGIN";
			cmbavUsrtpologin.WebTags = "";
			cmbavUsrtpologin.addItem(StringUtil.Trim( StringUtil.Str( (decimal)(0), 2, 0)), "Todos", 0);
			cmbavUsrtpologin.addItem("1", "DorraVia", 0);
			cmbavUsrtpologin.addItem("2", "Google", 0);
			if ( cmbavUsrtpologin.ItemCount > 0 )
			{
				AV66UsrTpoLogin = (short)(Math.Round(NumberUtil.Val( cmbavUsrtpologin.getValidValue(StringUtil.Trim( StringUtil.Str( (decimal)(AV66UsrTpoLogin), 2, 0))), "."), 18, MidpointRounding.ToEven));
				AssignAttri("", false, "AV66UsrTpoLogin", StringUtil.LTrimStr( (decimal)(AV66UsrTpoLogin), 2, 0));
			}
			// Row controls get the row index as a suffix, so each grid row has its own control
			// name.
			GXCCtl = "vGRIDUSRCORPORATIVO_" + sGXsfl_48_idx ;
			chkavGridusrcorporativo.Name = GXCCtl;
			chkavGridusrcorporativo.WebTags = "";
			chkavGridusrcorporativo.Caption = "";
			chkavGridusrcorporativo.CheckedValue = "false";
			// Converting the flag to text and back leaves it a plain boolean for binding.
			AV54GridUsrCorporativo = StringUtil.StrToBool( StringUtil.BoolToStr( AV54GridUsrCorporativo));
			GXCCtl = "vGRIDUSRATIVO_" + sGXsfl_48_idx ;
			chkavGridusrativo.Name = GXCCtl;
			chkavGridusrativo.WebTags = "";
			chkavGridusrativo.Caption = "";
			chkavGridusrativo.CheckedValue = "false";
			AV52GridUsrAtivo = StringUtil.StrToBool( StringUtil.BoolToStr( AV52GridUsrAtivo));
			GXCCtl = "vGRIDUSRTPOLOGIN_" + sGXsfl_48_idx ;
			cmbavGridusrtpologin.Name = GXCCtl;
			cmbavGridusrtpologin.WebTags = "";
			cmbavGridusrtpologin.addItem("1", "DorraVia", 0);
			cmbavGridusrtpologin.addItem("2", "Google", 0);
			if ( cmbavGridusrtpologin.ItemCount > 0 )
			{
				// Unlike the filter combos, the grid row's value is set here but not pushed with
				// AssignAttri.
				AV65GridUsrTpoLogin = (short)(Math.Round(NumberUtil.Val( cmbavGridusrtpologin.getValidValue(StringUtil.Trim( StringUtil.Str( (decimal)(AV65GridUsrTpoLogin), 2, 0))), "."), 18, MidpointRounding.ToEven));
			}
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
				// A width of 3 fits the largest page-size item, 100.
				AV32Mostrando2 = (short)(Math.Round(NumberUtil.Val( cmbavMostrando2.getValidValue(StringUtil.Trim( StringUtil.Str( (decimal)(AV32Mostrando2), 3, 0))), "."), 18, MidpointRounding.ToEven));
				AssignAttri("", false, "AV32Mostrando2", StringUtil.LTrimStr( (decimal)(AV32Mostrando2), 3, 0));
			}
			cmbavPagatual.Name = "vPAGATUAL";
			cmbavPagatual.WebTags = "";
			// No items are added to this combo here, so the block runs only if it already holds
			// items.
			if ( cmbavPagatual.ItemCount > 0 )
			{
				AV16PagAtual = (short)(Math.Round(NumberUtil.Val( cmbavPagatual.getValidValue(StringUtil.Trim( StringUtil.Str( (decimal)(AV16PagAtual), 4, 0))), "."), 18, MidpointRounding.ToEven));
				AssignAttri("", false, "AV16PagAtual", StringUtil.LTrimStr( (decimal)(AV16PagAtual), 4, 0));
			}
		}

		#endregion
	}
}
