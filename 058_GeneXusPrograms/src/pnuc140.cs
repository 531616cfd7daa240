/*
 * Fetches a DateTime from pnuc197's gxep_get and hands it to the caller, either through an out
 * parameter or as executeUdp's return value. Each entry point resets the stored value to
 * DateTime.MinValue before running, so no value is left over from an earlier call on the same
 * instance.
 */
using System;
using System.Web.Services.Protocols;
using GeneXus.Application;
using GeneXus.Cache;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.Web;
using GeneXus.Web.Security;
namespace GeneXus.Programs
{
   public class pnuc140 : GXProcedure
   {
      public pnuc140( IGxContext context )
      {
         // A context passed in by the caller is shared, so IsMain stays false and cleanup leaves
         // that context's connections open.
         this.context = context;
         IsMain = false;
      }

      public pnuc140( )
      {
         context = new GxContext();
         DataStoreUtil.LoadDataStores( context);
         // This instance built its own context, so IsMain is true and cleanup closes the
         // connections it opened.
         IsMain = true;
         context.SetDefaultTheme("Blank", false);
      }

      public void execute( out DateTime aP0_Now )
      {
         this.AV8Now = DateTime.MinValue ;
         initialize();
         ExecutePrivate();
         aP0_Now=this.AV8Now;
      }

      public DateTime executeUdp( )
      {
         // The field aP0_Now only receives the out argument; the caller gets AV8Now, which execute
         // has already set.
         execute(out aP0_Now);
         return AV8Now ;
      }

      public void executeSubmit( out DateTime aP0_Now )
      {
         this.AV8Now = DateTime.MinValue ;
         SubmitImpl();
         aP0_Now=this.AV8Now;
      }

      protected override void ExecutePrivate( )
      {
         AV8Now = (DateTime)(DateTime.MinValue) ;
         GXt_dtime1 = AV8Now ;
         // gxep_get writes to the GXt_dtime1 field as its out argument, and the next line copies
         // that into AV8Now.
         new pnuc197( context ).gxep_get( out  GXt_dtime1) ;
         AV8Now = GXt_dtime1 ;
         // cleanup runs before execute reads AV8Now, but AV8Now is a field, so the value is still
         // there to copy out.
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
         AV8Now = (DateTime)(DateTime.MinValue) ;
         GXt_dtime1 = (DateTime)(DateTime.MinValue) ;
      }

      private DateTime AV8Now ;
      private DateTime GXt_dtime1 ;
      private DateTime aP0_Now ;
   }

}
