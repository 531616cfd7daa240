/*
 * Serves the SQL for a paged list of electronic issuers and its count. Each statement's WHERE
 * clause is assembled at run time from whichever filters hold values. getDynamicStatement calls
 * Filters to build that clause and a skip array, then returns both with the statement text. The
 * skip positions line up with the parameter lists defined in cursorDefinitions, and getResults
 * copies each row's columns into the caller's buffers.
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
   /// Statements of the electronic issuers list (pelnora016): H001Z2 one page of the issuers
   /// (TNUC016), H001Z3 how many there are. A filter left empty adds no condition and its
   /// parameter is not bound; the texts are prefix matches, the status an equality and the two
   /// dates ranges (from, to).
   /// </summary>
   public class pelnora016__default : DataStoreHelperBase, IDataStoreHelper
   {
      /// <summary>
      /// New cursor objects on each call over the shared definitions; index 0 is the page and index
      /// 1 the count.
      /// </summary>
      public ICursor[] getCursors( )
      {
         cursorDefinitions();
         return new Cursor[] {
          new ForEachCursor(def[0])
         ,new ForEachCursor(def[1])
       };
      }

      /// <summary>
      /// Static; built once by the first cursorDefinitions call and shared by all instances.
      /// </summary>
      private static CursorDef[] def;
      private void cursorDefinitions( )
      {
         if ( def == null )
         {
            // The eight filter parameters come in the same order as the conditions in Filters, so
            // skip[i] refers to the i-th entry here. The paging parameters follow at positions 8
            // to 11.
            Object[] prmH001Z2;
            prmH001Z2 = new Object[] {
            new ParDef("@lV37filtroRecRazSocial",GXType.NVarChar,150,0) ,
            new ParDef("@lV22FiltroRUC",GXType.NChar,12,0) ,
            new ParDef("@lV36filtroRecEmail",GXType.NVarChar,300,0) ,
            new ParDef("@AV23filtroRecAtivo",GXType.NVarChar,1,0) ,
            new ParDef("@AV43FillIniDate",GXType.Date,8,0) ,
            new ParDef("@AV44FillFinDate",GXType.Date,8,0) ,
            new ParDef("@AV47filtroTransicionDateIni",GXType.Date,8,0) ,
            new ParDef("@AV46filtroTransicionDateFin",GXType.Date,8,0) ,
            new ParDef("@GXPagingFrom2",GXType.Int32,9,0) ,
            new ParDef("@GXPagingTo2",GXType.Int32,9,0) ,
            new ParDef("@GXPagingFrom2",GXType.Int32,9,0) ,
            new ParDef("@GXPagingTo2",GXType.Int32,9,0)
            };
            // The same eight filters without paging, matching the eight-element skip array used
            // for cursor 1.
            Object[] prmH001Z3;
            prmH001Z3 = new Object[] {
            new ParDef("@lV37filtroRecRazSocial",GXType.NVarChar,150,0) ,
            new ParDef("@lV22FiltroRUC",GXType.NChar,12,0) ,
            new ParDef("@lV36filtroRecEmail",GXType.NVarChar,300,0) ,
            new ParDef("@AV23filtroRecAtivo",GXType.NVarChar,1,0) ,
            new ParDef("@AV43FillIniDate",GXType.Date,8,0) ,
            new ParDef("@AV44FillFinDate",GXType.Date,8,0) ,
            new ParDef("@AV47filtroTransicionDateIni",GXType.Date,8,0) ,
            new ParDef("@AV46filtroTransicionDateFin",GXType.Date,8,0)
            };
            // Both entries take their SQL from getDynamicStatement, where the cursor number
            // selects between the page and the count.
            def= new CursorDef[] {
                new CursorDef("H001Z2", "scmdbuf",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmH001Z2,11, GxCacheFrequency.OFF ,true,false )
               ,new CursorDef("H001Z3", "scmdbuf",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmH001Z3,1, GxCacheFrequency.OFF ,true,false )
            };
         }
      }

      /// <summary>
      /// Copies the current row. Column numbers are 1-based positions in the page SELECT, and each
      /// nullable column is followed by a bool buffer that is true when it was NULL.
      /// </summary>
      public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
      {
         switch ( cursor )
         {
               // RecAtivo in buf[0] has no null flag, and the two dates are read with getGXDate.
               // RecRUC (fixed 12 characters) and RecCodigo close the row without flags, and
               // GX_ROW_NUMBER is not read.
               case 0 :
                  ((string[]) buf[0])[0] = rslt.getVarchar(1);
                  ((DateTime[]) buf[1])[0] = rslt.getGXDate(2);
                  ((bool[]) buf[2])[0] = rslt.wasNull(2);
                  ((DateTime[]) buf[3])[0] = rslt.getGXDate(3);
                  ((bool[]) buf[4])[0] = rslt.wasNull(3);
                  ((string[]) buf[5])[0] = rslt.getVarchar(4);
                  ((bool[]) buf[6])[0] = rslt.wasNull(4);
                  ((string[]) buf[7])[0] = rslt.getVarchar(5);
                  ((bool[]) buf[8])[0] = rslt.wasNull(5);
                  ((string[]) buf[9])[0] = rslt.getVarchar(6);
                  ((bool[]) buf[10])[0] = rslt.wasNull(6);
                  ((string[]) buf[11])[0] = rslt.getVarchar(7);
                  ((bool[]) buf[12])[0] = rslt.wasNull(7);
                  ((string[]) buf[13])[0] = rslt.getString(8, 12);
                  ((long[]) buf[14])[0] = rslt.getLong(9);
                  return;
               // The single COUNT(*) value, read as a long.
               case 1 :
                  ((long[]) buf[0])[0] = rslt.getLong(1);
                  return;
         }
      }

      /// <summary>The WHERE of both statements; sets the skip flag of each filter left out.</summary>
      string Filters( Object[] filters, short[] skip )
      {
         System.Text.StringBuilder sWhereString = new System.Text.StringBuilder();
         // Position i here matches position i of dynConstraints, of both parameter lists and of
         // skip; adding or moving a condition means changing all four together.
         string[] conditions = {"([RecRazSocial] like @lV37filtroRecRazSocial)", "([RecRUC] like @lV22FiltroRUC)", "([RecEmail] like @lV36filtroRecEmail)", "([RecAtivo] = @AV23filtroRecAtivo)", "([RecFchInicio] >= @AV43FillIniDate)", "([RecFchInicio] <= @AV44FillFinDate)", "([RecFchFinTransicion] >= @AV47filtroTransicionDateIni)", "([RecFchFinTransicion] <= @AV46filtroTransicionDateFin)"};
         for ( int i = 0 ; i < conditions.Length ; i++ )
         {
            // A date counts as given unless it equals DateTime.MinValue. Any other value is cast
            // to string and counts as given unless it is empty after trimming trailing spaces, so
            // a RUC of three spaces adds no condition. A value that is neither DateTime nor string
            // makes the cast throw InvalidCastException.
            bool given = ( filters[i] is DateTime ) ? ( (DateTime)filters[i] != DateTime.MinValue ) : ! String.IsNullOrEmpty(StringUtil.RTrim( (string)filters[i]));
            if ( given )
            {
               // AddWhere, from the base class, appends the condition to the clause; conditions
               // keep the order of the array.
               AddWhere(sWhereString, conditions[i]);
            }
            else
            {
               // Marks the filter's parameter as skipped, matching the condition left out of the
               // SQL.
               skip[i] = 1;
            }
         }
         // Empty when no filter is given, in which case both statements read every row of TNUC016.
         return sWhereString.ToString();
      }

      /// <summary>
      /// Builds the SQL text for the requested cursor and returns it together with the skip array,
      /// as a two-element array in that order.
      /// </summary>
      public override Object[] getDynamicStatement( int cursor ,
                                                    IGxContext context ,
                                                    Object[] dynConstraints )
      {
         // Twelve slots for the page and eight for the count, the length of each parameter list.
         // The four paging slots of the page are never touched by Filters and stay 0, so they are
         // never skipped.
         short[] skip = new short[cursor == 0 ? 12 : 8];
         string where = Filters(dynConstraints, skip);
         if ( cursor == 0 )
         {
            // The WHERE clause sits inside the derived table, so row numbers count only matching
            // issuers, ordered by RecCodigo then RecRUC. The paging bounds are inclusive, so From
            // 1 and To 10 give the first ten.
            return new Object[] {"SELECT * FROM (SELECT [RecAtivo], [RecFchFinTransicion], [RecFchInicio], [RecRespTecEmail], [RecWsvURL], [RecEmail], [RecRazSocial], [RecRUC], [RecCodigo], ROW_NUMBER() OVER ( ORDER BY [RecCodigo], [RecRUC] ) AS GX_ROW_NUMBER FROM [TNUC016] WITH (NOLOCK)" + where + ") AS GX_CTE WHERE GX_ROW_NUMBER >= @GXPagingFrom2 AND GX_ROW_NUMBER <= @GXPagingTo2 ORDER BY GX_ROW_NUMBER", skip};
         }
         // Any cursor other than 0 gets the count statement. It uses the same WHERE clause, so the
         // total matches the rows the page query can reach.
         return new Object[] {"SELECT COUNT(*) FROM [TNUC016] WITH (NOLOCK)" + where, skip};
      }

   }

}
