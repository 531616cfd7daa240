/*
 * For each entry in the reply's ListaCFE, the code reads the stored document by company, type,
 * series and number. It then fills that entry in place with status, acknowledgement state,
 * Cfecodigoseguridad, optional XML, printed report, QR code, advanced data and the return errors
 * recorded for it. executePrivate first loads the company settings and environment, then walks the
 * list while cursor P002K4 holds the current document. The S1xx subroutines all read and write the
 * shared AV49 entry and the AV fields copied from that document, so they only make sense after
 * those fields are set. Return rows coded 101 and stamped in the current minute are also gathered
 * into a separate output collection. The reply header gets the company, the line count and a zero
 * message code at the end.
 */
using System;
using System.Threading;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Application;
using GeneXus.Utils;
using GeneXus.Programs;
namespace GeneXus.Programs
{
   /// <summary>
   /// A GXProcedure whose work all happens in executePrivate; the public entry points differ only
   /// in how data goes in and out and on which thread the work runs. Every working value is an
   /// instance field, so one instance must not serve two calls at the same time.
   /// </summary>
   public class pcfe037 : GeneXus.Procedure.GXProcedure
   {
      /// <summary>
      /// Data store wrapper built in initialize; the cursor indexes 0 to 5 passed to execute,
      /// getStatus, readNext and close match the order of the buffer groups P002K2 to P002K7 given
      /// there.
      /// </summary>
      protected IDataStoreProvider pr_default;
      protected String scmdbuf ;
      /// <summary>
      /// One-element buffers for cursor P002K2, the company row; the data store writes each fetched
      /// row into element 0, and the paired n-prefixed bool arrays carry the null flags of the
      /// nullable columns.
      /// </summary>
      protected long[] P002K2_A1EmpCodigo ;
      protected String[] P002K2_A156EmpRuc ;
      protected String[] P002K2_A864EmpBase64PDF ;
      protected bool[] P002K2_n864EmpBase64PDF ;
      protected String[] P002K2_A865EmpBase64QRCode ;
      protected bool[] P002K2_n865EmpBase64QRCode ;
      protected String[] P002K2_A964EmpFrmRetXMLEE ;
      protected bool[] P002K2_n964EmpFrmRetXMLEE ;
      protected String[] P002K2_A965EmpDirXML ;
      protected bool[] P002K2_n965EmpDirXML ;
      protected String[] P002K2_A1129EmpCFEDatosAvanzados ;
      protected String[] P002K2_A1005EmpEndDorraviaWeb ;
      protected bool[] P002K2_n1005EmpEndDorraviaWeb ;
      protected long[] P002K2_A276EmpResNumero ;
      protected bool[] P002K2_n276EmpResNumero ;
      protected short[] P002K2_A277EmpResAno ;
      protected bool[] P002K2_n277EmpResAno ;
      protected short[] P002K2_A1558EmpResMes ;
      protected bool[] P002K2_n1558EmpResMes ;
      /// <summary>
      /// Buffers for cursor P002K3, read only for the environment value of the company's first
      /// matching row.
      /// </summary>
      protected long[] P002K3_A1EmpCodigo ;
      protected long[] P002K3_A169ProCodigo ;
      protected short[] P002K3_A451EmpAmbiente ;
      /// <summary>
      /// Buffers for cursor P002K4, the stored document row for one ListaCFE entry.
      /// </summary>
      protected long[] P002K4_A1EmpCodigo ;
      protected int[] P002K4_A28CFENumero ;
      protected String[] P002K4_A27CFESerie ;
      protected short[] P002K4_A26CFEtipo ;
      protected String[] P002K4_A273CFEHASH ;
      protected bool[] P002K4_n273CFEHASH ;
      protected decimal[] P002K4_A74CFETotMntPagar ;
      protected DateTime[] P002K4_A448CFEDatAssinatura ;
      protected DateTime[] P002K4_A31CFEDatHorAssinatura ;
      protected bool[] P002K4_n31CFEDatHorAssinatura ;
      protected long[] P002K4_A30CAESeq ;
      protected String[] P002K4_A1209CFECodBarCasa ;
      protected bool[] P002K4_n1209CFECodBarCasa ;
      protected String[] P002K4_A1222CFECodBarPrimera ;
      protected bool[] P002K4_n1222CFECodBarPrimera ;
      protected String[] P002K4_A1223CFECodBarSegunda ;
      protected bool[] P002K4_n1223CFECodBarSegunda ;
      protected short[] P002K4_A29CFEStatus ;
      protected long[] P002K4_A452CFEIDEmissor ;
      protected short[] P002K4_A453CFEStatusAcuse ;
      /// <summary>
      /// Buffers for cursor P002K5, the return rows recorded for one document; every row is read,
      /// not just the first.
      /// </summary>
      protected long[] P002K5_A1EmpCodigo ;
      protected short[] P002K5_A26CFEtipo ;
      protected String[] P002K5_A27CFESerie ;
      protected int[] P002K5_A28CFENumero ;
      protected short[] P002K5_A1161CFERetOrigem ;
      protected DateTime[] P002K5_A1151CFERetFchHora ;
      protected short[] P002K5_A1155CFERetErrCodigo ;
      protected bool[] P002K5_n1155CFERetErrCodigo ;
      protected String[] P002K5_A1158CFERetRchMotivo ;
      protected bool[] P002K5_n1158CFERetRchMotivo ;
      protected String[] P002K5_A1156CFERetErrDescricao ;
      protected bool[] P002K5_n1156CFERetErrDescricao ;
      protected String[] P002K5_A1160CFERetRchDetalle ;
      protected bool[] P002K5_n1160CFERetRchDetalle ;
      protected long[] P002K5_A1150CFERetSecuencial ;
      /// <summary>
      /// Buffers for cursors P002K6 and P002K7: the CAE range row found by CAESeq and the CCE row
      /// used for its causal text.
      /// </summary>
      protected long[] P002K6_A1463CCECodigo ;
      protected long[] P002K6_A1489CAECCECodigo ;
      protected bool[] P002K6_n1489CAECCECodigo ;
      protected long[] P002K6_A30CAESeq ;
      protected long[] P002K6_A148CAEId ;
      protected int[] P002K6_A150CAENroIni ;
      protected int[] P002K6_A151CAENroFim ;
      protected DateTime[] P002K6_A153CAEDtaVencimento ;
      protected String[] P002K6_A1488CAEEspecial ;
      protected bool[] P002K6_n1488CAEEspecial ;
      protected String[] P002K6_A1490CAECCEDescricao ;
      protected bool[] P002K6_n1490CAECCEDescricao ;
      protected long[] P002K7_A1463CCECodigo ;
      /// <summary>
      /// Assigned only by executeUdp, to the same collection that it also returns.
      /// </summary>
      protected GeneXus.Utils.GXBaseCollection<SdtSDTCFEErroDGICollection_SDTCFEErroDGICollectionItem> aP4_SDTCFEErroDGICollection ;
      /// <summary>
      /// Holds company, type, series and number for each return row coded 101 and stamped in the
      /// current minute; each entry point creates it fresh before initialize and hands it back
      /// through aP4 or as the return value.
      /// </summary>
      protected GeneXus.Utils.GXBaseCollection<SdtSDTCFEErroDGICollection_SDTCFEErroDGICollectionItem> AV108SDTCFEErroDGICollection ;
      protected GeneXus.Utils.GXBaseCollection<SdtSDTCFE_Lote_LoteItem> AV16SdtCFeLote ;
      protected String A156EmpRuc ;
      protected String AV26EmpRuc ;
      protected short A277EmpResAno ;
      protected short A1558EmpResMes ;
      protected short AV85EmpResAno ;
      protected short AV114EmpResMes ;
      protected short A451EmpAmbiente ;
      protected short AV86EmpAmbiente ;
      /// <summary>
      /// Found flag for the current entry: zeroed before cursor P002K4 opens and set to 1 when a
      /// row is read, so a 0 afterwards selects the not-found path.
      /// </summary>
      protected short AV120GXLvl37 ;
      protected short A26CFEtipo ;
      protected short A29CFEStatus ;
      protected short A453CFEStatusAcuse ;
      /// <summary>
      /// AV12, AV11 and AV10 hold the type, series and number of the current document; S121 logs
      /// against that key only when all three are non-empty, and executePrivate clears them after
      /// each entry.
      /// </summary>
      protected short AV12LotCFETipo ;
      /// <summary>
      /// Per-document options copied from the matching request item; nothing resets them between
      /// entries, so they keep their last values when no item matches.
      /// </summary>
      protected short AV81QrCodeOpcoes ;
      protected short AV82DtoAvaOpcoes ;
      protected short AV90RepImpOpcoes ;
      protected short AV18ErrorCode ;
      protected short AV40TipoLog ;
      protected short AV51CFEStatus ;
      protected short AV52CFEStatusAcuse ;
      protected short A1161CFERetOrigem ;
      protected short A1155CFERetErrCodigo ;
      protected short AV103AuxErrorCode ;
      protected short GXt_int4 ;
      protected int AV119GXV1 ;
      protected int A28CFENumero ;
      protected int AV10LotCFENumero ;
      protected int AV121GXV2 ;
      protected int AV123GXV3 ;
      protected int A150CAENroIni ;
      protected int A151CAENroFim ;
      protected long AV8EmpCodigo ;
      protected long A1EmpCodigo ;
      protected long A276EmpResNumero ;
      protected long AV84EmpResNumero ;
      protected long A169ProCodigo ;
      protected long A30CAESeq ;
      protected long A452CFEIDEmissor ;
      protected long AV76CAESeq ;
      protected long A1150CFERetSecuencial ;
      protected long AV9LotCodigo ;
      protected long A1463CCECodigo ;
      protected long A1489CAECCECodigo ;
      protected long A148CAEId ;
      protected decimal A74CFETotMntPagar ;
      protected decimal AV59CFETotMntPagar ;
      protected DateTime A31CFEDatHorAssinatura ;
      protected DateTime AV77CFEDatHorAssinatura ;
      /// <summary>
      /// Current time from pnuc140, taken once per found document and compared at minute precision
      /// with each return row's stamp.
      /// </summary>
      protected DateTime AV107Now ;
      protected DateTime GXt_dtime3 ;
      protected DateTime A1151CFERetFchHora ;
      protected DateTime AV110auxCFERetFchHora ;
      protected DateTime AV111auxNow ;
      protected DateTime A448CFEDatAssinatura ;
      protected DateTime AV89CFEDatAssinatura ;
      protected DateTime A153CAEDtaVencimento ;
      protected bool n864EmpBase64PDF ;
      protected bool n865EmpBase64QRCode ;
      protected bool n964EmpFrmRetXMLEE ;
      protected bool n965EmpDirXML ;
      protected bool n1005EmpEndDorraviaWeb ;
      protected bool n276EmpResNumero ;
      protected bool n277EmpResAno ;
      protected bool n1558EmpResMes ;
      protected bool AV105TemErro ;
      protected bool n273CFEHASH ;
      protected bool n31CFEDatHorAssinatura ;
      protected bool n1209CFECodBarCasa ;
      protected bool n1222CFECodBarPrimera ;
      protected bool n1223CFECodBarSegunda ;
      protected bool AV69isContingencia ;
      protected bool GXt_boolean1 ;
      /// <summary>
      /// Checked after every subroutine call; when true, executePrivate closes the open cursor and
      /// ends through cleanup instead of going on.
      /// </summary>
      protected bool returnInSub ;
      protected bool n1155CFERetErrCodigo ;
      protected bool n1158CFERetRchMotivo ;
      protected bool n1156CFERetErrDescricao ;
      protected bool n1160CFERetRchDetalle ;
      protected bool n1489CAECCECodigo ;
      protected bool n1488CAEEspecial ;
      protected bool n1490CAECCEDescricao ;
      protected String A864EmpBase64PDF ;
      protected String A865EmpBase64QRCode ;
      protected String A964EmpFrmRetXMLEE ;
      protected String A965EmpDirXML ;
      protected String A1129EmpCFEDatosAvanzados ;
      protected String A1005EmpEndDorraviaWeb ;
      protected String A27CFESerie ;
      protected String A273CFEHASH ;
      protected String A1209CFECodBarCasa ;
      protected String A1222CFECodBarPrimera ;
      protected String A1223CFECodBarSegunda ;
      protected String AV11LotCFESerie ;
      protected String AV57CFEHASH ;
      protected String AV98CFECodBarCasa ;
      protected String AV92CFECodBarPrimera ;
      protected String AV93CFECodBarSegunda ;
      protected String AV20ErrorDsc ;
      protected String A1158CFERetRchMotivo ;
      protected String A1156CFERetErrDescricao ;
      protected String A1160CFERetRchDetalle ;
      protected String AV106AuxErrorDsc ;
      /// <summary>
      /// Program name passed to both log procedures; initialize sets it to PCFE037.
      /// </summary>
      protected String AV124Pgmname ;
      protected String GXt_char2 ;
      protected String GXt_char5 ;
      protected String AV67Filename ;
      protected String AV66Diretorio ;
      protected String AV54EmpBase64PDF ;
      protected String AV75EmpCFEDatosAvanzados ;
      protected String AV55EmpBase64QRCode ;
      protected String AV70EmpFrmRetXMLEE ;
      protected String AV71EmpDirXML ;
      protected String AV83EmpEndDorraviaWeb ;
      protected String A1488CAEEspecial ;
      protected String A1490CAECCEDescricao ;
      protected String AV112CAECCEDescricao ;
      protected String AV113CFECAECasual ;
      protected String AV88Url ;
      protected String OV54EmpBase64PDF ;
      protected String OV75EmpCFEDatosAvanzados ;
      protected SdtSDTEnvioCFERetorno aP3_SDTEnvioCFERetorno ;
      protected SdtMigrateQRCodeUtil AV56MigrateQRCodeUtil ;
      protected SdtSDTCFEErroDGICollection_SDTCFEErroDGICollectionItem AV109SDTCFEErroDGIItem ;
      protected SdtSDTChavesTabela AV102SDTChavesTabela ;
      protected SdtSDTEnvioCFE AV79SDTEnvioCFE ;
      protected SdtSDTEnvioCFE_CFEItem AV80SDTEnvioCFE_Item ;
      protected SdtSDTEnvioCFERetorno AV13SDTEnvioCFERetorno ;
      protected SdtSDTEnvioCFERetorno_CFE AV49SDTEnvioCFERetorno_CFE ;
      protected SdtSDTEnvioCFERetorno_CFE_ErrosItem AV50SDTEnvioCFERetorno_CFE_Erros ;
      protected SdtSDTEnvioCFERetorno_CFE_ErrosDGIItem AV53SDTEnvioCFERetorno_CFE_Erros_DGI ;
      protected IGxDataStore dsDefault ;

      /// <summary>
      /// Used when the procedure runs on its own: it creates and loads a new context, and IsMain
      /// true makes cleanup close that context's connections.
      /// </summary>
      public pcfe037( )
      {
         context = new GxContext(  );
         DataStoreUtil.LoadDataStores( context);
         dsDefault = context.GetDataStore("Default");
         IsMain = true;
         context.SetDefaultTheme("Blank");
      }

      /// <summary>
      /// Used when called from another program: it shares the caller's context, and IsMain false
      /// leaves the caller's connections open in cleanup.
      /// </summary>
      public pcfe037( IGxContext context )
      {
         this.context = context;
         IsMain = false;
         dsDefault = context.GetDataStore("Default");
      }

      public void release( )
      {
      }

      /// <summary>
      /// Synchronous entry point. The reply object is kept by reference and filled in place, then
      /// written back through aP3. aP4 receives the collection created here, so it is an empty
      /// collection rather than null when nothing matched. initialize must run before
      /// executePrivate because it builds pr_default and the cursor buffers.
      /// </summary>
      public void execute( long aP0_EmpCodigo ,
                           GeneXus.Utils.GXBaseCollection<SdtSDTCFE_Lote_LoteItem> aP1_SdtCFeLote ,
                           SdtSDTEnvioCFE aP2_SDTEnvioCFE ,
                           ref SdtSDTEnvioCFERetorno aP3_SDTEnvioCFERetorno ,
                           out GeneXus.Utils.GXBaseCollection<SdtSDTCFEErroDGICollection_SDTCFEErroDGICollectionItem> aP4_SDTCFEErroDGICollection )
      {
         this.AV8EmpCodigo = aP0_EmpCodigo;
         this.AV16SdtCFeLote = aP1_SdtCFeLote;
         this.AV79SDTEnvioCFE = aP2_SDTEnvioCFE;
         this.AV13SDTEnvioCFERetorno = aP3_SDTEnvioCFERetorno;
         // A new collection per call keeps results from an earlier call on this instance out of
         // the output.
         this.AV108SDTCFEErroDGICollection = new GeneXus.Utils.GXBaseCollection<SdtSDTCFEErroDGICollection_SDTCFEErroDGICollectionItem>( context, "SDTCFEErroDGICollectionItem", "") ;
         initialize();
         executePrivate();
         aP3_SDTEnvioCFERetorno=this.AV13SDTEnvioCFERetorno;
         aP4_SDTCFEErroDGICollection=this.AV108SDTCFEErroDGICollection;
      }

      /// <summary>
      /// Same flow as execute, except that the duplicate collection is given back as the return
      /// value instead of through an out parameter.
      /// </summary>
      public GeneXus.Utils.GXBaseCollection<SdtSDTCFEErroDGICollection_SDTCFEErroDGICollectionItem> executeUdp( long aP0_EmpCodigo ,
                                                                                                                GeneXus.Utils.GXBaseCollection<SdtSDTCFE_Lote_LoteItem> aP1_SdtCFeLote ,
                                                                                                                SdtSDTEnvioCFE aP2_SDTEnvioCFE ,
                                                                                                                ref SdtSDTEnvioCFERetorno aP3_SDTEnvioCFERetorno )
      {
         this.AV8EmpCodigo = aP0_EmpCodigo;
         this.AV16SdtCFeLote = aP1_SdtCFeLote;
         this.AV79SDTEnvioCFE = aP2_SDTEnvioCFE;
         this.AV13SDTEnvioCFERetorno = aP3_SDTEnvioCFERetorno;
         this.AV108SDTCFEErroDGICollection = new GeneXus.Utils.GXBaseCollection<SdtSDTCFEErroDGICollection_SDTCFEErroDGICollectionItem>( context, "SDTCFEErroDGICollectionItem", "") ;
         initialize();
         executePrivate();
         aP3_SDTEnvioCFERetorno=this.AV13SDTEnvioCFERetorno;
         aP4_SDTCFEErroDGICollection=this.AV108SDTCFEErroDGICollection;
         return AV108SDTCFEErroDGICollection ;
      }

      /// <summary>
      /// Asynchronous entry point: a separate instance with its own new context, the same inputs
      /// and a fresh collection is queued on the thread pool, so this call returns before that
      /// instance has filled anything.
      /// </summary>
      public void executeSubmit( long aP0_EmpCodigo ,
                                 GeneXus.Utils.GXBaseCollection<SdtSDTCFE_Lote_LoteItem> aP1_SdtCFeLote ,
                                 SdtSDTEnvioCFE aP2_SDTEnvioCFE ,
                                 ref SdtSDTEnvioCFERetorno aP3_SDTEnvioCFERetorno ,
                                 out GeneXus.Utils.GXBaseCollection<SdtSDTCFEErroDGICollection_SDTCFEErroDGICollectionItem> aP4_SDTCFEErroDGICollection )
      {
         pcfe037 objpcfe037;
         objpcfe037 = new pcfe037();
         objpcfe037.AV8EmpCodigo = aP0_EmpCodigo;
         objpcfe037.AV16SdtCFeLote = aP1_SdtCFeLote;
         objpcfe037.AV79SDTEnvioCFE = aP2_SDTEnvioCFE;
         objpcfe037.AV13SDTEnvioCFERetorno = aP3_SDTEnvioCFERetorno;
         objpcfe037.AV108SDTCFEErroDGICollection = new GeneXus.Utils.GXBaseCollection<SdtSDTCFEErroDGICollection_SDTCFEErroDGICollectionItem>( context, "SDTCFEErroDGICollectionItem", "") ;
         // Carries the caller context's submit settings into the new instance's context before
         // initialize builds its cursors.
         objpcfe037.context.SetSubmitInitialConfig(context);
         objpcfe037.initialize();
         // executePrivateCatch receives the new instance as its state object and runs that
         // instance's executePrivate.
         ThreadPool.QueueUserWorkItem( PropagateCulture(new WaitCallback( executePrivateCatch )),objpcfe037);
         aP3_SDTEnvioCFERetorno=this.AV13SDTEnvioCFERetorno;
         aP4_SDTCFEErroDGICollection=this.AV108SDTCFEErroDGICollection;
      }

      /// <summary>
      /// Thread-pool callback: an exception is written to the event log under the Design category
      /// and then rethrown, because no caller waits on this thread to see it.
      /// </summary>
      protected void executePrivateCatch( object stateInfo )
      {
         try
         {
            ((pcfe037)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            GXUtil.SaveToEventLog("Design", e);
            throw;
         }
      }

      /// <summary>
      /// Loads company settings, builds every ListaCFE entry of the reply in place, then fills the
      /// reply header. Cursor 2 stays open while the subroutines run, which is why each early exit
      /// inside its loop closes it before cleanup.
      /// </summary>
      protected void executePrivate( )
      {
         /* Using cursor P002K2 */
         pr_default.execute(0, new Object[] {AV8EmpCodigo});
         // Only the first company row is used because the loop breaks at its end. With no row the
         // AV settings keep their initialize defaults: AV54 and AV75 stay N, and the QR and XML
         // settings stay empty.
         while ( (pr_default.getStatus(0) != 101) )
         {
            A1EmpCodigo = P002K2_A1EmpCodigo[0];
            A156EmpRuc = P002K2_A156EmpRuc[0];
            A864EmpBase64PDF = P002K2_A864EmpBase64PDF[0];
            n864EmpBase64PDF = P002K2_n864EmpBase64PDF[0];
            A865EmpBase64QRCode = P002K2_A865EmpBase64QRCode[0];
            n865EmpBase64QRCode = P002K2_n865EmpBase64QRCode[0];
            A964EmpFrmRetXMLEE = P002K2_A964EmpFrmRetXMLEE[0];
            n964EmpFrmRetXMLEE = P002K2_n964EmpFrmRetXMLEE[0];
            A965EmpDirXML = P002K2_A965EmpDirXML[0];
            n965EmpDirXML = P002K2_n965EmpDirXML[0];
            A1129EmpCFEDatosAvanzados = P002K2_A1129EmpCFEDatosAvanzados[0];
            A1005EmpEndDorraviaWeb = P002K2_A1005EmpEndDorraviaWeb[0];
            n1005EmpEndDorraviaWeb = P002K2_n1005EmpEndDorraviaWeb[0];
            A276EmpResNumero = P002K2_A276EmpResNumero[0];
            n276EmpResNumero = P002K2_n276EmpResNumero[0];
            A277EmpResAno = P002K2_A277EmpResAno[0];
            n277EmpResAno = P002K2_n277EmpResAno[0];
            A1558EmpResMes = P002K2_A1558EmpResMes[0];
            n1558EmpResMes = P002K2_n1558EmpResMes[0];
            A276EmpResNumero = P002K2_A276EmpResNumero[0];
            n276EmpResNumero = P002K2_n276EmpResNumero[0];
            A277EmpResAno = P002K2_A277EmpResAno[0];
            n277EmpResAno = P002K2_n277EmpResAno[0];
            A1558EmpResMes = P002K2_A1558EmpResMes[0];
            n1558EmpResMes = P002K2_n1558EmpResMes[0];
            OV54EmpBase64PDF = AV54EmpBase64PDF;
            OV75EmpCFEDatosAvanzados = AV75EmpCFEDatosAvanzados;
            // Company settings are copied to AV fields because later steps and subroutines read
            // them after this cursor is closed.
            AV26EmpRuc = A156EmpRuc;
            AV54EmpBase64PDF = A864EmpBase64PDF;
            AV55EmpBase64QRCode = A865EmpBase64QRCode;
            AV70EmpFrmRetXMLEE = A964EmpFrmRetXMLEE;
            AV71EmpDirXML = A965EmpDirXML;
            AV75EmpCFEDatosAvanzados = A1129EmpCFEDatosAvanzados;
            AV83EmpEndDorraviaWeb = A1005EmpEndDorraviaWeb;
            AV84EmpResNumero = A276EmpResNumero;
            AV85EmpResAno = A277EmpResAno;
            AV114EmpResMes = A1558EmpResMes;
            /* Using cursor P002K3 */
            pr_default.execute(1, new Object[] {A1EmpCodigo});
            // The environment comes from the first row of cursor P002K3 only; with no row AV86
            // stays 0, which S151 treats like any value other than 3.
            while ( (pr_default.getStatus(1) != 101) )
            {
               A169ProCodigo = P002K3_A169ProCodigo[0];
               A451EmpAmbiente = P002K3_A451EmpAmbiente[0];
               AV86EmpAmbiente = A451EmpAmbiente;
               /* Exiting from a For First loop. */
               if (true) break;
            }
            pr_default.close(1);
            /* Exiting from a For First loop. */
            if (true) break;
         }
         pr_default.close(0);
         AV105TemErro = false;
         AV119GXV1 = 1;
         // Walks ListaCFE with a 1-based index; an empty list goes straight to the header, which
         // then reports zero lines.
         while ( AV119GXV1 <= AV13SDTEnvioCFERetorno.gxTpr_Listacfe.Count )
         {
            // AV49 is the list item itself, so every change the subroutines make to it lands in
            // the reply.
            AV49SDTEnvioCFERetorno_CFE = ((SdtSDTEnvioCFERetorno_CFE)AV13SDTEnvioCFERetorno.gxTpr_Listacfe.Item(AV119GXV1));
            AV120GXLvl37 = 0;
            /* Using cursor P002K4 */
            pr_default.execute(2, new Object[] {AV8EmpCodigo, AV49SDTEnvioCFERetorno_CFE.gxTpr_Cfetipo, AV49SDTEnvioCFERetorno_CFE.gxTpr_Cfeserie, AV49SDTEnvioCFERetorno_CFE.gxTpr_Cfenro});
            // Reads at most one stored document, the first matching company, type, series and
            // number of the entry.
            while ( (pr_default.getStatus(2) != 101) )
            {
               A1EmpCodigo = P002K4_A1EmpCodigo[0];
               A28CFENumero = P002K4_A28CFENumero[0];
               A27CFESerie = P002K4_A27CFESerie[0];
               A26CFEtipo = P002K4_A26CFEtipo[0];
               A273CFEHASH = P002K4_A273CFEHASH[0];
               n273CFEHASH = P002K4_n273CFEHASH[0];
               A74CFETotMntPagar = P002K4_A74CFETotMntPagar[0];
               A448CFEDatAssinatura = P002K4_A448CFEDatAssinatura[0];
               A31CFEDatHorAssinatura = P002K4_A31CFEDatHorAssinatura[0];
               n31CFEDatHorAssinatura = P002K4_n31CFEDatHorAssinatura[0];
               A30CAESeq = P002K4_A30CAESeq[0];
               A1209CFECodBarCasa = P002K4_A1209CFECodBarCasa[0];
               n1209CFECodBarCasa = P002K4_n1209CFECodBarCasa[0];
               A1222CFECodBarPrimera = P002K4_A1222CFECodBarPrimera[0];
               n1222CFECodBarPrimera = P002K4_n1222CFECodBarPrimera[0];
               A1223CFECodBarSegunda = P002K4_A1223CFECodBarSegunda[0];
               n1223CFECodBarSegunda = P002K4_n1223CFECodBarSegunda[0];
               A29CFEStatus = P002K4_A29CFEStatus[0];
               A452CFEIDEmissor = P002K4_A452CFEIDEmissor[0];
               A453CFEStatusAcuse = P002K4_A453CFEStatusAcuse[0];
               AV120GXLvl37 = 1;
               // Cfecodigoseguridad is taken from the first six characters of the stored hash.
               AV49SDTEnvioCFERetorno_CFE.gxTpr_Cfecodigoseguridad = StringUtil.Substring( A273CFEHASH, 1, 6);
               // These document values are kept because later steps need them: S121 uses the key,
               // S151 the total, date and hash, and S161 the hash, signing time, CAESeq and bar
               // codes.
               AV12LotCFETipo = A26CFEtipo;
               AV11LotCFESerie = A27CFESerie;
               AV10LotCFENumero = A28CFENumero;
               AV59CFETotMntPagar = A74CFETotMntPagar;
               AV57CFEHASH = A273CFEHASH;
               AV89CFEDatAssinatura = A448CFEDatAssinatura;
               AV77CFEDatHorAssinatura = A31CFEDatHorAssinatura;
               AV76CAESeq = A30CAESeq;
               AV98CFECodBarCasa = A1209CFECodBarCasa;
               AV92CFECodBarPrimera = A1222CFECodBarPrimera;
               AV93CFECodBarSegunda = A1223CFECodBarSegunda;
               // pnuc011 decides from the document type whether it is a contingency type; that
               // result gates the printed report and QR code below.
               GXt_boolean1 = AV69isContingencia;
               new pnuc011(context ).execute(  A26CFEtipo, out  GXt_boolean1) ;
               AV69isContingencia = GXt_boolean1;
               AV121GXV2 = 1;
               // Finds the first request item whose number equals the entry's number; series and
               // type are not compared. The entry's series and type are copied into that item,
               // then its QR, advanced data and printed report options are read. With no match the
               // options keep the previous document's values, or 0 on the first.
               while ( AV121GXV2 <= AV79SDTEnvioCFE.gxTpr_Cfe.Count )
               {
                  AV80SDTEnvioCFE_Item = ((SdtSDTEnvioCFE_CFEItem)AV79SDTEnvioCFE.gxTpr_Cfe.Item(AV121GXV2));
                  if ( AV80SDTEnvioCFE_Item.gxTpr_Iddoc.gxTpr_Cfenro == AV49SDTEnvioCFERetorno_CFE.gxTpr_Cfenro )
                  {
                     AV80SDTEnvioCFE_Item.gxTpr_Iddoc.gxTpr_Cfeserie = AV49SDTEnvioCFERetorno_CFE.gxTpr_Cfeserie;
                     AV80SDTEnvioCFE_Item.gxTpr_Iddoc.gxTpr_Cfetipocfe = AV49SDTEnvioCFERetorno_CFE.gxTpr_Cfetipo;
                     AV81QrCodeOpcoes = AV80SDTEnvioCFE_Item.gxTpr_Iddoc.gxTpr_Cfeqrcode;
                     AV82DtoAvaOpcoes = AV80SDTEnvioCFE_Item.gxTpr_Iddoc.gxTpr_Cfedatosavanzados;
                     AV90RepImpOpcoes = AV80SDTEnvioCFE_Item.gxTpr_Iddoc.gxTpr_Cferepimpresa;
                     /* Exiting from a For First loop. */
                     if (true) break;
                  }
                  AV121GXV2 = (int)(AV121GXV2+1);
               }
               // Printed report and QR code are built only for non-contingency types whose stored
               // status is 5, 4 or 2, and S141 runs before S151.
               if ( ! AV69isContingencia && ( ( A29CFEStatus == 5 ) || ( A29CFEStatus == 4 ) || ( A29CFEStatus == 2 ) ) )
               {
                  S141( ) ;
                  if ( returnInSub )
                  {
                     pr_default.close(2);
                     cleanup();
                     return;
                  }
                  S151( ) ;
                  if ( returnInSub )
                  {
                     pr_default.close(2);
                     cleanup();
                     return;
                  }
               }
               // XML is requested from pcfe089 only when the company has a non-blank XML format
               // setting and the status is neither 1 nor 3. The returned text replaces Cfexmlee
               // even when an error code comes back.
               if ( ! ((String.IsNullOrEmpty(StringUtil.RTrim( AV70EmpFrmRetXMLEE))) ) && ( A29CFEStatus != 1 ) && ( A29CFEStatus != 3 ) )
               {
                  GXt_char2 = AV49SDTEnvioCFERetorno_CFE.gxTpr_Cfexmlee;
                  new pcfe089(context ).execute(  AV26EmpRuc,  AV8EmpCodigo,  A28CFENumero,  A27CFESerie,  A26CFEtipo,  A452CFEIDEmissor,  AV70EmpFrmRetXMLEE,  AV71EmpDirXML, out  AV18ErrorCode, out  AV20ErrorDsc, out  GXt_char2) ;
                  AV49SDTEnvioCFERetorno_CFE.gxTpr_Cfexmlee = GXt_char2;
                  // A non-zero code is logged with TipoLog 2 and appended to the entry's Erros;
                  // the item is then replaced so later errors do not alter the one already in the
                  // list.
                  if ( ! ( 0 == AV18ErrorCode ) )
                  {
                     AV40TipoLog = 2;
                     S121( ) ;
                     if ( returnInSub )
                     {
                        pr_default.close(2);
                        cleanup();
                        return;
                     }
                     AV50SDTEnvioCFERetorno_CFE_Erros.gxTpr_Cfeerrcod = AV18ErrorCode;
                     AV50SDTEnvioCFERetorno_CFE_Erros.gxTpr_Cfeerrdesc = AV20ErrorDsc;
                     AV49SDTEnvioCFERetorno_CFE.gxTpr_Erros.Add(AV50SDTEnvioCFERetorno_CFE_Erros, 0);
                     AV50SDTEnvioCFERetorno_CFE_Erros = new SdtSDTEnvioCFERetorno_CFE_ErrosItem(context);
                  }
               }
               // S131 sets status, acknowledgement state and message from the stored values; its
               // pnuc036 outputs overwrite AV18 and AV20, which S121 then logs with TipoLog 3.
               AV51CFEStatus = A29CFEStatus;
               AV52CFEStatusAcuse = A453CFEStatusAcuse;
               S131( ) ;
               if ( returnInSub )
               {
                  pr_default.close(2);
                  cleanup();
                  return;
               }
               AV40TipoLog = 3;
               S121( ) ;
               if ( returnInSub )
               {
                  pr_default.close(2);
                  cleanup();
                  return;
               }
               // Advanced data is added when the option is 2, or when it is 1 and the company flag
               // AV75 is S.
               if ( ( AV82DtoAvaOpcoes == 2 ) || ( ( AV82DtoAvaOpcoes == 1 ) && ( StringUtil.StrCmp(AV75EmpCFEDatosAvanzados, "S") == 0 ) ) )
               {
                  S161( ) ;
                  if ( returnInSub )
                  {
                     pr_default.close(2);
                     cleanup();
                     return;
                  }
               }
               GXt_dtime3 = AV107Now;
               new pnuc140(context ).execute( out  GXt_dtime3) ;
               AV107Now = GXt_dtime3;
               // The duplicate collection is created once per call, so the output keeps the
               // matches found for every document in the batch.
               /* Using cursor P002K5 */
               pr_default.execute(3, new Object[] {A1EmpCodigo, A26CFEtipo, A27CFESerie, A28CFENumero});
               // Reads every return row for the document. Both the row stamp and AV107Now are cut
               // to the minute by rebuilding them with seconds 0: 10:15:42 and 10:15:05 both
               // become 10:15:00 and match, while 10:14:59 and 10:15:00 do not.
               while ( (pr_default.getStatus(3) != 101) )
               {
                  A1161CFERetOrigem = P002K5_A1161CFERetOrigem[0];
                  A1151CFERetFchHora = P002K5_A1151CFERetFchHora[0];
                  A1155CFERetErrCodigo = P002K5_A1155CFERetErrCodigo[0];
                  n1155CFERetErrCodigo = P002K5_n1155CFERetErrCodigo[0];
                  A1158CFERetRchMotivo = P002K5_A1158CFERetRchMotivo[0];
                  n1158CFERetRchMotivo = P002K5_n1158CFERetRchMotivo[0];
                  A1156CFERetErrDescricao = P002K5_A1156CFERetErrDescricao[0];
                  n1156CFERetErrDescricao = P002K5_n1156CFERetErrDescricao[0];
                  A1160CFERetRchDetalle = P002K5_A1160CFERetRchDetalle[0];
                  n1160CFERetRchDetalle = P002K5_n1160CFERetRchDetalle[0];
                  A1150CFERetSecuencial = P002K5_A1150CFERetSecuencial[0];
                  AV110auxCFERetFchHora = context.localUtil.YMDHMSToT( (short)(DateTimeUtil.Year( A1151CFERetFchHora)), (short)(DateTimeUtil.Month( A1151CFERetFchHora)), (short)(DateTimeUtil.Day( A1151CFERetFchHora)), (short)(DateTimeUtil.Hour( A1151CFERetFchHora)), (short)(DateTimeUtil.Minute( A1151CFERetFchHora)), 0);
                  AV111auxNow = context.localUtil.YMDHMSToT( (short)(DateTimeUtil.Year( AV107Now)), (short)(DateTimeUtil.Month( AV107Now)), (short)(DateTimeUtil.Day( AV107Now)), (short)(DateTimeUtil.Hour( AV107Now)), (short)(DateTimeUtil.Minute( AV107Now)), 0);
                  // Only rows with error code 101 whose stamp falls in the same minute as AV107Now
                  // go into the duplicate collection.
                  if ( ( A1155CFERetErrCodigo == 101 ) && ( AV110auxCFERetFchHora == AV111auxNow ) )
                  {
                     AV109SDTCFEErroDGIItem.gxTpr_Empcodigo = A1EmpCodigo;
                     AV109SDTCFEErroDGIItem.gxTpr_Cfenumero = A28CFENumero;
                     AV109SDTCFEErroDGIItem.gxTpr_Cfeserie = A27CFESerie;
                     AV109SDTCFEErroDGIItem.gxTpr_Cfetipo = A26CFEtipo;
                     // A fresh item follows each match, so every entry keeps its own document.
                     AV108SDTCFEErroDGICollection.Add(AV109SDTCFEErroDGIItem, 0);
                     AV109SDTCFEErroDGIItem = new SdtSDTCFEErroDGICollection_SDTCFEErroDGICollectionItem(context);
                  }
                  // A new ErrosDGI item is made for each row so items already added are not
                  // changed by later rows.
                  AV53SDTEnvioCFERetorno_CFE_Erros_DGI = new SdtSDTEnvioCFERetorno_CFE_ErrosDGIItem(context);
                  // Cferetcod takes the rejection reason, and the description is built from error
                  // text and detail. Text X with detail Y gives X (Y), blank text with detail Y
                  // gives Y, and both blank give an empty description.
                  AV53SDTEnvioCFERetorno_CFE_Erros_DGI.gxTpr_Cferetcod = A1158CFERetRchMotivo;
                  AV53SDTEnvioCFERetorno_CFE_Erros_DGI.gxTpr_Cferetdesc = "";
                  if ( ! ((String.IsNullOrEmpty(StringUtil.RTrim( A1156CFERetErrDescricao))) ) )
                  {
                     AV53SDTEnvioCFERetorno_CFE_Erros_DGI.gxTpr_Cferetdesc = AV53SDTEnvioCFERetorno_CFE_Erros_DGI.gxTpr_Cferetdesc+A1156CFERetErrDescricao;
                  }
                  if ( ! ((String.IsNullOrEmpty(StringUtil.RTrim( AV53SDTEnvioCFERetorno_CFE_Erros_DGI.gxTpr_Cferetdesc)))) )
                  {
                     AV53SDTEnvioCFERetorno_CFE_Erros_DGI.gxTpr_Cferetdesc = AV53SDTEnvioCFERetorno_CFE_Erros_DGI.gxTpr_Cferetdesc+" ("+A1160CFERetRchDetalle+")";
                  }
                  else
                  {
                     AV53SDTEnvioCFERetorno_CFE_Erros_DGI.gxTpr_Cferetdesc = AV53SDTEnvioCFERetorno_CFE_Erros_DGI.gxTpr_Cferetdesc+A1160CFERetRchDetalle;
                  }
                  // The item is added unless both its code and its description are blank.
                  if ( ! ( ( String.IsNullOrEmpty(StringUtil.RTrim( AV53SDTEnvioCFERetorno_CFE_Erros_DGI.gxTpr_Cferetcod))) && ( String.IsNullOrEmpty(StringUtil.RTrim( AV53SDTEnvioCFERetorno_CFE_Erros_DGI.gxTpr_Cferetdesc))) ) )
                  {
                     AV49SDTEnvioCFERetorno_CFE.gxTpr_Errosdgi.Add(AV53SDTEnvioCFERetorno_CFE_Erros_DGI, 0);
                  }
                  pr_default.readNext(3);
               }
               pr_default.close(3);
               /* Exiting from a For First loop. */
               if (true) break;
            }
            // Cursor 2 is closed here on both the found and the not-found paths.
            pr_default.close(2);
            // No stored document: the status is kept from the entry itself, the acknowledgement
            // state is set to 5, and S131 fills the message from that status. No log, XML, report,
            // QR or return rows are produced for it.
            if ( AV120GXLvl37 == 0 )
            {
               AV51CFEStatus = AV49SDTEnvioCFERetorno_CFE.gxTpr_Cfestatus;
               AV52CFEStatusAcuse = 5;
               S131( ) ;
               if ( returnInSub )
               {
                  cleanup();
                  return;
               }
            }
            // S111 runs for every entry, found or not, after all other work on it.
            S111( ) ;
            if ( returnInSub )
            {
               cleanup();
               return;
            }
            // Clears the document key so it does not carry into the next entry.
            AV12LotCFETipo = 0;
            AV11LotCFESerie = "";
            AV10LotCFENumero = 0;
            AV119GXV1 = (int)(AV119GXV1+1);
         }
         // Header: company code, a line count equal to the ListaCFE count, and message code 0 with
         // an empty text.
         AV18ErrorCode = 0;
         AV20ErrorDsc = "";
         AV40TipoLog = 2;
         AV13SDTEnvioCFERetorno.gxTpr_Encabezado.gxTpr_Empcodigo = AV8EmpCodigo;
         AV13SDTEnvioCFERetorno.gxTpr_Encabezado.gxTpr_Nrolinretorno = AV13SDTEnvioCFERetorno.gxTpr_Listacfe.Count;
         AV13SDTEnvioCFERetorno.gxTpr_Encabezado.gxTpr_Msgcod = AV18ErrorCode;
         AV13SDTEnvioCFERetorno.gxTpr_Encabezado.gxTpr_Msgdsc = AV20ErrorDsc;
         cleanup();
      }

      /// <summary>
      /// Takes the first Erros item with code 909, removes it and adds a new item with the same
      /// code and text through Add with index 0; only that first occurrence is touched. AV103 is
      /// reset first because S141 also writes it, so a leftover code from S141 cannot cause an add
      /// here.
      /// </summary>
      protected void S111( )
      {
         /* 'DATOSGENERALES' Routine */
         AV103AuxErrorCode = 0;
         AV106AuxErrorDsc = "";
         AV123GXV3 = 1;
         while ( AV123GXV3 <= AV49SDTEnvioCFERetorno_CFE.gxTpr_Erros.Count )
         {
            AV50SDTEnvioCFERetorno_CFE_Erros = ((SdtSDTEnvioCFERetorno_CFE_ErrosItem)AV49SDTEnvioCFERetorno_CFE.gxTpr_Erros.Item(AV123GXV3));
            if ( AV50SDTEnvioCFERetorno_CFE_Erros.gxTpr_Cfeerrcod == 909 )
            {
               AV103AuxErrorCode = 909;
               AV106AuxErrorDsc = AV50SDTEnvioCFERetorno_CFE_Erros.gxTpr_Cfeerrdesc;
               AV49SDTEnvioCFERetorno_CFE.gxTpr_Erros.RemoveItem(AV49SDTEnvioCFERetorno_CFE.gxTpr_Erros.IndexOf(AV50SDTEnvioCFERetorno_CFE_Erros));
               /* Exiting from a For First loop. */
               if (true) break;
            }
            AV123GXV3 = (int)(AV123GXV3+1);
         }
         if ( ! ( 0 == AV103AuxErrorCode ) )
         {
            AV50SDTEnvioCFERetorno_CFE_Erros = new SdtSDTEnvioCFERetorno_CFE_ErrosItem(context);
            AV50SDTEnvioCFERetorno_CFE_Erros.gxTpr_Cfeerrcod = AV103AuxErrorCode;
            AV50SDTEnvioCFERetorno_CFE_Erros.gxTpr_Cfeerrdesc = AV106AuxErrorDsc;
            AV49SDTEnvioCFERetorno_CFE.gxTpr_Erros.Add(AV50SDTEnvioCFERetorno_CFE_Erros, 0);
         }
      }

      /// <summary>
      /// Logs AV18, AV20 and AV40. With a full document key (company, type, series and number all
      /// non-empty) the log goes to pcfe005 keyed by that document; otherwise it goes to plog001
      /// with whatever parts are set plus AV9LotCodigo.
      /// </summary>
      protected void S121( )
      {
         /* 'LOGERROR' Routine */
         if ( ( AV8EmpCodigo != 0 ) && ( AV12LotCFETipo != 0 ) && ! ( String.IsNullOrEmpty(StringUtil.RTrim( AV11LotCFESerie))) && ( AV10LotCFENumero != 0 ) )
         {
            new pcfe005(context ).execute(  AV8EmpCodigo,  AV12LotCFETipo,  AV11LotCFESerie,  AV10LotCFENumero,  "",  "",  "",  AV124Pgmname,  2,  1,  AV18ErrorCode,  AV20ErrorDsc,  AV40TipoLog) ;
         }
         else
         {
            new plog001(context ).execute(  AV8EmpCodigo,  "",  AV12LotCFETipo,  AV10LotCFENumero,  AV11LotCFESerie,  AV9LotCodigo,  0,  2,  AV18ErrorCode,  AV20ErrorDsc,  AV124Pgmname,  AV40TipoLog) ;
         }
      }

      /// <summary>
      /// Translates AV51 through pnuc036 into AV18 and AV20, then writes status, acknowledgement
      /// state, code and text into the current entry; callers set AV51 and AV52 before calling.
      /// </summary>
      protected void S131( )
      {
         /* 'TRADUCIRSTATUSCFE' Routine */
         new pnuc036(context ).execute(  AV51CFEStatus, out  AV18ErrorCode, out  AV20ErrorDsc) ;
         AV49SDTEnvioCFERetorno_CFE.gxTpr_Cfestatus = AV51CFEStatus;
         AV49SDTEnvioCFERetorno_CFE.gxTpr_Cfeestadoacuse = AV52CFEStatusAcuse;
         AV49SDTEnvioCFERetorno_CFE.gxTpr_Cfemsgcod = AV18ErrorCode;
         AV49SDTEnvioCFERetorno_CFE.gxTpr_Cfemsgdsc = AV20ErrorDsc;
      }

      /// <summary>
      /// Fills Cferepimpressa. Option 2, or option 1 with company PDF flag S or P, loads a stored
      /// file that pnuc080 locates for table cfe1 and the entry's key. Option 3, or option 1 with
      /// flag N, asks pcfe040 instead. Any other combination leaves the field as it was.
      /// </summary>
      protected void S141( )
      {
         /* 'CFEIMPRESO' Routine */
         if ( ( AV90RepImpOpcoes == 2 ) || ( ( AV90RepImpOpcoes == 1 ) && ( StringUtil.StrCmp(AV54EmpBase64PDF, "S") == 0 ) ) || ( ( AV90RepImpOpcoes == 1 ) && ( StringUtil.StrCmp(AV54EmpBase64PDF, "P") == 0 ) ) )
         {
            AV102SDTChavesTabela = new SdtSDTChavesTabela(context);
            AV102SDTChavesTabela.gxTpr_Tabela = "cfe1";
            AV102SDTChavesTabela.gxTpr_Empcodigo = AV8EmpCodigo;
            AV102SDTChavesTabela.gxTpr_Tcfe001.gxTpr_Cfetipo = AV49SDTEnvioCFERetorno_CFE.gxTpr_Cfetipo;
            AV102SDTChavesTabela.gxTpr_Tcfe001.gxTpr_Cfeserie = AV49SDTEnvioCFERetorno_CFE.gxTpr_Cfeserie;
            AV102SDTChavesTabela.gxTpr_Tcfe001.gxTpr_Cfenumero = AV49SDTEnvioCFERetorno_CFE.gxTpr_Cfenro;
            AV67Filename = "";
            GXt_int4 = 0;
            new pnuc080(context ).execute(  AV102SDTChavesTabela, ref  GXt_int4, out  AV66Diretorio, ref  AV67Filename, out  AV18ErrorCode, out  AV20ErrorDsc) ;
            // On success the directory and file name are joined and pnuc098 reads that path;
            // Cferepimpressa is cleared first and passed by ref to receive the result.
            if ( 0 == AV18ErrorCode )
            {
               AV66Diretorio = AV66Diretorio + AV67Filename;
               AV49SDTEnvioCFERetorno_CFE.gxTpr_Cferepimpressa = "";
               GXt_char2 = "";
               GXt_char5 = AV49SDTEnvioCFERetorno_CFE.gxTpr_Cferepimpressa;
               new pnuc098(context ).execute(  AV66Diretorio, ref  GXt_char2, ref  GXt_char5) ;
               AV49SDTEnvioCFERetorno_CFE.gxTpr_Cferepimpressa = GXt_char5;
            }
            else
            {
               // Error 202 is dropped silently. Any other code that is not already 189 is wrapped
               // as 189: with original code 57, text abc and pcfe025 text M for 189, the
               // description becomes M: 57 - abc, the code being formatted 3 wide and then
               // trimmed. The result is appended to Erros.
               if ( AV18ErrorCode != 202 )
               {
                  if ( AV18ErrorCode != 189 )
                  {
                     AV103AuxErrorCode = AV18ErrorCode;
                     AV18ErrorCode = 189;
                     GXt_char5 = AV20ErrorDsc;
                     new pcfe025(context ).execute(  AV18ErrorCode,  0, out  GXt_char5) ;
                     AV20ErrorDsc = GXt_char5+": "+StringUtil.Trim( StringUtil.Str( (decimal)(AV103AuxErrorCode), 3, 0))+" - "+AV20ErrorDsc;
                  }
                  AV50SDTEnvioCFERetorno_CFE_Erros = new SdtSDTEnvioCFERetorno_CFE_ErrosItem(context);
                  AV50SDTEnvioCFERetorno_CFE_Erros.gxTpr_Cfeerrcod = AV18ErrorCode;
                  AV50SDTEnvioCFERetorno_CFE_Erros.gxTpr_Cfeerrdesc = AV20ErrorDsc;
                  AV49SDTEnvioCFERetorno_CFE.gxTpr_Erros.Add(AV50SDTEnvioCFERetorno_CFE_Erros, 0);
               }
            }
         }
         else
         {
            if ( ( AV90RepImpOpcoes == 3 ) || ( ( AV90RepImpOpcoes == 1 ) && ( StringUtil.StrCmp(AV54EmpBase64PDF, "N") == 0 ) ) )
            {
               GXt_char5 = "";
               new pcfe040(context ).execute(  "cfe1",  "",  AV8EmpCodigo,  "",  AV49SDTEnvioCFERetorno_CFE.gxTpr_Cfetipo,  AV49SDTEnvioCFERetorno_CFE.gxTpr_Cfeserie,  AV49SDTEnvioCFERetorno_CFE.gxTpr_Cfenro,  0,  0, out  GXt_char5) ;
               AV49SDTEnvioCFERetorno_CFE.gxTpr_Cferepimpressa = GXt_char5;
            }
         }
      }

      /// <summary>
      /// Generates Cfeqrcode when the option is 2, or when it is 1 and the company QR flag is S.
      /// Environment 3 picks the first base address and any other value picks the second. The query
      /// is RUC, type, series, number, total with two decimals, signing date as 99/99/9999 and
      /// hash, each URL-encoded and separated by commas; a total of 1234.5 is sent as 1234.50.
      /// </summary>
      protected void S151( )
      {
         /* 'QRCODE' Routine */
         if ( ( AV81QrCodeOpcoes == 2 ) || ( ( AV81QrCodeOpcoes == 1 ) && ( StringUtil.StrCmp(AV55EmpBase64QRCode, "S") == 0 ) ) )
         {
            if ( AV86EmpAmbiente == 3 )
            {
               AV88Url = "https://www.efactura.dgi.gub.uy/consultaQR/cfe";
            }
            else
            {
               AV88Url = "https://www.efactura.dgi.gub.uy/consultaQRPrueba/cfe";
            }
            AV49SDTEnvioCFERetorno_CFE.gxTpr_Cfeqrcode = AV56MigrateQRCodeUtil.gerarqrcode(AV88Url+"?"+GXUtil.UrlEncode( StringUtil.RTrim( AV26EmpRuc))+","+GXUtil.UrlEncode( AV49SDTEnvioCFERetorno_CFE.gxTpr_Cfetipo.ToString())+","+GXUtil.UrlEncode( StringUtil.RTrim( AV49SDTEnvioCFERetorno_CFE.gxTpr_Cfeserie))+","+GXUtil.UrlEncode( AV49SDTEnvioCFERetorno_CFE.gxTpr_Cfenro.ToString())+","+GXUtil.UrlEncode( StringUtil.RTrim( StringUtil.Trim( StringUtil.Str( AV59CFETotMntPagar, 18, 2))))+","+GXUtil.UrlEncode( StringUtil.RTrim( context.localUtil.Format( AV89CFEDatAssinatura, "99/99/9999")))+","+GXUtil.UrlEncode( StringUtil.RTrim( AV57CFEHASH)));
         }
      }

      /// <summary>
      /// Copies hash, signing time, RUC, total, resolution number, year and month and web address
      /// into Cfedatosavanzados, then adds bar codes and the CAE range found by AV76CAESeq.
      /// </summary>
      protected void S161( )
      {
         /* 'DATOSAVANZADOS' Routine */
         AV49SDTEnvioCFERetorno_CFE.gxTpr_Cfedatosavanzados.gxTpr_Cfehash = AV57CFEHASH;
         AV49SDTEnvioCFERetorno_CFE.gxTpr_Cfedatosavanzados.gxTpr_Cfefchhorfirma = AV77CFEDatHorAssinatura;
         AV49SDTEnvioCFERetorno_CFE.gxTpr_Cfedatosavanzados.gxTpr_Cferutemisor = AV26EmpRuc;
         AV49SDTEnvioCFERetorno_CFE.gxTpr_Cfedatosavanzados.gxTpr_Cfetotmntpagar = AV59CFETotMntPagar;
         AV49SDTEnvioCFERetorno_CFE.gxTpr_Cfedatosavanzados.gxTpr_Numresautorizadora = AV84EmpResNumero;
         AV49SDTEnvioCFERetorno_CFE.gxTpr_Cfedatosavanzados.gxTpr_Anoresautorizadora = AV85EmpResAno;
         AV49SDTEnvioCFERetorno_CFE.gxTpr_Cfedatosavanzados.gxTpr_Direcciondorraviaweb = AV83EmpEndDorraviaWeb;
         AV49SDTEnvioCFERetorno_CFE.gxTpr_Cfedatosavanzados.gxTpr_Mesresautorizadora = AV114EmpResMes;
         // Bar codes are set when either part is non-blank; house R fills the redpag pair, and any
         // other value fills the abt pair.
         if ( ! ( ( String.IsNullOrEmpty(StringUtil.RTrim( AV92CFECodBarPrimera))) && ( String.IsNullOrEmpty(StringUtil.RTrim( AV93CFECodBarSegunda))) ) )
         {
            if ( StringUtil.StrCmp(AV98CFECodBarCasa, "R") == 0 )
            {
               AV49SDTEnvioCFERetorno_CFE.gxTpr_Cfedatosavanzados.gxTpr_Codbarredpagprimera = AV92CFECodBarPrimera;
               AV49SDTEnvioCFERetorno_CFE.gxTpr_Cfedatosavanzados.gxTpr_Codbarredpagsegunda = AV93CFECodBarSegunda;
            }
            else
            {
               AV49SDTEnvioCFERetorno_CFE.gxTpr_Cfedatosavanzados.gxTpr_Codbarabtprimera = AV92CFECodBarPrimera;
               AV49SDTEnvioCFERetorno_CFE.gxTpr_Cfedatosavanzados.gxTpr_Codbarabtsegunda = AV93CFECodBarSegunda;
            }
         }
         /* Using cursor P002K6 */
         pr_default.execute(4, new Object[] {AV76CAESeq});
         // Only the first CAE row is used; with none, the CAE fields of the entry stay as they
         // were.
         while ( (pr_default.getStatus(4) != 101) )
         {
            A1463CCECodigo = P002K6_A1463CCECodigo[0];
            A1489CAECCECodigo = P002K6_A1489CAECCECodigo[0];
            n1489CAECCECodigo = P002K6_n1489CAECCECodigo[0];
            A30CAESeq = P002K6_A30CAESeq[0];
            A148CAEId = P002K6_A148CAEId[0];
            A150CAENroIni = P002K6_A150CAENroIni[0];
            A151CAENroFim = P002K6_A151CAENroFim[0];
            A153CAEDtaVencimento = P002K6_A153CAEDtaVencimento[0];
            A1488CAEEspecial = P002K6_A1488CAEEspecial[0];
            n1488CAEEspecial = P002K6_n1488CAEEspecial[0];
            A1490CAECCEDescricao = P002K6_A1490CAECCEDescricao[0];
            n1490CAECCEDescricao = P002K6_n1490CAECCEDescricao[0];
            A1463CCECodigo = P002K6_A1463CCECodigo[0];
            A1490CAECCEDescricao = P002K6_A1490CAECCEDescricao[0];
            n1490CAECCEDescricao = P002K6_n1490CAECCEDescricao[0];
            AV49SDTEnvioCFERetorno_CFE.gxTpr_Cfedatosavanzados.gxTpr_Cfecaeid = A148CAEId;
            AV49SDTEnvioCFERetorno_CFE.gxTpr_Cfedatosavanzados.gxTpr_Cfecaenroini = A150CAENroIni;
            AV49SDTEnvioCFERetorno_CFE.gxTpr_Cfedatosavanzados.gxTpr_Cfecaenrofin = A151CAENroFim;
            AV49SDTEnvioCFERetorno_CFE.gxTpr_Cfedatosavanzados.gxTpr_Cfecaefchvenc = A153CAEDtaVencimento;
            AV49SDTEnvioCFERetorno_CFE.gxTpr_Cfedatosavanzados.gxTpr_Cfecaeespecial = A1488CAEEspecial;
            // For a special CAE (flag S) the causal text is the CCE code, formatted 10 wide and
            // then trimmed, followed by a dash and the description when one is set: code 42 with
            // description X gives 42 - X.
            if ( StringUtil.StrCmp(A1488CAEEspecial, "S") == 0 )
            {
               /* Using cursor P002K7 */
               pr_default.execute(5, new Object[] {n1489CAECCECodigo, A1489CAECCECodigo});
               // Cursor 5 receives the null flag and then the CCE code, and only its first row is
               // looked at.
               while ( (pr_default.getStatus(5) != 101) )
               {
                  A1463CCECodigo = P002K7_A1463CCECodigo[0];
                  AV112CAECCEDescricao = A1490CAECCEDescricao;
                  /* Exiting from a For First loop. */
                  if (true) break;
               }
               pr_default.close(5);
               AV113CFECAECasual = StringUtil.Str( (decimal)(A1489CAECCECodigo), 10, 0);
               if ( ! ((String.IsNullOrEmpty(StringUtil.RTrim( AV112CAECCEDescricao)))) )
               {
                  AV113CFECAECasual = AV113CFECAECasual+" - "+AV112CAECCEDescricao;
               }
               AV49SDTEnvioCFERetorno_CFE.gxTpr_Cfedatosavanzados.gxTpr_Cfecaecausal = StringUtil.Trim( AV113CFECAECasual);
            }
            /* Exiting from a For First loop. */
            if (true) break;
         }
         pr_default.close(4);
      }

      /// <summary>
      /// Ends every run, including early exits: it closes connections only for an instance that
      /// owns its context, then calls exitApplication.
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
      /// Must run before executePrivate: it sets string and date defaults, allocates the cursor
      /// buffers and binds them to the pcfe037__default cursors in order 0 to 5. These defaults are
      /// what later steps see when a cursor finds no row.
      /// </summary>
      public override void initialize( )
      {
         scmdbuf = "";
         P002K2_A1EmpCodigo = new long[1] ;
         P002K2_A156EmpRuc = new String[] {""} ;
         P002K2_A864EmpBase64PDF = new String[] {""} ;
         P002K2_n864EmpBase64PDF = new bool[] {false} ;
         P002K2_A865EmpBase64QRCode = new String[] {""} ;
         P002K2_n865EmpBase64QRCode = new bool[] {false} ;
         P002K2_A964EmpFrmRetXMLEE = new String[] {""} ;
         P002K2_n964EmpFrmRetXMLEE = new bool[] {false} ;
         P002K2_A965EmpDirXML = new String[] {""} ;
         P002K2_n965EmpDirXML = new bool[] {false} ;
         P002K2_A1129EmpCFEDatosAvanzados = new String[] {""} ;
         P002K2_A1005EmpEndDorraviaWeb = new String[] {""} ;
         P002K2_n1005EmpEndDorraviaWeb = new bool[] {false} ;
         P002K2_A276EmpResNumero = new long[1] ;
         P002K2_n276EmpResNumero = new bool[] {false} ;
         P002K2_A277EmpResAno = new short[1] ;
         P002K2_n277EmpResAno = new bool[] {false} ;
         P002K2_A1558EmpResMes = new short[1] ;
         P002K2_n1558EmpResMes = new bool[] {false} ;
         A156EmpRuc = "";
         A864EmpBase64PDF = "";
         A865EmpBase64QRCode = "";
         A964EmpFrmRetXMLEE = "";
         A965EmpDirXML = "";
         A1129EmpCFEDatosAvanzados = "";
         A1005EmpEndDorraviaWeb = "";
         OV54EmpBase64PDF = "";
         // With AV54 at N, S141 takes the pcfe040 path for option 1 when no company row is read.
         AV54EmpBase64PDF = "N";
         OV75EmpCFEDatosAvanzados = "";
         AV75EmpCFEDatosAvanzados = "N";
         AV26EmpRuc = "";
         AV55EmpBase64QRCode = "";
         AV70EmpFrmRetXMLEE = "";
         AV71EmpDirXML = "";
         AV83EmpEndDorraviaWeb = "";
         P002K3_A1EmpCodigo = new long[1] ;
         P002K3_A169ProCodigo = new long[1] ;
         P002K3_A451EmpAmbiente = new short[1] ;
         AV49SDTEnvioCFERetorno_CFE = new SdtSDTEnvioCFERetorno_CFE(context);
         P002K4_A1EmpCodigo = new long[1] ;
         P002K4_A28CFENumero = new int[1] ;
         P002K4_A27CFESerie = new String[] {""} ;
         P002K4_A26CFEtipo = new short[1] ;
         P002K4_A273CFEHASH = new String[] {""} ;
         P002K4_n273CFEHASH = new bool[] {false} ;
         P002K4_A74CFETotMntPagar = new decimal[1] ;
         P002K4_A448CFEDatAssinatura = new DateTime[] {DateTime.MinValue} ;
         P002K4_A31CFEDatHorAssinatura = new DateTime[] {DateTime.MinValue} ;
         P002K4_n31CFEDatHorAssinatura = new bool[] {false} ;
         P002K4_A30CAESeq = new long[1] ;
         P002K4_A1209CFECodBarCasa = new String[] {""} ;
         P002K4_n1209CFECodBarCasa = new bool[] {false} ;
         P002K4_A1222CFECodBarPrimera = new String[] {""} ;
         P002K4_n1222CFECodBarPrimera = new bool[] {false} ;
         P002K4_A1223CFECodBarSegunda = new String[] {""} ;
         P002K4_n1223CFECodBarSegunda = new bool[] {false} ;
         P002K4_A29CFEStatus = new short[1] ;
         P002K4_A452CFEIDEmissor = new long[1] ;
         P002K4_A453CFEStatusAcuse = new short[1] ;
         A27CFESerie = "";
         A273CFEHASH = "";
         A448CFEDatAssinatura = DateTime.MinValue;
         A31CFEDatHorAssinatura = (DateTime)(DateTime.MinValue);
         A1209CFECodBarCasa = "";
         A1222CFECodBarPrimera = "";
         A1223CFECodBarSegunda = "";
         AV11LotCFESerie = "";
         AV57CFEHASH = "";
         AV89CFEDatAssinatura = DateTime.MinValue;
         AV77CFEDatHorAssinatura = (DateTime)(DateTime.MinValue);
         AV98CFECodBarCasa = "";
         AV92CFECodBarPrimera = "";
         AV93CFECodBarSegunda = "";
         AV80SDTEnvioCFE_Item = new SdtSDTEnvioCFE_CFEItem(context);
         AV20ErrorDsc = "";
         AV50SDTEnvioCFERetorno_CFE_Erros = new SdtSDTEnvioCFERetorno_CFE_ErrosItem(context);
         AV107Now = (DateTime)(DateTime.MinValue);
         GXt_dtime3 = (DateTime)(DateTime.MinValue);
         P002K5_A1EmpCodigo = new long[1] ;
         P002K5_A26CFEtipo = new short[1] ;
         P002K5_A27CFESerie = new String[] {""} ;
         P002K5_A28CFENumero = new int[1] ;
         P002K5_A1161CFERetOrigem = new short[1] ;
         P002K5_A1151CFERetFchHora = new DateTime[] {DateTime.MinValue} ;
         P002K5_A1155CFERetErrCodigo = new short[1] ;
         P002K5_n1155CFERetErrCodigo = new bool[] {false} ;
         P002K5_A1158CFERetRchMotivo = new String[] {""} ;
         P002K5_n1158CFERetRchMotivo = new bool[] {false} ;
         P002K5_A1156CFERetErrDescricao = new String[] {""} ;
         P002K5_n1156CFERetErrDescricao = new bool[] {false} ;
         P002K5_A1160CFERetRchDetalle = new String[] {""} ;
         P002K5_n1160CFERetRchDetalle = new bool[] {false} ;
         P002K5_A1150CFERetSecuencial = new long[1] ;
         A1151CFERetFchHora = DateTime.MinValue;
         A1158CFERetRchMotivo = "";
         A1156CFERetErrDescricao = "";
         A1160CFERetRchDetalle = "";
         AV110auxCFERetFchHora = (DateTime)(DateTime.MinValue);
         AV111auxNow = (DateTime)(DateTime.MinValue);
         AV109SDTCFEErroDGIItem = new SdtSDTCFEErroDGICollection_SDTCFEErroDGICollectionItem(context);
         AV53SDTEnvioCFERetorno_CFE_Erros_DGI = new SdtSDTEnvioCFERetorno_CFE_ErrosDGIItem(context);
         AV106AuxErrorDsc = "";
         AV124Pgmname = "";
         AV102SDTChavesTabela = new SdtSDTChavesTabela(context);
         AV67Filename = "";
         AV66Diretorio = "";
         GXt_char2 = "";
         GXt_char5 = "";
         AV88Url = "";
         AV56MigrateQRCodeUtil = new SdtMigrateQRCodeUtil(context);
         P002K6_A1463CCECodigo = new long[1] ;
         P002K6_A1489CAECCECodigo = new long[1] ;
         P002K6_n1489CAECCECodigo = new bool[] {false} ;
         P002K6_A30CAESeq = new long[1] ;
         P002K6_A148CAEId = new long[1] ;
         P002K6_A150CAENroIni = new int[1] ;
         P002K6_A151CAENroFim = new int[1] ;
         P002K6_A153CAEDtaVencimento = new DateTime[] {DateTime.MinValue} ;
         P002K6_A1488CAEEspecial = new String[] {""} ;
         P002K6_n1488CAEEspecial = new bool[] {false} ;
         P002K6_A1490CAECCEDescricao = new String[] {""} ;
         P002K6_n1490CAECCEDescricao = new bool[] {false} ;
         A153CAEDtaVencimento = DateTime.MinValue;
         A1488CAEEspecial = "";
         A1490CAECCEDescricao = "";
         P002K7_A1463CCECodigo = new long[1] ;
         AV112CAECCEDescricao = "";
         AV113CFECAECasual = "";
         // Each inner array lists the buffers for one cursor in the order the data store fills
         // them, and the outer position is the cursor index used with pr_default.
         pr_default = new DataStoreProvider(context, new pcfe037__default(),
            new Object[][] {
                new Object[] {
               P002K2_A1EmpCodigo, P002K2_A156EmpRuc, P002K2_A864EmpBase64PDF, P002K2_n864EmpBase64PDF, P002K2_A865EmpBase64QRCode, P002K2_n865EmpBase64QRCode, P002K2_A964EmpFrmRetXMLEE, P002K2_n964EmpFrmRetXMLEE, P002K2_A965EmpDirXML, P002K2_n965EmpDirXML,
               P002K2_A1129EmpCFEDatosAvanzados, P002K2_A1005EmpEndDorraviaWeb, P002K2_n1005EmpEndDorraviaWeb, P002K2_A276EmpResNumero, P002K2_n276EmpResNumero, P002K2_A277EmpResAno, P002K2_n277EmpResAno, P002K2_A1558EmpResMes, P002K2_n1558EmpResMes
               }
               , new Object[] {
               P002K3_A1EmpCodigo, P002K3_A169ProCodigo, P002K3_A451EmpAmbiente
               }
               , new Object[] {
               P002K4_A1EmpCodigo, P002K4_A28CFENumero, P002K4_A27CFESerie, P002K4_A26CFEtipo, P002K4_A273CFEHASH, P002K4_n273CFEHASH, P002K4_A74CFETotMntPagar, P002K4_A448CFEDatAssinatura, P002K4_A31CFEDatHorAssinatura, P002K4_n31CFEDatHorAssinatura,
               P002K4_A30CAESeq, P002K4_A1209CFECodBarCasa, P002K4_n1209CFECodBarCasa, P002K4_A1222CFECodBarPrimera, P002K4_n1222CFECodBarPrimera, P002K4_A1223CFECodBarSegunda, P002K4_n1223CFECodBarSegunda, P002K4_A29CFEStatus, P002K4_A452CFEIDEmissor, P002K4_A453CFEStatusAcuse
               }
               , new Object[] {
               P002K5_A1EmpCodigo, P002K5_A26CFEtipo, P002K5_A27CFESerie, P002K5_A28CFENumero, P002K5_A1161CFERetOrigem, P002K5_A1151CFERetFchHora, P002K5_A1155CFERetErrCodigo, P002K5_n1155CFERetErrCodigo, P002K5_A1158CFERetRchMotivo, P002K5_n1158CFERetRchMotivo,
               P002K5_A1156CFERetErrDescricao, P002K5_n1156CFERetErrDescricao, P002K5_A1160CFERetRchDetalle, P002K5_n1160CFERetRchDetalle, P002K5_A1150CFERetSecuencial
               }
               , new Object[] {
               P002K6_A1463CCECodigo, P002K6_A1489CAECCECodigo, P002K6_n1489CAECCECodigo, P002K6_A30CAESeq, P002K6_A148CAEId, P002K6_A150CAENroIni, P002K6_A151CAENroFim, P002K6_A153CAEDtaVencimento, P002K6_A1488CAEEspecial, P002K6_n1488CAEEspecial,
               P002K6_A1490CAECCEDescricao, P002K6_n1490CAECCEDescricao
               }
               , new Object[] {
               P002K7_A1463CCECodigo
               }
            }
         );
         AV124Pgmname = "PCFE037";
         /* GeneXus formulas. */
         AV124Pgmname = "PCFE037";
         // Clears the context error code before a run.
         context.Gx_err = 0;
      }

   }

}
