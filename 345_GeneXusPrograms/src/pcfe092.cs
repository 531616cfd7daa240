/*
 * Takes a request with a header (company code, RUC, offline flag) and a list of CFE entries, and
 * handles each entry that has non-blank XML. pnuc098 turns the XML into a Base64 string, which
 * goes to pcfe002 under a file name built by pnom001, unless the request is offline and the entry
 * is not marked for saving. Entries with status 1 or 2 then have their stored row updated by S111,
 * which may also queue a task, call S121 or add the entry to a shared batch item; other statuses
 * go to pcfe033. After the loop, pcfe012 submits the batch item once when it holds any CFE, and
 * execute and executeUdp hand the batch collection back through aP2. Each entry point calls
 * initialize before executePrivate, because initialize creates pr_default and the row buffers its
 * cursors fill; cleanup commits every update of the run at the end.
 */
using GeneXus;
using System;
using GeneXus.XML;
using GeneXus.Web;
using GeneXus.Http;
using GeneXus.Utils;
using GeneXus.Procedure;
using GeneXus.Application;
using GeneXus.Data.NTier;
using GeneXus.Data;
namespace GeneXus.Programs {
	public class pcfe092 : GXProcedure {
		/// <summary>
		/// Standalone constructor: builds its own context and loads the data stores. IsMain is
		/// true, so cleanup also closes the connections this instance opened.
		/// </summary>
		public pcfe092( )
		{
			context = new GeneXus.Application.GxContext( );
			DataStoreUtil.LoadDataStores( context);
			dsDefault = context.GetDataStore("Default");
			IsMain = true;
			context.SetDefaultTheme("Blank");
		}

		/// <summary>
		/// Nested-call constructor: reuses the caller's context and data stores. IsMain is false,
		/// so cleanup commits but leaves the caller's connections open.
		/// </summary>
		public pcfe092( IGxContext context )
		{
			this.context = context;
			IsMain = false;
			dsDefault = context.GetDataStore("Default");
		}

		public void release( )
		{
		}

		/// <summary>
		/// Synchronous entry point. aP2 is always a new empty "LoteItem" collection filled during
		/// the run, so any collection the caller held before is replaced. aP1 and aP3 are written
		/// back after executePrivate, so status changes made to the CFE entries reach the caller.
		/// </summary>
		public void execute( string aP0_EmpFormaEnvio ,
							 ref SdtSDTEnvioCFE aP1_EnvioCFE ,
							 out GXBaseCollection<SdtSDTCFE_Lote_LoteItem> aP2_SDTCFE_Lote ,
							 ref SdtSDTEnvioCFERetorno aP3_SDTEnvioCFERetorno )
		{
			this.AV108EmpFormaEnvio = aP0_EmpFormaEnvio;
			this.AV113EnvioCFE = aP1_EnvioCFE;
			this.AV164SDTCFE_Lote = new GXBaseCollection<SdtSDTCFE_Lote_LoteItem>( context, "LoteItem", "") ;
			this.AV169SDTEnvioCFERetorno = aP3_SDTEnvioCFERetorno;
			initialize();
			executePrivate();
			aP1_EnvioCFE=this.AV113EnvioCFE;
			aP2_SDTCFE_Lote=this.AV164SDTCFE_Lote;
			aP3_SDTEnvioCFERetorno=this.AV169SDTEnvioCFERetorno;
		}

		/// <summary>
		/// Runs the same initialize/executePrivate sequence as execute, but returns the retorno
		/// object instead of taking it by reference.
		/// </summary>
		public SdtSDTEnvioCFERetorno executeUdp( string aP0_EmpFormaEnvio ,
												 ref SdtSDTEnvioCFE aP1_EnvioCFE ,
												 out GXBaseCollection<SdtSDTCFE_Lote_LoteItem> aP2_SDTCFE_Lote )
		{
			this.AV108EmpFormaEnvio = aP0_EmpFormaEnvio;
			this.AV113EnvioCFE = aP1_EnvioCFE;
			this.AV164SDTCFE_Lote = new GXBaseCollection<SdtSDTCFE_Lote_LoteItem>( context, "LoteItem", "") ;
			this.AV169SDTEnvioCFERetorno = aP3_SDTEnvioCFERetorno;
			initialize();
			executePrivate();
			aP1_EnvioCFE=this.AV113EnvioCFE;
			aP2_SDTCFE_Lote=this.AV164SDTCFE_Lote;
			aP3_SDTEnvioCFERetorno=this.AV169SDTEnvioCFERetorno;
			return AV169SDTEnvioCFERetorno ;
		}

		/// <summary>
		/// Runs the procedure on a thread-pool thread, using a separate pcfe092 instance with its
		/// own context set up from this one by SetSubmitInitialConfig. The out and ref values
		/// assigned after queuing come from this instance's fields, not from the queued instance,
		/// so they carry none of the background run's results.
		/// </summary>
		public void executeSubmit( string aP0_EmpFormaEnvio ,
								   ref SdtSDTEnvioCFE aP1_EnvioCFE ,
								   out GXBaseCollection<SdtSDTCFE_Lote_LoteItem> aP2_SDTCFE_Lote ,
								   ref SdtSDTEnvioCFERetorno aP3_SDTEnvioCFERetorno )
		{
			pcfe092 objpcfe092;
			objpcfe092 = new pcfe092();
			objpcfe092.AV108EmpFormaEnvio = aP0_EmpFormaEnvio;
			objpcfe092.AV113EnvioCFE = aP1_EnvioCFE;
			objpcfe092.AV164SDTCFE_Lote = new GXBaseCollection<SdtSDTCFE_Lote_LoteItem>( context, "LoteItem", "") ;
			objpcfe092.AV169SDTEnvioCFERetorno = aP3_SDTEnvioCFERetorno;
			objpcfe092.context.SetSubmitInitialConfig(context);
			objpcfe092.initialize();
			System.Threading.ThreadPool.QueueUserWorkItem( PropagateCulture(new System.Threading.WaitCallback( executePrivateCatch )),objpcfe092);
			aP1_EnvioCFE=this.AV113EnvioCFE;
			aP2_SDTCFE_Lote=this.AV164SDTCFE_Lote;
			aP3_SDTEnvioCFERetorno=this.AV169SDTEnvioCFERetorno;
		}

		/// <summary>
		/// Thread-pool callback for executeSubmit. Any exception is written to the event log under
		/// "Design" and then rethrown, so the failure is not swallowed on the worker thread.
		/// </summary>
		private void executePrivateCatch( Object stateInfo )
		{
			try
			{
				((pcfe092)stateInfo).executePrivate();
			}
			catch ( Exception e )
			{
				GXUtil.SaveToEventLog( "Design", e);
				throw ;
			}
		}

		void executePrivate( )
		{
			/* GeneXus formulas. */
			AV219Empty_EmailEnvio = "";
			// These empty placeholders are passed as the last three arguments of pnuc076 when a
			// task is queued in S111.
			AV220Empty_ArquivoExportacao = "";
			AV221Empty_TipoExportacao = 0;
			// The company code and RUC are taken from the header once and used for every CFE entry
			// in the loop below.
			AV106EmpCodigo = AV113EnvioCFE.gxTpr_Encabezado.gxTpr_Empcodigo;
			AV179EmpRuc = AV113EnvioCFE.gxTpr_Encabezado.gxTpr_Empruc;
			// For-first lookup on cursor 0 by RUC. A status of 101 ends the loop, and the break
			// keeps only the first matching row. When no row matches, AV24CerX509Certificate keeps
			// the empty value from initialize, and that value is later passed to pcfe047.
			pr_default.execute(0, new Object[] {AV179EmpRuc});
			while ( (pr_default.getStatus(0) != 101) )
			{
				A180CerAtivoInativo = P00FL2_A180CerAtivoInativo[0];
				n180CerAtivoInativo = P00FL2_n180CerAtivoInativo[0];
				A156EmpRuc = P00FL2_A156EmpRuc[0];
				A179CerX509Certificate = P00FL2_A179CerX509Certificate[0];
				n179CerX509Certificate = P00FL2_n179CerX509Certificate[0];
				A173CerSequencial = P00FL2_A173CerSequencial[0];
				AV24CerX509Certificate = A179CerX509Certificate;
				/* Exiting from a For First loop. */
				if (true) break;
			}
			pr_default.close(0);
			// GXt_char1 is a shared temporary that receives out parameters of called procedures;
			// it is copied into the real variable right after each call.
			GXt_char1 = AV103Diretorio;
			new pnuc027(context ).execute( 1, out  GXt_char1) ;
			AV103Diretorio = GXt_char1;
			AV119ExtArquivo = "xml";
			// One batch item is created for the whole run and shared by all entries. Both
			// executePrivate and S111 append to its Cfes list, and it is submitted only once,
			// after the loop.
			AV165SDTCFE_Lote_Item = new SdtSDTCFE_Lote_LoteItem(context);
			// AV225GXV1 is a 1-based index into the Cfe collection, matching the Item(n) accessor.
			AV225GXV1 = 1;
			while ( AV225GXV1 <= AV113EnvioCFE.gxTpr_Cfe.Count )
			{
				AV168SDTEnvioCFE_CFE = ((SdtSDTEnvioCFE_CFEItem)AV113EnvioCFE.gxTpr_Cfe.Item(AV225GXV1));
				// These per-entry values are fields, not locals, because S111 and S121 read and
				// change them for the current entry. For example, S111 can change AV78CFEStatus
				// from 1 to 2.
				AV82CFETipo = AV168SDTEnvioCFE_CFE.gxTpr_Iddoc.gxTpr_Cfetipocfe;
				AV77CFESerie = AV168SDTEnvioCFE_CFE.gxTpr_Iddoc.gxTpr_Cfeserie;
				AV64CFENumero = AV168SDTEnvioCFE_CFE.gxTpr_Iddoc.gxTpr_Cfenro;
				AV78CFEStatus = AV168SDTEnvioCFE_CFE.gxTpr_Iddoc.gxTpr_Cfestatus;
				AV22CAESeq = AV168SDTEnvioCFE_CFE.gxTpr_Iddoc.gxTpr_Caeseq;
				AV174XML = AV168SDTEnvioCFE_CFE.gxTpr_Iddoc.gxTpr_Cfexml;
				AV194CFEStatusAcuse = AV168SDTEnvioCFE_CFE.gxTpr_Cfestatusacuse;
				AV214CFEOrigem = AV168SDTEnvioCFE_CFE.gxTpr_Cfeorigem;
				GXt_char1 = AV153NomeArquivo;
				new pnom001(context ).execute( AV106EmpCodigo,  AV82CFETipo,  AV77CFESerie,  AV64CFENumero, out  GXt_char1) ;
				// For example, if pnom001 returns "ABC", the file name becomes "ABC.xml"; the
				// extension comes from AV119ExtArquivo, set once above.
				AV153NomeArquivo = GXt_char1+"."+AV119ExtArquivo;
				// Entries with blank or whitespace-only XML are skipped entirely: no file, no row
				// update and no batch entry.
				if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV174XML)) )
				{
					// The try covers all processing of one entry, so a failure is logged for that
					// CFE and the loop moves on to the next entry.
					try
					{
						new pnuc098(context ).execute( "", ref  AV174XML, ref  AV215Base64) ;
						// Decision table: online request gives true, offline request with
						// Cfegravarbanco set gives true, and offline request without it gives
						// false. Setting true first means only the last case changes the value.
						AV218isGerarXML = true;
						if ( ! AV113EnvioCFE.gxTpr_Encabezado.gxTpr_Isoffline )
						{
							AV218isGerarXML = true;
						}
						else if ( AV113EnvioCFE.gxTpr_Encabezado.gxTpr_Isoffline && AV168SDTEnvioCFE_CFE.gxTpr_Cfegravarbanco )
						{
							AV218isGerarXML = true;
						}
						else if ( AV113EnvioCFE.gxTpr_Encabezado.gxTpr_Isoffline && ! AV168SDTEnvioCFE_CFE.gxTpr_Cfegravarbanco )
						{
							AV218isGerarXML = false;
						}
						if ( AV218isGerarXML )
						{
							GXt_int2 = 0;
							// Mode 2 passes the Base64 content and file name along with the
							// document key (company, type, series, number) and the CAE sequence.
							// The returned number in GXt_int2 is not used afterwards.
							new pcfe002(context ).execute( 2, "", AV215Base64, AV153NomeArquivo, (int)(AV22CAESeq), (short)(AV82CFETipo), AV77CFESerie, AV64CFENumero, AV106EmpCodigo, "", 0, out  GXt_int2) ;
							// Only status 1 or 2 reaches the row update in S111. Every other
							// status goes to pcfe033, which can add to the batch collection by
							// reference and reports through AV199isCFESemLote.
							if ( ( AV78CFEStatus == 1 ) || ( AV78CFEStatus == 2 ) )
							{
								S111 ();
								// When returnInSub is set, the run ends here through cleanup and
								// skips both the remaining entries and the batch submission.
								if ( returnInSub )
								{
									cleanup();
									if (true) return;
								}
								// Copies back the status S111 may have promoted from 1 to 2, so
								// the caller's request object shows the stored status.
								AV168SDTEnvioCFE_CFE.gxTpr_Iddoc.gxTpr_Cfestatus = AV78CFEStatus;
							}
							else
							{
								new pcfe033(context ).execute(  AV106EmpCodigo,  AV82CFETipo,  AV77CFESerie,  AV64CFENumero,  AV168SDTEnvioCFE_CFE.gxTpr_Receptor.gxTpr_Rcprznsocrecep,  AV168SDTEnvioCFE_CFE.gxTpr_Receptor.gxTpr_Rcpcorreorecep, ref  AV164SDTCFE_Lote, out  AV199isCFESemLote) ;
								if ( AV199isCFESemLote && ( AV78CFEStatus == 2 ) )
								{
									AV125GeraLote = "S";
									AV42CFEItemLote = new SdtSDTCFE_Lote_LoteItem_CFEItem(context);
									AV42CFEItemLote.gxTpr_Cfenumero = AV64CFENumero;
									AV42CFEItemLote.gxTpr_Cfeserie = AV77CFESerie;
									AV42CFEItemLote.gxTpr_Cfetipo = AV82CFETipo;
									AV42CFEItemLote.gxTpr_Cfecersequencial = AV168SDTEnvioCFE_CFE.gxTpr_Cfecersequencial;
									AV165SDTCFE_Lote_Item.gxTpr_Cfes.Add(AV42CFEItemLote, 0);
								}
							}
						}
					}
					catch ( Exception e )
					{
						// Error code 101 is looked up through pcfe025. For example, if pcfe025
						// returns "T", the logged text becomes "T [" followed by the full
						// exception text and "]". pcfe005 records it against this document's key
						// with the program name.
						AV192ErrorDsc = e.ToString();
						AV116ErrorCode = 101;
						GXt_char1 = AV192ErrorDsc;
						new pcfe025(context ).execute(  AV116ErrorCode,  0, out  GXt_char1) ;
						AV192ErrorDsc = GXt_char1+" ["+AV192ErrorDsc+"]";
						new pcfe005(context ).execute(  AV106EmpCodigo,  AV82CFETipo,  AV77CFESerie,  AV64CFENumero,  "",  "",  "",  AV226Pgmname,  2,  1,  AV116ErrorCode,  AV192ErrorDsc,  1) ;
					}
				}
				AV225GXV1 = (int)(AV225GXV1+1);
			}
			// Submission happens only when at least one CFE was collected, either here or in S111.
			// The batch collection may still have been filled by pcfe033 even when this call is
			// skipped.
			if ( AV165SDTCFE_Lote_Item.gxTpr_Cfes.Count > 0 )
			{
				new pcfe012(context ).execute(  AV108EmpFormaEnvio,  AV106EmpCodigo,  AV165SDTCFE_Lote_Item, ref  AV164SDTCFE_Lote) ;
			}
			cleanup();
		}

		/// <summary>
		/// Updates the stored row of the current CFE, looked up by company, type, series and
		/// number; only the first row is used. The lookup reads every column that the update on
		/// statement 2 writes back, plus the receiver data that pcfe047, pnuc159 and the task queue
		/// need afterwards. If no row matches, nothing is updated, and the AV copies set near the
		/// end of the loop keep the values from the previous entry or from initialize.
		/// </summary>
		protected void S111( )
		{
			pr_default.execute(1, new Object[] {AV106EmpCodigo, AV82CFETipo, AV77CFESerie, AV64CFENumero});
			while ( (pr_default.getStatus(1) != 101) )
			{
				A28CFENumero = P00FL3_A28CFENumero[0];
				A27CFESerie = P00FL3_A27CFESerie[0];
				A26CFEtipo = P00FL3_A26CFEtipo[0];
				A1EmpCodigo = P00FL3_A1EmpCodigo[0];
				A29CFEStatus = P00FL3_A29CFEStatus[0];
				A453CFEStatusAcuse = P00FL3_A453CFEStatusAcuse[0];
				A480CFEProcessamento = P00FL3_A480CFEProcessamento[0];
				A51CFERcpRazSocial = P00FL3_A51CFERcpRazSocial[0];
				A56CFERcpEmail = P00FL3_A56CFERcpEmail[0];
				A386CFEAdenda = P00FL3_A386CFEAdenda[0];
				A446CFEEmpRuc = P00FL3_A446CFEEmpRuc[0];
				A452CFEIDEmissor = P00FL3_A452CFEIDEmissor[0];
				A48CFERcpTipDoc = P00FL3_A48CFERcpTipDoc[0];
				n48CFERcpTipDoc = P00FL3_n48CFERcpTipDoc[0];
				A50CFERcpNroDocumento = P00FL3_A50CFERcpNroDocumento[0];
				n50CFERcpNroDocumento = P00FL3_n50CFERcpNroDocumento[0];
				A976CFEEmlArchivos = P00FL3_A976CFEEmlArchivos[0];
				n976CFEEmlArchivos = P00FL3_n976CFEEmlArchivos[0];
				A1380CFECerSequencial = P00FL3_A1380CFECerSequencial[0];
				n1380CFECerSequencial = P00FL3_n1380CFECerSequencial[0];
				A998CFEWebSincronizar = P00FL3_A998CFEWebSincronizar[0];
				A1065CFEFchHorCambiado = P00FL3_A1065CFEFchHorCambiado[0];
				n1065CFEFchHorCambiado = P00FL3_n1065CFEFchHorCambiado[0];
				A1209CFECodBarCasa = P00FL3_A1209CFECodBarCasa[0];
				n1209CFECodBarCasa = P00FL3_n1209CFECodBarCasa[0];
				A1210CFECodBarTipDocumento = P00FL3_A1210CFECodBarTipDocumento[0];
				n1210CFECodBarTipDocumento = P00FL3_n1210CFECodBarTipDocumento[0];
				A1211CFECodBarNroDocumento = P00FL3_A1211CFECodBarNroDocumento[0];
				n1211CFECodBarNroDocumento = P00FL3_n1211CFECodBarNroDocumento[0];
				A1212CFECodBarCodEmpresa = P00FL3_A1212CFECodBarCodEmpresa[0];
				n1212CFECodBarCodEmpresa = P00FL3_n1212CFECodBarCodEmpresa[0];
				A1213CFECodBarNroCliente = P00FL3_A1213CFECodBarNroCliente[0];
				n1213CFECodBarNroCliente = P00FL3_n1213CFECodBarNroCliente[0];
				A1214CFECodBarFchVencimiento = P00FL3_A1214CFECodBarFchVencimiento[0];
				n1214CFECodBarFchVencimiento = P00FL3_n1214CFECodBarFchVencimiento[0];
				A1215CFECodBarMoneda = P00FL3_A1215CFECodBarMoneda[0];
				n1215CFECodBarMoneda = P00FL3_n1215CFECodBarMoneda[0];
				A1216CFECodBarImpMinimo = P00FL3_A1216CFECodBarImpMinimo[0];
				n1216CFECodBarImpMinimo = P00FL3_n1216CFECodBarImpMinimo[0];
				A1217CFECodBarImpTotal = P00FL3_A1217CFECodBarImpTotal[0];
				n1217CFECodBarImpTotal = P00FL3_n1217CFECodBarImpTotal[0];
				A1218CFECodBarCuenta = P00FL3_A1218CFECodBarCuenta[0];
				n1218CFECodBarCuenta = P00FL3_n1218CFECodBarCuenta[0];
				A1219CFECodBarMora = P00FL3_A1219CFECodBarMora[0];
				n1219CFECodBarMora = P00FL3_n1219CFECodBarMora[0];
				A1220CFECodBarCuota = P00FL3_A1220CFECodBarCuota[0];
				n1220CFECodBarCuota = P00FL3_n1220CFECodBarCuota[0];
				A1221CFECodBarChkDigit = P00FL3_A1221CFECodBarChkDigit[0];
				n1221CFECodBarChkDigit = P00FL3_n1221CFECodBarChkDigit[0];
				A1222CFECodBarPrimera = P00FL3_A1222CFECodBarPrimera[0];
				n1222CFECodBarPrimera = P00FL3_n1222CFECodBarPrimera[0];
				A1223CFECodBarSegunda = P00FL3_A1223CFECodBarSegunda[0];
				n1223CFECodBarSegunda = P00FL3_n1223CFECodBarSegunda[0];
				OV212CFEEmlArchivos = AV212CFEEmlArchivos;
				// Status 1 is promoted to 2 both in the row and in AV78CFEStatus, so the status-2
				// steps after the loop also run for it.
				if ( AV78CFEStatus == 1 )
				{
					A29CFEStatus = 2;
					AV78CFEStatus = 2;
				}
				// The acknowledgement status from the request entry always overwrites the stored
				// one, and the processing flag is set to 2.
				A453CFEStatusAcuse = AV194CFEStatusAcuse;
				A480CFEProcessamento = 2;
				// && binds tighter than ||, so this reads as: send mode "S", or status 2 together
				// with origin 5. For example, mode "N", status 2 and origin 5 adds the entry to
				// the batch, while mode "N", status 2 and origin 3 does not.
				if ( ( StringUtil.StrCmp(AV108EmpFormaEnvio, "S") == 0 ) || ( AV78CFEStatus == 2 ) && ( AV214CFEOrigem == 5 ) )
				{
					// A new item object is created each time, so the entry added to the batch list
					// is not shared with later entries.
					AV42CFEItemLote = new SdtSDTCFE_Lote_LoteItem_CFEItem(context);
					AV42CFEItemLote.gxTpr_Cfenumero = A28CFENumero;
					AV42CFEItemLote.gxTpr_Cfeserie = A27CFESerie;
					AV42CFEItemLote.gxTpr_Cfetipo = A26CFEtipo;
					AV42CFEItemLote.gxTpr_Cfercprazsocial = A51CFERcpRazSocial;
					AV42CFEItemLote.gxTpr_Cfercpemail = A56CFERcpEmail;
					AV42CFEItemLote.gxTpr_Cfeadenda = A386CFEAdenda;
					AV42CFEItemLote.gxTpr_Cfeempruc = A446CFEEmpRuc;
					AV42CFEItemLote.gxTpr_Cfeidemissor = A452CFEIDEmissor;
					AV42CFEItemLote.gxTpr_Cfestatus = A29CFEStatus;
					AV42CFEItemLote.gxTpr_Cfestatusacuse = AV194CFEStatusAcuse;
					AV42CFEItemLote.gxTpr_Cfercptipdoc = A48CFERcpTipDoc;
					AV42CFEItemLote.gxTpr_Cfercpnrodocumento = A50CFERcpNroDocumento;
					AV42CFEItemLote.gxTpr_Cfeemlarchivos = A976CFEEmlArchivos;
					AV42CFEItemLote.gxTpr_Cfecersequencial = A1380CFECerSequencial;
					AV165SDTCFE_Lote_Item.gxTpr_Cfes.Add(AV42CFEItemLote, 0);
				}
				GXt_boolean3 = A998CFEWebSincronizar;
				// The web-sync flag is recomputed by pnuc117 from the document key and saved with
				// the row.
				new pnuc117(context ).execute(  A1EmpCodigo,  A26CFEtipo,  A27CFESerie,  A28CFENumero, out  GXt_boolean3) ;
				A998CFEWebSincronizar = GXt_boolean3;
				GXt_dtime4 = A1065CFEFchHorCambiado;
				// The change timestamp comes from pnuc140. Its null indicator is cleared so the
				// update writes a value instead of NULL.
				new pnuc140(context ).execute(  out GXt_dtime4) ;
				A1065CFEFchHorCambiado = GXt_dtime4;
				n1065CFEFchHorCambiado = false;
				// Barcode data is recomputed only for status 2 rows whose barcode "casa" value is
				// neither NULL (buffer null indicator) nor blank after trimming. pcfe104 fills the
				// check digit and the two barcode lines, and their null indicators are cleared so
				// they are stored.
				if ( ( AV78CFEStatus == 2 ) && ( ! ( String.IsNullOrEmpty(StringUtil.RTrim( A1209CFECodBarCasa)) ) ) && ! P00FL3_n1209CFECodBarCasa[0] )
				{
					AV213SDTDadosCodigoBarra.gxTpr_Cfecodbarcasa = A1209CFECodBarCasa;
					AV213SDTDadosCodigoBarra.gxTpr_Cfecodbartipdocumento = A1210CFECodBarTipDocumento;
					AV213SDTDadosCodigoBarra.gxTpr_Cfecodbarnrodocumento = A1211CFECodBarNroDocumento;
					AV213SDTDadosCodigoBarra.gxTpr_Cfecodbarcodempresa = A1212CFECodBarCodEmpresa;
					AV213SDTDadosCodigoBarra.gxTpr_Cfecodbarnrocliente = A1213CFECodBarNroCliente;
					AV213SDTDadosCodigoBarra.gxTpr_Cfecodbarfchvencimiento = A1214CFECodBarFchVencimiento;
					AV213SDTDadosCodigoBarra.gxTpr_Cfecodbarmoneda = A1215CFECodBarMoneda;
					AV213SDTDadosCodigoBarra.gxTpr_Cfecodbarimpminimo = A1216CFECodBarImpMinimo;
					AV213SDTDadosCodigoBarra.gxTpr_Cfecodbarimptotal = A1217CFECodBarImpTotal;
					AV213SDTDadosCodigoBarra.gxTpr_Cfecodbarcuenta = A1218CFECodBarCuenta;
					AV213SDTDadosCodigoBarra.gxTpr_Cfecodbarmora = A1219CFECodBarMora;
					AV213SDTDadosCodigoBarra.gxTpr_Cfecodbarcuota = A1220CFECodBarCuota;
					new pcfe104(context ).execute( ref  AV213SDTDadosCodigoBarra) ;
					A1221CFECodBarChkDigit = AV213SDTDadosCodigoBarra.gxTpr_Cfecodbarchkdigit;
					n1221CFECodBarChkDigit = false;
					A1222CFECodBarPrimera = AV213SDTDadosCodigoBarra.gxTpr_Cfecodbarprimera;
					n1222CFECodBarPrimera = false;
					A1223CFECodBarSegunda = AV213SDTDadosCodigoBarra.gxTpr_Cfecodbarsegunda;
					n1223CFECodBarSegunda = false;
				}
				// Copies of the row values used after the cursor is closed: by pcfe047, pnuc159
				// and the task-queue decision.
				AV207CFERcpNroDocumento = A50CFERcpNroDocumento;
				AV208CFEIDEmissor = A452CFEIDEmissor;
				AV209CFEAdenda = A386CFEAdenda;
				AV210CFEEmpRuc = A446CFEEmpRuc;
				AV211CFERcpTipDoc = A48CFERcpTipDoc;
				AV194CFEStatusAcuse = A453CFEStatusAcuse;
				AV212CFEEmlArchivos = A976CFEEmlArchivos;
				AV216CFERcpEmail = A56CFERcpEmail;
				// Statement 2 takes the changed columns, with each nullable column's null
				// indicator just before its value, followed by the four key columns. The argument
				// order must match the statement defined in pcfe092__default.
				pr_default.execute(2, new Object[] {A29CFEStatus, A453CFEStatusAcuse, A480CFEProcessamento, A998CFEWebSincronizar, n1065CFEFchHorCambiado, A1065CFEFchHorCambiado, n1221CFECodBarChkDigit, A1221CFECodBarChkDigit, n1222CFECodBarPrimera, A1222CFECodBarPrimera, n1223CFECodBarSegunda, A1223CFECodBarSegunda, A1EmpCodigo, A26CFEtipo, A27CFESerie, A28CFENumero});
				pr_default.close(2);
				// Marks TCFE001 as updated in the smart cache, so later cached reads of that table
				// are not served stale data.
				dsDefault.SmartCacheProvider.SetUpdated("TCFE001");
				/* Exiting from a For First loop. */
				if (true) break;
			}
			pr_default.close(1);
			// Runs when the entry is status 2, either as received or after promotion from 1 above.
			if ( AV78CFEStatus == 2 )
			{
				new pcfe047(context ).execute(  AV106EmpCodigo,  AV82CFETipo,  AV77CFESerie,  AV64CFENumero,  AV24CerX509Certificate,  AV103Diretorio,  AV207CFERcpNroDocumento,  AV174XML,  AV208CFEIDEmissor,  AV209CFEAdenda,  AV210CFEEmpRuc,  true,  false, out  AV200NomeArquivoSobre, out  AV11ArquivoRetorno, out  AV175XML_EE) ;
				AV201isEletronico = false;
				// Receiver document type 2 triggers the pnuc159 lookup. The receiver counts as
				// electronic only when both the name and the email it returns are non-blank.
				if ( AV211CFERcpTipDoc == 2 )
				{
					new pnuc159(context ).execute(  AV210CFEEmpRuc,  AV207CFERcpNroDocumento,  false, out  AV202RecRazSocial, out  AV203RecEmail, out  AV116ErrorCode, out  AV192ErrorDsc) ;
					if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV202RecRazSocial)) && ! String.IsNullOrEmpty(StringUtil.RTrim( AV203RecEmail)) )
					{
						AV201isEletronico = true;
					}
				}
				AV217isCriarFilaTarefa = false;
				// Post-send steps run only when the acknowledgement status is 5 or 0. This is the
				// request's value, copied back from the row when the row was found.
				if ( ( AV194CFEStatusAcuse == 5 ) || ( 0 == AV194CFEStatusAcuse ) )
				{
					// A task is queued when the receiver has an email and the attachment setting
					// is not 4, or when the receiver is electronic. For example, a blank email
					// with an electronic receiver still queues one.
					if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV216CFERcpEmail)) && ( AV212CFEEmlArchivos != 4 ) )
					{
						AV217isCriarFilaTarefa = true;
					}
					else if ( AV201isEletronico )
					{
						AV217isCriarFilaTarefa = true;
					}
					else
					{
						AV217isCriarFilaTarefa = false;
					}
					if ( AV217isCriarFilaTarefa )
					{
						new pnuc076(context ).execute(  AV106EmpCodigo,  "",  "",  AV64CFENumero,  AV77CFESerie,  AV82CFETipo,  (short)(2),  "",  0,  0,  0,  AV219Empty_EmailEnvio,  AV220Empty_ArquivoExportacao,  AV221Empty_TipoExportacao) ;
					}
					// With no email and no electronic receiver, nothing can be delivered, so S121
					// sets the stored acknowledgement status to 7 instead.
					if ( String.IsNullOrEmpty(StringUtil.RTrim( AV216CFERcpEmail)) && ! AV201isEletronico )
					{
						/* Execute user subroutine: 'ACEITAR DOCUMENTO' */
						S121 ();
						if (returnInSub) return;
					}
				}
			}
			// Called with an empty code list and DateTime.MinValue as the date. This runs for
			// every status 1 or 2 entry, even when the status-2 block above was skipped.
			AV197CollectionNotCodigo.Clear();
			AV198EmptyDate = DateTime.MinValue;
			new pcfe120(context ).execute(  "",  AV106EmpCodigo,  AV82CFETipo,  AV77CFESerie,  AV64CFENumero,  2,  0,  AV197CollectionNotCodigo,  AV198EmptyDate) ;
		}

		/// <summary>
		/// Sets the stored acknowledgement status of the current CFE to 7. It reads the row on
		/// cursor 3 by the same four-part key, updates it through statement 4, and marks TCFE001
		/// updated in the smart cache. If no row matches, nothing changes.
		/// </summary>
		protected void S121( )
		{
			/* 'ACEITAR DOCUMENTO' Routine */
			pr_default.execute(3, new Object[] {AV106EmpCodigo, AV82CFETipo, AV77CFESerie, AV64CFENumero});
			while ( (pr_default.getStatus(3) != 101) )
			{
				A28CFENumero = P00FL5_A28CFENumero[0];
				A27CFESerie = P00FL5_A27CFESerie[0];
				A26CFEtipo = P00FL5_A26CFEtipo[0];
				A1EmpCodigo = P00FL5_A1EmpCodigo[0];
				A453CFEStatusAcuse = P00FL5_A453CFEStatusAcuse[0];
				A453CFEStatusAcuse = 7;
				pr_default.execute(4, new Object[] {A453CFEStatusAcuse, A1EmpCodigo, A26CFEtipo, A27CFESerie, A28CFENumero});
				pr_default.close(4);
				dsDefault.SmartCacheProvider.SetUpdated("TCFE001");
				/* Exiting from a For First loop. */
				if (true) break;
			}
			pr_default.close(3);
		}

		/// <summary>
		/// Commits every update the run made through pr_default in one go, so none of the row
		/// changes are committed before this point. It closes the connections only when this
		/// instance owns its context, then calls exitApplication.
		/// </summary>
		public override void cleanup( )
		{
			context.CommitDataStores("pcfe092",pr_default);
			CloseOpenCursors();
			if ( IsMain )
			{
				context.CloseConnections();
			}
			exitApplication();
		}

		protected void CloseOpenCursors( )
		{
		}

		/// <summary>
		/// Resets every field and allocates one-element buffers, one per column, for each cursor.
		/// Passing the buffers to DataStoreProvider binds them by position to cursors 0 to 5 of
		/// pcfe092__default, so their order must match each query's column order. Statements 2, 4
		/// and 5 return no rows, so their buffer lists are empty.
		/// </summary>
		public override void initialize( )
		{
			AV219Empty_EmailEnvio = "";
			AV220Empty_ArquivoExportacao = "";
			AV179EmpRuc = "";
			scmdbuf = "";
			P00FL2_A180CerAtivoInativo = new string[] {""} ;
			P00FL2_n180CerAtivoInativo = new bool[] {false} ;
			P00FL2_A156EmpRuc = new string[] {""} ;
			P00FL2_A179CerX509Certificate = new string[] {""} ;
			P00FL2_n179CerX509Certificate = new bool[] {false} ;
			P00FL2_A173CerSequencial = new long[1] ;
			A180CerAtivoInativo = "";
			A156EmpRuc = "";
			A179CerX509Certificate = "";
			AV24CerX509Certificate = "";
			AV103Diretorio = "";
			AV119ExtArquivo = "";
			AV165SDTCFE_Lote_Item = new SdtSDTCFE_Lote_LoteItem(context);
			AV168SDTEnvioCFE_CFE = new SdtSDTEnvioCFE_CFEItem(context);
			AV77CFESerie = "";
			AV174XML = "";
			AV153NomeArquivo = "";
			AV215Base64 = "";
			AV125GeraLote = "";
			AV42CFEItemLote = new SdtSDTCFE_Lote_LoteItem_CFEItem(context);
			AV192ErrorDsc = "";
			GXt_char1 = "";
			AV226Pgmname = "";
			P00FL3_A28CFENumero = new int[1] ;
			P00FL3_A27CFESerie = new string[] {""} ;
			P00FL3_A26CFEtipo = new short[1] ;
			P00FL3_A1EmpCodigo = new long[1] ;
			P00FL3_A29CFEStatus = new short[1] ;
			P00FL3_A453CFEStatusAcuse = new short[1] ;
			P00FL3_A480CFEProcessamento = new short[1] ;
			P00FL3_A51CFERcpRazSocial = new string[] {""} ;
			P00FL3_A56CFERcpEmail = new string[] {""} ;
			P00FL3_A386CFEAdenda = new string[] {""} ;
			P00FL3_A446CFEEmpRuc = new string[] {""} ;
			P00FL3_A452CFEIDEmissor = new long[1] ;
			P00FL3_A48CFERcpTipDoc = new short[1] ;
			P00FL3_n48CFERcpTipDoc = new bool[] {false} ;
			P00FL3_A50CFERcpNroDocumento = new string[] {""} ;
			P00FL3_n50CFERcpNroDocumento = new bool[] {false} ;
			P00FL3_A976CFEEmlArchivos = new short[1] ;
			P00FL3_n976CFEEmlArchivos = new bool[] {false} ;
			P00FL3_A1380CFECerSequencial = new long[1] ;
			P00FL3_n1380CFECerSequencial = new bool[] {false} ;
			P00FL3_A998CFEWebSincronizar = new bool[] {false} ;
			P00FL3_A1065CFEFchHorCambiado = new DateTime[] {DateTime.MinValue} ;
			P00FL3_n1065CFEFchHorCambiado = new bool[] {false} ;
			P00FL3_A1209CFECodBarCasa = new string[] {""} ;
			P00FL3_n1209CFECodBarCasa = new bool[] {false} ;
			P00FL3_A1210CFECodBarTipDocumento = new short[1] ;
			P00FL3_n1210CFECodBarTipDocumento = new bool[] {false} ;
			P00FL3_A1211CFECodBarNroDocumento = new int[1] ;
			P00FL3_n1211CFECodBarNroDocumento = new bool[] {false} ;
			P00FL3_A1212CFECodBarCodEmpresa = new string[] {""} ;
			P00FL3_n1212CFECodBarCodEmpresa = new bool[] {false} ;
			P00FL3_A1213CFECodBarNroCliente = new int[1] ;
			P00FL3_n1213CFECodBarNroCliente = new bool[] {false} ;
			P00FL3_A1214CFECodBarFchVencimiento = new DateTime[] {DateTime.MinValue} ;
			P00FL3_n1214CFECodBarFchVencimiento = new bool[] {false} ;
			P00FL3_A1215CFECodBarMoneda = new short[1] ;
			P00FL3_n1215CFECodBarMoneda = new bool[] {false} ;
			P00FL3_A1216CFECodBarImpMinimo = new decimal[1] ;
			P00FL3_n1216CFECodBarImpMinimo = new bool[] {false} ;
			P00FL3_A1217CFECodBarImpTotal = new decimal[1] ;
			P00FL3_n1217CFECodBarImpTotal = new bool[] {false} ;
			P00FL3_A1218CFECodBarCuenta = new int[1] ;
			P00FL3_n1218CFECodBarCuenta = new bool[] {false} ;
			P00FL3_A1219CFECodBarMora = new short[1] ;
			P00FL3_n1219CFECodBarMora = new bool[] {false} ;
			P00FL3_A1220CFECodBarCuota = new short[1] ;
			P00FL3_n1220CFECodBarCuota = new bool[] {false} ;
			P00FL3_A1221CFECodBarChkDigit = new short[1] ;
			P00FL3_n1221CFECodBarChkDigit = new bool[] {false} ;
			P00FL3_A1222CFECodBarPrimera = new string[] {""} ;
			P00FL3_n1222CFECodBarPrimera = new bool[] {false} ;
			P00FL3_A1223CFECodBarSegunda = new string[] {""} ;
			P00FL3_n1223CFECodBarSegunda = new bool[] {false} ;
			A27CFESerie = "";
			A51CFERcpRazSocial = "";
			A56CFERcpEmail = "";
			A386CFEAdenda = "";
			A446CFEEmpRuc = "";
			A50CFERcpNroDocumento = "";
			A1065CFEFchHorCambiado = (DateTime)(DateTime.MinValue);
			A1209CFECodBarCasa = "";
			A1212CFECodBarCodEmpresa = "";
			A1214CFECodBarFchVencimiento = DateTime.MinValue;
			A1222CFECodBarPrimera = "";
			A1223CFECodBarSegunda = "";
			// The starting value is 1, so the attachment check in S111 compares against 1 if an
			// entry reaches it before any row was read.
			AV212CFEEmlArchivos = 1;
			GXt_dtime4 = (DateTime)(DateTime.MinValue);
			AV213SDTDadosCodigoBarra = new SdtSDTDadosCodigoBarra(context);
			AV207CFERcpNroDocumento = "";
			AV209CFEAdenda = "";
			AV210CFEEmpRuc = "";
			AV216CFERcpEmail = "";
			AV200NomeArquivoSobre = "";
			AV11ArquivoRetorno = "";
			AV175XML_EE = "";
			AV202RecRazSocial = "";
			AV203RecEmail = "";
			// Created once here; cleared before each pcfe120 call so it is always passed empty.
			AV197CollectionNotCodigo = new GxSimpleCollection<short>();
			AV198EmptyDate = DateTime.MinValue;
			P00FL5_A28CFENumero = new int[1] ;
			P00FL5_A27CFESerie = new string[] {""} ;
			P00FL5_A26CFEtipo = new short[1] ;
			P00FL5_A1EmpCodigo = new long[1] ;
			P00FL5_A453CFEStatusAcuse = new short[1] ;
			pr_default = new DataStoreProvider(context, new pcfe092__default(),
				new Object[][] {
					new Object[] {
					P00FL2_A180CerAtivoInativo, P00FL2_n180CerAtivoInativo, P00FL2_A156EmpRuc, P00FL2_A179CerX509Certificate, P00FL2_n179CerX509Certificate, P00FL2_A173CerSequencial
					}
					, new Object[] {
					P00FL3_A28CFENumero, P00FL3_A27CFESerie, P00FL3_A26CFEtipo, P00FL3_A1EmpCodigo, P00FL3_A29CFEStatus, P00FL3_A453CFEStatusAcuse, P00FL3_A480CFEProcessamento, P00FL3_A51CFERcpRazSocial, P00FL3_A56CFERcpEmail, P00FL3_A386CFEAdenda,
					P00FL3_A446CFEEmpRuc, P00FL3_A452CFEIDEmissor, P00FL3_A48CFERcpTipDoc, P00FL3_n48CFERcpTipDoc, P00FL3_A50CFERcpNroDocumento, P00FL3_n50CFERcpNroDocumento, P00FL3_A976CFEEmlArchivos, P00FL3_n976CFEEmlArchivos, P00FL3_A1380CFECerSequencial, P00FL3_n1380CFECerSequencial,
					P00FL3_A998CFEWebSincronizar, P00FL3_A1065CFEFchHorCambiado, P00FL3_n1065CFEFchHorCambiado, P00FL3_A1209CFECodBarCasa, P00FL3_n1209CFECodBarCasa, P00FL3_A1210CFECodBarTipDocumento, P00FL3_n1210CFECodBarTipDocumento, P00FL3_A1211CFECodBarNroDocumento, P00FL3_n1211CFECodBarNroDocumento, P00FL3_A1212CFECodBarCodEmpresa,
					P00FL3_n1212CFECodBarCodEmpresa, P00FL3_A1213CFECodBarNroCliente, P00FL3_n1213CFECodBarNroCliente, P00FL3_A1214CFECodBarFchVencimiento, P00FL3_n1214CFECodBarFchVencimiento, P00FL3_A1215CFECodBarMoneda, P00FL3_n1215CFECodBarMoneda, P00FL3_A1216CFECodBarImpMinimo, P00FL3_n1216CFECodBarImpMinimo, P00FL3_A1217CFECodBarImpTotal,
					P00FL3_n1217CFECodBarImpTotal, P00FL3_A1218CFECodBarCuenta, P00FL3_n1218CFECodBarCuenta, P00FL3_A1219CFECodBarMora, P00FL3_n1219CFECodBarMora, P00FL3_A1220CFECodBarCuota, P00FL3_n1220CFECodBarCuota, P00FL3_A1221CFECodBarChkDigit, P00FL3_n1221CFECodBarChkDigit, P00FL3_A1222CFECodBarPrimera,
					P00FL3_n1222CFECodBarPrimera, P00FL3_A1223CFECodBarSegunda, P00FL3_n1223CFECodBarSegunda
					}
					, new Object[] {
					}
					, new Object[] {
					P00FL5_A28CFENumero, P00FL5_A27CFESerie, P00FL5_A26CFEtipo, P00FL5_A1EmpCodigo, P00FL5_A453CFEStatusAcuse
					}
					, new Object[] {
					}
					, new Object[] {
					}
				}
			);
			// The program name is passed to pcfe005 when an entry's error is logged.
			AV226Pgmname = "PCFE092";
			/* GeneXus formulas. */
			AV226Pgmname = "PCFE092";
			// Clears the context error code before the run starts.
			context.Gx_err = 0;
		}

		private short AV221Empty_TipoExportacao ;
		private short AV82CFETipo ;
		private short AV78CFEStatus ;
		private short AV194CFEStatusAcuse ;
		private short AV214CFEOrigem ;
		private short AV116ErrorCode ;
		private short A26CFEtipo ;
		private short A29CFEStatus ;
		private short A453CFEStatusAcuse ;
		private short A480CFEProcessamento ;
		private short A48CFERcpTipDoc ;
		private short A976CFEEmlArchivos ;
		private short A1210CFECodBarTipDocumento ;
		private short A1215CFECodBarMoneda ;
		private short A1219CFECodBarMora ;
		private short A1220CFECodBarCuota ;
		private short A1221CFECodBarChkDigit ;
		/// <summary>
		/// Holds the attachment setting as it was before S111 overwrote AV212CFEEmlArchivos from
		/// the row.
		/// </summary>
		private short OV212CFEEmlArchivos ;
		private short AV212CFEEmlArchivos ;
		private short AV211CFERcpTipDoc ;
		private int AV225GXV1 ;
		private int AV64CFENumero ;
		private int A28CFENumero ;
		private int A1211CFECodBarNroDocumento ;
		private int A1213CFECodBarNroCliente ;
		private int A1218CFECodBarCuenta ;
		private long AV106EmpCodigo ;
		private long A173CerSequencial ;
		private long AV22CAESeq ;
		private long GXt_int2 ;
		private long A1EmpCodigo ;
		private long A452CFEIDEmissor ;
		private long A1380CFECerSequencial ;
		private long AV208CFEIDEmissor ;
		private decimal A1216CFECodBarImpMinimo ;
		private decimal A1217CFECodBarImpTotal ;
		private string AV179EmpRuc ;
		private string scmdbuf ;
		private string A156EmpRuc ;
		private string GXt_char1 ;
		private string AV226Pgmname ;
		private string A446CFEEmpRuc ;
		private string AV210CFEEmpRuc ;
		private DateTime A1065CFEFchHorCambiado ;
		private DateTime GXt_dtime4 ;
		private DateTime A1214CFECodBarFchVencimiento ;
		private DateTime AV198EmptyDate ;
		private bool n180CerAtivoInativo ;
		private bool n179CerX509Certificate ;
		private bool AV218isGerarXML ;
		/// <summary>
		/// Checked after the S111 and S121 calls. When it is true, the current processing stops
		/// early, and in executePrivate it also triggers cleanup.
		/// </summary>
		private bool returnInSub ;
		private bool AV199isCFESemLote ;
		private bool n48CFERcpTipDoc ;
		private bool n50CFERcpNroDocumento ;
		private bool n976CFEEmlArchivos ;
		private bool n1380CFECerSequencial ;
		private bool A998CFEWebSincronizar ;
		private bool n1065CFEFchHorCambiado ;
		private bool n1209CFECodBarCasa ;
		private bool n1210CFECodBarTipDocumento ;
		private bool n1211CFECodBarNroDocumento ;
		private bool n1212CFECodBarCodEmpresa ;
		private bool n1213CFECodBarNroCliente ;
		private bool n1214CFECodBarFchVencimiento ;
		private bool n1215CFECodBarMoneda ;
		private bool n1216CFECodBarImpMinimo ;
		private bool n1217CFECodBarImpTotal ;
		private bool n1218CFECodBarCuenta ;
		private bool n1219CFECodBarMora ;
		private bool n1220CFECodBarCuota ;
		private bool n1221CFECodBarChkDigit ;
		private bool n1222CFECodBarPrimera ;
		private bool n1223CFECodBarSegunda ;
		private bool GXt_boolean3 ;
		private bool AV201isEletronico ;
		private bool AV217isCriarFilaTarefa ;
		private string AV174XML ;
		private string AV215Base64 ;
		private string A386CFEAdenda ;
		private string AV209CFEAdenda ;
		private string AV175XML_EE ;
		private string AV108EmpFormaEnvio ;
		private string AV219Empty_EmailEnvio ;
		private string AV220Empty_ArquivoExportacao ;
		private string A180CerAtivoInativo ;
		private string A179CerX509Certificate ;
		private string AV24CerX509Certificate ;
		private string AV103Diretorio ;
		private string AV119ExtArquivo ;
		private string AV77CFESerie ;
		private string AV153NomeArquivo ;
		private string AV125GeraLote ;
		private string AV192ErrorDsc ;
		private string A27CFESerie ;
		private string A51CFERcpRazSocial ;
		private string A56CFERcpEmail ;
		private string A50CFERcpNroDocumento ;
		private string A1209CFECodBarCasa ;
		private string A1212CFECodBarCodEmpresa ;
		private string A1222CFECodBarPrimera ;
		private string A1223CFECodBarSegunda ;
		private string AV207CFERcpNroDocumento ;
		private string AV216CFERcpEmail ;
		private string AV200NomeArquivoSobre ;
		private string AV11ArquivoRetorno ;
		private string AV202RecRazSocial ;
		private string AV203RecEmail ;
		private GxSimpleCollection<short> AV197CollectionNotCodigo ;
		/// <summary>
		/// The "Default" data store. Its smart cache is told about table TCFE001 after each row
		/// update.
		/// </summary>
		private IGxDataStore dsDefault ;
		private SdtSDTEnvioCFE aP1_EnvioCFE ;
		private SdtSDTEnvioCFERetorno aP3_SDTEnvioCFERetorno ;
		/// <summary>
		/// Cursor and statement provider created in initialize. Statements 0, 1 and 3 are read
		/// cursors, 2 and 4 are updates, and each execute is paired with a close.
		/// </summary>
		private IDataStoreProvider pr_default ;
		/// <summary>
		/// Buffers for cursor 0 (certificate lookup by RUC). Each array has one element,
		/// overwritten by each fetched row.
		/// </summary>
		private string[] P00FL2_A180CerAtivoInativo ;
		private bool[] P00FL2_n180CerAtivoInativo ;
		private string[] P00FL2_A156EmpRuc ;
		private string[] P00FL2_A179CerX509Certificate ;
		private bool[] P00FL2_n179CerX509Certificate ;
		private long[] P00FL2_A173CerSequencial ;
		/// <summary>
		/// Buffers for cursor 1 (CFE row read in S111). Each n-prefixed array holds the NULL
		/// indicator of the column listed just before it.
		/// </summary>
		private int[] P00FL3_A28CFENumero ;
		private string[] P00FL3_A27CFESerie ;
		private short[] P00FL3_A26CFEtipo ;
		private long[] P00FL3_A1EmpCodigo ;
		private short[] P00FL3_A29CFEStatus ;
		private short[] P00FL3_A453CFEStatusAcuse ;
		private short[] P00FL3_A480CFEProcessamento ;
		private string[] P00FL3_A51CFERcpRazSocial ;
		private string[] P00FL3_A56CFERcpEmail ;
		private string[] P00FL3_A386CFEAdenda ;
		private string[] P00FL3_A446CFEEmpRuc ;
		private long[] P00FL3_A452CFEIDEmissor ;
		private short[] P00FL3_A48CFERcpTipDoc ;
		private bool[] P00FL3_n48CFERcpTipDoc ;
		private string[] P00FL3_A50CFERcpNroDocumento ;
		private bool[] P00FL3_n50CFERcpNroDocumento ;
		private short[] P00FL3_A976CFEEmlArchivos ;
		private bool[] P00FL3_n976CFEEmlArchivos ;
		private long[] P00FL3_A1380CFECerSequencial ;
		private bool[] P00FL3_n1380CFECerSequencial ;
		private bool[] P00FL3_A998CFEWebSincronizar ;
		private DateTime[] P00FL3_A1065CFEFchHorCambiado ;
		private bool[] P00FL3_n1065CFEFchHorCambiado ;
		private string[] P00FL3_A1209CFECodBarCasa ;
		private bool[] P00FL3_n1209CFECodBarCasa ;
		private short[] P00FL3_A1210CFECodBarTipDocumento ;
		private bool[] P00FL3_n1210CFECodBarTipDocumento ;
		private int[] P00FL3_A1211CFECodBarNroDocumento ;
		private bool[] P00FL3_n1211CFECodBarNroDocumento ;
		private string[] P00FL3_A1212CFECodBarCodEmpresa ;
		private bool[] P00FL3_n1212CFECodBarCodEmpresa ;
		private int[] P00FL3_A1213CFECodBarNroCliente ;
		private bool[] P00FL3_n1213CFECodBarNroCliente ;
		private DateTime[] P00FL3_A1214CFECodBarFchVencimiento ;
		private bool[] P00FL3_n1214CFECodBarFchVencimiento ;
		private short[] P00FL3_A1215CFECodBarMoneda ;
		private bool[] P00FL3_n1215CFECodBarMoneda ;
		private decimal[] P00FL3_A1216CFECodBarImpMinimo ;
		private bool[] P00FL3_n1216CFECodBarImpMinimo ;
		private decimal[] P00FL3_A1217CFECodBarImpTotal ;
		private bool[] P00FL3_n1217CFECodBarImpTotal ;
		private int[] P00FL3_A1218CFECodBarCuenta ;
		private bool[] P00FL3_n1218CFECodBarCuenta ;
		private short[] P00FL3_A1219CFECodBarMora ;
		private bool[] P00FL3_n1219CFECodBarMora ;
		private short[] P00FL3_A1220CFECodBarCuota ;
		private bool[] P00FL3_n1220CFECodBarCuota ;
		private short[] P00FL3_A1221CFECodBarChkDigit ;
		private bool[] P00FL3_n1221CFECodBarChkDigit ;
		private string[] P00FL3_A1222CFECodBarPrimera ;
		private bool[] P00FL3_n1222CFECodBarPrimera ;
		private string[] P00FL3_A1223CFECodBarSegunda ;
		private bool[] P00FL3_n1223CFECodBarSegunda ;
		/// <summary>
		/// Buffers for cursor 3 (CFE row read in S121).
		/// </summary>
		private int[] P00FL5_A28CFENumero ;
		private string[] P00FL5_A27CFESerie ;
		private short[] P00FL5_A26CFEtipo ;
		private long[] P00FL5_A1EmpCodigo ;
		private short[] P00FL5_A453CFEStatusAcuse ;
		private GXBaseCollection<SdtSDTCFE_Lote_LoteItem> aP2_SDTCFE_Lote ;
		/// <summary>
		/// The batch collection returned to the caller. It is filled by reference by pcfe033 and
		/// pcfe012.
		/// </summary>
		private GXBaseCollection<SdtSDTCFE_Lote_LoteItem> AV164SDTCFE_Lote ;
		private SdtSDTCFE_Lote_LoteItem AV165SDTCFE_Lote_Item ;
		private SdtSDTCFE_Lote_LoteItem_CFEItem AV42CFEItemLote ;
		private SdtSDTEnvioCFE AV113EnvioCFE ;
		private SdtSDTEnvioCFE_CFEItem AV168SDTEnvioCFE_CFE ;
		private SdtSDTEnvioCFERetorno AV169SDTEnvioCFERetorno ;
		/// <summary>
		/// Reused for every status-2 entry with barcode data. Only the fields set in S111 are
		/// refreshed, and pcfe104 writes its results back into the same object.
		/// </summary>
		private SdtSDTDadosCodigoBarra AV213SDTDadosCodigoBarra ;
	}

}
