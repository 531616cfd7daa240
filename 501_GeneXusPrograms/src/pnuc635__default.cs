/*
 * Supplies the SQL used by pnuc635. Cursor 0 reads one TNUC002 user row under an update lock, and
 * cursor 1 deletes the user's TNUC002ConfirmaEmail rows. Cursors 2 and 3 are identical updates of
 * the confirmation flag, the confirmation date and the login limit. getCursors builds the cursors
 * from the shared static definitions, and getResults copies the cursor 0 columns into the buffers
 * pnuc635 registered.
 */
using System;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
namespace GeneXus.Programs {
   public class pnuc635__default : DataStoreHelperBase, IDataStoreHelper
   {
      public ICursor[] getCursors( )
      {
         cursorDefinitions();
         // Position in this array is the cursor number pnuc635 passes to execute.
         return new Cursor[] {
          new ForEachCursor(def[0])
         ,new UpdateCursor(def[1])
         ,new UpdateCursor(def[2])
         ,new UpdateCursor(def[3])
       };
    }
    private static CursorDef[] def;
    private void cursorDefinitions( )
    {
       // Built once and kept in a static field, so all instances share the definitions.
       if ( def == null )
       {
          Object[] prmP01D52;
          prmP01D52 = new Object[] {
          new ParDef("@AV8UsrCodigo",GXType.Decimal,10,0)
          };
          Object[] prmP01D53;
          prmP01D53 = new Object[] {
          new ParDef("@UsrCodigo",GXType.Decimal,10,0)
          };
          Object[] prmP01D54;
          prmP01D54 = new Object[] {
          new ParDef("@UsrEmailConfirmado",GXType.Boolean,4,0){Nullable=true} ,
          new ParDef("@UsrEmailConfirmadoData",GXType.DateTime,10,5){Nullable=true} ,
          new ParDef("@UsrEmailLimiteLogin",GXType.DateTime,8,5){Nullable=true} ,
          new ParDef("@UsrCodigo",GXType.Decimal,10,0)
          };
          Object[] prmP01D55;
          prmP01D55 = new Object[] {
          new ParDef("@UsrEmailConfirmado",GXType.Boolean,4,0){Nullable=true} ,
          new ParDef("@UsrEmailConfirmadoData",GXType.DateTime,10,5){Nullable=true} ,
          new ParDef("@UsrEmailLimiteLogin",GXType.DateTime,8,5){Nullable=true} ,
          new ParDef("@UsrCodigo",GXType.Decimal,10,0)
          };
          // UPDLOCK keeps the selected row locked until commit, so two confirmations for the same
          // user run one after the other.
          def= new CursorDef[] {
              new CursorDef("P01D52", "SELECT TOP 1 [UsrCodigo], [UsrEmailConfirmado], [UsrEmailConfirmadoData], [UsrEmailLimiteLogin] FROM [TNUC002] WITH (UPDLOCK) WHERE [UsrCodigo] = @AV8UsrCodigo ORDER BY [UsrCodigo] ",true, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP01D52,1, GxCacheFrequency.OFF,true,true )
             ,new CursorDef("P01D53", "DELETE FROM [TNUC002ConfirmaEmail]  WHERE [UsrCodigo] = @UsrCodigo", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,prmP01D53)
             ,new CursorDef("P01D54", "UPDATE [TNUC002] SET [UsrEmailConfirmado]=@UsrEmailConfirmado, [UsrEmailConfirmadoData]=@UsrEmailConfirmadoData, [UsrEmailLimiteLogin]=@UsrEmailLimiteLogin  WHERE [UsrCodigo] = @UsrCodigo", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,prmP01D54)
             ,new CursorDef("P01D55", "UPDATE [TNUC002] SET [UsrEmailConfirmado]=@UsrEmailConfirmado, [UsrEmailConfirmadoData]=@UsrEmailConfirmadoData, [UsrEmailLimiteLogin]=@UsrEmailLimiteLogin  WHERE [UsrCodigo] = @UsrCodigo", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,prmP01D55)
          };
       }
    }
    public void getResults( int cursor ,
                            IFieldGetter rslt ,
                            Object[] buf )
    {
       switch ( cursor )
       {
             // Columns are 1-based and each nullable column is followed by its wasNull flag,
             // filling buffer slots 0 to 6 in the order of pnuc635's P01D52 arrays.
             case 0 :
                ((long[]) buf[0])[0] = rslt.getLong(1);
                ((bool[]) buf[1])[0] = rslt.getBool(2);
                ((bool[]) buf[2])[0] = rslt.wasNull(2);
                ((DateTime[]) buf[3])[0] = rslt.getGXDateTime(3);
                ((bool[]) buf[4])[0] = rslt.wasNull(3);
                ((DateTime[]) buf[5])[0] = rslt.getGXDateTime(4);
                ((bool[]) buf[6])[0] = rslt.wasNull(4);
                return;
       }
    }
 }
}
