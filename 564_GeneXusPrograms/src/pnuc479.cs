using System;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.Utils;
namespace GeneXus.Programs {
   /// <summary>
   /// Returns the server's own UTC offset in whole hours as text, for example "-3" on a server at
   /// UTC-3, so that a signature time can be moved to the offset configured for the company. The
   /// offset is worked out the way pnuc042 does it, by reading now as UTC and converting it to
   /// local time.
   /// </summary>
   public class pnuc479 : GXProcedure
   {
      public pnuc479( )
      {
         context = new GxContext( );
         DataStoreUtil.LoadDataStores( context);
         IsMain = true;
         context.SetDefaultTheme("Blank", false);
      }

      public pnuc479( IGxContext context )
      {
         this.context = context;
         IsMain = false;
      }

      public void execute( out string aP0_FusoHorario )
      {
         this.AV8FusoHorario = "" ;
         initialize();
         ExecutePrivate();
         aP0_FusoHorario=this.AV8FusoHorario;
      }

      public string executeUdp( )
      {
         execute(out aP0_FusoHorario);
         return AV8FusoHorario ;
      }

      public void executeSubmit( out string aP0_FusoHorario )
      {
         this.AV8FusoHorario = "" ;
         SubmitImpl();
         aP0_FusoHorario=this.AV8FusoHorario;
      }

      protected override void ExecutePrivate( )
      {
         AV9Now = DateTimeUtil.Now( context);
         AV10DateTimeLocal = DateTime.SpecifyKind( AV9Now, DateTimeKind.Utc).ToLocalTime();
         // Signed difference in seconds: -10800 at UTC-3, so the text is "-3".
         AV11Segundos = DateTimeUtil.TDiff( AV10DateTimeLocal, AV9Now);
         AV8FusoHorario = StringUtil.Trim( StringUtil.Str( (decimal)(AV11Segundos/ (decimal)(3600)), 4, 0));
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
         AV8FusoHorario = "";
         AV9Now = (DateTime)(DateTime.MinValue);
         AV10DateTimeLocal = (DateTime)(DateTime.MinValue);
      }

      private long AV11Segundos ;
      private string AV8FusoHorario ;
      private DateTime AV9Now ;
      private DateTime AV10DateTimeLocal ;
      private string aP0_FusoHorario ;
   }

}
