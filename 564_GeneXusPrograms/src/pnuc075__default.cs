/*
 * Supplies two read-only cursors to the data store provider. Cursor 0 fetches at most one TNUC007
 * row for a company code. Cursor 1 lists the TNUC009 rows whose start number, series and receipt
 * type equal the bound values. getCursors builds the shared definitions once and wraps each one in
 * a ForEachCursor. getResults then copies the current row into the caller's buffers by position,
 * with a null flag after each nullable column.
 */
using System;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
namespace GeneXus.Programs {
   /// <summary>
   /// Statements of pnuc075 (472's, moved out of pdel005.cs), written from its use: P00EW2 reads the
   /// company's PDF mode (TNUC007), P00EW3 the stored report files of the receipt (TNUC009, the
   /// repository: its number range starting at the receipt's number, its series and type), the file
   /// itself taken out of the blob column.
   /// </summary>
   public class pnuc075__default : DataStoreHelperBase, IDataStoreHelper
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
      /// Static, so the definitions built on the first getCursors call are reused by every
      /// instance. The parameter arrays inside are bound by position, so their order must follow
      /// the @ names in each statement.
      /// </summary>
      private static CursorDef[] def;
      private void cursorDefinitions( )
      {
         if ( def == null )
         {
            Object[] prmP00EW2;
            prmP00EW2 = new Object[] {
            new ParDef("@AV21EmpCodigo",GXType.Decimal,10,0)
            };
            Object[] prmP00EW3;
            prmP00EW3 = new Object[] {
            new ParDef("@AV8SDTCFE001__Empcodigo",GXType.Decimal,10,0) ,
            new ParDef("@AV8SDTCFE001__Cfenumero",GXType.Int32,7,0) ,
            new ParDef("@AV8SDTCFE001__Cfeserie",GXType.NVarChar,2,0) ,
            new ParDef("@AV8SDTCFE001__Cfetipo",GXType.Int16,3,0)
            };
            // Cursor 1 matches RepCFENumIni equal to the bound number, so only a row whose range
            // starts at exactly that number qualifies. Its rows come ordered by RepCodigo, then
            // RepTipo.
            def= new CursorDef[] {
                new CursorDef("P00EW2", "SELECT TOP 1 [EmpCodigo], [EmpBase64PDF] FROM [TNUC007] WITH (NOLOCK) WHERE [EmpCodigo] = @AV21EmpCodigo ORDER BY [EmpCodigo] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00EW2,1, GxCacheFrequency.OFF ,false,true )
               ,new CursorDef("P00EW3", "SELECT [RepCFENumFim], [RepCFENumIni], [RepCFESerie], [RepTipCFE], [EmpCodigo], [RepTipo], [RepNome], [RepExtArquivo], [RepCodigo], [RepArquivo] FROM [TNUC009] WITH (NOLOCK) WHERE [EmpCodigo] = @AV8SDTCFE001__Empcodigo and [RepCFENumIni] = @AV8SDTCFE001__Cfenumero and [RepCFESerie] = @AV8SDTCFE001__Cfeserie and [RepTipCFE] = @AV8SDTCFE001__Cfetipo ORDER BY [RepCodigo], [RepTipo] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00EW3,100, GxCacheFrequency.OFF ,false,false )
            };
         }
      }

      public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
      {
         switch ( cursor )
         {
               // EmpBase64PDF arrives as text in buf[1], and buf[2] lets the caller tell a null
               // column from an empty one.
               case 0 :
                  ((long[]) buf[0])[0] = rslt.getLong(1);
                  ((string[]) buf[1])[0] = rslt.getVarchar(2);
                  ((bool[]) buf[2])[0] = rslt.wasNull(2);
                  return;
               // Buffer slots follow the select list, with a value and then its null flag, except
               // that RepTipo (column 6) and RepCodigo (column 9) get no flag. The column 10 blob
               // is read through getBLOBFile, which is given RepExtArquivo and RepNome read again
               // from columns 8 and 7, and its string result lands in buf[16].
               case 1 :
                  ((int[]) buf[0])[0] = rslt.getInt(1);
                  ((bool[]) buf[1])[0] = rslt.wasNull(1);
                  ((int[]) buf[2])[0] = rslt.getInt(2);
                  ((bool[]) buf[3])[0] = rslt.wasNull(2);
                  ((string[]) buf[4])[0] = rslt.getVarchar(3);
                  ((bool[]) buf[5])[0] = rslt.wasNull(3);
                  ((short[]) buf[6])[0] = rslt.getShort(4);
                  ((bool[]) buf[7])[0] = rslt.wasNull(4);
                  ((long[]) buf[8])[0] = rslt.getLong(5);
                  ((bool[]) buf[9])[0] = rslt.wasNull(5);
                  ((short[]) buf[10])[0] = rslt.getShort(6);
                  ((string[]) buf[11])[0] = rslt.getVarchar(7);
                  ((bool[]) buf[12])[0] = rslt.wasNull(7);
                  ((string[]) buf[13])[0] = rslt.getVarchar(8);
                  ((bool[]) buf[14])[0] = rslt.wasNull(8);
                  ((long[]) buf[15])[0] = rslt.getLong(9);
                  ((string[]) buf[16])[0] = rslt.getBLOBFile(10, rslt.getVarchar(8), rslt.getVarchar(7));
                  ((bool[]) buf[17])[0] = rslt.wasNull(10);
                  return;
         }
      }

   }

}
