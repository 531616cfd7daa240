/*
 * Builds a fixed list of field descriptors, each pairing a field name with a human-readable
 * description, and hands the list to the caller sorted by description. A caller runs it in one of
 * three ways: synchronously through execute or executeUdp, or on a thread-pool thread through
 * executeSubmit. Every path calls initialize first and then executePrivate. executePrivate creates
 * each descriptor in the shared field AV10SDTCampo, and each call to S111 adds it to the shared
 * collection AV9SDTCampoCollection. After the last entry the collection is sorted and cleanup
 * closes connections when this instance owns its context.
 */
using System;
using GeneXus.Application;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.Data.NTier;

namespace GeneXus.Programs {
   /// <summary>
   /// Procedure object with no database cursors of its own. Its result lives in
   /// AV9SDTCampoCollection, and the constructor used decides whether the instance owns its context
   /// and closes its connections on cleanup.
   /// </summary>
   public class pnuc106 : GXProcedure {
      /// <summary>
      /// Stand-alone entry point. The instance creates and owns a new context, so cleanup later
      /// closes that context's connections.
      /// </summary>
      public pnuc106( )
      {
         context = new GxContext( );
         // Data stores are loaded into the fresh context before any work runs, because nothing
         // else in this class sets them up for a context it created itself.
         DataStoreUtil.LoadDataStores( context);
         // IsMain marks ownership of the context. cleanup reads it to decide whether to close
         // connections.
         IsMain = true;
         // Only the stand-alone path sets a theme, since a shared context already carries whatever
         // the caller configured.
         context.SetDefaultTheme("Blank");
      }

      /// <summary>
      /// Embedded entry point. The instance reuses the caller's context and does not own it.
      /// </summary>
      public pnuc106( IGxContext context )
      {
         this.context = context;
         // With IsMain false, cleanup leaves the caller's connections open, so the caller can keep
         // using its context after this procedure returns.
         IsMain = false;
      }

      /// <summary>
      /// No resources are held between calls, so there is nothing to release here. Connections are
      /// handled in cleanup.
      /// </summary>
      public void release( )
      {
      }

      /// <summary>
      /// Synchronous run. The list is complete and sorted by the time the out parameter is
      /// assigned.
      /// </summary>
      public void execute( out GXBaseCollection<SdtSDTCampo> aP0_SDTCampoCollection )
      {
         // A new, empty collection is created on every call. Without it, running execute twice on
         // the same instance would add the full set of entries a second time to the earlier list.
         this.AV9SDTCampoCollection = new GXBaseCollection<SdtSDTCampo>( context, "SDTCampo", "");
         // initialize must run before executePrivate: it prepares AV10SDTCampo and sets the
         // context error code back to 0 before any entries are built.
         initialize();
         executePrivate();
         // The out parameter receives the same collection object that executePrivate filled and
         // sorted.
         aP0_SDTCampoCollection=this.AV9SDTCampoCollection;
      }

      /// <summary>
      /// Function-style wrapper around execute. It returns the filled collection instead of using
      /// an out parameter.
      /// </summary>
      public GXBaseCollection<SdtSDTCampo> executeUdp( )
      {
         // The out target is the private field aP0_SDTCampoCollection, which only serves as a
         // place to receive the value. The return below reads AV9SDTCampoCollection, the
         // collection that execute just filled.
         execute( out aP0_SDTCampoCollection);
         return AV9SDTCampoCollection ;
      }

      /// <summary>
      /// Asynchronous run. The list is built on a thread-pool thread by a separate instance, so
      /// this method returns before that work has finished.
      /// </summary>
      public void executeSubmit( out GXBaseCollection<SdtSDTCampo> aP0_SDTCampoCollection )
      {
         pnuc106 objpnuc106;
         // The parameterless constructor gives the new instance its own context with IsMain true.
         // Its cleanup therefore closes its own connections and never this caller's.
         objpnuc106 = new pnuc106();
         // The new instance's collection is set up here rather than in execute, because
         // executePrivate is called directly on the pool thread and skips execute.
         objpnuc106.AV9SDTCampoCollection = new GXBaseCollection<SdtSDTCampo>( context, "SDTCampo", "");
         // Copies the submit settings from the calling context into the new instance's context
         // before any work is queued.
         objpnuc106.context.SetSubmitInitialConfig(context);
         // Same order as execute: initialize runs before the queued executePrivate.
         objpnuc106.initialize();
         // PropagateCulture wraps the callback so the pool thread runs with the caller's culture
         // settings. The new instance is passed as the state object, and executePrivateCatch casts
         // it back.
         System.Threading.ThreadPool.QueueUserWorkItem(GXProcedure.PropagateCulture(new System.Threading.WaitCallback( executePrivateCatch )), objpnuc106);
         // The out value is read from this instance's own field at once. The queued work fills the
         // collection that belongs to objpnuc106, on its own thread.
         aP0_SDTCampoCollection=this.AV9SDTCampoCollection;
      }

      /// <summary>
      /// Thread-pool callback. stateInfo must be a pnuc106 instance, and the cast throws if it is
      /// anything else.
      /// </summary>
      private void executePrivateCatch( Object stateInfo )
      {
         try
         {
            ((pnuc106)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            // The exception is written to the event log under a fixed label before it leaves the
            // callback.
            GXUtil.SaveToEventLog("Upgrades for Versão 1.70.0.0 -", e);
            // A bare throw rethrows the same exception with its original stack trace intact.
            throw;
         }
      }

      /// <summary>
      /// Builds 79 descriptors, one after another, through the same three-step pattern: create a
      /// new SdtSDTCampo, set its name and description, and call S111 to add it. Insertion order
      /// does not matter, because the collection is sorted by description at the end.
      /// </summary>
      void executePrivate( )
      {
         // A new object is created for each entry instead of reusing the one just added, so each
         // entry in the collection is its own SdtSDTCampo.
         AV10SDTCampo = new SdtSDTCampo(context);
         AV10SDTCampo.gxTpr_Nome = "CFEtipo";
         AV10SDTCampo.gxTpr_Descricao = "Tipo del Comprobante";
         /* Execute user subroutine: S111 */
         S111 ();
         // returnInSub is checked after each subroutine call. When it is true, the routine runs
         // cleanup and stops, leaving the collection with only the entries added so far and
         // unsorted.
         if (returnInSub) { cleanup(); return; }
         // Each further block repeats the same pattern. To add a field, copy a block and keep the
         // new-object line, both property assignments, the S111 call and the returnInSub check
         // together.
         AV10SDTCampo = new SdtSDTCampo(context);
         AV10SDTCampo.gxTpr_Nome = "CFESerie";
         AV10SDTCampo.gxTpr_Descricao = "Serie del Comprobante";
         /* Execute user subroutine: S111 */
         S111 ();
         if (returnInSub) { cleanup(); return; }
         AV10SDTCampo = new SdtSDTCampo(context);
         AV10SDTCampo.gxTpr_Nome = "CFENumero";
         AV10SDTCampo.gxTpr_Descricao = "Número del Comprobante";
         /* Execute user subroutine: S111 */
         S111 ();
         if (returnInSub) { cleanup(); return; }
         AV10SDTCampo = new SdtSDTCampo(context);
         AV10SDTCampo.gxTpr_Nome = "CFEStatus";
         AV10SDTCampo.gxTpr_Descricao = "Estado del CFE";
         /* Execute user subroutine: S111 */
         S111 ();
         if (returnInSub) { cleanup(); return; }
         AV10SDTCampo = new SdtSDTCampo(context);
         AV10SDTCampo.gxTpr_Nome = "CFEDatEmiss";
         AV10SDTCampo.gxTpr_Descricao = "Fecha de Emisión del CFE";
         /* Execute user subroutine: S111 */
         S111 ();
         if (returnInSub) { cleanup(); return; }
         AV10SDTCampo = new SdtSDTCampo(context);
         AV10SDTCampo.gxTpr_Nome = "CFEFechaValor";
         AV10SDTCampo.gxTpr_Descricao = "Fecha Valor del CFE";
         /* Execute user subroutine: S111 */
         S111 ();
         if (returnInSub) { cleanup(); return; }
         AV10SDTCampo = new SdtSDTCampo(context);
         AV10SDTCampo.gxTpr_Nome = "CFEDatHorAssinatura";
         AV10SDTCampo.gxTpr_Descricao = "Fecha/Hora de Firma";
         /* Execute user subroutine: S111 */
         S111 ();
         if (returnInSub) { cleanup(); return; }
         AV10SDTCampo = new SdtSDTCampo(context);
         AV10SDTCampo.gxTpr_Nome = "CFEDtaVencimento";
         AV10SDTCampo.gxTpr_Descricao = "Fecha de Vencimiento del CFE";
         /* Execute user subroutine: S111 */
         S111 ();
         if (returnInSub) { cleanup(); return; }
         AV10SDTCampo = new SdtSDTCampo(context);
         AV10SDTCampo.gxTpr_Nome = "CFEPerDesde";
         AV10SDTCampo.gxTpr_Descricao = "Período Desde del CFE";
         /* Execute user subroutine: S111 */
         S111 ();
         if (returnInSub) { cleanup(); return; }
         AV10SDTCampo = new SdtSDTCampo(context);
         AV10SDTCampo.gxTpr_Nome = "CFEPerHasta";
         AV10SDTCampo.gxTpr_Descricao = "Período Hasta del CFE";
         /* Execute user subroutine: S111 */
         S111 ();
         if (returnInSub) { cleanup(); return; }
         AV10SDTCampo = new SdtSDTCampo(context);
         AV10SDTCampo.gxTpr_Nome = "CFEMntBruto";
         AV10SDTCampo.gxTpr_Descricao = "Indicador Monto Bruto";
         /* Execute user subroutine: S111 */
         S111 ();
         if (returnInSub) { cleanup(); return; }
         AV10SDTCampo = new SdtSDTCampo(context);
         AV10SDTCampo.gxTpr_Nome = "CFEExpClaVenta";
         AV10SDTCampo.gxTpr_Descricao = "Cláusula de Venta (Incoterm)";
         /* Execute user subroutine: S111 */
         S111 ();
         if (returnInSub) { cleanup(); return; }
         AV10SDTCampo = new SdtSDTCampo(context);
         AV10SDTCampo.gxTpr_Nome = "CFEExpModVenta";
         AV10SDTCampo.gxTpr_Descricao = "Modalidad de Venta";
         /* Execute user subroutine: S111 */
         S111 ();
         if (returnInSub) { cleanup(); return; }
         AV10SDTCampo = new SdtSDTCampo(context);
         AV10SDTCampo.gxTpr_Nome = "CFEExpViaTransporte";
         AV10SDTCampo.gxTpr_Descricao = "Vía de Transporte";
         /* Execute user subroutine: S111 */
         S111 ();
         if (returnInSub) { cleanup(); return; }
         AV10SDTCampo = new SdtSDTCampo(context);
         AV10SDTCampo.gxTpr_Nome = "CFEIdCompra";
         AV10SDTCampo.gxTpr_Descricao = "ID de la Compra";
         /* Execute user subroutine: S111 */
         S111 ();
         if (returnInSub) { cleanup(); return; }
         AV10SDTCampo = new SdtSDTCampo(context);
         AV10SDTCampo.gxTpr_Nome = "CFENumReferencia";
         AV10SDTCampo.gxTpr_Descricao = "Número Identificador del CFE";
         /* Execute user subroutine: S111 */
         S111 ();
         if (returnInSub) { cleanup(); return; }
         AV10SDTCampo = new SdtSDTCampo(context);
         AV10SDTCampo.gxTpr_Nome = "CFEFmaPagamento";
         AV10SDTCampo.gxTpr_Descricao = "Forma de Pago";
         /* Execute user subroutine: S111 */
         S111 ();
         if (returnInSub) { cleanup(); return; }
         AV10SDTCampo = new SdtSDTCampo(context);
         AV10SDTCampo.gxTpr_Nome = "CFETipTranslado";
         AV10SDTCampo.gxTpr_Descricao = "Tipo de Translado";
         /* Execute user subroutine: S111 */
         S111 ();
         if (returnInSub) { cleanup(); return; }
         AV10SDTCampo = new SdtSDTCampo(context);
         AV10SDTCampo.gxTpr_Nome = "CFERcpRazSocial";
         AV10SDTCampo.gxTpr_Descricao = "Razón Social del Receptor";
         /* Execute user subroutine: S111 */
         S111 ();
         if (returnInSub) { cleanup(); return; }
         AV10SDTCampo = new SdtSDTCampo(context);
         AV10SDTCampo.gxTpr_Nome = "CFERcpTipDoc";
         AV10SDTCampo.gxTpr_Descricao = "Tipo de Documento del Receptor";
         /* Execute user subroutine: S111 */
         S111 ();
         if (returnInSub) { cleanup(); return; }
         AV10SDTCampo = new SdtSDTCampo(context);
         AV10SDTCampo.gxTpr_Nome = "CFERcpCodPais";
         AV10SDTCampo.gxTpr_Descricao = "Código del País del Receptor";
         /* Execute user subroutine: S111 */
         S111 ();
         if (returnInSub) { cleanup(); return; }
         AV10SDTCampo = new SdtSDTCampo(context);
         AV10SDTCampo.gxTpr_Nome = "CFERcpNroDocumento";
         AV10SDTCampo.gxTpr_Descricao = "Número del Documento del Receptor";
         /* Execute user subroutine: S111 */
         S111 ();
         if (returnInSub) { cleanup(); return; }
         AV10SDTCampo = new SdtSDTCampo(context);
         AV10SDTCampo.gxTpr_Nome = "CFERcpEndereco";
         AV10SDTCampo.gxTpr_Descricao = "Dirección del Receptor";
         /* Execute user subroutine: S111 */
         S111 ();
         if (returnInSub) { cleanup(); return; }
         AV10SDTCampo = new SdtSDTCampo(context);
         AV10SDTCampo.gxTpr_Nome = "CFERcpCidade";
         AV10SDTCampo.gxTpr_Descricao = "Ciudad del Receptor";
         /* Execute user subroutine: S111 */
         S111 ();
         if (returnInSub) { cleanup(); return; }
         AV10SDTCampo = new SdtSDTCampo(context);
         AV10SDTCampo.gxTpr_Nome = "CFERcpDepartamento";
         AV10SDTCampo.gxTpr_Descricao = "Departamento del Receptor";
         /* Execute user subroutine: S111 */
         S111 ();
         if (returnInSub) { cleanup(); return; }
         AV10SDTCampo = new SdtSDTCampo(context);
         AV10SDTCampo.gxTpr_Nome = "CFERcpCodPostal";
         AV10SDTCampo.gxTpr_Descricao = "Código Postal del Receptor";
         /* Execute user subroutine: S111 */
         S111 ();
         if (returnInSub) { cleanup(); return; }
         AV10SDTCampo = new SdtSDTCampo(context);
         AV10SDTCampo.gxTpr_Nome = "CFERcpEmail";
         AV10SDTCampo.gxTpr_Descricao = "E-mail del Receptor";
         /* Execute user subroutine: S111 */
         S111 ();
         if (returnInSub) { cleanup(); return; }
         AV10SDTCampo = new SdtSDTCampo(context);
         AV10SDTCampo.gxTpr_Nome = "CFERcpInfoAdicional";
         AV10SDTCampo.gxTpr_Descricao = "Información Adicional del Receptor";
         /* Execute user subroutine: S111 */
         S111 ();
         if (returnInSub) { cleanup(); return; }
         AV10SDTCampo = new SdtSDTCampo(context);
         AV10SDTCampo.gxTpr_Nome = "CFERcpEndPais";
         AV10SDTCampo.gxTpr_Descricao = "País de la dirección del Receptor";
         /* Execute user subroutine: S111 */
         S111 ();
         if (returnInSub) { cleanup(); return; }
         AV10SDTCampo = new SdtSDTCampo(context);
         AV10SDTCampo.gxTpr_Nome = "CFERcpEndDstEntrega";
         AV10SDTCampo.gxTpr_Descricao = "Dirección del Lugar de Destino de la Entrega";
         /* Execute user subroutine: S111 */
         S111 ();
         if (returnInSub) { cleanup(); return; }
         // Names and descriptions are plain literals. The name is what identifies a field, while
         // the description only decides the entry's place in the sorted list and its display text.
         AV10SDTCampo = new SdtSDTCampo(context);
         AV10SDTCampo.gxTpr_Nome = "CFEEmlArchivos";
         AV10SDTCampo.gxTpr_Descricao = "Archivos enviados por e-mail al receptor";
         /* Execute user subroutine: S111 */
         S111 ();
         if (returnInSub) { cleanup(); return; }
         AV10SDTCampo = new SdtSDTCampo(context);
         AV10SDTCampo.gxTpr_Nome = "CFEMndRazSocial";
         AV10SDTCampo.gxTpr_Descricao = "Razón Social del Mandante";
         /* Execute user subroutine: S111 */
         S111 ();
         if (returnInSub) { cleanup(); return; }
         AV10SDTCampo = new SdtSDTCampo(context);
         AV10SDTCampo.gxTpr_Nome = "CFEMndTipDoc";
         AV10SDTCampo.gxTpr_Descricao = "Tipo de Documento del Mandante";
         /* Execute user subroutine: S111 */
         S111 ();
         if (returnInSub) { cleanup(); return; }
         AV10SDTCampo = new SdtSDTCampo(context);
         AV10SDTCampo.gxTpr_Nome = "CFEMndTipDocDsc";
         AV10SDTCampo.gxTpr_Descricao = "Descripción del Tipo de Documento del Mandante";
         /* Execute user subroutine: S111 */
         S111 ();
         if (returnInSub) { cleanup(); return; }
         AV10SDTCampo = new SdtSDTCampo(context);
         AV10SDTCampo.gxTpr_Nome = "CFEMndNroDocumento";
         AV10SDTCampo.gxTpr_Descricao = "Número del Documento del Mandante";
         /* Execute user subroutine: S111 */
         S111 ();
         if (returnInSub) { cleanup(); return; }
         AV10SDTCampo = new SdtSDTCampo(context);
         AV10SDTCampo.gxTpr_Nome = "CFEMndCodPais";
         AV10SDTCampo.gxTpr_Descricao = "País del Mandante";
         /* Execute user subroutine: S111 */
         S111 ();
         if (returnInSub) { cleanup(); return; }
         AV10SDTCampo = new SdtSDTCampo(context);
         AV10SDTCampo.gxTpr_Nome = "CFEMndEncriptar";
         AV10SDTCampo.gxTpr_Descricao = "¿Criptografar complemento fiscal?";
         /* Execute user subroutine: S111 */
         S111 ();
         if (returnInSub) { cleanup(); return; }
         AV10SDTCampo = new SdtSDTCampo(context);
         AV10SDTCampo.gxTpr_Nome = "CFEStatusAcuse";
         AV10SDTCampo.gxTpr_Descricao = "Estado del Envio Entre Empresas";
         /* Execute user subroutine: S111 */
         S111 ();
         if (returnInSub) { cleanup(); return; }
         AV10SDTCampo = new SdtSDTCampo(context);
         AV10SDTCampo.gxTpr_Nome = "CFETotTipMoeda";
         AV10SDTCampo.gxTpr_Descricao = "Moneda";
         /* Execute user subroutine: S111 */
         S111 ();
         if (returnInSub) { cleanup(); return; }
         AV10SDTCampo = new SdtSDTCampo(context);
         AV10SDTCampo.gxTpr_Nome = "CFETotTipCambio";
         AV10SDTCampo.gxTpr_Descricao = "Cotización de la moneda";
         /* Execute user subroutine: S111 */
         S111 ();
         if (returnInSub) { cleanup(); return; }
         AV10SDTCampo = new SdtSDTCampo(context);
         AV10SDTCampo.gxTpr_Nome = "CFETotMntNaoGravado";
         AV10SDTCampo.gxTpr_Descricao = "Monto no gravado";
         /* Execute user subroutine: S111 */
         S111 ();
         if (returnInSub) { cleanup(); return; }
         AV10SDTCampo = new SdtSDTCampo(context);
         AV10SDTCampo.gxTpr_Nome = "CFETotMntExportacao";
         AV10SDTCampo.gxTpr_Descricao = "Total de exportación y asimiladas";
         /* Execute user subroutine: S111 */
         S111 ();
         if (returnInSub) { cleanup(); return; }
         AV10SDTCampo = new SdtSDTCampo(context);
         AV10SDTCampo.gxTpr_Nome = "CFETotMntImpPercebido";
         AV10SDTCampo.gxTpr_Descricao = "Total de impuesto percibido";
         /* Execute user subroutine: S111 */
         S111 ();
         if (returnInSub) { cleanup(); return; }
         AV10SDTCampo = new SdtSDTCampo(context);
         AV10SDTCampo.gxTpr_Nome = "CFETotMntIVASuspenso";
         AV10SDTCampo.gxTpr_Descricao = "Total de IVA en suspenso";
         /* Execute user subroutine: S111 */
         S111 ();
         if (returnInSub) { cleanup(); return; }
         AV10SDTCampo = new SdtSDTCampo(context);
         AV10SDTCampo.gxTpr_Nome = "CFETotMntIVAMinima";
         AV10SDTCampo.gxTpr_Descricao = "Monto de IVA con Tasa Mínima";
         /* Execute user subroutine: S111 */
         S111 ();
         if (returnInSub) { cleanup(); return; }
         AV10SDTCampo = new SdtSDTCampo(context);
         AV10SDTCampo.gxTpr_Nome = "CFETotMntIVABasica";
         AV10SDTCampo.gxTpr_Descricao = "Monto de IVA con Tasa Básica";
         /* Execute user subroutine: S111 */
         S111 ();
         if (returnInSub) { cleanup(); return; }
         AV10SDTCampo = new SdtSDTCampo(context);
         AV10SDTCampo.gxTpr_Nome = "CFETotMntIVAOutra";
         AV10SDTCampo.gxTpr_Descricao = "Monto de IVA con Otra Tasa/IVA sobre fictos";
         /* Execute user subroutine: S111 */
         S111 ();
         if (returnInSub) { cleanup(); return; }
         AV10SDTCampo = new SdtSDTCampo(context);
         AV10SDTCampo.gxTpr_Nome = "CFETotIVATaxMinima";
         AV10SDTCampo.gxTpr_Descricao = "Tasa Mínima IVA (%)";
         /* Execute user subroutine: S111 */
         S111 ();
         if (returnInSub) { cleanup(); return; }
         AV10SDTCampo = new SdtSDTCampo(context);
         AV10SDTCampo.gxTpr_Nome = "CFETotIVATaxBasica";
         AV10SDTCampo.gxTpr_Descricao = "Tasa Básica IVA (%)";
         /* Execute user subroutine: S111 */
         S111 ();
         if (returnInSub) { cleanup(); return; }
         AV10SDTCampo = new SdtSDTCampo(context);
         AV10SDTCampo.gxTpr_Nome = "CFETotIVAMinima";
         AV10SDTCampo.gxTpr_Descricao = "Total de IVA Mínimo";
         /* Execute user subroutine: S111 */
         S111 ();
         if (returnInSub) { cleanup(); return; }
         AV10SDTCampo = new SdtSDTCampo(context);
         AV10SDTCampo.gxTpr_Nome = "CFETotIVABasica";
         AV10SDTCampo.gxTpr_Descricao = "Total de IVA Básico";
         /* Execute user subroutine: S111 */
         S111 ();
         if (returnInSub) { cleanup(); return; }
         AV10SDTCampo = new SdtSDTCampo(context);
         AV10SDTCampo.gxTpr_Nome = "CFETotIVAOutra";
         AV10SDTCampo.gxTpr_Descricao = "Total de IVA Otra/IVA sobre fictos";
         /* Execute user subroutine: S111 */
         S111 ();
         if (returnInSub) { cleanup(); return; }
         AV10SDTCampo = new SdtSDTCampo(context);
         AV10SDTCampo.gxTpr_Nome = "CFETotMntTotal";
         AV10SDTCampo.gxTpr_Descricao = "Monto Total";
         /* Execute user subroutine: S111 */
         S111 ();
         if (returnInSub) { cleanup(); return; }
         AV10SDTCampo = new SdtSDTCampo(context);
         AV10SDTCampo.gxTpr_Nome = "CFETotMntTotRetido";
         AV10SDTCampo.gxTpr_Descricao = "Total retenido/percibido";
         /* Execute user subroutine: S111 */
         S111 ();
         if (returnInSub) { cleanup(); return; }
         AV10SDTCampo = new SdtSDTCampo(context);
         AV10SDTCampo.gxTpr_Nome = "CFETotMntNaoFaturavel";
         AV10SDTCampo.gxTpr_Descricao = "Total no facturable";
         /* Execute user subroutine: S111 */
         S111 ();
         if (returnInSub) { cleanup(); return; }
         AV10SDTCampo = new SdtSDTCampo(context);
         AV10SDTCampo.gxTpr_Nome = "CFETotMntPagar";
         AV10SDTCampo.gxTpr_Descricao = "Monto Total a Pagar";
         /* Execute user subroutine: S111 */
         S111 ();
         if (returnInSub) { cleanup(); return; }
         AV10SDTCampo = new SdtSDTCampo(context);
         AV10SDTCampo.gxTpr_Nome = "CFEAcimaUI";
         AV10SDTCampo.gxTpr_Descricao = "CFE mayor que 10.000 UI";
         /* Execute user subroutine: S111 */
         S111 ();
         if (returnInSub) { cleanup(); return; }
         AV10SDTCampo = new SdtSDTCampo(context);
         AV10SDTCampo.gxTpr_Nome = "CFEEfectivo";
         AV10SDTCampo.gxTpr_Descricao = "Valor efectivo";
         /* Execute user subroutine: S111 */
         S111 ();
         if (returnInSub) { cleanup(); return; }
         AV10SDTCampo = new SdtSDTCampo(context);
         AV10SDTCampo.gxTpr_Nome = "CFEPesoTotal";
         AV10SDTCampo.gxTpr_Descricao = "Valor total en pesos uruguayo";
         /* Execute user subroutine: S111 */
         S111 ();
         if (returnInSub) { cleanup(); return; }
         AV10SDTCampo = new SdtSDTCampo(context);
         AV10SDTCampo.gxTpr_Nome = "CFECambio";
         AV10SDTCampo.gxTpr_Descricao = "Cambio para el Cliente";
         /* Execute user subroutine: S111 */
         S111 ();
         if (returnInSub) { cleanup(); return; }
         AV10SDTCampo = new SdtSDTCampo(context);
         AV10SDTCampo.gxTpr_Nome = "CFECodigoSeguridad";
         AV10SDTCampo.gxTpr_Descricao = "Código de Seguridad del CFE";
         /* Execute user subroutine: S111 */
         S111 ();
         if (returnInSub) { cleanup(); return; }
         AV10SDTCampo = new SdtSDTCampo(context);
         AV10SDTCampo.gxTpr_Nome = "CAENroIni";
         AV10SDTCampo.gxTpr_Descricao = "Número Inicial de la CAE";
         /* Execute user subroutine: S111 */
         S111 ();
         if (returnInSub) { cleanup(); return; }
         AV10SDTCampo = new SdtSDTCampo(context);
         AV10SDTCampo.gxTpr_Nome = "CAENroFim";
         AV10SDTCampo.gxTpr_Descricao = "Número Final de la CAE";
         /* Execute user subroutine: S111 */
         S111 ();
         if (returnInSub) { cleanup(); return; }
         AV10SDTCampo = new SdtSDTCampo(context);
         AV10SDTCampo.gxTpr_Nome = "CAEDtaVencimento";
         AV10SDTCampo.gxTpr_Descricao = "Fecha de Vencimiento del CAE";
         /* Execute user subroutine: S111 */
         S111 ();
         if (returnInSub) { cleanup(); return; }
         AV10SDTCampo = new SdtSDTCampo(context);
         AV10SDTCampo.gxTpr_Nome = "CFEImp";
         AV10SDTCampo.gxTpr_Descricao = "¿Imprimir CFE?";
         /* Execute user subroutine: S111 */
         S111 ();
         if (returnInSub) { cleanup(); return; }
         AV10SDTCampo = new SdtSDTCampo(context);
         AV10SDTCampo.gxTpr_Nome = "CFEImpresora";
         AV10SDTCampo.gxTpr_Descricao = "Apodo de la impresora";
         /* Execute user subroutine: S111 */
         S111 ();
         if (returnInSub) { cleanup(); return; }
         AV10SDTCampo = new SdtSDTCampo(context);
         AV10SDTCampo.gxTpr_Nome = "CFEImpCantidad";
         AV10SDTCampo.gxTpr_Descricao = "Cantidad de copias";
         /* Execute user subroutine: S111 */
         S111 ();
         if (returnInSub) { cleanup(); return; }
         AV10SDTCampo = new SdtSDTCampo(context);
         AV10SDTCampo.gxTpr_Nome = "CFEImpFormato";
         AV10SDTCampo.gxTpr_Descricao = "Formato de la Representación Impresa";
         /* Execute user subroutine: S111 */
         S111 ();
         if (returnInSub) { cleanup(); return; }
         AV10SDTCampo = new SdtSDTCampo(context);
         AV10SDTCampo.gxTpr_Nome = "CFEOrigem";
         AV10SDTCampo.gxTpr_Descricao = "Emisión vía";
         /* Execute user subroutine: S111 */
         S111 ();
         if (returnInSub) { cleanup(); return; }
         AV10SDTCampo = new SdtSDTCampo(context);
         AV10SDTCampo.gxTpr_Nome = "CFEUsrNome";
         AV10SDTCampo.gxTpr_Descricao = "Usuario Emisor (Solo digitación)";
         /* Execute user subroutine: S111 */
         S111 ();
         if (returnInSub) { cleanup(); return; }
         AV10SDTCampo = new SdtSDTCampo(context);
         AV10SDTCampo.gxTpr_Nome = "CFEIteRetPercValSujRetencao";
         AV10SDTCampo.gxTpr_Descricao = "Monto Sujeto";
         /* Execute user subroutine: S111 */
         S111 ();
         if (returnInSub) { cleanup(); return; }
         AV10SDTCampo = new SdtSDTCampo(context);
         AV10SDTCampo.gxTpr_Nome = "CFEIvaAlDia";
         AV10SDTCampo.gxTpr_Descricao = "Indicador IVA al día";
         /* Execute user subroutine: S111 */
         S111 ();
         if (returnInSub) { cleanup(); return; }
         AV10SDTCampo = new SdtSDTCampo(context);
         AV10SDTCampo.gxTpr_Nome = "CFESecretoProfesional";
         AV10SDTCampo.gxTpr_Descricao = "Secreto Profesional";
         /* Execute user subroutine: S111 */
         S111 ();
         if (returnInSub) { cleanup(); return; }
         AV10SDTCampo = new SdtSDTCampo(context);
         AV10SDTCampo.gxTpr_Nome = "CFETotMntCreditoFiscal";
         AV10SDTCampo.gxTpr_Descricao = "Total de crédito fiscal";
         /* Execute user subroutine: S111 */
         S111 ();
         if (returnInSub) { cleanup(); return; }
         AV10SDTCampo = new SdtSDTCampo(context);
         AV10SDTCampo.gxTpr_Nome = "CFEInfAdicional";
         AV10SDTCampo.gxTpr_Descricao = "Información adicional del CFE";
         /* Execute user subroutine: S111 */
         S111 ();
         if (returnInSub) { cleanup(); return; }
         AV10SDTCampo = new SdtSDTCampo(context);
         AV10SDTCampo.gxTpr_Nome = "CFEPagoCuentaTerceros";
         AV10SDTCampo.gxTpr_Descricao = "Indicador Pago por Cuenta de Terceros";
         /* Execute user subroutine: S111 */
         S111 ();
         if (returnInSub) { cleanup(); return; }
         AV10SDTCampo = new SdtSDTCampo(context);
         AV10SDTCampo.gxTpr_Nome = "CFECobranzaPropia";
         AV10SDTCampo.gxTpr_Descricao = "Indicador de Cobranza Propia / Recibo Electrónico";
         /* Execute user subroutine: S111 */
         S111 ();
         if (returnInSub) { cleanup(); return; }
         AV10SDTCampo = new SdtSDTCampo(context);
         AV10SDTCampo.gxTpr_Nome = "CFETpoOperacion";
         AV10SDTCampo.gxTpr_Descricao = "Tipo de Operación";
         /* Execute user subroutine: S111 */
         S111 ();
         if (returnInSub) { cleanup(); return; }
         // Last descriptor. Anything added after this block but before the sort is still placed in
         // description order.
         AV10SDTCampo = new SdtSDTCampo(context);
         AV10SDTCampo.gxTpr_Nome = "CFEIndCompraME";
         AV10SDTCampo.gxTpr_Descricao = "Indicador de Compra M/E";
         /* Execute user subroutine: S111 */
         S111 ();
         if (returnInSub) { cleanup(); return; }
         // Sorts by the Descricao property, so the caller sees entries in description order rather
         // than the order of the blocks above. For example, "Cantidad de copias" ends up ahead of
         // "Tipo del Comprobante", although its block comes much later.
         AV9SDTCampoCollection.Sort("Descricao");
         // On the normal path cleanup runs only after sorting. Each early return above also calls
         // cleanup, but an exception thrown by any step skips it.
         cleanup();
      }

      /// <summary>
      /// The 'ADDTOCOLLECTION' subroutine. It adds whatever AV10SDTCampo holds at the moment of the
      /// call, so the caller must set the name and description before calling it.
      /// </summary>
      protected void S111( )
      {
         /* 'ADDTOCOLLECTION' Routine */
         AV9SDTCampoCollection.Add(AV10SDTCampo, 0);
      }

      /// <summary>
      /// Common exit for every normal completion of executePrivate. It runs on whichever thread
      /// executed the work, including the pool thread in the executeSubmit path.
      /// </summary>
      public override void cleanup( )
      {
         // Called for the usual shutdown sequence even though this procedure opens no cursors, so
         // the method is empty.
         CloseOpenCursors();
         // Only an instance that created its own context closes connections. An embedded instance
         // leaves the caller's connections open.
         if ( IsMain )
         {
            context.CloseConnections();
         }
         // Runs last, after cursors and connections have been handled.
         exitApplication();
      }

      /// <summary>
      /// Empty because the procedure reads no tables. It is still called from cleanup.
      /// </summary>
      protected void CloseOpenCursors( )
      {
      }

      /// <summary>
      /// Prepares per-run state and must run before executePrivate. Both execute and executeSubmit
      /// call it.
      /// </summary>
      public override void initialize( )
      {
         // Gives AV10SDTCampo a valid object before any routine reads it. executePrivate replaces
         // it again for each entry.
         AV10SDTCampo = new SdtSDTCampo(context);
         // Sets the shared context's error code back to 0, so an error left by an earlier call on
         // the same context is not carried into this run.
         context.Gx_err = 0;
      }

      /// <summary>
      /// Early-exit flag checked after each S111 call. It starts as false, the default for a bool
      /// field.
      /// </summary>
      private bool returnInSub ;
      /// <summary>
      /// Holds the out value from executeUdp's call to execute. Nothing else in the class reads it.
      /// </summary>
      private GXBaseCollection<SdtSDTCampo> aP0_SDTCampoCollection ;
      /// <summary>
      /// The result list. execute creates it, S111 adds to it, executePrivate sorts it, and execute
      /// hands it to the caller.
      /// </summary>
      private GXBaseCollection<SdtSDTCampo> AV9SDTCampoCollection ;
      /// <summary>
      /// The descriptor currently being built. It is replaced before each entry and read by S111
      /// when that entry is added.
      /// </summary>
      private SdtSDTCampo AV10SDTCampo ;
   }

}
