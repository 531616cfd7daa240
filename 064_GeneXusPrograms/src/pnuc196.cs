/*
 * Returns the current date-time for a time-zone text such as "-03:00". If the text is empty or
 * blank, the server's local time is used. Otherwise UTC is shifted by the whole hours given in its
 * first three characters. The result is then round-tripped through text with the context's local
 * format.
 */
using System;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Application;
using GeneXus.Procedure;
using GeneXus.Utils;
namespace GeneXus.Programs {
   public class pnuc196 : GXProcedure
   {
      public pnuc196( )
      {
         context = new GeneXus.Application.GxContext( ) ;
         DataStoreUtil.LoadDataStores( context);
         IsMain = true ;
         context.SetDefaultTheme("Blank", false);
      }

      public pnuc196( IGxContext context )
      {
         this.context = context;
         IsMain = false ;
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
         this.AV8FusoHorario = aP0_FusoHorario;
         this.AV9Now = DateTime.MinValue ;
         initialize();
         ExecutePrivate();
         aP1_Now=this.AV9Now;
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
         // RTrim makes a value of only spaces count as empty, so that case takes the local-time
         // branch.
         if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV8FusoHorario)) )
         {
            AV9Now = new SdtGxDateTime(context).gxTpr_Nowutc;
            if ( StringUtil.StrCmp(AV8FusoHorario, "00:00") != 0 )
            {
               // Substring is 1-based, so "-03:00" yields "-03", Val gives -3, and the minutes
               // part is never read.
               AV10HorasFuso = (short)(NumberUtil.Val( StringUtil.Substring( AV8FusoHorario, 1, 3), "."));
               if ( 0 != AV10HorasFuso )
               {
                  // TAdd shifts by seconds: with -3 hours, 3600 * -3 = -10800 seconds, i.e. UTC
                  // minus three hours.
                  AV9Now = DateTimeUtil.TAdd( AV9Now, 3600*(AV10HorasFuso));
               }
            }
         }
         else
         {
            // With no time zone given, local server time is used instead of UTC.
            AV9Now = new SdtGxDateTime(context).gxTpr_Now;
         }
         // Converting to text and back means the value returned carries only what that text form
         // keeps.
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
