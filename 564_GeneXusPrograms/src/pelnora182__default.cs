/*
 * Builds the SQL Server text for one page of a company's payment methods and for the matching row
 * count, then copies the fetched columns into the caller's buffers. Both statements share one FROM
 * clause and one WHERE builder, so a filter narrows the page and the total alike.
 * getDynamicStatement assembles the text per cursor, cursorDefinitions declares each cursor's
 * parameters once, and getResults maps the columns by cursor index.
 */
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Utils;
using System;
namespace GeneXus.Programs {
   /// <summary>
   /// The queries of the payment methods page (pelnora182): H00I02 one page of the payment methods
   /// (TNUC007MeiosPagamento) of the user's company, by code, whose description starts with the
   /// filter when one is given; H00I03 how many there are in all.
   /// </summary>
   public class pelnora182__default : DataStoreHelperBase, IDataStoreHelper
   {
      /// <summary>
      /// NOLOCK reads without taking shared locks, so rows of uncommitted transactions can appear.
      /// The inner join drops payment methods whose company row is missing from TNUC007.
      /// </summary>
      const string From = " FROM ([TNUC007MeiosPagamento] T1 WITH (NOLOCK) INNER JOIN [TNUC007] T2 WITH (NOLOCK) ON T2.[EmpCodigo] = T1.[EmpCodigo])";

      /// <summary>The company's rows, and those whose description starts with the filter when there is one.</summary>
      static string Where( String AV7FiltroDescricao ,
                           short[] GXv_int )
      {
         System.Text.StringBuilder sWhere = new System.Text.StringBuilder(" WHERE (T1.[EmpCodigo] = @AV20Vari_1Codigoempresa) AND (T2.[EmpRuc] = @AV20Vari_2Rucempresa)");
         // The filter is trimmed first, so a filter made only of spaces counts as blank and adds
         // no LIKE condition.
         if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV7FiltroDescricao)) )
         {
            sWhere.Append(" AND (T1.[EmpMeiPagDescricao] like @lV7FiltroDescricao)");
         }
         else
         {
            // Slot 2 lines up with @lV7FiltroDescricao, the third ParDef of both cursors; a 1
            // marks that parameter as absent because the text never names it. Slots 0 and 1 stay 0
            // because the company conditions are always present.
            GXv_int[2] = 1 ;
         }
         return sWhere.ToString();
      }

      public override Object [] getDynamicStatement( int cursor ,
                                                     IGxContext context ,
                                                     Object [] dynConstraints )
      {
         // One slot per declared parameter: seven for H00I02 (three filters plus the paging pair,
         // each bound twice) and three for the count.
         short[] GXv_int = new short [cursor == 0 ? 7 : 3] ;
         string sWhere = Where((String)dynConstraints[0], GXv_int);
         switch ( cursor )
         {
               case 0 :
                  // Rows are numbered over company and method code, and only numbers from
                  // @GXPagingFrom2 through @GXPagingTo2 are kept. For example, From 11 and To 20
                  // return rows 11 to 20, while a To below From, such as 0, raises the upper bound
                  // to the bigint maximum, so every row from 11 on is returned.
                  return new Object[] {"SELECT * FROM (SELECT T2.[EmpRuc], T1.[EmpMeiPagDescricao], T1.[EmpMeiPagCodigo], T1.[EmpCodigo], ROW_NUMBER() OVER ( ORDER BY T1.[EmpCodigo], T1.[EmpMeiPagCodigo] ) AS GX_ROW_NUMBER" + From + sWhere + ") AS GX_CTE WHERE GX_ROW_NUMBER >= @GXPagingFrom2 AND GX_ROW_NUMBER <= (CASE WHEN (@GXPagingTo2 < @GXPagingFrom2) THEN CAST(0x7FFFFFFFFFFFFFFF AS bigint) ELSE @GXPagingTo2 END)", GXv_int};
               case 1 :
                  return new Object[] {"SELECT COUNT(*)" + From + sWhere, GXv_int};
         }
         return base.getDynamicStatement(cursor, context, dynConstraints);
      }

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
         // def is static, so the definitions are built on the first call and reused by every
         // instance after that.
         if ( def == null )
         {
            Object[] prmH00I02;
            prmH00I02 = new Object[] {
            new ParDef("@AV20Vari_1Codigoempresa",GXType.Decimal,10,0) ,
            new ParDef("@AV20Vari_2Rucempresa",GXType.NChar,12,0) ,
            new ParDef("@lV7FiltroDescricao",GXType.NVarChar,100,0) ,
            new ParDef("@GXPagingFrom2",GXType.Int32,9,0) ,
            new ParDef("@GXPagingTo2",GXType.Int32,9,0) ,
            new ParDef("@GXPagingFrom2",GXType.Int32,9,0) ,
            new ParDef("@GXPagingTo2",GXType.Int32,9,0)
            } ;
            Object[] prmH00I03;
            prmH00I03 = new Object[] {
            new ParDef("@AV20Vari_1Codigoempresa",GXType.Decimal,10,0) ,
            new ParDef("@AV20Vari_2Rucempresa",GXType.NChar,12,0) ,
            new ParDef("@lV7FiltroDescricao",GXType.NVarChar,100,0)
            } ;
            def= new CursorDef[] {
                new CursorDef("H00I02", "scmdbuf",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmH00I02,11, GxCacheFrequency.OFF ,false,false )
               ,new CursorDef("H00I03", "scmdbuf",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmH00I03,1, GxCacheFrequency.OFF ,false,false )
            };
         }
      }

      public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
      {
         switch ( cursor )
         {
               // The four selected columns are read in select order; GX_ROW_NUMBER, the fifth, is
               // not read.
               case 0 :
                  ((string[]) buf[0])[0] = rslt.getString(1, 12);
                  ((string[]) buf[1])[0] = rslt.getVarchar(2);
                  ((long[]) buf[2])[0] = rslt.getLong(3);
                  ((long[]) buf[3])[0] = rslt.getLong(4);
                  return;
               case 1 :
                  ((long[]) buf[0])[0] = rslt.getLong(1);
                  return;
         }
      }

   }

}
