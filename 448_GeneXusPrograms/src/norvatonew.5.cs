/*
 * Tracks the records a user marks in a web grid, checks and builds search filters, loads the
 * matching records into the grid, and starts the page's HTML layout. S132 adds, updates or removes
 * one marked record in a collection and stores that collection in the session as XML. S122 calls
 * S142 to clear its flags, then either uses the key filter or works out a date window and checks
 * it. S112 copies the form's criteria into a filter object, passes it to dp_cferecebido, and sends
 * only the current page's rows to the grid. Almost every assignment is followed by an
 * ajax_rsp_assign call, so the client sees each new value.
 */
using GeneXus.Application;
using GeneXus.Http;
using GeneXus.Procedure;
using GeneXus.Utils;
using System;
using System.Web.SessionState;
using System.Xml.Serialization;
namespace GeneXus.Programs
{
	public partial class norvatonew : GXDataArea, IRequiresSessionState
	{
		/// <summary>
		/// Runs only when A932EntEstRespuesta is 3; any other value shows a message instead. It
		/// looks for an entry whose five key fields equal the aux variables. When a match is found
		/// and AV62isAlterar is true, an unchanged status removes the entry and a different status
		/// replaces it. When there is no match, a new entry is appended whatever AV62isAlterar
		/// holds. In every case under the 3 branch, the collection is serialized again and stored
		/// in the session.
		/// </summary>
		protected void S132( )
		{
			if ( A932EntEstRespuesta == 3 )
			{
				// The flag is cleared before the search, so the append branch below runs only when
				// no entry matched during this call.
				AV63isEncontrou = false;
				AV131GXV3 = 1;
				// The index is 1-based and runs up to Count inclusive; an empty collection skips
				// the loop and goes straight to the append branch.
				while ( AV131GXV3 <= AV79SDTEnt001Selecionadas.Count )
				{
					AV30CFE = ((SdtSDTENT001Selecionadas_CFE)AV79SDTEnt001Selecionadas.Item(AV131GXV3));
					// A match needs all five fields to agree: branch code, number, type, and
					// issuer RUC and series compared as strings with StrCmp.
					if ( ( AV30CFE.gxTpr_Entcoddgisucursal == AV11auxENTCodDGISucursal ) && ( AV30CFE.gxTpr_Entnumero == AV16auxENTNumero ) && ( StringUtil.StrCmp(AV30CFE.gxTpr_Entrucemi, AV17auxENTRucEmi) == 0 ) && ( StringUtil.StrCmp(AV30CFE.gxTpr_Entserie, AV18auxENTSerie) == 0 ) && ( AV30CFE.gxTpr_Enttipo == AV19auxENTTipo ) )
					{
						if ( AV62isAlterar )
						{
							if ( StringUtil.StrCmp(AV30CFE.gxTpr_Statusaceptacionusuario, AV80StatusAceptacionUsuario) == 0 )
							{
								// The loop breaks right after this removal, so the indexes that
								// shift after the removed item are never read.
								AV79SDTEnt001Selecionadas.RemoveItem(AV79SDTEnt001Selecionadas.IndexOf(AV30CFE));
							}
							else
							{
								// The stored status takes the current value, and the changed entry
								// is sent back to the client.
								AV30CFE.gxTpr_Statusaceptacionusuario = AV80StatusAceptacionUsuario;
								context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV30CFE", AV30CFE);
							}
						}
						// This is set even when AV62isAlterar is false, so a matching entry is
						// then left as it is and no duplicate is appended.
						AV63isEncontrou = true;
						if (true) break;
					}
					AV131GXV3 = (int)(AV131GXV3+1);
				}
				if ( ! AV63isEncontrou )
				{
					// Every key and descriptive field of the new entry comes from the aux
					// variables, and its status comes from AV80StatusAceptacionUsuario.
					AV30CFE = new SdtSDTENT001Selecionadas_CFE(context);
					AV30CFE.gxTpr_Empruc = AV5auxEmpRuc;
					context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV30CFE", AV30CFE);
					AV30CFE.gxTpr_Entrucemi = AV17auxENTRucEmi;
					context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV30CFE", AV30CFE);
					AV30CFE.gxTpr_Entcoddgisucursal = AV11auxENTCodDGISucursal;
					context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV30CFE", AV30CFE);
					AV30CFE.gxTpr_Entidemisor = AV14auxENTIDEmisor;
					context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV30CFE", AV30CFE);
					AV30CFE.gxTpr_Entidrespuesta = AV15auxENTIDRespuesta;
					context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV30CFE", AV30CFE);
					AV30CFE.gxTpr_Enttipo = AV19auxENTTipo;
					context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV30CFE", AV30CFE);
					AV30CFE.gxTpr_Entserie = AV18auxENTSerie;
					context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV30CFE", AV30CFE);
					AV30CFE.gxTpr_Entnumero = AV16auxENTNumero;
					context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV30CFE", AV30CFE);
					AV30CFE.gxTpr_Entemiemail = AV12auxENTEmiEmail;
					context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV30CFE", AV30CFE);
					AV30CFE.gxTpr_Entemirazsocial = AV13auxENTEmiRazSocial;
					context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV30CFE", AV30CFE);
					AV30CFE.gxTpr_Statusaceptacionusuario = AV80StatusAceptacionUsuario;
					context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV30CFE", AV30CFE);
					AV79SDTEnt001Selecionadas.Add(AV30CFE, 0);
				}
				// The session key is the prefix followed by the company code, formatted to ten
				// digits and trimmed. For example, code 42 gives "SDTEnt001Selecionadas_42", so
				// each company keeps its own selection.
				AV81StrSDTCamposMarcados = AV79SDTEnt001Selecionadas.ToXml(false, true, "SDTENT001Selecionadas", "KB_DorraViaUY");
				context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV81StrSDTCamposMarcados", AV81StrSDTCamposMarcados);
				AV86WebSession.Set("SDTEnt001Selecionadas_"+StringUtil.Trim( StringUtil.Str( (decimal)(AV36EmpCodigo), 10, 0)), AV81StrSDTCamposMarcados);
			}
			else
			{
				// GXt_char3 serves as the out buffer. pcfe025 is called with 190 and 0, and its
				// result becomes AV54ErrorDsc.
				GXt_char3 = AV54ErrorDsc;
				new pcfe025(context ).execute(  190,  0, out  GXt_char3) ;
				AV54ErrorDsc = GXt_char3;
				context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV54ErrorDsc", AV54ErrorDsc);
				// The buffer is emptied before it is reused. pnuc037 is then given the description
				// and 2, and its output becomes the label caption shown to the user.
				GXt_char3 = "";
				new pnuc037(context ).execute(  AV54ErrorDsc,  2, "", out  GXt_char3) ;
				context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV54ErrorDsc", AV54ErrorDsc);
				lblTxtmsg_Caption = GXt_char3;
				context.httpAjaxContext.ajax_rsp_assign_prop("", false, lblTxtmsg_Internalname, "Caption", lblTxtmsg_Caption);
			}
		}

		/// <summary>
		/// S142 must run first, so flags left from an earlier request don't affect this check. The
		/// returnInSub test passes an early exit from the subroutine up to the caller.
		/// </summary>
		protected void S122( )
		{
			S142( ) ;
			if (returnInSub) return;
			// The key filter applies only when all three are given: a nonzero number, a series
			// that is not just blanks (RTrim runs before the empty test), and a nonzero type. When
			// it applies, all the date handling below is skipped.
			if ( ( AV44EntNumero != 0 ) && ( ! string.IsNullOrEmpty(StringUtil.RTrim( AV46Entserie)) ) && ( 0 != AV51EntTipo ) )
			{
				AV64isFiltroChavesCFE = true;
				context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV64isFiltroChavesCFE", AV64isFiltroChavesCFE);
			}
			if ( ! AV64isFiltroChavesCFE )
			{
				// When both dates are empty, both filter dates are set to the same fixed day at
				// midnight.
				if ( ( DateTime.MinValue == AV32DataFinal ) && ( DateTime.MinValue == AV33DataInicial ) )
				{
					AV55FilDataFinal = DateTimeUtil.ResetTime( context.localUtil.YMDToD( 2009, 1, 1));
					context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV55FilDataFinal", context.localUtil.TToC( AV55FilDataFinal, 8, 5, 0, 3, "/", ":", " "));
					AV56FilDataInicial = DateTimeUtil.ResetTime( context.localUtil.YMDToD( 2009, 1, 1));
					context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV56FilDataInicial", context.localUtil.TToC( AV56FilDataInicial, 8, 5, 0, 3, "/", ":", " "));
				}
				else
				{
					// pnuc140 fills AV9AuxDataFinal through its out parameter, with the time part
					// removed. That day is the default end and the base for the default start.
					GXt_dtime1 = DateTimeUtil.ResetTime( AV9AuxDataFinal);
					new pnuc140(context ).execute( out  GXt_dtime1) ;
					AV9AuxDataFinal = DateTimeUtil.ResetTime( GXt_dtime1);
					context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV9AuxDataFinal", context.localUtil.Format(AV9AuxDataFinal, "99/99/99"));
					if ( DateTime.MinValue == AV32DataFinal )
					{
						AV55FilDataFinal = DateTimeUtil.ResetTime( AV9AuxDataFinal);
						context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV55FilDataFinal", context.localUtil.TToC( AV55FilDataFinal, 8, 5, 0, 3, "/", ":", " "));
						// The three TAdd steps add 82800 + 3540 + 59 = 86399 seconds. This moves
						// the end from 00:00:00 to 23:59:59 on the same day, so records from any
						// time on the last day still fall inside the range.
						AV55FilDataFinal = DateTimeUtil.TAdd( AV55FilDataFinal, 82800);
						context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV55FilDataFinal", context.localUtil.TToC( AV55FilDataFinal, 8, 5, 0, 3, "/", ":", " "));
						AV55FilDataFinal = (DateTime)(DateTimeUtil.TAdd( AV55FilDataFinal, 3540));
						context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV55FilDataFinal", context.localUtil.TToC( AV55FilDataFinal, 8, 5, 0, 3, "/", ":", " "));
						AV55FilDataFinal = (DateTime)(DateTimeUtil.TAdd( AV55FilDataFinal, 59));
						context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV55FilDataFinal", context.localUtil.TToC( AV55FilDataFinal, 8, 5, 0, 3, "/", ":", " "));
					}
					else
					{
						AV55FilDataFinal = DateTimeUtil.ResetTime( AV32DataFinal);
						context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV55FilDataFinal", context.localUtil.TToC( AV55FilDataFinal, 8, 5, 0, 3, "/", ":", " "));
						// The same 86399-second shift is applied to a date the user entered.
						AV55FilDataFinal = DateTimeUtil.TAdd( AV55FilDataFinal, 82800);
						context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV55FilDataFinal", context.localUtil.TToC( AV55FilDataFinal, 8, 5, 0, 3, "/", ":", " "));
						AV55FilDataFinal = (DateTime)(DateTimeUtil.TAdd( AV55FilDataFinal, 3540));
						context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV55FilDataFinal", context.localUtil.TToC( AV55FilDataFinal, 8, 5, 0, 3, "/", ":", " "));
						AV55FilDataFinal = (DateTime)(DateTimeUtil.TAdd( AV55FilDataFinal, 59));
						context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV55FilDataFinal", context.localUtil.TToC( AV55FilDataFinal, 8, 5, 0, 3, "/", ":", " "));
					}
					if ( DateTime.MinValue == AV33DataInicial )
					{
						// A missing start defaults to six months before AV9AuxDataFinal at
						// midnight. For example, a base on the 20th gives a start on the 20th six
						// months earlier.
						AV56FilDataInicial = DateTimeUtil.ResetTime( DateTimeUtil.AddMth( AV9AuxDataFinal, -6));
						context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV56FilDataInicial", context.localUtil.TToC( AV56FilDataInicial, 8, 5, 0, 3, "/", ":", " "));
					}
					else
					{
						AV56FilDataInicial = DateTimeUtil.ResetTime( AV33DataInicial);
						context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV56FilDataInicial", context.localUtil.TToC( AV56FilDataInicial, 8, 5, 0, 3, "/", ":", " "));
					}
				}
				// These checks use the raw AV32/AV33 values, not the computed Fil dates. Two empty
				// dates are equal and pass. A start entered with an empty end makes AV32
				// (MinValue) smaller than AV33, so the period is flagged invalid.
				if ( AV32DataFinal < AV33DataInicial )
				{
					AV67isPeriodoDtaInvalido = true;
					context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV67isPeriodoDtaInvalido", AV67isPeriodoDtaInvalido);
				}
				else
				{
					// The upper limit is the start plus six months. For example, with a start on
					// the 10th, an end on the 10th six months later passes, because the test uses
					// a strict greater-than, and any later end sets AV68isPeriodoExcede.
					AV10auxDataInicial = AV33DataInicial;
					context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV10auxDataInicial", context.localUtil.Format(AV10auxDataInicial, "99/99/99"));
					AV91auxData6Meses = DateTimeUtil.AddMth( AV10auxDataInicial, 6);
					context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV91auxData6Meses", context.localUtil.Format(AV91auxData6Meses, "99/99/99"));
					AV68isPeriodoExcede = false;
					context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV68isPeriodoExcede", AV68isPeriodoExcede);
					if ( AV32DataFinal > AV91auxData6Meses )
					{
						AV68isPeriodoExcede = true;
						context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV68isPeriodoExcede", AV68isPeriodoExcede);
					}
				}
			}
		}

		/// <summary>
		/// Clears the five filter flags and sends each one to the client. S122 calls this first so
		/// every check starts from false.
		/// </summary>
		protected void S142( )
		{
			AV65isFiltroErrado = false;
			context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV65isFiltroErrado", AV65isFiltroErrado);
			AV61isAlgumFiltroPreenchido = false;
			context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV61isAlgumFiltroPreenchido", AV61isAlgumFiltroPreenchido);
			AV67isPeriodoDtaInvalido = false;
			context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV67isPeriodoDtaInvalido", AV67isPeriodoDtaInvalido);
			AV68isPeriodoExcede = false;
			context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV68isPeriodoExcede", AV68isPeriodoExcede);
			AV64isFiltroChavesCFE = false;
			context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV64isFiltroChavesCFE", AV64isFiltroChavesCFE);
		}

		/// <summary>
		/// The two empty-date variables are set to MinValue first, so the date ranges the user did
		/// not pick are sent empty.
		/// </summary>
		protected void S112( )
		{
			AV93SDTFiltroDPCFERecebido = new SdtSDTFiltroDPCFERecebido(context);
			AV93SDTFiltroDPCFERecebido.gxTpr_Empruc = AV85VariaveisGlobais.gxTpr_Rucempresa;
			context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV93SDTFiltroDPCFERecebido", AV93SDTFiltroDPCFERecebido);
			AV93SDTFiltroDPCFERecebido.gxTpr_Entrutemi = AV45EntRucEmi;
			context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV93SDTFiltroDPCFERecebido", AV93SDTFiltroDPCFERecebido);
			AV93SDTFiltroDPCFERecebido.gxTpr_Enteminomcomercial = AV39ENTEmiNomComercial;
			context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV93SDTFiltroDPCFERecebido", AV93SDTFiltroDPCFERecebido);
			AV112auxDataInicialEmpty = DateTime.MinValue;
			context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV112auxDataInicialEmpty", context.localUtil.Format(AV112auxDataInicialEmpty, "99/99/99"));
			AV111auxDataFinalEmpty = DateTime.MinValue;
			context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV111auxDataFinalEmpty", context.localUtil.Format(AV111auxDataFinalEmpty, "99/99/99"));
			// AV82TipoDtaFiltro chooses which range gets the user's dates: 1 the emission range, 2
			// the import range, 3 the signature range. The other two ranges get MinValue. In case
			// 1 the emission dates are passed as entered; in cases 2 and 3 the time part is
			// removed first. Any other value sets none of the six date fields.
			if ( AV82TipoDtaFiltro == 1 )
			{
				AV93SDTFiltroDPCFERecebido.gxTpr_Entfchemisinicial = AV33DataInicial;
				context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV93SDTFiltroDPCFERecebido", AV93SDTFiltroDPCFERecebido);
				AV93SDTFiltroDPCFERecebido.gxTpr_Entfchemisfinal = AV32DataFinal;
				context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV93SDTFiltroDPCFERecebido", AV93SDTFiltroDPCFERecebido);
				GXt_dtime1 = (DateTime)(DateTimeUtil.ResetTime( AV112auxDataInicialEmpty));
				AV93SDTFiltroDPCFERecebido.gxTpr_Entdtahraimportacaoinicial = GXt_dtime1;
				context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV93SDTFiltroDPCFERecebido", AV93SDTFiltroDPCFERecebido);
				GXt_dtime1 = (DateTime)(DateTimeUtil.ResetTime( AV111auxDataFinalEmpty));
				AV93SDTFiltroDPCFERecebido.gxTpr_Entdtahraimportacaofinal = GXt_dtime1;
				context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV93SDTFiltroDPCFERecebido", AV93SDTFiltroDPCFERecebido);
				GXt_dtime1 = (DateTime)(DateTimeUtil.ResetTime( AV112auxDataInicialEmpty));
				AV93SDTFiltroDPCFERecebido.gxTpr_Entfchhorfirmainicial = GXt_dtime1;
				context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV93SDTFiltroDPCFERecebido", AV93SDTFiltroDPCFERecebido);
				GXt_dtime1 = (DateTime)(DateTimeUtil.ResetTime( AV111auxDataFinalEmpty));
				AV93SDTFiltroDPCFERecebido.gxTpr_Entfchhorfirmafinal = GXt_dtime1;
				context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV93SDTFiltroDPCFERecebido", AV93SDTFiltroDPCFERecebido);
			}
			else if ( AV82TipoDtaFiltro == 2 )
			{
				GXt_dtime1 = (DateTime)(DateTimeUtil.ResetTime( AV33DataInicial));
				AV93SDTFiltroDPCFERecebido.gxTpr_Entdtahraimportacaoinicial = GXt_dtime1;
				context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV93SDTFiltroDPCFERecebido", AV93SDTFiltroDPCFERecebido);
				GXt_dtime1 = (DateTime)(DateTimeUtil.ResetTime( AV32DataFinal));
				AV93SDTFiltroDPCFERecebido.gxTpr_Entdtahraimportacaofinal = GXt_dtime1;
				context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV93SDTFiltroDPCFERecebido", AV93SDTFiltroDPCFERecebido);
				AV93SDTFiltroDPCFERecebido.gxTpr_Entfchemisinicial = AV112auxDataInicialEmpty;
				context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV93SDTFiltroDPCFERecebido", AV93SDTFiltroDPCFERecebido);
				AV93SDTFiltroDPCFERecebido.gxTpr_Entfchemisfinal = AV111auxDataFinalEmpty;
				context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV93SDTFiltroDPCFERecebido", AV93SDTFiltroDPCFERecebido);
				GXt_dtime1 = (DateTime)(DateTimeUtil.ResetTime( AV112auxDataInicialEmpty));
				AV93SDTFiltroDPCFERecebido.gxTpr_Entfchhorfirmainicial = GXt_dtime1;
				context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV93SDTFiltroDPCFERecebido", AV93SDTFiltroDPCFERecebido);
				GXt_dtime1 = (DateTime)(DateTimeUtil.ResetTime( AV111auxDataFinalEmpty));
				AV93SDTFiltroDPCFERecebido.gxTpr_Entfchhorfirmafinal = GXt_dtime1;
				context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV93SDTFiltroDPCFERecebido", AV93SDTFiltroDPCFERecebido);
			}
			else if ( AV82TipoDtaFiltro == 3 )
			{
				GXt_dtime1 = (DateTime)(DateTimeUtil.ResetTime( AV33DataInicial));
				AV93SDTFiltroDPCFERecebido.gxTpr_Entfchhorfirmainicial = GXt_dtime1;
				context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV93SDTFiltroDPCFERecebido", AV93SDTFiltroDPCFERecebido);
				GXt_dtime1 = (DateTime)(DateTimeUtil.ResetTime( AV32DataFinal));
				AV93SDTFiltroDPCFERecebido.gxTpr_Entfchhorfirmafinal = GXt_dtime1;
				context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV93SDTFiltroDPCFERecebido", AV93SDTFiltroDPCFERecebido);
				AV93SDTFiltroDPCFERecebido.gxTpr_Entfchemisinicial = AV112auxDataInicialEmpty;
				context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV93SDTFiltroDPCFERecebido", AV93SDTFiltroDPCFERecebido);
				AV93SDTFiltroDPCFERecebido.gxTpr_Entfchemisfinal = AV111auxDataFinalEmpty;
				context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV93SDTFiltroDPCFERecebido", AV93SDTFiltroDPCFERecebido);
				GXt_dtime1 = (DateTime)(DateTimeUtil.ResetTime( AV112auxDataInicialEmpty));
				AV93SDTFiltroDPCFERecebido.gxTpr_Entdtahraimportacaoinicial = GXt_dtime1;
				context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV93SDTFiltroDPCFERecebido", AV93SDTFiltroDPCFERecebido);
				GXt_dtime1 = (DateTime)(DateTimeUtil.ResetTime( AV111auxDataFinalEmpty));
				AV93SDTFiltroDPCFERecebido.gxTpr_Entdtahraimportacaofinal = GXt_dtime1;
				context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV93SDTFiltroDPCFERecebido", AV93SDTFiltroDPCFERecebido);
			}
			// The remaining criteria are copied whatever the date type is. They include the
			// acknowledgement and response statuses, the NSU range and the type/series/number key
			// fields.
			AV93SDTFiltroDPCFERecebido.gxTpr_Entestsobre = AV47ENTStatusAcuseDGI;
			context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV93SDTFiltroDPCFERecebido", AV93SDTFiltroDPCFERecebido);
			AV93SDTFiltroDPCFERecebido.gxTpr_Entestado = AV40EntEstado;
			context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV93SDTFiltroDPCFERecebido", AV93SDTFiltroDPCFERecebido);
			AV93SDTFiltroDPCFERecebido.gxTpr_Entestrespuesta = AV49ENTStatusRespuesta;
			context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV93SDTFiltroDPCFERecebido", AV93SDTFiltroDPCFERecebido);
			AV93SDTFiltroDPCFERecebido.gxTpr_Entnsuinicial = AV43EntNSUIni;
			context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV93SDTFiltroDPCFERecebido", AV93SDTFiltroDPCFERecebido);
			AV93SDTFiltroDPCFERecebido.gxTpr_Entnsufinal = AV42EntNSUFim;
			context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV93SDTFiltroDPCFERecebido", AV93SDTFiltroDPCFERecebido);
			AV93SDTFiltroDPCFERecebido.gxTpr_Enttipo = AV51EntTipo;
			context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV93SDTFiltroDPCFERecebido", AV93SDTFiltroDPCFERecebido);
			AV93SDTFiltroDPCFERecebido.gxTpr_Entserie = AV46Entserie;
			context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV93SDTFiltroDPCFERecebido", AV93SDTFiltroDPCFERecebido);
			AV93SDTFiltroDPCFERecebido.gxTpr_Entnumero = AV44EntNumero;
			context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV93SDTFiltroDPCFERecebido", AV93SDTFiltroDPCFERecebido);
			// A new empty collection is passed as the out argument, and the returned collection
			// replaces it.
			AV94SDTCFERecebido = new GxObjectCollection( context, "SDTCFERecebido.CFERecebido", "KB_DorraViaUY", "SdtSDTCFERecebido_CFERecebido", "GeneXus.Programs");
			GXt_objcol_SdtSDTCFERecebido_CFERecebido4 = AV94SDTCFERecebido;
			new dp_cferecebido(context ).execute( AV93SDTFiltroDPCFERecebido, out  GXt_objcol_SdtSDTCFERecebido_CFERecebido4) ;
			AV94SDTCFERecebido = GXt_objcol_SdtSDTCFERecebido_CFERecebido4;
			AV132GXV4 = 1;
			context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV132GXV4", StringUtil.LTrimStr( (decimal)(AV132GXV4), 8, 0));
			// GRID1_nCurrentRecord goes up for every returned item, but a row is sent only in
			// three cases: on the last page, when Rows is 0, or when the record falls in [first,
			// first + rows per page). For example, with first 20 and 10 per page, records 20 to 29
			// are sent.
			while ( AV132GXV4 <= AV94SDTCFERecebido.Count )
			{
				AV97SDTCFERecebido_Item = ((SdtSDTCFERecebido_CFERecebido)AV94SDTCFERecebido.Item(AV132GXV4));
				AV108auxEntEstadoGrid = AV97SDTCFERecebido_Item.gxTpr_Entestado;
				context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV108auxEntEstadoGrid", StringUtil.LTrimStr( (decimal)(AV108auxEntEstadoGrid), 4, 0));
				// The numeric status is turned into its description through the status domain for
				// the grid column.
				AV41EntEstadoGrid = gxdomainstatuscferecebido.getDescription(context,AV108auxEntEstadoGrid);
				if ( ( subGrid1_Islastpage == 1 ) || ( subGrid1_Rows == 0 ) || ( ( GRID1_nCurrentRecord >= GRID1_nFirstRecordOnPage ) && ( GRID1_nCurrentRecord < GRID1_nFirstRecordOnPage + subGrid1_Recordsperpage( ) ) ) )
				{
					sendrow_1772( ) ;
				}
				GRID1_nCurrentRecord = (long)(GRID1_nCurrentRecord+1);
				AV132GXV4 = (int)(AV132GXV4+1);
				context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV132GXV4", StringUtil.LTrimStr( (decimal)(AV132GXV4), 8, 0));
			}
		}

		/// <summary>
		/// When wbgen is true, this writes the outer table at full width, a title row and an empty
		/// spacer row. It then opens the third row's cell and calls wb_table2_12_EQ2 inside it.
		/// When wbgen is false, it writes nothing and only passes false on, so the nested table's
		/// code still runs.
		/// </summary>
		protected void wb_table1_3_EQ2( bool wbgen )
		{
			if ( wbgen )
			{
				/* Table start */
				sStyleString = "";
				// LTrimStr(100, 10, 0) gives "100", so the style becomes " width: 100%;".
				sStyleString = sStyleString + " width: "+StringUtil.LTrimStr( (decimal)(100), 10, 0)+"%;";
				GxWebStd.gx_table_start( context, tblTable8_Internalname, tblTable8_Internalname, "", "Table", 0, "", "", 1, 2, sStyleString, "", 0);
				context.WriteHtmlText( "<tbody>") ;
				context.WriteHtmlText( "<tr>") ;
				context.WriteHtmlText( "<td colspan=\"2\" >") ;
				/* Div Control */
				GxWebStd.gx_div_start( context, divDivchamadapag_Internalname, 1, 0, "px", 0, "px", "chamada_pag", "left", "top", "", "", "div");
				GxWebStd.gx_label_ctrl( context, lblTxttitulo_Internalname, lblTxttitulo_Caption, "", "", lblTxttitulo_Jsonclick, "'"+""+"'"+",false,"+"''", "", "", 0, "", 1, 1, 1, "HLP_NORVATONew.htm");
				GxWebStd.gx_div_end( context, "left", "top");
				context.WriteHtmlText( "</td>") ;
				context.WriteHtmlText( "</tr>") ;
				context.WriteHtmlText( "<tr>") ;
				context.WriteHtmlText( "<td colspan=\"2\" >") ;
				context.WriteHtmlText( "</td>") ;
				context.WriteHtmlText( "</tr>") ;
				context.WriteHtmlText( "<tr>") ;
				context.WriteHtmlText( "<td colspan=\"2\" >") ;
				wb_table2_12_EQ2( true) ;
			}
			else
			{
				wb_table2_12_EQ2( false) ;
			}
		}

	}
}
