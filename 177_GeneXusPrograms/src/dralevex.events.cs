/*
 * Event handlers for a web panel that shows interchange billing per partner for a chosen year and
 * month. The start routine E19IJ2 loads global user data, may redirect the user, seeds year and
 * month from a date procedure, fills the partner combo from one of two cursors, and stores a
 * breadcrumb in the session. The refresh routine E20IJ2 rebuilds the billing SDT, switches grid
 * columns by billing type, runs S112 or S132 and then S122, and pushes state back through the Ajax
 * response. The other handlers open a detail popup or build Excel files that download through a
 * hidden iframe. They share the year, month and partner key fields.
 */
using GeneXus.Application;
using GeneXus.Encryption;
using GeneXus.Http;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.WebControls;
using System;

namespace GeneXus.Programs
{
   public partial class dralevex : GXDataArea, System.Web.SessionState.IRequiresSessionState
   {
      /// <summary>
      /// Start event: runs once when the panel loads, before any refresh, so the fields it sets are
      /// the defaults the other handlers read.
      /// </summary>
      protected void E19IJ2( )
      {
         /* Start Routine */
         returnInSub = false;
         // Fills AV25VariaveisGlobais by ref; the user type and partner key tested below come from
         // this call.
         new pnuc004(context ).execute(  2,  ref  AV25VariaveisGlobais) ;
         // Redirects when Tipodorravia is 1 or the user type is anything but "A". No return
         // follows, so the rest of this routine still runs; a non-"A" user then takes the
         // single-partner branch below.
         if ( ( AV25VariaveisGlobais.gxTpr_Tipodorravia == 1 ) || ( StringUtil.StrCmp(AV25VariaveisGlobais.gxTpr_Usrtipo, "A") != 0 ) )
         {
            GXKey = Crypto.GetSiteKey( );
            // The plain query string is the page name followed by the comma-separated parameters 1
            // and the trimmed program name. A 6-character checksum is appended and the whole is
            // encrypted with the site key.
            GXEncryptionTmp = "pelnora004.aspx"+UrlEncode(StringUtil.LTrimStr((decimal)(1),1,0)) + "," + UrlEncode(StringUtil.RTrim(AV73Pgmname));
            CallWebObject(formatLink("pelnora004.aspx") + "?" + UriEncrypt64( GXEncryptionTmp+Crypto.CheckSum( GXEncryptionTmp, 6), GXKey));
            // Setting this flag after CallWebObject is how this routine marks the redirect on the
            // context.
            context.wjLocDisableFrm = 1;
         }
         // Reset before the out call so the value never carries over from an earlier use of the
         // temporary.
         GXt_dtime1 = (DateTime)(DateTime.MinValue);
         new pnuc140(context ).execute( out  GXt_dtime1) ;
         // The year comes from this call to pnuc140 and the month from a second call on the next
         // line, so the two values rest on separate calls.
         AV32BilIntAno = (short)(DateTimeUtil.Year( GXt_dtime1));
         AssignAttri("", false, "AV32BilIntAno", StringUtil.LTrimStr( (decimal)(AV32BilIntAno), 4, 0));
         // The month goes through a string round trip: Str pads it to width 10, Val parses it
         // back, and rounding to even yields the short. For example, month 7 gives "         7",
         // which parses back to 7.
         AV33BilIntMes = (short)(Math.Round(NumberUtil.Val( StringUtil.Str( (decimal)(DateTimeUtil.Month( new pnuc140(context).executeUdp( ))), 10, 0), "."), 18, MidpointRounding.ToEven));
         AssignAttri("", false, "AV33BilIntMes", StringUtil.LTrimStr( (decimal)(AV33BilIntMes), 2, 0));
         // Type "A" users get every partner from cursor H00IJ2; other users get a cursor filtered
         // by their own partner key.
         if ( StringUtil.StrCmp(AV25VariaveisGlobais.gxTpr_Usrtipo, "A") == 0 )
         {
            /* Using cursor H00IJ2 */
            pr_default.execute(0);
            // Status 101 marks the end of the cursor; each row's columns are read from index 0 of
            // the buffer arrays.
            while ( (pr_default.getStatus(0) != 101) )
            {
               A1575SocClaveSocio = H00IJ2_A1575SocClaveSocio[0];
               A1577SocRazaoSocial = H00IJ2_A1577SocRazaoSocial[0];
               ((GeneXus.WebControls.GXWebListControl)cmbavBilintparceiro).addItem(A1575SocClaveSocio, A1577SocRazaoSocial, 0);
               pr_default.readNext(0);
            }
            pr_default.close(0);
         }
         else
         {
            /* Using cursor H00IJ3 */
            pr_default.execute(1, new Object[] {AV25VariaveisGlobais.gxTpr_Usrchaveparceiro});
            // The loop breaks after its first row, so at most one partner is added for a non-"A"
            // user, and none if the key matches nothing.
            while ( (pr_default.getStatus(1) != 101) )
            {
               A1575SocClaveSocio = H00IJ3_A1575SocClaveSocio[0];
               A1577SocRazaoSocial = H00IJ3_A1577SocRazaoSocial[0];
               ((GeneXus.WebControls.GXWebListControl)cmbavBilintparceiro).addItem(A1575SocClaveSocio, A1577SocRazaoSocial, 0);
               if (true) break;
            }
            pr_default.close(1);
         }
         // The breadcrumb goes into the session as XML under the key "Bread", with the panel
         // description as the current page and a fixed link to the control panel as the previous
         // page.
         AV58SDTBRead.gxTpr_Nometelaatual = AV76Pgmdesc;
         AV58SDTBRead.gxTpr_Nometelaanterior1 = "Panel de control";
         AV58SDTBRead.gxTpr_Linktelaanterior1 = formatLink("pelnora020.aspx") ;
         AV59WebSession.Set("Bread", AV58SDTBRead.ToXml(false, true, "", ""));
         // The caption injects a script function Informaciones() that fires the 'INFORMACIONES'
         // event, which E21IJ2 handles.
         lblJsl_Caption = "<script> function Informaciones() { gx.evt.execEvt('',false,'E\\'INFORMACIONES\\'.',this); }  </script>";
         AssignProp("", false, lblJsl_Internalname, "Caption", lblJsl_Caption, true);
         AV61BtnModeloHTML = "<a class=\"ico ico-%1 icon-link-sm bcontexto\"><span>%2</span></a>";
         lblTxbmensagem_Caption = "";
         AssignProp("", false, lblTxbmensagem_Internalname, "Caption", lblTxbmensagem_Caption, true);
         // Billing type 1 is the default; E20IJ2 uses it to show the quantity columns and hide the
         // in-house combo.
         AV40tipoFaturacao = 1;
         AssignAttri("", false, "AV40tipoFaturacao", StringUtil.LTrimStr( (decimal)(AV40tipoFaturacao), 4, 0));
         AV21Mostrando2 = 10;
         AssignAttri("", false, "AV21Mostrando2", StringUtil.LTrimStr( (decimal)(AV21Mostrando2), 3, 0));
      }

      /// <summary>
      /// Sends the current SDTs, the partner combo values and the current page value back in the
      /// Ajax response after requesting a refresh.
      /// </summary>
      protected void E11IJ2( )
      {
         returnInSub = false;
         context.DoAjaxRefresh();
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV48SDT_FaturaIntercambio", AV48SDT_FaturaIntercambio);
         cmbavBilintparceiro.CurrentValue = StringUtil.RTrim( AV26BilIntParceiro);
         AssignProp("", false, cmbavBilintparceiro_Internalname, "Values", cmbavBilintparceiro.ToJavascriptSource(), true);
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV49SDT_FaturaIntercambio_Itens", AV49SDT_FaturaIntercambio_Itens);
         // The page number is formatted to at most 4 digits and trimmed before it becomes the
         // combo's current value.
         cmbavPagatual.CurrentValue = StringUtil.Trim( StringUtil.Str( (decimal)(AV22PagAtual), 4, 0));
         AssignProp("", false, cmbavPagatual_Internalname, "Values", cmbavPagatual.ToJavascriptSource(), true);
      }

      /// <summary>
      /// Refresh event. Once gx_refresh_fired is set, later calls return at once, so the grid data
      /// is rebuilt only once while the flag stays set.
      /// </summary>
      protected void E20IJ2( )
      {
         if ( gx_refresh_fired )
         {
            return  ;
         }
         gx_refresh_fired = true;
         returnInSub = false;
         // A new SDT on each refresh keeps items from an earlier refresh from piling up.
         AV48SDT_FaturaIntercambio = new SdtSDT_FaturaIntercambio(context);
         // Type 1 shows the issued, received and total columns and hides the in-house combo and
         // the Tipo DorraVia column and title. Any other value does the reverse and loads its data
         // through S132 instead of S112.
         if ( AV40tipoFaturacao == 1 )
         {
            edtavGridqtdemitido_Visible = 1;
            AssignProp("", false, edtavGridqtdemitido_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(edtavGridqtdemitido_Visible), 5, 0), !bGXsfl_66_Refreshing);
            edtavGridqtdrecebido_Visible = 1;
            AssignProp("", false, edtavGridqtdrecebido_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(edtavGridqtdrecebido_Visible), 5, 0), !bGXsfl_66_Refreshing);
            edtavGridtotal_Visible = 1;
            AssignProp("", false, edtavGridtotal_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(edtavGridtotal_Visible), 5, 0), !bGXsfl_66_Refreshing);
            cmbavIsinhouse.Visible = 0;
            AssignProp("", false, cmbavIsinhouse_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(cmbavIsinhouse.Visible), 5, 0), true);
            edtavGridstrtipodorravia_Visible = 0;
            AssignProp("", false, edtavGridstrtipodorravia_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(edtavGridstrtipodorravia_Visible), 5, 0), !bGXsfl_66_Refreshing);
            lblTitulotipodorravia_Caption = "";
            AssignProp("", false, lblTitulotipodorravia_Internalname, "Caption", lblTitulotipodorravia_Caption, true);
            // If the subroutine sets returnInSub, the handler stops here and skips the count and
            // the Ajax pushes at the end.
            S112 ();
            if (returnInSub) return;
            // The record count is taken after the subroutine has filled the items. An empty list
            // gives 0.
            AV53NumRegistros = ((System.Collections.Generic.List<SdtSDT_FaturaIntercambio_Item>)AV48SDT_FaturaIntercambio.gxTpr_Itens).Count;
            AssignAttri("", false, "AV53NumRegistros", StringUtil.LTrimStr( (decimal)(AV53NumRegistros), 10, 0));
            // Stores a signed token of the count, formatted with the "ZZZZZZZZZ9" picture (42
            // becomes "        42"), in a hidden field so the server can check the posted value.
            GxWebStd.gx_hidden_field( context, "gxhash_vNUMREGISTROS", GetSecureSignedToken( "", context.localUtil.Format( (decimal)(AV53NumRegistros), "ZZZZZZZZZ9"), context));
            // The text form of the count is trimmed, so 42 becomes "42".
            AV56TotalRegistros = StringUtil.Trim( StringUtil.Str( (decimal)(AV53NumRegistros), 10, 0));
            AssignAttri("", false, "AV56TotalRegistros", AV56TotalRegistros);
            S122 ();
            if ( returnInSub )
            {
               // An early exit from S122 also returns from the whole handler, so the state pushes
               // below are not sent.
               returnInSub = true;
               if (true) return;
            }
         }
         else
         {
            edtavGridqtdemitido_Visible = 0;
            AssignProp("", false, edtavGridqtdemitido_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(edtavGridqtdemitido_Visible), 5, 0), !bGXsfl_66_Refreshing);
            edtavGridqtdrecebido_Visible = 0;
            AssignProp("", false, edtavGridqtdrecebido_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(edtavGridqtdrecebido_Visible), 5, 0), !bGXsfl_66_Refreshing);
            edtavGridtotal_Visible = 0;
            AssignProp("", false, edtavGridtotal_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(edtavGridtotal_Visible), 5, 0), !bGXsfl_66_Refreshing);
            cmbavIsinhouse.Visible = 1;
            AssignProp("", false, cmbavIsinhouse_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(cmbavIsinhouse.Visible), 5, 0), true);
            edtavGridstrtipodorravia_Visible = 1;
            AssignProp("", false, edtavGridstrtipodorravia_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(edtavGridstrtipodorravia_Visible), 5, 0), !bGXsfl_66_Refreshing);
            lblTitulotipodorravia_Caption = "Tipo DorraVia";
            AssignProp("", false, lblTitulotipodorravia_Internalname, "Caption", lblTitulotipodorravia_Caption, true);
            S132 ();
            if (returnInSub) return;
            AV53NumRegistros = ((System.Collections.Generic.List<SdtSDT_FaturaIntercambio_Item>)AV48SDT_FaturaIntercambio.gxTpr_Itens).Count;
            AssignAttri("", false, "AV53NumRegistros", StringUtil.LTrimStr( (decimal)(AV53NumRegistros), 10, 0));
            GxWebStd.gx_hidden_field( context, "gxhash_vNUMREGISTROS", GetSecureSignedToken( "", context.localUtil.Format( (decimal)(AV53NumRegistros), "ZZZZZZZZZ9"), context));
            AV56TotalRegistros = StringUtil.Trim( StringUtil.Str( (decimal)(AV53NumRegistros), 10, 0));
            AssignAttri("", false, "AV56TotalRegistros", AV56TotalRegistros);
            S122 ();
            if ( returnInSub )
            {
               returnInSub = true;
               if (true) return;
            }
         }
         // Both branches finish by pushing the rebuilt SDTs, the partner combo and the current
         // page to the client, as E11IJ2 does.
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV48SDT_FaturaIntercambio", AV48SDT_FaturaIntercambio);
         cmbavBilintparceiro.CurrentValue = StringUtil.RTrim( AV26BilIntParceiro);
         AssignProp("", false, cmbavBilintparceiro_Internalname, "Values", cmbavBilintparceiro.ToJavascriptSource(), true);
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV49SDT_FaturaIntercambio_Itens", AV49SDT_FaturaIntercambio_Itens);
         cmbavPagatual.CurrentValue = StringUtil.Trim( StringUtil.Str( (decimal)(AV22PagAtual), 4, 0));
         AssignProp("", false, cmbavPagatual_Internalname, "Values", cmbavPagatual.ToJavascriptSource(), true);
      }

      /// <summary>
      /// Handler for the 'INFORMACIONES' event raised by the injected script. It opens hint002.aspx
      /// in a 900 by 600 window with auto-resize off, passing year, month and partner key.
      /// </summary>
      protected void E21IJ2( )
      {
         /* E'Informaciones' Routine */
         returnInSub = false;
         GXKey = Crypto.GetSiteKey( );
         // The year is written with up to 4 digits and the month with up to 2, both left-trimmed;
         // the partner key is right-trimmed. The partner key is whatever AV38gridChaveParceiro
         // last held.
         GXEncryptionTmp = "hint002.aspx"+UrlEncode(StringUtil.LTrimStr((decimal)(AV32BilIntAno),4,0)) + "," + UrlEncode(StringUtil.LTrimStr((decimal)(AV33BilIntMes),2,0)) + "," + UrlEncode(StringUtil.RTrim(AV38gridChaveParceiro));
         AV62Window.Url = formatLink("hint002.aspx") +"?" + UriEncrypt64( GXEncryptionTmp+Crypto.CheckSum( GXEncryptionTmp, 6), GXKey);
         // An empty return-parameter list means the popup hands nothing back to this panel.
         AV62Window.SetReturnParms(new Object[] {});
         AV62Window.Autoresize = 0;
         AV62Window.Width = 900;
         AV62Window.Height = 600;
         context.NewWindow(AV62Window);
      }

      protected void E22IJ2( )
      {
         /* 'DoBtninformacoesexcel' Routine */
         returnInSub = false;
         // rnuc016 takes year, month and partner key and returns an error code, an error
         // description, a directory and a base file name.
         new rnuc016(context ).execute(  AV32BilIntAno,  AV33BilIntMes,  AV38gridChaveParceiro, out  AV65ErrorCode, out  AV66ErrorDsc, out  AV67Diretorio, out  AV64Filename) ;
         GXKey = Crypto.GetSiteKey( );
         // The download page gets two parameters: the full path (directory + name + ".xlsx") and
         // the bare file name with the extension.
         GXEncryptionTmp = "renvivel017.aspx"+UrlEncode(StringUtil.RTrim(AV67Diretorio+AV64Filename+".xlsx")) + "," + UrlEncode(StringUtil.RTrim(AV64Filename+".xlsx"));
         // A hidden 1-pixel iframe pointing at the encrypted URL makes the browser fetch the file
         // without leaving the panel.
         lblTxtiframedownload_Caption = "<iframe style=\"display:none; visibility:hidden; height:1px; width:1px;\" src=\"" + formatLink("renvivel017.aspx") + "?" + UriEncrypt64( GXEncryptionTmp+Crypto.CheckSum( GXEncryptionTmp, 6), GXKey) + "\"></iframe>";
         AssignProp("", false, lblTxtiframedownload_Internalname, "Caption", lblTxtiframedownload_Caption, true);
      }

      /// <summary>
      /// Rebuilds the billing data from the grid rows posted by the browser, writes it to Excel
      /// through rnuc018, and then either starts a download or shows the error.
      /// </summary>
      protected void E12IJ2( )
      {
         /* 'DoBtninformacoesexceloffice' Routine */
         returnInSub = false;
         // Year and month are set once on the parent SDT; each row only adds an item.
         AV71Aux_SDT_FaturaIntercambio = new SdtSDT_FaturaIntercambio(context);
         AV71Aux_SDT_FaturaIntercambio.gxTpr_Ano = AV32BilIntAno;
         AV71Aux_SDT_FaturaIntercambio.gxTpr_Mes = AV33BilIntMes;
         // nRC_GXsfl_66 is the row count the client posted, parsed from text and rounded to an
         // int.
         nRC_GXsfl_66 = (int)(Math.Round(context.localUtil.CToN( cgiGet( "nRC_GXsfl_66"), ",", "."), 18, MidpointRounding.ToEven));
         nGXsfl_66_fel_idx = 0;
         while ( nGXsfl_66_fel_idx < nRC_GXsfl_66 )
         {
            // The index moves forward by one. On the last page it wraps to 1 once it would pass
            // the records per page; with 10 per page, index 10 becomes 1 instead of 11.
            nGXsfl_66_fel_idx = ((subGrddados_Islastpage==1)&&(nGXsfl_66_fel_idx+1>subGrddados_fnc_Recordsperpage( )) ? 1 : nGXsfl_66_fel_idx+1);
            // The index is zero-padded to 4 characters (3 becomes "0003") before
            // SubsflControlProps_fel_662 runs, so the Internalname fields read below refer to this
            // row.
            sGXsfl_66_fel_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_66_fel_idx), 4, 0), 4, "0");
            SubsflControlProps_fel_662( ) ;
            // A year outside 0–9999 adds a bad-number message, moves focus to the field, sets
            // wbErr and stores 0 instead of the value.
            if ( ( context.localUtil.CToN( cgiGet( edtavGridano_Internalname), ",", ".") < Convert.ToDecimal( 0 )) || ( context.localUtil.CToN( cgiGet( edtavGridano_Internalname), ",", ".") > Convert.ToDecimal( 9999 )) )
            {
               GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "vGRIDANO");
               GX_FocusControl = edtavGridano_Internalname;
               wbErr = true;
               AV13gridAno = 0;
            }
            else
            {
               AV13gridAno = (short)(Math.Round(context.localUtil.CToN( cgiGet( edtavGridano_Internalname), ",", "."), 18, MidpointRounding.ToEven));
            }
            cmbavGridmes.Name = cmbavGridmes_Internalname;
            cmbavGridmes.CurrentValue = cgiGet( cmbavGridmes_Internalname);
            // The month is parsed from the combo's posted text and rounded.
            AV14gridMes = (short)(Math.Round(NumberUtil.Val( cgiGet( cmbavGridmes_Internalname), "."), 18, MidpointRounding.ToEven));
            AV16gridParceiro = cgiGet( edtavGridparceiro_Internalname);
            AV38gridChaveParceiro = cgiGet( edtavGridchaveparceiro_Internalname);
            AV18gridRUC = cgiGet( edtavGridruc_Internalname);
            // Issued, received and total quantities each accept 0 through 9999999999. An
            // out-of-range value gets the same message, focus and wbErr handling and becomes 0.
            if ( ( context.localUtil.CToN( cgiGet( edtavGridqtdemitido_Internalname), ",", ".") < Convert.ToDecimal( 0 )) || ( context.localUtil.CToN( cgiGet( edtavGridqtdemitido_Internalname), ",", ".") > Convert.ToDecimal( 9999999999L )) )
            {
               GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "vGRIDQTDEMITIDO");
               GX_FocusControl = edtavGridqtdemitido_Internalname;
               wbErr = true;
               AV17gridQtdEmitido = 0;
            }
            else
            {
               AV17gridQtdEmitido = (long)(Math.Round(context.localUtil.CToN( cgiGet( edtavGridqtdemitido_Internalname), ",", "."), 18, MidpointRounding.ToEven));
            }
            if ( ( context.localUtil.CToN( cgiGet( edtavGridqtdrecebido_Internalname), ",", ".") < Convert.ToDecimal( 0 )) || ( context.localUtil.CToN( cgiGet( edtavGridqtdrecebido_Internalname), ",", ".") > Convert.ToDecimal( 9999999999L )) )
            {
               GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "vGRIDQTDRECEBIDO");
               GX_FocusControl = edtavGridqtdrecebido_Internalname;
               wbErr = true;
               AV39gridQtdRecebido = 0;
            }
            else
            {
               AV39gridQtdRecebido = (long)(Math.Round(context.localUtil.CToN( cgiGet( edtavGridqtdrecebido_Internalname), ",", "."), 18, MidpointRounding.ToEven));
            }
            if ( ( context.localUtil.CToN( cgiGet( edtavGridtotal_Internalname), ",", ".") < Convert.ToDecimal( 0 )) || ( context.localUtil.CToN( cgiGet( edtavGridtotal_Internalname), ",", ".") > Convert.ToDecimal( 9999999999L )) )
            {
               GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "vGRIDTOTAL");
               GX_FocusControl = edtavGridtotal_Internalname;
               wbErr = true;
               AV47gridTotal = 0;
            }
            else
            {
               AV47gridTotal = (long)(Math.Round(context.localUtil.CToN( cgiGet( edtavGridtotal_Internalname), ",", "."), 18, MidpointRounding.ToEven));
            }
            AV19gridStrTipoDorravia = cgiGet( edtavGridstrtipodorravia_Internalname);
            AV60btnInformaciones = cgiGet( edtavBtninformaciones_Internalname);
            AV63btnInformacionesExcel = cgiGet( edtavBtninformacionesexcel_Internalname);
            // A new item per row holds the partner name, RUC and the three quantities. The row's
            // year, month and partner key are read but not put on the item.
            AV72Excel_SDT_FaturaIntercambio = new SdtSDT_FaturaIntercambio_Item(context);
            AV72Excel_SDT_FaturaIntercambio.gxTpr_Parceironome = AV16gridParceiro;
            AV72Excel_SDT_FaturaIntercambio.gxTpr_Ruc = AV18gridRUC;
            AV72Excel_SDT_FaturaIntercambio.gxTpr_Qtdemitidos = AV17gridQtdEmitido;
            AV72Excel_SDT_FaturaIntercambio.gxTpr_Qtdrecebidos = AV39gridQtdRecebido;
            AV72Excel_SDT_FaturaIntercambio.gxTpr_Qtdtotal = AV47gridTotal;
            AV71Aux_SDT_FaturaIntercambio.gxTpr_Itens.Add(AV72Excel_SDT_FaturaIntercambio, 0);
         }
         // With no rows posted the index stays 0, so row 1 control properties are set up again.
         if ( nGXsfl_66_fel_idx == 0 )
         {
            nGXsfl_66_idx = 1;
            sGXsfl_66_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_66_idx), 4, 0), 4, "0");
            SubsflControlProps_662( ) ;
         }
         nGXsfl_66_fel_idx = 1;
         // rnuc018 receives the collected SDT by ref and returns the file name and error details.
         new rnuc018(context ).execute( ref  AV71Aux_SDT_FaturaIntercambio, out  AV64Filename, out  AV65ErrorCode, out  AV66ErrorDsc) ;
         GXt_char2 = AV67Diretorio;
         // The directory comes from pnuc027 with argument 2, passed through the GXt_char2
         // temporary.
         new pnuc027(context ).execute( 2, out  GXt_char2) ;
         AV67Diretorio = GXt_char2;
         // Error code 0 starts the download, with the file name used as returned and no ".xlsx"
         // added here.
         if ( 0 == AV65ErrorCode )
         {
            GXKey = Crypto.GetSiteKey( );
            GXEncryptionTmp = "renvivel017.aspx"+UrlEncode(StringUtil.RTrim(AV67Diretorio+AV64Filename)) + "," + UrlEncode(StringUtil.RTrim(AV64Filename));
            lblTxtiframedownload_Caption = "<iframe style=\"display:none; visibility:hidden; height:1px; width:1px;\" src=\"" + formatLink("renvivel017.aspx") + "?" + UriEncrypt64( GXEncryptionTmp+Crypto.CheckSum( GXEncryptionTmp, 6), GXKey) + "\"></iframe>";
            AssignProp("", false, lblTxtiframedownload_Internalname, "Caption", lblTxtiframedownload_Caption, true);
         }
         else
         {
            GXt_char2 = "";
            // The message text is "[code] description", for example code 5 with description "X"
            // gives "[5] X". pnuc037 formats it with argument 3, and its output becomes the
            // message label caption.
            new pnuc037(context ).execute( "["+StringUtil.Trim( StringUtil.Str( (decimal)(AV65ErrorCode), 3, 0))+"] " + AV66ErrorDsc, 3, "", out  GXt_char2) ;
            lblTxbmensagem_Caption = GXt_char2;
            AssignProp("", false, lblTxbmensagem_Internalname, "Caption", lblTxbmensagem_Caption, true);
         }
      }

   }

}
