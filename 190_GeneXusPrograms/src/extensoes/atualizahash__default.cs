/*
               File: ExtSharedData_atualizahash
        Description: ExtSharedData
       Generated on: 7/22/2021 14:2:36.76
       Program type: Callable routine
          Main DBMS: SQL Server
*/
using System;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Utils;
namespace GeneXus.Programs.extensoes
{
   /// <summary>
   /// Defines and reads four statements on ExtensionesSocios and TNUC035: a locked read of one
   /// socio row, two hash updates, and a lookup of one TNUC035 row by sequence.
   /// </summary>
   public class atualizahash__default : DataStoreHelperBase, IDataStoreHelper
   {
      /// <summary>
      /// Static, built once by cursorDefinitions on the first getCursors call and shared by all
      /// instances.
      /// </summary>
      private static CursorDef[] def ;

      public ICursor[] getCursors( )
      {
         cursorDefinitions();
         // The array index is the cursor number callers pass. Cursors 0 and 3 return rows, while 1
         // and 2 only write.
         return new Cursor[] {
          new ForEachCursor(def[0])
         ,new UpdateCursor(def[1])
         ,new UpdateCursor(def[2])
         ,new ForEachCursor(def[3])
       };
     }

     private void cursorDefinitions( )
     {
       if ( def == null )
       {
         Object[] prmP01JI2;
         // The key pair ExtSeq and ExtSocSequencial is the same pair both UPDATE statements filter
         // on.
         prmP01JI2 = new Object[] {
         new ParDef("@AV8ExtSeq",GXType.Int64,10,0) ,
         new ParDef("@AV9ExtSocSequencial",GXType.Int64,10,0)
         };
         Object[] prmP01JI3;
         // ExtSocHash is declared nullable, so an update can store NULL as the hash.
         prmP01JI3 = new Object[] {
         new ParDef("@ExtSocHash",GXType.VarChar,150,0){Nullable=true} ,
         new ParDef("@ExtSeq",GXType.Int64,10,0) ,
         new ParDef("@ExtSocSequencial",GXType.Int64,10,0)
         };
         Object[] prmP01JI4;
         // Same parameters and SQL as P01JI3; the two cursors differ only in their index.
         prmP01JI4 = new Object[] {
         new ParDef("@ExtSocHash",GXType.VarChar,150,0){Nullable=true} ,
         new ParDef("@ExtSeq",GXType.Int64,10,0) ,
         new ParDef("@ExtSocSequencial",GXType.Int64,10,0)
         };
         Object[] prmP01JI5;
         prmP01JI5 = new Object[] {
         new ParDef("@AV9ExtSocSequencial",GXType.Int64,10,0)
         };
         // P01JI2 reads with UPDLOCK, so SQL Server holds an update lock on the row it finds until
         // the transaction ends. Other UPDLOCK readers therefore wait until the hash update has
         // been written. TOP 1 limits each read to one row, and P01JI5 reads TNUC035 with NOLOCK
         // by SocSequencial alone.
         def= new CursorDef[] {
             new CursorDef("P01JI2", "SELECT TOP 1 [ExtSocSequencial], [ExtSeq], [ExtSocHash] FROM [ExtensionesSocios] WITH (UPDLOCK) WHERE [ExtSeq] = @AV8ExtSeq and [ExtSocSequencial] = @AV9ExtSocSequencial ORDER BY [ExtSeq], [ExtSocSequencial] ",true, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP01JI2,1, GxCacheFrequency.OFF ,true,true )
            ,new CursorDef("P01JI3", "UPDATE [ExtensionesSocios] SET [ExtSocHash]=@ExtSocHash  WHERE [ExtSeq] = @ExtSeq AND [ExtSocSequencial] = @ExtSocSequencial", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,prmP01JI3)
            ,new CursorDef("P01JI4", "UPDATE [ExtensionesSocios] SET [ExtSocHash]=@ExtSocHash  WHERE [ExtSeq] = @ExtSeq AND [ExtSocSequencial] = @ExtSocSequencial", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,prmP01JI4)
            ,new CursorDef("P01JI5", "SELECT TOP 1 [SocSequencial], [SocClaveSocio] FROM [TNUC035] WITH (NOLOCK) WHERE [SocSequencial] = @AV9ExtSocSequencial ORDER BY [SocSequencial] ", false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP01JI5,1, GxCacheFrequency.OFF ,false,true )
         };
       }
     }

     public void getResults( int cursor ,
                             IFieldGetter rslt ,
                             Object[] buf )
     {
       switch ( cursor )
       {
             // buf[3] receives the null flag of column 3, so a NULL hash can be told apart from an
             // empty string.
             case 0 :
                ((long[]) buf[0])[0] = rslt.getLong(1);
                ((long[]) buf[1])[0] = rslt.getLong(2);
                ((string[]) buf[2])[0] = rslt.getVarchar(3);
                ((bool[]) buf[3])[0] = rslt.wasNull(3);
                return;
             // Reads SocSequencial and SocClaveSocio of the TNUC035 row. Cursors 1 and 2 have no
             // case because updates return no rows.
             case 3 :
                ((long[]) buf[0])[0] = rslt.getLong(1);
                ((string[]) buf[1])[0] = rslt.getVarchar(2);
                return;
       }
     }

    void IDataStoreHelper.setParameters( int cursor ,
                                         IFieldSetter stmt ,
                                         Object[] parms )
    {
       // Leaves parameter binding to the base class, using the ParDef list of the cursor.
       base.setParameters(cursor, stmt, parms);
    }

  }

}
