/*
 * Keeps a page's filter state consistent and builds the messages and client script that go with
 * it. One routine checks the number, amount and date filters. It falls back to a preset range when
 * they are invalid or missing, and limits custom month ranges to 395 days. Another maps preset
 * flags and saved filter dates to concrete dates and the AV282filData code. The rest build a
 * suggest list of PDE entries, show a notice for migrated companies, and read the CAE sequence of
 * one document. All routines share the page's AV fields and lblTxtmensagem_Caption, and each
 * change goes to the client through AssignAttri or AssignProp.
 */
using GeneXus.Configuration;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Http;
using GeneXus.Http.Client;
using GeneXus.Procedure;
using GeneXus.Properties;
using GeneXus.Secure;
using GeneXus.Security;
using GeneXus.Storage;
using GeneXus.Utils;
using GeneXus.WebControls;
using GeneXus.WebSockets;
using GeneXus.Programs;
using GeneXus.Programs.homologacaonuc;
using System;
using System.Web;
using System.Web.Security;
using System.Web.SessionState;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Xml.Serialization;

namespace GeneXus.Programs
{
	public partial class pelnora130 : GeneXus.Http.GXDataArea,
								System.Web.SessionState.IRequiresSessionState
	{
		protected void S292( )
		{
			/* 'GETDATAS' Routine */
			returnInSub = false;
			// The message label and every error flag start out cleared, so only problems found in
			// this pass are reported. AV150isFiltrando and AV244isDocumentosRecentes are not reset
			// here; they keep their earlier values unless a branch below changes them.
			lblTxtmensagem_Caption = "";
			AssignProp("", false, lblTxtmensagem_Internalname, "Caption", lblTxtmensagem_Caption, true);
			AV148isFilDataVazio = false;
			AV151isPeriodoExcede60 = false;
			AV152isDataFimMenorDataIni = false;
			AV242isErroNumeroCFE = false;
			AV245isFiltrandoNumCFE = false;
			AV346isErroMontoFimMaior = false;
			AV153MensagemErroData = "";
			AV243MensagemErroNumCFE = "";
			// This warning is appended rather than assigned, so it can sit beside messages added
			// later. It applies when any of the three status filters is set and the date filter
			// uses mode 2. The same check is repeated in S142.
			if ( ( (AV41filtro_StatusCFE1 != 0) || (AV43filtro_StatusCFE3 != 0) || (AV48filtro_StatusCFE9 != 0) ) && ( AV34FilDatEmiAss == 2 ) )
			{
				GXt_char4 = "";
				new pnuc037(context ).execute(  "Comprobantes con estado \"Importado\", \"Rechazado\" y \"En digitación\" no tienen Fecha de Firma, así, recomendamos hacer el filtro por Fecha de Emisión.", 2, "", out GXt_char4) ;
				lblTxtmensagem_Caption += GXt_char4;
				AssignProp("", false, lblTxtmensagem_Internalname, "Caption", lblTxtmensagem_Caption, true);
			}
			// The number range is checked only when both ends are non-zero. A single bound, or
			// none, is never an error here.
			if ( (AV198filtro_CFENumeroInicial != 0) && (0!=AV199filtro_CFENumeroFim) )
			{
				if ( AV199filtro_CFENumeroFim < AV198filtro_CFENumeroInicial )
				{
					AV243MensagemErroNumCFE = "¡El Número Inicial del filtro no puede ser mayor que el Número Final!";
					AV242isErroNumeroCFE = true;
				}
			}
			// The amount range is also checked only when both bounds are non-zero. For example,
			// 500 to 100 sets the error, while 500 to 0 is never checked.
			if ( ! (0==AV208filtro_CFETotMntGridInicial) && ! (0==AV209filtro_CFETotMntGridFinal) )
			{
				if ( AV208filtro_CFETotMntGridInicial > AV209filtro_CFETotMntGridFinal )
				{
					AV347MensagemErroMonto = "¡El Monto Inicial del filtro no puede ser mayor que el Monto Final!";
					AssignAttri("", false, "AV347MensagemErroMonto", AV347MensagemErroMonto);
					AV346isErroMontoFimMaior = true;
				}
			}
			// This branch runs when either date is missing and the recent-documents mode is off.
			// The else branch runs when both dates are set, or when the recent-documents flag is
			// on even without dates.
			if ( ((DateTime.MinValue==AV201filtro_DataInicial) || (DateTime.MinValue==AV202filtro_DataFinal)) && (!AV244isDocumentosRecentes) )
			{
				// A missing date is acceptable only if the search is narrowed another way: a full
				// number range (both ends non-zero) or a reference number. Otherwise the date
				// filter counts as empty and the 30-day fallback is queued.
				if ( ((AV198filtro_CFENumeroInicial == 0) || (AV199filtro_CFENumeroFim == 0)) && (0==AV200filtro_CFENumReferencia) )
				{
					AV148isFilDataVazio = true;
					AV153MensagemErroData = "Agregar un período válido de fechas para filtrar. Filtro de \"Últimos 30 días\" agregado automáticamente.";
				}
				else
				{
					// Filtering by number alone turns off recent-documents mode, so the number
					// filter is applied without a date range.
					AV245isFiltrandoNumCFE = true;
					AV150isFiltrando = true;
					AssignAttri("", false, "AV150isFiltrando", AV150isFiltrando);
					AV244isDocumentosRecentes = false;
					AssignAttri("", false, "AV244isDocumentosRecentes", AV244isDocumentosRecentes);
				}
			}
			else
			{
				AV150isFiltrando = true;
				AssignAttri("", false, "AV150isFiltrando", AV150isFiltrando);
				// ResetTime drops the time of day, so a start and end on the same day pass this
				// check.
				if ( DateTimeUtil.ResetTime(AV202filtro_DataFinal) >= DateTimeUtil.ResetTime(AV201filtro_DataInicial) )
				{
					// The six-month cap only applies when AV278isUtiNovRecursos is false. For
					// example, with a start on day 10 of some month, an end on day 10 six months
					// later passes and day 11 fails.
					AV169auxData6Meses = DateTimeUtil.AddMth( AV201filtro_DataInicial, 6);
					if ( ! AV278isUtiNovRecursos )
					{
						if ( DateTimeUtil.ResetTime(AV202filtro_DataFinal) > DateTimeUtil.ResetTime(AV169auxData6Meses) )
						{
							AV151isPeriodoExcede60 = true;
							AV153MensagemErroData = "¡El rango de fechas no puede ser mayor que 6 meses! Filtro de \"Últimos 30 días\" agregado automáticamente.";
						}
					}
				}
				else
				{
					AV152isDataFimMenorDataIni = true;
					AV153MensagemErroData = "¡La fecha final no puede ser menor que la fecha inicial! Filtro de \"Últimos 30 días\" agregado automáticamente.";
				}
			}
			// The fallback message names the one-week preset whenever code 3 will be chosen below:
			// either the flag AV278isUtiNovRecursos is false or AV281PerConsCompEmiUsuario is
			// non-zero. Otherwise it names the recent-sends preset.
			if ( ! AV278isUtiNovRecursos || ( AV281PerConsCompEmiUsuario != 0 ) )
			{
				AV261MsgUltimosEnvios = "¡Agrege al menos un filtro! Filtro de \"Una Semana\" agregado automáticamente.";
			}
			else
			{
				AV261MsgUltimosEnvios = "¡Agrege al menos un filtro! Filtro de \"Últimos envíos\" agregado automáticamente.";
			}
			// With no active filter, a default preset is picked. Code 1 (recent documents) is used
			// when AV281PerConsCompEmiUsuario is 0, and code 3 (one week) otherwise.
			if ( ! AV150isFiltrando )
			{
				if ( AV281PerConsCompEmiUsuario == 0 )
				{
					AV244isDocumentosRecentes = true;
					AssignAttri("", false, "AV244isDocumentosRecentes", AV244isDocumentosRecentes);
					AV282filData = 1;
					AssignAttri("", false, "AV282filData", StringUtil.LTrimStr( (decimal)(AV282filData), 4, 0));
				}
				else
				{
					AV263isUnaSemana = true;
					AssignAttri("", false, "AV263isUnaSemana", AV263isUnaSemana);
					AV282filData = 3;
					AssignAttri("", false, "AV282filData", StringUtil.LTrimStr( (decimal)(AV282filData), 4, 0));
				}
			}
			// Clearing filters takes priority over every validation result below. It picks the
			// same kind of default as above, consumes the clear request, and replaces the label
			// text with the default-filter notice.
			if ( AV255isLimpaFiltros )
			{
				if ( ! AV278isUtiNovRecursos || ( AV281PerConsCompEmiUsuario != 0 ) )
				{
					AV263isUnaSemana = true;
					AssignAttri("", false, "AV263isUnaSemana", AV263isUnaSemana);
					AV244isDocumentosRecentes = false;
					AssignAttri("", false, "AV244isDocumentosRecentes", AV244isDocumentosRecentes);
					AV282filData = 3;
					AssignAttri("", false, "AV282filData", StringUtil.LTrimStr( (decimal)(AV282filData), 4, 0));
				}
				else
				{
					AV244isDocumentosRecentes = true;
					AssignAttri("", false, "AV244isDocumentosRecentes", AV244isDocumentosRecentes);
					AV150isFiltrando = false;
					AssignAttri("", false, "AV150isFiltrando", AV150isFiltrando);
					AV282filData = 1;
					AssignAttri("", false, "AV282filData", StringUtil.LTrimStr( (decimal)(AV282filData), 4, 0));
				}
				AV255isLimpaFiltros = false;
				AssignAttri("", false, "AV255isLimpaFiltros", AV255isLimpaFiltros);
				GXt_char4 = "";
				new pnuc037(context ).execute(  AV261MsgUltimosEnvios, 4, "", out GXt_char4) ;
				lblTxtmensagem_Caption = GXt_char4;
				AssignProp("", false, lblTxtmensagem_Internalname, "Caption", lblTxtmensagem_Caption, true);
			}
			else
			{
				// Errors are handled in a fixed order: amount first, then number range, then
				// dates. Only the first one found is acted on in this pass. The invalid pair of
				// values is zeroed so the bad range is not kept.
				if ( AV346isErroMontoFimMaior )
				{
					if ( AV281PerConsCompEmiUsuario == 0 )
					{
						AV244isDocumentosRecentes = true;
						AssignAttri("", false, "AV244isDocumentosRecentes", AV244isDocumentosRecentes);
						AV282filData = 1;
						AssignAttri("", false, "AV282filData", StringUtil.LTrimStr( (decimal)(AV282filData), 4, 0));
					}
					AV208filtro_CFETotMntGridInicial = 0;
					AssignAttri("", false, "AV208filtro_CFETotMntGridInicial", StringUtil.LTrimStr( AV208filtro_CFETotMntGridInicial, 18, 2));
					AV209filtro_CFETotMntGridFinal = 0;
					AssignAttri("", false, "AV209filtro_CFETotMntGridFinal", StringUtil.LTrimStr( AV209filtro_CFETotMntGridFinal, 18, 2));
					GXt_char4 = "";
					new pnuc037(context ).execute(  AV347MensagemErroMonto, 3, "", out GXt_char4) ;
					lblTxtmensagem_Caption += GXt_char4;
					AssignProp("", false, lblTxtmensagem_Internalname, "Caption", lblTxtmensagem_Caption, true);
				}
				else
				{
					if ( AV242isErroNumeroCFE )
					{
						if ( AV281PerConsCompEmiUsuario == 0 )
						{
							AV244isDocumentosRecentes = true;
							AssignAttri("", false, "AV244isDocumentosRecentes", AV244isDocumentosRecentes);
							AV282filData = 1;
							AssignAttri("", false, "AV282filData", StringUtil.LTrimStr( (decimal)(AV282filData), 4, 0));
						}
						AV198filtro_CFENumeroInicial = 0;
						AssignAttri("", false, "AV198filtro_CFENumeroInicial", StringUtil.LTrimStr( (decimal)(AV198filtro_CFENumeroInicial), 7, 0));
						AV199filtro_CFENumeroFim = 0;
						AssignAttri("", false, "AV199filtro_CFENumeroFim", StringUtil.LTrimStr( (decimal)(AV199filtro_CFENumeroFim), 7, 0));
						GXt_char4 = "";
						new pnuc037(context ).execute(  AV243MensagemErroNumCFE, 3, "", out GXt_char4) ;
						lblTxtmensagem_Caption += GXt_char4;
						AssignProp("", false, lblTxtmensagem_Internalname, "Caption", lblTxtmensagem_Caption, true);
					}
					else
					{
						// The last-30-days fallback runs only when the date filter was found empty
						// and no number filter is used. Mode 6 is excluded; S252 sets mode 6 when
						// the saved filters have no dates.
						if ( (!AV244isDocumentosRecentes) && AV150isFiltrando && (!AV245isFiltrandoNumCFE) && (AV148isFilDataVazio) && ( AV282filData != 6 ) )
						{
							// The range becomes Gx_date minus 30 days through Gx_date. For
							// example, with day 31 of a month as today, the start is day 1 of that
							// month.
							AV201filtro_DataInicial = DateTimeUtil.DAdd(Gx_date, -((30)));
							AssignAttri("", false, "AV201filtro_DataInicial", context.localUtil.Format(AV201filtro_DataInicial, "99/99/9999"));
							AV202filtro_DataFinal = Gx_date;
							AssignAttri("", false, "AV202filtro_DataFinal", context.localUtil.Format(AV202filtro_DataFinal, "99/99/9999"));
							// AV248isRemoveuData only chooses the wording of the notice. It is
							// cleared right after, so the longer wording appears once.
							if ( AV248isRemoveuData )
							{
								GXt_char4 = "";
								new pnuc037(context ).execute(  "Necesario informar período válido de fecha. ¡Filtro \"Últimos 30 días\" agregado automáticamente!", 2, "", out GXt_char4) ;
								lblTxtmensagem_Caption += GXt_char4;
								AssignProp("", false, lblTxtmensagem_Internalname, "Caption", lblTxtmensagem_Caption, true);
								AV248isRemoveuData = false;
								AssignAttri("", false, "AV248isRemoveuData", AV248isRemoveuData);
							}
							else
							{
								GXt_char4 = "";
								new pnuc037(context ).execute(  "¡Filtro \"Últimos 30 días\" agregado automáticamente!", 4, "", out GXt_char4) ;
								lblTxtmensagem_Caption += GXt_char4;
								AssignProp("", false, lblTxtmensagem_Internalname, "Caption", lblTxtmensagem_Caption, true);
							}
						}
						else
						{
							// This branch handles an empty date filter, a range over six months,
							// or an end before the start. The label is assigned rather than
							// appended here, so any warning added earlier in this routine is
							// replaced.
							if ( ( (AV148isFilDataVazio || AV151isPeriodoExcede60 || AV152isDataFimMenorDataIni) ) && ( AV282filData != 6 ) )
							{
								if ( AV150isFiltrando )
								{
									if ( ! ( AV282filData == 6 ) )
									{
										AV201filtro_DataInicial = DateTimeUtil.DAdd(Gx_date, -((30)));
										AssignAttri("", false, "AV201filtro_DataInicial", context.localUtil.Format(AV201filtro_DataInicial, "99/99/9999"));
										AV202filtro_DataFinal = Gx_date;
										AssignAttri("", false, "AV202filtro_DataFinal", context.localUtil.Format(AV202filtro_DataFinal, "99/99/9999"));
									}
									if ( ( AV281PerConsCompEmiUsuario == 0 ) && ( AV282filData != 6 ) )
									{
										AV244isDocumentosRecentes = true;
										AssignAttri("", false, "AV244isDocumentosRecentes", AV244isDocumentosRecentes);
										AV282filData = 1;
										AssignAttri("", false, "AV282filData", StringUtil.LTrimStr( (decimal)(AV282filData), 4, 0));
									}
									GXt_char4 = "";
									new pnuc037(context ).execute(  AV153MensagemErroData, 4, "", out GXt_char4) ;
									lblTxtmensagem_Caption = GXt_char4;
									AssignProp("", false, lblTxtmensagem_Internalname, "Caption", lblTxtmensagem_Caption, true);
								}
								else
								{
									// When no filter is active and the dates are empty, both dates
									// are cleared to MinValue and the default-filter message is
									// shown. The other two date errors produce no action in this
									// branch.
									if ( AV148isFilDataVazio && ( AV282filData != 6 ) )
									{
										if ( AV281PerConsCompEmiUsuario == 0 )
										{
											AV244isDocumentosRecentes = true;
											AssignAttri("", false, "AV244isDocumentosRecentes", AV244isDocumentosRecentes);
											AV282filData = 1;
											AssignAttri("", false, "AV282filData", StringUtil.LTrimStr( (decimal)(AV282filData), 4, 0));
										}
										AV201filtro_DataInicial = DateTime.MinValue;
										AssignAttri("", false, "AV201filtro_DataInicial", context.localUtil.Format(AV201filtro_DataInicial, "99/99/9999"));
										AV202filtro_DataFinal = DateTime.MinValue;
										AssignAttri("", false, "AV202filtro_DataFinal", context.localUtil.Format(AV202filtro_DataFinal, "99/99/9999"));
										GXt_char4 = "";
										new pnuc037(context ).execute(  AV261MsgUltimosEnvios, 4, "", out GXt_char4) ;
										lblTxtmensagem_Caption = GXt_char4;
										AssignProp("", false, lblTxtmensagem_Internalname, "Caption", lblTxtmensagem_Caption, true);
									}
								}
							}
							else
							{
								// With no date error and no active filter, the dates are cleared
								// and recent-documents mode (code 1) is forced.
								if ( ! AV150isFiltrando )
								{
									AV201filtro_DataInicial = DateTime.MinValue;
									AssignAttri("", false, "AV201filtro_DataInicial", context.localUtil.Format(AV201filtro_DataInicial, "99/99/9999"));
									AV202filtro_DataFinal = DateTime.MinValue;
									AssignAttri("", false, "AV202filtro_DataFinal", context.localUtil.Format(AV202filtro_DataFinal, "99/99/9999"));
									AV244isDocumentosRecentes = true;
									AssignAttri("", false, "AV244isDocumentosRecentes", AV244isDocumentosRecentes);
									AV282filData = 1;
									AssignAttri("", false, "AV282filData", StringUtil.LTrimStr( (decimal)(AV282filData), 4, 0));
									GXt_char4 = "";
									new pnuc037(context ).execute(  AV261MsgUltimosEnvios, 4, "", out GXt_char4) ;
									lblTxtmensagem_Caption = GXt_char4;
									AssignProp("", false, lblTxtmensagem_Internalname, "Caption", lblTxtmensagem_Caption, true);
								}
							}
						}
					}
				}
			}
			// Code 7 is the custom range set by S252. The range is widened to whole months before
			// it is measured. For example, a start in March and an end in the following February
			// become the first of March through the last day of February.
			if ( AV282filData == 7 )
			{
				AV350minDate = context.localUtil.YMDToD( DateTimeUtil.Year( AV201filtro_DataInicial), DateTimeUtil.Month( AV201filtro_DataInicial), 1);
				AV351maxDate = context.localUtil.YMDToD( DateTimeUtil.Year( AV202filtro_DataFinal), DateTimeUtil.Month( AV202filtro_DataFinal), 1);
				// The last day of the end month is found by moving to the first of the next month
				// and stepping back one day. This handles months of any length and leap years.
				AV351maxDate = DateTimeUtil.AddMth( AV351maxDate, 1);
				AV351maxDate = DateTimeUtil.DAdd(AV351maxDate, -(1));
				// pnuc107 takes the end date before the start date and returns its count through
				// the out parameter. The temporaries carry the values in and out of that call.
				GXt_int6 = AV352coutDays;
				GXt_dtime5 = DateTimeUtil.ResetTime( AV351maxDate);
				GXt_dtime7 = DateTimeUtil.ResetTime( AV350minDate);
				new pnuc107(context ).execute(  GXt_dtime5,  GXt_dtime7, out  GXt_int6) ;
				AV352coutDays = GXt_int6;
				// A count above 395 discards the custom range. The dates are cleared and the
				// filter falls back to recent documents with code 1.
				if ( AV352coutDays > 395 )
				{
					GXt_char4 = "";
					new pnuc037(context ).execute(  "¡No es permitido hacer un filtro de fecha mayor que 12 meses!", 3, "", out GXt_char4) ;
					lblTxtmensagem_Caption = GXt_char4;
					AssignProp("", false, lblTxtmensagem_Internalname, "Caption", lblTxtmensagem_Caption, true);
					AV201filtro_DataInicial = DateTime.MinValue;
					AssignAttri("", false, "AV201filtro_DataInicial", context.localUtil.Format(AV201filtro_DataInicial, "99/99/9999"));
					AV202filtro_DataFinal = DateTime.MinValue;
					AssignAttri("", false, "AV202filtro_DataFinal", context.localUtil.Format(AV202filtro_DataFinal, "99/99/9999"));
					AV244isDocumentosRecentes = true;
					AssignAttri("", false, "AV244isDocumentosRecentes", AV244isDocumentosRecentes);
					AV282filData = 1;
					AssignAttri("", false, "AV282filData", StringUtil.LTrimStr( (decimal)(AV282filData), 4, 0));
				}
			}
		}

		protected void S142( )
		{
			/* 'FUNCCHAMASUGGEST' Routine */
			returnInSub = false;
			// This shows the same warning about filtering by signature date that S292 adds,
			// without running any other check.
			if ( ( (AV41filtro_StatusCFE1 != 0) || (AV43filtro_StatusCFE3 != 0) || (AV48filtro_StatusCFE9 != 0) ) && ( AV34FilDatEmiAss == 2 ) )
			{
				GXt_char4 = "";
				new pnuc037(context ).execute(  "Comprobantes con estado \"Importado\", \"Rechazado\" y \"En digitación\" no tienen Fecha de Firma, así, recomendamos hacer el filtro por Fecha de Emisión.", 2, "", out GXt_char4) ;
				lblTxtmensagem_Caption += GXt_char4;
				AssignProp("", false, lblTxtmensagem_Internalname, "Caption", lblTxtmensagem_Caption, true);
			}
		}

		protected void S252( )
		{
			/* 'GETDATA_CONFIG_FILTRO' Routine */
			returnInSub = false;
			// AV267isFilDataPadrao records whether a preset or the no-dates mode was applied, so
			// the custom branch at the end can tell when neither applies.
			AV267isFilDataPadrao = false;
			AV266isPersonalizado = false;
			AssignAttri("", false, "AV266isPersonalizado", AV266isPersonalizado);
			// The preset flags are checked in sequence, and each one overwrites both dates and
			// AV282filData. If several are set, the last one wins. For example, one week plus last
			// 30 days ends as a 30-day range with code 5.
			if ( AV262isDiaEnCurso )
			{
				AV201filtro_DataInicial = Gx_date;
				AssignAttri("", false, "AV201filtro_DataInicial", context.localUtil.Format(AV201filtro_DataInicial, "99/99/9999"));
				AV202filtro_DataFinal = Gx_date;
				AssignAttri("", false, "AV202filtro_DataFinal", context.localUtil.Format(AV202filtro_DataFinal, "99/99/9999"));
				AV267isFilDataPadrao = true;
				AV282filData = 2;
				AssignAttri("", false, "AV282filData", StringUtil.LTrimStr( (decimal)(AV282filData), 4, 0));
			}
			if ( AV263isUnaSemana )
			{
				AV201filtro_DataInicial = DateTimeUtil.DAdd(Gx_date, -((7)));
				AssignAttri("", false, "AV201filtro_DataInicial", context.localUtil.Format(AV201filtro_DataInicial, "99/99/9999"));
				AV202filtro_DataFinal = Gx_date;
				AssignAttri("", false, "AV202filtro_DataFinal", context.localUtil.Format(AV202filtro_DataFinal, "99/99/9999"));
				AV267isFilDataPadrao = true;
				AV282filData = 3;
				AssignAttri("", false, "AV282filData", StringUtil.LTrimStr( (decimal)(AV282filData), 4, 0));
			}
			if ( AV264isDosSemanas )
			{
				AV201filtro_DataInicial = DateTimeUtil.DAdd(Gx_date, -((14)));
				AssignAttri("", false, "AV201filtro_DataInicial", context.localUtil.Format(AV201filtro_DataInicial, "99/99/9999"));
				AV202filtro_DataFinal = Gx_date;
				AssignAttri("", false, "AV202filtro_DataFinal", context.localUtil.Format(AV202filtro_DataFinal, "99/99/9999"));
				AV267isFilDataPadrao = true;
				AV264isDosSemanas = true;
				AssignAttri("", false, "AV264isDosSemanas", AV264isDosSemanas);
				AV282filData = 4;
				AssignAttri("", false, "AV282filData", StringUtil.LTrimStr( (decimal)(AV282filData), 4, 0));
			}
			if ( AV265isUltimos30Dias )
			{
				AV201filtro_DataInicial = DateTimeUtil.DAdd(Gx_date, -((30)));
				AssignAttri("", false, "AV201filtro_DataInicial", context.localUtil.Format(AV201filtro_DataInicial, "99/99/9999"));
				AV202filtro_DataFinal = Gx_date;
				AssignAttri("", false, "AV202filtro_DataFinal", context.localUtil.Format(AV202filtro_DataFinal, "99/99/9999"));
				AV267isFilDataPadrao = true;
				AV265isUltimos30Dias = true;
				AssignAttri("", false, "AV265isUltimos30Dias", AV265isUltimos30Dias);
				AV282filData = 5;
				AssignAttri("", false, "AV282filData", StringUtil.LTrimStr( (decimal)(AV282filData), 4, 0));
			}
			// Code 6 means the saved filters carry no dates and recent-documents mode is off. This
			// overrides any preset code set above.
			if ( (DateTime.MinValue==AV117SDTFiltros.gxTpr_Dataini) && (DateTime.MinValue==AV117SDTFiltros.gxTpr_Datafim) && ! AV244isDocumentosRecentes )
			{
				AV267isFilDataPadrao = true;
				AV282filData = 6;
				AssignAttri("", false, "AV282filData", StringUtil.LTrimStr( (decimal)(AV282filData), 4, 0));
			}
			// Custom mode (code 7) is used only when no preset applied and the saved filters hold
			// both dates. Those dates are copied into the page filter and recent-documents mode is
			// turned off.
			if ( ! AV267isFilDataPadrao && ! ((DateTime.MinValue==AV117SDTFiltros.gxTpr_Dataini)) && ! ((DateTime.MinValue==AV117SDTFiltros.gxTpr_Datafim)) )
			{
				AV266isPersonalizado = true;
				AssignAttri("", false, "AV266isPersonalizado", AV266isPersonalizado);
				AV201filtro_DataInicial = AV117SDTFiltros.gxTpr_Dataini;
				AssignAttri("", false, "AV201filtro_DataInicial", context.localUtil.Format(AV201filtro_DataInicial, "99/99/9999"));
				AV202filtro_DataFinal = AV117SDTFiltros.gxTpr_Datafim;
				AssignAttri("", false, "AV202filtro_DataFinal", context.localUtil.Format(AV202filtro_DataFinal, "99/99/9999"));
				AV244isDocumentosRecentes = false;
				AssignAttri("", false, "AV244isDocumentosRecentes", AV244isDocumentosRecentes);
				AV266isPersonalizado = true;
				AssignAttri("", false, "AV266isPersonalizado", AV266isPersonalizado);
				AV282filData = 7;
				AssignAttri("", false, "AV282filData", StringUtil.LTrimStr( (decimal)(AV282filData), 4, 0));
			}
		}

		protected void S162( )
		{
			/* 'GETLISTAPDE' Routine */
			returnInSub = false;
			// The PDE list for the company in AV121VariaveisGlobais is loaded and turned into a
			// JavaScript array literal of quoted code-nickname strings. For example, code 12 with
			// nickname Centro and code 15 with nickname Norte become ['12-Centro', '15-Norte'].
			AV317ListaPDEs = "";
			GXt_objcol_SdtSDTDadosPDE_SDTDadosPDEItem8 = AV319SDTDadosPDE;
			new pnuc401(context ).execute( AV121VariaveisGlobais.gxTpr_Codigoempresa, out  GXt_objcol_SdtSDTDadosPDE_SDTDadosPDEItem8) ;
			AV319SDTDadosPDE = GXt_objcol_SdtSDTDadosPDE_SDTDadosPDEItem8;
			AV327SuggestPde.setempty();
			AV327SuggestPde.append("[");
			// AV316isPrimeiroItem keeps the comma out of the first element, so the array has no
			// leading separator. An empty list gives [].
			AV316isPrimeiroItem = true;
			AV376GXV2 = 1;
			while ( AV376GXV2 <= AV319SDTDadosPDE.Count )
			{
				AV320SDTDadosPDE_Itens = ((SdtSDTDadosPDE_SDTDadosPDEItem)AV319SDTDadosPDE.Item(AV376GXV2));
				AV329sujjestPdeCodigo = AV320SDTDadosPDE_Itens.gxTpr_Pdecodigo;
				AV328sujjestPdeApodo = StringUtil.Trim( AV320SDTDadosPDE_Itens.gxTpr_Pdeapodo);
				if ( AV316isPrimeiroItem )
				{
					AV316isPrimeiroItem = false;
				}
				else
				{
					AV327SuggestPde.append(", ");
				}
				AV327SuggestPde.append("'");
				AV327SuggestPde.append(StringUtil.Trim( StringUtil.Str( (decimal)(AV329sujjestPdeCodigo), 10, 0)));
				AV327SuggestPde.append("-");
				// JavaScriptStringEncode escapes quotes and backslashes in the nickname, so it
				// cannot end the single-quoted string early.
				AV327SuggestPde.append(HttpUtility.JavaScriptStringEncode(AV328sujjestPdeApodo));
				AV327SuggestPde.append("'");
				AV376GXV2 = (int)(AV376GXV2+1);
			}
			AV327SuggestPde.append("]");
			AV317ListaPDEs = AV327SuggestPde.tostring();
			// Line breaks and tabs are removed so the array fits on one line of the inline script.
			AV317ListaPDEs = GxRegex.Replace(AV317ListaPDEs,"\\r\\n","");
			AV317ListaPDEs = GxRegex.Replace(AV317ListaPDEs,"\\n","");
			AV317ListaPDEs = GxRegex.Replace(AV317ListaPDEs,"\\t","");
			lblTxbjavascriptfixo_Caption = "<div class=\"suggest_area\" id=\"SUGGEST\" style=\"display: none;\"></div>";
			AssignProp("", false, lblTxbjavascriptfixo_Internalname, "Caption", lblTxbjavascriptfixo_Caption, true);
			AV330LongVarchar = "<script>";
			AV330LongVarchar += "var startSuggest = function(){";
			// The suggest box is bound to the nickname input by its internal name and shows its
			// matches in the hidden SUGGEST div written just above.
			AV330LongVarchar += "new Suggest.Local('" + edtavCfepdeapodo_Internalname + "', 'SUGGEST', " + AV317ListaPDEs + ", {prefix: false, highlight: true});";
			AV330LongVarchar += "};";
			AV330LongVarchar += "window.addEventListener ? window.addEventListener(\"load\", startSuggest, false) : window.attachEvent(\"onload\", startSuggest);";
			// While the dynamic label still holds its initial text, the script only registers
			// startSuggest for the page load event. Once the label has been replaced, the script
			// also calls startSuggest directly and sets the suggest area to 350px wide.
			if ( ( StringUtil.StrCmp(lblTxbjavascriptdinamico_Caption, "TxbJavaScriptDinamico") != 0 ) )
			{
				AV330LongVarchar += "startSuggest();$(\".suggest_area\").css(\"width\", \"350px\");";
			}
			AV330LongVarchar += "</script>";
			lblTxbjavascriptdinamico_Caption = AV330LongVarchar;
			AssignProp("", false, lblTxbjavascriptdinamico_Internalname, "Caption", lblTxbjavascriptdinamico_Caption, true);
			// The list is cleared after being inlined into the script; only the script in the
			// label keeps it.
			AV317ListaPDEs = "";
		}

		protected void S152( )
		{
			/* 'GETMSGEMPREDIRECIONADA' Routine */
			returnInSub = false;
			// The notice starts empty. It is filled only when pnuc308 returns false and the
			// company row meets both conditions below.
			AV363msgEmpMigrada = "";
			if ( ! new pnuc308(context).executeUdp( ) )
			{
				/* Using cursor H00EH4 */
				pr_default.execute(2, new Object[] {AV121VariaveisGlobais.gxTpr_Codigoempresa});
				// The loop stops after the first row. It takes the migrated flag and branch status
				// of the company, and sends the status to the client.
				while ( (pr_default.getStatus(2) != 101) )
				{
					A1EmpCodigo = H00EH4_A1EmpCodigo[0];
					A1902EmpMigradaNube = H00EH4_A1902EmpMigradaNube[0];
					n1902EmpMigradaNube = H00EH4_n1902EmpMigradaNube[0];
					A1285EmpSucStatus = H00EH4_A1285EmpSucStatus[0];
					AV362EmpMigradaNube = A1902EmpMigradaNube;
					AV32EmpSucStatus = A1285EmpSucStatus;
					AssignAttri("", false, "AV32EmpSucStatus", StringUtil.Str( (decimal)(AV32EmpSucStatus), 1, 0));
					/* Exiting from a For First loop. */
					if (true) break;
				}
				pr_default.close(2);
				AV364key = "URLWhiteLabelMigrado";
				GXt_char4 = AV365value;
				new pnuc565(context ).execute(  AV364key, out  GXt_char4) ;
				AV365value = GXt_char4;
				// If the configured key has no value, the address comes from the first row of
				// cursor H00EH5. When that cursor returns no rows, the value stays empty.
				if ( String.IsNullOrEmpty(StringUtil.RTrim( AV365value)) )
				{
					/* Using cursor H00EH5 */
					pr_default.execute(3);
					while ( (pr_default.getStatus(3) != 101) )
					{
						A215WsvAmbiente = H00EH5_A215WsvAmbiente[0];
						A872WsvTipo = H00EH5_A872WsvTipo[0];
						n872WsvTipo = H00EH5_n872WsvTipo[0];
						A1000WsvDireccion = H00EH5_A1000WsvDireccion[0];
						n1000WsvDireccion = H00EH5_n1000WsvDireccion[0];
						AV365value = StringUtil.Trim( A1000WsvDireccion);
						/* Exiting from a For First loop. */
						if (true) break;
					}
					pr_default.close(3);
				}
				// The notice is built only for status 3 together with the migrated flag. Both %1
				// markers are replaced with the same trimmed address.
				if ( ( AV32EmpSucStatus == 3 ) && ( AV362EmpMigradaNube ) )
				{
					AV363msgEmpMigrada = "Nos encontramos trabajando para implementar mejoras en su servicio. A la brevedad podrá continuar accediendo al mismo a través de un nuevo acceso en %1 <a href=\"%1\">clic aquí</a>.";
					AV363msgEmpMigrada = StringUtil.Format( AV363msgEmpMigrada, StringUtil.Trim( AV365value), "", "", "", "", "", "", "", "");
				}
			}
			GXt_char4 = "";
			new pnuc037(context ).execute(  StringUtil.Trim( AV363msgEmpMigrada), 2, "", out GXt_char4) ;
			// pnuc037 is always called. When the notice is empty, the label is set to empty
			// instead of its output.
			lblTxtmsgempmigrada_Caption = (String.IsNullOrEmpty(StringUtil.RTrim( AV363msgEmpMigrada)) ? "" : GXt_char4);
			AssignProp("", false, lblTxtmsgempmigrada_Internalname, "Caption", lblTxtmsgempmigrada_Caption, true);
		}

		protected void S232( )
		{
			/* 'GETSEQ' Routine */
			returnInSub = false;
			// The sequence is zeroed first, so it stays 0 when no document matches the company,
			// type, series and number given.
			AV366CAESeq = 0;
			AssignAttri("", false, "AV366CAESeq", StringUtil.LTrimStr( (decimal)(AV366CAESeq), 10, 0));
			/* Using cursor H00EH6 */
			pr_default.execute(4, new Object[] {AV30EmpCodigo, AV182AuxCFETipoGrid, AV172CFESerieGrid, AV173CFENumeroGrid});
			// Only the first matching row is read. Its CAE sequence is sent to the client before
			// the loop exits.
			while ( (pr_default.getStatus(4) != 101) )
			{
				A28CFENumero = H00EH6_A28CFENumero[0];
				A27CFESerie = H00EH6_A27CFESerie[0];
				A26CFEtipo = H00EH6_A26CFEtipo[0];
				A1EmpCodigo = H00EH6_A1EmpCodigo[0];
				A30CAESeq = H00EH6_A30CAESeq[0];
				AV366CAESeq = A30CAESeq;
				AssignAttri("", false, "AV366CAESeq", StringUtil.LTrimStr( (decimal)(AV366CAESeq), 10, 0));
				/* Exiting from a For First loop. */
				if (true) break;
			}
			pr_default.close(4);
		}
	}
}
