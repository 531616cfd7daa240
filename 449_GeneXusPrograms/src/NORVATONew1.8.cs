/*
 * Part of a web page class that filters a list of received CFE entries, pages through the results
 * and keeps a user selection of them. S142 first calls S152 to clear the validation flags and then
 * checks the filter dates. S112 reads those flags, builds a filter object and has dp_cferecebido
 * fill AV97SDTCFERecebido. S122 turns a total count into a page count, S132 adds, updates or
 * removes one entry in the selection list, and wb_table1_3_ES2 writes the outer layout table.
 * Almost every assignment to a page variable is followed by an ajax_rsp_assign call, so the
 * browser sees the new value in the response.
 */
using GeneXus.Application;
using GeneXus.Cache;
using GeneXus.DataAccess;
using GeneXus.Http;
using GeneXus.Procedure;
using GeneXus.Resources;
using GeneXus.Utils;
using GeneXus.Web.Security;
using System;
using System.Web;
using System.Web.SessionState;

namespace GeneXus.Programs
{
	public partial class norvatonew1 : GXDataArea, IRequiresSessionState
	{
		protected void S132( )
		{
			// The selection list is only changed when AV119auxEntStatusRespuesta is 3; any other
			// value leaves the list alone and shows a message in lblTxtmsg instead.
			if ( AV119auxEntStatusRespuesta == 3 )
			{
				// The found flag starts false and is set true only when the search loop below hits
				// a matching entry.
				AV81isEncontrou = false;
				context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV81isEncontrou", AV81isEncontrou);
				// The collection index is 1-based: Item(1) is the first entry, and the loop runs
				// while the index is at most Count.
				AV133GXV3 = 1;
				context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV133GXV3", StringUtil.LTrim( StringUtil.Str( (decimal)(AV133GXV3), 8, 0)));
				while ( AV133GXV3 <= AV100SDTEnt001Selecionadas.Count )
				{
					AV39CFE = ((SdtSDTENT001Selecionadas_CFE)AV100SDTEnt001Selecionadas.Item(AV133GXV3));
					// A match needs all five key fields to be equal: branch code, number, type,
					// and the issuer RUC and series strings (StrCmp returning 0 means equal).
					if ( ( AV39CFE.gxTpr_Entcoddgisucursal == AV14auxENTCodDGISucursal ) && ( AV39CFE.gxTpr_Entnumero == AV23auxENTNumero ) && ( StringUtil.StrCmp(AV39CFE.gxTpr_Entrucemi, AV24auxENTRucEmi) == 0 ) && ( StringUtil.StrCmp(AV39CFE.gxTpr_Entserie, AV25auxENTSerie) == 0 ) && ( AV39CFE.gxTpr_Enttipo == AV27auxENTTipo ) )
					{
						// With AV80isAlterar set, choosing an entry whose status already equals
						// AV102StatusAceptacionUsuario removes it, and any other status is
						// overwritten. Without the flag, a match only marks the entry as found and
						// changes nothing.
						if ( AV80isAlterar )
						{
							if ( StringUtil.StrCmp(AV39CFE.gxTpr_Statusaceptacionusuario, AV102StatusAceptacionUsuario) == 0 )
							{
								// The break that follows stops the loop right after the removal,
								// so it never reads the shifted list with the old index.
								AV100SDTEnt001Selecionadas.RemoveItem(AV100SDTEnt001Selecionadas.IndexOf(AV39CFE));
							}
							else
							{
								AV39CFE.gxTpr_Statusaceptacionusuario = AV102StatusAceptacionUsuario;
								context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV39CFE", AV39CFE);
							}
						}
						AV81isEncontrou = true;
						context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV81isEncontrou", AV81isEncontrou);
						// Only the first match is handled; any later entry with the same key is
						// left unchanged.
						break;
					}
					AV133GXV3 = (int)(AV133GXV3+1);
					context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV133GXV3", StringUtil.LTrim( StringUtil.Str( (decimal)(AV133GXV3), 8, 0)));
				}
				// When no entry matched, a new one is built from the aux key fields and the chosen
				// status and added to the selection list.
				if ( ! AV81isEncontrou )
				{
					// A fresh instance is needed because AV39CFE may still point at the last entry
					// the loop read, and setting fields on it would overwrite that entry in the
					// list.
					AV39CFE = new SdtSDTENT001Selecionadas_CFE(context);
					AV39CFE.gxTpr_Empruc = AV5auxEmpRuc;
					context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV39CFE", AV39CFE);
					AV39CFE.gxTpr_Entrucemi = AV24auxENTRucEmi;
					context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV39CFE", AV39CFE);
					AV39CFE.gxTpr_Entcoddgisucursal = AV14auxENTCodDGISucursal;
					context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV39CFE", AV39CFE);
					AV39CFE.gxTpr_Entidemisor = AV21auxENTIDEmisor;
					context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV39CFE", AV39CFE);
					AV39CFE.gxTpr_Entidrespuesta = AV22auxENTIDRespuesta;
					context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV39CFE", AV39CFE);
					AV39CFE.gxTpr_Enttipo = AV27auxENTTipo;
					context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV39CFE", AV39CFE);
					AV39CFE.gxTpr_Entserie = AV25auxENTSerie;
					context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV39CFE", AV39CFE);
					AV39CFE.gxTpr_Entnumero = AV23auxENTNumero;
					context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV39CFE", AV39CFE);
					AV39CFE.gxTpr_Entemiemail = AV15auxENTEmiEmail;
					context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV39CFE", AV39CFE);
					AV39CFE.gxTpr_Entemirazsocial = AV16auxENTEmiRazSocial;
					context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV39CFE", AV39CFE);
					AV39CFE.gxTpr_Statusaceptacionusuario = AV102StatusAceptacionUsuario;
					context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV39CFE", AV39CFE);
					AV100SDTEnt001Selecionadas.Add(AV39CFE, 0);
				}
			}
			else
			{
				// pcfe025 returns a message text for the arguments 190 and 0 through the out
				// temporary. pnuc037 then takes that text with 2 and an empty string, and its
				// output becomes the label caption.
				GXt_char3 = AV72ErrorDsc;
				new pcfe025(context ).execute(  190,  0, out GXt_char3) ;
				AV72ErrorDsc = GXt_char3;
				context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV72ErrorDsc", AV72ErrorDsc);
				GXt_char3 = "";
				new pnuc037(context ).execute(  AV72ErrorDsc,  2,  "", out GXt_char3) ;
				context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV72ErrorDsc", AV72ErrorDsc);
				lblTxtmsg_Caption = GXt_char3;
				context.httpAjaxContext.ajax_rsp_assign_prop("", false, lblTxtmsg_Internalname, "Caption", lblTxtmsg_Caption);
			}
		}

		protected void S142( )
		{
			// S152 clears every validation flag first, so each run starts from false. The
			// returnInSub check ends this routine early if that flag is set.
			S152 ();
			if (returnInSub) return;
			// When number, series and type are all filled in (series is trimmed of trailing blanks
			// first), the entry key alone narrows the search. The flag set here skips every date
			// check below, and S112 reads it to clear all date-type flags.
			if ( ( AV58EntNumero != 0 ) && ! String.IsNullOrEmpty(StringUtil.RTrim( AV62Entserie)) && ( 0 != AV68EntTipo ) )
			{
				AV82isFiltroChavesCFE = true;
				context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV82isFiltroChavesCFE", AV82isFiltroChavesCFE);
			}
			if ( ! AV82isFiltroChavesCFE )
			{
				// With both dates empty, both filter bounds become midnight of 2009-01-01, and the
				// range and six-month checks below are still run on the raw, empty dates.
				if ( ( AV41DataFinal == DateTime.MinValue ) && ( AV42DataInicial == DateTime.MinValue ) )
				{
					AV73FilDataFinal = DateTimeUtil.ResetTime(context.localUtil.YMDToD( 2009, 1, 1));
					context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV73FilDataFinal", context.localUtil.TToC( AV73FilDataFinal, 8, 5, 0, 3, "/", ":", " "));
					AV74FilDataInicial = DateTimeUtil.ResetTime(context.localUtil.YMDToD( 2009, 1, 1));
					context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV74FilDataInicial", context.localUtil.TToC( AV74FilDataInicial, 8, 5, 0, 3, "/", ":", " "));
				}
				else
				{
					// pnuc140 returns a date through the out temporary. With its time reset, it
					// becomes the default end date and the base for the default start date.
					GXt_dtime1 = DateTimeUtil.ResetTime( AV10AuxDataFinal ) ;
					new pnuc140(context ).execute( out  GXt_dtime1) ;
					AV10AuxDataFinal = DateTimeUtil.ResetTime( GXt_dtime1 ) ;
					context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV10AuxDataFinal", context.localUtil.Format(AV10AuxDataFinal, "99/99/99"));
					if ( ( AV41DataFinal == DateTime.MinValue ) )
					{
						AV73FilDataFinal = DateTimeUtil.ResetTime(AV10AuxDataFinal);
						context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV73FilDataFinal", context.localUtil.TToC( AV73FilDataFinal, 8, 5, 0, 3, "/", ":", " "));
						// 82800 + 3540 + 59 = 86399 seconds, so a date at 00:00:00 ends up at
						// 23:59:59 of the same day and the final bound covers the whole day.
						AV73FilDataFinal = DateTimeUtil.TAdd( AV73FilDataFinal, 82800);
						context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV73FilDataFinal", context.localUtil.TToC( AV73FilDataFinal, 8, 5, 0, 3, "/", ":", " "));
						AV73FilDataFinal = DateTimeUtil.TAdd( AV73FilDataFinal, 3540);
						context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV73FilDataFinal", context.localUtil.TToC( AV73FilDataFinal, 8, 5, 0, 3, "/", ":", " "));
						AV73FilDataFinal = DateTimeUtil.TAdd( AV73FilDataFinal, 59);
						context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV73FilDataFinal", context.localUtil.TToC( AV73FilDataFinal, 8, 5, 0, 3, "/", ":", " "));
					}
					else
					{
						AV73FilDataFinal = DateTimeUtil.ResetTime(AV41DataFinal);
						context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV73FilDataFinal", context.localUtil.TToC( AV73FilDataFinal, 8, 5, 0, 3, "/", ":", " "));
						AV73FilDataFinal = DateTimeUtil.TAdd( AV73FilDataFinal, 82800);
						context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV73FilDataFinal", context.localUtil.TToC( AV73FilDataFinal, 8, 5, 0, 3, "/", ":", " "));
						AV73FilDataFinal = DateTimeUtil.TAdd( AV73FilDataFinal, 3540);
						context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV73FilDataFinal", context.localUtil.TToC( AV73FilDataFinal, 8, 5, 0, 3, "/", ":", " "));
						AV73FilDataFinal = DateTimeUtil.TAdd( AV73FilDataFinal, 59);
						context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV73FilDataFinal", context.localUtil.TToC( AV73FilDataFinal, 8, 5, 0, 3, "/", ":", " "));
					}
					if ( ( AV42DataInicial == DateTime.MinValue ) )
					{
						// With no start date, the start bound is six months before the date from
						// pnuc140, at midnight.
						AV74FilDataInicial = DateTimeUtil.ResetTime(DateTimeUtil.AddMth( AV10AuxDataFinal, -6));
						context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV74FilDataInicial", context.localUtil.TToC( AV74FilDataInicial, 8, 5, 0, 3, "/", ":", " "));
					}
					else
					{
						AV74FilDataInicial = DateTimeUtil.ResetTime(AV42DataInicial);
						context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV74FilDataInicial", context.localUtil.TToC( AV74FilDataInicial, 8, 5, 0, 3, "/", ":", " "));
					}
				}
				// The comparison uses the dates as entered, not the adjusted AV73/AV74 bounds. An
				// empty final date never marks the period as invalid.
				if ( ( AV41DataFinal != DateTime.MinValue ) && ( AV41DataFinal < AV42DataInicial ) )
				{
					AV86isPeriodoDtaInvalido = true;
					context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV86isPeriodoDtaInvalido", AV86isPeriodoDtaInvalido);
				}
				else
				{
					AV12auxDataInicial = AV42DataInicial;
					context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV12auxDataInicial", context.localUtil.Format(AV12auxDataInicial, "99/99/99"));
					// The period exceeds the limit when the final date is later than the start
					// date plus six months. For example, a start on day 10 gives a limit of day 10
					// six months later: a final date on that day passes, and one a day later sets
					// the flag. An empty final date never exceeds.
					AV9auxData6Meses = DateTimeUtil.AddMth( AV12auxDataInicial, 6);
					context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV9auxData6Meses", context.localUtil.Format(AV9auxData6Meses, "99/99/99"));
					AV87isPeriodoExcede = false;
					context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV87isPeriodoExcede", AV87isPeriodoExcede);
					if ( AV41DataFinal > AV9auxData6Meses )
					{
						AV87isPeriodoExcede = true;
						context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV87isPeriodoExcede", AV87isPeriodoExcede);
					}
				}
			}
		}

		protected void S152( )
		{
			// Resets the five filter flags that S142 and S112 rely on and sends each value to the
			// client.
			AV83isFiltroErrado = false;
			context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV83isFiltroErrado", AV83isFiltroErrado);
			AV79isAlgumFiltroPreenchido = false;
			context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV79isAlgumFiltroPreenchido", AV79isAlgumFiltroPreenchido);
			AV86isPeriodoDtaInvalido = false;
			context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV86isPeriodoDtaInvalido", AV86isPeriodoDtaInvalido);
			AV87isPeriodoExcede = false;
			context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV87isPeriodoExcede", AV87isPeriodoExcede);
			AV82isFiltroChavesCFE = false;
			context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV82isFiltroChavesCFE", AV82isFiltroChavesCFE);
		}

		protected void S112( )
		{
			// When AV83isFiltroErrado is true, nothing is queried and AV97SDTCFERecebido keeps
			// whatever it held before.
			if ( ! AV83isFiltroErrado )
			{
				// A new filter object on each run keeps fields from an earlier search from
				// carrying over.
				AV101SDTFiltroDPCFERecebido = new SdtSDTFiltroDPCFERecebido(context);
				// The company RUC comes from AV108VariaveisGlobais, not from any field in the
				// filter form.
				AV101SDTFiltroDPCFERecebido.gxTpr_Empruc = AV108VariaveisGlobais.gxTpr_Rucempresa;
				context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV101SDTFiltroDPCFERecebido", AV101SDTFiltroDPCFERecebido);
				AV101SDTFiltroDPCFERecebido.gxTpr_Entrutemi = AV60EntRucEmi;
				context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV101SDTFiltroDPCFERecebido", AV101SDTFiltroDPCFERecebido);
				AV101SDTFiltroDPCFERecebido.gxTpr_Enteminomcomercial = AV49ENTEmiNomComercial;
				context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV101SDTFiltroDPCFERecebido", AV101SDTFiltroDPCFERecebido);
				// These two empty-date variables are set and sent to the client, but this method
				// does not use them.
				AV13auxDataInicialEmpty = DateTime.MinValue;
				context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV13auxDataInicialEmpty", context.localUtil.Format(AV13auxDataInicialEmpty, "99/99/99"));
				AV11auxDataFinalEmpty = DateTime.MinValue;
				context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV11auxDataFinalEmpty", context.localUtil.Format(AV11auxDataFinalEmpty, "99/99/99"));
				// The filter gets AV42DataInicial and AV41DataFinal as entered, not the bounds
				// S142 computes into AV74FilDataInicial and AV73FilDataFinal.
				AV101SDTFiltroDPCFERecebido.gxTpr_Inicialdate = AV42DataInicial;
				context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV101SDTFiltroDPCFERecebido", AV101SDTFiltroDPCFERecebido);
				AV101SDTFiltroDPCFERecebido.gxTpr_Finaldate = AV41DataFinal;
				context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV101SDTFiltroDPCFERecebido", AV101SDTFiltroDPCFERecebido);
				// AV104TipoDtaFiltro chooses which date the range applies to: 1 sets the emission
				// flag, 2 the import flag and 3 the signature flag. Any other value sets none of
				// the three here.
				if ( AV104TipoDtaFiltro == 1 )
				{
					AV101SDTFiltroDPCFERecebido.gxTpr_Isdataemissao = true;
					context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV101SDTFiltroDPCFERecebido", AV101SDTFiltroDPCFERecebido);
					AV101SDTFiltroDPCFERecebido.gxTpr_Isdataimportacao = false;
					context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV101SDTFiltroDPCFERecebido", AV101SDTFiltroDPCFERecebido);
					AV101SDTFiltroDPCFERecebido.gxTpr_Isdatafirma = false;
					context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV101SDTFiltroDPCFERecebido", AV101SDTFiltroDPCFERecebido);
				}
				else if ( AV104TipoDtaFiltro == 2 )
				{
					AV101SDTFiltroDPCFERecebido.gxTpr_Isdataemissao = false;
					context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV101SDTFiltroDPCFERecebido", AV101SDTFiltroDPCFERecebido);
					AV101SDTFiltroDPCFERecebido.gxTpr_Isdataimportacao = true;
					context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV101SDTFiltroDPCFERecebido", AV101SDTFiltroDPCFERecebido);
					AV101SDTFiltroDPCFERecebido.gxTpr_Isdatafirma = false;
					context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV101SDTFiltroDPCFERecebido", AV101SDTFiltroDPCFERecebido);
				}
				else if ( AV104TipoDtaFiltro == 3 )
				{
					AV101SDTFiltroDPCFERecebido.gxTpr_Isdataemissao = false;
					context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV101SDTFiltroDPCFERecebido", AV101SDTFiltroDPCFERecebido);
					AV101SDTFiltroDPCFERecebido.gxTpr_Isdataimportacao = false;
					context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV101SDTFiltroDPCFERecebido", AV101SDTFiltroDPCFERecebido);
					AV101SDTFiltroDPCFERecebido.gxTpr_Isdatafirma = true;
					context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV101SDTFiltroDPCFERecebido", AV101SDTFiltroDPCFERecebido);
				}
				// A key search set in S142 clears all three date flags again, overriding whatever
				// AV104TipoDtaFiltro chose above.
				if ( AV82isFiltroChavesCFE )
				{
					AV101SDTFiltroDPCFERecebido.gxTpr_Isdataemissao = false;
					context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV101SDTFiltroDPCFERecebido", AV101SDTFiltroDPCFERecebido);
					AV101SDTFiltroDPCFERecebido.gxTpr_Isdataimportacao = false;
					context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV101SDTFiltroDPCFERecebido", AV101SDTFiltroDPCFERecebido);
					AV101SDTFiltroDPCFERecebido.gxTpr_Isdatafirma = false;
					context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV101SDTFiltroDPCFERecebido", AV101SDTFiltroDPCFERecebido);
				}
				AV101SDTFiltroDPCFERecebido.gxTpr_Entestsobre = AV64ENTStatusAcuseDGI;
				context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV101SDTFiltroDPCFERecebido", AV101SDTFiltroDPCFERecebido);
				AV101SDTFiltroDPCFERecebido.gxTpr_Entestado = AV51EntEstado;
				context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV101SDTFiltroDPCFERecebido", AV101SDTFiltroDPCFERecebido);
				AV101SDTFiltroDPCFERecebido.gxTpr_Entestrespuesta = AV66ENTStatusRespuesta;
				context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV101SDTFiltroDPCFERecebido", AV101SDTFiltroDPCFERecebido);
				AV101SDTFiltroDPCFERecebido.gxTpr_Entnsuinicial = AV57EntNSUIni;
				context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV101SDTFiltroDPCFERecebido", AV101SDTFiltroDPCFERecebido);
				AV101SDTFiltroDPCFERecebido.gxTpr_Entnsufinal = AV55EntNSUFim;
				context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV101SDTFiltroDPCFERecebido", AV101SDTFiltroDPCFERecebido);
				AV101SDTFiltroDPCFERecebido.gxTpr_Enttipo = AV68EntTipo;
				context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV101SDTFiltroDPCFERecebido", AV101SDTFiltroDPCFERecebido);
				AV101SDTFiltroDPCFERecebido.gxTpr_Entserie = AV62Entserie;
				context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV101SDTFiltroDPCFERecebido", AV101SDTFiltroDPCFERecebido);
				AV101SDTFiltroDPCFERecebido.gxTpr_Entnumero = AV58EntNumero;
				context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV101SDTFiltroDPCFERecebido", AV101SDTFiltroDPCFERecebido);
				// A new empty collection is passed through a temporary as the out argument.
				// dp_cferecebido fills it from the filter, and the result is copied back into
				// AV97SDTCFERecebido.
				AV97SDTCFERecebido = new GxObjectCollection( context, "SDTCFERecebido.CFERecebido", "KB_DorraViaUY", "SdtSDTCFERecebido_CFERecebido", "GeneXus.Programs");
				GXt_objcol_SdtSDTCFERecebido_CFERecebido4 = AV97SDTCFERecebido;
				new dp_cferecebido(context ).execute(  AV101SDTFiltroDPCFERecebido, out  GXt_objcol_SdtSDTCFERecebido_CFERecebido4) ;
				AV97SDTCFERecebido = GXt_objcol_SdtSDTCFERecebido_CFERecebido4;
			}
		}

		protected void S122( )
		{
			// With no entries, the record text is "0" and the page count is 0, without any
			// division.
			if ( AV121TotalCFE == 0 )
			{
				AV120TotalRegistros = "0";
				context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV120TotalRegistros", AV120TotalRegistros);
				AV105TotalPaginas = 0;
				context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV105TotalPaginas", StringUtil.LTrim( StringUtil.Str( (decimal)(AV105TotalPaginas), 4, 0)));
			}
			else
			{
				AV122resto = 0;
				context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV122resto", StringUtil.LTrim( StringUtil.Str( (decimal)(AV122resto), 4, 0)));
				AV105TotalPaginas = 0;
				context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV105TotalPaginas", StringUtil.LTrim( StringUtil.Str( (decimal)(AV105TotalPaginas), 4, 0)));
				// The page count is rounded up: whole pages plus one more when a remainder is
				// left. For example, 45 entries at 20 per page give 2 with remainder 5, so 3
				// pages; 40 entries give 2 with remainder 0, so 2 pages.
				AV105TotalPaginas = (short)(NumberUtil.Trunc( (decimal)(AV121TotalCFE/ (decimal)(AV89Mostrando2)), 0));
				context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV105TotalPaginas", StringUtil.LTrim( StringUtil.Str( (decimal)(AV105TotalPaginas), 4, 0)));
				AV122resto = (short)(AV121TotalCFE%AV89Mostrando2);
				context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV122resto", StringUtil.LTrim( StringUtil.Str( (decimal)(AV122resto), 4, 0)));
				if ( AV122resto > 0 )
				{
					AV105TotalPaginas = (short)(AV105TotalPaginas+1);
					context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV105TotalPaginas", StringUtil.LTrim( StringUtil.Str( (decimal)(AV105TotalPaginas), 4, 0)));
				}
			}
		}

		protected void wb_table1_3_ES2( bool wbgen )
		{
			// With wbgen false, no markup is written here, but wb_table2_12_ES2 is still called
			// with false, so the nested layout gets its call in both cases.
			if ( wbgen )
			{
				sStyleString = "";
				// Builds the inline style that makes the outer table 100% wide.
				sStyleString = sStyleString + " width: "+StringUtil.LTrim( StringUtil.Str( (decimal)(100), 10, 0))+"%;";
				GxWebStd.gx_table_start( context, tblTable8_Internalname, tblTable8_Internalname, "", "Table", 0, "", "", 1, 2, sStyleString, "", 0);
				context.WriteHtmlText( "<tbody>") ;
				/* Table start */
				context.WriteHtmlText( "<tr>") ;
				context.WriteHtmlText( "<td colspan=\"2\" >") ;
				GxWebStd.gx_div_start( context, divDivchamadapag_Internalname, 1, 0, "px", 0, "px", "chamada_pag", "left", "top", "", "", "div");
				GxWebStd.gx_label_ctrl( context, lblTxttitulo_Internalname, lblTxttitulo_Caption, "", "", lblTxttitulo_Jsonclick, "'',false,''", "", "", 0, "", 1, 1, 1, "HLP_NORVATONew1.htm");
				GxWebStd.gx_div_end( context, "left", "top");
				context.WriteHtmlText( "</td>") ;
				context.WriteHtmlText( "</tr>") ;
				context.WriteHtmlText( "<tr>") ;
				context.WriteHtmlText( "<td colspan=\"2\" >") ;
				context.WriteHtmlText( "</td>") ;
				context.WriteHtmlText( "</tr>") ;
				context.WriteHtmlText( "<tr>") ;
				// This cell is still open when wb_table2_12_ES2 runs, so whatever that method
				// writes ends up inside it.
				context.WriteHtmlText( "<td colspan=\"2\" >") ;
				/*  Embedded Layout (Grid, Grid in Grid, etc) */
				wb_table2_12_ES2( true) ;
			}
			else
			{
				wb_table2_12_ES2( false) ;
			}
		}
	}
}
