/*
 * Gives the current date and time for an offset string such as "-03:00". execute stores the
 * offset, runs ExecutePrivate and hands the value back through its out parameter, while executeUdp
 * returns the same value directly. A blank offset yields the server's local time instead of a
 * shifted UTC time. Every result is passed through the context's text format before it is
 * returned.
 */
using GeneXus.Application;
using GeneXus.Procedure;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Utils;
using System;
using System.Web.Services;
using System.Xml.Serialization;
using System.Web.UI;
namespace GeneXus.Programs {
   public class pnuc196 : GXProcedure
   {
      public pnuc196( )
      {
         context = new GxContext( );
         DataStoreUtil.LoadDataStores( context);
         IsMain = true;
         context.SetDefaultTheme("Blank", false);
      }

      /// <summary>
      /// Reuses the caller's context; IsMain false keeps cleanup from closing connections it does
      /// not own.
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
         // RTrim first, so an offset of only spaces counts as empty and takes the local-time
         // branch.
         if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV8FusoHorario)) )
         {
            AV9Now = new SdtGxDateTime(context).gxTpr_Nowutc;
            if ( StringUtil.StrCmp(AV8FusoHorario, "00:00") != 0 )
            {
               // Only the first three characters are read, so "-03:00" gives -3 and "-03:30" also
               // gives -3; minutes never move the result.
               AV10HorasFuso = (short)(NumberUtil.Val( StringUtil.Substring( AV8FusoHorario, 1, 3), "."));
               if ( ! ( 0 == AV10HorasFuso ) )
               {
                  // TAdd works in seconds: for -3 the time moves back 10800 seconds from UTC.
                  AV9Now = DateTimeUtil.TAdd( AV9Now, 3600*(AV10HorasFuso));
               }
            }
         }
         else
         {
            AV9Now = new SdtGxDateTime(context).gxTpr_Now;
         }
         // Round-trips the value through text and back, so only what that format keeps survives.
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
