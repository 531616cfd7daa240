/*
 * Defines ten fixed SQL Server reads and copies each fetched row into the caller's buffers.
 * getCursors builds the static definition table on first use and wraps each entry in a
 * ForEachCursor, so the cursor numbers 0 to 9 that getResults switches on follow the def array.
 * The statement names do not sort in that order: H00B310 is number 8 and H00B311 is number 9.
 * Every parameter declared here is bound on each run because the statement texts are fixed.
 */
using System;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Utils;
namespace GeneXus.Programs {
   /// <summary>
   /// Statements of the volume report velsavel (stand in no part), in the order its data store lists
   /// their buffers: H00B32 the partners of the partner combo (TNUC035) by name; H00B33 the years and
   /// H00B34 the months that the counts pcfe126 reads (TNUC029) hold; the branches of the branch combo:
   /// H00B35 every branch (an administrator), H00B37 the branches of the partner's products
   /// (TNUC007Produtos); H00B36 every commercial model (TNUC036) and H00B38 the active models of the
   /// partner (TNUC035Modelos); H00B39 the branches of the logged user (TNUC002Empresas); H00B310 the time
   /// the counts were last loaded (GALRORIO); H00B311 a company's business name by its RUC (TNUC007RUT).
   /// </summary>
   public class velsavel__default : DataStoreHelperBase, IDataStoreHelper
   {
      /// <summary>
      /// cursorDefinitions runs first because the ForEachCursor wrappers read def by index.
      /// </summary>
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
       };
      }

      /// <summary>
      /// Shared by all instances and filled once, by the first call to cursorDefinitions.
      /// </summary>
      private static CursorDef[] def;
      private void cursorDefinitions( )
      {
         // Later calls find def already set and keep it.
         if ( def == null )
         {
            // H00B37 and H00B38 each get their own array, although both bind the same partner key
            // of up to 40 characters.
            Object[] prmH00B37 = new Object[] {
            new ParDef("@AV43ChaveParceiro",GXType.NVarChar,40,0)
            };
            Object[] prmH00B38 = new Object[] {
            new ParDef("@AV43ChaveParceiro",GXType.NVarChar,40,0)
            };
            // H00B39 binds the logged user's code as a decimal of 10 digits.
            Object[] prmH00B39 = new Object[] {
            new ParDef("@AV35Vari_1Usuariologado",GXType.Decimal,10,0)
            };
            // A fixed 12-character Char, which matches the 12-character string that case 9 reads
            // back for EmpRuc.
            Object[] prmH00B311 = new Object[] {
            new ParDef("@AV14EmpRucGrid",GXType.Char,12,0)
            };
            // Statements without parameters get an empty array. The TOP 1 reads return at most one
            // row: H00B310 returns the row with the lowest ParCodigo, and H00B311 returns the
            // first row whose EmpRuc matches.
            def= new CursorDef[] {
                new CursorDef("H00B32", "SELECT [SocSequencial], [SocClaveSocio], [SocRazaoSocial] FROM [TNUC035] WITH (NOLOCK) ORDER BY [SocRazaoSocial] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,new Object[] {},100, GxCacheFrequency.OFF ,false,false )
               ,new CursorDef("H00B33", "SELECT DISTINCT [TCoAno] FROM [TNUC029] WITH (NOLOCK) ORDER BY [TCoAno] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,new Object[] {},100, GxCacheFrequency.OFF ,false,false )
               ,new CursorDef("H00B34", "SELECT DISTINCT [TCoMes] FROM [TNUC029] WITH (NOLOCK) ORDER BY [TCoMes] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,new Object[] {},100, GxCacheFrequency.OFF ,false,false )
               ,new CursorDef("H00B35", "SELECT [EmpCodigo], [EmpNomSucursal] FROM [TNUC007] WITH (NOLOCK) ORDER BY [EmpCodigo] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,new Object[] {},100, GxCacheFrequency.OFF ,false,false )
               ,new CursorDef("H00B36", "SELECT [ModComNome], [ModComSequencial] FROM [TNUC036] WITH (NOLOCK) ORDER BY [ModComNome] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,new Object[] {},100, GxCacheFrequency.OFF ,false,false )
               ,new CursorDef("H00B37", "SELECT T1.[ProCodigo], T1.[EmpChaveParceiro], T1.[EmpCodigo], T2.[EmpNomSucursal] FROM ([TNUC007Produtos] T1 WITH (NOLOCK) INNER JOIN [TNUC007] T2 WITH (NOLOCK) ON T2.[EmpCodigo] = T1.[EmpCodigo]) WHERE T1.[EmpChaveParceiro] = @AV43ChaveParceiro ORDER BY T1.[EmpCodigo], T1.[ProCodigo] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmH00B37,100, GxCacheFrequency.OFF ,false,false )
               ,new CursorDef("H00B38", "SELECT T1.[SocSequencial], T3.[ModComAtivo], T2.[SocClaveSocio], T3.[ModComNome], T1.[ModComSequencial] FROM (([TNUC035Modelos] T1 WITH (NOLOCK) INNER JOIN [TNUC035] T2 WITH (NOLOCK) ON T2.[SocSequencial] = T1.[SocSequencial]) INNER JOIN [TNUC036] T3 WITH (NOLOCK) ON T3.[ModComSequencial] = T1.[ModComSequencial]) WHERE (T2.[SocClaveSocio] = @AV43ChaveParceiro) AND (T3.[ModComAtivo] = 'A') ORDER BY T1.[SocSequencial], T1.[ModComSequencial] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmH00B38,100, GxCacheFrequency.OFF ,false,false )
               ,new CursorDef("H00B39", "SELECT T1.[UsrCodigo], T1.[EmpCodigo], T2.[EmpNomSucursal] FROM ([TNUC002Empresas] T1 WITH (NOLOCK) INNER JOIN [TNUC007] T2 WITH (NOLOCK) ON T2.[EmpCodigo] = T1.[EmpCodigo]) WHERE T1.[UsrCodigo] = @AV35Vari_1Usuariologado ORDER BY T1.[UsrCodigo], T1.[EmpCodigo] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmH00B39,100, GxCacheFrequency.OFF ,false,false )
               ,new CursorDef("H00B310", "SELECT TOP 1 [ParCodigo], [ParDtaHraTarPerComEmitidos] FROM [GALRORIO] WITH (NOLOCK) ORDER BY [ParCodigo] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,new Object[] {},1, GxCacheFrequency.OFF ,false,true )
               ,new CursorDef("H00B311", "SELECT TOP 1 [EmpRuc], [EmpRazSocial] FROM [TNUC007RUT] WITH (NOLOCK) WHERE [EmpRuc] = @AV14EmpRucGrid ORDER BY [EmpRuc] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmH00B311,1, GxCacheFrequency.OFF ,false,true )
            };
         }
      }

      /// <summary>
      /// Copies the current row into one-element arrays, with buf[i] receiving column i+1. The
      /// exceptions are cases where a null flag is stored right after the value it belongs to.
      /// </summary>
      public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
      {
         switch ( cursor )
         {
               // H00B32: SocSequencial, SocClaveSocio, SocRazaoSocial.
               case 0 :
                  ((long[]) buf[0])[0] = rslt.getLong(1);
                  ((string[]) buf[1])[0] = rslt.getVarchar(2);
                  ((string[]) buf[2])[0] = rslt.getVarchar(3);
                  return;
               // H00B33 and H00B34 share one layout: the distinct year or month as a short, then
               // whether that column was null. This lets a caller tell a null apart from a stored
               // 0.
               case 1 :
               case 2 :
                  ((short[]) buf[0])[0] = rslt.getShort(1);
                  ((bool[]) buf[1])[0] = rslt.wasNull(1);
                  return;
               // H00B35: EmpCodigo and EmpNomSucursal.
               case 3 :
                  ((long[]) buf[0])[0] = rslt.getLong(1);
                  ((string[]) buf[1])[0] = rslt.getVarchar(2);
                  return;
               // H00B36 selects ModComNome before ModComSequencial, so the string comes first in
               // buf.
               case 4 :
                  ((string[]) buf[0])[0] = rslt.getVarchar(1);
                  ((long[]) buf[1])[0] = rslt.getLong(2);
                  return;
               // H00B37: ProCodigo, EmpChaveParceiro, EmpCodigo, EmpNomSucursal.
               case 5 :
                  ((long[]) buf[0])[0] = rslt.getLong(1);
                  ((string[]) buf[1])[0] = rslt.getVarchar(2);
                  ((long[]) buf[2])[0] = rslt.getLong(3);
                  ((string[]) buf[3])[0] = rslt.getVarchar(4);
                  return;
               // H00B38: SocSequencial, ModComAtivo, SocClaveSocio, ModComNome, ModComSequencial.
               // ModComAtivo is always 'A' because of the WHERE clause.
               case 6 :
                  ((long[]) buf[0])[0] = rslt.getLong(1);
                  ((string[]) buf[1])[0] = rslt.getVarchar(2);
                  ((string[]) buf[2])[0] = rslt.getVarchar(3);
                  ((string[]) buf[3])[0] = rslt.getVarchar(4);
                  ((long[]) buf[4])[0] = rslt.getLong(5);
                  return;
               // H00B39: UsrCodigo, EmpCodigo, EmpNomSucursal.
               case 7 :
                  ((long[]) buf[0])[0] = rslt.getLong(1);
                  ((long[]) buf[1])[0] = rslt.getLong(2);
                  ((string[]) buf[2])[0] = rslt.getVarchar(3);
                  return;
               // H00B310: ParCodigo, then the stored date-time followed by its null flag, so a
               // time that was never set can be told apart from a default DateTime.
               case 8 :
                  ((long[]) buf[0])[0] = rslt.getLong(1);
                  ((DateTime[]) buf[1])[0] = rslt.getGXDateTime(2);
                  ((bool[]) buf[2])[0] = rslt.wasNull(2);
                  return;
               // H00B311: the 12-character EmpRuc, then EmpRazSocial.
               case 9 :
                  ((string[]) buf[0])[0] = rslt.getString(1, 12);
                  ((string[]) buf[1])[0] = rslt.getVarchar(2);
                  return;
         }
      }

   }

}
