/*
 * Runs one paged query against the "Logs" data store and returns the matching request-log rows as
 * a collection of SdtSDTLlamada_Llamada items. A caller passes a page number, a page size and a
 * set of filter values to execute, executeUdp or executeSubmit. These are stored in the AV fields,
 * and ExecutePrivate turns the page number and size into an offset and a count. It opens cursor 0
 * of pr_logs with all of these values and copies each fetched row into a new item. The fetch
 * buffers must be allocated and registered by initialize before the cursor is used, and cleanup
 * closes the cursor and, for a standalone run, the connections.
 */
using System;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Mail;
using GeneXus.Mail.GXMailMessage;
using GeneXus.Metadata;
using GeneXus.Utils;
using GeneXus.Webservice;
using GeneXus.Procedure;
namespace GeneXus.Programs {
   /// <summary>
   /// Each call fills a new collection. The instance keeps the filters, the current row and the
   /// fetch buffers in fields, so one instance should not run two queries at the same time.
   /// </summary>
   public class dp_logsrequisicoes : GXProcedure
   {
      /// <summary>
      /// Standalone entry: builds its own context, loads the data stores and sets IsMain, so
      /// cleanup also closes the connections this instance opened.
      /// </summary>
      public dp_logsrequisicoes( )
      {
         context = new GeneXus.Application.GxContext( );
         DataStoreUtil.LoadDataStores( context);
         dsLogs = this.context.GetDataStore("Logs");
         dsDefault = this.context.GetDataStore("Default");
         IsMain = true;
         context.SetDefaultTheme("Blank", false);
      }

      /// <summary>
      /// Nested entry: reuses the caller's context and leaves IsMain false, so cleanup does not
      /// close connections that the caller still owns.
      /// </summary>
      public dp_logsrequisicoes( IGxContext context )
      {
         this.context = context;
         IsMain = false;
         dsLogs = context.GetDataStore("Logs");
         dsDefault = context.GetDataStore("Default");
      }

      public void execute( long aP0_NumeroDaPagina ,
                           long aP1_QtdRegistrosPorPagina ,
                           short aP2_LgReqTipo ,
                           short aP3_LgReqMetodoAPI ,
                           long aP4_LgReqEmpresa ,
                           string aP5_LgReqRUC ,
                           long aP6_LgReqPdeCodigo ,
                           Guid aP7_LgReqIdInHouse ,
                           string aP8_LgReqServidor ,
                           DateTime aP9_IniLgReqDtaHraEntrada ,
                           DateTime aP10_FimLgReqDtaHraEntrada ,
                           decimal aP11_LgReqKB ,
                           long aP12_LgReqQtdDocumentos ,
                           long aP13_LgReqTmpProcessamento ,
                           out GXBaseCollection<SdtSDTLlamada_Llamada> aP14_Gxm2rootcol )
      {
         // The fourteen inputs are copied into fields because ExecutePrivate takes no arguments
         // and reads them from there.
         this.AV6NumeroDaPagina = aP0_NumeroDaPagina;
         this.AV5QtdRegistrosPorPagina = aP1_QtdRegistrosPorPagina;
         this.AV7LgReqTipo = aP2_LgReqTipo;
         this.AV8LgReqMetodoAPI = aP3_LgReqMetodoAPI;
         this.AV12LgReqEmpresa = aP4_LgReqEmpresa;
         this.AV11LgReqRUC = aP5_LgReqRUC;
         this.AV10LgReqPdeCodigo = aP6_LgReqPdeCodigo;
         this.AV9LgReqIdInHouse = aP7_LgReqIdInHouse;
         this.AV13LgReqServidor = aP8_LgReqServidor;
         this.AV15IniLgReqDtaHraEntrada = aP9_IniLgReqDtaHraEntrada;
         this.AV14FimLgReqDtaHraEntrada = aP10_FimLgReqDtaHraEntrada;
         this.AV20LgReqKB = aP11_LgReqKB;
         this.AV18LgReqQtdDocumentos = aP12_LgReqQtdDocumentos;
         this.AV19LgReqTmpProcessamento = aP13_LgReqTmpProcessamento;
         // A new collection is created on every call, so rows from an earlier call on the same
         // instance are never carried into this result.
         this.Gxm2rootcol = new GXBaseCollection<SdtSDTLlamada_Llamada>( context, "Llamada", "ZALVETRA") ;
         // initialize must run before ExecutePrivate, because it allocates the row buffers and
         // creates pr_logs, which the query uses.
         initialize();
         ExecutePrivate();
         // The out argument receives the collection filled by ExecutePrivate; if no row matches,
         // it is returned empty, not null.
         aP14_Gxm2rootcol=this.Gxm2rootcol;
      }

      public GXBaseCollection<SdtSDTLlamada_Llamada> executeUdp( long aP0_NumeroDaPagina ,
                                                                 long aP1_QtdRegistrosPorPagina ,
                                                                 short aP2_LgReqTipo ,
                                                                 short aP3_LgReqMetodoAPI ,
                                                                 long aP4_LgReqEmpresa ,
                                                                 string aP5_LgReqRUC ,
                                                                 long aP6_LgReqPdeCodigo ,
                                                                 Guid aP7_LgReqIdInHouse ,
                                                                 string aP8_LgReqServidor ,
                                                                 DateTime aP9_IniLgReqDtaHraEntrada ,
                                                                 DateTime aP10_FimLgReqDtaHraEntrada ,
                                                                 decimal aP11_LgReqKB ,
                                                                 long aP12_LgReqQtdDocumentos ,
                                                                 long aP13_LgReqTmpProcessamento )
      {
         // Passes the instance field aP14_Gxm2rootcol as the out target and then returns
         // Gxm2rootcol; both refer to the same collection after execute.
         execute(aP0_NumeroDaPagina, aP1_QtdRegistrosPorPagina, aP2_LgReqTipo, aP3_LgReqMetodoAPI, aP4_LgReqEmpresa, aP5_LgReqRUC, aP6_LgReqPdeCodigo, aP7_LgReqIdInHouse, aP8_LgReqServidor, aP9_IniLgReqDtaHraEntrada, aP10_FimLgReqDtaHraEntrada, aP11_LgReqKB, aP12_LgReqQtdDocumentos, aP13_LgReqTmpProcessamento, out aP14_Gxm2rootcol);
         return Gxm2rootcol ;
      }

      public void executeSubmit( long aP0_NumeroDaPagina ,
                                 long aP1_QtdRegistrosPorPagina ,
                                 short aP2_LgReqTipo ,
                                 short aP3_LgReqMetodoAPI ,
                                 long aP4_LgReqEmpresa ,
                                 string aP5_LgReqRUC ,
                                 long aP6_LgReqPdeCodigo ,
                                 Guid aP7_LgReqIdInHouse ,
                                 string aP8_LgReqServidor ,
                                 DateTime aP9_IniLgReqDtaHraEntrada ,
                                 DateTime aP10_FimLgReqDtaHraEntrada ,
                                 decimal aP11_LgReqKB ,
                                 long aP12_LgReqQtdDocumentos ,
                                 long aP13_LgReqTmpProcessamento ,
                                 out GXBaseCollection<SdtSDTLlamada_Llamada> aP14_Gxm2rootcol )
      {
         // Same field setup as execute, but the work is handed to the base class through
         // SubmitImpl instead of calling initialize and ExecutePrivate directly here.
         this.AV6NumeroDaPagina = aP0_NumeroDaPagina;
         this.AV5QtdRegistrosPorPagina = aP1_QtdRegistrosPorPagina;
         this.AV7LgReqTipo = aP2_LgReqTipo;
         this.AV8LgReqMetodoAPI = aP3_LgReqMetodoAPI;
         this.AV12LgReqEmpresa = aP4_LgReqEmpresa;
         this.AV11LgReqRUC = aP5_LgReqRUC;
         this.AV10LgReqPdeCodigo = aP6_LgReqPdeCodigo;
         this.AV9LgReqIdInHouse = aP7_LgReqIdInHouse;
         this.AV13LgReqServidor = aP8_LgReqServidor;
         this.AV15IniLgReqDtaHraEntrada = aP9_IniLgReqDtaHraEntrada;
         this.AV14FimLgReqDtaHraEntrada = aP10_FimLgReqDtaHraEntrada;
         this.AV20LgReqKB = aP11_LgReqKB;
         this.AV18LgReqQtdDocumentos = aP12_LgReqQtdDocumentos;
         this.AV19LgReqTmpProcessamento = aP13_LgReqTmpProcessamento;
         this.Gxm2rootcol = new GXBaseCollection<SdtSDTLlamada_Llamada>( context, "Llamada", "ZALVETRA") ;
         SubmitImpl();
         aP14_Gxm2rootcol=this.Gxm2rootcol;
      }

      protected override void ExecutePrivate( )
      {
         // Page numbers start at 1, so the offset skips every earlier page: page 3 with 20 rows
         // per page gives (3-1)*20 = 40. Page 1 gives 0, and page 0 gives -20. The product is
         // computed as a long and then cast to int, so a very large value is truncated rather than
         // rejected.
         GXPagingFrom2 = (int)((AV6NumeroDaPagina-1)*(AV5QtdRegistrosPorPagina));
         // The row count per page is the page size itself, also cast from long to int: 20 stays
         // 20.
         GXPagingTo2 = (int)(AV5QtdRegistrosPorPagina);
         // Gives cursor 0 its dynamic parameters before execute runs: the twelve filter values,
         // then the twelve current-row column fields, and a fixed int table. The order of these
         // entries has to stay in step with the cursor definition.
         pr_logs.dynParam(0, new Object[]{ new Object[]{
                                              AV7LgReqTipo ,
                                              AV8LgReqMetodoAPI ,
                                              AV12LgReqEmpresa ,
                                              AV11LgReqRUC ,
                                              AV10LgReqPdeCodigo ,
                                              AV9LgReqIdInHouse ,
                                              AV13LgReqServidor ,
                                              AV15IniLgReqDtaHraEntrada ,
                                              AV14FimLgReqDtaHraEntrada ,
                                              AV20LgReqKB ,
                                              AV18LgReqQtdDocumentos ,
                                              AV19LgReqTmpProcessamento ,
                                              A2413LgReqTipo ,
                                              A2433LgReqMetodoAPI ,
                                              A2414LgReqEmpresa ,
                                              A2415LgReqRUC ,
                                              A2416LgReqPdeCodigo ,
                                              A2426LgReqIdInHouse ,
                                              A2417LgReqServidor ,
                                              A2412LgReqDtaHraEntrada ,
                                              A2421LgReqKBEntrada ,
                                              A2423LgReqKBSaida ,
                                              A2418LgReqQtdDocumentos ,
                                              A2425LgReqTmpProcessamento } ,
                                              new int[]{
                                              2, 2, 4, 4, 8, 8, 9, 4, 4, 2, 10, 2, 10, 4, 10, 10, 4, 10, 10, 10, 8, 9, 10, 9, 10, 4, 10, 4, 10
                                              }
         });
         /* Using cursor P002X2 */
         pr_logs.execute(0, new Object[] {AV7LgReqTipo, AV8LgReqMetodoAPI, AV12LgReqEmpresa, AV11LgReqRUC, AV10LgReqPdeCodigo, AV9LgReqIdInHouse, AV13LgReqServidor, AV15IniLgReqDtaHraEntrada, AV14FimLgReqDtaHraEntrada, AV20LgReqKB, AV20LgReqKB, AV18LgReqQtdDocumentos, AV19LgReqTmpProcessamento, GXPagingFrom2, GXPagingTo2, GXPagingTo2});
         // Rows are read one at a time until the cursor reports status 101, which ends the loop
         // once no row is left. If the first fetch returns no row, the body never runs and the
         // collection stays empty.
         while ( (pr_logs.getStatus(0) != 101) )
         {
            // The cursor writes each fetched row into element 0 of the P002X2 buffer arrays. Every
            // value and its null flag is copied into the A and n fields here, before readNext
            // replaces them.
            A2425LgReqTmpProcessamento = P002X2_A2425LgReqTmpProcessamento[0];
            n2425LgReqTmpProcessamento = P002X2_n2425LgReqTmpProcessamento[0];
            A2418LgReqQtdDocumentos = P002X2_A2418LgReqQtdDocumentos[0];
            n2418LgReqQtdDocumentos = P002X2_n2418LgReqQtdDocumentos[0];
            A2423LgReqKBSaida = P002X2_A2423LgReqKBSaida[0];
            n2423LgReqKBSaida = P002X2_n2423LgReqKBSaida[0];
            A2421LgReqKBEntrada = P002X2_A2421LgReqKBEntrada[0];
            n2421LgReqKBEntrada = P002X2_n2421LgReqKBEntrada[0];
            A2412LgReqDtaHraEntrada = P002X2_A2412LgReqDtaHraEntrada[0];
            A2417LgReqServidor = P002X2_A2417LgReqServidor[0];
            n2417LgReqServidor = P002X2_n2417LgReqServidor[0];
            A2426LgReqIdInHouse = P002X2_A2426LgReqIdInHouse[0];
            n2426LgReqIdInHouse = P002X2_n2426LgReqIdInHouse[0];
            A2416LgReqPdeCodigo = P002X2_A2416LgReqPdeCodigo[0];
            n2416LgReqPdeCodigo = P002X2_n2416LgReqPdeCodigo[0];
            A2415LgReqRUC = P002X2_A2415LgReqRUC[0];
            n2415LgReqRUC = P002X2_n2415LgReqRUC[0];
            A2414LgReqEmpresa = P002X2_A2414LgReqEmpresa[0];
            n2414LgReqEmpresa = P002X2_n2414LgReqEmpresa[0];
            A2433LgReqMetodoAPI = P002X2_A2433LgReqMetodoAPI[0];
            n2433LgReqMetodoAPI = P002X2_n2433LgReqMetodoAPI[0];
            A2413LgReqTipo = P002X2_A2413LgReqTipo[0];
            n2413LgReqTipo = P002X2_n2413LgReqTipo[0];
            A2422LgReqDtaHraSaida = P002X2_A2422LgReqDtaHraSaida[0];
            n2422LgReqDtaHraSaida = P002X2_n2422LgReqDtaHraSaida[0];
            A2411LgReqGUID = P002X2_A2411LgReqGUID[0];
            // A new item is created for each row, so items in the collection never share an
            // instance. The item is added first and its properties are set right after.
            Gxm1sdtllamada = new SdtSDTLlamada_Llamada(context);
            Gxm2rootcol.Add(Gxm1sdtllamada, 0);
            // The GUID, entry time and row values are mapped onto the item. Only the value fields
            // are copied; the n null flags are not passed on, so a null column reaches the item as
            // the buffer's value for that row.
            Gxm1sdtllamada.gxTpr_Reqguid = A2411LgReqGUID;
            Gxm1sdtllamada.gxTpr_Reqtipo = A2413LgReqTipo;
            Gxm1sdtllamada.gxTpr_Reqdtahraentrada = A2412LgReqDtaHraEntrada;
            Gxm1sdtllamada.gxTpr_Reqdtahrasaida = A2422LgReqDtaHraSaida;
            Gxm1sdtllamada.gxTpr_Reqqtddocumentos = A2418LgReqQtdDocumentos;
            Gxm1sdtllamada.gxTpr_Reqtmpprocessamento = A2425LgReqTmpProcessamento;
            Gxm1sdtllamada.gxTpr_Reqservidor = A2417LgReqServidor;
            Gxm1sdtllamada.gxTpr_Reqkbentrada = A2421LgReqKBEntrada;
            Gxm1sdtllamada.gxTpr_Reqkbsaida = A2423LgReqKBSaida;
            Gxm1sdtllamada.gxTpr_Empcodigo = A2414LgReqEmpresa;
            Gxm1sdtllamada.gxTpr_Reqruc = A2415LgReqRUC;
            Gxm1sdtllamada.gxTpr_Pdecodigo = A2416LgReqPdeCodigo;
            Gxm1sdtllamada.gxTpr_Reqidinhouse = A2426LgReqIdInHouse;
            Gxm1sdtllamada.gxTpr_Reqmetodoapi = A2433LgReqMetodoAPI;
            // Moves the cursor to the next row, which refills the element-0 buffers and updates
            // the status checked by the loop.
            pr_logs.readNext(0);
         }
         // Closes cursor 0 once the loop ends. cleanup then closes all cursors and ends the
         // procedure.
         pr_logs.close(0);
         cleanup();
      }

      public override void cleanup( )
      {
         // Connections are closed only when this instance built its own context; a nested call
         // leaves the shared context open for the caller.
         CloseCursors();
         if ( IsMain )
         {
            this.context.CloseConnections();
         }
         ExitApp();
      }

      public override void initialize( )
      {
         // Resets the current-row fields to empty, Guid.Empty or DateTime.MinValue, so no value
         // from a previous run remains in them before the first fetch.
         A2415LgReqRUC = "";
         A2426LgReqIdInHouse = (Guid)(Guid.Empty);
         A2417LgReqServidor = "";
         A2412LgReqDtaHraEntrada = (DateTime)(DateTime.MinValue);
         // Each buffer holds a single element because the cursor delivers one row at a time into
         // index 0; each n array holds the matching null flag.
         P002X2_A2425LgReqTmpProcessamento = new long[1] ;
         P002X2_n2425LgReqTmpProcessamento = new bool[] {false} ;
         P002X2_A2418LgReqQtdDocumentos = new long[1] ;
         P002X2_n2418LgReqQtdDocumentos = new bool[] {false} ;
         P002X2_A2423LgReqKBSaida = new decimal[1] ;
         P002X2_n2423LgReqKBSaida = new bool[] {false} ;
         P002X2_A2421LgReqKBEntrada = new decimal[1] ;
         P002X2_n2421LgReqKBEntrada = new bool[] {false} ;
         P002X2_A2412LgReqDtaHraEntrada = new DateTime[] {DateTime.MinValue} ;
         P002X2_A2417LgReqServidor = new string[] {""} ;
         P002X2_n2417LgReqServidor = new bool[] {false} ;
         P002X2_A2426LgReqIdInHouse = new Guid[] {Guid.Empty} ;
         P002X2_n2426LgReqIdInHouse = new bool[] {false} ;
         P002X2_A2416LgReqPdeCodigo = new long[1] ;
         P002X2_n2416LgReqPdeCodigo = new bool[] {false} ;
         P002X2_A2415LgReqRUC = new string[] {""} ;
         P002X2_n2415LgReqRUC = new bool[] {false} ;
         P002X2_A2414LgReqEmpresa = new long[1] ;
         P002X2_n2414LgReqEmpresa = new bool[] {false} ;
         P002X2_A2433LgReqMetodoAPI = new short[1] ;
         P002X2_n2433LgReqMetodoAPI = new bool[] {false} ;
         P002X2_A2413LgReqTipo = new short[1] ;
         P002X2_n2413LgReqTipo = new bool[] {false} ;
         P002X2_A2422LgReqDtaHraSaida = new DateTime[] {DateTime.MinValue} ;
         P002X2_n2422LgReqDtaHraSaida = new bool[] {false} ;
         P002X2_A2411LgReqGUID = new Guid[] {Guid.Empty} ;
         A2422LgReqDtaHraSaida = (DateTime)(DateTime.MinValue);
         A2411LgReqGUID = (Guid)(Guid.Empty);
         Gxm1sdtllamada = new SdtSDTLlamada_Llamada(context);
         // Registers the buffers with the provider for cursor 0. Their order in this array is the
         // order in which the cursor's columns are written, so it must match the copy order used
         // in ExecutePrivate.
         this.pr_logs = new DataStoreProvider(context, new GeneXus.Programs.dp_logsrequisicoes__logs(),
            new Object[][] {
                new Object[] {
               P002X2_A2425LgReqTmpProcessamento, P002X2_n2425LgReqTmpProcessamento, P002X2_A2418LgReqQtdDocumentos, P002X2_n2418LgReqQtdDocumentos, P002X2_A2423LgReqKBSaida, P002X2_n2423LgReqKBSaida, P002X2_A2421LgReqKBEntrada, P002X2_n2421LgReqKBEntrada, P002X2_A2412LgReqDtaHraEntrada, P002X2_A2417LgReqServidor,
               P002X2_n2417LgReqServidor, P002X2_A2426LgReqIdInHouse, P002X2_n2426LgReqIdInHouse, P002X2_A2416LgReqPdeCodigo, P002X2_n2416LgReqPdeCodigo, P002X2_A2415LgReqRUC, P002X2_n2415LgReqRUC, P002X2_A2414LgReqEmpresa, P002X2_n2414LgReqEmpresa, P002X2_A2433LgReqMetodoAPI,
               P002X2_n2433LgReqMetodoAPI, P002X2_A2413LgReqTipo, P002X2_n2413LgReqTipo, P002X2_A2422LgReqDtaHraSaida, P002X2_n2422LgReqDtaHraSaida, P002X2_A2411LgReqGUID
               }
            }
         );
      }

      /// <summary>
      /// Field naming: AV fields hold the caller's filter and paging inputs; A fields hold the
      /// current row; n fields are their null flags; P002X2 arrays are the fetch buffers for cursor
      /// 0.
      /// </summary>
      private short AV7LgReqTipo ;
      private short AV8LgReqMetodoAPI ;
      private short A2413LgReqTipo ;
      private short A2433LgReqMetodoAPI ;
      /// <summary>
      /// Offset and row count for the current page, derived in ExecutePrivate from the page number
      /// and page size.
      /// </summary>
      private int GXPagingFrom2 ;
      private int GXPagingTo2 ;
      private long AV6NumeroDaPagina ;
      private long AV5QtdRegistrosPorPagina ;
      private long AV12LgReqEmpresa ;
      private long AV10LgReqPdeCodigo ;
      private long AV18LgReqQtdDocumentos ;
      private long AV19LgReqTmpProcessamento ;
      private long A2414LgReqEmpresa ;
      private long A2416LgReqPdeCodigo ;
      private long A2418LgReqQtdDocumentos ;
      private long A2425LgReqTmpProcessamento ;
      private decimal AV20LgReqKB ;
      private decimal A2421LgReqKBEntrada ;
      private decimal A2423LgReqKBSaida ;
      private string AV11LgReqRUC ;
      private string A2415LgReqRUC ;
      private DateTime AV15IniLgReqDtaHraEntrada ;
      private DateTime AV14FimLgReqDtaHraEntrada ;
      private DateTime A2412LgReqDtaHraEntrada ;
      private DateTime A2422LgReqDtaHraSaida ;
      private bool n2425LgReqTmpProcessamento ;
      private bool n2418LgReqQtdDocumentos ;
      private bool n2423LgReqKBSaida ;
      private bool n2421LgReqKBEntrada ;
      private bool n2417LgReqServidor ;
      private bool n2426LgReqIdInHouse ;
      private bool n2416LgReqPdeCodigo ;
      private bool n2415LgReqRUC ;
      private bool n2414LgReqEmpresa ;
      private bool n2433LgReqMetodoAPI ;
      private bool n2413LgReqTipo ;
      private bool n2422LgReqDtaHraSaida ;
      private string AV13LgReqServidor ;
      private string A2417LgReqServidor ;
      private Guid AV9LgReqIdInHouse ;
      private Guid A2426LgReqIdInHouse ;
      private Guid A2411LgReqGUID ;
      /// <summary>
      /// Both data stores are resolved in the constructors; the query itself goes through pr_logs,
      /// which initialize builds on the same context.
      /// </summary>
      private IGxDataStore dsLogs ;
      private IGxDataStore dsDefault ;
      private GXBaseCollection<SdtSDTLlamada_Llamada> Gxm2rootcol ;
      private IDataStoreProvider pr_logs ;
      private long[] P002X2_A2425LgReqTmpProcessamento ;
      private bool[] P002X2_n2425LgReqTmpProcessamento ;
      private long[] P002X2_A2418LgReqQtdDocumentos ;
      private bool[] P002X2_n2418LgReqQtdDocumentos ;
      private decimal[] P002X2_A2423LgReqKBSaida ;
      private bool[] P002X2_n2423LgReqKBSaida ;
      private decimal[] P002X2_A2421LgReqKBEntrada ;
      private bool[] P002X2_n2421LgReqKBEntrada ;
      private DateTime[] P002X2_A2412LgReqDtaHraEntrada ;
      private string[] P002X2_A2417LgReqServidor ;
      private bool[] P002X2_n2417LgReqServidor ;
      private Guid[] P002X2_A2426LgReqIdInHouse ;
      private bool[] P002X2_n2426LgReqIdInHouse ;
      private long[] P002X2_A2416LgReqPdeCodigo ;
      private bool[] P002X2_n2416LgReqPdeCodigo ;
      private string[] P002X2_A2415LgReqRUC ;
      private bool[] P002X2_n2415LgReqRUC ;
      private long[] P002X2_A2414LgReqEmpresa ;
      private bool[] P002X2_n2414LgReqEmpresa ;
      private short[] P002X2_A2433LgReqMetodoAPI ;
      private bool[] P002X2_n2433LgReqMetodoAPI ;
      private short[] P002X2_A2413LgReqTipo ;
      private bool[] P002X2_n2413LgReqTipo ;
      private DateTime[] P002X2_A2422LgReqDtaHraSaida ;
      private bool[] P002X2_n2422LgReqDtaHraSaida ;
      private Guid[] P002X2_A2411LgReqGUID ;
      private SdtSDTLlamada_Llamada Gxm1sdtllamada ;
      private GXBaseCollection<SdtSDTLlamada_Llamada> aP14_Gxm2rootcol ;
   }

}
