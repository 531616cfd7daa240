/*
 * Event handlers for a form that edits one user's permissions. E125H2 asks pnuc179 for the user's
 * permission tree (groups of objects) and stores it as XML in the web session under
 * "SDTPerUsuario". E195H2 walks that tree to emit grid rows. S142 writes a toggled access checkbox
 * back into the session copy. E135H2 validates the form on Enter and then either shows the
 * accumulated errors or saves and redirects. The session XML is the shared state: S142 and E135H2
 * reload it with FromXml, so they depend on E125H2 having stored it first.
 */
using System;
using System.Collections.Generic;
using System.Web.UI.WebControls;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Cryptography;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Http;
using GeneXus.Metadata;
using GeneXus.Procedure;
using GeneXus.Resources;
using GeneXus.Utils;
using GeneXus.WebControls;
using GeneXus.XML;
namespace GeneXus.Programs {
	public partial class pelnora035 : GXDataArea, System.Web.SessionState.IRequiresSessionState {
		/// <summary>
		/// The partner-key label and field are shown only when the logged-in user
		/// (AV25VariaveisGlobais) has type "A" and the edited user (AV14TNUC002) does not. Each
		/// visibility flag is mirrored to the client through AssignProp, so changing one without
		/// the other leaves the page out of sync.
		/// </summary>
		protected void E115H2( )
		{
			returnInSub = false;
			if ( ( StringUtil.StrCmp(AV25VariaveisGlobais.gxTpr_Usrtipo, "A") == 0 ) && ( StringUtil.StrCmp(AV14TNUC002.gxTpr_Usrtipo, "A") != 0 ) )
			{
				lblTbchaveparceiro_Visible = 1;
				AssignProp("", false, lblTbchaveparceiro_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(lblTbchaveparceiro_Visible), 5, 0), true);
				edtavCtlusrchaveparceiro_Visible = 1;
				AssignProp("", false, edtavCtlusrchaveparceiro_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(edtavCtlusrchaveparceiro_Visible), 5, 0), true);
			}
			else
			{
				lblTbchaveparceiro_Visible = 0;
				AssignProp("", false, lblTbchaveparceiro_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(lblTbchaveparceiro_Visible), 5, 0), true);
				edtavCtlusrchaveparceiro_Visible = 0;
				AssignProp("", false, edtavCtlusrchaveparceiro_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(edtavCtlusrchaveparceiro_Visible), 5, 0), true);
			}
			// Edited users of type "A" or "P" get no profile dropdown, no related labels and no
			// object grid; every other type sees all four.
			if ( ( StringUtil.StrCmp(AV14TNUC002.gxTpr_Usrtipo, "A") == 0 ) || ( StringUtil.StrCmp(AV14TNUC002.gxTpr_Usrtipo, "P") == 0 ) )
			{
				lblTextblock2_Visible = 0;
				AssignProp("", false, lblTextblock2_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(lblTextblock2_Visible), 5, 0), true);
				dynavPercodigo.Visible = 0;
				AssignProp("", false, dynavPercodigo_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(dynavPercodigo.Visible), 5, 0), true);
				lblTextblock7_Visible = 0;
				AssignProp("", false, lblTextblock7_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(lblTextblock7_Visible), 5, 0), true);
				subGrdobjetos_Visible = 0;
				AssignProp("", false, "GrdobjetosContainerDiv", "Visible", StringUtil.LTrimStr( (decimal)(subGrdobjetos_Visible), 5, 0), true);
			}
			else
			{
				lblTextblock2_Visible = 1;
				AssignProp("", false, lblTextblock2_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(lblTextblock2_Visible), 5, 0), true);
				dynavPercodigo.Visible = 1;
				AssignProp("", false, dynavPercodigo_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(dynavPercodigo.Visible), 5, 0), true);
				lblTextblock7_Visible = 1;
				AssignProp("", false, lblTextblock7_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(lblTextblock7_Visible), 5, 0), true);
				subGrdobjetos_Visible = 1;
				AssignProp("", false, "GrdobjetosContainerDiv", "Visible", StringUtil.LTrimStr( (decimal)(subGrdobjetos_Visible), 5, 0), true);
			}
			// In update mode, a type "N" user has the profile code reset to 0.
			if ( ( StringUtil.StrCmp(AV16Modo, "UPD") == 0 ) && ( StringUtil.StrCmp(AV14TNUC002.gxTpr_Usrtipo, "N") == 0 ) )
			{
				AV15PerCodigo = 0;
				AssignAttri("", false, "AV15PerCodigo", StringUtil.LTrimStr( (decimal)(AV15PerCodigo), 10, 0));
			}
			// When AV98ParSsoGoogleUsuarios is 2, any non-"A" user is forced to login type 1,
			// overriding the loaded value.
			if ( ( AV98ParSsoGoogleUsuarios == 2 ) && ( StringUtil.StrCmp(AV14TNUC002.gxTpr_Usrtipo, "A") != 0 ) )
			{
				AV14TNUC002.gxTpr_Usrtpologin = 1;
				context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV14TNUC002", AV14TNUC002);
			}
			// S132 can set returnInSub, which skips the client sync below.
			S132 ();
			if (returnInSub) return;
			// The profile code and login type may have changed above, so both combos are
			// re-pointed at the current values and resent.
			dynavPercodigo.CurrentValue = StringUtil.Trim( StringUtil.Str( (decimal)(AV15PerCodigo), 10, 0));
			AssignProp("", false, dynavPercodigo_Internalname, "Values", dynavPercodigo.ToJavascriptSource(), true);
			context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV14TNUC002", AV14TNUC002);
			cmbavCtlusrtpologin.CurrentValue = StringUtil.Trim( StringUtil.Str( (decimal)(AV14TNUC002.gxTpr_Usrtpologin), 2, 0));
			AssignProp("", false, cmbavCtlusrtpologin_Internalname, "Values", cmbavCtlusrtpologin.ToJavascriptSource(), true);
		}

		/// <summary>
		/// Emits grid rows group by group, padding odd-sized groups so each group fills an even
		/// number of rows. AV75countObjetos is decremented before the checks, so a row is sent for
		/// every object except the last. The last object is sent only when the group is odd, and
		/// then one trailing row with the checkbox and description hidden closes the group. For 3
		/// objects, the remaining counts are 2, 1, 0, giving rows for objects 1 and 2, then object
		/// 3 (odd), then a hidden row: 4 rows. For 2 objects, the counts are 1, 0: object 1 is sent
		/// in the loop and object 2 by the trailing row, giving 2 rows.
		/// </summary>
		private void E195H2( )
		{
			returnInSub = false;
			AV129GXV8 = 1;
			while ( AV129GXV8 <= AV58SDTPerUsuario.gxTpr_Gruposcollection.Count )
			{
				AV63SDTPerUsuario_Grupos = AV58SDTPerUsuario.gxTpr_Gruposcollection.Item(AV129GXV8);
				AV75countObjetos = (short)(AV63SDTPerUsuario_Grupos.gxTpr_Objetoscollection.Count);
				// AV80isImpar is true when the group's object count is odd.
				AV81Result = (short)(AV75countObjetos % 2);
				AV80isImpar = true;
				if ( AV81Result == 0 )
				{
					AV80isImpar = false;
				}
				AV55SisObjGrupo = AV63SDTPerUsuario_Grupos.gxTpr_Sisobjgrupo;
				// AV74auxGrupo counts objects within the group. Only the first row shows the group
				// combo and sets the "fundo_box_painel" class. The second row leaves the class
				// untouched, and from the third row on it is cleared.
				AV74auxGrupo = 1;
				AV130GXV9 = 1;
				while ( AV130GXV9 <= AV63SDTPerUsuario_Grupos.gxTpr_Objetoscollection.Count )
				{
					AV59SDTPerUsuario_Objetos = AV63SDTPerUsuario_Grupos.gxTpr_Objetoscollection.Item(AV130GXV9);
					AV75countObjetos = (short)(AV75countObjetos-1);
					if ( AV74auxGrupo == 1 )
					{
						cmbavSisobjgrupo.Visible = 1;
						divDivgrupo_Class = "fundo_box_painel";
						AssignProp("", false, divDivgrupo_Internalname, "Class", divDivgrupo_Class, !bGXsfl_85_Refreshing);
						AV74auxGrupo = (short)(AV74auxGrupo+1);
					}
					else
					{
						cmbavSisobjgrupo.Visible = 0;
						if ( AV74auxGrupo != 2 )
						{
							divDivgrupo_Class = "";
							AssignProp("", false, divDivgrupo_Internalname, "Class", divDivgrupo_Class, !bGXsfl_85_Refreshing);
						}
						AV74auxGrupo = (short)(AV74auxGrupo+1);
					}
					AV44SisObjNome = StringUtil.Upper( AV59SDTPerUsuario_Objetos.gxTpr_Sisobjnome);
					AV61SisObjDescricao = StringUtil.Upper( AV59SDTPerUsuario_Objetos.gxTpr_Sisobjdescricao);
					AV69TipoAcessoObjeto = AV59SDTPerUsuario_Objetos.gxTpr_Sisobjtpoacesso;
					// Access that comes from the profile is shown checked and locked. Otherwise
					// the checkbox reflects the user's own grant and is editable, except in "DLT"
					// mode.
					if ( AV59SDTPerUsuario_Objetos.gxTpr_Acessodoperfil )
					{
						AV68AcessoObjeto = true;
						chkavAcessoobjeto.Enabled = 0;
					}
					else
					{
						if ( AV59SDTPerUsuario_Objetos.gxTpr_Acessodousuario )
						{
							AV68AcessoObjeto = true;
						}
						else
						{
							AV68AcessoObjeto = false;
						}
						if ( StringUtil.StrCmp(AV16Modo, "DLT") == 0 )
						{
							chkavAcessoobjeto.Enabled = 0;
						}
						else
						{
							chkavAcessoobjeto.Enabled = 1;
						}
					}
					// A logged-in user of type "N" can never edit the checkbox, whatever was
					// decided above.
					if ( StringUtil.StrCmp(AV25VariaveisGlobais.gxTpr_Usrtipo, "N") == 0 )
					{
						chkavAcessoobjeto.Enabled = 0;
					}
					if ( AV75countObjetos != 0 )
					{
						chkavAcessoobjeto.Visible = 1;
						edtavSisobjdescricao_Visible = 1;
						if ( wbStart != -1 )
						{
							wbStart = 85;
						}
						sendrow_852( ) ;
						sendsecurityrow_852( ) ;
					}
					if ( ( AV75countObjetos == 0 ) && AV80isImpar )
					{
						chkavAcessoobjeto.Visible = 1;
						edtavSisobjdescricao_Visible = 1;
						if ( wbStart != -1 )
						{
							wbStart = 85;
						}
						sendrow_852( ) ;
						sendsecurityrow_852( ) ;
					}
					AV130GXV9 = (int)(AV130GXV9+1);
				}
				// For an even group, the visibility flags stay at 1, so the trailing row below
				// shows the last object normally.
				if ( AV80isImpar )
				{
					chkavAcessoobjeto.Visible = 0;
					edtavSisobjdescricao_Visible = 0;
				}
				if ( wbStart != -1 )
				{
					wbStart = 85;
				}
				sendrow_852( ) ;
				sendsecurityrow_852( ) ;
				AV129GXV8 = (int)(AV129GXV8+1);
			}
			// After the loops, the combos hold the values of the last object processed. With an
			// empty collection, they keep whatever values the variables already had.
			cmbavSisobjgrupo.CurrentValue = StringUtil.Trim( StringUtil.Str( (decimal)(AV55SisObjGrupo), 2, 0));
			cmbavTipoacessoobjeto.CurrentValue = StringUtil.RTrim( AV69TipoAcessoObjeto);
		}

		/// <summary>
		/// Builds the request with user code, AV27EmpRuc, profile code and action "B". pnuc179
		/// receives it by ref and fills it. The result is serialized to the session, where S142 and
		/// E135H2 reload it; each property change is also echoed to the client.
		/// </summary>
		protected void E125H2( )
		{
			returnInSub = false;
			AV58SDTPerUsuario = new SdtSDTPerUsuario(context);
			AV58SDTPerUsuario.gxTpr_Usrcodigo = AV11pUsrCodigo;
			context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV58SDTPerUsuario", AV58SDTPerUsuario);
			AV58SDTPerUsuario.gxTpr_Empruc = AV27EmpRuc;
			context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV58SDTPerUsuario", AV58SDTPerUsuario);
			AV58SDTPerUsuario.gxTpr_Percodigo = AV15PerCodigo;
			context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV58SDTPerUsuario", AV58SDTPerUsuario);
			AV58SDTPerUsuario.gxTpr_Acao = "B";
			context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV58SDTPerUsuario", AV58SDTPerUsuario);
			new pnuc179(context ).execute( ref  AV58SDTPerUsuario) ;
			AV6WebSession.Set("SDTPerUsuario", AV58SDTPerUsuario.ToXml(false, true, "", ""));
			context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV58SDTPerUsuario", AV58SDTPerUsuario);
		}

		/// <summary>
		/// Applies one checkbox change through S142 and resends the tree unless S142 asked to
		/// return.
		/// </summary>
		protected void E205H2( )
		{
			returnInSub = false;
			S142 ();
			if (returnInSub) return;
			context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV58SDTPerUsuario", AV58SDTPerUsuario);
		}

		public void GXEnter( )
		{
			/* Execute user event: Enter */
			E135H2 ();
			if (returnInSub) return;
		}

		/// <summary>
		/// Validates on Enter. Each message is appended to AV39ErrorDsc, preceded by "&lt;br&gt;"
		/// only when text is already present, so the first message has no leading separator.
		/// </summary>
		protected void E135H2( )
		{
			returnInSub = false;
			AV39ErrorDsc = "";
			AssignAttri("", false, "AV39ErrorDsc", AV39ErrorDsc);
			// Password rules apply only to login type 1. If both fields are empty, an error is
			// raised only in "INS" mode, or in "UPD" mode when there is no stored old password, so
			// an update can keep the existing password. If one field is empty, both must be
			// filled. If both are filled and differ, a mismatch error is raised.
			if ( String.IsNullOrEmpty(StringUtil.RTrim( AV5UsrSenha)) && String.IsNullOrEmpty(StringUtil.RTrim( AV84ConfirmacaoUsrSenha)) && ( AV14TNUC002.gxTpr_Usrtpologin == 1 ) )
			{
				if ( StringUtil.StrCmp(AV16Modo, "INS") == 0 )
				{
					if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV39ErrorDsc)) )
					{
						AV39ErrorDsc = AV39ErrorDsc + "<br>";
						AssignAttri("", false, "AV39ErrorDsc", AV39ErrorDsc);
					}
					AV39ErrorDsc = AV39ErrorDsc + "¡Contraseña es obligatorio!";
					AssignAttri("", false, "AV39ErrorDsc", AV39ErrorDsc);
				}
				if ( ( StringUtil.StrCmp(AV16Modo, "UPD") == 0 ) && String.IsNullOrEmpty(StringUtil.RTrim( AV113OldUsrSenha)) )
				{
					if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV39ErrorDsc)) )
					{
						AV39ErrorDsc = AV39ErrorDsc + "<br>";
						AssignAttri("", false, "AV39ErrorDsc", AV39ErrorDsc);
					}
					AV39ErrorDsc = AV39ErrorDsc + "¡Contraseña es obligatorio!";
					AssignAttri("", false, "AV39ErrorDsc", AV39ErrorDsc);
				}
			}
			else
			{
				if ( ( String.IsNullOrEmpty(StringUtil.RTrim( AV5UsrSenha)) || String.IsNullOrEmpty(StringUtil.RTrim( AV84ConfirmacaoUsrSenha)) ) && ( AV14TNUC002.gxTpr_Usrtpologin == 1 ) )
				{
					if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV39ErrorDsc)) )
					{
						AV39ErrorDsc = AV39ErrorDsc + "<br>";
						AssignAttri("", false, "AV39ErrorDsc", AV39ErrorDsc);
					}
					AV39ErrorDsc = AV39ErrorDsc + "Los dos campos de contraseña deben ser llenados";
					AssignAttri("", false, "AV39ErrorDsc", AV39ErrorDsc);
				}
				else
				{
					if ( ( StringUtil.StrCmp(AV5UsrSenha, AV84ConfirmacaoUsrSenha) != 0 ) && ( AV14TNUC002.gxTpr_Usrtpologin == 1 ) )
					{
						if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV39ErrorDsc)) )
						{
							AV39ErrorDsc = AV39ErrorDsc + "<br>";
							AssignAttri("", false, "AV39ErrorDsc", AV39ErrorDsc);
						}
						AV39ErrorDsc = AV39ErrorDsc + "Contraseñas informadas no son iguales";
						AssignAttri("", false, "AV39ErrorDsc", AV39ErrorDsc);
					}
				}
			}
			// Every user not of type "A" needs a partner key, except in delete mode.
			if ( StringUtil.StrCmp(AV14TNUC002.gxTpr_Usrtipo, "A") != 0 )
			{
				if ( String.IsNullOrEmpty(StringUtil.RTrim( AV14TNUC002.gxTpr_Usrchaveparceiro)) && ( StringUtil.StrCmp(AV16Modo, "DLT") != 0 ) )
				{
					if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV39ErrorDsc)) )
					{
						AV39ErrorDsc = AV39ErrorDsc + "<br>";
						AssignAttri("", false, "AV39ErrorDsc", AV39ErrorDsc);
					}
					AV39ErrorDsc = AV39ErrorDsc + "¡Clave del Socio es obligatorio!";
					AssignAttri("", false, "AV39ErrorDsc", AV39ErrorDsc);
				}
			}
			// Reloads the tree from the session so toggles saved by S142 are counted. The break
			// leaves only the inner loop, but the flag stays true once any object has profile or
			// user access.
			AV58SDTPerUsuario.FromXml(AV6WebSession.Get("SDTPerUsuario"), null, "", "");
			AV82isTemPermissoes = false;
			AV131GXV10 = 1;
			while ( AV131GXV10 <= AV58SDTPerUsuario.gxTpr_Gruposcollection.Count )
			{
				AV63SDTPerUsuario_Grupos = AV58SDTPerUsuario.gxTpr_Gruposcollection.Item(AV131GXV10);
				AV132GXV11 = 1;
				while ( AV132GXV11 <= AV63SDTPerUsuario_Grupos.gxTpr_Objetoscollection.Count )
				{
					AV59SDTPerUsuario_Objetos = AV63SDTPerUsuario_Grupos.gxTpr_Objetoscollection.Item(AV132GXV11);
					if ( AV59SDTPerUsuario_Objetos.gxTpr_Acessodoperfil || AV59SDTPerUsuario_Objetos.gxTpr_Acessodousuario )
					{
						AV82isTemPermissoes = true;
						break;
					}
					AV132GXV11 = (int)(AV132GXV11+1);
				}
				AV131GXV10 = (int)(AV131GXV10+1);
			}
			// A type "N" user must end up with at least one permission, except in delete mode.
			if ( ! AV82isTemPermissoes && ( StringUtil.StrCmp(AV14TNUC002.gxTpr_Usrtipo, "N") == 0 ) && ( StringUtil.StrCmp(AV16Modo, "DLT") != 0 ) )
			{
				if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV39ErrorDsc)) )
				{
					AV39ErrorDsc = AV39ErrorDsc + "<br>";
					AssignAttri("", false, "AV39ErrorDsc", AV39ErrorDsc);
				}
				AV39ErrorDsc = AV39ErrorDsc + "¡Deberá seleccionar al menos un permiso!";
				AssignAttri("", false, "AV39ErrorDsc", AV39ErrorDsc);
			}
			// Login type 2 runs S152, which can return early through returnInSub.
			if ( AV14TNUC002.gxTpr_Usrtpologin == 2 )
			{
				S152 ();
				if (returnInSub) return;
			}
			// When there are errors, pnuc037 formats the text with code 3 for the message label,
			// and S162 runs; nothing is saved.
			if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV39ErrorDsc)) )
			{
				GXt_char4 = "";
				new pnuc037(context ).execute(  AV39ErrorDsc,  3,  "", out  GXt_char4) ;
				lblTxtmensagem_Caption = GXt_char4;
				AssignProp("", false, lblTxtmensagem_Internalname, "Caption", lblTxtmensagem_Caption, true);
				S162 ();
				if (returnInSub) return;
			}
			else
			{
				// With no errors, S172 runs first. If it does not return early, the session tree
				// is removed. The page redirects to renvoro.aspx only when AV79Salvou is "S".
				S172 ();
				if (returnInSub) return;
				AV6WebSession.Remove("SDTPerUsuario");
				if ( StringUtil.StrCmp(AV79Salvou, "S") == 0 )
				{
					CallWebObject(formatLink("renvoro.aspx") );
					context.wjLocDisableFrm = 1;
				}
			}
			// Resends the tree, company, user and the AV79Salvou combo so the client reflects this
			// round trip.
			context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV58SDTPerUsuario", AV58SDTPerUsuario);
			context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV17Empresa", AV17Empresa);
			context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV14TNUC002", AV14TNUC002);
			cmbavSalvou.CurrentValue = StringUtil.RTrim( AV79Salvou);
			AssignProp("", false, cmbavSalvou_Internalname, "Values", cmbavSalvou.ToJavascriptSource(), true);
		}

		/// <summary>
		/// Reloads the session tree and sets the user-access flag from AV68AcessoObjeto on every
		/// object whose group number equals AV55SisObjGrupo, whose name matches AV44SisObjNome
		/// ignoring case, and whose access type matches AV69TipoAcessoObjeto exactly. All matches
		/// are updated, not just the first.
		/// </summary>
		protected void S142( )
		{
			returnInSub = false;
			AV58SDTPerUsuario.FromXml(AV6WebSession.Get("SDTPerUsuario"), null, "", "");
			AV133GXV12 = 1;
			while ( AV133GXV12 <= AV58SDTPerUsuario.gxTpr_Gruposcollection.Count )
			{
				AV63SDTPerUsuario_Grupos = AV58SDTPerUsuario.gxTpr_Gruposcollection.Item(AV133GXV12);
				if ( AV63SDTPerUsuario_Grupos.gxTpr_Sisobjgrupo == AV55SisObjGrupo )
				{
					AV134GXV13 = 1;
					while ( AV134GXV13 <= AV63SDTPerUsuario_Grupos.gxTpr_Objetoscollection.Count )
					{
						AV59SDTPerUsuario_Objetos = AV63SDTPerUsuario_Grupos.gxTpr_Objetoscollection.Item(AV134GXV13);
						if ( ( StringUtil.StrCmp(StringUtil.Upper( AV59SDTPerUsuario_Objetos.gxTpr_Sisobjnome), StringUtil.Upper( AV44SisObjNome)) == 0 ) && ( StringUtil.StrCmp(AV59SDTPerUsuario_Objetos.gxTpr_Sisobjtpoacesso, AV69TipoAcessoObjeto) == 0 ) )
						{
							AV59SDTPerUsuario_Objetos.gxTpr_Acessodousuario = AV68AcessoObjeto;
							context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV59SDTPerUsuario_Objetos", AV59SDTPerUsuario_Objetos);
						}
						AV134GXV13 = (int)(AV134GXV13+1);
					}
				}
				AV133GXV12 = (int)(AV133GXV12+1);
			}
			// Writing the tree back is required. Without it, the next FromXml in S142 or E135H2
			// would lose this change.
			AV6WebSession.Set("SDTPerUsuario", AV58SDTPerUsuario.ToXml(false, true, "", ""));
		}

	}

}
