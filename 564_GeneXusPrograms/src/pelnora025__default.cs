/*
 * Reads a company's stored outgoing mail settings and the address of a linked account, through two
 * single-row cursors shared by all instances. cursorDefinitions declares both once, getCursors
 * wraps them in that order, and getResults fills the caller's buffers for cursor 0 or 1.
 */
using System;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
namespace GeneXus.Programs {
   /// <summary>
   /// Cursor helper of the page pelnora025 (176_GeneXusPrograms/src/pelnora025.cs), the company's
   /// outgoing mail account: H004A2 reads the account columns of the company's TNUC007RUT row by RUC,
   /// H004A3 the e-mail of the OAuth account (TAUTH003) it points at.
   /// </summary>
   public class pelnora025__default : DataStoreHelperBase, IDataStoreHelper
   {
      public ICursor[] getCursors( )
      {
         cursorDefinitions();
         return new Cursor[] {
          new ForEachCursor(def[0])
         ,new ForEachCursor(def[1])
       };
      }

      private static CursorDef[] def;
      private void cursorDefinitions( )
      {
         if ( def == null )
         {
            Object[] prmH004A2;
            // The RUC is bound as a fixed-length NChar(12) value and read back the same way with
            // getString(1, 12).
            prmH004A2 = new Object[] {
            new ParDef("@AV10Varia_1Rucempresa",GXType.NChar,12,0)
            };
            Object[] prmH004A3;
            // Declared as Decimal(18,0), which is wide enough for the long that H004A2 reads from
            // EmpEmailAuthContaSeq, the value this statement matches on AuthContaSeq.
            prmH004A3 = new Object[] {
            new ParDef("@AV90AuthContaSeq",GXType.Decimal,18,0)
            };
            // Each statement takes TOP 1 by its key column, so at most one row reaches the
            // buffers.
            def= new CursorDef[] {
                new CursorDef("H004A2", "SELECT TOP 1 [EmpRuc], [EmpEmailHost], [EmpEmailUser], [EmpEmailSenha], [EmpEmailRemetente], [EmpEmailPort], [EmpEmailTimeout], [EmpEmailNombreRemetente], [EmpEmailSSL], [EmpEmailArchivos], [EmpEmailAutenticaServer], [EmpEmailIsOAuth], [EmpEmailAuthContaSeq] FROM [TNUC007RUT] WITH (NOLOCK) WHERE [EmpRuc] = @AV10Varia_1Rucempresa ORDER BY [EmpRuc] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmH004A2,1, GxCacheFrequency.OFF ,false,true )
               ,new CursorDef("H004A3", "SELECT TOP 1 [AuthContaSeq], [AuthContaEmail] FROM [TAUTH003] WITH (NOLOCK) WHERE [AuthContaSeq] = @AV90AuthContaSeq ORDER BY [AuthContaSeq] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmH004A3,1, GxCacheFrequency.OFF ,false,true )
            };
         }
      }

      public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
      {
         switch ( cursor )
         {
               // Thirteen columns fill twenty-three slots, because every column except EmpRuc,
               // EmpEmailTimeout and EmpEmailIsOAuth is followed by its null flag. The port is
               // read as an int, the timeout as a long and EmpEmailArchivos as a short.
               case 0 :
                  ((string[]) buf[0])[0] = rslt.getString(1, 12);
                  ((string[]) buf[1])[0] = rslt.getVarchar(2);
                  ((bool[]) buf[2])[0] = rslt.wasNull(2);
                  ((string[]) buf[3])[0] = rslt.getVarchar(3);
                  ((bool[]) buf[4])[0] = rslt.wasNull(3);
                  ((string[]) buf[5])[0] = rslt.getVarchar(4);
                  ((bool[]) buf[6])[0] = rslt.wasNull(4);
                  ((string[]) buf[7])[0] = rslt.getVarchar(5);
                  ((bool[]) buf[8])[0] = rslt.wasNull(5);
                  ((int[]) buf[9])[0] = rslt.getInt(6);
                  ((bool[]) buf[10])[0] = rslt.wasNull(6);
                  ((long[]) buf[11])[0] = rslt.getLong(7);
                  ((string[]) buf[12])[0] = rslt.getVarchar(8);
                  ((bool[]) buf[13])[0] = rslt.wasNull(8);
                  ((string[]) buf[14])[0] = rslt.getVarchar(9);
                  ((bool[]) buf[15])[0] = rslt.wasNull(9);
                  ((short[]) buf[16])[0] = rslt.getShort(10);
                  ((bool[]) buf[17])[0] = rslt.wasNull(10);
                  ((string[]) buf[18])[0] = rslt.getVarchar(11);
                  ((bool[]) buf[19])[0] = rslt.wasNull(11);
                  ((bool[]) buf[20])[0] = rslt.getBool(12);
                  ((long[]) buf[21])[0] = rslt.getLong(13);
                  ((bool[]) buf[22])[0] = rslt.wasNull(13);
                  return;
               // AuthContaSeq and AuthContaEmail come back with no null flags.
               case 1 :
                  ((long[]) buf[0])[0] = rslt.getLong(1);
                  ((string[]) buf[1])[0] = rslt.getVarchar(2);
                  return;
         }
      }

   }

}
