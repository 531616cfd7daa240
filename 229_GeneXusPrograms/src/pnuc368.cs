/*
 * Builds a list of short numeric codes from the boolean screen flags of an SdtSDTFiltros filter.
 * execute stores the filter and runs three routines that derive shared flags: S111 records whether
 * any document-type flag is set, S121 whether any variant flag is set, and S131 whether a special
 * contingency combination applies. It then walks five blocks, one per document-type flag, adding
 * the codes whose variant flags match. Each block falls back to all of its codes when its own
 * document-type flag is set but no variant matched. The three routines must run before the blocks,
 * which read only the flags they set and the filter itself.
 */
using GeneXus.Application;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.Utils;
using System;

namespace GeneXus.Programs
{
   /// <summary>
   /// Keeps the filter, the output list and every derived flag in instance fields, so calls on one
   /// instance share that state.
   /// </summary>
   public class pnuc368 : GXProcedure
   {
      /// <summary>
      /// Standalone constructor: creates its own context, loads the data stores and marks the
      /// instance as main, so cleanup closes the connections it opened.
      /// </summary>
      public pnuc368()
      {
         context = new GxContext();
         DataStoreUtil.LoadDataStores(context);
         IsMain = true;
         context.SetDefaultTheme("Blank");
      }

      /// <summary>
      /// Constructor that works inside a caller's context; with IsMain false, cleanup leaves that
      /// context's connections open.
      /// </summary>
      public pnuc368( IGxContext context )
      {
         this.context = context;
         IsMain = false;
      }

      public void release( )
      {
      }

      /// <summary>
      /// The filter must not be null, because S111 reads its flags first. A new list is created
      /// before initialize so each call starts empty. The out parameter is assigned after
      /// executePrivate and is the same list object the blocks filled.
      /// </summary>
      public void execute( SdtSDTFiltros aP0_SDTFiltros ,
                           out GxSimpleCollection<short> aP1_ListaTipoCFE )
      {
         this.AV19SDTFiltros = aP0_SDTFiltros;
         this.AV9ListaTipoCFE = new GxSimpleCollection<short>() ;
         initialize();
         executePrivate();
         aP1_ListaTipoCFE=this.AV9ListaTipoCFE;
      }

      /// <summary>
      /// Runs execute, which routes its out value into the aP1_ListaTipoCFE field, and returns
      /// AV9ListaTipoCFE, which holds that same list.
      /// </summary>
      public GxSimpleCollection<short> executeUdp( SdtSDTFiltros aP0_SDTFiltros )
      {
         execute(aP0_SDTFiltros, out aP1_ListaTipoCFE);
         return AV9ListaTipoCFE ;
      }

      /// <summary>
      /// Builds a new instance with the parameterless constructor, configures its context from this
      /// one, and queues executePrivateCatch on a thread-pool thread with that instance as state.
      /// The method returns after queueing and does not wait for the worker to finish.
      /// </summary>
      public void executeSubmit( SdtSDTFiltros aP0_SDTFiltros ,
                                 out GxSimpleCollection<short> aP1_ListaTipoCFE )
      {
         pnuc368 objpnuc368;
         objpnuc368 = new pnuc368();
         objpnuc368.AV19SDTFiltros = aP0_SDTFiltros;
         objpnuc368.AV9ListaTipoCFE = new GxSimpleCollection<short>() ;
         objpnuc368.context.SetSubmitInitialConfig(context);
         objpnuc368.initialize();
         System.Threading.ThreadPool.QueueUserWorkItem( PropagateCulture(new System.Threading.WaitCallback( executePrivateCatch )), objpnuc368);
         aP1_ListaTipoCFE=this.AV9ListaTipoCFE;
      }

      /// <summary>
      /// Worker-thread body: the state must be a pnuc368 instance. Any exception from
      /// executePrivate is written to the event log and then rethrown unchanged.
      /// </summary>
      private void executePrivateCatch( object stateInfo )
      {
         try
         {
            ((pnuc368)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            // Caught exception - make sure that it is logged
            GXUtil.SaveToEventLog("Upgrades for Versão 1.70.0.0 -", e);
            throw;
         }
      }

      /// <summary>
      /// Runs the three flag routines, clears the list, then lets five blocks append in a fixed
      /// order: ticket, factura, remito, resguardo, boleta. Codes therefore appear in block order.
      /// cleanup runs on each normal return.
      /// </summary>
      void executePrivate( )
      {
         // returnInSub is checked after each routine; when it is set, cleanup runs and no code is
         // produced.
         S111 ();
         if ( returnInSub )
         {
            this.cleanup();
            return;
         }
         S121 ();
         if ( returnInSub )
         {
            this.cleanup();
            return;
         }
         S131 ();
         if ( returnInSub )
         {
            this.cleanup();
            return;
         }
         // Clearing here makes the result depend only on this filter, even if the list already
         // held codes.
         AV9ListaTipoCFE.Clear();
         // A block is entered when its own document-type flag is set, or when any variant flag is
         // set (isMarcou). A variant chosen with no document type therefore still yields codes
         // from each block. Worked example: only normal_nc set gives isFilTipo false and isMarcou
         // true, so this block adds 102, the factura block 112 and the boleta block 152, while the
         // remito and resguardo blocks add nothing.
         if ( ( AV19SDTFiltros.gxTpr_Tpcomprovanteeticket_tela ) || ( AV14isMarcou ) )
         {
            AV18isTemEticketEspecifico = false;
            // Each test has the form variant && (document flag || !isFilTipo): a variant counts
            // for this block if the block's document flag is set, or if no document flag is set at
            // all. With eticket and normal set, 101 is added. With efactura and normal set but
            // eticket clear, isFilTipo is true, so this test fails here.
            if ( AV19SDTFiltros.gxTpr_Tpcomprovantenormal_tela && AV19SDTFiltros.gxTpr_Tpcomprovanteeticket_tela || AV19SDTFiltros.gxTpr_Tpcomprovantenormal_tela && ! AV20isFilTipo )
            {
               AV9ListaTipoCFE.Add(101, 0);
               AV18isTemEticketEspecifico = true;
            }
            if ( AV19SDTFiltros.gxTpr_Tpcomprovante_normal_nc_tela && AV19SDTFiltros.gxTpr_Tpcomprovanteeticket_tela || AV19SDTFiltros.gxTpr_Tpcomprovante_normal_nc_tela && ! AV20isFilTipo )
            {
               AV9ListaTipoCFE.Add(102, 0);
               AV18isTemEticketEspecifico = true;
            }
            if ( AV19SDTFiltros.gxTpr_Tpcomprovante_normal_nd_tela && AV19SDTFiltros.gxTpr_Tpcomprovanteeticket_tela || AV19SDTFiltros.gxTpr_Tpcomprovante_normal_nd_tela && ! AV20isFilTipo )
            {
               AV9ListaTipoCFE.Add(103, 0);
               AV18isTemEticketEspecifico = true;
            }
            // The single-variant cuentaajena and contingencia codes are skipped when isEspecCont
            // is set. A contingency combination without a normal variant then yields only the
            // combined codes further down.
            if ( ( AV19SDTFiltros.gxTpr_Tpcomprovantecuentaajena_tela && AV19SDTFiltros.gxTpr_Tpcomprovanteeticket_tela || AV19SDTFiltros.gxTpr_Tpcomprovantecuentaajena_tela && ! AV20isFilTipo ) && ! AV21isEspecCont )
            {
               AV9ListaTipoCFE.Add(131, 0);
               AV18isTemEticketEspecifico = true;
            }
            if ( ( AV19SDTFiltros.gxTpr_Tpcomprovante_cuentaajena_nc_tela && AV19SDTFiltros.gxTpr_Tpcomprovanteeticket_tela || AV19SDTFiltros.gxTpr_Tpcomprovante_cuentaajena_nc_tela && ! AV20isFilTipo ) && ! AV21isEspecCont )
            {
               AV9ListaTipoCFE.Add(132, 0);
               AV18isTemEticketEspecifico = true;
            }
            if ( ( AV19SDTFiltros.gxTpr_Tpcomprovante_cuentaajena_nd_tela && AV19SDTFiltros.gxTpr_Tpcomprovanteeticket_tela || AV19SDTFiltros.gxTpr_Tpcomprovante_cuentaajena_nd_tela && ! AV20isFilTipo ) && ! AV21isEspecCont )
            {
               AV9ListaTipoCFE.Add(133, 0);
               AV18isTemEticketEspecifico = true;
            }
            if ( ( AV19SDTFiltros.gxTpr_Tpcomprovantecontingencia_tela && AV19SDTFiltros.gxTpr_Tpcomprovanteeticket_tela || AV19SDTFiltros.gxTpr_Tpcomprovantecontingencia_tela && ! AV20isFilTipo ) && ! AV21isEspecCont )
            {
               AV9ListaTipoCFE.Add(201, 0);
               AV18isTemEticketEspecifico = true;
            }
            if ( ( AV19SDTFiltros.gxTpr_Tpcomprovante_contingencia_nc_tela && AV19SDTFiltros.gxTpr_Tpcomprovanteeticket_tela || AV19SDTFiltros.gxTpr_Tpcomprovante_contingencia_nc_tela && ! AV20isFilTipo ) && ! AV21isEspecCont )
            {
               AV9ListaTipoCFE.Add(202, 0);
               AV18isTemEticketEspecifico = true;
            }
            if ( ( AV19SDTFiltros.gxTpr_Tpcomprovante_contingencia_nd_tela && AV19SDTFiltros.gxTpr_Tpcomprovanteeticket_tela || AV19SDTFiltros.gxTpr_Tpcomprovante_contingencia_nd_tela && ! AV20isFilTipo ) && ! AV21isEspecCont )
            {
               AV9ListaTipoCFE.Add(203, 0);
               AV18isTemEticketEspecifico = true;
            }
            // Combined codes need both their variant and the contingencia flag, and they ignore
            // isEspecCont. Example: cuentaajena and contingencia with eticket, no normal flag,
            // gives isEspecCont true, so 131 and 201 are skipped and only 231 is added. Adding
            // normal resets isEspecCont, which gives 101, 131, 201 and 231.
            if ( AV19SDTFiltros.gxTpr_Tpcomprovantecuentaajena_tela && AV19SDTFiltros.gxTpr_Tpcomprovantecontingencia_tela && AV19SDTFiltros.gxTpr_Tpcomprovanteeticket_tela || AV19SDTFiltros.gxTpr_Tpcomprovantecuentaajena_tela && AV19SDTFiltros.gxTpr_Tpcomprovantecontingencia_tela && ! AV20isFilTipo )
            {
               AV9ListaTipoCFE.Add(231, 0);
               AV18isTemEticketEspecifico = true;
            }
            if ( AV19SDTFiltros.gxTpr_Tpcomprovante_cuentaajena_nc_tela && AV19SDTFiltros.gxTpr_Tpcomprovantecontingencia_tela && AV19SDTFiltros.gxTpr_Tpcomprovanteeticket_tela || AV19SDTFiltros.gxTpr_Tpcomprovante_cuentaajena_nc_tela && AV19SDTFiltros.gxTpr_Tpcomprovantecontingencia_tela && ! AV20isFilTipo )
            {
               AV9ListaTipoCFE.Add(232, 0);
               AV18isTemEticketEspecifico = true;
            }
            if ( AV19SDTFiltros.gxTpr_Tpcomprovante_cuentaajena_nd_tela && AV19SDTFiltros.gxTpr_Tpcomprovantecontingencia_tela && AV19SDTFiltros.gxTpr_Tpcomprovanteeticket_tela || AV19SDTFiltros.gxTpr_Tpcomprovante_cuentaajena_nd_tela && AV19SDTFiltros.gxTpr_Tpcomprovantecontingencia_tela && ! AV20isFilTipo )
            {
               AV9ListaTipoCFE.Add(233, 0);
               AV18isTemEticketEspecifico = true;
            }
            // Fallback: when the ticket flag is set but no variant added a code, all twelve ticket
            // codes are added. This covers eticket alone, and also eticket with only variants this
            // block has no code for, such as exportacion.
            if ( ! AV18isTemEticketEspecifico && AV19SDTFiltros.gxTpr_Tpcomprovanteeticket_tela )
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
         // Same scheme for the factura flag, which adds exportacion codes and has eighteen codes
         // in its fallback. Example: only efactura set gives isMarcou false, so the ticket block
         // is skipped, no variant matches here, and the fallback adds all eighteen.
         if ( ( AV19SDTFiltros.gxTpr_Tpcomprovanteefactura_tela ) || ( AV14isMarcou ) )
         {
            AV16isTemEfacturaEspecifico = false;
            if ( AV19SDTFiltros.gxTpr_Tpcomprovantenormal_tela && AV19SDTFiltros.gxTpr_Tpcomprovanteefactura_tela || AV19SDTFiltros.gxTpr_Tpcomprovantenormal_tela && ! AV20isFilTipo )
            {
               AV9ListaTipoCFE.Add(111, 0);
               AV16isTemEfacturaEspecifico = true;
            }
            if ( AV19SDTFiltros.gxTpr_Tpcomprovante_normal_nc_tela && AV19SDTFiltros.gxTpr_Tpcomprovanteefactura_tela || AV19SDTFiltros.gxTpr_Tpcomprovante_normal_nc_tela && ! AV20isFilTipo )
            {
               AV9ListaTipoCFE.Add(112, 0);
               AV16isTemEfacturaEspecifico = true;
            }
            if ( AV19SDTFiltros.gxTpr_Tpcomprovante_normal_nd_tela && AV19SDTFiltros.gxTpr_Tpcomprovanteefactura_tela || AV19SDTFiltros.gxTpr_Tpcomprovante_normal_nd_tela && ! AV20isFilTipo )
            {
               AV9ListaTipoCFE.Add(113, 0);
               AV16isTemEfacturaEspecifico = true;
            }
            // Exportacion codes exist only in this block and the remito block. Like cuentaajena
            // and contingencia, they are suppressed by isEspecCont.
            if ( ( AV19SDTFiltros.gxTpr_Tpcomprovanteexportacion_tela && AV19SDTFiltros.gxTpr_Tpcomprovanteefactura_tela || AV19SDTFiltros.gxTpr_Tpcomprovanteexportacion_tela && ! AV20isFilTipo ) && ! AV21isEspecCont )
            {
               AV9ListaTipoCFE.Add(121, 0);
               AV16isTemEfacturaEspecifico = true;
            }
            if ( ( AV19SDTFiltros.gxTpr_Tpcomprovante_exportacion_nc_tela && AV19SDTFiltros.gxTpr_Tpcomprovanteefactura_tela || AV19SDTFiltros.gxTpr_Tpcomprovante_exportacion_nc_tela && ! AV20isFilTipo ) && ! AV21isEspecCont )
            {
               AV9ListaTipoCFE.Add(122, 0);
               AV16isTemEfacturaEspecifico = true;
            }
            if ( ( AV19SDTFiltros.gxTpr_Tpcomprovante_exportacion_nd_tela && AV19SDTFiltros.gxTpr_Tpcomprovanteefactura_tela || AV19SDTFiltros.gxTpr_Tpcomprovante_exportacion_nd_tela && ! AV20isFilTipo ) && ! AV21isEspecCont )
            {
               AV9ListaTipoCFE.Add(123, 0);
               AV16isTemEfacturaEspecifico = true;
            }
            if ( ( AV19SDTFiltros.gxTpr_Tpcomprovantecuentaajena_tela && AV19SDTFiltros.gxTpr_Tpcomprovanteefactura_tela || AV19SDTFiltros.gxTpr_Tpcomprovantecuentaajena_tela && ! AV20isFilTipo ) && ! AV21isEspecCont )
            {
               AV9ListaTipoCFE.Add(141, 0);
               AV16isTemEfacturaEspecifico = true;
            }
            if ( ( AV19SDTFiltros.gxTpr_Tpcomprovante_cuentaajena_nc_tela && AV19SDTFiltros.gxTpr_Tpcomprovanteefactura_tela || AV19SDTFiltros.gxTpr_Tpcomprovante_cuentaajena_nc_tela && ! AV20isFilTipo ) && ! AV21isEspecCont )
            {
               AV9ListaTipoCFE.Add(142, 0);
               AV16isTemEfacturaEspecifico = true;
            }
            if ( ( AV19SDTFiltros.gxTpr_Tpcomprovante_cuentaajena_nd_tela && AV19SDTFiltros.gxTpr_Tpcomprovanteefactura_tela || AV19SDTFiltros.gxTpr_Tpcomprovante_cuentaajena_nd_tela && ! AV20isFilTipo ) && ! AV21isEspecCont )
            {
               AV9ListaTipoCFE.Add(143, 0);
               AV16isTemEfacturaEspecifico = true;
            }
            if ( ( AV19SDTFiltros.gxTpr_Tpcomprovantecontingencia_tela && AV19SDTFiltros.gxTpr_Tpcomprovanteefactura_tela || AV19SDTFiltros.gxTpr_Tpcomprovantecontingencia_tela && ! AV20isFilTipo ) && ! AV21isEspecCont )
            {
               AV9ListaTipoCFE.Add(211, 0);
               AV16isTemEfacturaEspecifico = true;
            }
            if ( ( AV19SDTFiltros.gxTpr_Tpcomprovante_contingencia_nc_tela && AV19SDTFiltros.gxTpr_Tpcomprovanteefactura_tela || AV19SDTFiltros.gxTpr_Tpcomprovante_contingencia_nc_tela && ! AV20isFilTipo ) && ! AV21isEspecCont )
            {
               AV9ListaTipoCFE.Add(212, 0);
               AV16isTemEfacturaEspecifico = true;
            }
            if ( ( AV19SDTFiltros.gxTpr_Tpcomprovante_contingencia_nd_tela && AV19SDTFiltros.gxTpr_Tpcomprovanteefactura_tela || AV19SDTFiltros.gxTpr_Tpcomprovante_contingencia_nd_tela && ! AV20isFilTipo ) && ! AV21isEspecCont )
            {
               AV9ListaTipoCFE.Add(213, 0);
               AV16isTemEfacturaEspecifico = true;
            }
            // Exportacion combined with contingencia. Example: efactura, exportacion and
            // contingencia with no normal flag sets isEspecCont, so 121 and 211 are skipped and
            // only 221 is added here.
            if ( AV19SDTFiltros.gxTpr_Tpcomprovanteexportacion_tela && AV19SDTFiltros.gxTpr_Tpcomprovantecontingencia_tela && AV19SDTFiltros.gxTpr_Tpcomprovanteefactura_tela || AV19SDTFiltros.gxTpr_Tpcomprovanteexportacion_tela && AV19SDTFiltros.gxTpr_Tpcomprovantecontingencia_tela && ! AV20isFilTipo )
            {
               AV9ListaTipoCFE.Add(221, 0);
               AV16isTemEfacturaEspecifico = true;
            }
            if ( AV19SDTFiltros.gxTpr_Tpcomprovante_exportacion_nc_tela && AV19SDTFiltros.gxTpr_Tpcomprovantecontingencia_tela && AV19SDTFiltros.gxTpr_Tpcomprovanteefactura_tela || AV19SDTFiltros.gxTpr_Tpcomprovante_exportacion_nc_tela && AV19SDTFiltros.gxTpr_Tpcomprovantecontingencia_tela && ! AV20isFilTipo )
            {
               AV9ListaTipoCFE.Add(222, 0);
               AV16isTemEfacturaEspecifico = true;
            }
            if ( AV19SDTFiltros.gxTpr_Tpcomprovante_exportacion_nd_tela && AV19SDTFiltros.gxTpr_Tpcomprovantecontingencia_tela && AV19SDTFiltros.gxTpr_Tpcomprovanteefactura_tela || AV19SDTFiltros.gxTpr_Tpcomprovante_exportacion_nd_tela && AV19SDTFiltros.gxTpr_Tpcomprovantecontingencia_tela && ! AV20isFilTipo )
            {
               AV9ListaTipoCFE.Add(223, 0);
               AV16isTemEfacturaEspecifico = true;
            }
            if ( AV19SDTFiltros.gxTpr_Tpcomprovantecuentaajena_tela && AV19SDTFiltros.gxTpr_Tpcomprovantecontingencia_tela && AV19SDTFiltros.gxTpr_Tpcomprovanteefactura_tela || AV19SDTFiltros.gxTpr_Tpcomprovantecuentaajena_tela && AV19SDTFiltros.gxTpr_Tpcomprovantecontingencia_tela && ! AV20isFilTipo )
            {
               AV9ListaTipoCFE.Add(241, 0);
               AV16isTemEfacturaEspecifico = true;
            }
            if ( AV19SDTFiltros.gxTpr_Tpcomprovante_cuentaajena_nc_tela && AV19SDTFiltros.gxTpr_Tpcomprovantecontingencia_tela && AV19SDTFiltros.gxTpr_Tpcomprovanteefactura_tela || AV19SDTFiltros.gxTpr_Tpcomprovante_cuentaajena_nc_tela && AV19SDTFiltros.gxTpr_Tpcomprovantecontingencia_tela && ! AV20isFilTipo )
            {
               AV9ListaTipoCFE.Add(242, 0);
               AV16isTemEfacturaEspecifico = true;
            }
            if ( AV19SDTFiltros.gxTpr_Tpcomprovante_cuentaajena_nd_tela && AV19SDTFiltros.gxTpr_Tpcomprovantecontingencia_tela && AV19SDTFiltros.gxTpr_Tpcomprovanteefactura_tela || AV19SDTFiltros.gxTpr_Tpcomprovante_cuentaajena_nd_tela && AV19SDTFiltros.gxTpr_Tpcomprovantecontingencia_tela && ! AV20isFilTipo )
            {
               AV9ListaTipoCFE.Add(243, 0);
               AV16isTemEfacturaEspecifico = true;
            }
            if ( ! AV16isTemEfacturaEspecifico && AV19SDTFiltros.gxTpr_Tpcomprovanteefactura_tela )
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
         // The remito block has only normal, exportacion and contingencia variants. nc and nd
         // variants never add a code here; with the remito flag set and only those variants
         // chosen, the four-code fallback applies.
         if ( ( AV19SDTFiltros.gxTpr_Tpcomprovanteeremito_tela ) || ( AV14isMarcou ) )
         {
            AV17isTemEremitoEspecifico = false;
            if ( AV19SDTFiltros.gxTpr_Tpcomprovantenormal_tela && AV19SDTFiltros.gxTpr_Tpcomprovanteeremito_tela || AV19SDTFiltros.gxTpr_Tpcomprovantenormal_tela && ! AV20isFilTipo )
            {
               AV9ListaTipoCFE.Add(181, 0);
               AV17isTemEremitoEspecifico = true;
            }
            if ( ( AV19SDTFiltros.gxTpr_Tpcomprovanteexportacion_tela && AV19SDTFiltros.gxTpr_Tpcomprovanteeremito_tela || AV19SDTFiltros.gxTpr_Tpcomprovanteexportacion_tela && ! AV20isFilTipo ) && ! AV21isEspecCont )
            {
               AV9ListaTipoCFE.Add(124, 0);
               AV17isTemEremitoEspecifico = true;
            }
            if ( ( AV19SDTFiltros.gxTpr_Tpcomprovantecontingencia_tela && AV19SDTFiltros.gxTpr_Tpcomprovanteeremito_tela || AV19SDTFiltros.gxTpr_Tpcomprovantecontingencia_tela && ! AV20isFilTipo ) && ! AV21isEspecCont )
            {
               AV9ListaTipoCFE.Add(281, 0);
               AV17isTemEremitoEspecifico = true;
            }
            if ( AV19SDTFiltros.gxTpr_Tpcomprovanteexportacion_tela && AV19SDTFiltros.gxTpr_Tpcomprovantecontingencia_tela && AV19SDTFiltros.gxTpr_Tpcomprovanteeremito_tela || AV19SDTFiltros.gxTpr_Tpcomprovanteexportacion_tela && AV19SDTFiltros.gxTpr_Tpcomprovantecontingencia_tela && ! AV20isFilTipo )
            {
               AV9ListaTipoCFE.Add(224, 0);
               AV17isTemEremitoEspecifico = true;
            }
            if ( ! AV17isTemEremitoEspecifico && AV19SDTFiltros.gxTpr_Tpcomprovanteeremito_tela )
            {
               AV9ListaTipoCFE.Add(181, 0);
               AV9ListaTipoCFE.Add(124, 0);
               AV9ListaTipoCFE.Add(281, 0);
               AV9ListaTipoCFE.Add(224, 0);
            }
         }
         // The resguardo block knows only the normal and contingencia variants, so its fallback
         // adds two codes.
         if ( ( AV19SDTFiltros.gxTpr_Tpcomprovanteeresguardo_tela ) || ( AV14isMarcou ) )
         {
            AV13isTemEresguardoEspecifico = false;
            if ( AV19SDTFiltros.gxTpr_Tpcomprovantenormal_tela && AV19SDTFiltros.gxTpr_Tpcomprovanteeresguardo_tela || AV19SDTFiltros.gxTpr_Tpcomprovantenormal_tela && ! AV20isFilTipo )
            {
               AV9ListaTipoCFE.Add(182, 0);
               AV13isTemEresguardoEspecifico = true;
            }
            if ( ( AV19SDTFiltros.gxTpr_Tpcomprovantecontingencia_tela && AV19SDTFiltros.gxTpr_Tpcomprovanteeresguardo_tela || AV19SDTFiltros.gxTpr_Tpcomprovantecontingencia_tela && ! AV20isFilTipo ) && ! AV21isEspecCont )
            {
               AV9ListaTipoCFE.Add(282, 0);
               AV13isTemEresguardoEspecifico = true;
            }
            if ( ! AV13isTemEresguardoEspecifico && AV19SDTFiltros.gxTpr_Tpcomprovanteeresguardo_tela )
            {
               AV9ListaTipoCFE.Add(182, 0);
               AV9ListaTipoCFE.Add(282, 0);
            }
         }
         // The boleta block has normal and contingencia variants, each with nc and nd forms,
         // giving six codes. It has no exportacion or cuentaajena codes.
         if ( ( AV19SDTFiltros.gxTpr_Tpcomprovanteeboleta_tela ) || ( AV14isMarcou ) )
         {
            AV15isTemEboletaEspecifico = false;
            if ( AV19SDTFiltros.gxTpr_Tpcomprovantenormal_tela && AV19SDTFiltros.gxTpr_Tpcomprovanteeboleta_tela || AV19SDTFiltros.gxTpr_Tpcomprovantenormal_tela && ! AV20isFilTipo )
            {
               AV9ListaTipoCFE.Add(151, 0);
               AV15isTemEboletaEspecifico = true;
            }
            if ( AV19SDTFiltros.gxTpr_Tpcomprovante_normal_nc_tela && AV19SDTFiltros.gxTpr_Tpcomprovanteeboleta_tela || AV19SDTFiltros.gxTpr_Tpcomprovante_normal_nc_tela && ! AV20isFilTipo )
            {
               AV9ListaTipoCFE.Add(152, 0);
               AV15isTemEboletaEspecifico = true;
            }
            if ( AV19SDTFiltros.gxTpr_Tpcomprovante_normal_nd_tela && AV19SDTFiltros.gxTpr_Tpcomprovanteeboleta_tela || AV19SDTFiltros.gxTpr_Tpcomprovante_normal_nd_tela && ! AV20isFilTipo )
            {
               AV9ListaTipoCFE.Add(153, 0);
               AV15isTemEboletaEspecifico = true;
            }
            if ( ( AV19SDTFiltros.gxTpr_Tpcomprovantecontingencia_tela && AV19SDTFiltros.gxTpr_Tpcomprovanteeboleta_tela || AV19SDTFiltros.gxTpr_Tpcomprovantecontingencia_tela && ! AV20isFilTipo ) && ! AV21isEspecCont )
            {
               AV9ListaTipoCFE.Add(251, 0);
               AV15isTemEboletaEspecifico = true;
            }
            if ( ( AV19SDTFiltros.gxTpr_Tpcomprovante_contingencia_nc_tela && AV19SDTFiltros.gxTpr_Tpcomprovanteeboleta_tela || AV19SDTFiltros.gxTpr_Tpcomprovante_contingencia_nc_tela && ! AV20isFilTipo ) && ! AV21isEspecCont )
            {
               AV9ListaTipoCFE.Add(252, 0);
               AV15isTemEboletaEspecifico = true;
            }
            if ( ( AV19SDTFiltros.gxTpr_Tpcomprovante_contingencia_nd_tela && AV19SDTFiltros.gxTpr_Tpcomprovanteeboleta_tela || AV19SDTFiltros.gxTpr_Tpcomprovante_contingencia_nd_tela && ! AV20isFilTipo ) && ! AV21isEspecCont )
            {
               AV9ListaTipoCFE.Add(253, 0);
               AV15isTemEboletaEspecifico = true;
            }
            if ( ! AV15isTemEboletaEspecifico && AV19SDTFiltros.gxTpr_Tpcomprovanteeboleta_tela )
            {
               AV9ListaTipoCFE.Add(151, 0);
               AV9ListaTipoCFE.Add(152, 0);
               AV9ListaTipoCFE.Add(153, 0);
               AV9ListaTipoCFE.Add(251, 0);
               AV9ListaTipoCFE.Add(252, 0);
               AV9ListaTipoCFE.Add(253, 0);
            }
         }
         // Reached whether or not a code was added. An empty list means no block applied, for
         // example when no flag of the filter is set at all.
         cleanup();
      }

      /// <summary>
      /// Sets isFilTipo only when at least one of the five document-type flags is set. When it is
      /// false, the blocks treat each chosen variant as selected for every document type.
      /// </summary>
      protected void S111( )
      {
         /* 'LIMPA VARIAVEIS' Routine */
         AV20isFilTipo = true;
         if ( ! ( AV19SDTFiltros.gxTpr_Tpcomprovanteeticket_tela || AV19SDTFiltros.gxTpr_Tpcomprovanteefactura_tela || AV19SDTFiltros.gxTpr_Tpcomprovanteeremito_tela || AV19SDTFiltros.gxTpr_Tpcomprovanteeresguardo_tela || AV19SDTFiltros.gxTpr_Tpcomprovanteeboleta_tela ) )
         {
            AV20isFilTipo = false;
         }
      }

      /// <summary>
      /// isMarcou becomes true when any of the twelve variant flags is set; the empty then-branch
      /// leaves it false.
      /// </summary>
      protected void S121( )
      {
         /* 'ISMARCOU' Routine */
         AV14isMarcou = false;
         if ( ! ( AV19SDTFiltros.gxTpr_Tpcomprovantenormal_tela || AV19SDTFiltros.gxTpr_Tpcomprovante_normal_nc_tela || AV19SDTFiltros.gxTpr_Tpcomprovante_normal_nd_tela || AV19SDTFiltros.gxTpr_Tpcomprovantecontingencia_tela || AV19SDTFiltros.gxTpr_Tpcomprovante_contingencia_nc_tela || AV19SDTFiltros.gxTpr_Tpcomprovante_contingencia_nd_tela || AV19SDTFiltros.gxTpr_Tpcomprovanteexportacion_tela || AV19SDTFiltros.gxTpr_Tpcomprovante_exportacion_nc_tela || AV19SDTFiltros.gxTpr_Tpcomprovante_exportacion_nd_tela || AV19SDTFiltros.gxTpr_Tpcomprovantecuentaajena_tela || AV19SDTFiltros.gxTpr_Tpcomprovante_cuentaajena_nc_tela || AV19SDTFiltros.gxTpr_Tpcomprovante_cuentaajena_nd_tela ) )
         {
         }
         else
         {
            AV14isMarcou = true;
         }
      }

      /// <summary>
      /// isEspecCont is true when a contingencia variant is chosen together with an exportacion or
      /// cuentaajena variant and with no normal variant. The last test must come after the first
      /// two, because it clears what they set. Example: contingencia_nc and exportacion gives true;
      /// adding normal_nd makes it false.
      /// </summary>
      protected void S131( )
      {
         /* 'ISESPECCONT' Routine */
         AV21isEspecCont = false;
         if ( ( AV19SDTFiltros.gxTpr_Tpcomprovantecontingencia_tela || AV19SDTFiltros.gxTpr_Tpcomprovante_contingencia_nc_tela || AV19SDTFiltros.gxTpr_Tpcomprovante_contingencia_nd_tela ) && ( AV19SDTFiltros.gxTpr_Tpcomprovanteexportacion_tela || AV19SDTFiltros.gxTpr_Tpcomprovante_exportacion_nc_tela || AV19SDTFiltros.gxTpr_Tpcomprovante_exportacion_nd_tela ) )
         {
            AV21isEspecCont = true;
         }
         if ( ( AV19SDTFiltros.gxTpr_Tpcomprovantecontingencia_tela || AV19SDTFiltros.gxTpr_Tpcomprovante_contingencia_nc_tela || AV19SDTFiltros.gxTpr_Tpcomprovante_contingencia_nd_tela ) && ( AV19SDTFiltros.gxTpr_Tpcomprovantecuentaajena_tela || AV19SDTFiltros.gxTpr_Tpcomprovante_cuentaajena_nc_tela || AV19SDTFiltros.gxTpr_Tpcomprovante_cuentaajena_nd_tela ) )
         {
            AV21isEspecCont = true;
         }
         if ( AV21isEspecCont && ( AV19SDTFiltros.gxTpr_Tpcomprovantenormal_tela || AV19SDTFiltros.gxTpr_Tpcomprovante_normal_nc_tela || AV19SDTFiltros.gxTpr_Tpcomprovante_normal_nd_tela ) )
         {
            AV21isEspecCont = false;
         }
      }

      /// <summary>
      /// Only a main instance closes the connections; an instance built on a caller's context uses
      /// that context's connections.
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
      /// Resets the context error code to zero before each run.
      /// </summary>
      public override void initialize( )
      {
         context.Gx_err = 0;
      }

      /// <summary>
      /// Checked after each routine in executePrivate; when true, processing stops early.
      /// </summary>
      private bool returnInSub ;
      /// <summary>
      /// True when any variant flag is set; set by S121, and it opens every block.
      /// </summary>
      private bool AV14isMarcou ;
      /// <summary>
      /// Records whether the ticket block added a variant code. It is reset at the block's start
      /// and decides that block's fallback; the three flags below do the same for their blocks.
      /// </summary>
      private bool AV18isTemEticketEspecifico ;
      /// <summary>
      /// True when any document-type flag is set; set by S111.
      /// </summary>
      private bool AV20isFilTipo ;
      /// <summary>
      /// Set by S131; suppresses the single-variant exportacion, cuentaajena and contingencia
      /// codes.
      /// </summary>
      private bool AV21isEspecCont ;
      private bool AV16isTemEfacturaEspecifico ;
      private bool AV17isTemEremitoEspecifico ;
      private bool AV13isTemEresguardoEspecifico ;
      private bool AV15isTemEboletaEspecifico ;
      /// <summary>
      /// Output list: replaced with a new collection on each execute call and cleared again before
      /// the blocks run.
      /// </summary>
      private GxSimpleCollection<short> AV9ListaTipoCFE ;
      /// <summary>
      /// Receives the out value when executeUdp calls execute.
      /// </summary>
      private GxSimpleCollection<short> aP1_ListaTipoCFE ;
      /// <summary>
      /// Filter read by every routine and block; this class never modifies it.
      /// </summary>
      private SdtSDTFiltros AV19SDTFiltros ;
   }

}
