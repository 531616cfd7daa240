/*
 * Builds and refreshes a paged company grid, then handles the grid's release and block buttons.
 * E200H2 runs at most once while gx_refresh_fired stays set. It runs the load subroutines in a
 * fixed order and pushes the filter collection, the page collection and the combo values back
 * through the Ajax response. S172 walks AV129SDTTNUC007 and, for each item, builds status HTML,
 * remaining-days HTML and action icons, recording per-row flags (AV160isLiberar, AV161isBloquear
 * and others). E210H2 and E220H2 read those flags and the grid variables, open pelnora087.aspx
 * with encrypted parameters, and then request an Ajax refresh.
 */
using GeneXus;
using GeneXus.Encryption;
using GeneXus.Http;
using GeneXus.Utils;
using System;
using System.Security;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Xml.Serialization;
namespace GeneXus.Programs {
   public partial class pelnora010 : GXDataArea, System.Web.SessionState.IRequiresSessionState
   {
      /// <summary>
      /// Refresh event. Its early returns depend on returnInSub, which any called subroutine may
      /// set to abort the rest of the sequence.
      /// </summary>
      protected void E200H2( )
      {
         // Once this flag is true, any later call returns at once, so the refresh body runs a
         // single time until something else clears it.
         if ( gx_refresh_fired )
         {
            return  ;
         }
         gx_refresh_fired = true;
         returnInSub = false;
         // Only the first pass installs the polling script and loads the message caption; later
         // passes blank that caption.
         if ( ! AV153isOnce )
         {
            AV153isOnce = true;
            AssignAttri("", false, "AV153isOnce", AV153isOnce);
            // The script checks sessionStorage every 1000 ms for the 'statusAlterado' key; when it
            // is present it fires the 'BUSCAREMPRESAS' event and removes the key so the search
            // runs once per change.
            lblJs_Caption = "<script>setInterval(function(){let session = sessionStorage.getItem('statusAlterado');if(session != null){gx.evt.execEvt('', false, 'E\\'BUSCAREMPRESAS\\'.', this);sessionStorage.removeItem('statusAlterado');}}, 1000);</script>";
            AssignProp("", false, lblJs_Internalname, "Caption", lblJs_Caption, true);
            // GXt_char1 is a shared scratch output; it is reset before each call that fills it.
            GXt_char1 = "";
            new pnuc419(context ).execute( out  GXt_char1) ;
            lblTxbmensagembloqueio_Caption = GXt_char1;
            AssignProp("", false, lblTxbmensagembloqueio_Internalname, "Caption", lblTxbmensagembloqueio_Caption, true);
         }
         else
         {
            lblTxbmensagembloqueio_Caption = "";
            AssignProp("", false, lblTxbmensagembloqueio_Internalname, "Caption", lblTxbmensagembloqueio_Caption, true);
         }
         /* Execute user subroutine: 'CARREGATITULO' */
         S122 ();
         if (returnInSub) return;
         /* Execute user subroutine: 'CARREGAGRID' */
         S132 ();
         if (returnInSub) return;
         /* Execute user subroutine: 'CARREGAJUROS' */
         S142 ();
         if (returnInSub) return;
         /* Execute user subroutine: 'CARREGAPAGINACAO' */
         S152 ();
         if (returnInSub) return;
         // AV151isErro is checked only after the title, grid, interest and pagination loads have
         // run; on error the totals and row rendering are skipped.
         if ( ! AV151isErro )
         {
            /* Execute user subroutine: 'TOTALREGISTROS' */
            S162 ();
            if (returnInSub) return;
            /* Execute user subroutine: 'CARREGARMOSTRANDO' */
            S172 ();
            if (returnInSub) return;
         }
         else
         {
            // Forcing the total to 0 keeps the count shown on the client consistent with the empty
            // grid.
            AV138TotalRegistrosSDT = 0;
            AssignAttri("", false, "AV138TotalRegistrosSDT", StringUtil.LTrimStr( (decimal)(AV138TotalRegistrosSDT), 10, 0));
         }
         /* Execute user subroutine: 'CARREGARITENSPORPAGINA' */
         S182 ();
         if (returnInSub) return;
         // From here the collections and selected combo keys are re-sent to the client. Numeric
         // keys go through Str then Trim, e.g. page 3 with width 4 gives "   3" then "3", to match
         // the combo item text.
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV136SDTFiltrosGestionDeEmpresas", AV136SDTFiltrosGestionDeEmpresas);
         cmbavPagatual.CurrentValue = StringUtil.Trim( StringUtil.Str( (decimal)(AV14PagAtual), 4, 0));
         AssignProp("", false, cmbavPagatual_Internalname, "Values", cmbavPagatual.ToJavascriptSource(), true);
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV129SDTTNUC007", AV129SDTTNUC007);
         // These three grid-column combos only get CurrentValue; the combos below also send their
         // Values list via AssignProp.
         cmbavAmbientelicenca.CurrentValue = StringUtil.Trim( StringUtil.Str( (decimal)(AV47AmbienteLicenca), 1, 0));
         cmbavEmpsucstatusgrid.CurrentValue = StringUtil.Trim( StringUtil.Str( (decimal)(AV88EmpSucStatusGrid), 1, 0));
         cmbavAuxempambiente.CurrentValue = StringUtil.Trim( StringUtil.Str( (decimal)(AV165auxEmpAmbiente), 1, 0));
         cmbavFilempmodcomercial.CurrentValue = StringUtil.Trim( StringUtil.Str( (decimal)(AV115FilEmpModComercial), 10, 0));
         AssignProp("", false, cmbavFilempmodcomercial_Internalname, "Values", cmbavFilempmodcomercial.ToJavascriptSource(), true);
         cmbavEmpsucstatus.CurrentValue = StringUtil.Trim( StringUtil.Str( (decimal)(AV39EmpSucStatus), 1, 0));
         AssignProp("", false, cmbavEmpsucstatus_Internalname, "Values", cmbavEmpsucstatus.ToJavascriptSource(), true);
         cmbavStatussollicenca.CurrentValue = StringUtil.Trim( StringUtil.Str( (decimal)(AV41StatusSolLicenca), 4, 0));
         AssignProp("", false, cmbavStatussollicenca_Internalname, "Values", cmbavStatussollicenca.ToJavascriptSource(), true);
         cmbavTipobuscasocio.CurrentValue = StringUtil.Trim( StringUtil.Str( (decimal)(AV125TipoBuscaSocio), 1, 0));
         AssignProp("", false, cmbavTipobuscasocio_Internalname, "Values", cmbavTipobuscasocio.ToJavascriptSource(), true);
         dynavSocclavesocio.CurrentValue = StringUtil.RTrim( AV128SocClaveSocio);
         AssignProp("", false, dynavSocclavesocio_Internalname, "Values", dynavSocclavesocio.ToJavascriptSource(), true);
         cmbavMostrando2.CurrentValue = StringUtil.Trim( StringUtil.Str( (decimal)(AV23Mostrando2), 4, 0));
         AssignProp("", false, cmbavMostrando2_Internalname, "Values", cmbavMostrando2.ToJavascriptSource(), true);
      }

      /// <summary>
      /// Renders one grid row per collection item. It writes shared page variables and control
      /// properties for each row and then sends the row, so every value must be assigned before
      /// sendrow_852 runs.
      /// </summary>
      protected void S172( )
      {
         /* 'CARREGARMOSTRANDO' Routine */
         returnInSub = false;
         // Nothing is rendered when the total is 0, even if the collection still holds items.
         if ( ! (0==AV138TotalRegistrosSDT) )
         {
            AV168GXV1 = 1;
            // The collection is indexed from 1, so the loop runs from 1 up to and including Count.
            while ( AV168GXV1 <= AV129SDTTNUC007.Count )
            {
               AV137SDTTNUC007_Item = ((SdtSDTTNUC007_SDTTNUC007Item)AV129SDTTNUC007.Item(AV168GXV1));
               AV47AmbienteLicenca = AV137SDTTNUC007_Item.gxTpr_Empambiente;
               AV79StatusIdLicenca = AV137SDTTNUC007_Item.gxTpr_Statussollicenca;
               AV67StatusLicenca = gxdomainstatussollicenca.getDescription(context,AV79StatusIdLicenca);
               AV118EmpDatSolLicenca = AV137SDTTNUC007_Item.gxTpr_Empdatsollicenca;
               edtavStatuslicencahtml_Class = "";
               AV119StatusLicencaHTML = "";
               // Status 3 replaces the request-status description with the environment description
               // and gets the confirmed style; status 2 or 6 gets the rejected style; any other
               // status gets no extra class.
               if ( AV79StatusIdLicenca == 3 )
               {
                  AV67StatusLicenca = gxdomainambientelicenca.getDescription(context,AV47AmbienteLicenca);
                  edtavStatuslicencahtml_Class = " statusConfirmado";
               }
               else if ( ( AV79StatusIdLicenca == 2 ) || ( AV79StatusIdLicenca == 6 ) )
               {
                  edtavStatuslicencahtml_Class = " statusRejeitado";
               }
               else
               {
                  edtavStatuslicencahtml_Class = "";
               }
               // DateTime.MinValue stands for "no request date": the plain description is shown;
               // otherwise the date and time go in a contextual span ahead of the description.
               if ( AV118EmpDatSolLicenca == DateTime.MinValue )
               {
                  AV119StatusLicencaHTML = AV67StatusLicenca;
               }
               else
               {
                  AV119StatusLicencaHTML = "<span style=\"z-index:auto;\" class=\"bcontexto\">";
                  AV119StatusLicencaHTML = AV119StatusLicencaHTML + "<span style=\"width:100px;\">" + StringUtil.Trim( context.localUtil.TToC( AV118EmpDatSolLicenca, 8, 5, 0, 3, "/", ":", " ")) + "</span>";
                  AV119StatusLicencaHTML += "<span>";
                  AV119StatusLicencaHTML += AV67StatusLicenca;
                  AV119StatusLicencaHTML += "</span>";
                  AV119StatusLicencaHTML += "</span>";
               }
               AV78auxEmpRUC = AV137SDTTNUC007_Item.gxTpr_Empruc;
               // Both values are reset before each item so nothing carries over from the previous
               // row if the item's date is empty.
               AV71CerFchVencimiento = DateTime.MinValue;
               AV69DiasRestantes = 0;
               AV71CerFchVencimiento = AV137SDTTNUC007_Item.gxTpr_Empcerfchvencimiento;
               // pnuc107 receives the expiry date and AV68emptyDateTime; its output in
               // AV69DiasRestantes is read below as whole days left.
               new pnuc107(context ).execute(  AV71CerFchVencimiento,  AV68emptyDateTime, out  AV69DiasRestantes) ;
               AV87EmpCodigoGrid = AV137SDTTNUC007_Item.gxTpr_Empcodigo;
               AV88EmpSucStatusGrid = AV137SDTTNUC007_Item.gxTpr_Empsucstatus;
               AV89EmpRUCGrid = AV137SDTTNUC007_Item.gxTpr_Empruc;
               edtavEmprucgrid_Tooltiptext = StringUtil.Trim( AV137SDTTNUC007_Item.gxTpr_Emprazsocial);
               edtavEmpnomcomercialgrid_Tooltiptext = "";
               // When a branch name exists it is shown, and the commercial name becomes the
               // tooltip only if it differs after trimming; otherwise the commercial name is shown
               // with an empty tooltip.
               if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV137SDTTNUC007_Item.gxTpr_Empnomsucursal)) )
               {
                  AV81EmpNomComercialGrid = AV137SDTTNUC007_Item.gxTpr_Empnomsucursal;
                  if ( StringUtil.StrCmp(StringUtil.Trim( AV137SDTTNUC007_Item.gxTpr_Empnomsucursal), StringUtil.Trim( AV137SDTTNUC007_Item.gxTpr_Empnomcomercial)) != 0 )
                  {
                     edtavEmpnomcomercialgrid_Tooltiptext = StringUtil.Trim( AV137SDTTNUC007_Item.gxTpr_Empnomcomercial);
                  }
               }
               else
               {
                  AV81EmpNomComercialGrid = AV137SDTTNUC007_Item.gxTpr_Empnomcomercial;
               }
               AV90EmpCodDGISucursalGrid = AV137SDTTNUC007_Item.gxTpr_Empcoddgisucursal;
               // For user type "A" on the cloud setting, the partner's business name is shown
               // (falling back to the partner key) with the key as tooltip. In other cases the key
               // is shown and the business name becomes the tooltip when present.
               if ( ( StringUtil.StrCmp(AV18VariaveisGlobais.gxTpr_Usrtipo, "A") == 0 ) && AV127isNuvem )
               {
                  if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV137SDTTNUC007_Item.gxTpr_Socrazaosocial)) )
                  {
                     AV91EmpChaveParceiroGrid = StringUtil.Trim( AV137SDTTNUC007_Item.gxTpr_Socrazaosocial);
                  }
                  else
                  {
                     AV91EmpChaveParceiroGrid = AV137SDTTNUC007_Item.gxTpr_Empchaveparceiro;
                  }
                  edtavEmpchaveparceirogrid_Tooltiptext = AV137SDTTNUC007_Item.gxTpr_Empchaveparceiro;
               }
               else
               {
                  AV91EmpChaveParceiroGrid = AV137SDTTNUC007_Item.gxTpr_Empchaveparceiro;
                  if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV137SDTTNUC007_Item.gxTpr_Socrazaosocial)) )
                  {
                     edtavEmpchaveparceirogrid_Tooltiptext = StringUtil.Trim( AV137SDTTNUC007_Item.gxTpr_Socrazaosocial);
                  }
               }
               AV97EmpNomSucursalGrid = AV137SDTTNUC007_Item.gxTpr_Empnomsucursal;
               AV98EmpRazSocialGrid = AV137SDTTNUC007_Item.gxTpr_Emprazsocial;
               edtavDiasrestanteshtml_Class = "";
               // An empty expiry date yields no HTML; otherwise the formatted date is followed by
               // a remaining-time text in nested spans.
               if ( AV71CerFchVencimiento == DateTime.MinValue )
               {
                  AV74DiasRestantesHtml = "";
               }
               else
               {
                  AV74DiasRestantesHtml = "<span style=\"z-index:auto;\" class=\"bcontexto\"><span>" + context.localUtil.Format( AV71CerFchVencimiento, "99/99/9999 99:99") + "</span>";
                  AV74DiasRestantesHtml += "<span>";
                  // One day or more prints a count: 1 gives "1 día", 5 gives "5 días".
                  if ( AV69DiasRestantes >= 1 )
                  {
                     if ( AV69DiasRestantes == 1 )
                     {
                        AV74DiasRestantesHtml = AV74DiasRestantesHtml + StringUtil.Trim( StringUtil.Str( (decimal)(AV69DiasRestantes), 10, 0)) + " día";
                     }
                     else
                     {
                        AV74DiasRestantesHtml = AV74DiasRestantesHtml + StringUtil.Trim( StringUtil.Str( (decimal)(AV69DiasRestantes), 10, 0)) + " días";
                     }
                     edtavDiasrestanteshtml_Class = "";
                  }
                  else if ( ( AV69DiasRestantes < 1 ) && ( AV69DiasRestantes >= 0 ) )
                  {
                     GXt_dtime2 = DateTime.MinValue;
                     new pnuc140(context ).execute( out  GXt_dtime2) ;
                     // The gap is treated as seconds, as the 3600 thresholds show. Dividing by 60
                     // twice with a truncating cast gives whole hours, e.g. 7500 → 125 → 2, giving
                     // "Cerca de 2 hora(s)".
                     AV72Diff = DateTimeUtil.TDiff( AV71CerFchVencimiento, GXt_dtime2);
                     AV73DiffAux = (long)(AV72Diff/ (decimal)(60));
                     AV73DiffAux = (long)(AV73DiffAux/ (decimal)(60));
                     AV105DiasRestantestxt = "";
                     // A gap of zero or less counts as expired and gets the rejected style.
                     if ( ! ( AV72Diff > 0 ) )
                     {
                        AV74DiasRestantesHtml += "Vencido";
                        edtavDiasrestanteshtml_Class = " statusRejeitado";
                     }
                     else
                     {
                        if ( AV72Diff >= 3600 )
                        {
                           AV105DiasRestantestxt = StringUtil.Format( "Cerca de %1 hora(s)", StringUtil.Str( (decimal)(AV73DiffAux), 10, 0), "", "", "", "", "", "", "", "");
                        }
                        else
                        {
                           if ( ( AV72Diff < 3600 ) && ( AV72Diff > 0 ) )
                           {
                              AV105DiasRestantestxt = "Menos de una 1 hora";
                           }
                        }
                        edtavDiasrestanteshtml_Class = "";
                     }
                     AV74DiasRestantesHtml += AV105DiasRestantestxt;
                  }
                  else if ( AV69DiasRestantes < 0 )
                  {
                     AV74DiasRestantesHtml += "Vencido";
                     edtavDiasrestanteshtml_Class = " statusRejeitado";
                  }
                  // Closes both spans opened above, whichever branch supplied the text.
                  AV74DiasRestantesHtml += "</span></span>";
               }
               // Icon template: %1 becomes the tooltip text and %2 the icon class suffix. For
               // example, "Liberar" and "check-circle" produce an icon with class "ico
               // ico-check-circle …" containing a "Liberar" span.
               AV34BtnBaseHTML = "<i class=\"ico ico-%2 icon-link-sm bcontexto\"><span>%1</span></i>";
               /* Execute user subroutine: 'INICIALIZARTIPOPUP' */
               S192 ();
               if (returnInSub) return;
               AV160isLiberar = false;
               // Release is blocked for a migrated company whose commercial model is 0, whatever
               // its status. Otherwise it is enabled for status 2 or 3, but not when the list is
               // filtered by date.
               if ( ( AV137SDTTNUC007_Item.gxTpr_Empmodcomercial == 0 ) && AV156EmpMigradaNube )
               {
                  AV31BtnLiberar = StringUtil.Format( AV34BtnBaseHTML, "Liberar no disponible. La empresa migró de InHouse y no tiene modelo comercial. Se debe hacer una solicitud de licencia.", "check-circle inactive", "", "", "", "", "", "", "");
               }
               else if ( ( ( AV137SDTTNUC007_Item.gxTpr_Empsucstatus == 2 ) || ( AV137SDTTNUC007_Item.gxTpr_Empsucstatus == 3 ) ) && ! AV150isFilPorData )
               {
                  AV31BtnLiberar = StringUtil.Format( AV34BtnBaseHTML, "Liberar", "check-circle", "", "", "", "", "", "", "");
                  AV160isLiberar = true;
               }
               else
               {
                  AV31BtnLiberar = StringUtil.Format( AV34BtnBaseHTML, "Liberar no disponible", "check-circle inactive", "", "", "", "", "", "", "");
               }
               // Block is enabled only for status 1 without a date filter; E220H2 repeats this
               // check.
               AV161isBloquear = false;
               if ( ( AV137SDTTNUC007_Item.gxTpr_Empsucstatus == 1 ) && ! AV150isFilPorData )
               {
                  AV33BtnBloquear = StringUtil.Format( AV34BtnBaseHTML, "Bloquear", "block-h", "", "", "", "", "", "", "");
                  AV161isBloquear = true;
               }
               else
               {
                  AV33BtnBloquear = StringUtil.Format( AV34BtnBaseHTML, "Bloquear no disponible", "block-h inactive", "", "", "", "", "", "", "");
               }
               // Deactivate is enabled for status 1 or 2 without a date filter.
               AV162isInativar = false;
               if ( ( ( AV137SDTTNUC007_Item.gxTpr_Empsucstatus == 2 ) || ( AV137SDTTNUC007_Item.gxTpr_Empsucstatus == 1 ) ) && ! AV150isFilPorData )
               {
                  AV32BtnOnOff = StringUtil.Format( AV34BtnBaseHTML, "Desactivar", "power-off icon-off", "", "", "", "", "", "", "");
                  AV162isInativar = true;
               }
               else
               {
                  AV32BtnOnOff = StringUtil.Format( AV34BtnBaseHTML, "Inactivar no disponible", "power-off icon-off inactive", "", "", "", "", "", "", "");
               }
               // Licensing is enabled for a migrated company with model 0 in status 3. Otherwise
               // status 3 or a date filter disables it, and any other status enables it, e.g.
               // status 1 with model 5.
               AV163isLicenciar = false;
               if ( ( AV137SDTTNUC007_Item.gxTpr_Empmodcomercial == 0 ) && AV156EmpMigradaNube && ( AV137SDTTNUC007_Item.gxTpr_Empsucstatus == 3 ) && ! AV150isFilPorData )
               {
                  AV110BtnLicenciamento = StringUtil.Format( AV34BtnBaseHTML, "Wizard de Licenciamiento", "file-cert", "", "", "", "", "", "", "");
                  AV163isLicenciar = true;
               }
               else
               {
                  if ( ( AV137SDTTNUC007_Item.gxTpr_Empsucstatus == 3 ) || AV150isFilPorData )
                  {
                     AV110BtnLicenciamento = StringUtil.Format( AV34BtnBaseHTML, "Wizard de Licenciamiento indisponible", "file-cert inactive", "", "", "", "", "", "", "");
                  }
                  else
                  {
                     AV110BtnLicenciamento = StringUtil.Format( AV34BtnBaseHTML, "Wizard de Licenciamiento", "file-cert", "", "", "", "", "", "", "");
                     AV163isLicenciar = true;
                  }
               }
               AV148PopUpHistorico = StringUtil.Format( AV34BtnBaseHTML, "Historial de solicitud de licencia", "file-text", "", "", "", "", "", "", "");
               // Model 0 shows "Licenciamiento" only when not in the cloud and the environment is
               // 3, otherwise blank; any other model shows its name from the item.
               if ( AV137SDTTNUC007_Item.gxTpr_Empmodcomercial == 0 )
               {
                  if ( ( ! AV127isNuvem ) && ( AV47AmbienteLicenca == 3 ) )
                  {
                     AV113EmpModComercial = "Licenciamiento";
                  }
                  else
                  {
                     AV113EmpModComercial = "";
                  }
               }
               else
               {
                  AV113EmpModComercial = AV137SDTTNUC007_Item.gxTpr_Modcomnome;
               }
               // Copies the row's environment into the variable that E200H2 and the handlers push
               // to cmbavAuxempambiente.
               AV165auxEmpAmbiente = AV47AmbienteLicenca;
               sendrow_852( ) ;
               sendsecurityrow_852( ) ;
               // The counter advances only after the row is sent; an early return from S192 stops
               // the remaining rows.
               AV168GXV1 = (int)(AV168GXV1+1);
            }
         }
      }

      /// <summary>
      /// Release handler. It acts only when the row flag from S172 is set and the status rule still
      /// holds, then refreshes in every case.
      /// </summary>
      protected void E210H2( )
      {
         /* 'BTNLIBERAR' Routine */
         returnInSub = false;
         if ( AV160isLiberar )
         {
            if ( ( ( AV88EmpSucStatusGrid == 2 ) || ( AV88EmpSucStatusGrid == 3 ) ) && ! AV150isFilPorData )
            {
               /* Execute user subroutine: 'INICIALIZARTIPOPUP' */
               S192 ();
               if (returnInSub) return;
               // For status 3 on a migrated company, a false result from pnuc308.executeUdp shows
               // a message built by pcfe025 and pnuc037 instead of opening the status window.
               if ( ( AV88EmpSucStatusGrid == 3 ) && AV156EmpMigradaNube && ! new pnuc308(context).executeUdp( ) )
               {
                  GXt_char1 = "";
                  GXt_char3 = "";
                  new pcfe025(context ).execute(  454,  0, out  GXt_char3) ;
                  new pnuc037(context ).execute(  GXt_char3,  3,  "", out  GXt_char1) ;
                  lblTxtmensagem_Caption = GXt_char1;
                  AssignProp("", false, lblTxtmensagem_Internalname, "Caption", lblTxtmensagem_Caption, true);
               }
               else
               {
                  AV51EmpCodigo = AV87EmpCodigoGrid;
                  // Target status 1, with the current grid status passed as the previous status.
                  AV106NovoStatusEmpresa = 1;
                  AV108AntigoStatusEmpresa = AV88EmpSucStatusGrid;
                  GXKey = Crypto.GetSiteKey( );
                  // The query is the page name followed by the comma-joined code, new status and
                  // old status, e.g. code 15 from status 3 gives "pelnora087.aspx15,1,3". A
                  // 6-character checksum is appended and the result is encrypted with the site
                  // key, so the three values must stay in this order.
                  GXEncryptionTmp = "pelnora087.aspx"+UrlEncode(StringUtil.LTrimStr(AV51EmpCodigo,10,0)) + "," + UrlEncode(StringUtil.LTrimStr(AV106NovoStatusEmpresa,1,0)) + "," + UrlEncode(StringUtil.LTrimStr(AV108AntigoStatusEmpresa,1,0));
                  AV21Window.Url = formatLink("pelnora087.aspx") + "?" + UriEncrypt64( GXEncryptionTmp+Crypto.CheckSum( GXEncryptionTmp, 6), GXKey);
                  // No return parameters are read back; the grid is refreshed through
                  // DoAjaxRefresh and the sessionStorage poll instead.
                  AV21Window.SetReturnParms(new Object[] {});
                  AV21Window.Width = 800;
                  AV21Window.Height = 350;
                  AV21Window.Autoresize = 0;
                  context.NewWindow(AV21Window);
               }
            }
         }
         // Runs whether or not a window was opened, so the grid and combos are always re-sent
         // after a click.
         context.DoAjaxRefresh();
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV136SDTFiltrosGestionDeEmpresas", AV136SDTFiltrosGestionDeEmpresas);
         cmbavPagatual.CurrentValue = StringUtil.Trim( StringUtil.Str( (decimal)(AV14PagAtual), 4, 0));
         AssignProp("", false, cmbavPagatual_Internalname, "Values", cmbavPagatual.ToJavascriptSource(), true);
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV129SDTTNUC007", AV129SDTTNUC007);
         cmbavAmbientelicenca.CurrentValue = StringUtil.Trim( StringUtil.Str( (decimal)(AV47AmbienteLicenca), 1, 0));
         cmbavEmpsucstatusgrid.CurrentValue = StringUtil.Trim( StringUtil.Str( (decimal)(AV88EmpSucStatusGrid), 1, 0));
         cmbavAuxempambiente.CurrentValue = StringUtil.Trim( StringUtil.Str( (decimal)(AV165auxEmpAmbiente), 1, 0));
         cmbavFilempmodcomercial.CurrentValue = StringUtil.Trim( StringUtil.Str( (decimal)(AV115FilEmpModComercial), 10, 0));
         AssignProp("", false, cmbavFilempmodcomercial_Internalname, "Values", cmbavFilempmodcomercial.ToJavascriptSource(), true);
         cmbavEmpsucstatus.CurrentValue = StringUtil.Trim( StringUtil.Str( (decimal)(AV39EmpSucStatus), 1, 0));
         AssignProp("", false, cmbavEmpsucstatus_Internalname, "Values", cmbavEmpsucstatus.ToJavascriptSource(), true);
         cmbavStatussollicenca.CurrentValue = StringUtil.Trim( StringUtil.Str( (decimal)(AV41StatusSolLicenca), 4, 0));
         AssignProp("", false, cmbavStatussollicenca_Internalname, "Values", cmbavStatussollicenca.ToJavascriptSource(), true);
         cmbavTipobuscasocio.CurrentValue = StringUtil.Trim( StringUtil.Str( (decimal)(AV125TipoBuscaSocio), 1, 0));
         AssignProp("", false, cmbavTipobuscasocio_Internalname, "Values", cmbavTipobuscasocio.ToJavascriptSource(), true);
         dynavSocclavesocio.CurrentValue = StringUtil.RTrim( AV128SocClaveSocio);
         AssignProp("", false, dynavSocclavesocio_Internalname, "Values", dynavSocclavesocio.ToJavascriptSource(), true);
         cmbavMostrando2.CurrentValue = StringUtil.Trim( StringUtil.Str( (decimal)(AV23Mostrando2), 4, 0));
         AssignProp("", false, cmbavMostrando2_Internalname, "Values", cmbavMostrando2.ToJavascriptSource(), true);
      }

      /// <summary>
      /// Block handler. It acts only for a row flagged as blockable whose status is still 1 with no
      /// date filter.
      /// </summary>
      protected void E220H2( )
      {
         /* 'BTNBLOQUEAR' Routine */
         returnInSub = false;
         if ( AV161isBloquear )
         {
            if ( ( AV88EmpSucStatusGrid == 1 ) && ! AV150isFilPorData )
            {
               AV51EmpCodigo = AV87EmpCodigoGrid;
               // Target status 2, with status 1 sent as the previous status, using the same
               // encrypted link format as the release handler.
               AV106NovoStatusEmpresa = 2;
               AV108AntigoStatusEmpresa = AV88EmpSucStatusGrid;
               GXKey = Crypto.GetSiteKey( );
               GXEncryptionTmp = "pelnora087.aspx"+UrlEncode(StringUtil.LTrimStr(AV51EmpCodigo,10,0)) + "," + UrlEncode(StringUtil.LTrimStr(AV106NovoStatusEmpresa,1,0)) + "," + UrlEncode(StringUtil.LTrimStr(AV108AntigoStatusEmpresa,1,0));
               AV21Window.Url = formatLink("pelnora087.aspx") + "?" + UriEncrypt64( GXEncryptionTmp+Crypto.CheckSum( GXEncryptionTmp, 6), GXKey);
               AV21Window.SetReturnParms(new Object[] {});
               AV21Window.Width = 800;
               AV21Window.Height = 350;
               AV21Window.Autoresize = 0;
               context.NewWindow(AV21Window);
            }
         }
         // The refresh and the re-sending of the combo values happen even when the row is not
         // blockable.
         context.DoAjaxRefresh();
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV136SDTFiltrosGestionDeEmpresas", AV136SDTFiltrosGestionDeEmpresas);
         cmbavPagatual.CurrentValue = StringUtil.Trim( StringUtil.Str( (decimal)(AV14PagAtual), 4, 0));
         AssignProp("", false, cmbavPagatual_Internalname, "Values", cmbavPagatual.ToJavascriptSource(), true);
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV129SDTTNUC007", AV129SDTTNUC007);
         cmbavAmbientelicenca.CurrentValue = StringUtil.Trim( StringUtil.Str( (decimal)(AV47AmbienteLicenca), 1, 0));
         cmbavEmpsucstatusgrid.CurrentValue = StringUtil.Trim( StringUtil.Str( (decimal)(AV88EmpSucStatusGrid), 1, 0));
         cmbavAuxempambiente.CurrentValue = StringUtil.Trim( StringUtil.Str( (decimal)(AV165auxEmpAmbiente), 1, 0));
         cmbavFilempmodcomercial.CurrentValue = StringUtil.Trim( StringUtil.Str( (decimal)(AV115FilEmpModComercial), 10, 0));
         AssignProp("", false, cmbavFilempmodcomercial_Internalname, "Values", cmbavFilempmodcomercial.ToJavascriptSource(), true);
         cmbavEmpsucstatus.CurrentValue = StringUtil.Trim( StringUtil.Str( (decimal)(AV39EmpSucStatus), 1, 0));
         AssignProp("", false, cmbavEmpsucstatus_Internalname, "Values", cmbavEmpsucstatus.ToJavascriptSource(), true);
         cmbavStatussollicenca.CurrentValue = StringUtil.Trim( StringUtil.Str( (decimal)(AV41StatusSolLicenca), 4, 0));
         AssignProp("", false, cmbavStatussollicenca_Internalname, "Values", cmbavStatussollicenca.ToJavascriptSource(), true);
         cmbavTipobuscasocio.CurrentValue = StringUtil.Trim( StringUtil.Str( (decimal)(AV125TipoBuscaSocio), 1, 0));
         AssignProp("", false, cmbavTipobuscasocio_Internalname, "Values", cmbavTipobuscasocio.ToJavascriptSource(), true);
         dynavSocclavesocio.CurrentValue = StringUtil.RTrim( AV128SocClaveSocio);
         AssignProp("", false, dynavSocclavesocio_Internalname, "Values", dynavSocclavesocio.ToJavascriptSource(), true);
         cmbavMostrando2.CurrentValue = StringUtil.Trim( StringUtil.Str( (decimal)(AV23Mostrando2), 4, 0));
         AssignProp("", false, cmbavMostrando2_Internalname, "Values", cmbavMostrando2.ToJavascriptSource(), true);
      }
   }

}
