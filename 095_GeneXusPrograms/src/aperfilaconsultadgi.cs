/*
 * Runs an endless polling loop against a message-broker connection. It buffers the "DGI_Consulta"
 * queue and, whenever pnuc255 returns 1, pulls a batch of JSON messages; each one is a list of lot
 * items. For each message, S121 takes the receptor id, token, company code and lot code from the
 * first item. S131 then compares the lot's stored CFE status with the status pcfe071 reports,
 * routes a zero status through S151 and records a consumption through S161 when the status changed
 * to 3, 5 or 6. The subroutines pass data through the shared AV fields rather than parameters, and
 * failures are logged through S141.
 */
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Programs;
using GeneXus.Storage;
using GeneXus.Procedure;
using GeneXus.Utils;
using System;
namespace GeneXus.Programs {
	public class aperfilaconsultadgi : GXProcedure
	{
		public static int Main( string[] args )
		{
			return new aperfilaconsultadgi().MainImpl( args);
		}
		public int executeCmdLine( string[] args )
		{
			return ExecuteCmdLine(args);
		}

		/// <summary>
		/// Returns only after S111's loop is left, which happens through a subroutine return, an
		/// exception that escapes to ExecutePrivate, or Environment.Exit.
		/// </summary>
		protected override int ExecuteCmdLine( string[] args )
		{
			execute();
			return GX.GXRuntime.ExitCode;
		}

		/// <summary>
		/// Standalone entry point: it builds its own context and sets IsMain, so cleanup also
		/// closes the database connections.
		/// </summary>
		public aperfilaconsultadgi( )
		{
			context = new GxContext( );
			DataStoreUtil.LoadDataStores( context);
			dsDashboards = context.GetDataStore("Dashboards");
			dsLogs = context.GetDataStore("Logs");
			dsDefault = context.GetDataStore("Default");
			IsMain = true;
			context.SetDefaultTheme("Blank", false);
		}

		/// <summary>
		/// Used when called from another program: it shares the caller's context, and IsMain false
		/// keeps cleanup from closing the caller's connections.
		/// </summary>
		public aperfilaconsultadgi( IGxContext context )
		{
			this.context = context;
			IsMain = false;
			dsDashboards = context.GetDataStore("Dashboards");
			dsLogs = context.GetDataStore("Logs");
			dsDefault = context.GetDataStore("Default");
		}

		public void execute( )
		{
			// initialize must run first because it creates pr_default and the cursor buffers that
			// S131 and S161 read.
			initialize();
			ExecutePrivate();
		}

		public void executeSubmit( )
		{
			SubmitImpl();
		}

		/// <summary>
		/// Any exception that escapes S111, for example while connecting or reading configuration,
		/// is logged once through S141 and then cleanup runs.
		/// </summary>
		protected override void ExecutePrivate( )
		{
			try
			{
				/* Execute user subroutine: 'INICIO' */
				S111 ();
				if (returnInSub)
				{
					cleanup();
					return;
				}
			}
			catch( Exception e )
			{
				AV34LogErrDescricao = e.ToString();
				AV34LogErrDescricao = "Falha na Persistencia do rabbit: " + AV34LogErrDescricao;
				/* Execute user subroutine: 'LOG.EXCEPTION' */
				S141 ();
				if (returnInSub)
				{
					cleanup();
					return;
				}
			}
			cleanup();
		}

		protected void S111( )
		{
			/* 'INICIO' Routine */
			returnInSub = false;
			// Both settings are parsed with "." as the decimal separator, rounded half-to-even and
			// stored as short; for example "50" gives 50.
			AV49RabbitBufferLimit = (short)(Math.Round(NumberUtil.Val( GxConfigs.getconfigs("RabbitBufferLimit"), "."), 18, MidpointRounding.ToEven));
			AV50RabbitAmount = (short)(Math.Round(NumberUtil.Val( GxConfigs.getconfigs("RabbitAmount"), "."), 18, MidpointRounding.ToEven));
			GxRabbitConexao = new SdtGxRabbit(context).connect();
			// Buffering must be started before getbuffermessages is called; RabbitBufferLimit sets
			// the size of the buffer.
			GxRabbitConexao.startmessagebufferingservice("DGI_Consulta", (int)(AV49RabbitBufferLimit));
			// ServicePointManager is process-wide, so this TLS selection applies to every later
			// HTTP call made by the called procedures.
			System.Net.ServicePointManager.SecurityProtocol = System.Net.SecurityProtocolType.Tls | System.Net.SecurityProtocolType.Tls11 | System.Net.SecurityProtocolType.Tls12;
			while (true)
			{
				// Reset on each cycle so a log written before any message is parsed carries
				// company code 0 rather than a stale code.
				AV8EmpCodigo = 0;
				if ( ! GxRabbitConexao.estaconectado() )
				{
					// Exits the whole process with code 0 and does not run cleanup.
					Environment.Exit(0);
				}
				// Messages are fetched only when pnuc255 returns 1; otherwise the cycle just
				// sleeps.
				if (new pnuc255(context).executeUdp( ) == 1)
				{
					// Fetches at most AV50RabbitAmount messages from the buffer.
					GxRabbitMensagensRecebidas = GxRabbitConexao.getbuffermessages((int)(AV50RabbitAmount));
					GxRabbitMensagemRecebidaCollection = GxRabbitMensagensRecebidas.gxTpr_Mensagens;
					AV32ContMensagem = (short)(GxRabbitMensagemRecebidaCollection.Count);
					if ( AV32ContMensagem > 0 )
					{
						AV72GXV1 = 1;
						// Collection items are indexed from 1, so the loop runs from 1 to Count
						// inclusive.
						while ( AV72GXV1 <= GxRabbitMensagemRecebidaCollection.Count )
						{
							GxRabbitMensagemRecebida = ((SdtGxRabbitMensagemRecebida)GxRabbitMensagemRecebidaCollection.Item(AV72GXV1));
							// Per-message reset, so error logs and queries never use the previous
							// message's company, lot or error text.
							AV8EmpCodigo = 0;
							AV13LotCodigo = 0;
							AV34LogErrDescricao = "";
							try
							{
								// A new collection for every message, so items from an earlier
								// message cannot mix with this one.
								AV43SDT_Consulta_CFE_DGI_Lotes = new GXBaseCollection<SdtSDT_Consulta_CFE_DGI_Lotes_SDT_Consulta_CFE_DGI_LotesItem>( context, "SDT_Consulta_CFE_DGI_LotesItem", "");
								AV43SDT_Consulta_CFE_DGI_Lotes.FromJSonString(GxRabbitMensagemRecebida.getstring(), null);
								/* Execute user subroutine: 'XML.PARSE.CONSULTA' */
								S121 ();
								if (returnInSub) return;
								/* Execute user subroutine: 'SDT.CONSULTA.DGI' */
								S131 ();
								if (returnInSub) return;
							}
							catch( Exception e )
							{
								AV34LogErrDescricao = e.ToString();
								// The log text is the prefix, then the exception text, then the
								// lot list re-serialized in brackets, so the log shows the payload
								// that failed.
								AV34LogErrDescricao = AV34LogErrDescricao + " [" + AV43SDT_Consulta_CFE_DGI_Lotes.ToJSonString(false) + "]";
								AV34LogErrDescricao = "Falha na Persistencia da mensagem do rabbit: " + AV34LogErrDescricao;
								/* Execute user subroutine: 'LOG.EXCEPTION' */
								S141 ();
								if (returnInSub) return;
								// A failed message is nack-removed instead of acked. The break
								// ends the batch, so any messages fetched after it are not handled
								// in this pass.
								GxRabbitMensagemRecebida.nackremove();
								break;
							}
							AV72GXV1 = (int)(AV72GXV1+1);
						}
					}
				}
				// Pauses through GXUtil.Sleep(5) before the next poll, both after a batch and when
				// nothing was fetched.
				AV69sleep = GXUtil.Sleep( 5);
			}
		}

		/// <summary>
		/// Reads only item 1 of the lot list; any other items in the message are ignored.
		/// </summary>
		protected void S121( )
		{
			/* 'XML.PARSE.CONSULTA' Routine */
			returnInSub = false;
			AV18SDT_Consulta_CFE_DGI = new SdtSDT_Consulta_CFE_DGI(context);
			AV18SDT_Consulta_CFE_DGI.gxTpr_Idreceptor = ((SdtSDT_Consulta_CFE_DGI_Lotes_SDT_Consulta_CFE_DGI_LotesItem)AV43SDT_Consulta_CFE_DGI_Lotes.Item(1)).gxTpr_Idreceptor;
			AV18SDT_Consulta_CFE_DGI.gxTpr_Token = ((SdtSDT_Consulta_CFE_DGI_Lotes_SDT_Consulta_CFE_DGI_LotesItem)AV43SDT_Consulta_CFE_DGI_Lotes.Item(1)).gxTpr_Token;
			AV8EmpCodigo = ((SdtSDT_Consulta_CFE_DGI_Lotes_SDT_Consulta_CFE_DGI_LotesItem)AV43SDT_Consulta_CFE_DGI_Lotes.Item(1)).gxTpr_Empcodigo;
			AV13LotCodigo = ((SdtSDT_Consulta_CFE_DGI_Lotes_SDT_Consulta_CFE_DGI_LotesItem)AV43SDT_Consulta_CFE_DGI_Lotes.Item(1)).gxTpr_Lotcodigo;
		}

		protected void S131( )
		{
			/* 'SDT.CONSULTA.DGI' Routine */
			returnInSub = false;
			// Defaults used when the lot has no matching CFE row: status 0, type 0, blank series
			// and number 0.
			AV59oldLotCFEStatus = 0;
			AV52auxLotCFETipo = 0;
			AV53auxLotCFESerie = "";
			AV54auxLotCFENumero = 0;
			/* Using cursor P01L32 */
			pr_default.execute(0, new Object[] {AV8EmpCodigo, AV13LotCodigo});
			while ( (pr_default.getStatus(0) != 101) )
			{
				A133LotCodigo = P01L32_A133LotCodigo[0];
				A1EmpCodigo = P01L32_A1EmpCodigo[0];
				A275LotCFEStatus = P01L32_A275LotCFEStatus[0];
				A143LotCFETipo = P01L32_A143LotCFETipo[0];
				A142LotCFESerie = P01L32_A142LotCFESerie[0];
				A141LotCFENumero = P01L32_A141LotCFENumero[0];
				A275LotCFEStatus = P01L32_A275LotCFEStatus[0];
				AV59oldLotCFEStatus = A275LotCFEStatus;
				AV52auxLotCFETipo = A143LotCFETipo;
				AV53auxLotCFESerie = A142LotCFESerie;
				AV54auxLotCFENumero = A141LotCFENumero;
				/* Exiting from a For First loop. */
				if (true) break;
			}
			pr_default.close(0);
			AV40StatusCFE = 0;
			// pcfe071 returns the lot's current status, using the receptor id and token built in
			// S121.
			new pcfe071(context ).execute(  AV8EmpCodigo,  "",  AV13LotCodigo,  AV18SDT_Consulta_CFE_DGI,  AV74Pgmname, out  AV40StatusCFE) ;
			// S151 overwrites AV40StatusCFE with pcfe116's result, and the test below uses that
			// new value. For example, pcfe071 gives 0, pcfe116 gives 5 and the stored status is 2,
			// so a "documento" consumption is recorded.
			if ( 0 == AV40StatusCFE )
			{
				/* Execute user subroutine: 'DOC.CANCELADO' */
				S151 ();
				if (returnInSub) return;
			}
			// Only a change counts: a stored status of 5 with a new status of 5 records nothing.
			if ( (0 != AV40StatusCFE) && ( AV40StatusCFE != AV59oldLotCFEStatus ) )
			{
				if ( ( AV40StatusCFE == 6 ) || ( AV40StatusCFE == 3 ) )
				{
					AV70BMSCoreUnidadeMedidaIdExterno = "rejeicao";
					/* Execute user subroutine: 'SDT.CONSUMO.WS' */
					S161 ();
					if (returnInSub) return;
				}
				else if ( AV40StatusCFE == 5 )
				{
					AV70BMSCoreUnidadeMedidaIdExterno = "documento";
					/* Execute user subroutine: 'SDT.CONSUMO.WS' */
					S161 ();
					if (returnInSub) return;
				}
			}
			// Ack happens only after all processing succeeds; if an exception is thrown earlier,
			// the caller's catch nack-removes the message instead.
			GxRabbitMensagemRecebida.ack();
		}

		/// <summary>
		/// Builds the log text from pnuc020's description of error code 15, adding "[status
		/// description]" when pcfe116 returns a non-zero status, and writes it through pcfe005 for
		/// the CFE found in S131.
		/// </summary>
		protected void S151( )
		{
			/* 'DOC.CANCELADO' Routine */
			returnInSub = false;
			AV34LogErrDescricao = "";
			// GXt_int1 is a temporary because the out argument is bound to a local and then copied
			// back into the field.
			GXt_int1 = AV40StatusCFE;
			new pcfe116(context ).execute(  "",  AV8EmpCodigo,  AV52auxLotCFETipo,  AV53auxLotCFESerie,  AV54auxLotCFENumero, out  GXt_int1) ;
			AV40StatusCFE = GXt_int1;
			AV36LogErrCodigo = 15;
			if ( !(0 == AV40StatusCFE) )
			{
				AV34LogErrDescricao = "[" + StringUtil.Trim( gxdomainstatuscfe.getDescription(context,(short)(AV40StatusCFE))) + "]";
			}
			AV55LogTipo = 3;
			if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV34LogErrDescricao)) )
			{
				GXt_char2 = AV34LogErrDescricao;
				new pnuc020(context ).execute(  AV36LogErrCodigo, out  GXt_char2) ;
				// Example: if pnuc020 yields "T" and the status description is "D", the result is
				// "T - [D]".
				AV34LogErrDescricao = GXt_char2 + " - " + AV34LogErrDescricao;
			}
			else
			{
				GXt_char2 = AV34LogErrDescricao;
				new pnuc020(context ).execute(  AV36LogErrCodigo, out  GXt_char2) ;
				AV34LogErrDescricao = GXt_char2;
			}
			new pcfe005(context ).execute(  AV8EmpCodigo,  AV52auxLotCFETipo,  AV53auxLotCFESerie,  AV54auxLotCFENumero,  "",  "",  "",  AV74Pgmname,  3,  2,  AV36LogErrCodigo,  AV34LogErrDescricao,  AV55LogTipo) ;
		}

		/// <summary>
		/// Looks up the company's RUC and then the legal name for that RUC, gets the partner key
		/// and the product item id, derives a hash from the document identity, and registers one
		/// consumption through registraconsumo.
		/// </summary>
		protected void S161( )
		{
			/* 'SDT.CONSUMO.WS' Routine */
			returnInSub = false;
			// Reset so that a company with no row gets a blank RUC instead of the previous
			// message's RUC.
			AV12EmpRuc = "";
			/* Using cursor P01L33 */
			pr_default.execute(1, new Object[] {AV8EmpCodigo});
			while ( (pr_default.getStatus(1) != 101) )
			{
				A1EmpCodigo = P01L33_A1EmpCodigo[0];
				A156EmpRuc = P01L33_A156EmpRuc[0];
				AV12EmpRuc = A156EmpRuc;
				/* Exiting from a For First loop. */
				if (true) break;
			}
			pr_default.close(1);
			/* Using cursor P01L34 */
			pr_default.execute(2, new Object[] {AV12EmpRuc});
			while ( (pr_default.getStatus(2) != 101) )
			{
				A156EmpRuc = P01L34_A156EmpRuc[0];
				A810EmpRazSocial = P01L34_A810EmpRazSocial[0];
				AV71EmpRazSocial = A810EmpRazSocial;
				/* Exiting from a For First loop. */
				if (true) break;
			}
			pr_default.close(2);
			// AV8EmpCodigo is passed by ref, so the hash and Clientefinal below use whatever
			// company code this call leaves.
			new retornaparceiroporruc(context ).execute(  AV12EmpRuc, ref  AV8EmpCodigo, out  AV62EmpChaveParceiro, out  AV68SocClienteIdBmsCore) ;
			GXt_char2 = AV63BMSCoreItemProdutoIdExterno;
			new retornaitemprodutobmscore(context ).execute(  AV52auxLotCFETipo,  true, out  GXt_char2) ;
			AV63BMSCoreItemProdutoIdExterno = GXt_char2;
			// Each number is formatted to a fixed width and then trimmed, and the parts are joined
			// without separators. For example, item "X", company 12, type 101, series "A" and
			// number 345 give "X12101A345".
			AV64keyHash = StringUtil.Trim( AV63BMSCoreItemProdutoIdExterno)+StringUtil.Trim( StringUtil.Str( (decimal)(AV8EmpCodigo), 10, 0))+StringUtil.Trim( StringUtil.Str( (decimal)(AV52auxLotCFETipo), 3, 0))+StringUtil.Trim( AV53auxLotCFESerie)+StringUtil.Trim( StringUtil.Str( (decimal)(AV54auxLotCFENumero), 7, 0));
			// The trimmed key is digested by pnuc046.gxep_md5string into AV65ConsumoHash, which
			// identifies the same document across repeated reports.
			new pnuc046(context ).gxep_md5string(  StringUtil.Trim( AV64keyHash), out  AV65ConsumoHash) ;
			AV66SDTConsumo = new SdtSDTConsumo(context);
			AV66SDTConsumo.gxTpr_Hash = AV65ConsumoHash;
			AV66SDTConsumo.gxTpr_Itemprodutoidexterno = AV63BMSCoreItemProdutoIdExterno;
			AV66SDTConsumo.gxTpr_Seriedocumento = AV53auxLotCFESerie;
			AV66SDTConsumo.gxTpr_Numerodocumento = AV54auxLotCFENumero;
			AV66SDTConsumo.gxTpr_Unidademedidaidexterno = AV70BMSCoreUnidadeMedidaIdExterno;
			AV66SDTConsumo.gxTpr_Clientefinal = (short)(AV8EmpCodigo);
			AV66SDTConsumo.gxTpr_Quantidade = 1;
			AV66SDTConsumo.gxTpr_Cobrarrequisicao = true;
			AV66SDTConsumo.gxTpr_Tiporequisicao = 1;
			AV66SDTConsumo.gxTpr_Chaveparceiro = AV62EmpChaveParceiro;
			AV66SDTConsumo.gxTpr_Documento = AV12EmpRuc;
			AV66SDTConsumo.gxTpr_Nome = AV71EmpRazSocial;
			new registraconsumo(context ).execute( ref  AV66SDTConsumo,  AV74Pgmname, out  AV67isGravou) ;
		}

		/// <summary>
		/// Logs AV34LogErrDescricao through plog005 with the current company code, which is 0 when
		/// the failure happened before S121 set it.
		/// </summary>
		protected void S141( )
		{
			/* 'LOG.EXCEPTION' Routine */
			returnInSub = false;
			new plog005(context ).execute(  AV8EmpCodigo,  "",  3,  0,  AV34LogErrDescricao,  AV74Pgmname,  1) ;
		}

		/// <summary>
		/// Cursors are always closed, but connections are closed only when this program owns the
		/// context.
		/// </summary>
		public override void cleanup( )
		{
			CloseCursors();
			if ( IsMain )
			{
				context.CloseConnections();
			}
			ExitApp();
		}

		public override void initialize( )
		{
			AV34LogErrDescricao = "";
			GxConfigs = new SdtGxConfigs(context);
			GxRabbitConexao = new SdtGxRabbitConexao(context);
			GxRabbitMensagensRecebidas = new SdtGxRabbitMensagensRecebidas(context);
			GxRabbitMensagemRecebidaCollection = new GXExternalCollection<SdtGxRabbitMensagemRecebida>( context, "SdtGxRabbitMensagemRecebida", "GeneXus.Programs");
			GxRabbitMensagemRecebida = new SdtGxRabbitMensagemRecebida(context);
			AV43SDT_Consulta_CFE_DGI_Lotes = new GXBaseCollection<SdtSDT_Consulta_CFE_DGI_Lotes_SDT_Consulta_CFE_DGI_LotesItem>( context, "SDT_Consulta_CFE_DGI_LotesItem", "");
			AV18SDT_Consulta_CFE_DGI = new SdtSDT_Consulta_CFE_DGI(context);
			AV53auxLotCFESerie = "";
			P01L32_A133LotCodigo = new long[1] ;
			P01L32_A1EmpCodigo = new long[1] ;
			P01L32_A275LotCFEStatus = new short[1] ;
			P01L32_A143LotCFETipo = new short[1] ;
			P01L32_A142LotCFESerie = new String[] {""} ;
			P01L32_A141LotCFENumero = new int[1] ;
			A142LotCFESerie = "";
			AV74Pgmname = "";
			AV70BMSCoreUnidadeMedidaIdExterno = "";
			AV12EmpRuc = "";
			P01L33_A1EmpCodigo = new long[1] ;
			P01L33_A156EmpRuc = new String[] {""} ;
			A156EmpRuc = "";
			P01L34_A156EmpRuc = new String[] {""} ;
			P01L34_A810EmpRazSocial = new String[] {""} ;
			A810EmpRazSocial = "";
			AV71EmpRazSocial = "";
			AV62EmpChaveParceiro = "";
			AV63BMSCoreItemProdutoIdExterno = "";
			GXt_char2 = "";
			AV64keyHash = "";
			AV65ConsumoHash = "";
			AV66SDTConsumo = new SdtSDTConsumo(context);
			// The nested buffer arrays are in cursor order 0, 1, 2, which must match both the
			// execute(n) calls and the cases in getResults.
			pr_default = new DataStoreProvider(context, new aperfilaconsultadgi__default(),
				new Object[][] {
					new Object[] {
					P01L32_A133LotCodigo, P01L32_A1EmpCodigo, P01L32_A275LotCFEStatus, P01L32_A143LotCFETipo, P01L32_A142LotCFESerie, P01L32_A141LotCFENumero
					}
					, new Object[] {
					P01L33_A1EmpCodigo, P01L33_A156EmpRuc
					}
					, new Object[] {
					P01L34_A156EmpRuc, P01L34_A810EmpRazSocial
					}
				}
			);
			// Program name passed as the caller identifier to pcfe071, pcfe005, plog005 and
			// registraconsumo.
			AV74Pgmname = "APerFilaConsultaDGI";
			AV74Pgmname = "APerFilaConsultaDGI";
		}

		private short AV49RabbitBufferLimit ;
		private short AV50RabbitAmount ;
		private short AV32ContMensagem ;
		private short AV69sleep ;
		private short AV59oldLotCFEStatus ;
		private short AV52auxLotCFETipo ;
		private short A275LotCFEStatus ;
		private short A143LotCFETipo ;
		private short AV40StatusCFE ;
		private short GXt_int1 ;
		private short AV36LogErrCodigo ;
		private short AV55LogTipo ;
		private int AV72GXV1 ;
		private int AV54auxLotCFENumero ;
		private int A141LotCFENumero ;
		/// <summary>
		/// Company code shared by every subroutine and by the logging calls; it is set from the
		/// message and may be changed by retornaparceiroporruc.
		/// </summary>
		private long AV8EmpCodigo ;
		private long AV13LotCodigo ;
		private long A133LotCodigo ;
		private long A1EmpCodigo ;
		private long AV68SocClienteIdBmsCore ;
		private String AV74Pgmname ;
		private String AV12EmpRuc ;
		private String A156EmpRuc ;
		private String GXt_char2 ;
		private bool returnInSub ;
		private bool AV67isGravou ;
		private String AV34LogErrDescricao ;
		private String AV53auxLotCFESerie ;
		private String A142LotCFESerie ;
		private String AV70BMSCoreUnidadeMedidaIdExterno ;
		private String A810EmpRazSocial ;
		private String AV71EmpRazSocial ;
		private String AV62EmpChaveParceiro ;
		private String AV63BMSCoreItemProdutoIdExterno ;
		private String AV64keyHash ;
		private String AV65ConsumoHash ;
		private IGxDataStore dsDashboards ;
		private IGxDataStore dsLogs ;
		private IGxDataStore dsDefault ;
		private GXBaseCollection<SdtSDT_Consulta_CFE_DGI_Lotes_SDT_Consulta_CFE_DGI_LotesItem> AV43SDT_Consulta_CFE_DGI_Lotes ;
		private SdtGxConfigs GxConfigs ;
		private SdtGxRabbitConexao GxRabbitConexao ;
		private SdtGxRabbitMensagensRecebidas GxRabbitMensagensRecebidas ;
		private GXExternalCollection<SdtGxRabbitMensagemRecebida> GxRabbitMensagemRecebidaCollection ;
		private SdtGxRabbitMensagemRecebida GxRabbitMensagemRecebida ;
		private SdtSDT_Consulta_CFE_DGI AV18SDT_Consulta_CFE_DGI ;
		private IDataStoreProvider pr_default ;
		private long[] P01L32_A133LotCodigo ;
		private long[] P01L32_A1EmpCodigo ;
		private short[] P01L32_A275LotCFEStatus ;
		private short[] P01L32_A143LotCFETipo ;
		private String[] P01L32_A142LotCFESerie ;
		private int[] P01L32_A141LotCFENumero ;
		private long[] P01L33_A1EmpCodigo ;
		private String[] P01L33_A156EmpRuc ;
		private String[] P01L34_A156EmpRuc ;
		private String[] P01L34_A810EmpRazSocial ;
		private SdtSDTConsumo AV66SDTConsumo ;
	}

	/// <summary>
	/// Defines three read-only TOP 1 queries: the lot with its CFE status, the company's RUC, and
	/// the legal name for that RUC.
	/// </summary>
	public class aperfilaconsultadgi__default : DataStoreHelperBase, IDataStoreHelper
	{
		public ICursor[] getCursors( )
		{
			cursorDefinitions( );
			return new Cursor[] {
			 new ForEachCursor(def[0])
			,new ForEachCursor(def[1])
			,new ForEachCursor(def[2])
			};
		}

		/// <summary>
		/// Static, so the definitions are built once on the first getCursors call and then shared
		/// by every instance.
		/// </summary>
		private static CursorDef[] def;
		private void cursorDefinitions( )
		{
			if ( def == null )
			{
				Object[] prmP01L32;
				 prmP01L32 = new Object[] {
				new ParDef("@AV8EmpCodigo",GXType.Int64,10,0) ,
				new ParDef("@AV13LotCodigo",GXType.Int64,10,0)
				};
				Object[] prmP01L33;
				 prmP01L33 = new Object[] {
				new ParDef("@AV8EmpCodigo",GXType.Int64,10,0)
				};
				Object[] prmP01L34;
				 prmP01L34 = new Object[] {
				new ParDef("@AV12EmpRuc",GXType.Char,12,0)
				};
				// WITH (NOLOCK) lets these reads return rows from transactions that have not yet
				// committed.
				def= new CursorDef[] {
					new CursorDef("P01L32", "SELECT TOP 1 T1.[LotCodigo], T1.[EmpCodigo], T2.[CFEStatus] AS LotCFEStatus, T1.[LotCFETipo] AS LotCFETipo, T1.[LotCFESerie] AS LotCFESerie, T1.[LotCFENumero] AS LotCFENumero FROM ([TCFE002CFEs] T1 WITH (NOLOCK) INNER JOIN [TCFE001] T2 WITH (NOLOCK) ON T2.[EmpCodigo] = T1.[EmpCodigo] AND T2.[CFEtipo] = T1.[LotCFETipo] AND T2.[CFESerie] = T1.[LotCFESerie] AND T2.[CFENumero] = T1.[LotCFENumero]) WHERE T1.[EmpCodigo] = @AV8EmpCodigo and T1.[LotCodigo] = @AV13LotCodigo ORDER BY T1.[EmpCodigo], T1.[LotCodigo] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP01L32,1, GxCacheFrequency.OFF ,false,true )
					,new CursorDef("P01L33", "SELECT TOP 1 [EmpCodigo], [EmpRuc] FROM [TNUC007] WITH (NOLOCK) WHERE [EmpCodigo] = @AV8EmpCodigo ORDER BY [EmpCodigo] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP01L33,1, GxCacheFrequency.OFF ,false,true )
					,new CursorDef("P01L34", "SELECT TOP 1 [EmpRuc], [EmpRazSocial] FROM [TNUC007RUT] WITH (NOLOCK) WHERE [EmpRuc] = @AV12EmpRuc ORDER BY [EmpRuc] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP01L34,1, GxCacheFrequency.OFF ,false,true )
				};
			}
		}

		/// <summary>
		/// Copies the current row's 1-based columns into element 0 of the buffer arrays that
		/// initialize registered for each cursor.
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
					((short[]) buf[2])[0] = rslt.getShort(3);
					((short[]) buf[3])[0] = rslt.getShort(4);
					((String[]) buf[4])[0] = rslt.getVarchar(5);
					((int[]) buf[5])[0] = rslt.getInt(6);
					return;
				case 1 :
					((long[]) buf[0])[0] = rslt.getLong(1);
					((String[]) buf[1])[0] = rslt.getString(2, 12);
					return;
				case 2 :
					((String[]) buf[0])[0] = rslt.getString(1, 12);
					((String[]) buf[1])[0] = rslt.getVarchar(2);
					return;
			}
		}

	}

}
