/*
 * Walks a collection of lot items and, for each lot whose send flag is "S" or blank, reads its row
 * in TCFE002, remembers the situation, and moves situations 2, 3 or 4 to 6 with an immediate
 * commit. Only lots whose remembered situation was 2, 3 or 4 go on to remote work: pcfe008 builds
 * the envelope XML, pcfe018 sends it, pcfe029 parses the reply and pcfe030 merges it into the
 * caller's return object, with an optional follow-up query through pcfe071. When a lot was not
 * eligible, the envelope is blank, the call reports an error, the reply is not "V" or an exception
 * occurs, subroutine S111 writes the remembered situation back unless it was 6. Cursors come from
 * pcfe039__default: ordinals 0 and 3 read the lot row, 1 and 4 update it.
 */
using System;
using System.Threading;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Procedure;
using GeneXus.Utils;

namespace GeneXus.Programs {
	/// <summary>
	/// One instance holds all working state of a run in its fields, which is why executeSubmit
	/// builds a fresh instance for its background run.
	/// </summary>
	public class pcfe039 : GXProcedure {
		/// <summary>
		/// Standalone constructor: creates and loads its own context and sets IsMain, so cleanup
		/// also closes the connections.
		/// </summary>
		public pcfe039( )
		{
			context = new GxContext( );
			DataStoreUtil.LoadDataStores( context);
			dsDefault = context.GetDataStore( "Default");
			IsMain = true;
			context.SetDefaultTheme("Blank");
		}

		/// <summary>
		/// Constructor for calls from other procedures: shares the caller's context, and with
		/// IsMain false cleanup leaves its connections open.
		/// </summary>
		public pcfe039( IGxContext context )
		{
			this.context = context;
			IsMain = false;
			dsDefault = context.GetDataStore("Default");
		}

		public void release( )
		{
		}

		/// <summary>
		/// Synchronous entry: copies arguments into fields, then hands the lot collection and the
		/// return object back through the ref parameters. initialize must run before executePrivate
		/// because it allocates the cursor buffers and pr_default.
		/// </summary>
		public void execute( long aP0_EmpCodigo ,
							 string aP1_EmpRuc ,
							 ref GXBaseCollection<SdtSDTCFE_Lote_LoteItem> aP2_SdtCFeLote ,
							 ref SdtSDTEnvioCFERetorno aP3_SDTEnvioCFERetorno )
		{
			this.AV8EmpCodigo = aP0_EmpCodigo;
			this.AV45EmpRuc = aP1_EmpRuc;
			this.AV25SdtCFeLote = aP2_SdtCFeLote;
			this.AV16SDTEnvioCFERetorno = aP3_SDTEnvioCFERetorno;
			initialize();
			executePrivate();
			aP2_SdtCFeLote=this.AV25SdtCFeLote;
			aP3_SDTEnvioCFERetorno=this.AV16SDTEnvioCFERetorno;
		}

		/// <summary>
		/// Same run as execute, but the result object is returned instead of passed by ref; its
		/// starting value is read from the aP3_SDTEnvioCFERetorno field.
		/// </summary>
		public SdtSDTEnvioCFERetorno executeUdp( long aP0_EmpCodigo ,
												  string aP1_EmpRuc ,
												  ref GXBaseCollection<SdtSDTCFE_Lote_LoteItem> aP2_SdtCFeLote )
		{
			this.AV8EmpCodigo = aP0_EmpCodigo;
			this.AV45EmpRuc = aP1_EmpRuc;
			this.AV25SdtCFeLote = aP2_SdtCFeLote;
			this.AV16SDTEnvioCFERetorno = aP3_SDTEnvioCFERetorno;
			initialize();
			executePrivate();
			aP2_SdtCFeLote=this.AV25SdtCFeLote;
			aP3_SDTEnvioCFERetorno=this.AV16SDTEnvioCFERetorno;
			return AV16SDTEnvioCFERetorno ;
		}

		/// <summary>
		/// Background entry: a new instance receives the arguments and the submit configuration of
		/// this context, is initialized here, and runs executePrivate on a thread pool thread with
		/// the current culture propagated.
		/// </summary>
		public void executeSubmit( long aP0_EmpCodigo ,
								   string aP1_EmpRuc ,
								   ref GXBaseCollection<SdtSDTCFE_Lote_LoteItem> aP2_SdtCFeLote ,
								   ref SdtSDTEnvioCFERetorno aP3_SDTEnvioCFERetorno )
		{
			pcfe039 objpcfe039;
			objpcfe039 = new pcfe039();
			objpcfe039.AV8EmpCodigo = aP0_EmpCodigo;
			objpcfe039.AV45EmpRuc = aP1_EmpRuc;
			objpcfe039.AV25SdtCFeLote = aP2_SdtCFeLote;
			objpcfe039.AV16SDTEnvioCFERetorno = aP3_SDTEnvioCFERetorno;
			objpcfe039.context.SetSubmitInitialConfig(context);
			objpcfe039.initialize();
			ThreadPool.QueueUserWorkItem( PropagateCulture(new WaitCallback( executePrivateCatch )),objpcfe039);
			aP2_SdtCFeLote=this.AV25SdtCFeLote;
			aP3_SDTEnvioCFERetorno=this.AV16SDTEnvioCFERetorno;
		}

		/// <summary>
		/// Thread pool callback: writes any exception to the event log under "Design" and rethrows
		/// it.
		/// </summary>
		void executePrivateCatch( object stateInfo )
		{
			try
			{
				((pcfe039)stateInfo).executePrivate();
			}
			catch ( Exception e )
			{
				GXUtil.SaveToEventLog("Design", e);
				throw;
			}
		}

		/// <summary>
		/// Collection indexes are 1-based here, so the counter runs from 1 to Count inclusive; an
		/// empty collection does nothing but cleanup.
		/// </summary>
		void executePrivate( )
		{
			AV89GXV1 = 1;
			while ( AV89GXV1 <= AV25SdtCFeLote.Count )
			{
				AV26SdtCFeLoteItem = ((SdtSDTCFE_Lote_LoteItem)AV25SdtCFeLote.Item(AV89GXV1));
				// The flag is right-trimmed first, so "S", "" and all-space values are processed
				// and anything else is skipped.
				if ( ( StringUtil.StrCmp(AV26SdtCFeLoteItem.gxTpr_Lotenviar, "S") == 0 ) || String.IsNullOrEmpty(StringUtil.RTrim( AV26SdtCFeLoteItem.gxTpr_Lotenviar)) )
				{
					AV11LotCodigo = AV26SdtCFeLoteItem.gxTpr_Lotcodigo;
					/* Using cursor P00302 */
					pr_default.execute(0, new Object[] {AV8EmpCodigo, AV11LotCodigo});
					while ( (pr_default.getStatus(0) != 101) )
					{
						A133LotCodigo = P00302_A133LotCodigo[0];
						A1EmpCodigo = P00302_A1EmpCodigo[0];
						A1381LotCerSequencial = P00302_A1381LotCerSequencial[0];
						n1381LotCerSequencial = P00302_n1381LotCerSequencial[0];
						A136LotSituacao = P00302_A136LotSituacao[0];
						// The original values are kept before the change so eligibility and any
						// later restore use the situation as it was read.
						AV83CerSequencial = A1381LotCerSequencial;
						AV75LotSituacao = A136LotSituacao;
						// Example: a row read with situation 3 is stored as 6, while
						// AV75LotSituacao keeps 3.
						if ( ( A136LotSituacao == 4 ) || ( A136LotSituacao == 2 ) || ( A136LotSituacao == 3 ) )
						{
							A136LotSituacao = 6;
						}
						/* Using cursor P00303 */
						pr_default.execute(1, new Object[] {A136LotSituacao, A1EmpCodigo, A133LotCodigo});
						pr_default.close(1);
						// Tells the smart cache provider that TCFE002 changed.
						dsDefault.SmartCacheProvider.SetUpdated("TCFE002") ;
						// Leaves after the first row; the select is keyed by company and lot code.
						if (true) break;
					}
					pr_default.close(0);
					// Committing here makes the new situation durable before any remote call can
					// throw.
					context.CommitDataStores("pcfe039",pr_default);
					try
					{
						// Eligibility uses the original situation, not the updated row value.
						if ( ( AV75LotSituacao == 4 ) || ( AV75LotSituacao == 2 ) || ( AV75LotSituacao == 3 ) )
						{
							AV17Tp_WS_eFactura = "WS_eFactura.EFACRECEPCIONSOBRE";
							GXt_char1 = AV23XMLSobre;
							// pcfe008 returns the envelope XML for the lot; a blank result sends
							// nothing and restores the situation.
							new pcfe008(context ).execute(  AV8EmpCodigo,  AV11LotCodigo, out  GXt_char1) ;
							AV23XMLSobre = GXt_char1;
							if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV23XMLSobre)) )
							{
								AV76RptDtaAssinatura = DateTime.MinValue;
								// With exactly one CFE in the lot its type, series and number are
								// sent; otherwise zero and empty values are sent, e.g. a lot of
								// three CFEs sends type 0, series "" and number 0.
								if ( AV26SdtCFeLoteItem.gxTpr_Cfes.Count == 1 )
								{
									AV80CFETipo = ((SdtSDTCFE_Lote_LoteItem_CFEItem)AV26SdtCFeLoteItem.gxTpr_Cfes.Item(1)).gxTpr_Cfetipo;
									AV79CFESerie = ((SdtSDTCFE_Lote_LoteItem_CFEItem)AV26SdtCFeLoteItem.gxTpr_Cfes.Item(1)).gxTpr_Cfeserie;
									AV78CFENumero = ((SdtSDTCFE_Lote_LoteItem_CFEItem)AV26SdtCFeLoteItem.gxTpr_Cfes.Item(1)).gxTpr_Cfenumero;
									// pcfe018 returns the reply XML, an error collection, an error
									// code and a description; a code of 0 is treated as success
									// below.
									new pcfe018(context ).execute( AV8EmpCodigo,  AV80CFETipo,  AV79CFESerie,  AV78CFENumero,  AV45EmpRuc,  AV11LotCodigo,  AV83CerSequencial,  AV76RptDtaAssinatura,  AV17Tp_WS_eFactura,  AV23XMLSobre,  2, out  AV22XMLRetornoSobre, out  AV77SDTCFEErroRetornoCollection, out  AV71ErrCode, out  AV70ErrDesc) ;
								}
								else
								{
									AV84EmptyCFETipo = 0;
									AV85EmptyCFESerie = "";
									AV86EmptyCFENumero = 0;
									new pcfe018(context ).execute( AV8EmpCodigo,  AV84EmptyCFETipo,  AV85EmptyCFESerie,  AV86EmptyCFENumero,  AV45EmpRuc,  AV11LotCodigo,  AV83CerSequencial,  AV76RptDtaAssinatura,  AV17Tp_WS_eFactura,  AV23XMLSobre,  2, out  AV22XMLRetornoSobre, out  AV77SDTCFEErroRetornoCollection, out  AV71ErrCode, out  AV70ErrDesc) ;
								}
								// A nonzero code restores the situation first and then passes the
								// error collection to pcfe074.
								if ( 0 == AV71ErrCode )
								{
									new pcfe029(context ).execute( AV8EmpCodigo,  AV11LotCodigo,  AV22XMLRetornoSobre, out  AV10Estrutura, out  AV12SDT_CFE_Retorno_DGI) ;
									// Only structure "V" from pcfe029 is merged into the return
									// object; any other value restores the situation.
									if ( StringUtil.StrCmp(AV10Estrutura, "V") == 0 )
									{
										new pcfe030(context ).execute( AV8EmpCodigo,  AV11LotCodigo,  AV12SDT_CFE_Retorno_DGI, ref  AV16SDTEnvioCFERetorno) ;
										// The follow-up query happens only when the trimmed state
										// of the reply detail is "AS".
										if ( StringUtil.StrCmp(StringUtil.Trim( AV12SDT_CFE_Retorno_DGI.gxTpr_Detalle.gxTpr_Estado), "AS") == 0 )
										{
											GXt_dtime2 = DateTime.MinValue;
											new pnuc140(context ).execute( out  GXt_dtime2) ;
											// The difference is measured from the current time
											// given by pnuc140 to the reply's consultation time.
											// Example: a difference of 2 sleeps 2 then queries, 5
											// skips the query, and 0 or less queries at once.
											AV68Diferenca = DateTimeUtil.TDiff(AV12SDT_CFE_Retorno_DGI.gxTpr_Paramconsulta.gxTpr_Fechahora, GXt_dtime2);
											if ( ( AV68Diferenca <= 3 ) )
											{
												if ( AV68Diferenca > 0 )
												{
													AV64vSleep = GXUtil.Sleep((int)(AV68Diferenca));
												}
												// The query carries the receiver id from the reply
												// cover and the token from its consultation
												// parameters.
												AV13SDT_Consulta_CFE_DGI.gxTpr_Idreceptor = AV12SDT_CFE_Retorno_DGI.gxTpr_Caratula.gxTpr_Idreceptor;
												AV13SDT_Consulta_CFE_DGI.gxTpr_Token = AV12SDT_CFE_Retorno_DGI.gxTpr_Paramconsulta.gxTpr_Token;
												new pcfe071(context ).execute( AV8EmpCodigo,  AV45EmpRuc,  AV11LotCodigo,  AV13SDT_Consulta_CFE_DGI,  AV91Pgmname, out  AV56StatusCFE) ;
											}
										}
									}
									else
									{
										/* Execute user subroutine: 'SETLOTESTADO' */
										S111 ();
										// returnInSub is checked after each subroutine; if set,
										// cleanup runs and the remaining lots are not processed.
										if (returnInSub) { this.cleanup(); return; }
									}
								}
								else
								{
									/* Execute user subroutine: 'SETLOTESTADO' */
									S111 ();
									if (returnInSub) { this.cleanup(); return; }
									new pcfe074(context ).execute( AV8EmpCodigo,  AV11LotCodigo,  AV77SDTCFEErroRetornoCollection) ;
								}
							}
							else
							{
								/* Execute user subroutine: 'SETLOTESTADO' */
								S111 ();
								if (returnInSub) { this.cleanup(); return; }
							}
						}
						else
						{
							/* Execute user subroutine: 'SETLOTESTADO' */
							S111 ();
							if (returnInSub) { this.cleanup(); return; }
						}
					}
					catch ( Exception e )
					{
						/* Execute user subroutine: 'SETLOTESTADO' */
						S111 ();
						if (returnInSub) { this.cleanup(); return; }
						// On any exception the situation is restored first, then message 148 from
						// pcfe025, a separator and the exception text are logged through S121, and
						// the loop continues with the next lot.
						AV82ErrorCode = 148;
						GXt_char1 = AV81ErrorMessage;
						new pcfe025(context ).execute(  AV82ErrorCode,  0, out  GXt_char1) ;
						AV81ErrorMessage = GXt_char1 + " - ";
						AV81ErrorMessage = AV81ErrorMessage + e.ToString();
						/* Execute user subroutine: 'LOGERROR' */
						S121 ();
						if (returnInSub) { this.cleanup(); return; }
					}
				}
				// Skipped lots reach this increment too, so each item is visited once.
				AV89GXV1 = (int)(AV89GXV1+1);
			}
			// Cleanup runs once after all lots, committing anything still pending.
			this.cleanup();
		}

		/// <summary>
		/// Writes the remembered situation back to the lot row through cursors 3 and 4 and commits.
		/// Nothing is written when it was 6, since that is the value the row may already hold.
		/// </summary>
		protected void S111( )
		{
			/* 'SETLOTESTADO' Routine */
			if ( AV75LotSituacao != 6 )
			{
				/* Using cursor P00305 */
				pr_default.execute(3, new Object[] {AV8EmpCodigo, AV11LotCodigo});
				while ( (pr_default.getStatus(3) != 101) )
				{
					A133LotCodigo = P00305_A133LotCodigo[0];
					A1EmpCodigo = P00305_A1EmpCodigo[0];
					A136LotSituacao = P00305_A136LotSituacao[0];
					A136LotSituacao = AV75LotSituacao;
					/* Using cursor P00306 */
					pr_default.execute(4, new Object[] {A136LotSituacao, A1EmpCodigo, A133LotCodigo});
					pr_default.close(4);
					dsDefault.SmartCacheProvider.SetUpdated("TCFE002") ;
					if (true) break;
				}
				pr_default.close(3);
				context.CommitDataStores("pcfe039",pr_default);
			}
		}

		/// <summary>
		/// Logs the current lot with the error code, message and program name; the remaining
		/// arguments are fixed values.
		/// </summary>
		protected void S121( )
		{
			/* 'LOGERROR' Routine */
			new plog001(context ).execute(  AV8EmpCodigo,  "",  0,  0,  "",  AV11LotCodigo,  0L,  2,  AV82ErrorCode,  AV81ErrorMessage,  AV91Pgmname,  1) ;
		}

		/// <summary>
		/// Commits pending work, closes cursors, and closes connections only for a standalone
		/// instance before exiting.
		/// </summary>
		public override void cleanup( )
		{
			context.CommitDataStores("pcfe039",pr_default);
			CloseOpenCursors();
			if ( IsMain )
			{
				context.CloseConnections();
			}
			base.exitApplication();
		}

		protected void CloseOpenCursors( )
		{
		}

		/// <summary>
		/// Allocates one-element buffers that cursor rows are copied into, and resets working
		/// variables so a reused instance starts empty.
		/// </summary>
		public override void initialize( )
		{
			AV26SdtCFeLoteItem = new SdtSDTCFE_Lote_LoteItem(context);
			scmdbuf = "";
			P00302_A133LotCodigo = new long[1] ;
			P00302_A1EmpCodigo = new long[1] ;
			P00302_A1381LotCerSequencial = new long[1] ;
			P00302_n1381LotCerSequencial = new bool[] {false} ;
			P00302_A136LotSituacao = new short[1] ;
			AV17Tp_WS_eFactura = "";
			AV23XMLSobre = "";
			AV76RptDtaAssinatura = (DateTime)(DateTime.MinValue);
			AV79CFESerie = "";
			AV22XMLRetornoSobre = "";
			AV77SDTCFEErroRetornoCollection = new GXBaseCollection<SdtSDTCFEErroRetorno>( context, "SDTCFEErroRetorno", "");
			AV70ErrDesc = "";
			AV85EmptyCFESerie = "";
			AV10Estrutura = "";
			AV12SDT_CFE_Retorno_DGI = new SdtSDT_CFE_Retorno_DGI(context);
			GXt_dtime2 = (DateTime)(DateTime.MinValue);
			AV13SDT_Consulta_CFE_DGI = new SdtSDT_Consulta_CFE_DGI(context);
			AV91Pgmname = "";
			AV81ErrorMessage = "";
			GXt_char1 = "";
			P00305_A133LotCodigo = new long[1] ;
			P00305_A1EmpCodigo = new long[1] ;
			P00305_A136LotSituacao = new short[1] ;
			// The outer array is indexed by cursor ordinal in the order of getCursors; only
			// entries 0 and 3 receive rows, and the update cursors take none.
			pr_default = new DataStoreProvider(context, new pcfe039__default(),
				new Object[][] {
					new Object[] {
					P00302_A133LotCodigo, P00302_A1EmpCodigo, P00302_A1381LotCerSequencial, P00302_n1381LotCerSequencial, P00302_A136LotSituacao
					}
					, new Object[] {
					}
					, new Object[] {
					}
					, new Object[] {
					P00305_A133LotCodigo, P00305_A1EmpCodigo, P00305_A136LotSituacao
					}
					, new Object[] {
					}
					, new Object[] {
					}
				}
			);
			// The program name is passed to pcfe071 and to the error log.
			AV91Pgmname = "PCFE039";
			/* GeneXus formulas. */
			AV91Pgmname = "PCFE039";
			// Clears the context error code before the run.
			context.Gx_err = 0;
		}

		/// <summary>
		/// Holds the row's situation; it is overwritten before each update while AV75LotSituacao
		/// keeps the value read.
		/// </summary>
		private short A136LotSituacao ;
		private short AV75LotSituacao ;
		private short AV80CFETipo ;
		private short AV71ErrCode ;
		private short AV84EmptyCFETipo ;
		private short AV64vSleep ;
		private short AV56StatusCFE ;
		private short AV82ErrorCode ;
		private int AV89GXV1 ;
		private int AV78CFENumero ;
		private int AV86EmptyCFENumero ;
		private long AV8EmpCodigo ;
		private long AV11LotCodigo ;
		private long A133LotCodigo ;
		private long A1EmpCodigo ;
		private long A1381LotCerSequencial ;
		private long AV83CerSequencial ;
		private long AV68Diferenca ;
		private String AV45EmpRuc ;
		private String scmdbuf ;
		private String AV91Pgmname ;
		private String GXt_char1 ;
		private DateTime GXt_dtime2 ;
		private DateTime AV76RptDtaAssinatura ;
		/// <summary>
		/// True when LotCerSequencial was null in the row read by cursor 0.
		/// </summary>
		private bool n1381LotCerSequencial ;
		private bool returnInSub ;
		private String AV23XMLSobre ;
		private String AV22XMLRetornoSobre ;
		private String AV17Tp_WS_eFactura ;
		private String AV79CFESerie ;
		private String AV70ErrDesc ;
		private String AV85EmptyCFESerie ;
		private String AV10Estrutura ;
		private String AV81ErrorMessage ;
		private IGxDataStore dsDefault ;
		private GXBaseCollection<SdtSDTCFE_Lote_LoteItem> aP2_SdtCFeLote ;
		private SdtSDTEnvioCFERetorno aP3_SDTEnvioCFERetorno ;
		private IDataStoreProvider pr_default ;
		/// <summary>
		/// Single-element buffers filled by getResults for cursor 0; the P00305 arrays serve cursor
		/// 3.
		/// </summary>
		private long[] P00302_A133LotCodigo ;
		private long[] P00302_A1EmpCodigo ;
		private long[] P00302_A1381LotCerSequencial ;
		private bool[] P00302_n1381LotCerSequencial ;
		private short[] P00302_A136LotSituacao ;
		private long[] P00305_A133LotCodigo ;
		private long[] P00305_A1EmpCodigo ;
		private short[] P00305_A136LotSituacao ;
		private GXBaseCollection<SdtSDTCFEErroRetorno> AV77SDTCFEErroRetornoCollection ;
		private GXBaseCollection<SdtSDTCFE_Lote_LoteItem> AV25SdtCFeLote ;
		private SdtSDT_CFE_Retorno_DGI AV12SDT_CFE_Retorno_DGI ;
		private SdtSDT_Consulta_CFE_DGI AV13SDT_Consulta_CFE_DGI ;
		private SdtSDTCFE_Lote_LoteItem AV26SdtCFeLoteItem ;
		private SdtSDTEnvioCFERetorno AV16SDTEnvioCFERetorno ;
	}

	/// <summary>
	/// Supplies the SQL cursors for pcfe039 and copies result rows into its buffers.
	/// </summary>
	public class pcfe039__default : DataStoreHelperBase, IDataStoreHelper
	{
		/// <summary>
		/// Array position is the cursor ordinal: 0 and 3 read a lot by key, 1, 2, 4 and 5 update
		/// LotSituacao by key.
		/// </summary>
		public ICursor[] getCursors( )
		{
			cursorDefinitions();
			return new Cursor[] {
				new ForEachCursor(def[0])
				,new UpdateCursor(def[1])
				,new UpdateCursor(def[2])
				,new ForEachCursor(def[3])
				,new UpdateCursor(def[4])
				,new UpdateCursor(def[5])
			};
		}

		public bool UseDynamicStatements( )
		{
			return true ;
		}

		public bool UseRowCountOnExecute()
		{
			return true ;
		}

		/// <summary>
		/// Only ordinal 99 with status -3 counts as handled here; every other case is passed to
		/// CacheAzure.HandleError.
		/// </summary>
		public bool GetErrorStatus( int cursorOrdinal ,
									int status ,
									Exception exception )
		{
			bool handled ;
			if ( cursorOrdinal != 99 )
			{
			handled = false ;
			}
			else
			{
			switch ( status )
			{
			case -3 :
				handled = true ;
				break;
			default :
				handled = false ;
				break;
			}
			}
			if ( ! handled )
			{
			handled = CacheAzure.HandleError(cursorOrdinal, status, exception);
			}
			return handled ;
		}

		/// <summary>
		/// Only ordinal 99 gets the CacheAzure pre-execution hook.
		/// </summary>
		public void BeforeExecute( int cursorOrdinal ,
								   object[] buf )
		{
			if ( cursorOrdinal == 99 )
			{
				CacheAzure.HandleBeforeExecute(cursorOrdinal, buf);
			}
		}

		/// <summary>
		/// Parameters bind by position to the named placeholders in each statement, so their order
		/// must match the SQL.
		/// </summary>
		protected void cursorDefinitions( )
		{
			Object[] prmP00302;
			prmP00302 = new Object[] {
			new ParDef("AV8EmpCodigo",GXType.Int64,10,0) ,
			new ParDef("AV11LotCodigo",GXType.Int64,10,0)
			};
			Object[] prmP00303;
			prmP00303 = new Object[] {
			new ParDef("LotSituacao",GXType.Int16,1,0) ,
			new ParDef("EmpCodigo",GXType.Int64,10,0) ,
			new ParDef("LotCodigo",GXType.Int64,10,0)
			};
			Object[] prmP00304;
			prmP00304 = new Object[] {
			new ParDef("LotSituacao",GXType.Int16,1,0) ,
			new ParDef("EmpCodigo",GXType.Int64,10,0) ,
			new ParDef("LotCodigo",GXType.Int64,10,0)
			};
			Object[] prmP00305;
			prmP00305 = new Object[] {
			new ParDef("AV8EmpCodigo",GXType.Int64,10,0) ,
			new ParDef("AV11LotCodigo",GXType.Int64,10,0)
			};
			Object[] prmP00306;
			prmP00306 = new Object[] {
			new ParDef("LotSituacao",GXType.Int16,1,0) ,
			new ParDef("EmpCodigo",GXType.Int64,10,0) ,
			new ParDef("LotCodigo",GXType.Int64,10,0)
			};
			Object[] prmP00307;
			prmP00307 = new Object[] {
			new ParDef("LotSituacao",GXType.Int16,1,0) ,
			new ParDef("EmpCodigo",GXType.Int64,10,0) ,
			new ParDef("LotCodigo",GXType.Int64,10,0)
			};
			// Both selects are ordered by the key and read one row by company and lot code; every
			// update sets LotSituacao for one company and lot.
			def= new CursorDef[] {
					new CursorDef("P00302", "SELECT LotCodigo, EmpCodigo, LotCerSequencial, LotSituacao FROM TCFE002 WHERE EmpCodigo = :AV8EmpCodigo and LotCodigo = :AV11LotCodigo  ORDER BY EmpCodigo, LotCodigo ",false, GxErrorMask.GX_NOMASK, false, this,prmP00302,0,0,true,false )
					,new CursorDef("P00303", "UPDATE TCFE002 SET LotSituacao=:LotSituacao  WHERE EmpCodigo = :EmpCodigo and LotCodigo = :LotCodigo", GxErrorMask.GX_NOMASK,prmP00303)
					,new CursorDef("P00304", "UPDATE TCFE002 SET LotSituacao=:LotSituacao  WHERE EmpCodigo = :EmpCodigo and LotCodigo = :LotCodigo", GxErrorMask.GX_NOMASK,prmP00304)
					,new CursorDef("P00305", "SELECT LotCodigo, EmpCodigo, LotSituacao FROM TCFE002 WHERE EmpCodigo = :AV8EmpCodigo and LotCodigo = :AV11LotCodigo  ORDER BY EmpCodigo, LotCodigo ",false, GxErrorMask.GX_NOMASK, false, this,prmP00305,0,0,true,false )
					,new CursorDef("P00306", "UPDATE TCFE002 SET LotSituacao=:LotSituacao  WHERE EmpCodigo = :EmpCodigo and LotCodigo = :LotCodigo", GxErrorMask.GX_NOMASK,prmP00306)
					,new CursorDef("P00307", "UPDATE TCFE002 SET LotSituacao=:LotSituacao  WHERE EmpCodigo = :EmpCodigo and LotCodigo = :LotCodigo", GxErrorMask.GX_NOMASK,prmP00307)
			};
		}

		/// <summary>
		/// Result columns are 1-based; wasNull(3) is read right after getLong(3), so a null
		/// sequence shows as true in the flag buffer.
		/// </summary>
		public void getResults( int cursor ,
								IFieldGetter rslt ,
								Object[] buf )
		{
			switch ( cursor )
			{
					case 0 :
						((long[]) buf[0])[0] = rslt.getLong(1);
						((long[]) buf[1])[0] = rslt.getLong(2);
						((long[]) buf[2])[0] = rslt.getLong(3);
						((bool[]) buf[3])[0] = rslt.wasNull(3);
						((short[]) buf[4])[0] = rslt.getShort(4);
						break;
					case 3 :
						((long[]) buf[0])[0] = rslt.getLong(1);
						((long[]) buf[1])[0] = rslt.getLong(2);
						((short[]) buf[2])[0] = rslt.getShort(3);
						break;
			}
		}

		public void getBinVal( int cursor ,
							   IFieldGetter rslt ,
							   Object[] buf )
		{
		}

	}

}
