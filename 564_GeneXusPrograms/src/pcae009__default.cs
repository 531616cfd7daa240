/*
 * Builds seven SQL Server statements for editing a range and copies the columns of the four reads
 * into buffers the caller supplies. getCursors calls cursorDefinitions and then wraps each
 * definition in a cursor at the same index: 0 to 3 are reads and 4 to 6 are writes, and the caller
 * runs each one by that index. getResults runs for each fetched row and fills element 0 of each
 * typed array in buf. Because of this, the SELECT column order, the case in getResults and the
 * caller's buffer layout must stay in step.
 */
using System;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
namespace GeneXus.Programs {
   /// <summary>
   /// Cursor helper of pcae009 (075_GeneXusPrograms/src/pcae009.cs), a CAE range's edit, which no part
   /// holds: a receipt of the CAE numbered in the span that a raised end adds (after the old end, up to
   /// the new) or a lowered end drops (after the new end, up to the old); the range with its CAE, locked
   /// (TCAE001Empresas, TCAE001); its branches (TCAE001RangosSucursales), removed and written again one
   /// by one; the range's new numbers, alias, emission type, next number and count.
   /// </summary>
   public class pcae009__default : DataStoreHelperBase, IDataStoreHelper
   {
      /// <summary>
      /// Runs cursorDefinitions first so that def is filled. Each returned cursor sits at the same
      /// index as its definition, so reordering def changes which statement every index runs.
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
         ,new UpdateCursor(def[5])
         ,new UpdateCursor(def[6])
       };
      }

      /// <summary>
      /// Static, so every instance shares one set of definitions; it is filled on first use and
      /// then reused.
      /// </summary>
      private static CursorDef[] def;
      private void cursorDefinitions( )
      {
         // The SQL and parameter lists are built only on the first call; later calls keep the
         // existing array.
         if ( def == null )
         {
            Object[] prmP005W2;
            // Parameters of P005W2, which returns the lowest receipt of the CAE with CFENumero >
            // @AV15SDTFaixas__Empcaenrofim and <= @AV9EmpCAENroFim. For example, 100 and 150
            // search numbers 101 through 150. If the first value is 150 and the second is 100, no
            // number can match.
            prmP005W2 = new Object[] {
            new ParDef("@AV8CAESeq",GXType.Decimal,10,0) ,
            new ParDef("@AV15SDTFaixas__Empcaenrofim",GXType.Int32,7,0) ,
            new ParDef("@AV9EmpCAENroFim",GXType.Int32,7,0)
            };
            // P005W3 reverses the comparisons, matching > @AV9EmpCAENroFim and <=
            // @AV15SDTFaixas__Empcaenrofim. With 150 and 100 it searches 101 through 150, and with
            // 100 and 150 it finds nothing. Between them, the two statements cover whichever
            // direction the end moved.
            Object[] prmP005W3;
            prmP005W3 = new Object[] {
            new ParDef("@AV8CAESeq",GXType.Decimal,10,0) ,
            new ParDef("@AV15SDTFaixas__Empcaenrofim",GXType.Int32,7,0) ,
            new ParDef("@AV9EmpCAENroFim",GXType.Int32,7,0)
            };
            // P005W4 reads one range row by CAE and range code, joined to its CAE for the RUC,
            // type and series. The UPDLOCK hint keeps other writers off that TCAE001Empresas row
            // until the transaction ends, so the later P005W7 update works on the row that was
            // read.
            Object[] prmP005W4;
            prmP005W4 = new Object[] {
            new ParDef("@AV8CAESeq",GXType.Decimal,10,0) ,
            new ParDef("@AV12FxaCodigo",GXType.Decimal,10,0)
            };
            // P005W5 lists every branch linked to the range, in branch-code order.
            Object[] prmP005W5;
            prmP005W5 = new Object[] {
            new ParDef("@CAESeq",GXType.Decimal,10,0) ,
            new ParDef("@FxaCodigo",GXType.Decimal,10,0){Nullable=true}
            };
            // P005W6 removes every branch link of the range in one statement. P005W8 then inserts
            // the links again one at a time.
            Object[] prmP005W6;
            prmP005W6 = new Object[] {
            new ParDef("@CAESeq",GXType.Decimal,10,0) ,
            new ParDef("@FxaCodigo",GXType.Decimal,10,0){Nullable=true}
            };
            // Parameters are in the same order as the SQL: the six SET values first, then the two
            // keys. The emission type and the count of available numbers are nullable, so they can
            // be written as NULL.
            Object[] prmP005W7;
            prmP005W7 = new Object[] {
            new ParDef("@EmpCAENroFim",GXType.Int32,7,0) ,
            new ParDef("@EmpCAENroIni",GXType.Int32,7,0) ,
            new ParDef("@FxaApelido",GXType.VarChar,40,0) ,
            new ParDef("@EmpCAETpoEmissao",GXType.Int16,4,0){Nullable=true} ,
            new ParDef("@EmpCAEProxNumUtilizar",GXType.Int32,7,0) ,
            new ParDef("@EmpCAEQtdNroDisponiveis",GXType.Int32,9,0){Nullable=true} ,
            new ParDef("@CAESeq",GXType.Decimal,10,0) ,
            new ParDef("@FxaCodigo",GXType.Decimal,10,0){Nullable=true}
            };
            // P005W8 inserts a single link between a range and a branch company.
            Object[] prmP005W8;
            prmP005W8 = new Object[] {
            new ParDef("@CAESeq",GXType.Decimal,10,0) ,
            new ParDef("@FxaCodigo",GXType.Decimal,10,0){Nullable=true} ,
            new ParDef("@FsuEmpCodigo",GXType.Decimal,10,0)
            };
            def= new CursorDef[] {
                new CursorDef("P005W2", "SELECT TOP 1 [CFENumero], [CAESeq], [EmpCodigo], [CFEtipo], [CFESerie] FROM [TCFE001] WITH (NOLOCK) WHERE ([CAESeq] = @AV8CAESeq) AND ([CFENumero] > @AV15SDTFaixas__Empcaenrofim) AND ([CFENumero] <= @AV9EmpCAENroFim) ORDER BY [CFENumero] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP005W2,1, GxCacheFrequency.OFF ,false,true )
               ,new CursorDef("P005W3", "SELECT TOP 1 [CFENumero], [CAESeq], [EmpCodigo], [CFEtipo], [CFESerie] FROM [TCFE001] WITH (NOLOCK) WHERE ([CAESeq] = @AV8CAESeq) AND ([CFENumero] <= @AV15SDTFaixas__Empcaenrofim) AND ([CFENumero] > @AV9EmpCAENroFim) ORDER BY [CFENumero] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP005W3,1, GxCacheFrequency.OFF ,false,true )
               ,new CursorDef("P005W4", "SELECT TOP 1 T1.[FxaCodigo], T1.[CAESeq], T1.[EmpCAENroFim], T1.[EmpCAENroIni], T1.[FxaApelido], T1.[EmpCAETpoEmissao], T2.[CAERuc], T2.[CAETipoCFE], T2.[CAESerie], T1.[EmpCAEProxNumUtilizar], T1.[EmpCAEQtdNroDisponiveis] FROM ([TCAE001Empresas] T1 WITH (UPDLOCK) INNER JOIN [TCAE001] T2 WITH (NOLOCK) ON T2.[CAESeq] = T1.[CAESeq]) WHERE T1.[CAESeq] = @AV8CAESeq and T1.[FxaCodigo] = @AV12FxaCodigo ORDER BY T1.[CAESeq], T1.[FxaCodigo] ",true, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP005W4,1, GxCacheFrequency.OFF ,true,true )
               ,new CursorDef("P005W5", "SELECT [CAESeq], [FxaCodigo], [FsuEmpCodigo] FROM [TCAE001RangosSucursales] WITH (NOLOCK) WHERE [CAESeq] = @CAESeq and [FxaCodigo] = @FxaCodigo ORDER BY [CAESeq], [FxaCodigo], [FsuEmpCodigo] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP005W5,100, GxCacheFrequency.OFF ,false,false )
               ,new CursorDef("P005W6", "DELETE FROM [TCAE001RangosSucursales]  WHERE [CAESeq] = @CAESeq and [FxaCodigo] = @FxaCodigo", GxErrorMask.GX_NOMASK,prmP005W6)
               ,new CursorDef("P005W7", "UPDATE [TCAE001Empresas] SET [EmpCAENroFim]=@EmpCAENroFim, [EmpCAENroIni]=@EmpCAENroIni, [FxaApelido]=@FxaApelido, [EmpCAETpoEmissao]=@EmpCAETpoEmissao, [EmpCAEProxNumUtilizar]=@EmpCAEProxNumUtilizar, [EmpCAEQtdNroDisponiveis]=@EmpCAEQtdNroDisponiveis  WHERE [CAESeq] = @CAESeq AND [FxaCodigo] = @FxaCodigo", GxErrorMask.GX_NOMASK,prmP005W7)
               ,new CursorDef("P005W8", "INSERT INTO [TCAE001RangosSucursales]([CAESeq], [FxaCodigo], [FsuEmpCodigo]) VALUES(@CAESeq, @FxaCodigo, @FsuEmpCodigo)", GxErrorMask.GX_NOMASK,prmP005W8)
            };
         }
      }

      /// <summary>
      /// Casts each buffer slot to the type the caller registered for that column. A mismatch fails
      /// at run time with an invalid cast, not at compile time.
      /// </summary>
      public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
      {
         switch ( cursor )
         {
               // Cursors 0 and 1 share one mapping because both select the same five TCFE001
               // columns in the same order.
               case 0 :
               case 1 :
                  ((int[]) buf[0])[0] = rslt.getInt(1);
                  ((long[]) buf[1])[0] = rslt.getLong(2);
                  ((long[]) buf[2])[0] = rslt.getLong(3);
                  ((short[]) buf[3])[0] = rslt.getShort(4);
                  ((string[]) buf[4])[0] = rslt.getVarchar(5);
                  return;
               // buf[6] and buf[12] record whether column 6 (emission type) and column 11
               // (available count) were NULL, which lets the caller tell a NULL apart from the
               // value read. CAERuc is read as a fixed 12-character string.
               case 2 :
                  ((long[]) buf[0])[0] = rslt.getLong(1);
                  ((long[]) buf[1])[0] = rslt.getLong(2);
                  ((int[]) buf[2])[0] = rslt.getInt(3);
                  ((int[]) buf[3])[0] = rslt.getInt(4);
                  ((string[]) buf[4])[0] = rslt.getVarchar(5);
                  ((short[]) buf[5])[0] = rslt.getShort(6);
                  ((bool[]) buf[6])[0] = rslt.wasNull(6);
                  ((string[]) buf[7])[0] = rslt.getString(7, 12);
                  ((short[]) buf[8])[0] = rslt.getShort(8);
                  ((string[]) buf[9])[0] = rslt.getVarchar(9);
                  ((int[]) buf[10])[0] = rslt.getInt(10);
                  ((int[]) buf[11])[0] = rslt.getInt(11);
                  ((bool[]) buf[12])[0] = rslt.wasNull(11);
                  return;
               // The three key columns of one branch link: CAE, range and branch company.
               case 3 :
                  ((long[]) buf[0])[0] = rslt.getLong(1);
                  ((long[]) buf[1])[0] = rslt.getLong(2);
                  ((long[]) buf[2])[0] = rslt.getLong(3);
                  return;
         }
      }

   }

}
