/*
 * Supplies the SQL Server statements, parameter lists and row mapping for three cursors: a paged
 * listing of user and company links joined to branch and person tables, a row count using the same
 * optional filters, and a lookup of one user by code. getDynamicStatement builds the first two
 * statements on each call. It drops every filter left at zero or blank and flags it, and
 * setParameters reads those flags so it binds only the placeholders still in the text. getCursors
 * builds the shared static definitions on first use, and getResults copies each fetched row into
 * the caller's one-element arrays by column position.
 */
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Procedure;
using GeneXus.Utils;
using System;
using System.Data;
namespace GeneXus.Programs {
   public class pelnora096__default : DataStoreHelperBase, IDataStoreHelper
   {
      /// <summary>
      /// Definitions shared by every instance, built once by cursorDefinitions. Their order, 0 to
      /// 2, is the cursor numbering used by getDynamicStatement, getResults and setParameters.
      /// </summary>
      private static CursorDef[] def ;
      /// <summary>
      /// Builds the paged listing statement for cursor 0 and returns it with eight skip flags, one
      /// per entry of prmH00BA2. The last four flags are never set here, so the four paging
      /// parameters are bound on every call.
      /// </summary>
      protected object[] conditional_H00BA2( IGxContext context ,
                                             long AV50pUsrCodigo ,
                                             long AV48EmpCodigo ,
                                             string AV63EmpNomSucursal ,
                                             string AV44PerNome ,
                                             long A491UsrCodigo ,
                                             long A1EmpCodigo ,
                                             string A563EmpNomSucursal ,
                                             string A9PerNome )
      {
         string scmdbuf = "" ;
         short[] GXv_int2 ;
         // A 1 at index i tells setParameters to skip parameter entry i because its condition was
         // left out of the WHERE text; a 0 means bind it.
         GXv_int2 = new short [8] ;
         Object[] GXv_Object3 ;
         GXv_Object3 = new object [2] ;
         string sSelectString ;
         string sFromString ;
         string sOrderString ;
         sSelectString = " T1.[UsrCodigo], T1.[PerCodigo], T3.[PerNome], T2.[EmpRuc], T2.[EmpNomSucursal], T1.[EmpCodigo]" ;
         sFromString = " FROM (([TNUC002Empresas] T1 WITH (NOLOCK) INNER JOIN [TNUC007] T2 WITH (NOLOCK) ON T2.[EmpCodigo] = T1.[EmpCodigo]) LEFT JOIN [TNUC005] T3 WITH (NOLOCK) ON T3.[EmpRuc] = T2.[EmpRuc] AND T3.[PerCodigo] = T1.[PerCodigo])" ;
         sOrderString = "" ;
         // A user code of zero means no user filter: the condition is left out and its flag is
         // set, so it takes no parameter position.
         if ( ! (0==AV50pUsrCodigo) )
         {
            // Each condition checks whether text already exists, so only the conditions after the
            // first are joined with and.
            if ( StringUtil.StrCmp("", scmdbuf) != 0 )
            {
               scmdbuf = scmdbuf + " and (T1.[UsrCodigo] = @AV50pUsrCodigo)";
            }
            else
            {
               scmdbuf = scmdbuf + " (T1.[UsrCodigo] = @AV50pUsrCodigo)";
            }
         }
         else
         {
            GXv_int2[0] = 1;
         }
         if ( ! (0==AV48EmpCodigo) )
         {
            if ( StringUtil.StrCmp("", scmdbuf) != 0 )
            {
               scmdbuf = scmdbuf + " and (T1.[EmpCodigo] = @AV48EmpCodigo)";
            }
            else
            {
               scmdbuf = scmdbuf + " (T1.[EmpCodigo] = @AV48EmpCodigo)";
            }
         }
         else
         {
            GXv_int2[1] = 1;
         }
         // Trailing blanks are trimmed before the test, so a branch name of only spaces counts as
         // no filter.
         if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV63EmpNomSucursal)) )
         {
            if ( StringUtil.StrCmp("", scmdbuf) != 0 )
            {
               // The leading % lets any text come before the bound value; a wildcard after it can
               // only come from the bound value itself. Both sides are upper-cased, so case is
               // ignored.
               scmdbuf = scmdbuf + " and (UPPER(T2.[EmpNomSucursal]) like '%' + UPPER(@lV63EmpNomSucursal))";
            }
            else
            {
               scmdbuf = scmdbuf + " (UPPER(T2.[EmpNomSucursal]) like '%' + UPPER(@lV63EmpNomSucursal))";
            }
         }
         else
         {
            GXv_int2[2] = 1;
         }
         if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV44PerNome)) )
         {
            if ( StringUtil.StrCmp("", scmdbuf) != 0 )
            {
               // T3 is left-joined, so while this filter is active, rows with no matching person
               // have a null PerNome and fail the LIKE.
               scmdbuf = scmdbuf + " and (UPPER(T3.[PerNome]) like '%' + UPPER(@lV44PerNome))";
            }
            else
            {
               scmdbuf = scmdbuf + " (UPPER(T3.[PerNome]) like '%' + UPPER(@lV44PerNome))";
            }
         }
         else
         {
            GXv_int2[3] = 1;
         }
         // With no active filter there is no WHERE clause and every joined row is numbered.
         // Example: user 0, company 5 and both names blank give WHERE (T1.[EmpCodigo] =
         // @AV48EmpCodigo) with flags 1,0,1,1,0,0,0,0.
         if ( StringUtil.StrCmp("", scmdbuf) != 0 )
         {
            scmdbuf = " WHERE" + scmdbuf;
         }
         sOrderString += " ORDER BY T1.[UsrCodigo], T1.[EmpCodigo]";
         // Rows are numbered by user code, then company code, and kept between the two paging
         // bounds, inclusive. An upper bound below the lower one becomes the largest bigint. From
         // 11 and To 20 returns rows 11 to 20; From 11 and To 0 returns row 11 onward.
         scmdbuf = "SELECT * FROM (SELECT " + sSelectString + ", ROW_NUMBER() OVER (" + sOrderString + " ) AS GX_ROW_NUMBER" + sFromString + scmdbuf + ") AS GX_CTE WHERE GX_ROW_NUMBER >= @GXPagingFrom2 AND GX_ROW_NUMBER <= (CASE WHEN (@GXPagingTo2 < @GXPagingFrom2) THEN CAST(0x7FFFFFFFFFFFFFFF AS bigint) ELSE @GXPagingTo2 END)";
         GXv_Object3[0] = scmdbuf;
         GXv_Object3[1] = GXv_int2;
         return GXv_Object3 ;
      }

      /// <summary>
      /// Builds the count for cursor 1 from the same joins and the same four optional filters as
      /// the listing, so it counts the rows the listing numbers before paging. It returns only four
      /// flags because there are no paging parameters.
      /// </summary>
      protected object[] conditional_H00BA3( IGxContext context ,
                                             long AV50pUsrCodigo ,
                                             long AV48EmpCodigo ,
                                             string AV63EmpNomSucursal ,
                                             string AV44PerNome ,
                                             long A491UsrCodigo ,
                                             long A1EmpCodigo ,
                                             string A563EmpNomSucursal ,
                                             string A9PerNome )
      {
         string sWhereString = "" ;
         string scmdbuf ;
         short[] GXv_int5 ;
         GXv_int5 = new short [4] ;
         Object[] GXv_Object6 ;
         GXv_Object6 = new object [2] ;
         scmdbuf = "SELECT COUNT(*) FROM (([TNUC002Empresas] T1 WITH (NOLOCK) INNER JOIN [TNUC007] T2 WITH (NOLOCK) ON T2.[EmpCodigo] = T1.[EmpCodigo]) LEFT JOIN [TNUC005] T3 WITH (NOLOCK) ON T3.[EmpRuc] = T2.[EmpRuc] AND T3.[PerCodigo] = T1.[PerCodigo])";
         if ( ! (0==AV50pUsrCodigo) )
         {
            if ( StringUtil.StrCmp("", sWhereString) != 0 )
            {
               sWhereString = sWhereString + " and (T1.[UsrCodigo] = @AV50pUsrCodigo)";
            }
            else
            {
               sWhereString = sWhereString + " (T1.[UsrCodigo] = @AV50pUsrCodigo)";
            }
         }
         else
         {
            GXv_int5[0] = 1;
         }
         if ( ! (0==AV48EmpCodigo) )
         {
            if ( StringUtil.StrCmp("", sWhereString) != 0 )
            {
               sWhereString = sWhereString + " and (T1.[EmpCodigo] = @AV48EmpCodigo)";
            }
            else
            {
               sWhereString = sWhereString + " (T1.[EmpCodigo] = @AV48EmpCodigo)";
            }
         }
         else
         {
            GXv_int5[1] = 1;
         }
         if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV63EmpNomSucursal)) )
         {
            if ( StringUtil.StrCmp("", sWhereString) != 0 )
            {
               sWhereString = sWhereString + " and (UPPER(T2.[EmpNomSucursal]) like '%' + UPPER(@lV63EmpNomSucursal))";
            }
            else
            {
               sWhereString = sWhereString + " (UPPER(T2.[EmpNomSucursal]) like '%' + UPPER(@lV63EmpNomSucursal))";
            }
         }
         else
         {
            GXv_int5[2] = 1;
         }
         if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV44PerNome)) )
         {
            if ( StringUtil.StrCmp("", sWhereString) != 0 )
            {
               sWhereString = sWhereString + " and (UPPER(T3.[PerNome]) like '%' + UPPER(@lV44PerNome))";
            }
            else
            {
               sWhereString = sWhereString + " (UPPER(T3.[PerNome]) like '%' + UPPER(@lV44PerNome))";
            }
         }
         else
         {
            GXv_int5[3] = 1;
         }
         if ( StringUtil.StrCmp("", sWhereString) != 0 )
         {
            scmdbuf = scmdbuf + " WHERE" + sWhereString;
         }
         scmdbuf = scmdbuf + "";
         GXv_Object6[0] = scmdbuf;
         GXv_Object6[1] = GXv_int5;
         return GXv_Object6 ;
      }

      /// <summary>
      /// Sends cursors 0 and 1 to their builders and leaves any other number to the base class.
      /// dynConstraints must hold the four filter values and then four record fields, with codes
      /// boxed as long; a boxed int would make the cast throw.
      /// </summary>
      public override Object[] getDynamicStatement( int cursor ,
                                                    IGxContext context ,
                                                    Object[] dynConstraints )
      {
         switch ( cursor )
         {
               case 0 :
                     return conditional_H00BA2(context, (long)dynConstraints[0] , (long)dynConstraints[1] , (string)dynConstraints[2] , (string)dynConstraints[3] , (long)dynConstraints[4] , (long)dynConstraints[5] , (string)dynConstraints[6] , (string)dynConstraints[7] );
               case 1 :
                     return conditional_H00BA3(context, (long)dynConstraints[0] , (long)dynConstraints[1] , (string)dynConstraints[2] , (string)dynConstraints[3] , (long)dynConstraints[4] , (long)dynConstraints[5] , (string)dynConstraints[6] , (string)dynConstraints[7] );
         }
         return base.getDynamicStatement(cursor, context, dynConstraints);
      }

      /// <summary>
      /// Makes sure the definitions exist, then wraps each one in a new ForEachCursor; the array
      /// order fixes cursor numbers 0, 1 and 2.
      /// </summary>
      public ICursor[] getCursors( )
      {
         cursorDefinitions();
         return new Cursor[] {new ForEachCursor(def[0])
        ,new ForEachCursor(def[1])
        ,new ForEachCursor(def[2])
       };
      }

      private void cursorDefinitions( )
      {
         // Definitions are built only when the static array is still null; every later call reuses
         // it.
         if ( def == null )
         {
            Object[] prmH00BA2 ;
            // The paging pair is listed twice because @GXPagingFrom2 and @GXPagingTo2 each appear
            // twice in the listing text. Codes are Decimal(10,0) and the names are VarChar of 20
            // and 120.
            prmH00BA2 = new Object[] {
            new Object[] {"@AV50pUsrCodigo",SqlDbType.Decimal,10,0} ,
            new Object[] {"@AV48EmpCodigo",SqlDbType.Decimal,10,0} ,
            new Object[] {"@lV63EmpNomSucursal",SqlDbType.VarChar,20,0} ,
            new Object[] {"@lV44PerNome",SqlDbType.VarChar,120,0} ,
            new Object[] {"@GXPagingFrom2",SqlDbType.Int,9,0} ,
            new Object[] {"@GXPagingTo2",SqlDbType.Int,9,0} ,
            new Object[] {"@GXPagingFrom2",SqlDbType.Int,9,0} ,
            new Object[] {"@GXPagingTo2",SqlDbType.Int,9,0}
            } ;
            Object[] prmH00BA3 ;
            prmH00BA3 = new Object[] {
            new Object[] {"@AV50pUsrCodigo",SqlDbType.Decimal,10,0} ,
            new Object[] {"@AV48EmpCodigo",SqlDbType.Decimal,10,0} ,
            new Object[] {"@lV63EmpNomSucursal",SqlDbType.VarChar,20,0} ,
            new Object[] {"@lV44PerNome",SqlDbType.VarChar,120,0}
            } ;
            Object[] prmH00BA4 ;
            prmH00BA4 = new Object[] {
            new Object[] {"@AV50pUsrCodigo",SqlDbType.Decimal,10,0}
            } ;
            // The first two definitions carry the text scmdbuf instead of SQL because their real
            // statements come from getDynamicStatement. The third has fixed SQL that reads one
            // user by code.
            def= new CursorDef[] {
                new CursorDef("H00BA2", "scmdbuf", false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmH00BA2,11, 0, true, false) ,new CursorDef("H00BA3", "scmdbuf", false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmH00BA3,1, 0, true, false) ,new CursorDef("H00BA4", "SELECT [UsrCodigo], [UsrEmail], [UsrNome] FROM [TNUC002] WITH (NOLOCK) WHERE [UsrCodigo] = @AV50pUsrCodigo ORDER BY [UsrCodigo] ", false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmH00BA4,1, 0, false, true)
             };
         }
      }

      /// <summary>
      /// Writes each column into slot 0 of the one-element array at its buf position; an array of
      /// the wrong type makes the cast throw.
      /// </summary>
      public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
      {
         switch ( cursor )
         {
               // Listing row in SELECT order: user code, person code with its null indicator in
               // buf[2], person name, the RUC read as a 12-character string, branch name and
               // company code.
               case 0 :
                  ((long[]) buf[0])[0] = rslt.getLong(1);
                  ((long[]) buf[1])[0] = rslt.getLong(2);
                  ((bool[]) buf[2])[0] = rslt.wasNull(2);
                  ((string[]) buf[3])[0] = rslt.getVarchar(3);
                  ((string[]) buf[4])[0] = rslt.getString(4, 12);
                  ((string[]) buf[5])[0] = rslt.getVarchar(5);
                  ((long[]) buf[6])[0] = rslt.getLong(6);
                  return;
               case 1 :
                  ((long[]) buf[0])[0] = rslt.getLong(1);
                  return;
               case 2 :
                  ((long[]) buf[0])[0] = rslt.getLong(1);
                  ((string[]) buf[1])[0] = rslt.getVarchar(2);
                  ((string[]) buf[2])[0] = rslt.getVarchar(3);
                  return;
         }
      }

      /// <summary>
      /// Binds values by position. For the dynamic cursors, parms holds the skip flags first and
      /// the values after them. sIdx advances only for flags of 0, so positions line up with the
      /// placeholders actually left in the built text.
      /// </summary>
      public void setParameters( int cursor ,
                                 IFieldSetter stmt ,
                                 Object[] parms )
      {
         short sIdx;
         switch ( cursor )
         {
               case 0 :
                  sIdx = 0;
                  // With flags 1,0,1,1,0,0,0,0, only parms[9] and parms[12] to parms[15] are
                  // bound, as positions 1 to 5.
                  if ( (short)parms[0] == 0 )
                  {
                     sIdx = (short)(sIdx+1);
                     stmt.SetParameter(sIdx, (long)parms[8]);
                  }
                  if ( (short)parms[1] == 0 )
                  {
                     sIdx = (short)(sIdx+1);
                     stmt.SetParameter(sIdx, (long)parms[9]);
                  }
                  if ( (short)parms[2] == 0 )
                  {
                     sIdx = (short)(sIdx+1);
                     stmt.SetParameter(sIdx, (string)parms[10]);
                  }
                  if ( (short)parms[3] == 0 )
                  {
                     sIdx = (short)(sIdx+1);
                     stmt.SetParameter(sIdx, (string)parms[11]);
                  }
                  if ( (short)parms[4] == 0 )
                  {
                     sIdx = (short)(sIdx+1);
                     stmt.SetParameter(sIdx, (int)parms[12]);
                  }
                  if ( (short)parms[5] == 0 )
                  {
                     sIdx = (short)(sIdx+1);
                     stmt.SetParameter(sIdx, (int)parms[13]);
                  }
                  if ( (short)parms[6] == 0 )
                  {
                     sIdx = (short)(sIdx+1);
                     stmt.SetParameter(sIdx, (int)parms[14]);
                  }
                  if ( (short)parms[7] == 0 )
                  {
                     sIdx = (short)(sIdx+1);
                     stmt.SetParameter(sIdx, (int)parms[15]);
                  }
                  return;
               // Count cursor: flags are in parms[0] to parms[3] and values in parms[4] to
               // parms[7].
               case 1 :
                  sIdx = 0;
                  if ( (short)parms[0] == 0 )
                  {
                     sIdx = (short)(sIdx+1);
                     stmt.SetParameter(sIdx, (long)parms[4]);
                  }
                  if ( (short)parms[1] == 0 )
                  {
                     sIdx = (short)(sIdx+1);
                     stmt.SetParameter(sIdx, (long)parms[5]);
                  }
                  if ( (short)parms[2] == 0 )
                  {
                     sIdx = (short)(sIdx+1);
                     stmt.SetParameter(sIdx, (string)parms[6]);
                  }
                  if ( (short)parms[3] == 0 )
                  {
                     sIdx = (short)(sIdx+1);
                     stmt.SetParameter(sIdx, (string)parms[7]);
                  }
                  return;
               // The fixed statement has a single placeholder, so the user code is always bound at
               // position 1, with no flag.
               case 2 :
                  stmt.SetParameter(1, (long)parms[0]);
                  return;
         }
      }

   }

}
