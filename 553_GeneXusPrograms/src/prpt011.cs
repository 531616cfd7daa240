using System;
using System.Resources;
namespace GeneXus.Programs {
   /// <summary>
   /// Maps a document type code to its position in the report's ordering, giving 1 to 42 for known
   /// codes and 0 otherwise.
   /// </summary>
   public class prpt011 : GeneXus.Windows.GXWinProcedure {
      public prpt011( int hnd ,
                      com.genexus.ModelContext jContext = null ) : base( hnd, jContext)
      {
         // This constructor creates and owns a fresh context, and it loads data stores into that
         // context before first use.
         IsMain = true;
         context = new GeneXus.Application.GxContext();
         GeneXus.Data.NTier.DataStoreUtil.LoadDataStores( context);
         context.SetDefaultTheme("Blank");
      }

      public prpt011( )
      {
         context = new GeneXus.Application.GxContext();
         GeneXus.Data.NTier.DataStoreUtil.LoadDataStores( context);
         IsMain = true;
         context.SetDefaultTheme("Blank");
      }

      /// <summary>
      /// This constructor shares the caller's context and marks the instance as non-main, so
      /// cleanup will not close the caller's connections.
      /// </summary>
      public prpt011( GeneXus.Application.IGxContext context ) : base( -1, null)
      {
         this.context = context;
         IsMain = false;
      }

      public prpt011(GeneXus.Application.IGxContext context,
                        int hnd,
                        com.genexus.ModelContext jContext = null ) : base( hnd, jContext)
      {
         this.context = context;
         IsMain = false;
      }

      public void release( )
      {
      }

      public void execute( short aP0_CFEtipo ,
                           out short aP1_OrdemXMLReporte )
      {
         // The output is cleared before the run. A code with no match therefore returns 0 rather
         // than a stale value.
         this.AV9CFEtipo = aP0_CFEtipo;
         this.AV8OrdemXMLReporte = 0 ;
         initialize();
         executePrivate();
         aP1_OrdemXMLReporte=this.AV8OrdemXMLReporte;
      }

      public short executeUdp( short aP0_CFEtipo )
      {
         this.AV9CFEtipo = aP0_CFEtipo;
         this.AV8OrdemXMLReporte = 0 ;
         initialize();
         executePrivate();
         aP1_OrdemXMLReporte=this.AV8OrdemXMLReporte;
         return AV8OrdemXMLReporte ;
      }

      public void executeSubmit( short aP0_CFEtipo ,
                                 out short aP1_OrdemXMLReporte )
      {
         prpt011 objprpt011;
         objprpt011 = new prpt011();
         objprpt011.AV9CFEtipo = aP0_CFEtipo;
         objprpt011.AV8OrdemXMLReporte = 0 ;
         // The submitted instance takes its configuration from the caller's context, but it keeps
         // its own context. It therefore closes its own connections in cleanup.
         objprpt011.context.SetSubmitInitialConfig(context);
         objprpt011.initialize();
         // The worker runs executePrivate on the separate instance created above, not on this one.
         System.Threading.ThreadPool.QueueUserWorkItem(GeneXus.Procedure.GXProcedure.PropagateCulture(new System.Threading.WaitCallback(executePrivateCatch)), objprpt011);
         // The out value is read from this instance, which the queued work does not touch. Its
         // result therefore never reaches this parameter.
         aP1_OrdemXMLReporte=this.AV8OrdemXMLReporte;
      }

      private void executePrivateCatch( object stateInfo )
      {
         try
         {
            ((prpt011)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            // The exception is logged before it propagates, because an unhandled exception on a
            // pool thread would otherwise leave no record here.
            GeneXus.Utils.GXUtil.SaveToEventLog("Design", e);
            throw e;
         }
      }

      private void executePrivate( )
      {
         // Any code not matched below leaves the order at 0. Callers sorting by this value will
         // therefore put unknown types before every known one.
         AV8OrdemXMLReporte = 0;
         // Codes are ordered by base group, with each 1xx code followed by its 2xx counterpart
         // group. For example, 101 to 103 map to 1 to 3, and 201 to 203 map to 4 to 6. Delivery
         // notes and withholdings are interleaved: 181 is 31, 281 is 32, 124 is 33 and 224 is 34.
         if ( AV9CFEtipo == 101 )
         {
            AV8OrdemXMLReporte = 1;
         }
         else if ( AV9CFEtipo == 102 )
         {
            AV8OrdemXMLReporte = 2;
         }
         else if ( AV9CFEtipo == 103 )
         {
            AV8OrdemXMLReporte = 3;
         }
         else if ( AV9CFEtipo == 201 )
         {
            AV8OrdemXMLReporte = 4;
         }
         else if ( AV9CFEtipo == 202 )
         {
            AV8OrdemXMLReporte = 5;
         }
         else if ( AV9CFEtipo == 203 )
         {
            AV8OrdemXMLReporte = 6;
         }
         else if ( AV9CFEtipo == 131 )
         {
            AV8OrdemXMLReporte = 7;
         }
         else if ( AV9CFEtipo == 132 )
         {
            AV8OrdemXMLReporte = 8;
         }
         else if ( AV9CFEtipo == 133 )
         {
            AV8OrdemXMLReporte = 9;
         }
         else if ( AV9CFEtipo == 231 )
         {
            AV8OrdemXMLReporte = 10;
         }
         else if ( AV9CFEtipo == 232 )
         {
            AV8OrdemXMLReporte = 11;
         }
         else if ( AV9CFEtipo == 233 )
         {
            AV8OrdemXMLReporte = 12;
         }
         else if ( AV9CFEtipo == 111 )
         {
            AV8OrdemXMLReporte = 13;
         }
         else if ( AV9CFEtipo == 112 )
         {
            AV8OrdemXMLReporte = 14;
         }
         else if ( AV9CFEtipo == 113 )
         {
            AV8OrdemXMLReporte = 15;
         }
         else if ( AV9CFEtipo == 211 )
         {
            AV8OrdemXMLReporte = 16;
         }
         else if ( AV9CFEtipo == 212 )
         {
            AV8OrdemXMLReporte = 17;
         }
         else if ( AV9CFEtipo == 213 )
         {
            AV8OrdemXMLReporte = 18;
         }
         else if ( AV9CFEtipo == 141 )
         {
            AV8OrdemXMLReporte = 19;
         }
         else if ( AV9CFEtipo == 142 )
         {
            AV8OrdemXMLReporte = 20;
         }
         else if ( AV9CFEtipo == 143 )
         {
            AV8OrdemXMLReporte = 21;
         }
         else if ( AV9CFEtipo == 241 )
         {
            AV8OrdemXMLReporte = 22;
         }
         else if ( AV9CFEtipo == 242 )
         {
            AV8OrdemXMLReporte = 23;
         }
         else if ( AV9CFEtipo == 243 )
         {
            AV8OrdemXMLReporte = 24;
         }
         else if ( AV9CFEtipo == 121 )
         {
            AV8OrdemXMLReporte = 25;
         }
         else if ( AV9CFEtipo == 122 )
         {
            AV8OrdemXMLReporte = 26;
         }
         else if ( AV9CFEtipo == 123 )
         {
            AV8OrdemXMLReporte = 27;
         }
         else if ( AV9CFEtipo == 221 )
         {
            AV8OrdemXMLReporte = 28;
         }
         else if ( AV9CFEtipo == 222 )
         {
            AV8OrdemXMLReporte = 29;
         }
         else if ( AV9CFEtipo == 223 )
         {
            AV8OrdemXMLReporte = 30;
         }
         else if ( AV9CFEtipo == 181 )
         {
            AV8OrdemXMLReporte = 31;
         }
         else if ( AV9CFEtipo == 281 )
         {
            AV8OrdemXMLReporte = 32;
         }
         else if ( AV9CFEtipo == 124 )
         {
            AV8OrdemXMLReporte = 33;
         }
         else if ( AV9CFEtipo == 224 )
         {
            AV8OrdemXMLReporte = 34;
         }
         else if ( AV9CFEtipo == 182 )
         {
            AV8OrdemXMLReporte = 35;
         }
         else if ( AV9CFEtipo == 282 )
         {
            AV8OrdemXMLReporte = 36;
         }
         else if ( AV9CFEtipo == 151 )
         {
            // This block is listed out of numeric order. 151, 152 and 153 map to 37, 38 and 39,
            // and 251, 252 and 253 map to 40, 41 and 42. Since each branch tests a distinct code,
            // listing order does not affect the result.
            AV8OrdemXMLReporte = 37;
         }
         else if ( AV9CFEtipo == 251 )
         {
            AV8OrdemXMLReporte = 40;
         }
         else if ( AV9CFEtipo == 152 )
         {
            AV8OrdemXMLReporte = 38;
         }
         else if ( AV9CFEtipo == 252 )
         {
            AV8OrdemXMLReporte = 41;
         }
         else if ( AV9CFEtipo == 153 )
         {
            AV8OrdemXMLReporte = 39;
         }
         else if ( AV9CFEtipo == 253 )
         {
            AV8OrdemXMLReporte = 42;
         }
         cleanup();
      }

      public override int getOutputType( )
      {
         return GeneXus.Procedure.GxReportUtils.OUTPUT_RVIEWER_DLL ;
      }

      public override void cleanup( )
      {
         CloseOpenCursors();
         // Only an instance that created its own context closes connections. An instance built
         // with a caller's context leaves them open for the caller.
         if ( IsMain )
         {
            context.CloseConnections();
         }
         exitApplication();
      }

      protected void CloseOpenCursors( )
      {
      }

      public override void initialize( )
      {
         // This clears the context's error code, so an error left by an earlier call is not seen
         // as coming from this run.
         context.Gx_err = 0;
      }

      private short AV9CFEtipo ;
      private short AV8OrdemXMLReporte ;
      private short aP1_OrdemXMLReporte ;
   }

   public class pnuc011_wrapper : GeneXus.Windows.GXJWin
   {
      public pnuc011_wrapper( int hnd ,
                              com.genexus.ModelContext jContext = null ) : base ( hnd, jContext)
      {
      }
   }

   /// <summary>
   /// Tells whether a document type code is one of the contingency codes.
   /// </summary>
   public class pnuc011 : GeneXus.Windows.GXWinProcedure {
      public pnuc011( int hnd ,
                      com.genexus.ModelContext jContext = null ) : base( hnd, jContext)
      {
         IsMain = true;
         context = new GeneXus.Application.GxContext();
         GeneXus.Data.NTier.DataStoreUtil.LoadDataStores( context);
         context.SetDefaultTheme("Blank");
      }

      public pnuc011( )
      {
         context = new GeneXus.Application.GxContext();
         GeneXus.Data.NTier.DataStoreUtil.LoadDataStores( context);
         IsMain = true;
         context.SetDefaultTheme("Blank");
      }

      public pnuc011( GeneXus.Application.IGxContext context ) : base( -1, null)
      {
         this.context = context;
         IsMain = false;
      }

      public pnuc011(GeneXus.Application.IGxContext context,
                        int hnd,
                        com.genexus.ModelContext jContext = null ) : base( hnd, jContext)
      {
         this.context = context;
         IsMain = false;
      }

      public void release( )
      {
      }

      public void execute( short aP0_CFETipo ,
                           out bool aP1_isContingencia )
      {
         // The result starts as false, so the flag is true only when the code is in the
         // contingency list.
         this.AV10CFETipo = aP0_CFETipo;
         this.AV9isContingencia = false ;
         initialize();
         executePrivate();
         aP1_isContingencia=this.AV9isContingencia;
      }

      public bool executeUdp( short aP0_CFETipo )
      {
         this.AV10CFETipo = aP0_CFETipo;
         this.AV9isContingencia = false ;
         initialize();
         executePrivate();
         aP1_isContingencia=this.AV9isContingencia;
         return AV9isContingencia ;
      }

      public void executeSubmit( short aP0_CFETipo ,
                                 out bool aP1_isContingencia )
      {
         pnuc011 objpnuc011;
         objpnuc011 = new pnuc011();
         objpnuc011.AV10CFETipo = aP0_CFETipo;
         objpnuc011.AV9isContingencia = false ;
         objpnuc011.context.SetSubmitInitialConfig(context);
         objpnuc011.initialize();
         System.Threading.ThreadPool.QueueUserWorkItem(GeneXus.Procedure.GXProcedure.PropagateCulture(new System.Threading.WaitCallback(executePrivateCatch)), objpnuc011);
         // The out value comes from this instance, not from the queued one, so it does not carry
         // the worker's result.
         aP1_isContingencia=this.AV9isContingencia;
      }

      private void executePrivateCatch( object stateInfo )
      {
         try
         {
            ((pnuc011)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            GeneXus.Utils.GXUtil.SaveToEventLog("Design", e);
            throw e;
         }
      }

      private void executePrivate( )
      {
         // A code counts as contingency only if it is in this list; every listed code is in the
         // 200s. Any code not listed, including 0 or negative values, yields false.
         if ( ( AV10CFETipo == 211 ) || ( AV10CFETipo == 212 ) || ( AV10CFETipo == 213 ) || ( AV10CFETipo == 201 ) || ( AV10CFETipo == 202 ) || ( AV10CFETipo == 203 ) || ( AV10CFETipo == 281 ) || ( AV10CFETipo == 282 ) || ( AV10CFETipo == 221 ) || ( AV10CFETipo == 222 ) || ( AV10CFETipo == 223 ) || ( AV10CFETipo == 224 ) || ( AV10CFETipo == 241 ) || ( AV10CFETipo == 242 ) || ( AV10CFETipo == 243 ) || ( AV10CFETipo == 231 ) || ( AV10CFETipo == 232 ) || ( AV10CFETipo == 233 ) || ( AV10CFETipo == 251 ) || ( AV10CFETipo == 252 ) || ( AV10CFETipo == 253 ) )
         {
            AV9isContingencia = true;
         }
         else
         {
            AV9isContingencia = false;
         }
         cleanup();
      }

      public override int getOutputType( )
      {
         return GeneXus.Procedure.GxReportUtils.OUTPUT_RVIEWER_DLL ;
      }

      public override void cleanup( )
      {
         CloseOpenCursors();
         // Connections are closed only when this instance owns its context (IsMain). A shared
         // context stays open for the caller.
         if ( IsMain )
         {
            context.CloseConnections();
         }
         exitApplication();
      }

      protected void CloseOpenCursors( )
      {
      }

      public override void initialize( )
      {
         context.Gx_err = 0;
      }

      private short AV10CFETipo ;
      private bool AV9isContingencia ;
      private bool aP1_isContingencia ;
   }

   public class pnuc010_wrapper : GeneXus.Windows.GXJWin
   {
      public pnuc010_wrapper( int hnd ,
                              com.genexus.ModelContext jContext = null ) : base ( hnd, jContext)
      {
      }
   }

   /// <summary>
   /// Classifies a document type code into seven flags. At most one kind flag is set, plus the
   /// independent exportacion and cuenta ajena flags.
   /// </summary>
   public class pnuc010 : GeneXus.Windows.GXWinProcedure {
      public pnuc010( int hnd ,
                      com.genexus.ModelContext jContext = null ) : base( hnd, jContext)
      {
         IsMain = true;
         context = new GeneXus.Application.GxContext();
         GeneXus.Data.NTier.DataStoreUtil.LoadDataStores( context);
         context.SetDefaultTheme("Blank");
      }

      public pnuc010( )
      {
         context = new GeneXus.Application.GxContext();
         GeneXus.Data.NTier.DataStoreUtil.LoadDataStores( context);
         IsMain = true;
         context.SetDefaultTheme("Blank");
      }

      public pnuc010( GeneXus.Application.IGxContext context ) : base( -1, null)
      {
         this.context = context;
         IsMain = false;
      }

      public pnuc010(GeneXus.Application.IGxContext context,
                        int hnd,
                        com.genexus.ModelContext jContext = null ) : base( hnd, jContext)
      {
         this.context = context;
         IsMain = false;
      }

      public void release( )
      {
      }

      public void execute( short aP0_CFEtipo ,
                           out bool aP1_isFactura ,
                           out bool aP2_isTicket ,
                           out bool aP3_isRemito ,
                           out bool aP4_isResguardo ,
                           out bool aP5_isExportacion ,
                           out bool aP6_isCuentaAjena ,
                           out bool aP7_isBoleta )
      {
         // Every flag starts as false before the run. Any flag that the classification does not
         // set is reported as false.
         this.AV8CFEtipo = aP0_CFEtipo;
         this.AV9isFactura = false ;
         this.AV10isTicket = false ;
         this.AV11isRemito = false ;
         this.AV12isResguardo = false ;
         this.AV13isExportacion = false ;
         this.AV14isCuentaAjena = false ;
         this.AV15isBoleta = false ;
         initialize();
         executePrivate();
         aP1_isFactura=this.AV9isFactura;
         aP2_isTicket=this.AV10isTicket;
         aP3_isRemito=this.AV11isRemito;
         aP4_isResguardo=this.AV12isResguardo;
         aP5_isExportacion=this.AV13isExportacion;
         aP6_isCuentaAjena=this.AV14isCuentaAjena;
         aP7_isBoleta=this.AV15isBoleta;
      }

      /// <summary>
      /// This overload has no isBoleta out parameter. The boleta result is returned as the value
      /// instead, so the caller gets it only from the return.
      /// </summary>
      public bool executeUdp( short aP0_CFEtipo ,
                              out bool aP1_isFactura ,
                              out bool aP2_isTicket ,
                              out bool aP3_isRemito ,
                              out bool aP4_isResguardo ,
                              out bool aP5_isExportacion ,
                              out bool aP6_isCuentaAjena )
      {
         this.AV8CFEtipo = aP0_CFEtipo;
         this.AV9isFactura = false ;
         this.AV10isTicket = false ;
         this.AV11isRemito = false ;
         this.AV12isResguardo = false ;
         this.AV13isExportacion = false ;
         this.AV14isCuentaAjena = false ;
         this.AV15isBoleta = false ;
         initialize();
         executePrivate();
         aP1_isFactura=this.AV9isFactura;
         aP2_isTicket=this.AV10isTicket;
         aP3_isRemito=this.AV11isRemito;
         aP4_isResguardo=this.AV12isResguardo;
         aP5_isExportacion=this.AV13isExportacion;
         aP6_isCuentaAjena=this.AV14isCuentaAjena;
         aP7_isBoleta=this.AV15isBoleta;
         return AV15isBoleta ;
      }

      public void executeSubmit( short aP0_CFEtipo ,
                                 out bool aP1_isFactura ,
                                 out bool aP2_isTicket ,
                                 out bool aP3_isRemito ,
                                 out bool aP4_isResguardo ,
                                 out bool aP5_isExportacion ,
                                 out bool aP6_isCuentaAjena ,
                                 out bool aP7_isBoleta )
      {
         pnuc010 objpnuc010;
         objpnuc010 = new pnuc010();
         objpnuc010.AV8CFEtipo = aP0_CFEtipo;
         objpnuc010.AV9isFactura = false ;
         objpnuc010.AV10isTicket = false ;
         objpnuc010.AV11isRemito = false ;
         objpnuc010.AV12isResguardo = false ;
         objpnuc010.AV13isExportacion = false ;
         objpnuc010.AV14isCuentaAjena = false ;
         objpnuc010.AV15isBoleta = false ;
         objpnuc010.context.SetSubmitInitialConfig(context);
         objpnuc010.initialize();
         // Classification runs on the new instance on a pool thread. The out values below are read
         // from this instance, so they do not reflect that run.
         System.Threading.ThreadPool.QueueUserWorkItem(GeneXus.Procedure.GXProcedure.PropagateCulture(new System.Threading.WaitCallback(executePrivateCatch)), objpnuc010);
         aP1_isFactura=this.AV9isFactura;
         aP2_isTicket=this.AV10isTicket;
         aP3_isRemito=this.AV11isRemito;
         aP4_isResguardo=this.AV12isResguardo;
         aP5_isExportacion=this.AV13isExportacion;
         aP6_isCuentaAjena=this.AV14isCuentaAjena;
         aP7_isBoleta=this.AV15isBoleta;
      }

      private void executePrivateCatch( object stateInfo )
      {
         try
         {
            ((pnuc010)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            GeneXus.Utils.GXUtil.SaveToEventLog("Design", e);
            throw e;
         }
      }

      private void executePrivate( )
      {
         // All flags are reset here as well as in the entry points, so a reused instance never
         // carries flags over from a previous code.
         AV11isRemito = false;
         AV12isResguardo = false;
         AV10isTicket = false;
         AV9isFactura = false;
         AV13isExportacion = false;
         AV14isCuentaAjena = false;
         AV15isBoleta = false;
         // The first five flags are mutually exclusive because of the else-if chain, so a code
         // sets at most one of remito, resguardo, ticket, factura or boleta. Unknown codes leave
         // all seven flags false.
         if ( ( AV8CFEtipo == 181 ) || ( AV8CFEtipo == 281 ) || ( AV8CFEtipo == 124 ) || ( AV8CFEtipo == 224 ) )
         {
            AV11isRemito = true;
         }
         else if ( ( AV8CFEtipo == 182 ) || ( AV8CFEtipo == 282 ) )
         {
            AV12isResguardo = true;
         }
         else if ( ( AV8CFEtipo == 101 ) || ( AV8CFEtipo == 201 ) || ( AV8CFEtipo == 102 ) || ( AV8CFEtipo == 202 ) || ( AV8CFEtipo == 103 ) || ( AV8CFEtipo == 203 ) || ( AV8CFEtipo == 131 ) || ( AV8CFEtipo == 231 ) || ( AV8CFEtipo == 132 ) || ( AV8CFEtipo == 232 ) || ( AV8CFEtipo == 133 ) || ( AV8CFEtipo == 233 ) )
         {
            AV10isTicket = true;
         }
         else if ( ( AV8CFEtipo == 111 ) || ( AV8CFEtipo == 211 ) || ( AV8CFEtipo == 112 ) || ( AV8CFEtipo == 212 ) || ( AV8CFEtipo == 113 ) || ( AV8CFEtipo == 213 ) || ( AV8CFEtipo == 121 ) || ( AV8CFEtipo == 221 ) || ( AV8CFEtipo == 122 ) || ( AV8CFEtipo == 222 ) || ( AV8CFEtipo == 123 ) || ( AV8CFEtipo == 223 ) || ( AV8CFEtipo == 141 ) || ( AV8CFEtipo == 241 ) || ( AV8CFEtipo == 142 ) || ( AV8CFEtipo == 242 ) || ( AV8CFEtipo == 143 ) || ( AV8CFEtipo == 243 ) )
         {
            AV9isFactura = true;
         }
         else if ( ( AV8CFEtipo == 151 ) || ( AV8CFEtipo == 251 ) || ( AV8CFEtipo == 152 ) || ( AV8CFEtipo == 153 ) || ( AV8CFEtipo == 252 ) || ( AV8CFEtipo == 253 ) )
         {
            AV15isBoleta = true;
         }
         // Exportacion is checked separately from the chain above, so it can be true together with
         // another flag. For example, 124 and 224 are both remito and exportacion, and 121 through
         // 123 and 221 through 223 are both factura and exportacion.
         if ( ( AV8CFEtipo == 121 ) || ( AV8CFEtipo == 221 ) || ( AV8CFEtipo == 122 ) || ( AV8CFEtipo == 222 ) || ( AV8CFEtipo == 123 ) || ( AV8CFEtipo == 223 ) || ( AV8CFEtipo == 124 ) || ( AV8CFEtipo == 224 ) )
         {
            AV13isExportacion = true;
         }
         // Cuenta ajena is also independent. The 14x and 24x codes end up factura plus cuenta
         // ajena, and the 13x and 23x codes end up ticket plus cuenta ajena.
         if ( ( AV8CFEtipo == 141 ) || ( AV8CFEtipo == 241 ) || ( AV8CFEtipo == 142 ) || ( AV8CFEtipo == 242 ) || ( AV8CFEtipo == 143 ) || ( AV8CFEtipo == 243 ) || ( AV8CFEtipo == 131 ) || ( AV8CFEtipo == 231 ) || ( AV8CFEtipo == 132 ) || ( AV8CFEtipo == 232 ) || ( AV8CFEtipo == 133 ) || ( AV8CFEtipo == 233 ) )
         {
            AV14isCuentaAjena = true;
         }
         cleanup();
      }

      public override int getOutputType( )
      {
         return GeneXus.Procedure.GxReportUtils.OUTPUT_RVIEWER_DLL ;
      }

      public override void cleanup( )
      {
         CloseOpenCursors();
         // Closes connections only for a self-created context. A context passed in by a caller is
         // left open.
         if ( IsMain )
         {
            context.CloseConnections();
         }
         exitApplication();
      }

      protected void CloseOpenCursors( )
      {
      }

      public override void initialize( )
      {
         context.Gx_err = 0;
      }

      private short AV8CFEtipo ;
      private bool AV15isBoleta ;
      private bool AV11isRemito ;
      private bool AV12isResguardo ;
      private bool AV10isTicket ;
      private bool AV9isFactura ;
      private bool AV13isExportacion ;
      private bool AV14isCuentaAjena ;
      private bool aP1_isFactura ;
      private bool aP2_isTicket ;
      private bool aP3_isRemito ;
      private bool aP4_isResguardo ;
      private bool aP5_isExportacion ;
      private bool aP6_isCuentaAjena ;
      private bool aP7_isBoleta ;
   }

   public class prpt002_wrapper : GeneXus.Windows.GXJWin
   {
      public prpt002_wrapper( int hnd ,
                              com.genexus.ModelContext jContext = null ) : base ( hnd, jContext)
      {
      }
   }

}
