/*
 * Migrates one branch's data, passed in an SdtSDTMigracionDatosSucursal, into the default data
 * store under a given company code. execute copies the arguments into fields and runs
 * ExecutePrivate. ExecutePrivate first writes and commits a row of preset values for the company,
 * then runs S111, which calls S121, inside a loop that rolls back and tries again. S121 does the
 * rest: it reads a certificate expiry, stores logos through S131, updates the company row from the
 * structure, adds branch codes through S141, and writes the license and two history rows. Every
 * step passes data through shared instance fields, so the order of calls matters.
 */
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using System;
using GeneXus.Procedure;
using System.Data.Common;
using GeneXus.Utils;
namespace GeneXus.Programs
{
	/// <summary>
	/// All working data lives in instance fields rather than locals. initialize resets most of
	/// them, but the logo codes AV30EmpLogo, AV31EmpWebLogo and AV32EmpRepImpLogo,
	/// AV23ModComSequencial and the sequence holders are not reset there. They start at zero only
	/// on a new instance.
	/// </summary>
	public class pmig012 : GXProcedure
	{
		/// <summary>
		/// Top-level entry: builds its own GxContext, loads the data stores into it and marks the
		/// run as main. cleanup then closes the connections this context opened. It also sets the
		/// default theme "Blank" on the new context.
		/// </summary>
		public pmig012( )
		{
			context = new GxContext( );
			DataStoreUtil.LoadDataStores( context);
			dsDashboards = context.GetDataStore("Dashboards");
			dsLogs = context.GetDataStore("Logs");
			dsDefault = context.GetDataStore("Default");
			IsMain = true;
			context.SetDefaultTheme("Blank", false);
		}

		/// <summary>
		/// Nested entry: reuses the caller's context and its data stores, so this procedure's
		/// writes and commits go through the caller's connections. IsMain is false, so cleanup
		/// leaves those connections open for the caller.
		/// </summary>
		public pmig012( IGxContext context )
		{
			this.context = context;
			IsMain = false;
			dsDashboards = context.GetDataStore("Dashboards");
			dsLogs = context.GetDataStore("Logs");
			dsDefault = context.GetDataStore("Default");
		}

		/// <summary>
		/// Synchronous entry. The structure goes in and out by ref, and S121 changes it in place:
		/// logo type fields that arrive as 0 come back with their replacement values. isError and
		/// ErrorDsc report an exception that is still failing after the retries. isReturn reports
		/// that the first write returned status 1. In that case isError stays false and ErrorDsc
		/// stays empty, so callers need to check isReturn separately.
		/// </summary>
		public void execute( ref SdtSDTMigracionDatosSucursal aP0_SDTMigracionDatosSucursal ,
							 long aP1_EmpCodigo ,
							 out bool aP2_isError ,
							 out string aP3_ErrorDsc ,
							 out bool aP4_isReturn )
		{
			this.AV10SDTMigracionDatosSucursal = aP0_SDTMigracionDatosSucursal;
			this.AV11EmpCodigo = aP1_EmpCodigo;
			// Outputs are reset before each run so that values from an earlier call on the same
			// instance never leak into this call's results.
			this.AV8isError = false ;
			this.AV9ErrorDsc = "" ;
			this.AV33isReturn = false ;
			// initialize must run before ExecutePrivate because it creates pr_default and the
			// cursor buffers that every statement uses.
			initialize();
			ExecutePrivate();
			// Copy-back happens after ExecutePrivate returns, including on the early-return paths,
			// because those paths only call cleanup and return to here.
			aP0_SDTMigracionDatosSucursal=this.AV10SDTMigracionDatosSucursal;
			aP2_isError=this.AV8isError;
			aP3_ErrorDsc=this.AV9ErrorDsc;
			aP4_isReturn=this.AV33isReturn;
		}

		/// <summary>
		/// Variant that returns isReturn as its result instead of as a fifth out parameter. That
		/// value lands in the aP4_isReturn field, and the method returns AV33isReturn, which holds
		/// the same value.
		/// </summary>
		public bool executeUdp( ref SdtSDTMigracionDatosSucursal aP0_SDTMigracionDatosSucursal ,
								long aP1_EmpCodigo ,
								out bool aP2_isError ,
								out string aP3_ErrorDsc )
		{
			execute(ref aP0_SDTMigracionDatosSucursal, aP1_EmpCodigo, out aP2_isError, out aP3_ErrorDsc, out aP4_isReturn);
			return AV33isReturn ;
		}

		/// <summary>
		/// Same argument handling as execute, but it passes control to the base class's SubmitImpl
		/// instead of calling initialize and ExecutePrivate itself.
		/// </summary>
		public void executeSubmit( ref SdtSDTMigracionDatosSucursal aP0_SDTMigracionDatosSucursal ,
								   long aP1_EmpCodigo ,
								   out bool aP2_isError ,
								   out string aP3_ErrorDsc ,
								   out bool aP4_isReturn )
		{
			this.AV10SDTMigracionDatosSucursal = aP0_SDTMigracionDatosSucursal;
			this.AV11EmpCodigo = aP1_EmpCodigo;
			this.AV8isError = false ;
			this.AV9ErrorDsc = "" ;
			this.AV33isReturn = false ;
			// The outputs are copied from the fields as soon as SubmitImpl returns, so they hold
			// whatever the fields contain at that moment.
			SubmitImpl();
			aP0_SDTMigracionDatosSucursal=this.AV10SDTMigracionDatosSucursal;
			aP2_isError=this.AV8isError;
			aP3_ErrorDsc=this.AV9ErrorDsc;
			aP4_isReturn=this.AV33isReturn;
		}

		/// <summary>
		/// Main flow in two phases. A first write with fixed defaults is committed on its own.
		/// After that, S111 runs under a retry loop that catches exceptions. If status 1 comes back
		/// from the first write, the method stops before the retry loop and sets isReturn.
		/// </summary>
		protected override void ExecutePrivate( )
		{
			// Cleared again here, as well as in execute, so a run started through executeSubmit
			// also begins with isReturn false.
			AV33isReturn = false;
			// Preset values for the company row: the code comes from the argument and every other
			// field is a constant. Each n-prefixed flag is sent in the parameter array just ahead
			// of its value and is cleared wherever a value is assigned. Several of these fields
			// are loaded again from cursor 2 later in S121 and overwritten from the structure.
			A1EmpCodigo = AV11EmpCodigo;
			n1EmpCodigo = false;
			A864EmpBase64PDF = "N";
			n864EmpBase64PDF = false;
			// The booleans in this block have no n-flag and are sent as plain values.
			A1006EmpWebSincronizar = true;
			A1012EmpWebSncTicket = true;
			A1013EmpWebSncFactura = false;
			A1014EmpWebSncRemito = false;
			A1015EmpWebSncResguardo = false;
			A1129EmpCFEDatosAvanzados = "N";
			A1202EmpValidarDadosV15 = "S";
			A1171EmpImpNvoFormato = "3";
			A1172EmpImpColCodigo = "N";
			A1173EmpImpIndFaturacao = "N";
			A1205EmpImpParceiro = "N";
			A1285EmpSucStatus = 1;
			A1407EmpIntXMLAdenda = "I";
			A1437EmpImpDadosEmissor = "N";
			A1450EmpImpMontoTotal = "S";
			n1450EmpImpMontoTotal = false;
			A1459EmpWebSncBoleta = false;
			A1492EmpImpDtaVenCAE = "S";
			n1492EmpImpDtaVenCAE = false;
			A1550EmpImpFonte = "P";
			n1550EmpImpFonte = false;
			A1548EmpImpDesRecItens = "N";
			A1557EmpImpPercIVARollo = "S";
			n1557EmpImpPercIVARollo = false;
			A1618EmpImpSubTotTopoHoja = "N";
			n1618EmpImpSubTotTopoHoja = false;
			A1619EmpImpDescRecAcimaNetoHoja = "N";
			n1619EmpImpDescRecAcimaNetoHoja = false;
			A1620EmpImpSubTotTopoRollo110 = "S";
			n1620EmpImpSubTotTopoRollo110 = false;
			A1621EmpImpDescRecAcimaNetoRollo110 = "N";
			n1621EmpImpDescRecAcimaNetoRollo110 = false;
			A1626EmpImpDestacarAdenda = "N";
			n1626EmpImpDestacarAdenda = false;
			A1631EmpImpAdendaAbajoTot = "N";
			A1638EmpImpMontoTotalA5 = "S";
			A1639EmpImpSubTotTopoA5 = "N";
			A1640EmpImpDescRecAcimaNetoA5 = "N";
			A1694EmpImpDadosEmissorA5 = "S";
			A2132EmpCasaPrincipal = "N";
			A2187EmpImpValorPesoVuelto = "S";
			A2225EmpImpPercIVAA4 = "N";
			n2225EmpImpPercIVAA4 = false;
			A2286EmpImpCFEInfAdicional = "S";
			n2286EmpImpCFEInfAdicional = false;
			A2287EmpImpEmiInfAdicional = "S";
			n2287EmpImpEmiInfAdicional = false;
			A2288EmpImpRcpInfAdiRecep = "S";
			n2288EmpImpRcpInfAdiRecep = false;
			A2290EmpImpCFEIteDescricao = "S";
			n2290EmpImpCFEIteDescricao = false;
			A2289EmpImpIteRetPercInfoAdicional = "S";
			n2289EmpImpIteRetPercInfoAdicional = false;
			A2629EmpPermiteEliminarDoc = "S";
			n2629EmpPermiteEliminarDoc = false;
			// Statement 0 of the default store receives the company code and all the presets
			// above, in this exact order. The order of the array must match the statement's
			// parameter order.
			pr_default.execute(0, new Object[] {n1EmpCodigo, A1EmpCodigo, n864EmpBase64PDF, A864EmpBase64PDF, A1006EmpWebSincronizar, A1012EmpWebSncTicket, A1013EmpWebSncFactura, A1014EmpWebSncRemito, A1015EmpWebSncResguardo, A1129EmpCFEDatosAvanzados, A1202EmpValidarDadosV15, A1171EmpImpNvoFormato, A1172EmpImpColCodigo, A1173EmpImpIndFaturacao, A1205EmpImpParceiro, A1285EmpSucStatus, A1407EmpIntXMLAdenda, A1437EmpImpDadosEmissor, n1450EmpImpMontoTotal, A1450EmpImpMontoTotal, A1459EmpWebSncBoleta, n1492EmpImpDtaVenCAE, A1492EmpImpDtaVenCAE, n1550EmpImpFonte, A1550EmpImpFonte, A1548EmpImpDesRecItens, n1557EmpImpPercIVARollo, A1557EmpImpPercIVARollo, n1618EmpImpSubTotTopoHoja, A1618EmpImpSubTotTopoHoja, n1619EmpImpDescRecAcimaNetoHoja, A1619EmpImpDescRecAcimaNetoHoja, n1620EmpImpSubTotTopoRollo110, A1620EmpImpSubTotTopoRollo110, n1621EmpImpDescRecAcimaNetoRollo110, A1621EmpImpDescRecAcimaNetoRollo110, n1626EmpImpDestacarAdenda, A1626EmpImpDestacarAdenda, A1631EmpImpAdendaAbajoTot, A1638EmpImpMontoTotalA5, A1639EmpImpSubTotTopoA5, A1640EmpImpDescRecAcimaNetoA5, A1694EmpImpDadosEmissorA5, A2132EmpCasaPrincipal, A2187EmpImpValorPesoVuelto, n2225EmpImpPercIVAA4, A2225EmpImpPercIVAA4, n2286EmpImpCFEInfAdicional, A2286EmpImpCFEInfAdicional, n2287EmpImpEmiInfAdicional, A2287EmpImpEmiInfAdicional, n2288EmpImpRcpInfAdiRecep, A2288EmpImpRcpInfAdiRecep, n2290EmpImpCFEIteDescricao, A2290EmpImpCFEIteDescricao, n2289EmpImpIteRetPercInfoAdicional, A2289EmpImpIteRetPercInfoAdicional, n2629EmpPermiteEliminarDoc, A2629EmpPermiteEliminarDoc});
			pr_default.close(0);
			// Marks the cached data under the key TNUC007 as changed, so later cached reads of
			// that key are refreshed. It is marked whether or not the statement succeeded.
			pr_default.SmartCacheProvider.SetUpdated("TNUC007") ;
			// Status 1 is handled as a failed write. Gx_err becomes 1, Gx_emsg gets the
			// GXM_noupdate message, isReturn is set, and the method ends through cleanup without
			// running S111. isError and ErrorDsc are left untouched.
			if ( (pr_default.getStatus(0) == 1) )
			{
				context.Gx_err = 1;
				Gx_emsg = (String)(context.GetMessage( "GXM_noupdate", ""));
				AV33isReturn = true;
				cleanup();
				return  ;
			}
			else
			{
				// On success the context's error state is cleared, so a stale Gx_err from the
				// caller's context does not carry over.
				context.Gx_err = 0;
				Gx_emsg = "";
			}
			// Committing here, before the retry loop, means the rollback in the catch block never
			// undoes the preset row.
			context.CommitDataStores("pmig012",pr_default);
			// Retry counter for the loop below. The label lets the catch block jump back to the
			// try and run S111 again from its first step.
			AV12tentativas = 0;
			retry:
			try
			{
				S111( ) ;
				// S111 and its sub-routines report an early exit through returnInSub. When it is
				// set, the method cleans up and returns without running further steps.
				if ( returnInSub )
				{
					cleanup();
					return  ;
				}
			}
			catch ( Exception ex )
			{
				// The rollback only undoes work done since the last CommitDataStores. S121 commits
				// after the company update, after the license row and after each history row, so
				// steps already committed before the exception stay in place when S111 runs again.
				context.RollbackDataStores("pmig012",pr_default);
				// The counter is set to 0 just before the try. Each exception while the counter is
				// below 3 takes this branch: one pause, then S111 runs again inside the try. Once
				// the retries are used up, the exception is logged in the branch below.
				if ( AV12tentativas < 3 )
				{
					// Worked count: the first exception moves the counter from 0 to 1, the second
					// to 2 and the third to 3. A fourth exception fails the 3 < 3 test and is
					// logged. S111 therefore runs at most four times.
					AV12tentativas = (short)(AV12tentativas+1);
					// The pause between attempts comes from GXUtil.Sleep(1). Its return value is
					// only stored in AV13slp.
					AV13slp = GXUtil.Sleep( 1);
					goto retry;
				}
				else
				{
					// Final failure: the full exception text, from ToString, becomes both the log
					// message and the ErrorDsc output, and isError is set.
					AV14ExceptionErrorDsc = ex.ToString();
					AV8isError = true;
					AV9ErrorDsc = AV14ExceptionErrorDsc;
					// Writes a log entry through plog001 with the company code, the exception text
					// and the program name PMIG012 set in initialize. The other arguments are the
					// fixed values shown.
					new plog001(context ).execute(  AV11EmpCodigo,  "",  0,  0,  "",  0,  0,  45,  0,  AV14ExceptionErrorDsc,  AV39Pgmname,  1) ;
					cleanup();
					return  ;
				}
			}
			// Normal exit: cleanup commits once more and releases cursors. It is always reached
			// through one of the paths that call cleanup.
			cleanup();
		}

		/// <summary>
		/// Thin wrapper that clears returnInSub and runs S121. Its own check after S121 passes the
		/// early-exit flag on to ExecutePrivate.
		/// </summary>
		protected void S111( )
		{
			returnInSub = false;
			S121( ) ;
			if (returnInSub) return;
		}

		/// <summary>
		/// Does all the migration work after the preset row. Certificate expiry, partner addresses
		/// and logo codes are gathered into fields first, then the company row, branch codes,
		/// license and history rows are written in that order. Each later write reads values that
		/// the earlier steps left in fields.
		/// </summary>
		protected void S121( )
		{
			returnInSub = false;
			// Cursor 1 is opened with the tax id (Empruc) from the structure. It fills the P01303
			// buffers bound in initialize.
			pr_default.execute(1, new Object[] {AV10SDTMigracionDatosSucursal.gxTpr_Datossucursal.gxTpr_Empruc});
			while ( (pr_default.getStatus(1) != 101) )
			{
				// The loop body runs at most once because of the break below, so only the first
				// matching row is used. If no row matches, the body never runs and
				// AV18CerFchVencimiento keeps the DateTime.MinValue set by initialize. That value
				// is later written as the company's certificate expiry.
				A156EmpRuc = P01303_A156EmpRuc[0];
				A984CerFchVencimiento = P01303_A984CerFchVencimiento[0];
				n984CerFchVencimiento = P01303_n984CerFchVencimiento[0];
				A173CerSequencial = P01303_A173CerSequencial[0];
				// Of the columns read, only the expiry date is kept for later use at the company
				// update.
				AV18CerFchVencimiento = A984CerFchVencimiento;
				break;
			}
			// The cursor is closed even when it returned no row, which releases it before the next
			// statement.
			pr_default.close(1);
			// pnuc455 takes the partner key from the license section and returns two addresses and
			// the flag AV15isTemWL. The web address is always written to the company row, while
			// the other address is written only when the flag is true.
			new pnuc455(context ).execute( AV10SDTMigracionDatosSucursal.gxTpr_Datossucursal.gxTpr_Licencia.gxTpr_Empchaveparceiro, out  AV17WsvDireccionDorravia, out  AV16WsvDireccionDorraviaWeb, out  AV15isTemWL) ;
			// First of three identical logo blocks: main logo, web logo and print logo. Each block
			// loads the type and base64 content into AV35RepTipo and AV36RepArqBase64. S131 reads
			// those two fields, so they must be set before S131 is called.
			AV36RepArqBase64 = "";
			AV35RepTipo = AV10SDTMigracionDatosSucursal.gxTpr_Datossucursal.gxTpr_Logotipos.gxTpr_Emplogotipo;
			AV36RepArqBase64 = AV10SDTMigracionDatosSucursal.gxTpr_Datossucursal.gxTpr_Logotipos.gxTpr_Emplogobase64;
			// A type of 0 is replaced by a fixed default: 6 for the main logo here, 14 for the web
			// logo and 15 for the print logo in the blocks below.
			if ( 0 == AV35RepTipo )
			{
				AV38AuxRepTipo = 6;
				AV35RepTipo = AV38AuxRepTipo;
				// The replacement is also written back into the structure. The company update
				// later reads the type from the structure, and the caller receives the changed
				// structure through the ref argument.
				AV10SDTMigracionDatosSucursal.gxTpr_Datossucursal.gxTpr_Logotipos.gxTpr_Emplogotipo = AV38AuxRepTipo;
			}
			// RTrim first, so content made only of trailing spaces counts as empty and no
			// repository row is created. For example, "   " trims to "" and the block is skipped,
			// leaving AV30EmpLogo unchanged.
			if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV36RepArqBase64)) )
			{
				S131( ) ;
				if (returnInSub) return;
				// S131 leaves the new repository code in the shared AV34RepCodigo. It is copied
				// straight away because the next S131 call overwrites it.
				AV30EmpLogo = AV34RepCodigo;
			}
			// Web logo block: same steps as the main logo, with default type 14 and the result
			// kept in AV31EmpWebLogo.
			AV36RepArqBase64 = "";
			AV35RepTipo = AV10SDTMigracionDatosSucursal.gxTpr_Datossucursal.gxTpr_Logotipos.gxTpr_Empweblogotipo;
			AV36RepArqBase64 = AV10SDTMigracionDatosSucursal.gxTpr_Datossucursal.gxTpr_Logotipos.gxTpr_Empweblogobase64;
			if ( 0 == AV35RepTipo )
			{
				AV38AuxRepTipo = 14;
				AV35RepTipo = AV38AuxRepTipo;
				AV10SDTMigracionDatosSucursal.gxTpr_Datossucursal.gxTpr_Logotipos.gxTpr_Empweblogotipo = AV38AuxRepTipo;
			}
			if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV36RepArqBase64)) )
			{
				S131( ) ;
				if (returnInSub) return;
				AV31EmpWebLogo = AV34RepCodigo;
			}
			// Print logo block: same steps, with default type 15 and the result kept in
			// AV32EmpRepImpLogo.
			AV36RepArqBase64 = "";
			AV35RepTipo = AV10SDTMigracionDatosSucursal.gxTpr_Datossucursal.gxTpr_Logotipos.gxTpr_Emprepimplogotipo;
			AV36RepArqBase64 = AV10SDTMigracionDatosSucursal.gxTpr_Datossucursal.gxTpr_Logotipos.gxTpr_Emprepimplogobase64;
			if ( 0 == AV35RepTipo )
			{
				AV38AuxRepTipo = 15;
				AV35RepTipo = AV38AuxRepTipo;
				AV10SDTMigracionDatosSucursal.gxTpr_Datossucursal.gxTpr_Logotipos.gxTpr_Emprepimplogotipo = AV38AuxRepTipo;
			}
			if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV36RepArqBase64)) )
			{
				S131( ) ;
				if (returnInSub) return;
				AV32EmpRepImpLogo = AV34RepCodigo;
			}
			// Cursor 2 reads the company row for the code given as the argument. The loop body
			// runs at most once because of the break after the write. If no row exists, nothing is
			// updated, no status is checked, and the method goes on to the branch codes.
			pr_default.execute(2, new Object[] {AV11EmpCodigo});
			while ( (pr_default.getStatus(2) != 101) )
			{
				// Every column of the current row is first loaded from the P01304 buffers. Almost
				// all of them are then overwritten from the structure. The loaded values matter
				// only for fields left untouched, such as EmpHstRetLinks when AV15isTemWL is
				// false.
				A1EmpCodigo = P01304_A1EmpCodigo[0];
				n1EmpCodigo = P01304_n1EmpCodigo[0];
				A156EmpRuc = P01304_A156EmpRuc[0];
				A2EmpNomComercial = P01304_A2EmpNomComercial[0];
				A563EmpNomSucursal = P01304_A563EmpNomSucursal[0];
				A160EmpEmailResponsavel = P01304_A160EmpEmailResponsavel[0];
				n160EmpEmailResponsavel = P01304_n160EmpEmailResponsavel[0];
				A1269EmpSucEmlImpressao = P01304_A1269EmpSucEmlImpressao[0];
				n1269EmpSucEmlImpressao = P01304_n1269EmpSucEmlImpressao[0];
				A560EmpTelefone = P01304_A560EmpTelefone[0];
				n560EmpTelefone = P01304_n560EmpTelefone[0];
				A561EmpTelefone2 = P01304_A561EmpTelefone2[0];
				n561EmpTelefone2 = P01304_n561EmpTelefone2[0];
				A564EmpCidade = P01304_A564EmpCidade[0];
				A565EmpDepartamento = P01304_A565EmpDepartamento[0];
				A566EmpDomFiscal = P01304_A566EmpDomFiscal[0];
				A1199EmpEmiInfAdicional = P01304_A1199EmpEmiInfAdicional[0];
				n1199EmpEmiInfAdicional = P01304_n1199EmpEmiInfAdicional[0];
				A158EmpLimiteCAE = P01304_A158EmpLimiteCAE[0];
				n158EmpLimiteCAE = P01304_n158EmpLimiteCAE[0];
				A507EmpChaveAcesso = P01304_A507EmpChaveAcesso[0];
				A1285EmpSucStatus = P01304_A1285EmpSucStatus[0];
				A865EmpBase64QRCode = P01304_A865EmpBase64QRCode[0];
				n865EmpBase64QRCode = P01304_n865EmpBase64QRCode[0];
				A864EmpBase64PDF = P01304_A864EmpBase64PDF[0];
				n864EmpBase64PDF = P01304_n864EmpBase64PDF[0];
				A1129EmpCFEDatosAvanzados = P01304_A1129EmpCFEDatosAvanzados[0];
				A1407EmpIntXMLAdenda = P01304_A1407EmpIntXMLAdenda[0];
				A2629EmpPermiteEliminarDoc = P01304_A2629EmpPermiteEliminarDoc[0];
				n2629EmpPermiteEliminarDoc = P01304_n2629EmpPermiteEliminarDoc[0];
				A964EmpFrmRetXMLEE = P01304_A964EmpFrmRetXMLEE[0];
				n964EmpFrmRetXMLEE = P01304_n964EmpFrmRetXMLEE[0];
				A1205EmpImpParceiro = P01304_A1205EmpImpParceiro[0];
				A1206EmpImpParSoftware = P01304_A1206EmpImpParSoftware[0];
				n1206EmpImpParSoftware = P01304_n1206EmpImpParSoftware[0];
				A1208EmpImpEmail = P01304_A1208EmpImpEmail[0];
				n1208EmpImpEmail = P01304_n1208EmpImpEmail[0];
				A1207EmpImpSitio = P01304_A1207EmpImpSitio[0];
				n1207EmpImpSitio = P01304_n1207EmpImpSitio[0];
				A1449EmpImpCotacao = P01304_A1449EmpImpCotacao[0];
				n1449EmpImpCotacao = P01304_n1449EmpImpCotacao[0];
				A1617EmpImpMedPagamento = P01304_A1617EmpImpMedPagamento[0];
				n1617EmpImpMedPagamento = P01304_n1617EmpImpMedPagamento[0];
				A1626EmpImpDestacarAdenda = P01304_A1626EmpImpDestacarAdenda[0];
				n1626EmpImpDestacarAdenda = P01304_n1626EmpImpDestacarAdenda[0];
				A1550EmpImpFonte = P01304_A1550EmpImpFonte[0];
				n1550EmpImpFonte = P01304_n1550EmpImpFonte[0];
				A1172EmpImpColCodigo = P01304_A1172EmpImpColCodigo[0];
				A1173EmpImpIndFaturacao = P01304_A1173EmpImpIndFaturacao[0];
				A1450EmpImpMontoTotal = P01304_A1450EmpImpMontoTotal[0];
				n1450EmpImpMontoTotal = P01304_n1450EmpImpMontoTotal[0];
				A1548EmpImpDesRecItens = P01304_A1548EmpImpDesRecItens[0];
				A1437EmpImpDadosEmissor = P01304_A1437EmpImpDadosEmissor[0];
				A1618EmpImpSubTotTopoHoja = P01304_A1618EmpImpSubTotTopoHoja[0];
				n1618EmpImpSubTotTopoHoja = P01304_n1618EmpImpSubTotTopoHoja[0];
				A1619EmpImpDescRecAcimaNetoHoja = P01304_A1619EmpImpDescRecAcimaNetoHoja[0];
				n1619EmpImpDescRecAcimaNetoHoja = P01304_n1619EmpImpDescRecAcimaNetoHoja[0];
				A2225EmpImpPercIVAA4 = P01304_A2225EmpImpPercIVAA4[0];
				n2225EmpImpPercIVAA4 = P01304_n2225EmpImpPercIVAA4[0];
				A1694EmpImpDadosEmissorA5 = P01304_A1694EmpImpDadosEmissorA5[0];
				A1638EmpImpMontoTotalA5 = P01304_A1638EmpImpMontoTotalA5[0];
				A1639EmpImpSubTotTopoA5 = P01304_A1639EmpImpSubTotTopoA5[0];
				A1640EmpImpDescRecAcimaNetoA5 = P01304_A1640EmpImpDescRecAcimaNetoA5[0];
				A1631EmpImpAdendaAbajoTot = P01304_A1631EmpImpAdendaAbajoTot[0];
				A1620EmpImpSubTotTopoRollo110 = P01304_A1620EmpImpSubTotTopoRollo110[0];
				n1620EmpImpSubTotTopoRollo110 = P01304_n1620EmpImpSubTotTopoRollo110[0];
				A1621EmpImpDescRecAcimaNetoRollo110 = P01304_A1621EmpImpDescRecAcimaNetoRollo110[0];
				n1621EmpImpDescRecAcimaNetoRollo110 = P01304_n1621EmpImpDescRecAcimaNetoRollo110[0];
				A1557EmpImpPercIVARollo = P01304_A1557EmpImpPercIVARollo[0];
				n1557EmpImpPercIVARollo = P01304_n1557EmpImpPercIVARollo[0];
				A1005EmpEndDorraviaWeb = P01304_A1005EmpEndDorraviaWeb[0];
				n1005EmpEndDorraviaWeb = P01304_n1005EmpEndDorraviaWeb[0];
				A1272EmpHstRetLinks = P01304_A1272EmpHstRetLinks[0];
				n1272EmpHstRetLinks = P01304_n1272EmpHstRetLinks[0];
				A387EmpFormaEnvio = P01304_A387EmpFormaEnvio[0];
				A1652EmpCerFchVencimiento = P01304_A1652EmpCerFchVencimiento[0];
				n1652EmpCerFchVencimiento = P01304_n1652EmpCerFchVencimiento[0];
				A272EmpLogoTipo = P01304_A272EmpLogoTipo[0];
				n272EmpLogoTipo = P01304_n272EmpLogoTipo[0];
				A1011EmpWebLogoTipo = P01304_A1011EmpWebLogoTipo[0];
				n1011EmpWebLogoTipo = P01304_n1011EmpWebLogoTipo[0];
				A1051EmpRepImpLogoTipo = P01304_A1051EmpRepImpLogoTipo[0];
				n1051EmpRepImpLogoTipo = P01304_n1051EmpRepImpLogoTipo[0];
				A271EmpLogo = P01304_A271EmpLogo[0];
				n271EmpLogo = P01304_n271EmpLogo[0];
				A1010EmpWebLogo = P01304_A1010EmpWebLogo[0];
				n1010EmpWebLogo = P01304_n1010EmpWebLogo[0];
				A1050EmpRepImpLogo = P01304_A1050EmpRepImpLogo[0];
				n1050EmpRepImpLogo = P01304_n1050EmpRepImpLogo[0];
				A1520EmpSucVerDados = P01304_A1520EmpSucVerDados[0];
				n1520EmpSucVerDados = P01304_n1520EmpSucVerDados[0];
				A1080EmpFchHorCambiado = P01304_A1080EmpFchHorCambiado[0];
				n1080EmpFchHorCambiado = P01304_n1080EmpFchHorCambiado[0];
				A1902EmpMigradaNube = P01304_A1902EmpMigradaNube[0];
				n1902EmpMigradaNube = P01304_n1902EmpMigradaNube[0];
				// From here on, the identity, contact, integration, print and logo fields are
				// taken from the structure's DatosSucursal section. Each nullable field is given a
				// value and its n-flag is cleared.
				A156EmpRuc = AV10SDTMigracionDatosSucursal.gxTpr_Datossucursal.gxTpr_Empruc;
				A2EmpNomComercial = AV10SDTMigracionDatosSucursal.gxTpr_Datossucursal.gxTpr_Empnomcomercial;
				A563EmpNomSucursal = AV10SDTMigracionDatosSucursal.gxTpr_Datossucursal.gxTpr_Empnomsucursal;
				A160EmpEmailResponsavel = AV10SDTMigracionDatosSucursal.gxTpr_Datossucursal.gxTpr_Empemailresponsavel;
				n160EmpEmailResponsavel = false;
				A1269EmpSucEmlImpressao = AV10SDTMigracionDatosSucursal.gxTpr_Datossucursal.gxTpr_Empsucemlimpressao;
				n1269EmpSucEmlImpressao = false;
				A560EmpTelefone = AV10SDTMigracionDatosSucursal.gxTpr_Datossucursal.gxTpr_Emptelefone;
				n560EmpTelefone = false;
				A561EmpTelefone2 = AV10SDTMigracionDatosSucursal.gxTpr_Datossucursal.gxTpr_Emptelefone2;
				n561EmpTelefone2 = false;
				A564EmpCidade = AV10SDTMigracionDatosSucursal.gxTpr_Datossucursal.gxTpr_Empcidade;
				A565EmpDepartamento = AV10SDTMigracionDatosSucursal.gxTpr_Datossucursal.gxTpr_Empdepartamento;
				A566EmpDomFiscal = AV10SDTMigracionDatosSucursal.gxTpr_Datossucursal.gxTpr_Empdomfiscal;
				A1199EmpEmiInfAdicional = AV10SDTMigracionDatosSucursal.gxTpr_Datossucursal.gxTpr_Empemiinfadicional;
				n1199EmpEmiInfAdicional = false;
				A158EmpLimiteCAE = AV10SDTMigracionDatosSucursal.gxTpr_Datossucursal.gxTpr_Emplimitecae;
				n158EmpLimiteCAE = false;
				A507EmpChaveAcesso = AV10SDTMigracionDatosSucursal.gxTpr_Datossucursal.gxTpr_Empchaveacesso;
				A1285EmpSucStatus = AV10SDTMigracionDatosSucursal.gxTpr_Datossucursal.gxTpr_Empsucstatus;
				A865EmpBase64QRCode = AV10SDTMigracionDatosSucursal.gxTpr_Datossucursal.gxTpr_Configuraciones.gxTpr_Integracion.gxTpr_Empbase64qrcode;
				n865EmpBase64QRCode = false;
				A864EmpBase64PDF = AV10SDTMigracionDatosSucursal.gxTpr_Datossucursal.gxTpr_Configuraciones.gxTpr_Integracion.gxTpr_Empbase64pdf;
				n864EmpBase64PDF = false;
				A1129EmpCFEDatosAvanzados = AV10SDTMigracionDatosSucursal.gxTpr_Datossucursal.gxTpr_Configuraciones.gxTpr_Integracion.gxTpr_Empcfedatosavanzados;
				A1407EmpIntXMLAdenda = AV10SDTMigracionDatosSucursal.gxTpr_Datossucursal.gxTpr_Configuraciones.gxTpr_Integracion.gxTpr_Empintxmladenda;
				A2629EmpPermiteEliminarDoc = AV10SDTMigracionDatosSucursal.gxTpr_Datossucursal.gxTpr_Personalizaciondigitacion.gxTpr_Emppermiteeliminardoc;
				n2629EmpPermiteEliminarDoc = false;
				// An incoming retrieval mode of "D" is stored as "L". Any other value, including
				// an empty string, is copied unchanged. For example, "D" becomes "L", while "X"
				// stays "X".
				if ( StringUtil.StrCmp(AV10SDTMigracionDatosSucursal.gxTpr_Datossucursal.gxTpr_Configuraciones.gxTpr_Integracion.gxTpr_Empfrmretxmlee, "D") == 0 )
				{
					A964EmpFrmRetXMLEE = (string)("L");
					n964EmpFrmRetXMLEE = false;
				}
				else
				{
					A964EmpFrmRetXMLEE = AV10SDTMigracionDatosSucursal.gxTpr_Datossucursal.gxTpr_Configuraciones.gxTpr_Integracion.gxTpr_Empfrmretxmlee;
					n964EmpFrmRetXMLEE = false;
				}
				A1205EmpImpParceiro = AV10SDTMigracionDatosSucursal.gxTpr_Datossucursal.gxTpr_Configuraciones.gxTpr_Impresion.gxTpr_General.gxTpr_Empimpparceiro;
				A1206EmpImpParSoftware = AV10SDTMigracionDatosSucursal.gxTpr_Datossucursal.gxTpr_Configuraciones.gxTpr_Impresion.gxTpr_General.gxTpr_Empimpparsoftware;
				n1206EmpImpParSoftware = false;
				A1208EmpImpEmail = AV10SDTMigracionDatosSucursal.gxTpr_Datossucursal.gxTpr_Configuraciones.gxTpr_Impresion.gxTpr_General.gxTpr_Empimpemail;
				n1208EmpImpEmail = false;
				A1207EmpImpSitio = AV10SDTMigracionDatosSucursal.gxTpr_Datossucursal.gxTpr_Configuraciones.gxTpr_Impresion.gxTpr_General.gxTpr_Empimpsitio;
				n1207EmpImpSitio = false;
				A1449EmpImpCotacao = AV10SDTMigracionDatosSucursal.gxTpr_Datossucursal.gxTpr_Configuraciones.gxTpr_Impresion.gxTpr_General.gxTpr_Empimpcotacao;
				n1449EmpImpCotacao = false;
				A1617EmpImpMedPagamento = AV10SDTMigracionDatosSucursal.gxTpr_Datossucursal.gxTpr_Configuraciones.gxTpr_Impresion.gxTpr_General.gxTpr_Empimpmedpagamento;
				n1617EmpImpMedPagamento = false;
				A1626EmpImpDestacarAdenda = AV10SDTMigracionDatosSucursal.gxTpr_Datossucursal.gxTpr_Configuraciones.gxTpr_Impresion.gxTpr_General.gxTpr_Empimpdestacaradenda;
				n1626EmpImpDestacarAdenda = false;
				A1550EmpImpFonte = AV10SDTMigracionDatosSucursal.gxTpr_Datossucursal.gxTpr_Configuraciones.gxTpr_Impresion.gxTpr_Hojaa4.gxTpr_Empimpfonte;
				n1550EmpImpFonte = false;
				A1172EmpImpColCodigo = AV10SDTMigracionDatosSucursal.gxTpr_Datossucursal.gxTpr_Configuraciones.gxTpr_Impresion.gxTpr_Hojaa4.gxTpr_Empimpcolcodigo;
				A1173EmpImpIndFaturacao = AV10SDTMigracionDatosSucursal.gxTpr_Datossucursal.gxTpr_Configuraciones.gxTpr_Impresion.gxTpr_Hojaa4.gxTpr_Empimpindfaturacao;
				A1450EmpImpMontoTotal = AV10SDTMigracionDatosSucursal.gxTpr_Datossucursal.gxTpr_Configuraciones.gxTpr_Impresion.gxTpr_Hojaa4.gxTpr_Empimpmontototal;
				n1450EmpImpMontoTotal = false;
				A1548EmpImpDesRecItens = AV10SDTMigracionDatosSucursal.gxTpr_Datossucursal.gxTpr_Configuraciones.gxTpr_Impresion.gxTpr_Hojaa4.gxTpr_Empimpdesrecitens;
				A1437EmpImpDadosEmissor = AV10SDTMigracionDatosSucursal.gxTpr_Datossucursal.gxTpr_Configuraciones.gxTpr_Impresion.gxTpr_Hojaa4.gxTpr_Empimpdadosemissor;
				A1618EmpImpSubTotTopoHoja = AV10SDTMigracionDatosSucursal.gxTpr_Datossucursal.gxTpr_Configuraciones.gxTpr_Impresion.gxTpr_Hojaa4.gxTpr_Empimpsubtottopohoja;
				n1618EmpImpSubTotTopoHoja = false;
				A1619EmpImpDescRecAcimaNetoHoja = AV10SDTMigracionDatosSucursal.gxTpr_Datossucursal.gxTpr_Configuraciones.gxTpr_Impresion.gxTpr_Hojaa4.gxTpr_Empimpdescrecacimanetohoja;
				n1619EmpImpDescRecAcimaNetoHoja = false;
				A2225EmpImpPercIVAA4 = AV10SDTMigracionDatosSucursal.gxTpr_Datossucursal.gxTpr_Configuraciones.gxTpr_Impresion.gxTpr_Hojaa4.gxTpr_Empimppercivaa4;
				n2225EmpImpPercIVAA4 = false;
				A1694EmpImpDadosEmissorA5 = AV10SDTMigracionDatosSucursal.gxTpr_Datossucursal.gxTpr_Configuraciones.gxTpr_Impresion.gxTpr_Hojaa5.gxTpr_Empimpdadosemissora5;
				A1638EmpImpMontoTotalA5 = AV10SDTMigracionDatosSucursal.gxTpr_Datossucursal.gxTpr_Configuraciones.gxTpr_Impresion.gxTpr_Hojaa5.gxTpr_Empimpmontototala5;
				A1639EmpImpSubTotTopoA5 = AV10SDTMigracionDatosSucursal.gxTpr_Datossucursal.gxTpr_Configuraciones.gxTpr_Impresion.gxTpr_Hojaa5.gxTpr_Empimpsubtottopoa5;
				A1640EmpImpDescRecAcimaNetoA5 = AV10SDTMigracionDatosSucursal.gxTpr_Datossucursal.gxTpr_Configuraciones.gxTpr_Impresion.gxTpr_Hojaa5.gxTpr_Empimpdescrecacimanetoa5;
				A1631EmpImpAdendaAbajoTot = AV10SDTMigracionDatosSucursal.gxTpr_Datossucursal.gxTpr_Configuraciones.gxTpr_Impresion.gxTpr_Rollo.gxTpr_Empimpadendaabajotot;
				A1620EmpImpSubTotTopoRollo110 = AV10SDTMigracionDatosSucursal.gxTpr_Datossucursal.gxTpr_Configuraciones.gxTpr_Impresion.gxTpr_Rollo.gxTpr_Rollo110.gxTpr_Empimpsubtottoporollo110;
				n1620EmpImpSubTotTopoRollo110 = false;
				A1621EmpImpDescRecAcimaNetoRollo110 = AV10SDTMigracionDatosSucursal.gxTpr_Datossucursal.gxTpr_Configuraciones.gxTpr_Impresion.gxTpr_Rollo.gxTpr_Rollo110.gxTpr_Empimpdescrecacimanetorollo110;
				n1621EmpImpDescRecAcimaNetoRollo110 = false;
				A1557EmpImpPercIVARollo = AV10SDTMigracionDatosSucursal.gxTpr_Datossucursal.gxTpr_Configuraciones.gxTpr_Impresion.gxTpr_Rollo.gxTpr_Rollo80.gxTpr_Empimppercivarollo;
				n1557EmpImpPercIVARollo = false;
				// The web address from pnuc455 is always written, even when the partner lookup
				// returned an empty string.
				A1005EmpEndDorraviaWeb = AV16WsvDireccionDorraviaWeb;
				n1005EmpEndDorraviaWeb = false;
				// The other partner address is applied only when the flag is set. Otherwise
				// EmpHstRetLinks keeps the value read from cursor 2.
				if ( AV15isTemWL )
				{
					A1272EmpHstRetLinks = AV17WsvDireccionDorravia;
					n1272EmpHstRetLinks = false;
				}
				// Values set here do not come from the structure: the send mode is always "A", the
				// certificate expiry is the date found by cursor 1, and the row is marked as
				// migrated with the view flag set to 1.
				A387EmpFormaEnvio = "A";
				A1652EmpCerFchVencimiento = AV18CerFchVencimiento;
				n1652EmpCerFchVencimiento = false;
				AV26TpComprovante = 0;
				// The three logo types are read back from the structure after the 0-defaults were
				// written into it, so they match the types used when the repository rows were
				// stored.
				A272EmpLogoTipo = AV10SDTMigracionDatosSucursal.gxTpr_Datossucursal.gxTpr_Logotipos.gxTpr_Emplogotipo;
				n272EmpLogoTipo = false;
				A1011EmpWebLogoTipo = AV10SDTMigracionDatosSucursal.gxTpr_Datossucursal.gxTpr_Logotipos.gxTpr_Empweblogotipo;
				n1011EmpWebLogoTipo = false;
				A1051EmpRepImpLogoTipo = AV10SDTMigracionDatosSucursal.gxTpr_Datossucursal.gxTpr_Logotipos.gxTpr_Emprepimplogotipo;
				n1051EmpRepImpLogoTipo = false;
				// The three logo codes are the values left by S131. When a logo had no content,
				// its code field keeps the value it held before this run, which is 0 on a new
				// instance.
				A271EmpLogo = AV30EmpLogo;
				n271EmpLogo = false;
				A1010EmpWebLogo = AV31EmpWebLogo;
				n1010EmpWebLogo = false;
				A1050EmpRepImpLogo = AV32EmpRepImpLogo;
				n1050EmpRepImpLogo = false;
				A1520EmpSucVerDados = 1;
				n1520EmpSucVerDados = false;
				// pnuc140 returns its date-time through an out parameter, so the value copied into
				// GXt_dtime1 beforehand is not passed in. The result becomes the row's change
				// timestamp.
				GXt_dtime1 = A1080EmpFchHorCambiado;
				new pnuc140(context ).execute( out  GXt_dtime1) ;
				A1080EmpFchHorCambiado = GXt_dtime1;
				n1080EmpFchHorCambiado = false;
				A1902EmpMigradaNube = true;
				n1902EmpMigradaNube = false;
				// Statement 3 writes the merged values. The company code and its n-flag come last
				// in the array, which suggests they form the row key for the write. Unlike
				// statements 0, 6, 7 and 8, its status is not checked here.
				pr_default.execute(3, new Object[] {A156EmpRuc, A2EmpNomComercial, A563EmpNomSucursal, n160EmpEmailResponsavel, A160EmpEmailResponsavel, n1269EmpSucEmlImpressao, A1269EmpSucEmlImpressao, n560EmpTelefone, A560EmpTelefone, n561EmpTelefone2, A561EmpTelefone2, A564EmpCidade, A565EmpDepartamento, A566EmpDomFiscal, n1199EmpEmiInfAdicional, A1199EmpEmiInfAdicional, n158EmpLimiteCAE, A158EmpLimiteCAE, A507EmpChaveAcesso, A1285EmpSucStatus, n865EmpBase64QRCode, A865EmpBase64QRCode, n864EmpBase64PDF, A864EmpBase64PDF, A1129EmpCFEDatosAvanzados, A1407EmpIntXMLAdenda, n2629EmpPermiteEliminarDoc, A2629EmpPermiteEliminarDoc, n964EmpFrmRetXMLEE, A964EmpFrmRetXMLEE, A1205EmpImpParceiro, n1206EmpImpParSoftware, A1206EmpImpParSoftware, n1208EmpImpEmail, A1208EmpImpEmail, n1207EmpImpSitio, A1207EmpImpSitio, n1449EmpImpCotacao, A1449EmpImpCotacao, n1617EmpImpMedPagamento, A1617EmpImpMedPagamento, n1626EmpImpDestacarAdenda, A1626EmpImpDestacarAdenda, n1550EmpImpFonte, A1550EmpImpFonte, A1172EmpImpColCodigo, A1173EmpImpIndFaturacao, n1450EmpImpMontoTotal, A1450EmpImpMontoTotal, A1548EmpImpDesRecItens, A1437EmpImpDadosEmissor, n1618EmpImpSubTotTopoHoja, A1618EmpImpSubTotTopoHoja, n1619EmpImpDescRecAcimaNetoHoja, A1619EmpImpDescRecAcimaNetoHoja, n2225EmpImpPercIVAA4, A2225EmpImpPercIVAA4, A1694EmpImpDadosEmissorA5, A1638EmpImpMontoTotalA5, A1639EmpImpSubTotTopoA5, A1640EmpImpDescRecAcimaNetoA5, A1631EmpImpAdendaAbajoTot, n1620EmpImpSubTotTopoRollo110, A1620EmpImpSubTotTopoRollo110, n1621EmpImpDescRecAcimaNetoRollo110, A1621EmpImpDescRecAcimaNetoRollo110, n1557EmpImpPercIVARollo, A1557EmpImpPercIVARollo, n1005EmpEndDorraviaWeb, A1005EmpEndDorraviaWeb, n1272EmpHstRetLinks, A1272EmpHstRetLinks, A387EmpFormaEnvio, n1652EmpCerFchVencimiento, A1652EmpCerFchVencimiento, n272EmpLogoTipo, A272EmpLogoTipo, n1011EmpWebLogoTipo, A1011EmpWebLogoTipo, n1051EmpRepImpLogoTipo, A1051EmpRepImpLogoTipo, n271EmpLogo, A271EmpLogo, n1010EmpWebLogo, A1010EmpWebLogo, n1050EmpRepImpLogo, A1050EmpRepImpLogo, n1520EmpSucVerDados, A1520EmpSucVerDados, n1080EmpFchHorCambiado, A1080EmpFchHorCambiado, n1902EmpMigradaNube, A1902EmpMigradaNube, n1EmpCodigo, A1EmpCodigo});
				pr_default.close(3);
				pr_default.SmartCacheProvider.SetUpdated("TNUC007") ;
				// Leaves the loop after the first row, so a code that matched several rows would
				// update only the first.
				break;
			}
			pr_default.close(2);
			// Commits the company update before the branch codes are added, so a later exception
			// and rollback does not undo it.
			context.CommitDataStores("pmig012",pr_default);
			// Walks the branch-code collection with a 1-based index, the way the collection's Item
			// accessor is called here. For example, with Count 2 it reads items 1 and 2. An empty
			// collection adds no rows.
			AV42GXV1 = 1;
			while ( AV42GXV1 <= AV10SDTMigracionDatosSucursal.gxTpr_Datossucursal.gxTpr_Codigossucursal.Count )
			{
				AV25CodigosSucursal = ((SdtSDTMigracionDatosSucursal_DatosSucursal_CodigosSucursalItem)AV10SDTMigracionDatosSucursal.gxTpr_Datossucursal.gxTpr_Codigossucursal.Item(AV42GXV1));
				// The DGI code and validity date are copied into the Aux fields because S141 reads
				// its inputs from fields, not from parameters.
				AV28AuxEmpSucCodDGI = AV25CodigosSucursal.gxTpr_Empsuccoddgi;
				AV29AuxEmpSucFechaVigencia = AV25CodigosSucursal.gxTpr_Empsucfechavigencia;
				S141( ) ;
				if (returnInSub) return;
				AV42GXV1 = (int)(AV42GXV1+1);
			}
			// License section. Key fields are set from the argument and from the structure's
			// Licencia part before the status is worked out.
			A1EmpCodigo = AV11EmpCodigo;
			n1EmpCodigo = false;
			A169ProCodigo = AV10SDTMigracionDatosSucursal.gxTpr_Datossucursal.gxTpr_Licencia.gxTpr_Procodigo;
			A170EmpChvCript = AV10SDTMigracionDatosSucursal.gxTpr_Datossucursal.gxTpr_Licencia.gxTpr_Empchvcript;
			A451EmpAmbiente = AV10SDTMigracionDatosSucursal.gxTpr_Datossucursal.gxTpr_Licencia.gxTpr_Empambiente;
			A508EmpChaveParceiro = AV10SDTMigracionDatosSucursal.gxTpr_Datossucursal.gxTpr_Licencia.gxTpr_Empchaveparceiro;
			A2111EmpDatAtivacaoLic = AV10SDTMigracionDatosSucursal.gxTpr_Datossucursal.gxTpr_Licencia.gxTpr_Empdatativacaolic;
			n2111EmpDatAtivacaoLic = false;
			A2112EmpDatInativacaoLic = AV10SDTMigracionDatosSucursal.gxTpr_Datossucursal.gxTpr_Licencia.gxTpr_Empdatinativacaolic;
			n2112EmpDatInativacaoLic = false;
			GXt_boolean2 = false;
			// plic019 is called with the company code stored in the structure, not with the
			// argument. It returns the requested license status into AV20StatusSolLicenca and a
			// date-time into AV21ultimaConsultaDateTime. Its boolean output goes into the scratch
			// GXt_boolean2 and is not used.
			new plic019(context ).execute(  AV10SDTMigracionDatosSucursal.gxTpr_Datossucursal.gxTpr_Empcodigo,  AV10SDTMigracionDatosSucursal.gxTpr_Datossucursal.gxTpr_Licencia.gxTpr_Empstatuslicenca, out  AV20StatusSolLicenca, out  GXt_boolean2, out  AV21ultimaConsultaDateTime) ;
			// plic018 takes the argument's company code, the status from plic019, the date-time by
			// ref, and the constant 3. It returns the string stored as EmpStatusLicenca, so the
			// two calls must run in this order.
			new plic018(context ).execute(  AV11EmpCodigo,  AV20StatusSolLicenca, ref  AV21ultimaConsultaDateTime,  3, out  AV22StatusLicencaCript) ;
			A1435EmpStatusLicenca = AV22StatusLicencaCript;
			A1438EmpWLAtivo = "N";
			n1438EmpWLAtivo = false;
			A1549EmpDatSolLicenca = AV10SDTMigracionDatosSucursal.gxTpr_Datossucursal.gxTpr_Licencia.gxTpr_Empdatsollicenca;
			n1549EmpDatSolLicenca = false;
			// Cursor 5 looks up the commercial model by the code given in the license section, and
			// only the first match is used. With no match, AV23ModComSequencial keeps its previous
			// value, which is 0 on a new instance, and that value is written as the model.
			pr_default.execute(5, new Object[] {AV10SDTMigracionDatosSucursal.gxTpr_Datossucursal.gxTpr_Licencia.gxTpr_Empsiglamodcomercial});
			while ( (pr_default.getStatus(5) != 101) )
			{
				A1571ModComSigla = P01307_A1571ModComSigla[0];
				A1568ModComSequencial = P01307_A1568ModComSequencial[0];
				AV23ModComSequencial = A1568ModComSequencial;
				break;
			}
			pr_default.close(5);
			A1580EmpModComercial = AV23ModComSequencial;
			n1580EmpModComercial = false;
			A2156EmpLicMigradaInHouse = true;
			// Statement 6 writes the license row with the fields set above, and the
			// migrated-in-house flag is always true.
			pr_default.execute(6, new Object[] {n1EmpCodigo, A1EmpCodigo, A169ProCodigo, A170EmpChvCript, A451EmpAmbiente, A508EmpChaveParceiro, A1435EmpStatusLicenca, n1438EmpWLAtivo, A1438EmpWLAtivo, n1549EmpDatSolLicenca, A1549EmpDatSolLicenca, n1580EmpModComercial, A1580EmpModComercial, n2111EmpDatAtivacaoLic, A2111EmpDatAtivacaoLic, n2112EmpDatInativacaoLic, A2112EmpDatInativacaoLic, A2156EmpLicMigradaInHouse});
			pr_default.close(6);
			pr_default.SmartCacheProvider.SetUpdated("TNUC007Produtos") ;
			// Unlike the preset write in ExecutePrivate, status 1 here only sets Gx_err and the
			// message. The method carries on with the history rows and does not report the failure
			// through isError or isReturn.
			if ( (pr_default.getStatus(6) == 1) )
			{
				context.Gx_err = 1;
				Gx_emsg = (String)(context.GetMessage( "GXM_noupdate", ""));
			}
			else
			{
				context.Gx_err = 0;
				Gx_emsg = "";
			}
			// Commit before the history rows, so the license row stays even if a later history
			// step throws and the catch block rolls back.
			context.CommitDataStores("pmig012",pr_default);
			GXt_boolean2 = false;
			// plic019 runs again, now with the argument's company code and the status string just
			// stored. Its result replaces AV20StatusSolLicenca, which becomes the license status
			// in both history rows.
			new plic019(context ).execute(  AV11EmpCodigo,  AV22StatusLicencaCript, out  AV20StatusSolLicenca, out  GXt_boolean2, out  AV21ultimaConsultaDateTime) ;
			// pnuc019 returns the next number for the history sequence named
			// "TNUC007ProdutosHistorico". A fresh number is drawn for each history row, so the two
			// rows get different keys.
			GXt_int3 = A1658EmpHistSeq;
			new pnuc019(context ).execute(  "TNUC007ProdutosHistorico", out  GXt_int3) ;
			A1658EmpHistSeq = GXt_int3;
			// First history row: action 2, with its timestamp taken from the license request date
			// in the structure, not from the clock.
			A1661EmpHistAcao = 2;
			A1662EmpHistDataHora = AV10SDTMigracionDatosSucursal.gxTpr_Datossucursal.gxTpr_Licencia.gxTpr_Empdatsollicenca;
			A1663EmpHistChaveParceiro = AV10SDTMigracionDatosSucursal.gxTpr_Datossucursal.gxTpr_Licencia.gxTpr_Empchaveparceiro;
			A1664EmpHistModComercial = AV23ModComSequencial;
			A1665EmpHistSucStatus = AV10SDTMigracionDatosSucursal.gxTpr_Datossucursal.gxTpr_Empsucstatus;
			A1666EmpHistAmbiente = AV10SDTMigracionDatosSucursal.gxTpr_Datossucursal.gxTpr_Licencia.gxTpr_Empambiente;
			A1667EmpHistStatusLicenca = AV20StatusSolLicenca;
			// Statement 7 inserts this history row. The partner key, model, branch status,
			// environment and license status values are shared with the second row.
			pr_default.execute(7, new Object[] {n1EmpCodigo, A1EmpCodigo, A169ProCodigo, A1658EmpHistSeq, A1661EmpHistAcao, A1662EmpHistDataHora, A1663EmpHistChaveParceiro, A1664EmpHistModComercial, A1665EmpHistSucStatus, A1666EmpHistAmbiente, A1667EmpHistStatusLicenca});
			pr_default.close(7);
			pr_default.SmartCacheProvider.SetUpdated("TNUC007ProdutosHistorico") ;
			if ( (pr_default.getStatus(7) == 1) )
			{
				context.Gx_err = 1;
				Gx_emsg = (String)(context.GetMessage( "GXM_noupdate", ""));
			}
			else
			{
				context.Gx_err = 0;
				Gx_emsg = "";
			}
			context.CommitDataStores("pmig012",pr_default);
			// Second history row: a new sequence number, action 10, and a timestamp from pnuc140
			// instead of the request date. All other values are the same as in the first row.
			GXt_int3 = A1658EmpHistSeq;
			new pnuc019(context ).execute(  "TNUC007ProdutosHistorico", out  GXt_int3) ;
			A1658EmpHistSeq = GXt_int3;
			A1661EmpHistAcao = 10;
			GXt_dtime1 = A1662EmpHistDataHora;
			new pnuc140(context ).execute( out  GXt_dtime1) ;
			A1662EmpHistDataHora = GXt_dtime1;
			A1663EmpHistChaveParceiro = AV10SDTMigracionDatosSucursal.gxTpr_Datossucursal.gxTpr_Licencia.gxTpr_Empchaveparceiro;
			A1664EmpHistModComercial = AV23ModComSequencial;
			A1665EmpHistSucStatus = AV10SDTMigracionDatosSucursal.gxTpr_Datossucursal.gxTpr_Empsucstatus;
			A1666EmpHistAmbiente = AV10SDTMigracionDatosSucursal.gxTpr_Datossucursal.gxTpr_Licencia.gxTpr_Empambiente;
			A1667EmpHistStatusLicenca = AV20StatusSolLicenca;
			// As with statement 7, status 1 only sets Gx_err and the message and does not stop the
			// run. The commit below follows either way.
			pr_default.execute(8, new Object[] {n1EmpCodigo, A1EmpCodigo, A169ProCodigo, A1658EmpHistSeq, A1661EmpHistAcao, A1662EmpHistDataHora, A1663EmpHistChaveParceiro, A1664EmpHistModComercial, A1665EmpHistSucStatus, A1666EmpHistAmbiente, A1667EmpHistStatusLicenca});
			pr_default.close(8);
			pr_default.SmartCacheProvider.SetUpdated("TNUC007ProdutosHistorico") ;
			if ( (pr_default.getStatus(8) == 1) )
			{
				context.Gx_err = 1;
				Gx_emsg = (String)(context.GetMessage( "GXM_noupdate", ""));
			}
			else
			{
				context.Gx_err = 0;
				Gx_emsg = "";
			}
			context.CommitDataStores("pmig012",pr_default);
		}

		/// <summary>
		/// Adds one branch-code row for the company, using the DGI code and validity date that the
		/// loop in S121 left in AV28 and AV29.
		/// </summary>
		protected void S141( )
		{
			returnInSub = false;
			// Each call draws a new number from the sequence named "TNUC007CodigosSucursal"
			// through pnuc019. That number becomes the row's sequential key.
			GXt_int3 = AV27AuxEmpSucSequencial;
			new pnuc019(context ).execute(  "TNUC007CodigosSucursal", out  GXt_int3) ;
			AV27AuxEmpSucSequencial = GXt_int3;
			A1EmpCodigo = AV11EmpCodigo;
			n1EmpCodigo = false;
			A1691EmpSucSequencial = AV27AuxEmpSucSequencial;
			A1687EmpSucCodDGI = AV28AuxEmpSucCodDGI;
			A1688EmpSucFechaVigencia = AV29AuxEmpSucFechaVigencia;
			n1688EmpSucFechaVigencia = false;
			// Statement 9 sends the company code, sequence, DGI code and validity date. Nothing is
			// committed here; the branch rows are committed later by the commit after the license
			// write.
			pr_default.execute(9, new Object[] {n1EmpCodigo, A1EmpCodigo, A1691EmpSucSequencial, A1687EmpSucCodDGI, n1688EmpSucFechaVigencia, A1688EmpSucFechaVigencia});
			pr_default.close(9);
			pr_default.SmartCacheProvider.SetUpdated("TNUC007CodigosSucursal") ;
			// On status 1, S141 calls itself. The new call draws the next sequence number and
			// tries again with the same code and date, and this repeats for as long as the status
			// stays 1.
			if ( (pr_default.getStatus(9) == 1) )
			{
				context.Gx_err = 1;
				Gx_emsg = (String)(context.GetMessage( "GXM_noupdate", ""));
				S141( ) ;
				if (returnInSub) return;
			}
			else
			{
				context.Gx_err = 0;
				Gx_emsg = "";
			}
		}

		/// <summary>
		/// Stores the logo content currently in AV36RepArqBase64, with the type in AV35RepTipo, as
		/// a repository row. The new code is left in AV34RepCodigo for the caller to copy.
		/// </summary>
		protected void S131( )
		{
			returnInSub = false;
			// The code comes from the sequence named "TNUC009" through pnuc019. The value copied
			// in beforehand is not read, because the parameter is out.
			GXt_int3 = AV34RepCodigo;
			new pnuc019(context ).execute(  "TNUC009", out  GXt_int3) ;
			AV34RepCodigo = GXt_int3;
			A193RepCodigo = AV34RepCodigo;
			A194RepTipo = AV35RepTipo;
			// Timestamp from pnuc140, handled through the shared GXt_dtime1 scratch field in the
			// same way as in S121.
			GXt_dtime1 = A1130RepFchHora;
			new pnuc140(context ).execute( out  GXt_dtime1) ;
			A1130RepFchHora = GXt_dtime1;
			n1130RepFchHora = false;
			A1EmpCodigo = AV11EmpCodigo;
			n1EmpCodigo = false;
			A1535ReqArqBase64 = AV36RepArqBase64;
			n1535ReqArqBase64 = false;
			// The file-type column is always 1 for logos written here.
			A1536ReqArqTipo = 1;
			n1536ReqArqTipo = false;
			// Statement 10 writes the repository row. No commit happens here; the row is committed
			// with the later work in S121, or by cleanup.
			pr_default.execute(10, new Object[] {A193RepCodigo, A194RepTipo, n1EmpCodigo, A1EmpCodigo, n1130RepFchHora, A1130RepFchHora, n1535ReqArqBase64, A1535ReqArqBase64, n1536ReqArqTipo, A1536ReqArqTipo});
			pr_default.close(10);
			pr_default.SmartCacheProvider.SetUpdated("TNUC009") ;
			// On status 1, S131 calls itself, draws a new code and writes again. AV34RepCodigo
			// ends up holding the code of the attempt that did not return status 1.
			if ( (pr_default.getStatus(10) == 1) )
			{
				context.Gx_err = 1;
				Gx_emsg = (String)(context.GetMessage( "GXM_noupdate", ""));
				S131( ) ;
				if (returnInSub) return;
			}
			else
			{
				context.Gx_err = 0;
				Gx_emsg = "";
			}
		}

		/// <summary>
		/// Shared exit for every path. It commits once more, closes cursors, closes connections
		/// only for a main run, and ends through ExitApp.
		/// </summary>
		public override void cleanup( )
		{
			context.CommitDataStores("pmig012",pr_default);
			CloseCursors();
			// A nested run shares the caller's context, so closing connections here is left to the
			// main run.
			if ( IsMain )
			{
				context.CloseConnections();
			}
			ExitApp();
		}

		/// <summary>
		/// Resets fields and builds the data-store providers. It must run before ExecutePrivate,
		/// and execute calls it on every run.
		/// </summary>
		public override void initialize( )
		{
			AV9ErrorDsc = "";
			Gx_emsg = "";
			A864EmpBase64PDF = "";
			A1129EmpCFEDatosAvanzados = "";
			A1202EmpValidarDadosV15 = "";
			A1171EmpImpNvoFormato = "";
			A1172EmpImpColCodigo = "";
			A1173EmpImpIndFaturacao = "";
			A1205EmpImpParceiro = "";
			A1407EmpIntXMLAdenda = "";
			A1437EmpImpDadosEmissor = "";
			A1450EmpImpMontoTotal = "";
			A1492EmpImpDtaVenCAE = "";
			A1550EmpImpFonte = "";
			A1548EmpImpDesRecItens = "";
			A1557EmpImpPercIVARollo = "";
			A1618EmpImpSubTotTopoHoja = "";
			A1619EmpImpDescRecAcimaNetoHoja = "";
			A1620EmpImpSubTotTopoRollo110 = "";
			A1621EmpImpDescRecAcimaNetoRollo110 = "";
			A1626EmpImpDestacarAdenda = "";
			A1631EmpImpAdendaAbajoTot = "";
			A1638EmpImpMontoTotalA5 = "";
			A1639EmpImpSubTotTopoA5 = "";
			A1640EmpImpDescRecAcimaNetoA5 = "";
			A1694EmpImpDadosEmissorA5 = "";
			A2132EmpCasaPrincipal = "";
			A2187EmpImpValorPesoVuelto = "";
			A2225EmpImpPercIVAA4 = "";
			A2286EmpImpCFEInfAdicional = "";
			A2287EmpImpEmiInfAdicional = "";
			A2288EmpImpRcpInfAdiRecep = "";
			A2290EmpImpCFEIteDescricao = "";
			A2289EmpImpIteRetPercInfoAdicional = "";
			A2629EmpPermiteEliminarDoc = "";
			AV14ExceptionErrorDsc = "";
			AV39Pgmname = "";
			// Each cursor column gets a one-element array. After a fetch, the current row's value
			// is read from index 0, as S121 does.
			P01303_A156EmpRuc = new string[] {""} ;
			P01303_A984CerFchVencimiento = new DateTime[] {DateTime.MinValue} ;
			P01303_n984CerFchVencimiento = new bool[] {false} ;
			P01303_A173CerSequencial = new long[1] ;
			A156EmpRuc = "";
			A984CerFchVencimiento = DateTime.MinValue;
			AV18CerFchVencimiento = DateTime.MinValue;
			AV17WsvDireccionDorravia = "";
			AV16WsvDireccionDorraviaWeb = "";
			AV36RepArqBase64 = "";
			P01304_A1EmpCodigo = new long[1] ;
			P01304_n1EmpCodigo = new bool[] {false} ;
			P01304_A156EmpRuc = new string[] {""} ;
			P01304_A2EmpNomComercial = new string[] {""} ;
			P01304_A563EmpNomSucursal = new string[] {""} ;
			P01304_A160EmpEmailResponsavel = new string[] {""} ;
			P01304_n160EmpEmailResponsavel = new bool[] {false} ;
			P01304_A1269EmpSucEmlImpressao = new string[] {""} ;
			P01304_n1269EmpSucEmlImpressao = new bool[] {false} ;
			P01304_A560EmpTelefone = new string[] {""} ;
			P01304_n560EmpTelefone = new bool[] {false} ;
			P01304_A561EmpTelefone2 = new string[] {""} ;
			P01304_n561EmpTelefone2 = new bool[] {false} ;
			P01304_A564EmpCidade = new string[] {""} ;
			P01304_A565EmpDepartamento = new string[] {""} ;
			P01304_A566EmpDomFiscal = new string[] {""} ;
			P01304_A1199EmpEmiInfAdicional = new string[] {""} ;
			P01304_n1199EmpEmiInfAdicional = new bool[] {false} ;
			P01304_A158EmpLimiteCAE = new int[1] ;
			P01304_n158EmpLimiteCAE = new bool[] {false} ;
			P01304_A507EmpChaveAcesso = new string[] {""} ;
			P01304_A1285EmpSucStatus = new short[1] ;
			P01304_A865EmpBase64QRCode = new string[] {""} ;
			P01304_n865EmpBase64QRCode = new bool[] {false} ;
			P01304_A864EmpBase64PDF = new string[] {""} ;
			P01304_n864EmpBase64PDF = new bool[] {false} ;
			P01304_A1129EmpCFEDatosAvanzados = new string[] {""} ;
			P01304_A1407EmpIntXMLAdenda = new string[] {""} ;
			P01304_A2629EmpPermiteEliminarDoc = new string[] {""} ;
			P01304_n2629EmpPermiteEliminarDoc = new bool[] {false} ;
			P01304_A964EmpFrmRetXMLEE = new string[] {""} ;
			P01304_n964EmpFrmRetXMLEE = new bool[] {false} ;
			P01304_A1205EmpImpParceiro = new string[] {""} ;
			P01304_A1206EmpImpParSoftware = new string[] {""} ;
			P01304_n1206EmpImpParSoftware = new bool[] {false} ;
			P01304_A1208EmpImpEmail = new string[] {""} ;
			P01304_n1208EmpImpEmail = new bool[] {false} ;
			P01304_A1207EmpImpSitio = new string[] {""} ;
			P01304_n1207EmpImpSitio = new bool[] {false} ;
			P01304_A1449EmpImpCotacao = new string[] {""} ;
			P01304_n1449EmpImpCotacao = new bool[] {false} ;
			P01304_A1617EmpImpMedPagamento = new string[] {""} ;
			P01304_n1617EmpImpMedPagamento = new bool[] {false} ;
			P01304_A1626EmpImpDestacarAdenda = new string[] {""} ;
			P01304_n1626EmpImpDestacarAdenda = new bool[] {false} ;
			P01304_A1550EmpImpFonte = new string[] {""} ;
			P01304_n1550EmpImpFonte = new bool[] {false} ;
			P01304_A1172EmpImpColCodigo = new string[] {""} ;
			P01304_A1173EmpImpIndFaturacao = new string[] {""} ;
			P01304_A1450EmpImpMontoTotal = new string[] {""} ;
			P01304_n1450EmpImpMontoTotal = new bool[] {false} ;
			P01304_A1548EmpImpDesRecItens = new string[] {""} ;
			P01304_A1437EmpImpDadosEmissor = new string[] {""} ;
			P01304_A1618EmpImpSubTotTopoHoja = new string[] {""} ;
			P01304_n1618EmpImpSubTotTopoHoja = new bool[] {false} ;
			P01304_A1619EmpImpDescRecAcimaNetoHoja = new string[] {""} ;
			P01304_n1619EmpImpDescRecAcimaNetoHoja = new bool[] {false} ;
			P01304_A2225EmpImpPercIVAA4 = new string[] {""} ;
			P01304_n2225EmpImpPercIVAA4 = new bool[] {false} ;
			P01304_A1694EmpImpDadosEmissorA5 = new string[] {""} ;
			P01304_A1638EmpImpMontoTotalA5 = new string[] {""} ;
			P01304_A1639EmpImpSubTotTopoA5 = new string[] {""} ;
			P01304_A1640EmpImpDescRecAcimaNetoA5 = new string[] {""} ;
			P01304_A1631EmpImpAdendaAbajoTot = new string[] {""} ;
			P01304_A1620EmpImpSubTotTopoRollo110 = new string[] {""} ;
			P01304_n1620EmpImpSubTotTopoRollo110 = new bool[] {false} ;
			P01304_A1621EmpImpDescRecAcimaNetoRollo110 = new string[] {""} ;
			P01304_n1621EmpImpDescRecAcimaNetoRollo110 = new bool[] {false} ;
			P01304_A1557EmpImpPercIVARollo = new string[] {""} ;
			P01304_n1557EmpImpPercIVARollo = new bool[] {false} ;
			P01304_A1005EmpEndDorraviaWeb = new string[] {""} ;
			P01304_n1005EmpEndDorraviaWeb = new bool[] {false} ;
			P01304_A1272EmpHstRetLinks = new string[] {""} ;
			P01304_n1272EmpHstRetLinks = new bool[] {false} ;
			P01304_A387EmpFormaEnvio = new string[] {""} ;
			P01304_A1652EmpCerFchVencimiento = new DateTime[] {DateTime.MinValue} ;
			P01304_n1652EmpCerFchVencimiento = new bool[] {false} ;
			P01304_A272EmpLogoTipo = new short[1] ;
			P01304_n272EmpLogoTipo = new bool[] {false} ;
			P01304_A1011EmpWebLogoTipo = new short[1] ;
			P01304_n1011EmpWebLogoTipo = new bool[] {false} ;
			P01304_A1051EmpRepImpLogoTipo = new short[1] ;
			P01304_n1051EmpRepImpLogoTipo = new bool[] {false} ;
			P01304_A271EmpLogo = new long[1] ;
			P01304_n271EmpLogo = new bool[] {false} ;
			P01304_A1010EmpWebLogo = new long[1] ;
			P01304_n1010EmpWebLogo = new bool[] {false} ;
			P01304_A1050EmpRepImpLogo = new long[1] ;
			P01304_n1050EmpRepImpLogo = new bool[] {false} ;
			P01304_A1520EmpSucVerDados = new long[1] ;
			P01304_n1520EmpSucVerDados = new bool[] {false} ;
			P01304_A1080EmpFchHorCambiado = new DateTime[] {DateTime.MinValue} ;
			P01304_n1080EmpFchHorCambiado = new bool[] {false} ;
			P01304_A1902EmpMigradaNube = new bool[] {false} ;
			P01304_n1902EmpMigradaNube = new bool[] {false} ;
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
			A964EmpFrmRetXMLEE = "";
			A1206EmpImpParSoftware = "";
			A1208EmpImpEmail = "";
			A1207EmpImpSitio = "";
			A1449EmpImpCotacao = "";
			A1617EmpImpMedPagamento = "";
			A1005EmpEndDorraviaWeb = "";
			A1272EmpHstRetLinks = "";
			A387EmpFormaEnvio = "";
			A1652EmpCerFchVencimiento = DateTime.MinValue;
			A1080EmpFchHorCambiado = DateTime.MinValue;
			// A fresh branch-code item, so AV25CodigosSucursal is never null before the loop
			// assigns real items to it.
			AV25CodigosSucursal = new SdtSDTMigracionDatosSucursal_DatosSucursal_CodigosSucursalItem(context);
			AV29AuxEmpSucFechaVigencia = (DateTime)(DateTime.MinValue);
			A170EmpChvCript = "";
			A508EmpChaveParceiro = "";
			A2111EmpDatAtivacaoLic = DateTime.MinValue;
			A2112EmpDatInativacaoLic = DateTime.MinValue;
			AV21ultimaConsultaDateTime = (DateTime)(DateTime.MinValue);
			AV22StatusLicencaCript = "";
			A1435EmpStatusLicenca = "";
			A1438EmpWLAtivo = "";
			A1549EmpDatSolLicenca = DateTime.MinValue;
			P01307_A1571ModComSigla = new string[] {""} ;
			P01307_A1568ModComSequencial = new long[1] ;
			A1571ModComSigla = "";
			A1662EmpHistDataHora = DateTime.MinValue;
			A1663EmpHistChaveParceiro = "";
			A1688EmpSucFechaVigencia = (DateTime)(DateTime.MinValue);
			A1130RepFchHora = DateTime.MinValue;
			GXt_dtime1 = DateTime.MinValue;
			A1535ReqArqBase64 = "";
			// The dashboards and logs providers are created with no statement buffers. None of the
			// methods here runs a statement on them.
			pr_dashboards = new DataStoreProvider(context, new pmig012__dashboards(), new Object[][] {
			});
			pr_logs = new DataStoreProvider(context, new pmig012__logs(), new Object[][] {
			});
			// The provider for the default store. The outer array is indexed by statement number,
			// 0 through 10. Only statements 1, 2 and 5 return rows and get buffers: P01303, P01304
			// and P01307. Each buffer list must follow the order of its statement's columns,
			// because values are bound by position.
			this.pr_default = new DataStoreProvider(context, new pmig012__default(),
				new Object[][] {
					new Object[] {
					}
					, new Object[] {
					P01303_A156EmpRuc, P01303_A984CerFchVencimiento, P01303_n984CerFchVencimiento, P01303_A173CerSequencial
					}
					, new Object[] {
					P01304_A1EmpCodigo, P01304_A156EmpRuc, P01304_A2EmpNomComercial, P01304_A563EmpNomSucursal, P01304_A160EmpEmailResponsavel, P01304_n160EmpEmailResponsavel, P01304_A1269EmpSucEmlImpressao, P01304_n1269EmpSucEmlImpressao, P01304_A560EmpTelefone, P01304_n560EmpTelefone,
					P01304_A561EmpTelefone2, P01304_n561EmpTelefone2, P01304_A564EmpCidade, P01304_A565EmpDepartamento, P01304_A566EmpDomFiscal, P01304_A1199EmpEmiInfAdicional, P01304_n1199EmpEmiInfAdicional, P01304_A158EmpLimiteCAE, P01304_n158EmpLimiteCAE, P01304_A507EmpChaveAcesso,
					P01304_A1285EmpSucStatus, P01304_A865EmpBase64QRCode, P01304_n865EmpBase64QRCode, P01304_A864EmpBase64PDF, P01304_n864EmpBase64PDF, P01304_A1129EmpCFEDatosAvanzados, P01304_A1407EmpIntXMLAdenda, P01304_A2629EmpPermiteEliminarDoc, P01304_n2629EmpPermiteEliminarDoc, P01304_A964EmpFrmRetXMLEE,
					P01304_n964EmpFrmRetXMLEE, P01304_A1205EmpImpParceiro, P01304_A1206EmpImpParSoftware, P01304_n1206EmpImpParSoftware, P01304_A1208EmpImpEmail, P01304_n1208EmpImpEmail, P01304_A1207EmpImpSitio, P01304_n1207EmpImpSitio, P01304_A1449EmpImpCotacao, P01304_n1449EmpImpCotacao,
					P01304_A1617EmpImpMedPagamento, P01304_n1617EmpImpMedPagamento, P01304_A1626EmpImpDestacarAdenda, P01304_n1626EmpImpDestacarAdenda, P01304_A1550EmpImpFonte, P01304_n1550EmpImpFonte, P01304_A1172EmpImpColCodigo, P01304_A1173EmpImpIndFaturacao, P01304_A1450EmpImpMontoTotal, P01304_n1450EmpImpMontoTotal,
					P01304_A1548EmpImpDesRecItens, P01304_A1437EmpImpDadosEmissor, P01304_A1618EmpImpSubTotTopoHoja, P01304_n1618EmpImpSubTotTopoHoja, P01304_A1619EmpImpDescRecAcimaNetoHoja, P01304_n1619EmpImpDescRecAcimaNetoHoja, P01304_A2225EmpImpPercIVAA4, P01304_n2225EmpImpPercIVAA4, P01304_A1694EmpImpDadosEmissorA5, P01304_A1638EmpImpMontoTotalA5,
					P01304_A1639EmpImpSubTotTopoA5, P01304_A1640EmpImpDescRecAcimaNetoA5, P01304_A1631EmpImpAdendaAbajoTot, P01304_A1620EmpImpSubTotTopoRollo110, P01304_n1620EmpImpSubTotTopoRollo110, P01304_A1621EmpImpDescRecAcimaNetoRollo110, P01304_n1621EmpImpDescRecAcimaNetoRollo110, P01304_A1557EmpImpPercIVARollo, P01304_n1557EmpImpPercIVARollo, P01304_A1005EmpEndDorraviaWeb,
					P01304_n1005EmpEndDorraviaWeb, P01304_A1272EmpHstRetLinks, P01304_n1272EmpHstRetLinks, P01304_A387EmpFormaEnvio, P01304_A1652EmpCerFchVencimiento, P01304_n1652EmpCerFchVencimiento, P01304_A272EmpLogoTipo, P01304_n272EmpLogoTipo, P01304_A1011EmpWebLogoTipo, P01304_n1011EmpWebLogoTipo,
					P01304_A1051EmpRepImpLogoTipo, P01304_n1051EmpRepImpLogoTipo, P01304_A271EmpLogo, P01304_n271EmpLogo, P01304_A1010EmpWebLogo, P01304_n1010EmpWebLogo, P01304_A1050EmpRepImpLogo, P01304_n1050EmpRepImpLogo, P01304_A1520EmpSucVerDados, P01304_n1520EmpSucVerDados,
					P01304_A1080EmpFchHorCambiado, P01304_n1080EmpFchHorCambiado, P01304_A1902EmpMigradaNube, P01304_n1902EmpMigradaNube
					}
					, new Object[] {
					}
					, new Object[] {
					}
					, new Object[] {
					P01307_A1571ModComSigla, P01307_A1568ModComSequencial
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
					}
					}
			);
			// Program name sent to plog001 when an exception is still failing after the retries.
			AV39Pgmname = "PMIG012";
			AV39Pgmname = "PMIG012";
		}

		private short A1285EmpSucStatus ;
		/// <summary>
		/// Retry counter for S111. It takes values 0 to 3 and is reset to 0 before each run of the
		/// retry loop.
		/// </summary>
		private short AV12tentativas ;
		private short AV13slp ;
		private short AV35RepTipo ;
		private short AV38AuxRepTipo ;
		private short A272EmpLogoTipo ;
		private short A1011EmpWebLogoTipo ;
		private short A1051EmpRepImpLogoTipo ;
		private short AV26TpComprovante ;
		private short AV28AuxEmpSucCodDGI ;
		private short A451EmpAmbiente ;
		private short AV20StatusSolLicenca ;
		private short A1661EmpHistAcao ;
		private short A1665EmpHistSucStatus ;
		private short A1666EmpHistAmbiente ;
		private short A1667EmpHistStatusLicenca ;
		private short A1687EmpSucCodDGI ;
		private short A194RepTipo ;
		private short A1536ReqArqTipo ;
		private int GX_INS7 ;
		private int A158EmpLimiteCAE ;
		/// <summary>
		/// 1-based position in the branch-code collection while S121 walks it.
		/// </summary>
		private int AV42GXV1 ;
		private int GX_INS24 ;
		private int GX_INS210 ;
		private int GX_INS215 ;
		private int GX_INS64 ;
		private long AV11EmpCodigo ;
		private long A1EmpCodigo ;
		private long A173CerSequencial ;
		/// <summary>
		/// Repository code of the main logo, written to the company row. It is set only when the
		/// main logo has content.
		/// </summary>
		private long AV30EmpLogo ;
		/// <summary>
		/// Output of S131: the code of the repository row it just wrote, overwritten on every call.
		/// </summary>
		private long AV34RepCodigo ;
		private long AV31EmpWebLogo ;
		private long AV32EmpRepImpLogo ;
		private long A271EmpLogo ;
		private long A1010EmpWebLogo ;
		private long A1050EmpRepImpLogo ;
		private long A1520EmpSucVerDados ;
		private long A169ProCodigo ;
		private long A1568ModComSequencial ;
		/// <summary>
		/// Sequence of the commercial model found by cursor 5. It is used for the license row and
		/// both history rows.
		/// </summary>
		private long AV23ModComSequencial ;
		private long A1580EmpModComercial ;
		private long A1658EmpHistSeq ;
		private long A1664EmpHistModComercial ;
		private long AV27AuxEmpSucSequencial ;
		private long A1691EmpSucSequencial ;
		/// <summary>
		/// Scratch for long out values from pnuc019. The sequence-number calls in S121, S131 and
		/// S141 all share it.
		/// </summary>
		private long GXt_int3 ;
		private long A193RepCodigo ;
		private string Gx_emsg ;
		private string AV39Pgmname ;
		private string A156EmpRuc ;
		private string A170EmpChvCript ;
		private string A1571ModComSigla ;
		private DateTime A984CerFchVencimiento ;
		private DateTime AV18CerFchVencimiento ;
		private DateTime A1652EmpCerFchVencimiento ;
		private DateTime A1080EmpFchHorCambiado ;
		private DateTime A2111EmpDatAtivacaoLic ;
		private DateTime A2112EmpDatInativacaoLic ;
		private DateTime AV21ultimaConsultaDateTime ;
		private DateTime A1549EmpDatSolLicenca ;
		private DateTime A1662EmpHistDataHora ;
		private DateTime A1130RepFchHora ;
		/// <summary>
		/// Scratch for the date-time out value from pnuc140, shared by every timestamp step.
		/// </summary>
		private DateTime GXt_dtime1 ;
		private DateTime AV29AuxEmpSucFechaVigencia ;
		private DateTime A1688EmpSucFechaVigencia ;
		private bool AV8isError ;
		private bool AV33isReturn ;
		private bool n1EmpCodigo ;
		private bool n864EmpBase64PDF ;
		private bool A1006EmpWebSincronizar ;
		private bool A1012EmpWebSncTicket ;
		private bool A1013EmpWebSncFactura ;
		private bool A1014EmpWebSncRemito ;
		private bool A1015EmpWebSncResguardo ;
		private bool n1450EmpImpMontoTotal ;
		private bool A1459EmpWebSncBoleta ;
		private bool n1492EmpImpDtaVenCAE ;
		private bool n1550EmpImpFonte ;
		private bool n1557EmpImpPercIVARollo ;
		private bool n1618EmpImpSubTotTopoHoja ;
		private bool n1619EmpImpDescRecAcimaNetoHoja ;
		private bool n1620EmpImpSubTotTopoRollo110 ;
		private bool n1621EmpImpDescRecAcimaNetoRollo110 ;
		private bool n1626EmpImpDestacarAdenda ;
		private bool n2225EmpImpPercIVAA4 ;
		private bool n2286EmpImpCFEInfAdicional ;
		private bool n2287EmpImpEmiInfAdicional ;
		private bool n2288EmpImpRcpInfAdiRecep ;
		private bool n2290EmpImpCFEIteDescricao ;
		private bool n2289EmpImpIteRetPercInfoAdicional ;
		private bool n2629EmpPermiteEliminarDoc ;
		/// <summary>
		/// Early-exit flag that S111, S121, S131 and S141 clear on entry. Callers check it after
		/// each sub-call and return when it is set.
		/// </summary>
		private bool returnInSub ;
		private bool n984CerFchVencimiento ;
		private bool AV15isTemWL ;
		private bool n160EmpEmailResponsavel ;
		private bool n1269EmpSucEmlImpressao ;
		private bool n560EmpTelefone ;
		private bool n561EmpTelefone2 ;
		private bool n1199EmpEmiInfAdicional ;
		private bool n158EmpLimiteCAE ;
		private bool n865EmpBase64QRCode ;
		private bool n964EmpFrmRetXMLEE ;
		private bool n1206EmpImpParSoftware ;
		private bool n1208EmpImpEmail ;
		private bool n1207EmpImpSitio ;
		private bool n1449EmpImpCotacao ;
		private bool n1617EmpImpMedPagamento ;
		private bool n1005EmpEndDorraviaWeb ;
		private bool n1272EmpHstRetLinks ;
		private bool n1652EmpCerFchVencimiento ;
		private bool n272EmpLogoTipo ;
		private bool n1011EmpWebLogoTipo ;
		private bool n1051EmpRepImpLogoTipo ;
		private bool n271EmpLogo ;
		private bool n1010EmpWebLogo ;
		private bool n1050EmpRepImpLogo ;
		private bool n1520EmpSucVerDados ;
		private bool n1080EmpFchHorCambiado ;
		private bool A1902EmpMigradaNube ;
		private bool n1902EmpMigradaNube ;
		private bool n2111EmpDatAtivacaoLic ;
		private bool n2112EmpDatInativacaoLic ;
		private bool n1438EmpWLAtivo ;
		private bool n1549EmpDatSolLicenca ;
		private bool n1580EmpModComercial ;
		private bool A2156EmpLicMigradaInHouse ;
		private bool GXt_boolean2 ;
		private bool n1688EmpSucFechaVigencia ;
		private bool n1130RepFchHora ;
		private bool n1535ReqArqBase64 ;
		private bool n1536ReqArqTipo ;
		private string AV36RepArqBase64 ;
		private string A1535ReqArqBase64 ;
		private string AV9ErrorDsc ;
		private string A864EmpBase64PDF ;
		private string A1129EmpCFEDatosAvanzados ;
		private string A1202EmpValidarDadosV15 ;
		private string A1171EmpImpNvoFormato ;
		private string A1172EmpImpColCodigo ;
		private string A1173EmpImpIndFaturacao ;
		private string A1205EmpImpParceiro ;
		private string A1407EmpIntXMLAdenda ;
		private string A1437EmpImpDadosEmissor ;
		private string A1450EmpImpMontoTotal ;
		private string A1492EmpImpDtaVenCAE ;
		private string A1550EmpImpFonte ;
		private string A1548EmpImpDesRecItens ;
		private string A1557EmpImpPercIVARollo ;
		private string A1618EmpImpSubTotTopoHoja ;
		private string A1619EmpImpDescRecAcimaNetoHoja ;
		private string A1620EmpImpSubTotTopoRollo110 ;
		private string A1621EmpImpDescRecAcimaNetoRollo110 ;
		private string A1626EmpImpDestacarAdenda ;
		private string A1631EmpImpAdendaAbajoTot ;
		private string A1638EmpImpMontoTotalA5 ;
		private string A1639EmpImpSubTotTopoA5 ;
		private string A1640EmpImpDescRecAcimaNetoA5 ;
		private string A1694EmpImpDadosEmissorA5 ;
		private string A2132EmpCasaPrincipal ;
		private string A2187EmpImpValorPesoVuelto ;
		private string A2225EmpImpPercIVAA4 ;
		private string A2286EmpImpCFEInfAdicional ;
		private string A2287EmpImpEmiInfAdicional ;
		private string A2288EmpImpRcpInfAdiRecep ;
		private string A2290EmpImpCFEIteDescricao ;
		private string A2289EmpImpIteRetPercInfoAdicional ;
		private string A2629EmpPermiteEliminarDoc ;
		private string AV14ExceptionErrorDsc ;
		private string AV17WsvDireccionDorravia ;
		private string AV16WsvDireccionDorraviaWeb ;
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
		private string A964EmpFrmRetXMLEE ;
		private string A1206EmpImpParSoftware ;
		private string A1208EmpImpEmail ;
		private string A1207EmpImpSitio ;
		private string A1449EmpImpCotacao ;
		private string A1617EmpImpMedPagamento ;
		private string A1005EmpEndDorraviaWeb ;
		private string A1272EmpHstRetLinks ;
		private string A387EmpFormaEnvio ;
		private string A508EmpChaveParceiro ;
		private string AV22StatusLicencaCript ;
		private string A1435EmpStatusLicenca ;
		private string A1438EmpWLAtivo ;
		private string A1663EmpHistChaveParceiro ;
		private IGxDataStore dsDashboards ;
		private IGxDataStore dsLogs ;
		private IGxDataStore dsDefault ;
		/// <summary>
		/// The incoming structure. S121 reads from it throughout and writes the defaulted logo
		/// types back into it.
		/// </summary>
		private SdtSDTMigracionDatosSucursal AV10SDTMigracionDatosSucursal ;
		private SdtSDTMigracionDatosSucursal aP0_SDTMigracionDatosSucursal ;
		/// <summary>
		/// Provider for the default store that runs every numbered statement. It is created in
		/// initialize and closed through CloseCursors in cleanup.
		/// </summary>
		private IDataStoreProvider pr_default ;
		/// <summary>
		/// Row buffers for cursor 1, the certificate lookup by tax id.
		/// </summary>
		private string[] P01303_A156EmpRuc ;
		private DateTime[] P01303_A984CerFchVencimiento ;
		private bool[] P01303_n984CerFchVencimiento ;
		private long[] P01303_A173CerSequencial ;
		/// <summary>
		/// Row buffers for cursor 2, the company row that S121 updates, listed in column order.
		/// </summary>
		private long[] P01304_A1EmpCodigo ;
		private bool[] P01304_n1EmpCodigo ;
		private string[] P01304_A156EmpRuc ;
		private string[] P01304_A2EmpNomComercial ;
		private string[] P01304_A563EmpNomSucursal ;
		private string[] P01304_A160EmpEmailResponsavel ;
		private bool[] P01304_n160EmpEmailResponsavel ;
		private string[] P01304_A1269EmpSucEmlImpressao ;
		private bool[] P01304_n1269EmpSucEmlImpressao ;
		private string[] P01304_A560EmpTelefone ;
		private bool[] P01304_n560EmpTelefone ;
		private string[] P01304_A561EmpTelefone2 ;
		private bool[] P01304_n561EmpTelefone2 ;
		private string[] P01304_A564EmpCidade ;
		private string[] P01304_A565EmpDepartamento ;
		private string[] P01304_A566EmpDomFiscal ;
		private string[] P01304_A1199EmpEmiInfAdicional ;
		private bool[] P01304_n1199EmpEmiInfAdicional ;
		private int[] P01304_A158EmpLimiteCAE ;
		private bool[] P01304_n158EmpLimiteCAE ;
		private string[] P01304_A507EmpChaveAcesso ;
		private short[] P01304_A1285EmpSucStatus ;
		private string[] P01304_A865EmpBase64QRCode ;
		private bool[] P01304_n865EmpBase64QRCode ;
		private string[] P01304_A864EmpBase64PDF ;
		private bool[] P01304_n864EmpBase64PDF ;
		private string[] P01304_A1129EmpCFEDatosAvanzados ;
		private string[] P01304_A1407EmpIntXMLAdenda ;
		private string[] P01304_A2629EmpPermiteEliminarDoc ;
		private bool[] P01304_n2629EmpPermiteEliminarDoc ;
		private string[] P01304_A964EmpFrmRetXMLEE ;
		private bool[] P01304_n964EmpFrmRetXMLEE ;
		private string[] P01304_A1205EmpImpParceiro ;
		private string[] P01304_A1206EmpImpParSoftware ;
		private bool[] P01304_n1206EmpImpParSoftware ;
		private string[] P01304_A1208EmpImpEmail ;
		private bool[] P01304_n1208EmpImpEmail ;
		private string[] P01304_A1207EmpImpSitio ;
		private bool[] P01304_n1207EmpImpSitio ;
		private string[] P01304_A1449EmpImpCotacao ;
		private bool[] P01304_n1449EmpImpCotacao ;
		private string[] P01304_A1617EmpImpMedPagamento ;
		private bool[] P01304_n1617EmpImpMedPagamento ;
		private string[] P01304_A1626EmpImpDestacarAdenda ;
		private bool[] P01304_n1626EmpImpDestacarAdenda ;
		private string[] P01304_A1550EmpImpFonte ;
		private bool[] P01304_n1550EmpImpFonte ;
		private string[] P01304_A1172EmpImpColCodigo ;
		private string[] P01304_A1173EmpImpIndFaturacao ;
		private string[] P01304_A1450EmpImpMontoTotal ;
		private bool[] P01304_n1450EmpImpMontoTotal ;
		private string[] P01304_A1548EmpImpDesRecItens ;
		private string[] P01304_A1437EmpImpDadosEmissor ;
		private string[] P01304_A1618EmpImpSubTotTopoHoja ;
		private bool[] P01304_n1618EmpImpSubTotTopoHoja ;
		private string[] P01304_A1619EmpImpDescRecAcimaNetoHoja ;
		private bool[] P01304_n1619EmpImpDescRecAcimaNetoHoja ;
		private string[] P01304_A2225EmpImpPercIVAA4 ;
		private bool[] P01304_n2225EmpImpPercIVAA4 ;
		private string[] P01304_A1694EmpImpDadosEmissorA5 ;
		private string[] P01304_A1638EmpImpMontoTotalA5 ;
		private string[] P01304_A1639EmpImpSubTotTopoA5 ;
		private string[] P01304_A1640EmpImpDescRecAcimaNetoA5 ;
		private string[] P01304_A1631EmpImpAdendaAbajoTot ;
		private string[] P01304_A1620EmpImpSubTotTopoRollo110 ;
		private bool[] P01304_n1620EmpImpSubTotTopoRollo110 ;
		private string[] P01304_A1621EmpImpDescRecAcimaNetoRollo110 ;
		private bool[] P01304_n1621EmpImpDescRecAcimaNetoRollo110 ;
		private string[] P01304_A1557EmpImpPercIVARollo ;
		private bool[] P01304_n1557EmpImpPercIVARollo ;
		private string[] P01304_A1005EmpEndDorraviaWeb ;
		private bool[] P01304_n1005EmpEndDorraviaWeb ;
		private string[] P01304_A1272EmpHstRetLinks ;
		private bool[] P01304_n1272EmpHstRetLinks ;
		private string[] P01304_A387EmpFormaEnvio ;
		private DateTime[] P01304_A1652EmpCerFchVencimiento ;
		private bool[] P01304_n1652EmpCerFchVencimiento ;
		private short[] P01304_A272EmpLogoTipo ;
		private bool[] P01304_n272EmpLogoTipo ;
		private short[] P01304_A1011EmpWebLogoTipo ;
		private bool[] P01304_n1011EmpWebLogoTipo ;
		private short[] P01304_A1051EmpRepImpLogoTipo ;
		private bool[] P01304_n1051EmpRepImpLogoTipo ;
		private long[] P01304_A271EmpLogo ;
		private bool[] P01304_n271EmpLogo ;
		private long[] P01304_A1010EmpWebLogo ;
		private bool[] P01304_n1010EmpWebLogo ;
		private long[] P01304_A1050EmpRepImpLogo ;
		private bool[] P01304_n1050EmpRepImpLogo ;
		private long[] P01304_A1520EmpSucVerDados ;
		private bool[] P01304_n1520EmpSucVerDados ;
		private DateTime[] P01304_A1080EmpFchHorCambiado ;
		private bool[] P01304_n1080EmpFchHorCambiado ;
		private bool[] P01304_A1902EmpMigradaNube ;
		private bool[] P01304_n1902EmpMigradaNube ;
		private SdtSDTMigracionDatosSucursal_DatosSucursal_CodigosSucursalItem AV25CodigosSucursal ;
		/// <summary>
		/// Row buffers for cursor 5, the commercial-model lookup.
		/// </summary>
		private string[] P01307_A1571ModComSigla ;
		private long[] P01307_A1568ModComSequencial ;
		private bool aP2_isError ;
		private string aP3_ErrorDsc ;
		private bool aP4_isReturn ;
		private IDataStoreProvider pr_dashboards ;
		private IDataStoreProvider pr_logs ;
	}

}
