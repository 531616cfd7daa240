/*
 * Checks an emission date against a window that runs from 1 October 2011 to sixty days after
 * today, and reports a validity flag, a numeric error code and a message. The execute overloads
 * copy the inputs into fields, reset the results, run ExecutePrivate, and copy the result fields
 * back to the out parameters. ExecutePrivate tests three cases in order: an empty date, a date
 * before the minimum, and a date after the maximum. Only the first case that fails sets the code.
 * That code is then passed to pcfe025, and the text it returns is filled with the source label
 * and, for the too-early case, the minimum date.
 */
using System;
using GeneXus.Application;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.Services;
using GeneXus.Utils;
namespace GeneXus.Programs {
   public class pnuc263 : GXProcedure
   {
      /// <summary>
      /// Builds its own context and marks itself as main, so cleanup will also close the
      /// connections it opened.
      /// </summary>
      public pnuc263( )
      {
         context = new GxContext( ) ;
         DataStoreUtil.LoadDataStores( context);
         IsMain = true;
         context.SetDefaultTheme("Blank", false);
      }

      /// <summary>
      /// Shares the caller's context and leaves IsMain false, so cleanup leaves the caller's
      /// connections open.
      /// </summary>
      public pnuc263( IGxContext context )
      {
         this.context = context;
         IsMain = false;
      }

      public void execute( DateTime aP0_CFEDatEmiss ,
                           short aP1_OrigemCFE ,
                           out bool aP2_isDataEmissValida ,
                           out short aP3_ErrorCode ,
                           out string aP4_ErrorDsc )
      {
         this.AV8CFEDatEmiss = aP0_CFEDatEmiss;
         this.AV23OrigemCFE = aP1_OrigemCFE;
         this.AV9isDataEmissValida = false ;
         this.AV16ErrorCode = 0 ;
         this.AV11ErrorDsc = "" ;
         initialize();
         ExecutePrivate();
         aP2_isDataEmissValida=this.AV9isDataEmissValida;
         aP3_ErrorCode=this.AV16ErrorCode;
         aP4_ErrorDsc=this.AV11ErrorDsc;
      }

      /// <summary>
      /// Hands the private aP4_ErrorDsc field to execute as its out target and returns the same
      /// message as the method's result.
      /// </summary>
      public string executeUdp( DateTime aP0_CFEDatEmiss ,
                                short aP1_OrigemCFE ,
                                out bool aP2_isDataEmissValida ,
                                out short aP3_ErrorCode )
      {
         execute(aP0_CFEDatEmiss, aP1_OrigemCFE, out aP2_isDataEmissValida, out aP3_ErrorCode, out aP4_ErrorDsc);
         return AV11ErrorDsc ;
      }

      /// <summary>
      /// Sets the same inputs and resets the same results as execute, but runs through SubmitImpl
      /// instead of calling initialize and ExecutePrivate directly.
      /// </summary>
      public void executeSubmit( DateTime aP0_CFEDatEmiss ,
                                 short aP1_OrigemCFE ,
                                 out bool aP2_isDataEmissValida ,
                                 out short aP3_ErrorCode ,
                                 out string aP4_ErrorDsc )
      {
         this.AV8CFEDatEmiss = aP0_CFEDatEmiss;
         this.AV23OrigemCFE = aP1_OrigemCFE;
         this.AV9isDataEmissValida = false ;
         this.AV16ErrorCode = 0 ;
         this.AV11ErrorDsc = "" ;
         SubmitImpl();
         aP2_isDataEmissValida=this.AV9isDataEmissValida;
         aP3_ErrorCode=this.AV16ErrorCode;
         aP4_ErrorDsc=this.AV11ErrorDsc;
      }

      protected override void ExecutePrivate( )
      {
         AV22DataAtual = DateTimeUtil.Today( context) ;
         AV20DataMinima = context.localUtil.YMDToD( 2011, 10, 1) ;
         // The upper bound moves with the current day, so the same date can pass today and fail
         // later; for example, 1 January plus 60 days is 2 March in a non-leap year.
         AV21DataMaxima = DateTimeUtil.DAdd( AV22DataAtual, 60) ;
         AV16ErrorCode = 0 ;
         AV11ErrorDsc = "" ;
         AV9isDataEmissValida = true ;
         // The label tells the message which input field held the date; origin 2 gets one label,
         // origins 1, 4 and 5 share another, and any other origin gets an empty label.
         if ( AV23OrigemCFE == 2 )
         {
            AV24AuxMsg = "(campo CBDCFEFchEmis)" ;
         }
         else if ( AV23OrigemCFE == 1 || AV23OrigemCFE == 4 || AV23OrigemCFE == 5 )
         {
            AV24AuxMsg = "(tag CFEFchEmis)" ;
         }
         else
         {
            AV24AuxMsg = "" ;
         }
         // An unset date holds DateTime.MinValue, so it is caught here before the range checks
         // could report it as too early.
         if ( DateTime.MinValue == AV8CFEDatEmiss )
         {
            AV16ErrorCode = 276 ;
            GXt_char1 = AV11ErrorDsc;
            new GeneXus.Programs.pcfe025(context ).execute(  AV16ErrorCode,  0, out  GXt_char1) ;
            AV11ErrorDsc = GXt_char1;
            AV11ErrorDsc = StringUtil.Format( AV11ErrorDsc, AV24AuxMsg, "", "", "", "", "", "", "", "");
            AV9isDataEmissValida = false ;
         }
         else
         {
            // Both sides drop their time of day, so any time on the boundary day itself still
            // counts as inside the window.
            if ( DateTimeUtil.ResetTime( AV8CFEDatEmiss) < DateTimeUtil.ResetTime( AV20DataMinima) )
            {
               AV16ErrorCode = 277 ;
               GXt_char1 = AV11ErrorDsc;
               new GeneXus.Programs.pcfe025(context ).execute(  AV16ErrorCode,  0, out  GXt_char1) ;
               AV11ErrorDsc = GXt_char1;
               // Only the day is padded with a zero, so the minimum renders as 01-10-2011; a month
               // below 10 would not be padded.
               if ( DateTimeUtil.Day( AV20DataMinima) < 10 )
               {
                  AV25AuxDataMinima = "0" + StringUtil.Trim( StringUtil.Str( (decimal)(DateTimeUtil.Day( AV20DataMinima)), 10, 0)) + "-" + StringUtil.Trim( StringUtil.Str( (decimal)(DateTimeUtil.Month( AV20DataMinima)), 10, 0)) + "-" + StringUtil.Trim( StringUtil.Str( (decimal)(DateTimeUtil.Year( AV20DataMinima)), 10, 0)) ;
               }
               else
               {
                  AV25AuxDataMinima = StringUtil.Trim( StringUtil.Str( (decimal)(DateTimeUtil.Day( AV20DataMinima)), 10, 0)) + "-" + StringUtil.Trim( StringUtil.Str( (decimal)(DateTimeUtil.Month( AV20DataMinima)), 10, 0)) + "-" + StringUtil.Trim( StringUtil.Str( (decimal)(DateTimeUtil.Year( AV20DataMinima)), 10, 0)) ;
               }
               // The date goes into the first placeholder and the source label into the second,
               // unlike the other two errors, which take only the label.
               AV11ErrorDsc = StringUtil.Format( AV11ErrorDsc, AV25AuxDataMinima, AV24AuxMsg, "", "", "", "", "", "", "");
               AV9isDataEmissValida = false ;
            }
            else
            {
               if ( DateTimeUtil.ResetTime( AV8CFEDatEmiss) > DateTimeUtil.ResetTime( AV21DataMaxima) )
               {
                  AV16ErrorCode = 278 ;
                  GXt_char1 = AV11ErrorDsc;
                  new GeneXus.Programs.pcfe025(context ).execute(  AV16ErrorCode,  0, out  GXt_char1) ;
                  AV11ErrorDsc = GXt_char1;
                  AV11ErrorDsc = StringUtil.Format( AV11ErrorDsc, AV24AuxMsg, "", "", "", "", "", "", "", "");
                  AV9isDataEmissValida = false ;
               }
               else
               {
                  AV9isDataEmissValida = true ;
               }
            }
         }
         // Runs on every path, so a context built by the parameterless constructor gets its
         // connections closed even when validation fails.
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
         AV11ErrorDsc = "";
         AV22DataAtual = DateTime.MinValue;
         AV20DataMinima = DateTime.MinValue;
         AV21DataMaxima = DateTime.MinValue;
         AV24AuxMsg = "";
         AV25AuxDataMinima = "";
         GXt_char1 = "";
      }

      /// <summary>
      /// These fields carry the inputs and results between the public entry points and
      /// ExecutePrivate, so each call overwrites what the last call left.
      /// </summary>
      private short AV23OrigemCFE ;
      private short AV16ErrorCode ;
      private string GXt_char1 ;
      private DateTime AV8CFEDatEmiss ;
      private DateTime AV22DataAtual ;
      private DateTime AV20DataMinima ;
      private DateTime AV21DataMaxima ;
      private bool AV9isDataEmissValida ;
      private string AV11ErrorDsc ;
      private string AV24AuxMsg ;
      private string AV25AuxDataMinima ;
      /// <summary>
      /// Used only by executeUdp as the out target for the message it does not return.
      /// </summary>
      private bool aP2_isDataEmissValida ;
      private short aP3_ErrorCode ;
      private string aP4_ErrorDsc ;
   }

}
