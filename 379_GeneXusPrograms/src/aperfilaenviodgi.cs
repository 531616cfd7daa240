/*
 * Reads messages from the "DGI_Envio" queue in an endless loop and sends the document envelope in
 * each one through pcfe018, then acts on the reply. S111 starts buffered reading with limits taken
 * from config. For each message, S121 copies the decoded fields into instance fields that S131 and
 * its helpers read, so S121 must run before S131. When the reply state is "AS", S141 looks up a
 * scheduled-task status, and if that status is "A", S151 publishes a delayed follow-up message.
 * Every other outcome goes to pcfe115. An exception ends the loop and is logged through S171.
 */
using GeneXus.Mime;

namespace GeneXus.Programs
{
	using System;
	using System.Net;
	using GeneXus.Application;
	using GeneXus.Data;
	using GeneXus.Data.ADO;
	using GeneXus.Data.NTier;
	using GeneXus.Data.NTier.ADO;
	using GeneXus.Utils;
	using GeneXus.Web;
	using GeneXus.XML;
	using GeneXus.Procedure;
	public class aperfilaenviodgi : GXProcedure
	{
		/// <summary>
		/// Entry point for a standalone run: the parameterless constructor gives this instance its
		/// own context, and MainImpl's return value becomes the process exit code.
		/// </summary>
		public static int Main( string[] args )
		{
			return new aperfilaenviodgi().MainImpl(args);
		}
		public int executeCmdLine( string[] args )
		{
			return ExecuteCmdLine(args);
		}
		/// <summary>
		/// The arguments are ignored because the procedure takes no parameters; the result is
		/// whatever GX.GXRuntime.ExitCode holds after execute returns.
		/// </summary>
		protected override int ExecuteCmdLine( string[] args )
		{
			execute();
			return GX.GXRuntime.ExitCode;
		}
 
		/// <summary>
		/// Standalone constructor: it builds a fresh context and loads its data stores, and setting
		/// IsMain makes cleanup close the connections.
		/// </summary>
		public aperfilaenviodgi( )
		{
			context = new GxContext( ) ;
			DataStoreUtil.LoadDataStores( context);
			 dsLogs = context.GetDataStore("Logs") ;
			 dsDefault = context.GetDataStore("Default") ;
			IsMain = true;
			context.SetDefaultTheme("Blank", false);
		}

		/// <summary>
		/// Constructor for calls from another procedure: it shares the caller's context, and IsMain
		/// false leaves closing the connections to the caller.
		/// </summary>
		public aperfilaenviodgi(IGxContext context)
		{
			this.context = context;
			IsMain = false;
			 dsLogs = context.GetDataStore("Logs") ;
			 dsDefault = context.GetDataStore("Default") ;
		}

		/// <summary>
		/// initialize must run before ExecutePrivate because it allocates every object and the
		/// cursor provider that the subroutines use.
		/// </summary>
		public void execute( )
		{
			/* Execute user subroutines: */
			initialize();
			ExecutePrivate();
		}

		public void executeSubmit( )
		{
			SubmitImpl();
		}

		/// <summary>
		/// S111's loop has no normal exit, so control leaves it only through returnInSub or an
		/// exception; cleanup runs on both paths.
		/// </summary>
		protected override void ExecutePrivate( )
		{

			/* No parameters */
			try
			{
				S111 ();
				if ( returnInSub )
				{
					cleanup();
					return;
				}
			}
			catch ( Exception e )
			{
				// The logged description joins a fixed prefix, the exception text and the JSON of
				// AV35SDTXMLPop3 in brackets, and S171 then writes it.
				AV36LogErrDescricao = e.ToString( ) ;
				AV36LogErrDescricao = AV36LogErrDescricao + " [" + AV35SDTXMLPop3.ToJSonString(false, true) + "]" ;
				AV36LogErrDescricao = "Falha na Persistencia do rabbit: " + AV36LogErrDescricao;
				/* Execute user subroutine: S171 */
				S171 ();
				if ( returnInSub )
				{
					cleanup();
					return;
				}
			}
			cleanup();
		}

		/// <summary>
		/// Main loop: on each pass the connection is checked first, and a batch is read only when
		/// pnuc255 returns 1.
		/// </summary>
		protected void S111( )
		{
			/* 'MAIN' Routine */
			returnInSub = false;
			// Both settings are parsed with "." as the decimal separator and cast to short, so the
			// configured values must fit in a short.
			AV55RabbitBufferLimit = (short)(NumberUtil.Val( GxConfigs.getconfigs( "RabbitBufferLimit"), "."));
			AV56RabbitAmount = (short)(NumberUtil.Val( GxConfigs.getconfigs( "RabbitAmount"), "."));
			GxRabbitConexao = new SdtGxRabbit(context).connect();
			// Buffering starts once, before the loop; later reads take messages from that buffer
			// and do not open the queue again.
			GxRabbitConexao.startmessagebufferingservice("DGI_Envio", (int)(AV55RabbitBufferLimit));
			while ( true )
			{
				if ( ! ( GxRabbitConexao.estaconectado() ) )
				{
					// A lost connection ends the whole process at once with exit code 0, so
					// cleanup does not run on this path.
					Environment.Exit( 0 );
				}
				if ( new pnuc255(context).executeUdp() == 1 )
				{
					// Each pass takes at most AV56RabbitAmount buffered messages; an empty batch
					// just starts the loop again.
					GxRabbitMensagensRecebidas = GxRabbitConexao.getbuffermessages((int)(AV56RabbitAmount));
					GxRabbitMensagemRecebidaCollection = GxRabbitMensagensRecebidas.gxTpr_Mensagens;
					AV33ContMensagem = (short)(GxRabbitMensagemRecebidaCollection.Count);
					if ( AV33ContMensagem > 0 )
					{
						AV65GXV1 = 1;
						// The collection is indexed from 1, so the index runs from 1 up to Count
						// inclusive.
						while ( AV65GXV1 <= GxRabbitMensagemRecebidaCollection.Count )
						{
							GxRabbitMensagemRecebida = ((SdtGxRabbitMensagemRecebida)GxRabbitMensagemRecebidaCollection.Item(AV65GXV1));
							AV21SDTEnvioDGIFila = new SdtSDTEnvioDGIFila(context);
							// The JSON body is decoded into a freshly created SdtSDTEnvioDGIFila,
							// so this object keeps nothing from the previous message.
							AV21SDTEnvioDGIFila.FromJSonString(GxRabbitMensagemRecebida.getstring(), null);
							// The allowed TLS versions are set for the whole process before each
							// send that S131 performs.
							System.Net.ServicePointManager.SecurityProtocol = System.Net.SecurityProtocolType.Tls | System.Net.SecurityProtocolType.Tls11 | System.Net.SecurityProtocolType.Tls12 ;
							/* Execute user subroutine: S121 */
							S121 ();
							if (returnInSub) return;
							/* Execute user subroutine: S131 */
							S131 ();
							if (returnInSub) return;
							// The ack comes last: if S121 or S131 throws, the message stays
							// unacknowledged and control moves to the catch in ExecutePrivate.
							GxRabbitMensagemRecebida.ack();
							AV65GXV1 = (int)(AV65GXV1+1);
						}
					}
				}
			}
		}

		/// <summary>
		/// Copies the decoded message into instance fields; S131, S141 and S151 read these fields,
		/// not the message object.
		/// </summary>
		protected void S121( )
		{
			/* 'ENTRADA' Routine */
			returnInSub = false;
			AV8EmpCodigo = AV21SDTEnvioDGIFila.gxTpr_Empcodigo;
			AV13LotCodigo = AV21SDTEnvioDGIFila.gxTpr_Lotcodigo;
			AV9CFETipo = AV21SDTEnvioDGIFila.gxTpr_Cfetipo;
			AV10CFESerie = AV21SDTEnvioDGIFila.gxTpr_Cfeserie;
			AV11CFENumero = AV21SDTEnvioDGIFila.gxTpr_Cfenumero;
			AV14CerSequencial = AV21SDTEnvioDGIFila.gxTpr_Cfecersequencial;
			AV24XMLSobre = AV21SDTEnvioDGIFila.gxTpr_Xmlsobre;
		}

		/// <summary>
		/// Sends the envelope and decides whether it succeeded. AV54isError starts true and is
		/// cleared only when pcfe018 returns error code 0, pcfe029 reports structure "V" and the
		/// trimmed reply state equals "AS". For example, code 0 with "V" but state "BE" still takes
		/// the error path.
		/// </summary>
		protected void S131( )
		{
			/* 'PROCESSAMENTO' Routine */
			returnInSub = false;
			// The signature date and RUC are reset before each send so that values from the
			// previous message are not passed to pcfe018.
			AV15RptDtaAssinatura = (DateTime)(DateTime.MinValue);
			AV12EmpRuc = "";
			new pcfe018(context ).execute(  AV8EmpCodigo,  AV9CFETipo,  AV10CFESerie,  AV11CFENumero,  AV12EmpRuc,  AV13LotCodigo,  AV14CerSequencial,  AV15RptDtaAssinatura,  "WS_eFactura.EFACRECEPCIONSOBRE",  AV24XMLSobre,  2, out AV25XMLRetornoSobre, out AV16SDTCFEErroRetornoCollection, out AV23ErrCode, out AV26ErrDesc) ;
			AV54isError = true;
			if ( AV23ErrCode == 0 )
			{
				new pcfe029(context ).execute(  AV8EmpCodigo,  AV13LotCodigo,  AV25XMLRetornoSobre, out  AV29Estrutura, out  AV17SDT_CFE_Retorno_DGI) ;
				if ( StringUtil.StrCmp(AV29Estrutura, "V") == 0 )
				{
					new pcfe030(context ).execute(  AV8EmpCodigo,  AV13LotCodigo,  AV17SDT_CFE_Retorno_DGI, ref  AV18SDTEnvioCFERetorno) ;
					if ( StringUtil.StrCmp(StringUtil.Trim( AV17SDT_CFE_Retorno_DGI.gxTpr_Detalle.gxTpr_Estado), "AS") == 0 )
					{
						AV54isError = false;
						new pnuc036(context ).execute(  4, out  AV61ErrorCode, out  AV62ErrorDsc) ;
						new pcfe005(context ).execute(  AV8EmpCodigo,  AV9CFETipo,  AV10CFESerie,  AV11CFENumero,  "",  "",  "",  AV66Pgmname,  2,  1,  AV61ErrorCode,  AV62ErrorDsc,  3) ;
						// This reset is needed because the field survives from one message to the
						// next, and S141 overwrites it only when it finds a row.
						AV64EmpTarStatus = "A";
						/* Execute user subroutine: S141 */
						S141 ();
						if (returnInSub) return;
						// AV64EmpTarStatus is set to "A" before each lookup and keeps that value
						// when the company has no task row of type 11, so the status query is
						// still scheduled in that case.
						if ( StringUtil.StrCmp(AV64EmpTarStatus, "A") == 0 )
						{
							/* Execute user subroutine: S151 */
							S151 ();
							if (returnInSub) return;
						}
					}
				}
			}
			else
			{
				// A nonzero send error passes the returned error collection to pcfe074; the error
				// block below still runs afterwards.
				new pcfe074(context ).execute(  AV8EmpCodigo,  AV13LotCodigo,  AV16SDTCFEErroRetornoCollection) ;
			}
			// Every failure ends here. A one-item SdtSDTEnvioCFE naming the company and the
			// document type, series and number is passed to pcfe115, together with an emptied
			// error collection and the DateTime from pnuc140.
			if ( AV54isError )
			{
				// The collection is a field reused across messages, so clearing it keeps an
				// earlier message's entries out of this call.
				AV52SDTCFEErroDGICollection.Clear();
				AV50SDTEnvioCFE = new SdtSDTEnvioCFE(context);
				AV50SDTEnvioCFE.gxTpr_Encabezado.gxTpr_Empcodigo = AV8EmpCodigo;
				AV51SDTEnvioCFE_CFE = new SdtSDTEnvioCFE_CFEItem(context);
				AV51SDTEnvioCFE_CFE.gxTpr_Iddoc.gxTpr_Cfetipocfe = AV9CFETipo;
				AV51SDTEnvioCFE_CFE.gxTpr_Iddoc.gxTpr_Cfeserie = AV10CFESerie;
				AV51SDTEnvioCFE_CFE.gxTpr_Iddoc.gxTpr_Cfenro = AV11CFENumero;
				AV50SDTEnvioCFE.gxTpr_Cfe.Add(AV51SDTEnvioCFE_CFE, 0);
				new pcfe115(context ).execute(  new pnuc140(context).executeUdp(),  AV52SDTCFEErroDGICollection, ref  AV50SDTEnvioCFE) ;
			}
		}

		/// <summary>
		/// Runs two single-row lookups: first the company's RUC by its code, then that RUC's
		/// scheduled task of type 11, whose status replaces AV64EmpTarStatus.
		/// </summary>
		protected void S141( )
		{
			/* 'EMPRESAS_PROCESSADAS' Routine */
			returnInSub = false;
			/* Using cursor P01L12 */
			pr_default.execute(0, new Object[] {AV8EmpCodigo});
			// Status 101 ends the cursor, and the break after the first row limits the read to one
			// row. If the company is not found, AV12EmpRuc keeps the empty string set in S131 and
			// the second query runs with it.
			while ( (pr_default.getStatus(0) != 101) )
			{
				A1EmpCodigo = P01L12_A1EmpCodigo[0];
				A156EmpRuc = P01L12_A156EmpRuc[0];
				AV12EmpRuc = A156EmpRuc;
				/* Exiting from a For First loop. */
				if (true) break;
			}
			pr_default.close(0);
			/* Using cursor P01L13 */
			pr_default.execute(1, new Object[] {AV12EmpRuc});
			while ( (pr_default.getStatus(1) != 101) )
			{
				A1364EmpTarTipo = P01L13_A1364EmpTarTipo[0];
				A156EmpRuc = P01L13_A156EmpRuc[0];
				A1365EmpTarStatus = P01L13_A1365EmpTarStatus[0];
				// The previous status is saved in OV64EmpTarStatus before the field is
				// overwritten.
				OV64EmpTarStatus = AV64EmpTarStatus;
				AV64EmpTarStatus = A1365EmpTarStatus;
				/* Exiting from a For First loop. */
				if (true) break;
			}
			pr_default.close(1);
		}

		/// <summary>
		/// Builds a one-item collection for the current document from the company code, lot code,
		/// receiver id and token in the reply, with an attempt count of 0. It serializes the
		/// collection and publishes it to "DGI_Consulta_Delay" with the delay computed by S161. The
		/// error outputs of prabbit001ttl are not checked.
		/// </summary>
		protected void S151( )
		{
			/* 'CONSULTA_DORRAVIA' Routine */
			returnInSub = false;
			// A fresh collection on each call keeps the JSON limited to this document.
			AV46SDT_Consulta_CFE_DGI_Lotes = new GXBaseCollection<SdtSDT_Consulta_CFE_DGI_Lotes_SDT_Consulta_CFE_DGI_LotesItem>(context, "SDT_Consulta_CFE_DGI_LotesItem", "");
			AV47SDT_Consulta_CFE_DGI_Lotes_Item = new SdtSDT_Consulta_CFE_DGI_Lotes_SDT_Consulta_CFE_DGI_LotesItem(context);
			AV47SDT_Consulta_CFE_DGI_Lotes_Item.gxTpr_Empcodigo = AV8EmpCodigo;
			AV47SDT_Consulta_CFE_DGI_Lotes_Item.gxTpr_Lotcodigo = AV13LotCodigo;
			AV47SDT_Consulta_CFE_DGI_Lotes_Item.gxTpr_Idreceptor = AV17SDT_CFE_Retorno_DGI.gxTpr_Caratula.gxTpr_Idreceptor;
			AV47SDT_Consulta_CFE_DGI_Lotes_Item.gxTpr_Token = AV17SDT_CFE_Retorno_DGI.gxTpr_Paramconsulta.gxTpr_Token;
			AV47SDT_Consulta_CFE_DGI_Lotes_Item.gxTpr_Qtdintentos = 0;
			AV46SDT_Consulta_CFE_DGI_Lotes.Add(AV47SDT_Consulta_CFE_DGI_Lotes_Item, 0);
			AV43ConsultaJSON = AV46SDT_Consulta_CFE_DGI_Lotes.ToJSonString(false);
			/* Execute user subroutine: S161 */
			S161 ();
			if (returnInSub) return;
			new prabbit001ttl(context ).execute(  "DGI_Consulta_Delay",  "DorraVia",  AV43ConsultaJSON,  AV48diff, out  AV44RabbitErrorCode, out  AV45RabbitErrorDsc) ;
		}

		/// <summary>
		/// Computes the publish delay in milliseconds as the reply's query time plus 60 seconds
		/// minus the DateTime returned by pnuc140. For example, a query time of 10:00:00 and
		/// 10:00:20 from pnuc140 leave 40 seconds, giving 40000. When that target time has already
		/// passed, the result is zero or less and is replaced by 60000.
		/// </summary>
		protected void S161( )
		{
			/* 'CALCTIME' Routine */
			returnInSub = false;
			AV49consultaDateTime = DateTimeUtil.TAdd(AV17SDT_CFE_Retorno_DGI.gxTpr_Paramconsulta.gxTpr_Fechahora, 60);
			GXt_dtime1 = (DateTime)(DateTime.MinValue);
			new pnuc140(context ).execute(  out  GXt_dtime1) ;
			AV48diff = (long)(DateTimeUtil.TDiff(AV49consultaDateTime,GXt_dtime1)*1000);
			if ( ! ( AV48diff > 0 ) )
			{
				AV48diff = 60000;
			}
		}

		/// <summary>
		/// Logs the error with origin 38 and the program name, taking the company and RUC from
		/// AV37SDTLogRequisicoes; plog005 chooses its route by whether that company code is zero.
		/// </summary>
		protected void S171( )
		{
			/* 'REGLOG' Routine */
			returnInSub = false;
			new plog005(context ).execute(  AV37SDTLogRequisicoes.gxTpr_Empcodigo,  AV37SDTLogRequisicoes.gxTpr_Reqruc,  38,  AV38LogErrCodigo,  AV36LogErrDescricao,  AV66Pgmname,  1) ;
		}

		/// <summary>
		/// Closes the cursors, closes the connections only for a standalone run, then ends through
		/// ExitApp.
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

		/// <summary>
		/// Allocates every object the run uses; AV64EmpTarStatus starts at "A", the value that lets
		/// S151 run.
		/// </summary>
		public override void initialize( )
		{
			AV36LogErrDescricao = "";
			AV35SDTXMLPop3 = new SdtSDTXMLPop3(context);
			GxConfigs = new SdtGxConfigs(context);
			GxRabbitConexao = new SdtGxRabbitConexao(context);
			GxRabbitMensagensRecebidas = new SdtGxRabbitMensagensRecebidas(context);
			GxRabbitMensagemRecebidaCollection = new GXExternalCollection<SdtGxRabbitMensagemRecebida>( context, "SdtGxRabbitMensagemRecebida", "GeneXus.Programs");
			GxRabbitMensagemRecebida = new SdtGxRabbitMensagemRecebida(context);
			AV21SDTEnvioDGIFila = new SdtSDTEnvioDGIFila(context);
			AV10CFESerie = "";
			AV24XMLSobre = "";
			AV15RptDtaAssinatura = (DateTime)(DateTime.MinValue);
			AV12EmpRuc = "";
			AV25XMLRetornoSobre = "";
			AV16SDTCFEErroRetornoCollection = new GXBaseCollection<SdtSDTCFEErroRetorno>( context, "SDTCFEErroRetorno", "");
			AV26ErrDesc = "";
			AV29Estrutura = "";
			AV17SDT_CFE_Retorno_DGI = new SdtSDT_CFE_Retorno_DGI(context);
			AV18SDTEnvioCFERetorno = new SdtSDTEnvioCFERetorno(context);
			AV62ErrorDsc = "";
			AV66Pgmname = "";
			AV64EmpTarStatus = "A";
			AV52SDTCFEErroDGICollection = new GXBaseCollection<SdtSDTCFEErroDGICollection_SDTCFEErroDGICollectionItem>( context, "SDTCFEErroDGICollectionItem", "");
			AV50SDTEnvioCFE = new SdtSDTEnvioCFE(context);
			AV51SDTEnvioCFE_CFE = new SdtSDTEnvioCFE_CFEItem(context);
			P01L12_A1EmpCodigo = new long[1] ;
			P01L12_A156EmpRuc = new string[] {""} ;
			A156EmpRuc = "";
			P01L13_A1364EmpTarTipo = new short[1] ;
			P01L13_A156EmpRuc = new string[] {""} ;
			P01L13_A1365EmpTarStatus = new string[] {""} ;
			A1365EmpTarStatus = "";
			OV64EmpTarStatus = "";
			AV46SDT_Consulta_CFE_DGI_Lotes = new GXBaseCollection<SdtSDT_Consulta_CFE_DGI_Lotes_SDT_Consulta_CFE_DGI_LotesItem>( context, "SDT_Consulta_CFE_DGI_LotesItem", "");
			AV47SDT_Consulta_CFE_DGI_Lotes_Item = new SdtSDT_Consulta_CFE_DGI_Lotes_SDT_Consulta_CFE_DGI_LotesItem(context);
			AV43ConsultaJSON = "";
			AV45RabbitErrorDsc = "";
			AV49consultaDateTime = (DateTime)(DateTime.MinValue);
			GXt_dtime1 = (DateTime)(DateTime.MinValue);
			AV37SDTLogRequisicoes = new SdtSDTLogRequisicoes(context);
			// The buffer arrays are registered in cursor order, index 0 for P01L12 and index 1 for
			// P01L13, which matches where getResults writes each column.
			pr_default = new DataStoreProvider(context, new aperfilaenviodgi__default(),
				new Object[][] {
					new Object[] {
					P01L12_A1EmpCodigo, P01L12_A156EmpRuc
					}
					, new Object[] {
					P01L13_A1364EmpTarTipo, P01L13_A156EmpRuc, P01L13_A1365EmpTarStatus
					}
				}
			);
			// The program name is passed to pcfe005 and plog005 as the log object.
			AV66Pgmname = "APerFilaEnvioDGI";
			AV66Pgmname = "APerFilaEnvioDGI";
		}

		private short AV55RabbitBufferLimit ;
		private short AV56RabbitAmount ;
		private short AV33ContMensagem ;
		private short AV9CFETipo ;
		private short AV23ErrCode ;
		private short AV61ErrorCode ;
		private short A1364EmpTarTipo ;
		private short AV44RabbitErrorCode ;
		private short AV38LogErrCodigo ;
		private int AV65GXV1 ;
		private int AV11CFENumero ;
		private long AV8EmpCodigo ;
		private long AV13LotCodigo ;
		private long AV14CerSequencial ;
		private long A1EmpCodigo ;
		/// <summary>
		/// Delay in milliseconds for the follow-up message, set by S161.
		/// </summary>
		private long AV48diff ;
		private string AV12EmpRuc ;
		private string AV66Pgmname ;
		private string A156EmpRuc ;
		private DateTime AV49consultaDateTime ;
		private DateTime GXt_dtime1 ;
		private DateTime AV15RptDtaAssinatura ;
		/// <summary>
		/// Checked after each subroutine call so that the caller can return early; each subroutine
		/// clears it on entry.
		/// </summary>
		private bool returnInSub ;
		private bool AV54isError ;
		private string AV24XMLSobre ;
		private string AV25XMLRetornoSobre ;
		private string AV43ConsultaJSON ;
		private string AV36LogErrDescricao ;
		private string AV10CFESerie ;
		private string AV26ErrDesc ;
		private string AV29Estrutura ;
		private string AV62ErrorDsc ;
		private string AV64EmpTarStatus ;
		private string A1365EmpTarStatus ;
		private string OV64EmpTarStatus ;
		private string AV45RabbitErrorDsc ;
		private IDataStoreProvider pr_default ;
		private long[] P01L12_A1EmpCodigo ;
		private string[] P01L12_A156EmpRuc ;
		private short[] P01L13_A1364EmpTarTipo ;
		private string[] P01L13_A156EmpRuc ;
		private string[] P01L13_A1365EmpTarStatus ;
		private SdtSDTXMLPop3 AV35SDTXMLPop3 ;
		private SdtGxConfigs GxConfigs ;
		private SdtGxRabbitConexao GxRabbitConexao ;
		private SdtGxRabbitMensagensRecebidas GxRabbitMensagensRecebidas ;
		private GXExternalCollection<SdtGxRabbitMensagemRecebida> GxRabbitMensagemRecebidaCollection ;
		private SdtGxRabbitMensagemRecebida GxRabbitMensagemRecebida ;
		private IGxDataStore dsLogs ;
		private IGxDataStore dsDefault ;
		private SdtSDTEnvioDGIFila AV21SDTEnvioDGIFila ;
		private GXBaseCollection<SdtSDTCFEErroRetorno> AV16SDTCFEErroRetornoCollection ;
		private SdtSDT_CFE_Retorno_DGI AV17SDT_CFE_Retorno_DGI ;
		private SdtSDTEnvioCFERetorno AV18SDTEnvioCFERetorno ;
		private GXBaseCollection<SdtSDTCFEErroDGICollection_SDTCFEErroDGICollectionItem> AV52SDTCFEErroDGICollection ;
		private SdtSDTEnvioCFE AV50SDTEnvioCFE ;
		private SdtSDTEnvioCFE_CFEItem AV51SDTEnvioCFE_CFE ;
		private GXBaseCollection<SdtSDT_Consulta_CFE_DGI_Lotes_SDT_Consulta_CFE_DGI_LotesItem> AV46SDT_Consulta_CFE_DGI_Lotes ;
		private SdtSDT_Consulta_CFE_DGI_Lotes_SDT_Consulta_CFE_DGI_LotesItem AV47SDT_Consulta_CFE_DGI_Lotes_Item ;
		private SdtSDTLogRequisicoes AV37SDTLogRequisicoes ;
	}

	/// <summary>
	/// Holds the cursor definitions and row mapping for the two lookups in S141.
	/// </summary>
	public class aperfilaenviodgi__default : DataStoreHelperBase, IDataStoreHelper
	{
		public ICursor[] getCursors( )
		{
			cursorDefinitions();
			return new Cursor[] {
			 new ForEachCursor(def[0])
			,new ForEachCursor(def[1])
			 };
		}

		/// <summary>
		/// Built once on first use and shared by all instances through this static field.
		/// </summary>
		private static CursorDef[] def;
		private void cursorDefinitions( )
		{
			if ( def == null )
			{
				 Object[] prmP01L12;
				 prmP01L12 = new Object[] {
				new ParDef("@AV8EmpCodigo",GXType.Int64,10,0)
				};
				 Object[] prmP01L13;
				 prmP01L13 = new Object[] {
				new ParDef("@AV12EmpRuc",GXType.VarChar,12,0)
				};
				// Both queries use TOP 1 and read with NOLOCK, so each returns at most one row;
				// the second query fixes the task type at 11 in its SQL.
				def= new CursorDef[] {
					new CursorDef("P01L12", "SELECT TOP 1 [EmpCodigo], [EmpRuc] FROM [TNUC007] WITH (NOLOCK) WHERE [EmpCodigo] = @AV8EmpCodigo ORDER BY [EmpCodigo] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP01L12,1, GxCacheFrequency.OFF ,false,true )
					,new CursorDef("P01L13", "SELECT TOP 1 [EmpTarTipo], [EmpRuc], [EmpTarStatus] FROM [TNUC007RUTTareasAgendadas] WITH (NOLOCK) WHERE [EmpRuc] = @AV12EmpRuc and [EmpTarTipo] = 11 ORDER BY [EmpRuc], [EmpTarTipo] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP01L13,1, GxCacheFrequency.OFF ,false,true )
				};
			}
		}

		/// <summary>
		/// Copies the current row into the buffers registered for that cursor; columns are numbered
		/// from 1, and both RUC columns are read with length 12.
		/// </summary>
		public void getResults( int cursor ,
                                IFieldGetter rslt ,
                                Object[] buf )
		{
			switch ( cursor )
			{
					case 0 :
						((long[]) buf[0])[0] = rslt.getLong(1);
						((string[]) buf[1])[0] = rslt.getString(2, 12);
						return;
					case 1 :
						((short[]) buf[0])[0] = rslt.getShort(1);
						((string[]) buf[1])[0] = rslt.getString(2, 12);
						((string[]) buf[2])[0] = rslt.getVarchar(3);
						return;
			}
		}
 
	}

}
