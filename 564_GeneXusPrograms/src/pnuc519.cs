/*
 * Finds the company's RUC from its code, then selects the TNUC019 row for that RUC and the item's
 * code under an update lock. It deletes that row using the key values read from it. A missing row
 * sets ErrorCode 101 and a not-found message. An exception sets ErrorCode 101, and the text
 * pcfe025 gives for that code is combined with the exception's string. Every path ends in cleanup,
 * which commits, closes cursors and, when the procedure runs standalone, closes connections.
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
   /// Deletes one catalogue item of TNUC019 (the item service's DELETE), as pnuc517 inserts one: the row of the
   /// company's RUC (TNUC007) and the item's code. An item that is not there, or any failure, is reported through
   /// ErrorCode (101) and Exception.
   /// </summary>
   public class pnuc519 : GXProcedure
   {
      /// <summary>
      /// Standalone constructor that owns its context and therefore closes connections in cleanup.
      /// </summary>
      public pnuc519( )
      {
         context = new GxContext( );
         DataStoreUtil.LoadDataStores( context);
         IsMain = true;
         context.SetDefaultTheme("Blank", false);
      }

      /// <summary>
      /// Shares the caller's context; cleanup commits but does not close the connections.
      /// </summary>
      public pnuc519( IGxContext context )
      {
         this.context = context;
         IsMain = false;
      }

      /// <summary>
      /// The item is taken by value and only its code is read, so nothing is written back to the
      /// caller. Only the error outputs change.
      /// </summary>
      public void execute( long aP0_EmpCodigo ,
                           SdtSDT_Detalhes_Item aP1_SDT_Detalhes_Item ,
                           out short aP2_ErrorCode ,
                           out string aP3_Exception )
      {
         this.AV10EmpCodigo = aP0_EmpCodigo;
         this.AV17SDT_Detalhes_Item = aP1_SDT_Detalhes_Item;
         this.AV12ErrorCode = 0 ;
         this.AV18Exception = "" ;
         initialize();
         ExecutePrivate();
         aP2_ErrorCode=this.AV12ErrorCode;
         aP3_Exception=this.AV18Exception;
      }

      protected override void ExecutePrivate( )
      {
         try
         {
            /* Using cursor P016K2 */
            pr_default.execute(0, new Object[] {AV10EmpCodigo});
            // Cursor 0 yields at most one company row. Without one, AV16EmpRuc keeps its
            // initialized value and the item lookup uses that value.
            while ( (pr_default.getStatus(0) != 101) )
            {
               AV16EmpRuc = P016K2_A156EmpRuc[0] ;
               break;
            }
            pr_default.close(0);
            // The flag is needed because cursor 1 is closed before the not-found test.
            AV20isEncontrado = false ;
            /* Using cursor P015192 */
            pr_default.execute(1, new Object[] {AV16EmpRuc, (long)AV17SDT_Detalhes_Item.gxTpr_Caditecodigo});
            while ( (pr_default.getStatus(1) != 101) )
            {
               AV20isEncontrado = true ;
               /* Using cursor P015193 */
               pr_default.execute(2, new Object[] {P015192_A156EmpRuc[0], P015192_A541CadIteCodigo[0]});
               pr_default.close(2);
               // Reports the change to TNUC019 to the smart cache.
               pr_default.SmartCacheProvider.SetUpdated("TNUC019") ;
               break;
            }
            pr_default.close(1);
            // When nothing was fetched, nothing was deleted, and the caller gets ErrorCode 101.
            if ( ! AV20isEncontrado )
            {
               AV12ErrorCode = 101 ;
               AV18Exception = "¡Registro no encontrado!" ;
               cleanup();
               if (true) return;
            }
         }
         catch ( Exception e )
         {
            // ErrorCode is set to 101 before pcfe025 is called, so the text it returns matches the
            // code the caller receives.
            AV12ErrorCode = 101 ;
            GXt_char2 = AV18Exception;
            new pcfe025(context ).execute(  AV12ErrorCode,  0, out  GXt_char2) ;
            AV18Exception = GXt_char2 + ": " + e.ToString();
            cleanup();
            if (true) return;
         }
         cleanup();
      }

      /// <summary>
      /// The commit is what makes the delete permanent. It runs on all three exit paths.
      /// </summary>
      public override void cleanup( )
      {
         context.CommitDataStores( "pnuc519",pr_default);
         CloseCursors();
         if ( IsMain )
         {
            context.CloseConnections();
         }
         ExitApp();
      }

      public override void initialize( )
      {
         AV16EmpRuc = "";
         GXt_char2 = "";
         P016K2_A1EmpCodigo = new long[1] ;
         P016K2_A156EmpRuc = new string[] {""} ;
         P015192_A156EmpRuc = new string[] {""} ;
         P015192_A541CadIteCodigo = new long[1] ;
         // Buffer index order matches the cursor order: company select, item select, and the
         // delete with no results.
         pr_default = new DataStoreProvider(context, new pnuc519__default(),
            new Object[][] {
                new Object[] {
               P016K2_A1EmpCodigo, P016K2_A156EmpRuc
               }
               , new Object[] {
               P015192_A156EmpRuc, P015192_A541CadIteCodigo
               }
               , new Object[] {
               }
            }
         );
      }

      private short AV12ErrorCode ;
      private long AV10EmpCodigo ;
      private string AV16EmpRuc ;
      private string GXt_char2 ;
      private bool AV20isEncontrado ;
      private string AV18Exception ;
      private IDataStoreProvider pr_default ;
      private long[] P016K2_A1EmpCodigo ;
      private string[] P016K2_A156EmpRuc ;
      private string[] P015192_A156EmpRuc ;
      private long[] P015192_A541CadIteCodigo ;
      private SdtSDT_Detalhes_Item AV17SDT_Detalhes_Item ;
   }

   /// <summary>
   /// Cursor helper: two selects followed by a delete.
   /// </summary>
   public class pnuc519__default : DataStoreHelperBase, IDataStoreHelper
   {
      public ICursor[] getCursors( )
      {
         cursorDefinitions();
         return new Cursor[] {
          new ForEachCursor(def[0])
         ,new ForEachCursor(def[1])
         ,new UpdateCursor(def[2])
       };
      }

      /// <summary>
      /// def is built once, on first use, and shared across instances.
      /// </summary>
      private static CursorDef[] def;
      private void cursorDefinitions( )
      {
         if ( def == null )
         {
            Object[] prmP016K2;
            prmP016K2 = new Object[] {
            new ParDef("@AV10EmpCodigo",GXType.Decimal,10,0)
            };
            Object[] prmP015192;
            prmP015192 = new Object[] {
            new ParDef("@AV16EmpRuc",GXType.NChar,12,0) ,
            new ParDef("@CadIteCodigo",GXType.Decimal,10,0)
            };
            Object[] prmP015193;
            prmP015193 = new Object[] {
            new ParDef("@EmpRuc",GXType.NChar,12,0) ,
            new ParDef("@CadIteCodigo",GXType.Decimal,10,0)
            };
            // NOLOCK for the company read; UPDLOCK on the item row that the delete will remove.
            def= new CursorDef[] {
                new CursorDef("P016K2", "SELECT TOP 1 [EmpCodigo], [EmpRuc] FROM [TNUC007] WITH (NOLOCK) WHERE [EmpCodigo] = @AV10EmpCodigo ORDER BY [EmpCodigo] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP016K2,1, GxCacheFrequency.OFF ,false,true )
               ,new CursorDef("P015192", "SELECT TOP 1 [EmpRuc], [CadIteCodigo] FROM [TNUC019] WITH (UPDLOCK) WHERE [EmpRuc] = @AV16EmpRuc and [CadIteCodigo] = @CadIteCodigo ORDER BY [EmpRuc], [CadIteCodigo] ",true, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP015192,1, GxCacheFrequency.OFF ,true,true )
               ,new CursorDef("P015193", "DELETE FROM [TNUC019]  WHERE [EmpRuc] = @EmpRuc AND [CadIteCodigo] = @CadIteCodigo", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,prmP015193)
            };
         }
      }

      /// <summary>
      /// Only the two selects return columns. The RUC is read as a 12-character string.
      /// </summary>
      public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
      {
         switch ( cursor )
         {
               case 0 :
                  ((long[]) buf[0])[0] = rslt.getLong(1);
                  ((string[]) buf[1])[0] = rslt.getString(2, 12);
                  return;
               case 1 :
                  ((string[]) buf[0])[0] = rslt.getString(1, 12);
                  ((long[]) buf[1])[0] = rslt.getLong(2);
                  return;
         }
      }
   }

}
