/*
 * Builds one branch-data payload for each company row found for a migration sequence and sends
 * each payload on, saving after every accepted send the company code it covered so that a later
 * run can resume from it. execute and executeUdp run the work on the caller's thread, while
 * executeSubmit queues a fresh instance on the thread pool. executePrivate walks the company
 * cursor and fills the shared AV15SDTMigracionDatosSucursal payload from nested lookups. S111
 * serializes that payload to XML, hands it to pmig038 and, on success, stores the last-sent code
 * and commits. Each row first sends the previous row's payload, and the last payload is sent after
 * the loop.
 */
using System;
using System.Threading;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Procedure;
using GeneXus.Reorg;
using GeneXus.Utils;

namespace GeneXus.Programs
{
	/// <summary>
	/// A procedure with one job per instance: call initialize once, then executePrivate, which ends
	/// in cleanup. The fields hold the state of one run and are shared between executePrivate and
	/// S111.
	/// </summary>
	public class pmig039 : GXProcedure
	{
		/// <summary>
		/// Used when the procedure runs on its own. It builds a private context, loads the data
		/// stores and sets IsMain, so cleanup will also close this context's connections.
		/// </summary>
		public pmig039( )
		{
			context = new GxContext( ) ;
			DataStoreUtil.LoadDataStores( context);
			dsDefault = context.GetDataStore("Default");
			IsMain = true;
			context.SetDefaultTheme("Blank");
		}

		/// <summary>
		/// Used when another program calls in with its context. IsMain stays false, so cleanup
		/// commits but leaves the caller's connections open for the caller to manage.
		/// </summary>
		public pmig039( IGxContext context )
		{
			this.context = context;
			IsMain = false;
			this.dsDefault = context.GetDataStore("Default");
		}

		public void release( )
		{
		}

		/// <summary>
		/// Synchronous entry point. aP1_MigDatUltimoRegEnviado is the code saved by an earlier run,
		/// or blank to start fresh. Both outputs are reset to false before the run, so a run that
		/// finds no company row returns isNotEmpty false. If a send fails partway, isSucesso comes
		/// back false and the work already committed stays in place.
		/// </summary>
		public void execute( long aP0_MigSec ,
							 string aP1_MigDatUltimoRegEnviado ,
							 out bool aP2_isSucesso ,
							 out bool aP3_isNotEmpty )
		{
			this.AV14MigSec = aP0_MigSec;
			this.AV21MigDatUltimoRegEnviado = aP1_MigDatUltimoRegEnviado;
			this.AV12isSucesso = false ;
			this.AV23isNotEmpty = false ;
			// initialize must come before executePrivate because it allocates the cursor buffers
			// and the data store provider that executePrivate reads through.
			initialize();
			executePrivate();
			aP2_isSucesso=this.AV12isSucesso;
			aP3_isNotEmpty=this.AV23isNotEmpty;
		}

		/// <summary>
		/// Same run as execute, with isNotEmpty as the return value. The fourth out argument lands
		/// in the aP3_isNotEmpty field, and AV23isNotEmpty carries the same value back.
		/// </summary>
		public bool executeUdp( long aP0_MigSec ,
								string aP1_MigDatUltimoRegEnviado ,
								out bool aP2_isSucesso )
		{
			execute(aP0_MigSec, aP1_MigDatUltimoRegEnviado, out aP2_isSucesso, out aP3_isNotEmpty);
			return AV23isNotEmpty ;
		}

		/// <summary>
		/// Runs the work on a thread-pool thread, using a new instance whose context takes its
		/// settings from this one through SetSubmitInitialConfig. The inputs are copied into that
		/// instance before it is initialized, because the worker reads only its own fields.
		/// </summary>
		public void executeSubmit( long aP0_MigSec ,
								   string aP1_MigDatUltimoRegEnviado ,
								   out bool aP2_isSucesso ,
								   out bool aP3_isNotEmpty )
		{
			pmig039 objpmig039;
			objpmig039 = new pmig039();
			objpmig039.AV14MigSec = aP0_MigSec;
			objpmig039.AV21MigDatUltimoRegEnviado = aP1_MigDatUltimoRegEnviado;
			objpmig039.AV12isSucesso = false ;
			objpmig039.AV23isNotEmpty = false ;
			objpmig039.context.SetSubmitInitialConfig(context);
			objpmig039.initialize();
			// PropagateCulture wraps the callback so the worker runs under the caller's culture
			// settings, and the new instance is passed as the state object that
			// executePrivateCatch casts back.
			ThreadPool.QueueUserWorkItem( PropagateCulture(new WaitCallback( executePrivateCatch )),objpmig039);
			// These out values come from this instance's fields, not from the queued instance, so
			// they do not reflect the background run's result.
			aP2_isSucesso=this.AV12isSucesso;
			aP3_isNotEmpty=this.AV23isNotEmpty;
		}

		/// <summary>
		/// Thread-pool entry for executeSubmit. It runs the queued instance and, on any exception,
		/// writes it to the event log before rethrowing, so the failure is recorded even though no
		/// caller waits on this thread.
		/// </summary>
		void executePrivateCatch( object stateInfo )
		{
			try
			{
				((pmig039)stateInfo).executePrivate();
			}
			catch ( Exception e )
			{
				GXUtil.SaveToEventLog("Upgrades for Versão 1.70.0.0 -", e);
				throw;
			}
		}

		/// <summary>
		/// Main loop. Cursor 0 yields the companies for this migration sequence. For each row, the
		/// payload built on the previous row is sent first, and then a new payload is built from
		/// cursors 1 to 8. For rows with in-house codes 5 and 8: row 5 sends nothing yet and builds
		/// payload 5; row 8 sends payload 5, saves "5" and builds payload 8; after the loop,
		/// payload 8 goes out as the last batch and "8" is saved.
		/// </summary>
		void executePrivate( )
		{
			// A blank or all-space resume string leaves AV9EmpCodigo at its current value.
			// Otherwise it is parsed as a number with "." as the decimal separator, which reads
			// back the plain integer text S111 stores, such as "1234".
			if ( !String.IsNullOrEmpty(StringUtil.RTrim( AV21MigDatUltimoRegEnviado)) )
			{
				AV9EmpCodigo = (long)(NumberUtil.Val( AV21MigDatUltimoRegEnviado, "."));
			}
			// This payload is fresh before the first row, so the S111 call on the first row finds
			// no company code copied in by any row.
			AV15SDTMigracionDatosSucursal = new SdtSDTMigracionDatosSucursal(context);
			/* Using cursor P013H2 */
			pr_default.dynParam(0, new Object[]{ new Object[]{
														AV9EmpCodigo ,
														A1886MigEmpCodigoInHouse ,
														AV14MigSec ,
														A1879MigSec } ,
														new int[]{
														4, 4, 4, 4
														}
			} ) ;
			// Cursor 0 takes the migration sequence and the resume code as parameters. dynParam
			// above supplies the same values, plus the current row's columns, to the dynamic form
			// of the statement.
			pr_default.execute(0, new Object[] {AV14MigSec, AV9EmpCodigo});
			// Each nested loop runs until getStatus returns 101 for its cursor. Only this outer
			// loop and the branch-code loop advance with readNext; the others break after their
			// first row.
			while ( (pr_default.getStatus(0) != 101) )
			{
				A1886MigEmpCodigoInHouse = P013H2_A1886MigEmpCodigoInHouse[0];
				A1879MigSec = P013H2_A1879MigSec[0];
				// The payload about to be sent belongs to the previous company and is never the
				// last batch, so the flag is cleared before S111 serializes it.
				AV15SDTMigracionDatosSucursal.gxTpr_Isultimolote = false;
				// Sends the previous company's payload while AV9EmpCodigo still holds that
				// company's code, so the code S111 saves matches what was sent. Moving the
				// assignment below ahead of this call would save the wrong code.
				S111 ();
				// S111 sets returnInSub when pmig038 reports failure. The company cursor is
				// closed, cleanup commits and releases, and the run stops with isSucesso false;
				// later companies are not read.
				if (returnInSub) 
				{
					pr_default.close(0);
					cleanup();
					if (true) return;
				}
				// From here on AV9EmpCodigo names the company whose payload is being built, and
				// S111 saves it on the next send.
				AV9EmpCodigo = A1886MigEmpCodigoInHouse;
				/* Using cursor P013H3 */
				pr_default.execute(1, new Object[] {AV9EmpCodigo});
				// Cursor 1 reads the company's own record, including logo ids, printing settings
				// and personalization, by the in-house code. Only the first row is used: the loop
				// ends in break.
				while ( (pr_default.getStatus(1) != 101) )
				{
					// Each value is copied from slot 0 of a one-element buffer that the data store
					// provider fills for the current row. The n-prefixed flags mark database nulls
					// and are passed back into later cursors where needed.
					A1050EmpRepImpLogo = P013H3_A1050EmpRepImpLogo[0];
					n1050EmpRepImpLogo = P013H3_n1050EmpRepImpLogo[0];
					A1010EmpWebLogo = P013H3_A1010EmpWebLogo[0];
					n1010EmpWebLogo = P013H3_n1010EmpWebLogo[0];
					A271EmpLogo = P013H3_A271EmpLogo[0];
					n271EmpLogo = P013H3_n271EmpLogo[0];
					A196RepNome = P013H3_A196RepNome[0];
					n196RepNome = P013H3_n196RepNome[0];
					A341RepExtArquivo = P013H3_A341RepExtArquivo[0];
					n341RepExtArquivo = P013H3_n341RepExtArquivo[0];
					A1536ReqArqTipo = P013H3_A1536ReqArqTipo[0];
					n1536ReqArqTipo = P013H3_n1536ReqArqTipo[0];
					A1535ReqArqBase64 = P013H3_A1535ReqArqBase64[0];
					n1535ReqArqBase64 = P013H3_n1535ReqArqBase64[0];
					A1EmpCodigo = P013H3_A1EmpCodigo[0];
					A156EmpRuc = P013H3_A156EmpRuc[0];
					A2EmpNomComercial = P013H3_A2EmpNomComercial[0];
					A563EmpNomSucursal = P013H3_A563EmpNomSucursal[0];
					A160EmpEmailResponsavel = P013H3_A160EmpEmailResponsavel[0];
					n160EmpEmailResponsavel = P013H3_n160EmpEmailResponsavel[0];
					A1269EmpSucEmlImpressao = P013H3_A1269EmpSucEmlImpressao[0];
					n1269EmpSucEmlImpressao = P013H3_n1269EmpSucEmlImpressao[0];
					A560EmpTelefone = P013H3_A560EmpTelefone[0];
					n560EmpTelefone = P013H3_n560EmpTelefone[0];
					A561EmpTelefone2 = P013H3_A561EmpTelefone2[0];
					n561EmpTelefone2 = P013H3_n561EmpTelefone2[0];
					A564EmpCidade = P013H3_A564EmpCidade[0];
					A565EmpDepartamento = P013H3_A565EmpDepartamento[0];
					A566EmpDomFiscal = P013H3_A566EmpDomFiscal[0];
					A1199EmpEmiInfAdicional = P013H3_A1199EmpEmiInfAdicional[0];
					n1199EmpEmiInfAdicional = P013H3_n1199EmpEmiInfAdicional[0];
					A158EmpLimiteCAE = P013H3_A158EmpLimiteCAE[0];
					n158EmpLimiteCAE = P013H3_n158EmpLimiteCAE[0];
					A507EmpChaveAcesso = P013H3_A507EmpChaveAcesso[0];
					A1285EmpSucStatus = P013H3_A1285EmpSucStatus[0];
					A272EmpLogoTipo = P013H3_A272EmpLogoTipo[0];
					n272EmpLogoTipo = P013H3_n272EmpLogoTipo[0];
					A1011EmpWebLogoTipo = P013H3_A1011EmpWebLogoTipo[0];
					n1011EmpWebLogoTipo = P013H3_n1011EmpWebLogoTipo[0];
					A1051EmpRepImpLogoTipo = P013H3_A1051EmpRepImpLogoTipo[0];
					n1051EmpRepImpLogoTipo = P013H3_n1051EmpRepImpLogoTipo[0];
					A865EmpBase64QRCode = P013H3_A865EmpBase64QRCode[0];
					n865EmpBase64QRCode = P013H3_n865EmpBase64QRCode[0];
					A864EmpBase64PDF = P013H3_A864EmpBase64PDF[0];
					n864EmpBase64PDF = P013H3_n864EmpBase64PDF[0];
					A964EmpFrmRetXMLEE = P013H3_A964EmpFrmRetXMLEE[0];
					n964EmpFrmRetXMLEE = P013H3_n964EmpFrmRetXMLEE[0];
					A1129EmpCFEDatosAvanzados = P013H3_A1129EmpCFEDatosAvanzados[0];
					A1407EmpIntXMLAdenda = P013H3_A1407EmpIntXMLAdenda[0];
					A1205EmpImpParceiro = P013H3_A1205EmpImpParceiro[0];
					A1206EmpImpParSoftware = P013H3_A1206EmpImpParSoftware[0];
					n1206EmpImpParSoftware = P013H3_n1206EmpImpParSoftware[0];
					A1208EmpImpEmail = P013H3_A1208EmpImpEmail[0];
					n1208EmpImpEmail = P013H3_n1208EmpImpEmail[0];
					A1207EmpImpSitio = P013H3_A1207EmpImpSitio[0];
					n1207EmpImpSitio = P013H3_n1207EmpImpSitio[0];
					A1449EmpImpCotacao = P013H3_A1449EmpImpCotacao[0];
					n1449EmpImpCotacao = P013H3_n1449EmpImpCotacao[0];
					A1617EmpImpMedPagamento = P013H3_A1617EmpImpMedPagamento[0];
					n1617EmpImpMedPagamento = P013H3_n1617EmpImpMedPagamento[0];
					A1626EmpImpDestacarAdenda = P013H3_A1626EmpImpDestacarAdenda[0];
					n1626EmpImpDestacarAdenda = P013H3_n1626EmpImpDestacarAdenda[0];
					A1550EmpImpFonte = P013H3_A1550EmpImpFonte[0];
					n1550EmpImpFonte = P013H3_n1550EmpImpFonte[0];
					A1172EmpImpColCodigo = P013H3_A1172EmpImpColCodigo[0];
					A1173EmpImpIndFaturacao = P013H3_A1173EmpImpIndFaturacao[0];
					A1450EmpImpMontoTotal = P013H3_A1450EmpImpMontoTotal[0];
					n1450EmpImpMontoTotal = P013H3_n1450EmpImpMontoTotal[0];
					A1548EmpImpDesRecItens = P013H3_A1548EmpImpDesRecItens[0];
					A1437EmpImpDadosEmissor = P013H3_A1437EmpImpDadosEmissor[0];
					A1618EmpImpSubTotTopoHoja = P013H3_A1618EmpImpSubTotTopoHoja[0];
					n1618EmpImpSubTotTopoHoja = P013H3_n1618EmpImpSubTotTopoHoja[0];
					A1619EmpImpDescRecAcimaNetoHoja = P013H3_A1619EmpImpDescRecAcimaNetoHoja[0];
					n1619EmpImpDescRecAcimaNetoHoja = P013H3_n1619EmpImpDescRecAcimaNetoHoja[0];
					A1694EmpImpDadosEmissorA5 = P013H3_A1694EmpImpDadosEmissorA5[0];
					A1638EmpImpMontoTotalA5 = P013H3_A1638EmpImpMontoTotalA5[0];
					A1639EmpImpSubTotTopoA5 = P013H3_A1639EmpImpSubTotTopoA5[0];
					A1640EmpImpDescRecAcimaNetoA5 = P013H3_A1640EmpImpDescRecAcimaNetoA5[0];
					A1631EmpImpAdendaAbajoTot = P013H3_A1631EmpImpAdendaAbajoTot[0];
					A1620EmpImpSubTotTopoRollo110 = P013H3_A1620EmpImpSubTotTopoRollo110[0];
					n1620EmpImpSubTotTopoRollo110 = P013H3_n1620EmpImpSubTotTopoRollo110[0];
					A1621EmpImpDescRecAcimaNetoRollo110 = P013H3_A1621EmpImpDescRecAcimaNetoRollo110[0];
					n1621EmpImpDescRecAcimaNetoRollo110 = P013H3_n1621EmpImpDescRecAcimaNetoRollo110[0];
					A1557EmpImpPercIVARollo = P013H3_A1557EmpImpPercIVARollo[0];
					n1557EmpImpPercIVARollo = P013H3_n1557EmpImpPercIVARollo[0];
					A1653EmpPersonalizacionAdenda = P013H3_A1653EmpPersonalizacionAdenda[0];
					n1653EmpPersonalizacionAdenda = P013H3_n1653EmpPersonalizacionAdenda[0];
					A1654EmpPersonalizacionIDCompra = P013H3_A1654EmpPersonalizacionIDCompra[0];
					n1654EmpPersonalizacionIDCompra = P013H3_n1654EmpPersonalizacionIDCompra[0];
					A1840EmpPersoTpoOperacion = P013H3_A1840EmpPersoTpoOperacion[0];
					n1840EmpPersoTpoOperacion = P013H3_n1840EmpPersoTpoOperacion[0];
					A1841EmpPersoMntBruto = P013H3_A1841EmpPersoMntBruto[0];
					n1841EmpPersoMntBruto = P013H3_n1841EmpPersoMntBruto[0];
					A195RepArquivo = P013H3_A195RepArquivo[0];
					n195RepArquivo = P013H3_n195RepArquivo[0];
					A196RepNome = P013H3_A196RepNome[0];
					n196RepNome = P013H3_n196RepNome[0];
					A341RepExtArquivo = P013H3_A341RepExtArquivo[0];
					n341RepExtArquivo = P013H3_n341RepExtArquivo[0];
					A1536ReqArqTipo = P013H3_A1536ReqArqTipo[0];
					n1536ReqArqTipo = P013H3_n1536ReqArqTipo[0];
					A1535ReqArqBase64 = P013H3_A1535ReqArqBase64[0];
					n1535ReqArqBase64 = P013H3_n1535ReqArqBase64[0];
					A195RepArquivo = P013H3_A195RepArquivo[0];
					n195RepArquivo = P013H3_n195RepArquivo[0];
					// Set as soon as one company record is found, so the caller can tell an empty
					// run from a run that sent data.
					AV23isNotEmpty = true;
					// Replaces the payload the previous row just sent, so no branch codes, logos
					// or license data from another company carry over.
					AV15SDTMigracionDatosSucursal = new SdtSDTMigracionDatosSucursal(context);
					AV15SDTMigracionDatosSucursal.gxTpr_Datossucursal.gxTpr_Empcodigo = A1EmpCodigo;
					AV15SDTMigracionDatosSucursal.gxTpr_Datossucursal.gxTpr_Empruc = A156EmpRuc;
					AV15SDTMigracionDatosSucursal.gxTpr_Datossucursal.gxTpr_Empnomcomercial = A2EmpNomComercial;
					AV15SDTMigracionDatosSucursal.gxTpr_Datossucursal.gxTpr_Empnomsucursal = A563EmpNomSucursal;
					AV15SDTMigracionDatosSucursal.gxTpr_Datossucursal.gxTpr_Empemailresponsavel = A160EmpEmailResponsavel;
					AV15SDTMigracionDatosSucursal.gxTpr_Datossucursal.gxTpr_Empsucemlimpressao = A1269EmpSucEmlImpressao;
					AV15SDTMigracionDatosSucursal.gxTpr_Datossucursal.gxTpr_Emptelefone = A560EmpTelefone;
					AV15SDTMigracionDatosSucursal.gxTpr_Datossucursal.gxTpr_Emptelefone2 = A561EmpTelefone2;
					AV15SDTMigracionDatosSucursal.gxTpr_Datossucursal.gxTpr_Empcidade = A564EmpCidade;
					AV15SDTMigracionDatosSucursal.gxTpr_Datossucursal.gxTpr_Empdepartamento = A565EmpDepartamento;
					AV15SDTMigracionDatosSucursal.gxTpr_Datossucursal.gxTpr_Empdomfiscal = A566EmpDomFiscal;
					AV15SDTMigracionDatosSucursal.gxTpr_Datossucursal.gxTpr_Empemiinfadicional = A1199EmpEmiInfAdicional;
					AV15SDTMigracionDatosSucursal.gxTpr_Datossucursal.gxTpr_Emplimitecae = A158EmpLimiteCAE;
					AV15SDTMigracionDatosSucursal.gxTpr_Datossucursal.gxTpr_Empchaveacesso = A507EmpChaveAcesso;
					AV15SDTMigracionDatosSucursal.gxTpr_Datossucursal.gxTpr_Empsucstatus = A1285EmpSucStatus;
					/* Using cursor P013H4 */
					pr_default.execute(2, new Object[] {A1EmpCodigo});
					// Cursor 2 lists the branch codes and their effective dates for this company.
					// Unlike the lookups below, it reads every row, and each row becomes a new
					// item in the CodigosSucursal collection.
					while ( (pr_default.getStatus(2) != 101) )
					{
						A1EmpCodigo = P013H4_A1EmpCodigo[0];
						A1687EmpSucCodDGI = P013H4_A1687EmpSucCodDGI[0];
						A1688EmpSucFechaVigencia = P013H4_A1688EmpSucFechaVigencia[0];
						n1688EmpSucFechaVigencia = P013H4_n1688EmpSucFechaVigencia[0];
						A1691EmpSucSequencial = P013H4_A1691EmpSucSequencial[0];
						// A new item is made for each row, so the collection gets distinct objects
						// rather than one object overwritten each time.
						AV16SDTMigracionDatosSucursal_CodigosSucursal = new SdtSDTMigracionDatosSucursal_DatosSucursal_CodigosSucursalItem(context);
						AV16SDTMigracionDatosSucursal_CodigosSucursal.gxTpr_Empsuccoddgi = A1687EmpSucCodDGI;
						AV16SDTMigracionDatosSucursal_CodigosSucursal.gxTpr_Empsucfechavigencia = A1688EmpSucFechaVigencia;
						AV15SDTMigracionDatosSucursal.gxTpr_Datossucursal.gxTpr_Codigossucursal.Add(AV16SDTMigracionDatosSucursal_CodigosSucursal, 0);
						pr_default.readNext(2);
					}
					// The logo kinds are copied before the base64 lookups below; those lookups
					// only fill the matching base64 fields.
					pr_default.close(2);
					AV15SDTMigracionDatosSucursal.gxTpr_Datossucursal.gxTpr_Logotipos.gxTpr_Emplogotipo = A272EmpLogoTipo;
					AV15SDTMigracionDatosSucursal.gxTpr_Datossucursal.gxTpr_Logotipos.gxTpr_Empweblogotipo = A1011EmpWebLogoTipo;
					AV15SDTMigracionDatosSucursal.gxTpr_Datossucursal.gxTpr_Logotipos.gxTpr_Emprepimplogotipo = A1051EmpRepImpLogoTipo;
					/* Using cursor P013H5 */
					pr_default.execute(3, new Object[] {n271EmpLogo, A271EmpLogo});
					while ( (pr_default.getStatus(3) != 101) )
					{
						A193RepCodigo = P013H5_A193RepCodigo[0];
						A194RepTipo = P013H5_A194RepTipo[0];
						// A1536ReqArqTipo and A1535ReqArqBase64 come from the company row read by
						// cursor 1, not from this lookup, which only gives A193RepCodigo and
						// A194RepTipo. When the type is 1, the stored base64 text is used as it
						// is.
						if ( A1536ReqArqTipo == 1 )
						{
							AV15SDTMigracionDatosSucursal.gxTpr_Datossucursal.gxTpr_Logotipos.gxTpr_Emplogobase64 = A1535ReqArqBase64;
						}
						else
						{
							// Otherwise pnuc098 is given the file value A195RepArquivo and the
							// current base64 field by ref, and whatever it leaves in the second
							// ref argument is stored back. GXt_char1 and GXt_vchar2 are only
							// scratch holders for these ref calls.
							GXt_char1 = "";
							GXt_vchar2 = AV15SDTMigracionDatosSucursal.gxTpr_Datossucursal.gxTpr_Logotipos.gxTpr_Emplogobase64;
							new pnuc098(context ).execute(  A195RepArquivo, ref  GXt_char1, ref  GXt_vchar2) ;
							AV15SDTMigracionDatosSucursal.gxTpr_Datossucursal.gxTpr_Logotipos.gxTpr_Emplogobase64 = GXt_vchar2;
						}
						/* Exiting from a For First loop. */
						if (true) break;
					}
					// Each lookup cursor is closed right after its first row so the same cursor
					// number can run again for the next company.
					pr_default.close(3);
					/* Using cursor P013H6 */
					pr_default.execute(4, new Object[] {n1010EmpWebLogo, A1010EmpWebLogo});
					while ( (pr_default.getStatus(4) != 101) )
					{
						A193RepCodigo = P013H6_A193RepCodigo[0];
						A194RepTipo = P013H6_A194RepTipo[0];
						if ( A1536ReqArqTipo == 1 )
						{
							AV15SDTMigracionDatosSucursal.gxTpr_Datossucursal.gxTpr_Logotipos.gxTpr_Empweblogobase64 = A1535ReqArqBase64;
						}
						else
						{
							GXt_vchar2 = "";
							GXt_char1 = AV15SDTMigracionDatosSucursal.gxTpr_Datossucursal.gxTpr_Logotipos.gxTpr_Empweblogobase64;
							new pnuc098(context ).execute(  A195RepArquivo, ref  GXt_vchar2, ref  GXt_char1) ;
							AV15SDTMigracionDatosSucursal.gxTpr_Datossucursal.gxTpr_Logotipos.gxTpr_Empweblogobase64 = GXt_char1;
						}
						/* Exiting from a For First loop. */
						if (true) break;
					}
					pr_default.close(4);
					/* Using cursor P013H7 */
					pr_default.execute(5, new Object[] {n1050EmpRepImpLogo, A1050EmpRepImpLogo});
					while ( (pr_default.getStatus(5) != 101) )
					{
						A193RepCodigo = P013H7_A193RepCodigo[0];
						A194RepTipo = P013H7_A194RepTipo[0];
						if ( A1536ReqArqTipo == 1 )
						{
							AV15SDTMigracionDatosSucursal.gxTpr_Datossucursal.gxTpr_Logotipos.gxTpr_Emprepimplogobase64 = A1535ReqArqBase64;
						}
						else
						{
							GXt_vchar2 = "";
							GXt_char1 = AV15SDTMigracionDatosSucursal.gxTpr_Datossucursal.gxTpr_Logotipos.gxTpr_Emprepimplogobase64;
							new pnuc098(context ).execute(  A195RepArquivo, ref  GXt_vchar2, ref  GXt_char1) ;
							AV15SDTMigracionDatosSucursal.gxTpr_Datossucursal.gxTpr_Logotipos.gxTpr_Emprepimplogobase64 = GXt_char1;
						}
						/* Exiting from a For First loop. */
						if (true) break;
					}
					pr_default.close(5);
					// The remaining company columns are copied into the nested groups of the
					// payload: integration, print settings split by paper format, and data-entry
					// personalization. None of them needs a further query.
					AV15SDTMigracionDatosSucursal.gxTpr_Datossucursal.gxTpr_Configuraciones.gxTpr_Integracion.gxTpr_Empbase64qrcode = A865EmpBase64QRCode;
					AV15SDTMigracionDatosSucursal.gxTpr_Datossucursal.gxTpr_Configuraciones.gxTpr_Integracion.gxTpr_Empbase64pdf = A864EmpBase64PDF;
					AV15SDTMigracionDatosSucursal.gxTpr_Datossucursal.gxTpr_Configuraciones.gxTpr_Integracion.gxTpr_Empfrmretxmlee = A964EmpFrmRetXMLEE;
					AV15SDTMigracionDatosSucursal.gxTpr_Datossucursal.gxTpr_Configuraciones.gxTpr_Integracion.gxTpr_Empcfedatosavanzados = A1129EmpCFEDatosAvanzados;
					AV15SDTMigracionDatosSucursal.gxTpr_Datossucursal.gxTpr_Configuraciones.gxTpr_Integracion.gxTpr_Empintxmladenda = A1407EmpIntXMLAdenda;
					AV15SDTMigracionDatosSucursal.gxTpr_Datossucursal.gxTpr_Configuraciones.gxTpr_Impresion.gxTpr_General.gxTpr_Empimpparceiro = A1205EmpImpParceiro;
					AV15SDTMigracionDatosSucursal.gxTpr_Datossucursal.gxTpr_Configuraciones.gxTpr_Impresion.gxTpr_General.gxTpr_Empimpparsoftware = A1206EmpImpParSoftware;
					AV15SDTMigracionDatosSucursal.gxTpr_Datossucursal.gxTpr_Configuraciones.gxTpr_Impresion.gxTpr_General.gxTpr_Empimpemail = A1208EmpImpEmail;
					AV15SDTMigracionDatosSucursal.gxTpr_Datossucursal.gxTpr_Configuraciones.gxTpr_Impresion.gxTpr_General.gxTpr_Empimpsitio = A1207EmpImpSitio;
					AV15SDTMigracionDatosSucursal.gxTpr_Datossucursal.gxTpr_Configuraciones.gxTpr_Impresion.gxTpr_General.gxTpr_Empimpcotacao = A1449EmpImpCotacao;
					AV15SDTMigracionDatosSucursal.gxTpr_Datossucursal.gxTpr_Configuraciones.gxTpr_Impresion.gxTpr_General.gxTpr_Empimpmedpagamento = A1617EmpImpMedPagamento;
					AV15SDTMigracionDatosSucursal.gxTpr_Datossucursal.gxTpr_Configuraciones.gxTpr_Impresion.gxTpr_General.gxTpr_Empimpdestacaradenda = A1626EmpImpDestacarAdenda;
					AV15SDTMigracionDatosSucursal.gxTpr_Datossucursal.gxTpr_Configuraciones.gxTpr_Impresion.gxTpr_Hojaa4.gxTpr_Empimpfonte = A1550EmpImpFonte;
					AV15SDTMigracionDatosSucursal.gxTpr_Datossucursal.gxTpr_Configuraciones.gxTpr_Impresion.gxTpr_Hojaa4.gxTpr_Empimpcolcodigo = A1172EmpImpColCodigo;
					AV15SDTMigracionDatosSucursal.gxTpr_Datossucursal.gxTpr_Configuraciones.gxTpr_Impresion.gxTpr_Hojaa4.gxTpr_Empimpindfaturacao = A1173EmpImpIndFaturacao;
					AV15SDTMigracionDatosSucursal.gxTpr_Datossucursal.gxTpr_Configuraciones.gxTpr_Impresion.gxTpr_Hojaa4.gxTpr_Empimpmontototal = A1450EmpImpMontoTotal;
					AV15SDTMigracionDatosSucursal.gxTpr_Datossucursal.gxTpr_Configuraciones.gxTpr_Impresion.gxTpr_Hojaa4.gxTpr_Empimpdesrecitens = A1548EmpImpDesRecItens;
					AV15SDTMigracionDatosSucursal.gxTpr_Datossucursal.gxTpr_Configuraciones.gxTpr_Impresion.gxTpr_Hojaa4.gxTpr_Empimpdadosemissor = A1437EmpImpDadosEmissor;
					AV15SDTMigracionDatosSucursal.gxTpr_Datossucursal.gxTpr_Configuraciones.gxTpr_Impresion.gxTpr_Hojaa4.gxTpr_Empimpsubtottopohoja = A1618EmpImpSubTotTopoHoja;
					AV15SDTMigracionDatosSucursal.gxTpr_Datossucursal.gxTpr_Configuraciones.gxTpr_Impresion.gxTpr_Hojaa4.gxTpr_Empimpdescrecacimanetohoja = A1619EmpImpDescRecAcimaNetoHoja;
					AV15SDTMigracionDatosSucursal.gxTpr_Datossucursal.gxTpr_Configuraciones.gxTpr_Impresion.gxTpr_Hojaa5.gxTpr_Empimpdadosemissora5 = A1694EmpImpDadosEmissorA5;
					AV15SDTMigracionDatosSucursal.gxTpr_Datossucursal.gxTpr_Configuraciones.gxTpr_Impresion.gxTpr_Hojaa5.gxTpr_Empimpmontototala5 = A1638EmpImpMontoTotalA5;
					AV15SDTMigracionDatosSucursal.gxTpr_Datossucursal.gxTpr_Configuraciones.gxTpr_Impresion.gxTpr_Hojaa5.gxTpr_Empimpsubtottopoa5 = A1639EmpImpSubTotTopoA5;
					AV15SDTMigracionDatosSucursal.gxTpr_Datossucursal.gxTpr_Configuraciones.gxTpr_Impresion.gxTpr_Hojaa5.gxTpr_Empimpdescrecacimanetoa5 = A1640EmpImpDescRecAcimaNetoA5;
					AV15SDTMigracionDatosSucursal.gxTpr_Datossucursal.gxTpr_Configuraciones.gxTpr_Impresion.gxTpr_Rollo.gxTpr_Empimpadendaabajotot = A1631EmpImpAdendaAbajoTot;
					AV15SDTMigracionDatosSucursal.gxTpr_Datossucursal.gxTpr_Configuraciones.gxTpr_Impresion.gxTpr_Rollo.gxTpr_Rollo110.gxTpr_Empimpsubtottoporollo110 = A1620EmpImpSubTotTopoRollo110;
					AV15SDTMigracionDatosSucursal.gxTpr_Datossucursal.gxTpr_Configuraciones.gxTpr_Impresion.gxTpr_Rollo.gxTpr_Rollo110.gxTpr_Empimpdescrecacimanetorollo110 = A1621EmpImpDescRecAcimaNetoRollo110;
					AV15SDTMigracionDatosSucursal.gxTpr_Datossucursal.gxTpr_Configuraciones.gxTpr_Impresion.gxTpr_Rollo.gxTpr_Rollo80.gxTpr_Empimppercivarollo = A1557EmpImpPercIVARollo;
					AV15SDTMigracionDatosSucursal.gxTpr_Datossucursal.gxTpr_Personalizaciondigitacion.gxTpr_Emppersonalizacionadenda = A1653EmpPersonalizacionAdenda;
					AV15SDTMigracionDatosSucursal.gxTpr_Datossucursal.gxTpr_Personalizaciondigitacion.gxTpr_Emppersonalizacionidcompra = A1654EmpPersonalizacionIDCompra;
					AV15SDTMigracionDatosSucursal.gxTpr_Datossucursal.gxTpr_Personalizaciondigitacion.gxTpr_Emppersotpooperacion = A1840EmpPersoTpoOperacion;
					AV15SDTMigracionDatosSucursal.gxTpr_Datossucursal.gxTpr_Personalizaciondigitacion.gxTpr_Emppersomntbruto = A1841EmpPersoMntBruto;
					/* Using cursor P013H8 */
					pr_default.execute(6, new Object[] {A1EmpCodigo});
					while ( (pr_default.getStatus(6) != 101) )
					{
						A1EmpCodigo = P013H8_A1EmpCodigo[0];
						A169ProCodigo = P013H8_A169ProCodigo[0];
						A170EmpChvCript = P013H8_A170EmpChvCript[0];
						A451EmpAmbiente = P013H8_A451EmpAmbiente[0];
						A508EmpChaveParceiro = P013H8_A508EmpChaveParceiro[0];
						A1435EmpStatusLicenca = P013H8_A1435EmpStatusLicenca[0];
						A1549EmpDatSolLicenca = P013H8_A1549EmpDatSolLicenca[0];
						n1549EmpDatSolLicenca = P013H8_n1549EmpDatSolLicenca[0];
						A2111EmpDatAtivacaoLic = P013H8_A2111EmpDatAtivacaoLic[0];
						n2111EmpDatAtivacaoLic = P013H8_n2111EmpDatAtivacaoLic[0];
						A2112EmpDatInativacaoLic = P013H8_A2112EmpDatInativacaoLic[0];
						n2112EmpDatInativacaoLic = P013H8_n2112EmpDatInativacaoLic[0];
						AV15SDTMigracionDatosSucursal.gxTpr_Datossucursal.gxTpr_Licencia.gxTpr_Procodigo = A169ProCodigo;
						AV15SDTMigracionDatosSucursal.gxTpr_Datossucursal.gxTpr_Licencia.gxTpr_Empchvcript = A170EmpChvCript;
						AV15SDTMigracionDatosSucursal.gxTpr_Datossucursal.gxTpr_Licencia.gxTpr_Empambiente = A451EmpAmbiente;
						AV15SDTMigracionDatosSucursal.gxTpr_Datossucursal.gxTpr_Licencia.gxTpr_Empchaveparceiro = A508EmpChaveParceiro;
						AV15SDTMigracionDatosSucursal.gxTpr_Datossucursal.gxTpr_Licencia.gxTpr_Empstatuslicenca = A1435EmpStatusLicenca;
						AV15SDTMigracionDatosSucursal.gxTpr_Datossucursal.gxTpr_Licencia.gxTpr_Empdatsollicenca = A1549EmpDatSolLicenca;
						AV15SDTMigracionDatosSucursal.gxTpr_Datossucursal.gxTpr_Licencia.gxTpr_Empdatativacaolic = A2111EmpDatAtivacaoLic;
						AV15SDTMigracionDatosSucursal.gxTpr_Datossucursal.gxTpr_Licencia.gxTpr_Empdatinativacaolic = A2112EmpDatInativacaoLic;
						/* Exiting from a For First loop. */
						if (true) break;
					}
					pr_default.close(6);
					// The reset keeps a previous company's model code from being reused when this
					// company has no history row.
					AV24EmpHistModComercial = 0;
					/* Using cursor P013H9 */
					pr_default.execute(7, new Object[] {A1EmpCodigo});
					// Cursor 7 reads the company's history and keeps only the commercial model
					// code of the first row returned.
					while ( (pr_default.getStatus(7) != 101) )
					{
						A1664EmpHistModComercial = P013H9_A1664EmpHistModComercial[0];
						A1662EmpHistDataHora = P013H9_A1662EmpHistDataHora[0];
						A169ProCodigo = P013H9_A169ProCodigo[0];
						A1658EmpHistSeq = P013H9_A1658EmpHistSeq[0];
						// AV24EmpHistModComercial is reset for each company. If a company has no
						// history row, the lookup below runs with 0.
						AV24EmpHistModComercial = A1664EmpHistModComercial;
						/* Exiting from a For First loop. */
						if (true) break;
					}
					pr_default.close(7);
					/* Using cursor P013H10 */
					pr_default.execute(8, new Object[] {AV24EmpHistModComercial});
					// Cursor 8 looks up the commercial model by that code and copies its acronym
					// into the license data. With no match, Empsiglamodcomercial is left as the
					// new payload has it.
					while ( (pr_default.getStatus(8) != 101) )
					{
						A1568ModComSequencial = P013H10_A1568ModComSequencial[0];
						A1571ModComSigla = P013H10_A1571ModComSigla[0];
						AV15SDTMigracionDatosSucursal.gxTpr_Datossucursal.gxTpr_Licencia.gxTpr_Empsiglamodcomercial = A1571ModComSigla;
						/* Exiting from a For First loop. */
						if (true) break;
					}
					// The last nested cursor is closed before the break, so all eight nested
					// cursors are closed before the company cursor moves on.
					pr_default.close(8);
					/* Exiting from a For First loop. */
					if (true) break;
				}
				// Cursor 1 is closed even when it returned no row; the built payload then stays in
				// AV15SDTMigracionDatosSucursal until the next S111 call sends it.
				pr_default.close(1);
				// Moves to the next company only after the whole payload for the current one is
				// built, since the nested cursors read the current row's values.
				pr_default.readNext(0);
			}
			pr_default.close(0);
			// The payload still held here belongs to the last company processed, so it goes out
			// marked as the final batch.
			AV15SDTMigracionDatosSucursal.gxTpr_Isultimolote = true;
			// If no company row was read, the payload is the one created before the loop and S111
			// sends only if its company code is non-zero.
			S111 ();
			if (returnInSub) 
			{
				cleanup();
				if (true) return;
			}
			// Each path out of executePrivate goes through cleanup, which commits whatever S111
			// has not committed and releases the context.
			cleanup();
		}

		/// <summary>
		/// Sends the current payload when its company code is non-zero. On acceptance it stores
		/// AV9EmpCodigo as the last-sent marker of migration AV14MigSec and commits at once, so
		/// each accepted payload is saved before the next one is built. On rejection it sets
		/// returnInSub, and the caller stops the run.
		/// </summary>
		protected void S111( )
		{
			if ( ! ( 0 == AV15SDTMigracionDatosSucursal.gxTpr_Datossucursal.gxTpr_Empcodigo ) )
			{
				// The payload is serialized under the root name SDTMigracionDatosSucursal. The two
				// boolean arguments are ToXml's options and are not shown here.
				AV8XMLEnvio = AV15SDTMigracionDatosSucursal.ToXml(false, true, "SDTMigracionDatosSucursal", "");
				// Gets the success flag, an error code and an error description back from pmig038.
				// AV12isSucesso becomes the caller's isSucesso output; the error details are only
				// kept in fields.
				new pmig038(context ).execute(  AV14MigSec,  2,  AV8XMLEnvio, out  AV12isSucesso, out  AV10ErrorCode, out  AV11ErrorDsc, out  _) ;
				if ( AV12isSucesso )
				{
					/* Using cursor P013H11 */
					pr_default.execute(9, new Object[] {AV14MigSec});
					while ( (pr_default.getStatus(9) != 101) )
					{
						// GXT13H11 is cleared before the row is read and set to 1 only after the
						// new value is assigned, so the commit below depends on the update having
						// been prepared.
						GXT13H11 = 0;
						A1887MigDatosMigracion = P013H11_A1887MigDatosMigracion[0];
						A1879MigSec = P013H11_A1879MigSec[0];
						A1901MigDatUltimoRegEnviado = P013H11_A1901MigDatUltimoRegEnviado[0];
						n1901MigDatUltimoRegEnviado = P013H11_n1901MigDatUltimoRegEnviado[0];
						// The marker is the company code as text with no decimals, trimmed, in a
						// field 10 wide. For example, 1234 is stored as "1234", which
						// executePrivate can parse back on the next run.
						A1901MigDatUltimoRegEnviado = StringUtil.Trim( StringUtil.Str( (decimal)(AV9EmpCodigo), 10, 0));
						// Clearing the null flag makes the update write the new text instead of a
						// database null.
						n1901MigDatUltimoRegEnviado = false;
						GXT13H11 = 1;
						/* Using cursor P013H12 */
						pr_default.execute(10, new Object[] {n1901MigDatUltimoRegEnviado, A1901MigDatUltimoRegEnviado, A1879MigSec, A1887MigDatosMigracion});
						pr_default.close(10);
						// Marks the migration table as changed in the smart cache, so cached reads
						// of it are not served stale after this update.
						dsDefault.SmartCacheProvider.SetUpdated("TMIG001Datos") ;
						if ( GXT13H11 == 1 )
						{
							// The commit runs for each accepted payload, so a later failure keeps
							// every earlier marker and a rerun starts from the last saved code.
							context.CommitDataStores("pmig039",pr_default);
						}
						/* Exiting from a For First loop. */
						if (true) break;
					}
					pr_default.close(9);
				}
				else
				{
					// Only a rejected send sets this flag. Returning at once skips the marker
					// update, so the saved code still names the last accepted company.
					returnInSub = true;
					if (true) return;
				}
			}
		}

		/// <summary>
		/// Called once at the end of every run, including the early exit after a failed send. It
		/// commits, closes the cursors and closes connections only for a context this instance
		/// owns.
		/// </summary>
		public override void cleanup( )
		{
			// Commits any pending changes before the cursors and connections are released, so work
			// done since S111's last commit is not lost.
			context.CommitDataStores("pmig039",pr_default);
			CloseOpenCursors();
			// Connections belong to this instance only when it built its own context in the
			// parameterless constructor; a shared context stays open for its owner.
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
		/// Sets up every field a run reads: empty strings, MinValue dates and one-element result
		/// buffers. The payload and branch-code item start as fresh objects.
		/// </summary>
		public override void initialize( )
		{
			AV15SDTMigracionDatosSucursal = new SdtSDTMigracionDatosSucursal(context);
			scmdbuf = "";
			// Each cursor column gets a one-element array. The provider writes the current row
			// into slot 0 of each array, and executePrivate and S111 copy from there.
			P013H2_A1886MigEmpCodigoInHouse = new long[1] ;
			P013H2_A1879MigSec = new long[1] ;
			P013H3_A1050EmpRepImpLogo = new long[1] ;
			P013H3_n1050EmpRepImpLogo = new bool[] {false} ;
			P013H3_A1010EmpWebLogo = new long[1] ;
			P013H3_n1010EmpWebLogo = new bool[] {false} ;
			P013H3_A271EmpLogo = new long[1] ;
			P013H3_n271EmpLogo = new bool[] {false} ;
			P013H3_A196RepNome = new string[] {""} ;
			P013H3_n196RepNome = new bool[] {false} ;
			P013H3_A341RepExtArquivo = new string[] {""} ;
			P013H3_n341RepExtArquivo = new bool[] {false} ;
			P013H3_A1536ReqArqTipo = new short[1] ;
			P013H3_n1536ReqArqTipo = new bool[] {false} ;
			P013H3_A1535ReqArqBase64 = new string[] {""} ;
			P013H3_n1535ReqArqBase64 = new bool[] {false} ;
			P013H3_A1EmpCodigo = new long[1] ;
			P013H3_A156EmpRuc = new string[] {""} ;
			P013H3_A2EmpNomComercial = new string[] {""} ;
			P013H3_A563EmpNomSucursal = new string[] {""} ;
			P013H3_A160EmpEmailResponsavel = new string[] {""} ;
			P013H3_n160EmpEmailResponsavel = new bool[] {false} ;
			P013H3_A1269EmpSucEmlImpressao = new string[] {""} ;
			P013H3_n1269EmpSucEmlImpressao = new bool[] {false} ;
			P013H3_A560EmpTelefone = new string[] {""} ;
			P013H3_n560EmpTelefone = new bool[] {false} ;
			P013H3_A561EmpTelefone2 = new string[] {""} ;
			P013H3_n561EmpTelefone2 = new bool[] {false} ;
			P013H3_A564EmpCidade = new string[] {""} ;
			P013H3_A565EmpDepartamento = new string[] {""} ;
			P013H3_A566EmpDomFiscal = new string[] {""} ;
			P013H3_A1199EmpEmiInfAdicional = new string[] {""} ;
			P013H3_n1199EmpEmiInfAdicional = new bool[] {false} ;
			P013H3_A158EmpLimiteCAE = new int[1] ;
			P013H3_n158EmpLimiteCAE = new bool[] {false} ;
			P013H3_A507EmpChaveAcesso = new string[] {""} ;
			P013H3_A1285EmpSucStatus = new short[1] ;
			P013H3_A272EmpLogoTipo = new short[1] ;
			P013H3_n272EmpLogoTipo = new bool[] {false} ;
			P013H3_A1011EmpWebLogoTipo = new short[1] ;
			P013H3_n1011EmpWebLogoTipo = new bool[] {false} ;
			P013H3_A1051EmpRepImpLogoTipo = new short[1] ;
			P013H3_n1051EmpRepImpLogoTipo = new bool[] {false} ;
			P013H3_A865EmpBase64QRCode = new string[] {""} ;
			P013H3_n865EmpBase64QRCode = new bool[] {false} ;
			P013H3_A864EmpBase64PDF = new string[] {""} ;
			P013H3_n864EmpBase64PDF = new bool[] {false} ;
			P013H3_A964EmpFrmRetXMLEE = new string[] {""} ;
			P013H3_n964EmpFrmRetXMLEE = new bool[] {false} ;
			P013H3_A1129EmpCFEDatosAvanzados = new string[] {""} ;
			P013H3_A1407EmpIntXMLAdenda = new string[] {""} ;
			P013H3_A1205EmpImpParceiro = new string[] {""} ;
			P013H3_A1206EmpImpParSoftware = new string[] {""} ;
			P013H3_n1206EmpImpParSoftware = new bool[] {false} ;
			P013H3_A1208EmpImpEmail = new string[] {""} ;
			P013H3_n1208EmpImpEmail = new bool[] {false} ;
			P013H3_A1207EmpImpSitio = new string[] {""} ;
			P013H3_n1207EmpImpSitio = new bool[] {false} ;
			P013H3_A1449EmpImpCotacao = new string[] {""} ;
			P013H3_n1449EmpImpCotacao = new bool[] {false} ;
			P013H3_A1617EmpImpMedPagamento = new string[] {""} ;
			P013H3_n1617EmpImpMedPagamento = new bool[] {false} ;
			P013H3_A1626EmpImpDestacarAdenda = new string[] {""} ;
			P013H3_n1626EmpImpDestacarAdenda = new bool[] {false} ;
			P013H3_A1550EmpImpFonte = new string[] {""} ;
			P013H3_n1550EmpImpFonte = new bool[] {false} ;
			P013H3_A1172EmpImpColCodigo = new string[] {""} ;
			P013H3_A1173EmpImpIndFaturacao = new string[] {""} ;
			P013H3_A1450EmpImpMontoTotal = new string[] {""} ;
			P013H3_n1450EmpImpMontoTotal = new bool[] {false} ;
			P013H3_A1548EmpImpDesRecItens = new string[] {""} ;
			P013H3_A1437EmpImpDadosEmissor = new string[] {""} ;
			P013H3_A1618EmpImpSubTotTopoHoja = new string[] {""} ;
			P013H3_n1618EmpImpSubTotTopoHoja = new bool[] {false} ;
			P013H3_A1619EmpImpDescRecAcimaNetoHoja = new string[] {""} ;
			P013H3_n1619EmpImpDescRecAcimaNetoHoja = new bool[] {false} ;
			P013H3_A1694EmpImpDadosEmissorA5 = new string[] {""} ;
			P013H3_A1638EmpImpMontoTotalA5 = new string[] {""} ;
			P013H3_A1639EmpImpSubTotTopoA5 = new string[] {""} ;
			P013H3_A1640EmpImpDescRecAcimaNetoA5 = new string[] {""} ;
			P013H3_A1631EmpImpAdendaAbajoTot = new string[] {""} ;
			P013H3_A1620EmpImpSubTotTopoRollo110 = new string[] {""} ;
			P013H3_n1620EmpImpSubTotTopoRollo110 = new bool[] {false} ;
			P013H3_A1621EmpImpDescRecAcimaNetoRollo110 = new string[] {""} ;
			P013H3_n1621EmpImpDescRecAcimaNetoRollo110 = new bool[] {false} ;
			P013H3_A1557EmpImpPercIVARollo = new string[] {""} ;
			P013H3_n1557EmpImpPercIVARollo = new bool[] {false} ;
			P013H3_A1653EmpPersonalizacionAdenda = new string[] {""} ;
			P013H3_n1653EmpPersonalizacionAdenda = new bool[] {false} ;
			P013H3_A1654EmpPersonalizacionIDCompra = new string[] {""} ;
			P013H3_n1654EmpPersonalizacionIDCompra = new bool[] {false} ;
			P013H3_A1840EmpPersoTpoOperacion = new short[1] ;
			P013H3_n1840EmpPersoTpoOperacion = new bool[] {false} ;
			P013H3_A1841EmpPersoMntBruto = new short[1] ;
			P013H3_n1841EmpPersoMntBruto = new bool[] {false} ;
			P013H3_A195RepArquivo = new string[] {""} ;
			P013H3_n195RepArquivo = new bool[] {false} ;
			A196RepNome = "";
			A341RepExtArquivo = "";
			A1535ReqArqBase64 = "";
			A156EmpRuc = "";
			A2EmpNomComercial = "";
			A563EmpNomSucursal = "";
			A160EmpEmailResponsavel = "";
			A1269EmpSucEmlImpressao = "";
			A560EmpTelefone = "";
			A561EmpTelefone2 = "";
			A564EmpCidade = "";
			A565EmpDepartamento = "";
			A566EmpDomFiscal = "";
			A1199EmpEmiInfAdicional = "";
			A507EmpChaveAcesso = "";
			A865EmpBase64QRCode = "";
			A864EmpBase64PDF = "";
			A964EmpFrmRetXMLEE = "";
			A1129EmpCFEDatosAvanzados = "";
			A1407EmpIntXMLAdenda = "";
			A1205EmpImpParceiro = "";
			A1206EmpImpParSoftware = "";
			A1208EmpImpEmail = "";
			A1207EmpImpSitio = "";
			A1449EmpImpCotacao = "";
			A1617EmpImpMedPagamento = "";
			A1626EmpImpDestacarAdenda = "";
			A1550EmpImpFonte = "";
			A1172EmpImpColCodigo = "";
			A1173EmpImpIndFaturacao = "";
			A1450EmpImpMontoTotal = "";
			A1548EmpImpDesRecItens = "";
			A1437EmpImpDadosEmissor = "";
			A1618EmpImpSubTotTopoHoja = "";
			A1619EmpImpDescRecAcimaNetoHoja = "";
			A1694EmpImpDadosEmissorA5 = "";
			A1638EmpImpMontoTotalA5 = "";
			A1639EmpImpSubTotTopoA5 = "";
			A1640EmpImpDescRecAcimaNetoA5 = "";
			A1631EmpImpAdendaAbajoTot = "";
			A1620EmpImpSubTotTopoRollo110 = "";
			A1621EmpImpDescRecAcimaNetoRollo110 = "";
			A1557EmpImpPercIVARollo = "";
			A1653EmpPersonalizacionAdenda = "";
			A1654EmpPersonalizacionIDCompra = "";
			A195RepArquivo = "";
			P013H4_A1EmpCodigo = new long[1] ;
			P013H4_A1687EmpSucCodDGI = new short[1] ;
			P013H4_A1688EmpSucFechaVigencia = new DateTime[] {DateTime.MinValue} ;
			P013H4_n1688EmpSucFechaVigencia = new bool[] {false} ;
			P013H4_A1691EmpSucSequencial = new long[1] ;
			A1688EmpSucFechaVigencia = (DateTime)(DateTime.MinValue);
			AV16SDTMigracionDatosSucursal_CodigosSucursal = new SdtSDTMigracionDatosSucursal_DatosSucursal_CodigosSucursalItem(context);
			P013H5_A193RepCodigo = new long[1] ;
			P013H5_A194RepTipo = new short[1] ;
			P013H6_A193RepCodigo = new long[1] ;
			P013H6_A194RepTipo = new short[1] ;
			P013H7_A193RepCodigo = new long[1] ;
			P013H7_A194RepTipo = new short[1] ;
			GXt_vchar2 = "";
			GXt_char1 = "";
			P013H8_A1EmpCodigo = new long[1] ;
			P013H8_A169ProCodigo = new long[1] ;
			P013H8_A170EmpChvCript = new string[] {""} ;
			P013H8_A451EmpAmbiente = new short[1] ;
			P013H8_A508EmpChaveParceiro = new string[] {""} ;
			P013H8_A1435EmpStatusLicenca = new string[] {""} ;
			P013H8_A1549EmpDatSolLicenca = new DateTime[] {DateTime.MinValue} ;
			P013H8_n1549EmpDatSolLicenca = new bool[] {false} ;
			P013H8_A2111EmpDatAtivacaoLic = new DateTime[] {DateTime.MinValue} ;
			P013H8_n2111EmpDatAtivacaoLic = new bool[] {false} ;
			P013H8_A2112EmpDatInativacaoLic = new DateTime[] {DateTime.MinValue} ;
			P013H8_n2112EmpDatInativacaoLic = new bool[] {false} ;
			A170EmpChvCript = "";
			A508EmpChaveParceiro = "";
			A1435EmpStatusLicenca = "";
			A1549EmpDatSolLicenca = (DateTime)(DateTime.MinValue);
			A2111EmpDatAtivacaoLic = (DateTime)(DateTime.MinValue);
			A2112EmpDatInativacaoLic = (DateTime)(DateTime.MinValue);
			P013H9_A1EmpCodigo = new long[1] ;
			P013H9_A1664EmpHistModComercial = new long[1] ;
			P013H9_A1662EmpHistDataHora = new DateTime[] {DateTime.MinValue} ;
			P013H9_A169ProCodigo = new long[1] ;
			P013H9_A1658EmpHistSeq = new long[1] ;
			A1662EmpHistDataHora = (DateTime)(DateTime.MinValue);
			P013H10_A1568ModComSequencial = new long[1] ;
			P013H10_A1571ModComSigla = new string[] {""} ;
			A1571ModComSigla = "";
			AV8XMLEnvio = "";
			AV11ErrorDsc = "";
			P013H11_A1887MigDatosMigracion = new short[1] ;
			P013H11_A1879MigSec = new long[1] ;
			P013H11_A1901MigDatUltimoRegEnviado = new string[] {""} ;
			P013H11_n1901MigDatUltimoRegEnviado = new bool[] {false} ;
			A1901MigDatUltimoRegEnviado = "";
			// The provider is bound to the cursor statements in pmig039__default. Entry i of this
			// array lists the buffers for cursor i in column order, so an added column must go
			// into both places in the same order. The empty last entry belongs to cursor 10, the
			// update.
			pr_default = new DataStoreProvider(context, new pmig039__default(),
				new Object[][] {
					new Object[] {
					P013H2_A1886MigEmpCodigoInHouse, P013H2_A1879MigSec
					}
					, new Object[] {
					P013H3_A1050EmpRepImpLogo, P013H3_n1050EmpRepImpLogo, P013H3_A1010EmpWebLogo, P013H3_n1010EmpWebLogo, P013H3_A271EmpLogo, P013H3_n271EmpLogo, P013H3_A196RepNome, P013H3_n196RepNome, P013H3_A341RepExtArquivo, P013H3_n341RepExtArquivo,
					P013H3_A1536ReqArqTipo, P013H3_n1536ReqArqTipo, P013H3_A1535ReqArqBase64, P013H3_n1535ReqArqBase64, P013H3_A1EmpCodigo, P013H3_A156EmpRuc, P013H3_A2EmpNomComercial, P013H3_A563EmpNomSucursal, P013H3_A160EmpEmailResponsavel, P013H3_n160EmpEmailResponsavel,
					P013H3_A1269EmpSucEmlImpressao, P013H3_n1269EmpSucEmlImpressao, P013H3_A560EmpTelefone, P013H3_n560EmpTelefone, P013H3_A561EmpTelefone2, P013H3_n561EmpTelefone2, P013H3_A564EmpCidade, P013H3_A565EmpDepartamento, P013H3_A566EmpDomFiscal, P013H3_A1199EmpEmiInfAdicional,
					P013H3_n1199EmpEmiInfAdicional, P013H3_A158EmpLimiteCAE, P013H3_n158EmpLimiteCAE, P013H3_A507EmpChaveAcesso, P013H3_A1285EmpSucStatus, P013H3_A272EmpLogoTipo, P013H3_n272EmpLogoTipo, P013H3_A1011EmpWebLogoTipo, P013H3_n1011EmpWebLogoTipo, P013H3_A1051EmpRepImpLogoTipo,
					P013H3_n1051EmpRepImpLogoTipo, P013H3_A865EmpBase64QRCode, P013H3_n865EmpBase64QRCode, P013H3_A864EmpBase64PDF, P013H3_n864EmpBase64PDF, P013H3_A964EmpFrmRetXMLEE, P013H3_n964EmpFrmRetXMLEE, P013H3_A1129EmpCFEDatosAvanzados, P013H3_A1407EmpIntXMLAdenda, P013H3_A1205EmpImpParceiro,
					P013H3_A1206EmpImpParSoftware, P013H3_n1206EmpImpParSoftware, P013H3_A1208EmpImpEmail, P013H3_n1208EmpImpEmail, P013H3_A1207EmpImpSitio, P013H3_n1207EmpImpSitio, P013H3_A1449EmpImpCotacao, P013H3_n1449EmpImpCotacao, P013H3_A1617EmpImpMedPagamento, P013H3_n1617EmpImpMedPagamento,
					P013H3_A1626EmpImpDestacarAdenda, P013H3_n1626EmpImpDestacarAdenda, P013H3_A1550EmpImpFonte, P013H3_n1550EmpImpFonte, P013H3_A1172EmpImpColCodigo, P013H3_A1173EmpImpIndFaturacao, P013H3_A1450EmpImpMontoTotal, P013H3_n1450EmpImpMontoTotal, P013H3_A1548EmpImpDesRecItens, P013H3_A1437EmpImpDadosEmissor,
					P013H3_A1618EmpImpSubTotTopoHoja, P013H3_n1618EmpImpSubTotTopoHoja, P013H3_A1619EmpImpDescRecAcimaNetoHoja, P013H3_n1619EmpImpDescRecAcimaNetoHoja, P013H3_A1694EmpImpDadosEmissorA5, P013H3_A1638EmpImpMontoTotalA5, P013H3_A1639EmpImpSubTotTopoA5, P013H3_A1640EmpImpDescRecAcimaNetoA5, P013H3_A1631EmpImpAdendaAbajoTot, P013H3_A1620EmpImpSubTotTopoRollo110,
					P013H3_n1620EmpImpSubTotTopoRollo110, P013H3_A1621EmpImpDescRecAcimaNetoRollo110, P013H3_n1621EmpImpDescRecAcimaNetoRollo110, P013H3_A1557EmpImpPercIVARollo, P013H3_n1557EmpImpPercIVARollo, P013H3_A1653EmpPersonalizacionAdenda, P013H3_n1653EmpPersonalizacionAdenda, P013H3_A1654EmpPersonalizacionIDCompra, P013H3_n1654EmpPersonalizacionIDCompra, P013H3_A1840EmpPersoTpoOperacion,
					P013H3_n1840EmpPersoTpoOperacion, P013H3_A1841EmpPersoMntBruto, P013H3_n1841EmpPersoMntBruto, P013H3_A195RepArquivo, P013H3_n195RepArquivo
					}
					, new Object[] {
					P013H4_A1EmpCodigo, P013H4_A1687EmpSucCodDGI, P013H4_A1688EmpSucFechaVigencia, P013H4_n1688EmpSucFechaVigencia, P013H4_A1691EmpSucSequencial
					}
					, new Object[] {
					P013H5_A193RepCodigo, P013H5_A194RepTipo
					}
					, new Object[] {
					P013H6_A193RepCodigo, P013H6_A194RepTipo
					}
					, new Object[] {
					P013H7_A193RepCodigo, P013H7_A194RepTipo
					}
					, new Object[] {
					P013H8_A1EmpCodigo, P013H8_A169ProCodigo, P013H8_A170EmpChvCript, P013H8_A451EmpAmbiente, P013H8_A508EmpChaveParceiro, P013H8_A1435EmpStatusLicenca, P013H8_A1549EmpDatSolLicenca, P013H8_n1549EmpDatSolLicenca, P013H8_A2111EmpDatAtivacaoLic, P013H8_n2111EmpDatAtivacaoLic,
					P013H8_A2112EmpDatInativacaoLic, P013H8_n2112EmpDatInativacaoLic
					}
					, new Object[] {
					P013H9_A1EmpCodigo, P013H9_A1664EmpHistModComercial, P013H9_A1662EmpHistDataHora, P013H9_A169ProCodigo, P013H9_A1658EmpHistSeq
					}
					, new Object[] {
					P013H10_A1568ModComSequencial, P013H10_A1571ModComSigla
					}
					, new Object[] {
					P013H11_A1887MigDatosMigracion, P013H11_A1879MigSec, P013H11_A1901MigDatUltimoRegEnviado, P013H11_n1901MigDatUltimoRegEnviado
					}
					, new Object[] {
					}
				}
			);
			// Clears the context's error code so the run starts with no error left over from
			// earlier use of the same context.
			context.Gx_err = 0;
		}

		/// <summary>
		/// Migration sequence of the run. It is the parameter for cursor 0, is passed to pmig038
		/// and picks the record S111 updates.
		/// </summary>
		private long AV14MigSec ;
		/// <summary>
		/// Holds the resume code parsed from the input, then the in-house code of the company being
		/// built. S111 saves it as text after each accepted send.
		/// </summary>
		private long AV9EmpCodigo ;
		private long A1886MigEmpCodigoInHouse ;
		private long A1879MigSec ;
		private long A1050EmpRepImpLogo ;
		private long A1010EmpWebLogo ;
		private long A271EmpLogo ;
		private long A1EmpCodigo ;
		private long A1691EmpSucSequencial ;
		private long A193RepCodigo ;
		private long A169ProCodigo ;
		private long A1664EmpHistModComercial ;
		private long A1658EmpHistSeq ;
		/// <summary>
		/// Commercial model code taken from the first history row and used as the key for cursor 8.
		/// It is zero when the company has no history.
		/// </summary>
		private long AV24EmpHistModComercial ;
		private long A1568ModComSequencial ;
		private short A1536ReqArqTipo ;
		private short A1285EmpSucStatus ;
		private short A272EmpLogoTipo ;
		private short A1011EmpWebLogoTipo ;
		private short A1051EmpRepImpLogoTipo ;
		private short A1840EmpPersoTpoOperacion ;
		private short A1841EmpPersoMntBruto ;
		private short A1687EmpSucCodDGI ;
		private short A194RepTipo ;
		private short A451EmpAmbiente ;
		private short AV10ErrorCode ;
		/// <summary>
		/// Set to 1 in S111 once the marker update is prepared; the commit right after depends on
		/// it.
		/// </summary>
		private short GXT13H11 ;
		private short A1887MigDatosMigracion ;
		private int A158EmpLimiteCAE ;
		private string scmdbuf ;
		private string A156EmpRuc ;
		private string GXt_char1 ;
		private string A170EmpChvCript ;
		private string A1571ModComSigla ;
		private DateTime A1549EmpDatSolLicenca ;
		private DateTime A2111EmpDatAtivacaoLic ;
		private DateTime A2112EmpDatInativacaoLic ;
		private DateTime A1662EmpHistDataHora ;
		private DateTime A1688EmpSucFechaVigencia ;
		/// <summary>
		/// True once cursor 1 has returned a company record during this run; returned as
		/// isNotEmpty.
		/// </summary>
		private bool AV23isNotEmpty ;
		/// <summary>
		/// Set only by S111 on a rejected send. executePrivate checks it after each S111 call and
		/// stops the run when it is true.
		/// </summary>
		private bool returnInSub ;
		private bool n1050EmpRepImpLogo ;
		private bool n1010EmpWebLogo ;
		private bool n271EmpLogo ;
		private bool n196RepNome ;
		private bool n341RepExtArquivo ;
		private bool n1536ReqArqTipo ;
		private bool n1535ReqArqBase64 ;
		private bool n160EmpEmailResponsavel ;
		private bool n1269EmpSucEmlImpressao ;
		private bool n560EmpTelefone ;
		private bool n561EmpTelefone2 ;
		private bool n1199EmpEmiInfAdicional ;
		private bool n158EmpLimiteCAE ;
		private bool n272EmpLogoTipo ;
		private bool n1011EmpWebLogoTipo ;
		private bool n1051EmpRepImpLogoTipo ;
		private bool n865EmpBase64QRCode ;
		private bool n864EmpBase64PDF ;
		private bool n964EmpFrmRetXMLEE ;
		private bool n1206EmpImpParSoftware ;
		private bool n1208EmpImpEmail ;
		private bool n1207EmpImpSitio ;
		private bool n1449EmpImpCotacao ;
		private bool n1617EmpImpMedPagamento ;
		private bool n1626EmpImpDestacarAdenda ;
		private bool n1550EmpImpFonte ;
		private bool n1450EmpImpMontoTotal ;
		private bool n1618EmpImpSubTotTopoHoja ;
		private bool n1619EmpImpDescRecAcimaNetoHoja ;
		private bool n1620EmpImpSubTotTopoRollo110 ;
		private bool n1621EmpImpDescRecAcimaNetoRollo110 ;
		private bool n1557EmpImpPercIVARollo ;
		private bool n1653EmpPersonalizacionAdenda ;
		private bool n1654EmpPersonalizacionIDCompra ;
		private bool n1840EmpPersoTpoOperacion ;
		private bool n1841EmpPersoMntBruto ;
		private bool n195RepArquivo ;
		private bool n1688EmpSucFechaVigencia ;
		private bool n1549EmpDatSolLicenca ;
		private bool n2111EmpDatAtivacaoLic ;
		private bool n2112EmpDatInativacaoLic ;
		/// <summary>
		/// Result of the latest pmig038 call, returned as isSucesso. It stays false if no payload
		/// was ever sent.
		/// </summary>
		private bool AV12isSucesso ;
		private bool n1901MigDatUltimoRegEnviado ;
		private string A1535ReqArqBase64 ;
		private string A1653EmpPersonalizacionAdenda ;
		private string GXt_vchar2 ;
		private string AV8XMLEnvio ;
		private string AV21MigDatUltimoRegEnviado ;
		private string A196RepNome ;
		private string A341RepExtArquivo ;
		private string A2EmpNomComercial ;
		private string A563EmpNomSucursal ;
		private string A160EmpEmailResponsavel ;
		private string A1269EmpSucEmlImpressao ;
		private string A560EmpTelefone ;
		private string A561EmpTelefone2 ;
		private string A564EmpCidade ;
		private string A565EmpDepartamento ;
		private string A566EmpDomFiscal ;
		private string A1199EmpEmiInfAdicional ;
		private string A507EmpChaveAcesso ;
		private string A865EmpBase64QRCode ;
		private string A864EmpBase64PDF ;
		private string A964EmpFrmRetXMLEE ;
		private string A1129EmpCFEDatosAvanzados ;
		private string A1407EmpIntXMLAdenda ;
		private string A1205EmpImpParceiro ;
		private string A1206EmpImpParSoftware ;
		private string A1208EmpImpEmail ;
		private string A1207EmpImpSitio ;
		private string A1449EmpImpCotacao ;
		private string A1617EmpImpMedPagamento ;
		private string A1626EmpImpDestacarAdenda ;
		private string A1550EmpImpFonte ;
		private string A1172EmpImpColCodigo ;
		private string A1173EmpImpIndFaturacao ;
		private string A1450EmpImpMontoTotal ;
		private string A1548EmpImpDesRecItens ;
		private string A1437EmpImpDadosEmissor ;
		private string A1618EmpImpSubTotTopoHoja ;
		private string A1619EmpImpDescRecAcimaNetoHoja ;
		private string A1694EmpImpDadosEmissorA5 ;
		private string A1638EmpImpMontoTotalA5 ;
		private string A1639EmpImpSubTotTopoA5 ;
		private string A1640EmpImpDescRecAcimaNetoA5 ;
		private string A1631EmpImpAdendaAbajoTot ;
		private string A1620EmpImpSubTotTopoRollo110 ;
		private string A1621EmpImpDescRecAcimaNetoRollo110 ;
		private string A1557EmpImpPercIVARollo ;
		private string A1654EmpPersonalizacionIDCompra ;
		private string A508EmpChaveParceiro ;
		private string A1435EmpStatusLicenca ;
		private string AV11ErrorDsc ;
		private string A1901MigDatUltimoRegEnviado ;
		private string A195RepArquivo ;
		/// <summary>
		/// Default data store, used to mark the migration table as updated in the smart cache.
		/// </summary>
		private IGxDataStore dsDefault ;
		/// <summary>
		/// Runs every numbered cursor and fills the matching one-element buffers. It is created in
		/// initialize, so executePrivate cannot run before that call.
		/// </summary>
		private IDataStoreProvider pr_default ;
		/// <summary>
		/// Result buffers, one per cursor column, named by cursor and column. They are written by
		/// pr_default and read only through slot 0.
		/// </summary>
		private long[] P013H2_A1886MigEmpCodigoInHouse ;
		private long[] P013H2_A1879MigSec ;
		private long[] P013H3_A1050EmpRepImpLogo ;
		private bool[] P013H3_n1050EmpRepImpLogo ;
		private long[] P013H3_A1010EmpWebLogo ;
		private bool[] P013H3_n1010EmpWebLogo ;
		private long[] P013H3_A271EmpLogo ;
		private bool[] P013H3_n271EmpLogo ;
		private string[] P013H3_A196RepNome ;
		private bool[] P013H3_n196RepNome ;
		private string[] P013H3_A341RepExtArquivo ;
		private bool[] P013H3_n341RepExtArquivo ;
		private short[] P013H3_A1536ReqArqTipo ;
		private bool[] P013H3_n1536ReqArqTipo ;
		private string[] P013H3_A1535ReqArqBase64 ;
		private bool[] P013H3_n1535ReqArqBase64 ;
		private long[] P013H3_A1EmpCodigo ;
		private string[] P013H3_A156EmpRuc ;
		private string[] P013H3_A2EmpNomComercial ;
		private string[] P013H3_A563EmpNomSucursal ;
		private string[] P013H3_A160EmpEmailResponsavel ;
		private bool[] P013H3_n160EmpEmailResponsavel ;
		private string[] P013H3_A1269EmpSucEmlImpressao ;
		private bool[] P013H3_n1269EmpSucEmlImpressao ;
		private string[] P013H3_A560EmpTelefone ;
		private bool[] P013H3_n560EmpTelefone ;
		private string[] P013H3_A561EmpTelefone2 ;
		private bool[] P013H3_n561EmpTelefone2 ;
		private string[] P013H3_A564EmpCidade ;
		private string[] P013H3_A565EmpDepartamento ;
		private string[] P013H3_A566EmpDomFiscal ;
		private string[] P013H3_A1199EmpEmiInfAdicional ;
		private bool[] P013H3_n1199EmpEmiInfAdicional ;
		private int[] P013H3_A158EmpLimiteCAE ;
		private bool[] P013H3_n158EmpLimiteCAE ;
		private string[] P013H3_A507EmpChaveAcesso ;
		private short[] P013H3_A1285EmpSucStatus ;
		private short[] P013H3_A272EmpLogoTipo ;
		private bool[] P013H3_n272EmpLogoTipo ;
		private short[] P013H3_A1011EmpWebLogoTipo ;
		private bool[] P013H3_n1011EmpWebLogoTipo ;
		private short[] P013H3_A1051EmpRepImpLogoTipo ;
		private bool[] P013H3_n1051EmpRepImpLogoTipo ;
		private string[] P013H3_A865EmpBase64QRCode ;
		private bool[] P013H3_n865EmpBase64QRCode ;
		private string[] P013H3_A864EmpBase64PDF ;
		private bool[] P013H3_n864EmpBase64PDF ;
		private string[] P013H3_A964EmpFrmRetXMLEE ;
		private bool[] P013H3_n964EmpFrmRetXMLEE ;
		private string[] P013H3_A1129EmpCFEDatosAvanzados ;
		private string[] P013H3_A1407EmpIntXMLAdenda ;
		private string[] P013H3_A1205EmpImpParceiro ;
		private string[] P013H3_A1206EmpImpParSoftware ;
		private bool[] P013H3_n1206EmpImpParSoftware ;
		private string[] P013H3_A1208EmpImpEmail ;
		private bool[] P013H3_n1208EmpImpEmail ;
		private string[] P013H3_A1207EmpImpSitio ;
		private bool[] P013H3_n1207EmpImpSitio ;
		private string[] P013H3_A1449EmpImpCotacao ;
		private bool[] P013H3_n1449EmpImpCotacao ;
		private string[] P013H3_A1617EmpImpMedPagamento ;
		private bool[] P013H3_n1617EmpImpMedPagamento ;
		private string[] P013H3_A1626EmpImpDestacarAdenda ;
		private bool[] P013H3_n1626EmpImpDestacarAdenda ;
		private string[] P013H3_A1550EmpImpFonte ;
		private bool[] P013H3_n1550EmpImpFonte ;
		private string[] P013H3_A1172EmpImpColCodigo ;
		private string[] P013H3_A1173EmpImpIndFaturacao ;
		private string[] P013H3_A1450EmpImpMontoTotal ;
		private bool[] P013H3_n1450EmpImpMontoTotal ;
		private string[] P013H3_A1548EmpImpDesRecItens ;
		private string[] P013H3_A1437EmpImpDadosEmissor ;
		private string[] P013H3_A1618EmpImpSubTotTopoHoja ;
		private bool[] P013H3_n1618EmpImpSubTotTopoHoja ;
		private string[] P013H3_A1619EmpImpDescRecAcimaNetoHoja ;
		private bool[] P013H3_n1619EmpImpDescRecAcimaNetoHoja ;
		private string[] P013H3_A1694EmpImpDadosEmissorA5 ;
		private string[] P013H3_A1638EmpImpMontoTotalA5 ;
		private string[] P013H3_A1639EmpImpSubTotTopoA5 ;
		private string[] P013H3_A1640EmpImpDescRecAcimaNetoA5 ;
		private string[] P013H3_A1631EmpImpAdendaAbajoTot ;
		private string[] P013H3_A1620EmpImpSubTotTopoRollo110 ;
		private bool[] P013H3_n1620EmpImpSubTotTopoRollo110 ;
		private string[] P013H3_A1621EmpImpDescRecAcimaNetoRollo110 ;
		private bool[] P013H3_n1621EmpImpDescRecAcimaNetoRollo110 ;
		private string[] P013H3_A1557EmpImpPercIVARollo ;
		private bool[] P013H3_n1557EmpImpPercIVARollo ;
		private string[] P013H3_A1653EmpPersonalizacionAdenda ;
		private bool[] P013H3_n1653EmpPersonalizacionAdenda ;
		private string[] P013H3_A1654EmpPersonalizacionIDCompra ;
		private bool[] P013H3_n1654EmpPersonalizacionIDCompra ;
		private short[] P013H3_A1840EmpPersoTpoOperacion ;
		private bool[] P013H3_n1840EmpPersoTpoOperacion ;
		private short[] P013H3_A1841EmpPersoMntBruto ;
		private bool[] P013H3_n1841EmpPersoMntBruto ;
		private string[] P013H3_A195RepArquivo ;
		private bool[] P013H3_n195RepArquivo ;
		private long[] P013H4_A1EmpCodigo ;
		private short[] P013H4_A1687EmpSucCodDGI ;
		private DateTime[] P013H4_A1688EmpSucFechaVigencia ;
		private bool[] P013H4_n1688EmpSucFechaVigencia ;
		private long[] P013H4_A1691EmpSucSequencial ;
		private long[] P013H5_A193RepCodigo ;
		private short[] P013H5_A194RepTipo ;
		private long[] P013H6_A193RepCodigo ;
		private short[] P013H6_A194RepTipo ;
		private long[] P013H7_A193RepCodigo ;
		private short[] P013H7_A194RepTipo ;
		private long[] P013H8_A1EmpCodigo ;
		private long[] P013H8_A169ProCodigo ;
		private string[] P013H8_A170EmpChvCript ;
		private short[] P013H8_A451EmpAmbiente ;
		private string[] P013H8_A508EmpChaveParceiro ;
		private string[] P013H8_A1435EmpStatusLicenca ;
		private DateTime[] P013H8_A1549EmpDatSolLicenca ;
		private bool[] P013H8_n1549EmpDatSolLicenca ;
		private DateTime[] P013H8_A2111EmpDatAtivacaoLic ;
		private bool[] P013H8_n2111EmpDatAtivacaoLic ;
		private DateTime[] P013H8_A2112EmpDatInativacaoLic ;
		private bool[] P013H8_n2112EmpDatInativacaoLic ;
		private long[] P013H9_A1EmpCodigo ;
		private long[] P013H9_A1664EmpHistModComercial ;
		private DateTime[] P013H9_A1662EmpHistDataHora ;
		private long[] P013H9_A169ProCodigo ;
		private long[] P013H9_A1658EmpHistSeq ;
		private long[] P013H10_A1568ModComSequencial ;
		private string[] P013H10_A1571ModComSigla ;
		private short[] P013H11_A1887MigDatosMigracion ;
		private long[] P013H11_A1879MigSec ;
		private string[] P013H11_A1901MigDatUltimoRegEnviado ;
		private bool[] P013H11_n1901MigDatUltimoRegEnviado ;
		/// <summary>
		/// These fields only receive out arguments, as in executeUdp; the outputs callers see come
		/// from AV12isSucesso and AV23isNotEmpty.
		/// </summary>
		private bool aP2_isSucesso ;
		private bool aP3_isNotEmpty ;
		/// <summary>
		/// Payload being built or sent. executePrivate replaces it for each company record, and
		/// S111 reads its company code to decide whether to send.
		/// </summary>
		private SdtSDTMigracionDatosSucursal AV15SDTMigracionDatosSucursal ;
		/// <summary>
		/// Scratch item for the branch-code loop, made anew for each row before it is added to the
		/// payload.
		/// </summary>
		private SdtSDTMigracionDatosSucursal_DatosSucursal_CodigosSucursalItem AV16SDTMigracionDatosSucursal_CodigosSucursal ;
	}
}
