/*
 * Turns a posted report form back into server-side state. It first calls before_start_formulas and
 * E199B2. On a POST it then restores the hidden data structure into AV15SDTRPT001 and overwrites
 * it, row by row, with the values the browser sent for each grid cell. The outer grid 252 walks
 * the Resumo items, and for each one three inner grids (285, 305, 312) walk that item's Totais,
 * Utilizados and Anulados collections, reading their row counts from hidden fields keyed by the
 * outer row. A failed row security check stops the whole read, while bad standalone fields only
 * add a message and parsing goes on.
 */
namespace GeneXus.Programs {
using System;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Application;
using GeneXus.Mail;
using GeneXus.Utils;
using GeneXus.Web;
using GeneXus.Http;
using GeneXus.Procedure;
using GeneXus.WebControls;
using GeneXus.Encryption;
using System.Xml.Serialization;
using System.Web.SessionState;
public partial class hrpt013 : GXDataArea , System.Web.SessionState.IRequiresSessionState{

/// <summary>
/// Runs the start steps before its request-method branch, so they run for every request, and only
/// then reads posted values.
/// </summary>
protected void STRUP9B0(){
before_start_formulas( ) ;
// wbGlbDoneStart is 0 while E199B2 runs and 1 from then on, for POST and other requests alike.
context.wbGlbDoneStart = 0;
E199B2();context.wbGlbDoneStart=1;
// Only a POST takes this branch, where the grid and field values are read and parsed.
if(StringUtil.StrCmp(context.GetRequestMethod(), "POST")==0){
// The whole structure is restored from the hidden Sdtrpt001 field first, so the row loops below
// only overwrite members of items that already exist in it.
ajax_req_read_hidden_sdt(cgiGet("Sdtrpt001"), AV15SDTRPT001);
// Row counts come from hidden fields via CToN, then are rounded and cast; the decimal-to-int cast
// drops any fraction, so 3.9 becomes 3, and a number outside the int range throws
// OverflowException.
nRC_GXsfl_77 = (int)(Math.Round(context.localUtil.CToN( cgiGet( "nRC_GXsfl_77"), ",", "."), 18, MidpointRounding.ToEven));
nRC_GXsfl_183 = (int)(Math.Round(context.localUtil.CToN( cgiGet( "nRC_GXsfl_183"), ",", "."), 18, MidpointRounding.ToEven));
nRC_GXsfl_192 = (int)(Math.Round(context.localUtil.CToN( cgiGet( "nRC_GXsfl_192"), ",", "."), 18, MidpointRounding.ToEven));
nRC_GXsfl_252 = (int)(Math.Round(context.localUtil.CToN( cgiGet( "nRC_GXsfl_252"), ",", "."), 18, MidpointRounding.ToEven));
subFsgrestotais_Recordcount = (int)(Math.Round(context.localUtil.CToN( cgiGet( "subFsgrestotais_Recordcount"), ",", "."), 18, MidpointRounding.ToEven));
subGrdresutilizados_Recordcount = (int)(Math.Round(context.localUtil.CToN( cgiGet( "subGrdresutilizados_Recordcount"), ",", "."), 18, MidpointRounding.ToEven));
subGrdresanulados_Recordcount = (int)(Math.Round(context.localUtil.CToN( cgiGet( "subGrdresanulados_Recordcount"), ",", "."), 18, MidpointRounding.ToEven));
nRC_GXsfl_252 = (int)(Math.Round(context.localUtil.CToN( cgiGet( "nRC_GXsfl_252"), ",", "."), 18, MidpointRounding.ToEven));
// Starting at 0 lets the first pass produce index 1; with a posted count of 0 the body never runs
// and the index stays 0.
nGXsfl_252_fel_idx = 0;
// The index counts up by one, except that when subGrid4_Islastpage is 1 an index that would pass
// subGrid4_fnc_Recordsperpage() restarts at 1. The loop runs while the index is below
// nRC_GXsfl_252.
while ( nGXsfl_252_fel_idx < nRC_GXsfl_252 )
{nGXsfl_252_fel_idx = (int)(((subGrid4_Islastpage==1)&&(nGXsfl_252_fel_idx+1 > subGrid4_fnc_Recordsperpage( ))) ? 1 : nGXsfl_252_fel_idx+1);
// Builds the 4-digit outer row suffix, so row 7 becomes "0007"; the inner grids append this suffix
// to their own keys.
sGXsfl_252_fel_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_252_fel_idx), 4, 0), 4, "0");
// Called after the suffix is set and before any cell of this row is read, so whatever it prepares
// sees the current row.
SubsflControlProps_fel_2525( ) ;
// Posted rows map to Resumo items by 1-based position. A row whose index is 0 or above Count is
// skipped, so Item() is only called on existing entries for this step.
AV78GXV8 = nGXsfl_252_fel_idx;
if ( ! ( ( AV15SDTRPT001.gxTpr_Resumo.Count < AV78GXV8 ) || ( AV78GXV8 <= 0 ) ) ){
// Marks the matched item current, then copies each cell into it: combo values go through
// NumberUtil.Val and a short cast, edit values through CToN and a long cast, with the same
// truncation as the row counts.
AV15SDTRPT001.gxTpr_Resumo.CurrentItem = ((SdtSDTRPT001_ResumoItem)AV15SDTRPT001.gxTpr_Resumo.Item(AV78GXV8));
	((GXWebControl)cmbavCtlrestipcfe).Name = cmbavCtlrestipcfe_Internalname;
	((GXWebListControl)cmbavCtlrestipcfe).CurrentValue = cgiGet(cmbavCtlrestipcfe_Internalname);
	((SdtSDTRPT001_ResumoItem)AV15SDTRPT001.gxTpr_Resumo.Item(AV78GXV8)).gxTpr_Restipcfe = (short)(Math.Round(NumberUtil.Val( cgiGet( cmbavCtlrestipcfe_Internalname), "."), 18, MidpointRounding.ToEven));
	((SdtSDTRPT001_ResumoItem)AV15SDTRPT001.gxTpr_Resumo.Item(AV78GXV8)).gxTpr_Rescantdocsutil = (long)(Math.Round(context.localUtil.CToN( cgiGet(edtavCtlrescantdocsutil_Internalname), ",", "."), 18, MidpointRounding.ToEven));
	((SdtSDTRPT001_ResumoItem)AV15SDTRPT001.gxTpr_Resumo.Item(AV78GXV8)).gxTpr_Rescantdocsmay_topeui = (long)(Math.Round(context.localUtil.CToN( cgiGet(edtavCtlrescantdocsmay_topeui_Internalname), ",", "."), 18, MidpointRounding.ToEven));
	((SdtSDTRPT001_ResumoItem)AV15SDTRPT001.gxTpr_Resumo.Item(AV78GXV8)).gxTpr_Rescantdocsanulados = (long)(Math.Round(context.localUtil.CToN( cgiGet(edtavCtlrescantdocsanulados_Internalname), ",", "."), 18, MidpointRounding.ToEven));
	((SdtSDTRPT001_ResumoItem)AV15SDTRPT001.gxTpr_Resumo.Item(AV78GXV8)).gxTpr_Rescantdocsemi = (long)(Math.Round(context.localUtil.CToN( cgiGet(edtavCtlrescantdocsemi_Internalname), ",", "."), 18, MidpointRounding.ToEven));
	((GXWebControl)cmbavCtlresxmlorden).Name = cmbavCtlresxmlorden_Internalname;
	((GXWebListControl)cmbavCtlresxmlorden).CurrentValue = cgiGet(cmbavCtlresxmlorden_Internalname);
	((SdtSDTRPT001_ResumoItem)AV15SDTRPT001.gxTpr_Resumo.Item(AV78GXV8)).gxTpr_Resxmlorden = (short)(Math.Round(NumberUtil.Val( cgiGet( cmbavCtlresxmlorden_Internalname), "."), 18, MidpointRounding.ToEven));
	((SdtSDTRPT001_ResumoItem)AV15SDTRPT001.gxTpr_Resumo.Item(AV78GXV8)).gxTpr_Rescontutilizados = (long)(Math.Round(context.localUtil.CToN( cgiGet(edtavCtlrescontutilizados_Internalname), ",", "."), 18, MidpointRounding.ToEven));
	((SdtSDTRPT001_ResumoItem)AV15SDTRPT001.gxTpr_Resumo.Item(AV78GXV8)).gxTpr_Rescontanulados = (long)(Math.Round(context.localUtil.CToN( cgiGet(edtavCtlrescontanulados_Internalname), ",", "."), 18, MidpointRounding.ToEven));
	((SdtSDTRPT001_ResumoItem)AV15SDTRPT001.gxTpr_Resumo.Item(AV78GXV8)).gxTpr_Rescontefetivados = (long)(Math.Round(context.localUtil.CToN( cgiGet(edtavCtlrescontefetivados_Internalname), ",", "."), 18, MidpointRounding.ToEven));
}
// The check runs for every row, matched or not. A nonzero GxWebError returns from the whole
// method, so the remaining rows and all later fields stay unread.
CheckSecurityRow9B252( sGXsfl_252_fel_idx) ;
if (((GxWebError != 0)) )
{
return  ;
}
// Each outer row has its own inner row count, read from a hidden field named after that row, such
// as "nRC_GXsfl_285_0003" for outer row 3.
GXCCtl = "nRC_GXsfl_285_" + sGXsfl_252_fel_idx ;
nRC_GXsfl_285 = (int)(Math.Round(context.localUtil.CToN( cgiGet( GXCCtl), ",", "."), 18, MidpointRounding.ToEven));
nGXsfl_285_fel_idx = 0;
// Same index and restart rule as the outer loop, using subGrid1's last-page flag and page size.
while ( nGXsfl_285_fel_idx < nRC_GXsfl_285 )
{nGXsfl_285_fel_idx = (int)(((subGrid1_Islastpage==1)&&(nGXsfl_285_fel_idx+1 > subGrid1_fnc_Recordsperpage( ))) ? 1 : nGXsfl_285_fel_idx+1);
// The inner suffix is the inner index followed by the outer suffix, so inner row 2 of outer row 3
// gives "00020003".
sGXsfl_285_fel_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_285_fel_idx), 4, 0), 4, "0") + sGXsfl_252_fel_idx;
SubsflControlProps_fel_2858( ) ;
AV85GXV15 = nGXsfl_285_fel_idx;
// Totais items are matched by inner position within the Resumo item at AV78GXV8. Dates are read
// with CToD and format 2, and amounts are kept as decimals with no rounding or cast.
if ( ! ( ( ((SdtSDTRPT001_ResumoItem)AV15SDTRPT001.gxTpr_Resumo.Item(AV78GXV8)).gxTpr_Totais.Count < AV85GXV15 ) || ( AV85GXV15 <= 0 ) ) ){
((SdtSDTRPT001_ResumoItem)AV15SDTRPT001.gxTpr_Resumo.Item(AV78GXV8)).gxTpr_Totais.CurrentItem = ((SdtSDTRPT001_ResumoItem_TotaisItem)((SdtSDTRPT001_ResumoItem)AV15SDTRPT001.gxTpr_Resumo.Item(AV78GXV8)).gxTpr_Totais.Item(AV85GXV15));
	((SdtSDTRPT001_ResumoItem_TotaisItem)((SdtSDTRPT001_ResumoItem)AV15SDTRPT001.gxTpr_Resumo.Item(AV78GXV8)).gxTpr_Totais.Item(AV85GXV15)).gxTpr_Restotseq = (short)(Math.Round(context.localUtil.CToN( cgiGet(edtavCtlrestotseq_Internalname), ",", "."), 18, MidpointRounding.ToEven));
	((SdtSDTRPT001_ResumoItem_TotaisItem)((SdtSDTRPT001_ResumoItem)AV15SDTRPT001.gxTpr_Resumo.Item(AV78GXV8)).gxTpr_Totais.Item(AV85GXV15)).gxTpr_Restotdtaemissao = context.localUtil.CToD( cgiGet(edtavCtlrestotdtaemissao_Internalname),2);
	((SdtSDTRPT001_ResumoItem_TotaisItem)((SdtSDTRPT001_ResumoItem)AV15SDTRPT001.gxTpr_Resumo.Item(AV78GXV8)).gxTpr_Totais.Item(AV85GXV15)).gxTpr_Restotcoddgisucur = (short)(Math.Round(context.localUtil.CToN( cgiGet(edtavCtlrestotcoddgisucur_Internalname), ",", "."), 18, MidpointRounding.ToEven));
	((SdtSDTRPT001_ResumoItem_TotaisItem)((SdtSDTRPT001_ResumoItem)AV15SDTRPT001.gxTpr_Resumo.Item(AV78GXV8)).gxTpr_Totais.Item(AV85GXV15)).gxTpr_Restotmntnogrv = context.localUtil.CToN( cgiGet(edtavCtlrestotmntnogrv_Internalname), ",", ".");
	((SdtSDTRPT001_ResumoItem_TotaisItem)((SdtSDTRPT001_ResumoItem)AV15SDTRPT001.gxTpr_Resumo.Item(AV78GXV8)).gxTpr_Totais.Item(AV85GXV15)).gxTpr_Restotmntexpyasim = context.localUtil.CToN( cgiGet(edtavCtlrestotmntexpyasim_Internalname), ",", ".");
	((SdtSDTRPT001_ResumoItem_TotaisItem)((SdtSDTRPT001_ResumoItem)AV15SDTRPT001.gxTpr_Resumo.Item(AV78GXV8)).gxTpr_Totais.Item(AV85GXV15)).gxTpr_Restotmntimpperc = context.localUtil.CToN( cgiGet(edtavCtlrestotmntimpperc_Internalname), ",", ".");
	((SdtSDTRPT001_ResumoItem_TotaisItem)((SdtSDTRPT001_ResumoItem)AV15SDTRPT001.gxTpr_Resumo.Item(AV78GXV8)).gxTpr_Totais.Item(AV85GXV15)).gxTpr_Restotmntivaensusp = context.localUtil.CToN( cgiGet(edtavCtlrestotmntivaensusp_Internalname), ",", ".");
	((SdtSDTRPT001_ResumoItem_TotaisItem)((SdtSDTRPT001_ResumoItem)AV15SDTRPT001.gxTpr_Resumo.Item(AV78GXV8)).gxTpr_Totais.Item(AV85GXV15)).gxTpr_Restotmntivatasamin = context.localUtil.CToN( cgiGet(edtavCtlrestotmntivatasamin_Internalname), ",", ".");
	((SdtSDTRPT001_ResumoItem_TotaisItem)((SdtSDTRPT001_ResumoItem)AV15SDTRPT001.gxTpr_Resumo.Item(AV78GXV8)).gxTpr_Totais.Item(AV85GXV15)).gxTpr_Restotmntivatasabas = context.localUtil.CToN( cgiGet(edtavCtlrestotmntivatasabas_Internalname), ",", ".");
	((SdtSDTRPT001_ResumoItem_TotaisItem)((SdtSDTRPT001_ResumoItem)AV15SDTRPT001.gxTpr_Resumo.Item(AV78GXV8)).gxTpr_Totais.Item(AV85GXV15)).gxTpr_Restotmntivaotra = context.localUtil.CToN( cgiGet(edtavCtlrestotmntivaotra_Internalname), ",", ".");
	((SdtSDTRPT001_ResumoItem_TotaisItem)((SdtSDTRPT001_ResumoItem)AV15SDTRPT001.gxTpr_Resumo.Item(AV78GXV8)).gxTpr_Totais.Item(AV85GXV15)).gxTpr_Resmntivatasamin = context.localUtil.CToN( cgiGet(edtavCtlresmntivatasamin_Internalname), ",", ".");
	((SdtSDTRPT001_ResumoItem_TotaisItem)((SdtSDTRPT001_ResumoItem)AV15SDTRPT001.gxTpr_Resumo.Item(AV78GXV8)).gxTpr_Totais.Item(AV85GXV15)).gxTpr_Resmntivatasabas = context.localUtil.CToN( cgiGet(edtavCtlresmntivatasabas_Internalname), ",", ".");
	((SdtSDTRPT001_ResumoItem_TotaisItem)((SdtSDTRPT001_ResumoItem)AV15SDTRPT001.gxTpr_Resumo.Item(AV78GXV8)).gxTpr_Totais.Item(AV85GXV15)).gxTpr_Resmntivaotra = context.localUtil.CToN( cgiGet(edtavCtlresmntivaotra_Internalname), ",", ".");
	((GXWebControl)cmbavCtlresivatasamin).Name = cmbavCtlresivatasamin_Internalname;
	((GXWebListControl)cmbavCtlresivatasamin).CurrentValue = cgiGet(cmbavCtlresivatasamin_Internalname);
	((SdtSDTRPT001_ResumoItem_TotaisItem)((SdtSDTRPT001_ResumoItem)AV15SDTRPT001.gxTpr_Resumo.Item(AV78GXV8)).gxTpr_Totais.Item(AV85GXV15)).gxTpr_Resivatasamin = (short)(Math.Round(NumberUtil.Val( cgiGet( cmbavCtlresivatasamin_Internalname), "."), 18, MidpointRounding.ToEven));
	((GXWebControl)cmbavCtlresivatasabas).Name = cmbavCtlresivatasabas_Internalname;
	((GXWebListControl)cmbavCtlresivatasabas).CurrentValue = cgiGet(cmbavCtlresivatasabas_Internalname);
	((SdtSDTRPT001_ResumoItem_TotaisItem)((SdtSDTRPT001_ResumoItem)AV15SDTRPT001.gxTpr_Resumo.Item(AV78GXV8)).gxTpr_Totais.Item(AV85GXV15)).gxTpr_Resivatasabas = (short)(Math.Round(NumberUtil.Val( cgiGet( cmbavCtlresivatasabas_Internalname), "."), 18, MidpointRounding.ToEven));
	((SdtSDTRPT001_ResumoItem_TotaisItem)((SdtSDTRPT001_ResumoItem)AV15SDTRPT001.gxTpr_Resumo.Item(AV78GXV8)).gxTpr_Totais.Item(AV85GXV15)).gxTpr_Restotmnttotal = context.localUtil.CToN( cgiGet(edtavCtlrestotmnttotal_Internalname), ",", ".");
	((SdtSDTRPT001_ResumoItem_TotaisItem)((SdtSDTRPT001_ResumoItem)AV15SDTRPT001.gxTpr_Resumo.Item(AV78GXV8)).gxTpr_Totais.Item(AV85GXV15)).gxTpr_Restotmntretenido = context.localUtil.CToN( cgiGet(edtavCtlrestotmntretenido_Internalname), ",", ".");
}
// Checked with the combined suffix, so a failure in any inner row also ends the whole method.
CheckSecurityRow9B285( sGXsfl_285_fel_idx) ;
if (((GxWebError != 0)) )
{
return  ;
}
}
// When no inner row was read the index is still 0. In that case the non-_fel index, suffix and
// control properties are set to row 1 of the current outer row.
if (nGXsfl_285_fel_idx ==0)
{
nGXsfl_285_idx = 1;
sGXsfl_285_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_285_idx), 4, 0), 4, "0") + sGXsfl_252_fel_idx;
SubsflControlProps_2858( ) ;
}
// Reset to 1 whatever the loop reached, before the next inner grid is read.
nGXsfl_285_fel_idx = 1;
// Grid 305 repeats the same pattern for the Utilizados collection, keyed by the same outer suffix.
GXCCtl = "nRC_GXsfl_305_" + sGXsfl_252_fel_idx ;
nRC_GXsfl_305 = (int)(Math.Round(context.localUtil.CToN( cgiGet( GXCCtl), ",", "."), 18, MidpointRounding.ToEven));
nGXsfl_305_fel_idx = 0;
while ( nGXsfl_305_fel_idx < nRC_GXsfl_305 )
{nGXsfl_305_fel_idx = (int)(((subGrid2_Islastpage==1)&&(nGXsfl_305_fel_idx+1 > subGrid2_fnc_Recordsperpage( ))) ? 1 : nGXsfl_305_fel_idx+1);
sGXsfl_305_fel_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_305_fel_idx), 4, 0), 4, "0") + sGXsfl_252_fel_idx;
SubsflControlProps_fel_3057( ) ;
AV103GXV33 = nGXsfl_305_fel_idx;
// Serie text is upper-cased on read, so "a" is stored as "A". The range numbers are cast to int
// and share the truncation and overflow behaviour of the other casts.
if ( ! ( ( ((SdtSDTRPT001_ResumoItem)AV15SDTRPT001.gxTpr_Resumo.Item(AV78GXV8)).gxTpr_Utilizados.Count < AV103GXV33 ) || ( AV103GXV33 <= 0 ) ) ){
((SdtSDTRPT001_ResumoItem)AV15SDTRPT001.gxTpr_Resumo.Item(AV78GXV8)).gxTpr_Utilizados.CurrentItem = ((SdtSDTRPT001_ResumoItem_UtilizadosItem)((SdtSDTRPT001_ResumoItem)AV15SDTRPT001.gxTpr_Resumo.Item(AV78GXV8)).gxTpr_Utilizados.Item(AV103GXV33));
	((SdtSDTRPT001_ResumoItem_UtilizadosItem)((SdtSDTRPT001_ResumoItem)AV15SDTRPT001.gxTpr_Resumo.Item(AV78GXV8)).gxTpr_Utilizados.Item(AV103GXV33)).gxTpr_Resutiseq = (short)(Math.Round(context.localUtil.CToN( cgiGet(edtavCtlresutiseq_Internalname), ",", "."), 18, MidpointRounding.ToEven));
	((SdtSDTRPT001_ResumoItem_UtilizadosItem)((SdtSDTRPT001_ResumoItem)AV15SDTRPT001.gxTpr_Resumo.Item(AV78GXV8)).gxTpr_Utilizados.Item(AV103GXV33)).gxTpr_Resutiserie = StringUtil.Upper( cgiGet(edtavCtlresutiserie_Internalname));
	((SdtSDTRPT001_ResumoItem_UtilizadosItem)((SdtSDTRPT001_ResumoItem)AV15SDTRPT001.gxTpr_Resumo.Item(AV78GXV8)).gxTpr_Utilizados.Item(AV103GXV33)).gxTpr_Resutinrode = (int)(Math.Round(context.localUtil.CToN( cgiGet(edtavCtlresutinrode_Internalname), ",", "."), 18, MidpointRounding.ToEven));
	((SdtSDTRPT001_ResumoItem_UtilizadosItem)((SdtSDTRPT001_ResumoItem)AV15SDTRPT001.gxTpr_Resumo.Item(AV78GXV8)).gxTpr_Utilizados.Item(AV103GXV33)).gxTpr_Resutinroate = (int)(Math.Round(context.localUtil.CToN( cgiGet(edtavCtlresutinroate_Internalname), ",", "."), 18, MidpointRounding.ToEven));
}
// As with the other grids, a failed check on any Utilizados row stops the method.
CheckSecurityRow9B305( sGXsfl_305_fel_idx) ;
if (((GxWebError != 0)) )
{
return  ;
}
}
// Same row-1 fallback as for grid 285 when no Utilizados row was read.
if (nGXsfl_305_fel_idx ==0)
{
nGXsfl_305_idx = 1;
sGXsfl_305_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_305_idx), 4, 0), 4, "0") + sGXsfl_252_fel_idx;
SubsflControlProps_3057( ) ;
}
nGXsfl_305_fel_idx = 1;
// Grid 312 repeats the pattern for Anulados, the last of the three inner grids read for each outer
// row.
GXCCtl = "nRC_GXsfl_312_" + sGXsfl_252_fel_idx ;
nRC_GXsfl_312 = (int)(Math.Round(context.localUtil.CToN( cgiGet( GXCCtl), ",", "."), 18, MidpointRounding.ToEven));
nGXsfl_312_fel_idx = 0;
while ( nGXsfl_312_fel_idx < nRC_GXsfl_312 )
{nGXsfl_312_fel_idx = (int)(((subGrid3_Islastpage==1)&&(nGXsfl_312_fel_idx+1 > subGrid3_fnc_Recordsperpage( ))) ? 1 : nGXsfl_312_fel_idx+1);
sGXsfl_312_fel_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_312_fel_idx), 4, 0), 4, "0") + sGXsfl_252_fel_idx;
SubsflControlProps_fel_3126( ) ;
AV108GXV38 = nGXsfl_312_fel_idx;
// Fields mirror the Utilizados ones: the sequence becomes a short, the serie is upper-cased and
// the two range ends are cast to int.
if ( ! ( ( ((SdtSDTRPT001_ResumoItem)AV15SDTRPT001.gxTpr_Resumo.Item(AV78GXV8)).gxTpr_Anulados.Count < AV108GXV38 ) || ( AV108GXV38 <= 0 ) ) ){
((SdtSDTRPT001_ResumoItem)AV15SDTRPT001.gxTpr_Resumo.Item(AV78GXV8)).gxTpr_Anulados.CurrentItem = ((SdtSDTRPT001_ResumoItem_AnuladosItem)((SdtSDTRPT001_ResumoItem)AV15SDTRPT001.gxTpr_Resumo.Item(AV78GXV8)).gxTpr_Anulados.Item(AV108GXV38));
	((SdtSDTRPT001_ResumoItem_AnuladosItem)((SdtSDTRPT001_ResumoItem)AV15SDTRPT001.gxTpr_Resumo.Item(AV78GXV8)).gxTpr_Anulados.Item(AV108GXV38)).gxTpr_Resanuseq = (short)(Math.Round(context.localUtil.CToN( cgiGet(edtavCtlresanuseq_Internalname), ",", "."), 18, MidpointRounding.ToEven));
	((SdtSDTRPT001_ResumoItem_AnuladosItem)((SdtSDTRPT001_ResumoItem)AV15SDTRPT001.gxTpr_Resumo.Item(AV78GXV8)).gxTpr_Anulados.Item(AV108GXV38)).gxTpr_Resanuserie = StringUtil.Upper( cgiGet(edtavCtlresanuserie_Internalname));
	((SdtSDTRPT001_ResumoItem_AnuladosItem)((SdtSDTRPT001_ResumoItem)AV15SDTRPT001.gxTpr_Resumo.Item(AV78GXV8)).gxTpr_Anulados.Item(AV108GXV38)).gxTpr_Resanunrode = (int)(Math.Round(context.localUtil.CToN( cgiGet(edtavCtlresanunrode_Internalname), ",", "."), 18, MidpointRounding.ToEven));
	((SdtSDTRPT001_ResumoItem_AnuladosItem)((SdtSDTRPT001_ResumoItem)AV15SDTRPT001.gxTpr_Resumo.Item(AV78GXV8)).gxTpr_Anulados.Item(AV108GXV38)).gxTpr_Resanunroate = (int)(Math.Round(context.localUtil.CToN( cgiGet(edtavCtlresanunroate_Internalname), ",", "."), 18, MidpointRounding.ToEven));
}
CheckSecurityRow9B312( sGXsfl_312_fel_idx) ;
if (((GxWebError != 0)) )
{
return  ;
}
}
if (nGXsfl_312_fel_idx ==0)
{
nGXsfl_312_idx = 1;
sGXsfl_312_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_312_idx), 4, 0), 4, "0") + sGXsfl_252_fel_idx;
SubsflControlProps_3126( ) ;
}
nGXsfl_312_fel_idx = 1;
}
// Same row-1 fallback for the outer grid, for example when nRC_GXsfl_252 was posted as 0.
if (nGXsfl_252_fel_idx ==0)
{
nGXsfl_252_idx = 1;
sGXsfl_252_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_252_idx), 4, 0), 4, "0");
SubsflControlProps_2525( ) ;
}
// Reset to 1 after the outer loop, matching what is done for each inner grid.
nGXsfl_252_fel_idx = 1;
// Standalone form fields follow. Each one, including the fallback value after bad input, is passed
// to AssignAttri right after it is set.
AV16RptRucEmi = cgiGet(edtavRptrucemi_Internalname);
AssignAttri("", false, "AV16RptRucEmi", AV16RptRucEmi);
// VCDate with format 2 checks the text first. A failing date adds a message tied to
// vRPTDTAASSINATURA, moves focus to that control, sets wbErr and stores DateTime.MinValue.
// Processing continues, so one post can collect messages for several bad fields.
if ( context.localUtil.VCDate( cgiGet( edtavRptdtaassinatura_Internalname), 2) == 0 )
{
GX_msglist.addItem(context.GetMessage("GXM_faildate", new   object[]  {"Rpt Dta Assinatura"}), 1, "vRPTDTAASSINATURA");
GX_FocusControl = edtavRptdtaassinatura_Internalname;
AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
wbErr = true;
AV17RptDtaAssinatura = DateTime.MinValue;
AssignAttri("", false, "AV17RptDtaAssinatura", context.localUtil.Format(AV17RptDtaAssinatura, "99/99/9999"));
}
else
{
AV17RptDtaAssinatura = context.localUtil.CToD( cgiGet(edtavRptdtaassinatura_Internalname),2);
AssignAttri("", false, "AV17RptDtaAssinatura", context.localUtil.Format(AV17RptDtaAssinatura, "99/99/9999"));
}
// The range 0 to 99999 is checked on the parsed decimal before any cast, so an out-of-range value
// never reaches the int cast. For example, 123456 gives the bad-number message and AV18RptSeq
// becomes 0.
if ((context.localUtil.CToN( cgiGet(edtavRptseq_Internalname), ",", ".")<Convert.ToDecimal(0)) || (context.localUtil.CToN( cgiGet(edtavRptseq_Internalname), ",", ".")>Convert.ToDecimal(99999)))
{
GX_msglist.addItem(context.GetMessage("GXM_badnum", ""), 1, "vRPTSEQ");
GX_FocusControl = edtavRptseq_Internalname;
AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
wbErr = true;
AV18RptSeq = 0;
AssignAttri("", false, "AV18RptSeq", StringUtil.LTrimStr( (decimal)(AV18RptSeq), 5, 0));
}
else
{
// An in-range value is still truncated by the cast, so 12.7 is stored as 12.
AV18RptSeq = (int)(Math.Round(context.localUtil.CToN( cgiGet(edtavRptseq_Internalname), ",", "."), 18, MidpointRounding.ToEven));
AssignAttri("", false, "AV18RptSeq", StringUtil.LTrimStr( (decimal)(AV18RptSeq), 5, 0));
}
	((GXWebControl)cmbavRptstatus).Name = cmbavRptstatus_Internalname;
	((GXWebListControl)cmbavRptstatus).CurrentValue = cgiGet(cmbavRptstatus_Internalname);
	// Combo values get no range check here; the parsed number is rounded and cast to short as it
	// stands.
	AV21RptStatus = (short)(Math.Round(NumberUtil.Val( cgiGet( cmbavRptstatus_Internalname), "."), 18, MidpointRounding.ToEven));
AssignAttri("", false, "AV21RptStatus", StringUtil.Str( (decimal)(AV21RptStatus), 1, 0));
	((GXWebControl)cmbavRestipcfe).Name = cmbavRestipcfe_Internalname;
	((GXWebListControl)cmbavRestipcfe).CurrentValue = cgiGet(cmbavRestipcfe_Internalname);
	AV6ResTipCFE = (short)(Math.Round(NumberUtil.Val( cgiGet( cmbavRestipcfe_Internalname), "."), 18, MidpointRounding.ToEven));
AssignAttri("", false, "AV6ResTipCFE", StringUtil.LTrimStr( (decimal)(AV6ResTipCFE), 3, 0));
// The four document counts share the 0 to 9999999999 limit, which fits in a long. Each falls back
// to 0L with a message on its own control name.
if ((context.localUtil.CToN( cgiGet(edtavRescantdocsutil_Internalname), ",", ".")<Convert.ToDecimal(0)) || (context.localUtil.CToN( cgiGet(edtavRescantdocsutil_Internalname), ",", ".")>Convert.ToDecimal(9999999999L)))
{
GX_msglist.addItem(context.GetMessage("GXM_badnum", ""), 1, "vRESCANTDOCSUTIL");
GX_FocusControl = edtavRescantdocsutil_Internalname;
AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
wbErr = true;
AV7ResCantDocsUtil = 0L;
AssignAttri("", false, "AV7ResCantDocsUtil", StringUtil.LTrimStr( (decimal)(AV7ResCantDocsUtil), 10, 0));
}
else
{
AV7ResCantDocsUtil = (long)(Math.Round(context.localUtil.CToN( cgiGet(edtavRescantdocsutil_Internalname), ",", "."), 18, MidpointRounding.ToEven));
AssignAttri("", false, "AV7ResCantDocsUtil", StringUtil.LTrimStr( (decimal)(AV7ResCantDocsUtil), 10, 0));
}
if ((context.localUtil.CToN( cgiGet(edtavRescantdocsmay_topeui_Internalname), ",", ".")<Convert.ToDecimal(0)) || (context.localUtil.CToN( cgiGet(edtavRescantdocsmay_topeui_Internalname), ",", ".")>Convert.ToDecimal(9999999999L)))
{
GX_msglist.addItem(context.GetMessage("GXM_badnum", ""), 1, "vRESCANTDOCSMAY_TOPEUI");
GX_FocusControl = edtavRescantdocsmay_topeui_Internalname;
AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
wbErr = true;
AV8ResCantDocsMay_topeUI = 0L;
AssignAttri("", false, "AV8ResCantDocsMay_topeUI", StringUtil.LTrimStr( (decimal)(AV8ResCantDocsMay_topeUI), 10, 0));
}
else
{
AV8ResCantDocsMay_topeUI = (long)(Math.Round(context.localUtil.CToN( cgiGet(edtavRescantdocsmay_topeui_Internalname), ",", "."), 18, MidpointRounding.ToEven));
AssignAttri("", false, "AV8ResCantDocsMay_topeUI", StringUtil.LTrimStr( (decimal)(AV8ResCantDocsMay_topeUI), 10, 0));
}
if ((context.localUtil.CToN( cgiGet(edtavRescantdocsanulados_Internalname), ",", ".")<Convert.ToDecimal(0)) || (context.localUtil.CToN( cgiGet(edtavRescantdocsanulados_Internalname), ",", ".")>Convert.ToDecimal(9999999999L)))
{
GX_msglist.addItem(context.GetMessage("GXM_badnum", ""), 1, "vRESCANTDOCSANULADOS");
GX_FocusControl = edtavRescantdocsanulados_Internalname;
AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
wbErr = true;
AV9ResCantDocsAnulados = 0L;
AssignAttri("", false, "AV9ResCantDocsAnulados", StringUtil.LTrimStr( (decimal)(AV9ResCantDocsAnulados), 10, 0));
}
else
{
AV9ResCantDocsAnulados = (long)(Math.Round(context.localUtil.CToN( cgiGet(edtavRescantdocsanulados_Internalname), ",", "."), 18, MidpointRounding.ToEven));
AssignAttri("", false, "AV9ResCantDocsAnulados", StringUtil.LTrimStr( (decimal)(AV9ResCantDocsAnulados), 10, 0));
}
if ((context.localUtil.CToN( cgiGet(edtavRescantdocsemi_Internalname), ",", ".")<Convert.ToDecimal(0)) || (context.localUtil.CToN( cgiGet(edtavRescantdocsemi_Internalname), ",", ".")>Convert.ToDecimal(9999999999L)))
{
GX_msglist.addItem(context.GetMessage("GXM_badnum", ""), 1, "vRESCANTDOCSEMI");
GX_FocusControl = edtavRescantdocsemi_Internalname;
AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
wbErr = true;
AV10ResCantDocsEmi = 0L;
AssignAttri("", false, "AV10ResCantDocsEmi", StringUtil.LTrimStr( (decimal)(AV10ResCantDocsEmi), 10, 0));
}
else
{
AV10ResCantDocsEmi = (long)(Math.Round(context.localUtil.CToN( cgiGet(edtavRescantdocsemi_Internalname), ",", "."), 18, MidpointRounding.ToEven));
AssignAttri("", false, "AV10ResCantDocsEmi", StringUtil.LTrimStr( (decimal)(AV10ResCantDocsEmi), 10, 0));
}
// The report values are read again from the Ctl* controls straight into the top-level members of
// AV15SDTRPT001. These members are not passed to AssignAttri, and the bad-date message here
// carries an empty field label.
AV15SDTRPT001.gxTpr_Rptrucemi = cgiGet(edtavCtlrptrucemi_Internalname);
if ( context.localUtil.VCDate( cgiGet( edtavCtlrptdtaassinatura_Internalname), 2) == 0 )
{
GX_msglist.addItem(context.GetMessage("GXM_faildate", new   object[]  {""}), 1, "CTLRPTDTAASSINATURA");
GX_FocusControl = edtavCtlrptdtaassinatura_Internalname;
AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
wbErr = true;
AV15SDTRPT001.gxTpr_Rptdtaassinatura = DateTime.MinValue;
}
else
{
AV15SDTRPT001.gxTpr_Rptdtaassinatura = context.localUtil.CToD( cgiGet(edtavCtlrptdtaassinatura_Internalname),2);
}
// Same 0 to 99999 rule as AV18RptSeq, with 0 stored on failure.
if ((context.localUtil.CToN( cgiGet(edtavCtlrptseq_Internalname), ",", ".")<Convert.ToDecimal(0)) || (context.localUtil.CToN( cgiGet(edtavCtlrptseq_Internalname), ",", ".")>Convert.ToDecimal(99999)))
{
GX_msglist.addItem(context.GetMessage("GXM_badnum", ""), 1, "CTLRPTSEQ");
GX_FocusControl = edtavCtlrptseq_Internalname;
AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
wbErr = true;
AV15SDTRPT001.gxTpr_Rptseq = 0;
}
else
{
AV15SDTRPT001.gxTpr_Rptseq = (int)(Math.Round(context.localUtil.CToN( cgiGet(edtavCtlrptseq_Internalname), ",", "."), 18, MidpointRounding.ToEven));
}
// Rptqtdcomprovantes and, below, Rptrepcodigo follow the 0 to 9999999999 rule of the document
// counts above.
if ((context.localUtil.CToN( cgiGet(edtavCtlrptqtdcomprovantes_Internalname), ",", ".")<Convert.ToDecimal(0)) || (context.localUtil.CToN( cgiGet(edtavCtlrptqtdcomprovantes_Internalname), ",", ".")>Convert.ToDecimal(9999999999L)))
{
GX_msglist.addItem(context.GetMessage("GXM_badnum", ""), 1, "CTLRPTQTDCOMPROVANTES");
GX_FocusControl = edtavCtlrptqtdcomprovantes_Internalname;
AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
wbErr = true;
AV15SDTRPT001.gxTpr_Rptqtdcomprovantes = 0L;
}
else
{
AV15SDTRPT001.gxTpr_Rptqtdcomprovantes = (long)(Math.Round(context.localUtil.CToN( cgiGet(edtavCtlrptqtdcomprovantes_Internalname), ",", "."), 18, MidpointRounding.ToEven));
}
if ( context.localUtil.VCDateTime( cgiGet( edtavCtlrpttmstassreporte_Internalname), 2, 0) == 0 )
{
GX_msglist.addItem(context.GetMessage("GXM_baddatetime", new   object[]  {""}), 1, "CTLRPTTMSTASSREPORTE");
GX_FocusControl = edtavCtlrpttmstassreporte_Internalname;
AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
wbErr = true;
AV15SDTRPT001.gxTpr_Rpttmstassreporte = DateTime.MinValue;
}
else
{
AV15SDTRPT001.gxTpr_Rpttmstassreporte = context.localUtil.CToT( cgiGet(edtavCtlrpttmstassreporte_Internalname));
}
	((GXWebControl)cmbavCtlrptstatus).Name = cmbavCtlrptstatus_Internalname;
	((GXWebListControl)cmbavCtlrptstatus).CurrentValue = cgiGet(cmbavCtlrptstatus_Internalname);
	// Status comes from a combo like the other list values and gets no range check.
	AV15SDTRPT001.gxTpr_Rptstatus = (short)(Math.Round(NumberUtil.Val( cgiGet( cmbavCtlrptstatus_Internalname), "."), 18, MidpointRounding.ToEven));
if ((context.localUtil.CToN( cgiGet(edtavCtlrptrepcodigo_Internalname), ",", ".")<Convert.ToDecimal(0)) || (context.localUtil.CToN( cgiGet(edtavCtlrptrepcodigo_Internalname), ",", ".")>Convert.ToDecimal(9999999999L)))
{
GX_msglist.addItem(context.GetMessage("GXM_badnum", ""), 1, "CTLRPTREPCODIGO");
GX_FocusControl = edtavCtlrptrepcodigo_Internalname;
AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
wbErr = true;
AV15SDTRPT001.gxTpr_Rptrepcodigo = 0L;
}
else
{
AV15SDTRPT001.gxTpr_Rptrepcodigo = (long)(Math.Round(context.localUtil.CToN( cgiGet(edtavCtlrptrepcodigo_Internalname), ",", "."), 18, MidpointRounding.ToEven));
}
// The site key is read only on POST, and only once every posted value has been parsed.
GXKey = Crypto.GetSiteKey();

}
else
{
// Non-POST requests skip all the parsing above and only run dynload_actions.
dynload_actions( ) ;
}
}
}
}
