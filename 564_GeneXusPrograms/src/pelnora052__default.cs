/*
 * Builds at run time the SQL Server statements for a paged receiver grid and its row count, and
 * both use the same filters. getCursors makes sure the cursor definitions exist and hands out two
 * ForEachCursor objects. When a cursor opens, getDynamicStatement receives the three filter values
 * in order. Filters then builds the shared WHERE and flags the parameters to leave unbound.
 * getResults copies each fetched row into the caller's typed buffers. Cursor 0 yields one page of
 * rows and cursor 1 a single count.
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
   /// Statements of the receiver list (pelnora052): H007T2 one page of the company's receivers
   /// (TNUC018), H007T3 how many there are. A filter left empty adds no condition and its
   /// parameter is not bound; each filter is a prefix match.
   /// </summary>
   public class pelnora052__default : DataStoreHelperBase, IDataStoreHelper
   {
      public ICursor[] getCursors( )
      {
         cursorDefinitions();
         return new Cursor[] {
          new ForEachCursor(def[0])
         ,new ForEachCursor(def[1])
       };
      }

      /// <summary>
      /// Static, so it is built on the first getCursors call and then shared by every instance.
      /// Skip flags are indexed by position in these parameter lists, so the order of the lists and
      /// the order Filters uses must stay in step.
      /// </summary>
      private static CursorDef[] def;
      private void cursorDefinitions( )
      {
         if ( def == null )
         {
            Object[] prmH007T2;
            prmH007T2 = new Object[] {
            new ParDef("@AV26Vari_1Rucempresa",GXType.NChar,12,0) ,
            new ParDef("@lV28FiltroRazSocial",GXType.NVarChar,150,0) ,
            new ParDef("@lV29FiltroNroDocumento",GXType.NVarChar,20,0) ,
            new ParDef("@lV30FiltroEmail",GXType.NVarChar,300,0) ,
            new ParDef("@GXPagingFrom2",GXType.Int32,9,0) ,
            new ParDef("@GXPagingTo2",GXType.Int32,9,0) ,
            new ParDef("@GXPagingFrom2",GXType.Int32,9,0) ,
            new ParDef("@GXPagingTo2",GXType.Int32,9,0)
            };
            Object[] prmH007T3;
            prmH007T3 = new Object[] {
            new ParDef("@AV26Vari_1Rucempresa",GXType.NChar,12,0) ,
            new ParDef("@lV28FiltroRazSocial",GXType.NVarChar,150,0) ,
            new ParDef("@lV29FiltroNroDocumento",GXType.NVarChar,20,0) ,
            new ParDef("@lV30FiltroEmail",GXType.NVarChar,300,0)
            };
            def= new CursorDef[] {
                new CursorDef("H007T2", "scmdbuf",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmH007T2,11, GxCacheFrequency.OFF ,true,false )
               ,new CursorDef("H007T3", "scmdbuf",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmH007T3,1, GxCacheFrequency.OFF ,true,false )
            };
         }
      }

      public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
      {
         switch ( cursor )
         {
               // Reads the six selected columns in SELECT order and leaves GX_ROW_NUMBER unread.
               // Each nullable column is followed by its wasNull flag, so buffer indices run 0 to
               // 8 and do not equal column numbers.
               case 0 :
                  ((string[]) buf[0])[0] = rslt.getString(1, 12);
                  ((string[]) buf[1])[0] = rslt.getVarchar(2);
                  ((bool[]) buf[2])[0] = rslt.wasNull(2);
                  ((string[]) buf[3])[0] = rslt.getVarchar(3);
                  ((bool[]) buf[4])[0] = rslt.wasNull(3);
                  ((short[]) buf[5])[0] = rslt.getShort(4);
                  ((bool[]) buf[6])[0] = rslt.wasNull(4);
                  ((string[]) buf[7])[0] = rslt.getVarchar(5);
                  ((long[]) buf[8])[0] = rslt.getLong(6);
                  return;
               // The count is the only column of the second statement.
               case 1 :
                  ((long[]) buf[0])[0] = rslt.getLong(1);
                  return;
         }
      }

      /// <summary>The WHERE of both statements; sets the skip flag of each filter left out.</summary>
      string Filters( string AV28FiltroRazSocial, string AV29FiltroNroDocumento, string AV30FiltroEmail, short[] skip )
      {
         System.Text.StringBuilder sWhereString = new System.Text.StringBuilder();
         AddWhere(sWhereString, "([EmpRuc] = @AV26Vari_1Rucempresa)");
         // filters[i] and conditions[i] pair by index, and each belongs to parameter i+1 of both
         // lists. Index 0 is the company parameter, which is always added and never skipped.
         string[] filters = {AV28FiltroRazSocial, AV29FiltroNroDocumento, AV30FiltroEmail};
         string[] conditions = {"([CadRcpRazSocial] like @lV28FiltroRazSocial)", "([CadRcpNroDocumento] like @lV29FiltroNroDocumento)", "([CadRcpEmail] like @lV30FiltroEmail)"};
         for ( int i = 0 ; i < filters.Length ; i++ )
         {
            // RTrim makes an all-blank value count as empty. For example, RazSocial "ACME",
            // NroDocumento "" and Email "   " add the company and RazSocial conditions and set
            // skip[2] and skip[3].
            if ( ! String.IsNullOrEmpty(StringUtil.RTrim( filters[i])) )
            {
               AddWhere(sWhereString, conditions[i]);
            }
            else
            {
               skip[i+1] = 1;
            }
         }
         return sWhereString.ToString();
      }

      public override Object[] getDynamicStatement( int cursor ,
                                                    IGxContext context ,
                                                    Object[] dynConstraints )
      {
         // Sized to the matching parameter list: 8 for the page and 4 for the count. For the page,
         // slots 4 to 7 (the paging bounds) are never flagged.
         short[] skip = new short[cursor == 0 ? 8 : 4];
         string where = Filters((string)dynConstraints[0], (string)dynConstraints[1], (string)dynConstraints[2], skip);
         if ( cursor == 0 )
         {
            // Rows are numbered by company, then name, with the code last breaking ties between
            // equal names. Both bounds are inclusive, so From 11 and To 20 return the eleventh to
            // twentieth matching rows.
            return new Object[] {"SELECT * FROM (SELECT [EmpRuc], [CadRcpEmail], [CadRcpNroDocumento], [CadRcpTipDoc], [CadRcpRazSocial], [CadRcpCodigo], ROW_NUMBER() OVER ( ORDER BY [EmpRuc], [CadRcpRazSocial], [CadRcpCodigo] ) AS GX_ROW_NUMBER FROM [TNUC018] WITH (NOLOCK)" + where + ") AS GX_CTE WHERE GX_ROW_NUMBER >= @GXPagingFrom2 AND GX_ROW_NUMBER <= @GXPagingTo2 ORDER BY GX_ROW_NUMBER", skip};
         }
         // Uses the same WHERE as the page, so the total counts exactly the rows being paged over.
         return new Object[] {"SELECT COUNT(*) FROM [TNUC018] WITH (NOLOCK)" + where, skip};
      }

   }

}
