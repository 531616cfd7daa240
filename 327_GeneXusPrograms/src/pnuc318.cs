/*
 * Splits a DateTime into six strings: year, month, day, hour, minute and second. Both execute and
 * executeSubmit load the input into fields, run the body (directly or through SubmitImpl), then
 * copy the fields into the out parameters. ExecutePrivate formats each part at width 10. It then
 * hands month through second, one at a time, through the shared AV18AuxString buffer to S111,
 * which adds a leading zero below 10. The year is only trimmed, never padded.
 */
using GeneXus;
using System;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Procedure;
using GeneXus.Reorg;
using GeneXus.Search;
using GeneXus.Utils;
using GeneXus.Web;
using GeneXus.Web.Security;
using GeneXus.Web.Wrapper;
namespace GeneXus.Programs {
   public class pnuc318 : GXProcedure
   {
      /// <summary>
      /// Standalone entry point: it builds its own context and loads the data stores, and IsMain
      /// true makes cleanup close the connections.
      /// </summary>
      public pnuc318( )
      {
         context = new GxContext(  );
         DataStoreUtil.LoadDataStores( context);
         IsMain = true;
         context.SetDefaultTheme("Blank", false);
      }

      /// <summary>
      /// Runs inside a caller's context; IsMain false keeps cleanup from closing the caller's
      /// connections.
      /// </summary>
      public pnuc318( IGxContext context )
      {
         this.context = context;
         IsMain = false;
      }

      public void execute( DateTime aP0_DateTime ,
                           out string aP1_Year ,
                           out string aP2_Month ,
                           out string aP3_Day ,
                           out string aP4_Hour ,
                           out string aP5_Minute ,
                           out string aP6_Second )
      {
         this.AV8DateTime = aP0_DateTime;
         this.AV9Year = "" ;
         this.AV10Month = "" ;
         this.AV11Day = "" ;
         this.AV12Hour = "" ;
         this.AV13Minute = "" ;
         this.AV14Second = "" ;
         // Clears the output fields and the buffer again before the body runs.
         initialize();
         ExecutePrivate();
         aP1_Year=this.AV9Year;
         aP2_Month=this.AV10Month;
         aP3_Day=this.AV11Day;
         aP4_Hour=this.AV12Hour;
         aP5_Minute=this.AV13Minute;
         aP6_Second=this.AV14Second;
      }

      /// <summary>
      /// Gives the second as the return value; the seventh out argument goes to the private
      /// aP6_Second field.
      /// </summary>
      public string executeUdp( DateTime aP0_DateTime ,
                                out string aP1_Year ,
                                out string aP2_Month ,
                                out string aP3_Day ,
                                out string aP4_Hour ,
                                out string aP5_Minute )
      {
         execute(aP0_DateTime, out aP1_Year, out aP2_Month, out aP3_Day, out aP4_Hour, out aP5_Minute, out aP6_Second);
         return AV14Second ;
      }

      public void executeSubmit( DateTime aP0_DateTime ,
                                 out string aP1_Year ,
                                 out string aP2_Month ,
                                 out string aP3_Day ,
                                 out string aP4_Hour ,
                                 out string aP5_Minute ,
                                 out string aP6_Second )
      {
         this.AV8DateTime = aP0_DateTime;
         this.AV9Year = "" ;
         this.AV10Month = "" ;
         this.AV11Day = "" ;
         this.AV12Hour = "" ;
         this.AV13Minute = "" ;
         this.AV14Second = "" ;
         SubmitImpl();
         aP1_Year=this.AV9Year;
         aP2_Month=this.AV10Month;
         aP3_Day=this.AV11Day;
         aP4_Hour=this.AV12Hour;
         aP5_Minute=this.AV13Minute;
         aP6_Second=this.AV14Second;
      }

      protected override void ExecutePrivate( )
      {
         // Str right-aligns in 10 characters, so 2024 becomes "      2024" and Trim strips the
         // padding.
         AV9Year = StringUtil.Trim( StringUtil.Str( (decimal)(DateTimeUtil.Year( AV8DateTime)), 10, 0));
         AV10Month = StringUtil.Str( (decimal)(DateTimeUtil.Month( AV8DateTime)), 10, 0);
         AV11Day = StringUtil.Str( (decimal)(DateTimeUtil.Day( AV8DateTime)), 10, 0);
         AV12Hour = StringUtil.Str( (decimal)(DateTimeUtil.Hour( AV8DateTime)), 10, 0);
         AV13Minute = StringUtil.Str( (decimal)(DateTimeUtil.Minute( AV8DateTime)), 10, 0);
         AV14Second = StringUtil.Str( (decimal)(DateTimeUtil.Second( AV8DateTime)), 10, 0);
         // Month is still space-padded here; S111 parses through the padding, and the Trim after
         // the call removes it. Example: month 3 gives "         3", which becomes "0" plus "3" =
         // "03".
         AV18AuxString = AV10Month;
         /* Execute user subroutine: 'ADD ZERO' */
         S111 ();
         // S111 resets returnInSub to false on entry, so after each call control goes on to the
         // next part.
         if (returnInSub) { cleanup(); return; }
         AV10Month = StringUtil.Trim( AV18AuxString);
         AV18AuxString = "";
         AV18AuxString = AV11Day;
         /* Execute user subroutine: 'ADD ZERO' */
         S111 ();
         if (returnInSub) { cleanup(); return; }
         AV11Day = StringUtil.Trim( AV18AuxString);
         AV18AuxString = "";
         AV18AuxString = AV12Hour;
         /* Execute user subroutine: 'ADD ZERO' */
         S111 ();
         if (returnInSub) { cleanup(); return; }
         AV12Hour = StringUtil.Trim( AV18AuxString);
         AV18AuxString = "";
         AV18AuxString = AV13Minute;
         /* Execute user subroutine: 'ADD ZERO' */
         S111 ();
         if (returnInSub) { cleanup(); return; }
         AV13Minute = StringUtil.Trim( AV18AuxString);
         AV18AuxString = "";
         AV18AuxString = AV14Second;
         /* Execute user subroutine: 'ADD ZERO' */
         S111 ();
         if (returnInSub) { cleanup(); return; }
         AV14Second = StringUtil.Trim( AV18AuxString);
         AV18AuxString = "";
         cleanup();
      }

      protected void S111( )
      {
         /* 'ADD ZERO' Routine */
         returnInSub = false;
         // Val reads the padded text with "." as decimal point, and the rounded value is cast to
         // long. Example: "        12" gives 12.
         AV19AuxNumeric = (long)(Math.Round(NumberUtil.Val( AV18AuxString, "."), 18, MidpointRounding.ToEven));
         // Only values 0 to 9 get the prefix, so month through second always come out with at
         // least two digits, e.g. 12 stays "12".
         if ( AV19AuxNumeric < 10 )
         {
            AV18AuxString = "0" + StringUtil.Trim( AV18AuxString);
         }
      }

      public override void cleanup( )
      {
         // Closes cursors, closes connections only for a standalone run, then calls ExitApp.
         this.CloseCursors();
         if ( IsMain )
         {
            context.CloseConnections();
         }
         ExitApp();
      }

      public override void initialize( )
      {
         AV9Year = "" ;
         AV10Month = "" ;
         AV11Day = "" ;
         AV12Hour = "" ;
         AV13Minute = "" ;
         AV14Second = "" ;
         AV18AuxString = "" ;
      }

      /// <summary>
      /// Used only inside S111 to hold the parsed value of the buffer.
      /// </summary>
      private long AV19AuxNumeric ;
      private DateTime AV8DateTime ;
      private bool returnInSub ;
      private string AV9Year ;
      private string AV10Month ;
      private string AV11Day ;
      private string AV12Hour ;
      private string AV13Minute ;
      private string AV14Second ;
      /// <summary>
      /// Scratch buffer shared with S111: ExecutePrivate loads it before each call and reads it
      /// back after.
      /// </summary>
      private string AV18AuxString ;
      private string aP1_Year ;
      private string aP2_Month ;
      private string aP3_Day ;
      private string aP4_Hour ;
      private string aP5_Minute ;
      private string aP6_Second ;
   }
}
