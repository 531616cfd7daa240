/*
 * Returns the current date-time for a time-zone text. A blank zone gives the local clock, and
 * "00:00" gives UTC unchanged. Any other value gives UTC shifted by the whole hours in its first
 * three characters. The result is then rebuilt from its own text form through the context's local
 * conversion helpers.
 */
using GeneXus.Application;
using GeneXus.Data.NTier;
using GeneXus.Utils;
using GeneXus.Resources;
using GeneXus.Procedure;
using System;
namespace GeneXus.Programs {
   public class pnuc196 : GXProcedure {
      public pnuc196( )
      {
         context = new GeneXus.Application.GxContext();
         DataStoreUtil.LoadDataStores( context);
         IsMain = true;
         context.SetDefaultTheme("Blank");
      }

      public pnuc196( IGxContext context )
      {
         this.context = context;
         IsMain = false;
      }

      public void release( )
      {
      }

      public void execute( string aP0_FusoHorario ,
                           out DateTime aP1_Now )
      {
         // The output starts at DateTime.MinValue and is replaced in every branch of
         // executePrivate.
         this.AV8FusoHorario = aP0_FusoHorario;
         this.AV9Now = DateTime.MinValue ;
         initialize();
         executePrivate();
         aP1_Now=this.AV9Now;
      }

      public DateTime executeUdp( string aP0_FusoHorario )
      {
         execute(aP0_FusoHorario, out aP1_Now);
         return AV9Now ;
      }

      public void executeSubmit( string aP0_FusoHorario ,
                                 out DateTime aP1_Now )
      {
         pnuc196 objpnuc196;
         objpnuc196 = new pnuc196();
         objpnuc196.AV8FusoHorario = aP0_FusoHorario;
         objpnuc196.AV9Now = DateTime.MinValue ;
         objpnuc196.context.SetSubmitInitialConfig(context);
         objpnuc196.initialize();
         System.Threading.ThreadPool.QueueUserWorkItem( PropagateCulture(new System.Threading.WaitCallback(executePrivateCatch)),objpnuc196);
         // The out value comes from this instance, not from the queued worker's result.
         aP1_Now=this.AV9Now;
      }

      private void executePrivateCatch( object stateInfo )
      {
         try
         {
            ((pnuc196)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            GXUtil.SaveToEventLog("Upgrades for Versão 1.70.0.0 -", e);
            throw e;
         }
      }

      void executePrivate( )
      {
         // RTrim makes a zone made only of spaces count as blank, which selects local time.
         if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV8FusoHorario)) )
         {
            AV9Now = new SdtGxDateTime(context).gxTpr_Nowutc;
            if ( StringUtil.StrCmp(AV8FusoHorario, "00:00") != 0 )
            {
               // Substring starts at 1 and takes 3 characters, so "-03:00" gives "-03", which
               // becomes -3. The minutes part is ignored, so "+05:30" shifts by five hours only.
               AV10HorasFuso = (short)(NumberUtil.Val( StringUtil.Substring( AV8FusoHorario, 1, 3), "."));
               if ( 0 != AV10HorasFuso )
               {
                  // TAdd adds seconds: for -3 it adds 3600 * -3 = -10800, which moves UTC back
                  // three hours.
                  AV9Now = DateTimeUtil.TAdd( AV9Now, 3600*(AV10HorasFuso));
               }
            }
         }
         else
         {
            AV9Now = new SdtGxDateTime(context).gxTpr_Now;
         }
         // The time is written out as text and read back through localUtil, so the value returned
         // is the one that text form holds.
         AV9Now = context.localUtil.CToT( context.localUtil.TToC( AV9Now, 8, 12, 0, 3, "/", ":", " "), 2);
         cleanup();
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
         context.Gx_err = 0;
      }

      private short AV10HorasFuso ;
      private DateTime AV9Now ;
      private string AV8FusoHorario ;
      private DateTime aP1_Now ;
   }

}
