/*
 * Handles the server-side events that each clear one filter on the pelnora130 data area. Each
 * handler resets one or more filter variables to their empty value (DateTime.MinValue, 0, an empty
 * string or false) and pushes the new value to the browser with AssignAttri. Most handlers then
 * run S242; E75EH2 runs S262 instead. If returnInSub is true when that subroutine returns, the
 * handler stops there. Otherwise it re-sends the page combo, the AV117SDTFiltros structure and the
 * date radio group from the server state. Because every variable is reset before the subroutine is
 * called, the subroutine always sees the filter already removed.
 */
using System;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.HtmlControls;
using GeneXus;
using GeneXus.Application;
using GeneXus.Http;
using GeneXus.Utils;
using GeneXus.WebControls;
using GeneXus.Http.Client;
using GeneXus.Procedure;
using GeneXus.XML;
using GeneXus.Search;
using GeneXus.Encryption;
namespace GeneXus.Programs {
   public partial class pelnora130 : GXDataArea , System.Web.SessionState.IRequiresSessionState
   {
      /// <summary>
      /// Clears the initial date filter and marks that a date was removed. It also clears the
      /// custom-period flag, but only when the final date is empty too.
      /// </summary>
      protected void E53EH2( )
      {
         // Reset first so that a true value left over from an earlier subroutine call cannot end
         // this handler early; the check after S242 then reflects only that call.
         this.returnInSub = false;
         // DateTime.MinValue is the empty date in this class; the checks below compare against it.
         AV201filtro_DataInicial = DateTime.MinValue;
         // The cleared date is sent to the client with the same 99/99/9999 picture the date fields
         // use, so the browser field matches the server value.
         AssignAttri("", false, "AV201filtro_DataInicial", context.localUtil.Format(AV201filtro_DataInicial, "99/99/9999"));
         // Set before S242 runs, so the subroutine can tell that this request came from removing a
         // date.
         AV248isRemoveuData = true;
         AssignAttri("", false, "AV248isRemoveuData", AV248isRemoveuData);
         // The initial date was just cleared, so only the final date decides the outcome. For
         // example, if the final date still holds a value, isPersonalizado keeps whatever it had.
         // Only when both dates are empty is the custom-period mode switched off.
         if ( ( DateTime.MinValue == AV201filtro_DataInicial ) && ( DateTime.MinValue == AV202filtro_DataFinal ) )
         {
            AV266isPersonalizado = false;
            AssignAttri("", false, "AV266isPersonalizado", AV266isPersonalizado);
         }
         // Runs the shared subroutine after every variable above is reset; if it sets returnInSub,
         // the refresh steps below are skipped.
         S242 ();
         if (returnInSub) return;
         // Str pads the page number to width 8 and Trim removes the padding. For example, page 3
         // becomes "3", the plain form the combo compares against its item values.
         cmbavPagatual.CurrentValue = StringUtil.Trim( StringUtil.Str( (decimal)(AV114PagAtual), 8, 0));
         AssignProp("", false, cmbavPagatual_Internalname, "Values", cmbavPagatual.ToJavascriptSource(), true);
         // The whole filter structure is sent back, not single fields, so any change S242 made to
         // AV117SDTFiltros reaches the client in one assignment.
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV117SDTFiltros", AV117SDTFiltros);
         // Same pad-and-trim as for the page combo, here with width 4, so the radio group selects
         // the item whose value equals AV282filData.
         radavFildata.CurrentValue = StringUtil.Trim( StringUtil.Str( (decimal)(AV282filData), 4, 0));
         AssignProp("", false, radavFildata_Internalname, "Values", radavFildata.ToJavascriptSource(), true);
      }

      /// <summary>
      /// Mirror of E53EH2 for the final date. It clears AV202filtro_DataFinal, marks the removal
      /// and turns off the custom-period mode only if the initial date is already empty.
      /// </summary>
      protected void E54EH2( )
      {
         this.returnInSub = false;
         AV202filtro_DataFinal = DateTime.MinValue;
         AssignAttri("", false, "AV202filtro_DataFinal", context.localUtil.Format(AV202filtro_DataFinal, "99/99/9999"));
         AV248isRemoveuData = true;
         AssignAttri("", false, "AV248isRemoveuData", AV248isRemoveuData);
         // The final date was just cleared, so this test depends only on AV201filtro_DataInicial
         // still holding a date.
         if ( ( DateTime.MinValue == AV201filtro_DataInicial ) && ( DateTime.MinValue == AV202filtro_DataFinal ) )
         {
            AV266isPersonalizado = false;
            AssignAttri("", false, "AV266isPersonalizado", AV266isPersonalizado);
         }
         // Called only after the date and flags are updated; an early exit leaves the combo,
         // filters and radio group unsent.
         S242 ();
         if (returnInSub) return;
         cmbavPagatual.CurrentValue = StringUtil.Trim( StringUtil.Str( (decimal)(AV114PagAtual), 8, 0));
         AssignProp("", false, cmbavPagatual_Internalname, "Values", cmbavPagatual.ToJavascriptSource(), true);
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV117SDTFiltros", AV117SDTFiltros);
         radavFildata.CurrentValue = StringUtil.Trim( StringUtil.Str( (decimal)(AV282filData), 4, 0));
         AssignProp("", false, radavFildata_Internalname, "Values", radavFildata.ToJavascriptSource(), true);
      }

      /// <summary>
      /// Clears the whole date range at once. It also resets the four preset-period flags, so no
      /// preset period stays selected after the range is gone.
      /// </summary>
      protected void E55EH2( )
      {
         this.returnInSub = false;
         // Both ends are cleared before any flag changes. This keeps the date pair consistent for
         // S242 whatever order the flags are read in.
         AV201filtro_DataInicial = DateTime.MinValue;
         AssignAttri("", false, "AV201filtro_DataInicial", context.localUtil.Format(AV201filtro_DataInicial, "99/99/9999"));
         AV202filtro_DataFinal = DateTime.MinValue;
         AssignAttri("", false, "AV202filtro_DataFinal", context.localUtil.Format(AV202filtro_DataFinal, "99/99/9999"));
         // This flag is changed only on the server; unlike the flags after it, no AssignAttri
         // follows it in this handler.
         AV104isFiltroData = false;
         AV248isRemoveuData = true;
         AssignAttri("", false, "AV248isRemoveuData", AV248isRemoveuData);
         // The preset-period flags below are each set to false and sent individually, so the
         // client sees every one of them unselected.
         AV262isDiaEnCurso = false;
         AssignAttri("", false, "AV262isDiaEnCurso", AV262isDiaEnCurso);
         AV263isUnaSemana = false;
         AssignAttri("", false, "AV263isUnaSemana", AV263isUnaSemana);
         AV264isDosSemanas = false;
         AssignAttri("", false, "AV264isDosSemanas", AV264isDosSemanas);
         AV265isUltimos30Dias = false;
         AssignAttri("", false, "AV265isUltimos30Dias", AV265isUltimos30Dias);
         // Unlike E53EH2 and E54EH2, isPersonalizado is not changed here; S242 runs with it as it
         // was.
         S242 ();
         if (returnInSub) return;
         cmbavPagatual.CurrentValue = StringUtil.Trim( StringUtil.Str( (decimal)(AV114PagAtual), 8, 0));
         AssignProp("", false, cmbavPagatual_Internalname, "Values", cmbavPagatual.ToJavascriptSource(), true);
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV117SDTFiltros", AV117SDTFiltros);
         radavFildata.CurrentValue = StringUtil.Trim( StringUtil.Str( (decimal)(AV282filData), 4, 0));
         AssignProp("", false, radavFildata_Internalname, "Values", radavFildata.ToJavascriptSource(), true);
      }

      /// <summary>
      /// Clears the starting number filter by setting it to 0, which this handler treats as the
      /// empty value.
      /// </summary>
      protected void E56EH2( )
      {
         this.returnInSub = false;
         AV198filtro_CFENumeroInicial = 0;
         // LTrimStr formats with width 7 and no decimals and drops leading spaces, so the client
         // receives "0".
         AssignAttri("", false, "AV198filtro_CFENumeroInicial", StringUtil.LTrimStr( (decimal)(AV198filtro_CFENumeroInicial), 7, 0));
         S242 ();
         if (returnInSub) return;
         cmbavPagatual.CurrentValue = StringUtil.Trim( StringUtil.Str( (decimal)(AV114PagAtual), 8, 0));
         AssignProp("", false, cmbavPagatual_Internalname, "Values", cmbavPagatual.ToJavascriptSource(), true);
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV117SDTFiltros", AV117SDTFiltros);
         radavFildata.CurrentValue = StringUtil.Trim( StringUtil.Str( (decimal)(AV282filData), 4, 0));
         AssignProp("", false, radavFildata_Internalname, "Values", radavFildata.ToJavascriptSource(), true);
      }

      /// <summary>
      /// Clears the ending number filter to 0; the starting number filter is left unchanged.
      /// </summary>
      protected void E57EH2( )
      {
         this.returnInSub = false;
         AV199filtro_CFENumeroFim = 0;
         // Uses the same width 7 as the starting number, so both ends of the number range are sent
         // alike.
         AssignAttri("", false, "AV199filtro_CFENumeroFim", StringUtil.LTrimStr( (decimal)(AV199filtro_CFENumeroFim), 7, 0));
         S242 ();
         if (returnInSub) return;
         cmbavPagatual.CurrentValue = StringUtil.Trim( StringUtil.Str( (decimal)(AV114PagAtual), 8, 0));
         AssignProp("", false, cmbavPagatual_Internalname, "Values", cmbavPagatual.ToJavascriptSource(), true);
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV117SDTFiltros", AV117SDTFiltros);
         radavFildata.CurrentValue = StringUtil.Trim( StringUtil.Str( (decimal)(AV282filData), 4, 0));
         AssignProp("", false, radavFildata_Internalname, "Values", radavFildata.ToJavascriptSource(), true);
      }

      /// <summary>
      /// Clears the recipient name text filter by assigning an empty string.
      /// </summary>
      protected void E58EH2( )
      {
         this.returnInSub = false;
         AV204filtro_CFERcpRazSocial = "";
         AssignAttri("", false, "AV204filtro_CFERcpRazSocial", AV204filtro_CFERcpRazSocial);
         S242 ();
         if (returnInSub) return;
         cmbavPagatual.CurrentValue = StringUtil.Trim( StringUtil.Str( (decimal)(AV114PagAtual), 8, 0));
         AssignProp("", false, cmbavPagatual_Internalname, "Values", cmbavPagatual.ToJavascriptSource(), true);
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV117SDTFiltros", AV117SDTFiltros);
         radavFildata.CurrentValue = StringUtil.Trim( StringUtil.Str( (decimal)(AV282filData), 4, 0));
         AssignProp("", false, radavFildata_Internalname, "Values", radavFildata.ToJavascriptSource(), true);
      }

      /// <summary>
      /// Clears the recipient document number filter. It is held as a string, so it is reset to ""
      /// rather than 0.
      /// </summary>
      protected void E59EH2( )
      {
         this.returnInSub = false;
         AV205filtro_CFERcpNroDocumento = "";
         AssignAttri("", false, "AV205filtro_CFERcpNroDocumento", AV205filtro_CFERcpNroDocumento);
         S242 ();
         if (returnInSub) return;
         cmbavPagatual.CurrentValue = StringUtil.Trim( StringUtil.Str( (decimal)(AV114PagAtual), 8, 0));
         AssignProp("", false, cmbavPagatual_Internalname, "Values", cmbavPagatual.ToJavascriptSource(), true);
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV117SDTFiltros", AV117SDTFiltros);
         radavFildata.CurrentValue = StringUtil.Trim( StringUtil.Str( (decimal)(AV282filData), 4, 0));
         AssignProp("", false, radavFildata_Internalname, "Values", radavFildata.ToJavascriptSource(), true);
      }

      /// <summary>
      /// Clears the series text filter to an empty string and sends it to the client before S242
      /// runs.
      /// </summary>
      protected void E60EH2( )
      {
         this.returnInSub = false;
         AV197filtro_CFESerie = "";
         AssignAttri("", false, "AV197filtro_CFESerie", AV197filtro_CFESerie);
         S242 ();
         if (returnInSub) return;
         cmbavPagatual.CurrentValue = StringUtil.Trim( StringUtil.Str( (decimal)(AV114PagAtual), 8, 0));
         AssignProp("", false, cmbavPagatual_Internalname, "Values", cmbavPagatual.ToJavascriptSource(), true);
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV117SDTFiltros", AV117SDTFiltros);
         radavFildata.CurrentValue = StringUtil.Trim( StringUtil.Str( (decimal)(AV282filData), 4, 0));
         AssignProp("", false, radavFildata_Internalname, "Values", radavFildata.ToJavascriptSource(), true);
      }

      /// <summary>
      /// Clears the code filter to 0; it is formatted with width 10 when sent to the client.
      /// </summary>
      protected void E61EH2( )
      {
         this.returnInSub = false;
         AV206filtro_CFEPdeCodigo = 0;
         AssignAttri("", false, "AV206filtro_CFEPdeCodigo", StringUtil.LTrimStr( (decimal)(AV206filtro_CFEPdeCodigo), 10, 0));
         S242 ();
         if (returnInSub) return;
         cmbavPagatual.CurrentValue = StringUtil.Trim( StringUtil.Str( (decimal)(AV114PagAtual), 8, 0));
         AssignProp("", false, cmbavPagatual_Internalname, "Values", cmbavPagatual.ToJavascriptSource(), true);
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV117SDTFiltros", AV117SDTFiltros);
         radavFildata.CurrentValue = StringUtil.Trim( StringUtil.Str( (decimal)(AV282filData), 4, 0));
         AssignProp("", false, radavFildata_Internalname, "Values", radavFildata.ToJavascriptSource(), true);
      }

      /// <summary>
      /// Clears the lower bound of the total-amount filter.
      /// </summary>
      protected void E62EH2( )
      {
         this.returnInSub = false;
         AV208filtro_CFETotMntGridInicial = 0;
         // Formatted with width 18 and 2 decimals, so the client receives the cleared value as
         // 0.00 rather than a bare 0.
         AssignAttri("", false, "AV208filtro_CFETotMntGridInicial", StringUtil.LTrimStr( AV208filtro_CFETotMntGridInicial, 18, 2));
         S242 ();
         if (returnInSub) return;
         cmbavPagatual.CurrentValue = StringUtil.Trim( StringUtil.Str( (decimal)(AV114PagAtual), 8, 0));
         AssignProp("", false, cmbavPagatual_Internalname, "Values", cmbavPagatual.ToJavascriptSource(), true);
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV117SDTFiltros", AV117SDTFiltros);
         radavFildata.CurrentValue = StringUtil.Trim( StringUtil.Str( (decimal)(AV282filData), 4, 0));
         AssignProp("", false, radavFildata_Internalname, "Values", radavFildata.ToJavascriptSource(), true);
      }

      /// <summary>
      /// Clears the upper bound of the total-amount filter with the same 18,2 formatting as the
      /// lower bound.
      /// </summary>
      protected void E63EH2( )
      {
         this.returnInSub = false;
         AV209filtro_CFETotMntGridFinal = 0;
         AssignAttri("", false, "AV209filtro_CFETotMntGridFinal", StringUtil.LTrimStr( AV209filtro_CFETotMntGridFinal, 18, 2));
         S242 ();
         if (returnInSub) return;
         cmbavPagatual.CurrentValue = StringUtil.Trim( StringUtil.Str( (decimal)(AV114PagAtual), 8, 0));
         AssignProp("", false, cmbavPagatual_Internalname, "Values", cmbavPagatual.ToJavascriptSource(), true);
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV117SDTFiltros", AV117SDTFiltros);
         radavFildata.CurrentValue = StringUtil.Trim( StringUtil.Str( (decimal)(AV282filData), 4, 0));
         AssignProp("", false, radavFildata_Internalname, "Values", radavFildata.ToJavascriptSource(), true);
      }

      /// <summary>
      /// Clears the currency-type text filter to an empty string.
      /// </summary>
      protected void E64EH2( )
      {
         this.returnInSub = false;
         AV210filtro_CFETotTipMoeda = "";
         AssignAttri("", false, "AV210filtro_CFETotTipMoeda", AV210filtro_CFETotTipMoeda);
         S242 ();
         if (returnInSub) return;
         cmbavPagatual.CurrentValue = StringUtil.Trim( StringUtil.Str( (decimal)(AV114PagAtual), 8, 0));
         AssignProp("", false, cmbavPagatual_Internalname, "Values", cmbavPagatual.ToJavascriptSource(), true);
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV117SDTFiltros", AV117SDTFiltros);
         radavFildata.CurrentValue = StringUtil.Trim( StringUtil.Str( (decimal)(AV282filData), 4, 0));
         AssignProp("", false, radavFildata_Internalname, "Values", radavFildata.ToJavascriptSource(), true);
      }

      /// <summary>
      /// Clears the reference number filter to 0; it uses width 18 with no decimals, wider than the
      /// other number filters.
      /// </summary>
      protected void E65EH2( )
      {
         this.returnInSub = false;
         AV200filtro_CFENumReferencia = 0;
         AssignAttri("", false, "AV200filtro_CFENumReferencia", StringUtil.LTrimStr( (decimal)(AV200filtro_CFENumReferencia), 18, 0));
         S242 ();
         if (returnInSub) return;
         cmbavPagatual.CurrentValue = StringUtil.Trim( StringUtil.Str( (decimal)(AV114PagAtual), 8, 0));
         AssignProp("", false, cmbavPagatual_Internalname, "Values", cmbavPagatual.ToJavascriptSource(), true);
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV117SDTFiltros", AV117SDTFiltros);
         radavFildata.CurrentValue = StringUtil.Trim( StringUtil.Str( (decimal)(AV282filData), 4, 0));
         AssignProp("", false, radavFildata_Internalname, "Values", radavFildata.ToJavascriptSource(), true);
      }

      /// <summary>
      /// Clears one of the type filters to 0.
      /// </summary>
      protected void E66EH2( )
      {
         this.returnInSub = false;
         AV211filtro_TipIntWebService = 0;
         // Str with width 1 and no decimals is used instead of LTrimStr; for 0 it already yields
         // the single character "0".
         AssignAttri("", false, "AV211filtro_TipIntWebService", StringUtil.Str( (decimal)(AV211filtro_TipIntWebService), 1, 0));
         S242 ();
         if (returnInSub) return;
         cmbavPagatual.CurrentValue = StringUtil.Trim( StringUtil.Str( (decimal)(AV114PagAtual), 8, 0));
         AssignProp("", false, cmbavPagatual_Internalname, "Values", cmbavPagatual.ToJavascriptSource(), true);
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV117SDTFiltros", AV117SDTFiltros);
         radavFildata.CurrentValue = StringUtil.Trim( StringUtil.Str( (decimal)(AV282filData), 4, 0));
         AssignProp("", false, radavFildata_Internalname, "Values", radavFildata.ToJavascriptSource(), true);
      }

      /// <summary>
      /// Same pattern as E66EH2 for another single-digit type filter.
      /// </summary>
      protected void E67EH2( )
      {
         this.returnInSub = false;
         AV219filtro_TipIntCBD = 0;
         AssignAttri("", false, "AV219filtro_TipIntCBD", StringUtil.Str( (decimal)(AV219filtro_TipIntCBD), 1, 0));
         S242 ();
         if (returnInSub) return;
         cmbavPagatual.CurrentValue = StringUtil.Trim( StringUtil.Str( (decimal)(AV114PagAtual), 8, 0));
         AssignProp("", false, cmbavPagatual_Internalname, "Values", cmbavPagatual.ToJavascriptSource(), true);
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV117SDTFiltros", AV117SDTFiltros);
         radavFildata.CurrentValue = StringUtil.Trim( StringUtil.Str( (decimal)(AV282filData), 4, 0));
         AssignProp("", false, radavFildata_Internalname, "Values", radavFildata.ToJavascriptSource(), true);
      }

      /// <summary>
      /// Resets a further single-digit type filter to 0 and sends it with width 1.
      /// </summary>
      protected void E68EH2( )
      {
         this.returnInSub = false;
         AV214filtro_TipIntDigitacao = 0;
         AssignAttri("", false, "AV214filtro_TipIntDigitacao", StringUtil.Str( (decimal)(AV214filtro_TipIntDigitacao), 1, 0));
         S242 ();
         if (returnInSub) return;
         cmbavPagatual.CurrentValue = StringUtil.Trim( StringUtil.Str( (decimal)(AV114PagAtual), 8, 0));
         AssignProp("", false, cmbavPagatual_Internalname, "Values", cmbavPagatual.ToJavascriptSource(), true);
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV117SDTFiltros", AV117SDTFiltros);
         radavFildata.CurrentValue = StringUtil.Trim( StringUtil.Str( (decimal)(AV282filData), 4, 0));
         AssignProp("", false, radavFildata_Internalname, "Values", radavFildata.ToJavascriptSource(), true);
      }

      /// <summary>
      /// Resets another single-digit type filter the same way, then runs the shared refresh path.
      /// </summary>
      protected void E69EH2( )
      {
         this.returnInSub = false;
         AV215filtro_TipIntEmissaoOffline = 0;
         AssignAttri("", false, "AV215filtro_TipIntEmissaoOffline", StringUtil.Str( (decimal)(AV215filtro_TipIntEmissaoOffline), 1, 0));
         S242 ();
         if (returnInSub) return;
         cmbavPagatual.CurrentValue = StringUtil.Trim( StringUtil.Str( (decimal)(AV114PagAtual), 8, 0));
         AssignProp("", false, cmbavPagatual_Internalname, "Values", cmbavPagatual.ToJavascriptSource(), true);
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV117SDTFiltros", AV117SDTFiltros);
         radavFildata.CurrentValue = StringUtil.Trim( StringUtil.Str( (decimal)(AV282filData), 4, 0));
         AssignProp("", false, radavFildata_Internalname, "Values", radavFildata.ToJavascriptSource(), true);
      }

      /// <summary>
      /// Same reset for another single-digit type filter, formatted with width 1 like the others.
      /// </summary>
      protected void E70EH2( )
      {
         this.returnInSub = false;
         AV348filtro_TipIntMobile = 0;
         AssignAttri("", false, "AV348filtro_TipIntMobile", StringUtil.Str( (decimal)(AV348filtro_TipIntMobile), 1, 0));
         S242 ();
         if (returnInSub) return;
         cmbavPagatual.CurrentValue = StringUtil.Trim( StringUtil.Str( (decimal)(AV114PagAtual), 8, 0));
         AssignProp("", false, cmbavPagatual_Internalname, "Values", cmbavPagatual.ToJavascriptSource(), true);
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV117SDTFiltros", AV117SDTFiltros);
         radavFildata.CurrentValue = StringUtil.Trim( StringUtil.Str( (decimal)(AV282filData), 4, 0));
         AssignProp("", false, radavFildata_Internalname, "Values", radavFildata.ToJavascriptSource(), true);
      }

      /// <summary>
      /// Last of the single-digit type filters handled here; it follows the same reset, S242 and
      /// refresh sequence.
      /// </summary>
      protected void E71EH2( )
      {
         this.returnInSub = false;
         AV216filtro_TipIntImportado = 0;
         AssignAttri("", false, "AV216filtro_TipIntImportado", StringUtil.Str( (decimal)(AV216filtro_TipIntImportado), 1, 0));
         S242 ();
         if (returnInSub) return;
         cmbavPagatual.CurrentValue = StringUtil.Trim( StringUtil.Str( (decimal)(AV114PagAtual), 8, 0));
         AssignProp("", false, cmbavPagatual_Internalname, "Values", cmbavPagatual.ToJavascriptSource(), true);
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV117SDTFiltros", AV117SDTFiltros);
         radavFildata.CurrentValue = StringUtil.Trim( StringUtil.Str( (decimal)(AV282filData), 4, 0));
         AssignProp("", false, radavFildata_Internalname, "Values", radavFildata.ToJavascriptSource(), true);
      }

      /// <summary>
      /// Removes the recent-documents filter by setting two flags in opposite directions, not by
      /// clearing a value.
      /// </summary>
      protected void E72EH2( )
      {
         this.returnInSub = false;
         // Set to true before the recent-documents flag is turned off, so S242 sees both the
         // exclusion marker and the cleared filter.
         AV344isExcFilDocRec = true;
         AssignAttri("", false, "AV344isExcFilDocRec", AV344isExcFilDocRec);
         // Turned off in the same request as the flag above, so the client never receives one flag
         // without the other.
         AV244isDocumentosRecentes = false;
         AssignAttri("", false, "AV244isDocumentosRecentes", AV244isDocumentosRecentes);
         S242 ();
         if (returnInSub) return;
         cmbavPagatual.CurrentValue = StringUtil.Trim( StringUtil.Str( (decimal)(AV114PagAtual), 8, 0));
         AssignProp("", false, cmbavPagatual_Internalname, "Values", cmbavPagatual.ToJavascriptSource(), true);
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV117SDTFiltros", AV117SDTFiltros);
         radavFildata.CurrentValue = StringUtil.Trim( StringUtil.Str( (decimal)(AV282filData), 4, 0));
         AssignProp("", false, radavFildata_Internalname, "Values", radavFildata.ToJavascriptSource(), true);
      }

      /// <summary>
      /// Clears a boolean document-type filter by setting it to false.
      /// </summary>
      protected void E73EH2( )
      {
         this.returnInSub = false;
         AV354filtro_tpComprovante_reciboEletronico_Tela_MF = false;
         AssignAttri("", false, "AV354filtro_tpComprovante_reciboEletronico_Tela_MF", AV354filtro_tpComprovante_reciboEletronico_Tela_MF);
         S242 ();
         if (returnInSub) return;
         cmbavPagatual.CurrentValue = StringUtil.Trim( StringUtil.Str( (decimal)(AV114PagAtual), 8, 0));
         AssignProp("", false, cmbavPagatual_Internalname, "Values", cmbavPagatual.ToJavascriptSource(), true);
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV117SDTFiltros", AV117SDTFiltros);
         radavFildata.CurrentValue = StringUtil.Trim( StringUtil.Str( (decimal)(AV282filData), 4, 0));
         AssignProp("", false, radavFildata_Internalname, "Values", radavFildata.ToJavascriptSource(), true);
      }

      /// <summary>
      /// Same as E73EH2 for a second boolean document-type filter; only this flag changes before
      /// S242.
      /// </summary>
      protected void E74EH2( )
      {
         this.returnInSub = false;
         AV353filtro_tpComprovante_PagoCuentaTer_Tela_MF = false;
         AssignAttri("", false, "AV353filtro_tpComprovante_PagoCuentaTer_Tela_MF", AV353filtro_tpComprovante_PagoCuentaTer_Tela_MF);
         S242 ();
         if (returnInSub) return;
         cmbavPagatual.CurrentValue = StringUtil.Trim( StringUtil.Str( (decimal)(AV114PagAtual), 8, 0));
         AssignProp("", false, cmbavPagatual_Internalname, "Values", cmbavPagatual.ToJavascriptSource(), true);
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV117SDTFiltros", AV117SDTFiltros);
         radavFildata.CurrentValue = StringUtil.Trim( StringUtil.Str( (decimal)(AV282filData), 4, 0));
         AssignProp("", false, radavFildata_Internalname, "Values", radavFildata.ToJavascriptSource(), true);
      }

      /// <summary>
      /// Resets the date radio option to 1 and hides the custom-date table. It then runs S262
      /// instead of S242.
      /// </summary>
      protected void E75EH2( )
      {
         this.returnInSub = false;
         // Option 1 is the value the radio group is later set to. The custom-date table is hidden
         // in the next step whatever option was chosen before.
         AV282filData = 1;
         AssignAttri("", false, "AV282filData", StringUtil.LTrimStr( (decimal)(AV282filData), 4, 0));
         // Visible 0 hides the table. The value goes to the client as "0" through LTrimStr with
         // width 5.
         tblTbldatapersonalizado_Visible = 0;
         AssignProp("", false, tblTbldatapersonalizado_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(tblTbldatapersonalizado_Visible), 5, 0), true);
         // This handler uses S262; returnInSub was reset at the top, so only S262 can stop the
         // refresh below.
         S262 ();
         if (returnInSub) return;
         // The radio group is refreshed first here, before the page combo. It is always sent as 1
         // unless S262 changed AV282filData.
         radavFildata.CurrentValue = StringUtil.Trim( StringUtil.Str( (decimal)(AV282filData), 4, 0));
         AssignProp("", false, radavFildata_Internalname, "Values", radavFildata.ToJavascriptSource(), true);
         cmbavPagatual.CurrentValue = StringUtil.Trim( StringUtil.Str( (decimal)(AV114PagAtual), 8, 0));
         AssignProp("", false, cmbavPagatual_Internalname, "Values", cmbavPagatual.ToJavascriptSource(), true);
         // Sent last, after both controls, so the client receives any filter change S262 made
         // along with the redrawn radio group and combo.
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV117SDTFiltros", AV117SDTFiltros);
      }
   }

}
