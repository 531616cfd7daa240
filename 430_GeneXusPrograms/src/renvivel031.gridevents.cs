/*
 * Fills the panel's sub-total, discount/surcharge and payment-method grids from the shared
 * AV102SDTDig017Saida structure, with one load event per grid. Each HTML load toggles an
 * empty-list label and picks the read-only HTML grid or the editable grid, depending on whether
 * the matching lblTxthtmlgravar caption is empty. It then walks the collection from item 1 to
 * Count, formats each field as text, wraps fields that carry a validation message after calling
 * S192, and sends one row per item. The row loads for the editable grids copy raw item values
 * instead. All events share the panel's fields, so row variables must be set before each sendrow
 * call.
 */
using System;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.HtmlControls;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Cache;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Graphics;
using GeneXus.Http;
using GeneXus.Http.Client;
using GeneXus.Http.Server;
using GeneXus.Mail;
using GeneXus.Metadata;
using GeneXus.Procedure;
using GeneXus.Reorg;
using GeneXus.Storage;
using GeneXus.Utils;
using GeneXus.WebControls;
using GeneXus.XML;
using GeneXus.Programs;
namespace GeneXus.Programs {
	public partial class renvivel031 : GXDataArea , System.Web.SessionState.IRequiresSessionState
   {
      /// <summary>
      /// Loads the read-only sub-total grid. With at least one sub-total it hides the empty-list
      /// label, chooses the HTML or edit grid, and sends one formatted row per item. With none it
      /// shows the label and hides both grids.
      /// </summary>
      private void E666L6( )
      {
         /* Html_Flds_Sub_Totais_Load Routine */
         if ( AV102SDTDig017Saida.gxTpr_Campos.gxTpr_Subtot.Count > 0 )
         {
            // Items exist, so the empty-list label is hidden. AssignProp sends each new Visible
            // value to the client as text, produced by LTrimStr with width 5 and no decimals, so 0
            // is sent as "0".
            lblTxtmsgsubtotal_Visible = 0;
            AssignProp("", false, lblTxtmsgsubtotal_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(lblTxtmsgsubtotal_Visible), 5, 0), true);
            subGridsubtohtml_Visible = 1;
            AssignProp("", false, "GridsubtohtmlContainerDiv", "Visible", StringUtil.LTrimStr( (decimal)(subGridsubtohtml_Visible), 5, 0), true);
            // An empty lblTxthtmlgravarsubto caption selects the HTML grid, and any other caption
            // selects the edit grid. Either branch leaves exactly one of the two grids visible.
            if ( StringUtil.StrCmp(lblTxthtmlgravarsubto_Caption, "") == 0 )
            {
               subGridsubtohtml_Visible = 1;
               AssignProp("", false, "GridsubtohtmlContainerDiv", "Visible", StringUtil.LTrimStr( (decimal)(subGridsubtohtml_Visible), 5, 0), true);
               subGridsubtoedit_Visible = 0;
               AssignProp("", false, "GridsubtoeditContainerDiv", "Visible", StringUtil.LTrimStr( (decimal)(subGridsubtoedit_Visible), 5, 0), true);
            }
            else
            {
               subGridsubtoedit_Visible = 1;
               AssignProp("", false, "GridsubtoeditContainerDiv", "Visible", StringUtil.LTrimStr( (decimal)(subGridsubtoedit_Visible), 5, 0), true);
               // In edit mode the three sub-total edit fields are enabled. Unlike the Visible
               // values, these flags are not pushed with AssignProp here.
               edtavCfesubtotdescricao_Enabled = 1;
               edtavCfesubtotnumero_Enabled = 1;
               edtavCfesubtotvalor_Enabled = 1;
               subGridsubtohtml_Visible = 0;
               AssignProp("", false, "GridsubtohtmlContainerDiv", "Visible", StringUtil.LTrimStr( (decimal)(subGridsubtohtml_Visible), 5, 0), true);
            }
            // The delete button content and its confirmation are set once, before the loop, so
            // every row sent carries the same button and the same browser confirm dialog asking
            // whether to delete this sub-total.
            AV132SubtoDelHTML = AV191BtnExcluirHTML;
            edtavSubtodelhtml_Jsonclick = "confirm('¿Desea realmente eliminar este sub-total?')";
            // AV383GXV3 walks the collection from 1 to Count inclusive, because Item takes a
            // 1-based position. With three sub-totals it takes 1, 2 and 3, and the loop ends when
            // it reaches 4.
            AV383GXV3 = 1;
            while ( AV383GXV3 <= AV102SDTDig017Saida.gxTpr_Campos.gxTpr_Subtot.Count )
            {
               AV136SDTDig017Saida_SubTot = ((SdtSDTDIG017Saida_Campos_SubTotItem)AV102SDTDig017Saida.gxTpr_Campos.gxTpr_Subtot.Item(AV383GXV3));
               // The row fields are rebuilt from the current item before sendrow, because they are
               // shared panel fields that the previous iteration left set.
               AV237HTMLCFESubTotSeq = AV136SDTDig017Saida_SubTot.gxTpr_Cfesubtotseq;
               // The description is trimmed and HTML-encoded so that its text appears literally in
               // the HTML grid.
               AV133CFESubTotDescHTML = HttpUtility.HtmlEncode( StringUtil.Trim( AV136SDTDig017Saida_SubTot.gxTpr_Cfesubtotdescricao));
               // Str with width 2 and no decimals right-aligns the number in two characters, and
               // Trim drops the padding, so 5 becomes " 5" and then "5".
               AV134CFESubTotNroHTML = StringUtil.Trim( StringUtil.Str( (decimal)(AV136SDTDig017Saida_SubTot.gxTpr_Cfesubtotnumero), 2, 0));
               // The value is formatted with the picture, where Z suppresses leading zeros and 9
               // keeps a digit. So 0 comes out as 0.00, and 1234.5 comes out with digit grouping
               // and two decimals once the padding is trimmed.
               AV135CFESubTotValHTML = StringUtil.Trim( context.localUtil.Format( AV136SDTDig017Saida_SubTot.gxTpr_Cfesubtotvalor, "ZZZ,ZZZ,ZZZ,ZZZ,ZZ9.99"));
               // A field whose validation message is not blank after RTrim is shown with that
               // message. The message is copied to AV105ErroValidaMsgHTML and pushed to the client
               // with AssignAttri before S192 runs.
               if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV136SDTDig017Saida_SubTot.gxTpr_Cfesubtotdescricaovalidamsg)) )
               {
                  AV105ErroValidaMsgHTML = AV136SDTDig017Saida_SubTot.gxTpr_Cfesubtotdescricaovalidamsg;
                  AssignAttri("", false, "AV105ErroValidaMsgHTML", AV105ErroValidaMsgHTML);
                  /* Execute user subroutine: 'SHOW ERR HTML' */
                  S192 ();
                  // If returnInSub is true after S192, the whole load event returns at once, so
                  // this row and any later items are not sent.
                  if (returnInSub) return;
                  // The field text is wrapped with its message in a collapsible block. The message
                  // is inserted as markup, as S192 wrapped it.
                  AV133CFESubTotDescHTML = "<div class=\"ErrorTeste\">"+AV133CFESubTotDescHTML+"<div class=\"Collapse\">"+AV105ErroValidaMsgHTML+"</div></div>";
               }
               // The number field follows the same pattern. A later failing field overwrites
               // AV105ErroValidaMsgHTML, so after a row only the last message found remains in it,
               // while each wrapped field keeps its own message.
               if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV136SDTDig017Saida_SubTot.gxTpr_Cfesubtotnumerovalidamsg)) )
               {
                  AV105ErroValidaMsgHTML = AV136SDTDig017Saida_SubTot.gxTpr_Cfesubtotnumerovalidamsg;
                  AssignAttri("", false, "AV105ErroValidaMsgHTML", AV105ErroValidaMsgHTML);
                  /* Execute user subroutine: 'SHOW ERR HTML' */
                  S192 ();
                  if (returnInSub) return;
                  AV134CFESubTotNroHTML = "<div class=\"ErrorTeste\">"+AV134CFESubTotNroHTML+"<div class=\"Collapse\">"+AV105ErroValidaMsgHTML+"</div></div>";
               }
               // The value field is checked last of the three. Each check wraps only its own
               // field, so one row can carry up to three wrapped fields.
               if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV136SDTDig017Saida_SubTot.gxTpr_Cfesubtotvalorvalidamsg)) )
               {
                  AV105ErroValidaMsgHTML = AV136SDTDig017Saida_SubTot.gxTpr_Cfesubtotvalorvalidamsg;
                  AssignAttri("", false, "AV105ErroValidaMsgHTML", AV105ErroValidaMsgHTML);
                  /* Execute user subroutine: 'SHOW ERR HTML' */
                  S192 ();
                  if (returnInSub) return;
                  AV135CFESubTotValHTML = "<div class=\"ErrorTeste\">"+AV135CFESubTotValHTML+"<div class=\"Collapse\">"+AV105ErroValidaMsgHTML+"</div></div>";
               }
               // Unless wbStart is -1, it is set to this grid's fixed value just before each row
               // is sent. A value of -1 is kept as is.
               if ( wbStart != -1 )
               {
                  wbStart = 586;
               }
               // sendrow_5866 emits one row from the row variables set above, so all of them must
               // be assigned before this call.
               sendrow_5866( ) ;
               AV383GXV3 = (int)(AV383GXV3+1);
            }
         }
         else
         {
            // With no sub-totals, the empty-list label is shown and both grids are hidden,
            // whatever the caption holds.
            lblTxtmsgsubtotal_Visible = 1;
            AssignProp("", false, lblTxtmsgsubtotal_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(lblTxtmsgsubtotal_Visible), 5, 0), true);
            subGridsubtohtml_Visible = 0;
            AssignProp("", false, "GridsubtohtmlContainerDiv", "Visible", StringUtil.LTrimStr( (decimal)(subGridsubtohtml_Visible), 5, 0), true);
            subGridsubtoedit_Visible = 0;
            AssignProp("", false, "GridsubtoeditContainerDiv", "Visible", StringUtil.LTrimStr( (decimal)(subGridsubtoedit_Visible), 5, 0), true);
         }
      }

      /// <summary>
      /// Row load for the editable sub-total grid. It copies each item's sequence, description,
      /// number and value into the row variables, unformatted, and sends one row per item. With an
      /// empty collection nothing is sent and, unlike the HTML load, no visibility changes.
      /// </summary>
      private void E646L7( )
      {
         /* Subto_Row20_Load Routine */
         if ( AV102SDTDig017Saida.gxTpr_Campos.gxTpr_Subtot.Count > 0 )
         {
            // The delete button and its confirm text are shared by all rows and set once before
            // the loop.
            AV236SubtoDel = AV191BtnExcluirHTML;
            edtavSubtodel_Jsonclick = "confirm('¿Desea realmente eliminar este sub-total?')";
            AV384GXV4 = 1;
            while ( AV384GXV4 <= AV102SDTDig017Saida.gxTpr_Campos.gxTpr_Subtot.Count )
            {
               // Items are read by 1-based position, and the raw typed values are kept rather than
               // formatted text, unlike the HTML load.
               AV136SDTDig017Saida_SubTot = ((SdtSDTDIG017Saida_Campos_SubTotItem)AV102SDTDig017Saida.gxTpr_Campos.gxTpr_Subtot.Item(AV384GXV4));
               AV137CFESubTotSeq = AV136SDTDig017Saida_SubTot.gxTpr_Cfesubtotseq;
               AV79CFESubTotDescricao = AV136SDTDig017Saida_SubTot.gxTpr_Cfesubtotdescricao;
               AV78CFESubTotNumero = AV136SDTDig017Saida_SubTot.gxTpr_Cfesubtotnumero;
               AV81CFESubTotValor = AV136SDTDig017Saida_SubTot.gxTpr_Cfesubtotvalor;
               // As in the HTML grid, wbStart takes this grid's fixed value before each row unless
               // it is -1.
               if ( wbStart != -1 )
               {
                  wbStart = 592;
               }
               // sendrow_5927 emits the row from the four variables just assigned.
               sendrow_5927( ) ;
               AV384GXV4 = (int)(AV384GXV4+1);
            }
         }
      }

      /// <summary>
      /// Loads the read-only discount/surcharge grid in the same way as the sub-totals. It maps
      /// coded fields to display text, turns tipo into a symbol, and picks the delete confirm text
      /// per item from its tipmovimento.
      /// </summary>
      private void E626L8( )
      {
         /* Html_Flds_Descadi_Load Routine */
         if ( AV102SDTDig017Saida.gxTpr_Campos.gxTpr_Descadi.Count > 0 )
         {
            lblTxtmsgdescontos_Visible = 0;
            AssignProp("", false, lblTxtmsgdescontos_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(lblTxtmsgdescontos_Visible), 5, 0), true);
            subGriddescadihtml_Visible = 1;
            AssignProp("", false, "GriddescadihtmlContainerDiv", "Visible", StringUtil.LTrimStr( (decimal)(subGriddescadihtml_Visible), 5, 0), true);
            // An empty lblTxthtmlgravardesco caption keeps the HTML grid, and any other caption
            // switches to the edit grid. Exactly one of the two ends up visible.
            if ( StringUtil.StrCmp(lblTxthtmlgravardesco_Caption, "") == 0 )
            {
               subGriddescadihtml_Visible = 1;
               AssignProp("", false, "GriddescadihtmlContainerDiv", "Visible", StringUtil.LTrimStr( (decimal)(subGriddescadihtml_Visible), 5, 0), true);
               subGriddescadiedit_Visible = 0;
               AssignProp("", false, "GriddescadieditContainerDiv", "Visible", StringUtil.LTrimStr( (decimal)(subGriddescadiedit_Visible), 5, 0), true);
            }
            else
            {
               subGriddescadiedit_Visible = 1;
               AssignProp("", false, "GriddescadieditContainerDiv", "Visible", StringUtil.LTrimStr( (decimal)(subGriddescadiedit_Visible), 5, 0), true);
               // In edit mode the codigo, descricao, indfaturacao, tipmovimento and valor fields
               // are enabled. The cmbavCfedescaditipo combo is explicitly disabled, so that column
               // stays read-only even while editing.
               edtavCfedescadicodigo_Enabled = 1;
               edtavCfedescadidescricao_Enabled = 1;
               cmbavCfedescadiindfaturacao.Enabled = 1;
               cmbavCfedescaditipmovimento.Enabled = 1;
               cmbavCfedescaditipo.Enabled = 0;
               edtavCfedescadivalor_Enabled = 1;
               subGriddescadihtml_Visible = 0;
               AssignProp("", false, "GriddescadihtmlContainerDiv", "Visible", StringUtil.LTrimStr( (decimal)(subGriddescadihtml_Visible), 5, 0), true);
            }
            // Only the delete button content is set before the loop. Its confirm text depends on
            // each item and is set inside the loop.
            AV144DescAdiDelHTML = AV191BtnExcluirHTML;
            AV385GXV5 = 1;
            while ( AV385GXV5 <= AV102SDTDig017Saida.gxTpr_Campos.gxTpr_Descadi.Count )
            {
               AV145SDTDig017Saida_DescAdi = ((SdtSDTDIG017Saida_Campos_DescAdiItem)AV102SDTDig017Saida.gxTpr_Campos.gxTpr_Descadi.Item(AV385GXV5));
               // A tipmovimento of "D" gets a confirm asking to delete a discount, and any other
               // value, including blank, gets the surcharge wording. The Jsonclick field is
               // shared, so it is set again for each item before that row is sent.
               if ( StringUtil.StrCmp(AV145SDTDig017Saida_DescAdi.gxTpr_Cfedescaditipmovimento, "D") == 0 )
               {
                  edtavDescadidelhtml_Jsonclick = "confirm('¿Desea realmente eliminar este descuento?')";
               }
               else
               {
                  edtavDescadidelhtml_Jsonclick = "confirm('¿Desea realmente eliminar este recargo?')";
               }
               AV238HTMLCFEDescAdiSeq = AV145SDTDig017Saida_DescAdi.gxTpr_Cfedescadiseq;
               // The code is formatted as a right-aligned number of width 3 and then trimmed, so
               // 12 becomes "12".
               AV146CFEDescAdiCodigoHTML = StringUtil.Trim( StringUtil.Str( (decimal)(AV145SDTDig017Saida_DescAdi.gxTpr_Cfedescadicodigo), 3, 0));
               AV152CFEDescAdiDescricaoHTML = StringUtil.Trim( AV145SDTDig017Saida_DescAdi.gxTpr_Cfedescadidescricao);
               // Both coded fields are shown through their domain's getDescription, which maps the
               // stored code to its display text.
               AV151CFEDescAdiIndFaturacaoHTML = gxdomaintpfaturacaodr.getDescription(context,AV145SDTDig017Saida_DescAdi.gxTpr_Cfedescadiindfaturacao);
               AV150CFEDescAdiTipMovimentoHTML = gxdomaintipmovimento.getDescription(context,AV145SDTDig017Saida_DescAdi.gxTpr_Cfedescaditipmovimento);
               // A tipo of 1 shows "$" and 2 shows "%". Any other value falls back to its digit,
               // so 0 shows "0".
               if ( AV145SDTDig017Saida_DescAdi.gxTpr_Cfedescaditipo == 1 )
               {
                  AV149CFEDescAdiTipoHTML = "$";
               }
               else if ( AV145SDTDig017Saida_DescAdi.gxTpr_Cfedescaditipo == 2 )
               {
                  AV149CFEDescAdiTipoHTML = "%";
               }
               else
               {
                  AV149CFEDescAdiTipoHTML = StringUtil.Trim( StringUtil.Str( (decimal)(AV145SDTDig017Saida_DescAdi.gxTpr_Cfedescaditipo), 1, 0));
               }
               // The value uses Str with width 18 and 2 decimals rather than the picture, so it
               // has no digit grouping: 1234.5 becomes "1234.50" after Trim.
               AV148CFEDescAdiValorHTML = StringUtil.Trim( StringUtil.Str( AV145SDTDig017Saida_DescAdi.gxTpr_Cfedescadivalor, 18, 2));
               // Six checks follow, one per displayed field. Each wraps only its own field in the
               // error block, and each returns from the whole event if returnInSub is set after
               // S192.
               if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV145SDTDig017Saida_DescAdi.gxTpr_Cfedescadicodigovalidamsg)) )
               {
                  AV105ErroValidaMsgHTML = AV145SDTDig017Saida_DescAdi.gxTpr_Cfedescadicodigovalidamsg;
                  AssignAttri("", false, "AV105ErroValidaMsgHTML", AV105ErroValidaMsgHTML);
                  /* Execute user subroutine: 'SHOW ERR HTML' */
                  S192 ();
                  if (returnInSub) return;
                  AV146CFEDescAdiCodigoHTML = "<div class=\"ErrorTeste\">"+AV146CFEDescAdiCodigoHTML+"<div class=\"Collapse\">"+AV105ErroValidaMsgHTML+"</div></div>";
               }
               if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV145SDTDig017Saida_DescAdi.gxTpr_Cfedescadidescricaovalidamsg)) )
               {
                  AV105ErroValidaMsgHTML = AV145SDTDig017Saida_DescAdi.gxTpr_Cfedescadidescricaovalidamsg;
                  AssignAttri("", false, "AV105ErroValidaMsgHTML", AV105ErroValidaMsgHTML);
                  /* Execute user subroutine: 'SHOW ERR HTML' */
                  S192 ();
                  if (returnInSub) return;
                  AV152CFEDescAdiDescricaoHTML = "<div class=\"ErrorTeste\">"+AV152CFEDescAdiDescricaoHTML+"<div class=\"Collapse\">"+AV105ErroValidaMsgHTML+"</div></div>";
               }
               if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV145SDTDig017Saida_DescAdi.gxTpr_Cfedescadiindfaturacaovalidamsg)) )
               {
                  AV105ErroValidaMsgHTML = AV145SDTDig017Saida_DescAdi.gxTpr_Cfedescadiindfaturacaovalidamsg;
                  AssignAttri("", false, "AV105ErroValidaMsgHTML", AV105ErroValidaMsgHTML);
                  /* Execute user subroutine: 'SHOW ERR HTML' */
                  S192 ();
                  if (returnInSub) return;
                  AV151CFEDescAdiIndFaturacaoHTML = "<div class=\"ErrorTeste\">"+AV151CFEDescAdiIndFaturacaoHTML+"<div class=\"Collapse\">"+AV105ErroValidaMsgHTML+"</div></div>";
               }
               if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV145SDTDig017Saida_DescAdi.gxTpr_Cfedescaditipmovimentovalidamsg)) )
               {
                  AV105ErroValidaMsgHTML = AV145SDTDig017Saida_DescAdi.gxTpr_Cfedescaditipmovimentovalidamsg;
                  AssignAttri("", false, "AV105ErroValidaMsgHTML", AV105ErroValidaMsgHTML);
                  /* Execute user subroutine: 'SHOW ERR HTML' */
                  S192 ();
                  if (returnInSub) return;
                  AV150CFEDescAdiTipMovimentoHTML = "<div class=\"ErrorTeste\">"+AV150CFEDescAdiTipMovimentoHTML+"<div class=\"Collapse\">"+AV105ErroValidaMsgHTML+"</div></div>";
               }
               if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV145SDTDig017Saida_DescAdi.gxTpr_Cfedescaditipovalidamsg)) )
               {
                  AV105ErroValidaMsgHTML = AV145SDTDig017Saida_DescAdi.gxTpr_Cfedescaditipovalidamsg;
                  AssignAttri("", false, "AV105ErroValidaMsgHTML", AV105ErroValidaMsgHTML);
                  /* Execute user subroutine: 'SHOW ERR HTML' */
                  S192 ();
                  if (returnInSub) return;
                  AV149CFEDescAdiTipoHTML = "<div class=\"ErrorTeste\">"+AV149CFEDescAdiTipoHTML+"<div class=\"Collapse\">"+AV105ErroValidaMsgHTML+"</div></div>";
               }
               if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV145SDTDig017Saida_DescAdi.gxTpr_Cfedescadivalorvalidamsg)) )
               {
                  AV105ErroValidaMsgHTML = AV145SDTDig017Saida_DescAdi.gxTpr_Cfedescadivalorvalidamsg;
                  AssignAttri("", false, "AV105ErroValidaMsgHTML", AV105ErroValidaMsgHTML);
                  /* Execute user subroutine: 'SHOW ERR HTML' */
                  S192 ();
                  if (returnInSub) return;
                  AV148CFEDescAdiValorHTML = "<div class=\"ErrorTeste\">"+AV148CFEDescAdiValorHTML+"<div class=\"Collapse\">"+AV105ErroValidaMsgHTML+"</div></div>";
               }
               // wbStart takes this grid's fixed value before each row unless it is -1.
               if ( wbStart != -1 )
               {
                  wbStart = 613;
               }
               // sendrow_6138 emits the row from the seven display fields and the per-row confirm
               // text set above.
               sendrow_6138( ) ;
               AV385GXV5 = (int)(AV385GXV5+1);
            }
         }
         else
         {
            // With an empty collection, the empty-list label is shown and both grids are hidden.
            lblTxtmsgdescontos_Visible = 1;
            AssignProp("", false, lblTxtmsgdescontos_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(lblTxtmsgdescontos_Visible), 5, 0), true);
            subGriddescadihtml_Visible = 0;
            AssignProp("", false, "GriddescadihtmlContainerDiv", "Visible", StringUtil.LTrimStr( (decimal)(subGriddescadihtml_Visible), 5, 0), true);
            subGriddescadiedit_Visible = 0;
            AssignProp("", false, "GriddescadieditContainerDiv", "Visible", StringUtil.LTrimStr( (decimal)(subGriddescadiedit_Visible), 5, 0), true);
         }
      }

      /// <summary>
      /// Row load for the editable discount/surcharge grid. It copies the raw seq, codigo, valor,
      /// tipo, tipmovimento, indfaturacao and descricao of each item into the row variables and
      /// sends one row per item. With an empty collection nothing runs.
      /// </summary>
      private void E606L9( )
      {
         /* Descadi_Row20_Load Routine */
         if ( AV102SDTDig017Saida.gxTpr_Campos.gxTpr_Descadi.Count > 0 )
         {
            AV239DescAdiDel = AV191BtnExcluirHTML;
            // Unlike the HTML grid, the confirm text here is the combined discount/surcharge
            // wording, set once before the loop for every row.
            edtavDescadidel_Jsonclick = "confirm('¿Desea realmente eliminar este descuento/recargo?')";
            AV386GXV6 = 1;
            while ( AV386GXV6 <= AV102SDTDig017Saida.gxTpr_Campos.gxTpr_Descadi.Count )
            {
               AV145SDTDig017Saida_DescAdi = ((SdtSDTDIG017Saida_Campos_DescAdiItem)AV102SDTDig017Saida.gxTpr_Campos.gxTpr_Descadi.Item(AV386GXV6));
               // All seven row variables are reassigned for each item, so a row never shows values
               // left over from the previous item.
               AV147CFEDescAdiSeq = AV145SDTDig017Saida_DescAdi.gxTpr_Cfedescadiseq;
               AV84CFEDescAdiCodigo = AV145SDTDig017Saida_DescAdi.gxTpr_Cfedescadicodigo;
               AV86CFEDescAdiValor = AV145SDTDig017Saida_DescAdi.gxTpr_Cfedescadivalor;
               AV85CFEDescAdiTipo = AV145SDTDig017Saida_DescAdi.gxTpr_Cfedescaditipo;
               AV82CFEDescAdiTipMovimento = AV145SDTDig017Saida_DescAdi.gxTpr_Cfedescaditipmovimento;
               AV87CFEDescAdiIndFaturacao = AV145SDTDig017Saida_DescAdi.gxTpr_Cfedescadiindfaturacao;
               AV83CFEDescAdiDescricao = AV145SDTDig017Saida_DescAdi.gxTpr_Cfedescadidescricao;
               if ( wbStart != -1 )
               {
                  wbStart = 622;
               }
               // sendrow_6229 emits one editable row from those variables.
               sendrow_6229( ) ;
               AV386GXV6 = (int)(AV386GXV6+1);
            }
         }
      }

      /// <summary>
      /// Loads the read-only payment-method grid with the same HTML/edit switch as the other grids,
      /// formatting codigo, descricao, ordem and valor per item. It also clears a separate
      /// payment-form error label on every run.
      /// </summary>
      private void E586L10( )
      {
         /* Html_Flds_Frm_Pag_Load Routine */
         lblTxtmsgerroformapago_Visible = 0;
         // The payment-form error label is hidden on every load before the collection is checked,
         // so it is cleared whether or not any payments exist.
         AssignProp("", false, lblTxtmsgerroformapago_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(lblTxtmsgerroformapago_Visible), 5, 0), true);
         // Items exist, so the empty-list label is hidden and the HTML grid is shown before the
         // caption decides the final mode.
         if ( AV102SDTDig017Saida.gxTpr_Campos.gxTpr_Meiopag.Count > 0 )
         {
            lblTxtmsgmeipg_Visible = 0;
            AssignProp("", false, lblTxtmsgmeipg_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(lblTxtmsgmeipg_Visible), 5, 0), true);
            subGridmeipghtml_Visible = 1;
            AssignProp("", false, "GridmeipghtmlContainerDiv", "Visible", StringUtil.LTrimStr( (decimal)(subGridmeipghtml_Visible), 5, 0), true);
            // An empty lblTxthtmlgravarmeipg caption keeps the HTML grid, and any other caption
            // shows the edit grid and hides the HTML one.
            if ( StringUtil.StrCmp(lblTxthtmlgravarmeipg_Caption, "") == 0 )
            {
               subGridmeipghtml_Visible = 1;
               AssignProp("", false, "GridmeipghtmlContainerDiv", "Visible", StringUtil.LTrimStr( (decimal)(subGridmeipghtml_Visible), 5, 0), true);
               subGridmeipgedit_Visible = 0;
               AssignProp("", false, "GridmeipgeditContainerDiv", "Visible", StringUtil.LTrimStr( (decimal)(subGridmeipgedit_Visible), 5, 0), true);
            }
            else
            {
               subGridmeipgedit_Visible = 1;
               AssignProp("", false, "GridmeipgeditContainerDiv", "Visible", StringUtil.LTrimStr( (decimal)(subGridmeipgedit_Visible), 5, 0), true);
               // In edit mode all four payment edit fields are enabled. These flags are not pushed
               // with AssignProp here.
               edtavCfemeiopagcodigo_Enabled = 1;
               edtavCfemeiopagdescricao_Enabled = 1;
               edtavCfemeiopagordem_Enabled = 1;
               edtavCfemeiopagvalor_Enabled = 1;
               subGridmeipghtml_Visible = 0;
               AssignProp("", false, "GridmeipghtmlContainerDiv", "Visible", StringUtil.LTrimStr( (decimal)(subGridmeipghtml_Visible), 5, 0), true);
            }
            // The delete button and its confirm text are set once and shared by every payment row.
            AV166MeioPagDelHTML = AV191BtnExcluirHTML;
            edtavMeiopagdelhtml_Jsonclick = "confirm('¿Desea realmente eliminar este medio de pago?')";
            AV387GXV7 = 1;
            // AV387GXV7 runs from 1 to Count, reading each payment by its 1-based position.
            while ( AV387GXV7 <= AV102SDTDig017Saida.gxTpr_Campos.gxTpr_Meiopag.Count )
            {
               AV155SDTDIG017Saida_MeiPg = ((SdtSDTDIG017Saida_Campos_MeioPagItem)AV102SDTDig017Saida.gxTpr_Campos.gxTpr_Meiopag.Item(AV387GXV7));
               AV234HTMLCFEMeioPagSeq = AV155SDTDIG017Saida_MeiPg.gxTpr_Cfemeiopagseq;
               // The code uses width 3 and ordem uses width 2, and both are trimmed, so a code of
               // 7 gives "7" and an ordem of 10 gives "10".
               AV159CFEMeioPagCodigoHTML = StringUtil.Trim( StringUtil.Str( (decimal)(AV155SDTDIG017Saida_MeiPg.gxTpr_Cfemeiopagcodigo), 3, 0));
               AV160CFEMeioPagDescricaoHTML = StringUtil.Trim( AV155SDTDIG017Saida_MeiPg.gxTpr_Cfemeiopagdescricao);
               AV161CFEMeioPagOrdemHTML = StringUtil.Trim( StringUtil.Str( (decimal)(AV155SDTDIG017Saida_MeiPg.gxTpr_Cfemeiopagordem), 2, 0));
               // The value uses the same picture as the sub-totals, so 0 shows as 0.00.
               AV162CFEMeioPagValorHTML = StringUtil.Trim( context.localUtil.Format( AV155SDTDIG017Saida_MeiPg.gxTpr_Cfemeiopagvalor, "ZZZ,ZZZ,ZZZ,ZZZ,ZZ9.99"));
               // Each of the four payment fields whose message is not blank after RTrim is wrapped
               // with that message, in codigo, descricao, ordem, valor order. A later message
               // overwrites AV105ErroValidaMsgHTML.
               if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV155SDTDIG017Saida_MeiPg.gxTpr_Cfemeiopagcodigovalidamsg)) )
               {
                  AV105ErroValidaMsgHTML = AV155SDTDIG017Saida_MeiPg.gxTpr_Cfemeiopagcodigovalidamsg;
                  AssignAttri("", false, "AV105ErroValidaMsgHTML", AV105ErroValidaMsgHTML);
                  /* Execute user subroutine: 'SHOW ERR HTML' */
                  S192 ();
                  if (returnInSub) return;
                  AV159CFEMeioPagCodigoHTML = "<div class=\"ErrorTeste\">"+AV159CFEMeioPagCodigoHTML+"<div class=\"Collapse\">"+AV105ErroValidaMsgHTML+"</div></div>";
               }
               if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV155SDTDIG017Saida_MeiPg.gxTpr_Cfemeiopagdescricaovalidamsg)) )
               {
                  AV105ErroValidaMsgHTML = AV155SDTDIG017Saida_MeiPg.gxTpr_Cfemeiopagdescricaovalidamsg;
                  AssignAttri("", false, "AV105ErroValidaMsgHTML", AV105ErroValidaMsgHTML);
                  /* Execute user subroutine: 'SHOW ERR HTML' */
                  S192 ();
                  if (returnInSub) return;
                  AV160CFEMeioPagDescricaoHTML = "<div class=\"ErrorTeste\">"+AV160CFEMeioPagDescricaoHTML+"<div class=\"Collapse\">"+AV105ErroValidaMsgHTML+"</div></div>";
               }
               if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV155SDTDIG017Saida_MeiPg.gxTpr_Cfemeiopagordemvalidamsg)) )
               {
                  AV105ErroValidaMsgHTML = AV155SDTDIG017Saida_MeiPg.gxTpr_Cfemeiopagordemvalidamsg;
                  AssignAttri("", false, "AV105ErroValidaMsgHTML", AV105ErroValidaMsgHTML);
                  /* Execute user subroutine: 'SHOW ERR HTML' */
                  S192 ();
                  if (returnInSub) return;
                  AV161CFEMeioPagOrdemHTML = "<div class=\"ErrorTeste\">"+AV161CFEMeioPagOrdemHTML+"<div class=\"Collapse\">"+AV105ErroValidaMsgHTML+"</div></div>";
               }
               if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV155SDTDIG017Saida_MeiPg.gxTpr_Cfemeiopagvalorvalidamsg)) )
               {
                  AV105ErroValidaMsgHTML = AV155SDTDIG017Saida_MeiPg.gxTpr_Cfemeiopagvalorvalidamsg;
                  AssignAttri("", false, "AV105ErroValidaMsgHTML", AV105ErroValidaMsgHTML);
                  /* Execute user subroutine: 'SHOW ERR HTML' */
                  S192 ();
                  if (returnInSub) return;
                  AV162CFEMeioPagValorHTML = "<div class=\"ErrorTeste\">"+AV162CFEMeioPagValorHTML+"<div class=\"Collapse\">"+AV105ErroValidaMsgHTML+"</div></div>";
               }
               // wbStart takes this grid's fixed value before each row unless it is -1.
               if ( wbStart != -1 )
               {
                  wbStart = 646;
               }
               // sendrow_64610 emits the payment row from the formatted fields above.
               sendrow_64610( ) ;
               AV387GXV7 = (int)(AV387GXV7+1);
            }
         }
         else
         {
            // With no payments, the empty-list label is shown and both payment grids are hidden.
            // The error label stays hidden from the start of the event.
            lblTxtmsgmeipg_Visible = 1;
            AssignProp("", false, lblTxtmsgmeipg_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(lblTxtmsgmeipg_Visible), 5, 0), true);
            subGridmeipghtml_Visible = 0;
            AssignProp("", false, "GridmeipghtmlContainerDiv", "Visible", StringUtil.LTrimStr( (decimal)(subGridmeipghtml_Visible), 5, 0), true);
            subGridmeipgedit_Visible = 0;
            AssignProp("", false, "GridmeipgeditContainerDiv", "Visible", StringUtil.LTrimStr( (decimal)(subGridmeipgedit_Visible), 5, 0), true);
         }
      }

   }
}
