/*
 * Validates a licensing request for one branch of a company identified by its RUC and, when every
 * check passes, hands a wizard request built from it to pnuc352. execute copies the inputs into
 * fields, initialize wires six database cursors, and executePrivate runs the checks in a fixed
 * order: S111, S121, S131 (only for environment 3), S141, then S151. Each step is skipped once
 * AV11isErroLicenciamento is set. Failed checks append coded error items to the returned branch
 * structure instead of throwing. S131 may rewrite values in the caller's input structure, and the
 * dates it computes are read later by S151, so that order matters.
 */
using System;
using System.Threading;

using GeneXus.Application;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.Utils;

namespace GeneXus.Programs {
	/// <summary>
	/// All state lives in fields. The inputs, the intermediate flags and the cursor buffers are
	/// shared by executePrivate and the S1xx subroutines, which take no parameters and talk to each
	/// other only through these fields.
	/// </summary>
	public class pnuc344 : GXProcedure {
		/// <summary>
		/// Fields prefixed A hold column values of the row most recently read from a cursor. AV
		/// fields are the procedure's own variables, inputs and results.
		/// </summary>
		private short A451EmpAmbiente ;
		private short AV44AmbienteLicenca ;
		private short AV21ResMes ;
		private short AV22ResAno ;
		private short AV19MesNum ;
		private short AV27StatusSolLicenca ;
		private short AV40EmpAmbiente ;
		private short AV42NullAmbienteWS ;
		private short AV37ErrorCode ;
		/// <summary>
		/// 1-based positions used to walk the domain value lists in S111 and S131. GetNumeric is
		/// called with positions 1 through Count.
		/// </summary>
		private int AV56GXV2 ;
		private int AV58GXV4 ;
		private long A1EmpCodigo ;
		private long A169ProCodigo ;
		private long AV39LicNroResolucionAutorizadora ;
		private string AV8EmpRuc ;
		private string scmdbuf ;
		private string A156EmpRuc ;
		private string GXt_char1 ;
		private string AV41EmpChvCript ;
		private string A170EmpChvCript ;
		private DateTime GXt_dtime3 ;
		private DateTime AV51dataUltimaConsultaLicenca ;
		private DateTime AV24empty_date ;
		private DateTime AV25DataAtual ;
		/// <summary>
		/// Start dates for the two scheduled tasks. Only S131's date branch sets them and S151
		/// reads them; otherwise they keep DateTime.MinValue from initialize.
		/// </summary>
		private DateTime AV49DataInicioReporteDiario ;
		private DateTime AV50DataInicioLecturaInbox ;
		private bool AV12isCadLicDefault ;
		private bool AV13isNaoSolLicenca ;
		private bool AV11isErroLicenciamento ;
		private bool AV26isLimpaBase ;
		private bool AV32isNovoAmbiente ;
		/// <summary>
		/// True when cursor 0 returns at least one row for the RUC. S121, S131 and S141 each branch
		/// on it.
		/// </summary>
		private bool AV18isRucEmProducao ;
		private bool returnInSub ;
		private bool AV46isLicAmbienteValido ;
		private bool AV17isErroLicCorreo ;
		private bool AV20isMesValido ;
		private bool AV23isPrecisaResolucao ;
		private bool GXt_boolean2 ;
		private bool AV43isLimparOpcaoUsuario ;
		private bool AV31isOnlyNaoLicenciada ;
		private bool AV28isLicencaValida ;
		private string A1435EmpStatusLicenca ;
		private string A2EmpNomComercial ;
		private string AV38ErrorDsc ;
		/// <summary>
		/// Value lists of gxdomainambientelicenca and gxdomainmonth, refilled each time S111 or
		/// S131 runs its membership check.
		/// </summary>
		private GxSimpleCollection<short> AV55GXV1 ;
		private GxSimpleCollection<short> AV57GXV3 ;
		private GeneXus.Data.IGxDataStore dsDefault ;
		private SdtSDTRegistroEmpresa_Empresa_DatosSucursal aP1_SDTRegistroEmpresa_Sucursales ;
		private IDataStoreProvider pr_default ;
		/// <summary>
		/// One-element buffers that pr_default fills on each fetch. The P00VY2 to P00VY7 groups map
		/// to cursor indexes 0 to 5, in the order they are wired in initialize.
		/// </summary>
		private long[] P00VY2_A1EmpCodigo ;
		private short[] P00VY2_A451EmpAmbiente ;
		private long[] P00VY2_A169ProCodigo ;
		private string[] P00VY2_A156EmpRuc ;
		private long[] P00VY3_A169ProCodigo ;
		private string[] P00VY3_A156EmpRuc ;
		private long[] P00VY3_A1EmpCodigo ;
		private string[] P00VY3_A1435EmpStatusLicenca ;
		private long[] P00VY4_A1EmpCodigo ;
		private string[] P00VY4_A1435EmpStatusLicenca ;
		private short[] P00VY4_A451EmpAmbiente ;
		private string[] P00VY4_A156EmpRuc ;
		private long[] P00VY4_A169ProCodigo ;
		private long[] P00VY5_A1EmpCodigo ;
		private string[] P00VY5_A1435EmpStatusLicenca ;
		private short[] P00VY5_A451EmpAmbiente ;
		private string[] P00VY5_A156EmpRuc ;
		private long[] P00VY5_A169ProCodigo ;
		private long[] P00VY6_A1EmpCodigo ;
		private string[] P00VY6_A2EmpNomComercial ;
		private long[] P00VY7_A169ProCodigo ;
		private long[] P00VY7_A1EmpCodigo ;
		private string[] P00VY7_A170EmpChvCript ;
		/// <summary>
		/// aP7 receives the return structure when executeUdp calls execute, since that overload has
		/// no eighth out parameter of its own.
		/// </summary>
		private bool aP2_isCadLicDefault ;
		private bool aP3_isErroLicenciamento ;
		private bool aP4_isLimpaBase ;
		private short aP5_ErrorCode ;
		private string aP6_ErrorDsc ;
		private SdtSDTRegistroEmpresaRetorno_Empresa_DatosSucursal aP7_SDTRegistroEmpresaRetorno_Sucursales ;
		/// <summary>
		/// AV10 is the caller's input structure, passed by ref and handed back. S131 can change its
		/// Licenciamento values before S151 reads them. AV15 collects error items and is the
		/// procedure's result.
		/// </summary>
		private SdtSDTRegistroEmpresa_Empresa_DatosSucursal AV10SDTRegistroEmpresa_Sucursales ;
		private SdtSDTRegistroEmpresaRetorno_Empresa_DatosSucursal AV15SDTRegistroEmpresaRetorno_Sucursales ;
		private SdtSDTRegistroEmpresaRetorno_Empresa_DatosSucursal_ErrosItem AV14SDTRegistroEmpresaRetorno_Sucursal_Erro ;
		private SdtSDTWizardLicenciamiento AV34SDTWizardLicenciamiento ;
		private SdtSDTWizardLicenciamiento_SucursalesItem AV35SDTWiz_Sucursal ;
		private SdtSDTWizardLicenciamiento_DatosSolicitacion_InicializarDataExecucaoTarefaItem AV36SDTTarefa_Item ;

		/// <summary>
		/// Standalone constructor. It creates its own context and loads the data stores, and IsMain
		/// makes cleanup close the connections it opened.
		/// </summary>
		public pnuc344( )
		{
			context = new GxContext( ) ;
			DataStoreUtil.LoadDataStores( context);
			dsDefault = context.GetDataStore("Default");
			IsMain = true;
			context.SetDefaultTheme("Blank");
		}

		/// <summary>
		/// Constructor for calls from another procedure. It shares the caller's context, and IsMain
		/// false leaves that context's connections open in cleanup.
		/// </summary>
		public pnuc344( IGxContext context )
		{
			this.context = context;
			IsMain = false;
			dsDefault = context.GetDataStore("Default");
		}

		/// <summary>
		/// Does nothing; connections and cursors are handled in cleanup and in each cursor loop.
		/// </summary>
		public void release( )
		{
		}

		/// <summary>
		/// Synchronous entry point. Inputs and reset outputs go into fields, the work runs, and
		/// every out value is read back from those fields.
		/// </summary>
		public void execute( string aP0_EmpRuc ,
							 ref SdtSDTRegistroEmpresa_Empresa_DatosSucursal aP1_SDTRegistroEmpresa_Sucursales ,
							 out bool aP2_isCadLicDefault ,
							 out bool aP3_isErroLicenciamento ,
							 out bool aP4_isLimpaBase ,
							 out short aP5_ErrorCode ,
							 out string aP6_ErrorDsc ,
							 out SdtSDTRegistroEmpresaRetorno_Empresa_DatosSucursal aP7_SDTRegistroEmpresaRetorno_Sucursales )
		{
			this.AV8EmpRuc = aP0_EmpRuc;
			this.AV10SDTRegistroEmpresa_Sucursales = aP1_SDTRegistroEmpresa_Sucursales;
			this.AV12isCadLicDefault = false ;
			this.AV11isErroLicenciamento = false ;
			this.AV26isLimpaBase = false ;
			this.AV37ErrorCode = 0 ;
			this.AV38ErrorDsc = "" ;
			// This fresh return structure is replaced again at the start of executePrivate, so the
			// caller gets the one built during the run.
			this.AV15SDTRegistroEmpresaRetorno_Sucursales = new SdtSDTRegistroEmpresaRetorno_Empresa_DatosSucursal(context) ;
			// initialize must run before executePrivate because it allocates the cursor buffers
			// and creates pr_default, which every cursor call uses.
			initialize();
			executePrivate();
			// executePrivate always ends in cleanup, so these copies happen after connections
			// owned by this instance are closed.
			aP1_SDTRegistroEmpresa_Sucursales=this.AV10SDTRegistroEmpresa_Sucursales;
			aP2_isCadLicDefault=this.AV12isCadLicDefault;
			aP3_isErroLicenciamento=this.AV11isErroLicenciamento;
			aP4_isLimpaBase=this.AV26isLimpaBase;
			aP5_ErrorCode=this.AV37ErrorCode;
			aP6_ErrorDsc=this.AV38ErrorDsc;
			aP7_SDTRegistroEmpresaRetorno_Sucursales=this.AV15SDTRegistroEmpresaRetorno_Sucursales;
		}

		/// <summary>
		/// Same as execute but returns the error-bearing return structure instead of an eighth out
		/// parameter.
		/// </summary>
		public SdtSDTRegistroEmpresaRetorno_Empresa_DatosSucursal executeUdp( string aP0_EmpRuc ,
															ref SdtSDTRegistroEmpresa_Empresa_DatosSucursal aP1_SDTRegistroEmpresa_Sucursales ,
															out bool aP2_isCadLicDefault ,
															out bool aP3_isErroLicenciamento ,
															out bool aP4_isLimpaBase ,
															out short aP5_ErrorCode ,
															out string aP6_ErrorDsc )
		{
			execute(aP0_EmpRuc, ref aP1_SDTRegistroEmpresa_Sucursales, out aP2_isCadLicDefault, out aP3_isErroLicenciamento, out aP4_isLimpaBase, out aP5_ErrorCode, out aP6_ErrorDsc, out aP7_SDTRegistroEmpresaRetorno_Sucursales);
			return AV15SDTRegistroEmpresaRetorno_Sucursales ;
		}

		/// <summary>
		/// Runs the procedure on a new instance in a ThreadPool work item and returns without
		/// waiting for it.
		/// </summary>
		public void executeSubmit( string aP0_EmpRuc ,
								   ref SdtSDTRegistroEmpresa_Empresa_DatosSucursal aP1_SDTRegistroEmpresa_Sucursales ,
								   out bool aP2_isCadLicDefault ,
								   out bool aP3_isErroLicenciamento ,
								   out bool aP4_isLimpaBase ,
								   out short aP5_ErrorCode ,
								   out string aP6_ErrorDsc ,
								   out SdtSDTRegistroEmpresaRetorno_Empresa_DatosSucursal aP7_SDTRegistroEmpresaRetorno_Sucursales )
		{
			pnuc344 objpnuc344;
			objpnuc344 = new pnuc344();
			objpnuc344.AV8EmpRuc = aP0_EmpRuc;
			objpnuc344.AV10SDTRegistroEmpresa_Sucursales = aP1_SDTRegistroEmpresa_Sucursales;
			objpnuc344.AV12isCadLicDefault = false ;
			objpnuc344.AV11isErroLicenciamento = false ;
			objpnuc344.AV26isLimpaBase = false ;
			objpnuc344.AV37ErrorCode = 0 ;
			objpnuc344.AV38ErrorDsc = "" ;
			objpnuc344.AV15SDTRegistroEmpresaRetorno_Sucursales = new SdtSDTRegistroEmpresaRetorno_Empresa_DatosSucursal(context) ;
			// Configures the new instance's context from the caller's context before initialize
			// creates its data provider.
			objpnuc344.context.SetSubmitInitialConfig(context);
			objpnuc344.initialize();
			// The new instance goes in as the callback state. PropagateCulture wraps the callback,
			// and executePrivateCatch casts the state back.
			ThreadPool.QueueUserWorkItem( PropagateCulture(new WaitCallback( executePrivateCatch )), objpnuc344);
			aP1_SDTRegistroEmpresa_Sucursales=this.AV10SDTRegistroEmpresa_Sucursales;
			aP2_isCadLicDefault=this.AV12isCadLicDefault;
			aP3_isErroLicenciamento=this.AV11isErroLicenciamento;
			aP4_isLimpaBase=this.AV26isLimpaBase;
			aP5_ErrorCode=this.AV37ErrorCode;
			aP6_ErrorDsc=this.AV38ErrorDsc;
			aP7_SDTRegistroEmpresaRetorno_Sucursales=this.AV15SDTRegistroEmpresaRetorno_Sucursales;
		}

		/// <summary>
		/// Logs any exception through GXUtil.SaveToEventLog and then rethrows it, so a failure on
		/// the pool thread is recorded and not swallowed.
		/// </summary>
		private void executePrivateCatch( object stateInfo )
		{
			try
			{
				((pnuc344)stateInfo).executePrivate();
			}
			catch ( Exception e )
			{
				GXUtil.SaveToEventLog("Upgrades for Versão 1.42.0.0 -", e);
				throw;
			}
		}

		private void executePrivate( )
		{
			/* GeneXus formulas. */
			AV12isCadLicDefault = false ;
			// Every flag is cleared here as well as in execute, so the submit path, which enters
			// directly through executePrivateCatch, starts from the same state.
			AV13isNaoSolLicenca = false ;
			AV11isErroLicenciamento = false ;
			AV26isLimpaBase = false ;
			AV32isNovoAmbiente = false ;
			AV15SDTRegistroEmpresaRetorno_Sucursales = new SdtSDTRegistroEmpresaRetorno_Empresa_DatosSucursal(context) ;
			AV18isRucEmProducao = false ;
			/* Using cursor P00VY2 */
			pr_default.execute(0, new Object[] {AV8EmpRuc});
			// Status 101 means no more rows. The body ends in break, so only the first row is
			// read: no row leaves AV18 false, and any row sets it true.
			while ( (pr_default.getStatus(0) != 101) )
			{
				A1EmpCodigo = P00VY2_A1EmpCodigo[0] ;
				A451EmpAmbiente = P00VY2_A451EmpAmbiente[0] ;
				A169ProCodigo = P00VY2_A169ProCodigo[0] ;
				A156EmpRuc = P00VY2_A156EmpRuc[0] ;
				A156EmpRuc = P00VY2_A156EmpRuc[0] ;
				AV18isRucEmProducao = true ;
				break;
			}
			pr_default.close(0);
			// All checks and the submission depend on Licaccion being 1. For any other value the
			// caller gets the cleared flags, code 0, an empty description and an empty return
			// structure.
			if ( AV10SDTRegistroEmpresa_Sucursales.gxTpr_Licenciamento.gxTpr_Licaccion == 1 )
			{
				/* Execute user subroutine: S111 */
				S111 ();
				if ( returnInSub )
				{
					cleanup();
					if (true) return;
				}
				// From here each step runs only while no earlier step has set AV11, so processing
				// stops at the first step that reports an error.
				if ( ! AV11isErroLicenciamento )
				{
					/* Execute user subroutine: S121 */
					S121 ();
					if ( returnInSub )
					{
						cleanup();
						if (true) return;
					}
				}
				if ( ! AV11isErroLicenciamento )
				{
					// S131 runs only for environment 3, so the production-start month, year,
					// resolution and report-date values are checked only there.
					if ( AV10SDTRegistroEmpresa_Sucursales.gxTpr_Licenciamento.gxTpr_Licambiente == 3 )
					{
						/* Execute user subroutine: S131 */
						S131 ();
						if ( returnInSub )
						{
							cleanup();
							if (true) return;
						}
					}
				}
				if ( ! AV11isErroLicenciamento )
				{
					/* Execute user subroutine: S141 */
					S141 ();
					if ( returnInSub )
					{
						cleanup();
						if (true) return;
					}
				}
				// S151 builds and submits the request, so it comes last and only after every
				// validation step passed.
				if ( ! AV11isErroLicenciamento )
				{
					/* Execute user subroutine: S151 */
					S151 ();
					if ( returnInSub )
					{
						cleanup();
						if (true) return;
					}
				}
			}
			// Normal exit; each early return above also goes through cleanup first.
			cleanup();
		}

		/// <summary>
		/// Checks the required licensing values in order and reports only the first gap:
		/// environment 0, then a blank partner key, email, then name. RTrim makes all-space values
		/// count as blank. Each failure follows the pattern used throughout: a new item with a
		/// code, its text from pcfe025 called with that code and 0, StringUtil.Format inserting the
		/// field name, appended to Erros, and AV11 set.
		/// </summary>
		protected void S111( )
		{
			/* 'VALIDARLICENCIAMENTO' Routine */
			if ( 0 == AV10SDTRegistroEmpresa_Sucursales.gxTpr_Licenciamento.gxTpr_Licambiente )
			{
				AV14SDTRegistroEmpresaRetorno_Sucursal_Erro = new SdtSDTRegistroEmpresaRetorno_Empresa_DatosSucursal_ErrosItem(context);
				AV14SDTRegistroEmpresaRetorno_Sucursal_Erro.gxTpr_Sucerrcod = 221;
				GXt_char1 = "";
				new pcfe025(context ).execute(  AV14SDTRegistroEmpresaRetorno_Sucursal_Erro.gxTpr_Sucerrcod,  0, out  GXt_char1) ;
				AV14SDTRegistroEmpresaRetorno_Sucursal_Erro.gxTpr_Sucerrdsc = GXt_char1;
				AV14SDTRegistroEmpresaRetorno_Sucursal_Erro.gxTpr_Sucerrdsc = StringUtil.Format( AV14SDTRegistroEmpresaRetorno_Sucursal_Erro.gxTpr_Sucerrdsc, "LicAmbiente", "", "", "", "", "", "", "", "");
				AV15SDTRegistroEmpresaRetorno_Sucursales.gxTpr_Erros.Add(AV14SDTRegistroEmpresaRetorno_Sucursal_Erro, 0);
				AV11isErroLicenciamento = true ;
			}
			else if ( String.IsNullOrEmpty( StringUtil.RTrim( AV10SDTRegistroEmpresa_Sucursales.gxTpr_Licenciamento.gxTpr_Licclavepartner)) )
			{
				AV14SDTRegistroEmpresaRetorno_Sucursal_Erro = new SdtSDTRegistroEmpresaRetorno_Empresa_DatosSucursal_ErrosItem(context);
				AV14SDTRegistroEmpresaRetorno_Sucursal_Erro.gxTpr_Sucerrcod = 221;
				GXt_char1 = "";
				new pcfe025(context ).execute(  AV14SDTRegistroEmpresaRetorno_Sucursal_Erro.gxTpr_Sucerrcod,  0, out  GXt_char1) ;
				AV14SDTRegistroEmpresaRetorno_Sucursal_Erro.gxTpr_Sucerrdsc = GXt_char1;
				AV14SDTRegistroEmpresaRetorno_Sucursal_Erro.gxTpr_Sucerrdsc = StringUtil.Format( AV14SDTRegistroEmpresaRetorno_Sucursal_Erro.gxTpr_Sucerrdsc, "LicClavePartner", "", "", "", "", "", "", "", "");
				AV15SDTRegistroEmpresaRetorno_Sucursales.gxTpr_Erros.Add(AV14SDTRegistroEmpresaRetorno_Sucursal_Erro, 0);
				AV11isErroLicenciamento = true ;
			}
			else if ( String.IsNullOrEmpty( StringUtil.RTrim( AV10SDTRegistroEmpresa_Sucursales.gxTpr_Licenciamento.gxTpr_Liccorreosolicitante)) )
			{
				AV14SDTRegistroEmpresaRetorno_Sucursal_Erro = new SdtSDTRegistroEmpresaRetorno_Empresa_DatosSucursal_ErrosItem(context);
				AV14SDTRegistroEmpresaRetorno_Sucursal_Erro.gxTpr_Sucerrcod = 221;
				GXt_char1 = "";
				new pcfe025(context ).execute(  AV14SDTRegistroEmpresaRetorno_Sucursal_Erro.gxTpr_Sucerrcod,  0, out  GXt_char1) ;
				AV14SDTRegistroEmpresaRetorno_Sucursal_Erro.gxTpr_Sucerrdsc = GXt_char1;
				AV14SDTRegistroEmpresaRetorno_Sucursal_Erro.gxTpr_Sucerrdsc = StringUtil.Format( AV14SDTRegistroEmpresaRetorno_Sucursal_Erro.gxTpr_Sucerrdsc, "LicCorreoSolicitante", "", "", "", "", "", "", "", "");
				AV15SDTRegistroEmpresaRetorno_Sucursales.gxTpr_Erros.Add(AV14SDTRegistroEmpresaRetorno_Sucursal_Erro, 0);
				AV11isErroLicenciamento = true ;
			}
			else if ( String.IsNullOrEmpty( StringUtil.RTrim( AV10SDTRegistroEmpresa_Sucursales.gxTpr_Licenciamento.gxTpr_Licnomsolicitante)) )
			{
				AV14SDTRegistroEmpresaRetorno_Sucursal_Erro = new SdtSDTRegistroEmpresaRetorno_Empresa_DatosSucursal_ErrosItem(context);
				AV14SDTRegistroEmpresaRetorno_Sucursal_Erro.gxTpr_Sucerrcod = 221;
				GXt_char1 = "";
				new pcfe025(context ).execute(  AV14SDTRegistroEmpresaRetorno_Sucursal_Erro.gxTpr_Sucerrcod,  0, out  GXt_char1) ;
				AV14SDTRegistroEmpresaRetorno_Sucursal_Erro.gxTpr_Sucerrdsc = GXt_char1;
				AV14SDTRegistroEmpresaRetorno_Sucursal_Erro.gxTpr_Sucerrdsc = StringUtil.Format( AV14SDTRegistroEmpresaRetorno_Sucursal_Erro.gxTpr_Sucerrdsc, "LicNomSolicitante", "", "", "", "", "", "", "", "");
				AV15SDTRegistroEmpresaRetorno_Sucursales.gxTpr_Erros.Add(AV14SDTRegistroEmpresaRetorno_Sucursal_Erro, 0);
				AV11isErroLicenciamento = true ;
			}
			// A non-zero environment must also be one of gxdomainambientelicenca's values. The
			// loop stops at the first match, and error 795 is added when none matches.
			if ( ! AV11isErroLicenciamento )
			{
				AV46isLicAmbienteValido = false ;
				AV56GXV2 = 1;
				AV55GXV1 = gxdomainambientelicenca.getValues();
				while ( AV56GXV2 <= AV55GXV1.Count )
				{
					AV44AmbienteLicenca = AV55GXV1.GetNumeric(AV56GXV2);
					if ( AV10SDTRegistroEmpresa_Sucursales.gxTpr_Licenciamento.gxTpr_Licambiente == AV44AmbienteLicenca )
					{
						AV46isLicAmbienteValido = true ;
						if (true) break;
					}
					AV56GXV2 = (int)(AV56GXV2+1);
				}
				if ( ! AV46isLicAmbienteValido )
				{
					AV14SDTRegistroEmpresaRetorno_Sucursal_Erro = new SdtSDTRegistroEmpresaRetorno_Empresa_DatosSucursal_ErrosItem(context);
					AV14SDTRegistroEmpresaRetorno_Sucursal_Erro.gxTpr_Sucerrcod = 795;
					GXt_char1 = "";
					new pcfe025(context ).execute(  AV14SDTRegistroEmpresaRetorno_Sucursal_Erro.gxTpr_Sucerrcod,  0, out  GXt_char1) ;
					AV14SDTRegistroEmpresaRetorno_Sucursal_Erro.gxTpr_Sucerrdsc = GXt_char1;
					AV14SDTRegistroEmpresaRetorno_Sucursal_Erro.gxTpr_Sucerrdsc = StringUtil.Format( AV14SDTRegistroEmpresaRetorno_Sucursal_Erro.gxTpr_Sucerrdsc, "LicAmbiente", "", "", "", "", "", "", "", "");
					AV15SDTRegistroEmpresaRetorno_Sucursales.gxTpr_Erros.Add(AV14SDTRegistroEmpresaRetorno_Sucursal_Erro, 0);
					AV11isErroLicenciamento = true ;
				}
			}
			// pnuc114 is given the requester email. A false result adds error 784 for
			// LicCorreoSolicitante.
			if ( ! AV11isErroLicenciamento )
			{
				GXt_boolean2 = AV17isErroLicCorreo;
				new pnuc114(context ).execute(  AV10SDTRegistroEmpresa_Sucursales.gxTpr_Licenciamento.gxTpr_Liccorreosolicitante, out  GXt_boolean2) ;
				AV17isErroLicCorreo = GXt_boolean2;
				if ( ! AV17isErroLicCorreo )
				{
					AV14SDTRegistroEmpresaRetorno_Sucursal_Erro = new SdtSDTRegistroEmpresaRetorno_Empresa_DatosSucursal_ErrosItem(context);
					AV14SDTRegistroEmpresaRetorno_Sucursal_Erro.gxTpr_Sucerrcod = 784;
					GXt_char1 = "";
					new pcfe025(context ).execute(  AV14SDTRegistroEmpresaRetorno_Sucursal_Erro.gxTpr_Sucerrcod,  0, out  GXt_char1) ;
					AV14SDTRegistroEmpresaRetorno_Sucursal_Erro.gxTpr_Sucerrdsc = GXt_char1;
					AV14SDTRegistroEmpresaRetorno_Sucursal_Erro.gxTpr_Sucerrdsc = StringUtil.Format( AV14SDTRegistroEmpresaRetorno_Sucursal_Erro.gxTpr_Sucerrdsc, "LicCorreoSolicitante", "", "", "", "", "", "", "", "");
					AV15SDTRegistroEmpresaRetorno_Sucursales.gxTpr_Erros.Add(AV14SDTRegistroEmpresaRetorno_Sucursal_Erro, 0);
					AV11isErroLicenciamento = true ;
				}
			}
		}

		/// <summary>
		/// For any environment other than 3, a RUC that cursor 0 found is rejected with error 785.
		/// Requests for environment 3 always pass this step.
		/// </summary>
		protected void S121( )
		{
			/* 'VALIDARLICENCIAMENTO2' Routine */
			if ( AV10SDTRegistroEmpresa_Sucursales.gxTpr_Licenciamento.gxTpr_Licambiente != 3 )
			{
				if ( AV18isRucEmProducao )
				{
					AV14SDTRegistroEmpresaRetorno_Sucursal_Erro = new SdtSDTRegistroEmpresaRetorno_Empresa_DatosSucursal_ErrosItem(context);
					AV14SDTRegistroEmpresaRetorno_Sucursal_Erro.gxTpr_Sucerrcod = 785;
					GXt_char1 = "";
					new pcfe025(context ).execute(  AV14SDTRegistroEmpresaRetorno_Sucursal_Erro.gxTpr_Sucerrcod,  0, out  GXt_char1) ;
					AV14SDTRegistroEmpresaRetorno_Sucursal_Erro.gxTpr_Sucerrdsc = GXt_char1;
					AV14SDTRegistroEmpresaRetorno_Sucursal_Erro.gxTpr_Sucerrdsc = StringUtil.Format( AV14SDTRegistroEmpresaRetorno_Sucursal_Erro.gxTpr_Sucerrdsc, "LicAmbiente", "", "", "", "", "", "", "", "");
					AV15SDTRegistroEmpresaRetorno_Sucursales.gxTpr_Erros.Add(AV14SDTRegistroEmpresaRetorno_Sucursal_Erro, 0);
					AV11isErroLicenciamento = true ;
				}
			}
		}

		/// <summary>
		/// Settles the commercial model and the production-start values, and computes the two task
		/// start dates that S151 schedules.
		/// </summary>
		protected void S131( )
		{
			/* 'VALIDARPRODUCAO' Routine */
			if ( new pnuc308(context).executeUdp( ) )
			{
				// When pnuc308 returns true the caller must supply a commercial model. Otherwise
				// the model is overwritten with "LIC" whatever was sent.
				if ( String.IsNullOrEmpty( StringUtil.RTrim( AV10SDTRegistroEmpresa_Sucursales.gxTpr_Licenciamento.gxTpr_Licmodelocomercial)) )
				{
					AV14SDTRegistroEmpresaRetorno_Sucursal_Erro = new SdtSDTRegistroEmpresaRetorno_Empresa_DatosSucursal_ErrosItem(context);
					AV14SDTRegistroEmpresaRetorno_Sucursal_Erro.gxTpr_Sucerrcod = 221;
					GXt_char1 = "";
					new pcfe025(context ).execute(  AV14SDTRegistroEmpresaRetorno_Sucursal_Erro.gxTpr_Sucerrcod,  0, out  GXt_char1) ;
					AV14SDTRegistroEmpresaRetorno_Sucursal_Erro.gxTpr_Sucerrdsc = GXt_char1;
					AV14SDTRegistroEmpresaRetorno_Sucursal_Erro.gxTpr_Sucerrdsc = StringUtil.Format( AV14SDTRegistroEmpresaRetorno_Sucursal_Erro.gxTpr_Sucerrdsc, "LicModeloComercial", "", "", "", "", "", "", "", "");
					AV15SDTRegistroEmpresaRetorno_Sucursales.gxTpr_Erros.Add(AV14SDTRegistroEmpresaRetorno_Sucursal_Erro, 0);
					AV11isErroLicenciamento = true ;
				}
			}
			else
			{
				AV10SDTRegistroEmpresa_Sucursales.gxTpr_Licenciamento.gxTpr_Licmodelocomercial = "LIC";
			}
			// For a RUC that cursor 0 found, the start year, resolution number and first report
			// date are cleared in the caller's structure. None of the date checks below run, so
			// AV49 and AV50 are not computed.
			if ( AV18isRucEmProducao )
			{
				AV24empty_date = DateTime.MinValue;
				AV10SDTRegistroEmpresa_Sucursales.gxTpr_Licenciamento.gxTpr_Licanocomienzoproduccion = 0;
				AV10SDTRegistroEmpresa_Sucursales.gxTpr_Licenciamento.gxTpr_Licnroresolucionautorizadora = "";
				AV10SDTRegistroEmpresa_Sucursales.gxTpr_Licenciamento.gxTpr_Licfechaprimeroreportediario = AV24empty_date;
			}
			else
			{
				AV21ResMes = AV10SDTRegistroEmpresa_Sucursales.gxTpr_Licenciamento.gxTpr_Licmescomienzoproduccion;
				AV22ResAno = AV10SDTRegistroEmpresa_Sucursales.gxTpr_Licenciamento.gxTpr_Licanocomienzoproduccion;
				// Month 0 is checked before year 0. The else chain reports only one of them even
				// when both are missing.
				if ( 0 == AV21ResMes )
				{
					AV14SDTRegistroEmpresaRetorno_Sucursal_Erro = new SdtSDTRegistroEmpresaRetorno_Empresa_DatosSucursal_ErrosItem(context);
					AV14SDTRegistroEmpresaRetorno_Sucursal_Erro.gxTpr_Sucerrcod = 221;
					GXt_char1 = "";
					new pcfe025(context ).execute(  AV14SDTRegistroEmpresaRetorno_Sucursal_Erro.gxTpr_Sucerrcod,  0, out  GXt_char1) ;
					AV14SDTRegistroEmpresaRetorno_Sucursal_Erro.gxTpr_Sucerrdsc = GXt_char1;
					AV14SDTRegistroEmpresaRetorno_Sucursal_Erro.gxTpr_Sucerrdsc = StringUtil.Format( AV14SDTRegistroEmpresaRetorno_Sucursal_Erro.gxTpr_Sucerrdsc, "LicMesComienzoProduccion", "", "", "", "", "", "", "", "");
					AV15SDTRegistroEmpresaRetorno_Sucursales.gxTpr_Erros.Add(AV14SDTRegistroEmpresaRetorno_Sucursal_Erro, 0);
					AV11isErroLicenciamento = true ;
				}
				else if ( 0 == AV22ResAno )
				{
					AV14SDTRegistroEmpresaRetorno_Sucursal_Erro = new SdtSDTRegistroEmpresaRetorno_Empresa_DatosSucursal_ErrosItem(context);
					AV14SDTRegistroEmpresaRetorno_Sucursal_Erro.gxTpr_Sucerrcod = 221;
					GXt_char1 = "";
					new pcfe025(context ).execute(  AV14SDTRegistroEmpresaRetorno_Sucursal_Erro.gxTpr_Sucerrcod,  0, out  GXt_char1) ;
					AV14SDTRegistroEmpresaRetorno_Sucursal_Erro.gxTpr_Sucerrdsc = GXt_char1;
					AV14SDTRegistroEmpresaRetorno_Sucursal_Erro.gxTpr_Sucerrdsc = StringUtil.Format( AV14SDTRegistroEmpresaRetorno_Sucursal_Erro.gxTpr_Sucerrdsc, "LicAnoComienzoProduccion", "", "", "", "", "", "", "", "");
					AV15SDTRegistroEmpresaRetorno_Sucursales.gxTpr_Erros.Add(AV14SDTRegistroEmpresaRetorno_Sucursal_Erro, 0);
					AV11isErroLicenciamento = true ;
				}
				if ( ! AV11isErroLicenciamento )
				{
					// Every gxdomainmonth value is compared, and any match sets AV20. A month
					// outside the domain adds error 787 instead of running the year check.
					AV20isMesValido = false ;
					AV58GXV4 = 1;
					AV57GXV3 = gxdomainmonth.getValues();
					while ( AV58GXV4 <= AV57GXV3.Count )
					{
						AV19MesNum = AV57GXV3.GetNumeric(AV58GXV4);
						if ( AV21ResMes == AV19MesNum )
						{
							AV20isMesValido = true ;
						}
						AV58GXV4 = (int)(AV58GXV4+1);
					}
					if ( AV20isMesValido )
					{
						// Starts before month 10 of 2011 are rejected with error 786. For example,
						// year 2011 month 9 fails, year 2011 month 10 passes, and every month of
						// 2010 fails.
						if ( ( AV22ResAno < 2011 ) || ( ( AV22ResAno == 2011 ) && ( AV21ResMes < 10 ) ) )
						{
							AV14SDTRegistroEmpresaRetorno_Sucursal_Erro = new SdtSDTRegistroEmpresaRetorno_Empresa_DatosSucursal_ErrosItem(context);
							AV14SDTRegistroEmpresaRetorno_Sucursal_Erro.gxTpr_Sucerrcod = 786;
							GXt_char1 = "";
							new pcfe025(context ).execute(  AV14SDTRegistroEmpresaRetorno_Sucursal_Erro.gxTpr_Sucerrcod,  0, out  GXt_char1) ;
							AV14SDTRegistroEmpresaRetorno_Sucursal_Erro.gxTpr_Sucerrdsc = GXt_char1;
							AV14SDTRegistroEmpresaRetorno_Sucursal_Erro.gxTpr_Sucerrdsc = StringUtil.Format( AV14SDTRegistroEmpresaRetorno_Sucursal_Erro.gxTpr_Sucerrdsc, "LicMesComienzoProduccion", "LicAnoComienzoProduccion", "", "", "", "", "", "", "");
							AV15SDTRegistroEmpresaRetorno_Sucursales.gxTpr_Erros.Add(AV14SDTRegistroEmpresaRetorno_Sucursal_Erro, 0);
							AV11isErroLicenciamento = true ;
						}
					}
					else
					{
						AV14SDTRegistroEmpresaRetorno_Sucursal_Erro = new SdtSDTRegistroEmpresaRetorno_Empresa_DatosSucursal_ErrosItem(context);
						AV14SDTRegistroEmpresaRetorno_Sucursal_Erro.gxTpr_Sucerrcod = 787;
						GXt_char1 = "";
						new pcfe025(context ).execute(  AV14SDTRegistroEmpresaRetorno_Sucursal_Erro.gxTpr_Sucerrcod,  0, out  GXt_char1) ;
						AV14SDTRegistroEmpresaRetorno_Sucursal_Erro.gxTpr_Sucerrdsc = GXt_char1;
						AV14SDTRegistroEmpresaRetorno_Sucursal_Erro.gxTpr_Sucerrdsc = StringUtil.Format( AV14SDTRegistroEmpresaRetorno_Sucursal_Erro.gxTpr_Sucerrdsc, "LicMesComienzoProduccion", "", "", "", "", "", "", "", "");
						AV15SDTRegistroEmpresaRetorno_Sucursales.gxTpr_Erros.Add(AV14SDTRegistroEmpresaRetorno_Sucursal_Erro, 0);
						AV11isErroLicenciamento = true ;
					}
				}
				if ( ! AV11isErroLicenciamento )
				{
					// pnuc338 decides from year and month whether a resolution number is needed.
					// If it is needed and blank, error 788 is added. If it is not needed, any
					// number sent is blanked in the caller's structure before S151 reads it.
					GXt_boolean2 = AV23isPrecisaResolucao;
					new pnuc338(context ).execute(  AV22ResAno,  AV21ResMes, out  GXt_boolean2) ;
					AV23isPrecisaResolucao = GXt_boolean2;
					if ( AV23isPrecisaResolucao )
					{
						if ( String.IsNullOrEmpty( StringUtil.RTrim( AV10SDTRegistroEmpresa_Sucursales.gxTpr_Licenciamento.gxTpr_Licnroresolucionautorizadora)) )
						{
							AV14SDTRegistroEmpresaRetorno_Sucursal_Erro = new SdtSDTRegistroEmpresaRetorno_Empresa_DatosSucursal_ErrosItem(context);
							AV14SDTRegistroEmpresaRetorno_Sucursal_Erro.gxTpr_Sucerrcod = 788;
							GXt_char1 = "";
							new pcfe025(context ).execute(  AV14SDTRegistroEmpresaRetorno_Sucursal_Erro.gxTpr_Sucerrcod,  0, out  GXt_char1) ;
							AV14SDTRegistroEmpresaRetorno_Sucursal_Erro.gxTpr_Sucerrdsc = GXt_char1;
							AV14SDTRegistroEmpresaRetorno_Sucursal_Erro.gxTpr_Sucerrdsc = StringUtil.Format( AV14SDTRegistroEmpresaRetorno_Sucursal_Erro.gxTpr_Sucerrdsc, "LicNroResolucionAutorizadora", "", "", "", "", "", "", "", "");
							AV15SDTRegistroEmpresaRetorno_Sucursales.gxTpr_Erros.Add(AV14SDTRegistroEmpresaRetorno_Sucursal_Erro, 0);
							AV11isErroLicenciamento = true ;
						}
					}
					else
					{
						AV10SDTRegistroEmpresa_Sucursales.gxTpr_Licenciamento.gxTpr_Licnroresolucionautorizadora = "";
					}
				}
				if ( ! AV11isErroLicenciamento )
				{
					// The date returned by pnuc140 has its time part cleared before its year,
					// month and day are used below.
					GXt_dtime3 = DateTimeUtil.ResetTime( AV25DataAtual ) ;
					new pnuc140(context ).execute( out  GXt_dtime3) ;
					AV25DataAtual = DateTimeUtil.ResetTime( GXt_dtime3 ) ;
					// A start month later than the date from pnuc140 puts the report task on day 2
					// and the inbox task on day 1 of that month. For example, start month 7 with a
					// current month of 3 in the same year gives day 2 and day 1 of month 7. A
					// start year beyond the current year takes the same branch.
					if ( AV22ResAno > DateTimeUtil.Year( AV25DataAtual) )
					{
						AV49DataInicioReporteDiario = context.localUtil.YMDToD( (int)(AV22ResAno), (int)(AV21ResMes), 2);
						AV50DataInicioLecturaInbox = context.localUtil.YMDToD( (int)(AV22ResAno), (int)(AV21ResMes), 1);
					}
					else if ( ( AV22ResAno == DateTimeUtil.Year( AV25DataAtual) ) && ( AV21ResMes > DateTimeUtil.Month( AV25DataAtual) ) )
					{
						AV49DataInicioReporteDiario = context.localUtil.YMDToD( (int)(AV22ResAno), (int)(AV21ResMes), 2);
						AV50DataInicioLecturaInbox = context.localUtil.YMDToD( (int)(AV22ResAno), (int)(AV21ResMes), 1);
					}
					else
					{
						// A start that is not in the future needs the first daily report date from
						// the caller, and DateTime.MinValue counts as missing. The inbox date on
						// the final line is set in this branch even when that error is added.
						if ( DateTime.MinValue == AV10SDTRegistroEmpresa_Sucursales.gxTpr_Licenciamento.gxTpr_Licfechaprimeroreportediario )
						{
							AV14SDTRegistroEmpresaRetorno_Sucursal_Erro = new SdtSDTRegistroEmpresaRetorno_Empresa_DatosSucursal_ErrosItem(context);
							AV14SDTRegistroEmpresaRetorno_Sucursal_Erro.gxTpr_Sucerrcod = 221;
							GXt_char1 = "";
							new pcfe025(context ).execute(  AV14SDTRegistroEmpresaRetorno_Sucursal_Erro.gxTpr_Sucerrcod,  0, out  GXt_char1) ;
							AV14SDTRegistroEmpresaRetorno_Sucursal_Erro.gxTpr_Sucerrdsc = GXt_char1;
							AV14SDTRegistroEmpresaRetorno_Sucursal_Erro.gxTpr_Sucerrdsc = StringUtil.Format( AV14SDTRegistroEmpresaRetorno_Sucursal_Erro.gxTpr_Sucerrdsc, "LicFechaPrimeroReporteDiario", "", "", "", "", "", "", "", "");
							AV15SDTRegistroEmpresaRetorno_Sucursales.gxTpr_Erros.Add(AV14SDTRegistroEmpresaRetorno_Sucursal_Erro, 0);
							AV11isErroLicenciamento = true ;
						}
						else
						{
							// The report task starts one day after the given first report date; a
							// first report on day 10 gives a start on day 11.
							AV49DataInicioReporteDiario = DateTimeUtil.DAdd( AV10SDTRegistroEmpresa_Sucursales.gxTpr_Licenciamento.gxTpr_Licfechaprimeroreportediario, 1);
						}
						AV50DataInicioLecturaInbox = context.localUtil.YMDToD( DateTimeUtil.Year( AV25DataAtual), DateTimeUtil.Month( AV25DataAtual), DateTimeUtil.Day( AV25DataAtual));
					}
				}
			}
		}

		/// <summary>
		/// Decides AV26isLimpaBase, and AV43 records whether that decision came from the caller's
		/// own option. A RUC that cursor 0 found never clears. Otherwise the first rule that
		/// applies sets it: no cursor 1 row has a nonzero plic019 status, environment 3,
		/// environment 1 with any cursor 2 row, another environment with any cursor 3 row, or
		/// Liclimpiardatos equal to "S".
		/// </summary>
		protected void S141( )
		{
			/* 'VALIDARPROXIMOAMBIENTE' Routine */
			AV43isLimparOpcaoUsuario = false ;
			if ( AV18isRucEmProducao )
			{
				AV26isLimpaBase = false ;
			}
			else
			{
				/* Using cursor P00VY3 */
				pr_default.execute(1, new Object[] {AV8EmpRuc});
				// Starts true, so a RUC with zero rows from cursor 1 is also treated as having
				// only unlicensed entries and its data is cleared.
				AV31isOnlyNaoLicenciada = true ;
				while ( (pr_default.getStatus(1) != 101) )
				{
					A169ProCodigo = P00VY3_A169ProCodigo[0] ;
					A156EmpRuc = P00VY3_A156EmpRuc[0] ;
					A1EmpCodigo = P00VY3_A1EmpCodigo[0] ;
					A1435EmpStatusLicenca = P00VY3_A1435EmpStatusLicenca[0] ;
					A156EmpRuc = P00VY3_A156EmpRuc[0] ;
					// plic019 returns a status for each row, and readNext visits every row. A
					// single nonzero status anywhere keeps AV31 false, and the data is not cleared
					// by this rule.
					new plic019(context ).execute(  A1EmpCodigo,  A1435EmpStatusLicenca, out  AV27StatusSolLicenca, out  AV28isLicencaValida, out  AV51dataUltimaConsultaLicenca) ;
					if ( AV27StatusSolLicenca != 0 )
					{
						AV31isOnlyNaoLicenciada = false ;
					}
					pr_default.readNext(1);
				}
				pr_default.close(1);
				if ( AV31isOnlyNaoLicenciada )
				{
					AV26isLimpaBase = true ;
				}
				if ( ! AV26isLimpaBase )
				{
					// Environment 3 sets both flags without reading any cursor.
					if ( AV10SDTRegistroEmpresa_Sucursales.gxTpr_Licenciamento.gxTpr_Licambiente == 3 )
					{
						AV26isLimpaBase = true ;
						AV32isNovoAmbiente = true ;
					}
					else
					{
						// Cursors 2 and 3 both take the RUC and are defined in pnuc344__default.
						// The first row either returns sets both flags, and the loop stops there.
						if ( AV10SDTRegistroEmpresa_Sucursales.gxTpr_Licenciamento.gxTpr_Licambiente == 1 )
						{
							/* Using cursor P00VY4 */
							pr_default.execute(2, new Object[] {AV8EmpRuc});
							while ( (pr_default.getStatus(2) != 101) )
							{
								A1EmpCodigo = P00VY4_A1EmpCodigo[0] ;
								A1435EmpStatusLicenca = P00VY4_A1435EmpStatusLicenca[0] ;
								A451EmpAmbiente = P00VY4_A451EmpAmbiente[0] ;
								A156EmpRuc = P00VY4_A156EmpRuc[0] ;
								A169ProCodigo = P00VY4_A169ProCodigo[0] ;
								A156EmpRuc = P00VY4_A156EmpRuc[0] ;
								AV32isNovoAmbiente = true ;
								AV26isLimpaBase = true ;
								break;
							}
							pr_default.close(2);
						}
						else
						{
							/* Using cursor P00VY5 */
							pr_default.execute(3, new Object[] {AV8EmpRuc});
							while ( (pr_default.getStatus(3) != 101) )
							{
								A1EmpCodigo = P00VY5_A1EmpCodigo[0] ;
								A1435EmpStatusLicenca = P00VY5_A1435EmpStatusLicenca[0] ;
								A451EmpAmbiente = P00VY5_A451EmpAmbiente[0] ;
								A156EmpRuc = P00VY5_A156EmpRuc[0] ;
								A169ProCodigo = P00VY5_A169ProCodigo[0] ;
								A156EmpRuc = P00VY5_A156EmpRuc[0] ;
								AV32isNovoAmbiente = true ;
								AV26isLimpaBase = true ;
								break;
							}
							pr_default.close(3);
						}
					}
				}
				if ( ! AV26isLimpaBase )
				{
					// Only the exact string "S" counts. AV43 marks that the clear came from
					// Liclimpiardatos and not from the rules above, and pnuc352 receives it
					// separately.
					if ( StringUtil.StrCmp(AV10SDTRegistroEmpresa_Sucursales.gxTpr_Licenciamento.gxTpr_Liclimpiardatos, "S") == 0 )
					{
						AV26isLimpaBase = true ;
						AV43isLimparOpcaoUsuario = true ;
					}
				}
			}
		}

		/// <summary>
		/// Builds the wizard request for this single branch. It passes the request, AV26 and AV43
		/// to pnuc352, whose code 100 is the only result treated as success.
		/// </summary>
		protected void S151( )
		{
			/* 'GRAVARLICAGENDA' Routine */
			AV34SDTWizardLicenciamiento = new SdtSDTWizardLicenciamiento(context);
			AV34SDTWizardLicenciamiento.gxTpr_Empruc = AV8EmpRuc;
			// AV35 is the instance created in initialize, not a new one, and it becomes the
			// request's single branch entry.
			AV35SDTWiz_Sucursal.gxTpr_Empcodigo = AV10SDTRegistroEmpresa_Sucursales.gxTpr_Empcodigo;
			// A blank branch trade name is replaced by the name from the first cursor 4 row for
			// the company code. With no row, the name stays as initialize left it.
			if ( String.IsNullOrEmpty( StringUtil.RTrim( AV10SDTRegistroEmpresa_Sucursales.gxTpr_Sucnomcomercial)) )
			{
				/* Using cursor P00VY6 */
				pr_default.execute(4, new Object[] {AV10SDTRegistroEmpresa_Sucursales.gxTpr_Empcodigo});
				while ( (pr_default.getStatus(4) != 101) )
				{
					A1EmpCodigo = P00VY6_A1EmpCodigo[0] ;
					A2EmpNomComercial = P00VY6_A2EmpNomComercial[0] ;
					AV35SDTWiz_Sucursal.gxTpr_Empnomsucursal = A2EmpNomComercial;
					break;
				}
				pr_default.close(4);
			}
			else
			{
				AV35SDTWiz_Sucursal.gxTpr_Empnomsucursal = AV10SDTRegistroEmpresa_Sucursales.gxTpr_Sucnomcomercial;
			}
			AV35SDTWiz_Sucursal.gxTpr_Empcoddgisucursal = AV10SDTRegistroEmpresa_Sucursales.gxTpr_Succodsucursal;
			AV35SDTWiz_Sucursal.gxTpr_Modelocomercial = AV10SDTRegistroEmpresa_Sucursales.gxTpr_Licenciamento.gxTpr_Licmodelocomercial;
			AV35SDTWiz_Sucursal.gxTpr_Empchaveparceiro = AV10SDTRegistroEmpresa_Sucursales.gxTpr_Licenciamento.gxTpr_Licclavepartner;
			// Reset so that, when cursor 5 returns no row, the blank check below creates a key.
			AV40EmpAmbiente = 0;
			AV41EmpChvCript = "";
			/* Using cursor P00VY7 */
			pr_default.execute(5, new Object[] {AV10SDTRegistroEmpresa_Sucursales.gxTpr_Empcodigo});
			while ( (pr_default.getStatus(5) != 101) )
			{
				A169ProCodigo = P00VY7_A169ProCodigo[0] ;
				A1EmpCodigo = P00VY7_A1EmpCodigo[0] ;
				A170EmpChvCript = P00VY7_A170EmpChvCript[0] ;
				AV41EmpChvCript = A170EmpChvCript;
				break;
			}
			pr_default.close(5);
			// Without a stored key, a new one comes from
			// GeneXus.Encryption.Crypto.GetEncryptionKey. plic009 then receives the company code,
			// that key and the partner key, with AV42 starting at 0 and passed by ref.
			if ( String.IsNullOrEmpty( StringUtil.RTrim( AV41EmpChvCript)) )
			{
				AV41EmpChvCript = GeneXus.Encryption.Crypto.GetEncryptionKey( );
				AV42NullAmbienteWS = 0;
				new plic009(context ).execute(  AV10SDTRegistroEmpresa_Sucursales.gxTpr_Empcodigo,  AV41EmpChvCript,  AV10SDTRegistroEmpresa_Sucursales.gxTpr_Licenciamento.gxTpr_Licclavepartner, ref  AV42NullAmbienteWS) ;
			}
			AV35SDTWiz_Sucursal.gxTpr_Empchvcript = AV41EmpChvCript;
			AV34SDTWizardLicenciamiento.gxTpr_Sucursales.Add(AV35SDTWiz_Sucursal, 0);
			AV34SDTWizardLicenciamiento.gxTpr_Nuevoambiente = AV10SDTRegistroEmpresa_Sucursales.gxTpr_Licenciamento.gxTpr_Licambiente;
			AV34SDTWizardLicenciamiento.gxTpr_Datossolicitacion.gxTpr_Chaveparceiro = AV10SDTRegistroEmpresa_Sucursales.gxTpr_Licenciamento.gxTpr_Licclavepartner;
			AV34SDTWizardLicenciamiento.gxTpr_Datossolicitacion.gxTpr_Nomesolicitante = AV10SDTRegistroEmpresa_Sucursales.gxTpr_Licenciamento.gxTpr_Licnomsolicitante;
			AV34SDTWizardLicenciamiento.gxTpr_Datossolicitacion.gxTpr_Emailsolicitante = AV10SDTRegistroEmpresa_Sucursales.gxTpr_Licenciamento.gxTpr_Liccorreosolicitante;
			AV34SDTWizardLicenciamiento.gxTpr_Datossolicitacion.gxTpr_Especificacionlicencia = AV10SDTRegistroEmpresa_Sucursales.gxTpr_Licenciamento.gxTpr_Licesplicencia;
			// The resolution number arrives as text. NumberUtil.Val parses it with "." as the
			// decimal separator, and the cast to long drops any fraction.
			AV39LicNroResolucionAutorizadora = (long)(NumberUtil.Val( AV10SDTRegistroEmpresa_Sucursales.gxTpr_Licenciamento.gxTpr_Licnroresolucionautorizadora, "."));
			AV34SDTWizardLicenciamiento.gxTpr_Datossolicitacion.gxTpr_Resolucionautorizadora.gxTpr_Nro = AV39LicNroResolucionAutorizadora;
			AV34SDTWizardLicenciamiento.gxTpr_Datossolicitacion.gxTpr_Resolucionautorizadora.gxTpr_Mes = AV10SDTRegistroEmpresa_Sucursales.gxTpr_Licenciamento.gxTpr_Licmescomienzoproduccion;
			AV34SDTWizardLicenciamiento.gxTpr_Datossolicitacion.gxTpr_Resolucionautorizadora.gxTpr_Ano = AV10SDTRegistroEmpresa_Sucursales.gxTpr_Licenciamento.gxTpr_Licanocomienzoproduccion;
			// Task items 6 and 7 are added only when both month and year are nonzero. They carry
			// AV49 and AV50, which hold DateTime.MinValue for any run where S131 did not compute
			// them.
			if ( ( AV34SDTWizardLicenciamiento.gxTpr_Datossolicitacion.gxTpr_Resolucionautorizadora.gxTpr_Mes != 0 ) && ( 0 != AV34SDTWizardLicenciamiento.gxTpr_Datossolicitacion.gxTpr_Resolucionautorizadora.gxTpr_Ano ) )
			{
				AV36SDTTarefa_Item = new SdtSDTWizardLicenciamiento_DatosSolicitacion_InicializarDataExecucaoTarefaItem(context);
				AV36SDTTarefa_Item.gxTpr_Tipotarefa = 6;
				AV36SDTTarefa_Item.gxTpr_Datainicio = AV49DataInicioReporteDiario;
				AV34SDTWizardLicenciamiento.gxTpr_Datossolicitacion.gxTpr_Inicializardataexecucaotarefa.Add(AV36SDTTarefa_Item, 0);
				AV36SDTTarefa_Item = new SdtSDTWizardLicenciamiento_DatosSolicitacion_InicializarDataExecucaoTarefaItem(context);
				AV36SDTTarefa_Item.gxTpr_Tipotarefa = 7;
				AV36SDTTarefa_Item.gxTpr_Datainicio = AV50DataInicioLecturaInbox;
				AV34SDTWizardLicenciamiento.gxTpr_Datossolicitacion.gxTpr_Inicializardataexecucaotarefa.Add(AV36SDTTarefa_Item, 0);
			}
			// pnuc352 also fills AV37 and AV38, which become the caller's ErrorCode and ErrorDsc
			// unchanged.
			new pnuc352(context ).execute(  AV10SDTRegistroEmpresa_Sucursales.gxTpr_Empcodigo,  AV34SDTWizardLicenciamiento,  AV26isLimpaBase,  AV43isLimparOpcaoUsuario, out  AV37ErrorCode, out  AV38ErrorDsc) ;
			// Any code other than 100, including 0, sets AV11 and so reports the run as failed.
			if ( ! ( AV37ErrorCode == 100 ) )
			{
				AV11isErroLicenciamento = true ;
			}
		}

		/// <summary>
		/// Every cursor is closed right after its own loop, which is why CloseOpenCursors can stay
		/// empty. Connections are closed only when this instance owns its context through IsMain,
		/// and then exitApplication runs.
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

		protected void CloseOpenCursors( )
		{
		}

		/// <summary>
		/// Allocates the one-element arrays that cursor reads fill and the objects the subroutines
		/// reuse, then creates pr_default from pnuc344__default. The outer array's position is the
		/// cursor index passed to execute(0) through execute(5), and each inner array lists that
		/// cursor's output buffers in column order.
		/// </summary>
		public override void initialize( )
		{
			scmdbuf = "" ;
			P00VY2_A1EmpCodigo = new long[1] ;
			P00VY2_A451EmpAmbiente = new short[1] ;
			P00VY2_A169ProCodigo = new long[1] ;
			P00VY2_A156EmpRuc = new string[] {""} ;
			A156EmpRuc = "" ;
			AV14SDTRegistroEmpresaRetorno_Sucursal_Erro = new SdtSDTRegistroEmpresaRetorno_Empresa_DatosSucursal_ErrosItem(context);
			AV55GXV1 = new GxSimpleCollection<short>();
			AV24empty_date = DateTime.MinValue;
			AV57GXV3 = new GxSimpleCollection<short>();
			AV25DataAtual = (DateTime)(DateTime.MinValue);
			GXt_dtime3 = (DateTime)(DateTime.MinValue);
			AV49DataInicioReporteDiario = (DateTime)(DateTime.MinValue);
			AV50DataInicioLecturaInbox = (DateTime)(DateTime.MinValue);
			GXt_char1 = "";
			P00VY3_A169ProCodigo = new long[1] ;
			P00VY3_A156EmpRuc = new string[] {""} ;
			P00VY3_A1EmpCodigo = new long[1] ;
			P00VY3_A1435EmpStatusLicenca = new string[] {""} ;
			A1435EmpStatusLicenca = "" ;
			AV51dataUltimaConsultaLicenca = (DateTime)(DateTime.MinValue);
			P00VY4_A1EmpCodigo = new long[1] ;
			P00VY4_A1435EmpStatusLicenca = new string[] {""} ;
			P00VY4_A451EmpAmbiente = new short[1] ;
			P00VY4_A156EmpRuc = new string[] {""} ;
			P00VY4_A169ProCodigo = new long[1] ;
			P00VY5_A1EmpCodigo = new long[1] ;
			P00VY5_A1435EmpStatusLicenca = new string[] {""} ;
			P00VY5_A451EmpAmbiente = new short[1] ;
			P00VY5_A156EmpRuc = new string[] {""} ;
			P00VY5_A169ProCodigo = new long[1] ;
			AV34SDTWizardLicenciamiento = new SdtSDTWizardLicenciamiento(context);
			AV35SDTWiz_Sucursal = new SdtSDTWizardLicenciamiento_SucursalesItem(context);
			P00VY6_A1EmpCodigo = new long[1] ;
			P00VY6_A2EmpNomComercial = new string[] {""} ;
			A2EmpNomComercial = "" ;
			AV41EmpChvCript = "" ;
			P00VY7_A169ProCodigo = new long[1] ;
			P00VY7_A1EmpCodigo = new long[1] ;
			P00VY7_A170EmpChvCript = new string[] {""} ;
			A170EmpChvCript = "" ;
			AV36SDTTarefa_Item = new SdtSDTWizardLicenciamiento_DatosSolicitacion_InicializarDataExecucaoTarefaItem(context);
			// The buffers are handed over by reference, so each fetch on pr_default writes
			// straight into the P00VY arrays the subroutines then read at index 0.
			pr_default = new DataStoreProvider(context, new pnuc344__default(),
				new Object[][] {
					new Object[] {
					P00VY2_A1EmpCodigo, P00VY2_A451EmpAmbiente, P00VY2_A169ProCodigo, P00VY2_A156EmpRuc
					}
					, new Object[] {
					P00VY3_A169ProCodigo, P00VY3_A156EmpRuc, P00VY3_A1EmpCodigo, P00VY3_A1435EmpStatusLicenca
					}
					, new Object[] {
					P00VY4_A1EmpCodigo, P00VY4_A1435EmpStatusLicenca, P00VY4_A451EmpAmbiente, P00VY4_A156EmpRuc, P00VY4_A169ProCodigo
					}
					, new Object[] {
					P00VY5_A1EmpCodigo, P00VY5_A1435EmpStatusLicenca, P00VY5_A451EmpAmbiente, P00VY5_A156EmpRuc, P00VY5_A169ProCodigo
					}
					, new Object[] {
					P00VY6_A1EmpCodigo, P00VY6_A2EmpNomComercial
					}
					, new Object[] {
					P00VY7_A169ProCodigo, P00VY7_A1EmpCodigo, P00VY7_A170EmpChvCript
					}
				}
			);
			/* GeneXus formulas. */
			context.Gx_err = 0;
		}

	}

}
