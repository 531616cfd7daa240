/*
 * Builds a paged list of the TNUC011 services and its row count from a single set of filters.
 * getDynamicStatement calls Filters, which writes the WHERE shared by both statements and marks in
 * a skip array each parameter left unbound. Cursor 0 wraps that WHERE in a ROW_NUMBER page, and
 * any other cursor counts the same rows. cursorDefinitions declares the parameters in the
 * positions the skip array refers to, and getResults reads each row back.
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
   /// Statements of the web services list (pelnora024): H00482 one page of the services (TNUC011),
   /// H00483 how many there are. A filter left at 0 or empty adds no condition and its parameter is
   /// not bound; the description is a prefix match.
   /// </summary>
   public class pelnora024__default : DataStoreHelperBase, IDataStoreHelper
   {
      public ICursor[] getCursors( )
      {
         cursorDefinitions();
         return new Cursor[] {
          new ForEachCursor(def[0])
         ,new ForEachCursor(def[1])
       };
      }

      private static CursorDef[] def;
      private void cursorDefinitions( )
      {
         if ( def == null )
         {
            Object[] prmH00482;
            // The first four definitions match prmH00483 position by position, so Filters fills
            // one skip layout that serves both cursors; the two paging names follow, each listed
            // twice.
            prmH00482 = new Object[] {
            new ParDef("@AV15WsvCodigo",GXType.Decimal,10,0) ,
            new ParDef("@AV28WsvTipo",GXType.Int16,1,0) ,
            new ParDef("@lV16WsvDescricao",GXType.NVarChar,100,0) ,
            new ParDef("@AV17Wsvambiente",GXType.Int16,1,0) ,
            new ParDef("@GXPagingFrom2",GXType.Int32,9,0) ,
            new ParDef("@GXPagingTo2",GXType.Int32,9,0) ,
            new ParDef("@GXPagingFrom2",GXType.Int32,9,0) ,
            new ParDef("@GXPagingTo2",GXType.Int32,9,0)
            };
            Object[] prmH00483;
            prmH00483 = new Object[] {
            new ParDef("@AV15WsvCodigo",GXType.Decimal,10,0) ,
            new ParDef("@AV28WsvTipo",GXType.Int16,1,0) ,
            new ParDef("@lV16WsvDescricao",GXType.NVarChar,100,0) ,
            new ParDef("@AV17Wsvambiente",GXType.Int16,1,0)
            };
            def= new CursorDef[] {
                new CursorDef("H00482", "scmdbuf",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmH00482,11, GxCacheFrequency.OFF ,true,false )
               ,new CursorDef("H00483", "scmdbuf",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmH00483,1, GxCacheFrequency.OFF ,true,false )
            };
         }
      }

      public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
      {
         switch ( cursor )
         {
               // Columns come in SELECT order, and GX_ROW_NUMBER, column 8, is not read.
               // WsvWebProtocol, WsvTimeOut, WsvDireccion and WsvTipo carry null flags;
               // WsvAmbiente, WsvDescricao and WsvCodigo do not.
               case 0 :
                  ((short[]) buf[0])[0] = rslt.getShort(1);
                  ((bool[]) buf[1])[0] = rslt.wasNull(1);
                  ((long[]) buf[2])[0] = rslt.getLong(2);
                  ((bool[]) buf[3])[0] = rslt.wasNull(2);
                  ((short[]) buf[4])[0] = rslt.getShort(3);
                  ((string[]) buf[5])[0] = rslt.getVarchar(4);
                  ((bool[]) buf[6])[0] = rslt.wasNull(4);
                  ((string[]) buf[7])[0] = rslt.getVarchar(5);
                  ((short[]) buf[8])[0] = rslt.getShort(6);
                  ((bool[]) buf[9])[0] = rslt.wasNull(6);
                  ((long[]) buf[10])[0] = rslt.getLong(7);
                  return;
               // COUNT(*) is read as a long.
               case 1 :
                  ((long[]) buf[0])[0] = rslt.getLong(1);
                  return;
         }
      }

      /// <summary>The WHERE of both statements; sets the skip flag of each filter left out.</summary>
      string Filters( long AV15WsvCodigo, short AV28WsvTipo, string AV16WsvDescricao, short AV17Wsvambiente, short[] skip )
      {
         System.Text.StringBuilder sWhereString = new System.Text.StringBuilder();
         // A zero code, type or environment means no filter on that column.
         if ( ! (0==AV15WsvCodigo) )
         {
            AddWhere(sWhereString, "([WsvCodigo] = @AV15WsvCodigo)");
         }
         else
         {
            skip[0] = 1;
         }
         if ( ! (0==AV28WsvTipo) )
         {
            AddWhere(sWhereString, "([WsvTipo] = @AV28WsvTipo)");
         }
         else
         {
            skip[1] = 1;
         }
         // The value tested is AV16WsvDescricao, but the value bound is @lV16WsvDescricao, so LIKE
         // uses whatever pattern is bound under that name.
         if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV16WsvDescricao)) )
         {
            AddWhere(sWhereString, "([WsvDescricao] like @lV16WsvDescricao)");
         }
         else
         {
            skip[2] = 1;
         }
         if ( ! (0==AV17Wsvambiente) )
         {
            AddWhere(sWhereString, "([WsvAmbiente] = @AV17Wsvambiente)");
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
         // The page statement gets eight slots and the count four. Filters only touches slots 0 to
         // 3, so the paging parameters in slots 4 to 7 are always bound.
         short[] skip = new short[cursor == 0 ? 8 : 4];
         // Both cursors pass their filter values in the same positions of dynConstraints.
         string where = Filters((long)dynConstraints[0], (short)dynConstraints[1], (string)dynConstraints[2], (short)dynConstraints[3], skip);
         if ( cursor == 0 )
         {
            // The WHERE sits inside the subquery, so rows are numbered over the filtered set in
            // WsvCodigo order. The outer bounds are inclusive: with From 11 and To 20, the rows
            // numbered 11 through 20 are returned.
            return new Object[] {"SELECT * FROM (SELECT [WsvWebProtocol], [WsvTimeOut], [WsvAmbiente], [WsvDireccion], [WsvDescricao], [WsvTipo], [WsvCodigo], ROW_NUMBER() OVER ( ORDER BY [WsvCodigo] ) AS GX_ROW_NUMBER FROM [TNUC011] WITH (NOLOCK)" + where + ") AS GX_CTE WHERE GX_ROW_NUMBER >= @GXPagingFrom2 AND GX_ROW_NUMBER <= @GXPagingTo2 ORDER BY GX_ROW_NUMBER", skip};
         }
         // The count uses the same WHERE as the page, so it covers exactly the rows the pages are
         // drawn from.
         return new Object[] {"SELECT COUNT(*) FROM [TNUC011] WITH (NOLOCK)" + where, skip};
      }

   }

}
