/*
 * Lists web service records in a paged grid that can be filtered by code, type, description and
 * environment. Each row carries edit, open-URL and connection-test links. The start routine E19482
 * checks the user's consult permission through pnuc002 and redirects when it is 0. It also stores
 * a breadcrumb in the session, sets the current page to 1 and keeps a signed cloud flag from
 * pnuc308. On POST, STRUP480 reads the posted fields back into the AV variables and restarts the
 * grid at its first record whenever a filter differs from its hidden GXH_ copy. The refresh
 * routine E21482 sizes the grid from the rows choice, rebuilds the page combo and enables or
 * disables the four paging buttons, while E20482 builds each row's links before sending it.
 */
using GeneXus.Data;
using System;
using GeneXus.Programs;
using GeneXus.Procedure;
using GeneXus.XML;
using System.Xml.Serialization;
using GeneXus.Encryption;
using GeneXus.Http;
using GeneXus.Http.Client;
using GeneXus.WebControls;
using GeneXus.Utils;
using GxClasses.Web;

using GeneXus.WebServices;
namespace GeneXus.Programs {
   public partial class pelnora024 : GXDataArea, System.Web.SessionState.IRequiresSessionState
   {
      /// <summary>
      /// Runs the stand-alone formulas, then the start routine E19482 with wbGlbDoneStart held at 0
      /// while it runs and set to 1 afterwards. After that it either restores posted state or, on
      /// other request methods, calls dynload_actions.
      /// </summary>
      protected void STRUP480( )
      {
         /* Before Start, stand alone formulas. */
         before_start_formulas( ) ;
         context.wbGlbDoneStart = 0;
         E19482 ();
         context.wbGlbDoneStart = 1;
         // Saved grid state and filter values are read only when the request method is exactly
         // POST.
         if ( StringUtil.StrCmp(context.GetRequestMethod(), "POST") == 0 )
         {
            /* Read saved values. */
            nRC_GXsfl_43 = (int)(Math.Round(context.localUtil.CToN( cgiGet( "nRC_GXsfl_43"), ",", "."), 18, MidpointRounding.ToEven));
            GRDDADOS_nFirstRecordOnPage = (long)(Math.Round(context.localUtil.CToN( cgiGet( "GRDDADOS_nFirstRecordOnPage"), ",", "."), 18, MidpointRounding.ToEven));
            GRDDADOS_nEOF = (short)(Math.Round(context.localUtil.CToN( cgiGet( "GRDDADOS_nEOF"), ",", "."), 18, MidpointRounding.ToEven));
            subGrddados_Rows = (int)(Math.Round(context.localUtil.CToN( cgiGet( "GRDDADOS_Rows"), ",", "."), 18, MidpointRounding.ToEven));
            // The rows-per-page value is written back as a hidden field with up to 6 digits and no
            // decimals, so it is posted again on the next round trip.
            GxWebStd.gx_hidden_field( context, "GRDDADOS_Rows", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGrddados_Rows), 6, 0, ".", "")));
            lblTxbmensagem_Caption = cgiGet( "TXBMENSAGEM_Caption");
            // The code must be between 0 and 9999999999 (ten digits). Outside that range it adds a
            // GXM_badnum message for vWSVCODIGO, moves focus to the field, sets wbErr and stores 0
            // instead of the posted value.
            if ( ( context.localUtil.CToN( cgiGet( edtavWsvcodigo_Internalname), ",", ".") < Convert.ToDecimal( 0 ) ) || ( context.localUtil.CToN( cgiGet( edtavWsvcodigo_Internalname), ",", ".") > Convert.ToDecimal( 9999999999L ) ) )
            {
               GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "vWSVCODIGO");
               GX_FocusControl = edtavWsvcodigo_Internalname;
               AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
               wbErr = true;
               AV15WsvCodigo = 0;
               AssignAttri("", false, "AV15WsvCodigo", StringUtil.LTrimStr( (decimal)(AV15WsvCodigo), 10, 0));
            }
            else
            {
               // The value is in range, so it is rounded half-to-even into the long code variable.
               AV15WsvCodigo = (long)(Math.Round(context.localUtil.CToN( cgiGet( edtavWsvcodigo_Internalname), ",", "."), 18, MidpointRounding.ToEven));
               AssignAttri("", false, "AV15WsvCodigo", StringUtil.LTrimStr( (decimal)(AV15WsvCodigo), 10, 0));
            }
            // For each combo, the control's Name and CurrentValue are set from the post before the
            // selected value is parsed into its short variable.
            cmbavWsvtipo.Name = cmbavWsvtipo_Internalname;
            cmbavWsvtipo.CurrentValue = cgiGet( cmbavWsvtipo_Internalname);
            AV28WsvTipo = (short)(Math.Round(NumberUtil.Val( cgiGet( cmbavWsvtipo_Internalname), "."), 18, MidpointRounding.ToEven));
            AssignAttri("", false, "AV28WsvTipo", StringUtil.Str( (decimal)(AV28WsvTipo), 1, 0));
            AV16WsvDescricao = cgiGet( edtavWsvdescricao_Internalname);
            AssignAttri("", false, "AV16WsvDescricao", AV16WsvDescricao);
            cmbavWsvambiente.Name = cmbavWsvambiente_Internalname;
            cmbavWsvambiente.CurrentValue = cgiGet( cmbavWsvambiente_Internalname);
            AV17Wsvambiente = (short)(Math.Round(NumberUtil.Val( cgiGet( cmbavWsvambiente_Internalname), "."), 18, MidpointRounding.ToEven));
            AssignAttri("", false, "AV17Wsvambiente", StringUtil.Str( (decimal)(AV17Wsvambiente), 1, 0));
            cmbavMostrando2.Name = cmbavMostrando2_Internalname;
            cmbavMostrando2.CurrentValue = cgiGet( cmbavMostrando2_Internalname);
            AV22Mostrando2 = (short)(Math.Round(NumberUtil.Val( cgiGet( cmbavMostrando2_Internalname), "."), 18, MidpointRounding.ToEven));
            // The rows choice is echoed with up to 3 digits; the refresh routine later copies it
            // into subGrddados_Rows.
            AssignAttri("", false, "AV22Mostrando2", StringUtil.LTrimStr( (decimal)(AV22Mostrando2), 3, 0));
            // The total-records text is taken as posted, with no numeric check.
            AV23TotalRegistors = cgiGet( edtavTotalregistors_Internalname);
            AssignAttri("", false, "AV23TotalRegistors", AV23TotalRegistors);
            cmbavPagatual.Name = cmbavPagatual_Internalname;
            cmbavPagatual.CurrentValue = cgiGet( cmbavPagatual_Internalname);
            AV24PagAtual = (short)(Math.Round(NumberUtil.Val( cgiGet( cmbavPagatual_Internalname), "."), 18, MidpointRounding.ToEven));
            AssignAttri("", false, "AV24PagAtual", StringUtil.LTrimStr( (decimal)(AV24PagAtual), 4, 0));
            // Total pages must fall in 0..9999, matching its 4-digit display. Otherwise the same
            // GXM_badnum handling applies: message, focus, wbErr, and a reset to 0.
            if ( ( context.localUtil.CToN( cgiGet( edtavTotalpaginas_Internalname), ",", ".") < Convert.ToDecimal( 0 ) ) || ( context.localUtil.CToN( cgiGet( edtavTotalpaginas_Internalname), ",", ".") > Convert.ToDecimal( 9999 ) ) )
            {
               GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "vTOTALPAGINAS");
               GX_FocusControl = edtavTotalpaginas_Internalname;
               AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
               wbErr = true;
               AV25TotalPaginas = 0;
               AssignAttri("", false, "AV25TotalPaginas", StringUtil.LTrimStr( (decimal)(AV25TotalPaginas), 4, 0));
            }
            else
            {
               AV25TotalPaginas = (short)(Math.Round(context.localUtil.CToN( cgiGet( edtavTotalpaginas_Internalname), ",", "."), 18, MidpointRounding.ToEven));
               AssignAttri("", false, "AV25TotalPaginas", StringUtil.LTrimStr( (decimal)(AV25TotalPaginas), 4, 0));
            }
            // The checkbox value is converted to a boolean with StringUtil.StrToBool.
            AV30isVeioDaMesmaTela = StringUtil.StrToBool( cgiGet( chkavIsveiodamesmatela_Internalname));
            AssignAttri("", false, "AV30isVeioDaMesmaTela", AV30isVeioDaMesmaTela);
            GXKey = Crypto.GetSiteKey( );
            // GXH_ hidden fields hold each filter as it was when the page was last rendered. If
            // code, type, description or environment changed, the first record is reset to 0 so
            // the new filter is shown from its first page. For example, a user viewing records
            // 20–29 who edits the description lands back on record 0.
            if ( context.localUtil.CToN( cgiGet( "GXH_vWSVCODIGO"), ",", ".") != Convert.ToDecimal( AV15WsvCodigo ) )
            {
               GRDDADOS_nFirstRecordOnPage = 0;
            }
            if ( context.localUtil.CToN( cgiGet( "GXH_vWSVTIPO"), ",", ".") != Convert.ToDecimal( AV28WsvTipo ) )
            {
               GRDDADOS_nFirstRecordOnPage = 0;
            }
            if ( StringUtil.StrCmp(cgiGet( "GXH_vWSVDESCRICAO"), AV16WsvDescricao) != 0 )
            {
               GRDDADOS_nFirstRecordOnPage = 0;
            }
            if ( context.localUtil.CToN( cgiGet( "GXH_vWSVAMBIENTE"), ",", ".") != Convert.ToDecimal( AV17Wsvambiente ) )
            {
               GRDDADOS_nFirstRecordOnPage = 0;
            }
         }
         else
         {
            dynload_actions( ) ;
         }
      }

      /// <summary>
      /// Runs the start routine and stops if it set returnInSub.
      /// </summary>
      protected void GXStart( )
      {
         E19482 ();
         if (returnInSub) return;
      }

      /// <summary>
      /// Start routine: loads permissions, possibly redirects, fills the breadcrumb, sets paging
      /// defaults and records the cloud flag.
      /// </summary>
      protected void E19482( )
      {
         /* Start Routine */
         returnInSub = false;
         // pnuc002 is given the program name and returns consult, insert, update and delete flags
         // through out parameters.
         new pnuc002(context ).execute(  AV42Pgmname, out  AV9ObjUsrConsultar, out  AV8ObjUsrIncluir, out  AV7ObjUsrAlterar, out  AV6ObjUsrExcluir) ;
         // Of the four flags returned, only AV9ObjUsrConsultar is checked here. When it is 0 the
         // user is redirected to pelnora004 with 1 and the program name.
         if ( 0 == AV9ObjUsrConsultar )
         {
            GXKey = Crypto.GetSiteKey( );
            // The redirect payload is the target page name followed by URL-encoded arguments
            // joined by commas. A 6-character checksum is appended and the whole string is
            // encrypted with the site key by UriEncrypt64 before being placed after the "?".
            GXEncryptionTmp = "pelnora004.aspx"+UrlEncode(StringUtil.LTrimStr(1,1,0))+","+UrlEncode(StringUtil.RTrim(AV42Pgmname));
            CallWebObject(formatLink("pelnora004.aspx") + "?" + UriEncrypt64( GXEncryptionTmp+Crypto.CheckSum( GXEncryptionTmp, 6), GXKey));
            context.wjLocDisableFrm = 1;
         }
         // AV10VariaveisGlobais is passed by ref, so pnuc004 may update it in place.
         new pnuc004(context ).execute(  2, ref  AV10VariaveisGlobais) ;
         // Each breadcrumb property change is followed by an Ajax assignment of the whole SDT, so
         // the client copy stays in step.
         AV20SdtBread.gxTpr_Nometelaatual = "Lista de Web Services";
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV20SdtBread", AV20SdtBread);
         AV20SdtBread.gxTpr_Nometelaanterior1 = "Panel de control";
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV20SdtBread", AV20SdtBread);
         AV20SdtBread.gxTpr_Linktelaanterior1 = formatLink("pelnora020.aspx") ;
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV20SdtBread", AV20SdtBread);
         // The finished breadcrumb is serialized to XML and stored in the web session under the
         // key "Bread".
         AV19WebSession.Set("Bread", AV20SdtBread.ToXml(false, true, "", ""));
         AV24PagAtual = 1;
         AssignAttri("", false, "AV24PagAtual", StringUtil.LTrimStr( (decimal)(AV24PagAtual), 4, 0));
         // Type values 4 and 5 are removed from the type combo, so they cannot be chosen as a
         // filter.
         cmbavWsvtipo.removeItem(StringUtil.Str( (decimal)(4), 1, 0));
         cmbavWsvtipo.removeItem(StringUtil.Str( (decimal)(5), 1, 0));
         // GXt_boolean1 is a temporary that receives pnuc308's out value, which is then copied
         // into AV36isNuvem.
         GXt_boolean1 = AV36isNuvem;
         new pnuc308(context ).execute( out  GXt_boolean1) ;
         AV36isNuvem = GXt_boolean1;
         AssignAttri("", false, "AV36isNuvem", AV36isNuvem);
         // The cloud flag is also written as a signed hidden token (gxhash_vISNUVEM), tying the
         // value sent to the client to a signature.
         GxWebStd.gx_hidden_field( context, "gxhash_vISNUVEM", GetSecureSignedToken( "", AV36isNuvem, context));
      }

      /// <summary>
      /// Runs once per grid record. It copies the record's attributes into Aux variables and builds
      /// three HTML link strings from them, then emits the row and its security row and advances
      /// the current-record counter.
      /// </summary>
      private void E20482( )
      {
         /* Grddados_Load Routine */
         returnInSub = false;
         AV37AuxWsvTipo = A872WsvTipo;
         AV38AuxWsvCodigo = A214WsvCodigo;
         AV35AuxWsvDireccion = A1000WsvDireccion;
         AV40AuxWsvWebProtocol = A2025WsvWebProtocol;
         AV41AuxLink = AV35AuxWsvDireccion;
         // For the record whose code is 9, the link is the stored address with the formatted
         // apfir001.aspx link appended.
         if ( AV38AuxWsvCodigo == 9 )
         {
            AV41AuxLink = AV41AuxLink+formatLink("apfir001.aspx");
         }
         // Type 6 rows get a disabled edit link unless the cloud flag is true. All other rows get
         // an encrypted link to tnuc011 carrying the record code and "UPD".
         if ( ( AV37AuxWsvTipo == 6 ) && ! AV36isNuvem )
         {
            AV11Editar = "<a class=\"ico ico-pencil icon-link-sm bcontexto inactive\" href=\"javascript:void(0)\"><span>Editar indisponible</span></a>";
         }
         else
         {
            GXKey = Crypto.GetSiteKey( );
            GXEncryptionTmp = "tnuc011.aspx"+UrlEncode(StringUtil.LTrimStr(A214WsvCodigo,10,0))+","+UrlEncode(StringUtil.RTrim("UPD"));
            AV11Editar = "<a class=\"ico ico-pencil icon-link-sm bcontexto\" href=\"" + formatLink("tnuc011.aspx") + "?" + UriEncrypt64( GXEncryptionTmp+Crypto.CheckSum( GXEncryptionTmp, 6), GXKey) + "\"><span>Editar</span></a>";
         }
         // Type 3 rows get disabled open-URL and connection-test links, whatever their protocol.
         if ( AV37AuxWsvTipo == 3 )
         {
            AV33AbrirWSDL = "<a class=\"ico ico-link icon-link-sm bcontexto inactive\" href=\"javascript:void(0)\"><span>Abrir URL indisponible</span></a>";
            AV34TestaConexao = "<a class=\"ico ico-globe-connection icon-link-sm bcontexto inactive\" href=\"javascript:void(0)\"><span>Probar comunicación indisponible</span></a>";
         }
         else
         {
            GXKey = Crypto.GetSiteKey( );
            // The test link passes the row link plus "?wsdl" to pelnora143, encrypted the same way
            // as the redirect in the start routine.
            GXEncryptionTmp = "pelnora143.aspx"+UrlEncode(StringUtil.RTrim(AV41AuxLink+"?wsdl"));
            AV34TestaConexao = "<a class=\"ico ico-globe-connection icon-link-sm bcontexto\" href=\"" + formatLink("pelnora143.aspx") + "?" + UriEncrypt64( GXEncryptionTmp+Crypto.CheckSum( GXEncryptionTmp, 6), GXKey) + "\"><span>Probar comunicación</span></a>";
            // Protocol 1 opens the trimmed link as it is. Protocol 2 and every other value append
            // "?wsdl", so those two branches produce the same HTML.
            if ( AV40AuxWsvWebProtocol == 1 )
            {
               AV33AbrirWSDL = "<a class=\"ico ico-link icon-link-sm bcontexto\" href=\"" + StringUtil.Trim( AV41AuxLink) + "\" target=\"_blank\"><span>Abrir URL</span></a>";
            }
            else if ( AV40AuxWsvWebProtocol == 2 )
            {
               AV33AbrirWSDL = "<a class=\"ico ico-link icon-link-sm bcontexto\" href=\"" + StringUtil.Trim( AV41AuxLink) + "?wsdl\" target=\"_blank\"><span>Abrir URL</span></a>";
            }
            else
            {
               AV33AbrirWSDL = "<a class=\"ico ico-link icon-link-sm bcontexto\" href=\"" + StringUtil.Trim( AV41AuxLink) + "?wsdl\" target=\"_blank\"><span>Abrir URL</span></a>";
            }
         }
         // The data row is sent before its security row, and only then is GRDDADOS_nCurrentRecord
         // incremented by one.
         sendrow_432( ) ;
         sendsecurityrow_432( ) ;
         GRDDADOS_nCurrentRecord = (long)(GRDDADOS_nCurrentRecord+1);
      }

      /// <summary>
      /// Insert action: redirects to tnuc011 with code 0 and mode "INS", using the same
      /// encrypted-link scheme as the other redirects.
      /// </summary>
      protected void E11482( )
      {
         /* 'Insert' Routine */
         returnInSub = false;
         GXKey = Crypto.GetSiteKey( );
         GXEncryptionTmp = "tnuc011.aspx"+UrlEncode(StringUtil.LTrimStr(0,1,0))+","+UrlEncode(StringUtil.RTrim("INS"));
         CallWebObject(formatLink("tnuc011.aspx") + "?" + UriEncrypt64( GXEncryptionTmp+Crypto.CheckSum( GXEncryptionTmp, 6), GXKey));
         context.wjLocDisableFrm = 1;
      }

      /// <summary>
      /// Runs the Enter routine and stops if it set returnInSub.
      /// </summary>
      public void GXEnter( )
      {
         /* Execute user event: Enter */
         E12482 ();
         if (returnInSub) return;
      }

      /// <summary>
      /// Requests an Ajax refresh, then re-selects each of the four combos from its variable and
      /// pushes the combo's value list to the client.
      /// </summary>
      protected void E12482( )
      {
         /* Enter Routine */
         returnInSub = false;
         context.DoAjaxRefresh();
         // Selected values are written with the same widths used elsewhere: page 4 digits, rows 3,
         // type and environment 1.
         cmbavPagatual.CurrentValue = StringUtil.Trim( StringUtil.Str( (decimal)(AV24PagAtual), 4, 0));
         AssignProp("", false, cmbavPagatual_Internalname, "Values", cmbavPagatual.ToJavascriptSource(), true);
         cmbavMostrando2.CurrentValue = StringUtil.Trim( StringUtil.Str( (decimal)(AV22Mostrando2), 3, 0));
         AssignProp("", false, cmbavMostrando2_Internalname, "Values", cmbavMostrando2.ToJavascriptSource(), true);
         cmbavWsvtipo.CurrentValue = StringUtil.Trim( StringUtil.Str( (decimal)(AV28WsvTipo), 1, 0));
         AssignProp("", false, cmbavWsvtipo_Internalname, "Values", cmbavWsvtipo.ToJavascriptSource(), true);
         cmbavWsvambiente.CurrentValue = StringUtil.Trim( StringUtil.Str( (decimal)(AV17Wsvambiente), 1, 0));
         AssignProp("", false, cmbavWsvambiente_Internalname, "Values", cmbavWsvambiente.ToJavascriptSource(), true);
      }

      /// <summary>
      /// Refresh routine. Because of gx_refresh_fired it does its work only once; any later call
      /// returns at once while the flag stays true.
      /// </summary>
      protected void E21482( )
      {
         /* Refresh Routine */
         if ( gx_refresh_fired )
         {
            return  ;
         }
         gx_refresh_fired = true;
         returnInSub = false;
         GXt_char2 = "";
         // pnuc038 is called with an empty string and returns the caption text for the message
         // label.
         new pnuc038(context ).execute(  "", out  GXt_char2) ;
         lblTxbmensagem_Caption = GXt_char2;
         AssignProp("", false, lblTxbmensagem_Internalname, "Caption", lblTxbmensagem_Caption, true);
         /* Execute user subroutine: 'LOAD' */
         S112 ();
         if (returnInSub) return;
         /* Execute user subroutine: 'LOADCOMPONENTSVALUES' */
         S122 ();
         if (returnInSub) return;
         // The grid's rows per page takes the rows choice, and this is assigned before the page
         // count is read below.
         subGrddados_Rows = AV22Mostrando2;
         GxWebStd.gx_hidden_field( context, "GRDDADOS_Rows", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGrddados_Rows), 6, 0, ".", "")));
         // The page combo is emptied and refilled on every refresh, so its items always match the
         // current page count.
         cmbavPagatual.removeAllItems();
         AV25TotalPaginas = (short)(subGrddados_fnc_Pagecount( ));
         AssignAttri("", false, "AV25TotalPaginas", StringUtil.LTrimStr( (decimal)(AV25TotalPaginas), 4, 0));
         // With no pages, the combo is disabled and holds the single item "0", and both the
         // current and total page are 0.
         if ( subGrddados_fnc_Pagecount( ) == 0 )
         {
            cmbavPagatual.Enabled = 0;
            AssignProp("", false, cmbavPagatual_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(cmbavPagatual.Enabled), 5, 0), true);
            cmbavPagatual.addItem("0", "0", 0);
            AV25TotalPaginas = 0;
            AssignAttri("", false, "AV25TotalPaginas", StringUtil.LTrimStr( (decimal)(AV25TotalPaginas), 4, 0));
            AV24PagAtual = 0;
            AssignAttri("", false, "AV24PagAtual", StringUtil.LTrimStr( (decimal)(AV24PagAtual), 4, 0));
         }
         else if ( subGrddados_fnc_Pagecount( ) == 1 )
         {
            // With one page, the combo is disabled and holds only "1", and both page values become
            // 1.
            cmbavPagatual.Enabled = 0;
            AssignProp("", false, cmbavPagatual_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(cmbavPagatual.Enabled), 5, 0), true);
            cmbavPagatual.addItem("1", "1", 0);
            AV24PagAtual = 1;
            AssignAttri("", false, "AV24PagAtual", StringUtil.LTrimStr( (decimal)(AV24PagAtual), 4, 0));
            AV25TotalPaginas = 1;
            AssignAttri("", false, "AV25TotalPaginas", StringUtil.LTrimStr( (decimal)(AV25TotalPaginas), 4, 0));
         }
         else
         {
            // With several pages, the combo offers a window of up to 11 pages centred on the
            // current one and clipped to the range 1..page count. For example, current page 3 of
            // 20 lets i run from -2 to 8 and adds pages 1–8; current page 18 of 20 adds pages
            // 13–20.
            cmbavPagatual.Enabled = 1;
            AssignProp("", false, cmbavPagatual_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(cmbavPagatual.Enabled), 5, 0), true);
            AV27i = (short)(subGrddados_fnc_Currentpage( )-5);
            while ( AV27i <= subGrddados_fnc_Currentpage( )+5 )
            {
               if ( ( AV27i > 0 ) && ( AV27i <= subGrddados_fnc_Pagecount( ) ) )
               {
                  cmbavPagatual.addItem(StringUtil.Trim( StringUtil.Str( (decimal)(AV27i), 4, 0)), StringUtil.Trim( StringUtil.Str( (decimal)(AV27i), 4, 0)), 0);
               }
               AV27i = (short)(AV27i+1);
            }
            AV24PagAtual = (short)(subGrddados_fnc_Currentpage( ));
            AssignAttri("", false, "AV24PagAtual", StringUtil.LTrimStr( (decimal)(AV24PagAtual), 4, 0));
         }
         // The total record count is stored as trimmed text of up to 10 digits.
         AV23TotalRegistors = StringUtil.Trim( StringUtil.Str( (decimal)(subGrddados_fnc_Recordcount( )), 10, 0));
         AssignAttri("", false, "AV23TotalRegistors", AV23TotalRegistors);
         // On page 1, first and previous are disabled, and next and last are enabled only when
         // there is more than one page. On the last page, only first and previous are enabled. On
         // any middle page, all four buttons are enabled.
         if ( subGrddados_fnc_Currentpage( ) == 1 )
         {
            bttBtn_primeiro_Class = "paginacao_inativa";
            AssignProp("", false, bttBtn_primeiro_Internalname, "Class", bttBtn_primeiro_Class, true);
            bttBtn_primeiro_Enabled = 0;
            AssignProp("", false, bttBtn_primeiro_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(bttBtn_primeiro_Enabled), 5, 0), true);
            bttBtn_anterior_Class = "paginacao_inativa";
            AssignProp("", false, bttBtn_anterior_Internalname, "Class", bttBtn_anterior_Class, true);
            bttBtn_anterior_Enabled = 0;
            AssignProp("", false, bttBtn_anterior_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(bttBtn_anterior_Enabled), 5, 0), true);
            if ( subGrddados_fnc_Pagecount( ) > 1 )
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
            if ( subGrddados_fnc_Currentpage( ) == subGrddados_fnc_Pagecount( ) )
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
         // The combos are re-selected from their variables after the page values change above, so
         // the client shows the adjusted current page.
         cmbavPagatual.CurrentValue = StringUtil.Trim( StringUtil.Str( (decimal)(AV24PagAtual), 4, 0));
         AssignProp("", false, cmbavPagatual_Internalname, "Values", cmbavPagatual.ToJavascriptSource(), true);
         cmbavMostrando2.CurrentValue = StringUtil.Trim( StringUtil.Str( (decimal)(AV22Mostrando2), 3, 0));
         AssignProp("", false, cmbavMostrando2_Internalname, "Values", cmbavMostrando2.ToJavascriptSource(), true);
         cmbavWsvtipo.CurrentValue = StringUtil.Trim( StringUtil.Str( (decimal)(AV28WsvTipo), 1, 0));
         AssignProp("", false, cmbavWsvtipo_Internalname, "Values", cmbavWsvtipo.ToJavascriptSource(), true);
         cmbavWsvambiente.CurrentValue = StringUtil.Trim( StringUtil.Str( (decimal)(AV17Wsvambiente), 1, 0));
         AssignProp("", false, cmbavWsvambiente_Internalname, "Values", cmbavWsvambiente.ToJavascriptSource(), true);
      }
   }
}
