/*
 * Rebuilds one entry of the SDTRPT001 summary collection from the values posted back by the web
 * form. Scalar summary values held in AV6 to AV10 go into the entry first. Then the posted rows of
 * three grids are read in a fixed order: 183 feeds Utilizados, 192 feeds Anulados, and 77 feeds
 * Totais. Each posted cell is range- or date-checked, and bad input is reported through GX_msglist
 * and wbErr rather than stopping the loop. The rebuilt entry is copied back into AV15SDTRPT001 at
 * index AV13iResumo only if no row-level security check sets GxWebError.
 */
using System;
using System.Web;
using System.Web.SessionState;
using GeneXus.Application;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.Http;
using GeneXus.Data;
using GeneXus.XML;
namespace GeneXus.Programs
{
	public partial class hrpt013 : GeneXus.Http.GXDataArea, IRequiresSessionState
	{
		/// <summary>
		/// Fills AV5SDTRPT001Resumo from the form and writes it back as entry AV13iResumo of
		/// AV15SDTRPT001.Resumo. The caller must have set AV13iResumo to a valid index and loaded
		/// AV6 to AV10 beforehand. A failed row security check in any grid returns at once. In that
		/// case the collections already cleared stay partly rebuilt in AV5, and the copy-back at
		/// the end does not happen.
		/// </summary>
		protected void S112( )
		{
			 // Reset on entry; nothing in this routine sets it back to true.
			 returnInSub = false;
			 // Works on the entry at AV13iResumo. The result only reaches AV15 through the XML
			 // copy-back at the end.
			 AV5SDTRPT001Resumo = (SdtSDTRPT001_ResumoItem)(AV15SDTRPT001.gxTpr_Resumo.Item(AV13iResumo));
			 // After each property assignment, the updated SDT is sent to the Ajax response under
			 // the name AV5SDTRPT001Resumo, so the client sees the latest state.
			 AV5SDTRPT001Resumo.gxTpr_Restipcfe = AV6ResTipCFE;
			 context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV5SDTRPT001Resumo", (Object)(AV5SDTRPT001Resumo));
			 AV5SDTRPT001Resumo.gxTpr_Rescantdocsutil = AV7ResCantDocsUtil;
			 context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV5SDTRPT001Resumo", (Object)(AV5SDTRPT001Resumo));
			 AV5SDTRPT001Resumo.gxTpr_Rescantdocsmay_topeui = AV8ResCantDocsMay_topeUI;
			 context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV5SDTRPT001Resumo", (Object)(AV5SDTRPT001Resumo));
			 AV5SDTRPT001Resumo.gxTpr_Rescantdocsanulados = AV9ResCantDocsAnulados;
			 context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV5SDTRPT001Resumo", (Object)(AV5SDTRPT001Resumo));
			 AV5SDTRPT001Resumo.gxTpr_Rescantdocsemi = AV10ResCantDocsEmi;
			 context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV5SDTRPT001Resumo", (Object)(AV5SDTRPT001Resumo));
			 // Cleared before refilling so that repeated submissions replace the rows instead of
			 // appending duplicates.
			 AV5SDTRPT001Resumo.gxTpr_Utilizados.Clear();
			 // The number of rows the client posted for grid 183 comes from a hidden field. It is
			 // rounded to 18 decimals, which leaves the value practically unchanged, and the int
			 // cast then drops any fraction. For example, "3" gives 3 and "2.7" gives 2. A count
			 // of 0 skips the loop.
			 nRC_GXsfl_183 = (int)(Math.Round(context.localUtil.CToN( cgiGet( "nRC_GXsfl_183"), ",", "."), 18, MidpointRounding.ToEven));
			 nGXsfl_183_fel_idx = 0;
			 while ( nGXsfl_183_fel_idx < nRC_GXsfl_183 )
			 {
				// Normally advances 0→1→2…. When the grid is on its last page and the next index
				// would pass the page's record count, the index wraps back to 1.
				nGXsfl_183_fel_idx = ((subGrdresutilizados_Islastpage==1)&&(nGXsfl_183_fel_idx+1>subGrdresutilizados_fnc_Recordsperpage( )) ? 1 : nGXsfl_183_fel_idx+1);
				// Formats the index as a four-digit suffix, for example 7 becomes "0007" and 12
				// becomes "0012".
				sGXsfl_183_fel_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_183_fel_idx), 4, 0), 4, "0");
				// Runs after the suffix is set and before the reads below, which go through the
				// edtav…_Internalname fields for this row.
				SubsflControlProps_fel_1833( ) ;
				// The sequence must lie between 0 and 999 inclusive. Outside that range, for
				// example "1500", the routine queues GXM_badnum against vRESUTISEQ, moves focus to
				// the cell, sets wbErr and uses 0. The row is still added with that 0.
				if ( ( context.localUtil.CToN( cgiGet( edtavResutiseq_Internalname), ",", ".") < Convert.ToDecimal( 0 )) || ( context.localUtil.CToN( cgiGet( edtavResutiseq_Internalname), ",", ".") > Convert.ToDecimal( 999 )) )
				{
					GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "vRESUTISEQ");
					GX_FocusControl = edtavResutiseq_Internalname;
					wbErr = true;
					AV29ResUtiSeq = 0;
				}
				else
				{
					// The value is only parsed here once the range check has passed, so the short
					// cast cannot overflow.
					AV29ResUtiSeq = (short)(Math.Round(context.localUtil.CToN( cgiGet( edtavResutiseq_Internalname), ",", "."), 18, MidpointRounding.ToEven));
				}
				AV41ResUtiExcluirHTML = cgiGet( edtavResutiexcluirhtml_Internalname);
				// The series is stored upper-cased, for example "a" becomes "A".
				AV30ResUtiSerie = StringUtil.Upper( cgiGet( edtavResutiserie_Internalname));
				// The start and end numbers use the same pattern as the sequence, but with the
				// range 0 to 9999999 and an int target.
				if ( ( context.localUtil.CToN( cgiGet( edtavResutinrode_Internalname), ",", ".") < Convert.ToDecimal( 0 )) || ( context.localUtil.CToN( cgiGet( edtavResutinrode_Internalname), ",", ".") > Convert.ToDecimal( 9999999 )) )
				{
					GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "vRESUTINRODE");
					GX_FocusControl = edtavResutinrode_Internalname;
					wbErr = true;
					AV31ResUtiNroDe = 0;
				}
				else
				{
					AV31ResUtiNroDe = (int)(Math.Round(context.localUtil.CToN( cgiGet( edtavResutinrode_Internalname), ",", "."), 18, MidpointRounding.ToEven));
				}
				if ( ( context.localUtil.CToN( cgiGet( edtavResutinroate_Internalname), ",", ".") < Convert.ToDecimal( 0 )) || ( context.localUtil.CToN( cgiGet( edtavResutinroate_Internalname), ",", ".") > Convert.ToDecimal( 9999999 )) )
				{
					GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "vRESUTINROATE");
					GX_FocusControl = edtavResutinroate_Internalname;
					wbErr = true;
					AV32ResUtiNroAte = 0;
				}
				else
				{
					AV32ResUtiNroAte = (int)(Math.Round(context.localUtil.CToN( cgiGet( edtavResutinroate_Internalname), ",", "."), 18, MidpointRounding.ToEven));
				}
				// The row security check uses the row suffix. Any nonzero GxWebError aborts the
				// whole routine here, leaving Utilizados holding only the rows added so far.
				CheckSecurityRow9B183( sGXsfl_183_fel_idx) ;
				if ( GxWebError != 0 )
				{
					return  ;
				}
				// A fresh item is created for every row, so each entry added to Utilizados is a
				// separate object.
				AV38SDTRPT001ResumoUtilizados = new SdtSDTRPT001_ResumoItem_UtilizadosItem(context);
				AV38SDTRPT001ResumoUtilizados.gxTpr_Resutiseq = AV29ResUtiSeq;
				context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV38SDTRPT001ResumoUtilizados", (Object)(AV38SDTRPT001ResumoUtilizados));
				AV38SDTRPT001ResumoUtilizados.gxTpr_Resutiserie = AV30ResUtiSerie;
				context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV38SDTRPT001ResumoUtilizados", (Object)(AV38SDTRPT001ResumoUtilizados));
				AV38SDTRPT001ResumoUtilizados.gxTpr_Resutinrode = AV31ResUtiNroDe;
				context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV38SDTRPT001ResumoUtilizados", (Object)(AV38SDTRPT001ResumoUtilizados));
				AV38SDTRPT001ResumoUtilizados.gxTpr_Resutinroate = AV32ResUtiNroAte;
				context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV38SDTRPT001ResumoUtilizados", (Object)(AV38SDTRPT001ResumoUtilizados));
				AV5SDTRPT001Resumo.gxTpr_Utilizados.Add(AV38SDTRPT001ResumoUtilizados, 0);
			}
			// Still 0 only when no rows were posted. In that case the display row index is set to
			// 1 ("0001") and the row control names are refreshed for it.
			if ( nGXsfl_183_fel_idx == 0 )
			{
				nGXsfl_183_idx = 1;
				sGXsfl_183_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_183_idx), 4, 0), 4, "0");
				SubsflControlProps_1833( ) ;
			}
			// Left at 1 after the grid has been read, whatever the posted count was.
			nGXsfl_183_fel_idx = 1;
			// Anulados is rebuilt the same way as Utilizados, from grid 192, with the same ranges:
			// sequence 0 to 999 and start/end numbers 0 to 9999999.
			AV5SDTRPT001Resumo.gxTpr_Anulados.Clear();
			// The row count again comes from its own hidden field, nRC_GXsfl_192. An empty grid
			// gives 0 and no Anulados rows.
			nRC_GXsfl_192 = (int)(Math.Round(context.localUtil.CToN( cgiGet( "nRC_GXsfl_192"), ",", "."), 18, MidpointRounding.ToEven));
			nGXsfl_192_fel_idx = 0;
			while ( nGXsfl_192_fel_idx < nRC_GXsfl_192 )
			{
				nGXsfl_192_fel_idx = ((subGrdresanulados_Islastpage==1)&&(nGXsfl_192_fel_idx+1>subGrdresanulados_fnc_Recordsperpage( )) ? 1 : nGXsfl_192_fel_idx+1);
				sGXsfl_192_fel_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_192_fel_idx), 4, 0), 4, "0");
				SubsflControlProps_fel_1924( ) ;
				// Same handling as in grid 183: an out-of-range value is reported, flagged in
				// wbErr and replaced by 0, and the row is kept.
				if ( ( context.localUtil.CToN( cgiGet( edtavResanuseq_Internalname), ",", ".") < Convert.ToDecimal( 0 )) || ( context.localUtil.CToN( cgiGet( edtavResanuseq_Internalname), ",", ".") > Convert.ToDecimal( 999 )) )
				{
					GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "vRESANUSEQ");
					GX_FocusControl = edtavResanuseq_Internalname;
					wbErr = true;
					AV33ResAnuSeq = 0;
				}
				else
				{
					AV33ResAnuSeq = (short)(Math.Round(context.localUtil.CToN( cgiGet( edtavResanuseq_Internalname), ",", "."), 18, MidpointRounding.ToEven));
				}
				AV40ResAnuExcluirHTML = cgiGet( edtavResanuexcluirhtml_Internalname);
				AV34ResAnuSerie = StringUtil.Upper( cgiGet( edtavResanuserie_Internalname));
				if ( ( context.localUtil.CToN( cgiGet( edtavResanunrode_Internalname), ",", ".") < Convert.ToDecimal( 0 )) || ( context.localUtil.CToN( cgiGet( edtavResanunrode_Internalname), ",", ".") > Convert.ToDecimal( 9999999 )) )
				{
					GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "vRESANUNRODE");
					GX_FocusControl = edtavResanunrode_Internalname;
					wbErr = true;
					AV35ResAnuNroDe = 0;
				}
				else
				{
					AV35ResAnuNroDe = (int)(Math.Round(context.localUtil.CToN( cgiGet( edtavResanunrode_Internalname), ",", "."), 18, MidpointRounding.ToEven));
				}
				if ( ( context.localUtil.CToN( cgiGet( edtavResanunroate_Internalname), ",", ".") < Convert.ToDecimal( 0 )) || ( context.localUtil.CToN( cgiGet( edtavResanunroate_Internalname), ",", ".") > Convert.ToDecimal( 9999999 )) )
				{
					GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "vRESANUNROATE");
					GX_FocusControl = edtavResanunroate_Internalname;
					wbErr = true;
					AV36ResAnuNroAte = 0;
				}
				else
				{
					AV36ResAnuNroAte = (int)(Math.Round(context.localUtil.CToN( cgiGet( edtavResanunroate_Internalname), ",", "."), 18, MidpointRounding.ToEven));
				}
				// A security failure here returns after Utilizados is fully rebuilt and Anulados
				// only partly rebuilt.
				CheckSecurityRow9B192( sGXsfl_192_fel_idx) ;
				if ( GxWebError != 0 )
				{
					return  ;
				}
				AV37SDTRPT001ResumoAnulados = new SdtSDTRPT001_ResumoItem_AnuladosItem(context);
				AV37SDTRPT001ResumoAnulados.gxTpr_Resanuseq = AV33ResAnuSeq;
				context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV37SDTRPT001ResumoAnulados", (Object)(AV37SDTRPT001ResumoAnulados));
				AV37SDTRPT001ResumoAnulados.gxTpr_Resanuserie = AV34ResAnuSerie;
				context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV37SDTRPT001ResumoAnulados", (Object)(AV37SDTRPT001ResumoAnulados));
				AV37SDTRPT001ResumoAnulados.gxTpr_Resanunrode = AV35ResAnuNroDe;
				context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV37SDTRPT001ResumoAnulados", (Object)(AV37SDTRPT001ResumoAnulados));
				AV37SDTRPT001ResumoAnulados.gxTpr_Resanunroate = AV36ResAnuNroAte;
				context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV37SDTRPT001ResumoAnulados", (Object)(AV37SDTRPT001ResumoAnulados));
				AV5SDTRPT001Resumo.gxTpr_Anulados.Add(AV37SDTRPT001ResumoAnulados, 0);
			}
			// Applies the same empty-grid fallback as grid 183, this time to grid 192.
			if ( nGXsfl_192_fel_idx == 0 )
			{
				nGXsfl_192_idx = 1;
				sGXsfl_192_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_192_idx), 4, 0), 4, "0");
				SubsflControlProps_1924( ) ;
			}
			nGXsfl_192_fel_idx = 1;
			// Totais is rebuilt from grid 77. Each row carries a date, a branch code, a series of
			// monetary amounts and a third-party-payment flag.
			AV5SDTRPT001Resumo.gxTpr_Totais.Clear();
			// An empty hidden field or a value of 0 leaves Totais empty.
			nRC_GXsfl_77 = (int)(Math.Round(context.localUtil.CToN( cgiGet( "nRC_GXsfl_77"), ",", "."), 18, MidpointRounding.ToEven));
			nGXsfl_77_fel_idx = 0;
			while ( nGXsfl_77_fel_idx < nRC_GXsfl_77 )
			{
				nGXsfl_77_fel_idx = ((subFsgrestotais_Islastpage==1)&&(nGXsfl_77_fel_idx+1>subFsgrestotais_fnc_Recordsperpage( )) ? 1 : nGXsfl_77_fel_idx+1);
				sGXsfl_77_fel_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_77_fel_idx), 4, 0), 4, "0");
				SubsflControlProps_fel_772( ) ;
				// Same 0 to 999 rule for the row sequence.
				if ( ( context.localUtil.CToN( cgiGet( edtavRestotseq_Internalname), ",", ".") < Convert.ToDecimal( 0 )) || ( context.localUtil.CToN( cgiGet( edtavRestotseq_Internalname), ",", ".") > Convert.ToDecimal( 999 )) )
				{
					GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "vRESTOTSEQ");
					GX_FocusControl = edtavRestotseq_Internalname;
					wbErr = true;
					AV43ResTotSeq = 0;
				}
				else
				{
					AV43ResTotSeq = (short)(Math.Round(context.localUtil.CToN( cgiGet( edtavRestotseq_Internalname), ",", "."), 18, MidpointRounding.ToEven));
				}
				AV60ResTotExcluirHTML = cgiGet( edtavRestotexcluirhtml_Internalname);
				// VCDate returning 0 marks the posted text as an invalid date in format 2. The
				// routine then reports GXM_faildate with the label "Res Tot Dta Emissao" and
				// stores DateTime.MinValue instead.
				if ( context.localUtil.VCDate( cgiGet( edtavRestotdtaemissao_Internalname), 2) == 0 )
				{
					GX_msglist.addItem(context.GetMessage( "GXM_faildate", new   object[]  {"Res Tot Dta Emissao"}), 1, "vRESTOTDTAEMISSAO");
					GX_FocusControl = edtavRestotdtaemissao_Internalname;
					wbErr = true;
					AV44ResTotDtaEmissao = DateTime.MinValue;
				}
				else
				{
					AV44ResTotDtaEmissao = context.localUtil.CToD( cgiGet( edtavRestotdtaemissao_Internalname), 2);
				}
				// The branch code must lie between 0 and 9999. It is stored as a short.
				if ( ( context.localUtil.CToN( cgiGet( edtavRestotcoddgisucur_Internalname), ",", ".") < Convert.ToDecimal( 0 )) || ( context.localUtil.CToN( cgiGet( edtavRestotcoddgisucur_Internalname), ",", ".") > Convert.ToDecimal( 9999 )) )
				{
					GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "vRESTOTCODDGISUCUR");
					GX_FocusControl = edtavRestotcoddgisucur_Internalname;
					wbErr = true;
					AV45ResTotCodDGISucur = 0;
				}
				else
				{
					AV45ResTotCodDGISucur = (short)(Math.Round(context.localUtil.CToN( cgiGet( edtavRestotcoddgisucur_Internalname), ",", "."), 18, MidpointRounding.ToEven));
				}
				// Each amount must lie between -99999999999999.99 and 999999999999999.99. The
				// negative bound has one integer digit fewer than the positive one. Out-of-range
				// amounts are reported and become 0. Valid amounts are stored without rounding.
				if ( ( context.localUtil.CToN( cgiGet( edtavRestotmntnogrv_Internalname), ",", ".") < -99999999999999.99m ) || ( context.localUtil.CToN( cgiGet( edtavRestotmntnogrv_Internalname), ",", ".") > 999999999999999.99m ) )
				{
					GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "vRESTOTMNTNOGRV");
					GX_FocusControl = edtavRestotmntnogrv_Internalname;
					wbErr = true;
					AV46ResTotMntNoGrv = 0;
				}
				else
				{
					AV46ResTotMntNoGrv = context.localUtil.CToN( cgiGet( edtavRestotmntnogrv_Internalname), ",", ".");
				}
				if ( ( context.localUtil.CToN( cgiGet( edtavRestotmntimpperc_Internalname), ",", ".") < -99999999999999.99m ) || ( context.localUtil.CToN( cgiGet( edtavRestotmntimpperc_Internalname), ",", ".") > 999999999999999.99m ) )
				{
					GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "vRESTOTMNTIMPPERC");
					GX_FocusControl = edtavRestotmntimpperc_Internalname;
					wbErr = true;
					AV48ResTotMntImpPerc = 0;
				}
				else
				{
					AV48ResTotMntImpPerc = context.localUtil.CToN( cgiGet( edtavRestotmntimpperc_Internalname), ",", ".");
				}
				if ( ( context.localUtil.CToN( cgiGet( edtavRestotmntivatasamin_Internalname), ",", ".") < -99999999999999.99m ) || ( context.localUtil.CToN( cgiGet( edtavRestotmntivatasamin_Internalname), ",", ".") > 999999999999999.99m ) )
				{
					GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "vRESTOTMNTIVATASAMIN");
					GX_FocusControl = edtavRestotmntivatasamin_Internalname;
					wbErr = true;
					AV50ResTotMntIVATasaMin = 0;
				}
				else
				{
					AV50ResTotMntIVATasaMin = context.localUtil.CToN( cgiGet( edtavRestotmntivatasamin_Internalname), ",", ".");
				}
				// The ResMnt… cells are read per row next to the ResTot… ones and go to separate
				// properties of the Totais item.
				if ( ( context.localUtil.CToN( cgiGet( edtavResmntivatasamin_Internalname), ",", ".") < -99999999999999.99m ) || ( context.localUtil.CToN( cgiGet( edtavResmntivatasamin_Internalname), ",", ".") > 999999999999999.99m ) )
				{
					GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "vRESMNTIVATASAMIN");
					GX_FocusControl = edtavResmntivatasamin_Internalname;
					wbErr = true;
					AV53ResMntIVATasaMin = 0;
				}
				else
				{
					AV53ResMntIVATasaMin = context.localUtil.CToN( cgiGet( edtavResmntivatasamin_Internalname), ",", ".");
				}
				if ( ( context.localUtil.CToN( cgiGet( edtavRestotmntivatasabas_Internalname), ",", ".") < -99999999999999.99m ) || ( context.localUtil.CToN( cgiGet( edtavRestotmntivatasabas_Internalname), ",", ".") > 999999999999999.99m ) )
				{
					GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "vRESTOTMNTIVATASABAS");
					GX_FocusControl = edtavRestotmntivatasabas_Internalname;
					wbErr = true;
					AV51ResTotMntIVATasaBas = 0;
				}
				else
				{
					AV51ResTotMntIVATasaBas = context.localUtil.CToN( cgiGet( edtavRestotmntivatasabas_Internalname), ",", ".");
				}
				if ( ( context.localUtil.CToN( cgiGet( edtavResmntivatasabas_Internalname), ",", ".") < -99999999999999.99m ) || ( context.localUtil.CToN( cgiGet( edtavResmntivatasabas_Internalname), ",", ".") > 999999999999999.99m ) )
				{
					GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "vRESMNTIVATASABAS");
					GX_FocusControl = edtavResmntivatasabas_Internalname;
					wbErr = true;
					AV54ResMntIVATasaBas = 0;
				}
				else
				{
					AV54ResMntIVATasaBas = context.localUtil.CToN( cgiGet( edtavResmntivatasabas_Internalname), ",", ".");
				}
				if ( ( context.localUtil.CToN( cgiGet( edtavRestotmntivaotra_Internalname), ",", ".") < -99999999999999.99m ) || ( context.localUtil.CToN( cgiGet( edtavRestotmntivaotra_Internalname), ",", ".") > 999999999999999.99m ) )
				{
					GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "vRESTOTMNTIVAOTRA");
					GX_FocusControl = edtavRestotmntivaotra_Internalname;
					wbErr = true;
					AV52ResTotMntIVAOtra = 0;
				}
				else
				{
					AV52ResTotMntIVAOtra = context.localUtil.CToN( cgiGet( edtavRestotmntivaotra_Internalname), ",", ".");
				}
				if ( ( context.localUtil.CToN( cgiGet( edtavResmntivaotra_Internalname), ",", ".") < -99999999999999.99m ) || ( context.localUtil.CToN( cgiGet( edtavResmntivaotra_Internalname), ",", ".") > 999999999999999.99m ) )
				{
					GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "vRESMNTIVAOTRA");
					GX_FocusControl = edtavResmntivaotra_Internalname;
					wbErr = true;
					AV55ResMntIVAOtra = 0;
				}
				else
				{
					AV55ResMntIVAOtra = context.localUtil.CToN( cgiGet( edtavResmntivaotra_Internalname), ",", ".");
				}
				if ( ( context.localUtil.CToN( cgiGet( edtavRestotmntivaensusp_Internalname), ",", ".") < -99999999999999.99m ) || ( context.localUtil.CToN( cgiGet( edtavRestotmntivaensusp_Internalname), ",", ".") > 999999999999999.99m ) )
				{
					GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "vRESTOTMNTIVAENSUSP");
					GX_FocusControl = edtavRestotmntivaensusp_Internalname;
					wbErr = true;
					AV49ResTotMntIVAenSusp = 0;
				}
				else
				{
					AV49ResTotMntIVAenSusp = context.localUtil.CToN( cgiGet( edtavRestotmntivaensusp_Internalname), ",", ".");
				}
				if ( ( context.localUtil.CToN( cgiGet( edtavRestotmntexpyasim_Internalname), ",", ".") < -99999999999999.99m ) || ( context.localUtil.CToN( cgiGet( edtavRestotmntexpyasim_Internalname), ",", ".") > 999999999999999.99m ) )
				{
					GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "vRESTOTMNTEXPYASIM");
					GX_FocusControl = edtavRestotmntexpyasim_Internalname;
					wbErr = true;
					AV47ResTotMntExpyAsim = 0;
				}
				else
				{
					AV47ResTotMntExpyAsim = context.localUtil.CToN( cgiGet( edtavRestotmntexpyasim_Internalname), ",", ".");
				}
				if ( ( context.localUtil.CToN( cgiGet( edtavRestotmntretenido_Internalname), ",", ".") < -99999999999999.99m ) || ( context.localUtil.CToN( cgiGet( edtavRestotmntretenido_Internalname), ",", ".") > 999999999999999.99m ) )
				{
					GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "vRESTOTMNTRETENIDO");
					GX_FocusControl = edtavRestotmntretenido_Internalname;
					wbErr = true;
					AV59ResTotMntRetenido = 0;
				}
				else
				{
					AV59ResTotMntRetenido = context.localUtil.CToN( cgiGet( edtavRestotmntretenido_Internalname), ",", ".");
				}
				if ( ( context.localUtil.CToN( cgiGet( edtavRestotmntcreditofiscal_Internalname), ",", ".") < -99999999999999.99m ) || ( context.localUtil.CToN( cgiGet( edtavRestotmntcreditofiscal_Internalname), ",", ".") > 999999999999999.99m ) )
				{
					GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "vRESTOTMNTCREDITOFISCAL");
					GX_FocusControl = edtavRestotmntcreditofiscal_Internalname;
					wbErr = true;
					AV69ResTotMntCreditoFiscal = 0;
				}
				else
				{
					AV69ResTotMntCreditoFiscal = context.localUtil.CToN( cgiGet( edtavRestotmntcreditofiscal_Internalname), ",", ".");
				}
				// The combo is synchronized with the posted value before that value is parsed.
				cmbavPagocuentaterceros.Name = cmbavPagocuentaterceros_Internalname;
				cmbavPagocuentaterceros.CurrentValue = cgiGet( cmbavPagocuentaterceros_Internalname);
				// Parsed with NumberUtil.Val using "." as the decimal separator, then truncated to
				// a short.
				AV70PagoCuentaTerceros = (short)(Math.Round(NumberUtil.Val( cgiGet( cmbavPagocuentaterceros_Internalname), "."), 18, MidpointRounding.ToEven));
				if ( ( context.localUtil.CToN( cgiGet( edtavRestotmnttotal_Internalname), ",", ".") < -99999999999999.99m ) || ( context.localUtil.CToN( cgiGet( edtavRestotmnttotal_Internalname), ",", ".") > 999999999999999.99m ) )
				{
					GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "vRESTOTMNTTOTAL");
					GX_FocusControl = edtavRestotmnttotal_Internalname;
					wbErr = true;
					AV58ResTotMntTotal = 0;
				}
				else
				{
					AV58ResTotMntTotal = context.localUtil.CToN( cgiGet( edtavRestotmnttotal_Internalname), ",", ".");
				}
				// A security failure at this point leaves Utilizados and Anulados complete and
				// Totais partial, and the write-back does not happen.
				CheckSecurityRow9B77( sGXsfl_77_fel_idx) ;
				if ( GxWebError != 0 )
				{
					return  ;
				}
				// The properties are copied in a fixed order. Each one is echoed to the Ajax
				// response as before.
				AV61SDTRPT001ResumoTotais = new SdtSDTRPT001_ResumoItem_TotaisItem(context);
				AV61SDTRPT001ResumoTotais.gxTpr_Restotseq = AV43ResTotSeq;
				context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV61SDTRPT001ResumoTotais", (Object)(AV61SDTRPT001ResumoTotais));
				AV61SDTRPT001ResumoTotais.gxTpr_Restotdtaemissao = AV44ResTotDtaEmissao;
				context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV61SDTRPT001ResumoTotais", (Object)(AV61SDTRPT001ResumoTotais));
				AV61SDTRPT001ResumoTotais.gxTpr_Restotcoddgisucur = AV45ResTotCodDGISucur;
				context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV61SDTRPT001ResumoTotais", (Object)(AV61SDTRPT001ResumoTotais));
				AV61SDTRPT001ResumoTotais.gxTpr_Restotmntnogrv = AV46ResTotMntNoGrv;
				context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV61SDTRPT001ResumoTotais", (Object)(AV61SDTRPT001ResumoTotais));
				AV61SDTRPT001ResumoTotais.gxTpr_Restotmntexpyasim = AV47ResTotMntExpyAsim;
				context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV61SDTRPT001ResumoTotais", (Object)(AV61SDTRPT001ResumoTotais));
				AV61SDTRPT001ResumoTotais.gxTpr_Restotmntimpperc = AV48ResTotMntImpPerc;
				context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV61SDTRPT001ResumoTotais", (Object)(AV61SDTRPT001ResumoTotais));
				AV61SDTRPT001ResumoTotais.gxTpr_Restotmntivaensusp = AV49ResTotMntIVAenSusp;
				context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV61SDTRPT001ResumoTotais", (Object)(AV61SDTRPT001ResumoTotais));
				AV61SDTRPT001ResumoTotais.gxTpr_Restotmntivatasamin = AV50ResTotMntIVATasaMin;
				context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV61SDTRPT001ResumoTotais", (Object)(AV61SDTRPT001ResumoTotais));
				AV61SDTRPT001ResumoTotais.gxTpr_Restotmntivatasabas = AV51ResTotMntIVATasaBas;
				context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV61SDTRPT001ResumoTotais", (Object)(AV61SDTRPT001ResumoTotais));
				AV61SDTRPT001ResumoTotais.gxTpr_Restotmntivaotra = AV52ResTotMntIVAOtra;
				context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV61SDTRPT001ResumoTotais", (Object)(AV61SDTRPT001ResumoTotais));
				AV61SDTRPT001ResumoTotais.gxTpr_Resmntivatasamin = AV53ResMntIVATasaMin;
				context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV61SDTRPT001ResumoTotais", (Object)(AV61SDTRPT001ResumoTotais));
				AV61SDTRPT001ResumoTotais.gxTpr_Resmntivatasabas = AV54ResMntIVATasaBas;
				context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV61SDTRPT001ResumoTotais", (Object)(AV61SDTRPT001ResumoTotais));
				AV61SDTRPT001ResumoTotais.gxTpr_Resmntivaotra = AV55ResMntIVAOtra;
				context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV61SDTRPT001ResumoTotais", (Object)(AV61SDTRPT001ResumoTotais));
				AV61SDTRPT001ResumoTotais.gxTpr_Restotmnttotal = AV58ResTotMntTotal;
				context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV61SDTRPT001ResumoTotais", (Object)(AV61SDTRPT001ResumoTotais));
				AV61SDTRPT001ResumoTotais.gxTpr_Restotmntretenido = AV59ResTotMntRetenido;
				context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV61SDTRPT001ResumoTotais", (Object)(AV61SDTRPT001ResumoTotais));
				AV61SDTRPT001ResumoTotais.gxTpr_Restotmntcreditofiscal = AV69ResTotMntCreditoFiscal;
				context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV61SDTRPT001ResumoTotais", (Object)(AV61SDTRPT001ResumoTotais));
				// Only a combo value of exactly 1 sets the flag to 1. Any other value, such as 0
				// or 2, stores 0.
				if ( AV70PagoCuentaTerceros == 1 )
				{
					AV61SDTRPT001ResumoTotais.gxTpr_Respagosctaterceros = 1;
					context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV61SDTRPT001ResumoTotais", (Object)(AV61SDTRPT001ResumoTotais));
				}
				else
				{
					AV61SDTRPT001ResumoTotais.gxTpr_Respagosctaterceros = 0;
					context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV61SDTRPT001ResumoTotais", (Object)(AV61SDTRPT001ResumoTotais));
				}
				AV5SDTRPT001Resumo.gxTpr_Totais.Add(AV61SDTRPT001ResumoTotais, 0);
			}
			// Applies the same empty-grid fallback to grid 77.
			if ( nGXsfl_77_fel_idx == 0 )
			{
				nGXsfl_77_idx = 1;
				sGXsfl_77_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_77_idx), 4, 0), 4, "0");
				SubsflControlProps_772( ) ;
			}
			// The statement after this one serializes the fully rebuilt AV5 to XML and loads it
			// into the entry at AV13iResumo. That is how the changes reach AV15SDTRPT001, and it
			// only happens when all three grids finished without a security error.
			nGXsfl_77_fel_idx = 1;
			((SdtSDTRPT001_ResumoItem)AV15SDTRPT001.gxTpr_Resumo.Item(AV13iResumo)).FromXml(((SdtSDTRPT001_ResumoItem)AV5SDTRPT001Resumo).ToXml(false, true, "", ""), null, "", "");
		}

	}

}
