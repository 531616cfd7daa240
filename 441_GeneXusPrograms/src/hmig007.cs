/*
 * Shows a paged, read-only grid of migration records. Each grid row is built from the current
 * record's fields by the load routine E21GC2. The refresh routine E20GC2 derives the auxiliary
 * end-of-range date filters, shows any pending message, and rebuilds the page-number combo and the
 * first/previous/next/last buttons from the grid's page count and current page. The button and
 * combo events move the grid's page, force an Ajax refresh and put the combo's value back on the
 * client. For users of type "A", S122 collects the distinct partner keys of a migration and joins
 * the partners' names into a label for the company cell. All database reads go through pr_default,
 * whose cursor buffers are set up in initialize.
 */
using System;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.HtmlControls;
using System.Web.SessionState;
using System.Web.Security;
using System.Web.Services;
using GeneXus.Procedure;
using GeneXus.Application;
using GeneXus.Utils;
using GeneXus.Http;
using GeneXus.Http.Client;
using GeneXus.Http.Server;
using GeneXus.Encryption;
using GeneXus.WebControls;
using GeneXus.WebComponents;
using GeneXus.XML;
using GeneXus.Data;
using Microsoft.Win32.SafeHandles;
using System.Data.SqlTypes;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Data.NTier.SqlServer;
using GeneXus.Reorg;
namespace GeneXus.Programs
{
	public partial class hmig007 : GXDataArea, System.Web.SessionState.IRequiresSessionState
	{
		/// <summary>
		/// Refresh routine. The gx_refresh_fired flag lets the body run only while it is still
		/// false, so a second call within the same lifetime of the flag does nothing. Each value
		/// assigned here is echoed to the client with AssignAttri or AssignProp right after it
		/// changes, so the browser copy matches the server copy at every step.
		/// </summary>
		protected  void E20GC2( )
		{
			/* Refresh Routine */
			if ( ! gx_refresh_fired )
			{
				gx_refresh_fired = true;
				returnInSub = false;
				// A DateTime.MinValue filter means the end-of-range date is unset, and the
				// auxiliary value is then left untouched.
				if ( ! ( DateTime.MinValue == AV20filtroMigFechaInicioFin ) )
				{
					// The user's filter stays as entered. Only the separate auxiliary copy is
					// moved forward, by 59 through TAdd and then by 0.999 through TAddMs, so that
					// it reaches past the minute the user typed.
					AV55auxfiltroMigFechaInicioFin = AV20filtroMigFechaInicioFin;
					AssignAttri("", false, "AV55auxfiltroMigFechaInicioFin", context.localUtil.TToC( AV55auxfiltroMigFechaInicioFin, 8, 12, 0, 3, "/", ":", " "));
					AV55auxfiltroMigFechaInicioFin = DateTimeUtil.TAdd( AV55auxfiltroMigFechaInicioFin, 59);
					AssignAttri("", false, "AV55auxfiltroMigFechaInicioFin", context.localUtil.TToC( AV55auxfiltroMigFechaInicioFin, 8, 12, 0, 3, "/", ":", " "));
					AV55auxfiltroMigFechaInicioFin = DateTimeUtil.TAddMs( AV55auxfiltroMigFechaInicioFin, 0.999);
					AssignAttri("", false, "AV55auxfiltroMigFechaInicioFin", context.localUtil.TToC( AV55auxfiltroMigFechaInicioFin, 8, 12, 0, 3, "/", ":", " "));
				}
				// Same derivation for the end date's upper bound: it is skipped when the filter is
				// unset, and otherwise its auxiliary copy is pushed forward by 59 and then 0.999.
				if ( ! ( DateTime.MinValue == AV18filtroMigFechaFinFin ) )
				{
					AV50auxfiltroMigFechaFinFin = AV18filtroMigFechaFinFin;
					AssignAttri("", false, "AV50auxfiltroMigFechaFinFin", context.localUtil.TToC( AV50auxfiltroMigFechaFinFin, 8, 12, 0, 3, "/", ":", " "));
					AV50auxfiltroMigFechaFinFin = DateTimeUtil.TAdd( AV50auxfiltroMigFechaFinFin, 59);
					AssignAttri("", false, "AV50auxfiltroMigFechaFinFin", context.localUtil.TToC( AV50auxfiltroMigFechaFinFin, 8, 12, 0, 3, "/", ":", " "));
					AV50auxfiltroMigFechaFinFin = DateTimeUtil.TAddMs( AV50auxfiltroMigFechaFinFin, 0.999);
					AssignAttri("", false, "AV50auxfiltroMigFechaFinFin", context.localUtil.TToC( AV50auxfiltroMigFechaFinFin, 8, 12, 0, 3, "/", ":", " "));
				}
				// pnuc038 returns its text through an out parameter, staged in GXt_char1. The
				// label caption changes only when the result is not blank after trimming, so an
				// empty result keeps the caption the label already had.
				GXt_char1 = AV9auxHTML;
				new pnuc038(context ).execute( "", out  GXt_char1) ;
				AV9auxHTML = GXt_char1;
				if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV9auxHTML)) )
				{
					lblTxtmensagem_Caption = AV9auxHTML;
					AssignProp("", false, lblTxtmensagem_Internalname, "Caption", lblTxtmensagem_Caption, true);
				}
				// The grid's page size comes from AV33Mostrando2 and is also written into a hidden
				// field. Page count and current page below depend on this value.
				subGrddados_Rows = AV33Mostrando2;
				GxWebStd.gx_hidden_field( context, "GRDDADOS_Rows", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGrddados_Rows), 6, 0, ".", "")));
				// The combo is emptied first because each refresh adds its items again; without
				// this, items from earlier refreshes would pile up.
				cmbavPagatual.removeAllItems();
				AV41TotalPaginas = (short)(subGrddados_fnc_Pagecount( ));
				AssignAttri("", false, "AV41TotalPaginas", StringUtil.LTrimStr( (decimal)(AV41TotalPaginas), 4, 0));
				// With no pages, the combo is disabled and holds the single item "0", and both
				// total pages and current page are forced to 0.
				if ( subGrddados_fnc_Pagecount( ) == 0 )
				{
					cmbavPagatual.Enabled = 0;
					AssignProp("", false, cmbavPagatual_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(cmbavPagatual.Enabled), 5, 0), true);
					cmbavPagatual.addItem("0", "0", 0);
					AV41TotalPaginas = 0;
					AssignAttri("", false, "AV41TotalPaginas", StringUtil.LTrimStr( (decimal)(AV41TotalPaginas), 4, 0));
					AV38PagAtual = 0;
					AssignAttri("", false, "AV38PagAtual", StringUtil.LTrimStr( (decimal)(AV38PagAtual), 4, 0));
				}
				else if ( subGrddados_fnc_Pagecount( ) == 1 )
				{
					cmbavPagatual.Enabled = 0;
					AssignProp("", false, cmbavPagatual_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(cmbavPagatual.Enabled), 5, 0), true);
					cmbavPagatual.addItem("1", "1", 0);
					AV38PagAtual = 1;
					AssignAttri("", false, "AV38PagAtual", StringUtil.LTrimStr( (decimal)(AV38PagAtual), 4, 0));
					AV41TotalPaginas = 1;
					AssignAttri("", false, "AV41TotalPaginas", StringUtil.LTrimStr( (decimal)(AV41TotalPaginas), 4, 0));
				}
				else
				{
					cmbavPagatual.Enabled = 1;
					AssignProp("", false, cmbavPagatual_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(cmbavPagatual.Enabled), 5, 0), true);
					AV30i = (short)(subGrddados_fnc_Currentpage( )-5);
					while ( AV30i <= subGrddados_fnc_Currentpage( )+5 )
					{
						if ( ( AV30i > 0 ) && ( AV30i <= subGrddados_fnc_Pagecount( ) ) )
						{
							cmbavPagatual.addItem(StringUtil.Trim( StringUtil.Str( (decimal)(AV30i), 4, 0)), StringUtil.Trim( StringUtil.Str( (decimal)(AV30i), 4, 0)), 0);
						}
						AV30i = (short)(AV30i+1);
					}
					AV38PagAtual = (short)(subGrddados_fnc_Currentpage( ));
					AssignAttri("", false, "AV38PagAtual", StringUtil.LTrimStr( (decimal)(AV38PagAtual), 4, 0));
				}
				// The record count is formatted as text of up to 10 digits and trimmed before it
				// is shown.
				AV42TotalRegistors = StringUtil.Trim( StringUtil.Str( (decimal)(subGrddados_fnc_Recordcount( )), 10, 0));
				AssignAttri("", false, "AV42TotalRegistors", AV42TotalRegistors);
				// Button states follow the position in the grid. On page 1, "first" and "previous"
				// are disabled and styled inactive, and "next" and "last" are enabled only when
				// there is more than one page.
				if ( subGrddados_fnc_Currentpage( ) == 1 )
				{
					bttBtn_primeiro_Class = "paginacao_inativa";
					AssignProp("", false, bttBtn_primeiro_Internalname, "Class", bttBtn_primeiro_Class, true);
					bttBtn_primeiro_Enabled = 0;
					AssignProp("", false, bttBtn_primeiro_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(bttBtn_primeiro_Enabled), 5, 0), true);
					bttBtn_anterior_Class = "paginacao_inativa";
					AssignProp("", false, bttBtn_anterior_Internalname, "Class", bttBtn_anterior_Class, true);
					bttBtn_anterior_Enabled = 0;
					AssignProp("", false, bttBtn_anterior_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(bttBtn_anterior_Enabled), 5, 0), true);
					if ( subGrddados_fnc_Pagecount( ) > 1 )
					{
						bttBtn_proximo_Class = "paginacao_ativa";
						AssignProp("", false, bttBtn_proximo_Internalname, "Class", bttBtn_proximo_Class, true);
						bttBtn_proximo_Enabled = 1;
						AssignProp("", false, bttBtn_proximo_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(bttBtn_proximo_Enabled), 5, 0), true);
						bttBtn_ultimo_Class = "paginacao_ativa";
						AssignProp("", false, bttBtn_ultimo_Internalname, "Class", bttBtn_ultimo_Class, true);
						bttBtn_ultimo_Enabled = 1;
						AssignProp("", false, bttBtn_ultimo_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(bttBtn_ultimo_Enabled), 5, 0), true);
					}
					else
					{
						bttBtn_proximo_Class = "paginacao_inativa";
						AssignProp("", false, bttBtn_proximo_Internalname, "Class", bttBtn_proximo_Class, true);
						bttBtn_proximo_Enabled = 0;
						AssignProp("", false, bttBtn_proximo_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(bttBtn_proximo_Enabled), 5, 0), true);
						bttBtn_ultimo_Class = "paginacao_inativa";
						AssignProp("", false, bttBtn_ultimo_Internalname, "Class", bttBtn_ultimo_Class, true);
						bttBtn_ultimo_Enabled = 0;
						AssignProp("", false, bttBtn_ultimo_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(bttBtn_ultimo_Enabled), 5, 0), true);
					}
				}
				else
				{
					// On the last page, which is not page 1, "first" and "previous" are enabled
					// and "next" and "last" are disabled. On any middle page all four are enabled.
					if ( subGrddados_fnc_Currentpage( ) == subGrddados_fnc_Pagecount( ) )
					{
						bttBtn_primeiro_Class = "paginacao_ativa";
						AssignProp("", false, bttBtn_primeiro_Internalname, "Class", bttBtn_primeiro_Class, true);
						bttBtn_primeiro_Enabled = 1;
						AssignProp("", false, bttBtn_primeiro_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(bttBtn_primeiro_Enabled), 5, 0), true);
						bttBtn_anterior_Class = "paginacao_ativa";
						AssignProp("", false, bttBtn_anterior_Internalname, "Class", bttBtn_anterior_Class, true);
						bttBtn_anterior_Enabled = 1;
						AssignProp("", false, bttBtn_anterior_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(bttBtn_anterior_Enabled), 5, 0), true);
						bttBtn_proximo_Class = "paginacao_inativa";
						AssignProp("", false, bttBtn_proximo_Internalname, "Class", bttBtn_proximo_Class, true);
						bttBtn_proximo_Enabled = 0;
						AssignProp("", false, bttBtn_proximo_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(bttBtn_proximo_Enabled), 5, 0), true);
						bttBtn_ultimo_Class = "paginacao_inativa";
						AssignProp("", false, bttBtn_ultimo_Internalname, "Class", bttBtn_ultimo_Class, true);
						bttBtn_ultimo_Enabled = 0;
						AssignProp("", false, bttBtn_ultimo_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(bttBtn_ultimo_Enabled), 5, 0), true);
					}
					else
					{
						bttBtn_primeiro_Class = "paginacao_ativa";
						AssignProp("", false, bttBtn_primeiro_Internalname, "Class", bttBtn_primeiro_Class, true);
						bttBtn_primeiro_Enabled = 1;
						AssignProp("", false, bttBtn_primeiro_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(bttBtn_primeiro_Enabled), 5, 0), true);
						bttBtn_anterior_Class = "paginacao_ativa";
						AssignProp("", false, bttBtn_anterior_Internalname, "Class", bttBtn_anterior_Class, true);
						bttBtn_anterior_Enabled = 1;
						AssignProp("", false, bttBtn_anterior_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(bttBtn_anterior_Enabled), 5, 0), true);
						bttBtn_proximo_Class = "paginacao_ativa";
						AssignProp("", false, bttBtn_proximo_Internalname, "Class", bttBtn_proximo_Class, true);
						bttBtn_proximo_Enabled = 1;
						AssignProp("", false, bttBtn_proximo_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(bttBtn_proximo_Enabled), 5, 0), true);
						bttBtn_ultimo_Class = "paginacao_ativa";
						AssignProp("", false, bttBtn_ultimo_Internalname, "Class", bttBtn_ultimo_Class, true);
						bttBtn_ultimo_Enabled = 1;
						AssignProp("", false, bttBtn_ultimo_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(bttBtn_ultimo_Enabled), 5, 0), true);
					}
				}
				// The combo's selected value is set from AV38PagAtual and its whole item list is
				// sent to the client, so the rebuilt list and the selection arrive together.
				cmbavPagatual.CurrentValue = StringUtil.Trim( StringUtil.Str( (decimal)(AV38PagAtual), 4, 0));
				AssignProp("", false, cmbavPagatual_Internalname, "Values", cmbavPagatual.ToJavascriptSource(), true);
			}
		}

		/// <summary>
		/// Returns to the first page and reapplies the page size from AV33Mostrando2, then forces
		/// an Ajax refresh so that the refresh routine rebuilds the combo and buttons. After that
		/// it sends the combo's current value and items to the client.
		/// </summary>
		protected  void E11GC2( )
		{
			returnInSub = false;
			subgrddados_firstpage( ) ;
			subGrddados_Rows = AV33Mostrando2;
			GxWebStd.gx_hidden_field( context, "GRDDADOS_Rows", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGrddados_Rows), 6, 0, ".", "")));
			context.DoAjaxRefresh();
			cmbavPagatual.CurrentValue = StringUtil.Trim( StringUtil.Str( (decimal)(AV38PagAtual), 4, 0));
			AssignProp("", false, cmbavPagatual_Internalname, "Values", cmbavPagatual.ToJavascriptSource(), true);
		}

		/// <summary>
		/// Jumps the grid to the page chosen in the combo. No explicit Ajax refresh or combo update
		/// is done here, unlike the button handlers.
		/// </summary>
		protected  void E12GC2( )
		{
			/* Pagatual1_Click Routine */
			returnInSub = false;
			subgrddados_gotopage( AV38PagAtual) ;
		}

		/// <summary>
		/// "First" button: moves the grid to page 1, forces an Ajax refresh, then resends the
		/// combo's value and items from AV38PagAtual.
		/// </summary>
		protected  void E13GC2( )
		{
			/* Btn_primeiro_Click Routine */
			returnInSub = false;
			subgrddados_firstpage( ) ;
			context.DoAjaxRefresh();
			cmbavPagatual.CurrentValue = StringUtil.Trim( StringUtil.Str( (decimal)(AV38PagAtual), 4, 0));
			AssignProp("", false, cmbavPagatual_Internalname, "Values", cmbavPagatual.ToJavascriptSource(), true);
		}

		/// <summary>
		/// "Previous" button: steps the grid back one page, then refreshes and resends the combo
		/// the same way as the other navigation buttons.
		/// </summary>
		protected  void E14GC2( )
		{
			/* Btn_anterior_Click Routine */
			returnInSub = false;
			subgrddados_previouspage( ) ;
			context.DoAjaxRefresh();
			cmbavPagatual.CurrentValue = StringUtil.Trim( StringUtil.Str( (decimal)(AV38PagAtual), 4, 0));
			AssignProp("", false, cmbavPagatual_Internalname, "Values", cmbavPagatual.ToJavascriptSource(), true);
		}

		/// <summary>
		/// "Next" button: steps the grid forward one page, then refreshes and resends the combo.
		/// </summary>
		protected  void E15GC2( )
		{
			/* Btn_proximo_Click Routine */
			returnInSub = false;
			subgrddados_nextpage( ) ;
			context.DoAjaxRefresh();
			cmbavPagatual.CurrentValue = StringUtil.Trim( StringUtil.Str( (decimal)(AV38PagAtual), 4, 0));
			AssignProp("", false, cmbavPagatual_Internalname, "Values", cmbavPagatual.ToJavascriptSource(), true);
		}

		/// <summary>
		/// "Last" button: moves the grid to its final page, then refreshes and resends the combo.
		/// </summary>
		protected  void E16GC2( )
		{
			/* Btn_ultimo_Click Routine */
			returnInSub = false;
			subgrddados_lastpage( ) ;
			context.DoAjaxRefresh();
			cmbavPagatual.CurrentValue = StringUtil.Trim( StringUtil.Str( (decimal)(AV38PagAtual), 4, 0));
			AssignProp("", false, cmbavPagatual_Internalname, "Values", cmbavPagatual.ToJavascriptSource(), true);
		}

		/// <summary>
		/// Runs once per record loaded into the grid. It turns the record's fields (the A-prefixed
		/// values) into display strings, sends the row and its security data, and advances the
		/// record counter. Several values are also written as hidden signed tokens via
		/// GetSecureSignedToken, so the posted value can be checked against the one the server
		/// sent.
		/// </summary>
		private void E21GC2( )
		{
			/* Grddados_Load Routine */
			returnInSub = false;
			AV12AuxMigSec = A1879MigSec;
			AssignAttri("", false, "AV12AuxMigSec", StringUtil.LTrimStr( (decimal)(AV12AuxMigSec), 10, 0));
			GxWebStd.gx_hidden_field( context, "gxhash_vAUXMIGSEC", GetSecureSignedToken( "", context.localUtil.Format( (decimal)(AV12AuxMigSec), "ZZZZZZZZZ9"), context));
			// Type 1 and type 2 have fixed texts. Any other type takes its description from the
			// gxdomaintipomigracionnube domain.
			if ( A1888MigTipo == 1 )
			{
				AV49GridMigTipVarChar = "Nueva empresa";
			}
			else if ( A1888MigTipo == 2 )
			{
				AV49GridMigTipVarChar = "Más datos";
			}
			else
			{
				AV49GridMigTipVarChar = gxdomaintipomigracionnube.getDescription(context,A1888MigTipo);
			}
			// Each of states 1 to 4 sets three values: an icon class, an HTML description, and an
			// extra class. State 2 shows no text and adds "icon-spin". Any other state value
			// assigns none of the three, so they keep whatever the previous row or initialize left
			// in them.
			if ( A1883MigEstado == 1 )
			{
				AV10AuxIconeEstado = "ico-hourglass";
				AssignAttri("", false, "AV10AuxIconeEstado", AV10AuxIconeEstado);
				GxWebStd.gx_hidden_field( context, "gxhash_vAUXICONEESTADO", GetSecureSignedToken( "", StringUtil.RTrim( context.localUtil.Format( AV10AuxIconeEstado, "")), context));
				AV8AuxDescricaoEstado = "<span>" + gxdomainestadomigracionnube.getDescription(context,(short)1) + "</span>";
				AssignAttri("", false, "AV8AuxDescricaoEstado", AV8AuxDescricaoEstado);
				GxWebStd.gx_hidden_field( context, "gxhash_vAUXDESCRICAOESTADO", GetSecureSignedToken( "", StringUtil.RTrim( context.localUtil.Format( AV8AuxDescricaoEstado, "")), context));
				AV5AuxAuxiliarEstado = "";
				AssignAttri("", false, "AV5AuxAuxiliarEstado", AV5AuxAuxiliarEstado);
				GxWebStd.gx_hidden_field( context, "gxhash_vAUXAUXILIARESTADO", GetSecureSignedToken( "", StringUtil.RTrim( context.localUtil.Format( AV5AuxAuxiliarEstado, "")), context));
			}
			else if ( A1883MigEstado == 2 )
			{
				AV10AuxIconeEstado = "ico-refresh";
				AssignAttri("", false, "AV10AuxIconeEstado", AV10AuxIconeEstado);
				GxWebStd.gx_hidden_field( context, "gxhash_vAUXICONEESTADO", GetSecureSignedToken( "", StringUtil.RTrim( context.localUtil.Format( AV10AuxIconeEstado, "")), context));
				AV8AuxDescricaoEstado = "";
				AssignAttri("", false, "AV8AuxDescricaoEstado", AV8AuxDescricaoEstado);
				GxWebStd.gx_hidden_field( context, "gxhash_vAUXDESCRICAOESTADO", GetSecureSignedToken( "", StringUtil.RTrim( context.localUtil.Format( AV8AuxDescricaoEstado, "")), context));
				AV5AuxAuxiliarEstado = "icon-spin";
				AssignAttri("", false, "AV5AuxAuxiliarEstado", AV5AuxAuxiliarEstado);
				GxWebStd.gx_hidden_field( context, "gxhash_vAUXAUXILIARESTADO", GetSecureSignedToken( "", StringUtil.RTrim( context.localUtil.Format( AV5AuxAuxiliarEstado, "")), context));
			}
			else if ( A1883MigEstado == 3 )
			{
				AV10AuxIconeEstado = "ico-check";
				AssignAttri("", false, "AV10AuxIconeEstado", AV10AuxIconeEstado);
				GxWebStd.gx_hidden_field( context, "gxhash_vAUXICONEESTADO", GetSecureSignedToken( "", StringUtil.RTrim( context.localUtil.Format( AV10AuxIconeEstado, "")), context));
				AV8AuxDescricaoEstado = "<span>" + gxdomainestadomigracionnube.getDescription(context,(short)3) + "</span>";
				AssignAttri("", false, "AV8AuxDescricaoEstado", AV8AuxDescricaoEstado);
				GxWebStd.gx_hidden_field( context, "gxhash_vAUXDESCRICAOESTADO", GetSecureSignedToken( "", StringUtil.RTrim( context.localUtil.Format( AV8AuxDescricaoEstado, "")), context));
				AV5AuxAuxiliarEstado = "icon-on";
				AssignAttri("", false, "AV5AuxAuxiliarEstado", AV5AuxAuxiliarEstado);
				GxWebStd.gx_hidden_field( context, "gxhash_vAUXAUXILIARESTADO", GetSecureSignedToken( "", StringUtil.RTrim( context.localUtil.Format( AV5AuxAuxiliarEstado, "")), context));
			}
			else if ( A1883MigEstado == 4 )
			{
				AV10AuxIconeEstado = "ico-x";
				AssignAttri("", false, "AV10AuxIconeEstado", AV10AuxIconeEstado);
				GxWebStd.gx_hidden_field( context, "gxhash_vAUXICONEESTADO", GetSecureSignedToken( "", StringUtil.RTrim( context.localUtil.Format( AV10AuxIconeEstado, "")), context));
				AV8AuxDescricaoEstado = "<span>" + gxdomainestadomigracionnube.getDescription(context,(short)4) + "</span>";
				AssignAttri("", false, "AV8AuxDescricaoEstado", AV8AuxDescricaoEstado);
				GxWebStd.gx_hidden_field( context, "gxhash_vAUXDESCRICAOESTADO", GetSecureSignedToken( "", StringUtil.RTrim( context.localUtil.Format( AV8AuxDescricaoEstado, "")), context));
				AV5AuxAuxiliarEstado = "icon-off";
				AssignAttri("", false, "AV5AuxAuxiliarEstado", AV5AuxAuxiliarEstado);
				GxWebStd.gx_hidden_field( context, "gxhash_vAUXAUXILIARESTADO", GetSecureSignedToken( "", StringUtil.RTrim( context.localUtil.Format( AV5AuxAuxiliarEstado, "")), context));
			}
			// The template fills %1 with the icon, %2 with the description and %3 with the extra
			// class. Example for state 3: <i class="ico ico-check icon-on icon-link-sm
			// bcontexto"><span>…</span></i>.
			AV24gridEstado = "<i class=\"ico %1 %3 icon-link-sm bcontexto\">%2</i>";
			AV24gridEstado = StringUtil.Format( AV24gridEstado, AV10AuxIconeEstado, AV8AuxDescricaoEstado, AV5AuxAuxiliarEstado, "", "", "", "", "", "");
			// pnuc450 turns the start and end timestamps into a duration text. A blank result is
			// shown as "-".
			GXt_char1 = AV29gridTiempoMigracion;
			new pnuc450(context ).execute( A1884MigFechaInicio, A1885MigFechaFin, out  GXt_char1) ;
			AV29gridTiempoMigracion = GXt_char1;
			if ( String.IsNullOrEmpty(StringUtil.RTrim( AV29gridTiempoMigracion)) )
			{
				AV29gridTiempoMigracion = "-";
			}
			// The detail link carries the migration's sequence as its parameter. It is
			// URL-encoded, a 6-character checksum is appended, and the result is encrypted with
			// the site key, so hmig008.aspx receives an opaque, tamper-checked query string.
			GXKey = Crypto.GetSiteKey( );
			GXEncryptionTmp = "hmig008.aspx"+UrlEncode(StringUtil.LTrimStr((decimal)(AV12AuxMigSec),10,0));
			AV25gridMasDetalles = "<a class=\"ico ico-eye icon-link-sm bcontexto bcontexto-left\" href=\"" + formatLink("hmig008.aspx") + "?" + UriEncrypt64( GXEncryptionTmp+Crypto.CheckSum( GXEncryptionTmp, 6), GXKey) + "\"><span style=\"min-width:95px;\">Más informaciones</span></a>";
			// Unset dates (DateTime.MinValue) are shown as empty text. Set dates are formatted
			// down to milliseconds.
			if ( ( DateTime.MinValue == A1884MigFechaInicio ) || ( DateTime.MinValue == A1884MigFechaInicio ) )
			{
				AV27gridMigFechaInicio = "";
			}
			else
			{
				AV27gridMigFechaInicio = context.localUtil.Format( A1884MigFechaInicio, "99/99/9999 99:99:99.999");
			}
			if ( ( DateTime.MinValue == A1885MigFechaFin ) || ( DateTime.MinValue == A1885MigFechaFin ) )
			{
				AV26gridMigFechaFin = "";
			}
			else
			{
				AV26gridMigFechaFin = context.localUtil.Format( A1885MigFechaFin, "99/99/9999 99:99:99.999");
			}
			// A blank company name gives an empty cell. Otherwise the trimmed name is shown.
			if ( String.IsNullOrEmpty(StringUtil.RTrim( A1889MigRazSocial)) || String.IsNullOrEmpty(StringUtil.RTrim( A1889MigRazSocial)) )
			{
				AV28gridMigRazSocial = "";
			}
			else
			{
				AV28gridMigRazSocial = StringUtil.Trim( A1889MigRazSocial);
				// Only users of type "A" get the partner prefix. The cell becomes a div holding
				// the partner names span followed by the company name span, and this happens only
				// when S122 found at least one partner key. S122 can set returnInSub to stop the
				// load early.
				if ( StringUtil.StrCmp(AV43VariaveisGlobais.gxTpr_Usrtipo, "A") == 0 )
				{
					/* Execute user subroutine: 'PREENCHECLAVESOCIO' */
					S122 ();
					if (returnInSub) return;
					if ( AV7AuxClaveSocioCollection.Count > 0 )
					{
						AV28gridMigRazSocial = "<div style=\"z-index:auto;\" class=\"bcontexto\">";
						AV28gridMigRazSocial = AV28gridMigRazSocial + "<span style=\"min-width:200px;\">" + StringUtil.Trim( AV13AuxRazaoSocialParceiros) + "</span>";
						AV28gridMigRazSocial += "<span>";
						AV28gridMigRazSocial += StringUtil.Trim( A1889MigRazSocial);
						AV28gridMigRazSocial += "</span>";
						AV28gridMigRazSocial += "</div>";
					}
				}
			}
			// wbStart is set to 45 unless it is -1, before the row is sent.
			if ( ! ( wbStart == -1 ) )
			{
				wbStart = 45;
			}
			// The row content and its security data are sent before the counter advances, so the
			// counter counts rows already written.
			sendrow_452( ) ;
			sendsecurityrow_452( ) ;
			GRDDADOS_nCurrentRecord = (long)((GRDDADOS_nCurrentRecord+1));
			// The partner key collection is sent to the Ajax response after each row, so it
			// reflects the state left by the last row loaded.
			context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV7AuxClaveSocioCollection", AV7AuxClaveSocioCollection);
		}

		/// <summary>
		/// Navigates to hmig001.aspx and sets wjLocDisableFrm to 1 on the context.
		/// </summary>
		protected  void E17GC2( )
		{
			/* 'Btn_Voltar' Routine */
			returnInSub = false;
			CallWebObject(formatLink("hmig001.aspx") );
			context.wjLocDisableFrm = 1;
		}

      /// <summary>
      /// For the migration in AV12AuxMigSec, S122 gathers the distinct trimmed partner keys into
      /// AV7AuxClaveSocioCollection. It then builds AV13AuxRazaoSocialParceiros as "SOCIO(S): "
      /// followed by the comma-separated partner names. The collection and the name text are both
      /// reset first, so nothing carries over from an earlier row.
      /// </summary>
      protected void S122( )
      {
         /* 'BUSCA LSITA DE CLAVES SOCIO DEL EST' Routine */
         AV7AuxClaveSocioCollection.Clear();
         AV6AuxClaveSocio = "";
         AssignAttri("", false, "AV6AuxClaveSocio", AV6AuxClaveSocio);
         AV11AuxMigEmpClaveSocio = "";
         /* Using cursor H00GC4 */
         pr_default.execute(2, new Object[] {AV12AuxMigSec});
         // Cursor 2 is read row by row until its status reports 101. Each row's values are copied
         // out of the single-slot H00GC4 buffers, which the next readNext overwrites.
         while ( (pr_default.getStatus(2) != 101) )
         {
            A1879MigSec = H00GC4_A1879MigSec[0];
            A1895MigEmpClaveSocio = H00GC4_A1895MigEmpClaveSocio[0];
            n1895MigEmpClaveSocio = H00GC4_n1895MigEmpClaveSocio[0];
            AV11AuxMigEmpClaveSocio = StringUtil.Trim( A1895MigEmpClaveSocio);
            // Duplicate check by linear scan: the inner loop stops at the first equal key. Only
            // keys not yet present are added, so insertion order is kept without repeats.
            AV32isTemChave = false;
            AV61GXV1 = 1;
            while ( AV61GXV1 <= AV7AuxClaveSocioCollection.Count )
            {
               AV6AuxClaveSocio = ((string)AV7AuxClaveSocioCollection.Item(AV61GXV1));
               AssignAttri("", false, "AV6AuxClaveSocio", AV6AuxClaveSocio);
               if ( StringUtil.StrCmp(AV6AuxClaveSocio, AV11AuxMigEmpClaveSocio) == 0 )
               {
                  AV32isTemChave = true;
                  if (true) break;
               }
               AV61GXV1 = (int)(AV61GXV1+1);
            }
            if ( ! AV32isTemChave )
            {
               AV7AuxClaveSocioCollection.Add(AV11AuxMigEmpClaveSocio, 0);
            }
            pr_default.readNext(2);
         }
         pr_default.close(2);
         AV13AuxRazaoSocialParceiros = "";
         AssignAttri("", false, "AV13AuxRazaoSocialParceiros", AV13AuxRazaoSocialParceiros);
         GxWebStd.gx_hidden_field( context, "gxhash_vAUXRAZAOSOCIALPARCEIROS", GetSecureSignedToken( "", StringUtil.RTrim( context.localUtil.Format( AV13AuxRazaoSocialParceiros, "")), context));
         // For each collected key, cursor 3 is opened and only its first row is used, because of
         // the break. Keys with no matching row add nothing. The first name found gets the
         // "SOCIO(S): " prefix and later names get ", ". Example: keys K1 and K2 naming A and B
         // give "SOCIO(S): A, B".
         AV31isFirst = true;
         AV62GXV2 = 1;
         while ( AV62GXV2 <= AV7AuxClaveSocioCollection.Count )
         {
            AV6AuxClaveSocio = ((string)AV7AuxClaveSocioCollection.Item(AV62GXV2));
            AssignAttri("", false, "AV6AuxClaveSocio", AV6AuxClaveSocio);
            /* Using cursor H00GC5 */
            pr_default.execute(3, new Object[] {AV6AuxClaveSocio});
            while ( (pr_default.getStatus(3) != 101) )
            {
               A1575SocClaveSocio = H00GC5_A1575SocClaveSocio[0];
               A1577SocRazaoSocial = H00GC5_A1577SocRazaoSocial[0];
               if ( AV31isFirst )
               {
                  AV31isFirst = false;
                  AV13AuxRazaoSocialParceiros = "SOCIO(S): ";
                  AssignAttri("", false, "AV13AuxRazaoSocialParceiros", AV13AuxRazaoSocialParceiros);
                  GxWebStd.gx_hidden_field( context, "gxhash_vAUXRAZAOSOCIALPARCEIROS", GetSecureSignedToken( "", StringUtil.RTrim( context.localUtil.Format( AV13AuxRazaoSocialParceiros, "")), context));
               }
               else
               {
                  AV13AuxRazaoSocialParceiros = AV13AuxRazaoSocialParceiros + ", ";
                  AssignAttri("", false, "AV13AuxRazaoSocialParceiros", AV13AuxRazaoSocialParceiros);
                  GxWebStd.gx_hidden_field( context, "gxhash_vAUXRAZAOSOCIALPARCEIROS", GetSecureSignedToken( "", StringUtil.RTrim( context.localUtil.Format( AV13AuxRazaoSocialParceiros, "")), context));
               }
               AV13AuxRazaoSocialParceiros = AV13AuxRazaoSocialParceiros + StringUtil.Trim( A1577SocRazaoSocial);
               AssignAttri("", false, "AV13AuxRazaoSocialParceiros", AV13AuxRazaoSocialParceiros);
               GxWebStd.gx_hidden_field( context, "gxhash_vAUXRAZAOSOCIALPARCEIROS", GetSecureSignedToken( "", StringUtil.RTrim( context.localUtil.Format( AV13AuxRazaoSocialParceiros, "")), context));
               if (true) break;
            }
            // Cursor 3 is closed after each key because it is executed again with the next key's
            // parameter.
            pr_default.close(3);
            AV62GXV2 = (int)(AV62GXV2+1);
         }
      }

      /// <summary>
      /// Collects the distinct migration sequence numbers returned by cursor 4 for the logged-in
      /// user's partner key into AV46MigSecSocioCollection. The list is cleared first. The
      /// duplicate scan has no break, so it always checks the whole list before deciding to add.
      /// </summary>
      protected void S112( )
      {
         /* 'VERIFICA PARCEIROS EST' Routine */
         AV46MigSecSocioCollection.Clear();
         /* Using cursor H00GC6 */
         pr_default.execute(4, new Object[] {AV43VariaveisGlobais.gxTpr_Usrchaveparceiro});
         while ( (pr_default.getStatus(4) != 101) )
         {
            A1895MigEmpClaveSocio = H00GC6_A1895MigEmpClaveSocio[0];
            n1895MigEmpClaveSocio = H00GC6_n1895MigEmpClaveSocio[0];
            A1879MigSec = H00GC6_A1879MigSec[0];
            AV48isTem = false;
            AV65GXV3 = 1;
            while ( AV65GXV3 <= AV46MigSecSocioCollection.Count )
            {
               AV47MigSecSocio = AV46MigSecSocioCollection.GetNumeric(AV65GXV3);
               if ( AV47MigSecSocio == A1879MigSec )
               {
                  AV48isTem = true;
               }
               AV65GXV3 = (int)(AV65GXV3+1);
            }
            if ( ! AV48isTem )
            {
               AV46MigSecSocioCollection.Add(A1879MigSec, 0);
            }
            pr_default.readNext(4);
         }
         pr_default.close(4);
      }

      /// <summary>
      /// Writes the outer layout table: a first row with the title label inside a "chamada_pag"
      /// div, then a second row whose full-width cell is left open for the nested table2 output.
      /// When wbgen is false, nothing is written here, but wb_table2_10_GC2 is still called with
      /// false so the nested part runs through the same path.
      /// </summary>
      protected void wb_table1_3_GC2( bool wbgen )
      {
         if ( wbgen )
         {
            /* Table start */
            sStyleString = "";
            sStyleString = sStyleString + " width: "+StringUtil.LTrimStr( (decimal)(100), 10, 0)+"%;";
            GxWebStd.gx_table_start( context, tblTable1_Internalname, tblTable1_Internalname, "", "Table", 0, "center", "", 0, 0, sStyleString, "", "", 0);
            context.WriteHtmlText( "<tbody>") ;
            context.WriteHtmlText( "<tr>") ;
            context.WriteHtmlText( "<td>") ;
            GxWebStd.gx_div_start( context, "", 1, 0, "px", 0, "px", "chamada_pag", "left", "top", "", "", "div");
            GxWebStd.gx_label_ctrl( context, lblTxttitulo_Internalname, lblTxttitulo_Caption, "", "", lblTxttitulo_Jsonclick, "'',false,''", "", "", 0, "", 1, 1, 0, "HLP_HMIG007.htm");
            GxWebStd.gx_div_end( context, "left", "top", "div");
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "</tr>") ;
            context.WriteHtmlText( "<tr>") ;
            context.WriteHtmlText( "<td style=\""+CSSHelper.Prettify( "width:100%")+"\">") ;
            wb_table2_10_GC2( true) ;
         }
         else
         {
            wb_table2_10_GC2( false) ;
         }
         return  ;
      }

		/// <summary>
		/// Flushes pending output and closes cursors. The database connections are closed only when
		/// this object is the main program, since a nested call shares its caller's connections.
		/// </summary>
		public override void cleanup( )
		{
			flushBuffer();
			CloseOpenCursors();
			if ( IsMain )
			{
				context.CloseConnections() ;
			}
		}

		protected void CloseOpenCursors( )
		{
		}

		/// <summary>
		/// Sets every field to its empty or default value before use. The state filter starts at 1.
		/// The single-element H00GC* arrays are the row buffers the cursors fill.
		/// </summary>
		public override void initialize( )
		{
			gxfirstwebparm = "";
			gxfirstwebparm_bkp = "";
			sDynURL = "";
			FormProcess = "";
			bodyStyle = "";
			GXKey = "";
			AV22filtroMigRazSocial = "";
			AV21filtroMigFechaInicioIni = DateTime.MinValue;
			AV23filtroMigRuc = "";
			AV17filtroMigEstado = 1;
			AV19filtroMigFechaFinIni = DateTime.MinValue;
			AV43VariaveisGlobais = new SdtVariaveisGlobais(context);
			AV10AuxIconeEstado = "";
			AV8AuxDescricaoEstado = "";
			AV5AuxAuxiliarEstado = "";
			AV7AuxClaveSocioCollection = new GxSimpleCollection<string>();
			AV13AuxRazaoSocialParceiros = "";
			A1895MigEmpClaveSocio = "";
			A1575SocClaveSocio = "";
			A1577SocRazaoSocial = "";
			GX_FocusControl = "";
			Form = new GXWebForm();
			sPrefix = "";
			lblTxtmensagem_Jsonclick = "";
			TempTags = "";
			ClassString = "";
			StyleString = "";
			bttBtnvoltar_Jsonclick = "";
			lblTxbtopo_Jsonclick = "";
			GrddadosContainer = new GXWebGrid( context);
			sStyleString = "";
			sEvt = "";
			EvtGridId = "";
			EvtRowId = "";
			sEvtType = "";
			A1884MigFechaInicio = DateTime.MinValue;
			A1885MigFechaFin = DateTime.MinValue;
			A1889MigRazSocial = "";
			AV24gridEstado = "";
			AV49GridMigTipVarChar = "";
			A1882MigRuc = "";
			AV28gridMigRazSocial = "";
			A1891MigFechaProg = DateTime.MinValue;
			AV27gridMigFechaInicio = "";
			AV26gridMigFechaFin = "";
			AV29gridTiempoMigracion = "";
			AV25gridMasDetalles = "";
			AV59Pgmdesc = "";
			AV58Pgmname = "";
			scmdbuf = "";
			lV22filtroMigRazSocial = "";
			AV46MigSecSocioCollection = new GxSimpleCollection<long>();
			AV55auxfiltroMigFechaInicioFin = DateTime.MinValue;
			AV50auxfiltroMigFechaFinFin = DateTime.MinValue;
			H00GC2_A1891MigFechaProg = new DateTime[] {DateTime.MinValue} ;
			H00GC2_A1882MigRuc = new string[] {""} ;
			H00GC2_A1888MigTipo = new short[1] ;
			H00GC2_A1889MigRazSocial = new string[] {""} ;
			H00GC2_A1885MigFechaFin = new DateTime[] {DateTime.MinValue} ;
			H00GC2_n1885MigFechaFin = new bool[] {false} ;
			H00GC2_A1884MigFechaInicio = new DateTime[] {DateTime.MinValue} ;
			H00GC2_n1884MigFechaInicio = new bool[] {false} ;
			H00GC2_A1883MigEstado = new short[1] ;
			H00GC2_A1879MigSec = new long[1] ;
			GXCCtl = "";
			forbiddenHiddens = new GXProperties();
			hsh = "";
			H00GC3_AGRDDADOS_nRecordCount = new long[1] ;
			AV20filtroMigFechaInicioFin = DateTime.MinValue;
			AV18filtroMigFechaFinFin = DateTime.MinValue;
			AV42TotalRegistors = "";
			GXEncryptionTmp = "";
			AV39SDTBRead = new SdtSDTBread(context);
			AV44WebSession = context.GetSession();
			AV9auxHTML = "";
			GXt_char1 = "";
			AV6AuxClaveSocio = "";
			AV11AuxMigEmpClaveSocio = "";
			H00GC4_A1886MigEmpCodigoInHouse = new long[1] ;
			H00GC4_A1879MigSec = new long[1] ;
			H00GC4_A1895MigEmpClaveSocio = new string[] {""} ;
			H00GC4_n1895MigEmpClaveSocio = new bool[] {false} ;
			H00GC5_A1574SocSequencial = new long[1] ;
			H00GC5_A1575SocClaveSocio = new string[] {""} ;
			H00GC5_A1577SocRazaoSocial = new string[] {""} ;
			H00GC6_A1886MigEmpCodigoInHouse = new long[1] ;
			H00GC6_A1895MigEmpClaveSocio = new string[] {""} ;
			H00GC6_n1895MigEmpClaveSocio = new bool[] {false} ;
			H00GC6_A1879MigSec = new long[1] ;
			lblTxttitulo_Jsonclick = "";
			bttBtnpesquisar_Jsonclick = "";
			subGrddados_Linesclass = "";
			GrddadosColumn = new GXWebColumn();
			bttBtn_primeiro_Jsonclick = "";
			bttBtn_anterior_Jsonclick = "";
			bttBtn_proximo_Jsonclick = "";
			bttBtn_ultimo_Jsonclick = "";
			lblTextblock3_Jsonclick = "";
			lblTextblock2_Jsonclick = "";
			lblTextblock666_Jsonclick = "";
			lblTxbfiltrorazonsocial_Jsonclick = "";
			lblTxbfiltrofechainicio_Jsonclick = "";
			lblTxbfiltrofechainiciohifem_Jsonclick = "";
			lblTxbfiltroruc_Jsonclick = "";
			lblTxbfiltroestado_Jsonclick = "";
			lblTxbfiltrofechafin_Jsonclick = "";
			lblTxbfiltrofechafinhifem_Jsonclick = "";
			BackMsgLst = new msglist();
			LclMsgLst = new msglist();
			GrddadosRow = new GXWebRow();
			ROClassString = "";
			// The buffer groups are listed in cursor order, 0 to 4. execute(2), execute(3) and
			// execute(4) in S122 and S112 rely on that position, so reordering the groups would
			// route rows into the wrong buffers.
			pr_default = new DataStoreProvider(context, new hmig007__default(),
				new Object[][] {
					new Object[] {
					H00GC2_A1891MigFechaProg, H00GC2_A1882MigRuc, H00GC2_A1888MigTipo, H00GC2_A1889MigRazSocial, H00GC2_A1885MigFechaFin, H00GC2_n1885MigFechaFin, H00GC2_A1884MigFechaInicio, H00GC2_n1884MigFechaInicio, H00GC2_A1883MigEstado, H00GC2_A1879MigSec
					}
					, new Object[] {
					H00GC3_AGRDDADOS_nRecordCount
					}
					, new Object[] {
					H00GC4_A1886MigEmpCodigoInHouse, H00GC4_A1879MigSec, H00GC4_A1895MigEmpClaveSocio, H00GC4_n1895MigEmpClaveSocio
					}
					, new Object[] {
					H00GC5_A1574SocSequencial, H00GC5_A1575SocClaveSocio, H00GC5_A1577SocRazaoSocial
					}
					, new Object[] {
					H00GC6_A1886MigEmpCodigoInHouse, H00GC6_A1895MigEmpClaveSocio, H00GC6_n1895MigEmpClaveSocio, H00GC6_A1879MigSec
					}
				}
			);
			AV59Pgmdesc = "Migraciones ya realizadas";
			AV58Pgmname = "HMIG007";
			AV59Pgmdesc = "Migraciones ya realizadas";
			AV58Pgmname = "HMIG007";
			context.Gx_err = 0;
			// The grid's computed columns and the page totals are set read-only. They display
			// derived values and are not meant for input.
			edtavGridestado_Enabled = 0;
			edtavGridmigtipvarchar_Enabled = 0;
			edtavGridmigrazsocial_Enabled = 0;
			edtavGridtiempomigracion_Enabled = 0;
			edtavGridmasdetalles_Enabled = 0;
			edtavTotalregistors_Enabled = 0;
			edtavTotalpaginas_Enabled = 0;
		}
	}

}
