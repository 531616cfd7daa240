/*
 * Drives a web panel's start and refresh events. The start routine E119P2 reads the user's
 * permission flags and global variables, sets the title and breadcrumb, and reads one row of
 * connector version data. For user type "A" it runs a hash check in up to three rounds, sets which
 * filter controls are visible from AV83ParmEmpCodigo and the user type, and injects client-side
 * script through label captions. The refresh routine E129P2 calls S132 on every refresh. Its
 * message and version-field logic runs only once, guarded by AV131isJaExecutouRefresh, and it then
 * pushes the selected values of the combo and dynamic controls back to the client.
 */
using System;
using System.Data.SqlTypes;
using GeneXus;
using GeneXus.Application;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.Web;
using GeneXus.Http;
using GeneXus.Http.Client;
using GeneXus.Http.Server;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Encryption;
using GeneXus.WebControls;
namespace GeneXus.Programs {
   public partial class quarilin : GXDataArea , System.Web.SessionState.IRequiresSessionState
   {
      /// <summary>
      /// Start routine. returnInSub is cleared first so that a subroutine that sets it can be
      /// detected after each call, and the routine then stops.
      /// </summary>
      protected void E119P2( )
      {
         /* Start Routine */
         returnInSub = false;
         AV25PdeEstadoExibicao = 0;
         // pnuc002 returns four permission flags for the program name. Three of them are sent to
         // the client, each with a hidden field holding a signed token of its one-digit value
         // (picture "9").
         new pnuc002(context ).execute(  AV146Pgmname, out  AV8ObjUsrConsultar, out  AV9ObjUsrIncluir, out  AV10ObjUsrAlterar, out  AV11ObjUsrExcluir) ;
         AssignAttri("", false, "AV9ObjUsrIncluir", StringUtil.Str( (decimal)(AV9ObjUsrIncluir), 1, 0));
         GxWebStd.gx_hidden_field( context, "gxhash_vOBJUSRINCLUIR", GetSecureSignedToken( "", context.localUtil.Format( (decimal)(AV9ObjUsrIncluir), "9"), context));
         AssignAttri("", false, "AV10ObjUsrAlterar", StringUtil.Str( (decimal)(AV10ObjUsrAlterar), 1, 0));
         GxWebStd.gx_hidden_field( context, "gxhash_vOBJUSRALTERAR", GetSecureSignedToken( "", context.localUtil.Format( (decimal)(AV10ObjUsrAlterar), "9"), context));
         AssignAttri("", false, "AV11ObjUsrExcluir", StringUtil.Str( (decimal)(AV11ObjUsrExcluir), 1, 0));
         GxWebStd.gx_hidden_field( context, "gxhash_vOBJUSREXCLUIR", GetSecureSignedToken( "", context.localUtil.Format( (decimal)(AV11ObjUsrExcluir), "9"), context));
         // With no consult permission the page is sent to pelnora004.aspx with the parameters 1
         // and the program name, encrypted with the site key plus a 6-character checksum. There is
         // no return here, so the rest of the routine still runs.
         if ( 0 == AV8ObjUsrConsultar )
         {
            GXKey = Crypto.GetSiteKey( );
            GXEncryptionTmp = "pelnora004.aspx"+UrlEncode(StringUtil.LTrimStr(1,1,0)) + "," + UrlEncode(StringUtil.RTrim(AV146Pgmname));
            CallWebObject(formatLink("pelnora004.aspx") + "?" + UriEncrypt64( GXEncryptionTmp+Crypto.CheckSum( GXEncryptionTmp, 6), GXKey));
            context.wjLocDisableFrm = 1;
         }
         // The add button is shown only when the include flag is nonzero.
         if ( 0 == AV9ObjUsrIncluir )
         {
            bttBtnadicionar_Visible = 0;
            AssignProp("", false, bttBtnadicionar_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(bttBtnadicionar_Visible), 5, 0), true);
         }
         // pnuc004 is called with 2 and fills AV5VariaveisGlobais by ref. The company code and
         // partner key are copied from it for use below.
         new pnuc004(context ).execute(  2, ref  AV5VariaveisGlobais) ;
         AV6EmpCodigo = AV5VariaveisGlobais.gxTpr_Codigoempresa;
         AV77ChaveParceiro = AV5VariaveisGlobais.gxTpr_Usrchaveparceiro;
         // With no company parameter and user type "N", the panel ends with empty return
         // parameters. returnInSub is set so that callers checking it stop too.
         if ( ( 0 == AV83ParmEmpCodigo ) && ( StringUtil.StrCmp(AV5VariaveisGlobais.gxTpr_Usrtipo, "N") == 0 ) )
         {
            context.setWebReturnParms(new Object[] {});
            context.setWebReturnParmsMetadata(new Object[] {});
            context.wjLocDisableFrm = 1;
            context.nUserReturn = 1;
            returnInSub = true;
            return;
         }
         // With a company parameter the title and the breadcrumb's current screen use the program
         // description. Otherwise both use the fixed text, so the two always match.
         if ( ! ( 0 == AV83ParmEmpCodigo ) )
         {
            lblTxttitulo_Caption = AV147Pgmdesc;
            AssignProp("", false, lblTxttitulo_Internalname, "Caption", lblTxttitulo_Caption, true);
            AV15SDTBRead.gxTpr_Nometelaatual = AV147Pgmdesc;
            context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV15SDTBRead", AV15SDTBRead);
         }
         else
         {
            lblTxttitulo_Caption = "Gestión de PDE";
            AssignProp("", false, lblTxttitulo_Internalname, "Caption", lblTxttitulo_Caption, true);
            AV15SDTBRead.gxTpr_Nometelaatual = "Gestión de PDE";
            context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV15SDTBRead", AV15SDTBRead);
         }
         // The SDT is serialized into the session key "Bread" only after every breadcrumb field is
         // set. A field assigned after that point would not reach the session.
         AV15SDTBRead.gxTpr_Nometelaanterior1 = "Panel de control";
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV15SDTBRead", AV15SDTBRead);
         AV15SDTBRead.gxTpr_Linktelaanterior1 = formatLink("pelnora020.aspx") ;
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV15SDTBRead", AV15SDTBRead);
         AV16WebSession.Set("Bread", AV15SDTBRead.ToXml(false, true, "", ""));
         /* Using cursor H009P3 */
         pr_default.execute(1);
         while ( (pr_default.getStatus(1) != 101) )
         {
            A1843ParVerHASHNovoSimplificado = H009P3_A1843ParVerHASHNovoSimplificado[0];
            n1843ParVerHASHNovoSimplificado = H009P3_n1843ParVerHASHNovoSimplificado[0];
            A1842ParVerHASHNovo = H009P3_A1842ParVerHASHNovo[0];
            n1842ParVerHASHNovo = H009P3_n1842ParVerHASHNovo[0];
            A1085ParVerHASH = H009P3_A1085ParVerHASH[0];
            n1085ParVerHASH = H009P3_n1085ParVerHASH[0];
            A1084ParVerConector = H009P3_A1084ParVerConector[0];
            n1084ParVerConector = H009P3_n1084ParVerConector[0];
            A1611ParFchHorActualizacionConector = H009P3_A1611ParFchHorActualizacionConector[0];
            n1611ParFchHorActualizacionConector = H009P3_n1611ParFchHorActualizacionConector[0];
            AV142ParVerhashSimplificado = A1843ParVerHASHNovoSimplificado;
            AV143ParVerHASHNovo = A1842ParVerHASHNovo;
            AV47ParVerHASH = A1085ParVerHASH;
            AV46ParVerConector = A1084ParVerConector;
            AssignAttri("", false, "AV46ParVerConector", AV46ParVerConector);
            AV92ParFchHorActualizacionConector = A1611ParFchHorActualizacionConector;
            AssignAttri("", false, "AV92ParFchHorActualizacionConector", context.localUtil.TToC( AV92ParFchHorActualizacionConector, 10, 5, 0, 3, "/", ":", " "));
            /* Exiting from a For First loop. */
            break;
         }
         // The cursor is closed right after the single read. The connector version field is
         // hidden, although its value is still used in the version filter label.
         pr_default.close(1);
         edtavParverconector_Visible = 0;
         AssignProp("", false, edtavParverconector_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(edtavParverconector_Visible), 5, 0), true);
         GXt_boolean1 = AV132isNuvem;
         new pnuc308(context ).execute( out  GXt_boolean1) ;
         AV132isNuvem = GXt_boolean1;
         // The attachment button starts hidden. Only the hash-check path for user type "A" can
         // show it again.
         bttAttbdxarquivos_Visible = 0;
         AssignProp("", false, bttAttbdxarquivos_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(bttAttbdxarquivos_Visible), 5, 0), true);
         // Each round sets the zip name and the expected hash taken from the cursor row before
         // calling the VERIFICAHASH subroutine. A round runs only if AV140isTeveErro is false
         // after the one before it. For example, an error in the first round skips the "_completo"
         // and "_simplificado" rounds.
         if ( StringUtil.StrCmp(AV5VariaveisGlobais.gxTpr_Usrtipo, "A") == 0 )
         {
            AV139ZIP = "DorraViaConectorUY.zip";
            AssignAttri("", false, "AV139ZIP", AV139ZIP);
            AV141AuxHashBanco = AV47ParVerHASH;
            AssignAttri("", false, "AV141AuxHashBanco", AV141AuxHashBanco);
            /* Execute user subroutine: 'VERIFICAHASH' */
            S112 ();
            if (returnInSub) return;
            if ( ! AV140isTeveErro )
            {
               AV139ZIP = "DorraViaConectorUY_completo.zip";
               AssignAttri("", false, "AV139ZIP", AV139ZIP);
               AV141AuxHashBanco = AV143ParVerHASHNovo;
               AssignAttri("", false, "AV141AuxHashBanco", AV141AuxHashBanco);
               /* Execute user subroutine: 'VERIFICAHASH' */
               S112 ();
               if (returnInSub) return;
               if ( ! AV140isTeveErro )
               {
                  AV139ZIP = "DorraViaConectorUY_simplificado.zip";
                  AssignAttri("", false, "AV139ZIP", AV139ZIP);
                  AV141AuxHashBanco = AV142ParVerhashSimplificado;
                  AssignAttri("", false, "AV141AuxHashBanco", AV141AuxHashBanco);
                  /* Execute user subroutine: 'VERIFICAHASH' */
                  S112 ();
                  if (returnInSub) return;
               }
            }
            // The attachment button is shown when AV145isErroVerHash is true after the rounds have
            // run.
            if ( AV145isErroVerHash )
            {
               bttAttbdxarquivos_Visible = 1;
               AssignProp("", false, bttAttbdxarquivos_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(bttAttbdxarquivos_Visible), 5, 0), true);
            }
         }
         // With a company parameter, the admin rows and all partner and socio filter controls are
         // hidden, and the socio dropdown is emptied.
         if ( ! ( 0 == AV83ParmEmpCodigo ) )
         {
            rowRowfiladmincab_Class = "displayNone";
            rowRowfiladminfield_Class = "displayNone";
            lblTxbsociodesc_Visible = 0;
            AssignProp("", false, lblTxbsociodesc_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(lblTxbsociodesc_Visible), 5, 0), true);
            cmbavTipobuscasocio.Visible = 0;
            AssignProp("", false, cmbavTipobuscasocio_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(cmbavTipobuscasocio.Visible), 5, 0), true);
            edtavFiltrochaveparceiro_Visible = 0;
            AssignProp("", false, edtavFiltrochaveparceiro_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(edtavFiltrochaveparceiro_Visible), 5, 0), true);
            dynavSocclavesocio.Visible = 0;
            AssignProp("", false, dynavSocclavesocio_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(dynavSocclavesocio.Visible), 5, 0), true);
            dynavSocclavesocio.removeAllItems();
         }
         else
         {
            // A partner user ("P") gets the filter fixed to their own partner key, and the same
            // socio controls are hidden.
            if ( StringUtil.StrCmp(AV5VariaveisGlobais.gxTpr_Usrtipo, "P") == 0 )
            {
               AV71FiltroChaveParceiro = AV77ChaveParceiro;
               AssignAttri("", false, "AV71FiltroChaveParceiro", AV71FiltroChaveParceiro);
               lblTxbsociodesc_Visible = 0;
               AssignProp("", false, lblTxbsociodesc_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(lblTxbsociodesc_Visible), 5, 0), true);
               cmbavTipobuscasocio.Visible = 0;
               AssignProp("", false, cmbavTipobuscasocio_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(cmbavTipobuscasocio.Visible), 5, 0), true);
               edtavFiltrochaveparceiro_Visible = 0;
               AssignProp("", false, edtavFiltrochaveparceiro_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(edtavFiltrochaveparceiro_Visible), 5, 0), true);
               dynavSocclavesocio.Visible = 0;
               AssignProp("", false, dynavSocclavesocio_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(dynavSocclavesocio.Visible), 5, 0), true);
               dynavSocclavesocio.removeAllItems();
            }
            else
            {
               // For any other user outside the cloud case, the socio search type option with
               // value "1" is removed.
               if ( ! AV132isNuvem )
               {
                  cmbavTipobuscasocio.removeItem(StringUtil.Str( (decimal)(1), 1, 0));
               }
            }
         }
         // S122 runs before the update message and button logic below, both of which read
         // AV94isInicioUpdPDE.
         S122 ();
         if (returnInSub) return;
         // pnuc318 splits the connector update timestamp into parts. Placeholders %1 to %5 receive
         // day, month, year, hour and minute in that order, and the seconds are not used. pnuc037
         // then formats the text with mode 4 for the caption.
         if ( ( 0 == AV83ParmEmpCodigo ) && ! AV94isInicioUpdPDE )
         {
            new pnuc318(context ).execute(  AV92ParFchHorActualizacionConector, out  AV101AuxYear, out  AV102AuxMonth, out  AV104AuxDay, out  AV105AuxHour, out  AV106AuxMinute, out  AV108AuxSecond) ;
            AV99AuxMsg = "La actualización obligatoria del conector empezará día %1/%2/%3 las %4:%5. Sin embargo, se puede solicitar para que sea actualizado un PDE específico antes de esta fecha en la opción \"Actualizar versión\"";
            AV99AuxMsg = StringUtil.Format( AV99AuxMsg, AV104AuxDay, AV102AuxMonth, AV101AuxYear, AV105AuxHour, AV106AuxMinute, "", "", "", "");
            GXt_char2 = "";
            new pnuc037(context ).execute(  AV99AuxMsg,  4,  "", out  GXt_char2) ;
            lblTxtmensagematualizacao_Caption = GXt_char2;
            AssignProp("", false, lblTxtmensagematualizacao_Internalname, "Caption", lblTxtmensagematualizacao_Caption, true);
         }
         else
         {
            lblTxtmensagematualizacao_Caption = "";
            AssignProp("", false, lblTxtmensagematualizacao_Internalname, "Caption", lblTxtmensagematualizacao_Caption, true);
         }
         // The update-version button appears only for user type "A" with no company parameter and
         // no update already started.
         if ( ( 0 == AV83ParmEmpCodigo ) && ( StringUtil.StrCmp(AV5VariaveisGlobais.gxTpr_Usrtipo, "A") == 0 ) && ! AV94isInicioUpdPDE )
         {
            bttBtnactualizacionpde_Visible = 1;
            AssignProp("", false, bttBtnactualizacionpde_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(bttBtnactualizacionpde_Visible), 5, 0), true);
         }
         else
         {
            bttBtnactualizacionpde_Visible = 0;
            AssignProp("", false, bttBtnactualizacionpde_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(bttBtnactualizacionpde_Visible), 5, 0), true);
         }
         // Value 0 is a blank entry. Value 1's label includes the connector version read above,
         // which is empty if no row was found. Value 3 is the one that makes the version field
         // visible on refresh.
         cmbavFiltrotipoversao.addItem("0", " ", 0);
         cmbavFiltrotipoversao.addItem("1", "Versión actual("+AV46ParVerConector+")", 0);
         cmbavFiltrotipoversao.addItem("2", "Otras versiones", 0);
         cmbavFiltrotipoversao.addItem("3", "Especificar versión", 0);
         rowRowcamposaux_Class = "displayNone";
         // The script defines atualizaPDE. After a confirm dialog, it writes the PDE code into the
         // hidden field named by edtavFunjspdecodigo_Internalname and fires the ATUALIZAPDEEVT
         // event. It depends on that internal name being set when the caption is built.
         lblTxbfuncjs_Caption = "<script>function atualizaPDE(codPDE) { decisao = confirm('¿Seguro que desea actualizar el PDE?'); if (decisao){ document.getElementById('"+edtavFunjspdecodigo_Internalname+"').value= codPDE; gx.evt.execEvt('',false,'E\\'ATUALIZAPDEEVT\\'.',this); } } </script>";
         AssignProp("", false, lblTxbfuncjs_Internalname, "Caption", lblTxbfuncjs_Caption, true);
         // The scroll and execute script labels start empty so no script from earlier content
         // runs.
         lblScrolltopjs_Caption = "";
         AssignProp("", false, lblScrolltopjs_Internalname, "Caption", lblScrolltopjs_Caption, true);
         lblTxbexecutajs_Caption = "";
         AssignProp("", false, lblTxbexecutajs_Internalname, "Caption", lblTxbexecutajs_Caption, true);
         // carregaMaisPDE appends the HTML held in the hidden aux field to the end of the
         // lblTxtpontos element. This lets more PDE rows be added on the client without replacing
         // the ones already shown.
         lblTxbjsmaispde_Caption = "<script> function carregaMaisPDE(){ var strhtml = document.getElementById('"+edtavHiddenauxhtml_Internalname+"').value; document.getElementById('"+lblTxtpontos_Internalname+"').insertAdjacentHTML('beforeend', strhtml); } </script>";
         AssignProp("", false, lblTxbjsmaispde_Internalname, "Caption", lblTxbjsmaispde_Caption, true);
      }

      /// <summary>
      /// Refresh routine. S132 runs on every refresh. The block guarded by AV131isJaExecutouRefresh
      /// runs once, because the flag is set to true and sent to the client before S142 and S152 are
      /// called.
      /// </summary>
      protected void E129P2( )
      {
         /* Refresh Routine */
         returnInSub = false;
         S132 ();
         if (returnInSub) return;
         if ( ! AV131isJaExecutouRefresh )
         {
            AV131isJaExecutouRefresh = true;
            AssignAttri("", false, "AV131isJaExecutouRefresh", AV131isJaExecutouRefresh);
            S142 ();
            if (returnInSub) return;
            S152 ();
            if (returnInSub) return;
            GXt_char2 = AV20auxHTML;
            // pnuc038 is called with an empty input. Its HTML replaces the message caption only
            // when the result is not blank after right-trimming; otherwise the existing caption
            // stays.
            new pnuc038(context ).execute(  "", out  GXt_char2) ;
            AV20auxHTML = GXt_char2;
            if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV20auxHTML)) )
            {
               lblTxtmensagem_Caption = AV20auxHTML;
               AssignProp("", false, lblTxtmensagem_Internalname, "Caption", lblTxtmensagem_Caption, true);
            }
            // The PDE version field is visible only when the version filter is 3, and hidden for
            // 0, 1 and 2.
            if ( AV73FiltroTipoVersao == 3 )
            {
               edtavPdeversao_Visible = 1;
               AssignProp("", false, edtavPdeversao_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(edtavPdeversao_Visible), 5, 0), true);
            }
            else
            {
               edtavPdeversao_Visible = 0;
               AssignProp("", false, edtavPdeversao_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(edtavPdeversao_Visible), 5, 0), true);
            }
         }
         // Each refresh re-sends the current values of the combo and dynamic controls, formatted
         // as trimmed numbers of width 2 or 1 or as right-trimmed text. This way the client's
         // selections follow the server variables.
         cmbavStatuspdeordem.CurrentValue = StringUtil.Trim( StringUtil.Str( (decimal)(AV37StatusPDEOrdem), 2, 0));
         AssignProp("", false, cmbavStatuspdeordem_Internalname, "Values", cmbavStatuspdeordem.ToJavascriptSource(), true);
         cmbavFiltrotipoversao.CurrentValue = StringUtil.Trim( StringUtil.Str( (decimal)(AV73FiltroTipoVersao), 1, 0));
         AssignProp("", false, cmbavFiltrotipoversao_Internalname, "Values", cmbavFiltrotipoversao.ToJavascriptSource(), true);
         cmbavTipodata.CurrentValue = StringUtil.RTrim( AV30TipoData);
         AssignProp("", false, cmbavTipodata_Internalname, "Values", cmbavTipodata.ToJavascriptSource(), true);
         cmbavTipobuscasocio.CurrentValue = StringUtil.Trim( StringUtil.Str( (decimal)(AV126TipoBuscaSocio), 1, 0));
         AssignProp("", false, cmbavTipobuscasocio_Internalname, "Values", cmbavTipobuscasocio.ToJavascriptSource(), true);
         dynavSocclavesocio.CurrentValue = StringUtil.RTrim( AV125SocClaveSocio);
         AssignProp("", false, dynavSocclavesocio_Internalname, "Values", dynavSocclavesocio.ToJavascriptSource(), true);
      }

      /// <summary>
      /// Has no body, so calling it does nothing.
      /// </summary>
      protected void nextLoad( )
      {
      }

   }

}
