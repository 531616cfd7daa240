/*
 * Event handlers of a GeneXus web panel that edits one item of an electronic fiscal document. The
 * start handler E177M2 gets the document type flags from pnuc010, sends them to the client
 * together with signed hash tokens, and runs subroutines S112, S122 and S132. It then sets up the
 * billing-indicator combo. The refresh handler E187M2 reads the flags and AV112ParFormatov19 set
 * by the start handler to rebuild that combo and the pencil-icon captions, so those values must be
 * filled first. Enter runs S142 and closes the panel when no error text is left, E197M2 loads the
 * code grid, and E167M2 switches the item form into editing. The returnInSub field carries a stop
 * signal out of subroutines to every caller that checks it after a call.
 */
namespace GeneXus.Programs {
   using System;
   using System.Web;
   using System.Web.SessionState;
   using GeneXus.Builder;
   using GeneXus.Db;
   using GeneXus.Drawing;
   using GeneXus.Encryption;
   using GeneXus.Http;
   using GeneXus.Http.Server;
   using GeneXus.Menu;
   using GeneXus.Procedure;
   using GeneXus.Reorg;
   using GeneXus.Security;
   using GeneXus.Utils;
   using GeneXus.Web;
   using GeneXus.WebControls;
   using GeneXus.XML;
   using GeneXus.Data.NTier;
   using GeneXus.Data.NTier.ADO;
   using GeneXus.Data;
   public partial class renvivel049 : GXDataArea, System.Web.SessionState.IRequiresSessionState
   {
      /// <summary>
      /// Start routine. It redirects when pnuc132 rejects AV7CFEtipo, loads the document-type
      /// flags, prepares HTML snippets, and runs three subroutines in order. It then hides controls
      /// and trims combo options according to the flags and the parameter from pcfe147.
      /// </summary>
      protected void E177M2( )
      {
         /* Start Routine */
         if ( ! (new pnuc132( context).executeUdp(  AV7CFEtipo)) )
         {
            GXKey = Crypto.GetSiteKey( );
            // The plain query text is the value 1 and the right-trimmed program name, each
            // URL-encoded and separated by a comma.
            GXEncryptionTmp = "pelnora004.aspx"+UrlEncode("" +1) + "," + UrlEncode(StringUtil.RTrim(AV118Pgmname));
            // A checksum of length 6 is appended to the query text, and the result is encrypted
            // with the site key from the line above. The target page must decode the query with
            // the same scheme.
            CallWebObject(formatLink("pelnora004.aspx") + "?" + Encrypt64(GXEncryptionTmp+Crypto.CheckSum( GXEncryptionTmp, 6), GXKey));
            context.wjLocDisableFrm = 1;
         }
         // pnuc010 fills seven boolean flags from the CFE type through out parameters. Every later
         // branch in this file, and in E187M2, decides from these flags.
         new pnuc010(context ).execute(  AV7CFEtipo, out  AV102iseFactura, out  AV99iseTicket, out  AV100iseRemito, out  AV101iseResguardo, out  AV107isExportacion, out  AV114isCuentaAjena, out  AV108isBoleta) ;
         // The type is sent as text from Str with width 3. Its gxhash token on the next line is
         // signed from the same value formatted as "ZZ9", so the value and its token must keep
         // matching formats.
         context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV7CFEtipo", StringUtil.LTrim( StringUtil.Str( (decimal)(AV7CFEtipo), 3, 0)));
         context.httpAjaxContext.ajax_rsp_assign_attri("", false, "gxhash_vCFETIPO", GetSecureSignedToken( "", context.localUtil.Format( (decimal)(AV7CFEtipo), "ZZ9"), context));
         // Each flag goes to the client paired with a gxhash_ token signed from the same value. If
         // one of the pair changes, the other must be updated too.
         context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV100iseRemito", AV100iseRemito);
         context.httpAjaxContext.ajax_rsp_assign_attri("", false, "gxhash_vISEREMITO", GetSecureSignedToken( "", AV100iseRemito, context));
         context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV101iseResguardo", AV101iseResguardo);
         context.httpAjaxContext.ajax_rsp_assign_attri("", false, "gxhash_vISERESGUARDO", GetSecureSignedToken( "", AV101iseResguardo, context));
         context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV107isExportacion", AV107isExportacion);
         context.httpAjaxContext.ajax_rsp_assign_attri("", false, "gxhash_vISEXPORTACION", GetSecureSignedToken( "", AV107isExportacion, context));
         context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV108isBoleta", AV108isBoleta);
         context.httpAjaxContext.ajax_rsp_assign_attri("", false, "gxhash_vISBOLETA", GetSecureSignedToken( "", AV108isBoleta, context));
         // This snippet is only stored on the server. Unlike the delete button HTML below it, no
         // assignment sends it to the client in this handler.
         AV58BtnGravarHTML = "<i class=\"ico ico-floppy icon-link-sm bcontexto\"><span style=\"margin-left:500px;width:380px;\">Haga clic para actualizar los datos de esta guía.</span></i>";
         AV85BtnExcluirHTML = "<i class=\"ico ico-file-x icon-link-sm btn_excluirvalidacao bcontexto\"><span>Eliminar</span></div>";
         context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV85BtnExcluirHTML", AV85BtnExcluirHTML);
         context.httpAjaxContext.ajax_rsp_assign_attri("", false, "gxhash_vBTNEXCLUIRHTML", GetSecureSignedToken( "", AV85BtnExcluirHTML, context));
         // E187M2 replaces the exact text "margin-left: 0px" in this snippet with 240px for the
         // item caption. Changing the spacing here silently stops that replacement.
         AV59AuxLapisHTML = "<span style=\"margin-left: 0px;width: 100px;\">Haga clic para editar los campos del grupo.</span>";
         context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV59AuxLapisHTML", AV59AuxLapisHTML);
         context.httpAjaxContext.ajax_rsp_assign_attri("", false, "gxhash_vAUXLAPISHTML", GetSecureSignedToken( "", AV59AuxLapisHTML, context));
         /* Execute user subroutine: 'ABRIR PASSO SERVIC' */
         S112 ();
         // Any of the three subroutines can set returnInSub. Checking it after each call ends the
         // start routine, so later subroutines and the combo setup are skipped.
         if (returnInSub) return;
         /* Execute user subroutine: 'OBTER PARAMETRO' */
         S122 ();
         if (returnInSub) return;
         /* Execute user subroutine: 'CARREGANDO DADOS' */
         S132 ();
         if (returnInSub) return;
         // The calculate-value button stays hidden until E167M2 turns on item editing and shows it
         // again.
         bttBtncalcvalitem_Visible = 0;
         context.httpAjaxContext.ajax_rsp_assign_prop("", false, bttBtncalcvalitem_Internalname, "Visible", StringUtil.LTrim( StringUtil.Str( (decimal)(bttBtncalcvalitem_Visible), 5, 0)), true);
         // The procedure returns its value through an out parameter, so the temporary GXt_char1
         // receives it before it is copied. Later code compares the result to "N" and "S".
         GXt_char1 = AV112ParFormatov19;
         new pcfe147(context ).execute( out  GXt_char1) ;
         AV112ParFormatov19 = GXt_char1;
         context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV112ParFormatov19", AV112ParFormatov19);
         context.httpAjaxContext.ajax_rsp_assign_attri("", false, "gxhash_vPARFORMATOV19", GetSecureSignedToken( "", StringUtil.RTrim( context.localUtil.Format( AV112ParFormatov19, "")), context));
         // Remitos and resguardos get no billing indicator, so the label and its container div are
         // hidden.
         if ( ( AV100iseRemito ) || ( AV101iseResguardo ) )
         {
            lblTcbcfeiteindfaturacao_Visible = 0;
            context.httpAjaxContext.ajax_rsp_assign_prop("", false, lblTcbcfeiteindfaturacao_Internalname, "Visible", StringUtil.LTrim( StringUtil.Str( (decimal)(lblTcbcfeiteindfaturacao_Visible), 5, 0)), true);
            divDivindfaturacao_Visible = 0;
            context.httpAjaxContext.ajax_rsp_assign_prop("", false, divDivindfaturacao_Internalname, "Visible", StringUtil.LTrim( StringUtil.Str( (decimal)(divDivindfaturacao_Visible), 5, 0)), true);
         }
         // The flag is reset on every start. It becomes true only when the factura or ticket flag
         // is set and pcfe149 accepts AV115CAESeq. Because || and && short-circuit, pcfe149 is
         // called only for facturas or tickets.
         AV113isSoloContribuyentesIVAMinimoMonotributoMIDES = false;
         if ( (AV102iseFactura || AV99iseTicket || ( ( AV102iseFactura || AV99iseTicket ) && AV114isCuentaAjena )) && new pcfe149(context).executeUdp(  AV115CAESeq) )
         {
            AV113isSoloContribuyentesIVAMinimoMonotributoMIDES = true;
         }
         // Option 16 survives only when the flag is true and the format parameter is not "N". For
         // example, flag true with "S" keeps 16, flag true with "N" removes it, and flag false
         // always removes it. E187M2 repeats this rule for non-boleta documents.
         if ( ! AV113isSoloContribuyentesIVAMinimoMonotributoMIDES || ( StringUtil.StrCmp(AV112ParFormatov19, "N") == 0 ) )
         {
            cmbavCfeiteindfaturacao.removeItem(StringUtil.LTrim( StringUtil.Str( (decimal)(16), 2, 0)));
         }
      }

      protected void E187M2( )
      {
         // The refresh can be raised more than once in a request. The first call sets
         // gx_refresh_fired and every later call returns at once.
         if ( gx_refresh_fired )
         {
            return  ;
         }
         gx_refresh_fired = true;
         // The injected script binds the change event of the vCFEITEINDFATURACAO combo so that it
         // raises the 'CLICKINDFACT' event. The doubled backslashes leave escaped quotes inside
         // the JavaScript string.
         lblJs_Caption = "<script>$(document).ready(function () {$('#vCFEITEINDFATURACAO').on('change', function (){gx.evt.execEvt('',false,'E\\'CLICKINDFACT\\'.',this);});});</script>";
         context.httpAjaxContext.ajax_rsp_assign_prop("", false, lblJs_Internalname, "Caption", lblJs_Caption, true);
         // For boletas the list is built from fixed codes rather than the domain. It starts with a
         // blank "0", adds 6, 7 and 5 when the format is "S", then adds 12 and 13, or 12, 14 and
         // 15 when the receiver document type is 2. For example, format "N" with document type 2
         // gives "0", 12, 14, 15.
         if ( AV108isBoleta )
         {
            cmbavCfeiteindfaturacao.removeAllItems();
            cmbavCfeiteindfaturacao.addItem("0", "", 0);
            if ( StringUtil.StrCmp(AV112ParFormatov19, "S") == 0 )
            {
               // Option keys are built with Trim, so the key for 6 is "6" and not the width-2 " 6"
               // that Str produces.
               cmbavCfeiteindfaturacao.addItem(StringUtil.Trim( StringUtil.Str( (decimal)(6), 2, 0)), gxdomaintpfaturacao.getDescription(context,(short)6), 0);
               cmbavCfeiteindfaturacao.addItem(StringUtil.Trim( StringUtil.Str( (decimal)(7), 2, 0)), gxdomaintpfaturacao.getDescription(context,(short)7), 0);
               cmbavCfeiteindfaturacao.addItem(StringUtil.Trim( StringUtil.Str( (decimal)(5), 2, 0)), gxdomaintpfaturacao.getDescription(context,(short)5), 0);
            }
            if ( ! ( AV46SDTDIG017Saida.gxTpr_Campos.gxTpr_Cfercptipdoc == 2 ) )
            {
               cmbavCfeiteindfaturacao.addItem(StringUtil.Trim( StringUtil.Str( (decimal)(12), 2, 0)), gxdomaintpfaturacao.getDescription(context,(short)12), 0);
               cmbavCfeiteindfaturacao.addItem(StringUtil.Trim( StringUtil.Str( (decimal)(13), 2, 0)), gxdomaintpfaturacao.getDescription(context,(short)13), 0);
            }
            else
            {
               cmbavCfeiteindfaturacao.addItem(StringUtil.Trim( StringUtil.Str( (decimal)(12), 2, 0)), gxdomaintpfaturacao.getDescription(context,(short)12), 0);
               cmbavCfeiteindfaturacao.addItem(StringUtil.Trim( StringUtil.Str( (decimal)(14), 2, 0)), gxdomaintpfaturacao.getDescription(context,(short)14), 0);
               cmbavCfeiteindfaturacao.addItem(StringUtil.Trim( StringUtil.Str( (decimal)(15), 2, 0)), gxdomaintpfaturacao.getDescription(context,(short)15), 0);
            }
         }
         else
         {
            cmbavCfeiteindfaturacao.removeAllItems();
            // The blank "0" option is offered only to remitos and resguardos, ahead of the domain
            // values.
            if ( ( AV100iseRemito ) || ( AV101iseResguardo ) || ( AV100iseRemito && AV107isExportacion ) )
            {
               cmbavCfeiteindfaturacao.addItem("0", "", 0);
            }
            // The domain values are walked with a 1-based index up to Count. If the domain is
            // empty, only the optional blank entry is left.
            AV120GXV2 = 1;
            AV119GXV1 = gxdomaintpfaturacao.getValues();
            while ( AV120GXV2 <= AV119GXV1.Count )
            {
               AV111TpFaturacao = AV119GXV1.GetNumeric(AV120GXV2);
               cmbavCfeiteindfaturacao.addItem(StringUtil.Trim( StringUtil.Str( (decimal)(AV111TpFaturacao), 2, 0)), gxdomaintpfaturacao.getDescription(context,AV111TpFaturacao), 0);
               AV120GXV2 = (int)(AV120GXV2+1);
            }
            // Codes 13, 14 and 15 are offered only in the boleta branch, so they are removed after
            // the full domain load. The LTrim keys match the trimmed keys used when adding for
            // two-digit codes.
            cmbavCfeiteindfaturacao.removeItem(StringUtil.LTrim( StringUtil.Str( (decimal)(13), 2, 0)));
            cmbavCfeiteindfaturacao.removeItem(StringUtil.LTrim( StringUtil.Str( (decimal)(14), 2, 0)));
            cmbavCfeiteindfaturacao.removeItem(StringUtil.LTrim( StringUtil.Str( (decimal)(15), 2, 0)));
            if ( ! AV113isSoloContribuyentesIVAMinimoMonotributoMIDES || ( StringUtil.StrCmp(AV112ParFormatov19, "N") == 0 ) )
            {
               cmbavCfeiteindfaturacao.removeItem(StringUtil.LTrim( StringUtil.Str( (decimal)(16), 2, 0)));
            }
         }
         // While the item is not being edited, the pencil caption is shown with its hint moved
         // from 0px to 240px. While editing, the caption is cleared so the pencil cannot be
         // clicked again.
         if ( ! AV91ItemEditando )
         {
            lblTxthtmleditaritem_Caption = StringUtil.StringReplace( AV59AuxLapisHTML, "margin-left: 0px", "margin-left: 240px") + "<i id=\"icon_lapis_item\" class=\"ico ico-pencil icon-link-sm\"></i>";
            context.httpAjaxContext.ajax_rsp_assign_prop("", false, lblTxthtmleditaritem_Internalname, "Caption", lblTxthtmleditaritem_Caption, true);
         }
         else
         {
            lblTxthtmleditaritem_Caption = "";
            context.httpAjaxContext.ajax_rsp_assign_prop("", false, lblTxthtmleditaritem_Internalname, "Caption", lblTxthtmleditaritem_Caption, true);
         }
         // Each sub-collection of the item gets a pencil only when it has at least one row and its
         // own editing flag is off. An empty collection or one already in edit mode gets an empty
         // caption.
         if ( ( AV48SDTDIG017Saida_Item.gxTpr_Codi.Count != 0 ) && ! AV87IteCodEditando )
         {
            lblTxthtmleditaritecod_Caption = AV59AuxLapisHTML + "<i id=\"icon_lapis_itecod\" class=\"ico ico-pencil icon-link-sm\"></i>";
            context.httpAjaxContext.ajax_rsp_assign_prop("", false, lblTxthtmleditaritecod_Internalname, "Caption", lblTxthtmleditaritecod_Caption, true);
         }
         else
         {
            lblTxthtmleditaritecod_Caption = "";
            context.httpAjaxContext.ajax_rsp_assign_prop("", false, lblTxthtmleditaritecod_Internalname, "Caption", lblTxthtmleditaritecod_Caption, true);
         }
         if ( ( AV48SDTDIG017Saida_Item.gxTpr_Subdesc.Count != 0 ) && ! AV88IteSubDescEditando )
         {
            lblTxthtmleditaritesubdesc_Caption = AV59AuxLapisHTML + "<i id=\"icon_lapis_itesubdesc\" class=\"ico ico-pencil icon-link-sm\"></i>";
            context.httpAjaxContext.ajax_rsp_assign_prop("", false, lblTxthtmleditaritesubdesc_Internalname, "Caption", lblTxthtmleditaritesubdesc_Caption, true);
         }
         else
         {
            lblTxthtmleditaritesubdesc_Caption = "";
            context.httpAjaxContext.ajax_rsp_assign_prop("", false, lblTxthtmleditaritesubdesc_Internalname, "Caption", lblTxthtmleditaritesubdesc_Caption, true);
         }
         if ( ( AV48SDTDIG017Saida_Item.gxTpr_Subadic.Count != 0 ) && ! AV89IteSubAdicEditando )
         {
            lblTxthtmleditaritesubadic_Caption = AV59AuxLapisHTML + "<i id=\"icon_lapis_itesubadic\" class=\"ico ico-pencil icon-link-sm\"></i>";
            context.httpAjaxContext.ajax_rsp_assign_prop("", false, lblTxthtmleditaritesubadic_Internalname, "Caption", lblTxthtmleditaritesubadic_Caption, true);
         }
         else
         {
            lblTxthtmleditaritesubadic_Caption = "";
            context.httpAjaxContext.ajax_rsp_assign_prop("", false, lblTxthtmleditaritesubadic_Internalname, "Caption", lblTxthtmleditaritesubadic_Caption, true);
         }
         if ( ( AV48SDTDIG017Saida_Item.gxTpr_Retperc.Count != 0 ) && ! AV90IteRetPercEditando )
         {
            lblTxthtmleditariteretperc_Caption = AV59AuxLapisHTML + "<i id=\"icon_lapis_iteretperc\" class=\"ico ico-pencil icon-link-sm\"></i>";
            context.httpAjaxContext.ajax_rsp_assign_prop("", false, lblTxthtmleditariteretperc_Internalname, "Caption", lblTxthtmleditariteretperc_Caption, true);
         }
         else
         {
            lblTxthtmleditariteretperc_Caption = "";
            context.httpAjaxContext.ajax_rsp_assign_prop("", false, lblTxthtmleditariteretperc_Internalname, "Caption", lblTxthtmleditariteretperc_Caption, true);
         }
      }

      /// <summary>
      /// Entry point for the Enter event. It delegates to E117M2 and stops if that routine set
      /// returnInSub.
      /// </summary>
      public void GXEnter( )
      {
         /* Execute user event: E117M2 */
         E117M2 ();
         if (returnInSub) return;
      }

      /// <summary>
      /// Runs S142 and then closes the panel only when AV50ErroDsc is blank after right-trimming.
      /// Any error text left by the subroutine keeps the panel open.
      /// </summary>
      protected void E117M2( )
      {
         /* Enter Routine */
         /* Execute user subroutine: 'BAIXAPREVISUALIZACIONPDF' */
         S142 ();
         if (returnInSub) return;
         if ( String.IsNullOrEmpty(StringUtil.RTrim( AV50ErroDsc)) )
         {
            // The panel returns no parameters. Setting nUserReturn and returnInSub ends this
            // request's processing and hands control back to the caller.
            context.setWebReturnParms(new Object[] {});
            context.setWebReturnParmsMetadata(new Object[] {});
            context.wjLocDisableFrm = 1;
            context.nUserReturn = 1;
            returnInSub = true;
            if (true) return;
         }
      }

      /// <summary>
      /// Loads the code grid from the item's Codi collection using a 1-based index. Each element is
      /// copied into the three row variables before sendrow_1222 emits the row, so those variables
      /// must be set first.
      /// </summary>
      private void E197M2( )
      {
         if ( AV48SDTDIG017Saida_Item.gxTpr_Codi.Count > 0 )
         {
            AV81IteCodDelHTML = AV85BtnExcluirHTML;
            AV121GXV3 = 1;
            while ( AV121GXV3 <= AV48SDTDIG017Saida_Item.gxTpr_Codi.Count )
            {
               AV52SDTDIG017Saida_Item_Codi = ((SdtSDTDIG017Saida_Campos_ItensItem_CodiItem)AV48SDTDIG017Saida_Item.gxTpr_Codi.Item(AV121GXV3));
               AV27CFEIteCodSeq = AV52SDTDIG017Saida_Item_Codi.gxTpr_Cfeitecodseq;
               AV26CFEIteCodCodigo = AV52SDTDIG017Saida_Item_Codi.gxTpr_Cfeitecodcodigo;
               AV25CFEIteCodTpoCodigo = AV52SDTDIG017Saida_Item_Codi.gxTpr_Cfeitecodtpocodigo;
               // Unless wbStart is -1, it is set to 122 before each row is sent.
               if ( wbStart != -1 )
               {
                  wbStart = 122;
               }
               /* Send Grid row using user api */
               sendrow_1222( ) ;
               AV121GXV3 = (int)(AV121GXV3+1);
            }
         }
         // When codes are not being edited, the grid container is hidden even though rows were
         // sent.
         if ( ! AV87IteCodEditando )
         {
            subGridcfeitecod_Visible = 0;
            context.httpAjaxContext.ajax_rsp_assign_prop("", false, "GridcfeitecodContainerDiv", "Visible", StringUtil.LTrim( StringUtil.Str( (decimal)(subGridcfeitecod_Visible), 5, 0)), true);
         }
         // Mirrors the caption rule in E187M2: no pencil when there are no codes or code editing
         // is already on.
         if ( ( AV48SDTDIG017Saida_Item.gxTpr_Codi.Count == 0 ) || AV87IteCodEditando )
         {
            lblTxthtmleditaritecod_Caption = "";
            context.httpAjaxContext.ajax_rsp_assign_prop("", false, lblTxthtmleditaritecod_Internalname, "Caption", lblTxthtmleditaritecod_Caption, true);
         }
      }

      /// <summary>
      /// Switches the whole item form into edit mode. It enables the fifteen item inputs and combos
      /// and gives each the class "Teste td95". It clears the classes of their container divs, sets
      /// AV91ItemEditando, and shows the calculate-value button hidden by the start routine.
      /// </summary>
      protected void E167M2( )
      {
         edtavCfeitenome_Enabled = 1;
         context.httpAjaxContext.ajax_rsp_assign_prop("", false, edtavCfeitenome_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(edtavCfeitenome_Enabled), 5, 0)), true);
         cmbavCfeiteindfaturacao.Enabled = 1;
         context.httpAjaxContext.ajax_rsp_assign_prop("", false, cmbavCfeiteindfaturacao_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(cmbavCfeiteindfaturacao.Enabled), 5, 0)), true);
         edtavCfeitequantidade_Enabled = 1;
         context.httpAjaxContext.ajax_rsp_assign_prop("", false, edtavCfeitequantidade_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(edtavCfeitequantidade_Enabled), 5, 0)), true);
         edtavCfeitevalunitario_Enabled = 1;
         context.httpAjaxContext.ajax_rsp_assign_prop("", false, edtavCfeitevalunitario_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(edtavCfeitevalunitario_Enabled), 5, 0)), true);
         cmbavCfeiteageresponsavel.Enabled = 1;
         context.httpAjaxContext.ajax_rsp_assign_prop("", false, cmbavCfeiteageresponsavel_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(cmbavCfeiteageresponsavel.Enabled), 5, 0)), true);
         edtavCfeiteouttaxa_Enabled = 1;
         context.httpAjaxContext.ajax_rsp_assign_prop("", false, edtavCfeiteouttaxa_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(edtavCfeiteouttaxa_Enabled), 5, 0)), true);
         edtavCfeiteoutvalor_Enabled = 1;
         context.httpAjaxContext.ajax_rsp_assign_prop("", false, edtavCfeiteoutvalor_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(edtavCfeiteoutvalor_Enabled), 5, 0)), true);
         edtavCfeitepercdesconto_Enabled = 1;
         context.httpAjaxContext.ajax_rsp_assign_prop("", false, edtavCfeitepercdesconto_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(edtavCfeitepercdesconto_Enabled), 5, 0)), true);
         edtavCfeitevaldesconto_Enabled = 1;
         context.httpAjaxContext.ajax_rsp_assign_prop("", false, edtavCfeitevaldesconto_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(edtavCfeitevaldesconto_Enabled), 5, 0)), true);
         edtavCfeitepercadicional_Enabled = 1;
         context.httpAjaxContext.ajax_rsp_assign_prop("", false, edtavCfeitepercadicional_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(edtavCfeitepercadicional_Enabled), 5, 0)), true);
         edtavCfeitevaladicional_Enabled = 1;
         context.httpAjaxContext.ajax_rsp_assign_prop("", false, edtavCfeitevaladicional_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(edtavCfeitevaladicional_Enabled), 5, 0)), true);
         edtavCfeitevalitem_Enabled = 1;
         context.httpAjaxContext.ajax_rsp_assign_prop("", false, edtavCfeitevalitem_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(edtavCfeitevalitem_Enabled), 5, 0)), true);
         edtavCfeiteunimedida_Enabled = 1;
         context.httpAjaxContext.ajax_rsp_assign_prop("", false, edtavCfeiteunimedida_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(edtavCfeiteunimedida_Enabled), 5, 0)), true);
         edtavCfeitedescricao_Enabled = 1;
         context.httpAjaxContext.ajax_rsp_assign_prop("", false, edtavCfeitedescricao_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(edtavCfeitedescricao_Enabled), 5, 0)), true);
         edtavCfeiteimesi_Enabled = 1;
         context.httpAjaxContext.ajax_rsp_assign_prop("", false, edtavCfeiteimesi_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(edtavCfeiteimesi_Enabled), 5, 0)), true);
         edtavCfeitenome_Class = "Teste td95";
         context.httpAjaxContext.ajax_rsp_assign_prop("", false, edtavCfeitenome_Internalname, "Class", edtavCfeitenome_Class, true);
         cmbavCfeiteindfaturacao_Class = "Teste td95";
         context.httpAjaxContext.ajax_rsp_assign_prop("", false, cmbavCfeiteindfaturacao_Internalname, "Class", cmbavCfeiteindfaturacao_Class, true);
         edtavCfeitequantidade_Class = "Teste td95";
         context.httpAjaxContext.ajax_rsp_assign_prop("", false, edtavCfeitequantidade_Internalname, "Class", edtavCfeitequantidade_Class, true);
         edtavCfeitevalunitario_Class = "Teste td95";
         context.httpAjaxContext.ajax_rsp_assign_prop("", false, edtavCfeitevalunitario_Internalname, "Class", edtavCfeitevalunitario_Class, true);
         cmbavCfeiteageresponsavel_Class = "Teste td95";
         context.httpAjaxContext.ajax_rsp_assign_prop("", false, cmbavCfeiteageresponsavel_Internalname, "Class", cmbavCfeiteageresponsavel_Class, true);
         edtavCfeiteouttaxa_Class = "Teste td95";
         context.httpAjaxContext.ajax_rsp_assign_prop("", false, edtavCfeiteouttaxa_Internalname, "Class", edtavCfeiteouttaxa_Class, true);
         edtavCfeiteoutvalor_Class = "Teste td95";
         context.httpAjaxContext.ajax_rsp_assign_prop("", false, edtavCfeiteoutvalor_Internalname, "Class", edtavCfeiteoutvalor_Class, true);
         edtavCfeitepercdesconto_Class = "Teste td95";
         context.httpAjaxContext.ajax_rsp_assign_prop("", false, edtavCfeitepercdesconto_Internalname, "Class", edtavCfeitepercdesconto_Class, true);
         edtavCfeitevaldesconto_Class = "Teste td95";
         context.httpAjaxContext.ajax_rsp_assign_prop("", false, edtavCfeitevaldesconto_Internalname, "Class", edtavCfeitevaldesconto_Class, true);
         edtavCfeitepercadicional_Class = "Teste td95";
         context.httpAjaxContext.ajax_rsp_assign_prop("", false, edtavCfeitepercadicional_Internalname, "Class", edtavCfeitepercadicional_Class, true);
         edtavCfeitevaladicional_Class = "Teste td95";
         context.httpAjaxContext.ajax_rsp_assign_prop("", false, edtavCfeitevaladicional_Internalname, "Class", edtavCfeitevaladicional_Class, true);
         edtavCfeitevalitem_Class = "Teste td95";
         context.httpAjaxContext.ajax_rsp_assign_prop("", false, edtavCfeitevalitem_Internalname, "Class", edtavCfeitevalitem_Class, true);
         edtavCfeiteunimedida_Class = "Teste td95";
         context.httpAjaxContext.ajax_rsp_assign_prop("", false, edtavCfeiteunimedida_Internalname, "Class", edtavCfeiteunimedida_Class, true);
         edtavCfeitedescricao_Class = "Teste td95";
         context.httpAjaxContext.ajax_rsp_assign_prop("", false, edtavCfeitedescricao_Internalname, "Class", edtavCfeitedescricao_Class, true);
         edtavCfeiteimesi_Class = "Teste td95";
         context.httpAjaxContext.ajax_rsp_assign_prop("", false, edtavCfeiteimesi_Internalname, "Class", edtavCfeiteimesi_Class, true);
         divDivnome_Class = "";
         context.httpAjaxContext.ajax_rsp_assign_prop("", false, divDivnome_Internalname, "Class", divDivnome_Class, true);
         divDivindfaturacao_Class = "";
         context.httpAjaxContext.ajax_rsp_assign_prop("", false, divDivindfaturacao_Internalname, "Class", divDivindfaturacao_Class, true);
         divDivquantidade_Class = "";
         context.httpAjaxContext.ajax_rsp_assign_prop("", false, divDivquantidade_Internalname, "Class", divDivquantidade_Class, true);
         divDivvalunitario_Class = "";
         context.httpAjaxContext.ajax_rsp_assign_prop("", false, divDivvalunitario_Internalname, "Class", divDivvalunitario_Class, true);
         divDivageresponsavel_Class = "";
         context.httpAjaxContext.ajax_rsp_assign_prop("", false, divDivageresponsavel_Internalname, "Class", divDivageresponsavel_Class, true);
         divDivouttaxa_Class = "";
         context.httpAjaxContext.ajax_rsp_assign_prop("", false, divDivouttaxa_Internalname, "Class", divDivouttaxa_Class, true);
         divDivoutvalor_Class = "";
         context.httpAjaxContext.ajax_rsp_assign_prop("", false, divDivoutvalor_Internalname, "Class", divDivoutvalor_Class, true);
         divDivpercdesconto_Class = "";
         context.httpAjaxContext.ajax_rsp_assign_prop("", false, divDivpercdesconto_Internalname, "Class", divDivpercdesconto_Class, true);
         divDivvaldesconto_Class = "";
         context.httpAjaxContext.ajax_rsp_assign_prop("", false, divDivvaldesconto_Internalname, "Class", divDivvaldesconto_Class, true);
         divDivpercadicional_Class = "";
         context.httpAjaxContext.ajax_rsp_assign_prop("", false, divDivpercadicional_Internalname, "Class", divDivpercadicional_Class, true);
         divDivvaladicional_Class = "";
         context.httpAjaxContext.ajax_rsp_assign_prop("", false, divDivvaladicional_Internalname, "Class", divDivvaladicional_Class, true);
         divDivvalitem_Class = "";
         context.httpAjaxContext.ajax_rsp_assign_prop("", false, divDivvalitem_Internalname, "Class", divDivvalitem_Class, true);
         divDivunimedida_Class = "";
         context.httpAjaxContext.ajax_rsp_assign_prop("", false, divDivunimedida_Internalname, "Class", divDivunimedida_Class, true);
         divDivdescricao_Class = "";
         context.httpAjaxContext.ajax_rsp_assign_prop("", false, divDivdescricao_Internalname, "Class", divDivdescricao_Class, true);
         divDivimesi_Class = "";
         context.httpAjaxContext.ajax_rsp_assign_prop("", false, divDivimesi_Internalname, "Class", divDivimesi_Class, true);
         // The flag is sent to the client so that the next refresh keeps the item pencil caption
         // empty.
         AV91ItemEditando = true;
         context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV91ItemEditando", AV91ItemEditando);
         lblTxthtmleditaritem_Caption = "";
         context.httpAjaxContext.ajax_rsp_assign_prop("", false, lblTxthtmleditaritem_Internalname, "Caption", lblTxthtmleditaritem_Caption, true);
         bttBtncalcvalitem_Visible = 1;
         context.httpAjaxContext.ajax_rsp_assign_prop("", false, bttBtncalcvalitem_Internalname, "Visible", StringUtil.LTrim( StringUtil.Str( (decimal)(bttBtncalcvalitem_Visible), 5, 0)), true);
      }

      /// <summary>
      /// Handler for the 'Di Pdf' action. It only runs S162 and stops if that subroutine set
      /// returnInSub.
      /// </summary>
      protected void E127M2( )
      {
         /* 'Di Pdf' Routine */
         /* Execute user subroutine: 'PREVISUALIZACIONCFEPDF' */
         S162 ();
         if (returnInSub) return;
      }

   }

}
