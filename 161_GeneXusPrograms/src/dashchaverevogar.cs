/*
 * Clears the dsocapikey column (sets it to NULL) on every dtnuc035 row whose dsocclavesocio equals
 * the given partner key, in the Dashboards data store. The procedure stores the key, and
 * initialize builds one provider per data store from the helper classes below. ExecutePrivate then
 * runs the single UPDATE cursor, flags dtnuc035 as changed for the smart cache, commits and cleans
 * up. Only the Dashboards helper defines a cursor; the Logs and Default helpers define none.
 */
using System;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Procedure;
using GeneXus.Utils;
namespace GeneXus.Programs
{
   public class dashchaverevogar : GXProcedure
   {
      private string AV8ChaveParceiro ;
      private IGxDataStore dsDashboards ;
      private IGxDataStore dsLogs ;
      private IGxDataStore dsDefault ;
      private IDataStoreProvider pr_dashboards ;
      private IDataStoreProvider pr_default ;
      private IDataStoreProvider pr_logs ;
      /// <summary>
      /// Builds its own context and loads the data stores; IsMain = true makes cleanup close the
      /// connections at the end.
      /// </summary>
      public dashchaverevogar( )
      {
         context = new GxContext( );
         DataStoreUtil.LoadDataStores( context);
         dsDashboards = this.context.GetDataStore("Dashboards");
         dsLogs = this.context.GetDataStore("Logs");
         dsDefault = this.context.GetDataStore("Default");
         IsMain = true;
         context.SetDefaultTheme("Blank", false);
      }

      /// <summary>
      /// Runs inside a caller's context; IsMain = false leaves the caller's connections open after
      /// cleanup.
      /// </summary>
      public dashchaverevogar( IGxContext context )
      {
         this.context = context;
         IsMain = false;
         dsDashboards = context.GetDataStore("Dashboards");
         dsLogs = context.GetDataStore("Logs");
         dsDefault = context.GetDataStore("Default");
      }

      /// <summary>
      /// initialize must come before ExecutePrivate, because ExecutePrivate uses pr_dashboards and
      /// initialize is what creates it.
      /// </summary>
      public void execute( string aP0_ChaveParceiro )
      {
         this.AV8ChaveParceiro = aP0_ChaveParceiro;
         initialize();
         ExecutePrivate();
      }

      /// <summary>
      /// Sets the key the same way as execute but hands the run to SubmitImpl instead of calling
      /// initialize and ExecutePrivate directly.
      /// </summary>
      public void executeSubmit( string aP0_ChaveParceiro )
      {
         this.AV8ChaveParceiro = aP0_ChaveParceiro;
         SubmitImpl();
      }

      /// <summary>
      /// Cursor 0 of pr_dashboards is P01N82, whose only parameter is the key; the update may match
      /// any number of rows, including none.
      /// </summary>
      protected override void ExecutePrivate( )
      {
         /* Using cursor P01N82 */
         pr_dashboards.execute(0, new Object[] {AV8ChaveParceiro});
         pr_dashboards.close(0);
         // Marks dtnuc035 as updated in the provider's smart cache after the write.
         pr_dashboards.SmartCacheProvider.SetUpdated("dtnuc035") ;
         context.CommitDataStores( "dashchaverevogar", pr_default);
         cleanup();
      }

      /// <summary>
      /// Commits, closes cursors, closes connections only for a standalone run, then exits.
      /// </summary>
      public override void cleanup( )
      {
         context.CommitDataStores( "dashchaverevogar", pr_default);
         CloseCursors();
         if ( IsMain )
         {
            context.CloseConnections();
         }
         ExitApp();
      }

      public override void initialize( )
      {
         // The single empty inner array is the result buffer for cursor 0; it is empty because an
         // UPDATE returns no columns.
         pr_dashboards = new DataStoreProvider(context, new dashchaverevogar__dashboards(),
            new Object[][] {
                new Object[] {
               }
            }
         );
         pr_logs = new DataStoreProvider(context, new dashchaverevogar__logs(),
            new Object[][] {
            }
         );
         pr_default = new DataStoreProvider(context, new dashchaverevogar__default(),
            new Object[][] {
            }
         );
      }
   }

   public class dashchaverevogar__dashboards : DataStoreHelperBase, IDataStoreHelper
   {
      /// <summary>
      /// Static, so every instance shares it; it is built on the first getCursors call and reused
      /// afterwards.
      /// </summary>
      private static CursorDef[] def;
      public ICursor[] getCursors( )
      {
         cursorDefinitions();
         return new Cursor[] {
          new UpdateCursor(def[0])
       };
    }

    private void cursorDefinitions( )
    {
       if ( def == null )
       {
          Object[] prmP01N82;
          prmP01N82 = new Object[] {
          new ParDef("AV8ChaveParceiro",GXType.NChar,40,0)
          };
          def = new CursorDef[] {
              new CursorDef("P01N82", "UPDATE dtnuc035 SET dsocapikey=NULL  WHERE dsocclavesocio = ( :AV8ChaveParceiro)", GxErrorMask.GX_ROLLBACKSAVEPOINT | GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,prmP01N82)
          };
       }
    }

    /// <summary>
    /// Has no cases because the only cursor is an update that returns no rows.
    /// </summary>
    public void getResults( int cursor ,
                            IFieldGetter rslt ,
                            Object[] buf )
    {
    }

    public override string getDataStoreName( )
    {
       return "DASHBOARDS";
    }

 }

 /// <summary>
 /// Helper for the Logs store; it defines no cursors.
 /// </summary>
 public class dashchaverevogar__logs : DataStoreHelperBase, IDataStoreHelper
 {
    private static CursorDef[] def;
    public ICursor[] getCursors( )
    {
       cursorDefinitions();
       return new Cursor[] {
      };
    }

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
    }

    public override string getDataStoreName( )
    {
       return "LOGS";
    }

 }

 /// <summary>
 /// Helper for the Default store; it has no cursors and keeps the inherited data store name.
 /// </summary>
 public class dashchaverevogar__default : DataStoreHelperBase, IDataStoreHelper
 {
    private static CursorDef[] def;
    public ICursor[] getCursors( )
    {
       cursorDefinitions();
       return new Cursor[] {
      };
    }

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
    }

 }

}
