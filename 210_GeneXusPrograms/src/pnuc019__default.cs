/*
 * Supplies the three SQL statements a procedure uses against table TNUC015, which holds one row
 * per UnsTabela value: a locking read of the current UnsCodigo, an update of that code, and an
 * insert of a new row. The definitions are built once into a static array shared by all instances.
 * getCursors wraps them so that positions 0, 1 and 2 are the cursor indexes callers pass to the
 * data store provider.
 */
using GeneXus.Data.NTier;
using System;
using GeneXus.Application;
using GeneXus.Utils;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier.ADO;
namespace GeneXus.Programs {
   public class pnuc019__default : DataStoreHelperBase, IDataStoreHelper
   {
      private static CursorDef[] def;
      public ICursor[] getCursors( )
      {
         cursorDefinitions();
         return new Cursor[] {
          new ForEachCursor(def[0])
         ,new UpdateCursor(def[1])
         ,new UpdateCursor(def[2])
       };
    }

    private void cursorDefinitions( )
    {
       if ( def == null )
       {
          Object[] prmP001B2;
          prmP001B2 = new Object[] {
          new ParDef("@UnsTabela",GXType.NVarChar,10,0)
          };
          Object[] prmP001B3;
          prmP001B3 = new Object[] {
          new ParDef("@UnsCodigo",GXType.Decimal,18,0) ,
          new ParDef("@UnsTabela",GXType.NVarChar,10,0)
          };
          Object[] prmP001B4;
          prmP001B4 = new Object[] {
          new ParDef("@UnsTabela",GXType.NVarChar,10,0) ,
          new ParDef("@UnsCodigo",GXType.Decimal,18,0)
          };
          // UPDLOCK holds an update lock on the matched row until the transaction ends, so no
          // other caller can take that row for update between this read and the UPDATE; a new row
          // starts with UnsMaxCodigo 0.
          def= new CursorDef[] {
              new CursorDef("P001B2", "SELECT [UnsTabela], [UnsCodigo] FROM [TNUC015] WITH (UPDLOCK) WHERE [UnsTabela] = @UnsTabela ORDER BY [UnsTabela] ",true, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP001B2,1, GxCacheFrequency.OFF ,true,true )
             ,new CursorDef("P001B3", "UPDATE [TNUC015] SET [UnsCodigo]=@UnsCodigo  WHERE [UnsTabela] = @UnsTabela", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,prmP001B3)
             ,new CursorDef("P001B4", "INSERT INTO [TNUC015]([UnsTabela], [UnsCodigo], [UnsMaxCodigo]) VALUES(@UnsTabela, @UnsCodigo, convert(int, 0))", GxErrorMask.GX_NOMASK,prmP001B4)
          };
       }
    }

    public void getResults( int cursor ,
                            IFieldGetter rslt ,
                            Object[] buf )
    {
       switch ( cursor )
       {
             // Only cursor 0 returns rows: column 1 fills the string buffer and column 2 fills the
             // long buffer.
             case 0 :
                ((string[]) buf[0])[0] = rslt.getVarchar(1);
                ((long[]) buf[1])[0] = rslt.getLong(2);
                return;
       }
    }

 }

}
