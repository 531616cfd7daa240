/*
               File: RENVIVEL031
        Description: Emitir CFE
*/
using System;
using com.genexus;
using GeneXus.WebControls;
using GeneXus.Http;
using System.Data.SqlTypes;
using GeneXus.Utils;
using GeneXus.Procedure;
namespace GeneXus.Programs {
   public partial class renvivel031 : GXDataArea, System.Web.SessionState.IRequiresSessionState
   {
      /// <summary>
      /// Fills the payment-method grid, one row per entry of
      /// AV102SDTDig017Saida.gxTpr_Campos.gxTpr_Meiopag. It copies each entry's fields into the row
      /// variables and then calls sendrow_65311, which emits the row from those variables. When the
      /// collection is empty no row is sent, and the delete-cell content and its confirmation
      /// script are not set.
      /// </summary>
      private void E566L11( )
      {
         if ( AV102SDTDig017Saida.gxTpr_Campos.gxTpr_Meiopag.Count > 0 )
         {
            // The delete-cell markup and its confirm() prompt are the same for every row, so they
            // are set once before the loop rather than per entry.
            AV232MeioPagDel = AV191BtnExcluirHTML;
            edtavMeiopagdel_Jsonclick = "confirm('¿Desea realmente eliminar este medio de pago?')";
            // The collection index is 1-based. With Count 3 the loop reads Item(1), Item(2) and
            // Item(3), then stops once the index reaches 4.
            AV388GXV8 = 1;
            while ( AV388GXV8 <= AV102SDTDig017Saida.gxTpr_Campos.gxTpr_Meiopag.Count )
            {
               AV155SDTDIG017Saida_MeiPg = ((SdtSDTDIG017Saida_Campos_MeioPagItem)AV102SDTDig017Saida.gxTpr_Campos.gxTpr_Meiopag.Item(AV388GXV8));
               // All row variables must hold the current entry's values before sendrow_65311 runs.
               // Moving any of these assignments after the send would draw that column from the
               // previous entry.
               AV157CFEMeioPagSeq = AV155SDTDIG017Saida_MeiPg.gxTpr_Cfemeiopagseq;
               AV156CFEMeioPagCodigo = AV155SDTDIG017Saida_MeiPg.gxTpr_Cfemeiopagcodigo;
               AV88CFEMeioPagDescricao = AV155SDTDIG017Saida_MeiPg.gxTpr_Cfemeiopagdescricao;
               AV158CFEMeioPagOrdem = AV155SDTDIG017Saida_MeiPg.gxTpr_Cfemeiopagordem;
               AV89CFEMeioPagValor = AV155SDTDIG017Saida_MeiPg.gxTpr_Cfemeiopagvalor;
               // A wbStart of -1 is left untouched. Any other value is overwritten with this
               // grid's constant before each row is sent.
               if ( wbStart != -1 )
               {
                  wbStart = 653;
               }
               sendrow_65311( ) ;
               AV388GXV8 = (int)(AV388GXV8+1);
            }
         }
      }

      /// <summary>
      /// Fills the references grid in one of two forms: a read-only grid of preformatted text
      /// cells, or an editable grid. The choice depends on whether lblTxthtmlgravarrefer_Caption is
      /// empty. Each field that carries a validation message gets wrapped in error markup. With no
      /// references, both grids are hidden and a message label is shown instead. On credit or debit
      /// notes that label is the "required" one; otherwise it is the plain one.
      /// </summary>
      private void E546L12( )
      {
         if ( AV102SDTDig017Saida.gxTpr_Campos.gxTpr_Refer.Count > 0 )
         {
            lblTxtmsgrefer_Visible = 0;
            AssignProp("", false, lblTxtmsgrefer_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(lblTxtmsgrefer_Visible), 5, 0), true);
            lblTxtmsgreferobrigatorio_Visible = 0;
            AssignProp("", false, lblTxtmsgreferobrigatorio_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(lblTxtmsgreferobrigatorio_Visible), 5, 0), true);
            // The HTML grid is made visible here first. The caption check below may hide it again
            // when the editable grid is chosen.
            subGridreferhtml_Visible = 1;
            AssignProp("", false, "GridreferhtmlContainerDiv", "Visible", StringUtil.LTrimStr( (decimal)(subGridreferhtml_Visible), 5, 0), true);
            // An empty caption keeps the HTML grid and hides the editable one. A non-empty caption
            // shows the editable grid, enables its date, global-indicator and reason inputs, and
            // hides the HTML grid. The Enabled changes are set on the fields only and are not
            // pushed through AssignProp.
            if ( StringUtil.StrCmp(lblTxthtmlgravarrefer_Caption, "") == 0 )
            {
               subGridreferhtml_Visible = 1;
               AssignProp("", false, "GridreferhtmlContainerDiv", "Visible", StringUtil.LTrimStr( (decimal)(subGridreferhtml_Visible), 5, 0), true);
               subGridreferedit_Visible = 0;
               AssignProp("", false, "GridrefereditContainerDiv", "Visible", StringUtil.LTrimStr( (decimal)(subGridreferedit_Visible), 5, 0), true);
            }
            else
            {
               subGridreferedit_Visible = 1;
               AssignProp("", false, "GridrefereditContainerDiv", "Visible", StringUtil.LTrimStr( (decimal)(subGridreferedit_Visible), 5, 0), true);
               edtavCferefdata_Enabled = 1;
               cmbavCferefindglobal.Enabled = 1;
               edtavCferefmotivo_Enabled = 1;
               subGridreferhtml_Visible = 0;
               AssignProp("", false, "GridreferhtmlContainerDiv", "Visible", StringUtil.LTrimStr( (decimal)(subGridreferhtml_Visible), 5, 0), true);
            }
            // The delete cell and its confirmation script are shared by every reference row, so
            // they are assigned once before the loop.
            AV183ReferDelHTML = AV191BtnExcluirHTML;
            edtavReferdelhtml_Jsonclick = "confirm('¿Desea realmente eliminar esta referencia?')";
            AV389GXV9 = 1;
            while ( AV389GXV9 <= AV102SDTDig017Saida.gxTpr_Campos.gxTpr_Refer.Count )
            {
               AV185SDTDIG017Saida_Refer = ((SdtSDTDIG017Saida_Campos_ReferItem)AV102SDTDig017Saida.gxTpr_Campos.gxTpr_Refer.Item(AV389GXV9));
               AV241HTMLCFERefSeq = AV185SDTDIG017Saida_Refer.gxTpr_Cferefseq;
               // The date is turned into text with localUtil.DToC using "/" as the separator,
               // because the HTML grid shows text rather than a date control.
               AV180CFERefDataHTML = context.localUtil.DToC( AV185SDTDIG017Saida_Refer.gxTpr_Cferefdata, 2, "/");
               // The raw global-indicator code is replaced by its description from the
               // gxdomainindglobal domain, for display.
               AV175CFERefIndGlobalHTML = gxdomainindglobal.getDescription(context,AV185SDTDIG017Saida_Refer.gxTpr_Cferefindglobal);
               AV179CFERefMotivoHTML = StringUtil.Trim( AV185SDTDIG017Saida_Refer.gxTpr_Cferefmotivo);
               // Str with width 7 and no decimals pads the number on the left, and Trim removes
               // that padding. For example, 42 becomes "42" in the cell.
               AV178CFERefNroHTML = StringUtil.Trim( StringUtil.Str( (decimal)(AV185SDTDIG017Saida_Refer.gxTpr_Cferefnro), 7, 0));
               AV177CFERefSerieHTML = StringUtil.Trim( AV185SDTDIG017Saida_Refer.gxTpr_Cferefserie);
               // A document type of 0 shows an empty cell instead of looking up a description for
               // 0.
               if ( AV185SDTDIG017Saida_Refer.gxTpr_Cfereftipdoc != 0 )
               {
                  AV176CFERefTipDocHTML = gxdomaintpcomprovante.getDescription(context,AV185SDTDIG017Saida_Refer.gxTpr_Cfereftipdoc);
               }
               else
               {
                  AV176CFERefTipDocHTML = "";
               }
               // The session key is suffixed with AV350HashCFE so it is specific to this CFE.
               // Every row writes the same key, so after the loop it holds the last row's trimmed
               // reason. If that last row's reason was blank, the key has been removed.
               AV358SessionRefIndGlobMot = "CFERefer_IndGlobal_Motivo" + AV350HashCFE;
               if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV185SDTDIG017Saida_Refer.gxTpr_Cferefmotivo)) )
               {
                  AV11WebSession.Set(AV358SessionRefIndGlobMot, StringUtil.Trim( AV185SDTDIG017Saida_Refer.gxTpr_Cferefmotivo));
               }
               else
               {
                  AV11WebSession.Remove(AV358SessionRefIndGlobMot);
               }
               // Each field's validation message follows the same pattern. The message is stored
               // in AV105ErroValidaMsgHTML and pushed to the client, then S192 runs. If S192 sets
               // returnInSub, the whole event returns, and this row and all later rows are never
               // sent. Otherwise the cell text is wrapped: "12" with message "M" becomes <div
               // class="ErrorTeste">12<div class="Collapse">M</div></div>.
               if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV185SDTDIG017Saida_Refer.gxTpr_Cferefdatavalidamsg)) )
               {
                  AV105ErroValidaMsgHTML = AV185SDTDIG017Saida_Refer.gxTpr_Cferefdatavalidamsg;
                  AssignAttri("", false, "AV105ErroValidaMsgHTML", AV105ErroValidaMsgHTML);
                  S192 ();
                  if ( returnInSub )
                  {
                     return  ;
                  }
                  AV180CFERefDataHTML = "<div class=\"ErrorTeste\">" + AV180CFERefDataHTML + "<div class=\"Collapse\">" + AV105ErroValidaMsgHTML + "</div></div>";
               }
               // AV105ErroValidaMsgHTML is overwritten for each field, not appended. Each cell
               // therefore carries only its own message.
               if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV185SDTDIG017Saida_Refer.gxTpr_Cferefindglobalvalidamsg)) )
               {
                  AV105ErroValidaMsgHTML = AV185SDTDIG017Saida_Refer.gxTpr_Cferefindglobalvalidamsg;
                  AssignAttri("", false, "AV105ErroValidaMsgHTML", AV105ErroValidaMsgHTML);
                  S192 ();
                  if ( returnInSub )
                  {
                     return  ;
                  }
                  AV175CFERefIndGlobalHTML = "<div class=\"ErrorTeste\">" + AV175CFERefIndGlobalHTML + "<div class=\"Collapse\">" + AV105ErroValidaMsgHTML + "</div></div>";
               }
               // Same pattern for the reason cell. Note that the session value above was already
               // taken from the unwrapped reason, so the error markup never reaches the session.
               if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV185SDTDIG017Saida_Refer.gxTpr_Cferefmotivovalidamsg)) )
               {
                  AV105ErroValidaMsgHTML = AV185SDTDIG017Saida_Refer.gxTpr_Cferefmotivovalidamsg;
                  AssignAttri("", false, "AV105ErroValidaMsgHTML", AV105ErroValidaMsgHTML);
                  S192 ();
                  if ( returnInSub )
                  {
                     return  ;
                  }
                  AV179CFERefMotivoHTML = "<div class=\"ErrorTeste\">" + AV179CFERefMotivoHTML + "<div class=\"Collapse\">" + AV105ErroValidaMsgHTML + "</div></div>";
               }
               // Same pattern for the number cell, which wraps the trimmed text built from Str.
               if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV185SDTDIG017Saida_Refer.gxTpr_Cferefnrovalidamsg)) )
               {
                  AV105ErroValidaMsgHTML = AV185SDTDIG017Saida_Refer.gxTpr_Cferefnrovalidamsg;
                  AssignAttri("", false, "AV105ErroValidaMsgHTML", AV105ErroValidaMsgHTML);
                  S192 ();
                  if ( returnInSub )
                  {
                     return  ;
                  }
                  AV178CFERefNroHTML = "<div class=\"ErrorTeste\">" + AV178CFERefNroHTML + "<div class=\"Collapse\">" + AV105ErroValidaMsgHTML + "</div></div>";
               }
               // Same pattern for the series cell.
               if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV185SDTDIG017Saida_Refer.gxTpr_Cferefserievalidamsg)) )
               {
                  AV105ErroValidaMsgHTML = AV185SDTDIG017Saida_Refer.gxTpr_Cferefserievalidamsg;
                  AssignAttri("", false, "AV105ErroValidaMsgHTML", AV105ErroValidaMsgHTML);
                  S192 ();
                  if ( returnInSub )
                  {
                     return  ;
                  }
                  AV177CFERefSerieHTML = "<div class=\"ErrorTeste\">" + AV177CFERefSerieHTML + "<div class=\"Collapse\">" + AV105ErroValidaMsgHTML + "</div></div>";
               }
               // Same pattern for the document-type cell. When the type was 0, the empty text gets
               // wrapped, so only the error markup shows.
               if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV185SDTDIG017Saida_Refer.gxTpr_Cfereftipdocvalidamsg)) )
               {
                  AV105ErroValidaMsgHTML = AV185SDTDIG017Saida_Refer.gxTpr_Cfereftipdocvalidamsg;
                  AssignAttri("", false, "AV105ErroValidaMsgHTML", AV105ErroValidaMsgHTML);
                  S192 ();
                  if ( returnInSub )
                  {
                     return  ;
                  }
                  AV176CFERefTipDocHTML = "<div class=\"ErrorTeste\">" + AV176CFERefTipDocHTML + "<div class=\"Collapse\">" + AV105ErroValidaMsgHTML + "</div></div>";
               }
               // A wbStart of -1 is kept. Otherwise the grid constant is set before each row is
               // sent.
               if ( wbStart != -1 )
               {
                  wbStart = 676;
               }
               sendrow_67612( ) ;
               AV389GXV9 = (int)(AV389GXV9+1);
            }
         }
         else
         {
            // This branch means no references exist. Credit and debit notes get the "required"
            // label, filled with the text pnuc037 returns for the given message. Other documents
            // get the plain label with the "required" caption cleared.
            if ( AV287isNotaCredito || AV288isNotaDebito )
            {
               GXt_char3 = "";
               // The out parameter GXt_char3 is reset to empty before the call. The value it
               // returns becomes the label caption.
               new pnuc037(context ).execute(  "El nivel de referencia es obligatorio en notas de crédito y notas de débito",  3,  "", out  GXt_char3) ;
               lblTxtmsgreferobrigatorio_Caption = GXt_char3;
               AssignProp("", false, lblTxtmsgreferobrigatorio_Internalname, "Caption", lblTxtmsgreferobrigatorio_Caption, true);
               lblTxtmsgreferobrigatorio_Visible = 1;
               AssignProp("", false, lblTxtmsgreferobrigatorio_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(lblTxtmsgreferobrigatorio_Visible), 5, 0), true);
               lblTxtmsgrefer_Visible = 0;
               AssignProp("", false, lblTxtmsgrefer_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(lblTxtmsgrefer_Visible), 5, 0), true);
            }
            else
            {
               lblTxtmsgreferobrigatorio_Caption = "";
               AssignProp("", false, lblTxtmsgreferobrigatorio_Internalname, "Caption", lblTxtmsgreferobrigatorio_Caption, true);
               lblTxtmsgreferobrigatorio_Visible = 0;
               AssignProp("", false, lblTxtmsgreferobrigatorio_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(lblTxtmsgreferobrigatorio_Visible), 5, 0), true);
               lblTxtmsgrefer_Visible = 1;
               AssignProp("", false, lblTxtmsgrefer_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(lblTxtmsgrefer_Visible), 5, 0), true);
            }
            // Both grid containers are hidden whichever label was chosen, so no empty grid header
            // is shown.
            subGridreferhtml_Visible = 0;
            AssignProp("", false, "GridreferhtmlContainerDiv", "Visible", StringUtil.LTrimStr( (decimal)(subGridreferhtml_Visible), 5, 0), true);
            subGridreferedit_Visible = 0;
            AssignProp("", false, "GridrefereditContainerDiv", "Visible", StringUtil.LTrimStr( (decimal)(subGridreferedit_Visible), 5, 0), true);
         }
      }

      /// <summary>
      /// Fills the editable references grid. It copies each entry's raw typed values (date, codes,
      /// numbers) rather than formatted text, so the edit controls bind to real values. It skips
      /// the validation markup and session handling done by E546L12. An empty collection sends no
      /// rows.
      /// </summary>
      private void E526L13( )
      {
         if ( AV102SDTDig017Saida.gxTpr_Campos.gxTpr_Refer.Count > 0 )
         {
            // The delete cell and its confirmation script are set once and shared by all rows of
            // this grid.
            AV240ReferDel = AV191BtnExcluirHTML;
            edtavReferdel_Jsonclick = "confirm('¿Desea realmente eliminar esta referencia?')";
            AV390GXV10 = 1;
            while ( AV390GXV10 <= AV102SDTDig017Saida.gxTpr_Campos.gxTpr_Refer.Count )
            {
               // Each iteration replaces the shared row variables. sendrow_68513 must run after
               // all of them are assigned so the row reflects the current entry.
               AV185SDTDIG017Saida_Refer = ((SdtSDTDIG017Saida_Campos_ReferItem)AV102SDTDig017Saida.gxTpr_Campos.gxTpr_Refer.Item(AV390GXV10));
               AV174CFERefSeq = AV185SDTDIG017Saida_Refer.gxTpr_Cferefseq;
               AV94CFERefData = AV185SDTDIG017Saida_Refer.gxTpr_Cferefdata;
               AV93CFERefIndGlobal = AV185SDTDIG017Saida_Refer.gxTpr_Cferefindglobal;
               AV95CFERefMotivo = AV185SDTDIG017Saida_Refer.gxTpr_Cferefmotivo;
               AV90CFERefNro = AV185SDTDIG017Saida_Refer.gxTpr_Cferefnro;
               AV91CFERefSerie = AV185SDTDIG017Saida_Refer.gxTpr_Cferefserie;
               AV92CFERefTipDoc = AV185SDTDIG017Saida_Refer.gxTpr_Cfereftipdoc;
               if ( wbStart != -1 )
               {
                  wbStart = 685;
               }
               sendrow_68513( ) ;
               AV390GXV10 = (int)(AV390GXV10+1);
            }
         }
      }

      /// <summary>
      /// Fills the items grid with formatted text cells, one per entry of gxTpr_Itens. Validation
      /// messages for an item are combined into one text that is attached to all four displayed
      /// cells. Items are required: an empty list shows both message labels and hides the grid,
      /// with no check on note type.
      /// </summary>
      private void E506L14( )
      {
         if ( AV102SDTDig017Saida.gxTpr_Campos.gxTpr_Itens.Count > 0 )
         {
            lblTxtmsgitem_Visible = 0;
            AssignProp("", false, lblTxtmsgitem_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(lblTxtmsgitem_Visible), 5, 0), true);
            lblTxtmsgitemobrigatorio_Visible = 0;
            AssignProp("", false, lblTxtmsgitemobrigatorio_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(lblTxtmsgitemobrigatorio_Visible), 5, 0), true);
            subGriditehtml_Visible = 1;
            AssignProp("", false, "GriditehtmlContainerDiv", "Visible", StringUtil.LTrimStr( (decimal)(subGriditehtml_Visible), 5, 0), true);
            AV391GXV11 = 1;
            while ( AV391GXV11 <= AV102SDTDig017Saida.gxTpr_Campos.gxTpr_Itens.Count )
            {
               AV200SDTDIG017Saida_Item = ((SdtSDTDIG017Saida_Campos_ItensItem)AV102SDTDig017Saida.gxTpr_Campos.gxTpr_Itens.Item(AV391GXV11));
               // Unlike the other grids, the delete cell and confirmation script are assigned
               // inside the loop. The values are the same on every iteration.
               AV194ItemDelHTML = AV191BtnExcluirHTML;
               edtavItemdelhtml_Jsonclick = "confirm('¿Desea realmente eliminar este ítem?')";
               AV203auxCFEIteSeq = AV200SDTDIG017Saida_Item.gxTpr_Cfeiteseq;
               AV195CFEIteNomeHTML = StringUtil.Trim( AV200SDTDIG017Saida_Item.gxTpr_Cfeitenome);
               // The quantity is formatted with three decimals and then trimmed, so leading blanks
               // from the zero-suppressed positions are removed.
               AV196CFEIteQuantidadeHTML = StringUtil.Trim( context.localUtil.Format( AV200SDTDIG017Saida_Item.gxTpr_Cfeitequantidade, "ZZ,ZZZ,ZZZ,ZZZ,ZZ9.999"));
               // The displayed unit price is the sum of two item fields. For example, 100 plus 22
               // gives 122, which the format below shows with six decimals.
               AV229ValorUnitario = (decimal)(AV200SDTDIG017Saida_Item.gxTpr_Cfeitevalunitario+AV200SDTDIG017Saida_Item.gxTpr_Cfeiteimesi);
               AV197CFEIteValUnitarioHTML = StringUtil.Trim( context.localUtil.Format( AV229ValorUnitario, "ZZ,ZZZ,ZZZ,ZZ9.999999"));
               // The item total is formatted with two decimals.
               AV198CFEIteValItemHTML = StringUtil.Trim( context.localUtil.Format( AV200SDTDIG017Saida_Item.gxTpr_Cfeitevalitem, "ZZZ,ZZZ,ZZZ,ZZZ,ZZ9.99"));
               // The message is reset for each item, so text from the previous item never carries
               // into this one. Within one item, messages accumulate.
               AV105ErroValidaMsgHTML = "";
               AssignAttri("", false, "AV105ErroValidaMsgHTML", AV105ErroValidaMsgHTML);
               // If any of these fifteen field messages is present, only one generic line is
               // added. The specific texts of those fields are not shown.
               if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV200SDTDIG017Saida_Item.gxTpr_Cfeiteseqvalidamsg)) || ! String.IsNullOrEmpty(StringUtil.RTrim( AV200SDTDIG017Saida_Item.gxTpr_Cfeiteindfaturacaovalidamsg)) || ! String.IsNullOrEmpty(StringUtil.RTrim( AV200SDTDIG017Saida_Item.gxTpr_Cfeiteageresponsavelvalidamsg)) || ! String.IsNullOrEmpty(StringUtil.RTrim( AV200SDTDIG017Saida_Item.gxTpr_Cfeitenomevalidamsg)) || ! String.IsNullOrEmpty(StringUtil.RTrim( AV200SDTDIG017Saida_Item.gxTpr_Cfeitedescricaovalidamsg)) || ! String.IsNullOrEmpty(StringUtil.RTrim( AV200SDTDIG017Saida_Item.gxTpr_Cfeitequantidadevalidamsg)) || ! String.IsNullOrEmpty(StringUtil.RTrim( AV200SDTDIG017Saida_Item.gxTpr_Cfeiteunimedidavalidamsg)) || ! String.IsNullOrEmpty(StringUtil.RTrim( AV200SDTDIG017Saida_Item.gxTpr_Cfeitevalunitariovalidamsg)) || ! String.IsNullOrEmpty(StringUtil.RTrim( AV200SDTDIG017Saida_Item.gxTpr_Cfeitepercdescontovalidamsg)) || ! String.IsNullOrEmpty(StringUtil.RTrim( AV200SDTDIG017Saida_Item.gxTpr_Cfeitevaldescontovalidamsg)) || ! String.IsNullOrEmpty(StringUtil.RTrim( AV200SDTDIG017Saida_Item.gxTpr_Cfeitepercadicionalvalidamsg)) || ! String.IsNullOrEmpty(StringUtil.RTrim( AV200SDTDIG017Saida_Item.gxTpr_Cfeitevaladicionalvalidamsg)) || ! String.IsNullOrEmpty(StringUtil.RTrim( AV200SDTDIG017Saida_Item.gxTpr_Cfeiteouttaxavalidamsg)) || ! String.IsNullOrEmpty(StringUtil.RTrim( AV200SDTDIG017Saida_Item.gxTpr_Cfeiteoutvalorvalidamsg)) || ! String.IsNullOrEmpty(StringUtil.RTrim( AV200SDTDIG017Saida_Item.gxTpr_Cfeitevalitemvalidamsg)) )
               {
                  AV105ErroValidaMsgHTML = AV105ErroValidaMsgHTML + "Hay errores al completar los datos del ítem.<br>";
                  AssignAttri("", false, "AV105ErroValidaMsgHTML", AV105ErroValidaMsgHTML);
               }
               // These four messages are appended verbatim after the generic line, in this order.
               // No separator is added between them.
               if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV200SDTDIG017Saida_Item.gxTpr_Cfeitecodvalidamsg)) )
               {
                  AV105ErroValidaMsgHTML = AV105ErroValidaMsgHTML + AV200SDTDIG017Saida_Item.gxTpr_Cfeitecodvalidamsg;
                  AssignAttri("", false, "AV105ErroValidaMsgHTML", AV105ErroValidaMsgHTML);
               }
               if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV200SDTDIG017Saida_Item.gxTpr_Cfeitesubdescvalidamsg)) )
               {
                  AV105ErroValidaMsgHTML = AV105ErroValidaMsgHTML + AV200SDTDIG017Saida_Item.gxTpr_Cfeitesubdescvalidamsg;
                  AssignAttri("", false, "AV105ErroValidaMsgHTML", AV105ErroValidaMsgHTML);
               }
               if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV200SDTDIG017Saida_Item.gxTpr_Cfeitesubadivalidamsg)) )
               {
                  AV105ErroValidaMsgHTML = AV105ErroValidaMsgHTML + AV200SDTDIG017Saida_Item.gxTpr_Cfeitesubadivalidamsg;
                  AssignAttri("", false, "AV105ErroValidaMsgHTML", AV105ErroValidaMsgHTML);
               }
               if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV200SDTDIG017Saida_Item.gxTpr_Cfeiteretpercvalidamsg)) )
               {
                  AV105ErroValidaMsgHTML = AV105ErroValidaMsgHTML + AV200SDTDIG017Saida_Item.gxTpr_Cfeiteretpercvalidamsg;
                  AssignAttri("", false, "AV105ErroValidaMsgHTML", AV105ErroValidaMsgHTML);
               }
               // S192 runs at most once per item, and only when some message was collected. If
               // returnInSub is set, the event returns and this and later items are not sent.
               // Otherwise the same combined message is wrapped around all four cells.
               if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV105ErroValidaMsgHTML)) )
               {
                  S192 ();
                  if ( returnInSub )
                  {
                     return  ;
                  }
                  AV195CFEIteNomeHTML = "<div class=\"ErrorTeste\">" + AV195CFEIteNomeHTML + "<div class=\"Collapse\">" + AV105ErroValidaMsgHTML + "</div></div>";
                  AV196CFEIteQuantidadeHTML = "<div class=\"ErrorTeste\">" + AV196CFEIteQuantidadeHTML + "<div class=\"Collapse\">" + AV105ErroValidaMsgHTML + "</div></div>";
                  AV197CFEIteValUnitarioHTML = "<div class=\"ErrorTeste\">" + AV197CFEIteValUnitarioHTML + "<div class=\"Collapse\">" + AV105ErroValidaMsgHTML + "</div></div>";
                  AV198CFEIteValItemHTML = "<div class=\"ErrorTeste\">" + AV198CFEIteValItemHTML + "<div class=\"Collapse\">" + AV105ErroValidaMsgHTML + "</div></div>";
               }
               if ( wbStart != -1 )
               {
                  wbStart = 563;
               }
               sendrow_56314( ) ;
               AV391GXV11 = (int)(AV391GXV11+1);
            }
         }
         else
         {
            // With no items, the plain label and the "required" label are both made visible. The
            // required label's caption is the text pnuc037 returns for the message.
            lblTxtmsgitem_Visible = 1;
            AssignProp("", false, lblTxtmsgitem_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(lblTxtmsgitem_Visible), 5, 0), true);
            GXt_char3 = "";
            new pnuc037(context ).execute(  "El nivel de los ítems del CFE es obligatorio.",  3,  "", out  GXt_char3) ;
            lblTxtmsgitemobrigatorio_Caption = GXt_char3;
            AssignProp("", false, lblTxtmsgitemobrigatorio_Internalname, "Caption", lblTxtmsgitemobrigatorio_Caption, true);
            lblTxtmsgitemobrigatorio_Visible = 1;
            AssignProp("", false, lblTxtmsgitemobrigatorio_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(lblTxtmsgitemobrigatorio_Visible), 5, 0), true);
            subGriditehtml_Visible = 0;
            AssignProp("", false, "GriditehtmlContainerDiv", "Visible", StringUtil.LTrimStr( (decimal)(subGriditehtml_Visible), 5, 0), true);
         }
      }

      /// <summary>
      /// Writes the opening of the page's outer layout table. This covers a 100% width style, a
      /// first row holding the header label, and the opening of the second row's cell and content
      /// div. It then hands off to wb_table2_11_6L2. Each stage of the chain ends by calling the
      /// next one, and wb_table4_815_6L2e finally closes the table.
      /// </summary>
      protected void wb_table1_3_6L2( bool wbgen )
      {
         if ( wbgen )
         {
            sStyleString = "";
            // LTrimStr(100, 10, 0) yields "100", so the style becomes " width: 100%;".
            sStyleString = sStyleString + " width: " + StringUtil.LTrimStr( (decimal)(100), 10, 0) + "%;";
            GxWebStd.gx_table_start( context, tblLayout_Internalname, tblLayout_Internalname, "", "classref", 0, "", "", 0, 0, sStyleString, "", "", 0);
            context.WriteHtmlText( "<tbody>") ;
            context.WriteHtmlText( "<tr>") ;
            context.WriteHtmlText( "<td>") ;
            /*  Div Control  */
            GxWebStd.gx_div_start( context, "", 1, 0, "px", 0, "px", "chamada_pag", "left", "top", "", "", "div");
            // The label's help reference points to HLP_RENVIVEL031.htm, matching this page.
            GxWebStd.gx_label_ctrl( context, lblTxtcabecalho_Internalname, "Emitir CFE", "", "", lblTxtcabecalho_Jsonclick, "'"+""+"'"+",false,"+"'"+""+"'", "", "", 0, "", 1, 1, (short)(1), "HLP_RENVIVEL031.htm");
            GxWebStd.gx_div_end( context, "left", "top", "div");
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "</tr>") ;
            context.WriteHtmlText( "<tr>") ;
            context.WriteHtmlText( "<td>") ;
            GxWebStd.gx_div_start( context, "", 1, 0, "px", 0, "px", "conteudo_box_meio", "left", "top", "", "", "div");
            wb_table2_11_6L2( true) ;
         }
         else
         {
            // With wbgen false no markup is written, but the next stage is still called, so the
            // chain keeps the same order of calls.
            wb_table2_11_6L2( false) ;
         }
      }

      /// <summary>
      /// Continues the chain after wb_table2_11_6L2 and writes nothing itself. It passes the same
      /// wbgen flag on to wb_table3_24_6L2.
      /// </summary>
      protected void wb_table2_11_6L2e( bool wbgen )
      {
         if ( wbgen )
         {
            wb_table3_24_6L2( true) ;
         }
         else
         {
            wb_table3_24_6L2( false) ;
         }
      }

      /// <summary>
      /// Closes the content div opened in wb_table1_3_6L2 before closing its cell and row. This
      /// order keeps the tags nested. It then opens the third row's cell for wb_table4_815_6L2.
      /// </summary>
      protected void wb_table3_24_6L2e( bool wbgen )
      {
         if ( wbgen )
         {
            GxWebStd.gx_div_end( context, "left", "top", "div");
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "</tr>") ;
            context.WriteHtmlText( "<tr>") ;
            context.WriteHtmlText( "<td>") ;
            wb_table4_815_6L2( true) ;
         }
         else
         {
            // The false path skips the closing tags but still continues the chain.
            wb_table4_815_6L2( false) ;
         }
      }

      /// <summary>
      /// Closes the third row, then the tbody and table opened by gx_table_start, before handing
      /// control to wb_table1_3_6L2e. Writing these closing tags in any other order would leave the
      /// table markup mis-nested.
      /// </summary>
      protected void wb_table4_815_6L2e( bool wbgen )
      {
         if ( wbgen )
         {
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "</tr>") ;
            context.WriteHtmlText( "</tbody>") ;
            context.WriteHtmlText( "</table>") ;
            wb_table1_3_6L2e( true) ;
         }
         else
         {
            // With wbgen false the closing tags are not written, and control passes on unchanged.
            wb_table1_3_6L2e( false) ;
         }
      }

   }

}
