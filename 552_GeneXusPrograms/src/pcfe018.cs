/*
 * Runs one eFactura-related web-service call for a company and sends its result either to a
 * follow-up procedure or to the error log. A caller uses execute, executeUdp or executeSubmit.
 * Each of these copies the arguments into fields, resets the outputs and runs initialize to build
 * the cursor buffers and data-store provider. It then runs executePrivate, either directly or on a
 * thread-pool thread. executePrivate works out the company RUC, reads the company's web-service
 * codes through a second cursor and picks one by the requested service type. It then either calls
 * pfir002 and hands the XML reply to pcfe068, or builds an error description and passes it to
 * plog001.
 */
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Utils;
using System;
using GeneXus.Windows;
using GeneXus.Data.NTier.ADO;
using GeneXus.Procedure;
using GeneXus.Application;
namespace GeneXus.Programs {
	/// <summary>
	/// Procedure object in which AV* fields hold arguments and working values, A* fields hold the
	/// current cursor row, and P001L* arrays are one-row buffers that the data-store provider
	/// fills.
	/// </summary>
	public class pcfe018 : GXWinProcedure
	{
		/// <summary>
		/// Standalone constructor: the instance owns a fresh GxContext, so IsMain is true and
		/// cleanup will close that context's connections.
		/// </summary>
		public pcfe018( int hnd ,
				com.genexus.ModelContext jContext )
			: base( hnd , jContext )
		{
			IsMain = true;
			context = new GxContext() ;
			DataStoreUtil.LoadDataStores( context);
		      context.SetDefaultTheme("Blank");
		      dsDefault = context.GetDataStore("Default");
		}
		/// <summary>
		/// Parameterless standalone constructor, also used by executeSubmit for the queued
		/// instance; it sets up its own context and Default data store in the same way.
		/// </summary>
		public pcfe018( )
		{
			context = new GxContext();
			DataStoreUtil.LoadDataStores( context);
		      dsDefault = context.GetDataStore("Default");
		      IsMain = true ;
		      context.SetDefaultTheme("Blank");
		}

		/// <summary>
		/// Constructors that take a context share the caller's context; IsMain is false, so cleanup
		/// leaves the caller's connections open.
		/// </summary>
		public pcfe018( IGxContext context )
			: base( -1 , null )
		{
			this.context = context;
			IsMain = false;
			dsDefault = context.GetDataStore("Default");
		}

		public pcfe018( IGxContext context ,
				int hnd ,
				com.genexus.ModelContext jContext )
			: base( hnd , jContext )
		{
			this.context = context;
			IsMain = false;
			dsDefault = context.GetDataStore("Default");
		}

		public void release( )
		{
		}

		/// <summary>
		/// Blocking entry point. Outputs are reset before the run, so a path that never assigns
		/// them returns an empty XML, an empty error collection, code 0 and an empty description;
		/// both logging branches in executePrivate leave code and description unset.
		/// </summary>
		public  void execute( long aP0_pEmpCodigo ,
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
			// initialize must come before executePrivate because it creates pr_default and the
			// buffer arrays the cursors write into.
			initialize();
			executePrivate();
			aP11_XMLRetorno=this.AV11XMLRetorno;
			aP12_SDTCFEErroRetornoCollection=this.AV50SDTCFEErroRetornoCollection;
			aP13_ErrCode=this.AV12ErrCode;
			aP14_ErrorDsc=this.AV15ErrorDsc;
		}

		/// <summary>
		/// Same flow as execute, but the error description comes back as the method result instead
		/// of through an out parameter.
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
		/// Asynchronous entry point: the arguments go to a new instance that is queued on the
		/// thread pool, and this method returns without waiting for that run.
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
			// The new instance's context is configured from this instance's context before
			// initialize builds its data-store provider.
			objpcfe018.context.SetSubmitInitialConfig(context);
			objpcfe018.initialize();
			// The callback is wrapped by GXProcedure.PropagateCulture before queuing, and the new
			// instance is passed as the callback state.
			System.Threading.ThreadPool.QueueUserWorkItem(GXProcedure.PropagateCulture(new System.Threading.WaitCallback( executePrivateCatch )), objpcfe018);
			aP11_XMLRetorno=this.AV11XMLRetorno;
			aP12_SDTCFEErroRetornoCollection=this.AV50SDTCFEErroRetornoCollection;
			aP13_ErrCode=this.AV12ErrCode;
			aP14_ErrorDsc=this.AV15ErrorDsc;
		}

		/// <summary>
		/// Thread-pool callback: runs executePrivate on the queued instance, and on any exception
		/// writes it to the event log before rethrowing it.
		/// </summary>
		private void executePrivateCatch( object stateInfo )
		{
			try
			{
				((pcfe018)stateInfo).executePrivate();
			}
			catch ( Exception e )
			{
				GXUtil.SaveToEventLog("Upgrades for Versão 1.25.0.0 -", e);
				throw e;
			}
		}

		void executePrivate( )
		{
			// AV30EmpCodigo is the company code used for the lookup and passed on to pcfe068 and
			// plog001.
			AV30EmpCodigo = AV47pEmpCodigo;
			// A blank RUC argument means the RUC must be read from the company row; RTrim makes an
			// all-space value count as blank.
			if ( String.IsNullOrEmpty(StringUtil.RTrim( AV46pEmpRuc)) )
			{
				/* Using cursor P001L2 */
				pr_default.execute(0, new Object[] {AV30EmpCodigo});
				// Reads at most the first matching row, because the loop breaks after one pass. If
				// no row exists, AV45EmpRuc stays the empty string set in initialize.
				while ( (pr_default.getStatus(0) != 101) )
				{
					A1EmpCodigo = P001L2_A1EmpCodigo[0] ;
					A2EmpNomComercial = P001L2_A2EmpNomComercial[0] ;
					A156EmpRuc = P001L2_A156EmpRuc[0] ;
					AV45EmpRuc = A156EmpRuc;
					/* Exit For each command. */
					if (true) break;
				}
				pr_default.close(0);
			}
			else
			{
				// A given RUC is used as it is, without a lookup.
				AV45EmpRuc = AV46pEmpRuc;
            }
			/* Using cursor P001L3 */
			pr_default.execute(1, new Object[] {AV45EmpRuc});
			// Cursor 1 is keyed by the resolved RUC and only its first row is used; with no row,
			// AV17EmpEsqWsvCodigo is not assigned here and stays 0 on a fresh instance.
			while ( (pr_default.getStatus(1) != 101) )
			{
				A240EmpEsqCodigo = P001L3_A240EmpEsqCodigo[0] ;
				// Each n* flag is the null indicator read together with the column of the same
				// number.
				n240EmpEsqCodigo = P001L3_n240EmpEsqCodigo[0] ;
				A156EmpRuc = P001L3_A156EmpRuc[0] ;
				A277EmpResAno = P001L3_A277EmpResAno[0] ;
				n277EmpResAno = P001L3_n277EmpResAno[0] ;
				A255EmpEsqWsvCodigo = P001L3_A255EmpEsqWsvCodigo[0] ;
				n255EmpEsqWsvCodigo = P001L3_n255EmpEsqWsvCodigo[0] ;
				A1366EsqDgiCnRWsvCodigo = P001L3_A1366EsqDgiCnRWsvCodigo[0] ;
				n1366EsqDgiCnRWsvCodigo = P001L3_n1366EsqDgiCnRWsvCodigo[0] ;
				A1177EsqDgiCnsWsvCodigo = P001L3_A1177EsqDgiCnsWsvCodigo[0] ;
				n1177EsqDgiCnsWsvCodigo = P001L3_n1177EsqDgiCnsWsvCodigo[0] ;
				A255EmpEsqWsvCodigo = P001L3_A255EmpEsqWsvCodigo[0] ;
				n255EmpEsqWsvCodigo = P001L3_n255EmpEsqWsvCodigo[0] ;
				A1366EsqDgiCnRWsvCodigo = P001L3_A1366EsqDgiCnRWsvCodigo[0] ;
				n1366EsqDgiCnRWsvCodigo = P001L3_n1366EsqDgiCnRWsvCodigo[0] ;
				A1177EsqDgiCnsWsvCodigo = P001L3_A1177EsqDgiCnsWsvCodigo[0] ;
				n1177EsqDgiCnsWsvCodigo = P001L3_n1177EsqDgiCnsWsvCodigo[0] ;
				// Chooses the web-service code by service type. The three WS_eFactura types use
				// A255EmpEsqWsvCodigo, WS_PersonaGetActEmpresarial.Execute uses
				// A1366EsqDgiCnRWsvCodigo, and any other string, including an empty one, uses
				// A1177EsqDgiCnsWsvCodigo.
				if ( StringUtil.StrCmp(AV32Tp_WS_eFactura, "WS_eFactura.EFACRECEPCIONSOBRE") == 0 )
				{
					AV17EmpEsqWsvCodigo = A255EmpEsqWsvCodigo;
				}
				else if ( StringUtil.StrCmp(AV32Tp_WS_eFactura, "WS_eFactura.EFACRECEPCIONREPORTE") == 0 )
				{
					AV17EmpEsqWsvCodigo = A255EmpEsqWsvCodigo;
				}
				else if ( StringUtil.StrCmp(AV32Tp_WS_eFactura, "WS_eFactura.EFACCONSULTARESTADOENVIO") == 0 )
				{
					AV17EmpEsqWsvCodigo = A255EmpEsqWsvCodigo;
				}
				else if ( StringUtil.StrCmp(AV32Tp_WS_eFactura, "WS_PersonaGetActEmpresarial.Execute") == 0 )
				{
					AV17EmpEsqWsvCodigo = A1366EsqDgiCnRWsvCodigo;
				}
				else
				{
					AV17EmpEsqWsvCodigo = A1177EsqDgiCnsWsvCodigo;
				}
				/* Exit For each command. */
				if (true) break;
			}
			pr_default.close(1);
			// A code of 0 means no web-service code was found for this company and type, and it
			// leads to the error branch with code 801.
			if ( ! (0==AV17EmpEsqWsvCodigo) )
			{
				// The request fields are serialized as an SDTWsFirmaPCFE022 XML document and
				// passed to pfir002 with the resolved RUC and the constant 2; pfir002 fills the
				// log error code, the description and the reply XML.
				AV44SDTWsFirmaPCFE022.gxTpr_Lotcodigo = AV40LotCodigo;
				AV44SDTWsFirmaPCFE022.gxTpr_Tp_ws_efactura = AV32Tp_WS_eFactura;
				AV44SDTWsFirmaPCFE022.gxTpr_Xmlenvio = AV8XMLEnvio;
				AV44SDTWsFirmaPCFE022.gxTpr_Cersequencial = AV54CerSequencial;
				new pfir002(context, remoteHandle, jContext ).execute( AV45EmpRuc, 2, AV44SDTWsFirmaPCFE022.ToXml(false, true, "SDTWsFirmaPCFE022", "KB_DorraViaUY"), out  AV35LogErrCodigo, out  AV34LogErrDescricao, out  AV11XMLRetorno) ;
				// A non-blank reply goes to pcfe068, whose outputs become this procedure's
				// outputs. A blank reply is treated as a failure and logged with the code and
				// description pfir002 returned.
				if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV11XMLRetorno)) )
				{
					new pcfe068(context, remoteHandle, jContext ).execute( AV30EmpCodigo, AV51CFETipo, AV52CFESerie, AV53CFENumero, AV45EmpRuc, AV17EmpEsqWsvCodigo, AV40LotCodigo, AV11XMLRetorno, AV39Origem, AV32Tp_WS_eFactura, out  AV11XMLRetorno, out  AV50SDTCFEErroRetornoCollection, out  AV12ErrCode, out  AV15ErrorDsc) ;
				}
				else
				{
					/* Execute user subroutine: S111 */
					S111 ();
					if ( returnInSub )
					{
						this.cleanup();
						if (true) return;
					}
					// plog001 receives the error code and the description that S111 extended with
					// the request context.
					new plog001(context, remoteHandle, jContext ).execute( AV30EmpCodigo, AV45EmpRuc, 0, 0, "", AV40LotCodigo, 0, AV39Origem, AV35LogErrCodigo, AV34LogErrDescricao, AV59Pgmname, 1) ;
				}
			}
			else
			{
				// 801 is the code this branch logs when no web-service code was found; its text
				// comes from pcfe025 through the GXt_char1 temporary.
				AV35LogErrCodigo = 801;
				GXt_char1 = AV34LogErrDescricao;
				new pcfe025(context, remoteHandle, jContext ).execute( AV35LogErrCodigo, 1, out  GXt_char1) ;
				AV34LogErrDescricao = GXt_char1;
				/* Execute user subroutine: S111 */
				S111 ();
				if ( returnInSub )
				{
					this.cleanup();
					if (true) return;
				}
				new plog001(context, remoteHandle, jContext ).execute( AV30EmpCodigo, AV45EmpRuc, 0, 0, "", AV40LotCodigo, 0, AV39Origem, AV35LogErrCodigo, AV34LogErrDescricao, AV59Pgmname, 1) ;
			}
			// Reached on every path that does not return early.
			this.cleanup();
		}

		/// <summary>
		/// Appends the request context to AV34LogErrDescricao, using the RUC argument rather than
		/// the looked-up RUC. Example: description "Timeout", RUC "R1", unset date and LotCodigo 42
		/// give "Timeout[RUT: R1, Secuencial: 42]". A set date adds a "Fecha: ..., " part before
		/// Secuencial.
		/// </summary>
		protected void S111( )
		{
			/* 'LOG ERRORES' Routine */
			AV34LogErrDescricao = AV34LogErrDescricao + "[RUT: " + AV46pEmpRuc + ", ";
			// DateTime.MinValue stands for "no date", so the Fecha part is skipped.
			if ( ! ( DateTime.MinValue == AV49RptDtaAssinatura ) )
			{
				AV34LogErrDescricao = AV34LogErrDescricao + "Fecha: " + StringUtil.Trim( context.localUtil.DToC( AV49RptDtaAssinatura, 2, "/")) + ", ";
			}
			// Str formats the lot code 10 wide with no decimals, and Trim removes the padding.
			AV34LogErrDescricao = AV34LogErrDescricao + "Secuencial: " + StringUtil.Trim( StringUtil.Str( (decimal)(AV40LotCodigo), 10, 0)) + "]";
		}

		public override int getOutputType( )
		{
			return GxReportUtils.OUTPUT_RVIEWER_DLL ;
		}

		/// <summary>
		/// Order: cursors first, then the connections only when IsMain (this instance created its
		/// context), then exitApplication.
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
		/// Creates the one-element buffer arrays before the provider, because the provider binds
		/// these exact array objects.
		/// </summary>
		public override void initialize( )
		{
         scmdbuf = "" ;
         P001L2_A1EmpCodigo = new long[1] ;
         P001L2_A2EmpNomComercial = new string[] {""} ;
         P001L2_A156EmpRuc = new string[] {""} ;
         A2EmpNomComercial = "" ;
         A156EmpRuc = "" ;
         AV45EmpRuc = "" ;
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
         AV34LogErrDescricao = "" ;
         AV59Pgmname = "" ;
         GXt_char1 = "" ;
         // Cursor 0 fills the P001L2 arrays and cursor 1 the P001L3 arrays. Each block must list
         // its arrays in the order pcfe018__default writes the columns.
         pr_default = new DataStoreProvider(context, new GeneXus.Programs.pcfe018__default(),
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
			// AV59Pgmname is the program name passed to plog001.
			AV59Pgmname = "PCFE018";
			AV59Pgmname = "PCFE018";
			/* GeneXus formulas. */
			context.Gx_err = 0;
		}

		private short AV51CFETipo ;
		private short AV39Origem ;
		private short A277EmpResAno ;
		private short AV12ErrCode ;
		private short AV35LogErrCodigo ;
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
		/// Chosen web-service code; 0 means none, which executePrivate treats as an error.
		/// </summary>
		private long AV17EmpEsqWsvCodigo ;
		private String AV46pEmpRuc ;
		private String scmdbuf ;
		private String A156EmpRuc ;
		private String AV45EmpRuc ;
		private String AV59Pgmname ;
		private String GXt_char1 ;
		private DateTime AV49RptDtaAssinatura ;
		private bool n240EmpEsqCodigo ;
		private bool n277EmpResAno ;
		private bool n255EmpEsqWsvCodigo ;
		private bool n1366EsqDgiCnRWsvCodigo ;
		private bool n1177EsqDgiCnsWsvCodigo ;
		/// <summary>
		/// Checked after each S111 call; when it is true, executePrivate cleans up and returns
		/// without logging.
		/// </summary>
		private bool returnInSub ;
		private String AV8XMLEnvio ;
		private String AV11XMLRetorno ;
		private String AV52CFESerie ;
		private String AV32Tp_WS_eFactura ;
		private String AV15ErrorDsc ;
		private string A2EmpNomComercial ;
		private string AV34LogErrDescricao ;
		private IGxDataStore dsDefault ;
		private IDataStoreProvider pr_default ;
		/// <summary>
		/// One-row buffers bound in initialize: the P001L2 set belongs to cursor 0 and the P001L3
		/// set to cursor 1.
		/// </summary>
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
		private String aP11_XMLRetorno ;
		private IGxCollection aP12_SDTCFEErroRetornoCollection ;
		private short aP13_ErrCode ;
		private String aP14_ErrorDsc ;
		/// <summary>
		/// Error items returned to the caller, replaced by pcfe068's output when a reply arrives.
		/// </summary>
		[ObjectCollection(ItemType=typeof( SdtSDTCFEErroRetorno ))]
		private IGxCollection AV50SDTCFEErroRetornoCollection ;
		private SdtSDTWsFirmaPCFE022 AV44SDTWsFirmaPCFE022 ;
	}

}
