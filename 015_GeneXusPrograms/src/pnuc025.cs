/*
 * Records and e-mails a batch of notifications received as an SdtSDTCreaNotificacion. For each
 * entry, executePrivate looks up the notification mode and status, by RUC when one is given and
 * otherwise by company code, and skips the entry when the mode is 4 or the status is 3. Otherwise
 * it picks an e-mail subject from the action and, for some action and code pairs, runs one of the
 * S131–S191 subroutines. A subroutine that finds matching TNUC017 rows updates them and clears
 * AV53isCreaNotificacion, so S111 inserts a new row only when nothing matched. S121 then, for
 * modes 1 and 3, builds an encrypted link to the notification and queues an e-mail through
 * pnuc076. Every step shares the instance fields and the pr_default cursor provider, which
 * initialize must create before executePrivate runs.
 */
using GeneXus.Application;
using GeneXus.Cache;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Encryption;
using GeneXus.Http;
using GeneXus.Procedure;
using GeneXus.Utils;
using System;
using System.Threading;
namespace GeneXus.Programs {
	/// <summary>
	/// Runs either inline in a caller's context through execute or on a pool thread through
	/// executeSubmit. Both paths end in cleanup, which commits the work.
	/// </summary>
	public class pnuc025 : GXProcedure {
		/// <summary>
		/// Standalone constructor. It creates its own context and loads the data stores, so IsMain
		/// is true and cleanup closes the connections when the run ends.
		/// </summary>
		public pnuc025( ) {
			context = new GxContext( ) ;
			DataStoreUtil.LoadDataStores( context);
			dsDefault = context.GetDataStore("Default");
			IsMain = true ;
			context.SetDefaultTheme("Blank"  );
		}

		/// <summary>
		/// Constructor used when another program calls this one. It shares that caller's context
		/// and connections, and IsMain set to false keeps cleanup from closing them.
		/// </summary>
		public pnuc025( IGxContext context )
		{
			this.context = context;
			IsMain = false ;
			dsDefault = context.GetDataStore("Default");
		}

		public void release( )
		{
		}

		/// <summary>
		/// Synchronous entry point. initialize has to run before executePrivate because it creates
		/// the cursor provider and the result buffers that the lookup loops read.
		/// </summary>
		public void execute( SdtSDTCreaNotificacion aP0_SDTCreaNotificacion )
		{
			this.AV40SDTCreaNotificacion = aP0_SDTCreaNotificacion;
			initialize();
			executePrivate();
		}

		/// <summary>
		/// Background entry point. A new instance gets its own context, copies this context's
		/// submit settings and is initialized on the caller's thread. executePrivate then runs on a
		/// ThreadPool thread with the caller's culture propagated. The caller returns at once and
		/// receives no result or error.
		/// </summary>
		public void executeSubmit( SdtSDTCreaNotificacion aP0_SDTCreaNotificacion )
		{
			pnuc025 objpnuc025;
			objpnuc025 = new pnuc025();
			objpnuc025.AV40SDTCreaNotificacion = aP0_SDTCreaNotificacion;
			objpnuc025.context.SetSubmitInitialConfig(context);
			objpnuc025.initialize();
			ThreadPool.QueueUserWorkItem( PropagateCulture(new WaitCallback( executePrivateCatch )),objpnuc025);
		}

		/// <summary>
		/// Thread-pool callback. stateInfo is the instance that executeSubmit queued. An exception
		/// is written to the event log and then thrown again on the pool thread.
		/// </summary>
		void executePrivateCatch( object stateInfo )
		{
			try
			{
				((pnuc025)stateInfo).executePrivate();
			}
			catch ( Exception e )
			{
				GXUtil.SaveToEventLog("Upgrades for Versão 1.42.0.0 -", e);
				throw e;
			}
		}

		void executePrivate( )
		{
			// The empty e-mail, export-file and export-type values are passed unchanged to pnuc076
			// for every e-mail sent in this run.
			AV67Empty_EmailEnvio = "";
			AV68Empty_ArquivoExportacao = "";
			AV69Empty_TipoExportacao = 0;
			// Starts at 0 for each run. S191 sets it, and S121 passes it instead of the newly
			// inserted sequence whenever it is non-zero.
			AV65AuxNotSequencial = 0;
			// An empty list skips all lookups and goes straight to cleanup, which still commits.
			if ( AV40SDTCreaNotificacion.gxTpr_Notificaciones.Count > 0 )
			{
				GXt_dtime1 = AV57Now ;
				// pnuc140 supplies the time once per run, so every row inserted or updated by this
				// run carries the same NotDataHora.
				new pnuc140(context ).execute( out  GXt_dtime1) ;
				AV57Now = GXt_dtime1;
				AV72GXV1 = 1;
				// The collection is read with Item at indexes 1 to Count. For example, with 3
				// entries the body runs for 1, 2 and 3.
				while ( AV72GXV1 <= AV40SDTCreaNotificacion.gxTpr_Notificaciones.Count )
				{
					AV41SDTCreaNotificacion_Notificacion = ((SdtSDTCreaNotificacion_Notificacion)AV40SDTCreaNotificacion.gxTpr_Notificaciones.Item(AV72GXV1));
					// Set again for each entry. A refresh subroutine clears it when it finds an
					// existing row, and that stops S111 from inserting a second row for the same
					// notification.
					AV53isCreaNotificacion = true;
					AV9NotAcao = AV41SDTCreaNotificacion_Notificacion.gxTpr_Notaccion;
					AV43NotCodigo = AV41SDTCreaNotificacion_Notificacion.gxTpr_Notcodigo;
					// Single quotes are removed before the description is stored or e-mailed. For
					// example, "it's late" becomes "its late".
					AV10NotDescricao = StringUtil.StringReplace( AV41SDTCreaNotificacion_Notificacion.gxTpr_Notdescripcion, "'", "");
					AV19NotEmpRuc = AV41SDTCreaNotificacion_Notificacion.gxTpr_Notempruc;
					AV8EmpCodigo = AV41SDTCreaNotificacion_Notificacion.gxTpr_Notempcodigo;
					AV44NotEmpCodDGISucursal = AV41SDTCreaNotificacion_Notificacion.gxTpr_Notempcoddgisucursal;
					AV12CFEtipo = AV41SDTCreaNotificacion_Notificacion.gxTpr_Notcfetipo;
					AV13CFESerie = AV41SDTCreaNotificacion_Notificacion.gxTpr_Notcfeserie;
					AV14CFENumero = AV41SDTCreaNotificacion_Notificacion.gxTpr_Notcfenumero;
					AV52NotUsrCodigo = AV41SDTCreaNotificacion_Notificacion.gxTpr_Notusrcodigo;
					AV51NotCAESecuencial = AV41SDTCreaNotificacion_Notificacion.gxTpr_Notcaesecuencial;
					AV50NotCAEFxaSecuencial = AV41SDTCreaNotificacion_Notificacion.gxTpr_Notcaefxasecuencial;
					AV49NotCerSecuencial = AV41SDTCreaNotificacion_Notificacion.gxTpr_Notcersecuencial;
					AV45NotRptFchFirma = AV41SDTCreaNotificacion_Notificacion.gxTpr_Notrptfchfirma;
					AV48NotRptSecuencial = AV41SDTCreaNotificacion_Notificacion.gxTpr_Notrptsecuencial;
					AV47NotPdeCodigo = AV41SDTCreaNotificacion_Notificacion.gxTpr_Notpdecodigo;
					AV46NotEntRutEmi = AV41SDTCreaNotificacion_Notificacion.gxTpr_Notentrutemi;
					// RTrim runs first, so a RUC made only of blanks counts as missing and the
					// code-based lookup is used.
					if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV19NotEmpRuc)) )
					{
						// Records whether cursor 0 found a configuration row for this RUC and
						// action. The fallback below checks it.
						AV73GXLvl45 = 0;
						/* Using cursor P00342 */
						pr_default.execute(0, new Object[] {AV19NotEmpRuc, AV9NotAcao});
						// Each lookup loop ends in break, so only the first row returned is used.
						// Mode and status are taken from that row.
						while ( (pr_default.getStatus(0) != 101) )
						{
							A1270EmpNotAcao = P00342_A1270EmpNotAcao[0];
							A156EmpRuc = P00342_A156EmpRuc[0];
							A1271EmpNotModo = P00342_A1271EmpNotModo[0];
							A1286EmpStatus = P00342_A1286EmpStatus[0];
							A1286EmpStatus = P00342_A1286EmpStatus[0];
							OV62StatusEmpresa = AV62StatusEmpresa;
							AV73GXLvl45 = 1;
							AV31NotConfModo = A1271EmpNotModo;
							AV62StatusEmpresa = A1286EmpStatus;
							break;
						}
						pr_default.close(0);
						// No configuration row was found, so the mode defaults to 3 and cursor 1
						// fetches only the company status by RUC. If that also returns nothing,
						// AV62StatusEmpresa keeps its value from the previous entry, or 1 for the
						// first entry of the run.
						if ( AV73GXLvl45 == 0 )
						{
							AV31NotConfModo = 3;
							/* Using cursor P00343 */
							pr_default.execute(1, new Object[] {AV19NotEmpRuc});
							while ( (pr_default.getStatus(1) != 101) )
							{
								A156EmpRuc = P00343_A156EmpRuc[0];
								A1286EmpStatus = P00343_A1286EmpStatus[0];
								OV62StatusEmpresa = AV62StatusEmpresa;
								AV62StatusEmpresa = A1286EmpStatus;
								break;
							}
							pr_default.close(1);
						}
					}
					else
					{
						// Without a RUC the same two-step lookup runs on company code. Cursor 2
						// looks up by action and code and gives the mode and the branch status.
						// Cursor 3 gives only the branch status, and the mode is set to 3.
						AV75GXLvl66 = 0;
						/* Using cursor P00344 */
						pr_default.execute(2, new Object[] {AV9NotAcao, AV8EmpCodigo});
						while ( (pr_default.getStatus(2) != 101) )
						{
							A156EmpRuc = P00344_A156EmpRuc[0];
							A1270EmpNotAcao = P00344_A1270EmpNotAcao[0];
							A1EmpCodigo = P00344_A1EmpCodigo[0];
							A563EmpNomSucursal = P00344_A563EmpNomSucursal[0];
							A1271EmpNotModo = P00344_A1271EmpNotModo[0];
							A1285EmpSucStatus = P00344_A1285EmpSucStatus[0];
							A1270EmpNotAcao = P00344_A1270EmpNotAcao[0];
							A1271EmpNotModo = P00344_A1271EmpNotModo[0];
							OV62StatusEmpresa = AV62StatusEmpresa;
							AV75GXLvl66 = 1;
							AV31NotConfModo = A1271EmpNotModo;
							AV62StatusEmpresa = A1285EmpSucStatus;
							break;
						}
						pr_default.close(2);
						if ( AV75GXLvl66 == 0 )
						{
							AV31NotConfModo = 3;
							/* Using cursor P00345 */
							pr_default.execute(3, new Object[] {AV8EmpCodigo});
							while ( (pr_default.getStatus(3) != 101) )
							{
								A1EmpCodigo = P00345_A1EmpCodigo[0];
								A563EmpNomSucursal = P00345_A563EmpNomSucursal[0];
								A1285EmpSucStatus = P00345_A1285EmpSucStatus[0];
								OV62StatusEmpresa = AV62StatusEmpresa;
								AV62StatusEmpresa = A1285EmpSucStatus;
								break;
							}
							pr_default.close(3);
						}
					}
					// Mode 4 or status 3 drops the entry completely, with no row and no e-mail.
					// For example, mode 1 with status 1 goes on, mode 4 with any status does not,
					// and mode 3 with status 3 does not.
					if ( ( AV31NotConfModo != 4 ) && ( AV62StatusEmpresa != 3 ) )
					{
						// The action chooses the e-mail subject and, for some codes, a refresh
						// subroutine. An action not handled below leaves AV23TitutoEmail as it was
						// after the previous entry.
						if ( AV9NotAcao == 2 )
						{
							AV23TitutoEmail = "Rechazo del CFE";
						}
						else if ( AV9NotAcao == 3 )
						{
							// Codes 31 and 33 refresh rows that match action, code and CAE
							// sequence through S131. Code 32 uses S141, which also matches the CAE
							// range sequence. Other codes of this action only set the subject.
							if ( ( AV43NotCodigo == 31 ) || ( AV43NotCodigo == 33 ) )
							{
								// When a subroutine has set returnInSub, the run commits and ends
								// here, and any later entries in the list are not processed. The
								// same check follows every subroutine call below.
								S131 ();
								if ( returnInSub )
								{
									cleanup();
									return;
								}
							}
							else if ( AV43NotCodigo == 32 )
							{
								S141 ();
								if ( returnInSub )
								{
									cleanup();
									return;
								}
							}
							AV23TitutoEmail = "Numeración de CAE";
						}
						else if ( AV9NotAcao == 4 )
						{
							// Codes 41 and 43 both use S151, which matches by RUC. Code 42 uses
							// S161, which also matches the certificate sequence.
							if ( AV43NotCodigo == 41 )
							{
								S151 ();
								if ( returnInSub )
								{
									cleanup();
									return;
								}
							}
							else if ( AV43NotCodigo == 42 )
							{
								S161 ();
								if ( returnInSub )
								{
									cleanup();
									return;
								}
							}
							else if ( AV43NotCodigo == 43 )
							{
								S151 ();
								if ( returnInSub )
								{
									cleanup();
									return;
								}
							}
							AV23TitutoEmail = "Certificado Digital";
						}
						else if ( AV9NotAcao == 5 )
						{
							// Action 5 picks one of two subjects by code. For both codes it then
							// refreshes existing rows through S181, which filters by company.
							if ( AV43NotCodigo == 53 )
							{
								AV23TitutoEmail = "Falla en la comunicación con Fabrikam";
							}
							else
							{
								AV23TitutoEmail = "Su licencia de Dorravia no está aprobada";
							}
							S181 ();
							if ( returnInSub )
							{
								cleanup();
								return;
							}
						}
						else if ( AV9NotAcao == 6 )
						{
							AV23TitutoEmail = "Reporte diario";
						}
						else if ( AV9NotAcao == 7 )
						{
							// Codes 75 and 76 refresh through S191. S191 also records the matched
							// row's sequence so that the e-mail points at that existing row.
							if ( ( AV43NotCodigo == 75 ) || ( AV43NotCodigo == 76 ) )
							{
								S191 ();
								if ( returnInSub )
								{
									cleanup();
									return;
								}
							}
							AV23TitutoEmail = "Comunicación Entre Empresas";
						}
						else if ( AV9NotAcao == 8 )
						{
							AV23TitutoEmail = "CFE Recibido";
						}
						else if ( AV9NotAcao == 9 )
						{
							// S171 matches only rows identical in every identifying field and in
							// the description, and updates just their time.
							S171 ();
							if ( returnInSub )
							{
								cleanup();
								return;
							}
							AV23TitutoEmail = "Falla en la sincronización del DorraVia Web";
						}
						else if ( AV9NotAcao == 10 )
						{
							// For action 10 the subject comes from pcfe025 or pnuc023 through the
							// GXt_char2 out parameter instead of a literal, chosen by whether the
							// code is 101.
							if ( AV43NotCodigo == 101 )
							{
								GXt_char2 = AV23TitutoEmail;
								new pcfe025(context ).execute(  625,  0, out  GXt_char2) ;
								AV23TitutoEmail = GXt_char2;
							}
							else
							{
								GXt_char2 = AV23TitutoEmail;
								new pnuc023(context ).execute(  100, out  GXt_char2) ;
								AV23TitutoEmail = GXt_char2;
							}
						}
						// Mode 1 stores status 3, and every other mode stores status 1. For
						// example, a company with no configuration row (mode 3) gets status 1.
						if ( AV31NotConfModo == 1 )
						{
							AV54NotStatus = 3;
						}
						else
						{
							AV54NotStatus = 1;
						}
						// S111 runs before S121 so that a new row's sequence exists when the link
						// is built. It also means the stored description is written before S121
						// appends the link text to it.
						S111 ();
						if ( returnInSub )
						{
							cleanup();
							return;
						}
						// Only modes 1 and 3 send an e-mail. Mode 2, for example, only records or
						// refreshes the notification.
						if ( ( AV31NotConfModo == 1 ) || ( AV31NotConfModo == 3 ) )
						{
							S121 ();
							if ( returnInSub )
							{
								cleanup();
								return;
							}
						}
					}
					AV72GXV1 = (int)(AV72GXV1+1);
				}
			}
			cleanup();
		}

		/// <summary>
		/// Inserts one TNUC017 row for the current entry unless a refresh subroutine already
		/// matched an existing row. The key comes from pnuc019 for that table name. An n-flag left
		/// true makes the matching column NULL instead of taking the A-field value.
		/// </summary>
		protected void S111( )
		{
			if ( AV53isCreaNotificacion )
			{
				GXt_int3 = AV42NotSequencial;
				new pnuc019(context ).execute(  "TNUC017", out  GXt_int3) ;
				AV42NotSequencial = GXt_int3;
				// When a RUC is present, the company code is zeroed. The row is then stored by RUC
				// with a NULL code, and S121 afterwards takes its RUC branch.
				if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV19NotEmpRuc)) )
				{
					AV8EmpCodigo = 0;
				}
				/*
					INSERT RECORD ON TABLE TNUC017

				*/
				A1089NotSequencial = AV42NotSequencial;
				A427NotAcao = AV9NotAcao;
				A426NotCodigo = AV43NotCodigo;
				A428NotStatus = AV54NotStatus;
				A429NotDescricao = AV10NotDescricao;
				n429NotDescricao = false;
				A430NotLink = "";
				n430NotLink = false;
				n430NotLink = true;
				A457NotDataHora = AV57Now;
				n457NotDataHora = false;
				// A blank RUC and a zero company code are both written as NULL. For example, RUC
				// "" with code 12 stores a NULL RUC and code 12, while RUC "X" stores "X" and a
				// NULL code.
				if ( String.IsNullOrEmpty(StringUtil.RTrim( AV19NotEmpRuc)) )
				{
					A444NotEmpRuc = "";
					n444NotEmpRuc = false;
					n444NotEmpRuc = true;
				}
				else
				{
					A444NotEmpRuc = AV19NotEmpRuc;
					n444NotEmpRuc = false;
				}
				if ( 0 == AV8EmpCodigo )
				{
					A449NotEmpCodigo = 0;
					n449NotEmpCodigo = false;
					n449NotEmpCodigo = true;
				}
				else
				{
					A449NotEmpCodigo = AV8EmpCodigo;
					n449NotEmpCodigo = false;
				}
				A1090NotEmpCodDGISucursal = AV44NotEmpCodDGISucursal;
				n1090NotEmpCodDGISucursal = false;
				A1095NotCFEtipo = AV12CFEtipo;
				n1095NotCFEtipo = false;
				A1096NotCFESerie = AV13CFESerie;
				n1096NotCFESerie = false;
				A1097NotCFENumero = AV14CFENumero;
				n1097NotCFENumero = false;
				A1091NotUsrCodigo = AV52NotUsrCodigo;
				n1091NotUsrCodigo = false;
				A1092NotCAESecuencial = AV51NotCAESecuencial;
				n1092NotCAESecuencial = false;
				A1093NotCAEFxaSecuencial = AV50NotCAEFxaSecuencial;
				n1093NotCAEFxaSecuencial = false;
				A1094NotCerSecuencial = AV49NotCerSecuencial;
				n1094NotCerSecuencial = false;
				A1098NotRptFchFirma = AV45NotRptFchFirma;
				n1098NotRptFchFirma = false;
				A1099NotRptSecuencial = AV48NotRptSecuencial;
				n1099NotRptSecuencial = false;
				A1100NotPdeCodigo = AV47NotPdeCodigo;
				n1100NotPdeCodigo = false;
				A1101NotEntRutEmi = AV46NotEntRutEmi;
				n1101NotEntRutEmi = false;
				/* Using cursor P00346 */
				pr_default.execute(4, new Object[] {A1089NotSequencial, n449NotEmpCodigo, A449NotEmpCodigo, n444NotEmpRuc, A444NotEmpRuc, A427NotAcao, A428NotStatus, n429NotDescricao, A429NotDescricao, n430NotLink, A430NotLink, n457NotDataHora, A457NotDataHora, A426NotCodigo, n1090NotEmpCodDGISucursal, A1090NotEmpCodDGISucursal, n1091NotUsrCodigo, A1091NotUsrCodigo, n1092NotCAESecuencial, A1092NotCAESecuencial, n1093NotCAEFxaSecuencial, A1093NotCAEFxaSecuencial, n1094NotCerSecuencial, A1094NotCerSecuencial, n1095NotCFEtipo, A1095NotCFEtipo, n1096NotCFESerie, A1096NotCFESerie, n1097NotCFENumero, A1097NotCFENumero, n1098NotRptFchFirma, A1098NotRptFchFirma, n1099NotRptSecuencial, A1099NotRptSecuencial, n1100NotPdeCodigo, A1100NotPdeCodigo, n1101NotEntRutEmi, A1101NotEntRutEmi});
				pr_default.close(4);
				// Marks TNUC017 as changed in the smart cache, so cached query results for that
				// table are not reused after this write.
				dsDefault.SmartCacheProvider.SetUpdated("TNUC017");
				// An insert status of 1 is turned into Gx_err 1 and the localized GXM_noupdate
				// message. Any other status clears both. Processing continues either way.
				if ( (pr_default.getStatus(4) == 1) )
				{
					context.Gx_err = 1;
					Gx_emsg = (String)(context.GetMessage( "GXM_noupdate", ""));
				}
				else
				{
					context.Gx_err = 0;
					Gx_emsg = "";
				}
				/* End Insert */
				context.CommitDataStores( "pnuc025",pr_default);
				// Runs after the per-entry commit. It drops the SDTNotificacoes entry from the web
				// session, so that key no longer holds a list read before this insert.
				AV64WebSession.Remove("SDTNotificacoes");
			}
		}

		/// <summary>
		/// Builds the notification link and the e-mail for the current entry and hands them to
		/// pnuc076. The base address is the company's EmpHstRetLinks when a company row is found.
		/// Otherwise it is the address of the web service whose code comes from the parameter
		/// table.
		/// </summary>
		protected void S121( )
		{
			/* Using cursor P00347 */
			pr_default.execute(5);
			// Unlike the other lookups, this loop reads every row. AV55WsvCodigo ends with the
			// value from the last row returned, and keeps its earlier value if no rows come back.
			while ( (pr_default.getStatus(5) != 101) )
			{
				A820ParWsvDorraVia = P00347_A820ParWsvDorraVia[0];
				A224ParCodigo = P00347_A224ParCodigo[0];
				AV55WsvCodigo = A820ParWsvDorraVia;
				pr_default.readNext(5);
			}
			pr_default.close(5);
			// A non-zero code is left only by entries that arrived without a RUC, so those look
			// the company up by code. Entries with a RUC had their code zeroed in S111 and use the
			// RUC branch.
			if ( 0 != AV8EmpCodigo )
			{
				AV78GXLvl268 = 0;
				/* Using cursor P00348 */
				pr_default.execute(6, new Object[] {AV8EmpCodigo});
				while ( (pr_default.getStatus(6) != 101) )
				{
					A1272EmpHstRetLinks = P00348_A1272EmpHstRetLinks[0];
					n1272EmpHstRetLinks = P00348_n1272EmpHstRetLinks[0];
					A1EmpCodigo = P00348_A1EmpCodigo[0];
					AV78GXLvl268 = 1;
					AV56WsvDireccion = A1272EmpHstRetLinks;
					break;
				}
				pr_default.close(6);
				// No company row was found, so the fallback is the web service address looked up
				// by AV55WsvCodigo. If that is missing too, AV56WsvDireccion keeps its value from
				// an earlier entry.
				if ( AV78GXLvl268 == 0 )
				{
					/* Using cursor P00349 */
					pr_default.execute(7, new Object[] {AV55WsvCodigo});
					while ( (pr_default.getStatus(7) != 101) )
					{
						A214WsvCodigo = P00349_A214WsvCodigo[0];
						A1000WsvDireccion = P00349_A1000WsvDireccion[0];
						n1000WsvDireccion = P00349_n1000WsvDireccion[0];
						AV56WsvDireccion = A1000WsvDireccion;
						break;
					}
					pr_default.close(7);
				}
			}
			else
			{
				AV80GXLvl288 = 0;
				/* Using cursor P003410 */
				pr_default.execute(8, new Object[] {AV19NotEmpRuc});
				while ( (pr_default.getStatus(8) != 101) )
				{
					A1272EmpHstRetLinks = P003410_A1272EmpHstRetLinks[0];
					n1272EmpHstRetLinks = P003410_n1272EmpHstRetLinks[0];
					A156EmpRuc = P003410_A156EmpRuc[0];
					A1EmpCodigo = P003410_A1EmpCodigo[0];
					AV80GXLvl288 = 1;
					AV56WsvDireccion = A1272EmpHstRetLinks;
					break;
				}
				pr_default.close(8);
				if ( AV80GXLvl288 == 0 )
				{
					/* Using cursor P003411 */
					pr_default.execute(9, new Object[] {AV55WsvCodigo});
					while ( (pr_default.getStatus(9) != 101) )
					{
						A214WsvCodigo = P003411_A214WsvCodigo[0];
						A1000WsvDireccion = P003411_A1000WsvDireccion[0];
						n1000WsvDireccion = P003411_n1000WsvDireccion[0];
						AV56WsvDireccion = A1000WsvDireccion;
						break;
					}
					pr_default.close(9);
				}
			}
			// The query string is Encrypt64, under the site key, of the page name plus the
			// URL-encoded sequence plus a 6-character checksum of that text. For example, sequence
			// 57 encrypts "pelnora031.aspx57" followed by its checksum, and the result is placed
			// after "pelnora031.aspx?".
			GXKey = Crypto.GetSiteKey( );
			GXEncryptionTmp = "pelnora031.aspx"+GXUtil.UrlEncode(AV42NotSequencial.ToString());
			AV63link = "pelnora031.aspx?" + Encrypt64( GXEncryptionTmp+Crypto.CheckSum( GXEncryptionTmp, 6), GXKey);
			// This text and the link are added only to the e-mail body. The TNUC017 description
			// was already written by S111 or the refresh subroutine.
			AV10NotDescricao += " <br> Clic aquí para mas informaciones de la notificación";
			// The base address is joined to the page name with nothing in between. The same text
			// is used both as the href and as the visible link.
			AV10NotDescricao = AV10NotDescricao + " <br> <a href="+AV56WsvDireccion+AV63link+">"+AV56WsvDireccion+AV63link+"</a>";
			// Cleared first, so an entry with no matching company row leaves the e-mail address
			// empty instead of reusing the previous recipient.
			AV26NomeRecebedor = "";
			AV27EmailRecebedor = "";
			// By code the name is the commercial name and the address is the responsible e-mail.
			// By RUC the name is the legal name and the address is the RUT e-mail.
			if ( 0 != AV8EmpCodigo )
			{
				/* Using cursor P003412 */
				pr_default.execute(10, new Object[] {AV8EmpCodigo});
				while ( (pr_default.getStatus(10) != 101) )
				{
					A1EmpCodigo = P003412_A1EmpCodigo[0];
					A2EmpNomComercial = P003412_A2EmpNomComercial[0];
					A160EmpEmailResponsavel = P003412_A160EmpEmailResponsavel[0];
					n160EmpEmailResponsavel = P003412_n160EmpEmailResponsavel[0];
					AV26NomeRecebedor = A2EmpNomComercial;
					AV27EmailRecebedor = A160EmpEmailResponsavel;
					break;
				}
				pr_default.close(10);
			}
			else
			{
				/* Using cursor P003413 */
				pr_default.execute(11, new Object[] {AV19NotEmpRuc});
				while ( (pr_default.getStatus(11) != 101) )
				{
					A156EmpRuc = P003413_A156EmpRuc[0];
					A810EmpRazSocial = P003413_A810EmpRazSocial[0];
					A869EmpEmailResponsavelRUT = P003413_A869EmpEmailResponsavelRUT[0];
					n869EmpEmailResponsavelRUT = P003413_n869EmpEmailResponsavelRUT[0];
					AV26NomeRecebedor = A810EmpRazSocial;
					AV27EmailRecebedor = A869EmpEmailResponsavelRUT;
					break;
				}
				pr_default.close(11);
			}
			// Nothing is queued when no e-mail address was found. The link text has still been
			// added to AV10NotDescricao.
			if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV27EmailRecebedor)) )
			{
				AV29SDTFila_Email_Sending = new SdtSDTFila_Email_SendItem(context);
				AV29SDTFila_Email_Sending.gxTpr_Informacoes.gxTpr_Assunto = AV23TitutoEmail;
				AV29SDTFila_Email_Sending.gxTpr_Informacoes.gxTpr_Mensagem = AV10NotDescricao;
				AV29SDTFila_Email_Sending.gxTpr_Nomerecebedor = AV26NomeRecebedor;
				AV29SDTFila_Email_Sending.gxTpr_Emailrecebedor = AV27EmailRecebedor;
				// A sequence captured by S191 takes precedence. For example, AuxNotSequencial 0
				// with NotSequencial 57 passes 57, and AuxNotSequencial 40 passes 40.
				if ( AV65AuxNotSequencial != 0 )
				{
					AV66ParmNotSequencial = (long)(AV65AuxNotSequencial);
				}
				else
				{
					AV66ParmNotSequencial = AV42NotSequencial;
				}
				// The e-mail item goes to pnuc076 as XML text, together with the company code, RUC
				// and the CFE number, series and type. The other literal and empty arguments are
				// the same on every call.
				new pnuc076(context ).execute(  AV8EmpCodigo,  AV19NotEmpRuc,  "",  AV14CFENumero,  AV13CFESerie,  AV12CFEtipo,  1,  AV29SDTFila_Email_Sending.ToXml(false, true, "", ""),  0,  0,  AV66ParmNotSequencial,  AV67Empty_EmailEnvio,  AV68Empty_ArquivoExportacao,  AV69Empty_TipoExportacao) ;
			}
		}

		/// <summary>
		/// Updates every TNUC017 row matching action, code and CAE sequence with the current
		/// description and time, one update per row keyed by NotSequencial. Finding any row clears
		/// AV53isCreaNotificacion, so S111 skips the insert for this entry.
		/// </summary>
		protected void S131( )
		{
			/* Using cursor P003414 */
			pr_default.execute(12, new Object[] {AV9NotAcao, AV43NotCodigo, AV51NotCAESecuencial});
			while ( (pr_default.getStatus(12) != 101) )
			{
				A1092NotCAESecuencial = P003414_A1092NotCAESecuencial[0];
				n1092NotCAESecuencial = P003414_n1092NotCAESecuencial[0];
				A428NotStatus = P003414_A428NotStatus[0];
				A426NotCodigo = P003414_A426NotCodigo[0];
				A427NotAcao = P003414_A427NotAcao[0];
				A429NotDescricao = P003414_A429NotDescricao[0];
				n429NotDescricao = P003414_n429NotDescricao[0];
				A457NotDataHora = P003414_A457NotDataHora[0];
				n457NotDataHora = P003414_n457NotDataHora[0];
				A1089NotSequencial = P003414_A1089NotSequencial[0];
				A429NotDescricao = AV10NotDescricao;
				n429NotDescricao = false;
				A457NotDataHora = AV57Now;
				n457NotDataHora = false;
				AV53isCreaNotificacion = false;
				/* Using cursor P003415 */
				pr_default.execute(13, new Object[] {n429NotDescricao, A429NotDescricao, n457NotDataHora, A457NotDataHora, A1089NotSequencial});
				// The update cursor is closed after each row while select cursor 12 stays open,
				// and readNext then moves to the next match. SetUpdated marks the table as changed
				// after every update.
				pr_default.close(13);
				dsDefault.SmartCacheProvider.SetUpdated("TNUC017");
				pr_default.readNext(12);
			}
			pr_default.close(12);
		}

		/// <summary>
		/// Same update as S131, except that the CAE range sequence must also match. A range with no
		/// earlier notification leaves the insert flag set.
		/// </summary>
		protected void S141( )
		{
			/* Using cursor P003416 */
			pr_default.execute(14, new Object[] {AV9NotAcao, AV43NotCodigo, AV51NotCAESecuencial, AV50NotCAEFxaSecuencial});
			while ( (pr_default.getStatus(14) != 101) )
			{
				A428NotStatus = P003416_A428NotStatus[0];
				A1093NotCAEFxaSecuencial = P003416_A1093NotCAEFxaSecuencial[0];
				n1093NotCAEFxaSecuencial = P003416_n1093NotCAEFxaSecuencial[0];
				A1092NotCAESecuencial = P003416_A1092NotCAESecuencial[0];
				n1092NotCAESecuencial = P003416_n1092NotCAESecuencial[0];
				A426NotCodigo = P003416_A426NotCodigo[0];
				A427NotAcao = P003416_A427NotAcao[0];
				A429NotDescricao = P003416_A429NotDescricao[0];
				n429NotDescricao = P003416_n429NotDescricao[0];
				A457NotDataHora = P003416_A457NotDataHora[0];
				n457NotDataHora = P003416_n457NotDataHora[0];
				A1089NotSequencial = P003416_A1089NotSequencial[0];
				A429NotDescricao = AV10NotDescricao;
				n429NotDescricao = false;
				A457NotDataHora = AV57Now;
				n457NotDataHora = false;
				AV53isCreaNotificacion = false;
				/* Using cursor P003417 */
				pr_default.execute(15, new Object[] {n429NotDescricao, A429NotDescricao, n457NotDataHora, A457NotDataHora, A1089NotSequencial});
				pr_default.close(15);
				dsDefault.SmartCacheProvider.SetUpdated("TNUC017");
				pr_default.readNext(14);
			}
			pr_default.close(14);
		}

		/// <summary>
		/// Updates the description and time of rows that match action, code and RUC. It is used for
		/// codes 41 and 43.
		/// </summary>
		protected void S151( )
		{
			/* Using cursor P003418 */
			pr_default.execute(16, new Object[] {AV9NotAcao, AV43NotCodigo, AV19NotEmpRuc});
			while ( (pr_default.getStatus(16) != 101) )
			{
				A444NotEmpRuc = P003418_A444NotEmpRuc[0];
				n444NotEmpRuc = P003418_n444NotEmpRuc[0];
				A428NotStatus = P003418_A428NotStatus[0];
				A426NotCodigo = P003418_A426NotCodigo[0];
				A427NotAcao = P003418_A427NotAcao[0];
				A429NotDescricao = P003418_A429NotDescricao[0];
				n429NotDescricao = P003418_n429NotDescricao[0];
				A457NotDataHora = P003418_A457NotDataHora[0];
				n457NotDataHora = P003418_n457NotDataHora[0];
				A1089NotSequencial = P003418_A1089NotSequencial[0];
				A429NotDescricao = AV10NotDescricao;
				n429NotDescricao = false;
				A457NotDataHora = AV57Now;
				n457NotDataHora = false;
				AV53isCreaNotificacion = false;
				/* Using cursor P003419 */
				pr_default.execute(17, new Object[] {n429NotDescricao, A429NotDescricao, n457NotDataHora, A457NotDataHora, A1089NotSequencial});
				pr_default.close(17);
				dsDefault.SmartCacheProvider.SetUpdated("TNUC017");
				pr_default.readNext(16);
			}
			pr_default.close(16);
		}

		/// <summary>
		/// Like S151, except that the certificate sequence must also match. Rows for another
		/// certificate of the same RUC are left alone.
		/// </summary>
		protected void S161( )
		{
			/* Using cursor P003420 */
			pr_default.execute(18, new Object[] {AV9NotAcao, AV43NotCodigo, AV19NotEmpRuc, AV49NotCerSecuencial});
			while ( (pr_default.getStatus(18) != 101) )
			{
				A1094NotCerSecuencial = P003420_A1094NotCerSecuencial[0];
				n1094NotCerSecuencial = P003420_n1094NotCerSecuencial[0];
				A444NotEmpRuc = P003420_A444NotEmpRuc[0];
				n444NotEmpRuc = P003420_n444NotEmpRuc[0];
				A428NotStatus = P003420_A428NotStatus[0];
				A426NotCodigo = P003420_A426NotCodigo[0];
				A427NotAcao = P003420_A427NotAcao[0];
				A429NotDescricao = P003420_A429NotDescricao[0];
				n429NotDescricao = P003420_n429NotDescricao[0];
				A457NotDataHora = P003420_A457NotDataHora[0];
				n457NotDataHora = P003420_n457NotDataHora[0];
				A1089NotSequencial = P003420_A1089NotSequencial[0];
				A429NotDescricao = AV10NotDescricao;
				n429NotDescricao = false;
				A457NotDataHora = AV57Now;
				n457NotDataHora = false;
				AV53isCreaNotificacion = false;
				/* Using cursor P003421 */
				pr_default.execute(19, new Object[] {n429NotDescricao, A429NotDescricao, n457NotDataHora, A457NotDataHora, A1089NotSequencial});
				pr_default.close(19);
				dsDefault.SmartCacheProvider.SetUpdated("TNUC017");
				pr_default.readNext(18);
			}
			pr_default.close(18);
		}

		/// <summary>
		/// Matches on action, code, RUC, company code, branch, CFE type, series, number, user and
		/// description, so only an identical earlier notification is found. Only its time is
		/// rewritten, because the description is already equal.
		/// </summary>
		protected void S171( )
		{
			/* Using cursor P003422 */
			pr_default.execute(20, new Object[] {AV9NotAcao, AV43NotCodigo, AV19NotEmpRuc, AV8EmpCodigo, AV44NotEmpCodDGISucursal, AV12CFEtipo, AV13CFESerie, AV14CFENumero, AV52NotUsrCodigo, AV10NotDescricao});
			while ( (pr_default.getStatus(20) != 101) )
			{
				A1091NotUsrCodigo = P003422_A1091NotUsrCodigo[0];
				n1091NotUsrCodigo = P003422_n1091NotUsrCodigo[0];
				A1097NotCFENumero = P003422_A1097NotCFENumero[0];
				n1097NotCFENumero = P003422_n1097NotCFENumero[0];
				A1096NotCFESerie = P003422_A1096NotCFESerie[0];
				n1096NotCFESerie = P003422_n1096NotCFESerie[0];
				A1095NotCFEtipo = P003422_A1095NotCFEtipo[0];
				n1095NotCFEtipo = P003422_n1095NotCFEtipo[0];
				A1090NotEmpCodDGISucursal = P003422_A1090NotEmpCodDGISucursal[0];
				n1090NotEmpCodDGISucursal = P003422_n1090NotEmpCodDGISucursal[0];
				A449NotEmpCodigo = P003422_A449NotEmpCodigo[0];
				n449NotEmpCodigo = P003422_n449NotEmpCodigo[0];
				A444NotEmpRuc = P003422_A444NotEmpRuc[0];
				n444NotEmpRuc = P003422_n444NotEmpRuc[0];
				A429NotDescricao = P003422_A429NotDescricao[0];
				n429NotDescricao = P003422_n429NotDescricao[0];
				A426NotCodigo = P003422_A426NotCodigo[0];
				A428NotStatus = P003422_A428NotStatus[0];
				A427NotAcao = P003422_A427NotAcao[0];
				A457NotDataHora = P003422_A457NotDataHora[0];
				n457NotDataHora = P003422_n457NotDataHora[0];
				A1089NotSequencial = P003422_A1089NotSequencial[0];
				A457NotDataHora = AV57Now;
				n457NotDataHora = false;
				AV53isCreaNotificacion = false;
				/* Using cursor P003423 */
				pr_default.execute(21, new Object[] {n457NotDataHora, A457NotDataHora, A1089NotSequencial});
				pr_default.close(21);
				dsDefault.SmartCacheProvider.SetUpdated("TNUC017");
				pr_default.readNext(20);
			}
			pr_default.close(20);
		}

		/// <summary>
		/// Updates rows for the current action and code, filtered by company. dynParam gives the
		/// cursor the current values before execute, so it can choose its filter conditions from
		/// them.
		/// </summary>
		protected void S181( )
		{
			pr_default.dynParam(22, new Object[]{ new Object[]{
			                                     AV8EmpCodigo ,
			                                     AV19NotEmpRuc ,
			                                     A449NotEmpCodigo ,
			                                     A444NotEmpRuc ,
			                                     AV9NotAcao ,
			                                     AV43NotCodigo ,
			                                     A428NotStatus ,
			                                     A427NotAcao ,
			                                     A426NotCodigo } ,
			                                     new int[]{
			                                     4, 7, 4, 10, 7, 10, 2, 2, 2, 2, 2
			                                     }
			});
			/* Using cursor P003424 */
			pr_default.execute(22, new Object[] {AV9NotAcao, AV43NotCodigo, AV8EmpCodigo, AV19NotEmpRuc});
			while ( (pr_default.getStatus(22) != 101) )
			{
				A444NotEmpRuc = P003424_A444NotEmpRuc[0];
				n444NotEmpRuc = P003424_n444NotEmpRuc[0];
				A449NotEmpCodigo = P003424_A449NotEmpCodigo[0];
				n449NotEmpCodigo = P003424_n449NotEmpCodigo[0];
				A428NotStatus = P003424_A428NotStatus[0];
				A426NotCodigo = P003424_A426NotCodigo[0];
				A427NotAcao = P003424_A427NotAcao[0];
				A429NotDescricao = P003424_A429NotDescricao[0];
				n429NotDescricao = P003424_n429NotDescricao[0];
				A457NotDataHora = P003424_A457NotDataHora[0];
				n457NotDataHora = P003424_n457NotDataHora[0];
				A1089NotSequencial = P003424_A1089NotSequencial[0];
				A429NotDescricao = AV10NotDescricao;
				n429NotDescricao = false;
				A457NotDataHora = AV57Now;
				n457NotDataHora = false;
				AV53isCreaNotificacion = false;
				/* Using cursor P003425 */
				pr_default.execute(23, new Object[] {n429NotDescricao, A429NotDescricao, n457NotDataHora, A457NotDataHora, A1089NotSequencial});
				pr_default.close(23);
				dsDefault.SmartCacheProvider.SetUpdated("TNUC017");
				pr_default.readNext(22);
			}
			pr_default.close(22);
		}

		/// <summary>
		/// Matches action, code, RUC and description, and updates only the time.
		/// AV65AuxNotSequencial keeps the sequence of the last matched row and is not reset between
		/// entries within a run.
		/// </summary>
		protected void S191( )
		{
			/* Using cursor P003426 */
			pr_default.execute(24, new Object[] {AV9NotAcao, AV43NotCodigo, AV19NotEmpRuc, AV10NotDescricao});
			while ( (pr_default.getStatus(24) != 101) )
			{
				A429NotDescricao = P003426_A429NotDescricao[0];
				n429NotDescricao = P003426_n429NotDescricao[0];
				A444NotEmpRuc = P003426_A444NotEmpRuc[0];
				n444NotEmpRuc = P003426_n444NotEmpRuc[0];
				A428NotStatus = P003426_A428NotStatus[0];
				A426NotCodigo = P003426_A426NotCodigo[0];
				A427NotAcao = P003426_A427NotAcao[0];
				A457NotDataHora = P003426_A457NotDataHora[0];
				n457NotDataHora = P003426_n457NotDataHora[0];
				A1089NotSequencial = P003426_A1089NotSequencial[0];
				A457NotDataHora = AV57Now;
				n457NotDataHora = false;
				AV53isCreaNotificacion = false;
				AV65AuxNotSequencial = A1089NotSequencial;
				/* Using cursor P003427 */
				pr_default.execute(25, new Object[] {n457NotDataHora, A457NotDataHora, A1089NotSequencial});
				pr_default.close(25);
				dsDefault.SmartCacheProvider.SetUpdated("TNUC017");
				pr_default.readNext(24);
			}
			pr_default.close(24);
		}

		/// <summary>
		/// Commits pending work on the default store and closes connections only when this instance
		/// owns its context (IsMain), then ends through exitApplication. Every exit path of
		/// executePrivate ends here.
		/// </summary>
		public override void cleanup( )
		{
			context.CommitDataStores( "pnuc025",pr_default);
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
		/// Resets the working fields to empty strings, zero or DateTime.MinValue, and allocates the
		/// single-element buffers that each cursor fills with the current row.
		/// </summary>
		public override void initialize( )
		{
			AV67Empty_EmailEnvio = "";
			AV68Empty_ArquivoExportacao = "";
			AV57Now = (DateTime)(DateTime.MinValue);
			GXt_dtime1 = (DateTime)(DateTime.MinValue);
			AV41SDTCreaNotificacion_Notificacion = new SdtSDTCreaNotificacion_Notificacion(context);
			AV10NotDescricao = "";
			AV19NotEmpRuc = "";
			AV13CFESerie = "";
			AV45NotRptFchFirma = (DateTime)(DateTime.MinValue);
			AV46NotEntRutEmi = "";
			scmdbuf = "";
			P00342_A1270EmpNotAcao = new short[1] ;
			P00342_A156EmpRuc = new string[] {""} ;
			P00342_A1271EmpNotModo = new short[1] ;
			P00342_A1286EmpStatus = new short[1] ;
			A156EmpRuc = "";
			// Status used for the first entry when neither status lookup returns a row. Later
			// entries keep whatever value the previous entry left.
			AV62StatusEmpresa = 1;
			P00343_A156EmpRuc = new string[] {""} ;
			P00343_A1286EmpStatus = new short[1] ;
			P00344_A156EmpRuc = new string[] {""} ;
			P00344_A1270EmpNotAcao = new short[1] ;
			P00344_A1EmpCodigo = new long[1] ;
			P00344_A563EmpNomSucursal = new string[] {""} ;
			P00344_A1271EmpNotModo = new short[1] ;
			P00344_A1285EmpSucStatus = new short[1] ;
			A563EmpNomSucursal = "";
			P00345_A1EmpCodigo = new long[1] ;
			P00345_A563EmpNomSucursal = new string[] {""} ;
			P00345_A1285EmpSucStatus = new short[1] ;
			AV23TitutoEmail = "";
			GXt_char2 = "";
			A429NotDescricao = "";
			A430NotLink = "";
			A457NotDataHora = (DateTime)(DateTime.MinValue);
			A444NotEmpRuc = "";
			A1096NotCFESerie = "";
			A1098NotRptFchFirma = (DateTime)(DateTime.MinValue);
			A1101NotEntRutEmi = "";
			Gx_emsg = "";
			AV64WebSession = context.GetSession();
			P00347_A820ParWsvDorraVia = new long[1] ;
			P00347_A224ParCodigo = new long[1] ;
			P00348_A1272EmpHstRetLinks = new string[] {""} ;
			P00348_n1272EmpHstRetLinks = new bool[] {false} ;
			P00348_A1EmpCodigo = new long[1] ;
			A1272EmpHstRetLinks = "";
			AV56WsvDireccion = "";
			P00349_A214WsvCodigo = new long[1] ;
			P00349_A1000WsvDireccion = new string[] {""} ;
			P00349_n1000WsvDireccion = new bool[] {false} ;
			A1000WsvDireccion = "";
			P003410_A1272EmpHstRetLinks = new string[] {""} ;
			P003410_n1272EmpHstRetLinks = new bool[] {false} ;
			P003410_A156EmpRuc = new string[] {""} ;
			P003410_A1EmpCodigo = new long[1] ;
			P003411_A214WsvCodigo = new long[1] ;
			P003411_A1000WsvDireccion = new string[] {""} ;
			P003411_n1000WsvDireccion = new bool[] {false} ;
			AV63link = "";
			GXKey = "";
			GXEncryptionTmp = "";
			P003412_A1EmpCodigo = new long[1] ;
			P003412_A2EmpNomComercial = new string[] {""} ;
			P003412_A160EmpEmailResponsavel = new string[] {""} ;
			P003412_n160EmpEmailResponsavel = new bool[] {false} ;
			A2EmpNomComercial = "";
			A160EmpEmailResponsavel = "";
			AV26NomeRecebedor = "";
			AV27EmailRecebedor = "";
			P003413_A156EmpRuc = new string[] {""} ;
			P003413_A810EmpRazSocial = new string[] {""} ;
			P003413_A869EmpEmailResponsavelRUT = new string[] {""} ;
			P003413_n869EmpEmailResponsavelRUT = new bool[] {false} ;
			A810EmpRazSocial = "";
			A869EmpEmailResponsavelRUT = "";
			AV29SDTFila_Email_Sending = new SdtSDTFila_Email_SendItem(context);
			P003414_A1092NotCAESecuencial = new long[1] ;
			P003414_n1092NotCAESecuencial = new bool[] {false} ;
			P003414_A428NotStatus = new short[1] ;
			P003414_A426NotCodigo = new short[1] ;
			P003414_A427NotAcao = new short[1] ;
			P003414_A429NotDescricao = new string[] {""} ;
			P003414_n429NotDescricao = new bool[] {false} ;
			P003414_A457NotDataHora = new DateTime[] {DateTime.MinValue} ;
			P003414_n457NotDataHora = new bool[] {false} ;
			P003414_A1089NotSequencial = new long[1] ;
			P003416_A428NotStatus = new short[1] ;
			P003416_A1093NotCAEFxaSecuencial = new long[1] ;
			P003416_n1093NotCAEFxaSecuencial = new bool[] {false} ;
			P003416_A1092NotCAESecuencial = new long[1] ;
			P003416_n1092NotCAESecuencial = new bool[] {false} ;
			P003416_A426NotCodigo = new short[1] ;
			P003416_A427NotAcao = new short[1] ;
			P003416_A429NotDescricao = new string[] {""} ;
			P003416_n429NotDescricao = new bool[] {false} ;
			P003416_A457NotDataHora = new DateTime[] {DateTime.MinValue} ;
			P003416_n457NotDataHora = new bool[] {false} ;
			P003416_A1089NotSequencial = new long[1] ;
			P003418_A444NotEmpRuc = new string[] {""} ;
			P003418_n444NotEmpRuc = new bool[] {false} ;
			P003418_A428NotStatus = new short[1] ;
			P003418_A426NotCodigo = new short[1] ;
			P003418_A427NotAcao = new short[1] ;
			P003418_A429NotDescricao = new string[] {""} ;
			P003418_n429NotDescricao = new bool[] {false} ;
			P003418_A457NotDataHora = new DateTime[] {DateTime.MinValue} ;
			P003418_n457NotDataHora = new bool[] {false} ;
			P003418_A1089NotSequencial = new long[1] ;
			P003420_A1094NotCerSecuencial = new long[1] ;
			P003420_n1094NotCerSecuencial = new bool[] {false} ;
			P003420_A444NotEmpRuc = new string[] {""} ;
			P003420_n444NotEmpRuc = new bool[] {false} ;
			P003420_A428NotStatus = new short[1] ;
			P003420_A426NotCodigo = new short[1] ;
			P003420_A427NotAcao = new short[1] ;
			P003420_A429NotDescricao = new string[] {""} ;
			P003420_n429NotDescricao = new bool[] {false} ;
			P003420_A457NotDataHora = new DateTime[] {DateTime.MinValue} ;
			P003420_n457NotDataHora = new bool[] {false} ;
			P003420_A1089NotSequencial = new long[1] ;
			P003422_A1091NotUsrCodigo = new long[1] ;
			P003422_n1091NotUsrCodigo = new bool[] {false} ;
			P003422_A1097NotCFENumero = new int[1] ;
			P003422_n1097NotCFENumero = new bool[] {false} ;
			P003422_A1096NotCFESerie = new string[] {""} ;
			P003422_n1096NotCFESerie = new bool[] {false} ;
			P003422_A1095NotCFEtipo = new short[1] ;
			P003422_n1095NotCFEtipo = new bool[] {false} ;
			P003422_A1090NotEmpCodDGISucursal = new short[1] ;
			P003422_n1090NotEmpCodDGISucursal = new bool[] {false} ;
			P003422_A449NotEmpCodigo = new long[1] ;
			P003422_n449NotEmpCodigo = new bool[] {false} ;
			P003422_A444NotEmpRuc = new string[] {""} ;
			P003422_n444NotEmpRuc = new bool[] {false} ;
			P003422_A429NotDescricao = new string[] {""} ;
			P003422_n429NotDescricao = new bool[] {false} ;
			P003422_A426NotCodigo = new short[1] ;
			P003422_A428NotStatus = new short[1] ;
			P003422_A427NotAcao = new short[1] ;
			P003422_A457NotDataHora = new DateTime[] {DateTime.MinValue} ;
			P003422_n457NotDataHora = new bool[] {false} ;
			P003422_A1089NotSequencial = new long[1] ;
			P003424_A444NotEmpRuc = new string[] {""} ;
			P003424_n444NotEmpRuc = new bool[] {false} ;
			P003424_A449NotEmpCodigo = new long[1] ;
			P003424_n449NotEmpCodigo = new bool[] {false} ;
			P003424_A428NotStatus = new short[1] ;
			P003424_A426NotCodigo = new short[1] ;
			P003424_A427NotAcao = new short[1] ;
			P003424_A429NotDescricao = new string[] {""} ;
			P003424_n429NotDescricao = new bool[] {false} ;
			P003424_A457NotDataHora = new DateTime[] {DateTime.MinValue} ;
			P003424_n457NotDataHora = new bool[] {false} ;
			P003424_A1089NotSequencial = new long[1] ;
			P003426_A429NotDescricao = new string[] {""} ;
			P003426_n429NotDescricao = new bool[] {false} ;
			P003426_A444NotEmpRuc = new string[] {""} ;
			P003426_n444NotEmpRuc = new bool[] {false} ;
			P003426_A428NotStatus = new short[1] ;
			P003426_A426NotCodigo = new short[1] ;
			P003426_A427NotAcao = new short[1] ;
			P003426_A457NotDataHora = new DateTime[] {DateTime.MinValue} ;
			P003426_n457NotDataHora = new bool[] {false} ;
			P003426_A1089NotSequencial = new long[1] ;
			// The nested array is positional: entry n receives the buffers of cursor n, in the
			// order the loops above read them. The entries for cursors 4, 13, 15, 17, 19, 21, 23
			// and 25, which only write, are empty, so adding a cursor shifts every index after it.
			pr_default = new DataStoreProvider(context, new pnuc025__default(),
				new Object[][] {
					new Object[] {
					P00342_A1270EmpNotAcao, P00342_A156EmpRuc, P00342_A1271EmpNotModo, P00342_A1286EmpStatus
					}
					, new Object[] {
					P00343_A156EmpRuc, P00343_A1286EmpStatus
					}
					, new Object[] {
					P00344_A156EmpRuc, P00344_A1270EmpNotAcao, P00344_A1EmpCodigo, P00344_A563EmpNomSucursal, P00344_A1271EmpNotModo, P00344_A1285EmpSucStatus
					}
					, new Object[] {
					P00345_A1EmpCodigo, P00345_A563EmpNomSucursal, P00345_A1285EmpSucStatus
					}
					, new Object[] {
					}
					, new Object[] {
					P00347_A820ParWsvDorraVia, P00347_A224ParCodigo
					}
					, new Object[] {
					P00348_A1272EmpHstRetLinks, P00348_n1272EmpHstRetLinks, P00348_A1EmpCodigo
					}
					, new Object[] {
					P00349_A214WsvCodigo, P00349_A1000WsvDireccion, P00349_n1000WsvDireccion
					}
					, new Object[] {
					P003410_A1272EmpHstRetLinks, P003410_n1272EmpHstRetLinks, P003410_A156EmpRuc, P003410_A1EmpCodigo
					}
					, new Object[] {
					P003411_A214WsvCodigo, P003411_A1000WsvDireccion, P003411_n1000WsvDireccion
					}
					, new Object[] {
					P003412_A1EmpCodigo, P003412_A2EmpNomComercial, P003412_A160EmpEmailResponsavel, P003412_n160EmpEmailResponsavel
					}
					, new Object[] {
					P003413_A156EmpRuc, P003413_A810EmpRazSocial, P003413_A869EmpEmailResponsavelRUT, P003413_n869EmpEmailResponsavelRUT
					}
					, new Object[] {
					P003414_A1092NotCAESecuencial, P003414_n1092NotCAESecuencial, P003414_A428NotStatus, P003414_A426NotCodigo, P003414_A427NotAcao, P003414_A429NotDescricao, P003414_n429NotDescricao, P003414_A457NotDataHora, P003414_n457NotDataHora, P003414_A1089NotSequencial
					}
					, new Object[] {
					}
					, new Object[] {
					P003416_A428NotStatus, P003416_A1093NotCAEFxaSecuencial, P003416_n1093NotCAEFxaSecuencial, P003416_A1092NotCAESecuencial, P003416_n1092NotCAESecuencial, P003416_A426NotCodigo, P003416_A427NotAcao, P003416_A429NotDescricao, P003416_n429NotDescricao, P003416_A457NotDataHora, 
					P003416_n457NotDataHora, P003416_A1089NotSequencial
					}
					, new Object[] {
					}
					, new Object[] {
					P003418_A444NotEmpRuc, P003418_n444NotEmpRuc, P003418_A428NotStatus, P003418_A426NotCodigo, P003418_A427NotAcao, P003418_A429NotDescricao, P003418_n429NotDescricao, P003418_A457NotDataHora, P003418_n457NotDataHora, P003418_A1089NotSequencial
					}
					, new Object[] {
					}
					, new Object[] {
					P003420_A1094NotCerSecuencial, P003420_n1094NotCerSecuencial, P003420_A444NotEmpRuc, P003420_n444NotEmpRuc, P003420_A428NotStatus, P003420_A426NotCodigo, P003420_A427NotAcao, P003420_A429NotDescricao, P003420_n429NotDescricao, P003420_A457NotDataHora, 
					P003420_n457NotDataHora, P003420_A1089NotSequencial
					}
					, new Object[] {
					}
					, new Object[] {
					P003422_A1091NotUsrCodigo, P003422_n1091NotUsrCodigo, P003422_A1097NotCFENumero, P003422_n1097NotCFENumero, P003422_A1096NotCFESerie, P003422_n1096NotCFESerie, P003422_A1095NotCFEtipo, P003422_n1095NotCFEtipo, P003422_A1090NotEmpCodDGISucursal, P003422_n1090NotEmpCodDGISucursal, 
					P003422_A449NotEmpCodigo, P003422_n449NotEmpCodigo, P003422_A444NotEmpRuc, P003422_n444NotEmpRuc, P003422_A429NotDescricao, P003422_n429NotDescricao, P003422_A426NotCodigo, P003422_A428NotStatus, P003422_A427NotAcao, P003422_A457NotDataHora, 
					P003422_n457NotDataHora, P003422_A1089NotSequencial
					}
					, new Object[] {
					}
					, new Object[] {
					P003424_A444NotEmpRuc, P003424_n444NotEmpRuc, P003424_A449NotEmpCodigo, P003424_n449NotEmpCodigo, P003424_A428NotStatus, P003424_A426NotCodigo, P003424_A427NotAcao, P003424_A429NotDescricao, P003424_n429NotDescricao, P003424_A457NotDataHora, 
					P003424_n457NotDataHora, P003424_A1089NotSequencial
					}
					, new Object[] {
					}
					, new Object[] {
					P003426_A429NotDescricao, P003426_n429NotDescricao, P003426_A444NotEmpRuc, P003426_n444NotEmpRuc, P003426_A428NotStatus, P003426_A426NotCodigo, P003426_A427NotAcao, P003426_A457NotDataHora, P003426_n457NotDataHora, P003426_A1089NotSequencial
					}
					, new Object[] {
					}
				}
			);
			// Clears any error code left over before the run starts.
			context.Gx_err = 0;
		}

		private short AV69Empty_TipoExportacao ;
		private short AV9NotAcao ;
		private short AV43NotCodigo ;
		private short AV44NotEmpCodDGISucursal ;
		private short AV12CFEtipo ;
		private short AV73GXLvl45 ;
		private short A1270EmpNotAcao ;
		private short A1271EmpNotModo ;
		private short A1286EmpStatus ;
		private short OV62StatusEmpresa ;
		/// <summary>
		/// Company or branch status from the lookups. Together with AV31NotConfModo it decides
		/// whether an entry is processed.
		/// </summary>
		private short AV62StatusEmpresa ;
		/// <summary>
		/// Notification mode for the current entry: the configured value, or 3 when no
		/// configuration row exists. It selects the stored status and whether an e-mail is sent.
		/// </summary>
		private short AV31NotConfModo ;
		private short AV75GXLvl66 ;
		private short A1285EmpSucStatus ;
		private short AV54NotStatus ;
		private short A427NotAcao ;
		private short A426NotCodigo ;
		private short A428NotStatus ;
		private short A1090NotEmpCodDGISucursal ;
		private short A1095NotCFEtipo ;
		private short AV78GXLvl268 ;
		private short AV80GXLvl288 ;
		private int AV72GXV1 ;
		private int AV14CFENumero ;
		private int AV48NotRptSecuencial ;
		private int GX_INS159 ;
		private int A1097NotCFENumero ;
		private int A1099NotRptSecuencial ;
		/// <summary>
		/// Sequence of a row matched by S191. It is reset only at the start of executePrivate.
		/// </summary>
		private long AV65AuxNotSequencial ;
		private long AV8EmpCodigo ;
		private long AV52NotUsrCodigo ;
		private long AV51NotCAESecuencial ;
		private long AV50NotCAEFxaSecuencial ;
		private long AV49NotCerSecuencial ;
		private long AV47NotPdeCodigo ;
		private long A1EmpCodigo ;
		/// <summary>
		/// Sequence of the last row inserted by S111. S121 uses it for the link and as the default
		/// sequence passed to pnuc076.
		/// </summary>
		private long AV42NotSequencial ;
		private long GXt_int3 ;
		private long A1089NotSequencial ;
		private long A449NotEmpCodigo ;
		private long A1091NotUsrCodigo ;
		private long A1092NotCAESecuencial ;
		private long A1093NotCAEFxaSecuencial ;
		private long A1094NotCerSecuencial ;
		private long A1100NotPdeCodigo ;
		private long A820ParWsvDorraVia ;
		private long A224ParCodigo ;
		private long AV55WsvCodigo ;
		private long A214WsvCodigo ;
		/// <summary>
		/// Sequence handed to pnuc076: AV65AuxNotSequencial when it is non-zero, otherwise
		/// AV42NotSequencial.
		/// </summary>
		private long AV66ParmNotSequencial ;
		private string AV19NotEmpRuc ;
		private string AV46NotEntRutEmi ;
		private string scmdbuf ;
		private string A156EmpRuc ;
		/// <summary>
		/// GXt_ temporaries carry the out parameters of the called procedures back into the AV
		/// fields.
		/// </summary>
		private string GXt_char2 ;
		private string A444NotEmpRuc ;
		private string A1101NotEntRutEmi ;
		private string Gx_emsg ;
		private string GXKey ;
		private string GXEncryptionTmp ;
		private DateTime AV57Now ;
		private DateTime GXt_dtime1 ;
		private DateTime A457NotDataHora ;
		private DateTime AV45NotRptFchFirma ;
		private DateTime A1098NotRptFchFirma ;
		/// <summary>
		/// True until a refresh subroutine matches an existing row for the current entry. S111
		/// inserts only while it is true.
		/// </summary>
		private bool AV53isCreaNotificacion ;
		/// <summary>
		/// Checked after each subroutine call. When it is true, executePrivate commits and stops.
		/// </summary>
		private bool returnInSub ;
		private bool n429NotDescricao ;
		private bool n430NotLink ;
		private bool n457NotDataHora ;
		private bool n444NotEmpRuc ;
		private bool n449NotEmpCodigo ;
		private bool n1090NotEmpCodDGISucursal ;
		private bool n1095NotCFEtipo ;
		private bool n1096NotCFESerie ;
		private bool n1097NotCFENumero ;
		private bool n1091NotUsrCodigo ;
		private bool n1092NotCAESecuencial ;
		private bool n1093NotCAEFxaSecuencial ;
		private bool n1094NotCerSecuencial ;
		private bool n1098NotRptFchFirma ;
		private bool n1099NotRptSecuencial ;
		private bool n1100NotPdeCodigo ;
		private bool n1101NotEntRutEmi ;
		private bool n1272EmpHstRetLinks ;
		private bool n1000WsvDireccion ;
		private bool n160EmpEmailResponsavel ;
		private bool n869EmpEmailResponsavelRUT ;
		private string AV67Empty_EmailEnvio ;
		private string AV68Empty_ArquivoExportacao ;
		private string AV10NotDescricao ;
		private string AV13CFESerie ;
		private string A563EmpNomSucursal ;
		private string AV23TitutoEmail ;
		private string A429NotDescricao ;
		private string A430NotLink ;
		private string A1096NotCFESerie ;
		private string A1272EmpHstRetLinks ;
		private string AV56WsvDireccion ;
		private string A1000WsvDireccion ;
		private string AV63link ;
		private string A2EmpNomComercial ;
		private string A160EmpEmailResponsavel ;
		private string AV26NomeRecebedor ;
		private string AV27EmailRecebedor ;
		private string A810EmpRazSocial ;
		private string A869EmpEmailResponsavelRUT ;
		/// <summary>
		/// Default data store. Its smart cache is told after each write that TNUC017 has changed.
		/// </summary>
		private IGxDataStore dsDefault ;
		/// <summary>
		/// Cursor provider shared by every query and write. Cursor numbers index the buffer arrays
		/// passed to it in initialize.
		/// </summary>
		private IDataStoreProvider pr_default ;
		/// <summary>
		/// Single-element buffers that the cursor provider fills with the current row's columns. An
		/// n-prefixed bool array holds the NULL indicator for the column listed just before it.
		/// </summary>
		private short[] P00342_A1270EmpNotAcao ;
		private string[] P00342_A156EmpRuc ;
		private short[] P00342_A1271EmpNotModo ;
		private short[] P00342_A1286EmpStatus ;
		private string[] P00343_A156EmpRuc ;
		private short[] P00343_A1286EmpStatus ;
		private string[] P00344_A156EmpRuc ;
		private short[] P00344_A1270EmpNotAcao ;
		private long[] P00344_A1EmpCodigo ;
		private string[] P00344_A563EmpNomSucursal ;
		private short[] P00344_A1271EmpNotModo ;
		private short[] P00344_A1285EmpSucStatus ;
		private long[] P00345_A1EmpCodigo ;
		private string[] P00345_A563EmpNomSucursal ;
		private short[] P00345_A1285EmpSucStatus ;
		private long[] P00347_A820ParWsvDorraVia ;
		private long[] P00347_A224ParCodigo ;
		private string[] P00348_A1272EmpHstRetLinks ;
		private bool[] P00348_n1272EmpHstRetLinks ;
		private long[] P00348_A1EmpCodigo ;
		private long[] P00349_A214WsvCodigo ;
		private string[] P00349_A1000WsvDireccion ;
		private bool[] P00349_n1000WsvDireccion ;
		private string[] P003410_A1272EmpHstRetLinks ;
		private bool[] P003410_n1272EmpHstRetLinks ;
		private string[] P003410_A156EmpRuc ;
		private long[] P003410_A1EmpCodigo ;
		private long[] P003411_A214WsvCodigo ;
		private string[] P003411_A1000WsvDireccion ;
		private bool[] P003411_n1000WsvDireccion ;
		private long[] P003412_A1EmpCodigo ;
		private string[] P003412_A2EmpNomComercial ;
		private string[] P003412_A160EmpEmailResponsavel ;
		private bool[] P003412_n160EmpEmailResponsavel ;
		private string[] P003413_A156EmpRuc ;
		private string[] P003413_A810EmpRazSocial ;
		private string[] P003413_A869EmpEmailResponsavelRUT ;
		private bool[] P003413_n869EmpEmailResponsavelRUT ;
		private long[] P003414_A1092NotCAESecuencial ;
		private bool[] P003414_n1092NotCAESecuencial ;
		private short[] P003414_A428NotStatus ;
		private short[] P003414_A426NotCodigo ;
		private short[] P003414_A427NotAcao ;
		private string[] P003414_A429NotDescricao ;
		private bool[] P003414_n429NotDescricao ;
		private DateTime[] P003414_A457NotDataHora ;
		private bool[] P003414_n457NotDataHora ;
		private long[] P003414_A1089NotSequencial ;
		private short[] P003416_A428NotStatus ;
		private long[] P003416_A1093NotCAEFxaSecuencial ;
		private bool[] P003416_n1093NotCAEFxaSecuencial ;
		private long[] P003416_A1092NotCAESecuencial ;
		private bool[] P003416_n1092NotCAESecuencial ;
		private short[] P003416_A426NotCodigo ;
		private short[] P003416_A427NotAcao ;
		private string[] P003416_A429NotDescricao ;
		private bool[] P003416_n429NotDescricao ;
		private DateTime[] P003416_A457NotDataHora ;
		private bool[] P003416_n457NotDataHora ;
		private long[] P003416_A1089NotSequencial ;
		private string[] P003418_A444NotEmpRuc ;
		private bool[] P003418_n444NotEmpRuc ;
		private short[] P003418_A428NotStatus ;
		private short[] P003418_A426NotCodigo ;
		private short[] P003418_A427NotAcao ;
		private string[] P003418_A429NotDescricao ;
		private bool[] P003418_n429NotDescricao ;
		private DateTime[] P003418_A457NotDataHora ;
		private bool[] P003418_n457NotDataHora ;
		private long[] P003418_A1089NotSequencial ;
		private long[] P003420_A1094NotCerSecuencial ;
		private bool[] P003420_n1094NotCerSecuencial ;
		private string[] P003420_A444NotEmpRuc ;
		private bool[] P003420_n444NotEmpRuc ;
		private short[] P003420_A428NotStatus ;
		private short[] P003420_A426NotCodigo ;
		private short[] P003420_A427NotAcao ;
		private string[] P003420_A429NotDescricao ;
		private bool[] P003420_n429NotDescricao ;
		private DateTime[] P003420_A457NotDataHora ;
		private bool[] P003420_n457NotDataHora ;
		private long[] P003420_A1089NotSequencial ;
		private long[] P003422_A1091NotUsrCodigo ;
		private bool[] P003422_n1091NotUsrCodigo ;
		private int[] P003422_A1097NotCFENumero ;
		private bool[] P003422_n1097NotCFENumero ;
		private string[] P003422_A1096NotCFESerie ;
		private bool[] P003422_n1096NotCFESerie ;
		private short[] P003422_A1095NotCFEtipo ;
		private bool[] P003422_n1095NotCFEtipo ;
		private short[] P003422_A1090NotEmpCodDGISucursal ;
		private bool[] P003422_n1090NotEmpCodDGISucursal ;
		private long[] P003422_A449NotEmpCodigo ;
		private bool[] P003422_n449NotEmpCodigo ;
		private string[] P003422_A444NotEmpRuc ;
		private bool[] P003422_n444NotEmpRuc ;
		private string[] P003422_A429NotDescricao ;
		private bool[] P003422_n429NotDescricao ;
		private short[] P003422_A426NotCodigo ;
		private short[] P003422_A428NotStatus ;
		private short[] P003422_A427NotAcao ;
		private DateTime[] P003422_A457NotDataHora ;
		private bool[] P003422_n457NotDataHora ;
		private long[] P003422_A1089NotSequencial ;
		private string[] P003424_A444NotEmpRuc ;
		private bool[] P003424_n444NotEmpRuc ;
		private long[] P003424_A449NotEmpCodigo ;
		private bool[] P003424_n449NotEmpCodigo ;
		private short[] P003424_A428NotStatus ;
		private short[] P003424_A426NotCodigo ;
		private short[] P003424_A427NotAcao ;
		private string[] P003424_A429NotDescricao ;
		private bool[] P003424_n429NotDescricao ;
		private DateTime[] P003424_A457NotDataHora ;
		private bool[] P003424_n457NotDataHora ;
		private long[] P003424_A1089NotSequencial ;
		private string[] P003426_A429NotDescricao ;
		private bool[] P003426_n429NotDescricao ;
		private string[] P003426_A444NotEmpRuc ;
		private bool[] P003426_n444NotEmpRuc ;
		private short[] P003426_A428NotStatus ;
		private short[] P003426_A426NotCodigo ;
		private short[] P003426_A427NotAcao ;
		private DateTime[] P003426_A457NotDataHora ;
		private bool[] P003426_n457NotDataHora ;
		private long[] P003426_A1089NotSequencial ;
		private IGxSession AV64WebSession ;
		/// <summary>
		/// Input batch, set by execute or executeSubmit before initialize runs.
		/// </summary>
		private SdtSDTCreaNotificacion AV40SDTCreaNotificacion ;
		private SdtSDTCreaNotificacion_Notificacion AV41SDTCreaNotificacion_Notificacion ;
		/// <summary>
		/// E-mail item built in S121. It is replaced with a new instance for each recipient before
		/// being serialized to XML.
		/// </summary>
		private SdtSDTFila_Email_SendItem AV29SDTFila_Email_Sending ;
	}

}
