/*
 * Helper for the data store named LOGS that defines no cursors: getCursors returns an empty array
 * and getResults reads nothing, so pelnora073 binds pr_logs to it with an empty buffer set.
 */
using System;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Procedure;
using GeneXus.XML;
using System.Xml.Serialization;
using GeneXus.Encryption;
using GeneXus.Http.Client;
using GeneXus.Http;
using GeneXus.Utils;
namespace GeneXus.Programs {
public class pelnora073__logs : DataStoreHelperBase, IDataStoreHelper
{
   public ICursor[] getCursors( )
   {
      cursorDefinitions();
      return new Cursor[] {
     };
 }

 private static CursorDef[] def;

 private void cursorDefinitions( )
 {
    if ( def == null )
    {
     def= new CursorDef[] {
     };
  }
}

public void getResults( int cursor ,
                        IFieldGetter rslt ,
                        Object[] buf )
{
 }

 public override string getDataStoreName( )
 {
    return "LOGS";
 }

}
}
