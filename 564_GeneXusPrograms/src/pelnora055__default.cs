/*
 * Holds two fixed SQL Server queries over the item code table TNUC019GTIN, both limited to one
 * company and one item. It also declares an empty helper for the Logs store. The default helper
 * defines its cursors once in a static array and returns a ForEachCursor per query. getResults
 * unpacks each fetched row into the calling program's typed buffers, and the buffer layout depends
 * on which cursor was read. The Logs helper has no statements and exists only to name the LOGS
 * store.
 */
namespace GeneXus.Programs {
   using System;
   using GeneXus.Data;
   using GeneXus.Data.NTier;
   using GeneXus.Data.NTier.ADO;
   /// <summary>
   /// pelnora055's statements, from the buffers its routines read and the values they pass: H007W2 (S122, the
   /// item's stored codes of the chosen type for the code combo) and H007W3 (S112, all the item's codes for the grid).
   /// </summary>
   public class pelnora055__default : DataStoreHelperBase, IDataStoreHelper
   {
      public ICursor[] getCursors( )
      {
         cursorDefinitions();
         return new Cursor[] {
          new ForEachCursor(def[0])
         ,new ForEachCursor(def[1])
       };
      }

      /// <summary>
      /// Static, so it is created on the first getCursors call and reused by every instance.
      /// </summary>
      private static CursorDef[] def;
      private void cursorDefinitions( )
      {
         if ( def == null )
         {
            Object[] prmH007W2;
            prmH007W2 = new Object[] {
            new ParDef("@AV61empRuc",GXType.NChar,12,0) ,
            new ParDef("@AV31CadIteCodigoParm",GXType.Int64,10,0) ,
            new ParDef("@AV46CadIteGtinTipo",GXType.NVarChar,10,0)
            };
            Object[] prmH007W3;
            prmH007W3 = new Object[] {
            new ParDef("@AV5Va_1Rucempresa",GXType.NChar,12,0) ,
            new ParDef("@AV31CadIteCodigoParm",GXType.Int64,10,0)
            };
            // H007W2 adds the code type to the company and item, returning only the codes of one
            // type. H007W3 returns every code of the item. Because both ORDER BY columns are fixed
            // by the WHERE, row order within a result is left to the database.
            def= new CursorDef[] {
                new CursorDef("H007W2", "SELECT [CadIteGtinTipo], [CadIteCodigo], [EmpRuc], [CadIteGtinCod], [CadIteGtinSeq] FROM [TNUC019GTIN] WITH (NOLOCK) WHERE [EmpRuc] = @AV61empRuc and [CadIteCodigo] = @AV31CadIteCodigoParm and [CadIteGtinTipo] = @AV46CadIteGtinTipo ORDER BY [EmpRuc], [CadIteCodigo] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmH007W2,100, GxCacheFrequency.OFF,false,false )
               ,new CursorDef("H007W3", "SELECT [CadIteCodigo], [EmpRuc], [CadIteGtinCod], [CadIteGtinTipo], [CadIteGtinSeq] FROM [TNUC019GTIN] WITH (NOLOCK) WHERE [EmpRuc] = @AV5Va_1Rucempresa and [CadIteCodigo] = @AV31CadIteCodigoParm ORDER BY [EmpRuc], [CadIteCodigo] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmH007W3,100, GxCacheFrequency.OFF,false,false )
             };
         }
      }

      public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
      {
         switch ( cursor )
         {
               // Buffer order follows the SELECT: type with its null flag, item code, company,
               // code value with its null flag, sequence.
               case 0 :
                  ((string[]) buf[0])[0] = rslt.getVarchar(1);
                  ((bool[]) buf[1])[0] = rslt.wasNull(1);
                  ((long[]) buf[2])[0] = rslt.getLong(2);
                  ((string[]) buf[3])[0] = rslt.getString(3, 12);
                  ((string[]) buf[4])[0] = rslt.getVarchar(4);
                  ((bool[]) buf[5])[0] = rslt.wasNull(4);
                  ((long[]) buf[6])[0] = rslt.getLong(5);
                  return;
               // This cursor selects the item code first and the type fourth, so the same column
               // sits at a different buffer index than in cursor 0. Callers must use the layout of
               // the cursor they read.
               case 1 :
                  ((long[]) buf[0])[0] = rslt.getLong(1);
                  ((string[]) buf[1])[0] = rslt.getString(2, 12);
                  ((string[]) buf[2])[0] = rslt.getVarchar(3);
                  ((bool[]) buf[3])[0] = rslt.wasNull(3);
                  ((string[]) buf[4])[0] = rslt.getVarchar(4);
                  ((bool[]) buf[5])[0] = rslt.wasNull(4);
                  ((long[]) buf[6])[0] = rslt.getLong(5);
                  return;
         }
      }

   }

   /// <summary>pelnora055's Logs store: its initialize opens it with no statements.</summary>
   public class pelnora055__logs : DataStoreHelperBase, IDataStoreHelper
   {
      /// <summary>
      /// No statements are defined, so there is nothing to open or fetch.
      /// </summary>
      public ICursor[] getCursors( )
      {
         return new Cursor[] {};
      }

      public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
      {
      }

      /// <summary>
      /// Ties this helper to the store named LOGS.
      /// </summary>
      public override string getDataStoreName( )
      {
         return "LOGS";
      }

   }

}
