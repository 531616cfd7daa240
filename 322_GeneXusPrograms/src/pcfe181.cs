/*
 * Processes a request of CFE documents for one company. It loads global settings, checks the
 * company status through pnuc152 and gets the authorisation flag from plic023. When the request is
 * authorised and holds documents, the request and its return object pass through pcfe186, pcfe003,
 * pcfe009 and pcfe037 in that order. Each document not flagged as already existing then gets a
 * validation row saved or updated in TCFE004 (S151, with S161 storing its XML), its errors logged,
 * and a printed representation built (S121) and written into the matching return entries. When
 * authorisation fails, the error goes into the return header and a notification is sent through
 * pnuc025. All routines share state through instance fields, so a run starts with initialize, and
 * every return path of ExecutePrivate goes through cleanup.
 */
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Utils;
using System;
using System.Web.Services;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.SessionState;
namespace GeneXus.Programs {
	public class pcfe181 : GeneXus.Procedure.GXProcedure {
		/// <summary>
		/// Used when the procedure runs on its own: it builds a new context, loads the data stores
		/// and sets IsMain, so cleanup also closes the connections at the end.
		/// </summary>
		public pcfe181( )
		{
			context = new GeneXus.Application.GxContext( );
			GeneXus.Data.NTier.DataStoreUtil.LoadDataStores( context);
			dsLogs = context.GetDataStore("Logs");
			dsDefault = context.GetDataStore("Default");
			IsMain = true;
			context.SetDefaultTheme("Blank", false);
		}

		/// <summary>
		/// Used when called from another program: it shares the caller's context and leaves IsMain
		/// false, so cleanup commits but leaves the caller's connections open.
		/// </summary>
		public pcfe181( IGxContext context )
		{
			this.context = context;
			IsMain = false;
			dsLogs = context.GetDataStore("Logs");
			dsDefault = context.GetDataStore("Default");
		}

		/// <summary>
		/// Copies the arguments into fields, because every routine reads them from there, then runs
		/// initialize and ExecutePrivate in that order; initialize must come first since it resets
		/// the defaults that ExecutePrivate and its sub-routines rely on.
		/// </summary>
		public void execute( long aP0_EmpCodigo ,
                            string aP1_EmpFormaEnvio ,
                            string aP2_EmpRuc ,
                            ref SdtSDTEnvioCFE aP3_SDTEnvioCFE ,
                            ref SdtSDTEnvioCFERetorno aP4_SDTEnvioCFERetorno ,
                            bool aP5_isFromRENVIVEL002 )
		{
			this.AV9EmpCodigo = aP0_EmpCodigo;
			this.AV10EmpFormaEnvio = aP1_EmpFormaEnvio;
			this.AV11EmpRuc = aP2_EmpRuc;
			this.AV19SDTEnvioCFE = aP3_SDTEnvioCFE;
			this.AV20SDTEnvioCFERetorno = aP4_SDTEnvioCFERetorno;
			this.AV25isFromRENVIVEL002 = aP5_isFromRENVIVEL002;
			initialize();
			ExecutePrivate();
			// The ref parameters get back the request and return objects held in the fields, so a
			// caller sees AV19SDTEnvioCFE and AV20SDTEnvioCFERetorno as the run left them.
			aP3_SDTEnvioCFE=this.AV19SDTEnvioCFE;
			aP4_SDTEnvioCFERetorno=this.AV20SDTEnvioCFERetorno;
		}

		/// <summary>
		/// Takes the same arguments as execute but hands the run to SubmitImpl instead of calling
		/// initialize and ExecutePrivate directly, then writes back the ref parameters the same
		/// way.
		/// </summary>
		public void executeSubmit( long aP0_EmpCodigo ,
                                  string aP1_EmpFormaEnvio ,
                                  string aP2_EmpRuc ,
                                  ref SdtSDTEnvioCFE aP3_SDTEnvioCFE ,
                                  ref SdtSDTEnvioCFERetorno aP4_SDTEnvioCFERetorno ,
                                  bool aP5_isFromRENVIVEL002 )
		{
			this.AV9EmpCodigo = aP0_EmpCodigo;
			this.AV10EmpFormaEnvio = aP1_EmpFormaEnvio;
			this.AV11EmpRuc = aP2_EmpRuc;
			this.AV19SDTEnvioCFE = aP3_SDTEnvioCFE;
			this.AV20SDTEnvioCFERetorno = aP4_SDTEnvioCFERetorno;
			this.AV25isFromRENVIVEL002 = aP5_isFromRENVIVEL002;
			SubmitImpl();
			aP3_SDTEnvioCFE=this.AV19SDTEnvioCFE;
			aP4_SDTEnvioCFERetorno=this.AV20SDTEnvioCFERetorno;
		}

		/// <summary>
		/// Control runs top to bottom with early returns: a non-zero code from pnuc152 ends the run
		/// with that code in the return header; otherwise the authorisation flag decides between
		/// processing the documents and reporting the error with a notification.
		/// </summary>
		protected override void ExecutePrivate( )
		{
			new pnuc004(context ).execute(  2, ref  AV26VariaveisGlobais) ;
			// The status is reset to 0 before pnuc152, overriding the 1 set in initialize, and
			// goes in by ref.
			AV21EmptyEmpSucStatus = 0;
			new pnuc152(context ).execute(  AV9EmpCodigo, ref  AV21EmptyEmpSucStatus, 1, out  AV12ErrorCode, out  AV13ErrorDsc) ;
			GXt_dtime1 = AV14Now;
			new pnuc140(context ).execute( out  GXt_dtime1) ;
			AV14Now = GXt_dtime1;
			// Only the pnuc152 result is tested here; the time from pnuc140 has already been read
			// into AV14Now either way.
			if ( 0 != AV12ErrorCode )
			{
				AV20SDTEnvioCFERetorno.gxTpr_Encabezado.gxTpr_Msgcod = AV12ErrorCode;
				AV20SDTEnvioCFERetorno.gxTpr_Encabezado.gxTpr_Msgdsc = AV13ErrorDsc;
				cleanup();
				return  ;
			}
			// AV8Autorizado is compared with "S" below; any other value, including the empty
			// default, counts as not authorised.
			new plic023(context ).execute(  AV9EmpCodigo, out  AV8Autorizado, out  AV12ErrorCode, out  AV13ErrorDsc) ;
			// pnuc413 can change AV8Autorizado and the error fields, but it runs only when pnuc308
			// returns false and plic023 already gave "S"; it gets the empty date and the request's
			// offline flag.
			if ( ! new pnuc308(context).executeUdp( ) && StringUtil.StrCmp(AV8Autorizado, "S") == 0 )
			{
				new pnuc413(context ).execute(  AV24EmptyDateTime,  AV19SDTEnvioCFE.gxTpr_Encabezado.gxTpr_Isoffline, out  AV8Autorizado, out  AV12ErrorCode, out  AV13ErrorDsc) ;
			}
			// With no documents in the request nothing more is done, and any code from plic023 or
			// pnuc413 is not copied to the return header.
			if ( AV19SDTEnvioCFE.gxTpr_Cfe.Count > 0 )
			{
				if ( StringUtil.StrCmp(AV8Autorizado, "S") == 0 )
				{
					AV20SDTEnvioCFERetorno.gxTpr_Encabezado.gxTpr_Empcodigo = AV19SDTEnvioCFE.gxTpr_Encabezado.gxTpr_Empcodigo;
					// A request header whose RUC is empty or only spaces takes the RUC argument,
					// so later steps see that RUC instead of a blank.
					if ( String.IsNullOrEmpty(StringUtil.RTrim( AV19SDTEnvioCFE.gxTpr_Encabezado.gxTpr_Empruc)) )
					{
						AV19SDTEnvioCFE.gxTpr_Encabezado.gxTpr_Empruc = AV11EmpRuc;
					}
					// S111 must run before pcfe186 because it sets AV23EmpVldNumReferencia from
					// the company row, and that value is passed to pcfe186.
					S111 ();
					if ( returnInSub )
					{
						cleanup();
						return  ;
					}
					// These four calls run in this order and take the request and return by ref,
					// so each step works on what the previous one left; pcfe009 produces the lot
					// that pcfe037 receives.
					new pcfe186(context ).execute(  AV9EmpCodigo,  true,  false,  AV23EmpVldNumReferencia, ref  AV19SDTEnvioCFE, ref  AV20SDTEnvioCFERetorno) ;
					new pcfe003(context ).execute( ref  AV19SDTEnvioCFE, ref  AV20SDTEnvioCFERetorno) ;
					new pcfe009(context ).execute(  AV10EmpFormaEnvio, ref  AV19SDTEnvioCFE, out  AV16SdtCFeLote, ref  AV20SDTEnvioCFERetorno,  AV25isFromRENVIVEL002) ;
					new pcfe037(context ).execute(  AV9EmpCodigo,  AV16SdtCFeLote,  AV19SDTEnvioCFE, ref  AV20SDTEnvioCFERetorno, out  AV15SDTCFEErroDGICollection) ;
					AV52GXV1 = 1;
					// Collections here are 1-based, so the counters start at 1 and run up to
					// Count.
					while ( AV52GXV1 <= AV19SDTEnvioCFE.gxTpr_Cfe.Count )
					{
						AV27SDTEnvioCFE_CFE = ((SdtSDTEnvioCFE_CFEItem)AV19SDTEnvioCFE.gxTpr_Cfe.Item(AV52GXV1));
						// Documents flagged as already existing are skipped entirely: no row, no
						// log and no printed representation.
						if ( ! AV27SDTEnvioCFE_CFE.gxTpr_Cfejaexiste )
						{
							// A fresh, empty return entry stands in when no match is found, so
							// S151 then logs no errors for this document.
							AV49SDTEnvioCFERetorno_CFE = new SdtSDTEnvioCFERetorno_CFE(context);
							AV53GXV2 = 1;
							while ( AV53GXV2 <= AV20SDTEnvioCFERetorno.gxTpr_Listacfe.Count )
							{
								SdtSDTEnvioCFERetorno_CFE retornoCFE = ((SdtSDTEnvioCFERetorno_CFE)AV20SDTEnvioCFERetorno.gxTpr_Listacfe.Item(AV53GXV2));
								// A return entry matches when type, series and number are all
								// equal; the first match wins.
								if ( ( AV27SDTEnvioCFE_CFE.gxTpr_Iddoc.gxTpr_Cfetipocfe == retornoCFE.gxTpr_Cfetipo ) && ( StringUtil.StrCmp(AV27SDTEnvioCFE_CFE.gxTpr_Iddoc.gxTpr_Cfeserie, retornoCFE.gxTpr_Cfeserie) == 0 ) && ( AV27SDTEnvioCFE_CFE.gxTpr_Iddoc.gxTpr_Cfenro == retornoCFE.gxTpr_Cfenro ) )
								{
									AV49SDTEnvioCFERetorno_CFE = retornoCFE;
									break;
								}
								AV53GXV2 = (int)(AV53GXV2+1);
							}
							// S151 must come before S121: it sets AV41CFEVldCodigo, which S141
							// puts into the PDF link.
							S151 ();
							if ( returnInSub )
							{
								cleanup();
								return  ;
							}
							S121 ();
							if ( returnInSub )
							{
								cleanup();
								return  ;
							}
							AV53GXV2 = 1;
							// This pass writes the printed representation into every return entry
							// with the same type, series and number, not only the first, and
							// leaves AV49SDTEnvioCFERetorno_CFE on the last entry of the list.
							while ( AV53GXV2 <= AV20SDTEnvioCFERetorno.gxTpr_Listacfe.Count )
							{
								AV49SDTEnvioCFERetorno_CFE = ((SdtSDTEnvioCFERetorno_CFE)AV20SDTEnvioCFERetorno.gxTpr_Listacfe.Item(AV53GXV2));
								if ( ( AV27SDTEnvioCFE_CFE.gxTpr_Iddoc.gxTpr_Cfetipocfe == AV49SDTEnvioCFERetorno_CFE.gxTpr_Cfetipo ) && ( StringUtil.StrCmp(AV27SDTEnvioCFE_CFE.gxTpr_Iddoc.gxTpr_Cfeserie, AV49SDTEnvioCFERetorno_CFE.gxTpr_Cfeserie) == 0 ) && ( AV27SDTEnvioCFE_CFE.gxTpr_Iddoc.gxTpr_Cfenro == AV49SDTEnvioCFERetorno_CFE.gxTpr_Cfenro ) )
								{
									AV49SDTEnvioCFERetorno_CFE.gxTpr_Cferepimpressa = AV32CFERepImpressa;
								}
								AV53GXV2 = (int)(AV53GXV2+1);
							}
						}
						AV52GXV1 = (int)(AV52GXV1+1);
					}
					// The lot from pcfe009 is emptied once all documents are handled.
					AV16SdtCFeLote.Clear();
				}
				else
				{
					// For code 801 the description becomes the text of message 50 from pnuc023
					// followed by the pcfe025 text for the code in brackets, e.g. message "A" and
					// code text "B" give "A [B]".
					if ( AV12ErrorCode == 801 )
					{
						GXt_char2 = AV13ErrorDsc;
						new pnuc023(context ).execute(  50, out  GXt_char2) ;
						GXt_char3 = AV13ErrorDsc;
						new pcfe025(context ).execute(  AV12ErrorCode,  0, out  GXt_char3) ;
						AV13ErrorDsc = GXt_char2 + " [" + GXt_char3 + "]";
					}
					AV20SDTEnvioCFERetorno.gxTpr_Encabezado.gxTpr_Msgcod = AV12ErrorCode;
					AV20SDTEnvioCFERetorno.gxTpr_Encabezado.gxTpr_Msgdsc = AV13ErrorDsc;
					// The notification list is emptied before the single entry is added and again
					// after sending, so no earlier entry goes out with it.
					AV17SDTCreaNotificacion.gxTpr_Notificaciones.Clear();
					AV18SDTCreaNotificacion_Notificacion = new SdtSDTCreaNotificacion_Notificacion(context);
					AV18SDTCreaNotificacion_Notificacion.gxTpr_Notaccion = 5;
					AV18SDTCreaNotificacion_Notificacion.gxTpr_Notcodigo = 50;
					AV18SDTCreaNotificacion_Notificacion.gxTpr_Notdescripcion = AV13ErrorDsc;
					// For code 513 the notification carries an empty RUC and company code 0;
					// otherwise it carries the company code, and the RUC argument only when that
					// code is 0.
					if ( AV12ErrorCode == 513 )
					{
						AV18SDTCreaNotificacion_Notificacion.gxTpr_Notempruc = "";
					}
					else
					{
						if ( 0 == AV9EmpCodigo )
						{
							AV18SDTCreaNotificacion_Notificacion.gxTpr_Notempruc = AV11EmpRuc;
						}
					}
					if ( AV12ErrorCode == 513 )
					{
						AV18SDTCreaNotificacion_Notificacion.gxTpr_Notempcodigo = 0;
					}
					else
					{
						AV18SDTCreaNotificacion_Notificacion.gxTpr_Notempcodigo = AV9EmpCodigo;
					}
					AV17SDTCreaNotificacion.gxTpr_Notificaciones.Add(AV18SDTCreaNotificacion_Notificacion, 0);
					new pnuc025(context ).execute(  AV17SDTCreaNotificacion) ;
					AV17SDTCreaNotificacion.gxTpr_Notificaciones.Clear();
				}
			}
			// Normal end of the run; every earlier return also calls cleanup first.
			cleanup();
		}

		/// <summary>
		/// Reads the company row for AV9EmpCodigo through cursor 0, which returns at most one row,
		/// and copies its number-reference flag into AV23EmpVldNumReferencia.
		/// </summary>
		protected void S111( )
		{
			/* 'MAIN' Routine */
			returnInSub = false;
			/* Using cursor P01JZ2 */
			pr_default.execute(0, new Object[] {AV9EmpCodigo});
			// Status 101 means no more rows; when the company is missing the loop body never runs
			// and AV23EmpVldNumReferencia keeps the "N" from initialize.
			while ( (pr_default.getStatus(0) != 101) )
			{
				A156EmpRuc = P01JZ2_A156EmpRuc[0];
				A1EmpCodigo = P01JZ2_A1EmpCodigo[0];
				A1284EmpVldNumReferencia = P01JZ2_A1284EmpVldNumReferencia[0];
				A1284EmpVldNumReferencia = P01JZ2_A1284EmpVldNumReferencia[0];
				// The previous value is kept in OV23EmpVldNumReferencia before it is replaced.
				OV23EmpVldNumReferencia = AV23EmpVldNumReferencia;
				AV23EmpVldNumReferencia = A1284EmpVldNumReferencia;
				/* Exiting from a For First loop. */
				if (true) break;
			}
			pr_default.close(0);
		}

		/// <summary>
		/// Chooses what goes into AV32CFERepImpressa from the document's printing option: PDF
		/// content from S131, a link from S141, or both as JSON.
		/// </summary>
		protected void S121( )
		{
			/* 'IMPRIMECFE' Routine */
			returnInSub = false;
			AV28RepImpOpcoes = AV27SDTEnvioCFE_CFE.gxTpr_Iddoc.gxTpr_Cferepimpresa;
			// && binds tighter than ||, so this reads as option 5, or option 1 with
			// AV29EmpBase64PDF equal to "B"; both S131 and S141 run and the two results are
			// serialised together.
			if ( ( AV28RepImpOpcoes == 5 ) || ( AV28RepImpOpcoes == 1 ) && ( StringUtil.StrCmp(AV29EmpBase64PDF, "B") == 0 ) )
			{
				AV30SDTBase64Link = new SdtSDTBase64Link(context);
				S131 ();
				if (returnInSub) return;
				AV30SDTBase64Link.gxTpr_Pdfbase64 = AV31PDFBase64;
				S141 ();
				if (returnInSub) return;
				AV30SDTBase64Link.gxTpr_Pdflink = AV33PDFLink;
				AV32CFERepImpressa = AV30SDTBase64Link.ToJSonString(false, true);
			}
			else
			{
				// Option 2, or option 1 with "S", gives the PDF content alone.
				if ( ( AV28RepImpOpcoes == 2 ) || ( AV28RepImpOpcoes == 1 ) && ( StringUtil.StrCmp(AV29EmpBase64PDF, "S") == 0 ) )
				{
					S131 ();
					if (returnInSub) return;
					AV32CFERepImpressa = AV31PDFBase64;
				}
				else
				{
					// Any other option, including 1 with the "N" that initialize sets, gives the
					// link alone.
					S141 ();
					if (returnInSub) return;
					AV32CFERepImpressa = AV33PDFLink;
				}
			}
		}

		/// <summary>
		/// Saves one document's validation row in TCFE004: gets a new code, stores the XML via
		/// S161, tries an insert, and on status 1 updates the existing row with that key instead;
		/// then logs the document's errors and DGI errors with pcfe109.
		/// </summary>
		protected void S151( )
		{
			/* 'GRABACFE' Routine */
			returnInSub = false;
			// The key is the company code trimmed and suffixed, e.g. company 7 gives "7_codigo";
			// Str pads to width 10 and Trim removes the padding.
			new pnuc095(context ).execute(  "TCFE004",  StringUtil.Trim( StringUtil.Str( (decimal)(AV9EmpCodigo), 10, 0))+"_codigo", out  AV41CFEVldCodigo) ;
			// S161 must run before the row fields are set, since it yields AV42RepCodigo for the
			// XML column.
			S161 ();
			if (returnInSub) return;
			A1EmpCodigo = AV19SDTEnvioCFE.gxTpr_Encabezado.gxTpr_Empcodigo;
			A1288CFEVldCodigo = AV41CFEVldCodigo;
			A1316CFEVldSecComunicacion = AV36CFEVldSecComunicacion;
			A1289CFEVldTipo = AV27SDTEnvioCFE_CFE.gxTpr_Iddoc.gxTpr_Cfetipocfe;
			A1290CFEVldSerie = AV27SDTEnvioCFE_CFE.gxTpr_Iddoc.gxTpr_Cfeserie;
			A1291CFEVldNumero = AV27SDTEnvioCFE_CFE.gxTpr_Iddoc.gxTpr_Cfenro;
			// Each n flag is cleared alongside its value so the column is written with the value
			// rather than as null.
			A1292CFEVldFchHora = DateTimeUtil.Now( context);
			n1292CFEVldFchHora = false;
			A1293CFEVldXMLRepCodigo = AV42RepCodigo;
			n1293CFEVldXMLRepCodigo = false;
			A1294CFEVldFchEmision = AV27SDTEnvioCFE_CFE.gxTpr_Iddoc.gxTpr_Cfefchemis;
			n1294CFEVldFchEmision = false;
			A1317CFEVldTotTipMoeda = AV27SDTEnvioCFE_CFE.gxTpr_Totales.gxTpr_Tottpomoneda;
			n1317CFEVldTotTipMoeda = false;
			A1295CFEVldTotMntPagar = AV27SDTEnvioCFE_CFE.gxTpr_Totales.gxTpr_Totmntpagar;
			n1295CFEVldTotMntPagar = false;
			A1296CFEVldStatus = AV46CFEStatus;
			n1296CFEVldStatus = false;
			A1297CFEVldTpoNumeracion = AV27SDTEnvioCFE_CFE.gxTpr_Cfetponumeracion;
			n1297CFEVldTpoNumeracion = false;
			A1298CFEVldNumReferencia = AV27SDTEnvioCFE_CFE.gxTpr_Iddoc.gxTpr_Cfenumreferencia;
			n1298CFEVldNumReferencia = false;
			A1299CFEVldRcpRazSocial = AV27SDTEnvioCFE_CFE.gxTpr_Receptor.gxTpr_Rcprznsocrecep;
			n1299CFEVldRcpRazSocial = false;
			A1300CFEVldRcpNroDocumento = AV27SDTEnvioCFE_CFE.gxTpr_Receptor.gxTpr_Rcpdocrecep;
			n1300CFEVldRcpNroDocumento = false;
			/* Using cursor P01JZ3 */
			pr_default.execute(1, new Object[] {A1EmpCodigo, A1288CFEVldCodigo, A1289CFEVldTipo, A1290CFEVldSerie, A1291CFEVldNumero, n1292CFEVldFchHora, A1292CFEVldFchHora, n1293CFEVldXMLRepCodigo, A1293CFEVldXMLRepCodigo, n1294CFEVldFchEmision, A1294CFEVldFchEmision, n1295CFEVldTotMntPagar, A1295CFEVldTotMntPagar, n1296CFEVldStatus, A1296CFEVldStatus, n1297CFEVldTpoNumeracion, A1297CFEVldTpoNumeracion, n1298CFEVldNumReferencia, A1298CFEVldNumReferencia, n1299CFEVldRcpRazSocial, A1299CFEVldRcpRazSocial, n1300CFEVldRcpNroDocumento, A1300CFEVldRcpNroDocumento, A1316CFEVldSecComunicacion, n1317CFEVldTotTipMoeda, A1317CFEVldTotTipMoeda});
			pr_default.close(1);
			pr_default.SmartCacheProvider.SetUpdated("TCFE004");
			// Status 1 from the insert leads to the update path: Gx_err and the message are set,
			// then the row for this company and code is read for update and overwritten.
			if ( (pr_default.getStatus(1) == 1) )
			{
				context.Gx_err = 1;
				Gx_emsg = (string)(context.GetMessage( "GXM_noupdate", ""));
				/* Using cursor P01JZ4 */
				pr_default.execute(2, new Object[] {AV19SDTEnvioCFE.gxTpr_Encabezado.gxTpr_Empcodigo, AV41CFEVldCodigo});
				// Only the first row is handled; the key columns read back stay as they are and
				// become the WHERE values of cursor 3.
				while ( (pr_default.getStatus(2) != 101) )
				{
					A1288CFEVldCodigo = P01JZ4_A1288CFEVldCodigo[0];
					A1EmpCodigo = P01JZ4_A1EmpCodigo[0];
					A1316CFEVldSecComunicacion = P01JZ4_A1316CFEVldSecComunicacion[0];
					A1289CFEVldTipo = P01JZ4_A1289CFEVldTipo[0];
					A1290CFEVldSerie = P01JZ4_A1290CFEVldSerie[0];
					A1291CFEVldNumero = P01JZ4_A1291CFEVldNumero[0];
					A1292CFEVldFchHora = P01JZ4_A1292CFEVldFchHora[0];
					n1292CFEVldFchHora = P01JZ4_n1292CFEVldFchHora[0];
					A1293CFEVldXMLRepCodigo = P01JZ4_A1293CFEVldXMLRepCodigo[0];
					n1293CFEVldXMLRepCodigo = P01JZ4_n1293CFEVldXMLRepCodigo[0];
					A1294CFEVldFchEmision = P01JZ4_A1294CFEVldFchEmision[0];
					n1294CFEVldFchEmision = P01JZ4_n1294CFEVldFchEmision[0];
					A1295CFEVldTotMntPagar = P01JZ4_A1295CFEVldTotMntPagar[0];
					n1295CFEVldTotMntPagar = P01JZ4_n1295CFEVldTotMntPagar[0];
					A1296CFEVldStatus = P01JZ4_A1296CFEVldStatus[0];
					n1296CFEVldStatus = P01JZ4_n1296CFEVldStatus[0];
					A1297CFEVldTpoNumeracion = P01JZ4_A1297CFEVldTpoNumeracion[0];
					n1297CFEVldTpoNumeracion = P01JZ4_n1297CFEVldTpoNumeracion[0];
					A1298CFEVldNumReferencia = P01JZ4_A1298CFEVldNumReferencia[0];
					n1298CFEVldNumReferencia = P01JZ4_n1298CFEVldNumReferencia[0];
					A1299CFEVldRcpRazSocial = P01JZ4_A1299CFEVldRcpRazSocial[0];
					n1299CFEVldRcpRazSocial = P01JZ4_n1299CFEVldRcpRazSocial[0];
					A1300CFEVldRcpNroDocumento = P01JZ4_A1300CFEVldRcpNroDocumento[0];
					n1300CFEVldRcpNroDocumento = P01JZ4_n1300CFEVldRcpNroDocumento[0];
					// The other columns are replaced with the values the insert used, so both
					// paths leave the same data.
					A1316CFEVldSecComunicacion = AV36CFEVldSecComunicacion;
					A1289CFEVldTipo = AV27SDTEnvioCFE_CFE.gxTpr_Iddoc.gxTpr_Cfetipocfe;
					A1290CFEVldSerie = AV27SDTEnvioCFE_CFE.gxTpr_Iddoc.gxTpr_Cfeserie;
					A1291CFEVldNumero = AV27SDTEnvioCFE_CFE.gxTpr_Iddoc.gxTpr_Cfenro;
					A1292CFEVldFchHora = DateTimeUtil.Now( context);
					n1292CFEVldFchHora = false;
					A1293CFEVldXMLRepCodigo = AV42RepCodigo;
					n1293CFEVldXMLRepCodigo = false;
					A1294CFEVldFchEmision = AV27SDTEnvioCFE_CFE.gxTpr_Iddoc.gxTpr_Cfefchemis;
					n1294CFEVldFchEmision = false;
					A1295CFEVldTotMntPagar = AV27SDTEnvioCFE_CFE.gxTpr_Totales.gxTpr_Totmntpagar;
					n1295CFEVldTotMntPagar = false;
					A1296CFEVldStatus = AV46CFEStatus;
					n1296CFEVldStatus = false;
					A1297CFEVldTpoNumeracion = AV27SDTEnvioCFE_CFE.gxTpr_Cfetponumeracion;
					n1297CFEVldTpoNumeracion = false;
					A1298CFEVldNumReferencia = AV27SDTEnvioCFE_CFE.gxTpr_Iddoc.gxTpr_Cfenumreferencia;
					n1298CFEVldNumReferencia = false;
					A1299CFEVldRcpRazSocial = AV27SDTEnvioCFE_CFE.gxTpr_Receptor.gxTpr_Rcprznsocrecep;
					n1299CFEVldRcpRazSocial = false;
					A1300CFEVldRcpNroDocumento = AV27SDTEnvioCFE_CFE.gxTpr_Receptor.gxTpr_Rcpdocrecep;
					n1300CFEVldRcpNroDocumento = false;
					/* Using cursor P01JZ5 */
					pr_default.execute(3, new Object[] {A1316CFEVldSecComunicacion, A1289CFEVldTipo, A1290CFEVldSerie, A1291CFEVldNumero, n1292CFEVldFchHora, A1292CFEVldFchHora, n1293CFEVldXMLRepCodigo, A1293CFEVldXMLRepCodigo, n1294CFEVldFchEmision, A1294CFEVldFchEmision, n1295CFEVldTotMntPagar, A1295CFEVldTotMntPagar, n1296CFEVldStatus, A1296CFEVldStatus, n1297CFEVldTpoNumeracion, A1297CFEVldTpoNumeracion, n1298CFEVldNumReferencia, A1298CFEVldNumReferencia, n1299CFEVldRcpRazSocial, A1299CFEVldRcpRazSocial, n1300CFEVldRcpNroDocumento, A1300CFEVldRcpNroDocumento, n1317CFEVldTotTipMoeda, A1317CFEVldTotTipMoeda, A1EmpCodigo, A1288CFEVldCodigo});
					pr_default.close(3);
					pr_default.SmartCacheProvider.SetUpdated("TCFE004");
					/* Exiting from a For First loop. */
					if (true) break;
				}
				pr_default.close(2);
			}
			else
			{
				// On a successful insert the error state is cleared.
				context.Gx_err = 0;
				Gx_emsg = "";
			}
			AV56GXV3 = 1;
			// Errors come from AV49SDTEnvioCFERetorno_CFE, which ExecutePrivate sets to the
			// document's matching return entry, or an empty entry, before S151 runs.
			while ( AV56GXV3 <= AV49SDTEnvioCFERetorno_CFE.gxTpr_Erros.Count )
			{
				AV47SDTEnvioCFERetorno_CFE_Erro = ((SdtSDTEnvioCFERetorno_CFE_ErrosItem)AV49SDTEnvioCFERetorno_CFE.gxTpr_Erros.Item(AV56GXV3));
				// Plain errors are logged with kind 1 and their code and text; the DGI fields are
				// left empty.
				new pcfe109(context ).execute(  AV9EmpCodigo,  AV41CFEVldCodigo,  "",  "",  "",  AV57Pgmname,  24,  1,  AV47SDTEnvioCFERetorno_CFE_Erro.gxTpr_Cfeerrcod,  AV47SDTEnvioCFERetorno_CFE_Erro.gxTpr_Cfeerrdesc,  1) ;
				AV56GXV3 = (int)(AV56GXV3+1);
			}
			AV58GXV4 = 1;
			while ( AV58GXV4 <= AV49SDTEnvioCFERetorno_CFE.gxTpr_Errosdgi.Count )
			{
				AV50SDTEnvioCFERetorno_CFE_ErroDGI = ((SdtSDTEnvioCFERetorno_CFE_ErrosDGIItem)AV49SDTEnvioCFERetorno_CFE.gxTpr_Errosdgi.Item(AV58GXV4));
				// DGI errors are logged with kind 2, the return code, the pnuc086 result for that
				// code with "X", and the description, leaving the plain error fields zero and
				// empty.
				new pcfe109(context ).execute(  AV9EmpCodigo,  AV41CFEVldCodigo,  AV50SDTEnvioCFERetorno_CFE_ErroDGI.gxTpr_Cferetcod,  new pnuc086(context).executeUdp(  AV50SDTEnvioCFERetorno_CFE_ErroDGI.gxTpr_Cferetcod,  "X"),  AV50SDTEnvioCFERetorno_CFE_ErroDGI.gxTpr_Cferetdesc,  AV57Pgmname,  24,  2,  0,  "",  1) ;
				AV58GXV4 = (int)(AV58GXV4+1);
			}
			AV48isSalvoBanco = true;
		}

		/// <summary>
		/// Builds the expected file name for the document and stores its XML through pcfe001,
		/// putting the resulting code into AV42RepCodigo.
		/// </summary>
		protected void S161( )
		{
			/* 'DEFINIRNOMEARQUESPERADO' Routine */
			returnInSub = false;
			GXt_char3 = AV34Diretorio;
			new pnuc027(context ).execute(  1, out  GXt_char3) ;
			AV34Diretorio = GXt_char3;
			// E.g. company 7 and sequence 3 give "Validación_7_3"; the append below then adds code
			// 15 and a pnom001 name N to make "Validación_7_3_15_N".
			AV35Filename = "Validación_"+StringUtil.Trim( StringUtil.Str( (decimal)(AV9EmpCodigo), 10, 0))+"_"+StringUtil.Trim( StringUtil.Str( (decimal)(AV36CFEVldSecComunicacion), 10, 0));
			AV38CFETipo = AV27SDTEnvioCFE_CFE.gxTpr_Iddoc.gxTpr_Cfetipocfe;
			AV37CFESerie = AV27SDTEnvioCFE_CFE.gxTpr_Iddoc.gxTpr_Cfeserie;
			AV39CFENumero = AV27SDTEnvioCFE_CFE.gxTpr_Iddoc.gxTpr_Cfenro;
			AV40CAESeq = AV27SDTEnvioCFE_CFE.gxTpr_Iddoc.gxTpr_Caeseq;
			GXt_char3 = AV35Filename;
			new pnom001(context ).execute(  AV9EmpCodigo,  AV38CFETipo,  AV37CFESerie,  AV39CFENumero, out  GXt_char3) ;
			AV35Filename = AV35Filename+"_"+StringUtil.Trim( StringUtil.Str( (decimal)(AV41CFEVldCodigo), 10, 0))+"_"+GXt_char3;
			AV34Diretorio = AV34Diretorio+AV35Filename;
			// The document is serialised to XML and pnuc098 fills AV43Base64 from that text, with
			// an empty first argument, unlike S131, which passes a file name.
			GXt_char3 = AV27SDTEnvioCFE_CFE.ToXml(false, true, "", "");
			new pnuc098(context ).execute(  "", ref  GXt_char3, ref  AV43Base64) ;
			GXt_int4 = AV42RepCodigo;
			// pcfe001 gets kind 18, the file name with ".xml", the document's CAE sequence, type,
			// series and number, and the company code, and returns the code stored as the row's
			// XML reference.
			new pcfe001(context ).execute(  18,  "",  AV43Base64,  AV35Filename+".xml",  (int)(AV40CAESeq),  AV38CFETipo,  AV37CFESerie,  AV39CFENumero,  AV9EmpCodigo,  "",  0,  AV44EmptyRepEmiRuc,  "", out  GXt_int4) ;
			AV42RepCodigo = GXt_int4;
		}

		/// <summary>
		/// Builds the document's PDF and reads it into AV31PDFBase64; it overwrites AV35Filename
		/// and the error fields.
		/// </summary>
		protected void S131( )
		{
			/* 'GENERAPDF' Routine */
			returnInSub = false;
			new pcfe114(context ).execute(  AV9EmpCodigo,  AV19SDTEnvioCFE.gxTpr_Encabezado.gxTpr_Empruc,  AV19SDTEnvioCFE.gxTpr_Encabezado.gxTpr_Empcoddgisucursal,  AV27SDTEnvioCFE_CFE, out  AV45SDTCFE001) ;
			GXt_char3 = AV35Filename;
			new pnuc027(context ).execute(  1, out  GXt_char3) ;
			AV35Filename = GXt_char3;
			// The name is the pnuc027 directory, then "PRE", then the pnom001 name, then ".pdf",
			// e.g. directory D and name N give "DPREN.pdf".
			AV35Filename = AV35Filename+"PRE";
			GXt_char3 = AV35Filename;
			new pnom001(context ).execute(  AV9EmpCodigo,  AV45SDTCFE001.gxTpr_Cfetipo,  AV45SDTCFE001.gxTpr_Cfeserie,  AV45SDTCFE001.gxTpr_Cfenumero, out  GXt_char3) ;
			AV35Filename = AV35Filename+GXt_char3;
			AV35Filename = AV35Filename+".pdf";
			GXt_int4 = AV12ErrorCode;
			new pnuc119(context ).execute(  AV45SDTCFE001, "cfe4", AV35Filename, out  GXt_int4, out  AV13ErrorDsc) ;
			// Convert.ToInt16 throws OverflowException when the long code is outside the short
			// range.
			AV12ErrorCode = Convert.ToInt16(GXt_int4);
			// The printed representation is cleared here, so S121 sets it only after this routine
			// returns.
			AV32CFERepImpressa = "";
			GXt_char3 = "";
			// pnuc098 is given the PDF file name and an empty text and fills AV31PDFBase64.
			new pnuc098(context ).execute(  AV35Filename, ref  GXt_char3, ref  AV31PDFBase64) ;
		}

		/// <summary>
		/// Sets AV33PDFLink from pcfe040 using the "cfe4" format, the document's type, series and
		/// number, and AV41CFEVldCodigo from S151.
		/// </summary>
		protected void S141( )
		{
			/* 'GENERAPDFLINK' Routine */
			returnInSub = false;
			AV28RepImpOpcoes = 3;
			if ( ( AV28RepImpOpcoes == 3 ) || ( AV28RepImpOpcoes == 1 ) && ( StringUtil.StrCmp(AV29EmpBase64PDF, "N") == 0 ) )
			{
				GXt_char3 = AV33PDFLink;
				new pcfe040(context ).execute(  "cfe4",  "",  AV9EmpCodigo,  "",  AV27SDTEnvioCFE_CFE.gxTpr_Iddoc.gxTpr_Cfetipocfe,  AV27SDTEnvioCFE_CFE.gxTpr_Iddoc.gxTpr_Cfeserie,  AV27SDTEnvioCFE_CFE.gxTpr_Iddoc.gxTpr_Cfenro,  AV41CFEVldCodigo,  0, out  GXt_char3) ;
				AV33PDFLink = GXt_char3;
			}
			else
			{
				AV33PDFLink = "";
			}
		}

		/// <summary>
		/// Commits the data stores under this program's name before closing cursors; connections
		/// are closed only when this instance created its own context.
		/// </summary>
		public override void cleanup( )
		{
			this.context.CommitDataStores( "pcfe181",pr_default);
			CloseCursors();
			if ( IsMain )
			{
				context.CloseConnections();
			}
			ExitApp();
		}

		/// <summary>
		/// Resets every field a run reads, sets the "N" defaults for the number-reference and
		/// base64 flags, and binds the result buffers of cursors 0 and 2 to the data store
		/// provider.
		/// </summary>
		public override void initialize( )
		{
			AV26VariaveisGlobais = new SdtVariaveisGlobais(context);
			AV21EmptyEmpSucStatus = 1;
			AV13ErrorDsc = "";
			AV14Now = (DateTime)(DateTime.MinValue);
			GXt_dtime1 = (DateTime)(DateTime.MinValue);
			AV8Autorizado = "";
			AV24EmptyDateTime = (DateTime)(DateTime.MinValue);
			AV23EmpVldNumReferencia = "N";
			AV16SdtCFeLote = new GeneXus.Utils.GXBaseCollection<SdtSDTCFE_Lote_LoteItem>( context, "LoteItem", "");
			AV15SDTCFEErroDGICollection = new GeneXus.Utils.GXBaseCollection<SdtSDTCFEErroDGICollection_SDTCFEErroDGICollectionItem>( context, "SDTCFEErroDGICollectionItem", "");
			AV27SDTEnvioCFE_CFE = new SdtSDTEnvioCFE_CFEItem(context);
			AV49SDTEnvioCFERetorno_CFE = new SdtSDTEnvioCFERetorno_CFE(context);
			AV32CFERepImpressa = "";
			GXt_char2 = "";
			AV17SDTCreaNotificacion = new SdtSDTCreaNotificacion(context);
			AV18SDTCreaNotificacion_Notificacion = new SdtSDTCreaNotificacion_Notificacion(context);
			P01JZ2_A156EmpRuc = new string[] {""} ;
			P01JZ2_A1EmpCodigo = new long[1] ;
			P01JZ2_A1284EmpVldNumReferencia = new string[] {""} ;
			A156EmpRuc = "";
			A1284EmpVldNumReferencia = "";
			OV23EmpVldNumReferencia = "";
			AV29EmpBase64PDF = "N";
			AV30SDTBase64Link = new SdtSDTBase64Link(context);
			AV31PDFBase64 = "";
			AV33PDFLink = "";
			A1290CFEVldSerie = "";
			A1292CFEVldFchHora = (DateTime)(DateTime.MinValue);
			A1294CFEVldFchEmision = (DateTime)(DateTime.MinValue);
			A1317CFEVldTotTipMoeda = "";
			A1299CFEVldRcpRazSocial = "";
			A1300CFEVldRcpNroDocumento = "";
			Gx_emsg = "";
			P01JZ4_A1288CFEVldCodigo = new long[1] ;
			P01JZ4_A1EmpCodigo = new long[1] ;
			P01JZ4_A1316CFEVldSecComunicacion = new long[1] ;
			P01JZ4_A1289CFEVldTipo = new short[1] ;
			P01JZ4_A1290CFEVldSerie = new string[] {""} ;
			P01JZ4_A1291CFEVldNumero = new int[1] ;
			P01JZ4_A1292CFEVldFchHora = new DateTime[] {DateTime.MinValue} ;
			P01JZ4_n1292CFEVldFchHora = new bool[] {false} ;
			P01JZ4_A1293CFEVldXMLRepCodigo = new long[1] ;
			P01JZ4_n1293CFEVldXMLRepCodigo = new bool[] {false} ;
			P01JZ4_A1294CFEVldFchEmision = new DateTime[] {DateTime.MinValue} ;
			P01JZ4_n1294CFEVldFchEmision = new bool[] {false} ;
			P01JZ4_A1295CFEVldTotMntPagar = new decimal[1] ;
			P01JZ4_n1295CFEVldTotMntPagar = new bool[] {false} ;
			P01JZ4_A1296CFEVldStatus = new short[1] ;
			P01JZ4_n1296CFEVldStatus = new bool[] {false} ;
			P01JZ4_A1297CFEVldTpoNumeracion = new short[1] ;
			P01JZ4_n1297CFEVldTpoNumeracion = new bool[] {false} ;
			P01JZ4_A1298CFEVldNumReferencia = new long[1] ;
			P01JZ4_n1298CFEVldNumReferencia = new bool[] {false} ;
			P01JZ4_A1299CFEVldRcpRazSocial = new string[] {""} ;
			P01JZ4_n1299CFEVldRcpRazSocial = new bool[] {false} ;
			P01JZ4_A1300CFEVldRcpNroDocumento = new string[] {""} ;
			P01JZ4_n1300CFEVldRcpNroDocumento = new bool[] {false} ;
			AV47SDTEnvioCFERetorno_CFE_Erro = new SdtSDTEnvioCFERetorno_CFE_ErrosItem(context);
			AV57Pgmname = "";
			AV50SDTEnvioCFERetorno_CFE_ErroDGI = new SdtSDTEnvioCFERetorno_CFE_ErrosDGIItem(context);
			AV34Diretorio = "";
			AV35Filename = "";
			AV37CFESerie = "";
			AV43Base64 = "";
			AV44EmptyRepEmiRuc = "";
			AV45SDTCFE001 = new SdtSDTCFE001(context);
			GXt_char3 = "";
			// Buffer lists follow cursor order: cursors 1 and 3 are the insert and update and read
			// no rows, so their lists are empty; the others list buffers in the order getResults
			// fills them.
			pr_default = new DataStoreProvider(context, new pcfe181__default(),
				new Object[][] {
					new Object[] {
					P01JZ2_A156EmpRuc, P01JZ2_A1EmpCodigo, P01JZ2_A1284EmpVldNumReferencia
					}
					, new Object[] {
					}
					, new Object[] {
					P01JZ4_A1288CFEVldCodigo, P01JZ4_A1EmpCodigo, P01JZ4_A1316CFEVldSecComunicacion, P01JZ4_A1289CFEVldTipo, P01JZ4_A1290CFEVldSerie, P01JZ4_A1291CFEVldNumero, P01JZ4_A1292CFEVldFchHora, P01JZ4_n1292CFEVldFchHora, P01JZ4_A1293CFEVldXMLRepCodigo, P01JZ4_n1293CFEVldXMLRepCodigo,
					P01JZ4_A1294CFEVldFchEmision, P01JZ4_n1294CFEVldFchEmision, P01JZ4_A1295CFEVldTotMntPagar, P01JZ4_n1295CFEVldTotMntPagar, P01JZ4_A1296CFEVldStatus, P01JZ4_n1296CFEVldStatus, P01JZ4_A1297CFEVldTpoNumeracion, P01JZ4_n1297CFEVldTpoNumeracion, P01JZ4_A1298CFEVldNumReferencia, P01JZ4_n1298CFEVldNumReferencia,
					P01JZ4_A1299CFEVldRcpRazSocial, P01JZ4_n1299CFEVldRcpRazSocial, P01JZ4_A1300CFEVldRcpNroDocumento, P01JZ4_n1300CFEVldRcpNroDocumento
					}
					, new Object[] {
					}
				}
			);
			// AV57Pgmname is the program name that pcfe109 records with each logged error.
			AV57Pgmname = "PCFE181";
			/* GeneXus formulas. */
			AV57Pgmname = "PCFE181";
		}

		/// <summary>
		/// Fields prefixed AV are procedure variables, A fields hold column values for the cursors,
		/// and P01JZ arrays are one-element buffers that getResults fills for each row read.
		/// </summary>
		private short AV21EmptyEmpSucStatus ;
		private short AV12ErrorCode ;
		private short AV28RepImpOpcoes ;
		private short A1289CFEVldTipo ;
		private short A1296CFEVldStatus ;
		private short AV46CFEStatus ;
		private short A1297CFEVldTpoNumeracion ;
		private short AV38CFETipo ;
		private int AV52GXV1 ;
		private int AV53GXV2 ;
		private int GX_INS168 ;
		private int A1291CFEVldNumero ;
		private int AV56GXV3 ;
		private int AV58GXV4 ;
		private int AV39CFENumero ;
		private long AV9EmpCodigo ;
		private long A1EmpCodigo ;
		private long AV41CFEVldCodigo ;
		private long A1288CFEVldCodigo ;
		private long A1316CFEVldSecComunicacion ;
		private long AV36CFEVldSecComunicacion ;
		private long A1293CFEVldXMLRepCodigo ;
		private long AV42RepCodigo ;
		private long A1298CFEVldNumReferencia ;
		private long AV40CAESeq ;
		private long GXt_int4 ;
		private decimal A1295CFEVldTotMntPagar ;
		private string AV11EmpRuc ;
		private string GXt_char2 ;
		private string A156EmpRuc ;
		private string Gx_emsg ;
		private string AV57Pgmname ;
		private string AV44EmptyRepEmiRuc ;
		private string GXt_char3 ;
		private DateTime AV14Now ;
		private DateTime GXt_dtime1 ;
		private DateTime AV24EmptyDateTime ;
		private DateTime A1292CFEVldFchHora ;
		private DateTime A1294CFEVldFchEmision ;
		private bool AV25isFromRENVIVEL002 ;
		/// <summary>
		/// Set false at the start of every sub-routine; ExecutePrivate and S121 check it after each
		/// call and end or return when it is true.
		/// </summary>
		private bool returnInSub ;
		/// <summary>
		/// Each n flag is the null marker passed just before its column value to the insert and
		/// update, and read back from wasNull by the select.
		/// </summary>
		private bool n1292CFEVldFchHora ;
		private bool n1293CFEVldXMLRepCodigo ;
		private bool n1294CFEVldFchEmision ;
		private bool n1317CFEVldTotTipMoeda ;
		private bool n1295CFEVldTotMntPagar ;
		private bool n1296CFEVldStatus ;
		private bool n1297CFEVldTpoNumeracion ;
		private bool n1298CFEVldNumReferencia ;
		private bool n1299CFEVldRcpRazSocial ;
		private bool n1300CFEVldRcpNroDocumento ;
		private bool AV48isSalvoBanco ;
		private string AV32CFERepImpressa ;
		private string AV31PDFBase64 ;
		private string AV43Base64 ;
		private string AV10EmpFormaEnvio ;
		private string AV13ErrorDsc ;
		private string AV8Autorizado ;
		private string AV23EmpVldNumReferencia ;
		private string A1284EmpVldNumReferencia ;
		private string OV23EmpVldNumReferencia ;
		private string AV29EmpBase64PDF ;
		private string AV33PDFLink ;
		private string A1290CFEVldSerie ;
		private string A1317CFEVldTotTipMoeda ;
		private string A1299CFEVldRcpRazSocial ;
		private string A1300CFEVldRcpNroDocumento ;
		private string AV34Diretorio ;
		private string AV35Filename ;
		private string AV37CFESerie ;
		private IGxDataStore dsLogs ;
		private IGxDataStore dsDefault ;
		private SdtSDTEnvioCFE AV19SDTEnvioCFE ;
		private SdtSDTEnvioCFE aP3_SDTEnvioCFE ;
		private SdtSDTEnvioCFERetorno AV20SDTEnvioCFERetorno ;
		private SdtSDTEnvioCFERetorno aP4_SDTEnvioCFERetorno ;
		private SdtVariaveisGlobais AV26VariaveisGlobais ;
		private GeneXus.Utils.GXBaseCollection<SdtSDTCFE_Lote_LoteItem> AV16SdtCFeLote ;
		private GeneXus.Utils.GXBaseCollection<SdtSDTCFEErroDGICollection_SDTCFEErroDGICollectionItem> AV15SDTCFEErroDGICollection ;
		private SdtSDTEnvioCFE_CFEItem AV27SDTEnvioCFE_CFE ;
		private SdtSDTEnvioCFERetorno_CFE AV49SDTEnvioCFERetorno_CFE ;
		private SdtSDTCreaNotificacion AV17SDTCreaNotificacion ;
		private SdtSDTCreaNotificacion_Notificacion AV18SDTCreaNotificacion_Notificacion ;
		private IDataStoreProvider pr_default ;
		private string[] P01JZ2_A156EmpRuc ;
		private long[] P01JZ2_A1EmpCodigo ;
		private string[] P01JZ2_A1284EmpVldNumReferencia ;
		private SdtSDTBase64Link AV30SDTBase64Link ;
		private long[] P01JZ4_A1288CFEVldCodigo ;
		private long[] P01JZ4_A1EmpCodigo ;
		private long[] P01JZ4_A1316CFEVldSecComunicacion ;
		private short[] P01JZ4_A1289CFEVldTipo ;
		private string[] P01JZ4_A1290CFEVldSerie ;
		private int[] P01JZ4_A1291CFEVldNumero ;
		private DateTime[] P01JZ4_A1292CFEVldFchHora ;
		private bool[] P01JZ4_n1292CFEVldFchHora ;
		private long[] P01JZ4_A1293CFEVldXMLRepCodigo ;
		private bool[] P01JZ4_n1293CFEVldXMLRepCodigo ;
		private DateTime[] P01JZ4_A1294CFEVldFchEmision ;
		private bool[] P01JZ4_n1294CFEVldFchEmision ;
		private decimal[] P01JZ4_A1295CFEVldTotMntPagar ;
		private bool[] P01JZ4_n1295CFEVldTotMntPagar ;
		private short[] P01JZ4_A1296CFEVldStatus ;
		private bool[] P01JZ4_n1296CFEVldStatus ;
		private short[] P01JZ4_A1297CFEVldTpoNumeracion ;
		private bool[] P01JZ4_n1297CFEVldTpoNumeracion ;
		private long[] P01JZ4_A1298CFEVldNumReferencia ;
		private bool[] P01JZ4_n1298CFEVldNumReferencia ;
		private string[] P01JZ4_A1299CFEVldRcpRazSocial ;
		private bool[] P01JZ4_n1299CFEVldRcpRazSocial ;
		private string[] P01JZ4_A1300CFEVldRcpNroDocumento ;
		private bool[] P01JZ4_n1300CFEVldRcpNroDocumento ;
		private SdtSDTEnvioCFERetorno_CFE_ErrosItem AV47SDTEnvioCFERetorno_CFE_Erro ;
		private SdtSDTEnvioCFERetorno_CFE_ErrosDGIItem AV50SDTEnvioCFERetorno_CFE_ErroDGI ;
		private SdtSDTCFE001 AV45SDTCFE001 ;
	}

}
