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
		/// Refresh routine. The gx_refresh_fired flag makes it run once per request even if the
		/// refresh is raised again. It rebuilds the page combo, the totals and the state of the
		/// four paging buttons from the grid's current page and page count.
		/// </summary>
		protected  void E20GC2( )
		{
			/* Refresh Routine */
			if ( ! gx_refresh_fired )
			{
				gx_refresh_fired = true;
				returnInSub = false;
				// DateTime.MinValue means the filter is empty. In that case the aux bound is not
				// touched and keeps whatever value it already had.
				if ( ! ( DateTime.MinValue == AV20filtroMigFechaInicioFin ) )
				{
					AV55auxfiltroMigFechaInicioFin = AV20filtroMigFechaInicioFin;
					AssignAttri("", false, "AV55auxfiltroMigFechaInicioFin", context.localUtil.TToC( AV55auxfiltroMigFechaInicioFin, 8, 12, 0, 3, "/", ":", " "));
					// A set end filter is pushed forward by 59 seconds and a further 0.999 so
					// records stamped later within the entered end minute still match; for example
					// 10:30 becomes 10:30:59.999. Only the last AssignAttri value matters to the
					// client.
					AV55auxfiltroMigFechaInicioFin = DateTimeUtil.TAdd( AV55auxfiltroMigFechaInicioFin, 59);
					AssignAttri("", false, "AV55auxfiltroMigFechaInicioFin", context.localUtil.TToC( AV55auxfiltroMigFechaInicioFin, 8, 12, 0, 3, "/", ":", " "));
					AV55auxfiltroMigFechaInicioFin = DateTimeUtil.TAddMs( AV55auxfiltroMigFechaInicioFin, 0.999);
					AssignAttri("", false, "AV55auxfiltroMigFechaInicioFin", context.localUtil.TToC( AV55auxfiltroMigFechaInicioFin, 8, 12, 0, 3, "/", ":", " "));
				}
				if ( ! ( DateTime.MinValue == AV18filtroMigFechaFinFin ) )
				{
					AV50auxfiltroMigFechaFinFin = AV18filtroMigFechaFinFin;
					AssignAttri("", false, "AV50auxfiltroMigFechaFinFin", context.localUtil.TToC( AV50auxfiltroMigFechaFinFin, 8, 12, 0, 3, "/", ":", " "));
					AV50auxfiltroMigFechaFinFin = DateTimeUtil.TAdd( AV50auxfiltroMigFechaFinFin, 59);
					AssignAttri("", false, "AV50auxfiltroMigFechaFinFin", context.localUtil.TToC( AV50auxfiltroMigFechaFinFin, 8, 12, 0, 3, "/", ":", " "));
					AV50auxfiltroMigFechaFinFin = DateTimeUtil.TAddMs( AV50auxfiltroMigFechaFinFin, 0.999);
					AssignAttri("", false, "AV50auxfiltroMigFechaFinFin", context.localUtil.TToC( AV50auxfiltroMigFechaFinFin, 8, 12, 0, 3, "/", ":", " "));
				}
				GXt_char1 = AV9auxHTML;
				new pnuc038(context ).execute( "", out  GXt_char1) ;
				AV9auxHTML = GXt_char1;
				// The message label is replaced only when pnuc038 returns non-blank text.
				// Otherwise it keeps its current caption.
				if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV9auxHTML)) )
				{
					lblTxtmensagem_Caption = AV9auxHTML;
					AssignProp("", false, lblTxtmensagem_Internalname, "Caption", lblTxtmensagem_Caption, true);
				}
				// Rows per page must be set before the page count is read, because the count is
				// derived from it.
				subGrddados_Rows = AV33Mostrando2;
				GxWebStd.gx_hidden_field( context, "GRDDADOS_Rows", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGrddados_Rows), 6, 0, ".", "")));
				cmbavPagatual.removeAllItems();
				AV41TotalPaginas = (short)(subGrddados_fnc_Pagecount( ));
				AssignAttri("", false, "AV41TotalPaginas", StringUtil.LTrimStr( (decimal)(AV41TotalPaginas), 4, 0));
				// With no pages the combo is disabled and shows a single "0", and both the current
				// page and the total are forced to 0.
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
					// Fills the page combo with a window of up to five pages on each side of the
					// current page, clipped to 1..page count. For example, page 3 of 20 lists 1 to
					// 8, and page 18 of 20 lists 13 to 20.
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
				AV42TotalRegistors = StringUtil.Trim( StringUtil.Str( (decimal)(subGrddados_fnc_Recordcount( )), 10, 0));
				AssignAttri("", false, "AV42TotalRegistors", AV42TotalRegistors);
				// On page 1, first and previous are always off. Next and last are on only when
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
					// On the last page (not page 1), only first and previous are active.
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
				// The combo value is set after the item list is rebuilt, so the selection is one
				// of the listed pages.
				cmbavPagatual.CurrentValue = StringUtil.Trim( StringUtil.Str( (decimal)(AV38PagAtual), 4, 0));
				AssignProp("", false, cmbavPagatual_Internalname, "Values", cmbavPagatual.ToJavascriptSource(), true);
			}
		}

		/// <summary>
		/// Returns to page 1 and reapplies the rows-per-page value before refreshing. A smaller
		/// page count then cannot leave the grid on a page that no longer exists.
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
		/// Jumps straight to the page chosen in the combo.
		/// </summary>
		protected  void E12GC2( )
		{
			/* Pagatual1_Click Routine */
			returnInSub = false;
			subgrddados_gotopage( AV38PagAtual) ;
		}

		/// <summary>
		/// Each paging button moves the grid, then refreshes. The refresh rebuilds the combo and
		/// buttons, and the combo value is sent again so it shows the new page.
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

		protected  void E14GC2( )
		{
			/* Btn_anterior_Click Routine */
			returnInSub = false;
			subgrddados_previouspage( ) ;
			context.DoAjaxRefresh();
			cmbavPagatual.CurrentValue = StringUtil.Trim( StringUtil.Str( (decimal)(AV38PagAtual), 4, 0));
			AssignProp("", false, cmbavPagatual_Internalname, "Values", cmbavPagatual.ToJavascriptSource(), true);
		}

		protected  void E15GC2( )
		{
			/* Btn_proximo_Click Routine */
			returnInSub = false;
			subgrddados_nextpage( ) ;
			context.DoAjaxRefresh();
			cmbavPagatual.CurrentValue = StringUtil.Trim( StringUtil.Str( (decimal)(AV38PagAtual), 4, 0));
			AssignProp("", false, cmbavPagatual_Internalname, "Values", cmbavPagatual.ToJavascriptSource(), true);
		}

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
		/// Runs once per loaded grid row. It builds the display cells from the row's migration
		/// fields before the row is sent.
		/// </summary>
		private void E21GC2( )
		{
			/* Grddados_Load Routine */
			returnInSub = false;
			AV12AuxMigSec = A1879MigSec;
			AssignAttri("", false, "AV12AuxMigSec", StringUtil.LTrimStr( (decimal)(AV12AuxMigSec), 10, 0));
			// A signed token of each hidden row value is written alongside it so the value can be
			// checked when it comes back on postback. Any new hidden value needs the same pairing.
			GxWebStd.gx_hidden_field( context, "gxhash_vAUXMIGSEC", GetSecureSignedToken( "", context.localUtil.Format( (decimal)(AV12AuxMigSec), "ZZZZZZZZZ9"), context));
			// Types 1 and 2 have fixed labels. Any other type takes its text from the
			// migration-type domain.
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
			// States 1 to 4 each set an icon, a text and an extra class. State 2 shows no text,
			// only the icon with "icon-spin". A state outside 1 to 4 sets none of the three here.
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
			// %1 is the icon class, %2 the state text and %3 the extra class, for example "ico
			// ico-check icon-on ...".
			AV24gridEstado = "<i class=\"ico %1 %3 icon-link-sm bcontexto\">%2</i>";
			AV24gridEstado = StringUtil.Format( AV24gridEstado, AV10AuxIconeEstado, AV8AuxDescricaoEstado, AV5AuxAuxiliarEstado, "", "", "", "", "", "");
			GXt_char1 = AV29gridTiempoMigracion;
			// An empty result from pnuc450 for the start and end times is shown as "-" so the cell
			// is never blank.
			new pnuc450(context ).execute( A1884MigFechaInicio, A1885MigFechaFin, out  GXt_char1) ;
			AV29gridTiempoMigracion = GXt_char1;
			if ( String.IsNullOrEmpty(StringUtil.RTrim( AV29gridTiempoMigracion)) )
			{
				AV29gridTiempoMigracion = "-";
			}
			// The detail link carries the migration key with a 6-character checksum appended,
			// encrypted with the site key. hmig008 therefore receives it encrypted rather than as
			// plain text in the query string.
			GXKey = Crypto.GetSiteKey( );
			GXEncryptionTmp = "hmig008.aspx"+UrlEncode(StringUtil.LTrimStr((decimal)(AV12AuxMigSec),10,0));
			AV25gridMasDetalles = "<a class=\"ico ico-eye icon-link-sm bcontexto bcontexto-left\" href=\"" + formatLink("hmig008.aspx") + "?" + UriEncrypt64( GXEncryptionTmp+Crypto.CheckSum( GXEncryptionTmp, 6), GXKey) + "\"><span style=\"min-width:95px;\">Más informaciones</span></a>";
			// An unset start date (MinValue) is shown as an empty cell, not as a formatted minimum
			// date.
			if ( ( DateTime.MinValue == A1884MigFechaInicio ) || ( DateTime.MinValue == A1884MigFechaInicio ) )
			{
				AV27gridMigFechaInicio = "";
			}
			else
			{
				AV27gridMigFechaInicio = context.localUtil.Format( A1884MigFechaInicio, "99/99/9999 99:99:99.999");
			}
			// The same rule applies to the end date.
			if ( ( DateTime.MinValue == A1885MigFechaFin ) || ( DateTime.MinValue == A1885MigFechaFin ) )
			{
				AV26gridMigFechaFin = "";
			}
			else
			{
				AV26gridMigFechaFin = context.localUtil.Format( A1885MigFechaFin, "99/99/9999 99:99:99.999");
			}
			// A blank company name leaves the cell empty and skips the partner lookup.
			if ( String.IsNullOrEmpty(StringUtil.RTrim( A1889MigRazSocial)) || String.IsNullOrEmpty(StringUtil.RTrim( A1889MigRazSocial)) )
			{
				AV28gridMigRazSocial = "";
			}
			else
			{
				AV28gridMigRazSocial = StringUtil.Trim( A1889MigRazSocial);
				// Only users of type "A" get partner details. If S122 fills at least one partner
				// key, the cell shows the partner name above the company name. Otherwise it stays
				// as the plain trimmed company name.
				if ( StringUtil.StrCmp(AV43VariaveisGlobais.gxTpr_Usrtipo, "A") == 0 )
				{
					/* Execute user subroutine: 'PREENCHECLAVESOCIO' */
					S122 ();
					// If the subroutine asks to return, this row is neither sent nor counted.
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
			if ( ! ( wbStart == -1 ) )
			{
				wbStart = 45;
			}
			// The row and its security hashes are sent before the record counter is advanced. The
			// counter therefore still holds this row's position while it is written.
			sendrow_452( ) ;
			sendsecurityrow_452( ) ;
			GRDDADOS_nCurrentRecord = (long)((GRDDADOS_nCurrentRecord+1));
			// The partner-key collection is sent to the client after every row. The client sees
			// the value left by the last row loaded.
			context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV7AuxClaveSocioCollection", AV7AuxClaveSocioCollection);
		}

		/// <summary>
		/// Goes back to hmig001.
		/// </summary>
		protected  void E17GC2( )
		{
			/* 'Btn_Voltar' Routine */
			returnInSub = false;
			CallWebObject(formatLink("hmig001.aspx") );
			context.wjLocDisableFrm = 1;
		}
	}

}
