/*
 * Returns the current date-time for a time zone offset string. A non-blank offset starts from UTC
 * now and, unless it is exactly "00:00", shifts it by the whole hours read from its first three
 * characters. A blank offset uses local now instead. Either result is then formatted to text and
 * parsed back before it reaches the caller, through execute's out parameter or executeUdp's return
 * value.
 */
using System;
using GeneXus.Application;
using GeneXus.Data.NTier;
using GeneXus.Metadata;
using GeneXus.Programs;
using GeneXus.Procedure;
using GeneXus.Utils;
namespace GeneXus.Programs {
   public class pnuc196 : GXProcedure
   {
      /// <summary>
      /// Standalone entry: it builds its own context and sets IsMain, so cleanup also closes that
      /// context's connections.
      /// </summary>
      public pnuc196( )
      {
         context = new GxContext( );
         DataStoreUtil.LoadDataStores( context);
         IsMain = true;
         context.SetDefaultTheme("Blank", false);
      }

      /// <summary>
      /// Runs inside a caller's context; IsMain stays false, so cleanup leaves the caller's
      /// connections open.
      /// </summary>
      public pnuc196( IGxContext context )
      {
         this.context = context;
         IsMain = false;
      }

      public void execute( string aP0_FusoHorario ,
                           out DateTime aP1_Now )
      {
         this.AV8FusoHorario = aP0_FusoHorario;
         this.AV9Now = DateTime.MinValue ;
         initialize();
         ExecutePrivate();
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
         this.AV8FusoHorario = aP0_FusoHorario;
         this.AV9Now = DateTime.MinValue ;
         SubmitImpl();
         aP1_Now=this.AV9Now;
      }

      protected override void ExecutePrivate( )
      {
         if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV8FusoHorario)) )
         {
            AV9Now = (new SdtGxDateTime(context).gxTpr_Nowutc);
            if ( StringUtil.StrCmp(AV8FusoHorario, "00:00") != 0 )
            {
               // Only the sign and hour digits are read. For example, "-03:00" gives Substring
               // "-03" and Val -3, so the shift below is 3600*-3 = -10800 seconds; the minutes
               // after the colon are ignored.
               AV10HorasFuso = (short)(Math.Round(NumberUtil.Val( StringUtil.Substring( AV8FusoHorario, 1, 3), "."), 18, MidpointRounding.ToEven));
               if ( AV10HorasFuso != 0 )
               {
                  AV9Now = DateTimeUtil.TAdd( AV9Now, (long)(3600*AV10HorasFuso));
               }
            }
         }
         else
         {
            AV9Now = (new SdtGxDateTime(context).gxTpr_Now);
         }
         // The round trip through TToC and CToT keeps only what that text form carries of the
         // value, whichever branch produced it.
         AV9Now = context.localUtil.CToT( context.localUtil.TToC( AV9Now, 8, 12, 0, 3, "/", ":", " "), 2);
         cleanup();
      }

      public override void cleanup( )
      {
         CloseCursors();
         if ( IsMain )
         {
            context.CloseConnections();
         }
         ExitApp();
      }

      public override void initialize( )
      {
         /* GeneXus formulas. */
         AV9Now = (DateTime)(DateTime.MinValue);
      }

      private short AV10HorasFuso ;
      private DateTime AV9Now ;
      private string AV8FusoHorario ;
      private DateTime aP1_Now ;
   }

}
