/*
 * Defines five single-purpose read cursors used to print a receipt. The first reads a TCFE004 row
 * by company and CFEVldCodigo, and the next two read the company's EmpRuc and its EmpBase64PDF
 * from TNUC007. The fourth returns the TNUC009 rows whose range may cover a receipt number, and
 * the fifth reads one TNUC009 file by RepCodigo and RepTipo. The definitions are built once into
 * the static def array and handed to the provider by getCursors, in the order the caller's cursor
 * indexes use. getResults copies each fetched row into buffers laid out per cursor.
 */
using System;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
namespace GeneXus.Programs {
   /// <summary>
   /// Statements of 345's pnuc080 (the web build: a receipt's printout from its keys), which stand in no
   /// part for it; 472's Windows build holds the same five over another schema's tables (CFEValidacao,
   /// Empresa, Reportes), here over the reorganization's: P00992 the validated receipt's stored XML
   /// (TCFE004), P00993 the company's tax id and P00994 its EmpBase64PDF (TNUC007), P00995 the stored
   /// report of the receipt's range and P00996 a stored file by its key (TNUC009).
   /// </summary>
   public class pnuc080__default : DataStoreHelperBase, IDataStoreHelper
   {
      public ICursor[] getCursors( )
      {
         cursorDefinitions();
         return new Cursor[] {
          new ForEachCursor(def[0])
         ,new ForEachCursor(def[1])
         ,new ForEachCursor(def[2])
         ,new ForEachCursor(def[3])
         ,new ForEachCursor(def[4])
         };
      }

      /// <summary>
      /// Static and filled only while null, so every instance shares one set of definitions.
      /// </summary>
      private static CursorDef[] def;
      private void cursorDefinitions( )
      {
         if ( def == null )
         {
            // Both values for cursor 0 are decimal(10) keys bound by position: the company first,
            // then AV30SDTChah_2, which is compared with CFEVldCodigo.
            Object[] prmP00992;
            prmP00992 = new Object[] {
            new ParDef("@AV13EmpCodigo",GXType.Decimal,10,0) ,
            new ParDef("@AV30SDTChah_2",GXType.Decimal,10,0)
            };
            Object[] prmP00993;
            prmP00993 = new Object[] {
            new ParDef("@AV13EmpCodigo",GXType.Decimal,10,0)
            };
            Object[] prmP00994;
            prmP00994 = new Object[] {
            new ParDef("@AV13EmpCodigo",GXType.Decimal,10,0)
            };
            // Four parameters in the order cursor 3's WHERE names them, with the series bound as
            // VarChar(2).
            Object[] prmP00995;
            prmP00995 = new Object[] {
            new ParDef("@AV13EmpCodigo",GXType.Decimal,10,0) ,
            new ParDef("@AV14CFENumero",GXType.Int32,7,0) ,
            new ParDef("@AV15CFESerie",GXType.VarChar,2,0) ,
            new ParDef("@AV9CFETipo",GXType.Int16,3,0)
            };
            Object[] prmP00996;
            prmP00996 = new Object[] {
            new ParDef("@AV39RepCodigo",GXType.Decimal,10,0) ,
            new ParDef("@AV40RepTipo",GXType.Int16,4,0)
            };
            // Each TOP 1 cursor yields at most one row. Cursor 3 keeps the rows that start at or
            // below the receipt number for the same series and type, with RepTipo 1 or 0 only. It
            // sorts the highest start first and, for equal starts, RepTipo 1 before 0. With ranges
            // starting at 1, 500 and 1000, receipt 750 returns the rows starting at 500 first,
            // then those starting at 1. RepCFENumFim is read but not compared here.
            def= new CursorDef[] {
                new CursorDef("P00992", "SELECT TOP 1 [CFEVldCodigo], [EmpCodigo], [CFEVldXMLRepCodigo] FROM [TCFE004] WITH (NOLOCK) WHERE [EmpCodigo] = @AV13EmpCodigo and [CFEVldCodigo] = @AV30SDTChah_2 ORDER BY [EmpCodigo], [CFEVldCodigo] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00992,1, GxCacheFrequency.OFF ,false,true )
               ,new CursorDef("P00993", "SELECT TOP 1 [EmpCodigo], [EmpRuc] FROM [TNUC007] WITH (NOLOCK) WHERE [EmpCodigo] = @AV13EmpCodigo ORDER BY [EmpCodigo] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00993,1, GxCacheFrequency.OFF ,false,true )
               ,new CursorDef("P00994", "SELECT TOP 1 [EmpCodigo], [EmpBase64PDF] FROM [TNUC007] WITH (NOLOCK) WHERE [EmpCodigo] = @AV13EmpCodigo ORDER BY [EmpCodigo] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00994,1, GxCacheFrequency.OFF ,false,true )
               ,new CursorDef("P00995", "SELECT [ReqArqBase64], [RepCFENumFim], [RepCFENumIni], [RepCFESerie], [RepTipCFE], [EmpCodigo], [RepTipo], [RepNome], [RepExtArquivo], [ReqArqTipo], [RepCodigo], [RepArquivo] FROM [TNUC009] WITH (NOLOCK) WHERE ([EmpCodigo] = @AV13EmpCodigo and [RepCFENumIni] <= @AV14CFENumero) AND ([RepCFESerie] = @AV15CFESerie) AND ([RepTipCFE] = @AV9CFETipo) AND ([RepTipo] = 1 OR [RepTipo] = 0) ORDER BY [EmpCodigo] DESC, [RepTipCFE] DESC, [RepCFESerie] DESC, [RepCFENumIni] DESC, [RepTipo] DESC ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00995,100, GxCacheFrequency.OFF ,false,false )
               ,new CursorDef("P00996", "SELECT TOP 1 [RepTipo], [RepCodigo], [RepNome], [RepExtArquivo], [ReqArqTipo], [ReqArqBase64], [RepArquivo] FROM [TNUC009] WITH (NOLOCK) WHERE [RepCodigo] = @AV39RepCodigo and [RepTipo] = @AV40RepTipo ORDER BY [RepCodigo], [RepTipo] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00996,1, GxCacheFrequency.OFF ,false,true )
            };
         }
      }

      public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
      {
         switch ( cursor )
         {
               // Only CFEVldXMLRepCodigo gets a null flag, since the two key columns are fixed by
               // the WHERE.
               case 0 :
                  ((long[]) buf[0])[0] = rslt.getLong(1);
                  ((long[]) buf[1])[0] = rslt.getLong(2);
                  ((long[]) buf[2])[0] = rslt.getLong(3);
                  ((bool[]) buf[3])[0] = rslt.wasNull(3);
                  return;
               // EmpRuc is read as a fixed 12-character string, without a null flag.
               case 1 :
                  ((long[]) buf[0])[0] = rslt.getLong(1);
                  ((string[]) buf[1])[0] = rslt.getString(2, 12);
                  return;
               case 2 :
                  ((long[]) buf[0])[0] = rslt.getLong(1);
                  ((string[]) buf[1])[0] = rslt.getVarchar(2);
                  ((bool[]) buf[2])[0] = rslt.wasNull(2);
                  return;
               // Slots pair each value with its null flag, except RepTipo (column 7) and RepCodigo
               // (column 11). ReqArqBase64 comes as long text in buf[0]. The RepArquivo blob goes
               // through getBLOBFile, which is given RepExtArquivo and RepNome read again from
               // columns 9 and 8, and the result lands in buf[20].
               case 3 :
                  ((string[]) buf[0])[0] = rslt.getLongVarchar(1);
                  ((bool[]) buf[1])[0] = rslt.wasNull(1);
                  ((int[]) buf[2])[0] = rslt.getInt(2);
                  ((bool[]) buf[3])[0] = rslt.wasNull(2);
                  ((int[]) buf[4])[0] = rslt.getInt(3);
                  ((bool[]) buf[5])[0] = rslt.wasNull(3);
                  ((string[]) buf[6])[0] = rslt.getVarchar(4);
                  ((bool[]) buf[7])[0] = rslt.wasNull(4);
                  ((short[]) buf[8])[0] = rslt.getShort(5);
                  ((bool[]) buf[9])[0] = rslt.wasNull(5);
                  ((long[]) buf[10])[0] = rslt.getLong(6);
                  ((bool[]) buf[11])[0] = rslt.wasNull(6);
                  ((short[]) buf[12])[0] = rslt.getShort(7);
                  ((string[]) buf[13])[0] = rslt.getVarchar(8);
                  ((bool[]) buf[14])[0] = rslt.wasNull(8);
                  ((string[]) buf[15])[0] = rslt.getVarchar(9);
                  ((bool[]) buf[16])[0] = rslt.wasNull(9);
                  ((short[]) buf[17])[0] = rslt.getShort(10);
                  ((bool[]) buf[18])[0] = rslt.wasNull(10);
                  ((long[]) buf[19])[0] = rslt.getLong(11);
                  ((string[]) buf[20])[0] = rslt.getBLOBFile(12, rslt.getVarchar(9), rslt.getVarchar(8));
                  ((bool[]) buf[21])[0] = rslt.wasNull(12);
                  return;
               // Reads one row the same way as cursor 3: RepTipo and RepCodigo get no flags,
               // ReqArqBase64 comes as long text, and RepArquivo goes through getBLOBFile with
               // columns 4 and 3 as its extension and name.
               case 4 :
                  ((short[]) buf[0])[0] = rslt.getShort(1);
                  ((long[]) buf[1])[0] = rslt.getLong(2);
                  ((string[]) buf[2])[0] = rslt.getVarchar(3);
                  ((bool[]) buf[3])[0] = rslt.wasNull(3);
                  ((string[]) buf[4])[0] = rslt.getVarchar(4);
                  ((bool[]) buf[5])[0] = rslt.wasNull(4);
                  ((short[]) buf[6])[0] = rslt.getShort(5);
                  ((bool[]) buf[7])[0] = rslt.wasNull(5);
                  ((string[]) buf[8])[0] = rslt.getLongVarchar(6);
                  ((bool[]) buf[9])[0] = rslt.wasNull(6);
                  ((string[]) buf[10])[0] = rslt.getBLOBFile(7, rslt.getVarchar(4), rslt.getVarchar(3));
                  ((bool[]) buf[11])[0] = rslt.wasNull(7);
                  return;
         }
      }

   }

}
