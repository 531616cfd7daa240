/*
 * Supplies the SQL Server statements behind pnuc095's cursors. Index 0 reads the counter row for a
 * table and key with an update lock, index 1 writes a new UnrCodigo, and index 2 inserts a fresh
 * row. getCursors fixes these indexes, which must match the numbers passed to execute and the
 * buffer arrays built in pnuc095.initialize.
 */
using System;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;

namespace GeneXus.Programs {
   public class pnuc095__default : DataStoreHelperBase, IDataStoreHelper
   {
      public ICursor[] getCursors( )
      {
         cursorDefinitions();
         return new Cursor[] {
          new ForEachCursor(def[0])
         ,new UpdateCursor(def[1])
         ,new UpdateCursor(def[2])
       };
    }

    /// <summary>
    /// Static and built on the first getCursors call, then shared by every instance.
    /// </summary>
    private static CursorDef[] def;
    private void cursorDefinitions( )
    {
       if ( def == null )
       {
          // The parameter definitions bound the inputs: UnrTabela holds up to 50 characters,
          // UnrChvSequencial up to 200, and UnrCodigo is an 18-digit decimal. The insert also sets
          // UnrCodigoOld to 0, and result caching is turned off for the select.
          def = new CursorDef[] {
          new CursorDef("P00BK2", "SELECT [UnrChvSequencial], [UnrTabela], [UnrCodigo] FROM [TNUC024] WITH (UPDLOCK) WHERE [UnrTabela] = @AV10UnrTabela and [UnrChvSequencial] = @AV11UnrChvSequencial ORDER BY [UnrTabela], [UnrChvSequencial] ",true, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK , false, this,new Object[] {new ParDef("@AV10UnrTabela",GXType.NVarChar,50,0) ,new ParDef("@AV11UnrChvSequencial",GXType.NVarChar,200,0)}, 1, GxCacheFrequency.OFF, true,true)
         ,new CursorDef("P00BK3", "UPDATE [TNUC024] SET [UnrCodigo]=@UnrCodigo  WHERE [UnrTabela] = @UnrTabela AND [UnrChvSequencial] = @UnrChvSequencial", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,new Object[] {new ParDef("@UnrCodigo",GXType.Decimal,18,0) ,new ParDef("@UnrTabela",GXType.NVarChar,50,0) ,new ParDef("@UnrChvSequencial",GXType.NVarChar,200,0)})
         ,new CursorDef("P00BK4", "INSERT INTO [TNUC024]([UnrTabela], [UnrChvSequencial], [UnrCodigo], [UnrCodigoOld]) VALUES(@UnrTabela, @UnrChvSequencial, @UnrCodigo, convert(int, 0))", GxErrorMask.GX_NOMASK,new Object[] {new ParDef("@UnrTabela",GXType.NVarChar,50,0) ,new ParDef("@UnrChvSequencial",GXType.NVarChar,200,0) ,new ParDef("@UnrCodigo",GXType.Decimal,18,0)})
          };
       }
    }

    public void getResults( int cursor ,
                            IFieldGetter rslt ,
                            Object[] buf )
    {
       switch ( cursor )
       {
             // Only the select returns rows; columns 1 to 3 are copied into buffers 0 to 2 in the
             // order of the SELECT list.
             case 0 :
                ((string[]) buf[0])[0] = rslt.getVarchar(1);
                ((string[]) buf[1])[0] = rslt.getVarchar(2);
                ((long[]) buf[2])[0] = rslt.getLong(3);
                return;
       }
    }
 }

}
