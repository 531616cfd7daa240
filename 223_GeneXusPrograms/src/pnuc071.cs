/*
 * Runs two parameterised statements for a company code and a user code through the default data
 * store, and flags the smart cache for TNUC004 and then TNUC002Empresas as updated after each one.
 * `cleanup` then commits, closes cursors and ends the program.
 */
using System ;
using GeneXus.Application;
using GeneXus.Procedure;
using GeneXus.Data;
using GeneXus.Data.NTier;
namespace GeneXus.Programs {
   public class pnuc071 : GXProcedure
   {
      public pnuc071( )
      {
         context = new GxContext( ) ;
         DataStoreUtil.LoadDataStores( context);
         dsDashboards = this.context.GetDataStore("Dashboards");
         dsLogs = this.context.GetDataStore("Logs");
         dsDefault = this.context.GetDataStore("Default");
         IsMain = true ;
         context.SetDefaultTheme("Blank", false);
      }

      /// <summary>
      /// Uses the caller's context, so `IsMain` is false and `cleanup` leaves that context's
      /// connections open.
      /// </summary>
      public pnuc071( IGxContext context )
      {
         this.context = context;
         IsMain = false;
         dsDashboards = this.context.GetDataStore("Dashboards");
         dsLogs = this.context.GetDataStore("Logs");
         dsDefault = this.context.GetDataStore("Default");
      }

      /// <summary>
      /// `initialize` must run before `ExecutePrivate` because it creates `pr_default`, which both
      /// cursor calls use.
      /// </summary>
      public void execute( long aP0_EmpCodigo ,
                           long aP1_UsrCodigo )
      {
         this.AV8EmpCodigo = aP0_EmpCodigo;
         this.AV9UsrCodigo = aP1_UsrCodigo;
         initialize();
         ExecutePrivate();
      }

      public void executeSubmit( long aP0_EmpCodigo ,
                                 long aP1_UsrCodigo )
      {
         this.AV8EmpCodigo = aP0_EmpCodigo;
         this.AV9UsrCodigo = aP1_UsrCodigo;
         SubmitImpl();
      }

      protected override void ExecutePrivate( )
      {
         /* Using cursor P00712 */
         pr_default.execute(0, new Object[] {AV8EmpCodigo, AV9UsrCodigo});
         pr_default.close(0);
         pr_default.SmartCacheProvider.SetUpdated("TNUC004") ;
         /* Using cursor P00713 */
         pr_default.execute(1, new Object[] {AV9UsrCodigo, AV8EmpCodigo});
         pr_default.close(1);
         pr_default.SmartCacheProvider.SetUpdated("TNUC002Empresas") ;
         cleanup();
      }

      public override void cleanup( )
      {
         // Changes are committed before cursors and connections are closed.
         context.CommitDataStores( "pnuc071",pr_default);
         CloseCursors();
         if ( IsMain )
         {
            context.CloseConnections();
         }
         ExitApp();
      }

      public override void initialize( )
      {
         // The two empty arrays match cursor indexes 0 and 1 used in `ExecutePrivate`.
         pr_default = new DataStoreProvider(context, new pnuc071__default(),
            new Object[][] {
                new Object[] {
               }
               , new Object[] {
               }
            }
         );
      }

      private long AV8EmpCodigo ;
      private long AV9UsrCodigo ;
      private IDataStoreProvider pr_default ;
      private IGxDataStore dsDashboards;
      private IGxDataStore dsLogs;
      private IGxDataStore dsDefault;
   }

}
