/*
 * Defines the two cursors behind adicionaremovewhitelist. Cursor 0 reads BlkEmail and BlkWhiteList
 * for one email under an update lock, and cursor 1 overwrites BlkWhiteList for that email.
 */
using System;
using GeneXus.Application;
using GeneXus.Utils;
using GeneXus.Web;
using GeneXus.Procedure;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.WebControls;
using GeneXus.XML;
using GeneXus.Search;
using GxWebSearch;
using GeneXus.Http;
using System.Xml.Serialization;
namespace GeneXus.Programs.blacklistemails {
   public class adicionaremovewhitelist__default : DataStoreHelperBase, IDataStoreHelper
   {
      public ICursor[] getCursors( )
      {
         cursorDefinitions();
         return new Cursor[] {
         new ForEachCursor(def[0])
         ,new UpdateCursor(def[1])
       };
    }

    private static CursorDef[] def;
    private void cursorDefinitions()
    {
      // def is static, so the definitions are built on the first call and shared by every later
      // instance.
      if ( def == null )
       {
         Object[] prmP01G52;
         prmP01G52 = new Object[] {
         new ParDef("@AV11BlkEmail",GXType.NVarChar,100,0)
         };
         Object[] prmP01G53;
         prmP01G53 = new Object[] {
         new ParDef("@BlkWhiteList",GXType.NVarChar,1,0) ,
         new ParDef("@BlkEmail",GXType.NVarChar,100,0)
         };
         // Parameter sizes bound the inputs: the email is up to 100 NVarChar characters and
         // BlkWhiteList is one.
         def= new CursorDef[] {
             new CursorDef("P01G52", "SELECT [BlkEmail], [BlkWhiteList] FROM [BlackList] WITH (UPDLOCK) WHERE [BlkEmail] = @AV11BlkEmail ORDER BY [BlkEmail] ",true, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP01G52,1, GxCacheFrequency.OFF ,true,true )
            ,new CursorDef("P01G53", "UPDATE [BlackList] SET [BlkWhiteList]=@BlkWhiteList  WHERE [BlkEmail] = @BlkEmail", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,prmP01G53)
         };
       }
    }

    public void getResults( int cursor ,
                            IFieldGetter rslt ,
                            Object[] buf )
    {
       switch ( cursor )
       {
             // Only cursor 0 returns rows, with column 1 going to buf[0] and column 2 to buf[1] in
             // SELECT order. Cursor 1 is an UPDATE and needs no mapping.
             case 0 :
                ((string[]) buf[0])[0] = rslt.getVarchar(1);
                ((string[]) buf[1])[0] = rslt.getVarchar(2);
                return;
       }
    }
 }

}
