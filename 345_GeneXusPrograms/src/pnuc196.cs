/*
 * Returns the current date-time, shifted by whole hours read from a time-zone offset text. A blank
 * offset gives local current time. Any other offset starts from UTC now, and unless the text is
 * exactly "00:00", the signed hours in its first three characters are added. Either way the value
 * is converted to text and back through the context's locale utilities before it is returned.
 * execute and executeUdp share executePrivate and differ only in returning through an out
 * parameter or as the result.
 */
using System;
using System.Threading;
using GeneXus.Application;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.Utils;
namespace GeneXus.Programs {
   public class pnuc196 : GXProcedure {
      private short AV10HorasFuso;
      private DateTime AV9Now ;
      private String AV8FusoHorario ;
      private DateTime aP1_Now ;
      public pnuc196( )
      {
         context = new GxContext( ) ;
         DataStoreUtil.LoadDataStores( context);
         IsMain = true ;
         context.SetDefaultTheme("Blank");
      }

      /// <summary>
      /// Reuses the caller's context; IsMain false keeps cleanup from closing its connections.
      /// </summary>
      public pnuc196( IGxContext context )
      {
         this.context = context;
         IsMain = false ;
      }

      public void release( )
      {
      }

      public void execute( String aP0_FusoHorario ,
                           out DateTime aP1_Now )
      {
         // AV9Now is reset to MinValue on every call, so no earlier result carries over into this
         // run.
         this.AV8FusoHorario = aP0_FusoHorario;
         this.AV9Now = DateTime.MinValue ;
         initialize();
         executePrivate();
         aP1_Now=this.AV9Now;
      }

      public DateTime executeUdp( String aP0_FusoHorario )
      {
         this.AV8FusoHorario = aP0_FusoHorario;
         this.AV9Now = DateTime.MinValue ;
         initialize();
         executePrivate();
         aP1_Now=this.AV9Now;
         return AV9Now ;
      }

      public void executeSubmit( String aP0_FusoHorario ,
                                 out DateTime aP1_Now )
      {
         pnuc196 objpnuc196;
         objpnuc196 = new pnuc196();
         objpnuc196.AV8FusoHorario = aP0_FusoHorario;
         objpnuc196.AV9Now = DateTime.MinValue ;
         objpnuc196.context.SetSubmitInitialConfig(context);
         objpnuc196.initialize();
         ThreadPool.QueueUserWorkItem( PropagateCulture(new WaitCallback( executePrivateCatch )),objpnuc196);
         // The out value is read from this instance, which the queued worker never writes, so it
         // is not the computed time.
         aP1_Now=this.AV9Now;
      }

      private void executePrivateCatch( Object stateInfo )
      {
         try
         {
            ((pnuc196)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            GXUtil.SaveToEventLog( "Design", e);
            throw e ;
         }
      }

      private void executePrivate( )
      {
         if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV8FusoHorario)) )
         {
            AV9Now = new SdtGxDateTime(context).gxTpr_Nowutc;
            // "00:00" skips parsing. Other zero forms such as "+00:00" parse to 0 and are skipped
            // by the check below.
            if ( StringUtil.StrCmp(AV8FusoHorario, "00:00") != 0 )
            {
               // Substring is 1-based: "-03:00" gives "-03", which is -3. Minutes are ignored, so
               // "+05:30" shifts by 5 hours only.
               AV10HorasFuso = (short)(NumberUtil.Val( StringUtil.Substring( AV8FusoHorario, 1, 3), "."));
               if ( 0 != AV10HorasFuso )
               {
                  // TAdd takes seconds: for -3, 3600 * -3 = -10800 seconds, so 12:00 UTC becomes
                  // 09:00.
                  AV9Now = DateTimeUtil.TAdd( AV9Now, 3600*(AV10HorasFuso));
               }
            }
         }
         else
         {
            AV9Now = new SdtGxDateTime(context).gxTpr_Now;
         }
         // Formats the value to text with the context's locale settings and parses it back, so the
         // result holds only what that text format carries.
         AV9Now = context.localUtil.CToT( context.localUtil.TToC( AV9Now, 8, 8, 0, 3, "/", ":", " "), 2);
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

   }

}
