/*
 * Supplies the reads and deletes that remove a company's repository entries together with their
 * attached file rows. The statements support this flow: read the company's RUC; list the entries
 * of one repository type, either by that RUC or by the company code; then, for each entry, lock
 * and delete its file rows, found through the entry's RepCodigo, before locking and deleting the
 * entry itself. Cursor indexes 0 to 6 stand for P00MR2 to P00MR8. Indexes 4 and 6 are
 * UpdateCursors that return no rows. The definitions are built once into a static array.
 */
using System;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
namespace GeneXus.Programs {
   /// <summary>
   /// Cursor helper of pnuc224 (240_GeneXusPrograms/src/pnuc224.cs), the company cleanup step that
   /// removes the company's stored files: P00MR2 reads the company's RUC (TNUC007), P00MR3 and
   /// P00MR4 the repository entries of a type by RUC or by company (TNUC009), P00MR5/P00MR6 find and
   /// delete an entry's attached files (TNUC009Arquivos), P00MR7/P00MR8 find and delete the entry.
   /// The statements and reads are those of the other copy's helper (pnuc224.2.cs), in the T-SQL of
   /// this program's other helpers and on the company table.
   /// </summary>
   public class pnuc224__default : DataStoreHelperBase, IDataStoreHelper
   {
      /// <summary>
      /// The UpdateCursor entries at 4 and 6 carry the deletes, which is why getResults has no case
      /// for those indexes.
      /// </summary>
      public ICursor[] getCursors( )
      {
         cursorDefinitions();
         return new Cursor[] {
          new ForEachCursor(def[0])
         ,new ForEachCursor(def[1])
         ,new ForEachCursor(def[2])
         ,new ForEachCursor(def[3])
         ,new UpdateCursor(def[4])
         ,new ForEachCursor(def[5])
         ,new UpdateCursor(def[6])
       };
      }

      private static CursorDef[] def;
      private void cursorDefinitions( )
      {
         if ( def == null )
         {
            Object[] prmP00MR2;
            prmP00MR2 = new Object[] {
            new ParDef("@AV11EmpCodigo",GXType.Decimal,10,0)
            };
            Object[] prmP00MR3;
            prmP00MR3 = new Object[] {
            new ParDef("@AV22TipoRepositorio",GXType.Int16,2,0) ,
            new ParDef("@AV24EmpRUC",GXType.NChar,12,0)
            };
            Object[] prmP00MR4;
            prmP00MR4 = new Object[] {
            new ParDef("@AV11EmpCodigo",GXType.Decimal,10,0) ,
            new ParDef("@AV22TipoRepositorio",GXType.Int16,2,0)
            };
            Object[] prmP00MR5;
            prmP00MR5 = new Object[] {
            new ParDef("@AV26AuxRepCodigo",GXType.Decimal,10,0)
            };
            // P00MR6 binds the file key that P00MR5 reads, so each RepArqCodigo fetched there is
            // passed back here to delete that one row.
            Object[] prmP00MR6;
            prmP00MR6 = new Object[] {
            new ParDef("@RepArqCodigo",GXType.Decimal,10,0)
            };
            Object[] prmP00MR8;
            prmP00MR8 = new Object[] {
            new ParDef("@RepCodigo",GXType.Decimal,10,0) ,
            new ParDef("@RepTipo",GXType.Int16,2,0)
            };
            // P00MR5 and P00MR7 read WITH (UPDLOCK), so the rows they return stay locked for
            // update until the transaction ends, and the DELETE that follows acts on rows no other
            // writer can change meanwhile. P00MR7 reuses prmP00MR5 because both bind the one
            // parameter @AV26AuxRepCodigo.
            def= new CursorDef[] {
                new CursorDef("P00MR2", "SELECT TOP 1 [EmpCodigo], [EmpRuc] FROM [TNUC007] WITH (NOLOCK) WHERE [EmpCodigo] = @AV11EmpCodigo ORDER BY [EmpCodigo] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00MR2,1, GxCacheFrequency.OFF ,false,true )
               ,new CursorDef("P00MR3", "SELECT [RepEmpRuc], [RepTipo], [RepCodigo], [RepBucketName], [RepFilenameStorage], [RepPathNameStorage] FROM [TNUC009] WITH (NOLOCK) WHERE [RepTipo] = @AV22TipoRepositorio and [RepEmpRuc] = @AV24EmpRUC ORDER BY [RepEmpRuc], [RepTipo], [RepCodigo] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00MR3,100, GxCacheFrequency.OFF ,false,false )
               ,new CursorDef("P00MR4", "SELECT [RepTipo], [EmpCodigo], [RepCodigo], [RepBucketName], [RepFilenameStorage], [RepPathNameStorage] FROM [TNUC009] WITH (NOLOCK) WHERE [EmpCodigo] = @AV11EmpCodigo and [RepTipo] = @AV22TipoRepositorio ORDER BY [EmpCodigo], [RepTipo], [RepCodigo] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00MR4,100, GxCacheFrequency.OFF ,false,false )
               ,new CursorDef("P00MR5", "SELECT [RepCodigo], [RepArqCodigo] FROM [TNUC009Arquivos] WITH (UPDLOCK) WHERE [RepCodigo] = @AV26AuxRepCodigo ORDER BY [RepCodigo] ",true, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00MR5,1, GxCacheFrequency.OFF ,true,false )
               ,new CursorDef("P00MR6", "DELETE FROM [TNUC009Arquivos]  WHERE [RepArqCodigo] = @RepArqCodigo", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,prmP00MR6)
               ,new CursorDef("P00MR7", "SELECT [RepCodigo], [RepTipo] FROM [TNUC009] WITH (UPDLOCK) WHERE [RepCodigo] = @AV26AuxRepCodigo ORDER BY [RepCodigo], [RepTipo] ",true, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00MR5,1, GxCacheFrequency.OFF ,true,false )
               ,new CursorDef("P00MR8", "DELETE FROM [TNUC009]  WHERE [RepCodigo] = @RepCodigo AND [RepTipo] = @RepTipo", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,prmP00MR8)
            };
         }
      }

      public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
      {
         switch ( cursor )
         {
               // P00MR2: the RUC comes back as a 12-character string, the width that @AV24EmpRUC
               // of P00MR3 takes.
               case 0 :
                  ((long[]) buf[0])[0] = rslt.getLong(1);
                  ((string[]) buf[1])[0] = rslt.getString(2, 12);
                  return;
               // P00MR3: RepEmpRuc, the bucket name, the storage file name and the storage path
               // are nullable, each followed by its null flag; the type and the code are not.
               case 1 :
                  ((string[]) buf[0])[0] = rslt.getString(1, 12);
                  ((bool[]) buf[1])[0] = rslt.wasNull(1);
                  ((short[]) buf[2])[0] = rslt.getShort(2);
                  ((long[]) buf[3])[0] = rslt.getLong(3);
                  ((string[]) buf[4])[0] = rslt.getVarchar(4);
                  ((bool[]) buf[5])[0] = rslt.wasNull(4);
                  ((string[]) buf[6])[0] = rslt.getVarchar(5);
                  ((bool[]) buf[7])[0] = rslt.wasNull(5);
                  ((string[]) buf[8])[0] = rslt.getVarchar(6);
                  ((bool[]) buf[9])[0] = rslt.wasNull(6);
                  return;
               // P00MR4: the same storage columns as P00MR3, read with the type first and with the
               // nullable EmpCodigo in place of the RUC.
               case 2 :
                  ((short[]) buf[0])[0] = rslt.getShort(1);
                  ((long[]) buf[1])[0] = rslt.getLong(2);
                  ((bool[]) buf[2])[0] = rslt.wasNull(2);
                  ((long[]) buf[3])[0] = rslt.getLong(3);
                  ((string[]) buf[4])[0] = rslt.getVarchar(4);
                  ((bool[]) buf[5])[0] = rslt.wasNull(4);
                  ((string[]) buf[6])[0] = rslt.getVarchar(5);
                  ((bool[]) buf[7])[0] = rslt.wasNull(5);
                  ((string[]) buf[8])[0] = rslt.getVarchar(6);
                  ((bool[]) buf[9])[0] = rslt.wasNull(6);
                  return;
               // P00MR5: each row gives the entry code and the file key that P00MR6 deletes by.
               case 3 :
                  ((long[]) buf[0])[0] = rslt.getLong(1);
                  ((long[]) buf[1])[0] = rslt.getLong(2);
                  return;
               // P00MR7: the entry's code and type, the two keys that P00MR8's DELETE takes.
               case 5 :
                  ((long[]) buf[0])[0] = rslt.getLong(1);
                  ((short[]) buf[1])[0] = rslt.getShort(2);
                  return;
         }
      }

   }

}
