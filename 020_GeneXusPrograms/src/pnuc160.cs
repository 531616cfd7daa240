/*
 * Reads, writes or deletes a cached JSON copy of one record structure (SdtSDTNUC026) in Redis,
 * keyed by the record's code. When the cached copy is missing or unreadable, it falls back to two
 * database queries. execute copies the parameters into fields, initialize builds the Redis helpers
 * and the cursor buffers, and executePrivate connects, builds the key and dispatches on the
 * command: 2 to S111, 1 to S121, 3 to S131. These routines share state through fields: the
 * connection flag, the Redis string handle bound to the key, the structure, and returnInSub, which
 * tells the dispatcher to clean up and stop. Redis is closed in a finally block, and the out flag
 * reports whether the Redis step succeeded or the data came from the cache.
 */
using GeneXus.Utils;
using GeneXus.Resources;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.XML;
using GeneXus.Search;
using System;
using System.Xml.Serialization;
using System.Threading;
namespace GeneXus.Programs {
	public class pnuc160 : GXProcedure
	{
		/// <summary>
		/// Standalone constructor: it builds its own context, loads the data stores and sets
		/// IsMain, so cleanup closes the connections this instance opened.
		/// </summary>
		public pnuc160( )
		{
			context = new GeneXus.Application.GxContext( );
			DataStoreUtil.LoadDataStores( context);
			dsDefault = context.GetDataStore("Default");
			IsMain = true;
			context.SetDefaultTheme("Blank");
		}

		/// <summary>
		/// Shares the caller's context; IsMain is false, so cleanup leaves that context's
		/// connections open for the caller.
		/// </summary>
		public pnuc160( IGxContext context )
		{
			this.context = context;
			IsMain = false;
			dsDefault = context.GetDataStore("Default");
		}

		public void release( )
		{
		}

		/// <summary>
		/// Synchronous entry point. The structure is passed by ref because command 2 fills it in
		/// place, and the out flag starts false and ends with the value each command gives it in
		/// executePrivate.
		/// </summary>
		public void execute( long aP0_PdeCodigo ,
							 short aP1_WSComando ,
							 ref SdtSDTNUC026 aP2_SDTNUC026 ,
							 out bool aP3_isRedis )
		{
			this.AV12PdeCodigo = aP0_PdeCodigo;
			this.AV16WSComando = aP1_WSComando;
			this.AV8SDTNUC026 = aP2_SDTNUC026;
			this.AV11isRedis = false ;
			// Must run before executePrivate, because it creates the Redis objects and the data
			// store provider that executePrivate and the routines use.
			initialize();
			executePrivate();
			aP2_SDTNUC026=this.AV8SDTNUC026;
			aP3_isRedis=this.AV11isRedis;
		}

		public bool executeUdp( long aP0_PdeCodigo ,
								short aP1_WSComando ,
								ref SdtSDTNUC026 aP2_SDTNUC026 )
		{
			// Passes the field aP3_isRedis as the out target, then returns AV11isRedis, which
			// holds the same value once execute finishes.
			execute(aP0_PdeCodigo, aP1_WSComando, ref aP2_SDTNUC026, out aP3_isRedis);
			return AV11isRedis ;
		}

		/// <summary>
		/// Runs the procedure on a fresh instance, which takes its submit settings from this
		/// context before it is initialized.
		/// </summary>
		public void executeSubmit( long aP0_PdeCodigo ,
								   short aP1_WSComando ,
								   ref SdtSDTNUC026 aP2_SDTNUC026 ,
								   out bool aP3_isRedis )
		{
			pnuc160 objpnuc160;
			objpnuc160 = new pnuc160();
			objpnuc160.AV12PdeCodigo = aP0_PdeCodigo;
			objpnuc160.AV16WSComando = aP1_WSComando;
			objpnuc160.AV8SDTNUC026 = aP2_SDTNUC026;
			objpnuc160.AV11isRedis = false ;
			objpnuc160.context.SetSubmitInitialConfig(context);
			objpnuc160.initialize();
			// The copy runs on a pool thread, so the structure passed back below is the one the queued
			// run fills later, and the out value is this instance's field, not the result of the queued run.
			ThreadPool.QueueUserWorkItem( PropagateCulture(new WaitCallback( executePrivateCatch )),objpnuc160);
			aP2_SDTNUC026=objpnuc160.AV8SDTNUC026;
			aP3_isRedis=this.AV11isRedis;
		}

		private void executePrivateCatch( object stateInfo )
		{
			try
			{
				((pnuc160)stateInfo).executePrivate();
			}
			catch (Exception e)
			{
				GXUtil.SaveToEventLog("Upgrades for Versão 1.68.0.0 -", e);
				// The exception is logged and not rethrown, since nothing on the pool thread
				// would catch it.
			}
		}

		void executePrivate( )
		{
			try
			{
				try
				{
					// The template goes through a temporary because it is an out argument; pred003
					// receives the literal "PDE:%1" and returns the text used as the template.
					GXt_char1 = AV22ChaveStr;
					new pred003(context ).execute( "PDE:%1", out  GXt_char1) ;
					AV22ChaveStr = GXt_char1;
					// Str renders the code right-aligned in 10 characters and Trim strips the
					// padding, so code 42 becomes "42". With a template of PDE:%1, the key would
					// be PDE:42. The empty arguments fill the further substitution slots.
					AV22ChaveStr = StringUtil.Format( AV22ChaveStr, StringUtil.Trim( StringUtil.Str( (decimal)(AV12PdeCodigo), 10, 0)), "", "", "", "", "", "", "", "");
					// Any exception while building the key, connecting or binding the string
					// handle leaves the Redis flag false. Command 2 then reads the database, and
					// commands 1 and 3 do nothing.
					AV23isRedisAtivo = GxRedis.connect();
					if ( AV23isRedisAtivo )
					{
						GxRedisString = GxRedis.gxMth_string(AV22ChaveStr);
					}
				}
				catch ( System.Exception )
				{
					AV23isRedisAtivo = false;
				}
				// Starts the out flag at the connection state; afterwards only S111 and S131
				// change it.
				AV11isRedis = AV23isRedisAtivo;
				// Command values other than 1, 2 and 3 run no routine, so the caller only learns
				// whether Redis connected.
				if ( AV16WSComando == 2 )
				{
					S111 ();
					// returnInSub is set only in S111, when no record matches. The early return
					// calls cleanup first, and the finally block then closes Redis.
					if ( returnInSub )
					{
						cleanup();
						if (true) return;
					}
				}
				else if ( AV16WSComando == 1 )
				{
					S121 ();
					if ( returnInSub )
					{
						cleanup();
						if (true) return;
					}
				}
				else if ( AV16WSComando == 3 )
				{
					S131 ();
					if ( returnInSub )
					{
						cleanup();
						if (true) return;
					}
				}
			}
			finally
			{
				// Also runs after each early return above, so the Redis connection is closed
				// whichever command ran.
				GxRedis.close();
			}
			cleanup();
		}

		/// <summary>
		/// Tries the cache first; an empty or unparsable cached value falls through to the
		/// database.
		/// </summary>
		protected void S111( )
		{
			/* 'GETSDT' Routine */
			if ( AV23isRedisAtivo )
			{
				AV10StringRedis = GxRedisString.get();
				// RTrim makes a value made only of spaces count as empty.
				if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV10StringRedis)) )
				{
					try
					{
						// A parse error clears the flag, which sends control to the database query
						// below instead of failing the call.
						AV8SDTNUC026.FromJSonString(AV10StringRedis, null);
						AV11isRedis = true;
					}
					catch ( System.Exception )
					{
						AV11isRedis = false;
					}
				}
				else
				{
					AV11isRedis = false;
				}
			}
			// Reached when Redis is down, the key holds nothing or the JSON failed to parse; the
			// flag stays false, telling the caller the data did not come from the cache.
			if ( ! (AV11isRedis) )
			{
				AV24isEncontrou = false;
				/* Using cursor P00IN2 */
				pr_default.execute(0, new Object[] {AV12PdeCodigo});
				while ( (pr_default.getStatus(0) != 101) )
				{
					A1069PdeCodigo = P00IN2_A1069PdeCodigo[0];
					A1070PdeApodo = P00IN2_A1070PdeApodo[0];
					A1071PdeChvAcesso = P00IN2_A1071PdeChvAcesso[0];
					A1072PdeFchHorCreacion = P00IN2_A1072PdeFchHorCreacion[0];
					A1073PdeFchHorCambiado = P00IN2_A1073PdeFchHorCambiado[0];
					A1074PdeFchHorComunicacion = P00IN2_A1074PdeFchHorComunicacion[0];
					A1075PdeMaxSincronizacion = P00IN2_A1075PdeMaxSincronizacion[0];
					A1076PdeIP = P00IN2_A1076PdeIP[0];
					// The n-prefixed flags are read with each nullable column but are not used
					// when filling the structure.
					n1076PdeIP = P00IN2_n1076PdeIP[0];
					A1077PdeMacAddress = P00IN2_A1077PdeMacAddress[0];
					n1077PdeMacAddress = P00IN2_n1077PdeMacAddress[0];
					A1078PdeEstado = P00IN2_A1078PdeEstado[0];
					A1273PdeFuncion = P00IN2_A1273PdeFuncion[0];
					A1444PdeVersao = P00IN2_A1444PdeVersao[0];
					n1444PdeVersao = P00IN2_n1444PdeVersao[0];
					A1445PdeDtaHraAtualizacao = P00IN2_A1445PdeDtaHraAtualizacao[0];
					n1445PdeDtaHraAtualizacao = P00IN2_n1445PdeDtaHraAtualizacao[0];
					A1446PdeEmissaoOffline = P00IN2_A1446PdeEmissaoOffline[0];
					n1446PdeEmissaoOffline = P00IN2_n1446PdeEmissaoOffline[0];
					A1447PdeTimeout = P00IN2_A1447PdeTimeout[0];
					n1447PdeTimeout = P00IN2_n1447PdeTimeout[0];
					A1448PdeTimeoutBloqueio = P00IN2_A1448PdeTimeoutBloqueio[0];
					n1448PdeTimeoutBloqueio = P00IN2_n1448PdeTimeoutBloqueio[0];
					A1451PdeLmtAtualizacoes = P00IN2_A1451PdeLmtAtualizacoes[0];
					n1451PdeLmtAtualizacoes = P00IN2_n1451PdeLmtAtualizacoes[0];
					A1452PdeFalhaAtualizacao = P00IN2_A1452PdeFalhaAtualizacao[0];
					n1452PdeFalhaAtualizacao = P00IN2_n1452PdeFalhaAtualizacao[0];
					A1525PdeVerDados = P00IN2_A1525PdeVerDados[0];
					n1525PdeVerDados = P00IN2_n1525PdeVerDados[0];
					A1644PdeNomeMaquina = P00IN2_A1644PdeNomeMaquina[0];
					n1644PdeNomeMaquina = P00IN2_n1644PdeNomeMaquina[0];
					A1645PdeSOInstalado = P00IN2_A1645PdeSOInstalado[0];
					n1645PdeSOInstalado = P00IN2_n1645PdeSOInstalado[0];
					A1646PdeNETInstalado = P00IN2_A1646PdeNETInstalado[0];
					n1646PdeNETInstalado = P00IN2_n1646PdeNETInstalado[0];
					AV24isEncontrou = true;
					AV8SDTNUC026.gxTpr_Pdecodigo = A1069PdeCodigo;
					AV8SDTNUC026.gxTpr_Pdeapodo = A1070PdeApodo;
					AV8SDTNUC026.gxTpr_Pdechvacesso = A1071PdeChvAcesso;
					AV8SDTNUC026.gxTpr_Pdefchhorcreacion = A1072PdeFchHorCreacion;
					AV8SDTNUC026.gxTpr_Pdefchhorcambiado = A1073PdeFchHorCambiado;
					AV8SDTNUC026.gxTpr_Pdefchhorcomunicacion = A1074PdeFchHorComunicacion;
					AV8SDTNUC026.gxTpr_Pdemaxsincronizacion = A1075PdeMaxSincronizacion;
					AV8SDTNUC026.gxTpr_Pdeip = A1076PdeIP;
					AV8SDTNUC026.gxTpr_Pdemacaddress = A1077PdeMacAddress;
					AV8SDTNUC026.gxTpr_Pdeestado = A1078PdeEstado;
					AV8SDTNUC026.gxTpr_Pdefuncion = A1273PdeFuncion;
					AV8SDTNUC026.gxTpr_Pdeversao = A1444PdeVersao;
					AV8SDTNUC026.gxTpr_Pdedtahraatualizacao = A1445PdeDtaHraAtualizacao;
					AV8SDTNUC026.gxTpr_Pdeemissaooffline = A1446PdeEmissaoOffline;
					AV8SDTNUC026.gxTpr_Pdetimeout = A1447PdeTimeout;
					AV8SDTNUC026.gxTpr_Pdetimeoutbloqueio = A1448PdeTimeoutBloqueio;
					AV8SDTNUC026.gxTpr_Pdelmtatualizacoes = A1451PdeLmtAtualizacoes;
					AV8SDTNUC026.gxTpr_Pdefalhaatualizacao = A1452PdeFalhaAtualizacao;
					AV8SDTNUC026.gxTpr_Pdeverdados = A1525PdeVerDados;
					AV8SDTNUC026.gxTpr_Pdenomemaquina = A1644PdeNomeMaquina;
					AV8SDTNUC026.gxTpr_Pdesoinstalado = A1645PdeSOInstalado;
					AV8SDTNUC026.gxTpr_Pdenetinstalado = A1646PdeNETInstalado;
					/* Using cursor P00IN3 */
					pr_default.execute(1, new Object[] {A1069PdeCodigo});
					while ( (pr_default.getStatus(1) != 101) )
					{
						A1EmpCodigo = P00IN3_A1EmpCodigo[0];
						A1079PdeFchHorEliminado = P00IN3_A1079PdeFchHorEliminado[0];
						n1079PdeFchHorEliminado = P00IN3_n1079PdeFchHorEliminado[0];
						AV13SDTNUC026_Empresa = new SdtSDTNUC026_EmpresasItem(context);
						AV13SDTNUC026_Empresa.gxTpr_Empcodigo = A1EmpCodigo;
						AV13SDTNUC026_Empresa.gxTpr_Pdefchhoreliminado = A1079PdeFchHorEliminado;
						// Items are added to whatever the collection already holds; nothing here
						// clears it first.
						AV8SDTNUC026.gxTpr_Empresas.Add(AV13SDTNUC026_Empresa, 0);
						pr_default.readNext(1);
					}
					pr_default.close(1);
					/* Exit For each command. Update data (if necessary), close cursors & exit. */
					if (true) break;
				}
				pr_default.close(0);
				// With no matching row, returnInSub makes executePrivate stop; the structure goes
				// back as it was and the out flag is false.
				if ( ! ( AV24isEncontrou ) )
				{
					returnInSub = true;
					if (true) return;
				}
				else
				{
					// A record loaded from the database is written back to the cache when Redis is
					// up, so a later command 2 for the same code can be served from Redis. The out
					// flag stays false for this call.
					if ( AV23isRedisAtivo )
					{
						S121 ();
						if ( returnInSub )
						{
							returnInSub = true;
							if (true) return;
						}
					}
				}
			}
		}

		/// <summary>
		/// Stores the structure as JSON under the key, overwriting any earlier value. It does
		/// nothing when Redis is unavailable and leaves the out flag at the connection state.
		/// </summary>
		protected void S121( )
		{
			/* 'SETSDT' Routine */
			if ( AV23isRedisAtivo )
			{
				GxRedisString.set(AV8SDTNUC026.ToJSonString(false, true));
			}
		}

		/// <summary>
		/// Removes the cached entry; the out flag becomes the result of delete, and it stays false
		/// when Redis is not connected.
		/// </summary>
		protected void S131( )
		{
			/* 'DELESDT' Routine */
			if ( AV23isRedisAtivo )
			{
				if ( GxRedisString.delete() )
				{
					AV11isRedis = true;
				}
				else
				{
					AV11isRedis = false;
				}
			}
		}

		/// <summary>
		/// Closes the cursors first. Connections are closed only when this instance created its own
		/// context, and then exitApplication runs.
		/// </summary>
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

		public override void initialize( )
		{
			// Resets the variables and allocates the one-element buffers that the data store
			// provider fills with the current row; the A-prefixed fields copy from index 0.
			AV22ChaveStr = "";
			GXt_char1 = "";
			GxRedis = new SdtGxRedis(context);
			GxRedisString = new SdtGxRedisString(context);
			AV10StringRedis = "";
			scmdbuf = "";
			P00IN2_A1069PdeCodigo = new long[1] ;
			P00IN2_A1070PdeApodo = new string[] {""} ;
			P00IN2_A1071PdeChvAcesso = new string[] {""} ;
			P00IN2_A1072PdeFchHorCreacion = new DateTime[] {DateTime.MinValue} ;
			P00IN2_A1073PdeFchHorCambiado = new DateTime[] {DateTime.MinValue} ;
			P00IN2_A1074PdeFchHorComunicacion = new DateTime[] {DateTime.MinValue} ;
			P00IN2_A1075PdeMaxSincronizacion = new long[1] ;
			P00IN2_A1076PdeIP = new string[] {""} ;
			P00IN2_n1076PdeIP = new bool[] {false} ;
			P00IN2_A1077PdeMacAddress = new string[] {""} ;
			P00IN2_n1077PdeMacAddress = new bool[] {false} ;
			P00IN2_A1078PdeEstado = new short[1] ;
			P00IN2_A1273PdeFuncion = new string[] {""} ;
			P00IN2_A1444PdeVersao = new string[] {""} ;
			P00IN2_n1444PdeVersao = new bool[] {false} ;
			P00IN2_A1445PdeDtaHraAtualizacao = new DateTime[] {DateTime.MinValue} ;
			P00IN2_n1445PdeDtaHraAtualizacao = new bool[] {false} ;
			P00IN2_A1446PdeEmissaoOffline = new string[] {""} ;
			P00IN2_n1446PdeEmissaoOffline = new bool[] {false} ;
			P00IN2_A1447PdeTimeout = new short[1] ;
			P00IN2_n1447PdeTimeout = new bool[] {false} ;
			P00IN2_A1448PdeTimeoutBloqueio = new short[1] ;
			P00IN2_n1448PdeTimeoutBloqueio = new bool[] {false} ;
			P00IN2_A1451PdeLmtAtualizacoes = new short[1] ;
			P00IN2_n1451PdeLmtAtualizacoes = new bool[] {false} ;
			P00IN2_A1452PdeFalhaAtualizacao = new bool[] {false} ;
			P00IN2_n1452PdeFalhaAtualizacao = new bool[] {false} ;
			P00IN2_A1525PdeVerDados = new long[1] ;
			P00IN2_n1525PdeVerDados = new bool[] {false} ;
			P00IN2_A1644PdeNomeMaquina = new string[] {""} ;
			P00IN2_n1644PdeNomeMaquina = new bool[] {false} ;
			P00IN2_A1645PdeSOInstalado = new string[] {""} ;
			P00IN2_n1645PdeSOInstalado = new bool[] {false} ;
			P00IN2_A1646PdeNETInstalado = new string[] {""} ;
			P00IN2_n1646PdeNETInstalado = new bool[] {false} ;
			A1070PdeApodo = "";
			A1071PdeChvAcesso = "";
			A1072PdeFchHorCreacion = (DateTime)(DateTime.MinValue);
			A1073PdeFchHorCambiado = (DateTime)(DateTime.MinValue);
			A1074PdeFchHorComunicacion = (DateTime)(DateTime.MinValue);
			A1076PdeIP = "";
			A1077PdeMacAddress = "";
			A1273PdeFuncion = "";
			A1444PdeVersao = "";
			A1445PdeDtaHraAtualizacao = (DateTime)(DateTime.MinValue);
			A1446PdeEmissaoOffline = "";
			A1644PdeNomeMaquina = "";
			A1645PdeSOInstalado = "";
			A1646PdeNETInstalado = "";
			P00IN3_A1069PdeCodigo = new long[1] ;
			P00IN3_A1EmpCodigo = new long[1] ;
			P00IN3_A1079PdeFchHorEliminado = new DateTime[] {DateTime.MinValue} ;
			P00IN3_n1079PdeFchHorEliminado = new bool[] {false} ;
			A1079PdeFchHorEliminado = (DateTime)(DateTime.MinValue);
			AV13SDTNUC026_Empresa = new SdtSDTNUC026_EmpresasItem(context);
			// Each inner array holds the buffers of one cursor: index 0 for the record query and
			// index 1 for the related-rows query. These match the numbers passed to execute,
			// getStatus, readNext and close.
			pr_default = new DataStoreProvider(context, new pnuc160__default(),
				new Object[][] {
					new Object[] {
					P00IN2_A1069PdeCodigo, P00IN2_A1070PdeApodo, P00IN2_A1071PdeChvAcesso, P00IN2_A1072PdeFchHorCreacion, P00IN2_A1073PdeFchHorCambiado, P00IN2_A1074PdeFchHorComunicacion, P00IN2_A1075PdeMaxSincronizacion, P00IN2_A1076PdeIP, P00IN2_n1076PdeIP, P00IN2_A1077PdeMacAddress,
					P00IN2_n1077PdeMacAddress, P00IN2_A1078PdeEstado, P00IN2_A1273PdeFuncion, P00IN2_A1444PdeVersao, P00IN2_n1444PdeVersao, P00IN2_A1445PdeDtaHraAtualizacao, P00IN2_n1445PdeDtaHraAtualizacao, P00IN2_A1446PdeEmissaoOffline, P00IN2_n1446PdeEmissaoOffline, P00IN2_A1447PdeTimeout,
					P00IN2_n1447PdeTimeout, P00IN2_A1448PdeTimeoutBloqueio, P00IN2_n1448PdeTimeoutBloqueio, P00IN2_A1451PdeLmtAtualizacoes, P00IN2_n1451PdeLmtAtualizacoes, P00IN2_A1452PdeFalhaAtualizacao, P00IN2_n1452PdeFalhaAtualizacao, P00IN2_A1525PdeVerDados, P00IN2_n1525PdeVerDados, P00IN2_A1644PdeNomeMaquina,
					P00IN2_n1644PdeNomeMaquina, P00IN2_A1645PdeSOInstalado, P00IN2_n1645PdeSOInstalado, P00IN2_A1646PdeNETInstalado, P00IN2_n1646PdeNETInstalado
					}
					, new Object[] {
					P00IN3_A1069PdeCodigo, P00IN3_A1EmpCodigo, P00IN3_A1079PdeFchHorEliminado, P00IN3_n1079PdeFchHorEliminado
					}
				}
			);
			// Clears the context error code before the procedure runs.
			context.Gx_err = 0;
		}

		/// <summary>
		/// Judged by use, AV-prefixed fields are variables set from parameters or computed,
		/// A-prefixed fields hold the current row's columns, and n-prefixed fields hold their null
		/// flags.
		/// </summary>
		private short AV16WSComando ;
		private short A1078PdeEstado ;
		private short A1447PdeTimeout ;
		private short A1448PdeTimeoutBloqueio ;
		private short A1451PdeLmtAtualizacoes ;
		private long AV12PdeCodigo ;
		private long A1069PdeCodigo ;
		private long A1075PdeMaxSincronizacion ;
		private long A1525PdeVerDados ;
		private long A1EmpCodigo ;
		private String GXt_char1 ;
		private String scmdbuf ;
		private DateTime A1072PdeFchHorCreacion ;
		private DateTime A1073PdeFchHorCambiado ;
		private DateTime A1074PdeFchHorComunicacion ;
		private DateTime A1445PdeDtaHraAtualizacao ;
		private DateTime A1079PdeFchHorEliminado ;
		/// <summary>
		/// Result flag handed back to callers; executePrivate and the routines set it per command
		/// as described there.
		/// </summary>
		private bool AV11isRedis ;
		private bool AV23isRedisAtivo ;
		/// <summary>
		/// Set by S111 when no record is found; checked by executePrivate and by S111 after it
		/// calls S121.
		/// </summary>
		private bool returnInSub ;
		private bool AV24isEncontrou ;
		private bool n1076PdeIP ;
		private bool n1077PdeMacAddress ;
		private bool n1444PdeVersao ;
		private bool n1445PdeDtaHraAtualizacao ;
		private bool n1446PdeEmissaoOffline ;
		private bool n1447PdeTimeout ;
		private bool n1448PdeTimeoutBloqueio ;
		private bool n1451PdeLmtAtualizacoes ;
		private bool A1452PdeFalhaAtualizacao ;
		private bool n1452PdeFalhaAtualizacao ;
		private bool n1525PdeVerDados ;
		private bool n1644PdeNomeMaquina ;
		private bool n1645PdeSOInstalado ;
		private bool n1646PdeNETInstalado ;
		private bool n1079PdeFchHorEliminado ;
		private String AV10StringRedis ;
		private String AV22ChaveStr ;
		private String A1070PdeApodo ;
		private String A1071PdeChvAcesso ;
		private String A1076PdeIP ;
		private String A1077PdeMacAddress ;
		private String A1273PdeFuncion ;
		private String A1444PdeVersao ;
		private String A1446PdeEmissaoOffline ;
		private String A1644PdeNomeMaquina ;
		private String A1645PdeSOInstalado ;
		private String A1646PdeNETInstalado ;
		private SdtGxRedis GxRedis ;
		private IGxDataStore dsDefault ;
		/// <summary>
		/// Serves only as the out target in executeUdp; its value is not read.
		/// </summary>
		private bool aP3_isRedis ;
		private SdtSDTNUC026 aP2_SDTNUC026 ;
		private IDataStoreProvider pr_default ;
		/// <summary>
		/// Row buffers for cursor 0, one element each; these are the arrays handed to the provider
		/// in initialize.
		/// </summary>
		private long[] P00IN2_A1069PdeCodigo ;
		private String[] P00IN2_A1070PdeApodo ;
		private String[] P00IN2_A1071PdeChvAcesso ;
		private DateTime[] P00IN2_A1072PdeFchHorCreacion ;
		private DateTime[] P00IN2_A1073PdeFchHorCambiado ;
		private DateTime[] P00IN2_A1074PdeFchHorComunicacion ;
		private long[] P00IN2_A1075PdeMaxSincronizacion ;
		private String[] P00IN2_A1076PdeIP ;
		private bool[] P00IN2_n1076PdeIP ;
		private String[] P00IN2_A1077PdeMacAddress ;
		private bool[] P00IN2_n1077PdeMacAddress ;
		private short[] P00IN2_A1078PdeEstado ;
		private String[] P00IN2_A1273PdeFuncion ;
		private String[] P00IN2_A1444PdeVersao ;
		private bool[] P00IN2_n1444PdeVersao ;
		private DateTime[] P00IN2_A1445PdeDtaHraAtualizacao ;
		private bool[] P00IN2_n1445PdeDtaHraAtualizacao ;
		private String[] P00IN2_A1446PdeEmissaoOffline ;
		private bool[] P00IN2_n1446PdeEmissaoOffline ;
		private short[] P00IN2_A1447PdeTimeout ;
		private bool[] P00IN2_n1447PdeTimeout ;
		private short[] P00IN2_A1448PdeTimeoutBloqueio ;
		private bool[] P00IN2_n1448PdeTimeoutBloqueio ;
		private short[] P00IN2_A1451PdeLmtAtualizacoes ;
		private bool[] P00IN2_n1451PdeLmtAtualizacoes ;
		private bool[] P00IN2_A1452PdeFalhaAtualizacao ;
		private bool[] P00IN2_n1452PdeFalhaAtualizacao ;
		private long[] P00IN2_A1525PdeVerDados ;
		private bool[] P00IN2_n1525PdeVerDados ;
		private String[] P00IN2_A1644PdeNomeMaquina ;
		private bool[] P00IN2_n1644PdeNomeMaquina ;
		private String[] P00IN2_A1645PdeSOInstalado ;
		private bool[] P00IN2_n1645PdeSOInstalado ;
		private String[] P00IN2_A1646PdeNETInstalado ;
		private bool[] P00IN2_n1646PdeNETInstalado ;
		/// <summary>
		/// Buffers for cursor 1; P00IN3_A1069PdeCodigo is filled by the provider but never copied
		/// out here.
		/// </summary>
		private long[] P00IN3_A1069PdeCodigo ;
		private long[] P00IN3_A1EmpCodigo ;
		private DateTime[] P00IN3_A1079PdeFchHorEliminado ;
		private bool[] P00IN3_n1079PdeFchHorEliminado ;
		private SdtGxRedisString GxRedisString ;
		private SdtSDTNUC026 AV8SDTNUC026 ;
		private SdtSDTNUC026_EmpresasItem AV13SDTNUC026_Empresa ;
	}

}
