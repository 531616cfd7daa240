/*
 * Gives three statements over TNUC018: two reads that return existing receivers with their
 * columns, and one insert that adds a receiver. The first read matches a company's receivers by
 * document type and number, and the second matches by name alone across all companies. A cursor's
 * number is its position in the static def array. getResults copies the two reads' columns into
 * buffers and places a null flag after each column that can be empty.
 */
using System;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
namespace GeneXus.Programs {
   /// <summary>
   /// Statements of the receiver lookup and registration: P01EP2 finds the company's receiver (TNUC018) by
   /// document type and number, P01EP3 one by its name, P01EP4 inserts a new receiver.
   /// </summary>
   public class pnuc661__default : DataStoreHelperBase, IDataStoreHelper
   {
      public ICursor[] getCursors( )
      {
         // def is null until this call builds it, so it must run before the array is indexed.
         cursorDefinitions();
         return new Cursor[] {
          new ForEachCursor(def[0])
         ,new ForEachCursor(def[1])
         ,new UpdateCursor(def[2])
         };
      }

      private static CursorDef[] def;
      private void cursorDefinitions( )
      {
         // Builds the static definitions on the first call and reuses them afterwards.
         if ( def == null )
         {
            Object[] prmP01EP2;
            // All three values must equal the stored ones. Because NULL never compares equal in
            // SQL, a receiver with a null document type or number never matches.
            prmP01EP2 = new Object[] {
            new ParDef("@AV9EmpRuc",GXType.Char,12,0) ,
            new ParDef("@AV8SDT_Detalhes_Receptor__Cadrcptipdoc",GXType.Int16,4,0) ,
            new ParDef("@AV8SDT_Detalhes_Receptor__Cadrcpnrodocumento",GXType.NVarChar,20,0)
            };
            Object[] prmP01EP3;
            // Only the name is bound, so P01EP3 matches receivers of every company that have that
            // exact name. Each row carries its EmpRuc as the last column.
            prmP01EP3 = new Object[] {
            new ParDef("@AV8SDT_Detalhes_Receptor__Cadrcprazsocial",GXType.NVarChar,150,0)
            };
            Object[] prmP01EP4;
            // EmpRuc, CadRcpCodigo and CadRcpRazSocial are not marked Nullable and must be given;
            // the others may be null. CadRcpCodigo comes from the caller, since the INSERT does
            // not generate it.
            prmP01EP4 = new Object[] {
            new ParDef("@EmpRuc",GXType.Char,12,0) ,
            new ParDef("@CadRcpCodigo",GXType.Decimal,10,0) ,
            new ParDef("@CadRcpRazSocial",GXType.NVarChar,150,0) ,
            new ParDef("@CadRcpTipDoc",GXType.Int16,4,0){Nullable=true} ,
            new ParDef("@CadRcpNroDocumento",GXType.NVarChar,20,0){Nullable=true} ,
            new ParDef("@CadRcpEndereco",GXType.NVarChar,70,0){Nullable=true} ,
            new ParDef("@CadRcpEmail",GXType.NVarChar,300,0){Nullable=true} ,
            new ParDef("@CadRcpDepartamento",GXType.NVarChar,30,0){Nullable=true} ,
            new ParDef("@CadRcpCodPostal",GXType.Int32,9,0){Nullable=true} ,
            new ParDef("@CadRcpCodPais",GXType.Char,2,0){Nullable=true} ,
            new ParDef("@CadRcpCidade",GXType.NVarChar,30,0){Nullable=true} ,
            new ParDef("@CadRcpInfoAdicional",GXType.NVarChar,150,0){Nullable=true} ,
            new ParDef("@CadRcpEndPais",GXType.NVarChar,30,0){Nullable=true} ,
            new ParDef("@CadRcpEndDstEntrega",GXType.NVarChar,100,0){Nullable=true} ,
            new ParDef("@CadRcpEmlArchivos",GXType.Int16,4,0){Nullable=true} ,
            new ParDef("@CadRcpTipDocDsc",GXType.NVarChar,17,0){Nullable=true}
            };
            // Both reads return every match ordered by EmpRuc, then CadRcpCodigo, so if receivers
            // 9 and 4 of one company match, 4 comes first.
            def= new CursorDef[] {
                new CursorDef("P01EP2", "SELECT [CadRcpNroDocumento], [CadRcpTipDoc], [EmpRuc], [CadRcpCodigo], [CadRcpCodPais], [CadRcpTipDocDsc], [CadRcpRazSocial], [CadRcpEndereco], [CadRcpCidade], [CadRcpDepartamento], [CadRcpCodPostal], [CadRcpEmail], [CadRcpInfoAdicional], [CadRcpEndPais], [CadRcpEndDstEntrega], [CadRcpEmlArchivos] FROM [TNUC018] WITH (NOLOCK) WHERE ([EmpRuc] = @AV9EmpRuc) AND ([CadRcpTipDoc] = @AV8SDT_Detalhes_Receptor__Cadrcptipdoc) AND ([CadRcpNroDocumento] = @AV8SDT_Detalhes_Receptor__Cadrcpnrodocumento) ORDER BY [EmpRuc], [CadRcpCodigo]",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP01EP2,100, GxCacheFrequency.OFF ,false,false )
               ,new CursorDef("P01EP3", "SELECT [CadRcpRazSocial], [CadRcpCodigo], [CadRcpCodPais], [CadRcpTipDocDsc], [CadRcpEndereco], [CadRcpCidade], [CadRcpDepartamento], [CadRcpCodPostal], [CadRcpEmail], [CadRcpInfoAdicional], [CadRcpEndPais], [CadRcpEndDstEntrega], [CadRcpEmlArchivos], [EmpRuc] FROM [TNUC018] WITH (NOLOCK) WHERE [CadRcpRazSocial] = @AV8SDT_Detalhes_Receptor__Cadrcprazsocial ORDER BY [EmpRuc], [CadRcpCodigo]",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP01EP3,100, GxCacheFrequency.OFF ,false,false )
               ,new CursorDef("P01EP4", "INSERT INTO [TNUC018]([EmpRuc], [CadRcpCodigo], [CadRcpRazSocial], [CadRcpTipDoc], [CadRcpNroDocumento], [CadRcpEndereco], [CadRcpEmail], [CadRcpDepartamento], [CadRcpCodPostal], [CadRcpCodPais], [CadRcpCidade], [CadRcpInfoAdicional], [CadRcpEndPais], [CadRcpEndDstEntrega], [CadRcpEmlArchivos], [CadRcpTipDocDsc]) VALUES(@EmpRuc, @CadRcpCodigo, @CadRcpRazSocial, @CadRcpTipDoc, @CadRcpNroDocumento, @CadRcpEndereco, @CadRcpEmail, @CadRcpDepartamento, @CadRcpCodPostal, @CadRcpCodPais, @CadRcpCidade, @CadRcpInfoAdicional, @CadRcpEndPais, @CadRcpEndDstEntrega, @CadRcpEmlArchivos, @CadRcpTipDocDsc)", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,prmP01EP4)
            };
         }
      }

      public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
      {
         // Any other cursor number, including 2, leaves buf untouched.
         switch ( cursor )
         {
               // Every column except 3, 4 and 7 (EmpRuc, CadRcpCodigo, CadRcpRazSocial) is
               // followed by a null flag, so buffer and column numbers drift apart. Column 16,
               // CadRcpEmlArchivos, lands in buf[27] with its flag in buf[28], and CadRcpCodPais
               // is read as a fixed 2 characters.
               case 0 :
                  ((string[]) buf[0])[0] = rslt.getVarchar(1);
                  ((bool[]) buf[1])[0] = rslt.wasNull(1);
                  ((short[]) buf[2])[0] = rslt.getShort(2);
                  ((bool[]) buf[3])[0] = rslt.wasNull(2);
                  ((string[]) buf[4])[0] = rslt.getString(3, 12);
                  ((long[]) buf[5])[0] = rslt.getLong(4);
                  ((string[]) buf[6])[0] = rslt.getString(5, 2);
                  ((bool[]) buf[7])[0] = rslt.wasNull(5);
                  ((string[]) buf[8])[0] = rslt.getVarchar(6);
                  ((bool[]) buf[9])[0] = rslt.wasNull(6);
                  ((string[]) buf[10])[0] = rslt.getVarchar(7);
                  ((string[]) buf[11])[0] = rslt.getVarchar(8);
                  ((bool[]) buf[12])[0] = rslt.wasNull(8);
                  ((string[]) buf[13])[0] = rslt.getVarchar(9);
                  ((bool[]) buf[14])[0] = rslt.wasNull(9);
                  ((string[]) buf[15])[0] = rslt.getVarchar(10);
                  ((bool[]) buf[16])[0] = rslt.wasNull(10);
                  ((int[]) buf[17])[0] = rslt.getInt(11);
                  ((bool[]) buf[18])[0] = rslt.wasNull(11);
                  ((string[]) buf[19])[0] = rslt.getVarchar(12);
                  ((bool[]) buf[20])[0] = rslt.wasNull(12);
                  ((string[]) buf[21])[0] = rslt.getVarchar(13);
                  ((bool[]) buf[22])[0] = rslt.wasNull(13);
                  ((string[]) buf[23])[0] = rslt.getVarchar(14);
                  ((bool[]) buf[24])[0] = rslt.wasNull(14);
                  ((string[]) buf[25])[0] = rslt.getVarchar(15);
                  ((bool[]) buf[26])[0] = rslt.wasNull(15);
                  ((short[]) buf[27])[0] = rslt.getShort(16);
                  ((bool[]) buf[28])[0] = rslt.wasNull(16);
                  return;
               // The name and code open the row without flags, then every column is flagged up to
               // column 13. EmpRuc comes last in buf[24], read as a fixed 12 characters with no
               // flag.
               case 1 :
                  ((string[]) buf[0])[0] = rslt.getVarchar(1);
                  ((long[]) buf[1])[0] = rslt.getLong(2);
                  ((string[]) buf[2])[0] = rslt.getString(3, 2);
                  ((bool[]) buf[3])[0] = rslt.wasNull(3);
                  ((string[]) buf[4])[0] = rslt.getVarchar(4);
                  ((bool[]) buf[5])[0] = rslt.wasNull(4);
                  ((string[]) buf[6])[0] = rslt.getVarchar(5);
                  ((bool[]) buf[7])[0] = rslt.wasNull(5);
                  ((string[]) buf[8])[0] = rslt.getVarchar(6);
                  ((bool[]) buf[9])[0] = rslt.wasNull(6);
                  ((string[]) buf[10])[0] = rslt.getVarchar(7);
                  ((bool[]) buf[11])[0] = rslt.wasNull(7);
                  ((int[]) buf[12])[0] = rslt.getInt(8);
                  ((bool[]) buf[13])[0] = rslt.wasNull(8);
                  ((string[]) buf[14])[0] = rslt.getVarchar(9);
                  ((bool[]) buf[15])[0] = rslt.wasNull(9);
                  ((string[]) buf[16])[0] = rslt.getVarchar(10);
                  ((bool[]) buf[17])[0] = rslt.wasNull(10);
                  ((string[]) buf[18])[0] = rslt.getVarchar(11);
                  ((bool[]) buf[19])[0] = rslt.wasNull(11);
                  ((string[]) buf[20])[0] = rslt.getVarchar(12);
                  ((bool[]) buf[21])[0] = rslt.wasNull(12);
                  ((short[]) buf[22])[0] = rslt.getShort(13);
                  ((bool[]) buf[23])[0] = rslt.wasNull(13);
                  ((string[]) buf[24])[0] = rslt.getString(14, 12);
                  return;
         }
      }

   }

}
