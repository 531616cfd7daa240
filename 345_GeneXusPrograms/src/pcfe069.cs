/*
 * Sends CFE documents and builds a reply for them, in one of two modes: it works on the CFE items
 * the caller passes in for one company, or, when that list is empty, on lists that pcfe064 returns
 * for one company or for each company that cursor 1 reads, up to a task quota. executePrivate
 * reads the parameter row and the current time, then picks the path. Subroutines S111 to S161
 * share state through instance fields: the company settings, the task status AV45EmpTarStatus and
 * the remaining quota AV59MaxCFEProcessar. S131 adds results to AV22SDTEnvioCFERetorno, which the
 * execute entry points return. initialize must run before executePrivate, and cleanup commits and
 * closes on each exit.
 */
using System;
using System.Threading;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.Utils;
namespace GeneXus.Programs
{
	public class pcfe069 : GXProcedure
	{
		/// <summary>
		/// Standalone constructor: it builds its own context and loads the data stores. IsMain is
		/// true, so cleanup also closes the connections.
		/// </summary>
		public pcfe069( )
		{
			context = new GxContext( ) ;
			DataStoreUtil.LoadDataStores( context);
			dsDefault = context.GetDataStore( "Default");
			IsMain = true;
			context.SetDefaultTheme("Blank");
		}

		/// <summary>
		/// Nested-call constructor: it reuses the caller's context and data store. IsMain is false,
		/// so cleanup leaves the caller's connections open.
		/// </summary>
		public pcfe069( IGxContext context )
		{
			this.context = context;
			IsMain = false;
			dsDefault = context.GetDataStore("Default");
		}

		public void release( )
		{
		}

		/// <summary>
		/// Synchronous entry point. It copies the parameters into fields, creates an empty result,
		/// runs initialize and then executePrivate in that order, and returns the result through
		/// aP6. The CFE list inside aP4 can be changed in place on the path that processes
		/// caller-supplied items.
		/// </summary>
		public void execute( long aP0_EmpCodigo ,
							 short aP1_CFEtipo ,
							 int aP2_CFENumero ,
							 string aP3_CFESerie ,
							 SdtSDTEnvioCFE aP4_pSDTEnvioCFE ,
							 short aP5_OrigemProcesso ,
							 out SdtSDTEnvioCFERetorno aP6_SDTEnvioCFERetorno )
		{
			this.AV8EmpCodigo = aP0_EmpCodigo;
			this.AV9CFEtipo = aP1_CFEtipo;
			this.AV11CFENumero = aP2_CFENumero;
			this.AV10CFESerie = aP3_CFESerie;
			this.AV12pSDTEnvioCFE = aP4_pSDTEnvioCFE;
			this.AV43OrigemProcesso = aP5_OrigemProcesso;
			this.AV22SDTEnvioCFERetorno = new SdtSDTEnvioCFERetorno(context) ;
			initialize();
			executePrivate();
			aP6_SDTEnvioCFERetorno=this.AV22SDTEnvioCFERetorno;
		}

		/// <summary>
		/// Same as execute, but it returns the result directly. The out value lands in the
		/// aP6_SDTEnvioCFERetorno field, and the method returns AV22SDTEnvioCFERetorno.
		/// </summary>
		public SdtSDTEnvioCFERetorno executeUdp( long aP0_EmpCodigo ,
												 short aP1_CFEtipo ,
												 int aP2_CFENumero ,
												 string aP3_CFESerie ,
												 SdtSDTEnvioCFE aP4_pSDTEnvioCFE ,
												 short aP5_OrigemProcesso )
		{
			execute(aP0_EmpCodigo, aP1_CFEtipo, aP2_CFENumero, aP3_CFESerie, aP4_pSDTEnvioCFE, aP5_OrigemProcesso, out aP6_SDTEnvioCFERetorno);
			return AV22SDTEnvioCFERetorno ;
		}

		/// <summary>
		/// Queues the run on a new instance whose context is set up from this one, then returns
		/// without waiting for it. The out value is this instance's AV22SDTEnvioCFERetorno, not the
		/// result that the worker will build.
		/// </summary>
		public void executeSubmit( long aP0_EmpCodigo ,
								   short aP1_CFEtipo ,
								   int aP2_CFENumero ,
								   string aP3_CFESerie ,
								   SdtSDTEnvioCFE aP4_pSDTEnvioCFE ,
								   short aP5_OrigemProcesso ,
								   out SdtSDTEnvioCFERetorno aP6_SDTEnvioCFERetorno )
		{
			pcfe069 objpcfe069;
			objpcfe069 = new pcfe069();
			objpcfe069.AV8EmpCodigo = aP0_EmpCodigo;
			objpcfe069.AV9CFEtipo = aP1_CFEtipo;
			objpcfe069.AV11CFENumero = aP2_CFENumero;
			objpcfe069.AV10CFESerie = aP3_CFESerie;
			objpcfe069.AV12pSDTEnvioCFE = aP4_pSDTEnvioCFE;
			objpcfe069.AV43OrigemProcesso = aP5_OrigemProcesso;
			objpcfe069.AV22SDTEnvioCFERetorno = new SdtSDTEnvioCFERetorno(context) ;
			objpcfe069.context.SetSubmitInitialConfig(context);
			objpcfe069.initialize();
			// PropagateCulture wraps the callback, so the worker thread runs with the caller's
			// culture. The new instance is passed as the state object that executePrivateCatch
			// casts back.
			ThreadPool.QueueUserWorkItem( PropagateCulture(new WaitCallback( executePrivateCatch )),objpcfe069);
			aP6_SDTEnvioCFERetorno=this.AV22SDTEnvioCFERetorno;
		}

		/// <summary>
		/// Thread-pool callback for executeSubmit. It runs the queued instance, writes any
		/// exception to the event log under "Design", and then rethrows it on the worker thread.
		/// </summary>
		private void executePrivateCatch( object stateInfo )
		{
			try
			{
				((pcfe069)stateInfo).executePrivate();
			}
			catch ( Exception e )
			{
				GXUtil.SaveToEventLog( "Design", e);
				throw e;
			}
		}

		/// <summary>
		/// Main flow. It resets the result, takes the current time from pnuc140 and the send
		/// function from the request header, and reads the parameter flag. It then takes the batch
		/// path when the request carries no CFE items, or the direct path otherwise. Either way it
		/// ends by recording how many CFE lines the reply holds.
		/// </summary>
		void executePrivate( )
		{
			AV22SDTEnvioCFERetorno = new SdtSDTEnvioCFERetorno(context) ;
			// pnuc140 returns the current time as an out value. AV40Now is used later as the
			// processing timestamp and as the reference date for the pcfe081 and pnuc389 calls.
			GXt_dtime1 = AV40Now;
			new pnuc140(context ).execute( out  GXt_dtime1) ;
			AV40Now = GXt_dtime1;
			// The send function picks the task type in S111 and the task cursor in S151. It is
			// also passed on to pcfe064 and pcfe138.
			AV42EnvioFuncao = AV12pSDTEnvioCFE.gxTpr_Encabezado.gxTpr_Enviofuncao;
			AV54ControleProcessados = 0;
			/* Using cursor P00772 */
			pr_default.execute(0);
			// Only the first parameter row is used; the break leaves the loop after one read. If
			// there is no row, AV50ParIntCBD stays empty and every branch that requires "S" is
			// skipped.
			while ( (pr_default.getStatus(0) != 101) )
			{
				A1546ParIntCBD = P00772_A1546ParIntCBD[0];
				n1546ParIntCBD = P00772_n1546ParIntCBD[0];
				A224ParCodigo = P00772_A224ParCodigo[0];
				AV50ParIntCBD = A1546ParIntCBD;
				break;
			}
			pr_default.close(0);
			// An empty CFE list in the request selects batch mode: pending work is fetched from
			// the database instead of coming from the caller.
			if ( AV12pSDTEnvioCFE.gxTpr_Cfe.Count == 0 )
			{
				/* Execute user subroutine: 'S151' */
				S151 ();
				if ( returnInSub )
				{
					cleanup();
					return;
				}
				// The quota of CFEs for this run comes from the task row that S151 loaded. S161
				// lowers it by the size of each list that pcfe064 returns.
				AV59MaxCFEProcessar = AV58TarQtdExecucao;
				// A company code of 0 means every company that cursor 1 returns. Any other code
				// limits the run to that one company.
				if ( 0 == AV8EmpCodigo )
				{
					// AV91GXLvl26 is a found flag. It stays 0 only if cursor 1 returns no rows,
					// and in that case S141 writes the error reply.
					AV91GXLvl26 = 0;
					/* Using cursor P00773 */
					pr_default.execute(1);
					while ( (pr_default.getStatus(1) != 101) )
					{
						A1EmpCodigo = P00773_A1EmpCodigo[0];
						A387EmpFormaEnvio = P00773_A387EmpFormaEnvio[0];
						A156EmpRuc = P00773_A156EmpRuc[0];
						A964EmpFrmRetXMLEE = P00773_A964EmpFrmRetXMLEE[0];
						n964EmpFrmRetXMLEE = P00773_n964EmpFrmRetXMLEE[0];
						A965EmpDirXML = P00773_A965EmpDirXML[0];
						n965EmpDirXML = P00773_n965EmpDirXML[0];
						A864EmpBase64PDF = P00773_A864EmpBase64PDF[0];
						n864EmpBase64PDF = P00773_n864EmpBase64PDF[0];
						A1199EmpEmiInfAdicional = P00773_A1199EmpEmiInfAdicional[0];
						n1199EmpEmiInfAdicional = P00773_n1199EmpEmiInfAdicional[0];
						// The previous AV27EmpBase64PDF is saved in OV27EmpBase64PDF before this
						// company's value overwrites it.
						OV27EmpBase64PDF = AV27EmpBase64PDF;
						AV91GXLvl26 = 1;
						// The shared send structure is emptied for each company, so items left
						// over from the previous company cannot reach S131.
						AV18auxSDTEnvioCFE.gxTpr_Cfe.Clear();
						AV17auxEmpCodigo = A1EmpCodigo;
						AV15EmpFormaEnvio = A387EmpFormaEnvio;
						AV16EmpRUC = A156EmpRuc;
						AV25EmpFrmRetXMLEE = A964EmpFrmRetXMLEE;
						AV26EmpDirXML = A965EmpDirXML;
						AV27EmpBase64PDF = A864EmpBase64PDF;
						AV39EmpEmiInfAdicional = StringUtil.Trim( A1199EmpEmiInfAdicional);
						GXt_int2 = AV37EmpCodDGISucursal;
						// pnuc389 resolves the DGI branch code for the company at AV40Now. S121
						// copies it into each CBD import item.
						new pnuc389(context ).execute(  A1EmpCodigo,  AV40Now, out  GXt_int2) ;
						AV37EmpCodDGISucursal = GXt_int2;
						/* Execute user subroutine: 'S111' */
						S111 ();
						if ( returnInSub )
						{
							pr_default.close(1);
							cleanup();
							return;
						}
						// In all-company mode, only companies whose task status is "A" are
						// processed; other statuses are skipped silently. In single-company mode,
						// only "I" stops the run.
						if ( StringUtil.StrCmp(AV45EmpTarStatus, "A") == 0 )
						{
							/* Execute user subroutine: 'S161' */
							S161 ();
							if ( returnInSub )
							{
								pr_default.close(1);
								cleanup();
								return;
							}
							// The quota is checked only after a company has been processed. For
							// example, with a quota of 200, a first company whose list holds 200
							// CFEs brings it to 0, so the loop ends before a second company is
							// read.
							if ( ! ( AV59MaxCFEProcessar > 0 ) )
							{
								break;
							}
						}
						pr_default.readNext(1);
					}
					pr_default.close(1);
					if ( AV91GXLvl26 == 0 )
					{
						/* Execute user subroutine: 'S141' */
						S141 ();
						if ( returnInSub )
						{
							cleanup();
							return;
						}
					}
				}
				else
				{
					// The requested code is set first, so S131 and the S121 and S161 calls run for
					// that company even when the lookup below finds no row.
					AV17auxEmpCodigo = AV8EmpCodigo;
					AV92GXLvl69 = 0;
					/* Using cursor P00774 */
					pr_default.execute(2, new Object[] {AV8EmpCodigo});
					// Only the first matching company row is read. If none matches, the company
					// fields keep their initialize defaults.
					while ( (pr_default.getStatus(2) != 101) )
					{
						A1EmpCodigo = P00774_A1EmpCodigo[0];
						A387EmpFormaEnvio = P00774_A387EmpFormaEnvio[0];
						A156EmpRuc = P00774_A156EmpRuc[0];
						A964EmpFrmRetXMLEE = P00774_A964EmpFrmRetXMLEE[0];
						n964EmpFrmRetXMLEE = P00774_n964EmpFrmRetXMLEE[0];
						A965EmpDirXML = P00774_A965EmpDirXML[0];
						n965EmpDirXML = P00774_n965EmpDirXML[0];
						A864EmpBase64PDF = P00774_A864EmpBase64PDF[0];
						n864EmpBase64PDF = P00774_n864EmpBase64PDF[0];
						A1199EmpEmiInfAdicional = P00774_A1199EmpEmiInfAdicional[0];
						n1199EmpEmiInfAdicional = P00774_n1199EmpEmiInfAdicional[0];
						OV27EmpBase64PDF = AV27EmpBase64PDF;
						AV92GXLvl69 = 1;
						AV15EmpFormaEnvio = A387EmpFormaEnvio;
						AV16EmpRUC = A156EmpRuc;
						AV25EmpFrmRetXMLEE = A964EmpFrmRetXMLEE;
						AV26EmpDirXML = A965EmpDirXML;
						AV27EmpBase64PDF = A864EmpBase64PDF;
						AV39EmpEmiInfAdicional = StringUtil.Trim( A1199EmpEmiInfAdicional);
						GXt_int2 = AV37EmpCodDGISucursal;
						new pnuc389(context ).execute(  A1EmpCodigo,  AV40Now, out  GXt_int2) ;
						AV37EmpCodDGISucursal = GXt_int2;
						break;
					}
					pr_default.close(2);
					// When the company is missing, S141 writes the error reply. Execution then
					// goes on to S111 and S161 with the default company fields, because no return
					// follows.
					if ( AV92GXLvl69 == 0 )
					{
						/* Execute user subroutine: 'S141' */
						S141 ();
						if ( returnInSub )
						{
							cleanup();
							return;
						}
					}
					/* Execute user subroutine: 'S111' */
					S111 ();
					if ( returnInSub )
					{
						cleanup();
						return;
					}
					// Status "I" ends the run with no reply content beyond what has already been
					// set. Any other value, including the forced "A" that non-interactive origins
					// get, goes on to S161.
					if ( StringUtil.StrCmp(AV45EmpTarStatus, "I") == 0 )
					{
						cleanup();
						return;
					}
					/* Execute user subroutine: 'S161' */
					S161 ();
					if ( returnInSub )
					{
						cleanup();
						return;
					}
				}
			}
			else
			{
				// This assigns a reference, not a copy, so the Cfeorigem and Cfetponumeracion
				// changes and the item removals below also alter the caller's request object.
				AV18auxSDTEnvioCFE = AV12pSDTEnvioCFE;
				AV17auxEmpCodigo = AV12pSDTEnvioCFE.gxTpr_Encabezado.gxTpr_Empcodigo;
				// AV93GXLvl119 records whether cursor 3 found the company given in the request
				// header.
				AV93GXLvl119 = 0;
				/* Using cursor P00775 */
				pr_default.execute(3, new Object[] {AV17auxEmpCodigo});
				while ( (pr_default.getStatus(3) != 101) )
				{
					A1EmpCodigo = P00775_A1EmpCodigo[0];
					A2EmpNomComercial = P00775_A2EmpNomComercial[0];
					A387EmpFormaEnvio = P00775_A387EmpFormaEnvio[0];
					A156EmpRuc = P00775_A156EmpRuc[0];
					A964EmpFrmRetXMLEE = P00775_A964EmpFrmRetXMLEE[0];
					n964EmpFrmRetXMLEE = P00775_n964EmpFrmRetXMLEE[0];
					A965EmpDirXML = P00775_A965EmpDirXML[0];
					n965EmpDirXML = P00775_n965EmpDirXML[0];
					A864EmpBase64PDF = P00775_A864EmpBase64PDF[0];
					n864EmpBase64PDF = P00775_n864EmpBase64PDF[0];
					OV27EmpBase64PDF = AV27EmpBase64PDF;
					AV93GXLvl119 = 1;
					AV15EmpFormaEnvio = A387EmpFormaEnvio;
					AV16EmpRUC = A156EmpRuc;
					AV25EmpFrmRetXMLEE = A964EmpFrmRetXMLEE;
					AV26EmpDirXML = A965EmpDirXML;
					AV27EmpBase64PDF = A864EmpBase64PDF;
					GXt_int2 = AV37EmpCodDGISucursal;
					new pnuc389(context ).execute(  A1EmpCodigo,  AV40Now, out  GXt_int2) ;
					AV37EmpCodDGISucursal = GXt_int2;
					break;
				}
				pr_default.close(3);
				// When the header names an unknown company, S141 writes the error reply and the
				// run ends here, whether or not returnInSub is set.
				if ( AV93GXLvl119 == 0 )
				{
					/* Execute user subroutine: 'S141' */
					S141 ();
					if ( returnInSub )
					{
						cleanup();
						return;
					}
					cleanup();
					return;
				}
				/* Execute user subroutine: 'S111' */
				S111 ();
				if ( returnInSub )
				{
					cleanup();
					return;
				}
				if ( StringUtil.StrCmp(AV45EmpTarStatus, "I") == 0 )
				{
					cleanup();
					return;
				}
				// Rejected items are collected here and removed only after the loop. Removing them
				// inside the indexed loop would shift later items and skip some of them.
				AV36SDTEnvioCFE_Remover = new SdtSDTEnvioCFE(context) ;
				AV94GXV1 = 1;
				while ( AV94GXV1 <= AV18auxSDTEnvioCFE.gxTpr_Cfe.Count )
				{
					AV19SDTEnvioCFE_CFEItem = ((SdtSDTEnvioCFE_CFEItem)AV18auxSDTEnvioCFE.gxTpr_Cfe.Item(AV94GXV1));
					// Items whose origin is already 5 keep it. All others are set to 4 when the
					// header is marked offline, or to 1 when it is not.
					if ( AV19SDTEnvioCFE_CFEItem.gxTpr_Cfeorigem != 5 )
					{
						if ( AV18auxSDTEnvioCFE.gxTpr_Encabezado.gxTpr_Isoffline )
						{
							AV19SDTEnvioCFE_CFEItem.gxTpr_Cfeorigem = 4;
						}
						else
						{
							AV19SDTEnvioCFE_CFEItem.gxTpr_Cfeorigem = 1;
						}
					}
					// The numbering type depends on whether the item already carries a number. For
					// example, series "A" with number 0, or number 15 with a blank series, gives
					// type 2; series "A" with number 15 gives type 1.
					if ( ( AV19SDTEnvioCFE_CFEItem.gxTpr_Iddoc.gxTpr_Cfenro == 0 ) || String.IsNullOrEmpty(StringUtil.RTrim( AV19SDTEnvioCFE_CFEItem.gxTpr_Iddoc.gxTpr_Cfeserie)) )
					{
						AV19SDTEnvioCFE_CFEItem.gxTpr_Cfetponumeracion = 2;
					}
					else
					{
						AV19SDTEnvioCFE_CFEItem.gxTpr_Cfetponumeracion = 1;
					}
					// Only pre-numbered items sent online are checked against a stored CFE with
					// the same company, type, series and number. Offline items skip this check.
					if ( ( AV19SDTEnvioCFE_CFEItem.gxTpr_Cfetponumeracion == 1 ) && ( ! AV18auxSDTEnvioCFE.gxTpr_Encabezado.gxTpr_Isoffline ) )
					{
						/* Using cursor P00776 */
						pr_default.execute(4, new Object[] {AV17auxEmpCodigo, AV19SDTEnvioCFE_CFEItem.gxTpr_Iddoc.gxTpr_Cfetipocfe, AV19SDTEnvioCFE_CFEItem.gxTpr_Iddoc.gxTpr_Cfeserie, AV19SDTEnvioCFE_CFEItem.gxTpr_Iddoc.gxTpr_Cfenro});
						while ( (pr_default.getStatus(4) != 101) )
						{
							A29CFEStatus = P00776_A29CFEStatus[0];
							A28CFENumero = P00776_A28CFENumero[0];
							A27CFESerie = P00776_A27CFESerie[0];
							A26CFEtipo = P00776_A26CFEtipo[0];
							A1EmpCodigo = P00776_A1EmpCodigo[0];
							A1146CFEDatProcesamiento = P00776_A1146CFEDatProcesamiento[0];
							n1146CFEDatProcesamiento = P00776_n1146CFEDatProcesamiento[0];
							// For the first stored CFE that matches, pcfe081 is given the stored
							// processing date and the current time. A nonzero AV32ErrorCode
							// rejects the item, and AV28ErrorDsc carries the error text.
							new pcfe081(context ).execute(  AV17auxEmpCodigo,  AV19SDTEnvioCFE_CFEItem.gxTpr_Iddoc.gxTpr_Cfetipocfe,  AV19SDTEnvioCFE_CFEItem.gxTpr_Iddoc.gxTpr_Cfeserie,  AV19SDTEnvioCFE_CFEItem.gxTpr_Iddoc.gxTpr_Cfenro,  AV40Now,  A1146CFEDatProcesamiento, out  AV32ErrorCode, ref  AV28ErrorDsc) ;
							if ( 0 != AV32ErrorCode )
							{
								new pcfe015(context ).execute(  AV17auxEmpCodigo,  AV19SDTEnvioCFE_CFEItem.gxTpr_Iddoc.gxTpr_Cfetipocfe,  AV19SDTEnvioCFE_CFEItem.gxTpr_Iddoc.gxTpr_Cfeserie,  AV19SDTEnvioCFE_CFEItem.gxTpr_Iddoc.gxTpr_Cfenro,  AV19SDTEnvioCFE_CFEItem.gxTpr_Iddoc.gxTpr_Cfenumreferencia,  A29CFEStatus,  AV32ErrorCode,  AV28ErrorDsc, ref  AV22SDTEnvioCFERetorno) ;
								// The batch list is emptied before pcfe037 is called, so pcfe037
								// receives no batch entries for a rejection. It works only from
								// the whole request and the result passed by ref.
								AV38SDTCFE_Lote.Clear();
								new pcfe037(context ).execute(  AV17auxEmpCodigo,  AV38SDTCFE_Lote,  AV18auxSDTEnvioCFE, ref  AV22SDTEnvioCFERetorno, out  AV46SDTCFEErroDGICollection) ;
								// The rejected item is queued for removal, so S131 never sends it.
								// The error rows that pcfe015 and pcfe037 added to the result stay
								// in it.
								AV36SDTEnvioCFE_Remover.gxTpr_Cfe.Add(AV19SDTEnvioCFE_CFEItem, 0);
							}
							break;
						}
						pr_default.close(4);
					}
					// Offline items go through CAE and certificate checks: cursor 5 reads the CAE
					// authorisation, cursor 6 the matching range, cursor 7 the certificate expiry,
					// and cursors 8 and 9 write back the warning-day value.
					if ( AV19SDTEnvioCFE_CFEItem.gxTpr_Cfeorigem == 4 )
					{
						/* Using cursor P00777 */
						pr_default.execute(5, new Object[] {AV19SDTEnvioCFE_CFEItem.gxTpr_Iddoc.gxTpr_Caeseq});
						while ( (pr_default.getStatus(5) != 101) )
						{
							A30CAESeq = P00777_A30CAESeq[0];
							A479CAEDtaEnvMailLimite = P00777_A479CAEDtaEnvMailLimite[0];
							n479CAEDtaEnvMailLimite = P00777_n479CAEDtaEnvMailLimite[0];
							A1387CAEQtdNroDisponiveis = P00777_A1387CAEQtdNroDisponiveis[0];
							n1387CAEQtdNroDisponiveis = P00777_n1387CAEQtdNroDisponiveis[0];
							A152CAEDtaAutorizacao = P00777_A152CAEDtaAutorizacao[0];
							A153CAEDtaVencimento = P00777_A153CAEDtaVencimento[0];
							A154CAEPadrao = P00777_A154CAEPadrao[0];
							A155CAETipoCFE = P00777_A155CAETipoCFE[0];
							A469CAERuc = P00777_A469CAERuc[0];
							AV66CAEQtdNroDisponiveis = A1387CAEQtdNroDisponiveis;
							AV64CAEDtaVencimento = A153CAEDtaVencimento;
							// dynParam supplies the values that cursor 6's dynamic filter uses,
							// each paired with the code at the same position in the int array. The
							// A-prefixed values are whatever those fields held before this row was
							// read.
							pr_default.dynParam(6, new Object[]{ new Object[]{
																 AV19SDTEnvioCFE_CFEItem.gxTpr_Iddoc.gxTpr_Caeapodo ,
																 A525FxaApelido ,
																 A500EmpCAENroIni ,
																 AV19SDTEnvioCFE_CFEItem.gxTpr_Iddoc.gxTpr_Cfenro ,
																 A501EmpCAENroFim ,
																 A30CAESeq ,
																 AV17auxEmpCodigo ,
																 A1382FsuEmpCodigo } ,
																 new int[]{
																 7, 7, 3, 3, 3, 4, 4, 4
																 }
							});
							/* Using cursor P00778 */
							pr_default.execute(6, new Object[] {A30CAESeq, AV17auxEmpCodigo, AV19SDTEnvioCFE_CFEItem.gxTpr_Iddoc.gxTpr_Cfenro, AV19SDTEnvioCFE_CFEItem.gxTpr_Iddoc.gxTpr_Cfenro, AV19SDTEnvioCFE_CFEItem.gxTpr_Iddoc.gxTpr_Caeapodo});
							while ( (pr_default.getStatus(6) != 101) )
							{
								// The assignments repeat for several columns; the second set reads
								// the same buffers and leaves the same values.
								A501EmpCAENroFim = P00778_A501EmpCAENroFim[0];
								A500EmpCAENroIni = P00778_A500EmpCAENroIni[0];
								A525FxaApelido = P00778_A525FxaApelido[0];
								A1382FsuEmpCodigo = P00778_A1382FsuEmpCodigo[0];
								A523FxaCodigo = P00778_A523FxaCodigo[0];
								A1388EmpCAEQtdNroDisponiveis = P00778_A1388EmpCAEQtdNroDisponiveis[0];
								n1388EmpCAEQtdNroDisponiveis = P00778_n1388EmpCAEQtdNroDisponiveis[0];
								A501EmpCAENroFim = P00778_A501EmpCAENroFim[0];
								A500EmpCAENroIni = P00778_A500EmpCAENroIni[0];
								A525FxaApelido = P00778_A525FxaApelido[0];
								A1388EmpCAEQtdNroDisponiveis = P00778_A1388EmpCAEQtdNroDisponiveis[0];
								n1388EmpCAEQtdNroDisponiveis = P00778_n1388EmpCAEQtdNroDisponiveis[0];
								AV70FxaCodigo = A523FxaCodigo;
								AV69CAEDtaEnvMailLimite = A479CAEDtaEnvMailLimite;
								AV73EmpCAEQtdNroDisponiveis = A1388EmpCAEQtdNroDisponiveis;
								break;
							}
							pr_default.close(6);
							break;
						}
						pr_default.close(5);
						// The e-mail flag follows Iddoc.Cfeorigem being 3. This is a separate
						// field from the item-level Cfeorigem that was set above.
						AV71isEnviarEmail = false;
						if ( AV19SDTEnvioCFE_CFEItem.gxTpr_Iddoc.gxTpr_Cfeorigem == 3 )
						{
							AV71isEnviarEmail = true;
						}
						// If cursor 5 or cursor 6 found no row, the CAE and range values passed to
						// pnuc273 still hold their values from an earlier item or from initialize.
						new pnuc273(context ).execute(  AV64CAEDtaVencimento,  AV17auxEmpCodigo,  AV66CAEQtdNroDisponiveis,  AV19SDTEnvioCFE_CFEItem.gxTpr_Iddoc.gxTpr_Cfetipocfe,  AV19SDTEnvioCFE_CFEItem.gxTpr_Iddoc.gxTpr_Cfeserie,  AV19SDTEnvioCFE_CFEItem.gxTpr_Iddoc.gxTpr_Cfenro,  AV70FxaCodigo,  AV69CAEDtaEnvMailLimite,  AV19SDTEnvioCFE_CFEItem.gxTpr_Iddoc.gxTpr_Caeseq,  AV73EmpCAEQtdNroDisponiveis,  AV71isEnviarEmail) ;
						/* Using cursor P00779 */
						pr_default.execute(7, new Object[] {AV19SDTEnvioCFE_CFEItem.gxTpr_Cfecersequencial});
						while ( (pr_default.getStatus(7) != 101) )
						{
							A173CerSequencial = P00779_A173CerSequencial[0];
							A984CerFchVencimiento = P00779_A984CerFchVencimiento[0];
							n984CerFchVencimiento = P00779_n984CerFchVencimiento[0];
							A985CerDiaNotLimite = P00779_A985CerDiaNotLimite[0];
							n985CerDiaNotLimite = P00779_n985CerDiaNotLimite[0];
							A156EmpRuc = P00779_A156EmpRuc[0];
							// The previous warning-day value is saved in OV78CerDiaNotLimite
							// before the certificate row replaces it. If cursor 7 finds no row,
							// the initialize default of 30 stays in AV78CerDiaNotLimite.
							OV78CerDiaNotLimite = AV78CerDiaNotLimite;
							AV76CerFchVencimiento = A984CerFchVencimiento;
							AV78CerDiaNotLimite = A985CerDiaNotLimite;
							break;
						}
						pr_default.close(7);
						// pfir003 receives the warning-day value by ref. Whatever it leaves in
						// AV78CerDiaNotLimite is stored back on the certificate row just below.
						new pfir003(context ).execute(  AV16EmpRUC,  AV19SDTEnvioCFE_CFEItem.gxTpr_Cfecersequencial,  AV76CerFchVencimiento, ref  AV78CerDiaNotLimite) ;
						/* Using cursor P007710 */
						pr_default.execute(8, new Object[] {AV19SDTEnvioCFE_CFEItem.gxTpr_Cfecersequencial});
						while ( (pr_default.getStatus(8) != 101) )
						{
							A173CerSequencial = P007710_A173CerSequencial[0];
							A985CerDiaNotLimite = P007710_A985CerDiaNotLimite[0];
							n985CerDiaNotLimite = P007710_n985CerDiaNotLimite[0];
							A156EmpRuc = P007710_A156EmpRuc[0];
							// Setting the null flag to false marks the column as holding a value,
							// so cursor 9 writes the number instead of a null.
							A985CerDiaNotLimite = AV78CerDiaNotLimite;
							n985CerDiaNotLimite = false;
							/* Using cursor P007711 */
							pr_default.execute(9, new Object[] {n985CerDiaNotLimite, A985CerDiaNotLimite, A156EmpRuc, A173CerSequencial});
							pr_default.close(9);
							// The certificates table is marked as changed in the smart cache, so
							// later cached reads see the updated value.
							dsDefault.SmartCacheProvider.SetUpdated("TNUC007Certificados");
							break;
						}
						pr_default.close(8);
					}
					AV94GXV1 = (int)(AV94GXV1+1);
				}
				AV100GXV2 = 1;
				while ( AV100GXV2 <= AV36SDTEnvioCFE_Remover.gxTpr_Cfe.Count )
				{
					AV19SDTEnvioCFE_CFEItem = ((SdtSDTEnvioCFE_CFEItem)AV36SDTEnvioCFE_Remover.gxTpr_Cfe.Item(AV100GXV2));
					// The item is found by IndexOf on the same object that was queued for removal,
					// so the lookup depends on the Remover list holding the original item
					// references.
					AV18auxSDTEnvioCFE.gxTpr_Cfe.RemoveItem(AV18auxSDTEnvioCFE.gxTpr_Cfe.IndexOf(AV19SDTEnvioCFE_CFEItem));
					AV100GXV2 = (int)(AV100GXV2+1);
				}
				/* Execute user subroutine: 'S131' */
				S131 ();
				if ( returnInSub )
				{
					cleanup();
					return;
				}
			}
			// The line count is taken after all S131 calls, so in batch mode it covers every CFE
			// added by every round and every company.
			AV22SDTEnvioCFERetorno.gxTpr_Encabezado.gxTpr_Nrolinretorno = AV22SDTEnvioCFERetorno.gxTpr_Listacfe.Count;
			cleanup();
		}

		/// <summary>
		/// Sets AV45EmpTarStatus. For process origin 1, pnuc172 looks up the company's status for
		/// task type 5 (send functions 0 and 1) or 11 (any other function). Any other origin forces
		/// "A" with no lookup.
		/// </summary>
		protected void S111( )
		{
			/* 'TAREA DE LA EMPRESA' Routine */
			if ( AV43OrigemProcesso == 1 )
			{
				if ( ( AV42EnvioFuncao == 0 ) || ( AV42EnvioFuncao == 1 ) )
				{
					AV44TipoTarefa = 5;
				}
				else
				{
					AV44TipoTarefa = 11;
				}
				GXt_char3 = AV45EmpTarStatus;
				new pnuc172(context ).execute(  AV16EmpRUC,  AV44TipoTarefa, out  GXt_char3) ;
				AV45EmpTarStatus = GXt_char3;
			}
			else
			{
				AV45EmpTarStatus = "A";
			}
		}

		/// <summary>
		/// Collects the company's stored CFEs from cursor 11 and keeps those for which pcfe081
		/// returns code 0. It stamps each kept CFE's processing date with AV40Now, hands the list
		/// to pcbd001, and always calls pcbd004 for the company.
		/// </summary>
		protected void S121( )
		{
			/* 'IMPORTAR CBD OFFLINE' Routine */
			AV20SDTCBD001.gxTpr_Cbditem.Clear();
			/* Using cursor P007713 */
			pr_default.execute(11, new Object[] {AV17auxEmpCodigo});
			while ( (pr_default.getStatus(11) != 101) )
			{
				A702CFEImportarCBD = P007713_A702CFEImportarCBD[0];
				A1EmpCodigo = P007713_A1EmpCodigo[0];
				A26CFEtipo = P007713_A26CFEtipo[0];
				A27CFESerie = P007713_A27CFESerie[0];
				A28CFENumero = P007713_A28CFENumero[0];
				A1146CFEDatProcesamiento = P007713_A1146CFEDatProcesamiento[0];
				n1146CFEDatProcesamiento = P007713_n1146CFEDatProcesamiento[0];
				// The description template is reset before each call because pcfe081 receives it
				// by ref and can rewrite it. Without the reset, one CFE's text would carry over
				// into the next call.
				AV28ErrorDsc = "[Importación CBD] %1";
				new pcfe081(context ).execute(  AV17auxEmpCodigo,  A26CFEtipo,  A27CFESerie,  A28CFENumero,  AV40Now,  A1146CFEDatProcesamiento, out  AV32ErrorCode, ref  AV28ErrorDsc) ;
				if ( 0 == AV32ErrorCode )
				{
					AV21SDTCBD001_Item = new SdtSDTCBD001_CBDItem(context);
					AV21SDTCBD001_Item.gxTpr_Cbdempcodigo = AV17auxEmpCodigo;
					AV21SDTCBD001_Item.gxTpr_Cbdcfenumero = A28CFENumero;
					AV21SDTCBD001_Item.gxTpr_Cbdcfeserie = A27CFESerie;
					AV21SDTCBD001_Item.gxTpr_Cbdcfetipo = A26CFEtipo;
					AV21SDTCBD001_Item.gxTpr_Cbdempruc = AV16EmpRUC;
					// The branch code and extra issuer info come from the company fields loaded
					// earlier. This relies on the company-mode path loading them before S161 calls
					// this routine.
					AV21SDTCBD001_Item.gxTpr_Cbdempcoddgisucursal = AV37EmpCodDGISucursal;
					AV21SDTCBD001_Item.gxTpr_Cbdempemiinfadicional = AV39EmpEmiInfAdicional;
					AV20SDTCBD001.gxTpr_Cbditem.Add(AV21SDTCBD001_Item, 0);
				}
				pr_default.readNext(11);
			}
			pr_default.close(11);
			// When nothing passed the check, the stamping loop and pcbd001 are skipped, but
			// pcbd004 below still runs.
			if ( AV20SDTCBD001.gxTpr_Cbditem.Count > 0 )
			{
				AV102GXV3 = 1;
				while ( AV102GXV3 <= AV20SDTCBD001.gxTpr_Cbditem.Count )
				{
					AV21SDTCBD001_Item = ((SdtSDTCBD001_CBDItem)AV20SDTCBD001.gxTpr_Cbditem.Item(AV102GXV3));
					/* Using cursor P007714 */
					pr_default.execute(12, new Object[] {AV21SDTCBD001_Item.gxTpr_Cbdempcodigo, AV21SDTCBD001_Item.gxTpr_Cbdcfetipo, AV21SDTCBD001_Item.gxTpr_Cbdcfeserie, AV21SDTCBD001_Item.gxTpr_Cbdcfenumero});
					while ( (pr_default.getStatus(12) != 101) )
					{
						A28CFENumero = P007714_A28CFENumero[0];
						A27CFESerie = P007714_A27CFESerie[0];
						A26CFEtipo = P007714_A26CFEtipo[0];
						A1EmpCodigo = P007714_A1EmpCodigo[0];
						A1146CFEDatProcesamiento = P007714_A1146CFEDatProcesamiento[0];
						n1146CFEDatProcesamiento = P007714_n1146CFEDatProcesamiento[0];
						// Every kept CFE gets the same run timestamp, and the null flag is cleared
						// so cursor 13 writes a real date.
						A1146CFEDatProcesamiento = AV40Now;
						n1146CFEDatProcesamiento = false;
						/* Using cursor P007715 */
						pr_default.execute(13, new Object[] {n1146CFEDatProcesamiento, A1146CFEDatProcesamiento, A1EmpCodigo, A26CFEtipo, A27CFESerie, A28CFENumero});
						pr_default.close(13);
						dsDefault.SmartCacheProvider.SetUpdated("TCFE001");
						break;
					}
					pr_default.close(12);
					AV102GXV3 = (int)(AV102GXV3+1);
				}
				new pcbd001(context ).execute(  AV20SDTCBD001) ;
			}
			new pcbd004(context ).execute(  AV17auxEmpCodigo) ;
		}

		/// <summary>
		/// Sends the current AV18auxSDTEnvioCFE through pcfe038 and appends its reply lines to the
		/// main result. A company code of 0 leads to the S141 error reply instead. Called once on
		/// the direct path, and once per batch round in S161.
		/// </summary>
		protected void S131( )
		{
			/* 'GERAR SDT RESPOSTA' Routine */
			if ( 0 == AV17auxEmpCodigo )
			{
				/* Execute user subroutine: 'S141' */
				S141 ();
				if (returnInSub) return;
			}
			else
			{
				GXt_int2 = AV49StatusDGI;
				new pnuc255(context ).execute( out  GXt_int2) ;
				AV49StatusDGI = GXt_int2;
				// When pnuc255 reports DGI status 2, the send form is overridden to "A" for this
				// call only. The company's stored value is not touched.
				if ( AV49StatusDGI == 2 )
				{
					AV15EmpFormaEnvio = "A";
				}
				AV57AuxSDTEnvioCFERetorno = new SdtSDTEnvioCFERetorno(context);
				// The auxiliary reply starts from the main header object. pcfe038 fills the
				// auxiliary reply, and its header is then copied back, so header changes reach the
				// main result while the lines are appended separately.
				AV57AuxSDTEnvioCFERetorno.gxTpr_Encabezado = AV22SDTEnvioCFERetorno.gxTpr_Encabezado;
				new pcfe038(context ).execute(  AV17auxEmpCodigo,  AV15EmpFormaEnvio,  AV16EmpRUC,  AV18auxSDTEnvioCFE, ref  AV57AuxSDTEnvioCFERetorno) ;
				AV22SDTEnvioCFERetorno.gxTpr_Encabezado = AV57AuxSDTEnvioCFERetorno.gxTpr_Encabezado;
				AV104GXV4 = 1;
				// The lines are appended, not replaced, so repeated calls from S161 build up one
				// combined reply.
				while ( AV104GXV4 <= AV57AuxSDTEnvioCFERetorno.gxTpr_Listacfe.Count )
				{
					AV23SDTEnvioCFERetorno_CFE = ((SdtSDTEnvioCFERetorno_CFE)AV57AuxSDTEnvioCFERetorno.gxTpr_Listacfe.Item(AV104GXV4));
					AV22SDTEnvioCFERetorno.gxTpr_Listacfe.Add(AV23SDTEnvioCFERetorno_CFE, 0);
					AV104GXV4 = (int)(AV104GXV4+1);
				}
				// With the CBD flag at "S", pcbd002 is called for each line produced in this call
				// only. It receives the company's PDF, XML-return and XML-folder settings.
				if ( StringUtil.StrCmp(AV50ParIntCBD, "S") == 0 )
				{
					AV105GXV5 = 1;
					while ( AV105GXV5 <= AV57AuxSDTEnvioCFERetorno.gxTpr_Listacfe.Count )
					{
						AV23SDTEnvioCFERetorno_CFE = ((SdtSDTEnvioCFERetorno_CFE)AV57AuxSDTEnvioCFERetorno.gxTpr_Listacfe.Item(AV105GXV5));
						new pcbd002(context ).execute(  AV57AuxSDTEnvioCFERetorno.gxTpr_Encabezado.gxTpr_Empcodigo,  AV23SDTEnvioCFERetorno_CFE.gxTpr_Cfetipo,  AV23SDTEnvioCFERetorno_CFE.gxTpr_Cfenro,  AV23SDTEnvioCFERetorno_CFE.gxTpr_Cfeserie,  AV27EmpBase64PDF,  AV25EmpFrmRetXMLEE,  AV26EmpDirXML) ;
						AV105GXV5 = (int)(AV105GXV5+1);
					}
				}
				AV57AuxSDTEnvioCFERetorno = new SdtSDTEnvioCFERetorno();
			}
		}

		/// <summary>
		/// Writes error code 162 to the reply header together with the text that pcfe025 gives for
		/// it, then logs the failure through plog001. The log uses the original input parameters
		/// and the program name AV106Pgmname.
		/// </summary>
		protected void S141( )
		{
			/* 'EMPCOD = 0' Routine */
			AV22SDTEnvioCFERetorno.gxTpr_Encabezado.gxTpr_Msgcod = 162;
			GXt_char3 = "";
			new pcfe025(context ).execute(  AV22SDTEnvioCFERetorno.gxTpr_Encabezado.gxTpr_Msgcod,  0, out  GXt_char3) ;
			AV22SDTEnvioCFERetorno.gxTpr_Encabezado.gxTpr_Msgdsc = GXt_char3;
			new plog001(context ).execute(  AV8EmpCodigo,  "",  AV9CFEtipo,  AV11CFENumero,  AV10CFESerie,  0,  0,  2,  AV22SDTEnvioCFERetorno.gxTpr_Encabezado.gxTpr_Msgcod,  AV22SDTEnvioCFERetorno.gxTpr_Encabezado.gxTpr_Msgdsc,  AV106Pgmname,  1) ;
		}

		/// <summary>
		/// Loads the run quota and batch size from the task row. Cursor 15 serves send functions 0
		/// and 1, cursor 16 all others, and only the first row is read. If there is no row, both
		/// values keep their zero defaults, which gives a quota of 0.
		/// </summary>
		protected void S151( )
		{
			if ( ( AV42EnvioFuncao == 0 ) || ( AV42EnvioFuncao == 1 ) )
			{
				/* Using cursor P007717 */
				pr_default.execute(15);
				while ( (pr_default.getStatus(15) != 101) )
				{
					A860TarTipo = P007717_A860TarTipo[0];
					A1543TarQtdExecucao = P007717_A1543TarQtdExecucao[0];
					n1543TarQtdExecucao = P007717_n1543TarQtdExecucao[0];
					A1544TarQtdLote = P007717_A1544TarQtdLote[0];
					n1544TarQtdLote = P007717_n1544TarQtdLote[0];
					A859TarEmpCodigo = P007717_A859TarEmpCodigo[0];
					AV58TarQtdExecucao = A1543TarQtdExecucao;
					AV60TarQtdLote = A1544TarQtdLote;
					break;
				}
				pr_default.close(15);
			}
			else
			{
				/* Using cursor P007718 */
				pr_default.execute(16);
				while ( (pr_default.getStatus(16) != 101) )
				{
					A860TarTipo = P007718_A860TarTipo[0];
					A1543TarQtdExecucao = P007718_A1543TarQtdExecucao[0];
					n1543TarQtdExecucao = P007718_n1543TarQtdExecucao[0];
					A1544TarQtdLote = P007718_A1544TarQtdLote[0];
					n1544TarQtdLote = P007718_n1544TarQtdLote[0];
					A859TarEmpCodigo = P007718_A859TarEmpCodigo[0];
					AV58TarQtdExecucao = A1543TarQtdExecucao;
					AV60TarQtdLote = A1544TarQtdLote;
					break;
				}
				pr_default.close(16);
			}
		}

		/// <summary>
		/// Processes one company in rounds. If the CBD flag is "S", S121 runs first. pcfe064 then
		/// returns up to AV59MaxCFEProcessar CFEs, and pcfe138 repeatedly takes a batch of size
		/// AV60TarQtdLote from that list into AV18auxSDTEnvioCFE for S131 to send.
		/// </summary>
		protected void S161( )
		{
			if ( StringUtil.StrCmp(AV50ParIntCBD, "S") == 0 )
			{
				/* Execute user subroutine: 'S121' */
				S121 ();
				if (returnInSub) return;
			}
			GXt_objcol_SdtSDTListaCFEs_CFE4 = AV61SDTListaCFEs;
			new pcfe064(context ).execute(  AV17auxEmpCodigo,  AV9CFEtipo,  AV10CFESerie,  AV11CFENumero,  AV42EnvioFuncao,  AV59MaxCFEProcessar, out  GXt_objcol_SdtSDTListaCFEs_CFE4) ;
			AV61SDTListaCFEs = GXt_objcol_SdtSDTListaCFEs_CFE4;
			// The quota is reduced by the whole list size at once, before any batch is sent. For
			// example, a quota of 500 and a list of 120 leave 380 for the next company.
			AV59MaxCFEProcessar -= AV61SDTListaCFEs.Count;
			AV62Count = 0;
			// pcfe138 gets the list by ref. Apart from the returnInSub exit, the loop ends when
			// the list comes back empty, when the process origin is 2, or after 100 rounds.
			while ( AV61SDTListaCFEs.Count > 0 )
			{
				AV62Count = (short)(AV62Count+1);
				new pcfe138(context ).execute(  AV16EmpRUC,  AV17auxEmpCodigo,  AV42EnvioFuncao,  AV60TarQtdLote, ref  AV61SDTListaCFEs, out  AV18auxSDTEnvioCFE) ;
				// A round that yields no items skips S131, but it still counts toward the
				// 100-round limit.
				if ( AV18auxSDTEnvioCFE.gxTpr_Cfe.Count > 0 )
				{
					/* Execute user subroutine: 'S131' */
					S131 ();
					if (returnInSub) return;
				}
				// The counter is raised at the start of each round, so the 100th round still sends
				// its batch before the break. Origin 2 always stops after the first round.
				if ( ( AV43OrigemProcesso == 2 ) || ( AV62Count >= 100 ) )
				{
					if (true) break;
				}
			}
		}

		/// <summary>
		/// Runs on every exit path. It commits the data stores under "pcfe069" and closes
		/// connections only for a standalone instance, so a nested call never closes its caller's
		/// connections.
		/// </summary>
		public override void cleanup( )
		{
			context.CommitDataStores( "pcfe069",pr_default);
			CloseOpenCursors();
			if ( IsMain )
			{
				context.CloseConnections();
			}
			exitApplication();
		}

		protected void CloseOpenCursors()
		{
		}

		/// <summary>
		/// Gives every field its starting value before each run. Among them, AV27EmpBase64PDF is
		/// "N", AV45EmpTarStatus is "A" and AV78CerDiaNotLimite is 30; these defaults stay in force
		/// whenever the matching cursor finds no row.
		/// </summary>
		public override void initialize( )
		{
			AV40Now = (DateTime)(DateTime.MinValue);
			GXt_dtime1 = (DateTime)(DateTime.MinValue);
			scmdbuf = "";
			P00772_A1546ParIntCBD = new string[] {""} ;
			P00772_n1546ParIntCBD = new bool[] {false} ;
			P00772_A224ParCodigo = new long[1] ;
			A1546ParIntCBD = "";
			AV50ParIntCBD = "";
			P00773_A1EmpCodigo = new long[1] ;
			P00773_A387EmpFormaEnvio = new string[] {""} ;
			P00773_A156EmpRuc = new string[] {""} ;
			P00773_A964EmpFrmRetXMLEE = new string[] {""} ;
			P00773_n964EmpFrmRetXMLEE = new bool[] {false} ;
			P00773_A965EmpDirXML = new string[] {""} ;
			P00773_n965EmpDirXML = new bool[] {false} ;
			P00773_A864EmpBase64PDF = new string[] {""} ;
			P00773_n864EmpBase64PDF = new bool[] {false} ;
			P00773_A1199EmpEmiInfAdicional = new string[] {""} ;
			P00773_n1199EmpEmiInfAdicional = new bool[] {false} ;
			A387EmpFormaEnvio = "";
			A156EmpRuc = "";
			A964EmpFrmRetXMLEE = "";
			A965EmpDirXML = "";
			A864EmpBase64PDF = "";
			A1199EmpEmiInfAdicional = "";
			OV27EmpBase64PDF = "";
			AV27EmpBase64PDF = "N";
			AV18auxSDTEnvioCFE = new SdtSDTEnvioCFE(context);
			AV15EmpFormaEnvio = "";
			AV16EmpRUC = "";
			AV25EmpFrmRetXMLEE = "";
			AV26EmpDirXML = "";
			AV39EmpEmiInfAdicional = "";
			AV45EmpTarStatus = "A";
			P00774_A1EmpCodigo = new long[1] ;
			P00774_A387EmpFormaEnvio = new string[] {""} ;
			P00774_A156EmpRuc = new string[] {""} ;
			P00774_A964EmpFrmRetXMLEE = new string[] {""} ;
			P00774_n964EmpFrmRetXMLEE = new bool[] {false} ;
			P00774_A965EmpDirXML = new string[] {""} ;
			P00774_n965EmpDirXML = new bool[] {false} ;
			P00774_A864EmpBase64PDF = new string[] {""} ;
			P00774_n864EmpBase64PDF = new bool[] {false} ;
			P00774_A1199EmpEmiInfAdicional = new string[] {""} ;
			P00774_n1199EmpEmiInfAdicional = new bool[] {false} ;
			P00775_A1EmpCodigo = new long[1] ;
			P00775_A2EmpNomComercial = new string[] {""} ;
			P00775_A387EmpFormaEnvio = new string[] {""} ;
			P00775_A156EmpRuc = new string[] {""} ;
			P00775_A964EmpFrmRetXMLEE = new string[] {""} ;
			P00775_n964EmpFrmRetXMLEE = new bool[] {false} ;
			P00775_A965EmpDirXML = new string[] {""} ;
			P00775_n965EmpDirXML = new bool[] {false} ;
			P00775_A864EmpBase64PDF = new string[] {""} ;
			P00775_n864EmpBase64PDF = new bool[] {false} ;
			A2EmpNomComercial = "";
			AV36SDTEnvioCFE_Remover = new SdtSDTEnvioCFE(context);
			AV19SDTEnvioCFE_CFEItem = new SdtSDTEnvioCFE_CFEItem(context);
			P00776_A29CFEStatus = new short[1] ;
			P00776_A28CFENumero = new int[1] ;
			P00776_A27CFESerie = new string[] {""} ;
			P00776_A26CFEtipo = new short[1] ;
			P00776_A1EmpCodigo = new long[1] ;
			P00776_A1146CFEDatProcesamiento = new DateTime[] {DateTime.MinValue} ;
			P00776_n1146CFEDatProcesamiento = new bool[] {false} ;
			A27CFESerie = "";
			A1146CFEDatProcesamiento = (DateTime)(DateTime.MinValue);
			AV28ErrorDsc = "";
			AV38SDTCFE_Lote = new GXBaseCollection<SdtSDTCFE_Lote_LoteItem>( context, "LoteItem", "");
			AV46SDTCFEErroDGICollection = new GXBaseCollection<SdtSDTCFEErroDGICollection_SDTCFEErroDGICollectionItem>( context, "SDTCFEErroDGICollectionItem", "");
			P00777_A30CAESeq = new long[1] ;
			P00777_A479CAEDtaEnvMailLimite = new DateTime[] {DateTime.MinValue} ;
			P00777_n479CAEDtaEnvMailLimite = new bool[] {false} ;
			P00777_A1387CAEQtdNroDisponiveis = new int[1] ;
			P00777_n1387CAEQtdNroDisponiveis = new bool[] {false} ;
			P00777_A152CAEDtaAutorizacao = new DateTime[] {DateTime.MinValue} ;
			P00777_A153CAEDtaVencimento = new DateTime[] {DateTime.MinValue} ;
			P00777_A154CAEPadrao = new string[] {""} ;
			P00777_A155CAETipoCFE = new short[1] ;
			P00777_A469CAERuc = new string[] {""} ;
			A479CAEDtaEnvMailLimite = (DateTime)(DateTime.MinValue);
			A152CAEDtaAutorizacao = (DateTime)(DateTime.MinValue);
			A153CAEDtaVencimento = (DateTime)(DateTime.MinValue);
			A154CAEPadrao = "";
			A469CAERuc = "";
			AV64CAEDtaVencimento = (DateTime)(DateTime.MinValue);
			A525FxaApelido = "";
			P00778_A30CAESeq = new long[1] ;
			P00778_A501EmpCAENroFim = new int[1] ;
			P00778_A500EmpCAENroIni = new int[1] ;
			P00778_A525FxaApelido = new string[] {""} ;
			P00778_A1382FsuEmpCodigo = new long[1] ;
			P00778_A523FxaCodigo = new long[1] ;
			P00778_A1388EmpCAEQtdNroDisponiveis = new int[1] ;
			P00778_n1388EmpCAEQtdNroDisponiveis = new bool[] {false} ;
			AV69CAEDtaEnvMailLimite = (DateTime)(DateTime.MinValue);
			P00779_A173CerSequencial = new long[1] ;
			P00779_A984CerFchVencimiento = new DateTime[] {DateTime.MinValue} ;
			P00779_n984CerFchVencimiento = new bool[] {false} ;
			P00779_A985CerDiaNotLimite = new short[1] ;
			P00779_n985CerDiaNotLimite = new bool[] {false} ;
			P00779_A156EmpRuc = new string[] {""} ;
			A984CerFchVencimiento = (DateTime)(DateTime.MinValue);
			AV78CerDiaNotLimite = 30;
			AV76CerFchVencimiento = (DateTime)(DateTime.MinValue);
			P007710_A173CerSequencial = new long[1] ;
			P007710_A985CerDiaNotLimite = new short[1] ;
			P007710_n985CerDiaNotLimite = new bool[] {false} ;
			P007710_A156EmpRuc = new string[] {""} ;
			AV20SDTCBD001 = new SdtSDTCBD001(context);
			P007713_A702CFEImportarCBD = new string[] {""} ;
			P007713_A1EmpCodigo = new long[1] ;
			P007713_A26CFEtipo = new short[1] ;
			P007713_A27CFESerie = new string[] {""} ;
			P007713_A28CFENumero = new int[1] ;
			P007713_A1146CFEDatProcesamiento = new DateTime[] {DateTime.MinValue} ;
			P007713_n1146CFEDatProcesamiento = new bool[] {false} ;
			A702CFEImportarCBD = "";
			AV21SDTCBD001_Item = new SdtSDTCBD001_CBDItem(context);
			P007714_A28CFENumero = new int[1] ;
			P007714_A27CFESerie = new string[] {""} ;
			P007714_A26CFEtipo = new short[1] ;
			P007714_A1EmpCodigo = new long[1] ;
			P007714_A1146CFEDatProcesamiento = new DateTime[] {DateTime.MinValue} ;
			P007714_n1146CFEDatProcesamiento = new bool[] {false} ;
			AV57AuxSDTEnvioCFERetorno = new SdtSDTEnvioCFERetorno(context);
			AV23SDTEnvioCFERetorno_CFE = new SdtSDTEnvioCFERetorno_CFE(context);
			GXt_char3 = "";
			AV106Pgmname = "";
			P007717_A860TarTipo = new short[1] ;
			P007717_A1543TarQtdExecucao = new long[1] ;
			P007717_n1543TarQtdExecucao = new bool[] {false} ;
			P007717_A1544TarQtdLote = new short[1] ;
			P007717_n1544TarQtdLote = new bool[] {false} ;
			P007717_A859TarEmpCodigo = new long[1] ;
			P007718_A860TarTipo = new short[1] ;
			P007718_A1543TarQtdExecucao = new long[1] ;
			P007718_n1543TarQtdExecucao = new bool[] {false} ;
			P007718_A1544TarQtdLote = new short[1] ;
			P007718_n1544TarQtdLote = new bool[] {false} ;
			P007718_A859TarEmpCodigo = new long[1] ;
			AV61SDTListaCFEs = new GXBaseCollection<SdtSDTListaCFEs_CFE>( context, "CFE", "");
			GXt_objcol_SdtSDTListaCFEs_CFE4 = new GXBaseCollection<SdtSDTListaCFEs_CFE>( context, "CFE", "");
			// The outer array is indexed by cursor number: slot n receives the columns of
			// pr_default.execute(n), in the order the cursor returns them. The empty slots belong
			// to cursors that return no columns, such as the update statements 9 and 13.
			pr_default = new DataStoreProvider(context, new pcfe069__default(),
				new Object[][] {
					new Object[] {
					P00772_A1546ParIntCBD, P00772_n1546ParIntCBD, P00772_A224ParCodigo
					}
					, new Object[] {
					P00773_A1EmpCodigo, P00773_A387EmpFormaEnvio, P00773_A156EmpRuc, P00773_A964EmpFrmRetXMLEE, P00773_n964EmpFrmRetXMLEE, P00773_A965EmpDirXML, P00773_n965EmpDirXML, P00773_A864EmpBase64PDF, P00773_n864EmpBase64PDF, P00773_A1199EmpEmiInfAdicional,
					P00773_n1199EmpEmiInfAdicional
					}
					, new Object[] {
					P00774_A1EmpCodigo, P00774_A387EmpFormaEnvio, P00774_A156EmpRuc, P00774_A964EmpFrmRetXMLEE, P00774_n964EmpFrmRetXMLEE, P00774_A965EmpDirXML, P00774_n965EmpDirXML, P00774_A864EmpBase64PDF, P00774_n864EmpBase64PDF, P00774_A1199EmpEmiInfAdicional,
					P00774_n1199EmpEmiInfAdicional
					}
					, new Object[] {
					P00775_A1EmpCodigo, P00775_A2EmpNomComercial, P00775_A387EmpFormaEnvio, P00775_A156EmpRuc, P00775_A964EmpFrmRetXMLEE, P00775_n964EmpFrmRetXMLEE, P00775_A965EmpDirXML, P00775_n965EmpDirXML, P00775_A864EmpBase64PDF, P00775_n864EmpBase64PDF
					}
					, new Object[] {
					P00776_A29CFEStatus, P00776_A28CFENumero, P00776_A27CFESerie, P00776_A26CFEtipo, P00776_A1EmpCodigo, P00776_A1146CFEDatProcesamiento, P00776_n1146CFEDatProcesamiento
					}
					, new Object[] {
					P00777_A30CAESeq, P00777_A479CAEDtaEnvMailLimite, P00777_n479CAEDtaEnvMailLimite, P00777_A1387CAEQtdNroDisponiveis, P00777_n1387CAEQtdNroDisponiveis, P00777_A152CAEDtaAutorizacao, P00777_A153CAEDtaVencimento, P00777_A154CAEPadrao, P00777_A155CAETipoCFE, P00777_A469CAERuc
					}
					, new Object[] {
					P00778_A30CAESeq, P00778_A501EmpCAENroFim, P00778_A500EmpCAENroIni, P00778_A525FxaApelido, P00778_A1382FsuEmpCodigo, P00778_A523FxaCodigo, P00778_A1388EmpCAEQtdNroDisponiveis, P00778_n1388EmpCAEQtdNroDisponiveis
					}
					, new Object[] {
					P00779_A173CerSequencial, P00779_A984CerFchVencimiento, P00779_n984CerFchVencimiento, P00779_A985CerDiaNotLimite, P00779_n985CerDiaNotLimite, P00779_A156EmpRuc
					}
					, new Object[] {
					P007710_A173CerSequencial, P007710_A985CerDiaNotLimite, P007710_n985CerDiaNotLimite, P007710_A156EmpRuc
					}
					, new Object[] {
					}
					, new Object[] {
					}
					, new Object[] {
					P007713_A702CFEImportarCBD, P007713_A1EmpCodigo, P007713_A26CFEtipo, P007713_A27CFESerie, P007713_A28CFENumero, P007713_A1146CFEDatProcesamiento, P007713_n1146CFEDatProcesamiento
					}
					, new Object[] {
					P007714_A28CFENumero, P007714_A27CFESerie, P007714_A26CFEtipo, P007714_A1EmpCodigo, P007714_A1146CFEDatProcesamiento, P007714_n1146CFEDatProcesamiento
					}
					, new Object[] {
					}
					, new Object[] {
					}
					, new Object[] {
					P007717_A860TarTipo, P007717_A1543TarQtdExecucao, P007717_n1543TarQtdExecucao, P007717_A1544TarQtdLote, P007717_n1544TarQtdLote, P007717_A859TarEmpCodigo
					}
					, new Object[] {
					P007718_A860TarTipo, P007718_A1543TarQtdExecucao, P007718_n1543TarQtdExecucao, P007718_A1544TarQtdLote, P007718_n1544TarQtdLote, P007718_A859TarEmpCodigo
					}
				}
			);
			/* GeneXus formulas. */
			AV106Pgmname = "PCFE069";
			context.Gx_err = 0;
		}

		private short AV9CFEtipo ;
		private short AV43OrigemProcesso ;
		private short AV42EnvioFuncao ;
		/// <summary>
		/// Found flags for cursors 1, 2 and 3: each is set to 1 when its cursor returns at least
		/// one row.
		/// </summary>
		private short AV91GXLvl26 ;
		private short AV37EmpCodDGISucursal ;
		private short AV92GXLvl69 ;
		private short AV93GXLvl119 ;
		private short A29CFEStatus ;
		private short A26CFEtipo ;
		private short AV32ErrorCode ;
		private short A155CAETipoCFE ;
		private short A985CerDiaNotLimite ;
		private short OV78CerDiaNotLimite ;
		/// <summary>
		/// Warning-day value for the certificate. It defaults to 30, is updated by cursor 7 and by
		/// pfir003, and is written back through cursor 9.
		/// </summary>
		private short AV78CerDiaNotLimite ;
		private short AV44TipoTarefa ;
		private short AV49StatusDGI ;
		private short GXt_int2 ;
		private short A860TarTipo ;
		private short A1544TarQtdLote ;
		private short AV60TarQtdLote ;
		/// <summary>
		/// Round counter for the batch loop in S161. The loop stops once it reaches 100.
		/// </summary>
		private short AV62Count ;
		private int AV11CFENumero ;
		private int AV94GXV1 ;
		private int A28CFENumero ;
		private int A1387CAEQtdNroDisponiveis ;
		private int AV66CAEQtdNroDisponiveis ;
		private int AV19SDTEnvioCFE_CFEItem_gxTpr_Iddoc_gxTpr_Cfenro ;
		private int A500EmpCAENroIni ;
		private int A501EmpCAENroFim ;
		private int A1388EmpCAEQtdNroDisponiveis ;
		private int AV73EmpCAEQtdNroDisponiveis ;
		private int AV100GXV2 ;
		private int AV102GXV3 ;
		private int AV104GXV4 ;
		private int AV105GXV5 ;
		private long AV8EmpCodigo ;
		private long AV54ControleProcessados ;
		private long A224ParCodigo ;
		/// <summary>
		/// Remaining CFE quota for the run. It is set from AV58TarQtdExecucao and reduced in S161
		/// by each list that pcfe064 returns.
		/// </summary>
		private long AV59MaxCFEProcessar ;
		private long AV58TarQtdExecucao ;
		private long A1EmpCodigo ;
		private long AV17auxEmpCodigo ;
		private long A30CAESeq ;
		private long A1382FsuEmpCodigo ;
		private long A523FxaCodigo ;
		private long AV70FxaCodigo ;
		private long A173CerSequencial ;
		private long A1543TarQtdExecucao ;
		private long A859TarEmpCodigo ;
		private string scmdbuf ;
		private string A156EmpRuc ;
		private string AV16EmpRUC ;
		private string A469CAERuc ;
		private string GXt_char3 ;
		private string AV106Pgmname ;
		private DateTime AV40Now ;
		private DateTime GXt_dtime1 ;
		private DateTime A1146CFEDatProcesamiento ;
		private DateTime A984CerFchVencimiento ;
		private DateTime AV76CerFchVencimiento ;
		private DateTime A479CAEDtaEnvMailLimite ;
		private DateTime A152CAEDtaAutorizacao ;
		private DateTime A153CAEDtaVencimento ;
		private DateTime AV64CAEDtaVencimento ;
		private DateTime AV69CAEDtaEnvMailLimite ;
		private bool n1546ParIntCBD ;
		/// <summary>
		/// Every exit check after a subroutine call reads this flag. A true value makes the caller
		/// clean up and return.
		/// </summary>
		private bool returnInSub ;
		private bool n964EmpFrmRetXMLEE ;
		private bool n965EmpDirXML ;
		private bool n864EmpBase64PDF ;
		private bool n1199EmpEmiInfAdicional ;
		private bool n1146CFEDatProcesamiento ;
		private bool n479CAEDtaEnvMailLimite ;
		private bool n1387CAEQtdNroDisponiveis ;
		private bool n1388EmpCAEQtdNroDisponiveis ;
		private bool AV71isEnviarEmail ;
		private bool n984CerFchVencimiento ;
		private bool n985CerDiaNotLimite ;
		private bool n1543TarQtdExecucao ;
		private bool n1544TarQtdLote ;
		private string AV10CFESerie ;
		private string A1546ParIntCBD ;
		/// <summary>
		/// Copy of the first parameter row's CBD flag. "S" turns on the S121 import in S161 and the
		/// pcbd002 calls in S131.
		/// </summary>
		private string AV50ParIntCBD ;
		private string A387EmpFormaEnvio ;
		private string A964EmpFrmRetXMLEE ;
		private string A965EmpDirXML ;
		private string A864EmpBase64PDF ;
		private string A1199EmpEmiInfAdicional ;
		private string OV27EmpBase64PDF ;
		private string AV27EmpBase64PDF ;
		private string AV15EmpFormaEnvio ;
		private string AV25EmpFrmRetXMLEE ;
		private string AV26EmpDirXML ;
		private string AV39EmpEmiInfAdicional ;
		/// <summary>
		/// Task status for the current company. It defaults to "A" and is set by S111. "A" allows
		/// processing in all-company mode, and "I" stops the single-company and direct paths.
		/// </summary>
		private string AV45EmpTarStatus ;
		private string A2EmpNomComercial ;
		private string A27CFESerie ;
		private string AV28ErrorDsc ;
		private string A154CAEPadrao ;
		private string AV19SDTEnvioCFE_CFEItem_gxTpr_Iddoc_gxTpr_Caeapodo ;
		private string A525FxaApelido ;
		private string A702CFEImportarCBD ;
		private IGxDataStore dsDefault ;
		private IDataStoreProvider pr_default ;
		private string[] P00772_A1546ParIntCBD ;
		private bool[] P00772_n1546ParIntCBD ;
		private long[] P00772_A224ParCodigo ;
		private long[] P00773_A1EmpCodigo ;
		private string[] P00773_A387EmpFormaEnvio ;
		private string[] P00773_A156EmpRuc ;
		private string[] P00773_A964EmpFrmRetXMLEE ;
		private bool[] P00773_n964EmpFrmRetXMLEE ;
		private string[] P00773_A965EmpDirXML ;
		private bool[] P00773_n965EmpDirXML ;
		private string[] P00773_A864EmpBase64PDF ;
		private bool[] P00773_n864EmpBase64PDF ;
		private string[] P00773_A1199EmpEmiInfAdicional ;
		private bool[] P00773_n1199EmpEmiInfAdicional ;
		private long[] P00774_A1EmpCodigo ;
		private string[] P00774_A387EmpFormaEnvio ;
		private string[] P00774_A156EmpRuc ;
		private string[] P00774_A964EmpFrmRetXMLEE ;
		private bool[] P00774_n964EmpFrmRetXMLEE ;
		private string[] P00774_A965EmpDirXML ;
		private bool[] P00774_n965EmpDirXML ;
		private string[] P00774_A864EmpBase64PDF ;
		private bool[] P00774_n864EmpBase64PDF ;
		private string[] P00774_A1199EmpEmiInfAdicional ;
		private bool[] P00774_n1199EmpEmiInfAdicional ;
		private long[] P00775_A1EmpCodigo ;
		private string[] P00775_A2EmpNomComercial ;
		private string[] P00775_A387EmpFormaEnvio ;
		private string[] P00775_A156EmpRuc ;
		private string[] P00775_A964EmpFrmRetXMLEE ;
		private bool[] P00775_n964EmpFrmRetXMLEE ;
		private string[] P00775_A965EmpDirXML ;
		private bool[] P00775_n965EmpDirXML ;
		private string[] P00775_A864EmpBase64PDF ;
		private bool[] P00775_n864EmpBase64PDF ;
		private short[] P00776_A29CFEStatus ;
		private int[] P00776_A28CFENumero ;
		private string[] P00776_A27CFESerie ;
		private short[] P00776_A26CFEtipo ;
		private long[] P00776_A1EmpCodigo ;
		private DateTime[] P00776_A1146CFEDatProcesamiento ;
		private bool[] P00776_n1146CFEDatProcesamiento ;
		private long[] P00777_A30CAESeq ;
		private DateTime[] P00777_A479CAEDtaEnvMailLimite ;
		private bool[] P00777_n479CAEDtaEnvMailLimite ;
		private int[] P00777_A1387CAEQtdNroDisponiveis ;
		private bool[] P00777_n1387CAEQtdNroDisponiveis ;
		private DateTime[] P00777_A152CAEDtaAutorizacao ;
		private DateTime[] P00777_A153CAEDtaVencimento ;
		private string[] P00777_A154CAEPadrao ;
		private short[] P00777_A155CAETipoCFE ;
		private string[] P00777_A469CAERuc ;
		private long[] P00778_A30CAESeq ;
		private int[] P00778_A501EmpCAENroFim ;
		private int[] P00778_A500EmpCAENroIni ;
		private string[] P00778_A525FxaApelido ;
		private long[] P00778_A1382FsuEmpCodigo ;
		private long[] P00778_A523FxaCodigo ;
		private int[] P00778_A1388EmpCAEQtdNroDisponiveis ;
		private bool[] P00778_n1388EmpCAEQtdNroDisponiveis ;
		private long[] P00779_A173CerSequencial ;
		private DateTime[] P00779_A984CerFchVencimiento ;
		private bool[] P00779_n984CerFchVencimiento ;
		private short[] P00779_A985CerDiaNotLimite ;
		private bool[] P00779_n985CerDiaNotLimite ;
		private string[] P00779_A156EmpRuc ;
		private long[] P007710_A173CerSequencial ;
		private short[] P007710_A985CerDiaNotLimite ;
		private bool[] P007710_n985CerDiaNotLimite ;
		private string[] P007710_A156EmpRuc ;
		private string[] P007713_A702CFEImportarCBD ;
		private long[] P007713_A1EmpCodigo ;
		private short[] P007713_A26CFEtipo ;
		private string[] P007713_A27CFESerie ;
		private int[] P007713_A28CFENumero ;
		private DateTime[] P007713_A1146CFEDatProcesamiento ;
		private bool[] P007713_n1146CFEDatProcesamiento ;
		private int[] P007714_A28CFENumero ;
		private string[] P007714_A27CFESerie ;
		private short[] P007714_A26CFEtipo ;
		private long[] P007714_A1EmpCodigo ;
		private DateTime[] P007714_A1146CFEDatProcesamiento ;
		private bool[] P007714_n1146CFEDatProcesamiento ;
		private short[] P007717_A860TarTipo ;
		private long[] P007717_A1543TarQtdExecucao ;
		private bool[] P007717_n1543TarQtdExecucao ;
		private short[] P007717_A1544TarQtdLote ;
		private bool[] P007717_n1544TarQtdLote ;
		private long[] P007717_A859TarEmpCodigo ;
		private short[] P007718_A860TarTipo ;
		private long[] P007718_A1543TarQtdExecucao ;
		private bool[] P007718_n1543TarQtdExecucao ;
		private short[] P007718_A1544TarQtdLote ;
		private bool[] P007718_n1544TarQtdLote ;
		private long[] P007718_A859TarEmpCodigo ;
		private SdtSDTEnvioCFERetorno aP6_SDTEnvioCFERetorno ;
		private GXBaseCollection<SdtSDTCFE_Lote_LoteItem> AV38SDTCFE_Lote ;
		private GXBaseCollection<SdtSDTCFEErroDGICollection_SDTCFEErroDGICollectionItem> AV46SDTCFEErroDGICollection ;
		private GXBaseCollection<SdtSDTListaCFEs_CFE> AV61SDTListaCFEs ;
		private GXBaseCollection<SdtSDTListaCFEs_CFE> GXt_objcol_SdtSDTListaCFEs_CFE4 ;
		private SdtSDTEnvioCFE AV12pSDTEnvioCFE ;
		/// <summary>
		/// Send structure handed to pcfe038 in S131. On the direct path it is the caller's request
		/// object; in batch mode pcfe138 fills it with one batch per round.
		/// </summary>
		private SdtSDTEnvioCFE AV18auxSDTEnvioCFE ;
		/// <summary>
		/// Holds the items rejected by the pcfe081 check on the direct path. It is used after the
		/// item loop to take those items out of AV18auxSDTEnvioCFE.
		/// </summary>
		private SdtSDTEnvioCFE AV36SDTEnvioCFE_Remover ;
		private SdtSDTEnvioCFE_CFEItem AV19SDTEnvioCFE_CFEItem ;
		/// <summary>
		/// Reply returned to the caller. S131 appends to it, S141 and pcfe015 write errors into it,
		/// and executePrivate sets its line count at the end.
		/// </summary>
		private SdtSDTEnvioCFERetorno AV22SDTEnvioCFERetorno ;
		private SdtSDTEnvioCFERetorno AV57AuxSDTEnvioCFERetorno ;
		private SdtSDTEnvioCFERetorno_CFE AV23SDTEnvioCFERetorno_CFE ;
		private SdtSDTCBD001 AV20SDTCBD001 ;
		private SdtSDTCBD001_CBDItem AV21SDTCBD001_Item ;
	}

}
