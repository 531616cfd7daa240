/*
 * Works out which filter-summary panels a web page shows from its current filter values, and
 * handles the Enter and icon-click events and a jump to another page with encrypted parameters.
 * S182 reads each filter variable and shows the panel for any filter that holds a value. It
 * records in AV30ExitemFiltros whether any panel was shown and uses that to set the heading
 * caption. Each visibility change is stored in a field and then sent to the client with
 * AssignProp, so the field and the rendered page stay in step. S152 packs key values into a
 * checksummed, site-key-encrypted query string and calls renvivel002.aspx. GXEnter and E499J2 both
 * run S162 and stop early when returnInSub is set.
 */
using System;
using GeneXus.Utils;
using GeneXus.Encryption;
using GeneXus.Http;

namespace GeneXus.Programs {
   public partial class hweb006 : GXDataArea, System.Web.SessionState.IRequiresSessionState
   {
         /// <summary>
         /// Recomputes the visibility of every filter panel and the summary caption on each call.
         /// Every panel it handles gets an explicit 0 or 1 in every branch, so a panel shown by an
         /// earlier call is hidden again once its filter is cleared. The routine only reads the
         /// filter variables and never changes them. Its only outputs are the visibility fields,
         /// the caption and the properties it pushes to the client.
         /// </summary>
         protected void S182( )
      {
         /* 'MOSTRAFILTROMONITORAMENTO' Routine */
         AV30ExitemFiltros = false;
         // Text filters count as empty after RTrim, so a value made only of spaces, such as "   ",
         // hides the panel just as an empty string does. Leading spaces are not trimmed, so " A"
         // counts as a value and shows the panel.
         if ( StringUtil.RTrim( AV15CFErcpRazSocial) == "" )
         {
            tblTablefiltrorazsocial_Visible = 0;
            // LTrimStr formats the 0 or 1 with width 5 and no decimals and then trims it, so the
            // client receives "0" or "1". The last argument asks AssignProp to send the change in
            // the response. Every visibility update in this routine follows this same pattern.
            AssignProp("", false, tblTablefiltrorazsocial_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(tblTablefiltrorazsocial_Visible), 5, 0), true);
         }
         else
         {
            AV30ExitemFiltros = true;
            tblTablefiltrorazsocial_Visible = 1;
            AssignProp("", false, tblTablefiltrorazsocial_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(tblTablefiltrorazsocial_Visible), 5, 0), true);
         }
         // Document-number filter: same empty-after-RTrim rule as the company-name filter above.
         if ( StringUtil.RTrim( AV149CFERcpNroDocumento) == "" )
         {
            tblTablefiltrorcpnrodocumento_Visible = 0;
            AssignProp("", false, tblTablefiltrorcpnrodocumento_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(tblTablefiltrorcpnrodocumento_Visible), 5, 0), true);
         }
         else
         {
            AV30ExitemFiltros = true;
            tblTablefiltrorcpnrodocumento_Visible = 1;
            AssignProp("", false, tblTablefiltrorcpnrodocumento_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(tblTablefiltrorcpnrodocumento_Visible), 5, 0), true);
         }
         if ( StringUtil.RTrim( AV16CfeSerie) == "" )
         {
            tblTablefiltroserie_Visible = 0;
            AssignProp("", false, tblTablefiltroserie_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(tblTablefiltroserie_Visible), 5, 0), true);
         }
         else
         {
            AV30ExitemFiltros = true;
            tblTablefiltroserie_Visible = 1;
            AssignProp("", false, tblTablefiltroserie_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(tblTablefiltroserie_Visible), 5, 0), true);
         }
         // Numeric filters treat 0 as "not set". This means a filter value of 0 can never show its
         // panel, because it is indistinguishable from no filter.
         if ( AV18CfeTipo == 0 )
         {
            tblTablefiltrotipo_Visible = 0;
            AssignProp("", false, tblTablefiltrotipo_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(tblTablefiltrotipo_Visible), 5, 0), true);
         }
         else
         {
            AV30ExitemFiltros = true;
            tblTablefiltrotipo_Visible = 1;
            AssignProp("", false, tblTablefiltrotipo_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(tblTablefiltrotipo_Visible), 5, 0), true);
         }
         if ( AV13CfeNumero == 0 )
         {
            tblTablefiltronroini_Visible = 0;
            AssignProp("", false, tblTablefiltronroini_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(tblTablefiltronroini_Visible), 5, 0), true);
         }
         else
         {
            AV30ExitemFiltros = true;
            tblTablefiltronroini_Visible = 1;
            AssignProp("", false, tblTablefiltronroini_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(tblTablefiltronroini_Visible), 5, 0), true);
         }
         if ( AV13CfeNumero == 0 )
         {
            tblTablefiltronroini_Visible = 0;
            AssignProp("", false, tblTablefiltronroini_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(tblTablefiltronroini_Visible), 5, 0), true);
         }
         else
         {
            AV30ExitemFiltros = true;
            tblTablefiltronroini_Visible = 1;
            AssignProp("", false, tblTablefiltronroini_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(tblTablefiltronroini_Visible), 5, 0), true);
         }
         // Upper bound of the number range. It is checked on its own, so a range with only an end
         // number shows just this panel, and the start-number panel stays hidden.
         if ( AV14CfeNumeroFim == 0 )
         {
            tblTablefiltronrofim_Visible = 0;
            AssignProp("", false, tblTablefiltronrofim_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(tblTablefiltronrofim_Visible), 5, 0), true);
         }
         else
         {
            AV30ExitemFiltros = true;
            tblTablefiltronrofim_Visible = 1;
            AssignProp("", false, tblTablefiltronrofim_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(tblTablefiltronrofim_Visible), 5, 0), true);
         }
         // Each status option has its own variable and is compared with one fixed value. AV31 must
         // equal 1, AV32 must equal 2, and so on up to AV39 at 9. A value other than the expected
         // one, such as 1 in AV32, hides that panel. Several status panels can be visible
         // together.
         if ( AV31filtro_StatusCFE1 == 1 )
         {
            AV30ExitemFiltros = true;
            tblTablefiltrost1_Visible = 1;
            AssignProp("", false, tblTablefiltrost1_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(tblTablefiltrost1_Visible), 5, 0), true);
         }
         else
         {
            tblTablefiltrost1_Visible = 0;
            AssignProp("", false, tblTablefiltrost1_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(tblTablefiltrost1_Visible), 5, 0), true);
         }
         if ( AV32filtro_StatusCFE2 == 2 )
         {
            AV30ExitemFiltros = true;
            tblTablefiltrost2_Visible = 1;
            AssignProp("", false, tblTablefiltrost2_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(tblTablefiltrost2_Visible), 5, 0), true);
         }
         else
         {
            tblTablefiltrost2_Visible = 0;
            AssignProp("", false, tblTablefiltrost2_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(tblTablefiltrost2_Visible), 5, 0), true);
         }
         if ( AV33filtro_StatusCFE3 == 3 )
         {
            AV30ExitemFiltros = true;
            tblTablefiltrost3_Visible = 1;
            AssignProp("", false, tblTablefiltrost3_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(tblTablefiltrost3_Visible), 5, 0), true);
         }
         else
         {
            tblTablefiltrost3_Visible = 0;
            AssignProp("", false, tblTablefiltrost3_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(tblTablefiltrost3_Visible), 5, 0), true);
         }
         if ( AV34filtro_StatusCFE4 == 4 )
         {
            AV30ExitemFiltros = true;
            tblTablefiltrost4_Visible = 1;
            AssignProp("", false, tblTablefiltrost4_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(tblTablefiltrost4_Visible), 5, 0), true);
         }
         else
         {
            tblTablefiltrost4_Visible = 0;
            AssignProp("", false, tblTablefiltrost4_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(tblTablefiltrost4_Visible), 5, 0), true);
         }
         if ( AV35filtro_StatusCFE5 == 5 )
         {
            AV30ExitemFiltros = true;
            tblTablefiltrost5_Visible = 1;
            AssignProp("", false, tblTablefiltrost5_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(tblTablefiltrost5_Visible), 5, 0), true);
         }
         else
         {
            tblTablefiltrost5_Visible = 0;
            AssignProp("", false, tblTablefiltrost5_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(tblTablefiltrost5_Visible), 5, 0), true);
         }
         if ( AV36filtro_StatusCFE6 == 6 )
         {
            AV30ExitemFiltros = true;
            tblTablefiltrost6_Visible = 1;
            AssignProp("", false, tblTablefiltrost6_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(tblTablefiltrost6_Visible), 5, 0), true);
         }
         else
         {
            tblTablefiltrost6_Visible = 0;
            AssignProp("", false, tblTablefiltrost6_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(tblTablefiltrost6_Visible), 5, 0), true);
         }
         // This filter is a boolean rather than a coded number, so the panel simply follows the
         // flag.
         if ( AV128Filtro_NecessitaInteracao )
         {
            AV30ExitemFiltros = true;
            tblTablefilinteracao_Visible = 1;
            AssignProp("", false, tblTablefilinteracao_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(tblTablefilinteracao_Visible), 5, 0), true);
         }
         else
         {
            tblTablefilinteracao_Visible = 0;
            AssignProp("", false, tblTablefilinteracao_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(tblTablefilinteracao_Visible), 5, 0), true);
         }
         if ( AV39filtro_StatusCFE9 == 9 )
         {
            AV30ExitemFiltros = true;
            tblTablefiltrost9_Visible = 1;
            AssignProp("", false, tblTablefiltrost9_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(tblTablefiltrost9_Visible), 5, 0), true);
         }
         else
         {
            tblTablefiltrost9_Visible = 0;
            AssignProp("", false, tblTablefiltrost9_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(tblTablefiltrost9_Visible), 5, 0), true);
         }
         // The acknowledgement-status filters use the same pattern as the status filters, with
         // expected values 1 to 5 for sent, received, confirmed, rejected and not sent. For
         // example, AV125 must be exactly 3 to show its panel.
         if ( AV123filtro_StatusAcuseEnviado == 1 )
         {
            AV30ExitemFiltros = true;
            tblTablefiltrostac_Visible = 1;
            AssignProp("", false, tblTablefiltrostac_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(tblTablefiltrostac_Visible), 5, 0), true);
         }
         else
         {
            tblTablefiltrostac_Visible = 0;
            AssignProp("", false, tblTablefiltrostac_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(tblTablefiltrostac_Visible), 5, 0), true);
         }
         if ( AV124filtro_StatusAcuseRecebidoPorReceptor == 2 )
         {
            AV30ExitemFiltros = true;
            tblTablefiltrostac2_Visible = 1;
            AssignProp("", false, tblTablefiltrostac2_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(tblTablefiltrostac2_Visible), 5, 0), true);
         }
         else
         {
            tblTablefiltrostac2_Visible = 0;
            AssignProp("", false, tblTablefiltrostac2_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(tblTablefiltrostac2_Visible), 5, 0), true);
         }
         if ( AV125filtro_StatusAcuseConfirmado == 3 )
         {
            AV30ExitemFiltros = true;
            tblTablefiltrostac3_Visible = 1;
            AssignProp("", false, tblTablefiltrostac3_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(tblTablefiltrostac3_Visible), 5, 0), true);
         }
         else
         {
            tblTablefiltrostac3_Visible = 0;
            AssignProp("", false, tblTablefiltrostac3_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(tblTablefiltrostac3_Visible), 5, 0), true);
         }
         if ( AV126filtro_StatusAcuseRejeitado == 4 )
         {
            AV30ExitemFiltros = true;
            tblTablefiltrostac4_Visible = 1;
            AssignProp("", false, tblTablefiltrostac4_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(tblTablefiltrostac4_Visible), 5, 0), true);
         }
         else
         {
            tblTablefiltrostac4_Visible = 0;
            AssignProp("", false, tblTablefiltrostac4_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(tblTablefiltrostac4_Visible), 5, 0), true);
         }
         if ( AV127filtro_StatusAcuseNaoEnviado == 5 )
         {
            AV30ExitemFiltros = true;
            tblTablefiltrostac5_Visible = 1;
            AssignProp("", false, tblTablefiltrostac5_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(tblTablefiltrostac5_Visible), 5, 0), true);
         }
         else
         {
            tblTablefiltrostac5_Visible = 0;
            AssignProp("", false, tblTablefiltrostac5_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(tblTablefiltrostac5_Visible), 5, 0), true);
         }
         // Amount bounds are decimals, and zero means "not set". Any nonzero value shows the
         // panel, including a negative one. The start and end amounts are checked independently.
         if ( (Convert.ToDecimal(0)==AV130CFETotMntPagar) )
         {
            tblTablefiltromntini_Visible = 0;
            AssignProp("", false, tblTablefiltromntini_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(tblTablefiltromntini_Visible), 5, 0), true);
         }
         else
         {
            AV30ExitemFiltros = true;
            tblTablefiltromntini_Visible = 1;
            AssignProp("", false, tblTablefiltromntini_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(tblTablefiltromntini_Visible), 5, 0), true);
         }
         if ( (Convert.ToDecimal(0)==AV129CFETotMntPagarFinal) )
         {
            tblTablefiltromntfim_Visible = 0;
            AssignProp("", false, tblTablefiltromntfim_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(tblTablefiltromntfim_Visible), 5, 0), true);
         }
         else
         {
            AV30ExitemFiltros = true;
            tblTablefiltromntfim_Visible = 1;
            AssignProp("", false, tblTablefiltromntfim_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(tblTablefiltromntfim_Visible), 5, 0), true);
         }
         // Currency filter: empty after RTrim hides the panel, as with the other text filters.
         if ( StringUtil.RTrim( AV131CFETotTipMoeda) == "" )
         {
            tblTablefiltromoeda_Visible = 0;
            AssignProp("", false, tblTablefiltromoeda_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(tblTablefiltromoeda_Visible), 5, 0), true);
         }
         else
         {
            AV30ExitemFiltros = true;
            tblTablefiltromoeda_Visible = 1;
            AssignProp("", false, tblTablefiltromoeda_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(tblTablefiltromoeda_Visible), 5, 0), true);
         }
         // Each document-type option is a separate boolean, so any combination of type panels can
         // be visible at once. Each one that is true also marks the summary as having filters.
         if ( AV56filtro_TpComprovante_eTicket_Tela )
         {
            AV30ExitemFiltros = true;
            tblTablefiltrotpeticket_Visible = 1;
            AssignProp("", false, tblTablefiltrotpeticket_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(tblTablefiltrotpeticket_Visible), 5, 0), true);
         }
         else
         {
            tblTablefiltrotpeticket_Visible = 0;
            AssignProp("", false, tblTablefiltrotpeticket_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(tblTablefiltrotpeticket_Visible), 5, 0), true);
         }
         if ( AV43filtro_TpComprovante_eFactura_Tela )
         {
            AV30ExitemFiltros = true;
            tblTablefiltrotpefactura_Visible = 1;
            AssignProp("", false, tblTablefiltrotpefactura_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(tblTablefiltrotpefactura_Visible), 5, 0), true);
         }
         else
         {
            tblTablefiltrotpefactura_Visible = 0;
            AssignProp("", false, tblTablefiltrotpefactura_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(tblTablefiltrotpefactura_Visible), 5, 0), true);
         }
         if ( AV48filtro_TpComprovante_eRemito_Tela )
         {
            AV30ExitemFiltros = true;
            tblTablefiltrotperemito_Visible = 1;
            AssignProp("", false, tblTablefiltrotperemito_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(tblTablefiltrotperemito_Visible), 5, 0), true);
         }
         else
         {
            tblTablefiltrotperemito_Visible = 0;
            AssignProp("", false, tblTablefiltrotperemito_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(tblTablefiltrotperemito_Visible), 5, 0), true);
         }
         if ( AV53filtro_TpComprovante_eResguardo_Tela )
         {
            AV30ExitemFiltros = true;
            tblTablefiltrotperesguardo_Visible = 1;
            AssignProp("", false, tblTablefiltrotperesguardo_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(tblTablefiltrotperesguardo_Visible), 5, 0), true);
         }
         else
         {
            tblTablefiltrotperesguardo_Visible = 0;
            AssignProp("", false, tblTablefiltrotperesguardo_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(tblTablefiltrotperesguardo_Visible), 5, 0), true);
         }
         if ( AV133filtro_tpComprovante_eBoleta_Tela )
         {
            AV30ExitemFiltros = true;
            tblTablefiltrotpeboleta_Visible = 1;
            AssignProp("", false, tblTablefiltrotpeboleta_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(tblTablefiltrotpeboleta_Visible), 5, 0), true);
         }
         else
         {
            tblTablefiltrotpeboleta_Visible = 0;
            AssignProp("", false, tblTablefiltrotpeboleta_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(tblTablefiltrotpeboleta_Visible), 5, 0), true);
         }
         if ( AV73filtro_TpComprovante_Normal_Tela )
         {
            AV30ExitemFiltros = true;
            tblTablefiltrotpnormal_Visible = 1;
            AssignProp("", false, tblTablefiltrotpnormal_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(tblTablefiltrotpnormal_Visible), 5, 0), true);
         }
         else
         {
            tblTablefiltrotpnormal_Visible = 0;
            AssignProp("", false, tblTablefiltrotpnormal_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(tblTablefiltrotpnormal_Visible), 5, 0), true);
         }
         if ( AV41filtro_TpComprovante_Contingencia_Tela )
         {
            AV30ExitemFiltros = true;
            tblTablefiltrotpcontingencia_Visible = 1;
            AssignProp("", false, tblTablefiltrotpcontingencia_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(tblTablefiltrotpcontingencia_Visible), 5, 0), true);
         }
         else
         {
            tblTablefiltrotpcontingencia_Visible = 0;
            AssignProp("", false, tblTablefiltrotpcontingencia_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(tblTablefiltrotpcontingencia_Visible), 5, 0), true);
         }
         if ( AV75filtro_TpComprovante_NotaCredito_Tela )
         {
            AV30ExitemFiltros = true;
            tblTablefiltrotpnotacredito_Visible = 1;
            AssignProp("", false, tblTablefiltrotpnotacredito_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(tblTablefiltrotpnotacredito_Visible), 5, 0), true);
         }
         else
         {
            tblTablefiltrotpnotacredito_Visible = 0;
            AssignProp("", false, tblTablefiltrotpnotacredito_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(tblTablefiltrotpnotacredito_Visible), 5, 0), true);
         }
         if ( AV77filtro_TpComprovante_NotaDebito_Tela )
         {
            AV30ExitemFiltros = true;
            tblTablefiltrotpnotadebito_Visible = 1;
            AssignProp("", false, tblTablefiltrotpnotadebito_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(tblTablefiltrotpnotadebito_Visible), 5, 0), true);
         }
         else
         {
            tblTablefiltrotpnotadebito_Visible = 0;
            AssignProp("", false, tblTablefiltrotpnotadebito_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(tblTablefiltrotpnotadebito_Visible), 5, 0), true);
         }
         if ( AV59filtro_TpComprovante_Exportacion_Tela )
         {
            AV30ExitemFiltros = true;
            tblTablefiltrotpexportacion_Visible = 1;
            AssignProp("", false, tblTablefiltrotpexportacion_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(tblTablefiltrotpexportacion_Visible), 5, 0), true);
         }
         else
         {
            tblTablefiltrotpexportacion_Visible = 0;
            AssignProp("", false, tblTablefiltrotpexportacion_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(tblTablefiltrotpexportacion_Visible), 5, 0), true);
         }
         if ( AV118filtro_TpComprovante_CuentaAjena_Tela )
         {
            AV30ExitemFiltros = true;
            tblTablefiltrotpcuentaajena_Visible = 1;
            AssignProp("", false, tblTablefiltrotpcuentaajena_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(tblTablefiltrotpcuentaajena_Visible), 5, 0), true);
         }
         else
         {
            tblTablefiltrotpcuentaajena_Visible = 0;
            AssignProp("", false, tblTablefiltrotpcuentaajena_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(tblTablefiltrotpcuentaajena_Visible), 5, 0), true);
         }
         // All date panels are hidden first, and the branches below only switch panels on. This
         // guarantees that at most one preset panel, or the custom-range panels, end up visible,
         // and that none stays visible from a previous call.
         tblTablefiltrodiacurso_Visible = 0;
         AssignProp("", false, tblTablefiltrodiacurso_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(tblTablefiltrodiacurso_Visible), 5, 0), true);
         tblTablefiltrosemana1_Visible = 0;
         AssignProp("", false, tblTablefiltrosemana1_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(tblTablefiltrosemana1_Visible), 5, 0), true);
         tblTablefiltrosemana2_Visible = 0;
         AssignProp("", false, tblTablefiltrosemana2_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(tblTablefiltrosemana2_Visible), 5, 0), true);
         tblTablefiltrosemana3_Visible = 0;
         AssignProp("", false, tblTablefiltrosemana3_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(tblTablefiltrosemana3_Visible), 5, 0), true);
         tblTablefiltrodtaini_Visible = 0;
         AssignProp("", false, tblTablefiltrodtaini_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(tblTablefiltrodtaini_Visible), 5, 0), true);
         tblTablefiltrodtafim_Visible = 0;
         AssignProp("", false, tblTablefiltrodtafim_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(tblTablefiltrodtafim_Visible), 5, 0), true);
         tblTbldatapersonalizado_Visible = 0;
         AssignProp("", false, tblTbldatapersonalizado_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(tblTbldatapersonalizado_Visible), 5, 0), true);
         // The preset panels need both ends to match and the end date to be today (Gx_date). For
         // example, start = today-7 with end = today selects semana1, and start = today-14 selects
         // semana2. A start of today-10, or an end of yesterday, falls through to the custom-range
         // branch. The branches are tested in order and only the first match is taken.
         if ( ( AV24DataIni == Gx_date ) && ( AV23DataFim == Gx_date ) )
         {
            AV30ExitemFiltros = true;
            tblTablefiltrodiacurso_Visible = 1;
            AssignProp("", false, tblTablefiltrodiacurso_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(tblTablefiltrodiacurso_Visible), 5, 0), true);
         }
         else if ( ( AV24DataIni == DateTimeUtil.DAdd( Gx_date, (-7)) ) && ( AV23DataFim == Gx_date ) )
         {
            AV30ExitemFiltros = true;
            tblTablefiltrosemana1_Visible = 1;
            AssignProp("", false, tblTablefiltrosemana1_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(tblTablefiltrosemana1_Visible), 5, 0), true);
         }
         else if ( ( AV24DataIni == DateTimeUtil.DAdd( Gx_date, (-14)) ) && ( AV23DataFim == Gx_date ) )
         {
            AV30ExitemFiltros = true;
            tblTablefiltrosemana2_Visible = 1;
            AssignProp("", false, tblTablefiltrosemana2_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(tblTablefiltrosemana2_Visible), 5, 0), true);
         }
         else if ( ( AV24DataIni == DateTimeUtil.DAdd( Gx_date, (-21)) ) && ( AV23DataFim == Gx_date ) )
         {
            AV30ExitemFiltros = true;
            tblTablefiltrosemana3_Visible = 1;
            AssignProp("", false, tblTablefiltrosemana3_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(tblTablefiltrosemana3_Visible), 5, 0), true);
         }
         else
         {
            // In the custom branch DateTime.MinValue means the date is empty, and each bound is
            // checked on its own. If only the end date is set, the end-date panel and the
            // custom-range container are shown and the start-date panel stays hidden. If neither
            // is set, no date panel shows and the flag is left unchanged.
            if ( ! (DateTime.MinValue==AV24DataIni) )
            {
               AV30ExitemFiltros = true;
               tblTablefiltrodtaini_Visible = 1;
               AssignProp("", false, tblTablefiltrodtaini_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(tblTablefiltrodtaini_Visible), 5, 0), true);
               // The container panel is switched on by either bound, so setting it a second time
               // when both dates are present is harmless.
               tblTbldatapersonalizado_Visible = 1;
               AssignProp("", false, tblTbldatapersonalizado_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(tblTbldatapersonalizado_Visible), 5, 0), true);
            }
            if ( ! (DateTime.MinValue==AV23DataFim) )
            {
               AV30ExitemFiltros = true;
               tblTablefiltrodtafim_Visible = 1;
               AssignProp("", false, tblTablefiltrodtafim_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(tblTablefiltrodtafim_Visible), 5, 0), true);
               tblTbldatapersonalizado_Visible = 1;
               AssignProp("", false, tblTbldatapersonalizado_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(tblTbldatapersonalizado_Visible), 5, 0), true);
            }
         }
         // The heading text is HTML markup that the client renders as a styled block. It is
         // replaced by an empty caption when no filter panel was switched on, so an unfiltered
         // view shows no "filtered by" title.
         if ( AV30ExitemFiltros )
         {
            lblTxtdescfiltros_Caption = "<div class=\"titulo_filtros\">Usted filtró por: </div>";
            AssignProp("", false, lblTxtdescfiltros_Internalname, "Caption", lblTxtdescfiltros_Caption, true);
         }
         else
         {
            lblTxtdescfiltros_Caption = "";
            AssignProp("", false, lblTxtdescfiltros_Internalname, "Caption", lblTxtdescfiltros_Caption, true);
         }
      }

      /// <summary>
      /// Public entry point for the form's Enter action, which delegates to E649J2.
      /// </summary>
      public void GXEnter( )
      {
         /* Execute user event: E649J2 */
         E649J2 ();
         // Leaves the method when a subroutine has set returnInSub. Any code added after the call
         // must stay below this check so that it is skipped in that case.
         if (returnInSub) return;
      }

      /// <summary>
      /// The Enter routine only runs S162. Whatever S162 sets up is what Enter does.
      /// </summary>
      protected void E649J2( )
      {
         /* Enter Routine */
         /* Execute user subroutine: 'INITIALIZEMVC01' */
         S162 ();
         if (returnInSub) return;
      }

      /// <summary>
      /// Opens renvivel002.aspx for the current document, passing AV29EmpRuc, A1029WebCFETipo,
      /// A1030WebCFESerie and A1031WebCFENumero, plus a flag that depends on A1036WebCFEEstado. The
      /// parameters travel encrypted in the query string instead of in plain text.
      /// </summary>
      protected void S152( )
      {
         /* 'OPCAOIMAGEMPERSONALIZADO1' Routine */
         if ( ( A1036WebCFEEstado == 3 ) || ( A1036WebCFEEstado == 8 ) )
         {
            AV96isExibirRetornos = true;
         }
         else
         {
            AV96isExibirRetornos = false;
         }
         // The encryption key is read from the site configuration on every call.
         GXKey = Crypto.GetSiteKey( );
         // The text to encrypt starts with the page name, immediately followed by the
         // comma-separated, URL-encoded values, with no comma between the page name and the RUC.
         // Integers become strings through "" + value, and the flag goes through BoolToStr.
         // Adding, removing or reordering values changes the positions the receiving page reads.
         GXEncryptionTmp = "renvivel002.aspx"+UrlEncode(StringUtil.RTrim(AV29EmpRuc)) + "," + UrlEncode(""+A1029WebCFETipo) + "," + UrlEncode(StringUtil.RTrim(A1030WebCFESerie)) + "," + UrlEncode(""+A1031WebCFENumero) + "," + UrlEncode(StringUtil.BoolToStr(AV96isExibirRetornos));
         // A 6-character checksum of the whole text, page name included, is appended before
         // Encrypt64 runs with the site key. The encrypted result goes after "?" on the formatted
         // link, and CallWebObject uses that link as the navigation target.
         CallWebObject(formatLink("renvivel002.aspx") + "?" + Encrypt64( GXEncryptionTmp+Crypto.CheckSum( GXEncryptionTmp, 6), GXKey));
         context.wjLocDisableFrm = 1;
      }

      /// <summary>
      /// Click handler for the option icon. It runs the same S162 routine as the Enter event, so
      /// both actions share one setup path.
      /// </summary>
      protected void E499J2( )
      {
         /* Optioniconpersonalizado1_Click Routine */
         /* Execute user subroutine: 'INITIALIZEMVC01' */
         S162 ();
         if (returnInSub) return;
      }
   }
}
