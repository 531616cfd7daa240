/*
 * Runs the start phase of a web page that edits a set of print and invoice options, each held in
 * its own AV variable. STRUP8G0 first runs the stand-alone formulas and the start event E178G2,
 * with the context's start-done flag held at 0 while that event runs and set to 1 afterwards. On a
 * POST it then reads the value of every form control back into its variable, records each value
 * again through AssignAttri and finally loads the site key into GXKey. On any other request method
 * it runs dynload_actions instead. GXStart is a second entry point that runs only the start event,
 * without the formulas, the flag handling or the form reads.
 */
using System;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.HtmlControls;
using System.Security.Principal;
using GeneXus.Utils;
using GeneXus.Http;
using GeneXus.Encryption;

namespace GeneXus.Programs {
   public partial class pelnora062 : GXDataArea, System.Web.SessionState.IRequiresSessionState
   {
      /// <summary>
      /// Start-up routine for one request. Order matters: formulas, then the start event, then, on
      /// a POST, the posted values. Because the posted values are read after E178G2 has run, any
      /// value that event leaves in these AV variables is overwritten by what the browser sent. The
      /// page therefore shows the user's choices rather than the defaults.
      /// </summary>
      protected void STRUP8G0( )
      {
         /* Before Start, stand alone formulas. */
         before_start_formulas ();
         // The global start-done flag is 0 only while E178G2 runs on this path and is set to 1
         // straight after it. Code that checks context.wbGlbDoneStart can therefore tell whether
         // the start event is still in progress.
         context.wbGlbDoneStart = 0;
         E178G2 ();
         context.wbGlbDoneStart = 1;
         // The method string is compared exactly with StrCmp, so only the upper-case "POST" takes
         // this branch. Every other method, including a plain GET on first load, goes to
         // dynload_actions.
         if ( StringUtil.StrCmp(context.GetRequestMethod( ), "POST") == 0 )
         {
            // The posted row count of grid 342 is parsed with "," and "." as the separators passed
            // to CToN. It is then rounded half-to-even before the cast to int, so a posted "12"
            // gives 12 and a value of 2.5 would give 2, not 3.
            nRC_GXsfl_342 = (int)(Math.Round(context.localUtil.CToN( cgiGet( "nRC_GXsfl_342"), ",", "."), 18, MidpointRounding.ToEven));
            // Each combo box follows the same three steps. It is given its internal name, its
            // CurrentValue is set to the posted text so it re-renders with the user's selection,
            // and the same text is stored in the matching AV variable. The order of the name and
            // value steps keeps the control and the variable in step.
            cmbavEmpimpparceiro.Name = cmbavEmpimpparceiro_Internalname ;
            cmbavEmpimpparceiro.CurrentValue = cgiGet( cmbavEmpimpparceiro_Internalname);
            AV40EmpImpParceiro = cgiGet( cmbavEmpimpparceiro_Internalname);
            // AssignAttri records the variable's new value under the variable's name given as a
            // string. That string must match the variable exactly, or the value is registered
            // under a different name.
            AssignAttri("", false, "AV40EmpImpParceiro", AV40EmpImpParceiro);
            // The software, e-mail and site fields are plain edit controls rather than combo
            // boxes. Only their posted text is copied into the variable, and no control Name or
            // CurrentValue is set for them.
            AV41EmpImpParSoftware = cgiGet( edtavEmpimpparsoftware_Internalname);
            AssignAttri("", false, "AV41EmpImpParSoftware", AV41EmpImpParSoftware);
            AV43EmpImpEmail = cgiGet( edtavEmpimpemail_Internalname);
            AssignAttri("", false, "AV43EmpImpEmail", AV43EmpImpEmail);
            AV42EmpImpSitio = cgiGet( edtavEmpimpsitio_Internalname);
            AssignAttri("", false, "AV42EmpImpSitio", AV42EmpImpSitio);
            cmbavEmpimpcotacao.Name = cmbavEmpimpcotacao_Internalname ;
            cmbavEmpimpcotacao.CurrentValue = cgiGet( cmbavEmpimpcotacao_Internalname);
            // Every combo value in this block is kept as the raw posted string, with no numeric
            // conversion. Whatever option value the browser sent is stored unchanged, and an
            // absent field yields whatever cgiGet returns for a missing key.
            AV57EmpImpCotacao = cgiGet( cmbavEmpimpcotacao_Internalname);
            AssignAttri("", false, "AV57EmpImpCotacao", AV57EmpImpCotacao);
            cmbavEmpimpmedpagamento.Name = cmbavEmpimpmedpagamento_Internalname ;
            cmbavEmpimpmedpagamento.CurrentValue = cgiGet( cmbavEmpimpmedpagamento_Internalname);
            AV64EmpImpMedPagamento = cgiGet( cmbavEmpimpmedpagamento_Internalname);
            AssignAttri("", false, "AV64EmpImpMedPagamento", AV64EmpImpMedPagamento);
            cmbavEmpimpdestacaradenda.Name = cmbavEmpimpdestacaradenda_Internalname ;
            cmbavEmpimpdestacaradenda.CurrentValue = cgiGet( cmbavEmpimpdestacaradenda_Internalname);
            AV69EmpImpDestacarAdenda = cgiGet( cmbavEmpimpdestacaradenda_Internalname);
            AssignAttri("", false, "AV69EmpImpDestacarAdenda", AV69EmpImpDestacarAdenda);
            cmbavEmpimpformatodecimales.Name = cmbavEmpimpformatodecimales_Internalname ;
            cmbavEmpimpformatodecimales.CurrentValue = cgiGet( cmbavEmpimpformatodecimales_Internalname);
            AV86EmpImpFormatoDecimales = cgiGet( cmbavEmpimpformatodecimales_Internalname);
            AssignAttri("", false, "AV86EmpImpFormatoDecimales", AV86EmpImpFormatoDecimales);
            cmbavEmpimpsinaldescrec.Name = cmbavEmpimpsinaldescrec_Internalname ;
            cmbavEmpimpsinaldescrec.CurrentValue = cgiGet( cmbavEmpimpsinaldescrec_Internalname);
            AV87EmpImpSinalDescRec = cgiGet( cmbavEmpimpsinaldescrec_Internalname);
            AssignAttri("", false, "AV87EmpImpSinalDescRec", AV87EmpImpSinalDescRec);
            cmbavEmpimpcfeinfadicional.Name = cmbavEmpimpcfeinfadicional_Internalname ;
            cmbavEmpimpcfeinfadicional.CurrentValue = cgiGet( cmbavEmpimpcfeinfadicional_Internalname);
            AV80EmpImpCfeInfAdicional = cgiGet( cmbavEmpimpcfeinfadicional_Internalname);
            AssignAttri("", false, "AV80EmpImpCfeInfAdicional", AV80EmpImpCfeInfAdicional);
            cmbavEmpimpemiinfadicional.Name = cmbavEmpimpemiinfadicional_Internalname ;
            cmbavEmpimpemiinfadicional.CurrentValue = cgiGet( cmbavEmpimpemiinfadicional_Internalname);
            AV81EmpImpEmiInfAdicional = cgiGet( cmbavEmpimpemiinfadicional_Internalname);
            AssignAttri("", false, "AV81EmpImpEmiInfAdicional", AV81EmpImpEmiInfAdicional);
            cmbavEmpimprcpinfadirecep.Name = cmbavEmpimprcpinfadirecep_Internalname ;
            cmbavEmpimprcpinfadirecep.CurrentValue = cgiGet( cmbavEmpimprcpinfadirecep_Internalname);
            AV82EmpImpRcpInfAdiRecep = cgiGet( cmbavEmpimprcpinfadirecep_Internalname);
            AssignAttri("", false, "AV82EmpImpRcpInfAdiRecep", AV82EmpImpRcpInfAdiRecep);
            cmbavEmpimpcfeitedescricao.Name = cmbavEmpimpcfeitedescricao_Internalname ;
            cmbavEmpimpcfeitedescricao.CurrentValue = cgiGet( cmbavEmpimpcfeitedescricao_Internalname);
            AV84EmpImpCFEIteDescricao = cgiGet( cmbavEmpimpcfeitedescricao_Internalname);
            AssignAttri("", false, "AV84EmpImpCFEIteDescricao", AV84EmpImpCFEIteDescricao);
            cmbavEmpimpiteretpercinfoadicional.Name = cmbavEmpimpiteretpercinfoadicional_Internalname ;
            cmbavEmpimpiteretpercinfoadicional.CurrentValue = cgiGet( cmbavEmpimpiteretpercinfoadicional_Internalname);
            AV83EmpImpIteRetPercInfoAdicional = cgiGet( cmbavEmpimpiteretpercinfoadicional_Internalname);
            AssignAttri("", false, "AV83EmpImpIteRetPercInfoAdicional", AV83EmpImpIteRetPercInfoAdicional);
            cmbavEmpimpindfaturacaonofacturable.Name = cmbavEmpimpindfaturacaonofacturable_Internalname ;
            cmbavEmpimpindfaturacaonofacturable.CurrentValue = cgiGet( cmbavEmpimpindfaturacaonofacturable_Internalname);
            AV90EmpImpIndFaturacaoNoFacturable = cgiGet( cmbavEmpimpindfaturacaonofacturable_Internalname);
            AssignAttri("", false, "AV90EmpImpIndFaturacaoNoFacturable", AV90EmpImpIndFaturacaoNoFacturable);
            cmbavEmpimprcpenddstentrega.Name = cmbavEmpimprcpenddstentrega_Internalname ;
            cmbavEmpimprcpenddstentrega.CurrentValue = cgiGet( cmbavEmpimprcpenddstentrega_Internalname);
            AV91EmpImpRcpEndDstEntrega = cgiGet( cmbavEmpimprcpenddstentrega_Internalname);
            AssignAttri("", false, "AV91EmpImpRcpEndDstEntrega", AV91EmpImpRcpEndDstEntrega);
            cmbavEmpimpqtdpreservico.Name = cmbavEmpimpqtdpreservico_Internalname ;
            cmbavEmpimpqtdpreservico.CurrentValue = cgiGet( cmbavEmpimpqtdpreservico_Internalname);
            AV79EmpImpQtdPreServico = cgiGet( cmbavEmpimpqtdpreservico_Internalname);
            AssignAttri("", false, "AV79EmpImpQtdPreServico", AV79EmpImpQtdPreServico);
            cmbavEmpimppreunitservico.Name = cmbavEmpimppreunitservico_Internalname ;
            cmbavEmpimppreunitservico.CurrentValue = cgiGet( cmbavEmpimppreunitservico_Internalname);
            AV89EmpImpPreUnitServico = cgiGet( cmbavEmpimppreunitservico_Internalname);
            AssignAttri("", false, "AV89EmpImpPreUnitServico", AV89EmpImpPreUnitServico);
            // From here the options take the same pattern for the print format, font, column
            // layout, totals, and the separate A5 and roll layouts. Adding a new option means
            // adding the same name, value, variable and AssignAttri group in this branch.
            cmbavFormatoimpressao.Name = cmbavFormatoimpressao_Internalname ;
            cmbavFormatoimpressao.CurrentValue = cgiGet( cmbavFormatoimpressao_Internalname);
            AV38FormatoImpressao = cgiGet( cmbavFormatoimpressao_Internalname);
            AssignAttri("", false, "AV38FormatoImpressao", AV38FormatoImpressao);
            cmbavEmpimpfonte.Name = cmbavEmpimpfonte_Internalname ;
            cmbavEmpimpfonte.CurrentValue = cgiGet( cmbavEmpimpfonte_Internalname);
            AV62EmpImpFonte = cgiGet( cmbavEmpimpfonte_Internalname);
            AssignAttri("", false, "AV62EmpImpFonte", AV62EmpImpFonte);
            cmbavEmpimpcolcodigo.Name = cmbavEmpimpcolcodigo_Internalname ;
            cmbavEmpimpcolcodigo.CurrentValue = cgiGet( cmbavEmpimpcolcodigo_Internalname);
            AV36EmpImpColCodigo = cgiGet( cmbavEmpimpcolcodigo_Internalname);
            AssignAttri("", false, "AV36EmpImpColCodigo", AV36EmpImpColCodigo);
            cmbavEmpimpindfaturacao.Name = cmbavEmpimpindfaturacao_Internalname ;
            cmbavEmpimpindfaturacao.CurrentValue = cgiGet( cmbavEmpimpindfaturacao_Internalname);
            AV37EmpImpIndFaturacao = cgiGet( cmbavEmpimpindfaturacao_Internalname);
            AssignAttri("", false, "AV37EmpImpIndFaturacao", AV37EmpImpIndFaturacao);
            cmbavEmpimpquaindfaturacao.Name = cmbavEmpimpquaindfaturacao_Internalname ;
            cmbavEmpimpquaindfaturacao.CurrentValue = cgiGet( cmbavEmpimpquaindfaturacao_Internalname);
            AV93EmpImpQuaIndFaturacao = cgiGet( cmbavEmpimpquaindfaturacao_Internalname);
            AssignAttri("", false, "AV93EmpImpQuaIndFaturacao", AV93EmpImpQuaIndFaturacao);
            cmbavEmpimpmontototal.Name = cmbavEmpimpmontototal_Internalname ;
            cmbavEmpimpmontototal.CurrentValue = cgiGet( cmbavEmpimpmontototal_Internalname);
            AV58EmpImpMontoTotal = cgiGet( cmbavEmpimpmontototal_Internalname);
            AssignAttri("", false, "AV58EmpImpMontoTotal", AV58EmpImpMontoTotal);
            cmbavEmpimpdesrecitens.Name = cmbavEmpimpdesrecitens_Internalname ;
            cmbavEmpimpdesrecitens.CurrentValue = cgiGet( cmbavEmpimpdesrecitens_Internalname);
            AV61EmpImpDesRecItens = cgiGet( cmbavEmpimpdesrecitens_Internalname);
            AssignAttri("", false, "AV61EmpImpDesRecItens", AV61EmpImpDesRecItens);
            cmbavEmpimpdtavencae.Name = cmbavEmpimpdtavencae_Internalname ;
            cmbavEmpimpdtavencae.CurrentValue = cgiGet( cmbavEmpimpdtavencae_Internalname);
            AV59EmpImpDtaVenCAE = cgiGet( cmbavEmpimpdtavencae_Internalname);
            AssignAttri("", false, "AV59EmpImpDtaVenCAE", AV59EmpImpDtaVenCAE);
            cmbavEmpimpdadosemissor.Name = cmbavEmpimpdadosemissor_Internalname ;
            cmbavEmpimpdadosemissor.CurrentValue = cgiGet( cmbavEmpimpdadosemissor_Internalname);
            AV56EmpImpDadosEmissor = cgiGet( cmbavEmpimpdadosemissor_Internalname);
            AssignAttri("", false, "AV56EmpImpDadosEmissor", AV56EmpImpDadosEmissor);
            cmbavEmpimpsubtottopohoja.Name = cmbavEmpimpsubtottopohoja_Internalname ;
            cmbavEmpimpsubtottopohoja.CurrentValue = cgiGet( cmbavEmpimpsubtottopohoja_Internalname);
            AV65EmpImpSubTotTopoHoja = cgiGet( cmbavEmpimpsubtottopohoja_Internalname);
            AssignAttri("", false, "AV65EmpImpSubTotTopoHoja", AV65EmpImpSubTotTopoHoja);
            cmbavEmpimpdescrecacimanetohoja.Name = cmbavEmpimpdescrecacimanetohoja_Internalname ;
            cmbavEmpimpdescrecacimanetohoja.CurrentValue = cgiGet( cmbavEmpimpdescrecacimanetohoja_Internalname);
            AV66EmpImpDescRecAcimaNetoHoja = cgiGet( cmbavEmpimpdescrecacimanetohoja_Internalname);
            AssignAttri("", false, "AV66EmpImpDescRecAcimaNetoHoja", AV66EmpImpDescRecAcimaNetoHoja);
            // The A4-specific tax-percentage option is read on its own, separate from the roll one
            // read further down. Each layout keeps its own variable even when the choices look the
            // same.
            cmbavEmpimppercivaa4.Name = cmbavEmpimppercivaa4_Internalname ;
            cmbavEmpimppercivaa4.CurrentValue = cgiGet( cmbavEmpimppercivaa4_Internalname);
            AV78EmpImpPercIVAA4 = cgiGet( cmbavEmpimppercivaa4_Internalname);
            AssignAttri("", false, "AV78EmpImpPercIVAA4", AV78EmpImpPercIVAA4);
            cmbavEmpimpdadosemissora5.Name = cmbavEmpimpdadosemissora5_Internalname ;
            cmbavEmpimpdadosemissora5.CurrentValue = cgiGet( cmbavEmpimpdadosemissora5_Internalname);
            AV75EmpImpDadosEmissorA5 = cgiGet( cmbavEmpimpdadosemissora5_Internalname);
            AssignAttri("", false, "AV75EmpImpDadosEmissorA5", AV75EmpImpDadosEmissorA5);
            cmbavEmpimpmontototala5.Name = cmbavEmpimpmontototala5_Internalname ;
            cmbavEmpimpmontototala5.CurrentValue = cgiGet( cmbavEmpimpmontototala5_Internalname);
            AV71EmpImpMontoTotalA5 = cgiGet( cmbavEmpimpmontototala5_Internalname);
            AssignAttri("", false, "AV71EmpImpMontoTotalA5", AV71EmpImpMontoTotalA5);
            cmbavEmpimpsubtottopoa5.Name = cmbavEmpimpsubtottopoa5_Internalname ;
            cmbavEmpimpsubtottopoa5.CurrentValue = cgiGet( cmbavEmpimpsubtottopoa5_Internalname);
            AV72EmpImpSubTotTopoA5 = cgiGet( cmbavEmpimpsubtottopoa5_Internalname);
            AssignAttri("", false, "AV72EmpImpSubTotTopoA5", AV72EmpImpSubTotTopoA5);
            cmbavEmpimpdescrecacimanetoa5.Name = cmbavEmpimpdescrecacimanetoa5_Internalname ;
            cmbavEmpimpdescrecacimanetoa5.CurrentValue = cgiGet( cmbavEmpimpdescrecacimanetoa5_Internalname);
            AV73EmpImpDescRecAcimaNetoA5 = cgiGet( cmbavEmpimpdescrecacimanetoa5_Internalname);
            AssignAttri("", false, "AV73EmpImpDescRecAcimaNetoA5", AV73EmpImpDescRecAcimaNetoA5);
            cmbavEmpimpcolcodigoa5.Name = cmbavEmpimpcolcodigoa5_Internalname ;
            cmbavEmpimpcolcodigoa5.CurrentValue = cgiGet( cmbavEmpimpcolcodigoa5_Internalname);
            AV92EmpImpColCodigoA5 = cgiGet( cmbavEmpimpcolcodigoa5_Internalname);
            AssignAttri("", false, "AV92EmpImpColCodigoA5", AV92EmpImpColCodigoA5);
            cmbavEmpimpadendaabajotot.Name = cmbavEmpimpadendaabajotot_Internalname ;
            cmbavEmpimpadendaabajotot.CurrentValue = cgiGet( cmbavEmpimpadendaabajotot_Internalname);
            AV70EmpImpAdendaAbajoTot = cgiGet( cmbavEmpimpadendaabajotot_Internalname);
            AssignAttri("", false, "AV70EmpImpAdendaAbajoTot", AV70EmpImpAdendaAbajoTot);
            cmbavEmpimpvalorpesovuelto.Name = cmbavEmpimpvalorpesovuelto_Internalname ;
            cmbavEmpimpvalorpesovuelto.CurrentValue = cgiGet( cmbavEmpimpvalorpesovuelto_Internalname);
            AV76EmpImpValorPesoVuelto = cgiGet( cmbavEmpimpvalorpesovuelto_Internalname);
            AssignAttri("", false, "AV76EmpImpValorPesoVuelto", AV76EmpImpValorPesoVuelto);
            cmbavEmpimprollocodigo.Name = cmbavEmpimprollocodigo_Internalname ;
            cmbavEmpimprollocodigo.CurrentValue = cgiGet( cmbavEmpimprollocodigo_Internalname);
            AV85EmpImpRolloCodigo = cgiGet( cmbavEmpimprollocodigo_Internalname);
            AssignAttri("", false, "AV85EmpImpRolloCodigo", AV85EmpImpRolloCodigo);
            cmbavEmpimpsubtottoporollo110.Name = cmbavEmpimpsubtottoporollo110_Internalname ;
            cmbavEmpimpsubtottoporollo110.CurrentValue = cgiGet( cmbavEmpimpsubtottoporollo110_Internalname);
            AV67EmpImpSubTotTopoRollo110 = cgiGet( cmbavEmpimpsubtottoporollo110_Internalname);
            AssignAttri("", false, "AV67EmpImpSubTotTopoRollo110", AV67EmpImpSubTotTopoRollo110);
            cmbavEmpimpdescrecacimanetorollo110.Name = cmbavEmpimpdescrecacimanetorollo110_Internalname ;
            cmbavEmpimpdescrecacimanetorollo110.CurrentValue = cgiGet( cmbavEmpimpdescrecacimanetorollo110_Internalname);
            AV68EmpImpDescRecAcimaNetoRollo110 = cgiGet( cmbavEmpimpdescrecacimanetorollo110_Internalname);
            AssignAttri("", false, "AV68EmpImpDescRecAcimaNetoRollo110", AV68EmpImpDescRecAcimaNetoRollo110);
            cmbavEmpimppercivarollo.Name = cmbavEmpimppercivarollo_Internalname ;
            cmbavEmpimppercivarollo.CurrentValue = cgiGet( cmbavEmpimppercivarollo_Internalname);
            AV63EmpImpPercIVARollo = cgiGet( cmbavEmpimppercivarollo_Internalname);
            AssignAttri("", false, "AV63EmpImpPercIVARollo", AV63EmpImpPercIVARollo);
            // The automatic-printing choice is stored as a string like the other combos. The
            // screen print type just below is the first value in this branch turned into a number.
            cmbavUtilizarimpressaoauto.Name = cmbavUtilizarimpressaoauto_Internalname ;
            cmbavUtilizarimpressaoauto.CurrentValue = cgiGet( cmbavUtilizarimpressaoauto_Internalname);
            AV22UtilizarImpressaoAuto = cgiGet( cmbavUtilizarimpressaoauto_Internalname);
            AssignAttri("", false, "AV22UtilizarImpressaoAuto", AV22UtilizarImpressaoAuto);
            cmbavTipoimpressaotela.Name = cmbavTipoimpressaotela_Internalname ;
            cmbavTipoimpressaotela.CurrentValue = cgiGet( cmbavTipoimpressaotela_Internalname);
            // The screen print type is parsed with NumberUtil.Val using "." as the decimal point,
            // rounded half-to-even and cast to short. A posted "2" becomes 2, and 3.5 would round
            // to 4.
            AV24TipoImpressaoTela = (short)(Math.Round(NumberUtil.Val( cgiGet( cmbavTipoimpressaotela_Internalname), "."), 18, MidpointRounding.ToEven));
            // The numeric value is turned back into text for AssignAttri with StringUtil.Str,
            // width 1 and no decimals. A value of 2 is therefore recorded as "2".
            AssignAttri("", false, "AV24TipoImpressaoTela", StringUtil.Str( (decimal)(AV24TipoImpressaoTela), 1, 0));
            // The interval text is an edit control, so it is stored as the posted string with no
            // parsing or rounding.
            AV46TarIntervaloStr = cgiGet( edtavTarintervalostr_Internalname);
            AssignAttri("", false, "AV46TarIntervaloStr", AV46TarIntervaloStr);
            cmbavEmpimptipo.Name = cmbavEmpimptipo_Internalname ;
            cmbavEmpimptipo.CurrentValue = cgiGet( cmbavEmpimptipo_Internalname);
            // The print type uses the same Val, round and short conversion as the screen print
            // type. It is re-recorded as a one-character, zero-decimal string: for example, a
            // posted "1" becomes 1 and is recorded as "1".
            AV8EmpImpTipo = (short)(Math.Round(NumberUtil.Val( cgiGet( cmbavEmpimptipo_Internalname), "."), 18, MidpointRounding.ToEven));
            AssignAttri("", false, "AV8EmpImpTipo", StringUtil.Str( (decimal)(AV8EmpImpTipo), 1, 0));
            // GXKey is loaded from the site key only after all posted values have been read, and
            // only on a POST. On any other request GXKey is not set here.
            GXKey = Crypto.GetSiteKey( );
         }
         else
         {
            // Runs on every request that is not "POST", so a first page load fills dynamic
            // controls here instead of reading form values.
            dynload_actions( ) ;
         }
      }

      /// <summary>
      /// Second entry point that runs only the start event E178G2. It skips before_start_formulas,
      /// leaves wbGlbDoneStart untouched and reads no posted values, so callers needing those must
      /// use STRUP8G0.
      /// </summary>
      protected void GXStart( )
      {
         E178G2 ();
         // returnInSub is checked after the event in the same way as after other subroutine calls.
         // Any code added below this check runs only when E178G2 did not set returnInSub.
         if (returnInSub) return;
      }
   }
}
