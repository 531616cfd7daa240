/*
 * Writes one request-log row to table tlog002 in the "Logs" data store from the fields of an
 * SdtSDTLogRequisicoes. execute copies the SDT into a field, initialize resets state and builds
 * the data-store providers, and ExecutePrivate maps each SDT field to a column value and its null
 * flag before running the single insert cursor and committing. The request and response XML are
 * each sent to external storage through pstor010 when pstor003 enables it; otherwise they pass
 * through pnuc098 and are stored inline. On any exception the work is rolled back, and an error
 * text is built, returned to the caller and passed to plog005. The two helper classes supply the
 * insert cursor and an empty default store.
 */
using GeneXus.Cryptography;
using System.Runtime;
using System;
using System.Xml.Serialization;
using System.Web.UI;
using GeneXus;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Data.Types;
using GeneXus.WebControls;
using GeneXus.Security;
using GeneXus.Services;
using GeneXus.Http;
using GeneXus.Programs;
using GeneXus.Programs.Common;
using GeneXus.XML;
using System.Web;
using System.Web.SessionState;
using System.Web.Security;
namespace GeneXus.Programs {
   public class plog008 : GXProcedure
   {
      /// <summary>
      /// Standalone entry point: creates its own context and loads the data stores. IsMain true
      /// makes cleanup close the connections this instance opened.
      /// </summary>
      public plog008( )
      {
         context = new GxContext(  );
         DataStoreUtil.LoadDataStores( context);
         dsLogs = this.context.GetDataStore("Logs");
         dsDefault = this.context.GetDataStore("Default");
         IsMain = true;
         context.SetDefaultTheme("Blank", false);
      }

      /// <summary>
      /// Nested-call constructor: shares the caller's context, so IsMain is false and cleanup
      /// leaves the caller's connections open.
      /// </summary>
      public plog008( IGxContext context )
      {
         this.context = context;
         IsMain = false;
         dsLogs = context.GetDataStore("Logs");
         dsDefault = context.GetDataStore("Default");
      }

      /// <summary>
      /// The SDT is passed by ref and copied back after the run, because pnuc098 may rewrite its
      /// XML fields. The out text stays empty unless the insert throws.
      /// </summary>
      public void execute( ref SdtSDTLogRequisicoes aP0_SDTLogRequisicoes ,
                           out string aP1_LogErrDescricao )
      {
         this.AV8SDTLogRequisicoes = aP0_SDTLogRequisicoes;
         this.AV11LogErrDescricao = "" ;
         // initialize must run before ExecutePrivate, because it creates pr_logs and pr_default,
         // which the insert and the commit use.
         initialize();
         ExecutePrivate();
         aP0_SDTLogRequisicoes=this.AV8SDTLogRequisicoes;
         aP1_LogErrDescricao=this.AV11LogErrDescricao;
      }

      /// <summary>
      /// Convenience form that returns the error description, which is empty on success.
      /// </summary>
      public string executeUdp( ref SdtSDTLogRequisicoes aP0_SDTLogRequisicoes )
      {
         execute(ref aP0_SDTLogRequisicoes, out aP1_LogErrDescricao);
         return AV11LogErrDescricao ;
      }

      /// <summary>
      /// Runs through SubmitImpl instead of calling initialize and ExecutePrivate directly, and
      /// copies the fields back as soon as that call returns.
      /// </summary>
      public void executeSubmit( ref SdtSDTLogRequisicoes aP0_SDTLogRequisicoes ,
                                 out string aP1_LogErrDescricao )
      {
         this.AV8SDTLogRequisicoes = aP0_SDTLogRequisicoes;
         this.AV11LogErrDescricao = "" ;
         SubmitImpl();
         aP0_SDTLogRequisicoes=this.AV8SDTLogRequisicoes;
         aP1_LogErrDescricao=this.AV11LogErrDescricao;
      }

      protected override void ExecutePrivate( )
      {
         try
         {
            // Both timestamps are parsed from the SDT's strings. An unparsable or empty value
            // yields DateTime.MinValue, which later suppresses the processing-time calculation.
            AV16ReqDtaHraEntrada = context.localUtil.CToT( AV8SDTLogRequisicoes.gxTpr_Reqdtahraentrada, 2);
            AV17ReqDtaHraSaida = context.localUtil.CToT( AV8SDTLogRequisicoes.gxTpr_Reqdtahrasaida, 2);
            // Same file type code for both storage writes below.
            AV20TipoArchivoStorage = 3;
            GXt_boolean1 = AV21isUsarStorage;
            // pstor003 decides whether the XML payloads go to external storage. A temporary
            // variable is used because the result comes back through an out parameter.
            new pstor003(context ).execute( out  GXt_boolean1) ;
            AV21isUsarStorage = GXt_boolean1;
            A2411LgReqGUID = AV8SDTLogRequisicoes.gxTpr_Reqguid;
            A2413LgReqTipo = AV8SDTLogRequisicoes.gxTpr_Reqtipo;
            n2413LgReqTipo = false;
            A2412LgReqDtaHraEntrada = AV16ReqDtaHraEntrada;
            // Zero is treated as absent: the column value and its null flag are set only for a
            // non-zero code. The RUC and point-of-sale code below follow the same pattern, with
            // the RUC counted as empty when it is whitespace only.
            if ( ! ( (0==AV8SDTLogRequisicoes.gxTpr_Empcodigo) ) )
            {
               A2414LgReqEmpresa = AV8SDTLogRequisicoes.gxTpr_Empcodigo;
               n2414LgReqEmpresa = false;
            }
            if ( ! ( String.IsNullOrEmpty(StringUtil.RTrim( StringUtil.Trim( AV8SDTLogRequisicoes.gxTpr_Reqruc))) ) )
            {
               A2415LgReqRUC = AV8SDTLogRequisicoes.gxTpr_Reqruc;
               n2415LgReqRUC = false;
            }
            if ( ! ( (0==AV8SDTLogRequisicoes.gxTpr_Pdecodigo) ) )
            {
               A2416LgReqPdeCodigo = AV8SDTLogRequisicoes.gxTpr_Pdecodigo;
               n2416LgReqPdeCodigo = false;
            }
            // A zero API method is replaced by 2, so this column always gets a value.
            if ( ! ( (0==AV8SDTLogRequisicoes.gxTpr_Metodosapi) ) )
            {
               A2433LgReqMetodoAPI = AV8SDTLogRequisicoes.gxTpr_Metodosapi;
               n2433LgReqMetodoAPI = false;
            }
            else
            {
               A2433LgReqMetodoAPI = 2;
               n2433LgReqMetodoAPI = false;
            }
            A2417LgReqServidor = AV8SDTLogRequisicoes.gxTpr_Reqservidor;
            n2417LgReqServidor = false;
            A2418LgReqQtdDocumentos = AV8SDTLogRequisicoes.gxTpr_Reqqtddocumentos;
            n2418LgReqQtdDocumentos = false;
            // Request XML: if it is non-blank, it goes either to storage or inline, and the other
            // set of columns is blanked.
            if ( ! ( String.IsNullOrEmpty(StringUtil.RTrim( AV8SDTLogRequisicoes.gxTpr_Reqxml)) ) )
            {
               // AV28GravaStorage is set on every branch before it is read, so the result of the
               // request block never leaks into the response block that reuses it.
               if ( AV21isUsarStorage )
               {
                  AV23SDTStorageObjectMetadata = new SdtSDTStorageObjectMetadata(context);
                  AV23SDTStorageObjectMetadata.gxTpr_Empcodigo = AV8SDTLogRequisicoes.gxTpr_Empcodigo;
                  AV23SDTStorageObjectMetadata.gxTpr_Reqtipo = AV8SDTLogRequisicoes.gxTpr_Reqtipo;
                  AV23SDTStorageObjectMetadata.gxTpr_Pdecodigo = AV8SDTLogRequisicoes.gxTpr_Pdecodigo;
                  AV23SDTStorageObjectMetadata.gxTpr_Reqruc = AV8SDTLogRequisicoes.gxTpr_Reqruc;
                  AV23SDTStorageObjectMetadata.gxTpr_Reqservidor = AV8SDTLogRequisicoes.gxTpr_Reqservidor;
                  AV23SDTStorageObjectMetadata.gxTpr_Reqidinhouse = AV8SDTLogRequisicoes.gxTpr_Reqidinhouse;
                  AV23SDTStorageObjectMetadata.gxTpr_Reqes = "E";
                  GXt_vchar2 = "";
                  // A zero AV26ErrorCode is taken as success. The bucket, path and file name
                  // returned by the call become the storage columns, and the inline XML column is
                  // stored as an empty string.
                  new pstor010(context ).gxep_gravaarquivoxml( ref  GXt_vchar2,  AV8SDTLogRequisicoes.gxTpr_Reqxml,  AV20TipoArchivoStorage,  AV23SDTStorageObjectMetadata, out  AV24ReqFilenameStorage, ref  AV22ReqPathNameStorage, out  AV25ReqBucketName, out  AV26ErrorCode, out  AV27ErrorDsc) ;
                  if ( (0==AV26ErrorCode) )
                  {
                     AV28GravaStorage = true;
                     A2427LgReqBucketName = AV25ReqBucketName;
                     n2427LgReqBucketName = false;
                     A2428LgReqPathNameStorage = AV22ReqPathNameStorage;
                     n2428LgReqPathNameStorage = false;
                     A2429LgReqFilenameStorage = AV24ReqFilenameStorage;
                     n2429LgReqFilenameStorage = false;
                     A2419LgReqXML = "";
                     n2419LgReqXML = false;
                  }
                  else
                  {
                     AV28GravaStorage = false;
                  }
               }
               else
               {
                  AV28GravaStorage = false;
               }
               // Runs when storage is disabled or the storage write failed. The XML is passed
               // through pnuc098, and its result is stored inline while the storage columns are
               // cleared, so a row never holds both forms.
               if ( ! AV28GravaStorage )
               {
                  GXt_vchar2 = AV8SDTLogRequisicoes.gxTpr_Reqxml;
                  new pnuc098(context ).execute(  "", ref  GXt_vchar2, ref  AV9ReqXMLBase64) ;
                  // pnuc098 takes the XML by ref, so its possibly changed value is written back
                  // into the SDT that the caller gets.
                  AV8SDTLogRequisicoes.gxTpr_Reqxml = GXt_vchar2;
                  A2419LgReqXML = AV9ReqXMLBase64;
                  n2419LgReqXML = false;
                  A2427LgReqBucketName = "";
                  n2427LgReqBucketName = false;
                  A2428LgReqPathNameStorage = "";
                  n2428LgReqPathNameStorage = false;
                  A2429LgReqFilenameStorage = "";
                  n2429LgReqFilenameStorage = false;
               }
            }
            // Response XML follows the same steps as the request block, using the separate Saida
            // columns and a different Reqes marker in the metadata.
            if ( ! ( String.IsNullOrEmpty(StringUtil.RTrim( AV8SDTLogRequisicoes.gxTpr_Reqxmlsaida)) ) )
            {
               if ( AV21isUsarStorage )
               {
                  AV23SDTStorageObjectMetadata = new SdtSDTStorageObjectMetadata(context);
                  AV23SDTStorageObjectMetadata.gxTpr_Empcodigo = AV8SDTLogRequisicoes.gxTpr_Empcodigo;
                  AV23SDTStorageObjectMetadata.gxTpr_Reqtipo = AV8SDTLogRequisicoes.gxTpr_Reqtipo;
                  AV23SDTStorageObjectMetadata.gxTpr_Pdecodigo = AV8SDTLogRequisicoes.gxTpr_Pdecodigo;
                  AV23SDTStorageObjectMetadata.gxTpr_Reqruc = AV8SDTLogRequisicoes.gxTpr_Reqruc;
                  AV23SDTStorageObjectMetadata.gxTpr_Reqservidor = AV8SDTLogRequisicoes.gxTpr_Reqservidor;
                  AV23SDTStorageObjectMetadata.gxTpr_Reqidinhouse = AV8SDTLogRequisicoes.gxTpr_Reqidinhouse;
                  AV23SDTStorageObjectMetadata.gxTpr_Reqes = "S";
                  GXt_vchar2 = "";
                  new pstor010(context ).gxep_gravaarquivoxml( ref  GXt_vchar2,  AV8SDTLogRequisicoes.gxTpr_Reqxmlsaida,  AV20TipoArchivoStorage,  AV23SDTStorageObjectMetadata, out  AV31ReqSaidaFilenameStorage, ref  AV30ReqSaidaPathNameStorage, out  AV29ReqSaidaBucketName, out  AV26ErrorCode, out  AV27ErrorDsc) ;
                  if ( (0==AV26ErrorCode) )
                  {
                     AV28GravaStorage = true;
                     A2430LgReqSaidaBucketName = AV29ReqSaidaBucketName;
                     n2430LgReqSaidaBucketName = false;
                     A2431LgReqSaidaPathNameStorage = AV30ReqSaidaPathNameStorage;
                     n2431LgReqSaidaPathNameStorage = false;
                     A2432LgReqSaidaFilenameStorage = AV31ReqSaidaFilenameStorage;
                     n2432LgReqSaidaFilenameStorage = false;
                     A2424LgReqXMLSaida = "";
                     n2424LgReqXMLSaida = false;
                  }
                  else
                  {
                     AV28GravaStorage = false;
                  }
               }
               else
               {
                  AV28GravaStorage = false;
               }
               if ( ! AV28GravaStorage )
               {
                  GXt_vchar2 = AV8SDTLogRequisicoes.gxTpr_Reqxmlsaida;
                  new pnuc098(context ).execute(  "", ref  GXt_vchar2, ref  AV10ReqXMLSaidaBase64) ;
                  AV8SDTLogRequisicoes.gxTpr_Reqxmlsaida = GXt_vchar2;
                  A2424LgReqXMLSaida = AV10ReqXMLSaidaBase64;
                  n2424LgReqXMLSaida = false;
                  A2430LgReqSaidaBucketName = "";
                  n2430LgReqSaidaBucketName = false;
                  A2431LgReqSaidaPathNameStorage = "";
                  n2431LgReqSaidaPathNameStorage = false;
                  A2432LgReqSaidaFilenameStorage = "";
                  n2432LgReqSaidaFilenameStorage = false;
               }
            }
            A2420LgReqHash = AV8SDTLogRequisicoes.gxTpr_Reqhash;
            n2420LgReqHash = false;
            A2421LgReqKBEntrada = AV8SDTLogRequisicoes.gxTpr_Reqkbentrada;
            n2421LgReqKBEntrada = false;
            A2422LgReqDtaHraSaida = AV17ReqDtaHraSaida;
            n2422LgReqDtaHraSaida = false;
            A2423LgReqKBSaida = AV8SDTLogRequisicoes.gxTpr_Reqkbsaida;
            n2423LgReqKBSaida = false;
            // Processing time is filled only when both timestamps parsed. Otherwise that column
            // value and its flag are left as they were.
            if ( ! ( (DateTime.MinValue==AV16ReqDtaHraEntrada) || (DateTime.MinValue==AV17ReqDtaHraSaida) ) )
            {
               // The value from TDiffMs is multiplied by 1000. For example, 1.25 becomes 1250. A
               // result of zero or less is raised to 1, so a stored time is always at least 1.
               AV18AuxNumericSec = (decimal)(DateTimeUtil.TDiffMs( AV17ReqDtaHraSaida, AV16ReqDtaHraEntrada));
               AV15AuxNumeric = AV18AuxNumericSec * 1000m;
               if ( ! ( AV15AuxNumeric > Convert.ToDecimal( 0 )) )
               {
                  AV15AuxNumeric = 1m;
               }
               // Rounding to 18 decimals keeps the fraction, so the long cast truncates it. For
               // example, 1250.7 is stored as 1250.
               A2425LgReqTmpProcessamento = (long)(Math.Round(AV15AuxNumeric, 18, MidpointRounding.ToEven));
               n2425LgReqTmpProcessamento = false;
            }
            A2426LgReqIdInHouse = AV8SDTLogRequisicoes.gxTpr_Reqidinhouse;
            n2426LgReqIdInHouse = false;
            /* Using cursor P01LL2 */
            pr_logs.execute(0, new Object[] {A2411LgReqGUID, A2412LgReqDtaHraEntrada, n2413LgReqTipo, A2413LgReqTipo, n2414LgReqEmpresa, A2414LgReqEmpresa, n2415LgReqRUC, A2415LgReqRUC, n2416LgReqPdeCodigo, A2416LgReqPdeCodigo, n2417LgReqServidor, A2417LgReqServidor, n2418LgReqQtdDocumentos, A2418LgReqQtdDocumentos, n2419LgReqXML, A2419LgReqXML, n2420LgReqHash, A2420LgReqHash, n2421LgReqKBEntrada, A2421LgReqKBEntrada, n2422LgReqDtaHraSaida, A2422LgReqDtaHraSaida, n2423LgReqKBSaida, A2423LgReqKBSaida, n2424LgReqXMLSaida, A2424LgReqXMLSaida, n2425LgReqTmpProcessamento, A2425LgReqTmpProcessamento, n2426LgReqIdInHouse, A2426LgReqIdInHouse, n2427LgReqBucketName, A2427LgReqBucketName, n2428LgReqPathNameStorage, A2428LgReqPathNameStorage, n2429LgReqFilenameStorage, A2429LgReqFilenameStorage, n2430LgReqSaidaBucketName, A2430LgReqSaidaBucketName, n2431LgReqSaidaPathNameStorage, A2431LgReqSaidaPathNameStorage, n2432LgReqSaidaFilenameStorage, A2432LgReqSaidaFilenameStorage, n2433LgReqMetodoAPI, A2433LgReqMetodoAPI});
            pr_logs.close(0);
            // Marks tlog002 as changed in the smart cache so that cached reads of the table are
            // refreshed.
            pr_logs.SmartCacheProvider.SetUpdated("tlog002") ;
            // Status 1 from the insert cursor is reported through Gx_err and the GXM_noupdate
            // message. The commit below still runs in both cases.
            if ( (pr_logs.getStatus(0) == 1) )
            {
               context.Gx_err = 1;
               Gx_emsg = context.GetMessage( "GXM_noupdate", "");
            }
            else
            {
               context.Gx_err = 0;
               Gx_emsg = "";
            }
            context.CommitDataStores("plog008",pr_default);
         }
         catch ( Exception ex )
         {
            // Any exception in the mapping, storage or insert steps lands here. Both stores are
            // rolled back, so no partial row remains.
            context.RollbackDataStores("plog008",pr_default);
            AV11LogErrDescricao = ex.ToString();
            AV11LogErrDescricao = AV11LogErrDescricao + " [" + AV8SDTLogRequisicoes.ToJSonString(false, true) + "]";
            // The prefix is added last, so the text reads: prefix, then exception text, then the
            // SDT JSON in brackets.
            AV11LogErrDescricao = "Error al registrar datos en la base de datos: " + AV11LogErrDescricao;
            // S111 resets returnInSub to false before logging, so execution continues to the final
            // cleanup. Either way cleanup runs exactly once.
            S111 ();
            if ( returnInSub )
            {
               cleanup();
               return;
            }
         }
         cleanup();
      }

      /// <summary>
      /// Sends the built error description to plog005 together with the company code, the RUC, code
      /// 38, AV12LogErrCodigo, this program's name and 1.
      /// </summary>
      protected void S111( )
      {
         returnInSub = false;
         new plog005(context ).execute(  AV8SDTLogRequisicoes.gxTpr_Empcodigo,  AV8SDTLogRequisicoes.gxTpr_Reqruc,  38,  AV12LogErrCodigo,  AV11LogErrDescricao,  AV32Pgmname,  1) ;
      }

      /// <summary>
      /// Cursors are closed first. Connections are closed only for a standalone run, and ExitApp
      /// runs in every case.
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
      /// Resets every variable used by ExecutePrivate and creates the providers. pr_logs gets one
      /// empty result buffer for its only cursor, and pr_default gets none.
      /// </summary>
      public override void initialize( )
      {
         AV11LogErrDescricao = "";
         AV16ReqDtaHraEntrada = (DateTime)(DateTime.MinValue);
         AV17ReqDtaHraSaida = (DateTime)(DateTime.MinValue);
         A2411LgReqGUID = Guid.Empty;
         A2412LgReqDtaHraEntrada = (DateTime)(DateTime.MinValue);
         A2415LgReqRUC = "";
         A2417LgReqServidor = "";
         AV23SDTStorageObjectMetadata = new SdtSDTStorageObjectMetadata(context);
         AV24ReqFilenameStorage = "";
         AV22ReqPathNameStorage = "";
         AV25ReqBucketName = "";
         AV27ErrorDsc = "";
         A2427LgReqBucketName = "";
         A2428LgReqPathNameStorage = "";
         A2429LgReqFilenameStorage = "";
         A2419LgReqXML = "";
         AV9ReqXMLBase64 = "";
         AV31ReqSaidaFilenameStorage = "";
         AV30ReqSaidaPathNameStorage = "";
         AV29ReqSaidaBucketName = "";
         A2430LgReqSaidaBucketName = "";
         A2431LgReqSaidaPathNameStorage = "";
         A2432LgReqSaidaFilenameStorage = "";
         A2424LgReqXMLSaida = "";
         GXt_vchar2 = "";
         AV10ReqXMLSaidaBase64 = "";
         A2420LgReqHash = "";
         A2422LgReqDtaHraSaida = (DateTime)(DateTime.MinValue);
         A2426LgReqIdInHouse = Guid.Empty;
         Gx_emsg = "";
         AV32Pgmname = "";
         // plog008__logs supplies cursor 0, the tlog002 insert, in the Logs store.
         pr_logs = new DataStoreProvider(context, new plog008__logs(),
            new Object[][] {
            new Object[] {
            }
            }
         );
         // The default store has no cursors. Its provider is still passed to CommitDataStores and
         // RollbackDataStores.
         pr_default = new DataStoreProvider(context, new plog008__default(),
            new Object[][] {
            }
         );
         /* GeneXus formulas */
         AV32Pgmname = "PLOG008";
         /* GeneXus formulas. */
         AV32Pgmname = "PLOG008";
      }

      /// <summary>
      /// File type code sent to pstor010, fixed at 3 in ExecutePrivate.
      /// </summary>
      private short AV20TipoArchivoStorage ;
      private short A2413LgReqTipo ;
      private short A2433LgReqMetodoAPI ;
      private short AV26ErrorCode ;
      private short AV12LogErrCodigo ;
      private int GX_INS309 ;
      private long A2414LgReqEmpresa ;
      private long A2416LgReqPdeCodigo ;
      private long A2418LgReqQtdDocumentos ;
      private long A2425LgReqTmpProcessamento ;
      private decimal A2421LgReqKBEntrada ;
      private decimal A2423LgReqKBSaida ;
      private decimal AV18AuxNumericSec ;
      private decimal AV15AuxNumeric ;
      private string A2415LgReqRUC ;
      private string Gx_emsg ;
      private string AV32Pgmname ;
      private DateTime AV16ReqDtaHraEntrada ;
      private DateTime AV17ReqDtaHraSaida ;
      private DateTime A2412LgReqDtaHraEntrada ;
      private DateTime A2422LgReqDtaHraSaida ;
      private bool AV21isUsarStorage ;
      private bool GXt_boolean1 ;
      /// <summary>
      /// Null indicators paired with the A-prefixed column values. Each is passed to the insert
      /// right before its value, and false means the value is written.
      /// </summary>
      private bool n2413LgReqTipo ;
      private bool n2414LgReqEmpresa ;
      private bool n2415LgReqRUC ;
      private bool n2416LgReqPdeCodigo ;
      private bool n2433LgReqMetodoAPI ;
      private bool n2417LgReqServidor ;
      private bool n2418LgReqQtdDocumentos ;
      /// <summary>
      /// Shared by the request and response blocks. It records whether the current payload was
      /// written to storage.
      /// </summary>
      private bool AV28GravaStorage ;
      private bool n2427LgReqBucketName ;
      private bool n2428LgReqPathNameStorage ;
      private bool n2429LgReqFilenameStorage ;
      private bool n2419LgReqXML ;
      private bool n2430LgReqSaidaBucketName ;
      private bool n2431LgReqSaidaPathNameStorage ;
      private bool n2432LgReqSaidaFilenameStorage ;
      private bool n2424LgReqXMLSaida ;
      private bool n2420LgReqHash ;
      private bool n2421LgReqKBEntrada ;
      private bool n2422LgReqDtaHraSaida ;
      private bool n2423LgReqKBSaida ;
      private bool n2425LgReqTmpProcessamento ;
      private bool n2426LgReqIdInHouse ;
      /// <summary>
      /// Checked after S111 in the exception path. S111 always resets it to false.
      /// </summary>
      private bool returnInSub ;
      private string A2419LgReqXML ;
      private string AV9ReqXMLBase64 ;
      private string A2424LgReqXMLSaida ;
      private string GXt_vchar2 ;
      private string AV10ReqXMLSaidaBase64 ;
      private string AV11LogErrDescricao ;
      private string A2417LgReqServidor ;
      private string AV24ReqFilenameStorage ;
      private string AV22ReqPathNameStorage ;
      private string AV25ReqBucketName ;
      private string AV27ErrorDsc ;
      private string A2427LgReqBucketName ;
      private string A2428LgReqPathNameStorage ;
      private string A2429LgReqFilenameStorage ;
      private string AV31ReqSaidaFilenameStorage ;
      private string AV30ReqSaidaPathNameStorage ;
      private string AV29ReqSaidaBucketName ;
      private string A2430LgReqSaidaBucketName ;
      private string A2431LgReqSaidaPathNameStorage ;
      private string A2432LgReqSaidaFilenameStorage ;
      private string A2420LgReqHash ;
      private Guid A2411LgReqGUID ;
      private Guid A2426LgReqIdInHouse ;
      private IGxDataStore dsLogs ;
      private IGxDataStore dsDefault ;
      private SdtSDTLogRequisicoes AV8SDTLogRequisicoes ;
      private SdtSDTLogRequisicoes aP0_SDTLogRequisicoes ;
      private SdtSDTStorageObjectMetadata AV23SDTStorageObjectMetadata ;
      /// <summary>
      /// Provider for the Logs store, which holds the tlog002 insert cursor.
      /// </summary>
      private IDataStoreProvider pr_logs ;
      private IDataStoreProvider pr_default ;
      private string aP1_LogErrDescricao ;
   }

   /// <summary>
   /// Cursor helper for the Logs store. It exposes one update cursor running the parameterized
   /// insert into tlog002.
   /// </summary>
   public class plog008__logs : DataStoreHelperBase, IDataStoreHelper
   {
      /// <summary>
      /// Returns a single UpdateCursor. Its index 0 is the index ExecutePrivate passes to execute,
      /// close and getStatus.
      /// </summary>
      public ICursor[] getCursors( )
      {
         cursorDefinitions();
         return new Cursor[] {
          new UpdateCursor(def[0])
         };
      }

      /// <summary>
      /// Static, so the definitions are built once on first use and then shared by every instance.
      /// </summary>
      private static CursorDef[] def;
      private void cursorDefinitions( )
      {
         if ( def == null )
         {
            Object[] prmP01LL2;
            // Parameters bind in this order, which matches both the column list and the VALUES
            // list of the SQL and the argument array in ExecutePrivate. Reordering any one of them
            // misaligns the insert. Sizes bound what each column accepts, for example 12
            // characters for the RUC and 32 for the hash.
            prmP01LL2 = new Object[] {
            new ParDef("LgReqGUID",GXType.UniqueIdentifier,36,0) ,
            new ParDef("LgReqDtaHraEntrada",GXType.DateTime,10,12) ,
            new ParDef("LgReqTipo",GXType.Int16,3,0){Nullable=true} ,
            new ParDef("LgReqEmpresa",GXType.Int64,10,0){Nullable=true} ,
            new ParDef("LgReqRUC",GXType.Char,12,0){Nullable=true} ,
            new ParDef("LgReqPdeCodigo",GXType.Int64,10,0){Nullable=true} ,
            new ParDef("LgReqServidor",GXType.VarChar,100,0){Nullable=true} ,
            new ParDef("LgReqQtdDocumentos",GXType.Int64,18,0){Nullable=true} ,
            new ParDef("LgReqXML",GXType.LongVarChar,2097152,0){Nullable=true} ,
            new ParDef("LgReqHash",GXType.VarChar,32,0){Nullable=true} ,
            new ParDef("LgReqKBEntrada",GXType.Number,18,2){Nullable=true} ,
            new ParDef("LgReqDtaHraSaida",GXType.DateTime,10,12){Nullable=true} ,
            new ParDef("LgReqKBSaida",GXType.Number,18,2){Nullable=true} ,
            new ParDef("LgReqXMLSaida",GXType.LongVarChar,999999999,0){Nullable=true} ,
            new ParDef("LgReqTmpProcessamento",GXType.Int64,18,0){Nullable=true} ,
            new ParDef("LgReqIdInHouse",GXType.UniqueIdentifier,36,0){Nullable=true} ,
            new ParDef("LgReqBucketName",GXType.VarChar,100,0){Nullable=true} ,
            new ParDef("LgReqPathNameStorage",GXType.VarChar,200,0){Nullable=true} ,
            new ParDef("LgReqFilenameStorage",GXType.VarChar,200,0){Nullable=true} ,
            new ParDef("LgReqSaidaBucketName",GXType.VarChar,100,0){Nullable=true} ,
            new ParDef("LgReqSaidaPathNameStorage",GXType.VarChar,200,0){Nullable=true} ,
            new ParDef("LgReqSaidaFilenameStorage",GXType.VarChar,200,0){Nullable=true} ,
            new ParDef("LgReqMetodoAPI",GXType.Int16,2,0){Nullable=true}
            };
            // The insert is wrapped in a savepoint, and GX_ROLLBACKSAVEPOINT lets a failed insert
            // roll back to that savepoint.
            def= new CursorDef[] {
                new CursorDef("P01LL2", "SAVEPOINT gxupdate;INSERT INTO tlog002(lgreqguid, lgreqdtahraentrada, lgreqtipo, lgreqempresa, lgreqruc, lgreqpdecodigo, lgreqservidor, lgreqqtddocumentos, lgreqxml, lgreqhash, lgreqkbentrada, lgreqdtahrasaida, lgreqkbsaida, lgreqxmlsaida, lgreqtmpprocessamento, lgreqidinhouse, lgreqbucketname, lgreqpathnamestorage, lgreqfilenamestorage, lgreqsaidabucketname, lgreqsaidapathnamestorage, lgreqsaidafilenamestorage, lgreqmetodoapi) VALUES(:LgReqGUID, :LgReqDtaHraEntrada, :LgReqTipo, :LgReqEmpresa, :LgReqRUC, :LgReqPdeCodigo, :LgReqServidor, :LgReqQtdDocumentos, :LgReqXML, :LgReqHash, :LgReqKBEntrada, :LgReqDtaHraSaida, :LgReqKBSaida, :LgReqXMLSaida, :LgReqTmpProcessamento, :LgReqIdInHouse, :LgReqBucketName, :LgReqPathNameStorage, :LgReqFilenameStorage, :LgReqSaidaBucketName, :LgReqSaidaPathNameStorage, :LgReqSaidaFilenameStorage, :LgReqMetodoAPI);RELEASE SAVEPOINT gxupdate", GxErrorMask.GX_ROLLBACKSAVEPOINT | GxErrorMask.GX_NOMASK, prmP01LL2)
             };
         }
      }

      /// <summary>
      /// Left empty because the insert returns no rows to read.
      /// </summary>
      public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
      {
      }

      /// <summary>
      /// Name of the data store these cursors belong to.
      /// </summary>
      public override string getDataStoreName( )
      {
         return "LOGS";
      }

   }

   /// <summary>
   /// Helper for the default store. It defines no cursors and exists so that pr_default can be
   /// built for commit and rollback.
   /// </summary>
   public class plog008__default : DataStoreHelperBase, IDataStoreHelper
   {
      public ICursor[] getCursors( )
      {
         cursorDefinitions();
         // Returns an empty cursor array.
         return new Cursor[0] ;
      }

      private static CursorDef[] def;
      /// <summary>
      /// Builds an empty static definition array once, in the same way as the Logs helper.
      /// </summary>
      private void cursorDefinitions( )
      {
         if ( def == null )
         {
            def= new CursorDef[] {
             };
         }
      }

      /// <summary>
      /// Left empty because this store has no cursors.
      /// </summary>
      public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
      {
      }

   }

}
