/*
 * Supplies two read-only statements and their row mapping for signing with a company certificate.
 * The first statement finds the company's active certificate with its password and repository
 * code. The second reads that repository entry's Base64 file and type. getCursors builds the
 * definitions once and returns them as forward-only cursors, and getResults copies each fetched
 * row into the caller's buffers by cursor index.
 */
using System;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
namespace GeneXus.Programs {
   /// <summary>
   /// The cursors of pnuc714 (080, the signing of an XML with the company's certificate), which no part
   /// holds, written from its statements: P012A2 the company's active certificate (TNUC007Certificados,
   /// CerAtivoInativo 'A', as the other readers of the certificate take it), P012A3 its file in the
   /// repository (TNUC009) by the certificate's repository code.
   /// </summary>
   public class pnuc714__default : DataStoreHelperBase, IDataStoreHelper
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
      /// Static, so the first instance builds the definitions and every later instance shares them.
      /// </summary>
      private static CursorDef[] def;

      private void cursorDefinitions( )
      {
         // Later calls find def already built and reuse it unchanged.
         if ( def == null )
         {
            Object[] prmP012A2;
            // The RUC parameter is a fixed-width NChar of 12, the same width getResults uses to
            // read EmpRuc.
            prmP012A2 = new Object[] {
            new ParDef("@AV8EmpRuc",GXType.NChar,12,0)
            } ;
            Object[] prmP012A3;
            prmP012A3 = new Object[] {
            new ParDef("@AV9AuxRepCodigo",GXType.Decimal,10,0)
            } ;
            // Both statements use TOP 1, so at most one row comes back. For a company with several
            // active certificates the first row in EmpRuc, CerAtivoInativo order is returned, and
            // the engine chooses among rows that are equal on both keys.
            def= new CursorDef[] {
                new CursorDef("P012A2", "SELECT TOP 1 [CerAtivoInativo], [EmpRuc], [EmpSenhaCert], [CerRepCodigo], [CerSequencial] FROM [TNUC007Certificados] WITH (NOLOCK) WHERE [EmpRuc] = @AV8EmpRuc and [CerAtivoInativo] = 'A' ORDER BY [EmpRuc], [CerAtivoInativo] ", false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP012A2, 1, GxCacheFrequency.OFF ,false,true )
               ,new CursorDef("P012A3", "SELECT TOP 1 [RepCodigo], [ReqArqBase64], [RepTipo] FROM [TNUC009] WITH (NOLOCK) WHERE [RepCodigo] = @AV9AuxRepCodigo ORDER BY [RepCodigo] ", false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP012A3, 1, GxCacheFrequency.OFF ,false,true )
            };
         }
      }

      public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
      {
         switch ( cursor )
         {
               // Buffer slots interleave null flags after nullable columns, so slots drift from
               // column numbers: column 3 goes to slot 3 with its flag in slot 4, column 4 to slot
               // 5 and column 5 to slot 7.
               case 0 :
                     ((string[]) buf[0])[0] = rslt.getVarchar(1);
                     ((bool[]) buf[1])[0] = rslt.wasNull(1);
                     ((string[]) buf[2])[0] = rslt.getString(2, 12);
                     ((string[]) buf[3])[0] = rslt.getVarchar(3);
                     ((bool[]) buf[4])[0] = rslt.wasNull(3);
                     ((long[]) buf[5])[0] = rslt.getLong(4);
                     ((bool[]) buf[6])[0] = rslt.wasNull(4);
                     ((long[]) buf[7])[0] = rslt.getLong(5);
                     return;
               // The Base64 file comes back as long text with a null flag; RepTipo is read as a
               // short and has no flag.
               case 1 :
                     ((long[]) buf[0])[0] = rslt.getLong(1);
                     ((string[]) buf[1])[0] = rslt.getLongVarchar(2);
                     ((bool[]) buf[2])[0] = rslt.wasNull(2);
                     ((short[]) buf[3])[0] = rslt.getShort(3);
                     return;
         }
      }

   }

}
