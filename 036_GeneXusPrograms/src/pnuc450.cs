/*
 * Turns the gap between two DateTime values into a Portuguese text such as "2 minuto(s) 6
 * segundo(s)" and returns it through an out parameter. executePrivate takes the absolute value of
 * the gap, picks one band (under 1, under 60, under 3600, under 86400, or larger), splits it into
 * the unit fields, then calls S111. S111 reads those fields to build the text. The unit fields and
 * the result string live on the instance, so the split must run before S111 and each call depends
 * on what executePrivate left in them.
 */
using System;
using System.Threading;
using GeneXus.Application;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.Utils;

namespace GeneXus.Programs {
   public class pnuc450 : GXProcedure
   {
      /// <summary>
      /// Builds a standalone instance with its own context and data stores; IsMain = true makes
      /// cleanup close that context's connections when the run ends.
      /// </summary>
      public pnuc450( )
      {
         context = new GxContext( ) ;
         DataStoreUtil.LoadDataStores( context);
         IsMain = true;
         context.SetDefaultTheme("Blank");
      }

      /// <summary>
      /// Runs inside a caller's context; IsMain = false keeps cleanup from closing connections the
      /// caller still owns.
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
      /// Inputs are copied into fields before initialize and executePrivate run, and the text is
      /// copied out after; if either date is DateTime.MinValue the result stays "".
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
         // Discards the out value and returns the same field, so callers can use the procedure as
         // an expression.
         execute(aP0_DataInicial, aP1_DataFinal, out aP2_TiempoEjecucion);
         return AV16TiempoEjecucion ;
      }

      /// <summary>
      /// Runs the work on a thread-pool thread using a fresh instance that copies this context's
      /// submit settings. The out value is read from this instance right after queueing, so it does
      /// not wait for the background run.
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
         ThreadPool.QueueUserWorkItem( PropagateCulture(new WaitCallback( executePrivateCatch )),objpnuc450);
         aP2_TiempoEjecucion=this.AV16TiempoEjecucion;
      }

      /// <summary>
      /// Thread-pool entry point: the state object is the queued instance, and any exception is
      /// written to the event log, then rethrown.
      /// </summary>
      void executePrivateCatch( object stateInfo )
      {
         try
         {
            ((pnuc450)stateInfo).executePrivate();
         }
         catch ( Exception gxContextException )
         {
            GXUtil.SaveToEventLog("Upgrades for Versão 1.70.0.0 -", gxContextException);
            throw gxContextException;
         }
      }

      void executePrivate( )
      {
         // An unset start or end date stops the run before any arithmetic, leaving the text empty.
         if ( ( DateTime.MinValue == AV12DataInicial ) || ( DateTime.MinValue == AV11DataFinal ) )
         {
            cleanup();
            if (true) return;
         }
         AV18DifHoras = 0;
         AV14DifMinutos = 0;
         AV15DifSegundos = 0;
         AV13DifMili = 0;
         // The branches below compare this value against 1, 60, 3600 and 86400 and scale it by
         // 1000 for the millisecond part, so it is used as a count of seconds.
         AV17DifSecondsPrincipal = (decimal)(DateTimeUtil.TDiffMs( AV11DataFinal ,  AV12DataInicial )) ;
         // A negative gap means the end precedes the start; recomputing with the arguments swapped
         // keeps the value non-negative for every band test.
         if ( AV17DifSecondsPrincipal < Convert.ToDecimal( 0 ) )
         {
            AV17DifSecondsPrincipal = (decimal)(DateTimeUtil.TDiffMs( AV12DataInicial ,  AV11DataFinal )) ;
         }
         // Sub-unit gap: only the millisecond field is set, e.g. 0.25 gives 250 and the text "250
         // milisegundo(s)"; 0 gives "0 milisegundos" through S111's fallback.
         if ( AV17DifSecondsPrincipal < Convert.ToDecimal( 1 ) )
         {
            AV13DifMili = AV17DifSecondsPrincipal * 1000 ;
            /* Execute user subroutine: 'MOSTRAR_TEMPO' */
            S111 ();
            if ( returnInSub )
            {
               cleanup();
               if (true) return;
            }
         }
         else if ( ( AV17DifSecondsPrincipal >= Convert.ToDecimal( 1 ) ) && ( AV17DifSecondsPrincipal < Convert.ToDecimal( 60 ) ) )
         {
            // Whole seconds and the fractional rest in milliseconds, e.g. 12.345 gives 12 and 345,
            // shown as "12 segundo(s) 345 milisegundo(s)".
            AV15DifSegundos = NumberUtil.Trunc( AV17DifSecondsPrincipal, 0);
            AV13DifMili = (AV17DifSecondsPrincipal-AV15DifSegundos) * 1000;
            /* Execute user subroutine: 'MOSTRAR_TEMPO' */
            S111 ();
            if ( returnInSub )
            {
               cleanup();
               if (true) return;
            }
         }
         else if ( ( AV17DifSecondsPrincipal >= Convert.ToDecimal( 60 ) ) && ( AV17DifSecondsPrincipal < Convert.ToDecimal( 3600 ) ) )
         {
            // Minutes band: 125.7 gives 2.095 minutes, so 2 minutes and 0.095 × 60 = 5.7 seconds,
            // rounded to 6. Milliseconds are not computed here and S111 hides them once minutes
            // are present.
            AV9AuxDifMinutos = AV17DifSecondsPrincipal/ (decimal)(60);
            AV14DifMinutos = NumberUtil.Trunc( AV9AuxDifMinutos, 0);
            AV10AuxDifSegundos = (AV9AuxDifMinutos-AV14DifMinutos) * 60;
            AV15DifSegundos = NumberUtil.Trunc( NumberUtil.Round( AV10AuxDifSegundos, 0), 0);
            // Rounding can reach a full minute: 119.8 gives 1 minute and 59.8 seconds, rounded to
            // 60, which becomes 2 minutes and 0 seconds.
            if ( AV15DifSegundos == Convert.ToDecimal( 60 ) )
            {
               AV15DifSegundos = 0;
               AV14DifMinutos = AV14DifMinutos+1;
            }
            /* Execute user subroutine: 'MOSTRAR_TEMPO' */
            S111 ();
            if ( returnInSub )
            {
               cleanup();
               if (true) return;
            }
         }
         else if ( ( AV17DifSecondsPrincipal >= Convert.ToDecimal( 3600 ) ) && ( AV17DifSecondsPrincipal < Convert.ToDecimal( 86400 ) ) )
         {
            // Hours band: 5400 gives 1.5 hours, so 1 hour and 30 minutes. Rounding the minutes to
            // 60, as with 7199, carries into the hour instead, giving 2 hours and 0 minutes.
            AV19AuxDifHoras = AV17DifSecondsPrincipal/ (decimal)(60)/ (decimal)(60);
            AV18DifHoras = NumberUtil.Trunc( AV19AuxDifHoras, 0);
            AV9AuxDifMinutos = (AV19AuxDifHoras-AV18DifHoras) * 60;
            if ( NumberUtil.Trunc( NumberUtil.Round( AV9AuxDifMinutos, 0), 0) == Convert.ToDecimal( 60 ) )
            {
               AV14DifMinutos = 0;
               AV18DifHoras = (short)(AV18DifHoras+1);
            }
            else
            {
               AV14DifMinutos = NumberUtil.Trunc( NumberUtil.Round( AV9AuxDifMinutos, 0), 0);
            }
            /* Execute user subroutine: 'MOSTRAR_TEMPO' */
            S111 ();
            if ( returnInSub )
            {
               cleanup();
               if (true) return;
            }
         }
         else if ( AV17DifSecondsPrincipal >= Convert.ToDecimal( 86400 ) )
         {
            // Days band: 90000 gives 1.0417 days, so 1 day and 1 hour after rounding; a rounded 24
            // hours carries into the day count.
            AV23AuxDifDias = AV17DifSecondsPrincipal/ (decimal)(60)/ (decimal)(60)/ (decimal)(24);
            AV22DifDias = NumberUtil.Trunc( AV23AuxDifDias, 0);
            AV19AuxDifHoras = (AV23AuxDifDias-AV22DifDias) * 24;
            AV18DifHoras = NumberUtil.Trunc( NumberUtil.Round( AV19AuxDifHoras, 0), 0);
            if ( AV18DifHoras == Convert.ToDecimal( 24 ) )
            {
               AV18DifHoras = 0;
               AV22DifDias = AV22DifDias+1;
            }
            /* Execute user subroutine: 'MOSTRAR_TEMPO' */
            S111 ();
            if ( returnInSub )
            {
               cleanup();
               if (true) return;
            }
         }
         cleanup();
      }

      /// <summary>
      /// Builds the text from the unit fields, largest unit first. Days allow only hours after
      /// them; hours allow minutes but suppress seconds; minutes suppress milliseconds. So at most
      /// two adjacent units normally appear, e.g. "1 dia(s) 1 hora(s)" or "1 hora(s) 30 minuto(s)".
      /// </summary>
      protected void S111( )
      {
         /* 'MOSTRAR_TEMPO' Routine */
         AV24isTemDias = false;
         AV20isTemHora = false;
         AV21isTemMinutos = false;
         AV16TiempoEjecucion = "";
         if ( ! ( Convert.ToDecimal(0) == AV22DifDias ) )
         {
            AV24isTemDias = true;
            // Str with width 10 and 0 decimals pads the number; Trim strips the padding before the
            // unit label is appended.
            AV16TiempoEjecucion = StringUtil.Trim( StringUtil.Str( NumberUtil.Trunc( AV22DifDias, 0), 10, 0)) + " dia(s)";
         }
         if ( ! ( Convert.ToDecimal(0) == AV18DifHoras ) )
         {
            AV20isTemHora = true;
            // A separator is added only when earlier text exists, so the result never starts with
            // a space.
            if ( ! string.IsNullOrEmpty(StringUtil.RTrim( AV16TiempoEjecucion)) )
            {
               AV16TiempoEjecucion += " ";
            }
            AV16TiempoEjecucion = AV16TiempoEjecucion + StringUtil.Trim( StringUtil.Str( NumberUtil.Trunc( AV18DifHoras, 0), 10, 0)) + " hora(s)";
         }
         if ( ! AV24isTemDias )
         {
            if ( ! ( Convert.ToDecimal(0) == AV14DifMinutos ) )
            {
               AV21isTemMinutos = true;
               if ( ! string.IsNullOrEmpty(StringUtil.RTrim( AV16TiempoEjecucion)) )
               {
                  AV16TiempoEjecucion += " ";
               }
               AV16TiempoEjecucion = AV16TiempoEjecucion + StringUtil.Trim( StringUtil.Str( NumberUtil.Trunc( AV14DifMinutos, 0), 10, 0)) + " minuto(s)";
            }
            if ( ! AV20isTemHora )
            {
               if ( ! ( Convert.ToDecimal(0) == AV15DifSegundos ) )
               {
                  if ( ! string.IsNullOrEmpty(StringUtil.RTrim( AV16TiempoEjecucion)) )
                  {
                     AV16TiempoEjecucion += " ";
                  }
                  AV16TiempoEjecucion = AV16TiempoEjecucion + StringUtil.Trim( StringUtil.Str( NumberUtil.Trunc( AV15DifSegundos, 0), 10, 0)) + " segundo(s)";
               }
               if ( ! AV21isTemMinutos )
               {
                  if ( ! ( Convert.ToDecimal(0) == AV13DifMili ) )
                  {
                     if ( ! string.IsNullOrEmpty(StringUtil.RTrim( AV16TiempoEjecucion)) )
                     {
                        AV16TiempoEjecucion += " ";
                     }
                     AV16TiempoEjecucion = AV16TiempoEjecucion + StringUtil.Trim( StringUtil.Str( NumberUtil.Trunc( AV13DifMili, 0), 10, 0)) + " milisegundo(s)";
                  }
               }
            }
         }
         // When every unit is zero nothing was appended, so a fixed zero text is returned rather
         // than an empty string.
         if ( string.IsNullOrEmpty(StringUtil.RTrim( AV16TiempoEjecucion)) )
         {
            AV16TiempoEjecucion = "0 milisegundos";
         }
      }

      /// <summary>
      /// Runs on every exit path of executePrivate: closes cursors, closes connections only for a
      /// standalone instance, then ends the procedure through exitApplication.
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

      public override void initialize( )
      {
         context.Gx_err = 0;
      }

      /// <summary>
      /// Unit fields filled by executePrivate and read by S111; they are decimals so the fractional
      /// remainders survive until Trunc or Round is applied.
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
      private bool AV24isTemDias ;
      private bool AV20isTemHora ;
      private bool AV21isTemMinutos ;
      private string AV16TiempoEjecucion ;
      private string aP2_TiempoEjecucion ;
   }

}
