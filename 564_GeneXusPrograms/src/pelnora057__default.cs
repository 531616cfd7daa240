/*
 * Builds the SQL of the users list page's two statements on each open and copies each fetched row
 * into the page's buffers. getCursors first fills the shared static definitions, then wraps both
 * in forward cursors. When a cursor opens, getDynamicStatement asks Filters for one WHERE text and
 * a skip array. It returns them with the page query or the count query, so only the parameters
 * actually used are bound. getResults then maps each row's columns to buffer slots by cursor
 * index.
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
   /// Statements of the system users' list (pelnora057): H007Y2 one page of the users (TNUC002),
   /// H007Y3 how many there are. Both take the page's filters in the order its dynParam lists them:
   /// a name or e-mail left empty adds no condition (both are prefix matches), nor does a user type
   /// left empty, the state and confirmation combos' "T", a partner key left empty or the login type
   /// 0; a partner (isParceiro) sees only the users of its own key, and, as pnuc069 lists a
   /// partner's users, only those of type 'N'. A filter left out is not bound.
   /// </summary>
   public class pelnora057__default : DataStoreHelperBase, IDataStoreHelper
   {
      /// <summary>
      /// Cursor positions here are the indices getResults and getDynamicStatement switch on: 0 runs
      /// H007Y2, 1 runs H007Y3.
      /// </summary>
      public ICursor[] getCursors( )
      {
         // Must run first: on a first call def is still null, and indexing it would throw.
         cursorDefinitions();
         return new Cursor[] {
          new ForEachCursor(def[0])
         ,new ForEachCursor(def[1])
       };
      }

      /// <summary>
      /// Static, so the definitions are built once and then shared by every instance of this class.
      /// </summary>
      private static CursorDef[] def;
      private void cursorDefinitions( )
      {
         if ( def == null )
         {
            Object[] prmH007Y2;
            // Parameter order here is the order of the skip array Filters fills: slots 0 to 5 are
            // the six filters, and the paging bounds at 6 and 7 are never skipped.
            prmH007Y2 = new Object[] {
            new ParDef("@lV30UsrNome",GXType.VarChar,120,0) ,
            new ParDef("@lV40UsrEmail",GXType.VarChar,80,0) ,
            new ParDef("@AV47FilTipoUsuario",GXType.VarChar,1,0) ,
            new ParDef("@AV33Vari_1Usrchaveparceiro",GXType.VarChar,40,0) ,
            new ParDef("@AV70UsrChaveParceiro",GXType.VarChar,40,0) ,
            new ParDef("@AV71UsrTpoLogin",GXType.Int16,2,0) ,
            new ParDef("@GXPagingFrom2",GXType.Int32,9,0) ,
            new ParDef("@GXPagingTo2",GXType.Int32,9,0)
            };
            Object[] prmH007Y3;
            // Same first six parameters as H007Y2, in the same order, so one Filters call fits
            // both; the count has no paging bounds.
            prmH007Y3 = new Object[] {
            new ParDef("@lV30UsrNome",GXType.VarChar,120,0) ,
            new ParDef("@lV40UsrEmail",GXType.VarChar,80,0) ,
            new ParDef("@AV47FilTipoUsuario",GXType.VarChar,1,0) ,
            new ParDef("@AV33Vari_1Usrchaveparceiro",GXType.VarChar,40,0) ,
            new ParDef("@AV70UsrChaveParceiro",GXType.VarChar,40,0) ,
            new ParDef("@AV71UsrTpoLogin",GXType.Int16,2,0)
            };
            // The text of both statements comes from getDynamicStatement on each open, so changing
            // a query means editing that method, not these definitions.
            def= new CursorDef[] {
                new CursorDef("H007Y2", "scmdbuf",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmH007Y2,11, GxCacheFrequency.OFF ,true,false )
               ,new CursorDef("H007Y3", "scmdbuf",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmH007Y3,1, GxCacheFrequency.OFF ,true,false )
            };
         }
      }

      public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
      {
         switch ( cursor )
         {
               // Columns follow H007Y2's SELECT list, but a nullable column takes two slots, value
               // then null flag, so slot numbers run ahead of column numbers: UsrEmailConfirmado,
               // column 3, lands in buf[3] with its flag in buf[4], and UsrCodigo, column 10,
               // lands in buf[13]. GX_ROW_NUMBER, column 11, is not read.
               case 0 :
                  ((string[]) buf[0])[0] = rslt.getVarchar(1);
                  ((bool[]) buf[1])[0] = rslt.wasNull(1);
                  ((string[]) buf[2])[0] = rslt.getVarchar(2);
                  ((bool[]) buf[3])[0] = rslt.getBool(3);
                  ((bool[]) buf[4])[0] = rslt.wasNull(3);
                  ((short[]) buf[5])[0] = rslt.getShort(4);
                  ((bool[]) buf[6])[0] = rslt.wasNull(4);
                  ((string[]) buf[7])[0] = rslt.getVarchar(5);
                  ((string[]) buf[8])[0] = rslt.getVarchar(6);
                  ((bool[]) buf[9])[0] = rslt.getBool(7);
                  ((bool[]) buf[10])[0] = rslt.getBool(8);
                  ((long[]) buf[11])[0] = rslt.getLong(9);
                  ((bool[]) buf[12])[0] = rslt.wasNull(9);
                  ((long[]) buf[13])[0] = rslt.getLong(10);
                  return;
               // The count statement returns a single column, the number of users matching the
               // filters.
               case 1 :
                  ((long[]) buf[0])[0] = rslt.getLong(1);
                  return;
         }
      }

      /// <summary>The WHERE of both statements; sets the skip flag of each filter left out.</summary>
      string Filters( Object[] dyn, short[] skip )
      {
         // Stays empty when every filter is left out, and the statements then cover the whole
         // table.
         System.Text.StringBuilder sWhereString = new System.Text.StringBuilder();
         // RTrim runs first, so a name made only of spaces counts as empty: "   " becomes "" and
         // slot 0 is skipped.
         if ( ! String.IsNullOrEmpty(StringUtil.RTrim( (string)dyn[0])) )
         {
            AddWhere(sWhereString, "([UsrNome] like @lV30UsrNome)");
         }
         else
         {
            skip[0] = 1;
         }
         if ( ! String.IsNullOrEmpty(StringUtil.RTrim( (string)dyn[1])) )
         {
            AddWhere(sWhereString, "([UsrEmail] like @lV40UsrEmail)");
         }
         else
         {
            skip[1] = 1;
         }
         if ( ! String.IsNullOrEmpty(StringUtil.RTrim( (string)dyn[2])) )
         {
            AddWhere(sWhereString, "([UsrTipo] = @AV47FilTipoUsuario)");
         }
         else
         {
            skip[2] = 1;
         }
         // The state and confirmation combos compare against literals, so they bind nothing and
         // have no skip slot; any value other than the two listed adds no condition.
         if ( StringUtil.StrCmp((string)dyn[3], "A") == 0 )
         {
            AddWhere(sWhereString, "([UsrAtivo] = 1)");
         }
         else if ( StringUtil.StrCmp((string)dyn[3], "I") == 0 )
         {
            AddWhere(sWhereString, "([UsrAtivo] = 0)");
         }
         if ( StringUtil.StrCmp((string)dyn[4], "S") == 0 )
         {
            AddWhere(sWhereString, "([UsrEmailConfirmado] = 1)");
         }
         else if ( StringUtil.StrCmp((string)dyn[4], "N") == 0 )
         {
            AddWhere(sWhereString, "([UsrEmailConfirmado] = 0)");
         }
         // dyn[5] is a flag, not a value: the key it filters on comes from parameter 3, which is
         // bound separately from the key in dyn[6] and parameter 4.
         if ( (bool)dyn[5] )
         {
            AddWhere(sWhereString, "([UsrChaveParceiro] = @AV33Vari_1Usrchaveparceiro)");
         }
         else
         {
            skip[3] = 1;
         }
         if ( ! String.IsNullOrEmpty(StringUtil.RTrim( (string)dyn[6])) )
         {
            AddWhere(sWhereString, "([UsrChaveParceiro] = @AV70UsrChaveParceiro)");
         }
         else
         {
            skip[4] = 1;
         }
         // Like the combos, this condition uses a literal and needs no skip slot.
         if ( StringUtil.StrCmp((string)dyn[7], "P") == 0 )
         {
            AddWhere(sWhereString, "([UsrTipo] = 'N')");
         }
         // Login type 0 means no filter; any other value, a negative one included, is compared as
         // given.
         if ( ! (0==Convert.ToInt16(dyn[8])) )
         {
            AddWhere(sWhereString, "([UsrTpoLogin] = @AV71UsrTpoLogin)");
         }
         else
         {
            skip[5] = 1;
         }
         return sWhereString.ToString();
      }

      public override Object[] getDynamicStatement( int cursor ,
                                                    IGxContext context ,
                                                    Object[] dynConstraints )
      {
         // Sized to the statement's parameter count, 8 or 6, so each slot lines up with a ParDef;
         // Filters only ever sets slots 0 to 5.
         short[] skip = new short[cursor == 0 ? 8 : 6];
         string where = Filters(dynConstraints, skip);
         if ( cursor == 0 )
         {
            // Rows are numbered after filtering, in UsrCodigo order, and both bounds are
            // inclusive: From 11 and To 20 return the 11th through 20th matching users.
            return new Object[] {"SELECT * FROM (SELECT [UsrChaveParceiro], [UsrTipo], [UsrEmailConfirmado], [UsrTpoLogin], [UsrEmail], [UsrNome], [UsrAtivo], [UsrCorporativo], [UsrWebCodigo], [UsrCodigo], ROW_NUMBER() OVER ( ORDER BY [UsrCodigo] ) AS GX_ROW_NUMBER FROM [TNUC002] WITH (NOLOCK)" + where + ") AS GX_CTE WHERE GX_ROW_NUMBER >= @GXPagingFrom2 AND GX_ROW_NUMBER <= @GXPagingTo2 ORDER BY GX_ROW_NUMBER", skip};
         }
         // Uses the same WHERE text as the page query, so the total agrees with the rows the pager
         // can reach.
         return new Object[] {"SELECT COUNT(*) FROM [TNUC002] WITH (NOLOCK)" + where, skip};
      }

   }

}
