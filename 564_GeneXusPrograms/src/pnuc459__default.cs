/*
 * Defines the SQL Server statements and the column-to-buffer mapping for a data store provider.
 * The provider walks upload failure records, reads the matching repository row, then locks that
 * row and writes its storage location. getCursors builds the cursors in a fixed order. That index
 * is what callers pass to execute and what getResults switches on: 0 to 2 read, 3 and 4 update.
 * The statement definitions are built once into a static array shared by every instance.
 * getResults copies each fetched row into the caller's one-element arrays at positions fixed per
 * cursor.
 */
using System;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
namespace GeneXus.Programs {
   /// <summary>
   /// Statements of the second try of the repository's failed uploads (pnuc459, 098): P012U2 reads every
   /// failure record that pnuc457 wrote (TNUC009Arquivos), P012U3 the file's metadata for the storage
   /// (TNUC009), P012U4/P012U5 lock the file and write its storage location. P012U6 is the generator's
   /// unused sibling of the write.
   /// </summary>
   public class pnuc459__default : DataStoreHelperBase, IDataStoreHelper
   {
      /// <summary>
      /// The position in the returned array is the cursor number. The read cursors wrap def[0] to
      /// def[2]. The two UPDATE statements at def[3] and def[4] are wrapped as UpdateCursor, so
      /// they return no rows and getResults has no case for them.
      /// </summary>
      public ICursor[] getCursors( )
      {
         // This must run first, because the Cursor objects below are built from def, which stays
         // null until this call fills it.
         cursorDefinitions();
         return new Cursor[] {
          new ForEachCursor(def[0])
         ,new ForEachCursor(def[1])
         ,new ForEachCursor(def[2])
         ,new UpdateCursor(def[3])
         ,new UpdateCursor(def[4])
         };
      }

      /// <summary>
      /// Static, so the first instance fills it and every later instance reuses it.
      /// </summary>
      private static CursorDef[] def;
      private void cursorDefinitions( )
      {
         // Lazy build: only the first call creates the definitions, and later calls skip straight
         // past.
         if ( def == null )
         {
            // The full scan of failure records takes no parameters, so its parameter list is
            // empty.
            Object[] prmP012U2;
            prmP012U2 = new Object[] {
            };
            Object[] prmP012U3;
            prmP012U3 = new Object[] {
            new ParDef("@AV8RepCodigo",GXType.Decimal,10,0)
            };
            Object[] prmP012U4;
            prmP012U4 = new Object[] {
            new ParDef("@AV8RepCodigo",GXType.Decimal,10,0)
            };
            // The parameter order must match the @ names used in the UPDATE text. The three
            // storage columns are Nullable, so an absent value can be written as NULL. The key
            // columns RepCodigo and RepTipo are not nullable.
            Object[] prmP012U5;
            prmP012U5 = new Object[] {
            new ParDef("@RepBucketName",GXType.NVarChar,100,0){Nullable=true} ,
            new ParDef("@RepPathNameStorage",GXType.NVarChar,200,0){Nullable=true} ,
            new ParDef("@RepFilenameStorage",GXType.NVarChar,200,0){Nullable=true} ,
            new ParDef("@RepCodigo",GXType.Decimal,10,0) ,
            new ParDef("@RepTipo",GXType.Int16,4,0)
            };
            Object[] prmP012U6;
            prmP012U6 = new Object[] {
            new ParDef("@RepBucketName",GXType.NVarChar,100,0){Nullable=true} ,
            new ParDef("@RepPathNameStorage",GXType.NVarChar,200,0){Nullable=true} ,
            new ParDef("@RepFilenameStorage",GXType.NVarChar,200,0){Nullable=true} ,
            new ParDef("@RepCodigo",GXType.Decimal,10,0) ,
            new ParDef("@RepTipo",GXType.Int16,4,0)
            };
            // P012U4 reads WITH (UPDLOCK), unlike the NOLOCK reads, so the row it selects stays
            // locked for the UPDATE that follows on the same RepCodigo and RepTipo.
            def= new CursorDef[] {
                new CursorDef("P012U2", "SELECT [RepCodigo], [RepTipo], [RepArqBase64], [RepArqCodigo] FROM [TNUC009Arquivos] WITH (NOLOCK) ORDER BY [RepArqCodigo]",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP012U2,100, GxCacheFrequency.OFF ,false,false )
               ,new CursorDef("P012U3", "SELECT TOP 1 [RepCodigo], [RepTipo], [EmpCodigo], [RepEmiRuc], [RepTipCFE], [RepCFESerie], [RepCFENumIni] FROM [TNUC009] WITH (NOLOCK) WHERE [RepCodigo] = @AV8RepCodigo ORDER BY [RepCodigo], [RepTipo]",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP012U3,1, GxCacheFrequency.OFF ,false,true )
               ,new CursorDef("P012U4", "SELECT [RepCodigo], [RepBucketName], [RepPathNameStorage], [RepFilenameStorage], [RepTipo] FROM [TNUC009] WITH (UPDLOCK) WHERE [RepCodigo] = @AV8RepCodigo ORDER BY [RepCodigo], [RepTipo]",true, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP012U4,1, GxCacheFrequency.OFF ,true,true )
               ,new CursorDef("P012U5", "UPDATE [TNUC009] SET [RepBucketName]=@RepBucketName, [RepPathNameStorage]=@RepPathNameStorage, [RepFilenameStorage]=@RepFilenameStorage  WHERE [RepCodigo] = @RepCodigo AND [RepTipo] = @RepTipo", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,prmP012U5)
               ,new CursorDef("P012U6", "UPDATE [TNUC009] SET [RepBucketName]=@RepBucketName, [RepPathNameStorage]=@RepPathNameStorage, [RepFilenameStorage]=@RepFilenameStorage  WHERE [RepCodigo] = @RepCodigo AND [RepTipo] = @RepTipo", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,prmP012U6)
            };
         }
      }

      /// <summary>
      /// Copies the current row of read cursor 0, 1 or 2 into the caller's buffers. Buffer
      /// positions run ahead of column numbers wherever a null flag is stored right after a value.
      /// </summary>
      public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
      {
         switch ( cursor )
         {
               // The Base64 content in column 3 is read as long varchar text, alongside the two
               // keys and the row code.
               case 0 :
                  ((long[]) buf[0])[0] = rslt.getLong(1);
                  ((short[]) buf[1])[0] = rslt.getShort(2);
                  ((string[]) buf[2])[0] = rslt.getLongVarchar(3);
                  ((long[]) buf[3])[0] = rslt.getLong(4);
                  return;
               // Each nullable column is followed by its wasNull flag, taken right after that
               // column's getter. Column 3 goes to buf[2] with its flag in buf[3], and column 4
               // goes to buf[4] and buf[5], and so on up to column 7 in buf[10] and buf[11].
               // RepEmiRuc is read as a fixed 12-character string.
               case 1 :
                  ((long[]) buf[0])[0] = rslt.getLong(1);
                  ((short[]) buf[1])[0] = rslt.getShort(2);
                  ((long[]) buf[2])[0] = rslt.getLong(3);
                  ((bool[]) buf[3])[0] = rslt.wasNull(3);
                  ((string[]) buf[4])[0] = rslt.getString(4, 12);
                  ((bool[]) buf[5])[0] = rslt.wasNull(4);
                  ((short[]) buf[6])[0] = rslt.getShort(5);
                  ((bool[]) buf[7])[0] = rslt.wasNull(5);
                  ((string[]) buf[8])[0] = rslt.getVarchar(6);
                  ((bool[]) buf[9])[0] = rslt.wasNull(6);
                  ((int[]) buf[10])[0] = rslt.getInt(7);
                  ((bool[]) buf[11])[0] = rslt.wasNull(7);
                  return;
               // Storage columns 2 to 4 each take a value slot and a null slot (buf[1] to buf[6]),
               // so RepTipo from column 5 lands in buf[7].
               case 2 :
                  ((long[]) buf[0])[0] = rslt.getLong(1);
                  ((string[]) buf[1])[0] = rslt.getVarchar(2);
                  ((bool[]) buf[2])[0] = rslt.wasNull(2);
                  ((string[]) buf[3])[0] = rslt.getVarchar(3);
                  ((bool[]) buf[4])[0] = rslt.wasNull(3);
                  ((string[]) buf[5])[0] = rslt.getVarchar(4);
                  ((bool[]) buf[6])[0] = rslt.wasNull(4);
                  ((short[]) buf[7])[0] = rslt.getShort(5);
                  return;
         }
      }

   }

}
