/*
 * Builds the print filter, paginates the grid, fills the branch combo and writes the panel's HTML
 * table layout. S122 copies the screen's filter fields into a fresh SdtSDTFiltrosPELNORA119 and
 * then calls pdbg001 with the AV17SDTNUC021 collection serialized as XML. E22D52 runs once per
 * refresh, guarded by gx_refresh_fired. It turns the grid's record count and the AV41Mostrando2
 * page size into a page count, a page-number combo and the enabled state of four navigation
 * buttons. S112 lists the branches for a RUC from cursor 1 into cmbavCombo_empcodigo. The wb_table
 * routines emit nested HTML tables, or only recurse when asked not to generate.
 */
using System;
using GeneXus.Procedure;
using GeneXus.XML;
using GeneXus.Application;
using GeneXus.Utils;
using GeneXus.SecurityModel;
using GeneXus.WebComponents;
using GeneXus.WebControls;
using GeneXus.Metadata;
using GeneXus.Data.NTier;
using GeneXus.Http;
using GeneXus.Programs;
using GeneXus.Storage;
namespace GeneXus.Programs {
   public partial class pelnora119_new : GXDataArea, System.Web.SessionState.IRequiresSessionState
   {
      private short AV31Filtro_FilTipoTarefa ;
      private short AV24Filtro_CFETipo ;
      private short AV27Filtro_TipoData ;
      private short AV41Mostrando2 ;
      private short AV43PagAtual ;
      private short AV44TotalPaginas ;
      private short AV45i ;
      private int subGridfila_Rows ;
      private int AV26Filtro_CFENumero ;
      private int bttBtn_primeiro_Enabled ;
      private int bttBtn_anterior_Enabled ;
      private int bttBtn_proximo_Enabled ;
      private int bttBtn_ultimo_Enabled ;
      private long A1EmpCodigo ;
      private long AV48Combo_EmpCodigo ;
      private long AV30Filtro_FilSequencial ;
      private long AV33Filtro_EmpCodigo ;
      private long AV47TotalRegistros_Num ;
      private string TempTags ;
      private string ClassString ;
      private string StyleString ;
      private string AV58Pgmname ;
      private string AV34Filtro_EmpRUC ;
      private string cmbavPagatual_Internalname ;
      private string bttBtn_primeiro_Class ;
      private string bttBtn_primeiro_Internalname ;
      private string bttBtn_anterior_Class ;
      private string bttBtn_anterior_Internalname ;
      private string bttBtn_proximo_Class ;
      private string bttBtn_proximo_Internalname ;
      private string bttBtn_ultimo_Class ;
      private string bttBtn_ultimo_Internalname ;
      private string A156EmpRuc ;
      private string sStyleString ;
      private string tblTblconteudo_Internalname ;
      private string bttButton1_Internalname ;
      private string bttButton1_Jsonclick ;
      private DateTime AV38DataHorIni ;
      private DateTime AV39DataHorFim ;
      /// <summary>
      /// Scratch value that S122 uses to hand a time-cleared date to the SDT's Dataini and Datafim
      /// properties.
      /// </summary>
      private DateTime GXt_dtime1 ;
      private DateTime AV28Filtro_DataIni ;
      private DateTime AV29Filtro_DataFim ;
      /// <summary>
      /// Set by E22D52 on its first pass. While it stays true, later calls skip the whole paging
      /// calculation.
      /// </summary>
      private bool gx_refresh_fired ;
      private string A563EmpNomSucursal ;
      private string AV32Filtro_FilStatus ;
      private string AV25Filtro_CFESerie ;
      private string AV42TotalRegistros ;
      /// <summary>
      /// Collection of SdtSDTNUC021_Item entries. S122 serializes it to XML with the root name
      /// "SDTNUC021".
      /// </summary>
      [ObjectCollection(ItemType=typeof( SdtSDTNUC021_Item ))]
      private IGxCollection AV17SDTNUC021 ;
      private GXCombobox cmbavCombo_empcodigo ;
      private GXCombobox cmbavPagatual ;
      private IDataStoreProvider pr_default ;
      /// <summary>
      /// Row buffers that cursor H00D53 fills. S112 reads index 0 after each execute or readNext,
      /// which holds the current row.
      /// </summary>
      private string[] H00D53_A156EmpRuc ;
      private string[] H00D53_A563EmpNomSucursal ;
      private long[] H00D53_A1EmpCodigo ;
      private SdtSDTFiltrosPELNORA119 AV40SDTFiltrosPELNORA119 ;

      /// <summary>
      /// Assigns every filter property on a new SDT instance, not on an old one, so no value from
      /// an earlier print carries over. Each assignment is followed by an ajax call so the browser
      /// copy of the SDT stays in step.
      /// </summary>
      protected void S122( )
      {
         /* 'IMPRIMIR' Routine */
         AV40SDTFiltrosPELNORA119 = new SdtSDTFiltrosPELNORA119(context);
         // The start is the initial filter date at midnight. The end is the final date at
         // midnight, moved forward by the three additions below.
         AV38DataHorIni = DateTimeUtil.ResetTime( AV28Filtro_DataIni ) ;
         context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV38DataHorIni", context.localUtil.TToC( AV38DataHorIni, 8, 5, 0, 3, "/", ":", " "));
         AV39DataHorFim = DateTimeUtil.ResetTime( AV29Filtro_DataFim ) ;
         context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV39DataHorFim", context.localUtil.TToC( AV39DataHorFim, 8, 5, 0, 3, "/", ":", " "));
         // 82800 + 3540 + 59 = 86399 seconds, so a final date of 10/05 ends up as 10/05 23:59:59,
         // the last second of that day.
         AV39DataHorFim = DateTimeUtil.TAdd( AV39DataHorFim, 82800);
         context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV39DataHorFim", context.localUtil.TToC( AV39DataHorFim, 8, 5, 0, 3, "/", ":", " "));
         AV39DataHorFim = DateTimeUtil.TAdd( AV39DataHorFim, 3540);
         context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV39DataHorFim", context.localUtil.TToC( AV39DataHorFim, 8, 5, 0, 3, "/", ":", " "));
         AV39DataHorFim = DateTimeUtil.TAdd( AV39DataHorFim, 59);
         context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV39DataHorFim", context.localUtil.TToC( AV39DataHorFim, 8, 5, 0, 3, "/", ":", " "));
         // Picks the company criterion. If both the combo and the filter code are zero, only the
         // RUC text is set. Otherwise a non-zero combo choice wins over the filter code. Example:
         // combo 0 with filter code 12 gives Empcodigo 12; combo 7 with filter code 12 gives
         // Empcodigo 7.
         if ( (0==AV48Combo_EmpCodigo) && (0==AV33Filtro_EmpCodigo) )
         {
            AV40SDTFiltrosPELNORA119.gxTpr_Filruc = AV34Filtro_EmpRUC;
            context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV40SDTFiltrosPELNORA119", AV40SDTFiltrosPELNORA119);
         }
         else
         {
            if ( 0 == AV48Combo_EmpCodigo )
            {
               AV40SDTFiltrosPELNORA119.gxTpr_Empcodigo = AV33Filtro_EmpCodigo;
               context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV40SDTFiltrosPELNORA119", AV40SDTFiltrosPELNORA119);
            }
            else
            {
               AV40SDTFiltrosPELNORA119.gxTpr_Empcodigo = AV48Combo_EmpCodigo;
               context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV40SDTFiltrosPELNORA119", AV40SDTFiltrosPELNORA119);
            }
         }
         AV40SDTFiltrosPELNORA119.gxTpr_Filsequencial = AV30Filtro_FilSequencial;
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV40SDTFiltrosPELNORA119", AV40SDTFiltrosPELNORA119);
         AV40SDTFiltrosPELNORA119.gxTpr_Cfenumero = AV26Filtro_CFENumero;
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV40SDTFiltrosPELNORA119", AV40SDTFiltrosPELNORA119);
         AV40SDTFiltrosPELNORA119.gxTpr_Cfeserie = AV25Filtro_CFESerie;
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV40SDTFiltrosPELNORA119", AV40SDTFiltrosPELNORA119);
         AV40SDTFiltrosPELNORA119.gxTpr_Cfetipo = AV24Filtro_CFETipo;
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV40SDTFiltrosPELNORA119", AV40SDTFiltrosPELNORA119);
         AV40SDTFiltrosPELNORA119.gxTpr_Filtipotarefa = AV31Filtro_FilTipoTarefa;
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV40SDTFiltrosPELNORA119", AV40SDTFiltrosPELNORA119);
         AV40SDTFiltrosPELNORA119.gxTpr_Filstatus = AV32Filtro_FilStatus;
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV40SDTFiltrosPELNORA119", AV40SDTFiltrosPELNORA119);
         AV40SDTFiltrosPELNORA119.gxTpr_Tipodata = AV27Filtro_TipoData;
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV40SDTFiltrosPELNORA119", AV40SDTFiltrosPELNORA119);
         // The SDT dates get ResetTime values, so Datafim is the final date at midnight, not the
         // 23:59:59 value built in AV39DataHorFim.
         GXt_dtime1 = DateTimeUtil.ResetTime( AV28Filtro_DataIni ) ;
         AV40SDTFiltrosPELNORA119.gxTpr_Dataini = GXt_dtime1;
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV40SDTFiltrosPELNORA119", AV40SDTFiltrosPELNORA119);
         GXt_dtime1 = DateTimeUtil.ResetTime( AV29Filtro_DataFim ) ;
         AV40SDTFiltrosPELNORA119.gxTpr_Datafim = GXt_dtime1;
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV40SDTFiltrosPELNORA119", AV40SDTFiltrosPELNORA119);
         // Calls pdbg001 with the program name, the label "SDTNUC001" and the XML of
         // AV17SDTNUC021. The filter SDT built above is not among the arguments.
         new pdbg001(context ).execute(  AV58Pgmname,  "SDTNUC001",  AV17SDTNUC021.ToXml(false, true, "SDTNUC021", "KB_DorraViaUY")) ;
      }

      /// <summary>
      /// Grid load handler. It recomputes the total, the page count, the page combo and the button
      /// states, and pushes each new value to the client.
      /// </summary>
      protected void E22D52( )
      {
         /* Gridfila_Load Routine */
         if ( ! gx_refresh_fired )
         {
            gx_refresh_fired = true;
            // Resets the total to zero and sends it before asking the grid for the real count. The
            // client therefore sees 0 if the count call fails.
            AV47TotalRegistros_Num = 0;
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV47TotalRegistros_Num", StringUtil.LTrim( StringUtil.Str( (decimal)(AV47TotalRegistros_Num), 10, 0)));
            AV47TotalRegistros_Num = subGridfila_Recordcount( );
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV47TotalRegistros_Num", StringUtil.LTrim( StringUtil.Str( (decimal)(AV47TotalRegistros_Num), 10, 0)));
            // Holds the same total as the number, trimmed to text, for display.
            AV42TotalRegistros = StringUtil.Trim( StringUtil.Str( (decimal)(AV47TotalRegistros_Num), 10, 0));
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV42TotalRegistros", AV42TotalRegistros);
            // The grid page size is taken from AV41Mostrando2, the same value used below as the
            // divisor for the page count.
            subGridfila_Rows = (int)(AV41Mostrando2);
            // Clears the page combo so that only this load's page numbers remain in it.
            cmbavPagatual.removeAllItems();
            if ( AV47TotalRegistros_Num != 0 )
            {
               // Ceiling division in two steps. Example: 45 records at 10 per page truncate to 4.
               // The remainder of 5 is non-zero, so the next step raises it to 5 pages. With 40
               // records the result stays at 4.
               AV44TotalPaginas = (short)(NumberUtil.Trunc( AV47TotalRegistros_Num/ (decimal)(AV41Mostrando2), 0));
               context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV44TotalPaginas", StringUtil.LTrim( StringUtil.Str( (decimal)(AV44TotalPaginas), 4, 0)));
               if ( AV47TotalRegistros_Num%AV41Mostrando2 != 0 )
               {
                  AV44TotalPaginas = (short)(AV44TotalPaginas+1);
                  context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV44TotalPaginas", StringUtil.LTrim( StringUtil.Str( (decimal)(AV44TotalPaginas), 4, 0)));
               }
            }
            else
            {
               // No records means zero pages. The branch below then shows a single "0" entry in
               // the combo.
               AV44TotalPaginas = 0;
               context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV44TotalPaginas", StringUtil.LTrim( StringUtil.Str( (decimal)(AV44TotalPaginas), 4, 0)));
            }
            // With zero or one page the combo is disabled and holds only that one value.
            // AV43PagAtual is set to that value to match.
            if ( AV44TotalPaginas == 0 )
            {
               cmbavPagatual.Enabled = 0;
               context.httpAjaxContext.ajax_rsp_assign_prop("", false, cmbavPagatual_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(cmbavPagatual.Enabled), 5, 0)));
               cmbavPagatual.addItem("0", "0", 0);
               AV43PagAtual = 0;
               context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV43PagAtual", StringUtil.LTrim( StringUtil.Str( (decimal)(AV43PagAtual), 4, 0)));
            }
            else if ( AV44TotalPaginas == 1 )
            {
               cmbavPagatual.Enabled = 0;
               context.httpAjaxContext.ajax_rsp_assign_prop("", false, cmbavPagatual_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(cmbavPagatual.Enabled), 5, 0)));
               cmbavPagatual.addItem("1", "1", 0);
               AV43PagAtual = 1;
               context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV43PagAtual", StringUtil.LTrim( StringUtil.Str( (decimal)(AV43PagAtual), 4, 0)));
            }
            else
            {
               // With more than one page the combo is enabled and lists up to eleven page numbers
               // around the current grid page.
               cmbavPagatual.Enabled = 1;
               context.httpAjaxContext.ajax_rsp_assign_prop("", false, cmbavPagatual_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(cmbavPagatual.Enabled), 5, 0)));
               // The window starts five pages before the current page. A negative start is moved
               // to 1. A start of 0, which happens when the current page is 5, is kept, and the
               // range check in the loop skips it.
               AV45i = (short)(subGridfila_Currentpage()-5);
               context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV45i", StringUtil.LTrim( StringUtil.Str( (decimal)(AV45i), 4, 0)));
               if ( AV45i < 0 )
               {
                  AV45i = 1;
                  context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV45i", StringUtil.LTrim( StringUtil.Str( (decimal)(AV45i), 4, 0)));
               }
               // Example: current page 7 of 9 gives i from 2 to 12. The check below adds only 2 to
               // 9, so the numbers past the page count are left out.
               while ( AV45i <= subGridfila_Currentpage()+5 )
               {
                  if ( AV45i > 0 && AV45i <= AV44TotalPaginas )
                  {
                     cmbavPagatual.addItem(StringUtil.Trim( StringUtil.Str( (decimal)(AV45i), 4, 0)), StringUtil.Trim( StringUtil.Str( (decimal)(AV45i), 4, 0)), 0);
                  }
                  AV45i = (short)(AV45i+1);
                  context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV45i", StringUtil.LTrim( StringUtil.Str( (decimal)(AV45i), 4, 0)));
               }
               // The combo's selected value follows the grid's actual current page, not anything
               // the user typed in.
               AV43PagAtual = (short)(subGridfila_Currentpage());
               context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV43PagAtual", StringUtil.LTrim( StringUtil.Str( (decimal)(AV43PagAtual), 4, 0)));
            }
            // On page 1, First and Previous are shown inactive. Next and Last are active only if
            // the grid has more than one page. This branch is tested first, so a single-page grid
            // ends here, not in the last-page case.
            if ( subGridfila_Currentpage() == 1 )
            {
               bttBtn_primeiro_Class = "paginacao_inativa";
               context.httpAjaxContext.ajax_rsp_assign_prop("", false, bttBtn_primeiro_Internalname, "Class", bttBtn_primeiro_Class);
               bttBtn_primeiro_Enabled = 0;
               context.httpAjaxContext.ajax_rsp_assign_prop("", false, bttBtn_primeiro_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(bttBtn_primeiro_Enabled), 5, 0)));
               bttBtn_anterior_Class = "paginacao_inativa";
               context.httpAjaxContext.ajax_rsp_assign_prop("", false, bttBtn_anterior_Internalname, "Class", bttBtn_anterior_Class);
               bttBtn_anterior_Enabled = 0;
               context.httpAjaxContext.ajax_rsp_assign_prop("", false, bttBtn_anterior_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(bttBtn_anterior_Enabled), 5, 0)));
               if ( subGridfila_Pagecount() > 1 )
               {
                  bttBtn_proximo_Class = "paginacao_ativa";
                  context.httpAjaxContext.ajax_rsp_assign_prop("", false, bttBtn_proximo_Internalname, "Class", bttBtn_proximo_Class);
                  bttBtn_proximo_Enabled = 1;
                  context.httpAjaxContext.ajax_rsp_assign_prop("", false, bttBtn_proximo_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(bttBtn_proximo_Enabled), 5, 0)));
                  bttBtn_ultimo_Class = "paginacao_ativa";
                  context.httpAjaxContext.ajax_rsp_assign_prop("", false, bttBtn_ultimo_Internalname, "Class", bttBtn_ultimo_Class);
                  bttBtn_ultimo_Enabled = 1;
                  context.httpAjaxContext.ajax_rsp_assign_prop("", false, bttBtn_ultimo_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(bttBtn_ultimo_Enabled), 5, 0)));
               }
               else
               {
                  bttBtn_proximo_Class = "paginacao_inativa";
                  context.httpAjaxContext.ajax_rsp_assign_prop("", false, bttBtn_proximo_Internalname, "Class", bttBtn_proximo_Class);
                  bttBtn_proximo_Enabled = 0;
                  context.httpAjaxContext.ajax_rsp_assign_prop("", false, bttBtn_proximo_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(bttBtn_proximo_Enabled), 5, 0)));
                  bttBtn_ultimo_Class = "paginacao_inativa";
                  context.httpAjaxContext.ajax_rsp_assign_prop("", false, bttBtn_ultimo_Internalname, "Class", bttBtn_ultimo_Class);
                  bttBtn_ultimo_Enabled = 0;
                  context.httpAjaxContext.ajax_rsp_assign_prop("", false, bttBtn_ultimo_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(bttBtn_ultimo_Enabled), 5, 0)));
               }
            }
            else if ( subGridfila_Currentpage() == subGridfila_Pagecount( ) )
            {
               bttBtn_primeiro_Class = "paginacao_ativa";
               context.httpAjaxContext.ajax_rsp_assign_prop("", false, bttBtn_primeiro_Internalname, "Class", bttBtn_primeiro_Class);
               bttBtn_primeiro_Enabled = 1;
               context.httpAjaxContext.ajax_rsp_assign_prop("", false, bttBtn_primeiro_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(bttBtn_primeiro_Enabled), 5, 0)));
               bttBtn_anterior_Class = "paginacao_ativa";
               context.httpAjaxContext.ajax_rsp_assign_prop("", false, bttBtn_anterior_Internalname, "Class", bttBtn_anterior_Class);
               bttBtn_anterior_Enabled = 1;
               context.httpAjaxContext.ajax_rsp_assign_prop("", false, bttBtn_anterior_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(bttBtn_anterior_Enabled), 5, 0)));
               bttBtn_proximo_Class = "paginacao_inativa";
               context.httpAjaxContext.ajax_rsp_assign_prop("", false, bttBtn_proximo_Internalname, "Class", bttBtn_proximo_Class);
               bttBtn_proximo_Enabled = 0;
               context.httpAjaxContext.ajax_rsp_assign_prop("", false, bttBtn_proximo_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(bttBtn_proximo_Enabled), 5, 0)));
               bttBtn_ultimo_Class = "paginacao_inativa";
               context.httpAjaxContext.ajax_rsp_assign_prop("", false, bttBtn_ultimo_Internalname, "Class", bttBtn_ultimo_Class);
               bttBtn_ultimo_Enabled = 0;
               context.httpAjaxContext.ajax_rsp_assign_prop("", false, bttBtn_ultimo_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(bttBtn_ultimo_Enabled), 5, 0)));
            }
            else
            {
               // On a middle page all four navigation buttons are active. Each button gets both
               // the "paginacao_ativa" class and Enabled = 1.
               bttBtn_primeiro_Class = "paginacao_ativa";
               context.httpAjaxContext.ajax_rsp_assign_prop("", false, bttBtn_primeiro_Internalname, "Class", bttBtn_primeiro_Class);
               bttBtn_primeiro_Enabled = 1;
               context.httpAjaxContext.ajax_rsp_assign_prop("", false, bttBtn_primeiro_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(bttBtn_primeiro_Enabled), 5, 0)));
               bttBtn_anterior_Class = "paginacao_ativa";
               context.httpAjaxContext.ajax_rsp_assign_prop("", false, bttBtn_anterior_Internalname, "Class", bttBtn_anterior_Class);
               bttBtn_anterior_Enabled = 1;
               context.httpAjaxContext.ajax_rsp_assign_prop("", false, bttBtn_anterior_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(bttBtn_anterior_Enabled), 5, 0)));
               bttBtn_proximo_Class = "paginacao_ativa";
               context.httpAjaxContext.ajax_rsp_assign_prop("", false, bttBtn_proximo_Internalname, "Class", bttBtn_proximo_Class);
               bttBtn_proximo_Enabled = 1;
               context.httpAjaxContext.ajax_rsp_assign_prop("", false, bttBtn_proximo_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(bttBtn_proximo_Enabled), 5, 0)));
               bttBtn_ultimo_Class = "paginacao_ativa";
               context.httpAjaxContext.ajax_rsp_assign_prop("", false, bttBtn_ultimo_Internalname, "Class", bttBtn_ultimo_Class);
               bttBtn_ultimo_Enabled = 1;
               context.httpAjaxContext.ajax_rsp_assign_prop("", false, bttBtn_ultimo_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(bttBtn_ultimo_Enabled), 5, 0)));
            }
         }
      }

      /// <summary>
      /// Rebuilds the branch combo. The first entry always has value "0" and empty text. A zero
      /// value elsewhere in this code means that no branch was chosen.
      /// </summary>
      protected void S112( )
      {
         cmbavCombo_empcodigo.removeAllItems();
         cmbavCombo_empcodigo.addItem("0", "", 0);
         // The cursor runs only when the RUC filter is non-blank after RTrim. Otherwise the combo
         // keeps just the empty entry.
         if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV34Filtro_EmpRUC)) )
         {
            /* Using cursor H00D53 */
            pr_default.execute(1, new Object[] {AV34Filtro_EmpRUC});
            // Reads rows until the cursor reports status 101. Each row adds one combo item: the
            // company code as the value, trimmed to text, and the branch name as the label.
            while ( (pr_default.getStatus(1) != 101) )
            {
               A156EmpRuc = H00D53_A156EmpRuc[0];
               context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A156EmpRuc", A156EmpRuc);
               A563EmpNomSucursal = H00D53_A563EmpNomSucursal[0];
               context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A563EmpNomSucursal", A563EmpNomSucursal);
               A1EmpCodigo = H00D53_A1EmpCodigo[0];
               cmbavCombo_empcodigo.addItem(StringUtil.Trim( StringUtil.Str( (decimal)(A1EmpCodigo), 10, 0)), A563EmpNomSucursal, 0);
               pr_default.readNext(1);
            }
            // Closes cursor 1 after the loop, so a later S112 call can execute it again with a new
            // RUC.
            pr_default.close(1);
         }
      }

      /// <summary>
      /// With wbgen true, it opens a content table at 100% width, a tbody, a row and a full-width
      /// cell, then nests table 2 inside that cell. With false, it writes nothing here and only
      /// passes the flag on, so the nested routines still run.
      /// </summary>
      protected void wb_table1_5_D52( bool wbgen )
      {
         if ( wbgen )
         {
            /* Table start */
            sStyleString = "";
            sStyleString = sStyleString + " width: "+StringUtil.LTrim( StringUtil.Str( (decimal)(100), 10, 0))+"%;";
            GxWebStd.gx_table_start( context, tblTblconteudo_Internalname, tblTblconteudo_Internalname, "", "Table", 0, "", "", 0, 0, sStyleString, "", 0);
            /* Table Body */
            context.WriteHtmlText( "<tbody>") ;
            /* Table Cell Left */
            context.WriteHtmlText( "<tr>") ;
            context.WriteHtmlText( "<td style=\""+CSSHelper.Prettify( "width:100%")+"\">") ;
            wb_table2_8_D52( true) ;
         }
         else
         {
            wb_table2_8_D52( false) ;
         }
      }

      /// <summary>
      /// Closing half of table 2. With wbgen true, it writes the "Buscar" button, closes the
      /// current cell and opens a right-aligned, bottom-aligned cell that holds table 3. With
      /// false, it only passes the flag on to table 3.
      /// </summary>
      protected void wb_table2_8_D52e( bool wbgen )
      {
         if ( wbgen )
         {
            TempTags = "  onfocus=\"gx.evt.onfocus(this, 110,'',false,'',0)\"";
            ClassString = "btn-primario btn-md mt10";
            StyleString = "";
            // The button's click script sets grid event 127 and fires the 'BUSCAR' event. The
            // onfocus handler in TempTags passes 110 to gx.evt.onfocus.
            GxWebStd.gx_button_ctrl( context, bttButton1_Internalname, "gx.evt.setGridEvt("+StringUtil.Str( (decimal)(127), 3, 0)+",null);", "Buscar", bttButton1_Jsonclick, 5, "Buscar", "", StyleString, ClassString, 1, 1, "standard", "'"+""+"'"+",false,"+"'"+"E\\'BUSCAR\\'."+"'", TempTags, "", context.GetButtonType( ), "HLP_PELNORA119_NEW.htm");
            context.WriteHtmlText( "</td>") ;
            /* Table Cell */
            context.WriteHtmlText( "<td data-align=\"right\"  style=\""+CSSHelper.Prettify( "text-align:-khtml-right;text-align:-moz-right;text-align:-webkit-right;vertical-align:bottom")+"\">") ;
            wb_table3_112_D52( true) ;
         }
         else
         {
            wb_table3_112_D52( false) ;
         }
      }

   }

}
