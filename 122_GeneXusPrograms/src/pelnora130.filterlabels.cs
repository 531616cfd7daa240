/*
 * Rebuilds the summary of active search criteria on a GeneXus web page. It turns one label panel
 * on or off for each filter variable held in the partial class pelnora130. The single routine S282
 * checks the text, numeric, status, document-type, date and integration-type filters in a fixed
 * order. For each one it sets the panel's *_Visible field to 0 or 1 and mirrors it to the page
 * through AssignProp, while AV33ExitemFiltros records whether any criterion was active. The date
 * block also rewrites AV262isDiaEnCurso through AV266isPersonalizado, AV244isDocumentosRecentes
 * and the code AV282filData to mark the chosen date mode. At the end that flag decides between
 * showing the filter heading or falling back to a default range or the recent-documents mode, so
 * the routine must run after the filter variables hold their final values.
 */
using GeneXus.Configuration;
using GeneXus.Http;
using GeneXus.Images;
using GeneXus.Application;
using GeneXus.Cache;
using GeneXus.Businesscomponent;
using GeneXus.Utils;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.WebControls;
using GeneXus.Metadata;
using GeneXus.Procedure;
using GeneXus.XML;
using GeneXus.Encryption;
using GeneXus.Http.Client;
using System;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using com.genexus.db.driver;
using System.ServiceModel;
using System.Web.SessionState;
using System.Xml.Serialization;

namespace GeneXus.Programs
{
	public partial class pelnora130 : GXDataArea, IRequiresSessionState
	{
		/// <summary>
		/// Computes the visibility of every filter label panel from the current filter variables
		/// and also normalises the date-mode state. Each criterion is handled by an if/else that
		/// sets the panel's visibility field and then pushes the same value to the client, so the
		/// page and the server-side field agree after the call. Panels whose filter is unset are
		/// hidden explicitly rather than left as they were, so a filter cleared since the previous
		/// run loses its label. The results are the visibility fields, the flag AV33ExitemFiltros
		/// and the date-mode variables; nothing is returned.
		/// </summary>
		protected void S282( )
		{
			/* 'DEFINIRFILTROSUTILIZADOS' Routine */
			returnInSub = false;
			// Starts as false and becomes true in any branch that finds an active criterion; the
			// final block reads it to choose between the filter heading and the default-range or
			// recent-documents fallback.
			AV33ExitemFiltros = false;
			// Text filters count as unset when they are empty after RTrim, so a value made only of
			// trailing spaces hides the panel just like an empty one, and any other value shows
			// it. The same pattern is used below for the document-number, series and currency
			// filters.
			if ( StringUtil.StrCmp(StringUtil.RTrim( AV204filtro_CFERcpRazSocial), "") == 0 )
			{
				tblTablefiltrorazsocial_Visible = 0;
				// The visibility is sent as text: LTrimStr formats the integer with no decimals
				// and strips the leading padding, so the page receives "0" or "1".
				AssignProp("", false, tblTablefiltrorazsocial_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(tblTablefiltrorazsocial_Visible), 5, 0), true);
			}
			else
			{
				// Only a non-empty value sets AV33ExitemFiltros here; when every text filter is
				// blank, the later checks alone decide whether any criterion exists.
				AV33ExitemFiltros = true;
				tblTablefiltrorazsocial_Visible = 1;
				// Both branches push the value even when it has not changed since the last call,
				// so this call's result always overwrites what the page showed before.
				AssignProp("", false, tblTablefiltrorazsocial_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(tblTablefiltrorazsocial_Visible), 5, 0), true);
			}
			// Only trailing blanks are removed before the comparison, so any visible character,
			// including leading spaces followed by digits, makes the document-number filter count
			// as set.
			if ( StringUtil.StrCmp(StringUtil.RTrim( AV205filtro_CFERcpNroDocumento), "") == 0 )
			{
				tblTablefiltrorcpnrodocumento_Visible = 0;
				AssignProp("", false, tblTablefiltrorcpnrodocumento_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(tblTablefiltrorcpnrodocumento_Visible), 5, 0), true);
			}
			else
			{
				AV33ExitemFiltros = true;
				tblTablefiltrorcpnrodocumento_Visible = 1;
				AssignProp("", false, tblTablefiltrorcpnrodocumento_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(tblTablefiltrorcpnrodocumento_Visible), 5, 0), true);
			}
			if ( StringUtil.StrCmp(StringUtil.RTrim( AV197filtro_CFESerie), "") == 0 )
			{
				tblTablefiltroserie_Visible = 0;
				AssignProp("", false, tblTablefiltroserie_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(tblTablefiltroserie_Visible), 5, 0), true);
			}
			else
			{
				AV33ExitemFiltros = true;
				tblTablefiltroserie_Visible = 1;
				AssignProp("", false, tblTablefiltroserie_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(tblTablefiltroserie_Visible), 5, 0), true);
			}
			// Numeric filters use zero as the unset value. A start number of 0 hides its panel,
			// and any non-zero value, including a negative one, shows it. The end number,
			// PdeCodigo, amount and reference filters follow the same rule.
			if ( AV198filtro_CFENumeroInicial == 0 )
			{
				tblTablefiltronroini_Visible = 0;
				AssignProp("", false, tblTablefiltronroini_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(tblTablefiltronroini_Visible), 5, 0), true);
			}
			else
			{
				AV33ExitemFiltros = true;
				tblTablefiltronroini_Visible = 1;
				AssignProp("", false, tblTablefiltronroini_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(tblTablefiltronroini_Visible), 5, 0), true);
			}
			// Start and end numbers are checked independently; an end number given without a start
			// shows only the end panel, and the reverse holds too.
			if ( AV199filtro_CFENumeroFim == 0 )
			{
				tblTablefiltronrofim_Visible = 0;
				AssignProp("", false, tblTablefiltronrofim_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(tblTablefiltronrofim_Visible), 5, 0), true);
			}
			else
			{
				AV33ExitemFiltros = true;
				tblTablefiltronrofim_Visible = 1;
				AssignProp("", false, tblTablefiltronrofim_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(tblTablefiltronrofim_Visible), 5, 0), true);
			}
			if ( AV206filtro_CFEPdeCodigo == 0 )
			{
				tblTablefiltropde_Visible = 0;
				AssignProp("", false, tblTablefiltropde_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(tblTablefiltropde_Visible), 5, 0), true);
			}
			else
			{
				AV33ExitemFiltros = true;
				tblTablefiltropde_Visible = 1;
				AssignProp("", false, tblTablefiltropde_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(tblTablefiltropde_Visible), 5, 0), true);
			}
			// Status filters work differently. Each variable shows its panel only when it holds
			// its own fixed code: 1 here, then 2, 3, 4, 5, 6 and 9 for the following checks. A
			// value of 0 or any other code hides it; for example, AV43filtro_StatusCFE3 equal to 3
			// shows the third panel, while 1 leaves it hidden.
			if ( AV41filtro_StatusCFE1 == 1 )
			{
				AV33ExitemFiltros = true;
				tblTablefiltrost1_Visible = 1;
				AssignProp("", false, tblTablefiltrost1_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(tblTablefiltrost1_Visible), 5, 0), true);
			}
			else
			{
				// Hiding a panel never touches AV33ExitemFiltros, so a cleared status cannot undo
				// a flag already set by an earlier filter.
				tblTablefiltrost1_Visible = 0;
				AssignProp("", false, tblTablefiltrost1_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(tblTablefiltrost1_Visible), 5, 0), true);
			}
			if ( AV42filtro_StatusCFE2 == 2 )
			{
				AV33ExitemFiltros = true;
				tblTablefiltrost2_Visible = 1;
				AssignProp("", false, tblTablefiltrost2_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(tblTablefiltrost2_Visible), 5, 0), true);
			}
			else
			{
				tblTablefiltrost2_Visible = 0;
				AssignProp("", false, tblTablefiltrost2_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(tblTablefiltrost2_Visible), 5, 0), true);
			}
			if ( AV43filtro_StatusCFE3 == 3 )
			{
				AV33ExitemFiltros = true;
				tblTablefiltrost3_Visible = 1;
				AssignProp("", false, tblTablefiltrost3_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(tblTablefiltrost3_Visible), 5, 0), true);
			}
			else
			{
				tblTablefiltrost3_Visible = 0;
				AssignProp("", false, tblTablefiltrost3_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(tblTablefiltrost3_Visible), 5, 0), true);
			}
			if ( AV44filtro_StatusCFE4 == 4 )
			{
				AV33ExitemFiltros = true;
				tblTablefiltrost4_Visible = 1;
				AssignProp("", false, tblTablefiltrost4_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(tblTablefiltrost4_Visible), 5, 0), true);
			}
			else
			{
				tblTablefiltrost4_Visible = 0;
				AssignProp("", false, tblTablefiltrost4_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(tblTablefiltrost4_Visible), 5, 0), true);
			}
			if ( AV45filtro_StatusCFE5 == 5 )
			{
				AV33ExitemFiltros = true;
				tblTablefiltrost5_Visible = 1;
				AssignProp("", false, tblTablefiltrost5_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(tblTablefiltrost5_Visible), 5, 0), true);
			}
			else
			{
				tblTablefiltrost5_Visible = 0;
				AssignProp("", false, tblTablefiltrost5_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(tblTablefiltrost5_Visible), 5, 0), true);
			}
			if ( AV46filtro_StatusCFE6 == 6 )
			{
				AV33ExitemFiltros = true;
				tblTablefiltrost6_Visible = 1;
				AssignProp("", false, tblTablefiltrost6_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(tblTablefiltrost6_Visible), 5, 0), true);
			}
			else
			{
				tblTablefiltrost6_Visible = 0;
				AssignProp("", false, tblTablefiltrost6_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(tblTablefiltrost6_Visible), 5, 0), true);
			}
			// This variable must hold 9; any other value, including the codes matched by the
			// earlier status checks, hides its panel.
			if ( AV48filtro_StatusCFE9 == 9 )
			{
				AV33ExitemFiltros = true;
				tblTablefiltrost9_Visible = 1;
				AssignProp("", false, tblTablefiltrost9_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(tblTablefiltrost9_Visible), 5, 0), true);
			}
			else
			{
				tblTablefiltrost9_Visible = 0;
				AssignProp("", false, tblTablefiltrost9_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(tblTablefiltrost9_Visible), 5, 0), true);
			}
			// A plain boolean drives this panel: true shows it and counts as an active filter,
			// false hides it.
			if ( AV35Filtro_NecessitaInteracao )
			{
				AV33ExitemFiltros = true;
				tblTablefilinteracao_Visible = 1;
				AssignProp("", false, tblTablefilinteracao_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(tblTablefilinteracao_Visible), 5, 0), true);
			}
			else
			{
				tblTablefilinteracao_Visible = 0;
				AssignProp("", false, tblTablefilinteracao_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(tblTablefilinteracao_Visible), 5, 0), true);
			}
			// The six StatusAcuse filters match the fixed codes 1, 2, 3, 4, 5 and 7, and the
			// variable numbers do not follow the code order. For example,
			// AV37filtro_StatusAcuseEnviado must be 1 while AV36filtro_StatusAcuseConfirmado must
			// be 3; a maintainer changing a code must edit the matching comparison, not the next
			// in sequence.
			if ( AV37filtro_StatusAcuseEnviado == 1 )
			{
				AV33ExitemFiltros = true;
				tblTablefiltrostac_Visible = 1;
				AssignProp("", false, tblTablefiltrostac_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(tblTablefiltrostac_Visible), 5, 0), true);
			}
			else
			{
				tblTablefiltrostac_Visible = 0;
				AssignProp("", false, tblTablefiltrostac_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(tblTablefiltrostac_Visible), 5, 0), true);
			}
			if ( AV39filtro_StatusAcuseRecebidoPorReceptor == 2 )
			{
				AV33ExitemFiltros = true;
				tblTablefiltrostac2_Visible = 1;
				AssignProp("", false, tblTablefiltrostac2_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(tblTablefiltrostac2_Visible), 5, 0), true);
			}
			else
			{
				tblTablefiltrostac2_Visible = 0;
				AssignProp("", false, tblTablefiltrostac2_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(tblTablefiltrostac2_Visible), 5, 0), true);
			}
			if ( AV36filtro_StatusAcuseConfirmado == 3 )
			{
				AV33ExitemFiltros = true;
				tblTablefiltrostac3_Visible = 1;
				AssignProp("", false, tblTablefiltrostac3_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(tblTablefiltrostac3_Visible), 5, 0), true);
			}
			else
			{
				tblTablefiltrostac3_Visible = 0;
				AssignProp("", false, tblTablefiltrostac3_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(tblTablefiltrostac3_Visible), 5, 0), true);
			}
			if ( AV40filtro_StatusAcuseRejeitado == 4 )
			{
				AV33ExitemFiltros = true;
				tblTablefiltrostac4_Visible = 1;
				AssignProp("", false, tblTablefiltrostac4_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(tblTablefiltrostac4_Visible), 5, 0), true);
			}
			else
			{
				tblTablefiltrostac4_Visible = 0;
				AssignProp("", false, tblTablefiltrostac4_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(tblTablefiltrostac4_Visible), 5, 0), true);
			}
			if ( AV38filtro_StatusAcuseNaoEnviado == 5 )
			{
				AV33ExitemFiltros = true;
				tblTablefiltrostac5_Visible = 1;
				AssignProp("", false, tblTablefiltrostac5_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(tblTablefiltrostac5_Visible), 5, 0), true);
			}
			else
			{
				tblTablefiltrostac5_Visible = 0;
				AssignProp("", false, tblTablefiltrostac5_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(tblTablefiltrostac5_Visible), 5, 0), true);
			}
			// This check matches 7, not 6, even though the panel it controls is
			// tblTablefiltrostac6.
			if ( AV142filtro_StatusAcuseNaoEnviadoSemEmail == 7 )
			{
				AV33ExitemFiltros = true;
				tblTablefiltrostac6_Visible = 1;
				AssignProp("", false, tblTablefiltrostac6_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(tblTablefiltrostac6_Visible), 5, 0), true);
			}
			else
			{
				tblTablefiltrostac6_Visible = 0;
				AssignProp("", false, tblTablefiltrostac6_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(tblTablefiltrostac6_Visible), 5, 0), true);
			}
			// Amount bounds are numeric and compared with 0 written first. Since 0 is the unset
			// value, a bound of exactly zero can never appear as a filter label.
			if ( 0 == AV208filtro_CFETotMntGridInicial )
			{
				tblTablefiltromntini_Visible = 0;
				AssignProp("", false, tblTablefiltromntini_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(tblTablefiltromntini_Visible), 5, 0), true);
			}
			else
			{
				AV33ExitemFiltros = true;
				tblTablefiltromntini_Visible = 1;
				AssignProp("", false, tblTablefiltromntini_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(tblTablefiltromntini_Visible), 5, 0), true);
			}
			// The lower and upper amount bounds are independent, so either can be shown without
			// the other.
			if ( 0 == AV209filtro_CFETotMntGridFinal )
			{
				tblTablefiltromntfim_Visible = 0;
				AssignProp("", false, tblTablefiltromntfim_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(tblTablefiltromntfim_Visible), 5, 0), true);
			}
			else
			{
				AV33ExitemFiltros = true;
				tblTablefiltromntfim_Visible = 1;
				AssignProp("", false, tblTablefiltromntfim_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(tblTablefiltromntfim_Visible), 5, 0), true);
			}
			// The currency type is a text filter, handled like the name and series filters above:
			// blank after RTrim means unset.
			if ( StringUtil.StrCmp(StringUtil.RTrim( AV210filtro_CFETotTipMoeda), "") == 0 )
			{
				tblTablefiltromoeda_Visible = 0;
				AssignProp("", false, tblTablefiltromoeda_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(tblTablefiltromoeda_Visible), 5, 0), true);
			}
			else
			{
				AV33ExitemFiltros = true;
				tblTablefiltromoeda_Visible = 1;
				AssignProp("", false, tblTablefiltromoeda_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(tblTablefiltromoeda_Visible), 5, 0), true);
			}
			// The reference number uses zero as unset like the other numeric filters.
			if ( AV200filtro_CFENumReferencia == 0 )
			{
				tblTablefiltronumref_Visible = 0;
				AssignProp("", false, tblTablefiltronumref_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(tblTablefiltronumref_Visible), 5, 0), true);
			}
			else
			{
				AV33ExitemFiltros = true;
				tblTablefiltronumref_Visible = 1;
				AssignProp("", false, tblTablefiltronumref_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(tblTablefiltronumref_Visible), 5, 0), true);
			}
			// The document-type filters are booleans tested independently, so several type panels
			// can be shown together, and each true flag sets AV33ExitemFiltros.
			if ( AV69filtro_TpComprovante_eTicket_Tela )
			{
				AV33ExitemFiltros = true;
				tblTablefiltrotpeticket_Visible = 1;
				AssignProp("", false, tblTablefiltrotpeticket_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(tblTablefiltrotpeticket_Visible), 5, 0), true);
			}
			else
			{
				tblTablefiltrotpeticket_Visible = 0;
				AssignProp("", false, tblTablefiltrotpeticket_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(tblTablefiltrotpeticket_Visible), 5, 0), true);
			}
			if ( AV54filtro_TpComprovante_eFactura_Tela )
			{
				AV33ExitemFiltros = true;
				tblTablefiltrotpefactura_Visible = 1;
				AssignProp("", false, tblTablefiltrotpefactura_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(tblTablefiltrotpefactura_Visible), 5, 0), true);
			}
			else
			{
				tblTablefiltrotpefactura_Visible = 0;
				AssignProp("", false, tblTablefiltrotpefactura_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(tblTablefiltrotpefactura_Visible), 5, 0), true);
			}
			if ( AV61filtro_TpComprovante_eRemito_Tela )
			{
				AV33ExitemFiltros = true;
				tblTablefiltrotperemito_Visible = 1;
				AssignProp("", false, tblTablefiltrotperemito_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(tblTablefiltrotperemito_Visible), 5, 0), true);
			}
			else
			{
				tblTablefiltrotperemito_Visible = 0;
				AssignProp("", false, tblTablefiltrotperemito_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(tblTablefiltrotperemito_Visible), 5, 0), true);
			}
			if ( AV66filtro_TpComprovante_eResguardo_Tela )
			{
				AV33ExitemFiltros = true;
				tblTablefiltrotperesguardo_Visible = 1;
				AssignProp("", false, tblTablefiltrotperesguardo_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(tblTablefiltrotperesguardo_Visible), 5, 0), true);
			}
			else
			{
				tblTablefiltrotperesguardo_Visible = 0;
				AssignProp("", false, tblTablefiltrotperesguardo_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(tblTablefiltrotperesguardo_Visible), 5, 0), true);
			}
			if ( AV132filtro_tpComprovante_eBoleta_Tela )
			{
				AV33ExitemFiltros = true;
				tblTablefiltrotpeboleta_Visible = 1;
				AssignProp("", false, tblTablefiltrotpeboleta_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(tblTablefiltrotpeboleta_Visible), 5, 0), true);
			}
			else
			{
				tblTablefiltrotpeboleta_Visible = 0;
				AssignProp("", false, tblTablefiltrotpeboleta_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(tblTablefiltrotpeboleta_Visible), 5, 0), true);
			}
			if ( AV96filtro_TpComprovante_Normal_Tela )
			{
				AV33ExitemFiltros = true;
				tblTablefiltrotpnormal_Visible = 1;
				AssignProp("", false, tblTablefiltrotpnormal_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(tblTablefiltrotpnormal_Visible), 5, 0), true);
			}
			else
			{
				tblTablefiltrotpnormal_Visible = 0;
				AssignProp("", false, tblTablefiltrotpnormal_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(tblTablefiltrotpnormal_Visible), 5, 0), true);
			}
			if ( AV50filtro_TpComprovante_Contingencia_Tela )
			{
				AV33ExitemFiltros = true;
				tblTablefiltrotpcontingencia_Visible = 1;
				AssignProp("", false, tblTablefiltrotpcontingencia_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(tblTablefiltrotpcontingencia_Visible), 5, 0), true);
			}
			else
			{
				tblTablefiltrotpcontingencia_Visible = 0;
				AssignProp("", false, tblTablefiltrotpcontingencia_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(tblTablefiltrotpcontingencia_Visible), 5, 0), true);
			}
			if ( AV98filtro_TpComprovante_NotaCredito_Tela )
			{
				AV33ExitemFiltros = true;
				tblTablefiltrotpnotacredito_Visible = 1;
				AssignProp("", false, tblTablefiltrotpnotacredito_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(tblTablefiltrotpnotacredito_Visible), 5, 0), true);
			}
			else
			{
				tblTablefiltrotpnotacredito_Visible = 0;
				AssignProp("", false, tblTablefiltrotpnotacredito_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(tblTablefiltrotpnotacredito_Visible), 5, 0), true);
			}
			if ( AV276filtro_TpComprovante_Normal_NC_Tela )
			{
				AV33ExitemFiltros = true;
				tblTablefiltrotpnotacredito_Visible = 1;
				AssignProp("", false, tblTablefiltrotpnotacredito_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(tblTablefiltrotpnotacredito_Visible), 5, 0), true);
			}
			else
			{
				tblTablefiltrotpnotacredito_Visible = 0;
				AssignProp("", false, tblTablefiltrotpnotacredito_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(tblTablefiltrotpnotacredito_Visible), 5, 0), true);
			}
			// The credit-note and debit-note variants follow the same rule: true shows the panel
			// and counts as active, false hides it.
			if ( AV270filtro_TpComprovante_Contingencia_NC_Tela )
			{
				AV33ExitemFiltros = true;
				tblTablefiltrotpnotacreditocontingencia_Visible = 1;
				AssignProp("", false, tblTablefiltrotpnotacreditocontingencia_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(tblTablefiltrotpnotacreditocontingencia_Visible), 5, 0), true);
			}
			else
			{
				tblTablefiltrotpnotacreditocontingencia_Visible = 0;
				AssignProp("", false, tblTablefiltrotpnotacreditocontingencia_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(tblTablefiltrotpnotacreditocontingencia_Visible), 5, 0), true);
			}
			if ( AV274filtro_TpComprovante_Exportacion_NC_Tela )
			{
				AV33ExitemFiltros = true;
				tblTablefiltrotpnotacreditoexpor_Visible = 1;
				AssignProp("", false, tblTablefiltrotpnotacreditoexpor_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(tblTablefiltrotpnotacreditoexpor_Visible), 5, 0), true);
			}
			else
			{
				tblTablefiltrotpnotacreditoexpor_Visible = 0;
				AssignProp("", false, tblTablefiltrotpnotacreditoexpor_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(tblTablefiltrotpnotacreditoexpor_Visible), 5, 0), true);
			}
			if ( AV272filtro_TpComprovante_CuentaAjena_NC_Tela )
			{
				AV33ExitemFiltros = true;
				tblTablefiltrotpnotacreditocuentaaje_Visible = 1;
				AssignProp("", false, tblTablefiltrotpnotacreditocuentaaje_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(tblTablefiltrotpnotacreditocuentaaje_Visible), 5, 0), true);
			}
			else
			{
				tblTablefiltrotpnotacreditocuentaaje_Visible = 0;
				AssignProp("", false, tblTablefiltrotpnotacreditocuentaaje_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(tblTablefiltrotpnotacreditocuentaaje_Visible), 5, 0), true);
			}
			if ( AV277filtro_TpComprovante_Normal_ND_Tela )
			{
				AV33ExitemFiltros = true;
				tblTablefiltrotpnotadebito_Visible = 1;
				AssignProp("", false, tblTablefiltrotpnotadebito_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(tblTablefiltrotpnotadebito_Visible), 5, 0), true);
			}
			else
			{
				tblTablefiltrotpnotadebito_Visible = 0;
				AssignProp("", false, tblTablefiltrotpnotadebito_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(tblTablefiltrotpnotadebito_Visible), 5, 0), true);
			}
			if ( AV271filtro_TpComprovante_Contingencia_ND_Tela )
			{
				AV33ExitemFiltros = true;
				tblTablefiltrotpnotadebitocontg_Visible = 1;
				AssignProp("", false, tblTablefiltrotpnotadebitocontg_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(tblTablefiltrotpnotadebitocontg_Visible), 5, 0), true);
			}
			else
			{
				tblTablefiltrotpnotadebitocontg_Visible = 0;
				AssignProp("", false, tblTablefiltrotpnotadebitocontg_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(tblTablefiltrotpnotadebitocontg_Visible), 5, 0), true);
			}
			if ( AV275filtro_TpComprovante_Exportacion_ND_Tela )
			{
				AV33ExitemFiltros = true;
				tblTablefiltrotpnotadebitoexpor_Visible = 1;
				AssignProp("", false, tblTablefiltrotpnotadebitoexpor_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(tblTablefiltrotpnotadebitoexpor_Visible), 5, 0), true);
			}
			else
			{
				tblTablefiltrotpnotadebitoexpor_Visible = 0;
				AssignProp("", false, tblTablefiltrotpnotadebitoexpor_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(tblTablefiltrotpnotadebitoexpor_Visible), 5, 0), true);
			}
			if ( AV273filtro_TpComprovante_CuentaAjena_ND_Tela )
			{
				AV33ExitemFiltros = true;
				tblTablefiltrotpnotadebitocuentaaje_Visible = 1;
				AssignProp("", false, tblTablefiltrotpnotadebitocuentaaje_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(tblTablefiltrotpnotadebitocuentaaje_Visible), 5, 0), true);
			}
			else
			{
				tblTablefiltrotpnotadebitocuentaaje_Visible = 0;
				AssignProp("", false, tblTablefiltrotpnotadebitocuentaaje_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(tblTablefiltrotpnotadebitocuentaaje_Visible), 5, 0), true);
			}
			if ( AV74filtro_TpComprovante_Exportacion_Tela )
			{
				AV33ExitemFiltros = true;
				tblTablefiltrotpexportacion_Visible = 1;
				AssignProp("", false, tblTablefiltrotpexportacion_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(tblTablefiltrotpexportacion_Visible), 5, 0), true);
			}
			else
			{
				tblTablefiltrotpexportacion_Visible = 0;
				AssignProp("", false, tblTablefiltrotpexportacion_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(tblTablefiltrotpexportacion_Visible), 5, 0), true);
			}
			if ( AV52filtro_TpComprovante_CuentaAjena_Tela )
			{
				AV33ExitemFiltros = true;
				tblTablefiltrotpcuentaajena_Visible = 1;
				AssignProp("", false, tblTablefiltrotpcuentaajena_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(tblTablefiltrotpcuentaajena_Visible), 5, 0), true);
			}
			else
			{
				tblTablefiltrotpcuentaajena_Visible = 0;
				AssignProp("", false, tblTablefiltrotpcuentaajena_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(tblTablefiltrotpcuentaajena_Visible), 5, 0), true);
			}
			// The two flags ending in _MF are handled like the other type flags and show their
			// panels when true.
			if ( AV353filtro_tpComprovante_PagoCuentaTer_Tela_MF )
			{
				AV33ExitemFiltros = true;
				tblTablefiltrotpcomprovante_pagocuentater_Visible = 1;
				AssignProp("", false, tblTablefiltrotpcomprovante_pagocuentater_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(tblTablefiltrotpcomprovante_pagocuentater_Visible), 5, 0), true);
			}
			else
			{
				tblTablefiltrotpcomprovante_pagocuentater_Visible = 0;
				AssignProp("", false, tblTablefiltrotpcomprovante_pagocuentater_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(tblTablefiltrotpcomprovante_pagocuentater_Visible), 5, 0), true);
			}
			if ( AV354filtro_tpComprovante_reciboEletronico_Tela_MF )
			{
				AV33ExitemFiltros = true;
				tblTablefiltrotpcomprovante_reciboeletronic_Visible = 1;
				AssignProp("", false, tblTablefiltrotpcomprovante_reciboeletronic_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(tblTablefiltrotpcomprovante_reciboeletronic_Visible), 5, 0), true);
			}
			else
			{
				tblTablefiltrotpcomprovante_reciboeletronic_Visible = 0;
				AssignProp("", false, tblTablefiltrotpcomprovante_reciboeletronic_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(tblTablefiltrotpcomprovante_reciboeletronic_Visible), 5, 0), true);
			}
			// All six date panels are hidden first, so each range branch below only has to reveal
			// its own panel. Without this reset, a panel shown on an earlier run would stay
			// visible after the range changed. tblTbldatapersonalizado and
			// tblTablefiltrodocrecentes are not reset here; they change only in the branches that
			// touch them.
			tblTablefiltrodiacurso_Visible = 0;
			AssignProp("", false, tblTablefiltrodiacurso_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(tblTablefiltrodiacurso_Visible), 5, 0), true);
			tblTablefiltrosemana1_Visible = 0;
			AssignProp("", false, tblTablefiltrosemana1_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(tblTablefiltrosemana1_Visible), 5, 0), true);
			tblTablefiltrosemana2_Visible = 0;
			AssignProp("", false, tblTablefiltrosemana2_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(tblTablefiltrosemana2_Visible), 5, 0), true);
			tblTablefiltro30dias_Visible = 0;
			AssignProp("", false, tblTablefiltro30dias_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(tblTablefiltro30dias_Visible), 5, 0), true);
			tblTablefiltrodtaini_Visible = 0;
			AssignProp("", false, tblTablefiltrodtaini_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(tblTablefiltrodtaini_Visible), 5, 0), true);
			tblTablefiltrodtafim_Visible = 0;
			AssignProp("", false, tblTablefiltrodtafim_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(tblTablefiltrodtafim_Visible), 5, 0), true);
			// Branch order matters. The first test handles both dates unset with AV282filData at 1
			// or 6; the next ones match today and the last 7, 14 and 30 days; the final else
			// treats anything else as a custom range. If both dates are unset and the code is
			// neither 1 nor 6, every later test fails, no date panel is shown and the code stays
			// as it was.
			if ( (DateTime.MinValue==AV202filtro_DataFinal) && (DateTime.MinValue==AV201filtro_DataInicial) && ( AV282filData == 1 || AV282filData == 6 ) )
			{
				// AV344isExcFilDocRec blocks the recent-documents handling; when it is set, the
				// else below forces code 6 without touching the panels or the mode flags.
				if ( ! AV344isExcFilDocRec )
				{
					// Code 1 keeps the recent-documents mode: its panel is shown, every other
					// date-mode flag is cleared and AV244isDocumentosRecentes is set, which the
					// final block relies on to keep that panel visible.
					if ( AV282filData == 1 )
					{
						AV33ExitemFiltros = true;
						tblTablefiltrodocrecentes_Visible = 1;
						AssignProp("", false, tblTablefiltrodocrecentes_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(tblTablefiltrodocrecentes_Visible), 5, 0), true);
						// Each mode flag is cleared and sent to the page with AssignAttri under
						// its own variable name, so the client-side copies match the server
						// fields.
						AV262isDiaEnCurso = false;
						AssignAttri("", false, "AV262isDiaEnCurso", AV262isDiaEnCurso);
						AV263isUnaSemana = false;
						AssignAttri("", false, "AV263isUnaSemana", AV263isUnaSemana);
						AV264isDosSemanas = false;
						AssignAttri("", false, "AV264isDosSemanas", AV264isDosSemanas);
						AV265isUltimos30Dias = false;
						AssignAttri("", false, "AV265isUltimos30Dias", AV265isUltimos30Dias);
						AV266isPersonalizado = false;
						AssignAttri("", false, "AV266isPersonalizado", AV266isPersonalizado);
						AV244isDocumentosRecentes = true;
						AssignAttri("", false, "AV244isDocumentosRecentes", AV244isDocumentosRecentes);
						// Reassigning 1 leaves the value unchanged but sends the code to the page
						// again; LTrimStr formats it with up to 4 digits and no decimals.
						AV282filData = 1;
						AssignAttri("", false, "AV282filData", StringUtil.LTrimStr( (decimal)(AV282filData), 4, 0));
					}
					else
					{
						// With code 6 the recent-documents panel is hidden and all mode flags are
						// cleared. AV33ExitemFiltros is still set to true, so the final block
						// shows the heading and the clear-filter panel for this mode.
						AV33ExitemFiltros = true;
						tblTablefiltrodocrecentes_Visible = 0;
						AssignProp("", false, tblTablefiltrodocrecentes_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(tblTablefiltrodocrecentes_Visible), 5, 0), true);
						AV262isDiaEnCurso = false;
						AssignAttri("", false, "AV262isDiaEnCurso", AV262isDiaEnCurso);
						AV263isUnaSemana = false;
						AssignAttri("", false, "AV263isUnaSemana", AV263isUnaSemana);
						AV264isDosSemanas = false;
						AssignAttri("", false, "AV264isDosSemanas", AV264isDosSemanas);
						AV265isUltimos30Dias = false;
						AssignAttri("", false, "AV265isUltimos30Dias", AV265isUltimos30Dias);
						AV266isPersonalizado = false;
						AssignAttri("", false, "AV266isPersonalizado", AV266isPersonalizado);
						AV244isDocumentosRecentes = false;
						AssignAttri("", false, "AV244isDocumentosRecentes", AV244isDocumentosRecentes);
						AV282filData = 6;
						AssignAttri("", false, "AV282filData", StringUtil.LTrimStr( (decimal)(AV282filData), 4, 0));
					}
				}
				else
				{
					// Only the code is set to 6 here. AV33ExitemFiltros and the mode flags keep
					// whatever earlier steps gave them, so with no other active filter the
					// fallback at the end still runs.
					AV282filData = 6;
					AssignAttri("", false, "AV282filData", StringUtil.LTrimStr( (decimal)(AV282filData), 4, 0));
				}
			}
			else if ( DateTimeUtil.ResetTime( AV201filtro_DataInicial ) == DateTimeUtil.ResetTime( Gx_date ) && DateTimeUtil.ResetTime( AV202filtro_DataFinal ) == DateTimeUtil.ResetTime( Gx_date ) )
			{
				// Dates are compared after ResetTime, so only the calendar day counts. A start and
				// an end both on Gx_date's day select the current-day mode with code 2, whatever
				// their time parts hold.
				AV33ExitemFiltros = true;
				tblTablefiltrodiacurso_Visible = 1;
				AssignProp("", false, tblTablefiltrodiacurso_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(tblTablefiltrodiacurso_Visible), 5, 0), true);
				AV262isDiaEnCurso = true;
				AssignAttri("", false, "AV262isDiaEnCurso", AV262isDiaEnCurso);
				AV263isUnaSemana = false;
				AssignAttri("", false, "AV263isUnaSemana", AV263isUnaSemana);
				AV264isDosSemanas = false;
				AssignAttri("", false, "AV264isDosSemanas", AV264isDosSemanas);
				AV265isUltimos30Dias = false;
				AssignAttri("", false, "AV265isUltimos30Dias", AV265isUltimos30Dias);
				AV266isPersonalizado = false;
				AssignAttri("", false, "AV266isPersonalizado", AV266isPersonalizado);
				AV244isDocumentosRecentes = false;
				AssignAttri("", false, "AV244isDocumentosRecentes", AV244isDocumentosRecentes);
				AV282filData = 2;
				AssignAttri("", false, "AV282filData", StringUtil.LTrimStr( (decimal)(AV282filData), 4, 0));
			}
			else if ( DateTimeUtil.ResetTime( AV201filtro_DataInicial ) == DateTimeUtil.ResetTime( DateTimeUtil.DAdd( Gx_date , (-7)) ) && DateTimeUtil.ResetTime( AV202filtro_DataFinal ) == DateTimeUtil.ResetTime( Gx_date ) )
			{
				// A start at Gx_date minus 7 days and an end at Gx_date gives code 3. For example,
				// with today as day D, a range from D-7 to D matches here, but D-6 to D falls
				// through to the custom branch.
				AV33ExitemFiltros = true;
				tblTablefiltrosemana1_Visible = 1;
				AssignProp("", false, tblTablefiltrosemana1_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(tblTablefiltrosemana1_Visible), 5, 0), true);
				AV262isDiaEnCurso = false;
				AssignAttri("", false, "AV262isDiaEnCurso", AV262isDiaEnCurso);
				AV263isUnaSemana = true;
				AssignAttri("", false, "AV263isUnaSemana", AV263isUnaSemana);
				AV264isDosSemanas = false;
				AssignAttri("", false, "AV264isDosSemanas", AV264isDosSemanas);
				AV265isUltimos30Dias = false;
				AssignAttri("", false, "AV265isUltimos30Dias", AV265isUltimos30Dias);
				AV266isPersonalizado = false;
				AssignAttri("", false, "AV266isPersonalizado", AV266isPersonalizado);
				AV244isDocumentosRecentes = false;
				AssignAttri("", false, "AV244isDocumentosRecentes", AV244isDocumentosRecentes);
				AV282filData = 3;
				AssignAttri("", false, "AV282filData", StringUtil.LTrimStr( (decimal)(AV282filData), 4, 0));
			}
			else if ( DateTimeUtil.ResetTime( AV201filtro_DataInicial ) == DateTimeUtil.ResetTime( DateTimeUtil.DAdd( Gx_date , (-14)) ) && DateTimeUtil.ResetTime( AV202filtro_DataFinal ) == DateTimeUtil.ResetTime( Gx_date ) )
			{
				// Same test with 14 days, giving code 4. The end must still be today, so a 14-day
				// range ending yesterday is treated as custom.
				AV33ExitemFiltros = true;
				tblTablefiltrosemana2_Visible = 1;
				AssignProp("", false, tblTablefiltrosemana2_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(tblTablefiltrosemana2_Visible), 5, 0), true);
				AV262isDiaEnCurso = false;
				AssignAttri("", false, "AV262isDiaEnCurso", AV262isDiaEnCurso);
				AV263isUnaSemana = false;
				AssignAttri("", false, "AV263isUnaSemana", AV263isUnaSemana);
				AV264isDosSemanas = true;
				AssignAttri("", false, "AV264isDosSemanas", AV264isDosSemanas);
				AV265isUltimos30Dias = false;
				AssignAttri("", false, "AV265isUltimos30Dias", AV265isUltimos30Dias);
				AV266isPersonalizado = false;
				AssignAttri("", false, "AV266isPersonalizado", AV266isPersonalizado);
				AV244isDocumentosRecentes = false;
				AssignAttri("", false, "AV244isDocumentosRecentes", AV244isDocumentosRecentes);
				AV282filData = 4;
				AssignAttri("", false, "AV282filData", StringUtil.LTrimStr( (decimal)(AV282filData), 4, 0));
			}
			else if ( DateTimeUtil.ResetTime( AV201filtro_DataInicial ) == DateTimeUtil.ResetTime( DateTimeUtil.DAdd( Gx_date , (-30)) ) && DateTimeUtil.ResetTime( AV202filtro_DataFinal ) == DateTimeUtil.ResetTime( Gx_date ) )
			{
				// A range from 30 days back to today gives code 5, the last preset before the
				// custom case.
				AV33ExitemFiltros = true;
				tblTablefiltro30dias_Visible = 1;
				AssignProp("", false, tblTablefiltro30dias_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(tblTablefiltro30dias_Visible), 5, 0), true);
				AV262isDiaEnCurso = false;
				AssignAttri("", false, "AV262isDiaEnCurso", AV262isDiaEnCurso);
				AV263isUnaSemana = false;
				AssignAttri("", false, "AV263isUnaSemana", AV263isUnaSemana);
				AV264isDosSemanas = false;
				AssignAttri("", false, "AV264isDosSemanas", AV264isDosSemanas);
				AV265isUltimos30Dias = true;
				AssignAttri("", false, "AV265isUltimos30Dias", AV265isUltimos30Dias);
				AV266isPersonalizado = false;
				AssignAttri("", false, "AV266isPersonalizado", AV266isPersonalizado);
				AV244isDocumentosRecentes = false;
				AssignAttri("", false, "AV244isDocumentosRecentes", AV244isDocumentosRecentes);
				AV282filData = 5;
				AssignAttri("", false, "AV282filData", StringUtil.LTrimStr( (decimal)(AV282filData), 4, 0));
			}
			else
			{
				// Custom range: the start and end are checked separately. A range with only one
				// bound shows only that bound's panel, while either bound shows
				// tblTbldatapersonalizado and sets code 7. When both are set, the second block
				// repeats the same assignments and ends in the same state.
				if ( DateTime.MinValue != AV201filtro_DataInicial )
				{
					AV33ExitemFiltros = true;
					tblTablefiltrodtaini_Visible = 1;
					AssignProp("", false, tblTablefiltrodtaini_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(tblTablefiltrodtaini_Visible), 5, 0), true);
					tblTbldatapersonalizado_Visible = 1;
					AssignProp("", false, tblTbldatapersonalizado_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(tblTbldatapersonalizado_Visible), 5, 0), true);
					AV262isDiaEnCurso = false;
					AssignAttri("", false, "AV262isDiaEnCurso", AV262isDiaEnCurso);
					AV263isUnaSemana = false;
					AssignAttri("", false, "AV263isUnaSemana", AV263isUnaSemana);
					AV264isDosSemanas = false;
					AssignAttri("", false, "AV264isDosSemanas", AV264isDosSemanas);
					AV265isUltimos30Dias = false;
					AssignAttri("", false, "AV265isUltimos30Dias", AV265isUltimos30Dias);
					AV266isPersonalizado = true;
					AssignAttri("", false, "AV266isPersonalizado", AV266isPersonalizado);
					AV244isDocumentosRecentes = false;
					AssignAttri("", false, "AV244isDocumentosRecentes", AV244isDocumentosRecentes);
					AV282filData = 7;
					AssignAttri("", false, "AV282filData", StringUtil.LTrimStr( (decimal)(AV282filData), 4, 0));
				}
				// An end date alone is enough to mark the custom mode, even when the start is
				// unset.
				if ( DateTime.MinValue != AV202filtro_DataFinal )
				{
					AV33ExitemFiltros = true;
					tblTablefiltrodtafim_Visible = 1;
					AssignProp("", false, tblTablefiltrodtafim_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(tblTablefiltrodtafim_Visible), 5, 0), true);
					tblTbldatapersonalizado_Visible = 1;
					AssignProp("", false, tblTbldatapersonalizado_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(tblTbldatapersonalizado_Visible), 5, 0), true);
					AV262isDiaEnCurso = false;
					AssignAttri("", false, "AV262isDiaEnCurso", AV262isDiaEnCurso);
					AV263isUnaSemana = false;
					AssignAttri("", false, "AV263isUnaSemana", AV263isUnaSemana);
					AV264isDosSemanas = false;
					AssignAttri("", false, "AV264isDosSemanas", AV264isDosSemanas);
					AV265isUltimos30Dias = false;
					AssignAttri("", false, "AV265isUltimos30Dias", AV265isUltimos30Dias);
					AV266isPersonalizado = true;
					AssignAttri("", false, "AV266isPersonalizado", AV266isPersonalizado);
					AV244isDocumentosRecentes = false;
					AssignAttri("", false, "AV244isDocumentosRecentes", AV244isDocumentosRecentes);
					AV282filData = 7;
					AssignAttri("", false, "AV282filData", StringUtil.LTrimStr( (decimal)(AV282filData), 4, 0));
				}
			}
			// Integration-type filters are numeric with 0 as unset; any non-zero value shows the
			// matching panel and counts as active. Each of the six is independent of the others.
			if ( 0 == AV211filtro_TipIntWebService )
			{
				tblTablefiltrotipemiws_Visible = 0;
				AssignProp("", false, tblTablefiltrotipemiws_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(tblTablefiltrotipemiws_Visible), 5, 0), true);
			}
			else
			{
				AV33ExitemFiltros = true;
				tblTablefiltrotipemiws_Visible = 1;
				AssignProp("", false, tblTablefiltrotipemiws_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(tblTablefiltrotipemiws_Visible), 5, 0), true);
			}
			if ( 0 == AV219filtro_TipIntCBD )
			{
				tblTablefiltrotipemicbd_Visible = 0;
				AssignProp("", false, tblTablefiltrotipemicbd_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(tblTablefiltrotipemicbd_Visible), 5, 0), true);
			}
			else
			{
				AV33ExitemFiltros = true;
				tblTablefiltrotipemicbd_Visible = 1;
				AssignProp("", false, tblTablefiltrotipemicbd_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(tblTablefiltrotipemicbd_Visible), 5, 0), true);
			}
			if ( 0 == AV214filtro_TipIntDigitacao )
			{
				tblTablefiltrotipemidigitacao_Visible = 0;
				AssignProp("", false, tblTablefiltrotipemidigitacao_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(tblTablefiltrotipemidigitacao_Visible), 5, 0), true);
			}
			else
			{
				AV33ExitemFiltros = true;
				tblTablefiltrotipemidigitacao_Visible = 1;
				AssignProp("", false, tblTablefiltrotipemidigitacao_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(tblTablefiltrotipemidigitacao_Visible), 5, 0), true);
			}
			if ( 0 == AV215filtro_TipIntEmissaoOffline )
			{
				tblTablefiltrotipemioffline_Visible = 0;
				AssignProp("", false, tblTablefiltrotipemioffline_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(tblTablefiltrotipemioffline_Visible), 5, 0), true);
			}
			else
			{
				AV33ExitemFiltros = true;
				tblTablefiltrotipemioffline_Visible = 1;
				AssignProp("", false, tblTablefiltrotipemioffline_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(tblTablefiltrotipemioffline_Visible), 5, 0), true);
			}
			if ( 0 == AV216filtro_TipIntImportado )
			{
				tblTablefiltrotipemiimportado_Visible = 0;
				AssignProp("", false, tblTablefiltrotipemiimportado_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(tblTablefiltrotipemiimportado_Visible), 5, 0), true);
			}
			else
			{
				AV33ExitemFiltros = true;
				tblTablefiltrotipemiimportado_Visible = 1;
				AssignProp("", false, tblTablefiltrotipemiimportado_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(tblTablefiltrotipemiimportado_Visible), 5, 0), true);
			}
			if ( 0 == AV348filtro_TipIntMobile )
			{
				tblTablefiltrotipemimobile_Visible = 0;
				AssignProp("", false, tblTablefiltrotipemimobile_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(tblTablefiltrotipemimobile_Visible), 5, 0), true);
			}
			else
			{
				AV33ExitemFiltros = true;
				tblTablefiltrotipemimobile_Visible = 1;
				AssignProp("", false, tblTablefiltrotipemimobile_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(tblTablefiltrotipemimobile_Visible), 5, 0), true);
			}
			// The accumulated flag decides the header. With any active criterion, the heading
			// caption and the clear-filter panel are shown. The recent-documents panel is hidden
			// again unless that mode is selected, because an earlier run may have left it visible.
			if ( AV33ExitemFiltros )
			{
				// The caption holds HTML markup; AssignProp sends it as the label's Caption
				// property.
				lblTxtdescfiltros_Caption = "<div class=\"titulo_filtros\">Usted filtr\u00F3 por: </div>";
				AssignProp("", false, lblTxtdescfiltros_Internalname, "Caption", lblTxtdescfiltros_Caption, true);
				tblTablelimpafiltro_Visible = 1;
				AssignProp("", false, tblTablelimpafiltro_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(tblTablelimpafiltro_Visible), 5, 0), true);
				if ( ! AV244isDocumentosRecentes )
				{
					tblTablefiltrodocrecentes_Visible = 0;
					AssignProp("", false, tblTablefiltrodocrecentes_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(tblTablefiltrodocrecentes_Visible), 5, 0), true);
				}
			}
			else
			{
				// With no active criterion the routine picks a default. When AV278isUtiNovRecursos
				// is false or AV281PerConsCompEmiUsuario is non-zero, the dates themselves are
				// rewritten to the last 7 days and the one-week label is shown with code 3. This
				// branch leaves AV33ExitemFiltros false and does not touch the caption or the
				// clear-filter panel, which keep their values from the previous run.
				if ( ! AV278isUtiNovRecursos || ( AV281PerConsCompEmiUsuario != 0 ) )
				{
					// The start is sent back formatted as 99/99/9999, so the page's date fields
					// hold the default range. On a later call with the same Gx_date, these dates
					// match the 7-day branch and count as an active filter.
					AV201filtro_DataInicial = DateTimeUtil.DAdd( Gx_date , (-7));
					AssignAttri("", false, "AV201filtro_DataInicial", context.localUtil.Format( AV201filtro_DataInicial, "99/99/9999"));
					AV202filtro_DataFinal = Gx_date;
					AssignAttri("", false, "AV202filtro_DataFinal", context.localUtil.Format( AV202filtro_DataFinal, "99/99/9999"));
					// The one-week panel was set to 0 by the reset earlier in this run; this is
					// where the fallback turns it on again.
					tblTablefiltrosemana1_Visible = 1;
					AssignProp("", false, tblTablefiltrosemana1_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(tblTablefiltrosemana1_Visible), 5, 0), true);
					AV262isDiaEnCurso = false;
					AssignAttri("", false, "AV262isDiaEnCurso", AV262isDiaEnCurso);
					AV263isUnaSemana = true;
					AssignAttri("", false, "AV263isUnaSemana", AV263isUnaSemana);
					AV264isDosSemanas = false;
					AssignAttri("", false, "AV264isDosSemanas", AV264isDosSemanas);
					AV265isUltimos30Dias = false;
					AssignAttri("", false, "AV265isUltimos30Dias", AV265isUltimos30Dias);
					AV266isPersonalizado = false;
					AssignAttri("", false, "AV266isPersonalizado", AV266isPersonalizado);
					AV244isDocumentosRecentes = false;
					AssignAttri("", false, "AV244isDocumentosRecentes", AV244isDocumentosRecentes);
					AV282filData = 3;
					AssignAttri("", false, "AV282filData", StringUtil.LTrimStr( (decimal)(AV282filData), 4, 0));
				}
				else
				{
					// Otherwise the page returns to the recent-documents mode: the caption is
					// emptied, the clear-filter panel is hidden, code 1 is set and the
					// recent-documents panel is shown. The date variables are left unchanged.
					lblTxtdescfiltros_Caption = "";
					AssignProp("", false, lblTxtdescfiltros_Internalname, "Caption", lblTxtdescfiltros_Caption, true);
					tblTablelimpafiltro_Visible = 0;
					AssignProp("", false, tblTablelimpafiltro_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(tblTablelimpafiltro_Visible), 5, 0), true);
					// With the dates still unset and AV344isExcFilDocRec false, code 1 makes the
					// next call take the recent-documents branch, which then counts as an active
					// filter.
					AV244isDocumentosRecentes = true;
					AssignAttri("", false, "AV244isDocumentosRecentes", AV244isDocumentosRecentes);
					AV282filData = 1;
					AssignAttri("", false, "AV282filData", StringUtil.LTrimStr( (decimal)(AV282filData), 4, 0));
					tblTablefiltrodocrecentes_Visible = 1;
					AssignProp("", false, tblTablefiltrodocrecentes_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(tblTablefiltrodocrecentes_Visible), 5, 0), true);
				}
			}
		}
	}
}
