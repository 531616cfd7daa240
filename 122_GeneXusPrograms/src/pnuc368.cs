/*
 * Turns the true/false selections held in an SdtSDTFiltros into a list of short type codes.
 * ExecutePrivate first runs S111, S121 and S131, which set three flags from the filter: whether
 * any kind was chosen, whether any variant was chosen, and whether a contingency combination was
 * chosen without a normal variant. It then walks five blocks, one per kind flag, and adds each
 * code whose variant and kind conditions hold. A block entered for its own kind that adds no
 * specific code falls back to adding every code of that block. No code appears in two blocks, and
 * each appears at most once within its block, so the list has no duplicates.
 */
using GeneXus.Application;
using GeneXus.Data.NTier;
using GeneXus.Metadata;
using GeneXus.Procedure;

namespace GeneXus.Programs {
/// <summary>
/// Procedure object whose filter, result list and derived flags are instance fields, so one
/// instance carries the state of one run; the three flags must be set before the block walk reads
/// them.
/// </summary>
public class pnuc368 : GXProcedure
{
   /// <summary>
   /// Returns the list directly. execute writes it into the aP1_ListaTipoCFE field and leaves the
   /// same collection in AV9ListaTipoCFE, which is what comes back.
   /// </summary>
   public GeneXus.Utils.GxSimpleCollection<short> executeUdp( SdtSDTFiltros aP0_SDTFiltros )
   {
      execute(aP0_SDTFiltros, out aP1_ListaTipoCFE);
      return AV9ListaTipoCFE ;
   }

   /// <summary>
   /// Stores the filter and a new empty list, then hands the run to SubmitImpl; the out value is
   /// whatever AV9ListaTipoCFE holds once SubmitImpl returns.
   /// </summary>
   public void executeSubmit( SdtSDTFiltros aP0_SDTFiltros, out GeneXus.Utils.GxSimpleCollection<short> aP1_ListaTipoCFE )
   {
      AV19SDTFiltros = aP0_SDTFiltros;
      AV9ListaTipoCFE = new GeneXus.Utils.GxSimpleCollection<short>();
      SubmitImpl();
      aP1_ListaTipoCFE=this.AV9ListaTipoCFE;
   }

   /// <summary>
   /// Standalone use: builds its own context and loads the data stores, and IsMain = true lets
   /// cleanup close this context's connections.
   /// </summary>
   public pnuc368( )
   {
      context = new GxContext( );
      DataStoreUtil.LoadDataStores( context);
      IsMain = true ;
      context.SetDefaultTheme("Blank", false);
   }

   /// <summary>
   /// Nested use: shares the caller's context, and IsMain = false keeps cleanup from closing the
   /// caller's connections.
   /// </summary>
   public pnuc368( IGxContext context )
   {
      this.context = context;
      IsMain = false ;
   }

   /// <summary>
   /// Runs the calculation directly in the calling thread: stores the filter, lets initialize give
   /// AV9ListaTipoCFE a new empty collection, runs ExecutePrivate, then passes the list reference
   /// out.
   /// </summary>
   public void execute( SdtSDTFiltros aP0_SDTFiltros ,
                        out GeneXus.Utils.GxSimpleCollection<short> aP1_ListaTipoCFE )
   {
      this.AV19SDTFiltros = aP0_SDTFiltros;
      this.AV9ListaTipoCFE = new GeneXus.Utils.GxSimpleCollection<short>() ;
      initialize();
      // A null filter fails here, at the first property read in S111.
      ExecutePrivate();
      aP1_ListaTipoCFE=this.AV9ListaTipoCFE;
   }

   /// <summary>
   /// Derives the three flags, then fills the list block by block, in this order: ticket, factura,
   /// remito, resguardo, boleta. The three routines only read the filter and not one another's
   /// flags, so their order among themselves does not change the result. All three must run before
   /// the blocks.
   /// </summary>
   protected override void ExecutePrivate( )
   {
      S111 ();
      // S111, S121 and S131 each reset returnInSub to false and never set it to true, so execution
      // continues past these checks.
      if ( returnInSub )
      {
         this.cleanup();
         if (true) return;
      }
      S121 ();
      if ( returnInSub )
      {
         this.cleanup();
         if (true) return;
      }
      S131 ();
      if ( returnInSub )
      {
         this.cleanup();
         if (true) return;
      }
      // Clearing here means the list holds only this run's codes, whatever it held before.
      AV9ListaTipoCFE.Clear();
      // Entered when this kind is chosen or any variant is chosen. If other kinds are chosen but
      // not this one, the block is still entered through AV14isMarcou, yet no code is added: each
      // condition needs the kind flag or AV20isFilTipo false, and the fallback needs the kind
      // flag.
      if ( ( AV19SDTFiltros.gxTpr_Tpcomprovanteeticket_tela ) || ( AV14isMarcou ) )
      {
         AV18isTemEticketEspecifico = false;
         // Every specific code follows one pattern: variant AND (kind OR NOT AV20isFilTipo). The
         // second arm applies the variant selections to every kind when no kind is chosen.
         // Example: only normal_tela set gives 101 here, 111, 181, 182 and 151 in the later
         // blocks.
         if ( ( AV19SDTFiltros.gxTpr_Tpcomprovantenormal_tela && AV19SDTFiltros.gxTpr_Tpcomprovanteeticket_tela ) || ( AV19SDTFiltros.gxTpr_Tpcomprovantenormal_tela && ( ! AV20isFilTipo ) ) )
         {
            AV9ListaTipoCFE.Add(101, 0);
            AV18isTemEticketEspecifico = true;
         }
         if ( ( AV19SDTFiltros.gxTpr_Tpcomprovante_normal_nc_tela && AV19SDTFiltros.gxTpr_Tpcomprovanteeticket_tela ) || ( AV19SDTFiltros.gxTpr_Tpcomprovante_normal_nc_tela && ( ! AV20isFilTipo ) ) )
         {
            AV9ListaTipoCFE.Add(102, 0);
            AV18isTemEticketEspecifico = true;
         }
         if ( ( AV19SDTFiltros.gxTpr_Tpcomprovante_normal_nd_tela && AV19SDTFiltros.gxTpr_Tpcomprovanteeticket_tela ) || ( AV19SDTFiltros.gxTpr_Tpcomprovante_normal_nd_tela && ( ! AV20isFilTipo ) ) )
         {
            AV9ListaTipoCFE.Add(103, 0);
            AV18isTemEticketEspecifico = true;
         }
         // Single-variant codes for cuentaajena, contingencia and exportacion are also skipped
         // when AV21isEspecCont is true. This leaves the combined codes further down to stand for
         // that combination.
         if ( ( ( AV19SDTFiltros.gxTpr_Tpcomprovantecuentaajena_tela && AV19SDTFiltros.gxTpr_Tpcomprovanteeticket_tela ) || ( AV19SDTFiltros.gxTpr_Tpcomprovantecuentaajena_tela && ( ! AV20isFilTipo ) ) ) && ( ! AV21isEspecCont ) )
         {
            AV9ListaTipoCFE.Add(131, 0);
            AV18isTemEticketEspecifico = true;
         }
         if ( ( ( AV19SDTFiltros.gxTpr_Tpcomprovante_cuentaajena_nc_tela && AV19SDTFiltros.gxTpr_Tpcomprovanteeticket_tela ) || ( AV19SDTFiltros.gxTpr_Tpcomprovante_cuentaajena_nc_tela && ( ! AV20isFilTipo ) ) ) && ( ! AV21isEspecCont ) )
         {
            AV9ListaTipoCFE.Add(132, 0);
            AV18isTemEticketEspecifico = true;
         }
         if ( ( ( AV19SDTFiltros.gxTpr_Tpcomprovante_cuentaajena_nd_tela && AV19SDTFiltros.gxTpr_Tpcomprovanteeticket_tela ) || ( AV19SDTFiltros.gxTpr_Tpcomprovante_cuentaajena_nd_tela && ( ! AV20isFilTipo ) ) ) && ( ! AV21isEspecCont ) )
         {
            AV9ListaTipoCFE.Add(133, 0);
            AV18isTemEticketEspecifico = true;
         }
         if ( ( ( AV19SDTFiltros.gxTpr_Tpcomprovantecontingencia_tela && AV19SDTFiltros.gxTpr_Tpcomprovanteeticket_tela ) || ( AV19SDTFiltros.gxTpr_Tpcomprovantecontingencia_tela && ( ! AV20isFilTipo ) ) ) && ( ! AV21isEspecCont ) )
         {
            AV9ListaTipoCFE.Add(201, 0);
            AV18isTemEticketEspecifico = true;
         }
         if ( ( ( AV19SDTFiltros.gxTpr_Tpcomprovante_contingencia_nc_tela && AV19SDTFiltros.gxTpr_Tpcomprovanteeticket_tela ) || ( AV19SDTFiltros.gxTpr_Tpcomprovante_contingencia_nc_tela && ( ! AV20isFilTipo ) ) ) && ( ! AV21isEspecCont ) )
         {
            AV9ListaTipoCFE.Add(202, 0);
            AV18isTemEticketEspecifico = true;
         }
         if ( ( ( AV19SDTFiltros.gxTpr_Tpcomprovante_contingencia_nd_tela && AV19SDTFiltros.gxTpr_Tpcomprovanteeticket_tela ) || ( AV19SDTFiltros.gxTpr_Tpcomprovante_contingencia_nd_tela && ( ! AV20isFilTipo ) ) ) && ( ! AV21isEspecCont ) )
         {
            AV9ListaTipoCFE.Add(203, 0);
            AV18isTemEticketEspecifico = true;
         }
         // Combined codes need both the cuentaajena and the contingencia flag and do not check
         // AV21isEspecCont. Example: ticket plus cuentaajena_tela plus contingencia_tela, with no
         // normal variant, makes AV21isEspecCont true. In that case 131 and 201 are skipped and
         // only 231 is added.
         if ( ( AV19SDTFiltros.gxTpr_Tpcomprovantecuentaajena_tela && AV19SDTFiltros.gxTpr_Tpcomprovantecontingencia_tela && AV19SDTFiltros.gxTpr_Tpcomprovanteeticket_tela ) || ( AV19SDTFiltros.gxTpr_Tpcomprovantecuentaajena_tela && AV19SDTFiltros.gxTpr_Tpcomprovantecontingencia_tela && ( ! AV20isFilTipo ) ) )
         {
            AV9ListaTipoCFE.Add(231, 0);
            AV18isTemEticketEspecifico = true;
         }
         if ( ( AV19SDTFiltros.gxTpr_Tpcomprovante_cuentaajena_nc_tela && AV19SDTFiltros.gxTpr_Tpcomprovantecontingencia_tela && AV19SDTFiltros.gxTpr_Tpcomprovanteeticket_tela ) || ( AV19SDTFiltros.gxTpr_Tpcomprovante_cuentaajena_nc_tela && AV19SDTFiltros.gxTpr_Tpcomprovantecontingencia_tela && ( ! AV20isFilTipo ) ) )
         {
            AV9ListaTipoCFE.Add(232, 0);
            AV18isTemEticketEspecifico = true;
         }
         if ( ( AV19SDTFiltros.gxTpr_Tpcomprovante_cuentaajena_nd_tela && AV19SDTFiltros.gxTpr_Tpcomprovantecontingencia_tela && AV19SDTFiltros.gxTpr_Tpcomprovanteeticket_tela ) || ( AV19SDTFiltros.gxTpr_Tpcomprovante_cuentaajena_nd_tela && AV19SDTFiltros.gxTpr_Tpcomprovantecontingencia_tela && ( ! AV20isFilTipo ) ) )
         {
            AV9ListaTipoCFE.Add(233, 0);
            AV18isTemEticketEspecifico = true;
         }
         // Fallback: the kind was chosen but no variant matched, so all twelve codes of this block
         // are added. Example: only eticket set gives AV14isMarcou false, and the block is entered
         // through the kind flag and ends here.
         if ( ( ! AV18isTemEticketEspecifico ) && AV19SDTFiltros.gxTpr_Tpcomprovanteeticket_tela )
         {
            AV9ListaTipoCFE.Add(101, 0);
            AV9ListaTipoCFE.Add(102, 0);
            AV9ListaTipoCFE.Add(103, 0);
            AV9ListaTipoCFE.Add(131, 0);
            AV9ListaTipoCFE.Add(132, 0);
            AV9ListaTipoCFE.Add(133, 0);
            AV9ListaTipoCFE.Add(201, 0);
            AV9ListaTipoCFE.Add(202, 0);
            AV9ListaTipoCFE.Add(203, 0);
            AV9ListaTipoCFE.Add(231, 0);
            AV9ListaTipoCFE.Add(232, 0);
            AV9ListaTipoCFE.Add(233, 0);
         }
      }
      // Same scheme as the ticket block, for the efactura kind, with the exportacion variants
      // added. AV16isTemEfacturaEspecifico tracks whether any specific code was added.
      if ( ( AV19SDTFiltros.gxTpr_Tpcomprovanteefactura_tela ) || ( AV14isMarcou ) )
      {
         AV16isTemEfacturaEspecifico = false;
         if ( ( AV19SDTFiltros.gxTpr_Tpcomprovantenormal_tela && AV19SDTFiltros.gxTpr_Tpcomprovanteefactura_tela ) || ( AV19SDTFiltros.gxTpr_Tpcomprovantenormal_tela && ( ! AV20isFilTipo ) ) )
         {
            AV9ListaTipoCFE.Add(111, 0);
            AV16isTemEfacturaEspecifico = true;
         }
         if ( ( AV19SDTFiltros.gxTpr_Tpcomprovante_normal_nc_tela && AV19SDTFiltros.gxTpr_Tpcomprovanteefactura_tela ) || ( AV19SDTFiltros.gxTpr_Tpcomprovante_normal_nc_tela && ( ! AV20isFilTipo ) ) )
         {
            AV9ListaTipoCFE.Add(112, 0);
            AV16isTemEfacturaEspecifico = true;
         }
         if ( ( AV19SDTFiltros.gxTpr_Tpcomprovante_normal_nd_tela && AV19SDTFiltros.gxTpr_Tpcomprovanteefactura_tela ) || ( AV19SDTFiltros.gxTpr_Tpcomprovante_normal_nd_tela && ( ! AV20isFilTipo ) ) )
         {
            AV9ListaTipoCFE.Add(113, 0);
            AV16isTemEfacturaEspecifico = true;
         }
         // Exportacion codes also need AV21isEspecCont false, so a contingency plus exportacion
         // choice without a normal variant is served by the 22x codes below.
         if ( ( ( AV19SDTFiltros.gxTpr_Tpcomprovanteexportacion_tela && AV19SDTFiltros.gxTpr_Tpcomprovanteefactura_tela ) || ( AV19SDTFiltros.gxTpr_Tpcomprovanteexportacion_tela && ( ! AV20isFilTipo ) ) ) && ( ! AV21isEspecCont ) )
         {
            AV9ListaTipoCFE.Add(121, 0);
            AV16isTemEfacturaEspecifico = true;
         }
         if ( ( ( AV19SDTFiltros.gxTpr_Tpcomprovante_exportacion_nc_tela && AV19SDTFiltros.gxTpr_Tpcomprovanteefactura_tela ) || ( AV19SDTFiltros.gxTpr_Tpcomprovante_exportacion_nc_tela && ( ! AV20isFilTipo ) ) ) && ( ! AV21isEspecCont ) )
         {
            AV9ListaTipoCFE.Add(122, 0);
            AV16isTemEfacturaEspecifico = true;
         }
         if ( ( ( AV19SDTFiltros.gxTpr_Tpcomprovante_exportacion_nd_tela && AV19SDTFiltros.gxTpr_Tpcomprovanteefactura_tela ) || ( AV19SDTFiltros.gxTpr_Tpcomprovante_exportacion_nd_tela && ( ! AV20isFilTipo ) ) ) && ( ! AV21isEspecCont ) )
         {
            AV9ListaTipoCFE.Add(123, 0);
            AV16isTemEfacturaEspecifico = true;
         }
         if ( ( ( AV19SDTFiltros.gxTpr_Tpcomprovantecuentaajena_tela && AV19SDTFiltros.gxTpr_Tpcomprovanteefactura_tela ) || ( AV19SDTFiltros.gxTpr_Tpcomprovantecuentaajena_tela && ( ! AV20isFilTipo ) ) ) && ( ! AV21isEspecCont ) )
         {
            AV9ListaTipoCFE.Add(141, 0);
            AV16isTemEfacturaEspecifico = true;
         }
         if ( ( ( AV19SDTFiltros.gxTpr_Tpcomprovante_cuentaajena_nc_tela && AV19SDTFiltros.gxTpr_Tpcomprovanteefactura_tela ) || ( AV19SDTFiltros.gxTpr_Tpcomprovante_cuentaajena_nc_tela && ( ! AV20isFilTipo ) ) ) && ( ! AV21isEspecCont ) )
         {
            AV9ListaTipoCFE.Add(142, 0);
            AV16isTemEfacturaEspecifico = true;
         }
         if ( ( ( AV19SDTFiltros.gxTpr_Tpcomprovante_cuentaajena_nd_tela && AV19SDTFiltros.gxTpr_Tpcomprovanteefactura_tela ) || ( AV19SDTFiltros.gxTpr_Tpcomprovante_cuentaajena_nd_tela && ( ! AV20isFilTipo ) ) ) && ( ! AV21isEspecCont ) )
         {
            AV9ListaTipoCFE.Add(143, 0);
            AV16isTemEfacturaEspecifico = true;
         }
         if ( ( ( AV19SDTFiltros.gxTpr_Tpcomprovantecontingencia_tela && AV19SDTFiltros.gxTpr_Tpcomprovanteefactura_tela ) || ( AV19SDTFiltros.gxTpr_Tpcomprovantecontingencia_tela && ( ! AV20isFilTipo ) ) ) && ( ! AV21isEspecCont ) )
         {
            AV9ListaTipoCFE.Add(211, 0);
            AV16isTemEfacturaEspecifico = true;
         }
         if ( ( ( AV19SDTFiltros.gxTpr_Tpcomprovante_contingencia_nc_tela && AV19SDTFiltros.gxTpr_Tpcomprovanteefactura_tela ) || ( AV19SDTFiltros.gxTpr_Tpcomprovante_contingencia_nc_tela && ( ! AV20isFilTipo ) ) ) && ( ! AV21isEspecCont ) )
         {
            AV9ListaTipoCFE.Add(212, 0);
            AV16isTemEfacturaEspecifico = true;
         }
         if ( ( ( AV19SDTFiltros.gxTpr_Tpcomprovante_contingencia_nd_tela && AV19SDTFiltros.gxTpr_Tpcomprovanteefactura_tela ) || ( AV19SDTFiltros.gxTpr_Tpcomprovante_contingencia_nd_tela && ( ! AV20isFilTipo ) ) ) && ( ! AV21isEspecCont ) )
         {
            AV9ListaTipoCFE.Add(213, 0);
            AV16isTemEfacturaEspecifico = true;
         }
         // Exportacion combined with contingencia. Like the cuentaajena combinations, this checks
         // only the base contingencia_tela flag and has no AV21isEspecCont guard.
         if ( ( AV19SDTFiltros.gxTpr_Tpcomprovanteexportacion_tela && AV19SDTFiltros.gxTpr_Tpcomprovantecontingencia_tela && AV19SDTFiltros.gxTpr_Tpcomprovanteefactura_tela ) || ( AV19SDTFiltros.gxTpr_Tpcomprovanteexportacion_tela && AV19SDTFiltros.gxTpr_Tpcomprovantecontingencia_tela && ( ! AV20isFilTipo ) ) )
         {
            AV9ListaTipoCFE.Add(221, 0);
            AV16isTemEfacturaEspecifico = true;
         }
         if ( ( AV19SDTFiltros.gxTpr_Tpcomprovante_exportacion_nc_tela && AV19SDTFiltros.gxTpr_Tpcomprovantecontingencia_tela && AV19SDTFiltros.gxTpr_Tpcomprovanteefactura_tela ) || ( AV19SDTFiltros.gxTpr_Tpcomprovante_exportacion_nc_tela && AV19SDTFiltros.gxTpr_Tpcomprovantecontingencia_tela && ( ! AV20isFilTipo ) ) )
         {
            AV9ListaTipoCFE.Add(222, 0);
            AV16isTemEfacturaEspecifico = true;
         }
         if ( ( AV19SDTFiltros.gxTpr_Tpcomprovante_exportacion_nd_tela && AV19SDTFiltros.gxTpr_Tpcomprovantecontingencia_tela && AV19SDTFiltros.gxTpr_Tpcomprovanteefactura_tela ) || ( AV19SDTFiltros.gxTpr_Tpcomprovante_exportacion_nd_tela && AV19SDTFiltros.gxTpr_Tpcomprovantecontingencia_tela && ( ! AV20isFilTipo ) ) )
         {
            AV9ListaTipoCFE.Add(223, 0);
            AV16isTemEfacturaEspecifico = true;
         }
         if ( ( AV19SDTFiltros.gxTpr_Tpcomprovantecuentaajena_tela && AV19SDTFiltros.gxTpr_Tpcomprovantecontingencia_tela && AV19SDTFiltros.gxTpr_Tpcomprovanteefactura_tela ) || ( AV19SDTFiltros.gxTpr_Tpcomprovantecuentaajena_tela && AV19SDTFiltros.gxTpr_Tpcomprovantecontingencia_tela && ( ! AV20isFilTipo ) ) )
         {
            AV9ListaTipoCFE.Add(241, 0);
            AV16isTemEfacturaEspecifico = true;
         }
         if ( ( AV19SDTFiltros.gxTpr_Tpcomprovante_cuentaajena_nc_tela && AV19SDTFiltros.gxTpr_Tpcomprovantecontingencia_tela && AV19SDTFiltros.gxTpr_Tpcomprovanteefactura_tela ) || ( AV19SDTFiltros.gxTpr_Tpcomprovante_cuentaajena_nc_tela && AV19SDTFiltros.gxTpr_Tpcomprovantecontingencia_tela && ( ! AV20isFilTipo ) ) )
         {
            AV9ListaTipoCFE.Add(242, 0);
            AV16isTemEfacturaEspecifico = true;
         }
         if ( ( AV19SDTFiltros.gxTpr_Tpcomprovante_cuentaajena_nd_tela && AV19SDTFiltros.gxTpr_Tpcomprovantecontingencia_tela && AV19SDTFiltros.gxTpr_Tpcomprovanteefactura_tela ) || ( AV19SDTFiltros.gxTpr_Tpcomprovante_cuentaajena_nd_tela && AV19SDTFiltros.gxTpr_Tpcomprovantecontingencia_tela && ( ! AV20isFilTipo ) ) )
         {
            AV9ListaTipoCFE.Add(243, 0);
            AV16isTemEfacturaEspecifico = true;
         }
         // Fallback for efactura: eighteen codes, covering every specific code above.
         if ( ( ! AV16isTemEfacturaEspecifico ) && AV19SDTFiltros.gxTpr_Tpcomprovanteefactura_tela )
         {
            AV9ListaTipoCFE.Add(111, 0);
            AV9ListaTipoCFE.Add(112, 0);
            AV9ListaTipoCFE.Add(113, 0);
            AV9ListaTipoCFE.Add(121, 0);
            AV9ListaTipoCFE.Add(122, 0);
            AV9ListaTipoCFE.Add(123, 0);
            AV9ListaTipoCFE.Add(141, 0);
            AV9ListaTipoCFE.Add(142, 0);
            AV9ListaTipoCFE.Add(143, 0);
            AV9ListaTipoCFE.Add(211, 0);
            AV9ListaTipoCFE.Add(212, 0);
            AV9ListaTipoCFE.Add(213, 0);
            AV9ListaTipoCFE.Add(221, 0);
            AV9ListaTipoCFE.Add(222, 0);
            AV9ListaTipoCFE.Add(223, 0);
            AV9ListaTipoCFE.Add(241, 0);
            AV9ListaTipoCFE.Add(242, 0);
            AV9ListaTipoCFE.Add(243, 0);
         }
      }
      // Remito uses only the base normal, exportacion and contingencia flags; the nc and nd
      // variants are not read in this block. Example: eremito plus normal_nc_tela adds nothing
      // specific, so the fallback adds all four codes.
      if ( ( AV19SDTFiltros.gxTpr_Tpcomprovanteeremito_tela ) || ( AV14isMarcou ) )
      {
         AV17isTemEremitoEspecifico = false;
         if ( ( AV19SDTFiltros.gxTpr_Tpcomprovantenormal_tela && AV19SDTFiltros.gxTpr_Tpcomprovanteeremito_tela ) || ( AV19SDTFiltros.gxTpr_Tpcomprovantenormal_tela && ( ! AV20isFilTipo ) ) )
         {
            AV9ListaTipoCFE.Add(181, 0);
            AV17isTemEremitoEspecifico = true;
         }
         if ( ( ( AV19SDTFiltros.gxTpr_Tpcomprovanteexportacion_tela && AV19SDTFiltros.gxTpr_Tpcomprovanteeremito_tela ) || ( AV19SDTFiltros.gxTpr_Tpcomprovanteexportacion_tela && ( ! AV20isFilTipo ) ) ) && ( ! AV21isEspecCont ) )
         {
            AV9ListaTipoCFE.Add(124, 0);
            AV17isTemEremitoEspecifico = true;
         }
         if ( ( ( AV19SDTFiltros.gxTpr_Tpcomprovantecontingencia_tela && AV19SDTFiltros.gxTpr_Tpcomprovanteeremito_tela ) || ( AV19SDTFiltros.gxTpr_Tpcomprovantecontingencia_tela && ( ! AV20isFilTipo ) ) ) && ( ! AV21isEspecCont ) )
         {
            AV9ListaTipoCFE.Add(281, 0);
            AV17isTemEremitoEspecifico = true;
         }
         if ( ( AV19SDTFiltros.gxTpr_Tpcomprovanteexportacion_tela && AV19SDTFiltros.gxTpr_Tpcomprovantecontingencia_tela && AV19SDTFiltros.gxTpr_Tpcomprovanteeremito_tela ) || ( AV19SDTFiltros.gxTpr_Tpcomprovanteexportacion_tela && AV19SDTFiltros.gxTpr_Tpcomprovantecontingencia_tela && ( ! AV20isFilTipo ) ) )
         {
            AV9ListaTipoCFE.Add(224, 0);
            AV17isTemEremitoEspecifico = true;
         }
         // Fallback for remito: the four codes above, in the same order.
         if ( ( ! AV17isTemEremitoEspecifico ) && AV19SDTFiltros.gxTpr_Tpcomprovanteeremito_tela )
         {
            AV9ListaTipoCFE.Add(181, 0);
            AV9ListaTipoCFE.Add(124, 0);
            AV9ListaTipoCFE.Add(281, 0);
            AV9ListaTipoCFE.Add(224, 0);
         }
      }
      // Resguardo reads only normal_tela and contingencia_tela, the latter guarded by
      // AV21isEspecCont; it has no exportacion, cuentaajena or combined codes.
      if ( ( AV19SDTFiltros.gxTpr_Tpcomprovanteeresguardo_tela ) || ( AV14isMarcou ) )
      {
         AV13isTemEresguardoEspecifico = false;
         if ( ( AV19SDTFiltros.gxTpr_Tpcomprovantenormal_tela && AV19SDTFiltros.gxTpr_Tpcomprovanteeresguardo_tela ) || ( AV19SDTFiltros.gxTpr_Tpcomprovantenormal_tela && ( ! AV20isFilTipo ) ) )
         {
            AV9ListaTipoCFE.Add(182, 0);
            AV13isTemEresguardoEspecifico = true;
         }
         if ( ( ( AV19SDTFiltros.gxTpr_Tpcomprovantecontingencia_tela && AV19SDTFiltros.gxTpr_Tpcomprovanteeresguardo_tela ) || ( AV19SDTFiltros.gxTpr_Tpcomprovantecontingencia_tela && ( ! AV20isFilTipo ) ) ) && ( ! AV21isEspecCont ) )
         {
            AV9ListaTipoCFE.Add(282, 0);
            AV13isTemEresguardoEspecifico = true;
         }
         // Fallback for resguardo: both of its codes.
         if ( ( ! AV13isTemEresguardoEspecifico ) && AV19SDTFiltros.gxTpr_Tpcomprovanteeresguardo_tela )
         {
            AV9ListaTipoCFE.Add(182, 0);
            AV9ListaTipoCFE.Add(282, 0);
         }
      }
      // Boleta has normal and contingencia variants with their nc and nd forms, and no
      // exportacion, cuentaajena or combined codes.
      if ( ( AV19SDTFiltros.gxTpr_Tpcomprovanteeboleta_tela ) || ( AV14isMarcou ) )
      {
         AV15isTemEboletaEspecifico = false;
         if ( ( AV19SDTFiltros.gxTpr_Tpcomprovantenormal_tela && AV19SDTFiltros.gxTpr_Tpcomprovanteeboleta_tela ) || ( AV19SDTFiltros.gxTpr_Tpcomprovantenormal_tela && ( ! AV20isFilTipo ) ) )
         {
            AV9ListaTipoCFE.Add(151, 0);
            AV15isTemEboletaEspecifico = true;
         }
         if ( ( AV19SDTFiltros.gxTpr_Tpcomprovante_normal_nc_tela && AV19SDTFiltros.gxTpr_Tpcomprovanteeboleta_tela ) || ( AV19SDTFiltros.gxTpr_Tpcomprovante_normal_nc_tela && ( ! AV20isFilTipo ) ) )
         {
            AV9ListaTipoCFE.Add(152, 0);
            AV15isTemEboletaEspecifico = true;
         }
         if ( ( AV19SDTFiltros.gxTpr_Tpcomprovante_normal_nd_tela && AV19SDTFiltros.gxTpr_Tpcomprovanteeboleta_tela ) || ( AV19SDTFiltros.gxTpr_Tpcomprovante_normal_nd_tela && ( ! AV20isFilTipo ) ) )
         {
            AV9ListaTipoCFE.Add(153, 0);
            AV15isTemEboletaEspecifico = true;
         }
         if ( ( ( AV19SDTFiltros.gxTpr_Tpcomprovantecontingencia_tela && AV19SDTFiltros.gxTpr_Tpcomprovanteeboleta_tela ) || ( AV19SDTFiltros.gxTpr_Tpcomprovantecontingencia_tela && ( ! AV20isFilTipo ) ) ) && ( ! AV21isEspecCont ) )
         {
            AV9ListaTipoCFE.Add(251, 0);
            AV15isTemEboletaEspecifico = true;
         }
         if ( ( ( AV19SDTFiltros.gxTpr_Tpcomprovante_contingencia_nc_tela && AV19SDTFiltros.gxTpr_Tpcomprovanteeboleta_tela ) || ( AV19SDTFiltros.gxTpr_Tpcomprovante_contingencia_nc_tela && ( ! AV20isFilTipo ) ) ) && ( ! AV21isEspecCont ) )
         {
            AV9ListaTipoCFE.Add(252, 0);
            AV15isTemEboletaEspecifico = true;
         }
         if ( ( ( AV19SDTFiltros.gxTpr_Tpcomprovante_contingencia_nd_tela && AV19SDTFiltros.gxTpr_Tpcomprovanteeboleta_tela ) || ( AV19SDTFiltros.gxTpr_Tpcomprovante_contingencia_nd_tela && ( ! AV20isFilTipo ) ) ) && ( ! AV21isEspecCont ) )
         {
            AV9ListaTipoCFE.Add(253, 0);
            AV15isTemEboletaEspecifico = true;
         }
         // Fallback for boleta: all six codes above.
         if ( ( ! AV15isTemEboletaEspecifico ) && AV19SDTFiltros.gxTpr_Tpcomprovanteeboleta_tela )
         {
            AV9ListaTipoCFE.Add(151, 0);
            AV9ListaTipoCFE.Add(152, 0);
            AV9ListaTipoCFE.Add(153, 0);
            AV9ListaTipoCFE.Add(251, 0);
            AV9ListaTipoCFE.Add(252, 0);
            AV9ListaTipoCFE.Add(253, 0);
         }
      }
      // Reached after every block; the list stays in AV9ListaTipoCFE for execute or executeSubmit
      // to pass out.
      this.cleanup();
   }

   /// <summary>
   /// Sets AV20isFilTipo to true when at least one of the five kind flags is set, and false only
   /// when all five are false. When it is false, the specific-code conditions drop the kind
   /// requirement.
   /// </summary>
   protected void S111( )
   {
      /* 'ISFILTRO' Routine */
      returnInSub = false;
      AV20isFilTipo = true;
      if ( ( ! ( AV19SDTFiltros.gxTpr_Tpcomprovanteeticket_tela ) ) && ( ! ( AV19SDTFiltros.gxTpr_Tpcomprovanteefactura_tela ) ) && ( ! ( AV19SDTFiltros.gxTpr_Tpcomprovanteeremito_tela ) ) && ( ! ( AV19SDTFiltros.gxTpr_Tpcomprovanteeresguardo_tela ) ) && ( ! ( AV19SDTFiltros.gxTpr_Tpcomprovanteeboleta_tela ) ) )
      {
         AV20isFilTipo = false;
      }
   }

   /// <summary>
   /// Sets AV14isMarcou to true when any of the twelve variant flags (normal, contingencia,
   /// exportacion and cuentaajena, each with nc and nd) is set. It is this flag that opens every
   /// block when no kind is chosen.
   /// </summary>
   protected void S121( )
   {
      /* 'MARCOUALGUM' Routine */
      returnInSub = false;
      AV14isMarcou = false;
      if ( AV19SDTFiltros.gxTpr_Tpcomprovantenormal_tela || AV19SDTFiltros.gxTpr_Tpcomprovante_normal_nc_tela || AV19SDTFiltros.gxTpr_Tpcomprovante_normal_nd_tela || AV19SDTFiltros.gxTpr_Tpcomprovantecontingencia_tela || AV19SDTFiltros.gxTpr_Tpcomprovante_contingencia_nc_tela || AV19SDTFiltros.gxTpr_Tpcomprovante_contingencia_nd_tela || AV19SDTFiltros.gxTpr_Tpcomprovanteexportacion_tela || AV19SDTFiltros.gxTpr_Tpcomprovante_exportacion_nc_tela || AV19SDTFiltros.gxTpr_Tpcomprovante_exportacion_nd_tela || AV19SDTFiltros.gxTpr_Tpcomprovantecuentaajena_tela || AV19SDTFiltros.gxTpr_Tpcomprovante_cuentaajena_nc_tela || AV19SDTFiltros.gxTpr_Tpcomprovante_cuentaajena_nd_tela )
      {
         AV14isMarcou = true;
      }
   }

   /// <summary>
   /// Sets AV21isEspecCont to true when some contingencia variant is chosen together with some
   /// exportacion or cuentaajena variant, unless any normal variant is also chosen. Example:
   /// contingencia_nc plus cuentaajena_tela gives true, and adding normal_tela turns it back to
   /// false.
   /// </summary>
   protected void S131( )
   {
      /* 'ISESPECCONT' Routine */
      returnInSub = false;
      AV21isEspecCont = false;
      if ( ( AV19SDTFiltros.gxTpr_Tpcomprovantecontingencia_tela || AV19SDTFiltros.gxTpr_Tpcomprovante_contingencia_nc_tela || AV19SDTFiltros.gxTpr_Tpcomprovante_contingencia_nd_tela ) && ( AV19SDTFiltros.gxTpr_Tpcomprovanteexportacion_tela || AV19SDTFiltros.gxTpr_Tpcomprovante_exportacion_nc_tela || AV19SDTFiltros.gxTpr_Tpcomprovante_exportacion_nd_tela ) )
      {
         AV21isEspecCont = true;
      }
      if ( ( AV19SDTFiltros.gxTpr_Tpcomprovantecontingencia_tela || AV19SDTFiltros.gxTpr_Tpcomprovante_contingencia_nc_tela || AV19SDTFiltros.gxTpr_Tpcomprovante_contingencia_nd_tela ) && ( AV19SDTFiltros.gxTpr_Tpcomprovantecuentaajena_tela || AV19SDTFiltros.gxTpr_Tpcomprovante_cuentaajena_nc_tela || AV19SDTFiltros.gxTpr_Tpcomprovante_cuentaajena_nd_tela ) )
      {
         AV21isEspecCont = true;
      }
      // Any normal variant cancels the flag, so the single-variant codes stay available alongside
      // the normal ones.
      if ( AV21isEspecCont && ( AV19SDTFiltros.gxTpr_Tpcomprovantenormal_tela || AV19SDTFiltros.gxTpr_Tpcomprovante_normal_nc_tela || AV19SDTFiltros.gxTpr_Tpcomprovante_normal_nd_tela ) )
      {
         AV21isEspecCont = false;
      }
   }

   /// <summary>
   /// Closes cursors, closes the connections only for an instance that owns its context (IsMain),
   /// then calls ExitApp. ExecutePrivate calls it on every exit path.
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
   /// Gives the result field a new empty collection; execute calls this before ExecutePrivate.
   /// </summary>
   public override void initialize( )
   {
      AV9ListaTipoCFE = new GeneXus.Utils.GxSimpleCollection<short>();
   }

   /// <summary>
   /// Early-exit signal checked after each routine; reset to false by each of them.
   /// </summary>
   private bool returnInSub ;
   /// <summary>
   /// True when any variant flag is set; set by S121.
   /// </summary>
   private bool AV14isMarcou ;
   /// <summary>
   /// True once the ticket block has added a specific code; decides whether its fallback runs.
   /// </summary>
   private bool AV18isTemEticketEspecifico ;
   /// <summary>
   /// True when any kind flag is set; set by S111.
   /// </summary>
   private bool AV20isFilTipo ;
   /// <summary>
   /// Contingency-combination flag set by S131; when true, the single-variant codes are suppressed.
   /// </summary>
   private bool AV21isEspecCont ;
   /// <summary>
   /// Same role as the ticket flag, for the efactura block.
   /// </summary>
   private bool AV16isTemEfacturaEspecifico ;
   /// <summary>
   /// Same role, for the remito block.
   /// </summary>
   private bool AV17isTemEremitoEspecifico ;
   /// <summary>
   /// Same role, for the resguardo block.
   /// </summary>
   private bool AV13isTemEresguardoEspecifico ;
   /// <summary>
   /// Same role, for the boleta block.
   /// </summary>
   private bool AV15isTemEboletaEspecifico ;
   /// <summary>
   /// The filter of the current run; every flag and code is derived from its properties.
   /// </summary>
   private SdtSDTFiltros AV19SDTFiltros ;
   /// <summary>
   /// The result list; it is cleared and filled by ExecutePrivate.
   /// </summary>
   private GeneXus.Utils.GxSimpleCollection<short> AV9ListaTipoCFE ;
   /// <summary>
   /// Target of the out argument when executeUdp calls execute; it ends up holding the same
   /// collection as AV9ListaTipoCFE.
   /// </summary>
   private GeneXus.Utils.GxSimpleCollection<short> aP1_ListaTipoCFE ;
}
}
