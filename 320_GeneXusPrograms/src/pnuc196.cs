/*
 * Returns the current date-time: local time when no offset text is given, otherwise UTC shifted by
 * a whole-hour offset read from text such as "-03:00". ExecutePrivate picks the time source,
 * applies the offset, and then normalizes the value by converting it to text and back. The
 * execute, executeUdp and executeSubmit methods pass the offset text in and return the resulting
 * value.
 */
using System;
using GeneXus.Data;
using GeneXus.Programs;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.Reorg;
using GeneXus.Http;
using GeneXus.Application;
namespace GeneXus.Programs {
   public class pnuc196 : GXProcedure
   {
      public pnuc196( )
      {
         context = new GxContext( ) ;
         DataStoreUtil.LoadDataStores( context);
         IsMain = true;
         context.SetDefaultTheme("Blank", false);
      }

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
         // An empty or blank offset text takes the local clock instead, with no shift applied.
         if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV8FusoHorario)) )
         {
            AV9Now = new SdtGxDateTime(context).gxTpr_Nowutc;
            if ( StringUtil.StrCmp(AV8FusoHorario, "00:00") != 0 )
            {
               // Substring is 1-based and takes the first three characters: "-03:00" gives "-03",
               // which parses to -3. Characters after the third, such as the minutes, are not
               // read.
               AV10HorasFuso = (short)(Math.Round(NumberUtil.Val( StringUtil.Substring( AV8FusoHorario, 1, 3), "."), 18, MidpointRounding.ToEven));
               if ( 0 != AV10HorasFuso )
               {
                  // TAdd adds seconds: an offset of -3 adds 3600*(-3) = -10800 seconds, putting
                  // the time three hours before UTC.
                  AV9Now = DateTimeUtil.TAdd(AV9Now, 3600*(AV10HorasFuso));
               }
            }
         }
         else
         {
            AV9Now = new SdtGxDateTime(context).gxTpr_Now;
         }
         // Applies to both branches: the value is converted to text and back with the context's
         // local settings, so the result keeps only what that text form holds.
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
