/*
 * Computes a current date-time for an offset string such as -03:00. A non-blank offset starts from
 * UTC now and adds whole hours read from its first three characters. A blank offset uses the Now
 * value of SdtGxDateTime instead. Either result then goes through a text round trip in the
 * context's local format before it is returned.
 */
using GeneXus;
using GeneXus.Application;
using GeneXus.Cache;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.Utils;
using System;
using System.Threading;
namespace GeneXus.Programs {
   public class pnuc196 : GXProcedure
   {
      public pnuc196( )
      {
         context = new GxContext( );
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

      public void execute( String aP0_FusoHorario ,
                           out DateTime aP1_Now )
      {
         this.AV8FusoHorario = aP0_FusoHorario;
         this.AV9Now = DateTime.MinValue ;
         initialize();
         executePrivate();
         aP1_Now=this.AV9Now;
      }

      public DateTime executeUdp( String aP0_FusoHorario )
      {
         execute(aP0_FusoHorario, out aP1_Now);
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
         ThreadPool.QueueUserWorkItem(GXProcedure.PropagateCulture(new WaitCallback(executePrivateCatch)), objpnuc196);
         aP1_Now=this.AV9Now;
      }

      void executePrivateCatch( object stateInfo )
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
         /* GeneXus formulas */
         /* Output device settings */
         if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV8FusoHorario)) )
         {
            // An offset of exactly 00:00 keeps the UTC value unchanged.
            AV9Now = (DateTime)(new SdtGxDateTime(context).gxTpr_Nowutc);
            if ( StringUtil.StrCmp(AV8FusoHorario, "00:00") != 0 )
            {
               // Only the first three characters are parsed. For -03:00 that is -03, which gives
               // -3 and moves the time back 10800 seconds. Minutes after the colon are not read,
               // so +05:30 adds 5 hours.
               AV10HorasFuso = (short)(NumberUtil.Val( StringUtil.Substring( AV8FusoHorario, 1, 3), "."));
               // An offset whose hour part parses to 0, such as +00:30, also leaves UTC unchanged.
               if ( 0 != AV10HorasFuso )
               {
                  AV9Now = (DateTime)(DateTimeUtil.TAdd( AV9Now, 3600*(AV10HorasFuso)));
               }
            }
         }
         else
         {
            AV9Now = (DateTime)(new SdtGxDateTime(context).gxTpr_Now);
         }
         // Formats the value as text and parses it back using the given format arguments, so the
         // result keeps only what that text form carries.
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
         /* GeneXus formulas. */
         context.Gx_err = 0;
      }

      private short AV10HorasFuso ;
      private DateTime AV9Now ;
      private String AV8FusoHorario ;
      private DateTime aP1_Now ;
   }

}
