/*
 * Event handlers for a web page that edits one document, identified by company code, type, series
 * and number. The page refreshes its state, loads a retention grid and answers button clicks.
 * Every handler first clears returnInSub, and after each S-subroutine call it returns if that flag
 * is set, so a subroutine can end its caller early. Handlers change page variables and then push
 * them to the browser through AssignProp, AssignAttri or ajax_rsp_assign_sdt_attri. Links to other
 * pages carry their parameter encrypted with the site key, with a checksum attached.
 */
using System;
using GeneXus.Utils;

namespace GeneXus.Programs {
   public partial class renvivel031 : GeneXus.Http.GXDataArea, System.Web.SessionState.IRequiresSessionState {
      /// <summary>
      /// Start routine: runs S142 under the same returnInSub convention as every other handler
      /// here.
      /// </summary>
      protected void E116L2( )
      {
         /* Start Routine */
         returnInSub = false;
         S142 ();
         if (returnInSub) return;
      }

      protected void E476L2( )
      {
         // Once gx_refresh_fired is true, later calls return at once, so the refresh work runs at
         // most once while the flag stays set.
         if ( gx_refresh_fired )
         {
            return  ;
         }
         gx_refresh_fired = true;
         /* Refresh Routine */
         returnInSub = false;
         /* Execute user subroutine: 'INICIALIZARENTRADAS' */
         S152 ();
         if (returnInSub) return;
         // The three edit flags are checked independently, so one refresh can run S162, S172 and
         // S182 in turn, in that order.
         if ( AV274isEditandoCmpFsc )
         {
            /* Execute user subroutine: 'ULTIMOSEQ' */
            S162 ();
            if (returnInSub) return;
         }
         if ( AV252isEditandoRecebedor )
         {
            /* Execute user subroutine: 'ULTIMOSEQCFEREC' */
            S172 ();
            if (returnInSub) return;
         }
         if ( AV324isEditandoProprietario )
         {
            /* Execute user subroutine: 'ULTIMOSEQCFEPROP' */
            S182 ();
            if (returnInSub) return;
         }
         // A new key object is built on every refresh, so no field from an earlier refresh is
         // carried over. After each top-level field is set, the object is sent to the client
         // again.
         AV320SDTChavesTabela = new SdtSDTChavesTabela(context);
         AV320SDTChavesTabela.gxTpr_Empcodigo = AV96EmpCodigo;
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV320SDTChavesTabela", AV320SDTChavesTabela);
         // The fixed table tag "cfe1" is sent together with the type, series and number set just
         // below, and all of them go into the link parameter.
         AV320SDTChavesTabela.gxTpr_Tabela = "cfe1";
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV320SDTChavesTabela", AV320SDTChavesTabela);
         AV320SDTChavesTabela.gxTpr_Tcfe001.gxTpr_Cfetipo = AV19CFEtipo;
         AV320SDTChavesTabela.gxTpr_Tcfe001.gxTpr_Cfeserie = AV18CFESerie;
         AV320SDTChavesTabela.gxTpr_Tcfe001.gxTpr_Cfenumero = AV17CFENumero;
         AV320SDTChavesTabela.gxTpr_Tcfe001.gxTpr_Pdfvalidacao = true;
         AV322varteste = "Visualizar Impresión";
         // %1 is the one placeholder; StringUtil.Format fills it with the first argument after the
         // template and ignores the eight empty ones.
         AV321BtnModeloHTML = "<a class=\" btn-secundario btn-md\" href=\"%1\"><span>Visualizar Impresión</span></a>";
         GXKey = GeneXus.Encryption.Crypto.GetSiteKey( );
         // The payload is the target page name followed by the URL-encoded JSON of the key object.
         // A 6-character checksum of exactly this string is appended before the whole value is
         // encrypted with the site key.
         GXEncryptionTmp = "renvivel016.aspx" + UrlEncode(StringUtil.RTrim(((GeneXus.Utils.GxUserType)(AV320SDTChavesTabela)).ToJSonString(false, true)));
         // The first format argument ends with `" target="_blank`, which closes the href quote and
         // adds a target attribute. href="%1" therefore becomes href="<link>" target="_blank", so
         // the preview opens in a new tab.
         lblBtnvishtml_Caption = StringUtil.Format( AV321BtnModeloHTML, formatLink("renvivel016.aspx") + "?" + UriEncrypt64( GXEncryptionTmp +GeneXus.Encryption.Crypto.CheckSum(GXEncryptionTmp, 6)  , GXKey)+"\" target=\"_blank", "", "", "", "", "", "", "", "");
         AssignProp("", false, lblBtnvishtml_Internalname, "Caption", lblBtnvishtml_Caption, true);
         // Every refresh blanks the save captions for references and payment methods, undoing what
         // E176L2 and E166L2 set. The subtotal and discount save captions are left as they are.
         lblTxthtmlgravarrefer_Caption = "";
         AssignProp("", false, lblTxthtmlgravarrefer_Internalname, "Caption", lblTxthtmlgravarrefer_Caption, true);
         lblTxthtmlgravarmeipg_Caption = "";
         AssignProp("", false, lblTxthtmlgravarmeipg_Internalname, "Caption", lblTxthtmlgravarmeipg_Caption, true);
      }

      /// <summary>
      /// Opens renvivel029 for the current receipt hash. The hash is passed through the same encrypted,
      /// checksummed parameter scheme as the preview link.
      /// </summary>
      protected void E126L2( )
      {
         /* Btnvishtml_Click Routine */
         returnInSub = false;
         GXKey = GeneXus.Encryption.Crypto.GetSiteKey( );
         GXEncryptionTmp = "renvivel029.aspx" + UrlEncode(StringUtil.RTrim(AV350HashCFE));
         // Uses the same scheme as the preview link: the page name plus the URL-encoded,
         // right-trimmed hash, with a 6-character checksum, encrypted with the site key.
         CallWebObject(formatLink("renvivel029.aspx") + "?" + UriEncrypt64( GXEncryptionTmp +GeneXus.Encryption.Crypto.CheckSum(GXEncryptionTmp, 6)  , GXKey));
         // This is set to 1 right after each CallWebObject in this file.
         context.wjLocDisableFrm = 1;
      }

      protected void E136L2( )
      {
         /* 'ImpressãoEmitida' Routine */
         returnInSub = false;
         // Opens valvalia only when AV261isRemito and AV209isResguardo are both false; if either
         // is true, the click does nothing.
         if ( ! ( ( AV261isRemito ) || ( AV209isResguardo ) ) )
         {
            GXKey = GeneXus.Encryption.Crypto.GetSiteKey( );
            GXEncryptionTmp = "valvalia.aspx" + UrlEncode(StringUtil.RTrim(AV350HashCFE));
            CallWebObject(formatLink("valvalia.aspx") + "?" + UriEncrypt64( GXEncryptionTmp +GeneXus.Encryption.Crypto.CheckSum(GXEncryptionTmp, 6)  , GXKey));
            context.wjLocDisableFrm = 1;
         }
      }

      /// <summary>
      /// Grid load for the retention list: first sets the summary message label, then either hides
      /// the grid or sends one grid row per item in the Retperc collection.
      /// </summary>
      private void E486L2( )
      {
         /* Recordcount_Trigger */
         returnInSub = false;
         // A message that is empty after trimming trailing blanks counts as absent. A non-empty
         // one is passed through pnuc037 with argument 3, and the result is shown.
         if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV102SDTDig017Saida.gxTpr_Campos.gxTpr_Retpercvalidamsg)) )
         {
            GXt_char3 = "";
            new pnuc037(context ).execute(  AV102SDTDig017Saida.gxTpr_Campos.gxTpr_Retpercvalidamsg,  3,  "", out  GXt_char3) ;
            lblTxtmsgretenc_Caption = GXt_char3;
            AssignProp("", false, lblTxtmsgretenc_Internalname, "Caption", lblTxtmsgretenc_Caption, true);
            lblTxtmsgretenc_Visible = 1;
            AssignProp("", false, lblTxtmsgretenc_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(lblTxtmsgretenc_Visible), 5, 0), true);
         }
         else
         {
            // With no message, the fixed text is set but the label is hidden. If the list is also
            // empty, the branch at the end makes the label visible again, so the text appears only
            // when there are no items.
            lblTxtmsgretenc_Caption = "Ninguna retención informada.";
            AssignProp("", false, lblTxtmsgretenc_Internalname, "Caption", lblTxtmsgretenc_Caption, true);
            lblTxtmsgretenc_Visible = 0;
            AssignProp("", false, lblTxtmsgretenc_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(lblTxtmsgretenc_Visible), 5, 0), true);
         }
         // With at least one item, the grid is shown and the label stays as set above: visible if
         // there is a message, hidden if not.
         if ( AV102SDTDig017Saida.gxTpr_Campos.gxTpr_Retperc.Count > 0 )
         {
            subGridretperc_Visible = 1;
            AssignProp("", false, "GridretpercContainerDiv", "Visible", StringUtil.LTrimStr( (decimal)(subGridretperc_Visible), 5, 0), true);
            // An empty save caption selects read-only HTML columns. Any other caption switches to
            // the editable code and value inputs and enables them.
            if ( StringUtil.StrCmp(lblTxthtmlgravarreten_Caption, "") == 0 )
            {
               edtavRetperccodhtml_Visible = 1;
               edtavRetpercvalhtml_Visible = 1;
               edtavRetperccodigo_Visible = 0;
               edtavRetpercval_Visible = 0;
            }
            else
            {
               edtavRetperccodhtml_Visible = 0;
               edtavRetpercvalhtml_Visible = 0;
               edtavRetperccodigo_Visible = 1;
               edtavRetpercval_Visible = 1;
               edtavRetperccodigo_Enabled = 1;
               edtavRetpercval_Enabled = 1;
            }
            // The collection is indexed from 1, so the loop reads Item(1) through Item(Count); an
            // empty collection never gets here.
            AV393GXV2 = 1;
            while ( AV393GXV2 <= AV102SDTDig017Saida.gxTpr_Campos.gxTpr_Retperc.Count )
            {
               AV124SDTDig017Saida_RetPerc = ((SdtSDTDIG017Saida_Campos_RetPercItem)AV102SDTDig017Saida.gxTpr_Campos.gxTpr_Retperc.Item(AV393GXV2));
               AV15RetPercCodigo = AV124SDTDig017Saida_RetPerc.gxTpr_Retperccodigo;
               AV16RetPercVal = AV124SDTDig017Saida_RetPerc.gxTpr_Retpercval;
               AV125RetPercSeq = AV124SDTDig017Saida_RetPerc.gxTpr_Retpercseq;
               AV122RetPercCodHTML = StringUtil.Trim( AV124SDTDig017Saida_RetPerc.gxTpr_Retperccodigo);
               // The value is formatted to width 18 with 2 decimals and then trimmed, so 1234.5
               // becomes "1234.50".
               AV123RetPercValHTML = StringUtil.Trim( StringUtil.Str( AV124SDTDig017Saida_RetPerc.gxTpr_Retpercval, 18, 2));
               // When a code error message exists, S202 runs first and can end the whole grid
               // load. The code cell is then wrapped so that "A1" becomes <div
               // class="ErrorTeste">A1<div class="Collapse">msg</div></div>.
               if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV124SDTDig017Saida_RetPerc.gxTpr_Retperccodigovalidamsg)) )
               {
                  AV105ErroValidaMsgHTML = AV124SDTDig017Saida_RetPerc.gxTpr_Retperccodigovalidamsg;
                  AssignAttri("", false, "AV105ErroValidaMsgHTML", AV105ErroValidaMsgHTML);
                  /* Execute user subroutine: 'ALTERARCORALERTAINDEVIDO' */
                  S202 ();
                  if (returnInSub) return;
                  AV122RetPercCodHTML = "<div class=\"ErrorTeste\">" + AV122RetPercCodHTML + "<div class=\"Collapse\">" + AV105ErroValidaMsgHTML + "</div></div>";
               }
               // The value check does not depend on the code check; when both messages exist,
               // AV105ErroValidaMsgHTML is sent twice and ends up holding the value message.
               if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV124SDTDig017Saida_RetPerc.gxTpr_Retpercvalvalidamsg)) )
               {
                  AV105ErroValidaMsgHTML = AV124SDTDig017Saida_RetPerc.gxTpr_Retpercvalvalidamsg;
                  AssignAttri("", false, "AV105ErroValidaMsgHTML", AV105ErroValidaMsgHTML);
                  /* Execute user subroutine: 'ALTERARCORALERTAINDEVIDO' */
                  S202 ();
                  if (returnInSub) return;
                  AV123RetPercValHTML = "<div class=\"ErrorTeste\">" + AV123RetPercValHTML + "<div class=\"Collapse\">" + AV105ErroValidaMsgHTML + "</div></div>";
               }
               // wbStart is moved to 545 before each row unless it is -1, in which case it stays
               // -1.
               if ( wbStart != -1 )
               {
                  wbStart = (short)(545);
               }
               // Each row is sent first and its security row right after it, once per item.
               sendrow_5452( ) ;
               sendsecurityrow_5452( ) ;
               AV393GXV2 = (int)(AV393GXV2+1);
            }
         }
         else
         {
            lblTxtmsgretenc_Visible = 1;
            AssignProp("", false, lblTxtmsgretenc_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(lblTxtmsgretenc_Visible), 5, 0), true);
            subGridretperc_Visible = 0;
            AssignProp("", false, "GridretpercContainerDiv", "Visible", StringUtil.LTrimStr( (decimal)(subGridretperc_Visible), 5, 0), true);
         }
      }

      /// <summary>
      /// This handler and E636L2 differ only in where the sequence comes from: the field next to
      /// the add button here, the HTML grid's sequence there. Both then run S212.
      /// </summary>
      protected void E616L2( )
      {
         /* Btnadicionardescadi_Click Routine */
         returnInSub = false;
         AV153SDTDIG029Entrada.gxTpr_Dados.gxTpr_Cfedescadiseq = AV147CFEDescAdiSeq;
         /* Execute user subroutine: 'BUSCARIMPOSTODESCADI' */
         S212 ();
         if (returnInSub) return;
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV153SDTDIG029Entrada", AV153SDTDIG029Entrada);
         // The combo is set to AV19CFEtipo formatted to at most 3 digits with no decimals and
         // trimmed; for example, 101 becomes "101". It is then sent to the client with the two 017
         // structures.
         cmbavCfetipo.CurrentValue = StringUtil.Trim( StringUtil.Str( (decimal)(AV19CFEtipo), 3, 0));
         AssignProp("", false, cmbavCfetipo_Internalname, "Values", cmbavCfetipo.ToJavascriptSource(), true);
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV101SDTDig017Entrada", AV101SDTDig017Entrada);
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV102SDTDig017Saida", AV102SDTDig017Saida);
      }

      protected void E636L2( )
      {
         /* 'CarregarPropriadeHTMLDescAdi' Routine */
         returnInSub = false;
         AV153SDTDIG029Entrada.gxTpr_Dados.gxTpr_Cfedescadiseq = AV238HTMLCFEDescAdiSeq;
         /* Execute user subroutine: 'BUSCARIMPOSTODESCADI' */
         S212 ();
         if (returnInSub) return;
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV153SDTDIG029Entrada", AV153SDTDIG029Entrada);
         cmbavCfetipo.CurrentValue = StringUtil.Trim( StringUtil.Str( (decimal)(AV19CFEtipo), 3, 0));
         AssignProp("", false, cmbavCfetipo_Internalname, "Values", cmbavCfetipo.ToJavascriptSource(), true);
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV101SDTDig017Entrada", AV101SDTDig017Entrada);
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV102SDTDig017Saida", AV102SDTDig017Saida);
      }

      protected void E656L2( )
      {
         /* Btnadicionarsubto_Click Routine */
         returnInSub = false;
         // The subtotal pair (E656L2/E676L2) follows the same pattern as the discount pair, using
         // S222 and the 024 input structure.
         AV138SDTDIG024Entrada.gxTpr_Dados.gxTpr_Cfesubtotseq = AV137CFESubTotSeq;
         /* Execute user subroutine: 'BUSCARIMPOSTOSUBTOT' */
         S222 ();
         if (returnInSub) return;
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV138SDTDIG024Entrada", AV138SDTDIG024Entrada);
         cmbavCfetipo.CurrentValue = StringUtil.Trim( StringUtil.Str( (decimal)(AV19CFEtipo), 3, 0));
         AssignProp("", false, cmbavCfetipo_Internalname, "Values", cmbavCfetipo.ToJavascriptSource(), true);
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV101SDTDig017Entrada", AV101SDTDig017Entrada);
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV102SDTDig017Saida", AV102SDTDig017Saida);
      }

      protected void E676L2( )
      {
         /* 'CarregarPropriadeHTMLSubTot' Routine */
         returnInSub = false;
         AV138SDTDIG024Entrada.gxTpr_Dados.gxTpr_Cfesubtotseq = AV237HTMLCFESubTotSeq;
         /* Execute user subroutine: 'BUSCARIMPOSTOSUBTOT' */
         S222 ();
         if (returnInSub) return;
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV138SDTDIG024Entrada", AV138SDTDIG024Entrada);
         cmbavCfetipo.CurrentValue = StringUtil.Trim( StringUtil.Str( (decimal)(AV19CFEtipo), 3, 0));
         AssignProp("", false, cmbavCfetipo_Internalname, "Values", cmbavCfetipo.ToJavascriptSource(), true);
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV101SDTDig017Entrada", AV101SDTDig017Entrada);
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV102SDTDig017Saida", AV102SDTDig017Saida);
      }

      protected void E576L2( )
      {
         /* Btnadicionarmeiopago_Click Routine */
         returnInSub = false;
         // The payment-method pair (E576L2/E596L2) follows the same pattern, using S232 and the
         // 027 input structure.
         AV235SDTDIG027Entrada.gxTpr_Dados.gxTpr_Cfemeiopagseq = AV157CFEMeioPagSeq;
         /* Execute user subroutine: 'BUSCARIMPOSTOMEIOPAGO' */
         S232 ();
         if (returnInSub) return;
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV235SDTDIG027Entrada", AV235SDTDIG027Entrada);
         cmbavCfetipo.CurrentValue = StringUtil.Trim( StringUtil.Str( (decimal)(AV19CFEtipo), 3, 0));
         AssignProp("", false, cmbavCfetipo_Internalname, "Values", cmbavCfetipo.ToJavascriptSource(), true);
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV101SDTDig017Entrada", AV101SDTDig017Entrada);
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV102SDTDig017Saida", AV102SDTDig017Saida);
      }

      protected void E596L2( )
      {
         /* 'CarregarPropriadeHTMLMeioPag' Routine */
         returnInSub = false;
         AV235SDTDIG027Entrada.gxTpr_Dados.gxTpr_Cfemeiopagseq = AV234HTMLCFEMeioPagSeq;
         /* Execute user subroutine: 'BUSCARIMPOSTOMEIOPAGO' */
         S232 ();
         if (returnInSub) return;
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV235SDTDIG027Entrada", AV235SDTDIG027Entrada);
         cmbavCfetipo.CurrentValue = StringUtil.Trim( StringUtil.Str( (decimal)(AV19CFEtipo), 3, 0));
         AssignProp("", false, cmbavCfetipo_Internalname, "Values", cmbavCfetipo.ToJavascriptSource(), true);
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV101SDTDig017Entrada", AV101SDTDig017Entrada);
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV102SDTDig017Saida", AV102SDTDig017Saida);
      }

      protected void E536L2( )
      {
         /* Btnadicionarrefer_Click Routine */
         returnInSub = false;
         // The reference pair (E536L2/E556L2) follows the same pattern, using S242 and the 031
         // input structure.
         AV192SDTDIG031Entrada.gxTpr_Dados.gxTpr_Cferefseq = AV174CFERefSeq;
         /* Execute user subroutine: 'BUSCARIMPOSTOREF' */
         S242 ();
         if (returnInSub) return;
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV192SDTDIG031Entrada", AV192SDTDIG031Entrada);
         cmbavCfetipo.CurrentValue = StringUtil.Trim( StringUtil.Str( (decimal)(AV19CFEtipo), 3, 0));
         AssignProp("", false, cmbavCfetipo_Internalname, "Values", cmbavCfetipo.ToJavascriptSource(), true);
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV101SDTDig017Entrada", AV101SDTDig017Entrada);
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV102SDTDig017Saida", AV102SDTDig017Saida);
      }

      protected void E556L2( )
      {
         /* 'CarregarPropriadeHTMLRef' Routine */
         returnInSub = false;
         AV192SDTDIG031Entrada.gxTpr_Dados.gxTpr_Cferefseq = AV241HTMLCFERefSeq;
         /* Execute user subroutine: 'BUSCARIMPOSTOREF' */
         S242 ();
         if (returnInSub) return;
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV192SDTDIG031Entrada", AV192SDTDIG031Entrada);
         cmbavCfetipo.CurrentValue = StringUtil.Trim( StringUtil.Str( (decimal)(AV19CFEtipo), 3, 0));
         AssignProp("", false, cmbavCfetipo_Internalname, "Values", cmbavCfetipo.ToJavascriptSource(), true);
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV101SDTDig017Entrada", AV101SDTDig017Entrada);
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV102SDTDig017Saida", AV102SDTDig017Saida);
      }

      protected void E516L2( )
      {
         /* Btngravarhtml_Click Routine */
         returnInSub = false;
         // The 032 input gets the same document identity as the refresh key, plus
         // AV203auxCFEIteSeq, before pdig032 runs.
         AV201SDTDIG032Entrada.gxTpr_Dados.gxTpr_Cfenumero = AV17CFENumero;
         AV201SDTDIG032Entrada.gxTpr_Dados.gxTpr_Cfeserie = AV18CFESerie;
         AV201SDTDIG032Entrada.gxTpr_Dados.gxTpr_Cfetipo = AV19CFEtipo;
         AV201SDTDIG032Entrada.gxTpr_Dados.gxTpr_Empcodigo = AV96EmpCodigo;
         AV201SDTDIG032Entrada.gxTpr_Dados.gxTpr_Cfeiteseq = AV203auxCFEIteSeq;
         new pdig032(context ).execute(  AV201SDTDIG032Entrada, out  AV106ErroDsc) ;
         // An empty error text after trimming counts as success and reloads through S122.
         // Otherwise the error text becomes the lower message.
         if ( String.IsNullOrEmpty(StringUtil.RTrim( AV106ErroDsc)) )
         {
            /* Execute user subroutine: 'CHAMARPDIG017' */
            S122 ();
            if (returnInSub) return;
         }
         else
         {
            lblTxbmensagem_Caption = AV106ErroDsc;
            AssignProp("", false, lblTxbmensagem_Internalname, "Caption", lblTxbmensagem_Caption, true);
         }
         // The top message copies the lower message in both cases. On success, it shows whatever
         // the lower caption held after S122.
         lblTxbmensagemtopo_Caption = lblTxbmensagem_Caption;
         AssignProp("", false, lblTxbmensagemtopo_Internalname, "Caption", lblTxbmensagemtopo_Caption, true);
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV201SDTDIG032Entrada", AV201SDTDIG032Entrada);
         cmbavCfetipo.CurrentValue = StringUtil.Trim( StringUtil.Str( (decimal)(AV19CFEtipo), 3, 0));
         AssignProp("", false, cmbavCfetipo_Internalname, "Values", cmbavCfetipo.ToJavascriptSource(), true);
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV101SDTDig017Entrada", AV101SDTDig017Entrada);
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV102SDTDig017Saida", AV102SDTDig017Saida);
      }

      protected void E426L2( )
      {
         /* 'AtivarEdição_CmpFsc' Routine */
         returnInSub = false;
         // The flag is set before S162 runs, so each later refresh in E476L2 also runs S162 while
         // the flag stays true. The top message is then cleared.
         AV274isEditandoCmpFsc = true;
         AssignAttri("", false, "AV274isEditandoCmpFsc", AV274isEditandoCmpFsc);
         /* Execute user subroutine: 'ULTIMOSEQ' */
         S162 ();
         if (returnInSub) return;
         lblTxbmensagemtopo_Caption = "";
         AssignProp("", false, lblTxbmensagemtopo_Internalname, "Caption", lblTxbmensagemtopo_Caption, true);
      }

      protected void E436L2( )
      {
         /* 'AtivarEdição_Recebedor' Routine */
         returnInSub = false;
         // The same pattern applies to the receiver: once the flag is true, E476L2 also runs S172
         // on each refresh.
         AV252isEditandoRecebedor = true;
         AssignAttri("", false, "AV252isEditandoRecebedor", AV252isEditandoRecebedor);
         /* Execute user subroutine: 'ULTIMOSEQCFEREC' */
         S172 ();
         if (returnInSub) return;
      }

      protected void E146L2( )
      {
         /* 'AtivarAdicionarSubto_Click' Routine */
         returnInSub = false;
         // The four 'AtivarAdicionar' handlers share one pattern: show the add button, set that
         // section's save caption to AV109BtnGravarHTML, and blank its pencil caption and the top
         // message.
         bttBtnadicionarsubto_Visible = 1;
         AssignProp("", false, bttBtnadicionarsubto_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(bttBtnadicionarsubto_Visible), 5, 0), true);
         lblTxthtmlgravarsubto_Caption = AV109BtnGravarHTML;
         AssignProp("", false, lblTxthtmlgravarsubto_Internalname, "Caption", lblTxthtmlgravarsubto_Caption, true);
         lblTxthtmllapissubto_Caption = "";
         AssignProp("", false, lblTxthtmllapissubto_Internalname, "Caption", lblTxthtmllapissubto_Caption, true);
         lblTxbmensagemtopo_Caption = "";
         AssignProp("", false, lblTxbmensagemtopo_Internalname, "Caption", lblTxbmensagemtopo_Caption, true);
      }

      protected void E156L2( )
      {
         /* 'AtivarAdicionarDescAdi_Click' Routine */
         returnInSub = false;
         bttBtnadicionardescadi_Visible = 1;
         AssignProp("", false, bttBtnadicionardescadi_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(bttBtnadicionardescadi_Visible), 5, 0), true);
         // For the discount section, the save caption set here is not cleared by the refresh
         // routine, unlike the reference and payment-method captions.
         lblTxthtmlgravardesco_Caption = AV109BtnGravarHTML;
         AssignProp("", false, lblTxthtmlgravardesco_Internalname, "Caption", lblTxthtmlgravardesco_Caption, true);
         lblTxthtmllapisdesco_Caption = "";
         AssignProp("", false, lblTxthtmllapisdesco_Internalname, "Caption", lblTxthtmllapisdesco_Caption, true);
         lblTxbmensagemtopo_Caption = "";
         AssignProp("", false, lblTxbmensagemtopo_Internalname, "Caption", lblTxbmensagemtopo_Caption, true);
      }

      protected void E166L2( )
      {
         /* 'AtivarAdicionarMeioPag_Click' Routine */
         returnInSub = false;
         bttBtnadicionarmeiopago_Visible = 1;
         AssignProp("", false, bttBtnadicionarmeiopago_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(bttBtnadicionarmeiopago_Visible), 5, 0), true);
         // For payment methods, the next refresh blanks this save caption again, though the add
         // button stays visible.
         lblTxthtmlgravarmeipg_Caption = AV109BtnGravarHTML;
         AssignProp("", false, lblTxthtmlgravarmeipg_Internalname, "Caption", lblTxthtmlgravarmeipg_Caption, true);
         lblTxthtmllapismeipg_Caption = "";
         AssignProp("", false, lblTxthtmllapismeipg_Internalname, "Caption", lblTxthtmllapismeipg_Caption, true);
         lblTxbmensagemtopo_Caption = "";
         AssignProp("", false, lblTxbmensagemtopo_Internalname, "Caption", lblTxbmensagemtopo_Caption, true);
      }

      protected void E176L2( )
      {
         /* 'AtividarAdicionarRefer_Click' Routine */
         returnInSub = false;
         bttBtnadicionarrefer_Visible = 1;
         AssignProp("", false, bttBtnadicionarrefer_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(bttBtnadicionarrefer_Visible), 5, 0), true);
         // For references, the next refresh blanks this save caption again, just as it does for
         // payment methods.
         lblTxthtmlgravarrefer_Caption = AV109BtnGravarHTML;
         AssignProp("", false, lblTxthtmlgravarrefer_Internalname, "Caption", lblTxthtmlgravarrefer_Caption, true);
         lblTxthtmllapisrefer_Caption = "";
         AssignProp("", false, lblTxthtmllapisrefer_Internalname, "Caption", lblTxthtmllapisrefer_Caption, true);
         lblTxbmensagemtopo_Caption = "";
         AssignProp("", false, lblTxbmensagemtopo_Internalname, "Caption", lblTxbmensagemtopo_Caption, true);
      }
   }
}
