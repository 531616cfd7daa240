/*
 * Builds cursor 0 for pcfe149 at run time. The query is a TOP 1 read of TCAE001 whose WHERE clause
 * combines the sequence parameter, an IN list made from the type collection, and a fixed
 * CAEEspecial = 'S' test. getDynamicStatement unpacks the constraint objects sent through dynParam
 * and returns the generated text. The CursorDef carries only the parameter list and options.
 */
using System;
using System.Text;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Procedure;
using GeneXus.Utils;
namespace GeneXus.Programs
{
   public class pcfe149__default : DataStoreHelperBase, IDataStoreHelper
   {
      public ICursor[] getCursors( )
      {
         cursorDefinitions();
         return new Cursor[] {
          new ForEachCursor(def[0])
         };
      }

      protected Object[] conditional_P00YR2(IGxContext context, short A1692CAETipoCAEEspecial, GxSimpleCollection<short> AV10Coll_TipoCAEEspecial, string A1488CAEEspecial, long AV8CAESeq, long A30CAESeq )
      {
         StringBuilder sWhereString = new StringBuilder();
         String scmdbuf;
         short[] GXv_int2 = new short[1] ;
         Object[] GXv_Object3 = new Object[2] ;
         scmdbuf = "SELECT TOP 1 [CAETipoCAEEspecial], [CAEEspecial], [CAESeq] FROM [TCAE001] WITH (NOLOCK)";
         AddWhere(sWhereString, "([CAESeq] = @AV8CAESeq)");
         AddWhere(sWhereString, "(" + new GxDbmsUtils( new GxSqlServer()).ValueList(AV10Coll_TipoCAEEspecial, "[CAETipoCAEEspecial] IN (", ")") + ")");
         AddWhere(sWhereString, "([CAEEspecial] = 'S')");
         scmdbuf = scmdbuf + sWhereString;
         scmdbuf = scmdbuf + " ORDER BY [CAESeq]";
         GXv_Object3[0] = scmdbuf;
         GXv_Object3[1] = GXv_int2;
         return GXv_Object3 ;
      }

      public override Object[] getDynamicStatement(int cursor, IGxContext context, Object[] dynConstraints)
      {
         switch ( cursor )
         {
               case 0 :
                  // The casts follow the order of the Object[] built in pcfe149; a different order
                  // throws an InvalidCastException.
                  return conditional_P00YR2(context, (short)dynConstraints[0], (GxSimpleCollection<short>)dynConstraints[1], (string)dynConstraints[2], (long)dynConstraints[3], (long)dynConstraints[4] );
         }
         // Any other cursor number falls back to the base class.
         return base.getDynamicStatement(cursor, context, dynConstraints);
      }

      private static CursorDef[] def;
      private void cursorDefinitions( )
      {
         // Built once and stored statically for every instance.
         if ( def == null )
         {
            Object[] prmP00YR2 ;
            prmP00YR2 = new Object[] {
            new ParDef("@AV8CAESeq",GXType.Decimal,10,0)
            } ;
            def = new CursorDef[] {
                  new CursorDef("P00YR2", "scmdbuf", false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00YR2,1, GxCacheFrequency.OFF ,false,true )
            };
         }
      }

      public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
      {
         int cursor_val = cursor;
         // For cursor 0 it reads type, special flag and sequence by position, and records null
         // flags for the first two.
         if (cursor_val != 0)
         {
            return ;
         }
         ((short[]) buf[0])[0] = rslt.getShort(1);
         ((bool[]) buf[1])[0] = rslt.wasNull(1);
         ((string[]) buf[2])[0] = rslt.getVarchar(2);
         ((bool[]) buf[3])[0] = rslt.wasNull(2);
         ((long[]) buf[4])[0] = rslt.getLong(3);
      }

   }

}
