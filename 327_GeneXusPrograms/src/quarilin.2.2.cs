/*
 * This is the start and refresh logic of a web screen that manages PDE records, and the
 * AV-prefixed fields carry the state between its routines. The start routine does the following in
 * order. It checks the user's permission flags and builds the breadcrumb kept in the session. It
 * reads connector version and hash values from the first row of a cursor. It runs S112 up to three
 * times for user type "A". It shows or hides the partner filter widgets, sets an update notice,
 * fills the version filter and injects two client-side scripts. The refresh routine runs S132 on
 * every refresh, but runs S142, S152 and the message and version-field setup only once.
 */
using System;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.Resources;
using GeneXus.Application;
using GeneXus.Metadata;
using GeneXus.Model;
using GeneXus.Encryption;
using GeneXus.Http;
using System.Xml.Serialization;
namespace GeneXus.Programs {
   public partial class quarilin : GXDataArea, System.Web.SessionState.IRequiresSessionState
   {
      protected void E119P2( )
      {
         /* Start Routine */
         AV25PdeEstadoExibicao = 0;
         // pnuc002 returns four permission flags for this program's name. The code treats 0 as
         // "not allowed" for consult, add, alter and delete alike.
         new pnuc002(context ).execute( AV146Pgmname, out  AV8ObjUsrConsultar, out  AV9ObjUsrIncluir, out  AV10ObjUsrAlterar, out  AV11ObjUsrExcluir) ;
         // Each flag is sent to the client as a one-digit string, so flags outside 0 to 9 would
         // not fit that width.
         AssignAttri("", false, "AV9ObjUsrIncluir", StringUtil.Str( (decimal)(AV9ObjUsrIncluir), 1, 0));
         AssignAttri("", false, "AV10ObjUsrAlterar", StringUtil.Str( (decimal)(AV10ObjUsrAlterar), 1, 0));
         AssignAttri("", false, "AV11ObjUsrExcluir", StringUtil.Str( (decimal)(AV11ObjUsrExcluir), 1, 0));
         // A user without consult rights is sent to pelnora004 with the code 1 and this program's
         // name. The parameters carry a checksum and are encrypted with the site key, and the form
         // is disabled so nothing else is posted.
         if ( 0 == AV8ObjUsrConsultar )
         {
            GXKey = Crypto.GetSiteKey( );
            GXEncryptionTmp = "pelnora004.aspx"+UrlEncode(StringUtil.LTrimStr(1,4,0)) + "," + UrlEncode(StringUtil.RTrim(AV146Pgmname));
            CallWebObject(formatLink("pelnora004.aspx") + "?" + Encrypt64( GXEncryptionTmp+Crypto.CheckSum( GXEncryptionTmp, 6), GXKey));
            context.wjLocDisableFrm = 1;
         }
         // Without add permission the add button is hidden, but nothing here stops the add action
         // in another way.
         if ( 0 == AV9ObjUsrIncluir )
         {
            bttBtnadicionar_Visible = 0;
            AssignProp("", false, bttBtnadicionar_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(bttBtnadicionar_Visible), 5, 0), true);
         }
         // pnuc004 called with 2 fills AV5VariaveisGlobais by reference. The company code, the
         // partner key and the user type (Usrtipo) used below all come from it.
         new pnuc004(context).execute(  2, ref  AV5VariaveisGlobais) ;
         AV6EmpCodigo = AV5VariaveisGlobais.gxTpr_Codigoempresa;
         AV77ChaveParceiro = AV5VariaveisGlobais.gxTpr_Usrchaveparceiro;
         // A user of type "N" who arrives without a company code parameter is returned at once
         // with empty return parameters, and the form is disabled. The rest of the routine does
         // not run.
         if ( (0==AV83ParmEmpCodigo) && ( StringUtil.StrCmp(AV5VariaveisGlobais.gxTpr_Usrtipo, "N") == 0 ) )
         {
            context.setWebReturnParms(new Object[] {});
            context.setWebReturnParmsMetadata(new Object[] {});
            context.wjLocDisableFrm = 1;
            context.nUserReturn = 1;
            returnInSub = true;
            if (true) return;
         }
         // The title and the breadcrumb's current screen name always match. They use the program
         // description when a company code is passed, and a fixed caption otherwise.
         if ( ! (0==AV83ParmEmpCodigo) )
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
         AV15SDTBRead.gxTpr_Nometelaanterior1 = "Panel de control";
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV15SDTBRead", AV15SDTBRead);
         AV15SDTBRead.gxTpr_Linktelaanterior1 = formatLink("pelnora020.aspx") ;
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV15SDTBRead", AV15SDTBRead);
         // The breadcrumb is serialized to XML only after all its fields are set, so the session
         // value under "Bread" holds the complete record.
         AV16WebSession.Set("Bread", AV15SDTBRead.ToXml(false, true, "SDTBread", ""));
         /* Using cursor H009P3 */
         pr_default.execute(1);
         // The break means only the first row is used. If there are no rows, the version, hash and
         // date fields keep whatever values they had before.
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
            break;
         }
         pr_default.close(1);
         // The connector version is assigned above but its edit field is hidden. The value is
         // still shown in the version filter item built further down.
         edtavParverconector_Visible = 0;
         AssignProp("", false, edtavParverconector_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(edtavParverconector_Visible), 5, 0), true);
         // GXt_boolean1 is a temporary that receives pnuc308's out parameter, which is then copied
         // into AV132isNuvem.
         GXt_boolean1 = AV132isNuvem;
         new pnuc308(context ).execute( out  GXt_boolean1) ;
         AV132isNuvem = GXt_boolean1;
         // For type "A", S112 runs on up to three ZIP name and expected hash pairs, in this order:
         // the base file with AV47ParVerHASH, the complete file with AV143ParVerHASHNovo, and the
         // simplified file with AV142ParVerhashSimplificado. Each later run happens only if
         // AV140isTeveErro is still false. For example, if the first run sets the error flag, the
         // other two are skipped.
         if ( StringUtil.StrCmp(AV5VariaveisGlobais.gxTpr_Usrtipo, "A") == 0 )
         {
            AV139ZIP = "DorraViaConectorUY.zip";
            AssignAttri("", false, "AV139ZIP", AV139ZIP);
            AV141AuxHashBanco = AV47ParVerHASH;
            AssignAttri("", false, "AV141AuxHashBanco", AV141AuxHashBanco);
            S112( ) ;
            if (returnInSub) return;
            if ( ! AV140isTeveErro )
            {
               AV139ZIP = "DorraViaConectorUY_completo.zip";
               AssignAttri("", false, "AV139ZIP", AV139ZIP);
               AV141AuxHashBanco = AV143ParVerHASHNovo;
               AssignAttri("", false, "AV141AuxHashBanco", AV141AuxHashBanco);
               S112( ) ;
               if (returnInSub) return;
               if ( ! AV140isTeveErro )
               {
                  AV139ZIP = "DorraViaConectorUY_simplificado.zip";
                  AssignAttri("", false, "AV139ZIP", AV139ZIP);
                  AV141AuxHashBanco = AV142ParVerhashSimplificado;
                  AssignAttri("", false, "AV141AuxHashBanco", AV141AuxHashBanco);
                  S112( ) ;
                  if (returnInSub) return;
               }
            }
         }
         // With a company code parameter, the admin rows and all partner filter widgets are hidden
         // and the partner dropdown is emptied.
         if ( ! (0==AV83ParmEmpCodigo) )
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
            // A type "P" user gets the partner filter fixed to their own partner key and sees none
            // of the partner widgets. Any other type keeps the widgets, but loses search type item
            // "1" when pnuc308 returned false.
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
               if ( ! AV132isNuvem )
               {
                  cmbavTipobuscasocio.removeItem(StringUtil.Str( 1, 1, 0));
               }
            }
         }
         // After each subroutine call, returnInSub is checked, so a subroutine that sets it ends
         // this routine at that point.
         S122( ) ;
         if (returnInSub) return;
         // The update notice is blank when a company code is passed or AV94isInicioUpdPDE is true.
         // Otherwise the connector update date is split into parts by pnuc318 for the message
         // below.
         if ( ! (0==AV83ParmEmpCodigo) || AV94isInicioUpdPDE )
         {
            lblTxtmensagematualizacao_Caption = "";
            AssignProp("", false, lblTxtmensagematualizacao_Internalname, "Caption", lblTxtmensagematualizacao_Caption, true);
         }
         else
         {
            new pnuc318(context ).execute( AV92ParFchHorActualizacionConector, out  AV101AuxYear, out  AV102AuxMonth, out  AV104AuxDay, out  AV105AuxHour, out  AV106AuxMinute, out  AV108AuxSecond) ;
            AV99AuxMsg = "La actualización obligatoria del conector empezará día %1/%2/%3 las %4:%5. Sin embargo, se puede solicitar para que sea actualizado un PDE específico antes de esta fecha en la opción "+"\""+"Actualizar versión"+"\"";
            // %1 to %5 receive day, month, year, hour and minute in that order. The seconds value
            // is returned but not used.
            AV99AuxMsg = StringUtil.Format( AV99AuxMsg, AV104AuxDay, AV102AuxMonth, AV101AuxYear, AV105AuxHour, AV106AuxMinute, "", "", "", "");
            GXt_char2 = "";
            // pnuc037 is called with the built message and the value 4, and its output is used as
            // the caption.
            new pnuc037(context ).execute(  AV99AuxMsg,  4,  "", out  GXt_char2) ;
            lblTxtmensagematualizacao_Caption = GXt_char2;
            AssignProp("", false, lblTxtmensagematualizacao_Internalname, "Caption", lblTxtmensagematualizacao_Caption, true);
         }
         // The update button appears only when three things hold together: no company code was
         // passed, the user type is "A", and AV94isInicioUpdPDE is false.
         if ( (0==AV83ParmEmpCodigo) && ( StringUtil.StrCmp(AV5VariaveisGlobais.gxTpr_Usrtipo, "A") == 0 ) && ! ( AV94isInicioUpdPDE ) )
         {
            bttBtnactualizacionpde_Visible = 1;
            AssignProp("", false, bttBtnactualizacionpde_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(bttBtnactualizacionpde_Visible), 5, 0), true);
         }
         else
         {
            bttBtnactualizacionpde_Visible = 0;
            AssignProp("", false, bttBtnactualizacionpde_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(bttBtnactualizacionpde_Visible), 5, 0), true);
         }
         // The filter values run from 0 to 3. Item "1" embeds the connector version read from the
         // cursor, so these items must be added after that read.
         cmbavFiltrotipoversao.addItem("0", " ", 0);
         cmbavFiltrotipoversao.addItem("1", "Versión actual("+AV46ParVerConector+")", 0);
         cmbavFiltrotipoversao.addItem("2", "Otras versiones", 0);
         cmbavFiltrotipoversao.addItem("3", "Especificar versión", 0);
         rowRowcamposaux_Class = "displayNone";
         // The injected atualizaPDE function asks for confirmation. If the user confirms, it
         // writes the PDE code into the hidden field and fires the ATUALIZAPDEEVT event on the
         // server. The controls' internal names are built into the script so it addresses the
         // rendered elements.
         lblTxbfuncjs_Caption = "<script>"+"function atualizaPDE(codPDE) { decisao = confirm('¿Seguro que desea actualizar el PDE?'); if (decisao){ document.getElementById('"+edtavFunjspdecodigo_Internalname+"').value= codPDE; gx.evt.execEvt('',false,'E\\'ATUALIZAPDEEVT\\'.',this); } }"+" </script>";
         AssignProp("", false, lblTxbfuncjs_Internalname, "Caption", lblTxbfuncjs_Caption, true);
         // Both script labels are cleared so that no script left from an earlier output stays on
         // the page.
         lblScrolltopjs_Caption = "";
         AssignProp("", false, lblScrolltopjs_Internalname, "Caption", lblScrolltopjs_Caption, true);
         lblTxbexecutajs_Caption = "";
         AssignProp("", false, lblTxbexecutajs_Internalname, "Caption", lblTxbexecutajs_Caption, true);
         // carregaMaisPDE reads HTML from the hidden auxiliary field and appends it at the end of
         // the element behind lblTxtpontos. This lets more rows be added without replacing the
         // ones already shown.
         lblTxbjsmaispde_Caption = "<script> "+"function carregaMaisPDE(){ var strhtml = document.getElementById('"+edtavHiddenauxhtml_Internalname+"').value; document.getElementById('"+lblTxtpontos_Internalname+"').insertAdjacentHTML('beforeend', strhtml); }"+" </script>";
         AssignProp("", false, lblTxbjsmaispde_Internalname, "Caption", lblTxbjsmaispde_Caption, true);
      }

      /// <summary>
      /// Refresh routine.
      /// </summary>
      protected void E129P2( )
      {
         /* Refresh Routine */
         S132( ) ;
         if (returnInSub) return;
         // AV131isJaExecutouRefresh limits the steps below to the first refresh in which it is
         // still false. It is also sent to the client along with the other attributes.
         if ( ! AV131isJaExecutouRefresh )
         {
            AV131isJaExecutouRefresh = true;
            AssignAttri("", false, "AV131isJaExecutouRefresh", AV131isJaExecutouRefresh);
            S142( ) ;
            if (returnInSub) return;
            S152( ) ;
            if (returnInSub) return;
            GXt_char2 = AV20auxHTML;
            // pnuc038 is called with an empty input and returns HTML. The message label is changed
            // only when the result is not blank after right-trimming; otherwise it keeps its
            // current caption.
            new pnuc038(context ).execute(  "", out  GXt_char2) ;
            AV20auxHTML = GXt_char2;
            if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV20auxHTML)) )
            {
               lblTxtmensagem_Caption = AV20auxHTML;
               AssignProp("", false, lblTxtmensagem_Internalname, "Caption", lblTxtmensagem_Caption, true);
            }
            // The version entry field is visible only when the version filter is 3, the
            // "Especificar versión" item added in the start routine.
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
      }

      /// <summary>
      /// The load step for the next page does nothing in this screen.
      /// </summary>
      protected void nextLoad( )
      {
      }
   }

}
