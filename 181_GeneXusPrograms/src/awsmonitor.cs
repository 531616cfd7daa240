/*
 * Serves a status-check web request: it reads a JSON request body, probes the server, the database
 * lookup, a Redis server and optionally a remote module, and writes a JSON status report back.
 * executePrivate drives this by running S111 through S161 in a fixed order, and they all share the
 * same instance fields. AV15SDTRetornoStatus accumulates the result, while AV27RequisicaoStatus
 * holds the parsed request. Later steps depend on earlier ones: S151 reuses the server address and
 * the AV40ErroDB flag from S121, and S141 reuses the Redis status from S131. Failures in a probe
 * are turned into alert entries rather than thrown, so a report is normally written even when a
 * check fails.
 */
using System;
using System.Data;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Encryption;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.Web;
using GeneXus.Web.Security;
using GeneXus.Http;
using GeneXus.Http.Client;
using System.Web.SessionState;
namespace GeneXus.Programs {
   public class awsmonitor : GXWebProcedure , System.Web.SessionState.IRequiresSessionState
   {
      /// <summary>
      /// HTTP entry point. When no parameters were pre-supplied (nGotPars is 0), it pulls the first
      /// web parameter before running. The work runs only if GxWebError is still 0, but cleanup
      /// always runs.
      /// </summary>
      public override void webExecute( )
      {
         context.SetDefaultTheme("Blank");
         initialize();
         GXKey = Crypto.GetSiteKey( );
         if ( ( nGotPars == 0 ) )
         {
            entryPointCalled = false;
            gxfirstwebparm = GetNextPar( );
         }
         if ( ( GxWebError == 0 ) )
         {
            executePrivate();
         }
         cleanup();
      }

      /// <summary>
      /// Standalone constructor that builds its own context and data stores. It sets IsMain, so
      /// cleanup closes the context's connections.
      /// </summary>
      public awsmonitor( )
      {
         context = new GxContext( );
         DataStoreUtil.LoadDataStores( context);
         IsMain = true ;
         context.SetDefaultTheme("Blank");
      }

      /// <summary>
      /// Constructor used when called from another program. It shares the caller's context, and
      /// IsMain stays false so the caller keeps ownership of the connections.
      /// </summary>
      public awsmonitor( IGxContext context )
      {
         this.context = context;
         IsMain = false;
      }

      public void release( )
      {
      }

      /// <summary>
      /// In-process entry. It has no parameter parsing and no GxWebError check, and it still reads
      /// the body from the current HttpContext.
      /// </summary>
      public void execute( )
      {
         initialize();
         executePrivate();
      }

      /// <summary>
      /// Runs a fresh instance on a thread-pool thread with the caller's submit configuration and
      /// culture. The call returns immediately and produces no result for the caller.
      /// </summary>
      public void executeSubmit( )
      {
         awsmonitor objawsmonitor;
         objawsmonitor = new awsmonitor();
         objawsmonitor.context.SetSubmitInitialConfig(context);
         objawsmonitor.initialize();
         System.Threading.ThreadPool.QueueUserWorkItem(PropagateCulture(new System.Threading.WaitCallback(executePrivateCatch)),objawsmonitor);
      }

      /// <summary>
      /// Wrapper for the thread-pool callback. A failure is logged to the event log and then
      /// rethrown, so it is not swallowed.
      /// </summary>
      void executePrivateCatch( object stateInfo )
      {
         try
         {
            ((awsmonitor)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            GXUtil.SaveToEventLog("Upgrades for Vers\xE3o 1.39.0.0 -", e);
            throw;
         }
      }

      void executePrivate( )
      {
         // The whole request body is read as text and parsed as the request JSON; an empty or
         // malformed body leaves the request object with its initial values.
         AV26In = new System.IO.StreamReader(((System.Web.HttpContext)(System.Web.HttpContext.Current)).Request.InputStream).ReadToEnd();
         AV27RequisicaoStatus.FromJSonString(AV26In, null);
         // Replaces the provider created in initialize, so exceptions gathered by S161 come only
         // from calls made during this run.
         AV16MonitorDataProvider = new SdtMonitorDataProvider(context);
         // Each step checks returnInSub so that a step can end the request early; on that path
         // cleanup runs and no response body is written.
         S111 ();
         if (returnInSub) { cleanup(); return; }
         S121 ();
         if (returnInSub) { cleanup(); return; }
         S131 ();
         if (returnInSub) { cleanup(); return; }
         S141 ();
         if (returnInSub) { cleanup(); return; }
         S151 ();
         if (returnInSub) { cleanup(); return; }
         S161 ();
         if (returnInSub) { cleanup(); return; }
         // Closes the Redis connection only after S131 opened it and S141 finished reading keys
         // and lists through it.
         GxRedis.close();
         AV29Out = AV15SDTRetornoStatus.ToJSonString(false);
         ((System.Web.HttpContext)(System.Web.HttpContext.Current)).Response.Write(AV29Out);
         if (context.WillRedirect( ))
         {
            context.Redirect( context.wjLoc );
            context.wjLoc = "";
         }
         cleanup();
      }

      /// <summary>
      /// Seeds the report with the requested name, the current time and this server's address, IP,
      /// machine name, port and protocol. The web-service and database statuses start at 1; later
      /// steps may lower the database status to 3.
      /// </summary>
      protected void S111( )
      {
         AV15SDTRetornoStatus.gxTpr_Nome = AV27RequisicaoStatus.gxTpr_Dados.gxTpr_Nome;
         AV15SDTRetornoStatus.gxTpr_Status.gxTpr_Datahora = DateTimeUtil.Now( context);
         AV15SDTRetornoStatus.gxTpr_Servidor.gxTpr_Endereco = AV16MonitorDataProvider.getcurrentaddress();
         AV15SDTRetornoStatus.gxTpr_Servidor.gxTpr_Ip = AV16MonitorDataProvider.getip();
         AV15SDTRetornoStatus.gxTpr_Servidor.gxTpr_Nomemaquina = AV16MonitorDataProvider.getmachinename();
         AV15SDTRetornoStatus.gxTpr_Servidor.gxTpr_Porta = AV16MonitorDataProvider.getcurrentport();
         AV15SDTRetornoStatus.gxTpr_Servidor.gxTpr_Protocolo = AV16MonitorDataProvider.getprotocol();
         AV15SDTRetornoStatus.gxTpr_Status.gxTpr_Statusproduto.gxTpr_Statusws.gxTpr_Status = 1;
         AV15SDTRetornoStatus.gxTpr_Status.gxTpr_Statusproduto.gxTpr_Statusdb.gxTpr_Status = 1;
      }

      /// <summary>
      /// Database probe. Success leaves the status at 1. Any exception sets the status to 3, adds
      /// an alert carrying the full exception text and raises AV40ErroDB.
      /// </summary>
      protected void S121( )
      {
         try
         {
            AV15SDTRetornoStatus.gxTpr_Status.gxTpr_Statusproduto.gxTpr_Statusdb.gxTpr_Ip = "";
            AV15SDTRetornoStatus.gxTpr_Status.gxTpr_Statusproduto.gxTpr_Statusdb.gxTpr_Nomedb = "";
            // The call with 13 fills the host, base URL, protocol and port that S151 later loads
            // into the HTTP client; if it throws, those fields keep their empty or zero values.
            new psim001(context ).execute(  13, out  AV58WsvServidor, out  AV59WsvURLBase, out  AV57WsvProtocolo, out  AV60WsvPorta) ;
            AV15SDTRetornoStatus.gxTpr_Status.gxTpr_Statusproduto.gxTpr_Statusdb.gxTpr_Status = 1;
         }
         catch (Exception e)
         {
            AV47MensagemErro = e.ToString();
            AV15SDTRetornoStatus.gxTpr_Status.gxTpr_Statusproduto.gxTpr_Statusdb.gxTpr_Status = 3;
            AV18Alerta = new SdtSDTMonitorAlerta(context);
            AV18Alerta.gxTpr_Mensagem = "Erro ao executar query no banco de dados";
            AV18Alerta.gxTpr_Detalhes = AV47MensagemErro;
            AV18Alerta.gxTpr_Tipo = 3;
            // Tells S151 that the module address is unknown, so S151 records an alert instead of
            // attempting the HTTP call.
            AV40ErroDB = true;
            AV15SDTRetornoStatus.gxTpr_Status.gxTpr_Statusproduto.gxTpr_Statusdb.gxTpr_Alertas.Add(AV18Alerta, 0);
         }
      }

      /// <summary>
      /// Redis probe. The host from configuration is reported as the Redis IP whether or not the
      /// connection succeeds.
      /// </summary>
      protected void S131( )
      {
         AV73RedisIP = AV16MonitorDataProvider.getconfig("RedisHost");
         // The port setting is parsed as a number using "." as the decimal separator and then
         // narrowed to short.
         AV74RedisPorta = (short)(NumberUtil.Val( AV16MonitorDataProvider.getconfig("RedisPorta"), "."));
         AV15SDTRetornoStatus.gxTpr_Status.gxTpr_Statusproduto.gxTpr_Statusredis.gxTpr_Ip = AV73RedisIP;
         // On success the status is 1 and the full server info is attached. On failure the status
         // is 3 and an alert records the library's last exception text.
         if ( GxRedis.connect() )
         {
            AV15SDTRetornoStatus.gxTpr_Status.gxTpr_Statusproduto.gxTpr_Statusredis.gxTpr_Status = 1;
            AV15SDTRetornoStatus.gxTpr_Status.gxTpr_Statusproduto.gxTpr_Statusredis.gxTpr_Info = GxRedis.getallinfo();
         }
         else
         {
            AV15SDTRetornoStatus.gxTpr_Status.gxTpr_Statusproduto.gxTpr_Statusredis.gxTpr_Status = 3;
            AV18Alerta = new SdtSDTMonitorAlerta(context);
            AV18Alerta.gxTpr_Tipo = 3;
            AV18Alerta.gxTpr_Mensagem = "Erro ao conectar com o servidor do Redis";
            AV18Alerta.gxTpr_Detalhes = GxRedis.getlastexception();
            AV15SDTRetornoStatus.gxTpr_Status.gxTpr_Statusproduto.gxTpr_Statusredis.gxTpr_Alertas.Add(AV18Alerta, 0);
         }
      }

      /// <summary>
      /// Runs only when the request names at least one key or list and S131 reported Redis as
      /// connected (status 1); otherwise no size entries are added.
      /// </summary>
      protected void S141( )
      {
         if ( ( AV27RequisicaoStatus.gxTpr_Dados.gxTpr_Statusredis.gxTpr_Numerocaractereschave.Count > 0 ) || ( AV27RequisicaoStatus.gxTpr_Dados.gxTpr_Statusredis.gxTpr_Numeroitenslista.Count > 0 ) )
         {
            if ( AV15SDTRetornoStatus.gxTpr_Status.gxTpr_Statusproduto.gxTpr_Statusredis.gxTpr_Status == 1 )
            {
               // The request collections are 1-based, so the loop counts from 1 up to Count
               // inclusive. For example, keys "a" and "b" produce two key-size entries in the same
               // order.
               AV78GXV1 = 1;
               while ( AV78GXV1 <= AV27RequisicaoStatus.gxTpr_Dados.gxTpr_Statusredis.gxTpr_Numerocaractereschave.Count )
               {
                  AV67NumeroCharChave = ((String)AV27RequisicaoStatus.gxTpr_Dados.gxTpr_Statusredis.gxTpr_Numerocaractereschave.Item(AV78GXV1));
                  // The length reported is the length of the string value stored under the key,
                  // not the length of the key name.
                  GxRedisString = GxRedis.gxMth_string(AV67NumeroCharChave);
                  AV70NumeroCaracteres = new SdtSDTRetornoStatus_Status_StatusProduto_StatusRedis_TamanhoChavesItem(context);
                  AV70NumeroCaracteres.gxTpr_Chave = AV67NumeroCharChave;
                  AV70NumeroCaracteres.gxTpr_Tamanho = GxRedisString.length();
                  AV15SDTRetornoStatus.gxTpr_Status.gxTpr_Statusproduto.gxTpr_Statusredis.gxTpr_Tamanhochaves.Add(AV70NumeroCaracteres, 0);
                  AV78GXV1 = (int)(AV78GXV1+1);
               }
               AV79GXV2 = 1;
               while ( AV79GXV2 <= AV27RequisicaoStatus.gxTpr_Dados.gxTpr_Statusredis.gxTpr_Numeroitenslista.Count )
               {
                  AV75NomeLista = ((String)AV27RequisicaoStatus.gxTpr_Dados.gxTpr_Statusredis.gxTpr_Numeroitenslista.Item(AV79GXV2));
                  // Each named list adds one entry with its item count. A name that has no data
                  // still adds an entry with whatever length the library returns.
                  GxRedisList = GxRedis.list(AV75NomeLista);
                  AV71NumeroItens = new SdtSDTRetornoStatus_Status_StatusProduto_StatusRedis_NumeroItensListasItem(context);
                  AV71NumeroItens.gxTpr_Lista = AV75NomeLista;
                  AV71NumeroItens.gxTpr_Numeroitens = GxRedisList.length();
                  AV15SDTRetornoStatus.gxTpr_Status.gxTpr_Statusproduto.gxTpr_Statusredis.gxTpr_Numeroitenslistas.Add(AV71NumeroItens, 0);
                  AV79GXV2 = (int)(AV79GXV2+1);
               }
            }
         }
      }

      /// <summary>
      /// Forwards the status check to remote modules. Only modules whose lowercased name equals
      /// "dorravia web" are contacted; for example, "Dorravia Web" matches and any other name is
      /// skipped silently.
      /// </summary>
      protected void S151( )
      {
         AV80GXV3 = 1;
         while ( AV80GXV3 <= AV27RequisicaoStatus.gxTpr_Dados.gxTpr_Modulos.Count )
         {
            AV49Modulo = (SdtSDTRequisicaoDados)((SdtSDTRequisicaoDados)AV27RequisicaoStatus.gxTpr_Dados.gxTpr_Modulos.Item(AV80GXV3));
            AV50NomeModulo = StringUtil.Lower( AV49Modulo.gxTpr_Nome);
            if ( StringUtil.StrCmp(AV50NomeModulo, "dorravia web") == 0 )
            {
               // The try block is per module, so a network or parse failure adds an alert and the
               // loop moves on to the next module.
               try
               {
                  if ( ! AV40ErroDB )
                  {
                     AV12HTTPClient.Host = AV58WsvServidor;
                     AV12HTTPClient.BaseURL = AV59WsvURLBase;
                     AV12HTTPClient.Secure = AV57WsvProtocolo;
                     AV12HTTPClient.Port = (int)(AV60WsvPorta);
                     // Waits up to 60 seconds for the remote response.
                     AV12HTTPClient.Timeout = 60;
                     // The client is passed by reference, so this call may adjust or replace the
                     // configured client before the request is written.
                     new pnuc067(context ).execute( ref  AV12HTTPClient) ;
                     AV63ModuloRequisicaoStatus = new SdtSDTRequisicaoStatus(context);
                     AV63ModuloRequisicaoStatus.gxTpr_Dados = AV49Modulo;
                     // The module receives its own slice of the request, wrapped in a new request
                     // object with Ck set to "ck", and serialized as the POST body.
                     AV63ModuloRequisicaoStatus.gxTpr_Ck = "ck";
                     AV72XMLwriter.OpenRequest(AV12HTTPClient);
                     AV72XMLwriter.WriteRawText(AV63ModuloRequisicaoStatus.ToJSonString(false));
                     AV72XMLwriter.Close();
                     // The request is posted to the same awsmonitor.aspx endpoint on the module's
                     // server, so the module answers with a report in this same JSON shape.
                     AV12HTTPClient.Execute("POST","awsmonitor.aspx");
                     AV52RetornoModulo = ((object)AV12HTTPClient).ToString();
                     AV53ModuloSDT.FromJSonString(AV52RetornoModulo, null);
                     // The names are compared case-insensitively. On a mismatch, an alert with the
                     // raw response is added and the name is overwritten with the requested one,
                     // so the report still lists the module under the expected name.
                     if ( StringUtil.StrCmp(StringUtil.Lower( AV53ModuloSDT.gxTpr_Nome), AV50NomeModulo) != 0 )
                     {
                        AV18Alerta = new SdtSDTMonitorAlerta(context);
                        AV18Alerta.gxTpr_Mensagem = "O módulo retornou um nome inesperado: " + AV53ModuloSDT.gxTpr_Nome + ". O esperado era: " + AV50NomeModulo;
                        AV18Alerta.gxTpr_Detalhes = "Retorno do WSMonitor do módulo: " + AV52RetornoModulo;
                        AV18Alerta.gxTpr_Tipo = 3;
                        AV15SDTRetornoStatus.gxTpr_Status.gxTpr_Statusproduto.gxTpr_Statusws.gxTpr_Alertas.Add(AV18Alerta, 0);
                        AV53ModuloSDT.gxTpr_Nome = AV49Modulo.gxTpr_Nome;
                     }
                     AV15SDTRetornoStatus.gxTpr_Status.gxTpr_Modulos.Add(AV53ModuloSDT, 0);
                  }
                  else
                  {
                     // When the database lookup failed in S121, no request is sent. The alert goes
                     // to the top-level alerts, not the web-service alerts.
                     AV18Alerta = new SdtSDTMonitorAlerta(context);
                     AV18Alerta.gxTpr_Mensagem = "Problemas ao consultar os módulos";
                     AV18Alerta.gxTpr_Detalhes = "Banco de dados com problemas, não foi possível determinar o endereço do módulo " + AV49Modulo.gxTpr_Nome;
                     AV18Alerta.gxTpr_Tipo = 3;
                     AV15SDTRetornoStatus.gxTpr_Status.gxTpr_Alertas.Add(AV18Alerta, 0);
                  }
               }
               catch (Exception e)
               {
                  // The detail text appends the inner exception's message when there is one, which
                  // helps when the outer exception only wraps the real cause.
                  AV47MensagemErro = e.ToString() + (e.InnerException==null?"":" - "+e.InnerException.Message);
                  AV18Alerta = new SdtSDTMonitorAlerta(context);
                  AV18Alerta.gxTpr_Mensagem = "Erro de request para o webservice do módulo ";
                  AV18Alerta.gxTpr_Detalhes = AV47MensagemErro;
                  AV18Alerta.gxTpr_Tipo = 3;
                  AV15SDTRetornoStatus.gxTpr_Status.gxTpr_Alertas.Add(AV18Alerta, 0);
               }
            }
            AV80GXV3 = (int)(AV80GXV3+1);
         }
      }

      /// <summary>
      /// Runs last so it also picks up exceptions the data provider recorded during the earlier
      /// steps. Each one becomes a type-2 alert in the top-level alerts, separate from the type-3
      /// alerts that the probes add.
      /// </summary>
      protected void S161( )
      {
         AV81GXV4 = 1;
         while ( AV81GXV4 <= AV16MonitorDataProvider.gxTpr_Exceptions.Count )
         {
            AV47MensagemErro = AV16MonitorDataProvider.gxTpr_Exceptions.GetString(AV81GXV4);
            AV18Alerta = new SdtSDTMonitorAlerta(context);
            AV18Alerta.gxTpr_Mensagem = "Exception ocorrida no MonitorDataProvider";
            AV18Alerta.gxTpr_Tipo = 2;
            AV18Alerta.gxTpr_Detalhes = AV47MensagemErro;
            AV15SDTRetornoStatus.gxTpr_Status.gxTpr_Alertas.Add(AV18Alerta, 0);
            AV81GXV4 = (int)(AV81GXV4+1);
         }
      }

      /// <summary>
      /// Shared context connections are closed only by the instance that created them (IsMain).
      /// exitApplication runs in every case.
      /// </summary>
      public override void cleanup( )
      {
         CloseOpenCursors();
         base.cleanup( );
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
      /// Resets every field to an empty value or a new object so that each run starts from a clean
      /// report and request, and it clears the context's error code.
      /// </summary>
      public override void initialize( )
      {
         GXKey = "";
         gxfirstwebparm = "";
         AV26In = "";
         AV27RequisicaoStatus = new SdtSDTRequisicaoStatus(context);
         AV16MonitorDataProvider = new SdtMonitorDataProvider(context);
         GxRedis = new SdtGxRedis(context);
         AV29Out = "";
         AV15SDTRetornoStatus = new SdtSDTRetornoStatus(context);
         AV58WsvServidor = "";
         AV59WsvURLBase = "";
         AV47MensagemErro = "";
         AV18Alerta = new SdtSDTMonitorAlerta(context);
         AV73RedisIP = "";
         AV67NumeroCharChave = "";
         GxRedisString = new SdtGxRedisString(context);
         AV70NumeroCaracteres = new SdtSDTRetornoStatus_Status_StatusProduto_StatusRedis_TamanhoChavesItem(context);
         AV75NomeLista = "";
         GxRedisList = new SdtGxRedisList(context);
         AV71NumeroItens = new SdtSDTRetornoStatus_Status_StatusProduto_StatusRedis_NumeroItensListasItem(context);
         AV49Modulo = new SdtSDTRequisicaoDados(context);
         AV50NomeModulo = "";
         AV12HTTPClient = new GxHttpClient( context);
         AV63ModuloRequisicaoStatus = new SdtSDTRequisicaoStatus(context);
         // The writer is created for the application's physical path; S151 then points it at the
         // HTTP request before writing the body.
         AV72XMLwriter = new GeneXus.XML.GXXMLWriter(context.GetPhysicalPath());
         AV52RetornoModulo = "";
         AV53ModuloSDT = new SdtSDTRetornoStatus(context);
         context.Gx_err = 0;
      }

      private short nGotPars ;
      private short GxWebError ;
      private short AV57WsvProtocolo ;
      private short AV74RedisPorta ;
      private int AV60WsvPorta ;
      private int AV78GXV1 ;
      private int AV79GXV2 ;
      private int AV80GXV3 ;
      private int AV81GXV4 ;
      private string GXKey ;
      private string gxfirstwebparm ;
      private bool entryPointCalled ;
      private bool returnInSub ;
      /// <summary>
      /// Set only by S121 on failure and read by S151.
      /// </summary>
      private bool AV40ErroDB ;
      private string AV26In ;
      private string AV29Out ;
      private string AV47MensagemErro ;
      private string AV67NumeroCharChave ;
      private string AV75NomeLista ;
      private string AV50NomeModulo ;
      private string AV52RetornoModulo ;
      private string AV58WsvServidor ;
      private string AV59WsvURLBase ;
      private string AV73RedisIP ;
      /// <summary>
      /// The report that is serialized into the response at the end of executePrivate.
      /// </summary>
      private SdtSDTRetornoStatus AV15SDTRetornoStatus ;
      private GeneXus.XML.GXXMLWriter AV72XMLwriter ;
      private GxHttpClient AV12HTTPClient ;
      private SdtGxRedis GxRedis ;
      private SdtGxRedisString GxRedisString ;
      private SdtGxRedisList GxRedisList ;
      private SdtSDTMonitorAlerta AV18Alerta ;
      private SdtSDTRequisicaoDados AV49Modulo ;
      private SdtSDTRequisicaoStatus AV27RequisicaoStatus ;
      private SdtSDTRequisicaoStatus AV63ModuloRequisicaoStatus ;
      /// <summary>
      /// Holds the parsed reply from the module. The same instance is filled and added for each
      /// matching module.
      /// </summary>
      private SdtSDTRetornoStatus AV53ModuloSDT ;
      private SdtSDTRetornoStatus_Status_StatusProduto_StatusRedis_TamanhoChavesItem AV70NumeroCaracteres ;
      private SdtSDTRetornoStatus_Status_StatusProduto_StatusRedis_NumeroItensListasItem AV71NumeroItens ;
      private SdtMonitorDataProvider AV16MonitorDataProvider ;
   }

}
