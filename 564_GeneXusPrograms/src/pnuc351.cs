/*
 * Sets the status of one receipt. execute stores the key (company code, type, series, number) and
 * the new status, and initialize opens the data store. ExecutePrivate runs one UPDATE on that key,
 * marks TCFE001 as changed in the smart cache, and commits in cleanup. If no receipt has that key,
 * the update changes no row.
 */
using System;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Procedure;
using GeneXus.Utils;
namespace GeneXus.Programs {
   /// <summary>
   /// Changes one receipt's status (TCFE001's CFEStatus) to the one chosen, as alnoren's 'CAMBIARSTATUS' calls it
   /// for each ticked row ("CFE %1 %2 %3 tuve su estado cambiado manualmente para %4"). It stands in no part: written
   /// from its caller, its arguments and the receipt's key.
   /// </summary>
   public class pnuc351 : GXProcedure
   {
      /// <summary>
      /// This constructor makes its own context and closes its connections in cleanup. The context
      /// constructor shares the caller's context and leaves those connections open.
      /// </summary>
      public pnuc351( )
      {
         context = new GxContext( );
         DataStoreUtil.LoadDataStores( context);
         IsMain = true;
         context.SetDefaultTheme("Blank", false);
      }

      public pnuc351( IGxContext context )
      {
         this.context = context;
         IsMain = false;
      }

      public void execute( long aP0_EmpCodigo, short aP1_CFETipo, string aP2_CFESerie, int aP3_CFENumero, short aP4_CFEStatus )
      {
         this.AV8EmpCodigo = aP0_EmpCodigo;
         this.AV9CFETipo = aP1_CFETipo;
         this.AV10CFESerie = aP2_CFESerie;
         this.AV11CFENumero = aP3_CFENumero;
         this.AV12CFEStatus = aP4_CFEStatus;
         initialize();
         ExecutePrivate();
      }

      protected override void ExecutePrivate( )
      {
         // The values must follow the statement's parameter order: the new status first, then the
         // four key columns.
         pr_default.execute(0, new Object[] {AV12CFEStatus, AV8EmpCodigo, AV9CFETipo, AV10CFESerie, AV11CFENumero});
         pr_default.close(0);
         // Marks TCFE001 as updated so the smart cache does not serve older reads of it.
         dsDefault.SmartCacheProvider.SetUpdated("TCFE001");
         cleanup();
      }

      public override void cleanup( )
      {
         // The commit runs before the cursors are closed.
         context.CommitDataStores("pnuc351",pr_default);
         CloseCursors();
         if ( IsMain )
         {
            context.CloseConnections();
         }
      }

      public override void initialize( )
      {
         dsDefault = context.GetDataStore("Default");
         pr_default = new DataStoreProvider(context, new pnuc351__default(),
            new Object[][] {
                new Object[] {
                }
            }
         );
      }

      private short AV9CFETipo ;
      private int AV11CFENumero ;
      private long AV8EmpCodigo ;
      private string AV10CFESerie ;
      private short AV12CFEStatus ;
      private IGxDataStore dsDefault ;
      private IDataStoreProvider pr_default ;
   }

   public class pnuc351__default : DataStoreHelperBase, IDataStoreHelper
   {
      public ICursor[] getCursors( )
      {
         cursorDefinitions();
         return new Cursor[] {
          new UpdateCursor(def[0])
       };
      }

      private static CursorDef[] def;
      private void cursorDefinitions( )
      {
         if ( def == null )
         {
            Object[] prmP00351;
            // These definitions are listed in the same order as the values ExecutePrivate passes;
            // the types follow the key columns.
            prmP00351 = new Object[] {
            new ParDef("@AV12CFEStatus",GXType.Int16,2,0) ,
            new ParDef("@AV8EmpCodigo",GXType.Int64,10,0) ,
            new ParDef("@AV9CFETipo",GXType.Int16,3,0) ,
            new ParDef("@AV10CFESerie",GXType.NChar,2,0) ,
            new ParDef("@AV11CFENumero",GXType.Int32,9,0)
            };
            def= new CursorDef[] {
                new CursorDef("P00351", "UPDATE [TCFE001] SET [CFEStatus]=@AV12CFEStatus  WHERE [EmpCodigo] = @AV8EmpCodigo AND [CFEtipo] = @AV9CFETipo AND [CFESerie] = @AV10CFESerie AND [CFENumero] = @AV11CFENumero", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,prmP00351)
            };
         }
      }

      /// <summary>
      /// Left empty because an UPDATE returns no rows to read.
      /// </summary>
      public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
      {
      }

   }

}
