/*
 * Sets RptDtaGenerImpor on one TRPT001 row, chosen by the three key values the caller passes, and
 * commits the change. execute copies the arguments into fields, initialize opens the data store
 * provider, and ExecutePrivate runs the single UPDATE, marks TRPT001 as changed in the smart cache
 * and then commits in cleanup. In prpt016__default the new date comes first and the key values
 * last, matching the SET and WHERE order of the statement.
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
   /// Records the date on which a daily report left the rejected status (3): its generation/import date
   /// (RptDtaGenerImpor of TRPT001) takes the date given, as hrpt012's Enter calls it after pnuc402 counted
   /// the report again in that date's month, and as pcfe129 sets the same column on the same change. It
   /// stands in no part: written from its caller and pcfe129.
   /// </summary>
   public class prpt016 : GXProcedure
   {
      /// <summary>
      /// Used when the procedure runs on its own: it builds and loads its own context, and IsMain
      /// makes cleanup close its connections.
      /// </summary>
      public prpt016( )
      {
         context = new GxContext( );
         DataStoreUtil.LoadDataStores( context);
         IsMain = true;
         context.SetDefaultTheme("Blank", false);
      }

      /// <summary>
      /// Runs inside the caller's context. IsMain stays false, so cleanup commits but leaves the
      /// caller's connections open.
      /// </summary>
      public prpt016( IGxContext context )
      {
         this.context = context;
         IsMain = false;
      }

      public void execute( string aP0_pRptRucEmi ,
                           DateTime aP1_pRptDtaAssinatura ,
                           int aP2_pRptSeq ,
                           DateTime aP3_RptDtaGenerImpor )
      {
         this.AV8pRptRucEmi = aP0_pRptRucEmi;
         this.AV9pRptDtaAssinatura = aP1_pRptDtaAssinatura;
         this.AV10pRptSeq = aP2_pRptSeq;
         this.AV11RptDtaGenerImpor = aP3_RptDtaGenerImpor;
         // initialize must come before ExecutePrivate, which uses the provider it sets up.
         initialize();
         ExecutePrivate();
      }

      protected override void ExecutePrivate( )
      {
         // If no row has this key, the update changes nothing. Nothing here checks how many rows
         // changed.
         pr_default.execute(0, new Object[] {AV11RptDtaGenerImpor, AV8pRptRucEmi, AV9pRptDtaAssinatura, AV10pRptSeq});
         pr_default.close(0);
         // Marks TRPT001 as changed, so cached query results on that table are not reused after
         // the update.
         dsDefault.SmartCacheProvider.SetUpdated("TRPT001");
         cleanup();
      }

      public override void cleanup( )
      {
         // Commits before the cursors are closed, so the update is kept even when the procedure
         // runs in a caller's context.
         context.CommitDataStores("prpt016",pr_default);
         CloseCursors();
         if ( IsMain )
         {
            context.CloseConnections();
         }
      }

      public override void initialize( )
      {
         dsDefault = context.GetDataStore("Default");
         // The inner array holds one empty buffer, for cursor 0, because the update returns no
         // columns; getResults has nothing to read for it.
         pr_default = new DataStoreProvider(context, new prpt016__default(),
            new Object[][] {
                new Object[] {
                }
            }
         );
      }

      private int AV10pRptSeq ;
      private string AV8pRptRucEmi ;
      private DateTime AV9pRptDtaAssinatura ;
      private DateTime AV11RptDtaGenerImpor ;
      private IGxDataStore dsDefault ;
      private IDataStoreProvider pr_default ;
   }

   public class prpt016__default : DataStoreHelperBase, IDataStoreHelper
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
            Object[] prmP01602;
            prmP01602 = new Object[] {
            new ParDef("@RptDtaGenerImpor",GXType.DateTime,8,5) ,
            new ParDef("@AV8pRptRucEmi",GXType.NChar,12,0) ,
            new ParDef("@AV9pRptDtaAssinatura",GXType.DateTime,8,0) ,
            new ParDef("@AV10pRptSeq",GXType.Int32,5,0)
            };
            // The WHERE clause matches the three columns TRPT001 rows are inserted with, so one
            // call touches only that report's row.
            def= new CursorDef[] {
                new CursorDef("P01602", "UPDATE [TRPT001] SET [RptDtaGenerImpor]=@RptDtaGenerImpor  WHERE [RptRucEmi] = @AV8pRptRucEmi and [RptDtaAssinatura] = @AV9pRptDtaAssinatura and [RptSeq] = @AV10pRptSeq", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,prmP01602)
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
