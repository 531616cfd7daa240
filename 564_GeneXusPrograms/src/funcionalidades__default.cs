/*
 * Defines thirty-one SQL statements over Funcionalidades and its child tables
 * FuncionalidadesEmpresas, FuncionalidadesSucursales and FuncionalidadesUsuarios, and copies their
 * result columns into a caller's buffers. getCursors wraps each definition in a cursor object at
 * the index a caller passes, and cursorDefinitions builds the shared definitions and their
 * parameter lists once. getResults maps each reading cursor's columns by that same index.
 * Statement T002Rn always sits at index n − 2, so cursor 0 is T002R2 and cursor 30 is T002R32.
 * Adding or moving a statement therefore shifts every later index in getCursors, def and
 * getResults together.
 */
using System;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
namespace GeneXus.Programs.funcionalidades {
   /// <summary>
   /// Statements of the functions transaction (funcionalidades) and its three levels, the companies
   /// (FuncionalidadesEmpresas, by RUC), the branches (FuncionalidadesSucursales) and the users
   /// (FuncionalidadesUsuarios): per table a locking read for the concurrency check (UPDLOCK), a read by
   /// key, the load, the key check, the insert (and the header's update) and the delete, the scans, and
   /// the next/previous navigation by type. Written from the buffers that the transaction reads and the
   /// values that it passes; the columns are the reorganization's.
   /// </summary>
   public class funcionalidades__default : DataStoreHelperBase, IDataStoreHelper
   {
      /// <summary>
      /// The order here must match def. Reads become ForEachCursor, while the inserts, the update
      /// and the deletes become UpdateCursor; those are indices 12–14, 18–19, 23–24 and 28–29, and
      /// getResults has no case for them.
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
         ,new ForEachCursor(def[10])
         ,new ForEachCursor(def[11])
         ,new UpdateCursor(def[12])
         ,new UpdateCursor(def[13])
         ,new UpdateCursor(def[14])
         ,new ForEachCursor(def[15])
         ,new ForEachCursor(def[16])
         ,new ForEachCursor(def[17])
         ,new UpdateCursor(def[18])
         ,new UpdateCursor(def[19])
         ,new ForEachCursor(def[20])
         ,new ForEachCursor(def[21])
         ,new ForEachCursor(def[22])
         ,new UpdateCursor(def[23])
         ,new UpdateCursor(def[24])
         ,new ForEachCursor(def[25])
         ,new ForEachCursor(def[26])
         ,new ForEachCursor(def[27])
         ,new UpdateCursor(def[28])
         ,new UpdateCursor(def[29])
         ,new ForEachCursor(def[30])
       };
      }

      /// <summary>
      /// Static and filled lazily, so every instance shares the one set of definitions built by the
      /// first call.
      /// </summary>
      private static CursorDef[] def;
      private void cursorDefinitions( )
      {
         // Builds the parameter lists and the definitions only while def is still null.
         if ( def == null )
         {
            // Parameters of T002R2 and T002R3, the locking and plain reads of one user row. The
            // users' key is FuncTipo plus FuncUsrCodigo, a 10-digit decimal that getResults reads
            // back as a long.
            Object[] prmT002R2;
            prmT002R2 = new Object[] {
            new ParDef("@FuncTipo",GXType.Int16,3,0) ,
            new ParDef("@FuncUsrCodigo",GXType.Decimal,10,0)
            } ;
            Object[] prmT002R3;
            prmT002R3 = new Object[] {
            new ParDef("@FuncTipo",GXType.Int16,3,0) ,
            new ParDef("@FuncUsrCodigo",GXType.Decimal,10,0)
            } ;
            // Parameters of T002R4 and T002R5. Branch keys pair the type with FuncEmpCodigo, also
            // a 10-digit decimal read back as a long.
            Object[] prmT002R4;
            prmT002R4 = new Object[] {
            new ParDef("@FuncTipo",GXType.Int16,3,0) ,
            new ParDef("@FuncEmpCodigo",GXType.Decimal,10,0)
            } ;
            Object[] prmT002R5;
            prmT002R5 = new Object[] {
            new ParDef("@FuncTipo",GXType.Int16,3,0) ,
            new ParDef("@FuncEmpCodigo",GXType.Decimal,10,0)
            } ;
            // Parameters of T002R6 and T002R7. Company keys pair the type with FuncRUC, a
            // fixed-length NChar of 12.
            Object[] prmT002R6;
            prmT002R6 = new Object[] {
            new ParDef("@FuncTipo",GXType.Int16,3,0) ,
            new ParDef("@FuncRUC",GXType.NChar,12,0)
            } ;
            Object[] prmT002R7;
            prmT002R7 = new Object[] {
            new ParDef("@FuncTipo",GXType.Int16,3,0) ,
            new ParDef("@FuncRUC",GXType.NChar,12,0)
            } ;
            // Parameters of T002R8 and T002R9, the locking and plain reads of the header. Every
            // header statement addresses its row by FuncTipo alone.
            Object[] prmT002R8;
            prmT002R8 = new Object[] {
            new ParDef("@FuncTipo",GXType.Int16,3,0)
            } ;
            Object[] prmT002R9;
            prmT002R9 = new Object[] {
            new ParDef("@FuncTipo",GXType.Int16,3,0)
            } ;
            // Parameter of T002R10, which reads the full header under the alias TM1 for the given
            // type, with the same columns as T002R8 and T002R9.
            Object[] prmT002R10;
            prmT002R10 = new Object[] {
            new ParDef("@FuncTipo",GXType.Int16,3,0)
            } ;
            // T002R11 selects only the type, which is enough to tell whether a header with that
            // key exists.
            Object[] prmT002R11;
            prmT002R11 = new Object[] {
            new ParDef("@FuncTipo",GXType.Int16,3,0)
            } ;
            // T002R12 gives the smallest type greater than the given one. With types 1, 3 and 7
            // and a current type of 3 it returns 7, and from 7 it returns no row.
            Object[] prmT002R12;
            prmT002R12 = new Object[] {
            new ParDef("@FuncTipo",GXType.Int16,3,0)
            } ;
            // T002R13 mirrors T002R12 with < and ORDER BY DESC: from 3 it returns 1, and from 1 it
            // returns no row.
            Object[] prmT002R13;
            prmT002R13 = new Object[] {
            new ParDef("@FuncTipo",GXType.Int16,3,0)
            } ;
            // The insert's parameters follow the column order of T002R14. FuncParametros is the
            // only one marked Nullable, so a NULL text can be written.
            Object[] prmT002R14;
            prmT002R14 = new Object[] {
            new ParDef("@FuncTipo",GXType.Int16,3,0) ,
            new ParDef("@FuncNombre",GXType.VarChar,60,0) ,
            new ParDef("@FuncDesc",GXType.VarChar,300,0) ,
            new ParDef("@FuncEstado",GXType.VarChar,1,0) ,
            new ParDef("@FuncEntidade",GXType.Int16,2,0) ,
            new ParDef("@FuncActivoTodos",GXType.VarChar,1,0) ,
            new ParDef("@FuncParametros",GXType.VarChar,2097152,0){Nullable=true}
            } ;
            // The update's list follows the placeholders of T002R15, with the type last because it
            // appears in the WHERE after the SET values. FuncTipo itself is never changed by this
            // statement.
            Object[] prmT002R15;
            prmT002R15 = new Object[] {
            new ParDef("@FuncNombre",GXType.VarChar,60,0) ,
            new ParDef("@FuncDesc",GXType.VarChar,300,0) ,
            new ParDef("@FuncEstado",GXType.VarChar,1,0) ,
            new ParDef("@FuncEntidade",GXType.Int16,2,0) ,
            new ParDef("@FuncActivoTodos",GXType.VarChar,1,0) ,
            new ParDef("@FuncParametros",GXType.VarChar,2097152,0){Nullable=true} ,
            new ParDef("@FuncTipo",GXType.Int16,3,0)
            } ;
            // T002R16 removes only the Funcionalidades row. The child tables have their own
            // deletes: T002R21, T002R26 and T002R31.
            Object[] prmT002R16;
            prmT002R16 = new Object[] {
            new ParDef("@FuncTipo",GXType.Int16,3,0)
            } ;
            // Empty, because T002R17 scans every header in type order and takes no parameters.
            Object[] prmT002R17;
            prmT002R17 = new Object[] {
            } ;
            // T002R18 and T002R19 both fetch one company row by its full key, the first with an
            // ORDER BY and the second without.
            Object[] prmT002R18;
            prmT002R18 = new Object[] {
            new ParDef("@FuncTipo",GXType.Int16,3,0) ,
            new ParDef("@FuncRUC",GXType.NChar,12,0)
            } ;
            Object[] prmT002R19;
            prmT002R19 = new Object[] {
            new ParDef("@FuncTipo",GXType.Int16,3,0) ,
            new ParDef("@FuncRUC",GXType.NChar,12,0)
            } ;
            // Parameters of T002R20, the company insert, and T002R21, the company delete; both
            // need the full key of type and RUC.
            Object[] prmT002R20;
            prmT002R20 = new Object[] {
            new ParDef("@FuncTipo",GXType.Int16,3,0) ,
            new ParDef("@FuncRUC",GXType.NChar,12,0)
            } ;
            Object[] prmT002R21;
            prmT002R21 = new Object[] {
            new ParDef("@FuncTipo",GXType.Int16,3,0) ,
            new ParDef("@FuncRUC",GXType.NChar,12,0)
            } ;
            // T002R22 lists all companies of one type in RUC order.
            Object[] prmT002R22;
            prmT002R22 = new Object[] {
            new ParDef("@FuncTipo",GXType.Int16,3,0)
            } ;
            // T002R23 and T002R24 read one branch row by its full key, mirroring the company pair
            // T002R18 and T002R19.
            Object[] prmT002R23;
            prmT002R23 = new Object[] {
            new ParDef("@FuncTipo",GXType.Int16,3,0) ,
            new ParDef("@FuncEmpCodigo",GXType.Decimal,10,0)
            } ;
            Object[] prmT002R24;
            prmT002R24 = new Object[] {
            new ParDef("@FuncTipo",GXType.Int16,3,0) ,
            new ParDef("@FuncEmpCodigo",GXType.Decimal,10,0)
            } ;
            // Parameters of the branch insert T002R25 and the branch delete T002R26.
            Object[] prmT002R25;
            prmT002R25 = new Object[] {
            new ParDef("@FuncTipo",GXType.Int16,3,0) ,
            new ParDef("@FuncEmpCodigo",GXType.Decimal,10,0)
            } ;
            Object[] prmT002R26;
            prmT002R26 = new Object[] {
            new ParDef("@FuncTipo",GXType.Int16,3,0) ,
            new ParDef("@FuncEmpCodigo",GXType.Decimal,10,0)
            } ;
            // T002R27 lists the branches of one type in FuncEmpCodigo order.
            Object[] prmT002R27;
            prmT002R27 = new Object[] {
            new ParDef("@FuncTipo",GXType.Int16,3,0)
            } ;
            // T002R28 and T002R29 read one user row by its full key, one with an ORDER BY and one
            // without.
            Object[] prmT002R28;
            prmT002R28 = new Object[] {
            new ParDef("@FuncTipo",GXType.Int16,3,0) ,
            new ParDef("@FuncUsrCodigo",GXType.Decimal,10,0)
            } ;
            Object[] prmT002R29;
            prmT002R29 = new Object[] {
            new ParDef("@FuncTipo",GXType.Int16,3,0) ,
            new ParDef("@FuncUsrCodigo",GXType.Decimal,10,0)
            } ;
            // Parameters of the user insert T002R30 and the user delete T002R31.
            Object[] prmT002R30;
            prmT002R30 = new Object[] {
            new ParDef("@FuncTipo",GXType.Int16,3,0) ,
            new ParDef("@FuncUsrCodigo",GXType.Decimal,10,0)
            } ;
            Object[] prmT002R31;
            prmT002R31 = new Object[] {
            new ParDef("@FuncTipo",GXType.Int16,3,0) ,
            new ParDef("@FuncUsrCodigo",GXType.Decimal,10,0)
            } ;
            // T002R32 lists the users of one type in FuncUsrCodigo order.
            Object[] prmT002R32;
            prmT002R32 = new Object[] {
            new ParDef("@FuncTipo",GXType.Int16,3,0)
            } ;
            // The third argument is true only for the four UPDLOCK reads at indices 0, 2, 4 and 6.
            // Every other read uses NOLOCK and takes no shared locks. Update statements use the
            // shorter constructor, with SQL, error mask and parameters only.
            def= new CursorDef[] {
                new CursorDef("T002R2", "SELECT [FuncTipo], [FuncUsrCodigo] FROM [FuncionalidadesUsuarios] WITH (UPDLOCK) WHERE [FuncTipo] = @FuncTipo AND [FuncUsrCodigo] = @FuncUsrCodigo ",true, GxErrorMask.GX_NOMASK, false, this,prmT002R2,1, GxCacheFrequency.OFF ,false,false )
               ,new CursorDef("T002R3", "SELECT [FuncTipo], [FuncUsrCodigo] FROM [FuncionalidadesUsuarios] WITH (NOLOCK) WHERE [FuncTipo] = @FuncTipo AND [FuncUsrCodigo] = @FuncUsrCodigo ",false, GxErrorMask.GX_NOMASK, false, this,prmT002R3,1, GxCacheFrequency.OFF ,false,false )
               ,new CursorDef("T002R4", "SELECT [FuncTipo], [FuncEmpCodigo] FROM [FuncionalidadesSucursales] WITH (UPDLOCK) WHERE [FuncTipo] = @FuncTipo AND [FuncEmpCodigo] = @FuncEmpCodigo ",true, GxErrorMask.GX_NOMASK, false, this,prmT002R4,1, GxCacheFrequency.OFF ,false,false )
               ,new CursorDef("T002R5", "SELECT [FuncTipo], [FuncEmpCodigo] FROM [FuncionalidadesSucursales] WITH (NOLOCK) WHERE [FuncTipo] = @FuncTipo AND [FuncEmpCodigo] = @FuncEmpCodigo ",false, GxErrorMask.GX_NOMASK, false, this,prmT002R5,1, GxCacheFrequency.OFF ,false,false )
               ,new CursorDef("T002R6", "SELECT [FuncTipo], [FuncRUC] FROM [FuncionalidadesEmpresas] WITH (UPDLOCK) WHERE [FuncTipo] = @FuncTipo AND [FuncRUC] = @FuncRUC ",true, GxErrorMask.GX_NOMASK, false, this,prmT002R6,1, GxCacheFrequency.OFF ,false,false )
               ,new CursorDef("T002R7", "SELECT [FuncTipo], [FuncRUC] FROM [FuncionalidadesEmpresas] WITH (NOLOCK) WHERE [FuncTipo] = @FuncTipo AND [FuncRUC] = @FuncRUC ",false, GxErrorMask.GX_NOMASK, false, this,prmT002R7,1, GxCacheFrequency.OFF ,false,false )
               ,new CursorDef("T002R8", "SELECT [FuncTipo], [FuncNombre], [FuncDesc], [FuncEstado], [FuncEntidade], [FuncActivoTodos], [FuncParametros] FROM [Funcionalidades] WITH (UPDLOCK) WHERE [FuncTipo] = @FuncTipo ",true, GxErrorMask.GX_NOMASK, false, this,prmT002R8,1, GxCacheFrequency.OFF ,false,false )
               ,new CursorDef("T002R9", "SELECT [FuncTipo], [FuncNombre], [FuncDesc], [FuncEstado], [FuncEntidade], [FuncActivoTodos], [FuncParametros] FROM [Funcionalidades] WITH (NOLOCK) WHERE [FuncTipo] = @FuncTipo ",false, GxErrorMask.GX_NOMASK, false, this,prmT002R9,1, GxCacheFrequency.OFF ,false,false )
               ,new CursorDef("T002R10", "SELECT TM1.[FuncTipo], TM1.[FuncNombre], TM1.[FuncDesc], TM1.[FuncEstado], TM1.[FuncEntidade], TM1.[FuncActivoTodos], TM1.[FuncParametros] FROM [Funcionalidades] TM1 WITH (NOLOCK) WHERE TM1.[FuncTipo] = @FuncTipo ORDER BY TM1.[FuncTipo] ",false, GxErrorMask.GX_NOMASK, false, this,prmT002R10,100, GxCacheFrequency.OFF ,false,false )
               ,new CursorDef("T002R11", "SELECT [FuncTipo] FROM [Funcionalidades] WITH (NOLOCK) WHERE [FuncTipo] = @FuncTipo ",false, GxErrorMask.GX_NOMASK, false, this,prmT002R11,1, GxCacheFrequency.OFF ,false,false )
               ,new CursorDef("T002R12", "SELECT TOP 1 [FuncTipo] FROM [Funcionalidades] WITH (NOLOCK) WHERE ( [FuncTipo] > @FuncTipo) ORDER BY [FuncTipo] ",false, GxErrorMask.GX_NOMASK, false, this,prmT002R12,1, GxCacheFrequency.OFF ,false,false )
               ,new CursorDef("T002R13", "SELECT TOP 1 [FuncTipo] FROM [Funcionalidades] WITH (NOLOCK) WHERE ( [FuncTipo] < @FuncTipo) ORDER BY [FuncTipo] DESC ",false, GxErrorMask.GX_NOMASK, false, this,prmT002R13,1, GxCacheFrequency.OFF ,false,false )
               ,new CursorDef("T002R14", "INSERT INTO [Funcionalidades]([FuncTipo], [FuncNombre], [FuncDesc], [FuncEstado], [FuncEntidade], [FuncActivoTodos], [FuncParametros]) VALUES(@FuncTipo, @FuncNombre, @FuncDesc, @FuncEstado, @FuncEntidade, @FuncActivoTodos, @FuncParametros)", GxErrorMask.GX_NOMASK,prmT002R14)
               ,new CursorDef("T002R15", "UPDATE [Funcionalidades] SET [FuncNombre]=@FuncNombre, [FuncDesc]=@FuncDesc, [FuncEstado]=@FuncEstado, [FuncEntidade]=@FuncEntidade, [FuncActivoTodos]=@FuncActivoTodos, [FuncParametros]=@FuncParametros  WHERE [FuncTipo] = @FuncTipo", GxErrorMask.GX_NOMASK,prmT002R15)
               ,new CursorDef("T002R16", "DELETE FROM [Funcionalidades]  WHERE [FuncTipo] = @FuncTipo", GxErrorMask.GX_NOMASK,prmT002R16)
               ,new CursorDef("T002R17", "SELECT [FuncTipo] FROM [Funcionalidades] WITH (NOLOCK) ORDER BY [FuncTipo] ",false, GxErrorMask.GX_NOMASK, false, this,prmT002R17,100, GxCacheFrequency.OFF ,false,false )
               ,new CursorDef("T002R18", "SELECT [FuncTipo], [FuncRUC] FROM [FuncionalidadesEmpresas] WITH (NOLOCK) WHERE [FuncTipo] = @FuncTipo and [FuncRUC] = @FuncRUC ORDER BY [FuncTipo], [FuncRUC] ",false, GxErrorMask.GX_NOMASK, false, this,prmT002R18,11, GxCacheFrequency.OFF ,false,false )
               ,new CursorDef("T002R19", "SELECT [FuncTipo], [FuncRUC] FROM [FuncionalidadesEmpresas] WITH (NOLOCK) WHERE [FuncTipo] = @FuncTipo AND [FuncRUC] = @FuncRUC ",false, GxErrorMask.GX_NOMASK, false, this,prmT002R19,1, GxCacheFrequency.OFF ,false,false )
               ,new CursorDef("T002R20", "INSERT INTO [FuncionalidadesEmpresas]([FuncTipo], [FuncRUC]) VALUES(@FuncTipo, @FuncRUC)", GxErrorMask.GX_NOMASK,prmT002R20)
               ,new CursorDef("T002R21", "DELETE FROM [FuncionalidadesEmpresas]  WHERE [FuncTipo] = @FuncTipo AND [FuncRUC] = @FuncRUC", GxErrorMask.GX_NOMASK,prmT002R21)
               ,new CursorDef("T002R22", "SELECT [FuncTipo], [FuncRUC] FROM [FuncionalidadesEmpresas] WITH (NOLOCK) WHERE [FuncTipo] = @FuncTipo ORDER BY [FuncTipo], [FuncRUC] ",false, GxErrorMask.GX_NOMASK, false, this,prmT002R22,11, GxCacheFrequency.OFF ,false,false )
               ,new CursorDef("T002R23", "SELECT [FuncTipo], [FuncEmpCodigo] FROM [FuncionalidadesSucursales] WITH (NOLOCK) WHERE [FuncTipo] = @FuncTipo and [FuncEmpCodigo] = @FuncEmpCodigo ORDER BY [FuncTipo], [FuncEmpCodigo] ",false, GxErrorMask.GX_NOMASK, false, this,prmT002R23,11, GxCacheFrequency.OFF ,false,false )
               ,new CursorDef("T002R24", "SELECT [FuncTipo], [FuncEmpCodigo] FROM [FuncionalidadesSucursales] WITH (NOLOCK) WHERE [FuncTipo] = @FuncTipo AND [FuncEmpCodigo] = @FuncEmpCodigo ",false, GxErrorMask.GX_NOMASK, false, this,prmT002R24,1, GxCacheFrequency.OFF ,false,false )
               ,new CursorDef("T002R25", "INSERT INTO [FuncionalidadesSucursales]([FuncTipo], [FuncEmpCodigo]) VALUES(@FuncTipo, @FuncEmpCodigo)", GxErrorMask.GX_NOMASK,prmT002R25)
               ,new CursorDef("T002R26", "DELETE FROM [FuncionalidadesSucursales]  WHERE [FuncTipo] = @FuncTipo AND [FuncEmpCodigo] = @FuncEmpCodigo", GxErrorMask.GX_NOMASK,prmT002R26)
               ,new CursorDef("T002R27", "SELECT [FuncTipo], [FuncEmpCodigo] FROM [FuncionalidadesSucursales] WITH (NOLOCK) WHERE [FuncTipo] = @FuncTipo ORDER BY [FuncTipo], [FuncEmpCodigo] ",false, GxErrorMask.GX_NOMASK, false, this,prmT002R27,11, GxCacheFrequency.OFF ,false,false )
               ,new CursorDef("T002R28", "SELECT [FuncTipo], [FuncUsrCodigo] FROM [FuncionalidadesUsuarios] WITH (NOLOCK) WHERE [FuncTipo] = @FuncTipo and [FuncUsrCodigo] = @FuncUsrCodigo ORDER BY [FuncTipo], [FuncUsrCodigo] ",false, GxErrorMask.GX_NOMASK, false, this,prmT002R28,11, GxCacheFrequency.OFF ,false,false )
               ,new CursorDef("T002R29", "SELECT [FuncTipo], [FuncUsrCodigo] FROM [FuncionalidadesUsuarios] WITH (NOLOCK) WHERE [FuncTipo] = @FuncTipo AND [FuncUsrCodigo] = @FuncUsrCodigo ",false, GxErrorMask.GX_NOMASK, false, this,prmT002R29,1, GxCacheFrequency.OFF ,false,false )
               ,new CursorDef("T002R30", "INSERT INTO [FuncionalidadesUsuarios]([FuncTipo], [FuncUsrCodigo]) VALUES(@FuncTipo, @FuncUsrCodigo)", GxErrorMask.GX_NOMASK,prmT002R30)
               ,new CursorDef("T002R31", "DELETE FROM [FuncionalidadesUsuarios]  WHERE [FuncTipo] = @FuncTipo AND [FuncUsrCodigo] = @FuncUsrCodigo", GxErrorMask.GX_NOMASK,prmT002R31)
               ,new CursorDef("T002R32", "SELECT [FuncTipo], [FuncUsrCodigo] FROM [FuncionalidadesUsuarios] WITH (NOLOCK) WHERE [FuncTipo] = @FuncTipo ORDER BY [FuncTipo], [FuncUsrCodigo] ",false, GxErrorMask.GX_NOMASK, false, this,prmT002R32,11, GxCacheFrequency.OFF ,false,false )
            };
         }
      }

      /// <summary>
      /// Copies the current row into buf by cursor index. buf holds the caller's buffer arrays in
      /// registration order, and each cast must match that array's element type, or the cast throws
      /// InvalidCastException.
      /// </summary>
      public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
      {
         // No case exists for the update cursors, so an index without a case leaves buf untouched.
         switch ( cursor )
         {
               // Cursors 0–3 are the user and branch key reads, T002R2 to T002R5: each gives the
               // type and a code read as a long.
               case 0 :
                  ((short[]) buf[0])[0] = rslt.getShort(1);
                  ((long[]) buf[1])[0] = rslt.getLong(2);
                  return;
               case 1 :
                  ((short[]) buf[0])[0] = rslt.getShort(1);
                  ((long[]) buf[1])[0] = rslt.getLong(2);
                  return;
               case 2 :
                  ((short[]) buf[0])[0] = rslt.getShort(1);
                  ((long[]) buf[1])[0] = rslt.getLong(2);
                  return;
               case 3 :
                  ((short[]) buf[0])[0] = rslt.getShort(1);
                  ((long[]) buf[1])[0] = rslt.getLong(2);
                  return;
               // Cursors 4 and 5 read the company key, with FuncRUC taken as a string of length 12
               // to match its NChar(12) column.
               case 4 :
                  ((short[]) buf[0])[0] = rslt.getShort(1);
                  ((string[]) buf[1])[0] = rslt.getString(2, 12);
                  return;
               case 5 :
                  ((short[]) buf[0])[0] = rslt.getShort(1);
                  ((string[]) buf[1])[0] = rslt.getString(2, 12);
                  return;
               // Header reads T002R8, T002R9 and T002R10 share this eight-slot layout: the seven
               // columns in SELECT order, and then in buf[7] whether column 7, FuncParametros, was
               // NULL.
               case 6 :
                  ((short[]) buf[0])[0] = rslt.getShort(1);
                  ((string[]) buf[1])[0] = rslt.getVarchar(2);
                  ((string[]) buf[2])[0] = rslt.getVarchar(3);
                  ((string[]) buf[3])[0] = rslt.getVarchar(4);
                  ((short[]) buf[4])[0] = rslt.getShort(5);
                  ((string[]) buf[5])[0] = rslt.getVarchar(6);
                  ((string[]) buf[6])[0] = rslt.getLongVarchar(7);
                  ((bool[]) buf[7])[0] = rslt.wasNull(7);
                  return;
               case 7 :
                  ((short[]) buf[0])[0] = rslt.getShort(1);
                  ((string[]) buf[1])[0] = rslt.getVarchar(2);
                  ((string[]) buf[2])[0] = rslt.getVarchar(3);
                  ((string[]) buf[3])[0] = rslt.getVarchar(4);
                  ((short[]) buf[4])[0] = rslt.getShort(5);
                  ((string[]) buf[5])[0] = rslt.getVarchar(6);
                  ((string[]) buf[6])[0] = rslt.getLongVarchar(7);
                  ((bool[]) buf[7])[0] = rslt.wasNull(7);
                  return;
               case 8 :
                  ((short[]) buf[0])[0] = rslt.getShort(1);
                  ((string[]) buf[1])[0] = rslt.getVarchar(2);
                  ((string[]) buf[2])[0] = rslt.getVarchar(3);
                  ((string[]) buf[3])[0] = rslt.getVarchar(4);
                  ((short[]) buf[4])[0] = rslt.getShort(5);
                  ((string[]) buf[5])[0] = rslt.getVarchar(6);
                  ((string[]) buf[6])[0] = rslt.getLongVarchar(7);
                  ((bool[]) buf[7])[0] = rslt.wasNull(7);
                  return;
               // Cursors 9–11, the existence check and the next and previous navigation, return
               // the type only.
               case 9 :
                  ((short[]) buf[0])[0] = rslt.getShort(1);
                  return;
               case 10 :
                  ((short[]) buf[0])[0] = rslt.getShort(1);
                  return;
               case 11 :
                  ((short[]) buf[0])[0] = rslt.getShort(1);
                  return;
               // Case 15 is the full scan T002R17, which also returns the type only.
               case 15 :
                  ((short[]) buf[0])[0] = rslt.getShort(1);
                  return;
               // Cases 16, 17 and 20 are the company reads T002R18, T002R19 and T002R22, each
               // giving the type and the 12-character RUC.
               case 16 :
                  ((short[]) buf[0])[0] = rslt.getShort(1);
                  ((string[]) buf[1])[0] = rslt.getString(2, 12);
                  return;
               case 17 :
                  ((short[]) buf[0])[0] = rslt.getShort(1);
                  ((string[]) buf[1])[0] = rslt.getString(2, 12);
                  return;
               case 20 :
                  ((short[]) buf[0])[0] = rslt.getShort(1);
                  ((string[]) buf[1])[0] = rslt.getString(2, 12);
                  return;
               // Cases 21, 22 and 25 are the branch reads T002R23, T002R24 and T002R27, each
               // giving the type and the branch code as a long.
               case 21 :
                  ((short[]) buf[0])[0] = rslt.getShort(1);
                  ((long[]) buf[1])[0] = rslt.getLong(2);
                  return;
               case 22 :
                  ((short[]) buf[0])[0] = rslt.getShort(1);
                  ((long[]) buf[1])[0] = rslt.getLong(2);
                  return;
               case 25 :
                  ((short[]) buf[0])[0] = rslt.getShort(1);
                  ((long[]) buf[1])[0] = rslt.getLong(2);
                  return;
               // Cases 26 and 27 are the user reads T002R28 and T002R29, and case 30 is the user
               // scan T002R32, with the user code read as a long.
               case 26 :
                  ((short[]) buf[0])[0] = rslt.getShort(1);
                  ((long[]) buf[1])[0] = rslt.getLong(2);
                  return;
               case 27 :
                  ((short[]) buf[0])[0] = rslt.getShort(1);
                  ((long[]) buf[1])[0] = rslt.getLong(2);
                  return;
               case 30 :
                  ((short[]) buf[0])[0] = rslt.getShort(1);
                  ((long[]) buf[1])[0] = rslt.getLong(2);
                  return;
         }
      }

   }

}
