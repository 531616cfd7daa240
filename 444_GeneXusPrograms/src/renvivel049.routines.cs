/*
 * Drives part of a web form's item panel and pushes every change to the browser through the AJAX
 * response. S132 shows or hides the extra rate and value fields. S112 loads item data by calling
 * pdig017 with the document number, series, type and company code. It then either puts a message
 * in the message label and stops, or picks from the returned items the one whose sequence equals
 * AV10CFEIteSeq. Both routines read and write page-level fields shared across the partial class.
 */
using System;
using GeneXus.Utils;
using GeneXus.Resources;
using GeneXus.Reports;
using GeneXus.Report;
using GeneXus.Http;
using GeneXus.Http.Server;
using GeneXus.Procedure;
using GeneXus.XML;
using GeneXus.Search;
using GeneXus.Storage;
using System.Web.SessionState;
using System.Web.UI;
namespace GeneXus.Programs
{
	public partial class renvivel049 : GXDataArea , System.Web.SessionState.IRequiresSessionState
	{
		protected void S132 ( )
		{
			// Only an indicator of exactly 4 shows the two labels and two containers; any other
			// value, including 0, hides them. Each Visible field is set before its assign call
			// because the call sends the field's current value.
			if ( AV12CFEIteIndFaturacao == 4 )
			{
				lblTcbcfeiteouttaxa_Visible = 1;
				context.httpAjaxContext.ajax_rsp_assign_prop("", false, lblTcbcfeiteouttaxa_Internalname, "Visible", StringUtil.LTrim( StringUtil.Str( (decimal)(lblTcbcfeiteouttaxa_Visible), 5, 0)), true);
				lblTcbcfeitevaloutvalor_Visible = 1;
				context.httpAjaxContext.ajax_rsp_assign_prop("", false, lblTcbcfeitevaloutvalor_Internalname, "Visible", StringUtil.LTrim( StringUtil.Str( (decimal)(lblTcbcfeitevaloutvalor_Visible), 5, 0)), true);
				divDivouttaxa_Visible = 1;
				context.httpAjaxContext.ajax_rsp_assign_prop("", false, divDivouttaxa_Internalname, "Visible", StringUtil.LTrim( StringUtil.Str( (decimal)(divDivouttaxa_Visible), 5, 0)), true);
				divDivoutvalor_Visible = 1;
				context.httpAjaxContext.ajax_rsp_assign_prop("", false, divDivoutvalor_Internalname, "Visible", StringUtil.LTrim( StringUtil.Str( (decimal)(divDivoutvalor_Visible), 5, 0)), true);
			}
			else
			{
				lblTcbcfeiteouttaxa_Visible = 0;
				context.httpAjaxContext.ajax_rsp_assign_prop("", false, lblTcbcfeiteouttaxa_Internalname, "Visible", StringUtil.LTrim( StringUtil.Str( (decimal)(lblTcbcfeiteouttaxa_Visible), 5, 0)), true);
				lblTcbcfeitevaloutvalor_Visible = 0;
				context.httpAjaxContext.ajax_rsp_assign_prop("", false, lblTcbcfeitevaloutvalor_Internalname, "Visible", StringUtil.LTrim( StringUtil.Str( (decimal)(lblTcbcfeitevaloutvalor_Visible), 5, 0)), true);
				divDivouttaxa_Visible = 0;
				context.httpAjaxContext.ajax_rsp_assign_prop("", false, divDivouttaxa_Internalname, "Visible", StringUtil.LTrim( StringUtil.Str( (decimal)(divDivouttaxa_Visible), 5, 0)), true);
				divDivoutvalor_Visible = 0;
				context.httpAjaxContext.ajax_rsp_assign_prop("", false, divDivoutvalor_Internalname, "Visible", StringUtil.LTrim( StringUtil.Str( (decimal)(divDivoutvalor_Visible), 5, 0)), true);
				// Hiding also resets both amounts to zero, so a hidden field keeps no old amount.
				// The client copies are formatted 7 wide with 3 decimals for the rate and 18 wide
				// with 2 decimals for the value, with leading padding trimmed.
				AV22CFEIteOutTaxa = new decimal(0);
				context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV22CFEIteOutTaxa", StringUtil.LTrim( StringUtil.Str( AV22CFEIteOutTaxa, 7, 3)));
				AV23CFEIteOutValor = new decimal(0);
				context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV23CFEIteOutValor", StringUtil.LTrim( StringUtil.Str( AV23CFEIteOutValor, 18, 2)));
			}
		}

		protected void S112 ( )
		{
			AV43SDTDIG017Entrada.gxTpr_Dados.gxTpr_Cfenumero = AV9CFENumero;
			AV43SDTDIG017Entrada.gxTpr_Dados.gxTpr_Cfeserie = AV8CFESerie;
			AV43SDTDIG017Entrada.gxTpr_Dados.gxTpr_Cfetipo = AV7CFEtipo;
			AV43SDTDIG017Entrada.gxTpr_Dados.gxTpr_Empcodigo = AV6EmpCodigo;
			new pdig017(context ).execute(  AV43SDTDIG017Entrada, out  AV46SDTDIG017Saida) ;
			// Failure is a nonzero code or a non-blank description, so a message arriving with
			// code 0 still stops the item lookup.
			if ( ( AV46SDTDIG017Saida.gxTpr_Msgcod != 0 ) || ! String.IsNullOrEmpty(StringUtil.RTrim( AV46SDTDIG017Saida.gxTpr_Msddsc)) )
			{
				GXt_char1 = "";
				// The text pnuc037 returns becomes the label caption, and the early return leaves
				// AV48SDTDIG017Saida_Item unchanged.
				new pnuc037(context ).execute(  AV46SDTDIG017Saida.gxTpr_Msddsc,  3,  "", out  GXt_char1) ;
				context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV46SDTDIG017Saida", AV46SDTDIG017Saida);
				lblTxbmensagem_Caption = GXt_char1;
				context.httpAjaxContext.ajax_rsp_assign_prop("", false, lblTxbmensagem_Internalname, "Caption", lblTxbmensagem_Caption, true);
				return  ;
			}
			else
			{
				// The collection is 1-based. The first item whose sequence matches is kept and the
				// loop stops there. If no item matches, or the list is empty,
				// AV48SDTDIG017Saida_Item keeps its previous value.
				AV137GXV15 = 1;
				while ( AV137GXV15 <= AV46SDTDIG017Saida.gxTpr_Campos.gxTpr_Itens.Count )
				{
					AV51auxSDTDIG017Saida_Item = ((SdtSDTDIG017Saida_Campos_ItensItem)AV46SDTDIG017Saida.gxTpr_Campos.gxTpr_Itens.Item(AV137GXV15));
					if ( AV51auxSDTDIG017Saida_Item.gxTpr_Cfeiteseq == AV10CFEIteSeq )
					{
						AV48SDTDIG017Saida_Item = AV51auxSDTDIG017Saida_Item;
						if (true) break;
					}
					AV137GXV15 = (int)(AV137GXV15+1);
				}
			}
		}

	}

}
