/*
 * Defines the two SQL queries that pnuc314 runs and copies each fetched row into that procedure's
 * buffers. Cursor 0 reads the first GALRORIO row by ParCodigo, and cursor 1 reads the TNUC026 row
 * whose PdeCodigo equals the parameter. Both queries use TOP 1 and NOLOCK, so they read without
 * waiting on shared locks and may see uncommitted data.
 */
using System;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Procedure;
namespace GeneXus.Programs
{
   public class pnuc314__default : DataStoreHelperBase, IDataStoreHelper
   {
      /// <summary>
      /// Static, so the definitions are built once and shared by every instance.
      /// </summary>
      private static CursorDef[] def;

      /// <summary>
      /// Array positions are the cursor numbers that pnuc314 passes to pr_default.execute and
      /// close.
      /// </summary>
      public ICursor[] getCursors( )
      {
         cursorDefinitions();
         return new Cursor[] {
          new ForEachCursor(def[0])
         ,new ForEachCursor(def[1])
       };
    }

    private void cursorDefinitions( )
    {
       // The definitions are built only on the first call; later calls reuse def.
       if ( def == null )
       {
          Object[] prmP00TD2;
          prmP00TD2 = new Object[] {
          } ;
          Object[] prmP00TD3;
          // Declared as a decimal of 10 digits with no scale, to carry the long PdeCodigo.
          prmP00TD3 = new Object[] {
          new ParDef("@AV8PdeCodigo",GXType.Decimal,10,0)
          } ;
          def= new CursorDef[] {
              new CursorDef("P00TD2", "SELECT TOP 1 [ParVerConector], [ParFchHorActualizacionConector], [ParCodigo] FROM [GALRORIO] WITH (NOLOCK) ORDER BY [ParCodigo] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00TD2,1, GxCacheFrequency.OFF ,false,true )
             ,new CursorDef("P00TD3", "SELECT TOP 1 [PdeCodigo], [PdeEstado], [PdeVersao], [PdeAtualizar] FROM [TNUC026] WITH (NOLOCK) WHERE [PdeCodigo] = @AV8PdeCodigo ORDER BY [PdeCodigo] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00TD3,1, GxCacheFrequency.OFF ,false,true )
          };
       }
    }

    public void getResults( int cursor ,
                            IFieldGetter rslt ,
                            Object[] buf )
    {
       // Columns are read by their 1-based position in the SELECT list. Each wasNull flag reports
       // on the column read just before it.
       switch ( cursor )
       {
             case 0 :
                ((String[]) buf[0])[0] = rslt.getVarchar(1);
                ((bool[]) buf[1])[0] = rslt.wasNull(1);
                ((DateTime[]) buf[2])[0] = rslt.getGXDateTime(2);
                ((bool[]) buf[3])[0] = rslt.wasNull(2);
                ((long[]) buf[4])[0] = rslt.getLong(3);
                return;
             case 1 :
                ((long[]) buf[0])[0] = rslt.getLong(1);
                ((short[]) buf[1])[0] = rslt.getShort(2);
                ((String[]) buf[2])[0] = rslt.getVarchar(3);
                ((bool[]) buf[3])[0] = rslt.wasNull(3);
                ((bool[]) buf[4])[0] = rslt.getBool(4);
                return;
       }
    }

 }

}
