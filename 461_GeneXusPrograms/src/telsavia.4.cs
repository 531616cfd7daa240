/*
 * Drives a search page that lists call records by filter, with paging, a detail link per row and a
 * RabbitMQ status label. E11CF2 checks the filters, fills in a missing date bound and asks for an
 * Ajax refresh. The refresh handler E22CF2 then loads one page of XML through pnuc363, parses it
 * with S142 and keeps the result in the web session under "&SDTLLAMADA". It counts pages with
 * S152, rebuilds the page combo and sets the navigation buttons. The paging events only change
 * AV27PagAtual and refresh, and the row events all go through S162. AV48isErroData is the shared
 * flag that stops the data load while the filters are invalid.
 */
using System;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.HtmlControls;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Base;
using GeneXus.Controls;
using GeneXus.Controls.WebDataComponents;
using GeneXus.Controls.WebControlTags;
using GeneXus.Data;
using GeneXus.Data.Events;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.DB;
using GeneXus.Data.NTier;
using GeneXus.Encryption;
using GeneXus.Http;
using GeneXus.Http.Client;
using GeneXus.Http.HttpResponse;
using GeneXus.Images;
using GeneXus.Programs;
using GeneXus.MinDot;
using GeneXus.MinDot.ParseElements;
using GeneXus.Procedure;
using GeneXus.Printer;
using GeneXus.Printer.GxGraphic;
using GeneXus.Resources;
using GeneXus.Security;
using GeneXus.Search;
using GeneXus.Services;
using GeneXus.Storage;
using GeneXus.Utils;
using GeneXus.Web;
using GeneXus.Razor;
using GeneXus.Data.ADO;
using GeneXus.Reorg;
using GeneXus.Encryption;
using GeneXus.Text;
using GeneXus.Metadata;
using System.Security.Principal;
using System.Runtime.Remoting.Services;
using GeneXus.XML;
using GeneXus.XML.Xsd;
namespace GeneXus.Programs {
	public partial class telsavia : GXDataArea , System.Web.SessionState.IRequiresSessionState
	{
		/// <summary>
		/// Resets paging to page 1, then completes and checks the date range before any data is
		/// loaded. The checks run as an if/else chain, so only the first failing rule sets its
		/// message.
		/// </summary>
		protected void E11CF2( )
		{
			AV27PagAtual = 1;
			AssignAttri("", false, "AV27PagAtual", StringUtil.LTrimStr( (decimal)(AV27PagAtual), 9, 0));
			AV30TotalRegistros = "0";
			AssignAttri("", false, "AV30TotalRegistros", AV30TotalRegistros);
			AV29TotalPaginas = 0;
			AssignAttri("", false, "AV29TotalPaginas", StringUtil.LTrimStr( (decimal)(AV29TotalPaginas), 18, 0));
			// E22CF2 sets this back to false once it has loaded data.
			AV72isRefresh = true;
			AssignAttri("", false, "AV72isRefresh", AV72isRefresh);
			// With only a start date, the end takes the same value, so the range is a single
			// instant.
			if ( ! ( DateTime.MinValue == AV10FilDtaHraInicial ) )
			{
				if ( DateTime.MinValue == AV9FilDtaHraFinal )
				{
					AV9FilDtaHraFinal = AV10FilDtaHraInicial;
					AssignAttri("", false, "AV9FilDtaHraFinal", context.localUtil.TToC( AV9FilDtaHraFinal, 8, 5, 0, 3, "/", ":", " "));
				}
			}
			// With only an end date, the start becomes the end minus 3600 seconds; for example, an
			// end of 10:00 gives a start of 09:00.
			if ( ! ( DateTime.MinValue == AV9FilDtaHraFinal ) )
			{
				if ( DateTime.MinValue == AV10FilDtaHraInicial )
				{
					AV10FilDtaHraInicial = AV9FilDtaHraFinal;
					AssignAttri("", false, "AV10FilDtaHraInicial", context.localUtil.TToC( AV10FilDtaHraInicial, 8, 5, 0, 3, "/", ":", " "));
					AV10FilDtaHraInicial = DateTimeUtil.TAdd( AV10FilDtaHraInicial, -3600);
					AssignAttri("", false, "AV10FilDtaHraInicial", context.localUtil.TToC( AV10FilDtaHraInicial, 8, 5, 0, 3, "/", ":", " "));
				}
			}
			// Taken after the bounds are filled, so a single given date never yields a huge span.
			// When both dates are empty the difference is between two MinValues, which is 0.
			AV47DiferencaSegundos = DateTimeUtil.TDiff( AV9FilDtaHraFinal, AV10FilDtaHraInicial);
			// Passes if any one of branch code, RUT, PDE or a date is given. AV20FilReqTipo and
			// the other filters do not count toward this rule.
			if ( (0==AV11FilEmpCodigo) && String.IsNullOrEmpty(StringUtil.RTrim( AV12FilReqRuc)) && (0==AV16FilPdeCodigo) && (DateTime.MinValue==AV10FilDtaHraInicial) && (DateTime.MinValue==AV9FilDtaHraFinal) )
			{
				AV48isErroData = true;
				AssignAttri("", false, "AV48isErroData", AV48isErroData);
				GXt_char4 = "";
				new pnuc037(context ).execute(  "¡Filtro obligatorio no informado! Es necesario informar o Código Sucursal, o RUT, o PDE o Fecha.", 3, "", out  GXt_char4) ;
				lblTxtmensagem_Caption = GXt_char4;
				AssignProp("", false, lblTxtmensagem_Internalname, "Caption", lblTxtmensagem_Caption, true);
			}
			else if ( ( StringUtil.Len( AV12FilReqRuc) != 12 ) && ! String.IsNullOrEmpty(StringUtil.RTrim( AV12FilReqRuc)) )
			{
				AV48isErroData = true;
				AssignAttri("", false, "AV48isErroData", AV48isErroData);
				GXt_char4 = "";
				new pnuc037(context ).execute(  "RUT debe tener 12 caracteres!", 3, "", out  GXt_char4) ;
				lblTxtmensagem_Caption = GXt_char4;
				AssignProp("", false, lblTxtmensagem_Internalname, "Caption", lblTxtmensagem_Caption, true);
			}
			else if ( AV10FilDtaHraInicial > AV9FilDtaHraFinal )
			{
				AV48isErroData = true;
				AssignAttri("", false, "AV48isErroData", AV48isErroData);
				GXt_char4 = "";
				new pnuc037(context ).execute(  "Fecha Inicial no puede ser mayor que Fecha Final.", 3, "", out  GXt_char4) ;
				lblTxtmensagem_Caption = GXt_char4;
				AssignProp("", false, lblTxtmensagem_Internalname, "Caption", lblTxtmensagem_Caption, true);
			}
			else if ( ! ( AV47DiferencaSegundos <= 1296000 ) )
			{
				AV48isErroData = true;
				AssignAttri("", false, "AV48isErroData", AV48isErroData);
				GXt_char4 = "";
				new pnuc037(context ).execute(  "Filtro de fecha no puede superar 15 días.", 3, "", out  GXt_char4) ;
				lblTxtmensagem_Caption = GXt_char4;
				AssignProp("", false, lblTxtmensagem_Internalname, "Caption", lblTxtmensagem_Caption, true);
			}
			else
			{
				// Only this branch clears the flag, and the refresh it requests is what lets
				// E22CF2 run the query.
				AV48isErroData = false;
				AssignAttri("", false, "AV48isErroData", AV48isErroData);
				context.DoAjaxRefresh();
			}
			// Drops the stored list, so the session never holds rows from a filter that was
			// rejected.
			if ( AV48isErroData )
			{
				AV32WebSession.Remove("&SDTLLAMADA");
			}
		}

		/// <summary>
		/// The gx_refresh_fired guard makes the body run at most once per request, even if more
		/// than one refresh is raised.
		/// </summary>
		protected void E22CF2( )
		{
			if ( gx_refresh_fired )
			{
				return  ;
			}
			gx_refresh_fired = true;
			S122 ();
			if (returnInSub) return;
			// Runs once per page session. It shows the RabbitMQ status and injects a script that
			// raises the 'VERIFICARABBIT' event every 120000 ms, which is two minutes.
			if ( ! AV73isEntrou )
			{
				AV73isEntrou = true;
				AssignAttri("", false, "AV73isEntrou", AV73isEntrou);
				S132 ();
				if (returnInSub) return;
				lblJs_Caption = "<script>$(document).ready(function () {let verRabbit = function() { gx.evt.execEvt('',false,'E\\'VERIFICARABBIT\\'.',this);};setInterval(verRabbit, 120000);});</script>";
				AssignProp("", false, lblJs_Internalname, "Caption", lblJs_Caption, true);
			}
			// Data is queried only when the last filter check passed and the page has been
			// entered.
			if ( ( ! AV48isErroData ) && ( AV73isEntrou ) )
			{
				AV72isRefresh = false;
				AssignAttri("", false, "AV72isRefresh", AV72isRefresh);
				// Any non-empty HTML returned by pnuc038 replaces the message label text.
				GXt_char4 = AV5auxHTML;
				new pnuc038(context ).execute(  "", out  GXt_char4) ;
				AV5auxHTML = GXt_char4;
				if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV5auxHTML)) )
				{
					lblTxtmensagem_Caption = AV5auxHTML;
					AssignProp("", false, lblTxtmensagem_Internalname, "Caption", lblTxtmensagem_Caption, true);
				}
				// Page 0 is what an empty result leaves behind, so the next load starts again from
				// page 1.
				if ( ( AV27PagAtual == 0 ) || ( AV27PagAtual == 0 ) )
				{
					AV27PagAtual = 1;
					AssignAttri("", false, "AV27PagAtual", StringUtil.LTrimStr( (decimal)(AV27PagAtual), 9, 0));
				}
				// Fetches the current page, sized by AV24Mostrando2, as an XML fragment. The SQL,
				// exception and error outputs are filled here but are not checked in this handler.
				new pnuc363(context ).execute(  AV20FilReqTipo,  AV11FilEmpCodigo,  AV12FilReqRuc,  AV16FilPdeCodigo,  AV19FilReqServidor,  AV10FilDtaHraInicial,  AV9FilDtaHraFinal,  AV15FilKB,  AV21FilReqTmpProcessamento,  AV18FilReqQtdDocumentos,  AV27PagAtual,  AV24Mostrando2,  AV77IdentificadorInHouse,  AV81MetodoAPI, out  AV63XML, out  AV65SQLFinal, out  AV66Excepcion, out  AV64ErrorDsc) ;
				AssignAttri("", false, "AV63XML", AV63XML);
				// A signed token of the XML is written to a hidden field next to the value sent to
				// the client.
				GxWebStd.gx_hidden_field( context, "gxhash_vXML", GetSecureSignedToken( "", AV63XML, context));
				S142 ();
				if (returnInSub) return;
				// The session copy is what E11CF2 removes when a filter check fails.
				AV32WebSession.Set("&SDTLLAMADA", AV51SDTLLAMADA.ToXml(false, true, "SDTLlamada", ""));
				subGrddados_Rows = AV24Mostrando2;
				// The combo is rebuilt from empty on each load. S152 must run first because it
				// sets AV29TotalPaginas and AV67Total, which the code below reads.
				cmbavPagatual.removeAllItems();
				S152 ();
				if (returnInSub) return;
				// No rows: the combo is disabled with a single "0" item, and both the current and
				// total page are 0.
				if ( AV29TotalPaginas == 0 )
				{
					cmbavPagatual.Enabled = 0;
					AssignProp("", false, cmbavPagatual_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(cmbavPagatual.Enabled), 5, 0), true);
					cmbavPagatual.addItem("0", "0", 0);
					AV29TotalPaginas = 0;
					AssignAttri("", false, "AV29TotalPaginas", StringUtil.LTrimStr( (decimal)(AV29TotalPaginas), 18, 0));
					AV27PagAtual = 0;
					AssignAttri("", false, "AV27PagAtual", StringUtil.LTrimStr( (decimal)(AV27PagAtual), 9, 0));
				}
				else if ( AV29TotalPaginas == 1 )
				{
					cmbavPagatual.Enabled = 0;
					AssignProp("", false, cmbavPagatual_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(cmbavPagatual.Enabled), 5, 0), true);
					cmbavPagatual.addItem("1", "1", 0);
					AV27PagAtual = 1;
					AssignAttri("", false, "AV27PagAtual", StringUtil.LTrimStr( (decimal)(AV27PagAtual), 9, 0));
					AV29TotalPaginas = 1;
					AssignAttri("", false, "AV29TotalPaginas", StringUtil.LTrimStr( (decimal)(AV29TotalPaginas), 18, 0));
				}
				else
				{
					// Lists the pages within 5 of the current one, clipped to the range from 1 to
					// the total. For example, page 3 of 20 offers pages 1 to 8. The current page
					// is saved and restored around the loop.
					cmbavPagatual.Enabled = 1;
					AssignProp("", false, cmbavPagatual_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(cmbavPagatual.Enabled), 5, 0), true);
					AV71AuxPagAtual = AV27PagAtual;
					AV22i = (short)(AV27PagAtual-5);
					while ( AV22i <= AV27PagAtual+5 )
					{
						if ( ( AV22i > 0 ) && ( AV22i <= AV29TotalPaginas ) )
						{
							cmbavPagatual.addItem(StringUtil.Trim( StringUtil.Str( (decimal)(AV22i), 9, 0)), StringUtil.Trim( StringUtil.Str( (decimal)(AV22i), 4, 0)), 0);
						}
						AV22i = (short)(AV22i+1);
					}
					AV27PagAtual = AV71AuxPagAtual;
					AssignAttri("", false, "AV27PagAtual", StringUtil.LTrimStr( (decimal)(AV27PagAtual), 9, 0));
				}
				// Shows the total with thousands grouping; for example, 1234567 is shown as
				// 1,234,567.
				AV30TotalRegistros = StringUtil.Trim( context.localUtil.Format( (decimal)(AV67Total), "ZZZ,ZZZ,ZZZ,ZZZ,ZZZ,ZZ9"));
				AssignAttri("", false, "AV30TotalRegistros", AV30TotalRegistros);
				// On page 1, first and previous are disabled, and next and last are enabled only
				// if there is more than one page. With no rows, the page and the total are both 0,
				// so the second branch matches instead.
				if ( AV27PagAtual == 1 )
				{
					bttBtn_primeiro_Class = "paginacao_inativa";
					AssignProp("", false, bttBtn_primeiro_Internalname, "Class", bttBtn_primeiro_Class, true);
					bttBtn_primeiro_Enabled = 0;
					AssignProp("", false, bttBtn_primeiro_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(bttBtn_primeiro_Enabled), 5, 0), true);
					bttBtn_anterior_Class = "paginacao_inativa";
					AssignProp("", false, bttBtn_anterior_Internalname, "Class", bttBtn_anterior_Class, true);
					bttBtn_anterior_Enabled = 0;
					AssignProp("", false, bttBtn_anterior_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(bttBtn_anterior_Enabled), 5, 0), true);
					if ( AV29TotalPaginas > 1 )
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
				else if ( AV27PagAtual == AV29TotalPaginas )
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
		}

		/// <summary>
		/// Starts the query over from page 1 and moves focus to the request type filter.
		/// </summary>
		protected void E12CF2( )
		{
			AV27PagAtual = 1;
			AssignAttri("", false, "AV27PagAtual", StringUtil.LTrimStr( (decimal)(AV27PagAtual), 9, 0));
			AV70isExecRefresh = false;
			GX_FocusControl = cmbavFilreqtipo_Internalname;
			AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
			context.DoAjaxSetFocus(GX_FocusControl);
			context.DoAjaxRefresh();
		}

		/// <summary>
		/// Reloads the current page with the current filters.
		/// </summary>
		protected void E13CF2( )
		{
			AV70isExecRefresh = false;
			context.DoAjaxRefresh();
		}

		/// <summary>
		/// First page button.
		/// </summary>
		protected void E14CF2( )
		{
			AV27PagAtual = 1;
			AssignAttri("", false, "AV27PagAtual", StringUtil.LTrimStr( (decimal)(AV27PagAtual), 9, 0));
			AV70isExecRefresh = false;
			context.DoAjaxRefresh();
		}

		/// <summary>
		/// There is no lower bound here. The value stays at 1 or above because E22CF2 disables the
		/// previous button on page 1 and turns page 0 back into 1.
		/// </summary>
		protected void E15CF2( )
		{
			AV27PagAtual = (int)(AV27PagAtual-1);
			AssignAttri("", false, "AV27PagAtual", StringUtil.LTrimStr( (decimal)(AV27PagAtual), 9, 0));
			AV70isExecRefresh = false;
			context.DoAjaxRefresh();
		}

		/// <summary>
		/// Next page button, which E22CF2 disables on the last page.
		/// </summary>
		protected void E16CF2( )
		{
			AV27PagAtual = (int)(AV27PagAtual+1);
			AssignAttri("", false, "AV27PagAtual", StringUtil.LTrimStr( (decimal)(AV27PagAtual), 9, 0));
			AV70isExecRefresh = false;
			context.DoAjaxRefresh();
		}

		/// <summary>
		/// Jumps to the page count worked out by S152 during the last refresh.
		/// </summary>
		protected void E17CF2( )
		{
			AV27PagAtual = (int)(AV29TotalPaginas);
			AssignAttri("", false, "AV27PagAtual", StringUtil.LTrimStr( (decimal)(AV27PagAtual), 9, 0));
			AV70isExecRefresh = false;
			context.DoAjaxRefresh();
		}

		/// <summary>
		/// E23CF2 to E29CF2 share this same body: each one only runs the detail routine S162 on the
		/// row values currently loaded.
		/// </summary>
		protected void E23CF2( )
		{
			S162 ();
			if (returnInSub) return;
		}

		protected void E24CF2( )
		{
			S162 ();
			if (returnInSub) return;
		}

		protected void E25CF2( )
		{
			S162 ();
			if (returnInSub) return;
		}

		protected void E26CF2( )
		{
			S162 ();
			if (returnInSub) return;
		}

		protected void E27CF2( )
		{
			S162 ();
			if (returnInSub) return;
		}

		protected void E28CF2( )
		{
			S162 ();
			if (returnInSub) return;
		}

		/// <summary>
		/// With the flag set, E22CF2 skips the data load until E11CF2 clears the flag after a valid
		/// filter.
		/// </summary>
		protected void E18CF2( )
		{
			AV48isErroData = true;
			AssignAttri("", false, "AV48isErroData", AV48isErroData);
			S122 ();
			if (returnInSub) return;
		}

		protected void E29CF2( )
		{
			S162 ();
			if (returnInSub) return;
		}

		/// <summary>
		/// Sets the same error flag as E18CF2, then refreshes the RabbitMQ status label through
		/// S132.
		/// </summary>
		protected void E19CF2( )
		{
			AV48isErroData = true;
			AssignAttri("", false, "AV48isErroData", AV48isErroData);
			S132 ();
			if (returnInSub) return;
		}

		/// <summary>
		/// The label reads Online only if connect reports a connection. That connection is closed
		/// and desconectar is called on a new instance. Any exception in the block, including one
		/// thrown after Online was set, leaves the label at Offline.
		/// </summary>
		protected void S132( )
		{
			/* 'ESTADORABBIT' Routine */
			returnInSub = false;
			try
			{
				GxRabbitConexao = new SdtGxRabbit(context).connect();
				if ( GxRabbitConexao.estaconectado() )
				{
					lblTxbstatusrabbit_Caption = "Online";
					AssignProp("", false, lblTxbstatusrabbit_Internalname, "Caption", lblTxbstatusrabbit_Caption, true);
					lblTxbstatusrabbit_Class = "campo_pde ativo";
					AssignProp("", false, lblTxbstatusrabbit_Internalname, "Class", lblTxbstatusrabbit_Class, true);
					GxRabbitConexao.close();
					new SdtGxRabbit(context).desconectar();
				}
				else
				{
					lblTxbstatusrabbit_Caption = "Offline";
					AssignProp("", false, lblTxbstatusrabbit_Internalname, "Caption", lblTxbstatusrabbit_Caption, true);
					lblTxbstatusrabbit_Class = "campo_pde offline";
					AssignProp("", false, lblTxbstatusrabbit_Internalname, "Class", lblTxbstatusrabbit_Class, true);
				}
				GXt_char4 = AV79URLRabbit;
				new pnuc529(context ).execute( out  GXt_char4) ;
				AV79URLRabbit = GXt_char4;
				// A non-empty URL from pnuc529 becomes a link that opens in a new tab; otherwise
				// the label is plain text.
				if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV79URLRabbit)) )
				{
					lblTxbrabbitlink_Caption = "<a href=\""+StringUtil.Trim( AV79URLRabbit)+"\" target=\"_blank\">Acceder RabbitMQ</a>:";
					AssignProp("", false, lblTxbrabbitlink_Internalname, "Caption", lblTxbrabbitlink_Caption, true);
				}
				else
				{
					lblTxbrabbitlink_Caption = "RabbitMQ: ";
					AssignProp("", false, lblTxbrabbitlink_Internalname, "Caption", lblTxbrabbitlink_Caption, true);
				}
			}
			catch ( Exception )
			{
				lblTxbstatusrabbit_Caption = "Offline";
				AssignProp("", false, lblTxbstatusrabbit_Internalname, "Caption", lblTxbstatusrabbit_Caption, true);
				lblTxbstatusrabbit_Class = "campo_pde offline";
				AssignProp("", false, lblTxbstatusrabbit_Internalname, "Class", lblTxbstatusrabbit_Class, true);
			}
		}

		/// <summary>
		/// Opens the detail page only for request type 1 with exactly one document. Each other case
		/// shows its own message instead.
		/// </summary>
		protected void S162( )
		{
			/* 'DETALHE' Routine */
			returnInSub = false;
			if ( AV53ReqTipo != 1 )
			{
				GXt_char4 = "";
				new pnuc037(context ).execute(  "No es permitido exhibir ningún detalle para ese tipo de llamada.", 3, "", out  GXt_char4) ;
				lblTxtmensagem_Caption = GXt_char4;
				AssignProp("", false, lblTxtmensagem_Internalname, "Caption", lblTxtmensagem_Caption, true);
			}
			else if ( AV61ReqQtdDocumentos != 1 )
			{
				GXt_char4 = "";
				new pnuc037(context ).execute(  "No es permitido exhibir los detalhes de la factura cuando el XML tiene más de un CFE.", 3, "", out  GXt_char4) ;
				lblTxtmensagem_Caption = GXt_char4;
				AssignProp("", false, lblTxtmensagem_Internalname, "Caption", lblTxtmensagem_Caption, true);
			}
			else
			{
				// Looks up the document by company code and request GUID. The detail page needs
				// all four outputs plus a non-zero company code.
				new pcfe137(context ).execute(  AV38EmpCodigo,  AV43ReqGUID, out  AV37CFEEmpRuc, out  AV39CFETipo, out  AV40CFESerie, out  AV41CFENumero) ;
				if ( ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV37CFEEmpRuc)) ) && ( 0 != AV38EmpCodigo ) && ( AV39CFETipo != 0 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV40CFESerie)) ) && ( 0 != AV41CFENumero ) )
				{
					GXKey = Crypto.GetSiteKey( );
					// The parameters are URL-encoded and joined with commas, a 6-character
					// checksum is added, and the whole string is encrypted with the site key. The
					// target page gets them only in this encrypted query string.
					GXEncryptionTmp = "renvivel002.aspx"+UrlEncode(StringUtil.RTrim(AV37CFEEmpRuc)) + "," + UrlEncode(""+AV39CFETipo) + "," + UrlEncode(StringUtil.RTrim(AV40CFESerie)) + "," + UrlEncode(""+AV41CFENumero) + "," + UrlEncode(StringUtil.BoolToStr(false));
					CallWebObject(formatLink("renvivel002.aspx") + "?" + Encrypt64( GXEncryptionTmp+Crypto.CheckSum( GXEncryptionTmp, 6), GXKey));
					context.wjLocDisableFrm = 1;
				}
				else
				{
					GXt_char4 = "";
					new pnuc037(context ).execute(  "CFE no fue encontrado en DorraVia.", 3, "", out  GXt_char4) ;
					lblTxtmensagem_Caption = GXt_char4;
					AssignProp("", false, lblTxtmensagem_Internalname, "Caption", lblTxtmensagem_Caption, true);
				}
			}
		}

		/// <summary>
		/// Fills only the empty bounds, both based on one reading of the clock. The start is now
		/// minus one hour and the end is now plus 30 minutes, each cut back to whole minutes. For
		/// example, 14:37:42 gives 13:37:00 to 15:07:00.
		/// </summary>
		protected void S112( )
		{
			/* 'PADRAOFILTRO' Routine */
			returnInSub = false;
			AV74auxDateTime = DateTimeUtil.Now( context);
			if ( DateTime.MinValue == AV10FilDtaHraInicial )
			{
				AV10FilDtaHraInicial = AV74auxDateTime;
				AssignAttri("", false, "AV10FilDtaHraInicial", context.localUtil.TToC( AV10FilDtaHraInicial, 8, 5, 0, 3, "/", ":", " "));
				AV10FilDtaHraInicial = DateTimeUtil.TAdd( AV10FilDtaHraInicial, -3600);
				AssignAttri("", false, "AV10FilDtaHraInicial", context.localUtil.TToC( AV10FilDtaHraInicial, 8, 5, 0, 3, "/", ":", " "));
				// Subtracting the current seconds value sets the seconds to zero.
				AV10FilDtaHraInicial = DateTimeUtil.TAdd( AV10FilDtaHraInicial, -DateTimeUtil.Second( AV74auxDateTime));
				AssignAttri("", false, "AV10FilDtaHraInicial", context.localUtil.TToC( AV10FilDtaHraInicial, 8, 5, 0, 3, "/", ":", " "));
			}
			if ( DateTime.MinValue == AV9FilDtaHraFinal )
			{
				AV9FilDtaHraFinal = AV74auxDateTime;
				AssignAttri("", false, "AV9FilDtaHraFinal", context.localUtil.TToC( AV9FilDtaHraFinal, 8, 5, 0, 3, "/", ":", " "));
				AV9FilDtaHraFinal = DateTimeUtil.TAdd( AV9FilDtaHraFinal, 1800);
				AssignAttri("", false, "AV9FilDtaHraFinal", context.localUtil.TToC( AV9FilDtaHraFinal, 8, 5, 0, 3, "/", ":", " "));
				AV9FilDtaHraFinal = DateTimeUtil.TAdd( AV9FilDtaHraFinal, -DateTimeUtil.Second( AV74auxDateTime));
				AssignAttri("", false, "AV9FilDtaHraFinal", context.localUtil.TToC( AV9FilDtaHraFinal, 8, 5, 0, 3, "/", ":", " "));
			}
		}

		/// <summary>
		/// Counts the matching rows with the same filters as pnuc363, but without the page number
		/// or page size, and turns the count into a number of pages.
		/// </summary>
		protected void S152( )
		{
			/* 'CALCULARPAGINAS' Routine */
			returnInSub = false;
			new pnuc364(context ).execute(  AV20FilReqTipo,  AV11FilEmpCodigo,  AV12FilReqRuc,  AV16FilPdeCodigo,  AV19FilReqServidor,  AV10FilDtaHraInicial,  AV9FilDtaHraFinal,  AV15FilKB,  AV21FilReqTmpProcessamento,  AV18FilReqQtdDocumentos,  AV77IdentificadorInHouse,  AV81MetodoAPI, out  AV65SQLFinal, out  AV66Excepcion, out  AV67Total, out  AV64ErrorDsc) ;
			AssignAttri("", false, "AV67Total", StringUtil.LTrimStr( (decimal)(AV67Total), 18, 0));
			// Signs the formatted total in the same way the XML is signed.
			GxWebStd.gx_hidden_field( context, "gxhash_vTOTAL", GetSecureSignedToken( "", context.localUtil.Format( (decimal)(AV67Total), "ZZZ,ZZZ,ZZZ,ZZZ,ZZZ,ZZ9"), context));
			if ( 0 == AV67Total )
			{
				AV30TotalRegistros = "0";
				AssignAttri("", false, "AV30TotalRegistros", AV30TotalRegistros);
				AV29TotalPaginas = 0;
				AssignAttri("", false, "AV29TotalPaginas", StringUtil.LTrimStr( (decimal)(AV29TotalPaginas), 18, 0));
			}
			else
			{
				AV69resto = 0;
				AV29TotalPaginas = 0;
				AssignAttri("", false, "AV29TotalPaginas", StringUtil.LTrimStr( (decimal)(AV29TotalPaginas), 18, 0));
				// The page count is rounded up. For example, 45 rows at 20 per page gives 2 from
				// the truncated division, and the remainder of 5 adds a third page.
				AV29TotalPaginas = (long)(NumberUtil.Trunc( AV67Total/ (decimal)(AV24Mostrando2), 0));
				AssignAttri("", false, "AV29TotalPaginas", StringUtil.LTrimStr( (decimal)(AV29TotalPaginas), 18, 0));
				AV69resto = (short)(AV67Total%AV24Mostrando2);
				if ( AV69resto > 0 )
				{
					AV29TotalPaginas = (long)(AV29TotalPaginas+1);
					AssignAttri("", false, "AV29TotalPaginas", StringUtil.LTrimStr( (decimal)(AV29TotalPaginas), 18, 0));
				}
			}
		}

		/// <summary>
		/// Loads the page fragment into AV51SDTLLAMADA. When the XML is empty the collection is not
		/// cleared, and E22CF2 then stores it in the session unchanged.
		/// </summary>
		protected void S142( )
		{
			/* 'WSDTLLAMADAS' Routine */
			returnInSub = false;
			if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV63XML)) )
			{
				// FromXml below expects the root element SDTLlamada, so the fragment is wrapped in
				// it first.
				AV63XML = "<SDTLlamada>" + StringUtil.Trim( AV63XML) + "</SDTLlamada>";
				AssignAttri("", false, "AV63XML", AV63XML);
				GxWebStd.gx_hidden_field( context, "gxhash_vXML", GetSecureSignedToken( "", AV63XML, context));
				// Clearing first means the collection holds only the rows from this XML.
				AV51SDTLLAMADA.Clear();
				AV51SDTLLAMADA.FromXml(AV63XML, null, "SDTLlamada", "");
			}
		}

	}
}
