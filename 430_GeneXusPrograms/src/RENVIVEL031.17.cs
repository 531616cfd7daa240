/*
 * Handles client events on a web form that edits an electronic invoice's recipient and a second
 * country selection. Handlers set form variables and push each change to the browser with
 * AssignAttri or AssignProp. The country-change handlers call two subroutines in turn and stop as
 * soon as either sets returnInSub. S152 checks a session flag kept under a key tied to
 * AV350HashCFE and, when the flag is present, redirects to another page.
 */
using System;
using System.Drawing.Printing;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Cache;
using GeneXus.Data;
using GeneXus.Encryption;
using GeneXus.Procedure;
using GeneXus.Reports;
using GeneXus.Utils;
using GeneXus.Web;
using GeneXus.Web.Security;
using GeneXus.WebControls;
using GeneXus.Http;
using System.Web.SessionState;
using System.Web;
using GeneXus.Data.NTier;
using GeneXus.WebControls;
namespace GeneXus.Programs
{
	public partial class renvivel031 : GXDataArea, System.Web.SessionState.IRequiresSessionState
	{
		protected void E446L2( )
		{
			returnInSub = false;
			// RTrim first, so a name made only of spaces also counts as empty; only then are all
			// recipient fields reset.
			if ( (StringUtil.StrCmp(StringUtil.RTrim( AV39CFERcpRazSocial), "") == 0) )
			{
				AV43CFERcpCidade = "";
				AssignAttri("", false, "AV43CFERcpCidade", AV43CFERcpCidade);
				AV44CFERcpCodPais = "";
				AssignAttri("", false, "AV44CFERcpCodPais", AV44CFERcpCodPais);
				AV46CFERcpCodPostal = 0;
				// Numeric values go to the browser as strings: LTrimStr with width 5 and 0
				// decimals turns 0 into "0".
				AssignAttri("", false, "AV46CFERcpCodPostal", StringUtil.LTrimStr( (decimal)(AV46CFERcpCodPostal), 5, 0));
				AV45CFERcpDepartamento = "";
				AssignAttri("", false, "AV45CFERcpDepartamento", AV45CFERcpDepartamento);
				AV40CFERcpEndereco = "";
				AssignAttri("", false, "AV40CFERcpEndereco", AV40CFERcpEndereco);
				AV42CFERcpNroDocumento = "";
				AssignAttri("", false, "AV42CFERcpNroDocumento", AV42CFERcpNroDocumento);
				AV41CFERcpTipDoc = 0;
				AssignAttri("", false, "AV41CFERcpTipDoc", StringUtil.LTrimStr( (decimal)(AV41CFERcpTipDoc), 2, 0));
				AV269CFERcpTipDocDsc = "";
				AssignAttri("", false, "AV269CFERcpTipDocDsc", AV269CFERcpTipDocDsc);
				AV220CFERcpCodDorraVia = 0;
				AssignAttri("", false, "AV220CFERcpCodDorraVia", StringUtil.LTrimStr( (decimal)(AV220CFERcpCodDorraVia), 10, 0));
				AV243CFERcpEndPais = "";
				AssignAttri("", false, "AV243CFERcpEndPais", AV243CFERcpEndPais);
				AV242CFERcpEmail = "";
				AssignAttri("", false, "AV242CFERcpEmail", AV242CFERcpEmail);
				AV230CFERcpInfoAdicional = "";
				AssignAttri("", false, "AV230CFERcpInfoAdicional", AV230CFERcpInfoAdicional);
				AV246CFERcpEndDstEntrega = "";
				AssignAttri("", false, "AV246CFERcpEndDstEntrega", AV246CFERcpEndDstEntrega);
			}
			// Both combos are resynced on every call, not only after a reset, so the shown
			// selection always matches its variable.
			cmbavCfercpcodpais.CurrentValue = StringUtil.RTrim( AV44CFERcpCodPais);
			AssignProp("", false, cmbavCfercpcodpais_Internalname, "Values", cmbavCfercpcodpais.ToJavascriptSource(), true);
			// Str with width 2 pads the number, and Trim removes that padding, so a type of 3
			// becomes "3" to match the combo's values.
			cmbavCfercptipdoc.CurrentValue = StringUtil.Trim( StringUtil.Str( (decimal)(AV41CFERcpTipDoc), 2, 0));
			AssignProp("", false, cmbavCfercptipdoc_Internalname, "Values", cmbavCfercptipdoc.ToJavascriptSource(), true);
		}

		protected void E386L2( )
		{
			/* Cfercpcodpais_Onchange Routine */
			returnInSub = false;
			S342 ();
			// When a subroutine sets returnInSub, the handler exits early and skips the combo
			// refresh below.
			if (returnInSub) return;
			S352 ();
			if (returnInSub) return;
			cmbavCfercpcodpais.CurrentValue = StringUtil.RTrim( AV44CFERcpCodPais);
			AssignProp("", false, cmbavCfercpcodpais_Internalname, "Values", cmbavCfercpcodpais.ToJavascriptSource(), true);
		}

		protected void E396L2( )
		{
			/* Cfeprmcodpais_Onchange Routine */
			returnInSub = false;
			S362 ();
			if (returnInSub) return;
			S372 ();
			if (returnInSub) return;
			cmbavCfeprmcodpais.CurrentValue = StringUtil.RTrim( AV326CFEPrmCodPais);
			AssignProp("", false, cmbavCfeprmcodpais_Internalname, "Values", cmbavCfeprmcodpais.ToJavascriptSource(), true);
		}

		protected void S152( )
		{
			/* 'VERIFICA SI DEBE VOLVER */
			returnInSub = false;
			// The key combines a fixed prefix with AV350HashCFE, so each hash value has its own
			// flag.
			AV357SessionRENVIVEL048Ret = "renvivel048_retorno" + AV350HashCFE;
			if ( ! ( StringUtil.StrCmp(StringUtil.RTrim( AV11WebSession.Get(AV357SessionRENVIVEL048Ret)), "") == 0 ) )
			{
				// The key is removed before redirecting, so the flag triggers only one return.
				AV11WebSession.Remove(AV357SessionRENVIVEL048Ret);
				GXKey = Crypto.GetSiteKey( );
				GXEncryptionTmp = "renvivel032.aspx"+UrlEncode(StringUtil.RTrim(AV350HashCFE));
				// The URL-encoded hash plus a 6-character checksum is encrypted with the site key
				// and passed as the query string.
				CallWebObject(formatLink("renvivel032.aspx") + "?" + UriEncrypt64( GXEncryptionTmp+Crypto.CheckSum( GXEncryptionTmp, 6), GXKey) );
				context.wjLocDisableFrm = 1;
			}
		}
	}

}
