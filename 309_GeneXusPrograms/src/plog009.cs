/*
 * Writes one interchange log row built from an SdtSDTFilaIntercambio, a description and a RUC, and
 * can first upload the row's XML to storage. ExecutePrivate gets a timestamp and a sequence number
 * from other procedures. When pstor003 reports storage in use, it calls pstor010 to upload the
 * XML. It then picks S111 or S121 from the flag pnuc308 returns: S111 inserts into tlog008 through
 * the Logs store and the plog009__logs cursor, and S121 inserts into TNUC054 through the Default
 * store. The upload results reach either insert through shared fields and are copied only when the
 * upload's error code is zero. An exception rolls back and S131 passes the error text to plog002,
 * and the run ends in cleanup, which commits and closes.
 */
using GeneXus.Application;
using GeneXus.Cache;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Procedure;
using GeneXus.Utils;
using GxClasses.Web;
using System;

namespace GeneXus.Programs {
   public class plog009 : GXProcedure {
      /// <summary>
      /// Standalone entry: builds a fresh context, loads the configured data stores into it and
      /// sets IsMain, so cleanup will also close the connections this procedure opened.
      /// </summary>
      public plog009( )
      {
         context = new GxContext( ) ;
         DataStoreUtil.LoadDataStores( context);
         dsLogs = context.GetDataStore("Logs");
         dsDefault = context.GetDataStore("Default");
         IsMain = true;
         context.SetDefaultTheme("Blank", false);
      }

      /// <summary>
      /// Entry used by another procedure: shares the caller's context and data stores, and leaves
      /// IsMain false, so cleanup still commits through that context but does not close its
      /// connections.
      /// </summary>
      public plog009( IGxContext context )
      {
         this.context = context;
         IsMain = false;
         dsLogs = context.GetDataStore("Logs");
         dsDefault = context.GetDataStore("Default");
      }

      /// <summary>
      /// Synchronous entry: keeps the three inputs in fields, then calls initialize before
      /// ExecutePrivate, because initialize also creates the cursor providers the S routines need.
      /// </summary>
      public void execute( SdtSDTFilaIntercambio aP0_SDTFilaIntercambio ,
                           string aP1_LgIntDescripcion ,
                           string aP2_RUC )
      {
         this.AV8SDTFilaIntercambio = aP0_SDTFilaIntercambio;
         this.AV12LgIntDescripcion = aP1_LgIntDescripcion;
         this.AV22RUC = aP2_RUC;
         initialize();
         ExecutePrivate();
      }

      /// <summary>
      /// Keeps the same inputs but hands running to the base class's SubmitImpl instead of calling
      /// initialize and ExecutePrivate directly.
      /// </summary>
      public void executeSubmit( SdtSDTFilaIntercambio aP0_SDTFilaIntercambio ,
                                 string aP1_LgIntDescripcion ,
                                 string aP2_RUC )
      {
         this.AV8SDTFilaIntercambio = aP0_SDTFilaIntercambio;
         this.AV12LgIntDescripcion = aP1_LgIntDescripcion;
         this.AV22RUC = aP2_RUC;
         SubmitImpl();
      }

      protected override void ExecutePrivate( )
      {
         try
         {
            // The GXt_ fields are temporaries for out arguments; the flag pnuc308 returns decides
            // below whether S111 or S121 writes the row.
            GXt_boolean1 = AV9isNuvem;
            new pnuc308(context ).execute( out  GXt_boolean1) ;
            AV9isNuvem = GXt_boolean1;
            // The timestamp from pnuc140 is stored in the row as is, while only its date part, cut
            // by ResetTime, is used when asking for the sequence number.
            GXt_dtime2 = AV11LgIntDatetime;
            new pnuc140(context ).execute( out  GXt_dtime2) ;
            AV11LgIntDatetime = GXt_dtime2;
            AV13AuxDate = DateTimeUtil.ResetTime( AV11LgIntDatetime ) ;
            AV19TipoArchivoStorage = 6;
            GXt_boolean1 = AV21isUsarStorage;
            new pstor003(context ).execute( out  GXt_boolean1) ;
            AV21isUsarStorage = GXt_boolean1;
            // The upload runs before either insert so that the bucket, path and file name it
            // returns can be written into the log row. When pstor003 reports false, nothing is
            // uploaded and AV15ErrorCode keeps its default zero on a fresh instance, so the insert
            // copies the empty strings initialize left in the three envio fields as non-null
            // values.
            if ( AV21isUsarStorage )
            {
               // The metadata describes the stored file with the document's company code, issuer
               // RUC, and CFE type, series and number, plus a constant Reptipo.
               AV20SDTStorageObjectMetadata = new SdtSDTStorageObjectMetadata(context);
               AV20SDTStorageObjectMetadata.gxTpr_Reptipo = 28;
               AV20SDTStorageObjectMetadata.gxTpr_Empcodigo = AV8SDTFilaIntercambio.gxTpr_Intempcodigo;
               AV20SDTStorageObjectMetadata.gxTpr_Rucemissor = AV8SDTFilaIntercambio.gxTpr_Intemiempruc;
               AV20SDTStorageObjectMetadata.gxTpr_Cfetipo = AV8SDTFilaIntercambio.gxTpr_Cfetipo;
               AV20SDTStorageObjectMetadata.gxTpr_Cfeserie = AV8SDTFilaIntercambio.gxTpr_Cfeserie;
               AV20SDTStorageObjectMetadata.gxTpr_Cfenumero = AV8SDTFilaIntercambio.gxTpr_Cfenumero;
               GXt_vchar3 = "";
               // The first ref argument starts empty, and AV17LgIntEnvioPathName goes in by ref
               // with its current value. The file name, bucket and error code come back out for
               // the insert to use.
               new pstor010(context ).gxep_gravaarquivoxml( ref  GXt_vchar3,  AV8SDTFilaIntercambio.gxTpr_Intxml, AV19TipoArchivoStorage, AV20SDTStorageObjectMetadata, out  AV18LgIntEnvioFilename, ref  AV17LgIntEnvioPathName, out  AV16LgIntEnvioBucket, out  AV15ErrorCode, out  AV14ErrorDsc) ;
            }
            // Exactly one of the two inserts runs per call.
            if ( AV9isNuvem )
            {
               S111 ();
               if ( returnInSub )
               {
                  cleanup();
                  if (true) return;
               }
            }
            else
            {
               S121 ();
               if ( returnInSub )
               {
                  cleanup();
                  if (true) return;
               }
            }
         }
         catch ( Exception e )
         {
            // Undoes the pending work of this run before logging. After S131, returnInSub is
            // false, so control falls through to the final cleanup below.
            context.RollbackDataStores("plog009",pr_default);
            AV23LogErrDescricao = e.ToString();
            // e.ToString() includes the exception type, message and stack trace, and the prefix is
            // added in front of all of it before plog002 receives it.
            AV23LogErrDescricao = "Error al registrar datos en la base de datos: " + AV23LogErrDescricao;
            // AV24TipoLog is set only on this error path and is passed to plog002 as its last
            // argument.
            AV24TipoLog = 1;
            S131 ();
            if ( returnInSub )
            {
               cleanup();
               if (true) return;
            }
         }
         cleanup();
      }

      /// <summary>
      /// Builds the tlog008 row from the input and from the values ExecutePrivate prepared, inserts
      /// it with cursor 0 of pr_logs, and reports the outcome through context.Gx_err and Gx_emsg.
      /// </summary>
      protected void S111( )
      {
         /* 'GRABAR LOG NUVEM EN BASE NUVEM' Routine */
         returnInSub = false;
         GXt_int4 = AV10LgIntSecuencial;
         // The sequence number comes from pnuc095, asked with the table name and the day's date as
         // trimmed text with '/' separators.
         new pnuc095(context ).execute(  "TLOG008",  StringUtil.Trim( context.localUtil.DToC( AV13AuxDate, 2, "/")), out  GXt_int4) ;
         AV10LgIntSecuencial = GXt_int4;
         A2524LgIntSecuencial = AV10LgIntSecuencial;
         A2525LgIntDatetime = AV11LgIntDatetime;
         A2526LgIntEmiEmpRuc = AV8SDTFilaIntercambio.gxTpr_Intemiempruc;
         A2527LgIntRcpEmpRuc = AV8SDTFilaIntercambio.gxTpr_Intrcpempruc;
         A2528LgIntAcaoIntercambio = AV8SDTFilaIntercambio.gxTpr_Intacaointercambio;
         // Each n flag set to false marks its column as non-null; these flags are the null
         // indicators that precede the nullable values in the insert's parameter array.
         n2528LgIntAcaoIntercambio = false;
         A2529LgIntTipo = AV8SDTFilaIntercambio.gxTpr_Inttipo;
         A2530LgIntWsvURL = AV8SDTFilaIntercambio.gxTpr_Intwsvurl;
         n2530LgIntWsvURL = false;
         A2531LgIntTecnicoEmail = AV8SDTFilaIntercambio.gxTpr_Inttecnicoemail;
         n2531LgIntTecnicoEmail = false;
         A2532LgIntFilaIntercambioEstado = AV8SDTFilaIntercambio.gxTpr_Intfilaintercambioestado;
         n2532LgIntFilaIntercambioEstado = false;
         A2533LgIntEmpCodigo = AV8SDTFilaIntercambio.gxTpr_Intempcodigo;
         n2533LgIntEmpCodigo = false;
         A2534LgIntCFENumero = AV8SDTFilaIntercambio.gxTpr_Cfenumero;
         n2534LgIntCFENumero = false;
         A2535LgIntCFESerie = AV8SDTFilaIntercambio.gxTpr_Cfeserie;
         n2535LgIntCFESerie = false;
         A2536LgIntCFETipo = AV8SDTFilaIntercambio.gxTpr_Cfetipo;
         n2536LgIntCFETipo = false;
         // The envio columns take the upload's results only when it reported error code zero.
         // Otherwise they keep the empty strings from initialize, and their n flags stay at false.
         if ( 0 == AV15ErrorCode )
         {
            A2537LgIntEnvioBucket = AV16LgIntEnvioBucket;
            n2537LgIntEnvioBucket = false;
            A2538LgIntEnvioPathName = AV17LgIntEnvioPathName;
            n2538LgIntEnvioPathName = false;
            A2539LgIntEnvioFilename = AV18LgIntEnvioFilename;
            n2539LgIntEnvioFilename = false;
         }
         A2540LgIntDescripcion = AV12LgIntDescripcion;
         A2541LgIntRUC = AV22RUC;
         n2541LgIntRUC = false;
         /* Using cursor P01M22 */
         pr_logs.execute(0, new Object[] {A2524LgIntSecuencial, A2525LgIntDatetime, A2526LgIntEmiEmpRuc, A2527LgIntRcpEmpRuc, n2528LgIntAcaoIntercambio, A2528LgIntAcaoIntercambio, A2529LgIntTipo, n2530LgIntWsvURL, A2530LgIntWsvURL, n2531LgIntTecnicoEmail, A2531LgIntTecnicoEmail, n2532LgIntFilaIntercambioEstado, A2532LgIntFilaIntercambioEstado, n2533LgIntEmpCodigo, A2533LgIntEmpCodigo, n2534LgIntCFENumero, A2534LgIntCFENumero, n2535LgIntCFESerie, A2535LgIntCFESerie, n2536LgIntCFETipo, A2536LgIntCFETipo, n2537LgIntEnvioBucket, A2537LgIntEnvioBucket, n2538LgIntEnvioPathName, A2538LgIntEnvioPathName, n2539LgIntEnvioFilename, A2539LgIntEnvioFilename, A2540LgIntDescripcion, n2541LgIntRUC, A2541LgIntRUC});
         // The insert above passed 30 values for the 18 parameters of P01M22, because each of the
         // 12 nullable columns gets its null flag just before its value. That order must match the
         // ParDef list in plog009__logs.
         pr_logs.close(0);
         // Marks tlog008 as changed in the smart cache, so cached reads of that table are treated
         // as stale.
         pr_logs.SmartCacheProvider.SetUpdated("tlog008");
         // Status 1 from the insert becomes Gx_err 1 with the GXM_noupdate message; any other
         // status clears both.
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
      }

      /// <summary>
      /// Same steps as S111, but for table TNUC054 through cursor 0 of pr_default and the LogInt
      /// fields, with the same null-flag-before-value layout of 30 values.
      /// </summary>
      protected void S121( )
      {
         returnInSub = false;
         GXt_int4 = AV10LgIntSecuencial;
         new pnuc095(context ).execute(  "TNUC054",  StringUtil.Trim( context.localUtil.DToC( AV13AuxDate, 2, "/")), out  GXt_int4) ;
         AV10LgIntSecuencial = GXt_int4;
         A2506LogIntSecuencial = AV10LgIntSecuencial;
         A2507LogIntDateTime = AV11LgIntDatetime;
         A2508LogIntEmiEmpRuc = AV8SDTFilaIntercambio.gxTpr_Intemiempruc;
         A2509LogIntRcpEmpRuc = AV8SDTFilaIntercambio.gxTpr_Intrcpempruc;
         A2510LogIntAcaoIntercambio = AV8SDTFilaIntercambio.gxTpr_Intacaointercambio;
         n2510LogIntAcaoIntercambio = false;
         A2511LogIntTipo = AV8SDTFilaIntercambio.gxTpr_Inttipo;
         A2512LogIntWsvUrl = AV8SDTFilaIntercambio.gxTpr_Intwsvurl;
         n2512LogIntWsvUrl = false;
         A2513LogIntTecnicoEmail = AV8SDTFilaIntercambio.gxTpr_Inttecnicoemail;
         n2513LogIntTecnicoEmail = false;
         A2514LogIntFilaIntercambioEstado = AV8SDTFilaIntercambio.gxTpr_Intfilaintercambioestado;
         n2514LogIntFilaIntercambioEstado = false;
         A2515LogIntEmpCodigo = AV8SDTFilaIntercambio.gxTpr_Intempcodigo;
         n2515LogIntEmpCodigo = false;
         A2516LogIntCfeNumero = AV8SDTFilaIntercambio.gxTpr_Cfenumero;
         n2516LogIntCfeNumero = false;
         A2517LogIntCfeSerie = AV8SDTFilaIntercambio.gxTpr_Cfeserie;
         n2517LogIntCfeSerie = false;
         A2518LogIntCfeTipo = AV8SDTFilaIntercambio.gxTpr_Cfetipo;
         n2518LogIntCfeTipo = false;
         if ( 0 == AV15ErrorCode )
         {
            A2519LogIntEnvioBucket = AV16LgIntEnvioBucket;
            n2519LogIntEnvioBucket = false;
            A2520LogIntEnvioPathname = AV17LgIntEnvioPathName;
            n2520LogIntEnvioPathname = false;
            A2521LogIntEnvioFilename = AV18LgIntEnvioFilename;
            n2521LogIntEnvioFilename = false;
         }
         A2522LogIntDescripcion = AV12LgIntDescripcion;
         A2523LogIntRUC = AV22RUC;
         n2523LogIntRUC = false;
         pr_default.execute(0, new Object[] {A2506LogIntSecuencial, A2507LogIntDateTime, A2508LogIntEmiEmpRuc, A2509LogIntRcpEmpRuc, n2510LogIntAcaoIntercambio, A2510LogIntAcaoIntercambio, A2511LogIntTipo, n2512LogIntWsvUrl, A2512LogIntWsvUrl, n2513LogIntTecnicoEmail, A2513LogIntTecnicoEmail, n2514LogIntFilaIntercambioEstado, A2514LogIntFilaIntercambioEstado, n2515LogIntEmpCodigo, A2515LogIntEmpCodigo, n2516LogIntCfeNumero, A2516LogIntCfeNumero, n2517LogIntCfeSerie, A2517LogIntCfeSerie, n2518LogIntCfeTipo, A2518LogIntCfeTipo, n2519LogIntEnvioBucket, A2519LogIntEnvioBucket, n2520LogIntEnvioPathname, A2520LogIntEnvioPathname, n2521LogIntEnvioFilename, A2521LogIntEnvioFilename, A2522LogIntDescripcion, n2523LogIntRUC, A2523LogIntRUC});
         pr_default.close(0);
         pr_default.SmartCacheProvider.SetUpdated("TNUC054");
         if ( (pr_default.getStatus(0) == 1) )
         {
            context.Gx_err = 1;
            Gx_emsg = context.GetMessage( "GXM_noupdate", "");
         }
         else
         {
            context.Gx_err = 0;
            Gx_emsg = "";
         }
      }

      /// <summary>
      /// Sends the error text to plog002 together with the caller's RUC, the program name and
      /// AV24TipoLog; the two numeric arguments are fixed.
      /// </summary>
      protected void S131( )
      {
         /* 'GRABA LOG DE ERROR EN LOG' Routine */
         returnInSub = false;
         new plog002(context ).execute(  AV22RUC,  52,  999,  AV23LogErrDescricao,  AV26Pgmname,  AV24TipoLog) ;
      }

      /// <summary>
      /// Commits the context's data stores before closing cursors, which makes the S111 or S121
      /// insert permanent. Connections are closed only when this procedure created its own context.
      /// </summary>
      public override void cleanup( )
      {
         context.CommitDataStores("plog009",pr_default);
         CloseCursors();
         if ( IsMain )
         {
            context.CloseConnections();
         }
         ExitApp();
      }

      /// <summary>
      /// Runs once per execute, before ExecutePrivate. It resets the working fields and builds the
      /// two providers the S routines use; without it pr_logs and pr_default would still be null.
      /// </summary>
      public override void initialize( )
      {
         AV11LgIntDatetime = DateTime.MinValue;
         GXt_dtime2 = (DateTime)(DateTime.MinValue);
         AV13AuxDate = (DateTime)(DateTime.MinValue);
         AV20SDTStorageObjectMetadata = new SdtSDTStorageObjectMetadata(context);
         GXt_vchar3 = "";
         AV18LgIntEnvioFilename = "";
         AV17LgIntEnvioPathName = "";
         AV16LgIntEnvioBucket = "";
         AV14ErrorDsc = "";
         AV23LogErrDescricao = "";
         A2525LgIntDatetime = DateTime.MinValue;
         A2526LgIntEmiEmpRuc = "";
         A2527LgIntRcpEmpRuc = "";
         A2528LgIntAcaoIntercambio = "";
         A2529LgIntTipo = "";
         A2530LgIntWsvURL = "";
         A2531LgIntTecnicoEmail = "";
         A2532LgIntFilaIntercambioEstado = "";
         A2535LgIntCFESerie = "";
         A2537LgIntEnvioBucket = "";
         A2538LgIntEnvioPathName = "";
         A2539LgIntEnvioFilename = "";
         A2540LgIntDescripcion = "";
         A2541LgIntRUC = "";
         Gx_emsg = "";
         A2507LogIntDateTime = DateTime.MinValue;
         A2508LogIntEmiEmpRuc = "";
         A2509LogIntRcpEmpRuc = "";
         A2510LogIntAcaoIntercambio = "";
         A2511LogIntTipo = "";
         A2512LogIntWsvUrl = "";
         A2513LogIntTecnicoEmail = "";
         A2514LogIntFilaIntercambioEstado = "";
         A2517LogIntCfeSerie = "";
         A2519LogIntEnvioBucket = "";
         A2520LogIntEnvioPathname = "";
         A2521LogIntEnvioFilename = "";
         A2522LogIntDescripcion = "";
         A2523LogIntRUC = "";
         AV26Pgmname = "";
         // Each provider wraps a helper that defines its cursors. The single empty inner array
         // matches the one insert cursor, which reads no result columns.
         pr_logs = new DataStoreProvider(context, new plog009__logs(),
            new Object[][] {
                new Object[] {
               }
            }
         );
         pr_default = new DataStoreProvider(context, new plog009__default(),
            new Object[][] {
                new Object[] {
               }
            }
         );
         /* GeneXus formulas. */
         AV26Pgmname = "PLOG009";
         // Program name passed to plog002 when an error is logged.
         AV26Pgmname = "PLOG009";
      }

      private short AV19TipoArchivoStorage ;
      private short AV15ErrorCode ;
      private short AV24TipoLog ;
      private short A2536LgIntCFETipo ;
      private short A2518LogIntCfeTipo ;
      private int GX_INS316 ;
      private int A2534LgIntCFENumero ;
      private int GX_INS315 ;
      private int A2516LogIntCfeNumero ;
      /// <summary>
      /// Sequence number from pnuc095, copied into the key column of whichever table is written.
      /// </summary>
      private long AV10LgIntSecuencial ;
      private long A2524LgIntSecuencial ;
      private long A2533LgIntEmpCodigo ;
      private long GXt_int4 ;
      private long A2506LogIntSecuencial ;
      private long A2515LogIntEmpCodigo ;
      private string AV22RUC ;
      private string A2526LgIntEmiEmpRuc ;
      private string A2527LgIntRcpEmpRuc ;
      private string A2528LgIntAcaoIntercambio ;
      private string A2529LgIntTipo ;
      private string A2532LgIntFilaIntercambioEstado ;
      private string A2541LgIntRUC ;
      private string Gx_emsg ;
      private string A2508LogIntEmiEmpRuc ;
      private string A2509LogIntRcpEmpRuc ;
      private string A2510LogIntAcaoIntercambio ;
      private string A2511LogIntTipo ;
      private string A2514LogIntFilaIntercambioEstado ;
      private string A2523LogIntRUC ;
      private string AV26Pgmname ;
      private DateTime AV11LgIntDatetime ;
      private DateTime GXt_dtime2 ;
      private DateTime A2525LgIntDatetime ;
      private DateTime A2507LogIntDateTime ;
      private DateTime AV13AuxDate ;
      private bool AV9isNuvem ;
      private bool AV21isUsarStorage ;
      private bool GXt_boolean1 ;
      /// <summary>
      /// Set to false at the start of each S routine; ExecutePrivate checks it after each call to
      /// decide whether to stop early.
      /// </summary>
      private bool returnInSub ;
      /// <summary>
      /// The n fields are null indicators for the matching A column values: false means the value
      /// is written rather than null.
      /// </summary>
      private bool n2528LgIntAcaoIntercambio ;
      private bool n2530LgIntWsvURL ;
      private bool n2531LgIntTecnicoEmail ;
      private bool n2532LgIntFilaIntercambioEstado ;
      private bool n2533LgIntEmpCodigo ;
      private bool n2534LgIntCFENumero ;
      private bool n2535LgIntCFESerie ;
      private bool n2536LgIntCFETipo ;
      private bool n2537LgIntEnvioBucket ;
      private bool n2538LgIntEnvioPathName ;
      private bool n2539LgIntEnvioFilename ;
      private bool n2541LgIntRUC ;
      private bool n2510LogIntAcaoIntercambio ;
      private bool n2512LogIntWsvUrl ;
      private bool n2513LogIntTecnicoEmail ;
      private bool n2514LogIntFilaIntercambioEstado ;
      private bool n2515LogIntEmpCodigo ;
      private bool n2516LogIntCfeNumero ;
      private bool n2517LogIntCfeSerie ;
      private bool n2518LogIntCfeTipo ;
      private bool n2519LogIntEnvioBucket ;
      private bool n2520LogIntEnvioPathname ;
      private bool n2521LogIntEnvioFilename ;
      private bool n2523LogIntRUC ;
      private string AV12LgIntDescripcion ;
      private string GXt_vchar3 ;
      private string A2540LgIntDescripcion ;
      private string A2522LogIntDescripcion ;
      private string AV18LgIntEnvioFilename ;
      private string AV17LgIntEnvioPathName ;
      private string AV16LgIntEnvioBucket ;
      private string AV14ErrorDsc ;
      private string AV23LogErrDescricao ;
      private string A2530LgIntWsvURL ;
      private string A2531LgIntTecnicoEmail ;
      private string A2535LgIntCFESerie ;
      private string A2537LgIntEnvioBucket ;
      private string A2538LgIntEnvioPathName ;
      private string A2539LgIntEnvioFilename ;
      private string A2512LogIntWsvUrl ;
      private string A2513LogIntTecnicoEmail ;
      private string A2517LogIntCfeSerie ;
      private string A2519LogIntEnvioBucket ;
      private string A2520LogIntEnvioPathname ;
      private string A2521LogIntEnvioFilename ;
      /// <summary>
      /// Stores fetched in the constructors; the providers below run the cursors against them.
      /// </summary>
      private IGxDataStore dsLogs ;
      private IGxDataStore dsDefault ;
      private SdtSDTFilaIntercambio AV8SDTFilaIntercambio ;
      private SdtSDTStorageObjectMetadata AV20SDTStorageObjectMetadata ;
      private IDataStoreProvider pr_default ;
      private IDataStoreProvider pr_logs ;
   }

   /// <summary>
   /// Cursor helper for the Logs store: defines the single insert cursor that S111 runs as cursor
   /// 0.
   /// </summary>
   public class plog009__logs : DataStoreHelperBase, IDataStoreHelper
   {
      public ICursor[] getCursors( )
      {
         cursorDefinitions();
         return new Cursor[] {
          new UpdateCursor(def[0])
         };
      }

      /// <summary>
      /// Static, so the definitions are built on the first getCursors call and then reused by every
      /// instance.
      /// </summary>
      private static CursorDef[] def;
      private void cursorDefinitions( )
      {
         if ( def == null )
         {
          // The order and types of these parameters fix the order of the 30-value array S111
          // passes; Nullable marks the 12 columns that take a null flag.
          Object[] prmP01M22;
          prmP01M22 = new Object[] {
          new ParDef("LgIntSecuencial",GXType.Int64,18,0) ,
          new ParDef("LgIntDatetime",GXType.DateTime,8,8) ,
          new ParDef("LgIntEmiEmpRuc",GXType.NChar,12,0) ,
          new ParDef("LgIntRcpEmpRuc",GXType.NChar,12,0) ,
          new ParDef("LgIntAcaoIntercambio",GXType.NChar,1,0){Nullable=true} ,
          new ParDef("LgIntTipo",GXType.NChar,2,0) ,
          new ParDef("LgIntWsvURL",GXType.NVarChar,255,0){Nullable=true} ,
          new ParDef("LgIntTecnicoEmail",GXType.NVarChar,100,0){Nullable=true} ,
          new ParDef("LgIntFilaIntercambioEstado",GXType.NChar,1,0){Nullable=true} ,
          new ParDef("LgIntEmpCodigo",GXType.Int64,10,0){Nullable=true} ,
          new ParDef("LgIntCFENumero",GXType.Int32,7,0){Nullable=true} ,
          new ParDef("LgIntCFESerie",GXType.NVarChar,2,0){Nullable=true} ,
          new ParDef("LgIntCFETipo",GXType.Int16,3,0){Nullable=true} ,
          new ParDef("LgIntEnvioBucket",GXType.NVarChar,100,0){Nullable=true} ,
          new ParDef("LgIntEnvioPathName",GXType.NVarChar,200,0){Nullable=true} ,
          new ParDef("LgIntEnvioFilename",GXType.NVarChar,200,0){Nullable=true} ,
          new ParDef("LgIntDescripcion",GXType.LongVarChar,99563648,0) ,
          new ParDef("LgIntRUC",GXType.NChar,12,0){Nullable=true}
          };
          // The insert runs between SAVEPOINT and RELEASE SAVEPOINT, and the GX_ROLLBACKSAVEPOINT
          // mask lets a failed insert be rolled back to that savepoint alone rather than undoing
          // the whole transaction.
          def = new CursorDef[] {
              new CursorDef("P01M22", "SAVEPOINT gxupdate;INSERT INTO tlog008(lgintsecuencial, lgintdatetime, lgintemiempruc, lgintrcpempruc, lgintacaointercambio, lginttipo, lgintwsvurl, lginttecnicoemail, lgintfilaintercambioestado, lgintempcodigo, lgintcfenumero, lgintcfeserie, lgintcfetipo, lgintenviobucket, lgintenviopathname, lgintenviofilename, lgintdescripcion, lgintruc) VALUES(:LgIntSecuencial, :LgIntDatetime, :LgIntEmiEmpRuc, :LgIntRcpEmpRuc, :LgIntAcaoIntercambio, :LgIntTipo, :LgIntWsvURL, :LgIntTecnicoEmail, :LgIntFilaIntercambioEstado, :LgIntEmpCodigo, :LgIntCFENumero, :LgIntCFESerie, :LgIntCFETipo, :LgIntEnvioBucket, :LgIntEnvioPathName, :LgIntEnvioFilename, :LgIntDescripcion, :LgIntRUC);RELEASE SAVEPOINT gxupdate", GxErrorMask.GX_ROLLBACKSAVEPOINT | GxErrorMask.GX_NOMASK,prmP01M22)
          };
         }
      }

      /// <summary>
      /// Empty because the only cursor is an insert and returns no rows to read.
      /// </summary>
      public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
      {
      }

      /// <summary>
      /// Gets the data store id.
      /// </summary>
      /// <value>The name.</value>
      public override string getDataStoreName( )
      {
         return "LOGS";
      }

   }

}
