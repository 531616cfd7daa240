/*
 * Two AJAX event handlers of a web page that each rebuild a request object from the rows posted
 * back by an editable grid, validate every numeric cell against a fixed range, and pass the object
 * to a procedure that returns an error description. Both copy the current document's number,
 * series, type and company code into the request header first, so these page variables must
 * already be set. An empty description after trimming means success: S122 runs and the edit and
 * pencil label captions are swapped. Any other description is shown in the message labels. E246L2
 * also requires each item's indicator to match an item in AV102SDTDig017Saida before it calls its
 * procedure. Both handlers end by pushing the updated objects and the CFEtipo combo back into the
 * AJAX response.
 */
using System;
using System.Web;
using System.Web.SessionState;
using System.Web.UI;
using System.Xml.Serialization;
using GeneXus.Configuration;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Http;
using GeneXus.Http.Client;
using GeneXus.Metadata;
using GeneXus.Procedure;
using GeneXus.Application;
using GeneXus.Reorg;
using GeneXus.Storage;
using GeneXus.Utils;
namespace GeneXus.Programs {
   /// <summary>
   /// renvivel031
   /// </summary>
   public partial class renvivel031 : GXDataArea, IRequiresSessionState
   {
      /// <summary>
      /// Builds the CFEDescAdi list of AV163SDTDIG028Entrada from the posted rows of grid 629,
      /// checks each item's indicator against the Itens of AV102SDTDig017Saida, then calls pdig028,
      /// or reports error code 981 when the check fails.
      /// </summary>
      protected void E246L2( )
      {
         // Cleared here so that a return requested inside S122 can be detected after the call
         // below.
         returnInSub = false;
         AV163SDTDIG028Entrada.gxTpr_Dados.gxTpr_Cfenumero = AV17CFENumero;
         AV163SDTDIG028Entrada.gxTpr_Dados.gxTpr_Cfeserie = AV18CFESerie;
         AV163SDTDIG028Entrada.gxTpr_Dados.gxTpr_Cfetipo = AV19CFEtipo;
         AV163SDTDIG028Entrada.gxTpr_Dados.gxTpr_Empcodigo = AV96EmpCodigo;
         // Clearing before the loop means the list holds only the rows posted in this request, so
         // raising the event again does not duplicate items.
         AV163SDTDIG028Entrada.gxTpr_Dados.gxTpr_Cfedescadi.Clear();
         AV147CFEDescAdiSeq = 0;
         // The client posts the grid's row count in the hidden field nRC_GXsfl_629; it is parsed
         // as a number and rounded to an integer, with ties going to even. A count of zero skips
         // the loop entirely.
         nRC_GXsfl_629 = (int)(Math.Round(context.localUtil.CToN( cgiGet( "nRC_GXsfl_629"), ",", "."), 18, MidpointRounding.ToEven));
         nGXsfl_629_fel_idx = 0;
         while ( nGXsfl_629_fel_idx < nRC_GXsfl_629 )
         {
            // The row index normally steps 1, 2, 3 and so on. When the grid reports its last page
            // and the next index would exceed the records per page, it wraps back to 1. For
            // example, with 10 records per page and the index at 10, the next index is 1.
            nGXsfl_629_fel_idx = ((subGriddescadiedit_Islastpage==1)&&(nGXsfl_629_fel_idx+1>subGriddescadiedit_fnc_Recordsperpage( )) ? 1 : nGXsfl_629_fel_idx+1);
            // The index is zero-padded to four digits, so 7 becomes "0007". It is set before
            // SubsflControlProps_fel_6299 runs, and this row's cells are then read through the
            // _Internalname members.
            sGXsfl_629_fel_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_629_fel_idx), 4, 0), 4, "0");
            SubsflControlProps_fel_6299( ) ;
            AV239DescAdiDel = cgiGet( edtavDescadidel_Internalname);
            // A sequence outside 0 to 999 adds a GXM_badnum message bound to vCFEDESCADISEQ, moves
            // focus to the cell, sets wbErr and falls back to 0. The row is still added to the
            // list.
            if ( ( context.localUtil.CToN( cgiGet( edtavCfedescadiseq_Internalname), ",", ".") < Convert.ToDecimal( 0 )) || ( context.localUtil.CToN( cgiGet( edtavCfedescadiseq_Internalname), ",", ".") > Convert.ToDecimal( 999 )) )
            {
               GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "vCFEDESCADISEQ");
               GX_FocusControl = edtavCfedescadiseq_Internalname;
               wbErr = true;
               AV147CFEDescAdiSeq = 0;
            }
            else
            {
               AV147CFEDescAdiSeq = (short)(context.localUtil.CToN( cgiGet( edtavCfedescadiseq_Internalname), ",", "."));
            }
            // The code cell follows the same 0 to 999 rule and falls back to 0 when it is out of
            // range.
            if ( ( context.localUtil.CToN( cgiGet( edtavCfedescadicodigo_Internalname), ",", ".") < Convert.ToDecimal( 0 )) || ( context.localUtil.CToN( cgiGet( edtavCfedescadicodigo_Internalname), ",", ".") > Convert.ToDecimal( 999 )) )
            {
               GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "vCFEDESCADICODIGO");
               GX_FocusControl = edtavCfedescadicodigo_Internalname;
               wbErr = true;
               AV84CFEDescAdiCodigo = 0;
            }
            else
            {
               AV84CFEDescAdiCodigo = (short)(context.localUtil.CToN( cgiGet( edtavCfedescadicodigo_Internalname), ",", "."));
            }
            // Negative values are rejected here, whereas the payment value in E256L2 accepts them.
            if ( ( context.localUtil.CToN( cgiGet( edtavCfedescadivalor_Internalname), ",", ".") < Convert.ToDecimal( 0 )) || ( context.localUtil.CToN( cgiGet( edtavCfedescadivalor_Internalname), ",", ".") > 999999999999999.99m ) )
            {
               GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "vCFEDESCADIVALOR");
               GX_FocusControl = edtavCfedescadivalor_Internalname;
               wbErr = true;
               AV86CFEDescAdiValor = 0;
            }
            else
            {
               AV86CFEDescAdiValor = context.localUtil.CToN( cgiGet( edtavCfedescadivalor_Internalname), ",", ".");
            }
            // Each combo's CurrentValue is restored from the posted value. Type and indicator are
            // parsed as numbers with "." as the decimal point, while the movement type is kept as
            // text.
            cmbavCfedescaditipo.Name = cmbavCfedescaditipo_Internalname;
            cmbavCfedescaditipo.CurrentValue = cgiGet( cmbavCfedescaditipo_Internalname);
            AV85CFEDescAdiTipo = (short)(NumberUtil.Val( cgiGet( cmbavCfedescaditipo_Internalname), "."));
            cmbavCfedescaditipmovimento.Name = cmbavCfedescaditipmovimento_Internalname;
            cmbavCfedescaditipmovimento.CurrentValue = cgiGet( cmbavCfedescaditipmovimento_Internalname);
            AV82CFEDescAdiTipMovimento = cgiGet( cmbavCfedescaditipmovimento_Internalname);
            cmbavCfedescadiindfaturacao.Name = cmbavCfedescadiindfaturacao_Internalname;
            cmbavCfedescadiindfaturacao.CurrentValue = cgiGet( cmbavCfedescadiindfaturacao_Internalname);
            AV87CFEDescAdiIndFaturacao = (short)(NumberUtil.Val( cgiGet( cmbavCfedescadiindfaturacao_Internalname), "."));
            AV83CFEDescAdiDescricao = cgiGet( edtavCfedescadidescricao_Internalname);
            // When the per-row security check sets GxWebError, the whole handler stops mid-loop.
            // The list is then left partly built and pdig028 is never called.
            CheckSecurityRow6L629( sGXsfl_629_fel_idx) ;
            if ( GxWebError != 0 )
            {
               return  ;
            }
            // The stored sequence is the posted value plus one. A posted 0 becomes 1, and so does
            // an out-of-range value, because it was first reset to 0.
            AV147CFEDescAdiSeq = (short)(AV147CFEDescAdiSeq+1);
            AV165SDTDIG028Entrada_DescAdi.gxTpr_Cfedescadiseq = AV147CFEDescAdiSeq;
            // Every field assignment is followed by a push of the item into the AJAX response.
            context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV165SDTDIG028Entrada_DescAdi", AV165SDTDIG028Entrada_DescAdi);
            AV165SDTDIG028Entrada_DescAdi.gxTpr_Cfedescadicodigo = AV84CFEDescAdiCodigo;
            context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV165SDTDIG028Entrada_DescAdi", AV165SDTDIG028Entrada_DescAdi);
            AV165SDTDIG028Entrada_DescAdi.gxTpr_Cfedescadivalor = AV86CFEDescAdiValor;
            context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV165SDTDIG028Entrada_DescAdi", AV165SDTDIG028Entrada_DescAdi);
            AV165SDTDIG028Entrada_DescAdi.gxTpr_Cfedescaditipo = AV85CFEDescAdiTipo;
            context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV165SDTDIG028Entrada_DescAdi", AV165SDTDIG028Entrada_DescAdi);
            AV165SDTDIG028Entrada_DescAdi.gxTpr_Cfedescaditipmovimento = AV82CFEDescAdiTipMovimento;
            context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV165SDTDIG028Entrada_DescAdi", AV165SDTDIG028Entrada_DescAdi);
            AV165SDTDIG028Entrada_DescAdi.gxTpr_Cfedescadiindfaturacao = AV87CFEDescAdiIndFaturacao;
            context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV165SDTDIG028Entrada_DescAdi", AV165SDTDIG028Entrada_DescAdi);
            AV165SDTDIG028Entrada_DescAdi.gxTpr_Cfedescadidescricao = AV83CFEDescAdiDescricao;
            context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV165SDTDIG028Entrada_DescAdi", AV165SDTDIG028Entrada_DescAdi);
            AV163SDTDIG028Entrada.gxTpr_Dados.gxTpr_Cfedescadi.Add(AV165SDTDIG028Entrada_DescAdi, 0);
            // A fresh item is created after the Add so that the next row does not overwrite the
            // object already stored in the list.
            AV165SDTDIG028Entrada_DescAdi = new SdtSDTDIG028Entrada_Dados_CFEDescAdiItem(context);
         }
         // When no rows were posted, the non-edit row index of grid 629 is set to 1 and its
         // control names are rebuilt for it.
         if ( nGXsfl_629_fel_idx == 0 )
         {
            nGXsfl_629_idx = 1;
            sGXsfl_629_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_629_idx), 4, 0), 4, "0");
            SubsflControlProps_6299( ) ;
         }
         nGXsfl_629_fel_idx = 1;
         // Collection items are read through Item() with a 1-based index, so the loop runs from 1
         // up to and including Count.
         AV405GXV12 = 1;
         while ( AV405GXV12 <= AV163SDTDIG028Entrada.gxTpr_Dados.gxTpr_Cfedescadi.Count )
         {
            AV165SDTDIG028Entrada_DescAdi = ((SdtSDTDIG028Entrada_Dados_CFEDescAdiItem)AV163SDTDIG028Entrada.gxTpr_Dados.gxTpr_Cfedescadi.Item(AV405GXV12));
            // The flag is not cleared at the start of this method, so the value it already holds
            // decides whether the first item is checked at all. Once it is true, the outer loop
            // stops.
            if ( AV379isErroIndFat )
            {
               if (true) break;
            }
            // Only indicators 1, 3, 4, 6, 7 and 10 to 15 need a matching item. Items with any
            // other indicator pass without being checked.
            if ( ( AV165SDTDIG028Entrada_DescAdi.gxTpr_Cfedescadiindfaturacao == 1 ) || ( AV165SDTDIG028Entrada_DescAdi.gxTpr_Cfedescadiindfaturacao == 3 ) || ( AV165SDTDIG028Entrada_DescAdi.gxTpr_Cfedescadiindfaturacao == 4 ) || ( AV165SDTDIG028Entrada_DescAdi.gxTpr_Cfedescadiindfaturacao == 6 ) || ( AV165SDTDIG028Entrada_DescAdi.gxTpr_Cfedescadiindfaturacao == 7 ) || ( AV165SDTDIG028Entrada_DescAdi.gxTpr_Cfedescadiindfaturacao == 10 ) || ( AV165SDTDIG028Entrada_DescAdi.gxTpr_Cfedescadiindfaturacao == 11 ) || ( AV165SDTDIG028Entrada_DescAdi.gxTpr_Cfedescadiindfaturacao == 12 ) || ( AV165SDTDIG028Entrada_DescAdi.gxTpr_Cfedescadiindfaturacao == 13 ) || ( AV165SDTDIG028Entrada_DescAdi.gxTpr_Cfedescadiindfaturacao == 14 ) || ( AV165SDTDIG028Entrada_DescAdi.gxTpr_Cfedescadiindfaturacao == 15 ) )
            {
               AV406GXV13 = 1;
               // The flag ends false only if some item matches. For example, with item indicators
               // 2 and then 1 and a row indicator of 1, the first pass sets the flag to true and
               // the second sets it to false and breaks. If Itens is empty, the flag keeps its
               // previous value.
               while ( AV406GXV13 <= AV102SDTDig017Saida.gxTpr_Campos.gxTpr_Itens.Count )
               {
                  AV200SDTDIG017Saida_Item = ((SdtSDTDIG017Saida_Campos_ItensItem)AV102SDTDig017Saida.gxTpr_Campos.gxTpr_Itens.Item(AV406GXV13));
                  if ( AV200SDTDIG017Saida_Item.gxTpr_Cfeiteindfaturacao == AV165SDTDIG028Entrada_DescAdi.gxTpr_Cfedescadiindfaturacao )
                  {
                     AV379isErroIndFat = false;
                     AssignAttri("", false, "AV379isErroIndFat", AV379isErroIndFat);
                     if (true) break;
                  }
                  AV379isErroIndFat = true;
                  AssignAttri("", false, "AV379isErroIndFat", AV379isErroIndFat);
                  AV406GXV13 = (int)(AV406GXV13+1);
               }
            }
            AV405GXV12 = (int)(AV405GXV12+1);
         }
         if ( ! AV379isErroIndFat )
         {
            // pdig028 receives the whole request and returns its outcome through AV106ErroDsc.
            new GeneXus.Programs.pdig028(context ).execute(  AV163SDTDIG028Entrada, out  AV106ErroDsc) ;
            if ( String.IsNullOrEmpty(StringUtil.RTrim( AV106ErroDsc)) )
            {
               // If S122 asks to return, the handler exits at once. That skips the caption changes
               // and the response pushes at the end.
               S122 ();
               if ( returnInSub )
               {
                  returnInSub = true;
                  if (true) return;
               }
               lblTxthtmlgravardesco_Caption = "";
               AssignProp("", false, lblTxthtmlgravardesco_Internalname, "Caption", lblTxthtmlgravardesco_Caption, true);
               // The pencil label shows AV97AuxLapisHTML formatted with "desco" as its first
               // argument, and the edit label is emptied.
               lblTxthtmllapisdesco_Caption = StringUtil.Format( AV97AuxLapisHTML, "desco", "", "", "", "", "", "", "", "");
               AssignProp("", false, lblTxthtmllapisdesco_Internalname, "Caption", lblTxthtmllapisdesco_Caption, true);
            }
            else
            {
               lblTxbmensagem_Caption = AV106ErroDsc;
               AssignProp("", false, lblTxbmensagem_Internalname, "Caption", lblTxbmensagem_Caption, true);
            }
            // The top label mirrors lblTxbmensagem_Caption in both branches. On success it
            // therefore shows whatever that caption already holds.
            lblTxbmensagemtopo_Caption = lblTxbmensagem_Caption;
            AssignProp("", false, lblTxbmensagemtopo_Internalname, "Caption", lblTxbmensagemtopo_Caption, true);
         }
         else
         {
            // On a failed indicator check, pcfe025 turns code 981 into a description. pnuc037 is
            // then called twice with the same arguments to fill the message label and the top
            // label.
            AV380ErrorCode = 981;
            GXt_char3 = AV106ErroDsc;
            new GeneXus.Programs.pcfe025(context ).execute(  AV380ErrorCode,  0, out  GXt_char3) ;
            AV106ErroDsc = GXt_char3;
            GXt_char3 = "";
            new GeneXus.Programs.pnuc037(context ).execute(  AV106ErroDsc,  3,  "", out  GXt_char3) ;
            lblTxbmensagem_Caption = GXt_char3;
            AssignProp("", false, lblTxbmensagem_Internalname, "Caption", lblTxbmensagem_Caption, true);
            GXt_char3 = "";
            new GeneXus.Programs.pnuc037(context ).execute(  AV106ErroDsc,  3,  "", out  GXt_char3) ;
            lblTxbmensagemtopo_Caption = GXt_char3;
            AssignProp("", false, lblTxbmensagemtopo_Internalname, "Caption", lblTxbmensagemtopo_Caption, true);
         }
         // The request and item objects, the Dig017 objects and the CFEtipo combo are pushed back
         // on every path that reaches the end. The combo value is the type formatted as a trimmed
         // number of up to three digits.
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV163SDTDIG028Entrada", AV163SDTDIG028Entrada);
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV165SDTDIG028Entrada_DescAdi", AV165SDTDIG028Entrada_DescAdi);
         cmbavCfetipo.CurrentValue = StringUtil.Trim( StringUtil.Str( (decimal)(AV19CFEtipo), 3, 0));
         AssignProp("", false, cmbavCfetipo_Internalname, "Values", cmbavCfetipo.ToJavascriptSource(), true);
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV101SDTDig017Entrada", AV101SDTDig017Entrada);
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV102SDTDig017Saida", AV102SDTDig017Saida);
      }

      /// <summary>
      /// Builds the CFEMeioPag list of AV172SDTDIG026Entrada from the posted rows of grid 660 and
      /// calls pdig026. Unlike E246L2, it has no indicator check and writes no sequence into the
      /// items.
      /// </summary>
      protected void E256L2( )
      {
         returnInSub = false;
         AV172SDTDIG026Entrada.gxTpr_Dados.gxTpr_Cfenumero = AV17CFENumero;
         AV172SDTDIG026Entrada.gxTpr_Dados.gxTpr_Cfeserie = AV18CFESerie;
         AV172SDTDIG026Entrada.gxTpr_Dados.gxTpr_Cfetipo = AV19CFEtipo;
         AV172SDTDIG026Entrada.gxTpr_Dados.gxTpr_Empcodigo = AV96EmpCodigo;
         // The payment list is cleared so that it holds only the rows posted in this request.
         AV172SDTDIG026Entrada.gxTpr_Dados.gxTpr_Cfemeiopag.Clear();
         // The row count comes from the hidden field nRC_GXsfl_660 and is read the same way as for
         // grid 629.
         nRC_GXsfl_660 = (int)(Math.Round(context.localUtil.CToN( cgiGet( "nRC_GXsfl_660"), ",", "."), 18, MidpointRounding.ToEven));
         nGXsfl_660_fel_idx = 0;
         while ( nGXsfl_660_fel_idx < nRC_GXsfl_660 )
         {
            // This uses the same wrap-to-1 rule, based on grid 660's last-page flag and records
            // per page.
            nGXsfl_660_fel_idx = ((subGridmeipgedit_Islastpage==1)&&(nGXsfl_660_fel_idx+1>subGridmeipgedit_fnc_Recordsperpage( )) ? 1 : nGXsfl_660_fel_idx+1);
            sGXsfl_660_fel_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_660_fel_idx), 4, 0), 4, "0");
            SubsflControlProps_fel_66011( ) ;
            AV232MeioPagDel = cgiGet( edtavMeiopagdel_Internalname);
            // The sequence, code and order cells reject out-of-range values with GXM_badnum, set
            // wbErr and fall back to 0. Sequence and code allow 0 to 999, and order allows 0 to
            // 99.
            if ( ( context.localUtil.CToN( cgiGet( edtavCfemeiopagseq_Internalname), ",", ".") < Convert.ToDecimal( 0 )) || ( context.localUtil.CToN( cgiGet( edtavCfemeiopagseq_Internalname), ",", ".") > Convert.ToDecimal( 999 )) )
            {
               GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "vCFEMEIOPAGSEQ");
               GX_FocusControl = edtavCfemeiopagseq_Internalname;
               wbErr = true;
               AV157CFEMeioPagSeq = 0;
            }
            else
            {
               AV157CFEMeioPagSeq = (short)(context.localUtil.CToN( cgiGet( edtavCfemeiopagseq_Internalname), ",", "."));
            }
            if ( ( context.localUtil.CToN( cgiGet( edtavCfemeiopagcodigo_Internalname), ",", ".") < Convert.ToDecimal( 0 )) || ( context.localUtil.CToN( cgiGet( edtavCfemeiopagcodigo_Internalname), ",", ".") > Convert.ToDecimal( 999 )) )
            {
               GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "vCFEMEIOPAGCODIGO");
               GX_FocusControl = edtavCfemeiopagcodigo_Internalname;
               wbErr = true;
               AV156CFEMeioPagCodigo = 0;
            }
            else
            {
               AV156CFEMeioPagCodigo = (short)(context.localUtil.CToN( cgiGet( edtavCfemeiopagcodigo_Internalname), ",", "."));
            }
            AV88CFEMeioPagDescricao = cgiGet( edtavCfemeiopagdescricao_Internalname);
            if ( ( context.localUtil.CToN( cgiGet( edtavCfemeiopagordem_Internalname), ",", ".") < Convert.ToDecimal( 0 )) || ( context.localUtil.CToN( cgiGet( edtavCfemeiopagordem_Internalname), ",", ".") > Convert.ToDecimal( 99 )) )
            {
               GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "vCFEMEIOPAGORDEM");
               GX_FocusControl = edtavCfemeiopagordem_Internalname;
               wbErr = true;
               AV158CFEMeioPagOrdem = 0;
            }
            else
            {
               AV158CFEMeioPagOrdem = (short)(context.localUtil.CToN( cgiGet( edtavCfemeiopagordem_Internalname), ",", "."));
            }
            // The payment value may be negative, down to -99999999999999.99, but the upper bound
            // matches the discount value.
            if ( ( context.localUtil.CToN( cgiGet( edtavCfemeiopagvalor_Internalname), ",", ".") < -99999999999999.99m ) || ( context.localUtil.CToN( cgiGet( edtavCfemeiopagvalor_Internalname), ",", ".") > 999999999999999.99m ) )
            {
               GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "vCFEMEIOPAGVALOR");
               GX_FocusControl = edtavCfemeiopagvalor_Internalname;
               wbErr = true;
               AV89CFEMeioPagValor = 0;
            }
            else
            {
               AV89CFEMeioPagValor = context.localUtil.CToN( cgiGet( edtavCfemeiopagvalor_Internalname), ",", ".");
            }
            // A failed security check stops the handler before pdig026 is called, leaving the list
            // partly built.
            CheckSecurityRow6L660( sGXsfl_660_fel_idx) ;
            if ( GxWebError != 0 )
            {
               return  ;
            }
            // Only code, description, order and value are copied into the item, and each
            // assignment is pushed into the AJAX response.
            AV173SDTDIG026Entrada_MeioPag.gxTpr_Cfemeiopagcodigo = AV156CFEMeioPagCodigo;
            context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV173SDTDIG026Entrada_MeioPag", AV173SDTDIG026Entrada_MeioPag);
            AV173SDTDIG026Entrada_MeioPag.gxTpr_Cfemeiopagdescricao = AV88CFEMeioPagDescricao;
            context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV173SDTDIG026Entrada_MeioPag", AV173SDTDIG026Entrada_MeioPag);
            AV173SDTDIG026Entrada_MeioPag.gxTpr_Cfemeiopagordem = AV158CFEMeioPagOrdem;
            context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV173SDTDIG026Entrada_MeioPag", AV173SDTDIG026Entrada_MeioPag);
            AV173SDTDIG026Entrada_MeioPag.gxTpr_Cfemeiopagvalor = AV89CFEMeioPagValor;
            context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV173SDTDIG026Entrada_MeioPag", AV173SDTDIG026Entrada_MeioPag);
            AV172SDTDIG026Entrada.gxTpr_Dados.gxTpr_Cfemeiopag.Add(AV173SDTDIG026Entrada_MeioPag, 0);
            // A new item is created after the Add so that the next row does not change the stored
            // one.
            AV173SDTDIG026Entrada_MeioPag = new SdtSDTDIG026Entrada_Dados_CFEMeioPagItem(context);
         }
         // With no posted rows, the non-edit row index of grid 660 is reset to 1.
         if ( nGXsfl_660_fel_idx == 0 )
         {
            nGXsfl_660_idx = 1;
            sGXsfl_660_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_660_idx), 4, 0), 4, "0");
            SubsflControlProps_66011( ) ;
         }
         nGXsfl_660_fel_idx = 1;
         // An empty error description, after trimming, means pdig026 succeeded.
         new GeneXus.Programs.pdig026(context ).execute(  AV172SDTDIG026Entrada, out  AV106ErroDsc) ;
         if ( String.IsNullOrEmpty(StringUtil.RTrim( AV106ErroDsc)) )
         {
            // A return requested by S122 skips the caption changes and the response pushes below.
            S122 ();
            if ( returnInSub )
            {
               returnInSub = true;
               if (true) return;
            }
            lblTxthtmlgravarmeipg_Caption = "";
            AssignProp("", false, lblTxthtmlgravarmeipg_Internalname, "Caption", lblTxthtmlgravarmeipg_Caption, true);
            // On success the pencil label gets AV97AuxLapisHTML formatted with "meipg", and the
            // edit label is emptied.
            lblTxthtmllapismeipg_Caption = StringUtil.Format( AV97AuxLapisHTML, "meipg", "", "", "", "", "", "", "", "");
            AssignProp("", false, lblTxthtmllapismeipg_Internalname, "Caption", lblTxthtmllapismeipg_Caption, true);
         }
         else
         {
            lblTxbmensagem_Caption = AV106ErroDsc;
            AssignProp("", false, lblTxbmensagem_Internalname, "Caption", lblTxbmensagem_Caption, true);
         }
         // The top label copies the message caption on both paths.
         lblTxbmensagemtopo_Caption = lblTxbmensagem_Caption;
         AssignProp("", false, lblTxbmensagemtopo_Internalname, "Caption", lblTxbmensagemtopo_Caption, true);
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV172SDTDIG026Entrada", AV172SDTDIG026Entrada);
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV173SDTDIG026Entrada_MeioPag", AV173SDTDIG026Entrada_MeioPag);
         cmbavCfetipo.CurrentValue = StringUtil.Trim( StringUtil.Str( (decimal)(AV19CFEtipo), 3, 0));
         AssignProp("", false, cmbavCfetipo_Internalname, "Values", cmbavCfetipo.ToJavascriptSource(), true);
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV101SDTDig017Entrada", AV101SDTDig017Entrada);
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV102SDTDig017Saida", AV102SDTDig017Saida);
      }

   }

}
