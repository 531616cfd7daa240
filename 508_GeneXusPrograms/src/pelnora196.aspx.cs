/*
 * Drives a paged search page over a collection of log records: button events check the date
 * filters, count the matching records, fetch one page of items and send the collection back in the
 * Ajax response. A start routine works out the page count and the page picker, and a grid load
 * routine turns each fetched item into a row with a download link. The events share the current
 * page, the total record string, the page count and the collection held in fields, so the filter
 * and count routines must run before a page is fetched. A flag picks which pair of data procedures
 * is called for the count and the page.
 */
using GeneXus.Application;
using GeneXus.Cache;
using GeneXus.Data;
using GeneXus.Encryption;
using GeneXus.Http;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.WebControls;
using System;
using System.Web.UI;
using System.Xml.Serialization;
namespace GeneXus.Programs {
	public partial class pelnora196 : GXDataArea, System.Web.SessionState.IRequiresSessionState
	{
		/// <summary>
		/// Start event: runs the page-count routine S132, which reads the total record string, then
		/// shows the resulting page in the page combo.
		/// </summary>
		protected void E19IX2( )
		{
			/* Start Routine */
			returnInSub = false;
			// S132 clears returnInSub, so this check never stops the start routine.
			S132( ) ;
			if (returnInSub) return;
			// The combo value is the page number trimmed to plain digits, so it matches the item
			// keys S132 adds.
			cmbavPagatual.CurrentValue = StringUtil.Trim( StringUtil.Str( (decimal)(AV40PagAtual), 9, 0));
			AssignProp("", false, cmbavPagatual_Internalname, "Values", cmbavPagatual.ToJavascriptSource(), true);
		}

		/// <summary>
		/// Grid load: walks the fetched collection with a 1-based index, copies each item's fields
		/// into the row variables and emits one grid row per item.
		/// </summary>
		private void E20IX2( )
		{
			/* Grid_Load Routine */
			returnInSub = false;
			// The collection's Item accessor is indexed from 1, so the loop runs from 1 to Count;
			// an empty collection emits no rows.
			AV66GXV1 = 1;
			while ( AV66GXV1 <= AV57SDTLogsIntercambio.Count )
			{
				AV51itemLogIntercambio = ((SdtSDTLogsIntercambio_SDTLogsIntercambioItem)AV57SDTLogsIntercambio.Item(AV66GXV1));
				// The item's numeric fields are rounded and cast to the row variable types; the
				// cast drops any fractional part.
				AV33LogSequencial = (long)(Math.Round(AV51itemLogIntercambio.gxTpr_Lgintsecuencial, 18, MidpointRounding.ToEven));
				AV23LogCFENro = (int)(Math.Round(AV51itemLogIntercambio.gxTpr_Lgintcfenumero, 18, MidpointRounding.ToEven));
				AV24LogCfeSerie = AV51itemLogIntercambio.gxTpr_Lgintcfeserie;
				AV25LogCfeTipo = (short)(Math.Round(AV51itemLogIntercambio.gxTpr_Lgintcfetipo, 18, MidpointRounding.ToEven));
				AV27LogDtaHora = AV51itemLogIntercambio.gxTpr_Lgintdatetime;
				AV8EmpCodigo = (long)(Math.Round(AV51itemLogIntercambio.gxTpr_Lgintempcodigo, 18, MidpointRounding.ToEven));
				AV32LogRuc = AV51itemLogIntercambio.gxTpr_Lgintruc;
				AV53LgIntEmiEmpRuc = AV51itemLogIntercambio.gxTpr_Lgintemiempruc;
				AV55LgIntRcpEmpRuc = AV51itemLogIntercambio.gxTpr_Lgintrcpempruc;
				AV58LgIntWsvURL = AV51itemLogIntercambio.gxTpr_Lgintwsvurl;
				AV52LgIntAcaoIntercambio = AV51itemLogIntercambio.gxTpr_Lgintacaointercambio;
				AV56LgIntTipo = AV51itemLogIntercambio.gxTpr_Lginttipo;
				AV54LgIntFilaIntercambioEstado = AV51itemLogIntercambio.gxTpr_Lgintfilaintercambioestado;
				// The web service URL is appended on a new line only when it is not blank after
				// trimming, so a row without a URL shows just the description.
				AV29LogErrDescricao = AV51itemLogIntercambio.gxTpr_Lgintdescripcion + (!String.IsNullOrEmpty(StringUtil.RTrim( StringUtil.Trim( AV58LgIntWsvURL))) ? StringUtil.NewLine() + " URL: " + AV58LgIntWsvURL : "");
				AV60LgIntEnvioBucket = AV51itemLogIntercambio.gxTpr_Lgintenviobucket;
				AV62LgIntEnvioPathName = AV51itemLogIntercambio.gxTpr_Lgintenviopathname;
				AV61LgIntEnvioFilename = AV51itemLogIntercambio.gxTpr_Lgintenviofilename;
				// The numeric document type is kept as a code and shown through the description
				// combo, which is set to this value after the loop.
				AV26LogCFETipoDescricao = AV25LogCfeTipo;
				// Link parameters are the three storage fields, each right-trimmed and
				// URL-encoded, joined by commas after the target page name.
				GXEncryptionTmp = "pelnora197.aspx"+UrlEncode(StringUtil.RTrim(AV60LgIntEnvioBucket)) + "," + UrlEncode(StringUtil.RTrim(AV62LgIntEnvioPathName)) + "," + UrlEncode(StringUtil.RTrim(AV61LgIntEnvioFilename));
				GXKey = Crypto.GetSiteKey( );
				// The parameter string plus a 6-character checksum is encrypted with the site key
				// and put in the query string of the download anchor.
				AV59DownloadXML = "<a class=\"ico ico-download icon-link-sm bcontexto bcontexto-left\" href=\"" + formatLink("pelnora197.aspx") + "?" + UriEncrypt64( GXEncryptionTmp+Crypto.CheckSum( GXEncryptionTmp, 6), GXKey) + "\"><span>Download del XML</span></a>";
				/* Load Method */
				if ( wbStart != -1 )
				{
					// The write marker is set to 76 unless it holds -1.
					wbStart = 76;
				}
				// Each item sends one data row and one security row, and only then moves the index
				// forward.
				sendrow_762( ) ;
				sendsecurityrow_762( ) ;
				AV66GXV1 = (int)(AV66GXV1+1);
			}
			// After the loop these combos hold the values from the last item read; with an empty
			// collection they keep whatever the row variables held before.
			cmbavLgintacaointercambio.CurrentValue = StringUtil.RTrim( AV52LgIntAcaoIntercambio);
			cmbavLginttipo.CurrentValue = StringUtil.RTrim( AV56LgIntTipo);
			cmbavLogcfetipodescricao.CurrentValue = StringUtil.Trim( StringUtil.Str( (decimal)(AV26LogCFETipoDescricao), 3, 0));
		}

		/// <summary>
		/// Page-size button: applies the default dates, resets to page 1 and refetches, so a
		/// changed page size never starts on a page that no longer exists.
		/// </summary>
		protected void E11IX2( )
		{
			/* 'DoBttn_mostrando' Routine */
			returnInSub = false;
			// S112 only fills empty dates; it must run before S122 so the validation and the fetch
			// see real start and end times.
			S112( ) ;
			if (returnInSub) return;
			// The page is set before S122 because the fetch procedures take the current page as an
			// argument.
			AV40PagAtual = 1;
			AssignAttri("", false, "AV40PagAtual", StringUtil.LTrimStr( (decimal)(AV40PagAtual), 9, 0));
			// S122 validates the period, counts the matches and fetches the page; on a bad period
			// the collection is left as it was.
			S122( ) ;
			if (returnInSub) return;
			cmbavPagatual.CurrentValue = StringUtil.Trim( StringUtil.Str( (decimal)(AV40PagAtual), 9, 0));
			AssignProp("", false, cmbavPagatual_Internalname, "Values", cmbavPagatual.ToJavascriptSource(), true);
			// The collection is sent in the Ajax response so the client grid is reloaded from it.
			context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV57SDTLogsIntercambio", AV57SDTLogsIntercambio);
		}

		/// <summary>
		/// Export button: runs the same filter and fetch steps without changing the current page or
		/// the page combo.
		/// </summary>
		protected void E12IX2( )
		{
			/* 'DoBttn_exportarpdf' Routine */
			returnInSub = false;
			// The defaults come first so the fetch for the export has a complete date range.
			S112( ) ;
			if (returnInSub) return;
			S122( ) ;
			if (returnInSub) return;
			context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV57SDTLogsIntercambio", AV57SDTLogsIntercambio);
		}

		/// <summary>
		/// Search button: like the page-size button, it restarts at page 1 so a new filter is not
		/// paged from an old position.
		/// </summary>
		protected void E13IX2( )
		{
			/* 'DoBtnPesquisar' Routine */
			returnInSub = false;
			S112( ) ;
			if (returnInSub) return;
			// The page is reset before the fetch so the first page of the new result set is read.
			AV40PagAtual = 1;
			AssignAttri("", false, "AV40PagAtual", StringUtil.LTrimStr( (decimal)(AV40PagAtual), 9, 0));
			S122( ) ;
			if (returnInSub) return;
			cmbavPagatual.CurrentValue = StringUtil.Trim( StringUtil.Str( (decimal)(AV40PagAtual), 9, 0));
			AssignProp("", false, cmbavPagatual_Internalname, "Values", cmbavPagatual.ToJavascriptSource(), true);
			context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV57SDTLogsIntercambio", AV57SDTLogsIntercambio);
		}

		/// <summary>
		/// Previous button: steps back one page only when the current page is above 1, then
		/// refetches; on page 1 only the combo and collection are sent again.
		/// </summary>
		protected void E14IX2( )
		{
			/* 'DoBtn_anterior' Routine */
			returnInSub = false;
			// The guard keeps the page from going to 0 or below.
			if ( AV40PagAtual > 1 )
			{
				AV40PagAtual = (int)(AV40PagAtual-1);
				AssignAttri("", false, "AV40PagAtual", StringUtil.LTrimStr( (decimal)(AV40PagAtual), 9, 0));
				S112( ) ;
				if (returnInSub) return;
				S122( ) ;
				if (returnInSub) return;
			}
			cmbavPagatual.CurrentValue = StringUtil.Trim( StringUtil.Str( (decimal)(AV40PagAtual), 9, 0));
			AssignProp("", false, cmbavPagatual_Internalname, "Values", cmbavPagatual.ToJavascriptSource(), true);
			context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV57SDTLogsIntercambio", AV57SDTLogsIntercambio);
		}

		/// <summary>
		/// Next button: steps forward one page only while the current page is below the stored page
		/// count.
		/// </summary>
		protected void E15IX2( )
		{
			/* 'DoBtn_proximo' Routine */
			returnInSub = false;
			// With a page count of 0 or 1 the guard fails, so the page stays put and nothing is
			// fetched.
			if ( AV40PagAtual < AV45TotalPaginas )
			{
				// S112 does not read the current page, so calling it before the increment gives
				// the same result as calling it after.
				S112( ) ;
				if (returnInSub) return;
				AV40PagAtual = (int)(AV40PagAtual+1);
				AssignAttri("", false, "AV40PagAtual", StringUtil.LTrimStr( (decimal)(AV40PagAtual), 9, 0));
				S122( ) ;
				if (returnInSub) return;
			}
			cmbavPagatual.CurrentValue = StringUtil.Trim( StringUtil.Str( (decimal)(AV40PagAtual), 9, 0));
			AssignProp("", false, cmbavPagatual_Internalname, "Values", cmbavPagatual.ToJavascriptSource(), true);
			context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV57SDTLogsIntercambio", AV57SDTLogsIntercambio);
		}

		/// <summary>
		/// Last button: jumps to the stored page count and refetches that page.
		/// </summary>
		protected void E16IX2( )
		{
			/* 'DoBtn_ultimo' Routine */
			returnInSub = false;
			// With a page count of 0 the page becomes 0, and that 0 is passed to the fetch
			// procedures.
			AV40PagAtual = (int)(AV45TotalPaginas);
			AssignAttri("", false, "AV40PagAtual", StringUtil.LTrimStr( (decimal)(AV40PagAtual), 9, 0));
			S112( ) ;
			if (returnInSub) return;
			S122( ) ;
			if (returnInSub) return;
			cmbavPagatual.CurrentValue = StringUtil.Trim( StringUtil.Str( (decimal)(AV40PagAtual), 9, 0));
			AssignProp("", false, cmbavPagatual_Internalname, "Values", cmbavPagatual.ToJavascriptSource(), true);
			context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV57SDTLogsIntercambio", AV57SDTLogsIntercambio);
		}

		/// <summary>
		/// Fills empty date filters with a one-day default range and shows a notice when either
		/// date was empty; dates already set are left untouched.
		/// </summary>
		protected void S112( )
		{
			/* 'FILTRAR' Routine */
			returnInSub = false;
			// The notice is shown when either bound is empty, even though each bound below is
			// filled on its own.
			if ( ( DateTime.MinValue == AV10FilIniLogDtaHora ) || ( DateTime.MinValue == AV9FilFimLogDtaHora ) )
			{
				GXt_char2 = "";
				new pnuc037(context ).execute(  "Filtro estándar de ún día aplicado.",  4,  "", out  GXt_char2) ;
				lblTxtmensagem_Caption = GXt_char2;
				AssignProp("", false, lblTxtmensagem_Internalname, "Caption", lblTxtmensagem_Caption, true);
			}
			// Start default: the time from pnuc140 minus 86400 seconds, that is, one day earlier.
			if ( DateTime.MinValue == AV10FilIniLogDtaHora )
			{
				GXt_dtime3 = AV10FilIniLogDtaHora;
				new pnuc140(context ).execute( out  GXt_dtime3) ;
				AV10FilIniLogDtaHora = GXt_dtime3;
				AssignAttri("", false, "AV10FilIniLogDtaHora", context.localUtil.TToC( AV10FilIniLogDtaHora, 8, 8, 0, 3, "/", ":", " "));
				// Each step is also pushed to the client, so the field shows the final shifted
				// value.
				AV10FilIniLogDtaHora = DateTimeUtil.TAdd( AV10FilIniLogDtaHora, -86400);
				AssignAttri("", false, "AV10FilIniLogDtaHora", context.localUtil.TToC( AV10FilIniLogDtaHora, 8, 8, 0, 3, "/", ":", " "));
			}
			// End default: today's date at midnight moved to the end of the day.
			if ( DateTime.MinValue == AV9FilFimLogDtaHora )
			{
				AV9FilFimLogDtaHora = DateTimeUtil.ResetTime( Gx_date ) ;
				AssignAttri("", false, "AV9FilFimLogDtaHora", context.localUtil.TToC( AV9FilFimLogDtaHora, 8, 8, 0, 3, "/", ":", " "));
				// 82800 plus 3540 seconds is 86340 seconds, so today 00:00 becomes today 23:59:00.
				AV9FilFimLogDtaHora = DateTimeUtil.TAdd( AV9FilFimLogDtaHora, 82800);
				AssignAttri("", false, "AV9FilFimLogDtaHora", context.localUtil.TToC( AV9FilFimLogDtaHora, 8, 8, 0, 3, "/", ":", " "));
				AV9FilFimLogDtaHora = DateTimeUtil.TAdd( AV9FilFimLogDtaHora, 3540);
				AssignAttri("", false, "AV9FilFimLogDtaHora", context.localUtil.TToC( AV9FilFimLogDtaHora, 8, 8, 0, 3, "/", ":", " "));
			}
		}

		/// <summary>
		/// Validates the date range and sets AV21isErrorData, which S122 reads before any data is
		/// fetched.
		/// </summary>
		protected void S142( )
		{
			/* 'ISPERIODOVALIDO' Routine */
			returnInSub = false;
			// The difference is end minus start in seconds; a start after the end gives a negative
			// value, and that case is caught first.
			AV7DiferencaSegundos = DateTimeUtil.TDiff( AV9FilFimLogDtaHora, AV10FilIniLogDtaHora);
			// Order matters: the reversed-range test runs before the length test, so a reversed
			// range always reports the ordering message.
			if ( AV10FilIniLogDtaHora > AV9FilFimLogDtaHora )
			{
				GXt_char2 = "";
				new pnuc037(context ).execute(  "Fecha inicial no puede ser mayor que fecha final.",  3,  "", out  GXt_char2) ;
				lblTxtmensagem_Caption = GXt_char2;
				AssignProp("", false, lblTxtmensagem_Internalname, "Caption", lblTxtmensagem_Caption, true);
				AV21isErrorData = true;
				AssignAttri("", false, "AV21isErrorData", AV21isErrorData);
			}
			else if ( AV7DiferencaSegundos > 259200 )
			{
				GXt_char2 = "";
				new pnuc037(context ).execute(  "Filtro de fecha no puede ser mayor que 3 días.",  3,  "", out  GXt_char2) ;
				lblTxtmensagem_Caption = GXt_char2;
				AssignProp("", false, lblTxtmensagem_Internalname, "Caption", lblTxtmensagem_Caption, true);
				AV21isErrorData = true;
				AssignAttri("", false, "AV21isErrorData", AV21isErrorData);
			}
			else
			{
				AV21isErrorData = false;
				AssignAttri("", false, "AV21isErrorData", AV21isErrorData);
			}
			// On any error the total record string is forced to "0", so later page-count work sees
			// no records.
			if ( AV21isErrorData )
			{
				// The total is kept as text because S152 stores the count as a formatted string
				// and S132 parses it back.
				AV46TotalRegistors = "0";
				AssignAttri("", false, "AV46TotalRegistors", AV46TotalRegistors);
			}
		}

		/// <summary>
		/// Fetch routine: validate, count, then load one page into the collection through one of
		/// two procedure pairs.
		/// </summary>
		protected void S122( )
		{
			/* 'GETDATA' Routine */
			returnInSub = false;
			// After S142, AV21isErrorData is current, so the count and fetch below run only for a
			// valid range.
			S142( ) ;
			if (returnInSub) return;
			// A range longer than 259200 seconds (three days) or a reversed range skips both the
			// count and the fetch.
			if ( ! AV21isErrorData )
			{
				S152( ) ;
				if (returnInSub) return;
				// S152 has just filled the collection with the count result, so it is cleared
				// before the page fetch reuses it.
				AV57SDTLogsIntercambio.Clear();
				// AV49isNuvem selects the procedure pair; both take the same filters, plus the
				// page size and current page for the page fetch.
				if ( AV49isNuvem )
				{
					GXt_objcol_SdtSDTLogsIntercambio_SDTLogsIntercambioItem4 = AV57SDTLogsIntercambio;
					new dp_tlog008(context ).execute(  AV10FilIniLogDtaHora,  AV9FilFimLogDtaHora,  AV12FilLogErrDescricao,  AV50FiltroRUC,  AV13FilLogNro,  AV15FilLogSerie,  AV17FilLogTipoDoc,  AV63FiltroAcaoIntercambio,  AV35Mostrando2,  AV40PagAtual, out  GXt_objcol_SdtSDTLogsIntercambio_SDTLogsIntercambioItem4) ;
					AV57SDTLogsIntercambio = GXt_objcol_SdtSDTLogsIntercambio_SDTLogsIntercambioItem4;
				}
				else
				{
					GXt_objcol_SdtSDTLogsIntercambio_SDTLogsIntercambioItem4 = AV57SDTLogsIntercambio;
					new dp_tnuc054(context ).execute(  AV10FilIniLogDtaHora,  AV9FilFimLogDtaHora,  AV12FilLogErrDescricao,  AV50FiltroRUC,  AV13FilLogNro,  AV15FilLogSerie,  AV17FilLogTipoDoc,  AV63FiltroAcaoIntercambio,  AV35Mostrando2,  AV40PagAtual, out  GXt_objcol_SdtSDTLogsIntercambio_SDTLogsIntercambioItem4) ;
					AV57SDTLogsIntercambio = GXt_objcol_SdtSDTLogsIntercambio_SDTLogsIntercambioItem4;
				}
			}
		}

		/// <summary>
		/// Counts the matching records by loading them through a count procedure and taking the
		/// collection's size, without the page size or page.
		/// </summary>
		protected void S152( )
		{
			/* 'GETQUANTROWS' Routine */
			returnInSub = false;
			// The shared collection is reused as the count buffer, so it must be cleared and is
			// refilled by the page fetch afterwards.
			AV57SDTLogsIntercambio.Clear();
			if ( AV49isNuvem )
			{
				GXt_objcol_SdtSDTLogsIntercambio_SDTLogsIntercambioItem4 = AV57SDTLogsIntercambio;
				new dp_tlog008count(context ).execute(  AV10FilIniLogDtaHora,  AV9FilFimLogDtaHora,  AV12FilLogErrDescricao,  AV50FiltroRUC,  AV13FilLogNro,  AV15FilLogSerie,  AV17FilLogTipoDoc,  AV63FiltroAcaoIntercambio, out  GXt_objcol_SdtSDTLogsIntercambio_SDTLogsIntercambioItem4) ;
				AV57SDTLogsIntercambio = GXt_objcol_SdtSDTLogsIntercambio_SDTLogsIntercambioItem4;
			}
			else
			{
				GXt_objcol_SdtSDTLogsIntercambio_SDTLogsIntercambioItem4 = AV57SDTLogsIntercambio;
				new dp_tnuc054count(context ).execute(  AV10FilIniLogDtaHora,  AV9FilFimLogDtaHora,  AV12FilLogErrDescricao,  AV50FiltroRUC,  AV13FilLogNro,  AV15FilLogSerie,  AV17FilLogTipoDoc,  AV63FiltroAcaoIntercambio, out  GXt_objcol_SdtSDTLogsIntercambio_SDTLogsIntercambioItem4) ;
				AV57SDTLogsIntercambio = GXt_objcol_SdtSDTLogsIntercambio_SDTLogsIntercambioItem4;
			}
			// The count is formatted to 9 characters, for example 45 becomes seven spaces and then
			// "45", which S132 reads back through NumberUtil.Val.
			AV46TotalRegistors = StringUtil.Str( (decimal)(AV57SDTLogsIntercambio.Count), 9, 0);
			AssignAttri("", false, "AV46TotalRegistors", AV46TotalRegistors);
		}

		/// <summary>
		/// Works out the page count from the total record string and the page size, builds the page
		/// combo and sets the state of the four navigation buttons.
		/// </summary>
		protected void S132( )
		{
			/* 'CALCTOTALPAGINAS' Routine */
			returnInSub = false;
			// The total string is parsed as a number; a blank or "0" string leads to the zero-page
			// branch.
			AV6count = (long)(Math.Round(NumberUtil.Val( AV46TotalRegistors, "."), 18, MidpointRounding.ToEven));
			// With no records both the page count and the total are set to zero.
			if ( AV6count == 0 )
			{
				AV45TotalPaginas = 0;
				AssignAttri("", false, "AV45TotalPaginas", StringUtil.LTrimStr( (decimal)(AV45TotalPaginas), 18, 0));
				AV46TotalRegistors = "0";
				AssignAttri("", false, "AV46TotalRegistors", AV46TotalRegistors);
			}
			else
			{
				AV41resto = 0;
				AV45TotalPaginas = 0;
				AssignAttri("", false, "AV45TotalPaginas", StringUtil.LTrimStr( (decimal)(AV45TotalPaginas), 18, 0));
				// A page size of 0 skips the division, leaving the page count at 0 even when
				// records exist.
				if ( ! (0==AV35Mostrando2) )
				{
					// Ceiling division: 45 records at 20 per page give trunc(2.25) = 2 pages, and
					// the remainder of 5 below adds a third.
					AV45TotalPaginas = (long)(Math.Round(NumberUtil.Trunc( AV6count/ (decimal)(AV35Mostrando2), 0), 18, MidpointRounding.ToEven));
					AssignAttri("", false, "AV45TotalPaginas", StringUtil.LTrimStr( (decimal)(AV45TotalPaginas), 18, 0));
					// The remainder only decides the extra page; an exact multiple such as 40 by
					// 20 gives exactly 2 pages.
					AV41resto = (int)(AV6count%AV35Mostrando2);
					if ( AV41resto > 0 )
					{
						AV45TotalPaginas = (long)(AV45TotalPaginas+1);
						AssignAttri("", false, "AV45TotalPaginas", StringUtil.LTrimStr( (decimal)(AV45TotalPaginas), 18, 0));
					}
				}
			}
			// With zero pages the combo is disabled with a single "0" item and the current page is
			// set to 0.
			if ( AV45TotalPaginas == 0 )
			{
				cmbavPagatual.Enabled = 0;
				AssignProp("", false, cmbavPagatual_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(cmbavPagatual.Enabled), 5, 0), true);
				cmbavPagatual.addItem("0", "0", 0);
				AV45TotalPaginas = 0;
				AssignAttri("", false, "AV45TotalPaginas", StringUtil.LTrimStr( (decimal)(AV45TotalPaginas), 18, 0));
				AV40PagAtual = 0;
				AssignAttri("", false, "AV40PagAtual", StringUtil.LTrimStr( (decimal)(AV40PagAtual), 9, 0));
			}
			else if ( AV45TotalPaginas == 1 )
			{
				cmbavPagatual.Enabled = 0;
				AssignProp("", false, cmbavPagatual_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(cmbavPagatual.Enabled), 5, 0), true);
				cmbavPagatual.addItem("1", "1", 0);
				AV40PagAtual = 1;
				AssignAttri("", false, "AV40PagAtual", StringUtil.LTrimStr( (decimal)(AV40PagAtual), 9, 0));
				AV45TotalPaginas = 1;
				AssignAttri("", false, "AV45TotalPaginas", StringUtil.LTrimStr( (decimal)(AV45TotalPaginas), 18, 0));
			}
			else
			{
				// A current page of 0 is moved to 1 when more than one page exists, so the combo
				// window has a valid centre.
				if ( 0 == AV40PagAtual )
				{
					AV40PagAtual = 1;
					AssignAttri("", false, "AV40PagAtual", StringUtil.LTrimStr( (decimal)(AV40PagAtual), 9, 0));
				}
				cmbavPagatual.Enabled = 1;
				AssignProp("", false, cmbavPagatual_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(cmbavPagatual.Enabled), 5, 0), true);
				// The combo lists up to five pages either side of the current one, clipped to 1
				// through the page count; page 3 of 20 lists 1 to 8.
				AV20i = (short)(AV40PagAtual-5);
				while ( AV20i <= AV40PagAtual+5 )
				{
					// Values outside 1 through the page count are skipped, so near either end the
					// list is shorter than eleven items.
					if ( ( AV20i > 0 ) && ( AV20i <= AV45TotalPaginas ) )
					{
						cmbavPagatual.addItem(StringUtil.Trim( StringUtil.Str( (decimal)(AV20i), 9, 0)), StringUtil.Trim( StringUtil.Str( (decimal)(AV20i), 4, 0)), 0);
					}
					AV20i = (short)(AV20i+1);
				}
			}
			// On page 1, first and previous are disabled, and next and last are enabled only when
			// more pages follow.
			if ( AV40PagAtual == 1 )
			{
				bttBtn_primeiro_Class = "paginacao_inativa";
				AssignProp("", false, bttBtn_primeiro_Internalname, "Class", bttBtn_primeiro_Class, true);
				bttBtn_primeiro_Enabled = 0;
				AssignProp("", false, bttBtn_primeiro_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(bttBtn_primeiro_Enabled), 5, 0), true);
				bttBtn_anterior_Class = "paginacao_inativa";
				AssignProp("", false, bttBtn_anterior_Internalname, "Class", bttBtn_anterior_Class, true);
				bttBtn_anterior_Enabled = 0;
				AssignProp("", false, bttBtn_anterior_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(bttBtn_anterior_Enabled), 5, 0), true);
				// A single page disables all four buttons, since there is nowhere to move.
				if ( AV45TotalPaginas > 1 )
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
				// Zero pages only occur here with the current page at 0, and every button is
				// disabled.
				if ( AV45TotalPaginas == 0 )
				{
					bttBtn_primeiro_Class = "paginacao_inativa";
					AssignProp("", false, bttBtn_primeiro_Internalname, "Class", bttBtn_primeiro_Class, true);
					bttBtn_primeiro_Enabled = 0;
					AssignProp("", false, bttBtn_primeiro_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(bttBtn_primeiro_Enabled), 5, 0), true);
					bttBtn_anterior_Class = "paginacao_inativa";
					AssignProp("", false, bttBtn_anterior_Internalname, "Class", bttBtn_anterior_Class, true);
					bttBtn_anterior_Enabled = 0;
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
				else if ( AV40PagAtual == AV45TotalPaginas )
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
					// A middle page enables all four buttons, since moves in both directions are
					// possible.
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
	}

}
