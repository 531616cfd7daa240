/*
 * Builds and reads back the filter UI of a GeneXus web panel, keeping the on-screen controls and
 * the shared structure AV30SDTCamposExportar in step. S112 adds CSS and a jQuery script to the
 * form header; the script shows either the basic or the advanced filter block and writes "B" or
 * "A" into the edit control edtavSfilavanzado_Internalname. S172 turns AV139sFilAvanzado back into
 * the AV66isFiltroAvancado flag and copies the 42 advanced-filter booleans into the SDT. S152
 * resets those 42 booleans. The E19AB2–E30AB2 click handlers each copy one document-type checkbox
 * into the SDT, then run S162 and S122 and send both SDTs to the client, stopping early when
 * returnInSub is set.
 */
using GeneXus.Data;
using GeneXus.Utils;
using GeneXus.Http;
using GeneXus.Procedure;
using GeneXus.Http.Server;

namespace GeneXus.Programs{
	public partial class renvivel058 : GXDataArea, System.Web.SessionState.IRequiresSessionState
	{
		/// <summary>
		/// Adds the panel's filter styling and toggle script to Form.Headerrawhtml.
		/// AV66isFiltroAvancado must already be set, because it decides which filter block the page
		/// shows when it first loads.
		/// </summary>
		protected void S112( )
		{
			/* 'LOADCOMPONENTS' Routine */
			returnInSub = false;
			// Appends rather than assigns, so every call adds another copy of this style block to
			// the header. The rules remove padding from the cells with ids CELLTIPOS and CELLABAS
			// and move checkboxes down 2px.
			Form.Headerrawhtml = Form.Headerrawhtml+"<style type=\"text/css\">"+StringUtil.NewLine()+"	#CELLTIPOS, #CELLABAS {"+StringUtil.NewLine()+"		padding: 0px;"+StringUtil.NewLine()+"	}"+StringUtil.NewLine()+"	label {"+StringUtil.NewLine()+"		display: inline-block;"+StringUtil.NewLine()+"	}"+StringUtil.NewLine()+"	input[type=checkbox] {"+StringUtil.NewLine()+"		padding: 0px;"+StringUtil.NewLine()+"		margin:0px;"+StringUtil.NewLine()+"		position: relative;"+StringUtil.NewLine()+"		top: 2px;"+StringUtil.NewLine()+"		overflow: hidden;"+StringUtil.NewLine()+"	}"+StringUtil.NewLine()+"</style>"+StringUtil.NewLine();
			// The captions contain anchors with ids btnfilbasico and btnfilavanzado. The script
			// built below attaches its click handlers by those ids, so the ids in both strings
			// must match the selectors in the script.
			if ( AV66isFiltroAvancado )
			{
				lblTxtbtn_Caption = "<span class=\"link_mais_filtros\"><b><a id=\"btnfilbasico\" class=\"link_mais_filtros\">Filtro Básico</a></b></span>";
				// AssignProp sends the new caption to the client's label property as part of the
				// response.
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
			// The script is put together line by line and runs on jQuery document ready, so the
			// elements it looks up must already be in the rendered page.
			AV138JSFiltros = "<script>"+StringUtil.NewLine();
			AV138JSFiltros = AV138JSFiltros+"  $(document).ready(function(){"+StringUtil.NewLine();
			// Sets the initial state from the server flag. When it is true, the script hides
			// FILTROBASICO and marks DIVABA2 as the selected tab. When it is false, it hides
			// FILTROAVANCADO and marks DIVABA1 as selected.
			if ( AV66isFiltroAvancado )
			{
				AV138JSFiltros = AV138JSFiltros+"    $(\"#FILTROBASICO\").hide();"+StringUtil.NewLine();
				AV138JSFiltros = AV138JSFiltros+"    $(\"#DIVABA1\").addClass(\"divAbaNaoSelecionada\");"+StringUtil.NewLine();
				AV138JSFiltros = AV138JSFiltros+"    $(\"#DIVABA2\").addClass(\"divAbaSelecionada\");"+StringUtil.NewLine();
			}
			else
			{
				AV138JSFiltros = AV138JSFiltros+"    $(\"#FILTROAVANCADO\").hide();"+StringUtil.NewLine();
				AV138JSFiltros = AV138JSFiltros+"    $(\"#DIVABA1\").addClass(\"divAbaSelecionada\");"+StringUtil.NewLine();
				AV138JSFiltros = AV138JSFiltros+"    $(\"#DIVABA2\").addClass(\"divAbaNaoSelecionada\");"+StringUtil.NewLine();
			}
			// In the basic-filter click handler, both tab classes are first removed from both tabs
			// and then one is added to each. Whatever state the tabs were in, DIVABA1 ends up with
			// only divAbaSelecionada and DIVABA2 with only divAbaNaoSelecionada.
			AV138JSFiltros = AV138JSFiltros+"    $(\"#btnfilbasico\").click(function(){"+StringUtil.NewLine();
			AV138JSFiltros = AV138JSFiltros+"      $(\"#FILTROBASICO\").show();"+StringUtil.NewLine();
			AV138JSFiltros = AV138JSFiltros+"      $(\"#FILTROAVANCADO\").hide();"+StringUtil.NewLine();
			AV138JSFiltros = AV138JSFiltros+"    	 $(\"#DIVABA1\").removeClass(\"divAbaNaoSelecionada\");"+StringUtil.NewLine();
			AV138JSFiltros = AV138JSFiltros+"    	 $(\"#DIVABA1\").removeClass(\"divAbaSelecionada\");"+StringUtil.NewLine();
			AV138JSFiltros = AV138JSFiltros+"    	 $(\"#DIVABA2\").removeClass(\"divAbaSelecionada\");"+StringUtil.NewLine();
			AV138JSFiltros = AV138JSFiltros+"    	 $(\"#DIVABA2\").removeClass(\"divAbaNaoSelecionada\");"+StringUtil.NewLine();
			AV138JSFiltros = AV138JSFiltros+"    	 $(\"#DIVABA1\").addClass(\"divAbaSelecionada\");"+StringUtil.NewLine();
			AV138JSFiltros = AV138JSFiltros+"    	 $(\"#DIVABA2\").addClass(\"divAbaNaoSelecionada\");"+StringUtil.NewLine();
			// Writes the link texts back each time, so the labels stay the same after a toggle.
			AV138JSFiltros = AV138JSFiltros+"      document.getElementById(\"btnfilbasico\").innerHTML = \"Filtro Básico\";"+StringUtil.NewLine();
			AV138JSFiltros = AV138JSFiltros+"      document.getElementById(\"btnfilavanzado\").innerHTML = \"Filtro Avanzado\";"+StringUtil.NewLine();
			// Places the element id into the script at run time. "B" is any value other than the
			// "A" that S172 tests AV139sFilAvanzado against, so this click leads to basic mode on
			// the next server pass.
			AV138JSFiltros = AV138JSFiltros+"      document.getElementById(\""+edtavSfilavanzado_Internalname+"\").value = \"B\";"+StringUtil.NewLine();
			AV138JSFiltros = AV138JSFiltros+"    });"+StringUtil.NewLine();
			// Mirrors the basic handler: it shows FILTROAVANCADO, hides FILTROBASICO and reverses
			// the tab classes, using the same remove-then-add order.
			AV138JSFiltros = AV138JSFiltros+"    $(\"#btnfilavanzado\").click(function(){"+StringUtil.NewLine();
			AV138JSFiltros = AV138JSFiltros+"        $(\"#FILTROAVANCADO\").show();"+StringUtil.NewLine();
			AV138JSFiltros = AV138JSFiltros+"        $(\"#FILTROBASICO\").hide();"+StringUtil.NewLine();
			AV138JSFiltros = AV138JSFiltros+"    	   $(\"#DIVABA1\").removeClass(\"divAbaSelecionada\");"+StringUtil.NewLine();
			AV138JSFiltros = AV138JSFiltros+"    	   $(\"#DIVABA1\").removeClass(\"divAbaNaoSelecionada\");"+StringUtil.NewLine();
			AV138JSFiltros = AV138JSFiltros+"    	   $(\"#DIVABA2\").removeClass(\"divAbaSelecionada\");"+StringUtil.NewLine();
			AV138JSFiltros = AV138JSFiltros+"    	   $(\"#DIVABA2\").removeClass(\"divAbaNaoSelecionada\");"+StringUtil.NewLine();
			AV138JSFiltros = AV138JSFiltros+"    	   $(\"#DIVABA1\").addClass(\"divAbaNaoSelecionada\");"+StringUtil.NewLine();
			AV138JSFiltros = AV138JSFiltros+"    	   $(\"#DIVABA2\").addClass(\"divAbaSelecionada\");"+StringUtil.NewLine();
			AV138JSFiltros = AV138JSFiltros+"        document.getElementById(\"btnfilbasico\").innerHTML = \"Filtro Básico\";"+StringUtil.NewLine();
			AV138JSFiltros = AV138JSFiltros+"        document.getElementById(\"btnfilavanzado\").innerHTML = \"Filtro Avanzado\";"+StringUtil.NewLine();
			// "A" is the only value S172 treats as advanced mode.
			AV138JSFiltros = AV138JSFiltros+"        document.getElementById(\""+edtavSfilavanzado_Internalname+"\").value = \"A\";"+StringUtil.NewLine();
			AV138JSFiltros = AV138JSFiltros+"    });"+StringUtil.NewLine();
			AV138JSFiltros = AV138JSFiltros+"  });"+StringUtil.NewLine();
			AV138JSFiltros = AV138JSFiltros+"</script>"+StringUtil.NewLine();
			// Added after the style block. Since every call appends, calling this routine twice
			// would register the click handlers twice.
			Form.Headerrawhtml = Form.Headerrawhtml+AV138JSFiltros;
		}

		/// <summary>
		/// Clears all 42 cfe_ booleans and sends each one to the client. The SDT's Filtrosavancados
		/// is not changed here; it receives the cleared values only when S172 next copies the
		/// variables in.
		/// </summary>
		protected void S152( )
		{
			/* 'INICIALIZARFILTROS' Routine */
			returnInSub = false;
			// The AV number and the cfe suffix do not rise together (AV97 holds cfe_142, AV98
			// holds cfe_222). To add or remove a flag, edit this list and the copy list in S172 by
			// suffix.
			AV96cfe_101 = false;
			// Without AssignAttri the server variable would be false but the client control would
			// not receive the reset value in the response.
			AssignAttri("", false, "AV96cfe_101", AV96cfe_101);
			AV99cfe_102 = false;
			AssignAttri("", false, "AV99cfe_102", AV99cfe_102);
			AV102cfe_103 = false;
			AssignAttri("", false, "AV102cfe_103", AV102cfe_103);
			AV105cfe_111 = false;
			AssignAttri("", false, "AV105cfe_111", AV105cfe_111);
			AV108cfe_112 = false;
			AssignAttri("", false, "AV108cfe_112", AV108cfe_112);
			AV111cfe_113 = false;
			AssignAttri("", false, "AV111cfe_113", AV111cfe_113);
			AV114cfe_121 = false;
			AssignAttri("", false, "AV114cfe_121", AV114cfe_121);
			AV117cfe_122 = false;
			AssignAttri("", false, "AV117cfe_122", AV117cfe_122);
			AV120cfe_123 = false;
			AssignAttri("", false, "AV120cfe_123", AV120cfe_123);
			AV123cfe_124 = false;
			AssignAttri("", false, "AV123cfe_124", AV123cfe_124);
			AV126cfe_131 = false;
			AssignAttri("", false, "AV126cfe_131", AV126cfe_131);
			AV129cfe_132 = false;
			AssignAttri("", false, "AV129cfe_132", AV129cfe_132);
			AV132cfe_133 = false;
			AssignAttri("", false, "AV132cfe_133", AV132cfe_133);
			AV135cfe_141 = false;
			AssignAttri("", false, "AV135cfe_141", AV135cfe_141);
			AV97cfe_142 = false;
			AssignAttri("", false, "AV97cfe_142", AV97cfe_142);
			AV100cfe_143 = false;
			AssignAttri("", false, "AV100cfe_143", AV100cfe_143);
			AV103cfe_151 = false;
			AssignAttri("", false, "AV103cfe_151", AV103cfe_151);
			AV106cfe_152 = false;
			AssignAttri("", false, "AV106cfe_152", AV106cfe_152);
			AV109cfe_153 = false;
			AssignAttri("", false, "AV109cfe_153", AV109cfe_153);
			AV112cfe_181 = false;
			AssignAttri("", false, "AV112cfe_181", AV112cfe_181);
			AV115cfe_182 = false;
			AssignAttri("", false, "AV115cfe_182", AV115cfe_182);
			AV118cfe_201 = false;
			AssignAttri("", false, "AV118cfe_201", AV118cfe_201);
			AV121cfe_202 = false;
			AssignAttri("", false, "AV121cfe_202", AV121cfe_202);
			AV124cfe_203 = false;
			AssignAttri("", false, "AV124cfe_203", AV124cfe_203);
			AV127cfe_211 = false;
			AssignAttri("", false, "AV127cfe_211", AV127cfe_211);
			AV130cfe_212 = false;
			AssignAttri("", false, "AV130cfe_212", AV130cfe_212);
			AV133cfe_213 = false;
			AssignAttri("", false, "AV133cfe_213", AV133cfe_213);
			AV136cfe_221 = false;
			AssignAttri("", false, "AV136cfe_221", AV136cfe_221);
			AV98cfe_222 = false;
			AssignAttri("", false, "AV98cfe_222", AV98cfe_222);
			AV101cfe_223 = false;
			AssignAttri("", false, "AV101cfe_223", AV101cfe_223);
			AV104cfe_224 = false;
			AssignAttri("", false, "AV104cfe_224", AV104cfe_224);
			AV107cfe_231 = false;
			AssignAttri("", false, "AV107cfe_231", AV107cfe_231);
			AV110cfe_232 = false;
			AssignAttri("", false, "AV110cfe_232", AV110cfe_232);
			AV113cfe_233 = false;
			AssignAttri("", false, "AV113cfe_233", AV113cfe_233);
			AV116cfe_241 = false;
			AssignAttri("", false, "AV116cfe_241", AV116cfe_241);
			AV119cfe_242 = false;
			AssignAttri("", false, "AV119cfe_242", AV119cfe_242);
			AV122cfe_243 = false;
			AssignAttri("", false, "AV122cfe_243", AV122cfe_243);
			AV125cfe_251 = false;
			AssignAttri("", false, "AV125cfe_251", AV125cfe_251);
			AV128cfe_252 = false;
			AssignAttri("", false, "AV128cfe_252", AV128cfe_252);
			AV131cfe_253 = false;
			AssignAttri("", false, "AV131cfe_253", AV131cfe_253);
			AV134cfe_281 = false;
			AssignAttri("", false, "AV134cfe_281", AV134cfe_281);
			AV137cfe_282 = false;
			AssignAttri("", false, "AV137cfe_282", AV137cfe_282);
		}

		/// <summary>
		/// Reads the filter mode back from AV139sFilAvanzado and records it, together with the 42
		/// advanced-filter flags, in AV30SDTCamposExportar. This routine gives S112's
		/// AV66isFiltroAvancado the value written by the page script.
		/// </summary>
		protected void S172( )
		{
			returnInSub = false;
			// Only a value that StrCmp finds equal to "A" selects advanced mode. For example "A"
			// gives true, while "B", an empty string or "a" give false.
			if ( StringUtil.StrCmp(AV139sFilAvanzado, "A") == 0 )
			{
				// Both branches call AssignAttri, so the client receives the flag whichever mode
				// is chosen.
				AV66isFiltroAvancado = true;
				AssignAttri("", false, "AV66isFiltroAvancado", AV66isFiltroAvancado);
			}
			else
			{
				AV66isFiltroAvancado = false;
				AssignAttri("", false, "AV66isFiltroAvancado", AV66isFiltroAvancado);
			}
			// Puts the mode into the SDT as well, so anything that reads AV30SDTCamposExportar
			// knows which filter block was active without reading AV66isFiltroAvancado.
			AV30SDTCamposExportar.gxTpr_Isfiltroavancado = AV66isFiltroAvancado;
			context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV30SDTCamposExportar", AV30SDTCamposExportar);
			// Copies each variable into the Filtrosavancados property with the same cfe suffix.
			// These 42 assignments match S152's reset list one for one, pairing by suffix and not
			// by AV number.
			AV30SDTCamposExportar.gxTpr_Filtrosavancados.gxTpr_Cfe_101 = AV96cfe_101;
			AV30SDTCamposExportar.gxTpr_Filtrosavancados.gxTpr_Cfe_102 = AV99cfe_102;
			AV30SDTCamposExportar.gxTpr_Filtrosavancados.gxTpr_Cfe_103 = AV102cfe_103;
			AV30SDTCamposExportar.gxTpr_Filtrosavancados.gxTpr_Cfe_111 = AV105cfe_111;
			AV30SDTCamposExportar.gxTpr_Filtrosavancados.gxTpr_Cfe_112 = AV108cfe_112;
			AV30SDTCamposExportar.gxTpr_Filtrosavancados.gxTpr_Cfe_113 = AV111cfe_113;
			AV30SDTCamposExportar.gxTpr_Filtrosavancados.gxTpr_Cfe_121 = AV114cfe_121;
			AV30SDTCamposExportar.gxTpr_Filtrosavancados.gxTpr_Cfe_122 = AV117cfe_122;
			AV30SDTCamposExportar.gxTpr_Filtrosavancados.gxTpr_Cfe_123 = AV120cfe_123;
			AV30SDTCamposExportar.gxTpr_Filtrosavancados.gxTpr_Cfe_124 = AV123cfe_124;
			AV30SDTCamposExportar.gxTpr_Filtrosavancados.gxTpr_Cfe_131 = AV126cfe_131;
			AV30SDTCamposExportar.gxTpr_Filtrosavancados.gxTpr_Cfe_132 = AV129cfe_132;
			AV30SDTCamposExportar.gxTpr_Filtrosavancados.gxTpr_Cfe_133 = AV132cfe_133;
			AV30SDTCamposExportar.gxTpr_Filtrosavancados.gxTpr_Cfe_141 = AV135cfe_141;
			AV30SDTCamposExportar.gxTpr_Filtrosavancados.gxTpr_Cfe_142 = AV97cfe_142;
			AV30SDTCamposExportar.gxTpr_Filtrosavancados.gxTpr_Cfe_143 = AV100cfe_143;
			AV30SDTCamposExportar.gxTpr_Filtrosavancados.gxTpr_Cfe_151 = AV103cfe_151;
			AV30SDTCamposExportar.gxTpr_Filtrosavancados.gxTpr_Cfe_152 = AV106cfe_152;
			AV30SDTCamposExportar.gxTpr_Filtrosavancados.gxTpr_Cfe_153 = AV109cfe_153;
			AV30SDTCamposExportar.gxTpr_Filtrosavancados.gxTpr_Cfe_181 = AV112cfe_181;
			AV30SDTCamposExportar.gxTpr_Filtrosavancados.gxTpr_Cfe_182 = AV115cfe_182;
			AV30SDTCamposExportar.gxTpr_Filtrosavancados.gxTpr_Cfe_201 = AV118cfe_201;
			AV30SDTCamposExportar.gxTpr_Filtrosavancados.gxTpr_Cfe_202 = AV121cfe_202;
			AV30SDTCamposExportar.gxTpr_Filtrosavancados.gxTpr_Cfe_203 = AV124cfe_203;
			AV30SDTCamposExportar.gxTpr_Filtrosavancados.gxTpr_Cfe_211 = AV127cfe_211;
			AV30SDTCamposExportar.gxTpr_Filtrosavancados.gxTpr_Cfe_212 = AV130cfe_212;
			AV30SDTCamposExportar.gxTpr_Filtrosavancados.gxTpr_Cfe_213 = AV133cfe_213;
			AV30SDTCamposExportar.gxTpr_Filtrosavancados.gxTpr_Cfe_221 = AV136cfe_221;
			AV30SDTCamposExportar.gxTpr_Filtrosavancados.gxTpr_Cfe_222 = AV98cfe_222;
			AV30SDTCamposExportar.gxTpr_Filtrosavancados.gxTpr_Cfe_223 = AV101cfe_223;
			AV30SDTCamposExportar.gxTpr_Filtrosavancados.gxTpr_Cfe_224 = AV104cfe_224;
			AV30SDTCamposExportar.gxTpr_Filtrosavancados.gxTpr_Cfe_231 = AV107cfe_231;
			AV30SDTCamposExportar.gxTpr_Filtrosavancados.gxTpr_Cfe_232 = AV110cfe_232;
			AV30SDTCamposExportar.gxTpr_Filtrosavancados.gxTpr_Cfe_233 = AV113cfe_233;
			AV30SDTCamposExportar.gxTpr_Filtrosavancados.gxTpr_Cfe_241 = AV116cfe_241;
			AV30SDTCamposExportar.gxTpr_Filtrosavancados.gxTpr_Cfe_242 = AV119cfe_242;
			AV30SDTCamposExportar.gxTpr_Filtrosavancados.gxTpr_Cfe_243 = AV122cfe_243;
			AV30SDTCamposExportar.gxTpr_Filtrosavancados.gxTpr_Cfe_251 = AV125cfe_251;
			AV30SDTCamposExportar.gxTpr_Filtrosavancados.gxTpr_Cfe_252 = AV128cfe_252;
			AV30SDTCamposExportar.gxTpr_Filtrosavancados.gxTpr_Cfe_253 = AV131cfe_253;
			AV30SDTCamposExportar.gxTpr_Filtrosavancados.gxTpr_Cfe_281 = AV134cfe_281;
			AV30SDTCamposExportar.gxTpr_Filtrosavancados.gxTpr_Cfe_282 = AV137cfe_282;
		}

		/// <summary>
		/// Click handler for the e-resguardo checkbox. It copies
		/// AV82FILTRO_TPCOMPROVANTE_ERESGUARDO_TELA into Fillcfetipo, runs S162 and then S122, and
		/// finally sends both SDTs to the client. E20AB2 through E30AB2 use the same steps, each
		/// for its own checkbox and property.
		/// </summary>
		protected void E19AB2( )
		{
			/* Post_tpcomprovante_eresguardo_tela_Click Routine */
			returnInSub = false;
			// The if/else gives the same result as assigning the boolean directly: a checked box
			// gives true and an unchecked box gives false.
			if ( AV82FILTRO_TPCOMPROVANTE_ERESGUARDO_TELA )
			{
				AV30SDTCamposExportar.gxTpr_Fillcfetipo.gxTpr_Filtro_tpcomprovante_eresguardo_tela = true;
			}
			else
			{
				AV30SDTCamposExportar.gxTpr_Fillcfetipo.gxTpr_Filtro_tpcomprovante_eresguardo_tela = false;
			}
			/* Execute user subroutine: 'SALVADADOSSESSION' */
			S162 ();
			// S162 runs before S122 and sees the updated Fillcfetipo value. If S162 sets
			// returnInSub, S122 and the client updates below are skipped for this click.
			if (returnInSub) return;
			/* Execute user subroutine: 'REFRESH' */
			S122 ();
			// When S122 sets returnInSub, the handler returns and neither SDT is sent back in this
			// response.
			if (returnInSub) return;
			// AV140SDTFiltros is not changed in this handler, so the value sent is whatever S162
			// and S122 leave in it.
			context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV30SDTCamposExportar", AV30SDTCamposExportar);
			context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV140SDTFiltros", AV140SDTFiltros);
		}

		/// <summary>
		/// Handler for the e-remito checkbox. It copies AV81FILTRO_TPCOMPROVANTE_EREMITO_TELA into
		/// Filtro_tpcomprovante_eremito_tela, then follows the same S162, S122 and early-return
		/// order as E19AB2.
		/// </summary>
		protected void E20AB2( )
		{
			/* Post_tpcomprovante_eremito_tela_Click Routine */
			returnInSub = false;
			if ( AV81FILTRO_TPCOMPROVANTE_EREMITO_TELA )
			{
				AV30SDTCamposExportar.gxTpr_Fillcfetipo.gxTpr_Filtro_tpcomprovante_eremito_tela = true;
			}
			else
			{
				AV30SDTCamposExportar.gxTpr_Fillcfetipo.gxTpr_Filtro_tpcomprovante_eremito_tela = false;
			}
			/* Execute user subroutine: 'SALVADADOSSESSION' */
			S162 ();
			if (returnInSub) return;
			/* Execute user subroutine: 'REFRESH' */
			S122 ();
			if (returnInSub) return;
			context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV30SDTCamposExportar", AV30SDTCamposExportar);
			context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV140SDTFiltros", AV140SDTFiltros);
		}

		/// <summary>
		/// Handler for the e-factura checkbox. AV80FILTRO_TPCOMPROVANTE_EFACTURA_TELA goes to
		/// Filtro_tpcomprovante_efactura_tela before the session and refresh routines run.
		/// </summary>
		protected void E21AB2( )
		{
			/* Post_tpcomprovante_efactura_tela_Click Routine */
			returnInSub = false;
			if ( AV80FILTRO_TPCOMPROVANTE_EFACTURA_TELA )
			{
				AV30SDTCamposExportar.gxTpr_Fillcfetipo.gxTpr_Filtro_tpcomprovante_efactura_tela = true;
			}
			else
			{
				AV30SDTCamposExportar.gxTpr_Fillcfetipo.gxTpr_Filtro_tpcomprovante_efactura_tela = false;
			}
			/* Execute user subroutine: 'SALVADADOSSESSION' */
			S162 ();
			if (returnInSub) return;
			/* Execute user subroutine: 'REFRESH' */
			S122 ();
			if (returnInSub) return;
			context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV30SDTCamposExportar", AV30SDTCamposExportar);
			context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV140SDTFiltros", AV140SDTFiltros);
		}

		/// <summary>
		/// Handler for the e-ticket checkbox. It copies AV79FILTRO_TPCOMPROVANTE_ETICKET_TELA into
		/// Filtro_tpcomprovante_eticket_tela; the rest of the steps match E19AB2.
		/// </summary>
		protected void E22AB2( )
		{
			/* Post_tpcomprovante_eticket_tela_Click Routine */
			returnInSub = false;
			if ( AV79FILTRO_TPCOMPROVANTE_ETICKET_TELA )
			{
				AV30SDTCamposExportar.gxTpr_Fillcfetipo.gxTpr_Filtro_tpcomprovante_eticket_tela = true;
			}
			else
			{
				AV30SDTCamposExportar.gxTpr_Fillcfetipo.gxTpr_Filtro_tpcomprovante_eticket_tela = false;
			}
			/* Execute user subroutine: 'SALVADADOSSESSION' */
			S162 ();
			if (returnInSub) return;
			/* Execute user subroutine: 'REFRESH' */
			S122 ();
			if (returnInSub) return;
			context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV30SDTCamposExportar", AV30SDTCamposExportar);
			context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV140SDTFiltros", AV140SDTFiltros);
		}

		/// <summary>
		/// Handler for the e-boleta checkbox. Its variable is AV83, although it appears after the
		/// AV79 handler, so match handlers to checkboxes by the variable name, not by AV number or
		/// position.
		/// </summary>
		protected void E23AB2( )
		{
			/* Post_tpcomprovante_eboleta_tela_Click Routine */
			returnInSub = false;
			if ( AV83FILTRO_TPCOMPROVANTE_EBOLETA_TELA )
			{
				AV30SDTCamposExportar.gxTpr_Fillcfetipo.gxTpr_Filtro_tpcomprovante_eboleta_tela = true;
			}
			else
			{
				AV30SDTCamposExportar.gxTpr_Fillcfetipo.gxTpr_Filtro_tpcomprovante_eboleta_tela = false;
			}
			/* Execute user subroutine: 'SALVADADOSSESSION' */
			S162 ();
			if (returnInSub) return;
			/* Execute user subroutine: 'REFRESH' */
			S122 ();
			if (returnInSub) return;
			context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV30SDTCamposExportar", AV30SDTCamposExportar);
			context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV140SDTFiltros", AV140SDTFiltros);
		}

		/// <summary>
		/// Handler for the normal document-type checkbox. AV84FILTRO_TPCOMPROVANTE_NORMAL_TELA sets
		/// Filtro_tpcomprovante_normal_tela, and then S162 and S122 run in that order.
		/// </summary>
		protected void E24AB2( )
		{
			/* Post_tpcomprovante_normal_tela_Click Routine */
			returnInSub = false;
			if ( AV84FILTRO_TPCOMPROVANTE_NORMAL_TELA )
			{
				AV30SDTCamposExportar.gxTpr_Fillcfetipo.gxTpr_Filtro_tpcomprovante_normal_tela = true;
			}
			else
			{
				AV30SDTCamposExportar.gxTpr_Fillcfetipo.gxTpr_Filtro_tpcomprovante_normal_tela = false;
			}
			/* Execute user subroutine: 'SALVADADOSSESSION' */
			S162 ();
			if (returnInSub) return;
			/* Execute user subroutine: 'REFRESH' */
			S122 ();
			if (returnInSub) return;
			context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV30SDTCamposExportar", AV30SDTCamposExportar);
			context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV140SDTFiltros", AV140SDTFiltros);
		}

		/// <summary>
		/// Handler for the normal_nc checkbox. It uses AV88; the AV numbers of the nc and nd
		/// variants are not next to the normal one, so look up each pairing by name.
		/// </summary>
		protected void E25AB2( )
		{
			/* Post_tpcomprovante_normal_nc_tela_Click Routine */
			returnInSub = false;
			if ( AV88FILTRO_TPCOMPROVANTE_NORMAL_NC_TELA )
			{
				AV30SDTCamposExportar.gxTpr_Fillcfetipo.gxTpr_Filtro_tpcomprovante_normal_nc_tela = true;
			}
			else
			{
				AV30SDTCamposExportar.gxTpr_Fillcfetipo.gxTpr_Filtro_tpcomprovante_normal_nc_tela = false;
			}
			/* Execute user subroutine: 'SALVADADOSSESSION' */
			S162 ();
			if (returnInSub) return;
			/* Execute user subroutine: 'REFRESH' */
			S122 ();
			if (returnInSub) return;
			context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV30SDTCamposExportar", AV30SDTCamposExportar);
			context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV140SDTFiltros", AV140SDTFiltros);
		}

		/// <summary>
		/// Handler for the normal_nd checkbox. AV92FILTRO_TPCOMPROVANTE_NORMAL_ND_TELA is copied
		/// into Filtro_tpcomprovante_normal_nd_tela before the shared routines run.
		/// </summary>
		protected void E26AB2( )
		{
			/* Post_tpcomprovante_normal_nd_tela_Click Routine */
			returnInSub = false;
			if ( AV92FILTRO_TPCOMPROVANTE_NORMAL_ND_TELA )
			{
				AV30SDTCamposExportar.gxTpr_Fillcfetipo.gxTpr_Filtro_tpcomprovante_normal_nd_tela = true;
			}
			else
			{
				AV30SDTCamposExportar.gxTpr_Fillcfetipo.gxTpr_Filtro_tpcomprovante_normal_nd_tela = false;
			}
			/* Execute user subroutine: 'SALVADADOSSESSION' */
			S162 ();
			if (returnInSub) return;
			/* Execute user subroutine: 'REFRESH' */
			S122 ();
			if (returnInSub) return;
			context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV30SDTCamposExportar", AV30SDTCamposExportar);
			context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV140SDTFiltros", AV140SDTFiltros);
		}

		/// <summary>
		/// Handler for the contingencia checkbox. AV85FILTRO_TPCOMPROVANTE_CONTINGENCIA_TELA goes
		/// to Filtro_tpcomprovante_contingencia_tela, followed by S162, then S122, then the two
		/// client SDT assignments.
		/// </summary>
		protected void E27AB2( )
		{
			/* Post_tpcomprovante_contingencia_tela_Click Routine */
			returnInSub = false;
			if ( AV85FILTRO_TPCOMPROVANTE_CONTINGENCIA_TELA )
			{
				AV30SDTCamposExportar.gxTpr_Fillcfetipo.gxTpr_Filtro_tpcomprovante_contingencia_tela = true;
			}
			else
			{
				AV30SDTCamposExportar.gxTpr_Fillcfetipo.gxTpr_Filtro_tpcomprovante_contingencia_tela = false;
			}
			/* Execute user subroutine: 'SALVADADOSSESSION' */
			S162 ();
			if (returnInSub) return;
			/* Execute user subroutine: 'REFRESH' */
			S122 ();
			if (returnInSub) return;
			context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV30SDTCamposExportar", AV30SDTCamposExportar);
			context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV140SDTFiltros", AV140SDTFiltros);
		}

		/// <summary>
		/// Handler for the contingencia_nc checkbox. It copies AV89 into
		/// Filtro_tpcomprovante_contingencia_nc_tela; an early return from either routine stops the
		/// client updates.
		/// </summary>
		protected void E28AB2( )
		{
			/* Post_tpcomprovante_contingencia_nc_tela_Click Routine */
			returnInSub = false;
			if ( AV89FILTRO_TPCOMPROVANTE_CONTINGENCIA_NC_TELA )
			{
				AV30SDTCamposExportar.gxTpr_Fillcfetipo.gxTpr_Filtro_tpcomprovante_contingencia_nc_tela = true;
			}
			else
			{
				AV30SDTCamposExportar.gxTpr_Fillcfetipo.gxTpr_Filtro_tpcomprovante_contingencia_nc_tela = false;
			}
			/* Execute user subroutine: 'SALVADADOSSESSION' */
			S162 ();
			if (returnInSub) return;
			/* Execute user subroutine: 'REFRESH' */
			S122 ();
			if (returnInSub) return;
			context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV30SDTCamposExportar", AV30SDTCamposExportar);
			context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV140SDTFiltros", AV140SDTFiltros);
		}

		/// <summary>
		/// Handler for the contingencia_nd checkbox. AV93FILTRO_TPCOMPROVANTE_CONTINGENCIA_ND_TELA
		/// drives Filtro_tpcomprovante_contingencia_nd_tela with the same call order as the other
		/// handlers.
		/// </summary>
		protected void E29AB2( )
		{
			/* Post_tpcomprovante_contingencia_nd_tela_Click Routine */
			returnInSub = false;
			if ( AV93FILTRO_TPCOMPROVANTE_CONTINGENCIA_ND_TELA )
			{
				AV30SDTCamposExportar.gxTpr_Fillcfetipo.gxTpr_Filtro_tpcomprovante_contingencia_nd_tela = true;
			}
			else
			{
				AV30SDTCamposExportar.gxTpr_Fillcfetipo.gxTpr_Filtro_tpcomprovante_contingencia_nd_tela = false;
			}
			/* Execute user subroutine: 'SALVADADOSSESSION' */
			S162 ();
			if (returnInSub) return;
			/* Execute user subroutine: 'REFRESH' */
			S122 ();
			if (returnInSub) return;
			context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV30SDTCamposExportar", AV30SDTCamposExportar);
			context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV140SDTFiltros", AV140SDTFiltros);
		}

		/// <summary>
		/// Handler for the exportacion checkbox. It copies
		/// AV86FILTRO_TPCOMPROVANTE_EXPORTACION_TELA into Filtro_tpcomprovante_exportacion_tela,
		/// then saves through S162 and refreshes through S122 before sending both SDTs back.
		/// </summary>
		protected void E30AB2( )
		{
			/* Post_tpcomprovante_exportacion_tela_Click Routine */
			returnInSub = false;
			if ( AV86FILTRO_TPCOMPROVANTE_EXPORTACION_TELA )
			{
				AV30SDTCamposExportar.gxTpr_Fillcfetipo.gxTpr_Filtro_tpcomprovante_exportacion_tela = true;
			}
			else
			{
				AV30SDTCamposExportar.gxTpr_Fillcfetipo.gxTpr_Filtro_tpcomprovante_exportacion_tela = false;
			}
			/* Execute user subroutine: 'SALVADADOSSESSION' */
			S162 ();
			if (returnInSub) return;
			/* Execute user subroutine: 'REFRESH' */
			S122 ();
			if (returnInSub) return;
			// Both SDTs are sent at the end, after S162 and S122 have run, so the client gets the
			// values as they stand after those routines.
			context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV30SDTCamposExportar", AV30SDTCamposExportar);
			context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV140SDTFiltros", AV140SDTFiltros);
		}
	}
}
