/*
 * Applies a license request to the license history. It unpacks the request structure and looks up
 * the lowest sequence for the new partner key and for the former one. It also reads the day limits
 * from the first parameter row. It then picks one routine by the action code. Each routine may
 * call pnuc433 or pnuc434 for a license sequence and, when that call reports code 0, passes it to
 * pnuc435. All state lives in instance fields, so initialize must run before executePrivate, and
 * S111 before any action routine.
 */
using System;
using System.Data;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.Application;
namespace GeneXus.Programs
{
	/// <summary>
	/// One instance serves one request: execute overwrites every input field, and the results are
	/// read back from fields.
	/// </summary>
	public class pnuc431 : GXProcedure
	{
		/// <summary>
		/// Standalone constructor: it builds its own context and loads the data stores, and marks
		/// the instance as main so cleanup also closes the connections.
		/// </summary>
		public pnuc431( )
		{
			context = new GxContext( ) ;
			DataStoreUtil.LoadDataStores( context);
			dsDefault = context.GetDataStore("Default");
			IsMain = true;
			context.SetDefaultTheme("Blank");
		}

		/// <summary>
		/// Constructor for a call from another procedure: it shares the caller's context, so
		/// cleanup leaves that context's connections open.
		/// </summary>
		public pnuc431( IGxContext context )
		{
			this.context = context;
			IsMain = false;
			dsDefault = context.GetDataStore("Default");
		}

		public void release( )
		{
		}

		/// <summary>
		/// Synchronous entry point. The outputs start as 0 and an empty string, so an action code
		/// outside 2 to 7, or a routine whose conditions fail, returns code 0 with no description.
		/// </summary>
		public void execute( SdtSDTSolicitacionLicencia aP0_SDTSolicitacionLicencia ,
							 bool aP1_OrigemPersistencia ,
							 long aP2_LisHistSecuencial ,
							 out short aP3_ErrorCode ,
							 out string aP4_ErrorDsc )
		{
			this.AV9SDTSolicitacionLicencia = aP0_SDTSolicitacionLicencia;
			this.AV41OrigemPersistencia = aP1_OrigemPersistencia;
			this.AV31LisHistSecuencial = aP2_LisHistSecuencial;
			this.AV10ErrorCode = 0 ;
			this.AV11ErrorDsc = "" ;
			// initialize must come first: it resets the fields, sets the default day limits and
			// creates pr_default, which the cursors in S111 need.
			initialize();
			executePrivate();
			aP3_ErrorCode=this.AV10ErrorCode;
			aP4_ErrorDsc=this.AV11ErrorDsc;
		}

		/// <summary>
		/// Same call as execute, but the description is the return value; the description out
		/// parameter is discarded into the aP4_ErrorDsc field.
		/// </summary>
		public string executeUdp( SdtSDTSolicitacionLicencia aP0_SDTSolicitacionLicencia ,
								  bool aP1_OrigemPersistencia ,
								  long aP2_LisHistSecuencial ,
								  out short aP3_ErrorCode )
		{
			execute(aP0_SDTSolicitacionLicencia, aP1_OrigemPersistencia, aP2_LisHistSecuencial, out aP3_ErrorCode, out aP4_ErrorDsc );
			return AV11ErrorDsc ;
		}

		/// <summary>
		/// Queues the work on a thread pool thread with a fresh instance that has its own context,
		/// and returns at once. The out values are this instance's fields at that moment, not the
		/// results of the queued run.
		/// </summary>
		public void executeSubmit( SdtSDTSolicitacionLicencia aP0_SDTSolicitacionLicencia ,
								   bool aP1_OrigemPersistencia ,
								   long aP2_LisHistSecuencial ,
								   out short aP3_ErrorCode ,
								   out string aP4_ErrorDsc )
		{
			pnuc431 objpnuc431;
			objpnuc431 = new pnuc431();
			objpnuc431.AV9SDTSolicitacionLicencia = aP0_SDTSolicitacionLicencia;
			objpnuc431.AV41OrigemPersistencia = aP1_OrigemPersistencia;
			objpnuc431.AV31LisHistSecuencial = aP2_LisHistSecuencial;
			objpnuc431.AV10ErrorCode = 0 ;
			objpnuc431.AV11ErrorDsc = "" ;
			// The caller's context is handed to the new context before initialize builds the
			// cursors on it.
			objpnuc431.context.SetSubmitInitialConfig(context);
			objpnuc431.initialize();
			// The new instance is the state object that executePrivateCatch casts back and runs.
			System.Threading.ThreadPool.QueueUserWorkItem( GXProcedure.PropagateCulture( new System.Threading.WaitCallback( executePrivateCatch ) ), objpnuc431);
			aP3_ErrorCode=this.AV10ErrorCode;
			aP4_ErrorDsc=this.AV11ErrorDsc;
		}

		/// <summary>
		/// Background entry: an exception escaping executePrivate is written to the event log and
		/// then rethrown.
		/// </summary>
		private void executePrivateCatch( Object stateInfo )
		{
			try
			{
				((pnuc431)stateInfo).executePrivate();
			}
			catch (Exception e)
			{
				GXUtil.SaveToEventLog("Upgrades for Versão 1.70.0.0 -", e);
				throw;
			}
		}

		/// <summary>
		/// Body shared by both entry points: S111 reads the request, then AV19Accion selects one
		/// routine: 2 INCLUSAO, 3 EXCLUSAO, 4 ALTERACAO, 5 CAMBIOMODCOM, 6 ACTIVACION, 7
		/// INACTIVACION.
		/// </summary>
		void executePrivate( )
		{
			/* GeneXus formulas. */
			try
			{
				// The helper-result fields are cleared along with the outputs, so values from an
				// earlier run of the same instance do not carry over.
				AV10ErrorCode = 0 ;
				AV39AuxErrorCode = 0 ;
				AV11ErrorDsc = "" ;
				AV40AuxErrorDsc = "" ;
				/* Execute user subroutine: 'DADOS INICIAIS' */
				S111 ();
				if ( returnInSub )
				{
					this.cleanup();
					return;
				}
				// Any value outside 2 to 7 skips every routine and leaves code 0.
				if ( AV19Accion == 2 )
				{
					/* Execute user subroutine: 'INCLUSAO' */
					S121 ();
					if ( returnInSub )
					{
						this.cleanup();
						if (true) return;
					}
				}
				else if ( AV19Accion == 3 )
				{
					/* Execute user subroutine: 'EXCLUSAO' */
					S131 ();
					if ( returnInSub )
					{
						this.cleanup();
						if (true) return;
					}
				}
				else if ( AV19Accion == 4 )
				{
					/* Execute user subroutine: 'ALTERACAO' */
					S141 ();
					if ( returnInSub )
					{
						this.cleanup();
						if (true) return;
					}
				}
				else if ( AV19Accion == 5 )
				{
					/* Execute user subroutine: 'CAMBIOMODCOM' */
					S151 ();
					if ( returnInSub )
					{
						this.cleanup();
						if (true) return;
					}
				}
				else if ( AV19Accion == 6 )
				{
					/* Execute user subroutine: 'ACTIVACION' */
					S161 ();
					if ( returnInSub )
					{
						this.cleanup();
						if (true) return;
					}
				}
				else if ( AV19Accion == 7 )
				{
					/* Execute user subroutine: 'INACTIVACION' */
					S171 ();
					if ( returnInSub )
					{
						this.cleanup();
						if (true) return;
					}
				}
			}
			catch (Exception e)
			{
				// Any exception from S111, a routine or a helper ends here with code 101. The text
				// pcfe025 returns for that code is followed by the full exception text in
				// brackets: description D becomes "D [System.Exception: ...]".
				AV10ErrorCode = 101;
				GXt_char1 = AV11ErrorDsc;
				// pcfe025 receives the code and 0 and writes the description into the temporary,
				// which is copied back to AV11ErrorDsc.
				new pcfe025(context ).execute(  AV10ErrorCode,  0, out  GXt_char1) ;
				AV11ErrorDsc = GXt_char1;
				AV40AuxErrorDsc = e.ToString();
				AV11ErrorDsc = AV11ErrorDsc + " [" + AV40AuxErrorDsc + "]";
			}
			// cleanup runs both after success and after a caught exception.
			this.cleanup();
		}

		/// <summary>
		/// Copies the request's header and data into fields, then looks up the partner sequences
		/// and the day limits. From these it derives the month and year that each action routine
		/// uses.
		/// </summary>
		protected void S111( )
		{
			/* 'DADOS INICIAIS' Routine */
			GXt_dtime2 = AV8FechaPersistencia;
			// pnuc140 supplies AV8FechaPersistencia through a temporary; nothing later in this
			// file reads it.
			new pnuc140(context ).execute( out  GXt_dtime2) ;
			AV8FechaPersistencia = GXt_dtime2;
			AV33InsId = AV9SDTSolicitacionLicencia.gxTpr_Encabezado.gxTpr_Insid;
			AV32TipoDorraVia = AV9SDTSolicitacionLicencia.gxTpr_Encabezado.gxTpr_Origem;
			AV12FechaHoraAccion = AV9SDTSolicitacionLicencia.gxTpr_Datos.gxTpr_Datosgenerales.gxTpr_Fechahoraaccion;
			AV13FechaHoraRecepcion = AV9SDTSolicitacionLicencia.gxTpr_Datos.gxTpr_Datosgenerales.gxTpr_Fechahorarecepcion;
			AV14NombreSolicitante = AV9SDTSolicitacionLicencia.gxTpr_Datos.gxTpr_Datosgenerales.gxTpr_Nombresolicitante;
			AV15CorreoSolicitante = AV9SDTSolicitacionLicencia.gxTpr_Datos.gxTpr_Datosgenerales.gxTpr_Correosolicitante;
			AV16EspecificacionLicencia = AV9SDTSolicitacionLicencia.gxTpr_Datos.gxTpr_Datosgenerales.gxTpr_Especificacionlicencia;
			// AV19Accion drives the dispatch in executePrivate.
			AV19Accion = AV9SDTSolicitacionLicencia.gxTpr_Datos.gxTpr_Datossucursal.gxTpr_Accion;
			AV17EmpRUC = AV9SDTSolicitacionLicencia.gxTpr_Datos.gxTpr_Datossucursal.gxTpr_Empruc;
			AV18EmpCodigo = AV9SDTSolicitacionLicencia.gxTpr_Datos.gxTpr_Datossucursal.gxTpr_Empcodigo;
			AV20NombreSucursal = AV9SDTSolicitacionLicencia.gxTpr_Datos.gxTpr_Datossucursal.gxTpr_Nombresucursal;
			AV51CodigoDGISucursal = AV9SDTSolicitacionLicencia.gxTpr_Datos.gxTpr_Datossucursal.gxTpr_Codigodgisucursal;
			// Fields read from Nuevos hold the new state and those from Antiguos the former one;
			// S121, S141 and S151 compare the two.
			AV21ClaveSocio = AV9SDTSolicitacionLicencia.gxTpr_Datos.gxTpr_Datossucursal.gxTpr_Nuevos.gxTpr_Clavesocio;
			AV22Ambiente = AV9SDTSolicitacionLicencia.gxTpr_Datos.gxTpr_Datossucursal.gxTpr_Nuevos.gxTpr_Ambiente;
			AV23SiglaModCom = AV9SDTSolicitacionLicencia.gxTpr_Datos.gxTpr_Datossucursal.gxTpr_Nuevos.gxTpr_Siglamodcom;
			AV24EstadoLicencia = AV9SDTSolicitacionLicencia.gxTpr_Datos.gxTpr_Datossucursal.gxTpr_Nuevos.gxTpr_Estadolicencia;
			AV25EstadoSucursal = AV9SDTSolicitacionLicencia.gxTpr_Datos.gxTpr_Datossucursal.gxTpr_Nuevos.gxTpr_Estadosucursal;
			AV26AntClaveSocio = AV9SDTSolicitacionLicencia.gxTpr_Datos.gxTpr_Datossucursal.gxTpr_Antiguos.gxTpr_Clavesocio;
			AV27AntAmbiente = AV9SDTSolicitacionLicencia.gxTpr_Datos.gxTpr_Datossucursal.gxTpr_Antiguos.gxTpr_Ambiente;
			AV28AntSiglaModCom = AV9SDTSolicitacionLicencia.gxTpr_Datos.gxTpr_Datossucursal.gxTpr_Antiguos.gxTpr_Siglamodcom;
			AV29AntEstadoLicencia = AV9SDTSolicitacionLicencia.gxTpr_Datos.gxTpr_Datossucursal.gxTpr_Antiguos.gxTpr_Estadolicencia;
			AV30AntEstadoSucursal = AV9SDTSolicitacionLicencia.gxTpr_Datos.gxTpr_Datossucursal.gxTpr_Antiguos.gxTpr_Estadosucursal;
			/* Using cursor P010S2 */
			pr_default.execute(0, new Object[] {AV21ClaveSocio});
			while ( (pr_default.getStatus(0) != 101) )
			{
				A1575SocClaveSocio = P010S2_A1575SocClaveSocio[0];
				A1574SocSequencial = P010S2_A1574SocSequencial[0];
				AV36NuevoSocSequencial = A1574SocSequencial;
				// Only the first row is used; the query already limits the result to one.
				break;
			}
			pr_default.close(0);
			/* Using cursor P010S3 */
			pr_default.execute(1, new Object[] {AV26AntClaveSocio});
			while ( (pr_default.getStatus(1) != 101) )
			{
				A1575SocClaveSocio = P010S3_A1575SocClaveSocio[0];
				A1574SocSequencial = P010S3_A1574SocSequencial[0];
				AV34AntSocSequencial = A1574SocSequencial;
				break;
			}
			pr_default.close(1);
			/* Using cursor P010S4 */
			pr_default.execute(2);
			while ( (pr_default.getStatus(2) != 101) )
			{
				A1836ParDiaLimiteInactivaciones = P010S4_A1836ParDiaLimiteInactivaciones[0];
				A1837ParDiaLimiteActivaciones = P010S4_A1837ParDiaLimiteActivaciones[0];
				A224ParCodigo = P010S4_A224ParCodigo[0];
				OV44ParDiaLimiteInactivaciones = AV44ParDiaLimiteInactivaciones;
				OV45ParDiaLimiteActivaciones = AV45ParDiaLimiteActivaciones;
				AV44ParDiaLimiteInactivaciones = A1836ParDiaLimiteInactivaciones;
				AV45ParDiaLimiteActivaciones = A1837ParDiaLimiteActivaciones;
				break;
			}
			pr_default.close(2);
			// A reception day up to the limit counts in its own month and year; a later day goes
			// to pnuc436, which returns the month and year. With limit 5, a request received on
			// the 3rd of March gives March; one received on the 12th is decided by pnuc436.
			if ( DateTimeUtil.Day( AV13FechaHoraRecepcion) <= AV44ParDiaLimiteInactivaciones )
			{
				AV48Ina_SolLicMes = (short)(DateTimeUtil.Month( AV13FechaHoraRecepcion));
				AV49Ina_SocLicAno = (short)(DateTimeUtil.Year( AV13FechaHoraRecepcion));
			}
			else
			{
				new pnuc436(context ).execute(  AV13FechaHoraRecepcion, out  AV48Ina_SolLicMes, out  AV49Ina_SocLicAno) ;
			}
			// Same rule with the activation limit: with the default 20, the 12th stays in its own
			// month, while the 25th goes to pnuc436.
			if ( DateTimeUtil.Day( AV13FechaHoraRecepcion) <= AV45ParDiaLimiteActivaciones )
			{
				AV46Act_SolLicMes = (short)(DateTimeUtil.Month( AV13FechaHoraRecepcion));
				AV47Act_SocLicAno = (short)(DateTimeUtil.Year( AV13FechaHoraRecepcion));
			}
			else
			{
				new pnuc436(context ).execute(  AV13FechaHoraRecepcion, out  AV46Act_SolLicMes, out  AV47Act_SocLicAno) ;
			}
			// The CAMBIOMODCOM period always uses the reception month and year, with no day limit.
			AV53SolLicMes_CambioModCom = (short)(DateTimeUtil.Month( AV13FechaHoraRecepcion));
			AV54SolLicAno_CambioModCom = (short)(DateTimeUtil.Year( AV13FechaHoraRecepcion));
		}

		/// <summary>
		/// Acts only when the new sigla is "LIC" and at least one of the five compared values
		/// differs between the new and former data.
		/// </summary>
		protected void S121( )
		{
			/* 'INCLUSAO' Routine */
			AV35DadosLicIguais = false;
			// The short fields are compared as decimals and the strings with StrCmp; all five must
			// match for the data to count as equal.
			if ( (decimal)(AV22Ambiente)==(decimal)(AV27AntAmbiente) && (decimal)(AV24EstadoLicencia)==(decimal)(AV29AntEstadoLicencia) && StringUtil.StrCmp(AV23SiglaModCom, AV28AntSiglaModCom) == 0 && (decimal)(AV25EstadoSucursal)==(decimal)(AV30AntEstadoSucursal) && StringUtil.StrCmp(AV21ClaveSocio, AV26AntClaveSocio) == 0 )
			{
				AV35DadosLicIguais = true;
			}
			if ( AV35DadosLicIguais == false )
			{
				if ( StringUtil.StrCmp(AV23SiglaModCom, "LIC") == 0 )
				{
					// pnuc433 gets the new partner sequence, the origin and the activation-period
					// year and month. It returns a license sequence plus an error code and text.
					new pnuc433(context ).execute(  AV36NuevoSocSequencial,  AV32TipoDorraVia,  AV47Act_SocLicAno,  AV46Act_SolLicMes, out  AV42NuevoSocLicSequencial, out  AV39AuxErrorCode, out  AV40AuxErrorDsc) ;
					if ( 0 == AV39AuxErrorCode )
					{
						// The license sequence goes to pnuc435 with AV31LisHistSecuencial only
						// when pnuc433 returned 0; otherwise its code and text become the outputs.
						new pnuc435(context ).execute(  AV31LisHistSecuencial,  AV42NuevoSocLicSequencial) ;
					}
					else
					{
						AV10ErrorCode = AV39AuxErrorCode;
						AV11ErrorDsc = AV40AuxErrorDsc;
					}
				}
			}
		}

		/// <summary>
		/// For a "LIC" sigla, calls pnuc433 for the new partner in the activation period and, only
		/// if that succeeds, pnuc434 for the former partner in the inactivation period. Each
		/// success is followed by pnuc435 with its own sequence.
		/// </summary>
		protected void S131( )
		{
			/* 'EXCLUSAO' Routine */
			if ( StringUtil.StrCmp(AV23SiglaModCom, "LIC") == 0 )
			{
				new pnuc433(context ).execute(  AV36NuevoSocSequencial,  AV32TipoDorraVia,  AV47Act_SocLicAno,  AV46Act_SolLicMes, out  AV42NuevoSocLicSequencial, out  AV39AuxErrorCode, out  AV40AuxErrorDsc) ;
				if ( 0 == AV39AuxErrorCode )
				{
					new pnuc435(context ).execute(  AV31LisHistSecuencial,  AV42NuevoSocLicSequencial) ;
					// This runs only after pnuc433 succeeded; its own code decides the link.
					new pnuc434(context ).execute(  AV34AntSocSequencial,  AV32TipoDorraVia,  AV49Ina_SocLicAno,  AV48Ina_SolLicMes, out  AV43AntSocLicSequencial, out  AV39AuxErrorCode, out  AV40AuxErrorDsc) ;
					// A failure here overwrites the outputs even though pnuc435 has already run
					// for the new sequence.
					if ( 0 == AV39AuxErrorCode )
					{
						new pnuc435(context ).execute(  AV31LisHistSecuencial,  AV43AntSocLicSequencial) ;
					}
					else
					{
						AV10ErrorCode = AV39AuxErrorCode;
						AV11ErrorDsc = AV40AuxErrorDsc;
					}
				}
				else
				{
					AV10ErrorCode = AV39AuxErrorCode;
					AV11ErrorDsc = AV40AuxErrorDsc;
				}
			}
		}

		/// <summary>
		/// Handles only switches between "LIC" and "TAR"/"TRF". A switch to "LIC" calls pnuc433 for
		/// the new partner in the activation period. A switch away from "LIC" calls pnuc434 for the
		/// former partner in the inactivation period. Any other pair does nothing, including "LIC"
		/// to "LIC".
		/// </summary>
		protected void S141( )
		{
			/* 'ALTERACAO' Routine */
			if ( StringUtil.StrCmp(AV23SiglaModCom, "LIC") == 0 && ( StringUtil.StrCmp(AV28AntSiglaModCom, "TAR") == 0 || StringUtil.StrCmp(AV28AntSiglaModCom, "TRF") == 0 ) )
			{
				new pnuc433(context ).execute(  AV36NuevoSocSequencial,  AV32TipoDorraVia,  AV47Act_SocLicAno,  AV46Act_SolLicMes, out  AV42NuevoSocLicSequencial, out  AV39AuxErrorCode, out  AV40AuxErrorDsc) ;
				if ( 0 == AV39AuxErrorCode )
				{
					new pnuc435(context ).execute(  AV31LisHistSecuencial,  AV42NuevoSocLicSequencial) ;
				}
				else
				{
					AV10ErrorCode = AV39AuxErrorCode;
					AV11ErrorDsc = AV40AuxErrorDsc;
				}
			}
			else if ( ( StringUtil.StrCmp(AV23SiglaModCom, "TAR") == 0 || StringUtil.StrCmp(AV23SiglaModCom, "TRF") == 0 ) && StringUtil.StrCmp(AV28AntSiglaModCom, "LIC") == 0 )
			{
				// pnuc434 gets the former partner sequence with the inactivation-period year and
				// month and returns a license sequence in AV43AntSocLicSequencial.
				new pnuc434(context ).execute(  AV34AntSocSequencial,  AV32TipoDorraVia,  AV49Ina_SocLicAno,  AV48Ina_SolLicMes, out  AV43AntSocLicSequencial, out  AV39AuxErrorCode, out  AV40AuxErrorDsc) ;
				if ( 0 == AV39AuxErrorCode )
				{
					new pnuc435(context ).execute(  AV31LisHistSecuencial,  AV43AntSocLicSequencial) ;
				}
				else
				{
					AV10ErrorCode = AV39AuxErrorCode;
					AV11ErrorDsc = AV40AuxErrorDsc;
				}
			}
		}

		/// <summary>
		/// Same sigla switches as S141, but both branches pass the new partner sequence and the
		/// reception month and year set at the end of S111.
		/// </summary>
		protected void S151( )
		{
			/* 'CAMBIOMODCOM' Routine */
			if ( StringUtil.StrCmp(AV23SiglaModCom, "LIC") == 0 && ( StringUtil.StrCmp(AV28AntSiglaModCom, "TAR") == 0 || StringUtil.StrCmp(AV28AntSiglaModCom, "TRF") == 0 ) )
			{
				new pnuc433(context ).execute(  AV36NuevoSocSequencial,  AV32TipoDorraVia,  AV54SolLicAno_CambioModCom,  AV53SolLicMes_CambioModCom, out  AV42NuevoSocLicSequencial, out  AV39AuxErrorCode, out  AV40AuxErrorDsc) ;
				if ( 0 == AV39AuxErrorCode )
				{
					new pnuc435(context ).execute(  AV31LisHistSecuencial,  AV42NuevoSocLicSequencial) ;
				}
				else
				{
					AV10ErrorCode = AV39AuxErrorCode;
					AV11ErrorDsc = AV40AuxErrorDsc;
				}
			}
			else if ( ( StringUtil.StrCmp(AV23SiglaModCom, "TAR") == 0 || StringUtil.StrCmp(AV23SiglaModCom, "TRF") == 0 ) && StringUtil.StrCmp(AV28AntSiglaModCom, "LIC") == 0 )
			{
				new pnuc434(context ).execute(  AV36NuevoSocSequencial,  AV32TipoDorraVia,  AV54SolLicAno_CambioModCom,  AV53SolLicMes_CambioModCom, out  AV43AntSocLicSequencial, out  AV39AuxErrorCode, out  AV40AuxErrorDsc) ;
				if ( 0 == AV39AuxErrorCode )
				{
					new pnuc435(context ).execute(  AV31LisHistSecuencial,  AV43AntSocLicSequencial) ;
				}
				else
				{
					AV10ErrorCode = AV39AuxErrorCode;
					AV11ErrorDsc = AV40AuxErrorDsc;
				}
			}
		}

		/// <summary>
		/// For a "LIC" sigla, calls pnuc434 with the new partner sequence and the
		/// inactivation-period year and month, then pnuc435 on success.
		/// </summary>
		protected void S161( )
		{
			/* 'ACTIVACION' Routine */
			if ( StringUtil.StrCmp(AV23SiglaModCom, "LIC") == 0 )
			{
				new pnuc434(context ).execute(  AV36NuevoSocSequencial,  AV32TipoDorraVia,  AV49Ina_SocLicAno,  AV48Ina_SolLicMes, out  AV43AntSocLicSequencial, out  AV39AuxErrorCode, out  AV40AuxErrorDsc) ;
				if ( 0 == AV39AuxErrorCode )
				{
					new pnuc435(context ).execute(  AV31LisHistSecuencial,  AV43AntSocLicSequencial) ;
				}
				else
				{
					AV10ErrorCode = AV39AuxErrorCode;
					AV11ErrorDsc = AV40AuxErrorDsc;
				}
			}
		}

		/// <summary>
		/// For a "LIC" sigla, calls pnuc433 with the new partner sequence and the activation-period
		/// year and month, then pnuc435 on success.
		/// </summary>
		protected void S171( )
		{
			/* 'INACTIVACION' Routine */
			if ( StringUtil.StrCmp(AV23SiglaModCom, "LIC") == 0 )
			{
				new pnuc433(context ).execute(  AV36NuevoSocSequencial,  AV32TipoDorraVia,  AV47Act_SocLicAno,  AV46Act_SolLicMes, out  AV42NuevoSocLicSequencial, out  AV39AuxErrorCode, out  AV40AuxErrorDsc) ;
				if ( 0 == AV39AuxErrorCode )
				{
					new pnuc435(context ).execute(  AV31LisHistSecuencial,  AV42NuevoSocLicSequencial) ;
				}
				else
				{
					AV10ErrorCode = AV39AuxErrorCode;
					AV11ErrorDsc = AV40AuxErrorDsc;
				}
			}
		}

		/// <summary>
		/// Closes connections only for a main instance, then calls exitApplication; executePrivate
		/// reaches this on every path.
		/// </summary>
		public override void cleanup( )
		{
			CloseOpenCursors();
			if ( IsMain )
			{
				context.CloseConnections();
			}
			exitApplication();
		}

		/// <summary>
		/// Has nothing to close, because S111 closes each cursor right after reading it.
		/// </summary>
		protected void CloseOpenCursors( )
		{
		}

		/// <summary>
		/// Resets the fields and builds pr_default with buffer arrays in cursor order. getResults
		/// writes each row into element 0 of these same arrays, which is where S111 reads them.
		/// </summary>
		public override void initialize( )
		{
			AV40AuxErrorDsc = "";
			GXt_char1 = "";
			AV8FechaPersistencia = (DateTime)(DateTime.MinValue);
			GXt_dtime2 = (DateTime)(DateTime.MinValue);
			AV33InsId = (Guid)(Guid.Empty);
			AV12FechaHoraAccion = (DateTime)(DateTime.MinValue);
			AV13FechaHoraRecepcion = (DateTime)(DateTime.MinValue);
			AV14NombreSolicitante = "";
			AV15CorreoSolicitante = "";
			AV16EspecificacionLicencia = "";
			AV17EmpRUC = "";
			AV20NombreSucursal = "";
			AV21ClaveSocio = "";
			AV23SiglaModCom = "";
			// Branch states default to 1, not 0, until S111 copies them from the request.
			AV25EstadoSucursal = 1;
			AV26AntClaveSocio = "";
			AV28AntSiglaModCom = "";
			AV30AntEstadoSucursal = 1;
			scmdbuf = "";
			P010S2_A1575SocClaveSocio = new String[] {""} ;
			P010S2_A1574SocSequencial = new long[1] ;
			A1575SocClaveSocio = "";
			P010S3_A1575SocClaveSocio = new String[] {""} ;
			P010S3_A1574SocSequencial = new long[1] ;
			P010S4_A1836ParDiaLimiteInactivaciones = new short[1] ;
			P010S4_A1837ParDiaLimiteActivaciones = new short[1] ;
			P010S4_A224ParCodigo = new long[1] ;
			// Default day limits, kept when the parameter query returns no row.
			AV44ParDiaLimiteInactivaciones = 5;
			AV45ParDiaLimiteActivaciones = 20;
			pr_default = new DataStoreProvider(context, new pnuc431__default(),
				new Object[][] {
					new Object[] {
					P010S2_A1575SocClaveSocio, P010S2_A1574SocSequencial
					}
					, new Object[] {
					P010S3_A1575SocClaveSocio, P010S3_A1574SocSequencial
					}
					, new Object[] {
					P010S4_A1836ParDiaLimiteInactivaciones, P010S4_A1837ParDiaLimiteActivaciones, P010S4_A224ParCodigo
					}
				}
			);
			/* GeneXus formulas. */
			context.Gx_err = 0;
		}

		/// <summary>
		/// Output code: 0 means success and 101 a caught exception; other values come from the
		/// helper procedures.
		/// </summary>
		private short AV10ErrorCode ;
		/// <summary>
		/// Result of the latest helper call, copied to the outputs only when it is not 0.
		/// </summary>
		private short AV39AuxErrorCode ;
		private short AV19Accion ;
		private short AV32TipoDorraVia ;
		private short AV51CodigoDGISucursal ;
		private short AV22Ambiente ;
		private short AV24EstadoLicencia ;
		private short AV25EstadoSucursal ;
		private short AV27AntAmbiente ;
		private short AV29AntEstadoLicencia ;
		private short AV30AntEstadoSucursal ;
		private short A1836ParDiaLimiteInactivaciones ;
		private short A1837ParDiaLimiteActivaciones ;
		private short OV44ParDiaLimiteInactivaciones ;
		private short AV44ParDiaLimiteInactivaciones ;
		private short OV45ParDiaLimiteActivaciones ;
		private short AV45ParDiaLimiteActivaciones ;
		/// <summary>
		/// Inactivation-period month and year, set in S111.
		/// </summary>
		private short AV48Ina_SolLicMes ;
		private short AV49Ina_SocLicAno ;
		/// <summary>
		/// Activation-period month and year, set in S111.
		/// </summary>
		private short AV46Act_SolLicMes ;
		private short AV47Act_SocLicAno ;
		/// <summary>
		/// Reception month and year, used only by S151.
		/// </summary>
		private short AV53SolLicMes_CambioModCom ;
		private short AV54SolLicAno_CambioModCom ;
		private long AV31LisHistSecuencial ;
		private long AV18EmpCodigo ;
		private long A1574SocSequencial ;
		private long AV36NuevoSocSequencial ;
		private long AV34AntSocSequencial ;
		private long A224ParCodigo ;
		private long AV42NuevoSocLicSequencial ;
		private long AV43AntSocLicSequencial ;
		private String GXt_char1 ;
		private String AV17EmpRUC ;
		private String AV23SiglaModCom ;
		private String AV28AntSiglaModCom ;
		private String scmdbuf ;
		private DateTime AV8FechaPersistencia ;
		private DateTime GXt_dtime2 ;
		private DateTime AV12FechaHoraAccion ;
		private DateTime AV13FechaHoraRecepcion ;
		private bool AV41OrigemPersistencia ;
		private bool returnInSub ;
		private bool AV35DadosLicIguais ;
		private String AV11ErrorDsc ;
		private String AV40AuxErrorDsc ;
		private String AV14NombreSolicitante ;
		private String AV15CorreoSolicitante ;
		private String AV16EspecificacionLicencia ;
		private String AV20NombreSucursal ;
		private String AV21ClaveSocio ;
		private String AV26AntClaveSocio ;
		private String A1575SocClaveSocio ;
		private Guid AV33InsId ;
		private IGxDataStore dsDefault ;
		/// <summary>
		/// Receives the description that executeUdp discards.
		/// </summary>
		private short aP3_ErrorCode ;
		private String aP4_ErrorDsc ;
		/// <summary>
		/// Provider for the three cursors of pnuc431__default, created in initialize.
		/// </summary>
		private IDataStoreProvider pr_default ;
		/// <summary>
		/// One-element buffers that getResults fills for cursors 0, 1 and 2.
		/// </summary>
		private String[] P010S2_A1575SocClaveSocio ;
		private long[] P010S2_A1574SocSequencial ;
		private String[] P010S3_A1575SocClaveSocio ;
		private long[] P010S3_A1574SocSequencial ;
		private short[] P010S4_A1836ParDiaLimiteInactivaciones ;
		private short[] P010S4_A1837ParDiaLimiteActivaciones ;
		private long[] P010S4_A224ParCodigo ;
		private SdtSDTSolicitacionLicencia AV9SDTSolicitacionLicencia ;
	}

	/// <summary>
	/// Cursor definitions, result mapping and parameter binding for the three queries of pnuc431.
	/// </summary>
	public class pnuc431__default : DataStoreHelperBase, IDataStoreHelper
	{
		public ICursor[] getCursors( )
		{
			// The definitions are built on the first call; the cursor index here matches the index
			// used with pr_default.
			cursorDefinitions();
			return new Cursor[] {
			 new ForEachCursor(def[0])
			,new ForEachCursor(def[1])
			,new ForEachCursor(def[2])
			};
		}

		/// <summary>
		/// Static, so every instance shares the definitions built by the first one.
		/// </summary>
		private static CursorDef[] def;

		private void cursorDefinitions( )
		{
			if ( def == null )
			{
				Object[] prmP010S2;
				// Each key parameter is a VarChar of length 40.
				prmP010S2 = new Object[] {
				new Object[] {"@AV21ClaveSocio",SqlDbType.VarChar,40,0}
				};
				Object[] prmP010S3;
				prmP010S3 = new Object[] {
				new Object[] {"@AV26AntClaveSocio",SqlDbType.VarChar,40,0}
				};
				Object[] prmP010S4;
				prmP010S4 = new Object[] {
				};
				// NOLOCK reads without shared locks, so a row that another transaction is changing
				// may be read uncommitted.
				def= new CursorDef[] {
					new CursorDef("P010S2", "SELECT TOP 1 [SocClaveSocio], [SocSequencial] FROM [TNUC035] WITH (NOLOCK) WHERE [SocClaveSocio] = @AV21ClaveSocio ORDER BY [SocSequencial] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP010S2,1, GxCacheFrequency.OFF ,false,true )
					,new CursorDef("P010S3", "SELECT TOP 1 [SocClaveSocio], [SocSequencial] FROM [TNUC035] WITH (NOLOCK) WHERE [SocClaveSocio] = @AV26AntClaveSocio ORDER BY [SocSequencial] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP010S3,1, GxCacheFrequency.OFF ,false,true )
					,new CursorDef("P010S4", "SELECT TOP 1 [ParDiaLimiteInactivaciones], [ParDiaLimiteActivaciones], [ParCodigo] FROM [GALRORIO] WITH (NOLOCK) ORDER BY [ParCodigo] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP010S4,1, GxCacheFrequency.OFF ,false,true )
				};
			}
		}

		/// <summary>
		/// Copies the current row into the buffers in the order given in initialize; column indexes
		/// start at 1.
		/// </summary>
		public void getResults( int cursor ,
								IFieldGetter rslt ,
								Object[] buf )
		{
			switch ( cursor )
			{
				case 0 :
					((String[]) buf[0])[0] = rslt.getVarchar(1);
					((long[]) buf[1])[0] = rslt.getLong(2);
					break;
				case 1 :
					((String[]) buf[0])[0] = rslt.getVarchar(1);
					((long[]) buf[1])[0] = rslt.getLong(2);
					break;
				case 2 :
					((short[]) buf[0])[0] = rslt.getShort(1);
					((short[]) buf[1])[0] = rslt.getShort(2);
					((long[]) buf[2])[0] = rslt.getLong(3);
					break;
			}
		}

		/// <summary>
		/// Binds the partner key for cursors 0 and 1; cursor 2 takes no parameter, so it has no
		/// case.
		/// </summary>
		public void setParameters( int cursor ,
								   IFieldSetter stmt ,
								   Object[] parms )
		{
			switch ( cursor )
			{
				case 0 :
					stmt.SetParameter(1, (String)parms[0]);
					break;
				case 1 :
					stmt.SetParameter(1, (String)parms[0]);
					break;
			}
		}

	}

}
