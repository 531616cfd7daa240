/*
 * Produces a short random identifier by creating a new GUID, formatting it as text and returning
 * only its first eight characters through the out parameter.
 */
using System;
using GeneXus.Application;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.Utils;
namespace GeneXus.Programs
{
   public class pnuc292 : GXProcedure
   {
      public pnuc292( )
      {
         context = new GxContext( );
         DataStoreUtil.LoadDataStores( context);
         IsMain = true;
         context.SetDefaultTheme("Blank", false);
      }

      /// <summary>
      /// When called from another program, the caller's context is shared, and IsMain stays false
      /// so cleanup leaves its connections open.
      /// </summary>
      public pnuc292( IGxContext context )
      {
         this.context = context;
         IsMain = false;
      }

      public void execute( out string aP0_GUIDString )
      {
         this.AV10GUIDString = "" ;
         initialize();
         ExecutePrivate();
         aP0_GUIDString=this.AV10GUIDString;
      }

      public String executeUdp( )
      {
         execute(out aP0_GUIDString);
         return AV10GUIDString ;
      }

      public void executeSubmit( out string aP0_GUIDString )
      {
         this.AV10GUIDString = "" ;
         SubmitImpl();
         aP0_GUIDString=this.AV10GUIDString;
      }

      protected override void ExecutePrivate( )
      {
         AV8GUID = Guid.NewGuid( );
         AV10GUIDString = AV8GUID.ToString();
         // GeneXus positions start at 1, so this keeps the first hexadecimal group of the
         // hyphenated GUID text.
         AV10GUIDString = StringUtil.Substring( AV10GUIDString, 1, 8);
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
         AV10GUIDString = "" ;
         AV8GUID = Guid.Empty;
      }

      private Guid AV8GUID ;
      private string AV10GUIDString ;
      private string aP0_GUIDString ;
   }

}
