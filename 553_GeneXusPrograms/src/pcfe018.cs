/*
 * Looks up a company's RUC and the web-service code set for it, has that service call signed and
 * sent, and processes the reply into reply XML, an error collection, an error code and a
 * description. Each entry point sets the input fields, resets the outputs, runs initialize and
 * then executePrivate. executePrivate reads at most one row from cursor 0 (company by code) and
 * one from cursor 1 (settings by RUC), and picks a service code for the requested operation. It
 * passes the request to pfir002 and the reply to pcfe068, or, when no code or reply exists, logs
 * through plog001; every path ends in cleanup.
 */
using System;
using System.Threading;
using System.Data.SqlTypes;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.Windows;
using GeneXus.Reorg;
namespace GeneXus.Programs
{
	/// <summary>
	/// Inputs, outputs and cursor buffers are all instance fields, so each call to an entry point
	/// overwrites the inputs and outputs left by the previous call.
	/// </summary>
	public class pcfe018 : GXWinProcedure
	{
		/// <summary>
		/// Standalone constructor: it builds and owns its own context and data stores, and IsMain
		/// tells cleanup to close that context's connections.
		/// </summary>
		public pcfe018( int hnd ,
                     com.genexus.ModelContext jContext ) : base(hnd, jContext)
		{
			IsMain = true ;
			context = (IGxContext) new GxContext( ) ;
			DataStoreUtil.LoadDataStores(context);
			context.SetDefaultTheme("Blank");
			dsDefault = context.GetDataStore("Default");
		}

		/// <summary>
		/// Same as the handle constructor, but without a handle or model context for the base
		/// class.
		/// </summary>
		public pcfe018( )
		{
			context = (IGxContext) new GxContext( );
			DataStoreUtil.LoadDataStores(context);
			dsDefault = context.GetDataStore("Default");
			IsMain = true ;
			context.SetDefaultTheme("Blank");
		}

		/// <summary>
		/// Shares the caller's context; IsMain false keeps cleanup from closing connections that
		/// belong to the caller.
		/// </summary>
		public pcfe018(IGxContext context) : base(-1, null)
		{
			this.context = context;
			IsMain = false;
			dsDefault = context.GetDataStore("Default");
		}

		public pcfe018(IGxContext context, int hnd, com.genexus.ModelContext jContext) : base(hnd, jContext)
		{
			this.context = context;
			IsMain = false;
			dsDefault = context.GetDataStore("Default");
		}

		public void release( )
		{
		}

		/// <summary>
		/// Synchronous entry point. Outputs start as empty values, and only the pcfe068 path
		/// changes ErrCode and ErrorDsc, so on the paths that only log an error the caller gets
		/// ErrCode 0 and an empty ErrorDsc.
		/// </summary>
		public void execute( long aP0_pEmpCodigo ,
                           short aP1_CFETipo ,
                           string aP2_CFESerie ,
                           int aP3_CFENumero ,
                           string aP4_pEmpRuc ,
                           long aP5_LotCodigo ,
                           long aP6_CerSequencial ,
                           DateTime aP7_RptDtaAssinatura ,
                           string aP8_Tp_WS_eFactura ,
                           string aP9_XMLEnvio ,
                           short aP10_Origem ,
                           out string aP11_XMLRetorno ,
                           out IGxCollection aP12_SDTCFEErroRetornoCollection ,
                           out short aP13_ErrCode ,
                           out string aP14_ErrorDsc )
		{
			this.AV47pEmpCodigo = aP0_pEmpCodigo;
			this.AV51CFETipo = aP1_CFETipo;
			this.AV52CFESerie = aP2_CFESerie;
			this.AV53CFENumero = aP3_CFENumero;
			this.AV46pEmpRuc = aP4_pEmpRuc;
			this.AV40LotCodigo = aP5_LotCodigo;
			this.AV54CerSequencial = aP6_CerSequencial;
			this.AV49RptDtaAssinatura = aP7_RptDtaAssinatura;
			this.AV32Tp_WS_eFactura = aP8_Tp_WS_eFactura;
			this.AV8XMLEnvio = aP9_XMLEnvio;
			this.AV39Origem = aP10_Origem;
			this.AV11XMLRetorno = "" ;
			this.AV50SDTCFEErroRetornoCollection = new GxObjectCollection( context, "SDTCFEErroRetorno", "KB_DorraViaUY", "SdtSDTCFEErroRetorno", "GeneXus.Programs") ;
			this.AV12ErrCode = 0 ;
			this.AV15ErrorDsc = "" ;
			// initialize must run before executePrivate because it creates pr_default and the
			// one-element arrays the cursors fill.
			initialize();
			executePrivate();
			aP11_XMLRetorno=this.AV11XMLRetorno;
			aP12_SDTCFEErroRetornoCollection=this.AV50SDTCFEErroRetornoCollection;
			aP13_ErrCode=this.AV12ErrCode;
			aP14_ErrorDsc=this.AV15ErrorDsc;
		}

		/// <summary>
		/// Same run as execute, but the error description comes back as the return value rather
		/// than as an out parameter.
		/// </summary>
		public string executeUdp( long aP0_pEmpCodigo ,
                                short aP1_CFETipo ,
                                string aP2_CFESerie ,
                                int aP3_CFENumero ,
                                string aP4_pEmpRuc ,
                                long aP5_LotCodigo ,
                                long aP6_CerSequencial ,
                                DateTime aP7_RptDtaAssinatura ,
                                string aP8_Tp_WS_eFactura ,
                                string aP9_XMLEnvio ,
                                short aP10_Origem ,
                                out string aP11_XMLRetorno ,
                                out IGxCollection aP12_SDTCFEErroRetornoCollection ,
                                out short aP13_ErrCode )
		{
			this.AV47pEmpCodigo = aP0_pEmpCodigo;
			this.AV51CFETipo = aP1_CFETipo;
			this.AV52CFESerie = aP2_CFESerie;
			this.AV53CFENumero = aP3_CFENumero;
			this.AV46pEmpRuc = aP4_pEmpRuc;
			this.AV40LotCodigo = aP5_LotCodigo;
			this.AV54CerSequencial = aP6_CerSequencial;
			this.AV49RptDtaAssinatura = aP7_RptDtaAssinatura;
			this.AV32Tp_WS_eFactura = aP8_Tp_WS_eFactura;
			this.AV8XMLEnvio = aP9_XMLEnvio;
			this.AV39Origem = aP10_Origem;
			this.AV11XMLRetorno = "" ;
			this.AV50SDTCFEErroRetornoCollection = new GxObjectCollection( context, "SDTCFEErroRetorno", "KB_DorraViaUY", "SdtSDTCFEErroRetorno", "GeneXus.Programs") ;
			this.AV12ErrCode = 0 ;
			this.AV15ErrorDsc = "" ;
			initialize();
			executePrivate();
			aP11_XMLRetorno=this.AV11XMLRetorno;
			aP12_SDTCFEErroRetornoCollection=this.AV50SDTCFEErroRetornoCollection;
			aP13_ErrCode=this.AV12ErrCode;
			aP14_ErrorDsc=this.AV15ErrorDsc;
			return AV15ErrorDsc ;
		}

		/// <summary>
		/// Runs the procedure on a thread-pool thread with a fresh instance whose context takes the
		/// caller's submit settings; the call returns without waiting for the work to finish.
		/// </summary>
		public void executeSubmit( long aP0_pEmpCodigo ,
                                 short aP1_CFETipo ,
                                 string aP2_CFESerie ,
                                 int aP3_CFENumero ,
                                 string aP4_pEmpRuc ,
                                 long aP5_LotCodigo ,
                                 long aP6_CerSequencial ,
                                 DateTime aP7_RptDtaAssinatura ,
                                 string aP8_Tp_WS_eFactura ,
                                 string aP9_XMLEnvio ,
                                 short aP10_Origem ,
                                 out string aP11_XMLRetorno ,
                                 out IGxCollection aP12_SDTCFEErroRetornoCollection ,
                                 out short aP13_ErrCode ,
                                 out string aP14_ErrorDsc )
		{
			pcfe018 objpcfe018;
			objpcfe018 = new pcfe018();
			objpcfe018.AV47pEmpCodigo = aP0_pEmpCodigo;
			objpcfe018.AV51CFETipo = aP1_CFETipo;
			objpcfe018.AV52CFESerie = aP2_CFESerie;
			objpcfe018.AV53CFENumero = aP3_CFENumero;
			objpcfe018.AV46pEmpRuc = aP4_pEmpRuc;
			objpcfe018.AV40LotCodigo = aP5_LotCodigo;
			objpcfe018.AV54CerSequencial = aP6_CerSequencial;
			objpcfe018.AV49RptDtaAssinatura = aP7_RptDtaAssinatura;
			objpcfe018.AV32Tp_WS_eFactura = aP8_Tp_WS_eFactura;
			objpcfe018.AV8XMLEnvio = aP9_XMLEnvio;
			objpcfe018.AV39Origem = aP10_Origem;
			objpcfe018.AV11XMLRetorno = "" ;
			objpcfe018.AV50SDTCFEErroRetornoCollection = new GxObjectCollection( context, "SDTCFEErroRetorno", "KB_DorraViaUY", "SdtSDTCFEErroRetorno", "GeneXus.Programs") ;
			objpcfe018.AV12ErrCode = 0 ;
			objpcfe018.AV15ErrorDsc = "" ;
			objpcfe018.context.SetSubmitInitialConfig(context);
			objpcfe018.initialize();
			ThreadPool.QueueUserWorkItem( GXProcedure.PropagateCulture(new WaitCallback( executePrivateCatch )),objpcfe018);
			// The out values are read at once from this instance's fields, not from the queued
			// instance, so the queued run's results do not reach the caller.
			aP11_XMLRetorno=this.AV11XMLRetorno;
			aP12_SDTCFEErroRetornoCollection=this.AV50SDTCFEErroRetornoCollection;
			aP13_ErrCode=this.AV12ErrCode;
			aP14_ErrorDsc=this.AV15ErrorDsc;
		}

		/// <summary>
		/// Thread-pool entry point: any exception from the run is written to the event log under
		/// "Design" and then thrown again.
		/// </summary>
		private void executePrivateCatch( object stateInfo )
		{
			try
			{
				((pcfe018)stateInfo).executePrivate();
			}
			catch ( Exception e )
			{
				GXUtil.SaveToEventLog("Design", e);
				throw e;
			}
		}

		void executePrivate( )
		{
			/* Using cursor P001L2 */
			AV30EmpCodigo = AV47pEmpCodigo;
			// A blank or whitespace-only RUC argument means the RUC is taken from the company row;
			// any other value is used as given.
			if ( String.IsNullOrEmpty(StringUtil.RTrim( AV46pEmpRuc)) )
			{
				pr_default.execute(0, new Object[] {AV30EmpCodigo});
				// The loop breaks after its first pass, so at most one row is read; with no row,
				// AV45EmpRuc keeps the empty value set by initialize.
				while ( (pr_default.getStatus(0) != 101) )
				{
					A1EmpCodigo = P001L2_A1EmpCodigo[0];
					A2EmpNomComercial = P001L2_A2EmpNomComercial[0];
					A156EmpRuc = P001L2_A156EmpRuc[0];
					AV45EmpRuc = A156EmpRuc;
					/* Exiting from a For First loop. */
					if (true) break;
				}
				pr_default.close(0);
			}
			else
			{
				AV45EmpRuc = AV46pEmpRuc;
			}
			/* Using cursor P001L3 */
			pr_default.execute(1, new Object[] {AV45EmpRuc});
			while ( (pr_default.getStatus(1) != 101) )
			{
				A240EmpEsqCodigo = P001L3_A240EmpEsqCodigo[0];
				n240EmpEsqCodigo = P001L3_n240EmpEsqCodigo[0];
				A156EmpRuc = P001L3_A156EmpRuc[0];
				A277EmpResAno = P001L3_A277EmpResAno[0];
				n277EmpResAno = P001L3_n277EmpResAno[0];
				A255EmpEsqWsvCodigo = P001L3_A255EmpEsqWsvCodigo[0];
				n255EmpEsqWsvCodigo = P001L3_n255EmpEsqWsvCodigo[0];
				A1366EsqDgiCnRWsvCodigo = P001L3_A1366EsqDgiCnRWsvCodigo[0];
				n1366EsqDgiCnRWsvCodigo = P001L3_n1366EsqDgiCnRWsvCodigo[0];
				A1177EsqDgiCnsWsvCodigo = P001L3_A1177EsqDgiCnsWsvCodigo[0];
				n1177EsqDgiCnsWsvCodigo = P001L3_n1177EsqDgiCnsWsvCodigo[0];
				// Example: "WS_eFactura.EFACRECEPCIONREPORTE" selects A255EmpEsqWsvCodigo,
				// "WS_PersonaGetActEmpresarial.Execute" selects A1366EsqDgiCnRWsvCodigo, and any
				// other string, including an empty one, selects A1177EsqDgiCnsWsvCodigo.
				if ( StringUtil.StrCmp(AV32Tp_WS_eFactura, "WS_eFactura.EFACRECEPCIONSOBRE") == 0 )
				{
					AV17EmpEsqWsvCodigo = A255EmpEsqWsvCodigo;
				}
				else
				{
					if ( StringUtil.StrCmp(AV32Tp_WS_eFactura, "WS_eFactura.EFACRECEPCIONREPORTE") == 0 )
					{
						AV17EmpEsqWsvCodigo = A255EmpEsqWsvCodigo;
					}
					else
					{
						if ( StringUtil.StrCmp(AV32Tp_WS_eFactura, "WS_eFactura.EFACCONSULTARESTADOENVIO") == 0 )
						{
							AV17EmpEsqWsvCodigo = A255EmpEsqWsvCodigo;
						}
						else
						{
							if ( StringUtil.StrCmp(AV32Tp_WS_eFactura, "WS_PersonaGetActEmpresarial.Execute") == 0 )
							{
								AV17EmpEsqWsvCodigo = A1366EsqDgiCnRWsvCodigo;
							}
							else
							{
								AV17EmpEsqWsvCodigo = A1177EsqDgiCnsWsvCodigo;
							}
						}
					}
				}
				/* Exiting from a For First loop. */
				if (true) break;
			}
			pr_default.close(1);
			// Zero means no service code was chosen, either because the selected column held 0 or
			// because cursor 1 returned no row and the field kept its default; that case logs
			// error 801.
			if ( 0 != AV17EmpEsqWsvCodigo )
			{
				// The request values are packed into an SDT and serialized to XML for pfir002.
				// pfir002 also receives the RUC and the fixed value 2, and returns a log error
				// code, a description and the reply XML.
				AV44SDTWsFirmaPCFE022.gxTpr_Lotcodigo = AV40LotCodigo;
				AV44SDTWsFirmaPCFE022.gxTpr_Tp_ws_efactura = AV32Tp_WS_eFactura;
				AV44SDTWsFirmaPCFE022.gxTpr_Xmlenvio = AV8XMLEnvio;
				AV44SDTWsFirmaPCFE022.gxTpr_Cersequencial = AV54CerSequencial;
				new pfir002(context, remoteHandle, jContext ).execute(  AV45EmpRuc,  2,  AV44SDTWsFirmaPCFE022.ToXml(false, true, "SDTWsFirmaPCFE022", "KB_DorraViaUY"), out  AV35LogErrCodigo, out  AV34LogErrDescricao, out  AV11XMLRetorno) ;
				// An empty reply counts as a failure: the error from pfir002 gets the S111 suffix
				// and is written by plog001 with the company, lot, origin and program name.
				if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV11XMLRetorno)) )
				{
					// pcfe068 gets the reply XML and overwrites AV11XMLRetorno, the error
					// collection, ErrCode and ErrorDsc with its own outputs, which become this
					// procedure's outputs.
					new pcfe068(context, remoteHandle, jContext ).execute(  AV30EmpCodigo,  AV51CFETipo,  AV52CFESerie,  AV53CFENumero,  AV45EmpRuc,  AV17EmpEsqWsvCodigo,  AV40LotCodigo,  AV11XMLRetorno,  AV39Origem,  AV32Tp_WS_eFactura, out  AV11XMLRetorno, out  AV50SDTCFEErroRetornoCollection, out  AV12ErrCode, out  AV15ErrorDsc) ;
				}
				else
				{
					S111 ();
					if ( returnInSub )
					{
						cleanup();
						return;
					}
					new plog001(context, remoteHandle, jContext ).execute(  AV30EmpCodigo,  AV45EmpRuc,  0,  0,  "",  AV40LotCodigo,  0,  AV39Origem,  AV35LogErrCodigo,  AV34LogErrDescricao,  AV59Pgmname,  1) ;
				}
			}
			else
			{
				// pcfe025 returns the text for code 801; GXt_char1 is a temporary that receives it
				// through the out argument.
				AV35LogErrCodigo = 801;
				GXt_char1 = AV34LogErrDescricao;
				new pcfe025(context, remoteHandle, jContext ).execute(  AV35LogErrCodigo,  1, out  GXt_char1) ;
				AV34LogErrDescricao = GXt_char1;
				S111 ();
				if ( returnInSub )
				{
					cleanup();
					return;
				}
				new plog001(context, remoteHandle, jContext ).execute(  AV30EmpCodigo,  AV45EmpRuc,  0,  0,  "",  AV40LotCodigo,  0,  AV39Origem,  AV35LogErrCodigo,  AV34LogErrDescricao,  AV59Pgmname,  1) ;
			}
			cleanup();
		}

		/// <summary>
		/// Appends a context suffix to AV34LogErrDescricao. Example: with pEmpRuc "R1", no
		/// signature date and LotCodigo 42, "Err" becomes "Err[RUT: R1, Secuencial: 42]". The RUT
		/// is the pEmpRuc argument, so it is empty when the RUC was looked up from the company.
		/// </summary>
		protected void S111( )
		{
			AV34LogErrDescricao = AV34LogErrDescricao + "[RUT: "+AV46pEmpRuc+", ";
			// The date part is added only when a signature date was given, meaning it is not
			// DateTime.MinValue.
			if ( ! (DateTime.MinValue==AV49RptDtaAssinatura) )
			{
				AV34LogErrDescricao = AV34LogErrDescricao + "Fecha: "+StringUtil.Trim( context.localUtil.DToC( AV49RptDtaAssinatura, 2, "/"))+", ";
			}
			// Str pads the lot code to width 10 with no decimals, and Trim removes that padding.
			AV34LogErrDescricao = AV34LogErrDescricao + "Secuencial: "+StringUtil.Trim( StringUtil.Str( (decimal)(AV40LotCodigo), 10, 0))+"]";
		}

		public override int getOutputType( )
		{
			return GxReportUtils.OUTPUT_RVIEWER_DLL;
		}

		/// <summary>
		/// Cursors are closed first. Connections are closed only when the instance created its own
		/// context, and exitApplication is called last.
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
		/// Each cursor buffer is a one-element array that the data store fills with the current
		/// row. The provider binds cursor 0 to the P001L2 arrays and cursor 1 to the P001L3 arrays
		/// in column order, so that order must match each cursor's column list.
		/// </summary>
		public override void initialize( )
		{
			scmdbuf = "";
			P001L2_A1EmpCodigo = new long[1] ;
			P001L2_A2EmpNomComercial = new string[] {""} ;
			P001L2_A156EmpRuc = new string[] {""} ;
			A2EmpNomComercial = "";
			A156EmpRuc = "";
			AV45EmpRuc = "";
			P001L3_A240EmpEsqCodigo = new long[1] ;
			P001L3_n240EmpEsqCodigo = new bool[] {false} ;
			P001L3_A156EmpRuc = new string[] {""} ;
			P001L3_A277EmpResAno = new short[1] ;
			P001L3_n277EmpResAno = new bool[] {false} ;
			P001L3_A255EmpEsqWsvCodigo = new long[1] ;
			P001L3_n255EmpEsqWsvCodigo = new bool[] {false} ;
			P001L3_A1366EsqDgiCnRWsvCodigo = new long[1] ;
			P001L3_n1366EsqDgiCnRWsvCodigo = new bool[] {false} ;
			P001L3_A1177EsqDgiCnsWsvCodigo = new long[1] ;
			P001L3_n1177EsqDgiCnsWsvCodigo = new bool[] {false} ;
			AV44SDTWsFirmaPCFE022 = new SdtSDTWsFirmaPCFE022(context);
			AV34LogErrDescricao = "";
			// AV59Pgmname is later set to the program name that plog001 records.
			AV59Pgmname = "";
			GXt_char1 = "";
			pr_default = new DataStoreProvider(context, new pcfe018__default(),
			   new Object[][] {
				new Object[] {
				P001L2_A1EmpCodigo, P001L2_A2EmpNomComercial, P001L2_A156EmpRuc
				}
				, new Object[] {
				P001L3_A240EmpEsqCodigo, P001L3_n240EmpEsqCodigo, P001L3_A156EmpRuc, P001L3_A277EmpResAno, P001L3_n277EmpResAno, P001L3_A255EmpEsqWsvCodigo, P001L3_n255EmpEsqWsvCodigo, P001L3_A1366EsqDgiCnRWsvCodigo, P001L3_n1366EsqDgiCnRWsvCodigo, P001L3_A1177EsqDgiCnsWsvCodigo,
				P001L3_n1177EsqDgiCnsWsvCodigo
				}
			}
			);
			/* GeneXus formulas. */
			AV59Pgmname = "PCFE018";
			context.Gx_err = 0;
		}

		private short AV51CFETipo ;
		private short AV39Origem ;
		private short A277EmpResAno ;
		private short AV35LogErrCodigo ;
		private short AV12ErrCode ;
		private int AV53CFENumero ;
		private long AV47pEmpCodigo ;
		private long AV40LotCodigo ;
		private long AV54CerSequencial ;
		private long AV30EmpCodigo ;
		private long A1EmpCodigo ;
		private long A240EmpEsqCodigo ;
		private long A255EmpEsqWsvCodigo ;
		private long A1366EsqDgiCnRWsvCodigo ;
		private long A1177EsqDgiCnsWsvCodigo ;
		/// <summary>
		/// The web-service code chosen for the requested operation; 0 means none and leads to error
		/// 801.
		/// </summary>
		private long AV17EmpEsqWsvCodigo ;
		private string AV46pEmpRuc ;
		private string scmdbuf ;
		private string A156EmpRuc ;
		private string AV45EmpRuc ;
		private string AV59Pgmname ;
		private string GXt_char1 ;
		private DateTime AV49RptDtaAssinatura ;
		private bool n240EmpEsqCodigo ;
		private bool n277EmpResAno ;
		private bool n255EmpEsqWsvCodigo ;
		private bool n1366EsqDgiCnRWsvCodigo ;
		private bool n1177EsqDgiCnsWsvCodigo ;
		private bool returnInSub ;
		private string AV8XMLEnvio ;
		private string AV11XMLRetorno ;
		private string AV52CFESerie ;
		private string AV32Tp_WS_eFactura ;
		private string AV15ErrorDsc ;
		private string A2EmpNomComercial ;
		private string AV34LogErrDescricao ;
		private IGxCollection aP12_SDTCFEErroRetornoCollection ;
		private string aP11_XMLRetorno ;
		private string aP14_ErrorDsc ;
		private short aP13_ErrCode ;
		/// <summary>
		/// The attribute tells the runtime that the collection's items are SdtSDTCFEErroRetorno
		/// objects.
		/// </summary>
		[ObjectCollection(ItemType=typeof( SdtSDTCFEErroRetorno ))]
		private IGxCollection AV50SDTCFEErroRetornoCollection ;
		private IGxDataStore dsDefault ;
		private IDataStoreProvider pr_default ;
		private long[] P001L2_A1EmpCodigo ;
		private string[] P001L2_A2EmpNomComercial ;
		private string[] P001L2_A156EmpRuc ;
		private long[] P001L3_A240EmpEsqCodigo ;
		private bool[] P001L3_n240EmpEsqCodigo ;
		private string[] P001L3_A156EmpRuc ;
		private short[] P001L3_A277EmpResAno ;
		private bool[] P001L3_n277EmpResAno ;
		private long[] P001L3_A255EmpEsqWsvCodigo ;
		private bool[] P001L3_n255EmpEsqWsvCodigo ;
		private long[] P001L3_A1366EsqDgiCnRWsvCodigo ;
		private bool[] P001L3_n1366EsqDgiCnRWsvCodigo ;
		private long[] P001L3_A1177EsqDgiCnsWsvCodigo ;
		private bool[] P001L3_n1177EsqDgiCnsWsvCodigo ;
		private SdtSDTWsFirmaPCFE022 AV44SDTWsFirmaPCFE022 ;
	}

}
