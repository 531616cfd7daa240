/*
 * Reads the entry rows of table TENT001 for one RUC value, highest NSU first, optionally only
 * those below a previously sent NSU. For each row it fetches up to four stored files through
 * pstor013. Each file found with non-blank Base64 content is wrapped in a
 * SdtSDTMigracionDatosXMLRecibidos XML message and sent through pmig038 with data kind 11, and the
 * first failed send ends the run. After every entry row, the TMIG001Datos row for the migration
 * sequence and kind 11 receives that row's NSU as its last-sent marker and is committed, and if
 * any file was sent a closing last-batch message follows. pmig034__default supplies the SQL text,
 * parameter binding and result mapping for the three cursors.
 */
using System;
using System.Threading;
using System.Data;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Procedure;
using GeneXus.Utils;
namespace GeneXus.Programs {
	public class pmig034 : GXProcedure {
		/// <summary>
		/// Standalone entry point: builds its own context and data stores and marks the instance as
		/// main, so cleanup also closes the connections.
		/// </summary>
		public pmig034( ) {
			context = new GxContext(  );
			DataStoreUtil.LoadDataStores( context);
			dsDefault = context.GetDataStore("Default");
			IsMain = true;
			context.SetDefaultTheme("Blank");
		}

		/// <summary>
		/// Used when called from another program: it shares the caller's context, and IsMain false
		/// keeps cleanup from closing the caller's connections.
		/// </summary>
		public pmig034( IGxContext context ) {
			this.context = context;
			IsMain = false;
			dsDefault = context.GetDataStore("Default");
		}

		public void release( ) {
		}

		/// <summary>
		/// Synchronous entry. Both outputs start false. aP3 holds the result of the last pmig038
		/// send and stays false when nothing was sent; aP4 turns true once any file has been loaded
		/// for sending.
		/// </summary>
		public void execute( long aP0_MigSec ,
							 string aP1_MigRuc ,
							 string aP2_MigDatUltimoRegEnviado ,
							 out bool aP3_isSucesso ,
							 out bool aP4_isNotEmpty )
		{
			this.AV8MigSec = aP0_MigSec;
			this.AV9MigRuc = aP1_MigRuc;
			this.AV29MigDatUltimoRegEnviado = aP2_MigDatUltimoRegEnviado;
			this.AV13isSucesso = false ;
			this.AV30isNotEmpty = false ;
			initialize();
			executePrivate();
			aP3_isSucesso=this.AV13isSucesso;
			aP4_isNotEmpty=this.AV30isNotEmpty;
		}

		/// <summary>
		/// Returns the isNotEmpty flag as the method result. The fourth out of execute lands in the
		/// aP4_isNotEmpty field.
		/// </summary>
		public bool executeUdp( long aP0_MigSec ,
								string aP1_MigRuc ,
								string aP2_MigDatUltimoRegEnviado ,
								out bool aP3_isSucesso )
		{
			execute(aP0_MigSec, aP1_MigRuc, aP2_MigDatUltimoRegEnviado, out aP3_isSucesso, out aP4_isNotEmpty);
			return AV30isNotEmpty ;
		}

		/// <summary>
		/// Runs the work on a thread pool thread with a new instance whose context takes this
		/// context's submit configuration; the parameters are copied onto that instance before it
		/// is queued.
		/// </summary>
		public void executeSubmit( long aP0_MigSec ,
								   string aP1_MigRuc ,
								   string aP2_MigDatUltimoRegEnviado ,
								   out bool aP3_isSucesso ,
								   out bool aP4_isNotEmpty )
		{
			pmig034 objpmig034;
			objpmig034 = new pmig034();
			objpmig034.AV8MigSec = aP0_MigSec;
			objpmig034.AV9MigRuc = aP1_MigRuc;
			objpmig034.AV29MigDatUltimoRegEnviado = aP2_MigDatUltimoRegEnviado;
			objpmig034.AV13isSucesso = false ;
			objpmig034.AV30isNotEmpty = false ;
			objpmig034.context.SetSubmitInitialConfig(context);
			objpmig034.initialize();
			ThreadPool.QueueUserWorkItem( PropagateCulture(new WaitCallback( executePrivateCatch )),objpmig034);
			// These out values are read from this instance, which the queued run does not change,
			// so they carry no result of that run.
			aP3_isSucesso=this.AV13isSucesso;
			aP4_isNotEmpty=this.AV30isNotEmpty;
		}

		void executePrivateCatch( object stateInfo )
		{
			// Any exception from the background run is written to the event log and then rethrown.
			try
			{
				((pmig034)stateInfo).executePrivate();
			}
			catch ( Exception e )
			{
				GXUtil.SaveToEventLog("Upgrades for Versão 1.70.0.0 -", e);
				throw ;
			}
		}

		void executePrivate( )
		{
			/* Start for Program pmig034 */
			AV31isTemRegistro = false ;
			// RTrim makes a blank-only marker count as empty, and the NSU filter then keeps its
			// current value (0 on a new instance), which drops the NSU condition from the query.
			// Example: "1500" gives 1500, so only rows with EntNSU < 1500 are read.
			if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV29MigDatUltimoRegEnviado)) )
			{
				AV16EntNSU = (long)(NumberUtil.Val( AV29MigDatUltimoRegEnviado, "."));
			}
			// These values reach conditional_P013R2 as dynConstraints, which decides from
			// AV16EntNSU whether the NSU condition and its parameter are included.
			pr_default.dynParam(0, new Object[]{ new Object[]{
											AV16EntNSU ,
											A931EntNSU ,
											AV9MigRuc ,
											A156EmpRuc } ,
											new int[]{
											4, 4, 10, 7, 7
											}
			});
			/* Using cursor P013R2 */
			pr_default.execute(0, new Object[] {AV9MigRuc, AV16EntNSU});
			// Loops until the cursor reports status 101, which happens once readNext at the bottom
			// finds no further row.
			while ( (pr_default.getStatus(0) != 101) )
			{
				A931EntNSU = P013R2_A931EntNSU[0];
				n931EntNSU = P013R2_n931EntNSU[0];
				A156EmpRuc = P013R2_A156EmpRuc[0];
				A282EntRutEmi = P013R2_A282EntRutEmi[0];
				A284EntTipo = P013R2_A284EntTipo[0];
				A285EntSerie = P013R2_A285EntSerie[0];
				A286EntNumero = P013R2_A286EntNumero[0];
				A193RepCodigo = P013R2_A193RepCodigo[0];
				n193RepCodigo = P013R2_n193RepCodigo[0];
				A1368EntAnlRepCodigo = P013R2_A1368EntAnlRepCodigo[0];
				n1368EntAnlRepCodigo = P013R2_n1368EntAnlRepCodigo[0];
				A1375EntAcuRepCodigo = P013R2_A1375EntAcuRepCodigo[0];
				n1375EntAcuRepCodigo = P013R2_n1375EntAcuRepCodigo[0];
				A1369EntAckCFERepCodigo = P013R2_A1369EntAckCFERepCodigo[0];
				n1369EntAckCFERepCodigo = P013R2_n1369EntAckCFERepCodigo[0];
				// Copies the current row's NSU and document keys into the variables that S111 and
				// S121 read.
				AV16EntNSU = A931EntNSU;
				AV25EntRutEmi = A282EntRutEmi;
				AV19CFeTipo = A284EntTipo;
				AV18CfeSerie = A285EntSerie;
				AV20CFENumero = A286EntNumero;
				// Each of the four repository codes is handled only when nonzero, each with its
				// own repository type (13, 16, 8, 12) passed to pstor013 and written into the XML.
				// A failed send closes cursor 0 and ends the run at once, so this row's progress
				// is not recorded.
				if ( ! (0==A193RepCodigo) )
				{
					AV26TipoRepositorio = 13;
					AV28RepCodigo = A193RepCodigo;
					S111 ();
					if (returnInSub)
					{
						pr_default.close(0);
						cleanup();
						return;
					}
					// A file is built and sent only when pstor013 reported it as existing and its
					// Base64 text is not blank.
					if ( AV21isExisteArquivo && ( StringUtil.StrCmp(StringUtil.RTrim( AV24ReqArqBase64), "") != 0 ) )
					{
						S121 ();
						if (returnInSub)
						{
							pr_default.close(0);
							cleanup();
							return;
						}
						S131 ();
						if (returnInSub)
						{
							pr_default.close(0);
							cleanup();
							return;
						}
					}
				}
				if ( ! (0==A1368EntAnlRepCodigo) )
				{
					AV26TipoRepositorio = 16;
					AV28RepCodigo = A1368EntAnlRepCodigo;
					S111 ();
					if (returnInSub)
					{
						pr_default.close(0);
						cleanup();
						return;
					}
					if ( AV21isExisteArquivo && ( StringUtil.StrCmp(StringUtil.RTrim( AV24ReqArqBase64), "") != 0 ) )
					{
						S121 ();
						if (returnInSub)
						{
							pr_default.close(0);
							cleanup();
							return;
						}
						S131 ();
						if (returnInSub)
						{
							pr_default.close(0);
							cleanup();
							return;
						}
					}
				}
				if ( ! (0==A1375EntAcuRepCodigo) )
				{
					AV26TipoRepositorio = 8;
					AV28RepCodigo = A1375EntAcuRepCodigo;
					S111 ();
					if (returnInSub)
					{
						pr_default.close(0);
						cleanup();
						return;
					}
					if ( AV21isExisteArquivo && ( StringUtil.StrCmp(StringUtil.RTrim( AV24ReqArqBase64), "") != 0 ) )
					{
						S121 ();
						if (returnInSub)
						{
							pr_default.close(0);
							cleanup();
							return;
						}
						S131 ();
						if (returnInSub)
						{
							pr_default.close(0);
							cleanup();
							return;
						}
					}
				}
				if ( ! (0==A1369EntAckCFERepCodigo) )
				{
					AV21isExisteArquivo = false ;
					AV26TipoRepositorio = 12;
					AV28RepCodigo = A1369EntAckCFERepCodigo;
					S111 ();
					if (returnInSub)
					{
						pr_default.close(0);
						cleanup();
						return;
					}
					if ( AV21isExisteArquivo && ( StringUtil.StrCmp(StringUtil.RTrim( AV24ReqArqBase64), "") != 0 ) )
					{
						S121 ();
						if (returnInSub)
						{
							pr_default.close(0);
							cleanup();
							return;
						}
						S131 ();
						if (returnInSub)
						{
							pr_default.close(0);
							cleanup();
							return;
						}
					}
				}
				/* Using cursor P013R3 */
				pr_default.execute(1, new Object[] {AV8MigSec});
				while ( (pr_default.getStatus(1) != 101) )
				{
					GXT13R3 = 0;
					A1887MigDatosMigracion = P013R3_A1887MigDatosMigracion[0];
					A1879MigSec = P013R3_A1879MigSec[0];
					A1901MigDatUltimoRegEnviado = P013R3_A1901MigDatUltimoRegEnviado[0];
					n1901MigDatUltimoRegEnviado = P013R3_n1901MigDatUltimoRegEnviado[0];
					// The marker becomes the current row's NSU as trimmed text, for example 1234
					// gives "1234". Because rows arrive in descending NSU order, the marker ends
					// as the lowest NSU handled, and a later call passing it back as aP2 continues
					// below it.
					A1901MigDatUltimoRegEnviado = StringUtil.Trim( StringUtil.Str( (decimal)(AV16EntNSU), 10, 0));
					n1901MigDatUltimoRegEnviado = false;
					GXT13R3 = 1;
					/* Using cursor P013R4 */
					pr_default.execute(2, new Object[] {n1901MigDatUltimoRegEnviado, A1901MigDatUltimoRegEnviado, A1879MigSec, A1887MigDatosMigracion});
					pr_default.close(2);
					dsDefault.SmartCacheProvider.SetUpdated("TMIG001Datos") ;
					// GXT13R3 is 1 only after the update ran, so each update is committed together
					// with the row it records.
					if ( GXT13R3 == 1 )
					{
						context.CommitDataStores("pmig034",pr_default);
					}
					// Only the first matching progress row is updated.
					break;
				}
				pr_default.close(1);
				pr_default.readNext(0);
			}
			pr_default.close(0);
			// The closing message uses a fresh SDT, so its header and file parts are left unset
			// and only Isultimolote is true. It is sent only when S121 ran at least once during
			// this run.
			if ( AV31isTemRegistro )
			{
				AV10SDTMigracionDatosXMLRecibidos = new SdtSDTMigracionDatosXMLRecibidos(context);
				AV10SDTMigracionDatosXMLRecibidos.gxTpr_Isultimolote = true;
				AV12XMLenvio = AV10SDTMigracionDatosXMLRecibidos.ToXml(false, true, "SDTMigracionDatosXMLRecibidos", "");
				S131 ();
				if (returnInSub)
				{
					cleanup();
					return;
				}
			}
			cleanup();
		}

		/// <summary>
		/// Clears the existence flag, then asks pstor013 for the file of AV28RepCodigo and the
		/// current document keys under repository type AV26TipoRepositorio. It returns existence,
		/// file, full name and Base64 content.
		/// </summary>
		protected void S111( )
		{
			/* 'PSTORE013' Routine */
			AV21isExisteArquivo = false ;
			new pstor013(context ).execute(  AV28RepCodigo,  0,  AV19CFeTipo,  AV18CfeSerie,  AV20CFENumero,  AV26TipoRepositorio,  1, out AV21isExisteArquivo, out AV22RepArquivo, out AV23RepNomeCompleto, out AV24ReqArqBase64) ;
		}

		/// <summary>
		/// Marks the run as having data, then builds a new message from the RUC, the current
		/// document keys and the file data returned by S111. The message is flagged as not the last
		/// batch and serialized into AV12XMLenvio for S131.
		/// </summary>
		protected void S121( )
		{
			/* 'LOAD ARQUIVO' Routine */
			AV30isNotEmpty = true ;
			AV31isTemRegistro = true ;
			AV10SDTMigracionDatosXMLRecibidos = new SdtSDTMigracionDatosXMLRecibidos(context);
			AV10SDTMigracionDatosXMLRecibidos.gxTpr_Encabezado.gxTpr_Empruc = AV9MigRuc;
			AV10SDTMigracionDatosXMLRecibidos.gxTpr_Encabezado.gxTpr_Entrutemi = AV25EntRutEmi;
			AV10SDTMigracionDatosXMLRecibidos.gxTpr_Encabezado.gxTpr_Enttipo = AV19CFeTipo;
			AV10SDTMigracionDatosXMLRecibidos.gxTpr_Encabezado.gxTpr_Entserie = AV18CfeSerie;
			AV10SDTMigracionDatosXMLRecibidos.gxTpr_Encabezado.gxTpr_Entnumero = AV20CFENumero;
			AV10SDTMigracionDatosXMLRecibidos.gxTpr_Archivo.gxTpr_Repnomecompleto = AV23RepNomeCompleto;
			AV10SDTMigracionDatosXMLRecibidos.gxTpr_Archivo.gxTpr_Reptipo = AV26TipoRepositorio;
			AV10SDTMigracionDatosXMLRecibidos.gxTpr_Archivo.gxTpr_Base64archivo = AV24ReqArqBase64;
			AV10SDTMigracionDatosXMLRecibidos.gxTpr_Isultimolote = false ;
			AV12XMLenvio = AV10SDTMigracionDatosXMLRecibidos.ToXml(false, true, "SDTMigracionDatosXMLRecibidos", "");
		}

		/// <summary>
		/// Sends AV12XMLenvio through pmig038 as kind 11; the error code and description are kept
		/// in fields. A failure raises returnInSub, which executePrivate checks after every
		/// subroutine call; nothing in this class resets it.
		/// </summary>
		protected void S131( )
		{
			/* 'ENVIAR DADOS' Routine */
			new pmig038(context ).execute(  AV8MigSec,  11,  AV12XMLenvio, out AV13isSucesso, out AV14ErrorCode, out AV15ErrorDsc) ;
			if ( ! AV13isSucesso )
			{
				returnInSub = true;
			}
		}

		/// <summary>
		/// Commits pending work first, then closes connections only for a main instance, before
		/// exiting.
		/// </summary>
		public override void cleanup( )
		{
			context.CommitDataStores("pmig034",pr_default);
			CloseOpenCursors();
			if ( IsMain )
			{
				context.CloseConnections();
			}
			exitApplication();
		}

		protected void CloseOpenCursors()
		{
		}

		/// <summary>
		/// Allocates one-element buffers that the data store provider fills for each fetched row.
		/// Their order in each inner array must match the buf indices in getResults, and the third
		/// cursor gets an empty array because the UPDATE returns no rows.
		/// </summary>
		public override void initialize( )
		{
			scmdbuf = "";
			A156EmpRuc = "";
			P013R2_A931EntNSU = new long[1] ;
			P013R2_n931EntNSU = new bool[] {false} ;
			P013R2_A156EmpRuc = new string[] {""} ;
			P013R2_A282EntRutEmi = new string[] {""} ;
			P013R2_A284EntTipo = new short[1] ;
			P013R2_A285EntSerie = new string[] {""} ;
			P013R2_A286EntNumero = new int[1] ;
			P013R2_A193RepCodigo = new long[1] ;
			P013R2_n193RepCodigo = new bool[] {false} ;
			P013R2_A1368EntAnlRepCodigo = new long[1] ;
			P013R2_n1368EntAnlRepCodigo = new bool[] {false} ;
			P013R2_A1375EntAcuRepCodigo = new long[1] ;
			P013R2_n1375EntAcuRepCodigo = new bool[] {false} ;
			P013R2_A1369EntAckCFERepCodigo = new long[1] ;
			P013R2_n1369EntAckCFERepCodigo = new bool[] {false} ;
			A282EntRutEmi = "";
			A285EntSerie = "";
			AV25EntRutEmi = "";
			AV18CfeSerie = "";
			AV24ReqArqBase64 = "";
			P013R3_A1887MigDatosMigracion = new short[1] ;
			P013R3_A1879MigSec = new long[1] ;
			P013R3_A1901MigDatUltimoRegEnviado = new string[] {""} ;
			P013R3_n1901MigDatUltimoRegEnviado = new bool[] {false} ;
			A1901MigDatUltimoRegEnviado = "";
			AV10SDTMigracionDatosXMLRecibidos = new SdtSDTMigracionDatosXMLRecibidos(context);
			AV12XMLenvio = "";
			AV22RepArquivo = "";
			AV23RepNomeCompleto = "";
			AV15ErrorDsc = "";
			pr_default = new DataStoreProvider(context, new pmig034__default(),
				new Object[][] {
					new Object[] {
					P013R2_A931EntNSU, P013R2_n931EntNSU, P013R2_A156EmpRuc, P013R2_A282EntRutEmi, P013R2_A284EntTipo, P013R2_A285EntSerie, P013R2_A286EntNumero, P013R2_A193RepCodigo, P013R2_n193RepCodigo, P013R2_A1368EntAnlRepCodigo,
					P013R2_n1368EntAnlRepCodigo, P013R2_A1375EntAcuRepCodigo, P013R2_n1375EntAcuRepCodigo, P013R2_A1369EntAckCFERepCodigo, P013R2_n1369EntAckCFERepCodigo
					}
					, new Object[] {
					P013R3_A1887MigDatosMigracion, P013R3_A1879MigSec, P013R3_A1901MigDatUltimoRegEnviado, P013R3_n1901MigDatUltimoRegEnviado
					}
					, new Object[] {
					}
				}
			);
			context.Gx_err = 0;
		}

		/// <summary>
		/// A-prefixed fields hold the current cursor row's columns, n-prefixed fields hold their
		/// null flags, and AV-prefixed fields hold the procedure's working values.
		/// </summary>
		private short A284EntTipo ;
		private short AV19CFeTipo ;
		private short AV26TipoRepositorio ;
		private short GXT13R3 ;
		private short A1887MigDatosMigracion ;
		private short AV14ErrorCode ;
		private int A286EntNumero ;
		private int AV20CFENumero ;
		private long AV8MigSec ;
		private long AV16EntNSU ;
		private long A931EntNSU ;
		private long A193RepCodigo ;
		private long A1368EntAnlRepCodigo ;
		private long A1375EntAcuRepCodigo ;
		private long A1369EntAckCFERepCodigo ;
		private long AV28RepCodigo ;
		private long A1879MigSec ;
		private string AV9MigRuc ;
		private string scmdbuf ;
		private string A156EmpRuc ;
		private string A282EntRutEmi ;
		private string AV25EntRutEmi ;
		private bool AV30isNotEmpty ;
		private bool AV31isTemRegistro ;
		private bool n931EntNSU ;
		private bool n193RepCodigo ;
		private bool n1368EntAnlRepCodigo ;
		private bool n1375EntAcuRepCodigo ;
		private bool n1369EntAckCFERepCodigo ;
		private bool returnInSub ;
		private bool AV21isExisteArquivo ;
		private bool n1901MigDatUltimoRegEnviado ;
		private bool AV13isSucesso ;
		private string AV24ReqArqBase64 ;
		private string AV12XMLenvio ;
		private string AV29MigDatUltimoRegEnviado ;
		private string A285EntSerie ;
		private string AV18CfeSerie ;
		private string A1901MigDatUltimoRegEnviado ;
		private string AV23RepNomeCompleto ;
		private string AV15ErrorDsc ;
		private string AV22RepArquivo ;
		private IGxDataStore dsDefault ;
		private IDataStoreProvider pr_default ;
		private long[] P013R2_A931EntNSU ;
		private bool[] P013R2_n931EntNSU ;
		private string[] P013R2_A156EmpRuc ;
		private string[] P013R2_A282EntRutEmi ;
		private short[] P013R2_A284EntTipo ;
		private string[] P013R2_A285EntSerie ;
		private int[] P013R2_A286EntNumero ;
		private long[] P013R2_A193RepCodigo ;
		private bool[] P013R2_n193RepCodigo ;
		private long[] P013R2_A1368EntAnlRepCodigo ;
		private bool[] P013R2_n1368EntAnlRepCodigo ;
		private long[] P013R2_A1375EntAcuRepCodigo ;
		private bool[] P013R2_n1375EntAcuRepCodigo ;
		private long[] P013R2_A1369EntAckCFERepCodigo ;
		private bool[] P013R2_n1369EntAckCFERepCodigo ;
		private short[] P013R3_A1887MigDatosMigracion ;
		private long[] P013R3_A1879MigSec ;
		private string[] P013R3_A1901MigDatUltimoRegEnviado ;
		private bool[] P013R3_n1901MigDatUltimoRegEnviado ;
		private bool aP3_isSucesso ;
		private bool aP4_isNotEmpty ;
		private SdtSDTMigracionDatosXMLRecibidos AV10SDTMigracionDatosXMLRecibidos ;
	}

	/// <summary>
	/// Describes the three cursors in the order used by pr_default: 0 reads entries, 1 reads the
	/// progress row, and 2 updates it.
	/// </summary>
	public class pmig034__default : DataStoreHelperBase, IDataStoreHelper
	{
		protected Object[] conditional_P013R2( IGxContext context ,
											   long AV16EntNSU ,
											   long A931EntNSU ,
											   string AV9MigRuc ,
											   string A156EmpRuc )
		{
			string scmdbuf;
			short[] GXv_int1;
			string sWhereString;
			scmdbuf = "";
			sWhereString = "";
			GXv_int1 = new short [2] ;
			Object[] GXv_Object3 ;
			scmdbuf = "SELECT [EntNSU], [EmpRuc], [EntRutEmi], [EntTipo], [EntSerie], [EntNumero], [RepCodigo], [EntAnlRepCodigo], [EntAcuRepCodigo], [EntAckCFERepCodigo] FROM [TENT001] WITH (NOLOCK)";
			scmdbuf = scmdbuf + " WHERE ([EmpRuc] = @AV9MigRuc)";
			if ( ! (0==AV16EntNSU) )
			{
				sWhereString = sWhereString + " and ([EntNSU] < @AV16EntNSU)";
			}
			else
			{
				// A flag of 1 at index 1 makes setParameters skip binding the NSU value, which
				// matches its absence from the SQL text.
				GXv_int1[1] = 1;
			}
			scmdbuf = scmdbuf + sWhereString;
			scmdbuf = scmdbuf + " ORDER BY [EmpRuc] DESC, [EntNSU] DESC";
			GXv_Object3 = new Object[2] ;
			GXv_Object3[0] = scmdbuf ;
			GXv_Object3[1] = GXv_int1 ;
			return GXv_Object3 ;
		}

		public override Object [] getDynamicStatement( int cursor ,
													   IGxContext context ,
													   Object [] dynConstraints )
		{
			// Only cursor 0 has run-time SQL; the other cursors use the fixed text in def.
			switch ( cursor )
			{
				case 0 :
					return conditional_P013R2(context, (long)dynConstraints[0] , (long)dynConstraints[1] , (string)dynConstraints[2] , (string)dynConstraints[3] );
			}
			return base.getDynamicStatement(cursor, context, dynConstraints);
		}

		public ICursor[] getCursors( )
		{
			cursorDefinitions();
			return new Cursor[] {
			 new ForEachCursor(def[0])
			,new ForEachCursor(def[1])
			,new UpdateCursor(def[2])
			};
		}

		/// <summary>
		/// Built once on first use and then shared by every instance, because the field is static.
		/// </summary>
		private static CursorDef[] def;
		private void cursorDefinitions( )
		{
			if ( def == null )
			{
				Object[] prmP013R2;
				prmP013R2 = new Object[] {
				new Object[] {"@AV9MigRuc",SqlDbType.Char,12,0} ,
				new Object[] {"@AV16EntNSU",SqlDbType.Decimal,10,0}
				} ;
				Object[] prmP013R3;
				prmP013R3 = new Object[] {
				new Object[] {"@AV8MigSec",SqlDbType.Decimal,10,0}
				} ;
				Object[] prmP013R4;
				prmP013R4 = new Object[] {
				new Object[] {"@MigDatUltimoRegEnviado",SqlDbType.VarChar,40,0} ,
				new Object[] {"@MigSec",SqlDbType.Decimal,10,0} ,
				new Object[] {"@MigDatosMigracion",SqlDbType.SmallInt,4,0}
				} ;
				// P013R2 carries the placeholder text "scmdbuf" because its statement is produced
				// by getDynamicStatement; P013R3 and P013R4 use fixed SQL.
				def = new CursorDef[] {
					new CursorDef("P013R2", "scmdbuf", false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP013R2, 100,GxCacheFrequency.OFF ,true,false )
					,new CursorDef("P013R3", "SELECT [MigDatosMigracion], [MigSec], [MigDatUltimoRegEnviado] FROM [TMIG001Datos] WITH (UPDLOCK) WHERE [MigSec] = @AV8MigSec and [MigDatosMigracion] = 11 ORDER BY [MigSec], [MigDatosMigracion] ",true, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP013R3, 1,GxCacheFrequency.OFF ,true,true )
					,new CursorDef("P013R4", "UPDATE [TMIG001Datos] SET [MigDatUltimoRegEnviado]=@MigDatUltimoRegEnviado  WHERE [MigSec] = @MigSec AND [MigDatosMigracion] = @MigDatosMigracion", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,prmP013R4)
				};
			}
		}

		/// <summary>
		/// Copies one fetched row into the buffers using 1-based column positions. Each nullable
		/// column's value is followed by its wasNull flag, which feeds the matching n-prefixed
		/// field.
		/// </summary>
		public void getResults( int cursor ,
								IFieldGetter rslt ,
								Object[] buf )
		{
			switch ( cursor )
			{
				case 0 :
					((long[]) buf[0])[0] = rslt.getLong(1);
					((bool[]) buf[1])[0] = rslt.wasNull(1);
					((string[]) buf[2])[0] = rslt.getString(2, 12);
					((string[]) buf[3])[0] = rslt.getString(3, 12);
					((short[]) buf[4])[0] = rslt.getShort(4);
					((string[]) buf[5])[0] = rslt.getVarchar(5);
					((int[]) buf[6])[0] = rslt.getInt(6);
					((long[]) buf[7])[0] = rslt.getLong(7);
					((bool[]) buf[8])[0] = rslt.wasNull(7);
					((long[]) buf[9])[0] = rslt.getLong(8);
					((bool[]) buf[10])[0] = rslt.wasNull(8);
					((long[]) buf[11])[0] = rslt.getLong(9);
					((bool[]) buf[12])[0] = rslt.wasNull(9);
					((long[]) buf[13])[0] = rslt.getLong(10);
					((bool[]) buf[14])[0] = rslt.wasNull(10);
					return;
				case 1 :
					((short[]) buf[0])[0] = rslt.getShort(1);
					((long[]) buf[1])[0] = rslt.getLong(2);
					((string[]) buf[2])[0] = rslt.getVarchar(3);
					((bool[]) buf[3])[0] = rslt.wasNull(3);
					return;
			}
		}

		public void setParameters( int cursor ,
								   IFieldSetter stmt ,
								   Object[] parms )
		{
			switch ( cursor )
			{
				// Here parms starts with the two flags from conditional_P013R2, followed by the
				// RUC and NSU values. Parameter numbers count only the included values, so with
				// NSU 0 the RUC is bound alone as parameter 1.
				case 0 :
					short GXv_int4 ;
					GXv_int4 = 0;
					if ( ((short)parms[0]) == 0 )
					{
						GXv_int4 = (short)(GXv_int4+1);
						stmt.SetParameter((int)(GXv_int4), (string)parms[2]);
					}
					if ( ((short)parms[1]) == 0 )
					{
						GXv_int4 = (short)(GXv_int4+1);
						stmt.SetParameter((int)(GXv_int4), (long)parms[3]);
					}
					return;
				case 1 :
					stmt.SetParameter(1, (long)parms[0]);
					return;
				case 2 :
					// n1901MigDatUltimoRegEnviado is set false before this update runs, so
					// executePrivate always binds the string here.
					if ( (bool)parms[0] )
					{
						stmt.setNull( 1 , SqlDbType.VarChar );
					}
					else
					{
						stmt.SetParameter(1, (string)parms[1]);
					}
					stmt.SetParameter(2, (long)parms[2]);
					stmt.SetParameter(3, (short)parms[3]);
					return;
			}
		}

	}

}
