/*
 * Registers a receiver with document type 2 and country "UY" by filling an SdtSDTDIG003Entrada and
 * passing it to pdig003. First, pnuc159 is called with the company RUC and the document number,
 * and the e-mail it returns is attached when it is not blank. Name, RUT, address, department and
 * city come from the SdtSDTDadosRUTDGI argument. Company code, company RUC and the user come from
 * the global variables. Each entry point copies its arguments into fields before the work runs,
 * and the results are read back from fields afterwards.
 */
using System;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Procedure;
using GeneXus.Utils;
namespace GeneXus.Programs {
	public class pnuc173 : GXProcedure {
		/// <summary>
		/// Standalone constructor: it builds its own context and sets IsMain, so cleanup also
		/// closes the connections.
		/// </summary>
		public pnuc173( ) {
			context = new GxContext( );
			DataStoreUtil.LoadDataStores( context);
			IsMain = true;
			context.SetDefaultTheme("Blank", false);
		}

		/// <summary>
		/// Nested constructor: it reuses the caller's context, and because IsMain is false, cleanup
		/// leaves the caller's connections open.
		/// </summary>
		public pnuc173( IGxContext context )
		{
			this.context = context;
			IsMain = false;
		}

		/// <summary>
		/// Stores the arguments, runs initialize and then ExecutePrivate, and copies the output and
		/// error description into the out parameters. The error description is whatever pnuc159
		/// set.
		/// </summary>
		public void execute( string aP0_EmpRuc ,
							 short aP1_CadRcpTipDoc ,
							 string aP2_CadRcpNroDocumento ,
							 SdtSDTDadosRUTDGI aP3_SDTDadosRUTDGI ,
							 SdtVariaveisGlobais aP4_VariaveisGlobais ,
							 out SdtSDTDIG003Saida aP5_SDTDIG003Saida ,
							 out string aP6_ErrorDsc )
		{
			this.AV9EmpRuc = aP0_EmpRuc;
			this.AV10CadRcpTipDoc = aP1_CadRcpTipDoc;
			this.AV11CadRcpNroDocumento = aP2_CadRcpNroDocumento;
			this.AV14SDTDadosRUTDGI = aP3_SDTDadosRUTDGI;
			this.AV23VariaveisGlobais = aP4_VariaveisGlobais;
			this.AV18SDTDIG003Saida = new SdtSDTDIG003Saida(context) ;
			this.AV28ErrorDsc = "" ;
			initialize();
			ExecutePrivate();
			aP5_SDTDIG003Saida=this.AV18SDTDIG003Saida;
			aP6_ErrorDsc=this.AV28ErrorDsc;
		}

		/// <summary>
		/// Returns the error description. The out slot for it is the field aP6_ErrorDsc, so callers
		/// get the same text as the return value.
		/// </summary>
		public string executeUdp( string aP0_EmpRuc ,
								  short aP1_CadRcpTipDoc ,
								  string aP2_CadRcpNroDocumento ,
								  SdtSDTDadosRUTDGI aP3_SDTDadosRUTDGI ,
								  SdtVariaveisGlobais aP4_VariaveisGlobais ,
								  out SdtSDTDIG003Saida aP5_SDTDIG003Saida )
		{
			execute(aP0_EmpRuc, aP1_CadRcpTipDoc, aP2_CadRcpNroDocumento, aP3_SDTDadosRUTDGI, aP4_VariaveisGlobais, out aP5_SDTDIG003Saida, out aP6_ErrorDsc);
			return AV28ErrorDsc ;
		}

		/// <summary>
		/// Sets up the fields like execute but hands off to SubmitImpl instead of calling
		/// initialize and ExecutePrivate itself.
		/// </summary>
		public void executeSubmit( string aP0_EmpRuc ,
								   short aP1_CadRcpTipDoc ,
								   string aP2_CadRcpNroDocumento ,
								   SdtSDTDadosRUTDGI aP3_SDTDadosRUTDGI ,
								   SdtVariaveisGlobais aP4_VariaveisGlobais ,
								   out SdtSDTDIG003Saida aP5_SDTDIG003Saida ,
								   out string aP6_ErrorDsc )
		{
			this.AV9EmpRuc = aP0_EmpRuc;
			this.AV10CadRcpTipDoc = aP1_CadRcpTipDoc;
			this.AV11CadRcpNroDocumento = aP2_CadRcpNroDocumento;
			this.AV14SDTDadosRUTDGI = aP3_SDTDadosRUTDGI;
			this.AV23VariaveisGlobais = aP4_VariaveisGlobais;
			this.AV18SDTDIG003Saida = new SdtSDTDIG003Saida(context) ;
			this.AV28ErrorDsc = "" ;
			SubmitImpl();
			aP5_SDTDIG003Saida=this.AV18SDTDIG003Saida;
			aP6_ErrorDsc=this.AV28ErrorDsc;
		}

		protected override void ExecutePrivate( )
		{
			// Of this lookup's outputs, only the e-mail feeds the request below; the business name
			// and error code stay in fields.
			new GeneXus.Programs.pnuc159(context ).execute(  AV9EmpRuc,  AV11CadRcpNroDocumento, false, out  AV30RecRazSocial, out  AV15RecEmail, out  AV29ErrorCode, out  AV28ErrorDsc ) ;
			AV13SDTDIG003Entrada = new SdtSDTDIG003Entrada(context);
			AV13SDTDIG003Entrada.gxTpr_Dados.gxTpr_Empcodigo = AV23VariaveisGlobais.gxTpr_Codigoempresa;
			AV13SDTDIG003Entrada.gxTpr_Dados.gxTpr_Empruc = AV23VariaveisGlobais.gxTpr_Rucempresa;
			AV13SDTDIG003Entrada.gxTpr_Dados.gxTpr_Cadrcprazsocial = AV14SDTDadosRUTDGI.gxTpr_Rcprazsocial;
			AV13SDTDIG003Entrada.gxTpr_Dados.gxTpr_Cadrcptipdoc = 2;
			AV13SDTDIG003Entrada.gxTpr_Dados.gxTpr_Cadrcptipdocdsc = gxdomaintipreceptor.getDescription(context,2);
			// The document number sent comes from the RUT data, while the aP2 argument is used
			// only for the lookup above.
			AV13SDTDIG003Entrada.gxTpr_Dados.gxTpr_Cadrcpnrodocumento = AV14SDTDadosRUTDGI.gxTpr_Rcprut;
			AV13SDTDIG003Entrada.gxTpr_Dados.gxTpr_Cadrcpendereco = AV14SDTDadosRUTDGI.gxTpr_Rcpdireccion;
			AV13SDTDIG003Entrada.gxTpr_Dados.gxTpr_Cadrcpdepartamento = AV14SDTDadosRUTDGI.gxTpr_Rcpdepartamento;
			AV13SDTDIG003Entrada.gxTpr_Dados.gxTpr_Cadrcpcidade = AV14SDTDadosRUTDGI.gxTpr_Rcpciudad;
			AV13SDTDIG003Entrada.gxTpr_Dados.gxTpr_Cadrcpcodpais = "UY";
			AV13SDTDIG003Entrada.gxTpr_Dados.gxTpr_Modo = "INS";
			AV13SDTDIG003Entrada.gxTpr_Usrcodigo = AV23VariaveisGlobais.gxTpr_Usuariologado;
			// The e-mail is set only when it is non-blank after right-trimming, so "   " leaves it
			// unset.
			if ( ! ( String.IsNullOrEmpty(StringUtil.RTrim( AV15RecEmail)) ) )
			{
				AV13SDTDIG003Entrada.gxTpr_Dados.gxTpr_Cadrcpemail = AV15RecEmail;
			}
			AV18SDTDIG003Saida = new SdtSDTDIG003Saida(context);
			// pdig003 replaces AV18SDTDIG003Saida through its out parameter, and that object is
			// what the caller receives.
			new GeneXus.Programs.pdig003(context ).execute(  AV13SDTDIG003Entrada, out  AV18SDTDIG003Saida) ;
			cleanup();
		}

		public override void cleanup( )
		{
			// Cursors are always closed, but connections are closed only for a standalone run.
			this.CloseCursors();
			if ( IsMain )
			{
				context.CloseConnections();
			}
			ExitApp();
		}

		public override void initialize( )
		{
			AV18SDTDIG003Saida = new SdtSDTDIG003Saida(context);
			AV28ErrorDsc = "";
			AV30RecRazSocial = "";
			AV15RecEmail = "";
			AV13SDTDIG003Entrada = new SdtSDTDIG003Entrada(context);
		}

		/// <summary>
		/// These fields carry state from the entry points into ExecutePrivate and back out.
		/// </summary>
		private short AV10CadRcpTipDoc ;
		private short AV29ErrorCode ;
		private string AV28ErrorDsc ;
		private string AV9EmpRuc ;
		private string AV11CadRcpNroDocumento ;
		private string AV30RecRazSocial ;
		private string AV15RecEmail ;
		private SdtSDTDadosRUTDGI AV14SDTDadosRUTDGI ;
		private SdtVariaveisGlobais AV23VariaveisGlobais ;
		private SdtSDTDIG003Saida AV18SDTDIG003Saida ;
		private SdtSDTDIG003Entrada AV13SDTDIG003Entrada ;
		private SdtSDTDIG003Saida aP5_SDTDIG003Saida ;
		private string aP6_ErrorDsc ;
	}

}
