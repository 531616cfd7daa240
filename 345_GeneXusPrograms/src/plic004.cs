/*
 * Decides whether one company may operate under its license and reports the result as an
 * authorization flag ("S" or "N"), a numeric code and a description. executePrivate first loads
 * the stored outage time from the parameter rows in S141. It then reads the company rows for the
 * given code, decodes the stored license through plic008, checks the tax id and the environment,
 * and passes the stored relevant data to S111. S111 queries the license service by SOAP over HTTP
 * only when the last request is at least 30 days old. On a good response S131 writes the returned
 * license, environment, status and relevant data back to the company rows; on a failed call the
 * outage time is recorded and later compared against a limit of 3. All steps share state through
 * instance fields, so initialize must run before executePrivate.
 */
using System;
using System.Threading;
using GeneXus;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Http;
using GeneXus.Http.Client;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.XML;

namespace GeneXus.Programs
{
	/// <summary>
	/// Runs as a GeneXus procedure, with context, IsMain and exitApplication coming from the
	/// GXProcedure base and used by cleanup.
	/// </summary>
	public class plic004 : GXProcedure
	{
		/// <summary>
		/// Standalone entry: it builds its own context and data stores and sets IsMain, so cleanup
		/// also closes the connections opened here.
		/// </summary>
		public plic004( )
		{
			context = new GxContext(  );
			DataStoreUtil.LoadDataStores( context);
			dsDefault = context.GetDataStore("Default");
			IsMain = true;
			context.SetDefaultTheme("Blank");
		}

		/// <summary>
		/// Nested entry: it shares the caller's context and data stores, and IsMain false keeps
		/// cleanup from closing connections the caller still uses.
		/// </summary>
		public plic004( IGxContext context )
		{
			this.context = context;
			IsMain = false;
			dsDefault = context.GetDataStore("Default");
		}

		public void release( )
		{
		}

		/// <summary>
		/// Synchronous call: it resets the outputs, lets initialize build the cursors and buffers,
		/// runs the checks and copies the three results out. executePrivate starts Autorizado at
		/// "N", so any early return leaves the company denied unless a branch had already set "S".
		/// </summary>
		public void execute( long aP0_EmpCodigo ,
							 out string aP1_Autorizado ,
							 out short aP2_ErrorCode ,
							 out string aP3_ErrorDsc )
		{
			this.AV36EmpCodigo = aP0_EmpCodigo;
			this.AV34Autorizado = "" ;
			this.AV39ErrorCode = 0 ;
			this.AV53ErrorDsc = "" ;
			initialize();
			executePrivate();
			aP1_Autorizado=this.AV34Autorizado;
			aP2_ErrorCode=this.AV39ErrorCode;
			aP3_ErrorDsc=this.AV53ErrorDsc;
		}

		/// <summary>
		/// Same flow as execute, but the description is returned as the method result instead of
		/// through a fourth out parameter.
		/// </summary>
		public string executeUdp( long aP0_EmpCodigo ,
								  out string aP1_Autorizado ,
								  out short aP2_ErrorCode )
		{
			this.AV36EmpCodigo = aP0_EmpCodigo;
			this.AV34Autorizado = "" ;
			this.AV39ErrorCode = 0 ;
			this.AV53ErrorDsc = "" ;
			initialize();
			executePrivate();
			aP1_Autorizado=this.AV34Autorizado;
			aP2_ErrorCode=this.AV39ErrorCode;
			aP3_ErrorDsc=this.AV53ErrorDsc;
			return AV53ErrorDsc ;
		}

		/// <summary>
		/// Queues a fresh instance, carrying the caller's submit configuration, on the thread pool
		/// and returns at once. The out values are read from this instance's own fields right after
		/// queuing, not from the queued copy, which runs on its own.
		/// </summary>
		public void executeSubmit( long aP0_EmpCodigo ,
								   out string aP1_Autorizado ,
								   out short aP2_ErrorCode ,
								   out string aP3_ErrorDsc )
		{
			plic004 objplic004;
			objplic004 = new plic004();
			objplic004.AV36EmpCodigo = aP0_EmpCodigo;
			objplic004.AV34Autorizado = "" ;
			objplic004.AV39ErrorCode = 0 ;
			objplic004.AV53ErrorDsc = "" ;
			objplic004.context.SetSubmitInitialConfig(context);
			objplic004.initialize();
			// The new instance is passed as the state object, and executePrivateCatch casts it
			// back before running it.
			ThreadPool.QueueUserWorkItem( PropagateCulture(new WaitCallback( executePrivateCatch )),objplic004);
			aP1_Autorizado=this.AV34Autorizado;
			aP2_ErrorCode=this.AV39ErrorCode;
			aP3_ErrorDsc=this.AV53ErrorDsc;
		}

		/// <summary>
		/// Exceptions raised on the worker thread are written to the event log under "Design" and
		/// then rethrown.
		/// </summary>
		private void executePrivateCatch( object stateInfo )
		{
			try
			{
				((plic004)stateInfo).executePrivate();
			}
			catch ( Exception e )
			{
				GXUtil.SaveToEventLog("Design", e);
				throw;
			}
		}

		/// <summary>
		/// Loads the outage state, then walks the company rows in order: decode the license, check
		/// the tax id and environment when the status is 3, then handle the relevant data. Any
		/// failure returns early after closing cursor 0, and cleanup commits and exits on every
		/// path.
		/// </summary>
		void executePrivate( )
		{
			// Log type 3 is the default; the failure branches set 1 or 2 before calling S121.
			AV52LogTipo = 3;
			AV34Autorizado = "N";
			AV39ErrorCode = 0;
			AV53ErrorDsc = "";
			// Minimum number of days between two service queries; S111 compares the age of the
			// last request against this value.
			AV66DiasEntreCadaConsultaLicenca = 30;
			// pnuc140 fills a date-time, and the time part is dropped so that AV72dataHoje holds
			// only the day that is passed to pnuc389.
			GXt_dtime1 = DateTimeUtil.ResetTime( AV72dataHoje ) ;
			new pnuc140(context ).execute( out  GXt_dtime1) ;
			AV72dataHoje = DateTimeUtil.ResetTime( GXt_dtime1);
			/* Execute user subroutine: 'INITIAL' */
			S141 ();
			if ( returnInSub )
			{
				cleanup();
				if (true) return;
			}
			// Stays 0 unless cursor 0 returns a row; a 0 after the loop leads to error 905.
			AV75GXLvl20 = 0;
			/* Using cursor P00422 */
			pr_default.execute(0, new Object[] {AV36EmpCodigo});
			while ( (pr_default.getStatus(0) != 101) )
			{
				// The buffers are single-element arrays bound to this cursor in initialize, so
				// each read overwrites element 0.
				A1EmpCodigo = P00422_A1EmpCodigo[0] ;
				A172EmpLic = P00422_A172EmpLic[0] ;
				A170EmpChvCript = P00422_A170EmpChvCript[0] ;
				A156EmpRuc = P00422_A156EmpRuc[0] ;
				A2EmpNomComercial = P00422_A2EmpNomComercial[0] ;
				A451EmpAmbiente = P00422_A451EmpAmbiente[0] ;
				A171EmpDadRelevantes = P00422_A171EmpDadRelevantes[0] ;
				A1435EmpStatusLicenca = P00422_A1435EmpStatusLicenca[0] ;
				A169ProCodigo = P00422_A169ProCodigo[0] ;
				A156EmpRuc = P00422_A156EmpRuc[0] ;
				A2EmpNomComercial = P00422_A2EmpNomComercial[0] ;
				AV75GXLvl20 = 1;
				AV24EmpLicenca = A172EmpLic;
				AV23EmpNfeChaLicenca = A170EmpChvCript;
				// Example: " 12345678901" is trimmed to "12345678901" and then padded to
				// "012345678901", the form compared against the license and the relevant data.
				AV18EmpRuc = StringUtil.PadL( StringUtil.Trim( A156EmpRuc), 12, "0");
				AV21EmpNome = A2EmpNomComercial;
				AV20EmpAmbiente = A451EmpAmbiente;
				AV22EmpDadRelevantes = A171EmpDadRelevantes;
				AV63EmpStatusLicenca = A1435EmpStatusLicenca;
				GXt_int2 = AV41EmpCodDGISucursal;
				new pnuc389(context ).execute(  A1EmpCodigo,  AV72dataHoje, out  GXt_int2) ;
				AV41EmpCodDGISucursal = GXt_int2;
				/* 'LICENCA' */
				if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV24EmpLicenca)) )
				{
					GXt_SdtDadosLicenca3 = AV19Licenca;
					new plic008(context ).execute(  AV24EmpLicenca,  AV23EmpNfeChaLicenca, out  GXt_SdtDadosLicenca3) ;
					AV19Licenca = GXt_SdtDadosLicenca3;
				}
				// plic012 yields a numeric status and a flag from the company code and the stored
				// status text; only status 3 triggers the tax id and environment checks below.
				new plic012(context ).execute(  A1EmpCodigo,  AV63EmpStatusLicenca, out  AV61StatusLicenca, out  AV64isLicencaValida) ;
				if ( AV61StatusLicenca == 3 )
				{
					// Both sides are padded to 12 with zeros, so "123" and "000000000123" compare
					// equal.
					AV25EmpRucLicenca = StringUtil.PadL( AV19Licenca.gxTpr_Cnpj, 12, "0");
					AV42LicencaEmpCodDGISucursal = AV19Licenca.gxTpr_Coddgisucursal;
					// A mismatch ends the whole run with code 510 and the trimmed company name
					// appended in brackets.
					if ( StringUtil.StrCmp(AV25EmpRucLicenca, AV18EmpRuc) != 0 )
					{
						AV39ErrorCode = 510;
						GXt_char4 = AV53ErrorDsc;
						new pcfe025(context ).execute(  AV39ErrorCode,  0L, out  GXt_char4) ;
						AV53ErrorDsc = GXt_char4 + " - [" + StringUtil.Trim( AV21EmpNome) + "]";
						AV52LogTipo = 1;
						/* Execute user subroutine: 'LOGS' */
						S121 ();
						if ( returnInSub )
						{
							pr_default.close(0);
							cleanup();
							if (true) return;
						}
						// Cursor 0 is still open at this point, so it is closed before cleanup
						// commits and exits; S121 never sets returnInSub, so this is the path
						// taken.
						pr_default.close(0);
						cleanup();
						if (true) return;
					}
					// The environment decoded from the license must equal the company's stored
					// environment; otherwise the run ends with code 511.
					if ( AV20EmpAmbiente != AV19Licenca.gxTpr_Ambiente )
					{
						AV39ErrorCode = 511;
						GXt_char4 = AV53ErrorDsc;
						new pcfe025(context ).execute(  AV39ErrorCode,  0L, out  GXt_char4) ;
						AV53ErrorDsc = GXt_char4 + " - [" + StringUtil.Trim( AV21EmpNome) + "]";
						AV52LogTipo = 1;
						/* Execute user subroutine: 'LOGS' */
						S121 ();
						if ( returnInSub )
						{
							pr_default.close(0);
							cleanup();
							if (true) return;
						}
						pr_default.close(0);
						cleanup();
						if (true) return;
					}
				}
				/* 'LER.DADOS.RELEVANTES' */
				if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV22EmpDadRelevantes)) )
				{
					/* Execute user subroutine: 'DADOS.RELEVANTES' */
					S111 ();
					// S111 sets returnInSub only when its tax id check fails; the run then stops
					// here, and otherwise the loop moves on to the next row.
					if ( returnInSub )
					{
						pr_default.close(0);
						cleanup();
						if (true) return;
					}
				}
				else
				{
					// Empty relevant data gives code 512 and a log entry, but the loop still
					// continues with the next row.
					AV39ErrorCode = 512;
					GXt_char4 = AV53ErrorDsc;
					new pcfe025(context ).execute(  AV39ErrorCode,  0L, out  GXt_char4) ;
					AV53ErrorDsc = GXt_char4 + " - [" + StringUtil.Trim( AV21EmpNome) + "]";
					AV52LogTipo = 1;
					/* Execute user subroutine: 'LOGS' */
					S121 ();
					if ( returnInSub )
					{
						pr_default.close(0);
						cleanup();
						if (true) return;
					}
				}
				pr_default.readNext(0);
			}
			pr_default.close(0);
			// No company row matched the code, so the result is code 905 with a description that
			// carries no company name.
			if ( AV75GXLvl20 == 0 )
			{
				AV39ErrorCode = 905;
				GXt_char4 = AV53ErrorDsc;
				new pcfe025(context ).execute(  AV39ErrorCode,  0L, out  GXt_char4) ;
				AV53ErrorDsc = GXt_char4;
				AV52LogTipo = 1;
				/* Execute user subroutine: 'LOGS' */
				S121 ();
				if ( returnInSub )
				{
					cleanup();
					if (true) return;
				}
			}
			// Normal end: cleanup commits the data stores and closes the cursors.
			cleanup();
		}

		/// <summary>
		/// Parses the stored relevant data and rejects it on a tax id mismatch. It then either
		/// authorizes at once, or queries the service and branches on a good response, a malformed
		/// response or a failed call.
		/// </summary>
		protected void S111( )
		{
			/* 'DADOS.RELEVANTES' Routine */
			GXt_SdtDadosRelevantes5 = AV27DadosRelevantes;
			// plic006 parses the stored text into AV27DadosRelevantes, whose CNPJ is compared with
			// the trimmed, 12-digit padded RUC.
			new plic006(context ).execute(  AV22EmpDadRelevantes, out  GXt_SdtDadosRelevantes5) ;
			AV27DadosRelevantes = GXt_SdtDadosRelevantes5;
			if ( StringUtil.StrCmp(StringUtil.Trim( AV18EmpRuc), AV27DadosRelevantes.gxTpr_Cnpj) != 0 )
			{
				AV39ErrorCode = 510;
				GXt_char4 = AV53ErrorDsc;
				new pcfe025(context ).execute(  AV39ErrorCode,  0L, out  GXt_char4) ;
				AV53ErrorDsc = GXt_char4;
				AV52LogTipo = 1;
				/* Execute user subroutine: 'LOGS' */
				S121 ();
				if ( returnInSub )
				{
					if (returnInSub) return;
				}
				// Setting returnInSub tells executePrivate to close cursor 0 and stop.
				returnInSub = true;
				if (true) return;
			}
			AV28DataUltReq = AV27DadosRelevantes.gxTpr_Lastdate;
			// Gx_date is set to today in initialize. Example: a last request 35 days ago gives 35
			// >= 30, so the service is queried; 10 days skips the call and authorizes with code
			// 100.
			AV29Dias = (short)(DateTimeUtil.DDiff( Gx_date, AV28DataUltReq));
			if ( AV29Dias >= AV66DiasEntreCadaConsultaLicenca )
			{
				AV30SolicitaStatusItem = new SdtPRD020SolStatusLicenca_SolStatusLicencaItem(context);
				AV30SolicitaStatusItem.gxTpr_Customerid = AV23EmpNfeChaLicenca;
				AV30SolicitaStatusItem.gxTpr_Licenseid = AV24EmpLicenca;
				AV30SolicitaStatusItem.gxTpr_Machinename = GXUtil.WrkSt( context);
				AV30SolicitaStatusItem.gxTpr_Username = GXUtil.UserId( "", context, pr_default);
				// The request holds a single item built from the customer key, the license id, the
				// workstation and the user.
				AV31SolicitaStatus.Add(AV30SolicitaStatusItem, 0);
				// plic001 is called with "Consulta" and fills AV51BaseUrl while receiving the
				// client by ref; plic010 then turns the request collection into the SOAP text.
				new plic001(context ).execute( "Consulta", out  AV51BaseUrl, ref  AV45HTTPClient) ;
				new plic010(context ).execute(  AV31SolicitaStatus, out  AV44SOAP) ;
				// The SOAP text is written raw into the client's request body before the POST is
				// sent to the base URL.
				AV43XMLwriter.OpenRequest(AV45HTTPClient);
				AV43XMLwriter.WriteRawText(AV44SOAP);
				AV43XMLwriter.Close();
				AV45HTTPClient.Execute("POST",AV51BaseUrl);
				AV46SOAPRetorno = AV45HTTPClient.ToString();
				// Both the HTTP error code and the context's SOAP error must be zero; anything
				// else goes to the outage branch.
				if ( ( AV45HTTPClient.ErrCode == 0 ) && ( context.GetSoapErr() == 0 ) )
				{
					// Example: an opening tag at 100 and a closing tag at 400 give PosFim 400 + 23
					// = 423 and a slice length of 323 that covers the whole element.
					AV48PosIni = StringUtil.StringSearch( AV46SOAPRetorno, "<Retornostatuslicenca", 1);
					AV49PosFim = (int)(StringUtil.StringSearch( AV46SOAPRetorno, "</Retornostatuslicenca>", 1)+StringUtil.Len( "</Retornostatuslicenca>"));
					// A missing closing tag makes PosFim equal 0 plus the tag length, so requiring
					// more than the length proves the tag was found.
					if ( ( AV48PosIni != 0 ) && ( AV49PosFim > StringUtil.Len( "</Retornostatuslicenca>") ) )
					{
						AV50Tamanho = AV49PosFim - AV48PosIni;
						AV46SOAPRetorno = StringUtil.Substring( AV46SOAPRetorno, AV48PosIni, AV50Tamanho);
						// Only the cut-out element is parsed, using the root name
						// "PRD020RetornoSolStatus" and the "MGT-SGN" namespace.
						AV32RetornoSolStatus.FromXml(AV46SOAPRetorno, null, "PRD020RetornoSolStatus", "MGT-SGN");
						/* Execute user subroutine: 'RETORNO.SOLICITAÇÃO' */
						S131 ();
						if ( returnInSub )
						{
							if (returnInSub) return;
						}
						// S131 sets AV61StatusLicenca only while it updates company rows. If it
						// stayed 0, the status text is read again from the first row of cursor 1
						// and passed through plic012 once more.
						if ( 0 == AV61StatusLicenca )
						{
							/* Using cursor P00423 */
							pr_default.execute(1, new Object[] {AV36EmpCodigo});
							while ( (pr_default.getStatus(1) != 101) )
							{
								A169ProCodigo = P00423_A169ProCodigo[0] ;
								A1EmpCodigo = P00423_A1EmpCodigo[0] ;
								A1435EmpStatusLicenca = P00423_A1435EmpStatusLicenca[0] ;
								AV63EmpStatusLicenca = A1435EmpStatusLicenca;
								/* Exiting from a For First loop. */
								if (true) break;
							}
							pr_default.close(1);
							if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV63EmpStatusLicenca)) )
							{
								new plic012(context ).execute(  AV36EmpCodigo,  AV63EmpStatusLicenca, out  AV61StatusLicenca, out  AV64isLicencaValida) ;
							}
						}
						// Status 3 authorizes with code 100; any other status gives 508, with the
						// license status id, its text and AV40ErrDesc appended to the description.
						if ( AV61StatusLicenca == 3 )
						{
							AV34Autorizado = "S";
							AV39ErrorCode = 100;
						}
						else
						{
							AV39ErrorCode = 508;
							GXt_char4 = AV53ErrorDsc;
							new pcfe025(context ).execute(  AV39ErrorCode,  0L, out  GXt_char4) ;
							AV53ErrorDsc = GXt_char4;
							AV53ErrorDsc = AV53ErrorDsc + StringUtil.Trim( StringUtil.Str( (decimal)(AV19Licenca.gxTpr_Statusid), 1, 0)) + " - " + StringUtil.Trim( AV19Licenca.gxTpr_Statuslicenca) + " [" + AV40ErrDesc + "]";
							AV52LogTipo = 2;
							/* Execute user subroutine: 'LOGS' */
							S121 ();
							if ( returnInSub )
							{
								if (returnInSub) return;
							}
						}
					}
					else
					{
						// A response without the expected element gives code 800 and log type 1,
						// and Autorizado stays "N".
						AV39ErrorCode = 800;
						GXt_char4 = AV53ErrorDsc;
						new pcfe025(context ).execute(  AV39ErrorCode,  0L, out  GXt_char4) ;
						AV53ErrorDsc = GXt_char4 + "[Error en el tratamiento de la respuesta de la solicitud de licencia.]";
						AV52LogTipo = 1;
						/* Execute user subroutine: 'LOGS' */
						S121 ();
						if ( returnInSub )
						{
							if (returnInSub) return;
						}
					}
					/* 'RETIRA.INDISPONIBILIDADE' */
					if ( ! ( DateTime.MinValue == AV57ParBMSDtaHraErro ) )
					{
						// When an outage time had been stored before this successful call, pnuc308
						// is checked. A false result sends a notification with code 301 and calls
						// pcfe120 with a collection holding 250.
						if ( ! new pnuc308(context).executeUdp() )
						{
							AV59SDTCreaNotificacion.gxTpr_Notificaciones.Clear();
							AV39ErrorCode = 301;
							GXt_char4 = AV53ErrorDsc;
							new pcfe025(context ).execute(  AV39ErrorCode,  0L, out  GXt_char4) ;
							AV53ErrorDsc = GXt_char4;
							AV60SDTCreaNotificacion_Notificacion = new SdtSDTCreaNotificacion_Notificacion(context);
							AV60SDTCreaNotificacion_Notificacion.gxTpr_Notaccion = 5;
							AV60SDTCreaNotificacion_Notificacion.gxTpr_Notcodigo = AV39ErrorCode;
							AV60SDTCreaNotificacion_Notificacion.gxTpr_Notdescripcion = AV53ErrorDsc;
							AV59SDTCreaNotificacion.gxTpr_Notificaciones.Add(AV60SDTCreaNotificacion_Notificacion, 0);
							new pnuc025(context ).execute(  AV59SDTCreaNotificacion) ;
							AV69NotCodigoCollection.Clear();
							AV69NotCodigoCollection.Add(250, 0);
							AV70EmptyCFETipo = 0;
							AV71EmptyDate = DateTime.MinValue;
							new pcfe120(context ).execute(  "",  0L,  AV70EmptyCFETipo,  "",  0,  5,  0L,  AV69NotCodigoCollection,  AV71EmptyDate) ;
						}
					}
				}
				else
				{
					// Failed call: the current time comes from pnuc140 and is kept with its time
					// part.
					GXt_dtime1 = AV55Now;
					new pnuc140(context ).execute( out  GXt_dtime1) ;
					AV55Now = GXt_dtime1;
					// Only the first failure writes an outage time; if one is already stored it is
					// kept, and the response text is left out of the description.
					if ( DateTime.MinValue == AV57ParBMSDtaHraErro )
					{
						/* Using cursor P00424 */
						pr_default.execute(2);
						// This updates every parameter row in GALRORIO, not just one. The same
						// outage time is written to each row.
						while ( (pr_default.getStatus(2) != 101) )
						{
							A995ParExpLimite = P00424_A995ParExpLimite[0] ;
							n995ParExpLimite = P00424_n995ParExpLimite[0] ;
							A834ParProxy = P00424_A834ParProxy[0] ;
							A1436ParBMSDtaHraErro = P00424_A1436ParBMSDtaHraErro[0] ;
							n1436ParBMSDtaHraErro = P00424_n1436ParBMSDtaHraErro[0] ;
							A224ParCodigo = P00424_A224ParCodigo[0] ;
							// Each parameter row gets AV55Now with its null flag cleared before
							// cursor 3 writes it back by ParCodigo.
							A1436ParBMSDtaHraErro = AV55Now;
							n1436ParBMSDtaHraErro = false;
							/* Using cursor P00425 */
							pr_default.execute(3, new Object[] {n1436ParBMSDtaHraErro, A1436ParBMSDtaHraErro, A224ParCodigo});
							pr_default.close(3);
							// Marks GALRORIO as changed in the smart cache so that later reads see
							// the new time.
							dsDefault.SmartCacheProvider.SetUpdated("GALRORIO") ;
							pr_default.readNext(2);
						}
						pr_default.close(2);
						AV39ErrorCode = 250;
						GXt_char4 = AV53ErrorDsc;
						new pcfe025(context ).execute(  AV39ErrorCode,  0L, out  GXt_char4) ;
						AV53ErrorDsc = GXt_char4;
						// The text from pcfe025 serves as a format pattern: its first placeholder
						// receives "3" and the rest are filled with empty strings.
						AV53ErrorDsc = StringUtil.Format( AV53ErrorDsc, StringUtil.Str( (decimal)(3), 1, 0), "", "", "", "", "", "", "", "");
						if ( ! new pnuc308(context).executeUdp() )
						{
							AV59SDTCreaNotificacion.gxTpr_Notificaciones.Clear();
							AV60SDTCreaNotificacion_Notificacion = new SdtSDTCreaNotificacion_Notificacion(context);
							AV60SDTCreaNotificacion_Notificacion.gxTpr_Notaccion = 5;
							AV60SDTCreaNotificacion_Notificacion.gxTpr_Notcodigo = AV39ErrorCode;
							AV60SDTCreaNotificacion_Notificacion.gxTpr_Notdescripcion = AV53ErrorDsc;
							AV59SDTCreaNotificacion.gxTpr_Notificaciones.Add(AV60SDTCreaNotificacion_Notificacion, 0);
							new pnuc025(context ).execute(  AV59SDTCreaNotificacion) ;
						}
						// A SOAP error is appended to the response text as its number, padded to
						// 10 places, followed by its message.
						if ( context.GetSoapErr() != 0 )
						{
							AV46SOAPRetorno = AV46SOAPRetorno + " Error SOAP: " + StringUtil.Str( (decimal)(context.GetSoapErr()), 10, 0) + " - " + context.GetSoapErrMsg();
						}
					}
					else
					{
						AV46SOAPRetorno = "";
					}
					GXt_int6 = AV58AuxDias;
					// pnuc107 produces AuxDias from the current time and AV57ParBMSDtaHraErro; a
					// value up to 3 authorizes and anything higher denies.
					new pnuc107(context ).execute(  AV55Now,  AV57ParBMSDtaHraErro, out  GXt_int6) ;
					AV58AuxDias = GXt_int6;
					if ( AV58AuxDias <= 3 )
					{
						AV34Autorizado = "S";
					}
					else
					{
						AV34Autorizado = "N";
					}
					// Code 801 is reported whether or not the company was authorized, with the
					// response text and the HTTP error description appended.
					AV39ErrorCode = 801;
					GXt_char4 = AV53ErrorDsc;
					new pcfe025(context ).execute(  AV39ErrorCode,  0L, out  GXt_char4) ;
					AV53ErrorDsc = GXt_char4;
					AV53ErrorDsc = AV53ErrorDsc + " [" + AV46SOAPRetorno + "] " + AV45HTTPClient.ErrDescription;
					AV52LogTipo = 1;
					/* Execute user subroutine: 'LOGS' */
					S121 ();
					if ( returnInSub )
					{
						if (returnInSub) return;
					}
				}
			}
			else
			{
				// The last request is recent enough, so the company is authorized with code 100
				// without contacting the service.
				AV34Autorizado = "S";
				AV39ErrorCode = 100;
			}
		}

		/// <summary>
		/// Handles the parsed service response. An outage time on record first triggers cursor 4.
		/// Then, for each returned item that carries license info, it decodes the license, logs the
		/// item's message or rebuilds the relevant data, and rewrites the company rows.
		/// </summary>
		protected void S131( )
		{
			/* 'RETORNO.SOLICITAÇÃO' Routine */
			if ( ! ( DateTime.MinValue == AV57ParBMSDtaHraErro ) )
			{
				/* Using cursor P00427 */
				pr_default.execute(4);
				// Cursor 4 runs without parameters after a successful call that followed an
				// outage, and GALRORIO is then marked as changed.
				pr_default.close(4);
				dsDefault.SmartCacheProvider.SetUpdated("GALRORIO") ;
			}
			AV80GXV1 = 1;
			// The collection is walked with a 1-based index running up to Count.
			while ( AV80GXV1 <= AV32RetornoSolStatus.Count )
			{
				AV37RetornoSolStatusItem = ((SdtPRD020RetornoSolStatus_RetornoSolStatusItem)AV32RetornoSolStatus.Item(AV80GXV1));
				// The customer id from each item replaces the stored key and is used to decode
				// that item's license.
				AV23EmpNfeChaLicenca = AV37RetornoSolStatusItem.gxTpr_Customerid;
				if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV37RetornoSolStatusItem.gxTpr_Licenseinfo)) )
				{
					GXt_SdtDadosLicenca3 = AV19Licenca;
					new plic008(context ).execute(  AV37RetornoSolStatusItem.gxTpr_Licenseinfo,  AV23EmpNfeChaLicenca, out  GXt_SdtDadosLicenca3) ;
					AV19Licenca = GXt_SdtDadosLicenca3;
					// AV18EmpRuc now takes the CNPJ from the decoded license, trimmed but not
					// padded.
					AV18EmpRuc = StringUtil.Trim( AV19Licenca.gxTpr_Cnpj);
					if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV37RetornoSolStatusItem.gxTpr_Mensagem)) )
					{
						// A non-empty message gives code 505, logged with type 2. The relevant
						// data is not rebuilt, so AV38ProDadRelevantes keeps its earlier value.
						AV39ErrorCode = 505;
						AV53ErrorDsc = AV37RetornoSolStatusItem.gxTpr_Mensagem;
						AV52LogTipo = 2;
						/* Execute user subroutine: 'LOGS' */
						S121 ();
						if ( returnInSub )
						{
							if (returnInSub) return;
						}
					}
					else
					{
						// Writing today as the last date restarts the 30-day count that S111
						// checks on a later run, once plic007 has turned the object into text.
						AV27DadosRelevantes.gxTpr_Cnpj = StringUtil.Trim( AV18EmpRuc);
						AV27DadosRelevantes.gxTpr_Coddgisucursal = AV41EmpCodDGISucursal;
						AV27DadosRelevantes.gxTpr_Lastdate = DateTimeUtil.Today( context);
						AV27DadosRelevantes.gxTpr_Partnerid = AV19Licenca.gxTpr_Idparceiro;
						AV27DadosRelevantes.gxTpr_Productid = AV19Licenca.gxTpr_Idproduto;
						if ( ! ( DateTime.MinValue == AV27DadosRelevantes.gxTpr_Requestdate ) )
						{
							AV27DadosRelevantes.gxTpr_Requestdate = DateTimeUtil.Today( context);
						}
						// The user id and workstation are filled in only when no person name is
						// stored yet.
						if ( String.IsNullOrEmpty(StringUtil.RTrim( AV27DadosRelevantes.gxTpr_Personname)) )
						{
							AV27DadosRelevantes.gxTpr_Personname = GXUtil.UserId( "", context, pr_default);
							AV27DadosRelevantes.gxTpr_Personemail = GXUtil.WrkSt( context);
						}
						GXt_char4 = AV38ProDadRelevantes;
						new plic007(context ).execute(  AV27DadosRelevantes, out  GXt_char4) ;
						AV38ProDadRelevantes = GXt_char4;
					}
					/* Using cursor P00428 */
					pr_default.execute(5, new Object[] {AV36EmpCodigo});
					// Cursor 5 walks the company rows for the code, using the P00427 buffers bound
					// at that cursor's position in initialize.
					while ( (pr_default.getStatus(5) != 101) )
					{
						A1EmpCodigo = P00427_A1EmpCodigo[0] ;
						A172EmpLic = P00427_A172EmpLic[0] ;
						A451EmpAmbiente = P00427_A451EmpAmbiente[0] ;
						A171EmpDadRelevantes = P00427_A171EmpDadRelevantes[0] ;
						A1549EmpDatSolLicenca = P00427_A1549EmpDatSolLicenca[0] ;
						n1549EmpDatSolLicenca = P00427_n1549EmpDatSolLicenca[0] ;
						A1435EmpStatusLicenca = P00427_A1435EmpStatusLicenca[0] ;
						A169ProCodigo = P00427_A169ProCodigo[0] ;
						A172EmpLic = AV37RetornoSolStatusItem.gxTpr_Licenseinfo;
						A451EmpAmbiente = AV19Licenca.gxTpr_Ambiente;
						// Empty serialized data leaves the stored relevant data as it was.
						if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV38ProDadRelevantes)) )
						{
							A171EmpDadRelevantes = AV38ProDadRelevantes;
						}
						// The status comes from the decoded license, and plic011 produces the
						// stored status text from the company, the request date and that status.
						AV61StatusLicenca = AV19Licenca.gxTpr_Statusid;
						GXt_char4 = A1435EmpStatusLicenca;
						new plic011(context ).execute(  A1EmpCodigo,  A1549EmpDatSolLicenca,  AV61StatusLicenca, out  GXt_char4) ;
						A1435EmpStatusLicenca = GXt_char4;
						/* Using cursor P00429 */
						pr_default.execute(6, new Object[] {  A172EmpLic,  A451EmpAmbiente,  A171EmpDadRelevantes,  A1435EmpStatusLicenca,  A1EmpCodigo,  A169ProCodigo});
						pr_default.close(6);
						// Each rewritten row marks TNUC007Produtos as changed in the smart cache.
						dsDefault.SmartCacheProvider.SetUpdated("TNUC007Produtos") ;
						pr_default.readNext(5);
					}
					pr_default.close(5);
				}
				else
				{
					// Items without license info only keep their message, which later feeds the
					// 508 description.
					AV40ErrDesc = AV37RetornoSolStatusItem.gxTpr_Mensagem;
				}
				AV80GXV1 = (int)(AV80GXV1+1);
			}
		}

		/// <summary>
		/// Reads every parameter row; when there are several, the last row read decides
		/// AV57ParBMSDtaHraErro.
		/// </summary>
		protected void S141( )
		{
			/* 'INITIAL' Routine */
			/* Using cursor P004211 */
			pr_default.execute(7);
			while ( (pr_default.getStatus(7) != 101) )
			{
				A995ParExpLimite = P00429_A995ParExpLimite[0] ;
				n995ParExpLimite = P00429_n995ParExpLimite[0] ;
				A834ParProxy = P00429_A834ParProxy[0] ;
				A1436ParBMSDtaHraErro = P00429_A1436ParBMSDtaHraErro[0] ;
				n1436ParBMSDtaHraErro = P00429_n1436ParBMSDtaHraErro[0] ;
				A224ParCodigo = P00429_A224ParCodigo[0] ;
				// A null outage column maps to DateTime.MinValue, the "no outage" marker that S111
				// and S131 test.
				if ( P00429_n1436ParBMSDtaHraErro[0] )
				{
					AV57ParBMSDtaHraErro = (DateTime)(DateTime.MinValue);
					AV68isTeveErroRecenteBMS = false;
				}
				else
				{
					AV57ParBMSDtaHraErro = A1436ParBMSDtaHraErro;
					AV68isTeveErroRecenteBMS = true;
				}
				pr_default.readNext(7);
			}
			pr_default.close(7);
		}

		/// <summary>
		/// Writes one log entry through plog004 with the company, the fixed value 13, the code, the
		/// description, the program name and the log type.
		/// </summary>
		protected void S121( )
		{
			/* 'LOGS' Routine */
			new plog004(context ).execute(  AV36EmpCodigo,  13,  AV39ErrorCode,  AV53ErrorDsc,  AV83Pgmname,  AV52LogTipo) ;
		}

		/// <summary>
		/// Commits before the cursors are closed; connections are closed only for a standalone
		/// instance.
		/// </summary>
		public override void cleanup( )
		{
			context.CommitDataStores("plic004",pr_default);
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
		/// Must run before executePrivate: it allocates the cursor buffers, builds pr_default and
		/// sets Gx_date to today for the age check in S111.
		/// </summary>
		public override void initialize( )
		{
			AV72dataHoje = DateTime.MinValue;
			scmdbuf = "";
			P00422_A1EmpCodigo = new long[1] ;
			P00422_A172EmpLic = new string[] {""} ;
			P00422_A170EmpChvCript = new string[] {""} ;
			P00422_A156EmpRuc = new string[] {""} ;
			P00422_A2EmpNomComercial = new string[] {""} ;
			P00422_A451EmpAmbiente = new short[1] ;
			P00422_A171EmpDadRelevantes = new string[] {""} ;
			P00422_A1435EmpStatusLicenca = new string[] {""} ;
			P00422_A169ProCodigo = new long[1] ;
			A172EmpLic = "";
			A170EmpChvCript = "";
			A156EmpRuc = "";
			A2EmpNomComercial = "";
			A171EmpDadRelevantes = "";
			A1435EmpStatusLicenca = "";
			AV24EmpLicenca = "";
			AV23EmpNfeChaLicenca = "";
			AV18EmpRuc = "";
			AV21EmpNome = "";
			AV22EmpDadRelevantes = "";
			AV63EmpStatusLicenca = "";
			AV19Licenca = new SdtDadosLicenca(context);
			AV25EmpRucLicenca = "";
			AV27DadosRelevantes = new SdtDadosRelevantes(context);
			GXt_SdtDadosRelevantes5 = new SdtDadosRelevantes(context);
			AV28DataUltReq = DateTime.MinValue;
			Gx_date = DateTime.MinValue;
			AV30SolicitaStatusItem = new SdtPRD020SolStatusLicenca_SolStatusLicencaItem(context);
			AV31SolicitaStatus = new GXBaseCollection<SdtPRD020SolStatusLicenca_SolStatusLicencaItem>( context, "SolStatusLicencaItem", "MGT-SGN");
			AV51BaseUrl = "";
			AV45HTTPClient = new GxHttpClient( context);
			AV44SOAP = "";
			AV43XMLwriter = new GXXMLWriter(context.GetPhysicalPath());
			AV46SOAPRetorno = "";
			AV32RetornoSolStatus = new GXBaseCollection<SdtPRD020RetornoSolStatus_RetornoSolStatusItem>( context, "RetornoSolStatusItem", "MGT-SGN");
			P00423_A169ProCodigo = new long[1] ;
			P00423_A1EmpCodigo = new long[1] ;
			P00423_A1435EmpStatusLicenca = new string[] {""} ;
			AV40ErrDesc = "";
			AV57ParBMSDtaHraErro = (DateTime)(DateTime.MinValue);
			AV59SDTCreaNotificacion = new SdtSDTCreaNotificacion(context);
			AV60SDTCreaNotificacion_Notificacion = new SdtSDTCreaNotificacion_Notificacion(context);
			AV69NotCodigoCollection = new GxSimpleCollection<short>();
			AV71EmptyDate = DateTime.MinValue;
			AV55Now = (DateTime)(DateTime.MinValue);
			GXt_dtime1 = (DateTime)(DateTime.MinValue);
			P00424_A995ParExpLimite = new int[1] ;
			P00424_n995ParExpLimite = new bool[] {false} ;
			P00424_A834ParProxy = new string[] {""} ;
			P00424_A1436ParBMSDtaHraErro = new DateTime[] {DateTime.MinValue} ;
			P00424_n1436ParBMSDtaHraErro = new bool[] {false} ;
			P00424_A224ParCodigo = new long[1] ;
			A834ParProxy = "";
			A1436ParBMSDtaHraErro = (DateTime)(DateTime.MinValue);
			AV37RetornoSolStatusItem = new SdtPRD020RetornoSolStatus_RetornoSolStatusItem(context);
			GXt_SdtDadosLicenca3 = new SdtDadosLicenca(context);
			AV38ProDadRelevantes = "";
			P00427_A1EmpCodigo = new long[1] ;
			P00427_A172EmpLic = new string[] {""} ;
			P00427_A451EmpAmbiente = new short[1] ;
			P00427_A171EmpDadRelevantes = new string[] {""} ;
			P00427_A1549EmpDatSolLicenca = new DateTime[] {DateTime.MinValue} ;
			P00427_n1549EmpDatSolLicenca = new bool[] {false} ;
			P00427_A1435EmpStatusLicenca = new string[] {""} ;
			P00427_A169ProCodigo = new long[1] ;
			A1549EmpDatSolLicenca = DateTime.MinValue;
			GXt_char4 = "";
			P00429_A995ParExpLimite = new int[1] ;
			P00429_n995ParExpLimite = new bool[] {false} ;
			P00429_A834ParProxy = new string[] {""} ;
			P00429_A1436ParBMSDtaHraErro = new DateTime[] {DateTime.MinValue} ;
			P00429_n1436ParBMSDtaHraErro = new bool[] {false} ;
			P00429_A224ParCodigo = new long[1] ;
			AV83Pgmname = "";
			// The buffer groups are bound by position to cursor indexes 0 through 7, so reordering
			// them breaks the reads. Indexes 3, 4 and 6 return no columns.
			pr_default = new DataStoreProvider(context, new plic004__default(),
				new Object[][] {
					new Object[] {
					P00422_A1EmpCodigo, P00422_A172EmpLic, P00422_A170EmpChvCript, P00422_A156EmpRuc, P00422_A2EmpNomComercial, P00422_A451EmpAmbiente, P00422_A171EmpDadRelevantes, P00422_A1435EmpStatusLicenca, P00422_A169ProCodigo
					}
					, new Object[] {
					P00423_A169ProCodigo, P00423_A1EmpCodigo, P00423_A1435EmpStatusLicenca
					}
					, new Object[] {
					P00424_A995ParExpLimite, P00424_n995ParExpLimite, P00424_A834ParProxy, P00424_A1436ParBMSDtaHraErro, P00424_n1436ParBMSDtaHraErro, P00424_A224ParCodigo
					}
					, new Object[] {
					}
					, new Object[] {
					}
					, new Object[] {
					P00427_A1EmpCodigo, P00427_A172EmpLic, P00427_A451EmpAmbiente, P00427_A171EmpDadRelevantes, P00427_A1549EmpDatSolLicenca, P00427_n1549EmpDatSolLicenca, P00427_A1435EmpStatusLicenca, P00427_A169ProCodigo
					}
					, new Object[] {
					}
					, new Object[] {
					P00429_A995ParExpLimite, P00429_n995ParExpLimite, P00429_A834ParProxy, P00429_A1436ParBMSDtaHraErro, P00429_n1436ParBMSDtaHraErro, P00429_A224ParCodigo
					}
				}
			);
			AV83Pgmname = "PLIC004";
			Gx_date = DateTimeUtil.Today( context);
			/* GeneXus formulas. */
			AV83Pgmname = "PLIC004";
			Gx_date = DateTimeUtil.Today( context);
			context.Gx_err = 0;
		}

		private short AV52LogTipo ;
		private short AV39ErrorCode ;
		private short AV66DiasEntreCadaConsultaLicenca ;
		private short AV75GXLvl20 ;
		private short A451EmpAmbiente ;
		private short AV20EmpAmbiente ;
		private short AV41EmpCodDGISucursal ;
		private short GXt_int2 ;
		private short AV61StatusLicenca ;
		private short AV42LicencaEmpCodDGISucursal ;
		private short AV29Dias ;
		private short AV70EmptyCFETipo ;
		private int AV48PosIni ;
		private int AV49PosFim ;
		private int AV50Tamanho ;
		private int A995ParExpLimite ;
		private int AV80GXV1 ;
		private long AV36EmpCodigo ;
		private long A1EmpCodigo ;
		private long A169ProCodigo ;
		private long A224ParCodigo ;
		private long AV58AuxDias ;
		private long GXt_int6 ;
		private string scmdbuf ;
		private string A170EmpChvCript ;
		private string A156EmpRuc ;
		private string AV23EmpNfeChaLicenca ;
		private string AV18EmpRuc ;
		private string AV25EmpRucLicenca ;
		private string GXt_char4 ;
		private string AV83Pgmname ;
		/// <summary>
		/// DateTime.MinValue means that no outage time is stored.
		/// </summary>
		private DateTime AV57ParBMSDtaHraErro ;
		private DateTime AV55Now ;
		private DateTime GXt_dtime1 ;
		private DateTime A1436ParBMSDtaHraErro ;
		private DateTime A1549EmpDatSolLicenca ;
		private DateTime AV72dataHoje ;
		private DateTime AV28DataUltReq ;
		private DateTime Gx_date ;
		private DateTime AV71EmptyDate ;
		/// <summary>
		/// Set only by S111's tax id failure; the callers test it to stop the run.
		/// </summary>
		private bool returnInSub ;
		private bool AV64isLicencaValida ;
		private bool n995ParExpLimite ;
		private bool n1436ParBMSDtaHraErro ;
		private bool n1549EmpDatSolLicenca ;
		private bool AV68isTeveErroRecenteBMS ;
		private string AV44SOAP ;
		private string AV46SOAPRetorno ;
		private string AV53ErrorDsc ;
		/// <summary>
		/// "S" authorizes and "N" denies; executePrivate starts at "N".
		/// </summary>
		private string AV34Autorizado ;
		private string A172EmpLic ;
		private string A2EmpNomComercial ;
		private string A171EmpDadRelevantes ;
		private string A1435EmpStatusLicenca ;
		private string AV24EmpLicenca ;
		private string AV21EmpNome ;
		private string AV22EmpDadRelevantes ;
		private string AV63EmpStatusLicenca ;
		private string AV51BaseUrl ;
		private string AV40ErrDesc ;
		private string A834ParProxy ;
		private string AV38ProDadRelevantes ;
		private GxSimpleCollection<short> AV69NotCodigoCollection ;
		private IGxDataStore dsDefault ;
		private IDataStoreProvider pr_default ;
		private long[] P00422_A1EmpCodigo ;
		private string[] P00422_A172EmpLic ;
		private string[] P00422_A170EmpChvCript ;
		private string[] P00422_A156EmpRuc ;
		private string[] P00422_A2EmpNomComercial ;
		private short[] P00422_A451EmpAmbiente ;
		private string[] P00422_A171EmpDadRelevantes ;
		private string[] P00422_A1435EmpStatusLicenca ;
		private long[] P00422_A169ProCodigo ;
		private long[] P00423_A169ProCodigo ;
		private long[] P00423_A1EmpCodigo ;
		private string[] P00423_A1435EmpStatusLicenca ;
		private int[] P00424_A995ParExpLimite ;
		private bool[] P00424_n995ParExpLimite ;
		private string[] P00424_A834ParProxy ;
		private DateTime[] P00424_A1436ParBMSDtaHraErro ;
		private bool[] P00424_n1436ParBMSDtaHraErro ;
		private long[] P00424_A224ParCodigo ;
		private long[] P00427_A1EmpCodigo ;
		private string[] P00427_A172EmpLic ;
		private short[] P00427_A451EmpAmbiente ;
		private string[] P00427_A171EmpDadRelevantes ;
		private DateTime[] P00427_A1549EmpDatSolLicenca ;
		private bool[] P00427_n1549EmpDatSolLicenca ;
		private string[] P00427_A1435EmpStatusLicenca ;
		private long[] P00427_A169ProCodigo ;
		private int[] P00429_A995ParExpLimite ;
		private bool[] P00429_n995ParExpLimite ;
		private string[] P00429_A834ParProxy ;
		private DateTime[] P00429_A1436ParBMSDtaHraErro ;
		private bool[] P00429_n1436ParBMSDtaHraErro ;
		private long[] P00429_A224ParCodigo ;
		private string aP1_Autorizado ;
		private short aP2_ErrorCode ;
		private string aP3_ErrorDsc ;
		private GXXMLWriter AV43XMLwriter ;
		private GxHttpClient AV45HTTPClient ;
		private GXBaseCollection<SdtPRD020RetornoSolStatus_RetornoSolStatusItem> AV32RetornoSolStatus ;
		private GXBaseCollection<SdtPRD020SolStatusLicenca_SolStatusLicencaItem> AV31SolicitaStatus ;
		private SdtSDTCreaNotificacion AV59SDTCreaNotificacion ;
		private SdtSDTCreaNotificacion_Notificacion AV60SDTCreaNotificacion_Notificacion ;
		private SdtDadosRelevantes AV27DadosRelevantes ;
		private SdtDadosRelevantes GXt_SdtDadosRelevantes5 ;
		private SdtDadosLicenca AV19Licenca ;
		private SdtDadosLicenca GXt_SdtDadosLicenca3 ;
		private SdtPRD020RetornoSolStatus_RetornoSolStatusItem AV37RetornoSolStatusItem ;
		private SdtPRD020SolStatusLicenca_SolStatusLicencaItem AV30SolicitaStatusItem ;
	}

}
