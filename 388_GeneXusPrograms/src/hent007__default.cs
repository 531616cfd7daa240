/*
               File: Hent007
        Description: Buscar Moneda
       Generated on: July 5, 2022 2:38:25.76
       Program type: Callable routine
*/
using System;
using GeneXus.Data;
namespace GeneXus.Programs {
   /// <summary>
   /// Supplies the query definitions and row readers for one data store, where each cursor index is
   /// the same in getCursors, def and getResults, so reordering one of them without the others
   /// would mismatch the columns read.
   /// </summary>
   public class hent007__default : GeneXus.Data.NTier.DataStoreHelperBase , GeneXus.Data.NTier.IDataStoreHelper
   {
      /// <summary>
      /// Static, so it is built once by cursorDefinitions and then shared by every instance of this
      /// helper.
      /// </summary>
      private static GeneXus.Data.NTier.ADO.CursorDef[] def;
      public GeneXus.Data.NTier.ICursor[] getCursors( )
      {
         // Fills def on first use; without this call, def[0] would fail on a null array.
         cursorDefinitions();
         // Cursor 0, cursor 1 and cursor 2 wrap def[0], def[1] and def[2] in that order.
         return new GeneXus.Data.NTier.ADO.Cursor[] {
          new GeneXus.Data.NTier.ADO.ForEachCursor(def[0])
         ,new GeneXus.Data.NTier.ADO.ForEachCursor(def[1])
         ,new GeneXus.Data.NTier.ADO.ForEachCursor(def[2])
       };
     }

     private void cursorDefinitions( )
     {
        // The null check makes later calls reuse the existing definitions instead of rebuilding
        // them.
        if ( def == null )
        {
           Object[] prmH006C2;
           // All three parameter lists carry the same five key fields, in the order the
           // placeholders appear in each WHERE clause.
           prmH006C2 = new Object[] {
           new GeneXus.Data.ADO.ParDef("@EmpRuc",GeneXus.Data.GXType.NChar,12,0) ,
           new GeneXus.Data.ADO.ParDef("@EntRutEmi",GeneXus.Data.GXType.NChar,12,0) ,
           new GeneXus.Data.ADO.ParDef("@EntTipo",GeneXus.Data.GXType.Int16,3,0) ,
           new GeneXus.Data.ADO.ParDef("@EntSerie",GeneXus.Data.GXType.VarChar,2,0) ,
           new GeneXus.Data.ADO.ParDef("@EntNumero",GeneXus.Data.GXType.Int32,7,0)
           };
           Object[] prmH006C3;
           prmH006C3 = new Object[] {
           new GeneXus.Data.ADO.ParDef("@EmpRuc",GeneXus.Data.GXType.NChar,12,0) ,
           new GeneXus.Data.ADO.ParDef("@EntRutEmi",GeneXus.Data.GXType.NChar,12,0) ,
           new GeneXus.Data.ADO.ParDef("@EntTipo",GeneXus.Data.GXType.Int16,3,0) ,
           new GeneXus.Data.ADO.ParDef("@EntSerie",GeneXus.Data.GXType.VarChar,2,0) ,
           new GeneXus.Data.ADO.ParDef("@EntNumero",GeneXus.Data.GXType.Int32,7,0)
           };
           Object[] prmH006C4;
           prmH006C4 = new Object[] {
           new GeneXus.Data.ADO.ParDef("@EmpRuc",GeneXus.Data.GXType.NChar,12,0) ,
           new GeneXus.Data.ADO.ParDef("@EntRutEmi",GeneXus.Data.GXType.NChar,12,0) ,
           new GeneXus.Data.ADO.ParDef("@EntTipo",GeneXus.Data.GXType.Int16,3,0) ,
           new GeneXus.Data.ADO.ParDef("@EntSerie",GeneXus.Data.GXType.VarChar,2,0) ,
           new GeneXus.Data.ADO.ParDef("@EntNumero",GeneXus.Data.GXType.Int32,7,0)
           };
           // Cursors 0 and 2 run the same single-row lookup of EntTotTipMoneda by the full
           // five-part key. Cursor 1 lists the retention and perception rows for that key and
           // joins the parent TENT001 row to bring its EntTotTipMoneda. The SQL Server NOLOCK hint
           // reads without taking shared locks, so these queries can see uncommitted changes.
           def= new GeneXus.Data.NTier.ADO.CursorDef[] {
               new GeneXus.Data.NTier.ADO.CursorDef("H006C2", "SELECT [EntTotTipMoneda] FROM [TENT001] WITH (NOLOCK) WHERE [EmpRuc] = @EmpRuc AND [EntRutEmi] = @EntRutEmi AND [EntTipo] = @EntTipo AND [EntSerie] = @EntSerie AND [EntNumero] = @EntNumero ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmH006C2, 1,GxCacheFrequency.OFF,true,false )
             ,new GeneXus.Data.NTier.ADO.CursorDef("H006C3", "SELECT T1.[EntRetPerSecuencial], T1.[EmpRuc], T1.[EntRutEmi], T1.[EntTipo], T1.[EntSerie], T1.[EntNumero], T1.[EntRetPerValor], T2.[EntTotTipMoneda], T1.[EntRetPerCodigo] FROM ([TENT001RetencionesPercepciones] T1 WITH (NOLOCK) INNER JOIN [TENT001] T2 WITH (NOLOCK) ON T2.[EmpRuc] = T1.[EmpRuc] AND T2.[EntRutEmi] = T1.[EntRutEmi] AND T2.[EntTipo] = T1.[EntTipo] AND T2.[EntSerie] = T1.[EntSerie] AND T2.[EntNumero] = T1.[EntNumero]) WHERE T1.[EmpRuc] = @EmpRuc and T1.[EntRutEmi] = @EntRutEmi and T1.[EntTipo] = @EntTipo and T1.[EntSerie] = @EntSerie and T1.[EntNumero] = @EntNumero ORDER BY T1.[EmpRuc], T1.[EntRutEmi], T1.[EntTipo], T1.[EntSerie], T1.[EntNumero] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmH006C3, 11,GxCacheFrequency.OFF,false,false )
             ,new GeneXus.Data.NTier.ADO.CursorDef("H006C4", "SELECT [EntTotTipMoneda] FROM [TENT001] WITH (NOLOCK) WHERE [EmpRuc] = @EmpRuc AND [EntRutEmi] = @EntRutEmi AND [EntTipo] = @EntTipo AND [EntSerie] = @EntSerie AND [EntNumero] = @EntNumero ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmH006C4, 1,GxCacheFrequency.OFF,true,false )
          };
       }
    }

    /// <summary>
    /// Copies the current row into caller-owned one-element arrays, where buf[i] receives the
    /// (i+1)-th selected column; an index other than 0, 1 or 2 matches no case and leaves buf
    /// unchanged.
    /// </summary>
    public void getResults( int cursor ,
                             GeneXus.Data.NTier.IFieldGetter rslt ,
                             Object[] buf )
    {
       switch ( cursor )
       {
             // Cursors 0 and 2 each read only EntTotTipMoneda, as a variable-length string.
             case 0 :
                ((String[]) buf[0])[0] = rslt.getVarchar(1);
                return;
             // Maps cursor 1's nine columns in SELECT order, so EntRetPerValor, the seventh
             // column, goes to buf[6] as a decimal and the joined EntTotTipMoneda, the eighth,
             // goes to buf[7]. The two 12-character keys are read at a fixed length of 12.
             case 1 :
                ((short[]) buf[0])[0] = rslt.getShort(1);
                ((string[]) buf[1])[0] = rslt.getString(2, 12);
                ((string[]) buf[2])[0] = rslt.getString(3, 12);
                ((short[]) buf[3])[0] = rslt.getShort(4);
                ((String[]) buf[4])[0] = rslt.getVarchar(5);
                ((int[]) buf[5])[0] = rslt.getInt(6);
                ((decimal[]) buf[6])[0] = rslt.getDecimal(7);
                ((String[]) buf[7])[0] = rslt.getVarchar(8);
                ((String[]) buf[8])[0] = rslt.getVarchar(9);
                return;
             case 2 :
                ((String[]) buf[0])[0] = rslt.getVarchar(1);
                return;
       }
    }

    public hent007__default(
       )
    {
    }

    /// <summary>
    /// Implements the interface member explicitly, so it is only reachable through an
    /// IDataStoreHelper reference.
    /// </summary>
    void GeneXus.Data.NTier.IDataStoreHelper.setParameters( int cursor ,
                                      GeneXus.Data.NTier.IFieldSetter stmt ,
                                      Object[] parms )
    {
       // Passes parameter binding on to the base class unchanged.
       base.setParameters(cursor, stmt, parms);
    }

 }

}
