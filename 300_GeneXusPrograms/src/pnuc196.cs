/*
 * Produces the current date-time shifted by a time-zone offset given as text. execute, executeUdp
 * and executeSubmit each store the offset in AV8FusoHorario and reset AV9Now. ExecutePrivate then
 * computes the value and runs cleanup, and the result is copied out of AV9Now afterwards. A blank
 * offset yields local time; any other offset yields UTC shifted by whole hours.
 */
using System;
using GeneXus.Data;
using GeneXus.Utils;
using System.Xml.Serialization;
using GeneXus.Application ;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Procedure;
using GeneXus.XML;
using GeneXus.Search;
using GeneXus.Encryption;
using GeneXus.Http.Server;
namespace GeneXus.Programs {
   public class pnuc196 : GXProcedure
   {
      /// <summary>
      /// Standalone use: builds its own context and marks the instance as main, so cleanup also
      /// closes the database connections.
      /// </summary>
      public pnuc196( )
      {
         context = new GxContext( );
         DataStoreUtil.LoadDataStores( context);
         IsMain = true;
         context.SetDefaultTheme("Blank", false);
      }

      /// <summary>
      /// Shares the caller's context; IsMain false leaves the connections open for the caller to
      /// manage.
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
         // Goes through the base class's submit path instead of calling ExecutePrivate directly;
         // aP1_Now receives whatever AV9Now holds when SubmitImpl returns.
         SubmitImpl();
         aP1_Now=this.AV9Now;
      }

      protected override void ExecutePrivate( )
      {
         /* GeneXus formulas */
         if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV8FusoHorario)) )
         {
            AV9Now = new SdtGxDateTime(context).gxTpr_Nowutc;
            if ( StringUtil.StrCmp(AV8FusoHorario, "00:00") != 0 )
            {
               // Only the first three characters are read as the signed hour count, so minutes are
               // ignored: "-03:00" gives -3 and "05:30" gives 5.
               AV10HorasFuso = (short)(Math.Round(NumberUtil.Val( StringUtil.Substring( AV8FusoHorario, 1, 3), "."), 18, MidpointRounding.ToEven));
               if ( 0 != AV10HorasFuso )
               {
                  // TAdd works in seconds, so -3 hours adds -10800.
                  AV9Now = DateTimeUtil.TAdd(AV9Now, (3600*(AV10HorasFuso)));
               }
            }
         }
         else
         {
            AV9Now = new SdtGxDateTime(context).gxTpr_Now;
         }
         // Round-trips the value through the context's date-time text format, so only the parts
         // that format keeps survive.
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
