/*
 * Loads rows for a grid of received documents from a database cursor, applies the screen's filter
 * variables to them and builds each passing row's display texts, status styles and action-button
 * HTML. E25CY2 walks cursor 0 while its rows share the current company RUC, responded flag and NSU
 * and still fit in the current page. It copies each row's columns into the page's attribute fields
 * and echoes several of them to the AJAX response. Rows that pass every filter get descriptions,
 * colors, confirm and reject links keyed by a running counter, a marking taken from a serialized
 * selection list, and print and download links whose parameters are encrypted with the site key.
 * The download link comes from a second cursor looked up by the row's report code. After the loop
 * the end-of-data flag is set, the row is sent to the grid when the paging rules allow it, and the
 * record counter advances.
 */
using GeneXus;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.Http;
using GeneXus.Http.Server;
using GeneXus.Http.Client;
using System;
using GeneXus.Application;
using GeneXus.Encryption;
using System.Web.UI.WebControls;
using GeneXus.WebControls;
namespace GeneXus.Programs
{
   public partial class norvato_bkp : GXDataArea, System.Web.SessionState.IRequiresSessionState
   {
      /// <summary>
      /// Relies on cursor 0 of pr_default being already executed and positioned, and on A156EmpRuc,
      /// A1389EntEstRespondido and A931EntNSU holding the group key of the current row on entry.
      /// </summary>
      protected void E25CY2( )
      {
         // Cleared before reading, so the flag reports end of data only when the loop below
         // actually exhausts the cursor.
         GRID1_nEOF = 0;
         // Status 101 on a cursor means no more rows. The loop also stops once the cursor's row
         // differs from the entry values in company RUC, responded flag or NSU. When paging is on
         // (subGrid1_Rows not zero), it stops once the current record reaches the page's first
         // record plus the records per page; with 10 per page starting at 20, that limit is record
         // 30.
         while ( (pr_default.getStatus(0) != 101) && StringUtil.StrCmp(H00CY2_A156EmpRuc[0], A156EmpRuc) == 0 && H00CY2_A1389EntEstRespondido[0] == A1389EntEstRespondido && H00CY2_A931EntNSU[0] == A931EntNSU && ( ( subGrid1_Rows == 0 ) || ( GRID1_nCurrentRecord < GRID1_nFirstRecordOnPage + subGrid1_Recordsperpage( ) ) ) )
         {
            // Held false while a row is processed and set true just before the next read.
            BRKCY2 = false;
            // Each column is copied from element 0 of its cursor buffer, and the matching
            // n-prefixed field gets that column's null indicator; only some values are also pushed
            // to the AJAX response for the client.
            A193RepCodigo = H00CY2_A193RepCodigo[0];
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A193RepCodigo", StringUtil.LTrim( StringUtil.Str( (decimal)(A193RepCodigo), 10, 0)));
            n193RepCodigo = H00CY2_n193RepCodigo[0];
            A1088EntEstado = H00CY2_A1088EntEstado[0];
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A1088EntEstado", StringUtil.LTrim( StringUtil.Str( (decimal)(A1088EntEstado), 2, 0)));
            n1088EntEstado = H00CY2_n1088EntEstado[0];
            A906EntEstSobre = H00CY2_A906EntEstSobre[0];
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A906EntEstSobre", A906EntEstSobre);
            A932EntEstRespuesta = H00CY2_A932EntEstRespuesta[0];
            n932EntEstRespuesta = H00CY2_n932EntEstRespuesta[0];
            A284EntTipo = H00CY2_A284EntTipo[0];
            A285EntSerie = H00CY2_A285EntSerie[0];
            A286EntNumero = H00CY2_A286EntNumero[0];
            A289EntFchEmis = H00CY2_A289EntFchEmis[0];
            A297EntEmiNomComercial = H00CY2_A297EntEmiNomComercial[0];
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A297EntEmiNomComercial", A297EntEmiNomComercial);
            A282EntRutEmi = H00CY2_A282EntRutEmi[0];
            A283EntCodDGISucursal = H00CY2_A283EntCodDGISucursal[0];
            A934EntFrmValida = H00CY2_A934EntFrmValida[0];
            n934EntFrmValida = H00CY2_n934EntFrmValida[0];
            A308EntRcpNroDocumento = H00CY2_A308EntRcpNroDocumento[0];
            A835EntIdRespuesta = H00CY2_A835EntIdRespuesta[0];
            n835EntIdRespuesta = H00CY2_n835EntIdRespuesta[0];
            A836EntIdEmisor = H00CY2_A836EntIdEmisor[0];
            n836EntIdEmisor = H00CY2_n836EntIdEmisor[0];
            A301EntEmiCorreo = H00CY2_A301EntEmiCorreo[0];
            A296EntEmiRazSocial = H00CY2_A296EntEmiRazSocial[0];
            // The filters below nest, and a row must pass all of them to reach the display code.
            // This first test has no off switch and keeps only rows of the company held in the
            // global variables.
            if ( StringUtil.StrCmp(A156EmpRuc, AV62VariaveisGlobais.gxTpr_Rucempresa) == 0 )
            {
               // Lower NSU bound, off when zero: with AV33EntNSUIni = 100, NSU 99 is skipped and
               // 100 is kept.
               if ( ( 0 == AV33EntNSUIni ) || ( A931EntNSU >= AV33EntNSUIni ) )
               {
                  // The upper bound is active only when AV32EntNSUFim is nonzero, but the row's
                  // NSU is compared, as a decimal, with AV83Entnsufimwhen.
                  if ( ( 0 == AV32EntNSUFim ) || ( Convert.ToDecimal( A931EntNSU ) <= AV83Entnsufimwhen ) )
                  {
                     // Emitter RUC must match exactly unless the filter is empty or blank.
                     if ( String.IsNullOrEmpty(StringUtil.RTrim( AV35EntRucEmi)) || ( StringUtil.StrCmp(A282EntRutEmi, AV35EntRucEmi) == 0 ) )
                     {
                        // Commercial name is a contains match: the text is wrapped in % and
                        // right-padded with % to 32 characters, so "ABC" becomes "%ABC%" followed
                        // by 27 more % signs.
                        if ( String.IsNullOrEmpty(StringUtil.RTrim( AV31ENTEmiNomComercial)) || ( StringUtil.Like( A297EntEmiNomComercial , StringUtil.PadR( "%"+AV31ENTEmiNomComercial+"%" , 32 , "%"), ' ') ) )
                        {
                           // Emission date must equal the filter exactly; DateTime.MinValue
                           // switches this filter off.
                           if ( ( DateTime.MinValue == AV30EntdatEmiss ) || ( A289EntFchEmis == AV30EntdatEmiss ) )
                           {
                              // Number, type, response status and state use 0 as "no filter";
                              // series and DGI acknowledgement use an empty or blank string.
                              if ( ( AV34EntNumero == 0 ) || ( A286EntNumero == AV34EntNumero ) )
                              {
                                 if ( String.IsNullOrEmpty(StringUtil.RTrim( AV36Entserie)) || ( StringUtil.StrCmp(A285EntSerie, AV36Entserie) == 0 ) )
                                 {
                                    if ( ( AV73EntTipo == 0 ) || ( A284EntTipo == AV73EntTipo ) )
                                    {
                                       if ( ( AV39ENTStatusRespuesta == 0 ) || ( A932EntEstRespuesta == AV39ENTStatusRespuesta ) )
                                       {
                                          if ( String.IsNullOrEmpty(StringUtil.RTrim( AV37ENTStatusAcuseDGI)) || ( StringUtil.StrCmp(A906EntEstSobre, AV37ENTStatusAcuseDGI) == 0 ) )
                                          {
                                             if ( ( AV69EntEstado == 0 ) || ( A1088EntEstado == AV69EntEstado ) )
                                             {
                                                // The state column shows the domain description of
                                                // the numeric state.
                                                AV71EntEstadoGrid = gxdomainstatuscferecebido.getDescription(context,A1088EntEstado);
                                                // Counts only rows that passed the filters; the
                                                // count numbers the confirm and reject events built
                                                // next.
                                                AV43gridCount = (short)(AV43gridCount+1);
                                                context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV43gridCount", StringUtil.LTrim( StringUtil.Str( (decimal)(AV43gridCount), 4, 0)));
                                                // The counter is printed in 4 digits, trimmed and
                                                // left-padded with zeros, so row 7 yields the client
                                                // event E'CONFIRMAR'.0007; the backslashes escape
                                                // the quotes inside the JavaScript string.
                                                AV20btnConfirmarLink = "javascript:gx.evt.execEvt('',false,'E\\'CONFIRMAR\\'."+StringUtil.PadL( StringUtil.Trim( StringUtil.Str( (decimal)(AV43gridCount), 4, 0)), 4, "0")+"',this);";
                                                context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV20btnConfirmarLink", AV20btnConfirmarLink);
                                                AV24btnRejeitarLink = "javascript:gx.evt.execEvt('',false,'E\\'REJEITAR\\'."+StringUtil.PadL( StringUtil.Trim( StringUtil.Str( (decimal)(AV43gridCount), 4, 0)), 4, "0")+"',this);";
                                                context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV24btnRejeitarLink", AV24btnRejeitarLink);
                                                // The selection list is rebuilt from the XML in
                                                // AV59StrSDTCamposMarcados on every passing row.
                                                AV57SDTEnt001Selecionadas.FromXml(AV59StrSDTCamposMarcados, "");
                                                AV38ENTStatusAcuseDGIGrid = gxdomainstatusacusedgi.getDescription(context,A906EntEstSobre);
                                                // For state 6 the response column shows "CFE" plus
                                                // the state description instead of the response
                                                // status description.
                                                if ( A1088EntEstado == 6 )
                                                {
                                                   AV40ENTStatusRespuestaGrid = "CFE "+gxdomainstatuscferecebido.getDescription(context,A1088EntEstado);
                                                }
                                                else
                                                {
                                                   AV40ENTStatusRespuestaGrid = gxdomainstatusrespuesta.getDescription(context,A932EntEstRespuesta);
                                                }
                                                AV41ENTTipoGrid = gxdomaintpcomprovante.getDescription(context,A284EntTipo);
                                                // Button class names start as "check" and "x"; later
                                                // steps append " inactive" or " active".
                                                AV45idBtnCheck = "check";
                                                context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV45idBtnCheck", AV45idBtnCheck);
                                                AV46idBtnX = "x";
                                                context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV46idBtnX", AV46idBtnX);
                                                // Actions are disabled when the response status is
                                                // not 3, the acknowledgement is "BS" or "NR", or the
                                                // state is 6. Only response status 3, with any other
                                                // acknowledgement and a state other than 6, leaves
                                                // the buttons enabled.
                                                if ( ( A932EntEstRespuesta != 3 ) || ( StringUtil.StrCmp(A906EntEstSobre, "BS") == 0 ) || ( A1088EntEstado == 6 ) || ( StringUtil.StrCmp(A906EntEstSobre, "NR") == 0 ) )
                                                {
                                                   // Disabled rows get a light gray background,
                                                   // "inactive" classes, links that do nothing and
                                                   // "indisponible" captions.
                                                   AV28Cor = GXUtil.RGB( 245, 245, 245);
                                                   context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV28Cor", StringUtil.LTrim( StringUtil.Str( (decimal)(AV28Cor), 10, 0)));
                                                   AV45idBtnCheck = AV45idBtnCheck + " inactive";
                                                   context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV45idBtnCheck", AV45idBtnCheck);
                                                   AV46idBtnX = AV46idBtnX + " inactive";
                                                   context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV46idBtnX", AV46idBtnX);
                                                   AV20btnConfirmarLink = "javascript:void(0);";
                                                   context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV20btnConfirmarLink", AV20btnConfirmarLink);
                                                   AV24btnRejeitarLink = "javascript:void(0);";
                                                   context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV24btnRejeitarLink", AV24btnRejeitarLink);
                                                   AV25captionBtnCheck = "Confirmar indisponible";
                                                   context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV25captionBtnCheck", AV25captionBtnCheck);
                                                   AV26captionBtnX = "Rechazar indisponible";
                                                   context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV26captionBtnX", AV26captionBtnX);
                                                }
                                                else
                                                {
                                                   // Enabled rows get a white background and plain
                                                   // captions, while the event links built above stay
                                                   // in place.
                                                   AV28Cor = GXUtil.RGB( 255, 255, 255);
                                                   context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV28Cor", StringUtil.LTrim( StringUtil.Str( (decimal)(AV28Cor), 10, 0)));
                                                   AV25captionBtnCheck = "Confirmar";
                                                   context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV25captionBtnCheck", AV25captionBtnCheck);
                                                   AV26captionBtnX = "Rechazar";
                                                   context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV26captionBtnX", AV26captionBtnX);
                                                }
                                                // The same color goes to every column's background
                                                // so the whole row is shaded alike.
                                                edtavAcoeshtml_Backcolor = (int)(AV28Cor);
                                                edtavEnttipogrid_Backcolor = (int)(AV28Cor);
                                                edtavEntstatusrespuestagrid_Backcolor = (int)(AV28Cor);
                                                edtavEntstatusacusedgigrid_Backcolor = (int)(AV28Cor);
                                                edtEntNSU_Backcolor = (int)(AV28Cor);
                                                edtEntNumero_Backcolor = (int)(AV28Cor);
                                                edtEntSerie_Backcolor = (int)(AV28Cor);
                                                edtEntFchEmis_Backcolor = (int)(AV28Cor);
                                                edtEntRutEmi_Backcolor = (int)(AV28Cor);
                                                edtEntEmiRazSocial_Backcolor = (int)(AV28Cor);
                                                cmbEntTipo.BackColor = (int)(AV28Cor);
                                                edtavAcoes_Backcolor = (int)(AV28Cor);
                                                edtavEntestadogrid_Backcolor = (int)(AV28Cor);
                                                // States other than 6, 5 and 1 assign no class here,
                                                // so the column keeps whatever class it had from an
                                                // earlier row.
                                                if ( A1088EntEstado == 6 )
                                                {
                                                   edtavEntestadogrid_Columnclass = "statusInativo";
                                                }
                                                else if ( A1088EntEstado == 5 )
                                                {
                                                   edtavEntestadogrid_Columnclass = "statusConfirmado";
                                                }
                                                else if ( A1088EntEstado == 1 )
                                                {
                                                   edtavEntestadogrid_Columnclass = "";
                                                }
                                                // Unlike the state column, every response status
                                                // gets a class, with the empty class as the
                                                // fallback.
                                                if ( A932EntEstRespuesta == 6 )
                                                {
                                                   edtavEntstatusrespuestagrid_Columnclass = "statusInativo";
                                                }
                                                else if ( A932EntEstRespuesta == 2 )
                                                {
                                                   edtavEntstatusrespuestagrid_Columnclass = "statusRejeitado";
                                                }
                                                else if ( A932EntEstRespuesta == 1 )
                                                {
                                                   edtavEntstatusrespuestagrid_Columnclass = "statusConfirmado";
                                                }
                                                else
                                                {
                                                   edtavEntstatusrespuestagrid_Columnclass = "";
                                                }
                                                // Acknowledgement values other than BS, AS and NR
                                                // leave this column's class unchanged from the
                                                // earlier row.
                                                if ( StringUtil.StrCmp(A906EntEstSobre, "BS") == 0 )
                                                {
                                                   edtavEntstatusacusedgigrid_Columnclass = "statusRejeitado";
                                                }
                                                else if ( StringUtil.StrCmp(A906EntEstSobre, "AS") == 0 )
                                                {
                                                   edtavEntstatusacusedgigrid_Columnclass = "statusConfirmado";
                                                }
                                                else if ( StringUtil.StrCmp(A906EntEstSobre, "NR") == 0 )
                                                {
                                                   edtavEntstatusacusedgigrid_Columnclass = "";
                                                }
                                                // The saved selection is consulted only for rows
                                                // whose buttons are enabled; StringSearch returns 0
                                                // when "inactive" is absent.
                                                if ( StringUtil.StringSearch( AV45idBtnCheck, "inactive", 1) == 0 )
                                                {
                                                   // The selection collection is walked by index from 1
                                                   // to Count.
                                                   AV84GXV1 = 1;
                                                   context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV84GXV1", StringUtil.LTrim( StringUtil.Str( (decimal)(AV84GXV1), 8, 0)));
                                                   while ( AV84GXV1 <= AV57SDTEnt001Selecionadas.Count )
                                                   {
                                                      AV27CFE = ((SdtSDTENT001Selecionadas_CFE)AV57SDTEnt001Selecionadas.Item(AV84GXV1));
                                                      // A saved entry matches this row when branch code,
                                                      // number, emitter RUC, series and type all agree.
                                                      if ( ( AV27CFE.gxTpr_Entcoddgisucursal == A283EntCodDGISucursal ) && ( AV27CFE.gxTpr_Entnumero == A286EntNumero ) && ( StringUtil.StrCmp(AV27CFE.gxTpr_Entrucemi, A282EntRutEmi) == 0 ) && ( StringUtil.StrCmp(AV27CFE.gxTpr_Entserie, A285EntSerie) == 0 ) && ( AV27CFE.gxTpr_Enttipo == A284EntTipo ) )
                                                      {
                                                         // The first matching entry decides the marking:
                                                         // acceptance status "C" highlights the confirm
                                                         // button, and any other value highlights the reject
                                                         // button. The break stops later duplicates from
                                                         // adding a second marker.
                                                         if ( StringUtil.StrCmp(AV27CFE.gxTpr_Statusaceptacionusuario, "C") == 0 )
                                                         {
                                                            AV45idBtnCheck = AV45idBtnCheck + " active";
                                                            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV45idBtnCheck", AV45idBtnCheck);
                                                         }
                                                         else
                                                         {
                                                            AV46idBtnX = AV46idBtnX + " active";
                                                            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV46idBtnX", AV46idBtnX);
                                                         }
                                                         break;
                                                      }
                                                      AV84GXV1 = (int)(AV84GXV1+1);
                                                      context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV84GXV1", StringUtil.LTrim( StringUtil.Str( (decimal)(AV84GXV1), 8, 0)));
                                                   }
                                                }
                                                // Row key for element ids, built from the trimmed
                                                // emitter RUC, series and number joined by
                                                // underscores; RUC 211, series A and number 45 give
                                                // "211_A_45".
                                                AV18auxVarchar = StringUtil.Trim( A282EntRutEmi)+"_"+StringUtil.Trim( A285EntSerie)+"_"+StringUtil.Trim( StringUtil.Str( (decimal)(A286EntNumero), 7, 0));
                                                context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV18auxVarchar", AV18auxVarchar);
                                                // The shared template gets the link, class names,
                                                // element id and caption as its first four
                                                // arguments; the other five are empty.
                                                AV19btnConfirmarHTML = StringUtil.Format( AV7auxBotoesHTML, AV20btnConfirmarLink, AV45idBtnCheck, "check_"+AV18auxVarchar, AV25captionBtnCheck, "", "", "", "", "");
                                                context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV19btnConfirmarHTML", AV19btnConfirmarHTML);
                                                AV23btnRejeitarHTML = StringUtil.Format( AV7auxBotoesHTML, AV24btnRejeitarLink, AV46idBtnX, "x_"+AV18auxVarchar, AV26captionBtnX, "", "", "", "", "");
                                                context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV23btnRejeitarHTML", AV23btnRejeitarHTML);
                                                // Confirm and reject HTML together form the first
                                                // actions cell.
                                                AV6AcoesHTML = AV19btnConfirmarHTML+AV23btnRejeitarHTML;
                                                // A fresh key structure per row holds the company
                                                // code, table name "ent1" and the row's company RUC,
                                                // emitter RUC, type, series and number; it feeds the
                                                // print link.
                                                AV67SDTChavesTabela = new SdtSDTChavesTabela(context);
                                                AV67SDTChavesTabela.gxTpr_Empcodigo = AV62VariaveisGlobais.gxTpr_Codigoempresa;
                                                context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV67SDTChavesTabela", AV67SDTChavesTabela);
                                                AV67SDTChavesTabela.gxTpr_Tabela = "ent1";
                                                context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV67SDTChavesTabela", AV67SDTChavesTabela);
                                                AV67SDTChavesTabela.gxTpr_Tent001.gxTpr_Empruc = A156EmpRuc;
                                                AV67SDTChavesTabela.gxTpr_Tent001.gxTpr_Entrutemi = A282EntRutEmi;
                                                AV67SDTChavesTabela.gxTpr_Tent001.gxTpr_Enttipo = A284EntTipo;
                                                AV67SDTChavesTabela.gxTpr_Tent001.gxTpr_Entserie = A285EntSerie;
                                                AV67SDTChavesTabela.gxTpr_Tent001.gxTpr_Entnumero = A286EntNumero;
                                                // No print link is offered when the acknowledgement
                                                // is "NR".
                                                if ( StringUtil.StrCmp(A906EntEstSobre, "NR") == 0 )
                                                {
                                                   AV22btnImprimirHTML = StringUtil.Format( AV7auxBotoesHTML, "javascript:void(0);", "print inactive", "imprimir_"+AV18auxVarchar, "Imprimir Documento no disponible", "", "", "", "", "");
                                                   context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV22btnImprimirHTML", AV22btnImprimirHTML);
                                                }
                                                else
                                                {
                                                   // The query string is the page name, the URL-encoded
                                                   // JSON of the key structure and its checksum, all
                                                   // encrypted with the site key, so the target page
                                                   // receives the keys as one opaque parameter.
                                                   GXKey = Crypto.GetSiteKey( );
                                                   GXEncryptionTmp = "renvivel016.aspx"+UrlEncode(StringUtil.RTrim(((GxUserType)(AV67SDTChavesTabela)).ToJSonString(false)));
                                                   // The text after the encrypted value is shaped to
                                                   // close a double-quoted href and add
                                                   // target="_blank", so the document opens in a new
                                                   // window.
                                                   AV22btnImprimirHTML = StringUtil.Format( AV7auxBotoesHTML, formatLink("renvivel016.aspx") + "?" + Crypto.Encrypt64( GXEncryptionTmp+Crypto.CheckSum( GXEncryptionTmp, 6), GXKey) + "\" target=\"_blank", "print", "imprimir_"+AV18auxVarchar, "Imprimir Documento", "", "", "", "", "");
                                                   context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV22btnImprimirHTML", AV22btnImprimirHTML);
                                                }
                                                // Found-flag for the lookup below; it stays 0 unless
                                                // cursor 3 returns at least one row.
                                                AV85GXLvl247 = 0;
                                                context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV85GXLvl247", StringUtil.Str( (decimal)(AV85GXLvl247), 1, 0));
                                                /* Using cursor H00CY5 */
                                                pr_default.execute(3, new Object[] {n193RepCodigo, A193RepCodigo, A156EmpRuc});
                                                // Cursor 3 runs with the row's report code, its null
                                                // flag and the company RUC. Each returned row
                                                // rebuilds the download link, so when several rows
                                                // come back the last one wins.
                                                while ( (pr_default.getStatus(3) != 101) )
                                                {
                                                   A933RepEmpRuc = H00CY5_A933RepEmpRuc[0];
                                                   context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A933RepEmpRuc", A933RepEmpRuc);
                                                   n933RepEmpRuc = H00CY5_n933RepEmpRuc[0];
                                                   A196RepNome = H00CY5_A196RepNome[0];
                                                   context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A196RepNome", A196RepNome);
                                                   n196RepNome = H00CY5_n196RepNome[0];
                                                   // The stored file's name and type are taken from the
                                                   // report's name and extension columns.
                                                   A195RepArquivo_Filename = A196RepNome;
                                                   A341RepExtArquivo = H00CY5_A341RepExtArquivo[0];
                                                   context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A341RepExtArquivo", A341RepExtArquivo);
                                                   n341RepExtArquivo = H00CY5_n341RepExtArquivo[0];
                                                   A195RepArquivo_Filetype = A341RepExtArquivo;
                                                   A194RepTipo = H00CY5_A194RepTipo[0];
                                                   context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A194RepTipo", StringUtil.LTrim( StringUtil.Str( (decimal)(A194RepTipo), 2, 0)));
                                                   A195RepArquivo = H00CY5_A195RepArquivo[0];
                                                   context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A195RepArquivo", A195RepArquivo);
                                                   n195RepArquivo = H00CY5_n195RepArquivo[0];
                                                   AV85GXLvl247 = 1;
                                                   context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV85GXLvl247", StringUtil.Str( (decimal)(AV85GXLvl247), 1, 0));
                                                   GXKey = Crypto.GetSiteKey( );
                                                   // The download link encrypts the page name plus the
                                                   // report code and its checksum, the same way as the
                                                   // print link.
                                                   GXEncryptionTmp = "renvivel062.aspx"+UrlEncode(""+A193RepCodigo);
                                                   AV49LinkDownloadEE = formatLink("renvivel062.aspx") + "?" + Crypto.Encrypt64( GXEncryptionTmp+Crypto.CheckSum( GXEncryptionTmp, 6), GXKey);
                                                   context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV49LinkDownloadEE", AV49LinkDownloadEE);
                                                   pr_default.readNext(3);
                                                }
                                                // Closing releases cursor 3 so it can be executed
                                                // again for the next grid row.
                                                pr_default.close(3);
                                                // With no row found the link is cleared, so a link
                                                // built for an earlier grid row does not carry over.
                                                if ( AV85GXLvl247 == 0 )
                                                {
                                                   AV49LinkDownloadEE = "";
                                                   context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV49LinkDownloadEE", AV49LinkDownloadEE);
                                                }
                                                // An empty link yields a disabled download button
                                                // with an "indisponible" caption.
                                                if ( String.IsNullOrEmpty(StringUtil.RTrim( AV49LinkDownloadEE)) )
                                                {
                                                   AV21btnDownloadHTML = StringUtil.Format( AV7auxBotoesHTML, "javascript:void(0);", "download inactive", "baixar_"+AV18auxVarchar, "Descargar CFE EE Recibido indisponible", "", "", "", "", "");
                                                   context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV21btnDownloadHTML", AV21btnDownloadHTML);
                                                }
                                                else
                                                {
                                                   AV21btnDownloadHTML = StringUtil.Format( AV7auxBotoesHTML, AV49LinkDownloadEE, "download", "baixar_"+AV18auxVarchar, "Descargar CFE EE Recibido", "", "", "", "", "");
                                                   context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV21btnDownloadHTML", AV21btnDownloadHTML);
                                                }
                                                // Print and download HTML together form the second
                                                // actions cell.
                                                AV5Acoes = AV22btnImprimirHTML+AV21btnDownloadHTML;
                                             }
                                          }
                                       }
                                    }
                                 }
                              }
                           }
                        }
                     }
                  }
               }
            }
            // Set for every cursor row, whether or not it passed the filters.
            BRKCY2 = true;
            // Advances cursor 0; the loop condition then checks the new row against the group key
            // and page limits.
            pr_default.readNext(0);
         }
         // The end-of-data flag is 1 only when cursor 0 has no more rows.
         GRID1_nEOF = (short)(((pr_default.getStatus(0) == 101) ? 1 : 0));
         // The row is sent when this is the last page, paging is off, or the current record lies
         // inside the current page. sendrow_1672 runs once, after the loop, with the values the
         // attributes hold at that point.
         if ( ( subGrid1_Islastpage == 1 ) || ( subGrid1_Rows == 0 ) || ( ( GRID1_nCurrentRecord >= GRID1_nFirstRecordOnPage ) && ( GRID1_nCurrentRecord < GRID1_nFirstRecordOnPage + subGrid1_Recordsperpage( ) ) ) )
         {
            sendrow_1672( ) ;
         }
         // The record counter advances once per call, however many cursor rows the loop read.
         GRID1_nCurrentRecord = (long)(GRID1_nCurrentRecord+1);
      }
   }
}
