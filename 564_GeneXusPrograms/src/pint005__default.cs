/*
 * Declares the two cursors the procedure runs and copies their rows into its buffers. getCursors
 * builds the shared definitions once and wraps each in a ForEachCursor. getResults moves the
 * current row of cursor 0 (P01J62) or cursor 1 (P01J63) into one-element arrays, whose slot order
 * must match the buffers the procedure registers.
 */
using System;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
namespace GeneXus.Programs {
   /// <summary>
   /// Statements of the exchange step: P01J62 reads the document (TCFE001) by company, type, series and
   /// number, and P01J63 the electronic receivers (TNUC016) registered under the document's receiver
   /// RUC.
   /// </summary>
   public class pint005__default : DataStoreHelperBase, IDataStoreHelper
   {
      public ICursor[] getCursors( )
      {
         // The definitions must exist before def[0] and def[1] are wrapped. The array index is the
         // cursor number that getResults later receives.
         cursorDefinitions();
         return new Cursor[] {
          new ForEachCursor(def[0])
         ,new ForEachCursor(def[1])
         };
      }

      /// <summary>
      /// Static, so every instance shares one set of definitions, filled on the first getCursors
      /// call.
      /// </summary>
      private static CursorDef[] def;
      private void cursorDefinitions( )
      {
         if ( def == null )
         {
            Object[] prmP01J62;
            prmP01J62 = new Object[] {
            new ParDef("@AV9EmpCodigo",GXType.Decimal,10,0) ,
            new ParDef("@AV10CFETipo",GXType.Int16,3,0) ,
            new ParDef("@AV11CFESerie",GXType.NVarChar,2,0) ,
            new ParDef("@AV12CFENumero",GXType.Int32,7,0)
            };
            Object[] prmP01J63;
            prmP01J63 = new Object[] {
            new ParDef("@AV14IntRcpEmpRuc",GXType.NChar,12,0)
            };
            // P01J62 asks for TOP 1 on the full document key, so at most one document comes back.
            // P01J63 may return several receivers for one RUC, ordered by RecCodigo.
            def= new CursorDef[] {
                new CursorDef("P01J62", "SELECT TOP 1 [CFENumero], [CFESerie], [CFEtipo], [EmpCodigo], [CFEEmpRuc], [CFERcpNroDocumento], [CFEReqGUIDEnvio], [CFEIDEmissor] FROM [TCFE001] WITH (NOLOCK) WHERE [EmpCodigo] = @AV9EmpCodigo and [CFEtipo] = @AV10CFETipo and [CFESerie] = @AV11CFESerie and [CFENumero] = @AV12CFENumero ORDER BY [EmpCodigo], [CFEtipo], [CFESerie], [CFENumero] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP01J62,1, GxCacheFrequency.OFF ,false,true )
               ,new CursorDef("P01J63", "SELECT [RecRUC], [RecWsvURL], [RecRespTecEmail], [RecCodigo] FROM [TNUC016] WITH (NOLOCK) WHERE [RecRUC] = @AV14IntRcpEmpRuc ORDER BY [RecCodigo], [RecRUC] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP01J63,100, GxCacheFrequency.OFF ,false,false )
            };
         }
      }

      public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
      {
         switch ( cursor )
         {
               // Buffer slots run ahead of column numbers because each nullable column gets a flag
               // slot right after its value. Column 6 fills buf[5] and buf[6], and column 7 fills
               // buf[7] and buf[8], so column 8 lands in buf[9]. Column 5, the RUC, is read at
               // fixed length 12, matching the NChar(12) parameter of P01J63.
               case 0 :
                  ((int[]) buf[0])[0] = rslt.getInt(1);
                  ((string[]) buf[1])[0] = rslt.getVarchar(2);
                  ((short[]) buf[2])[0] = rslt.getShort(3);
                  ((long[]) buf[3])[0] = rslt.getLong(4);
                  ((string[]) buf[4])[0] = rslt.getString(5, 12);
                  ((string[]) buf[5])[0] = rslt.getVarchar(6);
                  ((bool[]) buf[6])[0] = rslt.wasNull(6);
                  ((Guid[]) buf[7])[0] = rslt.getGuid(7);
                  ((bool[]) buf[8])[0] = rslt.wasNull(7);
                  ((long[]) buf[9])[0] = rslt.getLong(8);
                  return;
               // After two value-and-flag pairs, column 4 (RecCodigo) goes to buf[5].
               case 1 :
                  ((string[]) buf[0])[0] = rslt.getString(1, 12);
                  ((string[]) buf[1])[0] = rslt.getVarchar(2);
                  ((bool[]) buf[2])[0] = rslt.wasNull(2);
                  ((string[]) buf[3])[0] = rslt.getVarchar(3);
                  ((bool[]) buf[4])[0] = rslt.wasNull(3);
                  ((long[]) buf[5])[0] = rslt.getLong(4);
                  return;
         }
      }

   }

}
