/*
 * Applies one license request to the TINH003 rows, which are keyed by a RUT and a DGI branch code.
 * execute copies the request into instance fields (S111), then copies the key fields into an
 * SdtSDT_TINH003 (S121), then branches on the action value 2 to 7 to one of six routines. Each
 * routine compares the new and old module abbreviations with "LIC", updates the first matching
 * row, and marks TINH003 in the smart cache. If no row matches, it calls S161 to choose the
 * main-branch flag and passes the prepared record to pnuc670. All state is shared through instance
 * fields, so initialize must run before executePrivate, and cleanup commits at the end of every
 * path.
 */
namespace GeneXus.Programs {
	using System;
	using System.Threading;
	using GeneXus.Application;
	using GeneXus.Data;
	using GeneXus.Data.NTier;
	using GeneXus.Procedure;
	using GeneXus.Utils;
	/// <summary>
	/// One instance carries one request: inputs, the working row values and the outputs all live in
	/// the fields declared at the bottom, and the S routines read and write them instead of taking
	/// parameters.
	/// </summary>
	public class pnuc669 : GeneXus.Procedure.GXProcedure
	{
		/// <summary>
		/// Standalone entry: builds its own context and loads the data stores. IsMain is set to
		/// true so that cleanup later closes the connections this instance opened.
		/// </summary>
		public pnuc669( )
		{
			context = new GxContext(  );
			DataStoreUtil.LoadDataStores( context);
			dsDefault = context.GetDataStore("Default");
			IsMain = true;
			context.SetDefaultTheme("Blank");
		}

		/// <summary>
		/// Nested entry: reuses the caller's context and data store. IsMain is false, so cleanup
		/// commits but leaves the caller's connections open.
		/// </summary>
		public pnuc669( IGxContext context )
		{
			this.context = context;
			IsMain = false;
			dsDefault = context.GetDataStore("Default");
		}

		/// <summary>
		/// Has an empty body; nothing is held that needs releasing here.
		/// </summary>
		public void release( )
		{
		}

		/// <summary>
		/// Synchronous entry. Inputs are stored and both outputs are reset to 0 and "" before
		/// initialize, so a path that touches neither returns those values. The outputs are copied
		/// back only after executePrivate, and with it cleanup, has finished.
		/// </summary>
		public void execute( SdtSDTSolicitacionLicencia aP0_SDTSolicitacionLicencia ,
		                     bool aP1_OrigemPersistencia ,
		                     out short aP2_ErrorCode ,
		                     out string aP3_ErrorDsc )
		{
			this.AV55SDTSolicitacionLicencia = aP0_SDTSolicitacionLicencia;
			this.AV52OrigemPersistencia = aP1_OrigemPersistencia;
			this.AV30ErrorCode = 0 ;
			this.AV31ErrorDsc = "" ;
			initialize();
			executePrivate();
			aP2_ErrorCode=this.AV30ErrorCode;
			aP3_ErrorDsc=this.AV31ErrorDsc;
		}

		/// <summary>
		/// Wrapper that returns the description instead of passing it out. The aP3_ErrorDsc field
		/// serves only as the out slot, and the string returned is AV31ErrorDsc as execute left it.
		/// </summary>
		public string executeUdp( SdtSDTSolicitacionLicencia aP0_SDTSolicitacionLicencia ,
		                          bool aP1_OrigemPersistencia ,
		                          out short aP2_ErrorCode )
		{
			execute(aP0_SDTSolicitacionLicencia, aP1_OrigemPersistencia, out aP2_ErrorCode, out aP3_ErrorDsc);
			return AV31ErrorDsc ;
		}

		/// <summary>
		/// Queues the work on the thread pool with a second, fresh instance. That instance gets its
		/// own context configured from this one and is initialized here on the caller's thread. The
		/// out values are read from this instance's fields, not from the queued run, which may not
		/// have started yet.
		/// </summary>
		public void executeSubmit( SdtSDTSolicitacionLicencia aP0_SDTSolicitacionLicencia ,
		                           bool aP1_OrigemPersistencia ,
		                           out short aP2_ErrorCode ,
		                           out string aP3_ErrorDsc )
		{
			pnuc669 objpnuc669;
			objpnuc669 = new pnuc669();
			objpnuc669.AV55SDTSolicitacionLicencia = aP0_SDTSolicitacionLicencia;
			objpnuc669.AV52OrigemPersistencia = aP1_OrigemPersistencia;
			objpnuc669.AV30ErrorCode = 0 ;
			objpnuc669.AV31ErrorDsc = "" ;
			objpnuc669.context.SetSubmitInitialConfig(context);
			objpnuc669.initialize();
			// The new instance is passed as the callback state; executePrivateCatch casts it back
			// and runs its executePrivate.
			ThreadPool.QueueUserWorkItem( PropagateCulture(new WaitCallback( executePrivateCatch )),objpnuc669);
			aP2_ErrorCode=this.AV30ErrorCode;
			aP3_ErrorDsc=this.AV31ErrorDsc;
		}

		/// <summary>
		/// Thread-pool callback. executePrivate already catches exceptions from the subroutines, so
		/// only an exception thrown outside that handler, such as from cleanup, reaches this catch.
		/// The exception is written to the event log and then rethrown on the worker thread.
		/// </summary>
		private void executePrivateCatch(object stateInfo)
		{
			try
			{
				((pnuc669)stateInfo).executePrivate();
			}
			catch(Exception e)
			{
				GXUtil.SaveToEventLog("Upgrades for Versão 1.70.0.0 -", e);
				throw e;
			}
		}

		/// <summary>
		/// Fixed order: S111 must fill the fields before S121 copies the keys into the record, and
		/// both must run before any action routine reads them.
		/// </summary>
		void executePrivate()
		{
			try
			{
				/* Execute user subroutine: 'PRETIPOS' */
				S111 ();
				if (returnInSub)
				{
					this.cleanup();
					if (true) return;
				}
				/* Execute user subroutine: 'PREPARAR' */
				S121 ();
				if (returnInSub)
				{
					this.cleanup();
					if (true) return;
				}
				// Only action values 2 through 7 select a routine. Any other value, including 0 or
				// 1, makes no database change, and the call ends with code 0 and an empty
				// description after cleanup.
				if ( AV9Accion == 2 )
				{
					/* Execute user subroutine: 'ACTIVACIONCASATODAS' */
					S131 ();
					if (returnInSub)
					{
						this.cleanup();
						if (true) return;
					}
				}
				else if ( AV9Accion == 3 )
				{
					/* Execute user subroutine: 'ACTIVARCASALIC' */
					S141 ();
					if (returnInSub)
					{
						this.cleanup();
						if (true) return;
					}
				}
				else if ( AV9Accion == 4 )
				{
					/* Execute user subroutine: 'INATIVACAOCASAMASLIC' */
					S151 ();
					if (returnInSub)
					{
						this.cleanup();
						if (true) return;
					}
				}
				else if ( AV9Accion == 5 )
				{
					/* Execute user subroutine: 'ACTIVACIONCASAMASFE' */
					S171 ();
					if (returnInSub)
					{
						this.cleanup();
						if (true) return;
					}
				}
				else if ( AV9Accion == 6 )
				{
					/* Execute user subroutine: 'INATIVACAOCASALIC' */
					S181 ();
					if (returnInSub)
					{
						this.cleanup();
						if (true) return;
					}
				}
				else if ( AV9Accion == 7 )
				{
					/* Execute user subroutine: 'REACTIVARCASALIC' */
					S191 ();
					if (returnInSub)
					{
						this.cleanup();
						if (true) return;
					}
				}
			}
			catch( Exception e)
			{
				// Any exception from the routines becomes error code 101. pcfe025 supplies the
				// text for that code, and the exception text is appended in brackets. For example,
				// a base text "X" and an exception "E" give "X [E]".
				AV30ErrorCode = 101;
				GXt_char1 = AV31ErrorDsc;
				new pcfe025(context ).execute(  AV30ErrorCode,  0, out  GXt_char1) ;
				AV31ErrorDsc = GXt_char1;
				AV21AuxErrorDsc = e.ToString();
				AV31ErrorDsc = AV31ErrorDsc + " [" + AV21AuxErrorDsc + "]";
			}
			// Runs after both normal completion and the catch. Because of this, row updates made
			// before an exception are committed together with the error result.
			this.cleanup();
		}

		/// <summary>
		/// Copies the request's header, general data, branch data and the new and old ("Antiguos")
		/// branch values into fields. Of these, the routines below read the action, RUT, DGI code,
		/// company code, branch name, partner key, action time and both module abbreviations.
		/// </summary>
		void S111( )
		{
			/* 'PRETIPOS' Routine */
			GXt_dtime2 = AV62DataAtual;
			// The current date-time comes back through an out parameter into the temporary
			// GXt_dtime2. It becomes both the persistence date and the change timestamp written to
			// every updated or new row.
			new pnuc140(context ).execute( out  GXt_dtime2) ;
			AV62DataAtual = GXt_dtime2;
			AV41FechaPersistencia = AV62DataAtual;
			AV44InsId = AV55SDTSolicitacionLicencia.gxTpr_Encabezado.gxTpr_Insid;
			AV61TipoDorraVia = AV55SDTSolicitacionLicencia.gxTpr_Encabezado.gxTpr_Origem;
			AV38FechaHoraAccion = AV55SDTSolicitacionLicencia.gxTpr_Datos.gxTpr_Datosgenerales.gxTpr_Fechahoraaccion;
			AV39FechaHoraRecepcion = AV55SDTSolicitacionLicencia.gxTpr_Datos.gxTpr_Datosgenerales.gxTpr_Fechahorarecepcion;
			AV48NombreSolicitante = AV55SDTSolicitacionLicencia.gxTpr_Datos.gxTpr_Datosgenerales.gxTpr_Nombresolicitante;
			AV25CorreoSolicitante = AV55SDTSolicitacionLicencia.gxTpr_Datos.gxTpr_Datosgenerales.gxTpr_Correosolicitante;
			AV32EspecificacionLicencia = AV55SDTSolicitacionLicencia.gxTpr_Datos.gxTpr_Datosgenerales.gxTpr_Especificacionlicencia;
			AV9Accion = AV55SDTSolicitacionLicencia.gxTpr_Datos.gxTpr_Datossucursal.gxTpr_Accion;
			AV29EmpRUC = AV55SDTSolicitacionLicencia.gxTpr_Datos.gxTpr_Datossucursal.gxTpr_Empruc;
			AV28EmpCodigo = AV55SDTSolicitacionLicencia.gxTpr_Datos.gxTpr_Datossucursal.gxTpr_Empcodigo;
			AV49NombreSucursal = AV55SDTSolicitacionLicencia.gxTpr_Datos.gxTpr_Datossucursal.gxTpr_Nombresucursal;
			AV24CodigoDGISucursal = AV55SDTSolicitacionLicencia.gxTpr_Datos.gxTpr_Datossucursal.gxTpr_Codigodgisucursal;
			AV23ClaveSocio = AV55SDTSolicitacionLicencia.gxTpr_Datos.gxTpr_Datossucursal.gxTpr_Nuevos.gxTpr_Clavesocio;
			AV12Ambiente = AV55SDTSolicitacionLicencia.gxTpr_Datos.gxTpr_Datossucursal.gxTpr_Nuevos.gxTpr_Ambiente;
			// RTrim turns a blank value into an empty string, so an abbreviation of "" or "   "
			// falls back to "LIC". Every routine then compares against "LIC", so a missing
			// abbreviation counts as the licensed module.
			if ( String.IsNullOrEmpty(StringUtil.RTrim( AV55SDTSolicitacionLicencia.gxTpr_Datos.gxTpr_Datossucursal.gxTpr_Nuevos.gxTpr_Siglamodcom)) )
			{
				AV56SiglaModCom = "LIC";
			}
			else
			{
				AV56SiglaModCom = AV55SDTSolicitacionLicencia.gxTpr_Datos.gxTpr_Datossucursal.gxTpr_Nuevos.gxTpr_Siglamodcom;
			}
			AV33EstadoLicencia = AV55SDTSolicitacionLicencia.gxTpr_Datos.gxTpr_Datossucursal.gxTpr_Nuevos.gxTpr_Estadolicencia;
			AV34EstadoSucursal = AV55SDTSolicitacionLicencia.gxTpr_Datos.gxTpr_Datossucursal.gxTpr_Nuevos.gxTpr_Estadosucursal;
			AV14AntClaveSocio = AV55SDTSolicitacionLicencia.gxTpr_Datos.gxTpr_Datossucursal.gxTpr_Antiguos.gxTpr_Clavesocio;
			AV13AntAmbiente = AV55SDTSolicitacionLicencia.gxTpr_Datos.gxTpr_Datossucursal.gxTpr_Antiguos.gxTpr_Ambiente;
			// Same defaulting for the old abbreviation. A request with no old value therefore
			// counts as previously "LIC".
			if ( String.IsNullOrEmpty(StringUtil.RTrim( AV55SDTSolicitacionLicencia.gxTpr_Datos.gxTpr_Datossucursal.gxTpr_Antiguos.gxTpr_Siglamodcom)) )
			{
				AV17AntSiglaModCom = "LIC";
			}
			else
			{
				AV17AntSiglaModCom = AV55SDTSolicitacionLicencia.gxTpr_Datos.gxTpr_Datossucursal.gxTpr_Antiguos.gxTpr_Siglamodcom;
			}
			AV15AntEstadoLicencia = AV55SDTSolicitacionLicencia.gxTpr_Datos.gxTpr_Datossucursal.gxTpr_Antiguos.gxTpr_Estadolicencia;
			AV16AntEstadoSucursal = AV55SDTSolicitacionLicencia.gxTpr_Datos.gxTpr_Datossucursal.gxTpr_Antiguos.gxTpr_Estadosucursal;
		}

		/// <summary>
		/// Fills only the key and descriptive fields of the record passed to pnuc670. The routines
		/// add the main-branch flag and the three dates just before that call, so the record is
		/// complete only on the not-found path.
		/// </summary>
		void S121( )
		{
			/* 'PREPARAR' Routine */
			AV63SDT_TINH003.gxTpr_Licempinhrut = AV29EmpRUC;
			AV63SDT_TINH003.gxTpr_Licempinhcoddgi = AV24CodigoDGISucursal;
			AV63SDT_TINH003.gxTpr_Licempinhempcodigo = AV28EmpCodigo;
			AV63SDT_TINH003.gxTpr_Licempinhnombresucursal = AV49NombreSucursal;
			AV63SDT_TINH003.gxTpr_Licempinhchavesocio = AV23ClaveSocio;
		}

		/// <summary>
		/// Action 2. Three mutually exclusive cases depend on whether the new and the old
		/// abbreviation equal "LIC". If both are "LIC", only the name and company code are
		/// refreshed. If only the new one is, the row is activated. If only the old one is, the row
		/// is inactivated. If neither is, nothing happens.
		/// </summary>
		void S131( )
		{
			/* 'ACTIVACIONCASATODAS' Routine */
			if ( ( StringUtil.StrCmp(AV56SiglaModCom, "LIC") == 0 ) && ( StringUtil.StrCmp(AV17AntSiglaModCom, "LIC") == 0 ) )
			{
				// Found flag: it stays 0 unless the loop reads a row, and 0 sends the routine to
				// the insert path below.
				AV66GXLvl113 = 0;
				/* Using cursor P01ES2 */
				pr_default.execute(0, new Object[] {AV29EmpRUC, AV24CodigoDGISucursal});
				// Cursor 0 is opened with the RUT and DGI code. The loop runs while getStatus is
				// not 101, the end-of-data value every loop in this class tests for.
				while ( (pr_default.getStatus(0) != 101) )
				{
					// The provider fills index 0 of each P01ES2 buffer on every fetch, so the
					// current row is always read from [0].
					A2138LicEmpInhCodDGI = P01ES2_A2138LicEmpInhCodDGI[0];
					A2137LicEmpInhRUT = P01ES2_A2137LicEmpInhRUT[0];
					A2140LicEmpInhNombreSucursal = P01ES2_A2140LicEmpInhNombreSucursal[0];
					A2139LicEmpInhEmpCodigo = P01ES2_A2139LicEmpInhEmpCodigo[0];
					AV66GXLvl113 = 1;
					A2140LicEmpInhNombreSucursal = AV49NombreSucursal;
					A2139LicEmpInhEmpCodigo = AV28EmpCodigo;
					// Statement 1 takes the new values first and the key (RUT, DGI code) last. In
					// this case only the branch name and company code change; the dates are kept.
					pr_default.execute(1, new Object[] {A2140LicEmpInhNombreSucursal, A2139LicEmpInhEmpCodigo, A2137LicEmpInhRUT, A2138LicEmpInhCodDGI});
					// Each update statement is closed straight after use, before the smart cache
					// is marked.
					pr_default.close(1);
					// Marks TINH003 as changed in the data store's smart cache, so that cached
					// reads of that table are not served stale.
					dsDefault.SmartCacheProvider.SetUpdated("TINH003") ;
					/* End Updating */
					/* Exiting from a For First loop. */
					if (true) break;
				}
				// The search cursor is closed before the not-found branch, where S161 opens cursor
				// 30.
				pr_default.close(0);
				// Not found: S161 sets AV22CasaPrincipal before it is copied into the record.
				// pnuc670 writes its description and code straight into AV31ErrorDsc and
				// AV30ErrorCode, which then become execute's outputs.
				if ( AV66GXLvl113 == 0 )
				{
					/* Execute user subroutine: 'REVERTIRCASAPRINCIPAL' */
					S161 ();
					if (returnInSub) return;
					AV63SDT_TINH003.gxTpr_Licempinhcasaprincipal = AV22CasaPrincipal;
					AV63SDT_TINH003.gxTpr_Licempinhfechaactivacion = AV38FechaHoraAccion;
					// DateTime.MinValue stands for "no inactivation date" on an active row.
					AV63SDT_TINH003.gxTpr_Licempinhfechainactivacion = DateTime.MinValue;
					AV63SDT_TINH003.gxTpr_Licempinhfechacambio = AV62DataAtual;
					new pnuc670(context ).execute(  AV63SDT_TINH003, out  AV31ErrorDsc, out  AV30ErrorCode) ;
				}
			}
			// Re-activation when only the new abbreviation is "LIC". The activation time becomes
			// the action time and the inactivation date is cleared.
			if ( ( StringUtil.StrCmp(AV56SiglaModCom, "LIC") == 0 ) && ( StringUtil.StrCmp(AV17AntSiglaModCom, "LIC") != 0 ) )
			{
				AV67GXLvl137 = 0;
				/* Using cursor P01ES5 */
				pr_default.execute(3, new Object[] {AV29EmpRUC, AV24CodigoDGISucursal});
				while ( (pr_default.getStatus(3) != 101) )
				{
					A2138LicEmpInhCodDGI = P01ES5_A2138LicEmpInhCodDGI[0];
					A2137LicEmpInhRUT = P01ES5_A2137LicEmpInhRUT[0];
					A2139LicEmpInhEmpCodigo = P01ES5_A2139LicEmpInhEmpCodigo[0];
					A2140LicEmpInhNombreSucursal = P01ES5_A2140LicEmpInhNombreSucursal[0];
					A2142LicEmpInhFechaActivacion = P01ES5_A2142LicEmpInhFechaActivacion[0];
					A2143LicEmpInhFechaInactivacion = P01ES5_A2143LicEmpInhFechaInactivacion[0];
					n2143LicEmpInhFechaInactivacion = P01ES5_n2143LicEmpInhFechaInactivacion[0];
					A2144LicEmpInhFechaCambio = P01ES5_A2144LicEmpInhFechaCambio[0];
					AV67GXLvl137 = 1;
					A2139LicEmpInhEmpCodigo = AV28EmpCodigo;
					A2140LicEmpInhNombreSucursal = AV49NombreSucursal;
					A2142LicEmpInhFechaActivacion = AV38FechaHoraAccion;
					// The inactivation date is cleared with MinValue, and its null indicator is
					// false, so the column receives that value rather than a database null.
					A2143LicEmpInhFechaInactivacion = DateTime.MinValue;
					n2143LicEmpInhFechaInactivacion = false;
					A2144LicEmpInhFechaCambio = AV62DataAtual;
					// In each update that writes the inactivation date, its null indicator goes
					// immediately before the date value.
					pr_default.execute(4, new Object[] {A2139LicEmpInhEmpCodigo, A2140LicEmpInhNombreSucursal, A2142LicEmpInhFechaActivacion, n2143LicEmpInhFechaInactivacion, A2143LicEmpInhFechaInactivacion, A2144LicEmpInhFechaCambio, A2137LicEmpInhRUT, A2138LicEmpInhCodDGI});
					pr_default.close(4);
					dsDefault.SmartCacheProvider.SetUpdated("TINH003") ;
					/* End Updating */
					/* Exiting from a For First loop. */
					if (true) break;
				}
				pr_default.close(3);
				if ( AV67GXLvl137 == 0 )
				{
					/* Execute user subroutine: 'REVERTIRCASAPRINCIPAL' */
					S161 ();
					if (returnInSub) return;
					AV63SDT_TINH003.gxTpr_Licempinhcasaprincipal = AV22CasaPrincipal;
					AV63SDT_TINH003.gxTpr_Licempinhfechaactivacion = AV38FechaHoraAccion;
					AV63SDT_TINH003.gxTpr_Licempinhfechainactivacion = DateTime.MinValue;
					AV63SDT_TINH003.gxTpr_Licempinhfechacambio = AV62DataAtual;
					new pnuc670(context ).execute(  AV63SDT_TINH003, out  AV31ErrorDsc, out  AV30ErrorCode) ;
				}
			}
			// Inactivation when only the old abbreviation is "LIC". The existing activation date
			// is kept and the inactivation date is set to the action time.
			if ( ( StringUtil.StrCmp(AV56SiglaModCom, "LIC") != 0 ) && ( StringUtil.StrCmp(AV17AntSiglaModCom, "LIC") == 0 ) )
			{
				AV68GXLvl164 = 0;
				/* Using cursor P01ES8 */
				pr_default.execute(6, new Object[] {AV29EmpRUC, AV24CodigoDGISucursal});
				while ( (pr_default.getStatus(6) != 101) )
				{
					A2138LicEmpInhCodDGI = P01ES8_A2138LicEmpInhCodDGI[0];
					A2137LicEmpInhRUT = P01ES8_A2137LicEmpInhRUT[0];
					A2139LicEmpInhEmpCodigo = P01ES8_A2139LicEmpInhEmpCodigo[0];
					A2140LicEmpInhNombreSucursal = P01ES8_A2140LicEmpInhNombreSucursal[0];
					A2144LicEmpInhFechaCambio = P01ES8_A2144LicEmpInhFechaCambio[0];
					A2143LicEmpInhFechaInactivacion = P01ES8_A2143LicEmpInhFechaInactivacion[0];
					n2143LicEmpInhFechaInactivacion = P01ES8_n2143LicEmpInhFechaInactivacion[0];
					AV68GXLvl164 = 1;
					A2139LicEmpInhEmpCodigo = AV28EmpCodigo;
					A2140LicEmpInhNombreSucursal = AV49NombreSucursal;
					A2144LicEmpInhFechaCambio = AV62DataAtual;
					A2143LicEmpInhFechaInactivacion = AV38FechaHoraAccion;
					n2143LicEmpInhFechaInactivacion = false;
					pr_default.execute(7, new Object[] {A2139LicEmpInhEmpCodigo, A2140LicEmpInhNombreSucursal, A2144LicEmpInhFechaCambio, n2143LicEmpInhFechaInactivacion, A2143LicEmpInhFechaInactivacion, A2137LicEmpInhRUT, A2138LicEmpInhCodDGI});
					pr_default.close(7);
					dsDefault.SmartCacheProvider.SetUpdated("TINH003") ;
					/* End Updating */
					/* Exiting from a For First loop. */
					if (true) break;
				}
				pr_default.close(6);
				// Not found in this case: the new record gets the action time as both its
				// activation and its inactivation date, so it is stored already inactive.
				if ( AV68GXLvl164 == 0 )
				{
					/* Execute user subroutine: 'REVERTIRCASAPRINCIPAL' */
					S161 ();
					if (returnInSub) return;
					AV63SDT_TINH003.gxTpr_Licempinhcasaprincipal = AV22CasaPrincipal;
					AV63SDT_TINH003.gxTpr_Licempinhfechaactivacion = AV38FechaHoraAccion;
					AV63SDT_TINH003.gxTpr_Licempinhfechainactivacion = AV38FechaHoraAccion;
					AV63SDT_TINH003.gxTpr_Licempinhfechacambio = AV62DataAtual;
					new pnuc670(context ).execute(  AV63SDT_TINH003, out  AV31ErrorDsc, out  AV30ErrorCode) ;
				}
			}
		}

		/// <summary>
		/// Action 3. Runs only when the new abbreviation is "LIC", whatever the old one. The update
		/// refreshes the company code, name, partner key and change time and leaves both dates
		/// untouched. The not-found path inserts an active record.
		/// </summary>
		void S141( )
		{
			/* 'ACTIVARCASALIC' Routine */
			if ( StringUtil.StrCmp(AV56SiglaModCom, "LIC") == 0 )
			{
				AV69GXLvl191 = 0;
				/* Using cursor P01ES11 */
				pr_default.execute(9, new Object[] {AV29EmpRUC, AV24CodigoDGISucursal});
				while ( (pr_default.getStatus(9) != 101) )
				{
					A2138LicEmpInhCodDGI = P01ES11_A2138LicEmpInhCodDGI[0];
					A2137LicEmpInhRUT = P01ES11_A2137LicEmpInhRUT[0];
					A2139LicEmpInhEmpCodigo = P01ES11_A2139LicEmpInhEmpCodigo[0];
					A2140LicEmpInhNombreSucursal = P01ES11_A2140LicEmpInhNombreSucursal[0];
					A2141LicEmpInhChaveSocio = P01ES11_A2141LicEmpInhChaveSocio[0];
					A2144LicEmpInhFechaCambio = P01ES11_A2144LicEmpInhFechaCambio[0];
					AV69GXLvl191 = 1;
					A2139LicEmpInhEmpCodigo = AV28EmpCodigo;
					A2140LicEmpInhNombreSucursal = AV49NombreSucursal;
					// Unlike action 2, this action also overwrites the stored partner key with the
					// one from the request.
					A2141LicEmpInhChaveSocio = AV23ClaveSocio;
					A2144LicEmpInhFechaCambio = AV62DataAtual;
					pr_default.execute(10, new Object[] {A2139LicEmpInhEmpCodigo, A2140LicEmpInhNombreSucursal, A2141LicEmpInhChaveSocio, A2144LicEmpInhFechaCambio, A2137LicEmpInhRUT, A2138LicEmpInhCodDGI});
					pr_default.close(10);
					dsDefault.SmartCacheProvider.SetUpdated("TINH003") ;
					/* End Updating */
					/* Exiting from a For First loop. */
					if (true) break;
				}
				pr_default.close(9);
				if ( AV69GXLvl191 == 0 )
				{
					/* Execute user subroutine: 'REVERTIRCASAPRINCIPAL' */
					S161 ();
					if (returnInSub) return;
					AV63SDT_TINH003.gxTpr_Licempinhcasaprincipal = AV22CasaPrincipal;
					AV63SDT_TINH003.gxTpr_Licempinhfechaactivacion = AV38FechaHoraAccion;
					AV63SDT_TINH003.gxTpr_Licempinhfechainactivacion = DateTime.MinValue;
					AV63SDT_TINH003.gxTpr_Licempinhfechacambio = AV62DataAtual;
					new pnuc670(context ).execute(  AV63SDT_TINH003, out  AV31ErrorDsc, out  AV30ErrorCode) ;
				}
			}
		}

		/// <summary>
		/// Action 4. This is the action 2 pattern minus the both-"LIC" case, with the partner key
		/// also written. A change away from "LIC" inactivates the row at the action time, a change
		/// to "LIC" reactivates it, and equal-status requests change nothing.
		/// </summary>
		void S151( )
		{
			/* 'INATIVACAOCASAMASLIC' Routine */
			if ( ( StringUtil.StrCmp(AV56SiglaModCom, "LIC") != 0 ) && ( StringUtil.StrCmp(AV17AntSiglaModCom, "LIC") == 0 ) )
			{
				AV70GXLvl220 = 0;
				/* Using cursor P01ES14 */
				pr_default.execute(12, new Object[] {AV29EmpRUC, AV24CodigoDGISucursal});
				while ( (pr_default.getStatus(12) != 101) )
				{
					A2138LicEmpInhCodDGI = P01ES14_A2138LicEmpInhCodDGI[0];
					A2137LicEmpInhRUT = P01ES14_A2137LicEmpInhRUT[0];
					A2139LicEmpInhEmpCodigo = P01ES14_A2139LicEmpInhEmpCodigo[0];
					A2140LicEmpInhNombreSucursal = P01ES14_A2140LicEmpInhNombreSucursal[0];
					A2141LicEmpInhChaveSocio = P01ES14_A2141LicEmpInhChaveSocio[0];
					A2143LicEmpInhFechaInactivacion = P01ES14_A2143LicEmpInhFechaInactivacion[0];
					n2143LicEmpInhFechaInactivacion = P01ES14_n2143LicEmpInhFechaInactivacion[0];
					A2144LicEmpInhFechaCambio = P01ES14_A2144LicEmpInhFechaCambio[0];
					AV70GXLvl220 = 1;
					A2139LicEmpInhEmpCodigo = AV28EmpCodigo;
					A2140LicEmpInhNombreSucursal = AV49NombreSucursal;
					A2141LicEmpInhChaveSocio = AV23ClaveSocio;
					A2143LicEmpInhFechaInactivacion = AV38FechaHoraAccion;
					n2143LicEmpInhFechaInactivacion = false;
					A2144LicEmpInhFechaCambio = AV62DataAtual;
					// Statement 13 sets the partner key and the inactivation date but not the
					// activation date, which keeps its stored value.
					pr_default.execute(13, new Object[] {A2139LicEmpInhEmpCodigo, A2140LicEmpInhNombreSucursal, A2141LicEmpInhChaveSocio, n2143LicEmpInhFechaInactivacion, A2143LicEmpInhFechaInactivacion, A2144LicEmpInhFechaCambio, A2137LicEmpInhRUT, A2138LicEmpInhCodDGI});
					pr_default.close(13);
					dsDefault.SmartCacheProvider.SetUpdated("TINH003") ;
					/* End Updating */
					/* Exiting from a For First loop. */
					if (true) break;
				}
				pr_default.close(12);
				// Not found while leaving "LIC": the inserted record is created already inactive,
				// with both dates equal to the action time.
				if ( AV70GXLvl220 == 0 )
				{
					/* Execute user subroutine: 'REVERTIRCASAPRINCIPAL' */
					S161 ();
					if (returnInSub) return;
					AV63SDT_TINH003.gxTpr_Licempinhcasaprincipal = AV22CasaPrincipal;
					AV63SDT_TINH003.gxTpr_Licempinhfechaactivacion = AV38FechaHoraAccion;
					AV63SDT_TINH003.gxTpr_Licempinhfechainactivacion = AV38FechaHoraAccion;
					AV63SDT_TINH003.gxTpr_Licempinhfechacambio = AV62DataAtual;
					new pnuc670(context ).execute(  AV63SDT_TINH003, out  AV31ErrorDsc, out  AV30ErrorCode) ;
				}
			}
			// Moving onto "LIC": the activation time becomes the action time and the inactivation
			// date is cleared to MinValue.
			if ( ( StringUtil.StrCmp(AV56SiglaModCom, "LIC") == 0 ) && ( StringUtil.StrCmp(AV17AntSiglaModCom, "LIC") != 0 ) )
			{
				AV71GXLvl249 = 0;
				/* Using cursor P01ES17 */
				pr_default.execute(15, new Object[] {AV29EmpRUC, AV24CodigoDGISucursal});
				while ( (pr_default.getStatus(15) != 101) )
				{
					A2138LicEmpInhCodDGI = P01ES17_A2138LicEmpInhCodDGI[0];
					A2137LicEmpInhRUT = P01ES17_A2137LicEmpInhRUT[0];
					A2139LicEmpInhEmpCodigo = P01ES17_A2139LicEmpInhEmpCodigo[0];
					A2140LicEmpInhNombreSucursal = P01ES17_A2140LicEmpInhNombreSucursal[0];
					A2141LicEmpInhChaveSocio = P01ES17_A2141LicEmpInhChaveSocio[0];
					A2142LicEmpInhFechaActivacion = P01ES17_A2142LicEmpInhFechaActivacion[0];
					A2143LicEmpInhFechaInactivacion = P01ES17_A2143LicEmpInhFechaInactivacion[0];
					n2143LicEmpInhFechaInactivacion = P01ES17_n2143LicEmpInhFechaInactivacion[0];
					A2144LicEmpInhFechaCambio = P01ES17_A2144LicEmpInhFechaCambio[0];
					AV71GXLvl249 = 1;
					A2139LicEmpInhEmpCodigo = AV28EmpCodigo;
					A2140LicEmpInhNombreSucursal = AV49NombreSucursal;
					A2141LicEmpInhChaveSocio = AV23ClaveSocio;
					A2142LicEmpInhFechaActivacion = AV38FechaHoraAccion;
					A2143LicEmpInhFechaInactivacion = DateTime.MinValue;
					n2143LicEmpInhFechaInactivacion = false;
					A2144LicEmpInhFechaCambio = AV62DataAtual;
					pr_default.execute(16, new Object[] {A2139LicEmpInhEmpCodigo, A2140LicEmpInhNombreSucursal, A2141LicEmpInhChaveSocio, A2142LicEmpInhFechaActivacion, n2143LicEmpInhFechaInactivacion, A2143LicEmpInhFechaInactivacion, A2144LicEmpInhFechaCambio, A2137LicEmpInhRUT, A2138LicEmpInhCodDGI});
					pr_default.close(16);
					dsDefault.SmartCacheProvider.SetUpdated("TINH003") ;
					/* End Updating */
					/* Exiting from a For First loop. */
					if (true) break;
				}
				pr_default.close(15);
				if ( AV71GXLvl249 == 0 )
				{
					/* Execute user subroutine: 'REVERTIRCASAPRINCIPAL' */
					S161 ();
					if (returnInSub) return;
					AV63SDT_TINH003.gxTpr_Licempinhcasaprincipal = AV22CasaPrincipal;
					AV63SDT_TINH003.gxTpr_Licempinhfechaactivacion = AV38FechaHoraAccion;
					AV63SDT_TINH003.gxTpr_Licempinhfechainactivacion = DateTime.MinValue;
					AV63SDT_TINH003.gxTpr_Licempinhfechacambio = AV62DataAtual;
					new pnuc670(context ).execute(  AV63SDT_TINH003, out  AV31ErrorDsc, out  AV30ErrorCode) ;
				}
			}
		}

		/// <summary>
		/// Action 5. Same two cases as action 4, but the partner key is neither read nor written,
		/// so only the company code, name, dates and change time are updated.
		/// </summary>
		void S171( )
		{
			/* 'ACTIVACIONCASAMASFE' Routine */
			if ( ( StringUtil.StrCmp(AV56SiglaModCom, "LIC") != 0 ) && ( StringUtil.StrCmp(AV17AntSiglaModCom, "LIC") == 0 ) )
			{
				// Leaving "LIC": the update sets the inactivation date to the action time and
				// keeps the activation date.
				AV72GXLvl283 = 0;
				/* Using cursor P01ES20 */
				pr_default.execute(18, new Object[] {AV29EmpRUC, AV24CodigoDGISucursal});
				while ( (pr_default.getStatus(18) != 101) )
				{
					A2138LicEmpInhCodDGI = P01ES20_A2138LicEmpInhCodDGI[0];
					A2137LicEmpInhRUT = P01ES20_A2137LicEmpInhRUT[0];
					A2139LicEmpInhEmpCodigo = P01ES20_A2139LicEmpInhEmpCodigo[0];
					A2140LicEmpInhNombreSucursal = P01ES20_A2140LicEmpInhNombreSucursal[0];
					A2143LicEmpInhFechaInactivacion = P01ES20_A2143LicEmpInhFechaInactivacion[0];
					n2143LicEmpInhFechaInactivacion = P01ES20_n2143LicEmpInhFechaInactivacion[0];
					A2144LicEmpInhFechaCambio = P01ES20_A2144LicEmpInhFechaCambio[0];
					AV72GXLvl283 = 1;
					A2139LicEmpInhEmpCodigo = AV28EmpCodigo;
					A2140LicEmpInhNombreSucursal = AV49NombreSucursal;
					A2143LicEmpInhFechaInactivacion = AV38FechaHoraAccion;
					n2143LicEmpInhFechaInactivacion = false;
					A2144LicEmpInhFechaCambio = AV62DataAtual;
					pr_default.execute(19, new Object[] {A2139LicEmpInhEmpCodigo, A2140LicEmpInhNombreSucursal, n2143LicEmpInhFechaInactivacion, A2143LicEmpInhFechaInactivacion, A2144LicEmpInhFechaCambio, A2137LicEmpInhRUT, A2138LicEmpInhCodDGI});
					pr_default.close(19);
					dsDefault.SmartCacheProvider.SetUpdated("TINH003") ;
					/* End Updating */
					/* Exiting from a For First loop. */
					if (true) break;
				}
				pr_default.close(18);
				if ( AV72GXLvl283 == 0 )
				{
					/* Execute user subroutine: 'REVERTIRCASAPRINCIPAL' */
					S161 ();
					if (returnInSub) return;
					AV63SDT_TINH003.gxTpr_Licempinhcasaprincipal = AV22CasaPrincipal;
					AV63SDT_TINH003.gxTpr_Licempinhfechaactivacion = AV38FechaHoraAccion;
					AV63SDT_TINH003.gxTpr_Licempinhfechainactivacion = AV38FechaHoraAccion;
					AV63SDT_TINH003.gxTpr_Licempinhfechacambio = AV62DataAtual;
					new pnuc670(context ).execute(  AV63SDT_TINH003, out  AV31ErrorDsc, out  AV30ErrorCode) ;
				}
			}
			// Moving onto "LIC": the update resets the activation date and clears the inactivation
			// date.
			if ( ( StringUtil.StrCmp(AV56SiglaModCom, "LIC") == 0 ) && ( StringUtil.StrCmp(AV17AntSiglaModCom, "LIC") != 0 ) )
			{
				AV73GXLvl311 = 0;
				/* Using cursor P01ES23 */
				pr_default.execute(21, new Object[] {AV29EmpRUC, AV24CodigoDGISucursal});
				while ( (pr_default.getStatus(21) != 101) )
				{
					A2138LicEmpInhCodDGI = P01ES23_A2138LicEmpInhCodDGI[0];
					A2137LicEmpInhRUT = P01ES23_A2137LicEmpInhRUT[0];
					A2139LicEmpInhEmpCodigo = P01ES23_A2139LicEmpInhEmpCodigo[0];
					A2140LicEmpInhNombreSucursal = P01ES23_A2140LicEmpInhNombreSucursal[0];
					A2142LicEmpInhFechaActivacion = P01ES23_A2142LicEmpInhFechaActivacion[0];
					A2143LicEmpInhFechaInactivacion = P01ES23_A2143LicEmpInhFechaInactivacion[0];
					n2143LicEmpInhFechaInactivacion = P01ES23_n2143LicEmpInhFechaInactivacion[0];
					A2144LicEmpInhFechaCambio = P01ES23_A2144LicEmpInhFechaCambio[0];
					AV73GXLvl311 = 1;
					A2139LicEmpInhEmpCodigo = AV28EmpCodigo;
					A2140LicEmpInhNombreSucursal = AV49NombreSucursal;
					A2142LicEmpInhFechaActivacion = AV38FechaHoraAccion;
					A2143LicEmpInhFechaInactivacion = DateTime.MinValue;
					n2143LicEmpInhFechaInactivacion = false;
					A2144LicEmpInhFechaCambio = AV62DataAtual;
					pr_default.execute(22, new Object[] {A2139LicEmpInhEmpCodigo, A2140LicEmpInhNombreSucursal, A2142LicEmpInhFechaActivacion, n2143LicEmpInhFechaInactivacion, A2143LicEmpInhFechaInactivacion, A2144LicEmpInhFechaCambio, A2137LicEmpInhRUT, A2138LicEmpInhCodDGI});
					pr_default.close(22);
					dsDefault.SmartCacheProvider.SetUpdated("TINH003") ;
					/* End Updating */
					/* Exiting from a For First loop. */
					if (true) break;
				}
				pr_default.close(21);
				if ( AV73GXLvl311 == 0 )
				{
					/* Execute user subroutine: 'REVERTIRCASAPRINCIPAL' */
					S161 ();
					if (returnInSub) return;
					AV63SDT_TINH003.gxTpr_Licempinhcasaprincipal = AV22CasaPrincipal;
					AV63SDT_TINH003.gxTpr_Licempinhfechaactivacion = AV38FechaHoraAccion;
					AV63SDT_TINH003.gxTpr_Licempinhfechainactivacion = DateTime.MinValue;
					AV63SDT_TINH003.gxTpr_Licempinhfechacambio = AV62DataAtual;
					new pnuc670(context ).execute(  AV63SDT_TINH003, out  AV31ErrorDsc, out  AV30ErrorCode) ;
				}
			}
		}

		/// <summary>
		/// Action 6. Inactivates whenever the new abbreviation is "LIC", without looking at the old
		/// one. The activation date is kept; the inactivation and change times are set.
		/// </summary>
		void S181( )
		{
			/* 'INATIVACAOCASALIC' Routine */
			if ( StringUtil.StrCmp(AV56SiglaModCom, "LIC") == 0 )
			{
				AV74GXLvl342 = 0;
				/* Using cursor P01ES26 */
				pr_default.execute(24, new Object[] {AV29EmpRUC, AV24CodigoDGISucursal});
				while ( (pr_default.getStatus(24) != 101) )
				{
					A2138LicEmpInhCodDGI = P01ES26_A2138LicEmpInhCodDGI[0];
					A2137LicEmpInhRUT = P01ES26_A2137LicEmpInhRUT[0];
					A2139LicEmpInhEmpCodigo = P01ES26_A2139LicEmpInhEmpCodigo[0];
					A2140LicEmpInhNombreSucursal = P01ES26_A2140LicEmpInhNombreSucursal[0];
					A2143LicEmpInhFechaInactivacion = P01ES26_A2143LicEmpInhFechaInactivacion[0];
					n2143LicEmpInhFechaInactivacion = P01ES26_n2143LicEmpInhFechaInactivacion[0];
					A2144LicEmpInhFechaCambio = P01ES26_A2144LicEmpInhFechaCambio[0];
					AV74GXLvl342 = 1;
					A2139LicEmpInhEmpCodigo = AV28EmpCodigo;
					A2140LicEmpInhNombreSucursal = AV49NombreSucursal;
					A2143LicEmpInhFechaInactivacion = AV38FechaHoraAccion;
					n2143LicEmpInhFechaInactivacion = false;
					A2144LicEmpInhFechaCambio = AV62DataAtual;
					pr_default.execute(25, new Object[] {A2139LicEmpInhEmpCodigo, A2140LicEmpInhNombreSucursal, n2143LicEmpInhFechaInactivacion, A2143LicEmpInhFechaInactivacion, A2144LicEmpInhFechaCambio, A2137LicEmpInhRUT, A2138LicEmpInhCodDGI});
					pr_default.close(25);
					dsDefault.SmartCacheProvider.SetUpdated("TINH003") ;
					/* End Updating */
					/* Exiting from a For First loop. */
					if (true) break;
				}
				pr_default.close(24);
				// Not found: a new record is inserted already inactive, with activation and
				// inactivation both equal to the action time.
				if ( AV74GXLvl342 == 0 )
				{
					/* Execute user subroutine: 'REVERTIRCASAPRINCIPAL' */
					S161 ();
					if (returnInSub) return;
					AV63SDT_TINH003.gxTpr_Licempinhcasaprincipal = AV22CasaPrincipal;
					AV63SDT_TINH003.gxTpr_Licempinhfechaactivacion = AV38FechaHoraAccion;
					AV63SDT_TINH003.gxTpr_Licempinhfechainactivacion = AV38FechaHoraAccion;
					AV63SDT_TINH003.gxTpr_Licempinhfechacambio = AV62DataAtual;
					new pnuc670(context ).execute(  AV63SDT_TINH003, out  AV31ErrorDsc, out  AV30ErrorCode) ;
				}
			}
		}

		/// <summary>
		/// Action 7. Reactivates whenever the new abbreviation is "LIC". The activation time
		/// becomes the action time and the inactivation date is cleared, which is the reverse of
		/// action 6 on the same row.
		/// </summary>
		void S191( )
		{
			/* 'REACTIVARCASALIC' Routine */
			if ( StringUtil.StrCmp(AV56SiglaModCom, "LIC") == 0 )
			{
				AV75GXLvl372 = 0;
				/* Using cursor P01ES29 */
				pr_default.execute(27, new Object[] {AV29EmpRUC, AV24CodigoDGISucursal});
				while ( (pr_default.getStatus(27) != 101) )
				{
					A2138LicEmpInhCodDGI = P01ES29_A2138LicEmpInhCodDGI[0];
					A2137LicEmpInhRUT = P01ES29_A2137LicEmpInhRUT[0];
					A2139LicEmpInhEmpCodigo = P01ES29_A2139LicEmpInhEmpCodigo[0];
					A2140LicEmpInhNombreSucursal = P01ES29_A2140LicEmpInhNombreSucursal[0];
					A2142LicEmpInhFechaActivacion = P01ES29_A2142LicEmpInhFechaActivacion[0];
					A2143LicEmpInhFechaInactivacion = P01ES29_A2143LicEmpInhFechaInactivacion[0];
					n2143LicEmpInhFechaInactivacion = P01ES29_n2143LicEmpInhFechaInactivacion[0];
					A2144LicEmpInhFechaCambio = P01ES29_A2144LicEmpInhFechaCambio[0];
					AV75GXLvl372 = 1;
					A2139LicEmpInhEmpCodigo = AV28EmpCodigo;
					A2140LicEmpInhNombreSucursal = AV49NombreSucursal;
					A2142LicEmpInhFechaActivacion = AV38FechaHoraAccion;
					A2143LicEmpInhFechaInactivacion = DateTime.MinValue;
					n2143LicEmpInhFechaInactivacion = false;
					A2144LicEmpInhFechaCambio = AV62DataAtual;
					pr_default.execute(28, new Object[] {A2139LicEmpInhEmpCodigo, A2140LicEmpInhNombreSucursal, A2142LicEmpInhFechaActivacion, n2143LicEmpInhFechaInactivacion, A2143LicEmpInhFechaInactivacion, A2144LicEmpInhFechaCambio, A2137LicEmpInhRUT, A2138LicEmpInhCodDGI});
					pr_default.close(28);
					dsDefault.SmartCacheProvider.SetUpdated("TINH003") ;
					/* End Updating */
					/* Exiting from a For First loop. */
					if (true) break;
				}
				pr_default.close(27);
				// Not found: an active record is inserted, with the inactivation date set to
				// MinValue.
				if ( AV75GXLvl372 == 0 )
				{
					/* Execute user subroutine: 'REVERTIRCASAPRINCIPAL' */
					S161 ();
					if (returnInSub) return;
					AV63SDT_TINH003.gxTpr_Licempinhcasaprincipal = AV22CasaPrincipal;
					AV63SDT_TINH003.gxTpr_Licempinhfechaactivacion = AV38FechaHoraAccion;
					AV63SDT_TINH003.gxTpr_Licempinhfechainactivacion = DateTime.MinValue;
					AV63SDT_TINH003.gxTpr_Licempinhfechacambio = AV62DataAtual;
					new pnuc670(context ).execute(  AV63SDT_TINH003, out  AV31ErrorDsc, out  AV30ErrorCode) ;
				}
			}
		}

		/// <summary>
		/// Sets the main-branch flag for a record about to be passed to pnuc670. It starts as "S"
		/// and becomes "N" as soon as cursor 30, opened with the same RUT and DGI code, yields any
		/// row. Only the presence of a row matters; the column values it reads are not compared.
		/// </summary>
		void S161( )
		{
			/* 'REVERTIRCASAPRINCIPAL' Routine */
			AV22CasaPrincipal = "S";
			/* Using cursor P01ES32 */
			pr_default.execute(30, new Object[] {AV29EmpRUC, AV24CodigoDGISucursal});
			while ( (pr_default.getStatus(30) != 101) )
			{
				A2145LicEmpInhCasaPrincipal = P01ES32_A2145LicEmpInhCasaPrincipal[0];
				A2138LicEmpInhCodDGI = P01ES32_A2138LicEmpInhCodDGI[0];
				A2137LicEmpInhRUT = P01ES32_A2137LicEmpInhRUT[0];
				AV22CasaPrincipal = "N";
				/* Exiting from a For First loop. */
				if (true) break;
			}
			// Closed in every case, whether a row was found or not, so the calling routine can go
			// on to pnuc670 with no cursor open.
			pr_default.close(30);
		}

		/// <summary>
		/// Commits all updates made during the run under this procedure's name. It closes
		/// connections only for the standalone instance and then exits. It is reached from
		/// execute's normal path, from the catch, and from each early return.
		/// </summary>
		public override void cleanup( )
		{
			context.CommitDataStores("pnuc669",pr_default);
			CloseOpenCursors();
			if (IsMain)
			{
				context.CloseConnections();
			}
			exitApplication();
		}

		/// <summary>
		/// Has an empty body; each cursor and statement is already closed inline after use.
		/// </summary>
		protected void CloseOpenCursors( )
		{
		}

		/// <summary>
		/// Must run before executePrivate: it resets every field and creates pr_default, without
		/// which no cursor can open. execute and executeSubmit both call it, so each run starts
		/// from the same defaults.
		/// </summary>
		public override void initialize( )
		{
			GXt_char1 = "";
			AV21AuxErrorDsc = "";
			AV62DataAtual = (DateTime)(DateTime.MinValue);
			GXt_dtime2 = (DateTime)DateTime.MinValue;
			AV41FechaPersistencia = (DateTime)(DateTime.MinValue);
			AV44InsId = (Guid)(Guid.Empty);
			AV38FechaHoraAccion = (DateTime)(DateTime.MinValue);
			AV39FechaHoraRecepcion = (DateTime)(DateTime.MinValue);
			AV48NombreSolicitante = "";
			AV25CorreoSolicitante = "";
			AV32EspecificacionLicencia = "";
			AV29EmpRUC = "";
			AV49NombreSucursal = "";
			AV23ClaveSocio = "";
			AV56SiglaModCom = "";
			// Branch status fields default to 1 until S111 overwrites them with the request
			// values.
			AV34EstadoSucursal = 1;
			AV14AntClaveSocio = "";
			AV17AntSiglaModCom = "";
			AV16AntEstadoSucursal = 1;
			// A new record object is created for each run, so no values carry over from an earlier
			// call on the same instance.
			AV63SDT_TINH003 = new SdtSDT_TINH003(context);
			scmdbuf = "";
			// Every fetch buffer is a one-element array. The provider writes the current row into
			// element 0, which the loops then copy into the A fields.
			P01ES2_A2138LicEmpInhCodDGI = new short[1] ;
			P01ES2_A2137LicEmpInhRUT = new string[] {""} ;
			P01ES2_A2140LicEmpInhNombreSucursal = new string[] {""} ;
			P01ES2_A2139LicEmpInhEmpCodigo = new long[1] ;
			A2137LicEmpInhRUT = "";
			A2140LicEmpInhNombreSucursal = "";
			AV22CasaPrincipal = "";
			A2143LicEmpInhFechaInactivacion = (DateTime)(DateTime.MinValue);
			P01ES5_A2138LicEmpInhCodDGI = new short[1] ;
			P01ES5_A2137LicEmpInhRUT = new string[] {""} ;
			P01ES5_A2139LicEmpInhEmpCodigo = new long[1] ;
			P01ES5_A2140LicEmpInhNombreSucursal = new string[] {""} ;
			P01ES5_A2142LicEmpInhFechaActivacion = new DateTime[] {DateTime.MinValue} ;
			P01ES5_A2143LicEmpInhFechaInactivacion = new DateTime[] {DateTime.MinValue} ;
			P01ES5_n2143LicEmpInhFechaInactivacion = new bool[] {false} ;
			P01ES5_A2144LicEmpInhFechaCambio = new DateTime[] {DateTime.MinValue} ;
			A2142LicEmpInhFechaActivacion = (DateTime)(DateTime.MinValue);
			A2144LicEmpInhFechaCambio = (DateTime)(DateTime.MinValue);
			P01ES8_A2138LicEmpInhCodDGI = new short[1] ;
			P01ES8_A2137LicEmpInhRUT = new string[] {""} ;
			P01ES8_A2139LicEmpInhEmpCodigo = new long[1] ;
			P01ES8_A2140LicEmpInhNombreSucursal = new string[] {""} ;
			P01ES8_A2144LicEmpInhFechaCambio = new DateTime[] {DateTime.MinValue} ;
			P01ES8_A2143LicEmpInhFechaInactivacion = new DateTime[] {DateTime.MinValue} ;
			P01ES8_n2143LicEmpInhFechaInactivacion = new bool[] {false} ;
			P01ES11_A2138LicEmpInhCodDGI = new short[1] ;
			P01ES11_A2137LicEmpInhRUT = new string[] {""} ;
			P01ES11_A2139LicEmpInhEmpCodigo = new long[1] ;
			P01ES11_A2140LicEmpInhNombreSucursal = new string[] {""} ;
			P01ES11_A2141LicEmpInhChaveSocio = new string[] {""} ;
			P01ES11_A2144LicEmpInhFechaCambio = new DateTime[] {DateTime.MinValue} ;
			A2141LicEmpInhChaveSocio = "";
			P01ES14_A2138LicEmpInhCodDGI = new short[1] ;
			P01ES14_A2137LicEmpInhRUT = new string[] {""} ;
			P01ES14_A2139LicEmpInhEmpCodigo = new long[1] ;
			P01ES14_A2140LicEmpInhNombreSucursal = new string[] {""} ;
			P01ES14_A2141LicEmpInhChaveSocio = new string[] {""} ;
			P01ES14_A2143LicEmpInhFechaInactivacion = new DateTime[] {DateTime.MinValue} ;
			P01ES14_n2143LicEmpInhFechaInactivacion = new bool[] {false} ;
			P01ES14_A2144LicEmpInhFechaCambio = new DateTime[] {DateTime.MinValue} ;
			P01ES17_A2138LicEmpInhCodDGI = new short[1] ;
			P01ES17_A2137LicEmpInhRUT = new string[] {""} ;
			P01ES17_A2139LicEmpInhEmpCodigo = new long[1] ;
			P01ES17_A2140LicEmpInhNombreSucursal = new string[] {""} ;
			P01ES17_A2141LicEmpInhChaveSocio = new string[] {""} ;
			P01ES17_A2142LicEmpInhFechaActivacion = new DateTime[] {DateTime.MinValue} ;
			P01ES17_A2143LicEmpInhFechaInactivacion = new DateTime[] {DateTime.MinValue} ;
			P01ES17_n2143LicEmpInhFechaInactivacion = new bool[] {false} ;
			P01ES17_A2144LicEmpInhFechaCambio = new DateTime[] {DateTime.MinValue} ;
			P01ES20_A2138LicEmpInhCodDGI = new short[1] ;
			P01ES20_A2137LicEmpInhRUT = new string[] {""} ;
			P01ES20_A2139LicEmpInhEmpCodigo = new long[1] ;
			P01ES20_A2140LicEmpInhNombreSucursal = new string[] {""} ;
			P01ES20_A2143LicEmpInhFechaInactivacion = new DateTime[] {DateTime.MinValue} ;
			P01ES20_n2143LicEmpInhFechaInactivacion = new bool[] {false} ;
			P01ES20_A2144LicEmpInhFechaCambio = new DateTime[] {DateTime.MinValue} ;
			P01ES23_A2138LicEmpInhCodDGI = new short[1] ;
			P01ES23_A2137LicEmpInhRUT = new string[] {""} ;
			P01ES23_A2139LicEmpInhEmpCodigo = new long[1] ;
			P01ES23_A2140LicEmpInhNombreSucursal = new string[] {""} ;
			P01ES23_A2142LicEmpInhFechaActivacion = new DateTime[] {DateTime.MinValue} ;
			P01ES23_A2143LicEmpInhFechaInactivacion = new DateTime[] {DateTime.MinValue} ;
			P01ES23_n2143LicEmpInhFechaInactivacion = new bool[] {false} ;
			P01ES23_A2144LicEmpInhFechaCambio = new DateTime[] {DateTime.MinValue} ;
			P01ES26_A2138LicEmpInhCodDGI = new short[1] ;
			P01ES26_A2137LicEmpInhRUT = new string[] {""} ;
			P01ES26_A2139LicEmpInhEmpCodigo = new long[1] ;
			P01ES26_A2140LicEmpInhNombreSucursal = new string[] {""} ;
			P01ES26_A2143LicEmpInhFechaInactivacion = new DateTime[] {DateTime.MinValue} ;
			P01ES26_n2143LicEmpInhFechaInactivacion = new bool[] {false} ;
			P01ES26_A2144LicEmpInhFechaCambio = new DateTime[] {DateTime.MinValue} ;
			P01ES29_A2138LicEmpInhCodDGI = new short[1] ;
			P01ES29_A2137LicEmpInhRUT = new string[] {""} ;
			P01ES29_A2139LicEmpInhEmpCodigo = new long[1] ;
			P01ES29_A2140LicEmpInhNombreSucursal = new string[] {""} ;
			P01ES29_A2142LicEmpInhFechaActivacion = new DateTime[] {DateTime.MinValue} ;
			P01ES29_A2143LicEmpInhFechaInactivacion = new DateTime[] {DateTime.MinValue} ;
			P01ES29_n2143LicEmpInhFechaInactivacion = new bool[] {false} ;
			P01ES29_A2144LicEmpInhFechaCambio = new DateTime[] {DateTime.MinValue} ;
			P01ES32_A2145LicEmpInhCasaPrincipal = new string[] {""} ;
			P01ES32_A2138LicEmpInhCodDGI = new short[1] ;
			P01ES32_A2137LicEmpInhRUT = new string[] {""} ;
			A2145LicEmpInhCasaPrincipal = "";
			// The outer array index is the statement number used in execute, getStatus and close.
			// Indices 0, 3, 6 and so on up to 30 hold the result buffers of the search cursors,
			// and the update statements at the other indices have none. Within each inner array,
			// the buffers are listed in the order that statement fills them.
			pr_default = new DataStoreProvider(context, new pnuc669__default(),
				new Object[][] {
					new Object[] {
					P01ES2_A2138LicEmpInhCodDGI, P01ES2_A2137LicEmpInhRUT, P01ES2_A2140LicEmpInhNombreSucursal, P01ES2_A2139LicEmpInhEmpCodigo
					}
					, new Object[] {
					}
					, new Object[] {
					}
					, new Object[] {
					P01ES5_A2138LicEmpInhCodDGI, P01ES5_A2137LicEmpInhRUT, P01ES5_A2139LicEmpInhEmpCodigo, P01ES5_A2140LicEmpInhNombreSucursal, P01ES5_A2142LicEmpInhFechaActivacion, P01ES5_A2143LicEmpInhFechaInactivacion, P01ES5_n2143LicEmpInhFechaInactivacion, P01ES5_A2144LicEmpInhFechaCambio
					}
					, new Object[] {
					}
					, new Object[] {
					}
					, new Object[] {
					P01ES8_A2138LicEmpInhCodDGI, P01ES8_A2137LicEmpInhRUT, P01ES8_A2139LicEmpInhEmpCodigo, P01ES8_A2140LicEmpInhNombreSucursal, P01ES8_A2144LicEmpInhFechaCambio, P01ES8_A2143LicEmpInhFechaInactivacion, P01ES8_n2143LicEmpInhFechaInactivacion
					}
					, new Object[] {
					}
					, new Object[] {
					}
					, new Object[] {
					P01ES11_A2138LicEmpInhCodDGI, P01ES11_A2137LicEmpInhRUT, P01ES11_A2139LicEmpInhEmpCodigo, P01ES11_A2140LicEmpInhNombreSucursal, P01ES11_A2141LicEmpInhChaveSocio, P01ES11_A2144LicEmpInhFechaCambio
					}
					, new Object[] {
					}
					, new Object[] {
					}
					, new Object[] {
					P01ES14_A2138LicEmpInhCodDGI, P01ES14_A2137LicEmpInhRUT, P01ES14_A2139LicEmpInhEmpCodigo, P01ES14_A2140LicEmpInhNombreSucursal, P01ES14_A2141LicEmpInhChaveSocio, P01ES14_A2143LicEmpInhFechaInactivacion, P01ES14_n2143LicEmpInhFechaInactivacion, P01ES14_A2144LicEmpInhFechaCambio
					}
					, new Object[] {
					}
					, new Object[] {
					}
					, new Object[] {
					P01ES17_A2138LicEmpInhCodDGI, P01ES17_A2137LicEmpInhRUT, P01ES17_A2139LicEmpInhEmpCodigo, P01ES17_A2140LicEmpInhNombreSucursal, P01ES17_A2141LicEmpInhChaveSocio, P01ES17_A2142LicEmpInhFechaActivacion, P01ES17_A2143LicEmpInhFechaInactivacion, P01ES17_n2143LicEmpInhFechaInactivacion, P01ES17_A2144LicEmpInhFechaCambio
					}
					, new Object[] {
					}
					, new Object[] {
					}
					, new Object[] {
					P01ES20_A2138LicEmpInhCodDGI, P01ES20_A2137LicEmpInhRUT, P01ES20_A2139LicEmpInhEmpCodigo, P01ES20_A2140LicEmpInhNombreSucursal, P01ES20_A2143LicEmpInhFechaInactivacion, P01ES20_n2143LicEmpInhFechaInactivacion, P01ES20_A2144LicEmpInhFechaCambio
					}
					, new Object[] {
					}
					, new Object[] {
					}
					, new Object[] {
					P01ES23_A2138LicEmpInhCodDGI, P01ES23_A2137LicEmpInhRUT, P01ES23_A2139LicEmpInhEmpCodigo, P01ES23_A2140LicEmpInhNombreSucursal, P01ES23_A2142LicEmpInhFechaActivacion, P01ES23_A2143LicEmpInhFechaInactivacion, P01ES23_n2143LicEmpInhFechaInactivacion, P01ES23_A2144LicEmpInhFechaCambio
					}
					, new Object[] {
					}
					, new Object[] {
					}
					, new Object[] {
					P01ES26_A2138LicEmpInhCodDGI, P01ES26_A2137LicEmpInhRUT, P01ES26_A2139LicEmpInhEmpCodigo, P01ES26_A2140LicEmpInhNombreSucursal, P01ES26_A2143LicEmpInhFechaInactivacion, P01ES26_n2143LicEmpInhFechaInactivacion, P01ES26_A2144LicEmpInhFechaCambio
					}
					, new Object[] {
					}
					, new Object[] {
					}
					, new Object[] {
					P01ES29_A2138LicEmpInhCodDGI, P01ES29_A2137LicEmpInhRUT, P01ES29_A2139LicEmpInhEmpCodigo, P01ES29_A2140LicEmpInhNombreSucursal, P01ES29_A2142LicEmpInhFechaActivacion, P01ES29_A2143LicEmpInhFechaInactivacion, P01ES29_n2143LicEmpInhFechaInactivacion, P01ES29_A2144LicEmpInhFechaCambio
					}
					, new Object[] {
					}
					, new Object[] {
					}
					, new Object[] {
					P01ES32_A2145LicEmpInhCasaPrincipal, P01ES32_A2138LicEmpInhCodDGI, P01ES32_A2137LicEmpInhRUT
					}
				}
			);
			// Clears the context's error indicator so this run starts with no error carried over.
			context.Gx_err = 0;
		}

		/// <summary>
		/// Request values copied by S111; AV9Accion selects the routine in executePrivate.
		/// </summary>
		private short AV9Accion ;
		private short AV30ErrorCode ;
		private short AV61TipoDorraVia ;
		private short AV24CodigoDGISucursal ;
		private short AV12Ambiente ;
		private short AV33EstadoLicencia ;
		private short AV34EstadoSucursal ;
		private short AV13AntAmbiente ;
		private short AV15AntEstadoLicencia ;
		private short AV16AntEstadoSucursal ;
		/// <summary>
		/// Found flags, one per search loop: each is set to 0 before its loop and to 1 when a row
		/// is read.
		/// </summary>
		private short AV66GXLvl113 ;
		/// <summary>
		/// Working copy of the current TINH003 row; its values are overwritten with request values
		/// and then passed to the update statements.
		/// </summary>
		private short A2138LicEmpInhCodDGI ;
		private short AV67GXLvl137 ;
		private short AV68GXLvl164 ;
		private short AV69GXLvl191 ;
		private short AV70GXLvl220 ;
		private short AV71GXLvl249 ;
		private short AV72GXLvl283 ;
		private short AV73GXLvl311 ;
		private short AV74GXLvl342 ;
		private short AV75GXLvl372 ;
		/// <summary>
		/// Company code from the request; it is written into every updated row and into the record
		/// passed to pnuc670.
		/// </summary>
		private long AV28EmpCodigo ;
		private long A2139LicEmpInhEmpCodigo ;
		private string GXt_char1 ;
		private string AV29EmpRUC ;
		private string AV56SiglaModCom ;
		private string AV17AntSiglaModCom ;
		private string scmdbuf ;
		private string A2137LicEmpInhRUT ;
		/// <summary>
		/// Current date-time from pnuc140, used as the change timestamp on every write.
		/// </summary>
		private DateTime AV62DataAtual ;
		private DateTime GXt_dtime2 ;
		private DateTime AV41FechaPersistencia ;
		/// <summary>
		/// Action time from the request; it is used as the activation or inactivation date
		/// depending on the routine.
		/// </summary>
		private DateTime AV38FechaHoraAccion ;
		private DateTime AV39FechaHoraRecepcion ;
		private DateTime A2143LicEmpInhFechaInactivacion ;
		private DateTime A2142LicEmpInhFechaActivacion ;
		private DateTime A2144LicEmpInhFechaCambio ;
		private bool AV52OrigemPersistencia ;
		private bool returnInSub ;
		/// <summary>
		/// Null indicator for the inactivation date; each update passes it ahead of the date value.
		/// </summary>
		private bool n2143LicEmpInhFechaInactivacion ;
		/// <summary>
		/// Outputs. They are set by pnuc670 on the insert path and by the catch block on failure.
		/// </summary>
		private string AV31ErrorDsc ;
		private string AV21AuxErrorDsc ;
		private string AV48NombreSolicitante ;
		private string AV25CorreoSolicitante ;
		private string AV32EspecificacionLicencia ;
		private string AV49NombreSucursal ;
		private string AV23ClaveSocio ;
		private string AV14AntClaveSocio ;
		private string A2140LicEmpInhNombreSucursal ;
		/// <summary>
		/// Main-branch flag ("S" or "N") decided by S161 and copied into the record before pnuc670
		/// runs.
		/// </summary>
		private string AV22CasaPrincipal ;
		private string A2141LicEmpInhChaveSocio ;
		private string A2145LicEmpInhCasaPrincipal ;
		private Guid AV44InsId ;
		/// <summary>
		/// Default data store; used here only to mark TINH003 in its smart cache after each update.
		/// </summary>
		private IGxDataStore dsDefault ;
		/// <summary>
		/// Statement provider created in initialize; its statement numbers match the indices of its
		/// buffer table.
		/// </summary>
		private IDataStoreProvider pr_default ;
		private short[] P01ES2_A2138LicEmpInhCodDGI ;
		private string[] P01ES2_A2137LicEmpInhRUT ;
		private string[] P01ES2_A2140LicEmpInhNombreSucursal ;
		private long[] P01ES2_A2139LicEmpInhEmpCodigo ;
		private short[] P01ES5_A2138LicEmpInhCodDGI ;
		private string[] P01ES5_A2137LicEmpInhRUT ;
		private long[] P01ES5_A2139LicEmpInhEmpCodigo ;
		private string[] P01ES5_A2140LicEmpInhNombreSucursal ;
		private DateTime[] P01ES5_A2142LicEmpInhFechaActivacion ;
		private DateTime[] P01ES5_A2143LicEmpInhFechaInactivacion ;
		private bool[] P01ES5_n2143LicEmpInhFechaInactivacion ;
		private DateTime[] P01ES5_A2144LicEmpInhFechaCambio ;
		private short[] P01ES8_A2138LicEmpInhCodDGI ;
		private string[] P01ES8_A2137LicEmpInhRUT ;
		private long[] P01ES8_A2139LicEmpInhEmpCodigo ;
		private string[] P01ES8_A2140LicEmpInhNombreSucursal ;
		private DateTime[] P01ES8_A2144LicEmpInhFechaCambio ;
		private DateTime[] P01ES8_A2143LicEmpInhFechaInactivacion ;
		private bool[] P01ES8_n2143LicEmpInhFechaInactivacion ;
		private short[] P01ES11_A2138LicEmpInhCodDGI ;
		private string[] P01ES11_A2137LicEmpInhRUT ;
		private long[] P01ES11_A2139LicEmpInhEmpCodigo ;
		private string[] P01ES11_A2140LicEmpInhNombreSucursal ;
		private string[] P01ES11_A2141LicEmpInhChaveSocio ;
		private DateTime[] P01ES11_A2144LicEmpInhFechaCambio ;
		private short[] P01ES14_A2138LicEmpInhCodDGI ;
		private string[] P01ES14_A2137LicEmpInhRUT ;
		private long[] P01ES14_A2139LicEmpInhEmpCodigo ;
		private string[] P01ES14_A2140LicEmpInhNombreSucursal ;
		private string[] P01ES14_A2141LicEmpInhChaveSocio ;
		private DateTime[] P01ES14_A2143LicEmpInhFechaInactivacion ;
		private bool[] P01ES14_n2143LicEmpInhFechaInactivacion ;
		private DateTime[] P01ES14_A2144LicEmpInhFechaCambio ;
		private short[] P01ES17_A2138LicEmpInhCodDGI ;
		private string[] P01ES17_A2137LicEmpInhRUT ;
		private long[] P01ES17_A2139LicEmpInhEmpCodigo ;
		private string[] P01ES17_A2140LicEmpInhNombreSucursal ;
		private string[] P01ES17_A2141LicEmpInhChaveSocio ;
		private DateTime[] P01ES17_A2142LicEmpInhFechaActivacion ;
		private DateTime[] P01ES17_A2143LicEmpInhFechaInactivacion ;
		private bool[] P01ES17_n2143LicEmpInhFechaInactivacion ;
		private DateTime[] P01ES17_A2144LicEmpInhFechaCambio ;
		private short[] P01ES20_A2138LicEmpInhCodDGI ;
		private string[] P01ES20_A2137LicEmpInhRUT ;
		private long[] P01ES20_A2139LicEmpInhEmpCodigo ;
		private string[] P01ES20_A2140LicEmpInhNombreSucursal ;
		private DateTime[] P01ES20_A2143LicEmpInhFechaInactivacion ;
		private bool[] P01ES20_n2143LicEmpInhFechaInactivacion ;
		private DateTime[] P01ES20_A2144LicEmpInhFechaCambio ;
		private short[] P01ES23_A2138LicEmpInhCodDGI ;
		private string[] P01ES23_A2137LicEmpInhRUT ;
		private long[] P01ES23_A2139LicEmpInhEmpCodigo ;
		private string[] P01ES23_A2140LicEmpInhNombreSucursal ;
		private DateTime[] P01ES23_A2142LicEmpInhFechaActivacion ;
		private DateTime[] P01ES23_A2143LicEmpInhFechaInactivacion ;
		private bool[] P01ES23_n2143LicEmpInhFechaInactivacion ;
		private DateTime[] P01ES23_A2144LicEmpInhFechaCambio ;
		private short[] P01ES26_A2138LicEmpInhCodDGI ;
		private string[] P01ES26_A2137LicEmpInhRUT ;
		private long[] P01ES26_A2139LicEmpInhEmpCodigo ;
		private string[] P01ES26_A2140LicEmpInhNombreSucursal ;
		private DateTime[] P01ES26_A2143LicEmpInhFechaInactivacion ;
		private bool[] P01ES26_n2143LicEmpInhFechaInactivacion ;
		private DateTime[] P01ES26_A2144LicEmpInhFechaCambio ;
		private short[] P01ES29_A2138LicEmpInhCodDGI ;
		private string[] P01ES29_A2137LicEmpInhRUT ;
		private long[] P01ES29_A2139LicEmpInhEmpCodigo ;
		private string[] P01ES29_A2140LicEmpInhNombreSucursal ;
		private DateTime[] P01ES29_A2142LicEmpInhFechaActivacion ;
		private DateTime[] P01ES29_A2143LicEmpInhFechaInactivacion ;
		private bool[] P01ES29_n2143LicEmpInhFechaInactivacion ;
		private DateTime[] P01ES29_A2144LicEmpInhFechaCambio ;
		private string[] P01ES32_A2145LicEmpInhCasaPrincipal ;
		private short[] P01ES32_A2138LicEmpInhCodDGI ;
		private string[] P01ES32_A2137LicEmpInhRUT ;
		/// <summary>
		/// Out slot that executeUdp passes to execute; its value after the call is not returned.
		/// </summary>
		private short aP2_ErrorCode ;
		private string aP3_ErrorDsc ;
		/// <summary>
		/// The request passed to execute. It is read only in S111, after which the routines work
		/// from the copied fields.
		/// </summary>
		private SdtSDTSolicitacionLicencia AV55SDTSolicitacionLicencia ;
		/// <summary>
		/// Record handed to pnuc670: filled by S121, then completed with the main-branch flag and
		/// dates only on the not-found path.
		/// </summary>
		private SdtSDT_TINH003 AV63SDT_TINH003 ;
	}

}
