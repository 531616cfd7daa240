/*
 * Reserves a document number for one company: it reads the company row, searches CAE rows valid
 * for the company's RUC, document type and today's date, and takes the next number from the first
 * matching company range. executePrivate picks one of four search subroutines depending on whether
 * the serie and number came in blank. The chosen subroutine writes the advanced next-number and
 * the reduced available counts back through update cursors and commits. executePrivate then checks
 * that no CFE with that type, serie and number already exists. If one does and the number was
 * chosen automatically, a nested instance retries. Otherwise pnuc273 receives the result; a failed
 * search raises a notification instead.
 */
using System;
using System.Diagnostics;
using System.Threading;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Metadata;
using GeneXus.Procedure;
using GeneXus.Utils;
namespace GeneXus.Programs
{
	/// <summary>
	/// Every input, output and working value is an instance field shared by the subroutines, so one
	/// instance serves one run; the retry path creates a new instance instead of re-entering this
	/// one.
	/// </summary>
	public class pcae001 : GXProcedure
	{
		/// <summary>
		/// Standalone entry: builds its own context and loads the data stores, and IsMain = true
		/// makes cleanup close the connections at the end.
		/// </summary>
		public pcae001( )
		{
			context = new GxContext( );
			DataStoreUtil.LoadDataStores( context);
			dsDefault = context.GetDataStore("Default");
			IsMain = true;
			context.SetDefaultTheme("Blank");
		}

		/// <summary>
		/// Nested entry: reuses the caller's context, so the work joins the caller's connections,
		/// and IsMain = false keeps cleanup from closing them; the retry in executePrivate uses
		/// this constructor.
		/// </summary>
		public pcae001( IGxContext context )
		{
			this.context = context;
			IsMain = false;
			dsDefault = context.GetDataStore("Default");
		}

		public void release( )
		{
		}

		/// <summary>
		/// aP5 and aP6 are both input and output: a blank serie or a zero number asks the procedure
		/// to choose one. On return aP9 holds the chosen CAE sequence, 0 when nothing was reserved.
		/// In validation mode (aP11 true) the update cursors still run but write back the values
		/// they read, and no notification or pnuc273 call is made.
		/// </summary>
		public void execute( long aP0_EmpCodigo ,
							 string aP1_CFECAEFxaApelido ,
							 bool aP2_isAtualizarCAEProxNum ,
							 bool aP3_isEnviarEmail ,
							 short aP4_CAETipoCFE ,
							 ref string aP5_CAESerie ,
							 ref int aP6_CFENumero ,
							 short aP7_CountTentativas ,
							 short aP8_pTipoEmissao ,
							 out long aP9_CAESeq ,
							 out long aP10_FxaCodigo ,
							 bool aP11_isValidacion )
		{
			this.AV16EmpCodigo = aP0_EmpCodigo;
			this.AV60CFECAEFxaApelido = aP1_CFECAEFxaApelido;
			this.AV72isAtualizarCAEProxNum = aP2_isAtualizarCAEProxNum;
			this.AV59isEnviarEmail = aP3_isEnviarEmail;
			this.AV10CAETipoCFE = aP4_CAETipoCFE;
			this.AV11CAESerie = aP5_CAESerie;
			this.AV49CFENumero = aP6_CFENumero;
			this.AV88CountTentativas = aP7_CountTentativas;
			this.AV93pTipoEmissao = aP8_pTipoEmissao;
			this.AV35CAESeq = 0 ;
			this.AV67FxaCodigo = 0 ;
			this.AV94isValidacion = aP11_isValidacion;
			// initialize must run before executePrivate because it allocates the result buffers
			// and the DataStoreProvider that every cursor call goes through.
			initialize();
			executePrivate();
			// When the retry path ran, these fields were filled by the nested call's ref and out
			// arguments, so the caller receives the nested result.
			aP5_CAESerie=this.AV11CAESerie;
			aP6_CFENumero=this.AV49CFENumero;
			aP9_CAESeq=this.AV35CAESeq;
			aP10_FxaCodigo=this.AV67FxaCodigo;
		}

		/// <summary>
		/// Runs the same work on a separate instance queued to the thread pool; the call returns as
		/// soon as the work item is queued, without waiting for it.
		/// </summary>
		public void executeSubmit( long aP0_EmpCodigo ,
								   string aP1_CFECAEFxaApelido ,
								   bool aP2_isAtualizarCAEProxNum ,
								   bool aP3_isEnviarEmail ,
								   short aP4_CAETipoCFE ,
								   ref string aP5_CAESerie ,
								   ref int aP6_CFENumero ,
								   short aP7_CountTentativas ,
								   short aP8_pTipoEmissao ,
								   out long aP9_CAESeq ,
								   out long aP10_FxaCodigo ,
								   bool aP11_isValidacion )
		{
			pcae001 objpcae001;
			objpcae001 = new pcae001();
			objpcae001.AV16EmpCodigo = aP0_EmpCodigo;
			objpcae001.AV60CFECAEFxaApelido = aP1_CFECAEFxaApelido;
			objpcae001.AV72isAtualizarCAEProxNum = aP2_isAtualizarCAEProxNum;
			objpcae001.AV59isEnviarEmail = aP3_isEnviarEmail;
			objpcae001.AV10CAETipoCFE = aP4_CAETipoCFE;
			objpcae001.AV11CAESerie = aP5_CAESerie;
			objpcae001.AV49CFENumero = aP6_CFENumero;
			objpcae001.AV88CountTentativas = aP7_CountTentativas;
			objpcae001.AV93pTipoEmissao = aP8_pTipoEmissao;
			objpcae001.AV35CAESeq = 0 ;
			objpcae001.AV67FxaCodigo = 0 ;
			objpcae001.AV94isValidacion = aP11_isValidacion;
			// The new instance's context takes its submit configuration from this instance's
			// context before any database work is queued.
			objpcae001.context.SetSubmitInitialConfig(context);
			objpcae001.initialize();
			// executePrivateCatch receives the prepared instance as its state object and runs its
			// executePrivate on a pool thread.
			ThreadPool.QueueUserWorkItem( PropagateCulture(new WaitCallback( executePrivateCatch )),objpcae001);
			aP5_CAESerie=this.AV11CAESerie;
			aP6_CFENumero=this.AV49CFENumero;
			aP9_CAESeq=this.AV35CAESeq;
			aP10_FxaCodigo=this.AV67FxaCodigo;
		}

		/// <summary>
		/// Writes any exception from the queued run to the event log and then rethrows it
		/// unchanged.
		/// </summary>
		private void executePrivateCatch( object stateInfo )
		{
			try
			{
				((pcae001)stateInfo).executePrivate();
			}
			catch ( Exception e )
			{
				GXUtil.SaveToEventLog("Upgrades for Versão 1.42.0.0 -", e);
				throw;
			}
		}

		/// <summary>
		/// The fixed order is: load company data, search and reserve a number, stop through S151 if
		/// nothing was found, check for an existing CFE with S161, then either retry or report.
		/// Every exit path goes through cleanup.
		/// </summary>
		private void executePrivate( )
		{
			// Outputs are cleared, and the original serie and number are kept in AV70 and AV83;
			// the retry needs them to repeat the same kind of search, because the search
			// overwrites AV11 and AV49.
			AV9CAEid = 0 ;
			AV35CAESeq = 0 ;
			AV70pCAESerie = AV11CAESerie;
			AV83pCFENumero = AV49CFENumero;
			AV92TipoEmissao = AV93pTipoEmissao;
			// Failure counter for S131's catch block; it is reset once per run, so its limit
			// applies to the whole run.
			AV97ControleLoopSubBuscaNumero = 0;
			/* Using cursor P001Z2 */
			pr_default.execute(0, new Object[] {AV16EmpCodigo});
			while ( (pr_default.getStatus(0) != 101) )
			{
				A1EmpCodigo = P001Z2_A1EmpCodigo[0];
				A156EmpRuc = P001Z2_A156EmpRuc[0];
				A158EmpLimiteCAE = P001Z2_A158EmpLimiteCAE[0];
				n158EmpLimiteCAE = P001Z2_n158EmpLimiteCAE[0];
				A160EmpEmailResponsavel = P001Z2_A160EmpEmailResponsavel[0];
				n160EmpEmailResponsavel = P001Z2_n160EmpEmailResponsavel[0];
				A159EmpTxtLimiteCAE = P001Z2_A159EmpTxtLimiteCAE[0];
				n159EmpTxtLimiteCAE = P001Z2_n159EmpTxtLimiteCAE[0];
				A2EmpNomComercial = P001Z2_A2EmpNomComercial[0];
				A810EmpRazSocial = P001Z2_A810EmpRazSocial[0];
				A563EmpNomSucursal = P001Z2_A563EmpNomSucursal[0];
				A810EmpRazSocial = P001Z2_A810EmpRazSocial[0];
				AV36EmpRUC = A156EmpRuc;
				AV19EmpLimiteCAE = A158EmpLimiteCAE;
				AV24EmpEmailResponsavel = A160EmpEmailResponsavel;
				AV39EmpTxtLimiteCAE = A159EmpTxtLimiteCAE;
				AV41EmpNomComercial = A2EmpNomComercial;
				AV68EmpRazSocial = A810EmpRazSocial;
				// The commercial-name variable is assigned twice, so the value it keeps is the
				// branch name.
				AV41EmpNomComercial = A563EmpNomSucursal;
				if (true) break;
			}
			pr_default.close(0);
			// Blank serie and zero number go to S111. Blank serie with a number goes to S121. A
			// serie with zero number goes to S131. Both filled go to S141.
			if ( (String.IsNullOrEmpty(StringUtil.RTrim( AV11CAESerie)) && (0==AV49CFENumero) ) )
			{
				/* Execute user subroutine: 'BUSCA COM SERIE E NUMERO BRANCOS' */
				S111 ();
				if ( returnInSub )
				{
					cleanup();
					if (true) return;
				}
			}
			else
			{
				if ( String.IsNullOrEmpty(StringUtil.RTrim( AV11CAESerie)) )
				{
					/* Execute user subroutine: 'BUSCA COM SERIE BRANCO E NUMERO PREENCHIDO' */
					S121 ();
					if ( returnInSub )
					{
						cleanup();
						if (true) return;
					}
				}
				else
				{
					if ( (0==AV49CFENumero) )
					{
						/* Execute user subroutine: 'DEPRECIADO BUSCA COM SERIE PREENCHIDO E NUMERO BRANCO' */
						S131 ();
						if ( returnInSub )
						{
							cleanup();
							if (true) return;
						}
					}
					else
					{
						/* Execute user subroutine: 'BUSCA COM SERIE E NUMERO PREENCHIDOS' */
						S141 ();
						if ( returnInSub )
						{
							cleanup();
							if (true) return;
						}
					}
				}
			}
			// A zero sequence or number, or a blank serie, after the search means no range was
			// reserved; S151 always sets returnInSub, so this path always ends here through
			// cleanup.
			if ( ((0==AV35CAESeq) || (AV49CFENumero == 0) || String.IsNullOrEmpty(StringUtil.RTrim( AV11CAESerie))) )
			{
				/* Execute user subroutine: 'ERRO IMPEDITIVO' */
				S151 ();
				if ( returnInSub )
				{
					cleanup();
					if (true) return;
				}
			}
			// S161 sets AV69isOk to false when a CFE with this type, serie and number already
			// exists for the RUC; only S151 ever sets returnInSub, so this check does not stop the
			// run.
			S161 ();
			if ( returnInSub )
			{
				cleanup();
				if (true) return;
			}
			// A retry happens only when the number is taken and the caller passed 0 (so the
			// procedure picked it) and asked for the pointer to advance. Example: a caller passing
			// 0 starts a chain that passes 1, 2, …; the run that received 100 computes 101 and
			// stops. That makes at most 101 attempts, returning sequence and number 0.
			if ( ( ! AV69isOk ) && (0==AV83pCFENumero) && AV72isAtualizarCAEProxNum )
			{
				AV89AuxCountTentativas = (short)(AV88CountTentativas+1);
				if ( AV89AuxCountTentativas > 100 )
				{
					AV35CAESeq = 0 ;
					AV49CFENumero = 0;
					cleanup();
					if (true) return;
				}
				// The original serie and a zero number are restored so the nested run takes the
				// same search branch. Outside validation mode the next-number was already stored
				// and committed by the search, so the nested search reads the advanced value.
				AV11CAESerie = AV70pCAESerie;
				AV49CFENumero = AV83pCFENumero;
				// The nested instance shares this context and writes its results straight into
				// this instance's serie, number, sequence and range-code fields, which execute
				// then hands back.
				new pcae001(context ).execute(  AV16EmpCodigo,  AV60CFECAEFxaApelido,  AV72isAtualizarCAEProxNum,  AV59isEnviarEmail,  AV10CAETipoCFE, ref  AV11CAESerie, ref  AV49CFENumero,  AV89AuxCountTentativas,  AV92TipoEmissao, out  AV35CAESeq, out  AV67FxaCodigo,  AV94isValidacion) ;
			}
			else
			{
				/* Execute user subroutine: 'RETORNA DADOS DE RETORNO' */
				S171 ();
				if ( returnInSub )
				{
					cleanup();
					if (true) return;
				}
			}
			cleanup();
		}

		/// <summary>
		/// Searches with blank serie and number: both the serie and the number come from the first
		/// usable range. Cursor 1 walks CAE rows and cursor 2 walks that CAE's company ranges.
		/// AV35CAESeq doubles as the "already taken" flag, so only one range is consumed.
		/// </summary>
		protected void S111( )
		{
			/* 'BUSCA COM SERIE E NUMERO BRANCOS' Routine */
			AV11CAESerie = "";
			AV49CFENumero = 0;
			AV95Count = 1;
			AV96isAchouCAE = false;
			/* Using cursor P001Z3 */
			pr_default.execute(1, new Object[] {AV36EmpRUC, AV10CAETipoCFE, Gx_date});
			while ( (pr_default.getStatus(1) != 101) )
			{
				A469CAERuc = P001Z3_A469CAERuc[0];
				A155CAETipoCFE = P001Z3_A155CAETipoCFE[0];
				A151CAENroFim = P001Z3_A151CAENroFim[0];
				A149CAESerie = P001Z3_A149CAESerie[0];
				A30CAESeq = P001Z3_A30CAESeq[0];
				A148CAEId = P001Z3_A148CAEId[0];
				A479CAEDtaEnvMailLimite = P001Z3_A479CAEDtaEnvMailLimite[0];
				n479CAEDtaEnvMailLimite = P001Z3_n479CAEDtaEnvMailLimite[0];
				A153CAEDtaVencimento = P001Z3_A153CAEDtaVencimento[0];
				A152CAEDtaAutorizacao = P001Z3_A152CAEDtaAutorizacao[0];
				A1387CAEQtdNroDisponiveis = P001Z3_A1387CAEQtdNroDisponiveis[0];
				n1387CAEQtdNroDisponiveis = P001Z3_n1387CAEQtdNroDisponiveis[0];
				A150CAENroIni = P001Z3_A150CAENroIni[0];
				A154CAEPadrao = P001Z3_A154CAEPadrao[0];
				OV64EmpCAEProxNumUtilizar = AV64EmpCAEProxNumUtilizar;
				// The CAE row's available count is copied here and is reduced below only when a
				// range is taken and the pointer advances.
				AV84CAEQtdNroDisponiveis = A1387CAEQtdNroDisponiveis;
				// dynParam passes these values to the data store before cursor 2 runs; the second
				// array must stay aligned with how pcae001__default builds this cursor.
				pr_default.dynParam(2, new Object[]{ new Object[]{AV60CFECAEFxaApelido, A525FxaApelido, A904EmpCAEProxNumUtilizar, A151CAENroFim, A1560EmpCAETpoEmissao, AV92TipoEmissao, A30CAESeq, AV16EmpCodigo, A1382FsuEmpCodigo}, new int[]{7, 7, 3, 3, 2, 10, 2, 4, 4, 4}});
				/* Using cursor P001Z4 */
				pr_default.execute(2, new Object[] {A30CAESeq, AV16EmpCodigo, A151CAENroFim, AV92TipoEmissao, AV60CFECAEFxaApelido});
				while ( (pr_default.getStatus(2) != 101) )
				{
					A1560EmpCAETpoEmissao = P001Z4_A1560EmpCAETpoEmissao[0];
					n1560EmpCAETpoEmissao = P001Z4_n1560EmpCAETpoEmissao[0];
					A904EmpCAEProxNumUtilizar = P001Z4_A904EmpCAEProxNumUtilizar[0];
					A525FxaApelido = P001Z4_A525FxaApelido[0];
					A1382FsuEmpCodigo = P001Z4_A1382FsuEmpCodigo[0];
					A523FxaCodigo = P001Z4_A523FxaCodigo[0];
					A501EmpCAENroFim = P001Z4_A501EmpCAENroFim[0];
					A1388EmpCAEQtdNroDisponiveis = P001Z4_A1388EmpCAEQtdNroDisponiveis[0];
					n1388EmpCAEQtdNroDisponiveis = P001Z4_n1388EmpCAEQtdNroDisponiveis[0];
					A500EmpCAENroIni = P001Z4_A500EmpCAENroIni[0];
					A1560EmpCAETpoEmissao = P001Z4_A1560EmpCAETpoEmissao[0];
					n1560EmpCAETpoEmissao = P001Z4_n1560EmpCAETpoEmissao[0];
					A904EmpCAEProxNumUtilizar = P001Z4_A904EmpCAEProxNumUtilizar[0];
					A525FxaApelido = P001Z4_A525FxaApelido[0];
					A501EmpCAENroFim = P001Z4_A501EmpCAENroFim[0];
					A1388EmpCAEQtdNroDisponiveis = P001Z4_A1388EmpCAEQtdNroDisponiveis[0];
					n1388EmpCAEQtdNroDisponiveis = P001Z4_n1388EmpCAEQtdNroDisponiveis[0];
					A500EmpCAENroIni = P001Z4_A500EmpCAENroIni[0];
					// The count read is kept in O1387. n1387 is set to false so the update cursors
					// store the count as a non-null value.
					O1387CAEQtdNroDisponiveis = A1387CAEQtdNroDisponiveis;
					n1387CAEQtdNroDisponiveis = false;
					// Only the first range row found in the whole search reaches this branch.
					// Later rows see a non-zero sequence and take the else branch, which writes
					// the row back unchanged and stops the loop.
					if ( (0==AV35CAESeq) )
					{
						AV11CAESerie = A149CAESerie;
						// The number handed out is the range's stored next number; the value
						// stored afterwards comes from pcae012.
						AV49CFENumero = A904EmpCAEProxNumUtilizar;
						AV96isAchouCAE = true;
						AV35CAESeq = A30CAESeq;
						AV67FxaCodigo = A523FxaCodigo;
						AV9CAEid = A148CAEId;
						AV28CAENroFim = A501EmpCAENroFim;
						AV44CAEDtaEnvMailLimite = A479CAEDtaEnvMailLimite;
						AV48CAEDtaVencimento = A153CAEDtaVencimento;
						AV65EmpCAENroFim = A501EmpCAENroFim;
						AV86FxaApelido = A525FxaApelido;
						AV85EmpCAEQtdNroDisponiveis = A1388EmpCAEQtdNroDisponiveis;
						// When the pointer is not advanced, pcae012 is given one less than the
						// number. Example: a stored next number of 150 passes 150 with advancing
						// on and 149 with it off.
						AV73CAECFENumero = AV49CFENumero;
						if ( ! ( AV72isAtualizarCAEProxNum ) )
						{
							AV73CAECFENumero = (int)(AV73CAECFENumero-1);
						}
						GXt_int1 = AV64EmpCAEProxNumUtilizar;
						// pcae012 receives the sequence, range code, RUC, type, serie, the number
						// above, and the range start and end, and returns in GXt_int1 the value to
						// store as the range's next number.
						new pcae012(context ).execute(  AV35CAESeq,  AV67FxaCodigo,  AV36EmpRUC,  AV10CAETipoCFE,  AV11CAESerie,  AV73CAECFENumero,  A500EmpCAENroIni,  A501EmpCAENroFim, out  GXt_int1) ;
						AV64EmpCAEProxNumUtilizar = GXt_int1;
						// In validation mode the column keeps the value read, so the update below
						// rewrites it unchanged.
						if ( ! AV94isValidacion )
						{
							A904EmpCAEProxNumUtilizar = AV64EmpCAEProxNumUtilizar;
						}
						// Both counts drop by one per reservation. Example: CAE 40 and range 10
						// become 39 and 9, and they are stored only outside validation mode.
						if ( AV72isAtualizarCAEProxNum )
						{
							AV84CAEQtdNroDisponiveis = (int)(AV84CAEQtdNroDisponiveis-1);
							AV85EmpCAEQtdNroDisponiveis = (int)(AV85EmpCAEQtdNroDisponiveis-1);
							if ( ! AV94isValidacion )
							{
								A1387CAEQtdNroDisponiveis = AV84CAEQtdNroDisponiveis;
								n1387CAEQtdNroDisponiveis = false;
								A1388EmpCAEQtdNroDisponiveis = AV85EmpCAEQtdNroDisponiveis;
								n1388EmpCAEQtdNroDisponiveis = false;
							}
						}
					}
					else
					{
						/* Using cursor P001Z5 */
						pr_default.execute(3, new Object[] {A904EmpCAEProxNumUtilizar, n1388EmpCAEQtdNroDisponiveis, A1388EmpCAEQtdNroDisponiveis, A30CAESeq, A523FxaCodigo});
						pr_default.close(3);
						dsDefault.SmartCacheProvider.SetUpdated("TCAE001Empresas") ;
						if (true) break;
					}
					/* Using cursor P001Z6 */
					pr_default.execute(4, new Object[] {A904EmpCAEProxNumUtilizar, n1388EmpCAEQtdNroDisponiveis, A1388EmpCAEQtdNroDisponiveis, A30CAESeq, A523FxaCodigo});
					pr_default.close(4);
					dsDefault.SmartCacheProvider.SetUpdated("TCAE001Empresas") ;
					pr_default.readNext(2);
				}
				pr_default.close(2);
				AV95Count = (short)(AV95Count+1);
				// Once a range is taken, the CAE row's available count is stored and the CAE scan
				// ends, leaving later CAE rows untouched.
				if ( ! (0==AV35CAESeq) )
				{
					/* Using cursor P001Z7 */
					pr_default.execute(5, new Object[] {n1387CAEQtdNroDisponiveis, A1387CAEQtdNroDisponiveis, A30CAESeq});
					pr_default.close(5);
					dsDefault.SmartCacheProvider.SetUpdated("TCAE001") ;
					if (true) break;
				}
				/* Using cursor P001Z8 */
				pr_default.execute(6, new Object[] {n1387CAEQtdNroDisponiveis, A1387CAEQtdNroDisponiveis, A30CAESeq});
				pr_default.close(6);
				dsDefault.SmartCacheProvider.SetUpdated("TCAE001") ;
				pr_default.readNext(1);
			}
			pr_default.close(1);
			// A search for a specific emission type that found nothing is repeated with type 0.
			// AV92 is then 0, so the condition cannot hold again and the repeat happens at most
			// once.
			if ( ( AV92TipoEmissao != 0 ) && ! ( AV96isAchouCAE ) )
			{
				AV92TipoEmissao = 0;
				/* Execute user subroutine: 'BUSCA COM SERIE E NUMERO BRANCOS' */
				S111 ();
				if (returnInSub) return;
			}
			// Commits the range and CAE updates before executePrivate checks the number against
			// existing CFEs.
			context.CommitDataStores( "pcae001", pr_default);
		}

		/// <summary>
		/// Search with blank serie and a given number: the serie comes from the first CAE whose
		/// company range matches the number, and AV49 keeps the requested value. Reserving,
		/// counting and writing back follow the same rules as S111.
		/// </summary>
		protected void S121( )
		{
			/* 'BUSCA COM SERIE BRANCO E NUMERO PREENCHIDO' Routine */
			AV11CAESerie = "";
			AV96isAchouCAE = false;
			/* Using cursor P001Z9 */
			pr_default.execute(7, new Object[] {AV36EmpRUC, AV10CAETipoCFE, Gx_date, AV49CFENumero});
			while ( (pr_default.getStatus(7) != 101) )
			{
				A469CAERuc = P001Z9_A469CAERuc[0];
				A155CAETipoCFE = P001Z9_A155CAETipoCFE[0];
				A151CAENroFim = P001Z9_A151CAENroFim[0];
				A149CAESerie = P001Z9_A149CAESerie[0];
				A30CAESeq = P001Z9_A30CAESeq[0];
				A148CAEId = P001Z9_A148CAEId[0];
				A479CAEDtaEnvMailLimite = P001Z9_A479CAEDtaEnvMailLimite[0];
				n479CAEDtaEnvMailLimite = P001Z9_n479CAEDtaEnvMailLimite[0];
				A153CAEDtaVencimento = P001Z9_A153CAEDtaVencimento[0];
				A150CAENroIni = P001Z9_A150CAENroIni[0];
				A152CAEDtaAutorizacao = P001Z9_A152CAEDtaAutorizacao[0];
				A1387CAEQtdNroDisponiveis = P001Z9_A1387CAEQtdNroDisponiveis[0];
				n1387CAEQtdNroDisponiveis = P001Z9_n1387CAEQtdNroDisponiveis[0];
				A154CAEPadrao = P001Z9_A154CAEPadrao[0];
				OV64EmpCAEProxNumUtilizar = AV64EmpCAEProxNumUtilizar;
				AV84CAEQtdNroDisponiveis = A1387CAEQtdNroDisponiveis;
				pr_default.dynParam(8, new Object[]{ new Object[]{AV60CFECAEFxaApelido, A525FxaApelido, A500EmpCAENroIni, AV49CFENumero, A501EmpCAENroFim, A904EmpCAEProxNumUtilizar, A151CAENroFim, A1560EmpCAETpoEmissao, AV92TipoEmissao, A30CAESeq, AV16EmpCodigo, A1382FsuEmpCodigo}, new int[]{7, 7, 3, 3, 3, 3, 3, 2, 10, 2, 4, 4, 4}});
				/* Using cursor P001Z10 */
				pr_default.execute(8, new Object[] {A30CAESeq, AV16EmpCodigo, AV49CFENumero, AV49CFENumero, A151CAENroFim, AV92TipoEmissao, AV60CFECAEFxaApelido});
				while ( (pr_default.getStatus(8) != 101) )
				{
					A1560EmpCAETpoEmissao = P001Z10_A1560EmpCAETpoEmissao[0];
					n1560EmpCAETpoEmissao = P001Z10_n1560EmpCAETpoEmissao[0];
					A904EmpCAEProxNumUtilizar = P001Z10_A904EmpCAEProxNumUtilizar[0];
					A501EmpCAENroFim = P001Z10_A501EmpCAENroFim[0];
					A500EmpCAENroIni = P001Z10_A500EmpCAENroIni[0];
					A525FxaApelido = P001Z10_A525FxaApelido[0];
					A1382FsuEmpCodigo = P001Z10_A1382FsuEmpCodigo[0];
					A523FxaCodigo = P001Z10_A523FxaCodigo[0];
					A1388EmpCAEQtdNroDisponiveis = P001Z10_A1388EmpCAEQtdNroDisponiveis[0];
					n1388EmpCAEQtdNroDisponiveis = P001Z10_n1388EmpCAEQtdNroDisponiveis[0];
					A1560EmpCAETpoEmissao = P001Z10_A1560EmpCAETpoEmissao[0];
					n1560EmpCAETpoEmissao = P001Z10_n1560EmpCAETpoEmissao[0];
					A904EmpCAEProxNumUtilizar = P001Z10_A904EmpCAEProxNumUtilizar[0];
					A501EmpCAENroFim = P001Z10_A501EmpCAENroFim[0];
					A500EmpCAENroIni = P001Z10_A500EmpCAENroIni[0];
					A525FxaApelido = P001Z10_A525FxaApelido[0];
					A1388EmpCAEQtdNroDisponiveis = P001Z10_A1388EmpCAEQtdNroDisponiveis[0];
					n1388EmpCAEQtdNroDisponiveis = P001Z10_n1388EmpCAEQtdNroDisponiveis[0];
					O1387CAEQtdNroDisponiveis = A1387CAEQtdNroDisponiveis;
					n1387CAEQtdNroDisponiveis = false;
					if ( (0==AV35CAESeq) )
					{
						// Only the serie is taken from the CAE row; the number stays as the caller
						// gave it, and the same number feeds pcae012 below.
						AV11CAESerie = A149CAESerie;
						AV96isAchouCAE = true;
						AV35CAESeq = A30CAESeq;
						AV67FxaCodigo = A523FxaCodigo;
						AV9CAEid = A148CAEId;
						AV28CAENroFim = A501EmpCAENroFim;
						AV44CAEDtaEnvMailLimite = A479CAEDtaEnvMailLimite;
						AV48CAEDtaVencimento = A153CAEDtaVencimento;
						AV65EmpCAENroFim = A501EmpCAENroFim;
						AV86FxaApelido = A525FxaApelido;
						AV85EmpCAEQtdNroDisponiveis = A1388EmpCAEQtdNroDisponiveis;
						AV73CAECFENumero = AV49CFENumero;
						if ( ! ( AV72isAtualizarCAEProxNum ) )
						{
							AV73CAECFENumero = (int)(AV73CAECFENumero-1);
						}
						GXt_int1 = AV64EmpCAEProxNumUtilizar;
						new pcae012(context ).execute(  AV35CAESeq,  AV67FxaCodigo,  AV36EmpRUC,  AV10CAETipoCFE,  AV11CAESerie,  AV73CAECFENumero,  A500EmpCAENroIni,  A501EmpCAENroFim, out  GXt_int1) ;
						AV64EmpCAEProxNumUtilizar = GXt_int1;
						if ( ! AV94isValidacion )
						{
							A904EmpCAEProxNumUtilizar = AV64EmpCAEProxNumUtilizar;
						}
						if ( AV72isAtualizarCAEProxNum )
						{
							AV84CAEQtdNroDisponiveis = (int)(AV84CAEQtdNroDisponiveis-1);
							AV85EmpCAEQtdNroDisponiveis = (int)(AV85EmpCAEQtdNroDisponiveis-1);
							if ( ! AV94isValidacion )
							{
								A1387CAEQtdNroDisponiveis = AV84CAEQtdNroDisponiveis;
								n1387CAEQtdNroDisponiveis = false;
								A1388EmpCAEQtdNroDisponiveis = AV85EmpCAEQtdNroDisponiveis;
								n1388EmpCAEQtdNroDisponiveis = false;
							}
						}
					}
					else
					{
						/* Using cursor P001Z11 */
						pr_default.execute(9, new Object[] {A904EmpCAEProxNumUtilizar, n1388EmpCAEQtdNroDisponiveis, A1388EmpCAEQtdNroDisponiveis, A30CAESeq, A523FxaCodigo});
						pr_default.close(9);
						dsDefault.SmartCacheProvider.SetUpdated("TCAE001Empresas") ;
						if (true) break;
					}
					/* Using cursor P001Z12 */
					pr_default.execute(10, new Object[] {A904EmpCAEProxNumUtilizar, n1388EmpCAEQtdNroDisponiveis, A1388EmpCAEQtdNroDisponiveis, A30CAESeq, A523FxaCodigo});
					pr_default.close(10);
					dsDefault.SmartCacheProvider.SetUpdated("TCAE001Empresas") ;
					pr_default.readNext(8);
				}
				pr_default.close(8);
				if ( ! (0==AV35CAESeq) )
				{
					/* Using cursor P001Z13 */
					pr_default.execute(11, new Object[] {n1387CAEQtdNroDisponiveis, A1387CAEQtdNroDisponiveis, A30CAESeq});
					pr_default.close(11);
					dsDefault.SmartCacheProvider.SetUpdated("TCAE001") ;
					if (true) break;
				}
				/* Using cursor P001Z14 */
				pr_default.execute(12, new Object[] {n1387CAEQtdNroDisponiveis, A1387CAEQtdNroDisponiveis, A30CAESeq});
				pr_default.close(12);
				dsDefault.SmartCacheProvider.SetUpdated("TCAE001") ;
				pr_default.readNext(7);
			}
			pr_default.close(7);
			// Same single fallback to emission type 0 as in S111, repeating this number-specific
			// search.
			if ( ( AV92TipoEmissao != 0 ) && ! ( AV96isAchouCAE ) )
			{
				AV92TipoEmissao = 0;
				/* Execute user subroutine: 'BUSCA COM SERIE BRANCO E NUMERO PREENCHIDO' */
				S121 ();
				if (returnInSub) return;
			}
			context.CommitDataStores( "pcae001", pr_default);
		}

		/// <summary>
		/// Search with a serie given and a zero number: the number comes from the first matching
		/// range's next number. Any exception inside the body is caught; the routine runs again,
		/// and after repeated failures it logs the error instead of throwing.
		/// </summary>
		protected void S131( )
		{
			/* 'DEPRECIADO BUSCA COM SERIE PREENCHIDO E NUMERO BRANCO' Routine */
			try
			{
				// Number and sequence are cleared so a retry from the catch block starts from the
				// same state as the first try.
				AV49CFENumero = 0;
				AV35CAESeq = 0;
				AV96isAchouCAE = false;
				/* Using cursor P001Z15 */
				pr_default.execute(13, new Object[] {AV36EmpRUC, AV10CAETipoCFE, Gx_date, AV11CAESerie});
				while ( (pr_default.getStatus(13) != 101) )
				{
					A469CAERuc = P001Z15_A469CAERuc[0];
					A155CAETipoCFE = P001Z15_A155CAETipoCFE[0];
					A149CAESerie = P001Z15_A149CAESerie[0];
					A151CAENroFim = P001Z15_A151CAENroFim[0];
					A30CAESeq = P001Z15_A30CAESeq[0];
					A148CAEId = P001Z15_A148CAEId[0];
					A479CAEDtaEnvMailLimite = P001Z15_A479CAEDtaEnvMailLimite[0];
					n479CAEDtaEnvMailLimite = P001Z15_n479CAEDtaEnvMailLimite[0];
					A153CAEDtaVencimento = P001Z15_A153CAEDtaVencimento[0];
					A152CAEDtaAutorizacao = P001Z15_A152CAEDtaAutorizacao[0];
					A1387CAEQtdNroDisponiveis = P001Z15_A1387CAEQtdNroDisponiveis[0];
					n1387CAEQtdNroDisponiveis = P001Z15_n1387CAEQtdNroDisponiveis[0];
					A150CAENroIni = P001Z15_A150CAENroIni[0];
					A154CAEPadrao = P001Z15_A154CAEPadrao[0];
					OV64EmpCAEProxNumUtilizar = AV64EmpCAEProxNumUtilizar;
					AV84CAEQtdNroDisponiveis = A1387CAEQtdNroDisponiveis;
					pr_default.dynParam(14, new Object[]{ new Object[]{AV60CFECAEFxaApelido, A525FxaApelido, A904EmpCAEProxNumUtilizar, A151CAENroFim, A1560EmpCAETpoEmissao, AV92TipoEmissao, A30CAESeq, AV16EmpCodigo, A1382FsuEmpCodigo}, new int[]{7, 7, 3, 3, 2, 10, 2, 4, 4, 4}});
					/* Using cursor P001Z16 */
					pr_default.execute(14, new Object[] {A30CAESeq, AV16EmpCodigo, A151CAENroFim, AV92TipoEmissao, AV60CFECAEFxaApelido});
					while ( (pr_default.getStatus(14) != 101) )
					{
						A1560EmpCAETpoEmissao = P001Z16_A1560EmpCAETpoEmissao[0];
						n1560EmpCAETpoEmissao = P001Z16_n1560EmpCAETpoEmissao[0];
						A904EmpCAEProxNumUtilizar = P001Z16_A904EmpCAEProxNumUtilizar[0];
						A525FxaApelido = P001Z16_A525FxaApelido[0];
						A1382FsuEmpCodigo = P001Z16_A1382FsuEmpCodigo[0];
						A523FxaCodigo = P001Z16_A523FxaCodigo[0];
						A501EmpCAENroFim = P001Z16_A501EmpCAENroFim[0];
						A1388EmpCAEQtdNroDisponiveis = P001Z16_A1388EmpCAEQtdNroDisponiveis[0];
						n1388EmpCAEQtdNroDisponiveis = P001Z16_n1388EmpCAEQtdNroDisponiveis[0];
						A500EmpCAENroIni = P001Z16_A500EmpCAENroIni[0];
						A1560EmpCAETpoEmissao = P001Z16_A1560EmpCAETpoEmissao[0];
						n1560EmpCAETpoEmissao = P001Z16_n1560EmpCAETpoEmissao[0];
						A904EmpCAEProxNumUtilizar = P001Z16_A904EmpCAEProxNumUtilizar[0];
						A525FxaApelido = P001Z16_A525FxaApelido[0];
						A501EmpCAENroFim = P001Z16_A501EmpCAENroFim[0];
						A1388EmpCAEQtdNroDisponiveis = P001Z16_A1388EmpCAEQtdNroDisponiveis[0];
						n1388EmpCAEQtdNroDisponiveis = P001Z16_n1388EmpCAEQtdNroDisponiveis[0];
						A500EmpCAENroIni = P001Z16_A500EmpCAENroIni[0];
						O1387CAEQtdNroDisponiveis = A1387CAEQtdNroDisponiveis;
						n1387CAEQtdNroDisponiveis = false;
						if ( (0==AV35CAESeq) )
						{
							// The serie stays as given and the number is the range's stored next
							// number.
							AV49CFENumero = A904EmpCAEProxNumUtilizar;
							AV96isAchouCAE = true;
							AV35CAESeq = A30CAESeq;
							AV67FxaCodigo = A523FxaCodigo;
							AV9CAEid = A148CAEId;
							AV28CAENroFim = A501EmpCAENroFim;
							AV44CAEDtaEnvMailLimite = A479CAEDtaEnvMailLimite;
							AV48CAEDtaVencimento = A153CAEDtaVencimento;
							AV65EmpCAENroFim = A501EmpCAENroFim;
							AV86FxaApelido = A525FxaApelido;
							AV85EmpCAEQtdNroDisponiveis = A1388EmpCAEQtdNroDisponiveis;
							AV73CAECFENumero = AV49CFENumero;
							if ( ! ( AV72isAtualizarCAEProxNum ) )
							{
								AV73CAECFENumero = (int)(AV73CAECFENumero-1);
							}
							AV64EmpCAEProxNumUtilizar = (int)(AV49CFENumero+1);
							GXt_int1 = AV64EmpCAEProxNumUtilizar;
							// The value returned through GXt_int1 replaces AV64, so the range's
							// stored next number is whatever pcae012 computes.
							new pcae012(context ).execute(  AV35CAESeq,  AV67FxaCodigo,  AV36EmpRUC,  AV10CAETipoCFE,  AV11CAESerie,  AV73CAECFENumero,  A500EmpCAENroIni,  A501EmpCAENroFim, out  GXt_int1) ;
							AV64EmpCAEProxNumUtilizar = GXt_int1;
							if ( ! AV94isValidacion )
							{
								A904EmpCAEProxNumUtilizar = AV64EmpCAEProxNumUtilizar;
							}
							if ( AV72isAtualizarCAEProxNum )
							{
								AV84CAEQtdNroDisponiveis = (int)(AV84CAEQtdNroDisponiveis-1);
								AV85EmpCAEQtdNroDisponiveis = (int)(AV85EmpCAEQtdNroDisponiveis-1);
								if ( ! AV94isValidacion )
								{
									A1387CAEQtdNroDisponiveis = AV84CAEQtdNroDisponiveis;
									n1387CAEQtdNroDisponiveis = false;
									A1388EmpCAEQtdNroDisponiveis = AV85EmpCAEQtdNroDisponiveis;
									n1388EmpCAEQtdNroDisponiveis = false;
								}
							}
						}
						else
						{
							/* Using cursor P001Z17 */
							pr_default.execute(15, new Object[] {A904EmpCAEProxNumUtilizar, n1388EmpCAEQtdNroDisponiveis, A1388EmpCAEQtdNroDisponiveis, A30CAESeq, A523FxaCodigo});
							pr_default.close(15);
							dsDefault.SmartCacheProvider.SetUpdated("TCAE001Empresas") ;
							if (true) break;
						}
						/* Using cursor P001Z18 */
						pr_default.execute(16, new Object[] {A904EmpCAEProxNumUtilizar, n1388EmpCAEQtdNroDisponiveis, A1388EmpCAEQtdNroDisponiveis, A30CAESeq, A523FxaCodigo});
						pr_default.close(16);
						dsDefault.SmartCacheProvider.SetUpdated("TCAE001Empresas") ;
						pr_default.readNext(14);
					}
					pr_default.close(14);
					if ( ! (0==AV35CAESeq) )
					{
						/* Using cursor P001Z19 */
						pr_default.execute(17, new Object[] {n1387CAEQtdNroDisponiveis, A1387CAEQtdNroDisponiveis, A30CAESeq});
						pr_default.close(17);
						dsDefault.SmartCacheProvider.SetUpdated("TCAE001") ;
						if (true) break;
					}
					/* Using cursor P001Z20 */
					pr_default.execute(18, new Object[] {n1387CAEQtdNroDisponiveis, A1387CAEQtdNroDisponiveis, A30CAESeq});
					pr_default.close(18);
					dsDefault.SmartCacheProvider.SetUpdated("TCAE001") ;
					pr_default.readNext(13);
				}
				pr_default.close(13);
				// Same single fallback to emission type 0 as in the other searches.
				if ( ( AV92TipoEmissao != 0 ) && ! ( AV96isAchouCAE ) )
				{
					AV92TipoEmissao = 0;
					/* Execute user subroutine: 'DEPRECIADO BUSCA COM SERIE PREENCHIDO E NUMERO BRANCO' */
					S131 ();
					if (returnInSub) return;
				}
				context.CommitDataStores( "pcae001", pr_default);
			}
			catch ( Exception e )
			{
				// The counter is shared across the whole run. The first three failures (counter 1,
				// 2, 3) rerun the routine, and the fourth (counter 4) logs, so the body runs at
				// most four times.
				AV97ControleLoopSubBuscaNumero = (short)(AV97ControleLoopSubBuscaNumero+1);
				if ( ! ( AV97ControleLoopSubBuscaNumero > 3 ) )
				{
					/* Execute user subroutine: 'DEPRECIADO BUSCA COM SERIE PREENCHIDO E NUMERO BRANCO' */
					S131 ();
					if (returnInSub) return;
				}
				else
				{
					// Data-access exceptions are logged with their type, text and stack trace; any
					// other exception is logged with its ToString text alone.
					if ( e is GxADODataException )
					{
						AV98auxErrorDsc = String.Concat( e.GetType(), " - ", e.ToString(), " - ", e.StackTrace);
					}
					else
					{
						AV98auxErrorDsc = e.ToString();
					}
					// pcfe025 returns the message template for this error code, which is then
					// filled with the program name and the error text.
					AV80ErrorCode = 930;
					GXt_char2 = AV99ErrorDsc;
					new pcfe025(context ).execute(  AV80ErrorCode,  0, out  GXt_char2) ;
					AV99ErrorDsc = GXt_char2;
					AV99ErrorDsc = StringUtil.Format( AV99ErrorDsc, AV110Pgmname, AV98auxErrorDsc, "", "", "", "", "", "", "");
					// A failure while logging is swallowed, so nothing leaves this routine.
					// executePrivate then routes to S151 if the sequence or number is still zero.
					try
					{
						new plog004(context ).execute(  AV16EmpCodigo,  2,  AV80ErrorCode,  AV99ErrorDsc,  AV110Pgmname,  1) ;
					}
					catch ( Exception )
					{
					}
				}
			}
		}

		/// <summary>
		/// Search with both serie and number given: the first matching CAE and range are reserved
		/// without changing the serie or number, under the same counting and write-back rules as
		/// S111.
		/// </summary>
		protected void S141( )
		{
			/* 'BUSCA COM SERIE E NUMERO PREENCHIDOS' Routine */
			AV96isAchouCAE = false;
			/* Using cursor P001Z21 */
			pr_default.execute(19, new Object[] {AV36EmpRUC, AV10CAETipoCFE, Gx_date, AV11CAESerie});
			while ( (pr_default.getStatus(19) != 101) )
			{
				A30CAESeq = P001Z21_A30CAESeq[0];
				A148CAEId = P001Z21_A148CAEId[0];
				A479CAEDtaEnvMailLimite = P001Z21_A479CAEDtaEnvMailLimite[0];
				n479CAEDtaEnvMailLimite = P001Z21_n479CAEDtaEnvMailLimite[0];
				A153CAEDtaVencimento = P001Z21_A153CAEDtaVencimento[0];
				A149CAESerie = P001Z21_A149CAESerie[0];
				A152CAEDtaAutorizacao = P001Z21_A152CAEDtaAutorizacao[0];
				A155CAETipoCFE = P001Z21_A155CAETipoCFE[0];
				A469CAERuc = P001Z21_A469CAERuc[0];
				A1387CAEQtdNroDisponiveis = P001Z21_A1387CAEQtdNroDisponiveis[0];
				n1387CAEQtdNroDisponiveis = P001Z21_n1387CAEQtdNroDisponiveis[0];
				A154CAEPadrao = P001Z21_A154CAEPadrao[0];
				OV64EmpCAEProxNumUtilizar = AV64EmpCAEProxNumUtilizar;
				AV84CAEQtdNroDisponiveis = A1387CAEQtdNroDisponiveis;
				pr_default.dynParam(20, new Object[]{ new Object[]{AV60CFECAEFxaApelido, A525FxaApelido, A500EmpCAENroIni, AV49CFENumero, A501EmpCAENroFim, A1560EmpCAETpoEmissao, AV92TipoEmissao, A30CAESeq, AV16EmpCodigo, A1382FsuEmpCodigo}, new int[]{7, 7, 3, 3, 3, 2, 10, 2, 4, 4, 4}});
				/* Using cursor P001Z22 */
				pr_default.execute(20, new Object[] {A30CAESeq, AV16EmpCodigo, AV49CFENumero, AV49CFENumero, AV92TipoEmissao, AV60CFECAEFxaApelido});
				while ( (pr_default.getStatus(20) != 101) )
				{
					A1560EmpCAETpoEmissao = P001Z22_A1560EmpCAETpoEmissao[0];
					n1560EmpCAETpoEmissao = P001Z22_n1560EmpCAETpoEmissao[0];
					A501EmpCAENroFim = P001Z22_A501EmpCAENroFim[0];
					A500EmpCAENroIni = P001Z22_A500EmpCAENroIni[0];
					A525FxaApelido = P001Z22_A525FxaApelido[0];
					A1382FsuEmpCodigo = P001Z22_A1382FsuEmpCodigo[0];
					A523FxaCodigo = P001Z22_A523FxaCodigo[0];
					A1388EmpCAEQtdNroDisponiveis = P001Z22_A1388EmpCAEQtdNroDisponiveis[0];
					n1388EmpCAEQtdNroDisponiveis = P001Z22_n1388EmpCAEQtdNroDisponiveis[0];
					A904EmpCAEProxNumUtilizar = P001Z22_A904EmpCAEProxNumUtilizar[0];
					A1560EmpCAETpoEmissao = P001Z22_A1560EmpCAETpoEmissao[0];
					n1560EmpCAETpoEmissao = P001Z22_n1560EmpCAETpoEmissao[0];
					A501EmpCAENroFim = P001Z22_A501EmpCAENroFim[0];
					A500EmpCAENroIni = P001Z22_A500EmpCAENroIni[0];
					A525FxaApelido = P001Z22_A525FxaApelido[0];
					A1388EmpCAEQtdNroDisponiveis = P001Z22_A1388EmpCAEQtdNroDisponiveis[0];
					n1388EmpCAEQtdNroDisponiveis = P001Z22_n1388EmpCAEQtdNroDisponiveis[0];
					A904EmpCAEProxNumUtilizar = P001Z22_A904EmpCAEProxNumUtilizar[0];
					O1387CAEQtdNroDisponiveis = A1387CAEQtdNroDisponiveis;
					n1387CAEQtdNroDisponiveis = false;
					// Both serie and number stay as the caller gave them; only the sequence, range
					// code and related data come from the rows.
					if ( (0==AV35CAESeq) )
					{
						AV96isAchouCAE = true;
						AV35CAESeq = A30CAESeq;
						AV67FxaCodigo = A523FxaCodigo;
						AV9CAEid = A148CAEId;
						AV28CAENroFim = A501EmpCAENroFim;
						AV44CAEDtaEnvMailLimite = A479CAEDtaEnvMailLimite;
						AV48CAEDtaVencimento = A153CAEDtaVencimento;
						AV65EmpCAENroFim = A501EmpCAENroFim;
						AV86FxaApelido = A525FxaApelido;
						AV85EmpCAEQtdNroDisponiveis = A1388EmpCAEQtdNroDisponiveis;
						AV73CAECFENumero = AV49CFENumero;
						if ( ! ( AV72isAtualizarCAEProxNum ) )
						{
							AV73CAECFENumero = (int)(AV73CAECFENumero-1);
						}
						GXt_int1 = AV64EmpCAEProxNumUtilizar;
						new pcae012(context ).execute(  AV35CAESeq,  AV67FxaCodigo,  AV36EmpRUC,  AV10CAETipoCFE,  AV11CAESerie,  AV73CAECFENumero,  A500EmpCAENroIni,  A501EmpCAENroFim, out  GXt_int1) ;
						AV64EmpCAEProxNumUtilizar = GXt_int1;
						// If pcae012 returns 0, it is asked again with the range start in place of
						// the number, and that result is stored as the next number.
						if ( 0 == AV64EmpCAEProxNumUtilizar )
						{
							new pcae012(context ).execute(  AV35CAESeq,  AV67FxaCodigo,  AV36EmpRUC,  AV10CAETipoCFE,  AV11CAESerie,  A500EmpCAENroIni,  A500EmpCAENroIni,  A501EmpCAENroFim, out  AV64EmpCAEProxNumUtilizar) ;
						}
						if ( ! AV94isValidacion )
						{
							A904EmpCAEProxNumUtilizar = AV64EmpCAEProxNumUtilizar;
						}
						if ( AV72isAtualizarCAEProxNum )
						{
							AV84CAEQtdNroDisponiveis = (int)(AV84CAEQtdNroDisponiveis-1);
							AV85EmpCAEQtdNroDisponiveis = (int)(AV85EmpCAEQtdNroDisponiveis-1);
							if ( ! AV94isValidacion )
							{
								A1387CAEQtdNroDisponiveis = AV84CAEQtdNroDisponiveis;
								n1387CAEQtdNroDisponiveis = false;
								A1388EmpCAEQtdNroDisponiveis = AV85EmpCAEQtdNroDisponiveis;
								n1388EmpCAEQtdNroDisponiveis = false;
							}
						}
					}
					else
					{
						/* Using cursor P001Z23 */
						pr_default.execute(21, new Object[] {n1388EmpCAEQtdNroDisponiveis, A1388EmpCAEQtdNroDisponiveis, A904EmpCAEProxNumUtilizar, A30CAESeq, A523FxaCodigo});
						pr_default.close(21);
						dsDefault.SmartCacheProvider.SetUpdated("TCAE001Empresas") ;
						if (true) break;
					}
					/* Using cursor P001Z24 */
					pr_default.execute(22, new Object[] {n1388EmpCAEQtdNroDisponiveis, A1388EmpCAEQtdNroDisponiveis, A904EmpCAEProxNumUtilizar, A30CAESeq, A523FxaCodigo});
					pr_default.close(22);
					dsDefault.SmartCacheProvider.SetUpdated("TCAE001Empresas") ;
					pr_default.readNext(20);
				}
				pr_default.close(20);
				if ( ! (0==AV35CAESeq) )
				{
					/* Using cursor P001Z25 */
					pr_default.execute(23, new Object[] {n1387CAEQtdNroDisponiveis, A1387CAEQtdNroDisponiveis, A30CAESeq});
					pr_default.close(23);
					dsDefault.SmartCacheProvider.SetUpdated("TCAE001") ;
					if (true) break;
				}
				/* Using cursor P001Z26 */
				pr_default.execute(24, new Object[] {n1387CAEQtdNroDisponiveis, A1387CAEQtdNroDisponiveis, A30CAESeq});
				pr_default.close(24);
				dsDefault.SmartCacheProvider.SetUpdated("TCAE001") ;
				pr_default.readNext(19);
			}
			pr_default.close(19);
			if ( ( AV92TipoEmissao != 0 ) && ! ( AV96isAchouCAE ) )
			{
				AV92TipoEmissao = 0;
				/* Execute user subroutine: 'BUSCA COM SERIE E NUMERO PREENCHIDOS' */
				S141 ();
				if (returnInSub) return;
			}
			context.CommitDataStores( "pcae001", pr_default);
		}

		/// <summary>
		/// Handles a failed search. Outside validation mode it builds the message and clears the
		/// sequence and number returned; when e-mail is on, it also sends a notification and writes
		/// a log entry. In every mode it sets returnInSub, so executePrivate stops after it.
		/// </summary>
		protected void S151( )
		{
			/* 'ERRO IMPEDITIVO' Routine */
			if ( ! AV94isValidacion )
			{
				// pnuc023 returns the message template for this notification code. The template is
				// filled with the document type's description, the trimmed serie and the number
				// formatted to width 7.
				AV76NotCodigo = 24;
				GXt_char2 = AV57MsgTexto;
				new pnuc023(context ).execute(  AV76NotCodigo, out  GXt_char2) ;
				AV57MsgTexto = GXt_char2;
				// The text is built before the reset below, so it shows the number that was
				// requested.
				AV57MsgTexto = StringUtil.Format( AV57MsgTexto, gxdomaintpcomprovante.getDescription(context,(short)AV10CAETipoCFE), StringUtil.Trim( AV11CAESerie), StringUtil.Trim( StringUtil.Str( (decimal)(AV49CFENumero), 7, 0)), "", "", "", "", "", "");
				AV78NotEmpRuc = "";
				AV79NotEmpCodigo = AV16EmpCodigo;
				// Cleared so the caller receives sequence 0 and number 0 for a failed reservation.
				AV35CAESeq = 0 ;
				AV49CFENumero = 0;
				if ( AV59isEnviarEmail )
				{
					// The list is emptied first so the pnuc025 call carries only this one
					// notification.
					AV74SDTCreaNotificacion.gxTpr_Notificaciones.Clear();
					AV75SDTCreaNotificacion_Notificacion = new SdtSDTCreaNotificacion_Notificacion(context);
					AV75SDTCreaNotificacion_Notificacion.gxTpr_Notaccion = 2;
					AV75SDTCreaNotificacion_Notificacion.gxTpr_Notcodigo = AV76NotCodigo;
					AV75SDTCreaNotificacion_Notificacion.gxTpr_Notdescripcion = AV57MsgTexto;
					AV75SDTCreaNotificacion_Notificacion.gxTpr_Notempruc = AV78NotEmpRuc;
					AV75SDTCreaNotificacion_Notificacion.gxTpr_Notempcodigo = AV79NotEmpCodigo;
					AV75SDTCreaNotificacion_Notificacion.gxTpr_Notcfetipo = (short)(AV10CAETipoCFE);
					AV75SDTCreaNotificacion_Notificacion.gxTpr_Notcfeserie = AV11CAESerie;
					AV75SDTCreaNotificacion_Notificacion.gxTpr_Notcfenumero = AV49CFENumero;
					AV74SDTCreaNotificacion.gxTpr_Notificaciones.Add(AV75SDTCreaNotificacion_Notificacion, 0);
					new pnuc025(context ).execute(  AV74SDTCreaNotificacion) ;
					AV80ErrorCode = 607;
					// Also logs the failure with the company, type, number, serie and message
					// through plog001.
					new plog001(context ).execute(  AV16EmpCodigo,  "",  AV10CAETipoCFE,  AV49CFENumero,  AV11CAESerie,  0,  0,  5,  AV80ErrorCode,  AV57MsgTexto,  AV110Pgmname,  1) ;
				}
			}
			// In validation mode this is the only effect, and the sequence and number keep their
			// values.
			returnInSub = true;
		}

		/// <summary>
		/// Checks whether a CFE already exists for the RUC, type, serie and number chosen, setting
		/// AV69isOk to false if one does and true otherwise.
		/// </summary>
		protected void S161( )
		{
			/* 'VALIDA CFE JA EXISTENTE' Routine */
			AV113GXLvl586 = 0;
			/* Using cursor P001Z27 */
			pr_default.execute(25, new Object[] {AV36EmpRUC, AV10CAETipoCFE, AV11CAESerie, AV49CFENumero});
			while ( (pr_default.getStatus(25) != 101) )
			{
				A28CFENumero = P001Z27_A28CFENumero[0];
				A27CFESerie = P001Z27_A27CFESerie[0];
				A26CFEtipo = P001Z27_A26CFEtipo[0];
				A446CFEEmpRuc = P001Z27_A446CFEEmpRuc[0];
				A1EmpCodigo = P001Z27_A1EmpCodigo[0];
				// One row is enough to reject the number, so the loop stops at the first match.
				AV113GXLvl586 = 1;
				AV69isOk = false;
				if (true) break;
			}
			pr_default.close(25);
			if ( AV113GXLvl586 == 0 )
			{
				AV69isOk = true;
			}
		}

		/// <summary>
		/// Outside validation mode, passes the reserved data to pnuc273: due date, available counts
		/// after any decrement, type, serie, number, range code, mail-limit date, sequence and the
		/// e-mail flag.
		/// </summary>
		protected void S171( )
		{
			/* 'RETORNA DADOS DE RETORNO' Routine */
			if ( ! AV94isValidacion )
			{
				new pnuc273(context ).execute(  AV48CAEDtaVencimento,  AV16EmpCodigo,  AV84CAEQtdNroDisponiveis,  AV10CAETipoCFE,  AV11CAESerie,  AV49CFENumero,  AV67FxaCodigo,  AV44CAEDtaEnvMailLimite,  AV35CAESeq,  AV85EmpCAEQtdNroDisponiveis,  AV59isEnviarEmail) ;
			}
		}

		/// <summary>
		/// Commits pending work, and closes the connections only for a standalone run, so a nested
		/// retry leaves the caller's connections open.
		/// </summary>
		public override void cleanup( )
		{
			context.CommitDataStores( "pcae001", pr_default);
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
		/// Allocates one-element arrays that receive each cursor's current row. The
		/// DataStoreProvider binds the entries of the outer array to cursors by position, so their
		/// order must match the cursor numbers used in execute. The empty entries belong to the
		/// update cursors, which return no columns.
		/// </summary>
		public override void initialize( )
		{
			AV70pCAESerie = "";
			scmdbuf = "";
			P001Z2_A1EmpCodigo = new long[1] ;
			P001Z2_A156EmpRuc = new string[] {""} ;
			P001Z2_A158EmpLimiteCAE = new int[1] ;
			P001Z2_n158EmpLimiteCAE = new bool[] {false} ;
			P001Z2_A160EmpEmailResponsavel = new string[] {""} ;
			P001Z2_n160EmpEmailResponsavel = new bool[] {false} ;
			P001Z2_A159EmpTxtLimiteCAE = new string[] {""} ;
			P001Z2_n159EmpTxtLimiteCAE = new bool[] {false} ;
			P001Z2_A2EmpNomComercial = new string[] {""} ;
			P001Z2_A810EmpRazSocial = new string[] {""} ;
			P001Z2_A563EmpNomSucursal = new string[] {""} ;
			A156EmpRuc = "";
			A160EmpEmailResponsavel = "";
			A159EmpTxtLimiteCAE = "";
			A2EmpNomComercial = "";
			A810EmpRazSocial = "";
			A563EmpNomSucursal = "";
			AV36EmpRUC = "";
			AV24EmpEmailResponsavel = "";
			AV39EmpTxtLimiteCAE = "";
			AV41EmpNomComercial = "";
			AV68EmpRazSocial = "";
			Gx_date = DateTime.MinValue;
			P001Z3_A469CAERuc = new string[] {""} ;
			P001Z3_A155CAETipoCFE = new short[1] ;
			P001Z3_A151CAENroFim = new int[1] ;
			P001Z3_A149CAESerie = new string[] {""} ;
			P001Z3_A30CAESeq = new long[1] ;
			P001Z3_A148CAEId = new long[1] ;
			P001Z3_A479CAEDtaEnvMailLimite = new DateTime[] {DateTime.MinValue} ;
			P001Z3_n479CAEDtaEnvMailLimite = new bool[] {false} ;
			P001Z3_A153CAEDtaVencimento = new DateTime[] {DateTime.MinValue} ;
			P001Z3_A152CAEDtaAutorizacao = new DateTime[] {DateTime.MinValue} ;
			P001Z3_A1387CAEQtdNroDisponiveis = new int[1] ;
			P001Z3_n1387CAEQtdNroDisponiveis = new bool[] {false} ;
			P001Z3_A150CAENroIni = new int[1] ;
			P001Z3_A154CAEPadrao = new string[] {""} ;
			A469CAERuc = "";
			A149CAESerie = "";
			A479CAEDtaEnvMailLimite = DateTime.MinValue;
			A153CAEDtaVencimento = DateTime.MinValue;
			A152CAEDtaAutorizacao = DateTime.MinValue;
			A154CAEPadrao = "";
			AV64EmpCAEProxNumUtilizar = 0;
			A525FxaApelido = "";
			P001Z4_A30CAESeq = new long[1] ;
			P001Z4_A1560EmpCAETpoEmissao = new short[1] ;
			P001Z4_n1560EmpCAETpoEmissao = new bool[] {false} ;
			P001Z4_A904EmpCAEProxNumUtilizar = new int[1] ;
			P001Z4_A525FxaApelido = new string[] {""} ;
			P001Z4_A1382FsuEmpCodigo = new long[1] ;
			P001Z4_A523FxaCodigo = new long[1] ;
			P001Z4_A501EmpCAENroFim = new int[1] ;
			P001Z4_A1388EmpCAEQtdNroDisponiveis = new int[1] ;
			P001Z4_n1388EmpCAEQtdNroDisponiveis = new bool[] {false} ;
			P001Z4_A500EmpCAENroIni = new int[1] ;
			AV44CAEDtaEnvMailLimite = DateTime.MinValue;
			AV48CAEDtaVencimento = DateTime.MinValue;
			AV86FxaApelido = "";
			P001Z9_A469CAERuc = new string[] {""} ;
			P001Z9_A155CAETipoCFE = new short[1] ;
			P001Z9_A151CAENroFim = new int[1] ;
			P001Z9_A149CAESerie = new string[] {""} ;
			P001Z9_A30CAESeq = new long[1] ;
			P001Z9_A148CAEId = new long[1] ;
			P001Z9_A479CAEDtaEnvMailLimite = new DateTime[] {DateTime.MinValue} ;
			P001Z9_n479CAEDtaEnvMailLimite = new bool[] {false} ;
			P001Z9_A153CAEDtaVencimento = new DateTime[] {DateTime.MinValue} ;
			P001Z9_A150CAENroIni = new int[1] ;
			P001Z9_A152CAEDtaAutorizacao = new DateTime[] {DateTime.MinValue} ;
			P001Z9_A1387CAEQtdNroDisponiveis = new int[1] ;
			P001Z9_n1387CAEQtdNroDisponiveis = new bool[] {false} ;
			P001Z9_A154CAEPadrao = new string[] {""} ;
			P001Z10_A30CAESeq = new long[1] ;
			P001Z10_A1560EmpCAETpoEmissao = new short[1] ;
			P001Z10_n1560EmpCAETpoEmissao = new bool[] {false} ;
			P001Z10_A904EmpCAEProxNumUtilizar = new int[1] ;
			P001Z10_A501EmpCAENroFim = new int[1] ;
			P001Z10_A500EmpCAENroIni = new int[1] ;
			P001Z10_A525FxaApelido = new string[] {""} ;
			P001Z10_A1382FsuEmpCodigo = new long[1] ;
			P001Z10_A523FxaCodigo = new long[1] ;
			P001Z10_A1388EmpCAEQtdNroDisponiveis = new int[1] ;
			P001Z10_n1388EmpCAEQtdNroDisponiveis = new bool[] {false} ;
			P001Z15_A469CAERuc = new string[] {""} ;
			P001Z15_A155CAETipoCFE = new short[1] ;
			P001Z15_A149CAESerie = new string[] {""} ;
			P001Z15_A151CAENroFim = new int[1] ;
			P001Z15_A30CAESeq = new long[1] ;
			P001Z15_A148CAEId = new long[1] ;
			P001Z15_A479CAEDtaEnvMailLimite = new DateTime[] {DateTime.MinValue} ;
			P001Z15_n479CAEDtaEnvMailLimite = new bool[] {false} ;
			P001Z15_A153CAEDtaVencimento = new DateTime[] {DateTime.MinValue} ;
			P001Z15_A152CAEDtaAutorizacao = new DateTime[] {DateTime.MinValue} ;
			P001Z15_A1387CAEQtdNroDisponiveis = new int[1] ;
			P001Z15_n1387CAEQtdNroDisponiveis = new bool[] {false} ;
			P001Z15_A150CAENroIni = new int[1] ;
			P001Z15_A154CAEPadrao = new string[] {""} ;
			P001Z16_A30CAESeq = new long[1] ;
			P001Z16_A1560EmpCAETpoEmissao = new short[1] ;
			P001Z16_n1560EmpCAETpoEmissao = new bool[] {false} ;
			P001Z16_A904EmpCAEProxNumUtilizar = new int[1] ;
			P001Z16_A525FxaApelido = new string[] {""} ;
			P001Z16_A1382FsuEmpCodigo = new long[1] ;
			P001Z16_A523FxaCodigo = new long[1] ;
			P001Z16_A501EmpCAENroFim = new int[1] ;
			P001Z16_A1388EmpCAEQtdNroDisponiveis = new int[1] ;
			P001Z16_n1388EmpCAEQtdNroDisponiveis = new bool[] {false} ;
			P001Z16_A500EmpCAENroIni = new int[1] ;
			AV98auxErrorDsc = "";
			AV99ErrorDsc = "";
			AV110Pgmname = "";
			P001Z21_A30CAESeq = new long[1] ;
			P001Z21_A148CAEId = new long[1] ;
			P001Z21_A479CAEDtaEnvMailLimite = new DateTime[] {DateTime.MinValue} ;
			P001Z21_n479CAEDtaEnvMailLimite = new bool[] {false} ;
			P001Z21_A153CAEDtaVencimento = new DateTime[] {DateTime.MinValue} ;
			P001Z21_A149CAESerie = new string[] {""} ;
			P001Z21_A152CAEDtaAutorizacao = new DateTime[] {DateTime.MinValue} ;
			P001Z21_A155CAETipoCFE = new short[1] ;
			P001Z21_A469CAERuc = new string[] {""} ;
			P001Z21_A1387CAEQtdNroDisponiveis = new int[1] ;
			P001Z21_n1387CAEQtdNroDisponiveis = new bool[] {false} ;
			P001Z21_A154CAEPadrao = new string[] {""} ;
			P001Z22_A30CAESeq = new long[1] ;
			P001Z22_A1560EmpCAETpoEmissao = new short[1] ;
			P001Z22_n1560EmpCAETpoEmissao = new bool[] {false} ;
			P001Z22_A501EmpCAENroFim = new int[1] ;
			P001Z22_A500EmpCAENroIni = new int[1] ;
			P001Z22_A525FxaApelido = new string[] {""} ;
			P001Z22_A1382FsuEmpCodigo = new long[1] ;
			P001Z22_A523FxaCodigo = new long[1] ;
			P001Z22_A1388EmpCAEQtdNroDisponiveis = new int[1] ;
			P001Z22_n1388EmpCAEQtdNroDisponiveis = new bool[] {false} ;
			P001Z22_A904EmpCAEProxNumUtilizar = new int[1] ;
			AV57MsgTexto = "";
			GXt_char2 = "";
			AV78NotEmpRuc = "";
			AV74SDTCreaNotificacion = new SdtSDTCreaNotificacion(context);
			AV75SDTCreaNotificacion_Notificacion = new SdtSDTCreaNotificacion_Notificacion(context);
			P001Z27_A28CFENumero = new int[1] ;
			P001Z27_A27CFESerie = new string[] {""} ;
			P001Z27_A26CFEtipo = new short[1] ;
			P001Z27_A446CFEEmpRuc = new string[] {""} ;
			P001Z27_A1EmpCodigo = new long[1] ;
			A27CFESerie = "";
			A446CFEEmpRuc = "";
			pr_default = new DataStoreProvider(context, new pcae001__default(),
				new Object[][] {
					new Object[] {
					P001Z2_A1EmpCodigo, P001Z2_A156EmpRuc, P001Z2_A158EmpLimiteCAE, P001Z2_n158EmpLimiteCAE, P001Z2_A160EmpEmailResponsavel, P001Z2_n160EmpEmailResponsavel, P001Z2_A159EmpTxtLimiteCAE, P001Z2_n159EmpTxtLimiteCAE, P001Z2_A2EmpNomComercial, P001Z2_A810EmpRazSocial,
					P001Z2_A563EmpNomSucursal
					}
					, new Object[] {
					P001Z3_A469CAERuc, P001Z3_A155CAETipoCFE, P001Z3_A151CAENroFim, P001Z3_A149CAESerie, P001Z3_A30CAESeq, P001Z3_A148CAEId, P001Z3_A479CAEDtaEnvMailLimite, P001Z3_n479CAEDtaEnvMailLimite, P001Z3_A153CAEDtaVencimento, P001Z3_A152CAEDtaAutorizacao,
					P001Z3_A1387CAEQtdNroDisponiveis, P001Z3_n1387CAEQtdNroDisponiveis, P001Z3_A150CAENroIni, P001Z3_A154CAEPadrao
					}
					, new Object[] {
					P001Z4_A30CAESeq, P001Z4_A1560EmpCAETpoEmissao, P001Z4_n1560EmpCAETpoEmissao, P001Z4_A904EmpCAEProxNumUtilizar, P001Z4_A525FxaApelido, P001Z4_A1382FsuEmpCodigo, P001Z4_A523FxaCodigo, P001Z4_A501EmpCAENroFim, P001Z4_A1388EmpCAEQtdNroDisponiveis, P001Z4_n1388EmpCAEQtdNroDisponiveis,
					P001Z4_A500EmpCAENroIni
					}
					, new Object[] {
					}
					, new Object[] {
					}
					, new Object[] {
					}
					, new Object[] {
					}
					, new Object[] {
					P001Z9_A469CAERuc, P001Z9_A155CAETipoCFE, P001Z9_A151CAENroFim, P001Z9_A149CAESerie, P001Z9_A30CAESeq, P001Z9_A148CAEId, P001Z9_A479CAEDtaEnvMailLimite, P001Z9_n479CAEDtaEnvMailLimite, P001Z9_A153CAEDtaVencimento, P001Z9_A150CAENroIni,
					P001Z9_A152CAEDtaAutorizacao, P001Z9_A1387CAEQtdNroDisponiveis, P001Z9_n1387CAEQtdNroDisponiveis, P001Z9_A154CAEPadrao
					}
					, new Object[] {
					P001Z10_A30CAESeq, P001Z10_A1560EmpCAETpoEmissao, P001Z10_n1560EmpCAETpoEmissao, P001Z10_A904EmpCAEProxNumUtilizar, P001Z10_A501EmpCAENroFim, P001Z10_A500EmpCAENroIni, P001Z10_A525FxaApelido, P001Z10_A1382FsuEmpCodigo, P001Z10_A523FxaCodigo, P001Z10_A1388EmpCAEQtdNroDisponiveis,
					P001Z10_n1388EmpCAEQtdNroDisponiveis
					}
					, new Object[] {
					}
					, new Object[] {
					}
					, new Object[] {
					}
					, new Object[] {
					}
					, new Object[] {
					P001Z15_A469CAERuc, P001Z15_A155CAETipoCFE, P001Z15_A149CAESerie, P001Z15_A151CAENroFim, P001Z15_A30CAESeq, P001Z15_A148CAEId, P001Z15_A479CAEDtaEnvMailLimite, P001Z15_n479CAEDtaEnvMailLimite, P001Z15_A153CAEDtaVencimento, P001Z15_A152CAEDtaAutorizacao,
					P001Z15_A1387CAEQtdNroDisponiveis, P001Z15_n1387CAEQtdNroDisponiveis, P001Z15_A150CAENroIni, P001Z15_A154CAEPadrao
					}
					, new Object[] {
					P001Z16_A30CAESeq, P001Z16_A1560EmpCAETpoEmissao, P001Z16_n1560EmpCAETpoEmissao, P001Z16_A904EmpCAEProxNumUtilizar, P001Z16_A525FxaApelido, P001Z16_A1382FsuEmpCodigo, P001Z16_A523FxaCodigo, P001Z16_A501EmpCAENroFim, P001Z16_A1388EmpCAEQtdNroDisponiveis, P001Z16_n1388EmpCAEQtdNroDisponiveis,
					P001Z16_A500EmpCAENroIni
					}
					, new Object[] {
					}
					, new Object[] {
					}
					, new Object[] {
					}
					, new Object[] {
					}
					, new Object[] {
					P001Z21_A30CAESeq, P001Z21_A148CAEId, P001Z21_A479CAEDtaEnvMailLimite, P001Z21_n479CAEDtaEnvMailLimite, P001Z21_A153CAEDtaVencimento, P001Z21_A149CAESerie, P001Z21_A152CAEDtaAutorizacao, P001Z21_A155CAETipoCFE, P001Z21_A469CAERuc, P001Z21_A1387CAEQtdNroDisponiveis,
					P001Z21_n1387CAEQtdNroDisponiveis, P001Z21_A154CAEPadrao
					}
					, new Object[] {
					P001Z22_A30CAESeq, P001Z22_A1560EmpCAETpoEmissao, P001Z22_n1560EmpCAETpoEmissao, P001Z22_A501EmpCAENroFim, P001Z22_A500EmpCAENroIni, P001Z22_A525FxaApelido, P001Z22_A1382FsuEmpCodigo, P001Z22_A523FxaCodigo, P001Z22_A1388EmpCAEQtdNroDisponiveis, P001Z22_n1388EmpCAEQtdNroDisponiveis,
					P001Z22_A904EmpCAEProxNumUtilizar
					}
					, new Object[] {
					}
					, new Object[] {
					}
					, new Object[] {
					}
					, new Object[] {
					}
					, new Object[] {
					P001Z27_A28CFENumero, P001Z27_A27CFESerie, P001Z27_A26CFEtipo, P001Z27_A446CFEEmpRuc, P001Z27_A1EmpCodigo
					}
				}
			);
			// The program name is used in the error and log messages, and today's date, taken from
			// the context, filters the CAE searches.
			AV110Pgmname = "PCAE001";
			Gx_date = DateTimeUtil.Today( context);
			/* GeneXus formulas. */
			AV110Pgmname = "PCAE001";
			Gx_date = DateTimeUtil.Today( context);
			context.Gx_err = 0;
		}

		private short AV10CAETipoCFE ;
		/// <summary>
		/// Retry depth received from the caller, used to cap the nested retries.
		/// </summary>
		private short AV88CountTentativas ;
		/// <summary>
		/// The emission type the caller passed is kept here, while the working copy below is set to
		/// 0 by the search fallbacks.
		/// </summary>
		private short AV93pTipoEmissao ;
		private short AV92TipoEmissao ;
		/// <summary>
		/// Failure count for S131, reset at the start of each run.
		/// </summary>
		private short AV97ControleLoopSubBuscaNumero ;
		private short AV89AuxCountTentativas ;
		private short AV95Count ;
		private short A155CAETipoCFE ;
		private short A1560EmpCAETpoEmissao ;
		private short AV80ErrorCode ;
		private short AV76NotCodigo ;
		private short AV113GXLvl586 ;
		private short A26CFEtipo ;
		/// <summary>
		/// Number asked for and returned; 0 on input means the procedure chooses.
		/// </summary>
		private int AV49CFENumero ;
		/// <summary>
		/// Original number, still 0 after the search when the procedure chose it, which is the
		/// condition for a retry.
		/// </summary>
		private int AV83pCFENumero ;
		private int A158EmpLimiteCAE ;
		private int AV19EmpLimiteCAE ;
		private int A151CAENroFim ;
		private int A1387CAEQtdNroDisponiveis ;
		private int A150CAENroIni ;
		private int OV64EmpCAEProxNumUtilizar ;
		/// <summary>
		/// Next number computed by pcae012 and stored in the range outside validation mode.
		/// </summary>
		private int AV64EmpCAEProxNumUtilizar ;
		private int AV84CAEQtdNroDisponiveis ;
		private int A904EmpCAEProxNumUtilizar ;
		private int A501EmpCAENroFim ;
		private int A1388EmpCAEQtdNroDisponiveis ;
		private int A500EmpCAENroIni ;
		private int O1387CAEQtdNroDisponiveis ;
		private int AV28CAENroFim ;
		private int AV65EmpCAENroFim ;
		private int AV85EmpCAEQtdNroDisponiveis ;
		/// <summary>
		/// Number handed to pcae012: the reserved number, or one less when the pointer is not
		/// advanced.
		/// </summary>
		private int AV73CAECFENumero ;
		private int GXt_int1 ;
		private int A28CFENumero ;
		private long AV16EmpCodigo ;
		private long AV9CAEid ;
		/// <summary>
		/// Reserved CAE sequence; 0 means nothing reserved and also tells the range loops that no
		/// range has been taken yet.
		/// </summary>
		private long AV35CAESeq ;
		private long A1EmpCodigo ;
		private long AV67FxaCodigo ;
		private long A30CAESeq ;
		private long A148CAEId ;
		private long A1382FsuEmpCodigo ;
		private long A523FxaCodigo ;
		private long AV79NotEmpCodigo ;
		private string scmdbuf ;
		private string A156EmpRuc ;
		private string AV36EmpRUC ;
		private string A469CAERuc ;
		private string AV110Pgmname ;
		private string GXt_char2 ;
		private string AV78NotEmpRuc ;
		private string A446CFEEmpRuc ;
		private DateTime Gx_date ;
		private DateTime A479CAEDtaEnvMailLimite ;
		private DateTime A153CAEDtaVencimento ;
		private DateTime A152CAEDtaAutorizacao ;
		private DateTime AV44CAEDtaEnvMailLimite ;
		private DateTime AV48CAEDtaVencimento ;
		private bool AV72isAtualizarCAEProxNum ;
		private bool AV59isEnviarEmail ;
		private bool AV94isValidacion ;
		private bool n158EmpLimiteCAE ;
		private bool n160EmpEmailResponsavel ;
		private bool n159EmpTxtLimiteCAE ;
		/// <summary>
		/// Set only by S151; after any subroutine returns, a true value makes executePrivate clean
		/// up and return.
		/// </summary>
		private bool returnInSub ;
		/// <summary>
		/// Result of S161: true when no CFE with the chosen type, serie and number exists.
		/// </summary>
		private bool AV69isOk ;
		/// <summary>
		/// Set when the current search reserves a range; when it stays false and the emission type
		/// is non-zero, the search is repeated with type 0.
		/// </summary>
		private bool AV96isAchouCAE ;
		private bool n479CAEDtaEnvMailLimite ;
		private bool n1387CAEQtdNroDisponiveis ;
		private bool n1560EmpCAETpoEmissao ;
		private bool n1388EmpCAEQtdNroDisponiveis ;
		private string AV60CFECAEFxaApelido ;
		/// <summary>
		/// Serie asked for and returned; blank on input means it comes from the CAE row.
		/// </summary>
		private string AV11CAESerie ;
		/// <summary>
		/// Original serie, restored before a retry so the nested run repeats the same search
		/// branch.
		/// </summary>
		private string AV70pCAESerie ;
		private string A160EmpEmailResponsavel ;
		private string A159EmpTxtLimiteCAE ;
		private string A2EmpNomComercial ;
		private string A810EmpRazSocial ;
		private string A563EmpNomSucursal ;
		private string AV24EmpEmailResponsavel ;
		private string AV39EmpTxtLimiteCAE ;
		private string AV41EmpNomComercial ;
		private string AV68EmpRazSocial ;
		private string A149CAESerie ;
		private string A154CAEPadrao ;
		private string A525FxaApelido ;
		private string AV86FxaApelido ;
		private string AV98auxErrorDsc ;
		private string AV99ErrorDsc ;
		private string AV57MsgTexto ;
		private string A27CFESerie ;
		/// <summary>
		/// Default data store, used here to tell the smart cache which tables the updates changed.
		/// </summary>
		private IGxDataStore dsDefault ;
		private string aP5_CAESerie ;
		private int aP6_CFENumero ;
		/// <summary>
		/// Executes, reads and closes every numbered cursor, and commits through the context.
		/// </summary>
		private IDataStoreProvider pr_default ;
		/// <summary>
		/// Row buffers for the company cursor; each read overwrites element 0, which the code then
		/// copies into the matching field.
		/// </summary>
		private long[] P001Z2_A1EmpCodigo ;
		private string[] P001Z2_A156EmpRuc ;
		private int[] P001Z2_A158EmpLimiteCAE ;
		private bool[] P001Z2_n158EmpLimiteCAE ;
		private string[] P001Z2_A160EmpEmailResponsavel ;
		private bool[] P001Z2_n160EmpEmailResponsavel ;
		private string[] P001Z2_A159EmpTxtLimiteCAE ;
		private bool[] P001Z2_n159EmpTxtLimiteCAE ;
		private string[] P001Z2_A2EmpNomComercial ;
		private string[] P001Z2_A810EmpRazSocial ;
		private string[] P001Z2_A563EmpNomSucursal ;
		private string[] P001Z3_A469CAERuc ;
		private short[] P001Z3_A155CAETipoCFE ;
		private int[] P001Z3_A151CAENroFim ;
		private string[] P001Z3_A149CAESerie ;
		private long[] P001Z3_A30CAESeq ;
		private long[] P001Z3_A148CAEId ;
		private DateTime[] P001Z3_A479CAEDtaEnvMailLimite ;
		private bool[] P001Z3_n479CAEDtaEnvMailLimite ;
		private DateTime[] P001Z3_A153CAEDtaVencimento ;
		private DateTime[] P001Z3_A152CAEDtaAutorizacao ;
		private int[] P001Z3_A1387CAEQtdNroDisponiveis ;
		private bool[] P001Z3_n1387CAEQtdNroDisponiveis ;
		private int[] P001Z3_A150CAENroIni ;
		private string[] P001Z3_A154CAEPadrao ;
		private long[] P001Z4_A30CAESeq ;
		private short[] P001Z4_A1560EmpCAETpoEmissao ;
		private bool[] P001Z4_n1560EmpCAETpoEmissao ;
		private int[] P001Z4_A904EmpCAEProxNumUtilizar ;
		private string[] P001Z4_A525FxaApelido ;
		private long[] P001Z4_A1382FsuEmpCodigo ;
		private long[] P001Z4_A523FxaCodigo ;
		private int[] P001Z4_A501EmpCAENroFim ;
		private int[] P001Z4_A1388EmpCAEQtdNroDisponiveis ;
		private bool[] P001Z4_n1388EmpCAEQtdNroDisponiveis ;
		private int[] P001Z4_A500EmpCAENroIni ;
		private string[] P001Z9_A469CAERuc ;
		private short[] P001Z9_A155CAETipoCFE ;
		private int[] P001Z9_A151CAENroFim ;
		private string[] P001Z9_A149CAESerie ;
		private long[] P001Z9_A30CAESeq ;
		private long[] P001Z9_A148CAEId ;
		private DateTime[] P001Z9_A479CAEDtaEnvMailLimite ;
		private bool[] P001Z9_n479CAEDtaEnvMailLimite ;
		private DateTime[] P001Z9_A153CAEDtaVencimento ;
		private int[] P001Z9_A150CAENroIni ;
		private DateTime[] P001Z9_A152CAEDtaAutorizacao ;
		private int[] P001Z9_A1387CAEQtdNroDisponiveis ;
		private bool[] P001Z9_n1387CAEQtdNroDisponiveis ;
		private string[] P001Z9_A154CAEPadrao ;
		private long[] P001Z10_A30CAESeq ;
		private short[] P001Z10_A1560EmpCAETpoEmissao ;
		private bool[] P001Z10_n1560EmpCAETpoEmissao ;
		private int[] P001Z10_A904EmpCAEProxNumUtilizar ;
		private int[] P001Z10_A501EmpCAENroFim ;
		private int[] P001Z10_A500EmpCAENroIni ;
		private string[] P001Z10_A525FxaApelido ;
		private long[] P001Z10_A1382FsuEmpCodigo ;
		private long[] P001Z10_A523FxaCodigo ;
		private int[] P001Z10_A1388EmpCAEQtdNroDisponiveis ;
		private bool[] P001Z10_n1388EmpCAEQtdNroDisponiveis ;
		private string[] P001Z15_A469CAERuc ;
		private short[] P001Z15_A155CAETipoCFE ;
		private string[] P001Z15_A149CAESerie ;
		private int[] P001Z15_A151CAENroFim ;
		private long[] P001Z15_A30CAESeq ;
		private long[] P001Z15_A148CAEId ;
		private DateTime[] P001Z15_A479CAEDtaEnvMailLimite ;
		private bool[] P001Z15_n479CAEDtaEnvMailLimite ;
		private DateTime[] P001Z15_A153CAEDtaVencimento ;
		private DateTime[] P001Z15_A152CAEDtaAutorizacao ;
		private int[] P001Z15_A1387CAEQtdNroDisponiveis ;
		private bool[] P001Z15_n1387CAEQtdNroDisponiveis ;
		private int[] P001Z15_A150CAENroIni ;
		private string[] P001Z15_A154CAEPadrao ;
		private long[] P001Z16_A30CAESeq ;
		private short[] P001Z16_A1560EmpCAETpoEmissao ;
		private bool[] P001Z16_n1560EmpCAETpoEmissao ;
		private int[] P001Z16_A904EmpCAEProxNumUtilizar ;
		private string[] P001Z16_A525FxaApelido ;
		private long[] P001Z16_A1382FsuEmpCodigo ;
		private long[] P001Z16_A523FxaCodigo ;
		private int[] P001Z16_A501EmpCAENroFim ;
		private int[] P001Z16_A1388EmpCAEQtdNroDisponiveis ;
		private bool[] P001Z16_n1388EmpCAEQtdNroDisponiveis ;
		private int[] P001Z16_A500EmpCAENroIni ;
		private long[] P001Z21_A30CAESeq ;
		private long[] P001Z21_A148CAEId ;
		private DateTime[] P001Z21_A479CAEDtaEnvMailLimite ;
		private bool[] P001Z21_n479CAEDtaEnvMailLimite ;
		private DateTime[] P001Z21_A153CAEDtaVencimento ;
		private string[] P001Z21_A149CAESerie ;
		private DateTime[] P001Z21_A152CAEDtaAutorizacao ;
		private short[] P001Z21_A155CAETipoCFE ;
		private string[] P001Z21_A469CAERuc ;
		private int[] P001Z21_A1387CAEQtdNroDisponiveis ;
		private bool[] P001Z21_n1387CAEQtdNroDisponiveis ;
		private string[] P001Z21_A154CAEPadrao ;
		private long[] P001Z22_A30CAESeq ;
		private short[] P001Z22_A1560EmpCAETpoEmissao ;
		private bool[] P001Z22_n1560EmpCAETpoEmissao ;
		private int[] P001Z22_A501EmpCAENroFim ;
		private int[] P001Z22_A500EmpCAENroIni ;
		private string[] P001Z22_A525FxaApelido ;
		private long[] P001Z22_A1382FsuEmpCodigo ;
		private long[] P001Z22_A523FxaCodigo ;
		private int[] P001Z22_A1388EmpCAEQtdNroDisponiveis ;
		private bool[] P001Z22_n1388EmpCAEQtdNroDisponiveis ;
		private int[] P001Z22_A904EmpCAEProxNumUtilizar ;
		private int[] P001Z27_A28CFENumero ;
		private string[] P001Z27_A27CFESerie ;
		private short[] P001Z27_A26CFEtipo ;
		private string[] P001Z27_A446CFEEmpRuc ;
		private long[] P001Z27_A1EmpCodigo ;
		private long aP9_CAESeq ;
		private long aP10_FxaCodigo ;
		private SdtSDTCreaNotificacion AV74SDTCreaNotificacion ;
		private SdtSDTCreaNotificacion_Notificacion AV75SDTCreaNotificacion_Notificacion ;
	}

}
