/*
 * Builds at run time the SQL Server statements for a paged item grid and its row count, both
 * filtered alike. getCursors ensures the cursor definitions exist and returns two ForEachCursor
 * objects. On open, getDynamicStatement receives the name, description and unit value filters in
 * that order. Filters turns them into one WHERE plus per-parameter skip flags, and the same WHERE
 * feeds both the page and the count. getResults copies each fetched row into the caller's typed
 * buffers.
 */
using System;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Utils;
namespace GeneXus.Programs {
   /// <summary>
   /// Statements of the item list (pelnora054): H007V2 one page of the company's items (TNUC019),
   /// H007V3 how many there are. A filter left empty (or a unit value of 0) adds no condition and
   /// its parameter is not bound; the name is a prefix match, the description (upper-cased by the
   /// page) too.
   /// </summary>
   public class pelnora054__default : DataStoreHelperBase, IDataStoreHelper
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
      /// Built once on the first getCursors call and shared by all instances. Skip flags refer to
      /// positions in these lists: 1 name, 2 description, 3 unit value.
      /// </summary>
      private static CursorDef[] def;
      private void cursorDefinitions( )
      {
         if ( def == null )
         {
            Object[] prmH007V2;
            prmH007V2 = new Object[] {
            new ParDef("@AV26Vari_1Rucempresa",GXType.NChar,12,0) ,
            new ParDef("@lV31FiltroNome",GXType.NVarChar,80,0) ,
            new ParDef("@lV32FiltroDescricao",GXType.NVarChar,1000,0) ,
            new ParDef("@AV33FiltroValUnitario",GXType.Decimal,17,6) ,
            new ParDef("@GXPagingFrom2",GXType.Int32,9,0) ,
            new ParDef("@GXPagingTo2",GXType.Int32,9,0) ,
            new ParDef("@GXPagingFrom2",GXType.Int32,9,0) ,
            new ParDef("@GXPagingTo2",GXType.Int32,9,0)
            };
            Object[] prmH007V3;
            prmH007V3 = new Object[] {
            new ParDef("@AV26Vari_1Rucempresa",GXType.NChar,12,0) ,
            new ParDef("@lV31FiltroNome",GXType.NVarChar,80,0) ,
            new ParDef("@lV32FiltroDescricao",GXType.NVarChar,1000,0) ,
            new ParDef("@AV33FiltroValUnitario",GXType.Decimal,17,6)
            };
            def= new CursorDef[] {
                new CursorDef("H007V2", "scmdbuf",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmH007V2,11, GxCacheFrequency.OFF ,true,false )
               ,new CursorDef("H007V3", "scmdbuf",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmH007V3,1, GxCacheFrequency.OFF ,true,false )
            };
         }
      }

      public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
      {
         switch ( cursor )
         {
               // Reads company, unit value, description, name and code in SELECT order. Only the
               // unit value gets a wasNull flag, which is why the description lands in buffer 3
               // and not 2.
               case 0 :
                  ((string[]) buf[0])[0] = rslt.getString(1, 12);
                  ((decimal[]) buf[1])[0] = rslt.getDecimal(2);
                  ((bool[]) buf[2])[0] = rslt.wasNull(2);
                  ((string[]) buf[3])[0] = rslt.getVarchar(3);
                  ((string[]) buf[4])[0] = rslt.getVarchar(4);
                  ((long[]) buf[5])[0] = rslt.getLong(5);
                  return;
               case 1 :
                  ((long[]) buf[0])[0] = rslt.getLong(1);
                  return;
         }
      }

      /// <summary>The WHERE of both statements; sets the skip flag of each filter left out.</summary>
      string Filters( string AV31FiltroNome, string AV32FiltroDescricao, decimal AV33FiltroValUnitario, short[] skip )
      {
         System.Text.StringBuilder sWhereString = new System.Text.StringBuilder();
         AddWhere(sWhereString, "([EmpRuc] = @AV26Vari_1Rucempresa)");
         if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV31FiltroNome)) )
         {
            AddWhere(sWhereString, "([CadIteNome] like @lV31FiltroNome)");
         }
         else
         {
            skip[1] = 1;
         }
         if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV32FiltroDescricao)) )
         {
            // The column is upper-cased at match time, so the match ignores case only when the
            // parameter is already upper-case.
            AddWhere(sWhereString, "(UPPER([CadIteDescricao]) like @lV32FiltroDescricao)");
         }
         else
         {
            skip[2] = 1;
         }
         // Only an exact zero skips the filter, so a unit value of 0.00 and no filter behave the
         // same. Any other value is compared for equality; for example, 12.5 matches only rows
         // whose unit value is 12.5.
         if ( ! (0==AV33FiltroValUnitario) )
         {
            AddWhere(sWhereString, "([CadIteValUnitario] = @AV33FiltroValUnitario)");
         }
         else
         {
            skip[3] = 1;
         }
         return sWhereString.ToString();
      }

      public override Object[] getDynamicStatement( int cursor ,
                                                    IGxContext context ,
                                                    Object[] dynConstraints )
      {
         // 8 slots for the page's parameter list and 4 for the count's. The paging slots 4 to 7
         // are never set.
         short[] skip = new short[cursor == 0 ? 8 : 4];
         // Unboxing with (decimal) requires a boxed decimal; a boxed int or double in slot 2
         // throws InvalidCastException.
         string where = Filters((string)dynConstraints[0], (string)dynConstraints[1], (decimal)dynConstraints[2], skip);
         if ( cursor == 0 )
         {
            // Numbered by company, then item name, with the code breaking ties. Both paging bounds
            // are inclusive.
            return new Object[] {"SELECT * FROM (SELECT [EmpRuc], [CadIteValUnitario], [CadIteDescricao], [CadIteNome], [CadIteCodigo], ROW_NUMBER() OVER ( ORDER BY [EmpRuc], [CadIteNome], [CadIteCodigo] ) AS GX_ROW_NUMBER FROM [TNUC019] WITH (NOLOCK)" + where + ") AS GX_CTE WHERE GX_ROW_NUMBER >= @GXPagingFrom2 AND GX_ROW_NUMBER <= @GXPagingTo2 ORDER BY GX_ROW_NUMBER", skip};
         }
         // Shares the page's WHERE, so the count matches the rows that can be paged through.
         return new Object[] {"SELECT COUNT(*) FROM [TNUC019] WITH (NOLOCK)" + where, skip};
      }

   }

}
