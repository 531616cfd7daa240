/*
 * Returns the current date-time shifted to a time-zone offset given as text such as "-03:00". An
 * empty offset yields the local time from SdtGxDateTime; otherwise UTC is taken and the whole-hour
 * part of the offset is added to it. execute fills the out value and executeUdp returns it. Both
 * run initialize before ExecutePrivate, which ends with cleanup.
 */
using GeneXus.Application;
using GeneXus.Cryptography;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Http;
using GeneXus.Http.Server;
using GeneXus.Http.Client;
using GeneXus.Mail;
using GeneXus.Metadata;
using GeneXus.Procedure;
using GeneXus.Programs;
using GeneXus.Resources;
using GeneXus.Search;
using GeneXus.Security;
using GeneXus.Utils;
using GeneXus.XML;
using System;
using System.Data.SqlClient;

namespace GeneXus.Programs {
   public class pnuc196 : GXProcedure
   {
      /// <summary>
      /// Standalone form: builds its own context and marks itself main, so cleanup also closes that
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
      /// Form used from another program: it reuses the caller's context, and cleanup leaves that
      /// context's connections open.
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

      /// <summary>
      /// The result is copied from AV9Now once SubmitImpl returns, and initialize is not called
      /// here.
      /// </summary>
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
         if ( ! String.IsNullOrEmpty((String)(StringUtil.RTrim( AV8FusoHorario))) )
         {
            AV9Now = new SdtGxDateTime(context).gxTpr_Nowutc;
            // "00:00" skips the parse because it would add nothing; "+00:00" still reaches the
            // parse and yields 0, which the check below then ignores.
            if ( ( StringUtil.StrCmp(AV8FusoHorario, "00:00") != 0 ) )
            {
               // Only the first three characters are parsed, so "-03:30" yields -3 and the ":30"
               // minutes are dropped.
               AV10HorasFuso = (short)(Math.Round(NumberUtil.Val( StringUtil.Substring( AV8FusoHorario, 1, 3), "."), 18, MidpointRounding.ToEven));
               if ( 0 != AV10HorasFuso )
               {
                  // The shift is in whole hours converted to seconds: -3 adds -10800, turning
                  // 15:00 UTC into 12:00.
                  AV9Now = DateTimeUtil.TAdd(AV9Now, (double)(3600*(AV10HorasFuso)));
               }
            }
         }
         else
         {
            AV9Now = new SdtGxDateTime(context).gxTpr_Now;
         }
         // Converts the value to text and back using the context's local formatting, so the
         // returned time keeps only what that text format holds.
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
         AV9Now = (DateTime)(DateTime.MinValue);
      }

      private short AV10HorasFuso ;
      private DateTime AV9Now ;
      private string AV8FusoHorario ;
      private DateTime aP1_Now ;
   }
}
