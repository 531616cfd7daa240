/*
 * Server-side event handlers for a company-management web page: an inactivate action, a license
 * action, a filter action, two combo-validation events and a previous-page action. Each handler
 * first clears returnInSub, then acts on shared AV fields of the class: it opens an encrypted
 * popup, redirects to another page, shows a message, or changes the current page number. Apart
 * from the early returns after S202 and S192, every handler then pushes the filter SDT, the
 * AV129SDTTNUC007 SDT and the current value of each combo box back to the client. Only the
 * previous-page handler, when already on page 1, skips context.DoAjaxRefresh.
 */
using System;
using GeneXus.XML;
using System.Xml.Serialization;
using System.Drawing.Imaging;
using System.Web.Security;
using GeneXus.Application;
using GeneXus.Utils;
using GeneXus.Data;
using GeneXus.Encryption;
using GeneXus.Http;
using GeneXus.Http.Server;
using GeneXus.Http.Client;
using GeneXus.WebControls;
using System.Web;
using GeneXus.Procedure;
using GeneXus.XMLSerialize;
using GeneXus.Search;
using GeneXus.Programs;
using GeneXus.Storage;
namespace GeneXus.Programs {
   public partial class pelnora010 : GXDataArea , System.Web.SessionState.IRequiresSessionState
   {
      /// <summary>
      /// Inactivate action. It only acts when AV162isInativar is true, the grid status is 1 or 2
      /// and the list is not filtered by date. It then either shows a message or opens a popup that
      /// carries the company code, the new status and the old status. In every other case it falls
      /// through to the shared refresh and client sync at the end.
      /// </summary>
      protected void E230H2( )
      {
         // Cleared here so that only a returnInSub set by S202 during this event can cut the
         // handler short, not a value left over from an earlier routine.
         returnInSub = false ;
         if ( AV162isInativar )
         {
            if ( ( AV88EmpSucStatusGrid == 2 ) || ( AV88EmpSucStatusGrid == 1 ) )
            {
               if ( ! AV150isFilPorData )
               {
                  // S202 runs before the branch. The branch below reads AV159isExisteSucAtiva only
                  // after this call.
                  S202 ();
                  // An early return here also skips DoAjaxRefresh and all combo syncing at the end
                  // of the method.
                  if (returnInSub) return;
                  if ( AV159isExisteSucAtiva )
                  {
                     // GXt_char3 is cleared before it is used as the out parameter. pnuc037
                     // receives the message text, the value 3 and an empty string, and whatever it
                     // returns becomes the caption of the message label.
                     GXt_char3 = "" ;
                     new pnuc037(context ).execute(  "Identificamos que ese registro pertenence a una casa principal. Necesario acceder a Panel de Control > Datos de la empresa y en la opción Casa Principal y Sucursales seleccionar el registro que asumirá cómo casa principal del RUT. Solamente después de eso será permitido inactivar.",  3,  "", out  GXt_char3) ;
                     lblTxtmensagem_Caption = GXt_char3 ;
                     // The caption changes only on the server until AssignProp sends it to the
                     // client in the Ajax response.
                     AssignProp("", false, lblTxtmensagem_Internalname, "Caption", lblTxtmensagem_Caption, true);
                     // The script placed in this label's caption scrolls the browser to the top,
                     // so the message label set just above comes into view.
                     lblJs2_Caption = "<script>window.scrollTo(0,0)</script>" ;
                     AssignProp("", false, lblJs2_Internalname, "Caption", lblJs2_Caption, true);
                  }
                  else
                  {
                     // Copies the selected grid row into the popup parameters: its company code, a
                     // new status of 3 and its current grid status as the old status. For a row
                     // with status 2 the popup gets new status 3 and old status 2.
                     AV51EmpCodigo = AV87EmpCodigoGrid ;
                     AV106NovoStatusEmpresa = 3 ;
                     AV108AntigoStatusEmpresa = AV88EmpSucStatusGrid ;
                     GXKey = Crypto.GetSiteKey( ) ;
                     // Builds the plain parameter string: the page name, then the URL-encoded code
                     // (left-trimmed, up to 10 digits) and both statuses (1 digit each), joined by
                     // commas. For code 123 and statuses 3 and 2 this gives
                     // "pelnora087.aspx123,3,2", with no separator after the page name.
                     GXEncryptionTmp = "pelnora087.aspx"+UrlEncode(StringUtil.LTrimStr(AV51EmpCodigo,10,0)) + "," + UrlEncode(StringUtil.LTrimStr((decimal)(AV106NovoStatusEmpresa),1,0)) + "," + UrlEncode(StringUtil.LTrimStr((decimal)(AV108AntigoStatusEmpresa),1,0)) ;
                     // The checksum from Crypto.CheckSum(…, 6) is appended to that string before
                     // UriEncrypt64 encrypts it with the site key. The result is the whole query
                     // string after "?", so the target page can only read parameters built this
                     // same way.
                     AV21Window.Url = formatLink("pelnora087.aspx") + "?" + UriEncrypt64( GXEncryptionTmp+Crypto.CheckSum( GXEncryptionTmp, 6), GXKey) ;
                     // An empty return-parameter array means no values are mapped back from the
                     // popup when it closes.
                     AV21Window.SetReturnParms(new Object[] {});
                     // Fixed popup size of 800 by 350 with autoresize turned off.
                     AV21Window.Width = 800 ;
                     AV21Window.Height = 350 ;
                     AV21Window.Autoresize = 0 ;
                     // Opening the window does not end the handler; execution continues into the
                     // refresh and client sync below.
                     context.NewWindow(AV21Window);
                  }
               }
            }
         }
         // Reached on every path except the early return after S202, so the grid is refreshed even
         // when nothing was inactivated.
         context.DoAjaxRefresh();
         // Sends the filter SDT back so the client copy matches the server after the refresh.
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV136SDTFiltrosGestionDeEmpresas", AV136SDTFiltrosGestionDeEmpresas);
         ((GXWebListControl)cmbavPagatual).CurrentValue = StringUtil.Trim( StringUtil.Str( (decimal)(AV14PagAtual), 4, 0));
         // The page combo's CurrentValue is the page number formatted to width 4 and trimmed, for
         // example 1 becomes "1". AssignProp then resends the combo's values to the client.
         AssignProp("", false, cmbavPagatual_Internalname, "Values", ((GXWebControl)cmbavPagatual).ToJavascriptSource(), true);
         // Sends AV129SDTTNUC007 to the client on every refresh, in the same way as the filter
         // SDT.
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV129SDTTNUC007", AV129SDTTNUC007);
         ((GXWebListControl)cmbavAmbientelicenca).CurrentValue = StringUtil.Trim( StringUtil.Str( (decimal)(AV47AmbienteLicenca), 1, 0));
         ((GXWebListControl)cmbavEmpsucstatusgrid).CurrentValue = StringUtil.Trim( StringUtil.Str( (decimal)(AV88EmpSucStatusGrid), 1, 0));
         ((GXWebListControl)cmbavAuxempambiente).CurrentValue = StringUtil.Trim( StringUtil.Str( (decimal)(AV165auxEmpAmbiente), 1, 0));
         ((GXWebListControl)cmbavFilempmodcomercial).CurrentValue = StringUtil.Trim( StringUtil.Str( (decimal)(AV115FilEmpModComercial), 10, 0));
         // The environment, grid-status and auxiliary-environment combos just above only get a
         // CurrentValue here, with no AssignProp. From this point every combo is followed by
         // AssignProp of its values.
         AssignProp("", false, cmbavFilempmodcomercial_Internalname, "Values", ((GXWebControl)cmbavFilempmodcomercial).ToJavascriptSource(), true);
         ((GXWebListControl)cmbavEmpsucstatus).CurrentValue = StringUtil.Trim( StringUtil.Str( (decimal)(AV39EmpSucStatus), 1, 0));
         AssignProp("", false, cmbavEmpsucstatus_Internalname, "Values", ((GXWebControl)cmbavEmpsucstatus).ToJavascriptSource(), true);
         ((GXWebListControl)cmbavStatussollicenca).CurrentValue = StringUtil.Trim( StringUtil.Str( (decimal)(AV41StatusSolLicenca), 4, 0));
         AssignProp("", false, cmbavStatussollicenca_Internalname, "Values", ((GXWebControl)cmbavStatussollicenca).ToJavascriptSource(), true);
         ((GXWebListControl)cmbavTipobuscasocio).CurrentValue = StringUtil.Trim( StringUtil.Str( (decimal)(AV125TipoBuscaSocio), 1, 0));
         AssignProp("", false, cmbavTipobuscasocio_Internalname, "Values", ((GXWebControl)cmbavTipobuscasocio).ToJavascriptSource(), true);
         ((GXWebListControl)dynavSocclavesocio).CurrentValue = StringUtil.RTrim( AV128SocClaveSocio);
         // This combo holds a string key, so its value is right-trimmed text instead of a
         // formatted number like the other combos.
         AssignProp("", false, dynavSocclavesocio_Internalname, "Values", ((GXWebControl)dynavSocclavesocio).ToJavascriptSource(), true);
         ((GXWebListControl)cmbavMostrando2).CurrentValue = StringUtil.Trim( StringUtil.Str( (decimal)(AV23Mostrando2), 4, 0));
         // The combo for the number of rows shown is formatted to width 4, the same as the page
         // combo.
         AssignProp("", false, cmbavMostrando2_Internalname, "Values", ((GXWebControl)cmbavMostrando2).ToJavascriptSource(), true);
      }

      /// <summary>
      /// License action. When AV163isLicenciar is true, it runs S192 and then, under either of two
      /// conditions, redirects to hlic006 with the row's RUC and the value 1. Both branches build
      /// the same redirect.
      /// </summary>
      protected void E240H2( )
      {
         /* 'DOLICENCIAR' Routine */
         returnInSub = false ;
         if ( AV163isLicenciar )
         {
            // S192 runs before the conditions are checked.
            S192 ();
            // As in the inactivate handler, returnInSub set by S192 ends the event with no refresh
            // and no client sync.
            if (returnInSub) return;
            // First case: the commercial model is empty or blank (RTrim makes all-space values
            // count as empty), the migrated flag is set, the grid status is 3 and there is no date
            // filter. A status-3 row that has a commercial model matches neither case and is only
            // refreshed.
            if ( String.IsNullOrEmpty(StringUtil.RTrim( AV113EmpModComercial)) && AV156EmpMigradaNube && ( AV88EmpSucStatusGrid == 3 ) && ! AV150isFilPorData )
            {
               // The stored wizard entry is removed from the web session and the licensing flag is
               // set to the string "true", both before leaving the page.
               AV19WebSession.Remove("SDTWizardLicenciamiento");
               AV19WebSession.Set("FlagIsLicenciando", "true");
               GXKey = Crypto.GetSiteKey( ) ;
               // The parameter string is the page name, then the right-trimmed, URL-encoded RUC,
               // then ",1". As above, a checksum is appended and the whole string is encrypted
               // with the site key.
               GXEncryptionTmp = "hlic006.aspx"+UrlEncode(StringUtil.RTrim(AV89EmpRUCGrid)) + "," + UrlEncode(StringUtil.LTrimStr(1,1,0));
               // CallWebObject is given the encrypted link, and wjLocDisableFrm is then set to 1
               // on the context.
               CallWebObject(formatLink("hlic006.aspx") + "?" + UriEncrypt64( GXEncryptionTmp+Crypto.CheckSum( GXEncryptionTmp, 6), GXKey));
               context.wjLocDisableFrm = 1;
            }
            else if ( ( AV88EmpSucStatusGrid == 1 ) || ( AV88EmpSucStatusGrid == 2 ) )
            {
               // Second case: grid status 1 or 2 without a date filter leads to the same session
               // changes and redirect as the first case.
               if ( ! AV150isFilPorData )
               {
                  AV19WebSession.Remove("SDTWizardLicenciamiento");
                  AV19WebSession.Set("FlagIsLicenciando", "true");
                  GXKey = Crypto.GetSiteKey( ) ;
                  GXEncryptionTmp = "hlic006.aspx"+UrlEncode(StringUtil.RTrim(AV89EmpRUCGrid)) + "," + UrlEncode(StringUtil.LTrimStr(1,1,0));
                  CallWebObject(formatLink("hlic006.aspx") + "?" + UriEncrypt64( GXEncryptionTmp+Crypto.CheckSum( GXEncryptionTmp, 6), GXKey));
                  context.wjLocDisableFrm = 1;
               }
            }
         }
         // Reached whether or not a redirect was set up, so the refresh and combo sync also run
         // alongside a redirect.
         context.DoAjaxRefresh();
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV136SDTFiltrosGestionDeEmpresas", AV136SDTFiltrosGestionDeEmpresas);
         ((GXWebListControl)cmbavPagatual).CurrentValue = StringUtil.Trim( StringUtil.Str( (decimal)(AV14PagAtual), 4, 0));
         AssignProp("", false, cmbavPagatual_Internalname, "Values", ((GXWebControl)cmbavPagatual).ToJavascriptSource(), true);
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV129SDTTNUC007", AV129SDTTNUC007);
         ((GXWebListControl)cmbavAmbientelicenca).CurrentValue = StringUtil.Trim( StringUtil.Str( (decimal)(AV47AmbienteLicenca), 1, 0));
         ((GXWebListControl)cmbavEmpsucstatusgrid).CurrentValue = StringUtil.Trim( StringUtil.Str( (decimal)(AV88EmpSucStatusGrid), 1, 0));
         ((GXWebListControl)cmbavAuxempambiente).CurrentValue = StringUtil.Trim( StringUtil.Str( (decimal)(AV165auxEmpAmbiente), 1, 0));
         ((GXWebListControl)cmbavFilempmodcomercial).CurrentValue = StringUtil.Trim( StringUtil.Str( (decimal)(AV115FilEmpModComercial), 10, 0));
         AssignProp("", false, cmbavFilempmodcomercial_Internalname, "Values", ((GXWebControl)cmbavFilempmodcomercial).ToJavascriptSource(), true);
         ((GXWebListControl)cmbavEmpsucstatus).CurrentValue = StringUtil.Trim( StringUtil.Str( (decimal)(AV39EmpSucStatus), 1, 0));
         AssignProp("", false, cmbavEmpsucstatus_Internalname, "Values", ((GXWebControl)cmbavEmpsucstatus).ToJavascriptSource(), true);
         ((GXWebListControl)cmbavStatussollicenca).CurrentValue = StringUtil.Trim( StringUtil.Str( (decimal)(AV41StatusSolLicenca), 4, 0));
         AssignProp("", false, cmbavStatussollicenca_Internalname, "Values", ((GXWebControl)cmbavStatussollicenca).ToJavascriptSource(), true);
         ((GXWebListControl)cmbavTipobuscasocio).CurrentValue = StringUtil.Trim( StringUtil.Str( (decimal)(AV125TipoBuscaSocio), 1, 0));
         AssignProp("", false, cmbavTipobuscasocio_Internalname, "Values", ((GXWebControl)cmbavTipobuscasocio).ToJavascriptSource(), true);
         ((GXWebListControl)dynavSocclavesocio).CurrentValue = StringUtil.RTrim( AV128SocClaveSocio);
         AssignProp("", false, dynavSocclavesocio_Internalname, "Values", ((GXWebControl)dynavSocclavesocio).ToJavascriptSource(), true);
         ((GXWebListControl)cmbavMostrando2).CurrentValue = StringUtil.Trim( StringUtil.Str( (decimal)(AV23Mostrando2), 4, 0));
         AssignProp("", false, cmbavMostrando2_Internalname, "Values", ((GXWebControl)cmbavMostrando2).ToJavascriptSource(), true);
      }

      /// <summary>
      /// Filter action. It resets paging to page 1 so the new filter is shown from the first page,
      /// then refreshes and syncs the combos.
      /// </summary>
      protected void E110H2( )
      {
         /* 'DOFILTRAR' Routine */
         returnInSub = false ;
         // The reset is done before DoAjaxRefresh, so the refresh runs with page 1 and not with a
         // page number from the earlier result set.
         AV14PagAtual = 1 ;
         // AssignAttri sends the new page number, left-trimmed to width 4, to the client variable,
         // separately from the page combo updated below.
         AssignAttri("", false, "AV14PagAtual", StringUtil.LTrimStr( (decimal)(AV14PagAtual), 4, 0));
         context.DoAjaxRefresh();
         ((GXWebListControl)cmbavPagatual).CurrentValue = StringUtil.Trim( StringUtil.Str( (decimal)(AV14PagAtual), 4, 0));
         // The page combo is updated after the refresh call so its selection shows the reset page
         // 1.
         AssignProp("", false, cmbavPagatual_Internalname, "Values", ((GXWebControl)cmbavPagatual).ToJavascriptSource(), true);
         // Here the SDTs are sent after the page combo, which differs from the order in the
         // inactivate and license handlers.
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV136SDTFiltrosGestionDeEmpresas", AV136SDTFiltrosGestionDeEmpresas);
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV129SDTTNUC007", AV129SDTTNUC007);
         ((GXWebListControl)cmbavAmbientelicenca).CurrentValue = StringUtil.Trim( StringUtil.Str( (decimal)(AV47AmbienteLicenca), 1, 0));
         ((GXWebListControl)cmbavEmpsucstatusgrid).CurrentValue = StringUtil.Trim( StringUtil.Str( (decimal)(AV88EmpSucStatusGrid), 1, 0));
         ((GXWebListControl)cmbavAuxempambiente).CurrentValue = StringUtil.Trim( StringUtil.Str( (decimal)(AV165auxEmpAmbiente), 1, 0));
         ((GXWebListControl)cmbavFilempmodcomercial).CurrentValue = StringUtil.Trim( StringUtil.Str( (decimal)(AV115FilEmpModComercial), 10, 0));
         AssignProp("", false, cmbavFilempmodcomercial_Internalname, "Values", ((GXWebControl)cmbavFilempmodcomercial).ToJavascriptSource(), true);
         ((GXWebListControl)cmbavEmpsucstatus).CurrentValue = StringUtil.Trim( StringUtil.Str( (decimal)(AV39EmpSucStatus), 1, 0));
         AssignProp("", false, cmbavEmpsucstatus_Internalname, "Values", ((GXWebControl)cmbavEmpsucstatus).ToJavascriptSource(), true);
         ((GXWebListControl)cmbavStatussollicenca).CurrentValue = StringUtil.Trim( StringUtil.Str( (decimal)(AV41StatusSolLicenca), 4, 0));
         AssignProp("", false, cmbavStatussollicenca_Internalname, "Values", ((GXWebControl)cmbavStatussollicenca).ToJavascriptSource(), true);
         ((GXWebListControl)cmbavTipobuscasocio).CurrentValue = StringUtil.Trim( StringUtil.Str( (decimal)(AV125TipoBuscaSocio), 1, 0));
         AssignProp("", false, cmbavTipobuscasocio_Internalname, "Values", ((GXWebControl)cmbavTipobuscasocio).ToJavascriptSource(), true);
         ((GXWebListControl)dynavSocclavesocio).CurrentValue = StringUtil.RTrim( AV128SocClaveSocio);
         AssignProp("", false, dynavSocclavesocio_Internalname, "Values", ((GXWebControl)dynavSocclavesocio).ToJavascriptSource(), true);
         ((GXWebListControl)cmbavMostrando2).CurrentValue = StringUtil.Trim( StringUtil.Str( (decimal)(AV23Mostrando2), 4, 0));
         AssignProp("", false, cmbavMostrando2_Internalname, "Values", ((GXWebControl)cmbavMostrando2).ToJavascriptSource(), true);
      }

      /// <summary>
      /// Validation event for the auxiliary-environment combo. It changes no state and only
      /// requests a refresh and resends the SDTs and combo values.
      /// </summary>
      protected void E120H2( )
      {
         /* Auxempambiente_Isvalid Routine */
         returnInSub = false ;
         // There is no condition, so every validation of this combo triggers a grid refresh.
         context.DoAjaxRefresh();
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV136SDTFiltrosGestionDeEmpresas", AV136SDTFiltrosGestionDeEmpresas);
         ((GXWebListControl)cmbavPagatual).CurrentValue = StringUtil.Trim( StringUtil.Str( (decimal)(AV14PagAtual), 4, 0));
         AssignProp("", false, cmbavPagatual_Internalname, "Values", ((GXWebControl)cmbavPagatual).ToJavascriptSource(), true);
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV129SDTTNUC007", AV129SDTTNUC007);
         ((GXWebListControl)cmbavAmbientelicenca).CurrentValue = StringUtil.Trim( StringUtil.Str( (decimal)(AV47AmbienteLicenca), 1, 0));
         ((GXWebListControl)cmbavEmpsucstatusgrid).CurrentValue = StringUtil.Trim( StringUtil.Str( (decimal)(AV88EmpSucStatusGrid), 1, 0));
         ((GXWebListControl)cmbavAuxempambiente).CurrentValue = StringUtil.Trim( StringUtil.Str( (decimal)(AV165auxEmpAmbiente), 1, 0));
         ((GXWebListControl)cmbavFilempmodcomercial).CurrentValue = StringUtil.Trim( StringUtil.Str( (decimal)(AV115FilEmpModComercial), 10, 0));
         AssignProp("", false, cmbavFilempmodcomercial_Internalname, "Values", ((GXWebControl)cmbavFilempmodcomercial).ToJavascriptSource(), true);
         ((GXWebListControl)cmbavEmpsucstatus).CurrentValue = StringUtil.Trim( StringUtil.Str( (decimal)(AV39EmpSucStatus), 1, 0));
         AssignProp("", false, cmbavEmpsucstatus_Internalname, "Values", ((GXWebControl)cmbavEmpsucstatus).ToJavascriptSource(), true);
         ((GXWebListControl)cmbavStatussollicenca).CurrentValue = StringUtil.Trim( StringUtil.Str( (decimal)(AV41StatusSolLicenca), 4, 0));
         AssignProp("", false, cmbavStatussollicenca_Internalname, "Values", ((GXWebControl)cmbavStatussollicenca).ToJavascriptSource(), true);
         ((GXWebListControl)cmbavTipobuscasocio).CurrentValue = StringUtil.Trim( StringUtil.Str( (decimal)(AV125TipoBuscaSocio), 1, 0));
         AssignProp("", false, cmbavTipobuscasocio_Internalname, "Values", ((GXWebControl)cmbavTipobuscasocio).ToJavascriptSource(), true);
         ((GXWebListControl)dynavSocclavesocio).CurrentValue = StringUtil.RTrim( AV128SocClaveSocio);
         AssignProp("", false, dynavSocclavesocio_Internalname, "Values", ((GXWebControl)dynavSocclavesocio).ToJavascriptSource(), true);
         ((GXWebListControl)cmbavMostrando2).CurrentValue = StringUtil.Trim( StringUtil.Str( (decimal)(AV23Mostrando2), 4, 0));
         AssignProp("", false, cmbavMostrando2_Internalname, "Values", ((GXWebControl)cmbavMostrando2).ToJavascriptSource(), true);
      }

      /// <summary>
      /// Validation event for the grid-status combo. Like the filter action, it resets the page to
      /// 1 before refreshing, because a status change can shorten the list.
      /// </summary>
      protected void E130H2( )
      {
         /* Empsucstatusgrid_Isvalid Routine */
         returnInSub = false ;
         // Without this reset, a page number from the earlier status could point past the end of
         // the new list.
         AV14PagAtual = 1 ;
         // The new page number is sent to the client before the refresh, as in the filter action.
         AssignAttri("", false, "AV14PagAtual", StringUtil.LTrimStr( (decimal)(AV14PagAtual), 4, 0));
         context.DoAjaxRefresh();
         ((GXWebListControl)cmbavPagatual).CurrentValue = StringUtil.Trim( StringUtil.Str( (decimal)(AV14PagAtual), 4, 0));
         AssignProp("", false, cmbavPagatual_Internalname, "Values", ((GXWebControl)cmbavPagatual).ToJavascriptSource(), true);
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV136SDTFiltrosGestionDeEmpresas", AV136SDTFiltrosGestionDeEmpresas);
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV129SDTTNUC007", AV129SDTTNUC007);
         ((GXWebListControl)cmbavAmbientelicenca).CurrentValue = StringUtil.Trim( StringUtil.Str( (decimal)(AV47AmbienteLicenca), 1, 0));
         ((GXWebListControl)cmbavEmpsucstatusgrid).CurrentValue = StringUtil.Trim( StringUtil.Str( (decimal)(AV88EmpSucStatusGrid), 1, 0));
         ((GXWebListControl)cmbavAuxempambiente).CurrentValue = StringUtil.Trim( StringUtil.Str( (decimal)(AV165auxEmpAmbiente), 1, 0));
         ((GXWebListControl)cmbavFilempmodcomercial).CurrentValue = StringUtil.Trim( StringUtil.Str( (decimal)(AV115FilEmpModComercial), 10, 0));
         AssignProp("", false, cmbavFilempmodcomercial_Internalname, "Values", ((GXWebControl)cmbavFilempmodcomercial).ToJavascriptSource(), true);
         ((GXWebListControl)cmbavEmpsucstatus).CurrentValue = StringUtil.Trim( StringUtil.Str( (decimal)(AV39EmpSucStatus), 1, 0));
         AssignProp("", false, cmbavEmpsucstatus_Internalname, "Values", ((GXWebControl)cmbavEmpsucstatus).ToJavascriptSource(), true);
         ((GXWebListControl)cmbavStatussollicenca).CurrentValue = StringUtil.Trim( StringUtil.Str( (decimal)(AV41StatusSolLicenca), 4, 0));
         AssignProp("", false, cmbavStatussollicenca_Internalname, "Values", ((GXWebControl)cmbavStatussollicenca).ToJavascriptSource(), true);
         ((GXWebListControl)cmbavTipobuscasocio).CurrentValue = StringUtil.Trim( StringUtil.Str( (decimal)(AV125TipoBuscaSocio), 1, 0));
         AssignProp("", false, cmbavTipobuscasocio_Internalname, "Values", ((GXWebControl)cmbavTipobuscasocio).ToJavascriptSource(), true);
         ((GXWebListControl)dynavSocclavesocio).CurrentValue = StringUtil.RTrim( AV128SocClaveSocio);
         AssignProp("", false, dynavSocclavesocio_Internalname, "Values", ((GXWebControl)dynavSocclavesocio).ToJavascriptSource(), true);
         ((GXWebListControl)cmbavMostrando2).CurrentValue = StringUtil.Trim( StringUtil.Str( (decimal)(AV23Mostrando2), 4, 0));
         AssignProp("", false, cmbavMostrando2_Internalname, "Values", ((GXWebControl)cmbavMostrando2).ToJavascriptSource(), true);
      }

      /// <summary>
      /// Previous-page action. It moves back one page when possible and always resyncs the combos,
      /// even when the page does not change.
      /// </summary>
      protected void E140H2( )
      {
         /* 'DOPAGINAANTERIOR' Routine */
         returnInSub = false ;
         // The guard keeps the page number at least 1. On page 3 the page becomes 2. On page 1
         // nothing changes and no refresh is requested.
         if ( AV14PagAtual > 1 )
         {
            // The cast is needed because C# promotes short arithmetic to int. Going back one page
            // is the only change this handler makes to its state.
            AV14PagAtual = (short)(AV14PagAtual-1) ;
            AssignAttri("", false, "AV14PagAtual", StringUtil.LTrimStr( (decimal)(AV14PagAtual), 4, 0));
            // The refresh is only requested when the page actually changed.
            context.DoAjaxRefresh();
         }
         ((GXWebListControl)cmbavPagatual).CurrentValue = StringUtil.Trim( StringUtil.Str( (decimal)(AV14PagAtual), 4, 0));
         // Runs on both paths, so the page combo shows the current page even when the guard
         // blocked the move.
         AssignProp("", false, cmbavPagatual_Internalname, "Values", ((GXWebControl)cmbavPagatual).ToJavascriptSource(), true);
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV136SDTFiltrosGestionDeEmpresas", AV136SDTFiltrosGestionDeEmpresas);
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV129SDTTNUC007", AV129SDTTNUC007);
         ((GXWebListControl)cmbavAmbientelicenca).CurrentValue = StringUtil.Trim( StringUtil.Str( (decimal)(AV47AmbienteLicenca), 1, 0));
         ((GXWebListControl)cmbavEmpsucstatusgrid).CurrentValue = StringUtil.Trim( StringUtil.Str( (decimal)(AV88EmpSucStatusGrid), 1, 0));
         ((GXWebListControl)cmbavAuxempambiente).CurrentValue = StringUtil.Trim( StringUtil.Str( (decimal)(AV165auxEmpAmbiente), 1, 0));
         ((GXWebListControl)cmbavFilempmodcomercial).CurrentValue = StringUtil.Trim( StringUtil.Str( (decimal)(AV115FilEmpModComercial), 10, 0));
         AssignProp("", false, cmbavFilempmodcomercial_Internalname, "Values", ((GXWebControl)cmbavFilempmodcomercial).ToJavascriptSource(), true);
         ((GXWebListControl)cmbavEmpsucstatus).CurrentValue = StringUtil.Trim( StringUtil.Str( (decimal)(AV39EmpSucStatus), 1, 0));
         AssignProp("", false, cmbavEmpsucstatus_Internalname, "Values", ((GXWebControl)cmbavEmpsucstatus).ToJavascriptSource(), true);
         ((GXWebListControl)cmbavStatussollicenca).CurrentValue = StringUtil.Trim( StringUtil.Str( (decimal)(AV41StatusSolLicenca), 4, 0));
         AssignProp("", false, cmbavStatussollicenca_Internalname, "Values", ((GXWebControl)cmbavStatussollicenca).ToJavascriptSource(), true);
         ((GXWebListControl)cmbavTipobuscasocio).CurrentValue = StringUtil.Trim( StringUtil.Str( (decimal)(AV125TipoBuscaSocio), 1, 0));
         AssignProp("", false, cmbavTipobuscasocio_Internalname, "Values", ((GXWebControl)cmbavTipobuscasocio).ToJavascriptSource(), true);
         ((GXWebListControl)dynavSocclavesocio).CurrentValue = StringUtil.RTrim( AV128SocClaveSocio);
         AssignProp("", false, dynavSocclavesocio_Internalname, "Values", ((GXWebControl)dynavSocclavesocio).ToJavascriptSource(), true);
         ((GXWebListControl)cmbavMostrando2).CurrentValue = StringUtil.Trim( StringUtil.Str( (decimal)(AV23Mostrando2), 4, 0));
         // Last combo sync of the file. Its values are resent to the client on every event above
         // except the early returns after S202 and S192.
         AssignProp("", false, cmbavMostrando2_Internalname, "Values", ((GXWebControl)cmbavMostrando2).ToJavascriptSource(), true);
      }
   }

}
