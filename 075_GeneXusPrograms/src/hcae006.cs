/*
 * Drives a web form for one CAE number range: the load event checks permissions and sets up the
 * screen, the refresh event switches between automatic and manual next-number display, and the
 * grid load event lists company codes. E15B02 resolves the user's rights, builds the breadcrumb,
 * loads the CAE record and, in update or delete mode, its range, then locks or unlocks fields. The
 * session value "ManualAuto" links E15B02 to E16B02: the load event sets it to "M" and the refresh
 * event reads it. The breadcrumb goes to the session as XML under "Bread", and the grid's company
 * codes come from the session as JSON.
 */
using System;
using System.Xml.Serialization;
using GeneXus.Configuration;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Encryption;
using GeneXus.Http;
using GeneXus.Mime;
using GeneXus.Procedure;
using GeneXus.Reorg;
using GeneXus.Utils;
using GeneXus.Web;
using GeneXus.Web.Security;
using System.Web;
using System.Web.SessionState;
using System.Web.UI;

namespace GeneXus.Programs {
   public partial class hcae006 : GXDataArea, System.Web.SessionState.IRequiresSessionState
   {
      protected void E15B02( )
      {
         // returnInSub is cleared here so that the checks after each subroutine call abort this
         // event only if that subroutine sets it again.
         returnInSub = false;
         lblTxbmensagem_Caption = "";
         AssignProp("", false, lblTxbmensagem_Internalname, "Caption", lblTxbmensagem_Caption, true);
         GXt_char1 = AV29SisObjNome;
         // pnuc021 maps the fixed key "HCAE005" to the object name, and pnuc002 uses that name to
         // return four permission flags: consult, insert, update and delete.
         new pnuc021(context ).execute("HCAE005", out  GXt_char1) ;
         AV29SisObjNome = GXt_char1;
         new pnuc002(context ).execute(  AV29SisObjNome, out  AV24ObjUsrConsultar, out  AV26ObjUsrIncluir, out  AV23ObjUsrAlterar, out  AV25ObjUsrExcluir) ;
         // The checks run in order, so a missing consult right always gives code 1, whatever the
         // mode. Codes 2 to 4 apply only when the mode matches the denied action. For example,
         // mode "INS" with insert flag 0 gives 3.
         if ( 0 == AV24ObjUsrConsultar )
         {
            AV35TipoErro = 1;
         }
         else if ( ( StringUtil.StrCmp(AV21Modo, "UPD") == 0 ) && ( 0 == AV23ObjUsrAlterar ) )
         {
            AV35TipoErro = 2;
         }
         else if ( ( StringUtil.StrCmp(AV21Modo, "INS") == 0 ) && ( 0 == AV26ObjUsrIncluir ) )
         {
            AV35TipoErro = 3;
         }
         else if ( ( StringUtil.StrCmp(AV21Modo, "DLT") == 0 ) && ( 0 == AV25ObjUsrExcluir ) )
         {
            AV35TipoErro = 4;
         }
         else
         {
            AV35TipoErro = 0;
         }
         // Any nonzero code sends the user to pelnora004 with the code and the program name,
         // encrypted with the site key and a checksum. The remainder of this event still runs in
         // the same call.
         if ( AV35TipoErro != 0 )
         {
            GXKey = Crypto.GetSiteKey( );
            // The plain string is the page name followed by the error code (trimmed, up to 4
            // digits) and the program name, separated by a comma. A 6-character checksum is
            // appended before it is encrypted with the site key.
            GXEncryptionTmp = "pelnora004.aspx"+UrlEncode(StringUtil.LTrimStr((decimal)(AV35TipoErro),4,0))+","+UrlEncode(StringUtil.RTrim(AV77Pgmname));
            CallWebObject(formatLink("pelnora004.aspx") + "?" + UriEncrypt64(GXEncryptionTmp+Crypto.CheckSum( GXEncryptionTmp, 6), GXKey));
            context.wjLocDisableFrm = 1;
         }
         // pnuc004 is called with 2 and fills AV47VariaveisGlobais by ref. The user type, company
         // RUC and environment read later in this event all come from it.
         new pnuc004(context ).execute( 2, ref  AV47VariaveisGlobais) ;
         lblTxttitulo_Caption = AV78Pgmdesc;
         AssignProp("", false, lblTxttitulo_Internalname, "Caption", lblTxttitulo_Caption, true);
         // When the user comes from HCAE001, the page title and the current breadcrumb entry use a
         // fixed import title instead of the program description.
         if ( StringUtil.StrCmp(AV33TelaAnterior, "HCAE001") == 0 )
         {
            AV28SDTBRead.gxTpr_Nometelaatual = "Importación de la CAE";
            context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV28SDTBRead", AV28SDTBRead);
            lblTxttitulo_Caption = "Importación de la CAE";
            AssignProp("", false, lblTxttitulo_Internalname, "Caption", lblTxttitulo_Caption, true);
         }
         else
         {
            AV28SDTBRead.gxTpr_Nometelaatual = AV78Pgmdesc;
            context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV28SDTBRead", AV28SDTBRead);
            lblTxttitulo_Caption = AV78Pgmdesc;
            AssignProp("", false, lblTxttitulo_Internalname, "Caption", lblTxttitulo_Caption, true);
         }
         // Each breadcrumb field change is followed by an ajax assignment so the client copy of
         // AV28SDTBRead stays in step. The three earlier levels lead back to the branch list, the
         // CAE list and the control panel.
         AV28SDTBRead.gxTpr_Nometelaanterior3 = "Sucursales del CAE";
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV28SDTBRead", AV28SDTBRead);
         GXKey = Crypto.GetSiteKey( );
         // The link back to hcae005 carries the CAE sequence (up to 10 digits) and the literal
         // "HCAE002" as parameters. It uses the same checksum-and-encrypt scheme as the error
         // redirect.
         GXEncryptionTmp = "hcae005.aspx"+UrlEncode(StringUtil.LTrimStr((decimal)(AV9CAESeq),10,0))+","+UrlEncode(StringUtil.RTrim("HCAE002"));
         AV28SDTBRead.gxTpr_Linktelaanterior3 = formatLink("hcae005.aspx") + "?" + UriEncrypt64(GXEncryptionTmp+Crypto.CheckSum( GXEncryptionTmp, 6), GXKey);
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV28SDTBRead", AV28SDTBRead);
         AV28SDTBRead.gxTpr_Nometelaanterior2 = "Lista de CAEs";
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV28SDTBRead", AV28SDTBRead);
         AV28SDTBRead.gxTpr_Linktelaanterior2 = formatLink("hcae002.aspx") ;
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV28SDTBRead", AV28SDTBRead);
         AV28SDTBRead.gxTpr_Nometelaanterior1 = "Panel de control";
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV28SDTBRead", AV28SDTBRead);
         AV28SDTBRead.gxTpr_Linktelaanterior1 = formatLink("pelnora020.aspx") ;
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV28SDTBRead", AV28SDTBRead);
         // The finished breadcrumb is serialized to XML and kept in the web session under "Bread".
         AV34WebSession.Set("Bread", AV28SDTBRead.ToXml(false, true, "", ""));
         AV31TCAE001.Load(AV9CAESeq);
         // If no CAE matches AV9CAESeq, the info caption is cleared, pnuc037 formats a not-found
         // message with level 3, and the save button is hidden. The rest of the event still runs.
         if ( AV31TCAE001.Fail() )
         {
            lblTxtinfocae_Caption = "";
            AssignProp("", false, lblTxtinfocae_Internalname, "Caption", lblTxtinfocae_Caption, true);
            GXt_char1 = "";
            new pnuc037(context ).execute( "¡CAE no encontrada!",  3,  "",  out GXt_char1) ;
            lblTxbmensagem_Caption = GXt_char1;
            AssignProp("", false, lblTxbmensagem_Internalname, "Caption", lblTxbmensagem_Caption, true);
            lblTxtbutton_Visible = 0;
            AssignProp("", false, lblTxtbutton_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(lblTxtbutton_Visible), 5, 0), true);
         }
         else
         {
            // The exoneration row is shown only for a special CAE ("S") of special type 1.
            // Otherwise the "displayNone" class hides it and AV75CAENormaExoneracion is not
            // filled.
            if ( ( StringUtil.StrCmp(AV31TCAE001.gxTpr_Caeespecial, "S") == 0 ) && ( AV31TCAE001.gxTpr_Caetipocaeespecial == 1 ) )
            {
               rowRownormaexo_Class = "";
               AV75CAENormaExoneracion = AV31TCAE001.gxTpr_Caenormaexoneracion;
               AssignAttri("", false, "AV75CAENormaExoneracion", AV75CAENormaExoneracion);
            }
            else
            {
               rowRownormaexo_Class = "displayNone";
            }
            AV8CAERuc = AV31TCAE001.gxTpr_Caeruc;
            // S112 and S122 run in sequence. If either one sets returnInSub, the event ends here
            // and nothing below it runs.
            S112 ();
            if (returnInSub) return;
            S122 ();
            if (returnInSub) return;
            if ( ( StringUtil.StrCmp(AV21Modo, "UPD") == 0 ) || ( StringUtil.StrCmp(AV21Modo, "DLT") == 0 ) )
            {
               GXt_objcol_SdtSDTFaixas2 = AV36SDTFaixasCollection;
               // dpfaixas returns the ranges for this CAE and range code. Only the first item
               // (index 1) is kept in AV37SDTFaixas before S132 runs.
               new dpfaixas(context ).execute(  AV9CAESeq,  AV17FxaCodigo, out  GXt_objcol_SdtSDTFaixas2) ;
               AV36SDTFaixasCollection = GXt_objcol_SdtSDTFaixas2;
               AV37SDTFaixas = ((SdtSDTFaixas)AV36SDTFaixasCollection.Item(1));
               S132 ();
               if (returnInSub) return;
               // The flag starts as false and is re-signed with a secure token in a hidden field.
               // If the range turns out to be used, it is set to true and signed again, so the
               // token always matches the final value.
               AV65isRangoJaUtilizado = false;
               AssignAttri("", false, "AV65isRangoJaUtilizado", AV65isRangoJaUtilizado);
               GxWebStd.gx_hidden_field( context, "gxhash_vISRANGOJAUTILIZADO", GetSecureSignedToken( "", AV65isRangoJaUtilizado, context));
               // A range counts as used when no next number is stored, or when the available count
               // differs from the range size. For example, start 1 and end 100 give a size of 100;
               // an available count of 95 means numbers were issued, so start, end, name and
               // emission type are locked.
               if ( ( StringUtil.StrCmp(AV21Modo, "UPD") == 0 ) && ( ( AV13EmpCAEProxNumUtilizar == 0 ) || ( AV48EmpCAEQtdNroDisponiveis != AV11EmpCAENroFim - AV12EmpCAENroIni + 1 ) ) )
               {
                  GXt_char1 = "";
                  new pnuc037(context ).execute( "El rango de CAE ya fue utilizado, en ese caso, no es posible cambiar el número inicial/final, nombre del rango y tipo de emisión.", 4, "",  out GXt_char1) ;
                  lblTxbmensagem2_Caption = GXt_char1;
                  AssignProp("", false, lblTxbmensagem2_Internalname, "Caption", lblTxbmensagem2_Caption, true);
                  edtavEmpcaenroini_Enabled = 0;
                  AssignProp("", false, edtavEmpcaenroini_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavEmpcaenroini_Enabled), 5, 0), true);
                  edtavEmpcaenrofim_Enabled = 0;
                  AssignProp("", false, edtavEmpcaenrofim_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavEmpcaenrofim_Enabled), 5, 0), true);
                  edtavFxaapelido_Enabled = 0;
                  AssignProp("", false, edtavFxaapelido_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavFxaapelido_Enabled), 5, 0), true);
                  cmbavTipoemissao.Enabled = 0;
                  AssignProp("", false, cmbavTipoemissao_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(cmbavTipoemissao.Enabled), 5, 0), true);
                  AV65isRangoJaUtilizado = true;
                  AssignAttri("", false, "AV65isRangoJaUtilizado", AV65isRangoJaUtilizado);
                  GxWebStd.gx_hidden_field( context, "gxhash_vISRANGOJAUTILIZADO", GetSecureSignedToken( "", AV65isRangoJaUtilizado, context));
               }
               // In update mode with emission control 5, the type combo is unlocked again even if
               // the check above locked it. The session flag "ManualAuto" is set to "M", which
               // E16B02 reads to show the manual next-number field.
               if ( ( StringUtil.StrCmp(AV21Modo, "UPD") == 0 ) && ( AV76tipoEmissaoControle == 5 ) )
               {
                  lblTxbmensagem2_Caption = "";
                  AssignProp("", false, lblTxbmensagem2_Internalname, "Caption", lblTxbmensagem2_Caption, true);
                  cmbavTipoemissao.Enabled = 1;
                  AssignProp("", false, cmbavTipoemissao_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(cmbavTipoemissao.Enabled), 5, 0), true);
                  AV34WebSession.Set("ManualAuto", "M");
               }
               // Users of type "A" also get the type combo back in update mode, with the
               // used-range message cleared. This overrides the lock set above.
               if ( ( StringUtil.StrCmp(AV21Modo, "UPD") == 0 ) && ( StringUtil.StrCmp(AV47VariaveisGlobais.gxTpr_Usrtipo, "A") == 0 ) )
               {
                  lblTxbmensagem2_Caption = "";
                  AssignProp("", false, lblTxbmensagem2_Internalname, "Caption", lblTxbmensagem2_Caption, true);
                  cmbavTipoemissao.Enabled = 1;
                  AssignProp("", false, cmbavTipoemissao_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(cmbavTipoemissao.Enabled), 5, 0), true);
               }
               if ( StringUtil.StrCmp(AV21Modo, "DLT") == 0 )
               {
                  // Deletion is refused once the next number has moved past the start of the
                  // range. For example, start 1 with next number 5 shows the in-use message with
                  // "5" and hides the button, while next number 1 asks for confirmation.
                  if ( AV13EmpCAEProxNumUtilizar > AV12EmpCAENroIni )
                  {
                     GXt_char1 = "";
                     new pnuc037(context ).execute( "¡No es posible eliminar este rango, porque ya está en uso!",  3, "Próximo número a utilizar: "+StringUtil.Trim( StringUtil.Str( (decimal)(AV13EmpCAEProxNumUtilizar), 7, 0)),  out GXt_char1) ;
                     lblTxbmensagem_Caption = GXt_char1;
                     AssignProp("", false, lblTxbmensagem_Internalname, "Caption", lblTxbmensagem_Caption, true);
                     lblTxtbutton_Visible = 0;
                     AssignProp("", false, lblTxtbutton_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(lblTxtbutton_Visible), 5, 0), true);
                  }
                  else
                  {
                     GXt_char1 = "";
                     new pnuc037(context ).execute( "Confirme la eliminación del registro",  4, "",  out GXt_char1) ;
                     lblTxbmensagem_Caption = GXt_char1;
                     AssignProp("", false, lblTxbmensagem_Internalname, "Caption", lblTxbmensagem_Caption, true);
                  }
                  // In delete mode every editable field and the add-branch controls are disabled
                  // or hidden, whichever message was shown.
                  edtavEmpcaenroini_Enabled = 0;
                  AssignProp("", false, edtavEmpcaenroini_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavEmpcaenroini_Enabled), 5, 0), true);
                  edtavEmpcaenrofim_Enabled = 0;
                  AssignProp("", false, edtavEmpcaenrofim_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavEmpcaenrofim_Enabled), 5, 0), true);
                  edtavFxaapelido_Enabled = 0;
                  AssignProp("", false, edtavFxaapelido_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavFxaapelido_Enabled), 5, 0), true);
                  cmbavTipoemissao.Enabled = 0;
                  AssignProp("", false, cmbavTipoemissao_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(cmbavTipoemissao.Enabled), 5, 0), true);
                  edtavCaenormaexoneracion_Enabled = 0;
                  AssignProp("", false, edtavCaenormaexoneracion_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavCaenormaexoneracion_Enabled), 5, 0), true);
                  lblTxbaddsucursal_Visible = 0;
                  AssignProp("", false, lblTxbaddsucursal_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(lblTxbaddsucursal_Visible), 5, 0), true);
                  tblTbladdsucursal_Visible = 0;
                  AssignProp("", false, tblTbladdsucursal_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(tblTbladdsucursal_Visible), 5, 0), true);
               }
            }
            else
            {
               // This branch runs only in insert mode. It hides the next-number label, input,
               // summary block, edit link and help icon, because a new range has no issued numbers
               // yet.
               lblTxtproxnro_Visible = 0;
               AssignProp("", false, lblTxtproxnro_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(lblTxtproxnro_Visible), 5, 0), true);
               edtavEmpproxnro_Visible = 0;
               AssignProp("", false, edtavEmpproxnro_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(edtavEmpproxnro_Visible), 5, 0), true);
               lblTextblock3_Visible = 0;
               AssignProp("", false, lblTextblock3_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(lblTextblock3_Visible), 5, 0), true);
               divDivautomatico_Class = "";
               AssignProp("", false, divDivautomatico_Internalname, "Class", divDivautomatico_Class, true);
               lblTxbeditar_Visible = 0;
               AssignProp("", false, lblTxbeditar_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(lblTxbeditar_Visible), 5, 0), true);
               lblTxtajuda_Visible = 0;
               AssignProp("", false, lblTxtajuda_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(lblTxtajuda_Visible), 5, 0), true);
            }
         }
         // These steps run in every mode and start the form in automatic mode: the manual input is
         // hidden and the automatic block is shown. Controls hidden in the insert branch above
         // keep their Visible value of 0, because only captions are changed below.
         edtavEmpproxnro_Visible = 0;
         AssignProp("", false, edtavEmpproxnro_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(edtavEmpproxnro_Visible), 5, 0), true);
         divDivautomatico_Visible = 1;
         AssignProp("", false, divDivautomatico_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(divDivautomatico_Visible), 5, 0), true);
         AV57EmpProxNro = AV13EmpCAEProxNumUtilizar;
         AssignAttri("", false, "AV57EmpProxNro", StringUtil.LTrimStr( (decimal)(AV57EmpProxNro), 10, 0));
         lblTxbeditar_Caption = "Editar";
         AssignProp("", false, lblTxbeditar_Internalname, "Caption", lblTxbeditar_Caption, true);
         lblTextblock3_Caption = "";
         AssignProp("", false, lblTextblock3_Internalname, "Caption", lblTextblock3_Caption, true);
         lblTextblock3_Caption = lblTextblock3_Caption+"<div class=\"bcontexto\">";
         AssignProp("", false, lblTextblock3_Internalname, "Caption", lblTextblock3_Caption, true);
         // Str with width 7 and 0 decimals pads the next number on the left. For example, 42
         // becomes five spaces followed by "42" inside the span.
         lblTextblock3_Caption = lblTextblock3_Caption+"\t<span>"+StringUtil.Str( (decimal)(AV13EmpCAEProxNumUtilizar), 7, 0)+"</span>";
         AssignProp("", false, lblTextblock3_Internalname, "Caption", lblTextblock3_Caption, true);
         lblTextblock3_Caption = lblTextblock3_Caption+"\t<span>Automático</span>";
         AssignProp("", false, lblTextblock3_Internalname, "Caption", lblTextblock3_Caption, true);
         lblTextblock3_Caption = lblTextblock3_Caption+"</div>";
         AssignProp("", false, lblTextblock3_Internalname, "Caption", lblTextblock3_Caption, true);
         lblTxtajuda_Caption = "<i class=\"ico ico-question-circle icon-help bcontexto\" style=\"margin:3px 0 0 5px;\"><span style=\"width:250px;\">En ese campo puede ser informado manualmente cual debe ser el próximo número a ser utilizado en la emisión (no pueden ser informados numeros ya utilizados). Para ayudalo en la verificación de los numeros disponibles, utilize el \"Informe de Uso del CAE\", disponible en la pantalla de \"Reportes\"..</span></i>";
         AssignProp("", false, lblTxtajuda_Internalname, "Caption", lblTxtajuda_Caption, true);
         // Users of type "N", and any user in delete mode, cannot switch to manual numbering, so
         // the edit link and its help icon are hidden.
         if ( ( StringUtil.StrCmp(AV47VariaveisGlobais.gxTpr_Usrtipo, "N") == 0 ) || ( StringUtil.StrCmp(AV21Modo, "DLT") == 0 ) )
         {
            lblTxbeditar_Visible = 0;
            AssignProp("", false, lblTxbeditar_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(lblTxbeditar_Visible), 5, 0), true);
            lblTxtajuda_Visible = 0;
            AssignProp("", false, lblTxtajuda_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(lblTxtajuda_Visible), 5, 0), true);
         }
         // The script defines topo(), which fires the form's 'GRAVAR' event. The button HTML built
         // below calls it, and only its label changes between delete and the other modes.
         lblTxttopo_Caption = "<script>function topo() { gx.evt.execEvt('',false,'E\\'GRAVAR\\'.',this);}</script>";
         AssignProp("", false, lblTxttopo_Internalname, "Caption", lblTxttopo_Caption, true);
         if ( StringUtil.StrCmp(AV21Modo, "DLT") == 0 )
         {
            AV64html = "<a class=\"btn-primario btn-md\" href=\"javascript:topo()\"><span>Eliminar</span></a>";
         }
         else
         {
            AV64html = "<a class=\"btn-primario btn-md\" href=\"javascript:topo()\"><span>Guardar</span></a>";
         }
         lblTxtbutton_Caption = AV64html;
         AssignProp("", false, lblTxtbutton_Internalname, "Caption", lblTxtbutton_Caption, true);
         lblTxtjs_Caption = "";
         AssignProp("", false, lblTxtjs_Internalname, "Caption", lblTxtjs_Caption, true);
         // Outside environment 3 and insert mode, the combo is filled from every value of the
         // emission-type domain. The domain list is 1-based and each value is shown as one digit.
         // The combo is cleared again further down before the company-based list is added.
         if ( ( AV47VariaveisGlobais.gxTpr_Empambiente != 3 ) && ( StringUtil.StrCmp(AV21Modo, "INS") != 0 ) )
         {
            cmbavTipoemissao.removeAllItems();
            AV79GXV1 = gxdomaintipoemissao.getValues();
            AV80GXV2 = 1;
            while ( AV80GXV2 <= AV79GXV1.Count )
            {
               AV68auxTipoEmissao = AV79GXV1.GetNumeric(AV80GXV2);
               cmbavTipoemissao.addItem(StringUtil.Trim( StringUtil.Str( (decimal)(AV68auxTipoEmissao), 1, 0)), gxdomaintipoemissao.getDescription(context,AV68auxTipoEmissao), 0);
               AV80GXV2 = (int)(AV80GXV2+1);
            }
         }
         lblTxbajuda_Caption = "<i class=\"ico ico-question-circle icon-help bcontexto\" style=\"margin-left:5px;margin-top:3px;\"><span style=\"width:250px;\">Caso el tipo de integración deseado no está siendo exhibido, es necesario habilitarlo en la pantalla de \"Datos de la Empresa\" antes de cargar el CAE.</span></i>";
         AssignProp("", false, lblTxbajuda_Internalname, "Caption", lblTxbajuda_Caption, true);
         cmbavTipoemissao.removeAllItems();
         /* Using cursor H00B04 */
         pr_default.execute(2, new Object[] {AV47VariaveisGlobais.gxTpr_Rucempresa});
         // The loop ends when the cursor status is 101 and breaks after the first row. So only the
         // first company row for the RUC sets the four emission flags; with no row, the flags keep
         // their earlier values.
         while ( (pr_default.getStatus(2) != 101) )
         {
            A156EmpRuc = H00B04_A156EmpRuc[0];
            A1933EmpEmisionBD = H00B04_A1933EmpEmisionBD[0];
            A1932EmpEmisionConector = H00B04_A1932EmpEmisionConector[0];
            A1930EmpEmisionDigitacion = H00B04_A1930EmpEmisionDigitacion[0];
            A1931EmpEmisionWS = H00B04_A1931EmpEmisionWS[0];
            AV72EmpEmisionBD = A1933EmpEmisionBD;
            AV71EmpEmisionConector = A1932EmpEmisionConector;
            AV69EmpEmisionDigitacion = A1930EmpEmisionDigitacion;
            AV70EmpEmisionWS = A1931EmpEmisionWS;
            break;
         }
         pr_default.close(2);
         // The blank item "0" is added first. Then one item is added for each emission type the
         // company has enabled, with the fixed codes 1 to 4.
         cmbavTipoemissao.addItem("0", "", 0);
         if ( AV69EmpEmisionDigitacion )
         {
            cmbavTipoemissao.addItem("1", "Digitación", 0);
         }
         if ( AV70EmpEmisionWS )
         {
            cmbavTipoemissao.addItem("2", "Web Service", 0);
         }
         if ( AV71EmpEmisionConector )
         {
            cmbavTipoemissao.addItem("3", "Conector", 0);
         }
         if ( AV72EmpEmisionBD )
         {
            cmbavTipoemissao.addItem("4", "Banco de Datos", 0);
         }
         // A count of 2 means the blank item plus exactly one enabled type. The blank is then
         // removed so that single type is the only choice; for example, with only "Web Service"
         // enabled, just "2" remains.
         if ( cmbavTipoemissao.ItemCount == 2 )
         {
            cmbavTipoemissao.removeItem(StringUtil.Str( 0, 1, 0));
         }
      }

      protected void E16B02( )
      {
         /* Refresh Routine */
         if ( gx_refresh_fired )
         {
            return  ;
         }
         // The flag makes any further call return at once while it stays set, so the refresh body
         // runs once per cycle.
         gx_refresh_fired = true;
         returnInSub = false;
         GXt_char1 = AV45AuxHTML;
         // pnuc038 returns pending message HTML. It replaces the message caption only when it is
         // not blank, so an empty result keeps any message set by the load event.
         new pnuc038(context ).execute( "", out  GXt_char1) ;
         AV45AuxHTML = GXt_char1;
         if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV45AuxHTML)) )
         {
            lblTxbmensagem_Caption = AV45AuxHTML;
            AssignProp("", false, lblTxbmensagem_Internalname, "Caption", lblTxbmensagem_Caption, true);
         }
         // "M" in the session switches to manual mode: the editable next-number field is shown and
         // the automatic block is hidden. The link then reads "Automático" to switch back, and the
         // summary shows an empty number span.
         if ( StringUtil.StrCmp(AV34WebSession.Get("ManualAuto"), "M") == 0 )
         {
            edtavEmpproxnro_Visible = 1;
            AssignProp("", false, edtavEmpproxnro_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(edtavEmpproxnro_Visible), 5, 0), true);
            divDivautomatico_Visible = 0;
            AssignProp("", false, divDivautomatico_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(divDivautomatico_Visible), 5, 0), true);
            lblTxbeditar_Caption = "Automático";
            AssignProp("", false, lblTxbeditar_Internalname, "Caption", lblTxbeditar_Caption, true);
            lblTextblock3_Caption = "";
            AssignProp("", false, lblTextblock3_Internalname, "Caption", lblTextblock3_Caption, true);
            lblTextblock3_Caption = lblTextblock3_Caption+"<div class=\"bcontexto\">";
            AssignProp("", false, lblTextblock3_Internalname, "Caption", lblTextblock3_Caption, true);
            lblTextblock3_Caption = lblTextblock3_Caption+"\t<span></span>";
            AssignProp("", false, lblTextblock3_Internalname, "Caption", lblTextblock3_Caption, true);
            lblTextblock3_Caption = lblTextblock3_Caption+"\t<span>Automático</span>";
            AssignProp("", false, lblTextblock3_Internalname, "Caption", lblTextblock3_Caption, true);
            lblTextblock3_Caption = lblTextblock3_Caption+"</div>";
            AssignProp("", false, lblTextblock3_Internalname, "Caption", lblTextblock3_Caption, true);
         }
         else
         {
            // Any other session value restores automatic mode. The editable value is reset to the
            // stored next number, and the summary is rebuilt with it padded to width 7.
            edtavEmpproxnro_Visible = 0;
            AssignProp("", false, edtavEmpproxnro_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(edtavEmpproxnro_Visible), 5, 0), true);
            divDivautomatico_Visible = 1;
            AssignProp("", false, divDivautomatico_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(divDivautomatico_Visible), 5, 0), true);
            AV57EmpProxNro = AV13EmpCAEProxNumUtilizar;
            AssignAttri("", false, "AV57EmpProxNro", StringUtil.LTrimStr( (decimal)(AV57EmpProxNro), 10, 0));
            lblTxbeditar_Caption = "Editar";
            AssignProp("", false, lblTxbeditar_Internalname, "Caption", lblTxbeditar_Caption, true);
            lblTextblock3_Caption = "";
            AssignProp("", false, lblTextblock3_Internalname, "Caption", lblTextblock3_Caption, true);
            lblTextblock3_Caption = lblTextblock3_Caption+"<div class=\"bcontexto\">";
            AssignProp("", false, lblTextblock3_Internalname, "Caption", lblTextblock3_Caption, true);
            lblTextblock3_Caption = lblTextblock3_Caption+"\t<span>"+StringUtil.Str( (decimal)(AV13EmpCAEProxNumUtilizar), 7, 0)+"</span>";
            AssignProp("", false, lblTextblock3_Internalname, "Caption", lblTextblock3_Caption, true);
            lblTextblock3_Caption = lblTextblock3_Caption+"\t<span>Automático</span>";
            AssignProp("", false, lblTextblock3_Internalname, "Caption", lblTextblock3_Caption, true);
            lblTextblock3_Caption = lblTextblock3_Caption+"</div>";
            AssignProp("", false, lblTextblock3_Internalname, "Caption", lblTextblock3_Caption, true);
         }
      }

      private void E17B02( )
      {
         /* Load Routine */
         returnInSub = false;
         // The delete-icon HTML is prepared only outside delete mode. In delete mode AV15Excluir
         // keeps whatever value it already had.
         if ( StringUtil.StrCmp(AV21Modo, "DLT") != 0 )
         {
            AV15Excluir = "<i class=\"ico ico-file-x icon-link-sm bcontexto\"><span>Eliminar</span></i>";
         }
         // The company codes for the grid are read from the session as a JSON collection under the
         // key held in AV44WebSessionName, and one grid row is sent for each code in order.
         AV38GridEmpCodigoCollection.FromJSonString(AV34WebSession.Get(AV44WebSessionName), null);
         AV82GXV3 = 1;
         while ( AV82GXV3 <= AV38GridEmpCodigoCollection.Count )
         {
            AV39AuxEmpCodigo = AV38GridEmpCodigoCollection.GetNumeric(AV82GXV3);
            AV14EmpCodigo = AV39AuxEmpCodigo;
            if ( wbStart != -1 )
            {
               wbStart = 84;
            }
            // sendrow_842 sends the row's hash under its own name; a second call here sent it
            // again under the next row's name.
            sendrow_842( ) ;
            AV82GXV3 = (int)(AV82GXV3+1);
         }
         // After the loop the collection is pushed to the client. The company combo is set to the
         // last code sent, or to the previous AV14EmpCodigo when the collection is empty, trimmed
         // from a width of 10.
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV38GridEmpCodigoCollection", AV38GridEmpCodigoCollection);
         dynavEmpcodigo.CurrentValue = StringUtil.Trim( StringUtil.Str( (decimal)(AV14EmpCodigo), 10, 0));
      }

   }

}
