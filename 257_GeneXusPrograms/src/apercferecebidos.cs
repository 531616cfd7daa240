/*
 * Runs a long-lived consumer that reads JSON messages from the queue named "FilaPop3" through the
 * SdtGxRabbit connection. It checks each message against a database lookup of a licensed company
 * product by RUC and environment, and passes matching messages to pcfe152 before acknowledging
 * them. Main and execute both call initialize before executePrivate, because initialize builds the
 * cursor provider and the error handler that the loop relies on. S111 holds the receive loop, S121
 * runs the lookup cursor defined in apercferecebidos__default, and S131 writes the error log
 * entries used by both the exception path and the database error handler S141. Instance fields
 * carry the current message, RUC, environment and lookup flag between these subroutines.
 */
using System;
using System.Data;
using System.Threading;
using GeneXus.Application;
using GeneXus.Cryptography;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Procedure;
using GeneXus.Utils;
namespace GeneXus.Programs {
	public class apercferecebidos : GXProcedure
	{
		/// <summary>
		/// Parses configuration arguments and runs the procedure. Any exception that escapes is
		/// written to the event log and the console, and the process then returns 1.
		/// </summary>
		public static int Main( string[] args )
		{
			try {
				GeneXus.Configuration.Config.ParseArgs(ref args);
				return new apercferecebidos().executeCmdLine( args );
			} catch (System.Exception ex) {
				GeneXus.Utils.GXUtil.SaveToEventLog("Upgrades for Versão 1.70.0.0 -" , ex);
				Console.WriteLine(ex.ToString());
			}
			return 1;
		}
		public int executeCmdLine( string[] args )
		{
			execute();
			return GX.GXRuntime.ExitCode;
		}

		/// <summary>
		/// Standalone constructor: it creates its own context, so IsMain is true and cleanup will
		/// close that context's connections.
		/// </summary>
		public apercferecebidos( )
		{
			context = new GxContext( );
			GeneXus.Data.NTier.DataStoreUtil.LoadDataStores(context);
			dsDefault = context.GetDataStore("Default");
			IsMain = true;
			context.SetDefaultTheme("Blank");
		}

		/// <summary>
		/// Constructor for calls from another program: it reuses the caller's context and sets
		/// IsMain to false, so cleanup leaves the caller's connections open.
		/// </summary>
		public apercferecebidos( IGxContext context )
		{
			this.context = context;
			IsMain = false;
			dsDefault = context.GetDataStore("Default");
		}

		public void release( )
		{
		}

		public void execute( )
		{
			initialize();
			try
			{
				executePrivate();
			}
			catch (ReturnInErrorHandlerException)
			{
				cleanup();
			}
		}

		/// <summary>
		/// Queues a fresh instance on the thread pool with this context's submit configuration.
		/// initialize runs here, before queuing, because executePrivateCatch calls executePrivate
		/// directly.
		/// </summary>
		public void executeSubmit( )
		{
			apercferecebidos objapercferecebidos;
			objapercferecebidos = new apercferecebidos();
			objapercferecebidos.context.SetSubmitInitialConfig(context);
			objapercferecebidos.initialize();
			ThreadPool.QueueUserWorkItem(GeneXus.Procedure.GXProcedure.PropagateCulture(new WaitCallback(executePrivateCatch)), objapercferecebidos);
		}

		private void executePrivateCatch( object stateInfo )
		{
			try
			{
				((apercferecebidos)stateInfo).executePrivate();
			}
			catch(Exception ex)
			{
				GeneXus.Utils.GXUtil.SaveToEventLog("Upgrades for Versão 1.70.0.0 -" , ex);
				Console.WriteLine(ex.ToString());
			}
		}

		/// <summary>
		/// Runs the receive loop. If it throws, the exception text and the current message as JSON
		/// are logged through S131, percferecebidosbd runs, and the loop starts once more. That
		/// second S111 call is outside the try, so a further exception leaves this method.
		/// </summary>
		private void executePrivate( )
		{
			try
			{
				S111 ();
				if (returnInSub)
				{
					cleanup();
					if (true) return;
				}
			}
			catch( Exception e )
			{
				AV14LogErrDescricao = e.ToString();
				// AV18SDTXMLPop3 holds the last message parsed in S111, or the empty instance from
				// initialize if none was parsed yet, so the log shows the payload being handled.
				AV14LogErrDescricao = AV14LogErrDescricao + " [" + AV18SDTXMLPop3.ToJSonString(false, true) + "]";
				AV14LogErrDescricao = "Falha na Persistencia do rabbit: " + AV14LogErrDescricao;
				S131 ();
				if (returnInSub)
				{
					cleanup();
					if (true) return;
				}
				new GeneXus.Programs.percferecebidosbd(context ).execute();
				S111 ();
				if (returnInSub)
				{
					cleanup();
					if (true) return;
				}
			}
			cleanup();
		}

		/// <summary>
		/// Connects and starts buffered consumption of "FilaPop3" with argument 10, then loops
		/// without end, fetching buffered messages with argument 5 on each pass. The shown ways out
		/// are the process exit when the connection drops, or an exception.
		/// </summary>
		protected void S111( )
		{
			/* 'RECEBESDT' Routine */
			GxRabbitConexao = new GeneXus.Programs.SdtGxRabbit(context).connect();
			GxRabbitConexao.startmessagebufferingservice("FilaPop3", 10);
			AV23SDTDadosDorraViaMail = new GeneXus.Programs.SdtSDTDadosDorraViaMail(context);
			while ( true )
			{
				if ( ! ( GxRabbitConexao.estaconectado() ) )
				{
					// Ends the whole process with code 0, without running cleanup, as soon as the
					// connection reports it is not connected.
					System.Environment.Exit(0);
				}
				GxRabbitMensagensRecebidas = GxRabbitConexao.getbuffermessages(5);
				GxRabbitMensagemRecebidaCollection = GxRabbitMensagensRecebidas.gxTpr_Mensagens;
				AV12ContMensagem = GxRabbitMensagemRecebidaCollection.Count;
				// An empty batch goes straight back to the connection check and another fetch.
				if ( AV12ContMensagem > 0 )
				{
					AV26GXV1 = 1;
					while ( AV26GXV1 <= GxRabbitMensagemRecebidaCollection.Count )
					{
						GxRabbitMensagemRecebida = ((GeneXus.Programs.SdtGxRabbitMensagemRecebida)GxRabbitMensagemRecebidaCollection.Item(AV26GXV1));
						AV18SDTXMLPop3 = new GeneXus.Programs.SdtSDTXMLPop3(context);
						// The message body is a JSON string mapped onto SdtSDTXMLPop3. Its RUC and
						// environment fields feed the tenant lookup in S121.
						AV18SDTXMLPop3.FromJSonString(GxRabbitMensagemRecebida.getstring(), null);
						AV21EmpRuc = AV18SDTXMLPop3.gxTpr_Cfepop3ruc;
						AV19AmbienteLicenca = AV18SDTXMLPop3.gxTpr_Cfepop3ambiente;
						S121 ();
						if (returnInSub) return;
						// Only messages whose RUC and environment match a licensed product row go
						// to pcfe152. Both branches acknowledge, so unmatched messages leave the
						// queue without processing. If pcfe152 throws, ack is not reached and the
						// exception goes to executePrivate.
						if ( AV22isPersiste )
						{
							GXt_boolean1 = AV20isErro;
							// Passes the message by reference, the fixed value 1, the
							// AV23SDTDadosDorraViaMail instance created once per S111 run, and an
							// empty Guid. The error flag comes back through the temporary
							// GXt_boolean1.
							new GeneXus.Programs.pcfe152(context).execute( ref  AV18SDTXMLPop3, 1, AV23SDTDadosDorraViaMail, Guid.Empty, out  GXt_boolean1) ;
							AV20isErro = GXt_boolean1;
							GxRabbitMensagemRecebida.ack();
						}
						else
						{
							GxRabbitMensagemRecebida.ack();
						}
						AV26GXV1 = (int)(AV26GXV1+1);
					}
				}
			}
		}

		/// <summary>
		/// Sets AV22isPersiste to true when cursor P00ZQ2 returns a row for the current AV21EmpRuc
		/// and AV19AmbienteLicenca. The flag is reset to false first, so a previous message's
		/// result never carries over.
		/// </summary>
		protected void S121( )
		{
			/* 'LOCALIZATENANT' Routine */
			AV22isPersiste = false;
			context.Gx_ope = "Fetch";
			context.Gx_etb = "TNUC007Produtos";
			/* Using cursor P00ZQ2 */
			pr_default.execute(0, new Object[] {AV21EmpRuc, AV19AmbienteLicenca});
			// Status 101 marks no more rows. The body runs at most once because it breaks after
			// the first row.
			while ( (pr_default.getStatus(0) != 101) )
			{
				A1EmpCodigo = P00ZQ2_A1EmpCodigo[0];
				A1435EmpStatusLicenca = P00ZQ2_A1435EmpStatusLicenca[0];
				A451EmpAmbiente = P00ZQ2_A451EmpAmbiente[0];
				A156EmpRuc = P00ZQ2_A156EmpRuc[0];
				A169ProCodigo = P00ZQ2_A169ProCodigo[0];
				A156EmpRuc = P00ZQ2_A156EmpRuc[0];
				AV22isPersiste = true;
				/* Exiting from a For First loop. */
				if (true) break;
			}
			pr_default.close(0);
		}

		/// <summary>
		/// Writes an error log record through plog005 with event code 38, the current
		/// AV14LogErrDescricao and the program name. The company code and RUC come from
		/// AV13SDTLogRequisicoes, which only initialize sets in this class.
		/// </summary>
		protected void S131( )
		{
			/* 'GRAVALOGERRREQUEST' Routine */
			new GeneXus.Programs.plog005(context ).execute(  AV13SDTLogRequisicoes.gxTpr_Empcodigo,  AV13SDTLogRequisicoes.gxTpr_Reqruc,  38,  AV15LogErrCodigo,  AV14LogErrDescricao,  AV28Pgmname,  1) ;
		}

		/// <summary>
		/// Database error handler, registered on pr_default in initialize. For Gx_err 5 the text
		/// becomes "Falha na Persistencia: [Erro de Banco] 5 - " followed by Gx_dbt, since Str pads
		/// the number to width 3 and Trim removes the padding.
		/// </summary>
		protected void S141( )
		{
			/* 'HANDLERERRORDB' Routine */
			context.Gx_eop = 2;
			AV14LogErrDescricao = StringUtil.Trim( StringUtil.Str( (decimal)(context.Gx_err), 3, 0)) + " - " + context.Gx_dbt;
			AV14LogErrDescricao = "Falha na Persistencia: [Erro de Banco] " + AV14LogErrDescricao;
			S131 ();
			if (returnInSub) return;
		}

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
		/// Must run before S111 or S121. It allocates the one-element buffers that cursor P00ZQ2
		/// fills, builds pr_default over them, and registers S141 as the database error handler.
		/// </summary>
		public override void initialize( )
		{
			AV21EmpRuc = "";
			AV14LogErrDescricao = "";
			AV18SDTXMLPop3 = new GeneXus.Programs.SdtSDTXMLPop3(context);
			GxRabbitConexao = new GeneXus.Programs.SdtGxRabbitConexao(context);
			AV23SDTDadosDorraViaMail = new GeneXus.Programs.SdtSDTDadosDorraViaMail(context);
			GxRabbitMensagensRecebidas = new GeneXus.Programs.SdtGxRabbitMensagensRecebidas(context);
			GxRabbitMensagemRecebidaCollection = new GXExternalCollection<GeneXus.Programs.SdtGxRabbitMensagemRecebida>( context, "SdtGxRabbitMensagemRecebida", "GeneXus.Programs");
			GxRabbitMensagemRecebida = new GeneXus.Programs.SdtGxRabbitMensagemRecebida(context);
			scmdbuf = "";
			P00ZQ2_A1EmpCodigo = new long[1] ;
			P00ZQ2_A1435EmpStatusLicenca = new string[] {""} ;
			P00ZQ2_A451EmpAmbiente = new short[1] ;
			P00ZQ2_A156EmpRuc = new string[] {""} ;
			P00ZQ2_A169ProCodigo = new long[1] ;
			A1435EmpStatusLicenca = "";
			A156EmpRuc = "";
			AV13SDTLogRequisicoes = new GeneXus.Programs.SdtSDTLogRequisicoes(context);
			AV28Pgmname = "";
			// The buffer order here must match the column order of the SELECT and the buf indexes
			// in getResults.
			pr_default = new DataStoreProvider(context, new GeneXus.Programs.apercferecebidos__default(),
				new Object[][] {
					new Object[] {
					P00ZQ2_A1EmpCodigo, P00ZQ2_A1435EmpStatusLicenca, P00ZQ2_A451EmpAmbiente, P00ZQ2_A156EmpRuc, P00ZQ2_A169ProCodigo
					}
				}
			);
			pr_default.setErrorHandler(new GeneXus.Data.GxErrorHandler(new GeneXus.Data.ErrorHandler(S141), context.ErrorHandlerInfo));
			AV28Pgmname = "APerCFERecebidos";
			/* GeneXus formulas. */
			AV28Pgmname = "APerCFERecebidos";
			context.Gx_err = 0;
		}

		private short AV19AmbienteLicenca ;
		private short A451EmpAmbiente ;
		private short AV15LogErrCodigo ;
		private int AV26GXV1 ;
		private long AV12ContMensagem ;
		private long A1EmpCodigo ;
		private long A169ProCodigo ;
		private string AV21EmpRuc ;
		private string scmdbuf ;
		private string A156EmpRuc ;
		private string AV28Pgmname ;
		private bool returnInSub ;
		private bool AV22isPersiste ;
		private bool AV20isErro ;
		private bool GXt_boolean1 ;
		private string AV14LogErrDescricao ;
		private string A1435EmpStatusLicenca ;
		private GeneXus.Programs.SdtSDTXMLPop3 AV18SDTXMLPop3 ;
		private IGxDataStore dsDefault ;
		private IDataStoreProvider pr_default ;
		private long[] P00ZQ2_A1EmpCodigo ;
		private string[] P00ZQ2_A1435EmpStatusLicenca ;
		private short[] P00ZQ2_A451EmpAmbiente ;
		private string[] P00ZQ2_A156EmpRuc ;
		private long[] P00ZQ2_A169ProCodigo ;
		private GeneXus.Data.GxErrorHandler ErrorHandler ;
		private GXExternalCollection<GeneXus.Programs.SdtGxRabbitMensagemRecebida> GxRabbitMensagemRecebidaCollection ;
		private GeneXus.Programs.SdtGxRabbitMensagemRecebida GxRabbitMensagemRecebida ;
		private GeneXus.Programs.SdtSDTDadosDorraViaMail AV23SDTDadosDorraViaMail ;
		private GeneXus.Programs.SdtGxRabbitConexao GxRabbitConexao ;
		private GeneXus.Programs.SdtGxRabbitMensagensRecebidas GxRabbitMensagensRecebidas ;
		private GeneXus.Programs.SdtSDTLogRequisicoes AV13SDTLogRequisicoes ;
	}

	public class apercferecebidos__default : DataStoreHelperBase, IDataStoreHelper
	{
		public ICursor[] getCursors( )
		{
			cursorDefinitions();
			return new Cursor[] {
			   new ForEachCursor(def[0])
			 };
		}

		/// <summary>
		/// Static, so the definitions are built once on the first getCursors call and shared by
		/// every instance.
		/// </summary>
		private static CursorDef[] def;
		private void cursorDefinitions( )
		{
			if ( def == null )
			{
				Object[] prmP00ZQ2;
				 prmP00ZQ2 = new Object[] {
					new Object[] {"@AV21EmpRuc",SqlDbType.Char,12,0} ,
					new Object[] {"@AV19AmbienteLicenca",SqlDbType.SmallInt,1,0}
				};
				// Selects at most one product row whose license status is neither blank nor null
				// and whose company RUC and environment match the parameters. It reads without
				// locks and orders by company code, then product code.
				def= new CursorDef[] {
				new CursorDef("P00ZQ2", "SELECT TOP 1 T1.[EmpCodigo], T1.[EmpStatusLicenca], T1.[EmpAmbiente], T2.[EmpRuc], T1.[ProCodigo] FROM ([TNUC007Produtos] T1 WITH (NOLOCK) INNER JOIN [TNUC007] T2 WITH (NOLOCK) ON T2.[EmpCodigo] = T1.[EmpCodigo]) WHERE (Not (T1.[EmpStatusLicenca] = '') and Not T1.[EmpStatusLicenca] IS NULL) AND (T2.[EmpRuc] = @AV21EmpRuc) AND (T1.[EmpAmbiente] = @AV19AmbienteLicenca) ORDER BY T1.[EmpCodigo], T1.[ProCodigo] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00ZQ2,1, GxCacheFrequency.OFF ,false,true )
			};
			}
		}

		public void getResults( int cursor ,
                                 IFieldGetter rslt ,
                                 Object[] buf )
		{
			// Columns 1 to 5 go to buffers 0 to 4. The RUC column is read as a fixed 12-character
			// string, matching the Char(12) parameter.
			switch ( cursor )
			{
					case 0 :
					((long[]) buf[0])[0] = rslt.getLong(1);
					((string[]) buf[1])[0] = rslt.getVarchar(2);
					((short[]) buf[2])[0] = rslt.getShort(3);
					((string[]) buf[3])[0] = rslt.getString(4, 12);
					((long[]) buf[4])[0] = rslt.getLong(5);
					return;
			}
		}

		public void setParameters( int cursor ,
                                    IFieldSetter stmt ,
                                    Object[] parms )
		{
			// Binds the parameters in the order S121 passes them to pr_default.execute: RUC first,
			// then environment.
			switch ( cursor )
			{
					case 0 :
					stmt.SetParameter(1, (string)parms[0]);
					stmt.SetParameter(2, (short)parms[1]);
					return;
			}
		}

	}

}
