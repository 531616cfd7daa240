/*
 * Imports the CFE documents carried in one envelope object into the TENT001 table and its child
 * tables for one company, then writes log entries, raises notifications, answers rejections and
 * queues e-mails. A caller enters through execute, executeUdp or executeSubmit. Each copies the
 * arguments into AV fields, calls initialize to build the cursor provider and reset state, and
 * runs executePrivate, which always ends in cleanup to commit and close. executePrivate walks the
 * envelope items in order and uses S171 to skip items that also appear in the auxiliary envelope.
 * Each remaining item is either inserted as a header with all its detail rows or logged as
 * rejected. The S1xx subroutines take no parameters and read and write the same class fields, so
 * every field a subroutine reads must be set before it is called. The results are the response id
 * and the motive collection, which pent012 replaces when batch validation is on.
 */
using System;
using System.Linq;
using System.Xml.Serialization;
using System.Threading;
using GeneXus.Application;
using GeneXus.Procedure;
using GeneXus.Metadata;
using GeneXus.Utils;
using GeneXus.Http;
using GeneXus.Data;
using GeneXus.Data.NTier;
namespace GeneXus.Programs {
   /// <summary>
   /// Holds all run state in fields, so one instance serves one run at a time. The public entry
   /// points load the inputs, initialize rebuilds the buffers and the cursor provider,
   /// executePrivate does the work, and cleanup commits and closes. Nothing is passed between the
   /// internal routines except through these fields.
   /// </summary>
   public class pent003 : GeneXus.Windows.GXWinProcedure
   {
      /// <summary>
      /// Standalone construction with a handle. Marks the instance as main, creates a fresh
      /// GxContext, loads the data stores into it and binds dsDefault. Because IsMain is true,
      /// cleanup will also close the connections that this context opened.
      /// </summary>
      public pent003( int hnd ,
                      com.genexus.ModelContext jContext ) : base(hnd, jContext)
      {
         IsMain = true;
         context = new GxContext(  );
         DataStoreUtil.LoadDataStores( context);
         context.SetDefaultTheme("Blank");
         dsDefault = context.GetDataStore("Default");
      }

      /// <summary>
      /// Parameterless standalone form, used by executeSubmit to create the worker instance. It
      /// creates its own context and sets IsMain to true, so a background run commits and closes
      /// its own connections instead of touching the submitter's.
      /// </summary>
      public pent003( )
      {
         context = new GxContext(  );
         DataStoreUtil.LoadDataStores( context);
         dsDefault = context.GetDataStore("Default");
         IsMain = true;
         context.SetDefaultTheme("Blank");
      }

      /// <summary>
      /// Nested form that reuses the caller's context, so the data store transaction and the
      /// connections are shared with the caller. IsMain is false, which makes cleanup commit
      /// without closing connections the caller still needs.
      /// </summary>
      public pent003( IGxContext context ) : base(-1, (com.genexus.ModelContext)null)
      {
         this.context = context;
         IsMain = false;
         dsDefault = context.GetDataStore("Default");
      }

      /// <summary>
      /// Nested form that also keeps the caller's handle and model context for the base class. It
      /// shares the caller's context and sets IsMain to false, exactly like the single-argument
      /// nested constructor.
      /// </summary>
      public pent003( IGxContext context ,
                      int hnd ,
                      com.genexus.ModelContext jContext ) : base(hnd, jContext)
      {
         this.context = context;
         IsMain = false;
         dsDefault = context.GetDataStore("Default");
      }

      public void release( )
      {
      }

      /// <summary>
      /// Synchronous entry point. Copies the ten inputs into fields, sets the response id to 0 and
      /// starts a fresh, empty motive collection before initialize. The collection has to exist
      /// from the start, because the rejection, acceptance and e-mail steps read it even when
      /// pent012 never replaces it. Both results are read back from the fields after executePrivate
      /// returns, so aP10 stays 0 when the envelope has no items.
      /// </summary>
      public void execute( string aP0_EmpRuc ,
                           SdtSDTEnvioCFE_EE aP1_SDTEnvioCFE_EE ,
                           SdtSDTEnvioCFE_EE aP2_Aux_SDTEnvioCFE_EE ,
                           string aP3_EntEstSobre ,
                           IGxCollection aP4_SDTEnvioCFE_EERetorno_Motivos_Collection ,
                           bool aP5_isFirmaValida ,
                           long aP6_RepCodigo ,
                           string aP7_EntEmiRemCorreo ,
                           short aP8_EmpAmbiente ,
                           bool aP9_isValidarCFEsLote ,
                           out long aP10_EntIdRespuesta ,
                           out IGxCollection aP11_SDTENTAceptacion_ACKCFE_ACKCFE_Det_Motivo_Collection )
      {
         this.AV86EmpRuc = aP0_EmpRuc;
         this.AV20SDTEnvioCFE_EE = aP1_SDTEnvioCFE_EE;
         this.AV125Aux_SDTEnvioCFE_EE = aP2_Aux_SDTEnvioCFE_EE;
         this.AV58EntEstSobre = aP3_EntEstSobre;
         this.AV61SDTEnvioCFE_EERetorno_Motivos_Collection = aP4_SDTEnvioCFE_EERetorno_Motivos_Collection;
         this.AV69isFirmaValida = aP5_isFirmaValida;
         this.AV71RepCodigo = aP6_RepCodigo;
         this.AV72EntEmiRemCorreo = aP7_EntEmiRemCorreo;
         this.AV111EmpAmbiente = aP8_EmpAmbiente;
         this.AV114isValidarCFEsLote = aP9_isValidarCFEsLote;
         this.AV56EntIdRespuesta = 0 ;
         // The new collection is typed by the item name and SDT class strings, so items added
         // later by pent012 or read by the loops below are
         // SdtSDTENTAceptacion_ACKCFEItem_ACKCFE_DetItem_Motivo objects.
         this.AV77SDTENTAceptacion_ACKCFE_ACKCFE_Det_Motivo_Collection = new GxObjectCollection( context, "SDTENTAceptacion.ACKCFEItem.ACKCFE_DetItem.Motivo", "", "SdtSDTENTAceptacion_ACKCFEItem_ACKCFE_DetItem_Motivo", "GeneXus.Programs");
         // initialize must come after the inputs are copied and before executePrivate. It does not
         // touch the input fields, but it creates pr_default, which every cursor call needs.
         initialize();
         executePrivate();
         aP10_EntIdRespuesta=this.AV56EntIdRespuesta;
         aP11_SDTENTAceptacion_ACKCFE_ACKCFE_Det_Motivo_Collection=this.AV77SDTENTAceptacion_ACKCFE_ACKCFE_Det_Motivo_Collection;
      }

      /// <summary>
      /// Same flow as execute, but the motive collection comes back as the function result instead
      /// of an out parameter, so callers can use it inside an expression. The response id still
      /// comes back through aP10.
      /// </summary>
      public IGxCollection executeUdp( string aP0_EmpRuc ,
                                       SdtSDTEnvioCFE_EE aP1_SDTEnvioCFE_EE ,
                                       SdtSDTEnvioCFE_EE aP2_Aux_SDTEnvioCFE_EE ,
                                       string aP3_EntEstSobre ,
                                       IGxCollection aP4_SDTEnvioCFE_EERetorno_Motivos_Collection ,
                                       bool aP5_isFirmaValida ,
                                       long aP6_RepCodigo ,
                                       string aP7_EntEmiRemCorreo ,
                                       short aP8_EmpAmbiente ,
                                       bool aP9_isValidarCFEsLote ,
                                       out long aP10_EntIdRespuesta )
      {
         this.AV86EmpRuc = aP0_EmpRuc;
         this.AV20SDTEnvioCFE_EE = aP1_SDTEnvioCFE_EE;
         this.AV125Aux_SDTEnvioCFE_EE = aP2_Aux_SDTEnvioCFE_EE;
         this.AV58EntEstSobre = aP3_EntEstSobre;
         this.AV61SDTEnvioCFE_EERetorno_Motivos_Collection = aP4_SDTEnvioCFE_EERetorno_Motivos_Collection;
         this.AV69isFirmaValida = aP5_isFirmaValida;
         this.AV71RepCodigo = aP6_RepCodigo;
         this.AV72EntEmiRemCorreo = aP7_EntEmiRemCorreo;
         this.AV111EmpAmbiente = aP8_EmpAmbiente;
         this.AV114isValidarCFEsLote = aP9_isValidarCFEsLote;
         this.AV56EntIdRespuesta = 0 ;
         this.AV77SDTENTAceptacion_ACKCFE_ACKCFE_Det_Motivo_Collection = new GxObjectCollection( context, "SDTENTAceptacion.ACKCFEItem.ACKCFE_DetItem.Motivo", "", "SdtSDTENTAceptacion_ACKCFEItem_ACKCFE_DetItem_Motivo", "GeneXus.Programs");
         initialize();
         executePrivate();
         aP10_EntIdRespuesta=this.AV56EntIdRespuesta;
         aP11_SDTENTAceptacion_ACKCFE_ACKCFE_Det_Motivo_Collection=this.AV77SDTENTAceptacion_ACKCFE_ACKCFE_Det_Motivo_Collection;
         return AV77SDTENTAceptacion_ACKCFE_ACKCFE_Det_Motivo_Collection ;
      }

      /// <summary>
      /// Asynchronous entry point. Builds a second pent003 with its own context, copies the inputs
      /// into it, aligns its context with SetSubmitInitialConfig and initializes it on the calling
      /// thread. It then hands the instance to the thread pool, where executePrivateCatch runs
      /// executePrivate with the caller's culture propagated. The method returns without waiting
      /// for the import to finish.
      /// </summary>
      public void executeSubmit( string aP0_EmpRuc ,
                                 SdtSDTEnvioCFE_EE aP1_SDTEnvioCFE_EE ,
                                 SdtSDTEnvioCFE_EE aP2_Aux_SDTEnvioCFE_EE ,
                                 string aP3_EntEstSobre ,
                                 IGxCollection aP4_SDTEnvioCFE_EERetorno_Motivos_Collection ,
                                 bool aP5_isFirmaValida ,
                                 long aP6_RepCodigo ,
                                 string aP7_EntEmiRemCorreo ,
                                 short aP8_EmpAmbiente ,
                                 bool aP9_isValidarCFEsLote ,
                                 out long aP10_EntIdRespuesta ,
                                 out IGxCollection aP11_SDTENTAceptacion_ACKCFE_ACKCFE_Det_Motivo_Collection )
      {
         pent003 objpent003;
         objpent003 = new pent003();
         objpent003.AV86EmpRuc = aP0_EmpRuc;
         objpent003.AV20SDTEnvioCFE_EE = aP1_SDTEnvioCFE_EE;
         objpent003.AV125Aux_SDTEnvioCFE_EE = aP2_Aux_SDTEnvioCFE_EE;
         objpent003.AV58EntEstSobre = aP3_EntEstSobre;
         objpent003.AV61SDTEnvioCFE_EERetorno_Motivos_Collection = aP4_SDTEnvioCFE_EERetorno_Motivos_Collection;
         objpent003.AV69isFirmaValida = aP5_isFirmaValida;
         objpent003.AV71RepCodigo = aP6_RepCodigo;
         objpent003.AV72EntEmiRemCorreo = aP7_EntEmiRemCorreo;
         objpent003.AV111EmpAmbiente = aP8_EmpAmbiente;
         objpent003.AV114isValidarCFEsLote = aP9_isValidarCFEsLote;
         objpent003.AV56EntIdRespuesta = 0 ;
         objpent003.AV77SDTENTAceptacion_ACKCFE_ACKCFE_Det_Motivo_Collection = new GxObjectCollection( context, "SDTENTAceptacion.ACKCFEItem.ACKCFE_DetItem.Motivo", "", "SdtSDTENTAceptacion_ACKCFEItem_ACKCFE_DetItem_Motivo", "GeneXus.Programs");
         // Copies the submitting context's initial configuration into the worker's context before
         // initialize creates that instance's buffers and cursor provider.
         objpent003.context.SetSubmitInitialConfig(context);
         objpent003.initialize();
         // GXProcedure.PropagateCulture wraps the callback so the worker thread formats dates and
         // numbers with the submitter's culture. The state object handed to the pool is the
         // prepared worker instance, not this one.
         ThreadPool.QueueUserWorkItem( GXProcedure.PropagateCulture(new WaitCallback( executePrivateCatch )),objpent003);
         aP10_EntIdRespuesta=this.AV56EntIdRespuesta;
         aP11_SDTENTAceptacion_ACKCFE_ACKCFE_Det_Motivo_Collection=this.AV77SDTENTAceptacion_ACKCFE_ACKCFE_Det_Motivo_Collection;
      }

      /// <summary>
      /// Thread-pool callback. The state object is always the worker instance prepared by
      /// executeSubmit, so the cast targets that instance and its fields, not the submitter's.
      /// </summary>
      void executePrivateCatch( object stateInfo )
      {
         // An exception escaping executePrivate is written to the event log through
         // GXUtil.SaveToEventLog and then thrown again on the worker thread, so the failure is
         // recorded even though the submitter is no longer waiting.
         try
         {
            ((pent003)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            GXUtil.SaveToEventLog("Upgrades for Versão 1.25.0.0 -", e);
            throw e;
         }
      }

      /// <summary>
      /// Main import routine. It first reads the company settings and writes a start log entry.
      /// Then, for each envelope item, it chooses between skipping it (the same document is in the
      /// auxiliary envelope), inserting it with all its detail rows, or logging a rejection.
      /// Acceptance responses and e-mails are prepared per item, while the closing pnuc076 call and
      /// the e-mail flush happen once per envelope. Every exit path goes through cleanup, which
      /// commits the data store.
      /// </summary>
      void executePrivate( )
      {
         // Becomes true once any item is accepted for import. The pnuc076 call after the loop
         // depends on it.
         AV110ImportouCFE = false;
         // Receiver RUT from the envelope heading. It is the company key of every inserted row and
         // of both pnuc095 sequences, while AV86EmpRuc from the caller is used for the company
         // lookup, S131, S171, the logs, the notifications and the e-mails.
         AV107EmpRucXml = AV20SDTEnvioCFE_EE.gxTpr_Caratula.gxTpr_Rutreceptor;
         AV104EntRutEmi = AV20SDTEnvioCFE_EE.gxTpr_Caratula.gxTpr_Rucemisor;
         // Document identity fields are cleared so that the start entry written by S111 below
         // carries no document type, series or number.
         AV75EntSerie = "";
         AV74EntNumero = 0;
         AV73EntTipo = 0;
         // pnuc140 supplies the timestamp used as the import time of every header in this run. The
         // same value later supplies the year and month passed to pnuc175 for each imported item.
         GXt_dtime1 = AV95Now;
         new pnuc140(context, remoteHandle, jContext ).execute( out  GXt_dtime1) ;
         AV95Now = GXt_dtime1;
         /* Using cursor P004J2 */
         pr_default.execute(0, new Object[] {AV86EmpRuc});
         // Reads the company row for AV86EmpRuc. The break means only the first row is used. The
         // loop runs until cursor slot 0 reports status 101. If no row matches,
         // AV100EmpEmailResponsavelRUT and AV121isModuloVOCAtivo keep the values they already had.
         while ( (pr_default.getStatus(0) != 101) )
         {
            A156EmpRuc = P004J2_A156EmpRuc[0];
            A869EmpEmailResponsavelRUT = P004J2_A869EmpEmailResponsavelRUT[0];
            n869EmpEmailResponsavelRUT = P004J2_n869EmpEmailResponsavelRUT[0];
            A1518EmpVOCChave = P004J2_A1518EmpVOCChave[0];
            n1518EmpVOCChave = P004J2_n1518EmpVOCChave[0];
            AV100EmpEmailResponsavelRUT = A869EmpEmailResponsavelRUT;
            // The VOC flag is set only through pnuc242, and only for a key that is neither blank
            // after right-trim nor null. The key is passed by reference, so pnuc242 may change
            // A1518EmpVOCChave. Later the flag chooses EntEstado 1 when true and 5 when false for
            // every inserted header.
            if ( ! String.IsNullOrEmpty(StringUtil.RTrim( A1518EmpVOCChave)) && ! P004J2_n1518EmpVOCChave[0] )
            {
               new pnuc242(context, remoteHandle, jContext ).execute(  2,  A156EmpRuc,  ref  A1518EmpVOCChave, out  AV121isModuloVOCAtivo) ;
            }
            else
            {
               AV121isModuloVOCAtivo = false;
            }
            break;
         }
         pr_default.close(0);
         // Fetches the text for message code 81 through pnuc020 and logs it with S111 before any
         // item is processed. At this point type, number and series are empty, so the entry is not
         // tied to any document.
         AV49ErrorCode = 81;
         GXt_char2 = AV50ErrorDsc;
         new pnuc020(context, remoteHandle, jContext ).execute(  AV49ErrorCode, out  GXt_char2) ;
         AV50ErrorDsc = GXt_char2;
         S111 ();
         if (returnInSub) { cleanup(); return; }
         // The signature flag from the caller becomes the one-character value "S" or "N", which is
         // stored in EntFrmValida of every header from this envelope.
         if ( AV69isFirmaValida )
         {
            AV70ENTFirmaValida = "S";
         }
         else
         {
            AV70ENTFirmaValida = "N";
         }
         // One response id per envelope, drawn from pnuc095 under table "TENT001" and key
         // "ENTIDRespuesta_" plus the receiver RUT. It is drawn only when there is at least one
         // item, so an empty envelope keeps 0. The same id goes into every header, acceptance
         // item, e-mail and the final pnuc076 call.
         if ( AV20SDTEnvioCFE_EE.gxTpr_Cfe_adenda.Count > 0 )
         {
            new pnuc095(context, remoteHandle, jContext ).execute( "TENT001", "ENTIDRespuesta_" + AV107EmpRucXml, out  AV56EntIdRespuesta) ;
         }
         // Collections are 1-based, and every loop counter here runs from 1 up to Count inclusive.
         // Example: an envelope with three items gives passes 1, 2 and 3, and one with none skips
         // the body entirely.
         AV135GXV1 = 1;
         while ( AV135GXV1 <= AV20SDTEnvioCFE_EE.gxTpr_Cfe_adenda.Count )
         {
            AV51SDTEnvioCFE_EE_CFE_AdendaItem = ((SdtSDTEnvioCFE_EE_CFE_Adenda)AV20SDTEnvioCFE_EE.gxTpr_Cfe_adenda.Item(AV135GXV1));
            // Number, series and type of the current item are staged in AV127, AV128 and AV129,
            // because S171 compares exactly these three fields with every item of the auxiliary
            // envelope.
            AV127CfeNumero = AV51SDTEnvioCFE_EE_CFE_AdendaItem.gxTpr_Cfe.gxTpr_Encabezado.gxTpr_Iddoc.gxTpr_Nro;
            AV128CfeSerie = AV51SDTEnvioCFE_EE_CFE_AdendaItem.gxTpr_Cfe.gxTpr_Encabezado.gxTpr_Iddoc.gxTpr_Serie;
            AV129CfeTipo = AV51SDTEnvioCFE_EE_CFE_AdendaItem.gxTpr_Cfe.gxTpr_Encabezado.gxTpr_Iddoc.gxTpr_Tipocfe;
            S171 ();
            if (returnInSub) { cleanup(); return; }
            // When S171 found the same number, series and type in the auxiliary envelope, the item
            // is skipped entirely: no insert, no rejection log, no acceptance response and no
            // e-mail.
            if ( AV131isGuardaRecibido )
            {
               // Starts true for each item. It is passed as is to pact001 unless a motive E02 in
               // the rejection branch below sets it to false.
               AV112IsVincularXMLCFE = true;
               AV78EntEstRespuesta = 0;
               // With batch validation on, pent012 decides. It returns the response status,
               // whether to continue, and a motive collection that replaces AV77 from here on.
               // Without validation, the status is fixed at 3, import always continues, and AV77
               // keeps whatever it already held.
               if ( AV114isValidarCFEsLote )
               {
                  new pent012(context, remoteHandle, jContext ).execute(  AV86EmpRuc,  AV51SDTEnvioCFE_EE_CFE_AdendaItem, out  AV77SDTENTAceptacion_ACKCFE_ACKCFE_Det_Motivo_Collection, out  AV78EntEstRespuesta, out  AV79isContinuarProcesso) ;
               }
               else
               {
                  AV78EntEstRespuesta = 3;
                  AV79isContinuarProcesso = true;
               }
               // These three fields identify the document for every later insert, log,
               // notification, e-mail and pnuc175 call of this item, and they keep their values
               // after the loop ends.
               AV73EntTipo = AV51SDTEnvioCFE_EE_CFE_AdendaItem.gxTpr_Cfe.gxTpr_Encabezado.gxTpr_Iddoc.gxTpr_Tipocfe;
               AV75EntSerie = AV51SDTEnvioCFE_EE_CFE_AdendaItem.gxTpr_Cfe.gxTpr_Encabezado.gxTpr_Iddoc.gxTpr_Serie;
               AV74EntNumero = AV51SDTEnvioCFE_EE_CFE_AdendaItem.gxTpr_Cfe.gxTpr_Encabezado.gxTpr_Iddoc.gxTpr_Nro;
               if ( AV79isContinuarProcesso )
               {
                  AV110ImportouCFE = true;
                  // A non-zero payment form is copied as is, and zero stays zero, so
                  // A488EntFmaPago always equals the item's value.
                  if ( ! (0==AV51SDTEnvioCFE_EE_CFE_AdendaItem.gxTpr_Cfe.gxTpr_Encabezado.gxTpr_Iddoc.gxTpr_Fmapago) )
                  {
                     AV59ENTFmaPagamento = AV51SDTEnvioCFE_EE_CFE_AdendaItem.gxTpr_Cfe.gxTpr_Encabezado.gxTpr_Iddoc.gxTpr_Fmapago;
                  }
                  else
                  {
                     AV59ENTFmaPagamento = 0;
                  }
                  // NSU allocation loop. Each pass draws a number from pnuc095 under the key
                  // "EntNSU_" plus the receiver RUT and checks it with cursor slot 1. Any matching
                  // row sends the loop round for the next number. Example: if 41 is already stored
                  // and 42 is free, the first pass finds a row and the second one inserts with
                  // AV66EntNSU = 42.
                  AV67isOk = false;
                  while ( ! ( AV67isOk ) )
                  {
                     new pnuc095(context, remoteHandle, jContext ).execute( "TENT001", "EntNSU_" + AV107EmpRucXml, out  AV66EntNSU) ;
                     /* Using cursor P004J3 */
                     pr_default.execute(1, new Object[] {AV107EmpRucXml, AV66EntNSU});
                     // AV136GXLvl95 records whether cursor slot 1 returned any row. It is still 0
                     // after the read loop only when the drawn NSU matched nothing.
                     AV136GXLvl95 = 0;
                     while ( (pr_default.getStatus(1) != 101) )
                     {
                        A931EntNSU = P004J3_A931EntNSU[0];
                        n931EntNSU = P004J3_n931EntNSU[0];
                        A156EmpRuc = P004J3_A156EmpRuc[0];
                        A282EntRutEmi = P004J3_A282EntRutEmi[0];
                        A284EntTipo = P004J3_A284EntTipo[0];
                        A285EntSerie = P004J3_A285EntSerie[0];
                        A286EntNumero = P004J3_A286EntNumero[0];
                        AV136GXLvl95 = 1;
                        // Keeps the allocation loop going. The fetched column values are copied
                        // into the A fields but are overwritten before the insert below.
                        AV67isOk = false;
                        pr_default.readNext(1);
                     }
                     pr_default.close(1);
                     // With a free NSU, the item is written in this pass, and AV67isOk being true
                     // ends the allocation loop after it.
                     if ( AV136GXLvl95 == 0 )
                     {
                        AV67isOk = true;
                        // S131 runs the statement of cursor slot 14 on TENT001, keyed by company,
                        // emitter, type, series and number, before any new row for this document
                        // is inserted.
                        S131 ();
                        if (returnInSub) { cleanup(); return; }
                        /*
                           INSERT RECORD ON TABLE TEnt001

                        */
                        A156EmpRuc = AV107EmpRucXml;
                        // Key fields shared by the header and every child insert. Each child
                        // cursor receives them first, so they must hold this document's values
                        // before the first child row is written.
                        A282EntRutEmi = AV104EntRutEmi;
                        A284EntTipo = AV73EntTipo;
                        A285EntSerie = AV75EntSerie;
                        A286EntNumero = AV74EntNumero;
                        A931EntNSU = AV66EntNSU;
                        // The n-prefixed flags travel just before or beside their values in the
                        // insert parameter lists, and each is set to false whenever a value is
                        // assigned here.
                        n931EntNSU = false;
                        A932EntEstRespuesta = AV78EntEstRespuesta;
                        n932EntEstRespuesta = false;
                        A283EntCodDGISucursal = AV51SDTEnvioCFE_EE_CFE_AdendaItem.gxTpr_Cfe.gxTpr_Encabezado.gxTpr_Emisor.gxTpr_Cdgdgisucur;
                        A906EntEstSobre = AV58EntEstSobre;
                        // Initial state of the header: 1 when the VOC check succeeded, otherwise
                        // 5. S161 may still override it with 6.
                        if ( AV121isModuloVOCAtivo )
                        {
                           A1088EntEstado = 1;
                           n1088EntEstado = false;
                        }
                        else
                        {
                           A1088EntEstado = 5;
                           n1088EntEstado = false;
                        }
                        // S161 looks for a repository row matching this document. If it finds one,
                        // the state becomes 6 and EntAnlRepCodigo takes that repository's code,
                        // while A193RepCodigo below still comes from the caller.
                        S161 ();
                        if (returnInSub) { cleanup(); return; }
                        if ( AV122isTemXMLanulacao )
                        {
                           A1088EntEstado = 6;
                           n1088EntEstado = false;
                           A1368EntAnlRepCodigo = AV123AnulacaoRepCodigo;
                           n1368EntAnlRepCodigo = false;
                        }
                        // CAE id, number range and expiry are copied from the item's CAE data
                        // without checks.
                        A332EntCAEId = AV51SDTEnvioCFE_EE_CFE_AdendaItem.gxTpr_Cfe.gxTpr_Caedata.gxTpr_Cae_id;
                        A333EntCAENroIni = AV51SDTEnvioCFE_EE_CFE_AdendaItem.gxTpr_Cfe.gxTpr_Caedata.gxTpr_Dnro;
                        A334EntCAENroFim = AV51SDTEnvioCFE_EE_CFE_AdendaItem.gxTpr_Cfe.gxTpr_Caedata.gxTpr_Hnro;
                        A335EntCAEFchVencimiento = AV51SDTEnvioCFE_EE_CFE_AdendaItem.gxTpr_Cfe.gxTpr_Caedata.gxTpr_Fecvenc;
                        // Special CAE data is copied only when the marker is non-blank after
                        // right-trim, and the causal value only when the marker is exactly "S".
                        if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV51SDTEnvioCFE_EE_CFE_AdendaItem.gxTpr_Cfe.gxTpr_Caedata.gxTpr_Caeespecial)) )
                        {
                           A1516EntCAEEspecial = AV51SDTEnvioCFE_EE_CFE_AdendaItem.gxTpr_Cfe.gxTpr_Caedata.gxTpr_Caeespecial;
                           n1516EntCAEEspecial = false;
                           if ( StringUtil.StrCmp(AV51SDTEnvioCFE_EE_CFE_AdendaItem.gxTpr_Cfe.gxTpr_Caedata.gxTpr_Caeespecial, "S") == 0 )
                           {
                              A1517EntCausalCAEEsp = AV51SDTEnvioCFE_EE_CFE_AdendaItem.gxTpr_Cfe.gxTpr_Caedata.gxTpr_Causalcaeesp;
                              n1517EntCausalCAEEsp = false;
                           }
                        }
                        // Signing timestamp, origin and the dates of the document's identification
                        // block come straight from the item.
                        A288EntFchHorFirma = AV51SDTEnvioCFE_EE_CFE_AdendaItem.gxTpr_Cfe.gxTpr_Tmstfirma;
                        A1136EntOrigem = AV51SDTEnvioCFE_EE_CFE_AdendaItem.gxTpr_Cfe.gxTpr_Entorigem;
                        n1136EntOrigem = false;
                        A289EntFchEmis = AV51SDTEnvioCFE_EE_CFE_AdendaItem.gxTpr_Cfe.gxTpr_Encabezado.gxTpr_Iddoc.gxTpr_Fchemis;
                        A290EntPerDesde = AV51SDTEnvioCFE_EE_CFE_AdendaItem.gxTpr_Cfe.gxTpr_Encabezado.gxTpr_Iddoc.gxTpr_Periododesde;
                        A291EntPerHasta = AV51SDTEnvioCFE_EE_CFE_AdendaItem.gxTpr_Cfe.gxTpr_Encabezado.gxTpr_Iddoc.gxTpr_Periodohasta;
                        A292EntMntBruto = AV51SDTEnvioCFE_EE_CFE_AdendaItem.gxTpr_Cfe.gxTpr_Encabezado.gxTpr_Iddoc.gxTpr_Mntbruto;
                        A488EntFmaPago = AV59ENTFmaPagamento;
                        A294EntFchVencimiento = AV51SDTEnvioCFE_EE_CFE_AdendaItem.gxTpr_Cfe.gxTpr_Encabezado.gxTpr_Iddoc.gxTpr_Fchvenc;
                        A295EntTipTraslado = AV51SDTEnvioCFE_EE_CFE_AdendaItem.gxTpr_Cfe.gxTpr_Encabezado.gxTpr_Iddoc.gxTpr_Tipotranslado;
                        A959EntExpClaVenta = AV51SDTEnvioCFE_EE_CFE_AdendaItem.gxTpr_Cfe.gxTpr_Encabezado.gxTpr_Iddoc.gxTpr_Clauventa;
                        n959EntExpClaVenta = false;
                        A960EntExpModVenta = AV51SDTEnvioCFE_EE_CFE_AdendaItem.gxTpr_Cfe.gxTpr_Encabezado.gxTpr_Iddoc.gxTpr_Modventa;
                        n960EntExpModVenta = false;
                        A961EntExpViaTransporte = AV51SDTEnvioCFE_EE_CFE_AdendaItem.gxTpr_Cfe.gxTpr_Encabezado.gxTpr_Iddoc.gxTpr_Viatransp;
                        n961EntExpViaTransporte = false;
                        A1197EntInfAdicional = AV51SDTEnvioCFE_EE_CFE_AdendaItem.gxTpr_Cfe.gxTpr_Encabezado.gxTpr_Iddoc.gxTpr_Infoadicionaldoc;
                        n1197EntInfAdicional = false;
                        // A blank IVA-al-día marker defaults to "S", and any other value is stored
                        // as given. Example: "" or "   " becomes "S", while "N" stays "N".
                        if ( String.IsNullOrEmpty(StringUtil.RTrim( AV51SDTEnvioCFE_EE_CFE_AdendaItem.gxTpr_Cfe.gxTpr_Encabezado.gxTpr_Iddoc.gxTpr_Cfeivaaldia)) )
                        {
                           A1509EntIvaAlDia = "S";
                           n1509EntIvaAlDia = false;
                        }
                        else
                        {
                           A1509EntIvaAlDia = AV51SDTEnvioCFE_EE_CFE_AdendaItem.gxTpr_Cfe.gxTpr_Encabezado.gxTpr_Iddoc.gxTpr_Cfeivaaldia;
                           n1509EntIvaAlDia = false;
                        }
                        // Emitter data is copied from the item, except the sender mail, which
                        // comes from the caller's AV72EntEmiRemCorreo.
                        A296EntEmiRazSocial = AV51SDTEnvioCFE_EE_CFE_AdendaItem.gxTpr_Cfe.gxTpr_Encabezado.gxTpr_Emisor.gxTpr_Rznsoc;
                        A297EntEmiNomComercial = AV51SDTEnvioCFE_EE_CFE_AdendaItem.gxTpr_Cfe.gxTpr_Encabezado.gxTpr_Emisor.gxTpr_Nomcomercial;
                        A298EntEmiGiroEmis = AV51SDTEnvioCFE_EE_CFE_AdendaItem.gxTpr_Cfe.gxTpr_Encabezado.gxTpr_Emisor.gxTpr_Giroemis;
                        A299EntEmiTelefono = AV51SDTEnvioCFE_EE_CFE_AdendaItem.gxTpr_Cfe.gxTpr_Encabezado.gxTpr_Emisor.gxTpr_Telefono;
                        A300EntEmiTelefono2 = AV51SDTEnvioCFE_EE_CFE_AdendaItem.gxTpr_Cfe.gxTpr_Encabezado.gxTpr_Emisor.gxTpr_Telefono2;
                        A301EntEmiCorreo = AV51SDTEnvioCFE_EE_CFE_AdendaItem.gxTpr_Cfe.gxTpr_Encabezado.gxTpr_Emisor.gxTpr_Correoemisor;
                        A952EntEmiRemCorreo = AV72EntEmiRemCorreo;
                        n952EntEmiRemCorreo = false;
                        A302EntEmiNomSucursal = AV51SDTEnvioCFE_EE_CFE_AdendaItem.gxTpr_Cfe.gxTpr_Encabezado.gxTpr_Emisor.gxTpr_Emisucursal;
                        A303EntEmiDomFiscal = AV51SDTEnvioCFE_EE_CFE_AdendaItem.gxTpr_Cfe.gxTpr_Encabezado.gxTpr_Emisor.gxTpr_Domfiscal;
                        A304EntEmiCiudad = AV51SDTEnvioCFE_EE_CFE_AdendaItem.gxTpr_Cfe.gxTpr_Encabezado.gxTpr_Emisor.gxTpr_Ciudad;
                        A305EntEmiDepartamento = AV51SDTEnvioCFE_EE_CFE_AdendaItem.gxTpr_Cfe.gxTpr_Encabezado.gxTpr_Emisor.gxTpr_Departamento;
                        A1195EntEmiInfAdicional = AV51SDTEnvioCFE_EE_CFE_AdendaItem.gxTpr_Cfe.gxTpr_Encabezado.gxTpr_Emisor.gxTpr_Infoadicionalemisor;
                        n1195EntEmiInfAdicional = false;
                        // Receiver data is copied field by field from the item's receptor block.
                        A306EntRcpTipDocumento = AV51SDTEnvioCFE_EE_CFE_AdendaItem.gxTpr_Cfe.gxTpr_Encabezado.gxTpr_Receptor.gxTpr_Tipodocrecep;
                        A307EntRcpCodPais = AV51SDTEnvioCFE_EE_CFE_AdendaItem.gxTpr_Cfe.gxTpr_Encabezado.gxTpr_Receptor.gxTpr_Codpaisrecep;
                        A308EntRcpNroDocumento = AV51SDTEnvioCFE_EE_CFE_AdendaItem.gxTpr_Cfe.gxTpr_Encabezado.gxTpr_Receptor.gxTpr_Docrecep;
                        A309EntRcpRazSocial = AV51SDTEnvioCFE_EE_CFE_AdendaItem.gxTpr_Cfe.gxTpr_Encabezado.gxTpr_Receptor.gxTpr_Rznsocrecep;
                        A310EntRcpDireccion = AV51SDTEnvioCFE_EE_CFE_AdendaItem.gxTpr_Cfe.gxTpr_Encabezado.gxTpr_Receptor.gxTpr_Dirrecep;
                        A311EntRcpCiudad = AV51SDTEnvioCFE_EE_CFE_AdendaItem.gxTpr_Cfe.gxTpr_Encabezado.gxTpr_Receptor.gxTpr_Ciudadrecep;
                        A312EntRcpDepartamento = AV51SDTEnvioCFE_EE_CFE_AdendaItem.gxTpr_Cfe.gxTpr_Encabezado.gxTpr_Receptor.gxTpr_Deptorecep;
                        A336EntRcpCodPostal = AV51SDTEnvioCFE_EE_CFE_AdendaItem.gxTpr_Cfe.gxTpr_Encabezado.gxTpr_Receptor.gxTpr_Cp;
                        A901EntRcpInfAdicional = AV51SDTEnvioCFE_EE_CFE_AdendaItem.gxTpr_Cfe.gxTpr_Encabezado.gxTpr_Receptor.gxTpr_Infoadicional;
                        n901EntRcpInfAdicional = false;
                        A915EntRcpDirPais = AV51SDTEnvioCFE_EE_CFE_AdendaItem.gxTpr_Cfe.gxTpr_Encabezado.gxTpr_Receptor.gxTpr_Paisrecep;
                        n915EntRcpDirPais = false;
                        A923EntRcpDstEntrega = AV51SDTEnvioCFE_EE_CFE_AdendaItem.gxTpr_Cfe.gxTpr_Encabezado.gxTpr_Receptor.gxTpr_Lugardestent;
                        n923EntRcpDstEntrega = false;
                        A920EntIdCompra = AV51SDTEnvioCFE_EE_CFE_AdendaItem.gxTpr_Cfe.gxTpr_Encabezado.gxTpr_Receptor.gxTpr_Compraid;
                        n920EntIdCompra = false;
                        // Values from the item's fiscal complement block fill the EntMnd columns,
                        // each with its null flag cleared.
                        A1115EntMndRutEmi = AV51SDTEnvioCFE_EE_CFE_AdendaItem.gxTpr_Cfe.gxTpr_Compl_fiscal.gxTpr_Rucemisor;
                        n1115EntMndRutEmi = false;
                        A1116EntMndTipDoc = AV51SDTEnvioCFE_EE_CFE_AdendaItem.gxTpr_Cfe.gxTpr_Compl_fiscal.gxTpr_Tipodocmdte;
                        n1116EntMndTipDoc = false;
                        A1117EntMndCodPais = AV51SDTEnvioCFE_EE_CFE_AdendaItem.gxTpr_Cfe.gxTpr_Compl_fiscal.gxTpr_Pais;
                        n1117EntMndCodPais = false;
                        A1118EntMndNroDocumento = AV51SDTEnvioCFE_EE_CFE_AdendaItem.gxTpr_Cfe.gxTpr_Compl_fiscal.gxTpr_Docmdte;
                        n1118EntMndNroDocumento = false;
                        A1119EntMndRazSocial = AV51SDTEnvioCFE_EE_CFE_AdendaItem.gxTpr_Cfe.gxTpr_Compl_fiscal.gxTpr_Nombremdte;
                        n1119EntMndRazSocial = false;
                        A1120EntMndEncriptar = AV51SDTEnvioCFE_EE_CFE_AdendaItem.gxTpr_Cfe.gxTpr_Compl_fiscal.gxTpr_Entmndencriptar;
                        n1120EntMndEncriptar = false;
                        // Third-party merchandise flag: only the value 1 maps to true. Zero, 2 or
                        // any other number maps to false.
                        if ( AV51SDTEnvioCFE_EE_CFE_AdendaItem.gxTpr_Cfe.gxTpr_Encabezado.gxTpr_Propietariomercaderia.gxTpr_Mrcterceiros == 1 )
                        {
                           A1530ENTMrcTerceiros = true;
                           n1530ENTMrcTerceiros = false;
                        }
                        else
                        {
                           A1530ENTMrcTerceiros = false;
                           n1530ENTMrcTerceiros = false;
                        }
                        A1531ENTPrmTipDoc = AV51SDTEnvioCFE_EE_CFE_AdendaItem.gxTpr_Cfe.gxTpr_Encabezado.gxTpr_Propietariomercaderia.gxTpr_Prmtipdocumento;
                        n1531ENTPrmTipDoc = false;
                        A1532ENTPrmNumDoc = AV51SDTEnvioCFE_EE_CFE_AdendaItem.gxTpr_Cfe.gxTpr_Encabezado.gxTpr_Propietariomercaderia.gxTpr_Prmnrodocumento;
                        n1532ENTPrmNumDoc = false;
                        A1533ENTPrmRznSoc = AV51SDTEnvioCFE_EE_CFE_AdendaItem.gxTpr_Cfe.gxTpr_Encabezado.gxTpr_Propietariomercaderia.gxTpr_Prmrznsocial;
                        n1533ENTPrmRznSoc = false;
                        A1534ENTPrmCodPais = AV51SDTEnvioCFE_EE_CFE_AdendaItem.gxTpr_Cfe.gxTpr_Encabezado.gxTpr_Propietariomercaderia.gxTpr_Prmcodpais;
                        n1534ENTPrmCodPais = false;
                        // Totals are copied unchanged from the item's totals block. No totals are
                        // recomputed or cross-checked here.
                        A315EntTotTipMoneda = AV51SDTEnvioCFE_EE_CFE_AdendaItem.gxTpr_Cfe.gxTpr_Encabezado.gxTpr_Totales.gxTpr_Tpomoneda;
                        A337EntTotTipCambio = AV51SDTEnvioCFE_EE_CFE_AdendaItem.gxTpr_Cfe.gxTpr_Encabezado.gxTpr_Totales.gxTpr_Tpocambio;
                        A316EntTotMntNoGravado = AV51SDTEnvioCFE_EE_CFE_AdendaItem.gxTpr_Cfe.gxTpr_Encabezado.gxTpr_Totales.gxTpr_Mntnogrv;
                        A317EntTotMntExpoyAsim = AV51SDTEnvioCFE_EE_CFE_AdendaItem.gxTpr_Cfe.gxTpr_Encabezado.gxTpr_Totales.gxTpr_Mntexpoyasim;
                        A318EntTotMntImpPercibido = AV51SDTEnvioCFE_EE_CFE_AdendaItem.gxTpr_Cfe.gxTpr_Encabezado.gxTpr_Totales.gxTpr_Mntimpuestoperc;
                        A319EntTotMntIVASuspenso = AV51SDTEnvioCFE_EE_CFE_AdendaItem.gxTpr_Cfe.gxTpr_Encabezado.gxTpr_Totales.gxTpr_Mntivaensusp;
                        A320EntTotMntNetoIVATasaMin = AV51SDTEnvioCFE_EE_CFE_AdendaItem.gxTpr_Cfe.gxTpr_Encabezado.gxTpr_Totales.gxTpr_Mntnetoivatasamin;
                        A321EntTotMntNetoIVATasaBasica = AV51SDTEnvioCFE_EE_CFE_AdendaItem.gxTpr_Cfe.gxTpr_Encabezado.gxTpr_Totales.gxTpr_Mntnetoivatasabasica;
                        A322EntTotMntNetoIVAOtra = AV51SDTEnvioCFE_EE_CFE_AdendaItem.gxTpr_Cfe.gxTpr_Encabezado.gxTpr_Totales.gxTpr_Mntnetoivaotra;
                        A323EntTotIVATasaMin = AV51SDTEnvioCFE_EE_CFE_AdendaItem.gxTpr_Cfe.gxTpr_Encabezado.gxTpr_Totales.gxTpr_Ivatasamin;
                        A324EntTotIVATasaBasica = AV51SDTEnvioCFE_EE_CFE_AdendaItem.gxTpr_Cfe.gxTpr_Encabezado.gxTpr_Totales.gxTpr_Ivatasabasica;
                        A325EntTotMntIVATasaMin = AV51SDTEnvioCFE_EE_CFE_AdendaItem.gxTpr_Cfe.gxTpr_Encabezado.gxTpr_Totales.gxTpr_Mntivatasamin;
                        A326EntTotMntIVATasaBasica = AV51SDTEnvioCFE_EE_CFE_AdendaItem.gxTpr_Cfe.gxTpr_Encabezado.gxTpr_Totales.gxTpr_Mntivatasabasica;
                        A327EntTotMntIVAOtra = AV51SDTEnvioCFE_EE_CFE_AdendaItem.gxTpr_Cfe.gxTpr_Encabezado.gxTpr_Totales.gxTpr_Mntivaotra;
                        A328EntTotMntTotal = AV51SDTEnvioCFE_EE_CFE_AdendaItem.gxTpr_Cfe.gxTpr_Encabezado.gxTpr_Totales.gxTpr_Mnttotal;
                        A329EntTotMntTotRetenido = AV51SDTEnvioCFE_EE_CFE_AdendaItem.gxTpr_Cfe.gxTpr_Encabezado.gxTpr_Totales.gxTpr_Mnttotretenido;
                        A330EntTotMntNoFacturable = AV51SDTEnvioCFE_EE_CFE_AdendaItem.gxTpr_Cfe.gxTpr_Encabezado.gxTpr_Totales.gxTpr_Montonf;
                        A331EntTotMntPagar = AV51SDTEnvioCFE_EE_CFE_AdendaItem.gxTpr_Cfe.gxTpr_Encabezado.gxTpr_Totales.gxTpr_Mntpagar;
                        A1196EntTotMntCreditoFiscal = AV51SDTEnvioCFE_EE_CFE_AdendaItem.gxTpr_Cfe.gxTpr_Encabezado.gxTpr_Totales.gxTpr_Mnttotcredfisc;
                        A458EntAdenda = AV51SDTEnvioCFE_EE_CFE_AdendaItem.gxTpr_Adenda;
                        // Emitter id, response id and file date come from the envelope heading or
                        // the response id, so all items of one envelope share them.
                        A836EntIdEmisor = AV20SDTEnvioCFE_EE.gxTpr_Caratula.gxTpr_Idemisor;
                        n836EntIdEmisor = false;
                        A835EntIdRespuesta = AV56EntIdRespuesta;
                        n835EntIdRespuesta = false;
                        A1458EntDtaHraArqEE = AV20SDTEnvioCFE_EE.gxTpr_Caratula.gxTpr_Fecha;
                        n1458EntDtaHraArqEE = false;
                        A934EntFrmValida = AV70ENTFirmaValida;
                        n934EntFrmValida = false;
                        // The hash column holds the full signature digest of the item.
                        A935EntHASH = AV51SDTEnvioCFE_EE_CFE_AdendaItem.gxTpr_Cfe.gxTpr_Signature.gxTpr_Digestvalue;
                        n935EntHASH = false;
                        // The security code is the first six characters of the signature digest,
                        // with StringUtil.Substring counting from 1. Example: a digest beginning
                        // "Qw3rTy9" gives "Qw3rTy".
                        A983EntCodigoSeguridad = StringUtil.Substring( AV51SDTEnvioCFE_EE_CFE_AdendaItem.gxTpr_Cfe.gxTpr_Signature.gxTpr_Digestvalue, 1, 6);
                        n983EntCodigoSeguridad = false;
                        // The repository code comes from the caller, unlike EntAnlRepCodigo, which
                        // only S161 supplies.
                        A193RepCodigo = AV71RepCodigo;
                        n193RepCodigo = false;
                        // All headers of this run share the single import timestamp taken from
                        // pnuc140 at the start.
                        A1355EntDtaHraImportacao = AV95Now;
                        n1355EntDtaHraImportacao = false;
                        // Retentions at totals level: each entry becomes a
                        // TENT001RetencionesPercepciones row, with a sequence that starts at 1 for
                        // each document.
                        AV23ENTRetPercSeq = 0;
                        AV137GXV2 = 1;
                        while ( AV137GXV2 <= AV51SDTEnvioCFE_EE_CFE_AdendaItem.gxTpr_Cfe.gxTpr_Encabezado.gxTpr_Totales.gxTpr_Retenpercep.Count )
                        {
                           AV22SDTEnvioCFE_EE_CFE_Adenda_Totales_RetenPercep = ((SdtSDTEnvioCFE_EE_CFE_Adenda_CFE_Encabezado_Totales_RetenPercep)AV51SDTEnvioCFE_EE_CFE_AdendaItem.gxTpr_Cfe.gxTpr_Encabezado.gxTpr_Totales.gxTpr_Retenpercep.Item(AV137GXV2));
                           AV23ENTRetPercSeq = (short)(AV23ENTRetPercSeq+1);
                           A338EntRetPerSecuencial = AV23ENTRetPercSeq;
                           A339EntRetPerCodigo = AV22SDTEnvioCFE_EE_CFE_Adenda_Totales_RetenPercep.gxTpr_Codret;
                           // StringSearch returning 1 means the trimmed code begins with "2181".
                           // Such amounts go to the fiscal-credit column and the plain value is 0;
                           // every other code does the reverse. Example: " 2181 " trims to "2181"
                           // and matches, while "3000" does not.
                           if ( StringUtil.StringSearch( StringUtil.Trim( AV22SDTEnvioCFE_EE_CFE_Adenda_Totales_RetenPercep.gxTpr_Codret), "2181", 1) == 1 )
                           {
                              A1198EntRetPerValorCreditoFiscal = AV22SDTEnvioCFE_EE_CFE_Adenda_Totales_RetenPercep.gxTpr_Valretperc;
                              A340EntRetPerValor = 0;
                           }
                           else
                           {
                              A340EntRetPerValor = AV22SDTEnvioCFE_EE_CFE_Adenda_Totales_RetenPercep.gxTpr_Valretperc;
                              A1198EntRetPerValorCreditoFiscal = 0;
                           }
                           /*
                              INSERT RECORD ON TABLE TEnt001RetencionesPercepciones

                           */
                           /* Using cursor P004J4 */
                           pr_default.execute(2, new Object[] {A156EmpRuc, A282EntRutEmi, A284EntTipo, A285EntSerie, A286EntNumero, A338EntRetPerSecuencial, A339EntRetPerCodigo, A340EntRetPerValor, A1198EntRetPerValorCreditoFiscal});
                           // Each insert is executed and closed at once, and the table is then
                           // flagged as updated in the default store's smart cache. Status 1 sets
                           // Gx_err to 1 with the GXM_noupdate message, and any other status
                           // clears it. Processing continues either way, so the loop moves on to
                           // the next row whatever the status.
                           pr_default.close(2);
                           dsDefault.SmartCacheProvider.SetUpdated("TENT001RetencionesPercepciones");
                           if ( (pr_default.getStatus(2) == 1) )
                           {
                              context.Gx_err = 1;
                              Gx_emsg = (String)(context.GetMessage( "GXM_noupdate", ""));
                           }
                           else
                           {
                              context.Gx_err = 0;
                              Gx_emsg = "";
                           }
                           AV137GXV2 = (int)(AV137GXV2+1);
                        }
                        // Detail lines: each item gets sequence 1, 2, and so on. Its codes,
                        // sub-discounts, sub-surcharges and retentions are inserted right after
                        // it, with their own sequences restarting at 1 and keyed by
                        // A342EntIteSecuencial.
                        AV25ENtIteSeq = 0;
                        AV138GXV3 = 1;
                        while ( AV138GXV3 <= AV51SDTEnvioCFE_EE_CFE_AdendaItem.gxTpr_Cfe.gxTpr_Detalle.Count )
                        {
                           AV24SDTEnvioCFE_EE_CFE_Adenda_Detalle = ((SdtSDTEnvioCFE_EE_CFE_Adenda_CFE_Item)AV51SDTEnvioCFE_EE_CFE_AdendaItem.gxTpr_Cfe.gxTpr_Detalle.Item(AV138GXV3));
                           AV25ENtIteSeq = (short)(AV25ENtIteSeq+1);
                           // A non-zero billing indicator is copied, and zero stays zero.
                           if ( ! (0==AV24SDTEnvioCFE_EE_CFE_Adenda_Detalle.gxTpr_Indfact) )
                           {
                              AV60ENTIteIndFaturacao = AV24SDTEnvioCFE_EE_CFE_Adenda_Detalle.gxTpr_Indfact;
                           }
                           else
                           {
                              AV60ENTIteIndFaturacao = 0;
                           }
                           // The item row takes the running item sequence, so the first detail
                           // line of every document is item 1.
                           A342EntIteSecuencial = AV25ENtIteSeq;
                           A343EntIteIndFacturacion = AV60ENTIteIndFaturacao;
                           // A responsible-agent indicator that is blank after right-trim is
                           // stored as "0".
                           if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV24SDTEnvioCFE_EE_CFE_Adenda_Detalle.gxTpr_Indagenteresp)) )
                           {
                              A344EntIteIndAgeResponsable = AV24SDTEnvioCFE_EE_CFE_Adenda_Detalle.gxTpr_Indagenteresp;
                           }
                           else
                           {
                              A344EntIteIndAgeResponsable = "0";
                           }
                           A345EntIteNombre = AV24SDTEnvioCFE_EE_CFE_Adenda_Detalle.gxTpr_Nomitem;
                           A346EntIteDescripcion = AV24SDTEnvioCFE_EE_CFE_Adenda_Detalle.gxTpr_Dscitem;
                           A347EntIteCantidad = AV24SDTEnvioCFE_EE_CFE_Adenda_Detalle.gxTpr_Cantidad;
                           A348EntIteUniMedida = AV24SDTEnvioCFE_EE_CFE_Adenda_Detalle.gxTpr_Unimed;
                           A349EntItePreUnitario = AV24SDTEnvioCFE_EE_CFE_Adenda_Detalle.gxTpr_Preciounitario;
                           n349EntItePreUnitario = false;
                           A350EntItePctDescuento = AV24SDTEnvioCFE_EE_CFE_Adenda_Detalle.gxTpr_Descuentopct;
                           A351EntIteMntDescuento = AV24SDTEnvioCFE_EE_CFE_Adenda_Detalle.gxTpr_Descuentomonto;
                           A352EntItePctRecargo = AV24SDTEnvioCFE_EE_CFE_Adenda_Detalle.gxTpr_Recargopct;
                           A353EntIteMntRecargo = AV24SDTEnvioCFE_EE_CFE_Adenda_Detalle.gxTpr_Recargomnt;
                           A354EntIteMonto = AV24SDTEnvioCFE_EE_CFE_Adenda_Detalle.gxTpr_Montoitem;
                           /*
                              INSERT RECORD ON TABLE TEnt001Items

                           */
                           /* Using cursor P004J5 */
                           pr_default.execute(3, new Object[] {A156EmpRuc, A282EntRutEmi, A284EntTipo, A285EntSerie, A286EntNumero, A342EntIteSecuencial, A343EntIteIndFacturacion, A344EntIteIndAgeResponsable, A345EntIteNombre, A346EntIteDescripcion, A347EntIteCantidad, A348EntIteUniMedida, n349EntItePreUnitario, A349EntItePreUnitario, A350EntItePctDescuento, A351EntIteMntDescuento, A352EntItePctRecargo, A353EntIteMntRecargo, A354EntIteMonto});
                           pr_default.close(3);
                           dsDefault.SmartCacheProvider.SetUpdated("TENT001Items");
                           if ( (pr_default.getStatus(3) == 1) )
                           {
                              context.Gx_err = 1;
                              Gx_emsg = (String)(context.GetMessage( "GXM_noupdate", ""));
                           }
                           else
                           {
                              context.Gx_err = 0;
                              Gx_emsg = "";
                           }
                           // Item codes: the sequence restarts at 1 for every item. Example: item
                           // 2 with two codes writes rows keyed (item 2, code 1) and (item 2, code
                           // 2).
                           AV27ENTIteCodSeq = 0;
                           AV139GXV4 = 1;
                           while ( AV139GXV4 <= AV24SDTEnvioCFE_EE_CFE_Adenda_Detalle.gxTpr_Coditem.Count )
                           {
                              AV28SDTEnvioCFE_EE_CFE_Adenda_Detalle_CodItem = ((SdtSDTEnvioCFE_EE_CFE_Adenda_CFE_Item_CodItemItem)AV24SDTEnvioCFE_EE_CFE_Adenda_Detalle.gxTpr_Coditem.Item(AV139GXV4));
                              AV27ENTIteCodSeq = (short)(AV27ENTIteCodSeq+1);
                              A355EntIteCodSecuencial = AV27ENTIteCodSeq;
                              A356EntIteCodTipCodigo = AV28SDTEnvioCFE_EE_CFE_Adenda_Detalle_CodItem.gxTpr_Tpocod;
                              A357EntIteCodCodigo = AV28SDTEnvioCFE_EE_CFE_Adenda_Detalle_CodItem.gxTpr_Cod;
                              /*
                                 INSERT RECORD ON TABLE TEnt001ItemsCodigos

                              */
                              /* Using cursor P004J6 */
                              pr_default.execute(4, new Object[] {A156EmpRuc, A282EntRutEmi, A284EntTipo, A285EntSerie, A286EntNumero, A342EntIteSecuencial, A355EntIteCodSecuencial, A356EntIteCodTipCodigo, A357EntIteCodCodigo});
                              pr_default.close(4);
                              dsDefault.SmartCacheProvider.SetUpdated("TENT001ItemsCodigos");
                              if ( (pr_default.getStatus(4) == 1) )
                              {
                                 context.Gx_err = 1;
                                 Gx_emsg = (String)(context.GetMessage( "GXM_noupdate", ""));
                              }
                              else
                              {
                                 context.Gx_err = 0;
                                 Gx_emsg = "";
                              }
                              AV139GXV4 = (int)(AV139GXV4+1);
                           }
                           // Sub-discounts of the current item, numbered from 1 per item and keyed
                           // by the item sequence.
                           AV30ENTIteDescSeq = 0;
                           AV140GXV5 = 1;
                           while ( AV140GXV5 <= AV24SDTEnvioCFE_EE_CFE_Adenda_Detalle.gxTpr_Subdescuento.Count )
                           {
                              AV31SDTEnvioCFE_EE_CFE_Adenda_Detalle_SubDescuento = ((SdtSDTEnvioCFE_EE_CFE_Adenda_CFE_Item_SubDescuentoItem)AV24SDTEnvioCFE_EE_CFE_Adenda_Detalle.gxTpr_Subdescuento.Item(AV140GXV5));
                              AV30ENTIteDescSeq = (short)(AV30ENTIteDescSeq+1);
                              A358EntIteSubDscSecuencial = AV30ENTIteDescSeq;
                              A359EntIteSubDscTipo = AV31SDTEnvioCFE_EE_CFE_Adenda_Detalle_SubDescuento.gxTpr_Desctipo;
                              A360EntIteSubDscMonto = AV31SDTEnvioCFE_EE_CFE_Adenda_Detalle_SubDescuento.gxTpr_Descval;
                              /*
                                 INSERT RECORD ON TABLE TEnt001ItemsSubDescuentos

                              */
                              /* Using cursor P004J7 */
                              pr_default.execute(5, new Object[] {A156EmpRuc, A282EntRutEmi, A284EntTipo, A285EntSerie, A286EntNumero, A342EntIteSecuencial, A358EntIteSubDscSecuencial, A359EntIteSubDscTipo, A360EntIteSubDscMonto});
                              pr_default.close(5);
                              dsDefault.SmartCacheProvider.SetUpdated("TENT001ItemsSubDescuentos");
                              if ( (pr_default.getStatus(5) == 1) )
                              {
                                 context.Gx_err = 1;
                                 Gx_emsg = (String)(context.GetMessage( "GXM_noupdate", ""));
                              }
                              else
                              {
                                 context.Gx_err = 0;
                                 Gx_emsg = "";
                              }
                              AV140GXV5 = (int)(AV140GXV5+1);
                           }
                           // Sub-surcharges of the current item, numbered from 1 per item and
                           // keyed by the item sequence.
                           AV33ENTIteSubAdiSeq = 0;
                           AV141GXV6 = 1;
                           while ( AV141GXV6 <= AV24SDTEnvioCFE_EE_CFE_Adenda_Detalle.gxTpr_Subrecargo.Count )
                           {
                              AV32SDTEnvioCFE_EE_CFE_Adenda_Detalle_SubRecargo = ((SdtSDTEnvioCFE_EE_CFE_Adenda_CFE_Item_SubRecargoItem)AV24SDTEnvioCFE_EE_CFE_Adenda_Detalle.gxTpr_Subrecargo.Item(AV141GXV6));
                              AV33ENTIteSubAdiSeq = (short)(AV33ENTIteSubAdiSeq+1);
                              A361EntIteSubRcgSecuencial = AV33ENTIteSubAdiSeq;
                              A362EntIteSubRcgTipo = AV32SDTEnvioCFE_EE_CFE_Adenda_Detalle_SubRecargo.gxTpr_Recargotipo;
                              A363EntIteSubRcgMonto = AV32SDTEnvioCFE_EE_CFE_Adenda_Detalle_SubRecargo.gxTpr_Recargoval;
                              /*
                                 INSERT RECORD ON TABLE TEnt001ItemsSubRecargos

                              */
                              /* Using cursor P004J8 */
                              pr_default.execute(6, new Object[] {A156EmpRuc, A282EntRutEmi, A284EntTipo, A285EntSerie, A286EntNumero, A342EntIteSecuencial, A361EntIteSubRcgSecuencial, A362EntIteSubRcgTipo, A363EntIteSubRcgMonto});
                              pr_default.close(6);
                              dsDefault.SmartCacheProvider.SetUpdated("TENT001ItemsSubRecargos");
                              if ( (pr_default.getStatus(6) == 1) )
                              {
                                 context.Gx_err = 1;
                                 Gx_emsg = (String)(context.GetMessage( "GXM_noupdate", ""));
                              }
                              else
                              {
                                 context.Gx_err = 0;
                                 Gx_emsg = "";
                              }
                              AV141GXV6 = (int)(AV141GXV6+1);
                           }
                           // Item-level retentions carry code, rate, subject amount, amount and
                           // extra information. Their numbering restarts for each item, like the
                           // other item children.
                           AV36ENTIteRetPercSeq = 0;
                           AV142GXV7 = 1;
                           while ( AV142GXV7 <= AV24SDTEnvioCFE_EE_CFE_Adenda_Detalle.gxTpr_Retencpercep.Count )
                           {
                              AV35SDTEnvioCFE_EE_CFE_Adenda_Detalle_RetencPercep = ((SdtSDTEnvioCFE_EE_CFE_Adenda_CFE_Item_RetencPercepItem)AV24SDTEnvioCFE_EE_CFE_Adenda_Detalle.gxTpr_Retencpercep.Item(AV142GXV7));
                              AV36ENTIteRetPercSeq = (short)(AV36ENTIteRetPercSeq+1);
                              A364EntIteRetPerSecuencial = AV36ENTIteRetPercSeq;
                              A365EntIteRetPerCodigo = AV35SDTEnvioCFE_EE_CFE_Adenda_Detalle_RetencPercep.gxTpr_Codret;
                              A366EntIteRetPerTasa = AV35SDTEnvioCFE_EE_CFE_Adenda_Detalle_RetencPercep.gxTpr_Tasa;
                              A367EntIteRetPerMntSujRetencion = AV35SDTEnvioCFE_EE_CFE_Adenda_Detalle_RetencPercep.gxTpr_Mntsujetoaret;
                              A368EntIteRetPerMntRecencion = AV35SDTEnvioCFE_EE_CFE_Adenda_Detalle_RetencPercep.gxTpr_Valretperc;
                              A1529EntIteRetPerInfoAdicional = AV35SDTEnvioCFE_EE_CFE_Adenda_Detalle_RetencPercep.gxTpr_Infoadicionalret;
                              n1529EntIteRetPerInfoAdicional = false;
                              /*
                                 INSERT RECORD ON TABLE TEnt001ItemsRetencionesPercepc

                              */
                              /* Using cursor P004J9 */
                              pr_default.execute(7, new Object[] {A156EmpRuc, A282EntRutEmi, A284EntTipo, A285EntSerie, A286EntNumero, A342EntIteSecuencial, A364EntIteRetPerSecuencial, A365EntIteRetPerCodigo, A366EntIteRetPerTasa, A367EntIteRetPerMntSujRetencion, A368EntIteRetPerMntRecencion, n1529EntIteRetPerInfoAdicional, A1529EntIteRetPerInfoAdicional});
                              pr_default.close(7);
                              dsDefault.SmartCacheProvider.SetUpdated("TENT001ItemsRetencionesPercepc");
                              if ( (pr_default.getStatus(7) == 1) )
                              {
                                 context.Gx_err = 1;
                                 Gx_emsg = (String)(context.GetMessage( "GXM_noupdate", ""));
                              }
                              else
                              {
                                 context.Gx_err = 0;
                                 Gx_emsg = "";
                              }
                              AV142GXV7 = (int)(AV142GXV7+1);
                           }
                           AV138GXV3 = (int)(AV138GXV3+1);
                        }
                        // Subtotal information lines of the document, numbered from 1 per
                        // document.
                        AV38ENTSubTotSeq = 0;
                        AV143GXV8 = 1;
                        while ( AV143GXV8 <= AV51SDTEnvioCFE_EE_CFE_AdendaItem.gxTpr_Cfe.gxTpr_Subtotinfo.Count )
                        {
                           AV37SDTEnvioCFE_EE_CFE_Adenda_SubTotInfo = ((SdtSDTEnvioCFE_EE_CFE_Adenda_CFE_STI_Item)AV51SDTEnvioCFE_EE_CFE_AdendaItem.gxTpr_Cfe.gxTpr_Subtotinfo.Item(AV143GXV8));
                           AV38ENTSubTotSeq = (short)(AV38ENTSubTotSeq+1);
                           A369EntSubTotSecuencial = AV38ENTSubTotSeq;
                           A370EntSubTotNumero = AV37SDTEnvioCFE_EE_CFE_Adenda_SubTotInfo.gxTpr_Nrosti;
                           A371EntSubTotGlosa = AV37SDTEnvioCFE_EE_CFE_Adenda_SubTotInfo.gxTpr_Glosasti;
                           A372EntSubTotOrden = AV37SDTEnvioCFE_EE_CFE_Adenda_SubTotInfo.gxTpr_Ordensti;
                           A373EntSubTotMonto = AV37SDTEnvioCFE_EE_CFE_Adenda_SubTotInfo.gxTpr_Valsubtotsti;
                           /*
                              INSERT RECORD ON TABLE TEnt001Subtotales

                           */
                           /* Using cursor P004J10 */
                           pr_default.execute(8, new Object[] {A156EmpRuc, A282EntRutEmi, A284EntTipo, A285EntSerie, A286EntNumero, A369EntSubTotSecuencial, A370EntSubTotNumero, A371EntSubTotGlosa, A372EntSubTotOrden, A373EntSubTotMonto});
                           pr_default.close(8);
                           dsDefault.SmartCacheProvider.SetUpdated("TENT001Subtotales");
                           if ( (pr_default.getStatus(8) == 1) )
                           {
                              context.Gx_err = 1;
                              Gx_emsg = (String)(context.GetMessage( "GXM_noupdate", ""));
                           }
                           else
                           {
                              context.Gx_err = 0;
                              Gx_emsg = "";
                           }
                           AV143GXV8 = (int)(AV143GXV8+1);
                        }
                        // Global discounts and surcharges of the document, numbered from 1 per
                        // document.
                        AV43ENTDescAdiSeq = 0;
                        AV144GXV9 = 1;
                        while ( AV144GXV9 <= AV51SDTEnvioCFE_EE_CFE_AdendaItem.gxTpr_Cfe.gxTpr_Dscrcgglobal.Count )
                        {
                           AV44SDTEnvioCFE_EE_CFE_Adenda_DscRcgGlobal = ((SdtSDTEnvioCFE_EE_CFE_Adenda_CFE_DRG_Item)AV51SDTEnvioCFE_EE_CFE_AdendaItem.gxTpr_Cfe.gxTpr_Dscrcgglobal.Item(AV144GXV9));
                           AV43ENTDescAdiSeq = (short)(AV43ENTDescAdiSeq+1);
                           A374EntDscRcgSecuencial = AV43ENTDescAdiSeq;
                           A375EntDscRcgTipMovimiento = AV44SDTEnvioCFE_EE_CFE_Adenda_DscRcgGlobal.gxTpr_Tpomovdr;
                           A376EntDscRcgTipo = AV44SDTEnvioCFE_EE_CFE_Adenda_DscRcgGlobal.gxTpr_Tpodr;
                           A377EntDscRcgCodigo = AV44SDTEnvioCFE_EE_CFE_Adenda_DscRcgGlobal.gxTpr_Coddr;
                           A378EntDscRcgGlosa = AV44SDTEnvioCFE_EE_CFE_Adenda_DscRcgGlobal.gxTpr_Glosadr;
                           A379EntDscRcgValor = AV44SDTEnvioCFE_EE_CFE_Adenda_DscRcgGlobal.gxTpr_Valordr;
                           A380EntDscRcgIndFacturacion = AV44SDTEnvioCFE_EE_CFE_Adenda_DscRcgGlobal.gxTpr_Indfactdr;
                           /*
                              INSERT RECORD ON TABLE TEnt001DescuentosRecargos

                           */
                           /* Using cursor P004J11 */
                           pr_default.execute(9, new Object[] {A156EmpRuc, A282EntRutEmi, A284EntTipo, A285EntSerie, A286EntNumero, A374EntDscRcgSecuencial, A375EntDscRcgTipMovimiento, A376EntDscRcgTipo, A377EntDscRcgCodigo, A378EntDscRcgGlosa, A379EntDscRcgValor, A380EntDscRcgIndFacturacion});
                           pr_default.close(9);
                           dsDefault.SmartCacheProvider.SetUpdated("TENT001DescuentosRecargos");
                           if ( (pr_default.getStatus(9) == 1) )
                           {
                              context.Gx_err = 1;
                              Gx_emsg = (String)(context.GetMessage( "GXM_noupdate", ""));
                           }
                           else
                           {
                              context.Gx_err = 0;
                              Gx_emsg = "";
                           }
                           AV144GXV9 = (int)(AV144GXV9+1);
                        }
                        // Payment means of the document, numbered from 1 per document.
                        AV45ENTMeioPagSeq = 0;
                        AV145GXV10 = 1;
                        while ( AV145GXV10 <= AV51SDTEnvioCFE_EE_CFE_AdendaItem.gxTpr_Cfe.gxTpr_Mediospago.Count )
                        {
                           AV46SDTEnvioCFE_EE_CFE_Adenda_MediosPago = ((SdtSDTEnvioCFE_EE_CFE_Adenda_CFE_MedioPago)AV51SDTEnvioCFE_EE_CFE_AdendaItem.gxTpr_Cfe.gxTpr_Mediospago.Item(AV145GXV10));
                           AV45ENTMeioPagSeq = (short)(AV45ENTMeioPagSeq+1);
                           A381EntMedPagSecuencial = AV45ENTMeioPagSeq;
                           A382EntMedPagCodigo = AV46SDTEnvioCFE_EE_CFE_Adenda_MediosPago.gxTpr_Codmp;
                           A383EntMedPagGlosa = AV46SDTEnvioCFE_EE_CFE_Adenda_MediosPago.gxTpr_Glosamp;
                           A384EntMedPagOrden = AV46SDTEnvioCFE_EE_CFE_Adenda_MediosPago.gxTpr_Ordenmp;
                           A385EntMedPagValor = AV46SDTEnvioCFE_EE_CFE_Adenda_MediosPago.gxTpr_Valorpago;
                           /*
                              INSERT RECORD ON TABLE TEnt001MediosPago

                           */
                           /* Using cursor P004J12 */
                           pr_default.execute(10, new Object[] {A156EmpRuc, A282EntRutEmi, A284EntTipo, A285EntSerie, A286EntNumero, A381EntMedPagSecuencial, A382EntMedPagCodigo, A383EntMedPagGlosa, A384EntMedPagOrden, A385EntMedPagValor});
                           pr_default.close(10);
                           dsDefault.SmartCacheProvider.SetUpdated("TENT001MediosPago");
                           if ( (pr_default.getStatus(10) == 1) )
                           {
                              context.Gx_err = 1;
                              Gx_emsg = (String)(context.GetMessage( "GXM_noupdate", ""));
                           }
                           else
                           {
                              context.Gx_err = 0;
                              Gx_emsg = "";
                           }
                           AV145GXV10 = (int)(AV145GXV10+1);
                        }
                        // References to other CFEs, numbered from 1 per document, each with global
                        // indicator, type, series, number, reason and date.
                        AV47ENTRefSeq = 0;
                        AV146GXV11 = 1;
                        while ( AV146GXV11 <= AV51SDTEnvioCFE_EE_CFE_AdendaItem.gxTpr_Cfe.gxTpr_Referencia.Count )
                        {
                           AV48SDTEnvioCFE_EE_CFE_Adenda_Referencia = ((SdtSDTEnvioCFE_EE_CFE_Adenda_CFE_Referencia)AV51SDTEnvioCFE_EE_CFE_AdendaItem.gxTpr_Cfe.gxTpr_Referencia.Item(AV146GXV11));
                           AV47ENTRefSeq = (short)(AV47ENTRefSeq+1);
                           A470EntRefSecuencial = AV47ENTRefSeq;
                           A471EntRefIndGlobal = AV48SDTEnvioCFE_EE_CFE_Adenda_Referencia.gxTpr_Indglobal;
                           A472EntRefCFETipo = AV48SDTEnvioCFE_EE_CFE_Adenda_Referencia.gxTpr_Tpodocref;
                           A473EntRefCFESerie = AV48SDTEnvioCFE_EE_CFE_Adenda_Referencia.gxTpr_Serie;
                           A474EntRefCFENumero = AV48SDTEnvioCFE_EE_CFE_Adenda_Referencia.gxTpr_Nrocferef;
                           A475EntRefRazon = AV48SDTEnvioCFE_EE_CFE_Adenda_Referencia.gxTpr_Razonref;
                           A476EntRefCFEFecha = AV48SDTEnvioCFE_EE_CFE_Adenda_Referencia.gxTpr_Fechacferef;
                           /*
                              INSERT RECORD ON TABLE TEnt001Referencias

                           */
                           /* Using cursor P004J13 */
                           pr_default.execute(11, new Object[] {A156EmpRuc, A282EntRutEmi, A284EntTipo, A285EntSerie, A286EntNumero, A470EntRefSecuencial, A471EntRefIndGlobal, A472EntRefCFETipo, A473EntRefCFESerie, A474EntRefCFENumero, A475EntRefRazon, A476EntRefCFEFecha});
                           pr_default.close(11);
                           dsDefault.SmartCacheProvider.SetUpdated("TENT001Referencias");
                           if ( (pr_default.getStatus(11) == 1) )
                           {
                              context.Gx_err = 1;
                              Gx_emsg = (String)(context.GetMessage( "GXM_noupdate", ""));
                           }
                           else
                           {
                              context.Gx_err = 0;
                              Gx_emsg = "";
                           }
                           AV146GXV11 = (int)(AV146GXV11+1);
                        }
                        // The log series for this document starts at sequence 1 with the fixed
                        // text "CFE Entre Empresas importado" as log type 3. S121 passes the
                        // sequence to pent005 by reference.
                        AV62EntRetSequencial = 1;
                        AV105EntRetMotivo = "";
                        AV64EntRetDescricao = "CFE Entre Empresas importado";
                        AV106EntRetLogTipo = 3;
                        S121 ();
                        if (returnInSub) { cleanup(); return; }
                        // If pent005 handed back 0 for the sequence, the same entry is written
                        // once more, using the sequence value it returned.
                        if ( 0 == AV62EntRetSequencial )
                        {
                           S121 ();
                           if (returnInSub) { cleanup(); return; }
                        }
                        // Motives received with the envelope: each one gets a log entry of type 1
                        // and a TENT001MotivosRechazo row with level 2. The log text is the glosa,
                        // followed by the detalle in brackets when the detalle is non-blank.
                        // Example: glosa "Bad date" with detalle "X" gives "Bad date [X]". The log
                        // sequence is incremented before each call, while the row sequence AV103
                        // counts from 1 per document.
                        AV103EntRchSecuencial = 0;
                        AV147GXV12 = 1;
                        while ( AV147GXV12 <= AV61SDTEnvioCFE_EERetorno_Motivos_Collection.Count )
                        {
                           AV63SDTEnvioCFE_EERetorno_Motivos = ((SdtSDTEnvioCFE_EERetorno_Detalle_Motivos)AV61SDTEnvioCFE_EERetorno_Motivos_Collection.Item(AV147GXV12));
                           AV64EntRetDescricao = AV63SDTEnvioCFE_EERetorno_Motivos.gxTpr_Glosa;
                           if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV63SDTEnvioCFE_EERetorno_Motivos.gxTpr_Detalle)) )
                           {
                              AV64EntRetDescricao = AV64EntRetDescricao + " [" + AV63SDTEnvioCFE_EERetorno_Motivos.gxTpr_Detalle + "]";
                           }
                           AV62EntRetSequencial = (long)(AV62EntRetSequencial+1);
                           AV105EntRetMotivo = AV63SDTEnvioCFE_EERetorno_Motivos.gxTpr_Motivo;
                           AV106EntRetLogTipo = 1;
                           S121 ();
                           if (returnInSub) { cleanup(); return; }
                           AV103EntRchSecuencial = (long)(AV103EntRchSecuencial+1);
                           A1137EntRchSecuencial = AV103EntRchSecuencial;
                           A1138EntRchMotivo = AV63SDTEnvioCFE_EERetorno_Motivos.gxTpr_Motivo;
                           A1139EntRchGlosa = AV63SDTEnvioCFE_EERetorno_Motivos.gxTpr_Glosa;
                           A1140EntRchDetalle = AV63SDTEnvioCFE_EERetorno_Motivos.gxTpr_Detalle;
                           n1140EntRchDetalle = false;
                           A1360EntRchNivel = 2;
                           n1360EntRchNivel = false;
                           /*
                              INSERT RECORD ON TABLE TEnt001MotivosRechazo

                           */
                           /* Using cursor P004J14 */
                           pr_default.execute(12, new Object[] {A156EmpRuc, A282EntRutEmi, A284EntTipo, A285EntSerie, A286EntNumero, A1137EntRchSecuencial, A1138EntRchMotivo, A1139EntRchGlosa, n1140EntRchDetalle, A1140EntRchDetalle, n1360EntRchNivel, A1360EntRchNivel});
                           pr_default.close(12);
                           dsDefault.SmartCacheProvider.SetUpdated("TENT001MotivosRechazo");
                           if ( (pr_default.getStatus(12) == 1) )
                           {
                              context.Gx_err = 1;
                              Gx_emsg = (String)(context.GetMessage( "GXM_noupdate", ""));
                           }
                           else
                           {
                              context.Gx_err = 0;
                              Gx_emsg = "";
                           }
                           AV147GXV12 = (int)(AV147GXV12+1);
                        }
                        // Motives from batch validation are only logged, each continuing the same
                        // log sequence. They are not stored in TENT001MotivosRechazo.
                        AV148GXV13 = 1;
                        while ( AV148GXV13 <= AV77SDTENTAceptacion_ACKCFE_ACKCFE_Det_Motivo_Collection.Count )
                        {
                           AV94SDTENTAceptacion_ACKCFE_ACKCFE_Det_Motivo = ((SdtSDTENTAceptacion_ACKCFEItem_ACKCFE_DetItem_Motivo)AV77SDTENTAceptacion_ACKCFE_ACKCFE_Det_Motivo_Collection.Item(AV148GXV13));
                           AV64EntRetDescricao = AV94SDTENTAceptacion_ACKCFE_ACKCFE_Det_Motivo.gxTpr_Glosa;
                           if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV94SDTENTAceptacion_ACKCFE_ACKCFE_Det_Motivo.gxTpr_Detalle)) )
                           {
                              AV64EntRetDescricao = AV64EntRetDescricao + " [" + AV94SDTENTAceptacion_ACKCFE_ACKCFE_Det_Motivo.gxTpr_Detalle + "]";
                           }
                           AV62EntRetSequencial = (long)(AV62EntRetSequencial+1);
                           AV105EntRetMotivo = AV94SDTENTAceptacion_ACKCFE_ACKCFE_Det_Motivo.gxTpr_Motivo;
                           AV106EntRetLogTipo = 1;
                           S121 ();
                           if (returnInSub) { cleanup(); return; }
                           AV148GXV13 = (int)(AV148GXV13+1);
                        }
                        // The closing log entry describes the envelope state through
                        // gxdomainstatusacusedgi. State "BS" makes it log type 2 and sets
                        // EntEstRespondido on the header; any other state uses type 3.
                        if ( StringUtil.StrCmp(AV58EntEstSobre, "BS") == 0 )
                        {
                           AV106EntRetLogTipo = 2;
                           A1389EntEstRespondido = true;
                        }
                        else
                        {
                           AV106EntRetLogTipo = 3;
                        }
                        // Example of the sequence: the import entry is 1, two received motives
                        // take 2 and 3, one validation motive takes 4, and this closing entry
                        // takes 5, unless pent005 changes the value it receives by reference.
                        AV62EntRetSequencial = (long)(AV62EntRetSequencial+1);
                        AV105EntRetMotivo = "";
                        AV64EntRetDescricao = gxdomainstatusacusedgi.getDescription(context,AV58EntEstSobre);
                        S121 ();
                        if (returnInSub) { cleanup(); return; }
                        /* Using cursor P004J15 */
                        pr_default.execute(13, new Object[] {A156EmpRuc, A282EntRutEmi, A284EntTipo, A285EntSerie, A286EntNumero, n932EntEstRespuesta, A932EntEstRespuesta, A283EntCodDGISucursal, A906EntEstSobre, n1088EntEstado, A1088EntEstado, n931EntNSU, A931EntNSU, n935EntHASH, A935EntHASH, n983EntCodigoSeguridad, A983EntCodigoSeguridad, n193RepCodigo, A193RepCodigo, A332EntCAEId, A333EntCAENroIni, A334EntCAENroFim, A335EntCAEFchVencimiento, A288EntFchHorFirma, A289EntFchEmis, A290EntPerDesde, A291EntPerHasta, A292EntMntBruto, A488EntFmaPago, A294EntFchVencimiento, A295EntTipTraslado, n836EntIdEmisor, A836EntIdEmisor, n835EntIdRespuesta, A835EntIdRespuesta, n959EntExpClaVenta, A959EntExpClaVenta, n960EntExpModVenta, A960EntExpModVenta, n961EntExpViaTransporte, A961EntExpViaTransporte, A296EntEmiRazSocial, A297EntEmiNomComercial, A298EntEmiGiroEmis, A299EntEmiTelefono, A300EntEmiTelefono2, A301EntEmiCorreo, n952EntEmiRemCorreo, A952EntEmiRemCorreo, A302EntEmiNomSucursal, A303EntEmiDomFiscal, A304EntEmiCiudad, A305EntEmiDepartamento, n1195EntEmiInfAdicional, A1195EntEmiInfAdicional, A306EntRcpTipDocumento, A307EntRcpCodPais, A308EntRcpNroDocumento, A309EntRcpRazSocial, A310EntRcpDireccion, A311EntRcpCiudad, A312EntRcpDepartamento, A336EntRcpCodPostal, n901EntRcpInfAdicional, A901EntRcpInfAdicional, n915EntRcpDirPais, A915EntRcpDirPais, n923EntRcpDstEntrega, A923EntRcpDstEntrega, A315EntTotTipMoneda, A337EntTotTipCambio, A316EntTotMntNoGravado, A317EntTotMntExpoyAsim, A318EntTotMntImpPercibido, A319EntTotMntIVASuspenso, A320EntTotMntNetoIVATasaMin, A321EntTotMntNetoIVATasaBasica, A322EntTotMntNetoIVAOtra, A323EntTotIVATasaMin, A324EntTotIVATasaBasica, A325EntTotMntIVATasaMin, A326EntTotMntIVATasaBasica, A327EntTotMntIVAOtra, A328EntTotMntTotal, A329EntTotMntTotRetenido, A1196EntTotMntCreditoFiscal, A330EntTotMntNoFacturable, A331EntTotMntPagar, A458EntAdenda, n920EntIdCompra, A920EntIdCompra, n934EntFrmValida, A934EntFrmValida, n1115EntMndRutEmi, A1115EntMndRutEmi, n1116EntMndTipDoc, A1116EntMndTipDoc, n1117EntMndCodPais, A1117EntMndCodPais, n1118EntMndNroDocumento, A1118EntMndNroDocumento, n1119EntMndRazSocial, A1119EntMndRazSocial, n1120EntMndEncriptar, A1120EntMndEncriptar, n1136EntOrigem, A1136EntOrigem, n1197EntInfAdicional, A1197EntInfAdicional, n1355EntDtaHraImportacao, A1355EntDtaHraImportacao, n1368EntAnlRepCodigo, A1368EntAnlRepCodigo, A1389EntEstRespondido, n1458EntDtaHraArqEE, A1458EntDtaHraArqEE, n1509EntIvaAlDia, A1509EntIvaAlDia, n1516EntCAEEspecial, A1516EntCAEEspecial, n1517EntCausalCAEEsp, A1517EntCausalCAEEsp, n1530ENTMrcTerceiros, A1530ENTMrcTerceiros, n1531ENTPrmTipDoc, A1531ENTPrmTipDoc, n1532ENTPrmNumDoc, A1532ENTPrmNumDoc, n1533ENTPrmRznSoc, A1533ENTPrmRznSoc, n1534ENTPrmCodPais, A1534ENTPrmCodPais});
                        pr_default.close(13);
                        // The header row is inserted last, after all child rows, and carries every
                        // A field set above. Each nullable column is preceded by its n flag in the
                        // parameter list.
                        dsDefault.SmartCacheProvider.SetUpdated("TENT001");
                        if ( (pr_default.getStatus(13) == 1) )
                        {
                           context.Gx_err = 1;
                           Gx_emsg = (String)(context.GetMessage( "GXM_noupdate", ""));
                        }
                        else
                        {
                           context.Gx_err = 0;
                           Gx_emsg = "";
                        }
                     }
                  }
                  // A notification is raised for each continued item whose Entorigem is not 2.
                  // pnuc023 supplies the template for code 81, Format fills it with emitter RUT,
                  // type description, series and number, and pnuc024 files it as a single
                  // notification with action 8. A non-zero error code from pnuc024 is logged
                  // through S111.
                  if ( AV51SDTEnvioCFE_EE_CFE_AdendaItem.gxTpr_Cfe.gxTpr_Entorigem != 2 )
                  {
                     AV92NotCodigo = 81;
                     GXt_char2 = AV91NotDescricao;
                     new pnuc023(context, remoteHandle, jContext ).execute(  AV92NotCodigo, out  GXt_char2) ;
                     AV91NotDescricao = GXt_char2;
                     // Example: number 1234 is rendered by Str with width 7 and no decimals as "
                     // 1234", and Trim turns it back into "1234". The last five Format arguments
                     // are empty strings.
                     AV91NotDescricao = StringUtil.Format( AV91NotDescricao, AV104EntRutEmi, gxdomaintpcomprovante.getDescription(context,AV73EntTipo), AV75EntSerie, StringUtil.Trim( StringUtil.Str( (decimal)(AV74EntNumero), 7, 0)), "", "", "", "", "");
                     AV90SDTCreaNotificacion.gxTpr_Empruc = AV86EmpRuc;
                     // The notification object is reused across items, so its list is cleared
                     // first and then holds only this document's entry.
                     AV90SDTCreaNotificacion.gxTpr_Notificaciones.Clear();
                     AV93SDTCreaNotificacion_Notificacion = new SdtSDTCreaNotificacion_Notificacion(context);
                     AV93SDTCreaNotificacion_Notificacion.gxTpr_Notaccion = 8;
                     AV93SDTCreaNotificacion_Notificacion.gxTpr_Notcodigo = AV92NotCodigo;
                     AV93SDTCreaNotificacion_Notificacion.gxTpr_Notdescripcion = AV91NotDescricao;
                     AV93SDTCreaNotificacion_Notificacion.gxTpr_Notempruc = AV86EmpRuc;
                     AV93SDTCreaNotificacion_Notificacion.gxTpr_Notentrutemi = AV104EntRutEmi;
                     AV93SDTCreaNotificacion_Notificacion.gxTpr_Notempcoddgisucursal = AV51SDTEnvioCFE_EE_CFE_AdendaItem.gxTpr_Cfe.gxTpr_Encabezado.gxTpr_Emisor.gxTpr_Cdgdgisucur;
                     AV93SDTCreaNotificacion_Notificacion.gxTpr_Notcfetipo = AV73EntTipo;
                     AV93SDTCreaNotificacion_Notificacion.gxTpr_Notcfeserie = AV75EntSerie;
                     AV93SDTCreaNotificacion_Notificacion.gxTpr_Notcfenumero = AV74EntNumero;
                     AV90SDTCreaNotificacion.gxTpr_Notificaciones.Add(AV93SDTCreaNotificacion_Notificacion, 0);
                     // pnuc024 writes its result into AV49ErrorCode and AV50ErrorDsc, which S111
                     // then logs, so these overwrite any earlier error values.
                     new pnuc024(context, remoteHandle, jContext ).execute(  AV90SDTCreaNotificacion, out  AV49ErrorCode, out  AV50ErrorDsc) ;
                     if ( 0 != AV49ErrorCode )
                     {
                        S111 ();
                        if (returnInSub) { cleanup(); return; }
                     }
                  }
                  // pnuc175 runs once per continued item, with the year and month of the run's
                  // timestamp, the company RUT, 0, "R" and the document type.
                  AV113Month = (short)(DateTimeUtil.Month( AV95Now));
                  new pnuc175(context, remoteHandle, jContext ).execute(  (short)(DateTimeUtil.Year( AV95Now)),  AV113Month,  AV86EmpRuc,  0,  "R",  AV73EntTipo) ;
               }
               else
               {
                  // Rejected path. When the status is 2, the motives from pent012 are joined into
                  // one suffix: each becomes " [motivo - detalle]", or uses the glosa when the
                  // detalle is blank. Example: E01 with detalle "x" and E05 with glosa "y" give "
                  // [E01 - x] [E05 - y]". A motive E02 also sets AV112IsVincularXMLCFE to false
                  // for pact001.
                  AV101MotivoRejeicao = "";
                  if ( AV78EntEstRespuesta == 2 )
                  {
                     AV149GXV14 = 1;
                     while ( AV149GXV14 <= AV77SDTENTAceptacion_ACKCFE_ACKCFE_Det_Motivo_Collection.Count )
                     {
                        AV94SDTENTAceptacion_ACKCFE_ACKCFE_Det_Motivo = ((SdtSDTENTAceptacion_ACKCFEItem_ACKCFE_DetItem_Motivo)AV77SDTENTAceptacion_ACKCFE_ACKCFE_Det_Motivo_Collection.Item(AV149GXV14));
                        AV101MotivoRejeicao = AV101MotivoRejeicao + " [" + AV94SDTENTAceptacion_ACKCFE_ACKCFE_Det_Motivo.gxTpr_Motivo + " - ";
                        if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV94SDTENTAceptacion_ACKCFE_ACKCFE_Det_Motivo.gxTpr_Detalle)) )
                        {
                           AV101MotivoRejeicao = AV101MotivoRejeicao + AV94SDTENTAceptacion_ACKCFE_ACKCFE_Det_Motivo.gxTpr_Detalle;
                        }
                        else
                        {
                           AV101MotivoRejeicao = AV101MotivoRejeicao + AV94SDTENTAceptacion_ACKCFE_ACKCFE_Det_Motivo.gxTpr_Glosa;
                        }
                        AV101MotivoRejeicao = AV101MotivoRejeicao + "]";
                        if ( StringUtil.StrCmp(AV94SDTENTAceptacion_ACKCFE_ACKCFE_Det_Motivo.gxTpr_Motivo, "E02") == 0 )
                        {
                           AV112IsVincularXMLCFE = false;
                        }
                        AV149GXV14 = (int)(AV149GXV14+1);
                     }
                  }
                  // Message 204 from pcfe025 is formatted with the emitter RUT, the type (3 wide,
                  // left-trimmed), the series and the number (7 wide, left-trimmed). The motive
                  // suffix is appended and S111 logs the result. Example: type 2, series "A",
                  // number 15 become "2", "A" and "15".
                  AV49ErrorCode = 204;
                  GXt_char2 = AV50ErrorDsc;
                  new pcfe025(context, remoteHandle, jContext ).execute(  AV49ErrorCode,  0, out  GXt_char2) ;
                  AV50ErrorDsc = GXt_char2;
                  AV50ErrorDsc = StringUtil.Format( AV50ErrorDsc, AV104EntRutEmi, StringUtil.LTrim( StringUtil.Str( (decimal)(AV73EntTipo), 3, 0)), AV75EntSerie, StringUtil.LTrim( StringUtil.Str( (decimal)(AV74EntNumero), 7, 0)), "", "", "", "", "") + AV101MotivoRejeicao;
                  S111 ();
                  if (returnInSub) { cleanup(); return; }
               }
               // Status 2 triggers a response whichever branch ran above. An acceptance item with
               // status "R" and the current motive collection goes to pact001, which returns the
               // file name and the XML. When a sender mail is present, S141 queues an e-mail with
               // that XML attached.
               if ( AV78EntEstRespuesta == 2 )
               {
                  AV80SDTENTAceptacion_ACKCFE = new SdtSDTENTAceptacion_ACKCFEItem(context);
                  AV80SDTENTAceptacion_ACKCFE.gxTpr_Empruc = AV86EmpRuc;
                  AV80SDTENTAceptacion_ACKCFE.gxTpr_Entrucemi = AV20SDTEnvioCFE_EE.gxTpr_Caratula.gxTpr_Rucemisor;
                  AV80SDTENTAceptacion_ACKCFE.gxTpr_Entcoddgisucursal = AV51SDTEnvioCFE_EE_CFE_AdendaItem.gxTpr_Cfe.gxTpr_Encabezado.gxTpr_Emisor.gxTpr_Cdgdgisucur;
                  AV80SDTENTAceptacion_ACKCFE.gxTpr_Entidemisor = AV20SDTEnvioCFE_EE.gxTpr_Caratula.gxTpr_Idemisor;
                  AV80SDTENTAceptacion_ACKCFE.gxTpr_Entidrespuesta = AV56EntIdRespuesta;
                  AV81SDTENTAceptacion_ACKCFE_ACKCFE_Det = new SdtSDTENTAceptacion_ACKCFEItem_ACKCFE_DetItem(context);
                  AV81SDTENTAceptacion_ACKCFE_ACKCFE_Det.gxTpr_Enttipo = AV73EntTipo;
                  AV81SDTENTAceptacion_ACKCFE_ACKCFE_Det.gxTpr_Entserie = AV75EntSerie;
                  AV81SDTENTAceptacion_ACKCFE_ACKCFE_Det.gxTpr_Entnumero = AV74EntNumero;
                  AV81SDTENTAceptacion_ACKCFE_ACKCFE_Det.gxTpr_Statusaceptacionusuario = "R";
                  // The detail holds the same collection object as AV77, so pact001 and S141 see
                  // the motives from this item's validation.
                  AV81SDTENTAceptacion_ACKCFE_ACKCFE_Det.gxTpr_Motivosrechazo = AV77SDTENTAceptacion_ACKCFE_ACKCFE_Det_Motivo_Collection;
                  AV80SDTENTAceptacion_ACKCFE.gxTpr_Ackcfe_det.Add(AV81SDTENTAceptacion_ACKCFE_ACKCFE_Det, 0);
                  new pact001(context, remoteHandle, jContext ).execute(  AV86EmpRuc,  AV80SDTENTAceptacion_ACKCFE,  AV112IsVincularXMLCFE, out  AV82Filename, out  AV109XMLAceptacion) ;
                  if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV72EntEmiRemCorreo)) )
                  {
                     S141 ();
                     if (returnInSub) { cleanup(); return; }
                  }
               }
            }
            AV135GXV1 = (int)(AV135GXV1+1);
         }
         // Runs once, after all items. It needs the environment not to be 2, at least one imported
         // item, and an Entorigem other than 2 on AV51, which at this point still holds the last
         // item of the loop. && stops before AV51 is read when nothing was imported. pnuc076
         // receives zeros and empty strings for the other filters, 7, and the response id.
         if ( ( AV111EmpAmbiente != 2 ) && AV110ImportouCFE && ( AV51SDTEnvioCFE_EE_CFE_AdendaItem.gxTpr_Cfe.gxTpr_Entorigem != 2 ) )
         {
            AV115EmptyEmpCodigo = 0;
            AV116EmptyCFETipo = 0;
            AV117EmptyCFESerie = "";
            AV118EmptyCFENumero = 0;
            AV119EmptyFilTxtEmail = "";
            AV120EmptyFilUsrCodigo = 0;
            new pnuc076(context, remoteHandle, jContext ).execute(  AV115EmptyEmpCodigo,  AV86EmpRuc,  AV104EntRutEmi,  AV118EmptyCFENumero,  AV117EmptyCFESerie,  AV116EmptyCFETipo,  7,  AV119EmptyFilTxtEmail,  AV56EntIdRespuesta,  AV120EmptyFilUsrCodigo) ;
         }
         // E-mails queued by S141 are sent in one batch after the loop, and only when the queue is
         // not empty.
         if ( AV85SDTFila_Email.gxTpr_Sending.Count > 0 )
         {
            S151 ();
            if (returnInSub) { cleanup(); return; }
         }
         cleanup();
      }

      /// <summary>
      /// Writes one log entry through plog001 with the current error code and text, the company
      /// RUT, the document's type, number and series, and the program name. Callers must set
      /// AV49ErrorCode and AV50ErrorDsc first, because S111 reads them as they stand.
      /// </summary>
      protected void S111( )
      {
         /* 'LOG' Routine */
         new plog001(context, remoteHandle, jContext ).execute(  0,  AV86EmpRuc,  AV73EntTipo,  AV74EntNumero,  AV75EntSerie,  0,  0,  16,  AV49ErrorCode,  AV50ErrorDsc,  AV150Pgmname,  3) ;
      }

      /// <summary>
      /// Writes one log line for the document through pent005, using motive AV105, description AV64
      /// and type AV106. Nothing is written when both motive and description are blank after
      /// right-trim. AV62 is passed by reference, so pent005 may change it, and callers increment
      /// it before each further entry.
      /// </summary>
      protected void S121( )
      {
         /* 'GRAVALOGSERIE' Routine */
         if ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV105EntRetMotivo)) && String.IsNullOrEmpty(StringUtil.RTrim( AV64EntRetDescricao))) )
         {
            new pent005(context, remoteHandle, jContext ).execute(  AV107EmpRucXml,  AV104EntRutEmi,  AV73EntTipo,  AV75EntSerie,  AV74EntNumero,  AV105EntRetMotivo,  AV64EntRetDescricao,  AV106EntRetLogTipo, ref  AV62EntRetSequencial) ;
         }
      }

      /// <summary>
      /// Runs the statement of cursor slot 14 with the company RUT from the caller and the emitter,
      /// type, series and number of the current item. It then marks TENT001 as updated in the smart
      /// cache. It must run before the header and child inserts of the same document.
      /// </summary>
      protected void S131( )
      {
         /* Using cursor P004J16 */
         pr_default.execute(14, new Object[] {AV86EmpRuc, AV20SDTEnvioCFE_EE.gxTpr_Caratula.gxTpr_Rucemisor, AV51SDTEnvioCFE_EE_CFE_AdendaItem.gxTpr_Cfe.gxTpr_Encabezado.gxTpr_Iddoc.gxTpr_Tipocfe, AV51SDTEnvioCFE_EE_CFE_AdendaItem.gxTpr_Cfe.gxTpr_Encabezado.gxTpr_Iddoc.gxTpr_Serie, AV51SDTEnvioCFE_EE_CFE_AdendaItem.gxTpr_Cfe.gxTpr_Encabezado.gxTpr_Iddoc.gxTpr_Nro});
         pr_default.close(14);
         dsDefault.SmartCacheProvider.SetUpdated("TENT001");
      }

      /// <summary>
      /// Builds one e-mail for the queue AV85SDTFila_Email. The recipient is the sender mail passed
      /// in and the name is the trimmed emitter name. Subject and body come from pnuc147 with
      /// template "ACP" and a values object describing the document, the response and every motive
      /// in AV77. The attachment uses the file name and XML from pact001, so S141 must run after
      /// pact001. Sending happens later, in S151.
      /// </summary>
      protected void S141( )
      {
         AV87SDTFila_Email_Sending = new SdtSDTFila_Email_SendItem(context);
         AV87SDTFila_Email_Sending.gxTpr_Emailrecebedor = AV72EntEmiRemCorreo;
         AV87SDTFila_Email_Sending.gxTpr_Nomerecebedor = StringUtil.Trim( AV51SDTEnvioCFE_EE_CFE_AdendaItem.gxTpr_Cfe.gxTpr_Encabezado.gxTpr_Emisor.gxTpr_Rznsoc);
         AV96SDTVarEnvioEmailValores = new SdtSDTVarEnvioEmailValores(context);
         AV96SDTVarEnvioEmailValores.gxTpr_Empruc = AV86EmpRuc;
         AV96SDTVarEnvioEmailValores.gxTpr_Cfercptipdoc = 2;
         // The emitter's RUT, name and mail stand on the receptor side of the values object, and
         // the receiver data from the envelope stand on the emitter side.
         AV96SDTVarEnvioEmailValores.gxTpr_Cfercpnrodocumento = AV51SDTEnvioCFE_EE_CFE_AdendaItem.gxTpr_Cfe.gxTpr_Encabezado.gxTpr_Emisor.gxTpr_Rucemisor;
         AV96SDTVarEnvioEmailValores.gxTpr_Cfercprazsocial = AV51SDTEnvioCFE_EE_CFE_AdendaItem.gxTpr_Cfe.gxTpr_Encabezado.gxTpr_Emisor.gxTpr_Rznsoc;
         AV96SDTVarEnvioEmailValores.gxTpr_Cfercpemail = AV51SDTEnvioCFE_EE_CFE_AdendaItem.gxTpr_Cfe.gxTpr_Encabezado.gxTpr_Emisor.gxTpr_Correoemisor;
         AV96SDTVarEnvioEmailValores.gxTpr_Cfeempruc = AV107EmpRucXml;
         AV96SDTVarEnvioEmailValores.gxTpr_Cfeemirazsocial = AV51SDTEnvioCFE_EE_CFE_AdendaItem.gxTpr_Cfe.gxTpr_Encabezado.gxTpr_Receptor.gxTpr_Rznsocrecep;
         // The responsible-person mail read from the company row at the start is used here, so it
         // is empty when that lookup found no row.
         AV96SDTVarEnvioEmailValores.gxTpr_Cfeemiemail = AV100EmpEmailResponsavelRUT;
         AV96SDTVarEnvioEmailValores.gxTpr_Cfetipo = AV73EntTipo;
         AV96SDTVarEnvioEmailValores.gxTpr_Cfeserie = AV75EntSerie;
         AV96SDTVarEnvioEmailValores.gxTpr_Cfenumero = AV74EntNumero;
         AV96SDTVarEnvioEmailValores.gxTpr_Cfeidemisor = AV20SDTEnvioCFE_EE.gxTpr_Caratula.gxTpr_Idemisor;
         AV96SDTVarEnvioEmailValores.gxTpr_Cfeidrespuesta = AV56EntIdRespuesta;
         AV96SDTVarEnvioEmailValores.gxTpr_Entestsobre = AV58EntEstSobre;
         AV96SDTVarEnvioEmailValores.gxTpr_Entestrespuesta = AV78EntEstRespuesta;
         AV96SDTVarEnvioEmailValores.gxTpr_Esqambiente = 3;
         AV96SDTVarEnvioEmailValores.gxTpr_Cfetotmnttotal = AV51SDTEnvioCFE_EE_CFE_AdendaItem.gxTpr_Cfe.gxTpr_Encabezado.gxTpr_Totales.gxTpr_Mnttotal;
         AV96SDTVarEnvioEmailValores.gxTpr_Cfetotmnttotretido = AV51SDTEnvioCFE_EE_CFE_AdendaItem.gxTpr_Cfe.gxTpr_Encabezado.gxTpr_Totales.gxTpr_Mnttotretenido;
         AV96SDTVarEnvioEmailValores.gxTpr_Cfetotmntpagar = AV51SDTEnvioCFE_EE_CFE_AdendaItem.gxTpr_Cfe.gxTpr_Encabezado.gxTpr_Totales.gxTpr_Mntpagar;
         AV96SDTVarEnvioEmailValores.gxTpr_Cfedatassinatura = AV51SDTEnvioCFE_EE_CFE_AdendaItem.gxTpr_Cfe.gxTpr_Tmstfirma;
         AV96SDTVarEnvioEmailValores.gxTpr_Cfehash = AV51SDTEnvioCFE_EE_CFE_AdendaItem.gxTpr_Cfe.gxTpr_Signature.gxTpr_Digestvalue;
         // Every motive of AV77 is copied into the values object as motive, glosa and detalle, in
         // the same order.
         AV96SDTVarEnvioEmailValores.gxTpr_Motivosrechazo.Clear();
         AV152GXV15 = 1;
         while ( AV152GXV15 <= AV77SDTENTAceptacion_ACKCFE_ACKCFE_Det_Motivo_Collection.Count )
         {
            AV94SDTENTAceptacion_ACKCFE_ACKCFE_Det_Motivo = ((SdtSDTENTAceptacion_ACKCFEItem_ACKCFE_DetItem_Motivo)AV77SDTENTAceptacion_ACKCFE_ACKCFE_Det_Motivo_Collection.Item(AV152GXV15));
            AV99SDTVarEnvioEmailValores_Motivo = new SdtSDTVarEnvioEmailValores_Motivo(context);
            AV99SDTVarEnvioEmailValores_Motivo.gxTpr_Motivo = AV94SDTENTAceptacion_ACKCFE_ACKCFE_Det_Motivo.gxTpr_Motivo;
            AV99SDTVarEnvioEmailValores_Motivo.gxTpr_Glosa = AV94SDTENTAceptacion_ACKCFE_ACKCFE_Det_Motivo.gxTpr_Glosa;
            AV99SDTVarEnvioEmailValores_Motivo.gxTpr_Detalle = AV94SDTENTAceptacion_ACKCFE_ACKCFE_Det_Motivo.gxTpr_Detalle;
            AV96SDTVarEnvioEmailValores.gxTpr_Motivosrechazo.Add(AV99SDTVarEnvioEmailValores_Motivo, 0);
            AV152GXV15 = (int)(AV152GXV15+1);
         }
         AV96SDTVarEnvioEmailValores.gxTpr_Nombrearchivo = AV82Filename;
         // pnuc147 returns subject and body as out values, which are copied into the e-mail's
         // information block.
         new pnuc147(context, remoteHandle, jContext ).execute(  "ACP",  AV96SDTVarEnvioEmailValores, out  AV98AssuntoEmail, out  AV97ConteudoEmail) ;
         AV87SDTFila_Email_Sending.gxTpr_Informacoes.gxTpr_Assunto = AV98AssuntoEmail;
         AV87SDTFila_Email_Sending.gxTpr_Informacoes.gxTpr_Mensagem = AV97ConteudoEmail;
         AV88SDTFila_Email_Sending_Anexo = new SdtSDTFila_Email_SendItem_AnexosItem(context);
         AV88SDTFila_Email_Sending_Anexo.gxTpr_Nomearquivo = AV82Filename;
         AV88SDTFila_Email_Sending_Anexo.gxTpr_Conteudoarquivo = AV109XMLAceptacion;
         AV87SDTFila_Email_Sending.gxTpr_Anexos.Add(AV88SDTFila_Email_Sending_Anexo, 0);
         AV85SDTFila_Email.gxTpr_Sending.Add(AV87SDTFila_Email_Sending, 0);
      }

      /// <summary>
      /// Passes the queue by reference to pnuc100 and then to pnuc022. It then scans the returned
      /// send results and, for each entry whose error code is 351, writes a type 2 log line through
      /// pent005 with that error text. The queue is emptied afterwards, so later runs of this
      /// instance start clean.
      /// </summary>
      protected void S151( )
      {
         /* 'SEND_EMAIL' Routine */
         new pnuc100(context, remoteHandle, jContext ).execute(  AV86EmpRuc, ref  AV85SDTFila_Email) ;
         new pnuc022(context, remoteHandle, jContext ).execute( ref  AV85SDTFila_Email,  0,  AV86EmpRuc,  true) ;
         AV153GXV16 = 1;
         while ( AV153GXV16 <= AV85SDTFila_Email.gxTpr_Sending.Count )
         {
            AV87SDTFila_Email_Sending = ((SdtSDTFila_Email_SendItem)AV85SDTFila_Email.gxTpr_Sending.Item(AV153GXV16));
            if ( AV87SDTFila_Email_Sending.gxTpr_Retornosenvio.gxTpr_Logerrcodigo == 351 )
            {
               AV49ErrorCode = AV87SDTFila_Email_Sending.gxTpr_Retornosenvio.gxTpr_Logerrcodigo;
               AV50ErrorDsc = AV87SDTFila_Email_Sending.gxTpr_Retornosenvio.gxTpr_Logerrdescricao;
               AV105EntRetMotivo = "";
               AV124EntRetSecuencial = 0;
               // This log uses AV86EmpRuc and a fresh sequence of 0, unlike S121, which uses the
               // receiver RUT from the envelope and the running sequence.
               new pent005(context, remoteHandle, jContext ).execute(  AV86EmpRuc,  AV104EntRutEmi,  AV73EntTipo,  AV75EntSerie,  AV74EntNumero,  AV105EntRetMotivo,  AV50ErrorDsc,  2, ref  AV124EntRetSecuencial) ;
            }
            AV153GXV16 = (int)(AV153GXV16+1);
         }
         AV85SDTFila_Email.gxTpr_Sending.Clear();
      }

      /// <summary>
      /// Checks for a repository row matching receiver RUT, type, series, number and emitter RUT
      /// through cursor slot 15. If any row is found, AV122isTemXMLanulacao becomes true and
      /// AV123AnulacaoRepCodigo keeps the code of the last row read. The flag is reset first, so a
      /// previous item's result cannot carry over.
      /// </summary>
      protected void S161( )
      {
         /* 'VERIFICA_REPOSITORIO' Routine */
         AV122isTemXMLanulacao = false;
         /* Using cursor P004J17 */
         pr_default.execute(15, new Object[] {AV107EmpRucXml, AV73EntTipo, AV75EntSerie, AV74EntNumero, AV104EntRutEmi});
         // The read loop runs until slot 15 reports status 101, taking every matching row. The
         // repository columns copied here are not used again within S161.
         while ( (pr_default.getStatus(15) != 101) )
         {
            A1361RepEmiRuc = P004J17_A1361RepEmiRuc[0];
            n1361RepEmiRuc = P004J17_n1361RepEmiRuc[0];
            A933RepEmpRuc = P004J17_A933RepEmpRuc[0];
            n933RepEmpRuc = P004J17_n933RepEmpRuc[0];
            A199RepCFENumFim = P004J17_A199RepCFENumFim[0];
            n199RepCFENumFim = P004J17_n199RepCFENumFim[0];
            A198RepCFENumIni = P004J17_A198RepCFENumIni[0];
            n198RepCFENumIni = P004J17_n198RepCFENumIni[0];
            A200RepCFESerie = P004J17_A200RepCFESerie[0];
            n200RepCFESerie = P004J17_n200RepCFESerie[0];
            A201RepTipCFE = P004J17_A201RepTipCFE[0];
            n201RepTipCFE = P004J17_n201RepTipCFE[0];
            A194RepTipo = P004J17_A194RepTipo[0];
            A193RepCodigo = P004J17_A193RepCodigo[0];
            n193RepCodigo = P004J17_n193RepCodigo[0];
            AV122isTemXMLanulacao = true;
            AV123AnulacaoRepCodigo = A193RepCodigo;
            pr_default.readNext(15);
         }
         pr_default.close(15);
      }

      /// <summary>
      /// Assumes the item is to be stored, then scans every item of the auxiliary envelope. A match
      /// on number, series and type clears AV131isGuardaRecibido and logs message 770 through
      /// plog001. Example: a current item of type 2, series "A", number 5, and an auxiliary item
      /// with the same three values, means the current item is skipped. The scan does not stop at
      /// the first match, so two matches log twice.
      /// </summary>
      protected void S171( )
      {
         /* 'VERIFICA_CFE_MESMO_LOTE' Routine */
         AV131isGuardaRecibido = true;
         AV155GXV17 = 1;
         while ( AV155GXV17 <= AV125Aux_SDTEnvioCFE_EE.gxTpr_Cfe_adenda.Count )
         {
            AV126Aux_CFE_EE = ((SdtSDTEnvioCFE_EE_CFE_Adenda)AV125Aux_SDTEnvioCFE_EE.gxTpr_Cfe_adenda.Item(AV155GXV17));
            if ( AV127CfeNumero == AV126Aux_CFE_EE.gxTpr_Cfe.gxTpr_Encabezado.gxTpr_Iddoc.gxTpr_Nro )
            {
               // Number is compared first and series and type only after it matches; all three
               // must be equal for a match.
               if ( ( StringUtil.StrCmp(AV128CfeSerie, AV126Aux_CFE_EE.gxTpr_Cfe.gxTpr_Encabezado.gxTpr_Iddoc.gxTpr_Serie) == 0 ) && ( AV129CfeTipo == AV126Aux_CFE_EE.gxTpr_Cfe.gxTpr_Encabezado.gxTpr_Iddoc.gxTpr_Tipocfe ) )
               {
                  AV131isGuardaRecibido = false;
                  AV49ErrorCode = 770;
                  GXt_char2 = AV50ErrorDsc;
                  new pcfe025(context, remoteHandle, jContext ).execute(  AV49ErrorCode,  0, out  GXt_char2) ;
                  AV50ErrorDsc = GXt_char2;
                  new plog001(context, remoteHandle, jContext ).execute(  0,  AV86EmpRuc,  AV129CfeTipo,  AV127CfeNumero,  AV128CfeSerie,  0,  0,  16,  AV49ErrorCode,  AV50ErrorDsc,  AV150Pgmname,  2) ;
               }
            }
            AV155GXV17 = (int)(AV155GXV17+1);
         }
      }

      /// <summary>
      /// Reports the output type constant OUTPUT_RVIEWER_DLL to the base procedure.
      /// </summary>
      public override int getOutputType( )
      {
         return GxReportUtils.OUTPUT_RVIEWER_DLL ;
      }

      /// <summary>
      /// Commits the data stores under the name "PENT003", then runs CloseOpenCursors. It closes
      /// connections only when this instance created its own context (IsMain) and then ends through
      /// exitApplication. executePrivate calls it on every exit path.
      /// </summary>
      public override void cleanup( )
      {
         context.CommitDataStores("PENT003");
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
      /// Resets strings, dates and SDT fields to empty defaults and creates the data store
      /// provider. The object arrays passed to DataStoreProvider are the receive buffers for each
      /// cursor slot, in order. Slots 0, 1 and 15 read columns into the P004J2, P004J3 and P004J17
      /// arrays, whose element [0] holds the current row after each fetch, while the empty arrays
      /// belong to slots with no result columns.
      /// </summary>
      public override void initialize( )
      {
         AV107EmpRucXml = "";
         AV104EntRutEmi = "";
         AV75EntSerie = "";
         AV95Now = (DateTime)(DateTime.MinValue);
         scmdbuf = "";
         P004J2_A156EmpRuc = new String[] {""} ;
         P004J2_A869EmpEmailResponsavelRUT = new String[] {""} ;
         P004J2_n869EmpEmailResponsavelRUT = new bool[] {false} ;
         P004J2_A1518EmpVOCChave = new String[] {""} ;
         P004J2_n1518EmpVOCChave = new bool[] {false} ;
         A156EmpRuc = "";
         A869EmpEmailResponsavelRUT = "";
         A1518EmpVOCChave = "";
         AV100EmpEmailResponsavelRUT = "";
         AV50ErrorDsc = "";
         AV70ENTFirmaValida = "";
         // AV51 starts as an empty item so that it is never null, even for an envelope with no
         // items.
         AV51SDTEnvioCFE_EE_CFE_AdendaItem = new SdtSDTEnvioCFE_EE_CFE_Adenda(context);
         AV128CfeSerie = "";
         P004J3_A931EntNSU = new long[] {0} ;
         P004J3_n931EntNSU = new bool[] {false} ;
         P004J3_A156EmpRuc = new String[] {""} ;
         P004J3_A282EntRutEmi = new String[] {""} ;
         P004J3_A284EntTipo = new short[1] ;
         P004J3_A285EntSerie = new String[] {""} ;
         P004J3_A286EntNumero = new int[1] ;
         A282EntRutEmi = "";
         A285EntSerie = "";
         A906EntEstSobre = "";
         A335EntCAEFchVencimiento = (DateTime)(DateTime.MinValue);
         A1516EntCAEEspecial = "";
         A288EntFchHorFirma = (DateTime)(DateTime.MinValue);
         A289EntFchEmis = (DateTime)(DateTime.MinValue);
         A290EntPerDesde = (DateTime)(DateTime.MinValue);
         A291EntPerHasta = (DateTime)(DateTime.MinValue);
         A294EntFchVencimiento = (DateTime)(DateTime.MinValue);
         A959EntExpClaVenta = "";
         A1197EntInfAdicional = "";
         A1509EntIvaAlDia = "";
         A296EntEmiRazSocial = "";
         A297EntEmiNomComercial = "";
         A298EntEmiGiroEmis = "";
         A299EntEmiTelefono = "";
         A300EntEmiTelefono2 = "";
         A301EntEmiCorreo = "";
         A952EntEmiRemCorreo = "";
         A302EntEmiNomSucursal = "";
         A303EntEmiDomFiscal = "";
         A304EntEmiCiudad = "";
         A305EntEmiDepartamento = "";
         A1195EntEmiInfAdicional = "";
         A307EntRcpCodPais = "";
         A308EntRcpNroDocumento = "";
         A309EntRcpRazSocial = "";
         A310EntRcpDireccion = "";
         A311EntRcpCiudad = "";
         A312EntRcpDepartamento = "";
         A901EntRcpInfAdicional = "";
         A915EntRcpDirPais = "";
         A923EntRcpDstEntrega = "";
         A920EntIdCompra = "";
         A1115EntMndRutEmi = "";
         A1117EntMndCodPais = "";
         A1118EntMndNroDocumento = "";
         A1119EntMndRazSocial = "";
         A1120EntMndEncriptar = "";
         A1532ENTPrmNumDoc = "";
         A1533ENTPrmRznSoc = "";
         A1534ENTPrmCodPais = "";
         A315EntTotTipMoneda = "";
         A458EntAdenda = "";
         A1458EntDtaHraArqEE = (DateTime)(DateTime.MinValue);
         A934EntFrmValida = "";
         A935EntHASH = "";
         A983EntCodigoSeguridad = "";
         A1355EntDtaHraImportacao = (DateTime)(DateTime.MinValue);
         AV22SDTEnvioCFE_EE_CFE_Adenda_Totales_RetenPercep = new SdtSDTEnvioCFE_EE_CFE_Adenda_CFE_Encabezado_Totales_RetenPercep(context);
         A339EntRetPerCodigo = "";
         Gx_emsg = "";
         AV24SDTEnvioCFE_EE_CFE_Adenda_Detalle = new SdtSDTEnvioCFE_EE_CFE_Adenda_CFE_Item(context);
         A344EntIteIndAgeResponsable = "";
         A345EntIteNombre = "";
         A346EntIteDescripcion = "";
         A348EntIteUniMedida = "";
         AV28SDTEnvioCFE_EE_CFE_Adenda_Detalle_CodItem = new SdtSDTEnvioCFE_EE_CFE_Adenda_CFE_Item_CodItemItem(context);
         A356EntIteCodTipCodigo = "";
         A357EntIteCodCodigo = "";
         AV31SDTEnvioCFE_EE_CFE_Adenda_Detalle_SubDescuento = new SdtSDTEnvioCFE_EE_CFE_Adenda_CFE_Item_SubDescuentoItem(context);
         AV32SDTEnvioCFE_EE_CFE_Adenda_Detalle_SubRecargo = new SdtSDTEnvioCFE_EE_CFE_Adenda_CFE_Item_SubRecargoItem(context);
         AV35SDTEnvioCFE_EE_CFE_Adenda_Detalle_RetencPercep = new SdtSDTEnvioCFE_EE_CFE_Adenda_CFE_Item_RetencPercepItem(context);
         A365EntIteRetPerCodigo = "";
         A1529EntIteRetPerInfoAdicional = "";
         AV37SDTEnvioCFE_EE_CFE_Adenda_SubTotInfo = new SdtSDTEnvioCFE_EE_CFE_Adenda_CFE_STI_Item(context);
         A371EntSubTotGlosa = "";
         AV44SDTEnvioCFE_EE_CFE_Adenda_DscRcgGlobal = new SdtSDTEnvioCFE_EE_CFE_Adenda_CFE_DRG_Item(context);
         A375EntDscRcgTipMovimiento = "";
         A378EntDscRcgGlosa = "";
         AV46SDTEnvioCFE_EE_CFE_Adenda_MediosPago = new SdtSDTEnvioCFE_EE_CFE_Adenda_CFE_MedioPago(context);
         A383EntMedPagGlosa = "";
         AV48SDTEnvioCFE_EE_CFE_Adenda_Referencia = new SdtSDTEnvioCFE_EE_CFE_Adenda_CFE_Referencia(context);
         A473EntRefCFESerie = "";
         A475EntRefRazon = "";
         A476EntRefCFEFecha = (DateTime)(DateTime.MinValue);
         AV105EntRetMotivo = "";
         AV64EntRetDescricao = "";
         AV63SDTEnvioCFE_EERetorno_Motivos = new SdtSDTEnvioCFE_EERetorno_Detalle_Motivos(context);
         A1138EntRchMotivo = "";
         A1139EntRchGlosa = "";
         A1140EntRchDetalle = "";
         AV94SDTENTAceptacion_ACKCFE_ACKCFE_Det_Motivo = new SdtSDTENTAceptacion_ACKCFEItem_ACKCFE_DetItem_Motivo(context);
         AV91NotDescricao = "";
         AV90SDTCreaNotificacion = new SdtSDTCreaNotificacion(context);
         AV93SDTCreaNotificacion_Notificacion = new SdtSDTCreaNotificacion_Notificacion(context);
         AV101MotivoRejeicao = "";
         AV80SDTENTAceptacion_ACKCFE = new SdtSDTENTAceptacion_ACKCFEItem(context);
         AV81SDTENTAceptacion_ACKCFE_ACKCFE_Det = new SdtSDTENTAceptacion_ACKCFEItem_ACKCFE_DetItem(context);
         AV82Filename = "";
         AV109XMLAceptacion = "";
         AV117EmptyCFESerie = "";
         AV119EmptyFilTxtEmail = "";
         AV85SDTFila_Email = new SdtSDTFila_Email(context);
         AV150Pgmname = "";
         AV87SDTFila_Email_Sending = new SdtSDTFila_Email_SendItem(context);
         AV96SDTVarEnvioEmailValores = new SdtSDTVarEnvioEmailValores(context);
         AV99SDTVarEnvioEmailValores_Motivo = new SdtSDTVarEnvioEmailValores_Motivo(context);
         AV98AssuntoEmail = "";
         AV97ConteudoEmail = "";
         AV88SDTFila_Email_Sending_Anexo = new SdtSDTFila_Email_SendItem_AnexosItem(context);
         P004J17_A1361RepEmiRuc = new String[] {""} ;
         P004J17_n1361RepEmiRuc = new bool[] {false} ;
         P004J17_A933RepEmpRuc = new String[] {""} ;
         P004J17_n933RepEmpRuc = new bool[] {false} ;
         P004J17_A199RepCFENumFim = new int[1] ;
         P004J17_n199RepCFENumFim = new bool[] {false} ;
         P004J17_A198RepCFENumIni = new int[1] ;
         P004J17_n198RepCFENumIni = new bool[] {false} ;
         P004J17_A200RepCFESerie = new String[] {""} ;
         P004J17_n200RepCFESerie = new bool[] {false} ;
         P004J17_A201RepTipCFE = new short[1] ;
         P004J17_n201RepTipCFE = new bool[] {false} ;
         P004J17_A194RepTipo = new short[1] ;
         P004J17_A193RepCodigo = new long[1] ;
         P004J17_n193RepCodigo = new bool[] {false} ;
         A1361RepEmiRuc = "";
         A933RepEmpRuc = "";
         A200RepCFESerie = "";
         AV126Aux_CFE_EE = new SdtSDTEnvioCFE_EE_CFE_Adenda(context);
         GXt_dtime1 = (DateTime)(DateTime.MinValue);
         GXt_char2 = "";
         // Slot numbers passed to pr_default.execute index both the statements of pent003__default
         // and this buffer list. Example: execute(15, ...) fills the P004J17 arrays, the sixteenth
         // entry here.
         pr_default = new DataStoreProvider(context, new pent003__default(),
            new Object[][] {
                new Object[] {
               P004J2_A156EmpRuc, P004J2_A869EmpEmailResponsavelRUT, P004J2_n869EmpEmailResponsavelRUT, P004J2_A1518EmpVOCChave, P004J2_n1518EmpVOCChave
               }
               , new Object[] {
               P004J3_A931EntNSU, P004J3_n931EntNSU, P004J3_A156EmpRuc, P004J3_A282EntRutEmi, P004J3_A284EntTipo, P004J3_A285EntSerie, P004J3_A286EntNumero
               }
               , new Object[] {
               }
               , new Object[] {
               }
               , new Object[] {
               }
               , new Object[] {
               }
               , new Object[] {
               }
               , new Object[] {
               }
               , new Object[] {
               }
               , new Object[] {
               }
               , new Object[] {
               }
               , new Object[] {
               }
               , new Object[] {
               }
               , new Object[] {
               }
               , new Object[] {
               }
               , new Object[] {
               P004J17_A1361RepEmiRuc, P004J17_n1361RepEmiRuc, P004J17_A933RepEmpRuc, P004J17_n933RepEmpRuc, P004J17_A199RepCFENumFim, P004J17_n199RepCFENumFim, P004J17_A198RepCFENumIni, P004J17_n198RepCFENumIni, P004J17_A200RepCFESerie, P004J17_n200RepCFESerie,
               P004J17_A201RepTipCFE, P004J17_n201RepTipCFE, P004J17_A194RepTipo, P004J17_A193RepCodigo
               }
            }
         );
         // Program name passed to the log calls in S111 and S171.
         AV150Pgmname = "PENT003";
         /* GeneXus formulas. */
         AV150Pgmname = "PENT003";
         // Clears the error flag that the insert steps set to 1 when a write reports status 1.
         context.Gx_err = 0;
      }

      /// <summary>
      /// Caller's environment value; the value 2 suppresses the closing pnuc076 call.
      /// </summary>
      private short AV111EmpAmbiente ;
      private short AV73EntTipo ;
      private short AV49ErrorCode ;
      private short AV129CfeTipo ;
      /// <summary>
      /// Response status of the current item: from pent012 when batch validation is on, otherwise
      /// 3. The value 2 drives the rejection suffix and the acceptance response.
      /// </summary>
      private short AV78EntEstRespuesta ;
      private short AV59ENTFmaPagamento ;
      private short AV136GXLvl95 ;
      private short A284EntTipo ;
      private short A932EntEstRespuesta ;
      private short A283EntCodDGISucursal ;
      private short A1088EntEstado ;
      private short A1136EntOrigem ;
      private short A292EntMntBruto ;
      private short A488EntFmaPago ;
      private short A295EntTipTraslado ;
      private short A960EntExpModVenta ;
      private short A961EntExpViaTransporte ;
      private short A306EntRcpTipDocumento ;
      private short A1116EntMndTipDoc ;
      private short A1531ENTPrmTipDoc ;
      private short AV23ENTRetPercSeq ;
      private short A338EntRetPerSecuencial ;
      private short AV25ENtIteSeq ;
      private short AV60ENTIteIndFaturacao ;
      private short A342EntIteSecuencial ;
      private short A343EntIteIndFacturacion ;
      private short AV27ENTIteCodSeq ;
      private short A355EntIteCodSecuencial ;
      private short AV30ENTIteDescSeq ;
      private short A358EntIteSubDscSecuencial ;
      private short A359EntIteSubDscTipo ;
      private short AV33ENTIteSubAdiSeq ;
      private short A361EntIteSubRcgSecuencial ;
      private short A362EntIteSubRcgTipo ;
      private short AV36ENTIteRetPercSeq ;
      private short A364EntIteRetPerSecuencial ;
      private short AV38ENTSubTotSeq ;
      private short A369EntSubTotSecuencial ;
      private short A370EntSubTotNumero ;
      private short A372EntSubTotOrden ;
      private short AV43ENTDescAdiSeq ;
      private short A374EntDscRcgSecuencial ;
      private short A376EntDscRcgTipo ;
      private short A377EntDscRcgCodigo ;
      private short A380EntDscRcgIndFacturacion ;
      private short AV45ENTMeioPagSeq ;
      private short A381EntMedPagSecuencial ;
      private short A382EntMedPagCodigo ;
      private short A384EntMedPagOrden ;
      private short AV47ENTRefSeq ;
      private short A470EntRefSecuencial ;
      private short A471EntRefIndGlobal ;
      private short A472EntRefCFETipo ;
      private short AV106EntRetLogTipo ;
      private short A1360EntRchNivel ;
      private short AV92NotCodigo ;
      private short AV113Month ;
      private short AV116EmptyCFETipo ;
      private short A201RepTipCFE ;
      private short A194RepTipo ;
      private int AV74EntNumero ;
      /// <summary>
      /// 1-based index over the envelope items in executePrivate.
      /// </summary>
      private int AV135GXV1 ;
      private int AV127CfeNumero ;
      private int A286EntNumero ;
      private int GX_INS170 ;
      private int A333EntCAENroIni ;
      private int A334EntCAENroFim ;
      private int A336EntRcpCodPostal ;
      private int AV137GXV2 ;
      private int GX_INS171 ;
      private int AV138GXV3 ;
      private int GX_INS172 ;
      private int AV139GXV4 ;
      private int GX_INS173 ;
      private int AV140GXV5 ;
      private int GX_INS174 ;
      private int AV141GXV6 ;
      private int GX_INS175 ;
      private int AV142GXV7 ;
      private int GX_INS176 ;
      private int AV143GXV8 ;
      private int GX_INS177 ;
      private int AV144GXV9 ;
      private int GX_INS178 ;
      private int AV145GXV10 ;
      private int GX_INS179 ;
      private int AV146GXV11 ;
      private int GX_INS180 ;
      private int A474EntRefCFENumero ;
      private int AV147GXV12 ;
      private int GX_INS182 ;
      private int AV148GXV13 ;
      private int AV149GXV14 ;
      private int AV118EmptyCFENumero ;
      private int AV152GXV15 ;
      private int AV153GXV16 ;
      private int A199RepCFENumFim ;
      private int A198RepCFENumIni ;
      private int AV155GXV17 ;
      private long AV71RepCodigo ;
      /// <summary>
      /// Response id shared by all items of one envelope; it is 0 when the envelope has no items.
      /// </summary>
      private long AV56EntIdRespuesta ;
      /// <summary>
      /// Candidate NSU. The value that ends the allocation loop is the one stored in the header.
      /// </summary>
      private long AV66EntNSU ;
      private long GXt_int3 ;
      private long A931EntNSU ;
      private long A1368EntAnlRepCodigo ;
      private long AV123AnulacaoRepCodigo ;
      private long A332EntCAEId ;
      private long A1517EntCausalCAEEsp ;
      private long A836EntIdEmisor ;
      private long A835EntIdRespuesta ;
      private long A193RepCodigo ;
      /// <summary>
      /// Running log sequence for the current document, restarted at 1 for each imported item and
      /// passed by reference to pent005.
      /// </summary>
      private long AV62EntRetSequencial ;
      private long AV103EntRchSecuencial ;
      private long A1137EntRchSecuencial ;
      private long AV115EmptyEmpCodigo ;
      private long AV120EmptyFilUsrCodigo ;
      private long AV124EntRetSecuencial ;
      private decimal A337EntTotTipCambio ;
      private decimal A316EntTotMntNoGravado ;
      private decimal A317EntTotMntExpoyAsim ;
      private decimal A318EntTotMntImpPercibido ;
      private decimal A319EntTotMntIVASuspenso ;
      private decimal A320EntTotMntNetoIVATasaMin ;
      private decimal A321EntTotMntNetoIVATasaBasica ;
      private decimal A322EntTotMntNetoIVAOtra ;
      private decimal A323EntTotIVATasaMin ;
      private decimal A324EntTotIVATasaBasica ;
      private decimal A325EntTotMntIVATasaMin ;
      private decimal A326EntTotMntIVATasaBasica ;
      private decimal A327EntTotMntIVAOtra ;
      private decimal A328EntTotMntTotal ;
      private decimal A329EntTotMntTotRetenido ;
      private decimal A330EntTotMntNoFacturable ;
      private decimal A331EntTotMntPagar ;
      private decimal A1196EntTotMntCreditoFiscal ;
      private decimal A1198EntRetPerValorCreditoFiscal ;
      private decimal A340EntRetPerValor ;
      private decimal A347EntIteCantidad ;
      private decimal A349EntItePreUnitario ;
      private decimal A350EntItePctDescuento ;
      private decimal A351EntIteMntDescuento ;
      private decimal A352EntItePctRecargo ;
      private decimal A353EntIteMntRecargo ;
      private decimal A354EntIteMonto ;
      private decimal A360EntIteSubDscMonto ;
      private decimal A363EntIteSubRcgMonto ;
      private decimal A366EntIteRetPerTasa ;
      private decimal A367EntIteRetPerMntSujRetencion ;
      private decimal A368EntIteRetPerMntRecencion ;
      private decimal A373EntSubTotMonto ;
      private decimal A379EntDscRcgValor ;
      private decimal A385EntMedPagValor ;
      private String AV86EmpRuc ;
      private String AV107EmpRucXml ;
      private String AV104EntRutEmi ;
      private String scmdbuf ;
      private String A156EmpRuc ;
      private String A282EntRutEmi ;
      private String A307EntRcpCodPais ;
      private String A1115EntMndRutEmi ;
      private String A1117EntMndCodPais ;
      private String A1534ENTPrmCodPais ;
      private String Gx_emsg ;
      private String AV150Pgmname ;
      private String A1361RepEmiRuc ;
      private String A933RepEmpRuc ;
      private String GXt_char2 ;
      private DateTime AV95Now ;
      private DateTime GXt_dtime1 ;
      private DateTime A288EntFchHorFirma ;
      private DateTime A1458EntDtaHraArqEE ;
      private DateTime A1355EntDtaHraImportacao ;
      private DateTime A335EntCAEFchVencimiento ;
      private DateTime A289EntFchEmis ;
      private DateTime A290EntPerDesde ;
      private DateTime A291EntPerHasta ;
      private DateTime A294EntFchVencimiento ;
      private DateTime A476EntRefCFEFecha ;
      private bool AV69isFirmaValida ;
      private bool AV114isValidarCFEsLote ;
      private bool AV110ImportouCFE ;
      private bool n869EmpEmailResponsavelRUT ;
      private bool n1518EmpVOCChave ;
      private bool AV121isModuloVOCAtivo ;
      /// <summary>
      /// Checked after each subroutine call; when true, executePrivate runs cleanup and returns at
      /// once.
      /// </summary>
      private bool returnInSub ;
      /// <summary>
      /// Result of S171: false when the current item also appears in the auxiliary envelope.
      /// </summary>
      private bool AV131isGuardaRecibido ;
      private bool AV112IsVincularXMLCFE ;
      private bool AV79isContinuarProcesso ;
      /// <summary>
      /// Ends the NSU allocation loop once a drawn number matches no row.
      /// </summary>
      private bool AV67isOk ;
      private bool n931EntNSU ;
      private bool n932EntEstRespuesta ;
      private bool n1088EntEstado ;
      /// <summary>
      /// Set by S161 when a repository row exists for the document; it switches EntEstado to 6.
      /// </summary>
      private bool AV122isTemXMLanulacao ;
      private bool n1368EntAnlRepCodigo ;
      private bool n1516EntCAEEspecial ;
      private bool n1517EntCausalCAEEsp ;
      private bool n1136EntOrigem ;
      private bool n959EntExpClaVenta ;
      private bool n960EntExpModVenta ;
      private bool n961EntExpViaTransporte ;
      private bool n1197EntInfAdicional ;
      private bool n1509EntIvaAlDia ;
      private bool n952EntEmiRemCorreo ;
      private bool n1195EntEmiInfAdicional ;
      private bool n901EntRcpInfAdicional ;
      private bool n915EntRcpDirPais ;
      private bool n923EntRcpDstEntrega ;
      private bool n920EntIdCompra ;
      private bool n1115EntMndRutEmi ;
      private bool n1116EntMndTipDoc ;
      private bool n1117EntMndCodPais ;
      private bool n1118EntMndNroDocumento ;
      private bool n1119EntMndRazSocial ;
      private bool n1120EntMndEncriptar ;
      private bool A1530ENTMrcTerceiros ;
      private bool n1530ENTMrcTerceiros ;
      private bool n1531ENTPrmTipDoc ;
      private bool n1532ENTPrmNumDoc ;
      private bool n1533ENTPrmRznSoc ;
      private bool n1534ENTPrmCodPais ;
      private bool n836EntIdEmisor ;
      private bool n835EntIdRespuesta ;
      private bool n1458EntDtaHraArqEE ;
      private bool n934EntFrmValida ;
      private bool n935EntHASH ;
      private bool n983EntCodigoSeguridad ;
      private bool n193RepCodigo ;
      private bool n1355EntDtaHraImportacao ;
      private bool n349EntItePreUnitario ;
      private bool n1529EntIteRetPerInfoAdicional ;
      private bool n1140EntRchDetalle ;
      private bool n1360EntRchNivel ;
      private bool A1389EntEstRespondido ;
      private bool n1361RepEmiRuc ;
      private bool n933RepEmpRuc ;
      private bool n199RepCFENumFim ;
      private bool n198RepCFENumIni ;
      private bool n200RepCFESerie ;
      private bool n201RepTipCFE ;
      private String A458EntAdenda ;
      private String AV109XMLAceptacion ;
      private String AV119EmptyFilTxtEmail ;
      private String AV97ConteudoEmail ;
      private String AV58EntEstSobre ;
      private String AV72EntEmiRemCorreo ;
      private String AV75EntSerie ;
      private String A869EmpEmailResponsavelRUT ;
      private String A1518EmpVOCChave ;
      private String AV100EmpEmailResponsavelRUT ;
      private String AV50ErrorDsc ;
      private String AV70ENTFirmaValida ;
      private String AV128CfeSerie ;
      private String A285EntSerie ;
      private String A906EntEstSobre ;
      private String A1516EntCAEEspecial ;
      private String A959EntExpClaVenta ;
      private String A1197EntInfAdicional ;
      private String A1509EntIvaAlDia ;
      private String A296EntEmiRazSocial ;
      private String A297EntEmiNomComercial ;
      private String A298EntEmiGiroEmis ;
      private String A299EntEmiTelefono ;
      private String A300EntEmiTelefono2 ;
      private String A301EntEmiCorreo ;
      private String A952EntEmiRemCorreo ;
      private String A302EntEmiNomSucursal ;
      private String A303EntEmiDomFiscal ;
      private String A304EntEmiCiudad ;
      private String A305EntEmiDepartamento ;
      private String A1195EntEmiInfAdicional ;
      private String A308EntRcpNroDocumento ;
      private String A309EntRcpRazSocial ;
      private String A310EntRcpDireccion ;
      private String A311EntRcpCiudad ;
      private String A312EntRcpDepartamento ;
      private String A901EntRcpInfAdicional ;
      private String A915EntRcpDirPais ;
      private String A923EntRcpDstEntrega ;
      private String A920EntIdCompra ;
      private String A1118EntMndNroDocumento ;
      private String A1119EntMndRazSocial ;
      private String A1120EntMndEncriptar ;
      private String A1532ENTPrmNumDoc ;
      private String A1533ENTPrmRznSoc ;
      private String A315EntTotTipMoneda ;
      private String A934EntFrmValida ;
      private String A935EntHASH ;
      private String A983EntCodigoSeguridad ;
      private String A339EntRetPerCodigo ;
      private String A344EntIteIndAgeResponsable ;
      private String A345EntIteNombre ;
      private String A346EntIteDescripcion ;
      private String A348EntIteUniMedida ;
      private String A356EntIteCodTipCodigo ;
      private String A357EntIteCodCodigo ;
      private String A365EntIteRetPerCodigo ;
      private String A1529EntIteRetPerInfoAdicional ;
      private String A371EntSubTotGlosa ;
      private String A375EntDscRcgTipMovimiento ;
      private String A378EntDscRcgGlosa ;
      private String A383EntMedPagGlosa ;
      private String A473EntRefCFESerie ;
      private String A475EntRefRazon ;
      private String AV105EntRetMotivo ;
      private String AV64EntRetDescricao ;
      private String A1138EntRchMotivo ;
      private String A1139EntRchGlosa ;
      private String A1140EntRchDetalle ;
      private String AV91NotDescricao ;
      private String AV101MotivoRejeicao ;
      private String AV82Filename ;
      private String AV117EmptyCFESerie ;
      private String AV98AssuntoEmail ;
      private String A200RepCFESerie ;
      /// <summary>
      /// Default data store whose smart cache is told about every table written here.
      /// </summary>
      private IGxDataStore dsDefault ;
      /// <summary>
      /// Cursor provider built in initialize; every database call in this class goes through it by
      /// slot number.
      /// </summary>
      private IDataStoreProvider pr_default ;
      /// <summary>
      /// Receive buffers for cursor slot 0, the company lookup; element [0] holds the fetched row.
      /// </summary>
      private String[] P004J2_A156EmpRuc ;
      private String[] P004J2_A869EmpEmailResponsavelRUT ;
      private bool[] P004J2_n869EmpEmailResponsavelRUT ;
      private String[] P004J2_A1518EmpVOCChave ;
      private bool[] P004J2_n1518EmpVOCChave ;
      /// <summary>
      /// Receive buffers for cursor slot 1, the NSU check; their values are overwritten before each
      /// insert.
      /// </summary>
      private long[] P004J3_A931EntNSU ;
      private bool[] P004J3_n931EntNSU ;
      private String[] P004J3_A156EmpRuc ;
      private String[] P004J3_A282EntRutEmi ;
      private short[] P004J3_A284EntTipo ;
      private String[] P004J3_A285EntSerie ;
      private int[] P004J3_A286EntNumero ;
      /// <summary>
      /// Receive buffers for cursor slot 15, the repository check in S161.
      /// </summary>
      private String[] P004J17_A1361RepEmiRuc ;
      private bool[] P004J17_n1361RepEmiRuc ;
      private String[] P004J17_A933RepEmpRuc ;
      private bool[] P004J17_n933RepEmpRuc ;
      private int[] P004J17_A199RepCFENumFim ;
      private bool[] P004J17_n199RepCFENumFim ;
      private int[] P004J17_A198RepCFENumIni ;
      private bool[] P004J17_n198RepCFENumIni ;
      private String[] P004J17_A200RepCFESerie ;
      private bool[] P004J17_n200RepCFESerie ;
      private short[] P004J17_A201RepTipCFE ;
      private bool[] P004J17_n201RepTipCFE ;
      private short[] P004J17_A194RepTipo ;
      private long[] P004J17_A193RepCodigo ;
      private bool[] P004J17_n193RepCodigo ;
      private long aP10_EntIdRespuesta ;
      private IGxCollection aP11_SDTENTAceptacion_ACKCFE_ACKCFE_Det_Motivo_Collection ;
      /// <summary>
      /// Motive collection returned to the caller. It starts empty on each call and is replaced by
      /// pent012 when batch validation runs.
      /// </summary>
      [ObjectCollection(ItemType=typeof( SdtSDTENTAceptacion_ACKCFEItem_ACKCFE_DetItem_Motivo ))]
      private IGxCollection AV77SDTENTAceptacion_ACKCFE_ACKCFE_Det_Motivo_Collection ;
      /// <summary>
      /// Motives received with the envelope; each one is logged and stored once for every imported
      /// item.
      /// </summary>
      [ObjectCollection(ItemType=typeof( SdtSDTEnvioCFE_EERetorno_Detalle_Motivos ))]
      private IGxCollection AV61SDTEnvioCFE_EERetorno_Motivos_Collection ;
      private SdtSDTCreaNotificacion AV90SDTCreaNotificacion ;
      private SdtSDTCreaNotificacion_Notificacion AV93SDTCreaNotificacion_Notificacion ;
      private SdtSDTENTAceptacion_ACKCFEItem AV80SDTENTAceptacion_ACKCFE ;
      private SdtSDTENTAceptacion_ACKCFEItem_ACKCFE_DetItem AV81SDTENTAceptacion_ACKCFE_ACKCFE_Det ;
      private SdtSDTENTAceptacion_ACKCFEItem_ACKCFE_DetItem_Motivo AV94SDTENTAceptacion_ACKCFE_ACKCFE_Det_Motivo ;
      private SdtSDTEnvioCFE_EE AV20SDTEnvioCFE_EE ;
      /// <summary>
      /// Auxiliary envelope that S171 scans for documents with the same number, series and type.
      /// </summary>
      private SdtSDTEnvioCFE_EE AV125Aux_SDTEnvioCFE_EE ;
      /// <summary>
      /// Current envelope item; after the loop it still refers to the last item.
      /// </summary>
      private SdtSDTEnvioCFE_EE_CFE_Adenda AV51SDTEnvioCFE_EE_CFE_AdendaItem ;
      private SdtSDTEnvioCFE_EE_CFE_Adenda AV126Aux_CFE_EE ;
      private SdtSDTEnvioCFE_EE_CFE_Adenda_CFE_Encabezado_Totales_RetenPercep AV22SDTEnvioCFE_EE_CFE_Adenda_Totales_RetenPercep ;
      private SdtSDTEnvioCFE_EE_CFE_Adenda_CFE_Item AV24SDTEnvioCFE_EE_CFE_Adenda_Detalle ;
      private SdtSDTEnvioCFE_EE_CFE_Adenda_CFE_Item_CodItemItem AV28SDTEnvioCFE_EE_CFE_Adenda_Detalle_CodItem ;
      private SdtSDTEnvioCFE_EE_CFE_Adenda_CFE_Item_SubDescuentoItem AV31SDTEnvioCFE_EE_CFE_Adenda_Detalle_SubDescuento ;
      private SdtSDTEnvioCFE_EE_CFE_Adenda_CFE_Item_SubRecargoItem AV32SDTEnvioCFE_EE_CFE_Adenda_Detalle_SubRecargo ;
      private SdtSDTEnvioCFE_EE_CFE_Adenda_CFE_Item_RetencPercepItem AV35SDTEnvioCFE_EE_CFE_Adenda_Detalle_RetencPercep ;
      private SdtSDTEnvioCFE_EE_CFE_Adenda_CFE_STI_Item AV37SDTEnvioCFE_EE_CFE_Adenda_SubTotInfo ;
      private SdtSDTEnvioCFE_EE_CFE_Adenda_CFE_DRG_Item AV44SDTEnvioCFE_EE_CFE_Adenda_DscRcgGlobal ;
      private SdtSDTEnvioCFE_EE_CFE_Adenda_CFE_MedioPago AV46SDTEnvioCFE_EE_CFE_Adenda_MediosPago ;
      private SdtSDTEnvioCFE_EE_CFE_Adenda_CFE_Referencia AV48SDTEnvioCFE_EE_CFE_Adenda_Referencia ;
      private SdtSDTEnvioCFE_EERetorno_Detalle_Motivos AV63SDTEnvioCFE_EERetorno_Motivos ;
      /// <summary>
      /// E-mail queue: S141 appends to it, and S151 sends it and clears it.
      /// </summary>
      private SdtSDTFila_Email AV85SDTFila_Email ;
      private SdtSDTFila_Email_SendItem AV87SDTFila_Email_Sending ;
      private SdtSDTFila_Email_SendItem_AnexosItem AV88SDTFila_Email_Sending_Anexo ;
      private SdtSDTVarEnvioEmailValores AV96SDTVarEnvioEmailValores ;
      private SdtSDTVarEnvioEmailValores_Motivo AV99SDTVarEnvioEmailValores_Motivo ;
   }

}
