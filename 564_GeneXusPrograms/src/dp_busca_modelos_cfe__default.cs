/*
 * Builds and reads the SQL of cursor P016B2 for dp_busca_modelos_cfe. conditional_P016B2 assembles
 * the statement from the filters that apply, and getDynamicStatement hands it to the data layer
 * for cursor 0. cursorDefinitions declares the parameters once, and getResults copies each fetched
 * row into the caller's buffers.
 */
using System;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Procedure;
using GeneXus.Utils;
namespace GeneXus.Programs {
   /// <summary>
   /// Cursor helper of dp_busca_modelos_cfe (564): one page of a company's templates of TNUC044, the
   /// type and nickname filters as pnuc506's count applies them.
   /// </summary>
   public class dp_busca_modelos_cfe__default : DataStoreHelperBase, IDataStoreHelper
   {
      /// <summary>
      /// cursorDefinitions must run first, because def is built there.
      /// </summary>
      public ICursor[] getCursors( )
      {
         cursorDefinitions();
         return new Cursor[] {
          new ForEachCursor(def[0])
       };
      }

      protected Object[] conditional_P016B2( IGxContext context ,
                                             short AV6CFETipo ,
                                             string AV7Filtro ,
                                             short A1923ModCFETipo ,
                                             string A1924ModCFEApodo ,
                                             string AV5EmpRuc )
      {
         System.Text.StringBuilder sWhereString = new System.Text.StringBuilder();
         string scmdbuf;
         // There is one flag per bound value, and a 1 marks a value whose condition is absent:
         // slot 1 is the type and slot 2 the filter pattern.
         short[] GXv_int1 = new short[7];
         Object[] GXv_Object2 = new Object[2];
         // Numbering by nickname and then code gives a fixed order, so pages do not overlap.
         // NOLOCK reads without shared locks.
         scmdbuf = "SELECT * FROM (SELECT [EmpRuc], [ModCFECod], [ModCFETipo], [ModCFEApodo], ROW_NUMBER() OVER ( ORDER BY [ModCFEApodo], [ModCFECod] ) AS GX_ROW_NUMBER FROM [TNUC044] WITH (NOLOCK)";
         // The company condition is always present, so its flag stays 0.
         AddWhere(sWhereString, "([EmpRuc] = @AV5EmpRuc)");
         if ( ! (0==AV6CFETipo) )
         {
            AddWhere(sWhereString, "([ModCFETipo] = @AV6CFETipo)");
         }
         else
         {
            GXv_int1[1] = 1;
         }
         // A filter of only blanks counts as empty, so no LIKE condition is added for it.
         if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV7Filtro)) )
         {
            AddWhere(sWhereString, "([ModCFEApodo] like @lV7Filtro)");
         }
         else
         {
            GXv_int1[2] = 1;
         }
         scmdbuf = scmdbuf + sWhereString;
         // AND binds tighter than OR. A row is kept when its number is in the page range, or when
         // the end is below the start and its number is at least the start, as with page size 0
         // (start 1, end 0).
         scmdbuf = scmdbuf + ") AS GX_CTE WHERE GX_ROW_NUMBER BETWEEN @GXPagingFrom2 AND @GXPagingTo2 OR @GXPagingTo2b < @GXPagingFrom2b AND GX_ROW_NUMBER >= @GXPagingFrom2b ORDER BY GX_ROW_NUMBER";
         GXv_Object2[0] = scmdbuf;
         GXv_Object2[1] = GXv_int1;
         return GXv_Object2 ;
      }

      public override Object [] getDynamicStatement( int cursor ,
                                                     IGxContext context ,
                                                     Object [] dynConstraints )
      {
         switch ( cursor )
         {
               case 0 :
                     // The casts follow the order of the values given to dynParam: type, filter,
                     // template type, nickname, RUC.
                     return conditional_P016B2(context, (short)dynConstraints[0] , (string)dynConstraints[1] , (short)dynConstraints[2] , (string)dynConstraints[3] , (string)dynConstraints[4] );
         }
         return base.getDynamicStatement(cursor, context, dynConstraints);
      }

      /// <summary>
      /// def is static, so it is built once and shared by every instance.
      /// </summary>
      private static CursorDef[] def;
      private void cursorDefinitions( )
      {
         if ( def == null )
         {
            Object[] prmP016B2;
            // The order matches the values passed to execute: RUC, type, pattern, then the page
            // start and end twice.
            prmP016B2 = new Object[] {
            new ParDef("@AV5EmpRuc",GXType.Char,12,0) ,
            new ParDef("@AV6CFETipo",GXType.Int16,4,0) ,
            new ParDef("@lV7Filtro",GXType.VarChar,50,0) ,
            new ParDef("GXPagingFrom2",GXType.Int32,9,0) ,
            new ParDef("GXPagingTo2",GXType.Int32,9,0) ,
            new ParDef("GXPagingFrom2b",GXType.Int32,9,0) ,
            new ParDef("GXPagingTo2b",GXType.Int32,9,0)
            };
            def= new CursorDef[] {
                new CursorDef("P016B2", "scmdbuf",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP016B2,100, GxCacheFrequency.OFF ,false,false )
            };
         }
      }

      /// <summary>
      /// Copies the current row by column position, reading the RUC as a fixed 12-character string.
      /// </summary>
      public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
      {
         switch ( cursor )
         {
               case 0 :
                  ((string[]) buf[0])[0] = rslt.getString(1, 12);
                  ((long[]) buf[1])[0] = rslt.getLong(2);
                  ((short[]) buf[2])[0] = rslt.getShort(3);
                  ((string[]) buf[3])[0] = rslt.getVarchar(4);
                  return;
         }
      }

   }

}
