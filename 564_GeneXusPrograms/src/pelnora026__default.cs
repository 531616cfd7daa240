/*
 * Declares twelve fixed statements and the buffer layout each one fills; a cursor's index in def
 * is the number getResults switches on. cursorDefinitions builds the shared static array once,
 * reusing one parameter array for every statement that binds the same single value. getCursors
 * wraps each definition in a ForEachCursor in the same order. getResults groups cursors whose
 * columns share types and reads each row in SELECT order.
 */
using System;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
namespace GeneXus.Programs {
   /// <summary>
   /// The statements of 356's pelnora026 (the company and branch wizard), which stand in no part: written
   /// from the buffers that its initialize hands in (H004B3 to H004B15, in that order) and the values
   /// that its events pass. The RUT's row (TNUC007RUT) by RUT, a migration of the RUT (TMIG001), the
   /// count of companies, a company's products (TNUC007Produtos with its TNUC007 row), the parameters'
   /// web service (GALRORIO, TNUC011), and the users that the users' step lists: the administrators
   /// (type "A", listed as not removable), the company's other users (TNUC002Empresas) and a partner's.
   /// </summary>
   public class pelnora026__default : DataStoreHelperBase, IDataStoreHelper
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
         ,new ForEachCursor(def[5])
         ,new ForEachCursor(def[6])
         ,new ForEachCursor(def[7])
         ,new ForEachCursor(def[8])
         ,new ForEachCursor(def[9])
         ,new ForEachCursor(def[10])
         ,new ForEachCursor(def[11])
       };
      }

      private static CursorDef[] def;
      private void cursorDefinitions( )
      {
         if ( def == null )
         {
            // An empty array serves the statements that bind nothing.
            Object[] prmNone = new Object[] {};
            // One array serves H004B4 to H004B7, which all bind the RUC as NChar(12).
            Object[] prmRuc = new Object[] {
            new ParDef("@AV44EmpRuc",GXType.NChar,12,0)
            };
            // Shared by H004B10 and H004B14, which both filter by company code.
            Object[] prmEmpCodigo = new Object[] {
            new ParDef("@EmpCodigo",GXType.Decimal,10,0)
            };
            // Marked nullable, so a NULL can be bound. Under SQL's null rules, [WsvCodigo] = NULL
            // matches no row, and H004B12 then returns nothing.
            Object[] prmWsv = new Object[] {
            new ParDef("@ParWsvInvWeb",GXType.Decimal,10,0){Nullable=true}
            };
            // The same holds for H004B15: a NULL partner key lists no user.
            Object[] prmPK = new Object[] {
            new ParDef("@UsrChaveParceiro",GXType.VarChar,40,0){Nullable=true}
            };
            // H004B3 and H004B9 are the same count, and H004B4 and H004B7 are the same RUC lookup.
            // H004B5 only tells whether the RUC exists, and H004B6 takes the migration with the
            // lowest MigSec. H004B10's inner join drops products whose company row is missing and
            // adds the company's EmpSucStatus. H004B14 excludes type 'A', the users that H004B13
            // returns, so the two lists never overlap. H004B15 keeps users of every type.
            def= new CursorDef[] {
                new CursorDef("H004B3", "SELECT COUNT(*) FROM [TNUC007] WITH (NOLOCK) ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmNone,1, GxCacheFrequency.OFF ,true,false )
               ,new CursorDef("H004B4", "SELECT TOP 1 [EmpRuc], [EmpRazSocial] FROM [TNUC007RUT] WITH (NOLOCK) WHERE [EmpRuc] = @AV44EmpRuc ORDER BY [EmpRuc] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmRuc,1, GxCacheFrequency.OFF ,false,true )
               ,new CursorDef("H004B5", "SELECT TOP 1 [EmpRuc] FROM [TNUC007RUT] WITH (NOLOCK) WHERE [EmpRuc] = @AV44EmpRuc ORDER BY [EmpRuc] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmRuc,1, GxCacheFrequency.OFF ,false,true )
               ,new CursorDef("H004B6", "SELECT TOP 1 [MigSec], [MigRuc] FROM [TMIG001] WITH (NOLOCK) WHERE [MigRuc] = @AV44EmpRuc ORDER BY [MigSec] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmRuc,1, GxCacheFrequency.OFF ,false,true )
               ,new CursorDef("H004B7", "SELECT TOP 1 [EmpRuc], [EmpRazSocial] FROM [TNUC007RUT] WITH (NOLOCK) WHERE [EmpRuc] = @AV44EmpRuc ORDER BY [EmpRuc] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmRuc,1, GxCacheFrequency.OFF ,false,true )
               ,new CursorDef("H004B9", "SELECT COUNT(*) FROM [TNUC007] WITH (NOLOCK) ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmNone,1, GxCacheFrequency.OFF ,true,false )
               ,new CursorDef("H004B10", "SELECT T1.[ProCodigo], T1.[EmpCodigo], T1.[EmpAmbiente], T1.[EmpModComercial], T1.[EmpChaveParceiro], T2.[EmpSucStatus], T1.[EmpStatusLicenca] FROM ([TNUC007Produtos] T1 WITH (NOLOCK) INNER JOIN [TNUC007] T2 WITH (NOLOCK) ON T2.[EmpCodigo] = T1.[EmpCodigo]) WHERE T1.[EmpCodigo] = @EmpCodigo ORDER BY T1.[EmpCodigo], T1.[ProCodigo] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmEmpCodigo,100, GxCacheFrequency.OFF ,false,false )
               ,new CursorDef("H004B11", "SELECT TOP 1 [ParCodigo], [ParWsvInvWeb] FROM [GALRORIO] WITH (NOLOCK) ORDER BY [ParCodigo] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmNone,1, GxCacheFrequency.OFF ,false,true )
               ,new CursorDef("H004B12", "SELECT TOP 1 [WsvCodigo], [WsvDireccion] FROM [TNUC011] WITH (NOLOCK) WHERE [WsvCodigo] = @ParWsvInvWeb ORDER BY [WsvCodigo] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmWsv,1, GxCacheFrequency.OFF ,false,true )
               ,new CursorDef("H004B13", "SELECT [UsrTipo], [UsrNome], [UsrCodigo] FROM [TNUC002] WITH (NOLOCK) WHERE [UsrTipo] = 'A' ORDER BY [UsrCodigo] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmNone,100, GxCacheFrequency.OFF ,false,false )
               ,new CursorDef("H004B14", "SELECT T1.[EmpCodigo], T2.[UsrTipo], T2.[UsrNome], T1.[UsrCodigo] FROM ([TNUC002Empresas] T1 WITH (NOLOCK) INNER JOIN [TNUC002] T2 WITH (NOLOCK) ON T2.[UsrCodigo] = T1.[UsrCodigo]) WHERE (T1.[EmpCodigo] = @EmpCodigo) AND (T2.[UsrTipo] <> 'A') ORDER BY T1.[EmpCodigo], T1.[UsrCodigo] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmEmpCodigo,100, GxCacheFrequency.OFF ,false,false )
               ,new CursorDef("H004B15", "SELECT [UsrTipo], [UsrChaveParceiro], [UsrNome], [UsrCodigo] FROM [TNUC002] WITH (NOLOCK) WHERE [UsrChaveParceiro] = @UsrChaveParceiro ORDER BY [UsrCodigo] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmPK,100, GxCacheFrequency.OFF ,false,false )
            };
         }
      }

      public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
      {
         switch ( cursor )
         {
               // Both counts read COUNT(*) as an int, followed by a null flag.
               case 0 :
               case 5 :
                  ((int[]) buf[0])[0] = rslt.getInt(1);
                  ((bool[]) buf[1])[0] = rslt.wasNull(1);
                  return;
               // Both read the same two TNUC007RUT columns, with the RUC as a fixed 12-character
               // string.
               case 1 :
               case 4 :
                  ((string[]) buf[0])[0] = rslt.getString(1, 12);
                  ((string[]) buf[1])[0] = rslt.getVarchar(2);
                  return;
               case 2 :
                  ((string[]) buf[0])[0] = rslt.getString(1, 12);
                  return;
               // MigSec is read as a long and MigRuc as a fixed 12-character string.
               case 3 :
                  ((long[]) buf[0])[0] = rslt.getLong(1);
                  ((string[]) buf[1])[0] = rslt.getString(2, 12);
                  return;
               // EmpModComercial, read as a long, is the only column here with a null flag.
               case 6 :
                  ((long[]) buf[0])[0] = rslt.getLong(1);
                  ((long[]) buf[1])[0] = rslt.getLong(2);
                  ((short[]) buf[2])[0] = rslt.getShort(3);
                  ((long[]) buf[3])[0] = rslt.getLong(4);
                  ((bool[]) buf[4])[0] = rslt.wasNull(4);
                  ((string[]) buf[5])[0] = rslt.getVarchar(5);
                  ((short[]) buf[6])[0] = rslt.getShort(6);
                  ((string[]) buf[7])[0] = rslt.getVarchar(7);
                  return;
               // Both cursors read a long key first, and their second column differs in type.
               // Cursor 7 reads ParWsvInvWeb as a long, and cursor 8 reads WsvDireccion as text.
               // Both put that column's null flag in slot 2.
               case 7 :
               case 8 :
                  ((long[]) buf[0])[0] = rslt.getLong(1);
                  if ( cursor == 7 )
                  {
                     ((long[]) buf[1])[0] = rslt.getLong(2);
                  }
                  else
                  {
                     ((string[]) buf[1])[0] = rslt.getVarchar(2);
                  }
                  ((bool[]) buf[2])[0] = rslt.wasNull(2);
                  return;
               // UsrTipo, UsrNome and UsrCodigo come back with no null flags.
               case 9 :
                  ((string[]) buf[0])[0] = rslt.getVarchar(1);
                  ((string[]) buf[1])[0] = rslt.getVarchar(2);
                  ((long[]) buf[2])[0] = rslt.getLong(3);
                  return;
               // The company code comes before the user columns, as in the SELECT, and no column
               // has a null flag.
               case 10 :
                  ((long[]) buf[0])[0] = rslt.getLong(1);
                  ((string[]) buf[1])[0] = rslt.getVarchar(2);
                  ((string[]) buf[2])[0] = rslt.getVarchar(3);
                  ((long[]) buf[3])[0] = rslt.getLong(4);
                  return;
               // Only UsrChaveParceiro carries a null flag.
               case 11 :
                  ((string[]) buf[0])[0] = rslt.getVarchar(1);
                  ((string[]) buf[1])[0] = rslt.getVarchar(2);
                  ((bool[]) buf[2])[0] = rslt.wasNull(2);
                  ((string[]) buf[3])[0] = rslt.getVarchar(3);
                  ((long[]) buf[4])[0] = rslt.getLong(4);
                  return;
         }
      }

   }

}
