/*
 * Handles the events of a paged grid page. The start event checks read permission, loads session
 * values into the company filters, stores a breadcrumb in the web session, and sets up the branch
 * controls differently for partner users (user type "P") and for others. The filter event
 * validates the RUT, company code, CFE and date inputs, then either shows an error caption or asks
 * for an Ajax refresh. The refresh event rebuilds the page combo and the navigation buttons from
 * the grid's page state, and the navigation events move the grid. The load event fills each row's
 * descriptions and company name through S152 before sending the row. Events share state through
 * the AV fields, which AssignAttri and AssignProp mirror to the client, and through returnInSub,
 * which each caller checks after a subroutine so it can stop early.
 */
using System;
using GeneXus.Utils;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.WebControls;
using GeneXus.Encryption;
using GeneXus.Http;
using GeneXus.Http.Server;
using GeneXus.Application;
namespace GeneXus.Programs {
   public partial class pelnora120 : GXDataArea, System.Web.SessionState.IRequiresSessionState
   {
      /// <summary>
      /// Start routine. pnuc002 returns four values for this program name, and only the first is
      /// tested here. Execution does not stop after the redirect below, so the rest of the setup
      /// still runs.
      /// </summary>
      protected void E21D62( )
      {
         /* Start Routine */
         new pnuc002(context ).execute(  AV106Pgmname, out  AV25ObjUsrConsultar, out  AV27ObjUsrIncluir, out  AV24ObjUsrAlterar, out  AV26ObjUsrExcluir) ;
         // A read permission of zero sends the user to pelnora004 with the flag 1 and this program's
         // name. wjLocDisableFrm then keeps the form from rendering.
         if ( AV25ObjUsrConsultar == 0 )
         {
            GXKey = Crypto.GetSiteKey( );
            // The query text is the target page name, the encoded flag 1, a comma and the trimmed
            // program name. A 6-character checksum of that text is appended, and the whole string
            // is encrypted with the site key and placed after '?'.
            GXEncryptionTmp = "pelnora004.aspx"+UrlEncode("" +1) + "," + UrlEncode(StringUtil.RTrim(AV106Pgmname));
            CallWebObject(formatLink("pelnora004.aspx") + "?" + Encrypt64( GXEncryptionTmp+Crypto.CheckSum( GXEncryptionTmp, 6), GXKey));
            context.wjLocDisableFrm = 1;
         }
         // pnuc004 is called with selector 2 and fills AV36VariaveisGlobais. The company code and
         // RUC it holds seed the filters below, and its user type drives the partner test.
         new pnuc004(context ).execute(  2, ref  AV36VariaveisGlobais) ;
         AV15EmpCodigo = AV36VariaveisGlobais.gxTpr_Codigoempresa;
         AV16EmpRuc = AV36VariaveisGlobais.gxTpr_Rucempresa;
         // The header shows the program description. The message label is cleared so that no
         // earlier error text stays visible.
         lblTxtcabecalho_Caption = AV107Pgmdesc;
         AssignProp("", false, lblTxtcabecalho_Internalname, "Caption", lblTxtcabecalho_Caption, true);
         lblTxtmensagem_Caption = "";
         AssignProp("", false, lblTxtmensagem_Internalname, "Caption", lblTxtmensagem_Caption, true);
         // Each breadcrumb field is pushed to the Ajax response as soon as it is set. The whole
         // structure is then serialized to XML and stored under the session key "Bread", so all
         // three fields must be set before that store.
         AV30SDTBRead.gxTpr_Nometelaatual = AV107Pgmdesc;
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV30SDTBRead", AV30SDTBRead);
         AV30SDTBRead.gxTpr_Nometelaanterior1 = "Panel de control";
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV30SDTBRead", AV30SDTBRead);
         AV30SDTBRead.gxTpr_Linktelaanterior1 = formatLink("pelnora020.aspx") ;
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV30SDTBRead", AV30SDTBRead);
         AV37WebSession.Set("Bread", AV30SDTBRead.ToXml(false, true, "SDTBread", ""));
         // isParceiro starts as false on every start and becomes true only when StrCmp reports the
         // user type equal to "P".
         AV67isParceiro = false;
         AssignAttri("", false, "AV67isParceiro", AV67isParceiro);
         if ( StringUtil.StrCmp(AV36VariaveisGlobais.gxTpr_Usrtipo, "P") == 0 )
         {
            AV67isParceiro = true;
            AssignAttri("", false, "AV67isParceiro", AV67isParceiro);
         }
         // The status combo loses its "E" and "R" items before the user can select anything.
         cmbavUpdfilstatus.removeItem("E");
         cmbavUpdfilstatus.removeItem("R");
         // The RUC filter starts with the company's RUC for every user type, partner or not.
         AV51Filtro_EmpRUC = AV16EmpRuc;
         AssignAttri("", false, "AV51Filtro_EmpRUC", AV51Filtro_EmpRUC);
         // Partners pick a branch from a combo that starts at the session company code. Other
         // users type the code into a text filter. The unused control is hidden, so only one of
         // AV53Combo_EmpCodigo and AV52Filtro_EmpCodigo gets the session code here.
         if ( AV67isParceiro )
         {
            lblTextblock12_Caption = "Sucursal";
            AssignProp("", false, lblTextblock12_Internalname, "Caption", lblTextblock12_Caption, true);
            /* Execute user subroutine: 'CARREGA.SUCURSAIS' */
            S112 ();
            // After each subroutine the event checks returnInSub. If it is set, the event ends
            // before the remaining controls are configured.
            if ( returnInSub )
            {
               returnInSub = true;
               return;
            }
            AV53Combo_EmpCodigo = AV15EmpCodigo;
            AssignAttri("", false, "AV53Combo_EmpCodigo", StringUtil.LTrimStr( (decimal)(AV53Combo_EmpCodigo), 10, 0));
            cmbavCombo_empcodigo.Visible = 1;
            AssignProp("", false, cmbavCombo_empcodigo_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(cmbavCombo_empcodigo.Visible), 5, 0), true);
            edtavFiltro_empcodigo_Visible = 0;
            AssignProp("", false, edtavFiltro_empcodigo_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(edtavFiltro_empcodigo_Visible), 5, 0), true);
            S122 ();
            if ( returnInSub )
            {
               returnInSub = true;
               return;
            }
         }
         else
         {
            lblTextblock12_Caption = "Código de integración";
            AssignProp("", false, lblTextblock12_Internalname, "Caption", lblTextblock12_Caption, true);
            AV52Filtro_EmpCodigo = AV15EmpCodigo;
            AssignAttri("", false, "AV52Filtro_EmpCodigo", StringUtil.LTrimStr( (decimal)(AV52Filtro_EmpCodigo), 10, 0));
            cmbavCombo_empcodigo.Visible = 0;
            AssignProp("", false, cmbavCombo_empcodigo_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(cmbavCombo_empcodigo.Visible), 5, 0), true);
            edtavFiltro_empcodigo_Visible = 1;
            AssignProp("", false, edtavFiltro_empcodigo_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(edtavFiltro_empcodigo_Visible), 5, 0), true);
         }
         // The grid starts at 50 rows per page. The refresh routine copies this value into
         // subGrdcfe_Rows.
         AV23Mostrando2 = 50;
         AssignAttri("", false, "AV23Mostrando2", StringUtil.LTrimStr( (decimal)(AV23Mostrando2), 4, 0));
         AV60UpdFilStatus = "";
         AssignAttri("", false, "AV60UpdFilStatus", AV60UpdFilStatus);
         AV49Filtro_FilTipoTarefa = 0;
         AssignAttri("", false, "AV49Filtro_FilTipoTarefa", StringUtil.LTrimStr( (decimal)(AV49Filtro_FilTipoTarefa), 4, 0));
         AV50Filtro_FilStatus = "";
         AssignAttri("", false, "AV50Filtro_FilStatus", AV50Filtro_FilStatus);
         // Both date filters start at today's date. That is a zero-day range, so it passes the
         // 14-day limit in the filter event.
         AV58Filtro_DataIni = Gx_date;
         AssignAttri("", false, "AV58Filtro_DataIni", context.localUtil.Format(AV58Filtro_DataIni, "99/99/99"));
         AV59Filtro_DataFim = Gx_date;
         AssignAttri("", false, "AV59Filtro_DataFim", context.localUtil.Format(AV59Filtro_DataFim, "99/99/99"));
         // S132 runs only after every filter has its default value.
         S132 ();
         if ( returnInSub )
         {
            returnInSub = true;
            return;
         }
         // The hidden table starts invisible, and the filter error flag starts cleared.
         tblTblhdnfil_Visible = 0;
         AssignProp("", false, tblTblhdnfil_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(tblTblhdnfil_Visible), 5, 0), true);
         AV66isErroFiltros = false;
         AssignAttri("", false, "AV66isErroFiltros", AV66isErroFiltros);
      }

      /// <summary>
      /// Validates the filters in a fixed order. Every failing check overwrites AV78MensagemErro,
      /// so the text shown belongs to the last check that failed. For example, a partner with a
      /// blank RUT and no codes fails both the partner RUT check and the combined RUT-and-code
      /// check, and the second message replaces the first.
      /// </summary>
      protected void E11D62( )
      {
         /* 'Filtrar' Routine */
         AV66isErroFiltros = false;
         AssignAttri("", false, "AV66isErroFiltros", AV66isErroFiltros);
         AV79isInformouCFE = false;
         AssignAttri("", false, "AV79isInformouCFE", AV79isInformouCFE);
         // A CFE counts as informed only when the type, the trimmed series and the number are all
         // given. A zero type, a blank series or a zero number leaves the flag false.
         if ( ( AV54Filtro_CFETipo != 0 ) && ! String.IsNullOrEmpty(StringUtil.RTrim( AV55Filtro_CFESerie)) && ( AV56Filtro_CFENumero != 0 ) )
         {
            AV79isInformouCFE = true;
            AssignAttri("", false, "AV79isInformouCFE", AV79isInformouCFE);
         }
         if ( AV67isParceiro )
         {
            // Partners must give a non-blank RUT. That RUT is then passed to S142, and
            // AV68isRUTValido is read only after S142 returns.
            if ( String.IsNullOrEmpty(StringUtil.RTrim( AV51Filtro_EmpRUC)) )
            {
               // pnuc037 receives the fixed text, 3 and an empty string. Its output, passed
               // through GXt_char1, becomes the error message.
               GXt_char1 = AV78MensagemErro;
               new pnuc037(context ).execute(  "Es necesario informar un RUT válido para hacer la consulta.",  3,  "", out  GXt_char1) ;
               AV78MensagemErro = GXt_char1;
               AssignAttri("", false, "AV78MensagemErro", AV78MensagemErro);
               AV66isErroFiltros = true;
               AssignAttri("", false, "AV66isErroFiltros", AV66isErroFiltros);
            }
            else
            {
               S142 ();
               if ( returnInSub )
               {
                  returnInSub = true;
                  return;
               }
               if ( ! AV68isRUTValido )
               {
                  GXt_char1 = AV78MensagemErro;
                  new pnuc037(context ).execute(  "El RUT informado no es valido. Por favor, informe un RUT válido.",  3,  "", out  GXt_char1) ;
                  AV78MensagemErro = GXt_char1;
                  AssignAttri("", false, "AV78MensagemErro", AV78MensagemErro);
                  AV66isErroFiltros = true;
                  AssignAttri("", false, "AV66isErroFiltros", AV66isErroFiltros);
               }
            }
         }
         // This check applies to all users. It fails only when the RUT is blank and both the combo
         // code and the typed code are zero. The wording differs between partners and other users.
         if ( String.IsNullOrEmpty(StringUtil.RTrim( AV51Filtro_EmpRUC)) && ( AV53Combo_EmpCodigo == 0 ) && ( AV52Filtro_EmpCodigo == 0 ) )
         {
            if ( AV67isParceiro )
            {
               GXt_char1 = AV78MensagemErro;
               new pnuc037(context ).execute(  "Es necesario informar un RUT y seleccionar una Sucursal para hacer la consulta.",  3,  "", out  GXt_char1) ;
               AV78MensagemErro = GXt_char1;
               AssignAttri("", false, "AV78MensagemErro", AV78MensagemErro);
            }
            else
            {
               GXt_char1 = AV78MensagemErro;
               new pnuc037(context ).execute(  "Es necesario informar un RUT y/o informar el codigo de una Sucursal para hacer la consulta.",  3,  "", out  GXt_char1) ;
               AV78MensagemErro = GXt_char1;
               AssignAttri("", false, "AV78MensagemErro", AV78MensagemErro);
            }
            AV66isErroFiltros = true;
            AssignAttri("", false, "AV66isErroFiltros", AV66isErroFiltros);
         }
         // The date checks run only when no earlier check has failed.
         if ( ! AV66isErroFiltros )
         {
            // A missing start or end date (DateTime.MinValue) is accepted only when a full CFE or
            // a nonzero sequence number is given instead.
            if ( ( DateTime.MinValue == AV58Filtro_DataIni ) || ( DateTime.MinValue == AV59Filtro_DataFim ) )
            {
               if ( ! AV79isInformouCFE && ( AV48Filtro_FilSequencial == 0 ) )
               {
                  GXt_char1 = AV78MensagemErro;
                  new pnuc037(context ).execute(  "Es necesario informar un valor inicial y final para el rango de fechas.",  3,  "", out  GXt_char1) ;
                  AV78MensagemErro = GXt_char1;
                  AssignAttri("", false, "AV78MensagemErro", AV78MensagemErro);
                  AV66isErroFiltros = true;
                  AssignAttri("", false, "AV66isErroFiltros", AV66isErroFiltros);
               }
            }
            else
            {
               // When both dates are set, the order and range checks are skipped entirely if a
               // full CFE was informed.
               if ( ! AV79isInformouCFE )
               {
                  if ( AV58Filtro_DataIni > AV59Filtro_DataFim )
                  {
                     GXt_char1 = AV78MensagemErro;
                     new pnuc037(context ).execute(  "Informe un período valido de fechas. La fecha final no puede ser menor que la fecha inicial.",  3,  "", out  GXt_char1) ;
                     AV78MensagemErro = GXt_char1;
                     AssignAttri("", false, "AV78MensagemErro", AV78MensagemErro);
                     AV66isErroFiltros = true;
                     AssignAttri("", false, "AV66isErroFiltros", AV66isErroFiltros);
                     AV80isErroDataFiltros = true;
                  }
                  else
                  {
                     // This branch is reached only when the start date is not after the end date.
                     // DDiff counts end minus start in days. Start on the 1st and end on the 15th
                     // gives 14 and passes. End on the 16th gives 15 and fails.
                     if ( DateTimeUtil.DDiff( AV59Filtro_DataFim, AV58Filtro_DataIni) > 14 )
                     {
                        GXt_char1 = AV78MensagemErro;
                        new pnuc037(context ).execute(  "Informe un período válido de fechas. El período de fechas no puede ser mayor que 14 días.",  3,  "", out  GXt_char1) ;
                        AV78MensagemErro = GXt_char1;
                        AssignAttri("", false, "AV78MensagemErro", AV78MensagemErro);
                        AV66isErroFiltros = true;
                        AssignAttri("", false, "AV66isErroFiltros", AV66isErroFiltros);
                        AV80isErroDataFiltros = true;
                     }
                  }
               }
            }
         }
         // S132 runs whether validation passed or failed, before the outcome is shown.
         S132 ();
         if ( returnInSub )
         {
            returnInSub = true;
            return;
         }
         // On failure the message label shows the error and no refresh is requested. On success
         // only the Ajax refresh is requested, and the message label is left as it was.
         if ( AV66isErroFiltros )
         {
            lblTxtmensagem_Caption = AV78MensagemErro;
            AssignProp("", false, lblTxtmensagem_Internalname, "Caption", lblTxtmensagem_Caption, true);
         }
         else
         {
            context.DoAjaxRefresh();
         }
      }

      /// <summary>
      /// Refresh routine. Once gx_refresh_fired is set, any later call returns at once without
      /// rebuilding anything.
      /// </summary>
      protected void E22D62( )
      {
         if ( gx_refresh_fired )
         {
            return  ;
         }
         gx_refresh_fired = true;
         /* Refresh Routine */
         subGrdcfe_Rows = AV23Mostrando2;
         // The page combo is emptied and refilled on every refresh. Zero pages gives a disabled
         // combo holding only "0". One page gives a disabled combo holding only "1".
         cmbavPagatual.removeAllItems();
         AV34TotalPaginas = (short)(subGrdcfe_fnc_Pagecount( ));
         AssignAttri("", false, "AV34TotalPaginas", StringUtil.LTrimStr( (decimal)(AV34TotalPaginas), 4, 0));
         if ( AV34TotalPaginas == 0 )
         {
            cmbavPagatual.Enabled = 0;
            AssignProp("", false, cmbavPagatual_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(cmbavPagatual.Enabled), 5, 0), true);
            cmbavPagatual.addItem("0", "0", 0);
            AV28PagAtual = 0;
            AssignAttri("", false, "AV28PagAtual", StringUtil.LTrimStr( (decimal)(AV28PagAtual), 4, 0));
         }
         else if ( AV34TotalPaginas == 1 )
         {
            cmbavPagatual.Enabled = 0;
            AssignProp("", false, cmbavPagatual_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(cmbavPagatual.Enabled), 5, 0), true);
            cmbavPagatual.addItem("1", "1", 0);
            AV28PagAtual = 1;
            AssignAttri("", false, "AV28PagAtual", StringUtil.LTrimStr( (decimal)(AV28PagAtual), 4, 0));
         }
         else
         {
            cmbavPagatual.Enabled = 1;
            AssignProp("", false, cmbavPagatual_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(cmbavPagatual.Enabled), 5, 0), true);
            // With more pages, the combo lists up to eleven pages centred on the current one,
            // clipped to the range 1 to total. On page 3 of 20 the start is -2, which is reset to
            // 1, so pages 1 to 8 are listed. On page 10 of 12, pages 5 to 12 are listed. On page 5
            // the start is 0; it stays 0 and is skipped by the greater-than-zero test.
            AV19i = (long)(subGrdcfe_fnc_Currentpage( )-5);
            if ( AV19i < 0 )
            {
               AV19i = 1;
            }
            while ( AV19i <= subGrdcfe_fnc_Currentpage( ) + 5 )
            {
               if ( ( AV19i > 0 ) && ( AV19i <= AV34TotalPaginas ) )
               {
                  cmbavPagatual.addItem(StringUtil.Trim( StringUtil.Str( (decimal)(AV19i), 4, 0)), StringUtil.Trim( StringUtil.Str( (decimal)(AV19i), 10, 0)), 0);
               }
               AV19i = (long)(AV19i+1);
            }
            // The combo's selected value follows the grid's current page.
            AV28PagAtual = (short)(subGrdcfe_fnc_Currentpage( ));
            AssignAttri("", false, "AV28PagAtual", StringUtil.LTrimStr( (decimal)(AV28PagAtual), 4, 0));
         }
         // On page 1, First and Previous are off, and Next and Last are on only when there is more
         // than one page. On the last page (other than 1), First and Previous are on and Next and
         // Last are off. On any other page all four are on. Each button gets a CSS class and an
         // enabled flag that are kept in step.
         if ( subGrdcfe_fnc_Currentpage( ) == 1 )
         {
            bttBtn_primeiro_Class = "paginacao_inativa";
            AssignProp("", false, bttBtn_primeiro_Internalname, "Class", bttBtn_primeiro_Class, true);
            bttBtn_primeiro_Enabled = 0;
            AssignProp("", false, bttBtn_primeiro_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(bttBtn_primeiro_Enabled), 5, 0), true);
            bttBtn_anterior_Class = "paginacao_inativa";
            AssignProp("", false, bttBtn_anterior_Internalname, "Class", bttBtn_anterior_Class, true);
            bttBtn_anterior_Enabled = 0;
            AssignProp("", false, bttBtn_anterior_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(bttBtn_anterior_Enabled), 5, 0), true);
            if ( subGrdcfe_fnc_Pagecount( ) > 1 )
            {
               bttBtn_proximo_Class = "paginacao_ativa";
               AssignProp("", false, bttBtn_proximo_Internalname, "Class", bttBtn_proximo_Class, true);
               bttBtn_proximo_Enabled = 1;
               AssignProp("", false, bttBtn_proximo_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(bttBtn_proximo_Enabled), 5, 0), true);
               bttBtn_ultimo_Class = "paginacao_ativa";
               AssignProp("", false, bttBtn_ultimo_Internalname, "Class", bttBtn_ultimo_Class, true);
               bttBtn_ultimo_Enabled = 1;
               AssignProp("", false, bttBtn_ultimo_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(bttBtn_ultimo_Enabled), 5, 0), true);
            }
            else
            {
               bttBtn_proximo_Class = "paginacao_inativa";
               AssignProp("", false, bttBtn_proximo_Internalname, "Class", bttBtn_proximo_Class, true);
               bttBtn_proximo_Enabled = 0;
               AssignProp("", false, bttBtn_proximo_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(bttBtn_proximo_Enabled), 5, 0), true);
               bttBtn_ultimo_Class = "paginacao_inativa";
               AssignProp("", false, bttBtn_ultimo_Internalname, "Class", bttBtn_ultimo_Class, true);
               bttBtn_ultimo_Enabled = 0;
               AssignProp("", false, bttBtn_ultimo_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(bttBtn_ultimo_Enabled), 5, 0), true);
            }
         }
         else
         {
            if ( subGrdcfe_fnc_Currentpage( ) == subGrdcfe_fnc_Pagecount( ) )
            {
               bttBtn_primeiro_Class = "paginacao_ativa";
               AssignProp("", false, bttBtn_primeiro_Internalname, "Class", bttBtn_primeiro_Class, true);
               bttBtn_primeiro_Enabled = 1;
               AssignProp("", false, bttBtn_primeiro_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(bttBtn_primeiro_Enabled), 5, 0), true);
               bttBtn_anterior_Class = "paginacao_ativa";
               AssignProp("", false, bttBtn_anterior_Internalname, "Class", bttBtn_anterior_Class, true);
               bttBtn_anterior_Enabled = 1;
               AssignProp("", false, bttBtn_anterior_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(bttBtn_anterior_Enabled), 5, 0), true);
               bttBtn_proximo_Class = "paginacao_inativa";
               AssignProp("", false, bttBtn_proximo_Internalname, "Class", bttBtn_proximo_Class, true);
               bttBtn_proximo_Enabled = 0;
               AssignProp("", false, bttBtn_proximo_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(bttBtn_proximo_Enabled), 5, 0), true);
               bttBtn_ultimo_Class = "paginacao_inativa";
               AssignProp("", false, bttBtn_ultimo_Internalname, "Class", bttBtn_ultimo_Class, true);
               bttBtn_ultimo_Enabled = 0;
               AssignProp("", false, bttBtn_ultimo_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(bttBtn_ultimo_Enabled), 5, 0), true);
            }
            else
            {
               bttBtn_primeiro_Class = "paginacao_ativa";
               AssignProp("", false, bttBtn_primeiro_Internalname, "Class", bttBtn_primeiro_Class, true);
               bttBtn_primeiro_Enabled = 1;
               AssignProp("", false, bttBtn_primeiro_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(bttBtn_primeiro_Enabled), 5, 0), true);
               bttBtn_anterior_Class = "paginacao_ativa";
               AssignProp("", false, bttBtn_anterior_Internalname, "Class", bttBtn_anterior_Class, true);
               bttBtn_anterior_Enabled = 1;
               AssignProp("", false, bttBtn_anterior_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(bttBtn_anterior_Enabled), 5, 0), true);
               bttBtn_proximo_Class = "paginacao_ativa";
               AssignProp("", false, bttBtn_proximo_Internalname, "Class", bttBtn_proximo_Class, true);
               bttBtn_proximo_Enabled = 1;
               AssignProp("", false, bttBtn_proximo_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(bttBtn_proximo_Enabled), 5, 0), true);
               bttBtn_ultimo_Class = "paginacao_ativa";
               AssignProp("", false, bttBtn_ultimo_Internalname, "Class", bttBtn_ultimo_Class, true);
               bttBtn_ultimo_Enabled = 1;
               AssignProp("", false, bttBtn_ultimo_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(bttBtn_ultimo_Enabled), 5, 0), true);
            }
         }
         // The record count is sent as text, formatted to up to 10 digits and then trimmed.
         AV35TotalRegistros = StringUtil.Trim( StringUtil.Str( (decimal)(subGrdcfe_fnc_Recordcount( )), 10, 0));
         AssignAttri("", false, "AV35TotalRegistros", AV35TotalRegistros);
      }

      /// <summary>
      /// Moves to the first page, applies the row count the user chose, then asks for an Ajax
      /// refresh.
      /// </summary>
      protected void E12D62( )
      {
         /* Mostrando2_Click Routine */
         subgrdcfe_firstpage( ) ;
         subGrdcfe_Rows = AV23Mostrando2;
         context.DoAjaxRefresh();
      }

      /// <summary>
      /// Jumps to the page chosen in the page combo. Unlike the button events, it does not request
      /// an Ajax refresh itself.
      /// </summary>
      protected void E13D62( )
      {
         /* Pagatual_Click Routine */
         subgrdcfe_gotopage( AV28PagAtual) ;
      }

      /// <summary>
      /// Each navigation button event moves the grid by one page or to one end, then asks for an
      /// Ajax refresh.
      /// </summary>
      protected void E14D62( )
      {
         /* 'Anterior' Routine */
         subgrdcfe_previouspage( ) ;
         context.DoAjaxRefresh();
      }

      protected void E15D62( )
      {
         /* 'Primeiro' Routine */
         subgrdcfe_firstpage( ) ;
         context.DoAjaxRefresh();
      }

      protected void E16D62( )
      {
         /* 'Proximo' Routine */
         subgrdcfe_nextpage( ) ;
         context.DoAjaxRefresh();
      }

      protected void E17D62( )
      {
         /* 'Ultimo' Routine */
         subgrdcfe_lastpage( ) ;
         context.DoAjaxRefresh();
      }

      /// <summary>
      /// Runs when the RUT filter is validated, and acts only for partners. A valid RUT leads on to
      /// S112. An invalid RUT writes the message straight into the label instead of into
      /// AV78MensagemErro.
      /// </summary>
      protected void E18D62( )
      {
         /* Filtro_emprucIsvalid Routine */
         if ( AV67isParceiro )
         {
            S142 ();
            if ( returnInSub )
            {
               returnInSub = true;
               return;
            }
            if ( AV68isRUTValido )
            {
               S112 ();
               if ( returnInSub )
               {
                  returnInSub = true;
                  return;
               }
            }
            else
            {
               GXt_char1 = "";
               new pnuc037(context ).execute(  "El RUT informado no es valido. Por favor, informe un RUT válido.",  3,  "", out  GXt_char1) ;
               lblTxtmensagem_Caption = GXt_char1;
               AssignProp("", false, lblTxtmensagem_Internalname, "Caption", lblTxtmensagem_Caption, true);
               // The branch combo is emptied and its value set to zero. After this, a later filter
               // check relies only on the RUT and the typed code.
               cmbavCombo_empcodigo.removeAllItems();
               AV53Combo_EmpCodigo = 0;
               AssignAttri("", false, "AV53Combo_EmpCodigo", StringUtil.LTrimStr( (decimal)(AV53Combo_EmpCodigo), 10, 0));
               // Focus returns to the RUT field so the user can correct it.
               GX_FocusControl = edtavFiltro_empruc_Internalname;
               AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
               context.DoAjaxSetFocus(GX_FocusControl);
            }
         }
      }

      /// <summary>
      /// Loads one grid row from the current record's A fields. The descriptions for CFE type, task
      /// type and status come from domain lookups, and a CFE type of zero is shown as empty.
      /// </summary>
      private void E23D62( )
      {
         /* Grdcfe_Load Routine */
         AV21isCFESelecionado = false;
         if ( ( A26CFEtipo == 0 ) || ( 0 == A26CFEtipo ) )
         {
            AV96GrdCFETipo = "";
         }
         else
         {
            AV96GrdCFETipo = gxdomaintpcomprovante.getDescription(context,A26CFEtipo);
         }
         AV98GrdFilTipoTarefa = gxdomaintipotarefafila.getDescription(context,A847FilTipoTarefa);
         AV99GrdFilStatus = gxdomainstatustarefa.getDescription(context,A848FilStatus);
         // The row's RUC and company code are copied into AV88subempresa and AV89subsucursal, and
         // each value's signed token is written to a hidden field. S152 reads both values to build
         // the company name.
         AV88subempresa = A948FilRuc;
         AssignAttri("", false, "AV88subempresa", AV88subempresa);
         GxWebStd.gx_hidden_field( context, "gxhash_vSUBEMPRESA", GetSecureSignedToken( "", StringUtil.RTrim( context.localUtil.Format( AV88subempresa, "")), context));
         AV89subsucursal = A1EmpCodigo;
         AssignAttri("", false, "AV89subsucursal", StringUtil.LTrimStr( (decimal)(AV89subsucursal), 10, 0));
         GxWebStd.gx_hidden_field( context, "gxhash_vSUBSUCURSAL", GetSecureSignedToken( "", context.localUtil.Format( (decimal)(AV89subsucursal), "ZZZZZZZZZ9"), context));
         S152 ();
         if ( returnInSub )
         {
            returnInSub = true;
            return;
         }
         // If S152 finds no matching record, AV90NomeEmpresa keeps its previous value, so this row
         // shows that earlier name.
         AV62GrdEmpresa = AV90NomeEmpresa;
         /* Load Method */
         if ( wbStart != -1 )
         {
            wbStart = 104;
         }
         // sendrow_1042 sends the row with its security row and moves to the next row's index.
         // Then the record counter advances.
         sendrow_1042( ) ;
         GRDCFE_nCurrentRecord = (long)(GRDCFE_nCurrentRecord+1);
      }

      /// <summary>
      /// Builds AV90NomeEmpresa from one database row. With branch code 0, it looks up the company
      /// by RUC and gives "RUC - company name". Otherwise it looks up the branch code and gives
      /// "code - branch name". For example, code 15 with the branch name Centro gives "15 -
      /// Centro".
      /// </summary>
      protected void S152( )
      {
         /* 'BUSCA.NOME.EMPRESA' Routine */
         if ( AV89subsucursal == 0 )
         {
            /* Using cursor H00D64 */
            pr_default.execute(2, new Object[] {AV88subempresa});
            // At most the first row is read, because the loop breaks after one pass. The cursor is
            // closed afterwards whether or not a row was found.
            while ( (pr_default.getStatus(2) != 101) )
            {
               A156EmpRuc = H00D64_A156EmpRuc[0];
               A810EmpRazSocial = H00D64_A810EmpRazSocial[0];
               AV90NomeEmpresa = A156EmpRuc + " - " + A810EmpRazSocial;
               AssignAttri("", false, "AV90NomeEmpresa", AV90NomeEmpresa);
               // Each new name is sent to the client, and its signed hidden token is rewritten so
               // the two match.
               GxWebStd.gx_hidden_field( context, "gxhash_vNOMEEMPRESA", GetSecureSignedToken( "", StringUtil.RTrim( context.localUtil.Format( AV90NomeEmpresa, "")), context));
               /* Exiting from a For First loop. */
               break;
            }
            pr_default.close(2);
         }
         else
         {
            /* Using cursor H00D65 */
            pr_default.execute(3, new Object[] {AV89subsucursal});
            while ( (pr_default.getStatus(3) != 101) )
            {
               A1EmpCodigo = H00D65_A1EmpCodigo[0];
               A563EmpNomSucursal = H00D65_A563EmpNomSucursal[0];
               // The branch code is formatted to up to 10 digits and trimmed before the branch
               // name is joined to it.
               AV90NomeEmpresa = StringUtil.Trim( StringUtil.Str( (decimal)(A1EmpCodigo), 10, 0)) + " - " + A563EmpNomSucursal;
               AssignAttri("", false, "AV90NomeEmpresa", AV90NomeEmpresa);
               GxWebStd.gx_hidden_field( context, "gxhash_vNOMEEMPRESA", GetSecureSignedToken( "", StringUtil.RTrim( context.localUtil.Format( AV90NomeEmpresa, "")), context));
               /* Exiting from a For First loop. */
               break;
            }
            pr_default.close(3);
         }
      }

   }

}
