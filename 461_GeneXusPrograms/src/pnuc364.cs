/*
 * Passes one request's metrics to a single database cursor and reports what the cursor hands back.
 * The caller supplies a request type, a company code, a RUC, another code, a server name, entry
 * start and end times, a size in KB, a processing time, a document count, a GUID and an API
 * method. executePrivate copies these into working fields, trims the milliseconds from the two
 * times and runs cursor 0 of the provider built in initialize. The cursor returns a total, an SQL
 * text and an exception text, and ErrorDsc is set either to non-blank exception text or to the
 * message of any exception thrown along the way. execute runs synchronously, executeUdp returns
 * ErrorDsc directly, and executeSubmit queues the work on the thread pool.
 */
using System;
using System.Threading;
using GeneXus.Application;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.Data;
using GeneXus.Data.NTier;

namespace GeneXus.Programs {
   public class pnuc364 : GXProcedure {
      /// <summary>
      /// Standalone entry: it creates a new context, loads the data stores and fetches the
      /// "Default" store. IsMain makes cleanup close the connections.
      /// </summary>
      public pnuc364( )
      {
         context = new GxContext( );
         DataStoreUtil.LoadDataStores( context);
         dsDefault = context.GetDataStore("Default");
         IsMain = true;
         context.SetDefaultTheme("Blank");
      }

      /// <summary>
      /// Nested call: it shares the caller's context and its "Default" store, and it leaves the
      /// connections open at cleanup.
      /// </summary>
      public pnuc364( IGxContext context )
      {
         this.context = context;
         IsMain = false;
         dsDefault = context.GetDataStore("Default");
      }

      public void release( )
      {
      }

      /// <summary>
      /// The outputs start empty or 0 before the run. initialize must come before executePrivate
      /// because it builds the cursor provider and its result buffers.
      /// </summary>
      public void execute( short aP0_ReqTipo ,
                           long aP1_EmpCodigo ,
                           string aP2_ReqRuc ,
                           long aP3_PdeCodigo ,
                           string aP4_ReqServidor ,
                           DateTime aP5_ReqDtaHraEntradaIni ,
                           DateTime aP6_ReqDtaHraEntradaFin ,
                           decimal aP7_ReqKB ,
                           long aP8_ReqTmpProcessamento ,
                           long aP9_ReqQtdDocumentos ,
                           Guid aP10_ReqIdInHouse ,
                           short aP11_ReqMetodoAPI ,
                           out string aP12_SQLFinal ,
                           out string aP13_Excepcion ,
                           out long aP14_Total ,
                           out string aP15_ErrorDsc )
      {
         this.AV83ReqTipo = aP0_ReqTipo;
         this.AV35EmpCodigo = aP1_EmpCodigo;
         this.AV81ReqRuc = aP2_ReqRuc;
         this.AV63PdeCodigo = aP3_PdeCodigo;
         this.AV82ReqServidor = aP4_ReqServidor;
         this.AV79ReqDtaHraEntradaIni = aP5_ReqDtaHraEntradaIni;
         this.AV78ReqDtaHraEntradaFin = aP6_ReqDtaHraEntradaFin;
         this.AV80ReqKB = aP7_ReqKB;
         this.AV84ReqTmpProcessamento = aP8_ReqTmpProcessamento;
         this.AV9ReqQtdDocumentos = aP9_ReqQtdDocumentos;
         this.AV91ReqIdInHouse = aP10_ReqIdInHouse;
         this.AV93ReqMetodoAPI = aP11_ReqMetodoAPI;
         this.AV87SQLFinal = "" ;
         this.AV37Excepcion = "" ;
         this.AV88Total = 0 ;
         this.AV36ErrorDsc = "" ;
         initialize();
         executePrivate();
         aP12_SQLFinal=this.AV87SQLFinal;
         aP13_Excepcion=this.AV37Excepcion;
         aP14_Total=this.AV88Total;
         aP15_ErrorDsc=this.AV36ErrorDsc;
      }

      /// <summary>
      /// Makes the same call but returns the error description. A non-empty result carries either
      /// the cursor's exception text or the message of a thrown exception.
      /// </summary>
      public string executeUdp( short aP0_ReqTipo ,
                                long aP1_EmpCodigo ,
                                string aP2_ReqRuc ,
                                long aP3_PdeCodigo ,
                                string aP4_ReqServidor ,
                                DateTime aP5_ReqDtaHraEntradaIni ,
                                DateTime aP6_ReqDtaHraEntradaFin ,
                                decimal aP7_ReqKB ,
                                long aP8_ReqTmpProcessamento ,
                                long aP9_ReqQtdDocumentos ,
                                Guid aP10_ReqIdInHouse ,
                                short aP11_ReqMetodoAPI ,
                                out string aP12_SQLFinal ,
                                out string aP13_Excepcion ,
                                out long aP14_Total )
      {
         execute(aP0_ReqTipo, aP1_EmpCodigo, aP2_ReqRuc, aP3_PdeCodigo, aP4_ReqServidor, aP5_ReqDtaHraEntradaIni, aP6_ReqDtaHraEntradaFin, aP7_ReqKB, aP8_ReqTmpProcessamento, aP9_ReqQtdDocumentos, aP10_ReqIdInHouse, aP11_ReqMetodoAPI, out aP12_SQLFinal, out aP13_Excepcion, out aP14_Total, out aP15_ErrorDsc);
         return AV36ErrorDsc ;
      }

      /// <summary>
      /// Runs the same work through a fresh instance that holds its own copies of the inputs,
      /// queued on a thread-pool thread. This method returns without waiting for that work to
      /// finish.
      /// </summary>
      public void executeSubmit( short aP0_ReqTipo ,
                                 long aP1_EmpCodigo ,
                                 string aP2_ReqRuc ,
                                 long aP3_PdeCodigo ,
                                 string aP4_ReqServidor ,
                                 DateTime aP5_ReqDtaHraEntradaIni ,
                                 DateTime aP6_ReqDtaHraEntradaFin ,
                                 decimal aP7_ReqKB ,
                                 long aP8_ReqTmpProcessamento ,
                                 long aP9_ReqQtdDocumentos ,
                                 Guid aP10_ReqIdInHouse ,
                                 short aP11_ReqMetodoAPI ,
                                 out string aP12_SQLFinal ,
                                 out string aP13_Excepcion ,
                                 out long aP14_Total ,
                                 out string aP15_ErrorDsc )
      {
         pnuc364 objpnuc364;
         objpnuc364 = new pnuc364();
         objpnuc364.AV83ReqTipo = aP0_ReqTipo;
         objpnuc364.AV35EmpCodigo = aP1_EmpCodigo;
         objpnuc364.AV81ReqRuc = aP2_ReqRuc;
         objpnuc364.AV63PdeCodigo = aP3_PdeCodigo;
         objpnuc364.AV82ReqServidor = aP4_ReqServidor;
         objpnuc364.AV79ReqDtaHraEntradaIni = aP5_ReqDtaHraEntradaIni;
         objpnuc364.AV78ReqDtaHraEntradaFin = aP6_ReqDtaHraEntradaFin;
         objpnuc364.AV80ReqKB = aP7_ReqKB;
         objpnuc364.AV84ReqTmpProcessamento = aP8_ReqTmpProcessamento;
         objpnuc364.AV9ReqQtdDocumentos = aP9_ReqQtdDocumentos;
         objpnuc364.AV91ReqIdInHouse = aP10_ReqIdInHouse;
         objpnuc364.AV93ReqMetodoAPI = aP11_ReqMetodoAPI;
         objpnuc364.AV87SQLFinal = "" ;
         objpnuc364.AV37Excepcion = "" ;
         objpnuc364.AV88Total = 0 ;
         objpnuc364.AV36ErrorDsc = "" ;
         objpnuc364.context.SetSubmitInitialConfig(context);
         objpnuc364.initialize();
         ThreadPool.QueueUserWorkItem( GXProcedure.PropagateCulture(new WaitCallback( executePrivateCatch )),objpnuc364);
         aP12_SQLFinal=this.AV87SQLFinal;
         aP13_Excepcion=this.AV37Excepcion;
         aP14_Total=this.AV88Total;
         aP15_ErrorDsc=this.AV36ErrorDsc;
      }

      /// <summary>
      /// Thread-pool callback: it writes any exception to the event log under a fixed label and
      /// rethrows it. executePrivate catches its own errors only inside its try block, so this
      /// handler covers the cleanup that follows that block.
      /// </summary>
      private void executePrivateCatch( object stateInfo )
      {
         try
         {
            ((pnuc364)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            GXUtil.SaveToEventLog("Upgrades for Versão 1.68.0.0 -", e);
            throw e;
         }
      }

      private void executePrivate( )
      {
         // Any exception from the copies or from the cursor becomes ErrorDsc instead of
         // propagating, and cleanup still runs afterwards.
         try
         {
            AV36ErrorDsc = "" ;
            AV90XML = "" ;
            AV87SQLFinal = "" ;
            AV37Excepcion = "" ;
            // The inputs are copied into the p-prefixed fields that feed the cursor's parameter
            // list.
            AV75pReqTipo = AV83ReqTipo;
            AV64pEmpCodigo = AV35EmpCodigo;
            AV73pReqRuc = AV81ReqRuc;
            AV68pPdeCodigo = AV63PdeCodigo;
            AV74pReqServidor = AV82ReqServidor;
            AV71pReqDtaHraEntradaIni = AV79ReqDtaHraEntradaIni;
            AV70pReqDtaHraEntradaFin = AV78ReqDtaHraEntradaFin;
            AV72pReqKB = AV80ReqKB;
            AV76pReqTmpProcessamento = AV84ReqTmpProcessamento;
            AV8pReqQtdDocumentos = AV9ReqQtdDocumentos;
            // The page number and page size come from the defaults set in initialize, which are 1
            // and 10.
            AV66pNumeroDaPagina = AV41NumeroDaPagina;
            AV69pQtdRegistrosPorPagina = AV77QtdRegistrosPorPagina;
            AV92pReqIdInHouse = AV91ReqIdInHouse;
            AV94pReqMetodoAPI = AV93ReqMetodoAPI;
            AV71pReqDtaHraEntradaIni = DateTimeUtil.TAdd( AV71pReqDtaHraEntradaIni, 0);
            AV70pReqDtaHraEntradaFin = DateTimeUtil.TAdd( AV70pReqDtaHraEntradaFin, 0);
            // ResetMilliseconds drops the fraction of a second, so a time of 10:15:30.457 reaches
            // the cursor as 10:15:30.000.
            Preqdtahraentradaini_dtime8_5 = DateTimeUtil.ResetMilliseconds(AV71pReqDtaHraEntradaIni);
            Preqdtahraentradafin_dtime8_5 = DateTimeUtil.ResetMilliseconds(AV70pReqDtaHraEntradaFin);
            Preqkb_int17_2 = AV72pReqKB;
            Preqidinhouse_guid50_0 = AV92pReqIdInHouse;
            /* Using cursor P00WW2 */
            pr_default.execute(0, new Object[] {AV75pReqTipo, AV64pEmpCodigo, AV68pPdeCodigo, AV73pReqRuc, AV74pReqServidor, Preqdtahraentradaini_dtime8_5, Preqdtahraentradafin_dtime8_5, Preqkb_int17_2, AV76pReqTmpProcessamento, AV8pReqQtdDocumentos, AV88Total, AV87SQLFinal, AV37Excepcion, Preqidinhouse_guid50_0, AV94pReqMetodoAPI});
            // Cursor 0 received the fifteen values listed above. Its results are read from element
            // 0 of the single-slot buffers that initialize registered with the provider.
            AV88Total = P00WW2_AV88Total[0];
            AV87SQLFinal = P00WW2_AV87SQLFinal[0];
            AV37Excepcion = P00WW2_AV37Excepcion[0];
            AV88Total = P00WW2_AV88Total[0];
            AV87SQLFinal = P00WW2_AV87SQLFinal[0];
            AV37Excepcion = P00WW2_AV37Excepcion[0];
            // Cursor 0 is released here. CloseOpenCursors is empty, so cleanup does not close it.
            pr_default.close(0);
            // Because of RTrim, exception text made only of spaces counts as blank and leaves
            // ErrorDsc empty.
            if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV37Excepcion)) )
            {
               AV36ErrorDsc = AV37Excepcion;
            }
         }
         catch ( Exception e )
         {
            // The exception message becomes ErrorDsc. Total, SQLFinal and Excepcion keep whatever
            // was read before the failure.
            AV36ErrorDsc = e.Message;
         }
         cleanup();
      }

      /// <summary>
      /// Closes the connections only for a standalone instance, then ends through exitApplication.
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
      /// Sets the defaults used by executePrivate: page 1, 10 rows per page and API method 2. The
      /// API method is overwritten from the input in executePrivate. It also allocates a
      /// one-element array for every cursor column.
      /// </summary>
      public override void initialize( )
      {
         AV90XML = "" ;
         AV73pReqRuc = "" ;
         AV74pReqServidor = "" ;
         AV71pReqDtaHraEntradaIni = (DateTime)(DateTime.MinValue);
         AV70pReqDtaHraEntradaFin = (DateTime)(DateTime.MinValue);
         AV41NumeroDaPagina = 1 ;
         AV77QtdRegistrosPorPagina = 10 ;
         AV92pReqIdInHouse = Guid.Empty;
         AV94pReqMetodoAPI = 2;
         Preqdtahraentradaini_dtime8_5 = (DateTime)(DateTime.MinValue);
         Preqdtahraentradafin_dtime8_5 = (DateTime)(DateTime.MinValue);
         Preqidinhouse_guid50_0 = Guid.Empty;
         P00WW2_AV75pReqTipo = new short[1];
         P00WW2_AV64pEmpCodigo = new long[1];
         P00WW2_AV68pPdeCodigo = new long[1];
         P00WW2_AV73pReqRuc = new string[] {""} ;
         P00WW2_AV74pReqServidor = new string[] {""} ;
         P00WW2_APreqdtahraentradaini_dtime8_5 = new DateTime[] {(DateTime)(DateTime.MinValue)} ;
         P00WW2_APreqdtahraentradafin_dtime8_5 = new DateTime[] {(DateTime)(DateTime.MinValue)} ;
         P00WW2_APreqkb_int17_2 = new decimal[1];
         P00WW2_AV76pReqTmpProcessamento = new long[1];
         P00WW2_AV8pReqQtdDocumentos = new long[1];
         P00WW2_AV88Total = new long[1];
         P00WW2_AV87SQLFinal = new string[] {""} ;
         P00WW2_AV37Excepcion = new string[] {""} ;
         P00WW2_APreqidinhouse_guid50_0 = new Guid[] {Guid.Empty} ;
         P00WW2_AV94pReqMetodoAPI = new short[1];
         // The provider is built with these arrays, in this order, as the buffers for cursor 0.
         // The reads after execute take Total, SQLFinal and Excepcion from these buffers.
         pr_default = new DataStoreProvider(context, new pnuc364__default(),
            new Object[][] {
                new Object[] {
               P00WW2_AV75pReqTipo, P00WW2_AV64pEmpCodigo, P00WW2_AV68pPdeCodigo, P00WW2_AV73pReqRuc, P00WW2_AV74pReqServidor, P00WW2_APreqdtahraentradaini_dtime8_5, P00WW2_APreqdtahraentradafin_dtime8_5, P00WW2_APreqkb_int17_2, P00WW2_AV76pReqTmpProcessamento, P00WW2_AV8pReqQtdDocumentos,
               P00WW2_AV88Total, P00WW2_AV87SQLFinal, P00WW2_AV37Excepcion, P00WW2_APreqidinhouse_guid50_0, P00WW2_AV94pReqMetodoAPI
               }
            }
         );
         context.Gx_err = 0;
      }

      private short AV83ReqTipo ;
      private short AV93ReqMetodoAPI ;
      private short AV75pReqTipo ;
      private short AV94pReqMetodoAPI ;
      private long AV35EmpCodigo ;
      private long AV63PdeCodigo ;
      private long AV84ReqTmpProcessamento ;
      private long AV9ReqQtdDocumentos ;
      private long AV64pEmpCodigo ;
      private long AV68pPdeCodigo ;
      private long AV76pReqTmpProcessamento ;
      private long AV8pReqQtdDocumentos ;
      private long AV66pNumeroDaPagina ;
      private long AV41NumeroDaPagina ;
      private long AV69pQtdRegistrosPorPagina ;
      private long AV77QtdRegistrosPorPagina ;
      private long AV88Total ;
      private decimal AV80ReqKB ;
      private decimal AV72pReqKB ;
      private decimal Preqkb_int17_2 ;
      private string AV81ReqRuc ;
      private string AV73pReqRuc ;
      private DateTime AV79ReqDtaHraEntradaIni ;
      private DateTime AV78ReqDtaHraEntradaFin ;
      private DateTime AV71pReqDtaHraEntradaIni ;
      private DateTime AV70pReqDtaHraEntradaFin ;
      private DateTime Preqdtahraentradaini_dtime8_5 ;
      private DateTime Preqdtahraentradafin_dtime8_5 ;
      private string AV90XML ;
      private string AV87SQLFinal ;
      private string AV37Excepcion ;
      private string AV82ReqServidor ;
      private string AV36ErrorDsc ;
      private string AV74pReqServidor ;
      private Guid AV91ReqIdInHouse ;
      private Guid AV92pReqIdInHouse ;
      private Guid Preqidinhouse_guid50_0 ;
      private IGxDataStore dsDefault ;
      private IDataStoreProvider pr_default ;
      private short[] P00WW2_AV75pReqTipo ;
      private long[] P00WW2_AV64pEmpCodigo ;
      private long[] P00WW2_AV68pPdeCodigo ;
      private string[] P00WW2_AV73pReqRuc ;
      private string[] P00WW2_AV74pReqServidor ;
      private DateTime[] P00WW2_APreqdtahraentradaini_dtime8_5 ;
      private DateTime[] P00WW2_APreqdtahraentradafin_dtime8_5 ;
      private decimal[] P00WW2_APreqkb_int17_2 ;
      private long[] P00WW2_AV76pReqTmpProcessamento ;
      private long[] P00WW2_AV8pReqQtdDocumentos ;
      private long[] P00WW2_AV88Total ;
      private string[] P00WW2_AV87SQLFinal ;
      private string[] P00WW2_AV37Excepcion ;
      private Guid[] P00WW2_APreqidinhouse_guid50_0 ;
      private short[] P00WW2_AV94pReqMetodoAPI ;
      private string aP12_SQLFinal ;
      private string aP13_Excepcion ;
      private long aP14_Total ;
      private string aP15_ErrorDsc ;
   }

}
