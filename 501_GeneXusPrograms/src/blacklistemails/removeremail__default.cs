/*
 * Supplies the data-store layer with three SQL statements on the BlackList table. Cursor 0 reads
 * at most one row for an e-mail value and holds an update lock on it. Cursors 1 and 2 run the same
 * UPDATE, setting BlkEstado and BlkFechaLiberacion for a given BlkEmail. The owning procedure
 * addresses these statements by index and gets cursor 0's columns back through getResults.
 */
namespace GeneXus.Programs.blacklistemails {
   using System;
   using System.Web.Services;
   using System.Web.UI;
   using System.Xml.Serialization;
   using GeneXus.Data;
   using GeneXus.Data.ADO;
   using GeneXus.Data.NTier;
   using GeneXus.Data.NTier.ADO;
   using GeneXus.Http.Server;
   using GeneXus.Mail;
   using GeneXus.Mime;
   using GeneXus.Printer;
   using GeneXus.Procedure;
   using GeneXus.Reorg;
   using GeneXus.Search;
   using GeneXus.Storage;
   using GeneXus.Utils;
   using GeneXus.Web.Security;
   public class removeremail__default : DataStoreHelperBase, IDataStoreHelper
   {
      /// <summary>
      /// The cursor kinds follow the def order. Index 0 is a ForEachCursor that yields rows, and
      /// indexes 1 and 2 are UpdateCursors that return no columns.
      /// </summary>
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
    /// Built once, on the first getCursors call, and shared by every instance because it is static.
    /// </summary>
    private static CursorDef[] def;
    private void cursorDefinitions( )
    {
       if ( def == null )
       {
          Object[] prmP01CU2;
          prmP01CU2 = new Object[] {
          new ParDef("@AV8BlkEmail",GXType.NVarChar,100,0)
          };
          Object[] prmP01CU3;
          // The Nullable flag on BlkFechaLiberacion lets the update write NULL into that column.
          prmP01CU3 = new Object[] {
          new ParDef("@BlkEstado",GXType.NVarChar,1,0) ,
          new ParDef("@BlkFechaLiberacion",GXType.DateTime,8,5){Nullable=true} ,
          new ParDef("@BlkEmail",GXType.NVarChar,100,0)
          };
          Object[] prmP01CU4;
          prmP01CU4 = new Object[] {
          new ParDef("@BlkEstado",GXType.NVarChar,1,0) ,
          new ParDef("@BlkFechaLiberacion",GXType.DateTime,8,5){Nullable=true} ,
          new ParDef("@BlkEmail",GXType.NVarChar,100,0)
          };
          // TOP 1 with UPDLOCK means cursor 0 fetches at most one row and locks it, so a following
          // UPDATE in the same transaction acts on a row that other writers cannot change in the
          // meantime.
          def= new CursorDef[] {
              new CursorDef("P01CU2", "SELECT TOP 1 [BlkEmail], [BlkEstado], [BlkFechaLiberacion] FROM [BlackList] WITH (UPDLOCK) WHERE [BlkEmail] = @AV8BlkEmail ORDER BY [BlkEmail] ",true, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP01CU2, 1,GxCacheFrequency.OFF,true,true )
             ,new CursorDef("P01CU3", "UPDATE [BlackList] SET [BlkEstado]=@BlkEstado, [BlkFechaLiberacion]=@BlkFechaLiberacion  WHERE [BlkEmail] = @BlkEmail", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, prmP01CU3)
             ,new CursorDef("P01CU4", "UPDATE [BlackList] SET [BlkEstado]=@BlkEstado, [BlkFechaLiberacion]=@BlkFechaLiberacion  WHERE [BlkEmail] = @BlkEmail", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, prmP01CU4)
          };
       }
    }

    public void getResults( int cursor ,
                            IFieldGetter rslt ,
                            Object[] buf )
    {
       switch ( cursor )
       {
             // Columns are read 1-based into one-element arrays: the email, the state, the release
             // date, and whether that date was NULL.
             case 0 :
                ((string[]) buf[0])[0] = rslt.getVarchar(1);
                ((string[]) buf[1])[0] = rslt.getVarchar(2);
                ((DateTime[]) buf[2])[0] = rslt.getGXDateTime(3);
                ((bool[]) buf[3])[0] = rslt.wasNull(3);
                return;
       }
    }

    public new void setParameters( int cursor ,
                                   IFieldSetter stmt ,
                                   Object[] parms )
    {
       // Binding is left to the base class, which uses the ParDef list of each CursorDef.
       base.setParameters(cursor, stmt, parms);
       return;
    }

 }

}
