/*
 * Holds the four SQL statements of the incoming mail account page and copies each fetched row into
 * the caller's buffers. getCursors has cursorDefinitions build the static statement table once. It
 * then wraps each entry in a ForEachCursor whose index is the case that getResults switches on.
 * H007F3 takes a parameter named after the EmpEmlAuthContaSeq column returned by H007F2, which can
 * be null. All four statements read at most one row through TOP 1.
 */
using System;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
namespace GeneXus.Programs {
   /// <summary>
   /// Cursor helper of the page pelnora049 (287_GeneXusPrograms/src/pelnora049.aspx.cs), the company's
   /// incoming mail (POP3) account: H007F2 reads the account columns of the company's TNUC007RUT row by
   /// RUC, H007F3 the e-mail of the OAuth account (TAUTH003) it points at, H007F4 the notification
   /// addresses of the branch (TNUC007) and of its company, H007F5 the provider (TNUC041) of a POP3 host.
   /// </summary>
   public class pelnora049__default : DataStoreHelperBase, IDataStoreHelper
   {
      public ICursor[] getCursors( )
      {
         cursorDefinitions();
         return new Cursor[] {
          new ForEachCursor(def[0])
         ,new ForEachCursor(def[1])
         ,new ForEachCursor(def[2])
         ,new ForEachCursor(def[3])
       };
      }

      /// <summary>
      /// Shared by all instances and built on the first getCursors call. Its index order is the
      /// cursor number that getResults uses.
      /// </summary>
      private static CursorDef[] def;
      private void cursorDefinitions( )
      {
         if ( def == null )
         {
            Object[] prmH007F2;
            prmH007F2 = new Object[] {
            new ParDef("@AV10Varia_1Rucempresa",GXType.NChar,12,0)
            };
            Object[] prmH007F3;
            // Declared nullable because the EmpEmlAuthContaSeq column of H007F2 can be null, as
            // its flag in buf[1] shows. Under standard SQL comparison rules, a null key matches no
            // row.
            prmH007F3 = new Object[] {
            new ParDef("@EmpEmlAuthContaSeq",GXType.Decimal,18,0){Nullable=true}
            };
            Object[] prmH007F4;
            prmH007F4 = new Object[] {
            new ParDef("@AV10Varia_2Codigoempresa",GXType.Decimal,10,0)
            };
            Object[] prmH007F5;
            prmH007F5 = new Object[] {
            new ParDef("@AV21EmpEmlEntHost",GXType.VarChar,100,0)
            };
            // H007F4 is an inner join on RUC, so a branch without a TNUC007RUT row returns
            // nothing. H007F5 matches the host exactly; if several providers share that host, it
            // keeps the one with the lowest ProvSequencial.
            def= new CursorDef[] {
                new CursorDef("H007F2", "SELECT TOP 1 [EmpEmlAuthContaSeq], [EmpRuc], [EmpEmlEntUser], [EmpEmlEntSenha], [EmpEmlEntHost], [EmpEmlEntPort], [EmpEmlEntSSL], [EmpEmailTimeout], [EmpEmailResponsavelRUT], [EmpEmailArchivos], [EmpEmailRemetente], [EmpEmlEntGravar], [EmpEmlEntDirGravar], [EmpEmlEntAuthMethod], [EmpEmlEntMailKitAuth], [EmpEmlQtdDownload] FROM [TNUC007RUT] WITH (NOLOCK) WHERE [EmpRuc] = @AV10Varia_1Rucempresa ORDER BY [EmpRuc] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmH007F2,1, GxCacheFrequency.OFF ,false,true )
               ,new CursorDef("H007F3", "SELECT TOP 1 [AuthContaSeq], [AuthContaEmail] FROM [TAUTH003] WITH (NOLOCK) WHERE [AuthContaSeq] = @EmpEmlAuthContaSeq ORDER BY [AuthContaSeq] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmH007F3,1, GxCacheFrequency.OFF ,false,true )
               ,new CursorDef("H007F4", "SELECT TOP 1 T1.[EmpRuc], T2.[EmpEmailResponsavelRUT], T1.[EmpEmailResponsavel], T1.[EmpCodigo] FROM ([TNUC007] T1 WITH (NOLOCK) INNER JOIN [TNUC007RUT] T2 WITH (NOLOCK) ON T2.[EmpRuc] = T1.[EmpRuc]) WHERE T1.[EmpCodigo] = @AV10Varia_2Codigoempresa ORDER BY T1.[EmpCodigo] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmH007F4,1, GxCacheFrequency.OFF ,false,true )
               ,new CursorDef("H007F5", "SELECT TOP 1 [ProvSequencial], [ProvHostPOP3], [ProvNome] FROM [TNUC041] WITH (NOLOCK) WHERE [ProvHostPOP3] = @AV21EmpEmlEntHost ORDER BY [ProvSequencial] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmH007F5,1, GxCacheFrequency.OFF ,false,true )
            };
         }
      }

      /// <summary>
      /// Column ordinals are 1-based and buffer slots 0-based. Each slot is a one-element array
      /// owned by the caller. A nullable column takes two slots: the value, then its wasNull flag
      /// read right after it.
      /// </summary>
      public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
      {
         switch ( cursor )
         {
               // The RUC is read as fixed width 12, matching its NChar parameter. Columns 8
               // (EmpEmailTimeout) and 14 (EmpEmlEntAuthMethod) have no null flag, so the slots do
               // not always advance by two: column 8 fills buf[13] alone, and column 9 fills
               // buf[14] and buf[15].
               case 0 :
                  ((long[]) buf[0])[0] = rslt.getLong(1);
                  ((bool[]) buf[1])[0] = rslt.wasNull(1);
                  ((string[]) buf[2])[0] = rslt.getString(2, 12);
                  ((string[]) buf[3])[0] = rslt.getVarchar(3);
                  ((bool[]) buf[4])[0] = rslt.wasNull(3);
                  ((string[]) buf[5])[0] = rslt.getVarchar(4);
                  ((bool[]) buf[6])[0] = rslt.wasNull(4);
                  ((string[]) buf[7])[0] = rslt.getVarchar(5);
                  ((bool[]) buf[8])[0] = rslt.wasNull(5);
                  ((int[]) buf[9])[0] = rslt.getInt(6);
                  ((bool[]) buf[10])[0] = rslt.wasNull(6);
                  ((string[]) buf[11])[0] = rslt.getVarchar(7);
                  ((bool[]) buf[12])[0] = rslt.wasNull(7);
                  ((long[]) buf[13])[0] = rslt.getLong(8);
                  ((string[]) buf[14])[0] = rslt.getVarchar(9);
                  ((bool[]) buf[15])[0] = rslt.wasNull(9);
                  ((short[]) buf[16])[0] = rslt.getShort(10);
                  ((bool[]) buf[17])[0] = rslt.wasNull(10);
                  ((string[]) buf[18])[0] = rslt.getVarchar(11);
                  ((bool[]) buf[19])[0] = rslt.wasNull(11);
                  ((string[]) buf[20])[0] = rslt.getVarchar(12);
                  ((bool[]) buf[21])[0] = rslt.wasNull(12);
                  ((string[]) buf[22])[0] = rslt.getVarchar(13);
                  ((bool[]) buf[23])[0] = rslt.wasNull(13);
                  ((short[]) buf[24])[0] = rslt.getShort(14);
                  ((short[]) buf[25])[0] = rslt.getShort(15);
                  ((bool[]) buf[26])[0] = rslt.wasNull(15);
                  ((long[]) buf[27])[0] = rslt.getLong(16);
                  ((bool[]) buf[28])[0] = rslt.wasNull(16);
                  return;
               // The account e-mail has no null flag.
               case 1 :
                  ((long[]) buf[0])[0] = rslt.getLong(1);
                  ((string[]) buf[1])[0] = rslt.getVarchar(2);
                  return;
               // The notification address of the RUC and that of the branch come in separate
               // slots, each with its own null flag; EmpCodigo ends in buf[5].
               case 2 :
                  ((string[]) buf[0])[0] = rslt.getString(1, 12);
                  ((string[]) buf[1])[0] = rslt.getVarchar(2);
                  ((bool[]) buf[2])[0] = rslt.wasNull(2);
                  ((string[]) buf[3])[0] = rslt.getVarchar(3);
                  ((bool[]) buf[4])[0] = rslt.wasNull(3);
                  ((long[]) buf[5])[0] = rslt.getLong(4);
                  return;
               // The host comes back in buf[1] next to the provider name in buf[2], both without
               // null flags.
               case 3 :
                  ((long[]) buf[0])[0] = rslt.getLong(1);
                  ((string[]) buf[1])[0] = rslt.getVarchar(2);
                  ((string[]) buf[2])[0] = rslt.getVarchar(3);
                  return;
         }
      }

   }

}
