/*
 * Sets which controls of the galrorio form are visible from the parameter attribute values loaded
 * for the current record, and defaults two S/N flag attributes to "N" when they are blank or null.
 * Each visibility decision is stored in a field and sent to the client through AssignProp, and
 * each defaulted attribute is sent through AssignAttri. The null checks read index 0 of the T000G3
 * null-indicator arrays, so those arrays must already hold the row whose A-attributes are set.
 */
using System;
using GeneXus.Application;
using GeneXus.Controllers;
using GeneXus.Data.ADO;
using GeneXus.Storage;
using GeneXus.UI;
using GeneXus.Utils;
using GeneXus.Http.Server;
using GeneXus.Http;

namespace GeneXus.Programs {
	public partial class galrorio : GeneXus.Http.GXDataArea ,System.Web.SessionState.IRequiresSessionState
	{
		/// <summary>
		/// The SSO Google default is applied before the SSO visibility blocks below read
		/// A2321ParSsoGoogle, so a blank or null value is treated as "N" and hides those controls;
		/// reordering would compare against the blank value instead.
		/// </summary>
		protected void OnLoadActions0G31( )
		{
			// Version 0 shows the secret key field and its label, and version 1 shows the project
			// ID and API key pairs instead; any other version value hides all six controls.
			edtParSecretKeyRECAPTCHA_Visible = (A2375ParVersaoRECAPTCHA==0 ? 1 : 0);
			// LTrimStr with length 5 and 0 decimals turns the 0/1 flag into the text "0" or "1"
			// sent as the Visible property.
			AssignProp("", false, edtParSecretKeyRECAPTCHA_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(edtParSecretKeyRECAPTCHA_Visible), 5, 0), true);
			lblParsecretkeyrecaptchacap_Visible = (A2375ParVersaoRECAPTCHA==0 ? 1 : 0);
			AssignProp("", false, lblParsecretkeyrecaptchacap_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(lblParsecretkeyrecaptchacap_Visible), 5, 0), true);
			edtParProjectIDRECAPTCHA_Visible = (A2375ParVersaoRECAPTCHA==1 ? 1 : 0);
			AssignProp("", false, edtParProjectIDRECAPTCHA_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(edtParProjectIDRECAPTCHA_Visible), 5, 0), true);
			lblParprojectidrecaptchacap_Visible = (A2375ParVersaoRECAPTCHA==1 ? 1 : 0);
			AssignProp("", false, lblParprojectidrecaptchacap_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(lblParprojectidrecaptchacap_Visible), 5, 0), true);
			edtParAPIKeyRECAPTCHA_Visible = (A2375ParVersaoRECAPTCHA==1 ? 1 : 0);
			AssignProp("", false, edtParAPIKeyRECAPTCHA_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(edtParAPIKeyRECAPTCHA_Visible), 5, 0), true);
			lblParapikeyrecaptchacap_Visible = (A2375ParVersaoRECAPTCHA==1 ? 1 : 0);
			AssignProp("", false, lblParapikeyrecaptchacap_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(lblParapikeyrecaptchacap_Visible), 5, 0), true);
			// Web type 2 shows the edit label. The inner test of the else branch always holds
			// there, so every other web type hides it.
			if ( A994ParWebTipo == 2 )
			{
				lblTxteditarws_Visible = 1;
				AssignProp("", false, lblTxteditarws_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(lblTxteditarws_Visible), 5, 0), true);
			}
			else
			{
				if ( ! ( A994ParWebTipo == 2 ) )
				{
					lblTxteditarws_Visible = 0;
					AssignProp("", false, lblTxteditarws_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(lblTxteditarws_Visible), 5, 0), true);
				}
			}
			// Update type 1 hides the connector update date table; any other value, including 0,
			// shows it.
			if ( A1612ParTipoActualizacionConector == 1 )
			{
				tblTbfchatualizacaoconector_Visible = 0;
				AssignProp("", false, tblTbfchatualizacaoconector_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(tblTbfchatualizacaoconector_Visible), 5, 0), true);
			}
			else
			{
				if ( ! ( A1612ParTipoActualizacionConector == 1 ) )
				{
					tblTbfchatualizacaoconector_Visible = 1;
					AssignProp("", false, tblTbfchatualizacaoconector_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(tblTbfchatualizacaoconector_Visible), 5, 0), true);
				}
			}
			// A value that is empty after right-trimming, or flagged null by the cursor, becomes
			// "N".
			if ( String.IsNullOrEmpty(StringUtil.RTrim( A2501ParGoogleAnalAtivado)) || T000G3_n2501ParGoogleAnalAtivado[0] )
			{
				A2501ParGoogleAnalAtivado = "N";
				// Clearing the null indicator makes the attribute count as holding "N" rather than
				// null.
				n2501ParGoogleAnalAtivado = false;
				// AssignAttri sends the defaulted value to the client so the screen shows "N" too.
				AssignAttri("", false, "A2501ParGoogleAnalAtivado", A2501ParGoogleAnalAtivado);
			}
			// DorraVia types 2 and 3 hide the last cloud sync label and field. No branch here sets
			// them back to 1, so for other types they keep whatever visibility they already had.
			if ( ( A1763ParTipoDorraVia == 2 ) || ( A1763ParTipoDorraVia == 3 ) )
			{
				lblTextblockparsincnubefchhorault_Visible = 0;
				AssignProp("", false, lblTextblockparsincnubefchhorault_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(lblTextblockparsincnubefchhorault_Visible), 5, 0), true);
			}
			if ( ( A1763ParTipoDorraVia == 2 ) || ( A1763ParTipoDorraVia == 3 ) )
			{
				edtParSincNubeFchHoraUlt_Visible = 0;
				AssignProp("", false, edtParSincNubeFchHoraUlt_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(edtParSincNubeFchHoraUlt_Visible), 5, 0), true);
			}
			// DorraVia type 1 hides the GCP common label and combo, and nothing in this method
			// shows them again for other types.
			if ( A1763ParTipoDorraVia == 1 )
			{
				lblTxbparmostracomungcp_Visible = 0;
				AssignProp("", false, lblTxbparmostracomungcp_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(lblTxbparmostracomungcp_Visible), 5, 0), true);
			}
			if ( A1763ParTipoDorraVia == 1 )
			{
				cmbParMostraComunGCP.Visible = 0;
				AssignProp("", false, cmbParMostraComunGCP_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(cmbParMostraComunGCP.Visible), 5, 0), true);
			}
			// Applies the same blank-or-null rule as the Google Analytics flag, so later
			// comparisons see "N" instead of an empty string.
			if ( String.IsNullOrEmpty(StringUtil.RTrim( A2321ParSsoGoogle)) || T000G3_n2321ParSsoGoogle[0] )
			{
				A2321ParSsoGoogle = "N";
				n2321ParSsoGoogle = false;
				AssignAttri("", false, "A2321ParSsoGoogle", A2321ParSsoGoogle);
			}
			else if ( IsIns( )  && (String.IsNullOrEmpty(StringUtil.RTrim( A2321ParSsoGoogle))) && ( Gx_BScreen == 0 ) )
			{
				A2321ParSsoGoogle = "N";
				n2321ParSsoGoogle = false;
				AssignAttri("", false, "A2321ParSsoGoogle", A2321ParSsoGoogle);
			}
			// Each of the following six blocks uses one rule: a control is shown only when the
			// flag is exactly "S", where StrCmp returns 0. These are the users combo, the users
			// label, the domains label and field, the second domains label and the blocked domains
			// field. For example, "S" sets all six to 1, while "N" or any other text sets all six
			// to 0.
			if ( StringUtil.StrCmp(A2321ParSsoGoogle, "S") != 0 )
			{
				cmbParSsoGoogleUsuarios.Visible = 0;
				AssignProp("", false, cmbParSsoGoogleUsuarios_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(cmbParSsoGoogleUsuarios.Visible), 5, 0), true);
			}
			else if ( StringUtil.StrCmp(A2321ParSsoGoogle, "S") == 0 )
			{
				cmbParSsoGoogleUsuarios.Visible = 1;
				AssignProp("", false, cmbParSsoGoogleUsuarios_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(cmbParSsoGoogleUsuarios.Visible), 5, 0), true);
			}
			if ( StringUtil.StrCmp(A2321ParSsoGoogle, "S") != 0 )
			{
				// The users label follows the same rule as the combo above, so the label and the
				// list it names appear and disappear together.
				lblTxtparssogoogleusuarios_Visible = 0;
				AssignProp("", false, lblTxtparssogoogleusuarios_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(lblTxtparssogoogleusuarios_Visible), 5, 0), true);
			}
			else if ( StringUtil.StrCmp(A2321ParSsoGoogle, "S") == 0 )
			{
				lblTxtparssogoogleusuarios_Visible = 1;
				AssignProp("", false, lblTxtparssogoogleusuarios_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(lblTxtparssogoogleusuarios_Visible), 5, 0), true);
			}
			if ( StringUtil.StrCmp(A2321ParSsoGoogle, "S") != 0 )
			{
				// The domains label is hidden together with its field below, so neither is shown
				// on its own.
				lblTxtparssogoogledominios_Visible = 0;
				AssignProp("", false, lblTxtparssogoogledominios_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(lblTxtparssogoogledominios_Visible), 5, 0), true);
			}
			else if ( StringUtil.StrCmp(A2321ParSsoGoogle, "S") == 0 )
			{
				lblTxtparssogoogledominios_Visible = 1;
				AssignProp("", false, lblTxtparssogoogledominios_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(lblTxtparssogoogledominios_Visible), 5, 0), true);
			}
			if ( StringUtil.StrCmp(A2321ParSsoGoogle, "S") != 0 )
			{
				edtParSsoGoogleDominios_Visible = 0;
				AssignProp("", false, edtParSsoGoogleDominios_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(edtParSsoGoogleDominios_Visible), 5, 0), true);
			}
			else if ( StringUtil.StrCmp(A2321ParSsoGoogle, "S") == 0 )
			{
				edtParSsoGoogleDominios_Visible = 1;
				AssignProp("", false, edtParSsoGoogleDominios_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(edtParSsoGoogleDominios_Visible), 5, 0), true);
			}
			if ( StringUtil.StrCmp(A2321ParSsoGoogle, "S") != 0 )
			{
				// The second domains label pairs with the blocked domains field below, under the
				// same "S" test.
				lblTxtparssogoogledominios2_Visible = 0;
				AssignProp("", false, lblTxtparssogoogledominios2_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(lblTxtparssogoogledominios2_Visible), 5, 0), true);
			}
			else if ( StringUtil.StrCmp(A2321ParSsoGoogle, "S") == 0 )
			{
				lblTxtparssogoogledominios2_Visible = 1;
				AssignProp("", false, lblTxtparssogoogledominios2_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(lblTxtparssogoogledominios2_Visible), 5, 0), true);
			}
			if ( StringUtil.StrCmp(A2321ParSsoGoogle, "S") != 0 )
			{
				// Last block of the method. After this point every SSO control has been set
				// explicitly to 0 or 1, unlike the DorraVia controls, which are only ever hidden.
				edtParSsoGoogleDominiosBloqueados_Visible = 0;
				AssignProp("", false, edtParSsoGoogleDominiosBloqueados_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(edtParSsoGoogleDominiosBloqueados_Visible), 5, 0), true);
			}
			else if ( StringUtil.StrCmp(A2321ParSsoGoogle, "S") == 0 )
			{
				edtParSsoGoogleDominiosBloqueados_Visible = 1;
				AssignProp("", false, edtParSsoGoogleDominiosBloqueados_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(edtParSsoGoogleDominiosBloqueados_Visible), 5, 0), true);
			}
		}
	}
}
