/*
 * Builds a fixed catalogue of eighty named fields, each with a human-readable Spanish description,
 * and returns them as one collection sorted by description. A caller runs the procedure through
 * execute, executeUdp or executeSubmit. The collection and the current entry are held in instance
 * fields. ExecutePrivate fills the current-entry field with a new name and description, then calls
 * S111 to append it to the collection field. Once every entry is added, the collection is sorted
 * by Descricao and cleanup closes cursors and, only when the procedure owns its context, the
 * connections.
 */
using System;
using GeneXus.Application;
using GeneXus.Data.NTier;
using GeneXus.Services;
using GeneXus.Utils;
using GeneXus.Web;
using GeneXus.Procedure;
using GeneXus.XML;
using GeneXus.Search;
namespace GeneXus.Programs {
   /// <summary>
   /// Procedure that takes no input and produces one output collection. The collection is held in a
   /// field so that ExecutePrivate, S111 and the public entry points all work on the same instance.
   /// </summary>
   public class pnuc106 : GXProcedure
   {
      /// <summary>
      /// Standalone constructor: builds its own GxContext, loads the data stores into it, marks the
      /// instance as main and applies the "Blank" theme. Because IsMain is true, cleanup will also
      /// close the connections of this private context.
      /// </summary>
      public pnuc106( )
      {
         context = new GxContext( ) ;
         DataStoreUtil.LoadDataStores( context);
         IsMain = true ;
         context.SetDefaultTheme("Blank", false);
      }

      /// <summary>
      /// Constructor used when another program calls this one. It reuses the caller's context and
      /// sets IsMain to false, so cleanup leaves the caller's connections open.
      /// </summary>
      public pnuc106( IGxContext context )
      {
         this.context = context;
         IsMain = false;
      }

      /// <summary>
      /// Runs the procedure in the calling thread and hands the finished collection back through
      /// the out parameter. The steps are: create the collection, call initialize, run
      /// ExecutePrivate, then read the collection field into the out parameter.
      /// </summary>
      public void execute( out GXBaseCollection<SdtSDTCampo> aP0_SDTCampoCollection )
      {
         // This collection is replaced straight away by initialize, which assigns a new collection
         // to the same field. The collection that reaches the caller is therefore the one
         // initialize creates and ExecutePrivate fills.
         this.AV9SDTCampoCollection = new GXBaseCollection<SdtSDTCampo>( context, "SDTCampo", "") ;
         // initialize must run before ExecutePrivate, because S111 adds to the collection field
         // and the loop starts by overwriting the current-entry field. Without it, a reused
         // instance would append onto entries left from an earlier run.
         initialize();
         ExecutePrivate();
         // The out value is read only after ExecutePrivate has returned. By then the collection
         // holds every entry in its sorted order, or the partial list if an early return took
         // place.
         aP0_SDTCampoCollection=this.AV9SDTCampoCollection;
      }

      /// <summary>
      /// Returns the collection as a value instead of an out parameter. It passes the
      /// aP0_SDTCampoCollection field as the out target, then returns AV9SDTCampoCollection, which
      /// after execute refers to the same collection.
      /// </summary>
      public GXBaseCollection<SdtSDTCampo> executeUdp( )
      {
         // The aP0_SDTCampoCollection field exists only so that this call has a variable to
         // receive the out argument. Its value is not read anywhere else in the shown code.
         execute( out aP0_SDTCampoCollection );
         return AV9SDTCampoCollection ;
      }

      /// <summary>
      /// Runs the procedure through SubmitImpl instead of calling initialize and ExecutePrivate
      /// directly. The out parameter receives whatever the collection field refers to once
      /// SubmitImpl returns.
      /// </summary>
      public void executeSubmit( out GXBaseCollection<SdtSDTCampo> aP0_SDTCampoCollection )
      {
         this.AV9SDTCampoCollection = new GXBaseCollection<SdtSDTCampo>( context, "SDTCampo", "") ;
         // Unlike execute, this path does not call initialize itself before the out value is read
         // at the next line.
         SubmitImpl();
         aP0_SDTCampoCollection=this.AV9SDTCampoCollection;
      }

      /// <summary>
      /// Adds the eighty field definitions in a fixed order, one block per field, and sorts them at
      /// the end. Each block follows the same pattern: create an entry, set its Nome and Descricao,
      /// call S111 to add it, then test returnInSub. To add, remove or rename a field, insert or
      /// edit one whole block and keep all of its steps together.
      /// </summary>
      protected override void ExecutePrivate( )
      {
         // Each block creates a new SdtSDTCampo before setting its properties, so every entry
         // added to the collection is its own object. If one instance were reused and overwritten,
         // several positions in the collection would point to the same object.
         AV10SDTCampo = new SdtSDTCampo(context);
         // Nome is the identifier of the field, and Descricao is the label text that the final
         // sort uses. Both are plain literals, so no block depends on data from another block.
         AV10SDTCampo.gxTpr_Nome = "CFEtipo";
         AV10SDTCampo.gxTpr_Descricao = "Tipo del Comprobante";
         // S111 appends the entry now held in AV10SDTCampo. The field must therefore be filled
         // completely before this call, because the next block replaces it with a new object.
         S111 ();
         // Early exit: if the subroutine had set returnInSub, cleanup would run and the method
         // would return without adding the remaining entries and without sorting. S111 as shown
         // always sets the flag to false, so the run continues to the next block.
         if (returnInSub) { cleanup(); return; }
         AV10SDTCampo = new SdtSDTCampo(context);
         AV10SDTCampo.gxTpr_Nome = "CFESerie";
         AV10SDTCampo.gxTpr_Descricao = "Serie del Comprobante";
         S111 ();
         if (returnInSub) { cleanup(); return; }
         AV10SDTCampo = new SdtSDTCampo(context);
         AV10SDTCampo.gxTpr_Nome = "CFENumero";
         AV10SDTCampo.gxTpr_Descricao = "Número del Comprobante";
         S111 ();
         if (returnInSub) { cleanup(); return; }
         AV10SDTCampo = new SdtSDTCampo(context);
         AV10SDTCampo.gxTpr_Nome = "CFEStatus";
         AV10SDTCampo.gxTpr_Descricao = "Estado del CFE";
         S111 ();
         if (returnInSub) { cleanup(); return; }
         AV10SDTCampo = new SdtSDTCampo(context);
         AV10SDTCampo.gxTpr_Nome = "CFEDatEmiss";
         AV10SDTCampo.gxTpr_Descricao = "Fecha de Emisión del CFE";
         S111 ();
         if (returnInSub) { cleanup(); return; }
         AV10SDTCampo = new SdtSDTCampo(context);
         AV10SDTCampo.gxTpr_Nome = "CFEFechaValor";
         AV10SDTCampo.gxTpr_Descricao = "Fecha Valor del CFE";
         S111 ();
         if (returnInSub) { cleanup(); return; }
         AV10SDTCampo = new SdtSDTCampo(context);
         AV10SDTCampo.gxTpr_Nome = "CFEDatHorAssinatura";
         AV10SDTCampo.gxTpr_Descricao = "Fecha/Hora de Firma";
         S111 ();
         if (returnInSub) { cleanup(); return; }
         AV10SDTCampo = new SdtSDTCampo(context);
         AV10SDTCampo.gxTpr_Nome = "CFEDtaVencimento";
         AV10SDTCampo.gxTpr_Descricao = "Fecha de Vencimiento del CFE";
         S111 ();
         if (returnInSub) { cleanup(); return; }
         AV10SDTCampo = new SdtSDTCampo(context);
         AV10SDTCampo.gxTpr_Nome = "CFEPerDesde";
         AV10SDTCampo.gxTpr_Descricao = "Período Desde del CFE";
         S111 ();
         if (returnInSub) { cleanup(); return; }
         AV10SDTCampo = new SdtSDTCampo(context);
         AV10SDTCampo.gxTpr_Nome = "CFEPerHasta";
         AV10SDTCampo.gxTpr_Descricao = "Período Hasta del CFE";
         S111 ();
         if (returnInSub) { cleanup(); return; }
         AV10SDTCampo = new SdtSDTCampo(context);
         AV10SDTCampo.gxTpr_Nome = "CFEMntBruto";
         AV10SDTCampo.gxTpr_Descricao = "Indicador Monto Bruto";
         S111 ();
         if (returnInSub) { cleanup(); return; }
         AV10SDTCampo = new SdtSDTCampo(context);
         AV10SDTCampo.gxTpr_Nome = "CFEExpClaVenta";
         AV10SDTCampo.gxTpr_Descricao = "Cláusula de Venta (Incoterm)";
         S111 ();
         if (returnInSub) { cleanup(); return; }
         AV10SDTCampo = new SdtSDTCampo(context);
         AV10SDTCampo.gxTpr_Nome = "CFEExpModVenta";
         AV10SDTCampo.gxTpr_Descricao = "Modalidad de Venta";
         S111 ();
         if (returnInSub) { cleanup(); return; }
         AV10SDTCampo = new SdtSDTCampo(context);
         AV10SDTCampo.gxTpr_Nome = "CFEExpViaTransporte";
         AV10SDTCampo.gxTpr_Descricao = "Vía de Transporte";
         S111 ();
         if (returnInSub) { cleanup(); return; }
         AV10SDTCampo = new SdtSDTCampo(context);
         AV10SDTCampo.gxTpr_Nome = "CFEIdCompra";
         AV10SDTCampo.gxTpr_Descricao = "ID de la Compra";
         S111 ();
         if (returnInSub) { cleanup(); return; }
         AV10SDTCampo = new SdtSDTCampo(context);
         AV10SDTCampo.gxTpr_Nome = "CFENumReferencia";
         AV10SDTCampo.gxTpr_Descricao = "Número Identificador del CFE";
         S111 ();
         if (returnInSub) { cleanup(); return; }
         AV10SDTCampo = new SdtSDTCampo(context);
         AV10SDTCampo.gxTpr_Nome = "CFEFmaPagamento";
         AV10SDTCampo.gxTpr_Descricao = "Forma de Pago";
         S111 ();
         if (returnInSub) { cleanup(); return; }
         AV10SDTCampo = new SdtSDTCampo(context);
         AV10SDTCampo.gxTpr_Nome = "CFETipTranslado";
         AV10SDTCampo.gxTpr_Descricao = "Tipo de Translado";
         S111 ();
         if (returnInSub) { cleanup(); return; }
         AV10SDTCampo = new SdtSDTCampo(context);
         AV10SDTCampo.gxTpr_Nome = "CFERcpRazSocial";
         AV10SDTCampo.gxTpr_Descricao = "Razón Social del Receptor";
         S111 ();
         if (returnInSub) { cleanup(); return; }
         AV10SDTCampo = new SdtSDTCampo(context);
         AV10SDTCampo.gxTpr_Nome = "CFERcpTipDoc";
         AV10SDTCampo.gxTpr_Descricao = "Tipo de Documento del Receptor";
         S111 ();
         if (returnInSub) { cleanup(); return; }
         AV10SDTCampo = new SdtSDTCampo(context);
         AV10SDTCampo.gxTpr_Nome = "CFERcpCodPais";
         AV10SDTCampo.gxTpr_Descricao = "Código del País del Receptor";
         S111 ();
         if (returnInSub) { cleanup(); return; }
         AV10SDTCampo = new SdtSDTCampo(context);
         AV10SDTCampo.gxTpr_Nome = "CFERcpNroDocumento";
         AV10SDTCampo.gxTpr_Descricao = "Número del Documento del Receptor";
         S111 ();
         if (returnInSub) { cleanup(); return; }
         AV10SDTCampo = new SdtSDTCampo(context);
         AV10SDTCampo.gxTpr_Nome = "CFERcpEndereco";
         AV10SDTCampo.gxTpr_Descricao = "Dirección del Receptor";
         S111 ();
         if (returnInSub) { cleanup(); return; }
         AV10SDTCampo = new SdtSDTCampo(context);
         AV10SDTCampo.gxTpr_Nome = "CFERcpCidade";
         AV10SDTCampo.gxTpr_Descricao = "Ciudad del Receptor";
         S111 ();
         if (returnInSub) { cleanup(); return; }
         AV10SDTCampo = new SdtSDTCampo(context);
         AV10SDTCampo.gxTpr_Nome = "CFERcpDepartamento";
         AV10SDTCampo.gxTpr_Descricao = "Departamento del Receptor";
         S111 ();
         if (returnInSub) { cleanup(); return; }
         AV10SDTCampo = new SdtSDTCampo(context);
         AV10SDTCampo.gxTpr_Nome = "CFERcpCodPostal";
         AV10SDTCampo.gxTpr_Descricao = "Código Postal del Receptor";
         S111 ();
         if (returnInSub) { cleanup(); return; }
         AV10SDTCampo = new SdtSDTCampo(context);
         AV10SDTCampo.gxTpr_Nome = "CFERcpEmail";
         AV10SDTCampo.gxTpr_Descricao = "E-mail del Receptor";
         S111 ();
         if (returnInSub) { cleanup(); return; }
         AV10SDTCampo = new SdtSDTCampo(context);
         AV10SDTCampo.gxTpr_Nome = "CFERcpInfoAdicional";
         AV10SDTCampo.gxTpr_Descricao = "Información Adicional del Receptor";
         S111 ();
         if (returnInSub) { cleanup(); return; }
         AV10SDTCampo = new SdtSDTCampo(context);
         AV10SDTCampo.gxTpr_Nome = "CFERcpEndPais";
         AV10SDTCampo.gxTpr_Descricao = "País de la dirección del Receptor";
         S111 ();
         if (returnInSub) { cleanup(); return; }
         AV10SDTCampo = new SdtSDTCampo(context);
         AV10SDTCampo.gxTpr_Nome = "CFERcpEndDstEntrega";
         AV10SDTCampo.gxTpr_Descricao = "Dirección del Lugar de Destino de la Entrega";
         S111 ();
         if (returnInSub) { cleanup(); return; }
         AV10SDTCampo = new SdtSDTCampo(context);
         AV10SDTCampo.gxTpr_Nome = "CadRcpCodInterno";
         AV10SDTCampo.gxTpr_Descricao = "Código interno del Receptor";
         S111 ();
         if (returnInSub) { cleanup(); return; }
         AV10SDTCampo = new SdtSDTCampo(context);
         AV10SDTCampo.gxTpr_Nome = "CFEEmlArchivos";
         AV10SDTCampo.gxTpr_Descricao = "Archivos enviados por e-mail al receptor";
         S111 ();
         if (returnInSub) { cleanup(); return; }
         AV10SDTCampo = new SdtSDTCampo(context);
         AV10SDTCampo.gxTpr_Nome = "CFEMndRazSocial";
         AV10SDTCampo.gxTpr_Descricao = "Razón Social del Mandante";
         S111 ();
         if (returnInSub) { cleanup(); return; }
         AV10SDTCampo = new SdtSDTCampo(context);
         AV10SDTCampo.gxTpr_Nome = "CFEMndTipDoc";
         AV10SDTCampo.gxTpr_Descricao = "Tipo de Documento del Mandante";
         S111 ();
         if (returnInSub) { cleanup(); return; }
         AV10SDTCampo = new SdtSDTCampo(context);
         AV10SDTCampo.gxTpr_Nome = "CFEMndTipDocDsc";
         AV10SDTCampo.gxTpr_Descricao = "Descripción del Tipo de Documento del Mandante";
         S111 ();
         if (returnInSub) { cleanup(); return; }
         AV10SDTCampo = new SdtSDTCampo(context);
         AV10SDTCampo.gxTpr_Nome = "CFEMndNroDocumento";
         AV10SDTCampo.gxTpr_Descricao = "Número del Documento del Mandante";
         S111 ();
         if (returnInSub) { cleanup(); return; }
         AV10SDTCampo = new SdtSDTCampo(context);
         AV10SDTCampo.gxTpr_Nome = "CFEMndCodPais";
         AV10SDTCampo.gxTpr_Descricao = "País del Mandante";
         S111 ();
         if (returnInSub) { cleanup(); return; }
         AV10SDTCampo = new SdtSDTCampo(context);
         AV10SDTCampo.gxTpr_Nome = "CFEMndEncriptar";
         AV10SDTCampo.gxTpr_Descricao = "¿Criptografar complemento fiscal?";
         S111 ();
         if (returnInSub) { cleanup(); return; }
         AV10SDTCampo = new SdtSDTCampo(context);
         AV10SDTCampo.gxTpr_Nome = "CFEStatusAcuse";
         AV10SDTCampo.gxTpr_Descricao = "Estado del Envio Entre Empresas";
         S111 ();
         if (returnInSub) { cleanup(); return; }
         AV10SDTCampo = new SdtSDTCampo(context);
         AV10SDTCampo.gxTpr_Nome = "CFETotTipMoeda";
         AV10SDTCampo.gxTpr_Descricao = "Moneda";
         S111 ();
         if (returnInSub) { cleanup(); return; }
         AV10SDTCampo = new SdtSDTCampo(context);
         AV10SDTCampo.gxTpr_Nome = "CFETotTipCambio";
         AV10SDTCampo.gxTpr_Descricao = "Cotización de la moneda";
         S111 ();
         if (returnInSub) { cleanup(); return; }
         AV10SDTCampo = new SdtSDTCampo(context);
         AV10SDTCampo.gxTpr_Nome = "CFETotMntNaoGravado";
         AV10SDTCampo.gxTpr_Descricao = "Monto no gravado";
         S111 ();
         if (returnInSub) { cleanup(); return; }
         AV10SDTCampo = new SdtSDTCampo(context);
         AV10SDTCampo.gxTpr_Nome = "CFETotMntExportacao";
         AV10SDTCampo.gxTpr_Descricao = "Total de exportación y asimiladas";
         S111 ();
         if (returnInSub) { cleanup(); return; }
         AV10SDTCampo = new SdtSDTCampo(context);
         AV10SDTCampo.gxTpr_Nome = "CFETotMntImpPercebido";
         AV10SDTCampo.gxTpr_Descricao = "Total de impuesto percibido";
         S111 ();
         if (returnInSub) { cleanup(); return; }
         AV10SDTCampo = new SdtSDTCampo(context);
         AV10SDTCampo.gxTpr_Nome = "CFETotMntIVASuspenso";
         AV10SDTCampo.gxTpr_Descricao = "Total de IVA en suspenso";
         S111 ();
         if (returnInSub) { cleanup(); return; }
         AV10SDTCampo = new SdtSDTCampo(context);
         AV10SDTCampo.gxTpr_Nome = "CFETotMntIVAMinima";
         AV10SDTCampo.gxTpr_Descricao = "Monto de IVA con Tasa Mínima";
         S111 ();
         if (returnInSub) { cleanup(); return; }
         AV10SDTCampo = new SdtSDTCampo(context);
         AV10SDTCampo.gxTpr_Nome = "CFETotMntIVABasica";
         AV10SDTCampo.gxTpr_Descricao = "Monto de IVA con Tasa Básica";
         S111 ();
         if (returnInSub) { cleanup(); return; }
         AV10SDTCampo = new SdtSDTCampo(context);
         AV10SDTCampo.gxTpr_Nome = "CFETotMntIVAOutra";
         AV10SDTCampo.gxTpr_Descricao = "Monto de IVA con Otra Tasa/IVA sobre fictos";
         S111 ();
         if (returnInSub) { cleanup(); return; }
         AV10SDTCampo = new SdtSDTCampo(context);
         AV10SDTCampo.gxTpr_Nome = "CFETotIVATaxMinima";
         AV10SDTCampo.gxTpr_Descricao = "Tasa Mínima IVA (%)";
         S111 ();
         if (returnInSub) { cleanup(); return; }
         AV10SDTCampo = new SdtSDTCampo(context);
         AV10SDTCampo.gxTpr_Nome = "CFETotIVATaxBasica";
         AV10SDTCampo.gxTpr_Descricao = "Tasa Básica IVA (%)";
         S111 ();
         if (returnInSub) { cleanup(); return; }
         AV10SDTCampo = new SdtSDTCampo(context);
         AV10SDTCampo.gxTpr_Nome = "CFETotIVAMinima";
         AV10SDTCampo.gxTpr_Descricao = "Total de IVA Mínimo";
         S111 ();
         if (returnInSub) { cleanup(); return; }
         AV10SDTCampo = new SdtSDTCampo(context);
         AV10SDTCampo.gxTpr_Nome = "CFETotIVABasica";
         AV10SDTCampo.gxTpr_Descricao = "Total de IVA Básico";
         S111 ();
         if (returnInSub) { cleanup(); return; }
         AV10SDTCampo = new SdtSDTCampo(context);
         AV10SDTCampo.gxTpr_Nome = "CFETotIVAOutra";
         AV10SDTCampo.gxTpr_Descricao = "Total de IVA Otra/IVA sobre fictos";
         S111 ();
         if (returnInSub) { cleanup(); return; }
         AV10SDTCampo = new SdtSDTCampo(context);
         AV10SDTCampo.gxTpr_Nome = "CFETotMntTotal";
         AV10SDTCampo.gxTpr_Descricao = "Monto Total";
         S111 ();
         if (returnInSub) { cleanup(); return; }
         AV10SDTCampo = new SdtSDTCampo(context);
         AV10SDTCampo.gxTpr_Nome = "CFETotMntTotRetido";
         AV10SDTCampo.gxTpr_Descricao = "Total retenido/percibido";
         S111 ();
         if (returnInSub) { cleanup(); return; }
         AV10SDTCampo = new SdtSDTCampo(context);
         AV10SDTCampo.gxTpr_Nome = "CFETotMntNaoFaturavel";
         AV10SDTCampo.gxTpr_Descricao = "Total no facturable";
         S111 ();
         if (returnInSub) { cleanup(); return; }
         AV10SDTCampo = new SdtSDTCampo(context);
         AV10SDTCampo.gxTpr_Nome = "CFETotMntPagar";
         AV10SDTCampo.gxTpr_Descricao = "Monto Total a Pagar";
         S111 ();
         if (returnInSub) { cleanup(); return; }
         AV10SDTCampo = new SdtSDTCampo(context);
         AV10SDTCampo.gxTpr_Nome = "CFEAcimaUI";
         AV10SDTCampo.gxTpr_Descricao = "CFE mayor que 10.000 UI";
         S111 ();
         if (returnInSub) { cleanup(); return; }
         AV10SDTCampo = new SdtSDTCampo(context);
         AV10SDTCampo.gxTpr_Nome = "CFEEfectivo";
         AV10SDTCampo.gxTpr_Descricao = "Valor efectivo";
         S111 ();
         if (returnInSub) { cleanup(); return; }
         AV10SDTCampo = new SdtSDTCampo(context);
         AV10SDTCampo.gxTpr_Nome = "CFEPesoTotal";
         AV10SDTCampo.gxTpr_Descricao = "Valor total en pesos uruguayo";
         S111 ();
         if (returnInSub) { cleanup(); return; }
         AV10SDTCampo = new SdtSDTCampo(context);
         AV10SDTCampo.gxTpr_Nome = "CFECambio";
         AV10SDTCampo.gxTpr_Descricao = "Cambio para el Cliente";
         S111 ();
         if (returnInSub) { cleanup(); return; }
         AV10SDTCampo = new SdtSDTCampo(context);
         AV10SDTCampo.gxTpr_Nome = "CFECodigoSeguridad";
         AV10SDTCampo.gxTpr_Descricao = "Código de Seguridad del CFE";
         S111 ();
         if (returnInSub) { cleanup(); return; }
         AV10SDTCampo = new SdtSDTCampo(context);
         AV10SDTCampo.gxTpr_Nome = "CAENroIni";
         AV10SDTCampo.gxTpr_Descricao = "Número Inicial de la CAE";
         S111 ();
         if (returnInSub) { cleanup(); return; }
         AV10SDTCampo = new SdtSDTCampo(context);
         AV10SDTCampo.gxTpr_Nome = "CAENroFim";
         AV10SDTCampo.gxTpr_Descricao = "Número Final de la CAE";
         S111 ();
         if (returnInSub) { cleanup(); return; }
         AV10SDTCampo = new SdtSDTCampo(context);
         AV10SDTCampo.gxTpr_Nome = "CAEDtaVencimento";
         AV10SDTCampo.gxTpr_Descricao = "Fecha de Vencimiento del CAE";
         S111 ();
         if (returnInSub) { cleanup(); return; }
         AV10SDTCampo = new SdtSDTCampo(context);
         AV10SDTCampo.gxTpr_Nome = "CFEImp";
         AV10SDTCampo.gxTpr_Descricao = "¿Imprimir CFE?";
         S111 ();
         if (returnInSub) { cleanup(); return; }
         AV10SDTCampo = new SdtSDTCampo(context);
         AV10SDTCampo.gxTpr_Nome = "CFEImpresora";
         AV10SDTCampo.gxTpr_Descricao = "Apodo de la impresora";
         S111 ();
         if (returnInSub) { cleanup(); return; }
         AV10SDTCampo = new SdtSDTCampo(context);
         AV10SDTCampo.gxTpr_Nome = "CFEImpCantidad";
         AV10SDTCampo.gxTpr_Descricao = "Cantidad de copias";
         S111 ();
         if (returnInSub) { cleanup(); return; }
         AV10SDTCampo = new SdtSDTCampo(context);
         AV10SDTCampo.gxTpr_Nome = "CFEImpFormato";
         AV10SDTCampo.gxTpr_Descricao = "Formato de la Representación Impresa";
         S111 ();
         if (returnInSub) { cleanup(); return; }
         AV10SDTCampo = new SdtSDTCampo(context);
         AV10SDTCampo.gxTpr_Nome = "CFEOrigem";
         AV10SDTCampo.gxTpr_Descricao = "Emisión vía";
         S111 ();
         if (returnInSub) { cleanup(); return; }
         AV10SDTCampo = new SdtSDTCampo(context);
         AV10SDTCampo.gxTpr_Nome = "CFEUsrNome";
         AV10SDTCampo.gxTpr_Descricao = "Usuario Emisor (Solo digitación)";
         S111 ();
         if (returnInSub) { cleanup(); return; }
         AV10SDTCampo = new SdtSDTCampo(context);
         AV10SDTCampo.gxTpr_Nome = "CFEIteRetPercValSujRetencao";
         AV10SDTCampo.gxTpr_Descricao = "Monto Sujeto";
         S111 ();
         if (returnInSub) { cleanup(); return; }
         AV10SDTCampo = new SdtSDTCampo(context);
         AV10SDTCampo.gxTpr_Nome = "CFEIvaAlDia";
         AV10SDTCampo.gxTpr_Descricao = "Indicador IVA al día";
         S111 ();
         if (returnInSub) { cleanup(); return; }
         AV10SDTCampo = new SdtSDTCampo(context);
         AV10SDTCampo.gxTpr_Nome = "CFESecretoProfesional";
         AV10SDTCampo.gxTpr_Descricao = "Secreto Profesional";
         S111 ();
         if (returnInSub) { cleanup(); return; }
         AV10SDTCampo = new SdtSDTCampo(context);
         AV10SDTCampo.gxTpr_Nome = "CFETotMntCreditoFiscal";
         AV10SDTCampo.gxTpr_Descricao = "Total de crédito fiscal";
         S111 ();
         if (returnInSub) { cleanup(); return; }
         AV10SDTCampo = new SdtSDTCampo(context);
         AV10SDTCampo.gxTpr_Nome = "CFEInfAdicional";
         AV10SDTCampo.gxTpr_Descricao = "Información adicional del CFE";
         S111 ();
         if (returnInSub) { cleanup(); return; }
         AV10SDTCampo = new SdtSDTCampo(context);
         AV10SDTCampo.gxTpr_Nome = "CFEPagoCuentaTerceros";
         AV10SDTCampo.gxTpr_Descricao = "Indicador Pago por Cuenta de Terceros";
         S111 ();
         if (returnInSub) { cleanup(); return; }
         AV10SDTCampo = new SdtSDTCampo(context);
         AV10SDTCampo.gxTpr_Nome = "CFECobranzaPropia";
         AV10SDTCampo.gxTpr_Descricao = "Indicador de Cobranza Propia / Recibo Electrónico";
         S111 ();
         if (returnInSub) { cleanup(); return; }
         AV10SDTCampo = new SdtSDTCampo(context);
         AV10SDTCampo.gxTpr_Nome = "CFETpoOperacion";
         AV10SDTCampo.gxTpr_Descricao = "Tipo de Operación";
         S111 ();
         if (returnInSub) { cleanup(); return; }
         AV10SDTCampo = new SdtSDTCampo(context);
         AV10SDTCampo.gxTpr_Nome = "CFEIndCompraME";
         AV10SDTCampo.gxTpr_Descricao = "Indicador de Compra M/E";
         S111 ();
         // Last guard before the sort. It follows the same rule as the others, so an early return
         // at any point skips the sort below.
         if (returnInSub) { cleanup(); return; }
         /* Sort_C Procedure Command */
         AV9SDTCampoCollection.Sort("Descricao");
         // cleanup runs only after the sort, so the collection is fully ordered before cursors and
         // connections are closed. The caller reads the collection after this method returns.
         cleanup();
      }

      /// <summary>
      /// Subroutine shared by all eighty blocks. It resets the early-return flag and adds the
      /// current entry to the output collection. It takes no arguments and reads the entry from the
      /// AV10SDTCampo field, so the caller has to assign that field first.
      /// </summary>
      protected void S111( )
      {
         // Clearing the flag on every call means that a value left over from an earlier call
         // cannot stop the block sequence in ExecutePrivate.
         returnInSub = false;
         // Adds the object referenced by AV10SDTCampo, not a snapshot of the field. This works
         // only because ExecutePrivate creates a new entry before each call.
         AV9SDTCampoCollection.Add(AV10SDTCampo, 0);
      }

      /// <summary>
      /// Ends the run: closes open cursors, closes the connections only when this instance is main,
      /// then calls ExitApp. It is reached both at the normal end of ExecutePrivate and from every
      /// early-return guard.
      /// </summary>
      public override void cleanup( )
      {
         // Cursors are closed first, while the connections they use are still open.
         CloseCursors();
         // IsMain is true only after the parameterless constructor, which created its own context.
         // A procedure called with a shared context must not close connections the caller still
         // uses.
         if ( IsMain )
         {
            context.CloseConnections();
         }
         // ExitApp is called in both cases, whether or not the connections were closed. It comes
         // last, after all resource release.
         ExitApp();
      }

      /// <summary>
      /// Resets the state of the instance before a run. It creates a new, empty collection of
      /// SDTCampo items and a new current-entry object, so repeated executions on one instance do
      /// not accumulate entries.
      /// </summary>
      public override void initialize( )
      {
         // Creates the collection with the same item name, "SDTCampo", as the constructors use in
         // execute and executeSubmit. The output therefore has the same shape whichever path
         // created it.
         AV9SDTCampoCollection = new GXBaseCollection<SdtSDTCampo>( context, "SDTCampo", "");
         // This first entry object is never added. ExecutePrivate replaces it with a new object
         // before the first call to S111.
         AV10SDTCampo = new SdtSDTCampo(context);
      }

      /// <summary>
      /// Early-return flag tested after every S111 call. S111 clears it, and a true value would
      /// make ExecutePrivate clean up and return before sorting.
      /// </summary>
      private bool returnInSub ;
      /// <summary>
      /// Output collection shared by ExecutePrivate, S111 and the entry points. It is filled in
      /// insertion order and then sorted by Descricao.
      /// </summary>
      private GXBaseCollection<SdtSDTCampo> AV9SDTCampoCollection ;
      /// <summary>
      /// Out target used only by executeUdp. It holds the same reference as AV9SDTCampoCollection
      /// after execute.
      /// </summary>
      private GXBaseCollection<SdtSDTCampo> aP0_SDTCampoCollection ;
      /// <summary>
      /// Current entry being built. Each block in ExecutePrivate assigns a new object here, and
      /// S111 then adds it.
      /// </summary>
      private SdtSDTCampo AV10SDTCampo ;
   }

}
