/*
 * Renders and drives a report-export page with two grids, a basic/advanced filter switch handled
 * by inline jQuery, and a "Generar informe" button. S182 turns the chosen filter mode and the
 * advanced filter values into fields of the AV34SDTCamposExportar structure. S112 appends CSS and
 * a tab-switching script to the page header, using the mode flag that S182 sets. E425N3 sends one
 * Grdexportado row per field in that structure. The wb_table methods form a chain of opener/closer
 * pairs: each opener writes opening markup and calls the next method, and each closer ends its
 * markup and calls the closer one level out; when wbgen is false, no markup is written and false
 * is passed down the chain.
 */
using System;
using System.Web;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Cache;
using GeneXus.Data;
using GeneXus.Procedure;
using GeneXus.Reorganization;
using GeneXus.Utils;
using GeneXus.Web;
using GeneXus.Web.Security;
using GeneXus.Programs;
using GeneXus.Http;
using GeneXus.Http.Server;
namespace GeneXus.Programs {
   public partial class renvivel026 : GXDataArea , System.Web.SessionState.IRequiresSessionState
   {
      /// <summary>
      /// Turns the one-letter mode code in AV151sFilAvanzado into the AV148isFiltroAvancado flag,
      /// then copies that flag and the advanced filter values into AV34SDTCamposExportar. S112
      /// reads the same flag to choose which panel shows first.
      /// </summary>
      protected void S182( )
      {
         /* 'ATUALIZACAO' Routine */
         returnInSub = false;
         // Only an exact "A" selects advanced mode. The "B" that the basic-tab click handler
         // writes gives false, and so does any other text or an empty value.
         if ( StringUtil.StrCmp(AV151sFilAvanzado, "A") == 0 )
         {
            AV148isFiltroAvancado = true;
            // AssignAttri queues the new flag value in the ajax response so the client copy of the
            // variable matches the server.
            AssignAttri("", false, "AV148isFiltroAvancado", AV148isFiltroAvancado);
         }
         else
         {
            AV148isFiltroAvancado = false;
            AssignAttri("", false, "AV148isFiltroAvancado", AV148isFiltroAvancado);
         }
         AV34SDTCamposExportar.gxTpr_Isfiltroavancado = AV148isFiltroAvancado;
         // The structure is handed to the ajax response at this point, before the filter fields
         // below are copied into it.
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV34SDTCamposExportar", AV34SDTCamposExportar);
         // Each cfe_ variable goes to the Filtrosavancados property with the same numeric suffix.
         // A new filter field reaches the export structure only if a matching line is added here.
         AV34SDTCamposExportar.gxTpr_Filtrosavancados.gxTpr_Cfe_101 = AV106cfe_101;
         AV34SDTCamposExportar.gxTpr_Filtrosavancados.gxTpr_Cfe_102 = AV107cfe_102;
         AV34SDTCamposExportar.gxTpr_Filtrosavancados.gxTpr_Cfe_103 = AV108cfe_103;
         AV34SDTCamposExportar.gxTpr_Filtrosavancados.gxTpr_Cfe_111 = AV109cfe_111;
         AV34SDTCamposExportar.gxTpr_Filtrosavancados.gxTpr_Cfe_112 = AV110cfe_112;
         AV34SDTCamposExportar.gxTpr_Filtrosavancados.gxTpr_Cfe_113 = AV111cfe_113;
         AV34SDTCamposExportar.gxTpr_Filtrosavancados.gxTpr_Cfe_121 = AV112cfe_121;
         AV34SDTCamposExportar.gxTpr_Filtrosavancados.gxTpr_Cfe_122 = AV113cfe_122;
         AV34SDTCamposExportar.gxTpr_Filtrosavancados.gxTpr_Cfe_123 = AV114cfe_123;
         AV34SDTCamposExportar.gxTpr_Filtrosavancados.gxTpr_Cfe_124 = AV115cfe_124;
         AV34SDTCamposExportar.gxTpr_Filtrosavancados.gxTpr_Cfe_131 = AV116cfe_131;
         AV34SDTCamposExportar.gxTpr_Filtrosavancados.gxTpr_Cfe_132 = AV117cfe_132;
         AV34SDTCamposExportar.gxTpr_Filtrosavancados.gxTpr_Cfe_133 = AV118cfe_133;
         AV34SDTCamposExportar.gxTpr_Filtrosavancados.gxTpr_Cfe_141 = AV119cfe_141;
         AV34SDTCamposExportar.gxTpr_Filtrosavancados.gxTpr_Cfe_142 = AV120cfe_142;
         AV34SDTCamposExportar.gxTpr_Filtrosavancados.gxTpr_Cfe_143 = AV121cfe_143;
         AV34SDTCamposExportar.gxTpr_Filtrosavancados.gxTpr_Cfe_151 = AV122cfe_151;
         AV34SDTCamposExportar.gxTpr_Filtrosavancados.gxTpr_Cfe_152 = AV123cfe_152;
         AV34SDTCamposExportar.gxTpr_Filtrosavancados.gxTpr_Cfe_153 = AV124cfe_153;
         AV34SDTCamposExportar.gxTpr_Filtrosavancados.gxTpr_Cfe_181 = AV125cfe_181;
         AV34SDTCamposExportar.gxTpr_Filtrosavancados.gxTpr_Cfe_182 = AV126cfe_182;
         AV34SDTCamposExportar.gxTpr_Filtrosavancados.gxTpr_Cfe_201 = AV127cfe_201;
         AV34SDTCamposExportar.gxTpr_Filtrosavancados.gxTpr_Cfe_202 = AV128cfe_202;
         AV34SDTCamposExportar.gxTpr_Filtrosavancados.gxTpr_Cfe_203 = AV129cfe_203;
         AV34SDTCamposExportar.gxTpr_Filtrosavancados.gxTpr_Cfe_211 = AV130cfe_211;
         AV34SDTCamposExportar.gxTpr_Filtrosavancados.gxTpr_Cfe_212 = AV131cfe_212;
         AV34SDTCamposExportar.gxTpr_Filtrosavancados.gxTpr_Cfe_213 = AV132cfe_213;
         AV34SDTCamposExportar.gxTpr_Filtrosavancados.gxTpr_Cfe_221 = AV133cfe_221;
         AV34SDTCamposExportar.gxTpr_Filtrosavancados.gxTpr_Cfe_222 = AV134cfe_222;
         AV34SDTCamposExportar.gxTpr_Filtrosavancados.gxTpr_Cfe_223 = AV135cfe_223;
         AV34SDTCamposExportar.gxTpr_Filtrosavancados.gxTpr_Cfe_224 = AV136cfe_224;
         AV34SDTCamposExportar.gxTpr_Filtrosavancados.gxTpr_Cfe_231 = AV137cfe_231;
         AV34SDTCamposExportar.gxTpr_Filtrosavancados.gxTpr_Cfe_232 = AV138cfe_232;
         AV34SDTCamposExportar.gxTpr_Filtrosavancados.gxTpr_Cfe_233 = AV139cfe_233;
         AV34SDTCamposExportar.gxTpr_Filtrosavancados.gxTpr_Cfe_241 = AV140cfe_241;
         AV34SDTCamposExportar.gxTpr_Filtrosavancados.gxTpr_Cfe_242 = AV141cfe_242;
         AV34SDTCamposExportar.gxTpr_Filtrosavancados.gxTpr_Cfe_243 = AV142cfe_243;
         AV34SDTCamposExportar.gxTpr_Filtrosavancados.gxTpr_Cfe_251 = AV143cfe_251;
         AV34SDTCamposExportar.gxTpr_Filtrosavancados.gxTpr_Cfe_252 = AV144cfe_252;
         AV34SDTCamposExportar.gxTpr_Filtrosavancados.gxTpr_Cfe_253 = AV145cfe_253;
         AV34SDTCamposExportar.gxTpr_Filtrosavancados.gxTpr_Cfe_281 = AV146cfe_281;
         AV34SDTCamposExportar.gxTpr_Filtrosavancados.gxTpr_Cfe_282 = AV147cfe_282;
      }

      /// <summary>
      /// Builds the page-head additions. It writes CSS for the tab and type cells, labels and
      /// checkboxes, then a jQuery script that shows one of the two filter panels and swaps them
      /// when a tab is clicked. The panel shown first follows the value that AV148isFiltroAvancado
      /// holds when this runs.
      /// </summary>
      protected void S112( )
      {
         /* 'INALIZAR' Routine */
         returnInSub = false;
         // The CSS is appended rather than assigned, so earlier header content stays. The rules
         // remove padding from the cells with ids CELLTIPOS and CELLABAS and shift checkboxes 2px
         // down so they line up with their inline-block labels.
         Form.Headerrawhtml = Form.Headerrawhtml+"<style type=\"text/css\">"+StringUtil.NewLine()+"	#CELLTIPOS, #CELLABAS {"+StringUtil.NewLine()+"		padding: 0px;"+StringUtil.NewLine()+"	}"+StringUtil.NewLine()+"	label {"+StringUtil.NewLine()+"		display: inline-block;"+StringUtil.NewLine()+"	}"+StringUtil.NewLine()+"	input[type=checkbox] {"+StringUtil.NewLine()+"		padding: 0px;"+StringUtil.NewLine()+"		margin:0px;"+StringUtil.NewLine()+"		position: relative;"+StringUtil.NewLine()+"		top: 2px;"+StringUtil.NewLine()+"		overflow: hidden;"+StringUtil.NewLine()+"	}"+StringUtil.NewLine()+"</style>"+StringUtil.NewLine()+"";
         if ( AV148isFiltroAvancado )
         {
            // Each caption is an anchor with id btnfilbasico or btnfilavanzado. The click handlers
            // built below find the tabs by these ids, so the ids in the captions and the script
            // must stay the same.
            lblTxtbtn_Caption = "<span class=\"link_mais_filtros\"><b><a id=\"btnfilbasico\" class=\"link_mais_filtros\">Filtro Básico</a></b></span>";
            // AssignProp sends the caption to the client, so an ajax refresh updates the label
            // text as well as a full render.
            AssignProp("", false, lblTxtbtn_Internalname, "Caption", lblTxtbtn_Caption, true);
            lblTxtbtn2_Caption = "<span class=\"link_mais_filtros\"><b><a id=\"btnfilavanzado\" class=\"link_mais_filtros\">Filtro Avanzado</a></b></span>";
            AssignProp("", false, lblTxtbtn2_Internalname, "Caption", lblTxtbtn2_Caption, true);
         }
         else
         {
            lblTxtbtn_Caption = "<span class=\"link_mais_filtros\"><b><a id=\"btnfilbasico\" class=\"link_mais_filtros\">Filtro Básico</a></b></span>";
            AssignProp("", false, lblTxtbtn_Internalname, "Caption", lblTxtbtn_Caption, true);
            lblTxtbtn2_Caption = "<span class=\"link_mais_filtros\"><b><a id=\"btnfilavanzado\" class=\"link_mais_filtros\">Filtro Avanzado</a></b></span>";
            AssignProp("", false, lblTxtbtn2_Internalname, "Caption", lblTxtbtn2_Caption, true);
         }
         // The script is built as one string and runs on document ready. The elements it hides and
         // binds must therefore already be in the page markup written by the wb_table methods.
         AV149JSFiltros = "<script>"+StringUtil.NewLine();
         AV149JSFiltros = AV149JSFiltros+"  $(document).ready(function(){"+StringUtil.NewLine();
         // Sets the initial state. In advanced mode the basic panel is hidden and DIVABA2 is
         // marked selected; in basic mode the advanced panel is hidden and DIVABA1 is selected.
         if ( AV148isFiltroAvancado )
         {
            AV149JSFiltros = AV149JSFiltros+"    $(\"#FILTROBASICO\").hide();"+StringUtil.NewLine();
            AV149JSFiltros = AV149JSFiltros+"    $(\"#DIVABA1\").addClass(\"divAbaNaoSelecionada\");"+StringUtil.NewLine();
            AV149JSFiltros = AV149JSFiltros+"    $(\"#DIVABA2\").addClass(\"divAbaSelecionada\");"+StringUtil.NewLine();
         }
         else
         {
            AV149JSFiltros = AV149JSFiltros+"    $(\"#FILTROAVANCADO\").hide();"+StringUtil.NewLine();
            AV149JSFiltros = AV149JSFiltros+"    $(\"#DIVABA1\").addClass(\"divAbaSelecionada\");"+StringUtil.NewLine();
            AV149JSFiltros = AV149JSFiltros+"    $(\"#DIVABA2\").addClass(\"divAbaNaoSelecionada\");"+StringUtil.NewLine();
         }
         // Each handler first removes both tab classes from both tabs and then adds one class to
         // each. This way, repeated clicks never leave a tab carrying both classes.
         AV149JSFiltros = AV149JSFiltros+"    $(\"#btnfilbasico\").click(function(){"+StringUtil.NewLine();
         AV149JSFiltros = AV149JSFiltros+"      $(\"#FILTROBASICO\").show();"+StringUtil.NewLine();
         AV149JSFiltros = AV149JSFiltros+"      $(\"#FILTROAVANCADO\").hide();"+StringUtil.NewLine();
         AV149JSFiltros = AV149JSFiltros+"    	 $(\"#DIVABA1\").removeClass(\"divAbaNaoSelecionada\");"+StringUtil.NewLine();
         AV149JSFiltros = AV149JSFiltros+"    	 $(\"#DIVABA1\").removeClass(\"divAbaSelecionada\");"+StringUtil.NewLine();
         AV149JSFiltros = AV149JSFiltros+"    	 $(\"#DIVABA2\").removeClass(\"divAbaSelecionada\");"+StringUtil.NewLine();
         AV149JSFiltros = AV149JSFiltros+"    	 $(\"#DIVABA2\").removeClass(\"divAbaNaoSelecionada\");"+StringUtil.NewLine();
         AV149JSFiltros = AV149JSFiltros+"    	 $(\"#DIVABA1\").addClass(\"divAbaSelecionada\");"+StringUtil.NewLine();
         AV149JSFiltros = AV149JSFiltros+"    	 $(\"#DIVABA2\").addClass(\"divAbaNaoSelecionada\");"+StringUtil.NewLine();
         // Puts fixed text back into both links, which replaces any inner markup they held.
         AV149JSFiltros = AV149JSFiltros+"      document.getElementById(\"btnfilbasico\").innerHTML = \"Filtro Básico\";"+StringUtil.NewLine();
         AV149JSFiltros = AV149JSFiltros+"      document.getElementById(\"btnfilavanzado\").innerHTML = \"Filtro Avanzado\";"+StringUtil.NewLine();
         // Writes "B" into the input whose id is edtavSfilavanzado_Internalname. A later post then
         // carries the basic mode in that field, using the same one-letter codes S182 checks
         // against "A".
         AV149JSFiltros = AV149JSFiltros+"      document.getElementById(\""+edtavSfilavanzado_Internalname+"\").value = \"B\";"+StringUtil.NewLine();
         AV149JSFiltros = AV149JSFiltros+"    });"+StringUtil.NewLine();
         AV149JSFiltros = AV149JSFiltros+"    $(\"#btnfilavanzado\").click(function(){"+StringUtil.NewLine();
         AV149JSFiltros = AV149JSFiltros+"        $(\"#FILTROAVANCADO\").show();"+StringUtil.NewLine();
         AV149JSFiltros = AV149JSFiltros+"        $(\"#FILTROBASICO\").hide();"+StringUtil.NewLine();
         AV149JSFiltros = AV149JSFiltros+"    	   $(\"#DIVABA1\").removeClass(\"divAbaSelecionada\");"+StringUtil.NewLine();
         AV149JSFiltros = AV149JSFiltros+"    	   $(\"#DIVABA1\").removeClass(\"divAbaNaoSelecionada\");"+StringUtil.NewLine();
         AV149JSFiltros = AV149JSFiltros+"    	   $(\"#DIVABA2\").removeClass(\"divAbaSelecionada\");"+StringUtil.NewLine();
         AV149JSFiltros = AV149JSFiltros+"    	   $(\"#DIVABA2\").removeClass(\"divAbaNaoSelecionada\");"+StringUtil.NewLine();
         AV149JSFiltros = AV149JSFiltros+"    	   $(\"#DIVABA1\").addClass(\"divAbaNaoSelecionada\");"+StringUtil.NewLine();
         AV149JSFiltros = AV149JSFiltros+"    	   $(\"#DIVABA2\").addClass(\"divAbaSelecionada\");"+StringUtil.NewLine();
         AV149JSFiltros = AV149JSFiltros+"        document.getElementById(\"btnfilbasico\").innerHTML = \"Filtro Básico\";"+StringUtil.NewLine();
         AV149JSFiltros = AV149JSFiltros+"        document.getElementById(\"btnfilavanzado\").innerHTML = \"Filtro Avanzado\";"+StringUtil.NewLine();
         // This is the advanced-tab counterpart: it writes "A", which is the only value S182
         // treats as advanced mode.
         AV149JSFiltros = AV149JSFiltros+"        document.getElementById(\""+edtavSfilavanzado_Internalname+"\").value = \"A\";"+StringUtil.NewLine();
         AV149JSFiltros = AV149JSFiltros+"    });"+StringUtil.NewLine();
         AV149JSFiltros = AV149JSFiltros+"  });"+StringUtil.NewLine();
         AV149JSFiltros = AV149JSFiltros+"</script>"+StringUtil.NewLine();
         // The script is added after the CSS appended at the top of this routine.
         Form.Headerrawhtml = Form.Headerrawhtml+AV149JSFiltros;
      }

      /// <summary>
      /// Loads Grdexportado by walking the 1-based Camposexportar collection from 1 to Count and
      /// sending one row per field. For example, with 3 fields the index takes the values 1, 2 and
      /// 3 and stops at 4. An empty collection sends no rows.
      /// </summary>
      private void E425N3( )
      {
         /* Grdexportado_Load Routine */
         returnInSub = false;
         AV178GXV6 = 1;
         while ( AV178GXV6 <= AV34SDTCamposExportar.gxTpr_Camposexportar.Count )
         {
            // Item is read with the 1-based index and cast to SdtSDTCampo. The name and
            // description for this row are taken from it before the row is sent.
            AV39SDTCampo = ((SdtSDTCampo)AV34SDTCamposExportar.gxTpr_Camposexportar.Item(AV178GXV6));
            AV32CampoExportadoNome = AV39SDTCampo.gxTpr_Nome;
            AV31CampoExportado = AV39SDTCampo.gxTpr_Descricao;
            // The match is on Nome, not on Descricao. CFEtipo, CFESerie and CFENumero get the
            // delete icon with the extra inactive class and the "Eliminar indisponible" label;
            // every other field gets the active "Eliminar" icon.
            if ( ( StringUtil.StrCmp(AV32CampoExportadoNome, "CFEtipo") == 0 ) || ( StringUtil.StrCmp(AV32CampoExportadoNome, "CFESerie") == 0 ) || ( StringUtil.StrCmp(AV32CampoExportadoNome, "CFENumero") == 0 ) )
            {
               AV30BtnExportadoHTML = "<i class=\"ico ico-x-circle icon-link-sm bcontexto inactive\"><span>Eliminar indisponible</span></i>";
            }
            else
            {
               AV30BtnExportadoHTML = "<i class=\"ico ico-x-circle icon-link-sm bcontexto\"><span>Eliminar</span></i>";
            }
            // A wbStart of -1 is left as it is; any other value becomes 286. That is the grid
            // number used in sendrow_2863's name and in the wbEnd check in wb_table3_271_5N2.
            if ( ! ( ( wbStart == -1 ) ) )
            {
               wbStart = 286;
            }
            // The row sends its own signed name (sendsecurityrow_2863) before its index advances.
            sendrow_2863( ) ;
            // The index advances only after the row has been sent, so the loop ends once Count
            // rows are out.
            AV178GXV6 = (int)(AV178GXV6+1);
         }
         /*  End function Grdexportado_Load */
      }

      /// <summary>
      /// The outermost opener. It writes a full-width container table holding the message label and
      /// the title div, then opens the content div and hands off to wb_table2_11_5N2. None of this
      /// markup is closed here; wb_table3_271_5N2e closes it.
      /// </summary>
      protected void wb_table1_2_5N2( bool wbgen )
      {
         if ( wbgen )
         {
            sStyleString = "";
            // LTrimStr(100, 10, 0) yields "100", so the style reads " width: 100%;".
            sStyleString = sStyleString + " width: " + StringUtil.LTrimStr( (decimal)(100), 10, 0)+"%;";
            GxWebStd.gx_table_start( context, tblTblcontainer_Internalname, tblTblcontainer_Internalname, "", "Table", 0, "", "", 1, 2, sStyleString, "", "", 0);
            context.WriteHtmlText( "<tbody>") ;
            context.WriteHtmlText( "<tr>") ;
            context.WriteHtmlText( "<td>") ;
            /* Static Text */
            GxWebStd.gx_label_ctrl( context, lblTxtmensagem_Internalname, lblTxtmensagem_Caption, "", "", lblTxtmensagem_Jsonclick, "'"+""+"'"+",false,"+"'"+""+"'", "", "", 0, "", 1, 1, 0, 1, "HLP_RENVIVEL026.htm");
            /* Div Control */
            GxWebStd.gx_div_start( context, divDivchamadapag_Internalname, 1, 0, "px", 0, "px", "chamada_pag", "start", "top", "", "", "div");
            /* Static Text */
            GxWebStd.gx_label_ctrl( context, lblTxttitle_Internalname, lblTxttitle_Caption, "", "", lblTxttitle_Jsonclick, "'"+""+"'"+",false,"+"'"+""+"'", "", "", 0, "", 1, 1, 0, 1, "HLP_RENVIVEL026.htm");
            GxWebStd.gx_div_end( context, "start", "top", "div");
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "</tr>") ;
            context.WriteHtmlText( "<tr>") ;
            context.WriteHtmlText( "<td>") ;
            GxWebStd.gx_div_start( context, divDivconteudoboxmeio_Internalname, 1, 0, "px", 0, "px", "conteudo_box_meio", "start", "top", "", "", "div");
            wb_table2_11_5N2( true) ;
         }
         else
         {
            wb_table2_11_5N2( false) ;
         }
         return  ;
      }

      /// <summary>
      /// Writes nothing itself. The filter table is already closed in wb_table7_237_5N2e, so this
      /// method only moves on to the field-grid table.
      /// </summary>
      protected void wb_table2_11_5N2e( bool wbgen )
      {
         if ( wbgen )
         {
            wb_table3_271_5N2( true) ;
         }
         else
         {
            wb_table3_271_5N2( false) ;
         }
         return  ;
      }

      /// <summary>
      /// Closes the content div, cell, row and container table that wb_table1_2_5N2 opened, then
      /// calls wb_table1_2_5N2e.
      /// </summary>
      protected void wb_table3_271_5N2e( bool wbgen )
      {
         if ( wbgen )
         {
            GxWebStd.gx_div_end( context, "start", "top", "div");
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "</tr>") ;
            context.WriteHtmlText( "</tbody>") ;
            context.WriteHtmlText( "</table>") ;
            wb_table1_2_5N2e( true) ;
         }
         else
         {
            wb_table1_2_5N2e( false) ;
         }
         return  ;
      }

      /// <summary>
      /// Writes a two-column table: the "Campos Disponibles" and "Campos a Exportar" headings, grid
      /// 281 on the left, grid 286 on the right and the report button underneath. Every part after
      /// each grid start is gated on wbEnd.
      /// </summary>
      protected void wb_table3_271_5N2( bool wbgen )
      {
         if ( wbgen )
         {
            sStyleString = "";
            sStyleString = sStyleString + " width: " + StringUtil.LTrimStr( (decimal)(100), 10, 0)+"%;";
            GxWebStd.gx_table_start( context, tblTblcampos_Internalname, tblTblcampos_Internalname, "", "tab_cadastro", 0, "", "", 1, 0, sStyleString, "", "", 0);
            context.WriteHtmlText( "<tbody>") ;
            context.WriteHtmlText( "<tr>") ;
            context.WriteHtmlText( "<td style=\""+CSSHelper.Prettify( "width:50%")+"\">") ;
            /* Div Control */
            GxWebStd.gx_div_start( context, divDivtitcamposdisponiveis2_Internalname, 1, 0, "px", 0, "px", "chamada_pag mt0", "start", "top", "", "", "div");
            /* Static Text */
            GxWebStd.gx_label_ctrl( context, lblTxtcamposdisponiveis_Internalname, "Campos Disponibles", "", "", lblTxtcamposdisponiveis_Jsonclick, "'"+""+"'"+",false,"+"'"+""+"'", "", "", 0, "", 1, 1, 0, 1, "HLP_RENVIVEL026.htm");
            GxWebStd.gx_div_end( context, "start", "top", "div");
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "<td style=\""+CSSHelper.Prettify( "width:50%")+"\">") ;
            /* Div Control */
            GxWebStd.gx_div_start( context, divDivtitcamposexportar2_Internalname, 1, 0, "px", 0, "px", "chamada_pag mt0", "start", "top", "", "", "div");
            /* Static Text */
            GxWebStd.gx_label_ctrl( context, lblTxtcamposexportar_Internalname, "Campos a Exportar", "", "", lblTxtcamposexportar_Jsonclick, "'"+""+"'"+",false,"+"'"+""+"'", "", "", 0, "", 1, 1, 0, 1, "HLP_RENVIVEL026.htm");
            GxWebStd.gx_div_end( context, "start", "top", "div");
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "</tr>") ;
            context.WriteHtmlText( "<tr>") ;
            context.WriteHtmlText( "<td style=\""+CSSHelper.Prettify( "vertical-align:top;width:50%")+"\">") ;
            /*  Grid Control  */
            GrddisponivelContainer.SetWrapped(nGXWrapped);
            // Starts the left grid. The code that follows finishes it only when wbEnd equals 281
            // at that point.
            StartGridControl281( ) ;
         }
         // Finishing the left grid also starts the right grid, so the right column is written only
         // after the left grid has ended. wbEnd is reset to 0 so this block does not run again.
         if ( wbEnd == 281 )
         {
            wbEnd = 0;
            // The row count is the next free row index minus one. For example, an index of 6 after
            // five rows gives nRC_GXsfl_281 = 5.
            nRC_GXsfl_281 = (int)(nGXsfl_281_idx-1);
            // In wrapped mode only the raw table and div are closed. In unwrapped mode an empty
            // container div is written and the grid is serialized for the client.
            if ( GrddisponivelContainer.GetWrapped() == 1 )
            {
               context.WriteHtmlText( "</table>") ;
               context.WriteHtmlText( "</div>") ;
            }
            else
            {
               /* End of grid Grddisponivel */
               sStyleString = "";
               context.WriteHtmlText( "<div id=\""+"GrddisponivelContainerDiv"+"\" "+sStyleString+"></div>") ;
               context.httpAjaxContext.ajax_rsp_assign_grid("_Grddisponivel", GrddisponivelContainer, subGrddisponivel_Internalname);
               // Only a full page load gets the grid's JavaScript definition; ajax and SPA
               // responses skip it.
               if ( ! context.isAjaxRequest( ) && ! context.isSpaRequest( ) )
               {
                  GxWebStd.gx_hidden_field( context, "GrddisponivelContainerData", GrddisponivelContainer.ToJavascriptSource());
               }
               // The grid values always go out in the ...DataV hidden field. Ajax and SPA
               // responses use gx_hidden_field, while full loads write a raw input tag with the
               // value in single quotes.
               if ( context.isAjaxRequest( ) || context.isSpaRequest( ) )
               {
                  GxWebStd.gx_hidden_field( context, "GrddisponivelContainerDataV", GrddisponivelContainer.GridValuesHidden());
               }
               else
               {
                  context.WriteHtmlText( "<input type=\"hidden\" "+"name="+"GrddisponivelContainerDataV"+" value='"+GrddisponivelContainer.GridValuesHidden()+"'/>") ;
               }
            }
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "<td style=\""+CSSHelper.Prettify( "vertical-align:top;width:50%")+"\">") ;
            /*  Grid Control  */
            GrdexportadoContainer.SetWrapped(nGXWrapped);
            StartGridControl286( ) ;
         }
         // When wbEnd is anything other than 286, the else branch calls wb_table3_271_5N2e with
         // false. In that case the closing markup of this table and of the outer container is
         // skipped as well.
         if ( wbEnd == 286 )
         {
            wbEnd = 0;
            // The row count uses the same rule as Grddisponivel: the next free index minus one.
            nRC_GXsfl_286 = (int)(nGXsfl_286_idx-1);
            if ( GrdexportadoContainer.GetWrapped() == 1 )
            {
               context.WriteHtmlText( "</table>") ;
               context.WriteHtmlText( "</div>") ;
            }
            else
            {
               /* End of grid Grdexportado */
               sStyleString = "";
               context.WriteHtmlText( "<div id=\""+"GrdexportadoContainerDiv"+"\" "+sStyleString+"></div>") ;
               context.httpAjaxContext.ajax_rsp_assign_grid("_Grdexportado", GrdexportadoContainer, subGrdexportado_Internalname);
               if ( ! context.isAjaxRequest( ) && ! context.isSpaRequest( ) )
               {
                  GxWebStd.gx_hidden_field( context, "GrdexportadoContainerData", GrdexportadoContainer.ToJavascriptSource());
               }
               if ( context.isAjaxRequest( ) || context.isSpaRequest( ) )
               {
                  GxWebStd.gx_hidden_field( context, "GrdexportadoContainerDataV", GrdexportadoContainer.GridValuesHidden());
               }
               else
               {
                  context.WriteHtmlText( "<input type=\"hidden\" "+"name="+"GrdexportadoContainerDataV"+" value='"+GrdexportadoContainer.GridValuesHidden()+"'/>") ;
               }
            }
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "</tr>") ;
            context.WriteHtmlText( "<tr>") ;
            context.WriteHtmlText( "<td data-align=\"right\" colspan=\"2\"  style=\""+CSSHelper.Prettify( "text-align:-khtml-right;text-align:-moz-right;text-align:-webkit-right")+"\">") ;
            // Hooks the button's focus into the client event handler, using 292 as the control
            // number.
            TempTags = "  onfocus=\"gx.evt.onfocus(this, 292,'',false,'',0)\"";
            ClassString = "btn-primario mt10";
            StyleString = "";
            // The onclick sets the grid event context to grid 281 (null row) before the 'GENERAR
            // INFORME' event fires. bttBtnenter_Visible controls whether the button is shown.
            GxWebStd.gx_button_ctrl( context, bttBtnenter_Internalname, StringUtil.RTrim( "gx.evt.setGridEvt("+StringUtil.Str( (decimal)(281), 3, 0)+",null);"), "Generar informe", bttBtnenter_Jsonclick, 5, "Generar informe", "", StyleString, ClassString, bttBtnenter_Visible, 1, "standard", "'"+""+"'"+",false,"+"'"+"E\\'GENERAR INFORME\\'."+"'", TempTags, "", context.GetButtonType( ), "HLP_RENVIVEL026.htm");
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "</tr>") ;
            context.WriteHtmlText( "</tbody>") ;
            context.WriteHtmlText( "</table>") ;
            // Only this path passes true on, so the outer markup is closed only after both grids
            // have ended.
            wb_table3_271_5N2e( true) ;
         }
         else
         {
            wb_table3_271_5N2e( false) ;
         }
         return  ;
      }

      /// <summary>
      /// Opens the filter table with a "Filtros" heading row and a 21px-high cell that
      /// wb_table4_18_5N2 fills. The table stays open until wb_table7_237_5N2e.
      /// </summary>
      protected void wb_table2_11_5N2( bool wbgen )
      {
         if ( wbgen )
         {
            sStyleString = "";
            sStyleString = sStyleString + " width: " + StringUtil.LTrimStr( (decimal)(100), 10, 0)+"%;";
            GxWebStd.gx_table_start( context, tblTable1_Internalname, tblTable1_Internalname, "", "tab_cadastro", 0, "", "", 0, 0, sStyleString, "", "", 0);
            context.WriteHtmlText( "<tbody>") ;
            context.WriteHtmlText( "<tr>") ;
            context.WriteHtmlText( "<td colspan=\"6\" >") ;
            /* Div Control */
            GxWebStd.gx_div_start( context, divDivtitfiltros_Internalname, 1, 0, "px", 0, "px", "chamada_pag mt0", "start", "top", "", "", "div");
            /* Static Text */
            GxWebStd.gx_label_ctrl( context, lblTxtfiltros_Internalname, "Filtros", "", "", lblTxtfiltros_Jsonclick, "'"+""+"'"+",false,"+"'"+""+"'", "", "", 0, "", 1, 1, 0, 1, "HLP_RENVIVEL026.htm");
            GxWebStd.gx_div_end( context, "start", "top", "div");
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "</tr>") ;
            context.WriteHtmlText( "<tr>") ;
            context.WriteHtmlText( "<td colspan=\"6\"  style=\""+CSSHelper.Prettify( "height:21px")+"\">") ;
            wb_table4_18_5N2( true) ;
         }
         else
         {
            wb_table4_18_5N2( false) ;
         }
         return  ;
      }

      /// <summary>
      /// Closes the cell of the preceding table. It then writes the tab row, made of two divs that
      /// each hold a label whose caption S112 sets to an anchor, and opens the basic filter panel
      /// before handing over to wb_table5_58_5N2.
      /// </summary>
      protected void wb_table4_18_5N2e( bool wbgen )
      {
         if ( wbgen )
         {
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "</tr>") ;
            context.WriteHtmlText( "<tr>") ;
            context.WriteHtmlText( "<td id=\""+cellCellabas_Internalname+"\" colspan=\"6\"  class='padding0'>") ;
            /* Div Control */
            GxWebStd.gx_div_start( context, divDivaba1_Internalname, 1, 0, "px", 0, "px", "classref", "start", "top", "", "", "div");
            /* Static Text */
            GxWebStd.gx_label_ctrl( context, lblTxtbtn_Internalname, lblTxtbtn_Caption, "", "", lblTxtbtn_Jsonclick, "'"+""+"'"+",false,"+"'"+""+"'", "", "TextBlock", 0, "", 1, 1, 0, 2, "HLP_RENVIVEL026.htm");
            GxWebStd.gx_div_end( context, "start", "top", "div");
            /* Div Control */
            GxWebStd.gx_div_start( context, divDivaba2_Internalname, 1, 0, "px", 0, "px", "classref", "start", "top", "", "", "div");
            /* Static Text */
            GxWebStd.gx_label_ctrl( context, lblTxtbtn2_Internalname, lblTxtbtn2_Caption, "", "", lblTxtbtn2_Jsonclick, "'"+""+"'"+",false,"+"'"+""+"'", "", "TextBlock", 0, "", 1, 1, 0, 2, "HLP_RENVIVEL026.htm");
            GxWebStd.gx_div_end( context, "start", "top", "div");
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "</tr>") ;
            context.WriteHtmlText( "<tr>") ;
            // Both filter panels go inside this one cell. The server writes both of them, and the
            // script from S112 hides one on load.
            context.WriteHtmlText( "<td id=\""+cellCelltipos_Internalname+"\" colspan=\"7\"  class='padding0'>") ;
            /* Div Control */
            GxWebStd.gx_div_start( context, divFiltrobasico_Internalname, 1, 0, "px", 0, "px", "divFiltroBasAva", "start", "top", "", "", "div");
            wb_table5_58_5N2( true) ;
         }
         else
         {
            wb_table5_58_5N2( false) ;
         }
         return  ;
      }

      /// <summary>
      /// Closes the basic filter panel, opens the advanced filter panel div and hands over to
      /// wb_table6_119_5N2 to fill it.
      /// </summary>
      protected void wb_table5_58_5N2e( bool wbgen )
      {
         if ( wbgen )
         {
            GxWebStd.gx_div_end( context, "start", "top", "div");
            /* Div Control */
            GxWebStd.gx_div_start( context, divFiltroavancado_Internalname, 1, 0, "px", 0, "px", "divFiltroBasAva", "start", "top", "", "", "div");
            wb_table6_119_5N2( true) ;
         }
         else
         {
            wb_table6_119_5N2( false) ;
         }
         return  ;
      }

      /// <summary>
      /// Closes the advanced panel and its cell, then writes an empty right-aligned cell and an
      /// empty row. It finally opens the cell that wb_table7_237_5N2 fills.
      /// </summary>
      protected void wb_table6_119_5N2e( bool wbgen )
      {
         if ( wbgen )
         {
            GxWebStd.gx_div_end( context, "start", "top", "div");
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "<td data-align=\"right\"  style=\""+CSSHelper.Prettify( "text-align:-khtml-right;text-align:-moz-right;text-align:-webkit-right;vertical-align:bottom")+"\">") ;
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "</tr>") ;
            context.WriteHtmlText( "<tr>") ;
            context.WriteHtmlText( "<td>") ;
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "</tr>") ;
            context.WriteHtmlText( "<tr>") ;
            context.WriteHtmlText( "<td>") ;
            wb_table7_237_5N2( true) ;
         }
         else
         {
            wb_table7_237_5N2( false) ;
         }
         return  ;
      }

      /// <summary>
      /// Closes the last cell and the filter table opened in wb_table2_11_5N2, then calls
      /// wb_table2_11_5N2e to continue with the field grids.
      /// </summary>
      protected void wb_table7_237_5N2e( bool wbgen )
      {
         if ( wbgen )
         {
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "</tr>") ;
            context.WriteHtmlText( "</tbody>") ;
            context.WriteHtmlText( "</table>") ;
            wb_table2_11_5N2e( true) ;
         }
         else
         {
            wb_table2_11_5N2e( false) ;
         }
         return  ;
      }

   }
}
