/*
 * Holds the three statements of one check and copies their rows into the caller's buffers.
 * cursorDefinitions builds the static def array once, on the first getCursors call, and every
 * instance then shares it. getCursors wraps each entry as a reader or a writer at the same index.
 * getResults copies a fetched row into the one-element arrays of buf by that index. Cursor 1 only
 * writes, so getResults has no case for it.
 */
using System;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
namespace GeneXus.Programs {
   /// <summary>
   /// Statements of the reference-number check: P003A2 looks the company's reference number up in
   /// TCFE005, P003A3 reserves it there, and P003A4 reads the receipt (TCFE001) that already carries it.
   /// </summary>
   public class pcfe042__default : DataStoreHelperBase, IDataStoreHelper
   {
      public ICursor[] getCursors( )
      {
         cursorDefinitions();
         return new Cursor[] {
          new ForEachCursor(def[0])
         ,new UpdateCursor(def[1])
         ,new ForEachCursor(def[2])
         };
      }

      /// <summary>
      /// Built once and kept for the process. Its order is the cursor numbering that getCursors and
      /// getResults use, so an entry can't be moved in one place alone.
      /// </summary>
      private static CursorDef[] def;
      private void cursorDefinitions( )
      {
         if ( def == null )
         {
            Object[] prmP003A2;
            prmP003A2 = new Object[] {
            new ParDef("@AV14EmpRuc",GXType.NChar,12,0) ,
            new ParDef("@AV13CFENumReferencia",GXType.Decimal,18,0)
            };
            Object[] prmP003A3;
            prmP003A3 = new Object[] {
            new ParDef("@AuxCFEEmpRuc",GXType.NChar,12,0) ,
            new ParDef("@AuxCFENumReferencia",GXType.Decimal,18,0)
            };
            Object[] prmP003A4;
            prmP003A4 = new Object[] {
            new ParDef("@AV14EmpRuc",GXType.NChar,12,0) ,
            new ParDef("@AV13CFENumReferencia",GXType.Decimal,18,0)
            };
            // Both reads return at most one row and take no locks, so they can see rows that
            // another transaction has not committed. Cursor 0 returns only the two keys it was
            // given, which means a row proves the pair already exists.
            def= new CursorDef[] {
                new CursorDef("P003A2", "SELECT TOP 1 [AuxCFENumReferencia], [AuxCFEEmpRuc] FROM [TCFE005] WITH (NOLOCK) WHERE [AuxCFEEmpRuc] = @AV14EmpRuc and [AuxCFENumReferencia] = @AV13CFENumReferencia ORDER BY [AuxCFEEmpRuc], [AuxCFENumReferencia] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP003A2,1, GxCacheFrequency.OFF ,false,true )
               ,new CursorDef("P003A3", "INSERT INTO [TCFE005]([AuxCFEEmpRuc], [AuxCFENumReferencia]) VALUES(@AuxCFEEmpRuc, @AuxCFENumReferencia)", GxErrorMask.GX_NOMASK,prmP003A3)
               ,new CursorDef("P003A4", "SELECT TOP 1 [CFENumReferencia], [CFEEmpRuc], [CFEtipo], [CFESerie], [CFENumero], [CFEStatus], [EmpCodigo] FROM [TCFE001] WITH (NOLOCK) WHERE ([CFEEmpRuc] = @AV14EmpRuc) AND ([CFENumReferencia] = @AV13CFENumReferencia) ORDER BY [EmpCodigo], [CFEtipo], [CFESerie], [CFENumero] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP003A4,1, GxCacheFrequency.OFF ,false,true )
            };
         }
      }

      public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
      {
         switch ( cursor )
         {
               case 0 :
                  ((long[]) buf[0])[0] = rslt.getLong(1);
                  ((string[]) buf[1])[0] = rslt.getString(2, 12);
                  return;
               // Columns map to buffers by position: CFEtipo and CFEStatus come back as short,
               // CFESerie as variable text and EmpCodigo as long. The RUC is read as 12
               // characters, the width of its NChar parameter.
               case 2 :
                  ((long[]) buf[0])[0] = rslt.getLong(1);
                  ((string[]) buf[1])[0] = rslt.getString(2, 12);
                  ((short[]) buf[2])[0] = rslt.getShort(3);
                  ((string[]) buf[3])[0] = rslt.getVarchar(4);
                  ((int[]) buf[4])[0] = rslt.getInt(5);
                  ((short[]) buf[5])[0] = rslt.getShort(6);
                  ((long[]) buf[6])[0] = rslt.getLong(7);
                  return;
         }
      }

   }

}
