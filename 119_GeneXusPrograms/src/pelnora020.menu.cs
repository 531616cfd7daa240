/*
 * Works out which entries of a settings menu page the current user may see, and turns each visible
 * entry's caption into an icon-button markup string built from one HTML template. S112 checks
 * permissions one entry at a time through pnuc002. It either formats the caption or blanks it, and
 * raises one of three group flags (company, branch, data entry). When a group's flag is still 0
 * after its checks, the whole box for that group is hidden. The user type and Tipodorravia value
 * in AV5VariaveisGlobais then decide which system and management entries remain. A few of those
 * also depend on the database kind, a Redis connection, a configuration value and the pnuc308 and
 * pnuc252 results. Subroutines S132 and S142 answer the whitelabel and extensions questions, and
 * S112 stops at once if either sets returnInSub.
 */
using System;
using System.Web.UI;
using GeneXus.Http;
using GeneXus.Utils;

namespace GeneXus.Programs
{
    public partial class pelnora020 : GXDataArea, System.Web.SessionState.IRequiresSessionState
    {
		/// <summary>
		/// Runs every menu decision in a fixed order and sends each changed caption or visibility
		/// to the page with AssignProp. A group box's visibility is settled right after that
		/// group's entries, and the entries given defaults (credoauth, extensiones) are settled
		/// before the user-type branches that may override them. Moving a block across those points
		/// changes the result.
		/// </summary>
		protected void S112( )
		{
			// Cleared first so that only S132 or S142, called further down, can trigger the early
			// returns in the "P" and "A" branches.
			returnInSub = false;
			// %1 is the visible label and %2 goes into the icon class. For example, formatting
			// this template with "Perfiles de usuario" and "notebook-user" gives <i class="ico
			// ico-notebook-user icon-btn-lg"><span>Perfiles de usuario</span></i>. The seven
			// trailing empty arguments in every Format call below fill placeholders the template
			// does not contain.
			AV22BtnBaseHTML = "<i class=\"ico ico-%2 icon-btn-lg\"><span>%1</span></i>" ;
			// Each flag starts at 0 and is set to 1 by any entry granted in its group: company,
			// branch or data entry. A flag left at 0 hides that group's box once its last entry
			// has been checked.
			AV26TemAcesso_Empresa = 0;
			AV27TemAcesso_Sucursal = 0;
			AV23TemAcesso_Digitacao = 0;
			// These scratch integers receive the outputs of pnuc002 that S112 does not test. They
			// are zeroed before every call, and the different GXt_int sets are used in turn as
			// receivers.
			GXt_int3 = 0;
			GXt_int4 = 0;
			GXt_int5 = 0;
			// pnuc002 takes a permission code and returns four integers. In most calls the first
			// output goes into AV28TemAcesso, and any nonzero value counts as access to the entry.
			new pnuc002(context ).execute(  "PELNORA069", out  AV28TemAcesso, out  GXt_int3, out  GXt_int4, out  GXt_int5) ;
			if ( ! ( 0 == AV28TemAcesso ) )
			{
				// This entry and a few others use a fixed label text as %1 instead of the
				// control's current caption, so the label does not depend on the text the caption
				// held before.
				lblTxbdadosrut_Caption = StringUtil.Format( AV22BtnBaseHTML, "Datos de la Empresa", "folder", "", "", "", "", "", "", "");
				AssignProp("", false, lblTxbdadosrut_Internalname, "Caption", lblTxbdadosrut_Caption, true);
				// A single granted company entry is enough to keep the company box visible.
				AV26TemAcesso_Empresa = 1;
			}
			else
			{
				// An empty caption is the only way S112 removes an individual entry. Unlike the
				// group boxes, no Visible property is changed for single labels.
				lblTxbdadosrut_Caption = "";
				AssignProp("", false, lblTxbdadosrut_Internalname, "Caption", lblTxbdadosrut_Caption, true);
			}
			GXt_int5 = 0;
			GXt_int4 = 0;
			GXt_int3 = 0;
			new pnuc002(context ).execute(  "PELNORA011", out  AV28TemAcesso, out  GXt_int5, out  GXt_int4, out  GXt_int3) ;
			if ( ! ( 0 == AV28TemAcesso ) )
			{
				// Here the control's current caption becomes %1, so the label text the control
				// already carries is wrapped inside the icon markup.
				lblTxbcertificados_Caption = StringUtil.Format( AV22BtnBaseHTML, lblTxbcertificados_Caption, "file-cert", "", "", "", "", "", "", "");
				AssignProp("", false, lblTxbcertificados_Internalname, "Caption", lblTxbcertificados_Caption, true);
				AV26TemAcesso_Empresa = 1;
			}
			else
			{
				lblTxbcertificados_Caption = "";
				AssignProp("", false, lblTxbcertificados_Internalname, "Caption", lblTxbcertificados_Caption, true);
			}
			// pnuc623 reports, for the company identified by Rucempresa, whether sending is
			// active. The result is used only by the SMTP entry decision just below.
			new pnuc623(context ).execute(  AV5VariaveisGlobais.gxTpr_Rucempresa, out  AV48isEnvioActivo) ;
			// For Usrtipo "N" users whose company has sending active (per pnuc623), the SMTP entry
			// is hidden outright and PELNORA025 is never checked. Every other user falls through to
			// the permission check.
			if ( ( StringUtil.StrCmp(AV5VariaveisGlobais.gxTpr_Usrtipo, "N") == 0 ) && AV48isEnvioActivo )
			{
				lblTxbemailsmtp_Caption = "";
				AssignProp("", false, lblTxbemailsmtp_Internalname, "Caption", lblTxbemailsmtp_Caption, true);
			}
			else
			{
				GXt_int5 = 0;
				GXt_int4 = 0;
				GXt_int3 = 0;
				// PELNORA025 is queried only on this path, so AV28TemAcesso keeps the value from
				// the PELNORA011 check whenever the SMTP entry was blanked above. The next check
				// overwrites it before it is read again.
				new pnuc002(context ).execute(  "PELNORA025", out  AV28TemAcesso, out  GXt_int5, out  GXt_int4, out  GXt_int3) ;
				if ( ! ( 0 == AV28TemAcesso ) )
				{
					lblTxbemailsmtp_Caption = StringUtil.Format( AV22BtnBaseHTML, lblTxbemailsmtp_Caption, "envelope", "", "", "", "", "", "", "");
					AssignProp("", false, lblTxbemailsmtp_Internalname, "Caption", lblTxbemailsmtp_Caption, true);
					AV26TemAcesso_Empresa = 1;
				}
				else
				{
					lblTxbemailsmtp_Caption = "";
					AssignProp("", false, lblTxbemailsmtp_Internalname, "Caption", lblTxbemailsmtp_Caption, true);
				}
			}
			GXt_int5 = 0;
			GXt_int4 = 0;
			GXt_int3 = 0;
			new pnuc002(context ).execute(  "PELNORA008", out  AV28TemAcesso, out  GXt_int5, out  GXt_int4, out  GXt_int3) ;
			if ( ! ( 0 == AV28TemAcesso ) )
			{
				// Fixed label text, like the company data entry; the icon is "notebook-user".
				lblTxbperfis_Caption = StringUtil.Format( AV22BtnBaseHTML, "Perfiles de usuario", "notebook-user", "", "", "", "", "", "", "");
				AssignProp("", false, lblTxbperfis_Internalname, "Caption", lblTxbperfis_Caption, true);
				AV26TemAcesso_Empresa = 1;
			}
			else
			{
				lblTxbperfis_Caption = "";
				AssignProp("", false, lblTxbperfis_Internalname, "Caption", lblTxbperfis_Caption, true);
			}
			GXt_int5 = 0;
			GXt_int4 = 0;
			GXt_int3 = 0;
			// PELNORA059 governs the notification settings entry, which gets the "bell" icon when
			// granted.
			new pnuc002(context ).execute(  "PELNORA059", out  AV28TemAcesso, out  GXt_int5, out  GXt_int4, out  GXt_int3) ;
			if ( ! ( 0 == AV28TemAcesso ) )
			{
				lblTxbconfnotificacoes_Caption = StringUtil.Format( AV22BtnBaseHTML, lblTxbconfnotificacoes_Caption, "bell", "", "", "", "", "", "", "");
				AssignProp("", false, lblTxbconfnotificacoes_Internalname, "Caption", lblTxbconfnotificacoes_Caption, true);
				AV26TemAcesso_Empresa = 1;
			}
			else
			{
				lblTxbconfnotificacoes_Caption = "";
				AssignProp("", false, lblTxbconfnotificacoes_Internalname, "Caption", lblTxbconfnotificacoes_Caption, true);
			}
			GXt_int5 = 0;
			GXt_int4 = 0;
			GXt_int3 = 0;
			// PELNORA164 governs the report settings entry. It follows the same grant-or-blank
			// pattern and raises the company flag when granted.
			new pnuc002(context ).execute(  "PELNORA164", out  AV28TemAcesso, out  GXt_int5, out  GXt_int4, out  GXt_int3) ;
			if ( ! ( 0 == AV28TemAcesso ) )
			{
				lblTxbconfiginformes_Caption = StringUtil.Format( AV22BtnBaseHTML, lblTxbconfiginformes_Caption, "clipboard", "", "", "", "", "", "", "");
				AssignProp("", false, lblTxbconfiginformes_Internalname, "Caption", lblTxbconfiginformes_Caption, true);
				AV26TemAcesso_Empresa = 1;
			}
			else
			{
				lblTxbconfiginformes_Caption = "";
				AssignProp("", false, lblTxbconfiginformes_Internalname, "Caption", lblTxbconfiginformes_Caption, true);
			}
			GXt_int5 = 0;
			GXt_int4 = 0;
			GXt_int3 = 0;
			// Unlike its neighbours, this call puts pnuc002's second output into AV28TemAcesso and
			// the first into GXt_int5. The add-branch entry is therefore decided by a different
			// output position than the other entries.
			new pnuc002(context ).execute(  "PELNORA026", out  GXt_int5, out  AV28TemAcesso, out  GXt_int4, out  GXt_int3) ;
			if ( ! ( 0 == AV28TemAcesso ) )
			{
				lblTxbaddsucursal_Caption = StringUtil.Format( AV22BtnBaseHTML, lblTxbaddsucursal_Caption, "bag-plus", "", "", "", "", "", "", "");
				AssignProp("", false, lblTxbaddsucursal_Internalname, "Caption", lblTxbaddsucursal_Caption, true);
				AV26TemAcesso_Empresa = 1;
			}
			else
			{
				lblTxbaddsucursal_Caption = "";
				AssignProp("", false, lblTxbaddsucursal_Internalname, "Caption", lblTxbaddsucursal_Caption, true);
			}
			GXt_int5 = 0;
			GXt_int4 = 0;
			GXt_int3 = 0;
			// A code with a different prefix goes through the same pnuc002 check and the same
			// grant-or-blank handling as the PELNORA codes.
			new pnuc002(context ).execute(  "HCAE002", out  AV28TemAcesso, out  GXt_int5, out  GXt_int4, out  GXt_int3) ;
			if ( ! ( 0 == AV28TemAcesso ) )
			{
				lblTxbcae_Caption = StringUtil.Format( AV22BtnBaseHTML, lblTxbcae_Caption, "file-xml", "", "", "", "", "", "", "");
				AssignProp("", false, lblTxbcae_Internalname, "Caption", lblTxbcae_Caption, true);
				AV26TemAcesso_Empresa = 1;
			}
			else
			{
				lblTxbcae_Caption = "";
				AssignProp("", false, lblTxbcae_Internalname, "Caption", lblTxbcae_Caption, true);
			}
			// Parameter set 1 is read as JSON and parsed into the DorraViaMail parameter structure.
			// Only its task day limit is used below.
			new GeneXus.Programs.extensoes.interfacebd(context ).gxep_buscaparametros(  1, out  AV52DadosJson) ;
			// The JSON text from interfacebd is loaded into the parameter structure. The second
			// argument of FromJSonString is passed as null.
			AV51ExtSDTParametrosDorraViaMail.FromJSonString(AV52DadosJson, null);
			// The day limit is read from the nested Tarefa part of the parsed parameters, so it
			// reflects whatever parameter set 1 held when it was fetched.
			AV53DiasLimiteProc = AV51ExtSDTParametrosDorraViaMail.gxTpr_Tarefa.gxTpr_Diasprocextinativa;
			// AV53DiasLimiteProc comes from the stored DorraViaMail parameters read just above. It
			// must be loaded before this call, because pnuc608 uses it as the day limit when it
			// works out reception status and the returned date.
			new pnuc608(context ).execute(  AV5VariaveisGlobais.gxTpr_Rucempresa,  AV53DiasLimiteProc, out  AV49isRecepcionActiva, out  AV50DateTime) ;
			// The e-mail download entry is hidden for Usrtipo "N" only when three things hold:
			// reception is active, and pnuc608 returned no date (DateTime.MinValue). If a date
			// came back, the normal PELNORA159 permission check decides instead.
			if ( ( StringUtil.StrCmp(AV5VariaveisGlobais.gxTpr_Usrtipo, "N") == 0 ) && AV49isRecepcionActiva && (DateTime.MinValue==AV50DateTime) )
			{
				lblTxbemaildownload_Caption = "";
				AssignProp("", false, lblTxbemaildownload_Internalname, "Caption", lblTxbemaildownload_Caption, true);
			}
			else
			{
				GXt_int5 = 0;
				GXt_int4 = 0;
				GXt_int3 = 0;
				// Reached by every "P" or "A" user, and by an "N" user when reception is inactive
				// or pnuc608 returned a real date. For example, an "N" user with active reception
				// and a returned date still gets PELNORA159 checked here.
				new pnuc002(context ).execute(  "PELNORA159", out  AV28TemAcesso, out  GXt_int5, out  GXt_int4, out  GXt_int3) ;
				if ( ! ( 0 == AV28TemAcesso ) )
				{
					lblTxbemaildownload_Caption = StringUtil.Format( AV22BtnBaseHTML, lblTxbemaildownload_Caption, "envelope", "", "", "", "", "", "", "");
					AssignProp("", false, lblTxbemaildownload_Internalname, "Caption", lblTxbemaildownload_Caption, true);
					AV26TemAcesso_Empresa = 1;
				}
				else
				{
					lblTxbemaildownload_Caption = "";
					AssignProp("", false, lblTxbemaildownload_Internalname, "Caption", lblTxbemaildownload_Caption, true);
				}
			}
			GXt_int5 = 0;
			GXt_int4 = 0;
			GXt_int3 = 0;
			new pnuc002(context ).execute(  "PELNORA016", out  AV28TemAcesso, out  GXt_int5, out  GXt_int4, out  GXt_int3) ;
			if ( ! ( 0 == AV28TemAcesso ) )
			{
				// PELNORA016 controls the receivers entry, which gets the "users-arrow-down" icon
				// when granted.
				lblTxbrecebedores_Caption = StringUtil.Format( AV22BtnBaseHTML, lblTxbrecebedores_Caption, "users-arrow-down", "", "", "", "", "", "", "");
				AssignProp("", false, lblTxbrecebedores_Internalname, "Caption", lblTxbrecebedores_Caption, true);
				AV26TemAcesso_Empresa = 1;
			}
			else
			{
				lblTxbrecebedores_Caption = "";
				AssignProp("", false, lblTxbrecebedores_Internalname, "Caption", lblTxbrecebedores_Caption, true);
			}
			GXt_int5 = 0;
			GXt_int4 = 0;
			GXt_int3 = 0;
			new pnuc002(context ).execute(  "PELNORA090", out  AV28TemAcesso, out  GXt_int5, out  GXt_int4, out  GXt_int3) ;
			if ( ! ( 0 == AV28TemAcesso ) )
			{
				// PELNORA090 controls the company tasks entry, which gets the "clock" icon when
				// granted.
				lblTxbtarefasempresa_Caption = StringUtil.Format( AV22BtnBaseHTML, lblTxbtarefasempresa_Caption, "clock", "", "", "", "", "", "", "");
				AssignProp("", false, lblTxbtarefasempresa_Internalname, "Caption", lblTxbtarefasempresa_Caption, true);
				AV26TemAcesso_Empresa = 1;
			}
			else
			{
				lblTxbtarefasempresa_Caption = "";
				AssignProp("", false, lblTxbtarefasempresa_Internalname, "Caption", lblTxbtarefasempresa_Caption, true);
			}
			GXt_int5 = 0;
			GXt_int4 = 0;
			GXt_int3 = 0;
			// The three import permissions are each stored in their own variable before any is
			// tested. This is why three separate sets of scratch integers (3–5, 6–8, 9–11) are
			// used here.
			new pnuc002(context ).execute(  "RENVIVEL059", out  AV36TemAcessoRENVIVEL059, out  GXt_int5, out  GXt_int4, out  GXt_int3) ;
			GXt_int6 = 0;
			GXt_int7 = 0;
			GXt_int8 = 0;
			// Permission identifiers do not have to be short codes. Here a descriptive string,
			// including accented letters, is passed to pnuc002 exactly as written.
			new pnuc002(context ).execute(  "IMPORTACIÓN de CFE RECIBIDO", out  AV39TemAcessoImpCFERecebido, out  GXt_int6, out  GXt_int7, out  GXt_int8) ;
			GXt_int9 = 0;
			GXt_int10 = 0;
			GXt_int11 = 0;
			new pnuc002(context ).execute(  "IMPORTACIÓN DE REPORTE DIARIO", out  AV37TemAcessoImpRepDiario, out  GXt_int9, out  GXt_int10, out  GXt_int11) ;
			// The batch import entry appears if any one of three permissions is granted: RENVIVEL059,
			// daily report import, or received CFE import. Each result goes into its own variable,
			// so all three can be tested together here.
			if ( ( AV36TemAcessoRENVIVEL059 != 0 ) || ( AV37TemAcessoImpRepDiario != 0 ) || ( 0 != AV39TemAcessoImpCFERecebido ) )
			{
				// Granting any one of the three import permissions both shows the batch import
				// entry and raises the company flag.
				lblTxbimportacaolote_Caption = StringUtil.Format( AV22BtnBaseHTML, lblTxbimportacaolote_Caption, "file-arrow-left-o", "", "", "", "", "", "", "");
				AssignProp("", false, lblTxbimportacaolote_Internalname, "Caption", lblTxbimportacaolote_Caption, true);
				AV26TemAcesso_Empresa = 1;
			}
			else
			{
				lblTxbimportacaolote_Caption = "";
				AssignProp("", false, lblTxbimportacaolote_Internalname, "Caption", lblTxbimportacaolote_Caption, true);
			}
			// The same scratch integers are reused for the export permissions, in reverse order.
			// Only the three AV3x variables are tested afterwards.
			GXt_int11 = 0;
			GXt_int10 = 0;
			GXt_int9 = 0;
			new pnuc002(context ).execute(  "PELNORA075", out  AV35TemAcessoPELNORA075, out  GXt_int11, out  GXt_int10, out  GXt_int9) ;
			GXt_int8 = 0;
			GXt_int7 = 0;
			GXt_int6 = 0;
			// The export permission names are passed exactly as written, accents included, just
			// like the import names above.
			new pnuc002(context ).execute(  "EXPORTACIÓN DE REPORTE DIÁRIO", out  AV34TemAcessoExpRepDiario, out  GXt_int8, out  GXt_int7, out  GXt_int6) ;
			GXt_int5 = 0;
			GXt_int4 = 0;
			GXt_int3 = 0;
			new pnuc002(context ).execute(  "EXPORTACIÓN DE CFE RECIBIDOS", out  AV38TemAcessoExpCefRec, out  GXt_int5, out  GXt_int4, out  GXt_int3) ;
			// The batch export entry follows the same any-of-three rule as import, using PELNORA075
			// and the two export permissions.
			if ( ( AV35TemAcessoPELNORA075 != 0 ) || ( AV34TemAcessoExpRepDiario != 0 ) || ( 0 != AV38TemAcessoExpCefRec ) )
			{
				lblTxbexportacaolote_Caption = StringUtil.Format( AV22BtnBaseHTML, lblTxbexportacaolote_Caption, "file-arrow-right-o", "", "", "", "", "", "", "");
				AssignProp("", false, lblTxbexportacaolote_Internalname, "Caption", lblTxbexportacaolote_Caption, true);
				AV26TemAcesso_Empresa = 1;
			}
			else
			{
				lblTxbexportacaolote_Caption = "";
				AssignProp("", false, lblTxbexportacaolote_Internalname, "Caption", lblTxbexportacaolote_Caption, true);
			}
			// pnuc089 returns the database kind in AV43DBMS, with a description in AV42ErrorDsc.
			// Only AV43DBMS is tested below.
			new pnuc089(context ).execute( out  AV43DBMS, out  AV42ErrorDsc) ;
			// The purchase-order validation entry depends on the user type and database kind, not
			// on a pnuc002 permission. It needs a "P" or "A" user and a DBMS equal to "oracle"; an
			// "A" user on any other DBMS loses it.
			if ( ( ( StringUtil.StrCmp(AV5VariaveisGlobais.gxTpr_Usrtipo, "P") == 0 ) || ( StringUtil.StrCmp(AV5VariaveisGlobais.gxTpr_Usrtipo, "A") == 0 ) ) && ( StringUtil.StrCmp(AV43DBMS, "oracle") == 0 ) )
			{
				lblTxbvalidacaooc_Caption = StringUtil.Format( AV22BtnBaseHTML, lblTxbvalidacaooc_Caption, "shopping-basket", "", "", "", "", "", "", "");
				AssignProp("", false, lblTxbvalidacaooc_Internalname, "Caption", lblTxbvalidacaooc_Caption, true);
				// This entry also counts toward the company group, so it can keep the company box
				// visible on its own.
				AV26TemAcesso_Empresa = 1;
			}
			else
			{
				lblTxbvalidacaooc_Caption = "";
				AssignProp("", false, lblTxbvalidacaooc_Internalname, "Caption", lblTxbvalidacaooc_Caption, true);
			}
			// Every company entry has been decided by this point. Placing any further company
			// entry after this check would leave it out of the box decision.
			if ( 0 == AV26TemAcesso_Empresa )
			{
				divBox_empresa_Visible = 0;
				// LTrimStr turns the visibility value 0 into the text "0" for AssignProp. The box
				// is only ever hidden here; S112 never sets it back to visible.
				AssignProp("", false, divBox_empresa_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(divBox_empresa_Visible), 5, 0), true);
			}
			GXt_int11 = 0;
			GXt_int10 = 0;
			GXt_int9 = 0;
			// The branch group begins here. Its entries raise AV27TemAcesso_Sucursal instead of
			// the company flag.
			new pnuc002(context ).execute(  "PELNORA030", out  AV28TemAcesso, out  GXt_int11, out  GXt_int10, out  GXt_int9) ;
			if ( ! ( 0 == AV28TemAcesso ) )
			{
				// Fixed label text "Datos de la Sucursal", using the same "folder" icon as the
				// company data entry.
				lblTxbmeusdados_Caption = StringUtil.Format( AV22BtnBaseHTML, "Datos de la Sucursal", "folder", "", "", "", "", "", "", "");
				AssignProp("", false, lblTxbmeusdados_Internalname, "Caption", lblTxbmeusdados_Caption, true);
				AV27TemAcesso_Sucursal = 1;
			}
			else
			{
				lblTxbmeusdados_Caption = "";
				AssignProp("", false, lblTxbmeusdados_Internalname, "Caption", lblTxbmeusdados_Caption, true);
			}
			GXt_int11 = 0;
			GXt_int10 = 0;
			GXt_int9 = 0;
			// The users entry is shown if any of five permissions is granted, checked in order
			// until one is nonzero. For example, if RENVORO and "CREAR NUEVO USUARIO" return 0 and
			// "EDITAR DATOS DEL USUARIO" returns 3, the last two codes are never queried.
			new pnuc002(context ).execute(  "RENVORO", out  AV74TemAcessoUsuario, out  GXt_int11, out  GXt_int10, out  GXt_int9) ;
			if ( 0 == AV74TemAcessoUsuario )
			{
				GXt_int11 = 0;
				GXt_int10 = 0;
				GXt_int9 = 0;
				// Only reached when RENVORO returned 0.
				new pnuc002(context ).execute(  "CREAR NUEVO USUARIO", out  AV74TemAcessoUsuario, out  GXt_int11, out  GXt_int10, out  GXt_int9) ;
			}
			if ( 0 == AV74TemAcessoUsuario )
			{
				GXt_int11 = 0;
				GXt_int10 = 0;
				GXt_int9 = 0;
				// Only reached when the two previous permissions both returned 0.
				new pnuc002(context ).execute(  "EDITAR DATOS DEL USUARIO", out  AV74TemAcessoUsuario, out  GXt_int11, out  GXt_int10, out  GXt_int9) ;
			}
			if ( 0 == AV74TemAcessoUsuario )
			{
				GXt_int11 = 0;
				GXt_int10 = 0;
				GXt_int9 = 0;
				// Only reached when the three previous permissions all returned 0.
				new pnuc002(context ).execute(  "EMPRESAS/SUCURSALES ASIGNADAS AL USUARIO", out  AV74TemAcessoUsuario, out  GXt_int11, out  GXt_int10, out  GXt_int9) ;
			}
			if ( 0 == AV74TemAcessoUsuario )
			{
				GXt_int11 = 0;
				GXt_int10 = 0;
				GXt_int9 = 0;
				// The last fallback in the chain. Its result alone decides the entry if the first
				// four all returned 0.
				new pnuc002(context ).execute(  "ELIMINAR USUARIO", out  AV74TemAcessoUsuario, out  GXt_int11, out  GXt_int10, out  GXt_int9) ;
			}
			if ( ! ( 0 == AV74TemAcessoUsuario ) )
			{
				// AV74TemAcessoUsuario holds the first nonzero result of the chain, or 0 if none
				// was granted.
				lblTxbusuarios_Caption = StringUtil.Format( AV22BtnBaseHTML, lblTxbusuarios_Caption, "user", "", "", "", "", "", "", "");
				AssignProp("", false, lblTxbusuarios_Internalname, "Caption", lblTxbusuarios_Caption, true);
				AV27TemAcesso_Sucursal = 1;
			}
			else
			{
				lblTxbusuarios_Caption = "";
				AssignProp("", false, lblTxbusuarios_Internalname, "Caption", lblTxbusuarios_Caption, true);
			}
			GXt_int11 = 0;
			GXt_int10 = 0;
			GXt_int9 = 0;
			new pnuc002(context ).execute(  "PELNORA039", out  AV28TemAcesso, out  GXt_int11, out  GXt_int10, out  GXt_int9) ;
			if ( ! ( 0 == AV28TemAcesso ) )
			{
				// PELNORA039 controls the logo entry, which gets the "images" icon and raises the
				// branch flag when granted.
				lblTxblogo_Caption = StringUtil.Format( AV22BtnBaseHTML, lblTxblogo_Caption, "images", "", "", "", "", "", "", "");
				AssignProp("", false, lblTxblogo_Internalname, "Caption", lblTxblogo_Caption, true);
				AV27TemAcesso_Sucursal = 1;
			}
			else
			{
				lblTxblogo_Caption = "";
				AssignProp("", false, lblTxblogo_Internalname, "Caption", lblTxblogo_Caption, true);
			}
			GXt_int11 = 0;
			GXt_int10 = 0;
			GXt_int9 = 0;
			new pnuc002(context ).execute(  "PELNORA074", out  AV28TemAcesso, out  GXt_int11, out  GXt_int10, out  GXt_int9) ;
			if ( ! ( 0 == AV28TemAcesso ) )
			{
				lblTxbconfmodulos_Caption = StringUtil.Format( AV22BtnBaseHTML, lblTxbconfmodulos_Caption, "puzzle", "", "", "", "", "", "", "");
				AssignProp("", false, lblTxbconfmodulos_Internalname, "Caption", lblTxbconfmodulos_Caption, true);
				AV27TemAcesso_Sucursal = 1;
			}
			else
			{
				lblTxbconfmodulos_Caption = "";
				AssignProp("", false, lblTxbconfmodulos_Internalname, "Caption", lblTxbconfmodulos_Caption, true);
			}
			GXt_int11 = 0;
			GXt_int10 = 0;
			GXt_int9 = 0;
			// QUARILIN is checked with pnuc002 like the PELNORA codes and controls the emission
			// points entry.
			new pnuc002(context ).execute(  "QUARILIN", out  AV28TemAcesso, out  GXt_int11, out  GXt_int10, out  GXt_int9) ;
			if ( ! ( 0 == AV28TemAcesso ) )
			{
				lblTxbpontosemissao_Caption = StringUtil.Format( AV22BtnBaseHTML, lblTxbpontosemissao_Caption, "pdv", "", "", "", "", "", "", "");
				AssignProp("", false, lblTxbpontosemissao_Internalname, "Caption", lblTxbpontosemissao_Caption, true);
				AV27TemAcesso_Sucursal = 1;
			}
			else
			{
				lblTxbpontosemissao_Caption = "";
				AssignProp("", false, lblTxbpontosemissao_Internalname, "Caption", lblTxbpontosemissao_Caption, true);
			}
			GXt_int11 = 0;
			GXt_int10 = 0;
			GXt_int9 = 0;
			new pnuc002(context ).execute(  "PELNORA062", out  AV28TemAcesso, out  GXt_int11, out  GXt_int10, out  GXt_int9) ;
			if ( ! ( 0 == AV28TemAcesso ) )
			{
				// PELNORA062 controls the printers entry, with the "print" icon when granted.
				lblTxbimpressoras_Caption = StringUtil.Format( AV22BtnBaseHTML, lblTxbimpressoras_Caption, "print", "", "", "", "", "", "", "");
				AssignProp("", false, lblTxbimpressoras_Internalname, "Caption", lblTxbimpressoras_Caption, true);
				AV27TemAcesso_Sucursal = 1;
			}
			else
			{
				lblTxbimpressoras_Caption = "";
				AssignProp("", false, lblTxbimpressoras_Internalname, "Caption", lblTxbimpressoras_Caption, true);
			}
			GXt_int11 = 0;
			GXt_int10 = 0;
			GXt_int9 = 0;
			new pnuc002(context ).execute(  "PELNORA066", out  AV28TemAcesso, out  GXt_int11, out  GXt_int10, out  GXt_int9) ;
			if ( ! ( 0 == AV28TemAcesso ) )
			{
				// PELNORA066 controls the integration settings entry, with the "connect" icon when
				// granted.
				lblTxbconfintegracao_Caption = StringUtil.Format( AV22BtnBaseHTML, lblTxbconfintegracao_Caption, "connect", "", "", "", "", "", "", "");
				AssignProp("", false, lblTxbconfintegracao_Internalname, "Caption", lblTxbconfintegracao_Caption, true);
				AV27TemAcesso_Sucursal = 1;
			}
			else
			{
				lblTxbconfintegracao_Caption = "";
				AssignProp("", false, lblTxbconfintegracao_Internalname, "Caption", lblTxbconfintegracao_Caption, true);
			}
            // All branch entries are decided before this test, which hides the branch box only
            // when none of them was granted.
            if ( 0 == AV27TemAcesso_Sucursal )
			{
				divBox_sucursal_Visible = 0;
				AssignProp("", false, divBox_sucursal_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(divBox_sucursal_Visible), 5, 0), true);
			}
			GXt_int11 = 0;
			GXt_int10 = 0;
			GXt_int9 = 0;
			// The data entry group starts here. Each granted entry sets AV23TemAcesso_Digitacao.
			new pnuc002(context ).execute(  "PELNORA052", out  AV28TemAcesso, out  GXt_int11, out  GXt_int10, out  GXt_int9) ;
			if ( ! ( 0 == AV28TemAcesso ) )
			{
				lblTxbrecebedoresdigitacao_Caption = StringUtil.Format( AV22BtnBaseHTML, lblTxbrecebedoresdigitacao_Caption, "users-arrow-down", "", "", "", "", "", "", "");
				AssignProp("", false, lblTxbrecebedoresdigitacao_Internalname, "Caption", lblTxbrecebedoresdigitacao_Caption, true);
				AV23TemAcesso_Digitacao = 1;
			}
			else
			{
				lblTxbrecebedoresdigitacao_Caption = "";
				AssignProp("", false, lblTxbrecebedoresdigitacao_Internalname, "Caption", lblTxbrecebedoresdigitacao_Caption, true);
			}
			GXt_int11 = 0;
			GXt_int10 = 0;
			GXt_int9 = 0;
			new pnuc002(context ).execute(  "PELNORA054", out  AV28TemAcesso, out  GXt_int11, out  GXt_int10, out  GXt_int9) ;
			if ( ! ( 0 == AV28TemAcesso ) )
			{
				// PELNORA054 controls the items entry, with the "shopping-basket" icon when
				// granted.
				lblTxbitensdigitacao_Caption = StringUtil.Format( AV22BtnBaseHTML, lblTxbitensdigitacao_Caption, "shopping-basket", "", "", "", "", "", "", "");
				AssignProp("", false, lblTxbitensdigitacao_Internalname, "Caption", lblTxbitensdigitacao_Caption, true);
				AV23TemAcesso_Digitacao = 1;
			}
			else
			{
				lblTxbitensdigitacao_Caption = "";
				AssignProp("", false, lblTxbitensdigitacao_Internalname, "Caption", lblTxbitensdigitacao_Caption, true);
			}
			GXt_int11 = 0;
			GXt_int10 = 0;
			GXt_int9 = 0;
			new pnuc002(context ).execute(  "PELNORA082", out  AV28TemAcesso, out  GXt_int11, out  GXt_int10, out  GXt_int9) ;
			if ( ! ( 0 == AV28TemAcesso ) )
			{
				// PELNORA082 controls the principals entry, with the "user-card" icon when
				// granted.
				lblTxbmandantesdigitacao_Caption = StringUtil.Format( AV22BtnBaseHTML, lblTxbmandantesdigitacao_Caption, "user-card", "", "", "", "", "", "", "");
				AssignProp("", false, lblTxbmandantesdigitacao_Internalname, "Caption", lblTxbmandantesdigitacao_Caption, true);
				AV23TemAcesso_Digitacao = 1;
			}
			else
			{
				lblTxbmandantesdigitacao_Caption = "";
				AssignProp("", false, lblTxbmandantesdigitacao_Internalname, "Caption", lblTxbmandantesdigitacao_Caption, true);
			}
			GXt_int11 = 0;
			GXt_int10 = 0;
			GXt_int9 = 0;
			new pnuc002(context ).execute(  "PELNORA110", out  AV28TemAcesso, out  GXt_int11, out  GXt_int10, out  GXt_int9) ;
			if ( ! ( 0 == AV28TemAcesso ) )
			{
				// PELNORA110 controls the goods owner entry. It reuses the "users-arrow-down" icon
				// of the receivers entries.
				lblTxbpropmercadoria_Caption = StringUtil.Format( AV22BtnBaseHTML, lblTxbpropmercadoria_Caption, "users-arrow-down", "", "", "", "", "", "", "");
				AssignProp("", false, lblTxbpropmercadoria_Internalname, "Caption", lblTxbpropmercadoria_Caption, true);
				AV23TemAcesso_Digitacao = 1;
			}
			else
			{
				lblTxbpropmercadoria_Caption = "";
				AssignProp("", false, lblTxbpropmercadoria_Internalname, "Caption", lblTxbpropmercadoria_Caption, true);
			}
			GXt_int11 = 0;
			GXt_int10 = 0;
			GXt_int9 = 0;
			new pnuc002(context ).execute(  "PELNORA112", out  AV28TemAcesso, out  GXt_int11, out  GXt_int10, out  GXt_int9) ;
			if ( ! ( 0 == AV28TemAcesso ) )
			{
				// PELNORA112 controls the customization entry, with the "puzzle" icon when
				// granted.
				lblTxbpersonalizacao_Caption = StringUtil.Format( AV22BtnBaseHTML, lblTxbpersonalizacao_Caption, "puzzle", "", "", "", "", "", "", "");
				AssignProp("", false, lblTxbpersonalizacao_Internalname, "Caption", lblTxbpersonalizacao_Caption, true);
				AV23TemAcesso_Digitacao = 1;
			}
			else
			{
				lblTxbpersonalizacao_Caption = "";
				AssignProp("", false, lblTxbpersonalizacao_Internalname, "Caption", lblTxbpersonalizacao_Caption, true);
			}
			GXt_int11 = 0;
			GXt_int10 = 0;
			GXt_int9 = 0;
			new pnuc002(context ).execute(  "PELNORA182", out  AV28TemAcesso, out  GXt_int11, out  GXt_int10, out  GXt_int9) ;
			if ( ! ( 0 == AV28TemAcesso ) )
			{
				// PELNORA182 is the last entry in the data entry group, so it must stay before the
				// box test that follows.
				lblTxmediosdepagos_Caption = StringUtil.Format( AV22BtnBaseHTML, lblTxmediosdepagos_Caption, "money-bag", "", "", "", "", "", "", "");
				AssignProp("", false, lblTxmediosdepagos_Internalname, "Caption", lblTxmediosdepagos_Caption, true);
				AV23TemAcesso_Digitacao = 1;
			}
			else
			{
				lblTxmediosdepagos_Caption = "";
				AssignProp("", false, lblTxmediosdepagos_Internalname, "Caption", lblTxmediosdepagos_Caption, true);
			}
			// This hides the data entry box only when none of its six permissions was granted.
			if ( 0 == AV23TemAcesso_Digitacao )
			{
				divBox_digitacao_Visible = 0;
				AssignProp("", false, divBox_digitacao_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(divBox_digitacao_Visible), 5, 0), true);
			}
			// Credoauth gets its icon for every user at this point. The Usrtipo "N" branch, and
			// the "P" branch with Tipodorravia 2, blank it again further down. This line must run
			// before those branches, or their blanking would be overwritten.
			lblTxbcredoauth_Caption = StringUtil.Format( AV22BtnBaseHTML, lblTxbcredoauth_Caption, "key", "", "", "", "", "", "", "");
			AssignProp("", false, lblTxbcredoauth_Internalname, "Caption", lblTxbcredoauth_Caption, true);
			// Extensiones stays only when Tipodorravia is 1 and Usrtipo is "A". Everyone else has
			// it blanked here. The "A" branch below can still blank it again, after checking
			// whether the partner company is active.
			if ( ( AV5VariaveisGlobais.gxTpr_Tipodorravia != 1 ) || ( StringUtil.StrCmp(AV5VariaveisGlobais.gxTpr_Usrtipo, "A") != 0 ) )
			{
				lblTxbextensiones_Caption = "";
				AssignProp("", false, lblTxbextensiones_Internalname, "Caption", lblTxbextensiones_Caption, true);
			}
			// The three branches below test Usrtipo for "N", "P" and "A". A user with any other
			// value matches none of them. Such a user keeps credoauth with its icon, keeps
			// extensiones blanked, and leaves the system and management boxes and their entries
			// unchanged.
			if ( StringUtil.StrCmp(AV5VariaveisGlobais.gxTpr_Usrtipo, "N") == 0 )
			{
				// An "N" user loses both the system and management boxes outright, whatever
				// permissions were granted above.
				divBox_sistema_Visible = 0;
				AssignProp("", false, divBox_sistema_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(divBox_sistema_Visible), 5, 0), true);
				divBox_gestion_Visible = 0;
				AssignProp("", false, divBox_gestion_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(divBox_gestion_Visible), 5, 0), true);
				lblTxbblacklist_Caption = "";
				AssignProp("", false, lblTxbblacklist_Internalname, "Caption", lblTxbblacklist_Caption, true);
				// This blanks the credoauth caption that was formatted unconditionally above.
				lblTxbcredoauth_Caption = "";
				AssignProp("", false, lblTxbcredoauth_Internalname, "Caption", lblTxbcredoauth_Caption, true);
			}
			else if ( StringUtil.StrCmp(AV5VariaveisGlobais.gxTpr_Usrtipo, "P") == 0 )
			{
				// A "P" user loses blacklist in every case, while "A" users can keep it when
				// Tipodorravia is 2.
				lblTxbblacklist_Caption = "";
				AssignProp("", false, lblTxbblacklist_Internalname, "Caption", lblTxbblacklist_Caption, true);
				divBox_sistema_Visible = 0;
				AssignProp("", false, divBox_sistema_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(divBox_sistema_Visible), 5, 0), true);
				// The companies list entry is shown to every "P" user with no permission check.
				lblTxbempresas_Caption = StringUtil.Format( AV22BtnBaseHTML, lblTxbempresas_Caption, "folder", "", "", "", "", "", "", "");
				AssignProp("", false, lblTxbempresas_Internalname, "Caption", lblTxbempresas_Caption, true);
				// For a "P" user, the activation, migration and solution entries appear only when
				// Tipodorravia is 2. Any other edition blanks them.
				if ( ! ( AV5VariaveisGlobais.gxTpr_Tipodorravia == 2 ) )
				{
					lblTxbactivacioneslicenciamiento_Caption = "";
					AssignProp("", false, lblTxbactivacioneslicenciamiento_Internalname, "Caption", lblTxbactivacioneslicenciamiento_Caption, true);
					lblTxbactivacionesfranquicia_Caption = "";
					AssignProp("", false, lblTxbactivacionesfranquicia_Internalname, "Caption", lblTxbactivacionesfranquicia_Caption, true);
					lblTxbmigempresas_Caption = "";
					AssignProp("", false, lblTxbmigempresas_Internalname, "Caption", lblTxbmigempresas_Caption, true);
					lblTxbactivacionesdorraviamail_Caption = "";
					AssignProp("", false, lblTxbactivacionesdorraviamail_Internalname, "Caption", lblTxbactivacionesdorraviamail_Caption, true);
					lblTxbsolucion_Caption = "";
					AssignProp("", false, lblTxbsolucion_Internalname, "Caption", lblTxbsolucion_Caption, true);
				}
				else
				{
					// These are the same five entries and icons that an "A" user gets with
					// Tipodorravia 2.
					lblTxbactivacioneslicenciamiento_Caption = StringUtil.Format( AV22BtnBaseHTML, lblTxbactivacioneslicenciamiento_Caption, "moneys-alt", "", "", "", "", "", "", "");
					AssignProp("", false, lblTxbactivacioneslicenciamiento_Internalname, "Caption", lblTxbactivacioneslicenciamiento_Caption, true);
					lblTxbactivacionesfranquicia_Caption = StringUtil.Format( AV22BtnBaseHTML, lblTxbactivacionesfranquicia_Caption, "moneys", "", "", "", "", "", "", "");
					AssignProp("", false, lblTxbactivacionesfranquicia_Internalname, "Caption", lblTxbactivacionesfranquicia_Caption, true);
					lblTxbmigempresas_Caption = StringUtil.Format( AV22BtnBaseHTML, lblTxbmigempresas_Caption, "cloud-upload", "", "", "", "", "", "", "");
					AssignProp("", false, lblTxbmigempresas_Internalname, "Caption", lblTxbmigempresas_Caption, true);
					lblTxbactivacionesdorraviamail_Caption = StringUtil.Format( AV22BtnBaseHTML, lblTxbactivacionesdorraviamail_Caption, "ico_antecipacao", "", "", "", "", "", "", "");
					AssignProp("", false, lblTxbactivacionesdorraviamail_Internalname, "Caption", lblTxbactivacionesdorraviamail_Caption, true);
					lblTxbsolucion_Caption = StringUtil.Format( AV22BtnBaseHTML, lblTxbsolucion_Caption, "check-grid", "", "", "", "", "", "", "");
					AssignProp("", false, lblTxbsolucion_Internalname, "Caption", lblTxbsolucion_Caption, true);
					// With Tipodorravia 2, a "P" user also loses credoauth. That reverses the
					// unconditional icon given to it earlier.
					lblTxbcredoauth_Caption = "";
					AssignProp("", false, lblTxbcredoauth_Internalname, "Caption", lblTxbcredoauth_Caption, true);
				}
				// A "P" user never gets fatintercambio. For "A" users it depends on Tipodorravia.
				lblTxbfatintercambio_Caption = "";
				AssignProp("", false, lblTxbfatintercambio_Internalname, "Caption", lblTxbfatintercambio_Caption, true);
				// New company, system users, task queue and point-of-sale management are shown to
				// every "P" user without a permission check.
				lblTxbnovaempresa_Caption = StringUtil.Format( AV22BtnBaseHTML, lblTxbnovaempresa_Caption, "bag-plus", "", "", "", "", "", "", "");
				AssignProp("", false, lblTxbnovaempresa_Internalname, "Caption", lblTxbnovaempresa_Caption, true);
				lblTxbusuariossistema_Caption = StringUtil.Format( AV22BtnBaseHTML, lblTxbusuariossistema_Caption, "user", "", "", "", "", "", "", "");
				AssignProp("", false, lblTxbusuariossistema_Internalname, "Caption", lblTxbusuariossistema_Caption, true);
				lblTxbfilatarefa_Caption = StringUtil.Format( AV22BtnBaseHTML, lblTxbfilatarefa_Caption, "clock", "", "", "", "", "", "", "");
				AssignProp("", false, lblTxbfilatarefa_Internalname, "Caption", lblTxbfilatarefa_Caption, true);
				lblTxbgestaopde_Caption = StringUtil.Format( AV22BtnBaseHTML, lblTxbgestaopde_Caption, "pdv", "", "", "", "", "", "", "");
				AssignProp("", false, lblTxbgestaopde_Internalname, "Caption", lblTxbgestaopde_Caption, true);
				/* Execute user subroutine: 'ISALLOWED' */
				S132 ();
				// If S132 asks to leave, S112 returns here. The whitelabel decision and all the
				// blanking that follows are skipped, so those captions keep the values they had
				// before.
				if (returnInSub)
				{
					if (true) return;
				}
				// For "P" users whitelabel depends on S132. "A" users always get it.
				if ( AV75isAllowed )
				{
					lblTxbwhitelabel_Caption = StringUtil.Format( AV22BtnBaseHTML, lblTxbwhitelabel_Caption, "layout", "", "", "", "", "", "", "");
					AssignProp("", false, lblTxbwhitelabel_Internalname, "Caption", lblTxbwhitelabel_Caption, true);
				}
				else
				{
					lblTxbwhitelabel_Caption = "";
					AssignProp("", false, lblTxbwhitelabel_Internalname, "Caption", lblTxbwhitelabel_Caption, true);
				}
				// Every system entry that an "A" user can get, apart from the ones "P" users keep,
				// is blanked here. Entries formatted only in the "A" branch and not listed here
				// are left unchanged for "P" users: proveedoresemail, cotizacionui and
				// emailsalerta.
				lblTxbparametros_Caption = "";
				AssignProp("", false, lblTxbparametros_Internalname, "Caption", lblTxbparametros_Caption, true);
				lblTxblistaesquemas_Caption = "";
				AssignProp("", false, lblTxblistaesquemas_Internalname, "Caption", lblTxblistaesquemas_Caption, true);
				lblTxbmoedas_Caption = "";
				AssignProp("", false, lblTxbmoedas_Internalname, "Caption", lblTxbmoedas_Caption, true);
				lblTxbconfldap_Caption = "";
				AssignProp("", false, lblTxbconfldap_Internalname, "Caption", lblTxbconfldap_Caption, true);
				lblTxbconfproxy_Caption = "";
				AssignProp("", false, lblTxbconfproxy_Internalname, "Caption", lblTxbconfproxy_Caption, true);
				lblTxbpaises_Caption = "";
				AssignProp("", false, lblTxbpaises_Internalname, "Caption", lblTxbpaises_Caption, true);
				lblTxbclausulasvenda_Caption = "";
				AssignProp("", false, lblTxbclausulasvenda_Internalname, "Caption", lblTxbclausulasvenda_Caption, true);
				lblTxbwebservices_Caption = "";
				AssignProp("", false, lblTxbwebservices_Internalname, "Caption", lblTxbwebservices_Caption, true);
				lblTxbtarefas_Caption = "";
				AssignProp("", false, lblTxbtarefas_Internalname, "Caption", lblTxbtarefas_Caption, true);
				lblTxbims_Caption = "";
				AssignProp("", false, lblTxbims_Internalname, "Caption", lblTxbims_Caption, true);
				lblTxblimpezadados_Caption = "";
				AssignProp("", false, lblTxblimpezadados_Internalname, "Caption", lblTxblimpezadados_Caption, true);
				lblTxbcaeespecial_Caption = "";
				AssignProp("", false, lblTxbcaeespecial_Internalname, "Caption", lblTxbcaeespecial_Caption, true);
				lblTxblogrequisicoes_Caption = "";
				AssignProp("", false, lblTxblogrequisicoes_Internalname, "Caption", lblTxblogrequisicoes_Caption, true);
				lblTxbmodcomercial_Caption = "";
				AssignProp("", false, lblTxbmodcomercial_Internalname, "Caption", lblTxbmodcomercial_Caption, true);
				lblTxbparceiros_Caption = "";
				AssignProp("", false, lblTxbparceiros_Internalname, "Caption", lblTxbparceiros_Caption, true);
				lblTxbconfsmtp_Caption = "";
				// Blanked for "P" users, while the "A" branch always shows it with the "envelope"
				// icon.
				AssignProp("", false, lblTxbconfsmtp_Internalname, "Caption", lblTxbconfsmtp_Caption, true);
				lblTxbcertificadodgi_Caption = "";
				AssignProp("", false, lblTxbcertificadodgi_Internalname, "Caption", lblTxbcertificadodgi_Caption, true);
				lblTxbretencaooutroimpostos_Caption = "";
				AssignProp("", false, lblTxbretencaooutroimpostos_Internalname, "Caption", lblTxbretencaooutroimpostos_Caption, true);
				lblTxbtipocodigos_Caption = "";
				AssignProp("", false, lblTxbtipocodigos_Internalname, "Caption", lblTxbtipocodigos_Caption, true);
				lblTxbherramientassoporte_Caption = "";
				AssignProp("", false, lblTxbherramientassoporte_Internalname, "Caption", lblTxbherramientassoporte_Caption, true);
				lblTxbgestiondorraviamail_Caption = "";
				AssignProp("", false, lblTxbgestiondorraviamail_Internalname, "Caption", lblTxbgestiondorraviamail_Caption, true);
				lblTxbtareasconerror_Caption = "";
				AssignProp("", false, lblTxbtareasconerror_Internalname, "Caption", lblTxbtareasconerror_Caption, true);
				lblTxbherramientasinteg_Caption = "";
				AssignProp("", false, lblTxbherramientasinteg_Internalname, "Caption", lblTxbherramientasinteg_Caption, true);
				// The last of the "P" blanking list. Any new system entry shown only to "A" users
				// would also need blanking here to be hidden from "P" users.
				lblTxblogssmtp_Caption = "";
				AssignProp("", false, lblTxblogssmtp_Internalname, "Caption", lblTxblogssmtp_Caption, true);
			}
			else if ( StringUtil.StrCmp(AV5VariaveisGlobais.gxTpr_Usrtipo, "A") == 0 )
			{
				// An "A" user gets most system entries with no pnuc002 check. The exceptions
				// depend on Tipodorravia or on the state of the server.
				lblTxbparametros_Caption = StringUtil.Format( AV22BtnBaseHTML, lblTxbparametros_Caption, "cogs", "", "", "", "", "", "", "");
				AssignProp("", false, lblTxbparametros_Internalname, "Caption", lblTxbparametros_Caption, true);
				lblTxblistaesquemas_Caption = StringUtil.Format( AV22BtnBaseHTML, lblTxblistaesquemas_Caption, "book-settings", "", "", "", "", "", "", "");
				AssignProp("", false, lblTxblistaesquemas_Internalname, "Caption", lblTxblistaesquemas_Caption, true);
				lblTxbempresas_Caption = StringUtil.Format( AV22BtnBaseHTML, lblTxbempresas_Caption, "folder", "", "", "", "", "", "", "");
				AssignProp("", false, lblTxbempresas_Internalname, "Caption", lblTxbempresas_Caption, true);
				lblTxbnovaempresa_Caption = StringUtil.Format( AV22BtnBaseHTML, lblTxbnovaempresa_Caption, "bag-plus", "", "", "", "", "", "", "");
				AssignProp("", false, lblTxbnovaempresa_Internalname, "Caption", lblTxbnovaempresa_Caption, true);
				lblTxbusuariossistema_Caption = StringUtil.Format( AV22BtnBaseHTML, lblTxbusuariossistema_Caption, "user", "", "", "", "", "", "", "");
				AssignProp("", false, lblTxbusuariossistema_Internalname, "Caption", lblTxbusuariossistema_Caption, true);
				lblTxbmoedas_Caption = StringUtil.Format( AV22BtnBaseHTML, lblTxbmoedas_Caption, "money", "", "", "", "", "", "", "");
				AssignProp("", false, lblTxbmoedas_Internalname, "Caption", lblTxbmoedas_Caption, true);
				lblTxbconfldap_Caption = StringUtil.Format( AV22BtnBaseHTML, lblTxbconfldap_Caption, "server", "", "", "", "", "", "", "");
				AssignProp("", false, lblTxbconfldap_Internalname, "Caption", lblTxbconfldap_Caption, true);
				lblTxbconfproxy_Caption = StringUtil.Format( AV22BtnBaseHTML, lblTxbconfproxy_Caption, "globe-connection", "", "", "", "", "", "", "");
				AssignProp("", false, lblTxbconfproxy_Internalname, "Caption", lblTxbconfproxy_Caption, true);
				lblTxbpaises_Caption = StringUtil.Format( AV22BtnBaseHTML, lblTxbpaises_Caption, "world-map", "", "", "", "", "", "", "");
				AssignProp("", false, lblTxbpaises_Internalname, "Caption", lblTxbpaises_Caption, true);
				lblTxbclausulasvenda_Caption = StringUtil.Format( AV22BtnBaseHTML, lblTxbclausulasvenda_Caption, "flag", "", "", "", "", "", "", "");
				AssignProp("", false, lblTxbclausulasvenda_Internalname, "Caption", lblTxbclausulasvenda_Caption, true);
				lblTxbwebservices_Caption = StringUtil.Format( AV22BtnBaseHTML, lblTxbwebservices_Caption, "network-computer", "", "", "", "", "", "", "");
				AssignProp("", false, lblTxbwebservices_Internalname, "Caption", lblTxbwebservices_Caption, true);
				lblTxbtarefas_Caption = StringUtil.Format( AV22BtnBaseHTML, lblTxbtarefas_Caption, "clock", "", "", "", "", "", "", "");
				AssignProp("", false, lblTxbtarefas_Internalname, "Caption", lblTxbtarefas_Caption, true);
				lblTxbfilatarefa_Caption = StringUtil.Format( AV22BtnBaseHTML, lblTxbfilatarefa_Caption, "clock", "", "", "", "", "", "", "");
				AssignProp("", false, lblTxbfilatarefa_Internalname, "Caption", lblTxbfilatarefa_Caption, true);
				// Email providers and UI quotation are formatted only in this branch. No branch
				// blanks them, so for other user types they keep their existing captions.
				lblTxbproveedoresemail_Caption = StringUtil.Format( AV22BtnBaseHTML, lblTxbproveedoresemail_Caption, "mail", "", "", "", "", "", "", "");
				AssignProp("", false, lblTxbproveedoresemail_Internalname, "Caption", lblTxbproveedoresemail_Caption, true);
				lblTxbcotizacionui_Caption = StringUtil.Format( AV22BtnBaseHTML, lblTxbcotizacionui_Caption, "ico_antecipacao", "", "", "", "", "", "", "");
				AssignProp("", false, lblTxbcotizacionui_Internalname, "Caption", lblTxbcotizacionui_Caption, true);
				lblTxbretencaooutroimpostos_Caption = StringUtil.Format( AV22BtnBaseHTML, lblTxbretencaooutroimpostos_Caption, "money-bag", "", "", "", "", "", "", "");
				AssignProp("", false, lblTxbretencaooutroimpostos_Internalname, "Caption", lblTxbretencaooutroimpostos_Caption, true);
				lblTxbtipocodigos_Caption = StringUtil.Format( AV22BtnBaseHTML, lblTxbtipocodigos_Caption, "codigo", "", "", "", "", "", "", "");
				AssignProp("", false, lblTxbtipocodigos_Internalname, "Caption", lblTxbtipocodigos_Caption, true);
				lblTxbherramientassoporte_Caption = StringUtil.Format( AV22BtnBaseHTML, lblTxbherramientassoporte_Caption, "settings", "", "", "", "", "", "", "");
				AssignProp("", false, lblTxbherramientassoporte_Internalname, "Caption", lblTxbherramientassoporte_Caption, true);
				lblTxbgestiondorraviamail_Caption = StringUtil.Format( AV22BtnBaseHTML, lblTxbgestiondorraviamail_Caption, "mail", "", "", "", "", "", "", "");
				AssignProp("", false, lblTxbgestiondorraviamail_Internalname, "Caption", lblTxbgestiondorraviamail_Caption, true);
				lblTxbtareasconerror_Caption = StringUtil.Format( AV22BtnBaseHTML, lblTxbtareasconerror_Caption, "book-settings", "", "", "", "", "", "", "");
				AssignProp("", false, lblTxbtareasconerror_Internalname, "Caption", lblTxbtareasconerror_Caption, true);
				lblTxbherramientasinteg_Caption = StringUtil.Format( AV22BtnBaseHTML, lblTxbherramientasinteg_Caption, "puzzle", "", "", "", "", "", "", "");
				AssignProp("", false, lblTxbherramientasinteg_Internalname, "Caption", lblTxbherramientasinteg_Caption, true);
				// The IMS entry appears only if GxRedis.connect() returns true at the moment the
				// menu is built. A failed connection simply blanks it.
				if ( GxRedis.connect() )
				{
					lblTxbims_Caption = StringUtil.Format( AV22BtnBaseHTML, lblTxbims_Caption, "ims", "", "", "", "", "", "", "");
					AssignProp("", false, lblTxbims_Internalname, "Caption", lblTxbims_Caption, true);
				}
				else
				{
					lblTxbims_Caption = "";
					AssignProp("", false, lblTxbims_Internalname, "Caption", lblTxbims_Caption, true);
				}
				// Data cleanup is shown to every "A" user.
				lblTxblimpezadados_Caption = StringUtil.Format( AV22BtnBaseHTML, lblTxblimpezadados_Caption, "broom", "", "", "", "", "", "", "");
				AssignProp("", false, lblTxblimpezadados_Internalname, "Caption", lblTxblimpezadados_Caption, true);
				// For an "A" user outside edition 2, the activation and solution entries and
				// blacklist are blanked. Migration of companies still shows when Tipodorravia is 1.
				if ( ! ( AV5VariaveisGlobais.gxTpr_Tipodorravia == 2 ) )
				{
					lblTxbactivacioneslicenciamiento_Caption = "";
					AssignProp("", false, lblTxbactivacioneslicenciamiento_Internalname, "Caption", lblTxbactivacioneslicenciamiento_Caption, true);
					lblTxbactivacionesfranquicia_Caption = "";
					AssignProp("", false, lblTxbactivacionesfranquicia_Internalname, "Caption", lblTxbactivacionesfranquicia_Caption, true);
					lblTxbactivacionesdorraviamail_Caption = "";
					AssignProp("", false, lblTxbactivacionesdorraviamail_Internalname, "Caption", lblTxbactivacionesdorraviamail_Caption, true);
					lblTxbsolucion_Caption = "";
					AssignProp("", false, lblTxbsolucion_Internalname, "Caption", lblTxbsolucion_Caption, true);
					// This is inside the "not 2" branch, so it splits the remaining values. With
					// Tipodorravia 1, migempresas is shown; with any other value except 2, it is
					// blanked.
					if ( AV5VariaveisGlobais.gxTpr_Tipodorravia == 1 )
					{
						lblTxbmigempresas_Caption = StringUtil.Format( AV22BtnBaseHTML, lblTxbmigempresas_Caption, "cloud-upload", "", "", "", "", "", "", "");
						AssignProp("", false, lblTxbmigempresas_Internalname, "Caption", lblTxbmigempresas_Caption, true);
					}
					else
					{
						lblTxbmigempresas_Caption = "";
						AssignProp("", false, lblTxbmigempresas_Internalname, "Caption", lblTxbmigempresas_Caption, true);
					}
					lblTxbblacklist_Caption = "";
					AssignProp("", false, lblTxbblacklist_Internalname, "Caption", lblTxbblacklist_Caption, true);
				}
				else
				{
					// With Tipodorravia 2, an "A" user gets all activation entries, migration,
					// solution and blacklist.
					lblTxbsolucion_Caption = StringUtil.Format( AV22BtnBaseHTML, lblTxbsolucion_Caption, "check-grid", "", "", "", "", "", "", "");
					AssignProp("", false, lblTxbsolucion_Internalname, "Caption", lblTxbsolucion_Caption, true);
					lblTxbactivacioneslicenciamiento_Caption = StringUtil.Format( AV22BtnBaseHTML, lblTxbactivacioneslicenciamiento_Caption, "moneys-alt", "", "", "", "", "", "", "");
					AssignProp("", false, lblTxbactivacioneslicenciamiento_Internalname, "Caption", lblTxbactivacioneslicenciamiento_Caption, true);
					lblTxbactivacionesfranquicia_Caption = StringUtil.Format( AV22BtnBaseHTML, lblTxbactivacionesfranquicia_Caption, "moneys", "", "", "", "", "", "", "");
					AssignProp("", false, lblTxbactivacionesfranquicia_Internalname, "Caption", lblTxbactivacionesfranquicia_Caption, true);
					lblTxbmigempresas_Caption = StringUtil.Format( AV22BtnBaseHTML, lblTxbmigempresas_Caption, "cloud-upload", "", "", "", "", "", "", "");
					AssignProp("", false, lblTxbmigempresas_Internalname, "Caption", lblTxbmigempresas_Caption, true);
					lblTxbactivacionesdorraviamail_Caption = StringUtil.Format( AV22BtnBaseHTML, lblTxbactivacionesdorraviamail_Caption, "ico_antecipacao", "", "", "", "", "", "", "");
					AssignProp("", false, lblTxbactivacionesdorraviamail_Internalname, "Caption", lblTxbactivacionesdorraviamail_Caption, true);
					// Blacklist uses the fixed label "BlackList" instead of the control's current
					// caption.
					lblTxbblacklist_Caption = StringUtil.Format( AV22BtnBaseHTML, "BlackList", "mail-blacklist", "", "", "", "", "", "", "");
					AssignProp("", false, lblTxbblacklist_Internalname, "Caption", lblTxbblacklist_Caption, true);
				}
				// Whitelabel is shown to every "A" user, with no S132 check.
				lblTxbwhitelabel_Caption = StringUtil.Format( AV22BtnBaseHTML, lblTxbwhitelabel_Caption, "layout", "", "", "", "", "", "", "");
				AssignProp("", false, lblTxbwhitelabel_Internalname, "Caption", lblTxbwhitelabel_Caption, true);
				lblTxbcaeespecial_Caption = StringUtil.Format( AV22BtnBaseHTML, lblTxbcaeespecial_Caption, "file-xml", "", "", "", "", "", "", "");
				AssignProp("", false, lblTxbcaeespecial_Internalname, "Caption", lblTxbcaeespecial_Caption, true);
				// The request log entry depends on the "RabbitHostName" configuration value. A
				// missing, empty or all-blank value, after RTrim, blanks the entry.
				if ( ! String.IsNullOrEmpty(StringUtil.RTrim( GxConfigs.getconfigs("RabbitHostName"))) )
				{
					lblTxblogrequisicoes_Caption = StringUtil.Format( AV22BtnBaseHTML, lblTxblogrequisicoes_Caption, "file-text", "", "", "", "", "", "", "");
					AssignProp("", false, lblTxblogrequisicoes_Internalname, "Caption", lblTxblogrequisicoes_Caption, true);
				}
				else
				{
					lblTxblogrequisicoes_Caption = "";
					AssignProp("", false, lblTxblogrequisicoes_Internalname, "Caption", lblTxblogrequisicoes_Caption, true);
				}
				// A single pnuc308 result decides four entries together: commercial module,
				// partners, alert emails and SMTP logs.
				if ( new pnuc308(context).executeUdp( ) )
				{
					lblTxbmodcomercial_Caption = StringUtil.Format( AV22BtnBaseHTML, lblTxbmodcomercial_Caption, "clipboard-file-finance", "", "", "", "", "", "", "");
					AssignProp("", false, lblTxbmodcomercial_Internalname, "Caption", lblTxbmodcomercial_Caption, true);
					lblTxbparceiros_Caption = StringUtil.Format( AV22BtnBaseHTML, lblTxbparceiros_Caption, "users-arrow-down", "", "", "", "", "", "", "");
					AssignProp("", false, lblTxbparceiros_Internalname, "Caption", lblTxbparceiros_Caption, true);
					lblTxbemailsalerta_Caption = StringUtil.Format( AV22BtnBaseHTML, lblTxbemailsalerta_Caption, "address", "", "", "", "", "", "", "");
					AssignProp("", false, lblTxbemailsalerta_Internalname, "Caption", lblTxbemailsalerta_Caption, true);
					lblTxblogssmtp_Caption = StringUtil.Format( AV22BtnBaseHTML, lblTxblogssmtp_Caption, "file-text", "", "", "", "", "", "", "");
					AssignProp("", false, lblTxblogssmtp_Internalname, "Caption", lblTxblogssmtp_Caption, true);
				}
				else
				{
					lblTxbmodcomercial_Caption = "";
					AssignProp("", false, lblTxbmodcomercial_Internalname, "Caption", lblTxbmodcomercial_Caption, true);
					lblTxbparceiros_Caption = "";
					AssignProp("", false, lblTxbparceiros_Internalname, "Caption", lblTxbparceiros_Caption, true);
					lblTxbemailsalerta_Caption = "";
					AssignProp("", false, lblTxbemailsalerta_Internalname, "Caption", lblTxbemailsalerta_Caption, true);
					lblTxblogssmtp_Caption = "";
					AssignProp("", false, lblTxblogssmtp_Internalname, "Caption", lblTxblogssmtp_Caption, true);
				}
				// Point-of-sale management and SMTP settings are shown to every "A" user.
				lblTxbgestaopde_Caption = StringUtil.Format( AV22BtnBaseHTML, lblTxbgestaopde_Caption, "pdv", "", "", "", "", "", "", "");
				AssignProp("", false, lblTxbgestaopde_Internalname, "Caption", lblTxbgestaopde_Caption, true);
				lblTxbconfsmtp_Caption = StringUtil.Format( AV22BtnBaseHTML, lblTxbconfsmtp_Caption, "envelope", "", "", "", "", "", "", "");
				AssignProp("", false, lblTxbconfsmtp_Internalname, "Caption", lblTxbconfsmtp_Caption, true);
				// The test is inverted compared with pnuc308: a true result from pnuc252 blanks
				// the DGI certificate entry, and false shows it.
				if ( new pnuc252(context).executeUdp( ) )
				{
					lblTxbcertificadodgi_Caption = "";
					AssignProp("", false, lblTxbcertificadodgi_Internalname, "Caption", lblTxbcertificadodgi_Caption, true);
				}
				else
				{
					lblTxbcertificadodgi_Caption = StringUtil.Format( AV22BtnBaseHTML, lblTxbcertificadodgi_Caption, "file-cert", "", "", "", "", "", "", "");
					AssignProp("", false, lblTxbcertificadodgi_Internalname, "Caption", lblTxbcertificadodgi_Caption, true);
				}
				// S142 runs only for Tipodorravia 1, the only case in which extensiones was not
				// already blanked above.
				if ( AV5VariaveisGlobais.gxTpr_Tipodorravia == 1 )
				{
					/* Execute user subroutine: 'SOCIOEMPRESA' */
					S142 ();
					// If S142 asks to leave, S112 returns before extensiones and fatintercambio
					// are decided here, so both keep their earlier captions.
					if (returnInSub)
					{
						if (true) return;
					}
					// With Tipodorravia 1, extensiones is shown only when S142 reports the partner
					// company as active.
					if ( AV69isSocioAtiva )
					{
						lblTxbextensiones_Caption = StringUtil.Format( AV22BtnBaseHTML, lblTxbextensiones_Caption, "extensions", "", "", "", "", "", "", "");
						AssignProp("", false, lblTxbextensiones_Internalname, "Caption", lblTxbextensiones_Caption, true);
					}
					else
					{
						lblTxbextensiones_Caption = "";
						AssignProp("", false, lblTxbextensiones_Internalname, "Caption", lblTxbextensiones_Caption, true);
					}
				}
				// When Tipodorravia is 1, fatintercambio is not changed here and keeps its current
				// caption. Any other value shows it with the "ico_antecipacao" icon.
				if ( ! ( AV5VariaveisGlobais.gxTpr_Tipodorravia == 1 ) )
				{
					lblTxbfatintercambio_Caption = StringUtil.Format( AV22BtnBaseHTML, lblTxbfatintercambio_Caption, "ico_antecipacao", "", "", "", "", "", "", "");
					AssignProp("", false, lblTxbfatintercambio_Internalname, "Caption", lblTxbfatintercambio_Caption, true);
				}
			}
        }
    }
}
