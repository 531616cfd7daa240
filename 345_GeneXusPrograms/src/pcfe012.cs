/*
 * Takes a batch item holding a list of CFE records and files each new CFE into stored batches of
 * at most 200, grouped by the certificate sequence number each CFE carries. For every CFE,
 * executePrivate first logs error 139 and skips the CFE if TCFE002CFEs already holds the same
 * company, type, series and number. It then logs error 210 and skips the CFE if no type-2
 * repository row joined to a requisition exists for it. In both cases the error text comes from
 * pcfe025 and is recorded through pcfe005. Accepted CFEs open a new TCFE002 batch through S111
 * when the certificate sequence changes or the previous batch filled up, get a TCFE002CFEs link
 * row, are appended to the current batch item, and finished batch items are collected in
 * AV12SDTCFE_Lote for the caller.
 */
using System;
using System.Linq;
using GeneXus.Cryptography;
using GeneXus.Application;
using GeneXus.Utils;
using GeneXus.XML;
using GeneXus.Encryption;
using System.Threading;
using System.Web.Services;
using System.Web.Services.Protocols;
using GeneXus.Deploy.AzureFunctions.HttpHandlerFactory;
using GeneXus.Http;
using GeneXus.Data.NTier;
using GeneXus.Data;
using GeneXus.WebControls;
using GeneXus.Metadata;
using GeneXus.Programs;
using GeneXus.Data.NTier.ADO;
using GeneXus.Data.ADO;
namespace GeneXus.Programs {
	/// <summary>
	/// All working values are instance fields shared between executePrivate and S111, and
	/// initialize resets them before each run.
	/// </summary>
	public class pcfe012 : GeneXus.Procedure.GXProcedure
	{
		/// <summary>
		/// Standalone entry: builds its own context and sets IsMain, which makes cleanup close the
		/// connections this run opened.
		/// </summary>
		public pcfe012( )
		{
			context = new GxContext( ) ;
			DataStoreUtil.LoadDataStores(context);
			dsDefault = context.GetDataStore("Default");
			IsMain = true ;
			context.SetDefaultTheme("Blank");
		}

		/// <summary>
		/// Nested entry: reuses the caller's context; with IsMain false, cleanup still commits but
		/// leaves the connections open for the caller.
		/// </summary>
		public pcfe012( IGxContext context )
		{
			this.context = context;
			IsMain = false;
			dsDefault = context.GetDataStore("Default");
		}

		public void release( )
		{
		}

		/// <summary>
		/// Synchronous run: the batch list passed by ref is extended by executePrivate and handed
		/// back afterwards.
		/// </summary>
		public void execute( string aP0_EmpFormaEnvio ,
							 long aP1_EmpCodigo ,
							 SdtSDTCFE_Lote_LoteItem aP2_pSDTCFE_Lote_Lote ,
							 ref GXBaseCollection<SdtSDTCFE_Lote_LoteItem> aP3_SDTCFE_Lote )
		{
			this.AV19EmpFormaEnvio = aP0_EmpFormaEnvio;
			this.A1EmpCodigo = aP1_EmpCodigo;
			this.AV15pSDTCFE_Lote_Lote = aP2_pSDTCFE_Lote_Lote;
			this.AV12SDTCFE_Lote = aP3_SDTCFE_Lote;
			initialize();
			executePrivate();
			aP3_SDTCFE_Lote=this.AV12SDTCFE_Lote;
		}

		/// <summary>
		/// Same run as execute, but it starts from a new, empty batch list and returns that list.
		/// </summary>
		public GXBaseCollection<SdtSDTCFE_Lote_LoteItem> executeUdp( string aP0_EmpFormaEnvio ,
															long aP1_EmpCodigo ,
															SdtSDTCFE_Lote_LoteItem aP2_pSDTCFE_Lote_Lote )
		{
			this.AV19EmpFormaEnvio = aP0_EmpFormaEnvio;
			this.A1EmpCodigo = aP1_EmpCodigo;
			this.AV15pSDTCFE_Lote_Lote = aP2_pSDTCFE_Lote_Lote;
			this.AV12SDTCFE_Lote = new GXBaseCollection<SdtSDTCFE_Lote_LoteItem> ();
			initialize();
			executePrivate();
			aP3_SDTCFE_Lote=this.AV12SDTCFE_Lote;
			return AV12SDTCFE_Lote ;
		}

		/// <summary>
		/// Copies the inputs into a fresh instance, queues its executePrivate on the thread pool,
		/// and returns at once without waiting for the batches to be built.
		/// </summary>
		public void executeSubmit( string aP0_EmpFormaEnvio ,
								   long aP1_EmpCodigo ,
								   SdtSDTCFE_Lote_LoteItem aP2_pSDTCFE_Lote_Lote ,
								   ref GXBaseCollection<SdtSDTCFE_Lote_LoteItem> aP3_SDTCFE_Lote )
		{
			pcfe012 objpcfe012;
			objpcfe012 = new pcfe012();
			objpcfe012.AV19EmpFormaEnvio = aP0_EmpFormaEnvio;
			objpcfe012.A1EmpCodigo = aP1_EmpCodigo;
			objpcfe012.AV15pSDTCFE_Lote_Lote = aP2_pSDTCFE_Lote_Lote;
			objpcfe012.AV12SDTCFE_Lote = aP3_SDTCFE_Lote;
			objpcfe012.context.SetSubmitInitialConfig(context);
			objpcfe012.initialize();
			// The worker receives the new instance as its state object, so it works on that
			// instance's fields rather than this one's.
			ThreadPool.QueueUserWorkItem( PropagateCulture(new WaitCallback( executePrivateCatch )),objpcfe012);
			aP3_SDTCFE_Lote=this.AV12SDTCFE_Lote;
		}

		/// <summary>
		/// Thread-pool callback: logs any exception to the event log under "Design" and then
		/// rethrows it.
		/// </summary>
		void executePrivateCatch( object stateInfo )
		{
			try
			{
				((pcfe012)stateInfo).executePrivate();
			}
			catch ( Exception e )
			{
				GXUtil.SaveToEventLog("Design", e);
				throw;
			}
		}

		/// <summary>
		/// Main loop: for each CFE it runs the duplicate check, then the repository check, then the
		/// batching step. AV17MaximoCFELote counts the CFEs in the open batch, and 0 means no batch
		/// is open.
		/// </summary>
		void executePrivate( )
		{
			AV17MaximoCFELote = 0;
			AV28GXV1 = 1;
			// The index runs from 1 to Count inclusive, matching the 1-based Item accessor; an
			// empty list goes straight to the final flush, which then adds nothing.
			while ( AV28GXV1 <= AV15pSDTCFE_Lote_Lote.gxTpr_Cfes.Count )
			{
				AV16SDTCFE_Lote_Lote_CFE = ((SdtSDTCFE_Lote_LoteItem_CFEItem)AV15pSDTCFE_Lote_Lote.gxTpr_Cfes.Item(AV28GXV1));
				// Reset for each CFE; it becomes 1 if cursor 0 finds this CFE already linked to a
				// batch. Cursor 0 binds type, series and number in the order its parameter list
				// declares.
				AV29GXLvl11 = 0;
				/* Using cursor P00192 */
				pr_default.execute(0, new Object[] {n1EmpCodigo, A1EmpCodigo, AV16SDTCFE_Lote_Lote_CFE.gxTpr_Cfetipo, AV16SDTCFE_Lote_Lote_CFE.gxTpr_Cfeserie, AV16SDTCFE_Lote_Lote_CFE.gxTpr_Cfenumero});
				// Status 101 marks the end of the cursor's result set.
				while ( (pr_default.getStatus(0) != 101) )
				{
					A143LotCFETipo = P00192_A143LotCFETipo[0];
					A142LotCFESerie = P00192_A142LotCFESerie[0];
					A141LotCFENumero = P00192_A141LotCFENumero[0];
					A133LotCodigo = P00192_A133LotCodigo[0];
					AV29GXLvl11 = 1;
					// Each matching row logs error 139 for this CFE; the description is fetched
					// first so that pcfe005 receives both the code and the text.
					AV20ErrorCode = 139;
					GXt_char1 = AV21ErrorDsc;
					new pcfe025(context ).execute(  AV20ErrorCode,  0L, out  GXt_char1) ;
					AV21ErrorDsc = GXt_char1;
					new pcfe005(context ).execute(  A1EmpCodigo,  AV16SDTCFE_Lote_Lote_CFE.gxTpr_Cfetipo,  AV16SDTCFE_Lote_Lote_CFE.gxTpr_Cfeserie,  AV16SDTCFE_Lote_Lote_CFE.gxTpr_Cfenumero,  "",  "",  "",  AV30Pgmname,  2,  1,  AV20ErrorCode,  AV21ErrorDsc,  3) ;
					pr_default.readNext(0);
				}
				pr_default.close(0);
				// Only a CFE not yet linked to any batch goes on to the repository check and
				// batching.
				if ( AV29GXLvl11 == 0 )
				{
					AV25isTemXMLRepositorio = false;
					// Cursor 1 binds number, series and type, in the order its own parameter list
					// declares; any returned row sets both found flags.
					AV31GXLvl27 = 0;
					/* Using cursor P00193 */
					pr_default.execute(1, new Object[] {n1EmpCodigo, A1EmpCodigo, AV16SDTCFE_Lote_Lote_CFE.gxTpr_Cfenumero, AV16SDTCFE_Lote_Lote_CFE.gxTpr_Cfeserie, AV16SDTCFE_Lote_Lote_CFE.gxTpr_Cfetipo});
					while ( (pr_default.getStatus(1) != 101) )
					{
						A1535ReqArqBase64 = P00193_A1535ReqArqBase64[0];
						n1535ReqArqBase64 = P00193_n1535ReqArqBase64[0];
						A201RepTipCFE = P00193_A201RepTipCFE[0];
						n201RepTipCFE = P00193_n201RepTipCFE[0];
						A200RepCFESerie = P00193_A200RepCFESerie[0];
						n200RepCFESerie = P00193_n200RepCFESerie[0];
						A199RepCFENumFim = P00193_A199RepCFENumFim[0];
						n199RepCFENumFim = P00193_n199RepCFENumFim[0];
						A198RepCFENumIni = P00193_A198RepCFENumIni[0];
						n198RepCFENumIni = P00193_n198RepCFENumIni[0];
						A194RepTipo = P00193_A194RepTipo[0];
						A193RepCodigo = P00193_A193RepCodigo[0];
						A195RepArquivo = P00193_A195RepArquivo[0];
						n195RepArquivo = P00193_n195RepArquivo[0];
						AV31GXLvl27 = 1;
						AV25isTemXMLRepositorio = true;
						pr_default.readNext(1);
					}
					pr_default.close(1);
					// No repository row: log error 210, and the CFE joins no batch because
					// isTemXMLRepositorio stays false.
					if ( AV31GXLvl27 == 0 )
					{
						AV20ErrorCode = 210;
						GXt_char1 = AV21ErrorDsc;
						new pcfe025(context ).execute(  AV20ErrorCode,  0L, out  GXt_char1) ;
						AV21ErrorDsc = GXt_char1;
						new pcfe005(context ).execute(  A1EmpCodigo,  AV16SDTCFE_Lote_Lote_CFE.gxTpr_Cfetipo,  AV16SDTCFE_Lote_Lote_CFE.gxTpr_Cfeserie,  AV16SDTCFE_Lote_Lote_CFE.gxTpr_Cfenumero,  "",  "",  "",  AV30Pgmname,  2,  1,  AV20ErrorCode,  AV21ErrorDsc,  3) ;
					}
					if ( AV25isTemXMLRepositorio )
					{
						AV22CFECerSequencial = AV16SDTCFE_Lote_Lote_CFE.gxTpr_Cfecersequencial;
						// Opens a new batch when none is open (counter 0) or when this CFE's
						// certificate sequence differs from the open batch's. Example: sequences
						// 5, 5, 7 give one batch holding the two CFEs with 5 and a new batch for
						// 7.
						if ( ( AV17MaximoCFELote == 0 ) || ( AV22CFECerSequencial != AV14SDTCFELoteItem.gxTpr_Lotcersequencial ) )
						{
							// The open batch is flushed to the output only if one exists; with
							// counter 0 it was either flushed at the 200 mark or never opened.
							if ( ( AV22CFECerSequencial != AV14SDTCFELoteItem.gxTpr_Lotcersequencial ) && ( 0 != AV17MaximoCFELote ) )
							{
								AV12SDTCFE_Lote.Add(AV14SDTCFELoteItem, 0);
							}
							AV17MaximoCFELote = 1;
							/* Execute user subroutine: 'CRIALOTECFE' */
							S111 ();
							if ( returnInSub )
							{
								this.cleanup();
								if (true) return;
							}
						}
						else
						{
							// Same sequence: count this CFE. When the count reaches 200, the batch
							// goes to the output and the counter drops to 0, so the next accepted
							// CFE opens a fresh batch. Example: 200 CFEs with one sequence; the
							// first sets the counter to 1 and the 200th raises it to 200.
							AV17MaximoCFELote = (short)(AV17MaximoCFELote+1);
							if ( AV17MaximoCFELote == 200 )
							{
								AV17MaximoCFELote = 0;
								AV12SDTCFE_Lote.Add(AV14SDTCFELoteItem, 0);
							}
						}
						// Links the CFE to the open batch's code AV8LotCodigo, which the latest
						// S111 call set; pcfe099 supplies the XML order from the CFE type.
						A133LotCodigo = AV8LotCodigo;
						A141LotCFENumero = AV16SDTCFE_Lote_Lote_CFE.gxTpr_Cfenumero;
						A142LotCFESerie = AV16SDTCFE_Lote_Lote_CFE.gxTpr_Cfeserie;
						A143LotCFETipo = AV16SDTCFE_Lote_Lote_CFE.gxTpr_Cfetipo;
						GXt_int2 = A1127LotCFEXmlOrden;
						new pcfe099(context ).execute(  AV16SDTCFE_Lote_Lote_CFE.gxTpr_Cfetipo, out  GXt_int2) ;
						A1127LotCFEXmlOrden = GXt_int2;
						/* Using cursor P00194 */
						pr_default.execute(2, new Object[] {n1EmpCodigo, A1EmpCodigo, A133LotCodigo, A141LotCFENumero, A142LotCFESerie, A143LotCFETipo, A1127LotCFEXmlOrden});
						// The insert cursor is closed right away, and its status is read
						// afterwards; status 1 sets Gx_err and the GXM_noupdate message.
						pr_default.close(2);
						// Marks TCFE002CFEs as changed in the smart cache after the insert.
						dsDefault.SmartCacheProvider.SetUpdated("TCFE002CFEs") ;
						if ( (pr_default.getStatus(2) == 1) )
						{
							context.Gx_err = 1;
							Gx_emsg = (string)(context.GetMessage( "GXM_noupdate", ""));
						}
						else
						{
							context.Gx_err = 0;
							Gx_emsg = "";
						}
						// The CFE joins the in-memory batch whether or not the insert reported
						// status 1.
						AV14SDTCFELoteItem.gxTpr_Cfes.Add((SdtSDTCFE_Lote_LoteItem_CFEItem)(AV16SDTCFE_Lote_Lote_CFE), 0);
					}
				}
				AV28GXV1 = (int)(AV28GXV1+1);
			}
			// Flushes the last open batch; a counter of 0 means the batch was already flushed at
			// 200 or no CFE was accepted.
			if ( 0 != AV17MaximoCFELote )
			{
				AV12SDTCFE_Lote.Add(AV14SDTCFELoteItem, 0);
			}
			this.cleanup();
		}

		/// <summary>
		/// 'CRIALOTECFE': takes the next TCFE002 code for the company from pnuc001 and the creation
		/// time from pnuc140. It inserts the TCFE002 row with situation 4 and the current CFE's
		/// certificate sequence. It then replaces AV14SDTCFELoteItem with a new item carrying the
		/// same values and the send flag "S".
		/// </summary>
		protected void S111( )
		{
			/* 'CRIALOTECFE' Routine */
			GXt_int3 = AV8LotCodigo;
			new pnuc001(context ).execute(  A1EmpCodigo,  "TCFE002", out  GXt_int3) ;
			AV8LotCodigo = GXt_int3;
			A133LotCodigo = AV8LotCodigo;
			GXt_dtime4 = A139LotDtaHoraCriacao;
			new pnuc140(context ).execute( out  GXt_dtime4) ;
			A139LotDtaHoraCriacao = GXt_dtime4;
			A136LotSituacao = 4;
			// Reads AV22CFECerSequencial, so executePrivate must set it before calling this
			// routine.
			A1381LotCerSequencial = AV22CFECerSequencial;
			n1381LotCerSequencial = false;
			/* Using cursor P00195 */
			pr_default.execute(3, new Object[] {n1EmpCodigo, A1EmpCodigo, A133LotCodigo, A136LotSituacao, A139LotDtaHoraCriacao, n1381LotCerSequencial, A1381LotCerSequencial});
			pr_default.close(3);
			dsDefault.SmartCacheProvider.SetUpdated("TCFE002") ;
			// On status 1 the routine calls itself again, which draws a new code from pnuc001
			// before inserting again.
			if ( (pr_default.getStatus(3) == 1) )
			{
				context.Gx_err = 1;
				Gx_emsg = (string)(context.GetMessage( "GXM_noupdate", ""));
				/* Execute user subroutine: 'CRIALOTECFE' */
				S111 ();
				if (returnInSub) return;
			}
			else
			{
				context.Gx_err = 0;
				Gx_emsg = "";
			}
			// A new object replaces the old one, so a batch already added to the output is not
			// reused for the next batch.
			AV14SDTCFELoteItem = new SdtSDTCFE_Lote_LoteItem(context);
			AV14SDTCFELoteItem.gxTpr_Lotcodigo = AV8LotCodigo;
			AV14SDTCFELoteItem.gxTpr_Lotsituacao = 4;
			AV14SDTCFELoteItem.gxTpr_Lotenviar = "S";
			AV14SDTCFELoteItem.gxTpr_Lotcersequencial = AV22CFECerSequencial;
		}

		/// <summary>
		/// Commits everything this run wrote through pr_default, then closes connections only for a
		/// standalone run.
		/// </summary>
		public override void cleanup( )
		{
			context.CommitDataStores( "pcfe012",pr_default);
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
		/// Allocates the one-element buffers that getResults fills for cursors 0 and 1 and binds
		/// them to pr_default in cursor order; cursors 2 and 3 are inserts and get empty buffer
		/// lists.
		/// </summary>
		public override void initialize( )
		{
			AV16SDTCFE_Lote_Lote_CFE = new SdtSDTCFE_Lote_LoteItem_CFEItem(context);
			scmdbuf = "";
			P00192_A1EmpCodigo = new long[1] ;
			P00192_n1EmpCodigo = new bool[] {false} ;
			P00192_A143LotCFETipo = new short[1] ;
			P00192_A142LotCFESerie = new string[] {""} ;
			P00192_A141LotCFENumero = new int[1] ;
			P00192_A133LotCodigo = new long[1] ;
			A142LotCFESerie = "";
			AV21ErrorDsc = "";
			AV30Pgmname = "";
			P00193_A1EmpCodigo = new long[1] ;
			P00193_n1EmpCodigo = new bool[] {false} ;
			P00193_A1535ReqArqBase64 = new string[] {""} ;
			P00193_n1535ReqArqBase64 = new bool[] {false} ;
			P00193_A201RepTipCFE = new short[1] ;
			P00193_n201RepTipCFE = new bool[] {false} ;
			P00193_A200RepCFESerie = new string[] {""} ;
			P00193_n200RepCFESerie = new bool[] {false} ;
			P00193_A199RepCFENumFim = new int[1] ;
			P00193_n199RepCFENumFim = new bool[] {false} ;
			P00193_A198RepCFENumIni = new int[1] ;
			P00193_n198RepCFENumIni = new bool[] {false} ;
			P00193_A194RepTipo = new short[1] ;
			P00193_A193RepCodigo = new long[1] ;
			P00193_A195RepArquivo = new string[] {""} ;
			P00193_n195RepArquivo = new bool[] {false} ;
			A1535ReqArqBase64 = "";
			A200RepCFESerie = "";
			A195RepArquivo = "";
			GXt_char1 = "";
			AV14SDTCFELoteItem = new SdtSDTCFE_Lote_LoteItem(context);
			Gx_emsg = "";
			A139LotDtaHoraCriacao = (DateTime)(DateTime.MinValue);
			GXt_dtime4 = (DateTime)(DateTime.MinValue);
			pr_default = new DataStoreProvider(context, new pcfe012__default(),
				new Object[][] {
					new Object[] {
					P00192_A1EmpCodigo, P00192_A143LotCFETipo, P00192_A142LotCFESerie, P00192_A141LotCFENumero, P00192_A133LotCodigo
					}
					, new Object[] {
					P00193_A1EmpCodigo, P00193_n1EmpCodigo, P00193_A1535ReqArqBase64, P00193_n1535ReqArqBase64, P00193_A201RepTipCFE, P00193_n201RepTipCFE, P00193_A200RepCFESerie, P00193_n200RepCFESerie, P00193_A199RepCFENumFim, P00193_n199RepCFENumFim,
					P00193_A198RepCFENumIni, P00193_n198RepCFENumIni, P00193_A194RepTipo, P00193_A193RepCodigo, P00193_A195RepArquivo, P00193_n195RepArquivo
					}
					, new Object[] {
					}
					, new Object[] {
					}
				}
			);
			AV30Pgmname = "PCFE012";
			/* GeneXus formulas. */
			AV30Pgmname = "PCFE012";
			context.Gx_err = 0;
		}

		/// <summary>
		/// Count of CFEs in the open batch; 0 means no batch is open.
		/// </summary>
		private short AV17MaximoCFELote ;
		private short AV29GXLvl11 ;
		private short A143LotCFETipo ;
		private short AV20ErrorCode ;
		private short AV31GXLvl27 ;
		private short A201RepTipCFE ;
		private short A194RepTipo ;
		private short A1127LotCFEXmlOrden ;
		private short GXt_int2 ;
		private short A136LotSituacao ;
		/// <summary>
		/// 1-based position in the input CFE list.
		/// </summary>
		private int AV28GXV1 ;
		private int A141LotCFENumero ;
		private int A199RepCFENumFim ;
		private int A198RepCFENumIni ;
		private int GX_INS21 ;
		private int GX_INS20 ;
		private long A1EmpCodigo ;
		private long A133LotCodigo ;
		private long A193RepCodigo ;
		private long AV22CFECerSequencial ;
		/// <summary>
		/// Code of the open batch, written by S111 and used for each link row.
		/// </summary>
		private long AV8LotCodigo ;
		private long GXt_int3 ;
		private long A1381LotCerSequencial ;
		private string scmdbuf ;
		private string AV30Pgmname ;
		private string GXt_char1 ;
		private string Gx_emsg ;
		private DateTime A139LotDtaHoraCriacao ;
		private DateTime GXt_dtime4 ;
		private bool n1EmpCodigo ;
		private bool AV25isTemXMLRepositorio ;
		private bool n1535ReqArqBase64 ;
		private bool n201RepTipCFE ;
		private bool n200RepCFESerie ;
		private bool n199RepCFENumFim ;
		private bool n198RepCFENumIni ;
		private bool n195RepArquivo ;
		private bool returnInSub ;
		private bool n1381LotCerSequencial ;
		private string A1535ReqArqBase64 ;
		private string AV19EmpFormaEnvio ;
		private string A142LotCFESerie ;
		private string AV21ErrorDsc ;
		private string A200RepCFESerie ;
		private string A195RepArquivo ;
		private IGxDataStore dsDefault ;
		private GXBaseCollection<SdtSDTCFE_Lote_LoteItem> aP3_SDTCFE_Lote ;
		private IDataStoreProvider pr_default ;
		private long[] P00192_A1EmpCodigo ;
		private bool[] P00192_n1EmpCodigo ;
		private short[] P00192_A143LotCFETipo ;
		private string[] P00192_A142LotCFESerie ;
		private int[] P00192_A141LotCFENumero ;
		private long[] P00192_A133LotCodigo ;
		private long[] P00193_A1EmpCodigo ;
		private bool[] P00193_n1EmpCodigo ;
		private string[] P00193_A1535ReqArqBase64 ;
		private bool[] P00193_n1535ReqArqBase64 ;
		private short[] P00193_A201RepTipCFE ;
		private bool[] P00193_n201RepTipCFE ;
		private string[] P00193_A200RepCFESerie ;
		private bool[] P00193_n200RepCFESerie ;
		private int[] P00193_A199RepCFENumFim ;
		private bool[] P00193_n199RepCFENumFim ;
		private int[] P00193_A198RepCFENumIni ;
		private bool[] P00193_n198RepCFENumIni ;
		private short[] P00193_A194RepTipo ;
		private long[] P00193_A193RepCodigo ;
		private string[] P00193_A195RepArquivo ;
		private bool[] P00193_n195RepArquivo ;
		/// <summary>
		/// Output list of finished batches.
		/// </summary>
		private GXBaseCollection<SdtSDTCFE_Lote_LoteItem> AV12SDTCFE_Lote ;
		private SdtSDTCFE_Lote_LoteItem AV15pSDTCFE_Lote_Lote ;
		/// <summary>
		/// The batch currently being filled; it is added to AV12SDTCFE_Lote when flushed.
		/// </summary>
		private SdtSDTCFE_Lote_LoteItem AV14SDTCFELoteItem ;
		private SdtSDTCFE_Lote_LoteItem_CFEItem AV16SDTCFE_Lote_Lote_CFE ;
	}

	/// <summary>
	/// Data-store helper: defines the four cursors and copies query rows into the procedure's
	/// buffers.
	/// </summary>
	public class pcfe012__default : DataStoreHelperBase, IDataStoreHelper
	{
		public ICursor[] getCursors( )
		{
			// The array order fixes the cursor indexes: 0 and 1 are queries, 2 and 3 are inserts.
			cursorDefinitions();
			return new Cursor[] {
			 new ForEachCursor(def[0])
			,new ForEachCursor(def[1])
			,new UpdateCursor(def[2])
			,new UpdateCursor(def[3])
			};
		}

		/// <summary>
		/// Static, so the definitions are built on first use and then shared by every instance.
		/// </summary>
		private static CursorDef[] def;
		private void cursorDefinitions( )
		{
			if ( def == null )
			{
			   def = new CursorDef[4];
			   Object[] prmP00192;
			   prmP00192 = new Object[] {
			   new ParDef("EmpCodigo",GXType.Int64,10,0){Nullable=true} ,
			   new ParDef("CFETipo",GXType.Int16,4,0) ,
			   new ParDef("CFESerie",GXType.NChar,5,0) ,
			   new ParDef("CFENumero",GXType.Int32,10,0)
			   };
			   Object[] prmP00193;
			   prmP00193 = new Object[] {
			   new ParDef("EmpCodigo",GXType.Int64,10,0){Nullable=true} ,
			   new ParDef("CFENumero",GXType.Int32,10,0) ,
			   new ParDef("CFESerie",GXType.NChar,5,0) ,
			   new ParDef("CFETipo",GXType.Int16,4,0)
			   };
			   Object[] prmP00194;
			   prmP00194 = new Object[] {
			   new ParDef("EmpCodigo",GXType.Int64,10,0){Nullable=true} ,
			   new ParDef("LotCodigo",GXType.Int64,10,0) ,
			   new ParDef("LotCFENumero",GXType.Int32,10,0) ,
			   new ParDef("LotCFESerie",GXType.NChar,5,0) ,
			   new ParDef("LotCFETipo",GXType.Int16,4,0) ,
			   new ParDef("LotCFEXmlOrden",GXType.Int16,4,0)
			   };
			   Object[] prmP00195;
			   prmP00195 = new Object[] {
			   new ParDef("EmpCodigo",GXType.Int64,10,0){Nullable=true} ,
			   new ParDef("LotCodigo",GXType.Int64,10,0) ,
			   new ParDef("LotSituacao",GXType.Int16,1,0) ,
			   new ParDef("LotDtaHoraCriacao",GXType.DateTime,8,0,true) ,
			   new ParDef("LotCerSequencial",GXType.Int64,10,0){Nullable=true}
			   };
			   // P00193 keeps only repository rows with RepTipo 2 that belong to a requisition of
			   // the same company. The P00195 insert leaves LotGeraPDF, LotImprime and
			   // LotValidaPDF NULL.
			   def[0] = new CursorDef("P00192", "SELECT EmpCodigo, LotCFETipo, LotCFESerie, LotCFENumero, LotCodigo FROM TCFE002CFEs WHERE (EmpCodigo = :EmpCodigo) AND (LotCFETipo = :CFETipo) AND (LotCFESerie = :CFESerie) AND (LotCFENumero = :CFENumero) ORDER BY EmpCodigo, LotCFETipo, LotCFESerie, LotCFENumero ",true, GxErrorMask.GX_NOMASK, false, this,prmP00192,100,GxCacheFrequency.OFF,true,false )
			  ;def[1] = new CursorDef("P00193", "SELECT T1.EmpCodigo, T1.ReqArqBase64, T3.RepTipCFE, T3.RepCFESerie, T3.RepCFENumFim, T3.RepCFENumIni, T3.RepTipo, T3.RepCodigo, T3.RepArquivo FROM (TCFE003Requisicao T1 INNER JOIN TCFE004Repositorio T3 ON T3.EmpCodigo = T1.EmpCodigo AND T3.ReqCodigo = T1.ReqCodigo) WHERE (T1.EmpCodigo = :EmpCodigo) AND (T3.RepTipo = 2) AND (T3.RepCFENumero = :CFENumero) AND (T3.RepCFESerie = :CFESerie) AND (T3.RepTipCFE = :CFETipo) ORDER BY T1.EmpCodigo, T3.RepCFENumero, T3.RepCFESerie, T3.RepTipCFE, T3.RepTipo ",true, GxErrorMask.GX_NOMASK, false, this,prmP00193,100,GxCacheFrequency.OFF,true,false )
			  ;def[2] = new CursorDef("P00194", "INSERT INTO TCFE002CFEs(EmpCodigo, LotCodigo, LotCFENumero, LotCFESerie, LotCFETipo, LotCFEXmlOrden) VALUES(:EmpCodigo, :LotCodigo, :LotCFENumero, :LotCFESerie, :LotCFETipo, :LotCFEXmlOrden)", GxErrorMask.GX_NOMASK,prmP00194)
			  ;def[3] = new CursorDef("P00195", "INSERT INTO TCFE002(EmpCodigo, LotCodigo, LotGeraPDF, LotImprime, LotSituacao, LotDtaHoraCriacao, LotValidaPDF, LotCerSequencial) VALUES(:EmpCodigo, :LotCodigo, NULL, NULL, :LotSituacao, :LotDtaHoraCriacao, NULL, :LotCerSequencial)", GxErrorMask.GX_NOMASK,prmP00195)
			  ;
		 }
	}

		/// <summary>
		/// Copies the current row of cursor 0 or 1 into the buffers by 1-based column number; the
		/// insert cursors return no rows.
		/// </summary>
		public void getResults( int cursor ,
								IFieldGetter rslt ,
								Object[] buf )
		{
			switch ( cursor )
			{
					case 0 :
						((long[]) buf[0])[0] = rslt.getLong(1);
						((short[]) buf[1])[0] = rslt.getShort(2);
						((string[]) buf[2])[0] = rslt.getString(3, 5);
						((int[]) buf[3])[0] = rslt.getInt(4);
						((long[]) buf[4])[0] = rslt.getLong(5);
						return;
					// Cursor 1 also stores each nullable column's wasNull flag in the slot after
					// its value; RepTipo and RepCodigo have no flag.
					case 1 :
						((long[]) buf[0])[0] = rslt.getLong(1);
						((bool[]) buf[1])[0] = rslt.wasNull(1);
						((string[]) buf[2])[0] = rslt.getLongVarchar(2);
						((bool[]) buf[3])[0] = rslt.wasNull(2);
						((short[]) buf[4])[0] = rslt.getShort(3);
						((bool[]) buf[5])[0] = rslt.wasNull(3);
						((string[]) buf[6])[0] = rslt.getString(4, 5);
						((bool[]) buf[7])[0] = rslt.wasNull(4);
						((int[]) buf[8])[0] = rslt.getInt(5);
						((bool[]) buf[9])[0] = rslt.wasNull(5);
						((int[]) buf[10])[0] = rslt.getInt(6);
						((bool[]) buf[11])[0] = rslt.wasNull(6);
						((short[]) buf[12])[0] = rslt.getShort(7);
						((long[]) buf[13])[0] = rslt.getLong(8);
						((string[]) buf[14])[0] = rslt.getLongVarchar(9);
						((bool[]) buf[15])[0] = rslt.wasNull(9);
						return;
			}
		}

	}

}
