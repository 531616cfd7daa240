/*
 * Holds the SQL and the result mapping for the three cursors used by pcfe129: a locked select of
 * one report row from TRPT001, an update of that row's status and generation date, and a select of
 * the newest parameter row from TPAR001. The order of getCursors gives the indexes 0, 1 and 2 that
 * pcfe129 passes to execute and close, and getResults writes the columns into the buffer arrays in
 * the same order.
 */
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Data.ADO;
using GeneXus.Procedure;
using GeneXus.Utils;
using System;
namespace GeneXus.Programs
{
   public class pcfe129__default : DataStoreHelperBase, IDataStoreHelper
   {
      /// <summary>
      /// The cursor types follow the definition order, so index 1 is the only update cursor and the
      /// other two are read cursors.
      /// </summary>
      public ICursor[] getCursors( )
      {
         cursorDefinitions();
         return new Cursor[] {
          new ForEachCursor(def[0])
         ,new UpdateCursor(def[1])
         ,new ForEachCursor(def[2])
       };
    }

    /// <summary>
    /// Static, so the definitions are built once and shared by every instance; the null check skips
    /// the rebuild on later calls.
    /// </summary>
    private static CursorDef[] def;
    private void cursorDefinitions( )
    {
       if ( def == null )
       {
          Object[] prmP00LL2;
          prmP00LL2 = new Object[] {
          new ParDef("AV10EmpRuc",GXType.Char,15,0) ,
          new ParDef("AV31RptDtaAssinatura",GXType.Date,8,0) ,
          new ParDef("AV32RptSeq",GXType.Int32,5,0)
          };
          Object[] prmP00LL3;
          prmP00LL3 = new Object[] {
          new ParDef("RptStatus",GXType.Number,4,0) ,
          new ParDef("RptDtaGenerImpor",GXType.Date,8,0){Nullable=true} ,
          new ParDef("RptRucEmi",GXType.Char,15,0) ,
          new ParDef("RptDtaAssinatura",GXType.Date,8,0) ,
          new ParDef("RptSeq",GXType.Int32,5,0)
          };
          Object[] prmP00LL4;
          prmP00LL4 = new Object[] {
          };
          // P00LL2 takes UPDLOCK so that the row stays locked until the caller commits its update;
          // its status filter (4 or 11) decides whether pcfe129 updates anything at all.
          def= new CursorDef[] {
              new CursorDef("P00LL2", "SELECT [RptSeq], [RptDtaAssinatura], [RptRucEmi], [RptStatus], [RptTmstAssReporte], [RptDtaGenerImpor] FROM [TRPT001] WITH (UPDLOCK) WHERE ([RptRucEmi] = @AV10EmpRuc and [RptDtaAssinatura] = @AV31RptDtaAssinatura and [RptSeq] = @AV32RptSeq) AND ([RptStatus] = 4 or [RptStatus] = 11) ORDER BY [RptRucEmi], [RptDtaAssinatura], [RptSeq]  OPTION (OPTIMIZE FOR (@AV10EmpRuc UNKNOWN,@AV31RptDtaAssinatura UNKNOWN,@AV32RptSeq UNKNOWN)) ",true, GxErrorMask.GX_NOMASK, false, this,prmP00LL2,1, GxCacheFrequency.OFF ,true,false )
             ,new CursorDef("P00LL3", "UPDATE [TRPT001] SET [RptStatus]=@RptStatus, [RptDtaGenerImpor]=@RptDtaGenerImpor  WHERE [RptRucEmi] = @RptRucEmi and [RptDtaAssinatura] = @RptDtaAssinatura and [RptSeq] = @RptSeq", GxErrorMask.GX_NOMASK,prmP00LL3)
             ,new CursorDef("P00LL4", "SELECT TOP 1 [ParLogHabilitado], [ParCodigo] FROM [TPAR001] ORDER BY [ParCodigo] DESC ",true, GxErrorMask.GX_NOMASK, false, this,prmP00LL4,1, GxCacheFrequency.OFF ,true,false )
          };
       }
    }

    /// <summary>
    /// Copies the current row into the caller's buffer arrays, always at element 0. Cursor 1 has no
    /// case because an update returns no rows.
    /// </summary>
    public void getResults( int cursor ,
                            IFieldGetter rslt ,
                            Object[] buf )
    {
       switch ( cursor )
       {
             // The wasNull read comes right after column 6 and marks a missing generation date.
             case 0 :
                ((int[]) buf[0])[0] = rslt.getInt(1);
                ((DateTime[]) buf[1])[0] = rslt.getGXDate(2);
                ((string[]) buf[2])[0] = rslt.getVarchar(3);
                ((short[]) buf[3])[0] = rslt.getShort(4);
                ((DateTime[]) buf[4])[0] = rslt.getGXDateTime(5);
                ((DateTime[]) buf[5])[0] = rslt.getGXDate(6);
                ((bool[]) buf[6])[0] = rslt.wasNull();
                break;
             // The null flag follows column 1, so it marks a missing ParLogHabilitado and not a
             // missing ParCodigo.
             case 2 :
                ((short[]) buf[0])[0] = rslt.getShort(1);
                ((bool[]) buf[1])[0] = rslt.wasNull();
                ((long[]) buf[2])[0] = rslt.getLong(2);
                break;
       }
    }

 }

}
