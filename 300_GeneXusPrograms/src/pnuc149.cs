/*
 * Builds and returns a fixed catalogue of 81 field entries, each pairing an internal field name
 * with a readable Spanish description, sorted by that description. A caller enters through
 * execute, executeUdp or executeSubmit. execute runs initialize, then ExecutePrivate, and hands
 * back the collection field as its out parameter. ExecutePrivate fills the shared field
 * AV9SDTCampo with one name and description at a time and calls S111, which appends that entry to
 * the shared collection AV10SDTCampoCollection. Once every entry is added, the collection is
 * sorted on Descricao and cleanup closes cursors and, only for a standalone run, the connections.
 */
using GeneXus.Application;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.Utils;
namespace GeneXus.Programs
{
   /// <summary>
   /// Procedure with no inputs and one output collection, so every call yields the same set of
   /// entries, sorted the same way.
   /// </summary>
   public  class pnuc149:GXProcedure
   {
      /// <summary>
      /// Standalone constructor: the procedure builds and owns its own context. IsMain is set true
      /// so that cleanup later closes that context's connections.
      /// </summary>
      public pnuc149( )
		{
         context = new GxContext( );
			// The data stores are loaded into the new context here, because no caller supplied one
			// that already has them.
			DataStoreUtil.LoadDataStores(context);
			IsMain = true;
			context.SetDefaultTheme("Blank", false);
		}

      /// <summary>
      /// Constructor for use from another program. It shares the caller's context, and IsMain false
      /// keeps cleanup from closing connections the caller still needs.
      /// </summary>
      public pnuc149( IGxContext context )
      {
         this.context = context;
         IsMain = false;
      }

      /// <summary>
      /// Synchronous entry point. The caller receives the collection held in AV10SDTCampoCollection
      /// once ExecutePrivate has filled and sorted it.
      /// </summary>
      public void execute( out GXBaseCollection<SdtSDTCampo> aP0_SDTCampoCollection )
		{
			// initialize, called next, assigns a new collection to this same field, so the entries
			// are added to the instance that initialize creates. The out value is read from the
			// field afterwards, so the caller gets that filled instance.
			this.AV10SDTCampoCollection = new GXBaseCollection<SdtSDTCampo>( context, "SDTCampo", "") ;
			initialize();
			ExecutePrivate();
			// The out value is assigned only after ExecutePrivate returns, so the caller sees the
			// finished, sorted list.
			aP0_SDTCampoCollection=this.AV10SDTCampoCollection;
		}

      /// <summary>
      /// Return-value form of execute. It uses the private field aP0_SDTCampoCollection as the out
      /// target and returns AV10SDTCampoCollection, which execute has just handed to that field, so
      /// both refer to the same collection.
      /// </summary>
      public GXBaseCollection<SdtSDTCampo> executeUdp( )
      {
         execute( out aP0_SDTCampoCollection );
         return AV10SDTCampoCollection;
      }

		/// <summary>
		/// Submit-style entry point. It sets up the collection and runs SubmitImpl, then copies
		/// whatever the field holds when SubmitImpl returns into the out parameter.
		/// </summary>
		public void executeSubmit( out GXBaseCollection<SdtSDTCampo> aP0_SDTCampoCollection )
		{
			this.AV10SDTCampoCollection = new GXBaseCollection<SdtSDTCampo>( context, "SDTCampo", "") ;
			SubmitImpl();
			aP0_SDTCampoCollection=this.AV10SDTCampoCollection;
		}

      /// <summary>
      /// Adds every entry in a fixed pattern: create a fresh SdtSDTCampo, set gxTpr_Nome and
      /// gxTpr_Descricao, then call S111 to append it. S111 reads the shared field AV9SDTCampo, so
      /// both properties must be set before each call. The order of the blocks does not decide the
      /// output order, because the collection is sorted on Descricao at the end.
      /// </summary>
      protected override void ExecutePrivate( )
      {
         // A new instance is created before each entry, so the next assignments set a separate
         // object and do not change the one already passed to Add.
         AV9SDTCampo = new SdtSDTCampo(context);
         AV9SDTCampo.gxTpr_Nome = "EntEstSobre";
         // The description is both the label and the sort key, so changing its text can move the
         // entry within the returned list.
         AV9SDTCampo.gxTpr_Descricao = "Estado del Lote Recibido";
         /* Execute user subroutine: S111 */
         S111 ();
         // After each S111 call, a set returnInSub flag ends the method through cleanup before any
         // further entries are added and without the final sort, so the caller would get a
         // partial, unsorted list.
         if (returnInSub) { cleanup(); return; }
         AV9SDTCampo = new SdtSDTCampo(context);
         AV9SDTCampo.gxTpr_Nome = "EntEstRespuesta";
         AV9SDTCampo.gxTpr_Descricao = "Estado de la Respuesta";
         /* Execute user subroutine: S111 */
         S111 ();
         if (returnInSub) { cleanup(); return; }
         // To add a field, copy one block of four statements (new instance, name, description,
         // S111 call plus the guard) anywhere among the others. Its position in the result comes
         // from the sort, not from where it is placed here.
         AV9SDTCampo = new SdtSDTCampo(context);
         AV9SDTCampo.gxTpr_Nome = "EntTipo";
         AV9SDTCampo.gxTpr_Descricao = "Tipo del Comprobante";
         /* Execute user subroutine: S111 */
         S111 ();
         if (returnInSub) { cleanup(); return; }
         AV9SDTCampo = new SdtSDTCampo(context);
         AV9SDTCampo.gxTpr_Nome = "EntSerie";
         AV9SDTCampo.gxTpr_Descricao = "Serie del Comprobante";
         /* Execute user subroutine: S111 */
         S111 ();
         if (returnInSub) { cleanup(); return; }
         AV9SDTCampo = new SdtSDTCampo(context);
         AV9SDTCampo.gxTpr_Nome = "EntNumero";
         AV9SDTCampo.gxTpr_Descricao = "Número del Comprobante";
         /* Execute user subroutine: S111 */
         S111 ();
         if (returnInSub) { cleanup(); return; }
         AV9SDTCampo = new SdtSDTCampo(context);
         AV9SDTCampo.gxTpr_Nome = "EntFchEmis";
         AV9SDTCampo.gxTpr_Descricao = "Fecha de Emisión del CFE";
         /* Execute user subroutine: S111 */
         S111 ();
         if (returnInSub) { cleanup(); return; }
         AV9SDTCampo = new SdtSDTCampo(context);
         AV9SDTCampo.gxTpr_Nome = "EntFechaValor";
         AV9SDTCampo.gxTpr_Descricao = "Fecha valor del CFE";
         /* Execute user subroutine: S111 */
         S111 ();
         if (returnInSub) { cleanup(); return; }
         AV9SDTCampo = new SdtSDTCampo(context);
         AV9SDTCampo.gxTpr_Nome = "EntRutEmi";
         AV9SDTCampo.gxTpr_Descricao = "RUT del Emisor";
         /* Execute user subroutine: S111 */
         S111 ();
         if (returnInSub) { cleanup(); return; }
         AV9SDTCampo = new SdtSDTCampo(context);
         AV9SDTCampo.gxTpr_Nome = "EntEmiRazSocial";
         AV9SDTCampo.gxTpr_Descricao = "Razón Social del Emisor";
         /* Execute user subroutine: S111 */
         S111 ();
         if (returnInSub) { cleanup(); return; }
         AV9SDTCampo = new SdtSDTCampo(context);
         AV9SDTCampo.gxTpr_Nome = "EntCodDGISucursal";
         AV9SDTCampo.gxTpr_Descricao = "Codigo de la Sucursal";
         /* Execute user subroutine: S111 */
         S111 ();
         if (returnInSub) { cleanup(); return; }
         // Nothing checks for duplicate names or descriptions. Repeating a block adds a second,
         // separate entry with the same values.
         AV9SDTCampo = new SdtSDTCampo(context);
         AV9SDTCampo.gxTpr_Nome = "EntTotMntPagar";
         AV9SDTCampo.gxTpr_Descricao = "Monto Total a Pagar";
         /* Execute user subroutine: S111 */
         S111 ();
         if (returnInSub) { cleanup(); return; }
         AV9SDTCampo = new SdtSDTCampo(context);
         AV9SDTCampo.gxTpr_Nome = "EntCAENroIni";
         AV9SDTCampo.gxTpr_Descricao = "Número Inicial de la CAE";
         /* Execute user subroutine: S111 */
         S111 ();
         if (returnInSub) { cleanup(); return; }
         AV9SDTCampo = new SdtSDTCampo(context);
         AV9SDTCampo.gxTpr_Nome = "EntCAENroFim";
         AV9SDTCampo.gxTpr_Descricao = "Número Final de la CAE";
         /* Execute user subroutine: S111 */
         S111 ();
         if (returnInSub) { cleanup(); return; }
         AV9SDTCampo = new SdtSDTCampo(context);
         AV9SDTCampo.gxTpr_Nome = "EntCAEFchVencimiento";
         AV9SDTCampo.gxTpr_Descricao = "Fecha de Vencimiento del CAE";
         /* Execute user subroutine: S111 */
         S111 ();
         if (returnInSub) { cleanup(); return; }
         AV9SDTCampo = new SdtSDTCampo(context);
         AV9SDTCampo.gxTpr_Nome = "EntFchHorFirma";
         AV9SDTCampo.gxTpr_Descricao = "Fecha/Hora de Firma";
         /* Execute user subroutine: S111 */
         S111 ();
         if (returnInSub) { cleanup(); return; }
         AV9SDTCampo = new SdtSDTCampo(context);
         AV9SDTCampo.gxTpr_Nome = "EntPerDesde";
         AV9SDTCampo.gxTpr_Descricao = "Período Desde del CFE";
         /* Execute user subroutine: S111 */
         S111 ();
         if (returnInSub) { cleanup(); return; }
         AV9SDTCampo = new SdtSDTCampo(context);
         AV9SDTCampo.gxTpr_Nome = "EntPerHasta";
         AV9SDTCampo.gxTpr_Descricao = "Período Hasta del CFE";
         /* Execute user subroutine: S111 */
         S111 ();
         if (returnInSub) { cleanup(); return; }
         AV9SDTCampo = new SdtSDTCampo(context);
         AV9SDTCampo.gxTpr_Nome = "EntMntBruto";
         AV9SDTCampo.gxTpr_Descricao = "Indicador Monto Bruto";
         /* Execute user subroutine: S111 */
         S111 ();
         if (returnInSub) { cleanup(); return; }
         AV9SDTCampo = new SdtSDTCampo(context);
         AV9SDTCampo.gxTpr_Nome = "EntExpClaVenta";
         AV9SDTCampo.gxTpr_Descricao = "Cláusula de Venta (Incoterm)";
         /* Execute user subroutine: S111 */
         S111 ();
         if (returnInSub) { cleanup(); return; }
         AV9SDTCampo = new SdtSDTCampo(context);
         AV9SDTCampo.gxTpr_Nome = "EntExpModVenta";
         AV9SDTCampo.gxTpr_Descricao = "Modalidad de Venta";
         /* Execute user subroutine: S111 */
         S111 ();
         if (returnInSub) { cleanup(); return; }
         AV9SDTCampo = new SdtSDTCampo(context);
         AV9SDTCampo.gxTpr_Nome = "EntExpViaTransporte";
         AV9SDTCampo.gxTpr_Descricao = "Vía de Transporte";
         /* Execute user subroutine: S111 */
         S111 ();
         if (returnInSub) { cleanup(); return; }
         // Date-related descriptions such as this one and the CAE expiry entry differ only in
         // their last words, so the sort places them next to each other.
         AV9SDTCampo = new SdtSDTCampo(context);
         AV9SDTCampo.gxTpr_Nome = "EntFchVencimiento";
         AV9SDTCampo.gxTpr_Descricao = "Fecha de Vencimiento del CFE";
         /* Execute user subroutine: S111 */
         S111 ();
         if (returnInSub) { cleanup(); return; }
         AV9SDTCampo = new SdtSDTCampo(context);
         AV9SDTCampo.gxTpr_Nome = "EntTipTraslado";
         AV9SDTCampo.gxTpr_Descricao = "Tipo de Translado";
         /* Execute user subroutine: S111 */
         S111 ();
         if (returnInSub) { cleanup(); return; }
         AV9SDTCampo = new SdtSDTCampo(context);
         AV9SDTCampo.gxTpr_Nome = "EntEmiNomComercial";
         AV9SDTCampo.gxTpr_Descricao = "Nombre Comercial del Emisor";
         /* Execute user subroutine: S111 */
         S111 ();
         if (returnInSub) { cleanup(); return; }
         AV9SDTCampo = new SdtSDTCampo(context);
         AV9SDTCampo.gxTpr_Nome = "EntEmiGiroEmis";
         AV9SDTCampo.gxTpr_Descricao = "Giro del Emisor";
         /* Execute user subroutine: S111 */
         S111 ();
         if (returnInSub) { cleanup(); return; }
         AV9SDTCampo = new SdtSDTCampo(context);
         AV9SDTCampo.gxTpr_Nome = "EntEmiTelefono";
         AV9SDTCampo.gxTpr_Descricao = "Teléfono principal del emisor";
         /* Execute user subroutine: S111 */
         S111 ();
         if (returnInSub) { cleanup(); return; }
         AV9SDTCampo = new SdtSDTCampo(context);
         AV9SDTCampo.gxTpr_Nome = "EntEmiTelefono2";
         AV9SDTCampo.gxTpr_Descricao = "Teléfono secundario del emisor";
         /* Execute user subroutine: S111 */
         S111 ();
         if (returnInSub) { cleanup(); return; }
         AV9SDTCampo = new SdtSDTCampo(context);
         AV9SDTCampo.gxTpr_Nome = "EntEmiCorreo";
         AV9SDTCampo.gxTpr_Descricao = "E-mail del Emisor";
         /* Execute user subroutine: S111 */
         S111 ();
         if (returnInSub) { cleanup(); return; }
         AV9SDTCampo = new SdtSDTCampo(context);
         AV9SDTCampo.gxTpr_Nome = "EntEmiNomSucursal";
         AV9SDTCampo.gxTpr_Descricao = "Nombre de la Casa Principal/Sucursal del Emisor";
         /* Execute user subroutine: S111 */
         S111 ();
         if (returnInSub) { cleanup(); return; }
         // Emitter entries are written as a consecutive group here, but after the sort they are
         // spread among the other entries according to their descriptions.
         AV9SDTCampo = new SdtSDTCampo(context);
         AV9SDTCampo.gxTpr_Nome = "EntEmiDomFiscal";
         AV9SDTCampo.gxTpr_Descricao = "Domicilio Fiscal del Emisor";
         /* Execute user subroutine: S111 */
         S111 ();
         if (returnInSub) { cleanup(); return; }
         AV9SDTCampo = new SdtSDTCampo(context);
         AV9SDTCampo.gxTpr_Nome = "EntEmiCiudad";
         AV9SDTCampo.gxTpr_Descricao = "Ciudad del Emisor";
         /* Execute user subroutine: S111 */
         S111 ();
         if (returnInSub) { cleanup(); return; }
         AV9SDTCampo = new SdtSDTCampo(context);
         AV9SDTCampo.gxTpr_Nome = "EntEmiDepartamento";
         AV9SDTCampo.gxTpr_Descricao = "Departamento del Emisor";
         /* Execute user subroutine: S111 */
         S111 ();
         if (returnInSub) { cleanup(); return; }
         AV9SDTCampo = new SdtSDTCampo(context);
         AV9SDTCampo.gxTpr_Nome = "EntRcpRazSocial";
         AV9SDTCampo.gxTpr_Descricao = "Razón Social del Receptor";
         /* Execute user subroutine: S111 */
         S111 ();
         if (returnInSub) { cleanup(); return; }
         AV9SDTCampo = new SdtSDTCampo(context);
         AV9SDTCampo.gxTpr_Nome = "EntRcpTipDocumento";
         AV9SDTCampo.gxTpr_Descricao = "Tipo de Documento del Receptor";
         /* Execute user subroutine: S111 */
         S111 ();
         if (returnInSub) { cleanup(); return; }
         AV9SDTCampo = new SdtSDTCampo(context);
         AV9SDTCampo.gxTpr_Nome = "EntRcpCodPais";
         AV9SDTCampo.gxTpr_Descricao = "Código del País del Receptor";
         /* Execute user subroutine: S111 */
         S111 ();
         if (returnInSub) { cleanup(); return; }
         AV9SDTCampo = new SdtSDTCampo(context);
         AV9SDTCampo.gxTpr_Nome = "EntRcpNroDocumento";
         AV9SDTCampo.gxTpr_Descricao = "Número del Documento del Receptor";
         /* Execute user subroutine: S111 */
         S111 ();
         if (returnInSub) { cleanup(); return; }
         AV9SDTCampo = new SdtSDTCampo(context);
         AV9SDTCampo.gxTpr_Nome = "EntRcpDireccion";
         AV9SDTCampo.gxTpr_Descricao = "Dirección del Receptor";
         /* Execute user subroutine: S111 */
         S111 ();
         if (returnInSub) { cleanup(); return; }
         AV9SDTCampo = new SdtSDTCampo(context);
         AV9SDTCampo.gxTpr_Nome = "EntRcpCiudad";
         AV9SDTCampo.gxTpr_Descricao = "Ciudad del Receptor";
         /* Execute user subroutine: S111 */
         S111 ();
         if (returnInSub) { cleanup(); return; }
         AV9SDTCampo = new SdtSDTCampo(context);
         AV9SDTCampo.gxTpr_Nome = "EntRcpDepartamento";
         AV9SDTCampo.gxTpr_Descricao = "Departamento del Receptor";
         /* Execute user subroutine: S111 */
         S111 ();
         if (returnInSub) { cleanup(); return; }
         AV9SDTCampo = new SdtSDTCampo(context);
         AV9SDTCampo.gxTpr_Nome = "EntRcpCodPostal";
         AV9SDTCampo.gxTpr_Descricao = "Código Postal del Receptor";
         /* Execute user subroutine: S111 */
         S111 ();
         if (returnInSub) { cleanup(); return; }
         AV9SDTCampo = new SdtSDTCampo(context);
         AV9SDTCampo.gxTpr_Nome = "EntRcpDirPais";
         AV9SDTCampo.gxTpr_Descricao = "País de la dirección del Receptor";
         /* Execute user subroutine: S111 */
         S111 ();
         if (returnInSub) { cleanup(); return; }
         AV9SDTCampo = new SdtSDTCampo(context);
         AV9SDTCampo.gxTpr_Nome = "EntRcpDstEntrega";
         AV9SDTCampo.gxTpr_Descricao = "Dirección del Lugar de Destino de la Entrega";
         /* Execute user subroutine: S111 */
         S111 ();
         if (returnInSub) { cleanup(); return; }
         // This description is a single word, "Moneda". Under the sort on Descricao it is placed
         // by that word, not near the other totals that share the EntTot name prefix.
         AV9SDTCampo = new SdtSDTCampo(context);
         AV9SDTCampo.gxTpr_Nome = "EntTotTipMoneda";
         AV9SDTCampo.gxTpr_Descricao = "Moneda";
         /* Execute user subroutine: S111 */
         S111 ();
         if (returnInSub) { cleanup(); return; }
         AV9SDTCampo = new SdtSDTCampo(context);
         AV9SDTCampo.gxTpr_Nome = "EntTotTipCambio";
         AV9SDTCampo.gxTpr_Descricao = "Cotización de la moneda";
         /* Execute user subroutine: S111 */
         S111 ();
         if (returnInSub) { cleanup(); return; }
         AV9SDTCampo = new SdtSDTCampo(context);
         AV9SDTCampo.gxTpr_Nome = "EntTotMntNoGravado";
         AV9SDTCampo.gxTpr_Descricao = "Monto no gravado";
         /* Execute user subroutine: S111 */
         S111 ();
         if (returnInSub) { cleanup(); return; }
         AV9SDTCampo = new SdtSDTCampo(context);
         AV9SDTCampo.gxTpr_Nome = "EntTotMntExpoyAsim";
         AV9SDTCampo.gxTpr_Descricao = "Total de exportación y asimiladas";
         /* Execute user subroutine: S111 */
         S111 ();
         if (returnInSub) { cleanup(); return; }
         AV9SDTCampo = new SdtSDTCampo(context);
         AV9SDTCampo.gxTpr_Nome = "EntTotMntImpPercibido";
         AV9SDTCampo.gxTpr_Descricao = "Total de impuesto percibido";
         /* Execute user subroutine: S111 */
         S111 ();
         if (returnInSub) { cleanup(); return; }
         AV9SDTCampo = new SdtSDTCampo(context);
         AV9SDTCampo.gxTpr_Nome = "EntTotMntIVASuspenso";
         AV9SDTCampo.gxTpr_Descricao = "Total de IVA en suspenso";
         /* Execute user subroutine: S111 */
         S111 ();
         if (returnInSub) { cleanup(); return; }
         AV9SDTCampo = new SdtSDTCampo(context);
         AV9SDTCampo.gxTpr_Nome = "EntTotMntNetoIVATasaMin";
         AV9SDTCampo.gxTpr_Descricao = "Monto de IVA con Tasa Mínima";
         /* Execute user subroutine: S111 */
         S111 ();
         if (returnInSub) { cleanup(); return; }
         AV9SDTCampo = new SdtSDTCampo(context);
         AV9SDTCampo.gxTpr_Nome = "EntTotMntNetoIVATasaBasica";
         AV9SDTCampo.gxTpr_Descricao = "Monto de IVA con Tasa Básica";
         /* Execute user subroutine: S111 */
         S111 ();
         if (returnInSub) { cleanup(); return; }
         // Descriptions may contain slashes, parentheses and percent signs, and are stored exactly
         // as written. The sort compares the whole string, so these characters take part in the
         // ordering.
         AV9SDTCampo = new SdtSDTCampo(context);
         AV9SDTCampo.gxTpr_Nome = "EntTotMntNetoIVAOtra";
         AV9SDTCampo.gxTpr_Descricao = "Monto de IVA con Otra Tasa/IVA sobre fictos";
         /* Execute user subroutine: S111 */
         S111 ();
         if (returnInSub) { cleanup(); return; }
         AV9SDTCampo = new SdtSDTCampo(context);
         AV9SDTCampo.gxTpr_Nome = "EntTotIVATasaMin";
         AV9SDTCampo.gxTpr_Descricao = "Tasa Mínima IVA (%)";
         /* Execute user subroutine: S111 */
         S111 ();
         if (returnInSub) { cleanup(); return; }
         AV9SDTCampo = new SdtSDTCampo(context);
         AV9SDTCampo.gxTpr_Nome = "EntTotIVATasaBasica";
         AV9SDTCampo.gxTpr_Descricao = "Tasa Básica IVA (%)";
         /* Execute user subroutine: S111 */
         S111 ();
         if (returnInSub) { cleanup(); return; }
         AV9SDTCampo = new SdtSDTCampo(context);
         AV9SDTCampo.gxTpr_Nome = "EntTotMntIVATasaMin";
         AV9SDTCampo.gxTpr_Descricao = "Total de IVA Mínimo";
         /* Execute user subroutine: S111 */
         S111 ();
         if (returnInSub) { cleanup(); return; }
         AV9SDTCampo = new SdtSDTCampo(context);
         AV9SDTCampo.gxTpr_Nome = "EntTotMntIVATasaBasica";
         AV9SDTCampo.gxTpr_Descricao = "Total de IVA Básico";
         /* Execute user subroutine: S111 */
         S111 ();
         if (returnInSub) { cleanup(); return; }
         AV9SDTCampo = new SdtSDTCampo(context);
         AV9SDTCampo.gxTpr_Nome = "EntTotMntIVAOtra";
         AV9SDTCampo.gxTpr_Descricao = "Total de IVA Otra/IVA sobre fictos";
         /* Execute user subroutine: S111 */
         S111 ();
         if (returnInSub) { cleanup(); return; }
         AV9SDTCampo = new SdtSDTCampo(context);
         AV9SDTCampo.gxTpr_Nome = "EntTotMntTotal";
         AV9SDTCampo.gxTpr_Descricao = "Monto Total";
         /* Execute user subroutine: S111 */
         S111 ();
         if (returnInSub) { cleanup(); return; }
         AV9SDTCampo = new SdtSDTCampo(context);
         AV9SDTCampo.gxTpr_Nome = "EntTotMntTotRetenido";
         AV9SDTCampo.gxTpr_Descricao = "Total retenido/percibido";
         /* Execute user subroutine: S111 */
         S111 ();
         if (returnInSub) { cleanup(); return; }
         AV9SDTCampo = new SdtSDTCampo(context);
         AV9SDTCampo.gxTpr_Nome = "EntTotMntCreditoFiscal";
         AV9SDTCampo.gxTpr_Descricao = "Total de crédito fiscal";
         /* Execute user subroutine: S111 */
         S111 ();
         if (returnInSub) { cleanup(); return; }
         AV9SDTCampo = new SdtSDTCampo(context);
         AV9SDTCampo.gxTpr_Nome = "EntTotMntNoFacturable";
         AV9SDTCampo.gxTpr_Descricao = "Total no facturable";
         /* Execute user subroutine: S111 */
         S111 ();
         if (returnInSub) { cleanup(); return; }
         AV9SDTCampo = new SdtSDTCampo(context);
         AV9SDTCampo.gxTpr_Nome = "EntFmaPago";
         AV9SDTCampo.gxTpr_Descricao = "Forma de Pago";
         /* Execute user subroutine: S111 */
         S111 ();
         if (returnInSub) { cleanup(); return; }
         AV9SDTCampo = new SdtSDTCampo(context);
         AV9SDTCampo.gxTpr_Nome = "EntEstado";
         AV9SDTCampo.gxTpr_Descricao = "Estado del CFE";
         /* Execute user subroutine: S111 */
         S111 ();
         if (returnInSub) { cleanup(); return; }
         AV9SDTCampo = new SdtSDTCampo(context);
         AV9SDTCampo.gxTpr_Nome = "EntIdCompra";
         AV9SDTCampo.gxTpr_Descricao = "ID de la Compra";
         /* Execute user subroutine: S111 */
         S111 ();
         if (returnInSub) { cleanup(); return; }
         AV9SDTCampo = new SdtSDTCampo(context);
         AV9SDTCampo.gxTpr_Nome = "EntAdenda";
         AV9SDTCampo.gxTpr_Descricao = "Adenda al CFE";
         /* Execute user subroutine: S111 */
         S111 ();
         if (returnInSub) { cleanup(); return; }
         AV9SDTCampo = new SdtSDTCampo(context);
         AV9SDTCampo.gxTpr_Nome = "EntEmiRemCorreo";
         AV9SDTCampo.gxTpr_Descricao = "E-mail Remitiente";
         /* Execute user subroutine: S111 */
         S111 ();
         if (returnInSub) { cleanup(); return; }
         AV9SDTCampo = new SdtSDTCampo(context);
         AV9SDTCampo.gxTpr_Nome = "EntCodigoSeguridad";
         AV9SDTCampo.gxTpr_Descricao = "Código de Seguridad del CFE";
         /* Execute user subroutine: S111 */
         S111 ();
         if (returnInSub) { cleanup(); return; }
         // This description, like the one for EntFrmValida, starts with an inverted question mark.
         // The sort sees that leading character rather than the word after it, so these entries
         // may not sit among other descriptions that begin with the same letter.
         AV9SDTCampo = new SdtSDTCampo(context);
         AV9SDTCampo.gxTpr_Nome = "EntMndEncriptar";
         AV9SDTCampo.gxTpr_Descricao = "¿Complemento fiscal criptografado?";
         /* Execute user subroutine: S111 */
         S111 ();
         if (returnInSub) { cleanup(); return; }
         AV9SDTCampo = new SdtSDTCampo(context);
         AV9SDTCampo.gxTpr_Nome = "EntMndRazSocial";
         AV9SDTCampo.gxTpr_Descricao = "Razón Social del Mandante";
         /* Execute user subroutine: S111 */
         S111 ();
         if (returnInSub) { cleanup(); return; }
         AV9SDTCampo = new SdtSDTCampo(context);
         AV9SDTCampo.gxTpr_Nome = "EntMndTipDoc";
         AV9SDTCampo.gxTpr_Descricao = "Tipo de Documento del Mandante";
         /* Execute user subroutine: S111 */
         S111 ();
         if (returnInSub) { cleanup(); return; }
         AV9SDTCampo = new SdtSDTCampo(context);
         AV9SDTCampo.gxTpr_Nome = "EntMndNroDocumento";
         AV9SDTCampo.gxTpr_Descricao = "Número del Documento del Mandante";
         /* Execute user subroutine: S111 */
         S111 ();
         if (returnInSub) { cleanup(); return; }
         AV9SDTCampo = new SdtSDTCampo(context);
         AV9SDTCampo.gxTpr_Nome = "EntMndCodPais";
         AV9SDTCampo.gxTpr_Descricao = "País del Mandante";
         /* Execute user subroutine: S111 */
         S111 ();
         if (returnInSub) { cleanup(); return; }
         AV9SDTCampo = new SdtSDTCampo(context);
         AV9SDTCampo.gxTpr_Nome = "EntFrmValida";
         AV9SDTCampo.gxTpr_Descricao = "¿Firma valida?";
         /* Execute user subroutine: S111 */
         S111 ();
         if (returnInSub) { cleanup(); return; }
         AV9SDTCampo = new SdtSDTCampo(context);
         AV9SDTCampo.gxTpr_Nome = "EntDtaHraImportacao";
         AV9SDTCampo.gxTpr_Descricao = "Fecha y hora que el CFE fue importado";
         /* Execute user subroutine: S111 */
         S111 ();
         if (returnInSub) { cleanup(); return; }
         AV9SDTCampo = new SdtSDTCampo(context);
         AV9SDTCampo.gxTpr_Nome = "EntIteRetPerMntSujRetencion";
         AV9SDTCampo.gxTpr_Descricao = "Monto Sujeto";
         /* Execute user subroutine: S111 */
         S111 ();
         if (returnInSub) { cleanup(); return; }
         AV9SDTCampo = new SdtSDTCampo(context);
         AV9SDTCampo.gxTpr_Nome = "EntIvaAlDia";
         AV9SDTCampo.gxTpr_Descricao = "Indicador IVA al día";
         /* Execute user subroutine: S111 */
         S111 ();
         if (returnInSub) { cleanup(); return; }
         AV9SDTCampo = new SdtSDTCampo(context);
         AV9SDTCampo.gxTpr_Nome = "EntPagoCuentaTerceros";
         AV9SDTCampo.gxTpr_Descricao = "Indicador Pago por Cuenta de Terceros";
         /* Execute user subroutine: S111 */
         S111 ();
         if (returnInSub) { cleanup(); return; }
         AV9SDTCampo = new SdtSDTCampo(context);
         AV9SDTCampo.gxTpr_Nome = "EntCobranzaPropia";
         AV9SDTCampo.gxTpr_Descricao = "Indicador de Cobranza Propia / Recibo Electrónico";
         /* Execute user subroutine: S111 */
         S111 ();
         if (returnInSub) { cleanup(); return; }
         AV9SDTCampo = new SdtSDTCampo(context);
         AV9SDTCampo.gxTpr_Nome = "EntIndCompraME";
         AV9SDTCampo.gxTpr_Descricao = "Indicador de Compra M/E";
         /* Execute user subroutine: S111 */
         S111 ();
         if (returnInSub) { cleanup(); return; }
         AV9SDTCampo = new SdtSDTCampo(context);
         AV9SDTCampo.gxTpr_Nome = "EntNumReferencia";
         AV9SDTCampo.gxTpr_Descricao = "Número Identificador del CFE";
         /* Execute user subroutine: S111 */
         S111 ();
         if (returnInSub) { cleanup(); return; }
         AV9SDTCampo = new SdtSDTCampo(context);
         AV9SDTCampo.gxTpr_Nome = "EntRefRazon";
         AV9SDTCampo.gxTpr_Descricao = "Motivo del Indicador Global";
         /* Execute user subroutine: S111 */
         S111 ();
         if (returnInSub) { cleanup(); return; }
         // Final entry, and the only name here without the Ent prefix that all the others share.
         // Code that matches names by prefix would treat it differently.
         AV9SDTCampo = new SdtSDTCampo(context);
         AV9SDTCampo.gxTpr_Nome = "DocumentosReferenciados";
         AV9SDTCampo.gxTpr_Descricao = "Documentos Referenciados";
         /* Execute user subroutine: S111 */
         S111 ();
         if (returnInSub) { cleanup(); return; }
         // Sorting on the Descricao property puts the whole list in description order instead of
         // insertion order. For example, the entry described as "Adenda al CFE" ends up near the
         // start, even though it was added late in the sequence above.
         AV10SDTCampoCollection.Sort("Descricao");
         // Runs only on the normal path, after sorting. The early-exit guards call cleanup
         // themselves before returning.
         cleanup();
      }

      /// <summary>
      /// Shared subroutine called once per entry. It appends whatever AV9SDTCampo holds at that
      /// moment, so the caller must have assigned a fresh, fully set instance to that field
      /// beforehand.
      /// </summary>
      protected void S111( )
      {
         /* 'FILL' Routine */
         returnInSub = false;
         // Adds the current entry object to the collection being returned, which is the instance
         // initialize created when entry came through execute.
         AV10SDTCampoCollection.Add(AV9SDTCampo, 0);
      }

      /// <summary>
      /// Releases resources at the end of a run, either after the sort or on an early exit from
      /// ExecutePrivate.
      /// </summary>
      public override void cleanup( )
      {
         CloseCursors();
         // Connections are closed only when this procedure created its own context, so a caller
         // that passed in a shared context keeps its connections open.
         if ( IsMain )
         {
            context.CloseConnections();
         }
         // ExitApp runs on every cleanup, whether or not the context is owned.
         ExitApp();
      }

      /// <summary>
      /// Gives both working fields fresh objects before ExecutePrivate runs, so each execute call
      /// starts from an empty collection. A second call on the same instance therefore does not add
      /// to the previous result.
      /// </summary>
      public override void initialize( )
      {
         AV10SDTCampoCollection = new GXBaseCollection<SdtSDTCampo>( context, "SDTCampo", "");
         AV9SDTCampo = new SdtSDTCampo(context);
      }

      /// <summary>
      /// Early-exit flag that S111 resets to false on every call and ExecutePrivate checks after
      /// each one.
      /// </summary>
      private bool returnInSub;
      /// <summary>
      /// Target for the out argument in executeUdp. It holds the last result handed out through
      /// that method.
      /// </summary>
      private GXBaseCollection<SdtSDTCampo> aP0_SDTCampoCollection ;
      /// <summary>
      /// Result collection shared by ExecutePrivate, S111 and the entry points. It is replaced by
      /// initialize and read back into the out parameters.
      /// </summary>
      private GXBaseCollection<SdtSDTCampo> AV10SDTCampoCollection ;
      /// <summary>
      /// Holds the entry currently being built. ExecutePrivate writes it and S111 reads it, so the
      /// two must run in that order for each entry.
      /// </summary>
      private SdtSDTCampo AV9SDTCampo ;
   }

}
