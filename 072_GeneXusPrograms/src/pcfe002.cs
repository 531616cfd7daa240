/*
 * Saves file content into a repository record and returns that record's code. executePrivate first
 * rejects content that is empty after trimming. It then uses cursor 0 to find records that match
 * the given type, company code, RUC, CFE number, series, CFE type and batch. Each row found gets
 * the new content, file name, optional CAE sequence, timestamp and optional batch through update
 * cursor 1. If no row matches, it passes every input to pcfe001 and uses that call's code. execute
 * and executeUdp run this on the calling thread, executeSubmit on the thread pool, and cleanup
 * commits at the end.
 */
namespace GeneXus.Programs {
	using GeneXus.Printer;
	using System;
	using GeneXus.Application;
	using GeneXus.Utils;
	using GeneXus.Data;
	using GeneXus.Data.NTier;
	using GeneXus.Data.ADO;
	using GeneXus.Procedure;
	using GeneXus.XML;

	public class pcfe002 : GXProcedure {

		/// <summary>
		/// Standalone constructor: it builds its own context, loads the data stores and sets
		/// IsMain, so cleanup also closes the connections.
		/// </summary>
		public pcfe002( )
		{
			context = new GxContext( );
			DataStoreUtil.LoadDataStores( context);
			dsDefault = context.GetDataStore("Default");
			IsMain = true;
			context.SetDefaultTheme("Blank");
		}

		/// <summary>
		/// Shares the caller's context and its Default data store; IsMain is false, so cleanup
		/// leaves the caller's connections open.
		/// </summary>
		public pcfe002( IGxContext context )
		{
			this.context = context;
			IsMain = false;
			dsDefault = context.GetDataStore("Default");
		}

		/// <summary>
		/// Release any resources used by the procedure.
		/// </summary>
		public  void release ( )
		{
		}

		/// <summary>
		/// Copies the inputs into fields, resets the result to 0 and calls initialize before
		/// executePrivate. initialize must come first because it creates the cursor buffers and the
		/// data store provider.
		/// </summary>
		public void execute( short aP0_RepTipo ,
				string aP1_CaminhoArquivo ,
				string aP2_ConteudoArquivo ,
				string aP3_RepNomeCompleto ,
				int aP4_RepCAESeq ,
				short aP5_RepTipCFE ,
				string aP6_RepCFESerie ,
				int aP7_RepCFENumero ,
				long aP8_EmpCodigo ,
				string aP9_EmpRuc ,
				long aP10_RepIdLote ,
				out long aP11_RepCodigo )
		{
			this.AV12RepTipo = aP0_RepTipo;
			this.AV13CaminhoArquivo = aP1_CaminhoArquivo;
			this.AV30ConteudoArquivo = aP2_ConteudoArquivo;
			this.AV28RepNomeCompleto = aP3_RepNomeCompleto;
			this.AV16RepCAESeq = aP4_RepCAESeq;
			this.AV17RepTipCFE = aP5_RepTipCFE;
			this.AV19RepCFESerie = aP6_RepCFESerie;
			this.AV21RepCFENumero = aP7_RepCFENumero;
			this.AV18EmpCodigo = aP8_EmpCodigo;
			this.AV22EmpRuc = aP9_EmpRuc;
			this.AV33RepIdLote = aP10_RepIdLote;
			this.AV23RepCodigo = 0 ;
			initialize();
			executePrivate();
			aP11_RepCodigo=this.AV23RepCodigo;
		}

		/// <summary>
		/// Same steps as execute, but it hands back the repository code as the return value, either
		/// the last matching row's code or the one from pcfe001.
		/// </summary>
		public long executeUdp( short aP0_RepTipo ,
				string aP1_CaminhoArquivo ,
				string aP2_ConteudoArquivo ,
				string aP3_RepNomeCompleto ,
				int aP4_RepCAESeq ,
				short aP5_RepTipCFE ,
				string aP6_RepCFESerie ,
				int aP7_RepCFENumero ,
				long aP8_EmpCodigo ,
				string aP9_EmpRuc ,
				long aP10_RepIdLote )
		{
			this.AV12RepTipo = aP0_RepTipo;
			this.AV13CaminhoArquivo = aP1_CaminhoArquivo;
			this.AV30ConteudoArquivo = aP2_ConteudoArquivo;
			this.AV28RepNomeCompleto = aP3_RepNomeCompleto;
			this.AV16RepCAESeq = aP4_RepCAESeq;
			this.AV17RepTipCFE = aP5_RepTipCFE;
			this.AV19RepCFESerie = aP6_RepCFESerie;
			this.AV21RepCFENumero = aP7_RepCFENumero;
			this.AV18EmpCodigo = aP8_EmpCodigo;
			this.AV22EmpRuc = aP9_EmpRuc;
			this.AV33RepIdLote = aP10_RepIdLote;
			this.AV23RepCodigo = 0 ;
			initialize();
			executePrivate();
			aP11_RepCodigo=this.AV23RepCodigo;
			return AV23RepCodigo ;
		}

		/// <summary>
		/// Fills a fresh instance that has its own context. SetSubmitInitialConfig carries settings
		/// over from this context, and the instance is initialized before it is queued.
		/// </summary>
		public void executeSubmit( short aP0_RepTipo ,
				string aP1_CaminhoArquivo ,
				string aP2_ConteudoArquivo ,
				string aP3_RepNomeCompleto ,
				int aP4_RepCAESeq ,
				short aP5_RepTipCFE ,
				string aP6_RepCFESerie ,
				int aP7_RepCFENumero ,
				long aP8_EmpCodigo ,
				string aP9_EmpRuc ,
				long aP10_RepIdLote ,
				out long aP11_RepCodigo )
		{
			pcfe002 objpcfe002;
			objpcfe002 = new pcfe002();
			objpcfe002.AV12RepTipo = aP0_RepTipo;
			objpcfe002.AV13CaminhoArquivo = aP1_CaminhoArquivo;
			objpcfe002.AV30ConteudoArquivo = aP2_ConteudoArquivo;
			objpcfe002.AV28RepNomeCompleto = aP3_RepNomeCompleto;
			objpcfe002.AV16RepCAESeq = aP4_RepCAESeq;
			objpcfe002.AV17RepTipCFE = aP5_RepTipCFE;
			objpcfe002.AV19RepCFESerie = aP6_RepCFESerie;
			objpcfe002.AV21RepCFENumero = aP7_RepCFENumero;
			objpcfe002.AV18EmpCodigo = aP8_EmpCodigo;
			objpcfe002.AV22EmpRuc = aP9_EmpRuc;
			objpcfe002.AV33RepIdLote = aP10_RepIdLote;
			objpcfe002.AV23RepCodigo = 0 ;
			objpcfe002.context.SetSubmitInitialConfig(context);
			objpcfe002.initialize();
			// PropagateCulture wraps the callback so the worker thread uses the caller's culture.
			// The instance goes in as the state object.
			System.Threading.ThreadPool.QueueUserWorkItem(GXProcedure.PropagateCulture(new System.Threading.WaitCallback(executePrivateCatch)),objpcfe002);
			aP11_RepCodigo=this.AV23RepCodigo;
		}

		/// <summary>
		/// Worker entry for executeSubmit. It logs any exception to the event log and then rethrows
		/// it on the pool thread.
		/// </summary>
		private void executePrivateCatch( object stateInfo )
		{
			try
			{
				((pcfe002)stateInfo).executePrivate();
			}
			catch ( Exception e )
			{
				GXUtil.SaveToEventLog("Upgrades for Versão 1.42.0.0 -", e);
				throw;
			}
		}

		void executePrivate( )
		{
			// RTrim makes content of only spaces count as empty. The exception leaves before any
			// cursor is opened or cleanup runs.
			if ( StringUtil.StrCmp(StringUtil.RTrim( AV30ConteudoArquivo), "") == 0 )
			{
				AV24ErrorDsc = "Error para guardar en repositorio: archivo no valido";
				throw new Exception(AV24ErrorDsc);
			}
			else
			{
				// Found-row flag, reset before the search and set to 1 inside the loop. It decides
				// whether pcfe001 creates a new record.
				AV37GXLvl31 = 0;
				// Hands cursor 0 the search inputs and the current record fields before it runs,
				// so its query can be prepared for this call.
				pr_default.dynParam(0, new Object[]{ new Object[]{
													AV22EmpRuc ,
													AV18EmpCodigo ,
													AV21RepCFENumero ,
													AV19RepCFESerie ,
													AV17RepTipCFE ,
													AV33RepIdLote ,
													A933RepEmpRuc ,
													A1EmpCodigo ,
													A198RepCFENumIni ,
													A199RepCFENumFim ,
													A200RepCFESerie ,
													A201RepTipCFE ,
													A1434RepIdLote ,
													AV12RepTipo ,
													A194RepTipo } ,
													new int[]{
													7, 4, 3, 7, 2, 4, 7, 10, 4, 10, 3, 10, 3, 10, 7, 10, 2, 10, 4, 10, 2, 2
													}
				});
				/* Using cursor P000K2 */
				pr_default.execute(0, new Object[] {AV12RepTipo, AV22EmpRuc, AV18EmpCodigo, AV21RepCFENumero, AV21RepCFENumero, AV19RepCFESerie, AV17RepTipCFE, AV33RepIdLote});
				// The loop runs until cursor 0 reports status 101. readNext at the end of each
				// pass moves to the next matching row, so several rows can all be updated.
				while ( (pr_default.getStatus(0) != 101) )
				{
					// Copies the row from the one-element fetch buffers into the record fields.
					// Each n flag holds the column's null state next to its value.
					A1434RepIdLote = P000K2_A1434RepIdLote[0];
					n1434RepIdLote = P000K2_n1434RepIdLote[0];
					A201RepTipCFE = P000K2_A201RepTipCFE[0];
					n201RepTipCFE = P000K2_n201RepTipCFE[0];
					A200RepCFESerie = P000K2_A200RepCFESerie[0];
					n200RepCFESerie = P000K2_n200RepCFESerie[0];
					A199RepCFENumFim = P000K2_A199RepCFENumFim[0];
					n199RepCFENumFim = P000K2_n199RepCFENumFim[0];
					A198RepCFENumIni = P000K2_A198RepCFENumIni[0];
					n198RepCFENumIni = P000K2_n198RepCFENumIni[0];
					A1EmpCodigo = P000K2_A1EmpCodigo[0];
					n1EmpCodigo = P000K2_n1EmpCodigo[0];
					A933RepEmpRuc = P000K2_A933RepEmpRuc[0];
					n933RepEmpRuc = P000K2_n933RepEmpRuc[0];
					A194RepTipo = P000K2_A194RepTipo[0];
					A193RepCodigo = P000K2_A193RepCodigo[0];
					A1536ReqArqTipo = P000K2_A1536ReqArqTipo[0];
					n1536ReqArqTipo = P000K2_n1536ReqArqTipo[0];
					A1535ReqArqBase64 = P000K2_A1535ReqArqBase64[0];
					n1535ReqArqBase64 = P000K2_n1535ReqArqBase64[0];
					A1318RepNomeCompleto = P000K2_A1318RepNomeCompleto[0];
					n1318RepNomeCompleto = P000K2_n1318RepNomeCompleto[0];
					A341RepExtArquivo = P000K2_A341RepExtArquivo[0];
					n341RepExtArquivo = P000K2_n341RepExtArquivo[0];
					A196RepNome = P000K2_A196RepNome[0];
					n196RepNome = P000K2_n196RepNome[0];
					A197RepCAESeq = P000K2_A197RepCAESeq[0];
					n197RepCAESeq = P000K2_n197RepCAESeq[0];
					A1130RepFchHora = P000K2_A1130RepFchHora[0];
					n1130RepFchHora = P000K2_n1130RepFchHora[0];
					AV37GXLvl31 = 1;
					// When several rows match, the code of the last one updated is returned.
					AV23RepCodigo = A193RepCodigo;
					// The type is always set to 1 and the content to the given text. Clearing the
					// n flag marks each value as not null for the update.
					A1536ReqArqTipo = 1;
					n1536ReqArqTipo = false;
					A1535ReqArqBase64 = AV30ConteudoArquivo;
					n1535ReqArqBase64 = false;
					// A given full name is used as it is. Otherwise the name is built from the
					// stored name and extension, for example "nota" and "xml" give "nota.xml".
					if ( StringUtil.StrCmp(StringUtil.RTrim( AV28RepNomeCompleto), "") != 0 )
					{
						A1318RepNomeCompleto = AV28RepNomeCompleto;
						n1318RepNomeCompleto = false;
					}
					else
					{
						A1318RepNomeCompleto = A196RepNome + "." + A341RepExtArquivo;
						n1318RepNomeCompleto = false;
					}
					// A CAE sequence of 0 means keep the stored value. Any other value replaces
					// it.
					if ( AV16RepCAESeq != 0 )
					{
						A197RepCAESeq = AV16RepCAESeq;
						n197RepCAESeq = false;
					}
					GXt_dtime1 = A1130RepFchHora;
					// pnuc140 fills GXt_dtime1 through its out parameter, and that value becomes
					// the record's timestamp.
					new pnuc140(context ).execute( out  GXt_dtime1) ;
					A1130RepFchHora = GXt_dtime1;
					n1130RepFchHora = false;
					// A batch id of 0 keeps the stored batch. Any other value overwrites it.
					if ( AV33RepIdLote != 0 )
					{
						A1434RepIdLote = AV33RepIdLote;
						n1434RepIdLote = false;
					}
					/* Using cursor P000K3 */
					pr_default.execute(1, new Object[] {n1434RepIdLote, A1434RepIdLote, n1536ReqArqTipo, A1536ReqArqTipo, n1535ReqArqBase64, A1535ReqArqBase64, n1318RepNomeCompleto, A1318RepNomeCompleto, n197RepCAESeq, A197RepCAESeq, n1130RepFchHora, A1130RepFchHora, A193RepCodigo, A194RepTipo});
					pr_default.close(1);
					// Marks TNUC009 as updated in the data store's smart cache after each write,
					// so cached reads of it are not served stale.
					dsDefault.SmartCacheProvider.SetUpdated("TNUC009"); 
					pr_default.readNext(0);
				}
				pr_default.close(0);
				// No row matched, so pcfe001 gets every input plus AV34EmptyRepEmiRuc, and its out
				// value becomes the result.
				if ( AV37GXLvl31 == 0 )
				{
					GXt_int2 = AV23RepCodigo;
					new pcfe001(context ).execute( AV12RepTipo, AV13CaminhoArquivo, AV30ConteudoArquivo, AV28RepNomeCompleto, AV16RepCAESeq, AV17RepTipCFE, AV19RepCFESerie, AV21RepCFENumero, AV18EmpCodigo, AV22EmpRuc, AV33RepIdLote, AV34EmptyRepEmiRuc, out  GXt_int2) ;
					AV23RepCodigo = GXt_int2;
				}
			}
			// Runs only when no exception was thrown, so the updates or the pcfe001 call are
			// committed together.
			cleanup();
		}
		/// <summary>
		/// Commits the data stores of this context, closes connections only for a standalone
		/// instance and then calls exitApplication.
		/// </summary>
		public override void cleanup( )
		{
			context.CommitDataStores("pcfe002",pr_default);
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
		/// Creates the single-element buffers and the provider for both cursors. Fields are reset
		/// so a reused instance starts clean.
		/// </summary>
		public override void initialize( )
		{
			AV24ErrorDsc = "";
			scmdbuf = "";
			P000K2_A1434RepIdLote = new long[1] ;
			P000K2_n1434RepIdLote = new bool[] {false} ;
			P000K2_A201RepTipCFE = new short[1] ;
			P000K2_n201RepTipCFE = new bool[] {false} ;
			P000K2_A200RepCFESerie = new string[] {""} ;
			P000K2_n200RepCFESerie = new bool[] {false} ;
			P000K2_A199RepCFENumFim = new int[1] ;
			P000K2_n199RepCFENumFim = new bool[] {false} ;
			P000K2_A198RepCFENumIni = new int[1] ;
			P000K2_n198RepCFENumIni = new bool[] {false} ;
			P000K2_A1EmpCodigo = new long[1] ;
			P000K2_n1EmpCodigo = new bool[] {false} ;
			P000K2_A933RepEmpRuc = new string[] {""} ;
			P000K2_n933RepEmpRuc = new bool[] {false} ;
			P000K2_A194RepTipo = new short[1] ;
			P000K2_A193RepCodigo = new long[1] ;
			P000K2_A1536ReqArqTipo = new short[1] ;
			P000K2_n1536ReqArqTipo = new bool[] {false} ;
			P000K2_A1535ReqArqBase64 = new string[] {""} ;
			P000K2_n1535ReqArqBase64 = new bool[] {false} ;
			P000K2_A1318RepNomeCompleto = new string[] {""} ;
			P000K2_n1318RepNomeCompleto = new bool[] {false} ;
			P000K2_A341RepExtArquivo = new string[] {""} ;
			P000K2_n341RepExtArquivo = new bool[] {false} ;
			P000K2_A196RepNome = new string[] {""} ;
			P000K2_n196RepNome = new bool[] {false} ;
			P000K2_A197RepCAESeq = new int[1] ;
			P000K2_n197RepCAESeq = new bool[] {false} ;
			P000K2_A1130RepFchHora = new DateTime[] {DateTime.MinValue} ;
			P000K2_n1130RepFchHora = new bool[] {false} ;
			A933RepEmpRuc = "";
			A200RepCFESerie = "";
			A1535ReqArqBase64 = "";
			A1318RepNomeCompleto = "";
			A341RepExtArquivo = "";
			A196RepNome = "";
			A1130RepFchHora = (DateTime)(DateTime.MinValue);
			GXt_dtime1 = (DateTime)(DateTime.MinValue);
			AV34EmptyRepEmiRuc = "";
			// The provider uses the cursor set from pcfe002__default. Cursor 0 is bound to the
			// P000K2 buffers in order, and cursor 1 returns no columns, so its list is empty.
			this.pr_default = new DataStoreProvider(context, new pcfe002__default(),
				new Object[][] {
					new Object[] {
					P000K2_A1434RepIdLote, P000K2_n1434RepIdLote, P000K2_A201RepTipCFE, P000K2_n201RepTipCFE, P000K2_A200RepCFESerie, P000K2_n200RepCFESerie, P000K2_A199RepCFENumFim, P000K2_n199RepCFENumFim, P000K2_A198RepCFENumIni, P000K2_n198RepCFENumIni,
					P000K2_A1EmpCodigo, P000K2_n1EmpCodigo, P000K2_A933RepEmpRuc, P000K2_n933RepEmpRuc, P000K2_A194RepTipo, P000K2_A193RepCodigo, P000K2_A1536ReqArqTipo, P000K2_n1536ReqArqTipo, P000K2_A1535ReqArqBase64, P000K2_n1535ReqArqBase64,
					P000K2_A1318RepNomeCompleto, P000K2_n1318RepNomeCompleto, P000K2_A341RepExtArquivo, P000K2_n341RepExtArquivo, P000K2_A196RepNome, P000K2_n196RepNome, P000K2_A197RepCAESeq, P000K2_n197RepCAESeq, P000K2_A1130RepFchHora, P000K2_n1130RepFchHora
					}
					, new Object[] {
					}
				}
			);
			// Clears the context error code before the procedure runs.
			context.Gx_err = 0;
		}

		private long AV18EmpCodigo ;
		private long AV33RepIdLote ;
		private long AV23RepCodigo ;
		private long A1EmpCodigo ;
		private long A1434RepIdLote ;
		private long A193RepCodigo ;
		private long GXt_int2 ;
		private int AV16RepCAESeq ;
		private int AV21RepCFENumero ;
		private int A198RepCFENumIni ;
		private int A199RepCFENumFim ;
		private int A197RepCAESeq ;
		private short AV12RepTipo ;
		private short AV17RepTipCFE ;
		/// <summary>
		/// 0 before the search, 1 once cursor 0 returns any row.
		/// </summary>
		private short AV37GXLvl31 ;
		private short A201RepTipCFE ;
		private short A194RepTipo ;
		private short A1536ReqArqTipo ;
		private string AV22EmpRuc ;
		private string scmdbuf ;
		private string A933RepEmpRuc ;
		/// <summary>
		/// Set in initialize and passed unchanged to pcfe001.
		/// </summary>
		private string AV34EmptyRepEmiRuc ;
		private DateTime A1130RepFchHora ;
		private DateTime GXt_dtime1 ;
		/// <summary>
		/// Null flags that go with the record fields. false means the field holds a value, and each
		/// one is sent just before its value to cursor 1.
		/// </summary>
		private bool n1434RepIdLote ;
		private bool n201RepTipCFE ;
		private bool n200RepCFESerie ;
		private bool n199RepCFENumFim ;
		private bool n198RepCFENumIni ;
		private bool n1EmpCodigo ;
		private bool n933RepEmpRuc ;
		private bool n1536ReqArqTipo ;
		private bool n1535ReqArqBase64 ;
		private bool n1318RepNomeCompleto ;
		private bool n341RepExtArquivo ;
		private bool n196RepNome ;
		private bool n197RepCAESeq ;
		private bool n1130RepFchHora ;
		private string AV30ConteudoArquivo ;
		private string A1535ReqArqBase64 ;
		private string AV13CaminhoArquivo ;
		private string AV28RepNomeCompleto ;
		private string AV19RepCFESerie ;
		private string AV24ErrorDsc ;
		private string A200RepCFESerie ;
		private string A1318RepNomeCompleto ;
		private string A341RepExtArquivo ;
		private string A196RepNome ;
		private IGxDataStore dsDefault ;
		private IDataStoreProvider pr_default ;
		/// <summary>
		/// One-element arrays that cursor 0 fills on each fetch. They are read only at index 0.
		/// </summary>
		private long[] P000K2_A1434RepIdLote ;
		private bool[] P000K2_n1434RepIdLote ;
		private short[] P000K2_A201RepTipCFE ;
		private bool[] P000K2_n201RepTipCFE ;
		private string[] P000K2_A200RepCFESerie ;
		private bool[] P000K2_n200RepCFESerie ;
		private int[] P000K2_A199RepCFENumFim ;
		private bool[] P000K2_n199RepCFENumFim ;
		private int[] P000K2_A198RepCFENumIni ;
		private bool[] P000K2_n198RepCFENumIni ;
		private long[] P000K2_A1EmpCodigo ;
		private bool[] P000K2_n1EmpCodigo ;
		private string[] P000K2_A933RepEmpRuc ;
		private bool[] P000K2_n933RepEmpRuc ;
		private short[] P000K2_A194RepTipo ;
		private long[] P000K2_A193RepCodigo ;
		private short[] P000K2_A1536ReqArqTipo ;
		private bool[] P000K2_n1536ReqArqTipo ;
		private string[] P000K2_A1535ReqArqBase64 ;
		private bool[] P000K2_n1535ReqArqBase64 ;
		private string[] P000K2_A1318RepNomeCompleto ;
		private bool[] P000K2_n1318RepNomeCompleto ;
		private string[] P000K2_A341RepExtArquivo ;
		private bool[] P000K2_n341RepExtArquivo ;
		private string[] P000K2_A196RepNome ;
		private bool[] P000K2_n196RepNome ;
		private int[] P000K2_A197RepCAESeq ;
		private bool[] P000K2_n197RepCAESeq ;
		private DateTime[] P000K2_A1130RepFchHora ;
		private bool[] P000K2_n1130RepFchHora ;
		private long aP11_RepCodigo ;
	}

}
