/*
 * Holds the three fixed single-row queries that pnuc569 runs and maps each result row into the
 * caller's buffers by cursor index 0 to 2. No statement is built at run time, so
 * getDynamicStatement is not overridden and all SQL is fixed text stored once in the static def.
 * The second query returns a company's RUC, and the third takes a RUC as its parameter. The third
 * query therefore selects items by RUC, not by company code, so every company with the same RUC
 * finds the same item.
 */
using System;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
namespace GeneXus.Programs {
   /// <summary>
   /// Statements of the electronic receipt made from a paid invoice (pnuc569, 093): P018K2 the invoice
   /// (TCFE001) whose type and status pnuc569 checks, P018K3 the company's RUC (TNUC007), P018K4 the
   /// company's first catalogue item (TNUC019) marked for electronic receipts ("Utilizar ítem para Recibo
   /// Elec.", as pnuc569's message names it).
   /// </summary>
   public class pnuc569__default : DataStoreHelperBase, IDataStoreHelper
   {
      /// <summary>
      /// The index in this array is both the cursor number the caller executes and the case in
      /// getResults, so the order here has to stay in step with both.
      /// </summary>
      public ICursor[] getCursors( )
      {
         cursorDefinitions();
         return new Cursor[] {
          new ForEachCursor(def[0])
         ,new ForEachCursor(def[1])
         ,new ForEachCursor(def[2])
         };
      }

      private static CursorDef[] def;
      private void cursorDefinitions( )
      {
         // def is static and filled only on the first call, so all instances share the same
         // definitions.
         if ( def == null )
         {
            Object[] prmP018K2;
            prmP018K2 = new Object[] {
            new ParDef("@AV8EmpCodigo",GXType.Decimal,10,0) ,
            new ParDef("@AV10CFETipo",GXType.Int16,4,0) ,
            new ParDef("@AV11CFESerie",GXType.VarChar,2,0) ,
            new ParDef("@AV9CFENumero",GXType.Int32,9,0)
            };
            Object[] prmP018K3;
            prmP018K3 = new Object[] {
            new ParDef("@AV8EmpCodigo",GXType.Decimal,10,0)
            };
            Object[] prmP018K4;
            prmP018K4 = new Object[] {
            new ParDef("@AV16EmpRuc",GXType.Char,12,0)
            };
            // P018K2 filters on the full key of company, type, series and number, so it returns at
            // most that one invoice. P018K4 keeps only items with CadIteReciboElectronico = 1 and,
            // with ORDER BY and TOP 1, returns the lowest CadIteCodigo.
            def= new CursorDef[] {
                new CursorDef("P018K2", "SELECT TOP 1 [CFENumero], [CFESerie], [CFEtipo], [EmpCodigo], [CFEStatus] FROM [TCFE001] WITH (NOLOCK) WHERE [EmpCodigo] = @AV8EmpCodigo and [CFEtipo] = @AV10CFETipo and [CFESerie] = @AV11CFESerie and [CFENumero] = @AV9CFENumero ORDER BY [EmpCodigo], [CFEtipo], [CFESerie], [CFENumero]",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP018K2,1, GxCacheFrequency.OFF ,false,true )
               ,new CursorDef("P018K3", "SELECT TOP 1 [EmpCodigo], [EmpRuc] FROM [TNUC007] WITH (NOLOCK) WHERE [EmpCodigo] = @AV8EmpCodigo ORDER BY [EmpCodigo]",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP018K3,1, GxCacheFrequency.OFF ,false,true )
               ,new CursorDef("P018K4", "SELECT TOP 1 [CadIteReciboElectronico], [EmpRuc], [CadIteCodigo], [CadIteNome], [CadIteDescricao], [CadIteAgeResponsavel], [CadIteIndFaturacao], [CadIteUniMedida], [CadIteQtdDecimais], [CadIteValUnitario] FROM [TNUC019] WITH (NOLOCK) WHERE [EmpRuc] = @AV16EmpRuc and [CadIteReciboElectronico] = 1 ORDER BY [EmpRuc], [CadIteCodigo]",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP018K4,1, GxCacheFrequency.OFF ,false,true )
            };
         }
      }

      public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
      {
         switch ( cursor )
         {
               // Buffer order follows the SELECT list: number, series, type, company code, then
               // CFEStatus.
               case 0 :
                  ((int[]) buf[0])[0] = rslt.getInt(1);
                  ((string[]) buf[1])[0] = rslt.getVarchar(2);
                  ((short[]) buf[2])[0] = rslt.getShort(3);
                  ((long[]) buf[3])[0] = rslt.getLong(4);
                  ((short[]) buf[4])[0] = rslt.getShort(5);
                  return;
               // The RUC is read as a 12-character string, the same width as the Char(12)
               // parameter of P018K4, which takes a RUC.
               case 1 :
                  ((long[]) buf[0])[0] = rslt.getLong(1);
                  ((string[]) buf[1])[0] = rslt.getString(2, 12);
                  return;
               // Two columns carry a wasNull flag in the next slot: CadIteReciboElectronico in
               // slot 1 and CadIteValUnitario in slot 11. The remaining fields follow the SELECT
               // order.
               case 2 :
                  ((bool[]) buf[0])[0] = rslt.getBool(1);
                  ((bool[]) buf[1])[0] = rslt.wasNull(1);
                  ((string[]) buf[2])[0] = rslt.getString(2, 12);
                  ((long[]) buf[3])[0] = rslt.getLong(3);
                  ((string[]) buf[4])[0] = rslt.getVarchar(4);
                  ((string[]) buf[5])[0] = rslt.getVarchar(5);
                  ((string[]) buf[6])[0] = rslt.getVarchar(6);
                  ((short[]) buf[7])[0] = rslt.getShort(7);
                  ((string[]) buf[8])[0] = rslt.getVarchar(8);
                  ((short[]) buf[9])[0] = rslt.getShort(9);
                  ((decimal[]) buf[10])[0] = rslt.getDecimal(10);
                  ((bool[]) buf[11])[0] = rslt.wasNull(10);
                  return;
         }
      }

   }

}
