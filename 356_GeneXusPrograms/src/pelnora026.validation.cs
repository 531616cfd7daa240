/*
 * Validates a company-registration wizard's input and decides which wizard step panel the page
 * shows. S152 runs a chain of checks that share the AV63isSuccess flag: most checks run only while
 * it is still true, and any failure clears it, pushes it to the client and shows a message through
 * pnuc037 in the lblTxbmensagem caption. S132 shows one step table according to AV5Etapa, or, once
 * AV21Terminou is set, hides every step and fills the final summary fields. Both routines share
 * the page's AV fields and use returnInSub so that a sub-routine can cut the caller short.
 */
using GeneXus;
using System;
using System.Web;
using System.Web.SessionState;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.HtmlControls;
using System.Xml.Serialization;
using GeneXus.Data.NTier;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier.ADO;
using GeneXus.Encryption;
using GeneXus.Messaging;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.WebControls;
using GeneXus.Http;
using GeneXus.Http.Client;
using GeneXus.Security;
using GeneXus.Services;
using GeneXus.XML;
using GeneXus.ServiceStack;
using GeneXus.Management;
using GeneXus.deploy;
using System.Data.SqlTypes;
using GeneXus.Programs;
namespace GeneXus.Programs
{
	public partial class pelnora026 : GXDataArea , System.Web.SessionState.IRequiresSessionState
	{
		/// <summary>
		/// Two input paths: an empty AV112pEmpRuc means a new company, so the RUT, duplicates,
		/// names, integration types and logo are checked; a filled one means a branch of an
		/// existing company, so only the branch nickname is checked. Checks shared by both paths
		/// follow.
		/// </summary>
		protected void S152( )
		{
			// Cleared on entry; nothing in this routine sets it again, so callers checking it
			// after S152 continue.
			returnInSub = false;
			// Starts optimistic; each failing check below flips it, and later checks test it
			// before running.
			AV63isSuccess = true;
			AssignAttri("", false, "AV63isSuccess", AV63isSuccess);
			if ( String.IsNullOrEmpty(StringUtil.RTrim( AV112pEmpRuc)) )
			{
				// An empty RUT skips every new-company check and goes straight to the "Es
				// obligatorio informar el RUT" message in the else branch.
				if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV44EmpRuc)) )
				{
					if ( AV63isSuccess )
					{
						// pnuc102 receives the RUT and the value 2 and returns a validity flag, a
						// numeric code and a description; only the flag decides success here.
						new pnuc102(context ).execute(  AV44EmpRuc,  2, out  AV114isValid, out  AV37ErrorCode, out  AV72ErrorDsc) ;
						if ( ! AV114isValid )
						{
							AV63isSuccess = false;
							AssignAttri("", false, "AV63isSuccess", AV63isSuccess);
							// Prefixes the code in brackets: code 7 with description "X" gives Str
							// "   7", trimmed to "7", so the text becomes "[7] X".
							AV72ErrorDsc = "[" + StringUtil.Trim( StringUtil.Str( (decimal)(AV37ErrorCode), 4, 0)) + "] " + AV72ErrorDsc;
							GXt_char2 = "";
							// pnuc037 receives the message text and 3 and returns the caption
							// text; every failure in this file shows its message through this same
							// call.
							new pnuc037(context ).execute(  AV72ErrorDsc,  3, "", out  GXt_char2) ;
							lblTxbmensagem_Caption = GXt_char2;
							AssignProp("", false, lblTxbmensagem_Internalname, "Caption", lblTxbmensagem_Caption, true);
						}
					}
					if ( AV63isSuccess )
					{
						AV191isExisteMigracao = false;
						// Stays 0 unless cursor H004B5 returns a row for this RUT; the migration
						// lookup below runs only while it is still 0.
						AV232GXLvl767 = 0;
						/* Using cursor H004B5 */
						pr_default.execute(2, new Object[] {AV44EmpRuc});
						// Status 101 ends the cursor; the unconditional break means at most one
						// row is read, since one match is enough to reject the RUT.
						while ( (pr_default.getStatus(2) != 101) )
						{
							A156EmpRuc = H004B5_A156EmpRuc[0];
							AV232GXLvl767 = 1;
							AV65isExisteRUT = true;
							AV63isSuccess = false;
							AssignAttri("", false, "AV63isSuccess", AV63isSuccess);
							GXKey = Crypto.GetSiteKey( );
							// Builds the query for a link back to this page carrying
							// AV48TelaAnterior and the RUT; a checksum is appended and the whole
							// string is encrypted with the site key before it goes into the
							// anchor.
							GXEncryptionTmp = "pelnora026.aspx"+UrlEncode(StringUtil.RTrim(AV48TelaAnterior)) + "," + UrlEncode(StringUtil.RTrim(AV44EmpRuc));
							AV72ErrorDsc = "La empresa ya existe. Se desea registrar una nueva sucursal <a href=\""+formatLink("pelnora026.aspx") + "?" + UriEncrypt64( GXEncryptionTmp+Crypto.CheckSum( GXEncryptionTmp, 6), GXKey)+"\">clic aquí</a>";
							// Fills the first placeholder of the message with the RUT; the other
							// eight arguments are empty.
							AV72ErrorDsc = StringUtil.Format( AV72ErrorDsc, AV44EmpRuc, "", "", "", "", "", "", "", "");
							GXt_char2 = "";
							new pnuc037(context ).execute(  AV72ErrorDsc,  3, "", out  GXt_char2) ;
							lblTxbmensagem_Caption = GXt_char2;
							AssignProp("", false, lblTxbmensagem_Internalname, "Caption", lblTxbmensagem_Caption, true);
							if (true) break;
						}
						// The cursor is closed whether the loop ended by break or by status 101.
						pr_default.close(2);
						// The migration table is consulted only when no company row matched and
						// pnuc308 returns true.
						if ( AV232GXLvl767 == 0 )
						{
							if ( new pnuc308(context).executeUdp( ) )
							{
								/* Using cursor H004B6 */
								pr_default.execute(3, new Object[] {AV44EmpRuc});
								// As above, one matching row is enough, so the loop stops after
								// the first.
								while ( (pr_default.getStatus(3) != 101) )
								{
									A1882MigRuc = H004B6_A1882MigRuc[0];
									AV191isExisteMigracao = true;
									if (true) break;
								}
								pr_default.close(3);
							}
						}
						if ( AV191isExisteMigracao )
						{
							AV65isExisteRUT = true;
							AV63isSuccess = false;
							AssignAttri("", false, "AV63isSuccess", AV63isSuccess);
							// pcfe025 returns a message text for code 455 through GXt_char2, which
							// then replaces AV72ErrorDsc and gets the RUT formatted in.
							GXt_char2 = AV72ErrorDsc;
							new pcfe025(context ).execute(  455,  0, out  GXt_char2) ;
							AV72ErrorDsc = GXt_char2;
							AV72ErrorDsc = StringUtil.Format( AV72ErrorDsc, AV44EmpRuc, "", "", "", "", "", "", "", "");
							GXt_char2 = "";
							new pnuc037(context ).execute(  AV72ErrorDsc,  3, "", out  GXt_char2) ;
							lblTxbmensagem_Caption = GXt_char2;
							AssignProp("", false, lblTxbmensagem_Internalname, "Caption", lblTxbmensagem_Caption, true);
						}
					}
					if ( AV63isSuccess )
					{
						if ( String.IsNullOrEmpty(StringUtil.RTrim( AV64TNUC007RUT.gxTpr_Emprazsocial)) )
						{
							AV63isSuccess = false;
							AssignAttri("", false, "AV63isSuccess", AV63isSuccess);
							GXt_char2 = "";
							new pnuc037(context ).execute(  "Razón Social es obligatorio",  3, "", out  GXt_char2) ;
							lblTxbmensagem_Caption = GXt_char2;
							AssignProp("", false, lblTxbmensagem_Internalname, "Caption", lblTxbmensagem_Caption, true);
						}
						else
						{
							AV190AuxEmpRazSocial = AV64TNUC007RUT.gxTpr_Emprazsocial;
							GXt_intLong1 = 0;
							// The parse result only marks the name as purely numeric: " -5 "
							// parses because the default integer style allows surrounding spaces
							// and a sign, "12A" does not, and a digit string too long for a long
							// also fails to parse, so it is accepted.
							AV189isNumeric = long.TryParse(AV190AuxEmpRazSocial, out GXt_intLong1);
							// The copy is cleared right after the parse; only AV189isNumeric is
							// used further.
							AV190AuxEmpRazSocial = "" ;
							if ( AV189isNumeric )
							{
								AV63isSuccess = false;
								AssignAttri("", false, "AV63isSuccess", AV63isSuccess);
								GXt_char2 = AV72ErrorDsc;
								new pcfe025(context ).execute(  353,  0, out  GXt_char2) ;
								AV72ErrorDsc = GXt_char2;
								AV72ErrorDsc = StringUtil.Format( AV72ErrorDsc, "Razón Social", "", "", "", "", "", "", "", "");
								GXt_char2 = "";
								new pnuc037(context ).execute(  AV72ErrorDsc,  3, "", out  GXt_char2) ;
								lblTxbmensagem_Caption = GXt_char2;
								AssignProp("", false, lblTxbmensagem_Internalname, "Caption", lblTxbmensagem_Caption, true);
							}
						}
					}
					if ( AV63isSuccess )
					{
						// Same empty-then-numeric pattern as the business name, applied to the
						// main-office nickname, with the message shown before the flag is cleared.
						if ( String.IsNullOrEmpty(StringUtil.RTrim( AV116cpEmpNomSucursal)) )
						{
							GXt_char2 = "";
							new pnuc037(context ).execute(  "Apodo Casa Principal es obligatorio",  3, "", out  GXt_char2) ;
							lblTxbmensagem_Caption = GXt_char2;
							AssignProp("", false, lblTxbmensagem_Internalname, "Caption", lblTxbmensagem_Caption, true);
							AV63isSuccess = false;
							AssignAttri("", false, "AV63isSuccess", AV63isSuccess);
						}
						else
						{
							GXt_intLong1 = 0;
							AV189isNumeric = long.TryParse(AV116cpEmpNomSucursal, out GXt_intLong1);
							if ( AV189isNumeric )
							{
								AV63isSuccess = false;
								AssignAttri("", false, "AV63isSuccess", AV63isSuccess);
								GXt_char2 = AV72ErrorDsc;
								new pcfe025(context ).execute(  353,  0, out  GXt_char2) ;
								AV72ErrorDsc = GXt_char2;
								AV72ErrorDsc = StringUtil.Format( AV72ErrorDsc, "Apodo de la Casa Principal", "", "", "", "", "", "", "", "");
								GXt_char2 = "";
								new pnuc037(context ).execute(  AV72ErrorDsc,  3, "", out  GXt_char2) ;
								lblTxbmensagem_Caption = GXt_char2;
								AssignProp("", false, lblTxbmensagem_Internalname, "Caption", lblTxbmensagem_Caption, true);
							}
						}
					}
					// Not gated by AV63isSuccess, so it runs even after an earlier failure and its
					// message then replaces the earlier caption. When pnuc308 returns true, three
					// integration flags count; otherwise Empemisionbd counts as a fourth choice.
					if ( new pnuc308(context).executeUdp( ) )
					{
						if ( ! AV64TNUC007RUT.gxTpr_Empemisiondigitacion && ! AV64TNUC007RUT.gxTpr_Empemisionws && ! AV64TNUC007RUT.gxTpr_Empemisionconector )
						{
							AV63isSuccess = false;
							AssignAttri("", false, "AV63isSuccess", AV63isSuccess);
							AV72ErrorDsc = "¡Es necesario seleccionar un o más tipos de integración!";
							GXt_char2 = "";
							new pnuc037(context ).execute(  AV72ErrorDsc,  3, "", out  GXt_char2) ;
							lblTxbmensagem_Caption = GXt_char2;
							AssignProp("", false, lblTxbmensagem_Internalname, "Caption", lblTxbmensagem_Caption, true);
							// Injects a script into a label so the browser scrolls to the top,
							// where the message caption is.
							lblTopojs_Caption = "<script>scrollTo(0, 0)</script>";
							AssignProp("", false, lblTopojs_Internalname, "Caption", lblTopojs_Caption, true);
						}
					}
					else
					{
						if ( ! AV64TNUC007RUT.gxTpr_Empemisiondigitacion && ! AV64TNUC007RUT.gxTpr_Empemisionws && ! AV64TNUC007RUT.gxTpr_Empemisionconector && ! AV64TNUC007RUT.gxTpr_Empemisionbd )
						{
							AV63isSuccess = false;
							AssignAttri("", false, "AV63isSuccess", AV63isSuccess);
							AV72ErrorDsc = "¡Es necesario seleccionar un o más tipos de integración!";
							GXt_char2 = "";
							new pnuc037(context ).execute(  AV72ErrorDsc,  3, "", out  GXt_char2) ;
							lblTxbmensagem_Caption = GXt_char2;
							AssignProp("", false, lblTxbmensagem_Internalname, "Caption", lblTxbmensagem_Caption, true);
							lblTopojs_Caption = "<script>scrollTo(0, 0)</script>";
							AssignProp("", false, lblTopojs_Internalname, "Caption", lblTopojs_Caption, true);
						}
					}
					// Copied on every new-company request whatever the earlier results, so the
					// apostrophe and numeric checks further down see the value typed in
					// cpEmpNomComercial; on the branch path AV43EmpNomComercial is not refreshed
					// here.
					AV43EmpNomComercial = AV117cpEmpNomComercial;
					AssignAttri("", false, "AV43EmpNomComercial", AV43EmpNomComercial);
					// The logo is optional: an empty blob skips the MIME check; otherwise pnuc542
					// checks the blob against the PNG, GIF and JPEG types listed and returns a
					// validity flag.
					if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV123cpBlob)) )
					{
						AV195MimeTypeEsperado.Add("image/png", 0);
						AV195MimeTypeEsperado.Add("image/x-png", 0);
						AV195MimeTypeEsperado.Add("image/gif", 0);
						AV195MimeTypeEsperado.Add("image/jpeg", 0);
						AV195MimeTypeEsperado.Add("image/pjpeg", 0);
						new pnuc542(context ).execute(  AV123cpBlob,  AV195MimeTypeEsperado, out  AV194IsArquivoValido) ;
						if ( ! AV194IsArquivoValido )
						{
							GXt_char2 = AV72ErrorDsc;
							// The message text for an invalid file comes from pcfe025 with code
							// 937 and is shown without formatting.
							new pcfe025(context ).execute(  937,  0, out  GXt_char2) ;
							AV72ErrorDsc = GXt_char2;
							GXt_char2 = "";
							new pnuc037(context ).execute(  AV72ErrorDsc,  3, "", out  GXt_char2) ;
							lblTxbmensagem_Caption = GXt_char2;
							AssignProp("", false, lblTxbmensagem_Internalname, "Caption", lblTxbmensagem_Caption, true);
							AV63isSuccess = false;
							AssignAttri("", false, "AV63isSuccess", AV63isSuccess);
						}
					}
				}
				else
				{
					AV63isSuccess = false;
					AssignAttri("", false, "AV63isSuccess", AV63isSuccess);
					AV72ErrorDsc = "Es obligatorio informar el RUT";
					GXt_char2 = "";
					new pnuc037(context ).execute(  AV72ErrorDsc,  3, "", out  GXt_char2) ;
					lblTxbmensagem_Caption = GXt_char2;
					AssignProp("", false, lblTxbmensagem_Internalname, "Caption", lblTxbmensagem_Caption, true);
				}
			}
			// Branch path: reached only when AV112pEmpRuc is filled, and skipped if an earlier
			// check has already failed.
			if ( AV63isSuccess && ! String.IsNullOrEmpty(StringUtil.RTrim( AV112pEmpRuc)) )
			{
				// The inner Trim makes a nickname made only of spaces count as empty.
				if ( String.IsNullOrEmpty(StringUtil.RTrim( StringUtil.Trim( AV87EmpNomSucursal))) )
				{
					AV63isSuccess = false;
					AssignAttri("", false, "AV63isSuccess", AV63isSuccess);
					GXt_char2 = "";
					new pnuc037(context ).execute(  "Apodo Sucursal es obligatorio",  3, "", out  GXt_char2) ;
					lblTxbmensagem_Caption = GXt_char2;
					AssignProp("", false, lblTxbmensagem_Internalname, "Caption", lblTxbmensagem_Caption, true);
				}
				else
				{
					GXt_intLong1 = 0;
					// No trim is applied before parsing; the default integer parse already ignores
					// leading and trailing spaces.
					AV189isNumeric = long.TryParse(AV87EmpNomSucursal, out GXt_intLong1);
					if ( AV189isNumeric )
					{
						AV63isSuccess = false;
						AssignAttri("", false, "AV63isSuccess", AV63isSuccess);
						GXt_char2 = AV72ErrorDsc;
						new pcfe025(context ).execute(  353,  0, out  GXt_char2) ;
						AV72ErrorDsc = GXt_char2;
						AV72ErrorDsc = StringUtil.Format( AV72ErrorDsc, "Apodo de la sucursal", "", "", "", "", "", "", "", "");
						GXt_char2 = "";
						new pnuc037(context ).execute(  AV72ErrorDsc,  3, "", out  GXt_char2) ;
						lblTxbmensagem_Caption = GXt_char2;
						AssignProp("", false, lblTxbmensagem_Internalname, "Caption", lblTxbmensagem_Caption, true);
					}
				}
			}
			if ( AV63isSuccess )
			{
				// StringSearch returns the 1-based position of the first apostrophe or 0: "O'Neil"
				// gives 2 and fails, "ONeil" gives 0 and passes.
				if ( StringUtil.StringSearch( AV43EmpNomComercial, "'", 1) != 0 )
				{
					AV63isSuccess = false;
					AssignAttri("", false, "AV63isSuccess", AV63isSuccess);
					GXt_char2 = "";
					new pnuc037(context ).execute(  "Caracter invalido en el campo Nombre Comercial",  3, "", out  GXt_char2) ;
					lblTxbmensagem_Caption = GXt_char2;
					AssignProp("", false, lblTxbmensagem_Internalname, "Caption", lblTxbmensagem_Caption, true);
				}
			}
			if ( AV63isSuccess )
			{
				if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV46EmpEmailResponsavel)) )
				{
					// pblk002 builds a validation structure from the address and pblk001 updates
					// it by reference; a non-empty Errordsc afterwards means the address failed,
					// and that text is shown as it is.
					new pblk002(context ).execute(  AV46EmpEmailResponsavel, out  AV196SDTBlkEmailValidacao) ;
					new pblk001(context ).execute(ref  AV196SDTBlkEmailValidacao) ;
					if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV196SDTBlkEmailValidacao.gxTpr_Errordsc)) )
					{
						AV63isSuccess = false;
						AssignAttri("", false, "AV63isSuccess", AV63isSuccess);
						GXt_char2 = "";
						new pnuc037(context ).execute(  AV196SDTBlkEmailValidacao.gxTpr_Errordsc,  3, "", out  GXt_char2) ;
						lblTxbmensagem_Caption = GXt_char2;
						AssignProp("", false, lblTxbmensagem_Internalname, "Caption", lblTxbmensagem_Caption, true);
					}
				}
			}
			if ( AV63isSuccess )
			{
				// Same two-step email check for the print email; an empty address is allowed and
				// skips it.
				if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV127EmpSucEmlImpressao)) )
				{
					new pblk002(context ).execute(  AV127EmpSucEmlImpressao, out  AV196SDTBlkEmailValidacao) ;
					new pblk001(context ).execute(ref  AV196SDTBlkEmailValidacao) ;
					if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV196SDTBlkEmailValidacao.gxTpr_Errordsc)) )
					{
						AV63isSuccess = false;
						AssignAttri("", false, "AV63isSuccess", AV63isSuccess);
						GXt_char2 = "";
						new pnuc037(context ).execute(  AV196SDTBlkEmailValidacao.gxTpr_Errordsc,  3, "", out  GXt_char2) ;
						lblTxbmensagem_Caption = GXt_char2;
						AssignProp("", false, lblTxbmensagem_Internalname, "Caption", lblTxbmensagem_Caption, true);
					}
				}
			}
			if ( AV63isSuccess )
			{
				// Only a non-empty commercial name is checked; "2024" would fail as purely
				// numeric, "Tienda 2024" would pass.
				if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV43EmpNomComercial)) )
				{
					GXt_intLong1 = 0;
					AV189isNumeric = long.TryParse(AV43EmpNomComercial, out GXt_intLong1);
					if ( AV189isNumeric )
					{
						AV63isSuccess = false;
						AssignAttri("", false, "AV63isSuccess", AV63isSuccess);
						GXt_char2 = AV72ErrorDsc;
						new pcfe025(context ).execute(  353,  0, out  GXt_char2) ;
						AV72ErrorDsc = GXt_char2;
						AV72ErrorDsc = StringUtil.Format( AV72ErrorDsc, "Nombre Comercial", "", "", "", "", "", "", "", "");
						GXt_char2 = "";
						new pnuc037(context ).execute(  AV72ErrorDsc,  3, "", out  GXt_char2) ;
						lblTxbmensagem_Caption = GXt_char2;
						AssignProp("", false, lblTxbmensagem_Internalname, "Caption", lblTxbmensagem_Caption, true);
					}
				}
			}
		}

		/// <summary>
		/// Chooses which step table is visible and runs that step's set-up routine; when
		/// AV21Terminou is true it instead builds the final summary. Each sub-routine call is
		/// followed by a returnInSub check, so a sub that sets it ends S132 before the closing
		/// pnuc246 call.
		/// </summary>
		protected void S132( )
		{
			returnInSub = false;
			if ( ! AV21Terminou )
			{
				// Hidden on every unfinished step so the summary only appears after completion.
				tblTableresumofinal_Visible = 0;
				AssignProp("", false, tblTableresumofinal_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(tblTableresumofinal_Visible), 5, 0), true);
				// Step values map to tables: 1 shows table 1, 3 shows table 2 and 6 shows table 5;
				// any other value leaves the step tables as they were, and tables 3 and 4 are only
				// ever hidden here.
				if ( AV5Etapa == 1 )
				{
					tblTbl_etapa1_Visible = 1;
					AssignProp("", false, tblTbl_etapa1_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(tblTbl_etapa1_Visible), 5, 0), true);
					tblTbl_etapa2_Visible = 0;
					AssignProp("", false, tblTbl_etapa2_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(tblTbl_etapa2_Visible), 5, 0), true);
					tblTbl_etapa3_Visible = 0;
					AssignProp("", false, tblTbl_etapa3_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(tblTbl_etapa3_Visible), 5, 0), true);
					tblTbl_etapa4_Visible = 0;
					AssignProp("", false, tblTbl_etapa4_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(tblTbl_etapa4_Visible), 5, 0), true);
					tblTbl_etapa5_Visible = 0;
					AssignProp("", false, tblTbl_etapa5_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(tblTbl_etapa5_Visible), 5, 0), true);
					// S182 runs before the company record is loaded, and S122 after it.
					S182( ) ;
					if (returnInSub) return;
					if ( ! (0==AV49EmpCodigo) )
					{
						// A zero code means no company is known yet, so nothing is loaded and
						// AV12TNUC007 keeps its current contents.
						AV12TNUC007.Load(AV49EmpCodigo);
					}
					S122( ) ;
					if (returnInSub) return;
				}
				else if ( AV5Etapa == 3 )
				{
					tblTbl_etapa1_Visible = 0;
					AssignProp("", false, tblTbl_etapa1_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(tblTbl_etapa1_Visible), 5, 0), true);
					tblTbl_etapa2_Visible = 1;
					AssignProp("", false, tblTbl_etapa2_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(tblTbl_etapa2_Visible), 5, 0), true);
					tblTbl_etapa3_Visible = 0;
					AssignProp("", false, tblTbl_etapa3_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(tblTbl_etapa3_Visible), 5, 0), true);
					tblTbl_etapa4_Visible = 0;
					AssignProp("", false, tblTbl_etapa4_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(tblTbl_etapa4_Visible), 5, 0), true);
					tblTbl_etapa5_Visible = 0;
					AssignProp("", false, tblTbl_etapa5_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(tblTbl_etapa5_Visible), 5, 0), true);
					// Certificate types 0 and 1 both embed pelnora015_wizard, and the type is then
					// normalised to 1. The component is only recreated when a different one is
					// loaded. setjustcreated runs when it differs from the previous request's
					// component, so it initialises afresh.
					if ( ( AV61TpCertificado == 0 ) || ( AV61TpCertificado == 1 ) )
					{
						if ( StringUtil.StrCmp(StringUtil.Lower( WebComp_Webcomp1_Component), StringUtil.Lower( "PELNORA015_WIZARD")) != 0 )
						{
							WebComp_Webcomp1 = getWebComponent(GetType(), "GeneXus.Programs", "pelnora015_wizard", new Object[] {context} );
							WebComp_Webcomp1.ComponentInit();
							WebComp_Webcomp1.Name = "PELNORA015_WIZARD";
							WebComp_Webcomp1_Component = "PELNORA015_WIZARD";
						}
						if ( StringUtil.StrCmp(StringUtil.Lower( OldWebcomp1), StringUtil.Lower( WebComp_Webcomp1_Component)) != 0 )
						{
							WebComp_Webcomp1.setjustcreated();
						}
						if ( StringUtil.Len( WebComp_Webcomp1_Component) != 0 )
						{
							// Passes the prefix "W0375", the RUT, the company code and
							// AV27ExibirBotao to the embedded component, then binds its parameters
							// to the vEMPRUC and vEMPCODIGO variables.
							WebComp_Webcomp1.componentprepare(new Object[] {(String)"W0375",(string)"",(string)AV44EmpRuc,(long)AV49EmpCodigo,(string)AV27ExibirBotao});
							WebComp_Webcomp1.componentbind(new Object[] {(String)"vEMPRUC",(String)"vEMPCODIGO",(String)""});
						}
						AV61TpCertificado = 1;
						AssignAttri("", false, "AV61TpCertificado", StringUtil.LTrimStr( (decimal)(AV61TpCertificado), 2, 0));
						// The caption is set only for certificate types 0 and 1; other types keep
						// whatever the label held.
						lblCertificadoixdaveldorravia_Caption = "Si la gestión de sus certificados será hecha por Ixdavel, haga clic aquí.";
						AssignProp("", false, lblCertificadoixdaveldorravia_Internalname, "Caption", lblCertificadoixdaveldorravia_Caption, true);
					}
					// Runs for step 3 whatever the certificate type.
					S192( ) ;
					if (returnInSub) return;
				}
				else if ( AV5Etapa == 6 )
				{
					tblTbl_etapa1_Visible = 0;
					AssignProp("", false, tblTbl_etapa1_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(tblTbl_etapa1_Visible), 5, 0), true);
					tblTbl_etapa2_Visible = 0;
					AssignProp("", false, tblTbl_etapa2_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(tblTbl_etapa2_Visible), 5, 0), true);
					tblTbl_etapa3_Visible = 0;
					AssignProp("", false, tblTbl_etapa3_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(tblTbl_etapa3_Visible), 5, 0), true);
					tblTbl_etapa4_Visible = 0;
					AssignProp("", false, tblTbl_etapa4_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(tblTbl_etapa4_Visible), 5, 0), true);
					tblTbl_etapa5_Visible = 1;
					AssignProp("", false, tblTbl_etapa5_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(tblTbl_etapa5_Visible), 5, 0), true);
					S202( ) ;
					if (returnInSub) return;
				}
			}
			else
			{
				// Completion: every step table and Button2 are hidden, the step moves to 7 and the
				// summary table is shown, filled from the working fields copied into their
				// d-prefixed display copies.
				tblTbl_etapa1_Visible = 0;
				AssignProp("", false, tblTbl_etapa1_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(tblTbl_etapa1_Visible), 5, 0), true);
				tblTbl_etapa2_Visible = 0;
				AssignProp("", false, tblTbl_etapa2_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(tblTbl_etapa2_Visible), 5, 0), true);
				tblTbl_etapa3_Visible = 0;
				AssignProp("", false, tblTbl_etapa3_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(tblTbl_etapa3_Visible), 5, 0), true);
				tblTbl_etapa4_Visible = 0;
				AssignProp("", false, tblTbl_etapa4_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(tblTbl_etapa4_Visible), 5, 0), true);
				tblTbl_etapa5_Visible = 0;
				AssignProp("", false, tblTbl_etapa5_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(tblTbl_etapa5_Visible), 5, 0), true);
				bttButton2_Visible = 0;
				AssignProp("", false, bttButton2_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(bttButton2_Visible), 5, 0), true);
				AV5Etapa = 7;
				AssignAttri("", false, "AV5Etapa", StringUtil.LTrimStr( (decimal)(AV5Etapa), 4, 0));
				tblTableresumofinal_Visible = 1;
				AssignProp("", false, tblTableresumofinal_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(tblTableresumofinal_Visible), 5, 0), true);
				AV77dEmpCodigo = AV49EmpCodigo;
				AssignAttri("", false, "AV77dEmpCodigo", StringUtil.LTrimStr( (decimal)(AV77dEmpCodigo), 10, 0));
				AV81dEmpRuc = AV44EmpRuc;
				AssignAttri("", false, "AV81dEmpRuc", AV81dEmpRuc);
				AV79dEmpEmailResponsavel = AV46EmpEmailResponsavel;
				AssignAttri("", false, "AV79dEmpEmailResponsavel", AV79dEmpEmailResponsavel);
				AV147dEmpNomSucursal = AV87EmpNomSucursal;
				AssignAttri("", false, "AV147dEmpNomSucursal", AV147dEmpNomSucursal);
				GXt_char2 = AV80dEmpChaveAcesso;
				// pnuc047 takes the company code, the RUT and the DGI branch code and returns the
				// access key shown in the summary.
				new pnuc047(context ).execute(  AV49EmpCodigo,  AV44EmpRuc,  AV45EmpCodDGISucursal, out  GXt_char2) ;
				AV80dEmpChaveAcesso = GXt_char2;
				AssignAttri("", false, "AV80dEmpChaveAcesso", AV80dEmpChaveAcesso);
				// On this path the licence status is set to "No licenciada", with the foreground
				// colour built from RGB 216, 73, 56.
				AV154dStatusLicenca = "No licenciada";
				AssignAttri("", false, "AV154dStatusLicenca", AV154dStatusLicenca);
				edtavDstatuslicenca_Forecolor = GXUtil.RGB( 216, 73, 56);
				AssignProp("", false, edtavDstatuslicenca_Internalname, "Forecolor", StringUtil.LTrimStr( (decimal)(edtavDstatuslicenca_Forecolor), 9, 0), true);
				AV168SDTTNUC007CodigosSucursal = new GXBaseCollection<SdtSDTTNUC007CodigosSucursal_SDTTNUC007CodigosSucursalItem>( context, "SDTTNUC007CodigosSucursalItem", "");
				// The branch codes are read back from the session XML under "CodigosSucursal" into
				// a freshly created collection, then sorted by their effective date.
				AV168SDTTNUC007CodigosSucursal.FromXml(AV23WebSession.Get("CodigosSucursal"), null, "SDTTNUC007CodigosSucursal", "");
				AV168SDTTNUC007CodigosSucursal.Sort("EmpSucFechaVigencia");
				// Collection indexes start at 1, so the loop runs from 1 up to Count inclusive.
				AV234GXV24 = 1;
				while ( AV234GXV24 <= AV168SDTTNUC007CodigosSucursal.Count )
				{
					AV171SDTTNUC007CodigosSucursal_Item = ((SdtSDTTNUC007CodigosSucursal_SDTTNUC007CodigosSucursalItem)AV168SDTTNUC007CodigosSucursal.Item(AV234GXV24));
					// Both dates lose their time part, so an item taking effect today qualifies.
					// Every qualifying item overwrites the code, so the last one in sorted order
					// wins: dates day 1, 5 and 9 with codes 10, 20 and 30 and a current date of
					// day 6 give 10, then 20, so 20 is kept. If none qualifies, the previous value
					// stays.
					if ( DateTimeUtil.ResetTime ( AV171SDTTNUC007CodigosSucursal_Item.gxTpr_Empsucfechavigencia ) <= DateTimeUtil.ResetTime ( DateTimeUtil.ResetTime ( new pnuc140(context).executeUdp(  ) ) ) )
					{
						AV78dEmpCodDGISucursal = AV171SDTTNUC007CodigosSucursal_Item.gxTpr_Empsuccoddgi;
						AssignAttri("", false, "AV78dEmpCodDGISucursal", StringUtil.LTrimStr( (decimal)(AV78dEmpCodDGISucursal), 4, 0));
					}
					AV234GXV24 = (int)(AV234GXV24+1);
				}
				// S212 runs after the summary fields are filled, so it can read them.
				S212( ) ;
				if (returnInSub) return;
			}
			// Reached after any branch above unless a sub-routine set returnInSub; it runs only
			// when a company code is known.
			if ( ! (0==AV49EmpCodigo) )
			{
				new pnuc246(context).execute(  AV44EmpRuc,  AV49EmpCodigo) ;
			}
		}

	}
}
