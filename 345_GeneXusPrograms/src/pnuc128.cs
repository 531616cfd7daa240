/*
 * Builds an SdtSDTCFE001 record for a company code from one incoming SdtSDTEnvioCFE_CFEItem. Each
 * public entry point stores its inputs in instance fields, calls initialize, then runs
 * executePrivate. executePrivate asks pnuc010 to classify the CFE type and copies the header,
 * totals, receptor, mandante, emisor and bar-code blocks field by field. It then walks each nested
 * input collection and appends newly built target items, most with 1-based sequence numbers. All
 * working values are instance fields, so each conversion overwrites the previous one's state, and
 * executePrivate ends by calling cleanup itself.
 */
using System;
using GeneXus.Application;
using GeneXus.Procedure;
using GeneXus.Data;
using GeneXus.Utils;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;

namespace GeneXus.Programs {
   /// <summary>
   /// A GeneXus procedure whose state lives entirely in fields, not locals. Running two conversions
   /// on the same instance at the same time would mix their data.
   /// </summary>
   public class pnuc128 : GXProcedure
   {
      /// <summary>
      /// Standalone constructor. It builds its own context and loads the data stores. IsMain is set
      /// to true, so cleanup also closes this context's connections.
      /// </summary>
      public pnuc128( )
      {
         context = new GxContext( );
         DataStoreUtil.LoadDataStores(context);
         IsMain = true;
         context.SetDefaultTheme("Blank");
      }

      /// <summary>
      /// Constructor for calls from other procedures. It reuses the caller's context and sets
      /// IsMain to false, so cleanup leaves the caller's connections open.
      /// </summary>
      public pnuc128( IGxContext context )
      {
         this.context = context;
         IsMain = false;
      }

      /// <summary>
      /// Has no body, so it frees nothing.
      /// </summary>
      public void release( )
      {
      }

      /// <summary>
      /// Synchronous entry point. The result object created here is discarded, because
      /// executePrivate creates a fresh one. The out parameter is read from the field after
      /// executePrivate returns, so it receives that replacement.
      /// </summary>
      public void execute( long aP0_EmpCodigo ,
                           SdtSDTEnvioCFE_CFEItem aP1_SDTEnvioCFE_CFE ,
                           out SdtSDTCFE001 aP2_SDTCFE001 )
      {
         this.AV14EmpCodigo = aP0_EmpCodigo;
         this.AV36SDTEnvioCFE_CFE = aP1_SDTEnvioCFE_CFE;
         this.AV17SDTCFE001 = new SdtSDTCFE001(context) ;
         initialize();
         executePrivate();
         // Reads the field only now, after executePrivate has swapped in the object it filled.
         aP2_SDTCFE001=this.AV17SDTCFE001;
      }

      /// <summary>
      /// Same sequence as execute, but returns the built object. It also stores the object in the
      /// aP2_SDTCFE001 field rather than in an out parameter.
      /// </summary>
      public SdtSDTCFE001 executeUdp( long aP0_EmpCodigo ,
                                      SdtSDTEnvioCFE_CFEItem aP1_SDTEnvioCFE_CFE )
      {
         this.AV14EmpCodigo = aP0_EmpCodigo;
         this.AV36SDTEnvioCFE_CFE = aP1_SDTEnvioCFE_CFE;
         this.AV17SDTCFE001 = new SdtSDTCFE001(context) ;
         initialize();
         executePrivate();
         aP2_SDTCFE001=this.AV17SDTCFE001;
         return AV17SDTCFE001 ;
      }

      /// <summary>
      /// Asynchronous entry point. A new instance, created with the parameterless constructor and
      /// therefore holding its own context, gets the inputs and runs executePrivate on a
      /// thread-pool thread. The out value is read from this calling instance, not from the queued
      /// one.
      /// </summary>
      public void executeSubmit( long aP0_EmpCodigo ,
                                 SdtSDTEnvioCFE_CFEItem aP1_SDTEnvioCFE_CFE ,
                                 out SdtSDTCFE001 aP2_SDTCFE001 )
      {
         pnuc128 objpnuc128;
         objpnuc128 = new pnuc128();
         objpnuc128.AV14EmpCodigo = aP0_EmpCodigo;
         objpnuc128.AV36SDTEnvioCFE_CFE = aP1_SDTEnvioCFE_CFE;
         objpnuc128.AV17SDTCFE001 = new SdtSDTCFE001(context) ;
         // Configures the new instance's own context from the caller's context. This must happen
         // before initialize and before the work is queued.
         objpnuc128.context.SetSubmitInitialConfig(context);
         objpnuc128.initialize();
         // Passes the worker instance as the callback state. executePrivateCatch casts that state
         // back to pnuc128 and runs its conversion.
         System.Threading.ThreadPool.QueueUserWorkItem( PropagateCulture(new System.Threading.WaitCallback( executePrivateCatch )),objpnuc128);
         aP2_SDTCFE001=this.AV17SDTCFE001;
      }

      /// <summary>
      /// Thread-pool wrapper around executePrivate. Any exception is written to the event log under
      /// "Design" and then rethrown. Because this runs as a thread-pool callback, the rethrown
      /// exception is not caught by the code that queued it.
      /// </summary>
      void executePrivateCatch( object stateInfo )
      {
         try
         {
            ((pnuc128)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            GXUtil.SaveToEventLog( "Design", e);
            throw;
         }
      }

      /// <summary>
      /// Called at the end of executePrivate. It closes the context's connections only when this
      /// instance created that context (IsMain), then calls exitApplication.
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

      /// <summary>
      /// Has no body; this procedure opens no cursors for it to close.
      /// </summary>
      protected void CloseOpenCursors( )
      {
      }

      /// <summary>
      /// Creates every working item object so no field is null before executePrivate runs, and
      /// resets Gx_err to 0. Each loop in executePrivate replaces the target-side objects with new
      /// instances per element. The input-side fields are reassigned from the collections being
      /// read.
      /// </summary>
      public override void initialize( )
      {
         AV38SDTEnvioCFE_CFE_RetPerc = new SdtSDTEnvioCFE_CFEItem_Totales_RetencPercepTotItem(context);
         AV18SDTCFE001_RetPerc = new SdtSDTCFE001_RetPercItem(context);
         AV39SDTEnvioCFE_CFE_Item = new SdtSDTEnvioCFE_CFEItem_Item(context);
         AV24SDTCFE001_Item = new SdtSDTCFE001_ItensItem(context);
         AV41SDTEnvioCFE_CFE_Item_Codi = new SdtSDTEnvioCFE_CFEItem_Item_CodItemItem(context);
         AV25SDTCFE001_Item_Codi = new SdtSDTCFE001_ItensItem_CodiItem(context);
         AV42SDTEnvioCFE_CFE_Item_SubDescuento = new SdtSDTEnvioCFE_CFEItem_Item_SubDescuentoItem(context);
         AV26SDTCFE001_Item_SubDesc = new SdtSDTCFE001_ItensItem_SubDescItem(context);
         AV44SDTEnvioCFE_CFE_Item_SubRecargo = new SdtSDTEnvioCFE_CFEItem_Item_SubRecargoItem(context);
         AV27SDTCFE001_Item_SubAdic = new SdtSDTCFE001_ItensItem_SubAdicItem(context);
         AV43SDTEnvioCFE_CFE_Item_RetencPercep = new SdtSDTEnvioCFE_CFEItem_Item_RetencPercepItem(context);
         AV28SDTCFE001_Item_RetPerc = new SdtSDTCFE001_ItensItem_ItensRetPercItem(context);
         AV47SDTEnvioCFE_CFE_SubTot = new SdtSDTEnvioCFE_CFEItem_STIItem(context);
         AV29SDTCFE001_SubTot = new SdtSDTCFE001_SubTotItem(context);
         AV48SDTEnvioCFE_CFE_DscRcgGlobal = new SdtSDTEnvioCFE_CFEItem_DRGItem(context);
         AV30SDTCFE001_DescAdi = new SdtSDTCFE001_DescAdiItem(context);
         AV49SDTEnvioCFE_CFE_MediosPago = new SdtSDTEnvioCFE_CFEItem_MediosPagoItem(context);
         AV31SDTCFE001_MeioPag = new SdtSDTCFE001_MeioPagItem(context);
         AV50SDTEnvioCFE_CFE_Referencia = new SdtSDTEnvioCFE_CFEItem_ReferenciaItem(context);
         AV32SDTCFE001_Refer = new SdtSDTCFE001_ReferItem(context);
         context.Gx_err = 0;
      }

      /// <summary>
      /// Receives the bar-code document type that pcfe102 computes from the CFE type.
      /// </summary>
      private short GXt_int6 ;
      /// <summary>
      /// AV56GXV1 to AV65GXV10 are 1-based loop indexes, one for each input collection walked in
      /// executePrivate.
      /// </summary>
      private int AV56GXV1 ;
      private int AV57GXV2 ;
      private int AV58GXV3 ;
      private int AV59GXV4 ;
      private int AV60GXV5 ;
      private int AV61GXV6 ;
      private int AV62GXV7 ;
      private int AV63GXV8 ;
      private int AV64GXV9 ;
      private int AV65GXV10 ;
      private long AV14EmpCodigo ;
      /// <summary>
      /// GXt_boolean1 to GXt_boolean5 only receive pnuc010 outputs. None of them is read after the
      /// call.
      /// </summary>
      private bool GXt_boolean1 ;
      private bool GXt_boolean2 ;
      /// <summary>
      /// Set by pnuc010 from the CFE type. It gates whether goods-owner data is copied.
      /// </summary>
      private bool AV51isRemito ;
      private bool GXt_boolean3 ;
      private bool GXt_boolean4 ;
      private bool AV53isCuentaAjena ;
      private bool GXt_boolean5 ;
      private bool AV52CFEMrcTerceiros ;
      /// <summary>
      /// Written only by executeUdp, as a copy of the returned object.
      /// </summary>
      private SdtSDTCFE001 aP2_SDTCFE001 ;
      /// <summary>
      /// The result being built. executePrivate replaces it with a new instance before filling it.
      /// </summary>
      private SdtSDTCFE001 AV17SDTCFE001 ;
      private SdtSDTCFE001_RetPercItem AV18SDTCFE001_RetPerc ;
      private SdtSDTCFE001_ItensItem AV24SDTCFE001_Item ;
      private SdtSDTCFE001_ItensItem_CodiItem AV25SDTCFE001_Item_Codi ;
      private SdtSDTCFE001_ItensItem_SubDescItem AV26SDTCFE001_Item_SubDesc ;
      private SdtSDTCFE001_ItensItem_SubAdicItem AV27SDTCFE001_Item_SubAdic ;
      private SdtSDTCFE001_ItensItem_ItensRetPercItem AV28SDTCFE001_Item_RetPerc ;
      private SdtSDTCFE001_SubTotItem AV29SDTCFE001_SubTot ;
      private SdtSDTCFE001_DescAdiItem AV30SDTCFE001_DescAdi ;
      private SdtSDTCFE001_MeioPagItem AV31SDTCFE001_MeioPag ;
      private SdtSDTCFE001_ReferItem AV32SDTCFE001_Refer ;
      /// <summary>
      /// The input envelope item. It is only read, never modified.
      /// </summary>
      private SdtSDTEnvioCFE_CFEItem AV36SDTEnvioCFE_CFE ;
      private SdtSDTEnvioCFE_CFEItem_Totales_RetencPercepTotItem AV38SDTEnvioCFE_CFE_RetPerc ;
      private SdtSDTEnvioCFE_CFEItem_Item AV39SDTEnvioCFE_CFE_Item ;
      private SdtSDTEnvioCFE_CFEItem_Item_CodItemItem AV41SDTEnvioCFE_CFE_Item_Codi ;
      private SdtSDTEnvioCFE_CFEItem_Item_SubDescuentoItem AV42SDTEnvioCFE_CFE_Item_SubDescuento ;
      private SdtSDTEnvioCFE_CFEItem_Item_SubRecargoItem AV44SDTEnvioCFE_CFE_Item_SubRecargo ;
      private SdtSDTEnvioCFE_CFEItem_Item_RetencPercepItem AV43SDTEnvioCFE_CFE_Item_RetencPercep ;
      private SdtSDTEnvioCFE_CFEItem_STIItem AV47SDTEnvioCFE_CFE_SubTot ;
      private SdtSDTEnvioCFE_CFEItem_DRGItem AV48SDTEnvioCFE_CFE_DscRcgGlobal ;
      private SdtSDTEnvioCFE_CFEItem_MediosPagoItem AV49SDTEnvioCFE_CFE_MediosPago ;
      private SdtSDTEnvioCFE_CFEItem_ReferenciaItem AV50SDTEnvioCFE_CFE_Referencia ;

      /// <summary>
      /// Does the whole conversion in a fixed order: classify the type, copy the scalar blocks,
      /// choose and copy the bar-code data, then fill each collection. It finally clears
      /// Retornosdgi and calls cleanup.
      /// </summary>
      void executePrivate( )
      {
         // The five placeholder flags are reset before being passed as out parameters to pnuc010.
         GXt_boolean1 = false;
         GXt_boolean2 = false;
         GXt_boolean3 = false;
         GXt_boolean4 = false;
         GXt_boolean5 = false;
         // pnuc010 turns the CFE type into seven flags. Only AV51isRemito is read later in this
         // method.
         new GeneXus.Programs.pnuc010(context ).execute( AV36SDTEnvioCFE_CFE.gxTpr_Iddoc.gxTpr_Cfetipocfe, out  GXt_boolean1, out  GXt_boolean2, out  AV51isRemito, out  GXt_boolean3, out  GXt_boolean4, out  AV53isCuentaAjena, out  GXt_boolean5) ;
         // Starting from a new object means nothing from an earlier run, or from the entry point's
         // object, stays in the result.
         AV17SDTCFE001 = new SdtSDTCFE001(context);
         AV17SDTCFE001.gxTpr_Empcodigo = AV14EmpCodigo;
         AV17SDTCFE001.gxTpr_Cfetipo = AV36SDTEnvioCFE_CFE.gxTpr_Iddoc.gxTpr_Cfetipocfe;
         AV17SDTCFE001.gxTpr_Cfeserie = AV36SDTEnvioCFE_CFE.gxTpr_Iddoc.gxTpr_Cfeserie;
         AV17SDTCFE001.gxTpr_Cfenumero = AV36SDTEnvioCFE_CFE.gxTpr_Iddoc.gxTpr_Cfenro;
         AV17SDTCFE001.gxTpr_Cfeidcompra = AV36SDTEnvioCFE_CFE.gxTpr_Iddoc.gxTpr_Cfeidcompra;
         AV17SDTCFE001.gxTpr_Cfeidcompraapodo = AV36SDTEnvioCFE_CFE.gxTpr_Iddoc.gxTpr_Cfeidcompraapodo;
         AV17SDTCFE001.gxTpr_Cfeexpclaventa = AV36SDTEnvioCFE_CFE.gxTpr_Iddoc.gxTpr_Cfeexpclaventa;
         AV17SDTCFE001.gxTpr_Cfeexpmodventa = AV36SDTEnvioCFE_CFE.gxTpr_Iddoc.gxTpr_Cfeexpmodventa;
         AV17SDTCFE001.gxTpr_Cfeexpviatransporte = AV36SDTEnvioCFE_CFE.gxTpr_Iddoc.gxTpr_Cfeexpviatransporte;
         AV17SDTCFE001.gxTpr_Cfeimpformato = AV36SDTEnvioCFE_CFE.gxTpr_Iddoc.gxTpr_Cfeimpformato;
         AV17SDTCFE001.gxTpr_Cfecaefxaapelido = AV36SDTEnvioCFE_CFE.gxTpr_Iddoc.gxTpr_Caeapodo;
         AV17SDTCFE001.gxTpr_Cfeacimaui = AV36SDTEnvioCFE_CFE.gxTpr_Iddoc.gxTpr_Cfeacimaui;
         AV17SDTCFE001.gxTpr_Cfecambio = AV36SDTEnvioCFE_CFE.gxTpr_Iddoc.gxTpr_Cfecambio;
         AV17SDTCFE001.gxTpr_Cfepesototal = AV36SDTEnvioCFE_CFE.gxTpr_Iddoc.gxTpr_Cfepesototal;
         AV17SDTCFE001.gxTpr_Cfeefectivo = AV36SDTEnvioCFE_CFE.gxTpr_Iddoc.gxTpr_Cfeefectivo;
         AV17SDTCFE001.gxTpr_Cfeadenda = AV36SDTEnvioCFE_CFE.gxTpr_Iddoc.gxTpr_Cfeadenda;
         AV17SDTCFE001.gxTpr_Cfeadendaimagen = AV36SDTEnvioCFE_CFE.gxTpr_Iddoc.gxTpr_Cfeadendaimagen;
         AV17SDTCFE001.gxTpr_Cfetiptranslado = AV36SDTEnvioCFE_CFE.gxTpr_Iddoc.gxTpr_Cfetipotraslado;
         AV17SDTCFE001.gxTpr_Cfedtavencimento = AV36SDTEnvioCFE_CFE.gxTpr_Iddoc.gxTpr_Cfefchvenc;
         AV17SDTCFE001.gxTpr_Cfefmapagamento = AV36SDTEnvioCFE_CFE.gxTpr_Iddoc.gxTpr_Cfefmapago;
         AV17SDTCFE001.gxTpr_Cfemntbruto = AV36SDTEnvioCFE_CFE.gxTpr_Iddoc.gxTpr_Cfemntbruto;
         AV17SDTCFE001.gxTpr_Cfeperhasta = AV36SDTEnvioCFE_CFE.gxTpr_Iddoc.gxTpr_Cfeperiodohasta;
         AV17SDTCFE001.gxTpr_Cfeperdesde = AV36SDTEnvioCFE_CFE.gxTpr_Iddoc.gxTpr_Cfeperiododesde;
         AV17SDTCFE001.gxTpr_Cfedatemiss = AV36SDTEnvioCFE_CFE.gxTpr_Iddoc.gxTpr_Cfefchemis;
         // The same input value fills both the signature date-time field and the signature date
         // field.
         AV17SDTCFE001.gxTpr_Cfedathorassinatura = AV36SDTEnvioCFE_CFE.gxTpr_Cfedathorassinatura;
         AV17SDTCFE001.gxTpr_Cfedatassinatura = AV36SDTEnvioCFE_CFE.gxTpr_Cfedathorassinatura;
         AV17SDTCFE001.gxTpr_Cfehash = AV36SDTEnvioCFE_CFE.gxTpr_Cfehash;
         // Cfeprocessamento, Cfeimportarcbd ("N") and Cfeorigem (4) are fixed constants, not taken
         // from the input.
         AV17SDTCFE001.gxTpr_Cfeprocessamento = 1;
         AV17SDTCFE001.gxTpr_Cfestatus = AV36SDTEnvioCFE_CFE.gxTpr_Iddoc.gxTpr_Cfestatus;
         AV17SDTCFE001.gxTpr_Cfenumreferencia = AV36SDTEnvioCFE_CFE.gxTpr_Iddoc.gxTpr_Cfenumreferencia;
         AV17SDTCFE001.gxTpr_Cfeimpresora = AV36SDTEnvioCFE_CFE.gxTpr_Iddoc.gxTpr_Cfeimpresora;
         AV17SDTCFE001.gxTpr_Cfeimp = AV36SDTEnvioCFE_CFE.gxTpr_Iddoc.gxTpr_Cfeimp;
         AV17SDTCFE001.gxTpr_Cfeimpcantidad = AV36SDTEnvioCFE_CFE.gxTpr_Iddoc.gxTpr_Cfeimpcantidad;
         AV17SDTCFE001.gxTpr_Cfeimportarcbd = "N";
         AV17SDTCFE001.gxTpr_Cfeorigem = 4;
         AV17SDTCFE001.gxTpr_Cfefilseqorigem = AV36SDTEnvioCFE_CFE.gxTpr_Cfefilseqorigem;
         AV17SDTCFE001.gxTpr_Caeseq = AV36SDTEnvioCFE_CFE.gxTpr_Iddoc.gxTpr_Caeseq;
         AV17SDTCFE001.gxTpr_Cfetpooperacion = AV36SDTEnvioCFE_CFE.gxTpr_Iddoc.gxTpr_Cfetpooperacion;
         AV17SDTCFE001.gxTpr_Cfeinfadicional = AV36SDTEnvioCFE_CFE.gxTpr_Iddoc.gxTpr_Cfeinfadicional;
         AV17SDTCFE001.gxTpr_Cfesecretoprofesional = AV36SDTEnvioCFE_CFE.gxTpr_Iddoc.gxTpr_Cfesecretoprofesional;
         AV17SDTCFE001.gxTpr_Cfepagocuentaterceros = AV36SDTEnvioCFE_CFE.gxTpr_Iddoc.gxTpr_Cfepagocuentaterceros;
         AV17SDTCFE001.gxTpr_Cfecobranzapropia = AV36SDTEnvioCFE_CFE.gxTpr_Iddoc.gxTpr_Cfecobranzapropia;
         // The totals are copied one by one, with no recalculation. Whatever the input carries,
         // even inconsistent sums, goes straight into the result.
         AV17SDTCFE001.gxTpr_Cfetotmntpagar = AV36SDTEnvioCFE_CFE.gxTpr_Totales.gxTpr_Totmntpagar;
         AV17SDTCFE001.gxTpr_Cfetotmntnaofaturavel = AV36SDTEnvioCFE_CFE.gxTpr_Totales.gxTpr_Totmontonf;
         AV17SDTCFE001.gxTpr_Cfetotmnttotretido = AV36SDTEnvioCFE_CFE.gxTpr_Totales.gxTpr_Totmnttotretenido;
         AV17SDTCFE001.gxTpr_Cfetotmnttotal = AV36SDTEnvioCFE_CFE.gxTpr_Totales.gxTpr_Totmnttotal;
         AV17SDTCFE001.gxTpr_Cfetotivaoutra = AV36SDTEnvioCFE_CFE.gxTpr_Totales.gxTpr_Totmntivaotra;
         AV17SDTCFE001.gxTpr_Cfetotivabasica = AV36SDTEnvioCFE_CFE.gxTpr_Totales.gxTpr_Totmntivatasabasica;
         AV17SDTCFE001.gxTpr_Cfetotivaminima = AV36SDTEnvioCFE_CFE.gxTpr_Totales.gxTpr_Totmntivatasamin;
         AV17SDTCFE001.gxTpr_Cfetotivataxbasica = AV36SDTEnvioCFE_CFE.gxTpr_Totales.gxTpr_Totivatasabasica;
         AV17SDTCFE001.gxTpr_Cfetotivataxminima = AV36SDTEnvioCFE_CFE.gxTpr_Totales.gxTpr_Totivatasamin;
         AV17SDTCFE001.gxTpr_Cfetotmntivaoutra = AV36SDTEnvioCFE_CFE.gxTpr_Totales.gxTpr_Totmntnetoivaotra;
         AV17SDTCFE001.gxTpr_Cfetotmntivabasica = AV36SDTEnvioCFE_CFE.gxTpr_Totales.gxTpr_Totmntnetoivatasabasica;
         AV17SDTCFE001.gxTpr_Cfetotmntivaminima = AV36SDTEnvioCFE_CFE.gxTpr_Totales.gxTpr_Totmntnetoivatasamin;
         AV17SDTCFE001.gxTpr_Cfetotmntivasuspenso = AV36SDTEnvioCFE_CFE.gxTpr_Totales.gxTpr_Totmntivaensusp;
         AV17SDTCFE001.gxTpr_Cfetotmntimppercebido = AV36SDTEnvioCFE_CFE.gxTpr_Totales.gxTpr_Totmntimpuestoperc;
         AV17SDTCFE001.gxTpr_Cfetotmntexportacao = AV36SDTEnvioCFE_CFE.gxTpr_Totales.gxTpr_Totmntexpoyasim;
         AV17SDTCFE001.gxTpr_Cfetotmntnaogravado = AV36SDTEnvioCFE_CFE.gxTpr_Totales.gxTpr_Totmntnogrv;
         AV17SDTCFE001.gxTpr_Cfetottipcambio = AV36SDTEnvioCFE_CFE.gxTpr_Totales.gxTpr_Tottpocambio;
         AV17SDTCFE001.gxTpr_Cfetottipmoeda = AV36SDTEnvioCFE_CFE.gxTpr_Totales.gxTpr_Tottpomoneda;
         AV17SDTCFE001.gxTpr_Cfetotmntcreditofiscal = AV36SDTEnvioCFE_CFE.gxTpr_Totales.gxTpr_Totmntcreditofiscal;
         // The receptor and mandante blocks are copied unconditionally. Empty input fields stay
         // empty in the result.
         AV17SDTCFE001.gxTpr_Cfercpemail = AV36SDTEnvioCFE_CFE.gxTpr_Receptor.gxTpr_Rcpcorreorecep;
         AV17SDTCFE001.gxTpr_Cfercpinfoadicional = AV36SDTEnvioCFE_CFE.gxTpr_Receptor.gxTpr_Rcpinfadirecep;
         AV17SDTCFE001.gxTpr_Cfercpcodpostal = AV36SDTEnvioCFE_CFE.gxTpr_Receptor.gxTpr_Rcpcp;
         AV17SDTCFE001.gxTpr_Cfercpdepartamento = AV36SDTEnvioCFE_CFE.gxTpr_Receptor.gxTpr_Rcpdeptorecep;
         AV17SDTCFE001.gxTpr_Cfercpcidade = AV36SDTEnvioCFE_CFE.gxTpr_Receptor.gxTpr_Rcpciudadrecep;
         AV17SDTCFE001.gxTpr_Cfercpendereco = AV36SDTEnvioCFE_CFE.gxTpr_Receptor.gxTpr_Rcpdirrecep;
         AV17SDTCFE001.gxTpr_Cfercprazsocial = AV36SDTEnvioCFE_CFE.gxTpr_Receptor.gxTpr_Rcprznsocrecep;
         AV17SDTCFE001.gxTpr_Cfercpnrodocumento = AV36SDTEnvioCFE_CFE.gxTpr_Receptor.gxTpr_Rcpdocrecep;
         AV17SDTCFE001.gxTpr_Cfercpcodpais = AV36SDTEnvioCFE_CFE.gxTpr_Receptor.gxTpr_Rcpcodpaisrecep;
         AV17SDTCFE001.gxTpr_Cfercptipdoc = AV36SDTEnvioCFE_CFE.gxTpr_Receptor.gxTpr_Rcptipodocrecep;
         AV17SDTCFE001.gxTpr_Cfercptipdocdsc = AV36SDTEnvioCFE_CFE.gxTpr_Receptor.gxTpr_Rcptipodocdscrecep;
         AV17SDTCFE001.gxTpr_Cfercpendpais = AV36SDTEnvioCFE_CFE.gxTpr_Receptor.gxTpr_Rcpdirpaisrecep;
         AV17SDTCFE001.gxTpr_Cfercpenddstentrega = AV36SDTEnvioCFE_CFE.gxTpr_Receptor.gxTpr_Rcpdstentregarecep;
         AV17SDTCFE001.gxTpr_Cfeemlarchivos = AV36SDTEnvioCFE_CFE.gxTpr_Receptor.gxTpr_Rcpemlarchivos;
         AV17SDTCFE001.gxTpr_Cfemndrutemi = AV36SDTEnvioCFE_CFE.gxTpr_Mandante.gxTpr_Mndrutemi;
         AV17SDTCFE001.gxTpr_Cfemndtipdoc = AV36SDTEnvioCFE_CFE.gxTpr_Mandante.gxTpr_Mndtipdoc;
         AV17SDTCFE001.gxTpr_Cfemndtipdocdsc = AV36SDTEnvioCFE_CFE.gxTpr_Mandante.gxTpr_Mndtipdocdsc;
         AV17SDTCFE001.gxTpr_Cfemndcodpais = AV36SDTEnvioCFE_CFE.gxTpr_Mandante.gxTpr_Mndcodpais;
         AV17SDTCFE001.gxTpr_Cfemndnrodocumento = AV36SDTEnvioCFE_CFE.gxTpr_Mandante.gxTpr_Mndnrodocumento;
         AV17SDTCFE001.gxTpr_Cfemndrazsocial = AV36SDTEnvioCFE_CFE.gxTpr_Mandante.gxTpr_Mndrazsocial;
         AV17SDTCFE001.gxTpr_Cfemndencriptar = AV36SDTEnvioCFE_CFE.gxTpr_Mandante.gxTpr_Mndencriptar;
         // Assigned here but not read anywhere in this method.
         AV52CFEMrcTerceiros = false;
         // The third-party goods flag is set only for a remito that has at least one goods-owner
         // field filled. "Filled" means a non-zero document type, or a string that is non-empty
         // after RTrim. A string of spaces therefore counts as empty. Example: remito with only
         // Prmrznsocial set to "X" gives true; the same data on a non-remito type sets nothing.
         if ( AV51isRemito && ((AV36SDTEnvioCFE_CFE.gxTpr_Propietariomercaderia.gxTpr_Prmtipdocumento != 0) || ! String.IsNullOrEmpty(StringUtil.RTrim( AV36SDTEnvioCFE_CFE.gxTpr_Propietariomercaderia.gxTpr_Prmnrodocumento)) || ! String.IsNullOrEmpty(StringUtil.RTrim( AV36SDTEnvioCFE_CFE.gxTpr_Propietariomercaderia.gxTpr_Prmtipdocdsc)) || ! String.IsNullOrEmpty(StringUtil.RTrim( AV36SDTEnvioCFE_CFE.gxTpr_Propietariomercaderia.gxTpr_Prmrznsocial)) || ! String.IsNullOrEmpty(StringUtil.RTrim( AV36SDTEnvioCFE_CFE.gxTpr_Propietariomercaderia.gxTpr_Prmcodpais))) )
         {
            AV17SDTCFE001.gxTpr_Cfemrcterceiros = true;
         }
         // Reads the flag back from the result object. When it is set, all five owner fields are
         // copied, including any that are zero or blank.
         if ( AV17SDTCFE001.gxTpr_Cfemrcterceiros )
         {
            AV17SDTCFE001.gxTpr_Cfeprmtipdoc = AV36SDTEnvioCFE_CFE.gxTpr_Propietariomercaderia.gxTpr_Prmtipdocumento;
            AV17SDTCFE001.gxTpr_Cfeprmtipdocdsc = AV36SDTEnvioCFE_CFE.gxTpr_Propietariomercaderia.gxTpr_Prmtipdocdsc;
            AV17SDTCFE001.gxTpr_Cfeprmnumdoc = AV36SDTEnvioCFE_CFE.gxTpr_Propietariomercaderia.gxTpr_Prmnrodocumento;
            AV17SDTCFE001.gxTpr_Cfeprmrznsoc = AV36SDTEnvioCFE_CFE.gxTpr_Propietariomercaderia.gxTpr_Prmrznsocial;
            AV17SDTCFE001.gxTpr_Cfeprmcodpais = AV36SDTEnvioCFE_CFE.gxTpr_Propietariomercaderia.gxTpr_Prmcodpais;
         }
         // Emisor fields are copied regardless of the CFE type.
         AV17SDTCFE001.gxTpr_Cfeemidepartamento = AV36SDTEnvioCFE_CFE.gxTpr_Emisor.gxTpr_Emidepartamento;
         AV17SDTCFE001.gxTpr_Cfeemicidade = AV36SDTEnvioCFE_CFE.gxTpr_Emisor.gxTpr_Emiciudad;
         AV17SDTCFE001.gxTpr_Cfeemidomfiscal = AV36SDTEnvioCFE_CFE.gxTpr_Emisor.gxTpr_Emidomfiscal;
         AV17SDTCFE001.gxTpr_Cfeeminomsucursal = AV36SDTEnvioCFE_CFE.gxTpr_Emisor.gxTpr_Emisucursal;
         AV17SDTCFE001.gxTpr_Cfeemiemail = AV36SDTEnvioCFE_CFE.gxTpr_Emisor.gxTpr_Emicorreoemisor;
         AV17SDTCFE001.gxTpr_Cfeemitelefone = AV36SDTEnvioCFE_CFE.gxTpr_Emisor.gxTpr_Emitelefono;
         AV17SDTCFE001.gxTpr_Cfeemitelefone2 = AV36SDTEnvioCFE_CFE.gxTpr_Emisor.gxTpr_Emitelefono2;
         AV17SDTCFE001.gxTpr_Cfeemigiroemis = AV36SDTEnvioCFE_CFE.gxTpr_Emisor.gxTpr_Emigiroemis;
         AV17SDTCFE001.gxTpr_Cfeeminomcomercial = AV36SDTEnvioCFE_CFE.gxTpr_Emisor.gxTpr_Emicomercial;
         AV17SDTCFE001.gxTpr_Cfeemirazsocial = AV36SDTEnvioCFE_CFE.gxTpr_Emisor.gxTpr_Emirznsoc;
         AV17SDTCFE001.gxTpr_Cfeemiinfadicional = AV36SDTEnvioCFE_CFE.gxTpr_Emisor.gxTpr_Emiinfadicional;
         // Red Pagos bar-code data is used only when all four conditions hold: company code
         // non-blank after RTrim, client number non-zero, due date not DateTime.MinValue, and
         // currency non-zero. When both the Red Pagos and Abitab blocks are complete, Red Pagos
         // wins, because Abitab is checked only in the else branch.
         if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV36SDTEnvioCFE_CFE.gxTpr_Codbarras.gxTpr_Codbarredpagos.gxTpr_Codbarredpagcodempresa)) &&AV36SDTEnvioCFE_CFE.gxTpr_Codbarras.gxTpr_Codbarredpagos.gxTpr_Codbarredpagnrocliente != 0 && ! (DateTime.MinValue==AV36SDTEnvioCFE_CFE.gxTpr_Codbarras.gxTpr_Codbarredpagos.gxTpr_Codbarredpagfchvencimiento) && 0 != AV36SDTEnvioCFE_CFE.gxTpr_Codbarras.gxTpr_Codbarredpagos.gxTpr_Codbarredpagmoneda )
         {
            // "R" marks the Red Pagos source for the bar-code fields below. This branch copies
            // both the minimum and the total amount.
            AV17SDTCFE001.gxTpr_Cfecodbarcasa = "R";
            AV17SDTCFE001.gxTpr_Cfecodbarcodempresa = AV36SDTEnvioCFE_CFE.gxTpr_Codbarras.gxTpr_Codbarredpagos.gxTpr_Codbarredpagcodempresa;
            AV17SDTCFE001.gxTpr_Cfecodbarnrocliente = AV36SDTEnvioCFE_CFE.gxTpr_Codbarras.gxTpr_Codbarredpagos.gxTpr_Codbarredpagnrocliente;
            AV17SDTCFE001.gxTpr_Cfecodbarfchvencimiento = AV36SDTEnvioCFE_CFE.gxTpr_Codbarras.gxTpr_Codbarredpagos.gxTpr_Codbarredpagfchvencimiento;
            AV17SDTCFE001.gxTpr_Cfecodbarmoneda = AV36SDTEnvioCFE_CFE.gxTpr_Codbarras.gxTpr_Codbarredpagos.gxTpr_Codbarredpagmoneda;
            AV17SDTCFE001.gxTpr_Cfecodbarimpminimo = AV36SDTEnvioCFE_CFE.gxTpr_Codbarras.gxTpr_Codbarredpagos.gxTpr_Codbarredpagimpminimo;
            AV17SDTCFE001.gxTpr_Cfecodbarimptotal = AV36SDTEnvioCFE_CFE.gxTpr_Codbarras.gxTpr_Codbarredpagos.gxTpr_Codbarredpagimptotal;
            // The bar-code document number is the CFE number from the identification block, not a
            // value from the bar-code block.
            AV17SDTCFE001.gxTpr_Cfecodbarnrodocumento = AV36SDTEnvioCFE_CFE.gxTpr_Iddoc.gxTpr_Cfenro;
            GXt_int6 = 0;
            // GXt_int6 is reset, then overwritten through pcfe102's out parameter with the
            // bar-code document type derived from the CFE type.
            new GeneXus.Programs.pcfe102(context ).execute( AV36SDTEnvioCFE_CFE.gxTpr_Iddoc.gxTpr_Cfetipocfe, out  GXt_int6) ;
            AV17SDTCFE001.gxTpr_Cfecodbartipdocumento = GXt_int6;
         }
         else
         {
            // Abitab is checked with the same four conditions on its own fields. If neither block
            // is complete, no bar-code field is set at all.
            if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV36SDTEnvioCFE_CFE.gxTpr_Codbarras.gxTpr_Codbarabitab.gxTpr_Codbarabtcodempresa)) && AV36SDTEnvioCFE_CFE.gxTpr_Codbarras.gxTpr_Codbarabitab.gxTpr_Codbarabtnrocliente != 0 && ! (DateTime.MinValue==AV36SDTEnvioCFE_CFE.gxTpr_Codbarras.gxTpr_Codbarabitab.gxTpr_Codbarabtfchvencimiento) && 0 != AV36SDTEnvioCFE_CFE.gxTpr_Codbarras.gxTpr_Codbarabitab.gxTpr_Codbarabtmoneda )
            {
               // "A" marks the Abitab source. Unlike Red Pagos, there is no minimum amount: the
               // single importe goes into the total. Quota, late-charge and account fields are
               // also copied.
               AV17SDTCFE001.gxTpr_Cfecodbarcasa = "A";
               AV17SDTCFE001.gxTpr_Cfecodbarcodempresa = AV36SDTEnvioCFE_CFE.gxTpr_Codbarras.gxTpr_Codbarabitab.gxTpr_Codbarabtcodempresa;
               AV17SDTCFE001.gxTpr_Cfecodbarnrocliente = AV36SDTEnvioCFE_CFE.gxTpr_Codbarras.gxTpr_Codbarabitab.gxTpr_Codbarabtnrocliente;
               AV17SDTCFE001.gxTpr_Cfecodbarfchvencimiento = AV36SDTEnvioCFE_CFE.gxTpr_Codbarras.gxTpr_Codbarabitab.gxTpr_Codbarabtfchvencimiento;
               AV17SDTCFE001.gxTpr_Cfecodbarmoneda = AV36SDTEnvioCFE_CFE.gxTpr_Codbarras.gxTpr_Codbarabitab.gxTpr_Codbarabtmoneda;
               AV17SDTCFE001.gxTpr_Cfecodbarimptotal = AV36SDTEnvioCFE_CFE.gxTpr_Codbarras.gxTpr_Codbarabitab.gxTpr_Codbarabtimporte;
               AV17SDTCFE001.gxTpr_Cfecodbarnrodocumento = AV36SDTEnvioCFE_CFE.gxTpr_Iddoc.gxTpr_Cfenro;
               GXt_int6 = 0;
               new GeneXus.Programs.pcfe102(context ).execute( AV36SDTEnvioCFE_CFE.gxTpr_Iddoc.gxTpr_Cfetipocfe, out  GXt_int6) ;
               AV17SDTCFE001.gxTpr_Cfecodbartipdocumento = GXt_int6;
               AV17SDTCFE001.gxTpr_Cfecodbarcuota = AV36SDTEnvioCFE_CFE.gxTpr_Codbarras.gxTpr_Codbarabitab.gxTpr_Codbarabtcuota;
               AV17SDTCFE001.gxTpr_Cfecodbarmora = AV36SDTEnvioCFE_CFE.gxTpr_Codbarras.gxTpr_Codbarabitab.gxTpr_Codbarabtmora;
               AV17SDTCFE001.gxTpr_Cfecodbarcuenta = AV36SDTEnvioCFE_CFE.gxTpr_Codbarras.gxTpr_Codbarabitab.gxTpr_Codbarabtcuenta;
            }
         }
         /* For using SDT's */
         AV56GXV1 = 1;
         // Input collections are 1-based through Item(i), and Count is re-read on each pass. An
         // empty collection skips the body and adds nothing.
         while ( AV56GXV1 <= AV36SDTEnvioCFE_CFE.gxTpr_Totales.gxTpr_Retencperceptot.Count )
         {
            AV38SDTEnvioCFE_CFE_RetPerc = ((SdtSDTEnvioCFE_CFEItem_Totales_RetencPercepTotItem)AV36SDTEnvioCFE_CFE.gxTpr_Totales.gxTpr_Retencperceptot.Item(AV56GXV1));
            AV18SDTCFE001_RetPerc = new SdtSDTCFE001_RetPercItem(context);
            // The sequence number is the result collection's Count plus one, taken before Add, so
            // entries are numbered 1, 2, 3 in input order. The short cast wraps past 32767: a
            // Count of 32767 would give -32768.
            AV18SDTCFE001_RetPerc.gxTpr_Retpercseq = (short)(AV17SDTCFE001.gxTpr_Retperc.Count+1);
            AV18SDTCFE001_RetPerc.gxTpr_Retperccodigo = AV38SDTEnvioCFE_CFE_RetPerc.gxTpr_Retperccodret;
            // StringSearch returns 1 only when the trimmed code begins with "2181". Example:
            // "2181" takes the fiscal-credit value, while "1146" takes the retention/perception
            // value. A code that merely contains "2181" later on does not match.
            if ( StringUtil.StringSearch( StringUtil.Trim( AV18SDTCFE001_RetPerc.gxTpr_Retperccodigo), "2181", 1) == 1 )
            {
               AV18SDTCFE001_RetPerc.gxTpr_Retpercval = AV38SDTEnvioCFE_CFE_RetPerc.gxTpr_Retpercvalcreditofiscal;
            }
            else
            {
               AV18SDTCFE001_RetPerc.gxTpr_Retpercval = AV38SDTEnvioCFE_CFE_RetPerc.gxTpr_Retpercvalretperc;
            }
            // The Count-based numbering above relies on each Add growing the collection by exactly
            // one.
            AV17SDTCFE001.gxTpr_Retperc.Add(AV18SDTCFE001_RetPerc, 0);
            AV56GXV1 = (int)(AV56GXV1+1);
         }
         AV57GXV2 = 1;
         while ( AV57GXV2 <= AV36SDTEnvioCFE_CFE.gxTpr_Detalle.Count )
         {
            AV39SDTEnvioCFE_CFE_Item = ((SdtSDTEnvioCFE_CFEItem_Item)AV36SDTEnvioCFE_CFE.gxTpr_Detalle.Item(AV57GXV2));
            AV24SDTCFE001_Item = new SdtSDTCFE001_ItensItem(context);
            // Each detail line gets its own new item. Its code, sub-discount, sub-surcharge and
            // retention lists therefore restart numbering at 1 per line.
            AV24SDTCFE001_Item.gxTpr_Cfeiteseq = (short)(AV17SDTCFE001.gxTpr_Itens.Count+1);
            AV24SDTCFE001_Item.gxTpr_Cfeiteindfaturacao = AV39SDTEnvioCFE_CFE_Item.gxTpr_Iteindfact;
            AV24SDTCFE001_Item.gxTpr_Cfeiteageresponsavel = AV39SDTEnvioCFE_CFE_Item.gxTpr_Iteindagenteresp;
            AV24SDTCFE001_Item.gxTpr_Cfeitenome = AV39SDTEnvioCFE_CFE_Item.gxTpr_Itenomitem;
            AV24SDTCFE001_Item.gxTpr_Cfeitedescricao = AV39SDTEnvioCFE_CFE_Item.gxTpr_Itedscitem;
            AV24SDTCFE001_Item.gxTpr_Cfeitequantidade = AV39SDTEnvioCFE_CFE_Item.gxTpr_Itecantidad;
            AV24SDTCFE001_Item.gxTpr_Cfeiteqtddecimais = AV39SDTEnvioCFE_CFE_Item.gxTpr_Iteqtddecimais;
            AV24SDTCFE001_Item.gxTpr_Cfeiteunimedida = AV39SDTEnvioCFE_CFE_Item.gxTpr_Iteunimed;
            AV24SDTCFE001_Item.gxTpr_Cfeitevalunitario = AV39SDTEnvioCFE_CFE_Item.gxTpr_Itepreciounitario;
            AV24SDTCFE001_Item.gxTpr_Cfeitepercdesconto = AV39SDTEnvioCFE_CFE_Item.gxTpr_Itedescuentopct;
            AV24SDTCFE001_Item.gxTpr_Cfeitevaldesconto = AV39SDTEnvioCFE_CFE_Item.gxTpr_Itedescuentomonto;
            AV24SDTCFE001_Item.gxTpr_Cfeitepercadicional = AV39SDTEnvioCFE_CFE_Item.gxTpr_Iterecargopct;
            AV24SDTCFE001_Item.gxTpr_Cfeitevaladicional = AV39SDTEnvioCFE_CFE_Item.gxTpr_Iterecargomnt;
            AV24SDTCFE001_Item.gxTpr_Cfeiteouttaxa = AV39SDTEnvioCFE_CFE_Item.gxTpr_Iteotratasa;
            AV24SDTCFE001_Item.gxTpr_Cfeiteoutvalor = AV39SDTEnvioCFE_CFE_Item.gxTpr_Iteotravalor;
            // Line amounts are copied as given, with no recalculation from quantity, price,
            // discount or surcharge.
            AV24SDTCFE001_Item.gxTpr_Cfeitevalitem = AV39SDTEnvioCFE_CFE_Item.gxTpr_Itemontoitem;
            AV24SDTCFE001_Item.gxTpr_Cfeiteimesi = AV39SDTEnvioCFE_CFE_Item.gxTpr_Iteimesi;
            AV58GXV3 = 1;
            while ( AV58GXV3 <= AV39SDTEnvioCFE_CFE_Item.gxTpr_Coditem.Count )
            {
               AV41SDTEnvioCFE_CFE_Item_Codi = ((SdtSDTEnvioCFE_CFEItem_Item_CodItemItem)AV39SDTEnvioCFE_CFE_Item.gxTpr_Coditem.Item(AV58GXV3));
               AV25SDTCFE001_Item_Codi = new SdtSDTCFE001_ItensItem_CodiItem(context);
               // The code sequence counts within this line's Codi list, not across the whole
               // document. The first code of every line is 1.
               AV25SDTCFE001_Item_Codi.gxTpr_Cfeitecodseq = (short)(AV24SDTCFE001_Item.gxTpr_Codi.Count+1);
               AV25SDTCFE001_Item_Codi.gxTpr_Cfeitecodtpocodigo = AV41SDTEnvioCFE_CFE_Item_Codi.gxTpr_Itecoditpocod;
               AV25SDTCFE001_Item_Codi.gxTpr_Cfeitecodcodigo = AV41SDTEnvioCFE_CFE_Item_Codi.gxTpr_Itecodicod;
               AV24SDTCFE001_Item.gxTpr_Codi.Add(AV25SDTCFE001_Item_Codi, 0);
               AV58GXV3 = (int)(AV58GXV3+1);
            }
            AV59GXV4 = 1;
            while ( AV59GXV4 <= AV39SDTEnvioCFE_CFE_Item.gxTpr_Subdescuento.Count )
            {
               AV42SDTEnvioCFE_CFE_Item_SubDescuento = ((SdtSDTEnvioCFE_CFEItem_Item_SubDescuentoItem)AV39SDTEnvioCFE_CFE_Item.gxTpr_Subdescuento.Item(AV59GXV4));
               AV26SDTCFE001_Item_SubDesc = new SdtSDTCFE001_ItensItem_SubDescItem(context);
               // Sub-discount numbering also restarts per line. Type and value pass through
               // unchanged.
               AV26SDTCFE001_Item_SubDesc.gxTpr_Cfeitesubdescseq = (short)(AV24SDTCFE001_Item.gxTpr_Subdesc.Count+1);
               AV26SDTCFE001_Item_SubDesc.gxTpr_Cfeitesubdesctipo = AV42SDTEnvioCFE_CFE_Item_SubDescuento.gxTpr_Subdescdesctipo;
               AV26SDTCFE001_Item_SubDesc.gxTpr_Cfeitesubdescvalor = AV42SDTEnvioCFE_CFE_Item_SubDescuento.gxTpr_Subdescdescval;
               AV24SDTCFE001_Item.gxTpr_Subdesc.Add(AV26SDTCFE001_Item_SubDesc, 0);
               AV59GXV4 = (int)(AV59GXV4+1);
            }
            AV60GXV5 = 1;
            while ( AV60GXV5 <= AV39SDTEnvioCFE_CFE_Item.gxTpr_Subrecargo.Count )
            {
               AV44SDTEnvioCFE_CFE_Item_SubRecargo = ((SdtSDTEnvioCFE_CFEItem_Item_SubRecargoItem)AV39SDTEnvioCFE_CFE_Item.gxTpr_Subrecargo.Item(AV60GXV5));
               AV27SDTCFE001_Item_SubAdic = new SdtSDTCFE001_ItensItem_SubAdicItem(context);
               // The input's sub-surcharges become the result's SubAdic entries, numbered per line
               // from 1.
               AV27SDTCFE001_Item_SubAdic.gxTpr_Cfeitesubadiseq = (short)(AV24SDTCFE001_Item.gxTpr_Subadic.Count+1);
               AV27SDTCFE001_Item_SubAdic.gxTpr_Cfeitesubaditipo = AV44SDTEnvioCFE_CFE_Item_SubRecargo.gxTpr_Subrecarecargotipo;
               AV27SDTCFE001_Item_SubAdic.gxTpr_Cfeitesubadivalor = AV44SDTEnvioCFE_CFE_Item_SubRecargo.gxTpr_Subrecarecargoval;
               AV24SDTCFE001_Item.gxTpr_Subadic.Add(AV27SDTCFE001_Item_SubAdic, 0);
               AV60GXV5 = (int)(AV60GXV5+1);
            }
            AV61GXV6 = 1;
            while ( AV61GXV6 <= AV39SDTEnvioCFE_CFE_Item.gxTpr_Retencpercep.Count )
            {
               AV43SDTEnvioCFE_CFE_Item_RetencPercep = ((SdtSDTEnvioCFE_CFEItem_Item_RetencPercepItem)AV39SDTEnvioCFE_CFE_Item.gxTpr_Retencpercep.Item(AV61GXV6));
               AV28SDTCFE001_Item_RetPerc = new SdtSDTCFE001_ItensItem_ItensRetPercItem(context);
               // Line retentions are numbered per line. All seven input fields are copied, with no
               // "2181" check like the one applied at totals level.
               AV28SDTCFE001_Item_RetPerc.gxTpr_Cfeiteretpercseq = (short)(AV24SDTCFE001_Item.gxTpr_Itensretperc.Count+1);
               AV28SDTCFE001_Item_RetPerc.gxTpr_Cfeiteretperccodigo = AV43SDTEnvioCFE_CFE_Item_RetencPercep.gxTpr_Iteretperccodret;
               AV28SDTCFE001_Item_RetPerc.gxTpr_Cfeiteretpercdescricao = AV43SDTEnvioCFE_CFE_Item_RetencPercep.gxTpr_Iteretpercdscret;
               AV28SDTCFE001_Item_RetPerc.gxTpr_Cfeiteretperctaxa = AV43SDTEnvioCFE_CFE_Item_RetencPercep.gxTpr_Iteretperctasa;
               AV28SDTCFE001_Item_RetPerc.gxTpr_Cfeiteretpercvalsujretencao = AV43SDTEnvioCFE_CFE_Item_RetencPercep.gxTpr_Iteretpercmntsujetoaret;
               AV28SDTCFE001_Item_RetPerc.gxTpr_Cfeiteretpercvalretencao = AV43SDTEnvioCFE_CFE_Item_RetencPercep.gxTpr_Iteretpercvalretperc;
               AV28SDTCFE001_Item_RetPerc.gxTpr_Cfeiteretperc = AV43SDTEnvioCFE_CFE_Item_RetencPercep.gxTpr_Iteretperc;
               AV28SDTCFE001_Item_RetPerc.gxTpr_Cfeiteretpercinfoadicional = AV43SDTEnvioCFE_CFE_Item_RetencPercep.gxTpr_Iteretpercinfoadicional;
               AV24SDTCFE001_Item.gxTpr_Itensretperc.Add(AV28SDTCFE001_Item_RetPerc, 0);
               AV61GXV6 = (int)(AV61GXV6+1);
            }
            // The line is appended only after all four of its nested lists are filled. Its
            // sequence was fixed earlier from the Count before this Add.
            AV17SDTCFE001.gxTpr_Itens.Add(AV24SDTCFE001_Item, 0);
            AV57GXV2 = (int)(AV57GXV2+1);
         }
         AV62GXV7 = 1;
         while ( AV62GXV7 <= AV36SDTEnvioCFE_CFE.gxTpr_Subtotinfo.Count )
         {
            AV47SDTEnvioCFE_CFE_SubTot = ((SdtSDTEnvioCFE_CFEItem_STIItem)AV36SDTEnvioCFE_CFE.gxTpr_Subtotinfo.Item(AV62GXV7));
            AV29SDTCFE001_SubTot = new SdtSDTCFE001_SubTotItem(context);
            // Subtotal numbering is computed. The input's own subtotal number and order are kept
            // in separate fields.
            AV29SDTCFE001_SubTot.gxTpr_Cfesubtotseq = (short)(AV17SDTCFE001.gxTpr_Subtot.Count+1);
            AV29SDTCFE001_SubTot.gxTpr_Cfesubtotnumero = AV47SDTEnvioCFE_CFE_SubTot.gxTpr_Subtotnrosti;
            AV29SDTCFE001_SubTot.gxTpr_Cfesubtotdescricao = AV47SDTEnvioCFE_CFE_SubTot.gxTpr_Subtotglosasti;
            AV29SDTCFE001_SubTot.gxTpr_Cfesubtotordem = AV47SDTEnvioCFE_CFE_SubTot.gxTpr_Subtotordensti;
            AV29SDTCFE001_SubTot.gxTpr_Cfesubtotvalor = AV47SDTEnvioCFE_CFE_SubTot.gxTpr_Subtotvalsubtotsti;
            AV17SDTCFE001.gxTpr_Subtot.Add(AV29SDTCFE001_SubTot, 0);
            AV62GXV7 = (int)(AV62GXV7+1);
         }
         AV63GXV8 = 1;
         while ( AV63GXV8 <= AV36SDTEnvioCFE_CFE.gxTpr_Dscrcgglobal.Count )
         {
            AV48SDTEnvioCFE_CFE_DscRcgGlobal = ((SdtSDTEnvioCFE_CFEItem_DRGItem)AV36SDTEnvioCFE_CFE.gxTpr_Dscrcgglobal.Item(AV63GXV8));
            AV30SDTCFE001_DescAdi = new SdtSDTCFE001_DescAdiItem(context);
            // Global discounts and surcharges get a computed sequence. Movement type, type, code,
            // description, value and billing indicator are copied as given.
            AV30SDTCFE001_DescAdi.gxTpr_Cfedescadiseq = (short)(AV17SDTCFE001.gxTpr_Descadi.Count+1);
            AV30SDTCFE001_DescAdi.gxTpr_Cfedescaditipmovimento = AV48SDTEnvioCFE_CFE_DscRcgGlobal.gxTpr_Dscrcgtpomovdr;
            AV30SDTCFE001_DescAdi.gxTpr_Cfedescaditipo = AV48SDTEnvioCFE_CFE_DscRcgGlobal.gxTpr_Dscrcgtpodr;
            AV30SDTCFE001_DescAdi.gxTpr_Cfedescadicodigo = AV48SDTEnvioCFE_CFE_DscRcgGlobal.gxTpr_Dscrcgcoddr;
            AV30SDTCFE001_DescAdi.gxTpr_Cfedescadidescricao = AV48SDTEnvioCFE_CFE_DscRcgGlobal.gxTpr_Dscrcgglosadr;
            AV30SDTCFE001_DescAdi.gxTpr_Cfedescadivalor = AV48SDTEnvioCFE_CFE_DscRcgGlobal.gxTpr_Dscrcgvalordr;
            AV30SDTCFE001_DescAdi.gxTpr_Cfedescadiindfaturacao = AV48SDTEnvioCFE_CFE_DscRcgGlobal.gxTpr_Dscrcgindfactdr;
            AV17SDTCFE001.gxTpr_Descadi.Add(AV30SDTCFE001_DescAdi, 0);
            AV63GXV8 = (int)(AV63GXV8+1);
         }
         AV64GXV9 = 1;
         while ( AV64GXV9 <= AV36SDTEnvioCFE_CFE.gxTpr_Mediospago.Count )
         {
            AV49SDTEnvioCFE_CFE_MediosPago = ((SdtSDTEnvioCFE_CFEItem_MediosPagoItem)AV36SDTEnvioCFE_CFE.gxTpr_Mediospago.Item(AV64GXV9));
            AV31SDTCFE001_MeioPag = new SdtSDTCFE001_MeioPagItem(context);
            // Unlike the earlier lists, the payment sequence comes from the input's line number,
            // not from Count. Duplicate or missing line numbers pass through unchanged.
            AV31SDTCFE001_MeioPag.gxTpr_Cfemeiopagseq = AV49SDTEnvioCFE_CFE_MediosPago.gxTpr_Medpagnrolinmp;
            AV31SDTCFE001_MeioPag.gxTpr_Cfemeiopagcodigo = AV49SDTEnvioCFE_CFE_MediosPago.gxTpr_Medpagcodmp;
            AV31SDTCFE001_MeioPag.gxTpr_Cfemeiopagdescricao = AV49SDTEnvioCFE_CFE_MediosPago.gxTpr_Medpagglosamp;
            AV31SDTCFE001_MeioPag.gxTpr_Cfemeiopagordem = AV49SDTEnvioCFE_CFE_MediosPago.gxTpr_Medpagordenmp;
            AV31SDTCFE001_MeioPag.gxTpr_Cfemeiopagvalor = AV49SDTEnvioCFE_CFE_MediosPago.gxTpr_Medpagvalorpago;
            AV17SDTCFE001.gxTpr_Meiopag.Add(AV31SDTCFE001_MeioPag, 0);
            AV64GXV9 = (int)(AV64GXV9+1);
         }
         AV65GXV10 = 1;
         while ( AV65GXV10 <= AV36SDTEnvioCFE_CFE.gxTpr_Referencia.Count )
         {
            AV50SDTEnvioCFE_CFE_Referencia = ((SdtSDTEnvioCFE_CFEItem_ReferenciaItem)AV36SDTEnvioCFE_CFE.gxTpr_Referencia.Item(AV65GXV10));
            AV32SDTCFE001_Refer = new SdtSDTCFE001_ReferItem(context);
            // Reference sequence numbers also come straight from the input line number, not from
            // Count.
            AV32SDTCFE001_Refer.gxTpr_Cferefseq = AV50SDTEnvioCFE_CFE_Referencia.gxTpr_Refnrolinref;
            AV32SDTCFE001_Refer.gxTpr_Cferefindglobal = AV50SDTEnvioCFE_CFE_Referencia.gxTpr_Refindglobal;
            AV32SDTCFE001_Refer.gxTpr_Cfereftipdoc = AV50SDTEnvioCFE_CFE_Referencia.gxTpr_Reftpodocref;
            AV32SDTCFE001_Refer.gxTpr_Cferefserie = AV50SDTEnvioCFE_CFE_Referencia.gxTpr_Refserie;
            AV32SDTCFE001_Refer.gxTpr_Cferefnro = AV50SDTEnvioCFE_CFE_Referencia.gxTpr_Refnrocferef;
            AV32SDTCFE001_Refer.gxTpr_Cferefmotivo = AV50SDTEnvioCFE_CFE_Referencia.gxTpr_Refrazonref;
            AV32SDTCFE001_Refer.gxTpr_Cferefdata = AV50SDTEnvioCFE_CFE_Referencia.gxTpr_Reffechacferef;
            AV17SDTCFE001.gxTpr_Refer.Add(AV32SDTCFE001_Refer, 0);
            AV65GXV10 = (int)(AV65GXV10+1);
         }
         // The returned result never carries Retornosdgi entries, whatever the SdtSDTCFE001
         // constructor may have put there.
         AV17SDTCFE001.gxTpr_Retornosdgi.Clear();
         // Because cleanup runs inside executePrivate, a standalone instance's connections are
         // closed before execute or executeUdp hands back the result.
         cleanup();
      }

   }

}
