/*
 * Returns the current date-time for a time-zone offset string such as "-03:00". With an offset it
 * starts from UTC and adds whole hours, and with a blank offset it uses the local clock. The
 * result then goes through a text round trip before being returned.
 */
using System;
using System.Threading;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Resources;
using GeneXus.XML;
using GeneXus.Procedure;
using GeneXus.Utils;
namespace GeneXus.Programs {
   public class pnuc196 : GeneXus.Windows.GXWinProcedure
   {
      /// <summary>
      /// Creates and owns its context, so cleanup closes that context's connections.
      /// </summary>
      public pnuc196( int hnd , com.genexus.ModelContext jContext) : base(hnd, jContext)
      {
         IsMain = true;
         context = new GxContext( );
         DataStoreUtil.LoadDataStores( context);
         context.SetDefaultTheme("Blank");
      }

      public pnuc196( )
      {
         this.context = new GxContext( );
         DataStoreUtil.LoadDataStores( context);
         IsMain = true;
         context.SetDefaultTheme("Blank");
      }
      /// <summary>
      /// Shares the caller's context, so IsMain is false and its connections are left open.
      /// </summary>
      public pnuc196( IGxContext context ) : base(-1, default(com.genexus.ModelContext))
      {
         this.context = context;
         IsMain = false;
      }
      public pnuc196( IGxContext context ,
                      int hnd ,
                      com.genexus.ModelContext jContext ) : base(hnd, jContext)
      {
         this.context = context;
         IsMain = false;
      }

      public void release( )
      {
      }
      /// <summary>
      /// The output starts at DateTime.MinValue, and every path through executePrivate overwrites
      /// it.
      /// </summary>
      public void execute( string aP0_FusoHorario ,
                           out DateTime aP1_Now )
      {
         this.AV8FusoHorario = aP0_FusoHorario;
         this.AV9Now = DateTime.MinValue ;
         initialize();
         executePrivate();
         aP1_Now=this.AV9Now;
      }

      /// <summary>
      /// Does the same as execute but returns the computed time directly.
      /// </summary>
      public DateTime executeUdp( string aP0_FusoHorario )
      {
         this.AV8FusoHorario = aP0_FusoHorario;
         this.AV9Now = DateTime.MinValue ;
         initialize();
         executePrivate();
         aP1_Now=this.AV9Now;
         return AV9Now ;
      }

      /// <summary>
      /// Queues a separate instance on the thread pool and returns without waiting for it.
      /// </summary>
      public void executeSubmit( string aP0_FusoHorario ,
                                 out DateTime aP1_Now )
      {
         pnuc196 objpnuc196;
         objpnuc196 = new pnuc196();
         objpnuc196.AV8FusoHorario = aP0_FusoHorario;
         objpnuc196.AV9Now = DateTime.MinValue ;
         objpnuc196.context.SetSubmitInitialConfig(context);
         objpnuc196.initialize();
         ThreadPool.QueueUserWorkItem(GeneXus.Procedure.GXProcedure.PropagateCulture(new WaitCallback(executePrivateCatch)),(Object)(objpnuc196));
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
            GXUtil.SaveToEventLog("Upgrades for Versão 1.25.0.0 -", e);
            throw;
         }
      }

      private void executePrivate( )
      {
         // RTrim makes an all-space offset count as blank, so it falls back to local time.
         if ( ! ( String.IsNullOrEmpty(StringUtil.RTrim( AV8FusoHorario)) ) )
         {
            AV9Now = new SdtGxDateTime(context).gxTpr_Nowutc;
            // Exactly "00:00" skips parsing and leaves plain UTC.
            if ( StringUtil.StrCmp(AV8FusoHorario, "00:00") != 0 )
            {
               // Substring is 1-based and takes the first three characters, so "-03:00" gives -3.
               // The minutes are ignored, so "-05:30" shifts by 5 hours only.
               AV10HorasFuso = (short)(NumberUtil.Val( StringUtil.Substring( AV8FusoHorario, 1, 3), "."));
               if ( 0 != AV10HorasFuso )
               {
                  // The offset is converted at 3600 seconds per hour, so -3 adds -10800 seconds
                  // and moves UTC back three hours. A zero, as from "+00:30", adds nothing.
                  AV9Now = DateTimeUtil.TAdd( AV9Now, 3600*AV10HorasFuso);
               }
            }
         }
         else
         {
            AV9Now = new SdtGxDateTime(context).gxTpr_Now;
         }
         // Formats the value as text and parses it back, so the returned value keeps only what
         // that text form holds.
         AV9Now = context.localUtil.CToT( context.localUtil.TToC( AV9Now, 8, 8, 0, 3, "/", ":", " "), 2);
         cleanup();
      }

      public override int getOutputType( )
      {
         return GxReportUtils.OUTPUT_RVIEWER_DLL;
      }

      /// <summary>
      /// Closes connections only for an owned context (IsMain), then exits the procedure.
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

      private short AV10HorasFuso ;
      private DateTime aP1_Now ;
      private DateTime AV9Now ;
      private string AV8FusoHorario ;
   }

}
