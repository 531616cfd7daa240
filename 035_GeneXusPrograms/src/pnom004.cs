/*
 * Builds a file name from a response id, an emitter RUC, a date and an emitter id, and returns it
 * through aP4_Filename. No data store is read; ExecutePrivate only concatenates the formatted
 * parts, and cleanup then releases the context.
 */
using System;
using GeneXus.Application;
using GeneXus.Data.NTier;
using GeneXus.Data;
using GeneXus.Procedure;
using GeneXus.Utils;
namespace GeneXus.Programs {
   public class pnom004 : GXProcedure
   {
      /// <summary>
      /// Standalone entry builds its own context; IsMain true makes cleanup close its connections.
      /// </summary>
      public pnom004( )
      {
         context = new GxContext( );
         DataStoreUtil.LoadDataStores( context);
         IsMain = true;
         context.SetDefaultTheme("Blank", false);
      }

      /// <summary>
      /// Reuses a caller's context, whose connections cleanup leaves open.
      /// </summary>
      public pnom004( IGxContext context )
      {
         this.context = context;	
         IsMain = false;
      }

      /// <summary>
      /// Filename is cleared before the run, filled by ExecutePrivate and copied out afterwards.
      /// </summary>
      public void execute( long aP0_IDRespuesta ,
                           string aP1_RUCEmisor ,
                           long aP2_IdEmisor ,
                           DateTime aP3_Data ,
                           out string aP4_Filename )
      {
         this.AV13IDRespuesta = aP0_IDRespuesta;
         this.AV14RUCEmisor = aP1_RUCEmisor;
         this.AV15IdEmisor = aP2_IdEmisor;
         this.AV16Data = aP3_Data;
         this.AV12Filename = "" ;
         initialize();
         ExecutePrivate();
         aP4_Filename=this.AV12Filename;
      }

      /// <summary>
      /// Returns the same name that execute produces.
      /// </summary>
      public string executeUdp( long aP0_IDRespuesta ,
                                string aP1_RUCEmisor ,
                                long aP2_IdEmisor ,
                                DateTime aP3_Data )
      {
         execute(aP0_IDRespuesta, aP1_RUCEmisor, aP2_IdEmisor, aP3_Data, out aP4_Filename);
         return AV12Filename ;
      }

      public void executeSubmit( long aP0_IDRespuesta ,
                                 string aP1_RUCEmisor ,
                                 long aP2_IdEmisor ,
                                 DateTime aP3_Data ,
                                 out string aP4_Filename )
      {
         this.AV13IDRespuesta = aP0_IDRespuesta;
         this.AV14RUCEmisor = aP1_RUCEmisor;
         this.AV15IdEmisor = aP2_IdEmisor;
         this.AV16Data = aP3_Data;
         this.AV12Filename = "" ;
         SubmitImpl();
         aP4_Filename=this.AV12Filename;
      }

      protected override void ExecutePrivate( )
      {
         // Result form is ME_<IDRespuesta>_Sob_<RUC>_<year><month><day>_<IdEmisor>. Numbers go
         // through Str with 10 digits and are trimmed, the RUC is trimmed, and month and day are
         // left-padded to two digits. Example: IDRespuesta 42, RUC "ABC", month 3, day 5 and
         // IdEmisor 7 give ME_42_Sob_ABC_, then the year, then 0305_7.
         this.AV12Filename = "ME_" + StringUtil.Trim( StringUtil.Str( (decimal)(AV13IDRespuesta), 10, 0)) + "_Sob_" + StringUtil.Trim( AV14RUCEmisor) + "_" + StringUtil.Trim( StringUtil.Str( (decimal)(DateTimeUtil.Year( AV16Data)), 10, 0)) + StringUtil.PadL( StringUtil.Trim( StringUtil.Str( (decimal)(DateTimeUtil.Month( AV16Data)), 10, 0)), 2, "0") + StringUtil.PadL( StringUtil.Trim( StringUtil.Str( (decimal)(DateTimeUtil.Day( AV16Data)), 10, 0)), 2, "0") + "_" + StringUtil.Trim( StringUtil.Str( (decimal)(AV15IdEmisor), 10, 0)) ;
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
         AV12Filename = "";
      }

      private long AV13IDRespuesta ;
      private long AV15IdEmisor ;
      private string AV14RUCEmisor ;
      private DateTime AV16Data ;
      private string AV12Filename ;
      private string aP4_Filename ;
   }

}
