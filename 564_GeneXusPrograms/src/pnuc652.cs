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
   /// Makes one branch the main house (TNUC007's EmpCasaPrincipal "S") of its RUT, the RUT's other
   /// branches "N". No part holds it; written from its callers: pelnora069 calls it with the branch
   /// chosen in its "Casa principal" combo when it differs from the main one that its 'USUARIOS'
   /// routine found, and pelnora026 calls it with code 0 (no branch main) before it saves a branch
   /// that it marks "S" itself.
   /// </summary>
   public class pnuc652 : GXProcedure
   {
      public pnuc652( )
      {
         context = new GxContext( );
         DataStoreUtil.LoadDataStores( context);
         dsDefault = context.GetDataStore("Default");
         IsMain = true;
         context.SetDefaultTheme("Blank", false);
      }

      public pnuc652( IGxContext context )
      {
         this.context = context;
         IsMain = false;
         dsDefault = context.GetDataStore("Default");
      }

      public void execute( string aP0_EmpRuc ,
                           long aP1_EmpCodigo )
      {
         this.AV8EmpRuc = aP0_EmpRuc;
         this.AV9EmpCodigo = aP1_EmpCodigo;
         initialize();
         ExecutePrivate();
      }

      protected override void ExecutePrivate( )
      {
         /* Optimized UPDATE. */
         /* Using cursor P01FQ2 */
         pr_default.execute(0, new Object[] {AV8EmpRuc, AV9EmpCodigo});
         pr_default.close(0);
         /* Using cursor P01FQ3 */
         pr_default.execute(1, new Object[] {AV8EmpRuc, AV9EmpCodigo});
         pr_default.close(1);
         pr_default.SmartCacheProvider.SetUpdated("TNUC007");
         /* End optimized UPDATE. */
         cleanup();
      }

      public override void cleanup( )
      {
         context.CommitDataStores("pnuc652",pr_default);
         CloseCursors();
         if ( IsMain )
         {
            context.CloseConnections();
         }
         ExitApp();
      }

      public override void initialize( )
      {
         pr_default = new DataStoreProvider(context, new pnuc652__default(),
            new Object[][] {
                new Object[] {
               }
               , new Object[] {
               }
            }
         );
      }

      private long AV9EmpCodigo ;
      private string AV8EmpRuc ;
      private IDataStoreProvider pr_default ;
      private IGxDataStore dsDefault ;
   }

   public class pnuc652__default : DataStoreHelperBase, IDataStoreHelper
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
            Object[] prmP01FQ2;
            prmP01FQ2 = new Object[] {
            new ParDef("@AV8EmpRuc",GXType.NChar,12,0) ,
            new ParDef("@AV9EmpCodigo",GXType.Decimal,10,0)
            };
            Object[] prmP01FQ3;
            prmP01FQ3 = new Object[] {
            new ParDef("@AV8EmpRuc",GXType.NChar,12,0) ,
            new ParDef("@AV9EmpCodigo",GXType.Decimal,10,0)
            };
            def= new CursorDef[] {
                new CursorDef("P01FQ2", "UPDATE [TNUC007] SET [EmpCasaPrincipal]='N'  WHERE [EmpRuc] = @AV8EmpRuc and [EmpCodigo] <> @AV9EmpCodigo", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,prmP01FQ2)
               ,new CursorDef("P01FQ3", "UPDATE [TNUC007] SET [EmpCasaPrincipal]='S'  WHERE [EmpRuc] = @AV8EmpRuc and [EmpCodigo] = @AV9EmpCodigo", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,prmP01FQ3)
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
