/*
 * Sends a CFE-related XML payload to a web service for one company and passes the reply on for
 * processing, or logs an error when that cannot be done. executePrivate first settles the company
 * RUC: it uses the one given, or reads it from ConfigEmpresa by company code. It then reads that
 * RUC's ConfigEmpresa row and picks one of three web-service codes according to the requested
 * operation name. With a nonzero code, it wraps the XML, lot, operation and certificate sequence
 * in an SDTWsFirmaPCFE022, sends it through pfir002 and hands any reply to pcfe068, which fills
 * the outputs. The cursors are defined in pcfe018__default, whose result buffers are the
 * P001L2_/P001L3_ arrays set up in initialize, so initialize must run before executePrivate.
 */
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Utils;
using System;
using GeneXus.Procedure;
using GeneXus.Data.NTier.ADO;
using GeneXus.Data.ADO;

namespace GeneXus.Programs
{
   public class pcfe018 : GXProcedure
   {
      /// <summary>
      /// Standalone use: builds its own context and data stores and marks itself as main, so
      /// cleanup will also close the connections.
      /// </summary>
      public pcfe018( )
      {
         context = new GeneXus.Application.GxContext();
         DataStoreUtil.LoadDataStores( context);
         dsDefault = context.GetDataStore("Default");
         IsMain = true;
         context.SetDefaultTheme("Blank");
      }

      /// <summary>
      /// Nested use: shares the caller's context, and IsMain false leaves closing the connections
      /// to the caller.
      /// </summary>
      public pcfe018( IGxContext context )
      {
         this.context = context;
         IsMain = false;
         dsDefault = context.GetDataStore("Default");
      }

      /// <summary>
      /// Delegates to the context constructor; the remote handle and jContext arguments are not
      /// used.
      /// </summary>
      public pcfe018( IGxContext context , int remoteHandle , com.genexus.ModelContext jContext ) : this( context )
      {
      }

      public void release( )
      {
      }

      /// <summary>
      /// Copies the inputs into fields, resets the outputs, runs initialize and then executePrivate
      /// synchronously, and copies the resulting fields back to the out parameters. ErrCode and
      /// ErrorDsc are set only by pcfe068, so when no reply is obtained they come back as 0 and
      /// empty, and the failure shows up only in the log.
      /// </summary>
      public void execute( long aP0_pEmpCodigo ,
                           short aP1_CFETipo ,
                           string aP2_CFESerie ,
                           int aP3_CFENumero ,
                           string aP4_pEmpRuc ,
                           long aP5_LotCodigo ,
                           long aP6_CerSequencial ,
                           DateTime aP7_RptDtaAssinatura ,
                           string aP8_Tp_WS_eFactura ,
                           string aP9_XMLEnvio ,
                           short aP10_Origem ,
                           out string aP11_XMLRetorno ,
                           out GXBaseCollection<SdtSDTCFEErroRetorno> aP12_SDTCFEErroRetornoCollection ,
                           out short aP13_ErrCode ,
                           out string aP14_ErrorDsc )
      {
         this.AV47pEmpCodigo = aP0_pEmpCodigo;
         this.AV51CFETipo = aP1_CFETipo;
         this.AV52CFESerie = aP2_CFESerie;
         this.AV53CFENumero = aP3_CFENumero;
         this.AV46pEmpRuc = aP4_pEmpRuc;
         this.AV40LotCodigo = aP5_LotCodigo;
         this.AV54CerSequencial = aP6_CerSequencial;
         this.AV49RptDtaAssinatura = aP7_RptDtaAssinatura;
         this.AV32Tp_WS_eFactura = aP8_Tp_WS_eFactura;
         this.AV8XMLEnvio = aP9_XMLEnvio;
         this.AV39Origem = aP10_Origem;
         this.AV11XMLRetorno = "" ;
         this.AV50SDTCFEErroRetornoCollection = new GXBaseCollection<SdtSDTCFEErroRetorno>( context, "SDTCFEErroRetorno", "") ;
         this.AV12ErrCode = 0 ;
         this.AV15ErrorDsc = "" ;
         initialize();
         executePrivate();
         aP11_XMLRetorno=this.AV11XMLRetorno;
         aP12_SDTCFEErroRetornoCollection=this.AV50SDTCFEErroRetornoCollection;
         aP13_ErrCode=this.AV12ErrCode;
         aP14_ErrorDsc=this.AV15ErrorDsc;
      }

      /// <summary>
      /// Same call as execute, with the error description returned as the method result instead of
      /// through an out parameter.
      /// </summary>
      public string executeUdp( long aP0_pEmpCodigo ,
                                short aP1_CFETipo ,
                                string aP2_CFESerie ,
                                int aP3_CFENumero ,
                                string aP4_pEmpRuc ,
                                long aP5_LotCodigo ,
                                long aP6_CerSequencial ,
                                DateTime aP7_RptDtaAssinatura ,
                                string aP8_Tp_WS_eFactura ,
                                string aP9_XMLEnvio ,
                                short aP10_Origem ,
                                out string aP11_XMLRetorno ,
                                out GXBaseCollection<SdtSDTCFEErroRetorno> aP12_SDTCFEErroRetornoCollection ,
                                out short aP13_ErrCode )
      {
         execute(aP0_pEmpCodigo, aP1_CFETipo, aP2_CFESerie, aP3_CFENumero, aP4_pEmpRuc, aP5_LotCodigo, aP6_CerSequencial, aP7_RptDtaAssinatura, aP8_Tp_WS_eFactura, aP9_XMLEnvio, aP10_Origem, out aP11_XMLRetorno, out aP12_SDTCFEErroRetornoCollection, out aP13_ErrCode, out aP14_ErrorDsc);
         return AV15ErrorDsc ;
      }

      /// <summary>
      /// Runs the procedure on a thread-pool thread, using a new instance with a fresh context that
      /// takes its submit configuration from this one. The out parameters are assigned from this
      /// instance's fields right after queuing, without waiting for the queued run.
      /// </summary>
      public void executeSubmit( long aP0_pEmpCodigo ,
                                 short aP1_CFETipo ,
                                 string aP2_CFESerie ,
                                 int aP3_CFENumero ,
                                 string aP4_pEmpRuc ,
                                 long aP5_LotCodigo ,
                                 long aP6_CerSequencial ,
                                 DateTime aP7_RptDtaAssinatura ,
                                 string aP8_Tp_WS_eFactura ,
                                 string aP9_XMLEnvio ,
                                 short aP10_Origem ,
                                 out string aP11_XMLRetorno ,
                                 out GXBaseCollection<SdtSDTCFEErroRetorno> aP12_SDTCFEErroRetornoCollection ,
                                 out short aP13_ErrCode ,
                                 out string aP14_ErrorDsc )
      {
         pcfe018 objpcfe018;
         objpcfe018 = new pcfe018();
         objpcfe018.AV47pEmpCodigo = aP0_pEmpCodigo;
         objpcfe018.AV51CFETipo = aP1_CFETipo;
         objpcfe018.AV52CFESerie = aP2_CFESerie;
         objpcfe018.AV53CFENumero = aP3_CFENumero;
         objpcfe018.AV46pEmpRuc = aP4_pEmpRuc;
         objpcfe018.AV40LotCodigo = aP5_LotCodigo;
         objpcfe018.AV54CerSequencial = aP6_CerSequencial;
         objpcfe018.AV49RptDtaAssinatura = aP7_RptDtaAssinatura;
         objpcfe018.AV32Tp_WS_eFactura = aP8_Tp_WS_eFactura;
         objpcfe018.AV8XMLEnvio = aP9_XMLEnvio;
         objpcfe018.AV39Origem = aP10_Origem;
         objpcfe018.AV11XMLRetorno = "" ;
         objpcfe018.AV50SDTCFEErroRetornoCollection = new GXBaseCollection<SdtSDTCFEErroRetorno>( context, "SDTCFEErroRetorno", "") ;
         objpcfe018.AV12ErrCode = 0 ;
         objpcfe018.AV15ErrorDsc = "" ;
         objpcfe018.context.SetSubmitInitialConfig(context);
         objpcfe018.initialize();
         System.Threading.ThreadPool.QueueUserWorkItem(PropagateCulture(new System.Threading.WaitCallback(executePrivateCatch)),objpcfe018);
         aP11_XMLRetorno=this.AV11XMLRetorno;
         aP12_SDTCFEErroRetornoCollection=this.AV50SDTCFEErroRetornoCollection;
         aP13_ErrCode=this.AV12ErrCode;
         aP14_ErrorDsc=this.AV15ErrorDsc;
      }

      /// <summary>
      /// Thread-pool entry point: runs the queued instance, and if it throws, writes the exception
      /// to the event log before rethrowing it.
      /// </summary>
      private void executePrivateCatch( object stateInfo )
      {
         try
         {
            ((pcfe018)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            GXUtil.SaveToEventLog("Upgrades for Versão 1.56.0.0 -", e);
            throw e;
         }
      }

      void executePrivate( )
      {
         // AV30EmpCodigo is the company code used both for the RUC lookup and for the pcfe068 and
         // plog001 calls.
         AV30EmpCodigo = AV47pEmpCodigo;
         // A blank RUC, after trailing spaces are trimmed, means the RUC must be read from the
         // company record. If no row matches the code, AV45EmpRuc keeps the empty string set in
         // initialize, and the next lookup runs with it.
         if ( String.IsNullOrEmpty(StringUtil.RTrim( AV46pEmpRuc)) )
         {
            /* Using cursor P001L2 */
            pr_default.execute(0, new Object[] {AV30EmpCodigo});
            // Only the first row is used: the break below leaves the loop after one pass, and
            // status 101 ends it at once when the cursor returns nothing.
            while ( (pr_default.getStatus(0) != 101) )
            {
               A1EmpCodigo = P001L2_A1EmpCodigo[0];
               A2EmpNomComercial = P001L2_A2EmpNomComercial[0];
               A156EmpRuc = P001L2_A156EmpRuc[0];
               AV45EmpRuc = A156EmpRuc;
               /* Exiting from a For First loop. */
               if (true) break;
            }
            pr_default.close(0);
         }
         else
         {
            AV45EmpRuc = AV46pEmpRuc;
         }
         /* Using cursor P001L3 */
         pr_default.execute(1, new Object[] {AV45EmpRuc});
         // Reads the first ConfigEmpresa row for the resolved RUC. If there is none,
         // AV17EmpEsqWsvCodigo keeps its previous value, which is zero on a fresh instance, and
         // the 801 branch runs.
         while ( (pr_default.getStatus(1) != 101) )
         {
            A240EmpEsqCodigo = P001L3_A240EmpEsqCodigo[0];
            n240EmpEsqCodigo = P001L3_n240EmpEsqCodigo[0];
            A156EmpRuc = P001L3_A156EmpRuc[0];
            A277EmpResAno = P001L3_A277EmpResAno[0];
            n277EmpResAno = P001L3_n277EmpResAno[0];
            A255EmpEsqWsvCodigo = P001L3_A255EmpEsqWsvCodigo[0];
            A1366EsqDgiCnRWsvCodigo = P001L3_A1366EsqDgiCnRWsvCodigo[0];
            n1366EsqDgiCnRWsvCodigo = P001L3_n1366EsqDgiCnRWsvCodigo[0];
            A1177EsqDgiCnsWsvCodigo = P001L3_A1177EsqDgiCnsWsvCodigo[0];
            n1177EsqDgiCnsWsvCodigo = P001L3_n1177EsqDgiCnsWsvCodigo[0];
            A255EmpEsqWsvCodigo = P001L3_A255EmpEsqWsvCodigo[0];
            A1366EsqDgiCnRWsvCodigo = P001L3_A1366EsqDgiCnRWsvCodigo[0];
            n1366EsqDgiCnRWsvCodigo = P001L3_n1366EsqDgiCnRWsvCodigo[0];
            A1177EsqDgiCnsWsvCodigo = P001L3_A1177EsqDgiCnsWsvCodigo[0];
            n1177EsqDgiCnsWsvCodigo = P001L3_n1177EsqDgiCnsWsvCodigo[0];
            // Chooses which configured service code to use. The three WS_eFactura reception and
            // status operations use EmpEsqWsvCodigo, WS_PersonaGetActEmpresarial.Execute uses
            // EsqDgiCnRWsvCodigo, and any other name, including an empty one, falls to
            // EsqDgiCnsWsvCodigo. For example, "WS_eFactura.EFACCONSULTARESTADOENVIO" picks
            // EmpEsqWsvCodigo.
            if ( StringUtil.StrCmp(AV32Tp_WS_eFactura, "WS_eFactura.EFACRECEPCIONSOBRE") == 0 )
            {
               AV17EmpEsqWsvCodigo = A255EmpEsqWsvCodigo;
            }
            else if ( StringUtil.StrCmp(AV32Tp_WS_eFactura, "WS_eFactura.EFACRECEPCIONREPORTE") == 0 )
            {
               AV17EmpEsqWsvCodigo = A255EmpEsqWsvCodigo;
            }
            else if ( StringUtil.StrCmp(AV32Tp_WS_eFactura, "WS_eFactura.EFACCONSULTARESTADOENVIO") == 0 )
            {
               AV17EmpEsqWsvCodigo = A255EmpEsqWsvCodigo;
            }
            else if ( StringUtil.StrCmp(AV32Tp_WS_eFactura, "WS_PersonaGetActEmpresarial.Execute") == 0 )
            {
               AV17EmpEsqWsvCodigo = A1366EsqDgiCnRWsvCodigo;
            }
            else
            {
               AV17EmpEsqWsvCodigo = A1177EsqDgiCnsWsvCodigo;
            }
            /* Exiting from a For First loop. */
            if (true) break;
         }
         pr_default.close(1);
         // A zero service code is treated as not configured; any other value lets the payload be
         // sent.
         if ( ! (0==AV17EmpEsqWsvCodigo) )
         {
            // Builds the request for pfir002 from the lot, the operation name, the XML to send and
            // the certificate sequence, serialized below as XML under the SDTWsFirmaPCFE022
            // element.
            AV44SDTWsFirmaPCFE022.gxTpr_Lotcodigo = AV40LotCodigo;
            AV44SDTWsFirmaPCFE022.gxTpr_Tp_ws_efactura = AV32Tp_WS_eFactura;
            AV44SDTWsFirmaPCFE022.gxTpr_Xmlenvio = AV8XMLEnvio;
            AV44SDTWsFirmaPCFE022.gxTpr_Cersequencial = AV54CerSequencial;
            // pfir002 receives the RUC, the constant 2 and the serialized request, and returns a
            // log error code, a log description and the reply XML in AV11XMLRetorno.
            new GeneXus.Programs.pfir002(context ).execute(  AV45EmpRuc,  2,  AV44SDTWsFirmaPCFE022.ToXml(false, true, "SDTWsFirmaPCFE022", "Brirovo"), out  AV35LogErrCodigo, out  AV34LogErrDescricao, out  AV11XMLRetorno) ;
            // A non-blank reply goes to pcfe068 with the service code and the original CFE
            // identifiers. pcfe068 overwrites AV11XMLRetorno and fills the error collection, code
            // and description that execute returns.
            if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV11XMLRetorno)) )
            {
               new GeneXus.Programs.pcfe068(context ).execute(  AV30EmpCodigo,  AV51CFETipo,  AV52CFESerie,  AV53CFENumero,  AV45EmpRuc,  AV17EmpEsqWsvCodigo,  AV40LotCodigo,  AV11XMLRetorno,  AV39Origem,  AV32Tp_WS_eFactura, out  AV11XMLRetorno, out  AV50SDTCFEErroRetornoCollection, out  AV12ErrCode, out  AV15ErrorDsc) ;
            }
            else
            {
               /* Function call */
               S111 ();
               if ( returnInSub )
               {
                  cleanup();
                  return  ;
               }
               // With an empty reply, S111 appends the RUT/date/sequence title to the pfir002
               // error, and plog001 writes it with the company, RUC, lot and origin; CFE type,
               // number and series are passed as zeros and an empty string.
               new GeneXus.Programs.plog001(context ).execute(  AV30EmpCodigo,  AV45EmpRuc,  0,  0,  "",  AV40LotCodigo,  0,  AV39Origem,  AV35LogErrCodigo,  AV34LogErrDescricao,  AV59Pgmname,  1) ;
            }
         }
         else
         {
            // No service code for this operation, so error 801 is logged. Its text is obtained
            // from pcfe025 through the temporary GXt_char1.
            AV35LogErrCodigo = 801;
            GXt_char1 = AV34LogErrDescricao;
            new GeneXus.Programs.pcfe025(context ).execute(  AV35LogErrCodigo,  1, out  GXt_char1) ;
            AV34LogErrDescricao = GXt_char1;
            /* Function call */
            S111 ();
            if ( returnInSub )
            {
               cleanup();
               return  ;
            }
            new GeneXus.Programs.plog001(context ).execute(  AV30EmpCodigo,  AV45EmpRuc,  0,  0,  "",  AV40LotCodigo,  0,  AV39Origem,  AV35LogErrCodigo,  AV34LogErrDescricao,  AV59Pgmname,  1) ;
         }
         cleanup();
      }

      /// <summary>
      /// Appends a bracketed title to AV34LogErrDescricao. It uses the RUT exactly as passed in
      /// (AV46pEmpRuc), so the RUT is blank when the RUC was looked up by company code, and it
      /// labels the lot code as Secuencial. For example, RUT "2100" with no signature date and lot
      /// 45 adds "[RUT: 2100, Secuencial: 45]".
      /// </summary>
      protected void S111( )
      {
         /* 'LOGERRTITLE' Routine */
         AV34LogErrDescricao = AV34LogErrDescricao + "[RUT: " + AV46pEmpRuc + ", ";
         // The date part is left out when the signature date equals DateTime.MinValue.
         if ( ! ( DateTime.MinValue == AV49RptDtaAssinatura ) )
         {
            AV34LogErrDescricao = AV34LogErrDescricao + "Fecha: " + StringUtil.Trim( context.localUtil.DToC( AV49RptDtaAssinatura, 2, "/")) + ", ";
         }
         // Str pads the lot code to width 10 with no decimals, and Trim strips the padding, so 45
         // becomes "45".
         AV34LogErrDescricao = AV34LogErrDescricao + "Secuencial: " + StringUtil.Trim( StringUtil.Str( (decimal)(AV40LotCodigo), 10, 0)) + "]";
      }

      /// <summary>
      /// Closes connections only when this instance owns its context, then ends the procedure
      /// through exitApplication; every exit path of executePrivate goes through here.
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

      /// <summary>
      /// Must run before executePrivate. It creates the one-element arrays that
      /// pcfe018__default.getResults writes into and registers them with the DataStoreProvider in
      /// cursor order, so the array order here must match the buffer indexes used in getResults.
      /// </summary>
      public override void initialize( )
      {
         scmdbuf = "";
         P001L2_A1EmpCodigo = new long[1] ;
         P001L2_A2EmpNomComercial = new string[] {""} ;
         P001L2_A156EmpRuc = new string[] {""} ;
         A2EmpNomComercial = "";
         A156EmpRuc = "";
         AV45EmpRuc = "";
         P001L3_A240EmpEsqCodigo = new long[1] ;
         P001L3_n240EmpEsqCodigo = new bool[] {false} ;
         P001L3_A156EmpRuc = new string[] {""} ;
         P001L3_A277EmpResAno = new short[1] ;
         P001L3_n277EmpResAno = new bool[] {false} ;
         P001L3_A255EmpEsqWsvCodigo = new long[1] ;
         P001L3_A1366EsqDgiCnRWsvCodigo = new long[1] ;
         P001L3_n1366EsqDgiCnRWsvCodigo = new bool[] {false} ;
         P001L3_A1177EsqDgiCnsWsvCodigo = new long[1] ;
         P001L3_n1177EsqDgiCnsWsvCodigo = new bool[] {false} ;
         AV44SDTWsFirmaPCFE022 = new SdtSDTWsFirmaPCFE022(context);
         AV34LogErrDescricao = "";
         AV59Pgmname = "";
         GXt_char1 = "";
         pr_default = new DataStoreProvider(context, new pcfe018__default(),
            new Object[][] {
                new Object[] {
               P001L2_A1EmpCodigo, P001L2_A2EmpNomComercial, P001L2_A156EmpRuc
               }
               , new Object[] {
               P001L3_A240EmpEsqCodigo, P001L3_n240EmpEsqCodigo, P001L3_A156EmpRuc, P001L3_A277EmpResAno, P001L3_n277EmpResAno, P001L3_A255EmpEsqWsvCodigo, P001L3_A1366EsqDgiCnRWsvCodigo, P001L3_n1366EsqDgiCnRWsvCodigo, P001L3_A1177EsqDgiCnsWsvCodigo, P001L3_n1177EsqDgiCnsWsvCodigo
               }
            }
         );
         AV59Pgmname = "PCFE018";
         /* GeneXus formulas. */
         AV59Pgmname = "PCFE018";
         context.Gx_err = 0;
      }

      private short AV51CFETipo ;
      private short AV39Origem ;
      private short A277EmpResAno ;
      private short AV35LogErrCodigo ;
      private short AV12ErrCode ;
      private int AV53CFENumero ;
      private long AV47pEmpCodigo ;
      private long AV40LotCodigo ;
      private long AV54CerSequencial ;
      private long AV30EmpCodigo ;
      private long A1EmpCodigo ;
      private long A240EmpEsqCodigo ;
      private long A255EmpEsqWsvCodigo ;
      private long A1366EsqDgiCnRWsvCodigo ;
      private long A1177EsqDgiCnsWsvCodigo ;
      /// <summary>
      /// Service code chosen in executePrivate; zero means none was found.
      /// </summary>
      private long AV17EmpEsqWsvCodigo ;
      private string AV46pEmpRuc ;
      private string scmdbuf ;
      private string A156EmpRuc ;
      private string AV45EmpRuc ;
      private string AV59Pgmname ;
      private string GXt_char1 ;
      private DateTime AV49RptDtaAssinatura ;
      private bool n240EmpEsqCodigo ;
      private bool n277EmpResAno ;
      private bool n1366EsqDgiCnRWsvCodigo ;
      private bool n1177EsqDgiCnsWsvCodigo ;
      private bool returnInSub ;
      private string AV8XMLEnvio ;
      private string AV11XMLRetorno ;
      private string AV52CFESerie ;
      private string AV32Tp_WS_eFactura ;
      private string AV15ErrorDsc ;
      private string A2EmpNomComercial ;
      private string AV34LogErrDescricao ;
      private IDataStoreProvider pr_default ;
      /// <summary>
      /// One-element buffers holding the current row of cursor P001L2. The n-prefixed bool arrays
      /// of P001L3 record whether the matching column was NULL.
      /// </summary>
      private long[] P001L2_A1EmpCodigo ;
      private string[] P001L2_A2EmpNomComercial ;
      private string[] P001L2_A156EmpRuc ;
      private long[] P001L3_A240EmpEsqCodigo ;
      private bool[] P001L3_n240EmpEsqCodigo ;
      private string[] P001L3_A156EmpRuc ;
      private short[] P001L3_A277EmpResAno ;
      private bool[] P001L3_n277EmpResAno ;
      private long[] P001L3_A255EmpEsqWsvCodigo ;
      private long[] P001L3_A1366EsqDgiCnRWsvCodigo ;
      private bool[] P001L3_n1366EsqDgiCnRWsvCodigo ;
      private long[] P001L3_A1177EsqDgiCnsWsvCodigo ;
      private bool[] P001L3_n1177EsqDgiCnsWsvCodigo ;
      private string aP11_XMLRetorno ;
      private GXBaseCollection<SdtSDTCFEErroRetorno> aP12_SDTCFEErroRetornoCollection ;
      private GXBaseCollection<SdtSDTCFEErroRetorno> AV50SDTCFEErroRetornoCollection ;
      private short aP13_ErrCode ;
      private string aP14_ErrorDsc ;
      private SdtSDTWsFirmaPCFE022 AV44SDTWsFirmaPCFE022 ;
      private IGxDataStore dsDefault ;
   }

   /// <summary>
   /// Supplies the two SQL cursors used by pcfe018 and copies each fetched row into the buffers
   /// registered for it.
   /// </summary>
   public class pcfe018__default : DataStoreHelperBase, IDataStoreHelper
   {
      /// <summary>
      /// Both cursors are for-each cursors, and the index in this array is the cursor number passed
      /// to pr_default.execute.
      /// </summary>
      public ICursor[] getCursors( )
      {
         cursorDefinitions();
         return new Cursor[] {
          new ForEachCursor(def[0])
         ,new ForEachCursor(def[1])
       };
    }

    /// <summary>
    /// Shared by all instances and built on the first call to cursorDefinitions.
    /// </summary>
    private static CursorDef[] def;
    private void cursorDefinitions( )
    {
       if ( def == null )
       {
          Object[] prmP001L2;
          prmP001L2 = new Object[] {
          new ParDef("@AV30EmpCodigo",GXType.Int64,10,0)
          };
          Object[] prmP001L3;
          // The RUC parameter is a fixed-length NChar of 13, the same length that is read back for
          // EmpRuc.
          prmP001L3 = new Object[] {
          new ParDef("@AV45EmpRuc",GXType.NChar,13,0)
          };
          def= new CursorDef[] {
              new CursorDef("P001L2", "SELECT EmpCodigo, EmpNomComercial, EmpRuc FROM ConfigEmpresa WHERE EmpCodigo = @AV30EmpCodigo ORDER BY EmpCodigo ",true, GxErrorMask.GX_NOMASK, false, this,prmP001L2,1, GxCacheFrequency.OFF ,false,false )
             ,new CursorDef("P001L3", "SELECT EmpEsqCodigo, EmpRuc, EmpResAno, EmpEsqWsvCodigo, EsqDgiCnRWsvCodigo, EsqDgiCnsWsvCodigo FROM ConfigEmpresa WHERE EmpRuc = @AV45EmpRuc ORDER BY EmpRuc ",true, GxErrorMask.GX_NOMASK, false, this,prmP001L3,2, GxCacheFrequency.OFF ,false,false )
          };
       }
    }

    /// <summary>
    /// Writes the current row of the given cursor into buf, in the order the arrays were registered
    /// in pcfe018.initialize. Cursor 0 reads EmpNomComercial with length 28 and EmpRuc with length
    /// 13, and cursor 1 stores a wasNull flag right after each nullable column.
    /// </summary>
    public override void getResults( int cursor ,
                                     IFieldGetter rslt ,
                                     Object[] buf )
    {
       switch ( cursor )
       {
             case 0 :
                ((long[]) buf[0])[0] = rslt.getLong(1);
                ((string[]) buf[1])[0] = rslt.getString(2, 28);
                ((string[]) buf[2])[0] = rslt.getString(3, 13);
                return;
             case 1 :
                ((long[]) buf[0])[0] = rslt.getLong(1);
                ((bool[]) buf[1])[0] = rslt.wasNull(1);
                ((string[]) buf[2])[0] = rslt.getString(2, 13);
                ((short[]) buf[3])[0] = rslt.getShort(3);
                ((bool[]) buf[4])[0] = rslt.wasNull(3);
                ((long[]) buf[5])[0] = rslt.getLong(4);
                ((long[]) buf[6])[0] = rslt.getLong(5);
                ((bool[]) buf[7])[0] = rslt.wasNull(5);
                ((long[]) buf[8])[0] = rslt.getLong(6);
                ((bool[]) buf[9])[0] = rslt.wasNull(6);
                return;
       }
    }

 }

}
