/*
 * Supplies four cursors over the receipt-count table TNUC029, defined once in the static def
 * array. Cursor 0 reads, under UPDLOCK and in TCoSequencial order, every row that matches all five
 * keys. The procedure can then act on each row by its sequence number: cursor 1 deletes it, and
 * cursors 2 and 3 run the same UPDATE with the shared array prmP00YZ4. The read lock keeps those
 * rows from changing between the read and the later write.
 */
using System;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
namespace GeneXus.Programs {
   /// <summary>
   /// The statements of pnuc400 (035, one unit of a month's receipt count given up), which no part holds,
   /// written from its routine: P00YZ2 the count rows (TNUC029) of the year, month, RUC, branch and partner
   /// key it passes, read for update; P00YZ3 a row deleted at its last unit; P00YZ4/P00YZ5 a row's
   /// commercial model, encrypted count and integrity flag saved.
   /// </summary>
   public class pnuc400__default : DataStoreHelperBase, IDataStoreHelper
   {
      /// <summary>
      /// Each array position is the cursor number the procedure passes, so it must stay aligned
      /// with the order of def.
      /// </summary>
      public ICursor[] getCursors( )
      {
         cursorDefinitions();
         return new Cursor[] {
          new ForEachCursor(def[0])
         ,new UpdateCursor(def[1])
         ,new UpdateCursor(def[2])
         ,new UpdateCursor(def[3])
         };
      }

      private static CursorDef[] def;

      private void cursorDefinitions( )
      {
         if ( def == null )
         {
            Object[] prmP00YZ2;
            // The order matches the placeholders in the WHERE clause. The RUC is a fixed
            // 12-character NChar, so a shorter value is compared in its padded form.
            prmP00YZ2 = new Object[] {
            new ParDef("@AV8TCoAno",GXType.Int16,4,0) ,
            new ParDef("@AV9TCoMes",GXType.Int16,4,0) ,
            new ParDef("@AV10TCoRUC",GXType.NChar,12,0) ,
            new ParDef("@AV11TCoCodDGISucursal",GXType.Int16,4,0) ,
            new ParDef("@AV32TCoChaveParceiro",GXType.VarChar,40,0)
            } ;
            Object[] prmP00YZ3;
            prmP00YZ3 = new Object[] {
            new ParDef("@TCoSequencial",GXType.Decimal,18,0)
            } ;
            Object[] prmP00YZ4;
            // The key comes last because it appears only in the WHERE clause. TCoCantidad is bound
            // as text of up to 200 characters, not as a number.
            prmP00YZ4 = new Object[] {
            new ParDef("@TCoModComercial",GXType.NChar,3,0){Nullable=true} ,
            new ParDef("@TCoCantidad",GXType.VarChar,200,0){Nullable=true} ,
            new ParDef("@TCoDadosIntegros",GXType.Boolean,4,0) ,
            new ParDef("@TCoSequencial",GXType.Decimal,18,0)
            } ;
            // P00YZ2 has no TOP, so all matching rows come back in sequence order. P00YZ4 and
            // P00YZ5 reuse prmP00YZ4 because their SQL is identical.
            def= new CursorDef[] {
                new CursorDef("P00YZ2", "SELECT [TCoChaveParceiro], [TCoCodDGISucursal], [TCoRUC], [TCoMes], [TCoAno], [TCoModComercial], [TCoSal], [TCoOrigem], [TCoTipo], [TCoCantidad], [TCoDadosIntegros], [TCoSequencial] FROM [TNUC029] WITH (UPDLOCK) WHERE ([TCoAno] = @AV8TCoAno) AND ([TCoMes] = @AV9TCoMes) AND ([TCoRUC] = @AV10TCoRUC) AND ([TCoCodDGISucursal] = @AV11TCoCodDGISucursal) AND ([TCoChaveParceiro] = @AV32TCoChaveParceiro) ORDER BY [TCoSequencial] ", true, GxErrorMask.GX_NOMASK, false, this,prmP00YZ2, 1, GxCacheFrequency.OFF ,true,false )
               ,new CursorDef("P00YZ3", "DELETE FROM [TNUC029]  WHERE [TCoSequencial] = @TCoSequencial", GxErrorMask.GX_NOMASK,prmP00YZ3)
               ,new CursorDef("P00YZ4", "UPDATE [TNUC029] SET [TCoModComercial]=@TCoModComercial, [TCoCantidad]=@TCoCantidad, [TCoDadosIntegros]=@TCoDadosIntegros  WHERE [TCoSequencial] = @TCoSequencial", GxErrorMask.GX_NOMASK,prmP00YZ4)
               ,new CursorDef("P00YZ5", "UPDATE [TNUC029] SET [TCoModComercial]=@TCoModComercial, [TCoCantidad]=@TCoCantidad, [TCoDadosIntegros]=@TCoDadosIntegros  WHERE [TCoSequencial] = @TCoSequencial", GxErrorMask.GX_NOMASK,prmP00YZ4)
            };
         }
      }

      public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
      {
         switch ( cursor )
         {
               // Twelve columns fill 22 slots. Every column except TCoDadosIntegros and
               // TCoSequencial has a null flag. The commercial model is read as a fixed
               // 3-character string and the RUC as a fixed 12-character string, matching their
               // NChar parameter types.
               case 0 :
                     ((string[]) buf[0])[0] = rslt.getVarchar(1);
                     ((bool[]) buf[1])[0] = rslt.wasNull(1);
                     ((short[]) buf[2])[0] = rslt.getShort(2);
                     ((bool[]) buf[3])[0] = rslt.wasNull(2);
                     ((string[]) buf[4])[0] = rslt.getString(3, 12);
                     ((bool[]) buf[5])[0] = rslt.wasNull(3);
                     ((short[]) buf[6])[0] = rslt.getShort(4);
                     ((bool[]) buf[7])[0] = rslt.wasNull(4);
                     ((short[]) buf[8])[0] = rslt.getShort(5);
                     ((bool[]) buf[9])[0] = rslt.wasNull(5);
                     ((string[]) buf[10])[0] = rslt.getString(6, 3);
                     ((bool[]) buf[11])[0] = rslt.wasNull(6);
                     ((string[]) buf[12])[0] = rslt.getVarchar(7);
                     ((bool[]) buf[13])[0] = rslt.wasNull(7);
                     ((string[]) buf[14])[0] = rslt.getVarchar(8);
                     ((bool[]) buf[15])[0] = rslt.wasNull(8);
                     ((string[]) buf[16])[0] = rslt.getVarchar(9);
                     ((bool[]) buf[17])[0] = rslt.wasNull(9);
                     ((string[]) buf[18])[0] = rslt.getVarchar(10);
                     ((bool[]) buf[19])[0] = rslt.wasNull(10);
                     ((bool[]) buf[20])[0] = rslt.getBool(11);
                     ((long[]) buf[21])[0] = rslt.getLong(12);
                     return;
         }
      }

   }

}
