/*
 * Looks up one stored number for the given company identifier and uses it as the key to read one
 * web service row. That row's server, port, base URL and protocol go into the parameters object
 * and then into the SOAP location named SvcFirmaService, with a timeout of 60. The action code
 * picks one XML input; pdel005 runs on the company identifier and that input joined with the item
 * identifier, and its output goes with the raw pieces to the matching SvcFirmaService method,
 * whose answer becomes the result. Exceptions raised after the first lookup become a coded error
 * text through S111, which also calls plog002.
 */
using System;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.Utils;
namespace GeneXus.Programs
{
	/// <summary>
	/// Every run must call initialize before executePrivate, because initialize creates the row
	/// buffers, the data store provider and the service objects that executePrivate uses.
	/// </summary>
	public class pdel006 : GXProcedure
	{
		public pdel006( )
		{
			// With no context given, the procedure builds its own and marks itself as main, so
			// cleanup also closes this context's connections.
			context = new GxContext( );
			DataStoreUtil.LoadDataStores(context);
			dsDefault = context.GetDataStore("Default");
			IsMain = true;
			context.SetDefaultTheme("Blank");
		}

		public pdel006( IGxContext context , int remoteHandle , com.genexus.ModelContext jContext ) : this( context )
		{
		}

		/// <summary>
		/// Shares the caller's context; IsMain is false, so cleanup leaves its connections open for
		/// the caller.
		/// </summary>
		public pdel006( IGxContext context )
		{
			this.context = context;
			IsMain = false;
			dsDefault = context.GetDataStore("Default");
		}

		public void release( )
		{
		}

		public void execute( string aP0_EmpRuc ,
							 short aP1_Acao ,
							 string aP2_xmlCFE ,
							 string aP3_xmlAcuseRecibo ,
							 string aP4_xmlCFEAnulado ,
							 string aP5_XmlReporteDiario ,
							 string aP6_xmlIDItem ,
							 string aP7_XmlBody ,
							 string aP8_id_body ,
							 string aP9_NS_id_body ,
							 string aP10_xmlDataInBody ,
							 out string aP11_Retorno )
		{
			this.AV39EmpRuc = aP0_EmpRuc;
			this.AV13Acao = aP1_Acao;
			this.AV23xmlCFE = aP2_xmlCFE;
			this.AV19xmlAcuseRecibo = aP3_xmlAcuseRecibo;
			this.AV21xmlCFEAnulado = aP4_xmlCFEAnulado;
			this.AV25XmlReporteDiario = aP5_XmlReporteDiario;
			this.AV15xmlIDItem = aP6_xmlIDItem;
			this.AV31XmlBody = aP7_XmlBody;
			this.AV33id_body = aP8_id_body;
			this.AV34NS_id_body = aP9_NS_id_body;
			this.AV14xmlDataInBody = aP10_xmlDataInBody;
			// The result starts empty, so an action code other than 1 or 3 to 7 returns an empty
			// string.
			this.AV28Retorno = "" ;
			initialize();
			executePrivate();
			aP11_Retorno=this.AV28Retorno;
		}

		public String executeUdp( string aP0_EmpRuc ,
								  short aP1_Acao ,
								  string aP2_xmlCFE ,
								  string aP3_xmlAcuseRecibo ,
								  string aP4_xmlCFEAnulado ,
								  string aP5_XmlReporteDiario ,
								  string aP6_xmlIDItem ,
								  string aP7_XmlBody ,
								  string aP8_id_body ,
								  string aP9_NS_id_body ,
								  string aP10_xmlDataInBody )
		{
			this.AV39EmpRuc = aP0_EmpRuc;
			this.AV13Acao = aP1_Acao;
			this.AV23xmlCFE = aP2_xmlCFE;
			this.AV19xmlAcuseRecibo = aP3_xmlAcuseRecibo;
			this.AV21xmlCFEAnulado = aP4_xmlCFEAnulado;
			this.AV25XmlReporteDiario = aP5_XmlReporteDiario;
			this.AV15xmlIDItem = aP6_xmlIDItem;
			this.AV31XmlBody = aP7_XmlBody;
			this.AV33id_body = aP8_id_body;
			this.AV34NS_id_body = aP9_NS_id_body;
			this.AV14xmlDataInBody = aP10_xmlDataInBody;
			this.AV28Retorno = "" ;
			initialize();
			executePrivate();
			// aP11_Retorno here is the private field of that name, not a parameter, so the caller
			// only gets the result through the return value.
			aP11_Retorno=this.AV28Retorno;
			return AV28Retorno ;
		}

		public void executeSubmit( string aP0_EmpRuc ,
								   short aP1_Acao ,
								   string aP2_xmlCFE ,
								   string aP3_xmlAcuseRecibo ,
								   string aP4_xmlCFEAnulado ,
								   string aP5_XmlReporteDiario ,
								   string aP6_xmlIDItem ,
								   string aP7_XmlBody ,
								   string aP8_id_body ,
								   string aP9_NS_id_body ,
								   string aP10_xmlDataInBody ,
								   out string aP11_Retorno )
		{
			// Runs the work on a separate instance queued to the thread pool and returns at once;
			// the out value is read from this instance's field, not from the queued one.
			pdel006 objpdel006;
			objpdel006 = new pdel006();
			objpdel006.AV39EmpRuc = aP0_EmpRuc;
			objpdel006.AV13Acao = aP1_Acao;
			objpdel006.AV23xmlCFE = aP2_xmlCFE;
			objpdel006.AV19xmlAcuseRecibo = aP3_xmlAcuseRecibo;
			objpdel006.AV21xmlCFEAnulado = aP4_xmlCFEAnulado;
			objpdel006.AV25XmlReporteDiario = aP5_XmlReporteDiario;
			objpdel006.AV15xmlIDItem = aP6_xmlIDItem;
			objpdel006.AV31XmlBody = aP7_XmlBody;
			objpdel006.AV33id_body = aP8_id_body;
			objpdel006.AV34NS_id_body = aP9_NS_id_body;
			objpdel006.AV14xmlDataInBody = aP10_xmlDataInBody;
			objpdel006.AV28Retorno = "" ;
			// The new instance takes its initial settings from the caller's context and is
			// initialized before queuing, so the pool thread only has to run executePrivate.
			objpdel006.context.SetSubmitInitialConfig(context);
			objpdel006.initialize();
			System.Threading.ThreadPool.QueueUserWorkItem(GXProcedure.PropagateCulture(new System.Threading.WaitCallback(executePrivateCatch)),objpdel006);
			aP11_Retorno=this.AV28Retorno;
		}

		/// <summary>
		/// Runs on the pool thread: any exception is written to the event log under "Design" and
		/// then rethrown on that thread.
		/// </summary>
		private void executePrivateCatch( object stateInfo )
		{
			try
			{
				((pdel006)stateInfo).executePrivate();
			}
			catch ( Exception e )
			{
				GXUtil.SaveToEventLog("Design", e);
				throw;
			}
		}

		private void executePrivate( )
		{
			/* Using cursor P006K2 */
			pr_default.execute(0, new Object[] {AV39EmpRuc});
			// Only the first matching row is used. With no row, AV9EmpWsvFirmaIxdavel keeps its
			// current value, which is 0 on a fresh instance, and the service lookup below uses
			// that value. This lookup is outside the try block, so its errors reach the caller.
			while ( (pr_default.getStatus(0) != 101) )
			{
				A240EmpEsqCodigo = P006K2_A240EmpEsqCodigo[0];
				n240EmpEsqCodigo = P006K2_n240EmpEsqCodigo[0];
				A156EmpRuc = P006K2_A156EmpRuc[0];
				A467WsvAssFirma = P006K2_A467WsvAssFirma[0];
				n467WsvAssFirma = P006K2_n467WsvAssFirma[0];
				A467WsvAssFirma = P006K2_A467WsvAssFirma[0];
				n467WsvAssFirma = P006K2_n467WsvAssFirma[0];
				AV9EmpWsvFirmaIxdavel = A467WsvAssFirma ;
				/* Exit For each command. Update data (if necessary), close cursors & exit. */
				if (true) break;
			}
			pr_default.close(0);
			try
			{
				// dpsdtparametros fills the parameters object first; the service row below
				// overwrites only its four endpoint fields, so without a matching row the values
				// from dpsdtparametros stay.
				new dpsdtparametros(context ).execute( out  AV42SDTParametros) ;
				/* Using cursor P006K3 */
				pr_default.execute(1, new Object[] {AV9EmpWsvFirmaIxdavel});
				while ( (pr_default.getStatus(1) != 101) )
				{
					A214WsvCodigo = P006K3_A214WsvCodigo[0];
					A217WsvServidor = P006K3_A217WsvServidor[0];
					A219WsvPorta = P006K3_A219WsvPorta[0];
					n219WsvPorta = P006K3_n219WsvPorta[0];
					A218WsvURLBase = P006K3_A218WsvURLBase[0];
					A216WsvProtocolo = P006K3_A216WsvProtocolo[0];
					AV42SDTParametros.gxTpr_Invfirservidor = A217WsvServidor ;
					AV42SDTParametros.gxTpr_Invfirporta = A219WsvPorta ;
					AV42SDTParametros.gxTpr_Invfirurlbase = A218WsvURLBase ;
					AV42SDTParametros.gxTpr_Invfirprotocolo = A216WsvProtocolo ;
					/* Exit For each command. Update data (if necessary), close cursors & exit. */
					if (true) break;
				}
				pr_default.close(1);
				// The location is fetched by service name, and each of its endpoint settings is
				// then replaced from the parameters object.
				AV43Location = SoapParm.getlocation( context, "SvcFirmaService");
				AV43Location.Host = AV42SDTParametros.gxTpr_Invfirservidor;
				AV43Location.Port = AV42SDTParametros.gxTpr_Invfirporta;
				AV43Location.BaseUrl = AV42SDTParametros.gxTpr_Invfirurlbase;
				AV43Location.Secure = AV42SDTParametros.gxTpr_Invfirprotocolo;
				AV43Location.Timeout = 60;
				AV28Retorno = "";
				// Each action code picks one XML input; for example, code 6 passes xmlCFE joined
				// with xmlIDItem to pdel005 and then hands pdel005's output, xmlCFE and xmlIDItem
				// to firmarcfe. Codes 3 and 4 build the same pdel005 input and differ only in the
				// service method they call.
				if ( AV13Acao == 1 )
				{
					GXt_char1 = AV28Retorno;
					// Code 1 is the only branch that joins three pieces (data, item identifier and
					// body identifier) and passes the body identifier on to the service method.
					new pdel005(context ).execute(  AV39EmpRuc,  AV14xmlDataInBody+AV15xmlIDItem+AV33id_body, out  GXt_char1) ;
					AV28Retorno = AV41SvcFirmaService.construirsoapwss(GXt_char1, AV14xmlDataInBody, AV15xmlIDItem, AV33id_body);
				}
				else if ( AV13Acao == 3 )
				{
					GXt_char1 = AV28Retorno;
					new pdel005(context ).execute(  AV39EmpRuc,  AV19xmlAcuseRecibo+AV15xmlIDItem, out  GXt_char1) ;
					AV28Retorno = AV41SvcFirmaService.firmaracuserecibopartes(GXt_char1, AV19xmlAcuseRecibo, AV15xmlIDItem);
				}
				else if ( AV13Acao == 4 )
				{
					GXt_char1 = AV28Retorno;
					new pdel005(context ).execute(  AV39EmpRuc,  AV19xmlAcuseRecibo+AV15xmlIDItem, out  GXt_char1) ;
					AV28Retorno = AV41SvcFirmaService.firmaracuserecibosobre(GXt_char1, AV19xmlAcuseRecibo, AV15xmlIDItem);
				}
				else if ( AV13Acao == 5 )
				{
					GXt_char1 = AV28Retorno;
					new pdel005(context ).execute(  AV39EmpRuc,  AV21xmlCFEAnulado+AV15xmlIDItem, out  GXt_char1) ;
					AV28Retorno = AV41SvcFirmaService.firmaranulacioncfe(GXt_char1, AV21xmlCFEAnulado, AV15xmlIDItem);
				}
				else if ( AV13Acao == 6 )
				{
					GXt_char1 = AV28Retorno;
					new pdel005(context ).execute(  AV39EmpRuc,  AV23xmlCFE+AV15xmlIDItem, out  GXt_char1) ;
					AV28Retorno = AV41SvcFirmaService.firmarcfe(GXt_char1, AV23xmlCFE, AV15xmlIDItem);
				}
				else if ( AV13Acao == 7 )
				{
					GXt_char1 = AV28Retorno;
					new pdel005(context ).execute(  AV39EmpRuc,  AV25XmlReporteDiario+AV15xmlIDItem, out  GXt_char1) ;
					AV28Retorno = AV41SvcFirmaService.firmarreportediario(GXt_char1, AV25XmlReporteDiario, AV15xmlIDItem);
				}
			}
			catch (Exception e)
			{
				// The closing bracket is appended before S111 adds its prefix; for example, an
				// exception message "timeout" becomes the trimmed pcfe025 text for code 199
				// followed by "timeout]".
				AV29ErrorMessage = e.Message+"]";
				/* Execute user subroutine: 'TRATAMENTO EXCEPTION' */
				S111 ();
				// S111 sets returnInSub to false, so execution continues to the cleanup call after
				// the catch block.
				if ( returnInSub )
				{
					returnInSub = true;
					cleanup();
					if (true) return;
				}
			}
			cleanup();
		}

		/// <summary>
		/// Connections are closed only when this instance created its own context; a shared context
		/// keeps them for its owner.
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

		public override void initialize( )
		{
			scmdbuf = "";
			// One-element arrays serve as row buffers that the data store provider fills for each
			// fetched row, each with companion bool arrays where the cursor has them.
			P006K2_A240EmpEsqCodigo = new long[1] ;
			P006K2_n240EmpEsqCodigo = new bool[] {false} ;
			P006K2_A156EmpRuc = new String[] {""} ;
			P006K2_A467WsvAssFirma = new long[1] ;
			P006K2_n467WsvAssFirma = new bool[] {false} ;
			A156EmpRuc = "";
			AV42SDTParametros = new SdtSDTParametros(context);
			P006K3_A214WsvCodigo = new long[1] ;
			P006K3_A217WsvServidor = new String[] {""} ;
			P006K3_A219WsvPorta = new int[1] ;
			P006K3_n219WsvPorta = new bool[] {false} ;
			P006K3_A218WsvURLBase = new String[] {""} ;
			P006K3_A216WsvProtocolo = new short[1] ;
			A217WsvServidor = "";
			A218WsvURLBase = "";
			AV43Location = new GxLocation();
			AV41SvcFirmaService = new SdtSvcFirmaService(context);
			AV29ErrorMessage = "";
			GXt_char1 = "";
			AV48Pgmname = "";
			// Inner array 0 holds the buffers for cursor 0 (P006K2) and inner array 1 those for
			// cursor 1 (P006K3), matching the numbers passed to execute, getStatus and close.
			pr_default = new DataStoreProvider(context, new pdel006__default(),
				new Object[][] {
					new Object[] {
						P006K2_A240EmpEsqCodigo, P006K2_n240EmpEsqCodigo, P006K2_A156EmpRuc, P006K2_A467WsvAssFirma, P006K2_n467WsvAssFirma
					}
					, new Object[] {
						P006K3_A214WsvCodigo, P006K3_A217WsvServidor, P006K3_A219WsvPorta, P006K3_n219WsvPorta, P006K3_A218WsvURLBase, P006K3_A216WsvProtocolo
					}
				}
			);
			AV48Pgmname = "PDEL006";
			context.Gx_err = 0;
		}

		/// <summary>
		/// Fixed code 199 selects the pcfe025 text; the trimmed text is placed before the exception
		/// message, returned as the result and passed to plog002 with the company identifier and
		/// the program name set in initialize.
		/// </summary>
		protected void S111( )
		{
			/* 'TRATAMENTO EXCEPTION' Routine */
			returnInSub = false ;
			AV30ErrorCode = (short)(199);
			GXt_char1 = AV29ErrorMessage;
			new pcfe025(context ).execute(  AV30ErrorCode,  0L, out  GXt_char1) ;
			AV29ErrorMessage = StringUtil.Trim( GXt_char1)+AV29ErrorMessage;
			AV28Retorno = AV29ErrorMessage;
			new plog002(context ).execute(  AV39EmpRuc,  1,  AV30ErrorCode,  AV29ErrorMessage,  AV48Pgmname,  1) ;
		}

		private short A216WsvProtocolo;
		private short AV30ErrorCode;
		private int A219WsvPorta;
		private long A240EmpEsqCodigo;
		private long A467WsvAssFirma;
		/// <summary>
		/// Carries the value from the first query into the second query as its parameter;
		/// initialize does not reset it.
		/// </summary>
		private long AV9EmpWsvFirmaIxdavel;
		private long A214WsvCodigo;
		private String scmdbuf;
		private String A156EmpRuc;
		private String GXt_char1;
		private String AV48Pgmname;
		private bool n240EmpEsqCodigo;
		private bool n467WsvAssFirma;
		private bool n219WsvPorta;
		private bool returnInSub;
		private string AV39EmpRuc;
		private short AV13Acao;
		private string AV23xmlCFE;
		private string AV19xmlAcuseRecibo;
		private string AV21xmlCFEAnulado;
		private string AV25XmlReporteDiario;
		private string AV15xmlIDItem;
		private string AV31XmlBody;
		private string AV33id_body;
		private string AV34NS_id_body;
		private string AV14xmlDataInBody;
		private string AV28Retorno;
		private string A217WsvServidor;
		private string A218WsvURLBase;
		private string AV29ErrorMessage;
		private String aP11_Retorno;
		private GxLocation AV43Location;
		private SdtSDTParametros AV42SDTParametros;
		private SdtSvcFirmaService AV41SvcFirmaService;
		private IGxDataStore dsDefault;
		private IDataStoreProvider pr_default;
		private long[] P006K2_A240EmpEsqCodigo;
		private bool[] P006K2_n240EmpEsqCodigo;
		private String[] P006K2_A156EmpRuc;
		private long[] P006K2_A467WsvAssFirma;
		private bool[] P006K2_n467WsvAssFirma;
		private long[] P006K3_A214WsvCodigo;
		private String[] P006K3_A217WsvServidor;
		private int[] P006K3_A219WsvPorta;
		private bool[] P006K3_n219WsvPorta;
		private String[] P006K3_A218WsvURLBase;
		private short[] P006K3_A216WsvProtocolo;
	}

}
