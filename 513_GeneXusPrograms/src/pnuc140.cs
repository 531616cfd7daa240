/*
               File: message_pkg.PNUC140
       Program type: Callable routine
          Main DBMS: SQL Server
*/
using System;
using System.Drawing.Imaging;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Http.Server;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Graphics;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.Metadata;
using GeneXus.Programs;
namespace GeneXus.Programs {
   /// <summary>
   /// Returns the current date-time by delegating to pnuc197.gxep_get on the same context; it does
   /// no data access of its own.
   /// </summary>
   public class pnuc140 : GXProcedure
   {
      public pnuc140( )
      {
         context = new GxContext( );
         DataStoreUtil.LoadDataStores( context);
         IsMain = true;
         context.SetDefaultTheme("Blank", false);
      }

      public pnuc140( IGxContext context )
      {
         this.context = context;
         IsMain = false;
      }

      /// <summary>
      /// Resets AV8Now, initializes, runs ExecutePrivate, and copies the result to the out
      /// parameter.
      /// </summary>
      public void execute( out DateTime aP0_Now )
      {
         this.AV8Now = DateTime.MinValue ;
         initialize();
         ExecutePrivate();
         aP0_Now=this.AV8Now;
      }

      public DateTime executeUdp( )
      {
         // The out value is written into the field aP0_Now, and the result is read back from
         // AV8Now.
         execute(out aP0_Now);
         return AV8Now ;
      }

      /// <summary>
      /// Runs through SubmitImpl; the out parameter receives AV8Now as it stands when SubmitImpl
      /// returns.
      /// </summary>
      public void executeSubmit( out DateTime aP0_Now )
      {
         this.AV8Now = DateTime.MinValue ;
         SubmitImpl();
         aP0_Now=this.AV8Now;
      }

      protected override void ExecutePrivate( )
      {
         AV8Now = (DateTime)(DateTime.MinValue);
         // GXt_dtime1 is a temporary that receives the out argument before the value is stored in
         // AV8Now.
         GXt_dtime1 = AV8Now;
         // Passing this context makes the callee run with IsMain false, so its cleanup leaves the
         // connections open.
         new GeneXus.Programs.pnuc197(context ).gxep_get( out  GXt_dtime1) ;
         AV8Now = GXt_dtime1;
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
         AV8Now = (DateTime)(DateTime.MinValue);
         GXt_dtime1 = (DateTime)(DateTime.MinValue);
      }

      private DateTime AV8Now ;
      private DateTime GXt_dtime1 ;
      private DateTime aP0_Now ;
   }

}
