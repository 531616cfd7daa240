/*
 * Ends a unit of database work. Depending on a boolean argument, it asks the context to commit or
 * to roll back, passing the Default provider, then closes cursors and, when it owns the context,
 * its connections. The Dashboards, Logs and Default helper classes define no cursors. The
 * providers built in initialize therefore run no statements of their own; pr_default is only
 * handed to the commit or rollback call.
 */
using System;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Application;
using GeneXus.Procedure;
namespace GeneXus.Programs {
   public class pnuc228 : GXProcedure
   {
      /// <summary>
      /// Standalone entry: creates and owns a new context, loads its data stores and sets IsMain,
      /// so cleanup later closes the connections this instance opened.
      /// </summary>
      public pnuc228( )
      {
         context = new GxContext( );
         DataStoreUtil.LoadDataStores( context);
         dsDashboards = context.GetDataStore("Dashboards");
         dsLogs = context.GetDataStore("Logs");
         dsDefault = context.GetDataStore("Default");
         IsMain = true;
         context.SetDefaultTheme("Blank", false);
      }

      /// <summary>
      /// Used when called from another program: reuses the caller's context, so the commit or
      /// rollback acts on the caller's pending work. IsMain stays false, so cleanup leaves the
      /// caller's connections open.
      /// </summary>
      public pnuc228( IGxContext context )
      {
         this.context = context;
         IsMain = false;
         dsDashboards = context.GetDataStore("Dashboards");
         dsLogs = context.GetDataStore("Logs");
         dsDefault = context.GetDataStore("Default");
      }

      public void execute( bool aP0_isComita )
      {
         this.AV8isComita = aP0_isComita;
         // initialize must run before ExecutePrivate, because it creates pr_default, which the
         // commit or rollback call receives.
         initialize();
         ExecutePrivate();
      }

      public void executeSubmit( bool aP0_isComita )
      {
         this.AV8isComita = aP0_isComita;
         SubmitImpl();
      }

      protected override void ExecutePrivate( )
      {
         // True commits and false rolls back; there is no path that does neither.
         if ( AV8isComita )
         {
            context.CommitDataStores("pnuc228",pr_default);
         }
         else
         {
            context.RollbackDataStores("pnuc228",pr_default);
         }
         cleanup();
      }

      public override void cleanup( )
      {
         CloseCursors();
         // Only the instance that created the context closes its connections.
         if ( IsMain )
         {
            context.CloseConnections();
         }
         ExitApp();
      }

      public override void initialize( )
      {
         pr_dashboards = new DataStoreProvider(context, new pnuc228__dashboards(), new Object[][] {
         }
         );
         pr_logs = new DataStoreProvider(context, new pnuc228__logs(), new Object[][] {
         }
         );
         pr_default = new DataStoreProvider(context, new pnuc228__default(), new Object[][] {
         }
         );
      }

      /// <summary>
      /// Set by execute or executeSubmit before any work runs; read only by ExecutePrivate.
      /// </summary>
      private bool AV8isComita ;
      private IGxDataStore dsDashboards ;
      private IGxDataStore dsLogs ;
      private IGxDataStore dsDefault ;
      private IDataStoreProvider pr_default ;
      private IDataStoreProvider pr_dashboards ;
      private IDataStoreProvider pr_logs ;
   }

   public class pnuc228__dashboards : DataStoreHelperBase, IDataStoreHelper
   {
      public ICursor[] getCursors( )
      {
         cursorDefinitions();
         return new Cursor[] {
       };
    }

    /// <summary>
    /// Stays an empty array, so getCursors returns no cursors and getResults has no case to fill.
    /// </summary>
    private static CursorDef[] def;
    private void cursorDefinitions( )
    {
       if ( def == null )
       {
          def = new CursorDef[] {
          };
       }
    }

    public void getResults( int cursor ,
                            IFieldGetter rslt ,
                            Object[] buf )
    {
       switch ( cursor )
       {
       }
    }

    public override string getDataStoreName( )
    {
       return "DASHBOARDS";
    }

 }

   public class pnuc228__logs : DataStoreHelperBase, IDataStoreHelper
   {
      public ICursor[] getCursors( )
      {
         cursorDefinitions();
         return new Cursor[] {
       };
    }

    private static CursorDef[] def;
    private void cursorDefinitions( )
    {
       if ( def == null )
       {
          def = new CursorDef[] {
          };
       }
    }

    public void getResults( int cursor ,
                            IFieldGetter rslt ,
                            Object[] buf )
    {
       switch ( cursor )
       {
       }
    }

    public override string getDataStoreName( )
    {
       return "LOGS";
    }

 }

   public class pnuc228__default : DataStoreHelperBase, IDataStoreHelper
   {
      public ICursor[] getCursors( )
      {
         cursorDefinitions();
         return new Cursor[] {
       };
    }

    private static CursorDef[] def;
    private void cursorDefinitions( )
    {
       if ( def == null )
       {
          def = new CursorDef[] {
          };
       }
    }

    public void getResults( int cursor ,
                            IFieldGetter rslt ,
                            Object[] buf )
    {
       switch ( cursor )
       {
       }
    }

 }

}
