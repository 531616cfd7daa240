/*
 * Defines the SQL Server statements a GeneXus procedure runs against the migration and company
 * tables, and copies the columns of each fetched row into the caller's buffers. cursorDefinitions
 * fills the static def array on the first call only, and every later call and instance reuses it.
 * getCursors wraps each definition at the same array position, a ForEachCursor for reads and an
 * UpdateCursor for writes. That position is the cursor number the caller passes to getResults.
 * Reads that come before an update of the same row use UPDLOCK and fetch one row, and plain
 * lookups use NOLOCK.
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
   /// Statements of pmig004 (199, the in-house migration wizard's registration of each company with the
   /// cloud), which no part holds, written from the values its routines pass and the buffers they read,
   /// over the reorganization's tables: the installation's identifier and database version (GALRORIO);
   /// the company's migration header (TMIG001) read by its number and given the cloud's refusal (state 4
   /// and reason) or the cloud's number; the RUT (TNUC007RUT) read, its scheduled tasks deleted and its
   /// status set; its branches (TNUC007) read and marked as migrated; whether the RUT has a data row
   /// (TMIG001Datos) of a data type, and the RUT's headers marked when it has all
   /// (MigTodosDatosMigrados); and the inserts of the header, branches and data types, with the fixed
   /// defaults the cloud side's pmig006 writes into the same tables. Cursors 4, 7 and 13 are run by no
   /// line of pmig004 (their buffers are empty): they repeat the update before them.
   /// </summary>
   public class pmig004__default : DataStoreHelperBase, IDataStoreHelper
   {
      /// <summary>
      /// Builds a new cursor array on every call over the shared definitions. Inserting or moving
      /// an entry shifts every later number: for example, index 14 is P012V16 and index 15 is
      /// P012V18, and the switch in getResults depends on these positions.
      /// </summary>
      public ICursor[] getCursors( )
      {
         cursorDefinitions();
         return new Cursor[] {
          new ForEachCursor(def[0])
         ,new ForEachCursor(def[1])
         ,new ForEachCursor(def[2])
         ,new UpdateCursor(def[3])
         ,new UpdateCursor(def[4])
         ,new ForEachCursor(def[5])
         ,new UpdateCursor(def[6])
         ,new UpdateCursor(def[7])
         ,new ForEachCursor(def[8])
         ,new UpdateCursor(def[9])
         ,new ForEachCursor(def[10])
         ,new UpdateCursor(def[11])
         ,new UpdateCursor(def[12])
         ,new UpdateCursor(def[13])
         ,new ForEachCursor(def[14])
         ,new UpdateCursor(def[15])
         ,new UpdateCursor(def[16])
         ,new UpdateCursor(def[17])
         ,new UpdateCursor(def[18])
         };
      }

      /// <summary>
      /// Shared by every instance and written only once, by cursorDefinitions; it stays null until
      /// the first getCursors call.
      /// </summary>
      private static CursorDef[] def;
      private void cursorDefinitions( )
      {
         // Skips the rebuild after the first call; the parameter arrays declared below exist only
         // while def is being built.
         if ( def == null )
         {
          // Empty parameter list for the two GALRORIO reads, which take no values.
          Object[] prmNone;
          prmNone = new Object[] {
          };
          // Key for the header reads at cursors 2 and 5, declared with 10 digits and no decimals,
          // the same size MigSec has in the updates.
          Object[] prmMigSec;
          prmMigSec = new Object[] {
          new ParDef("@AV10MigSec",GXType.Decimal,10,0)
          };
          // Shared by cursors 3 and 4. Values bind in this list's order: state, then reason, then
          // MigSec as the WHERE key. The reason may be null.
          Object[] prmP012V5;
          prmP012V5 = new Object[] {
          new ParDef("@MigEstado",GXType.Int16,1,0) ,
          new ParDef("@MigMotivoError",GXType.NVarChar,1000,0){Nullable=true} ,
          new ParDef("@MigSec",GXType.Decimal,10,0)
          };
          // Shared by cursors 6 and 7: the cloud's number first, then MigSec as the key.
          Object[] prmP012V8;
          prmP012V8 = new Object[] {
          new ParDef("@MigSecRemoto",GXType.Decimal,10,0) ,
          new ParDef("@MigSec",GXType.Decimal,10,0)
          };
          // Serves cursors 8, 9 and 10, so the RUT read, the scheduled-task delete and the branch
          // read all key on the same 12-character RUT.
          Object[] prmRuc;
          prmRuc = new Object[] {
          new ParDef("@EmpRuc",GXType.NChar,12,0)
          };
          // EmpMigradaNube is nullable, so a branch can be written back with no value; EmpCodigo
          // selects a single branch for each execution.
          Object[] prmP012V13;
          prmP012V13 = new Object[] {
          new ParDef("@EmpMigradaNube",GXType.Boolean,4,0){Nullable=true} ,
          new ParDef("@EmpCodigo",GXType.Decimal,10,0)
          };
          // Shared by cursors 12 and 13: the new status first, then the RUT as the key.
          Object[] prmP012V14;
          prmP012V14 = new Object[] {
          new ParDef("@EmpStatus",GXType.Int16,4,0) ,
          new ParDef("@EmpRuc",GXType.NChar,12,0)
          };
          // One RUT and one data type. Cursor 14 returns rows only when some header of that RUT
          // already holds that data type.
          Object[] prmP012V16;
          prmP012V16 = new Object[] {
          new ParDef("@MigRuc",GXType.NChar,12,0) ,
          new ParDef("@MigDatosMigracion",GXType.Int16,4,0)
          };
          Object[] prmP012V18;
          prmP012V18 = new Object[] {
          new ParDef("@MigRuc",GXType.NChar,12,0)
          };
          // The nine values the header insert takes from the caller, in the insert's column order;
          // only MigInsId may be null.
          Object[] prmP012V19;
          prmP012V19 = new Object[] {
          new ParDef("@MigSec",GXType.Decimal,10,0) ,
          new ParDef("@MigTipo",GXType.Int16,1,0) ,
          new ParDef("@MigRuc",GXType.NChar,12,0) ,
          new ParDef("@MigRazSocial",GXType.NVarChar,150,0) ,
          new ParDef("@MigEstado",GXType.Int16,1,0) ,
          new ParDef("@MigFechaProg",GXType.DateTime2,10,12) ,
          new ParDef("@MigUsuarioNombre",GXType.NVarChar,120,0) ,
          new ParDef("@MigUsuarioEmail",GXType.NVarChar,80,0) ,
          new ParDef("@MigInsId",GXType.UniqueIdentifier,4,0){Nullable=true}
          };
          // MigEmpClaveSocio may be null. MigEmpCodigoNube has no parameter because the insert
          // fixes it at zero.
          Object[] prmP012V20;
          prmP012V20 = new Object[] {
          new ParDef("@MigSec",GXType.Decimal,10,0) ,
          new ParDef("@MigEmpCodigoInHouse",GXType.Decimal,10,0) ,
          new ParDef("@MigEmpClaveSocio",GXType.NVarChar,40,0){Nullable=true}
          };
          // MigDatTotalRegistros may be null; the insert writes the dates, the sent count and the
          // last record sent as literals.
          Object[] prmP012V21;
          prmP012V21 = new Object[] {
          new ParDef("@MigSec",GXType.Decimal,10,0) ,
          new ParDef("@MigDatosMigracion",GXType.Int16,4,0) ,
          new ParDef("@MigDatEstado",GXType.Int16,1,0) ,
          new ParDef("@MigDatTotalRegistros",GXType.Decimal,18,0){Nullable=true}
          };
          // The array position is the cursor number: P012V2 is 0, P012V16 is 14 and P012V21 is 18.
          // The UPDLOCK reads hold the header or RUT row until the matching update runs. The
          // NOLOCK reads of GALRORIO and TMIG001Datos can see uncommitted rows. P012V18 marks
          // every header of the RUT, not one MigSec. The three inserts run with GX_NOMASK alone.
          def= new CursorDef[] {
              new CursorDef("P012V2", "SELECT TOP 1 [ParIdentificadorDorraVia], [ParCodigo] FROM [GALRORIO] WITH (NOLOCK) ORDER BY [ParCodigo] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmNone,1, GxCacheFrequency.OFF ,false,true )
             ,new CursorDef("P012V3", "SELECT TOP 1 [ParVerDatabase], [ParCodigo] FROM [GALRORIO] WITH (NOLOCK) ORDER BY [ParCodigo] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmNone,1, GxCacheFrequency.OFF ,false,true )
             ,new CursorDef("P012V4", "SELECT TOP 1 [MigSec], [MigEstado], [MigMotivoError] FROM [TMIG001] WITH (UPDLOCK) WHERE [MigSec] = @AV10MigSec ORDER BY [MigSec] ",true, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmMigSec,1, GxCacheFrequency.OFF ,true,true )
             ,new CursorDef("P012V5", "UPDATE [TMIG001] SET [MigEstado]=@MigEstado, [MigMotivoError]=@MigMotivoError  WHERE [MigSec] = @MigSec", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,prmP012V5)
             ,new CursorDef("P012V6", "UPDATE [TMIG001] SET [MigEstado]=@MigEstado, [MigMotivoError]=@MigMotivoError  WHERE [MigSec] = @MigSec", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,prmP012V5)
             ,new CursorDef("P012V7", "SELECT TOP 1 [MigSec], [MigSecRemoto] FROM [TMIG001] WITH (UPDLOCK) WHERE [MigSec] = @AV10MigSec ORDER BY [MigSec] ",true, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmMigSec,1, GxCacheFrequency.OFF ,true,true )
             ,new CursorDef("P012V8", "UPDATE [TMIG001] SET [MigSecRemoto]=@MigSecRemoto  WHERE [MigSec] = @MigSec", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,prmP012V8)
             ,new CursorDef("P012V9", "UPDATE [TMIG001] SET [MigSecRemoto]=@MigSecRemoto  WHERE [MigSec] = @MigSec", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,prmP012V8)
             ,new CursorDef("P012V10", "SELECT TOP 1 [EmpRuc], [EmpStatus] FROM [TNUC007RUT] WITH (UPDLOCK) WHERE [EmpRuc] = @EmpRuc ORDER BY [EmpRuc] ",true, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmRuc,1, GxCacheFrequency.OFF ,true,true )
             ,new CursorDef("P012V11", "DELETE FROM [TNUC007RUTTareasAgendadas]  WHERE [EmpRuc] = @EmpRuc", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,prmRuc)
             ,new CursorDef("P012V12", "SELECT [EmpRuc], [EmpCodigo], [EmpMigradaNube] FROM [TNUC007] WITH (UPDLOCK) WHERE [EmpRuc] = @EmpRuc ORDER BY [EmpCodigo] ",true, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmRuc,100, GxCacheFrequency.OFF ,true,false )
             ,new CursorDef("P012V13", "UPDATE [TNUC007] SET [EmpMigradaNube]=@EmpMigradaNube  WHERE [EmpCodigo] = @EmpCodigo", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,prmP012V13)
             ,new CursorDef("P012V14", "UPDATE [TNUC007RUT] SET [EmpStatus]=@EmpStatus  WHERE [EmpRuc] = @EmpRuc", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,prmP012V14)
             ,new CursorDef("P012V15", "UPDATE [TNUC007RUT] SET [EmpStatus]=@EmpStatus  WHERE [EmpRuc] = @EmpRuc", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,prmP012V14)
             ,new CursorDef("P012V16", "SELECT T1.[MigSec], T1.[MigDatosMigracion], T2.[MigRuc] FROM ([TMIG001Datos] T1 WITH (NOLOCK) INNER JOIN [TMIG001] T2 WITH (NOLOCK) ON T2.[MigSec] = T1.[MigSec]) WHERE (T2.[MigRuc] = @MigRuc) AND (T1.[MigDatosMigracion] = @MigDatosMigracion) ORDER BY T1.[MigSec], T1.[MigDatosMigracion] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP012V16,100, GxCacheFrequency.OFF ,false,false )
             ,new CursorDef("P012V18", "UPDATE [TMIG001] SET [MigTodosDatosMigrados]=convert(bit, 1)  WHERE [MigRuc] = @MigRuc", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,prmP012V18)
             ,new CursorDef("P012V19", "INSERT INTO [TMIG001]([MigSec], [MigTipo], [MigRuc], [MigRazSocial], [MigEstado], [MigFechaProg], [MigUsuarioNombre], [MigUsuarioEmail], [MigInsId], [MigMotivoError], [MigFechaInicio], [MigFechaFin], [MigSecRemoto], [MigTodosDatosMigrados]) VALUES(@MigSec, @MigTipo, @MigRuc, @MigRazSocial, @MigEstado, @MigFechaProg, @MigUsuarioNombre, @MigUsuarioEmail, @MigInsId, '', convert( DATETIME, '17530101', 112 ), convert( DATETIME, '17530101', 112 ), convert(int, 0), convert(bit, 0))", GxErrorMask.GX_NOMASK,prmP012V19)
             ,new CursorDef("P012V20", "INSERT INTO [TMIG001Suc]([MigSec], [MigEmpCodigoInHouse], [MigEmpClaveSocio], [MigEmpCodigoNube]) VALUES(@MigSec, @MigEmpCodigoInHouse, @MigEmpClaveSocio, convert(int, 0))", GxErrorMask.GX_NOMASK,prmP012V20)
             ,new CursorDef("P012V21", "INSERT INTO [TMIG001Datos]([MigSec], [MigDatosMigracion], [MigDatEstado], [MigDatTotalRegistros], [MigDatFechaInicio], [MigDatFechaFin], [MigDatRegistrosMigrados], [MigDatUltimoRegEnviado]) VALUES(@MigSec, @MigDatosMigracion, @MigDatEstado, @MigDatTotalRegistros, NULL, NULL, convert(int, 0), '')", GxErrorMask.GX_NOMASK,prmP012V21)
          };
       }
      }

      /// <summary>
      /// Copies the current row of a read cursor into the caller's one-element arrays, choosing the
      /// layout by cursor number. Update, delete and insert cursors have no case, so for them buf
      /// is left untouched.
      /// </summary>
      public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
      {
         switch ( cursor )
         {
               // Installation identifier as a Guid, with buf[1] set true when the column is null.
               // buf[2] takes ParCodigo, the column the read orders by.
               case 0 :
                     ((Guid[]) buf[0])[0] = rslt.getGuid(1);
                     ((bool[]) buf[1])[0] = rslt.wasNull(1);
                     ((long[]) buf[2])[0] = rslt.getLong(2);
                     return;
               // Database version as a decimal with its null flag, laid out like case 0.
               case 1 :
                     ((decimal[]) buf[0])[0] = rslt.getDecimal(1);
                     ((bool[]) buf[1])[0] = rslt.wasNull(1);
                     ((long[]) buf[2])[0] = rslt.getLong(2);
                     return;
               // The header locked by P012V4: MigSec, MigEstado, and MigMotivoError with its null
               // flag, which are the two columns P012V5 rewrites.
               case 2 :
                     ((long[]) buf[0])[0] = rslt.getLong(1);
                     ((short[]) buf[1])[0] = rslt.getShort(2);
                     ((string[]) buf[2])[0] = rslt.getVarchar(3);
                     ((bool[]) buf[3])[0] = rslt.wasNull(3);
                     return;
               // The header locked by P012V7: MigSec and its current MigSecRemoto, the column
               // P012V8 replaces.
               case 5 :
                     ((long[]) buf[0])[0] = rslt.getLong(1);
                     ((long[]) buf[1])[0] = rslt.getLong(2);
                     return;
               // The RUT locked by P012V10 and its current EmpStatus; the RUT is read as a
               // 12-character string to match its NChar(12) column.
               case 8 :
                     ((string[]) buf[0])[0] = rslt.getString(1, 12);
                     ((short[]) buf[1])[0] = rslt.getShort(2);
                     return;
               // One row per branch of the RUT in EmpCodigo order, since P012V12 has no TOP 1.
               // buf[1] is the EmpCodigo that P012V13 updates, and buf[3] is true when
               // EmpMigradaNube is null.
               case 10 :
                     ((string[]) buf[0])[0] = rslt.getString(1, 12);
                     ((long[]) buf[1])[0] = rslt.getLong(2);
                     ((bool[]) buf[2])[0] = rslt.getBool(3);
                     ((bool[]) buf[3])[0] = rslt.wasNull(3);
                     return;
               // A row here only shows that the data type exists for the RUT: MigSec, the data
               // type and the MigRuc from the joined header.
               case 14 :
                     ((long[]) buf[0])[0] = rslt.getLong(1);
                     ((short[]) buf[1])[0] = rslt.getShort(2);
                     ((string[]) buf[2])[0] = rslt.getString(3, 12);
                     return;
         }
      }
   }

}
