/*
 * Produces a time-zone offset string such as "-03:00" or "+00:00". When the caller supplies a
 * non-blank zone, that text is returned as it is. Otherwise the offset is found by reading the
 * given instant as UTC, converting it to the server's local time and formatting the gap between
 * the two. execute copies the arguments into fields, initialize loads today's date, executePrivate
 * computes the result, and the fields are then copied back into the ref and out parameters.
 */
using System;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.Utils;
namespace GeneXus.Programs {
   public class pnuc042 : GXProcedure
   {
      public pnuc042( )
      {
         context = new GxContext( );
         DataStoreUtil.LoadDataStores( context);
         IsMain = true;
         context.SetDefaultTheme("Blank");
      }

      public pnuc042( IGxContext context )
      {
         this.context = context;
         IsMain = false;
      }

      public void release( )
      {
      }

      public void execute( DateTime aP0_Now ,
                           ref string aP1_FusoHorario ,
                           out string aP2_TempoStr )
      {
         this.AV8Now = aP0_Now;
         this.AV10FusoHorario = aP1_FusoHorario;
         this.AV9TempoStr = "" ;
         initialize();
         executePrivate();
         // executePrivate never changes the zone field, so the ref parameter comes back as it went
         // in.
         aP1_FusoHorario=this.AV10FusoHorario;
         aP2_TempoStr=this.AV9TempoStr;
      }

      public string executeUdp( DateTime aP0_Now ,
                                ref string aP1_FusoHorario )
      {
         // Here aP2_TempoStr is a private field used only as the out target, and the result is
         // returned instead.
         execute(aP0_Now, ref aP1_FusoHorario, out aP2_TempoStr);
         return AV9TempoStr ;
      }

      public void executeSubmit( DateTime aP0_Now ,
                                 ref string aP1_FusoHorario ,
                                 out string aP2_TempoStr )
      {
         pnuc042 objpnuc042;
         objpnuc042 = new pnuc042();
         objpnuc042.AV8Now = aP0_Now;
         objpnuc042.AV10FusoHorario = aP1_FusoHorario;
         objpnuc042.AV9TempoStr = "" ;
         objpnuc042.context.SetSubmitInitialConfig(context);
         objpnuc042.initialize();
         System.Threading.ThreadPool.QueueUserWorkItem( GXProcedure.PropagateCulture(new System.Threading.WaitCallback( executePrivateCatch)), objpnuc042);
         aP1_FusoHorario=this.AV10FusoHorario;
         aP2_TempoStr=this.AV9TempoStr;
      }

      private void executePrivateCatch( object stateInfo )
      {
         try
         {
            ((pnuc042)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            GXUtil.SaveToEventLog("Upgrades for Versão 1.42.0.0 -", e);
            throw e;
         }
      }

      void executePrivate( )
      {
         if ( String.IsNullOrEmpty(StringUtil.RTrim( AV10FusoHorario)) )
         {
            // Example: at UTC-3, a Now of 12:00 read as UTC becomes 09:00 local.
            AV12DateTimeRet = DateTime.SpecifyKind( AV8Now, DateTimeKind.Utc).ToLocalTime();
            // This is the number of seconds from UTC to local time. In the example TDiff(09:00,
            // 12:00) gives -10800, so the sign is kept in a flag and the magnitude is made
            // positive.
            AV13Segundos = DateTimeUtil.TDiff( AV12DateTimeRet, AV8Now);
            AV11isNegativo = false;
            if ( AV13Segundos < 0 )
            {
               AV11isNegativo = true;
               AV13Segundos = (long)(AV13Segundos*-1);
            }
            // Midnight of today plus 10800 seconds gives 03:00. ResetDate then drops the date, so
            // only the time of day is formatted.
            AV14DTime = DateTimeUtil.ResetTime(Gx_date);
            AV14DTime = DateTimeUtil.ResetDate(DateTimeUtil.TAdd( AV14DTime, (int)(AV13Segundos)));
            // The 0 and 5 arguments ask for no date digits and a five-character time, which gives
            // 03:00 in the example.
            AV9TempoStr = StringUtil.Trim( context.localUtil.TToC( AV14DTime, 0, 5, 0, 3, "/", ":", " "));
            if ( !String.IsNullOrEmpty(StringUtil.RTrim( AV9TempoStr)) )
            {
               if ( AV11isNegativo )
               {
                  // In the example this gives -03:00. A zero offset formats as 00:00 and becomes
                  // +00:00 in the else branch. An empty formatted time gets no sign.
                  AV9TempoStr = "-" + AV9TempoStr;
               }
               else
               {
                  AV9TempoStr = "+" + AV9TempoStr;
               }
            }
         }
         else
         {
            AV9TempoStr = AV10FusoHorario;
         }
         // Normalises three cases to +00:00: a caller-supplied zone that is exactly 00:00, an
         // empty formatted time, and any other blank result.
         if ( String.IsNullOrEmpty(StringUtil.RTrim( AV9TempoStr)) || ( StringUtil.StrCmp(AV9TempoStr, "00:00") == 0 ) )
         {
            AV9TempoStr = "+00:00";
         }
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
         AV12DateTimeRet = (DateTime)(DateTime.MinValue);
         AV14DTime = (DateTime)(DateTime.MinValue);
         Gx_date = DateTime.MinValue;
         // Gx_date holds today's date, and ResetTime turns it into the midnight base for the
         // offset arithmetic.
         Gx_date = DateTimeUtil.Today( context);
         Gx_date = DateTimeUtil.Today( context);
         context.Gx_err = 0;
      }

      private long AV13Segundos ;
      private DateTime AV8Now ;
      private DateTime AV12DateTimeRet ;
      private DateTime AV14DTime ;
      private DateTime Gx_date ;
      private bool AV11isNegativo ;
      private string AV10FusoHorario ;
      private string AV9TempoStr ;
      private string aP1_FusoHorario ;
      private string aP2_TempoStr ;
   }

}
