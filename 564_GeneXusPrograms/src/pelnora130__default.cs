/*
 * Provides five single-row SQL Server lookups, and the code that copies each fetched row into
 * buffers the caller supplies. getCursors first makes sure the shared definition array exists,
 * then wraps each definition in a ForEachCursor, so cursor number n in getResults is def[n]. The
 * caller opens a cursor with values bound in the order of its ParDef list, then calls getResults
 * with the same number to unpack the current row.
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
   /// Statements of the home page (pelnora130): H00EH2 the origin of a grid receipt, H00EH3 the
   /// company's active certificate, H00EH4 the company's state (migrated to the cloud, branch
   /// status), H00EH5 the address of the production cloud service, H00EH6 the CAE sequence of a
   /// grid receipt. Each is read once (For First).
   /// </summary>
   public class pelnora130__default : DataStoreHelperBase, IDataStoreHelper
   {
      public ICursor[] getCursors( )
      {
         // cursorDefinitions must run first: def stays null until it has run once, and indexing it
         // below would throw.
         cursorDefinitions();
         // Array order is the contract with getResults: positions 0 to 4 here are its case labels,
         // so inserting a definition shifts every later case.
         return new Cursor[] {
          new ForEachCursor(def[0])
         ,new ForEachCursor(def[1])
         ,new ForEachCursor(def[2])
         ,new ForEachCursor(def[3])
         ,new ForEachCursor(def[4])
       };
      }

      /// <summary>
      /// Static, so the definitions are built once and shared by every instance of this helper.
      /// </summary>
      private static CursorDef[] def;
      private void cursorDefinitions( )
      {
         // After the first call def is set, and every later call reuses the same array.
         if ( def == null )
         {
            Object[] prmH00EH2;
            // Each ParDef binds one @ placeholder of the matching statement by name, with its SQL
            // type and size, e.g. the series as varchar of length 2.
            prmH00EH2 = new Object[] {
            new ParDef("@AV30EmpCodigo",GXType.Decimal,10,0) ,
            new ParDef("@AV182AuxCFETipoGrid",GXType.Int16,3,0) ,
            new ParDef("@AV172CFESerieGrid",GXType.VarChar,2,0) ,
            new ParDef("@AV173CFENumeroGrid",GXType.Int32,7,0)
            };
            Object[] prmH00EH3;
            prmH00EH3 = new Object[] {
            new ParDef("@AV31EmpRuc",GXType.NChar,12,0)
            };
            Object[] prmH00EH4;
            prmH00EH4 = new Object[] {
            new ParDef("@AV121Vari_1Codigoempresa",GXType.Decimal,10,0)
            };
            // H00EH5 has no placeholders, so its parameter list is empty rather than null.
            Object[] prmH00EH5;
            prmH00EH5 = new Object[] {
            };
            Object[] prmH00EH6;
            // Same four keys as H00EH2, so both statements locate the same TCFE001 row and differ
            // only in the columns they fetch.
            prmH00EH6 = new Object[] {
            new ParDef("@AV30EmpCodigo",GXType.Decimal,10,0) ,
            new ParDef("@AV182AuxCFETipoGrid",GXType.Int16,3,0) ,
            new ParDef("@AV172CFESerieGrid",GXType.VarChar,2,0) ,
            new ParDef("@AV173CFENumeroGrid",GXType.Int32,7,0)
            };
            // H00EH5: the cloud's own services (WsvTipo 6) in the production environment (WsvAmbiente 3).
            def= new CursorDef[] {
                new CursorDef("H00EH2", "SELECT TOP 1 [CFENumero], [CFEtipo], [CFESerie], [EmpCodigo], [CFEOrigem] FROM [TCFE001] WITH (NOLOCK) WHERE [EmpCodigo] = @AV30EmpCodigo and [CFEtipo] = @AV182AuxCFETipoGrid and [CFESerie] = @AV172CFESerieGrid and [CFENumero] = @AV173CFENumeroGrid ORDER BY [EmpCodigo], [CFEtipo], [CFESerie], [CFENumero] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmH00EH2,1, GxCacheFrequency.OFF ,false,true )
               ,new CursorDef("H00EH3", "SELECT TOP 1 [CerSequencial], [CerAtivoInativo], [EmpRuc], [CerRequerenteDoc], [CerIssuerName] FROM [TNUC007Certificados] WITH (NOLOCK) WHERE [EmpRuc] = @AV31EmpRuc and [CerAtivoInativo] = 'A' ORDER BY [EmpRuc], [CerAtivoInativo] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmH00EH3,1, GxCacheFrequency.OFF ,false,true )
               ,new CursorDef("H00EH4", "SELECT TOP 1 [EmpCodigo], [EmpMigradaNube], [EmpSucStatus] FROM [TNUC007] WITH (NOLOCK) WHERE [EmpCodigo] = @AV121Vari_1Codigoempresa ORDER BY [EmpCodigo] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmH00EH4,1, GxCacheFrequency.OFF ,false,true )
               ,new CursorDef("H00EH5", "SELECT TOP 1 [WsvCodigo], [WsvAmbiente], [WsvTipo], [WsvDireccion] FROM [TNUC011] WITH (NOLOCK) WHERE ([WsvAmbiente] = 3) AND ([WsvTipo] = 6) ORDER BY [WsvCodigo] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmH00EH5,1, GxCacheFrequency.OFF ,false,true )
               ,new CursorDef("H00EH6", "SELECT TOP 1 [CFENumero], [CFESerie], [CFEtipo], [EmpCodigo], [CAESeq] FROM [TCFE001] WITH (NOLOCK) WHERE [EmpCodigo] = @AV30EmpCodigo and [CFEtipo] = @AV182AuxCFETipoGrid and [CFESerie] = @AV172CFESerieGrid and [CFENumero] = @AV173CFENumeroGrid ORDER BY [EmpCodigo], [CFEtipo], [CFESerie], [CFENumero] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmH00EH6,1, GxCacheFrequency.OFF ,false,true )
            };
         }
      }

      /// <summary>
      /// Copies the current row of the given cursor into slot 0 of each typed array in buf. Slot
      /// order follows the SELECT column order, and each array's type must match its getter or the
      /// cast throws.
      /// </summary>
      public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
      {
         // A cursor number outside 0 to 4 matches no case and leaves buf untouched.
         switch ( cursor )
         {
               // H00EH2: EmpCodigo is bound as decimal(10,0) but read back as a long into buf[3],
               // and CFEOrigem goes to buf[4].
               case 0 :
                  ((int[]) buf[0])[0] = rslt.getInt(1);
                  ((short[]) buf[1])[0] = rslt.getShort(2);
                  ((string[]) buf[2])[0] = rslt.getVarchar(3);
                  ((long[]) buf[3])[0] = rslt.getLong(4);
                  ((short[]) buf[4])[0] = rslt.getShort(5);
                  return;
               // For a nullable column the value is read first, then wasNull of that same column
               // goes in the next slot, so five columns fill eight slots; e.g. a null
               // CerIssuerName leaves buf[7] true. EmpRuc is read as 12 fixed-width characters.
               case 1 :
                  ((long[]) buf[0])[0] = rslt.getLong(1);
                  ((string[]) buf[1])[0] = rslt.getVarchar(2);
                  ((bool[]) buf[2])[0] = rslt.wasNull(2);
                  ((string[]) buf[3])[0] = rslt.getString(3, 12);
                  ((string[]) buf[4])[0] = rslt.getVarchar(4);
                  ((bool[]) buf[5])[0] = rslt.wasNull(4);
                  ((string[]) buf[6])[0] = rslt.getVarchar(5);
                  ((bool[]) buf[7])[0] = rslt.wasNull(5);
                  return;
               // EmpMigradaNube carries a null flag in buf[2], so a caller can tell a null from
               // false.
               case 2 :
                  ((long[]) buf[0])[0] = rslt.getLong(1);
                  ((bool[]) buf[1])[0] = rslt.getBool(2);
                  ((bool[]) buf[2])[0] = rslt.wasNull(2);
                  ((short[]) buf[3])[0] = rslt.getShort(3);
                  return;
               // Only WsvTipo and WsvDireccion get null flags here; WsvAmbiente has none.
               case 3 :
                  ((long[]) buf[0])[0] = rslt.getLong(1);
                  ((short[]) buf[1])[0] = rslt.getShort(2);
                  ((short[]) buf[2])[0] = rslt.getShort(3);
                  ((bool[]) buf[3])[0] = rslt.wasNull(3);
                  ((string[]) buf[4])[0] = rslt.getVarchar(4);
                  ((bool[]) buf[5])[0] = rslt.wasNull(4);
                  return;
               // CAESeq, the column this cursor adds over H00EH2, is read as a long into buf[4].
               case 4 :
                  ((int[]) buf[0])[0] = rslt.getInt(1);
                  ((string[]) buf[1])[0] = rslt.getVarchar(2);
                  ((short[]) buf[2])[0] = rslt.getShort(3);
                  ((long[]) buf[3])[0] = rslt.getLong(4);
                  ((long[]) buf[4])[0] = rslt.getLong(5);
                  return;
         }
      }

   }

}
