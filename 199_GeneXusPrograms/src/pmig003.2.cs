/*
 * Reads a migration wizard structure, writes one record count into every data-migration item of
 * every company, then passes the updated structure to pmig004 and returns that procedure's error
 * code and description. executePrivate walks the companies and their items and, by each item's
 * Datosmigracion code, calls one counting subroutine. Each subroutine reads the current company
 * and item from the fields AV10SDTWizardMigracion_Empresa and
 * AV11SDTWizardMigracion_Empresa_DatosMigracion and writes its result into the item's
 * Cantidadregistros. Counts come from the numbered cursors of pr_default, from the company's
 * branches, or from pnuc327. S121 and S191 also leave a second total in a field, which codes 11
 * and 10 report.
 */
using GeneXus.Application;
using GeneXus.Cryptography;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Xml;
using GeneXus.Mail;
using GeneXus.Procedure;
using GeneXus.Metadata;
using GeneXus.Utils;
using System;
using System.Threading;
using System.Net.Mail;
using System.Net.Mime;
using System.Web;
namespace GeneXus.Programs
{
	public class pmig003 : GXProcedure
	{
		private short AV40ErrorCode ;
		private short A284EntTipo ;
		private short A393RptStatus ;
		private short A194RepTipo ;
		private short AV36AuxRepTipo ;
		private short AV54countUser ;
		/// <summary>
		/// Holds the one-row result of cursor 14 for a single branch. S231 adds it into the short
		/// total AV54countUser.
		/// </summary>
		private short cV54countUser ;
		/// <summary>
		/// AV57GXV1 to AV77GXV7 are 1-based loop positions into the wizard collections and
		/// AV35RepTipoCollection. Each loop runs while its position is at most the collection's
		/// Count.
		/// </summary>
		private int AV57GXV1 ;
		private int AV58GXV2 ;
		private int AV59GXV3 ;
		private int A286EntNumero ;
		private int A390RptSeq ;
		private int AV72GXV4 ;
		private int AV73GXV5 ;
		private int AV75GXV6 ;
		private int AV77GXV7 ;
		/// <summary>
		/// Secondary total from S191: the number of report rows for which cursor 10 returned a row.
		/// Item code 10 reports this value instead of S191's row count.
		/// </summary>
		private long AV33countXMLRepDir ;
		/// <summary>
		/// Secondary total from S121: the sum of the four per-row counts from cursors 1 to 4. Item
		/// code 11 reports this value.
		/// </summary>
		private long AV34countXMLRecibidos ;
		private long AV20qtdCFEs ;
		private long AV21qtdCFE ;
		private long AV47countRecibidos ;
		private long A193RepCodigo ;
		private long A1368EntAnlRepCodigo ;
		private long A1375EntAcuRepCodigo ;
		private long A1369EntAckCFERepCodigo ;
		private long AV43AuxRepCodigo ;
		private long AV44AuxEntAnlRepCodigo ;
		private long AV45AuxEntAcuRepCodigo ;
		private long AV46AuxEntAckCFERepCodigo ;
		private long cV34countXMLRecibidos ;
		private long AV27countIteDigitacao ;
		private long cV27countIteDigitacao ;
		private long AV28countMndDigitacao ;
		private long cV28countMndDigitacao ;
		private long AV29countProDigitacao ;
		private long cV29countProDigitacao ;
		private long AV30countRecDigitacao ;
		private long cV30countRecDigitacao ;
		private long AV31countRepDiario ;
		private long A439RptRepCodigo ;
		private long AV42AuxRptRepCodigo ;
		private long AV32countCAE ;
		private long cV32countCAE ;
		private long AV39countXMLEmitidos ;
		private long cV39countXMLEmitidos ;
		private long AV38countPDFSocio ;
		private long cV38countPDFSocio ;
		private string scmdbuf ;
		private string A156EmpRuc ;
		private string A282EntRutEmi ;
		private string AV10SDTWizardMigracion_Empresa_gxTpr_Ruc ;
		private string A388RptRucEmi ;
		/// <summary>
		/// Receives the value that pnuc140 returns through its out parameter, before it is copied
		/// into the header.
		/// </summary>
		private DateTime GXt_dtime1 ;
		private DateTime AV16EmpyDateTime ;
		private DateTime AV52EmptyDateTime ;
		private DateTime A389RptDtaAssinatura ;
		/// <summary>
		/// Set by S121 and S191 when they run. Both flags are cleared at the start of every
		/// data-migration item.
		/// </summary>
		private bool AV48isJaContouRecibidos ;
		private bool AV49isJaContouRepDiario ;
		/// <summary>
		/// Checked after every subroutine call. When true, executePrivate runs cleanup and returns,
		/// so pmig004 is not called.
		/// </summary>
		private bool returnInSub ;
		private bool n193RepCodigo ;
		private bool n1368EntAnlRepCodigo ;
		private bool n1375EntAcuRepCodigo ;
		private bool n1369EntAckCFERepCodigo ;
		private bool n439RptRepCodigo ;
		/// <summary>
		/// Shared error description. pnuc327 (in S111), pmig004, and the catch block each overwrite
		/// it. Whichever wrote last is what the caller receives.
		/// </summary>
		private string AV22ErrorDsc ;
		private string AV51Empty_CFERcpIsEmailInvalido ;
		private string AV25SQLFinal ;
		private string AV50Exception ;
		private string A285EntSerie ;
		/// <summary>
		/// Four collections that S111 clears before each use and passes to pnuc327 with no items.
		/// </summary>
		private GxSimpleCollection<short> AV13EmptyColCfeTipo ;
		private GxSimpleCollection<short> AV23collectionCfeStatus ;
		private GxSimpleCollection<short> AV14EmptyColCFEStatusAcuse ;
		private GxSimpleCollection<short> AV15EmptyColCFEOrigem ;
		private GxSimpleCollection<short> AV41AuxRptStatusCollection ;
		private GxSimpleCollection<short> AV35RepTipoCollection ;
		/// <summary>
		/// The "Default" data store, taken from the context in both constructors.
		/// </summary>
		private IGxDataStore dsDefault ;
		private SdtSDTWizardMigracion aP0_SDTWizardMigracion ;
		/// <summary>
		/// Runs the cursors by index (0 to 14) and fills the matching P012I buffer arrays. It is
		/// built in initialize.
		/// </summary>
		private IDataStoreProvider pr_default ;
		/// <summary>
		/// One-element buffers for the current row of cursor 0. The matching P012I2_n arrays carry
		/// the flag read with each value.
		/// </summary>
		private string[] P012I2_A156EmpRuc ;
		private long[] P012I2_A193RepCodigo ;
		private bool[] P012I2_n193RepCodigo ;
		private long[] P012I2_A1368EntAnlRepCodigo ;
		private bool[] P012I2_n1368EntAnlRepCodigo ;
		private long[] P012I2_A1375EntAcuRepCodigo ;
		private bool[] P012I2_n1375EntAcuRepCodigo ;
		private long[] P012I2_A1369EntAckCFERepCodigo ;
		private bool[] P012I2_n1369EntAckCFERepCodigo ;
		private string[] P012I2_A282EntRutEmi ;
		private short[] P012I2_A284EntTipo ;
		private string[] P012I2_A285EntSerie ;
		private int[] P012I2_A286EntNumero ;
		private long[] P012I3_AV34countXMLRecibidos ;
		private long[] P012I4_AV34countXMLRecibidos ;
		private long[] P012I5_AV34countXMLRecibidos ;
		private long[] P012I6_AV34countXMLRecibidos ;
		private long[] P012I7_AV27countIteDigitacao ;
		private long[] P012I8_AV28countMndDigitacao ;
		private long[] P012I9_AV29countProDigitacao ;
		private long[] P012I10_AV30countRecDigitacao ;
		private string[] P012I11_A388RptRucEmi ;
		private short[] P012I11_A393RptStatus ;
		private long[] P012I11_A439RptRepCodigo ;
		private bool[] P012I11_n439RptRepCodigo ;
		private DateTime[] P012I11_A389RptDtaAssinatura ;
		private int[] P012I11_A390RptSeq ;
		private short[] P012I12_A194RepTipo ;
		private long[] P012I12_A193RepCodigo ;
		private bool[] P012I12_n193RepCodigo ;
		private long[] P012I13_AV32countCAE ;
		private long[] P012I14_AV39countXMLEmitidos ;
		private long[] P012I15_AV38countPDFSocio ;
		private short[] P012I16_AV54countUser ;
		private GXBaseCollection<SdtSDT_CFE_EMITIDOS_CFE> AV24SDT_CFE_Emitidos ;
		private SdtSDTWizardMigracion AV9SDTWizardMigracion ;
		private SdtSDTWizardMigracion_EmpresaItem AV10SDTWizardMigracion_Empresa ;
		private SdtSDTWizardMigracion_EmpresaItem_SucursalesItem AV18SDTWizardMigracion_Empresa_Sucursales ;
		private SdtSDTWizardMigracion_EmpresaItem_SucursalesItem AV37AuxSucursal ;
		private SdtSDTWizardMigracion_EmpresaItem_SucursalesItem AV53itemSuc ;
		private SdtSDTWizardMigracion_EmpresaItem_DatosMigracionItem AV11SDTWizardMigracion_Empresa_DatosMigracion ;
		private short aP1_ErrorCode ;
		/// <summary>
		/// Out target that executeUdp passes to execute. The description is returned instead of
		/// being handed back through a parameter.
		/// </summary>
		private string aP2_ErrorDsc ;
		/// <summary>
		/// Standalone entry. It builds its own context, loads the data stores, and sets IsMain, so
		/// cleanup later closes the connections.
		/// </summary>
		public pmig003( )
		{
			context = new GxContext( );
			DataStoreUtil.LoadDataStores( context);
			dsDefault = context.GetDataStore("Default");
			IsMain = true;
			context.SetDefaultTheme("Blank");
		}

		/// <summary>
		/// Nested entry. It reuses the caller's context and leaves IsMain false, so cleanup leaves
		/// the caller's connections open.
		/// </summary>
		public pmig003( IGxContext context )
		{
			this.context = context;
			IsMain = false;
			dsDefault = context.GetDataStore("Default");
		}

		public void release( )
		{
		}

		/// <summary>
		/// Synchronous entry. The structure is passed by ref, so the counts written into its items
		/// are visible to the caller when this returns.
		/// </summary>
		public void execute( ref SdtSDTWizardMigracion aP0_SDTWizardMigracion ,
		                          out short aP1_ErrorCode ,
		                          out string aP2_ErrorDsc )
		{
			this.AV9SDTWizardMigracion = aP0_SDTWizardMigracion;
			this.AV40ErrorCode = 0 ;
			this.AV22ErrorDsc = "" ;
			// initialize must run before executePrivate, because it creates the collections, the
			// buffer arrays and pr_default that the subroutines use.
			initialize();
			executePrivate();
			// Copies back the structure and the error outputs. On success these are whatever
			// pmig004 returned. After an exception they are 1 and the exception text.
			aP0_SDTWizardMigracion=this.AV9SDTWizardMigracion;
			aP1_ErrorCode=this.AV40ErrorCode;
			aP2_ErrorDsc=this.AV22ErrorDsc;
		}

		/// <summary>
		/// Same work as execute. The description is stored in aP2_ErrorDsc and is also the return
		/// value, and the error code comes back through the out parameter.
		/// </summary>
		public string executeUdp( ref SdtSDTWizardMigracion aP0_SDTWizardMigracion ,
		                          out short aP1_ErrorCode )
		{
			execute(ref aP0_SDTWizardMigracion, out aP1_ErrorCode, out aP2_ErrorDsc);
			return AV22ErrorDsc ;
		}

		/// <summary>
		/// Queues the work on a new instance with its own context, configured from this one, and
		/// returns without waiting for it.
		/// </summary>
		public void executeSubmit( ref SdtSDTWizardMigracion aP0_SDTWizardMigracion ,
		                           out short aP1_ErrorCode ,
		                           out string aP2_ErrorDsc )
		{
			pmig003 objpmig003;
			objpmig003 = new pmig003();
			objpmig003.AV9SDTWizardMigracion = aP0_SDTWizardMigracion;
			objpmig003.AV40ErrorCode = 0 ;
			objpmig003.AV22ErrorDsc = "" ;
			objpmig003.context.SetSubmitInitialConfig(context);
			objpmig003.initialize();
			// PropagateCulture wraps the callback so the queued work runs with this thread's
			// culture. The new instance is the state object that executePrivateCatch casts back.
			System.Threading.ThreadPool.QueueUserWorkItem(PropagateCulture( new System.Threading.WaitCallback(executePrivateCatch) ), objpmig003);
			// These out values are read from this instance right away. The queued instance's
			// results are not copied back here.
			aP0_SDTWizardMigracion=this.AV9SDTWizardMigracion;
			aP1_ErrorCode=this.AV40ErrorCode;
			aP2_ErrorDsc=this.AV22ErrorDsc;
		}

		/// <summary>
		/// Thread-pool wrapper. It runs executePrivate on the instance passed as state, logs any
		/// exception to the event log with a fixed label, and rethrows it.
		/// </summary>
		private void executePrivateCatch( Object stateInfo )
		{
			try
			{
				((pmig003)stateInfo).executePrivate();
			}
			catch ( Exception e )
			{
				GXUtil.SaveToEventLog("Upgrades for Versão 1.70.0.0 -",e);
				throw e;
			}
		}

		void executePrivate( )
		{
			try
			{
				// The date is reset first, so the header gets only what pnuc140 writes through its
				// out parameter.
				GXt_dtime1 = (DateTime)(DateTime.MinValue) ;
				new pnuc140(context ).execute( out  GXt_dtime1) ;
				// The header's Fechaprogramada is set once per run, before any counting.
				AV9SDTWizardMigracion.gxTpr_Encabezado.gxTpr_Fechaprogramada = GXt_dtime1 ;
				AV57GXV1 = 1 ;
				// Outer loop over companies, then an inner loop over each company's data-migration
				// items. Both use 1-based Item positions.
				while ( AV57GXV1 <= AV9SDTWizardMigracion.gxTpr_Empresa.Count )
				{
					AV10SDTWizardMigracion_Empresa = (SdtSDTWizardMigracion_EmpresaItem)AV9SDTWizardMigracion.gxTpr_Empresa.Item(AV57GXV1);
					AV58GXV2 = 1 ;
					while ( AV58GXV2 <= AV10SDTWizardMigracion_Empresa.gxTpr_Datosmigracion.Count )
					{
						AV11SDTWizardMigracion_Empresa_DatosMigracion = (SdtSDTWizardMigracion_EmpresaItem_DatosMigracionItem)AV10SDTWizardMigracion_Empresa.gxTpr_Datosmigracion.Item(AV58GXV2);
						// Both flags are cleared per item, so each item starts with neither
						// secondary total marked as counted.
						AV48isJaContouRecibidos = false ;
						AV49isJaContouRepDiario = false ;
						// Dispatch on the item's Datosmigracion code. Codes 1 to 6, 10 to 12, 20
						// and 30 to 34 each have a branch. Any other code leaves Cantidadregistros
						// as it was.
						if ( AV11SDTWizardMigracion_Empresa_DatosMigracion.gxTpr_Datosmigracion == 1 )
						{
							/* Execute user subroutine: 'TRATARSISDATOS' */
							S131 ();
							// Every branch checks returnInSub the same way. A set flag stops the
							// loops at once, and pmig004 is skipped.
							if (returnInSub)
							{
								cleanup();
								return;
							}
						}
						else if ( AV11SDTWizardMigracion_Empresa_DatosMigracion.gxTpr_Datosmigracion == 2 )
						{
							/* Execute user subroutine: 'TRATARSICANTIDADREGISTROS' */
							S141 ();
							if (returnInSub)
							{
								cleanup();
								return;
							}
						}
						else if ( AV11SDTWizardMigracion_Empresa_DatosMigracion.gxTpr_Datosmigracion == 3 )
						{
							/* Execute user subroutine: 'TRATARSYSPENDIENTESAUDITORIA' */
							S201 ();
							if (returnInSub)
							{
								cleanup();
								return;
							}
						}
						else if ( AV11SDTWizardMigracion_Empresa_DatosMigracion.gxTpr_Datosmigracion == 4 )
						{
							/* Execute user subroutine: 'TRATARREPODIARIO' */
							S191 ();
							if (returnInSub)
							{
								cleanup();
								return;
							}
						}
						else if ( AV11SDTWizardMigracion_Empresa_DatosMigracion.gxTpr_Datosmigracion == 5 )
						{
							/* Execute user subroutine: 'TRATARRECEPCIONACUSERECIBOS' */
							S121 ();
							if (returnInSub)
							{
								cleanup();
								return;
							}
						}
						else if ( AV11SDTWizardMigracion_Empresa_DatosMigracion.gxTpr_Datosmigracion == 6 )
						{
							/* Execute user subroutine: 'TRATARSYSENTRADASCFE' */
							S111 ();
							if (returnInSub)
							{
								cleanup();
								return;
							}
						}
						else if ( AV11SDTWizardMigracion_Empresa_DatosMigracion.gxTpr_Datosmigracion == 30 )
						{
							S151 ();
							if (returnInSub)
							{
								cleanup();
								return;
							}
						}
						else if ( AV11SDTWizardMigracion_Empresa_DatosMigracion.gxTpr_Datosmigracion == 31 )
						{
							S181 ();
							if (returnInSub)
							{
								cleanup();
								return;
							}
						}
						else if ( AV11SDTWizardMigracion_Empresa_DatosMigracion.gxTpr_Datosmigracion == 32 )
						{
							S161 ();
							if (returnInSub)
							{
								cleanup();
								return;
							}
						}
						else if ( AV11SDTWizardMigracion_Empresa_DatosMigracion.gxTpr_Datosmigracion == 33 )
						{
							S171 ();
							if (returnInSub)
							{
								cleanup();
								return;
							}
						}
						else if ( AV11SDTWizardMigracion_Empresa_DatosMigracion.gxTpr_Datosmigracion == 10 )
						{
							// Code 10 runs S191 when the flag is clear. S191 writes its row count
							// into this item, and the line below then overwrites it with
							// AV33countXMLRepDir.
							if ( ! AV49isJaContouRepDiario )
							{
								/* Execute user subroutine: 'TRATARREPODIARIO' */
								S191 ();
								if (returnInSub)
								{
									cleanup();
									return;
								}
							}
							AV11SDTWizardMigracion_Empresa_DatosMigracion.gxTpr_Cantidadregistros = AV33countXMLRepDir ;
						}
						else if ( AV11SDTWizardMigracion_Empresa_DatosMigracion.gxTpr_Datosmigracion == 11 )
						{
							// Code 11 mirrors code 10. S121 writes its row count, which is then
							// replaced by AV34countXMLRecibidos, the sum of the four per-row
							// counts.
							if ( ! AV48isJaContouRecibidos )
							{
								/* Execute user subroutine: 'TRATARRECEPCIONACUSERECIBOS' */
								S121 ();
								if (returnInSub)
								{
									cleanup();
									return;
								}
							}
							AV11SDTWizardMigracion_Empresa_DatosMigracion.gxTpr_Cantidadregistros = AV34countXMLRecibidos ;
						}
						else if ( AV11SDTWizardMigracion_Empresa_DatosMigracion.gxTpr_Datosmigracion == 12 )
						{
							/* Execute user subroutine: 'TRATARSINDACATOXML' */
							S211 ();
							if (returnInSub)
							{
								cleanup();
								return;
							}
						}
						else if ( AV11SDTWizardMigracion_Empresa_DatosMigracion.gxTpr_Datosmigracion == 20 )
						{
							/* Execute user subroutine: 'TRATARSINDACATOPDF' */
							S221 ();
							if (returnInSub)
							{
								cleanup();
								return;
							}
						}
						else if ( AV11SDTWizardMigracion_Empresa_DatosMigracion.gxTpr_Datosmigracion == 34 )
						{
							/* Execute user subroutine: 'TOTALUSERXEMPRESA' */
							S231 ();
							if (returnInSub)
							{
								cleanup();
								return;
							}
						}
						AV58GXV2 = (int)(AV58GXV2+1) ;
					}
					AV57GXV1 = (int)(AV57GXV1+1) ;
				}
				// Runs only after every item has been counted. Its out parameters overwrite
				// AV40ErrorCode and AV22ErrorDsc, including any description pnuc327 left.
				new pmig004(context ).execute( ref  AV9SDTWizardMigracion, out  AV40ErrorCode, out  AV22ErrorDsc) ;
			}
			catch ( Exception e )
			{
				// Any exception, whether from counting or from pmig004, sets the error code to 1
				// and turns the exception into its full text in the description.
				AV40ErrorCode = 1 ;
				AV22ErrorDsc = e.ToString() ;
			}
			// cleanup runs here on both the normal and the exception path. The early-return paths
			// above call it themselves.
			cleanup();
		}

		/// <summary>
		/// Sums pnuc327's first out count over all branches of the company. Each call passes the
		/// branch's Empcodigo together with empty collections, empty strings, zeros and minimum
		/// dates. For example, counts of 120 and 35 from two branches give Cantidadregistros = 155.
		/// </summary>
		protected void S111( )
		{
			/* 'TRATARSYSENTRADASCFE' Routine */
			AV13EmptyColCfeTipo.Clear();
			AV23collectionCfeStatus.Clear();
			AV14EmptyColCFEStatusAcuse.Clear();
			AV15EmptyColCFEOrigem.Clear();
			AV16EmpyDateTime = ((DateTime)(DateTime.MinValue)) ;
			AV20qtdCFEs = 0 ;
			AV51Empty_CFERcpIsEmailInvalido = "" ;
			AV52EmptyDateTime = ((DateTime)(DateTime.MinValue)) ;
			AV59GXV3 = 1 ;
			while ( AV59GXV3 <= AV10SDTWizardMigracion_Empresa.gxTpr_Sucursales.Count )
			{
				AV18SDTWizardMigracion_Empresa_Sucursales = (SdtSDTWizardMigracion_EmpresaItem_SucursalesItem)AV10SDTWizardMigracion_Empresa.gxTpr_Sucursales.Item(AV59GXV3);
				// The call also overwrites AV22ErrorDsc, AV25SQLFinal, AV24SDT_CFE_Emitidos and
				// AV50Exception. Only AV21qtdCFE is used afterwards.
				new pnuc327(context ).execute(  AV18SDTWizardMigracion_Empresa_Sucursales.gxTpr_Empcodigo,  "",  AV13EmptyColCfeTipo,  "",  0,  0,  0,  DateTimeUtil.ResetTime( AV16EmpyDateTime) ,  DateTimeUtil.ResetTime( AV16EmpyDateTime) ,  DateTimeUtil.ResetTime( AV16EmpyDateTime) ,  DateTimeUtil.ResetTime( AV16EmpyDateTime) ,  AV52EmptyDateTime,  AV52EmptyDateTime,  AV23collectionCfeStatus,  "",  "",  AV51Empty_CFERcpIsEmailInvalido,  AV14EmptyColCFEStatusAcuse,  AV15EmptyColCFEOrigem,  false,  "",  0m,  0m,  0,  0,  0,  0,  true,  false,  false,  false, out  AV21qtdCFE, out  AV25SQLFinal, out  AV24SDT_CFE_Emitidos, out  AV22ErrorDsc, out  AV50Exception) ;
				AV20qtdCFEs = (long)(AV20qtdCFEs+AV21qtdCFE) ;
				AV59GXV3 = (int)(AV59GXV3+1) ;
			}
			AV11SDTWizardMigracion_Empresa_DatosMigracion.gxTpr_Cantidadregistros = AV20qtdCFEs ;
		}

		/// <summary>
		/// Counts the rows of cursor 0 for the company's Ruc. For each row it also sums four
		/// single-value counts from cursors 1 to 4, each keyed by one of the row's repository codes
		/// plus EmpRuc. Example: three rows whose four counts are 1,0,1,0 give Cantidadregistros =
		/// 3 and AV34countXMLRecibidos = 6.
		/// </summary>
		protected void S121( )
		{
			/* 'TRATARRECEPCIONACUSERECIBOS' Routine */
			AV48isJaContouRecibidos = true ;
			AV47countRecibidos = 0 ;
			AV34countXMLRecibidos = 0 ;
			/* Using cursor P012I2 */
			pr_default.execute(0, new Object[] {AV10SDTWizardMigracion_Empresa.gxTpr_Ruc});
			// Reads rows until the status of cursor 0 becomes 101. Each pass copies the current
			// buffer values into the A fields, and readNext at the end of the pass moves to the
			// next row.
			while ( (pr_default.getStatus(0) != 101) )
			{
				A156EmpRuc = P012I2_A156EmpRuc[0] ;
				A193RepCodigo = P012I2_A193RepCodigo[0] ;
				n193RepCodigo = P012I2_n193RepCodigo[0] ;
				A1368EntAnlRepCodigo = P012I2_A1368EntAnlRepCodigo[0] ;
				n1368EntAnlRepCodigo = P012I2_n1368EntAnlRepCodigo[0] ;
				A1375EntAcuRepCodigo = P012I2_A1375EntAcuRepCodigo[0] ;
				n1375EntAcuRepCodigo = P012I2_n1375EntAcuRepCodigo[0] ;
				A1369EntAckCFERepCodigo = P012I2_A1369EntAckCFERepCodigo[0] ;
				n1369EntAckCFERepCodigo = P012I2_n1369EntAckCFERepCodigo[0] ;
				A282EntRutEmi = P012I2_A282EntRutEmi[0] ;
				A284EntTipo = P012I2_A284EntTipo[0] ;
				A285EntSerie = P012I2_A285EntSerie[0] ;
				A286EntNumero = P012I2_A286EntNumero[0] ;
				AV47countRecibidos = AV47countRecibidos + 1 ;
				// The repository codes are copied into the AuxRep fields, which are then passed as
				// parameters to the inner cursors.
				AV43AuxRepCodigo = A193RepCodigo ;
				AV44AuxEntAnlRepCodigo = A1368EntAnlRepCodigo ;
				AV45AuxEntAcuRepCodigo = A1375EntAcuRepCodigo ;
				AV46AuxEntAckCFERepCodigo = A1369EntAckCFERepCodigo ;
				/* Using cursor P012I3 */
				pr_default.execute(1, new Object[] {AV43AuxRepCodigo, A156EmpRuc});
				// Each inner cursor is executed, its single value read from buffer index 0, and
				// closed before the next one, so the same total field can take each value in turn.
				cV34countXMLRecibidos = P012I3_AV34countXMLRecibidos[0] ;
				pr_default.close(1);
				AV34countXMLRecibidos = (long)(AV34countXMLRecibidos+cV34countXMLRecibidos) ;
				/* Using cursor P012I4 */
				pr_default.execute(2, new Object[] {AV44AuxEntAnlRepCodigo, A156EmpRuc});
				cV34countXMLRecibidos = P012I4_AV34countXMLRecibidos[0] ;
				pr_default.close(2);
				AV34countXMLRecibidos = (long)(AV34countXMLRecibidos+cV34countXMLRecibidos) ;
				/* Using cursor P012I5 */
				pr_default.execute(3, new Object[] {AV45AuxEntAcuRepCodigo, A156EmpRuc});
				cV34countXMLRecibidos = P012I5_AV34countXMLRecibidos[0] ;
				pr_default.close(3);
				AV34countXMLRecibidos = (long)(AV34countXMLRecibidos+cV34countXMLRecibidos) ;
				/* Using cursor P012I6 */
				pr_default.execute(4, new Object[] {AV46AuxEntAckCFERepCodigo, A156EmpRuc});
				cV34countXMLRecibidos = P012I6_AV34countXMLRecibidos[0] ;
				pr_default.close(4);
				AV34countXMLRecibidos = (long)(AV34countXMLRecibidos+cV34countXMLRecibidos) ;
				pr_default.readNext(0);
			}
			// Cursor 0 is closed only after the loop. The inner cursors 1 to 4 were closed inside
			// each pass.
			pr_default.close(0);
			AV11SDTWizardMigracion_Empresa_DatosMigracion.gxTpr_Cantidadregistros = AV47countRecibidos ;
		}

		/// <summary>
		/// Needs no query: the item is always given a count of 1.
		/// </summary>
		protected void S131( )
		{
			/* 'TRATARSISDATOS' Routine */
			AV11SDTWizardMigracion_Empresa_DatosMigracion.gxTpr_Cantidadregistros = 1 ;
		}

		/// <summary>
		/// Uses the number of branches listed for the company in the wizard structure. No query is
		/// run.
		/// </summary>
		protected void S141( )
		{
			/* 'TRATARSICANTIDADREGISTROS' Routine */
			AV11SDTWizardMigracion_Empresa_DatosMigracion.gxTpr_Cantidadregistros = AV10SDTWizardMigracion_Empresa.gxTpr_Sucursales.Count ;
		}

		/// <summary>
		/// Single count from cursor 5 for the company's Ruc. Because the total starts at 0, the
		/// item gets exactly the cursor's value. S161, S171, S181 and S201 follow the same pattern
		/// with cursors 6, 7, 8 and 11.
		/// </summary>
		protected void S151( )
		{
			AV27countIteDigitacao = 0 ;
			/* Using cursor P012I7 */
			pr_default.execute(5, new Object[] {AV10SDTWizardMigracion_Empresa.gxTpr_Ruc});
			cV27countIteDigitacao = P012I7_AV27countIteDigitacao[0] ;
			pr_default.close(5);
			AV27countIteDigitacao = (long)(AV27countIteDigitacao+cV27countIteDigitacao) ;
			AV11SDTWizardMigracion_Empresa_DatosMigracion.gxTpr_Cantidadregistros = AV27countIteDigitacao ;
		}

		protected void S161( )
		{
			AV28countMndDigitacao = 0 ;
			/* Using cursor P012I8 */
			pr_default.execute(6, new Object[] {AV10SDTWizardMigracion_Empresa.gxTpr_Ruc});
			cV28countMndDigitacao = P012I8_AV28countMndDigitacao[0] ;
			pr_default.close(6);
			AV28countMndDigitacao = (long)(AV28countMndDigitacao+cV28countMndDigitacao) ;
			AV11SDTWizardMigracion_Empresa_DatosMigracion.gxTpr_Cantidadregistros = AV28countMndDigitacao ;
		}

		protected void S171( )
		{
			AV29countProDigitacao = 0 ;
			/* Using cursor P012I9 */
			pr_default.execute(7, new Object[] {AV10SDTWizardMigracion_Empresa.gxTpr_Ruc});
			cV29countProDigitacao = P012I9_AV29countProDigitacao[0] ;
			pr_default.close(7);
			AV29countProDigitacao = (long)(AV29countProDigitacao+cV29countProDigitacao) ;
			AV11SDTWizardMigracion_Empresa_DatosMigracion.gxTpr_Cantidadregistros = AV29countProDigitacao ;
		}

		protected void S181( )
		{
			AV30countRecDigitacao = 0 ;
			/* Using cursor P012I10 */
			pr_default.execute(8, new Object[] {AV10SDTWizardMigracion_Empresa.gxTpr_Ruc});
			cV30countRecDigitacao = P012I10_AV30countRecDigitacao[0] ;
			pr_default.close(8);
			AV30countRecDigitacao = (long)(AV30countRecDigitacao+cV30countRecDigitacao) ;
			AV11SDTWizardMigracion_Empresa_DatosMigracion.gxTpr_Cantidadregistros = AV30countRecDigitacao ;
		}

		/// <summary>
		/// Counts report rows from cursor 9 for the company's Ruc and, for each row, checks cursor
		/// 10 by the row's RptRepCodigo. Example: four rows, three of which have a matching
		/// cursor-10 row, give Cantidadregistros = 4 and AV33countXMLRepDir = 3.
		/// </summary>
		protected void S191( )
		{
			/* 'TRATARREPODIARIO' Routine */
			AV49isJaContouRepDiario = true ;
			// The status collection is rebuilt on each call, so it always holds exactly 7, 2, 6, 5
			// and 4 when it is handed to dynParam.
			AV41AuxRptStatusCollection.Clear();
			AV41AuxRptStatusCollection.Add(7, 0);
			AV41AuxRptStatusCollection.Add(2, 0);
			AV41AuxRptStatusCollection.Add(6, 0);
			AV41AuxRptStatusCollection.Add(5, 0);
			AV41AuxRptStatusCollection.Add(4, 0);
			AV31countRepDiario = 0 ;
			AV33countXMLRepDir = 0 ;
			// Supplies cursor 9's dynamic values before it is executed: the status field, the
			// status collection, the company Ruc and RptRucEmi, with the integer array passed
			// unchanged. dynParam must come before execute(9).
			pr_default.dynParam(9, new Object[]{ new Object[]{
			                                     A393RptStatus ,
			                                     AV41AuxRptStatusCollection ,
			                                     AV10SDTWizardMigracion_Empresa.gxTpr_Ruc ,
			                                     A388RptRucEmi } ,
			                                     new int[]{
			                                     2, 7, 7
			                                     }
			});
			/* Using cursor P012I11 */
			pr_default.execute(9, new Object[] {AV10SDTWizardMigracion_Empresa.gxTpr_Ruc});
			while ( (pr_default.getStatus(9) != 101) )
			{
				A388RptRucEmi = P012I11_A388RptRucEmi[0] ;
				A393RptStatus = P012I11_A393RptStatus[0] ;
				A439RptRepCodigo = P012I11_A439RptRepCodigo[0] ;
				n439RptRepCodigo = P012I11_n439RptRepCodigo[0] ;
				A389RptDtaAssinatura = P012I11_A389RptDtaAssinatura[0] ;
				A390RptSeq = P012I11_A390RptSeq[0] ;
				AV31countRepDiario = (long)(AV31countRepDiario+1) ;
				AV42AuxRptRepCodigo = A439RptRepCodigo ;
				/* Using cursor P012I12 */
				pr_default.execute(10, new Object[] {AV42AuxRptRepCodigo});
				// The break stops after the first row, so each report row adds at most 1 to
				// AV33countXMLRepDir, however many rows cursor 10 returns.
				while ( (pr_default.getStatus(10) != 101) )
				{
					A194RepTipo = P012I12_A194RepTipo[0] ;
					A193RepCodigo = P012I12_A193RepCodigo[0] ;
					n193RepCodigo = P012I12_n193RepCodigo[0] ;
					AV33countXMLRepDir = (long)(AV33countXMLRepDir+1) ;
					break;
				}
				// Cursor 10 is closed before readNext(9), so it can be executed again with the
				// next row's code.
				pr_default.close(10);
				pr_default.readNext(9);
			}
			pr_default.close(9);
			AV11SDTWizardMigracion_Empresa_DatosMigracion.gxTpr_Cantidadregistros = AV31countRepDiario ;
		}

		protected void S201( )
		{
			/* 'TRATARSYSPENDIENTESAUDITORIA' Routine */
			AV32countCAE = 0 ;
			/* Using cursor P012I13 */
			pr_default.execute(11, new Object[] {AV10SDTWizardMigracion_Empresa.gxTpr_Ruc});
			cV32countCAE = P012I13_AV32countCAE[0] ;
			pr_default.close(11);
			AV32countCAE = (long)(AV32countCAE+cV32countCAE) ;
			AV11SDTWizardMigracion_Empresa_DatosMigracion.gxTpr_Cantidadregistros = AV32countCAE ;
		}

		/// <summary>
		/// Sums cursor 12 over every pair of branch and report type. With two branches and the five
		/// types, cursor 12 runs ten times, and the item gets the sum of those ten counts.
		/// </summary>
		protected void S211( )
		{
			/* 'TRATARSINDACATOXML' Routine */
			AV35RepTipoCollection.Clear();
			AV35RepTipoCollection.Add(2, 0);
			AV35RepTipoCollection.Add(4, 0);
			AV35RepTipoCollection.Add(10, 0);
			AV35RepTipoCollection.Add(8, 0);
			AV35RepTipoCollection.Add(9, 0);
			AV39countXMLEmitidos = 0 ;
			AV72GXV4 = 1 ;
			while ( AV72GXV4 <= AV10SDTWizardMigracion_Empresa.gxTpr_Sucursales.Count )
			{
				AV37AuxSucursal = (SdtSDTWizardMigracion_EmpresaItem_SucursalesItem)AV10SDTWizardMigracion_Empresa.gxTpr_Sucursales.Item(AV72GXV4);
				AV73GXV5 = 1 ;
				while ( AV73GXV5 <= AV35RepTipoCollection.Count )
				{
					AV36AuxRepTipo = AV35RepTipoCollection.GetNumeric(AV73GXV5) ;
					/* Using cursor P012I14 */
					pr_default.execute(12, new Object[] {AV37AuxSucursal.gxTpr_Empcodigo, AV36AuxRepTipo});
					cV39countXMLEmitidos = P012I14_AV39countXMLEmitidos[0] ;
					pr_default.close(12);
					AV39countXMLEmitidos = (long)(AV39countXMLEmitidos+cV39countXMLEmitidos) ;
					AV73GXV5 = (int)(AV73GXV5+1) ;
				}
				AV72GXV4 = (int)(AV72GXV4+1) ;
			}
			AV11SDTWizardMigracion_Empresa_DatosMigracion.gxTpr_Cantidadregistros = AV39countXMLEmitidos ;
		}

		/// <summary>
		/// One count from cursor 13 per branch, keyed by the branch's Empcodigo, summed into the
		/// item.
		/// </summary>
		protected void S221( )
		{
			/* 'TRATARSINDACATOPDF' Routine */
			AV38countPDFSocio = 0 ;
			AV75GXV6 = 1 ;
			while ( AV75GXV6 <= AV10SDTWizardMigracion_Empresa.gxTpr_Sucursales.Count )
			{
				AV37AuxSucursal = (SdtSDTWizardMigracion_EmpresaItem_SucursalesItem)AV10SDTWizardMigracion_Empresa.gxTpr_Sucursales.Item(AV75GXV6);
				/* Using cursor P012I15 */
				pr_default.execute(13, new Object[] {AV37AuxSucursal.gxTpr_Empcodigo});
				cV38countPDFSocio = P012I15_AV38countPDFSocio[0] ;
				pr_default.close(13);
				AV38countPDFSocio = (long)(AV38countPDFSocio+cV38countPDFSocio) ;
				AV75GXV6 = (int)(AV75GXV6+1) ;
			}
			AV11SDTWizardMigracion_Empresa_DatosMigracion.gxTpr_Cantidadregistros = AV38countPDFSocio ;
		}

		/// <summary>
		/// Sums cursor 14's count over the company's branches. The running total and each count are
		/// shorts, and the sum is cast back to short, so the total is limited to short's range of
		/// at most 32767.
		/// </summary>
		protected void S231( )
		{
			/* 'TOTALUSERXEMPRESA' Routine */
			AV54countUser = 0 ;
			AV77GXV7 = 1 ;
			while ( AV77GXV7 <= AV10SDTWizardMigracion_Empresa.gxTpr_Sucursales.Count )
			{
				AV53itemSuc = (SdtSDTWizardMigracion_EmpresaItem_SucursalesItem)AV10SDTWizardMigracion_Empresa.gxTpr_Sucursales.Item(AV77GXV7);
				/* Using cursor P012I16 */
				pr_default.execute(14, new Object[] {AV53itemSuc.gxTpr_Empcodigo});
				cV54countUser = P012I16_AV54countUser[0] ;
				pr_default.close(14);
				AV54countUser = (short)(AV54countUser+cV54countUser) ;
				AV77GXV7 = (int)(AV77GXV7+1) ;
			}
			AV11SDTWizardMigracion_Empresa_DatosMigracion.gxTpr_Cantidadregistros = AV54countUser ;
		}

		/// <summary>
		/// Called from every exit path of executePrivate. Connections are closed only when this
		/// instance owns its context (IsMain). exitApplication runs in both cases.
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
		/// Creates every collection, structure and buffer before executePrivate runs, and builds
		/// pr_default last, because it receives the buffer arrays.
		/// </summary>
		public override void initialize( )
		{
			GXt_dtime1 = (DateTime)(DateTime.MinValue) ;
			AV10SDTWizardMigracion_Empresa = new SdtSDTWizardMigracion_EmpresaItem(context);
			AV11SDTWizardMigracion_Empresa_DatosMigracion = new SdtSDTWizardMigracion_EmpresaItem_DatosMigracionItem(context);
			AV13EmptyColCfeTipo = new GxSimpleCollection<short>();
			AV23collectionCfeStatus = new GxSimpleCollection<short>();
			AV14EmptyColCFEStatusAcuse = new GxSimpleCollection<short>();
			AV15EmptyColCFEOrigem = new GxSimpleCollection<short>();
			AV16EmpyDateTime = (DateTime)(DateTime.MinValue) ;
			AV51Empty_CFERcpIsEmailInvalido = "" ;
			AV52EmptyDateTime = (DateTime)(DateTime.MinValue) ;
			AV18SDTWizardMigracion_Empresa_Sucursales = new SdtSDTWizardMigracion_EmpresaItem_SucursalesItem(context);
			AV25SQLFinal = "" ;
			AV24SDT_CFE_Emitidos = new GXBaseCollection<SdtSDT_CFE_EMITIDOS_CFE>( context, "CFE", "");
			AV50Exception = "" ;
			scmdbuf = "" ;
			// Each cursor buffer is a one-element array. pr_default writes the current row into
			// index 0, which the subroutines then read.
			P012I2_A156EmpRuc = new string[] {""} ;
			P012I2_A193RepCodigo = new long[1] ;
			P012I2_n193RepCodigo = new bool[] {false} ;
			P012I2_A1368EntAnlRepCodigo = new long[1] ;
			P012I2_n1368EntAnlRepCodigo = new bool[] {false} ;
			P012I2_A1375EntAcuRepCodigo = new long[1] ;
			P012I2_n1375EntAcuRepCodigo = new bool[] {false} ;
			P012I2_A1369EntAckCFERepCodigo = new long[1] ;
			P012I2_n1369EntAckCFERepCodigo = new bool[] {false} ;
			P012I2_A282EntRutEmi = new string[] {""} ;
			P012I2_A284EntTipo = new short[1] ;
			P012I2_A285EntSerie = new string[] {""} ;
			P012I2_A286EntNumero = new int[1] ;
			A156EmpRuc = "" ;
			A282EntRutEmi = "" ;
			A285EntSerie = "" ;
			P012I3_AV34countXMLRecibidos = new long[1] ;
			P012I4_AV34countXMLRecibidos = new long[1] ;
			P012I5_AV34countXMLRecibidos = new long[1] ;
			P012I6_AV34countXMLRecibidos = new long[1] ;
			P012I7_AV27countIteDigitacao = new long[1] ;
			P012I8_AV28countMndDigitacao = new long[1] ;
			P012I9_AV29countProDigitacao = new long[1] ;
			P012I10_AV30countRecDigitacao = new long[1] ;
			AV41AuxRptStatusCollection = new GxSimpleCollection<short>();
			A388RptRucEmi = "" ;
			P012I11_A388RptRucEmi = new string[] {""} ;
			P012I11_A393RptStatus = new short[1] ;
			P012I11_A439RptRepCodigo = new long[1] ;
			P012I11_n439RptRepCodigo = new bool[] {false} ;
			P012I11_A389RptDtaAssinatura = new DateTime[] {DateTime.MinValue} ;
			P012I11_A390RptSeq = new int[1] ;
			A389RptDtaAssinatura = (DateTime)(DateTime.MinValue) ;
			P012I12_A194RepTipo = new short[1] ;
			P012I12_A193RepCodigo = new long[1] ;
			P012I12_n193RepCodigo = new bool[] {false} ;
			P012I13_AV32countCAE = new long[1] ;
			AV35RepTipoCollection = new GxSimpleCollection<short>();
			AV37AuxSucursal = new SdtSDTWizardMigracion_EmpresaItem_SucursalesItem(context);
			P012I14_AV39countXMLEmitidos = new long[1] ;
			P012I15_AV38countPDFSocio = new long[1] ;
			AV53itemSuc = new SdtSDTWizardMigracion_EmpresaItem_SucursalesItem(context);
			P012I16_AV54countUser = new short[1] ;
			// The outer array's positions must match the cursor indices used in execute and close.
			// Position 0 is P012I2, position 1 is P012I3, and so on up to position 14, P012I16.
			// Reordering the groups would send results into the wrong buffers.
			pr_default = new DataStoreProvider(context, new pmig003__default(),
				new Object[][] {
					new Object[] {
					P012I2_A156EmpRuc, P012I2_A193RepCodigo, P012I2_n193RepCodigo, P012I2_A1368EntAnlRepCodigo, P012I2_n1368EntAnlRepCodigo, P012I2_A1375EntAcuRepCodigo, P012I2_n1375EntAcuRepCodigo, P012I2_A1369EntAckCFERepCodigo, P012I2_n1369EntAckCFERepCodigo, P012I2_A282EntRutEmi,
					P012I2_A284EntTipo, P012I2_A285EntSerie, P012I2_A286EntNumero
					}
					, new Object[] {
					P012I3_AV34countXMLRecibidos
					}
					, new Object[] {
					P012I4_AV34countXMLRecibidos
					}
					, new Object[] {
					P012I5_AV34countXMLRecibidos
					}
					, new Object[] {
					P012I6_AV34countXMLRecibidos
					}
					, new Object[] {
					P012I7_AV27countIteDigitacao
					}
					, new Object[] {
					P012I8_AV28countMndDigitacao
					}
					, new Object[] {
					P012I9_AV29countProDigitacao
					}
					, new Object[] {
					P012I10_AV30countRecDigitacao
					}
					, new Object[] {
					P012I11_A388RptRucEmi, P012I11_A393RptStatus, P012I11_A439RptRepCodigo, P012I11_n439RptRepCodigo, P012I11_A389RptDtaAssinatura, P012I11_A390RptSeq
					}
					, new Object[] {
					P012I12_A194RepTipo, P012I12_A193RepCodigo
					}
					, new Object[] {
					P012I13_AV32countCAE
					}
					, new Object[] {
					P012I14_AV39countXMLEmitidos
					}
					, new Object[] {
					P012I15_AV38countPDFSocio
					}
					, new Object[] {
					P012I16_AV54countUser
					}
				}
			);
			// Clears the context's error value before any cursor runs.
			context.Gx_err = 0;
		}

	}

}
