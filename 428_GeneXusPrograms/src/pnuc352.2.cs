/*
 * Builds license requests for the branches in an SdtSDTWizardLicenciamiento. Each branch becomes a
 * license item, its current TNUC007 values go into a snapshot, and pnuc430 reports per branch
 * whether the request succeeded, which sets error code 100 or 934. If the last branch ends with
 * 100, the procedure writes logs, partner keys, optional resolution, task and cleared-license
 * data, commercial-model numbers and address columns, and for ambiente 3 it refreshes stored
 * certificates. executePrivate drives the flow and calls the S subroutines, which share instance
 * fields such as the current branch in AV10SDTWizardLicenciamiento_Sucursales. Database steps go
 * through pr_default, whose cursor numbers index pnuc352__default, so initialize must run before
 * executePrivate.
 */
using System;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Utils;

namespace GeneXus.Programs
{
	/// <summary>
	/// Keeps the whole run's state in fields rather than locals. A-prefixed fields hold the columns
	/// of the row just read, and n-prefixed flags record whether a nullable column was null. P00W7x
	/// arrays are one-slot buffers that the data store fills per row. AV fields are the working
	/// values that executePrivate and the S subroutines pass between each other.
	/// </summary>
	public class pnuc352 : GeneXus.Procedure.GXProcedure
	{
		short A451EmpAmbiente;
		short A1285EmpSucStatus;
		/// <summary>
		/// Scratch value for plic019's status output; it is seeded from the new snapshot item and
		/// copied back into that item after the call.
		/// </summary>
		short GXt_int3;
		/// <summary>
		/// Status handed to plic024 and plic017; executePrivate sets it to 0 before each of those
		/// calls, while initialize leaves it at 1.
		/// </summary>
		short AV52EmpSucStatus;
		/// <summary>
		/// Action that plic024 returns for the current branch; S171 passes it on to pnuc430.
		/// </summary>
		short AV61AcaoLicenciamiento;
		/// <summary>
		/// Written once per branch: 100 when pnuc430 reports success and 934 otherwise. Only the
		/// value left by the last branch decides whether the follow-up block runs. With no branches
		/// it stays 0 and nothing after the branch loops runs.
		/// </summary>
		short AV15ErrorCode;
		/// <summary>
		/// Receives the error outputs of pnuc265 and pnuc266; they do not change AV15ErrorCode or
		/// AV16ErrorDsc.
		/// </summary>
		short AV47auxErrorCode;
		short A194RepTipo;
		/// <summary>
		/// Status taken from the snapshot item that matches the current branch and sent to pnuc430;
		/// when no item matches, it keeps its previous value, which is 1 at first.
		/// </summary>
		short AV65AuxEmpSucStatus;
		short AV66StatusSolLicenca;
		/// <summary>
		/// Set to 1 right after each address update in S181 so that the commit following it runs.
		/// </summary>
		short GXTW713;
		/// <summary>
		/// AV76GXV1 through AV98GXV11 are separate counters, one per collection loop, each running
		/// from 1 up to Count inclusive.
		/// </summary>
		int AV76GXV1;
		int AV78GXV2;
		int AV80GXV3;
		int AV81GXV4;
		int AV82GXV5;
		int AV83GXV6;
		int AV85GXV7;
		int AV88GXV8;
		int AV90GXV9;
		int AV97GXV10;
		int AV98GXV11;
		/// <summary>
		/// Company code given to execute; the branch loops work with each branch's own Empcodigo
		/// instead.
		/// </summary>
		long AV22EmpCodigo;
		long A224ParCodigo;
		long A169ProCodigo;
		long A1EmpCodigo;
		long A1580EmpModComercial;
		long OV63AuxEmpModComercial;
		/// <summary>
		/// Model number from the snapshot row being read; S161 uses it as the key of P00W718.
		/// </summary>
		long AV63AuxEmpModComercial;
		/// <summary>
		/// Result of S131 for the current branch. The caller resets it to 0 first, and 0 afterwards
		/// means no model matched, so no TNUC007Produtos update is made.
		/// </summary>
		long AV35EmpModComercial;
		long A244CerRepCodigo;
		long A173CerSequencial;
		/// <summary>
		/// Repository code of the certificate being refreshed; S151 uses it as the key of P00W717.
		/// </summary>
		long AV37CerRepCodigo;
		long A491UsrCodigo;
		/// <summary>
		/// User code passed to pnuc052 with each log entry; it is never assigned, so it stays 0.
		/// </summary>
		long AV34EmptyUsrCodigo;
		long A1574SocSequencial;
		/// <summary>
		/// Partner sequence found by S131; as a field, it keeps its value from an earlier call if
		/// P00W714 returns no row.
		/// </summary>
		long AV49AuxSocSequencial;
		long A1568ModComSequencial;
		long OV35EmpModComercial;
		long AV50AuxModComSequencial;
		long A193RepCodigo;
		string AV25RUCAux;
		string AV24DGISucursalAux;
		string scmdbuf;
		string AV64SiglaModComercial;
		string AV9SDTWizardLicenciamiento_gxTpr_Empruc;
		string A156EmpRuc;
		string AV36auxRUC;
		/// <summary>
		/// Set to "PNUC352" in initialize and passed to pnuc052 along with each log text.
		/// </summary>
		string AV91Pgmname;
		string A1571ModComSigla;
		string GXt_char4;
		DateTime AV18DateTime;
		DateTime AV60dataUltimaConsultaLicenca;
		/// <summary>
		/// Activation and inactivation dates chosen in S171 and handed to plic016. They start at
		/// DateTime.MinValue and are not reset between branches, so a date set for one branch is
		/// still present for the next.
		/// </summary>
		DateTime AV72EmpDatAtivacaoLic;
		DateTime AV73EmpDatInativacaoLic;
		DateTime A1549EmpDatSolLicenca;
		DateTime A984CerFchVencimiento;
		DateTime AV45CerFchVencimiento;
		DateTime GXt_dtime1;
		bool AV32isLimpaBase;
		bool AV46isLimparOpcaoUsuario;
		bool AV43isTemSucursalProducao;
		bool GXt_boolean2;
		bool n1580EmpModComercial;
		bool returnInSub;
		bool AV54isLicencaValida;
		/// <summary>
		/// Result of pnuc430 for the current branch. True leads to code 100 plus the plic016 and
		/// plic017 calls; false leads to code 934.
		/// </summary>
		bool AV67isSucesso;
		bool n1549EmpDatSolLicenca;
		bool n180CerAtivoInativo;
		bool n1602CerRequerenteDoc;
		bool n244CerRepCodigo;
		bool n181EmpSenhaCert;
		bool n984CerFchVencimiento;
		bool n1066CerIssuerName;
		bool n1067CerSerialNumber;
		bool n1405UsrChaveParceiro;
		bool n196RepNome;
		bool n341RepExtArquivo;
		bool n1535ReqArqBase64;
		bool n195RepArquivo;
		/// <summary>
		/// Returned by pnuc455; when false, S181 blanks the Dorravia address before writing it to
		/// the branches.
		/// </summary>
		bool AV68isTemWL;
		bool n1005EmpEndDorraviaWeb;
		bool n1272EmpHstRetLinks;
		string AV38CerBase64;
		string A1535ReqArqBase64;
		string AV16ErrorDsc;
		string AV27DayVarChar;
		string AV28MonthVarchar;
		string AV29HourVarchar;
		string AV30MinuteVarchar;
		string AV13LicenseKey;
		string A1657ParSolicitaLicensaBMS;
		string OV51ParSolicitaLicensaBMS;
		/// <summary>
		/// Value of ParSolicitaLicensaBMS from the last Parametros row read; it stays "S" from
		/// initialize when the table has no rows.
		/// </summary>
		string AV51ParSolicitaLicensaBMS;
		string A508EmpChaveParceiro;
		string A1435EmpStatusLicenca;
		string AV48AuxErrorDsc;
		string A172EmpLic;
		string A171EmpDadRelevantes;
		string A180CerAtivoInativo;
		string A1602CerRequerenteDoc;
		string A181EmpSenhaCert;
		string A1066CerIssuerName;
		string A1067CerSerialNumber;
		/// <summary>
		/// Certificate password decrypted with the key from pnuc005; S141 hands it to pnuc304 to
		/// open the certificate.
		/// </summary>
		string AV40EmpSenhaCert;
		string A1404UsrTipo;
		string A1405UsrChaveParceiro;
		string AV33LogDescricao;
		string A1575SocClaveSocio;
		string A196RepNome;
		string A341RepExtArquivo;
		string AV70WsvDireccionDorraVia;
		string AV69WsvDireccionWeb;
		string A1005EmpEndDorraviaWeb;
		string A1272EmpHstRetLinks;
		string A195RepArquivo;
		/// <summary>
		/// Codes of all branches, collected only when the base is cleared and handed to dynParam
		/// for P00W74.
		/// </summary>
		GeneXus.Utils.GxSimpleCollection<long> AV31EmpCodigoCollection;
		/// <summary>
		/// The "Default" data store; its SmartCacheProvider is told which table each update
		/// touched.
		/// </summary>
		IGxDataStore dsDefault;
		/// <summary>
		/// Runs the cursors defined in pnuc352__default; the number passed to execute, readNext,
		/// getStatus and close is the cursor's position in that list.
		/// </summary>
		GeneXus.Data.NTier.IDataStoreProvider pr_default;
		/// <summary>
		/// Each result array has one slot, overwritten for every row read; the read loops copy slot
		/// 0 into the matching A and n fields before using it.
		/// </summary>
		string[] P00W72_A1657ParSolicitaLicensaBMS;
		long[] P00W72_A224ParCodigo;
		long[] P00W73_A169ProCodigo;
		long[] P00W73_A1EmpCodigo;
		long[] P00W73_A1580EmpModComercial;
		bool[] P00W73_n1580EmpModComercial;
		short[] P00W73_A451EmpAmbiente;
		string[] P00W73_A508EmpChaveParceiro;
		short[] P00W73_A1285EmpSucStatus;
		string[] P00W73_A1435EmpStatusLicenca;
		long[] P00W74_A1EmpCodigo;
		string[] P00W74_A156EmpRuc;
		string[] P00W74_A1435EmpStatusLicenca;
		string[] P00W74_A172EmpLic;
		string[] P00W74_A171EmpDadRelevantes;
		DateTime[] P00W74_A1549EmpDatSolLicenca;
		bool[] P00W74_n1549EmpDatSolLicenca;
		long[] P00W74_A169ProCodigo;
		long[] P00W76_A169ProCodigo;
		long[] P00W76_A1EmpCodigo;
		long[] P00W76_A1580EmpModComercial;
		bool[] P00W76_n1580EmpModComercial;
		string[] P00W79_A180CerAtivoInativo;
		bool[] P00W79_n180CerAtivoInativo;
		string[] P00W79_A156EmpRuc;
		string[] P00W79_A1602CerRequerenteDoc;
		bool[] P00W79_n1602CerRequerenteDoc;
		long[] P00W79_A244CerRepCodigo;
		bool[] P00W79_n244CerRepCodigo;
		string[] P00W79_A181EmpSenhaCert;
		bool[] P00W79_n181EmpSenhaCert;
		DateTime[] P00W79_A984CerFchVencimiento;
		bool[] P00W79_n984CerFchVencimiento;
		string[] P00W79_A1066CerIssuerName;
		bool[] P00W79_n1066CerIssuerName;
		string[] P00W79_A1067CerSerialNumber;
		bool[] P00W79_n1067CerSerialNumber;
		long[] P00W79_A173CerSequencial;
		long[] P00W712_A491UsrCodigo;
		string[] P00W712_A1404UsrTipo;
		long[] P00W712_A1EmpCodigo;
		string[] P00W712_A1405UsrChaveParceiro;
		bool[] P00W712_n1405UsrChaveParceiro;
		string[] P00W714_A1575SocClaveSocio;
		long[] P00W714_A1574SocSequencial;
		string[] P00W715_A1571ModComSigla;
		long[] P00W715_A1574SocSequencial;
		long[] P00W715_A1568ModComSequencial;
		long[] P00W716_A1568ModComSequencial;
		long[] P00W717_A193RepCodigo;
		string[] P00W717_A196RepNome;
		bool[] P00W717_n196RepNome;
		string[] P00W717_A341RepExtArquivo;
		bool[] P00W717_n341RepExtArquivo;
		string[] P00W717_A1535ReqArqBase64;
		bool[] P00W717_n1535ReqArqBase64;
		short[] P00W717_A194RepTipo;
		string[] P00W717_A195RepArquivo;
		bool[] P00W717_n195RepArquivo;
		long[] P00W718_A1568ModComSequencial;
		string[] P00W718_A1571ModComSigla;
		long[] P00W719_A1EmpCodigo;
		string[] P00W719_A1005EmpEndDorraviaWeb;
		bool[] P00W719_n1005EmpEndDorraviaWeb;
		string[] P00W719_A1272EmpHstRetLinks;
		bool[] P00W719_n1272EmpHstRetLinks;
		/// <summary>
		/// Out targets used when executeUdp calls execute; executeUdp returns the description and
		/// leaves its copy in aP5_ErrorDsc.
		/// </summary>
		short aP4_ErrorCode;
		string aP5_ErrorDsc;
		/// <summary>
		/// Snapshot of each branch's values before the request, with one item per branch that has a
		/// TNUC007 row; S171 reads it, and plic024 and plic017 receive it whole.
		/// </summary>
		GeneXus.Utils.GXBaseCollection<SdtSDTDadosAntigos_SDTDadosAntigosItem> AV53SDTDadosAntigos;
		GxFile AV39File;
		SdtPRD004SolicitaLicenca_LicenseItem AV23LicenceItem;
		/// <summary>
		/// Request object holding partner, person, machine name and one license item per branch;
		/// its item list is cleared at the start of each run.
		/// </summary>
		SdtPRD004SolicitaLicenca AV19PRD004SolicitaLicenca;
		SdtSDTDadosAntigos_SDTDadosAntigosItem AV55SDTDadosAntigosItem;
		SdtSDTDadosAntigos_SDTDadosAntigosItem AV62SDTDadosAntigos_Item;
		/// <summary>
		/// Certificate details parsed by pnuc304; its expiry, issuer, serial and requester fields
		/// are written back to TNUC007Certificados.
		/// </summary>
		SdtSDTDadosCertificado AV41SDTDadosCertificado;
		SdtSDTWizardLicenciamiento AV9SDTWizardLicenciamiento;
		/// <summary>
		/// The branch the current loop is working on. S131 and S171 read it, and S111, S121 and
		/// S181 overwrite it in their own loops, so calling one of those leaves the last branch
		/// here.
		/// </summary>
		SdtSDTWizardLicenciamiento_SucursalesItem AV10SDTWizardLicenciamiento_Sucursales;
		SdtSDTWizardLicenciamiento_DatosSolicitacion_InicializarDataExecucaoTarefaItem AV17SDTWizardLicenciamiento_Tarefas;

		/// <summary>
		/// Stand-alone use: builds its own context and loads the data stores, and IsMain true makes
		/// cleanup close the connections at the end.
		/// </summary>
		public pnuc352() : base()
		{
			context = new GeneXus.Application.GxContext();
			DataStoreUtil.LoadDataStores(context);
			dsDefault = context.GetDataStore("Default");
			IsMain = true;
			context.SetDefaultTheme("Blank");
		}

		/// <summary>
		/// Nested use: works in the caller's context, and IsMain false keeps cleanup from closing
		/// the caller's connections.
		/// </summary>
		public pnuc352(IGxContext context)
		{
			this.context = context;
			IsMain = false;
			dsDefault = context.GetDataStore("Default");
		}

		public void release()
		{
		}

		/// <summary>
		/// Copies the inputs into fields and clears the outputs, then calls initialize. initialize
		/// must come first because executePrivate relies on the objects and pr_default it creates.
		/// The outputs are read back once executePrivate returns.
		/// </summary>
		public void execute(long aP0_EmpCodigo, SdtSDTWizardLicenciamiento aP1_SDTWizardLicenciamiento, bool aP2_isLimpaBase, bool aP3_isLimparOpcaoUsuario, out short aP4_ErrorCode, out string aP5_ErrorDsc)
		{
			this.AV22EmpCodigo = aP0_EmpCodigo;
			this.AV9SDTWizardLicenciamiento = aP1_SDTWizardLicenciamiento;
			this.AV32isLimpaBase = aP2_isLimpaBase;
			this.AV46isLimparOpcaoUsuario = aP3_isLimparOpcaoUsuario;
			this.AV15ErrorCode = 0 ;
			this.AV16ErrorDsc = "" ;
			initialize();
			executePrivate();
			aP4_ErrorCode = this.AV15ErrorCode;
			aP5_ErrorDsc = this.AV16ErrorDsc;
		}

		/// <summary>
		/// Same run as execute, but the error description is the return value and the code is the
		/// out parameter.
		/// </summary>
		public string executeUdp(long aP0_EmpCodigo, SdtSDTWizardLicenciamiento aP1_SDTWizardLicenciamiento, bool aP2_isLimpaBase, bool aP3_isLimparOpcaoUsuario, out short aP4_ErrorCode)
		{
			execute(aP0_EmpCodigo, aP1_SDTWizardLicenciamiento, aP2_isLimpaBase, aP3_isLimparOpcaoUsuario, out aP4_ErrorCode, out aP5_ErrorDsc);
			return AV16ErrorDsc ;
		}

		/// <summary>
		/// Runs the procedure on a thread-pool thread. A fresh instance with its own context,
		/// configured from this one by SetSubmitInitialConfig, receives the inputs and is
		/// initialized here. Then executePrivateCatch, wrapped by PropagateCulture, runs it.
		/// </summary>
		public void executeSubmit(long aP0_EmpCodigo, SdtSDTWizardLicenciamiento aP1_SDTWizardLicenciamiento, bool aP2_isLimpaBase, bool aP3_isLimparOpcaoUsuario, out short aP4_ErrorCode, out string aP5_ErrorDsc)
		{
			pnuc352 objpnuc352;
			objpnuc352 = new pnuc352();
			objpnuc352.AV22EmpCodigo = aP0_EmpCodigo;
			objpnuc352.AV9SDTWizardLicenciamiento = aP1_SDTWizardLicenciamiento;
			objpnuc352.AV32isLimpaBase = aP2_isLimpaBase;
			objpnuc352.AV46isLimparOpcaoUsuario = aP3_isLimparOpcaoUsuario;
			objpnuc352.AV15ErrorCode = 0 ;
			objpnuc352.AV16ErrorDsc = "" ;
			objpnuc352.context.SetSubmitInitialConfig(context);
			objpnuc352.initialize();
			System.Threading.ThreadPool.QueueUserWorkItem(GeneXus.Procedure.GXProcedure.PropagateCulture(new System.Threading.WaitCallback(executePrivateCatch)), objpnuc352);
			// The out values come from this instance's fields, not from the queued object.
			aP4_ErrorCode=this.AV15ErrorCode;
			aP5_ErrorDsc=this.AV16ErrorDsc;
		}

		/// <summary>
		/// Thread-pool entry point: runs executePrivate on the instance passed as state and, on any
		/// exception, writes it to the event log before throwing it again.
		/// </summary>
		void executePrivateCatch(object stateInfo)
		{
			try
			{
				((pnuc352)stateInfo).executePrivate();
			}
			catch (Exception e)
			{
				GXUtil.SaveToEventLog("Upgrades for Versão 1.70.0.0 -",e);
				throw e;
			}
		}

		/// <summary>
		/// Main flow, in order: build the request items, read the parameters, snapshot every
		/// branch, and submit each branch through plic024 and S171. Only when AV15ErrorCode is 100
		/// after the last branch do the follow-up writes run. cleanup runs at the end or on an
		/// early return.
		/// </summary>
		void executePrivate()
		{
			// Partner id, person name and email come from the wizard's DatosSolicitacion; the
			// product id is the same 24 for every item of this run.
			AV19PRD004SolicitaLicenca.gxTpr_License.gxTpr_Licenseitems.Clear();
			AV19PRD004SolicitaLicenca.gxTpr_Partnerid = AV9SDTWizardLicenciamiento.gxTpr_Datossolicitacion.gxTpr_Chaveparceiro;
			AV19PRD004SolicitaLicenca.gxTpr_Personname = AV9SDTWizardLicenciamiento.gxTpr_Datossolicitacion.gxTpr_Nomesolicitante;
			AV19PRD004SolicitaLicenca.gxTpr_Personemail = AV9SDTWizardLicenciamiento.gxTpr_Datossolicitacion.gxTpr_Emailsolicitante;
			AV19PRD004SolicitaLicenca.gxTpr_Machinename = GXUtil.WrkSt( context);
			AV19PRD004SolicitaLicenca.gxTpr_Productid = 24;
			// Adds one license item per branch, in the order of the Sucursales collection.
			AV76GXV1 = 1;
			while ( AV76GXV1 <= AV9SDTWizardLicenciamiento.gxTpr_Sucursales.Count )
			{
				AV10SDTWizardLicenciamiento_Sucursales = ((SdtSDTWizardLicenciamiento_SucursalesItem)AV9SDTWizardLicenciamiento.gxTpr_Sucursales.Item(AV76GXV1));
				AV23LicenceItem = new SdtPRD004SolicitaLicenca_LicenseItem(context);
				// The RUC is trimmed and left-padded with zeros to 12 characters, and the branch
				// DGI code is written with 4 digits and padded to 4. For RUC 21123 and branch 7
				// this gives 000000021123 and 0007, so Customercnpj becomes 0000000211230007.
				AV25RUCAux = StringUtil.Trim( AV9SDTWizardLicenciamiento.gxTpr_Empruc);
				AV25RUCAux = StringUtil.PadL( AV25RUCAux, 12, "0");
				AV24DGISucursalAux = StringUtil.Trim( StringUtil.Str( (decimal)(AV10SDTWizardLicenciamiento_Sucursales.gxTpr_Empcoddgisucursal), 4, 0));
				AV24DGISucursalAux = StringUtil.PadL( AV24DGISucursalAux, 4, "0");
				AV23LicenceItem.gxTpr_Customercnpj = StringUtil.Trim( AV25RUCAux) + StringUtil.Trim( AV24DGISucursalAux);
				AV23LicenceItem.gxTpr_Customername = AV10SDTWizardLicenciamiento_Sucursales.gxTpr_Empnomsucursal;
				AV23LicenceItem.gxTpr_Licenseqtd = "1";
				AV23LicenceItem.gxTpr_Customerid = AV10SDTWizardLicenciamiento_Sucursales.gxTpr_Empchvcript;
				// The new ambiente is written as a single digit with no padding.
				AV23LicenceItem.gxTpr_Licensetype = StringUtil.Trim( StringUtil.Str( (decimal)(AV9SDTWizardLicenciamiento.gxTpr_Nuevoambiente), 1, 0));
				// The DateTime that pnuc140 returns supplies the day, month, hour and minute text
				// of this item's key.
				GXt_dtime1 = AV18DateTime;
				new pnuc140(context ).execute( out  GXt_dtime1) ;
				AV18DateTime = GXt_dtime1;
				// Str gives fixed-width text of 10 that the key build trims, so the date parts
				// carry no leading zeros.
				AV27DayVarChar = StringUtil.Str( (decimal)(DateTimeUtil.Day( AV18DateTime)), 10, 0);
				AV28MonthVarchar = StringUtil.Str( (decimal)(DateTimeUtil.Month( AV18DateTime)), 10, 0);
				AV29HourVarchar = StringUtil.Str( (decimal)(DateTimeUtil.Hour( AV18DateTime)), 10, 0);
				AV30MinuteVarchar = StringUtil.Str( (decimal)(DateTimeUtil.Minute( AV18DateTime)), 10, 0);
				// With a model, the key is spec, model, then day/month hour:minute, separated by
				// spaces; for example, spec X and model LIC at 5 March 14:07 give "X LIC 5/3
				// 14:7". Without a model, the model part and its space are left out.
				if ( StringUtil.Len( StringUtil.RTrim( AV10SDTWizardLicenciamiento_Sucursales.gxTpr_Modelocomercial)) > 0 )
				{
					AV13LicenseKey = AV9SDTWizardLicenciamiento.gxTpr_Datossolicitacion.gxTpr_Especificacionlicencia + " " + StringUtil.Trim( AV10SDTWizardLicenciamiento_Sucursales.gxTpr_Modelocomercial) + " " + StringUtil.Trim( AV27DayVarChar) + "/" + StringUtil.Trim( AV28MonthVarchar) + " " + StringUtil.Trim( AV29HourVarchar) + ":" + StringUtil.Trim( AV30MinuteVarchar);
				}
				else
				{
					AV13LicenseKey = AV9SDTWizardLicenciamiento.gxTpr_Datossolicitacion.gxTpr_Especificacionlicencia + " " + StringUtil.Trim( AV27DayVarChar) + "/" + StringUtil.Trim( AV28MonthVarchar) + " " + StringUtil.Trim( AV29HourVarchar) + ":" + StringUtil.Trim( AV30MinuteVarchar);
				}
				AV23LicenceItem.gxTpr_Licensekey = StringUtil.Trim( AV13LicenseKey);
				AV19PRD004SolicitaLicenca.gxTpr_License.gxTpr_Licenseitems.Add(AV23LicenceItem, 0);
				AV76GXV1 = (int)(AV76GXV1+1);
			}
			// pnuc269 sets a flag for the wizard RUC; later that flag chooses the second argument
			// of pnuc337 for every branch.
			GXt_boolean2 = AV43isTemSucursalProducao;
			new pnuc269(context ).execute(  AV9SDTWizardLicenciamiento.gxTpr_Empruc, out  GXt_boolean2) ;
			AV43isTemSucursalProducao = GXt_boolean2;
			/* Using cursor P00W72 */
			pr_default.execute(0);
			// Reads every Parametros row ordered by ParCodigo until status 101. Each row
			// overwrites AV51ParSolicitaLicensaBMS, so the last row's value remains.
			while ( (pr_default.getStatus(0) != 101) )
			{
				A1657ParSolicitaLicensaBMS = P00W72_A1657ParSolicitaLicensaBMS[0];
				A224ParCodigo = P00W72_A224ParCodigo[0];
				OV51ParSolicitaLicensaBMS = AV51ParSolicitaLicensaBMS;
				AV51ParSolicitaLicensaBMS = A1657ParSolicitaLicensaBMS;
				pr_default.readNext(0);
			}
			pr_default.close(0);
			// The snapshot starts empty on every run.
			AV53SDTDadosAntigos = new GeneXus.Utils.GXBaseCollection<SdtSDTDadosAntigos_SDTDadosAntigosItem>( context, "SDTDadosAntigosItem", "");
			AV78GXV2 = 1;
			// Snapshot loop: the first TNUC007 row of each branch becomes one item. A branch with
			// no row adds none, so S171 later finds no item for it.
			while ( AV78GXV2 <= AV9SDTWizardLicenciamiento.gxTpr_Sucursales.Count )
			{
				AV10SDTWizardLicenciamiento_Sucursales = ((SdtSDTWizardLicenciamiento_SucursalesItem)AV9SDTWizardLicenciamiento.gxTpr_Sucursales.Item(AV78GXV2));
				/* Using cursor P00W73 */
				pr_default.execute(1, new Object[] {AV10SDTWizardLicenciamiento_Sucursales.gxTpr_Empcodigo});
				// The loop breaks after its first row, so at most one row per branch is used.
				while ( (pr_default.getStatus(1) != 101) )
				{
					A169ProCodigo = P00W73_A169ProCodigo[0];
					A1EmpCodigo = P00W73_A1EmpCodigo[0];
					A1580EmpModComercial = P00W73_A1580EmpModComercial[0];
					n1580EmpModComercial = P00W73_n1580EmpModComercial[0];
					A451EmpAmbiente = P00W73_A451EmpAmbiente[0];
					A508EmpChaveParceiro = P00W73_A508EmpChaveParceiro[0];
					A1285EmpSucStatus = P00W73_A1285EmpSucStatus[0];
					A1435EmpStatusLicenca = P00W73_A1435EmpStatusLicenca[0];
					A1285EmpSucStatus = P00W73_A1285EmpSucStatus[0];
					OV63AuxEmpModComercial = AV63AuxEmpModComercial;
					// The row's model number goes to AV63AuxEmpModComercial so S161 can look up
					// its sigla; S161 leaves "" when no TPNUC003 row has that number.
					AV63AuxEmpModComercial = A1580EmpModComercial;
					S161( ) ;
					if (returnInSub) {
						pr_default.close(1);
						this.cleanup();
						if (true) return;
					}
					AV55SDTDadosAntigosItem = new SdtSDTDadosAntigos_SDTDadosAntigosItem(context);
					AV55SDTDadosAntigosItem.gxTpr_Empambiente = A451EmpAmbiente;
					AV55SDTDadosAntigosItem.gxTpr_Empmodcomercial = A1580EmpModComercial;
					AV55SDTDadosAntigosItem.gxTpr_Empchaveparceiro = A508EmpChaveParceiro;
					AV55SDTDadosAntigosItem.gxTpr_Empsucstatus = A1285EmpSucStatus;
					AV55SDTDadosAntigosItem.gxTpr_Empcodigo = A1EmpCodigo;
					AV55SDTDadosAntigosItem.gxTpr_Siglamodcomercial = AV64SiglaModComercial;
					// plic019 receives the company code and the stored EmpStatusLicenca and
					// returns the numeric status stored in the item.
					GXt_int3 = AV55SDTDadosAntigosItem.gxTpr_Empstatuslicenca;
					new plic019(context ).execute(  A1EmpCodigo,  A1435EmpStatusLicenca, out  GXt_int3, out  AV54isLicencaValida, out  AV60dataUltimaConsultaLicenca) ;
					AV55SDTDadosAntigosItem.gxTpr_Empstatuslicenca = GXt_int3;
					AV53SDTDadosAntigos.Add(AV55SDTDadosAntigosItem, 0);
					/* Exiting from a For First loop. */
					if (true) break;
				}
				pr_default.close(1);
				AV78GXV2 = (int)(AV78GXV2+1);
			}
			AV80GXV3 = 1;
			// Submission loop: for each branch, plic024 yields the licensing action, S171 builds
			// the request data and calls pnuc430, and the result sets the branch's error code.
			while ( AV80GXV3 <= AV9SDTWizardLicenciamiento.gxTpr_Sucursales.Count )
			{
				AV10SDTWizardLicenciamiento_Sucursales = ((SdtSDTWizardLicenciamiento_SucursalesItem)AV9SDTWizardLicenciamiento.gxTpr_Sucursales.Item(AV80GXV3));
				AV52EmpSucStatus = 0;
				// plic024 gets the branch code, partner key, model, new ambiente, status 0 and the
				// full snapshot, and returns the action that S171 forwards.
				new plic024(context ).execute(  AV10SDTWizardLicenciamiento_Sucursales.gxTpr_Empcodigo,  AV9SDTWizardLicenciamiento.gxTpr_Datossolicitacion.gxTpr_Chaveparceiro,  AV10SDTWizardLicenciamiento_Sucursales.gxTpr_Modelocomercial,  AV9SDTWizardLicenciamiento.gxTpr_Nuevoambiente,  AV52EmpSucStatus,  AV53SDTDadosAntigos, out  AV61AcaoLicenciamiento) ;
				S171( ) ;
				if (returnInSub) {
					this.cleanup();
					if (true) return;
				}
				if ( AV67isSucesso )
				{
					// On success, plic016 receives the dates S171 picked, then plic017 runs with
					// status 0 and the snapshot, and the code becomes 100.
					new plic016(context ).execute(  AV10SDTWizardLicenciamiento_Sucursales.gxTpr_Empcodigo,  AV9SDTWizardLicenciamiento.gxTpr_Nuevoambiente,  AV9SDTWizardLicenciamiento.gxTpr_Datossolicitacion.gxTpr_Chaveparceiro,  AV10SDTWizardLicenciamiento_Sucursales.gxTpr_Modelocomercial,  AV72EmpDatAtivacaoLic,  AV73EmpDatInativacaoLic) ;
					AV52EmpSucStatus = 0;
					new plic017(context ).execute(  AV10SDTWizardLicenciamiento_Sucursales.gxTpr_Empcodigo,  AV9SDTWizardLicenciamiento.gxTpr_Datossolicitacion.gxTpr_Chaveparceiro,  AV10SDTWizardLicenciamiento_Sucursales.gxTpr_Modelocomercial,  AV9SDTWizardLicenciamiento.gxTpr_Nuevoambiente,  AV52EmpSucStatus,  AV53SDTDadosAntigos) ;
					AV15ErrorCode = 100;
				}
				else
				{
					// On failure, code 934 is set and pcfe025 turns it into the description. A
					// later successful branch sets the code back to 100 but leaves this
					// description in place.
					AV15ErrorCode = 934;
					GXt_char4 = AV16ErrorDsc;
					new pcfe025(context ).execute(  AV15ErrorCode,  0, out  GXt_char4) ;
					AV16ErrorDsc = GXt_char4;
				}
				AV80GXV3 = (int)(AV80GXV3+1);
			}
			// Follow-up writes run only when the last branch succeeded. For example, with two
			// branches where the first fails with 934 and the second succeeds, the code is 100 and
			// the writes run for both branches.
			if ( AV15ErrorCode == 100 )
			{
				// S121 writes a log per branch, then S111 stores the partner key on all users of
				// each branch.
				S121( ) ;
				if (returnInSub) {
					this.cleanup();
					if (true) return;
				}
				S111( ) ;
				if (returnInSub) {
					this.cleanup();
					if (true) return;
				}
				AV81GXV4 = 1;
				while ( AV81GXV4 <= AV9SDTWizardLicenciamiento.gxTpr_Sucursales.Count )
				{
					AV10SDTWizardLicenciamiento_Sucursales = ((SdtSDTWizardLicenciamiento_SucursalesItem)AV9SDTWizardLicenciamiento.gxTpr_Sucursales.Item(AV81GXV4));
					// pnuc337 gets false when pnuc269 set the flag for this RUC, and true
					// otherwise.
					if ( AV43isTemSucursalProducao )
					{
						new pnuc337(context ).execute(  AV10SDTWizardLicenciamiento_Sucursales.gxTpr_Empcodigo, false) ;
					}
					else
					{
						new pnuc337(context ).execute(  AV10SDTWizardLicenciamiento_Sucursales.gxTpr_Empcodigo, true) ;
					}
					AV81GXV4 = (int)(AV81GXV4+1);
				}
				// Resolution data goes to pnuc265 only when year, month and day are all non-zero.
				// The task dates go to pnuc266, one call per task item, only inside that same
				// condition.
				if ( AV9SDTWizardLicenciamiento.gxTpr_Datossolicitacion.gxTpr_Resolucionautorizadora.gxTpr_Ano != 0 )
				{
					if ( AV9SDTWizardLicenciamiento.gxTpr_Datossolicitacion.gxTpr_Resolucionautorizadora.gxTpr_Mes != 0 )
					{
						if ( 0 != AV9SDTWizardLicenciamiento.gxTpr_Datossolicitacion.gxTpr_Resolucionautorizadora.gxTpr_Dia )
						{
							new pnuc265(context ).execute(  AV9SDTWizardLicenciamiento.gxTpr_Empruc,  AV9SDTWizardLicenciamiento.gxTpr_Datossolicitacion.gxTpr_Resolucionautorizadora.gxTpr_Ano,  AV9SDTWizardLicenciamiento.gxTpr_Datossolicitacion.gxTpr_Resolucionautorizadora.gxTpr_Mes,  AV9SDTWizardLicenciamiento.gxTpr_Datossolicitacion.gxTpr_Resolucionautorizadora.gxTpr_Dia,  AV9SDTWizardLicenciamiento.gxTpr_Datossolicitacion.gxTpr_Resolucionautorizadora.gxTpr_Nro, out  AV47auxErrorCode, out  AV48AuxErrorDsc) ;
							AV82GXV5 = 1;
							while ( AV82GXV5 <= AV9SDTWizardLicenciamiento.gxTpr_Datossolicitacion.gxTpr_Inicializardataexecucaotarefa.Count )
							{
								AV17SDTWizardLicenciamiento_Tarefas = ((SdtSDTWizardLicenciamiento_DatosSolicitacion_InicializarDataExecucaoTarefaItem)AV9SDTWizardLicenciamiento.gxTpr_Datossolicitacion.gxTpr_Inicializardataexecucaotarefa.Item(AV82GXV5));
								new pnuc266(context ).execute(  AV9SDTWizardLicenciamiento.gxTpr_Empruc,  AV17SDTWizardLicenciamiento_Tarefas.gxTpr_Tipotarefa,  AV17SDTWizardLicenciamiento_Tarefas.gxTpr_Datainicio, out  AV47auxErrorCode, out  AV48AuxErrorDsc) ;
								AV82GXV5 = (int)(AV82GXV5+1);
							}
						}
					}
				}
				// Clearing runs only when isLimpaBase is set and isLimparOpcaoUsuario is not.
				if ( AV32isLimpaBase && ! AV46isLimparOpcaoUsuario )
				{
					AV83GXV6 = 1;
					while ( AV83GXV6 <= AV9SDTWizardLicenciamiento.gxTpr_Sucursales.Count )
					{
						AV10SDTWizardLicenciamiento_Sucursales = ((SdtSDTWizardLicenciamiento_SucursalesItem)AV9SDTWizardLicenciamiento.gxTpr_Sucursales.Item(AV83GXV6));
						AV31EmpCodigoCollection.Add(AV10SDTWizardLicenciamiento_Sucursales.gxTpr_Empcodigo, 0);
						AV83GXV6 = (int)(AV83GXV6+1);
					}
					// The branch codes and RUC are passed to dynParam for cursor 2; the P00W74
					// text selects the TNUC007Produtos rows whose EmpRuc equals the wizard RUC.
					pr_default.dynParam(2, new Object[]{ new Object[]{
					                                     A1EmpCodigo ,
					                                     AV31EmpCodigoCollection ,
					                                     A156EmpRuc ,
					                                     AV9SDTWizardLicenciamiento.gxTpr_Empruc } ,
					                                     new int[]{
					                                     4, 7, 7
					                                     }
					                                     });
					/* Using cursor P00W74 */
					pr_default.execute(2, new Object[] {AV9SDTWizardLicenciamiento.gxTpr_Empruc});
					// Each selected row gets EmpStatusLicenca, EmpLic and EmpDadRelevantes blanked
					// and EmpDatSolLicenca set to DateTime.MinValue with its null flag false.
					// P00W75 writes the change, keyed on EmpCodigo and ProCodigo.
					while ( (pr_default.getStatus(2) != 101) )
					{
						A1EmpCodigo = P00W74_A1EmpCodigo[0];
						A156EmpRuc = P00W74_A156EmpRuc[0];
						A1435EmpStatusLicenca = P00W74_A1435EmpStatusLicenca[0];
						A172EmpLic = P00W74_A172EmpLic[0];
						A171EmpDadRelevantes = P00W74_A171EmpDadRelevantes[0];
						A1549EmpDatSolLicenca = P00W74_A1549EmpDatSolLicenca[0];
						n1549EmpDatSolLicenca = P00W74_n1549EmpDatSolLicenca[0];
						A169ProCodigo = P00W74_A169ProCodigo[0];
						A156EmpRuc = P00W74_A156EmpRuc[0];
						A1435EmpStatusLicenca = "";
						A172EmpLic = "";
						A171EmpDadRelevantes = "";
						A1549EmpDatSolLicenca = DateTime.MinValue;
						n1549EmpDatSolLicenca = false;
						/* Using cursor P00W75 */
						pr_default.execute(3, new Object[] {A1435EmpStatusLicenca, A172EmpLic, A171EmpDadRelevantes, n1549EmpDatSolLicenca, A1549EmpDatSolLicenca, A1EmpCodigo, A169ProCodigo});
						pr_default.close(3);
						// Marks TNUC007Produtos as changed in the smart cache after each row
						// update.
						dsDefault.SmartCacheProvider.SetUpdated("TNUC007Produtos") ;
						pr_default.readNext(2);
					}
					pr_default.close(2);
				}
				// pnuc289 receives the whole wizard; then S181 writes the address columns and
				// commits per branch.
				new pnuc289(context ).execute(  AV9SDTWizardLicenciamiento) ;
				S181( ) ;
				if (returnInSub) {
					this.cleanup();
					if (true) return;
				}
				if ( AV15ErrorCode == 100 )
				{
					// Model update: S131 maps the branch's model sigla to a model number through
					// the partner's models. When one is found, the first TNUC007Produtos row of
					// the branch gets it as EmpModComercial.
					AV85GXV7 = 1;
					while ( AV85GXV7 <= AV9SDTWizardLicenciamiento.gxTpr_Sucursales.Count )
					{
						AV10SDTWizardLicenciamiento_Sucursales = ((SdtSDTWizardLicenciamiento_SucursalesItem)AV9SDTWizardLicenciamiento.gxTpr_Sucursales.Item(AV85GXV7));
						AV35EmpModComercial = 0;
						S131( ) ;
						if (returnInSub) {
							this.cleanup();
							if (true) return;
						}
						if ( 0 != AV35EmpModComercial )
						{
							/* Using cursor P00W76 */
							pr_default.execute(4, new Object[] {AV10SDTWizardLicenciamiento_Sucursales.gxTpr_Empcodigo});
							// Only the first row is updated, because the loop breaks after P00W77
							// runs.
							while ( (pr_default.getStatus(4) != 101) )
							{
								A169ProCodigo = P00W76_A169ProCodigo[0];
								A1EmpCodigo = P00W76_A1EmpCodigo[0];
								A1580EmpModComercial = P00W76_A1580EmpModComercial[0];
								n1580EmpModComercial = P00W76_n1580EmpModComercial[0];
								// The null flag is cleared so that P00W77 writes the number rather
								// than null.
								A1580EmpModComercial = AV35EmpModComercial;
								n1580EmpModComercial = false;
								/* Using cursor P00W77 */
								pr_default.execute(5, new Object[] {n1580EmpModComercial, A1580EmpModComercial, A1EmpCodigo, A169ProCodigo});
								pr_default.close(5);
								dsDefault.SmartCacheProvider.SetUpdated("TNUC007Produtos") ;
								/* Exiting from a For First loop. */
								if (true) break;
							}
							pr_default.close(4);
						}
						AV85GXV7 = (int)(AV85GXV7+1);
					}
				}
				// Certificate refresh runs only for new ambiente 3. Each TNUC007Certificados row
				// of the wizard RUC is either checked by its stored requester document or reloaded
				// from its stored file.
				if ( AV9SDTWizardLicenciamiento.gxTpr_Nuevoambiente == 3 )
				{
					/* Using cursor P00W79 */
					pr_default.execute(7, new Object[] {AV9SDTWizardLicenciamiento.gxTpr_Empruc});
					while ( (pr_default.getStatus(7) != 101) )
					{
						A180CerAtivoInativo = P00W79_A180CerAtivoInativo[0];
						n180CerAtivoInativo = P00W79_n180CerAtivoInativo[0];
						A156EmpRuc = P00W79_A156EmpRuc[0];
						A1602CerRequerenteDoc = P00W79_A1602CerRequerenteDoc[0];
						n1602CerRequerenteDoc = P00W79_n1602CerRequerenteDoc[0];
						A244CerRepCodigo = P00W79_A244CerRepCodigo[0];
						n244CerRepCodigo = P00W79_n244CerRepCodigo[0];
						A181EmpSenhaCert = P00W79_A181EmpSenhaCert[0];
						n181EmpSenhaCert = P00W79_n181EmpSenhaCert[0];
						A984CerFchVencimiento = P00W79_A984CerFchVencimiento[0];
						n984CerFchVencimiento = P00W79_n984CerFchVencimiento[0];
						A1066CerIssuerName = P00W79_A1066CerIssuerName[0];
						n1066CerIssuerName = P00W79_n1066CerIssuerName[0];
						A1067CerSerialNumber = P00W79_A1067CerSerialNumber[0];
						n1067CerSerialNumber = P00W79_n1067CerSerialNumber[0];
						A173CerSequencial = P00W79_A173CerSequencial[0];
						// A row with a non-blank, non-null requester document is checked without
						// opening the certificate. The 12 characters from position 4 are padded
						// left with zeros to 12 and compared with the RUC, and a mismatch sets
						// CerAtivoInativo to "I".
						if ( ( StringUtil.Len( StringUtil.RTrim( A1602CerRequerenteDoc)) != 0 ) && ! ( P00W79_n1602CerRequerenteDoc[0] ) )
						{
							AV36auxRUC = StringUtil.Substring( A1602CerRequerenteDoc, 4, 12);
							AV36auxRUC = StringUtil.PadL( AV36auxRUC, 12, "0");
							if ( StringUtil.StrCmp(AV36auxRUC, AV9SDTWizardLicenciamiento.gxTpr_Empruc) != 0 )
							{
								A180CerAtivoInativo = "I";
								n180CerAtivoInativo = false;
							}
							/* Using cursor P00W710 */
							pr_default.execute(8, new Object[] {n180CerAtivoInativo, A180CerAtivoInativo, n1602CerRequerenteDoc, A1602CerRequerenteDoc, n984CerFchVencimiento, A984CerFchVencimiento, n1066CerIssuerName, A1066CerIssuerName, n1067CerSerialNumber, A1067CerSerialNumber, A156EmpRuc, A173CerSequencial});
							pr_default.close(8);
							dsDefault.SmartCacheProvider.SetUpdated("TNUC007Certificados") ;
							// After such a row is updated the loop breaks, so later certificate
							// rows of the RUC are not read in this run.
							if (true) break;
						}
						// Otherwise the certificate file is loaded: the repository code selects
						// the stored file, the password is decrypted with the key pnuc005 returns,
						// and S141 parses the file.
						AV37CerRepCodigo = A244CerRepCodigo;
						GXt_char4 = AV40EmpSenhaCert;
						new pnuc005(context ).execute( out  GXt_char4) ;
						AV40EmpSenhaCert = Decrypt64( A181EmpSenhaCert, GXt_char4);
						S141( ) ;
						if (returnInSub) {
							pr_default.close(7);
							this.cleanup();
							if (true) return;
						}
						// Fields are copied from the parsed certificate only when S141 left no
						// error description; on error, the row is still written back with its
						// values as read.
						if ( StringUtil.Len( StringUtil.RTrim( AV16ErrorDsc)) == 0 )
						{
							AV45CerFchVencimiento = AV41SDTDadosCertificado.gxTpr_Infogerais.gxTpr_Expirationdateafter;
							A984CerFchVencimiento = AV45CerFchVencimiento;
							n984CerFchVencimiento = false;
							// The issuer name falls back from common name to organization to
							// organizational unit; if all three are blank, the stored issuer name
							// is kept.
							if ( StringUtil.Len( StringUtil.RTrim( AV41SDTDadosCertificado.gxTpr_Infoemissor.gxTpr_Commonname)) != 0 )
							{
								A1066CerIssuerName = AV41SDTDadosCertificado.gxTpr_Infoemissor.gxTpr_Commonname;
								n1066CerIssuerName = false;
							}
							else
							{
								if ( StringUtil.Len( StringUtil.RTrim( AV41SDTDadosCertificado.gxTpr_Infoemissor.gxTpr_Organization)) != 0 )
								{
									A1066CerIssuerName = AV41SDTDadosCertificado.gxTpr_Infoemissor.gxTpr_Organization;
									n1066CerIssuerName = false;
								}
								else
								{
									if ( StringUtil.Len( StringUtil.RTrim( AV41SDTDadosCertificado.gxTpr_Infoemissor.gxTpr_Organizationunit)) != 0 )
									{
										A1066CerIssuerName = AV41SDTDadosCertificado.gxTpr_Infoemissor.gxTpr_Organizationunit;
										n1066CerIssuerName = false;
									}
								}
							}
							A1067CerSerialNumber = AV41SDTDadosCertificado.gxTpr_Infogerais.gxTpr_Serialnumberhex;
							n1067CerSerialNumber = false;
							A1602CerRequerenteDoc = AV41SDTDadosCertificado.gxTpr_Inforequerente.gxTpr_Serialnumber;
							n1602CerRequerenteDoc = false;
							// Same RUC check as above, applied to the requester serial number
							// taken from the certificate.
							AV36auxRUC = StringUtil.Substring( AV41SDTDadosCertificado.gxTpr_Inforequerente.gxTpr_Serialnumber, 4, 12);
							AV36auxRUC = StringUtil.PadL( AV36auxRUC, 12, "0");
							if ( StringUtil.StrCmp(AV36auxRUC, AV9SDTWizardLicenciamiento.gxTpr_Empruc) != 0 )
							{
								A180CerAtivoInativo = "I";
								n180CerAtivoInativo = false;
							}
						}
						/* Using cursor P00W711 */
						pr_default.execute(9, new Object[] {n180CerAtivoInativo, A180CerAtivoInativo, n1602CerRequerenteDoc, A1602CerRequerenteDoc, n984CerFchVencimiento, A984CerFchVencimiento, n1066CerIssuerName, A1066CerIssuerName, n1067CerSerialNumber, A1067CerSerialNumber, A156EmpRuc, A173CerSequencial});
						pr_default.close(9);
						dsDefault.SmartCacheProvider.SetUpdated("TNUC007Certificados") ;
						pr_default.readNext(7);
					}
					pr_default.close(7);
					// After all rows, pnuc342 receives the RUC and 0.
					new pnuc342(context ).execute(  AV9SDTWizardLicenciamiento.gxTpr_Empruc,  0) ;
				}
			}
			// cleanup commits, closes cursors and, in stand-alone use, closes the connections.
			this.cleanup();
		}

		/// <summary>
		/// For every branch, sets UsrChaveParceiro on each TNUC002 user of that branch to the
		/// trimmed partner key from the wizard, with one P00W713 update per user keyed on
		/// UsrCodigo.
		/// </summary>
		protected void S111( )
		{
			AV88GXV8 = 1;
			while ( AV88GXV8 <= AV9SDTWizardLicenciamiento.gxTpr_Sucursales.Count )
			{
				AV10SDTWizardLicenciamiento_Sucursales = ((SdtSDTWizardLicenciamiento_SucursalesItem)AV9SDTWizardLicenciamiento.gxTpr_Sucursales.Item(AV88GXV8));
				/* Using cursor P00W712 */
				pr_default.execute(10, new Object[] {AV10SDTWizardLicenciamiento_Sucursales.gxTpr_Empcodigo});
				while ( (pr_default.getStatus(10) != 101) )
				{
					A491UsrCodigo = P00W712_A491UsrCodigo[0];
					A1404UsrTipo = P00W712_A1404UsrTipo[0];
					A1EmpCodigo = P00W712_A1EmpCodigo[0];
					A1405UsrChaveParceiro = P00W712_A1405UsrChaveParceiro[0];
					n1405UsrChaveParceiro = P00W712_n1405UsrChaveParceiro[0];
					A1404UsrTipo = P00W712_A1404UsrTipo[0];
					A1405UsrChaveParceiro = P00W712_A1405UsrChaveParceiro[0];
					n1405UsrChaveParceiro = P00W712_n1405UsrChaveParceiro[0];
					A1405UsrChaveParceiro = StringUtil.Trim( AV9SDTWizardLicenciamiento.gxTpr_Datossolicitacion.gxTpr_Chaveparceiro);
					n1405UsrChaveParceiro = false;
					/* Using cursor P00W713 */
					pr_default.execute(11, new Object[] {n1405UsrChaveParceiro, A1405UsrChaveParceiro, A491UsrCodigo});
					pr_default.close(11);
					dsDefault.SmartCacheProvider.SetUpdated("TNUC002") ;
					pr_default.readNext(10);
				}
				pr_default.close(10);
				AV88GXV8 = (int)(AV88GXV8+1);
			}
		}

		/// <summary>
		/// Writes one log entry per branch through pnuc052. Slots %1 to %4 are filled with the
		/// ambiente description, RUC, branch code and branch nickname, and the remaining Format
		/// arguments are empty.
		/// </summary>
		protected void S121( )
		{
			AV90GXV9 = 1;
			while ( AV90GXV9 <= AV9SDTWizardLicenciamiento.gxTpr_Sucursales.Count )
			{
				AV10SDTWizardLicenciamiento_Sucursales = ((SdtSDTWizardLicenciamiento_SucursalesItem)AV9SDTWizardLicenciamiento.gxTpr_Sucursales.Item(AV90GXV9));
				AV33LogDescricao = "Solicitud de la licencia de %1 hecha con éxito para la empresa RUT %2, Cód. Integración %3 y apodo de la Sucursal %4.";
				AV33LogDescricao = StringUtil.Format( AV33LogDescricao, gxdomainambientelicenca.getDescription(context,(short)(AV9SDTWizardLicenciamiento.gxTpr_Nuevoambiente)), StringUtil.Trim( AV9SDTWizardLicenciamiento.gxTpr_Empruc), StringUtil.Trim( StringUtil.Str( (decimal)(AV10SDTWizardLicenciamiento_Sucursales.gxTpr_Empcodigo), 10, 0)), StringUtil.Trim( AV10SDTWizardLicenciamiento_Sucursales.gxTpr_Empnomsucursal), "", "", "", "", "");
				new pnuc052(context ).execute(  AV34EmptyUsrCodigo,  AV33LogDescricao,  AV91Pgmname,  AV10SDTWizardLicenciamiento_Sucursales.gxTpr_Empcodigo) ;
				AV90GXV9 = (int)(AV90GXV9+1);
			}
		}

		/// <summary>
		/// Looks up the model number for the current branch's model sigla among the partner's
		/// models. P00W714 gives the partner sequence for the wizard partner key (first row only),
		/// and P00W715 lists that partner's TPNUC004 rows. For each of those rows, P00W716 must
		/// find the model in TPNUC003; a row whose sigla equals the branch model sets
		/// AV35EmpModComercial, and a later match overwrites an earlier one.
		/// </summary>
		protected void S131( )
		{
			/* Using cursor P00W714 */
			pr_default.execute(12, new Object[] {AV9SDTWizardLicenciamiento.gxTpr_Datossolicitacion.gxTpr_Chaveparceiro});
			while ( (pr_default.getStatus(12) != 101) )
			{
				A1575SocClaveSocio = P00W714_A1575SocClaveSocio[0];
				A1574SocSequencial = P00W714_A1574SocSequencial[0];
				AV49AuxSocSequencial = A1574SocSequencial;
				/* Exiting from a For First loop. */
				if (true) break;
			}
			pr_default.close(12);
			// With sequence 0 there is no partner, and the model lookup is skipped.
			if ( 0 != AV49AuxSocSequencial )
			{
				/* Using cursor P00W715 */
				pr_default.execute(13, new Object[] {AV49AuxSocSequencial});
				while ( (pr_default.getStatus(13) != 101) )
				{
					A1571ModComSigla = P00W715_A1571ModComSigla[0];
					A1574SocSequencial = P00W715_A1574SocSequencial[0];
					A1568ModComSequencial = P00W715_A1568ModComSequencial[0];
					A1571ModComSigla = P00W715_A1571ModComSigla[0];
					OV35EmpModComercial = AV35EmpModComercial;
					AV50AuxModComSequencial = A1568ModComSequencial;
					/* Using cursor P00W716 */
					pr_default.execute(14, new Object[] {AV50AuxModComSequencial});
					while ( (pr_default.getStatus(14) != 101) )
					{
						A1568ModComSequencial = P00W716_A1568ModComSequencial[0];
						// For example, partner rows (LIC, 4) and (ABC, 9) with branch model ABC
						// set AV35EmpModComercial to 9, provided TPNUC003 has model 9.
						if ( StringUtil.StrCmp(A1571ModComSigla, AV10SDTWizardLicenciamiento_Sucursales.gxTpr_Modelocomercial) == 0 )
						{
							AV35EmpModComercial = A1568ModComSequencial;
							/* Exiting from a For First loop. */
							if (true) break;
						}
						/* Exiting from a For First loop. */
						if (true) break;
					}
					pr_default.close(14);
					pr_default.readNext(13);
				}
				pr_default.close(13);
			}
		}

		/// <summary>
		/// Gets the certificate content as base64 through S151 and clears the error description.
		/// Then pnuc304 parses the content with the decrypted password, filling
		/// AV41SDTDadosCertificado and AV16ErrorDsc; the caller treats a blank description as
		/// success.
		/// </summary>
		protected void S141( )
		{
			S151( ) ;
			if (returnInSub) return;
			AV16ErrorDsc = "";
			new pnuc304(context ).execute(  "",  AV38CerBase64,  AV40EmpSenhaCert, out  AV41SDTDadosCertificado, out  AV16ErrorDsc) ;
		}

		/// <summary>
		/// Reads the repository rows of AV37CerRepCodigo joined with their file table and fills
		/// AV38CerBase64. With several rows the last one wins; with none, AV38CerBase64 keeps its
		/// earlier value.
		/// </summary>
		protected void S151( )
		{
			/* Using cursor P00W717 */
			pr_default.execute(15, new Object[] {AV37CerRepCodigo});
			while ( (pr_default.getStatus(15) != 101) )
			{
				A193RepCodigo = P00W717_A193RepCodigo[0];
				A196RepNome = P00W717_A196RepNome[0];
				n196RepNome = P00W717_n196RepNome[0];
				A341RepExtArquivo = P00W717_A341RepExtArquivo[0];
				n341RepExtArquivo = P00W717_n341RepExtArquivo[0];
				A1535ReqArqBase64 = P00W717_A1535ReqArqBase64[0];
				n1535ReqArqBase64 = P00W717_n1535ReqArqBase64[0];
				A194RepTipo = P00W717_A194RepTipo[0];
				A195RepArquivo = P00W717_A195RepArquivo[0];
				n195RepArquivo = P00W717_n195RepArquivo[0];
				// Base64 text stored in ReqArqBase64 is used directly when it is non-blank and not
				// flagged null.
				if ( ( StringUtil.Len( StringUtil.RTrim( A1535ReqArqBase64)) != 0 ) && ! ( P00W717_n1535ReqArqBase64[0] ) )
				{
					AV38CerBase64 = A1535ReqArqBase64;
				}
				else
				{
					// Otherwise the file reference from the join goes into a GxFile rooted at the
					// physical path, and its absolute name goes to pnuc098, which fills
					// AV38CerBase64 by reference.
					AV39File.Source = A195RepArquivo;
					GXt_char4 = "";
					new pnuc098(context ).execute(  AV39File.GetAbsoluteName(), ref  GXt_char4, ref  AV38CerBase64) ;
				}
				pr_default.readNext(15);
			}
			pr_default.close(15);
		}

		/// <summary>
		/// Resolves the sigla of model number AV63AuxEmpModComercial from the first TPNUC003 row.
		/// The sigla is reset to "" first, so a missing row leaves it blank.
		/// </summary>
		protected void S161( )
		{
			AV64SiglaModComercial = "";
			/* Using cursor P00W718 */
			pr_default.execute(16, new Object[] {AV63AuxEmpModComercial});
			while ( (pr_default.getStatus(16) != 101) )
			{
				A1568ModComSequencial = P00W718_A1568ModComSequencial[0];
				A1571ModComSigla = P00W718_A1571ModComSigla[0];
				AV64SiglaModComercial = A1571ModComSigla;
				/* Exiting from a For First loop. */
				if (true) break;
			}
			pr_default.close(16);
		}

		/// <summary>
		/// Finds the first snapshot item of the current branch, copies it into
		/// AV62SDTDadosAntigos_Item and picks the activation or inactivation date. Then it calls
		/// pnuc430 with request status 3 and the branch's new model as sigla.
		/// </summary>
		protected void S171( )
		{
			AV97GXV10 = 1;
			while ( AV97GXV10 <= AV53SDTDadosAntigos.Count )
			{
				AV55SDTDadosAntigosItem = ((SdtSDTDadosAntigos_SDTDadosAntigosItem)AV53SDTDadosAntigos.Item(AV97GXV10));
				// The first item with the branch's Empcodigo is used, and the break ends the
				// search.
				if ( AV55SDTDadosAntigosItem.gxTpr_Empcodigo == AV10SDTWizardLicenciamiento_Sucursales.gxTpr_Empcodigo )
				{
					AV62SDTDadosAntigos_Item = new SdtSDTDadosAntigos_SDTDadosAntigosItem(context);
					AV62SDTDadosAntigos_Item.gxTpr_Empambiente = AV55SDTDadosAntigosItem.gxTpr_Empambiente;
					AV62SDTDadosAntigos_Item.gxTpr_Empchaveparceiro = AV55SDTDadosAntigosItem.gxTpr_Empchaveparceiro;
					AV62SDTDadosAntigos_Item.gxTpr_Empsucstatus = AV55SDTDadosAntigosItem.gxTpr_Empsucstatus;
					AV62SDTDadosAntigos_Item.gxTpr_Empcodigo = AV55SDTDadosAntigosItem.gxTpr_Empcodigo;
					AV62SDTDadosAntigos_Item.gxTpr_Empstatuslicenca = AV55SDTDadosAntigosItem.gxTpr_Empstatuslicenca;
					if ( 0 != AV55SDTDadosAntigosItem.gxTpr_Empmodcomercial )
					{
						AV62SDTDadosAntigos_Item.gxTpr_Empmodcomercial = AV55SDTDadosAntigosItem.gxTpr_Empmodcomercial;
						AV62SDTDadosAntigos_Item.gxTpr_Siglamodcomercial = AV55SDTDadosAntigosItem.gxTpr_Siglamodcomercial;
					}
					else
					{
						// An old item with model number 0 gets sigla "LIC", and no model number is
						// copied.
						AV62SDTDadosAntigos_Item.gxTpr_Siglamodcomercial = "LIC";
					}
					AV65AuxEmpSucStatus = AV55SDTDadosAntigosItem.gxTpr_Empsucstatus;
					// Date rule: moving from another ambiente to 3 with model LIC or blank sets
					// the activation date. Staying on 3 sets the activation date when moving from
					// a non-LIC sigla to LIC or blank, and sets the inactivation date when moving
					// from LIC to another non-blank model. For example, old ambiente 3 with model
					// number 0 (so LIC) and new model ABC sets the inactivation date.
					if ( ( AV62SDTDadosAntigos_Item.gxTpr_Empambiente != 3 ) && ( AV9SDTWizardLicenciamiento.gxTpr_Nuevoambiente == 3 ) )
					{
						if ( ( StringUtil.StrCmp(AV10SDTWizardLicenciamiento_Sucursales.gxTpr_Modelocomercial, "LIC") == 0 ) || String.IsNullOrEmpty(StringUtil.RTrim( AV10SDTWizardLicenciamiento_Sucursales.gxTpr_Modelocomercial)) )
						{
							GXt_dtime1 = AV72EmpDatAtivacaoLic;
							new pnuc140(context ).execute( out  GXt_dtime1) ;
							AV72EmpDatAtivacaoLic = GXt_dtime1;
						}
					}
					else
					{
						if ( ( AV62SDTDadosAntigos_Item.gxTpr_Empambiente == 3 ) && ( AV9SDTWizardLicenciamiento.gxTpr_Nuevoambiente == 3 ) )
						{
							if ( ( ( StringUtil.StrCmp(AV10SDTWizardLicenciamiento_Sucursales.gxTpr_Modelocomercial, "LIC") == 0 ) || String.IsNullOrEmpty(StringUtil.RTrim( AV10SDTWizardLicenciamiento_Sucursales.gxTpr_Modelocomercial)) ) && ( StringUtil.StrCmp(AV62SDTDadosAntigos_Item.gxTpr_Siglamodcomercial, "LIC") != 0 ) )
							{
								GXt_dtime1 = AV72EmpDatAtivacaoLic;
								new pnuc140(context ).execute( out  GXt_dtime1) ;
								AV72EmpDatAtivacaoLic = GXt_dtime1;
							}
							if ( ( StringUtil.StrCmp(AV10SDTWizardLicenciamiento_Sucursales.gxTpr_Modelocomercial, "LIC") != 0 ) && ! String.IsNullOrEmpty(StringUtil.RTrim( AV10SDTWizardLicenciamiento_Sucursales.gxTpr_Modelocomercial)) && ( StringUtil.StrCmp(AV62SDTDadosAntigos_Item.gxTpr_Siglamodcomercial, "LIC") == 0 ) )
							{
								GXt_dtime1 = AV73EmpDatInativacaoLic;
								new pnuc140(context ).execute( out  GXt_dtime1) ;
								AV73EmpDatInativacaoLic = GXt_dtime1;
							}
						}
					}
					/* Exiting from a For First loop. */
					if (true) break;
				}
				AV97GXV10 = (int)(AV97GXV10+1);
			}
			// Status 3 and the new model's sigla are sent to pnuc430, which returns AV67isSucesso.
			AV66StatusSolLicenca = 3;
			AV64SiglaModComercial = AV10SDTWizardLicenciamiento_Sucursales.gxTpr_Modelocomercial;
			new pnuc430(context ).execute(  AV10SDTWizardLicenciamiento_Sucursales.gxTpr_Empcodigo,  AV9SDTWizardLicenciamiento.gxTpr_Datossolicitacion.gxTpr_Chaveparceiro,  AV64SiglaModComercial,  AV9SDTWizardLicenciamiento.gxTpr_Nuevoambiente,  AV65AuxEmpSucStatus,  AV9SDTWizardLicenciamiento.gxTpr_Datossolicitacion.gxTpr_Nomesolicitante,  AV9SDTWizardLicenciamiento.gxTpr_Datossolicitacion.gxTpr_Emailsolicitante,  AV9SDTWizardLicenciamiento.gxTpr_Datossolicitacion.gxTpr_Especificacionlicencia,  AV10SDTWizardLicenciamiento_Sucursales.gxTpr_Empnomsucursal,  AV61AcaoLicenciamiento,  AV62SDTDadosAntigos_Item,  AV9SDTWizardLicenciamiento.gxTpr_Empruc,  AV66StatusSolLicenca, out  AV67isSucesso) ;
		}

		/// <summary>
		/// pnuc455 returns two addresses and a flag for the partner key. For each branch's first
		/// TNUC007 row, EmpEndDorraviaWeb gets AV69WsvDireccionWeb and EmpHstRetLinks gets
		/// AV70WsvDireccionDorraVia, and the data stores are committed once per updated branch.
		/// </summary>
		protected void S181( )
		{
			new pnuc455(context ).execute(  AV9SDTWizardLicenciamiento.gxTpr_Datossolicitacion.gxTpr_Chaveparceiro, out  AV70WsvDireccionDorraVia, out  AV69WsvDireccionWeb, out  AV68isTemWL) ;
			if ( ! AV68isTemWL )
			{
				AV70WsvDireccionDorraVia = "";
			}
			AV98GXV11 = 1;
			while ( AV98GXV11 <= AV9SDTWizardLicenciamiento.gxTpr_Sucursales.Count )
			{
				AV10SDTWizardLicenciamiento_Sucursales = ((SdtSDTWizardLicenciamiento_SucursalesItem)AV9SDTWizardLicenciamiento.gxTpr_Sucursales.Item(AV98GXV11));
				/* Using cursor P00W719 */
				pr_default.execute(17, new Object[] {AV10SDTWizardLicenciamiento_Sucursales.gxTpr_Empcodigo});
				while ( (pr_default.getStatus(17) != 101) )
				{
					// GXTW713 is reset to 0 before the row is handled and becomes 1 once the
					// update has been issued.
					GXTW713 = 0;
					A1EmpCodigo = P00W719_A1EmpCodigo[0];
					A1005EmpEndDorraviaWeb = P00W719_A1005EmpEndDorraviaWeb[0];
					n1005EmpEndDorraviaWeb = P00W719_n1005EmpEndDorraviaWeb[0];
					A1272EmpHstRetLinks = P00W719_A1272EmpHstRetLinks[0];
					n1272EmpHstRetLinks = P00W719_n1272EmpHstRetLinks[0];
					A1005EmpEndDorraviaWeb = AV69WsvDireccionWeb;
					n1005EmpEndDorraviaWeb = false;
					A1272EmpHstRetLinks = AV70WsvDireccionDorraVia;
					n1272EmpHstRetLinks = false;
					GXTW713 = 1;
					/* Using cursor P00W720 */
					pr_default.execute(18, new Object[] {n1005EmpEndDorraviaWeb, A1005EmpEndDorraviaWeb, n1272EmpHstRetLinks, A1272EmpHstRetLinks, A1EmpCodigo});
					pr_default.close(18);
					dsDefault.SmartCacheProvider.SetUpdated("TNUC007") ;
					if ( GXTW713 == 1 )
					{
						context.CommitDataStores("pnuc352",pr_default);
					}
					/* Exiting from a For First loop. */
					if (true) break;
				}
				pr_default.close(17);
				AV98GXV11 = (int)(AV98GXV11+1);
			}
		}

		/// <summary>
		/// Commits the data stores under the name "pnuc352", closes the cursors, closes the
		/// connections only in stand-alone use, then calls exitApplication.
		/// </summary>
		public override void cleanup( )
		{
			context.CommitDataStores("pnuc352",pr_default);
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
		/// Creates the working objects and sets starting values, among them
		/// AV51ParSolicitaLicensaBMS "S" and status values of 1, then creates pr_default.
		/// </summary>
		public override void initialize( )
		{
			AV19PRD004SolicitaLicenca = new SdtPRD004SolicitaLicenca(context);
			AV10SDTWizardLicenciamiento_Sucursales = new SdtSDTWizardLicenciamiento_SucursalesItem(context);
			AV23LicenceItem = new SdtPRD004SolicitaLicenca_LicenseItem(context);
			AV25RUCAux = "";
			AV24DGISucursalAux = "";
			AV18DateTime = (DateTime)(DateTime.MinValue);
			AV27DayVarChar = "";
			AV28MonthVarchar = "";
			AV29HourVarchar = "";
			AV30MinuteVarchar = "";
			AV13LicenseKey = "";
			scmdbuf = "";
			P00W72_A1657ParSolicitaLicensaBMS = new string[] {""} ;
			P00W72_A224ParCodigo = new long[1] ;
			A1657ParSolicitaLicensaBMS = "";
			OV51ParSolicitaLicensaBMS = "";
			AV51ParSolicitaLicensaBMS = "S";
			AV53SDTDadosAntigos = new GeneXus.Utils.GXBaseCollection<SdtSDTDadosAntigos_SDTDadosAntigosItem>( context, "SDTDadosAntigosItem", "");
			P00W73_A169ProCodigo = new long[1] ;
			P00W73_A1EmpCodigo = new long[1] ;
			P00W73_A1580EmpModComercial = new long[1] ;
			P00W73_n1580EmpModComercial = new bool[] {false} ;
			P00W73_A451EmpAmbiente = new short[1] ;
			P00W73_A508EmpChaveParceiro = new string[] {""} ;
			P00W73_A1285EmpSucStatus = new short[1] ;
			P00W73_A1435EmpStatusLicenca = new string[] {""} ;
			A508EmpChaveParceiro = "";
			A1435EmpStatusLicenca = "";
			AV63AuxEmpModComercial = 0;
			AV55SDTDadosAntigosItem = new SdtSDTDadosAntigos_SDTDadosAntigosItem(context);
			AV64SiglaModComercial = "";
			AV60dataUltimaConsultaLicenca = (DateTime)(DateTime.MinValue);
			AV52EmpSucStatus = 1;
			AV72EmpDatAtivacaoLic = (DateTime)(DateTime.MinValue);
			AV73EmpDatInativacaoLic = (DateTime)(DateTime.MinValue);
			AV48AuxErrorDsc = "";
			AV17SDTWizardLicenciamiento_Tarefas = new SdtSDTWizardLicenciamiento_DatosSolicitacion_InicializarDataExecucaoTarefaItem(context);
			AV31EmpCodigoCollection = new GeneXus.Utils.GxSimpleCollection<long>();
			A156EmpRuc = "";
			P00W74_A1EmpCodigo = new long[1] ;
			P00W74_A156EmpRuc = new string[] {""} ;
			P00W74_A1435EmpStatusLicenca = new string[] {""} ;
			P00W74_A172EmpLic = new string[] {""} ;
			P00W74_A171EmpDadRelevantes = new string[] {""} ;
			P00W74_A1549EmpDatSolLicenca = new DateTime[] {DateTime.MinValue} ;
			P00W74_n1549EmpDatSolLicenca = new bool[] {false} ;
			P00W74_A169ProCodigo = new long[1] ;
			A172EmpLic = "";
			A171EmpDadRelevantes = "";
			A1549EmpDatSolLicenca = (DateTime)(DateTime.MinValue);
			AV35EmpModComercial = 0;
			P00W76_A169ProCodigo = new long[1] ;
			P00W76_A1EmpCodigo = new long[1] ;
			P00W76_A1580EmpModComercial = new long[1] ;
			P00W76_n1580EmpModComercial = new bool[] {false} ;
			P00W79_A180CerAtivoInativo = new string[] {""} ;
			P00W79_n180CerAtivoInativo = new bool[] {false} ;
			P00W79_A156EmpRuc = new string[] {""} ;
			P00W79_A1602CerRequerenteDoc = new string[] {""} ;
			P00W79_n1602CerRequerenteDoc = new bool[] {false} ;
			P00W79_A244CerRepCodigo = new long[1] ;
			P00W79_n244CerRepCodigo = new bool[] {false} ;
			P00W79_A181EmpSenhaCert = new string[] {""} ;
			P00W79_n181EmpSenhaCert = new bool[] {false} ;
			P00W79_A984CerFchVencimiento = new DateTime[] {DateTime.MinValue} ;
			P00W79_n984CerFchVencimiento = new bool[] {false} ;
			P00W79_A1066CerIssuerName = new string[] {""} ;
			P00W79_n1066CerIssuerName = new bool[] {false} ;
			P00W79_A1067CerSerialNumber = new string[] {""} ;
			P00W79_n1067CerSerialNumber = new bool[] {false} ;
			P00W79_A173CerSequencial = new long[1] ;
			A180CerAtivoInativo = "";
			A1602CerRequerenteDoc = "";
			A181EmpSenhaCert = "";
			A984CerFchVencimiento = (DateTime)(DateTime.MinValue);
			A1066CerIssuerName = "";
			A1067CerSerialNumber = "";
			AV36auxRUC = "";
			AV40EmpSenhaCert = "";
			AV45CerFchVencimiento = (DateTime)(DateTime.MinValue);
			AV41SDTDadosCertificado = new SdtSDTDadosCertificado(context);
			P00W712_A491UsrCodigo = new long[1] ;
			P00W712_A1404UsrTipo = new string[] {""} ;
			P00W712_A1EmpCodigo = new long[1] ;
			P00W712_A1405UsrChaveParceiro = new string[] {""} ;
			P00W712_n1405UsrChaveParceiro = new bool[] {false} ;
			A1404UsrTipo = "";
			A1405UsrChaveParceiro = "";
			AV33LogDescricao = "";
			AV91Pgmname = "";
			P00W714_A1575SocClaveSocio = new string[] {""} ;
			P00W714_A1574SocSequencial = new long[1] ;
			A1575SocClaveSocio = "";
			P00W715_A1571ModComSigla = new string[] {""} ;
			P00W715_A1574SocSequencial = new long[1] ;
			P00W715_A1568ModComSequencial = new long[1] ;
			A1571ModComSigla = "";
			P00W716_A1568ModComSequencial = new long[1] ;
			AV38CerBase64 = "";
			P00W717_A193RepCodigo = new long[1] ;
			P00W717_A196RepNome = new string[] {""} ;
			P00W717_n196RepNome = new bool[] {false} ;
			P00W717_A341RepExtArquivo = new string[] {""} ;
			P00W717_n341RepExtArquivo = new bool[] {false} ;
			P00W717_A1535ReqArqBase64 = new string[] {""} ;
			P00W717_n1535ReqArqBase64 = new bool[] {false} ;
			P00W717_A194RepTipo = new short[1] ;
			P00W717_A195RepArquivo = new string[] {""} ;
			P00W717_n195RepArquivo = new bool[] {false} ;
			A196RepNome = "";
			A341RepExtArquivo = "";
			A1535ReqArqBase64 = "";
			A195RepArquivo = "";
			AV39File = new GxFile( context.GetPhysicalPath());
			GXt_char4 = "";
			P00W718_A1568ModComSequencial = new long[1] ;
			P00W718_A1571ModComSigla = new string[] {""} ;
			AV62SDTDadosAntigos_Item = new SdtSDTDadosAntigos_SDTDadosAntigosItem(context);
			AV65AuxEmpSucStatus = 1;
			GXt_dtime1 = (DateTime)(DateTime.MinValue);
			AV70WsvDireccionDorraVia = "";
			AV69WsvDireccionWeb = "";
			P00W719_A1EmpCodigo = new long[1] ;
			P00W719_A1005EmpEndDorraviaWeb = new string[] {""} ;
			P00W719_n1005EmpEndDorraviaWeb = new bool[] {false} ;
			P00W719_A1272EmpHstRetLinks = new string[] {""} ;
			P00W719_n1272EmpHstRetLinks = new bool[] {false} ;
			A1005EmpEndDorraviaWeb = "";
			A1272EmpHstRetLinks = "";
			// pr_default gets one buffer array per cursor, in cursor order. Each inner array must
			// list its P00W7x arrays in the slot order that getResults writes; the update cursors
			// and P00W78 get empty arrays.
			pr_default = new DataStoreProvider(context, new GeneXus.Programs.pnuc352__default(),
				new Object[][] {
					new Object[] {
					P00W72_A1657ParSolicitaLicensaBMS, P00W72_A224ParCodigo
					}
					, new Object[] {
					P00W73_A169ProCodigo, P00W73_A1EmpCodigo, P00W73_A1580EmpModComercial, P00W73_n1580EmpModComercial, P00W73_A451EmpAmbiente, P00W73_A508EmpChaveParceiro, P00W73_A1285EmpSucStatus, P00W73_A1435EmpStatusLicenca
					}
					, new Object[] {
					P00W74_A1EmpCodigo, P00W74_A156EmpRuc, P00W74_A1435EmpStatusLicenca, P00W74_A172EmpLic, P00W74_A171EmpDadRelevantes, P00W74_A1549EmpDatSolLicenca, P00W74_n1549EmpDatSolLicenca, P00W74_A169ProCodigo
					}
					, new Object[] {
					}
					, new Object[] {
					P00W76_A169ProCodigo, P00W76_A1EmpCodigo, P00W76_A1580EmpModComercial, P00W76_n1580EmpModComercial
					}
					, new Object[] {
					}
					, new Object[] {
					}
					, new Object[] {
					P00W79_A180CerAtivoInativo, P00W79_n180CerAtivoInativo, P00W79_A156EmpRuc, P00W79_A1602CerRequerenteDoc, P00W79_n1602CerRequerenteDoc, P00W79_A244CerRepCodigo, P00W79_n244CerRepCodigo, P00W79_A181EmpSenhaCert, P00W79_n181EmpSenhaCert, P00W79_A984CerFchVencimiento,
					P00W79_n984CerFchVencimiento, P00W79_A1066CerIssuerName, P00W79_n1066CerIssuerName, P00W79_A1067CerSerialNumber, P00W79_n1067CerSerialNumber, P00W79_A173CerSequencial
					}
					, new Object[] {
					}
					, new Object[] {
					}
					, new Object[] {
					P00W712_A491UsrCodigo, P00W712_A1404UsrTipo, P00W712_A1EmpCodigo, P00W712_A1405UsrChaveParceiro, P00W712_n1405UsrChaveParceiro
					}
					, new Object[] {
					}
					, new Object[] {
					P00W714_A1575SocClaveSocio, P00W714_A1574SocSequencial
					}
					, new Object[] {
					P00W715_A1571ModComSigla, P00W715_A1574SocSequencial, P00W715_A1568ModComSequencial
					}
					, new Object[] {
					P00W716_A1568ModComSequencial
					}
					, new Object[] {
					P00W717_A193RepCodigo, P00W717_A196RepNome, P00W717_n196RepNome, P00W717_A341RepExtArquivo, P00W717_n341RepExtArquivo, P00W717_A1535ReqArqBase64, P00W717_n1535ReqArqBase64, P00W717_A194RepTipo, P00W717_A195RepArquivo, P00W717_n195RepArquivo
					}
					, new Object[] {
					P00W718_A1568ModComSequencial, P00W718_A1571ModComSigla
					}
					, new Object[] {
					P00W719_A1EmpCodigo, P00W719_A1005EmpEndDorraviaWeb, P00W719_n1005EmpEndDorraviaWeb, P00W719_A1272EmpHstRetLinks, P00W719_n1272EmpHstRetLinks
					}
					, new Object[] {
					}
					, new Object[] {
					}
				}
			);
			/* GeneXus formulas. */
			context.Gx_err = (short)(0);
			AV91Pgmname = "PNUC352";
		}
	}

}
