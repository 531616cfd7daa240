/*
 * Returns the current date-time for a time-zone string. A blank string gives local time; otherwise
 * the result is UTC shifted by the whole hours in the string's first three characters. The value
 * is then passed through the context's date-time text conversion before it is returned.
 */
namespace GeneXus.Programs {
   using System;
   using GeneXus.Application;
   using GeneXus.Data.NTier;
   using GeneXus.Utils;

   public class pnuc196 : GeneXus.Procedure.GXProcedure {
      public pnuc196( )
      {
         context = new GxContext();
         DataStoreUtil.LoadDataStores( context);
         IsMain = true;
         context.SetDefaultTheme("Blank", false);
      }

      public pnuc196( IGxContext context )
      {
         this.context = context;
         IsMain = false;
      }

      /// <summary>
      /// aP0_FusoHorario selects the time source and offset; aP1_Now receives the result.
      /// </summary>
      public void execute( string aP0_FusoHorario ,
                           out DateTime aP1_Now )
      {
         this.AV8FusoHorario = aP0_FusoHorario;
         this.AV9Now = DateTime.MinValue ;
         initialize();
         ExecutePrivate();
         aP1_Now=this.AV9Now;
      }

      /// <summary>
      /// Returns AV9Now after execute; the out argument goes to the aP1_Now field only to complete
      /// the call.
      /// </summary>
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
         /* GeneXus formulas. */
         if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV8FusoHorario)) )
         {
            // UTC is the base whenever a zone string is given; "00:00" keeps the value unshifted.
            AV9Now = new SdtGxDateTime(context).gxTpr_Nowutc;
            if ( StringUtil.StrCmp(AV8FusoHorario, "00:00") != 0 )
            {
               // Reads characters 1 to 3 as a signed hour count; any characters after the third,
               // such as minutes, are not read. For example, "-03:00" gives -3, so 3600 * -3 =
               // -10800 seconds are added to the UTC time.
               AV10HorasFuso = (short)(NumberUtil.Val( StringUtil.Substring( AV8FusoHorario, 1, 3), "."));
               // A zero hour count leaves the UTC value unchanged.
               if ( ! (0==AV10HorasFuso) )
               {
                  AV9Now = DateTimeUtil.TAdd( AV9Now, 3600*(AV10HorasFuso));
               }
            }
         }
         else
         {
            // With no zone given, the local current time is used as is.
            AV9Now = new SdtGxDateTime(context).gxTpr_Now;
         }
         // Converts the value to text and back with the context's localUtil, so the result carries
         // only what that text form keeps; the arguments choose the format.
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
         /* GeneXus formulas. */
      }

      private short AV10HorasFuso ;
      private DateTime AV9Now ;
      private string AV8FusoHorario ;
      private DateTime aP1_Now ;
   }

}
