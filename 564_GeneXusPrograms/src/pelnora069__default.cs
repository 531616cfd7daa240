/*
 * Defines the company data page's twelve fixed statements and copies each fetched row into the
 * page's buffers. getCursors builds the shared static definitions on first use and wraps them in
 * order as cursors 0 to 11, which are H008S2 to H008S13. getResults switches on the same index, so
 * cursor n reads the columns of statement n + 2. Most statements look up one RUT row, parameters
 * row, branch product, partner or solution by a single bound key. The branch, declared-solution
 * and partner-solution statements return every matching row.
 */
using System;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
namespace GeneXus.Programs {
   /// <summary>
   /// Statements of pelnora069 (Datos de la Empresa), from the buffers its events read and the values
   /// they pass: the company's RUT row (TNUC007RUT), the general parameters' DorraVia type (GALRORIO),
   /// the RUT's declared solutions (TNUC007RUTSoluciones), its branches (TNUC007), the partner key of a
   /// branch (TNUC007Produtos), the partner (TNUC035) and its solutions (TNUC048Socios, TNUC048).
   /// </summary>
   public class pelnora069__default : DataStoreHelperBase, IDataStoreHelper
   {
      /// <summary>
      /// Position n here runs statement H008S(n + 2) and must match case n in getResults.
      /// </summary>
      public ICursor[] getCursors( )
      {
         // Fills def on the first call; the cursors below index into it.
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

      /// <summary>
      /// Static: built once and shared by every instance.
      /// </summary>
      private static CursorDef[] def;
      private void cursorDefinitions( )
      {
         if ( def == null )
         {
            Object[] prmH008S2;
            // The RUT is a 12-character fixed-width NChar, and getResults reads EmpRuc back with
            // getString at the same width of 12.
            prmH008S2 = new Object[] {
            new ParDef("@AV13EmpRuc",GXType.NChar,12,0)
            };
            Object[] prmH008S3;
            prmH008S3 = new Object[] {
            new ParDef("@AV13EmpRuc",GXType.NChar,12,0)
            };
            Object[] prmH008S4;
            // Empty: the general parameters row is simply the first by ParCodigo, with no key
            // bound.
            prmH008S4 = new Object[] {
            };
            Object[] prmH008S5;
            prmH008S5 = new Object[] {
            new ParDef("@AV13EmpRuc",GXType.NChar,12,0)
            };
            Object[] prmH008S6;
            // H008S6, H008S9 and H008S10 bind a different variable from the @AV13EmpRuc
            // statements, though with the same 12-character NChar type, so the two groups need not
            // read the same RUT.
            prmH008S6 = new Object[] {
            new ParDef("@AV26TNUC007RUT__Empruc",GXType.NChar,12,0)
            };
            Object[] prmH008S7;
            prmH008S7 = new Object[] {
            new ParDef("@AV13EmpRuc",GXType.NChar,12,0)
            };
            Object[] prmH008S8;
            // Partner and solution sequences are 10-digit decimals with no scale, read back as
            // longs.
            prmH008S8 = new Object[] {
            new ParDef("@AV55SocSequencial",GXType.Decimal,10,0)
            };
            Object[] prmH008S9;
            prmH008S9 = new Object[] {
            new ParDef("@AV26TNUC007RUT__Empruc",GXType.NChar,12,0)
            };
            Object[] prmH008S10;
            prmH008S10 = new Object[] {
            new ParDef("@AV26TNUC007RUT__Empruc",GXType.NChar,12,0)
            };
            Object[] prmH008S11;
            // The partner key is NVarChar of up to 40 characters, unlike the NChar RUTs.
            prmH008S11 = new Object[] {
            new ParDef("@AV60SocClaveSocio",GXType.NVarChar,40,0)
            };
            Object[] prmH008S12;
            prmH008S12 = new Object[] {
            new ParDef("@AV69SolSequencial",GXType.Decimal,10,0)
            };
            Object[] prmH008S13;
            prmH008S13 = new Object[] {
            new ParDef("@AV73auxEmpCodigo",GXType.Decimal,10,0)
            };
            // H008S2, H008S3 and H008S5 read different columns of the same TNUC007RUT row, and TOP
            // 1 keeps each to one row. When several partners share a key, H008S11 returns the one
            // with the lowest SocSequencial. H008S8's inner join leaves out links whose solution
            // has no TNUC048 row and sorts the rest by software name. H008S9 keeps only branches
            // marked 'S' as principal.
            def= new CursorDef[] {
                new CursorDef("H008S2", "SELECT TOP 1 [EmpRuc], [EmpEmailResponsavelRUT] FROM [TNUC007RUT] WITH (NOLOCK) WHERE [EmpRuc] = @AV13EmpRuc ORDER BY [EmpRuc] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmH008S2,1, GxCacheFrequency.OFF ,false,true )
               ,new CursorDef("H008S3", "SELECT TOP 1 [EmpRuc], [EmpEmailResponsavelRUT], [EmpResDia], [EmpResMes], [EmpResAno] FROM [TNUC007RUT] WITH (NOLOCK) WHERE [EmpRuc] = @AV13EmpRuc ORDER BY [EmpRuc] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmH008S3,1, GxCacheFrequency.OFF ,false,true )
               ,new CursorDef("H008S4", "SELECT TOP 1 [ParCodigo], [ParTipoDorraVia] FROM [GALRORIO] WITH (NOLOCK) ORDER BY [ParCodigo] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmH008S4,1, GxCacheFrequency.OFF ,false,true )
               ,new CursorDef("H008S5", "SELECT TOP 1 [EmpRuc], [EmpEmlEntUser] FROM [TNUC007RUT] WITH (NOLOCK) WHERE [EmpRuc] = @AV13EmpRuc ORDER BY [EmpRuc] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmH008S5,1, GxCacheFrequency.OFF ,false,true )
               ,new CursorDef("H008S6", "SELECT [EmpRuc], [SolSequencial], [EmpSolStatus] FROM [TNUC007RUTSoluciones] WITH (NOLOCK) WHERE [EmpRuc] = @AV26TNUC007RUT__Empruc ORDER BY [EmpRuc], [SolSequencial] ",true, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmH008S6,11, GxCacheFrequency.OFF ,true,false )
               ,new CursorDef("H008S7", "SELECT [EmpRuc], [EmpNomSucursal], [EmpCodigo], [EmpCasaPrincipal] FROM [TNUC007] WITH (NOLOCK) WHERE [EmpRuc] = @AV13EmpRuc ORDER BY [EmpCodigo] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmH008S7,100, GxCacheFrequency.OFF ,false,false )
               ,new CursorDef("H008S8", "SELECT T1.[SocSequencial], T2.[SolNomSoftware], T1.[SolSequencial] FROM ([TNUC048Socios] T1 WITH (NOLOCK) INNER JOIN [TNUC048] T2 WITH (NOLOCK) ON T2.[SolSequencial] = T1.[SolSequencial]) WHERE T1.[SocSequencial] = @AV55SocSequencial ORDER BY T2.[SolNomSoftware] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmH008S8,100, GxCacheFrequency.OFF ,false,false )
               ,new CursorDef("H008S9", "SELECT [EmpCasaPrincipal], [EmpRuc], [EmpCodigo] FROM [TNUC007] WITH (NOLOCK) WHERE ([EmpRuc] = @AV26TNUC007RUT__Empruc) AND ([EmpCasaPrincipal] = 'S') ORDER BY [EmpCodigo] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmH008S9,100, GxCacheFrequency.OFF ,false,false )
               ,new CursorDef("H008S10", "SELECT [EmpRuc], [EmpCodigo] FROM [TNUC007] WITH (NOLOCK) WHERE [EmpRuc] = @AV26TNUC007RUT__Empruc ORDER BY [EmpCodigo] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmH008S10,100, GxCacheFrequency.OFF ,false,false )
               ,new CursorDef("H008S11", "SELECT TOP 1 [SocClaveSocio], [SocSequencial] FROM [TNUC035] WITH (NOLOCK) WHERE [SocClaveSocio] = @AV60SocClaveSocio ORDER BY [SocSequencial] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmH008S11,1, GxCacheFrequency.OFF ,false,true )
               ,new CursorDef("H008S12", "SELECT [SolSequencial], [SolSolSoftware], [SolNomSoftware] FROM [TNUC048] WITH (NOLOCK) WHERE [SolSequencial] = @AV69SolSequencial ORDER BY [SolSequencial] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmH008S12,1, GxCacheFrequency.OFF ,false,true )
               ,new CursorDef("H008S13", "SELECT TOP 1 [ProCodigo], [EmpCodigo], [EmpChaveParceiro] FROM [TNUC007Produtos] WITH (NOLOCK) WHERE [EmpCodigo] = @AV73auxEmpCodigo ORDER BY [EmpCodigo] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmH008S13,1, GxCacheFrequency.OFF ,false,true )
            };
         }
      }

      public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
      {
         switch ( cursor )
         {
               // EmpRuc, then EmpEmailResponsavelRUT, which may be null and so gets a flag slot.
               case 0 :
                  ((string[]) buf[0])[0] = rslt.getString(1, 12);
                  ((string[]) buf[1])[0] = rslt.getVarchar(2);
                  ((bool[]) buf[2])[0] = rslt.wasNull(2);
                  return;
               // Adds EmpResDia, EmpResMes and EmpResAno as shorts, each followed by its null
               // flag, so the three land in buf[3], buf[5] and buf[7].
               case 1 :
                  ((string[]) buf[0])[0] = rslt.getString(1, 12);
                  ((string[]) buf[1])[0] = rslt.getVarchar(2);
                  ((bool[]) buf[2])[0] = rslt.wasNull(2);
                  ((short[]) buf[3])[0] = rslt.getShort(3);
                  ((bool[]) buf[4])[0] = rslt.wasNull(3);
                  ((short[]) buf[5])[0] = rslt.getShort(4);
                  ((bool[]) buf[6])[0] = rslt.wasNull(4);
                  ((short[]) buf[7])[0] = rslt.getShort(5);
                  ((bool[]) buf[8])[0] = rslt.wasNull(5);
                  return;
               // ParCodigo as a long and ParTipoDorraVia as a short with its null flag.
               case 2 :
                  ((long[]) buf[0])[0] = rslt.getLong(1);
                  ((short[]) buf[1])[0] = rslt.getShort(2);
                  ((bool[]) buf[2])[0] = rslt.wasNull(2);
                  return;
               // Same slots as case 0, but slot 1 holds EmpEmlEntUser instead of
               // EmpEmailResponsavelRUT.
               case 3 :
                  ((string[]) buf[0])[0] = rslt.getString(1, 12);
                  ((string[]) buf[1])[0] = rslt.getVarchar(2);
                  ((bool[]) buf[2])[0] = rslt.wasNull(2);
                  return;
               // EmpSolStatus is read as text, and none of these columns has a null flag.
               case 4 :
                  ((string[]) buf[0])[0] = rslt.getString(1, 12);
                  ((long[]) buf[1])[0] = rslt.getLong(2);
                  ((string[]) buf[2])[0] = rslt.getVarchar(3);
                  return;
               // Branch name goes to buf[1], code to buf[2], and the principal mark as text to
               // buf[3].
               case 5 :
                  ((string[]) buf[0])[0] = rslt.getString(1, 12);
                  ((string[]) buf[1])[0] = rslt.getVarchar(2);
                  ((long[]) buf[2])[0] = rslt.getLong(3);
                  ((string[]) buf[3])[0] = rslt.getVarchar(4);
                  return;
               // Partner sequence, software name, then solution sequence, in SELECT order rather
               // than sort order.
               case 6 :
                  ((long[]) buf[0])[0] = rslt.getLong(1);
                  ((string[]) buf[1])[0] = rslt.getVarchar(2);
                  ((long[]) buf[2])[0] = rslt.getLong(3);
                  return;
               // EmpCasaPrincipal comes first here, so the RUT is column 2 and is read with
               // getString(2, 12).
               case 7 :
                  ((string[]) buf[0])[0] = rslt.getVarchar(1);
                  ((string[]) buf[1])[0] = rslt.getString(2, 12);
                  ((long[]) buf[2])[0] = rslt.getLong(3);
                  return;
               // Only the RUT and the code, once for every branch of the RUT.
               case 8 :
                  ((string[]) buf[0])[0] = rslt.getString(1, 12);
                  ((long[]) buf[1])[0] = rslt.getLong(2);
                  return;
               // The key is read back as text, then the sequence as a long.
               case 9 :
                  ((string[]) buf[0])[0] = rslt.getVarchar(1);
                  ((long[]) buf[1])[0] = rslt.getLong(2);
                  return;
               // SolSolSoftware is read as a short, between a long and a text column.
               case 10 :
                  ((long[]) buf[0])[0] = rslt.getLong(1);
                  ((short[]) buf[1])[0] = rslt.getShort(2);
                  ((string[]) buf[2])[0] = rslt.getVarchar(3);
                  return;
               // Product code, branch code and EmpChaveParceiro; the key has no null flag.
               case 11 :
                  ((long[]) buf[0])[0] = rslt.getLong(1);
                  ((long[]) buf[1])[0] = rslt.getLong(2);
                  ((string[]) buf[2])[0] = rslt.getVarchar(3);
                  return;
         }
      }

   }

}
