/*
 * Holds the SQL and parameter layouts for four cursors over ExtensionesSocios and TNUC035. Cursor
 * 0 reads the hash column of one row by its two-part key and locks that row. Cursors 1 and 2 are
 * identical updates that write the hash back by the same key. Cursor 3 reads SocClaveSocio by
 * SocSequencial without locking. getCursors builds the statements once into a static array, and
 * getResults copies a fetched row into the caller's buffers, chosen by the cursor's position in
 * that array.
 */
using System;
using GeneXus.Data;
using GeneXus.Data.NTier;

namespace GeneXus.Programs.extensoes {
   public class atualizahash__default : GeneXus.Data.NTier.DataStoreHelperBase, GeneXus.Data.NTier.IDataStoreHelper
   {
      /// <summary>
      /// Shared by every instance and filled on the first getCursors call; index i here is cursor
      /// number i in getResults and setParameters.
      /// </summary>
      private static GeneXus.Data.NTier.ADO.CursorDef[] def ;

      public GeneXus.Data.NTier.ICursor[] getCursors( )
      {
         cursorDefinitions();
         // Array order fixes the cursor numbers: 0 and 3 return rows while 1 and 2 only write, so
         // getResults has cases only for 0 and 3.
         return new GeneXus.Data.NTier.ICursor[] {
          new GeneXus.Data.NTier.ADO.ForEachCursor(def[0])
         ,new GeneXus.Data.NTier.ADO.UpdateCursor(def[1])
         ,new GeneXus.Data.NTier.ADO.UpdateCursor(def[2])
         ,new GeneXus.Data.NTier.ADO.ForEachCursor(def[3])
       };
    }

    private void cursorDefinitions( )
    {
       if ( def == null )
       {
          Object[] prmP01JI2;
          prmP01JI2 = new Object[] {
          new GeneXus.Data.ADO.ParDef("@AV8ExtSeq",GXType.Int64,10,0) ,
          new GeneXus.Data.ADO.ParDef("@AV9ExtSocSequencial",GXType.Int64,10,0)
          };
          Object[] prmP01JI3;
          prmP01JI3 = new Object[] {
          new GeneXus.Data.ADO.ParDef("@ExtSocHash",GXType.NVarChar,150,0){Nullable=true} ,
          new GeneXus.Data.ADO.ParDef("@ExtSeq",GXType.Int64,10,0) ,
          new GeneXus.Data.ADO.ParDef("@ExtSocSequencial",GXType.Int64,10,0)
          };
          Object[] prmP01JI4;
          prmP01JI4 = new Object[] {
          new GeneXus.Data.ADO.ParDef("@ExtSocHash",GXType.NVarChar,150,0){Nullable=true} ,
          new GeneXus.Data.ADO.ParDef("@ExtSeq",GXType.Int64,10,0) ,
          new GeneXus.Data.ADO.ParDef("@ExtSocSequencial",GXType.Int64,10,0)
          };
          Object[] prmP01JI5;
          prmP01JI5 = new Object[] {
          new GeneXus.Data.ADO.ParDef("@AV9ExtSocSequencial",GXType.Int64,10,0)
          };
          // WITH (UPDLOCK) on P01JI2 keeps the read row locked against other updaters until the
          // transaction ends, so a following update writes over the value that was read; P01JI5
          // reads WITH (NOLOCK) and takes no such lock.
          def= new GeneXus.Data.NTier.ADO.CursorDef[] {
              new GeneXus.Data.NTier.ADO.CursorDef("P01JI2", "SELECT TOP 1 [ExtSocSequencial], [ExtSeq], [ExtSocHash] FROM [ExtensionesSocios] WITH (UPDLOCK) WHERE [ExtSeq] = @AV8ExtSeq and [ExtSocSequencial] = @AV9ExtSocSequencial ORDER BY [ExtSeq], [ExtSocSequencial] ",true, GxErrorMask.GX_NOMASK + GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP01JI2,1, GxCacheFrequency.OFF ,true,true )
             ,new GeneXus.Data.NTier.ADO.CursorDef("P01JI3", "UPDATE [ExtensionesSocios] SET [ExtSocHash]=@ExtSocHash  WHERE [ExtSeq] = @ExtSeq AND [ExtSocSequencial] = @ExtSocSequencial", GxErrorMask.GX_NOMASK + GxErrorMask.GX_MASKLOOPLOCK, prmP01JI3)
             ,new GeneXus.Data.NTier.ADO.CursorDef("P01JI4", "UPDATE [ExtensionesSocios] SET [ExtSocHash]=@ExtSocHash  WHERE [ExtSeq] = @ExtSeq AND [ExtSocSequencial] = @ExtSocSequencial", GxErrorMask.GX_NOMASK + GxErrorMask.GX_MASKLOOPLOCK, prmP01JI4)
             ,new GeneXus.Data.NTier.ADO.CursorDef("P01JI5", "SELECT TOP 1 [SocSequencial], [SocClaveSocio] FROM [TNUC035] WITH (NOLOCK) WHERE [SocSequencial] = @AV9ExtSocSequencial ORDER BY [SocSequencial] ",false, GxErrorMask.GX_NOMASK + GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP01JI5,1, GxCacheFrequency.OFF ,false,true )
          };
       }
    }

    public void getResults( int cursor ,
                            IFieldGetter rslt ,
                            Object[] buf )
    {
       switch ( cursor )
       {
             // Columns arrive in SELECT order; buf[3] gets the NULL flag of ExtSocHash (column 3)
             // alongside its text in buf[2].
             case 0 :
                ((long[]) buf[0])[0] = rslt.getLong(1);
                ((long[]) buf[1])[0] = rslt.getLong(2);
                ((string[]) buf[2])[0] = rslt.getVarchar(3);
                ((bool[]) buf[3])[0] = rslt.wasNull(3);
                break;
             case 3 :
                ((long[]) buf[0])[0] = rslt.getLong(1);
                ((string[]) buf[1])[0] = rslt.getVarchar(2);
                break;
       }
    }

    void IDataStoreHelper.setParameters( int cursor ,
                                         IFieldSetter stmt ,
                                         Object[] parms )
    {
       base.setParameters(cursor, stmt, parms);
       return;
    }
 }

}
