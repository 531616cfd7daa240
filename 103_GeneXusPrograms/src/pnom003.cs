/*
 * Builds a file name from a RUC, a date and an emitter id and returns it, without reading any data
 * store. execute copies the inputs into fields, resets the result in initialize, and
 * ExecutePrivate concatenates the pieces before cleanup releases resources. executeUdp wraps
 * execute so callers get the name as a return value.
 */
using GeneXus.Cryptography;
using System;
using GeneXus.Application;
using GeneXus.Reports;
using GeneXus.Procedure;
using GeneXus.Utils;
using System.Data.SqlTypes;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.WebControls;
using System.Web.UI;
namespace GeneXus.Programs {
   public class pnom003 : GXProcedure
   {
      public pnom003( )
      {
         // The parameterless constructor creates its own context, so the instance counts as main
         // and closes connections in cleanup.
         context = new GxContext( ) ;
         DataStoreUtil.LoadDataStores( context);
         IsMain = true;
         context.SetDefaultTheme("Blank", false);
      }

      public pnom003( IGxContext context )
      {
         this.context = context;
         IsMain = false;
      }

      public void execute( string aP0_RUC ,
                           DateTime aP1_Data ,
                           long aP2_IdEmisor ,
                           out string aP3_Filename )
      {
         this.AV11RUC = aP0_RUC;
         this.AV13Data = aP1_Data;
         this.AV9IdEmisor = aP2_IdEmisor;
         this.AV8Filename = "" ;
         initialize();
         ExecutePrivate();
         aP3_Filename=this.AV8Filename;
      }

      public string executeUdp( string aP0_RUC ,
                                DateTime aP1_Data ,
                                long aP2_IdEmisor )
      {
         execute(aP0_RUC, aP1_Data, aP2_IdEmisor, out aP3_Filename);
         return AV8Filename ;
      }

      /// <summary>
      /// Takes the same inputs and outputs as execute, but runs through SubmitImpl instead of
      /// calling initialize and ExecutePrivate directly.
      /// </summary>
      public void executeSubmit( string aP0_RUC ,
                                 DateTime aP1_Data ,
                                 long aP2_IdEmisor ,
                                 out string aP3_Filename )
      {
         this.AV11RUC = aP0_RUC;
         this.AV13Data = aP1_Data;
         this.AV9IdEmisor = aP2_IdEmisor;
         this.AV8Filename = "" ;
         SubmitImpl();
         aP3_Filename=this.AV8Filename;
      }

      protected override void ExecutePrivate( )
      {
         // The result is "Sob_" + trimmed RUC + "_" + year + two-digit month + two-digit day + "_"
         // + emitter id. PadL turns month 3 and day 5 into "03" and "05". The year and the id are
         // only trimmed, not padded, so RUC " 2100 ", id 7 and a date with month 3 and day 5 give
         // "Sob_2100_<year>0305_7".
         AV8Filename = "Sob_"+StringUtil.Trim( AV11RUC)+"_"+StringUtil.Trim( StringUtil.Str( (decimal)(GeneXus.Utils.DateTimeUtil.Year( AV13Data)), 10, 0))+StringUtil.PadL( StringUtil.Trim( StringUtil.Str( (decimal)(GeneXus.Utils.DateTimeUtil.Month( AV13Data)), 10, 0)), 2, "0")+StringUtil.PadL( StringUtil.Trim( StringUtil.Str( (decimal)(GeneXus.Utils.DateTimeUtil.Day( AV13Data)), 10, 0)), 2, "0")+"_"+StringUtil.Trim( StringUtil.Str( (decimal)(AV9IdEmisor), 10, 0));
         cleanup();
      }

      public override void cleanup( )
      {
         CloseCursors();
         // Connections are closed only when this procedure owns its context; a context supplied by
         // a caller keeps its connections open.
         if ( IsMain )
         {
            context.CloseConnections();
         }
         ExitApp();
      }

      public override void initialize( )
      {
         AV8Filename = "" ;
      }

      private long AV9IdEmisor ;
      private string AV11RUC ;
      private DateTime AV13Data ;
      private string AV8Filename ;
      private string aP3_Filename ;
   }

}
