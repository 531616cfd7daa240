/*
 * Removes one receipt's row from TCFE002CFEs. execute stores the key (company code, type, series,
 * number), and initialize opens the data store. ExecutePrivate runs one DELETE on that key, marks
 * TCFE002CFEs, not TCFE001, as changed, and commits in cleanup. The receipt itself in TCFE001 is
 * not touched.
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
   /// Detaches one receipt from its submission batch, as alnoren's 'DESVINCULAR' calls it for each ticked row
   /// ("fue desvinculado de su lote"): its row of the batch's receipts (TCFE002CFEs) is deleted, the step that pnuc354
   /// takes after marking a receipt to be sent again. It stands in no part: written from its caller and pnuc354.
   /// </summary>
   public class pnuc356 : GXProcedure
   {
      /// <summary>
      /// This constructor makes its own context and closes its connections at the end. The context
      /// constructor leaves the caller's connections open.
      /// </summary>
      public pnuc356( )
      {
         context = new GxContext( );
         DataStoreUtil.LoadDataStores( context);
         IsMain = true;
         context.SetDefaultTheme("Blank", false);
      }

      public pnuc356( IGxContext context )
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
         // If no batch row has this key, the DELETE removes nothing and the procedure still
         // commits.
         pr_default.execute(0, new Object[] {AV8EmpCodigo, AV9CFETipo, AV10CFESerie, AV11CFENumero});
         pr_default.close(0);
         // Only the batch-link table is marked as updated, because that is the only table this
         // procedure changes.
         dsDefault.SmartCacheProvider.SetUpdated("TCFE002CFEs");
         cleanup();
      }

      public override void cleanup( )
      {
         context.CommitDataStores("pnuc356",pr_default);
         CloseCursors();
         if ( IsMain )
         {
            context.CloseConnections();
         }
      }

      public override void initialize( )
      {
         dsDefault = context.GetDataStore("Default");
         pr_default = new DataStoreProvider(context, new pnuc356__default(),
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

   public class pnuc356__default : DataStoreHelperBase, IDataStoreHelper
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
            Object[] prmP00355;
            prmP00355 = new Object[] {
            new ParDef("@AV8EmpCodigo",GXType.Int64,10,0) ,
            new ParDef("@AV9CFETipo",GXType.Int16,3,0) ,
            new ParDef("@AV10CFESerie",GXType.NChar,2,0) ,
            new ParDef("@AV11CFENumero",GXType.Int32,9,0)
            };
            // The receipt's type, series and number are matched against the LotCFE columns of the
            // batch-link table, together with the company code.
            def= new CursorDef[] {
                new CursorDef("P00355", "DELETE FROM [TCFE002CFEs]  WHERE [EmpCodigo] = @AV8EmpCodigo AND [LotCFETipo] = @AV9CFETipo AND [LotCFESerie] = @AV10CFESerie AND [LotCFENumero] = @AV11CFENumero", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,prmP00355)
            };
         }
      }

      /// <summary>
      /// Left empty because a DELETE returns no rows.
      /// </summary>
      public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
      {
      }

   }

}
