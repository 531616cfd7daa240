/*
 * Holds eight statements over users, migrations and companies, all built once into a shared static
 * array and handed out by getCursors in a fixed order. Five of them take no values; the user
 * lookup and the two RUC lookups bind one value each. getResults fills the caller's buffers for
 * whichever cursor is being read, and its number is the statement's position in def.
 */
using System;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
namespace GeneXus.Programs {
   /// <summary>
   /// The statements of hmig003 (which no part holds), from the buffers its routines read and the values
   /// they pass: H00G72 the logged user (TNUC002); H00G73 and H00G79 the migrations that stand (TMIG001,
   /// all but those ended with error, domain EstadoMigracionNube 4), whose RUCs leave the new companies'
   /// list; H00G74 the companies (TNUC007) of none of those RUCs, which S112 counts for type 1 (the
   /// collection that its dynParam hands is the set H00G73 read, so the statement reads that set itself);
   /// H00G75 whether a migration ended with success (3) still lacks data (MigTodosDatosMigrados), type 2;
   /// H00G76 a company's name by RUC (TNUC007RUT); H00G77 its branches' production licences (TNUC007Produtos,
   /// EmpAmbiente 3, as pnuc269 counts them); H00G78 every company's RUC.
   /// </summary>
   public class hmig003__default : DataStoreHelperBase, IDataStoreHelper
   {
      /// <summary>
      /// Eight cursors in def's order; cursor i runs def[i] and is read by case i in getResults.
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
       };
      }

      private static CursorDef[] def;
      private void cursorDefinitions( )
      {
         if ( def == null )
         {
            // Only H00G72, H00G76 and H00G77 take values; the others pass an empty parameter
            // array. H00G76 and H00G77 bind the same RUC placeholder.
            Object[] prmH00G72;
            prmH00G72 = new Object[] {
            new ParDef("@AV29VariaveisGlobais__Usuariologado",GXType.Decimal,10,0)
            };
            Object[] prmH00G76;
            prmH00G76 = new Object[] {
            new ParDef("@AV50itemEmpRuc",GXType.NChar,12,0)
            };
            Object[] prmH00G77;
            prmH00G77 = new Object[] {
            new ParDef("@AV50itemEmpRuc",GXType.NChar,12,0)
            };
            // H00G74 keeps the TNUC007 RUCs that have no TMIG001 row with a state other than 4,
            // and DISTINCT folds a RUC's several company rows into one: a RUC with three rows and
            // only a migration in state 4 is listed once. H00G75 turns a NULL
            // MigTodosDatosMigrados into 0 through COALESCE, so it finds the lowest MigSec in
            // state 3 whose flag is NULL or false. H00G73 and H00G79 share one filter and order
            // but select different columns.
            def= new CursorDef[] {
                new CursorDef("H00G72", "SELECT TOP 1 [UsrCodigo], [UsrNome], [UsrEmail] FROM [TNUC002] WITH (NOLOCK) WHERE [UsrCodigo] = @AV29VariaveisGlobais__Usuariologado ORDER BY [UsrCodigo] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmH00G72,1, GxCacheFrequency.OFF ,false,true )
               ,new CursorDef("H00G73", "SELECT [MigSec], [MigTodosDatosMigrados], [MigEstado], [MigRuc] FROM [TMIG001] WITH (NOLOCK) WHERE [MigEstado] <> 4 ORDER BY [MigSec] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,new Object[] {},100, GxCacheFrequency.OFF ,false,false )
               ,new CursorDef("H00G74", "SELECT DISTINCT [EmpRuc] FROM [TNUC007] WITH (NOLOCK) WHERE NOT EXISTS (SELECT 1 FROM [TMIG001] WITH (NOLOCK) WHERE [MigRuc] = [TNUC007].[EmpRuc] AND [MigEstado] <> 4) ORDER BY [EmpRuc] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,new Object[] {},100, GxCacheFrequency.OFF ,false,false )
               ,new CursorDef("H00G75", "SELECT TOP 1 [MigTodosDatosMigrados], [MigEstado], [MigRuc], [MigTipo], [MigSec] FROM [TMIG001] WITH (NOLOCK) WHERE [MigEstado] = 3 AND COALESCE([MigTodosDatosMigrados], 0) = 0 ORDER BY [MigSec] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,new Object[] {},1, GxCacheFrequency.OFF ,false,true )
               ,new CursorDef("H00G76", "SELECT [EmpRuc], [EmpRazSocial] FROM [TNUC007RUT] WITH (NOLOCK) WHERE [EmpRuc] = @AV50itemEmpRuc ORDER BY [EmpRuc] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmH00G76,100, GxCacheFrequency.OFF ,false,false )
               ,new CursorDef("H00G77", "SELECT T1.[ProCodigo], T1.[EmpAmbiente], T2.[EmpRuc], T1.[EmpCodigo], T1.[EmpChaveParceiro] FROM ([TNUC007Produtos] T1 WITH (NOLOCK) INNER JOIN [TNUC007] T2 WITH (NOLOCK) ON T2.[EmpCodigo] = T1.[EmpCodigo]) WHERE T2.[EmpRuc] = @AV50itemEmpRuc AND T1.[EmpAmbiente] = 3 ORDER BY T1.[EmpCodigo], T1.[ProCodigo] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmH00G77,100, GxCacheFrequency.OFF ,false,false )
               ,new CursorDef("H00G78", "SELECT DISTINCT [EmpRuc] FROM [TNUC007] WITH (NOLOCK) ORDER BY [EmpRuc] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,new Object[] {},100, GxCacheFrequency.OFF ,false,false )
               ,new CursorDef("H00G79", "SELECT [MigTodosDatosMigrados], [MigEstado], [MigTipo], [MigSec], [MigRuc] FROM [TMIG001] WITH (NOLOCK) WHERE [MigEstado] <> 4 ORDER BY [MigSec] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,new Object[] {},100, GxCacheFrequency.OFF ,false,false )
            };
         }
      }

      /// <summary>
      /// Copies the current row into one-element buffers by cursor number. RUC columns are read
      /// with a fixed length of 12, matching the NChar(12) parameters, and each bit column is
      /// followed by its null flag in the next slot.
      /// </summary>
      public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
      {
         switch ( cursor )
         {
               case 0 :
                  ((long[]) buf[0])[0] = rslt.getLong(1);
                  ((string[]) buf[1])[0] = rslt.getVarchar(2);
                  ((string[]) buf[2])[0] = rslt.getVarchar(3);
                  return;
               // MigTodosDatosMigrados (column 2) goes to slot 1 and its null flag to slot 2, so
               // MigEstado (column 3) sits in slot 3 and MigRuc (column 4) in slot 4.
               case 1 :
                  ((long[]) buf[0])[0] = rslt.getLong(1);
                  ((bool[]) buf[1])[0] = rslt.getBool(2);
                  ((bool[]) buf[2])[0] = rslt.wasNull(2);
                  ((short[]) buf[3])[0] = rslt.getShort(3);
                  ((string[]) buf[4])[0] = rslt.getString(4, 12);
                  return;
               case 2 :
                  ((string[]) buf[0])[0] = rslt.getString(1, 12);
                  return;
               // Reads H00G75's columns in SELECT order: the flag and its null marker, then state,
               // RUC and type, with MigSec as a long in slot 5.
               case 3 :
                  ((bool[]) buf[0])[0] = rslt.getBool(1);
                  ((bool[]) buf[1])[0] = rslt.wasNull(1);
                  ((short[]) buf[2])[0] = rslt.getShort(2);
                  ((string[]) buf[3])[0] = rslt.getString(3, 12);
                  ((short[]) buf[4])[0] = rslt.getShort(4);
                  ((long[]) buf[5])[0] = rslt.getLong(5);
                  return;
               case 4 :
                  ((string[]) buf[0])[0] = rslt.getString(1, 12);
                  ((string[]) buf[1])[0] = rslt.getVarchar(2);
                  return;
               // Product rows for the RUC, grouped by EmpCodigo; EmpChaveParceiro is the last
               // column and lands in slot 4.
               case 5 :
                  ((long[]) buf[0])[0] = rslt.getLong(1);
                  ((short[]) buf[1])[0] = rslt.getShort(2);
                  ((string[]) buf[2])[0] = rslt.getString(3, 12);
                  ((long[]) buf[3])[0] = rslt.getLong(4);
                  ((string[]) buf[4])[0] = rslt.getVarchar(5);
                  return;
               case 6 :
                  ((string[]) buf[0])[0] = rslt.getString(1, 12);
                  return;
               // Same rows as case 1, but MigTipo is added and MigRuc moved last, so slot numbers
               // differ between the two cases: MigSec is slot 4 here and slot 0 there.
               case 7 :
                  ((bool[]) buf[0])[0] = rslt.getBool(1);
                  ((bool[]) buf[1])[0] = rslt.wasNull(1);
                  ((short[]) buf[2])[0] = rslt.getShort(2);
                  ((short[]) buf[3])[0] = rslt.getShort(3);
                  ((long[]) buf[4])[0] = rslt.getLong(4);
                  ((string[]) buf[5])[0] = rslt.getString(5, 12);
                  return;
         }
      }

   }

}
