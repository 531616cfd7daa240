/*
 * Data-store helper for a report procedure, with two single-row lookup queries and the code that
 * maps their columns into caller buffers. The query definitions sit in a static array that is
 * built on the first getCursors call and reused afterwards. Cursor 0 finds a document in TCFE001
 * by company code, type, series and number. Cursor 1 finds an entry in TENT001 by RUC, type,
 * series and number. getResults copies the fetched columns into typed one-element arrays by cursor
 * index.
 */
using System;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Programs;
namespace GeneXus.Programs {
   public class rcfe009_rolo110__default : GeneXus.Data.NTier.DataStoreHelperBase, GeneXus.Data.NTier.IDataStoreHelper
   {
      /// <summary>
      /// Static and shared by every instance; it is filled only while still null.
      /// </summary>
      private static GeneXus.Data.NTier.ADO.CursorDef[] def ;

      public  GeneXus.Data.NTier.ICursor[] getCursors( )
      {
         cursorDefinitions();
         // Array positions 0 and 1 follow the order of def and the case numbers in getResults.
         GeneXus.Data.NTier.ADO.Cursor[] cursors = new GeneXus.Data.NTier.ADO.Cursor[2] ;
         cursors[0] = new GeneXus.Data.NTier.ADO.ForEachCursor(def[0]);
         cursors[1] = new GeneXus.Data.NTier.ADO.ForEachCursor(def[1]);
         return cursors ;
      }

      private void cursorDefinitions( )
      {
         if ( def == null )
         {
            // Parameters bind to the @ placeholders in declaration order, e.g. a series of at most
            // 2 characters and a number of up to 7 digits.
            Object[] prmP00U42 ;
            prmP00U42 = new Object[] {
            new ParDef("@AV56EmpCodigo",GXType.Decimal,10,0) ,
            new ParDef("@AV177CFERefTipo",GXType.Int16,4,0) ,
            new ParDef("@AV43CFERefSerie",GXType.NVarChar,2,0) ,
            new ParDef("@AV42CFERefNro",GXType.Int32,7,0)
            } ;
            Object[] prmP00U43 ;
            prmP00U43 = new Object[] {
            new ParDef("@AV64EmpRUC",GXType.NVarChar,12,0) ,
            new ParDef("@AV177CFERefTipo",GXType.Int16,4,0) ,
            new ParDef("@AV43CFERefSerie",GXType.NVarChar,2,0) ,
            new ParDef("@AV42CFERefNro",GXType.Int32,7,0)
            } ;
            // TOP 1 plus the full key filter yields at most one row; NOLOCK reads without taking
            // shared locks, so rows still being written can be seen.
            def= new GeneXus.Data.NTier.ADO.CursorDef[] {
                new GeneXus.Data.NTier.ADO.CursorDef("P00U42", "SELECT TOP 1 [CFENumero], [CFESerie], [CFEtipo], [EmpCodigo], [CFETotMntGrid], [CFETotTipMoeda] FROM [TCFE001] WITH (NOLOCK) WHERE [EmpCodigo] = @AV56EmpCodigo and [CFEtipo] = @AV177CFERefTipo and [CFESerie] = @AV43CFERefSerie and [CFENumero] = @AV42CFERefNro ORDER BY [EmpCodigo], [CFEtipo], [CFESerie], [CFENumero] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00U42,1, GxCacheFrequency.OFF ,false,true )
               ,new GeneXus.Data.NTier.ADO.CursorDef("P00U43", "SELECT TOP 1 [EmpRuc], [EntNumero], [EntSerie], [EntTipo], [EntTotMntTotal], [EntTotTipMoneda], [EntRutEmi] FROM [TENT001] WITH (NOLOCK) WHERE ([EmpRuc] = @AV64EmpRUC and [EntTipo] = @AV177CFERefTipo) AND ([EntSerie] = @AV43CFERefSerie) AND ([EntNumero] = @AV42CFERefNro) ORDER BY [EmpRuc], [EntTipo] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00U43,1, GxCacheFrequency.OFF ,false,true )
            };
         }
      }

      public  void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
      {
         switch ( cursor )
         {
               // Seven buffer slots hold six columns. Slot 5 stores the null flag of column 5
               // (CFETotMntGrid), so a missing total can be told apart from zero.
               case 0 :
                  ((int[]) buf[0])[0] = rslt.getInt(1) ;
                  ((string[]) buf[1])[0] = rslt.getVarchar(2) ;
                  ((short[]) buf[2])[0] = rslt.getShort(3) ;
                  ((long[]) buf[3])[0] = rslt.getLong(4) ;
                  ((decimal[]) buf[4])[0] = rslt.getDecimal(5) ;
                  ((bool[]) buf[5])[0] = rslt.wasNull(5);
                  ((string[]) buf[6])[0] = rslt.getVarchar(6) ;
                  return;
               // The RUC columns (1 and 7) are read as fixed 12-character strings, and no null
               // flags are returned for this cursor.
               case 1 :
                  ((string[]) buf[0])[0] = rslt.getString(1, 12) ;
                  ((int[]) buf[1])[0] = rslt.getInt(2) ;
                  ((string[]) buf[2])[0] = rslt.getVarchar(3) ;
                  ((short[]) buf[3])[0] = rslt.getShort(4) ;
                  ((decimal[]) buf[4])[0] = rslt.getDecimal(5) ;
                  ((string[]) buf[5])[0] = rslt.getVarchar(6) ;
                  ((string[]) buf[6])[0] = rslt.getString(7, 12) ;
                  return;
       }
     }

  }

}
