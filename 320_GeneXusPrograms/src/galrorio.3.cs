/*
 * Draws the page and makes each combo-backed attribute hold a value that its combo box allows.
 * Draw suppresses output for Ajax requests. Unless GxWebStd.gx_redirect reports a redirect, it
 * disables the standard buttons, applies enable/disable, sets the caption, draws the controls and
 * calls fix_multi_value_controls last. That method reads each attribute field and, when the paired
 * GXCombobox has items, replaces the field with what getValidValue returns for it. It then hands
 * the name and value to AssignAttri; numeric attributes are stored as short and go through a
 * string round-trip, and attributes with an n-prefixed flag get that flag set to false.
 */
using System;
using GeneXus.Http;
using GeneXus.Utils;
using GeneXus.WebControls;

namespace GeneXus.Programs {
   public partial class galrorio : GXDataArea , System.Web.SessionState.IRequiresSessionState
   {
      /// <summary>
      /// Every block follows the same order: check the combo has items, replace the field with the
      /// combo's valid value, clear the paired n-flag if one exists, then report the field with
      /// AssignAttri under its attribute name. Because the field is overwritten, later code in the
      /// same request sees the combo-accepted value rather than the raw one.
      /// </summary>
      protected void fix_multi_value_controls( )
      {
         // With zero items the whole block is skipped, so both the field and the AssignAttri
         // report stay as they were; every combo below uses the same guard.
         if ( cmbParWebTipo.ItemCount > 0 )
         {
            // Numeric round-trip: the short becomes a width-1, zero-decimal string, is trimmed and
            // looked up, and the result is parsed with "." as the decimal separator. Math.Round
            // keeps 18 decimals, and the cast to short then drops any fraction; for example, 3
            // gives "3", then "3", then 3. A parsed value outside the short range makes the
            // decimal cast throw OverflowException.
            A994ParWebTipo = (short)(Math.Round(NumberUtil.Val( cmbParWebTipo.getValidValue(StringUtil.Trim( StringUtil.Str( (decimal)(A994ParWebTipo), 1, 0))), "."), 18, MidpointRounding.ToEven));
            // The report uses the same width-1 Str format as the lookup, so a value of 3 is sent
            // as "3".
            AssignAttri("", false, "A994ParWebTipo", StringUtil.Str( (decimal)(A994ParWebTipo), 1, 0));
         }
         if ( cmbParFusoHorario.ItemCount > 0 )
         {
            // String attributes skip the conversion and go straight through getValidValue.
            A552ParFusoHorario = cmbParFusoHorario.getValidValue(A552ParFusoHorario);
            // Cleared only after the value is replaced; attributes without an n-field, such as
            // A1561ParValidacaoSincOffline below, have nothing to clear.
            n552ParFusoHorario = false;
            AssignAttri("", false, "A552ParFusoHorario", A552ParFusoHorario);
         }
         if ( cmbParValidacaoSincOffline.ItemCount > 0 )
         {
            A1561ParValidacaoSincOffline = cmbParValidacaoSincOffline.getValidValue(A1561ParValidacaoSincOffline);
            AssignAttri("", false, "A1561ParValidacaoSincOffline", A1561ParValidacaoSincOffline);
         }
         if ( cmbParIntCBD.ItemCount > 0 )
         {
            A1546ParIntCBD = cmbParIntCBD.getValidValue(A1546ParIntCBD);
            n1546ParIntCBD = false;
            AssignAttri("", false, "A1546ParIntCBD", A1546ParIntCBD);
         }
         if ( cmbParNovosRecursosPELNORA130.ItemCount > 0 )
         {
            A1655ParNovosRecursosPELNORA130 = cmbParNovosRecursosPELNORA130.getValidValue(A1655ParNovosRecursosPELNORA130);
            AssignAttri("", false, "A1655ParNovosRecursosPELNORA130", A1655ParNovosRecursosPELNORA130);
         }
         // These three booleans have no combo guard, so they run on every call: each value goes
         // through BoolToStr and then StrToBool and is reported unconditionally.
         A1587ParAmbienteTesting = StringUtil.StrToBool( StringUtil.BoolToStr( A1587ParAmbienteTesting));
         AssignAttri("", false, "A1587ParAmbienteTesting", A1587ParAmbienteTesting);
         A1589ParAmbienteProducao = StringUtil.StrToBool( StringUtil.BoolToStr( A1589ParAmbienteProducao));
         AssignAttri("", false, "A1589ParAmbienteProducao", A1589ParAmbienteProducao);
         A1588ParAmbienteHomologacao = StringUtil.StrToBool( StringUtil.BoolToStr( A1588ParAmbienteHomologacao));
         AssignAttri("", false, "A1588ParAmbienteHomologacao", A1588ParAmbienteHomologacao);
         if ( cmbParLogRequisicoes.ItemCount > 0 )
         {
            A1510ParLogRequisicoes = cmbParLogRequisicoes.getValidValue(A1510ParLogRequisicoes);
            n1510ParLogRequisicoes = false;
            AssignAttri("", false, "A1510ParLogRequisicoes", A1510ParLogRequisicoes);
         }
         if ( cmbParMostraComunGCP.ItemCount > 0 )
         {
            // Boolean held by a combo: the bool becomes a string for the lookup, and the combo's
            // answer is turned back into a bool with StrToBool.
            A1781ParMostraComunGCP = StringUtil.StrToBool( cmbParMostraComunGCP.getValidValue(StringUtil.BoolToStr( A1781ParMostraComunGCP)));
            AssignAttri("", false, "A1781ParMostraComunGCP", A1781ParMostraComunGCP);
         }
         if ( cmbParHabilitaLogsElastic.ItemCount > 0 )
         {
            A2543ParHabilitaLogsElastic = cmbParHabilitaLogsElastic.getValidValue(A2543ParHabilitaLogsElastic);
            n2543ParHabilitaLogsElastic = false;
            AssignAttri("", false, "A2543ParHabilitaLogsElastic", A2543ParHabilitaLogsElastic);
         }
         if ( cmbParNivelLogsElastic.ItemCount > 0 )
         {
            // Same numeric pattern as A994ParWebTipo, width 1, and here the n-flag is also
            // cleared.
            A2544ParNivelLogsElastic = (short)(Math.Round(NumberUtil.Val( cmbParNivelLogsElastic.getValidValue(StringUtil.Trim( StringUtil.Str( (decimal)(A2544ParNivelLogsElastic), 1, 0))), "."), 18, MidpointRounding.ToEven));
            n2544ParNivelLogsElastic = false;
            AssignAttri("", false, "A2544ParNivelLogsElastic", StringUtil.Str( (decimal)(A2544ParNivelLogsElastic), 1, 0));
         }
         if ( cmbParGoogleAnalAtivado.ItemCount > 0 )
         {
            A2501ParGoogleAnalAtivado = cmbParGoogleAnalAtivado.getValidValue(A2501ParGoogleAnalAtivado);
            n2501ParGoogleAnalAtivado = false;
            AssignAttri("", false, "A2501ParGoogleAnalAtivado", A2501ParGoogleAnalAtivado);
         }
         if ( cmbParSsoGoogle.ItemCount > 0 )
         {
            A2321ParSsoGoogle = cmbParSsoGoogle.getValidValue(A2321ParSsoGoogle);
            n2321ParSsoGoogle = false;
            AssignAttri("", false, "A2321ParSsoGoogle", A2321ParSsoGoogle);
         }
         if ( cmbParSsoGoogleUsuarios.ItemCount > 0 )
         {
            // Width 2: a value of 7 formats as " 7", and Trim strips the pad to "7" before the
            // lookup, so lookup keys carry no leading space.
            A2322ParSsoGoogleUsuarios = (short)(Math.Round(NumberUtil.Val( cmbParSsoGoogleUsuarios.getValidValue(StringUtil.Trim( StringUtil.Str( (decimal)(A2322ParSsoGoogleUsuarios), 2, 0))), "."), 18, MidpointRounding.ToEven));
            n2322ParSsoGoogleUsuarios = false;
            // The report uses LTrimStr instead of Str, so the two-digit value is sent without left
            // padding.
            AssignAttri("", false, "A2322ParSsoGoogleUsuarios", StringUtil.LTrimStr( (decimal)(A2322ParSsoGoogleUsuarios), 2, 0));
         }
         if ( cmbParVersaoRECAPTCHA.ItemCount > 0 )
         {
            // Width 4, same steps: 12 formats as "  12", is trimmed to "12", looked up, parsed and
            // cast back to short.
            A2375ParVersaoRECAPTCHA = (short)(Math.Round(NumberUtil.Val( cmbParVersaoRECAPTCHA.getValidValue(StringUtil.Trim( StringUtil.Str( (decimal)(A2375ParVersaoRECAPTCHA), 4, 0))), "."), 18, MidpointRounding.ToEven));
            n2375ParVersaoRECAPTCHA = false;
            AssignAttri("", false, "A2375ParVersaoRECAPTCHA", StringUtil.LTrimStr( (decimal)(A2375ParVersaoRECAPTCHA), 4, 0));
         }
         if ( cmbParBlkTransient.ItemCount > 0 )
         {
            A2295ParBlkTransient = cmbParBlkTransient.getValidValue(A2295ParBlkTransient);
            n2295ParBlkTransient = false;
            AssignAttri("", false, "A2295ParBlkTransient", A2295ParBlkTransient);
         }
         if ( cmbParBlkPermanent.ItemCount > 0 )
         {
            A2296ParBlkPermanent = cmbParBlkPermanent.getValidValue(A2296ParBlkPermanent);
            n2296ParBlkPermanent = false;
            AssignAttri("", false, "A2296ParBlkPermanent", A2296ParBlkPermanent);
         }
         if ( cmbParBlkUndetermined.ItemCount > 0 )
         {
            A2297ParBlkUndetermined = cmbParBlkUndetermined.getValidValue(A2297ParBlkUndetermined);
            n2297ParBlkUndetermined = false;
            AssignAttri("", false, "A2297ParBlkUndetermined", A2297ParBlkUndetermined);
         }
         if ( cmbParTipoActualizacionConector.ItemCount > 0 )
         {
            // Numeric attribute with no n-flag, so only the value and its width-1 report change.
            A1612ParTipoActualizacionConector = (short)(Math.Round(NumberUtil.Val( cmbParTipoActualizacionConector.getValidValue(StringUtil.Trim( StringUtil.Str( (decimal)(A1612ParTipoActualizacionConector), 1, 0))), "."), 18, MidpointRounding.ToEven));
            AssignAttri("", false, "A1612ParTipoActualizacionConector", StringUtil.Str( (decimal)(A1612ParTipoActualizacionConector), 1, 0));
         }
         if ( cmbParActualizarCorreoReceptor.ItemCount > 0 )
         {
            A1594ParActualizarCorreoReceptor = cmbParActualizarCorreoReceptor.getValidValue(A1594ParActualizarCorreoReceptor);
            AssignAttri("", false, "A1594ParActualizarCorreoReceptor", A1594ParActualizarCorreoReceptor);
         }
         if ( cmbParDGIFueraServicio.ItemCount > 0 )
         {
            A2066ParDGIFueraServicio = cmbParDGIFueraServicio.getValidValue(A2066ParDGIFueraServicio);
            AssignAttri("", false, "A2066ParDGIFueraServicio", A2066ParDGIFueraServicio);
         }
         if ( cmbParStatusDGI.ItemCount > 0 )
         {
            // Width 1 numeric with an n-flag, handled like A2544ParNivelLogsElastic.
            A1537ParStatusDGI = (short)(Math.Round(NumberUtil.Val( cmbParStatusDGI.getValidValue(StringUtil.Trim( StringUtil.Str( (decimal)(A1537ParStatusDGI), 1, 0))), "."), 18, MidpointRounding.ToEven));
            n1537ParStatusDGI = false;
            AssignAttri("", false, "A1537ParStatusDGI", StringUtil.Str( (decimal)(A1537ParStatusDGI), 1, 0));
         }
         if ( cmbParFormatoV21.ItemCount > 0 )
         {
            // The string attributes from here to A2378ParFormatoV25 have no n-flag, so each block
            // only replaces the field and reports it.
            A2003ParFormatoV21 = cmbParFormatoV21.getValidValue(A2003ParFormatoV21);
            AssignAttri("", false, "A2003ParFormatoV21", A2003ParFormatoV21);
         }
         if ( cmbParFormatoV221.ItemCount > 0 )
         {
            A2186ParFormatoV221 = cmbParFormatoV221.getValidValue(A2186ParFormatoV221);
            AssignAttri("", false, "A2186ParFormatoV221", A2186ParFormatoV221);
         }
         if ( cmbParFormatoV232.ItemCount > 0 )
         {
            A2262ParFormatoV232 = cmbParFormatoV232.getValidValue(A2262ParFormatoV232);
            AssignAttri("", false, "A2262ParFormatoV232", A2262ParFormatoV232);
         }
         if ( cmbParFormatoV233.ItemCount > 0 )
         {
            A2267ParFormatoV233 = cmbParFormatoV233.getValidValue(A2267ParFormatoV233);
            AssignAttri("", false, "A2267ParFormatoV233", A2267ParFormatoV233);
         }
         if ( cmbParFormatoV24.ItemCount > 0 )
         {
            A2285ParFormatoV24 = cmbParFormatoV24.getValidValue(A2285ParFormatoV24);
            AssignAttri("", false, "A2285ParFormatoV24", A2285ParFormatoV24);
         }
         if ( cmbParFormatoV25.ItemCount > 0 )
         {
            A2378ParFormatoV25 = cmbParFormatoV25.getValidValue(A2378ParFormatoV25);
            AssignAttri("", false, "A2378ParFormatoV25", A2378ParFormatoV25);
         }
         if ( cmbParAlgoritmoFirma.ItemCount > 0 )
         {
            // Width 1 numeric with no n-flag, same lookup and parse as A994ParWebTipo.
            A1637ParAlgoritmoFirma = (short)(Math.Round(NumberUtil.Val( cmbParAlgoritmoFirma.getValidValue(StringUtil.Trim( StringUtil.Str( (decimal)(A1637ParAlgoritmoFirma), 1, 0))), "."), 18, MidpointRounding.ToEven));
            AssignAttri("", false, "A1637ParAlgoritmoFirma", StringUtil.Str( (decimal)(A1637ParAlgoritmoFirma), 1, 0));
         }
         if ( cmbParConManualVerDGI.ItemCount > 0 )
         {
            // Last block; once it finishes, every guarded field holds what its combo returned.
            A2224ParConManualVerDGI = cmbParConManualVerDGI.getValidValue(A2224ParConManualVerDGI);
            AssignAttri("", false, "A2224ParConManualVerDGI", A2224ParConManualVerDGI);
         }
      }

      /// <summary>
      /// Runs the render sequence for the page; the calls to the methods below are ordered so that
      /// value normalization happens after the controls are drawn.
      /// </summary>
      protected void Draw( )
      {
         // For Ajax requests, output is disabled first, and the steps below still run when there
         // is no redirect.
         if ( context.isAjaxRequest( ) )
         {
            disableOutput();
         }
         // When gx_redirect returns true, none of the drawing or normalization steps run in this
         // request.
         if ( ! GxWebStd.gx_redirect( context) )
         {
            disable_std_buttons( ) ;
            enableDisable( ) ;
            set_caption( ) ;
            DrawControls( ) ;
            // Called after DrawControls, so it runs once the controls have been drawn.
            fix_multi_value_controls( ) ;
         }
      }

      /// <summary>
      /// Numeric attributes whose combo values are matched as strings and parsed back into short by
      /// fix_multi_value_controls.
      /// </summary>
      private short A994ParWebTipo ;
      private short A1637ParAlgoritmoFirma ;
      private short A2544ParNivelLogsElastic ;
      private short A2322ParSsoGoogleUsuarios ;
      private short A2375ParVersaoRECAPTCHA ;
      private short A1612ParTipoActualizacionConector ;
      private short A1537ParStatusDGI ;
      /// <summary>
      /// n-prefixed flags paired with a same-numbered attribute; each is set to false when its
      /// attribute is replaced from a combo.
      /// </summary>
      private bool n552ParFusoHorario ;
      private bool n1546ParIntCBD ;
      /// <summary>
      /// Boolean attributes: the three environment flags are rewritten with no combo, and
      /// A1781ParMostraComunGCP is matched through its combo as a string.
      /// </summary>
      private bool A1587ParAmbienteTesting ;
      private bool A1589ParAmbienteProducao ;
      private bool A1588ParAmbienteHomologacao ;
      private bool n1510ParLogRequisicoes ;
      private bool A1781ParMostraComunGCP ;
      private bool n2543ParHabilitaLogsElastic ;
      private bool n2544ParNivelLogsElastic ;
      private bool n2501ParGoogleAnalAtivado ;
      private bool n2321ParSsoGoogle ;
      private bool n2322ParSsoGoogleUsuarios ;
      private bool n2375ParVersaoRECAPTCHA ;
      private bool n2295ParBlkTransient ;
      private bool n2296ParBlkPermanent ;
      private bool n2297ParBlkUndetermined ;
      private bool n1537ParStatusDGI ;
      /// <summary>
      /// String attributes passed directly to their combo's getValidValue and written back.
      /// </summary>
      private string A2186ParFormatoV221 ;
      private string A552ParFusoHorario ;
      private string A2066ParDGIFueraServicio ;
      private string A1561ParValidacaoSincOffline ;
      private string A1546ParIntCBD ;
      private string A1655ParNovosRecursosPELNORA130 ;
      private string A1510ParLogRequisicoes ;
      private string A2543ParHabilitaLogsElastic ;
      private string A2501ParGoogleAnalAtivado ;
      private string A2321ParSsoGoogle ;
      private string A2295ParBlkTransient ;
      private string A2296ParBlkPermanent ;
      private string A2297ParBlkUndetermined ;
      private string A1594ParActualizarCorreoReceptor ;
      private string A2003ParFormatoV21 ;
      private string A2262ParFormatoV232 ;
      private string A2267ParFormatoV233 ;
      private string A2285ParFormatoV24 ;
      private string A2378ParFormatoV25 ;
      private string A2224ParConManualVerDGI ;
      /// <summary>
      /// Combo boxes whose ItemCount decides whether their attribute is normalized; each is named
      /// after the attribute it serves.
      /// </summary>
      private GXCombobox cmbParWebTipo ;
      private GXCombobox cmbParFusoHorario ;
      private GXCombobox cmbParValidacaoSincOffline ;
      private GXCombobox cmbParIntCBD ;
      private GXCombobox cmbParNovosRecursosPELNORA130 ;
      private GXCombobox cmbParLogRequisicoes ;
      private GXCombobox cmbParMostraComunGCP ;
      private GXCombobox cmbParHabilitaLogsElastic ;
      private GXCombobox cmbParNivelLogsElastic ;
      private GXCombobox cmbParGoogleAnalAtivado ;
      private GXCombobox cmbParSsoGoogle ;
      private GXCombobox cmbParSsoGoogleUsuarios ;
      private GXCombobox cmbParVersaoRECAPTCHA ;
      private GXCombobox cmbParBlkTransient ;
      private GXCombobox cmbParBlkPermanent ;
      private GXCombobox cmbParBlkUndetermined ;
      private GXCombobox cmbParTipoActualizacionConector ;
      private GXCombobox cmbParActualizarCorreoReceptor ;
      private GXCombobox cmbParDGIFueraServicio ;
      private GXCombobox cmbParStatusDGI ;
      private GXCombobox cmbParFormatoV21 ;
      private GXCombobox cmbParFormatoV221 ;
      private GXCombobox cmbParFormatoV232 ;
      private GXCombobox cmbParFormatoV233 ;
      private GXCombobox cmbParFormatoV24 ;
      private GXCombobox cmbParFormatoV25 ;
      private GXCombobox cmbParAlgoritmoFirma ;
      private GXCombobox cmbParConManualVerDGI ;
   }
}
