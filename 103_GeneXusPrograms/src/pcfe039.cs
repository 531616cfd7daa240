/*
 * Sends each lot in the given collection that is marked for sending, or whose mark is blank. It
 * locks the lot's TCFE002 row and saves its current situation. If the situation is 2, 3 or 4, it
 * sets the row to 6 and commits. Only those lots then go through the envelope chain pcfe008 →
 * pcfe018 → pcfe029 → pcfe030, with an optional status query through pcfe071. Every failure path
 * calls S111, which writes the saved situation back. Exceptions are also logged through S121.
 * AV75LotSituacao and returnInSub are the state that the loop shares with the subroutines.
 */
using System;
using GeneXus.Application;
using GeneXus.Attributes;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Procedure;
using GeneXus.Utils;
namespace GeneXus.Programs {
	public class pcfe039 : GXProcedure
	{
		/// <summary>
		/// Creates its own context and marks itself as the main program, so cleanup closes the
		/// connections.
		/// </summary>
		public pcfe039( )
		{
			context = new GxContext( );
			DataStoreUtil.LoadDataStores( context);
			dsDefault = context.GetDataStore("Default");
			IsMain = true;
			context.SetDefaultTheme("Blank", false);
		}

		/// <summary>
		/// Shares the caller's context, so the caller keeps ownership of the connections.
		/// </summary>
		public pcfe039( IGxContext context )
		{
			this.context = context;
			IsMain = false;
			dsDefault = context.GetDataStore("Default");
		}

		/// <summary>
		/// Both ref arguments are copied back after the run, so changes that pcfe030 makes to the
		/// return object reach the caller.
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
			ExecutePrivate();
			aP2_SdtCFeLote=this.AV25SdtCFeLote;
			aP3_SDTEnvioCFERetorno=this.AV16SDTEnvioCFERetorno;
		}

		/// <summary>
		/// Uses the aP3 field as the ref argument and returns whatever AV16SDTEnvioCFERetorno holds
		/// after execute.
		/// </summary>
		public SdtSDTEnvioCFERetorno executeUdp( long aP0_EmpCodigo ,
												 string aP1_EmpRuc ,
												 ref GXBaseCollection<SdtSDTCFE_Lote_LoteItem> aP2_SdtCFeLote )
		{
			execute(aP0_EmpCodigo, aP1_EmpRuc, ref aP2_SdtCFeLote, ref aP3_SDTEnvioCFERetorno);
			return AV16SDTEnvioCFERetorno ;
		}

		public void executeSubmit( long aP0_EmpCodigo ,
								   string aP1_EmpRuc ,
								   ref GXBaseCollection<SdtSDTCFE_Lote_LoteItem> aP2_SdtCFeLote ,
								   ref SdtSDTEnvioCFERetorno aP3_SDTEnvioCFERetorno )
		{
			this.AV8EmpCodigo = aP0_EmpCodigo;
			this.AV45EmpRuc = aP1_EmpRuc;
			this.AV25SdtCFeLote = aP2_SdtCFeLote;
			this.AV16SDTEnvioCFERetorno = aP3_SDTEnvioCFERetorno;
			SubmitImpl();
			aP2_SdtCFeLote=this.AV25SdtCFeLote;
			aP3_SDTEnvioCFERetorno=this.AV16SDTEnvioCFERetorno;
		}

		protected override void ExecutePrivate( )
		{
			// Collection indexes are 1-based here: Item(1) through Item(Count). An empty lot
			// collection skips straight to cleanup.
			AV88GXV1 = 1;
			while ( AV88GXV1 <= AV25SdtCFeLote.Count )
			{
				AV26SdtCFeLoteItem = ((SdtSDTCFE_Lote_LoteItem)AV25SdtCFeLote.Item(AV88GXV1));
				// A lot is processed only when LotEnviar is "S" or is blank after right-trimming.
				// Any other value skips the lot.
				if ( ( StringUtil.StrCmp(AV26SdtCFeLoteItem.gxTpr_Lotenviar, "S") == 0 ) || ( String.IsNullOrEmpty(StringUtil.RTrim( AV26SdtCFeLoteItem.gxTpr_Lotenviar)) ) )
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
						AV83CerSequencial = A1381LotCerSequencial;
						AV75LotSituacao = A136LotSituacao;
						// The situation is saved before it is changed. For example, a row at 3 is
						// saved as 3 and written as 6. A row at 1 is written back unchanged as 1.
						if ( ( A136LotSituacao == 4 ) || ( A136LotSituacao == 2 ) || ( A136LotSituacao == 3 ) )
						{
							A136LotSituacao = (short)(6);
						}
						/* Using cursor P00303 */
						pr_default.execute(1, new Object[] {A136LotSituacao, A1EmpCodigo, A133LotCodigo});
						pr_default.close(1);
						pr_default.SmartCacheProvider.SetUpdated("TCFE002");
						// Leaves the loop after the first row, which matches the TOP 1 select.
						if (true) break;
					}
					pr_default.close(0);
					// The commit makes situation 6 visible and releases the UPDLOCK before the
					// long-running send. If no row matched, AV75LotSituacao keeps the previous
					// lot's value, or zero for the first lot.
					context.CommitDataStores( "pcfe039", pr_default);
					try
					{
						// Tests the saved value, because A136LotSituacao already holds 6 at this
						// point. Lots whose prior situation was not 2, 3 or 4 go straight to S111.
						if ( ( AV75LotSituacao == 4 ) || ( AV75LotSituacao == 2 ) || ( AV75LotSituacao == 3 ) )
						{
							AV17Tp_WS_eFactura = "WS_eFactura.EFACRECEPCIONSOBRE";
							GXt_char1 = AV23XMLSobre;
							new pcfe008(context ).execute(  AV8EmpCodigo,  AV11LotCodigo, out  GXt_char1) ;
							AV23XMLSobre = GXt_char1;
							if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV23XMLSobre)) )
							{
								AV76RptDtaAssinatura = DateTime.MinValue;
								// When the lot holds exactly one CFE, its type, series and number
								// are passed to pcfe018. With zero or several CFEs, zero, an empty
								// series and zero are passed instead.
								if ( AV26SdtCFeLoteItem.gxTpr_Cfes.Count == 1 )
								{
									AV80CFETipo = ((SdtSDTCFE_Lote_LoteItem_CFEItem)AV26SdtCFeLoteItem.gxTpr_Cfes.Item(1)).gxTpr_Cfetipo;
									AV79CFESerie = ((SdtSDTCFE_Lote_LoteItem_CFEItem)AV26SdtCFeLoteItem.gxTpr_Cfes.Item(1)).gxTpr_Cfeserie;
									AV78CFENumero = ((SdtSDTCFE_Lote_LoteItem_CFEItem)AV26SdtCFeLoteItem.gxTpr_Cfes.Item(1)).gxTpr_Cfenumero;
									new pcfe018(context ).execute(  AV8EmpCodigo,  AV80CFETipo,  AV79CFESerie,  AV78CFENumero,  AV45EmpRuc,  AV11LotCodigo,  AV83CerSequencial,  AV76RptDtaAssinatura,  AV17Tp_WS_eFactura,  AV23XMLSobre,  2, out  AV22XMLRetornoSobre, out  AV77SDTCFEErroRetornoCollection, out  AV71ErrCode, out  AV70ErrDesc ) ;
								}
								else
								{
									AV84EmptyCFETipo = 0;
									AV85EmptyCFESerie = "";
									AV86EmptyCFENumero = 0;
									new pcfe018(context ).execute(  AV8EmpCodigo,  AV84EmptyCFETipo,  AV85EmptyCFESerie,  AV86EmptyCFENumero,  AV45EmpRuc,  AV11LotCodigo,  AV83CerSequencial,  AV76RptDtaAssinatura,  AV17Tp_WS_eFactura,  AV23XMLSobre,  2, out  AV22XMLRetornoSobre, out  AV77SDTCFEErroRetornoCollection, out  AV71ErrCode, out  AV70ErrDesc ) ;
								}
								// A zero AV71ErrCode from pcfe018 is the success path. Any other
								// code restores the situation through S111 and passes the returned
								// error collection to pcfe074.
								if ( 0 == AV71ErrCode )
								{
									new pcfe029(context ).execute(  AV8EmpCodigo,  AV11LotCodigo,  AV22XMLRetornoSobre, out  AV10Estrutura, out  AV12SDT_CFE_Retorno_DGI) ;
									// Only an "V" structure result from pcfe029 goes on to
									// pcfe030. Any other result restores the situation.
									if ( StringUtil.StrCmp(AV10Estrutura, "V") == 0 )
									{
										new pcfe030(context ).execute(  AV8EmpCodigo,  AV11LotCodigo,  AV12SDT_CFE_Retorno_DGI, ref  AV16SDTEnvioCFERetorno) ;
										if ( StringUtil.StrCmp(StringUtil.Trim( AV12SDT_CFE_Retorno_DGI.gxTpr_Detalle.gxTpr_Estado), "AS") == 0 )
										{
											GXt_dtime2 = DateTime.MinValue;
											new pnuc140(context ).execute( out  GXt_dtime2) ;
											// The difference is taken between the reply's
											// consultation time and the current time from pnuc140.
											// Suppose the difference is 2: the code sleeps 2 and
											// then queries. Suppose it is -1: there is no sleep,
											// and the query runs at once. Suppose it is 5: no
											// query is made.
											AV68Diferenca = DateTimeUtil.TDiff( AV12SDT_CFE_Retorno_DGI.gxTpr_Paramconsulta.gxTpr_Fechahora, GXt_dtime2);
											if ( AV68Diferenca <= 3 )
											{
												if ( AV68Diferenca > 0 )
												{
													AV64vSleep = (short)(GXUtil.Sleep((int)(AV68Diferenca)));
												}
												// The query request is built from the receiver id
												// and token of the parsed reply. The result in
												// AV56StatusCFE is not read afterwards here.
												AV13SDT_Consulta_CFE_DGI.gxTpr_Idreceptor = AV12SDT_CFE_Retorno_DGI.gxTpr_Caratula.gxTpr_Idreceptor;
												AV13SDT_Consulta_CFE_DGI.gxTpr_Token = AV12SDT_CFE_Retorno_DGI.gxTpr_Paramconsulta.gxTpr_Token;
												new pcfe071(context ).execute(  AV8EmpCodigo,  AV45EmpRuc,  AV11LotCodigo,  AV13SDT_Consulta_CFE_DGI,  AV90Pgmname, out  AV56StatusCFE) ;
											}
										}
									}
									else
									{
										S111 ();
										if (returnInSub)
										{
											cleanup();
											return;
										}
									}
								}
								else
								{
									S111 ();
									if (returnInSub)
									{
										cleanup();
										return;
									}
									new pcfe074(context ).execute(  AV8EmpCodigo,  AV11LotCodigo,  AV77SDTCFEErroRetornoCollection) ;
								}
							}
							else
							{
								S111 ();
								if (returnInSub)
								{
									cleanup();
									return;
								}
							}
						}
						else
						{
							S111 ();
							if (returnInSub)
							{
								cleanup();
								return;
							}
						}
					}
					catch ( Exception e )
					{
						S111 ();
						if (returnInSub)
						{
							cleanup();
							return;
						}
						AV82ErrorCode = 148;
						GXt_char1 = AV81ErrorMessage;
						new pcfe025(context ).execute(  AV82ErrorCode,  0, out  GXt_char1) ;
						AV81ErrorMessage = GXt_char1+" - ";
						AV81ErrorMessage += e.ToString();
						S121 ();
						if (returnInSub)
						{
							cleanup();
							return;
						}
					}
				}
				AV88GXV1 = (int)(AV88GXV1+1);
			}
			// Runs once after every lot has been processed. cleanup commits again and closes the
			// cursors.
			cleanup();
		}

		/// <summary>
		/// Writes AV75LotSituacao back onto the lot row. Suppose a lot at 3 fails to send: the row
		/// goes 3 → 6 → 3. When the saved value is 6, the main loop never changed the row, so
		/// nothing is written.
		/// </summary>
		protected void S111( )
		{
			/* 'SETERRO' Routine */
			returnInSub = false;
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
					pr_default.SmartCacheProvider.SetUpdated("TCFE002");
					if (true) break;
				}
				pr_default.close(3);
				context.CommitDataStores( "pcfe039", pr_default);
			}
		}

		/// <summary>
		/// Logs the lot, the error code, the message and the program name through plog001. The
		/// other values are fixed literals.
		/// </summary>
		protected void S121( )
		{
			/* 'SALVACHAVE' Routine */
			returnInSub = false;
			new plog001(context ).execute(  AV8EmpCodigo,  "",  0,  0,  "",  AV11LotCodigo,  0,  2,  AV82ErrorCode,  AV81ErrorMessage,  AV90Pgmname,  1) ;
		}

		/// <summary>
		/// Commits before closing the cursors, so any update still pending from the last lot is
		/// kept.
		/// </summary>
		public override void cleanup( )
		{
			context.CommitDataStores( "pcfe039", pr_default);
			CloseCursors();
			if ( IsMain )
			{
				context.CloseConnections();
			}
			ExitApp();
		}

		/// <summary>
		/// The arrays passed to the provider follow cursor indexes 0 to 5. The update cursors get
		/// empty arrays because they return no rows.
		/// </summary>
		public override void initialize( )
		{
			AV26SdtCFeLoteItem = new SdtSDTCFE_Lote_LoteItem(context);
			P00302_A133LotCodigo = new long[1] ;
			P00302_A1EmpCodigo = new long[1] ;
			P00302_A1381LotCerSequencial = new long[1] ;
			P00302_n1381LotCerSequencial = new bool[] {false} ;
			P00302_A136LotSituacao = new short[1] ;
			AV17Tp_WS_eFactura = "";
			AV23XMLSobre = "";
			AV76RptDtaAssinatura = DateTime.MinValue;
			AV79CFESerie = "";
			AV22XMLRetornoSobre = "";
			AV77SDTCFEErroRetornoCollection = new GXBaseCollection<SdtSDTCFEErroRetorno>( context, "SDTCFEErroRetorno", "");
			AV70ErrDesc = "";
			AV85EmptyCFESerie = "";
			AV10Estrutura = "";
			AV12SDT_CFE_Retorno_DGI = new SdtSDT_CFE_Retorno_DGI(context);
			GXt_dtime2 = (DateTime)(DateTime.MinValue);
			AV13SDT_Consulta_CFE_DGI = new SdtSDT_Consulta_CFE_DGI(context);
			AV90Pgmname = "";
			AV81ErrorMessage = "";
			GXt_char1 = "";
			P00305_A133LotCodigo = new long[1] ;
			P00305_A1EmpCodigo = new long[1] ;
			P00305_A136LotSituacao = new short[1] ;
			this.pr_default = new DataStoreProvider(context, new pcfe039__default(),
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
			/* GeneXus formulas. */
			AV90Pgmname = "PCFE039";
		}

		private short A136LotSituacao ;
		/// <summary>
		/// Holds the lot's situation from before this procedure changed it. S111 reads it to decide
		/// what to restore.
		/// </summary>
		private short AV75LotSituacao ;
		private short AV80CFETipo ;
		private short AV71ErrCode ;
		private short AV84EmptyCFETipo ;
		private short AV64vSleep ;
		private short AV56StatusCFE ;
		private short AV82ErrorCode ;
		private int AV88GXV1 ;
		private int AV78CFENumero ;
		private int AV86EmptyCFENumero ;
		private long AV8EmpCodigo ;
		private long AV11LotCodigo ;
		private long A133LotCodigo ;
		private long A1EmpCodigo ;
		private long A1381LotCerSequencial ;
		private long AV83CerSequencial ;
		/// <summary>
		/// Holds the difference between the consultation time and the current time. A difference of
		/// 3 or less allows the status query.
		/// </summary>
		private long AV68Diferenca ;
		private string AV45EmpRuc ;
		private string AV90Pgmname ;
		private string GXt_char1 ;
		private DateTime GXt_dtime2 ;
		private DateTime AV76RptDtaAssinatura ;
		private bool n1381LotCerSequencial ;
		/// <summary>
		/// S111 and S121 reset this to false. After each call the loop checks it to decide whether
		/// to stop early.
		/// </summary>
		private bool returnInSub ;
		private string AV23XMLSobre ;
		private string AV22XMLRetornoSobre ;
		private string AV17Tp_WS_eFactura ;
		private string AV79CFESerie ;
		private string AV70ErrDesc ;
		private string AV85EmptyCFESerie ;
		private string AV10Estrutura ;
		private string AV81ErrorMessage ;
		private IGxDataStore dsDefault ;
		private GXBaseCollection<SdtSDTCFE_Lote_LoteItem> AV25SdtCFeLote ;
		private GXBaseCollection<SdtSDTCFE_Lote_LoteItem> aP2_SdtCFeLote ;
		private SdtSDTEnvioCFERetorno AV16SDTEnvioCFERetorno ;
		private SdtSDTEnvioCFERetorno aP3_SDTEnvioCFERetorno ;
		private SdtSDTCFE_Lote_LoteItem AV26SdtCFeLoteItem ;
		private IDataStoreProvider pr_default ;
		private long[] P00302_A133LotCodigo ;
		private long[] P00302_A1EmpCodigo ;
		private long[] P00302_A1381LotCerSequencial ;
		private bool[] P00302_n1381LotCerSequencial ;
		private short[] P00302_A136LotSituacao ;
		private GXBaseCollection<SdtSDTCFEErroRetorno> AV77SDTCFEErroRetornoCollection ;
		private SdtSDT_CFE_Retorno_DGI AV12SDT_CFE_Retorno_DGI ;
		private SdtSDT_Consulta_CFE_DGI AV13SDT_Consulta_CFE_DGI ;
		private long[] P00305_A133LotCodigo ;
		private long[] P00305_A1EmpCodigo ;
		private short[] P00305_A136LotSituacao ;
	}

	public class pcfe039__default : DataStoreHelperBase, IDataStoreHelper
	{
		/// <summary>
		/// The position of each cursor in this array is the index used in execute(n): 0 and 3 are
		/// the locking selects, and 1 and 4 are the situation updates.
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
			,new UpdateCursor(def[5]) };
		}

		private static CursorDef[] def;
		private void cursorDefinitions( )
		{
			if ( def == null )
			{
				 // The definitions are built once and shared by all instances. Lot and company
				 // codes are bound as decimals with ten digits and no scale.
				 def = new CursorDef[] {
					 new CursorDef("P00302", "SELECT TOP 1 [LotCodigo], [EmpCodigo], [LotCerSequencial], [LotSituacao] FROM [TCFE002] WITH (UPDLOCK) WHERE [EmpCodigo] = @AV8EmpCodigo and [LotCodigo] = @AV11LotCodigo ORDER BY [EmpCodigo], [LotCodigo] ", true, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,new Object[] {new ParDef("@AV8EmpCodigo", GXType.Decimal, 10, 0) ,new ParDef("@AV11LotCodigo", GXType.Decimal, 10, 0)}, 1, GxCacheFrequency.OFF, true, true )
					,new CursorDef("P00303", "UPDATE [TCFE002] SET [LotSituacao]=@LotSituacao  WHERE [EmpCodigo] = @EmpCodigo AND [LotCodigo] = @LotCodigo", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,new Object[] {new ParDef("@LotSituacao", GXType.Int16, 2, 0) ,new ParDef("@EmpCodigo", GXType.Decimal, 10, 0) ,new ParDef("@LotCodigo", GXType.Decimal, 10, 0)} )
					,new CursorDef("P00304", "UPDATE [TCFE002] SET [LotSituacao]=@LotSituacao  WHERE [EmpCodigo] = @EmpCodigo AND [LotCodigo] = @LotCodigo", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,new Object[] {new ParDef("@LotSituacao", GXType.Int16, 2, 0) ,new ParDef("@EmpCodigo", GXType.Decimal, 10, 0) ,new ParDef("@LotCodigo", GXType.Decimal, 10, 0)} )
					,new CursorDef("P00305", "SELECT TOP 1 [LotCodigo], [EmpCodigo], [LotSituacao] FROM [TCFE002] WITH (UPDLOCK) WHERE [EmpCodigo] = @AV8EmpCodigo and [LotCodigo] = @AV11LotCodigo ORDER BY [EmpCodigo], [LotCodigo] ", true, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,new Object[] {new ParDef("@AV8EmpCodigo", GXType.Decimal, 10, 0) ,new ParDef("@AV11LotCodigo", GXType.Decimal, 10, 0)}, 1, GxCacheFrequency.OFF, true, true )
					,new CursorDef("P00306", "UPDATE [TCFE002] SET [LotSituacao]=@LotSituacao  WHERE [EmpCodigo] = @EmpCodigo AND [LotCodigo] = @LotCodigo", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,new Object[] {new ParDef("@LotSituacao", GXType.Int16, 2, 0) ,new ParDef("@EmpCodigo", GXType.Decimal, 10, 0) ,new ParDef("@LotCodigo", GXType.Decimal, 10, 0)} )
					,new CursorDef("P00307", "UPDATE [TCFE002] SET [LotSituacao]=@LotSituacao  WHERE [EmpCodigo] = @EmpCodigo AND [LotCodigo] = @LotCodigo", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,new Object[] {new ParDef("@LotSituacao", GXType.Int16, 2, 0) ,new ParDef("@EmpCodigo", GXType.Decimal, 10, 0) ,new ParDef("@LotCodigo", GXType.Decimal, 10, 0)} )
				 };
			}
		}

		public void getResults( int cursor ,
								IFieldGetter rslt ,
								Object[] buf )
		{
			switch ( cursor )
			{
					// wasNull(3) records whether LotCerSequencial is null, because getLong alone
					// cannot tell a null from a stored value.
					case 0 :
						((long[]) buf[0])[0] = rslt.getLong(1);
						((long[]) buf[1])[0] = rslt.getLong(2);
						((long[]) buf[2])[0] = rslt.getLong(3);
						((bool[]) buf[3])[0] = rslt.wasNull(3);
						((short[]) buf[4])[0] = rslt.getShort(4);
						return;
					case 3 :
						((long[]) buf[0])[0] = rslt.getLong(1);
						((long[]) buf[1])[0] = rslt.getLong(2);
						((short[]) buf[2])[0] = rslt.getShort(3);
						return;
			}
		}

		public pcfe039__default()
		{
		}

		public void setParameters( int cursor ,
								   IFieldSetter stmt ,
								   Object[] parms )
		{
			base.setParameters(cursor, stmt, parms);
		}
	}

}
