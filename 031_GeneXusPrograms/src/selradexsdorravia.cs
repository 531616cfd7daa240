/*
 * Drains a message queue of system log entries into the tlog001 table of the Logs data store.
 * ExecutePrivate first asks pnuc308 for a flag. If the flag is true, it only cleans up; otherwise
 * it connects, starts buffering the queue Logs_DorraVia, and loops forever fetching batches. Each
 * message is parsed from JSON into AV17SDTLogSistema, which S111 copies column by column into the
 * A-fields, inserts through cursor P01LH2 of selradexsdorravia__logs, and commits before the
 * message is acknowledged. initialize must run before ExecutePrivate because it creates the data
 * store providers and every working object.
 */
using GeneXus;
using System;
using GeneXus.Utils;
using GeneXus.Reorg;
using GeneXus.Resources;
using GeneXus.Configuration;
using GeneXus.Management;
using GeneXus.Security;
using GeneXus.Web.Security;
using GeneXus.Services;
using GeneXus.Application;
using GeneXus.Metadata;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
namespace GeneXus.Programs {
	/// <summary>
	/// Runs either as its own process through Main or inside a caller's context; IsMain records
	/// which, and cleanup uses it to decide whether to close connections.
	/// </summary>
	public class selradexsdorravia : GeneXus.Procedure.GXProcedure
	{
			public static int Main( string[] args )
			{
				return new selradexsdorravia().MainImpl(args) ;
			}
			public int executeCmdLine( string[] args )
			{
				return ExecuteCmdLine(args);
			}

			/// <summary>
			/// Command-line path: MainImpl ends up here, runs execute and returns the runtime's
			/// exit code.
			/// </summary>
			protected override int ExecuteCmdLine( string[] args )
			{
				execute();
				return GX.GXRuntime.ExitCode;
			}

		/// <summary>
		/// Standalone constructor: builds its own context and loads the data stores, so this
		/// instance owns the connections that cleanup later closes.
		/// </summary>
		public selradexsdorravia( )
		{
			context = new GeneXus.Application.GxContext( ) ;
			DataStoreUtil.LoadDataStores( context);
			dsLogs = context.GetDataStore("Logs");
			dsDefault = context.GetDataStore("Default");
			IsMain = true;
			context.SetDefaultTheme("Blank", false);
	}
		/// <summary>
		/// Embedded constructor: reuses the caller's context and leaves IsMain false, so cleanup
		/// does not close the caller's connections.
		/// </summary>
		public selradexsdorravia( IGxContext context )
		{
			this.context = context;
			IsMain = false;
			dsLogs = context.GetDataStore("Logs");
			dsDefault = context.GetDataStore("Default");
		}

		public void execute( )
		{
			initialize();
			ExecutePrivate();
		}

		public void executeSubmit( )
		{
			SubmitImpl();
		}

		protected override void ExecutePrivate( )
		{
			// pnuc308 fills its out flag; when it is true the queue is never read and the method
			// goes straight to cleanup.
			GXt_boolean1 = AV8isNuvem;
			new GeneXus.Programs.pnuc308(context ).execute( out  GXt_boolean1) ;
			AV8isNuvem = GXt_boolean1;
			if ( ! AV8isNuvem )
			{
				// Configuration strings are parsed as decimals with '.' as separator, rounded at
				// 18 places and then truncated by the cast, so "250.7" becomes 250.
				AV9RabbitBufferLimit = (int)(Math.Round(NumberUtil.Val( GxConfigs.getconfigs("RabbitBufferLimit"), "."), 18, MidpointRounding.ToEven));
				AV10RabbitAmount = (long)(Math.Round(NumberUtil.Val( GxConfigs.getconfigs("RabbitAmount"), "."), 18, MidpointRounding.ToEven));
				GxRabbitConexao = new SdtGxRabbit(context).connect();
				// The buffer limit is handed to the connection's buffering service for the queue
				// named here.
				GxRabbitConexao.startmessagebufferingservice("Logs_DorraVia", AV9RabbitBufferLimit);
				while ( true )
				{
					// Ends the whole process with exit code 0 once the connection is lost; cleanup
					// is not reached on this path.
					if ( ! GxRabbitConexao.estaconectado() )
					{
						Environment.Exit( 0 );
					}
					// Takes up to AV10RabbitAmount buffered messages per pass; an empty batch goes
					// straight back to the connection check.
					GxRabbitMensagensRecebidas = GxRabbitConexao.getbuffermessages((int)(AV10RabbitAmount));
					GxRabbitMensagemRecebidaCollection = GxRabbitMensagensRecebidas.gxTpr_Mensagens;
					AV15ContMensagem = GxRabbitMensagemRecebidaCollection.Count;
					if ( AV15ContMensagem > 0 )
					{
						AV20GXV1 = 1;
						// The collection is read from index 1 up to Count inclusive.
						while ( AV20GXV1 <= GxRabbitMensagemRecebidaCollection.Count )
						{
							GxRabbitMensagemRecebida = ((SdtGxRabbitMensagemRecebida)GxRabbitMensagemRecebidaCollection.Item(AV20GXV1));
							AV17SDTLogSistema = new SdtSDTLogSistema_SDTLogSistemaItem(context);
							// The message body is read as a JSON string and mapped onto the log
							// item's properties, which S111 then reads.
							AV17SDTLogSistema.FromJSonString(GxRabbitMensagemRecebida.getstring(), null);
							S111 ();
							if ( returnInSub )
							{
								cleanup();
								if (true) return;
							}
							// Acknowledgement comes after S111 has inserted and committed, so a
							// message is acked only after its insert has been attempted and
							// committed.
							GxRabbitMensagemRecebida.ack();
							AV20GXV1 = (int)(AV20GXV1+1);
						}
					}
				}
			}
			cleanup();
		}

		protected void S111( )
		{
			/* 'INSERT' Routine */
			returnInSub = false;
			// Drops the time part of the log timestamp and formats the date with '/' separators,
			// so all logs from the same calendar day yield the same key.
			AV19ChaveData = StringUtil.Trim( context.localUtil.DToC( DateTimeUtil.ResetTime( AV17SDTLogSistema.gxTpr_Logdtahora), 2, "/"));
			GXt_int2 = AV18LgCodigo;
			// pnuc095 receives the table name and the day key and returns the value used as
			// LgCodigo for the new row.
			new GeneXus.Programs.pnuc095(context ).execute(  "TLOG001",  AV19ChaveData, out  GXt_int2) ;
			AV18LgCodigo = GXt_int2;
			A2389LgCodigo = AV18LgCodigo;
			A2390LgData = AV17SDTLogSistema.gxTpr_Logdtahora;
			A2392LgCFETipo = AV17SDTLogSistema.gxTpr_Logcfetipo;
			A2393LgCFENro = AV17SDTLogSistema.gxTpr_Logcfenro;
			A2394LgCFESerie = AV17SDTLogSistema.gxTpr_Logcfeserie;
			A2395LgLotCodigo = AV17SDTLogSistema.gxTpr_Loglotcodigo;
			A2396LgCAECodigo = AV17SDTLogSistema.gxTpr_Logcaecodigo;
			A2397LgOrigem = AV17SDTLogSistema.gxTpr_Logorigem;
			A2398LgErrCodigo = AV17SDTLogSistema.gxTpr_Logerrcodigo;
			A2399LgErrDescricao = AV17SDTLogSistema.gxTpr_Logerrdescricao;
			A2400LgObj = AV17SDTLogSistema.gxTpr_Logobj;
			A2401LgTipo = AV17SDTLogSistema.gxTpr_Logtipo;
			A2410LgEmpresa = AV17SDTLogSistema.gxTpr_Empcodigo;
			// Each n-flag set to false marks its nullable column as having a value, so the insert
			// writes the value instead of NULL.
			n2410LgEmpresa = false;
			A2402LgRUC = AV17SDTLogSistema.gxTpr_Logruc;
			n2402LgRUC = false;
			A2403LgRptDtaAssinatura = AV17SDTLogSistema.gxTpr_Logrptdtaassinatura;
			n2403LgRptDtaAssinatura = false;
			A2404LgRptSeq = AV17SDTLogSistema.gxTpr_Logrptseq;
			n2404LgRptSeq = false;
			A2405LgUidThread = AV17SDTLogSistema.gxTpr_Loguidthread;
			n2405LgUidThread = false;
			A2406LgNomMaquina = AV17SDTLogSistema.gxTpr_Lognommaquina;
			n2406LgNomMaquina = false;
			A2407LgQtdMemoria = AV17SDTLogSistema.gxTpr_Logqtdmemoria;
			n2407LgQtdMemoria = false;
			A2408LgSesId = AV17SDTLogSistema.gxTpr_Logsesid;
			n2408LgSesId = false;
			/* Using cursor P01LH2 */
			pr_logs.execute(0, new Object[] {A2389LgCodigo, A2390LgData, A2392LgCFETipo, A2393LgCFENro, A2394LgCFESerie, A2395LgLotCodigo, A2396LgCAECodigo, A2397LgOrigem, A2398LgErrCodigo, A2399LgErrDescricao, A2400LgObj, A2401LgTipo, n2410LgEmpresa, A2410LgEmpresa, n2402LgRUC, A2402LgRUC, n2403LgRptDtaAssinatura, A2403LgRptDtaAssinatura, n2404LgRptSeq, A2404LgRptSeq, n2405LgUidThread, A2405LgUidThread, n2406LgNomMaquina, A2406LgNomMaquina, n2407LgQtdMemoria, A2407LgQtdMemoria, n2408LgSesId, A2408LgSesId});
			// P01LH2 has just run with its values in the order of prmP01LH2, each nullable column
			// passed as its n-flag followed by its value; the cursor is closed at once since an
			// insert returns no rows.
			pr_logs.close(0);
			// Flags tlog001 as updated for the data store's smart cache.
			pr_logs.SmartCacheProvider.SetUpdated("tlog001");
			// Status 1 from the insert is reported only through Gx_err and the GXM_noupdate
			// message; processing continues and the message is still acknowledged.
			if ( (pr_logs.getStatus(0) == 1) )
			{
				context.Gx_err = 1;
				Gx_emsg = (string)(context.GetMessage( "GXM_noupdate", ""));
			}
			else
			{
				context.Gx_err = 0;
				Gx_emsg = "";
			}
			// Commits after every single insert, so a later failure cannot undo rows already
			// written.
			context.CommitDataStores( "perlogsdorravia",pr_default);
		}

		public override void cleanup( )
		{
			// Commits any pending work before cursors are closed; connections are closed only when
			// this instance created its own context.
			context.CommitDataStores( "perlogsdorravia",pr_default);
			CloseCursors();
			if ( IsMain )
			{
				context.CloseConnections();
			}
			ExitApp();
		}

		public override void initialize( )
		{
			// Creates every working object and both providers so ExecutePrivate starts with no
			// null fields; strings start empty and dates at DateTime.MinValue.
			GxConfigs = new SdtGxConfigs(context);
			GxRabbitConexao = new SdtGxRabbitConexao(context);
			GxRabbitMensagensRecebidas = new SdtGxRabbitMensagensRecebidas(context);
			GxRabbitMensagemRecebidaCollection = new GXExternalCollection<SdtGxRabbitMensagemRecebida>( context, "SdtGxRabbitMensagemRecebida", "GeneXus.Programs");
			GxRabbitMensagemRecebida = new SdtGxRabbitMensagemRecebida(context);
			AV17SDTLogSistema = new SdtSDTLogSistema_SDTLogSistemaItem(context);
			AV19ChaveData = "";
			A2390LgData = (DateTime)(DateTime.MinValue);
			A2394LgCFESerie = "";
			A2399LgErrDescricao = "";
			A2400LgObj = "";
			A2402LgRUC = "";
			A2403LgRptDtaAssinatura = DateTime.MinValue;
			A2406LgNomMaquina = "";
			A2408LgSesId = "";
			Gx_emsg = "";
			// The logs provider gets one empty buffer array, matching its single cursor; the
			// default provider has no cursors and no buffers.
			pr_logs = new DataStoreProvider(context, new GeneXus.Programs.selradexsdorravia__logs(),
				 new Object[][]{new Object[] {}}
			);
			pr_default = new DataStoreProvider(context, new GeneXus.Programs.selradexsdorravia__default(),
				 new Object[][]{}
			);
		}

		/// <summary>
		/// A-prefixed fields hold the column values of the row being inserted, AV-prefixed fields
		/// are working variables, and n-prefixed flags tell whether each nullable column is null.
		/// </summary>
		private short A2392LgCFETipo ;
		private short A2397LgOrigem ;
		private short A2401LgTipo ;
		private int AV9RabbitBufferLimit ;
		private int AV15ContMensagem ;
		private int AV20GXV1 ;
		private int GX_INS308 ;
		private int A2393LgCFENro ;
		private int A2404LgRptSeq ;
		private long AV10RabbitAmount ;
		private long AV18LgCodigo ;
		private long GXt_int2 ;
		private long A2389LgCodigo ;
		private long A2395LgLotCodigo ;
		private long A2396LgCAECodigo ;
		private long A2398LgErrCodigo ;
		private long A2410LgEmpresa ;
		private long A2405LgUidThread ;
		private long A2407LgQtdMemoria ;
		private string A2402LgRUC ;
		private string Gx_emsg ;
		private DateTime A2390LgData ;
		private DateTime A2403LgRptDtaAssinatura ;
		private bool AV8isNuvem ;
		private bool GXt_boolean1 ;
		private bool returnInSub ;
		private bool n2410LgEmpresa ;
		private bool n2402LgRUC ;
		private bool n2403LgRptDtaAssinatura ;
		private bool n2404LgRptSeq ;
		private bool n2405LgUidThread ;
		private bool n2406LgNomMaquina ;
		private bool n2407LgQtdMemoria ;
		private bool n2408LgSesId ;
		private string AV19ChaveData ;
		private string A2394LgCFESerie ;
		private string A2399LgErrDescricao ;
		private string A2400LgObj ;
		private string A2406LgNomMaquina ;
		private string A2408LgSesId ;
		private GeneXus.Data.IGxDataStore dsLogs ;
		private GeneXus.Data.IGxDataStore dsDefault ;
		private SdtGxConfigs GxConfigs ;
		private SdtGxRabbitConexao GxRabbitConexao ;
		private SdtGxRabbitMensagensRecebidas GxRabbitMensagensRecebidas ;
		private GXExternalCollection<SdtGxRabbitMensagemRecebida> GxRabbitMensagemRecebidaCollection ;
		private SdtGxRabbitMensagemRecebida GxRabbitMensagemRecebida ;
		private SdtSDTLogSistema_SDTLogSistemaItem AV17SDTLogSistema ;
		private IDataStoreProvider pr_logs ;
		private IDataStoreProvider pr_default ;
	}

	public class selradexsdorravia__logs : DataStoreHelperBase, IDataStoreHelper
	{
		/// <summary>
		/// Built once on first use and shared by all instances.
		/// </summary>
		private static CursorDef[] def;
		public ICursor[] getCursors( )
		{
			cursorDefinitions();
			return new Cursor[] {
				new UpdateCursor(def[0])
			};
		}

		private void cursorDefinitions( )
		{
			if ( def == null )
			{
				Object[] prmP01LH2;
				// Types and sizes bound to the insert's placeholders, in the same order as the
				// values S111 passes; the last eight are nullable.
				prmP01LH2 = new Object[] {
				new ParDef("LgCodigo",GXType.Int64,10,0) ,
				new ParDef("LgData",GXType.DateTime,10,8) ,
				new ParDef("LgCFETipo",GXType.Int16,3,0) ,
				new ParDef("LgCFENro",GXType.Int32,7,0) ,
				new ParDef("LgCFESerie",GXType.VarChar,2,0) ,
				new ParDef("LgLotCodigo",GXType.Int64,10,0) ,
				new ParDef("LgCAECodigo",GXType.Int64,10,0) ,
				new ParDef("LgOrigem",GXType.Int16,2,0) ,
				new ParDef("LgErrCodigo",GXType.Int64,10,0) ,
				new ParDef("LgErrDescricao",GXType.VarChar,255,0) ,
				new ParDef("LgObj",GXType.VarChar,100,0) ,
				new ParDef("LgTipo",GXType.Int16,1,0) ,
				new ParDef("LgEmpresa",GXType.Int64,10,0){Nullable=true} ,
				new ParDef("LgRUC",GXType.Char,12,0){Nullable=true} ,
				new ParDef("LgRptDtaAssinatura",GXType.Date,8,0){Nullable=true} ,
				new ParDef("LgRptSeq",GXType.Int32,5,0){Nullable=true} ,
				new ParDef("LgUidThread",GXType.Int64,10,0){Nullable=true} ,
				new ParDef("LgNomMaquina",GXType.VarChar,200,0){Nullable=true} ,
				new ParDef("LgQtdMemoria",GXType.Int64,18,0){Nullable=true} ,
				new ParDef("LgSesId",GXType.VarChar,40,0){Nullable=true}
				};
				 // The insert is wrapped in savepoint gxupdate, released after the insert, and the
				 // error mask includes GX_ROLLBACKSAVEPOINT for a failed insert.
				 def = new CursorDef[] {
					new CursorDef("P01LH2", "SAVEPOINT gxupdate;INSERT INTO tlog001(lgcodigo, lgdata, lgcfetipo, lgcfenro, lgcfeserie, lglotcodigo, lgcaecodigo, lgorigem, lgerrcodigo, lgerrdescricao, lgobj, lgtipo, lgempresa, lgruc, lgrptdtaassinatura, lgrptseq, lguidthread, lgnommaquina, lgqtdmemoria, lgsesid) VALUES(:LgCodigo, :LgData, :LgCFETipo, :LgCFENro, :LgCFESerie, :LgLotCodigo, :LgCAECodigo, :LgOrigem, :LgErrCodigo, :LgErrDescricao, :LgObj, :LgTipo, :LgEmpresa, :LgRUC, :LgRptDtaAssinatura, :LgRptSeq, :LgUidThread, :LgNomMaquina, :LgQtdMemoria, :LgSesId);RELEASE SAVEPOINT gxupdate", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK | GxErrorMask.GX_ROLLBACKSAVEPOINT, prmP01LH2)
				};
			}
		}

		/// <summary>
		/// Left empty because the only cursor is an insert and yields no rows to read.
		/// </summary>
		public void getResults( int cursor ,
                                IFieldGetter rslt ,
                                Object[] buf )
		{
		}

		public override String getDataStoreName( )
		{
			// Names the data store that these cursors run against.
			return "LOGS";
		}
	}

	public class selradexsdorravia__default : DataStoreHelperBase, IDataStoreHelper
	{
		private static CursorDef[] def;
		/// <summary>
		/// No cursors are defined for the default store; its provider is still needed because S111
		/// and cleanup pass pr_default to CommitDataStores.
		/// </summary>
		public ICursor[] getCursors( )
		{
			cursorDefinitions();
			return new Cursor[] {
			};
		}

		private void cursorDefinitions( )
		{
			if ( def == null )
			{
				 def = new CursorDef[] {
				};
			}
		}

		public void getResults( int cursor ,
                                IFieldGetter rslt ,
                                Object[] buf )
		{
		}
	}

}
