/*
 * Inserts eleven fixed Incoterm rows into the default data store in one unit of work. Each row has
 * a code, an English description, a Spanish detail and a Spanish gloss. executePrivate loads each
 * row's values into the AV fields and calls S111, which copies them into the A fields and runs
 * insert cursor 0. The rows are committed once at the end. Any exception rolls back the pending
 * inserts and puts its message in the error text returned by execute or executeUdp. cleanup then
 * commits, closes connections only for a standalone instance, and exits.
 */
using System;using System.Data;using System.Collections;using System.Threading;using GeneXus.Application;using GeneXus.Data;using GeneXus.Data.NTier;using GeneXus.Utils;using GeneXus.Procedure;using GeneXus.Windows;using com.genexus;

namespace GeneXus.Programs {
public class pupd054 : GXWinProcedure
{
   /// <summary>
   /// Standalone constructor: builds its own context, loads the data stores and sets IsMain so that
   /// cleanup later closes the connections it opened.
   /// </summary>
   public pupd054( int hnd ,
                        ModelContext jContext ) : base(hnd, jContext)
   {
      IsMain = true;
      context = new GxContext( ) ;
      DataStoreUtil.LoadDataStores(context);
      context.SetDefaultTheme("Blank");
      dsDefault = context.GetDataStore("Default");
   }

   public pupd054( )
   {
      context = new GxContext( ) ;
      DataStoreUtil.LoadDataStores(context);
      dsDefault = context.GetDataStore("Default");
      IsMain = true;
      context.SetDefaultTheme("Blank");
   }

   /// <summary>
   /// Embedded constructor: reuses the caller's context and sets IsMain false, so cleanup leaves
   /// the caller's connections open.
   /// </summary>
   public pupd054( IGxContext context ) : base(-1, (ModelContext)null)
   {
      this.context = context;
      IsMain = false;
      dsDefault = context.GetDataStore("Default");
   }

   public pupd054( IGxContext context ,
                        int hnd ,
                        ModelContext jContext ) : base(hnd, jContext)
   {
      this.context = context;
      IsMain = false;
      dsDefault = context.GetDataStore("Default");
   }

   public void release( )
   {
   }

   /// <summary>
   /// Synchronous entry point; aP0_ErrorDsc comes back empty when the run finished without an
   /// exception.
   /// </summary>
   public void execute( out String aP0_ErrorDsc )
   {
      this.AV13ErrorDsc = "" ;
      initialize();
      executePrivate();
      aP0_ErrorDsc=this.AV13ErrorDsc;
   }

   /// <summary>
   /// Same run as execute, but the error text is the return value instead of an out parameter.
   /// </summary>
   public String executeUdp( )
   {
      this.AV13ErrorDsc = "" ;
      initialize();
      executePrivate();
      aP0_ErrorDsc=this.AV13ErrorDsc;
      return AV13ErrorDsc ;
   }

   /// <summary>
   /// Runs the inserts on a thread-pool worker, using a fresh instance whose context copies this
   /// one's submit configuration. The out value is read from this instance's own field right after
   /// queuing, so it is the empty string set at initialization, not the worker's result.
   /// </summary>
   public void executeSubmit( out String aP0_ErrorDsc )
   {
      pupd054 objpupd054;
      objpupd054 = new pupd054();
      objpupd054.AV13ErrorDsc = "" ;
      objpupd054.context.SetSubmitInitialConfig(context);
      objpupd054.initialize();
      System.Threading.ThreadPool.QueueUserWorkItem(GXProcedure.PropagateCulture(new WaitCallback(executePrivateCatch)),objpupd054);
      aP0_ErrorDsc=this.AV13ErrorDsc;
   }

   /// <summary>
   /// Worker callback for executeSubmit: stateInfo is the fresh instance, and any exception is
   /// logged to the event log under "Design" and then rethrown.
   /// </summary>
   private void executePrivateCatch( Object stateInfo )
   {
      try
      {
         ((pupd054)stateInfo).executePrivate();
      }
      catch ( Exception e )
      {
         GXUtil.SaveToEventLog("Design", e);
         throw(e);
      }
   }

   void executePrivate( )
   {
      // Cleared first so an earlier run's message never leaks into this run's result.
      AV13ErrorDsc = "";
      try {
         // Rows are inserted in a fixed order, and each S111 call reads the four AV fields as they
         // stand, so every group of four assignments must come before its call.
         AV18IctClaVenta = "EXW" ;
         AV15IctClaDescripcion = "ExWorks";
         AV16IctClaDetalle = "En Fábrica";
         AV17IctClaGlosa = "El vendedor pone la mercancía a disposición del comprador en sus propias instalaciones: fábrica, almacén, etc. Todos los gastos a partir de ese momento son por cuenta del comprador. Este incoterm se puede utilizar con cualquier tipo de transporte.";
         /* Execute Sub Function */
         S111 ();
         if ( returnInSub )
         {
            cleanup();
            if (true) return;
         }
         AV18IctClaVenta = "FCA";
         AV15IctClaDescripcion = "Free Carrier";
         AV16IctClaDetalle = "Libre Transportista";
         AV17IctClaGlosa = "El vendedor se compromete a entregar la mercancía en un punto acordado dentro del país de origen (este lugar convenido para entregar la mercancía suele estar relacionado con los espacios del transportista). Se hace cargo de los costes hasta que la mercancía está situada en ese punto convenido. Este incoterm se puede utilizar con cualquier tipo de transporte.";
         /* Execute Sub Function */
         S111 ();
         if ( returnInSub )
         {
            cleanup();
            if (true) return;
         }
         AV18IctClaVenta = "CPT";
         AV15IctClaDescripcion = "Carriage Paid To";
         AV16IctClaDetalle = "Transporte Pagado Hasta";
         AV17IctClaGlosa = "El vendedor se hace cargo de todos los costes, incluido el transporte principal, hasta que la mercancía llegue al punto convenido en el país de destino. El riesgo se transfiere al comprador en el momento de la entrega de la mercancía al transportista dentro del país de origen. Este incoterm se puede utilizar con cualquier tipo de transporte.";
         /* Execute Sub Function */
         S111 ();
         if ( returnInSub )
         {
            cleanup();
            if (true) return;
         }
         AV18IctClaVenta = "CIP";
         AV15IctClaDescripcion = "Carriage and Insurance Paid To";
         AV16IctClaDetalle = "Transporte y Seguro Pagados Hasta";
         AV17IctClaGlosa = "El vendedor se hace cargo de todos los costes, incluidos el transporte principal y el seguro, hasta que la mercancía llegue al punto convenido en el país de destino. El riesgo se transfiere al comprador en el momento de la entrega de la mercancía al transportista dentro del país de origen. Aunque el seguro lo ha contratado el vendedor, el beneficiario del seguro es el comprador. Este incoterm se puede utilizar con cualquier tipo de transporte.";
         /* Execute Sub Function */
         S111 ();
         if ( returnInSub )
         {
            cleanup();
            if (true) return;
         }
         AV18IctClaVenta = "DAT";
         AV15IctClaDescripcion = "Delivered at Terminal";
         AV16IctClaDetalle = "Entregado en Terminal";
         AV17IctClaGlosa = "El vendedor se hace cargo de todos los costes, incluidos el transporte principal y el seguro (que no es obligatorio), y asume los riesgos, hasta que la mercancía es descargada en la terminal convenida. Este incoterm se puede utilizar con cualquier tipo de transporte.";
         /* Execute Sub Function */
         S111 ();
         if ( returnInSub )
         {
            cleanup();
            if (true) return;
         }
         AV18IctClaVenta = "DAP";
         AV15IctClaDescripcion = "Delivered at Place";
         AV16IctClaDetalle = "Entregado en un Punto";
         AV17IctClaGlosa = "El vendedor se hace cargo de todos los costes, incluidos el transporte principal y el seguro (que no es obligatorio), pero no de los costes asociados a la importación; asumiendo los riesgos, hasta que la mercancía se ponga a disposición del comprador en un vehículo listo para ser descargado. Este incoterm se puede utilizar con cualquier tipo de transporte.";
         /* Execute Sub Function */
         S111 ();
         if ( returnInSub )
         {
            cleanup();
            if (true) return;
         }
         AV18IctClaVenta = "DDP";
         AV15IctClaDescripcion = "Delivered Duty Paid";
         AV16IctClaDetalle = "Entregado con Derechos Pagados";
         AV17IctClaGlosa = "El vendedor paga todos los gastos hasta dejar la mercancía en el punto convenido en el país de destino. El comprador no realiza ningún tipo de trámite. Los gastos de aduana de importación son asumidos por el vendedor. Este incoterm se puede utilizar con cualquier tipo de transporte.";
         /* Execute Sub Function */
         S111 ();
         if ( returnInSub )
         {
            cleanup();
            if (true) return;
         }
         AV18IctClaVenta = "FAS";
         AV15IctClaDescripcion = "Free Alongside Ship";
         AV16IctClaDetalle = "Libre al Costado del Buque";
         AV17IctClaGlosa = "El vendedor entrega la mercancía en el muelle pactado del puerto de carga convenido; esto es, al lado del barco. Este incoterm es propio de mercancías de carga a granel o de carga voluminosa porque se depositan en terminales del puerto especializadas, que están situadas en el muelle. Este incoterm se utiliza exclusivamente para transporte en barco (marítimo o fluvial).";
         /* Execute Sub Function */
         S111 ();
         if ( returnInSub )
         {
            cleanup();
            if (true) return;
         }
         AV18IctClaVenta = "FOB";
         AV15IctClaDescripcion = "Free on Board";
         AV16IctClaDetalle = "Libre a bordo";
         AV17IctClaGlosa = "El vendedor entrega la mercancía sobre el buque. El comprador se hace cargo de designar y reservar el transporte principal (buque). Este incoterm es uno de los más usados en el comercio internacional. Se debe utilizar para carga general (bidones, bobinas, contenedores, etc.) de mercancías, no utilizable para granel. Este incoterm se utiliza exclusivamente para transporte en barco (marítimo o fluvial).";
         /* Execute Sub Function */
         S111 ();
         if ( returnInSub )
         {
            cleanup();
            if (true) return;
         }
         AV18IctClaVenta = "CFR";
         AV15IctClaDescripcion = "Cost and Freight";
         AV16IctClaDetalle = "Coste y Flete";
         AV17IctClaGlosa = "El vendedor se hace cargo de todos los costes, incluido el transporte principal, hasta que la mercancía llegue al puerto de destino. Sin embargo, el riesgo se transfiere al comprador en el momento que la mercancía se encuentra cargada en el buque, en el país de origen. Se debe utilizar para carga general, que no se transporte en contenedores; tampoco es apropiado para mercaderías a granel. Este incoterm se utiliza exclusivamente para transporte en barco (marítimo o fluvial).";
         /* Execute Sub Function */
         S111 ();
         if ( returnInSub )
         {
            cleanup();
            if (true) return;
         }
         AV18IctClaVenta = "CIF";
         AV15IctClaDescripcion = "Cost, Insurance and Freight";
         AV16IctClaDetalle = "Coste, Seguro y Flete";
         AV17IctClaGlosa = "El vendedor se hace cargo de todos los costes, incluidos el transporte principal y el seguro, hasta que la mercancía llegue al puerto de destino. Aunque el seguro lo ha contratado el vendedor, el beneficiario del seguro es el comprador. El riesgo se transfiere al comprador en el momento que la mercancía se encuentra cargada en el buque, en el país de origen. Este incoterm se utiliza exclusivamente para transporte marítimo.";
         /* Execute Sub Function */
         S111 ();
         if ( returnInSub )
         {
            cleanup();
            if (true) return;
         }
         // The one commit for the whole batch, reached only after all eleven inserts. If, say, the
         // ninth insert (FOB) throws, control goes straight to the catch, and the rollback
         // discards the eight earlier uncommitted rows.
         context.CommitDataStores("PUPD054");
      }
      catch ( Exception e )
      {
         // Rollback comes before cleanup because cleanup commits, and committing first would keep
         // a partial batch.
         context.RollbackDataStores("PUPD054");
         // AV12ErrorCode is set to 101 here but is not part of any output parameter.
         AV12ErrorCode = 101;
         AV13ErrorDsc = e.Message;
      }
      cleanup();
   }

   /// <summary>
   /// Insert subroutine: copies the current AV values into the A fields that feed cursor 0, then
   /// records the outcome in context.Gx_err and Gx_emsg. executePrivate reads neither, so a
   /// status-1 result does not stop the sequence, and the next row is still inserted.
   /// </summary>
   protected void S111( )
   {
      /* 'INSERTICT' Routine */
      A1131IctClaVenta = AV18IctClaVenta;
      A1132IctClaDescripcion = AV15IctClaDescripcion;
      // Each n flag sits just before its value in the cursor's parameter array and is false for
      // every row here, so all three optional columns get the supplied text.
      n1132IctClaDescripcion = false;
      A1133IctClaDetalle = AV16IctClaDetalle;
      n1133IctClaDetalle = false;
      A1134IctClaGlosa = AV17IctClaGlosa;
      n1134IctClaGlosa = false;
      // The numeric column is 0 for every inserted row.
      A1135IctClaUsos = 0;
      /* Using cursor P000O3 */
      pr_default.execute(0, new Object[] {A1131IctClaVenta, n1132IctClaDescripcion, A1132IctClaDescripcion, n1133IctClaDetalle, A1133IctClaDetalle, n1134IctClaGlosa, A1134IctClaGlosa, A1135IctClaUsos});
      pr_default.close(0);
      // Marks the TNUC028 entry in the smart cache as updated after each insert attempt, whatever
      // its status.
      dsDefault.SmartCacheProvider.SetUpdated("TNUC028") ;
      // Status 1 from the provider is treated as a row that was not inserted: Gx_err becomes 1 and
      // Gx_emsg holds the GXM_noupdate message. Any other status resets both.
      if ( (pr_default.getStatus(0) == 1) )
      {
         context.Gx_err = 1;
         Gx_emsg = (String)(context.GetMessage( "GXM_noupdate", ""));
      }
      else
      {
         context.Gx_err = 0;
         Gx_emsg = "";
      }
      /* End Subroutine */
   }

   public override int getOutputType( )
   {
      return GxReportUtils.OUTPUT_RVIEWER_DLL;
   }

   /// <summary>
   /// Also reached on the normal path after the catch block, so a successful batch is committed
   /// twice, the second time with nothing pending.
   /// </summary>
   public override void cleanup( )
   {
      context.CommitDataStores("PUPD054");
      CloseOpenCursors();
      // Only an instance that created its own context closes connections; an embedded instance
      // shares its caller's.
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
   /// Resets the row fields and builds pr_default with the pupd054__default cursor definitions;
   /// called before executePrivate by every entry point, since S111 needs pr_default.
   /// </summary>
   public override void initialize( )
   {
      AV18IctClaVenta = "" ;
      AV15IctClaDescripcion = "" ;
      AV16IctClaDetalle = "" ;
      AV17IctClaGlosa = "" ;
      A1131IctClaVenta = "" ;
      A1132IctClaDescripcion = "" ;
      A1133IctClaDetalle = "" ;
      A1134IctClaGlosa = "" ;
      Gx_emsg = "" ;
      pr_default = new DataStoreProvider(context, new pupd054__default(),
         new Object[][] {
             new Object[] {
            }
         }
      );
      /* GeneXus formulas. */
      context.Gx_err = 0;
   }

   /// <summary>
   /// Set to 101 by the catch block in executePrivate; not returned by any entry point.
   /// </summary>
   private short AV12ErrorCode ;
   private int GX_INS161 ;
   private long A1135IctClaUsos ;
   private String Gx_emsg ;
   /// <summary>
   /// Read after each S111 call to decide an early cleanup and return; nothing in this class sets
   /// it.
   /// </summary>
   private bool returnInSub ;
   private bool n1132IctClaDescripcion ;
   private bool n1133IctClaDetalle ;
   private bool n1134IctClaGlosa ;
   /// <summary>
   /// The AV fields hold the row that executePrivate is preparing; S111 copies them into the
   /// matching A fields.
   /// </summary>
   private String AV16IctClaDetalle ;
   private String AV17IctClaGlosa ;
   private String A1133IctClaDetalle ;
   private String A1134IctClaGlosa ;
   /// <summary>
   /// Error text handed back to callers; empty unless an exception was caught during the inserts.
   /// </summary>
   private String AV13ErrorDsc ;
   private String AV18IctClaVenta ;
   private String AV15IctClaDescripcion ;
   private String A1131IctClaVenta ;
   private String A1132IctClaDescripcion ;
   private IGxDataStore dsDefault ;
   /// <summary>
   /// Provider for cursor 0, created in initialize; it is null until initialize runs.
   /// </summary>
   private IDataStoreProvider pr_default ;
   private String aP0_ErrorDsc ;
}

}
