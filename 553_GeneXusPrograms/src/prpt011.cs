/*
 * Maps a short type code to a short order number for a Windows procedure and returns it, either
 * synchronously or by queuing a fresh instance on the thread pool. Each entry point stores the
 * input code in a field, resets the result, calls initialize and then executePrivate, which sets
 * the result and ends by calling cleanup. Whether cleanup closes database connections depends on
 * which constructor was used. Two wrapper classes at the end only forward a window handle and
 * model context to their base class.
 */
using System;
using System.Resources;
namespace GeneXus.Programs {
   /// <summary>
   /// Fields hold the input code and the computed result between the entry point and
   /// executePrivate, so one instance should not run two calls at once.
   /// </summary>
   public class prpt011 : GeneXus.Windows.GXWinProcedure {
      /// <summary>
      /// Used when this procedure runs as the main program: it builds its own context, loads the
      /// data stores into it and sets IsMain, so cleanup later closes that context's connections.
      /// </summary>
      public prpt011( int hnd ,
                      com.genexus.ModelContext jContext = null ) : base( hnd, jContext)
      {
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
      /// Used when called from another program: the caller's context is shared and IsMain is false,
      /// so cleanup leaves the caller's connections open.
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

      /// <summary>
      /// The result is reset to 0 before running, so a code with no match comes back as 0.
      /// </summary>
      public void execute( short aP0_CFEtipo ,
                           out short aP1_OrdemXMLReporte )
      {
         this.AV9CFEtipo = aP0_CFEtipo;
         this.AV8OrdemXMLReporte = 0 ;
         initialize();
         executePrivate();
         aP1_OrdemXMLReporte=this.AV8OrdemXMLReporte;
      }

      /// <summary>
      /// Same steps as execute, but the result is both kept in a field and returned.
      /// </summary>
      public short executeUdp( short aP0_CFEtipo )
      {
         this.AV9CFEtipo = aP0_CFEtipo;
         this.AV8OrdemXMLReporte = 0 ;
         initialize();
         executePrivate();
         aP1_OrdemXMLReporte=this.AV8OrdemXMLReporte;
         return AV8OrdemXMLReporte ;
      }

      /// <summary>
      /// A new instance is built with the parameterless constructor, so it has IsMain true and its
      /// own context, which SetSubmitInitialConfig then configures from this instance's context.
      /// The work is queued with PropagateCulture so the pool thread runs with the caller's
      /// culture.
      /// </summary>
      public void executeSubmit( short aP0_CFEtipo ,
                                 out short aP1_OrdemXMLReporte )
      {
         prpt011 objprpt011;
         objprpt011 = new prpt011();
         objprpt011.AV9CFEtipo = aP0_CFEtipo;
         objprpt011.AV8OrdemXMLReporte = 0 ;
         objprpt011.context.SetSubmitInitialConfig(context);
         objprpt011.initialize();
         System.Threading.ThreadPool.QueueUserWorkItem(GeneXus.Procedure.GXProcedure.PropagateCulture(new System.Threading.WaitCallback(executePrivateCatch)), objprpt011);
         aP1_OrdemXMLReporte=this.AV8OrdemXMLReporte;
      }

      /// <summary>
      /// Runs on the pool thread; any exception from the mapping is written to the event log under
      /// the "Design" source and then thrown again.
      /// </summary>
      private void executePrivateCatch( object stateInfo )
      {
         try
         {
            ((prpt011)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            GeneXus.Utils.GXUtil.SaveToEventLog("Design", e);
            throw e;
         }
      }

      /// <summary>
      /// Checks the code against a fixed list in order and keeps the first match; for example 201
      /// gives 4 and 131 gives 7.
      /// </summary>
      private void executePrivate( )
      {
         // Starting at 0 means any code not in the list leaves the result at 0.
         AV8OrdemXMLReporte = 0;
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
            // The checks from here on alternate between the 15x and 25x codes, but the results
            // still group: 151, 152 and 153 give 37, 38 and 39, while 251, 252 and 253 give 40, 41
            // and 42.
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
         // Called inside executePrivate, so cleanup runs at the end of every execute, executeUdp
         // and queued run.
         cleanup();
      }

      public override int getOutputType( )
      {
         return GeneXus.Procedure.GxReportUtils.OUTPUT_RVIEWER_DLL ;
      }

      /// <summary>
      /// Connections are closed only when IsMain is set; exitApplication is called either way.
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
      /// Resets the context's error code before each run; every entry point calls this before
      /// executePrivate.
      /// </summary>
      public override void initialize( )
      {
         context.Gx_err = 0;
      }

      private short AV9CFEtipo ;
      private short AV8OrdemXMLReporte ;
      /// <summary>
      /// Receives a copy of the result in executeUdp, which returns the value directly.
      /// </summary>
      private short aP1_OrdemXMLReporte ;
   }

   /// <summary>
   /// Has only a constructor that passes the window handle and model context to GXJWin.
   /// </summary>
   public class pnuc011_wrapper : GeneXus.Windows.GXJWin
   {
      public pnuc011_wrapper( int hnd ,
                              com.genexus.ModelContext jContext = null ) : base ( hnd, jContext)
      {
      }
   }

   public class prpt002_wrapper : GeneXus.Windows.GXJWin
   {
      public prpt002_wrapper( int hnd ,
                              com.genexus.ModelContext jContext = null ) : base ( hnd, jContext)
      {
      }
   }

}
