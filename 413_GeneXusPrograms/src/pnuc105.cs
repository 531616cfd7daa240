/*
 * Turns a numeric code in AV8CFETipo into a display text whose wording depends on a size value in
 * AV10TamanhoMaximo. The text comes from hard-coded abbreviations or, when no tier lists the code,
 * from gxdomaintpcomprovante.getDescription. Callers enter through execute, executeUdp or
 * executeSubmit; each stores both inputs in fields, runs initialize to reset the error code, then
 * runs executePrivate, which does the lookup and calls cleanup on both of its return paths. The
 * size value picks one of six tiers (40, 33, 29, 26, 21 and 13 and up), tested from largest to
 * smallest, and each tier has its own list of codes. The result stays in the AV9CFETipoDsc field,
 * and execute copies it out after the run.
 */
using GeneXus;
using System;
using System.Threading;
using GeneXus.Application;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.Utils;
namespace GeneXus.Programs {
   public class pnuc105 : GXProcedure {
      /// <summary>
      /// Standalone constructor: it builds its own context and loads the data stores into it.
      /// IsMain is set to true, so cleanup will also close this context's connections.
      /// </summary>
      public pnuc105( )
      {
         context = new GxContext( ) ;
         DataStoreUtil.LoadDataStores( context);
         IsMain = true;
         context.SetDefaultTheme("Blank");
      }

      /// <summary>
      /// Constructor used when another program calls this one: it reuses the caller's context
      /// instead of creating one. IsMain stays false, so cleanup leaves the connections of that
      /// shared context open.
      /// </summary>
      public pnuc105( IGxContext context )
      {
         this.context = context;
         IsMain = false;
      }

      /// <summary>
      /// Nothing is held between calls that needs freeing, so release has no work to do.
      /// </summary>
      public void release( )
      {
      }

      /// <summary>
      /// Synchronous entry point: the result is computed on the calling thread and returned through
      /// aP2_CFETipoDsc. For example, execute(132, 35, out d) fails the 40 test, passes the 33 test
      /// and sets d to "N. C. de e-Ticket Venta Cta. Aj.", which is 32 characters.
      /// </summary>
      public void execute( short aP0_CFETipo ,
                           short aP1_TamanhoMaximo ,
                           out string aP2_CFETipoDsc )
      {
         this.AV8CFETipo = aP0_CFETipo;
         this.AV10TamanhoMaximo = aP1_TamanhoMaximo;
         // The result is cleared before initialize and executePrivate run, so no text left from an
         // earlier call on this instance can leak into this one.
         this.AV9CFETipoDsc = "" ;
         initialize();
         executePrivate();
         // By this point executePrivate has already run cleanup. The text survives because it is
         // held in a field, and it is copied to the out parameter only now.
         aP2_CFETipoDsc=this.AV9CFETipoDsc;
      }

      /// <summary>
      /// Returns the text directly instead of through an out parameter. The out slot that execute
      /// needs is filled into the aP2_CFETipoDsc field, which serves only as a place to put it; the
      /// return value is read from AV9CFETipoDsc.
      /// </summary>
      public string executeUdp( short aP0_CFETipo ,
                                short aP1_TamanhoMaximo )
      {
         execute(aP0_CFETipo, aP1_TamanhoMaximo, out aP2_CFETipoDsc);
         return AV9CFETipoDsc ;
      }

      /// <summary>
      /// Asynchronous entry point. It creates a fresh instance with the parameterless constructor,
      /// so that instance has its own context and IsMain set. It copies the inputs into that
      /// instance and applies this context's settings through SetSubmitInitialConfig. Then it
      /// queues the run on the thread pool and returns without waiting.
      /// </summary>
      public void executeSubmit( short aP0_CFETipo ,
                                 short aP1_TamanhoMaximo ,
                                 out string aP2_CFETipoDsc )
      {
         pnuc105 objpnuc105;
         objpnuc105 = new pnuc105();
         objpnuc105.AV8CFETipo = aP0_CFETipo;
         objpnuc105.AV10TamanhoMaximo = aP1_TamanhoMaximo;
         objpnuc105.AV9CFETipoDsc = "" ;
         objpnuc105.context.SetSubmitInitialConfig(context);
         // initialize runs on the new instance before it is queued, so its Gx_err is already zero
         // when the pool thread starts.
         objpnuc105.initialize();
         // The new instance travels as the work item's state object, and executePrivateCatch casts
         // it back to run the lookup on that instance rather than on this one.
         ThreadPool.QueueUserWorkItem( PropagateCulture(new WaitCallback( executePrivateCatch )),objpnuc105);
         // This reads AV9CFETipoDsc of the calling instance. The queued work writes only to
         // objpnuc105's field, so the value here does not come from that background run.
         aP2_CFETipoDsc=this.AV9CFETipoDsc;
      }

      /// <summary>
      /// Wraps the pool-thread run: any exception from executePrivate is written to the event log
      /// through GXUtil.SaveToEventLog and then thrown again. Nothing awaits the queued item, so
      /// executeSubmit's caller does not receive the exception.
      /// </summary>
      private void executePrivateCatch( object stateInfo )
      {
         try
         {
            ((pnuc105)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            GXUtil.SaveToEventLog("Upgrades for Versão 1.70.0.0 -", e);
            throw e;
         }
      }

      private void executePrivate( )
      {
         // Clearing the result here means code 0 leaves with an empty string rather than with
         // whatever text an earlier call left in the field.
         AV9CFETipoDsc = "" ;
         // Code 0 stops the lookup at once: the text stays empty and cleanup runs. Because this
         // path returns before the blank check further down, getDescription is never consulted for
         // code 0.
         if ( AV8CFETipo == 0 )
         {
            cleanup();
            return  ;
         }
         // Widest tier, used for sizes of 40 and up. Only the codes listed below get a hard-coded
         // text. Any other code, for example 102 or 131, goes to getDescription in this tier's
         // final else and does not fall through to a smaller tier that lists it.
         if ( AV10TamanhoMaximo >= 40 )
         {
            if ( AV8CFETipo == 122 )
            {
               AV9CFETipoDsc = "N. C. de e-Factura de Exportación" ;
            }
            else if ( AV8CFETipo == 123 )
            {
               AV9CFETipoDsc = "N. D. de e-Factura de Exportación" ;
            }
            else if ( AV8CFETipo == 132 )
            {
               // At 40 characters, this text is as long as the smallest size that reaches this
               // tier.
               AV9CFETipoDsc = "N. C. de e-Ticket Venta por Cuenta Ajena" ;
            }
            else if ( AV8CFETipo == 133 )
            {
               AV9CFETipoDsc = "N. D. de e-Ticket Venta por Cuenta Ajena" ;
            }
            else if ( AV8CFETipo == 142 )
            {
               AV9CFETipoDsc = "N.C. de e-Factura Venta por Cuenta Ajena" ;
            }
            else if ( AV8CFETipo == 143 )
            {
               AV9CFETipoDsc = "N.D. de e-Factura Venta por Cuenta Ajena" ;
            }
            else if ( AV8CFETipo == 202 )
            {
               AV9CFETipoDsc = "Nota de Crédito de e-Ticket en Cont." ;
            }
            else if ( AV8CFETipo == 203 )
            {
               AV9CFETipoDsc = "Nota de Débito de e-Ticket en Cont." ;
            }
            else if ( AV8CFETipo == 212 )
            {
               AV9CFETipoDsc = "Nota de Crédito de e-Factura en Cont." ;
            }
            else if ( AV8CFETipo == 213 )
            {
               AV9CFETipoDsc = "Nota de Débito de e-Factura en Cont." ;
            }
            else if ( AV8CFETipo == 222 )
            {
               AV9CFETipoDsc = "N. C. de e-Factura de Exportación Cont." ;
            }
            else if ( AV8CFETipo == 223 )
            {
               AV9CFETipoDsc = "N. D. de e-Factura de Exportación Cont." ;
            }
            else if ( AV8CFETipo == 231 )
            {
               AV9CFETipoDsc = "e-Ticket Venta por Cuenta Ajena Cont." ;
            }
            else if ( AV8CFETipo == 232 )
            {
               AV9CFETipoDsc = "N. C. e-Ticket Venta Cuenta Ajena Cont." ;
            }
            else if ( AV8CFETipo == 233 )
            {
               AV9CFETipoDsc = "N. D. e-Ticket Venta Cuenta Ajena Cont." ;
            }
            else if ( AV8CFETipo == 241 )
            {
               AV9CFETipoDsc = "e-Factura Venta por Cuenta Ajena Cont." ;
            }
            else if ( AV8CFETipo == 242 )
            {
               AV9CFETipoDsc = "N. C. e-Factura Venta Cuenta Ajena Cont." ;
            }
            else if ( AV8CFETipo == 243 )
            {
               AV9CFETipoDsc = "N. D. e-Factura Venta Cuenta Ajena Cont." ;
            }
            else
            {
               // Fallback for codes this tier does not list. The field already holds a short, so
               // the cast passes the value through unchanged.
               AV9CFETipoDsc = gxdomaintpcomprovante.getDescription(context,(short)(AV8CFETipo)) ;
            }
         }
         else if ( AV10TamanhoMaximo >= 33 )
         {
            // Tier for sizes 33 to 39. Compared with the 40 tier, it adds codes 221 and 224 and
            // uses abbreviations such as "Cta. Aj.". Example: size 35 with code 132 gives a text
            // of 32 characters.
            if ( AV8CFETipo == 122 )
            {
               AV9CFETipoDsc = "N. C. de e-Factura de Exportación" ;
            }
            else if ( AV8CFETipo == 123 )
            {
               AV9CFETipoDsc = "N. D. de e-Factura de Exportación" ;
            }
            else if ( AV8CFETipo == 132 )
            {
               AV9CFETipoDsc = "N. C. de e-Ticket Venta Cta. Aj." ;
            }
            else if ( AV8CFETipo == 133 )
            {
               AV9CFETipoDsc = "N. D. de e-Ticket Venta Cta. Aj." ;
            }
            else if ( AV8CFETipo == 142 )
            {
               AV9CFETipoDsc = "N. C. de e-Factura Venta Cta. Aj." ;
            }
            else if ( AV8CFETipo == 143 )
            {
               AV9CFETipoDsc = "N. D. de e-Factura Venta Cta. Aj." ;
            }
            else if ( AV8CFETipo == 202 )
            {
               AV9CFETipoDsc = "N. C. de e-Ticket en Contingencia" ;
            }
            else if ( AV8CFETipo == 203 )
            {
               AV9CFETipoDsc = "N. D. de e-Ticket en Contingência" ;
            }
            else if ( AV8CFETipo == 212 )
            {
               AV9CFETipoDsc = "N. C. de e-Factura en Cont." ;
            }
            else if ( AV8CFETipo == 213 )
            {
               AV9CFETipoDsc = "N. D. de e-Factura en Cont." ;
            }
            else if ( AV8CFETipo == 221 )
            {
               AV9CFETipoDsc = "e-Factura de Exportación en Cont." ;
            }
            else if ( AV8CFETipo == 222 )
            {
               AV9CFETipoDsc = "N. C. de e-Factura de Exp. Cont." ;
            }
            else if ( AV8CFETipo == 223 )
            {
               AV9CFETipoDsc = "N. D. de e-Factura de Exp. Cont." ;
            }
            else if ( AV8CFETipo == 224 )
            {
               AV9CFETipoDsc = "e-Remito de Exportación en Cont." ;
            }
            else if ( AV8CFETipo == 231 )
            {
               AV9CFETipoDsc = "e-Ticket Venta Cta. Aj. Cont." ;
            }
            else if ( AV8CFETipo == 232 )
            {
               AV9CFETipoDsc = "N. C. e-Ticket Venta Cta. Aj. Cnt" ;
            }
            else if ( AV8CFETipo == 233 )
            {
               AV9CFETipoDsc = "N. D. e-Ticket Venta Cta. Aj. Cnt" ;
            }
            else if ( AV8CFETipo == 241 )
            {
               AV9CFETipoDsc = "e-Factura Venta Cta. Aj. Cont." ;
            }
            else if ( AV8CFETipo == 242 )
            {
               AV9CFETipoDsc = "N. C. e-Factura Ven. Cta. Aj. Cnt" ;
            }
            else if ( AV8CFETipo == 243 )
            {
               AV9CFETipoDsc = "N. D. e-Factura Ven. Cta. Aj. Cnt" ;
            }
            else
            {
               // Fallback for any code missing from the 33 tier, for example 102, 131 or 201.
               AV9CFETipoDsc = gxdomaintpcomprovante.getDescription(context,(short)(AV8CFETipo)) ;
            }
         }
         else if ( AV10TamanhoMaximo >= 29 )
         {
            // Tier for sizes 29 to 32. It is the first tier, counting from the largest, to list
            // codes 131 and 141. So code 131 with size 30 gives "e-Ticket Venta Cuenta Ajena",
            // while with size 45 the same code goes to getDescription.
            if ( AV8CFETipo == 122 )
            {
               AV9CFETipoDsc = "N. C. de e-Factura de Exp." ;
            }
            else if ( AV8CFETipo == 123 )
            {
               AV9CFETipoDsc = "N. D. de e-Factura de Exp." ;
            }
            else if ( AV8CFETipo == 131 )
            {
               AV9CFETipoDsc = "e-Ticket Venta Cuenta Ajena" ;
            }
            else if ( AV8CFETipo == 132 )
            {
               AV9CFETipoDsc = "NC de e-Ticket Venta Cta. Aj." ;
            }
            else if ( AV8CFETipo == 133 )
            {
               AV9CFETipoDsc = "ND de e-Ticket Venta Cta. Aj." ;
            }
            else if ( AV8CFETipo == 141 )
            {
               AV9CFETipoDsc = "e-Factura Venta Cuenta Ajena" ;
            }
            else if ( AV8CFETipo == 142 )
            {
               AV9CFETipoDsc = "NC de e-Factura Venta Cta. Aj" ;
            }
            else if ( AV8CFETipo == 143 )
            {
               AV9CFETipoDsc = "ND de e-Factura Venta Cta. Aj" ;
            }
            else if ( AV8CFETipo == 202 )
            {
               AV9CFETipoDsc = "N. C. de e-Ticket en Cont." ;
            }
            else if ( AV8CFETipo == 203 )
            {
               AV9CFETipoDsc = "N. D. de e-Ticket en Cont." ;
            }
            else if ( AV8CFETipo == 212 )
            {
               AV9CFETipoDsc = "N. C. de e-Factura en Cont." ;
            }
            else if ( AV8CFETipo == 213 )
            {
               AV9CFETipoDsc = "N. D. de e-Factura en Cont." ;
            }
            else if ( AV8CFETipo == 221 )
            {
               AV9CFETipoDsc = "e-Factura de Exportación Cont" ;
            }
            else if ( AV8CFETipo == 222 )
            {
               AV9CFETipoDsc = "NC de e-Factura de Exp. Cont." ;
            }
            else if ( AV8CFETipo == 223 )
            {
               AV9CFETipoDsc = "ND de e-Factura de Exp. Cont." ;
            }
            else if ( AV8CFETipo == 224 )
            {
               AV9CFETipoDsc = "e-Remito de Exportación Cont." ;
            }
            else if ( AV8CFETipo == 231 )
            {
               AV9CFETipoDsc = "e-Ticket Venta Cta. Aj. Cont." ;
            }
            else if ( AV8CFETipo == 232 )
            {
               AV9CFETipoDsc = "NC e-Ticket Venta Cta.Aj. Cnt" ;
            }
            else if ( AV8CFETipo == 233 )
            {
               AV9CFETipoDsc = "ND e-Ticket Venta Cta.Aj. Cnt" ;
            }
            else if ( AV8CFETipo == 241 )
            {
               AV9CFETipoDsc = "e-Factura Venta Cta. Aj. Cont" ;
            }
            else if ( AV8CFETipo == 242 )
            {
               AV9CFETipoDsc = "NC e-Factura Ven. Cta.Aj. Cnt" ;
            }
            else if ( AV8CFETipo == 243 )
            {
               AV9CFETipoDsc = "ND e-Factura Ven. Cta.Aj. Cnt" ;
            }
            else
            {
               // Fallback for codes missing from the 29 tier, which include 102 through 113 and
               // 152 and 153.
               AV9CFETipoDsc = gxdomaintpcomprovante.getDescription(context,(short)(AV8CFETipo)) ;
            }
         }
         else if ( AV10TamanhoMaximo >= 26 )
         {
            // Tier for sizes 26 to 28. It is the first tier, counting from the largest, to list
            // codes 102, 103, 112, 113, 152 and 153. Some texts here are in upper case. Each test
            // compares against a different value, so changing their order within the tier does not
            // change the result.
            if ( AV8CFETipo == 102 )
            {
               // Example: size 26 with code 102 skips the four larger tiers and ends here, giving
               // "N. C. de e-Ticket".
               AV9CFETipoDsc = "N. C. de e-Ticket" ;
            }
            else if ( AV8CFETipo == 103 )
            {
               AV9CFETipoDsc = "N. D. de e-Ticket" ;
            }
            else if ( AV8CFETipo == 112 )
            {
               AV9CFETipoDsc = "N. C. de e-Factura" ;
            }
            else if ( AV8CFETipo == 113 )
            {
               AV9CFETipoDsc = "N. D. de e-Factura" ;
            }
            else if ( AV8CFETipo == 131 )
            {
               AV9CFETipoDsc = "E-TICKET VTA CTA. A." ;
            }
            else if ( AV8CFETipo == 132 )
            {
               AV9CFETipoDsc = "N.C. E-TICKET VTA CTA. A." ;
            }
            else if ( AV8CFETipo == 133 )
            {
               AV9CFETipoDsc = "N.D. E-TICKET VTA CTA. A." ;
            }
            else if ( AV8CFETipo == 141 )
            {
               AV9CFETipoDsc = "E-FACTURA VTA CTA. A." ;
            }
            else if ( AV8CFETipo == 142 )
            {
               AV9CFETipoDsc = "N.C. E-FACTURA VTA CTA. A." ;
            }
            else if ( AV8CFETipo == 143 )
            {
               AV9CFETipoDsc = "N.D. E-FACTURA VTA CTA. A." ;
            }
            else if ( AV8CFETipo == 152 )
            {
               AV9CFETipoDsc = "N.C. DE E-BOLETA" ;
            }
            else if ( AV8CFETipo == 153 )
            {
               AV9CFETipoDsc = "N.D. DE E-BOLETA" ;
            }
            else if ( AV8CFETipo == 122 )
            {
               AV9CFETipoDsc = "N.C. de e-Factura de Exp." ;
            }
            else if ( AV8CFETipo == 123 )
            {
               AV9CFETipoDsc = "N.D. de e-Factura de Exp." ;
            }
            else if ( AV8CFETipo == 202 )
            {
               AV9CFETipoDsc = "N.C. de e-Ticket en Cont." ;
            }
            else if ( AV8CFETipo == 203 )
            {
               AV9CFETipoDsc = "N.D. de e-Ticket en Cont." ;
            }
            else if ( AV8CFETipo == 212 )
            {
               AV9CFETipoDsc = "N.C. de e-Factura en Cont." ;
            }
            else if ( AV8CFETipo == 213 )
            {
               AV9CFETipoDsc = "N.D. de e-Factura en Cont." ;
            }
            else if ( AV8CFETipo == 221 )
            {
               AV9CFETipoDsc = "e-Factura de Exp. Cont." ;
            }
            else if ( AV8CFETipo == 222 )
            {
               AV9CFETipoDsc = "N.C. e-Factura Exp. Cont." ;
            }
            else if ( AV8CFETipo == 223 )
            {
               AV9CFETipoDsc = "N.D. e-Factura Exp. Cont." ;
            }
            else if ( AV8CFETipo == 224 )
            {
               AV9CFETipoDsc = "e-Remito de Exp. Cont." ;
            }
            else if ( AV8CFETipo == 231 )
            {
               AV9CFETipoDsc = "e-Ticket Vta Cta Aj. Cont." ;
            }
            else if ( AV8CFETipo == 232 )
            {
               AV9CFETipoDsc = "NC e-Ticket Vta Cta Aj Cnt" ;
            }
            else if ( AV8CFETipo == 233 )
            {
               AV9CFETipoDsc = "ND e-Ticket Vta Cta Aj Cnt" ;
            }
            else if ( AV8CFETipo == 241 )
            {
               AV9CFETipoDsc = "e-Factura Vta Cta Aj Cont" ;
            }
            else if ( AV8CFETipo == 242 )
            {
               AV9CFETipoDsc = "NC e-Factura Vta Cta Aj Ct" ;
            }
            else if ( AV8CFETipo == 243 )
            {
               AV9CFETipoDsc = "ND e-Factura Vta Cta Aj Ct" ;
            }
            else
            {
               // Fallback for codes missing from the 26 tier, for example 121, 124, 201 or 251.
               AV9CFETipoDsc = gxdomaintpcomprovante.getDescription(context,(short)(AV8CFETipo)) ;
            }
         }
         else if ( AV10TamanhoMaximo >= 21 )
         {
            // Tier for sizes 21 to 25, with the longest code list of any tier. On top of the 26
            // tier it adds 121, 124, 201, 211, 251, 252, 253, 281 and 282, so these codes get a
            // hard-coded text only when the size is between 13 and 25.
            if ( AV8CFETipo == 102 )
            {
               AV9CFETipoDsc = "N. C. de e-Ticket" ;
            }
            else if ( AV8CFETipo == 103 )
            {
               AV9CFETipoDsc = "N. D. de e-Ticket" ;
            }
            else if ( AV8CFETipo == 112 )
            {
               AV9CFETipoDsc = "N. C. de e-Factura" ;
            }
            else if ( AV8CFETipo == 113 )
            {
               AV9CFETipoDsc = "N. D. de e-Factura" ;
            }
            else if ( AV8CFETipo == 121 )
            {
               AV9CFETipoDsc = "e-Factura de Exp." ;
            }
            else if ( AV8CFETipo == 122 )
            {
               AV9CFETipoDsc = "N. C. e-Factura Exp." ;
            }
            else if ( AV8CFETipo == 123 )
            {
               AV9CFETipoDsc = "N. D. e-Factura Exp." ;
            }
            else if ( AV8CFETipo == 124 )
            {
               AV9CFETipoDsc = "e-Remito de Exp." ;
            }
            else if ( AV8CFETipo == 131 )
            {
               AV9CFETipoDsc = "e-Ticket Cuenta Ajena" ;
            }
            else if ( AV8CFETipo == 132 )
            {
               AV9CFETipoDsc = "N. C. e-Ticket Cta Aj" ;
            }
            else if ( AV8CFETipo == 133 )
            {
               AV9CFETipoDsc = "N. D. e-Ticket Cta Aj" ;
            }
            else if ( AV8CFETipo == 141 )
            {
               AV9CFETipoDsc = "e-Factura Cta. Ajena" ;
            }
            else if ( AV8CFETipo == 142 )
            {
               AV9CFETipoDsc = "N.C. e-Fact. Cta. Aj." ;
            }
            else if ( AV8CFETipo == 143 )
            {
               AV9CFETipoDsc = "N.D. e-Fact. Cta. Aj." ;
            }
            else if ( AV8CFETipo == 201 )
            {
               // Code 201 is listed only here and in the 13 tier. With a size of 26 or more, it
               // goes through getDescription.
               AV9CFETipoDsc = "e-Ticket en Cont." ;
            }
            else if ( AV8CFETipo == 202 )
            {
               AV9CFETipoDsc = "N.C. e-Ticket Cont." ;
            }
            else if ( AV8CFETipo == 203 )
            {
               AV9CFETipoDsc = "N.D. e-Ticket Cont." ;
            }
            else if ( AV8CFETipo == 211 )
            {
               AV9CFETipoDsc = "e-Factura en Cont." ;
            }
            else if ( AV8CFETipo == 212 )
            {
               AV9CFETipoDsc = "N.C. e-Factura Cont." ;
            }
            else if ( AV8CFETipo == 213 )
            {
               AV9CFETipoDsc = "N.D. e-Factura Cont." ;
            }
            else if ( AV8CFETipo == 221 )
            {
               AV9CFETipoDsc = "e-Factura de Exp Cont" ;
            }
            else if ( AV8CFETipo == 222 )
            {
               AV9CFETipoDsc = "N.C. e-Fact. Exp Cont" ;
            }
            else if ( AV8CFETipo == 223 )
            {
               AV9CFETipoDsc = "N.D. e-Fact. Exp Cont" ;
            }
            else if ( AV8CFETipo == 224 )
            {
               AV9CFETipoDsc = "e-Remito de Exp. Cont" ;
            }
            else if ( AV8CFETipo == 281 )
            {
               AV9CFETipoDsc = "e-Remito en Cont." ;
            }
            else if ( AV8CFETipo == 282 )
            {
               AV9CFETipoDsc = "e-Resguardo en Cont." ;
            }
            else if ( AV8CFETipo == 231 )
            {
               AV9CFETipoDsc = "e-Ticket Cta. Aj. Cnt" ;
            }
            else if ( AV8CFETipo == 232 )
            {
               AV9CFETipoDsc = "NC eTicket Cta Aj Cnt" ;
            }
            else if ( AV8CFETipo == 233 )
            {
               AV9CFETipoDsc = "ND eTicket Cta Aj Cnt" ;
            }
            else if ( AV8CFETipo == 241 )
            {
               AV9CFETipoDsc = "e-Fact. Cta. Aj. Cont" ;
            }
            else if ( AV8CFETipo == 242 )
            {
               AV9CFETipoDsc = "NC e-Fact. Cta Aj Cnt" ;
            }
            else if ( AV8CFETipo == 243 )
            {
               AV9CFETipoDsc = "ND e-Fact. Cta Aj Cnt" ;
            }
            else if ( AV8CFETipo == 152 )
            {
               AV9CFETipoDsc = "N. C. de e-Boleta" ;
            }
            else if ( AV8CFETipo == 153 )
            {
               AV9CFETipoDsc = "N. D. de e-Boleta" ;
            }
            else if ( AV8CFETipo == 251 )
            {
               AV9CFETipoDsc = "e-Boleta en Cont." ;
            }
            else if ( AV8CFETipo == 252 )
            {
               AV9CFETipoDsc = "N.C. e-Boleta Cont." ;
            }
            else if ( AV8CFETipo == 253 )
            {
               AV9CFETipoDsc = "N.D. e-Boleta Cont." ;
            }
            else
            {
               // Fallback for any code missing from the 21 tier's list.
               AV9CFETipoDsc = gxdomaintpcomprovante.getDescription(context,(short)(AV8CFETipo)) ;
            }
         }
         else if ( AV10TamanhoMaximo >= 13 )
         {
            // Tier for sizes 13 to 20. It lists the same codes as the 21 tier but with the
            // shortest forms. For example, code 122 gives "NC e-Fact Exp", which counts to 13
            // characters.
            if ( AV8CFETipo == 102 )
            {
               AV9CFETipoDsc = "N.C. e-Ticket" ;
            }
            else if ( AV8CFETipo == 103 )
            {
               AV9CFETipoDsc = "N.D. e-Ticket" ;
            }
            else if ( AV8CFETipo == 112 )
            {
               AV9CFETipoDsc = "N.C. e-Fact." ;
            }
            else if ( AV8CFETipo == 113 )
            {
               AV9CFETipoDsc = "N.D. e-Fact." ;
            }
            else if ( AV8CFETipo == 121 )
            {
               AV9CFETipoDsc = "e-Factura Exp" ;
            }
            else if ( AV8CFETipo == 122 )
            {
               AV9CFETipoDsc = "NC e-Fact Exp" ;
            }
            else if ( AV8CFETipo == 123 )
            {
               AV9CFETipoDsc = "ND e-Fact Exp" ;
            }
            else if ( AV8CFETipo == 124 )
            {
               AV9CFETipoDsc = "e-Remito Exp." ;
            }
            else if ( AV8CFETipo == 131 )
            {
               AV9CFETipoDsc = "E-TIC. CTA AJ" ;
            }
            else if ( AV8CFETipo == 132 )
            {
               AV9CFETipoDsc = "NC e-Tckt CAj" ;
            }
            else if ( AV8CFETipo == 133 )
            {
               AV9CFETipoDsc = "ND e-Tckt CAj" ;
            }
            else if ( AV8CFETipo == 141 )
            {
               AV9CFETipoDsc = "E-FACT. CTA AJ" ;
            }
            else if ( AV8CFETipo == 142 )
            {
               AV9CFETipoDsc = "NC E-F. CTA A" ;
            }
            else if ( AV8CFETipo == 143 )
            {
               AV9CFETipoDsc = "ND E-F. CTA A" ;
            }
            else if ( AV8CFETipo == 201 )
            {
               AV9CFETipoDsc = "e-Ticket Cont" ;
            }
            else if ( AV8CFETipo == 202 )
            {
               AV9CFETipoDsc = "NC e-Tckt Cnt" ;
            }
            else if ( AV8CFETipo == 203 )
            {
               AV9CFETipoDsc = "ND e-Tckt Cnt" ;
            }
            else if ( AV8CFETipo == 211 )
            {
               AV9CFETipoDsc = "e-Fact. Cont." ;
            }
            else if ( AV8CFETipo == 212 )
            {
               AV9CFETipoDsc = "NC e-Fact Cnt" ;
            }
            else if ( AV8CFETipo == 213 )
            {
               AV9CFETipoDsc = "ND e-Fact Cnt" ;
            }
            else if ( AV8CFETipo == 221 )
            {
               AV9CFETipoDsc = "e-Fct Exp Cnt" ;
            }
            else if ( AV8CFETipo == 222 )
            {
               AV9CFETipoDsc = "NC e-Fct Ex C" ;
            }
            else if ( AV8CFETipo == 223 )
            {
               AV9CFETipoDsc = "ND e-Fct Ex C" ;
            }
            else if ( AV8CFETipo == 224 )
            {
               AV9CFETipoDsc = "e-Rem Exp Cnt" ;
            }
            else if ( AV8CFETipo == 281 )
            {
               AV9CFETipoDsc = "e-Remito Cont" ;
            }
            else if ( AV8CFETipo == 282 )
            {
               AV9CFETipoDsc = "e-Resg. Cont." ;
            }
            else if ( AV8CFETipo == 231 )
            {
               AV9CFETipoDsc = "e-Tckt CtAj C" ;
            }
            else if ( AV8CFETipo == 232 )
            {
               AV9CFETipoDsc = "NC e-Tck CA C" ;
            }
            else if ( AV8CFETipo == 233 )
            {
               AV9CFETipoDsc = "ND e-Tck CA C" ;
            }
            else if ( AV8CFETipo == 241 )
            {
               AV9CFETipoDsc = "e-Fac CAj Cnt" ;
            }
            else if ( AV8CFETipo == 242 )
            {
               AV9CFETipoDsc = "NC e-Fac CA C" ;
            }
            else if ( AV8CFETipo == 243 )
            {
               AV9CFETipoDsc = "ND e-Fac CA C" ;
            }
            else if ( AV8CFETipo == 152 )
            {
               AV9CFETipoDsc = "NC e-Boleta" ;
            }
            else if ( AV8CFETipo == 153 )
            {
               AV9CFETipoDsc = "ND e-Boleta" ;
            }
            else if ( AV8CFETipo == 251 )
            {
               AV9CFETipoDsc = "e-Boleta Cont" ;
            }
            else if ( AV8CFETipo == 252 )
            {
               AV9CFETipoDsc = "NC e-Bol Cont" ;
            }
            else if ( AV8CFETipo == 253 )
            {
               AV9CFETipoDsc = "ND e-Bol Cont" ;
            }
            else
            {
               // Fallback for codes missing from the 13 tier, reached only when the size is
               // between 13 and 20.
               AV9CFETipoDsc = gxdomaintpcomprovante.getDescription(context,(short)(AV8CFETipo)) ;
            }
         }
         else
         {
            // Sizes below 13, including zero and negative values, skip every hard-coded text. Each
            // nonzero code then gets its text from getDescription.
            AV9CFETipoDsc = gxdomaintpcomprovante.getDescription(context,(short)(AV8CFETipo)) ;
         }
         // Runs after every tier. If the result is empty or only trailing blanks, getDescription
         // is called again with the same code. The hard-coded texts are never blank, so this can
         // only repeat a fallback result that came back blank.
         if ( String.IsNullOrEmpty(StringUtil.RTrim( AV9CFETipoDsc)) )
         {
            AV9CFETipoDsc = gxdomaintpcomprovante.getDescription(context,(short)(AV8CFETipo)) ;
         }
         // Normal exit of the lookup. It runs cleanup here, so execute and the pool-thread run
         // never have to call it themselves.
         cleanup();
      }

      /// <summary>
      /// Shutdown step shared by both exit paths of executePrivate. It first closes cursors, then
      /// closes the context's connections only when this instance created that context (IsMain),
      /// and finally calls exitApplication.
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
      /// The lookup runs no queries of its own, so there are no cursors to close and this body is
      /// empty.
      /// </summary>
      protected void CloseOpenCursors( )
      {
      }

      /// <summary>
      /// Resets the context's error code to zero. execute and executeSubmit call it before
      /// executePrivate, so every run starts with Gx_err at zero.
      /// </summary>
      public override void initialize( )
      {
         context.Gx_err = 0;
      }

      /// <summary>
      /// Code to describe. The value 0 makes executePrivate return an empty text.
      /// </summary>
      private short AV8CFETipo ;
      /// <summary>
      /// Size value that picks the tier. It is compared against 40, 33, 29, 26, 21 and 13 in that
      /// order, and anything below 13 goes straight to getDescription.
      /// </summary>
      private short AV10TamanhoMaximo ;
      /// <summary>
      /// Result text. It is filled by executePrivate and read by execute and executeUdp after the
      /// run ends.
      /// </summary>
      private string AV9CFETipoDsc ;
      /// <summary>
      /// Holds executeUdp's out argument only so it can call execute. Nothing else reads it.
      /// </summary>
      private string aP2_CFETipoDsc ;
   }

}
