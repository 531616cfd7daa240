/*
 * Looks up whether a receiver already exists for a company by matching six values at once: the
 * company RUC, name, document type, its text, the document number and the country code. The single
 * statement is built once into a static table. getResults copies the found row's seven columns
 * into eleven buffers, adding null flags for the optional ones.
 */
using System;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
namespace GeneXus.Programs {
   /// <summary>
   /// Cursor helper of the page renvivel071 (406_GeneXusPrograms/src/renvivel071.cs), the import of
   /// receivers from a spreadsheet: H00I12 finds a receiver of the company (TNUC018) with the row's
   /// name, document type and text, number and country, which the page refuses as already there.
   /// </summary>
   public class renvivel071__default : DataStoreHelperBase, IDataStoreHelper
   {
      public ICursor[] getCursors( )
      {
         cursorDefinitions();
         return new Cursor[] {
          new ForEachCursor(def[0])
       };
      }

      private static CursorDef[] def;
      private void cursorDefinitions( )
      {
         if ( def == null )
         {
            // Every field must match for a row to count, so a receiver that differs only in the
            // document-type text is not found. The two NChar parameters, 12 and 2 long, pair with
            // the fixed-width columns read back by getString.
            Object[] prmH00I12;
            prmH00I12 = new Object[] {
            new ParDef("@AV17EmpRuc",GXType.NChar,12,0) ,
            new ParDef("@AV34SDT__1Cadrcprazsocial",GXType.NVarChar,150,0) ,
            new ParDef("@AV34SDT__2Cadrcptipdoc",GXType.Int16,4,0) ,
            new ParDef("@AV34SDT__3Cadrcptipdocdsc",GXType.NVarChar,17,0) ,
            new ParDef("@AV34SDT__4Cadrcpnrodocumento",GXType.NVarChar,20,0) ,
            new ParDef("@AV34SDT__5Cadrcpcodpais",GXType.NChar,2,0)
            };
            // When duplicates exist, TOP 1 with ORDER BY EmpRuc, CadRcpCodigo returns the lowest
            // receiver code. The WHERE clause uses plain equality, so a stored null in any of
            // these columns never matches.
            def= new CursorDef[] {
                new CursorDef("H00I12", "SELECT TOP 1 [CadRcpCodigo], [CadRcpCodPais], [CadRcpTipDocDsc], [CadRcpRazSocial], [CadRcpNroDocumento], [CadRcpTipDoc], [EmpRuc] FROM [TNUC018] WITH (NOLOCK) WHERE ([EmpRuc] = @AV17EmpRuc) AND ([CadRcpRazSocial] = @AV34SDT__1Cadrcprazsocial) AND ([CadRcpTipDoc] = @AV34SDT__2Cadrcptipdoc) AND ([CadRcpTipDocDsc] = @AV34SDT__3Cadrcptipdocdsc) AND ([CadRcpNroDocumento] = @AV34SDT__4Cadrcpnrodocumento) AND ([CadRcpCodPais] = @AV34SDT__5Cadrcpcodpais) ORDER BY [EmpRuc], [CadRcpCodigo] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmH00I12,1, GxCacheFrequency.OFF ,false,true )
            };
         }
      }

      public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
      {
         switch ( cursor )
         {
               // Country, document-type text, document number and document type carry flags; name
               // and RUC do not. For example, CadRcpTipDoc is column 6, so it goes to buf[8] with
               // its flag in buf[9], and EmpRuc is read as 12 fixed characters.
               case 0 :
                  ((long[]) buf[0])[0] = rslt.getLong(1);
                  ((string[]) buf[1])[0] = rslt.getString(2, 2);
                  ((bool[]) buf[2])[0] = rslt.wasNull(2);
                  ((string[]) buf[3])[0] = rslt.getVarchar(3);
                  ((bool[]) buf[4])[0] = rslt.wasNull(3);
                  ((string[]) buf[5])[0] = rslt.getVarchar(4);
                  ((string[]) buf[6])[0] = rslt.getVarchar(5);
                  ((bool[]) buf[7])[0] = rslt.wasNull(5);
                  ((short[]) buf[8])[0] = rslt.getShort(6);
                  ((bool[]) buf[9])[0] = rslt.wasNull(6);
                  ((string[]) buf[10])[0] = rslt.getString(7, 12);
                  return;
         }
      }

   }

}
