/*
 * Runs the page cycle for a web form that has a single grid, Grid1, and a large set of combo-bound
 * settings variables. PA8G2 does the one-time setup. WE8G2 calls Refresh, which sends integrity
 * hashes and runs RF8G2. RF8G2 fires E188G2, then reads cursor H008G2 row by row into A837ImpNome
 * and A845ImpApelido and fires E198G2 for each row. Ajax new-row requests go through
 * gxnrGrid1_newrow, which walks the shared row index nGXsfl_342_idx and its padded text form
 * sGXsfl_342_idx. CheckSecurityRow8G342 rejects a posted row with a 403 response when the hash of
 * its read-only columns does not match.
 */
using System;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Cache;
using GeneXus.Data;
using GeneXus.Encryption;
using GeneXus.Http;
using GeneXus.Http.Client;
using GeneXus.Procedure;
using GeneXus.Resources;
using GeneXus.Security;
using GeneXus.Services;
using GeneXus.Utils;
using GeneXus.Web;
using GeneXus.WebControls;
using System.Web.SessionState;
namespace GeneXus.Programs {
public partial class pelnora062 : GXDataArea, IRequiresSessionState
{
    /// <summary>
    /// Finishes the response. It refreshes only when no redirect is pending. Redirect is checked
    /// again after Refresh because the events run inside RF8G2 may request one, and in that case
    /// the form is left unclosed. The closing markup is written only when nGXWrapped is 1.
    /// </summary>
    protected void WE8G2( )
    {
      if ( ! GxWebStd.gx_redirect( context) )
      {
         Rfr0gs = true;
         Refresh( ) ;
         if ( ! GxWebStd.gx_redirect( context) )
         {
            if ( nGXWrapped == 1 )
            {
               RenderHtmlCloseForm( ) ;
            }
         }
      }
    }

    /// <summary>
    /// The nDonePA guard makes this setup run once per page instance, even when it is reached more
    /// than once. The site key read here is the same key that later row hash checks use.
    /// </summary>
    protected void PA8G2( )
    {
      if ( nDonePA == 0 )
      {
         GXKey = Crypto.GetSiteKey( );
         toggleJsOutput = isJsOutputEnabled( );
         init_web_controls( ) ;
         if ( toggleJsOutput )
         {
         }
         // Initial focus on the partner combo is set only for full page loads, so Ajax callbacks
         // do not move the user's cursor.
         if ( ! context.isAjaxRequest( ) )
         {
            GX_FocusControl = cmbavEmpimpparceiro_Internalname ;
            AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
         }
         nDonePA = 1;
      }
   }

   protected void dynload_actions( )
   {
   }

   /// <summary>
   /// Writes rows numbered from the current nGXsfl_342_idx up to nRC_GXsfl_342 into Grid1Container.
   /// Each row's data is followed by its security row, and the result goes back as a single Ajax
   /// response.
   /// </summary>
   protected void gxnrGrid1_newrow( )
   {
      GxWebStd.set_html_headers( context, 0, "", "");
      SubsflControlProps_3422( ) ;
      while ( nGXsfl_342_idx <= nRC_GXsfl_342 )
      {
         sendrow_3422( ) ;
         sendsecurityrow_3422( ) ;
         // The index wraps to 1 only when subGrid1_Islastpage is 1 and idx+1 exceeds
         // subGrid1_fnc_Recordsperpage(). Otherwise it just advances, for example from 5 to 6.
         nGXsfl_342_idx = ((subGrid1_Islastpage==1)&&(nGXsfl_342_idx+1>subGrid1_fnc_Recordsperpage( )) ? 1 : nGXsfl_342_idx+1);
         // Builds the four-character zero-padded suffix that per-row control names and hidden hash
         // fields depend on. For example, index 7 gives "0007".
         sGXsfl_342_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_342_idx), 4, 0), 4, "0");
         // Called again after the index changes so that the row control internal names match the
         // new suffix before the next sendrow_3422.
         SubsflControlProps_3422( ) ;
      }
      context.httpAjaxContext.ajax_response( "gxnrGrid1Container", Grid1Container);
   }

   protected void send_integrity_hashes( )
   {
   }

   /// <summary>
   /// On Ajax requests, before_start_formulas runs again. This restores the forced Visible and
   /// Enabled settings and revalidates every combo, because the client may have posted values that
   /// are stale.
   /// </summary>
   protected void clear_multi_value_controls( )
   {
      if ( context.isAjaxRequest( ) )
      {
         dynload_actions( ) ;
         before_start_formulas( ) ;
      }
   }

   /// <summary>
   /// For each combo that has at least one item, replaces its bound variable with getValidValue of
   /// the current value and pushes the result to the client with AssignAttri. A combo with zero
   /// items leaves its variable as it is and sends nothing.
   /// </summary>
   protected void fix_multi_value_controls( )
   {
      if ( cmbavEmpimpparceiro.ItemCount > 0 )
      {
         AV40EmpImpParceiro = cmbavEmpimpparceiro.getValidValue(AV40EmpImpParceiro);
         AssignAttri("", false, "AV40EmpImpParceiro", AV40EmpImpParceiro);
      }
      if ( cmbavEmpimpcotacao.ItemCount > 0 )
      {
         AV57EmpImpCotacao = cmbavEmpimpcotacao.getValidValue(AV57EmpImpCotacao);
         AssignAttri("", false, "AV57EmpImpCotacao", AV57EmpImpCotacao);
      }
      if ( cmbavEmpimpmedpagamento.ItemCount > 0 )
      {
         AV64EmpImpMedPagamento = cmbavEmpimpmedpagamento.getValidValue(AV64EmpImpMedPagamento);
         AssignAttri("", false, "AV64EmpImpMedPagamento", AV64EmpImpMedPagamento);
      }
      if ( cmbavEmpimpdestacaradenda.ItemCount > 0 )
      {
         AV69EmpImpDestacarAdenda = cmbavEmpimpdestacaradenda.getValidValue(AV69EmpImpDestacarAdenda);
         AssignAttri("", false, "AV69EmpImpDestacarAdenda", AV69EmpImpDestacarAdenda);
      }
      if ( cmbavEmpimpformatodecimales.ItemCount > 0 )
      {
         AV86EmpImpFormatoDecimales = cmbavEmpimpformatodecimales.getValidValue(AV86EmpImpFormatoDecimales);
         AssignAttri("", false, "AV86EmpImpFormatoDecimales", AV86EmpImpFormatoDecimales);
      }
      if ( cmbavEmpimpsinaldescrec.ItemCount > 0 )
      {
         AV87EmpImpSinalDescRec = cmbavEmpimpsinaldescrec.getValidValue(AV87EmpImpSinalDescRec);
         AssignAttri("", false, "AV87EmpImpSinalDescRec", AV87EmpImpSinalDescRec);
      }
      if ( cmbavEmpimpcfeinfadicional.ItemCount > 0 )
      {
         AV80EmpImpCfeInfAdicional = cmbavEmpimpcfeinfadicional.getValidValue(AV80EmpImpCfeInfAdicional);
         AssignAttri("", false, "AV80EmpImpCfeInfAdicional", AV80EmpImpCfeInfAdicional);
      }
      if ( cmbavEmpimpemiinfadicional.ItemCount > 0 )
      {
         AV81EmpImpEmiInfAdicional = cmbavEmpimpemiinfadicional.getValidValue(AV81EmpImpEmiInfAdicional);
         AssignAttri("", false, "AV81EmpImpEmiInfAdicional", AV81EmpImpEmiInfAdicional);
      }
      if ( cmbavEmpimprcpinfadirecep.ItemCount > 0 )
      {
         AV82EmpImpRcpInfAdiRecep = cmbavEmpimprcpinfadirecep.getValidValue(AV82EmpImpRcpInfAdiRecep);
         AssignAttri("", false, "AV82EmpImpRcpInfAdiRecep", AV82EmpImpRcpInfAdiRecep);
      }
      if ( cmbavEmpimpcfeitedescricao.ItemCount > 0 )
      {
         AV84EmpImpCFEIteDescricao = cmbavEmpimpcfeitedescricao.getValidValue(AV84EmpImpCFEIteDescricao);
         AssignAttri("", false, "AV84EmpImpCFEIteDescricao", AV84EmpImpCFEIteDescricao);
      }
      if ( cmbavEmpimpiteretpercinfoadicional.ItemCount > 0 )
      {
         AV83EmpImpIteRetPercInfoAdicional = cmbavEmpimpiteretpercinfoadicional.getValidValue(AV83EmpImpIteRetPercInfoAdicional);
         AssignAttri("", false, "AV83EmpImpIteRetPercInfoAdicional", AV83EmpImpIteRetPercInfoAdicional);
      }
      if ( cmbavEmpimpindfaturacaonofacturable.ItemCount > 0 )
      {
         AV90EmpImpIndFaturacaoNoFacturable = cmbavEmpimpindfaturacaonofacturable.getValidValue(AV90EmpImpIndFaturacaoNoFacturable);
         AssignAttri("", false, "AV90EmpImpIndFaturacaoNoFacturable", AV90EmpImpIndFaturacaoNoFacturable);
      }
      if ( cmbavEmpimprcpenddstentrega.ItemCount > 0 )
      {
         AV91EmpImpRcpEndDstEntrega = cmbavEmpimprcpenddstentrega.getValidValue(AV91EmpImpRcpEndDstEntrega);
         AssignAttri("", false, "AV91EmpImpRcpEndDstEntrega", AV91EmpImpRcpEndDstEntrega);
      }
      if ( cmbavEmpimpqtdpreservico.ItemCount > 0 )
      {
         AV79EmpImpQtdPreServico = cmbavEmpimpqtdpreservico.getValidValue(AV79EmpImpQtdPreServico);
         AssignAttri("", false, "AV79EmpImpQtdPreServico", AV79EmpImpQtdPreServico);
      }
      if ( cmbavEmpimppreunitservico.ItemCount > 0 )
      {
         AV89EmpImpPreUnitServico = cmbavEmpimppreunitservico.getValidValue(AV89EmpImpPreUnitServico);
         AssignAttri("", false, "AV89EmpImpPreUnitServico", AV89EmpImpPreUnitServico);
      }
      if ( cmbavFormatoimpressao.ItemCount > 0 )
      {
         AV38FormatoImpressao = cmbavFormatoimpressao.getValidValue(AV38FormatoImpressao);
         AssignAttri("", false, "AV38FormatoImpressao", AV38FormatoImpressao);
      }
      if ( cmbavEmpimpfonte.ItemCount > 0 )
      {
         AV62EmpImpFonte = cmbavEmpimpfonte.getValidValue(AV62EmpImpFonte);
         AssignAttri("", false, "AV62EmpImpFonte", AV62EmpImpFonte);
      }
      if ( cmbavEmpimpcolcodigo.ItemCount > 0 )
      {
         AV36EmpImpColCodigo = cmbavEmpimpcolcodigo.getValidValue(AV36EmpImpColCodigo);
         AssignAttri("", false, "AV36EmpImpColCodigo", AV36EmpImpColCodigo);
      }
      if ( cmbavEmpimpindfaturacao.ItemCount > 0 )
      {
         AV37EmpImpIndFaturacao = cmbavEmpimpindfaturacao.getValidValue(AV37EmpImpIndFaturacao);
         AssignAttri("", false, "AV37EmpImpIndFaturacao", AV37EmpImpIndFaturacao);
      }
      if ( cmbavEmpimpquaindfaturacao.ItemCount > 0 )
      {
         AV93EmpImpQuaIndFaturacao = cmbavEmpimpquaindfaturacao.getValidValue(AV93EmpImpQuaIndFaturacao);
         AssignAttri("", false, "AV93EmpImpQuaIndFaturacao", AV93EmpImpQuaIndFaturacao);
      }
      if ( cmbavEmpimpmontototal.ItemCount > 0 )
      {
         AV58EmpImpMontoTotal = cmbavEmpimpmontototal.getValidValue(AV58EmpImpMontoTotal);
         AssignAttri("", false, "AV58EmpImpMontoTotal", AV58EmpImpMontoTotal);
      }
      if ( cmbavEmpimpdesrecitens.ItemCount > 0 )
      {
         AV61EmpImpDesRecItens = cmbavEmpimpdesrecitens.getValidValue(AV61EmpImpDesRecItens);
         AssignAttri("", false, "AV61EmpImpDesRecItens", AV61EmpImpDesRecItens);
      }
      if ( cmbavEmpimpdtavencae.ItemCount > 0 )
      {
         AV59EmpImpDtaVenCAE = cmbavEmpimpdtavencae.getValidValue(AV59EmpImpDtaVenCAE);
         AssignAttri("", false, "AV59EmpImpDtaVenCAE", AV59EmpImpDtaVenCAE);
      }
      if ( cmbavEmpimpdadosemissor.ItemCount > 0 )
      {
         AV56EmpImpDadosEmissor = cmbavEmpimpdadosemissor.getValidValue(AV56EmpImpDadosEmissor);
         AssignAttri("", false, "AV56EmpImpDadosEmissor", AV56EmpImpDadosEmissor);
      }
      if ( cmbavEmpimpsubtottopohoja.ItemCount > 0 )
      {
         AV65EmpImpSubTotTopoHoja = cmbavEmpimpsubtottopohoja.getValidValue(AV65EmpImpSubTotTopoHoja);
         AssignAttri("", false, "AV65EmpImpSubTotTopoHoja", AV65EmpImpSubTotTopoHoja);
      }
      if ( cmbavEmpimpdescrecacimanetohoja.ItemCount > 0 )
      {
         AV66EmpImpDescRecAcimaNetoHoja = cmbavEmpimpdescrecacimanetohoja.getValidValue(AV66EmpImpDescRecAcimaNetoHoja);
         AssignAttri("", false, "AV66EmpImpDescRecAcimaNetoHoja", AV66EmpImpDescRecAcimaNetoHoja);
      }
      if ( cmbavEmpimppercivaa4.ItemCount > 0 )
      {
         AV78EmpImpPercIVAA4 = cmbavEmpimppercivaa4.getValidValue(AV78EmpImpPercIVAA4);
         AssignAttri("", false, "AV78EmpImpPercIVAA4", AV78EmpImpPercIVAA4);
      }
      if ( cmbavEmpimpdadosemissora5.ItemCount > 0 )
      {
         AV75EmpImpDadosEmissorA5 = cmbavEmpimpdadosemissora5.getValidValue(AV75EmpImpDadosEmissorA5);
         AssignAttri("", false, "AV75EmpImpDadosEmissorA5", AV75EmpImpDadosEmissorA5);
      }
      if ( cmbavEmpimpmontototala5.ItemCount > 0 )
      {
         AV71EmpImpMontoTotalA5 = cmbavEmpimpmontototala5.getValidValue(AV71EmpImpMontoTotalA5);
         AssignAttri("", false, "AV71EmpImpMontoTotalA5", AV71EmpImpMontoTotalA5);
      }
      if ( cmbavEmpimpsubtottopoa5.ItemCount > 0 )
      {
         AV72EmpImpSubTotTopoA5 = cmbavEmpimpsubtottopoa5.getValidValue(AV72EmpImpSubTotTopoA5);
         AssignAttri("", false, "AV72EmpImpSubTotTopoA5", AV72EmpImpSubTotTopoA5);
      }
      if ( cmbavEmpimpdescrecacimanetoa5.ItemCount > 0 )
      {
         AV73EmpImpDescRecAcimaNetoA5 = cmbavEmpimpdescrecacimanetoa5.getValidValue(AV73EmpImpDescRecAcimaNetoA5);
         AssignAttri("", false, "AV73EmpImpDescRecAcimaNetoA5", AV73EmpImpDescRecAcimaNetoA5);
      }
      if ( cmbavEmpimpcolcodigoa5.ItemCount > 0 )
      {
         AV92EmpImpColCodigoA5 = cmbavEmpimpcolcodigoa5.getValidValue(AV92EmpImpColCodigoA5);
         AssignAttri("", false, "AV92EmpImpColCodigoA5", AV92EmpImpColCodigoA5);
      }
      if ( cmbavEmpimpadendaabajotot.ItemCount > 0 )
      {
         AV70EmpImpAdendaAbajoTot = cmbavEmpimpadendaabajotot.getValidValue(AV70EmpImpAdendaAbajoTot);
         AssignAttri("", false, "AV70EmpImpAdendaAbajoTot", AV70EmpImpAdendaAbajoTot);
      }
      if ( cmbavEmpimpvalorpesovuelto.ItemCount > 0 )
      {
         AV76EmpImpValorPesoVuelto = cmbavEmpimpvalorpesovuelto.getValidValue(AV76EmpImpValorPesoVuelto);
         AssignAttri("", false, "AV76EmpImpValorPesoVuelto", AV76EmpImpValorPesoVuelto);
      }
      if ( cmbavEmpimprollocodigo.ItemCount > 0 )
      {
         AV85EmpImpRolloCodigo = cmbavEmpimprollocodigo.getValidValue(AV85EmpImpRolloCodigo);
         AssignAttri("", false, "AV85EmpImpRolloCodigo", AV85EmpImpRolloCodigo);
      }
      if ( cmbavEmpimpsubtottoporollo110.ItemCount > 0 )
      {
         AV67EmpImpSubTotTopoRollo110 = cmbavEmpimpsubtottoporollo110.getValidValue(AV67EmpImpSubTotTopoRollo110);
         AssignAttri("", false, "AV67EmpImpSubTotTopoRollo110", AV67EmpImpSubTotTopoRollo110);
      }
      if ( cmbavEmpimpdescrecacimanetorollo110.ItemCount > 0 )
      {
         AV68EmpImpDescRecAcimaNetoRollo110 = cmbavEmpimpdescrecacimanetorollo110.getValidValue(AV68EmpImpDescRecAcimaNetoRollo110);
         AssignAttri("", false, "AV68EmpImpDescRecAcimaNetoRollo110", AV68EmpImpDescRecAcimaNetoRollo110);
      }
      if ( cmbavEmpimppercivarollo.ItemCount > 0 )
      {
         AV63EmpImpPercIVARollo = cmbavEmpimppercivarollo.getValidValue(AV63EmpImpPercIVARollo);
         AssignAttri("", false, "AV63EmpImpPercIVARollo", AV63EmpImpPercIVARollo);
      }
      if ( cmbavUtilizarimpressaoauto.ItemCount > 0 )
      {
         AV22UtilizarImpressaoAuto = cmbavUtilizarimpressaoauto.getValidValue(AV22UtilizarImpressaoAuto);
         AssignAttri("", false, "AV22UtilizarImpressaoAuto", AV22UtilizarImpressaoAuto);
      }
      // Numeric combo: the short is formatted as a one-character string, checked against the
      // combo, and parsed back with NumberUtil.Val. For example, 2 becomes "2"; if the combo
      // accepts it, it returns "2", which parses to 2 again.
      if ( cmbavTipoimpressaotela.ItemCount > 0 )
      {
         AV24TipoImpressaoTela = (short)(NumberUtil.Val( cmbavTipoimpressaotela.getValidValue(StringUtil.Trim( StringUtil.Str( (decimal)(AV24TipoImpressaoTela), 1, 0))), "."));
         AssignAttri("", false, "AV24TipoImpressaoTela", StringUtil.Str( (decimal)(AV24TipoImpressaoTela), 1, 0));
      }
      // Same string round trip as TipoImpressaoTela, applied to AV8EmpImpTipo.
      if ( cmbavEmpimptipo.ItemCount > 0 )
      {
         AV8EmpImpTipo = (short)(NumberUtil.Val( cmbavEmpimptipo.getValidValue(StringUtil.Trim( StringUtil.Str( (decimal)(AV8EmpImpTipo), 1, 0))), "."));
         AssignAttri("", false, "AV8EmpImpTipo", StringUtil.Str( (decimal)(AV8EmpImpTipo), 1, 0));
      }
   }

   /// <summary>
   /// Integrity hashes are sent before RF8G2 rebuilds the grid. Footer hashes are added only in
   /// full Ajax mode.
   /// </summary>
   public void Refresh( )
   {
      send_integrity_hashes( ) ;
      RF8G2( ) ;
      if ( isFullAjaxMode( ) )
      {
         send_integrity_footer_hashes( ) ;
      }
   }

   /// <summary>
   /// Sets program name and description, hides tblTblaux and tblTbdtavencae, and disables several
   /// edit fields. Only the properties passed to AssignProp reach the client. edtavExcluir_Enabled
   /// and edtavEditar_Enabled change only on the server here.
   /// </summary>
   protected void initialize_formulas( )
   {
      AV95Pgmdesc = "Impresión";
      AV94Pgmname = "PELNORA062";
      tblTblaux_Visible = 0;
      AssignProp("", false, tblTblaux_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(tblTblaux_Visible), 5, 0), true);
      edtavExcluir_Enabled = 0;
      tblTbdtavencae_Visible = 0;
      AssignProp("", false, tblTbdtavencae_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(tblTbdtavencae_Visible), 5, 0), true);
      edtavTarintervalostr_Enabled = 0;
      AssignProp("", false, edtavTarintervalostr_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavTarintervalostr_Enabled), 5, 0), true);
      edtavEditar_Enabled = 0;
   }

   /// <summary>
   /// Rebuilds Grid1 from the start. Ajax calls first clear the existing rows so that reloaded
   /// records are not appended twice.
   /// </summary>
   protected void RF8G2( )
   {
      if ( isAjaxCallMode( ) )
      {
         Grid1Container.ClearRows();
      }
      wbStart = 342;
      /* Execute user event: E188G2 */
      E188G2 ();
      // Loading always starts at row 1, whose suffix is "0001", and SubsflControlProps_3422 then
      // derives row 1's control names.
      nGXsfl_342_idx = 1;
      sGXsfl_342_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_342_idx), 4, 0), 4, "0");
      SubsflControlProps_3422( ) ;
      bGXsfl_342_Refreshing = true;
      Grid1Container.AddObjectProperty("GridName", "Grid1");
      Grid1Container.AddObjectProperty("CmpContext", "");
      Grid1Container.AddObjectProperty("InMasterPage", "false");
      Grid1Container.AddObjectProperty("Class", "Grid tab_master");
      Grid1Container.AddObjectProperty("Cellpadding", StringUtil.LTrim( StringUtil.NToC( (decimal)(0), 4, 0, ".", "")));
      Grid1Container.AddObjectProperty("Cellspacing", StringUtil.LTrim( StringUtil.NToC( (decimal)(0), 4, 0, ".", "")));
      Grid1Container.AddObjectProperty("Backcolorstyle", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGrid1_Backcolorstyle), 1, 0, ".", "")));
      Grid1Container.AddObjectProperty("Visible", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGrid1_Visible), 5, 0, ".", "")));
      // The page size is taken from subGrid1_fnc_Recordsperpage, which returns -1 in this class.
      Grid1Container.PageSize = subGrid1_fnc_Recordsperpage( );
      // The gxdyncontrolsrefreshing flag is true only while the combos are revalidated, marking
      // those assignments as part of the dynamic refresh.
      gxdyncontrolsrefreshing = true;
      fix_multi_value_controls( ) ;
      gxdyncontrolsrefreshing = false;
      // No records are read when a redirect is pending or nUserReturn is 1. In that case the
      // cursor is not opened and WB8G0 is not called.
      if ( ! ( ( context.WillRedirect( ) ) || ( context.nUserReturn == 1 ) ) )
      {
         SubsflControlProps_3422( ) ;
         /* Using cursor H008G2 */
         pr_default.execute(0);
         // Reads H008G2 sequentially until getStatus(0) reports 101. An empty result set skips the
         // body entirely.
         while ( (pr_default.getStatus(0) != 101) )
         {
            // Copies the current record's name and nickname into the shared row fields before
            // E198G2 runs, so the event and any later row hash see that record's values.
            A837ImpNome = H008G2_A837ImpNome[0];
            A845ImpApelido = H008G2_A845ImpApelido[0];
            /* Execute user event: E198G2 */
            E198G2 ();
            pr_default.readNext(0);
         }
         // The cursor is closed after the loop on every path that opened it.
         pr_default.close(0);
         wbEnd = 342;
         // wbEnd marks the grid's end position for WB8G0, which writes the body after all rows are
         // loaded.
         WB8G0( ) ;
      }
      bGXsfl_342_Refreshing = true;
   }

   protected void send_integrity_lvl_hashes8G2( )
   {
   }

   /// <summary>
   /// Recomputes the hash of a posted grid row and compares it with the hidden field "hsh_342_"
   /// plus the row suffix. For row "0003", the salt is "hsh_342_0003PELNORA062" and the field read
   /// is "hsh_342_0003". A845ImpApelido and A837ImpNome must already hold that row's values.
   /// </summary>
   protected void CheckSecurityRow8G342( String sGXChecksfl_idx )
   {
      GXKey = Crypto.GetSiteKey( );
      forbiddenHiddens = new GXProperties();
      forbiddenHiddens.Add("hshsalt", "hsh"+"_"+"342"+"_"+sGXChecksfl_idx+"PELNORA062");
      // The values are right-trimmed after formatting, so they must be prepared the same way as
      // when the hash was first produced, or every row would fail the check.
      forbiddenHiddens.Add("ImpApelido", StringUtil.RTrim( context.localUtil.Format( A845ImpApelido, "")));
      forbiddenHiddens.Add("ImpNome", StringUtil.RTrim( context.localUtil.Format( A837ImpNome, "")));
      hsh = cgiGet( "hsh"+"_"+"342"+"_"+sGXChecksfl_idx);
      // On a mismatch, the request is logged with the compared values as JSON and GxWebError is
      // set to 1. The response then becomes a 403 with a small HTML body.
      if ( ! ( GXUtil.CheckEncryptedHash( forbiddenHiddens.ToString(), hsh, GXKey) ) )
      {
         GXUtil.WriteLogError("pelnora062:[ SecurityCheckFailed (403 Forbidden) value for]"+forbiddenHiddens.ToJSonString());
         GxWebError = 1;
         context.HttpContext.Response.StatusDescription = 403.ToString();
         context.HttpContext.Response.StatusCode = 403;
         context.WriteHtmlText( "<title>403 Forbidden</title>") ;
         context.WriteHtmlText( "<h1>403 Forbidden</h1>") ;
         context.WriteHtmlText( "<p /><hr />") ;
         GXUtil.WriteLog("send_http_error_code "+403.ToString());
      }
   }

   /// <summary>
   /// Like the record count, current page and records per page functions below, this returns the
   /// constant -1. Records per page feeds Grid1Container.PageSize in RF8G2 and the index wrap test
   /// in gxnrGrid1_newrow.
   /// </summary>
   protected int subGrid1_fnc_Pagecount( )
   {
      return -1;
   }

   protected int subGrid1_fnc_Recordcount( )
   {
      return -1;
   }

   protected int subGrid1_fnc_Recordsperpage( )
   {
      return -1;
   }

   protected int subGrid1_fnc_Currentpage( )
   {
      return -1;
   }

   /// <summary>
   /// Repeats initialize_formulas, then also disables the ImpApelido and ImpNome grid columns and
   /// revalidates every combo. A change to the visibility or enabled settings needs to be made in
   /// both methods to keep first load and Ajax requests consistent.
   /// </summary>
   protected void before_start_formulas( )
   {
      AV95Pgmdesc = "Impresión";
      AV94Pgmname = "PELNORA062";
      tblTblaux_Visible = 0;
      AssignProp("", false, tblTblaux_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(tblTblaux_Visible), 5, 0), true);
      edtavExcluir_Enabled = 0;
      tblTbdtavencae_Visible = 0;
      AssignProp("", false, tblTbdtavencae_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(tblTbdtavencae_Visible), 5, 0), true);
      edtavTarintervalostr_Enabled = 0;
      AssignProp("", false, edtavTarintervalostr_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavTarintervalostr_Enabled), 5, 0), true);
      edtavEditar_Enabled = 0;
      edtImpApelido_Enabled = 0;
      edtImpNome_Enabled = 0;
      fix_multi_value_controls( ) ;
   }

}
}
