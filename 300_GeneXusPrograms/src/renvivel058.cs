/*
 * Handles each web request for this page: INITWEB reads and decrypts the first request parameter
 * and uses it to pick a path. Depending on that parameter, the request becomes a dynamic call, an
 * ajax event, a new-row or refresh call for one of two grids, or a normal page render through the
 * master page. Each grid refresh handler reads a hidden structure, dozens of boolean filters,
 * status values, a date and a user code into shared fields. It then validates the call, refreshes
 * the grid, and appends integrity hashes and a JSON response. Any failed validation sets
 * GxWebError to 1. webExecute and ExecuteStartEvent both check that flag later to skip output and
 * start-up work.
 */
using System.Web.SessionState;
using System;
using GeneXus.Utils;
using GeneXus.Encryption;

namespace GeneXus.Programs {
	public partial class renvivel058 : GeneXus.Http.GXDataArea, System.Web.SessionState.IRequiresSessionState {
		/// <summary>
		/// Decides how the request is served, and either finishes it here (ajax dispatch or error)
		/// or leaves gxfirstwebparm holding the raw first parameter for normal page processing.
		/// </summary>
		protected void INITWEB()
		{
			// Properties are initialised before any parameter is read, whatever kind of request
			// this turns out to be.
			initialize_properties( ) ;
			// Dispatch runs only while no parameters have been fetched yet; otherwise the whole
			// block is skipped and only the current-URL step at the end runs.
			if ( nGotPars == 0 )
			{
				entryPointCalled = false;
				gxfirstwebparm = GetNextPar( );
				// The raw first parameter is kept so the fallback branch can restore it; the
				// decrypted copy below is used only to choose a branch.
				gxfirstwebparm_bkp = gxfirstwebparm;
				gxfirstwebparm = DecryptAjaxCall( gxfirstwebparm);
				toggleJsOutput = isJsOutputEnabled( );
				// Branches are chosen by exact string equality (StrCmp returning 0), so a first
				// parameter of "dyncall" takes this path and any other text moves on to the next
				// test.
				if ( StringUtil.StrCmp(gxfirstwebparm, "dyncall") == 0 )
				{
					setAjaxCallMode();
					// A rejected call sets GxWebError to 1 and returns at once; webExecute later
					// sees the flag and skips JSON output.
					if ( ! IsValidAjaxCall( true) )
					{
						GxWebError = 1;
						return  ;
					}
					// The next parameter is passed to dyncall as its argument, and the return
					// stops any further dispatch or URL handling.
					dyncall( GetNextPar( ) );
					return  ;
				}
				else if ( StringUtil.StrCmp(gxfirstwebparm, "gxajaxEvt") == 0 )
				{
					setAjaxEventMode();
					if ( ! IsValidAjaxCall( true) )
					{
						GxWebError = 1;
						return  ;
					}
					// In event mode the following parameter replaces gxfirstwebparm, and control
					// then falls through to the URL step instead of returning.
					gxfirstwebparm = GetNextPar( );
				}
				else if ( StringUtil.StrCmp(gxfirstwebparm, "gxfullajaxEvt") == 0 )
				{
					// Unlike the gxajaxEvt branch, this one does not switch the event mode. It
					// only validates and then advances to the next parameter.
					if ( ! IsValidAjaxCall( true) )
					{
						GxWebError = 1;
						return  ;
					}
					gxfirstwebparm = GetNextPar( );
				}
				else if ( StringUtil.StrCmp(gxfirstwebparm, "gxajaxNewRow_Grddisponivel") == 0 )
				{
					// Each grid handler reads its own named parameters, and the return keeps the
					// rest of INITWEB from running for these calls.
					gxnrGrddisponivel_newrow_invoke( ) ;
					return  ;
				}
				else if ( StringUtil.StrCmp(gxfirstwebparm, "gxajaxGridRefresh_Grddisponivel") == 0 )
				{
					gxgrGrddisponivel_refresh_invoke( ) ;
					return  ;
				}
				else if ( StringUtil.StrCmp(gxfirstwebparm, "gxajaxNewRow_Grdexportado") == 0 )
				{
					gxnrGrdexportado_newrow_invoke( ) ;
					return  ;
				}
				else if ( StringUtil.StrCmp(gxfirstwebparm, "gxajaxGridRefresh_Grdexportado") == 0 )
				{
					gxgrGrdexportado_refresh_invoke( ) ;
					return  ;
				}
				else
				{
					// For any other first parameter the call is validated with false instead of
					// true, as a non-ajax request.
					if ( ! IsValidAjaxCall( false) )
					{
						GxWebError = 1;
						return  ;
					}
					// The raw value is restored so later processing sees the parameter as it was
					// sent, not its decrypted form.
					gxfirstwebparm = gxfirstwebparm_bkp;
				}
				if ( toggleJsOutput )
				{
				}
			}
			// When the context reports no local storage support, the current URL is pushed onto
			// the context.
			if ( ! context.IsLocalStorageSupported( ) )
			{
				context.PushCurrentUrl();
			}
		}

		/// <summary>
		/// Reads the row count and row index for grid 262, switches to ajax call mode, validates
		/// the call, and only then builds the new row.
		/// </summary>
		protected void gxnrGrddisponivel_newrow_invoke( )
		{
			// NumberUtil.Val parses with "." as the decimal separator, and the cast to int drops
			// any fraction, so "3.7" becomes 3.
			nRC_GXsfl_262 = (int)(NumberUtil.Val( GetPar( "nRC_GXsfl_262"), "."));
			nGXsfl_262_idx = (int)(NumberUtil.Val( GetPar( "nGXsfl_262_idx"), "."));
			// The string index is taken as sent, not rebuilt from the number, so a value such as
			// "0003" keeps its padding while the numeric index is 3.
			sGXsfl_262_idx = GetPar( "sGXsfl_262_idx");
			setAjaxCallMode();
			if ( ! IsValidAjaxCall( true) )
			{
				GxWebError = 1;
				return  ;
			}
			gxnrGrddisponivel_newrow ();
		}

		protected void gxgrGrddisponivel_refresh_invoke( )
		{
			// The hidden structure is read from the next positional parameter into
			// AV30SDTCamposExportar before any named parameters are read.
			ajax_req_read_hidden_sdt(GetNextPar( ), AV30SDTCamposExportar);
			// Each filter flag is read by name and converted with StrToBool. These fields are the
			// ones passed to the refresh call below, so any new filter must be added here, in that
			// argument list and in the Grdexportado handler.
			AV79FILTRO_TPCOMPROVANTE_ETICKET_TELA = StringUtil.StrToBool( GetPar( "FILTRO_TPCOMPROVANTE_ETICKET_TELA"));
			AV80FILTRO_TPCOMPROVANTE_EFACTURA_TELA = StringUtil.StrToBool( GetPar( "FILTRO_TPCOMPROVANTE_EFACTURA_TELA"));
			AV81FILTRO_TPCOMPROVANTE_EREMITO_TELA = StringUtil.StrToBool( GetPar( "FILTRO_TPCOMPROVANTE_EREMITO_TELA"));
			AV82FILTRO_TPCOMPROVANTE_ERESGUARDO_TELA = StringUtil.StrToBool( GetPar( "FILTRO_TPCOMPROVANTE_ERESGUARDO_TELA"));
			AV83FILTRO_TPCOMPROVANTE_EBOLETA_TELA = StringUtil.StrToBool( GetPar( "FILTRO_TPCOMPROVANTE_EBOLETA_TELA"));
			AV84FILTRO_TPCOMPROVANTE_NORMAL_TELA = StringUtil.StrToBool( GetPar( "FILTRO_TPCOMPROVANTE_NORMAL_TELA"));
			AV85FILTRO_TPCOMPROVANTE_CONTINGENCIA_TELA = StringUtil.StrToBool( GetPar( "FILTRO_TPCOMPROVANTE_CONTINGENCIA_TELA"));
			AV86FILTRO_TPCOMPROVANTE_EXPORTACION_TELA = StringUtil.StrToBool( GetPar( "FILTRO_TPCOMPROVANTE_EXPORTACION_TELA"));
			AV87FILTRO_TPCOMPROVANTE_CUENTAAJENA_TELA = StringUtil.StrToBool( GetPar( "FILTRO_TPCOMPROVANTE_CUENTAAJENA_TELA"));
			AV88FILTRO_TPCOMPROVANTE_NORMAL_NC_TELA = StringUtil.StrToBool( GetPar( "FILTRO_TPCOMPROVANTE_NORMAL_NC_TELA"));
			AV89FILTRO_TPCOMPROVANTE_CONTINGENCIA_NC_TELA = StringUtil.StrToBool( GetPar( "FILTRO_TPCOMPROVANTE_CONTINGENCIA_NC_TELA"));
			AV90FILTRO_TPCOMPROVANTE_EXPORTACION_NC_TELA = StringUtil.StrToBool( GetPar( "FILTRO_TPCOMPROVANTE_EXPORTACION_NC_TELA"));
			AV91FILTRO_TPCOMPROVANTE_CUENTAAJENA_NC_TELA = StringUtil.StrToBool( GetPar( "FILTRO_TPCOMPROVANTE_CUENTAAJENA_NC_TELA"));
			AV92FILTRO_TPCOMPROVANTE_NORMAL_ND_TELA = StringUtil.StrToBool( GetPar( "FILTRO_TPCOMPROVANTE_NORMAL_ND_TELA"));
			AV93FILTRO_TPCOMPROVANTE_CONTINGENCIA_ND_TELA = StringUtil.StrToBool( GetPar( "FILTRO_TPCOMPROVANTE_CONTINGENCIA_ND_TELA"));
			AV94FILTRO_TPCOMPROVANTE_EXPORTACION_ND_TELA = StringUtil.StrToBool( GetPar( "FILTRO_TPCOMPROVANTE_EXPORTACION_ND_TELA"));
			AV95FILTRO_TPCOMPROVANTE_CUENTAAJENA_ND_TELA = StringUtil.StrToBool( GetPar( "FILTRO_TPCOMPROVANTE_CUENTAAJENA_ND_TELA"));
			// The cfe_ flags are read the same way. Each is stored in its own field and passed on
			// in this order.
			AV96cfe_101 = StringUtil.StrToBool( GetPar( "cfe_101"));
			AV97cfe_142 = StringUtil.StrToBool( GetPar( "cfe_142"));
			AV98cfe_222 = StringUtil.StrToBool( GetPar( "cfe_222"));
			AV99cfe_102 = StringUtil.StrToBool( GetPar( "cfe_102"));
			AV100cfe_143 = StringUtil.StrToBool( GetPar( "cfe_143"));
			AV101cfe_223 = StringUtil.StrToBool( GetPar( "cfe_223"));
			AV102cfe_103 = StringUtil.StrToBool( GetPar( "cfe_103"));
			AV103cfe_151 = StringUtil.StrToBool( GetPar( "cfe_151"));
			AV104cfe_224 = StringUtil.StrToBool( GetPar( "cfe_224"));
			AV105cfe_111 = StringUtil.StrToBool( GetPar( "cfe_111"));
			AV106cfe_152 = StringUtil.StrToBool( GetPar( "cfe_152"));
			AV107cfe_231 = StringUtil.StrToBool( GetPar( "cfe_231"));
			AV108cfe_112 = StringUtil.StrToBool( GetPar( "cfe_112"));
			AV109cfe_153 = StringUtil.StrToBool( GetPar( "cfe_153"));
			AV110cfe_232 = StringUtil.StrToBool( GetPar( "cfe_232"));
			AV111cfe_113 = StringUtil.StrToBool( GetPar( "cfe_113"));
			AV112cfe_181 = StringUtil.StrToBool( GetPar( "cfe_181"));
			AV113cfe_233 = StringUtil.StrToBool( GetPar( "cfe_233"));
			AV114cfe_121 = StringUtil.StrToBool( GetPar( "cfe_121"));
			AV115cfe_182 = StringUtil.StrToBool( GetPar( "cfe_182"));
			AV116cfe_241 = StringUtil.StrToBool( GetPar( "cfe_241"));
			AV117cfe_122 = StringUtil.StrToBool( GetPar( "cfe_122"));
			AV118cfe_201 = StringUtil.StrToBool( GetPar( "cfe_201"));
			AV119cfe_242 = StringUtil.StrToBool( GetPar( "cfe_242"));
			AV120cfe_123 = StringUtil.StrToBool( GetPar( "cfe_123"));
			AV121cfe_202 = StringUtil.StrToBool( GetPar( "cfe_202"));
			AV122cfe_243 = StringUtil.StrToBool( GetPar( "cfe_243"));
			AV123cfe_124 = StringUtil.StrToBool( GetPar( "cfe_124"));
			AV124cfe_203 = StringUtil.StrToBool( GetPar( "cfe_203"));
			AV125cfe_251 = StringUtil.StrToBool( GetPar( "cfe_251"));
			AV126cfe_131 = StringUtil.StrToBool( GetPar( "cfe_131"));
			AV127cfe_211 = StringUtil.StrToBool( GetPar( "cfe_211"));
			AV128cfe_252 = StringUtil.StrToBool( GetPar( "cfe_252"));
			AV129cfe_132 = StringUtil.StrToBool( GetPar( "cfe_132"));
			AV130cfe_212 = StringUtil.StrToBool( GetPar( "cfe_212"));
			AV131cfe_253 = StringUtil.StrToBool( GetPar( "cfe_253"));
			AV132cfe_133 = StringUtil.StrToBool( GetPar( "cfe_133"));
			AV133cfe_213 = StringUtil.StrToBool( GetPar( "cfe_213"));
			AV134cfe_281 = StringUtil.StrToBool( GetPar( "cfe_281"));
			AV135cfe_141 = StringUtil.StrToBool( GetPar( "cfe_141"));
			AV136cfe_221 = StringUtil.StrToBool( GetPar( "cfe_221"));
			AV137cfe_282 = StringUtil.StrToBool( GetPar( "cfe_282"));
			// The two acknowledgement statuses stay text, while the three response statuses are
			// parsed and cast to short.
			AV45StatusAcuseDGI_1 = GetPar( "StatusAcuseDGI_1");
			AV46StatusAcuseDGI_2 = GetPar( "StatusAcuseDGI_2");
			AV47StatusRespuesta_1 = (short)(NumberUtil.Val( GetPar( "StatusRespuesta_1"), "."));
			AV48StatusRespuesta_2 = (short)(NumberUtil.Val( GetPar( "StatusRespuesta_2"), "."));
			AV49StatusRespuesta_3 = (short)(NumberUtil.Val( GetPar( "StatusRespuesta_3"), "."));
			// The date is parsed through the context's local date utilities, so its expected
			// format follows that context.
			Gx_date = context.localUtil.ParseDateParm( GetPar( "Gx_date"));
			AV39UsrCodigo = (long)(NumberUtil.Val( GetPar( "UsrCodigo"), "."));
			// Validation comes only after every parameter has been read, so the shared fields are
			// overwritten even when the call is then rejected.
			setAjaxCallMode();
			if ( ! IsValidAjaxCall( true) )
			{
				GxWebError = 1;
				return  ;
			}
			// The arguments are positional and must line up with the refresh method's parameters.
			// The same list appears in the Grdexportado refresh handler.
			gxgrGrddisponivel_refresh( AV30SDTCamposExportar, AV79FILTRO_TPCOMPROVANTE_ETICKET_TELA, AV80FILTRO_TPCOMPROVANTE_EFACTURA_TELA, AV81FILTRO_TPCOMPROVANTE_EREMITO_TELA, AV82FILTRO_TPCOMPROVANTE_ERESGUARDO_TELA, AV83FILTRO_TPCOMPROVANTE_EBOLETA_TELA, AV84FILTRO_TPCOMPROVANTE_NORMAL_TELA, AV85FILTRO_TPCOMPROVANTE_CONTINGENCIA_TELA, AV86FILTRO_TPCOMPROVANTE_EXPORTACION_TELA, AV87FILTRO_TPCOMPROVANTE_CUENTAAJENA_TELA, AV88FILTRO_TPCOMPROVANTE_NORMAL_NC_TELA, AV89FILTRO_TPCOMPROVANTE_CONTINGENCIA_NC_TELA, AV90FILTRO_TPCOMPROVANTE_EXPORTACION_NC_TELA, AV91FILTRO_TPCOMPROVANTE_CUENTAAJENA_NC_TELA, AV92FILTRO_TPCOMPROVANTE_NORMAL_ND_TELA, AV93FILTRO_TPCOMPROVANTE_CONTINGENCIA_ND_TELA, AV94FILTRO_TPCOMPROVANTE_EXPORTACION_ND_TELA, AV95FILTRO_TPCOMPROVANTE_CUENTAAJENA_ND_TELA, AV96cfe_101, AV97cfe_142, AV98cfe_222, AV99cfe_102, AV100cfe_143, AV101cfe_223, AV102cfe_103, AV103cfe_151, AV104cfe_224, AV105cfe_111, AV106cfe_152, AV107cfe_231, AV108cfe_112, AV109cfe_153, AV110cfe_232, AV111cfe_113, AV112cfe_181, AV113cfe_233, AV114cfe_121, AV115cfe_182, AV116cfe_241, AV117cfe_122, AV118cfe_201, AV119cfe_242, AV120cfe_123, AV121cfe_202, AV122cfe_243, AV123cfe_124, AV124cfe_203, AV125cfe_251, AV126cfe_131, AV127cfe_211, AV128cfe_252, AV129cfe_132, AV130cfe_212, AV131cfe_253, AV132cfe_133, AV133cfe_213, AV134cfe_281, AV135cfe_141, AV136cfe_221, AV137cfe_282, AV45StatusAcuseDGI_1, AV46StatusAcuseDGI_2, AV47StatusRespuesta_1, AV48StatusRespuesta_2, AV49StatusRespuesta_3, Gx_date, AV39UsrCodigo) ;
			// The site key is placed in GXKey before the integrity hashes are written, and set
			// again afterwards.
			GXKey = Crypto.GetSiteKey( );
			send_integrity_footer_hashes( ) ;
			GXKey = Crypto.GetSiteKey( );
			// The JSON response is appended last, after the hash footer has been written.
			AddString( context.getJSONResponse( )) ;
		}

		/// <summary>
		/// Same steps as the grid 262 new-row handler, using the grid 267 counters and index
		/// instead.
		/// </summary>
		protected void gxnrGrdexportado_newrow_invoke( )
		{
			nRC_GXsfl_267 = (int)(NumberUtil.Val( GetPar( "nRC_GXsfl_267"), "."));
			nGXsfl_267_idx = (int)(NumberUtil.Val( GetPar( "nGXsfl_267_idx"), "."));
			sGXsfl_267_idx = GetPar( "sGXsfl_267_idx");
			setAjaxCallMode();
			if ( ! IsValidAjaxCall( true) )
			{
				GxWebError = 1;
				return  ;
			}
			gxnrGrdexportado_newrow ();
		}

		/// <summary>
		/// Reads exactly the same parameters into the same shared fields as the Grddisponivel
		/// refresh handler. After either refresh, those fields hold the last values received.
		/// </summary>
		protected void gxgrGrdexportado_refresh_invoke( )
		{
			// Again the hidden structure comes first as a positional parameter, so the named reads
			// below must follow it.
			ajax_req_read_hidden_sdt(GetNextPar( ), AV30SDTCamposExportar);
			AV79FILTRO_TPCOMPROVANTE_ETICKET_TELA = StringUtil.StrToBool( GetPar( "FILTRO_TPCOMPROVANTE_ETICKET_TELA"));
			AV80FILTRO_TPCOMPROVANTE_EFACTURA_TELA = StringUtil.StrToBool( GetPar( "FILTRO_TPCOMPROVANTE_EFACTURA_TELA"));
			AV81FILTRO_TPCOMPROVANTE_EREMITO_TELA = StringUtil.StrToBool( GetPar( "FILTRO_TPCOMPROVANTE_EREMITO_TELA"));
			AV82FILTRO_TPCOMPROVANTE_ERESGUARDO_TELA = StringUtil.StrToBool( GetPar( "FILTRO_TPCOMPROVANTE_ERESGUARDO_TELA"));
			AV83FILTRO_TPCOMPROVANTE_EBOLETA_TELA = StringUtil.StrToBool( GetPar( "FILTRO_TPCOMPROVANTE_EBOLETA_TELA"));
			AV84FILTRO_TPCOMPROVANTE_NORMAL_TELA = StringUtil.StrToBool( GetPar( "FILTRO_TPCOMPROVANTE_NORMAL_TELA"));
			AV85FILTRO_TPCOMPROVANTE_CONTINGENCIA_TELA = StringUtil.StrToBool( GetPar( "FILTRO_TPCOMPROVANTE_CONTINGENCIA_TELA"));
			AV86FILTRO_TPCOMPROVANTE_EXPORTACION_TELA = StringUtil.StrToBool( GetPar( "FILTRO_TPCOMPROVANTE_EXPORTACION_TELA"));
			AV87FILTRO_TPCOMPROVANTE_CUENTAAJENA_TELA = StringUtil.StrToBool( GetPar( "FILTRO_TPCOMPROVANTE_CUENTAAJENA_TELA"));
			AV88FILTRO_TPCOMPROVANTE_NORMAL_NC_TELA = StringUtil.StrToBool( GetPar( "FILTRO_TPCOMPROVANTE_NORMAL_NC_TELA"));
			AV89FILTRO_TPCOMPROVANTE_CONTINGENCIA_NC_TELA = StringUtil.StrToBool( GetPar( "FILTRO_TPCOMPROVANTE_CONTINGENCIA_NC_TELA"));
			AV90FILTRO_TPCOMPROVANTE_EXPORTACION_NC_TELA = StringUtil.StrToBool( GetPar( "FILTRO_TPCOMPROVANTE_EXPORTACION_NC_TELA"));
			AV91FILTRO_TPCOMPROVANTE_CUENTAAJENA_NC_TELA = StringUtil.StrToBool( GetPar( "FILTRO_TPCOMPROVANTE_CUENTAAJENA_NC_TELA"));
			AV92FILTRO_TPCOMPROVANTE_NORMAL_ND_TELA = StringUtil.StrToBool( GetPar( "FILTRO_TPCOMPROVANTE_NORMAL_ND_TELA"));
			AV93FILTRO_TPCOMPROVANTE_CONTINGENCIA_ND_TELA = StringUtil.StrToBool( GetPar( "FILTRO_TPCOMPROVANTE_CONTINGENCIA_ND_TELA"));
			AV94FILTRO_TPCOMPROVANTE_EXPORTACION_ND_TELA = StringUtil.StrToBool( GetPar( "FILTRO_TPCOMPROVANTE_EXPORTACION_ND_TELA"));
			AV95FILTRO_TPCOMPROVANTE_CUENTAAJENA_ND_TELA = StringUtil.StrToBool( GetPar( "FILTRO_TPCOMPROVANTE_CUENTAAJENA_ND_TELA"));
			AV96cfe_101 = StringUtil.StrToBool( GetPar( "cfe_101"));
			AV97cfe_142 = StringUtil.StrToBool( GetPar( "cfe_142"));
			AV98cfe_222 = StringUtil.StrToBool( GetPar( "cfe_222"));
			AV99cfe_102 = StringUtil.StrToBool( GetPar( "cfe_102"));
			AV100cfe_143 = StringUtil.StrToBool( GetPar( "cfe_143"));
			AV101cfe_223 = StringUtil.StrToBool( GetPar( "cfe_223"));
			AV102cfe_103 = StringUtil.StrToBool( GetPar( "cfe_103"));
			AV103cfe_151 = StringUtil.StrToBool( GetPar( "cfe_151"));
			AV104cfe_224 = StringUtil.StrToBool( GetPar( "cfe_224"));
			AV105cfe_111 = StringUtil.StrToBool( GetPar( "cfe_111"));
			AV106cfe_152 = StringUtil.StrToBool( GetPar( "cfe_152"));
			AV107cfe_231 = StringUtil.StrToBool( GetPar( "cfe_231"));
			AV108cfe_112 = StringUtil.StrToBool( GetPar( "cfe_112"));
			AV109cfe_153 = StringUtil.StrToBool( GetPar( "cfe_153"));
			AV110cfe_232 = StringUtil.StrToBool( GetPar( "cfe_232"));
			AV111cfe_113 = StringUtil.StrToBool( GetPar( "cfe_113"));
			AV112cfe_181 = StringUtil.StrToBool( GetPar( "cfe_181"));
			AV113cfe_233 = StringUtil.StrToBool( GetPar( "cfe_233"));
			AV114cfe_121 = StringUtil.StrToBool( GetPar( "cfe_121"));
			AV115cfe_182 = StringUtil.StrToBool( GetPar( "cfe_182"));
			AV116cfe_241 = StringUtil.StrToBool( GetPar( "cfe_241"));
			AV117cfe_122 = StringUtil.StrToBool( GetPar( "cfe_122"));
			AV118cfe_201 = StringUtil.StrToBool( GetPar( "cfe_201"));
			AV119cfe_242 = StringUtil.StrToBool( GetPar( "cfe_242"));
			AV120cfe_123 = StringUtil.StrToBool( GetPar( "cfe_123"));
			AV121cfe_202 = StringUtil.StrToBool( GetPar( "cfe_202"));
			AV122cfe_243 = StringUtil.StrToBool( GetPar( "cfe_243"));
			AV123cfe_124 = StringUtil.StrToBool( GetPar( "cfe_124"));
			AV124cfe_203 = StringUtil.StrToBool( GetPar( "cfe_203"));
			AV125cfe_251 = StringUtil.StrToBool( GetPar( "cfe_251"));
			AV126cfe_131 = StringUtil.StrToBool( GetPar( "cfe_131"));
			AV127cfe_211 = StringUtil.StrToBool( GetPar( "cfe_211"));
			AV128cfe_252 = StringUtil.StrToBool( GetPar( "cfe_252"));
			AV129cfe_132 = StringUtil.StrToBool( GetPar( "cfe_132"));
			AV130cfe_212 = StringUtil.StrToBool( GetPar( "cfe_212"));
			AV131cfe_253 = StringUtil.StrToBool( GetPar( "cfe_253"));
			AV132cfe_133 = StringUtil.StrToBool( GetPar( "cfe_133"));
			AV133cfe_213 = StringUtil.StrToBool( GetPar( "cfe_213"));
			AV134cfe_281 = StringUtil.StrToBool( GetPar( "cfe_281"));
			AV135cfe_141 = StringUtil.StrToBool( GetPar( "cfe_141"));
			AV136cfe_221 = StringUtil.StrToBool( GetPar( "cfe_221"));
			AV137cfe_282 = StringUtil.StrToBool( GetPar( "cfe_282"));
			AV45StatusAcuseDGI_1 = GetPar( "StatusAcuseDGI_1");
			AV46StatusAcuseDGI_2 = GetPar( "StatusAcuseDGI_2");
			AV47StatusRespuesta_1 = (short)(NumberUtil.Val( GetPar( "StatusRespuesta_1"), "."));
			AV48StatusRespuesta_2 = (short)(NumberUtil.Val( GetPar( "StatusRespuesta_2"), "."));
			AV49StatusRespuesta_3 = (short)(NumberUtil.Val( GetPar( "StatusRespuesta_3"), "."));
			Gx_date = context.localUtil.ParseDateParm( GetPar( "Gx_date"));
			AV39UsrCodigo = (long)(NumberUtil.Val( GetPar( "UsrCodigo"), "."));
			// As in the other refresh handler, validation happens after all fields are filled and
			// before the grid is refreshed.
			setAjaxCallMode();
			if ( ! IsValidAjaxCall( true) )
			{
				GxWebError = 1;
				return  ;
			}
			// Passes the same ordered argument list as the Grddisponivel refresh. Both calls must
			// change together if a filter is added or removed.
			gxgrGrdexportado_refresh( AV30SDTCamposExportar, AV79FILTRO_TPCOMPROVANTE_ETICKET_TELA, AV80FILTRO_TPCOMPROVANTE_EFACTURA_TELA, AV81FILTRO_TPCOMPROVANTE_EREMITO_TELA, AV82FILTRO_TPCOMPROVANTE_ERESGUARDO_TELA, AV83FILTRO_TPCOMPROVANTE_EBOLETA_TELA, AV84FILTRO_TPCOMPROVANTE_NORMAL_TELA, AV85FILTRO_TPCOMPROVANTE_CONTINGENCIA_TELA, AV86FILTRO_TPCOMPROVANTE_EXPORTACION_TELA, AV87FILTRO_TPCOMPROVANTE_CUENTAAJENA_TELA, AV88FILTRO_TPCOMPROVANTE_NORMAL_NC_TELA, AV89FILTRO_TPCOMPROVANTE_CONTINGENCIA_NC_TELA, AV90FILTRO_TPCOMPROVANTE_EXPORTACION_NC_TELA, AV91FILTRO_TPCOMPROVANTE_CUENTAAJENA_NC_TELA, AV92FILTRO_TPCOMPROVANTE_NORMAL_ND_TELA, AV93FILTRO_TPCOMPROVANTE_CONTINGENCIA_ND_TELA, AV94FILTRO_TPCOMPROVANTE_EXPORTACION_ND_TELA, AV95FILTRO_TPCOMPROVANTE_CUENTAAJENA_ND_TELA, AV96cfe_101, AV97cfe_142, AV98cfe_222, AV99cfe_102, AV100cfe_143, AV101cfe_223, AV102cfe_103, AV103cfe_151, AV104cfe_224, AV105cfe_111, AV106cfe_152, AV107cfe_231, AV108cfe_112, AV109cfe_153, AV110cfe_232, AV111cfe_113, AV112cfe_181, AV113cfe_233, AV114cfe_121, AV115cfe_182, AV116cfe_241, AV117cfe_122, AV118cfe_201, AV119cfe_242, AV120cfe_123, AV121cfe_202, AV122cfe_243, AV123cfe_124, AV124cfe_203, AV125cfe_251, AV126cfe_131, AV127cfe_211, AV128cfe_252, AV129cfe_132, AV130cfe_212, AV131cfe_253, AV132cfe_133, AV133cfe_213, AV134cfe_281, AV135cfe_141, AV136cfe_221, AV137cfe_282, AV45StatusAcuseDGI_1, AV46StatusAcuseDGI_2, AV47StatusRespuesta_1, AV48StatusRespuesta_2, AV49StatusRespuesta_3, Gx_date, AV39UsrCodigo) ;
			GXKey = Crypto.GetSiteKey( );
			send_integrity_footer_hashes( ) ;
			GXKey = Crypto.GetSiteKey( );
			AddString( context.getJSONResponse( )) ;
		}

		/// <summary>
		/// Runs each request in a fixed order: objects are created, then initialised, then INITWEB
		/// dispatches. INITWEB reads parameters, so the first two steps must come before it.
		/// </summary>
		public override void webExecute()
		{
			createObjects();
			initialize();
			INITWEB( ) ;
			// When INITWEB or a grid handler has switched to ajax call mode, the master page is
			// never built and only cleanup runs.
			if ( ! isAjaxCallMode( ) )
			{
				// The master page is given this page as its data area, and its own webExecute is
				// what renders the response.
				MasterPageObj = new GeneXus.Programs.masterpage(context);
				MasterPageObj.setDataArea(this,false);
				ValidateSpaRequest();
				((GeneXus.Http.GXHttpHandler)MasterPageObj).webExecute();
				// Extra JSON output is produced only for ajax requests that finished with no error
				// flag set.
				if ( ( GxWebError == 0 )  && context.isAjaxRequest( ) )
				{
					enableOutput();
					if ( ! context.isAjaxRequest( ) )
					{
						context.GX_webresponse.AppendHeader("Cache-Control", "no-store");
					}
					// The base-objects component is bound with two empty strings only when it
					// exists; a null component is simply skipped.
					if ( ! ( WebComp_Wwpbaseobjects == null ) )
					{
						WebComp_Wwpbaseobjects.componentbind(new Object[] {( string )"",(string)""});
					}
					// Without a pending redirect the JSON response is appended. Otherwise headers
					// are rendered, the redirect to wjLoc is issued, and ajax commands are
					// dispatched instead.
					if ( ! context.WillRedirect( ) )
					{
						AddString( context.getJSONResponse( )) ;
					}
					else
					{
						if ( context.isAjaxRequest( ) )
						{
							disableOutput();
						}
						RenderHtmlHeaders( ) ;
						context.Redirect( context.wjLoc );
						context.DispatchAjaxCommands( );
					}
				}
			}
			// Cleanup runs on both the ajax and the rendered path, once the request has been
			// handled.
			cleanup();
		}

		/// <summary>
		/// Runs PAAB2 first, then runs STARTAB2 only for non-ajax requests with no error, and
		/// returns 1 in ajax call mode and 0 otherwise.
		/// </summary>
		public override short ExecuteStartEvent( )
		{
			PAAB2( ) ;
			// For example, an ajax request gives 1 here, which skips STARTAB2 and is returned as
			// the result.
			gxajaxcallmode = (short)(isAjaxCallMode( ) ? 1 : 0);
			if ( ( gxajaxcallmode == 0 ) && ( GxWebError == 0 ) )
			{
				STARTAB2( ) ;
			}
			return gxajaxcallmode ;
		}
	}

}
