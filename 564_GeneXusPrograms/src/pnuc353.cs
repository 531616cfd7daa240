/*
 * Changes one or both dates of one receipt. execute stores the key (company code, type, series,
 * number), the date and two flags, and initialize opens a data store with two update cursors.
 * ExecutePrivate runs the signature-date update when the first flag is set and the issue-date
 * update when the second is set, each on the same key. It then marks TCFE001 as changed and
 * commits in cleanup.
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
   /// Changes one receipt's signature date (TCFE001's CFEDatAssinatura) or its issue date (CFEDatEmiss), as the
   /// two flags pick, to the date given: alnoren's 'CAMBIARFECHA' and 'CAMBIARFECHAEMISS' call it for each ticked row
   /// ("... tuvo su fecha de firma/emisión cambiada"). It stands in no part: written from its callers and arguments.
   /// </summary>
   public class pnuc353 : GXProcedure
   {
      public pnuc353( )
      {
         context = new GxContext( );
         DataStoreUtil.LoadDataStores( context);
         IsMain = true;
         context.SetDefaultTheme("Blank", false);
      }

      public pnuc353( IGxContext context )
      {
         this.context = context;
         IsMain = false;
      }

      /// <summary>
      /// Both flags may be true, which sets both dates to the same value. With both false no update
      /// runs, but the cache mark and the commit still happen.
      /// </summary>
      public void execute( long aP0_EmpCodigo, short aP1_CFETipo, string aP2_CFESerie, int aP3_CFENumero, DateTime aP4_Date, bool aP5_isFirma, bool aP6_isEmiss )
      {
         this.AV8EmpCodigo = aP0_EmpCodigo;
         this.AV9CFETipo = aP1_CFETipo;
         this.AV10CFESerie = aP2_CFESerie;
         this.AV11CFENumero = aP3_CFENumero;
         this.AV12Date = aP4_Date;
         this.AV13isFirma = aP5_isFirma;
         this.AV14isEmiss = aP6_isEmiss;
         initialize();
         ExecutePrivate();
      }

      protected override void ExecutePrivate( )
      {
         // Each cursor is closed right after it runs, so the next one starts on its own.
         if ( AV13isFirma )
         {
            pr_default.execute(0, new Object[] {AV12Date, AV8EmpCodigo, AV9CFETipo, AV10CFESerie, AV11CFENumero});
            pr_default.close(0);
         }
         if ( AV14isEmiss )
         {
            pr_default.execute(1, new Object[] {AV12Date, AV8EmpCodigo, AV9CFETipo, AV10CFESerie, AV11CFENumero});
            pr_default.close(1);
         }
         // TCFE001 is marked as updated even when neither flag was set.
         dsDefault.SmartCacheProvider.SetUpdated("TCFE001");
         cleanup();
      }

      public override void cleanup( )
      {
         // A single commit covers both updates, so they are kept or lost together.
         context.CommitDataStores("pnuc353",pr_default);
         CloseCursors();
         if ( IsMain )
         {
            context.CloseConnections();
         }
      }

      public override void initialize( )
      {
         dsDefault = context.GetDataStore("Default");
         // There is one empty buffer set per cursor, in cursor order, because neither update
         // returns columns.
         pr_default = new DataStoreProvider(context, new pnuc353__default(),
            new Object[][] {
                new Object[] {
                },
                new Object[] {
                }
            }
         );
      }

      private short AV9CFETipo ;
      private int AV11CFENumero ;
      private long AV8EmpCodigo ;
      private string AV10CFESerie ;
      private DateTime AV12Date ;
      private bool AV13isFirma ;
      private bool AV14isEmiss ;
      private IGxDataStore dsDefault ;
      private IDataStoreProvider pr_default ;
   }

   public class pnuc353__default : DataStoreHelperBase, IDataStoreHelper
   {
      public ICursor[] getCursors( )
      {
         cursorDefinitions();
         return new Cursor[] {
          new UpdateCursor(def[0])
         ,new UpdateCursor(def[1])
       };
      }

      private static CursorDef[] def;
      private void cursorDefinitions( )
      {
         if ( def == null )
         {
            Object[] prmP00352;
            // The date is bound as a Date parameter, not a date-time.
            prmP00352 = new Object[] {
            new ParDef("@AV12Date",GXType.Date,8,0) ,
            new ParDef("@AV8EmpCodigo",GXType.Int64,10,0) ,
            new ParDef("@AV9CFETipo",GXType.Int16,3,0) ,
            new ParDef("@AV10CFESerie",GXType.NChar,2,0) ,
            new ParDef("@AV11CFENumero",GXType.Int32,9,0)
            };
            Object[] prmP00353;
            prmP00353 = new Object[] {
            new ParDef("@AV12Date",GXType.Date,8,0) ,
            new ParDef("@AV8EmpCodigo",GXType.Int64,10,0) ,
            new ParDef("@AV9CFETipo",GXType.Int16,3,0) ,
            new ParDef("@AV10CFESerie",GXType.NChar,2,0) ,
            new ParDef("@AV11CFENumero",GXType.Int32,9,0)
            };
            // The two statements differ only in the column they set. Cursor 0 updates the
            // signature date and cursor 1 the issue date, which matches the indexes ExecutePrivate
            // uses.
            def= new CursorDef[] {
                new CursorDef("P00352", "UPDATE [TCFE001] SET [CFEDatAssinatura]=@AV12Date  WHERE [EmpCodigo] = @AV8EmpCodigo AND [CFEtipo] = @AV9CFETipo AND [CFESerie] = @AV10CFESerie AND [CFENumero] = @AV11CFENumero", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,prmP00352)
               ,new CursorDef("P00353", "UPDATE [TCFE001] SET [CFEDatEmiss]=@AV12Date  WHERE [EmpCodigo] = @AV8EmpCodigo AND [CFEtipo] = @AV9CFETipo AND [CFESerie] = @AV10CFESerie AND [CFENumero] = @AV11CFENumero", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,prmP00353)
            };
         }
      }

      /// <summary>
      /// Left empty because both cursors are updates with no result set.
      /// </summary>
      public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
      {
      }

   }

}
