/*
 * Rebuilds the row of filter summaries on the page: each filter held in an AV variable is tested
 * for being set, and its tblTable container is shown (Visible 1) or hidden (Visible 0). Every
 * change goes both to the page field and, through context.httpAjaxContext, into the Ajax response,
 * so the client receives the new state with the reply. One shared flag, AV51ExitemFiltros, starts
 * false and is raised by any active filter. After all the tests it decides whether the heading
 * label lblTxtdescfiltros gets its caption or is cleared. The checks run in a fixed order, and two
 * groups depend on it: all date containers are hidden before at most one preset is shown again,
 * and tblTablefiltropde is decided twice, with the later test giving the final value.
 */
using GeneXus.Utils;
using GeneXus.Resources;
using GeneXus.Procedure;
using GeneXus.XML;
using System;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web;
using System.Xml.Serialization;
using System.Web.SessionState;
using System.Web.Security;
using GeneXus.Http;
namespace GeneXus.Programs {
   public partial class fenmero : GXDataArea, IRequiresSessionState
   {
      /// <summary>
      /// Takes no arguments and returns nothing. It reads the filter fields of the page object and
      /// writes the *_Visible fields, AV51ExitemFiltros and lblTxtdescfiltros_Caption. Each
      /// container it handles is set to 0 or 1 on every call, so the result depends only on the
      /// current inputs and not on an earlier call. A filter counts as set by one of four tests,
      /// chosen by its type: a string that is not blank, a number that is not zero, a status
      /// variable equal to its own fixed code, or a boolean that is true.
      /// </summary>
      protected void S202( )
      {
         // The flag is reset first so that it reflects only this call's filters. No later line
         // sets it back to false, so once any block raises it, it stays true until the caption
         // decision at the end. The Ajax assign sends the reset value to the client as well.
         AV51ExitemFiltros = false;
         context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV51ExitemFiltros", AV51ExitemFiltros);
         // String filters are right-trimmed before the emptiness test, so a value made only of
         // trailing spaces counts as unset. For example, three spaces trim to an empty string,
         // which hides tblTablefiltrorazsocial and leaves the flag as it was. The same test is
         // used for AV187CFERcpNroDocumento, AV23CfeSerie, AV134CFETotTipMoeda and AV158PDEApodo
         // below.
         if ( String.IsNullOrEmpty(StringUtil.RTrim( AV25CFErcpRazSocial)) )
         {
            tblTablefiltrorazsocial_Visible = 0;
            // The visibility integer is cast to decimal and formatted by StringUtil.Str with width
            // 5 and no decimals, then left-trimmed. The Visible property value sent is therefore
            // the short text 0 or 1 and not a padded number. Every visibility assignment in this
            // method uses the same conversion.
            context.httpAjaxContext.ajax_rsp_assign_prop("", false, tblTablefiltrorazsocial_Internalname, "Visible", StringUtil.LTrim( StringUtil.Str( (decimal)(tblTablefiltrorazsocial_Visible), 5, 0)));
         }
         else
         {
            AV51ExitemFiltros = true;
            // ajax_rsp_assign_attri is called again in each branch that raises the flag. The same
            // true value can therefore be queued many times in one response, once for each active
            // filter.
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV51ExitemFiltros", AV51ExitemFiltros);
            tblTablefiltrorazsocial_Visible = 1;
            context.httpAjaxContext.ajax_rsp_assign_prop("", false, tblTablefiltrorazsocial_Internalname, "Visible", StringUtil.LTrim( StringUtil.Str( (decimal)(tblTablefiltrorazsocial_Visible), 5, 0)));
         }
         // A blank document number hides tblTablefiltrorcpnrodocumento and does not touch the
         // flag. The hide branch never lowers a flag that an earlier filter has already raised.
         if ( String.IsNullOrEmpty(StringUtil.RTrim( AV187CFERcpNroDocumento)) )
         {
            tblTablefiltrorcpnrodocumento_Visible = 0;
            context.httpAjaxContext.ajax_rsp_assign_prop("", false, tblTablefiltrorcpnrodocumento_Internalname, "Visible", StringUtil.LTrim( StringUtil.Str( (decimal)(tblTablefiltrorcpnrodocumento_Visible), 5, 0)));
         }
         else
         {
            AV51ExitemFiltros = true;
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV51ExitemFiltros", AV51ExitemFiltros);
            tblTablefiltrorcpnrodocumento_Visible = 1;
            context.httpAjaxContext.ajax_rsp_assign_prop("", false, tblTablefiltrorcpnrodocumento_Internalname, "Visible", StringUtil.LTrim( StringUtil.Str( (decimal)(tblTablefiltrorcpnrodocumento_Visible), 5, 0)));
         }
         // A series made only of spaces is treated as no series filter and hides
         // tblTablefiltroserie.
         if ( String.IsNullOrEmpty(StringUtil.RTrim( AV23CfeSerie)) )
         {
            tblTablefiltroserie_Visible = 0;
            context.httpAjaxContext.ajax_rsp_assign_prop("", false, tblTablefiltroserie_Internalname, "Visible", StringUtil.LTrim( StringUtil.Str( (decimal)(tblTablefiltroserie_Visible), 5, 0)));
         }
         else
         {
            AV51ExitemFiltros = true;
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV51ExitemFiltros", AV51ExitemFiltros);
            tblTablefiltroserie_Visible = 1;
            context.httpAjaxContext.ajax_rsp_assign_prop("", false, tblTablefiltroserie_Internalname, "Visible", StringUtil.LTrim( StringUtil.Str( (decimal)(tblTablefiltroserie_Visible), 5, 0)));
         }
         // Numeric filters use zero as the unset value, so a type code of 0 can never appear as an
         // active filter. Any other value, including a negative one, shows tblTablefiltrotipo and
         // raises the flag.
         if ( (0==AV24CfeTipo) )
         {
            tblTablefiltrotipo_Visible = 0;
            context.httpAjaxContext.ajax_rsp_assign_prop("", false, tblTablefiltrotipo_Internalname, "Visible", StringUtil.LTrim( StringUtil.Str( (decimal)(tblTablefiltrotipo_Visible), 5, 0)));
         }
         else
         {
            AV51ExitemFiltros = true;
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV51ExitemFiltros", AV51ExitemFiltros);
            tblTablefiltrotipo_Visible = 1;
            context.httpAjaxContext.ajax_rsp_assign_prop("", false, tblTablefiltrotipo_Internalname, "Visible", StringUtil.LTrim( StringUtil.Str( (decimal)(tblTablefiltrotipo_Visible), 5, 0)));
         }
         // AV22CfeNumero and AV56CfeNumeroFim are tested independently, so one end of the number
         // range can be shown without the other. For example, a start of 100 with an end of 0
         // shows only tblTablefiltronroini.
         if ( (0==AV22CfeNumero) )
         {
            tblTablefiltronroini_Visible = 0;
            context.httpAjaxContext.ajax_rsp_assign_prop("", false, tblTablefiltronroini_Internalname, "Visible", StringUtil.LTrim( StringUtil.Str( (decimal)(tblTablefiltronroini_Visible), 5, 0)));
         }
         else
         {
            AV51ExitemFiltros = true;
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV51ExitemFiltros", AV51ExitemFiltros);
            tblTablefiltronroini_Visible = 1;
            context.httpAjaxContext.ajax_rsp_assign_prop("", false, tblTablefiltronroini_Internalname, "Visible", StringUtil.LTrim( StringUtil.Str( (decimal)(tblTablefiltronroini_Visible), 5, 0)));
         }
         // The end of the number range follows the zero-means-unset rule. An end value of 0 hides
         // tblTablefiltronrofim whatever the start holds.
         if ( (0==AV56CfeNumeroFim) )
         {
            tblTablefiltronrofim_Visible = 0;
            context.httpAjaxContext.ajax_rsp_assign_prop("", false, tblTablefiltronrofim_Internalname, "Visible", StringUtil.LTrim( StringUtil.Str( (decimal)(tblTablefiltronrofim_Visible), 5, 0)));
         }
         else
         {
            AV51ExitemFiltros = true;
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV51ExitemFiltros", AV51ExitemFiltros);
            tblTablefiltronrofim_Visible = 1;
            context.httpAjaxContext.ajax_rsp_assign_prop("", false, tblTablefiltronrofim_Internalname, "Visible", StringUtil.LTrim( StringUtil.Str( (decimal)(tblTablefiltronrofim_Visible), 5, 0)));
         }
         // This decision on tblTablefiltropde is not final. The test on AV157PDECodigo and
         // AV158PDEApodo further down sets the same container again, and its value is the one left
         // in the field. The flag raised here is not undone there, so a non-zero AV110CFEPdeCodigo
         // still counts toward the heading.
         if ( (0==AV110CFEPdeCodigo) )
         {
            tblTablefiltropde_Visible = 0;
            context.httpAjaxContext.ajax_rsp_assign_prop("", false, tblTablefiltropde_Internalname, "Visible", StringUtil.LTrim( StringUtil.Str( (decimal)(tblTablefiltropde_Visible), 5, 0)));
         }
         else
         {
            AV51ExitemFiltros = true;
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV51ExitemFiltros", AV51ExitemFiltros);
            tblTablefiltropde_Visible = 1;
            context.httpAjaxContext.ajax_rsp_assign_prop("", false, tblTablefiltropde_Internalname, "Visible", StringUtil.LTrim( StringUtil.Str( (decimal)(tblTablefiltropde_Visible), 5, 0)));
         }
         // Each status filter is compared with its own fixed code and is not just tested for
         // non-zero. AV38filtro_StatusCFE1 must equal 1, AV39filtro_StatusCFE2 must equal 2, and
         // so on through AV43filtro_StatusCFE6 with 6. Any other value, including 0 or another
         // status's code, hides the container. For example, AV39filtro_StatusCFE2 holding 1 hides
         // tblTablefiltrost2. Here the shown branch comes first, the reverse of the blocks above.
         if ( AV38filtro_StatusCFE1 == 1 )
         {
            AV51ExitemFiltros = true;
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV51ExitemFiltros", AV51ExitemFiltros);
            tblTablefiltrost1_Visible = 1;
            context.httpAjaxContext.ajax_rsp_assign_prop("", false, tblTablefiltrost1_Internalname, "Visible", StringUtil.LTrim( StringUtil.Str( (decimal)(tblTablefiltrost1_Visible), 5, 0)));
         }
         else
         {
            tblTablefiltrost1_Visible = 0;
            context.httpAjaxContext.ajax_rsp_assign_prop("", false, tblTablefiltrost1_Internalname, "Visible", StringUtil.LTrim( StringUtil.Str( (decimal)(tblTablefiltrost1_Visible), 5, 0)));
         }
         // The status blocks do not exclude one another, so several of tblTablefiltrost1 to
         // tblTablefiltrost6 can be visible together when several variables hold their codes.
         if ( AV39filtro_StatusCFE2 == 2 )
         {
            AV51ExitemFiltros = true;
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV51ExitemFiltros", AV51ExitemFiltros);
            tblTablefiltrost2_Visible = 1;
            context.httpAjaxContext.ajax_rsp_assign_prop("", false, tblTablefiltrost2_Internalname, "Visible", StringUtil.LTrim( StringUtil.Str( (decimal)(tblTablefiltrost2_Visible), 5, 0)));
         }
         else
         {
            tblTablefiltrost2_Visible = 0;
            context.httpAjaxContext.ajax_rsp_assign_prop("", false, tblTablefiltrost2_Internalname, "Visible", StringUtil.LTrim( StringUtil.Str( (decimal)(tblTablefiltrost2_Visible), 5, 0)));
         }
         if ( AV40filtro_StatusCFE3 == 3 )
         {
            AV51ExitemFiltros = true;
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV51ExitemFiltros", AV51ExitemFiltros);
            tblTablefiltrost3_Visible = 1;
            context.httpAjaxContext.ajax_rsp_assign_prop("", false, tblTablefiltrost3_Internalname, "Visible", StringUtil.LTrim( StringUtil.Str( (decimal)(tblTablefiltrost3_Visible), 5, 0)));
         }
         else
         {
            tblTablefiltrost3_Visible = 0;
            context.httpAjaxContext.ajax_rsp_assign_prop("", false, tblTablefiltrost3_Internalname, "Visible", StringUtil.LTrim( StringUtil.Str( (decimal)(tblTablefiltrost3_Visible), 5, 0)));
         }
         if ( AV41filtro_StatusCFE4 == 4 )
         {
            AV51ExitemFiltros = true;
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV51ExitemFiltros", AV51ExitemFiltros);
            tblTablefiltrost4_Visible = 1;
            context.httpAjaxContext.ajax_rsp_assign_prop("", false, tblTablefiltrost4_Internalname, "Visible", StringUtil.LTrim( StringUtil.Str( (decimal)(tblTablefiltrost4_Visible), 5, 0)));
         }
         else
         {
            tblTablefiltrost4_Visible = 0;
            context.httpAjaxContext.ajax_rsp_assign_prop("", false, tblTablefiltrost4_Internalname, "Visible", StringUtil.LTrim( StringUtil.Str( (decimal)(tblTablefiltrost4_Visible), 5, 0)));
         }
         if ( AV42filtro_StatusCFE5 == 5 )
         {
            AV51ExitemFiltros = true;
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV51ExitemFiltros", AV51ExitemFiltros);
            tblTablefiltrost5_Visible = 1;
            context.httpAjaxContext.ajax_rsp_assign_prop("", false, tblTablefiltrost5_Internalname, "Visible", StringUtil.LTrim( StringUtil.Str( (decimal)(tblTablefiltrost5_Visible), 5, 0)));
         }
         else
         {
            tblTablefiltrost5_Visible = 0;
            context.httpAjaxContext.ajax_rsp_assign_prop("", false, tblTablefiltrost5_Internalname, "Visible", StringUtil.LTrim( StringUtil.Str( (decimal)(tblTablefiltrost5_Visible), 5, 0)));
         }
         if ( AV43filtro_StatusCFE6 == 6 )
         {
            AV51ExitemFiltros = true;
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV51ExitemFiltros", AV51ExitemFiltros);
            tblTablefiltrost6_Visible = 1;
            context.httpAjaxContext.ajax_rsp_assign_prop("", false, tblTablefiltrost6_Internalname, "Visible", StringUtil.LTrim( StringUtil.Str( (decimal)(tblTablefiltrost6_Visible), 5, 0)));
         }
         else
         {
            tblTablefiltrost6_Visible = 0;
            context.httpAjaxContext.ajax_rsp_assign_prop("", false, tblTablefiltrost6_Internalname, "Visible", StringUtil.LTrim( StringUtil.Str( (decimal)(tblTablefiltrost6_Visible), 5, 0)));
         }
         // AV147Filtro_NecessitaInteracao is a boolean read directly. It sits between the status 6
         // and status 9 checks but does not depend on them, and it drives only
         // tblTablefilinteracao.
         if ( AV147Filtro_NecessitaInteracao )
         {
            AV51ExitemFiltros = true;
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV51ExitemFiltros", AV51ExitemFiltros);
            tblTablefilinteracao_Visible = 1;
            context.httpAjaxContext.ajax_rsp_assign_prop("", false, tblTablefilinteracao_Internalname, "Visible", StringUtil.LTrim( StringUtil.Str( (decimal)(tblTablefilinteracao_Visible), 5, 0)));
         }
         else
         {
            tblTablefilinteracao_Visible = 0;
            context.httpAjaxContext.ajax_rsp_assign_prop("", false, tblTablefilinteracao_Internalname, "Visible", StringUtil.LTrim( StringUtil.Str( (decimal)(tblTablefilinteracao_Visible), 5, 0)));
         }
         // Only the value 9 in AV57filtro_StatusCFE9 shows tblTablefiltrost9. The codes 7 and 8
         // have no status container in this method.
         if ( AV57filtro_StatusCFE9 == 9 )
         {
            AV51ExitemFiltros = true;
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV51ExitemFiltros", AV51ExitemFiltros);
            tblTablefiltrost9_Visible = 1;
            context.httpAjaxContext.ajax_rsp_assign_prop("", false, tblTablefiltrost9_Internalname, "Visible", StringUtil.LTrim( StringUtil.Str( (decimal)(tblTablefiltrost9_Visible), 5, 0)));
         }
         else
         {
            tblTablefiltrost9_Visible = 0;
            context.httpAjaxContext.ajax_rsp_assign_prop("", false, tblTablefiltrost9_Internalname, "Visible", StringUtil.LTrim( StringUtil.Str( (decimal)(tblTablefiltrost9_Visible), 5, 0)));
         }
         // The StatusAcuse filters follow the same fixed-code rule, with codes 1, 2, 3, 4 and 5,
         // and then 7 for AV174filtro_StatusAcuseNaoEnviadoSemEmail. The code 6 is not tested.
         // Each one drives its own tblTablefiltrostac container independently.
         if ( AV140filtro_StatusAcuseEnviado == 1 )
         {
            AV51ExitemFiltros = true;
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV51ExitemFiltros", AV51ExitemFiltros);
            tblTablefiltrostac_Visible = 1;
            context.httpAjaxContext.ajax_rsp_assign_prop("", false, tblTablefiltrostac_Internalname, "Visible", StringUtil.LTrim( StringUtil.Str( (decimal)(tblTablefiltrostac_Visible), 5, 0)));
         }
         else
         {
            tblTablefiltrostac_Visible = 0;
            context.httpAjaxContext.ajax_rsp_assign_prop("", false, tblTablefiltrostac_Internalname, "Visible", StringUtil.LTrim( StringUtil.Str( (decimal)(tblTablefiltrostac_Visible), 5, 0)));
         }
         // AV141filtro_StatusAcuseRecebidoPorReceptor must hold exactly 2. A value of 1 here hides
         // tblTablefiltrostac2, even though 1 is the code that shows tblTablefiltrostac.
         if ( AV141filtro_StatusAcuseRecebidoPorReceptor == 2 )
         {
            AV51ExitemFiltros = true;
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV51ExitemFiltros", AV51ExitemFiltros);
            tblTablefiltrostac2_Visible = 1;
            context.httpAjaxContext.ajax_rsp_assign_prop("", false, tblTablefiltrostac2_Internalname, "Visible", StringUtil.LTrim( StringUtil.Str( (decimal)(tblTablefiltrostac2_Visible), 5, 0)));
         }
         else
         {
            tblTablefiltrostac2_Visible = 0;
            context.httpAjaxContext.ajax_rsp_assign_prop("", false, tblTablefiltrostac2_Internalname, "Visible", StringUtil.LTrim( StringUtil.Str( (decimal)(tblTablefiltrostac2_Visible), 5, 0)));
         }
         if ( AV142filtro_StatusAcuseConfirmado == 3 )
         {
            AV51ExitemFiltros = true;
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV51ExitemFiltros", AV51ExitemFiltros);
            tblTablefiltrostac3_Visible = 1;
            context.httpAjaxContext.ajax_rsp_assign_prop("", false, tblTablefiltrostac3_Internalname, "Visible", StringUtil.LTrim( StringUtil.Str( (decimal)(tblTablefiltrostac3_Visible), 5, 0)));
         }
         else
         {
            tblTablefiltrostac3_Visible = 0;
            context.httpAjaxContext.ajax_rsp_assign_prop("", false, tblTablefiltrostac3_Internalname, "Visible", StringUtil.LTrim( StringUtil.Str( (decimal)(tblTablefiltrostac3_Visible), 5, 0)));
         }
         if ( AV143filtro_StatusAcuseRejeitado == 4 )
         {
            AV51ExitemFiltros = true;
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV51ExitemFiltros", AV51ExitemFiltros);
            tblTablefiltrostac4_Visible = 1;
            context.httpAjaxContext.ajax_rsp_assign_prop("", false, tblTablefiltrostac4_Internalname, "Visible", StringUtil.LTrim( StringUtil.Str( (decimal)(tblTablefiltrostac4_Visible), 5, 0)));
         }
         else
         {
            tblTablefiltrostac4_Visible = 0;
            context.httpAjaxContext.ajax_rsp_assign_prop("", false, tblTablefiltrostac4_Internalname, "Visible", StringUtil.LTrim( StringUtil.Str( (decimal)(tblTablefiltrostac4_Visible), 5, 0)));
         }
         if ( AV144filtro_StatusAcuseNaoEnviado == 5 )
         {
            AV51ExitemFiltros = true;
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV51ExitemFiltros", AV51ExitemFiltros);
            tblTablefiltrostac5_Visible = 1;
            context.httpAjaxContext.ajax_rsp_assign_prop("", false, tblTablefiltrostac5_Internalname, "Visible", StringUtil.LTrim( StringUtil.Str( (decimal)(tblTablefiltrostac5_Visible), 5, 0)));
         }
         else
         {
            tblTablefiltrostac5_Visible = 0;
            context.httpAjaxContext.ajax_rsp_assign_prop("", false, tblTablefiltrostac5_Internalname, "Visible", StringUtil.LTrim( StringUtil.Str( (decimal)(tblTablefiltrostac5_Visible), 5, 0)));
         }
         // The container suffix and the code differ here: tblTablefiltrostac6 is shown by the
         // value 7. A change to either side has to keep the pair matched.
         if ( AV174filtro_StatusAcuseNaoEnviadoSemEmail == 7 )
         {
            AV51ExitemFiltros = true;
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV51ExitemFiltros", AV51ExitemFiltros);
            tblTablefiltrostac6_Visible = 1;
            context.httpAjaxContext.ajax_rsp_assign_prop("", false, tblTablefiltrostac6_Internalname, "Visible", StringUtil.LTrim( StringUtil.Str( (decimal)(tblTablefiltrostac6_Visible), 5, 0)));
         }
         else
         {
            tblTablefiltrostac6_Visible = 0;
            context.httpAjaxContext.ajax_rsp_assign_prop("", false, tblTablefiltrostac6_Internalname, "Visible", StringUtil.LTrim( StringUtil.Str( (decimal)(tblTablefiltrostac6_Visible), 5, 0)));
         }
         // Amounts are compared with a decimal zero, so an amount filter of exactly 0 cannot be
         // told apart from no filter. A value of 0.01, or any negative amount, shows
         // tblTablefiltromntini.
         if ( (Convert.ToDecimal(0)==AV133CFETotMntPagar) )
         {
            tblTablefiltromntini_Visible = 0;
            context.httpAjaxContext.ajax_rsp_assign_prop("", false, tblTablefiltromntini_Internalname, "Visible", StringUtil.LTrim( StringUtil.Str( (decimal)(tblTablefiltromntini_Visible), 5, 0)));
         }
         else
         {
            AV51ExitemFiltros = true;
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV51ExitemFiltros", AV51ExitemFiltros);
            tblTablefiltromntini_Visible = 1;
            context.httpAjaxContext.ajax_rsp_assign_prop("", false, tblTablefiltromntini_Internalname, "Visible", StringUtil.LTrim( StringUtil.Str( (decimal)(tblTablefiltromntini_Visible), 5, 0)));
         }
         // The final amount is tested on its own, like the number range. A start of 50 with a
         // final of 0 shows only tblTablefiltromntini.
         if ( (Convert.ToDecimal(0)==AV136CFETotMntPagarFinal) )
         {
            tblTablefiltromntfim_Visible = 0;
            context.httpAjaxContext.ajax_rsp_assign_prop("", false, tblTablefiltromntfim_Internalname, "Visible", StringUtil.LTrim( StringUtil.Str( (decimal)(tblTablefiltromntfim_Visible), 5, 0)));
         }
         else
         {
            AV51ExitemFiltros = true;
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV51ExitemFiltros", AV51ExitemFiltros);
            tblTablefiltromntfim_Visible = 1;
            context.httpAjaxContext.ajax_rsp_assign_prop("", false, tblTablefiltromntfim_Internalname, "Visible", StringUtil.LTrim( StringUtil.Str( (decimal)(tblTablefiltromntfim_Visible), 5, 0)));
         }
         // The currency code uses the trailing-space rule, so a code made only of spaces hides
         // tblTablefiltromoeda.
         if ( String.IsNullOrEmpty(StringUtil.RTrim( AV134CFETotTipMoeda)) )
         {
            tblTablefiltromoeda_Visible = 0;
            context.httpAjaxContext.ajax_rsp_assign_prop("", false, tblTablefiltromoeda_Internalname, "Visible", StringUtil.LTrim( StringUtil.Str( (decimal)(tblTablefiltromoeda_Visible), 5, 0)));
         }
         else
         {
            AV51ExitemFiltros = true;
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV51ExitemFiltros", AV51ExitemFiltros);
            tblTablefiltromoeda_Visible = 1;
            context.httpAjaxContext.ajax_rsp_assign_prop("", false, tblTablefiltromoeda_Internalname, "Visible", StringUtil.LTrim( StringUtil.Str( (decimal)(tblTablefiltromoeda_Visible), 5, 0)));
         }
         // A reference number of 0 counts as unset and hides tblTablefiltronumref.
         if ( (0==AV178CFENumReferencia) )
         {
            tblTablefiltronumref_Visible = 0;
            context.httpAjaxContext.ajax_rsp_assign_prop("", false, tblTablefiltronumref_Internalname, "Visible", StringUtil.LTrim( StringUtil.Str( (decimal)(tblTablefiltronumref_Visible), 5, 0)));
         }
         else
         {
            AV51ExitemFiltros = true;
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV51ExitemFiltros", AV51ExitemFiltros);
            tblTablefiltronumref_Visible = 1;
            context.httpAjaxContext.ajax_rsp_assign_prop("", false, tblTablefiltronumref_Internalname, "Visible", StringUtil.LTrim( StringUtil.Str( (decimal)(tblTablefiltronumref_Visible), 5, 0)));
         }
         // The document-type filters from here to AV125filtro_TpComprovante_CuentaAjena_Tela are
         // booleans read directly, and each drives its own container. Any combination of them may
         // be true, and each true one shows its container and raises the flag. No block reads
         // another's result, so their order does not change the outcome.
         if ( AV84filtro_TpComprovante_eTicket_Tela )
         {
            AV51ExitemFiltros = true;
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV51ExitemFiltros", AV51ExitemFiltros);
            tblTablefiltrotpeticket_Visible = 1;
            context.httpAjaxContext.ajax_rsp_assign_prop("", false, tblTablefiltrotpeticket_Internalname, "Visible", StringUtil.LTrim( StringUtil.Str( (decimal)(tblTablefiltrotpeticket_Visible), 5, 0)));
         }
         else
         {
            tblTablefiltrotpeticket_Visible = 0;
            context.httpAjaxContext.ajax_rsp_assign_prop("", false, tblTablefiltrotpeticket_Internalname, "Visible", StringUtil.LTrim( StringUtil.Str( (decimal)(tblTablefiltrotpeticket_Visible), 5, 0)));
         }
         // AV85filtro_TpComprovante_eFactura_Tela is independent of the eTicket flag above, so
         // both containers may be shown at the same time.
         if ( AV85filtro_TpComprovante_eFactura_Tela )
         {
            AV51ExitemFiltros = true;
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV51ExitemFiltros", AV51ExitemFiltros);
            tblTablefiltrotpefactura_Visible = 1;
            context.httpAjaxContext.ajax_rsp_assign_prop("", false, tblTablefiltrotpefactura_Internalname, "Visible", StringUtil.LTrim( StringUtil.Str( (decimal)(tblTablefiltrotpefactura_Visible), 5, 0)));
         }
         else
         {
            tblTablefiltrotpefactura_Visible = 0;
            context.httpAjaxContext.ajax_rsp_assign_prop("", false, tblTablefiltrotpefactura_Internalname, "Visible", StringUtil.LTrim( StringUtil.Str( (decimal)(tblTablefiltrotpefactura_Visible), 5, 0)));
         }
         if ( AV86filtro_TpComprovante_eRemito_Tela )
         {
            AV51ExitemFiltros = true;
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV51ExitemFiltros", AV51ExitemFiltros);
            tblTablefiltrotperemito_Visible = 1;
            context.httpAjaxContext.ajax_rsp_assign_prop("", false, tblTablefiltrotperemito_Internalname, "Visible", StringUtil.LTrim( StringUtil.Str( (decimal)(tblTablefiltrotperemito_Visible), 5, 0)));
         }
         else
         {
            tblTablefiltrotperemito_Visible = 0;
            context.httpAjaxContext.ajax_rsp_assign_prop("", false, tblTablefiltrotperemito_Internalname, "Visible", StringUtil.LTrim( StringUtil.Str( (decimal)(tblTablefiltrotperemito_Visible), 5, 0)));
         }
         if ( AV87filtro_TpComprovante_eResguardo_Tela )
         {
            AV51ExitemFiltros = true;
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV51ExitemFiltros", AV51ExitemFiltros);
            tblTablefiltrotperesguardo_Visible = 1;
            context.httpAjaxContext.ajax_rsp_assign_prop("", false, tblTablefiltrotperesguardo_Internalname, "Visible", StringUtil.LTrim( StringUtil.Str( (decimal)(tblTablefiltrotperesguardo_Visible), 5, 0)));
         }
         else
         {
            tblTablefiltrotperesguardo_Visible = 0;
            context.httpAjaxContext.ajax_rsp_assign_prop("", false, tblTablefiltrotperesguardo_Internalname, "Visible", StringUtil.LTrim( StringUtil.Str( (decimal)(tblTablefiltrotperesguardo_Visible), 5, 0)));
         }
         // AV163filtro_tpComprovante_eBoleta_Tela is written with a lower-case tp, unlike its
         // neighbours. A rename must match it exactly.
         if ( AV163filtro_tpComprovante_eBoleta_Tela )
         {
            AV51ExitemFiltros = true;
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV51ExitemFiltros", AV51ExitemFiltros);
            tblTablefiltrotpeboleta_Visible = 1;
            context.httpAjaxContext.ajax_rsp_assign_prop("", false, tblTablefiltrotpeboleta_Internalname, "Visible", StringUtil.LTrim( StringUtil.Str( (decimal)(tblTablefiltrotpeboleta_Visible), 5, 0)));
         }
         else
         {
            tblTablefiltrotpeboleta_Visible = 0;
            context.httpAjaxContext.ajax_rsp_assign_prop("", false, tblTablefiltrotpeboleta_Internalname, "Visible", StringUtil.LTrim( StringUtil.Str( (decimal)(tblTablefiltrotpeboleta_Visible), 5, 0)));
         }
         // AV102filtro_TpComprovante_Normal_Tela and AV106filtro_TpComprovante_Contingencia_Tela
         // are tested separately. Both true shows both containers, and both false hides both.
         if ( AV102filtro_TpComprovante_Normal_Tela )
         {
            AV51ExitemFiltros = true;
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV51ExitemFiltros", AV51ExitemFiltros);
            tblTablefiltrotpnormal_Visible = 1;
            context.httpAjaxContext.ajax_rsp_assign_prop("", false, tblTablefiltrotpnormal_Internalname, "Visible", StringUtil.LTrim( StringUtil.Str( (decimal)(tblTablefiltrotpnormal_Visible), 5, 0)));
         }
         else
         {
            tblTablefiltrotpnormal_Visible = 0;
            context.httpAjaxContext.ajax_rsp_assign_prop("", false, tblTablefiltrotpnormal_Internalname, "Visible", StringUtil.LTrim( StringUtil.Str( (decimal)(tblTablefiltrotpnormal_Visible), 5, 0)));
         }
         if ( AV106filtro_TpComprovante_Contingencia_Tela )
         {
            AV51ExitemFiltros = true;
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV51ExitemFiltros", AV51ExitemFiltros);
            tblTablefiltrotpcontingencia_Visible = 1;
            context.httpAjaxContext.ajax_rsp_assign_prop("", false, tblTablefiltrotpcontingencia_Internalname, "Visible", StringUtil.LTrim( StringUtil.Str( (decimal)(tblTablefiltrotpcontingencia_Visible), 5, 0)));
         }
         else
         {
            tblTablefiltrotpcontingencia_Visible = 0;
            context.httpAjaxContext.ajax_rsp_assign_prop("", false, tblTablefiltrotpcontingencia_Internalname, "Visible", StringUtil.LTrim( StringUtil.Str( (decimal)(tblTablefiltrotpcontingencia_Visible), 5, 0)));
         }
         // The credit, debit, exportacion and CuentaAjena flags each keep to the same show-or-hide
         // pattern, with no fallback when all of them are false.
         if ( AV103filtro_TpComprovante_NotaCredito_Tela )
         {
            AV51ExitemFiltros = true;
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV51ExitemFiltros", AV51ExitemFiltros);
            tblTablefiltrotpnotacredito_Visible = 1;
            context.httpAjaxContext.ajax_rsp_assign_prop("", false, tblTablefiltrotpnotacredito_Internalname, "Visible", StringUtil.LTrim( StringUtil.Str( (decimal)(tblTablefiltrotpnotacredito_Visible), 5, 0)));
         }
         else
         {
            tblTablefiltrotpnotacredito_Visible = 0;
            context.httpAjaxContext.ajax_rsp_assign_prop("", false, tblTablefiltrotpnotacredito_Internalname, "Visible", StringUtil.LTrim( StringUtil.Str( (decimal)(tblTablefiltrotpnotacredito_Visible), 5, 0)));
         }
         if ( AV104filtro_TpComprovante_NotaDebito_Tela )
         {
            AV51ExitemFiltros = true;
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV51ExitemFiltros", AV51ExitemFiltros);
            tblTablefiltrotpnotadebito_Visible = 1;
            context.httpAjaxContext.ajax_rsp_assign_prop("", false, tblTablefiltrotpnotadebito_Internalname, "Visible", StringUtil.LTrim( StringUtil.Str( (decimal)(tblTablefiltrotpnotadebito_Visible), 5, 0)));
         }
         else
         {
            tblTablefiltrotpnotadebito_Visible = 0;
            context.httpAjaxContext.ajax_rsp_assign_prop("", false, tblTablefiltrotpnotadebito_Internalname, "Visible", StringUtil.LTrim( StringUtil.Str( (decimal)(tblTablefiltrotpnotadebito_Visible), 5, 0)));
         }
         if ( AV105filtro_TpComprovante_Exportacion_Tela )
         {
            AV51ExitemFiltros = true;
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV51ExitemFiltros", AV51ExitemFiltros);
            tblTablefiltrotpexportacion_Visible = 1;
            context.httpAjaxContext.ajax_rsp_assign_prop("", false, tblTablefiltrotpexportacion_Internalname, "Visible", StringUtil.LTrim( StringUtil.Str( (decimal)(tblTablefiltrotpexportacion_Visible), 5, 0)));
         }
         else
         {
            tblTablefiltrotpexportacion_Visible = 0;
            context.httpAjaxContext.ajax_rsp_assign_prop("", false, tblTablefiltrotpexportacion_Internalname, "Visible", StringUtil.LTrim( StringUtil.Str( (decimal)(tblTablefiltrotpexportacion_Visible), 5, 0)));
         }
         if ( AV125filtro_TpComprovante_CuentaAjena_Tela )
         {
            AV51ExitemFiltros = true;
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV51ExitemFiltros", AV51ExitemFiltros);
            tblTablefiltrotpcuentaajena_Visible = 1;
            context.httpAjaxContext.ajax_rsp_assign_prop("", false, tblTablefiltrotpcuentaajena_Internalname, "Visible", StringUtil.LTrim( StringUtil.Str( (decimal)(tblTablefiltrotpcuentaajena_Visible), 5, 0)));
         }
         else
         {
            tblTablefiltrotpcuentaajena_Visible = 0;
            context.httpAjaxContext.ajax_rsp_assign_prop("", false, tblTablefiltrotpcuentaajena_Internalname, "Visible", StringUtil.LTrim( StringUtil.Str( (decimal)(tblTablefiltrotpcuentaajena_Visible), 5, 0)));
         }
         // All seven date containers are hidden before the date branches run, because each branch
         // below only turns containers on. Without this reset, a container's field would keep
         // whatever value it held before this call, such as an earlier preset, after the range
         // changed.
         tblTablefiltrodiacurso_Visible = 0;
         context.httpAjaxContext.ajax_rsp_assign_prop("", false, tblTablefiltrodiacurso_Internalname, "Visible", StringUtil.LTrim( StringUtil.Str( (decimal)(tblTablefiltrodiacurso_Visible), 5, 0)));
         // The three week presets are cleared together, so at most one of them can end up visible
         // after the else-if chain.
         tblTablefiltrosemana1_Visible = 0;
         context.httpAjaxContext.ajax_rsp_assign_prop("", false, tblTablefiltrosemana1_Internalname, "Visible", StringUtil.LTrim( StringUtil.Str( (decimal)(tblTablefiltrosemana1_Visible), 5, 0)));
         tblTablefiltrosemana2_Visible = 0;
         context.httpAjaxContext.ajax_rsp_assign_prop("", false, tblTablefiltrosemana2_Internalname, "Visible", StringUtil.LTrim( StringUtil.Str( (decimal)(tblTablefiltrosemana2_Visible), 5, 0)));
         tblTablefiltrosemana3_Visible = 0;
         context.httpAjaxContext.ajax_rsp_assign_prop("", false, tblTablefiltrosemana3_Internalname, "Visible", StringUtil.LTrim( StringUtil.Str( (decimal)(tblTablefiltrosemana3_Visible), 5, 0)));
         tblTablefiltrodtaini_Visible = 0;
         context.httpAjaxContext.ajax_rsp_assign_prop("", false, tblTablefiltrodtaini_Internalname, "Visible", StringUtil.LTrim( StringUtil.Str( (decimal)(tblTablefiltrodtaini_Visible), 5, 0)));
         tblTablefiltrodtafim_Visible = 0;
         context.httpAjaxContext.ajax_rsp_assign_prop("", false, tblTablefiltrodtafim_Internalname, "Visible", StringUtil.LTrim( StringUtil.Str( (decimal)(tblTablefiltrodtafim_Visible), 5, 0)));
         // tblTbldatapersonalizado is cleared as well, because only the custom-range branch sets
         // it to 1.
         tblTbldatapersonalizado_Visible = 0;
         context.httpAjaxContext.ajax_rsp_assign_prop("", false, tblTbldatapersonalizado_Internalname, "Visible", StringUtil.LTrim( StringUtil.Str( (decimal)(tblTbldatapersonalizado_Visible), 5, 0)));
         // The date range is matched against presets relative to Gx_date, in this order, stopping
         // at the first match. Every preset requires AV28DataFim to equal Gx_date. Both ends equal
         // to Gx_date selects tblTablefiltrodiacurso. A start 7, 14 or 21 days earlier selects
         // semana1, semana2 or semana3. For example, a start 14 days before Gx_date with an end of
         // Gx_date shows only tblTablefiltrosemana2, while a start 10 days before falls through to
         // the custom branch.
         if ( ( AV27DataIni == Gx_date ) && ( AV28DataFim == Gx_date ) )
         {
            AV51ExitemFiltros = true;
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV51ExitemFiltros", AV51ExitemFiltros);
            tblTablefiltrodiacurso_Visible = 1;
            context.httpAjaxContext.ajax_rsp_assign_prop("", false, tblTablefiltrodiacurso_Internalname, "Visible", StringUtil.LTrim( StringUtil.Str( (decimal)(tblTablefiltrodiacurso_Visible), 5, 0)));
         }
         else if ( ( AV27DataIni == DateTimeUtil.DAdd( Gx_date, -7) ) && ( AV28DataFim == Gx_date ) )
         {
            // This is the seven-day preset. DateTimeUtil.DAdd with -7 moves back from Gx_date, and
            // the end must still equal Gx_date. An end one day before Gx_date fails every preset
            // and lands in the custom branch, even when the span is exactly seven days.
            AV51ExitemFiltros = true;
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV51ExitemFiltros", AV51ExitemFiltros);
            tblTablefiltrosemana1_Visible = 1;
            context.httpAjaxContext.ajax_rsp_assign_prop("", false, tblTablefiltrosemana1_Internalname, "Visible", StringUtil.LTrim( StringUtil.Str( (decimal)(tblTablefiltrosemana1_Visible), 5, 0)));
         }
         else if ( ( AV27DataIni == DateTimeUtil.DAdd( Gx_date, -14) ) && ( AV28DataFim == Gx_date ) )
         {
            // This is the fourteen-day preset. It is reached only when the same-day and seven-day
            // tests failed.
            AV51ExitemFiltros = true;
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV51ExitemFiltros", AV51ExitemFiltros);
            tblTablefiltrosemana2_Visible = 1;
            context.httpAjaxContext.ajax_rsp_assign_prop("", false, tblTablefiltrosemana2_Internalname, "Visible", StringUtil.LTrim( StringUtil.Str( (decimal)(tblTablefiltrosemana2_Visible), 5, 0)));
         }
         else if ( ( AV27DataIni == DateTimeUtil.DAdd( Gx_date, -21) ) && ( AV28DataFim == Gx_date ) )
         {
            // This is the twenty-one-day preset, the last before the custom branch. A start 28
            // days back is not a preset and is shown as a custom range.
            AV51ExitemFiltros = true;
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV51ExitemFiltros", AV51ExitemFiltros);
            tblTablefiltrosemana3_Visible = 1;
            context.httpAjaxContext.ajax_rsp_assign_prop("", false, tblTablefiltrosemana3_Internalname, "Visible", StringUtil.LTrim( StringUtil.Str( (decimal)(tblTablefiltrosemana3_Visible), 5, 0)));
         }
         else
         {
            // This is the custom range. A date equal to DateTime.MinValue is treated as unset, so
            // each end is shown only when it holds another value. Either end also turns on
            // tblTbldatapersonalizado. A range with only a start therefore shows two containers,
            // and one with both ends shows three. With both ends at MinValue, no date container is
            // visible and dates do not raise the flag.
            if ( ! (DateTime.MinValue==AV27DataIni) )
            {
               AV51ExitemFiltros = true;
               context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV51ExitemFiltros", AV51ExitemFiltros);
               tblTablefiltrodtaini_Visible = 1;
               context.httpAjaxContext.ajax_rsp_assign_prop("", false, tblTablefiltrodtaini_Internalname, "Visible", StringUtil.LTrim( StringUtil.Str( (decimal)(tblTablefiltrodtaini_Visible), 5, 0)));
               tblTbldatapersonalizado_Visible = 1;
               context.httpAjaxContext.ajax_rsp_assign_prop("", false, tblTbldatapersonalizado_Internalname, "Visible", StringUtil.LTrim( StringUtil.Str( (decimal)(tblTbldatapersonalizado_Visible), 5, 0)));
            }
            // This repeats the tblTbldatapersonalizado assignment made for the start date and
            // leaves it at 1. The custom label therefore appears whether one end is filled or
            // both.
            if ( ! (DateTime.MinValue==AV28DataFim) )
            {
               AV51ExitemFiltros = true;
               context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV51ExitemFiltros", AV51ExitemFiltros);
               tblTablefiltrodtafim_Visible = 1;
               context.httpAjaxContext.ajax_rsp_assign_prop("", false, tblTablefiltrodtafim_Internalname, "Visible", StringUtil.LTrim( StringUtil.Str( (decimal)(tblTablefiltrodtafim_Visible), 5, 0)));
               tblTbldatapersonalizado_Visible = 1;
               context.httpAjaxContext.ajax_rsp_assign_prop("", false, tblTbldatapersonalizado_Internalname, "Visible", StringUtil.LTrim( StringUtil.Str( (decimal)(tblTbldatapersonalizado_Visible), 5, 0)));
            }
         }
         // This second test on tblTablefiltropde replaces the one made from AV110CFEPdeCodigo. The
         // container is hidden only when AV157PDECodigo is 0 and AV158PDEApodo is blank after
         // RTrim, and it is shown when either holds a value. For example, a code of 0 with a
         // non-blank AV158PDEApodo still shows it.
         if ( (0==AV157PDECodigo) && String.IsNullOrEmpty(StringUtil.RTrim( AV158PDEApodo)) )
         {
            // Hiding here does not clear the flag, so an active filter counted earlier stays
            // counted.
            tblTablefiltropde_Visible = 0;
            context.httpAjaxContext.ajax_rsp_assign_prop("", false, tblTablefiltropde_Internalname, "Visible", StringUtil.LTrim( StringUtil.Str( (decimal)(tblTablefiltropde_Visible), 5, 0)));
         }
         else
         {
            // Here the container is set before the flag is raised, the reverse of the other
            // blocks. Both values are final, so the order within this branch does not change the
            // result.
            tblTablefiltropde_Visible = 1;
            context.httpAjaxContext.ajax_rsp_assign_prop("", false, tblTablefiltropde_Internalname, "Visible", StringUtil.LTrim( StringUtil.Str( (decimal)(tblTablefiltropde_Visible), 5, 0)));
            AV51ExitemFiltros = true;
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV51ExitemFiltros", AV51ExitemFiltros);
         }
         // AV192TipIntWebService through AV196TipIntImportado are numeric, and each shows its own
         // tblTablefiltrotipemi container when it is not zero. They are tested independently, so
         // any subset of the five may be visible.
         if ( (0==AV192TipIntWebService) )
         {
            tblTablefiltrotipemiws_Visible = 0;
            context.httpAjaxContext.ajax_rsp_assign_prop("", false, tblTablefiltrotipemiws_Internalname, "Visible", StringUtil.LTrim( StringUtil.Str( (decimal)(tblTablefiltrotipemiws_Visible), 5, 0)));
         }
         else
         {
            AV51ExitemFiltros = true;
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV51ExitemFiltros", AV51ExitemFiltros);
            tblTablefiltrotipemiws_Visible = 1;
            context.httpAjaxContext.ajax_rsp_assign_prop("", false, tblTablefiltrotipemiws_Internalname, "Visible", StringUtil.LTrim( StringUtil.Str( (decimal)(tblTablefiltrotipemiws_Visible), 5, 0)));
         }
         // A value of 0 in AV193TipIntCBD hides tblTablefiltrotipemicbd. Any other value shows it
         // and raises the flag.
         if ( (0==AV193TipIntCBD) )
         {
            tblTablefiltrotipemicbd_Visible = 0;
            context.httpAjaxContext.ajax_rsp_assign_prop("", false, tblTablefiltrotipemicbd_Internalname, "Visible", StringUtil.LTrim( StringUtil.Str( (decimal)(tblTablefiltrotipemicbd_Visible), 5, 0)));
         }
         else
         {
            AV51ExitemFiltros = true;
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV51ExitemFiltros", AV51ExitemFiltros);
            tblTablefiltrotipemicbd_Visible = 1;
            context.httpAjaxContext.ajax_rsp_assign_prop("", false, tblTablefiltrotipemicbd_Internalname, "Visible", StringUtil.LTrim( StringUtil.Str( (decimal)(tblTablefiltrotipemicbd_Visible), 5, 0)));
         }
         // AV194TipIntDigitacao uses the same zero-means-unset rule for
         // tblTablefiltrotipemidigitacao.
         if ( (0==AV194TipIntDigitacao) )
         {
            tblTablefiltrotipemidigitacao_Visible = 0;
            context.httpAjaxContext.ajax_rsp_assign_prop("", false, tblTablefiltrotipemidigitacao_Internalname, "Visible", StringUtil.LTrim( StringUtil.Str( (decimal)(tblTablefiltrotipemidigitacao_Visible), 5, 0)));
         }
         else
         {
            AV51ExitemFiltros = true;
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV51ExitemFiltros", AV51ExitemFiltros);
            tblTablefiltrotipemidigitacao_Visible = 1;
            context.httpAjaxContext.ajax_rsp_assign_prop("", false, tblTablefiltrotipemidigitacao_Internalname, "Visible", StringUtil.LTrim( StringUtil.Str( (decimal)(tblTablefiltrotipemidigitacao_Visible), 5, 0)));
         }
         // AV195TipIntEmissaoOffline uses the same zero-means-unset rule for
         // tblTablefiltrotipemioffline.
         if ( (0==AV195TipIntEmissaoOffline) )
         {
            tblTablefiltrotipemioffline_Visible = 0;
            context.httpAjaxContext.ajax_rsp_assign_prop("", false, tblTablefiltrotipemioffline_Internalname, "Visible", StringUtil.LTrim( StringUtil.Str( (decimal)(tblTablefiltrotipemioffline_Visible), 5, 0)));
         }
         else
         {
            AV51ExitemFiltros = true;
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV51ExitemFiltros", AV51ExitemFiltros);
            tblTablefiltrotipemioffline_Visible = 1;
            context.httpAjaxContext.ajax_rsp_assign_prop("", false, tblTablefiltrotipemioffline_Internalname, "Visible", StringUtil.LTrim( StringUtil.Str( (decimal)(tblTablefiltrotipemioffline_Visible), 5, 0)));
         }
         // AV196TipIntImportado is the last filter test. Once this block is done, the flag holds
         // its final value for this call.
         if ( (0==AV196TipIntImportado) )
         {
            tblTablefiltrotipemiimportado_Visible = 0;
            context.httpAjaxContext.ajax_rsp_assign_prop("", false, tblTablefiltrotipemiimportado_Internalname, "Visible", StringUtil.LTrim( StringUtil.Str( (decimal)(tblTablefiltrotipemiimportado_Visible), 5, 0)));
         }
         else
         {
            AV51ExitemFiltros = true;
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV51ExitemFiltros", AV51ExitemFiltros);
            tblTablefiltrotipemiimportado_Visible = 1;
            context.httpAjaxContext.ajax_rsp_assign_prop("", false, tblTablefiltrotipemiimportado_Internalname, "Visible", StringUtil.LTrim( StringUtil.Str( (decimal)(tblTablefiltrotipemiimportado_Visible), 5, 0)));
         }
         // This is decided last because any block above can raise the flag. Moving it earlier
         // would leave the heading out of step with containers set after it. An active filter
         // whose container the tblTablefiltropde recheck hid still produces the heading.
         if ( AV51ExitemFiltros )
         {
            // The caption is HTML markup, a div with the class titulo_filtros. It is stored in the
            // field and sent as the label's Caption property in the Ajax response.
            lblTxtdescfiltros_Caption = "<div class=\"titulo_filtros\">Usted filtró por: </div>";
            context.httpAjaxContext.ajax_rsp_assign_prop("", false, lblTxtdescfiltros_Internalname, "Caption", lblTxtdescfiltros_Caption);
         }
         else
         {
            // With no active filter, the caption text is emptied. The label's own visibility is
            // not changed in this method.
            lblTxtdescfiltros_Caption = "";
            context.httpAjaxContext.ajax_rsp_assign_prop("", false, lblTxtdescfiltros_Internalname, "Caption", lblTxtdescfiltros_Caption);
         }
      }

   }

}
