/*
 * Reformats a date string into month/day/year text. execute stores the input, resets the fields in
 * initialize and runs ExecutePrivate, which branches in S111 on the trimmed length: 8 characters
 * take the two-digit-year chain (S131, S151, S171, S181) and 10 take the four-digit-year chain
 * (S141, S161, S181). Each chain parses the text with CToD and splits day, month and year into
 * private string fields that the routines share. It then zero-pads day and month and joins the
 * parts with slashes into AV26DateConverted, which execute copies to its out parameter. Any other
 * length leaves the output empty.
 */
using GeneXus;
using GeneXus.Application;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.Utils;
using System;
using System.Drawing.Printing;
namespace GeneXus.Programs {
   public class pnuc575 : GXProcedure
   {
      /// <summary>
      /// Standalone entry: it creates its own context and loads the data stores, and setting IsMain
      /// to true makes cleanup close this context's connections.
      /// </summary>
      public pnuc575( )
      {
         context = new GeneXus.Application.GxContext( ) ;
         DataStoreUtil.LoadDataStores( context );
         IsMain = true ;
         context.SetDefaultTheme( "Blank" );
      }

      /// <summary>
      /// Nested entry that reuses the caller's context; IsMain false keeps cleanup from closing
      /// connections the caller still owns.
      /// </summary>
      public pnuc575( IGxContext context )
      {
         this.context = context;
         IsMain = false ;
      }

      public void execute( string aP0_DateString ,
                           out string aP1_DateConverted )
      {
         this.AV14DateString = aP0_DateString;
         this.AV26DateConverted = "" ;
         // initialize runs before ExecutePrivate so that day, month, year and output values from
         // an earlier call on the same instance do not carry into this one.
         initialize();
         ExecutePrivate();
         aP1_DateConverted=this.AV26DateConverted;
      }

      public string executeUdp( string aP0_DateString )
      {
         // The instance field aP1_DateConverted is only the out target that the signature needs;
         // the returned value is read from AV26DateConverted, which holds the same text.
         execute(aP0_DateString, out aP1_DateConverted);
         return AV26DateConverted ;
      }

      public void executeSubmit( string aP0_DateString ,
                                 out string aP1_DateConverted )
      {
         this.AV14DateString = aP0_DateString;
         this.AV26DateConverted = "" ;
         // Unlike execute, this path does not call initialize itself before SubmitImpl.
         SubmitImpl();
         aP1_DateConverted=this.AV26DateConverted;
      }

      protected override void ExecutePrivate( )
      {
         // cleanup runs on both branches, so connections are released whether or not S111 ends
         // early.
         S111 ();
         if (returnInSub)
         {
            cleanup();
            return;
         }
         cleanup();
      }

      protected void S111( )
      {
         /* 'MAIN' Routine */
         returnInSub = false;
         S121 ();
         if (returnInSub)
         {
            returnInSub = true;
            if (true) return;
         }
         // Length 8 takes the two-digit-year route, so a date of day 5, month 3, year 2024 yields
         // 03/05/24, while length 10 would yield 03/05/2024.
         if ( AV13DateLength == 8 )
         {
            S131 ();
            if (returnInSub)
            {
               returnInSub = true;
               if (true) return;
            }
         }
         else
         {
            if ( AV13DateLength == 10 )
            {
               S141 ();
               if (returnInSub)
               {
                  returnInSub = true;
                  if (true) return;
               }
            }
            else
            {
               // This message stays in a private field; the caller sees AV26DateConverted still
               // empty from initialize.
               AV15messageError = "Data invalida" ;
               returnInSub = true;
               if (true) return;
            }
         }
      }

      protected void S121( )
      {
         /* 'GETVALIDDATELENGTH' Routine */
         returnInSub = false;
         // The length is measured on the trimmed text, so leading or trailing spaces do not change
         // which route is taken.
         AV13DateLength = (short)(StringUtil.Len( StringUtil.Trim( AV14DateString)));
      }

      protected void S131( )
      {
         /* 'CONVERTTWODIGITSYEARDATE' Routine */
         returnInSub = false;
         // The full date is parsed here with format code 2; the year is cut to two digits only
         // later in S171, after it has been turned into text.
         AV19DateTwoDigitsYear = context.localUtil.CToD( StringUtil.Trim( AV14DateString), 2);
         S151 ();
         if (returnInSub)
         {
            returnInSub = true;
            if (true) return;
         }
         // The parts are joined month first, then day, then year, with slashes between them.
         AV20DateTwoDigitsYearConverted = StringUtil.Trim( AV17VarcharMonth) + "/" + StringUtil.Trim( AV22VarcharDay) + "/" + StringUtil.Trim( AV25VarcharYearTwo);
         AV26DateConverted = StringUtil.Trim( AV20DateTwoDigitsYearConverted);
      }

      protected void S141( )
      {
         /* 'CONVERTFOURDIGITSYEARDATE' Routine */
         returnInSub = false;
         AV18DateFourDigitsYear = context.localUtil.CToD( StringUtil.Trim( AV14DateString), 2);
         S161 ();
         if (returnInSub)
         {
            returnInSub = true;
            if (true) return;
         }
         AV21DateFourDigitsYearConverted = StringUtil.Trim( AV17VarcharMonth) + "/" + StringUtil.Trim( AV22VarcharDay) + "/" + StringUtil.Trim( AV24VarcharYearFour);
         AV26DateConverted = StringUtil.Trim( AV21DateFourDigitsYearConverted);
      }

      protected void S151( )
      {
         /* 'EXPLODETWODIGITSYEAR' Routine */
         returnInSub = false;
         // Each number is trimmed after Str so that only the bare digits remain, e.g. day 5
         // becomes 5 before any padding.
         AV22VarcharDay = StringUtil.Trim( StringUtil.Str( (decimal)(DateTimeUtil.Day( AV19DateTwoDigitsYear)), 10, 0));
         AV17VarcharMonth = StringUtil.Trim( StringUtil.Str( (decimal)(DateTimeUtil.Month( AV19DateTwoDigitsYear)), 10, 0));
         AV25VarcharYearTwo = StringUtil.Trim( StringUtil.Str( (decimal)(DateTimeUtil.Year( AV19DateTwoDigitsYear)), 10, 0));
         // S171 must run after the year text exists, because it cuts that text; S181 pads only day
         // and month.
         S171 ();
         if (returnInSub)
         {
            returnInSub = true;
            if (true) return;
         }
         S181 ();
         if (returnInSub)
         {
            returnInSub = true;
            if (true) return;
         }
      }

      protected void S161( )
      {
         /* 'EXPLODEFOURDIGITSYEAR' Routine */
         returnInSub = false;
         AV22VarcharDay = StringUtil.Trim( StringUtil.Str( (decimal)(DateTimeUtil.Day( AV18DateFourDigitsYear)), 10, 0));
         AV17VarcharMonth = StringUtil.Trim( StringUtil.Str( (decimal)(DateTimeUtil.Month( AV18DateFourDigitsYear)), 10, 0));
         AV24VarcharYearFour = StringUtil.Trim( StringUtil.Str( (decimal)(DateTimeUtil.Year( AV18DateFourDigitsYear)), 10, 0));
         // The four-digit year is kept whole; only day and month go through padding.
         S181 ();
         if (returnInSub)
         {
            returnInSub = true;
            if (true) return;
         }
      }

      protected void S181( )
      {
         /* 'ADDZEROPREFIX' Routine */
         returnInSub = false;
         // Only single-character values are padded, e.g. 7 becomes 07 while 12 stays 12.
         if ( StringUtil.Len( StringUtil.Trim( AV22VarcharDay)) == 1 )
         {
            AV22VarcharDay = "0" + StringUtil.Trim( AV22VarcharDay);
         }
         if ( StringUtil.Len( StringUtil.Trim( AV17VarcharMonth)) == 1 )
         {
            AV17VarcharMonth = "0" + StringUtil.Trim( AV17VarcharMonth);
         }
      }

      protected void S171( )
      {
         /* 'GETLAST2DIGITSYEAR' Routine */
         returnInSub = false;
         // Keeps the two characters that start at position 3 of the year text, so 2024 becomes 24.
         AV25VarcharYearTwo = StringUtil.Substring( AV25VarcharYearTwo, 3, 2);
      }

      public override void cleanup( )
      {
         // Connections are closed only when this procedure created its own context; ExitApp runs
         // in every case.
         CloseCursors();
         if ( IsMain )
         {
            context.CloseConnections();
         }
         ExitApp();
      }

      public override void initialize( )
      {
         // Every call starts from empty strings and DateTime.MinValue dates.
         AV26DateConverted = "" ;
         AV15messageError = "" ;
         AV19DateTwoDigitsYear = DateTime.MinValue;
         AV20DateTwoDigitsYearConverted = "" ;
         AV17VarcharMonth = "" ;
         AV22VarcharDay = "" ;
         AV25VarcharYearTwo = "" ;
         AV18DateFourDigitsYear = DateTime.MinValue;
         AV21DateFourDigitsYearConverted = "" ;
         AV24VarcharYearFour = "" ;
      }

      private short AV13DateLength ;
      private DateTime AV19DateTwoDigitsYear ;
      private DateTime AV18DateFourDigitsYear ;
      /// <summary>
      /// A routine sets this to true to ask its callers to stop; in this procedure only the
      /// invalid-length branch of S111 sets it.
      /// </summary>
      private bool returnInSub ;
      private string AV14DateString ;
      private string AV26DateConverted ;
      private string AV15messageError ;
      private string AV20DateTwoDigitsYearConverted ;
      private string AV17VarcharMonth ;
      private string AV22VarcharDay ;
      private string AV25VarcharYearTwo ;
      private string AV21DateFourDigitsYearConverted ;
      private string AV24VarcharYearFour ;
      /// <summary>
      /// Scratch target for the out argument in executeUdp.
      /// </summary>
      private string aP1_DateConverted ;
   }

}
