/*
 * Saves the edited sections of one record, identified by company code, type, series and number,
 * from this page's AJAX events. Each event copies those key values into an input structure. Grid
 * events also rebuild the structure's item list from the posted grid rows, checking each numeric
 * field's range. Each event then runs a pdig procedure, which reports failure through the
 * AV106ErroDsc text. On success the event runs S122 and resets the section's save and edit label
 * captions; on failure it shows the error text. In both cases the top message label then copies
 * the main message label.
 */
using GeneXus.Application;
using GeneXus.Cache;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Messaging;
using GeneXus.Metadata;
using GeneXus.Procedure;
using GeneXus.Reorg;
using GeneXus.Utils;
using GeneXus.Web;
using GeneXus.Web.Security;
using GeneXus.Programs.estadosize004;
using GeneXus.Http;
using GeneXus.Programs.digisat;
using GeneXus.XML;
using GeneXus.Search;
using GeneXus.Services;
using System;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.HtmlControls;
using GeneXus.Programs;
namespace GeneXus.Programs {
   public partial class renvivel031 : GXDataArea , System.Web.SessionState.IRequiresSessionState
   {
      /// <summary>
      /// Saves the receiver section. It copies the receiver fields and AV256CFEEmlArchivos into
      /// AV116SDTDig019Entrada.Dados and runs pdig019. A blank error text counts as success, and
      /// only then are the follow-up subroutines and caption changes applied.
      /// </summary>
      protected void E216L2( )
      {
         // Cleared and pushed to the client before the save, so the help-label visibility test
         // further down depends on AV256CFEEmlArchivos alone, unless S122 or S262 set this flag
         // again.
         AV252isEditandoRecebedor = false;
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
         // pdig019 returns its outcome only through AV106ErroDsc; no exception handling is
         // involved here.
         new pdig019(context ).execute( AV116SDTDig019Entrada, out  AV106ErroDsc) ;
         // RTrim makes an error text made only of trailing spaces count as success.
         if ( String.IsNullOrEmpty(StringUtil.RTrim( AV106ErroDsc)) )
         {
            // S122 runs before S262, and each is followed by a returnInSub check; if either sets
            // returnInSub, the caption updates below are skipped and the top message is not
            // refreshed.
            S122 ();
            if (returnInSub) return;
            S262 ();
            if (returnInSub) return;
            // Blanking the save label and rebuilding the edit label from the AV97AuxLapisHTML
            // template, with "receb" as the only argument, puts the section back in read mode.
            lblTxthtmlgravarreceb_Caption = "";
            AssignProp("", false, lblTxthtmlgravarreceb_Internalname, "Caption", lblTxthtmlgravarreceb_Caption, true);
            lblTxthtmllapisreceb_Caption = StringUtil.Format( AV97AuxLapisHTML, "receb", "", "", "", "", "", "", "", "");
            AssignProp("", false, lblTxthtmllapisreceb_Internalname, "Caption", lblTxthtmllapisreceb_Caption, true);
            // The help label is shown when either condition holds. For example,
            // AV256CFEEmlArchivos = 1 shows it even though the editing flag was just cleared; any
            // other value hides it.
            if ( ( AV252isEditandoRecebedor ) || ( AV256CFEEmlArchivos == 1 ) )
            {
               lblTxtajudaemlarchivos_Visible = 1;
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
            // On failure the error text goes to the main message label, and the section's captions
            // stay as they were so the user can correct and save again.
            lblTxbmensagem_Caption = AV106ErroDsc;
            AssignProp("", false, lblTxbmensagem_Internalname, "Caption", lblTxbmensagem_Caption, true);
         }
         // This runs on both paths. On success the top label repeats whatever the main message
         // label already holds, which may be a caption left by S122 or S262 or by an earlier
         // event.
         lblTxbmensagemtopo_Caption = lblTxbmensagem_Caption;
         AssignProp("", false, lblTxbmensagemtopo_Internalname, "Caption", lblTxbmensagemtopo_Caption, true);
      }

      /// <summary>
      /// Only runs S292; the returnInSub check ends the event if the subroutine asks for that.
      /// </summary>
      protected void E226L2( )
      {
         S292 ();
         if (returnInSub) return;
      }

      /// <summary>
      /// Saves the subtotal grid (grid 592). It reads every posted row, turns each into a
      /// CFESubTotItem and sends the full list to pdig025.
      /// </summary>
      protected void E236L2( )
      {
         AV140SDTDig025Entrada.gxTpr_Dados.gxTpr_Cfenumero = AV17CFENumero;
         AV140SDTDig025Entrada.gxTpr_Dados.gxTpr_Cfeserie = AV18CFESerie;
         AV140SDTDig025Entrada.gxTpr_Dados.gxTpr_Cfetipo = AV19CFEtipo;
         AV140SDTDig025Entrada.gxTpr_Dados.gxTpr_Empcodigo = AV96EmpCodigo;
         // The list is cleared first, so the posted grid replaces the whole stored list instead of
         // adding to it.
         AV140SDTDig025Entrada.gxTpr_Dados.gxTpr_Cfesubtot.Clear();
         // Running counter used as each item's order: rows are numbered 1, 2, 3 in the order they
         // were posted.
         AV80CFESubTotOrdem = 0;
         // The client posts the row count in a hidden field; the loop reads exactly that many
         // rows.
         nRC_GXsfl_592 = (int)(context.localUtil.CToN( cgiGet( "nRC_GXsfl_592"), ",", "."));
         nGXsfl_592_fel_idx = 0;
         while ( nGXsfl_592_fel_idx < nRC_GXsfl_592 )
         {
            // Moves to the next row index. On the last page, once the next index would exceed the
            // records per page, it goes back to 1. For example, with 10 per page, index 10 goes to
            // 1 instead of 11.
            nGXsfl_592_fel_idx = ((subGridsubtoedit_Islastpage==1)&&(nGXsfl_592_fel_idx+1>subGridsubtoedit_fnc_Recordsperpage( )) ? 1 : nGXsfl_592_fel_idx+1);
            // Builds the four-digit row suffix. For example, index 7 becomes "0007".
            sGXsfl_592_fel_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_592_fel_idx), 4, 0), 4, "0");
            // Called before any cgiGet in the row, because the control internal names read below
            // are taken from the current row suffix.
            SubsflControlProps_fel_5927( ) ;
            AV236SubtoDel = cgiGet( edtavSubtodel_Internalname);
            // Sequence must be between 0 and 999. A value outside that range adds a bad-number
            // message, moves focus to the field, sets wbErr and stores 0. The row is still added
            // to the list.
            if ( ( context.localUtil.CToN( cgiGet( edtavCfesubtotseq_Internalname), ",", ".") < Convert.ToDecimal( 0 )) || ( context.localUtil.CToN( cgiGet( edtavCfesubtotseq_Internalname), ",", ".") > Convert.ToDecimal( 999 )) )
            {
               GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "vCFESUBTOTSEQ");
               GX_FocusControl = edtavCfesubtotseq_Internalname;
               wbErr = true;
               AV137CFESubTotSeq = 0;
            }
            else
            {
               AV137CFESubTotSeq = (short)(context.localUtil.CToN( cgiGet( edtavCfesubtotseq_Internalname), ",", "."));
            }
            // Subtotal number accepts 0 to 99; values outside that range are handled the same way
            // and become 0.
            if ( ( context.localUtil.CToN( cgiGet( edtavCfesubtotnumero_Internalname), ",", ".") < Convert.ToDecimal( 0 )) || ( context.localUtil.CToN( cgiGet( edtavCfesubtotnumero_Internalname), ",", ".") > Convert.ToDecimal( 99 )) )
            {
               GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "vCFESUBTOTNUMERO");
               GX_FocusControl = edtavCfesubtotnumero_Internalname;
               wbErr = true;
               AV78CFESubTotNumero = 0;
            }
            else
            {
               AV78CFESubTotNumero = (short)(context.localUtil.CToN( cgiGet( edtavCfesubtotnumero_Internalname), ",", "."));
            }
            AV79CFESubTotDescricao = cgiGet( edtavCfesubtotdescricao_Internalname);
            // Subtotal value accepts 0 up to 999999999999999.99, so a negative amount is rejected
            // and stored as 0.
            if ( ( context.localUtil.CToN( cgiGet( edtavCfesubtotvalor_Internalname), ",", ".") < Convert.ToDecimal( 0 )) || ( context.localUtil.CToN( cgiGet( edtavCfesubtotvalor_Internalname), ",", ".") > 999999999999999.99m ) )
            {
               GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "vCFESUBTOTVALOR");
               GX_FocusControl = edtavCfesubtotvalor_Internalname;
               wbErr = true;
               AV81CFESubTotValor = 0;
            }
            else
            {
               AV81CFESubTotValor = context.localUtil.CToN( cgiGet( edtavCfesubtotvalor_Internalname), ",", ".");
            }
            // If the row security check sets GxWebError, the event stops here. pdig025 is not
            // called, and the list keeps only the rows read so far.
            CheckSecurityRow6L592( sGXsfl_592_fel_idx) ;
            if ( GxWebError != 0 )
            {
               return  ;
            }
            // The order is taken from the counter, not from the posted sequence field. The
            // sequence value is checked above but not copied into the item.
            AV80CFESubTotOrdem = (short)(AV80CFESubTotOrdem+1);
            // A fresh item is created for every row, so each entry added to the list is a separate
            // object.
            AV143SDTDig025Entrada_Subto = new SdtSDTDIG025Entrada_Dados_CFESubTotItem(context);
            AV143SDTDig025Entrada_Subto.gxTpr_Cfesubtotdescricao = AV79CFESubTotDescricao;
            // After each property is set, the structure is sent again to the AJAX response, so the
            // client copy follows every change.
            context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV143SDTDig025Entrada_Subto", AV143SDTDig025Entrada_Subto);
            AV143SDTDig025Entrada_Subto.gxTpr_Cfesubtotnumero = AV78CFESubTotNumero;
            context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV143SDTDig025Entrada_Subto", AV143SDTDig025Entrada_Subto);
            AV143SDTDig025Entrada_Subto.gxTpr_Cfesubtotordem = AV80CFESubTotOrdem;
            context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV143SDTDig025Entrada_Subto", AV143SDTDig025Entrada_Subto);
            AV143SDTDig025Entrada_Subto.gxTpr_Cfesubtotvalor = AV81CFESubTotValor;
            context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV143SDTDig025Entrada_Subto", AV143SDTDig025Entrada_Subto);
            AV140SDTDig025Entrada.gxTpr_Dados.gxTpr_Cfesubtot.Add(AV143SDTDig025Entrada_Subto, 0);
         }
         // When no rows were posted, the index is still 0. The display row index is then set to 1
         // and the row control names are rebuilt for row "0001".
         if ( nGXsfl_592_fel_idx == 0 )
         {
            nGXsfl_592_idx = 1;
            sGXsfl_592_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_592_idx), 4, 0), 4, "0");
            SubsflControlProps_5927( ) ;
         }
         // Leaves the index at 1 after the loop, whether or not any rows were read.
         nGXsfl_592_fel_idx = 1;
         // pdig025 receives the keys plus the rebuilt list; as with the other saves, a blank
         // AV106ErroDsc means success.
         new pdig025(context ).execute( AV140SDTDig025Entrada, out  AV106ErroDsc) ;
         if ( String.IsNullOrEmpty(StringUtil.RTrim( AV106ErroDsc)) )
         {
            // Unlike the receiver save, only S122 runs here before the captions change.
            S122 ();
            if (returnInSub) return;
            lblTxthtmlgravarsubto_Caption = "";
            AssignProp("", false, lblTxthtmlgravarsubto_Internalname, "Caption", lblTxthtmlgravarsubto_Caption, true);
            // Same template as the other sections; the "subto" argument selects which section's
            // edit label is built.
            lblTxthtmllapissubto_Caption = StringUtil.Format( AV97AuxLapisHTML, "subto", "", "", "", "", "", "", "", "");
            AssignProp("", false, lblTxthtmllapissubto_Internalname, "Caption", lblTxthtmllapissubto_Caption, true);
         }
         else
         {
            lblTxbmensagem_Caption = AV106ErroDsc;
            AssignProp("", false, lblTxbmensagem_Internalname, "Caption", lblTxbmensagem_Caption, true);
         }
         // The top message copies the main label on both paths, as in the other saves.
         lblTxbmensagemtopo_Caption = lblTxbmensagem_Caption;
         AssignProp("", false, lblTxbmensagemtopo_Internalname, "Caption", lblTxbmensagemtopo_Caption, true);
      }

      /// <summary>
      /// Saves the discount/surcharge grid (grid 622). It reads each posted row, including three
      /// combo values, into a CFEDescAdiItem and sends the list to pdig028.
      /// </summary>
      protected void E246L2( )
      {
         AV163SDTDIG028Entrada.gxTpr_Dados.gxTpr_Cfenumero = AV17CFENumero;
         AV163SDTDIG028Entrada.gxTpr_Dados.gxTpr_Cfeserie = AV18CFESerie;
         AV163SDTDIG028Entrada.gxTpr_Dados.gxTpr_Cfetipo = AV19CFEtipo;
         AV163SDTDIG028Entrada.gxTpr_Dados.gxTpr_Empcodigo = AV96EmpCodigo;
         AV163SDTDIG028Entrada.gxTpr_Dados.gxTpr_Cfedescadi.Clear();
         AV147CFEDescAdiSeq = 0;
         // Row count posted by the client for grid 622; the loop below works like the subtotal
         // loop.
         nRC_GXsfl_622 = (int)(context.localUtil.CToN( cgiGet( "nRC_GXsfl_622"), ",", "."));
         nGXsfl_622_fel_idx = 0;
         while ( nGXsfl_622_fel_idx < nRC_GXsfl_622 )
         {
            // Same wrap rule as grid 592: on the last page, an index past the records per page
            // goes back to 1.
            nGXsfl_622_fel_idx = ((subGriddescadiedit_Islastpage==1)&&(nGXsfl_622_fel_idx+1>subGriddescadiedit_fnc_Recordsperpage( )) ? 1 : nGXsfl_622_fel_idx+1);
            sGXsfl_622_fel_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_622_fel_idx), 4, 0), 4, "0");
            SubsflControlProps_fel_6229( ) ;
            AV239DescAdiDel = cgiGet( edtavDescadidel_Internalname);
            // This posted sequence overwrites the counter set to 0 before the loop, so the counter
            // does not carry over between rows.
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
            // Each combo's CurrentValue is set to the posted value, so the control shows what was
            // submitted. The variable keeps either a number (type, invoicing indicator) or the raw
            // text (movement type).
            cmbavCfedescaditipo.Name = cmbavCfedescaditipo_Internalname;
            cmbavCfedescaditipo.CurrentValue = cgiGet( cmbavCfedescaditipo_Internalname);
            // NumberUtil.Val converts the posted combo text using "." as the decimal separator,
            // and the result is cast to short.
            AV85CFEDescAdiTipo = (short)(NumberUtil.Val( cgiGet( cmbavCfedescaditipo_Internalname), "."));
            cmbavCfedescaditipmovimento.Name = cmbavCfedescaditipmovimento_Internalname;
            cmbavCfedescaditipmovimento.CurrentValue = cgiGet( cmbavCfedescaditipmovimento_Internalname);
            AV82CFEDescAdiTipMovimento = cgiGet( cmbavCfedescaditipmovimento_Internalname);
            cmbavCfedescadiindfaturacao.Name = cmbavCfedescadiindfaturacao_Internalname;
            cmbavCfedescadiindfaturacao.CurrentValue = cgiGet( cmbavCfedescadiindfaturacao_Internalname);
            AV87CFEDescAdiIndFaturacao = (short)(NumberUtil.Val( cgiGet( cmbavCfedescadiindfaturacao_Internalname), "."));
            AV83CFEDescAdiDescricao = cgiGet( edtavCfedescadidescricao_Internalname);
            // A failed row security check stops the event before pdig028 runs, as in the subtotal
            // save.
            CheckSecurityRow6L622( sGXsfl_622_fel_idx) ;
            if ( GxWebError != 0 )
            {
               return  ;
            }
            // The stored sequence is the posted value plus one. For example, a posted 2 gives 3,
            // and an out-of-range entry stored as 0 gives 1.
            AV147CFEDescAdiSeq = (short)(AV147CFEDescAdiSeq+1);
            AV165SDTDIG028Entrada_DescAdi.gxTpr_Cfedescadiseq = AV147CFEDescAdiSeq;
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
            // After the item is added, the shared variable gets a new instance, so the next row
            // does not change the item already in the list.
            AV165SDTDIG028Entrada_DescAdi = new SdtSDTDIG028Entrada_Dados_CFEDescAdiItem(context);
         }
         // With no posted rows, the display row controls are reset to row "0001", as for the other
         // grids.
         if ( nGXsfl_622_fel_idx == 0 )
         {
            nGXsfl_622_idx = 1;
            sGXsfl_622_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_622_idx), 4, 0), 4, "0");
            SubsflControlProps_6229( ) ;
         }
         nGXsfl_622_fel_idx = 1;
         // pdig028 saves the list; its error text decides the success or failure captions below.
         new pdig028(context ).execute( AV163SDTDIG028Entrada, out  AV106ErroDsc) ;
         if ( String.IsNullOrEmpty(StringUtil.RTrim( AV106ErroDsc)) )
         {
            S122 ();
            if (returnInSub) return;
            lblTxthtmlgravardesco_Caption = "";
            AssignProp("", false, lblTxthtmlgravardesco_Internalname, "Caption", lblTxthtmlgravardesco_Caption, true);
            lblTxthtmllapisdesco_Caption = StringUtil.Format( AV97AuxLapisHTML, "desco", "", "", "", "", "", "", "", "");
            AssignProp("", false, lblTxthtmllapisdesco_Internalname, "Caption", lblTxthtmllapisdesco_Caption, true);
         }
         else
         {
            lblTxbmensagem_Caption = AV106ErroDsc;
            AssignProp("", false, lblTxbmensagem_Internalname, "Caption", lblTxbmensagem_Caption, true);
         }
         lblTxbmensagemtopo_Caption = lblTxbmensagem_Caption;
         AssignProp("", false, lblTxbmensagemtopo_Internalname, "Caption", lblTxbmensagemtopo_Caption, true);
      }

      /// <summary>
      /// Saves the payment-method grid (grid 653). Each posted row is read into a CFEMeioPagItem
      /// and the list is sent to pdig026.
      /// </summary>
      protected void E256L2( )
      {
         AV172SDTDIG026Entrada.gxTpr_Dados.gxTpr_Cfenumero = AV17CFENumero;
         AV172SDTDIG026Entrada.gxTpr_Dados.gxTpr_Cfeserie = AV18CFESerie;
         AV172SDTDIG026Entrada.gxTpr_Dados.gxTpr_Cfetipo = AV19CFEtipo;
         AV172SDTDIG026Entrada.gxTpr_Dados.gxTpr_Empcodigo = AV96EmpCodigo;
         // Clearing the list means the posted rows become the complete set of payment methods for
         // this record.
         AV172SDTDIG026Entrada.gxTpr_Dados.gxTpr_Cfemeiopag.Clear();
         // Row count posted for grid 653, used as the loop limit.
         nRC_GXsfl_653 = (int)(context.localUtil.CToN( cgiGet( "nRC_GXsfl_653"), ",", "."));
         nGXsfl_653_fel_idx = 0;
         while ( nGXsfl_653_fel_idx < nRC_GXsfl_653 )
         {
            // Index advance with the same last-page wrap to 1 as the other grids.
            nGXsfl_653_fel_idx = ((subGridmeipgedit_Islastpage==1)&&(nGXsfl_653_fel_idx+1>subGridmeipgedit_fnc_Recordsperpage( )) ? 1 : nGXsfl_653_fel_idx+1);
            sGXsfl_653_fel_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_653_fel_idx), 4, 0), 4, "0");
            SubsflControlProps_fel_65311( ) ;
            AV232MeioPagDel = cgiGet( edtavMeiopagdel_Internalname);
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
            // The payment code accepts 0 to 999; a value outside that range is flagged and stored
            // as 0, and the row is still added.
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
            // The payment order accepts 0 to 99. Unlike the subtotal grid, this order comes from
            // the posted field and not from a counter.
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
            // Unlike the other grids, the payment value may be negative, down to
            // -99999999999999.99. Values beyond either limit are flagged and stored as 0.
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
            CheckSecurityRow6L653( sGXsfl_653_fel_idx) ;
            if ( GxWebError != 0 )
            {
               return  ;
            }
            // Only the code, description, order and value go into the item; the posted sequence is
            // checked but not stored.
            AV173SDTDIG026Entrada_MeioPag.gxTpr_Cfemeiopagcodigo = AV156CFEMeioPagCodigo;
            context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV173SDTDIG026Entrada_MeioPag", AV173SDTDIG026Entrada_MeioPag);
            AV173SDTDIG026Entrada_MeioPag.gxTpr_Cfemeiopagdescricao = AV88CFEMeioPagDescricao;
            context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV173SDTDIG026Entrada_MeioPag", AV173SDTDIG026Entrada_MeioPag);
            AV173SDTDIG026Entrada_MeioPag.gxTpr_Cfemeiopagordem = AV158CFEMeioPagOrdem;
            context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV173SDTDIG026Entrada_MeioPag", AV173SDTDIG026Entrada_MeioPag);
            AV173SDTDIG026Entrada_MeioPag.gxTpr_Cfemeiopagvalor = AV89CFEMeioPagValor;
            context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV173SDTDIG026Entrada_MeioPag", AV173SDTDIG026Entrada_MeioPag);
            AV172SDTDIG026Entrada.gxTpr_Dados.gxTpr_Cfemeiopag.Add(AV173SDTDIG026Entrada_MeioPag, 0);
            // A new instance replaces the shared variable after each Add, so every list entry is a
            // separate object.
            AV173SDTDIG026Entrada_MeioPag = new SdtSDTDIG026Entrada_Dados_CFEMeioPagItem(context);
         }
         // An empty grid leaves the index at 0, and the display row controls are then reset to row
         // "0001".
         if ( nGXsfl_653_fel_idx == 0 )
         {
            nGXsfl_653_idx = 1;
            sGXsfl_653_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_653_idx), 4, 0), 4, "0");
            SubsflControlProps_65311( ) ;
         }
         nGXsfl_653_fel_idx = 1;
         // pdig026 saves the payment list. Success resets the "meipg" captions, and failure shows
         // the error text.
         new pdig026(context ).execute( AV172SDTDIG026Entrada, out  AV106ErroDsc) ;
         if ( String.IsNullOrEmpty(StringUtil.RTrim( AV106ErroDsc)) )
         {
            S122 ();
            if (returnInSub) return;
            lblTxthtmlgravarmeipg_Caption = "";
            AssignProp("", false, lblTxthtmlgravarmeipg_Internalname, "Caption", lblTxthtmlgravarmeipg_Caption, true);
            lblTxthtmllapismeipg_Caption = StringUtil.Format( AV97AuxLapisHTML, "meipg", "", "", "", "", "", "", "", "");
            AssignProp("", false, lblTxthtmllapismeipg_Internalname, "Caption", lblTxthtmllapismeipg_Caption, true);
         }
         else
         {
            lblTxbmensagem_Caption = AV106ErroDsc;
            AssignProp("", false, lblTxbmensagem_Internalname, "Caption", lblTxbmensagem_Caption, true);
         }
         lblTxbmensagemtopo_Caption = lblTxbmensagem_Caption;
         AssignProp("", false, lblTxbmensagemtopo_Internalname, "Caption", lblTxbmensagemtopo_Caption, true);
      }

   }
}
