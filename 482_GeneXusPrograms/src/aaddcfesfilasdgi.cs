/*
 * Loads a list of CFE records for the given company code and date window, then either counts them
 * or acts on each one according to the requested function: sending it, generating a single lot for
 * it, or publishing a lot-consultation JSON. ExecutePrivate runs S111, which sets the window from
 * pnuc140's datetime; then S121, which maps funcao to a CFE status and fetches the list; then
 * S131, which walks the list and calls S141 for each item to read the company's RUC and task
 * status. The routines pass state only through shared AV fields, so they must run in that order.
 * Three single-row T-SQL queries live in aaddcfesfilasdgi__default and fill one-element arrays
 * that initialize binds to the cursors.
 */
using System;
using System.Data.Common;
using System.Web.Services.Protocols;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Procedure;
using GeneXus.Programs;
using GeneXus.Utils;
namespace GeneXus.Programs
{
	public class aaddcfesfilasdgi : GXProcedure
	{
		/// <summary>
		/// Command-line entry point; MainImpl goes through the parameterless constructor, so this
		/// instance owns its own context and connections.
		/// </summary>
		public static int Main( string[] args )
		{
			return new aaddcfesfilasdgi().MainImpl( args );
		}


		public int executeCmdLine( string[] args)
		{
			return ExecuteCmdLine(args);
		}

		/// <summary>
		/// Missing arguments default to 0 or false, so a bare run uses funcao 0. No status branch
		/// matches in that case, and the count stays 0. For example, "5 1 7 0 true" counts status-2
		/// CFEs of company 5 over seven days with no hour offset.
		/// </summary>
		protected override int ExecuteCmdLine(string[] args)
		{
			long aP0_pEmpCodigo;
			short aP1_funcao;
			short aP2_diasRetroativo;
			short aP3_atrasoHoras;
			bool aP4_isCount;

			// Numeric arguments are parsed with "." as the decimal separator and then truncated by
			// the cast, so "2.9" becomes 2.
			if (0 < args.Length) aP0_pEmpCodigo = (long)(NumberUtil.Val( ((args[0]==null)?"":(string)args[0]), "."));
			else aP0_pEmpCodigo = 0L;
			if (1 < args.Length) aP1_funcao = (short)(NumberUtil.Val( ((args[1]==null)?"":(string)args[1]), "."));
			else aP1_funcao = 0;
			if (2 < args.Length) aP2_diasRetroativo = (short)(NumberUtil.Val( ((args[2]==null)?"":(string)args[2]), "."));
			else aP2_diasRetroativo = 0;
			if (3 < args.Length) aP3_atrasoHoras = (short)(NumberUtil.Val( ((args[3]==null)?"":(string)args[3]), "."));
			else aP3_atrasoHoras = 0;
			if (4 < args.Length) aP4_isCount = BooleanUtil.Val(args[4]);
			else aP4_isCount = false;
			execute(aP0_pEmpCodigo, aP1_funcao, aP2_diasRetroativo, aP3_atrasoHoras, aP4_isCount);
			return GX.GXRuntime.ExitCode;
		}


		/// <summary>
		/// Uses the caller's context and data stores; with IsMain false, cleanup leaves the
		/// caller's connections open.
		/// </summary>
		public aaddcfesfilasdgi( IGxContext context )
		{
			this.context = context;
			IsMain = false;
			dsLogs = context.GetDataStore("Logs");
			dsDefault = context.GetDataStore("Default");
		}

		/// <summary>
		/// Standalone construction builds a fresh context and loads its data stores; IsMain true
		/// makes cleanup close those connections.
		/// </summary>
		public aaddcfesfilasdgi()
		{
			context = new GxContext( );
			DataStoreUtil.LoadDataStores( context);
			dsLogs = context.GetDataStore("Logs");
			dsDefault = context.GetDataStore("Default");
			IsMain = true;
			context.SetDefaultTheme("Blank", false);
		}

		/// <summary>
		/// Synchronous path: stores the parameters, initializes buffers and cursors, then runs the
		/// routines in order.
		/// </summary>
		public void execute( long aP0_pEmpCodigo ,
							 short aP1_funcao ,
							 short aP2_diasRetroativo ,
							 short aP3_atrasoHoras ,
							 bool aP4_isCount )
		{
			this.AV39pEmpCodigo = aP0_pEmpCodigo;
			this.AV36funcao = aP1_funcao;
			this.AV37diasRetroativo = aP2_diasRetroativo;
			this.AV38atrasoHoras = aP3_atrasoHoras;
			this.AV24isCount = aP4_isCount;
			initialize();
			ExecutePrivate();
		}

		/// <summary>
		/// Stores the same parameters but hands execution to SubmitImpl, without calling initialize
		/// or ExecutePrivate directly.
		/// </summary>
		public void executeSubmit( long aP0_pEmpCodigo ,
								   short aP1_funcao ,
								   short aP2_diasRetroativo ,
								   short aP3_atrasoHoras ,
								   bool aP4_isCount )
		{
			this.AV39pEmpCodigo = aP0_pEmpCodigo;
			this.AV36funcao = aP1_funcao;
			this.AV37diasRetroativo = aP2_diasRetroativo;
			this.AV38atrasoHoras = aP3_atrasoHoras;
			this.AV24isCount = aP4_isCount;
			SubmitImpl();
		}

		protected override void ExecutePrivate( )
		{
			// Each routine resets returnInSub on entry; a true value after a call ends the run
			// through cleanup.
			S111( ) ;
			if (returnInSub) {
				this.cleanup();
				if (true) return;
			}
			S121( ) ;
			if (returnInSub) {
				this.cleanup();
				if (true) return;
			}
			S131( ) ;
			if (returnInSub) {
				this.cleanup();
				if (true) return;
			}
			// Only count mode increments AV23count, so in send mode this reports 0.
			context.StatusMessage( "count: "+StringUtil.Str( (decimal)(AV23count), 10, 0) );
			cleanup();
		}

		protected void S111( )
		{
			/* 'DEFINEMAX DateTime' Routine */
			returnInSub = false;
			// pnuc140 returns the reference datetime through an out parameter, so it goes through
			// the temporary first.
			GXt_dtime1 = AV30maxDateTime;
			new pnuc140(context ).execute( out  GXt_dtime1) ;
			AV30maxDateTime = GXt_dtime1;
			// The start date is the reference moved back diasRetroativo days, then truncated to
			// midnight. For example, a reference of 10:30 on day D with 3 days gives 00:00 on D-3.
			AV20iniDate = DateTimeUtil.ResetTime( DateTimeUtil.TAdd( AV30maxDateTime, 86400*(-AV37diasRetroativo)));
			// The end moves back atrasoHoras hours and keeps its time of day: 10:30 with 2 hours
			// gives 08:30 on D.
			AV30maxDateTime = DateTimeUtil.TAdd( AV30maxDateTime, 3600*(-AV38atrasoHoras));
			context.StatusMessage( "iniDate: "+context.localUtil.DToC( AV20iniDate, 2, "/")+" - finDate: "+context.localUtil.TToC( AV30maxDateTime, 8, 5, 0, 3, "/", ":", " "));
		}

		protected void S121( )
		{
			/* 'COLETACFES' Routine */
			returnInSub = false;
			// The mapping is funcao 1 to status 2, funcao 2 to status 4, and funcao 3 to status 1.
			// Any other value leaves AV10CFEStatus unchanged, and S131 then matches no branch.
			if ( AV36funcao == 1 )
			{
				AV10CFEStatus = 2;
			}
			else if ( AV36funcao == 2 )
			{
				AV10CFEStatus = 4;
			}
			else if ( AV36funcao == 3 )
			{
				AV10CFEStatus = 1;
			}
			// The list comes back through an out parameter, with the company code, the status and
			// the window from S111 as filters.
			GXt_objcol_SdtSDTListaCFEs_CFE2 = AV9SDTListaCFEs;
			new dp_buscacfesenvcondgi(context ).execute(  AV39pEmpCodigo,  AV10CFEStatus,  AV20iniDate,  AV30maxDateTime, out  GXt_objcol_SdtSDTListaCFEs_CFE2) ;
			AV9SDTListaCFEs = GXt_objcol_SdtSDTListaCFEs_CFE2;
				context.StatusMessage( "&SDTListaCFEs: "+StringUtil.Str( (decimal)(AV9SDTListaCFEs.Count), 9, 0) );
		}

		protected void S131( )
		{
			/* 'PROCESSACFES' Routine */
			returnInSub = false;
			// AV40GXV1 is a 1-based index into the collection, so the loop runs from 1 through
			// Count inclusive.
			AV23count = 0;
			AV40GXV1 = 1;
			while ( AV40GXV1 <= AV9SDTListaCFEs.Count )
			{
				AV11SDTListaCFEs_CFE = ((SdtSDTListaCFEs_CFE)AV9SDTListaCFEs.Item(AV40GXV1));
				AV25EmpCodigo = AV11SDTListaCFEs_CFE.gxTpr_Empcodigo;
				// S141 overwrites AV26EmpTarStatus and AV27EmpRuc for this item's company, so the
				// checks below always see the current item's values.
				S141 ();
				if (returnInSub) return;
				// An item is acted on only when its company's scheduled-task row reports "A". S141
				// leaves "I" when there is no branch row, the branch status is not 1, or no task
				// row exists.
				if ( StringUtil.StrCmp(AV26EmpTarStatus, "A") == 0 )
				{
					if ( AV10CFEStatus == 1 )
					{
						if ( AV24isCount )
						{
							AV23count = (long)(AV23count+1);
						}
						else
						{
							// Wraps the single CFE in a fresh one-item collection. pcfe138 takes
							// it by ref and builds the send structure from it alone.
							AV31auxSDTListaCFEs = new GXBaseCollection<SdtSDTListaCFEs_CFE>( context,  "CFE", "");
							AV31auxSDTListaCFEs.Add(AV11SDTListaCFEs_CFE, 0);
							// The order matters: pcfe138 builds AV32SDTEnvioCFE, enviofilacfe
							// fills AV33SDTEnvioCFERetorno, and pcfe037 receives both and returns
							// the error collection.
							new pcfe138(context ).execute(  AV27EmpRuc,  AV25EmpCodigo,  1,  1, ref  AV31auxSDTListaCFEs, out  AV32SDTEnvioCFE) ;
							new enviofilacfe(context ).execute( ref  AV32SDTEnvioCFE, ref  AV33SDTEnvioCFERetorno) ;
							new pcfe037(context ).execute(  AV25EmpCodigo,  AV35SdtCFeLote,  AV32SDTEnvioCFE, ref  AV33SDTEnvioCFERetorno, out  AV34SDTCFEErroDGICollection) ;
						}
					}
					else if ( AV10CFEStatus == 2 )
					{
						if ( ! AV24isCount )
						{
							// Status 2 passes the CFE's key fields (company, type, series, number
							// and sequence) to geralotecfeunico.
							new geralotecfeunico(context ).execute(  AV11SDTListaCFEs_CFE.gxTpr_Empcodigo,  AV11SDTListaCFEs_CFE.gxTpr_Cfetipo,  AV11SDTListaCFEs_CFE.gxTpr_Cfeserie,  AV11SDTListaCFEs_CFE.gxTpr_Cfenumero,  AV11SDTListaCFEs_CFE.gxTpr_Cfecersequencial) ;
						}
						else
						{
							AV23count = (long)(AV23count+1);
						}
					}
					else if ( AV10CFEStatus == 4 )
					{
						// Reset so that zero means no lot was found for this CFE; a previous
						// item's lot code cannot carry over.
						AV13LotCodigo = 0;
						// The cutoff for the lot query comes from pnuc140's executeUdp and is read
						// again for each item. Only lots whose LotDtaHoraConsulta is earlier than
						// this value qualify.
						AV42Udparg1 = new pnuc140(context).executeUdp(  );
						/* Using cursor P01L92 */
						pr_default.execute(0, new Object[] {AV11SDTListaCFEs_CFE.gxTpr_Empcodigo, AV11SDTListaCFEs_CFE.gxTpr_Cfetipo, AV11SDTListaCFEs_CFE.gxTpr_Cfeserie, AV11SDTListaCFEs_CFE.gxTpr_Cfenumero, AV42Udparg1});
						// Status 101 means no row, so this loop body runs at most once and reads
						// the single TOP 1 row.
						while ( (pr_default.getStatus(0) != 101) )
						{
							A138LotDtaHoraConsulta = P01L92_A138LotDtaHoraConsulta[0];
							A141LotCFENumero = P01L92_A141LotCFENumero[0];
							A142LotCFESerie = P01L92_A142LotCFESerie[0];
							A143LotCFETipo = P01L92_A143LotCFETipo[0];
							A1EmpCodigo = P01L92_A1EmpCodigo[0];
							A133LotCodigo = P01L92_A133LotCodigo[0];
							A135LotIDReceptor = P01L92_A135LotIDReceptor[0];
							A137LotToken = P01L92_A137LotToken[0];
							A138LotDtaHoraConsulta = P01L92_A138LotDtaHoraConsulta[0];
							A135LotIDReceptor = P01L92_A135LotIDReceptor[0];
							A137LotToken = P01L92_A137LotToken[0];
							AV13LotCodigo = A133LotCodigo;
							AV14LotIDReceptor = A135LotIDReceptor;
							AV16LotToken = A137LotToken;
							/* Exit For each command. Update data (if necessary), close cursors & exit. */
							if (true) break;
							/* Exiting from a For First loop. */
						}
						pr_default.close(0);
						// An empty then-branch skips CFEs without a qualifying lot, both for
						// counting and for publishing.
						if ( (0==AV13LotCodigo) )
						{
						}
						else
						{
							if ( ! AV24isCount )
							{
								// Builds a one-item collection for this lot with Qtdintentos at 0,
								// then serializes it to JSON.
								AV12SDT_Consulta_CFE_DGI_Lotes = new GXBaseCollection<SdtSDT_Consulta_CFE_DGI_Lotes_SDT_Consulta_CFE_DGI_LotesItem>( context,  "SDT_Consulta_CFE_DGI_LotesItem", "");
								AV15SDT_Consulta_CFE_DGI_Lotes_Item = new SdtSDT_Consulta_CFE_DGI_Lotes_SDT_Consulta_CFE_DGI_LotesItem(context);
								AV15SDT_Consulta_CFE_DGI_Lotes_Item.gxTpr_Empcodigo = AV11SDTListaCFEs_CFE.gxTpr_Empcodigo;
								AV15SDT_Consulta_CFE_DGI_Lotes_Item.gxTpr_Lotcodigo = AV13LotCodigo;
								AV15SDT_Consulta_CFE_DGI_Lotes_Item.gxTpr_Idreceptor = AV14LotIDReceptor;
								AV15SDT_Consulta_CFE_DGI_Lotes_Item.gxTpr_Token = AV16LotToken;
								AV15SDT_Consulta_CFE_DGI_Lotes_Item.gxTpr_Qtdintentos = 0;
								AV12SDT_Consulta_CFE_DGI_Lotes.Add(AV15SDT_Consulta_CFE_DGI_Lotes_Item, 0);
								AV17ConsultaJSON = AV12SDT_Consulta_CFE_DGI_Lotes.ToJSonString(false);
								// Passes the JSON to prabbit001 with the literal arguments shown;
								// the error code and description come back through out parameters.
								new prabbit001(context ).execute(  "DGI_Consulta",  "DorraVia",  AV17ConsultaJSON, out  AV18RabbitErrorCode, out  AV19RabbitErrorDsc) ;
							}
							else
							{
								AV23count = (long)(AV23count+1);
							}
						}
					}
				}
				AV40GXV1 = (int)(AV40GXV1+1);
			}
		}

		/// <summary>
		/// Looks up the item's company in TNUC007 for its RUC and branch status. Only when that
		/// status is 1 does it read the task status in TNUC007RUTTareasAgendadas for that RUC and
		/// task type.
		/// </summary>
		protected void S141( )
		{
			/* 'BUSCAENVIOPARAMETRIZADO' Routine */
			returnInSub = false;
			// Defaults are restored on every call, so a company without rows yields "I" and is
			// skipped by S131 rather than reusing the previous item's values.
			AV26EmpTarStatus = "I";
			AV27EmpRuc = "";
			AV28EmpSucStatus = 0;
			/* Using cursor P01L93 */
			pr_default.execute(1, new Object[] {AV25EmpCodigo});
			while ( (pr_default.getStatus(1) != 101) )
			{
				A1EmpCodigo = P01L93_A1EmpCodigo[0];
				A156EmpRuc = P01L93_A156EmpRuc[0];
				A1285EmpSucStatus = P01L93_A1285EmpSucStatus[0];
				// Only the first branch row is used. If none is found, AV27EmpRuc stays empty and
				// AV28EmpSucStatus stays 0, so the task lookup is skipped.
				OV28EmpSucStatus = AV28EmpSucStatus;
				AV27EmpRuc = A156EmpRuc;
				AV28EmpSucStatus = A1285EmpSucStatus;
				/* Exit For each command. Update data (if necessary), close cursors & exit. */
				if (true) break;
				/* Exiting from a For First loop. */
			}
			pr_default.close(1);
			if ( AV28EmpSucStatus == 1 )
			{
				// Task type 5 is used when AV8EnvioFuncao equals 1, otherwise 11.
				if ( AV8EnvioFuncao == 1 )
				{
					AV29TipoTarefa = 5;
				}
				else
				{
					AV29TipoTarefa = 11;
				}
				/* Using cursor P01L94 */
				pr_default.execute(2, new Object[] {AV27EmpRuc, AV29TipoTarefa});
				while ( (pr_default.getStatus(2) != 101) )
				{
					A1364EmpTarTipo = P01L94_A1364EmpTarTipo[0];
					A156EmpRuc = P01L94_A156EmpRuc[0];
					A1365EmpTarStatus = P01L94_A1365EmpTarStatus[0];
					OV26EmpTarStatus = AV26EmpTarStatus;
					// The first matching task row decides the status; without a row it stays "I".
					AV26EmpTarStatus = A1365EmpTarStatus;
					/* Exit For each command. Update data (if necessary), close cursors & exit. */
					if (true) break;
					/* Exiting from a For First loop. */
				}
				pr_default.close(2);
			}
		}

		/// <summary>
		/// Closes this procedure's cursors and closes connections only when the instance created
		/// its own context.
		/// </summary>
		public override void cleanup( )
		{
			this.CloseCursors();
			if ( IsMain )
			{
				context.CloseConnections();
			}
			ExitApp();
		}

		/// <summary>
		/// Allocates every buffer before any query runs. Each cursor writes into element 0 of its
		/// one-element arrays, so these must exist before pr_default executes.
		/// </summary>
		public override void initialize( )
		{
			AV30maxDateTime = (DateTime)(DateTime.MinValue);
			GXt_dtime1 = (DateTime)(DateTime.MinValue);
			AV20iniDate = (DateTime)(DateTime.MinValue);
			AV9SDTListaCFEs = new GXBaseCollection<SdtSDTListaCFEs_CFE>( context,  "CFE", "");
			GXt_objcol_SdtSDTListaCFEs_CFE2 = new GXBaseCollection<SdtSDTListaCFEs_CFE>( context,  "CFE", "");
			AV11SDTListaCFEs_CFE = new SdtSDTListaCFEs_CFE(context);
			AV26EmpTarStatus = "A";
			AV31auxSDTListaCFEs = new GXBaseCollection<SdtSDTListaCFEs_CFE>( context,  "CFE", "");
			AV27EmpRuc = "";
			AV32SDTEnvioCFE = new SdtSDTEnvioCFE(context);
			AV33SDTEnvioCFERetorno = new SdtSDTEnvioCFERetorno(context);
			AV35SdtCFeLote = new GXBaseCollection<SdtSDTCFE_Lote_LoteItem>( context,  "LoteItem", "");
			AV34SDTCFEErroDGICollection = new GXBaseCollection<SdtSDTCFEErroDGICollection_SDTCFEErroDGICollectionItem>( context,  "SDTCFEErroDGICollectionItem", "");
			AV42Udparg1 = (DateTime)(DateTime.MinValue);
			P01L92_A138LotDtaHoraConsulta = new DateTime[] {DateTime.MinValue} ;
			P01L92_A141LotCFENumero = new int[1] ;
			P01L92_A142LotCFESerie = new string[] {""} ;
			P01L92_A143LotCFETipo = new short[1] ;
			P01L92_A1EmpCodigo = new long[1] ;
			P01L92_A133LotCodigo = new long[1] ;
			P01L92_A135LotIDReceptor = new long[1] ;
			P01L92_A137LotToken = new string[] {""} ;
			A138LotDtaHoraConsulta = (DateTime)(DateTime.MinValue);
			A142LotCFESerie = "";
			A137LotToken = "";
			AV16LotToken = "";
			AV12SDT_Consulta_CFE_DGI_Lotes = new GXBaseCollection<SdtSDT_Consulta_CFE_DGI_Lotes_SDT_Consulta_CFE_DGI_LotesItem>( context,  "SDT_Consulta_CFE_DGI_LotesItem", "");
			AV15SDT_Consulta_CFE_DGI_Lotes_Item = new SdtSDT_Consulta_CFE_DGI_Lotes_SDT_Consulta_CFE_DGI_LotesItem(context);
			AV17ConsultaJSON = "";
			AV19RabbitErrorDsc = "";
			P01L93_A1EmpCodigo = new long[1] ;
			P01L93_A156EmpRuc = new string[] {""} ;
			P01L93_A1285EmpSucStatus = new short[1] ;
			A156EmpRuc = "";
			AV28EmpSucStatus = 1;
			P01L94_A1364EmpTarTipo = new short[1] ;
			P01L94_A156EmpRuc = new string[] {""} ;
			P01L94_A1365EmpTarStatus = new string[] {""} ;
			A1365EmpTarStatus = "";
			OV26EmpTarStatus = "";
			// The three array groups are listed in cursor order 0, 1 and 2. The index order within
			// each group must match the buf indexes in getResults.
			this.pr_default = new DataStoreProvider(context, new aaddcfesfilasdgi__default(),
				new Object[][] {
					new Object[] {
					P01L92_A138LotDtaHoraConsulta, P01L92_A141LotCFENumero, P01L92_A142LotCFESerie, P01L92_A143LotCFETipo, P01L92_A1EmpCodigo, P01L92_A133LotCodigo, P01L92_A135LotIDReceptor, P01L92_A137LotToken
					}
					, new Object[] {
					P01L93_A1EmpCodigo, P01L93_A156EmpRuc, P01L93_A1285EmpSucStatus
					}
					, new Object[] {
					P01L94_A1364EmpTarTipo, P01L94_A156EmpRuc, P01L94_A1365EmpTarStatus
					}
				}
			);
		}

		private short AV36funcao ;
		private short AV37diasRetroativo ;
		private short AV38atrasoHoras ;
		private short AV10CFEStatus ;
		private short A143LotCFETipo ;
		private short AV18RabbitErrorCode ;
		private short A1285EmpSucStatus ;
		private short OV28EmpSucStatus ;
		private short AV28EmpSucStatus ;
		private short AV8EnvioFuncao ;
		private short AV29TipoTarefa ;
		private short A1364EmpTarTipo ;
		private int AV40GXV1 ;
		private int A141LotCFENumero ;
		private long AV39pEmpCodigo ;
		/// <summary>
		/// Incremented only in count mode; reset at the start of S131.
		/// </summary>
		private long AV23count ;
		private long AV25EmpCodigo ;
		private long AV13LotCodigo ;
		private long A1EmpCodigo ;
		private long A133LotCodigo ;
		private long A135LotIDReceptor ;
		private long AV14LotIDReceptor ;
		private string AV27EmpRuc ;
		private string A156EmpRuc ;
		private DateTime AV30maxDateTime ;
		private DateTime GXt_dtime1 ;
		private DateTime AV42Udparg1 ;
		private DateTime A138LotDtaHoraConsulta ;
		private DateTime AV20iniDate ;
		private bool AV24isCount ;
		/// <summary>
		/// Set false at the start of each routine and checked by the callers after each routine
		/// returns.
		/// </summary>
		private bool returnInSub ;
		private string A137LotToken ;
		private string AV16LotToken ;
		private string AV17ConsultaJSON ;
		private string AV26EmpTarStatus ;
		private string A142LotCFESerie ;
		private string AV19RabbitErrorDsc ;
		private string A1365EmpTarStatus ;
		private string OV26EmpTarStatus ;
		private IDataStoreProvider pr_default ;
		private DateTime[] P01L92_A138LotDtaHoraConsulta ;
		private int[] P01L92_A141LotCFENumero ;
		private string[] P01L92_A142LotCFESerie ;
		private short[] P01L92_A143LotCFETipo ;
		private long[] P01L92_A1EmpCodigo ;
		private long[] P01L92_A133LotCodigo ;
		private long[] P01L92_A135LotIDReceptor ;
		private string[] P01L92_A137LotToken ;
		private long[] P01L93_A1EmpCodigo ;
		private string[] P01L93_A156EmpRuc ;
		private short[] P01L93_A1285EmpSucStatus ;
		private short[] P01L94_A1364EmpTarTipo ;
		private string[] P01L94_A156EmpRuc ;
		private string[] P01L94_A1365EmpTarStatus ;
		private IGxDataStore dsDefault ;
		private IGxDataStore dsLogs ;
		private GXBaseCollection<SdtSDTListaCFEs_CFE> AV9SDTListaCFEs ;
		private GXBaseCollection<SdtSDTListaCFEs_CFE> GXt_objcol_SdtSDTListaCFEs_CFE2 ;
		private SdtSDTListaCFEs_CFE AV11SDTListaCFEs_CFE ;
		private GXBaseCollection<SdtSDTListaCFEs_CFE> AV31auxSDTListaCFEs ;
		private SdtSDTEnvioCFE AV32SDTEnvioCFE ;
		private SdtSDTEnvioCFERetorno AV33SDTEnvioCFERetorno ;
		private GXBaseCollection<SdtSDTCFE_Lote_LoteItem> AV35SdtCFeLote ;
		private GXBaseCollection<SdtSDTCFEErroDGICollection_SDTCFEErroDGICollectionItem> AV34SDTCFEErroDGICollection ;
		private GXBaseCollection<SdtSDT_Consulta_CFE_DGI_Lotes_SDT_Consulta_CFE_DGI_LotesItem> AV12SDT_Consulta_CFE_DGI_Lotes ;
		private SdtSDT_Consulta_CFE_DGI_Lotes_SDT_Consulta_CFE_DGI_LotesItem AV15SDT_Consulta_CFE_DGI_Lotes_Item ;
	}

	/// <summary>
	/// Holds the SQL and parameter definitions for the three cursors and copies each result column
	/// into the caller's buffers.
	/// </summary>
	public class aaddcfesfilasdgi__default : DataStoreHelperBase, IDataStoreHelper
	{
		public ICursor[] getCursors( )
		{
			cursorDefinitions();
			return new Cursor[] {
			 new ForEachCursor(def[0])
			,new ForEachCursor(def[1])
			,new ForEachCursor(def[2])
			};
		}

		/// <summary>
		/// Static, so the definitions are built once per process and shared by all instances.
		/// </summary>
		private static CursorDef[] def;

		private void cursorDefinitions( )
		{
			if ( def == null )
			{
				/* Using cursor P01L92 */
				Object[] prmP01L92 ;
				// The parameter order must match the Object[] passed to pr_default.execute for the
				// same cursor, because the values are bound by position.
				prmP01L92 = new Object[] {
				new ParDef("@AV11SDTL_3Empcodigo",GXType.Int64,10,0) ,
				new ParDef("@AV11SDTListaCFEs_CFE__Cfetipo",GXType.Int16,3,0) ,
				new ParDef("@AV11SDTL_2Cfeserie",GXType.NVarChar,2,0) ,
				new ParDef("@AV11SDTL_1Cfenumero",GXType.Int32,7,0) ,
				new ParDef("@AV42Udparg1",GXType.NDateTime,8,8)
				} ;
				Object[] prmP01L93 ;
				prmP01L93 = new Object[] {
				new ParDef("@AV25EmpCodigo",GXType.Int64,10,0)
				} ;
				Object[] prmP01L94 ;
				prmP01L94 = new Object[] {
				new ParDef("@AV27EmpRuc",GXType.NChar,12,0) ,
				new ParDef("@AV29TipoTarefa",GXType.Int16,4,0)
				} ;
				// All three queries use TOP 1 with NOLOCK, so each reads at most one row and may
				// see uncommitted data.
				def = new CursorDef[] {
					new CursorDef("P01L92", "SELECT TOP 1 T2.[LotDtaHoraConsulta], T1.[LotCFENumero], T1.[LotCFESerie], T1.[LotCFETipo], T1.[EmpCodigo], T1.[LotCodigo], T2.[LotIDReceptor], T2.[LotToken] FROM ([TCFE002CFEs] T1 WITH (NOLOCK) INNER JOIN [TCFE002] T2 WITH (NOLOCK) ON T2.[EmpCodigo] = T1.[EmpCodigo] AND T2.[LotCodigo] = T1.[LotCodigo]) WHERE (T1.[EmpCodigo] = @AV11SDTL_3Empcodigo and T1.[LotCFETipo] = @AV11SDTListaCFEs_CFE__Cfetipo and T1.[LotCFESerie] = @AV11SDTL_2Cfeserie and T1.[LotCFENumero] = @AV11SDTL_1Cfenumero) AND (T2.[LotDtaHoraConsulta] < @AV42Udparg1) ORDER BY T1.[EmpCodigo], T1.[LotCFETipo], T1.[LotCFESerie], T1.[LotCFENumero] ",false, GxErrorMask.GX_NOMASK + GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP01L92,1, GxCacheFrequency.OFF ,false,true )
					,new CursorDef("P01L93", "SELECT TOP 1 [EmpCodigo], [EmpRuc], [EmpSucStatus] FROM [TNUC007] WITH (NOLOCK) WHERE [EmpCodigo] = @AV25EmpCodigo ORDER BY [EmpCodigo] ",false, GxErrorMask.GX_NOMASK + GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP01L93,1, GxCacheFrequency.OFF ,false,true )
					,new CursorDef("P01L94", "SELECT TOP 1 [EmpTarTipo], [EmpRuc], [EmpTarStatus] FROM [TNUC007RUTTareasAgendadas] WITH (NOLOCK) WHERE [EmpRuc] = @AV27EmpRuc and [EmpTarTipo] = @AV29TipoTarefa ORDER BY [EmpRuc], [EmpTarTipo] ",false, GxErrorMask.GX_NOMASK + GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP01L94,1, GxCacheFrequency.OFF ,false,true )
				};
			}
		}

		/// <summary>
		/// Column ordinals are 1-based in SELECT order and go into the buf slot at the same
		/// position minus one. The 12-character reads match the NChar(12) RUC parameter.
		/// </summary>
		public void getResults( int cursor ,
								IFieldGetter rslt ,
								Object[] buf )
		{
			switch ( cursor )
			{
					case 0 :
						((DateTime[]) buf[0])[0] = rslt.getGXDateTime(1 );
						((int[]) buf[1])[0] = rslt.getInt(2);
						((string[]) buf[2])[0] = rslt.getVarchar(3);
						((short[]) buf[3])[0] = rslt.getShort(4);
						((long[]) buf[4])[0] = rslt.getLong(5);
						((long[]) buf[5])[0] = rslt.getLong(6);
						((long[]) buf[6])[0] = rslt.getLong(7);
						((string[]) buf[7])[0] = rslt.getLongVarchar(8);
						return;
					case 1 :
						((long[]) buf[0])[0] = rslt.getLong(1);
						((string[]) buf[1])[0] = rslt.getString(2, 12);
						((short[]) buf[2])[0] = rslt.getShort(3);
						return;
					case 2 :
						((short[]) buf[0])[0] = rslt.getShort(1);
						((string[]) buf[1])[0] = rslt.getString(2, 12);
						((string[]) buf[2])[0] = rslt.getVarchar(3);
						return;
			}
		}

	}

}
