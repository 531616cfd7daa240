/*
 * Builds and reads the blacklist query. getDynamicStatement routes cursor 0 to conditional_P002H2,
 * which assembles the SELECT on BlackList from six constraint values, and getResults copies each
 * fetched row into the caller's buffers. The cursor definition is created once in the static def,
 * while its statement text is built anew on each call. Rows come back ordered by BlkEmail.
 */
using System;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Utils;
namespace GeneXus.Programs.blacklistemails {
   /// <summary>
   /// Cursor of the blacklist count with the registration-date filters (the data provider in
   /// 501_GeneXusPrograms/src/plog001.cs): the same filters as dp_blacklistemails, every
   /// matching row and no paging. A filter applies only when its argument is given.
   /// </summary>
   public class dp_countblacklistemails__default : DataStoreHelperBase, IDataStoreHelper
   {
      public override Object[] getDynamicStatement( int cursor ,
                                                    IGxContext context ,
                                                    Object [] dynConstraints )
      {
         switch ( cursor )
         {
               case 0 :
                     // The constraint array is positional and is cast in this order: end date,
                     // start date, white-list flag, state, type and e-mail. Any other cursor
                     // number goes to the base implementation.
                     return conditional_P002H2(context, (DateTime)dynConstraints[0] , (DateTime)dynConstraints[1] , (string)dynConstraints[2] , (string)dynConstraints[3] , (short)dynConstraints[4] , (string)dynConstraints[5] );
         }
         return base.getDynamicStatement(cursor, context, dynConstraints);
      }

      public ICursor[] getCursors( )
      {
         cursorDefinitions();
         return new Cursor[] {
          new ForEachCursor(def[0])
         };
      }

      protected Object[] conditional_P002H2( IGxContext context ,
                                             DateTime AV10filtroFinBlkFechaRegistro ,
                                             DateTime AV9filtroIniBlkFechaRegistro ,
                                             string AV8BlkWhiteList ,
                                             string AV7BlkEstado ,
                                             short AV6BlkTipo ,
                                             string AV5BlkEmail )
      {
         System.Text.StringBuilder sWhereString = new System.Text.StringBuilder();
         // Holds one flag per parameter in prmP002H2 order. A slot set to 1 marks a parameter
         // whose clause was left out, and the array is returned with the statement as its second
         // element.
         short[] GXv_int1 = new short[6];
         Object[] GXv_Object1 = new Object[2];
         // An unset date is DateTime.MinValue, so only a real end date adds the upper bound; that
         // bound is inclusive, as is the lower one below.
         if ( ! (DateTime.MinValue==AV10filtroFinBlkFechaRegistro) )
         {
            AddWhere(sWhereString, "([BlkFechaRegistro] <= @AV10filtroFinBlkFechaRegistro)");
         }
         else
         {
            GXv_int1[0] = 1;
         }
         if ( ! (DateTime.MinValue==AV9filtroIniBlkFechaRegistro) )
         {
            AddWhere(sWhereString, "([BlkFechaRegistro] >= @AV9filtroIniBlkFechaRegistro)");
         }
         else
         {
            GXv_int1[1] = 1;
         }
         // A string counts as given only if something other than trailing spaces remains, and a
         // type of 0 means no type filter. Example: when only an e-mail is given, there is one
         // clause on BlkEmail and the flags are 1,1,1,1,1,0.
         if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV8BlkWhiteList)) )
         {
            AddWhere(sWhereString, "([BlkWhiteList] = @AV8BlkWhiteList)");
         }
         else
         {
            GXv_int1[2] = 1;
         }
         if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV7BlkEstado)) )
         {
            AddWhere(sWhereString, "([BlkEstado] = @AV7BlkEstado)");
         }
         else
         {
            GXv_int1[3] = 1;
         }
         if ( ! (0==AV6BlkTipo) )
         {
            AddWhere(sWhereString, "([BlkTipo] = @AV6BlkTipo)");
         }
         else
         {
            GXv_int1[4] = 1;
         }
         if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV5BlkEmail)) )
         {
            AddWhere(sWhereString, "([BlkEmail] = @AV5BlkEmail)");
         }
         else
         {
            GXv_int1[5] = 1;
         }
         // When no filter is given, the WHERE text stays empty and the statement reads the whole
         // table.
         GXv_Object1[0] = "SELECT [BlkEmail], [BlkTipo], [BlkEstado], [BlkWhiteList], [BlkFechaRegistro] FROM [BlackList] WITH (NOLOCK)" + sWhereString + " ORDER BY [BlkEmail]";
         GXv_Object1[1] = GXv_int1;
         return GXv_Object1 ;
      }

      protected void cursorDefinitions( )
      {
         if ( def == null )
         {
          Object[] prmP002H2;
          prmP002H2 = new Object[] {
          new ParDef("@AV10filtroFinBlkFechaRegistro",GXType.DateTime,8,8) ,
          new ParDef("@AV9filtroIniBlkFechaRegistro",GXType.DateTime,8,8) ,
          new ParDef("@AV8BlkWhiteList",GXType.VarChar,1,0) ,
          new ParDef("@AV7BlkEstado",GXType.VarChar,1,0) ,
          new ParDef("@AV6BlkTipo",GXType.Int16,1,0) ,
          new ParDef("@AV5BlkEmail",GXType.VarChar,100,0)
          };
          // def is static, so the definition is built on first use and then shared; the text used
          // at run time comes from conditional_P002H2 through getDynamicStatement.
          def= new CursorDef[] {
              new CursorDef("P002H2", "scmdbuf", false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP002H2, 100, GxCacheFrequency.OFF ,false,false )
          };
       }
      }

      public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
      {
         // Column order matches the SELECT: e-mail, type with its null flag in buf[2], state,
         // white-list flag and registration date. Buffer positions must match the arrays the
         // caller registered.
         switch ( cursor )
         {
               case 0 :
                     ((string[]) buf[0])[0] = rslt.getVarchar(1);
                     ((short[]) buf[1])[0] = rslt.getShort(2);
                     ((bool[]) buf[2])[0] = rslt.wasNull(2);
                     ((string[]) buf[3])[0] = rslt.getVarchar(3);
                     ((string[]) buf[4])[0] = rslt.getVarchar(4);
                     ((DateTime[]) buf[5])[0] = rslt.getGXDateTime(5);
                     return;
         }
      }

      private static CursorDef[] def;
   }

}
