/*
 * Runs a procedure on an SdtSDTCBD001 argument, either as the main program with its own context or
 * inside a caller's context; execute runs it at once, while executeSubmit passes it to SubmitImpl.
 */
using GeneXus;
using GeneXus.Application;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
namespace GeneXus.Programs {
   public partial class pcbd001 : GXProcedure
   {
      public pcbd001( )
      {
         context = new GxContext( );
         // Data stores must be loaded into the new context before the Logs and Default stores can
         // be fetched from it.
         DataStoreUtil.LoadDataStores( context);
         dsLogs = context.GetDataStore("Logs");
         dsDefault = context.GetDataStore("Default");
         IsMain = true;
         context.SetDefaultTheme("Blank", false);
      }

      public pcbd001( IGxContext context )
      {
         this.context = context;
         // A caller's context is used as given, without loading data stores or setting a theme.
         IsMain = false;
         dsLogs = context.GetDataStore("Logs");
         dsDefault = context.GetDataStore("Default");
      }

      public void execute( SdtSDTCBD001 aP0_SDTCBD001 )
      {
         this.AV10SDTCBD001 = aP0_SDTCBD001;
         initialize();
         ExecutePrivate();
      }

      public void executeSubmit( SdtSDTCBD001 aP0_SDTCBD001 )
      {
         this.AV10SDTCBD001 = aP0_SDTCBD001;
         SubmitImpl();
      }

   }

}
