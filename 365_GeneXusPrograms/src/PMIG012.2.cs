/*
 * Writes a branch-data payload (SdtSDTMigracionDatosSucursal) into the database for one company
 * code, in a fixed series of cursor calls on pr_default. executePrivate first writes a row of
 * fixed defaults keyed by AV11EmpCodigo through cursor 0, commits it, and stops with isReturn set
 * if that write reports status 1. Otherwise S111 runs S121, which reads a certificate date and the
 * company row, stores up to three logos through S131, overwrites the company row from the payload,
 * adds one row per branch code through S141, and then writes a license row and two history rows,
 * committing between stages. An exception anywhere in S121 is rolled back and S111 is retried up
 * to three more times; after that the exception text is logged through plog001 and returned in the
 * error outputs. All steps share state through instance fields: A-prefixed fields carry column
 * values into cursor calls, AV-prefixed fields carry working values, and the P013xx arrays are
 * fetch buffers bound to cursors in initialize.
 */
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.Programs;
using GeneXus.Utils;
using System;
using System.Threading;

namespace GeneXus.Programs
{
	/// <summary>
	/// Every value of a run lives in instance fields, so one instance serves one call at a time;
	/// executeSubmit builds a separate instance for its background run rather than reusing this
	/// one.
	/// </summary>
	public class pmig012 : GXProcedure
	{
		/// <summary>
		/// Starts as 1 in the seed row written by cursor 0, then is replaced by the payload's
		/// Empsucstatus before cursor 3 writes the company row.
		/// </summary>
		private short A1285EmpSucStatus;
		/// <summary>
		/// Retry counter for executePrivate. It is reset to 0 after the seed row commits and raised
		/// before each retry, and the loop stops once it reaches 3.
		/// </summary>
		private short AV12tentativas;
		private short AV13slp;
		/// <summary>
		/// Logo type handed to S131 for the logo being stored. It is taken from the payload, and a
		/// value of 0 is replaced by a per-logo default before S131 runs.
		/// </summary>
		private short AV35RepTipo;
		/// <summary>
		/// Holds the per-logo default type. It is copied both into AV35RepTipo and back into the
		/// payload, so the later company-row write uses the same type as the stored logo.
		/// </summary>
		private short AV38AuxRepTipo;
		private short A272EmpLogoTipo;
		private short A1011EmpWebLogoTipo;
		private short A1051EmpRepImpLogoTipo;
		private short AV26TpComprovante;
		private short AV28AuxEmpSucCodDGI;
		private short A451EmpAmbiente;
		private short AV20StatusSolLicenca;
		private short A1661EmpHistAcao;
		private short A1665EmpHistSucStatus;
		private short A1666EmpHistAmbiente;
		private short A1667EmpHistStatusLicenca;
		private short A1687EmpSucCodDGI;
		private short A194RepTipo;
		private short A1536ReqArqTipo;
		private int GX_INS7;
		private int A158EmpLimiteCAE;
		/// <summary>
		/// One-based position in the payload's Codigossucursal collection while S121 walks it.
		/// Item() is called with this index, so it starts at 1 and runs up to Count.
		/// </summary>
		private int AV44GXV1;
		private int GX_INS24;
		private int GX_INS210;
		private int GX_INS215;
		private int GX_INS64;
		/// <summary>
		/// Company code given by the caller. The seed row, the logo rows, the branch-code rows, the
		/// license row and the history rows are all written with this code.
		/// </summary>
		private long AV11EmpCodigo;
		private long A1EmpCodigo;
		private long A173CerSequencial;
		/// <summary>
		/// Code of the stored main logo, copied from AV34RepCodigo after S131. It stays 0 when the
		/// payload carries no image for that logo, and cursor 3 then writes 0.
		/// </summary>
		private long AV30EmpLogo;
		/// <summary>
		/// Code most recently returned by pnuc019 inside S131. Each of the three logo blocks copies
		/// it out right after S131 returns, before the next block overwrites it.
		/// </summary>
		private long AV34RepCodigo;
		private long AV31EmpWebLogo;
		private long AV32EmpRepImpLogo;
		private long A271EmpLogo;
		private long A1010EmpWebLogo;
		private long A1050EmpRepImpLogo;
		private long A1520EmpSucVerDados;
		private long A169ProCodigo;
		private long A1568ModComSequencial;
		/// <summary>
		/// Sequence from the first row of cursor 5. It stays 0 when no row matches, and it feeds
		/// both the license row and both history rows.
		/// </summary>
		private long AV23ModComSequencial;
		private long A1580EmpModComercial;
		/// <summary>
		/// Sequence for each history row. pnuc019 gives a new value before each of the two history
		/// writes.
		/// </summary>
		private long A1658EmpHistSeq;
		private long A1664EmpHistModComercial;
		/// <summary>
		/// Sequence for each branch-code row. S141 asks pnuc019 for it again on every call,
		/// including its own repeat calls.
		/// </summary>
		private long AV27AuxEmpSucSequencial;
		private long A1691EmpSucSequencial;
		/// <summary>
		/// Scratch variable that receives long out values from pnuc019. Its value is copied into
		/// the matching field right after each call.
		/// </summary>
		private long GXt_int3;
		private long A193RepCodigo;
		private string Gx_emsg;
		/// <summary>
		/// Program name passed to plog001 when the retries run out. initialize sets it.
		/// </summary>
		private string AV41Pgmname;
		private string scmdbuf;
		private string A156EmpRuc;
		private string A170EmpChvCript;
		private string A1571ModComSigla;
		private DateTime A984CerFchVencimiento;
		/// <summary>
		/// Certificate expiry copied from the first row of cursor 1. It stays DateTime.MinValue
		/// from initialize when no row matches, and that value is then written as
		/// A1652EmpCerFchVencimiento.
		/// </summary>
		private DateTime AV18CerFchVencimiento;
		private DateTime A1652EmpCerFchVencimiento;
		private DateTime A1080EmpFchHorCambiado;
		private DateTime A2111EmpDatAtivacaoLic;
		private DateTime A2112EmpDatInativacaoLic;
		/// <summary>
		/// Last-query timestamp from plic019. The first plic019 call's value goes to plic018. The
		/// second call overwrites it, and nothing later in the file reads it again.
		/// </summary>
		private DateTime AV21ultimaConsultaDateTime;
		private DateTime A1549EmpDatSolLicenca;
		private DateTime A1662EmpHistDataHora;
		private DateTime A1130RepFchHora;
		/// <summary>
		/// Scratch variable for DateTime out values from pnuc140. It is used for the company-row
		/// timestamp, the second history row and each logo row.
		/// </summary>
		private DateTime GXt_dtime1;
		private DateTime AV29AuxEmpSucFechaVigencia;
		private DateTime A1688EmpSucFechaVigencia;
		/// <summary>
		/// Result flag returned as aP4_isReturn, and as the return value of executeUdp. Only the
		/// failed seed-row write sets it to true.
		/// </summary>
		private bool AV33isReturn;
		private bool n1EmpCodigo;
		private bool n864EmpBase64PDF;
		private bool A1006EmpWebSincronizar;
		private bool A1012EmpWebSncTicket;
		private bool A1013EmpWebSncFactura;
		private bool A1014EmpWebSncRemito;
		private bool A1015EmpWebSncResguardo;
		private bool n1450EmpImpMontoTotal;
		private bool A1459EmpWebSncBoleta;
		private bool n1492EmpImpDtaVenCAE;
		private bool n1550EmpImpFonte;
		private bool n1557EmpImpPercIVARollo;
		private bool n1618EmpImpSubTotTopoHoja;
		private bool n1619EmpImpDescRecAcimaNetoHoja;
		private bool n1620EmpImpSubTotTopoRollo110;
		private bool n1621EmpImpDescRecAcimaNetoRollo110;
		private bool n1626EmpImpDestacarAdenda;
		/// <summary>
		/// Checked after every subroutine call. When it is true, the caller returns at once, and
		/// executePrivate then goes through cleanup.
		/// </summary>
		private bool returnInSub;
		/// <summary>
		/// Set only when S111 has failed on the first try and on all three retries. Its partner
		/// AV9ErrorDsc then holds the last exception's text.
		/// </summary>
		private bool AV8isError;
		private bool n984CerFchVencimiento;
		private bool AV15isTemWL;
		private bool n160EmpEmailResponsavel;
		private bool n1269EmpSucEmlImpressao;
		private bool n560EmpTelefone;
		private bool n561EmpTelefone2;
		private bool n1199EmpEmiInfAdicional;
		private bool n158EmpLimiteCAE;
		private bool n865EmpBase64QRCode;
		private bool n964EmpFrmRetXMLEE;
		private bool n1206EmpImpParSoftware;
		private bool n1208EmpImpEmail;
		private bool n1207EmpImpSitio;
		private bool n1449EmpImpCotacao;
		private bool n1617EmpImpMedPagamento;
		private bool n1005EmpEndDorraviaWeb;
		private bool n1272EmpHstRetLinks;
		private bool n1652EmpCerFchVencimiento;
		private bool n272EmpLogoTipo;
		private bool n1011EmpWebLogoTipo;
		private bool n1051EmpRepImpLogoTipo;
		private bool n271EmpLogo;
		private bool n1010EmpWebLogo;
		private bool n1050EmpRepImpLogo;
		private bool n1520EmpSucVerDados;
		private bool n1080EmpFchHorCambiado;
		private bool A1902EmpMigradaNube;
		private bool n1902EmpMigradaNube;
		private bool n2111EmpDatAtivacaoLic;
		private bool n2112EmpDatInativacaoLic;
		private bool n1438EmpWLAtivo;
		private bool n1549EmpDatSolLicenca;
		private bool n1580EmpModComercial;
		private bool A2156EmpLicMigradaInHouse;
		private bool GXt_boolean2;
		private bool n1688EmpSucFechaVigencia;
		private bool n1130RepFchHora;
		private bool n1535ReqArqBase64;
		private bool n1536ReqArqTipo;
		/// <summary>
		/// Base64 image text of the logo being stored. It is cleared before each of the three logo
		/// blocks, so an image never carries over from one logo to the next.
		/// </summary>
		private string AV36RepArqBase64;
		private string A1535ReqArqBase64;
		private string A864EmpBase64PDF;
		private string A1129EmpCFEDatosAvanzados;
		private string A1202EmpValidarDadosV15;
		private string A1171EmpImpNvoFormato;
		private string A1172EmpImpColCodigo;
		private string A1173EmpImpIndFaturacao;
		private string A1205EmpImpParceiro;
		private string A1407EmpIntXMLAdenda;
		private string A1437EmpImpDadosEmissor;
		private string A1450EmpImpMontoTotal;
		private string A1492EmpImpDtaVenCAE;
		private string A1550EmpImpFonte;
		private string A1548EmpImpDesRecItens;
		private string A1557EmpImpPercIVARollo;
		private string A1618EmpImpSubTotTopoHoja;
		private string A1619EmpImpDescRecAcimaNetoHoja;
		private string A1620EmpImpSubTotTopoRollo110;
		private string A1621EmpImpDescRecAcimaNetoRollo110;
		private string A1626EmpImpDestacarAdenda;
		private string A1631EmpImpAdendaAbajoTot;
		private string A1638EmpImpMontoTotalA5;
		private string A1639EmpImpSubTotTopoA5;
		private string A1640EmpImpDescRecAcimaNetoA5;
		private string A1694EmpImpDadosEmissorA5;
		private string A2132EmpCasaPrincipal;
		private string A2187EmpImpValorPesoVuelto;
		/// <summary>
		/// Full ToString() of the final exception. It is both returned to the caller and passed to
		/// plog001.
		/// </summary>
		private string AV14ExceptionErrorDsc;
		private string AV9ErrorDsc;
		/// <summary>
		/// Address returned by pnuc455. It is written into A1272EmpHstRetLinks only when
		/// AV15isTemWL is true.
		/// </summary>
		private string AV17WsvDireccionDorravia;
		/// <summary>
		/// Second address from pnuc455. It always goes into A1005EmpEndDorraviaWeb.
		/// </summary>
		private string AV16WsvDireccionDorraviaWeb;
		private string A2EmpNomComercial;
		private string A563EmpNomSucursal;
		private string A160EmpEmailResponsavel;
		private string A1269EmpSucEmlImpressao;
		private string A560EmpTelefone;
		private string A561EmpTelefone2;
		private string A564EmpCidade;
		private string A565EmpDepartamento;
		private string A566EmpDomFiscal;
		private string A1199EmpEmiInfAdicional;
		private string A507EmpChaveAcesso;
		private string A865EmpBase64QRCode;
		private string A964EmpFrmRetXMLEE;
		private string A1206EmpImpParSoftware;
		private string A1208EmpImpEmail;
		private string A1207EmpImpSitio;
		private string A1449EmpImpCotacao;
		private string A1617EmpImpMedPagamento;
		private string A1005EmpEndDorraviaWeb;
		private string A1272EmpHstRetLinks;
		private string A387EmpFormaEnvio;
		private string A508EmpChaveParceiro;
		/// <summary>
		/// Status string from plic018. It is stored as EmpStatusLicenca in the license row and is
		/// then fed back into the second plic019 call.
		/// </summary>
		private string AV22StatusLicencaCript;
		private string A1435EmpStatusLicenca;
		private string A1438EmpWLAtivo;
		private string A1663EmpHistChaveParceiro;
		/// <summary>
		/// The data store named "Default". After each write, its SmartCacheProvider is told the
		/// name of the table that was written.
		/// </summary>
		private IGxDataStore dsDefault;
		/// <summary>
		/// Cursor provider created in initialize. Cursors 0 to 10 are addressed by index, and every
		/// execute is paired with a close of the same index.
		/// </summary>
		private IDataStoreProvider pr_default;
		/// <summary>
		/// Fetch buffers for cursor 1. Each fetch fills element 0, and only that element is read.
		/// </summary>
		private string[] P01303_A156EmpRuc ;
		private DateTime[] P01303_A984CerFchVencimiento ;
		private bool[] P01303_n984CerFchVencimiento ;
		private long[] P01303_A173CerSequencial ;
		/// <summary>
		/// Fetch buffers for cursor 2, one array per column of the company row. The value and flag
		/// arrays alternate in the same order as the copy block in S121.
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
		/// <summary>
		/// Fetch buffers for cursor 5: the looked-up sigla and its sequence.
		/// </summary>
		private string[] P01307_A1571ModComSigla ;
		private long[] P01307_A1568ModComSequencial ;
		private bool aP2_isError;
		private string aP3_ErrorDsc;
		/// <summary>
		/// Receives the discarded isReturn output when executeUdp calls execute, because executeUdp
		/// returns that value instead.
		/// </summary>
		private bool aP4_isReturn;
		/// <summary>
		/// Input payload. S121 reads every branch, license, logo and configuration value from it,
		/// and also writes default logo types back into it.
		/// </summary>
		private SdtSDTMigracionDatosSucursal AV10SDTMigracionDatosSucursal;
		/// <summary>
		/// Branch-code item currently being processed. Its DGI code and start date are copied into
		/// AV fields before S141 runs.
		/// </summary>
		private SdtSDTMigracionDatosSucursal_DatosSucursal_CodigosSucursalItem AV25CodigosSucursal;
		/// <summary>
		/// Standalone entry: builds its own context and loads the data stores. IsMain is true, so
		/// cleanup also closes the connections.
		/// </summary>
		public pmig012( )
		{
			context = new GxContext( );
			DataStoreUtil.LoadDataStores( context);
			dsDefault = context.GetDataStore("Default");
			IsMain = true;
			context.SetDefaultTheme("Blank");
		}

		/// <summary>
		/// Runs inside a caller's context. IsMain is false, so cleanup commits but leaves the
		/// caller's connections open.
		/// </summary>
		public pmig012( IGxContext context )
		{
			this.context = context;
			IsMain = false;
			dsDefault = context.GetDataStore("Default");
		}

		public void release( )
		{
		}

		/// <summary>
		/// Synchronous entry point. It stores the inputs, resets the three outputs to false, "" and
		/// false, runs initialize and then executePrivate, and copies the resulting fields into the
		/// out parameters.
		/// </summary>
		public void execute( SdtSDTMigracionDatosSucursal aP0_SDTMigracionDatosSucursal ,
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
			// Must come before executePrivate, because initialize creates pr_default and the fetch
			// buffers that every cursor call uses.
			initialize();
			executePrivate();
			aP2_isError=this.AV8isError;
			aP3_ErrorDsc=this.AV9ErrorDsc;
			aP4_isReturn=this.AV33isReturn;
		}

		/// <summary>
		/// Same as execute, except that the isReturn result becomes the return value. The out copy
		/// of isReturn goes into the aP4_isReturn field and is not used.
		/// </summary>
		public bool executeUdp( SdtSDTMigracionDatosSucursal aP0_SDTMigracionDatosSucursal ,
								long aP1_EmpCodigo ,
								out bool aP2_isError ,
								out string aP3_ErrorDsc )
		{
			execute(aP0_SDTMigracionDatosSucursal, aP1_EmpCodigo, out aP2_isError, out aP3_ErrorDsc, out aP4_isReturn);
			return AV33isReturn ;
		}

		/// <summary>
		/// Queues the run on the thread pool and returns without waiting for it. A new pmig012 with
		/// its own context receives the inputs, takes its submit configuration from this instance's
		/// context, and is initialized before the work item is queued.
		/// </summary>
		public void executeSubmit( SdtSDTMigracionDatosSucursal aP0_SDTMigracionDatosSucursal ,
									long aP1_EmpCodigo ,
									out bool aP2_isError ,
									out string aP3_ErrorDsc ,
									out bool aP4_isReturn )
		{
			pmig012 objpmig012;
			objpmig012 = new pmig012();
			objpmig012.AV10SDTMigracionDatosSucursal = aP0_SDTMigracionDatosSucursal;
			objpmig012.AV11EmpCodigo = aP1_EmpCodigo;
			objpmig012.AV8isError = false ;
			objpmig012.AV9ErrorDsc = "" ;
			objpmig012.AV33isReturn = false ;
			objpmig012.context.SetSubmitInitialConfig(context);
			objpmig012.initialize();
			// The new object is the work item's state, so executePrivateCatch casts it back and
			// runs executePrivate on that instance's fields, not on this one's.
			ThreadPool.QueueUserWorkItem( PropagateCulture(new WaitCallback( executePrivateCatch )),objpmig012);
			aP2_isError=this.AV8isError;
			aP3_ErrorDsc=this.AV9ErrorDsc;
			aP4_isReturn=this.AV33isReturn;
		}

		/// <summary>
		/// Background wrapper. It writes any exception from executePrivate to the event log through
		/// GXUtil.SaveToEventLog and then rethrows it unchanged.
		/// </summary>
		private void executePrivateCatch( object stateInfo )
		{
			try
			{
				((pmig012)stateInfo).executePrivate();
			}
			catch ( Exception e )
			{
				GXUtil.SaveToEventLog("Upgrades for Versão 1.70.0.0 -", e);
				throw;
			}
		}

		/// <summary>
		/// Drives the whole run: seed write, commit, then S111 with retries. Every exit goes
		/// through cleanup.
		/// </summary>
		void executePrivate( )
		{
			// The fields below form the seed row for cursor 0. Several of them (the web-sync
			// flags, A1202EmpValidarDadosV15, A1171EmpImpNvoFormato, A1492EmpImpDtaVenCAE,
			// A2132EmpCasaPrincipal, A2187EmpImpValorPesoVuelto) are not passed to cursor 3, so
			// this write is the only place here that supplies them.
			AV33isReturn = false ;
			A1EmpCodigo = AV11EmpCodigo;
			n1EmpCodigo = false ;
			A864EmpBase64PDF = "N";
			n864EmpBase64PDF = false ;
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
			n1450EmpImpMontoTotal = false ;
			A1459EmpWebSncBoleta = false;
			A1492EmpImpDtaVenCAE = "S";
			n1492EmpImpDtaVenCAE = false ;
			A1550EmpImpFonte = "P";
			n1550EmpImpFonte = false ;
			A1548EmpImpDesRecItens = "N";
			A1557EmpImpPercIVARollo = "S";
			n1557EmpImpPercIVARollo = false ;
			A1618EmpImpSubTotTopoHoja = "N";
			n1618EmpImpSubTotTopoHoja = false ;
			A1619EmpImpDescRecAcimaNetoHoja = "N";
			n1619EmpImpDescRecAcimaNetoHoja = false ;
			A1620EmpImpSubTotTopoRollo110 = "S";
			n1620EmpImpSubTotTopoRollo110 = false ;
			A1621EmpImpDescRecAcimaNetoRollo110 = "N";
			n1621EmpImpDescRecAcimaNetoRollo110 = false ;
			A1626EmpImpDestacarAdenda = "N";
			n1626EmpImpDestacarAdenda = false ;
			A1631EmpImpAdendaAbajoTot = "N";
			A1638EmpImpMontoTotalA5 = "S";
			A1639EmpImpSubTotTopoA5 = "N";
			A1640EmpImpDescRecAcimaNetoA5 = "N";
			A1694EmpImpDadosEmissorA5 = "S";
			A2132EmpCasaPrincipal = "N";
			A2187EmpImpValorPesoVuelto = "S";
			// Seed write for company AV11EmpCodigo. Each flag is placed in the parameter list
			// directly before its value.
			pr_default.execute(0, new Object[] {n1EmpCodigo, A1EmpCodigo, n864EmpBase64PDF, A864EmpBase64PDF, A1006EmpWebSincronizar, A1012EmpWebSncTicket, A1013EmpWebSncFactura, A1014EmpWebSncRemito, A1015EmpWebSncResguardo, A1129EmpCFEDatosAvanzados, A1202EmpValidarDadosV15, A1171EmpImpNvoFormato, A1172EmpImpColCodigo, A1173EmpImpIndFaturacao, A1205EmpImpParceiro, A1285EmpSucStatus, A1407EmpIntXMLAdenda, A1437EmpImpDadosEmissor, n1450EmpImpMontoTotal, A1450EmpImpMontoTotal, A1459EmpWebSncBoleta, n1492EmpImpDtaVenCAE, A1492EmpImpDtaVenCAE, n1550EmpImpFonte, A1550EmpImpFonte, A1548EmpImpDesRecItens, n1557EmpImpPercIVARollo, A1557EmpImpPercIVARollo, n1618EmpImpSubTotTopoHoja, A1618EmpImpSubTotTopoHoja, n1619EmpImpDescRecAcimaNetoHoja, A1619EmpImpDescRecAcimaNetoHoja, n1620EmpImpSubTotTopoRollo110, A1620EmpImpSubTotTopoRollo110, n1621EmpImpDescRecAcimaNetoRollo110, A1621EmpImpDescRecAcimaNetoRollo110, n1626EmpImpDestacarAdenda, A1626EmpImpDestacarAdenda, A1631EmpImpAdendaAbajoTot, A1638EmpImpMontoTotalA5, A1639EmpImpSubTotTopoA5, A1640EmpImpDescRecAcimaNetoA5, A1694EmpImpDadosEmissorA5, A2132EmpCasaPrincipal, A2187EmpImpValorPesoVuelto});
			pr_default.close(0);
			// The cache is marked as changed before the status check, so it is marked even when
			// the write failed.
			dsDefault.SmartCacheProvider.SetUpdated("TNUC007");
			// Status 1 counts as a failed write. For example, if a row for the code already makes
			// cursor 0 return 1, the caller gets isReturn true, isError false and an empty
			// ErrorDsc, and nothing else is written.
			if ( (pr_default.getStatus(0) == 1) )
			{
				context.Gx_err = 1;
				Gx_emsg = (string)(context.GetMessage( "GXM_noupdate", ""));
				AV33isReturn = true ;
				cleanup();
				return  ;
			}
			else
			{
				context.Gx_err = 0;
				Gx_emsg = "";
				// The seed row is committed before S111 starts, so a later rollback in the retry
				// path cannot remove it.
				context.CommitDataStores("pmig012",pr_default);
				AV12tentativas = 0;
				try
				{
					/* Execute user subroutine: S111 */
					S111 ();
					if ( returnInSub )
					{
						cleanup();
						return  ;
					}
				}
				catch (Exception e)
				{
					// The rollback undoes only work since the last commit. S121 commits after the
					// company row, the license row and each history row, so a retry runs S121
					// again from the start on top of whatever was already committed.
					context.RollbackDataStores("pmig012",pr_default);
					// While fewer than three retries have run, S111 runs again after
					// GXUtil.Sleep(1). An exception from a retry is rolled back and counted in the
					// same way.
					while ( AV12tentativas < 3 )
					{
						// The counter is raised before the pause. The first failure is followed by
						// retries 1, 2 and 3, which gives at most four runs of S111 in total.
						AV12tentativas = (short)(AV12tentativas+1);
						AV13slp = (short)(GXUtil.Sleep( 1));
						try
						{
							/* Execute user subroutine: S111 */
							S111 ();
							if ( returnInSub )
							{
								cleanup();
								return  ;
							}
							// A retry that finishes without an exception ends the run at this
							// point with isError still false.
							cleanup();
							return  ;
						}
						catch (Exception ex)
						{
							context.RollbackDataStores("pmig012",pr_default);
							e = ex;
						}
					}
					{
						// Reached after the third failed retry. e then holds the latest exception,
						// because each failed retry replaced it above.
						AV14ExceptionErrorDsc = e.ToString();
						AV8isError = true ;
						AV9ErrorDsc = AV14ExceptionErrorDsc;
						// Logs the failure for this company code together with the exception text
						// and AV41Pgmname. The remaining arguments are passed as fixed values.
						new plog001(context ).execute( AV11EmpCodigo, "", 0, 0, "", 0L, 0L, 45, 0, AV14ExceptionErrorDsc, AV41Pgmname, 1) ;
						cleanup();
						return  ;
					}
				}
				// Normal end when the first S111 run succeeds.
				cleanup();
			}
		}

		/// <summary>
		/// Wrapper around S121. It passes returnInSub back to executePrivate.
		/// </summary>
		protected void S111( )
		{
			/* Execute user subroutine: S121 */
			S121 ();
			if (returnInSub) return;
		}

		/// <summary>
		/// Performs the payload import in order: certificate lookup, logos, company row, branch
		/// codes, license row and history rows. Later steps use values produced by earlier ones.
		/// </summary>
		protected void S121( )
		{
			// Looks up the certificate by the payload's RUC. The loop reads only the first row and
			// leaves with break. An immediate status 101 skips the body and leaves
			// AV18CerFchVencimiento unchanged.
			pr_default.execute(1, new Object[] {AV10SDTMigracionDatosSucursal.gxTpr_Datossucursal.gxTpr_Empruc});
			while ( (pr_default.getStatus(1) != 101) )
			{
				A156EmpRuc = P01303_A156EmpRuc[0];
				A984CerFchVencimiento = P01303_A984CerFchVencimiento[0];
				n984CerFchVencimiento = P01303_n984CerFchVencimiento[0];
				A173CerSequencial = P01303_A173CerSequencial[0];
				AV18CerFchVencimiento = A984CerFchVencimiento;
				break;
			}
			pr_default.close(1);
			// The partner key selects the two addresses and the AV15isTemWL flag that the
			// company-row write uses later.
			new pnuc455(context ).execute( AV10SDTMigracionDatosSucursal.gxTpr_Datossucursal.gxTpr_Licencia.gxTpr_Empchaveparceiro, out  AV17WsvDireccionDorravia, out  AV16WsvDireccionDorraviaWeb, out  AV15isTemWL) ;
			AV36RepArqBase64 = "";
			AV35RepTipo = AV10SDTMigracionDatosSucursal.gxTpr_Datossucursal.gxTpr_Logotipos.gxTpr_Emplogotipo;
			AV36RepArqBase64 = AV10SDTMigracionDatosSucursal.gxTpr_Datossucursal.gxTpr_Logotipos.gxTpr_Emplogobase64;
			// A type of 0 means none was given. The default is written both into AV35RepTipo for
			// S131 and back into the payload, so A272EmpLogoTipo later matches the stored logo.
			if ( 0 == AV35RepTipo )
			{
				AV38AuxRepTipo = 6;
				AV35RepTipo = AV38AuxRepTipo;
				AV10SDTMigracionDatosSucursal.gxTpr_Datossucursal.gxTpr_Logotipos.gxTpr_Emplogotipo = AV38AuxRepTipo;
			}
			// A logo row is created only when the image text is non-blank after trailing spaces
			// are trimmed. For example, "   " trims to "" and is skipped, and AV30EmpLogo keeps
			// its earlier value.
			if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV36RepArqBase64)) )
			{
				/* Execute user subroutine: S131 */
				S131 ();
				if (returnInSub) return;
				// Takes the code S131 just stored, before the next logo block overwrites
				// AV34RepCodigo.
				AV30EmpLogo = AV34RepCodigo;
			}
			AV36RepArqBase64 = "";
			AV35RepTipo = AV10SDTMigracionDatosSucursal.gxTpr_Datossucursal.gxTpr_Logotipos.gxTpr_Empweblogotipo;
			AV36RepArqBase64 = AV10SDTMigracionDatosSucursal.gxTpr_Datossucursal.gxTpr_Logotipos.gxTpr_Empweblogobase64;
			// Same default rule as for the main logo, with this logo's own fallback type.
			if ( 0 == AV35RepTipo )
			{
				AV38AuxRepTipo = 14;
				AV35RepTipo = AV38AuxRepTipo;
				AV10SDTMigracionDatosSucursal.gxTpr_Datossucursal.gxTpr_Logotipos.gxTpr_Empweblogotipo = AV38AuxRepTipo;
			}
			if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV36RepArqBase64)) )
			{
				/* Execute user subroutine: S131 */
				S131 ();
				if (returnInSub) return;
				AV31EmpWebLogo = AV34RepCodigo;
			}
			AV36RepArqBase64 = "";
			AV35RepTipo = AV10SDTMigracionDatosSucursal.gxTpr_Datossucursal.gxTpr_Logotipos.gxTpr_Emprepimplogotipo;
			AV36RepArqBase64 = AV10SDTMigracionDatosSucursal.gxTpr_Datossucursal.gxTpr_Logotipos.gxTpr_Emprepimplogobase64;
			// Same default rule again, for the third logo.
			if ( 0 == AV35RepTipo )
			{
				AV38AuxRepTipo = 15;
				AV35RepTipo = AV38AuxRepTipo;
				AV10SDTMigracionDatosSucursal.gxTpr_Datossucursal.gxTpr_Logotipos.gxTpr_Emprepimplogotipo = AV38AuxRepTipo;
			}
			if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV36RepArqBase64)) )
			{
				/* Execute user subroutine: S131 */
				S131 ();
				if (returnInSub) return;
				AV32EmpRepImpLogo = AV34RepCodigo;
			}
			// Reads the company row for AV11EmpCodigo and updates only the first row. If no row
			// comes back, cursor 3 is skipped and the run moves on to the branch codes without any
			// error.
			pr_default.execute(2, new Object[] {AV11EmpCodigo});
			while ( (pr_default.getStatus(2) != 101) )
			{
				// Copies the fetched row into the A fields. Most of them are replaced from the
				// payload below, but A1EmpCodigo becomes the key for cursor 3, and
				// A1272EmpHstRetLinks keeps the stored value when AV15isTemWL is false.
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
				// Overlays the payload values. Each assignment sets its flag to false, so cursor 3
				// receives a value for that column.
				A156EmpRuc = AV10SDTMigracionDatosSucursal.gxTpr_Datossucursal.gxTpr_Empruc;
				A2EmpNomComercial = AV10SDTMigracionDatosSucursal.gxTpr_Datossucursal.gxTpr_Empnomcomercial;
				A563EmpNomSucursal = AV10SDTMigracionDatosSucursal.gxTpr_Datossucursal.gxTpr_Empnomsucursal;
				A160EmpEmailResponsavel = AV10SDTMigracionDatosSucursal.gxTpr_Datossucursal.gxTpr_Empemailresponsavel;
				n160EmpEmailResponsavel = false ;
				A1269EmpSucEmlImpressao = AV10SDTMigracionDatosSucursal.gxTpr_Datossucursal.gxTpr_Empsucemlimpressao;
				n1269EmpSucEmlImpressao = false ;
				A560EmpTelefone = AV10SDTMigracionDatosSucursal.gxTpr_Datossucursal.gxTpr_Emptelefone;
				n560EmpTelefone = false ;
				A561EmpTelefone2 = AV10SDTMigracionDatosSucursal.gxTpr_Datossucursal.gxTpr_Emptelefone2;
				n561EmpTelefone2 = false ;
				A564EmpCidade = AV10SDTMigracionDatosSucursal.gxTpr_Datossucursal.gxTpr_Empcidade;
				A565EmpDepartamento = AV10SDTMigracionDatosSucursal.gxTpr_Datossucursal.gxTpr_Empdepartamento;
				A566EmpDomFiscal = AV10SDTMigracionDatosSucursal.gxTpr_Datossucursal.gxTpr_Empdomfiscal;
				A1199EmpEmiInfAdicional = AV10SDTMigracionDatosSucursal.gxTpr_Datossucursal.gxTpr_Empemiinfadicional;
				n1199EmpEmiInfAdicional = false ;
				A158EmpLimiteCAE = AV10SDTMigracionDatosSucursal.gxTpr_Datossucursal.gxTpr_Emplimitecae;
				n158EmpLimiteCAE = false ;
				A507EmpChaveAcesso = AV10SDTMigracionDatosSucursal.gxTpr_Datossucursal.gxTpr_Empchaveacesso;
				A1285EmpSucStatus = AV10SDTMigracionDatosSucursal.gxTpr_Datossucursal.gxTpr_Empsucstatus;
				A865EmpBase64QRCode = AV10SDTMigracionDatosSucursal.gxTpr_Datossucursal.gxTpr_Configuraciones.gxTpr_Integracion.gxTpr_Empbase64qrcode;
				n865EmpBase64QRCode = false ;
				A864EmpBase64PDF = AV10SDTMigracionDatosSucursal.gxTpr_Datossucursal.gxTpr_Configuraciones.gxTpr_Integracion.gxTpr_Empbase64pdf;
				n864EmpBase64PDF = false ;
				A1129EmpCFEDatosAvanzados = AV10SDTMigracionDatosSucursal.gxTpr_Datossucursal.gxTpr_Configuraciones.gxTpr_Integracion.gxTpr_Empcfedatosavanzados;
				A1407EmpIntXMLAdenda = AV10SDTMigracionDatosSucursal.gxTpr_Datossucursal.gxTpr_Configuraciones.gxTpr_Integracion.gxTpr_Empintxmladenda;
				// A payload value of "D" is stored as "L". Any other value, including an empty
				// one, is copied as it is.
				if ( StringUtil.StrCmp(AV10SDTMigracionDatosSucursal.gxTpr_Datossucursal.gxTpr_Configuraciones.gxTpr_Integracion.gxTpr_Empfrmretxmlee, "D") == 0 )
				{
					A964EmpFrmRetXMLEE = "L";
					n964EmpFrmRetXMLEE = false ;
				}
				else
				{
					A964EmpFrmRetXMLEE = AV10SDTMigracionDatosSucursal.gxTpr_Datossucursal.gxTpr_Configuraciones.gxTpr_Integracion.gxTpr_Empfrmretxmlee;
					n964EmpFrmRetXMLEE = false ;
				}
				A1205EmpImpParceiro = AV10SDTMigracionDatosSucursal.gxTpr_Datossucursal.gxTpr_Configuraciones.gxTpr_Impresion.gxTpr_General.gxTpr_Empimpparceiro;
				A1206EmpImpParSoftware = AV10SDTMigracionDatosSucursal.gxTpr_Datossucursal.gxTpr_Configuraciones.gxTpr_Impresion.gxTpr_General.gxTpr_Empimpparsoftware;
				n1206EmpImpParSoftware = false ;
				A1208EmpImpEmail = AV10SDTMigracionDatosSucursal.gxTpr_Datossucursal.gxTpr_Configuraciones.gxTpr_Impresion.gxTpr_General.gxTpr_Empimpemail;
				n1208EmpImpEmail = false ;
				A1207EmpImpSitio = AV10SDTMigracionDatosSucursal.gxTpr_Datossucursal.gxTpr_Configuraciones.gxTpr_Impresion.gxTpr_General.gxTpr_Empimpsitio;
				n1207EmpImpSitio = false ;
				A1449EmpImpCotacao = AV10SDTMigracionDatosSucursal.gxTpr_Datossucursal.gxTpr_Configuraciones.gxTpr_Impresion.gxTpr_General.gxTpr_Empimpcotacao;
				n1449EmpImpCotacao = false ;
				A1617EmpImpMedPagamento = AV10SDTMigracionDatosSucursal.gxTpr_Datossucursal.gxTpr_Configuraciones.gxTpr_Impresion.gxTpr_General.gxTpr_Empimpmedpagamento;
				n1617EmpImpMedPagamento = false ;
				A1626EmpImpDestacarAdenda = AV10SDTMigracionDatosSucursal.gxTpr_Datossucursal.gxTpr_Configuraciones.gxTpr_Impresion.gxTpr_General.gxTpr_Empimpdestacaradenda;
				n1626EmpImpDestacarAdenda = false ;
				A1550EmpImpFonte = AV10SDTMigracionDatosSucursal.gxTpr_Datossucursal.gxTpr_Configuraciones.gxTpr_Impresion.gxTpr_Hojaa4.gxTpr_Empimpfonte;
				n1550EmpImpFonte = false ;
				A1172EmpImpColCodigo = AV10SDTMigracionDatosSucursal.gxTpr_Datossucursal.gxTpr_Configuraciones.gxTpr_Impresion.gxTpr_Hojaa4.gxTpr_Empimpcolcodigo;
				A1173EmpImpIndFaturacao = AV10SDTMigracionDatosSucursal.gxTpr_Datossucursal.gxTpr_Configuraciones.gxTpr_Impresion.gxTpr_Hojaa4.gxTpr_Empimpindfaturacao;
				A1450EmpImpMontoTotal = AV10SDTMigracionDatosSucursal.gxTpr_Datossucursal.gxTpr_Configuraciones.gxTpr_Impresion.gxTpr_Hojaa4.gxTpr_Empimpmontototal;
				n1450EmpImpMontoTotal = false ;
				A1548EmpImpDesRecItens = AV10SDTMigracionDatosSucursal.gxTpr_Datossucursal.gxTpr_Configuraciones.gxTpr_Impresion.gxTpr_Hojaa4.gxTpr_Empimpdesrecitens;
				A1437EmpImpDadosEmissor = AV10SDTMigracionDatosSucursal.gxTpr_Datossucursal.gxTpr_Configuraciones.gxTpr_Impresion.gxTpr_Hojaa4.gxTpr_Empimpdadosemissor;
				A1618EmpImpSubTotTopoHoja = AV10SDTMigracionDatosSucursal.gxTpr_Datossucursal.gxTpr_Configuraciones.gxTpr_Impresion.gxTpr_Hojaa4.gxTpr_Empimpsubtottopohoja;
				n1618EmpImpSubTotTopoHoja = false ;
				A1619EmpImpDescRecAcimaNetoHoja = AV10SDTMigracionDatosSucursal.gxTpr_Datossucursal.gxTpr_Configuraciones.gxTpr_Impresion.gxTpr_Hojaa4.gxTpr_Empimpdescrecacimanetohoja;
				n1619EmpImpDescRecAcimaNetoHoja = false ;
				A1694EmpImpDadosEmissorA5 = AV10SDTMigracionDatosSucursal.gxTpr_Datossucursal.gxTpr_Configuraciones.gxTpr_Impresion.gxTpr_Hojaa5.gxTpr_Empimpdadosemissora5;
				A1638EmpImpMontoTotalA5 = AV10SDTMigracionDatosSucursal.gxTpr_Datossucursal.gxTpr_Configuraciones.gxTpr_Impresion.gxTpr_Hojaa5.gxTpr_Empimpmontototala5;
				A1639EmpImpSubTotTopoA5 = AV10SDTMigracionDatosSucursal.gxTpr_Datossucursal.gxTpr_Configuraciones.gxTpr_Impresion.gxTpr_Hojaa5.gxTpr_Empimpsubtottopoa5;
				A1640EmpImpDescRecAcimaNetoA5 = AV10SDTMigracionDatosSucursal.gxTpr_Datossucursal.gxTpr_Configuraciones.gxTpr_Impresion.gxTpr_Hojaa5.gxTpr_Empimpdescrecacimanetoa5;
				A1631EmpImpAdendaAbajoTot = AV10SDTMigracionDatosSucursal.gxTpr_Datossucursal.gxTpr_Configuraciones.gxTpr_Impresion.gxTpr_Rollo.gxTpr_Empimpadendaabajotot;
				A1620EmpImpSubTotTopoRollo110 = AV10SDTMigracionDatosSucursal.gxTpr_Datossucursal.gxTpr_Configuraciones.gxTpr_Impresion.gxTpr_Rollo.gxTpr_Rollo110.gxTpr_Empimpsubtottoporollo110;
				n1620EmpImpSubTotTopoRollo110 = false ;
				A1621EmpImpDescRecAcimaNetoRollo110 = AV10SDTMigracionDatosSucursal.gxTpr_Datossucursal.gxTpr_Configuraciones.gxTpr_Impresion.gxTpr_Rollo.gxTpr_Rollo110.gxTpr_Empimpdescrecacimanetorollo110;
				n1621EmpImpDescRecAcimaNetoRollo110 = false ;
				A1557EmpImpPercIVARollo = AV10SDTMigracionDatosSucursal.gxTpr_Datossucursal.gxTpr_Configuraciones.gxTpr_Impresion.gxTpr_Rollo.gxTpr_Rollo80.gxTpr_Empimppercivarollo;
				n1557EmpImpPercIVARollo = false ;
				// Always replaced by the address from pnuc455, even when that address is empty.
				A1005EmpEndDorraviaWeb = AV16WsvDireccionDorraviaWeb;
				n1005EmpEndDorraviaWeb = false ;
				// Only in this case is the address overwritten. Otherwise cursor 3 writes back the
				// value fetched from the row.
				if ( AV15isTemWL )
				{
					A1272EmpHstRetLinks = AV17WsvDireccionDorravia;
					n1272EmpHstRetLinks = false ;
				}
				A387EmpFormaEnvio = "A";
				// Expiry found by cursor 1, or DateTime.MinValue when the RUC matched no
				// certificate.
				A1652EmpCerFchVencimiento = AV18CerFchVencimiento;
				n1652EmpCerFchVencimiento = false ;
				AV26TpComprovante = 0;
				// These types already include any defaults substituted above, so they match the
				// types written in the logo rows.
				A272EmpLogoTipo = AV10SDTMigracionDatosSucursal.gxTpr_Datossucursal.gxTpr_Logotipos.gxTpr_Emplogotipo;
				n272EmpLogoTipo = false ;
				A1011EmpWebLogoTipo = AV10SDTMigracionDatosSucursal.gxTpr_Datossucursal.gxTpr_Logotipos.gxTpr_Empweblogotipo;
				n1011EmpWebLogoTipo = false ;
				A1051EmpRepImpLogoTipo = AV10SDTMigracionDatosSucursal.gxTpr_Datossucursal.gxTpr_Logotipos.gxTpr_Emprepimplogotipo;
				n1051EmpRepImpLogoTipo = false ;
				// Codes of the logo rows created above. Each is 0 when its image was blank.
				A271EmpLogo = AV30EmpLogo;
				n271EmpLogo = false ;
				A1010EmpWebLogo = AV31EmpWebLogo;
				n1010EmpWebLogo = false ;
				A1050EmpRepImpLogo = AV32EmpRepImpLogo;
				n1050EmpRepImpLogo = false ;
				A1520EmpSucVerDados = 1;
				n1520EmpSucVerDados = false ;
				// pnuc140 supplies the change timestamp through an out parameter, so the seed
				// value given to GXt_dtime1 does not reach it.
				GXt_dtime1 = (DateTime)(A1080EmpFchHorCambiado);
				new pnuc140(context ).execute( out  GXt_dtime1) ;
				A1080EmpFchHorCambiado = GXt_dtime1;
				n1080EmpFchHorCambiado = false ;
				A1902EmpMigradaNube = true;
				n1902EmpMigradaNube = false ;
				// Writes the merged row. The final A1EmpCodigo comes from the fetched row and
				// selects the row to update. No status check follows this write.
				pr_default.execute(3, new Object[] {A156EmpRuc, A2EmpNomComercial, A563EmpNomSucursal, n160EmpEmailResponsavel, A160EmpEmailResponsavel, n1269EmpSucEmlImpressao, A1269EmpSucEmlImpressao, n560EmpTelefone, A560EmpTelefone, n561EmpTelefone2, A561EmpTelefone2, A564EmpCidade, A565EmpDepartamento, A566EmpDomFiscal, n1199EmpEmiInfAdicional, A1199EmpEmiInfAdicional, n158EmpLimiteCAE, A158EmpLimiteCAE, A507EmpChaveAcesso, A1285EmpSucStatus, n865EmpBase64QRCode, A865EmpBase64QRCode, n864EmpBase64PDF, A864EmpBase64PDF, A1129EmpCFEDatosAvanzados, A1407EmpIntXMLAdenda, n964EmpFrmRetXMLEE, A964EmpFrmRetXMLEE, A1205EmpImpParceiro, n1206EmpImpParSoftware, A1206EmpImpParSoftware, n1208EmpImpEmail, A1208EmpImpEmail, n1207EmpImpSitio, A1207EmpImpSitio, n1449EmpImpCotacao, A1449EmpImpCotacao, n1617EmpImpMedPagamento, A1617EmpImpMedPagamento, n1626EmpImpDestacarAdenda, A1626EmpImpDestacarAdenda, n1550EmpImpFonte, A1550EmpImpFonte, A1172EmpImpColCodigo, A1173EmpImpIndFaturacao, n1450EmpImpMontoTotal, A1450EmpImpMontoTotal, A1548EmpImpDesRecItens, A1437EmpImpDadosEmissor, n1618EmpImpSubTotTopoHoja, A1618EmpImpSubTotTopoHoja, n1619EmpImpDescRecAcimaNetoHoja, A1619EmpImpDescRecAcimaNetoHoja, A1694EmpImpDadosEmissorA5, A1638EmpImpMontoTotalA5, A1639EmpImpSubTotTopoA5, A1640EmpImpDescRecAcimaNetoA5, A1631EmpImpAdendaAbajoTot, n1620EmpImpSubTotTopoRollo110, A1620EmpImpSubTotTopoRollo110, n1621EmpImpDescRecAcimaNetoRollo110, A1621EmpImpDescRecAcimaNetoRollo110, n1557EmpImpPercIVARollo, A1557EmpImpPercIVARollo, n1005EmpEndDorraviaWeb, A1005EmpEndDorraviaWeb, n1272EmpHstRetLinks, A1272EmpHstRetLinks, A387EmpFormaEnvio, n1652EmpCerFchVencimiento, A1652EmpCerFchVencimiento, n272EmpLogoTipo, A272EmpLogoTipo, n1011EmpWebLogoTipo, A1011EmpWebLogoTipo, n1051EmpRepImpLogoTipo, A1051EmpRepImpLogoTipo, n271EmpLogo, A271EmpLogo, n1010EmpWebLogo, A1010EmpWebLogo, n1050EmpRepImpLogo, A1050EmpRepImpLogo, n1520EmpSucVerDados, A1520EmpSucVerDados, n1080EmpFchHorCambiado, A1080EmpFchHorCambiado, n1902EmpMigradaNube, A1902EmpMigradaNube, n1EmpCodigo, A1EmpCodigo});
				pr_default.close(3);
				dsDefault.SmartCacheProvider.SetUpdated("TNUC007");
				// Ends the loop after one row, so even if cursor 2 returned several rows, only the
				// first would be updated.
				break;
			}
			pr_default.close(2);
			// Commits the company row together with the logo rows that S131 wrote earlier.
			context.CommitDataStores("pmig012",pr_default);
			AV44GXV1 = 1;
			// Runs S141 once per branch code. With an empty collection (Count 0) no rows are
			// written; with two items, S141 runs for positions 1 and 2.
			while ( AV44GXV1 <= AV10SDTMigracionDatosSucursal.gxTpr_Datossucursal.gxTpr_Codigossucursal.Count )
			{
				AV25CodigosSucursal = ((SdtSDTMigracionDatosSucursal_DatosSucursal_CodigosSucursalItem)AV10SDTMigracionDatosSucursal.gxTpr_Datossucursal.gxTpr_Codigossucursal.Item(AV44GXV1));
				AV28AuxEmpSucCodDGI = AV25CodigosSucursal.gxTpr_Empsuccoddgi;
				AV29AuxEmpSucFechaVigencia = AV25CodigosSucursal.gxTpr_Empsucfechavigencia;
				/* Execute user subroutine: S141 */
				S141 ();
				if (returnInSub) return;
				AV44GXV1 = (int)(AV44GXV1+1);
			}
			// Starts building the license row, again keyed by AV11EmpCodigo.
			A1EmpCodigo = AV11EmpCodigo;
			n1EmpCodigo = false ;
			A169ProCodigo = AV10SDTMigracionDatosSucursal.gxTpr_Datossucursal.gxTpr_Licencia.gxTpr_Procodigo;
			A170EmpChvCript = AV10SDTMigracionDatosSucursal.gxTpr_Datossucursal.gxTpr_Licencia.gxTpr_Empchvcript;
			A451EmpAmbiente = AV10SDTMigracionDatosSucursal.gxTpr_Datossucursal.gxTpr_Licencia.gxTpr_Empambiente;
			A508EmpChaveParceiro = AV10SDTMigracionDatosSucursal.gxTpr_Datossucursal.gxTpr_Licencia.gxTpr_Empchaveparceiro;
			A2111EmpDatAtivacaoLic = AV10SDTMigracionDatosSucursal.gxTpr_Datossucursal.gxTpr_Licencia.gxTpr_Empdatativacaolic;
			n2111EmpDatAtivacaoLic = false ;
			A2112EmpDatInativacaoLic = AV10SDTMigracionDatosSucursal.gxTpr_Datossucursal.gxTpr_Licencia.gxTpr_Empdatinativacaolic;
			n2112EmpDatInativacaoLic = false ;
			GXt_boolean2 = false;
			// This call uses the payload's own Empcodigo, not AV11EmpCodigo. Its status and
			// timestamp outputs feed plic018, and its boolean output is discarded.
			new plic019(context ).execute( AV10SDTMigracionDatosSucursal.gxTpr_Datossucursal.gxTpr_Empcodigo, AV10SDTMigracionDatosSucursal.gxTpr_Datossucursal.gxTpr_Licencia.gxTpr_Empstatuslicenca, out  AV20StatusSolLicenca, out  GXt_boolean2, out  AV21ultimaConsultaDateTime) ;
			// Builds the status string from the company code, the status and the timestamp from
			// the call above, and a fixed 3. The result is stored in the license row.
			new plic018(context ).execute( AV11EmpCodigo, AV20StatusSolLicenca, AV21ultimaConsultaDateTime, 3, out  AV22StatusLicencaCript) ;
			A1435EmpStatusLicenca = AV22StatusLicencaCript;
			A1438EmpWLAtivo = "N";
			n1438EmpWLAtivo = false ;
			A1549EmpDatSolLicenca = AV10SDTMigracionDatosSucursal.gxTpr_Datossucursal.gxTpr_Licencia.gxTpr_Empdatsollicenca;
			n1549EmpDatSolLicenca = false ;
			// Looks up the model sequence by the payload's sigla and takes the first row only.
			// With no match, AV23ModComSequencial keeps its earlier value, which is 0 on the first
			// attempt.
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
			n1580EmpModComercial = false ;
			A2156EmpLicMigradaInHouse = true;
			// Writes the license row. Each flag is placed directly before its value, and
			// A2156EmpLicMigradaInHouse is always true here.
			pr_default.execute(6, new Object[] {n1EmpCodigo, A1EmpCodigo, A169ProCodigo, A170EmpChvCript, A451EmpAmbiente, A508EmpChaveParceiro, A1435EmpStatusLicenca, n1438EmpWLAtivo, A1438EmpWLAtivo, n1549EmpDatSolLicenca, A1549EmpDatSolLicenca, n1580EmpModComercial, A1580EmpModComercial, n2111EmpDatAtivacaoLic, A2111EmpDatAtivacaoLic, n2112EmpDatInativacaoLic, A2112EmpDatInativacaoLic, A2156EmpLicMigradaInHouse});
			pr_default.close(6);
			dsDefault.SmartCacheProvider.SetUpdated("TNUC007Produtos");
			// A failed write only sets Gx_err and the message. The run continues, commits, and
			// does not set isError.
			if ( (pr_default.getStatus(6) == 1) )
			{
				context.Gx_err = 1;
				Gx_emsg = (string)(context.GetMessage( "GXM_noupdate", ""));
			}
			else
			{
				context.Gx_err = 0;
				Gx_emsg = "";
			}
			context.CommitDataStores("pmig012",pr_default);
			GXt_boolean2 = false;
			// Second status query, using AV11EmpCodigo and the status string just stored. It
			// overwrites AV20StatusSolLicenca, so both history rows record this result rather than
			// the first one.
			new plic019(context ).execute( AV11EmpCodigo, AV22StatusLicencaCript, out  AV20StatusSolLicenca, out  GXt_boolean2, out  AV21ultimaConsultaDateTime) ;
			// pnuc019 fills GXt_int3 as an out value, so the current A1658EmpHistSeq does not
			// affect the new one.
			GXt_int3 = (long)(A1658EmpHistSeq);
			new pnuc019(context ).execute( "TNUC007ProdutosHistorico", out  GXt_int3) ;
			A1658EmpHistSeq = (long)(GXt_int3);
			// First history row: action 2, timestamped with the payload's solicitation date and
			// not with the current time.
			A1661EmpHistAcao = 2;
			A1662EmpHistDataHora = AV10SDTMigracionDatosSucursal.gxTpr_Datossucursal.gxTpr_Licencia.gxTpr_Empdatsollicenca;
			A1663EmpHistChaveParceiro = AV10SDTMigracionDatosSucursal.gxTpr_Datossucursal.gxTpr_Licencia.gxTpr_Empchaveparceiro;
			A1664EmpHistModComercial = AV23ModComSequencial;
			A1665EmpHistSucStatus = AV10SDTMigracionDatosSucursal.gxTpr_Datossucursal.gxTpr_Empsucstatus;
			A1666EmpHistAmbiente = AV10SDTMigracionDatosSucursal.gxTpr_Datossucursal.gxTpr_Licencia.gxTpr_Empambiente;
			A1667EmpHistStatusLicenca = AV20StatusSolLicenca;
			// Writes the first history row. A failure is only recorded in Gx_err, as with the
			// license row.
			pr_default.execute(7, new Object[] {n1EmpCodigo, A1EmpCodigo, A169ProCodigo, A1658EmpHistSeq, A1661EmpHistAcao, A1662EmpHistDataHora, A1663EmpHistChaveParceiro, A1664EmpHistModComercial, A1665EmpHistSucStatus, A1666EmpHistAmbiente, A1667EmpHistStatusLicenca});
			pr_default.close(7);
			dsDefault.SmartCacheProvider.SetUpdated("TNUC007ProdutosHistorico");
			if ( (pr_default.getStatus(7) == 1) )
			{
				context.Gx_err = 1;
				Gx_emsg = (string)(context.GetMessage( "GXM_noupdate", ""));
			}
			else
			{
				context.Gx_err = 0;
				Gx_emsg = "";
			}
			context.CommitDataStores("pmig012",pr_default);
			// Second history row: a new sequence, action 10, and a timestamp from pnuc140. The
			// partner key, model, status and environment are the same as in the first row.
			GXt_int3 = (long)(A1658EmpHistSeq);
			new pnuc019(context ).execute( "TNUC007ProdutosHistorico", out  GXt_int3) ;
			A1658EmpHistSeq = (long)(GXt_int3);
			A1661EmpHistAcao = 10;
			GXt_dtime1 = (DateTime)(A1662EmpHistDataHora);
			new pnuc140(context ).execute( out  GXt_dtime1) ;
			A1662EmpHistDataHora = GXt_dtime1;
			A1663EmpHistChaveParceiro = AV10SDTMigracionDatosSucursal.gxTpr_Datossucursal.gxTpr_Licencia.gxTpr_Empchaveparceiro;
			A1664EmpHistModComercial = AV23ModComSequencial;
			A1665EmpHistSucStatus = AV10SDTMigracionDatosSucursal.gxTpr_Datossucursal.gxTpr_Empsucstatus;
			A1666EmpHistAmbiente = AV10SDTMigracionDatosSucursal.gxTpr_Datossucursal.gxTpr_Licencia.gxTpr_Empambiente;
			A1667EmpHistStatusLicenca = AV20StatusSolLicenca;
			pr_default.execute(8, new Object[] {n1EmpCodigo, A1EmpCodigo, A169ProCodigo, A1658EmpHistSeq, A1661EmpHistAcao, A1662EmpHistDataHora, A1663EmpHistChaveParceiro, A1664EmpHistModComercial, A1665EmpHistSucStatus, A1666EmpHistAmbiente, A1667EmpHistStatusLicenca});
			pr_default.close(8);
			dsDefault.SmartCacheProvider.SetUpdated("TNUC007ProdutosHistorico");
			if ( (pr_default.getStatus(8) == 1) )
			{
				context.Gx_err = 1;
				Gx_emsg = (string)(context.GetMessage( "GXM_noupdate", ""));
			}
			else
			{
				context.Gx_err = 0;
				Gx_emsg = "";
			}
			// Commits the second history row, and with it the end of S121.
			context.CommitDataStores("pmig012",pr_default);
		}

		/// <summary>
		/// Writes one branch-code row for AV11EmpCodigo using the DGI code and start date that S121
		/// placed in the AV fields. If cursor 9 reports status 1, S141 calls itself, which asks
		/// pnuc019 for a new sequence and writes again, and this repeats for as long as status 1
		/// comes back.
		/// </summary>
		protected void S141( )
		{
			// The seed assignment does not reach pnuc019, because its parameter is out. The new
			// value comes back in GXt_int3.
			GXt_int3 = (long)(AV27AuxEmpSucSequencial);
			new pnuc019(context ).execute( "TNUC007CodigosSucursal", out  GXt_int3) ;
			AV27AuxEmpSucSequencial = (long)(GXt_int3);
			A1EmpCodigo = AV11EmpCodigo;
			n1EmpCodigo = false ;
			A1691EmpSucSequencial = AV27AuxEmpSucSequencial;
			A1687EmpSucCodDGI = AV28AuxEmpSucCodDGI;
			A1688EmpSucFechaVigencia = AV29AuxEmpSucFechaVigencia;
			n1688EmpSucFechaVigencia = false ;
			pr_default.execute(9, new Object[] {n1EmpCodigo, A1EmpCodigo, A1691EmpSucSequencial, A1687EmpSucCodDGI, n1688EmpSucFechaVigencia, A1688EmpSucFechaVigencia});
			pr_default.close(9);
			// The cache is marked before the status is known, so a failed attempt is also marked.
			dsDefault.SmartCacheProvider.SetUpdated("TNUC007CodigosSucursal");
			if ( (pr_default.getStatus(9) == 1) )
			{
				context.Gx_err = 1;
				Gx_emsg = (string)(context.GetMessage( "GXM_noupdate", ""));
				/* Execute user subroutine: S141 */
				S141 ();
				if (returnInSub) return;
			}
			else
			{
				context.Gx_err = 0;
				Gx_emsg = "";
			}
		}

		/// <summary>
		/// Writes one logo row for AV11EmpCodigo from AV35RepTipo and AV36RepArqBase64, with a
		/// fresh code from pnuc019 and a timestamp from pnuc140. On status 1 it calls itself with a
		/// new code, so AV34RepCodigo always ends as the code of the write that did not return
		/// status 1.
		/// </summary>
		protected void S131( )
		{
			GXt_int3 = AV34RepCodigo;
			new pnuc019(context ).execute( "TNUC009", out  GXt_int3) ;
			AV34RepCodigo = GXt_int3;
			A193RepCodigo = AV34RepCodigo;
			A194RepTipo = AV35RepTipo;
			GXt_dtime1 = A1130RepFchHora;
			new pnuc140(context ).execute( out  GXt_dtime1) ;
			A1130RepFchHora = GXt_dtime1;
			n1130RepFchHora = false ;
			A1EmpCodigo = AV11EmpCodigo;
			n1EmpCodigo = false ;
			A1535ReqArqBase64 = AV36RepArqBase64;
			n1535ReqArqBase64 = false ;
			// A1536ReqArqTipo is fixed at 1 for every logo row. The logo kind is carried only by
			// A194RepTipo.
			A1536ReqArqTipo = 1;
			n1536ReqArqTipo = false ;
			pr_default.execute(10, new Object[] {A193RepCodigo, A194RepTipo, n1EmpCodigo, A1EmpCodigo, n1130RepFchHora, A1130RepFchHora, n1535ReqArqBase64, A1535ReqArqBase64, n1536ReqArqTipo, A1536ReqArqTipo});
			pr_default.close(10);
			dsDefault.SmartCacheProvider.SetUpdated("TNUC009");
			// Status 1 triggers the recursive call below. The failed code is discarded, and the
			// caller reads the code from the final attempt.
			if ( (pr_default.getStatus(10) == 1) )
			{
				context.Gx_err = 1;
				Gx_emsg = (string)(context.GetMessage( "GXM_noupdate", ""));
				/* Execute user subroutine: S131 */
				S131 ();
				if (returnInSub) return;
			}
			else
			{
				context.Gx_err = 0;
				Gx_emsg = "";
			}
		}

		/// <summary>
		/// Every exit of executePrivate passes through here. It commits any pending work, closes
		/// connections only for the standalone instance, and then calls exitApplication.
		/// </summary>
		public override void cleanup( )
		{
			context.CommitDataStores("pmig012",pr_default);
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
		/// Resets the strings to "" and the dates to DateTime.MinValue, allocates the one-element
		/// fetch buffers, and then creates pr_default with those buffers bound to their cursors.
		/// The arrays are handed over as references, so each fetch fills these same objects;
		/// replacing one of them after this point would leave S121 reading a stale array.
		/// </summary>
		public override void initialize( )
		{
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
			AV14ExceptionErrorDsc = "";
			AV41Pgmname = "";
			scmdbuf = "";
			// Element 0 is the only slot. It keeps its empty default until a fetch succeeds.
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
			A1080EmpFchHorCambiado = (DateTime)(DateTime.MinValue);
			// Placeholder item. It is replaced by a collection item in each pass of the
			// branch-code loop.
			AV25CodigosSucursal = new SdtSDTMigracionDatosSucursal_DatosSucursal_CodigosSucursalItem(context);
			AV29AuxEmpSucFechaVigencia = DateTime.MinValue;
			A170EmpChvCript = "";
			A508EmpChaveParceiro = "";
			A2111EmpDatAtivacaoLic = DateTime.MinValue;
			A2112EmpDatInativacaoLic = DateTime.MinValue;
			AV21ultimaConsultaDateTime = DateTime.MinValue;
			AV22StatusLicencaCript = "";
			A1435EmpStatusLicenca = "";
			A1438EmpWLAtivo = "";
			A1549EmpDatSolLicenca = DateTime.MinValue;
			P01307_A1571ModComSigla = new string[] {""} ;
			P01307_A1568ModComSequencial = new long[1] ;
			A1571ModComSigla = "";
			A1662EmpHistDataHora = (DateTime)(DateTime.MinValue);
			A1663EmpHistChaveParceiro = "";
			A1688EmpSucFechaVigencia = DateTime.MinValue;
			A1130RepFchHora = (DateTime)(DateTime.MinValue);
			GXt_dtime1 = (DateTime)(DateTime.MinValue);
			A1535ReqArqBase64 = "";
			// Each inner array is the buffer list for the cursor with the same index: slot 1 holds
			// the P01303 arrays, slot 2 the P01304 arrays and slot 5 the P01307 arrays. The other
			// slots are empty, and the code never reads results from those cursors.
			pr_default = new DataStoreProvider(context, new pmig012__default(),
			   new Object[][] {
			       new Object[] {
			       }
			       , new Object[] {
			      P01303_A156EmpRuc, P01303_A984CerFchVencimiento, P01303_n984CerFchVencimiento, P01303_A173CerSequencial
			       }
			       , new Object[] {
			      P01304_A1EmpCodigo, P01304_A156EmpRuc, P01304_A2EmpNomComercial, P01304_A563EmpNomSucursal, P01304_A160EmpEmailResponsavel, P01304_n160EmpEmailResponsavel, P01304_A1269EmpSucEmlImpressao, P01304_n1269EmpSucEmlImpressao, P01304_A560EmpTelefone, P01304_n560EmpTelefone,
			      P01304_A561EmpTelefone2, P01304_n561EmpTelefone2, P01304_A564EmpCidade, P01304_A565EmpDepartamento, P01304_A566EmpDomFiscal, P01304_A1199EmpEmiInfAdicional, P01304_n1199EmpEmiInfAdicional, P01304_A158EmpLimiteCAE, P01304_n158EmpLimiteCAE, P01304_A507EmpChaveAcesso,
			      P01304_A1285EmpSucStatus, P01304_A865EmpBase64QRCode, P01304_n865EmpBase64QRCode, P01304_A864EmpBase64PDF, P01304_n864EmpBase64PDF, P01304_A1129EmpCFEDatosAvanzados, P01304_A1407EmpIntXMLAdenda, P01304_A964EmpFrmRetXMLEE, P01304_n964EmpFrmRetXMLEE, P01304_A1205EmpImpParceiro,
			      P01304_A1206EmpImpParSoftware, P01304_n1206EmpImpParSoftware, P01304_A1208EmpImpEmail, P01304_n1208EmpImpEmail, P01304_A1207EmpImpSitio, P01304_n1207EmpImpSitio, P01304_A1449EmpImpCotacao, P01304_n1449EmpImpCotacao, P01304_A1617EmpImpMedPagamento, P01304_n1617EmpImpMedPagamento,
			      P01304_A1626EmpImpDestacarAdenda, P01304_n1626EmpImpDestacarAdenda, P01304_A1550EmpImpFonte, P01304_n1550EmpImpFonte, P01304_A1172EmpImpColCodigo, P01304_A1173EmpImpIndFaturacao, P01304_A1450EmpImpMontoTotal, P01304_n1450EmpImpMontoTotal, P01304_A1548EmpImpDesRecItens, P01304_A1437EmpImpDadosEmissor,
			      P01304_A1618EmpImpSubTotTopoHoja, P01304_n1618EmpImpSubTotTopoHoja, P01304_A1619EmpImpDescRecAcimaNetoHoja, P01304_n1619EmpImpDescRecAcimaNetoHoja, P01304_A1694EmpImpDadosEmissorA5, P01304_A1638EmpImpMontoTotalA5, P01304_A1639EmpImpSubTotTopoA5, P01304_A1640EmpImpDescRecAcimaNetoA5, P01304_A1631EmpImpAdendaAbajoTot, P01304_A1620EmpImpSubTotTopoRollo110,
			      P01304_n1620EmpImpSubTotTopoRollo110, P01304_A1621EmpImpDescRecAcimaNetoRollo110, P01304_n1621EmpImpDescRecAcimaNetoRollo110, P01304_A1557EmpImpPercIVARollo, P01304_n1557EmpImpPercIVARollo, P01304_A1005EmpEndDorraviaWeb, P01304_n1005EmpEndDorraviaWeb, P01304_A1272EmpHstRetLinks, P01304_n1272EmpHstRetLinks, P01304_A387EmpFormaEnvio,
			      P01304_A1652EmpCerFchVencimiento, P01304_n1652EmpCerFchVencimiento, P01304_A272EmpLogoTipo, P01304_n272EmpLogoTipo, P01304_A1011EmpWebLogoTipo, P01304_n1011EmpWebLogoTipo, P01304_A1051EmpRepImpLogoTipo, P01304_n1051EmpRepImpLogoTipo, P01304_A271EmpLogo, P01304_n271EmpLogo,
			      P01304_A1010EmpWebLogo, P01304_n1010EmpWebLogo, P01304_A1050EmpRepImpLogo, P01304_n1050EmpRepImpLogo, P01304_A1520EmpSucVerDados, P01304_n1520EmpSucVerDados, P01304_A1080EmpFchHorCambiado, P01304_n1080EmpFchHorCambiado, P01304_A1902EmpMigradaNube, P01304_n1902EmpMigradaNube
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
			// Program name that plog001 receives when all the retries fail.
			AV41Pgmname = "PMIG012";
			AV41Pgmname = "PMIG012";
			// Gx_err starts at 0. Each later write sets it to 1 or 0 according to its own status.
			context.Gx_err = 0;
		}

	}

}
