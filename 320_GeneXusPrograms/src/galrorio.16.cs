/*
 * Handles the delete checks, end-of-transaction commit or rollback, record scanning and
 * before-insert, before-update and before-validate rules for a record keyed by A224ParCodigo.
 * OnDeleteControls0G31 sets field visibility from the current values, loads three related
 * descriptions through cursors 16 to 18, and blocks the delete when cursor 19 finds a referencing
 * row. EndLevel0G31 then commits when AnyError is still 0, otherwise rolls back, and after a
 * commit runs follow-up procedures based on differences between O-prefixed and A-prefixed values.
 * The scan methods share cursor 20 and the RcdFound31 flag and must be called as start, any number
 * of next calls, then end.
 */
using System;
using GeneXus.Application;
using GeneXus.Metadata;
using GeneXus.Cryptography;
using GeneXus.Utils;
using GeneXus.Data.NTier;
using GeneXus.Resources;
using GeneXus.Procedure;
using GeneXus.XML;
using GeneXus.Search;
using GeneXus.Programs;
using GeneXus.Http;
using System.Xml.Serialization;
namespace GeneXus.Programs
{
	public partial class galrorio : GXDataArea, System.Web.SessionState.IRequiresSessionState
	{
		/// <summary>
		/// Runs standaloneModal first so the visibility and lookup steps below see its settings. If
		/// that leaves AnyError set, the whole method only reaches the reference check, which is
		/// also skipped.
		/// </summary>
		protected void OnDeleteControls0G31( )
		{
			standaloneModal( ) ;
			if ( ( AnyError == 0 ) )
			{
				// The secret key field and its label show only when A2375ParVersaoRECAPTCHA is 0,
				// while the project ID and API key fields show only when it is 1. For example,
				// version 1 hides the secret key and shows the other two, and version 2 hides all
				// of them.
				edtParSecretKeyRECAPTCHA_Visible = ((A2375ParVersaoRECAPTCHA!=0) ? 0 : 1);
				AssignProp("", false, edtParSecretKeyRECAPTCHA_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(edtParSecretKeyRECAPTCHA_Visible), 5, 0), true);
				lblParsecretkeyrecaptchacap_Visible = ((A2375ParVersaoRECAPTCHA!=0) ? 0 : 1);
				AssignProp("", false, lblParsecretkeyrecaptchacap_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(lblParsecretkeyrecaptchacap_Visible), 5, 0), true);
				edtParProjectIDRECAPTCHA_Visible = ((A2375ParVersaoRECAPTCHA==1) ? 1 : 0);
				AssignProp("", false, edtParProjectIDRECAPTCHA_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(edtParProjectIDRECAPTCHA_Visible), 5, 0), true);
				lblParprojectidrecaptchacap_Visible = ((A2375ParVersaoRECAPTCHA==1) ? 1 : 0);
				AssignProp("", false, lblParprojectidrecaptchacap_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(lblParprojectidrecaptchacap_Visible), 5, 0), true);
				edtParAPIKeyRECAPTCHA_Visible = ((A2375ParVersaoRECAPTCHA==1) ? 1 : 0);
				AssignProp("", false, edtParAPIKeyRECAPTCHA_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(edtParAPIKeyRECAPTCHA_Visible), 5, 0), true);
				lblParapikeyrecaptchacap_Visible = ((A2375ParVersaoRECAPTCHA==1) ? 1 : 0);
				AssignProp("", false, lblParapikeyrecaptchacap_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(lblParapikeyrecaptchacap_Visible), 5, 0), true);
				// The two branches test opposite conditions, so exactly one always runs: the label
				// is visible only when A994ParWebTipo is 2.
				if ( ( A994ParWebTipo == 2 ) )
				{
					lblTxteditarws_Visible = 1;
					AssignProp("", false, lblTxteditarws_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(lblTxteditarws_Visible), 5, 0), true);
				}
				else if ( ( A994ParWebTipo != 2 ) )
				{
					lblTxteditarws_Visible = 0;
					AssignProp("", false, lblTxteditarws_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(lblTxteditarws_Visible), 5, 0), true);
				}
				// The table is hidden when A1612ParTipoActualizacionConector is 1 and shown for
				// any other value, including 0.
				if ( ( A1612ParTipoActualizacionConector == 1 ) )
				{
					tblTbfchatualizacaoconector_Visible = 0;
					AssignProp("", false, tblTbfchatualizacaoconector_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(tblTbfchatualizacaoconector_Visible), 5, 0), true);
				}
				else if ( ( A1612ParTipoActualizacionConector != 1 ) )
				{
					tblTbfchatualizacaoconector_Visible = 1;
					AssignProp("", false, tblTbfchatualizacaoconector_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(tblTbfchatualizacaoconector_Visible), 5, 0), true);
				}
				// Each of the following five pairs shows its control only when A2321ParSsoGoogle
				// is exactly "S". Any other value, such as "N" or an empty string, hides it.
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
					edtParSsoGoogleDominiosBloqueados_Visible = 0;
					AssignProp("", false, edtParSsoGoogleDominiosBloqueados_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(edtParSsoGoogleDominiosBloqueados_Visible), 5, 0), true);
				}
				else if ( StringUtil.StrCmp(A2321ParSsoGoogle, "S") == 0 )
				{
					edtParSsoGoogleDominiosBloqueados_Visible = 1;
					AssignProp("", false, edtParSsoGoogleDominiosBloqueados_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(edtParSsoGoogleDominiosBloqueados_Visible), 5, 0), true);
				}
				// These four checks only ever set Visible to 0. For A1763ParTipoDorraVia values 2
				// or 3 the sync date label and field are hidden, and for value 1 the GCP label and
				// combo are hidden. Nothing here sets them back to 1.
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
				if ( ( A1763ParTipoDorraVia == 1 ) )
				{
					lblTxbparmostracomungcp_Visible = 0;
					AssignProp("", false, lblTxbparmostracomungcp_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(lblTxbparmostracomungcp_Visible), 5, 0), true);
				}
				if ( ( A1763ParTipoDorraVia == 1 ) )
				{
					cmbParMostraComunGCP.Visible = 0;
					AssignProp("", false, cmbParMostraComunGCP_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(cmbParMostraComunGCP.Visible), 5, 0), true);
				}
				/* Using cursor T000G18 */
				pr_default.execute(16, new Object[] {A822ParWsvInvFirma});
				A823ParWsvInvFirDescricao = T000G18_A823ParWsvInvFirDescricao[0];
				pr_default.close(16);
				/* Using cursor T000G19 */
				pr_default.execute(17, new Object[] {A820ParWsvDorraVia});
				A821ParWsvInvDescricao = T000G19_A821ParWsvInvDescricao[0];
				pr_default.close(17);
				/* Using cursor T000G20 */
				pr_default.execute(18, new Object[] {n1008ParWsvInvWeb, A1008ParWsvInvWeb});
				A1009ParWsvInvWebDescricao = T000G20_A1009ParWsvInvWebDescricao[0];
				pr_default.close(18);
			}
			if ( ( AnyError == 0 ) )
			{
				/* Using cursor T000G21 */
				pr_default.execute(19, new Object[] {A224ParCodigo});
				if ( (pr_default.getStatus(19) != 101) )
				{
					GX_msglist.addItem(context.GetMessage( "GXM_del", new   object[]  {"Configuração das notificações do sistema"}), "CannotDeleteReferencedRecord", 1, "");
					AnyError = 1;
				}
				pr_default.close(19);
			}
		}

		protected void EndLevel0G31( )
		{
			// Cursor 0 is only open on update and delete paths, so it is closed only when the
			// operation is not an insert.
			if ( ! IsIns( ) )
			{
				pr_default.close(0);
			}
			if ( ( AnyError == 0 ) )
			{
				// BeforeComplete0G31 is called before the commit, so any rule added there can
				// still stop it by setting AnyError.
				BeforeComplete0G31( ) ;
			}
			if ( ( AnyError == 0 ) )
			{
				pr_default.close(1);
				pr_default.close(16);
				pr_default.close(17);
				pr_default.close(18);
				// The commit covers every data store used under the "galrorio" name. The error
				// branch below rolls back the same scope, so both paths close cursors 1 and 16 to
				// 18 beforehand.
				context.CommitDataStores( "galrorio", pr_default);
				if ( ( AnyError == 0 ) )
				{
					ConfirmValues0G0( ) ;
				}
				// pnuc522 is passed the new A2066ParDGIFueraServicio only on update and only when
				// it differs from O2066ParDGIFueraServicio.
				if ( ( StringUtil.StrCmp(O2066ParDGIFueraServicio, A2066ParDGIFueraServicio) != 0 ) && IsUpd() )
				{
					new pnuc522(context ).execute(  A2066ParDGIFueraServicio) ;
				}
				// Compares five O-prefixed snapshots against their current A-prefixed values. When
				// the condition holds, pnuc245 is called with 7, an empty string and the record
				// key. The last term is joined to IsUpd() by &&, which binds more tightly than the
				// || operators.
				if ( ( O1081ParUICotizacion != A1081ParUICotizacion ) || ( O1637ParAlgoritmoFirma != A1637ParAlgoritmoFirma ) || ( StringUtil.StrCmp(O2186ParFormatoV221, A2186ParFormatoV221) != 0 ) || ( O1656ParValToleranciaMontos != A1656ParValToleranciaMontos ) || ( StringUtil.StrCmp(O552ParFusoHorario, A552ParFusoHorario) != 0 ) && IsUpd() )
				{
					new pnuc245(context ).execute(  7,  "",  A224ParCodigo) ;
				}
				trnEnded = 1;
			}
			else
			{
				pr_default.close(1);
				pr_default.close(16);
				pr_default.close(17);
				pr_default.close(18);
				context.RollbackDataStores( "galrorio", pr_default);
			}
			// IsModified is cleared on both paths. When an error occurred, the pending redirect
			// target and user return code are also cleared so the page stays on the form.
			IsModified = 0;
			if ( ( AnyError != 0 ) )
			{
				context.wjLoc = "";
				context.nUserReturn = 0;
			}
		}

		/// <summary>
		/// Opens cursor 20 for the current A224ParCodigo. RcdFound31 becomes 1 only if a row is
		/// available, so callers must check it before reading.
		/// </summary>
		public void ScanStart0G31( )
		{
			/* Using cursor T000G22 */
			pr_default.execute(20, new Object[] {A224ParCodigo});
			RcdFound31 = 0;
			if ( (pr_default.getStatus(20) != 101) )
			{
				RcdFound31 = 1;
			}
		}

		/// <summary>
		/// Advances the cursor opened by ScanStart0G31 and sets RcdFound31 to 0 once the status
		/// reaches 101. Calling this without a prior ScanStart0G31 has no open cursor 20 to read.
		/// </summary>
		protected void ScanNext0G31( )
		{
			/* Scan next routine */
			pr_default.readNext(20);
			RcdFound31 = 0;
			if ( (pr_default.getStatus(20) != 101) )
			{
				RcdFound31 = 1;
			}
		}

		/// <summary>
		/// Must follow the scan loop so cursor 20 is released before it is opened again.
		/// </summary>
		protected void ScanEnd0G31( )
		{
			pr_default.close(20);
		}

		protected void AfterConfirm0G31( )
		{
			/* After Confirm Rules */
		}

		/// <summary>
		/// When A2321ParSsoGoogle is "N", the dependent fields are reset before insert. The users
		/// setting becomes 1, and both domain lists become empty strings and end up flagged as
		/// null, because the null flag is set to false and then to true, with the client notified
		/// after each step.
		/// </summary>
		protected void BeforeInsert0G31( )
		{
			/* Before Insert Rules */
			if ( StringUtil.StrCmp(A2321ParSsoGoogle, "N") == 0 )
			{
				A2322ParSsoGoogleUsuarios = 1;
				n2322ParSsoGoogleUsuarios = false;
				AssignAttri("", false, "A2322ParSsoGoogleUsuarios", StringUtil.LTrimStr( (decimal)(A2322ParSsoGoogleUsuarios), 2, 0));
			}
			if ( StringUtil.StrCmp(A2321ParSsoGoogle, "N") == 0 )
			{
				A2323ParSsoGoogleDominios = "";
				n2323ParSsoGoogleDominios = false;
				AssignAttri("", false, "A2323ParSsoGoogleDominios", A2323ParSsoGoogleDominios);
				n2323ParSsoGoogleDominios = true;
				AssignAttri("", false, "A2323ParSsoGoogleDominios", A2323ParSsoGoogleDominios);
			}
			if ( StringUtil.StrCmp(A2321ParSsoGoogle, "N") == 0 )
			{
				A2324ParSsoGoogleDominiosBloqueados = "";
				n2324ParSsoGoogleDominiosBloqueados = false;
				AssignAttri("", false, "A2324ParSsoGoogleDominiosBloqueados", A2324ParSsoGoogleDominiosBloqueados);
				n2324ParSsoGoogleDominiosBloqueados = true;
				AssignAttri("", false, "A2324ParSsoGoogleDominiosBloqueados", A2324ParSsoGoogleDominiosBloqueados);
			}
		}

		/// <summary>
		/// Applies the same "N" resets as on insert, then records changes and adjusts dependent
		/// values before the update is written.
		/// </summary>
		protected void BeforeUpdate0G31( )
		{
			/* Before Update Rules */
			if ( StringUtil.StrCmp(A2321ParSsoGoogle, "N") == 0 )
			{
				A2322ParSsoGoogleUsuarios = 1;
				n2322ParSsoGoogleUsuarios = false;
				AssignAttri("", false, "A2322ParSsoGoogleUsuarios", StringUtil.LTrimStr( (decimal)(A2322ParSsoGoogleUsuarios), 2, 0));
			}
			if ( StringUtil.StrCmp(A2321ParSsoGoogle, "N") == 0 )
			{
				A2323ParSsoGoogleDominios = "";
				n2323ParSsoGoogleDominios = false;
				AssignAttri("", false, "A2323ParSsoGoogleDominios", A2323ParSsoGoogleDominios);
				n2323ParSsoGoogleDominios = true;
				AssignAttri("", false, "A2323ParSsoGoogleDominios", A2323ParSsoGoogleDominios);
			}
			if ( StringUtil.StrCmp(A2321ParSsoGoogle, "N") == 0 )
			{
				A2324ParSsoGoogleDominiosBloqueados = "";
				n2324ParSsoGoogleDominiosBloqueados = false;
				AssignAttri("", false, "A2324ParSsoGoogleDominiosBloqueados", A2324ParSsoGoogleDominiosBloqueados);
				n2324ParSsoGoogleDominiosBloqueados = true;
				AssignAttri("", false, "A2324ParSsoGoogleDominiosBloqueados", A2324ParSsoGoogleDominiosBloqueados);
			}
			// Each of these five checks calls pnuc052 with a Spanish text giving the old and new
			// value and AV59Pgmname, but only when the value changed and the operation is not an
			// insert. For example, changing the LDAP port from 389 to 636 produces one call naming
			// both numbers.
			if ( ( StringUtil.StrCmp(O225ParRutDGI, A225ParRutDGI) != 0 ) && ! IsIns() )
			{
				new pnuc052(context ).execute(  0,  "El RUT de la DGI fue cambiado en los parámetros generales de "+O225ParRutDGI+" para "+A225ParRutDGI,  AV59Pgmname,  0) ;
			}
			if ( ( StringUtil.StrCmp(O246ParDirArquivos, A246ParDirArquivos) != 0 ) && ! IsIns() )
			{
				new pnuc052(context ).execute(  0,  "El directorio de los archivos en los parámetros generales fue cambiado de "+O246ParDirArquivos+" para "+A246ParDirArquivos,  AV59Pgmname,  0) ;
			}
			if ( ( StringUtil.StrCmp(O503ParMetodoAuthLDAP, A503ParMetodoAuthLDAP) != 0 ) && ! IsIns() )
			{
				new pnuc052(context ).execute(  0,  "El método de autenticación LDAP en los parámetros generales fue cambiado de "+O503ParMetodoAuthLDAP+" para "+A503ParMetodoAuthLDAP,  AV59Pgmname,  0) ;
			}
			if ( ( StringUtil.StrCmp(O504ParServidorLDAP, A504ParServidorLDAP) != 0 ) && ! IsIns() )
			{
				new pnuc052(context ).execute(  0,  "El servidor LDAP en los parámetros generales fue cambiado de "+O504ParServidorLDAP+" para "+A504ParServidorLDAP,  AV59Pgmname,  0) ;
			}
			if ( ( O505ParPortaLDAP != A505ParPortaLDAP ) && ! IsIns() )
			{
				new pnuc052(context ).execute(  0,  "El puerto del servidor LDAP en los parámetros generales fue cambiado de "+StringUtil.Str( (decimal)(O505ParPortaLDAP), 10, 0)+" para "+StringUtil.Str( (decimal)(A505ParPortaLDAP), 4, 0),  AV59Pgmname,  0) ;
			}
			// pnuc113 runs on every update where A994ParWebTipo is 3, whether or not that field
			// changed.
			if ( A994ParWebTipo == 3 )
			{
				new pnuc113(context ).execute( ) ;
			}
			// AV25TarAtiva becomes "I" for "S" and "A" for "N". Any other value of
			// A1561ParValidacaoSincOffline leaves it unchanged.
			if ( StringUtil.StrCmp(A1561ParValidacaoSincOffline, "S") == 0 )
			{
				AV25TarAtiva = "I";
				AssignAttri("", false, "AV25TarAtiva", AV25TarAtiva);
			}
			else if ( StringUtil.StrCmp(A1561ParValidacaoSincOffline, "N") == 0 )
			{
				AV25TarAtiva = "A";
				AssignAttri("", false, "AV25TarAtiva", AV25TarAtiva);
			}
		}

		protected void BeforeDelete0G31( )
		{
			/* Before Delete Rules */
		}

		protected void BeforeComplete0G31( )
		{
			/* Before Complete Rules */
		}

		/// <summary>
		/// Only the first matching branch applies, checked in the order V25, V24, V233 "S", then
		/// V233 "N". For example, V25 "N", V24 "S" and V233 "S" give A1603ParVerXSD = 24. Nothing
		/// here applies on insert, or when V233 holds a value other than "S" or "N".
		/// </summary>
		protected void BeforeValidate0G31( )
		{
			/* Before Validate Rules */
			if ( ( StringUtil.StrCmp(A2378ParFormatoV25, "S") == 0 ) && IsUpd() )
			{
				A1603ParVerXSD = 25;
				n1603ParVerXSD = false;
				AssignAttri("", false, "A1603ParVerXSD", StringUtil.LTrimStr( (decimal)(A1603ParVerXSD), 3, 0));
			}
			else if ( ( StringUtil.StrCmp(A2285ParFormatoV24, "S") == 0 ) && IsUpd() )
			{
				A1603ParVerXSD = 24;
				n1603ParVerXSD = false;
				AssignAttri("", false, "A1603ParVerXSD", StringUtil.LTrimStr( (decimal)(A1603ParVerXSD), 3, 0));
			}
			else if ( ( StringUtil.StrCmp(A2267ParFormatoV233, "S") == 0 ) && IsUpd() )
			{
				A1603ParVerXSD = 233;
				n1603ParVerXSD = false;
				AssignAttri("", false, "A1603ParVerXSD", StringUtil.LTrimStr( (decimal)(A1603ParVerXSD), 3, 0));
			}
			else if ( ( StringUtil.StrCmp(A2267ParFormatoV233, "N") == 0 ) && IsUpd() )
			{
				A1603ParVerXSD = 232;
				n1603ParVerXSD = false;
				AssignAttri("", false, "A1603ParVerXSD", StringUtil.LTrimStr( (decimal)(A1603ParVerXSD), 3, 0));
			}
			// The connector date is copied from AV35ParFchHorActualizacionConector only when that
			// variable was set (not DateTime.MinValue) and differs from the stored value, so an
			// unset variable never overwrites the field.
			if ( ! ( (DateTime.MinValue==AV35ParFchHorActualizacionConector) ) && ( AV35ParFchHorActualizacionConector != A1611ParFchHorActualizacionConector ) )
			{
				A1611ParFchHorActualizacionConector = AV35ParFchHorActualizacionConector;
				n1611ParFchHorActualizacionConector = false;
				AssignAttri("", false, "A1611ParFchHorActualizacionConector", context.localUtil.TToC( A1611ParFchHorActualizacionConector, 10, 5, 0, 3, "/", ":", " "));
			}
		}
	}

}
