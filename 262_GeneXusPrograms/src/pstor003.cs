/*
 * Reports whether cloud storage should be used: it reads the "GoogleAtivarCloudStorage"
 * configuration value and yields true only when that value equals "S". The execute method resets
 * the flag and calls initialize, which creates the config reader. It then runs ExecutePrivate and
 * copies the flag to its out parameter.
 */
using System.Data.Common;
using System.Web.Services;
using System.Web.Services.Protocols;
using System.Xml.Serialization;
using GeneXus.Reorg;
using GeneXus.Application;
using GeneXus.Cache;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.Search;
using GeneXus.Utils;
 namespace GeneXus.Programs {
   public class pstor003 : GXProcedure
   {
      public pstor003( )
      {
         context = new GxContext( );
         DataStoreUtil.LoadDataStores( context);
         IsMain = true;
         context.SetDefaultTheme("Blank", false);
      }

      public pstor003( IGxContext context )
      {
         this.context = context;
         IsMain = false;
      }

      public void execute( out bool aP0_isUsarStorage )
      {
         this.AV9isUsarStorage = false ;
         initialize();
         ExecutePrivate();
         aP0_isUsarStorage=this.AV9isUsarStorage;
      }

      public bool executeUdp( )
      {
         // The aP0_isUsarStorage field only serves as the out target here; the result returned is
         // the same flag field.
         execute(out aP0_isUsarStorage);
         return AV9isUsarStorage ;
      }

      public void executeSubmit( out bool aP0_isUsarStorage )
      {
         this.AV9isUsarStorage = false ;
         SubmitImpl();
         aP0_isUsarStorage=this.AV9isUsarStorage;
      }

      protected override void ExecutePrivate( )
      {
         AV8GoogleAtivarCloudStorage = GxConfigs.getconfigs("GoogleAtivarCloudStorage") ;
         // The match is exact, so "s", " S" or an empty value all give false.
         if ( StringUtil.StrCmp(AV8GoogleAtivarCloudStorage, "S") == 0 )
         {
            AV9isUsarStorage = true ;
         }
         else
         {
            AV9isUsarStorage = false ;
         }
         cleanup();
      }

      public override void cleanup( )
      {
         CloseCursors();
         // Connections are closed only by an instance built with the parameterless constructor,
         // which owns its context.
         if ( IsMain )
         {
            context.CloseConnections();
         }
         ExitApp();
      }

      public override void initialize( )
      {
         AV8GoogleAtivarCloudStorage = "" ;
         GxConfigs = new SdtGxConfigs(context) ;
      }

      private bool AV9isUsarStorage ;
      private string AV8GoogleAtivarCloudStorage ;
      private SdtGxConfigs GxConfigs ;
      private bool aP0_isUsarStorage ;
   }

}
