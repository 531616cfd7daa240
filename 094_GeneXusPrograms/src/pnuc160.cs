/*
 * Loads, caches or evicts one record picked by a code, with a Redis string acting as a cache in
 * front of two database cursors and an SDT carrying the data. execute copies its arguments into
 * fields. initialize then builds the Redis objects, the one-element row buffers and the data store
 * provider. executePrivate derives the cache key, connects and dispatches on the command: 2 reads
 * (cache first, else the database, then refills the cache), 1 writes the SDT as JSON, and 3
 * deletes the key. The Redis connection is closed in a finally block on every exit from
 * executePrivate, and the returned flag tells the caller whether Redis delivered the answer.
 */
using System;
using System.Web;
using System.Threading;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.Utils;
namespace GeneXus.Programs {
   /// <summary>
   /// All per-call state lives in fields, so one instance carries one run; executeSubmit builds a
   /// fresh instance for the queued run rather than reusing this one's fields.
   /// </summary>
   public class pnuc160 : GXProcedure
   {
      /// <summary>
      /// Command selector read by executePrivate: 2 runs S111, 1 runs S121 and 3 runs S131. Any
      /// other value only connects and closes Redis.
      /// </summary>
      private short AV16WSComando ;
      /// <summary>
      /// Set to 1 once the first cursor yields a row. If it is still 0 after the loop, no record
      /// has the requested code, and S111 sets returnInSub.
      /// </summary>
      private short AV26GXLvl74 ;
      private short A1078PdeEstado ;
      private short A1447PdeTimeout ;
      private short A1448PdeTimeoutBloqueio ;
      private short A1451PdeLmtAtualizacoes ;
      /// <summary>
      /// Code of the record to load; it fills the %1 slot of the cache key and is the parameter of
      /// cursor P00IN2.
      /// </summary>
      private long AV12PdeCodigo ;
      private long A1069PdeCodigo ;
      private long A1075PdeMaxSincronizacion ;
      private long A1525PdeVerDados ;
      private long A1EmpCodigo ;
      private string GXt_char1 ;
      private string scmdbuf ;
      private DateTime A1072PdeFchHorCreacion ;
      private DateTime A1073PdeFchHorCambiado ;
      private DateTime A1074PdeFchHorComunicacion ;
      private DateTime A1445PdeDtaHraAtualizacao ;
      private DateTime A1079PdeFchHorEliminado ;
      /// <summary>
      /// Output flag. It starts as the connection result, and then S111 and S131 overwrite it with
      /// whether the cache actually delivered or deleted.
      /// </summary>
      private bool AV11isRedis ;
      /// <summary>
      /// True only when connect succeeded and the key's string handle was fetched without an
      /// exception. Every Redis access in S111, S121 and S131 is gated on it.
      /// </summary>
      private bool AV23isRedisAtivo ;
      /// <summary>
      /// Set by S111 when no record is found; executePrivate checks it after each subroutine to run
      /// cleanup and return early.
      /// </summary>
      private bool returnInSub ;
      /// <summary>
      /// Null indicators filled next to each nullable column; only the A-prefixed values are copied
      /// into the SDT, and the indicators themselves are not passed on.
      /// </summary>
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
      private string AV10StringRedis ;
      private string AV22ChaveStr ;
      private string A1070PdeApodo ;
      private string A1071PdeChvAcesso ;
      private string A1076PdeIP ;
      private string A1077PdeMacAddress ;
      private string A1273PdeFuncion ;
      private string A1444PdeVersao ;
      private string A1446PdeEmissaoOffline ;
      private string A1644PdeNomeMaquina ;
      private string A1645PdeSOInstalado ;
      private string A1646PdeNETInstalado ;
      private SdtGxRedis GxRedis ;
      private IGxDataStore dsDefault ;
      private SdtSDTNUC026 aP2_SDTNUC026 ;
      private IDataStoreProvider pr_default ;
      /// <summary>
      /// One-element buffers the data store provider writes each fetched row into; S111 reads index
      /// 0 after every execute or readNext.
      /// </summary>
      private long[] P00IN2_A1069PdeCodigo ;
      private string[] P00IN2_A1070PdeApodo ;
      private string[] P00IN2_A1071PdeChvAcesso ;
      private DateTime[] P00IN2_A1072PdeFchHorCreacion ;
      private DateTime[] P00IN2_A1073PdeFchHorCambiado ;
      private DateTime[] P00IN2_A1074PdeFchHorComunicacion ;
      private long[] P00IN2_A1075PdeMaxSincronizacion ;
      private string[] P00IN2_A1076PdeIP ;
      private bool[] P00IN2_n1076PdeIP ;
      private string[] P00IN2_A1077PdeMacAddress ;
      private bool[] P00IN2_n1077PdeMacAddress ;
      private short[] P00IN2_A1078PdeEstado ;
      private string[] P00IN2_A1273PdeFuncion ;
      private string[] P00IN2_A1444PdeVersao ;
      private bool[] P00IN2_n1444PdeVersao ;
      private DateTime[] P00IN2_A1445PdeDtaHraAtualizacao ;
      private bool[] P00IN2_n1445PdeDtaHraAtualizacao ;
      private string[] P00IN2_A1446PdeEmissaoOffline ;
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
      private string[] P00IN2_A1644PdeNomeMaquina ;
      private bool[] P00IN2_n1644PdeNomeMaquina ;
      private string[] P00IN2_A1645PdeSOInstalado ;
      private bool[] P00IN2_n1645PdeSOInstalado ;
      private string[] P00IN2_A1646PdeNETInstalado ;
      private bool[] P00IN2_n1646PdeNETInstalado ;
      private long[] P00IN3_A1069PdeCodigo ;
      private long[] P00IN3_A1EmpCodigo ;
      private DateTime[] P00IN3_A1079PdeFchHorEliminado ;
      private bool[] P00IN3_n1079PdeFchHorEliminado ;
      private bool aP3_isRedis ;
      private SdtGxRedisString GxRedisString ;
      private SdtSDTNUC026 AV8SDTNUC026 ;
      private SdtSDTNUC026_EmpresasItem AV13SDTNUC026_Empresa ;
      /// <summary>
      /// Stand-alone constructor: it builds its own context and loads the data stores, and IsMain
      /// true makes cleanup close that context's connections.
      /// </summary>
      public pnuc160( )
      {
         context = new GxContext( ) ;
         DataStoreUtil.LoadDataStores( context);
         dsDefault = context.GetDataStore("Default");
         IsMain = true ;
         context.SetDefaultTheme("Blank");
      }

      /// <summary>
      /// Constructor for calls from other programs: it reuses the caller's context, and IsMain
      /// false keeps cleanup from closing connections the caller still uses.
      /// </summary>
      public pnuc160( IGxContext context )
      {
         this.context = context;
         IsMain = false ;
         dsDefault = context.GetDataStore("Default");
      }

      public void release( )
      {
      }

      /// <summary>
      /// Synchronous entry point; the SDT object passed in is modified in place and handed back
      /// through the same ref together with the cache flag.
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
         // initialize must come before executePrivate, because it creates GxRedis, GxRedisString,
         // the row buffers and pr_default, which executePrivate and S111 to S131 use.
         initialize();
         executePrivate();
         aP2_SDTNUC026=this.AV8SDTNUC026;
         aP3_isRedis=this.AV11isRedis;
      }

      public bool executeUdp( long aP0_PdeCodigo ,
                              short aP1_WSComando ,
                              ref SdtSDTNUC026 aP2_SDTNUC026 )
      {
         // Returns the flag directly, so a caller gets the cache result without an out parameter.
         execute(aP0_PdeCodigo, aP1_WSComando, ref aP2_SDTNUC026, out aP3_isRedis);
         return AV11isRedis ;
      }

      /// <summary>
      /// Queues the work on a thread-pool thread with a fresh instance. The SDT returned here is the
      /// one the queued run fills later; the flag comes from this instance, not from the queued one.
      /// </summary>
      public void executeSubmit( long aP0_PdeCodigo ,
                                 short aP1_WSComando ,
                                 ref SdtSDTNUC026 aP2_SDTNUC026 ,
                                 out bool aP3_isRedis )
      {
         pnuc160 objpnuc160;
         // The parameterless constructor gives the queued instance its own context with IsMain
         // true, so its cleanup closes that context's connections, not the caller's.
         objpnuc160 = new pnuc160();
         objpnuc160.AV12PdeCodigo = aP0_PdeCodigo;
         objpnuc160.AV16WSComando = aP1_WSComando;
         objpnuc160.AV8SDTNUC026 = aP2_SDTNUC026;
         objpnuc160.AV11isRedis = false ;
         objpnuc160.context.SetSubmitInitialConfig(context);
         objpnuc160.initialize();
         ThreadPool.QueueUserWorkItem( PropagateCulture(new WaitCallback( executePrivateCatch )), objpnuc160);
         aP2_SDTNUC026=objpnuc160.AV8SDTNUC026;
         aP3_isRedis=this.AV11isRedis;
      }

      /// <summary>
      /// The state object is the fresh instance built in executeSubmit, so executePrivate runs on
      /// its fields and not on this instance's.
      /// </summary>
      private void executePrivateCatch( object stateInfo )
      {
         try
         {
            ((pnuc160)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            GXUtil.SaveToEventLog( "Upgrades for Versão 1.52.0.0 -", e);
            // The exception is logged to the event log and not rethrown, because nothing waits on
            // the pool thread to observe it.
         }
      }

      private void executePrivate( )
      {
         try
         {
            try
            {
               GXt_char1 = AV22ChaveStr;
               // The text pred003 hands back for "PDE:%1" is used as the format pattern on the
               // next line.
               new pred003(context ).execute(  "PDE:%1", out  GXt_char1) ;
               AV22ChaveStr = GXt_char1;
               // %1 is replaced by the code. Str(42, 10, 0) gives 42 right-aligned in 10
               // characters and Trim strips the padding, so a returned pattern of "PDE:%1" becomes
               // "PDE:42"; the remaining eight arguments are empty.
               AV22ChaveStr = StringUtil.Format( AV22ChaveStr, StringUtil.Trim( StringUtil.Str( (decimal)(AV12PdeCodigo), 10, 0)), "", "", "", "", "", "", "", "");
               // connect's result decides whether any later step touches Redis; the key handle is
               // fetched only on success.
               AV23isRedisAtivo = GxRedis.connect();
               if ( AV23isRedisAtivo )
               {
                  GxRedisString = GxRedis.gxMth_string(AV22ChaveStr);
               }
            }
            catch ( Exception e )
            {
               // Any failure while building the key, connecting or fetching the handle is
               // swallowed and treated as Redis being off. Command 2 then still answers from the
               // database, while commands 1 and 3 do nothing.
               AV23isRedisAtivo = false ;
            }
            // Starting value of the output flag; for command 1 it stays this value, because S121
            // does not change it.
            AV11isRedis = AV23isRedisAtivo;
            if ( AV16WSComando == 2 )
            {
               /* Execute user subroutine: 'OBTERSTRING' */
               S111( ) ;
               // Only S111 sets returnInSub, when the record was not found. cleanup then runs
               // here, and the finally block closes Redis afterwards.
               if ( returnInSub )
               {
                  cleanup();
                  if (true) return;
               }
            }
            else
            {
               if ( AV16WSComando == 1 )
               {
                  /* Execute user subroutine: 'ATUALIZARSTRING' */
                  S121( ) ;
                  if ( returnInSub )
                  {
                     cleanup();
                     if (true) return;
                  }
               }
               else
               {
                  if ( AV16WSComando == 3 )
                  {
                     /* Execute user subroutine: 'DELSTRING' */
                     S131( ) ;
                     if ( returnInSub )
                     {
                        cleanup();
                        if (true) return;
                     }
                  }
               }
            }
         }
         finally
         {
            // Runs on every exit from the try, including the early returns and an exception, so
            // Redis is closed before control leaves; an exception still skips the cleanup below.
            GxRedis.close();
         }
         // Normal end: the finally block has already closed Redis by the time cleanup releases
         // cursors and connections.
         cleanup();
      }

      /// <summary>
      /// Read path. On a cache hit, the JSON stored under the key is parsed into the SDT and the
      /// flag is set true. A blank string, a parse exception or no connection falls through to the
      /// database. There only the first P00IN2 row for the code is taken and its company rows from
      /// P00IN3 are appended. The result is then written back to the cache when Redis is active.
      /// </summary>
      protected void S111( )
      {
         /* 'OBTERSTRING' Routine */
         if ( AV23isRedisAtivo )
         {
            AV10StringRedis = GxRedisString.get();
            // RTrim runs first, so a value made only of spaces also counts as a miss.
            if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV10StringRedis)) )
            {
               try
               {
                  AV8SDTNUC026.FromJSonString(AV10StringRedis, null);
                  AV11isRedis = true ;
               }
               catch ( Exception e )
               {
                  // A string that fails to parse counts as a miss, and the database fill below
                  // runs.
                  AV11isRedis = false ;
               }
            }
            else
            {
               AV11isRedis = false ;
            }
         }
         // Also reached when Redis is off, because executePrivate copied the false connection
         // result into the flag.
         if ( ! AV11isRedis )
         {
            AV26GXLvl74 = 0;
            /* Using cursor P00IN2 */
            pr_default.execute(0, new Object[] {AV12PdeCodigo});
            // Loops until the provider reports status 101 for cursor 0; the break at the end of
            // the body makes it take only the first row.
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
               AV26GXLvl74 = 1;
               // Every column is copied to the SDT, nullable ones included, whatever their null
               // indicator says.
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
                  // A new item is created per row; reusing one object would put the same reference
                  // into the collection again and again, so every entry would show the last row.
                  AV13SDTNUC026_Empresa = new SdtSDTNUC026_EmpresasItem(context);
                  AV13SDTNUC026_Empresa.gxTpr_Empcodigo = A1EmpCodigo;
                  AV13SDTNUC026_Empresa.gxTpr_Pdefchhoreliminado = A1079PdeFchHorEliminado;
                  // Appended to whatever Empresas the SDT already holds; this routine does not
                  // clear the collection first.
                  AV8SDTNUC026.gxTpr_Empresas.Add(AV13SDTNUC026_Empresa, 0);
                  pr_default.readNext(1);
               }
               pr_default.close(1);
               /* Exiting from a For First loop. */
               if (true) break;
            }
            // Both cursors are closed before the found check, so the early return that follows
            // leaves none open.
            pr_default.close(0);
            // No row for the code: returnInSub makes executePrivate clean up and return, the SDT
            // keeps whatever it held, and the flag stays false.
            if ( AV26GXLvl74 == 0 )
            {
               returnInSub = true;
            }
            else
            {
               // The database result is written to the cache, so a later read with the same code
               // can be served from Redis. AV11isRedis stays false because this answer came from
               // the database.
               if ( AV23isRedisAtivo )
               {
                  /* Execute user subroutine: 'ATUALIZARSTRING' */
                  S121( ) ;
                  if ( returnInSub )
                  {
                     if (true) return;
                  }
               }
            }
         }
      }

      /// <summary>
      /// Write path: it serializes the current SDT to JSON and stores it under the key. It is
      /// called directly for command 1 with the caller's SDT as given, and from S111 after a
      /// database load. Without a connection it does nothing and leaves the flag unchanged.
      /// </summary>
      protected void S121( )
      {
         /* 'ATUALIZARSTRING' Routine */
         if ( AV23isRedisAtivo )
         {
            GxRedisString.set(AV8SDTNUC026.ToJSonString(false, true));
         }
      }

      /// <summary>
      /// Delete path: the flag reports delete's result. False therefore means either that delete
      /// returned false or, through the earlier copy of the connect result, that there was no
      /// connection.
      /// </summary>
      protected void S131( )
      {
         /* 'DELSTRING' Routine */
         if ( AV23isRedisAtivo )
         {
            if ( GxRedisString.delete() )
            {
               AV11isRedis = true ;
            }
            else
            {
               AV11isRedis = false ;
            }
         }
      }

      /// <summary>
      /// Called once per run, from an early return or at the end of executePrivate; IsMain limits
      /// closing connections to instances that built their own context.
      /// </summary>
      public override void cleanup( )
      {
         CloseOpenCursors();
         if ( IsMain )
         {
            context.CloseConnections() ;
         }
         exitApplication();
      }

      /// <summary>
      /// Empty here; S111 closes its cursors itself right after use.
      /// </summary>
      protected void CloseOpenCursors( )
      {
      }

      /// <summary>
      /// Allocates the per-run objects. Each P00IN2 and P00IN3 buffer holds one element because the
      /// provider overwrites it for every row. The two inner arrays are registered in cursor order,
      /// so index 0 is P00IN2 and index 1 is P00IN3, matching pr_default.execute(0, ...) and
      /// execute(1, ...).
      /// </summary>
      public override void initialize( )
      {
         AV22ChaveStr = "";
         GXt_char1 = "";
         // executePrivate replaces GxRedisString with the key's handle when connect succeeds.
         // Otherwise this unconnected instance remains, and every use of it is skipped because
         // AV23isRedisAtivo is false.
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
         A1072PdeFchHorCreacion = DateTime.MinValue;
         A1073PdeFchHorCambiado = DateTime.MinValue;
         A1074PdeFchHorComunicacion = DateTime.MinValue;
         A1076PdeIP = "";
         A1077PdeMacAddress = "";
         A1273PdeFuncion = "";
         A1444PdeVersao = "";
         A1445PdeDtaHraAtualizacao = DateTime.MinValue;
         A1446PdeEmissaoOffline = "";
         A1644PdeNomeMaquina = "";
         A1645PdeSOInstalado = "";
         A1646PdeNETInstalado = "";
         P00IN3_A1069PdeCodigo = new long[1] ;
         P00IN3_A1EmpCodigo = new long[1] ;
         P00IN3_A1079PdeFchHorEliminado = new DateTime[] {DateTime.MinValue} ;
         P00IN3_n1079PdeFchHorEliminado = new bool[] {false} ;
         A1079PdeFchHorEliminado = DateTime.MinValue;
         AV13SDTNUC026_Empresa = new SdtSDTNUC026_EmpresasItem(context);
         // The provider writes each fetched column into these arrays by position, so their order
         // inside each inner array has to follow the column order of the matching cursor in
         // pnuc160__default.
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
         // Starts the run with no error code on the context.
         context.Gx_err = 0;
      }

   }

}
