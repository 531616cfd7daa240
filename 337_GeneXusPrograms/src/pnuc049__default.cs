/*
 * Defines two database queries keyed by company code and reads their rows into caller buffers.
 * getCursors builds the definitions once into a static array, then wraps them as for-each cursors.
 * Their positions 0 and 1 are the indices that getResults switches on. Each query returns at most
 * one row (TOP 1), read without locking, from either the company table or the company products
 * table.
 */
using GeneXus.ObjectModel;
using System;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Security;
using GeneXus.Utils;
namespace GeneXus.Programs {
   public class pnuc049__default : GeneXus.Data.NTier.DataStoreHelperBase, IDataStoreHelper
   {
      public ICursor[] getCursors( )
      {
         cursorDefinitions( );
         return new Cursor[] {
          new ForEachCursor(def[0])
         ,new ForEachCursor(def[1])
       };
    }

 private static CursorDef[] def;
 private void cursorDefinitions( )
 {
  // The definitions live in a static field, so they are built on the first call and shared by
  // every later instance.
  if ( def == null )
  {
   Object[] prmP005O2 ;
   prmP005O2 = new Object[] {
   new ParDef("@AV14EmpCodigo",GXType.Decimal,10,0)
   };
   Object[] prmP005O3 ;
   prmP005O3 = new Object[] {
   new ParDef("@AV14EmpCodigo",GXType.Decimal,10,0)
   };
   def= new CursorDef[] {
       new CursorDef("P005O2", "SELECT TOP 1 [EmpCodigo], [EmpChaveAcesso] FROM [TNUC007] WITH (NOLOCK) WHERE [EmpCodigo] = @AV14EmpCodigo ORDER BY [EmpCodigo] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKNOTFOUND, false, this,prmP005O2,1, GxCacheFrequency.OFF ,false,true )
      ,new CursorDef("P005O3", "SELECT TOP 1 [EmpCodigo], [EmpChaveParceiro], [ProCodigo] FROM [TNUC007Produtos] WITH (NOLOCK) WHERE [EmpCodigo] = @AV14EmpCodigo ORDER BY [EmpCodigo] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKNOTFOUND, false, this,prmP005O3,1, GxCacheFrequency.OFF ,false,true )
      };
  }
 }

 /// <summary>
 /// Buffers follow the select column order: cursor 0 fills the code and access key, and cursor 1
 /// fills the code, partner key and product code. Each value goes into element 0 of its array, one
 /// row per fetch.
 /// </summary>
 public void getResults( int cursor ,
                         IFieldGetter rslt ,
                         Object[] buf )
 {
       switch ( cursor )
       {
             case 0 :
                ((long[]) buf[0])[0] = rslt.getLong(1);
                ((string[]) buf[1])[0] = rslt.getVarchar(2);
                return;
             case 1 :
                ((long[]) buf[0])[0] = rslt.getLong(1);
                ((string[]) buf[1])[0] = rslt.getVarchar(2);
                ((long[]) buf[2])[0] = rslt.getLong(3);
                return;
       }
 }

 void IDataStoreHelper.setParameters( int cursor ,
                                      IFieldSetter stmt ,
                                      Object[] buf )
 {
       base.setParameters( cursor, stmt, buf);
 }

}

}
