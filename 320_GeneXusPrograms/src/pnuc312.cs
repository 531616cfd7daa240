using System;
using GeneXus.Application;
using GeneXus.Procedure;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Utils;
namespace GeneXus.Programs {
   public class pnuc312 : GXProcedure
   {
      public pnuc312( )
      {
         context = new GxContext( ) ;
         DataStoreUtil.LoadDataStores( context);
         IsMain = true;
         context.SetDefaultTheme("Blank");
      }

      public pnuc312( IGxContext context )
      {
         this.context = context;
         IsMain = false;
      }

      public void release( )
      {
      }

      public void execute( short aP0_pTipoActualizacionConector ,
                           DateTime aP1_pDateTimeAtual ,
                           out DateTime aP2_DateTimeActualizacionConector )
      {
         this.AV27pTipoActualizacionConector = aP0_pTipoActualizacionConector;
         this.AV26pDateTimeAtual = aP1_pDateTimeAtual;
         this.AV10DateTimeActualizacionConector = DateTime.MinValue ;
         initialize();
         executePrivate();
         aP2_DateTimeActualizacionConector=this.AV10DateTimeActualizacionConector;
      }

      public DateTime executeUdp( short aP0_pTipoActualizacionConector ,
                                  DateTime aP1_pDateTimeAtual )
      {
         this.AV27pTipoActualizacionConector = aP0_pTipoActualizacionConector;
         this.AV26pDateTimeAtual = aP1_pDateTimeAtual;
         this.AV10DateTimeActualizacionConector = DateTime.MinValue ;
         initialize();
         executePrivate();
         aP2_DateTimeActualizacionConector=this.AV10DateTimeActualizacionConector;
         return AV10DateTimeActualizacionConector ;
      }

      public void executeSubmit( short aP0_pTipoActualizacionConector ,
                                 DateTime aP1_pDateTimeAtual ,
                                 out DateTime aP2_DateTimeActualizacionConector )
      {
         pnuc312 objpnuc312;
         objpnuc312 = new pnuc312();
         objpnuc312.AV27pTipoActualizacionConector = aP0_pTipoActualizacionConector;
         objpnuc312.AV26pDateTimeAtual = aP1_pDateTimeAtual;
         objpnuc312.AV10DateTimeActualizacionConector = DateTime.MinValue ;
         objpnuc312.context.SetSubmitInitialConfig(context);
         objpnuc312.initialize();
         // The work runs on a pool thread, so the out value is always the MinValue set on this
         // instance, not the computed time.
         System.Threading.ThreadPool.QueueUserWorkItem(PropagateCulture(new System.Threading.WaitCallback(executePrivateCatch)), objpnuc312);
         aP2_DateTimeActualizacionConector=this.AV10DateTimeActualizacionConector;
      }

      private void executePrivateCatch( object stateInfo )
      {
         try
         {
            ((pnuc312)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            GXUtil.SaveToEventLog("Upgrades for Versão 1.42.0.0 -", e);
            throw ;
         }
      }

      void executePrivate( )
      {
         // DateTime.MinValue means "no current time given", and pnuc140 supplies it instead. Any
         // other value is used as it is.
         if ( DateTime.MinValue == AV26pDateTimeAtual )
         {
            GXt_dtime1 = AV11DateTimeAtual;
            new pnuc140(context ).execute( out  GXt_dtime1) ;
            AV11DateTimeAtual = GXt_dtime1;
         }
         else
         {
            AV11DateTimeAtual = AV26pDateTimeAtual;
         }
         // The type selects the day offset: 1 is now, 2 is +1 day, 5 is +2, 3 is +5, 4 is +10.
         // Types 2 to 5 land on a working day at 08:00.
         if ( AV27pTipoActualizacionConector == 1 )
         {
            AV23auxDateTimeActualizacionConector = AV11DateTimeAtual;
         }
         else if ( AV27pTipoActualizacionConector == 2 )
         {
            AV12DiasParaAcrescentar = 1;
            /* Execute user subroutine: S111 */
            S111 ();
            if ( returnInSub )
            {
               cleanup();
               if (true) return;
            }
         }
         else if ( AV27pTipoActualizacionConector == 5 )
         {
            AV12DiasParaAcrescentar = 2;
            /* Execute user subroutine: S111 */
            S111 ();
            if ( returnInSub )
            {
               cleanup();
               if (true) return;
            }
         }
         else if ( AV27pTipoActualizacionConector == 3 )
         {
            AV12DiasParaAcrescentar = 5;
            /* Execute user subroutine: S111 */
            S111 ();
            if ( returnInSub )
            {
               cleanup();
               if (true) return;
            }
         }
         else if ( AV27pTipoActualizacionConector == 4 )
         {
            AV12DiasParaAcrescentar = 10;
            /* Execute user subroutine: S111 */
            S111 ();
            if ( returnInSub )
            {
               cleanup();
               if (true) return;
            }
         }
         else
         {
            // This value is overwritten on line 456 by the aux field, which is still MinValue for
            // unknown types. So any type outside 1 to 5 returns DateTime.MinValue.
            AV10DateTimeActualizacionConector = AV11DateTimeAtual;
         }
         // Every variable is reset after the result is copied out, so a reused instance starts
         // each run from MinValue and zero.
         AV10DateTimeActualizacionConector = AV23auxDateTimeActualizacionConector;
         AV23auxDateTimeActualizacionConector = DateTime.MinValue;
         AV16auxDataInicioAtualizacao = DateTime.MinValue;
         AV27pTipoActualizacionConector = 0;
         AV11DateTimeAtual = DateTime.MinValue;
         AV26pDateTimeAtual = DateTime.MinValue;
         AV12DiasParaAcrescentar = 0;
         AV17Year = 0;
         AV24AuxMonth = "";
         AV18Month = 0;
         AV19Day = 0;
         AV20Hora = 0;
         AV21Minuto = 0;
         AV22Segundo = 0;
         cleanup();
      }

      protected void S111( )
      {
         /* 'CALCULA DIA ACRESCIDO' Routine */
         AV16auxDataInicioAtualizacao = DateTimeUtil.ResetTime( AV11DateTimeAtual ) ;
         GXt_dtime1 = DateTimeUtil.ResetTime( AV16auxDataInicioAtualizacao ) ;
         // Takes the day at midnight and adds the offset in seconds. For example, Thursday 15:30
         // with 1 day becomes Friday 00:00.
         AV16auxDataInicioAtualizacao = DateTimeUtil.ResetTime( DateTimeUtil.TAdd( GXt_dtime1 , (86400*AV12DiasParaAcrescentar)) );
         AV14isFimDeSemana = true;
         // Any day that falls on a Saturday or Sunday is moved forward one day at a time until it
         // reaches a weekday.
         while ( AV14isFimDeSemana )
         {
            // Dow here treats 1 as Sunday and 7 as Saturday, so a 6 also counts as skipped. That
            // means Friday is skipped too. For example, Thursday + 1 gives Friday, which moves on
            // to Monday.
            if ( ( DateTimeUtil.Dow( AV16auxDataInicioAtualizacao) == 6 ) || ( DateTimeUtil.Dow( AV16auxDataInicioAtualizacao) == 7 ) || ( DateTimeUtil.Dow( AV16auxDataInicioAtualizacao) == 1 ) )
            {
               GXt_dtime1 = DateTimeUtil.ResetTime( AV16auxDataInicioAtualizacao ) ;
               AV16auxDataInicioAtualizacao = DateTimeUtil.ResetTime( DateTimeUtil.TAdd( GXt_dtime1 , (86400*1)) );
            }
            else
            {
               AV14isFimDeSemana = false;
            }
         }
         AV17Year = (short)(DateTimeUtil.Year( AV16auxDataInicioAtualizacao));
         // The month is turned into text and then parsed back to a number. The result is the same
         // month number.
         AV24AuxMonth = StringUtil.Str( (decimal)(DateTimeUtil.Month( AV16auxDataInicioAtualizacao)), 10, 0);
         AV18Month = (short)(NumberUtil.Val( AV24AuxMonth, "."));
         AV19Day = (short)(DateTimeUtil.Day( AV16auxDataInicioAtualizacao));
         // The result always keeps the date found above with the time set to 08:00:00. The time of
         // the input is ignored.
         AV20Hora = 8;
         AV21Minuto = 0;
         AV22Segundo = 0;
         AV23auxDateTimeActualizacionConector = context.localUtil.YMDHMSToT( (int)(AV17Year), (int)(AV18Month), (int)(AV19Day), (int)(AV20Hora), (int)(AV21Minuto), (int)(AV22Segundo));
      }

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
         AV11DateTimeAtual = (DateTime)(DateTime.MinValue);
         AV23auxDateTimeActualizacionConector = (DateTime)(DateTime.MinValue);
         AV16auxDataInicioAtualizacao = (DateTime)(DateTime.MinValue);
         AV24AuxMonth = "";
         GXt_dtime1 = (DateTime)(DateTime.MinValue);
         /* GeneXus formulas. */
         context.Gx_err = 0;
      }

      private short AV27pTipoActualizacionConector ;
      private short AV12DiasParaAcrescentar ;
      private short AV17Year ;
      private short AV18Month ;
      private short AV19Day ;
      private short AV20Hora ;
      private short AV21Minuto ;
      private short AV22Segundo ;
      private DateTime AV26pDateTimeAtual ;
      private DateTime AV10DateTimeActualizacionConector ;
      private DateTime AV11DateTimeAtual ;
      private DateTime AV23auxDateTimeActualizacionConector ;
      private DateTime GXt_dtime1 ;
      private DateTime AV16auxDataInicioAtualizacao ;
      private bool returnInSub ;
      private bool AV14isFimDeSemana ;
      private string AV24AuxMonth ;
      private DateTime aP2_DateTimeActualizacionConector ;
   }

}
