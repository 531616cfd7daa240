/*
 * Saves the editing page's recipient data and its subtotal rows, and runs one further edit action
 * through S302. The recipient and subtotal handlers copy page variables (and, for subtotals, the
 * posted rows of grid 599) into an input SDT. They then call pdig019 or pdig025, which return an
 * error description. An empty error runs S122 (and S272 for the recipient) and resets that
 * section's edit captions; otherwise the error is shown in the message label. All three handlers
 * share returnInSub, and each then pushes SDTs and combo values back to the client via the ajax
 * response.
 */
using System;
using GeneXus.Application;
using GeneXus.Cache;
using GeneXus.Data;
using GeneXus.Http;
using GeneXus.Procedure;
using GeneXus.Reorg;
using GeneXus.Resources;
using GeneXus.Utils;
using GeneXus.Web;
using GeneXus.Web.Security;
namespace GeneXus.Programs {
   public partial class renvivel031 : GXDataArea, System.Web.SessionState.IRequiresSessionState
   {
      /// <summary>
      /// Recipient save: fills the Dados part of AV116SDTDig019Entrada with the company, document
      /// key and every recipient field, then calls pdig019.
      /// </summary>
      protected void E216L2( )
      {
         // Clears the flag first so a true value left by an earlier handler cannot end this one
         // early.
         returnInSub = false;
         AV252isEditandoRecebedor = false;
         // Sends the cleared editing flag to the client so the page state matches the server.
         AssignAttri("", false, "AV252isEditandoRecebedor", AV252isEditandoRecebedor);
         AV116SDTDig019Entrada.gxTpr_Dados.gxTpr_Empcodigo = AV96EmpCodigo;
         AV116SDTDig019Entrada.gxTpr_Dados.gxTpr_Cfetipo = AV19CFEtipo;
         AV116SDTDig019Entrada.gxTpr_Dados.gxTpr_Cfenumero = AV17CFENumero;
         AV116SDTDig019Entrada.gxTpr_Dados.gxTpr_Cfeserie = AV18CFESerie;
         AV116SDTDig019Entrada.gxTpr_Dados.gxTpr_Cfercprazsocial = AV39CFERcpRazSocial;
         AV116SDTDig019Entrada.gxTpr_Dados.gxTpr_Cfercpcidade = AV43CFERcpCidade;
         AV116SDTDig019Entrada.gxTpr_Dados.gxTpr_Cfercpcodpais = AV44CFERcpCodPais;
         AV116SDTDig019Entrada.gxTpr_Dados.gxTpr_Cfercpcodpostal = AV46CFERcpCodPostal;
         AV116SDTDig019Entrada.gxTpr_Dados.gxTpr_Cfercpdepartamento = AV45CFERcpDepartamento;
         AV116SDTDig019Entrada.gxTpr_Dados.gxTpr_Cfercpendereco = AV40CFERcpEndereco;
         AV116SDTDig019Entrada.gxTpr_Dados.gxTpr_Cfercpnrodocumento = AV42CFERcpNroDocumento;
         AV116SDTDig019Entrada.gxTpr_Dados.gxTpr_Cfercptipdoc = AV41CFERcpTipDoc;
         AV116SDTDig019Entrada.gxTpr_Dados.gxTpr_Cfercptipdocdsc = AV269CFERcpTipDocDsc;
         AV116SDTDig019Entrada.gxTpr_Dados.gxTpr_Cfercpcoddorravia = AV220CFERcpCodDorraVia;
         AV116SDTDig019Entrada.gxTpr_Dados.gxTpr_Cfercpendpais = AV243CFERcpEndPais;
         AV116SDTDig019Entrada.gxTpr_Dados.gxTpr_Cfercpemail = AV242CFERcpEmail;
         AV116SDTDig019Entrada.gxTpr_Dados.gxTpr_Cfercpinfoadicional = AV230CFERcpInfoAdicional;
         AV116SDTDig019Entrada.gxTpr_Dados.gxTpr_Cfercpenddstentrega = AV246CFERcpEndDstEntrega;
         AV116SDTDig019Entrada.gxTpr_Dados.gxTpr_Cfeemlarchivos = AV256CFEEmlArchivos;
         // pdig019 reports failure only through AV106ErroDsc; a value that is blank after
         // right-trimming, such as "   ", counts as success.
         new pdig019(context ).execute(  AV116SDTDig019Entrada, out  AV106ErroDsc) ;
         if ( String.IsNullOrEmpty(StringUtil.RTrim( AV106ErroDsc)) )
         {
            // If S122 sets returnInSub the handler returns at once, skipping S272, the caption
            // updates and every ajax push below, so the client is not refreshed.
            S122( ) ;
            if ( returnInSub )
            {
               returnInSub = true;
               if (true) return;
            }
            S272( ) ;
            if ( returnInSub )
            {
               returnInSub = true;
               if (true) return;
            }
            // Success path: empties the save label and rebuilds the pencil label from the
            // AV97AuxLapisHTML template with "receb" as its first argument.
            lblTxthtmlgravarreceb_Caption = "";
            AssignProp("", false, lblTxthtmlgravarreceb_Internalname, "Caption", lblTxthtmlgravarreceb_Caption, true);
            lblTxthtmllapisreceb_Caption = StringUtil.Format( AV97AuxLapisHTML, "receb", "", "", "", "", "", "", "", "");
            AssignProp("", false, lblTxthtmllapisreceb_Internalname, "Caption", lblTxthtmllapisreceb_Caption, true);
            // The editing flag was cleared at the start of this handler, so the first operand
            // holds only if a called subroutine set it again; otherwise the help label shows only
            // when CFEEmlArchivos is 1.
            if ( ( AV252isEditandoRecebedor ) || ( AV256CFEEmlArchivos == 1 ) )
            {
               lblTxtajudaemlarchivos_Visible = 1;
               // Visibility goes to the client as the text "1" or "0".
               AssignProp("", false, lblTxtajudaemlarchivos_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(lblTxtajudaemlarchivos_Visible), 5, 0), true);
            }
            else
            {
               lblTxtajudaemlarchivos_Visible = 0;
               AssignProp("", false, lblTxtajudaemlarchivos_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(lblTxtajudaemlarchivos_Visible), 5, 0), true);
            }
         }
         else
         {
            // Error path: S122 and S272 are skipped and the procedure's message is shown as is.
            lblTxbmensagem_Caption = AV106ErroDsc;
            AssignProp("", false, lblTxbmensagem_Internalname, "Caption", lblTxbmensagem_Caption, true);
         }
         // Runs on both paths; on success the top label repeats whatever caption the main message
         // label holds at this point.
         lblTxbmensagemtopo_Caption = lblTxbmensagem_Caption;
         AssignProp("", false, lblTxbmensagemtopo_Internalname, "Caption", lblTxbmensagemtopo_Caption, true);
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV116SDTDig019Entrada", AV116SDTDig019Entrada);
         // Combo values are re-sent as trimmed text of the numeric variable, e.g. CFEtipo 101
         // gives Str(101,3,0) "101"; the recipient doc type uses width 2 and the archive options
         // width 1.
         cmbavCfetipo.CurrentValue = StringUtil.Trim( StringUtil.Str( (decimal)(AV19CFEtipo), 3, 0));
         AssignProp("", false, cmbavCfetipo_Internalname, "Values", cmbavCfetipo.ToJavascriptSource(), true);
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV101SDTDig017Entrada", AV101SDTDig017Entrada);
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV102SDTDig017Saida", AV102SDTDig017Saida);
         cmbavCfercptipdoc.CurrentValue = StringUtil.Trim( StringUtil.Str( (decimal)(AV41CFERcpTipDoc), 2, 0));
         AssignProp("", false, cmbavCfercptipdoc_Internalname, "Values", cmbavCfercptipdoc.ToJavascriptSource(), true);
         cmbavCfercpcodpais.CurrentValue = StringUtil.RTrim( AV44CFERcpCodPais);
         AssignProp("", false, cmbavCfercpcodpais_Internalname, "Values", cmbavCfercpcodpais.ToJavascriptSource(), true);
         cmbavCfeemlarchivos.CurrentValue = StringUtil.Trim( StringUtil.Str( (decimal)(AV256CFEEmlArchivos), 1, 0));
         AssignProp("", false, cmbavCfeemlarchivos_Internalname, "Values", cmbavCfeemlarchivos.ToJavascriptSource(), true);
         cmbavEmpemailarchivos.CurrentValue = StringUtil.Trim( StringUtil.Str( (decimal)(AV257EmpEmailArchivos), 1, 0));
         AssignProp("", false, cmbavEmpemailarchivos_Internalname, "Values", cmbavEmpemailarchivos.ToJavascriptSource(), true);
      }

      /// <summary>
      /// Delegates the whole action to S302; if S302 sets returnInSub, none of the ajax pushes
      /// below are sent.
      /// </summary>
      protected void E226L2( )
      {
         returnInSub = false;
         S302( ) ;
         if (returnInSub) return;
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV118SDTDIG021Entrada", AV118SDTDIG021Entrada);
         cmbavCfetipo.CurrentValue = StringUtil.Trim( StringUtil.Str( (decimal)(AV19CFEtipo), 3, 0));
         AssignProp("", false, cmbavCfetipo_Internalname, "Values", cmbavCfetipo.ToJavascriptSource(), true);
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV101SDTDig017Entrada", AV101SDTDig017Entrada);
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV102SDTDig017Saida", AV102SDTDig017Saida);
         // The currency combo holds a string code, so its value is only right-trimmed, not
         // formatted.
         cmbavCfetottipmoeda.CurrentValue = StringUtil.RTrim( AV47CFETotTipMoeda);
         AssignProp("", false, cmbavCfetottipmoeda_Internalname, "Values", cmbavCfetottipmoeda.ToJavascriptSource(), true);
      }

      /// <summary>
      /// Subtotal save: rebuilds the subtotal collection of AV140SDTDig025Entrada from every posted
      /// grid row, then calls pdig025.
      /// </summary>
      protected void E236L2( )
      {
         returnInSub = false;
         AV140SDTDig025Entrada.gxTpr_Dados.gxTpr_Cfenumero = AV17CFENumero;
         AV140SDTDig025Entrada.gxTpr_Dados.gxTpr_Cfeserie = AV18CFESerie;
         AV140SDTDig025Entrada.gxTpr_Dados.gxTpr_Cfetipo = AV19CFEtipo;
         AV140SDTDig025Entrada.gxTpr_Dados.gxTpr_Empcodigo = AV96EmpCodigo;
         // Emptying the collection and resetting the order counter keeps rows from an earlier
         // submit from being counted twice.
         AV140SDTDig025Entrada.gxTpr_Dados.gxTpr_Cfesubtot.Clear();
         AV80CFESubTotOrdem = 0;
         // Row count posted by the client for grid 599, parsed and rounded half-to-even to an int;
         // zero means the loop body never runs.
         nRC_GXsfl_599 = (int)(Math.Round(context.localUtil.CToN( cgiGet( "nRC_GXsfl_599"), ",", "."), 18, MidpointRounding.ToEven));
         nGXsfl_599_fel_idx = 0;
         while ( nGXsfl_599_fel_idx < nRC_GXsfl_599 )
         {
            // Moves to the next row; on the last page, once index+1 exceeds the records per page,
            // it wraps to 1 (e.g. 10 per page: 10 becomes 1).
            nGXsfl_599_fel_idx = (((subGridsubtoedit_Islastpage==1)&&(nGXsfl_599_fel_idx+1>subGridsubtoedit_fnc_Recordsperpage( ))) ? 1 : nGXsfl_599_fel_idx+1);
            // Four-digit row suffix, e.g. 7 becomes "0007"; SubsflControlProps_fel_5997 uses it to
            // point the internal names at this row, so the cgiGet calls read this row's fields.
            sGXsfl_599_fel_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_599_fel_idx), 4, 0), 4, "0");
            SubsflControlProps_fel_5997( ) ;
            AV236SubtoDel = cgiGet( edtavSubtodel_Internalname);
            // Out-of-range sequence (outside 0..999, e.g. "1000") queues GXM_badnum, focuses the
            // field, sets wbErr and stores 0; the row is still added.
            if ( ( context.localUtil.CToN( cgiGet( edtavCfesubtotseq_Internalname), ",", ".") < Convert.ToDecimal( 0 )) || ( context.localUtil.CToN( cgiGet( edtavCfesubtotseq_Internalname), ",", ".") > Convert.ToDecimal( 999 )) )
            {
               GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "vCFESUBTOTSEQ");
               GX_FocusControl = edtavCfesubtotseq_Internalname;
               wbErr = true;
               AV137CFESubTotSeq = 0;
            }
            else
            {
               AV137CFESubTotSeq = (short)(Math.Round(context.localUtil.CToN( cgiGet( edtavCfesubtotseq_Internalname), ",", "."), 18, MidpointRounding.ToEven));
            }
            // Same handling for the subtotal number, limited to 0..99.
            if ( ( context.localUtil.CToN( cgiGet( edtavCfesubtotnumero_Internalname), ",", ".") < Convert.ToDecimal( 0 )) || ( context.localUtil.CToN( cgiGet( edtavCfesubtotnumero_Internalname), ",", ".") > Convert.ToDecimal( 99 )) )
            {
               GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "vCFESUBTOTNUMERO");
               GX_FocusControl = edtavCfesubtotnumero_Internalname;
               wbErr = true;
               AV78CFESubTotNumero = 0;
            }
            else
            {
               AV78CFESubTotNumero = (short)(Math.Round(context.localUtil.CToN( cgiGet( edtavCfesubtotnumero_Internalname), ",", "."), 18, MidpointRounding.ToEven));
            }
            AV79CFESubTotDescricao = cgiGet( edtavCfesubtotdescricao_Internalname);
            // Value range is 0 to 999999999999999.99; unlike the short fields, an accepted value
            // is stored without rounding.
            if ( ( context.localUtil.CToN( cgiGet( edtavCfesubtotvalor_Internalname), ",", ".") < Convert.ToDecimal( 0 )) || ( context.localUtil.CToN( cgiGet( edtavCfesubtotvalor_Internalname), ",", ".") > 999999999999999.99m ) )
            {
               GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "vCFESUBTOTVALOR");
               GX_FocusControl = edtavCfesubtotvalor_Internalname;
               wbErr = true;
               AV81CFESubTotValor = (decimal)(0);
            }
            else
            {
               AV81CFESubTotValor = context.localUtil.CToN( cgiGet( edtavCfesubtotvalor_Internalname), ",", ".");
            }
            // Per-row security check; a nonzero GxWebError ends the handler before pdig025 is
            // called, with the collection only partly rebuilt.
            CheckSecurityRow6L599( sGXsfl_599_fel_idx) ;
            if ( GxWebError != 0 )
            {
               return;
            }
            // Order is the 1-based position in posted order (first row 1, second 2), independent
            // of the row's typed sequence.
            AV80CFESubTotOrdem = (short)(AV80CFESubTotOrdem+1);
            // A new item for each row keeps every collection entry a separate object; the client
            // gets the item after each property is set.
            AV143SDTDig025Entrada_Subto = new SdtSDTDIG025Entrada_Dados_CFESubTotItem(context);
            AV143SDTDig025Entrada_Subto.gxTpr_Cfesubtotdescricao = AV79CFESubTotDescricao;
            context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV143SDTDig025Entrada_Subto", AV143SDTDig025Entrada_Subto);
            AV143SDTDig025Entrada_Subto.gxTpr_Cfesubtotnumero = AV78CFESubTotNumero;
            context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV143SDTDig025Entrada_Subto", AV143SDTDig025Entrada_Subto);
            AV143SDTDig025Entrada_Subto.gxTpr_Cfesubtotordem = AV80CFESubTotOrdem;
            context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV143SDTDig025Entrada_Subto", AV143SDTDig025Entrada_Subto);
            AV143SDTDig025Entrada_Subto.gxTpr_Cfesubtotvalor = AV81CFESubTotValor;
            context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV143SDTDig025Entrada_Subto", AV143SDTDig025Entrada_Subto);
            AV140SDTDig025Entrada.gxTpr_Dados.gxTpr_Cfesubtot.Add(AV143SDTDig025Entrada_Subto, 0);
         }
         // When no row was read, the loop never ran; the plain row index is set to 1 and its
         // control names are prepared instead.
         if ( nGXsfl_599_fel_idx == 0 )
         {
            nGXsfl_599_idx = 1;
            sGXsfl_599_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_599_idx), 4, 0), 4, "0");
            SubsflControlProps_5997( ) ;
         }
         nGXsfl_599_fel_idx = 1;
         // The whole rebuilt collection goes to pdig025 in one call; success again means a blank
         // AV106ErroDsc.
         new pdig025(context ).execute(  AV140SDTDig025Entrada, out  AV106ErroDsc) ;
         if ( String.IsNullOrEmpty(StringUtil.RTrim( AV106ErroDsc)) )
         {
            // Only S122 runs on this path; an early return from it skips the caption resets and
            // all pushes below.
            S122( ) ;
            if ( returnInSub )
            {
               returnInSub = true;
               if (true) return;
            }
            lblTxthtmlgravarsubto_Caption = "";
            AssignProp("", false, lblTxthtmlgravarsubto_Internalname, "Caption", lblTxthtmlgravarsubto_Caption, true);
            // Pencil label rebuilt from the same template with "subto" as its first argument.
            lblTxthtmllapissubto_Caption = StringUtil.Format( AV97AuxLapisHTML, "subto", "", "", "", "", "", "", "", "");
            AssignProp("", false, lblTxthtmllapissubto_Internalname, "Caption", lblTxthtmllapissubto_Caption, true);
         }
         else
         {
            // Error path: the edit captions stay unchanged and the error text is shown.
            lblTxbmensagem_Caption = AV106ErroDsc;
            AssignProp("", false, lblTxbmensagem_Internalname, "Caption", lblTxbmensagem_Caption, true);
         }
         lblTxbmensagemtopo_Caption = lblTxbmensagem_Caption;
         AssignProp("", false, lblTxbmensagemtopo_Internalname, "Caption", lblTxbmensagemtopo_Caption, true);
         // The input SDT is pushed on both paths, so the client sees the rebuilt collection even
         // when pdig025 failed.
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV140SDTDig025Entrada", AV140SDTDig025Entrada);
         cmbavCfetipo.CurrentValue = StringUtil.Trim( StringUtil.Str( (decimal)(AV19CFEtipo), 3, 0));
         AssignProp("", false, cmbavCfetipo_Internalname, "Values", cmbavCfetipo.ToJavascriptSource(), true);
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV101SDTDig017Entrada", AV101SDTDig017Entrada);
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV102SDTDig017Saida", AV102SDTDig017Saida);
      }

   }

}
