/*
 * Returns the current date-time for an offset string such as "-03:00". A non-blank offset starts
 * from UTC now and shifts it by whole hours read from the string's first three characters, while a
 * blank offset falls back to local now. The result then goes through a text round trip before it
 * is handed back through execute's out parameter or executeUdp's return value.
 */
using System;
using System.Runtime.CompilerServices;
using GeneXus;
using GeneXus.Application;
using GeneXus.Cache;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Messaging.Common;
using GeneXus.Metadata;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.Programs;

namespace GeneXus.Programs {
   public class pnuc196 : GXProcedure
   {
      /// <summary>
      /// Owning its context makes IsMain true, so cleanup also closes that context's connections.
      /// </summary>
      public pnuc196( )
      {
         context = new GxContext( );
         DataStoreUtil.LoadDataStores( context);
         IsMain = true;
         context.SetDefaultTheme("Blank");
      }

      /// <summary>
      /// Runs inside a caller's context; IsMain stays false so cleanup leaves the shared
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
            AV9Now = new SdtGxDateTime(context).gxTpr_Nowutc;
            // "00:00" skips parsing and keeps UTC now as it is.
            if ( StringUtil.StrCmp(AV8FusoHorario, "00:00") != 0 )
            {
               // Substring is 1-based, so "-03:30" yields "-03", Val gives -3 and the minutes are
               // dropped; an hour count of 0 leaves the UTC value unchanged.
               AV10HorasFuso = (short)(Math.Round( NumberUtil.Val( StringUtil.Substring( AV8FusoHorario, 1, 3), "."), 18, MidpointRounding.ToEven));
               if ( AV10HorasFuso != 0 )
               {
                  // TAdd works in seconds: -3 hours adds -10800, turning 12:00 UTC into 09:00.
                  AV9Now = DateTimeUtil.TAdd(AV9Now, 3600*(AV10HorasFuso));
               }
            }
         }
         else
         {
            AV9Now = new SdtGxDateTime(context).gxTpr_Now;
         }
         // Formatting to text and parsing back keeps only what that text form holds, so the
         // returned value matches what these formats would display.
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
         AV9Now = DateTime.MinValue;
      }

      private short AV10HorasFuso ;
      private DateTime AV9Now ;
      private string AV8FusoHorario ;
      private DateTime aP1_Now ;
   }

}
