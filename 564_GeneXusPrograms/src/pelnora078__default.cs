/*
 * Holds the nine read statements of the emission point page and turns their rows into typed
 * buffers. cursorDefinitions fills the shared static def table once, pairing each SQL text with
 * its parameter list. getCursors must call it first; it wraps each definition in a ForEachCursor
 * in the same order, so cursor index N in getResults is the Nth definition. For nullable columns,
 * getResults writes the value and then a wasNull flag into fixed slots of the caller's buffer
 * array, and the caller reads them back by position.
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
   /// Statements of the emission point page (pelnora078), in the order its data store lists their
   /// buffers: H009Q2 the point (TNUC026) by its code; H009Q3 its linked branches (TNUC026Empresas
   /// not yet unlinked, with the branch's name from TNUC007); H009Q4 a branch's name by its code;
   /// H009Q5 every branch, H009Q6 the branches under a partner's key (TNUC007Produtos) and H009Q7
   /// the branches of a user (TNUC002Empresas), for the add-branch combo; H009Q8 the point's
   /// branches; H009Q9 a branch's partner key (first row); H009Q10 the RUC and business name of a
   /// branch through its certificate's representation (TNUC007Certificados, TNUC009, TNUC007RUT).
   /// </summary>
   public class pelnora078__default : DataStoreHelperBase, IDataStoreHelper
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
       };
      }

      /// <summary>
      /// The position of each entry is the cursor number that getResults switches on, so inserting
      /// a statement in the middle shifts every later case.
      /// </summary>
      private static CursorDef[] def;
      private void cursorDefinitions( )
      {
         // Only the first call builds the table. Once set, it is never rebuilt, so every later
         // call and instance uses the same definitions.
         if ( def == null )
         {
            Object[] prmH009Q2;
            prmH009Q2 = new Object[] {
            new ParDef("@AV14PdeCodigo",GXType.Decimal,10,0)
            };
            Object[] prmH009Q3;
            prmH009Q3 = new Object[] {
            new ParDef("@PdeCodigo",GXType.Decimal,10,0)
            };
            Object[] prmH009Q4;
            prmH009Q4 = new Object[] {
            new ParDef("@AV35SDTEmpUsuario__Empcodigo",GXType.Decimal,10,0)
            };
            // H009Q5 lists every branch without a filter, so its parameter list is empty but is
            // still handed to its CursorDef.
            Object[] prmH009Q5;
            prmH009Q5 = new Object[] {
            };
            // The partner key and the logged user's code come from the caller's global values.
            // They are bound as parameters rather than written into the SQL text.
            Object[] prmH009Q6;
            prmH009Q6 = new Object[] {
            new ParDef("@AV10VariaveisGlobais__Usrchaveparceiro",GXType.NVarChar,40,0)
            };
            Object[] prmH009Q7;
            prmH009Q7 = new Object[] {
            new ParDef("@AV10VariaveisGlobais__Usuariologado",GXType.Decimal,10,0)
            };
            Object[] prmH009Q8;
            prmH009Q8 = new Object[] {
            new ParDef("@AV14PdeCodigo",GXType.Decimal,10,0)
            };
            Object[] prmH009Q9;
            prmH009Q9 = new Object[] {
            new ParDef("@AV89auxEmpCodigo",GXType.Decimal,10,0)
            };
            Object[] prmH009Q10;
            prmH009Q10 = new Object[] {
            new ParDef("@AV11EmpCodigo",GXType.Decimal,10,0)
            };
            // The TOP 1 lookups (H009Q2, H009Q4, H009Q9, H009Q10) pass 1 in the count argument and
            // true as the last flag; the lists pass 100 and false. H009Q3 keeps only links whose
            // PdeFchHorEliminado is null and joins the branch name. H009Q8 returns every link of
            // the point, removed ones included, with codes only.
            def= new CursorDef[] {
                new CursorDef("H009Q2", "SELECT TOP 1 [PdeCodigo], [PdeApodo], [PdeFchHorCreacion], [PdeFchHorComunicacion], [PdeMaxSincronizacion], [PdeIP], [PdeMacAddress], [PdeEstado], [PdeVersao], [PdeDtaHraAtualizacao], [PdeEmissaoOffline], [PdeTimeout], [PdeTimeoutBloqueio], [PdeLmtAtualizacoes], [PdeFalhaAtualizacao], [PdeNomeMaquina], [PdeSOInstalado], [PdeNETInstalado], [PdeFuncion] FROM [TNUC026] WITH (NOLOCK) WHERE [PdeCodigo] = @AV14PdeCodigo ORDER BY [PdeCodigo] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmH009Q2,1, GxCacheFrequency.OFF ,false,true )
               ,new CursorDef("H009Q3", "SELECT T1.[PdeCodigo], T1.[PdeFchHorEliminado], T1.[EmpCodigo], T2.[EmpNomSucursal] FROM ([TNUC026Empresas] T1 WITH (NOLOCK) INNER JOIN [TNUC007] T2 WITH (NOLOCK) ON T2.[EmpCodigo] = T1.[EmpCodigo]) WHERE (T1.[PdeCodigo] = @PdeCodigo) AND (T1.[PdeFchHorEliminado] IS NULL) ORDER BY T1.[PdeCodigo], T1.[EmpCodigo] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmH009Q3,100, GxCacheFrequency.OFF ,false,false )
               ,new CursorDef("H009Q4", "SELECT TOP 1 [EmpCodigo], [EmpNomSucursal] FROM [TNUC007] WITH (NOLOCK) WHERE [EmpCodigo] = @AV35SDTEmpUsuario__Empcodigo ORDER BY [EmpCodigo] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmH009Q4,1, GxCacheFrequency.OFF ,false,true )
               ,new CursorDef("H009Q5", "SELECT [EmpCodigo], [EmpNomSucursal] FROM [TNUC007] WITH (NOLOCK) ORDER BY [EmpNomSucursal] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmH009Q5,100, GxCacheFrequency.OFF ,false,false )
               ,new CursorDef("H009Q6", "SELECT T1.[ProCodigo], T1.[EmpChaveParceiro], T1.[EmpCodigo], T2.[EmpNomSucursal] FROM ([TNUC007Produtos] T1 WITH (NOLOCK) INNER JOIN [TNUC007] T2 WITH (NOLOCK) ON T2.[EmpCodigo] = T1.[EmpCodigo]) WHERE T1.[EmpChaveParceiro] = @AV10VariaveisGlobais__Usrchaveparceiro ORDER BY T2.[EmpNomSucursal] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmH009Q6,100, GxCacheFrequency.OFF ,false,false )
               ,new CursorDef("H009Q7", "SELECT T1.[UsrCodigo], T1.[EmpCodigo], T2.[EmpNomSucursal] FROM ([TNUC002Empresas] T1 WITH (NOLOCK) INNER JOIN [TNUC007] T2 WITH (NOLOCK) ON T2.[EmpCodigo] = T1.[EmpCodigo]) WHERE T1.[UsrCodigo] = @AV10VariaveisGlobais__Usuariologado ORDER BY T2.[EmpNomSucursal] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmH009Q7,100, GxCacheFrequency.OFF ,false,false )
               ,new CursorDef("H009Q8", "SELECT [PdeCodigo], [EmpCodigo] FROM [TNUC026Empresas] WITH (NOLOCK) WHERE [PdeCodigo] = @AV14PdeCodigo ORDER BY [PdeCodigo], [EmpCodigo] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmH009Q8,100, GxCacheFrequency.OFF ,false,false )
               ,new CursorDef("H009Q9", "SELECT TOP 1 T1.[ProCodigo], T1.[EmpChaveParceiro], T2.[EmpSucStatus], T1.[EmpCodigo] FROM ([TNUC007Produtos] T1 WITH (NOLOCK) INNER JOIN [TNUC007] T2 WITH (NOLOCK) ON T2.[EmpCodigo] = T1.[EmpCodigo]) WHERE T1.[EmpCodigo] = @AV89auxEmpCodigo ORDER BY T1.[EmpCodigo] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmH009Q9,1, GxCacheFrequency.OFF ,false,true )
               ,new CursorDef("H009Q10", "SELECT TOP 1 T1.[CerSequencial], T1.[CerRepCodigo], T1.[CerRepTipo], T2.[EmpCodigo], T1.[EmpRuc], T3.[EmpRazSocial] FROM (([TNUC007Certificados] T1 WITH (NOLOCK) LEFT JOIN [TNUC009] T2 WITH (NOLOCK) ON T2.[RepCodigo] = T1.[CerRepCodigo] AND T2.[RepTipo] = T1.[CerRepTipo]) INNER JOIN [TNUC007RUT] T3 WITH (NOLOCK) ON T3.[EmpRuc] = T1.[EmpRuc]) WHERE T2.[EmpCodigo] = @AV11EmpCodigo ORDER BY T1.[EmpRuc], T1.[CerSequencial] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmH009Q10,1, GxCacheFrequency.OFF ,false,true )
            };
         }
      }

      public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
      {
         // Cursor numbers start at 0, so case 0 is H009Q2 and case 8 is H009Q10. An index with no
         // case leaves the buffers untouched.
         switch ( cursor )
         {
               // Column indexes are 1-based and follow the SELECT list, but buffer slots also hold
               // null flags, so slots drift ahead of columns. PdeIP (column 6) fills slot 5 and
               // its flag slot 6; PdeMacAddress (column 7) fills slots 7 and 8. Columns 1 to 5,
               // PdeEstado (8) and PdeFuncion (19) get no flag. That is why 19 columns plus 12
               // flags fill slots 0 to 30.
               case 0 :
                  ((long[]) buf[0])[0] = rslt.getLong(1);
                  ((string[]) buf[1])[0] = rslt.getVarchar(2);
                  ((DateTime[]) buf[2])[0] = rslt.getGXDateTime(3);
                  ((DateTime[]) buf[3])[0] = rslt.getGXDateTime(4);
                  ((long[]) buf[4])[0] = rslt.getLong(5);
                  ((string[]) buf[5])[0] = rslt.getVarchar(6);
                  ((bool[]) buf[6])[0] = rslt.wasNull(6);
                  ((string[]) buf[7])[0] = rslt.getVarchar(7);
                  ((bool[]) buf[8])[0] = rslt.wasNull(7);
                  ((short[]) buf[9])[0] = rslt.getShort(8);
                  ((string[]) buf[10])[0] = rslt.getVarchar(9);
                  ((bool[]) buf[11])[0] = rslt.wasNull(9);
                  ((DateTime[]) buf[12])[0] = rslt.getGXDateTime(10);
                  ((bool[]) buf[13])[0] = rslt.wasNull(10);
                  ((string[]) buf[14])[0] = rslt.getVarchar(11);
                  ((bool[]) buf[15])[0] = rslt.wasNull(11);
                  ((short[]) buf[16])[0] = rslt.getShort(12);
                  ((bool[]) buf[17])[0] = rslt.wasNull(12);
                  ((short[]) buf[18])[0] = rslt.getShort(13);
                  ((bool[]) buf[19])[0] = rslt.wasNull(13);
                  ((short[]) buf[20])[0] = rslt.getShort(14);
                  ((bool[]) buf[21])[0] = rslt.wasNull(14);
                  ((bool[]) buf[22])[0] = rslt.getBool(15);
                  ((bool[]) buf[23])[0] = rslt.wasNull(15);
                  ((string[]) buf[24])[0] = rslt.getVarchar(16);
                  ((bool[]) buf[25])[0] = rslt.wasNull(16);
                  ((string[]) buf[26])[0] = rslt.getVarchar(17);
                  ((bool[]) buf[27])[0] = rslt.wasNull(17);
                  ((string[]) buf[28])[0] = rslt.getVarchar(18);
                  ((bool[]) buf[29])[0] = rslt.wasNull(18);
                  ((string[]) buf[30])[0] = rslt.getVarchar(19);
                  return;
               // Only the removal date (column 2) is nullable here. Since H009Q3 keeps only rows
               // where it is null, the flag in slot 2 is true for every row returned.
               case 1 :
                  ((long[]) buf[0])[0] = rslt.getLong(1);
                  ((DateTime[]) buf[1])[0] = rslt.getGXDateTime(2);
                  ((bool[]) buf[2])[0] = rslt.wasNull(2);
                  ((long[]) buf[3])[0] = rslt.getLong(3);
                  ((string[]) buf[4])[0] = rslt.getVarchar(4);
                  return;
               // H009Q4 and H009Q5 both select EmpCodigo then EmpNomSucursal, so one layout serves
               // both cursors.
               case 2 :
               case 3 :
                  ((long[]) buf[0])[0] = rslt.getLong(1);
                  ((string[]) buf[1])[0] = rslt.getVarchar(2);
                  return;
               // H009Q6 gives product code, partner key, branch code and branch name in four
               // slots, none with a null flag.
               case 4 :
                  ((long[]) buf[0])[0] = rslt.getLong(1);
                  ((string[]) buf[1])[0] = rslt.getVarchar(2);
                  ((long[]) buf[2])[0] = rslt.getLong(3);
                  ((string[]) buf[3])[0] = rslt.getVarchar(4);
                  return;
               case 5 :
                  ((long[]) buf[0])[0] = rslt.getLong(1);
                  ((long[]) buf[1])[0] = rslt.getLong(2);
                  ((string[]) buf[2])[0] = rslt.getVarchar(3);
                  return;
               // H009Q8 gives only the point and branch codes, with no name and no filter on the
               // removal date.
               case 6 :
                  ((long[]) buf[0])[0] = rslt.getLong(1);
                  ((long[]) buf[1])[0] = rslt.getLong(2);
                  return;
               // The branch status (column 3) is read as a short into slot 2, and the branch code
               // comes last in slot 3.
               case 7 :
                  ((long[]) buf[0])[0] = rslt.getLong(1);
                  ((string[]) buf[1])[0] = rslt.getVarchar(2);
                  ((short[]) buf[2])[0] = rslt.getShort(3);
                  ((long[]) buf[3])[0] = rslt.getLong(4);
                  return;
               // H009Q10 joins TNUC009 with a LEFT JOIN, but its WHERE tests T2.EmpCodigo. A
               // certificate without a matching representation has a null there and is never
               // returned, so the flag in slot 6 is false for any row read. The RUC is read as a
               // fixed 12-character string. With TOP 1 and ORDER BY EmpRuc, CerSequencial, the
               // lowest RUC's lowest sequence row is the one returned.
               case 8 :
                  ((long[]) buf[0])[0] = rslt.getLong(1);
                  ((long[]) buf[1])[0] = rslt.getLong(2);
                  ((bool[]) buf[2])[0] = rslt.wasNull(2);
                  ((short[]) buf[3])[0] = rslt.getShort(3);
                  ((bool[]) buf[4])[0] = rslt.wasNull(3);
                  ((long[]) buf[5])[0] = rslt.getLong(4);
                  ((bool[]) buf[6])[0] = rslt.wasNull(4);
                  ((string[]) buf[7])[0] = rslt.getString(5, 12);
                  ((string[]) buf[8])[0] = rslt.getVarchar(6);
                  return;
         }
      }

   }

}
