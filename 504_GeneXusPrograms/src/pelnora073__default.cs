/*
 * Builds and reads the SQL Server commands behind pelnora073. These are a page of TCFE001 rows for
 * one company with optional filters, a COUNT(*) over the same filters, and a lookup in
 * TNUC007Produtos by company. getCursors builds the static definition table once and wraps the
 * definitions in ForEachCursor objects in the order H008W2, H008W3, H008W4, which the page's
 * buffer groups follow. The two filtered cursors carry the placeholder text "scmdbuf"; their SQL
 * comes from getDynamicStatement, which hands the filter values to a conditional_ builder that
 * returns the command plus flags for parameters to leave out. getResults copies each fetched row
 * into the caller's buffers.
 */
using System;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Procedure;
using GeneXus.XML;
using System.Xml.Serialization;
using GeneXus.Encryption;
using GeneXus.Http.Client;
using GeneXus.Http;
using GeneXus.Utils;
namespace GeneXus.Programs {
public class pelnora073__default : DataStoreHelperBase, IDataStoreHelper
{
   public ICursor[] getCursors( )
   {
      cursorDefinitions();
      return new Cursor[] {
       new ForEachCursor(def[0])
      ,new ForEachCursor(def[1])
      ,new ForEachCursor(def[2])
    };
 }

 /// <summary>
 /// Shared by all instances; built on the first getCursors call and reused afterwards.
 /// </summary>
 private static CursorDef[] def;

 /// <summary>
 /// Builds the paged listing query. The company and name filters are always applied; every other
 /// filter is added only when its value is set, and otherwise the slot of its parameter in GXv_int2
 /// is set to 1 so that parameter is left out. Slots follow prmH008W2: 0 company, 1 name, 2 type, 3
 /// series, 4 number, 5 status, 6 to 11 the relative date ranges, 12 and 13 the custom bounds, 14
 /// to 17 paging.
 /// </summary>
 protected Object[] conditional_H008W2( IGxContext context ,
                                        short AV21CFEtipo ,
                                        String AV20CFESerie ,
                                        int AV16CFENumero ,
                                        short AV65StatusCFE ,
                                        short AV30FiltroData ,
                                        DateTime AV23DataIni ,
                                        DateTime AV22DataFim ,
                                        short A26CFEtipo ,
                                        String A27CFESerie ,
                                        int A28CFENumero ,
                                        short A29CFEStatus ,
                                        DateTime A32CFEDatEmiss ,
                                        DateTime Gx_date ,
                                        String A51CFERcpRazSocial ,
                                        String AV19CFERcpRazSocial ,
                                        long AV26EmpCodigo ,
                                        long A1EmpCodigo )
 {
      System.Text.StringBuilder sWhereString = new System.Text.StringBuilder();
      String scmdbuf;
      short[] GXv_int2;
      GXv_int2 = new short [18] ;
      Object[] GXv_Object3;
      GXv_Object3 = new Object [2] ;
      String sSelectString;
      String sFromString;
      String sOrderString;
      sSelectString = " [CFETotMntCreditoFiscal], [CFETotMntTotRetido], [CFETotTipMoeda], [CFETotMntPagar], [CFEProcessamento], [CFENSU], [CFEStatus], [CFERcpRazSocial], [CFEDatEmiss], [CFENumero], [CFESerie], [CFEtipo], [EmpCodigo]";
      // WITH (NOLOCK) reads without taking shared locks, so rows of uncommitted transactions can
      // be included.
      sFromString = " FROM [TCFE001] WITH (NOLOCK)";
      sOrderString = "";
      AddWhere(sWhereString, "([EmpCodigo] = @AV26EmpCodigo)");
      // The '%' on both sides matches the value anywhere in the name; an empty value matches every
      // non-null name, and rows with a NULL name never match.
      AddWhere(sWhereString, "([CFERcpRazSocial] like '%' + @lV19CFERcpRazSocial + '%')");
      if ( ! (0==AV21CFEtipo) )
      {
         AddWhere(sWhereString, "([CFEtipo] = @AV21CFEtipo)");
      }
      else
      {
         GXv_int2[2] = 1;
      }
      // RTrim makes an all-blank series count as empty, so no series filter is added.
      if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV20CFESerie)) )
      {
         AddWhere(sWhereString, "([CFESerie] = @AV20CFESerie)");
      }
      else
      {
         GXv_int2[3] = 1;
      }
      if ( ! (0==AV16CFENumero) )
      {
         AddWhere(sWhereString, "([CFENumero] = @AV16CFENumero)");
      }
      else
      {
         GXv_int2[4] = 1;
      }
      if ( ! (0==AV65StatusCFE) )
      {
         AddWhere(sWhereString, "([CFEStatus] = @AV65StatusCFE)");
      }
      else
      {
         GXv_int2[5] = 1;
      }
      // FiltroData values 1, 2 and 3 keep rows issued from 7, 14 or 21 days before Gx_date up to
      // Gx_date inclusive, and 4 uses the custom bounds below. Each relative clause names @Gx_date
      // twice, so each uses two slots. For example, FiltroData 2 flags slots 6, 7, 10, 11, 12 and
      // 13 and keeps 8 and 9. Any other value adds no date clause and flags all of 6 to 13.
      if ( AV30FiltroData == 1 )
      {
         AddWhere(sWhereString, "([CFEDatEmiss] >= DATEADD( dd,-7, @Gx_date) and [CFEDatEmiss] <= @Gx_date)");
      }
      else
      {
         GXv_int2[6] = 1;
         GXv_int2[7] = 1;
      }
      if ( AV30FiltroData == 2 )
      {
         AddWhere(sWhereString, "([CFEDatEmiss] >= DATEADD( dd,-14, @Gx_date) and [CFEDatEmiss] <= @Gx_date)");
      }
      else
      {
         GXv_int2[8] = 1;
         GXv_int2[9] = 1;
      }
      if ( AV30FiltroData == 3 )
      {
         AddWhere(sWhereString, "([CFEDatEmiss] >= DATEADD( dd,-21, @Gx_date) and [CFEDatEmiss] <= @Gx_date)");
      }
      else
      {
         GXv_int2[10] = 1;
         GXv_int2[11] = 1;
      }
      // With FiltroData 4 each bound is applied only if set, so a start date with an empty end
      // date gives a range open at the end.
      if ( ( AV30FiltroData == 4 ) && ! (DateTime.MinValue==AV23DataIni) )
      {
         AddWhere(sWhereString, "([CFEDatEmiss] >= @AV23DataIni)");
      }
      else
      {
         GXv_int2[12] = 1;
      }
      if ( ( AV30FiltroData == 4 ) && ! (DateTime.MinValue==AV22DataFim) )
      {
         AddWhere(sWhereString, "([CFEDatEmiss] <= @AV22DataFim)");
      }
      else
      {
         GXv_int2[13] = 1;
      }
      // This ordering feeds ROW_NUMBER, so page boundaries follow company code and then CFENSU
      // from highest to lowest.
      sOrderString = sOrderString + " ORDER BY [EmpCodigo], [CFENSU] DESC";
      // The filtered rows are numbered in a subquery, and the outer query keeps numbers from
      // @GXPagingFrom2 to @GXPagingTo2 inclusive. If the upper value is below the lower one, the
      // maximum bigint replaces it. So From 21 and To 30 return rows 21 to 30, while From 21 and
      // To 0 return row 21 onward. The paging names occur in the order From, To, From, To,
      // matching the last four entries of prmH008W2.
      scmdbuf = "SELECT * FROM (SELECT " + sSelectString + ", ROW_NUMBER() OVER (" + sOrderString + " ) AS GX_ROW_NUMBER" + sFromString + sWhereString + ") AS GX_CTE WHERE GX_ROW_NUMBER >= @GXPagingFrom2 AND GX_ROW_NUMBER <= (CASE WHEN (@GXPagingTo2 < @GXPagingFrom2) THEN CAST(0x7FFFFFFFFFFFFFFF AS bigint) ELSE @GXPagingTo2 END)";
      GXv_Object3[0] = scmdbuf;
      GXv_Object3[1] = GXv_int2;
      return GXv_Object3 ;
 }

 /// <summary>
 /// Builds the count query with the same filter clauses and flag rules as conditional_H008W2 but
 /// without ordering or paging, so its 14 slots match prmH008W3. The two builders must keep
 /// identical filters, or the record total stops matching the listed rows.
 /// </summary>
 protected Object[] conditional_H008W3( IGxContext context ,
                                        short AV21CFEtipo ,
                                        String AV20CFESerie ,
                                        int AV16CFENumero ,
                                        short AV65StatusCFE ,
                                        short AV30FiltroData ,
                                        DateTime AV23DataIni ,
                                        DateTime AV22DataFim ,
                                        short A26CFEtipo ,
                                        String A27CFESerie ,
                                        int A28CFENumero ,
                                        short A29CFEStatus ,
                                        DateTime A32CFEDatEmiss ,
                                        DateTime Gx_date ,
                                        String A51CFERcpRazSocial ,
                                        String AV19CFERcpRazSocial ,
                                        long AV26EmpCodigo ,
                                        long A1EmpCodigo )
 {
      System.Text.StringBuilder sWhereString = new System.Text.StringBuilder();
      String scmdbuf;
      short[] GXv_int5;
      GXv_int5 = new short [14] ;
      Object[] GXv_Object6;
      GXv_Object6 = new Object [2] ;
      scmdbuf = "SELECT COUNT(*) FROM [TCFE001] WITH (NOLOCK)";
      AddWhere(sWhereString, "([EmpCodigo] = @AV26EmpCodigo)");
      AddWhere(sWhereString, "([CFERcpRazSocial] like '%' + @lV19CFERcpRazSocial + '%')");
      if ( ! (0==AV21CFEtipo) )
      {
         AddWhere(sWhereString, "([CFEtipo] = @AV21CFEtipo)");
      }
      else
      {
         GXv_int5[2] = 1;
      }
      if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV20CFESerie)) )
      {
         AddWhere(sWhereString, "([CFESerie] = @AV20CFESerie)");
      }
      else
      {
         GXv_int5[3] = 1;
      }
      if ( ! (0==AV16CFENumero) )
      {
         AddWhere(sWhereString, "([CFENumero] = @AV16CFENumero)");
      }
      else
      {
         GXv_int5[4] = 1;
      }
      if ( ! (0==AV65StatusCFE) )
      {
         AddWhere(sWhereString, "([CFEStatus] = @AV65StatusCFE)");
      }
      else
      {
         GXv_int5[5] = 1;
      }
      if ( AV30FiltroData == 1 )
      {
         AddWhere(sWhereString, "([CFEDatEmiss] >= DATEADD( dd,-7, @Gx_date) and [CFEDatEmiss] <= @Gx_date)");
      }
      else
      {
         GXv_int5[6] = 1;
         GXv_int5[7] = 1;
      }
      if ( AV30FiltroData == 2 )
      {
         AddWhere(sWhereString, "([CFEDatEmiss] >= DATEADD( dd,-14, @Gx_date) and [CFEDatEmiss] <= @Gx_date)");
      }
      else
      {
         GXv_int5[8] = 1;
         GXv_int5[9] = 1;
      }
      if ( AV30FiltroData == 3 )
      {
         AddWhere(sWhereString, "([CFEDatEmiss] >= DATEADD( dd,-21, @Gx_date) and [CFEDatEmiss] <= @Gx_date)");
      }
      else
      {
         GXv_int5[10] = 1;
         GXv_int5[11] = 1;
      }
      if ( ( AV30FiltroData == 4 ) && ! (DateTime.MinValue==AV23DataIni) )
      {
         AddWhere(sWhereString, "([CFEDatEmiss] >= @AV23DataIni)");
      }
      else
      {
         GXv_int5[12] = 1;
      }
      if ( ( AV30FiltroData == 4 ) && ! (DateTime.MinValue==AV22DataFim) )
      {
         AddWhere(sWhereString, "([CFEDatEmiss] <= @AV22DataFim)");
      }
      else
      {
         GXv_int5[13] = 1;
      }
      scmdbuf = scmdbuf + sWhereString;
      GXv_Object6[0] = scmdbuf;
      GXv_Object6[1] = GXv_int5;
      return GXv_Object6 ;
 }

 /// <summary>
 /// Cursor 0 goes to the listing builder and cursor 1 to the count builder. Each receives the 17
 /// constraint values cast in a fixed order, so the caller must pass them in that order and with
 /// those types, or the cast throws. Any other cursor, such as the fixed H008W4, goes to the base
 /// implementation.
 /// </summary>
 public override Object [] getDynamicStatement( int cursor ,
                                                IGxContext context ,
                                                Object [] dynConstraints )
 {
  switch ( cursor )
  {
        case 0 :
            return conditional_H008W2(context, (short)dynConstraints[0] , (String)dynConstraints[1] , (int)dynConstraints[2] , (short)dynConstraints[3] , (short)dynConstraints[4] , (DateTime)dynConstraints[5] , (DateTime)dynConstraints[6] , (short)dynConstraints[7] , (String)dynConstraints[8] , (int)dynConstraints[9] , (short)dynConstraints[10] , (DateTime)dynConstraints[11] , (DateTime)dynConstraints[12] , (String)dynConstraints[13] , (String)dynConstraints[14] , (long)dynConstraints[15] , (long)dynConstraints[16] );
        case 1 :
            return conditional_H008W3(context, (short)dynConstraints[0] , (String)dynConstraints[1] , (int)dynConstraints[2] , (short)dynConstraints[3] , (short)dynConstraints[4] , (DateTime)dynConstraints[5] , (DateTime)dynConstraints[6] , (short)dynConstraints[7] , (String)dynConstraints[8] , (int)dynConstraints[9] , (short)dynConstraints[10] , (DateTime)dynConstraints[11] , (DateTime)dynConstraints[12] , (String)dynConstraints[13] , (String)dynConstraints[14] , (long)dynConstraints[15] , (long)dynConstraints[16] );
 }
 return base.getDynamicStatement(cursor, context, dynConstraints);
 }

 private void cursorDefinitions( )
 {
    if ( def == null )
    {
     Object[] prmH008W2;
     prmH008W2 = new Object[] {
     new ParDef("@AV26EmpCodigo",GXType.Decimal,10,0) ,
     new ParDef("@lV19CFERcpRazSocial",GXType.NVarChar,150,0) ,
     new ParDef("@AV21CFEtipo",GXType.Int16,3,0) ,
     new ParDef("@AV20CFESerie",GXType.NVarChar,2,0) ,
     new ParDef("@AV16CFENumero",GXType.Int32,7,0) ,
     new ParDef("@AV65StatusCFE",GXType.Int16,2,0) ,
     new ParDef("@Gx_date",GXType.Date,8,0) ,
     new ParDef("@Gx_date",GXType.Date,8,0) ,
     new ParDef("@Gx_date",GXType.Date,8,0) ,
     new ParDef("@Gx_date",GXType.Date,8,0) ,
     new ParDef("@Gx_date",GXType.Date,8,0) ,
     new ParDef("@Gx_date",GXType.Date,8,0) ,
     new ParDef("@AV23DataIni",GXType.Date,8,0) ,
     new ParDef("@AV22DataFim",GXType.Date,8,0) ,
     new ParDef("@GXPagingFrom2",GXType.Int32,9,0) ,
     new ParDef("@GXPagingTo2",GXType.Int32,9,0) ,
     new ParDef("@GXPagingFrom2",GXType.Int32,9,0) ,
     new ParDef("@GXPagingTo2",GXType.Int32,9,0)
     } ;
     Object[] prmH008W3;
     prmH008W3 = new Object[] {
     new ParDef("@AV26EmpCodigo",GXType.Decimal,10,0) ,
     new ParDef("@lV19CFERcpRazSocial",GXType.NVarChar,150,0) ,
     new ParDef("@AV21CFEtipo",GXType.Int16,3,0) ,
     new ParDef("@AV20CFESerie",GXType.NVarChar,2,0) ,
     new ParDef("@AV16CFENumero",GXType.Int32,7,0) ,
     new ParDef("@AV65StatusCFE",GXType.Int16,2,0) ,
     new ParDef("@Gx_date",GXType.Date,8,0) ,
     new ParDef("@Gx_date",GXType.Date,8,0) ,
     new ParDef("@Gx_date",GXType.Date,8,0) ,
     new ParDef("@Gx_date",GXType.Date,8,0) ,
     new ParDef("@Gx_date",GXType.Date,8,0) ,
     new ParDef("@Gx_date",GXType.Date,8,0) ,
     new ParDef("@AV23DataIni",GXType.Date,8,0) ,
     new ParDef("@AV22DataFim",GXType.Date,8,0)
     } ;
     Object[] prmH008W4;
     prmH008W4 = new Object[] {
     new ParDef("@AV26EmpCodigo",GXType.Decimal,10,0)
     } ;
     def= new CursorDef[] {
         new CursorDef("H008W2", "scmdbuf", false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmH008W2, 11,GxCacheFrequency.OFF,true,false )
        ,new CursorDef("H008W3", "scmdbuf", false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmH008W3, 1,GxCacheFrequency.OFF,true,false )
        ,new CursorDef("H008W4", "SELECT [ProCodigo], [EmpCodigo], [EmpAmbiente] FROM [TNUC007Produtos] WITH (NOLOCK) WHERE [EmpCodigo] = @AV26EmpCodigo ORDER BY [EmpCodigo] ", false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmH008W4, 100,GxCacheFrequency.OFF,false,false )
     };
  }
}

/// <summary>
/// Copies the current row into the buffers by column position. For cursor 0 the NULL flags of
/// columns 1 and 6 sit right after their values, so from buf[8] on the index is one more than the
/// column number: column 7 (CFEStatus) lands in buf[8] and column 13 (EmpCodigo) in buf[14]. The
/// trailing GX_ROW_NUMBER column is never read. Cursor 1 reads the single count and cursor 2 the
/// three product columns.
/// </summary>
public void getResults( int cursor ,
                        IFieldGetter rslt ,
                        Object[] buf )
{
    switch ( cursor )
    {
          case 0 :
             ((decimal[]) buf[0])[0] = rslt.getDecimal(1);
             ((bool[]) buf[1])[0] = rslt.wasNull(1);
             ((decimal[]) buf[2])[0] = rslt.getDecimal(2);
             ((String[]) buf[3])[0] = rslt.getVarchar(3);
             ((decimal[]) buf[4])[0] = rslt.getDecimal(4);
             ((short[]) buf[5])[0] = rslt.getShort(5);
             ((long[]) buf[6])[0] = rslt.getLong(6);
             ((bool[]) buf[7])[0] = rslt.wasNull(6);
             ((short[]) buf[8])[0] = rslt.getShort(7);
             ((String[]) buf[9])[0] = rslt.getVarchar(8);
             ((DateTime[]) buf[10])[0] = rslt.getGXDate(9);
             ((int[]) buf[11])[0] = rslt.getInt(10);
             ((String[]) buf[12])[0] = rslt.getVarchar(11);
             ((short[]) buf[13])[0] = rslt.getShort(12);
             ((long[]) buf[14])[0] = rslt.getLong(13);
             return;
          case 1 :
             ((long[]) buf[0])[0] = rslt.getLong(1);
             return;
          case 2 :
             ((long[]) buf[0])[0] = rslt.getLong(1);
             ((long[]) buf[1])[0] = rslt.getLong(2);
             ((short[]) buf[2])[0] = rslt.getShort(3);
             return;
    }
 }

}
}
