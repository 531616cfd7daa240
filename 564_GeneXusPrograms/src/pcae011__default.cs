/*
 * Defines six statements for giving a company its CAE ranges and copies the columns of the four
 * reads into the caller's buffers. The parameter types chain the reads together. Cursor 0 returns
 * the RUC as a 12-character string, which is the width of cursor 1's RUC parameter. The CAESeq
 * that cursor 1 returns is the key that cursors 2 and 3 take. The keys found this way are the
 * values inserted by cursors 4 and 5. Definitions are built once into a static array, and
 * getResults maps columns only for indexes 0 to 3, because the inserts return no rows.
 */
using System;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
namespace GeneXus.Programs {
   /// <summary>
   /// Cursor helper of pcae011 (231_GeneXusPrograms/src/pcae011.cs), which gives a company its CAE
   /// ranges after its data was cleaned: P009U2 reads the company's RUC, P009U3 the ranges of that
   /// RUC and document type (TCAE001), P009U4 the company's link to a range row
   /// (TCAE001RangosSucursales), P009U5 the range rows of a range (TCAE001Empresas), P009U6 inserts a
   /// range row and P009U7 links a range row to the company.
   /// </summary>
   public class pcae011__default : DataStoreHelperBase, IDataStoreHelper
   {
      /// <summary>
      /// Wraps each definition at its own index: reads 0 to 3 as ForEachCursor and inserts 4 and 5
      /// as UpdateCursor. The caller runs statements by these indexes.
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
       };
      }

      /// <summary>
      /// Shared by all instances and filled once by cursorDefinitions.
      /// </summary>
      private static CursorDef[] def;
      private void cursorDefinitions( )
      {
         if ( def == null )
         {
            Object[] prmP009U2;
            prmP009U2 = new Object[] {
            new ParDef("@AV9EmpCodigo",GXType.Decimal,10,0)
            };
            // The RUC is bound as a 12-character NChar, the same width at which getResults reads
            // EmpRuc in case 0.
            Object[] prmP009U3;
            prmP009U3 = new Object[] {
            new ParDef("@AV11CAERuc",GXType.NChar,12,0) ,
            new ParDef("@AV13CAETipoCFE",GXType.Int16,3,0)
            };
            // P009U4 returns at most one link between the company and any range of the CAE. Only
            // whether a row comes back separates a CAE the company already has from one it lacks.
            Object[] prmP009U4;
            prmP009U4 = new Object[] {
            new ParDef("@CAESeq",GXType.Decimal,10,0) ,
            new ParDef("@AV9EmpCodigo",GXType.Decimal,10,0)
            };
            // P009U5 lists every range row of one CAE, in range-code order.
            Object[] prmP009U5;
            prmP009U5 = new Object[] {
            new ParDef("@CAESeq",GXType.Decimal,10,0)
            };
            // ParDefs follow the INSERT column list exactly. The available count and the emission
            // type are nullable, so a new range row may leave them NULL.
            Object[] prmP009U6;
            prmP009U6 = new Object[] {
            new ParDef("@CAESeq",GXType.Decimal,10,0) ,
            new ParDef("@FxaCodigo",GXType.Decimal,10,0) ,
            new ParDef("@EmpCAENroIni",GXType.Int32,9,0) ,
            new ParDef("@EmpCAENroFim",GXType.Int32,9,0) ,
            new ParDef("@FxaApelido",GXType.NVarChar,40,0) ,
            new ParDef("@EmpCAEProxNumUtilizar",GXType.Int32,9,0) ,
            new ParDef("@EmpCAEQtdNroDisponiveis",GXType.Int32,9,0){Nullable=true} ,
            new ParDef("@EmpCAETpoEmissao",GXType.Int16,4,0){Nullable=true}
            };
            // P009U7 inserts one link between a range and the company as a branch.
            Object[] prmP009U7;
            prmP009U7 = new Object[] {
            new ParDef("@CAESeq",GXType.Decimal,10,0) ,
            new ParDef("@FxaCodigo",GXType.Decimal,10,0) ,
            new ParDef("@FsuEmpCodigo",GXType.Decimal,10,0)
            };
            def= new CursorDef[] {
                new CursorDef("P009U2", "SELECT TOP 1 [EmpCodigo], [EmpRuc] FROM [TNUC007] WITH (NOLOCK) WHERE [EmpCodigo] = @AV9EmpCodigo ORDER BY [EmpCodigo] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP009U2,1, GxCacheFrequency.OFF ,false,true )
               ,new CursorDef("P009U3", "SELECT [CAESeq], [CAETipoCFE], [CAERuc], [CAENroIni], [CAENroFim] FROM [TCAE001] WITH (NOLOCK) WHERE [CAERuc] = @AV11CAERuc and [CAETipoCFE] = @AV13CAETipoCFE ORDER BY [CAESeq] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP009U3,100, GxCacheFrequency.OFF ,false,false )
               ,new CursorDef("P009U4", "SELECT TOP 1 [CAESeq], [FsuEmpCodigo], [FxaCodigo] FROM [TCAE001RangosSucursales] WITH (NOLOCK) WHERE [CAESeq] = @CAESeq and [FsuEmpCodigo] = @AV9EmpCodigo ORDER BY [CAESeq], [FxaCodigo], [FsuEmpCodigo] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP009U4,1, GxCacheFrequency.OFF ,false,true )
               ,new CursorDef("P009U5", "SELECT [CAESeq], [FxaCodigo] FROM [TCAE001Empresas] WITH (NOLOCK) WHERE [CAESeq] = @CAESeq ORDER BY [CAESeq], [FxaCodigo] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP009U5,100, GxCacheFrequency.OFF ,false,false )
               ,new CursorDef("P009U6", "INSERT INTO [TCAE001Empresas]([CAESeq], [FxaCodigo], [EmpCAENroIni], [EmpCAENroFim], [FxaApelido], [EmpCAEProxNumUtilizar], [EmpCAEQtdNroDisponiveis], [EmpCAETpoEmissao]) VALUES(@CAESeq, @FxaCodigo, @EmpCAENroIni, @EmpCAENroFim, @FxaApelido, @EmpCAEProxNumUtilizar, @EmpCAEQtdNroDisponiveis, @EmpCAETpoEmissao)", GxErrorMask.GX_NOMASK,prmP009U6)
               ,new CursorDef("P009U7", "INSERT INTO [TCAE001RangosSucursales]([CAESeq], [FxaCodigo], [FsuEmpCodigo]) VALUES(@CAESeq, @FxaCodigo, @FsuEmpCodigo)", GxErrorMask.GX_NOMASK,prmP009U7)
            };
         }
      }

      /// <summary>
      /// Fills element 0 of each typed array for the current row. The case number is the cursor
      /// index, and the writes need no case.
      /// </summary>
      public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
      {
         switch ( cursor )
         {
               // The RUC is read as a 12-character fixed string, which matches the width the
               // P009U3 parameter expects.
               case 0 :
                  ((long[]) buf[0])[0] = rslt.getLong(1);
                  ((string[]) buf[1])[0] = rslt.getString(2, 12);
                  return;
               // Columns 4 and 5 are the CAE's start and end numbers, read as int in the SELECT
               // order.
               case 1 :
                  ((long[]) buf[0])[0] = rslt.getLong(1);
                  ((short[]) buf[1])[0] = rslt.getShort(2);
                  ((string[]) buf[2])[0] = rslt.getString(3, 12);
                  ((int[]) buf[3])[0] = rslt.getInt(4);
                  ((int[]) buf[4])[0] = rslt.getInt(5);
                  return;
               // The three keys of a link row, in SELECT order: CAE, branch company, range.
               case 2 :
                  ((long[]) buf[0])[0] = rslt.getLong(1);
                  ((long[]) buf[1])[0] = rslt.getLong(2);
                  ((long[]) buf[2])[0] = rslt.getLong(3);
                  return;
               // Only the keys of each range row, CAE then range code, are read.
               case 3 :
                  ((long[]) buf[0])[0] = rslt.getLong(1);
                  ((long[]) buf[1])[0] = rslt.getLong(2);
                  return;
         }
      }

   }

}
