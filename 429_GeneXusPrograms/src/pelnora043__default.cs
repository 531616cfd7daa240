/*
 * Reads one user's code and email from a table, looked up by a decimal user code. getCursors
 * builds the shared cursor definition on first use and returns one cursor over it, and getResults
 * copies each fetched row into caller-supplied arrays.
 */
using System;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;

namespace GeneXus.Programs {
public class pelnora043__default : GeneXus.Data.NTier.DataStoreHelperBase, GeneXus.Data.NTier.IDataStoreHelper
{

   /// <summary>
   /// Static, so every instance shares it; it stays null until cursorDefinitions first runs.
   /// </summary>
   private static GeneXus.Data.NTier.ADO.CursorDef[] def;

   override public   GeneXus.Data.NTier.ICursor[] getCursors( )
   {
      this.cursorDefinitions();
      return new Cursor[] {new ForEachCursor(def[0])} ;
   }

   private   void cursorDefinitions( )
   {
      if ( def == null )
      {
         Object[] prmH005X2;
           prmH005X2 = new Object[] {
            new ParDef("@AV26Vari_1Usuariologado",GXType.Decimal,10,0)
            } ;
         // TOP 1 with an equality filter returns at most one row, and NOLOCK reads without taking
         // shared locks.
         def= new CursorDef[] {
             new CursorDef("H005X2", "SELECT TOP 1 [UsrCodigo], [UsrEmail] FROM [TNUC002] WITH (NOLOCK) WHERE [UsrCodigo] = @AV26Vari_1Usuariologado ORDER BY [UsrCodigo] ", false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmH005X2, 1,GxCacheFrequency.OFF ,false,true )
         };
      }
   }

   override public   void getResults( int cursor ,
                        IFieldGetter rslt ,
                        Object[] buf )
   {
      switch ( cursor )
      {
            // Column 1 goes to buf[0] as a long and column 2 to buf[1] as a string, each written
            // to index 0 of its array.
            case 0 :
                  ((long[]) buf[0])[0] = rslt.getLong(1);
                  ((string[]) buf[1])[0] = rslt.getVarchar(2);
                  return;
      }
   }

public pelnora043__default(
  ) : base()
    {
    }
    void GeneXus.Data.NTier.IDataStoreHelper.setParameters( int cursor ,  GeneXus.Data.NTier.IFieldSetter stmt , Object[] parms )
    {
      // Parameter binding is left to the base class.
      base.setParameters( cursor, stmt, parms);
    }
}
}
