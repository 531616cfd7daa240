/*
 * Sends one stored daily report XML to the "WS_eFactura.EFACRECEPCIONREPORTE" service and records
 * the outcome. The run loads the report row for the given report code, gets the XML either from
 * Base64 content or from a file, and passes it to pcfe018. The response is handed to prpt003, and
 * its outputs decide the report status, which is stored through prpt005 and then prpt004 or
 * prpt013. A rejection sends a notification. A blank response or a failed notification is logged
 * through prpt012. Every path ends in cleanup; the nested helper class defines the single SQL
 * cursor and maps its columns into the buffers bound in initialize.
 */
using System;
using System.Data;
using GeneXus.Application;
using GeneXus.Utils;
using GeneXus.Data;
using GeneXus.Procedure;
using GeneXus.Windows;
using GeneXus.XML;
using System.Threading;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using com.genexus;
namespace GeneXus.Programs {
	public class prpt006 : GXWinProcedure {
		/// <summary>
		/// Reuses the caller's context, so IsMain is false and cleanup leaves the caller's
		/// connections open.
		/// </summary>
		public prpt006( IGxContext context ,
							int hnd ,
							ModelContext jContext )
			:base(hnd, jContext)
		{
			this.context = context;
			IsMain = false;
			dsDefault = context.GetDataStore("Default");
		}

		/// <summary>
		/// Standalone entry: builds its own context and loads its data stores, so IsMain is true
		/// and cleanup closes the connections.
		/// </summary>
		public prpt006( )
		{
			context = new GxContext( );
			DataStoreUtil.LoadDataStores( context);
			dsDefault = context.GetDataStore("Default");
			IsMain = true;
			context.SetDefaultTheme("Blank");
		}

		public prpt006( IGxContext context )
			:base(-1, null)
		{
			this.context = context;
			IsMain = false;
			dsDefault = context.GetDataStore("Default");
		}

		/// <summary>
		/// Same as the parameterless constructor, but also passes the handle and model context to
		/// the base class.
		/// </summary>
		public prpt006( int hnd ,
							ModelContext jContext )
			:base(hnd, jContext)
		{
			IsMain = true;
			context = new GxContext( );
			DataStoreUtil.LoadDataStores( context);
			context.SetDefaultTheme("Blank");
			dsDefault = context.GetDataStore("Default");
		}

		public void release( )
		{
		}

		/// <summary>
		/// Synchronous entry: copies the inputs into fields, resets the error outputs, runs
		/// initialize before executePrivate (the buffers and cursor provider must exist first),
		/// then returns isError and the error description.
		/// </summary>
		public void execute( long aP0_EmpCodigo ,
							 string aP1_RptRucEmi ,
							 DateTime aP2_RptDtaAssinatura ,
							 int aP3_RptSeq ,
							 long aP4_RptRepCodigo ,
							 out bool aP5_isError ,
							 out string aP6_ErrorDsc )
		{
			this.AV16EmpCodigo = aP0_EmpCodigo;
			this.AV24RptRucEmi = aP1_RptRucEmi;
			this.AV23RptDtaAssinatura = aP2_RptDtaAssinatura;
			this.AV22RptSeq = aP3_RptSeq;
			this.AV31RptRepCodigo = aP4_RptRepCodigo;
			this.AV43isError = false ;
			this.AV45ErrorDsc = "" ;
			initialize();
			executePrivate();
			aP5_isError=this.AV43isError;
			aP6_ErrorDsc=this.AV45ErrorDsc;
		}

		/// <summary>
		/// Same run as execute, but the error description is returned as the function result
		/// instead of through an out parameter.
		/// </summary>
		public string executeUdp( long aP0_EmpCodigo ,
								  string aP1_RptRucEmi ,
								  DateTime aP2_RptDtaAssinatura ,
								  int aP3_RptSeq ,
								  long aP4_RptRepCodigo ,
								  out bool aP5_isError )
		{
			this.AV16EmpCodigo = aP0_EmpCodigo;
			this.AV24RptRucEmi = aP1_RptRucEmi;
			this.AV23RptDtaAssinatura = aP2_RptDtaAssinatura;
			this.AV22RptSeq = aP3_RptSeq;
			this.AV31RptRepCodigo = aP4_RptRepCodigo;
			this.AV43isError = false ;
			this.AV45ErrorDsc = "" ;
			initialize();
			executePrivate();
			aP5_isError=this.AV43isError;
			aP6_ErrorDsc=this.AV45ErrorDsc;
			return AV45ErrorDsc ;
		}

		/// <summary>
		/// Runs on a fresh instance queued to the thread pool, so the caller does not wait for the
		/// report to be sent; that instance gets the caller's submit configuration and is
		/// initialized before it is queued.
		/// </summary>
		public void executeSubmit( long aP0_EmpCodigo ,
								   string aP1_RptRucEmi ,
								   DateTime aP2_RptDtaAssinatura ,
								   int aP3_RptSeq ,
								   long aP4_RptRepCodigo ,
								   out bool aP5_isError ,
								   out string aP6_ErrorDsc )
		{
			prpt006 objprpt006;
			objprpt006 = new prpt006();
			objprpt006.AV16EmpCodigo = aP0_EmpCodigo;
			objprpt006.AV24RptRucEmi = aP1_RptRucEmi;
			objprpt006.AV23RptDtaAssinatura = aP2_RptDtaAssinatura;
			objprpt006.AV22RptSeq = aP3_RptSeq;
			objprpt006.AV31RptRepCodigo = aP4_RptRepCodigo;
			objprpt006.AV43isError = false ;
			objprpt006.AV45ErrorDsc = "" ;
			objprpt006.context.SetSubmitInitialConfig(context);
			objprpt006.initialize();
			ThreadPool.QueueUserWorkItem( GXProcedure.PropagateCulture(new WaitCallback(executePrivateCatch)), objprpt006);
			aP5_isError=this.AV43isError;
			aP6_ErrorDsc=this.AV45ErrorDsc;
		}

		/// <summary>
		/// Thread-pool callback: writes any exception to the event log under "Design" before
		/// rethrowing it.
		/// </summary>
		private void executePrivateCatch( object stateInfo )
		{
			try
			{
				((prpt006)stateInfo).executePrivate();
			}
			catch ( Exception e )
			{
				GXUtil.SaveToEventLog("Design", e);
				throw e;
			}
		}

		private void executePrivate( )
		{
			/* Using cursor P003F2 */
			pr_default.execute(0, new Object[] {AV31RptRepCodigo});
			// The loop stops when the status is 101 and breaks after the first row, so at most one
			// row is used. If no row matches, nothing is copied and the type keeps its field value
			// (zero on a fresh instance), so the file branch below runs.
			while ( (pr_default.getStatus(0) != 101) )
			{
				A194RepTipo = P003F2_A194RepTipo[0];
				A193RepCodigo = P003F2_A193RepCodigo[0];
				A196RepNome = P003F2_A196RepNome[0];
				n196RepNome = P003F2_n196RepNome[0];
				A341RepExtArquivo = P003F2_A341RepExtArquivo[0];
				n341RepExtArquivo = P003F2_n341RepExtArquivo[0];
				A1536ReqArqTipo = P003F2_A1536ReqArqTipo[0];
				n1536ReqArqTipo = P003F2_n1536ReqArqTipo[0];
				A1535ReqArqBase64 = P003F2_A1535ReqArqBase64[0];
				n1535ReqArqBase64 = P003F2_n1535ReqArqBase64[0];
				A195RepArquivo = P003F2_A195RepArquivo[0];
				n195RepArquivo = P003F2_n195RepArquivo[0];
				AV63ReqArqTipo = A1536ReqArqTipo;
				// Type 1 keeps the report content held inline as Base64; any other type uses the
				// file read from the BLOB column.
				if ( AV63ReqArqTipo == 1 )
				{
					AV62ReqARqBase64 = A1535ReqArqBase64;
				}
				else
				{
					AV33RepArquivo = A195RepArquivo;
				}
				break;
			}
			pr_default.close(0);
			if ( AV63ReqArqTipo == 1 )
			{
				// Both strings are passed by ref; AV18XMLEnvio is the XML sent to pcfe018 below.
				new pnuc098(context, remoteHandle, jContext ).execute(  "", ref  AV18XMLEnvio, ref  AV62ReqARqBase64) ;
			}
			else
			{
				AV28Arquivo = AV33RepArquivo;
				// Opens the file, advances to its first node, and takes that node's raw XML as the
				// payload.
				AV34XMLReader.Open(AV28Arquivo);
				AV34XMLReader.Read();
				AV18XMLEnvio = AV34XMLReader.ReadRawXML( );
				AV34XMLReader.Close();
			}
			AV17Tp_WS_eFactura = "WS_eFactura.EFACRECEPCIONREPORTE";
			// Starts pessimistic: isError becomes false only when the response has structure "V"
			// and is not flagged as homolog.
			AV43isError = true;
			AV45ErrorDsc = "";
			AV58EmptyCFETipo = 0;
			AV56EmptyCFESerie = "";
			AV57EmptyCFENumero = 0;
			AV59EmptyCerSequencial = 0;
			// The CFE type, series, number and certificate sequence are passed as zero or empty
			// values; the literal 4 is passed as is. pcfe018 fills the response XML, an error
			// collection, an error code and a message.
			new pcfe018(context, remoteHandle, jContext ).execute(  AV16EmpCodigo,  AV58EmptyCFETipo,  AV56EmptyCFESerie,  AV57EmptyCFENumero,  AV24RptRucEmi,  AV22RptSeq,  AV59EmptyCerSequencial,  AV23RptDtaAssinatura,  AV17Tp_WS_eFactura,  AV18XMLEnvio,  4, out  AV10XMLRetorno, out  AV53SDTCFEErroRetornoCollection, out  AV36ErrorCode, out  AV38ErroMsg) ;
			// RTrim makes a response of only trailing spaces count as blank, which takes the
			// error-logging branch.
			if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV10XMLRetorno)) )
			{
				// prpt003 yields the structure flag, the parsed report return, the response
				// collection and the homolog flag used below.
				new prpt003(context, remoteHandle, jContext ).execute(  AV24RptRucEmi,  AV23RptDtaAssinatura,  AV22RptSeq,  AV10XMLRetorno, out  AV19Estrutura, out  AV20SDT_ReporteDiario_Retorno, out  AV60SDTRespostaReporteDiario, out  AV61isRetornoHomolog) ;
				// A homolog response is rejected through S131 (status 3). Status and responses are
				// then stored with prpt005 and prpt013, and isError stays true.
				if ( AV61isRetornoHomolog )
				{
					S131( ) ;
					if ( returnInSub )
					{
						this.cleanup();
						if (true) return;
					}
					new prpt005(context, remoteHandle, jContext ).execute(  AV24RptRucEmi,  AV23RptDtaAssinatura,  AV22RptSeq,  AV35StatusReporte) ;
					new prpt013(context, remoteHandle, jContext ).execute(  AV24RptRucEmi,  AV23RptDtaAssinatura,  AV22RptSeq,  AV60SDTRespostaReporteDiario) ;
				}
				else
				{
					// For any structure other than "V", nothing more is stored, isError stays true
					// and the error description stays empty.
					if ( StringUtil.StrCmp(AV19Estrutura, "V") == 0 )
					{
						AV43isError = false;
						// A trimmed state of "AR" sets status 2; any other state is rejected
						// through S131, which sets status 3 and fills the error description.
						if ( StringUtil.StrCmp(StringUtil.Trim( AV20SDT_ReporteDiario_Retorno.gxTpr_Detalle.gxTpr_Estado), "AR") == 0 )
						{
							AV35StatusReporte = 2;
						}
						else
						{
							S131( ) ;
							if ( returnInSub )
							{
								this.cleanup();
								if (true) return;
							}
						}
						new prpt005(context, remoteHandle, jContext ).execute(  AV24RptRucEmi,  AV23RptDtaAssinatura,  AV22RptSeq,  AV35StatusReporte) ;
						new prpt004(context, remoteHandle, jContext ).execute(  AV24RptRucEmi,  AV23RptDtaAssinatura,  AV22RptSeq,  AV20SDT_ReporteDiario_Retorno) ;
					}
				}
			}
			else
			{
				// A blank response is logged with code 176 and return origin 2. S121 appends the
				// RUT, date and sequence, then S111 logs with log type 3 and origin 4 as defaults.
				AV36ErrorCode = 176;
				AV37ErrorMessage = "El XML de respuesta está en blanco";
				AV55OrigemRetorno = 2;
				S121( ) ;
				if ( returnInSub )
				{
					this.cleanup();
					if (true) return;
				}
				S111( ) ;
				if ( returnInSub )
				{
					this.cleanup();
					if (true) return;
				}
			}
			this.cleanup();
		}

		/// <summary>
		/// Replaces a zero log type, origin or return origin with 3, 4 and 1 before calling
		/// prpt012. Afterwards only the log type and origin are reset to zero; the return origin
		/// keeps its value for the next call.
		/// </summary>
		protected void S111( )
		{
			/* 'LOGEVENTO' Routine */
			if ( 0 == AV40TipoLog )
			{
				AV40TipoLog = 3;
			}
			if ( 0 == AV41Origem )
			{
				AV41Origem = 4;
			}
			if ( 0 == AV55OrigemRetorno )
			{
				AV55OrigemRetorno = 1;
			}
			new prpt012(context, remoteHandle, jContext ).execute(  AV24RptRucEmi,  AV23RptDtaAssinatura,  AV22RptSeq,  AV67Pgmname,  AV40TipoLog,  AV41Origem,  AV36ErrorCode,  AV37ErrorMessage,  "",  "",  "",  AV55OrigemRetorno) ;
			AV40TipoLog = 0;
			AV41Origem = 0;
		}

		/// <summary>
		/// Appends a bracketed context suffix. For RUT "X" and sequence 42 it adds "[RUT: X, Fecha:
		/// &lt;date&gt;, Secuencial: 42]"; the sequence is formatted 5 wide with no decimals, then
		/// trimmed.
		/// </summary>
		protected void S121( )
		{
			/* 'AGREGADATOSLOG' Routine */
			AV37ErrorMessage = AV37ErrorMessage + "[RUT: " + AV24RptRucEmi + ", ";
			AV37ErrorMessage = AV37ErrorMessage + "Fecha: " + StringUtil.Trim( context.localUtil.DToC( AV23RptDtaAssinatura, 2, "/")) + ", ";
			AV37ErrorMessage = AV37ErrorMessage + "Secuencial: " + StringUtil.Trim( StringUtil.Str( (decimal)(AV22RptSeq), 5, 0)) + "]";
		}

		/// <summary>
		/// Sets status 3, copies the built message into the error description, and logs it with log
		/// type 2. It then formats notification template 62 with the date and message and sends one
		/// notification (action 6) through pnuc024.
		/// </summary>
		protected void S131( )
		{
			/* 'RECHAZARREPORTE' Routine */
			AV35StatusReporte = 3;
			AV37ErrorMessage = "Reporte Diario rechazado. ";
			S121( ) ;
			if (returnInSub) return;
			AV45ErrorDsc = AV37ErrorMessage;
			AV40TipoLog = 2;
			AV55OrigemRetorno = 2;
			S111( ) ;
			if (returnInSub) return;
			AV52NotCodigo = 62;
			GXt_char1 = AV51NotDescricao;
			new pnuc023(context, remoteHandle, jContext ).execute(  AV52NotCodigo, out  GXt_char1) ;
			AV51NotDescricao = GXt_char1;
			// The date is formatted with the "99/99/9999" picture and the message is the second
			// format argument; the remaining slots are empty.
			AV51NotDescricao = StringUtil.Format( AV51NotDescricao, StringUtil.Trim( context.localUtil.Format( AV23RptDtaAssinatura, "99/99/9999")), AV37ErrorMessage, "", "", "", "", "", "", "");
			AV49SDTCreaNotificacion.gxTpr_Empruc = AV24RptRucEmi;
			AV50SDTCreaNotificacion_Notificacion = new SdtSDTCreaNotificacion_Notificacion(context);
			AV50SDTCreaNotificacion_Notificacion.gxTpr_Notaccion = 6;
			AV50SDTCreaNotificacion_Notificacion.gxTpr_Notcodigo = AV52NotCodigo;
			AV50SDTCreaNotificacion_Notificacion.gxTpr_Notdescripcion = AV51NotDescricao;
			AV50SDTCreaNotificacion_Notificacion.gxTpr_Notempruc = AV24RptRucEmi;
			AV50SDTCreaNotificacion_Notificacion.gxTpr_Notrptfchfirma = AV23RptDtaAssinatura;
			AV50SDTCreaNotificacion_Notificacion.gxTpr_Notrptsecuencial = AV22RptSeq;
			// The notification is appended to the collection created in initialize, so a second
			// S131 call on the same instance would add a second entry.
			AV49SDTCreaNotificacion.gxTpr_Notificaciones.Add(AV50SDTCreaNotificacion_Notificacion, 0);
			// pnuc024 overwrites AV36ErrorCode and AV37ErrorMessage, so the log written on a
			// nonzero code records the notification failure with log type 1 and return origin 1,
			// not the rejection.
			new pnuc024(context, remoteHandle, jContext ).execute(  AV49SDTCreaNotificacion, out  AV36ErrorCode, out  AV37ErrorMessage) ;
			if ( ! ( 0 == AV36ErrorCode ) )
			{
				AV40TipoLog = 1;
				AV55OrigemRetorno = 1;
				S111( ) ;
				if (returnInSub) return;
			}
		}

		public override int getOutputType( )
		{
			return GxReportUtils.OUTPUT_RVIEWER_DLL;
		}

		/// <summary>
		/// Connections are closed only when this instance created its own context.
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
		/// Each one-element array is a buffer that getResults fills for the current row. They must
		/// be passed to the provider in the same order as the indices used in getResults, or the
		/// values land in the wrong fields.
		/// </summary>
		public override void initialize( )
		{
			scmdbuf = "";
			P003F2_A194RepTipo = new short[1] ;
			P003F2_A193RepCodigo = new long[1] ;
			P003F2_A196RepNome = new string[] {""} ;
			P003F2_n196RepNome = new bool[] {false} ;
			P003F2_A341RepExtArquivo = new string[] {""} ;
			P003F2_n341RepExtArquivo = new bool[] {false} ;
			P003F2_A1536ReqArqTipo = new short[1] ;
			P003F2_n1536ReqArqTipo = new bool[] {false} ;
			P003F2_A1535ReqArqBase64 = new string[] {""} ;
			P003F2_n1535ReqArqBase64 = new bool[] {false} ;
			P003F2_A195RepArquivo = new string[] {""} ;
			P003F2_n195RepArquivo = new bool[] {false} ;
			A196RepNome = "";
			A341RepExtArquivo = "";
			A1535ReqArqBase64 = "";
			A195RepArquivo = "";
			AV62ReqARqBase64 = "";
			AV33RepArquivo = "";
			AV18XMLEnvio = "";
			AV28Arquivo = "";
			// The reader resolves file paths against the context's physical path.
			AV34XMLReader = new GXXMLReader(context.GetPhysicalPath());
			AV17Tp_WS_eFactura = "";
			AV56EmptyCFESerie = "";
			AV10XMLRetorno = "";
			AV53SDTCFEErroRetornoCollection = new GxObjectCollection( context, "SDTCFEErroRetorno", "KB_DorraViaUY", "SdtSDTCFEErroRetorno", "GeneXus.Programs");
			AV38ErroMsg = "";
			AV19Estrutura = "";
			AV20SDT_ReporteDiario_Retorno = new SdtSDT_ReporteDiario_Retorno(context);
			AV60SDTRespostaReporteDiario = new GxObjectCollection( context, "SDTRespostaReporteDiario.Respuesta", "", "SdtSDTRespostaReporteDiario_Respuesta", "GeneXus.Programs");
			AV37ErrorMessage = "";
			AV67Pgmname = "";
			AV51NotDescricao = "";
			GXt_char1 = "";
			AV49SDTCreaNotificacion = new SdtSDTCreaNotificacion(context);
			AV50SDTCreaNotificacion_Notificacion = new SdtSDTCreaNotificacion_Notificacion(context);
			pr_default = new DataStoreProvider(context, new prpt006__default(),
				new Object[][] {
					new Object[] {
					P003F2_A194RepTipo, P003F2_A193RepCodigo, P003F2_A196RepNome, P003F2_n196RepNome, P003F2_A341RepExtArquivo, P003F2_n341RepExtArquivo, P003F2_A1536ReqArqTipo, P003F2_n1536ReqArqTipo, P003F2_A1535ReqArqBase64, P003F2_n1535ReqArqBase64,
					P003F2_A195RepArquivo, P003F2_n195RepArquivo
					}
				}
			);
			AV67Pgmname = "PRPT006";
			AV67Pgmname = "PRPT006";
			context.Gx_err = 0;
		}

		private short A194RepTipo ;
		private short A1536ReqArqTipo ;
		private short AV63ReqArqTipo ;
		private short AV58EmptyCFETipo ;
		private short AV36ErrorCode ;
		private short AV35StatusReporte ;
		private short AV55OrigemRetorno ;
		private short AV40TipoLog ;
		private short AV41Origem ;
		private short AV52NotCodigo ;
		private int AV22RptSeq ;
		private int AV57EmptyCFENumero ;
		private long AV16EmpCodigo ;
		private long AV31RptRepCodigo ;
		private long A193RepCodigo ;
		private long AV59EmptyCerSequencial ;
		private string AV24RptRucEmi ;
		private string scmdbuf ;
		private string AV67Pgmname ;
		private string GXt_char1 ;
		private DateTime AV23RptDtaAssinatura ;
		private bool n196RepNome ;
		private bool n341RepExtArquivo ;
		private bool n1536ReqArqTipo ;
		private bool n1535ReqArqBase64 ;
		private bool n195RepArquivo ;
		/// <summary>
		/// Becomes the isError output; execute resets it to false, and executePrivate sets it to
		/// true before the send.
		/// </summary>
		private bool AV43isError ;
		private bool AV61isRetornoHomolog ;
		/// <summary>
		/// Checked after each subroutine call; when true, the caller runs cleanup and returns at
		/// once.
		/// </summary>
		private bool returnInSub ;
		private string A1535ReqArqBase64 ;
		private string AV62ReqARqBase64 ;
		private string AV18XMLEnvio ;
		private string AV10XMLRetorno ;
		private string AV45ErrorDsc ;
		private string A196RepNome ;
		private string A341RepExtArquivo ;
		private string AV28Arquivo ;
		private string AV17Tp_WS_eFactura ;
		private string AV56EmptyCFESerie ;
		private string AV38ErroMsg ;
		private string AV19Estrutura ;
		private string AV37ErrorMessage ;
		private string AV51NotDescricao ;
		private string A195RepArquivo ;
		private string AV33RepArquivo ;
		private IGxDataStore dsDefault ;
		private IDataStoreProvider pr_default ;
		private short[] P003F2_A194RepTipo ;
		private long[] P003F2_A193RepCodigo ;
		private string[] P003F2_A196RepNome ;
		private bool[] P003F2_n196RepNome ;
		private string[] P003F2_A341RepExtArquivo ;
		private bool[] P003F2_n341RepExtArquivo ;
		private short[] P003F2_A1536ReqArqTipo ;
		private bool[] P003F2_n1536ReqArqTipo ;
		private string[] P003F2_A1535ReqArqBase64 ;
		private bool[] P003F2_n1535ReqArqBase64 ;
		private string[] P003F2_A195RepArquivo ;
		private bool[] P003F2_n195RepArquivo ;
		private bool aP5_isError ;
		private string aP6_ErrorDsc ;
		private GXXMLReader AV34XMLReader ;
		[ObjectCollection(ItemType=typeof( SdtSDTCFEErroRetorno ))]
		private IGxCollection AV53SDTCFEErroRetornoCollection ;
		[ObjectCollection(ItemType=typeof( SdtSDTRespostaReporteDiario_Respuesta ))]
		private IGxCollection AV60SDTRespostaReporteDiario ;
		private SdtSDT_ReporteDiario_Retorno AV20SDT_ReporteDiario_Retorno ;
		private SdtSDTCreaNotificacion AV49SDTCreaNotificacion ;
		private SdtSDTCreaNotificacion_Notificacion AV50SDTCreaNotificacion_Notificacion ;
	}

	/// <summary>
	/// Supplies the cursor definition, binds its parameter, and copies each fetched row into the
	/// buffers bound in initialize.
	/// </summary>
	public class prpt006__default : DataStoreHelperBase, IDataStoreHelper
	{
		public ICursor[] getCursors( )
		{
			cursorDefinitions();
			return new Cursor[] {
			 new ForEachCursor(def[0])
			};
		}

		/// <summary>
		/// Static, so it is built once on the first getCursors call and shared by every instance.
		/// </summary>
		private static CursorDef[] def;
		private void cursorDefinitions( )
		{
			if ( def == null )
			{
			 Object[] prmP003F2;
			 prmP003F2 = new Object[] {
			 new Object[] {"@AV31RptRepCodigo",SqlDbType.Decimal,10,0}
			 };
			 // Selects the rows with the given RepCodigo and RepTipo 7, read WITH (NOLOCK), so
			 // uncommitted data can be returned.
			 def= new CursorDef[] {
				 new CursorDef("P003F2", "SELECT [RepTipo], [RepCodigo], [RepNome], [RepExtArquivo], [ReqArqTipo], [ReqArqBase64], [RepArquivo] FROM [TNUC009] WITH (NOLOCK) WHERE [RepCodigo] = @AV31RptRepCodigo and [RepTipo] = 7 ORDER BY [RepCodigo], [RepTipo] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP003F2,1, 0,false,true )
			};
			}
		}

		public void getResults( int cursor ,
								IFieldGetter rslt ,
								Object[] buf )
		{
			switch ( cursor )
			{
				// Each string column is paired with a wasNull flag. Column 7 is read as a BLOB
				// file, named using the extension (column 4) and name (column 3) values; the
				// result is the file path later opened as XML.
				case 0 :
					((short[]) buf[0])[0] = rslt.getShort(1);
					((long[]) buf[1])[0] = rslt.getLong(2);
					((string[]) buf[2])[0] = rslt.getVarchar(3);
					((bool[]) buf[3])[0] = rslt.wasNull(3);
					((string[]) buf[4])[0] = rslt.getVarchar(4);
					((bool[]) buf[5])[0] = rslt.wasNull(4);
					((short[]) buf[6])[0] = rslt.getShort(5);
					((bool[]) buf[7])[0] = rslt.wasNull(5);
					((string[]) buf[8])[0] = rslt.getLongVarchar(6);
					((bool[]) buf[9])[0] = rslt.wasNull(6);
					((string[]) buf[10])[0] = rslt.getBLOBFile(7, rslt.getVarchar(4), rslt.getVarchar(3));
					((bool[]) buf[11])[0] = rslt.wasNull(7);
					return;
			}
		}

		public void setParameters( int cursor ,
									IFieldSetter stmt ,
									Object[] parms )
		{
			switch ( cursor )
			{
				case 0 :
					// The report code is declared as Decimal(10,0) but bound from a long.
					stmt.SetParameter(1, (long)parms[0]);
					return;
			}
		}

	}

}
