/*
 * Measures the span between two DateTimes and renders it as text with at most two units, such as
 * "1 minuto(s) 30 segundo(s)". executePrivate takes the absolute difference, picks one of five
 * ranges (under 1, under 60, under 3600, under 86400, and above), and splits the value into a
 * whole larger unit plus a rounded next unit, which it stores in fields. S111 then builds
 * AV16TiempoEjecucion from those fields, so the splitting must come first. execute runs on the
 * calling thread, while executeSubmit runs the same work on a new instance on a thread-pool
 * thread.
 */
using System;
using System.Threading;
using System.Web.UI.WebControls;
using GeneXus.Application;
using GeneXus.Procedure;
using GeneXus.Data.NTier;
using GeneXus.Utils;
namespace GeneXus.Programs {
   public class pnuc450 : GXProcedure
   {
      /// <summary>
      /// Creates its own context and loads the data stores; IsMain makes cleanup close the
      /// connections.
      /// </summary>
      public pnuc450( )
      {
         context = new GxContext( );
         DataStoreUtil.LoadDataStores( context);
         IsMain = true;
         context.SetDefaultTheme("Blank");
      }

      /// <summary>
      /// Uses the caller's context; with IsMain false, cleanup leaves the connections open for the
      /// caller.
      /// </summary>
      public pnuc450( IGxContext context )
      {
         this.context = context;
         IsMain = false;
      }

      public void release( )
      {
      }

      /// <summary>
      /// The output is set to "" before the run, so it stays empty when either date is
      /// DateTime.MinValue.
      /// </summary>
      public void execute( DateTime aP0_DataInicial ,
                           DateTime aP1_DataFinal ,
                           out string aP2_TiempoEjecucion )
      {
         this.AV12DataInicial = aP0_DataInicial;
         this.AV11DataFinal = aP1_DataFinal;
         this.AV16TiempoEjecucion = "" ;
         initialize();
         executePrivate();
         aP2_TiempoEjecucion=this.AV16TiempoEjecucion;
      }

      public string executeUdp( DateTime aP0_DataInicial ,
                                DateTime aP1_DataFinal )
      {
         execute(aP0_DataInicial, aP1_DataFinal, out aP2_TiempoEjecucion);
         return AV16TiempoEjecucion ;
      }

      /// <summary>
      /// Copies the inputs into a new instance that takes the caller's submit configuration, queues
      /// it with the culture carried over, and returns without waiting.
      /// </summary>
      public void executeSubmit( DateTime aP0_DataInicial ,
                                 DateTime aP1_DataFinal ,
                                 out string aP2_TiempoEjecucion )
      {
         pnuc450 objpnuc450;
         objpnuc450 = new pnuc450();
         objpnuc450.AV12DataInicial = aP0_DataInicial;
         objpnuc450.AV11DataFinal = aP1_DataFinal;
         objpnuc450.AV16TiempoEjecucion = "" ;
         objpnuc450.context.SetSubmitInitialConfig(context);
         objpnuc450.initialize();
         ThreadPool.QueueUserWorkItem( GXProcedure.PropagateCulture(new WaitCallback(executePrivateCatch)), objpnuc450);
         aP2_TiempoEjecucion=this.AV16TiempoEjecucion;
      }

      /// <summary>
      /// Logs the exception to the event log and rethrows it on the pool thread.
      /// </summary>
      private void executePrivateCatch( object stateInfo )
      {
         try
         {
            ((pnuc450) stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            GXUtil.SaveToEventLog( "Upgrades for Versão 1.70.0.0 -", e);
            throw e;
         }
      }

      void executePrivate( )
      {
         // DateTime.MinValue is taken to mean the date was not given, so nothing is computed.
         if ( (DateTime.MinValue==AV12DataInicial) || (DateTime.MinValue==AV11DataFinal) )
         {
            cleanup();
            return  ;
         }
         AV18DifHoras = 0;
         AV14DifMinutos = 0;
         AV15DifSegundos = 0;
         AV13DifMili = 0;
         // The thresholds below treat this value as seconds, with fractions of a second as the
         // milliseconds part.
         AV17DifSecondsPrincipal = (decimal)(DateTimeUtil.TDiffMs(AV11DataFinal, AV12DataInicial));
         // If the end date is before the start, the difference is taken the other way, so the
         // argument order does not affect the result.
         if ( AV17DifSecondsPrincipal < Convert.ToDecimal( 0 ) )
         {
            AV17DifSecondsPrincipal = (decimal)(DateTimeUtil.TDiffMs(AV12DataInicial, AV11DataFinal));
         }
         // Example: 0.25 gives AV13DifMili 250, so S111 prints "250 milisegundo(s)".
         if ( AV17DifSecondsPrincipal < Convert.ToDecimal( 1 ) )
         {
            AV13DifMili = AV17DifSecondsPrincipal*1000;
            /* Execute user subroutine: S111 */
            S111 ();
            if ( returnInSub )
            {
               cleanup();
               returnInSub = true;
               if (true) return;
            }
         }
         else if ( ( AV17DifSecondsPrincipal >= Convert.ToDecimal( 1 )) && ( AV17DifSecondsPrincipal < Convert.ToDecimal( 60 )) )
         {
            // Example: 2.5 gives 2 seconds and 500 milliseconds.
            AV15DifSegundos = NumberUtil.Trunc( AV17DifSecondsPrincipal, 0);
            AV13DifMili = (AV17DifSecondsPrincipal-AV15DifSegundos)*1000;
            /* Execute user subroutine: S111 */
            S111 ();
            if ( returnInSub )
            {
               cleanup();
               returnInSub = true;
               if (true) return;
            }
         }
         else if ( ( AV17DifSecondsPrincipal >= Convert.ToDecimal( 60 )) && ( AV17DifSecondsPrincipal < Convert.ToDecimal( 3600 )) )
         {
            // Example: 90 gives 1.5, so 1 minute and a remainder of 30 seconds.
            AV9AuxDifMinutos = AV17DifSecondsPrincipal/(decimal)(60);
            AV14DifMinutos = NumberUtil.Trunc( AV9AuxDifMinutos, 0);
            AV10AuxDifSegundos = (AV9AuxDifMinutos-AV14DifMinutos)*60;
            // The remainder is rounded to a whole number. If it reaches 60 it carries into the
            // minutes: 3599.7 gives 59 minutes and 59.7 seconds, which rounds to 60 and becomes
            // "60 minuto(s)".
            if ( NumberUtil.Trunc( NumberUtil.Round( AV10AuxDifSegundos, 0), 0) == Convert.ToDecimal( 60 ) )
            {
               AV15DifSegundos = 0;
               AV14DifMinutos = (decimal)(AV14DifMinutos+1);
            }
            else
            {
               AV15DifSegundos = NumberUtil.Trunc( NumberUtil.Round( AV10AuxDifSegundos, 0), 0);
            }
            /* Execute user subroutine: S111 */
            S111 ();
            if ( returnInSub )
            {
               cleanup();
               returnInSub = true;
               if (true) return;
            }
         }
         else if ( ( AV17DifSecondsPrincipal >= Convert.ToDecimal( 3600 )) && ( AV17DifSecondsPrincipal < Convert.ToDecimal( 86400 )) )
         {
            // Example: 5400 gives 1.5 hours, so 1 hour and 30 minutes. 86399.9 gives 23 hours and
            // 59.99 minutes, which rounds and carries to "24 hora(s)".
            AV19AuxDifHoras = AV17DifSecondsPrincipal/(decimal)(60)/(decimal)(60);
            AV18DifHoras = NumberUtil.Trunc( AV19AuxDifHoras, 0);
            AV9AuxDifMinutos = (AV19AuxDifHoras-AV18DifHoras)*60;
            if ( NumberUtil.Trunc( NumberUtil.Round( AV9AuxDifMinutos, 0), 0) == Convert.ToDecimal( 60 ) )
            {
               AV14DifMinutos = 0;
               AV18DifHoras = (decimal)(AV18DifHoras+1);
            }
            else
            {
               AV14DifMinutos = NumberUtil.Trunc( NumberUtil.Round( AV9AuxDifMinutos, 0), 0);
            }
            /* Execute user subroutine: S111 */
            S111 ();
            if ( returnInSub )
            {
               cleanup();
               returnInSub = true;
               if (true) return;
            }
         }
         else if ( AV17DifSecondsPrincipal >= Convert.ToDecimal( 86400 ) )
         {
            // Example: 129600 gives 1.5 days, so 1 dia(s) and 12 hora(s). Minutes are not computed
            // because S111 skips them once days are shown.
            AV23AuxDifDias = AV17DifSecondsPrincipal/(decimal)(60)/(decimal)(60)/(decimal)(24);
            AV22DifDias = NumberUtil.Trunc( AV23AuxDifDias, 0);
            AV19AuxDifHoras = (AV23AuxDifDias-AV22DifDias)*24;
            if ( NumberUtil.Trunc( NumberUtil.Round( AV19AuxDifHoras, 0), 0) == Convert.ToDecimal( 24 ) )
            {
               AV18DifHoras = 0;
               AV22DifDias = (decimal)(AV22DifDias+1);
            }
            else
            {
               AV18DifHoras = NumberUtil.Trunc( NumberUtil.Round( AV19AuxDifHoras, 0), 0);
            }
            /* Execute user subroutine: S111 */
            S111 ();
            if ( returnInSub )
            {
               cleanup();
               returnInSub = true;
               if (true) return;
            }
         }
         cleanup();
      }

      /// <summary>
      /// Builds the text from the largest unit that is not zero and, at most, the next smaller one.
      /// Each flag set when a unit is printed blocks the units two steps below it, and a single
      /// space separates the parts.
      /// </summary>
      protected void S111( )
      {
         AV24isTemDias = false;
         AV20isTemHora = false;
         AV21isTemMinutos = false;
         AV16TiempoEjecucion = "" ;
         if ( Convert.ToDecimal( 0 ) != AV22DifDias )
         {
            AV24isTemDias = true;
            AV16TiempoEjecucion = StringUtil.Trim( StringUtil.Str( NumberUtil.Trunc( AV22DifDias, 0), 10, 0)) + " dia(s)";
         }
         if ( Convert.ToDecimal( 0 ) != AV18DifHoras )
         {
            AV20isTemHora = true;
            if ( !String.IsNullOrEmpty(StringUtil.RTrim( AV16TiempoEjecucion)) )
            {
               AV16TiempoEjecucion += " ";
            }
            AV16TiempoEjecucion = AV16TiempoEjecucion + StringUtil.Trim( StringUtil.Str( NumberUtil.Trunc( AV18DifHoras, 0), 10, 0)) + " hora(s)";
         }
         // Once days are shown, no unit below hours is printed.
         if ( ! AV24isTemDias )
         {
            if ( Convert.ToDecimal( 0 ) != AV14DifMinutos )
            {
               AV21isTemMinutos = true;
               if ( !String.IsNullOrEmpty(StringUtil.RTrim( AV16TiempoEjecucion)) )
               {
                  AV16TiempoEjecucion += " ";
               }
               AV16TiempoEjecucion = AV16TiempoEjecucion + StringUtil.Trim( StringUtil.Str( NumberUtil.Trunc( AV14DifMinutos, 0), 10, 0)) + " minuto(s)";
            }
            // Once hours are shown, seconds and milliseconds are skipped.
            if ( ! AV20isTemHora )
            {
               if ( Convert.ToDecimal( 0 ) != AV15DifSegundos )
               {
                  if ( !String.IsNullOrEmpty(StringUtil.RTrim( AV16TiempoEjecucion)) )
                  {
                     AV16TiempoEjecucion += " ";
                  }
                  AV16TiempoEjecucion = AV16TiempoEjecucion + StringUtil.Trim( StringUtil.Str( NumberUtil.Trunc( AV15DifSegundos, 0), 10, 0)) + " segundo(s)";
               }
               // Milliseconds are printed only when no minutes were printed.
               if ( ! AV21isTemMinutos )
               {
                  if ( Convert.ToDecimal( 0 ) != AV13DifMili )
                  {
                     if ( !String.IsNullOrEmpty(StringUtil.RTrim( AV16TiempoEjecucion)) )
                     {
                        AV16TiempoEjecucion += " ";
                     }
                     AV16TiempoEjecucion = AV16TiempoEjecucion + StringUtil.Trim( StringUtil.Str( NumberUtil.Trunc( AV13DifMili, 0), 10, 0)) + " milisegundo(s)";
                  }
               }
            }
         }
         // Equal dates leave every part at zero, so nothing is printed and this fallback text is
         // used.
         if ( String.IsNullOrEmpty(StringUtil.RTrim( AV16TiempoEjecucion)) )
         {
            AV16TiempoEjecucion = "0 milisegundos";
         }
      }

      /// <summary>
      /// Runs after every path; it closes the connections only for the instance that created its
      /// own context, then ends the application.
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
      /// Clears the context error code before each run.
      /// </summary>
      public override void initialize( )
      {
         context.Gx_err = 0;
      }

      /// <summary>
      /// Whole-unit parts of the difference are truncated here; the Aux fields hold the fractional
      /// values that the remainders are taken from.
      /// </summary>
      private decimal AV18DifHoras ;
      private decimal AV14DifMinutos ;
      private decimal AV15DifSegundos ;
      private decimal AV13DifMili ;
      private decimal AV17DifSecondsPrincipal ;
      private decimal AV9AuxDifMinutos ;
      private decimal AV10AuxDifSegundos ;
      private decimal AV19AuxDifHoras ;
      private decimal AV23AuxDifDias ;
      private decimal AV22DifDias ;
      private DateTime AV12DataInicial ;
      private DateTime AV11DataFinal ;
      private bool returnInSub ;
      /// <summary>
      /// Set by S111 when days, hours or minutes have been printed, and used to limit the output to
      /// two units.
      /// </summary>
      private bool AV24isTemDias ;
      private bool AV20isTemHora ;
      private bool AV21isTemMinutos ;
      private string AV16TiempoEjecucion ;
      /// <summary>
      /// Target of the out argument when executeUdp calls execute.
      /// </summary>
      private string aP2_TiempoEjecucion ;
   }

}
