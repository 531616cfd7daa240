/*
 * Builds the paged SELECT over TNUC017 for the RUC bound as @AV12pEmpRuc, and maps each row into
 * the buffers of dpnotificacoesempresa. Cursor 0 goes through getDynamicStatement to
 * conditional_P001S2, which always adds the RUC filter and adds action and status filters only
 * when they are nonzero. The static parameter list fixes the order of the seven values the
 * procedure passes.
 */
using System;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Utils;
namespace GeneXus.Programs {
   /// <summary>
   /// The statement of dpnotificacoesempresa: the company's notifications by its RUC, the action and status filters left out when 0,
   /// and the page of rows asked for (a page size of 0: every row from the first).
   /// </summary>
   public class dpnotificacoesempresa__default : DataStoreHelperBase, IDataStoreHelper
   {
      public override Object[] getDynamicStatement( int cursor ,
                                                    IGxContext context ,
                                                    Object [] dynConstraints )
      {
         switch ( cursor )
         {
               case 0 :
                     // The constraints arrive as the action and then the status, both shorts,
                     // matching the procedure's dynParam call.
                     return conditional_P001S2(context, (short)dynConstraints[0] , (short)dynConstraints[1] );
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

      protected Object[] conditional_P001S2( IGxContext context ,
                                             short AV5pAcaoNotificacao ,
                                             short AV11pNotStatus )
      {
         System.Text.StringBuilder sWhereString = new System.Text.StringBuilder();
         short[] GXv_int1 = new short[7];
         Object[] GXv_Object1 = new Object[2];
         // The RUC filter is always written, so flag index 0 is never set; a RUC that matches
         // nothing returns an empty page.
         AddWhere(sWhereString, "([NotEmpRuc] = @AV12pEmpRuc)");
         if ( ! (0==AV5pAcaoNotificacao) )
         {
            AddWhere(sWhereString, "([NotAcao] = @AV5pAcaoNotificacao)");
         }
         else
         {
            // Indices 1 and 2 match the action and status entries, which come after the RUC in the
            // parameter list, and a 1 marks a placeholder left out of the text.
            GXv_int1[1] = 1;
         }
         if ( ! (0==AV11pNotStatus) )
         {
            AddWhere(sWhereString, "([NotStatus] = @AV11pNotStatus)");
         }
         else
         {
            GXv_int1[2] = 1;
         }
         // Numbering runs over the filtered rows only, so a page counts matching notifications.
         // For example, with status 2 and size 5, page 2 holds the 6th to 10th status-2 rows,
         // newest sequence first.
         GXv_Object1[0] = "SELECT * FROM (SELECT [NotStatus], [NotAcao], [NotDescricao], [NotDataHora], [NotSequencial], ROW_NUMBER() OVER ( ORDER BY [NotStatus], [NotSequencial] DESC ) AS GX_ROW_NUMBER FROM [TNUC017] WITH (NOLOCK)" + sWhereString + ") AS GX_CTE WHERE GX_ROW_NUMBER >= @GXPagingFrom2 AND GX_ROW_NUMBER <= (CASE WHEN (@GXPagingTo2 < @GXPagingFrom2) THEN CAST(0x7FFFFFFFFFFFFFFF AS bigint) ELSE @GXPagingTo2 END) ORDER BY GX_ROW_NUMBER";
         GXv_Object1[1] = GXv_int1;
         return GXv_Object1 ;
      }

      private static CursorDef[] def;
      private void cursorDefinitions( )
      {
         if ( def == null )
         {
            Object[] prmP001S2;
            // The RUC is bound as a fixed 12-character value, and the paging pair is listed twice
            // because the text names From and To twice each.
            prmP001S2 = new Object[] {
            new ParDef("@AV12pEmpRuc",GXType.Char,12,0) ,
            new ParDef("@AV5pAcaoNotificacao",GXType.Int16,2,0) ,
            new ParDef("@AV11pNotStatus",GXType.Int16,1,0) ,
            new ParDef("@GXPagingFrom2",GXType.Int32,9,0) ,
            new ParDef("@GXPagingTo2",GXType.Int32,9,0) ,
            new ParDef("@GXPagingFrom2",GXType.Int32,9,0) ,
            new ParDef("@GXPagingTo2",GXType.Int32,9,0)
            };
            def= new CursorDef[] {
                new CursorDef("P001S2", "scmdbuf",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP001S2,100, GxCacheFrequency.OFF ,false,false )
            };
         }
      }

      public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
      {
         switch ( cursor )
         {
               // buf follows the select columns: status, action, description with its null flag,
               // date-time with its null flag, then sequence.
               case 0 :
                  ((short[]) buf[0])[0] = rslt.getShort(1);
                  ((short[]) buf[1])[0] = rslt.getShort(2);
                  ((string[]) buf[2])[0] = rslt.getVarchar(3);
                  ((bool[]) buf[3])[0] = rslt.wasNull(3);
                  ((DateTime[]) buf[4])[0] = rslt.getGXDateTime(4);
                  ((bool[]) buf[5])[0] = rslt.wasNull(4);
                  ((long[]) buf[6])[0] = rslt.getLong(5);
                  return;
         }
      }

   }

}
