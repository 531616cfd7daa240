/*
 * Defines the SQL for reading and rewriting the BlkCantBloqueos count of a BlackList row. Cursor 0
 * reads the first row for an email under an update lock, and cursors 1 and 2 both write a new
 * count for an email.
 */
using System;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
namespace GeneXus.Programs.blacklistemails {
   public class incrementarbloqueos__default : DataStoreHelperBase, IDataStoreHelper
   {
      public ICursor[] getCursors( )
      {
         cursorDefinitions();
         // Array positions are the cursor numbers callers pass to execute, so this order must
         // match def.
         return new Cursor[] {
          new ForEachCursor(def[0])
         ,new UpdateCursor(def[1])
         ,new UpdateCursor(def[2])
       };
    }
    private static CursorDef[] def;
    private void cursorDefinitions( )
    {
       // def is static and built on first use, so every instance shares one set of definitions.
       if ( def == null )
       {
          Object[] prmP01CG2;
          prmP01CG2 = new Object[] {
          new ParDef("@AV9BlkEmail",GXType.NVarChar,100,0)
          };
          Object[] prmP01CG3;
          prmP01CG3 = new Object[] {
          new ParDef("@BlkCantBloqueos",GXType.Decimal,10,0){Nullable=true} ,
          new ParDef("@BlkEmail",GXType.NVarChar,100,0)
          };
          Object[] prmP01CG4;
          prmP01CG4 = new Object[] {
          new ParDef("@BlkCantBloqueos",GXType.Decimal,10,0){Nullable=true} ,
          new ParDef("@BlkEmail",GXType.NVarChar,100,0)
          };
          // UPDLOCK keeps the selected row locked until the transaction ends, so another reader of
          // the same email waits before it reads the count.
          def= new CursorDef[] {
              new CursorDef("P01CG2", "SELECT TOP 1 [BlkEmail], [BlkCantBloqueos] FROM [BlackList] WITH (UPDLOCK) WHERE [BlkEmail] = @AV9BlkEmail ORDER BY [BlkEmail] ",true, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP01CG2,1, GxCacheFrequency.OFF,true,true )
             ,new CursorDef("P01CG3", "UPDATE [BlackList] SET [BlkCantBloqueos]=@BlkCantBloqueos  WHERE [BlkEmail] = @BlkEmail", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,prmP01CG3)
             ,new CursorDef("P01CG4", "UPDATE [BlackList] SET [BlkCantBloqueos]=@BlkCantBloqueos  WHERE [BlkEmail] = @BlkEmail", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,prmP01CG4)
          };
       }
    }
    public void getResults( int cursor ,
                            IFieldGetter rslt ,
                            Object[] buf )
    {
       switch ( cursor )
       {
             // Fills the caller's buffers in select-column order: the email, the count read as a
             // long, and whether the count was NULL.
             case 0 :
                ((string[]) buf[0])[0] = rslt.getVarchar(1);
                ((long[]) buf[1])[0] = rslt.getLong(2);
                ((bool[]) buf[2])[0] = rslt.wasNull(2);
                return;
       }
    }
 }
}
