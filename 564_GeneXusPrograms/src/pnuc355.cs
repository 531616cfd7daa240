/*
 * Resets the send-attempt count of one receipt to zero. execute stores the key (company code,
 * type, series, number), and initialize opens the data store. ExecutePrivate runs one UPDATE on
 * that key, marks TCFE001 as changed in the smart cache, and commits in cleanup.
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
   /// Unblocks one receipt, as alnoren's 'DESBL0QUEAR' calls it for each ticked row ("fue desbloqueado
   /// manualmente"): a receipt is blocked when its send attempts (TCFE001's CFEEnvIntentos) reached the limit that
   /// the page's blocked lists use (dp_pelnora099_cfe, 25 or more); unblocking starts its count again (0), so the
   /// sending retries it. It stands in no part: written from its caller and those lists.
   /// </summary>
   public class pnuc355 : GXProcedure
   {
      /// <summary>
      /// This constructor makes its own context and closes its connections at the end. The context
      /// constructor shares the caller's context and leaves those connections open.
      /// </summary>
      public pnuc355( )
      {
         context = new GxContext( );
         DataStoreUtil.LoadDataStores( context);
         IsMain = true;
         context.SetDefaultTheme("Blank", false);
      }

      public pnuc355( IGxContext context )
      {
         this.context = context;
         IsMain = false;
      }

      public void execute( long aP0_EmpCodigo, short aP1_CFETipo, string aP2_CFESerie, int aP3_CFENumero )
      {
         this.AV8EmpCodigo = aP0_EmpCodigo;
         this.AV9CFETipo = aP1_CFETipo;
         this.AV10CFESerie = aP2_CFESerie;
         this.AV11CFENumero = aP3_CFENumero;
         initialize();
         ExecutePrivate();
      }

      protected override void ExecutePrivate( )
      {
         // Only the four key values are passed, because the new count is fixed in the statement.
         pr_default.execute(0, new Object[] {AV8EmpCodigo, AV9CFETipo, AV10CFESerie, AV11CFENumero});
         pr_default.close(0);
         // Marks TCFE001 as updated so cached reads of the receipt reflect the reset.
         dsDefault.SmartCacheProvider.SetUpdated("TCFE001");
         cleanup();
      }

      public override void cleanup( )
      {
         // Commits the reset before the cursors are closed.
         context.CommitDataStores("pnuc355",pr_default);
         CloseCursors();
         if ( IsMain )
         {
            context.CloseConnections();
         }
      }

      public override void initialize( )
      {
         dsDefault = context.GetDataStore("Default");
         pr_default = new DataStoreProvider(context, new pnuc355__default(),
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
      private IGxDataStore dsDefault ;
      private IDataStoreProvider pr_default ;
   }

   public class pnuc355__default : DataStoreHelperBase, IDataStoreHelper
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
            Object[] prmP00354;
            prmP00354 = new Object[] {
            new ParDef("@AV8EmpCodigo",GXType.Int64,10,0) ,
            new ParDef("@AV9CFETipo",GXType.Int16,3,0) ,
            new ParDef("@AV10CFESerie",GXType.NChar,2,0) ,
            new ParDef("@AV11CFENumero",GXType.Int32,9,0)
            };
            // Setting the count to a fixed 0 means running this again on the same receipt gives
            // the same result. A key that matches no receipt changes nothing.
            def= new CursorDef[] {
                new CursorDef("P00354", "UPDATE [TCFE001] SET [CFEEnvIntentos]=0  WHERE [EmpCodigo] = @AV8EmpCodigo AND [CFEtipo] = @AV9CFETipo AND [CFESerie] = @AV10CFESerie AND [CFENumero] = @AV11CFENumero", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,prmP00354)
            };
         }
      }

      /// <summary>
      /// Left empty because the UPDATE returns no rows.
      /// </summary>
      public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
      {
      }

   }

}
