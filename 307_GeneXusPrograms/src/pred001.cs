/*
 * Runs the procedure by loading class apred001 by name at runtime and calling its execute method
 * with this object's context and an empty argument list. Afterwards it closes cursors, and it
 * closes connections too when this instance created its own context.
 */
using GeneXus.Data;
using System;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Application;
using GeneXus.Programs;
using GeneXus.Utils;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
namespace GeneXus.Programs {
   public class pred001 : GXProcedure
   {
      public pred001( )
      {
         // Data stores must be loaded into the new context before the GetDataStore lookups below
         // can find Dashboards, Logs and Default.
         context = new GxContext(  );
         DataStoreUtil.LoadDataStores( context);
         dsDashboards = (IGxDataStore)(context.GetDataStore("Dashboards"));
         dsLogs = (IGxDataStore)(context.GetDataStore("Logs"));
         dsDefault = (IGxDataStore)(context.GetDataStore("Default"));
         IsMain = true;
      }

      /// <summary>
      /// Reuses the caller's context, so IsMain is false and cleanup leaves its connections open
      /// for the caller.
      /// </summary>
      public pred001( IGxContext context )
      {
         this.context = context;
         IsMain = false;
         dsDashboards = (IGxDataStore)(context.GetDataStore("Dashboards"));
         dsLogs = (IGxDataStore)(context.GetDataStore("Logs"));
         dsDefault = (IGxDataStore)(context.GetDataStore("Default"));
      }

      public void execute( )
      {
         initialize();
         ExecutePrivate();
      }

      public void executeSubmit( )
      {
         SubmitImpl();
      }

      protected override void ExecutePrivate( )
      {
         args = new Object[] {} ;
         // The target is resolved by name at runtime, and the context is passed as its constructor
         // argument.
         GeneXus.Metadata.ClassLoader.Execute("apred001","GeneXus.Programs","apred001", new Object[]{ context}, "execute", args);
         cleanup();
      }

      private IGxDataStore dsDashboards ;
      private IGxDataStore dsLogs ;
      private IGxDataStore dsDefault ;
      private Object[] args ;

      public override void cleanup( )
      {
         this.CloseCursors();
         // Only an instance that created its own context closes that context's connections.
         if ( IsMain )
         {
            context.CloseConnections();
         }
      }

      public override void initialize( )
      {
      }

   }

}
