/*
 * Stores printed representations of electronic fiscal documents that a caller sends in, and
 * reports a result code and text for each one and for the whole request. The caller fills an
 * SdtSDTImpresionDelSocio with a company code and a list of items, each naming a document by type
 * plus serie and number or by reference and carrying Base64 content. executePrivate checks the
 * company via pnuc152, reads a web-type parameter, then for each valid item finds matching rows
 * with a dynamic cursor, hands the content and a generated .pdf name to pcfe002, and writes a sync
 * flag back. Every path ends in cleanup, which commits the data stores.
 */
using System;
using System.Threading;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Http;
using GeneXus.Mail;
using GeneXus.Procedure;
using GeneXus.Utils;

namespace GeneXus.Programs
{
	public class pcfe113 : GXProcedure
	{
		/// <summary>
		/// Standalone entry: builds its own context and data stores, so IsMain is true and cleanup
		/// also closes the connections.
		/// </summary>
		public pcfe113( )
		{
			context = new GxContext();
			DataStoreUtil.LoadDataStores(context);
			dsDefault = context.GetDataStore("Default");
			IsMain = true;
			context.SetDefaultTheme("Blank");
		}

		/// <summary>
		/// Nested entry: shares the caller's context and transaction, so cleanup commits but leaves
		/// the connections open.
		/// </summary>
		public pcfe113( IGxContext context )
		{
			this.context = context;
			IsMain = false;
			dsDefault = context.GetDataStore("Default");
		}

		public void release( )
		{
		}

		public void execute( SdtSDTImpresionDelSocio aP0_SDTImpresionDelSocio ,
							 out SdtSDTImpresionDelSocioRetorno aP1_SDTImpresionDelSocioRetorno )
		{
			this.AV9SDTImpresionDelSocio = aP0_SDTImpresionDelSocio;
			this.AV8SDTImpresionDelSocioRetorno = new SdtSDTImpresionDelSocioRetorno(context) ;
			initialize();
			executePrivate();
			aP1_SDTImpresionDelSocioRetorno=this.AV8SDTImpresionDelSocioRetorno;
		}

		public SdtSDTImpresionDelSocioRetorno executeUdp( SdtSDTImpresionDelSocio aP0_SDTImpresionDelSocio )
		{
			// The out argument goes to the unused aP1 field; the value returned is the same result
			// object that execute filled.
			execute(aP0_SDTImpresionDelSocio, out aP1_SDTImpresionDelSocioRetorno);
			return AV8SDTImpresionDelSocioRetorno ;
		}

		public void executeSubmit( SdtSDTImpresionDelSocio aP0_SDTImpresionDelSocio ,
								   out SdtSDTImpresionDelSocioRetorno aP1_SDTImpresionDelSocioRetorno )
		{
			pcfe113 objpcfe113;
			// A separate instance with its own context carries the background run, so the caller's
			// instance state is not shared with the worker thread.
			objpcfe113 = new pcfe113();
			objpcfe113.AV9SDTImpresionDelSocio = aP0_SDTImpresionDelSocio;
			objpcfe113.AV8SDTImpresionDelSocioRetorno = new SdtSDTImpresionDelSocioRetorno(context) ;
			objpcfe113.context.SetSubmitInitialConfig(context);
			objpcfe113.initialize();
			// Queues the work on the thread pool with the caller's culture and returns at once,
			// without waiting for the database work to finish.
			ThreadPool.QueueUserWorkItem( PropagateCulture(new WaitCallback( executePrivateCatch )),objpcfe113);
			aP1_SDTImpresionDelSocioRetorno=this.AV8SDTImpresionDelSocioRetorno;
		}

		private void executePrivateCatch( object stateInfo )
		{
			try
			{
				((pcfe113)stateInfo).executePrivate();
			}
			catch ( Exception e )
			{
				GXUtil.SaveToEventLog("Upgrades for Versão 1.42.0.0 -", e);
				// The exception is logged and then rethrown, so it is not swallowed on the worker
				// thread.
				throw;
			}
		}

		void executePrivate( )
		{
			AV12EmpCodigo = AV9SDTImpresionDelSocio.gxTpr_Encabezado.gxTpr_Empcodigo;
			AV8SDTImpresionDelSocioRetorno.gxTpr_Encabezado.gxTpr_Empcodigo = AV12EmpCodigo;
			// Passed by ref to pnuc152, which may change it; any nonzero error code it returns
			// ends the run with only the header message set.
			AV28EmptyEmpSucStatus = 0;
			new pnuc152(context ).execute(  AV12EmpCodigo,  ref  AV28EmptyEmpSucStatus,  4, out  AV14ErrorCode, out  AV15ErrorDsc) ;
			if ( AV14ErrorCode != 0 )
			{
				AV8SDTImpresionDelSocioRetorno.gxTpr_Encabezado.gxTpr_Msgcod = AV14ErrorCode;
				AV8SDTImpresionDelSocioRetorno.gxTpr_Encabezado.gxTpr_Msgdsc = AV15ErrorDsc;
				cleanup();
				return  ;
			}
			// An empty item list gets code 688, and no per-item results are added.
			if ( AV9SDTImpresionDelSocio.gxTpr_Datosrepimpresa.Count == 0 )
			{
				AV14ErrorCode = 688;
				GXt_char1 = AV15ErrorDsc;
				new pcfe025(context ).execute(  AV14ErrorCode,  0, out  GXt_char1) ;
				AV15ErrorDsc = GXt_char1;
				AV8SDTImpresionDelSocioRetorno.gxTpr_Encabezado.gxTpr_Msgcod = AV14ErrorCode;
				AV8SDTImpresionDelSocioRetorno.gxTpr_Encabezado.gxTpr_Msgdsc = AV15ErrorDsc;
				cleanup();
				return  ;
			}
			/* Using cursor P00HW2 */
			pr_default.execute(0);
			// Each row overwrites AV25ParWebTipo, so the last row read decides it; with no rows it
			// keeps the 1 set in initialize.
			while ( (pr_default.getStatus(0) != 101) )
			{
				A994ParWebTipo = P00HW2_A994ParWebTipo[0];
				A224ParCodigo = P00HW2_A224ParCodigo[0];
				OV25ParWebTipo = AV25ParWebTipo;
				AV25ParWebTipo = A994ParWebTipo;
				pr_default.readNext(0);
			}
			pr_default.close(0);
			GXt_dtime2 = AV16Now;
			new pnuc140(context ).execute(  out  GXt_dtime2) ;
			AV16Now = GXt_dtime2;
			AV24ErroCFE = false;
			// 1-based index into the item collection, as Item() is called with it.
			AV32GXV1 = 1;
			while ( AV32GXV1 <= AV9SDTImpresionDelSocio.gxTpr_Datosrepimpresa.Count )
			{
				AV17SDTImpresionDelSocio_RepImpresa = ((SdtSDTImpresionDelSocio_RepImpresa)AV9SDTImpresionDelSocio.gxTpr_Datosrepimpresa.Item(AV32GXV1));
				AV19CFETipo = AV17SDTImpresionDelSocio_RepImpresa.gxTpr_Cfetipo;
				AV20CFESerie = AV17SDTImpresionDelSocio_RepImpresa.gxTpr_Cfeserie;
				AV21CFENumero = AV17SDTImpresionDelSocio_RepImpresa.gxTpr_Cfenumero;
				AV22CFENumReferencia = AV17SDTImpresionDelSocio_RepImpresa.gxTpr_Cfenumreferencia;
				AV18RepImpresaBase64 = AV17SDTImpresionDelSocio_RepImpresa.gxTpr_Cferepimpresa;
				// Reset for each item so an error from the previous item does not carry over.
				AV14ErrorCode = 0;
				AV15ErrorDsc = "";
				AV23SDTImpresionDelSocioRetorno_RepImpresa = new SdtSDTImpresionDelSocioRetorno_RepImpresa(context);
				AV23SDTImpresionDelSocioRetorno_RepImpresa.gxTpr_Cfetipo = AV19CFETipo;
				AV23SDTImpresionDelSocioRetorno_RepImpresa.gxTpr_Cfeserie = AV20CFESerie;
				AV23SDTImpresionDelSocioRetorno_RepImpresa.gxTpr_Cfenumero = AV21CFENumero;
				AV23SDTImpresionDelSocioRetorno_RepImpresa.gxTpr_Cfenumreferencia = AV22CFENumReferencia;
				// An item is valid when its type is nonzero, its Base64 text is not blank, and
				// either its reference is nonzero or its serie is not blank and its number is
				// nonzero. Example: type 111, reference 0, serie "A", number 5 and content present
				// passes on the second test; the same item with serie "" fails and gets code 639.
				if ( ( AV19CFETipo != 0 && AV22CFENumReferencia != 0 && ! String.IsNullOrEmpty(StringUtil.RTrim( AV18RepImpresaBase64)) ) || ( AV19CFETipo != 0 && ! String.IsNullOrEmpty(StringUtil.RTrim( AV20CFESerie)) && AV21CFENumero != 0 && ! String.IsNullOrEmpty(StringUtil.RTrim( AV18RepImpresaBase64)) ) )
				{
				}
				else
				{
					AV14ErrorCode = 639;
					GXt_char1 = AV15ErrorDsc;
					new pcfe025(context ).execute(  AV14ErrorCode,  0, out  GXt_char1) ;
					AV15ErrorDsc = GXt_char1;
					AV23SDTImpresionDelSocioRetorno_RepImpresa.gxTpr_Msgcod = AV14ErrorCode;
					AV23SDTImpresionDelSocioRetorno_RepImpresa.gxTpr_Msgdsc = AV15ErrorDsc;
					AV24ErroCFE = true;
				}
				if ( AV14ErrorCode == 0 )
				{
					AV33GXLvl71 = 0;
					// Supplies the values that shape the dynamic filter of cursor 1 from the
					// requested serie, number and reference together with the company and type.
					pr_default.dynParam(1, new Object[]{ new Object[]{
					                                     AV20CFESerie ,
					                                     AV21CFENumero ,
					                                     AV22CFENumReferencia ,
					                                     A27CFESerie ,
					                                     A28CFENumero ,
					                                     A499CFENumReferencia ,
					                                     AV12EmpCodigo ,
					                                     AV19CFETipo ,
					                                     A1EmpCodigo ,
					                                     A26CFEtipo } ,
					                                     new int[]{
					                                     7, 3, 4, 7, 3, 4, 4, 2, 4, 2
					                                     }
					});
					/* Using cursor P00HW3 */
					pr_default.execute(1, new Object[] {AV12EmpCodigo, AV19CFETipo, AV20CFESerie, AV21CFENumero, AV22CFENumReferencia});
					while ( (pr_default.getStatus(1) != 101) )
					{
						A499CFENumReferencia = P00HW3_A499CFENumReferencia[0];
						A28CFENumero = P00HW3_A28CFENumero[0];
						A27CFESerie = P00HW3_A27CFESerie[0];
						A26CFEtipo = P00HW3_A26CFEtipo[0];
						A1EmpCodigo = P00HW3_A1EmpCodigo[0];
						A446CFEEmpRuc = P00HW3_A446CFEEmpRuc[0];
						A998CFEWebSincronizar = P00HW3_A998CFEWebSincronizar[0];
						// Marks that at least one row matched, so code 686 is not set below.
						AV33GXLvl71 = 1;
						GXt_char1 = AV26NomeArquivo;
						new pnom001(context ).execute(  AV12EmpCodigo,  A26CFEtipo,  A27CFESerie,  A28CFENumero, out  GXt_char1) ;
						// pnom001 yields the base name from company, type, serie and number;
						// ".pdf" is appended to form the file name given to pcfe002.
						AV26NomeArquivo = GXt_char1 + ".pdf";
						if ( AV14ErrorCode == 0 )
						{
							try
							{
								GXt_int3 = 0;
								new pcfe002(context ).execute(  19,  "",  AV18RepImpresaBase64,  AV26NomeArquivo,  0,  A26CFEtipo,  A27CFESerie,  A28CFENumero,  AV12EmpCodigo,  A446CFEEmpRuc,  0, out  GXt_int3) ;
								// Reaching here means pcfe002 did not throw, and code 100 is
								// recorded for the item.
								AV14ErrorCode = 100;
								GXt_char1 = AV15ErrorDsc;
								new pcfe025(context ).execute(  AV14ErrorCode,  0, out  GXt_char1) ;
								AV15ErrorDsc = GXt_char1;
								// The sync flag is raised only when the parameter read earlier is
								// not 1; otherwise the value read from the row is written back
								// unchanged.
								if ( AV25ParWebTipo != 1 )
								{
									A998CFEWebSincronizar = true;
								}
							}
							catch ( Exception e )
							{
								// The exception text is saved before GXt_char1 is reused, then
								// added in brackets after the looked-up text, e.g. "text
								// [System.Exception: ...]".
								AV15ErrorDsc = e.ToString();
								AV14ErrorCode = 101;
								GXt_char1 = AV15ErrorDsc;
								new pcfe025(context ).execute(  AV14ErrorCode,  0, out  GXt_char1) ;
								AV15ErrorDsc = GXt_char1+" ["+AV15ErrorDsc+"]";
								AV24ErroCFE = true;
							}
						}
						else
						{
							AV24ErroCFE = true;
						}
						// Cursor 2 writes the sync flag for the row keyed by company, type, serie
						// and number; it runs for every matched row, whatever the outcome.
						pr_default.execute(2, new Object[] {A998CFEWebSincronizar, A1EmpCodigo, A26CFEtipo, A27CFESerie, A28CFENumero});
						pr_default.close(2);
						// Tells the smart cache that TCFE001 changed so later cached reads do not
						// return stale data.
						dsDefault.SmartCacheProvider.SetUpdated("TCFE001") ;
						pr_default.readNext(1);
					}
					pr_default.close(1);
					// No stored document matched the item, so the item gets code 686.
					if ( AV33GXLvl71 == 0 )
					{
						AV14ErrorCode = 686;
						GXt_char1 = AV15ErrorDsc;
						new pcfe025(context ).execute(  AV14ErrorCode,  0, out  GXt_char1) ;
						AV15ErrorDsc = GXt_char1;
						AV24ErroCFE = true;
					}
				}
				AV23SDTImpresionDelSocioRetorno_RepImpresa.gxTpr_Msgcod = AV14ErrorCode;
				AV23SDTImpresionDelSocioRetorno_RepImpresa.gxTpr_Msgdsc = AV15ErrorDsc;
				// Every item, valid or not, gets one entry in the result list carrying its own
				// code and text.
				AV8SDTImpresionDelSocioRetorno.gxTpr_Datosrepimpresa.Add(AV23SDTImpresionDelSocioRetorno_RepImpresa, 0);
				AV32GXV1 = (int)(AV32GXV1+1);
			}
			// The header gets 100 only when no item set the error flag, and 687 when any item did.
			if ( ! AV24ErroCFE )
			{
				AV14ErrorCode = 100;
				GXt_char1 = AV15ErrorDsc;
				new pcfe025(context ).execute(  AV14ErrorCode,  0, out  GXt_char1) ;
				AV15ErrorDsc = GXt_char1;
			}
			else
			{
				AV14ErrorCode = 687;
				GXt_char1 = AV15ErrorDsc;
				new pcfe025(context ).execute(  AV14ErrorCode,  0, out  GXt_char1) ;
				AV15ErrorDsc = GXt_char1;
			}
			AV8SDTImpresionDelSocioRetorno.gxTpr_Encabezado.gxTpr_Msgcod = AV14ErrorCode;
			AV8SDTImpresionDelSocioRetorno.gxTpr_Encabezado.gxTpr_Msgdsc = AV15ErrorDsc;
			cleanup();
		}

		public override void cleanup( )
		{
			// Commits the work done through pr_default; reached from every exit of executePrivate.
			context.CommitDataStores("pcfe113",pr_default);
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
			// Overwritten with 0 in executePrivate before pnuc152 is called.
			AV28EmptyEmpSucStatus = 1;
			AV15ErrorDsc = "";
			scmdbuf = "";
			P00HW2_A994ParWebTipo = new short[1] ;
			P00HW2_A224ParCodigo = new long[1] ;
			// Default used when cursor 0 returns no rows.
			AV25ParWebTipo = 1;
			AV16Now = (DateTime)(DateTime.MinValue);
			GXt_dtime2 = (DateTime)(DateTime.MinValue);
			AV17SDTImpresionDelSocio_RepImpresa = new SdtSDTImpresionDelSocio_RepImpresa(context);
			AV20CFESerie = "";
			AV18RepImpresaBase64 = "";
			AV23SDTImpresionDelSocioRetorno_RepImpresa = new SdtSDTImpresionDelSocioRetorno_RepImpresa(context);
			A27CFESerie = "";
			P00HW3_A499CFENumReferencia = new long[1] ;
			P00HW3_A28CFENumero = new int[1] ;
			P00HW3_A27CFESerie = new string[] {""} ;
			P00HW3_A26CFEtipo = new short[1] ;
			P00HW3_A1EmpCodigo = new long[1] ;
			P00HW3_A446CFEEmpRuc = new string[] {""} ;
			P00HW3_A998CFEWebSincronizar = new bool[] {false} ;
			A446CFEEmpRuc = "";
			AV26NomeArquivo = "";
			GXt_char1 = "";
			// Binds each cursor to its output buffers: cursor 0 fills the P00HW2 arrays, cursor 1
			// the P00HW3 arrays, and cursor 2 returns no columns.
			pr_default = new DataStoreProvider(context, new pcfe113__default(),
				new Object[][] {
					new Object[] {
					P00HW2_A994ParWebTipo, P00HW2_A224ParCodigo
					}
					, new Object[] {
					P00HW3_A499CFENumReferencia, P00HW3_A28CFENumero, P00HW3_A27CFESerie, P00HW3_A26CFEtipo, P00HW3_A1EmpCodigo, P00HW3_A446CFEEmpRuc, P00HW3_A998CFEWebSincronizar
					}
					, new Object[] {
					}
				}
			);
			context.Gx_err = 0;
		}

		private short AV28EmptyEmpSucStatus ;
		private short AV14ErrorCode ;
		private short A994ParWebTipo ;
		private short OV25ParWebTipo ;
		private short AV25ParWebTipo ;
		private short AV19CFETipo ;
		/// <summary>
		/// Set to 1 once cursor 1 returns a row for the current item; 0 means no match.
		/// </summary>
		private short AV33GXLvl71 ;
		private short A26CFEtipo ;
		private int AV32GXV1 ;
		private int AV21CFENumero ;
		private int A28CFENumero ;
		private long AV12EmpCodigo ;
		private long A224ParCodigo ;
		private long AV22CFENumReferencia ;
		private long A499CFENumReferencia ;
		private long A1EmpCodigo ;
		private long GXt_int3 ;
		private string scmdbuf ;
		private string A446CFEEmpRuc ;
		private string GXt_char1 ;
		private DateTime AV16Now ;
		private DateTime GXt_dtime2 ;
		/// <summary>
		/// Set when any item fails validation, lookup or processing; decides the header result
		/// code.
		/// </summary>
		private bool AV24ErroCFE ;
		private bool A998CFEWebSincronizar ;
		private string AV18RepImpresaBase64 ;
		private string AV15ErrorDsc ;
		private string AV20CFESerie ;
		private string A27CFESerie ;
		private string AV26NomeArquivo ;
		private IGxDataStore dsDefault ;
		private SdtSDTImpresionDelSocioRetorno aP1_SDTImpresionDelSocioRetorno ;
		private IDataStoreProvider pr_default ;
		/// <summary>
		/// One-element buffers that the data store provider refills on each readNext; the
		/// A-prefixed fields copy from index 0.
		/// </summary>
		private short[] P00HW2_A994ParWebTipo ;
		private long[] P00HW2_A224ParCodigo ;
		private long[] P00HW3_A499CFENumReferencia ;
		private int[] P00HW3_A28CFENumero ;
		private string[] P00HW3_A27CFESerie ;
		private short[] P00HW3_A26CFEtipo ;
		private long[] P00HW3_A1EmpCodigo ;
		private string[] P00HW3_A446CFEEmpRuc ;
		private bool[] P00HW3_A998CFEWebSincronizar ;
		private SdtSDTImpresionDelSocio AV9SDTImpresionDelSocio ;
		private SdtSDTImpresionDelSocioRetorno AV8SDTImpresionDelSocioRetorno ;
		private SdtSDTImpresionDelSocio_RepImpresa AV17SDTImpresionDelSocio_RepImpresa ;
		private SdtSDTImpresionDelSocioRetorno_RepImpresa AV23SDTImpresionDelSocioRetorno_RepImpresa ;
	}

}
