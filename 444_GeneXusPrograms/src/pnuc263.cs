/*
 * Checks an emission date against a window and reports whether it is valid, with an error code and
 * message when it is not. executePrivate builds the window from a fixed minimum date and today
 * plus sixty days, and picks a suffix text from the origin code. It then tests, in order, an unset
 * date, a date before the minimum and a date after the maximum. On failure, pcfe025 supplies the
 * message text for the error code, and StringUtil.Format fills in its placeholders. execute
 * returns all three results through out parameters.
 */
using System;
using System.Threading;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.Utils;
namespace GeneXus.Programs {
   public class pnuc263 : GXProcedure
   {
      private short AV23OrigemCFE ;
      private short AV16ErrorCode ;
      private string GXt_char2 ;
      private DateTime GXt_dtime1 ;
      private DateTime AV8CFEDatEmiss ;
      private DateTime AV22DataAtual ;
      private DateTime AV20DataMinima ;
      private DateTime AV21DataMaxima ;
      private bool AV9isDataEmissValida ;
      private String AV11ErrorDsc ;
      private String AV24AuxMsg ;
      private String AV25AuxDataMinima ;
      private bool aP2_isDataEmissValida ;
      private short aP3_ErrorCode ;
      private String aP4_ErrorDsc ;

      /// <summary>
      /// Standalone use: owns a new context, so cleanup closes its connections.
      /// </summary>
      public pnuc263( )
      {
         context = new GxContext( );
         DataStoreUtil.LoadDataStores( context);
         IsMain = true;
         context.SetDefaultTheme("Blank");
      }

      /// <summary>
      /// Shares the caller's context; cleanup leaves its connections open.
      /// </summary>
      public pnuc263( IGxContext context )
      {
         this.context = context;
         IsMain = false ;
      }

      public void release( )
      {
      }

      public void execute( DateTime aP0_CFEDatEmiss ,
                           short aP1_OrigemCFE ,
                           out bool aP2_isDataEmissValida ,
                           out short aP3_ErrorCode ,
                           out String aP4_ErrorDsc )
      {
         this.AV8CFEDatEmiss = aP0_CFEDatEmiss;
         this.AV23OrigemCFE = aP1_OrigemCFE;
         this.AV9isDataEmissValida = false ;
         this.AV16ErrorCode = 0 ;
         this.AV11ErrorDsc = "" ;
         initialize();
         executePrivate();
         aP2_isDataEmissValida=this.AV9isDataEmissValida;
         aP3_ErrorCode=this.AV16ErrorCode;
         aP4_ErrorDsc=this.AV11ErrorDsc;
      }

      /// <summary>
      /// Same checks as execute; the message is the return value, and the flag and code go through
      /// out parameters.
      /// </summary>
      public String executeUdp( DateTime aP0_CFEDatEmiss ,
                                short aP1_OrigemCFE ,
                                out bool aP2_isDataEmissValida ,
                                out short aP3_ErrorCode )
      {
         this.AV8CFEDatEmiss = aP0_CFEDatEmiss;
         this.AV23OrigemCFE = aP1_OrigemCFE;
         this.AV9isDataEmissValida = false ;
         this.AV16ErrorCode = 0 ;
         this.AV11ErrorDsc = "" ;
         initialize();
         executePrivate();
         aP2_isDataEmissValida=this.AV9isDataEmissValida;
         aP3_ErrorCode=this.AV16ErrorCode;
         aP4_ErrorDsc=this.AV11ErrorDsc;
         return AV11ErrorDsc ;
      }

      /// <summary>
      /// Queues a new instance on the thread pool and returns without waiting for the check to run.
      /// </summary>
      public void executeSubmit( DateTime aP0_CFEDatEmiss ,
                                 short aP1_OrigemCFE ,
                                 out bool aP2_isDataEmissValida ,
                                 out short aP3_ErrorCode ,
                                 out String aP4_ErrorDsc )
      {
         pnuc263 objpnuc263;
         objpnuc263 = new pnuc263();
         objpnuc263.AV8CFEDatEmiss = aP0_CFEDatEmiss;
         objpnuc263.AV23OrigemCFE = aP1_OrigemCFE;
         objpnuc263.AV9isDataEmissValida = false ;
         objpnuc263.AV16ErrorCode = 0 ;
         objpnuc263.AV11ErrorDsc = "" ;
         objpnuc263.context.SetSubmitInitialConfig(context);
         objpnuc263.initialize();
         ThreadPool.QueueUserWorkItem(GXProcedure.PropagateCulture(new WaitCallback(executePrivateCatch)), objpnuc263);
         aP2_isDataEmissValida=this.AV9isDataEmissValida;
         aP3_ErrorCode=this.AV16ErrorCode;
         aP4_ErrorDsc=this.AV11ErrorDsc;
      }

      /// <summary>
      /// Logs an exception from the queued run to the event log, then rethrows it on the worker
      /// thread.
      /// </summary>
      private void executePrivateCatch( Object stateInfoObject )
      {
         try
         {
            ((pnuc263)stateInfoObject).executePrivate();
         }
         catch ( Exception e )
         {
            GXUtil.SaveToEventLog("Upgrades for Versão 1.42.0.0 -", e);
            throw e;
         }
      }

      private void executePrivate( )
      {
         // Today's date from the context, used only to derive the upper bound.
         AV22DataAtual = DateTimeUtil.Today( context) ;
         AV20DataMinima = context.localUtil.YMDToD( 2011, 10, 1) ;
         GXt_dtime1 = DateTimeUtil.ResetTime( AV22DataAtual ) ;
         // TAdd adds 5184000 seconds, which is 60 × 86400, so the upper bound is midnight sixty
         // days after today. An emission with a time of day on that last day compares greater than
         // this midnight and fails.
         AV21DataMaxima = DateTimeUtil.ResetTime( DateTimeUtil.TAdd( GXt_dtime1, 5184000)) ;
         // Defaults mark the date valid with code 0 and no message; only the failure branches
         // below change them.
         AV16ErrorCode = 0;
         AV11ErrorDsc = "";
         AV9isDataEmissValida = true;
         // Origin 2 selects a field suffix and origins 1 and 4 a tag suffix; any other origin adds
         // no suffix to the message.
         if ( AV23OrigemCFE == 2 )
         {
            AV24AuxMsg = "(campo CBDCFEFchEmis)";
         }
         else if ( AV23OrigemCFE == 1 )
         {
            AV24AuxMsg = "(tag CFEFchEmis)";
         }
         else if ( AV23OrigemCFE == 4 )
         {
            AV24AuxMsg = "(tag CFEFchEmis)";
         }
         else
         {
            AV24AuxMsg = "";
         }
         // DateTime.MinValue marks an unset date and is tested first, because it is also earlier
         // than the minimum and would otherwise be reported with code 277.
         if ( DateTime.MinValue == AV8CFEDatEmiss )
         {
            AV16ErrorCode = 276;
            GXt_char2 = AV11ErrorDsc;
            // pcfe025 fills the message text for the code, with 0 as its second argument.
            new pcfe025(context ).execute(  AV16ErrorCode,  0, out  GXt_char2) ;
            AV11ErrorDsc = GXt_char2;
            // The suffix fills the text's first placeholder; the remaining eight arguments are
            // empty.
            AV11ErrorDsc = StringUtil.Format( AV11ErrorDsc, AV24AuxMsg, "", "", "", "", "", "", "", "");
            AV9isDataEmissValida = false;
         }
         else if ( AV8CFEDatEmiss < AV20DataMinima )
         {
            AV16ErrorCode = 277;
            GXt_char2 = AV11ErrorDsc;
            new pcfe025(context ).execute(  AV16ErrorCode,  0, out  GXt_char2) ;
            AV11ErrorDsc = GXt_char2;
            // Writes the minimum as day-month-year joined by hyphens. Only the day is zero-padded,
            // so day 1 becomes 01, while the month and year are written without padding.
            if ( DateTimeUtil.Day( AV20DataMinima) < 10 )
            {
               AV25AuxDataMinima = "0" + StringUtil.Trim( StringUtil.Str( (decimal)(DateTimeUtil.Day( AV20DataMinima)), 10, 0)) + "-" + StringUtil.Trim( StringUtil.Str( (decimal)(DateTimeUtil.Month( AV20DataMinima)), 10, 0)) + "-" + StringUtil.Trim( StringUtil.Str( (decimal)(DateTimeUtil.Year( AV20DataMinima)), 10, 0));
            }
            else
            {
               AV25AuxDataMinima = StringUtil.Trim( StringUtil.Str( (decimal)(DateTimeUtil.Day( AV20DataMinima)), 10, 0)) + "-" + StringUtil.Trim( StringUtil.Str( (decimal)(DateTimeUtil.Month( AV20DataMinima)), 10, 0)) + "-" + StringUtil.Trim( StringUtil.Str( (decimal)(DateTimeUtil.Year( AV20DataMinima)), 10, 0));
            }
            // For this code the formatted date fills the first placeholder and the suffix the
            // second.
            AV11ErrorDsc = StringUtil.Format( AV11ErrorDsc, AV25AuxDataMinima, AV24AuxMsg, "", "", "", "", "", "", "");
            AV9isDataEmissValida = false;
         }
         else if ( AV8CFEDatEmiss > AV21DataMaxima )
         {
            // A date past the upper bound gets code 278, with the suffix as the only inserted
            // value.
            AV16ErrorCode = 278;
            GXt_char2 = AV11ErrorDsc;
            new pcfe025(context ).execute(  AV16ErrorCode,  0, out  GXt_char2) ;
            AV11ErrorDsc = GXt_char2;
            AV11ErrorDsc = StringUtil.Format( AV11ErrorDsc, AV24AuxMsg, "", "", "", "", "", "", "", "");
            AV9isDataEmissValida = false;
         }
         else
         {
            // Reached only when the date is set and lies within the window, with both ends counted
            // as valid.
            AV9isDataEmissValida = true;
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

      /// <summary>
      /// Resets the working fields before each run; the inputs and outputs set by the caller are
      /// left as they are.
      /// </summary>
      public override void initialize( )
      {
         AV22DataAtual = DateTime.MinValue;
         AV20DataMinima = DateTime.MinValue;
         AV21DataMaxima = DateTime.MinValue;
         GXt_dtime1 = (DateTime)(DateTime.MinValue);
         AV24AuxMsg = "";
         AV25AuxDataMinima = "";
         GXt_char2 = "";
         /* GeneXus formulas. */
         context.Gx_err = 0;
      }

   }

}
