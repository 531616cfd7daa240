/*
 * Runs a paged, filtered search over the tlog005 log table in the LOGS data store. It defines one
 * read cursor and builds that cursor's SELECT at run time from whichever filters are set. It then
 * copies each fetched row into buffers supplied by the caller. getDynamicStatement unpacks the
 * filter values, conditional_P00322 turns them into SQL text plus a flag array, and getResults
 * fills the buffers in select-list order, which the consuming procedure must match.
 */
using System;
using System.Text;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Utils;
namespace GeneXus.Programs
{
   /// <summary>
   /// dp_logs_postmark__logs.
   /// </summary>
   public class dp_logs_postmark__logs : DataStoreHelperBase, IDataStoreHelper
   {
      /// <summary>
      /// Returns one cursor at index 0, the cursor number that getResults and getDynamicStatement
      /// switch on.
      /// </summary>
      public ICursor[] getCursors()
      {
         cursorDefinitions();
         return new Cursor[] {
          new ForEachCursor(def[0])};
      }

      private static CursorDef[] def;
      private void cursorDefinitions()
      {
         // The definitions are built on the first call only and then kept in the static field,
         // shared by every instance.
         if ( def == null )
         {
            Object[] prmP00322;
            // The order must match the arguments passed to pr_logs.execute by dp_logs_postmark.
            // GXPagingTo2 is listed twice because the generated SQL uses :GXPagingTo2 twice, once
            // in the CASE test and once as its result.
            prmP00322 = new Object[] {
            new ParDef("AV9FechaFinal",GXType.DateTime,8,5) ,
            new ParDef("AV8FechaInicial",GXType.DateTime,8,5) ,
            new ParDef("lV10Email",GXType.VarChar,100,0) ,
            new ParDef("AV11LgRecordType",GXType.VarChar,40,0) ,
            new ParDef("GXPagingFrom2",GXType.Int32,9,0) ,
            new ParDef("GXPagingTo2",GXType.Int32,9,0) ,
            new ParDef("GXPagingTo2",GXType.Int32,9,0)
            };
            def = new CursorDef[] {
                new CursorDef("P00322", "scmdbuf",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this, prmP00322,100, GxCacheFrequency.OFF ,false,false )
             };
         }
      }
      public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
      {
         switch ( cursor )
         {
            // Columns 1 to 5 follow the select list (lgrecordtype, lgemail, lgcreatedat,
            // lgsequencial, lgcontent) and go to buf[0] through buf[4]; lgcontent is read as a
            // long varchar.
            case 0:
               ((string[]) buf[0])[0] = rslt.getVarchar(1);
               ((string[]) buf[1])[0] = rslt.getVarchar(2);
               ((DateTime[]) buf[2])[0] = rslt.getGXDateTime(3);
               ((long[]) buf[3])[0] = rslt.getLong(4);
               ((string[]) buf[4])[0] = rslt.getLongVarchar(5);
               break;
         }
      }
      public override object [] getDynamicStatement (int cursor, IGxContext context, Object [] dynConstraints )
      {
         switch ( cursor )
         {
            case 0:
               // dynConstraints is unpacked by position, so the caller must pass the end date,
               // start date, email, record type and then three column values, in this order and
               // with these types, or the casts throw.
               return conditional_P00322(context, (DateTime)(dynConstraints[0]) , (DateTime)(dynConstraints[1]) , (string)(dynConstraints[2]) , (string)(dynConstraints[3]) , (DateTime)(dynConstraints[4]) , (string)(dynConstraints[5]) , (string)(dynConstraints[6])  );
         }
         return base.getDynamicStatement(cursor, context, dynConstraints);
      }
      public override string getDataStoreName() { return "LOGS";}
      /// <summary>
      /// Builds the SELECT for cursor 0 and returns it with a seven-slot flag array. Each optional
      /// filter whose input is empty adds no condition and sets its slot to 1, so slots 0 to 3 mark
      /// which of the first four parameters have no placeholder in the SQL. The paging slots 4 to 6
      /// always stay 0.
      /// </summary>
      protected Object[] conditional_P00322(IGxContext context, DateTime AV9FechaFinal ,
                                            DateTime AV8FechaInicial ,
                                            string AV10Email ,
                                            string AV11LgRecordType ,
                                            DateTime A2463LgCreatedAt ,
                                            string A2473LgEmail ,
                                            string A2471LgRecordType )
      {
                                                    StringBuilder sWhereString = new StringBuilder();
                                                    String scmdbuf;
                                                    short[] dynWhereVars_tlog005 = new short[7];
                                                    Object[] dynStatement = new Object[2];
                                                    String sSelectString = " lgrecordtype, lgemail, lgcreatedat, lgsequencial, lgcontent";
                                                    String sFromString = " FROM tlog005";
                                                    String sOrderString = "";
                                                    // DateTime.MinValue means no upper bound; otherwise
                                                    // rows up to and including the end date are kept.
                                                    if ( ! ( (DateTime.MinValue==AV9FechaFinal) ) )
                                                    {
                                                       AddWhere(sWhereString, "(lgcreatedat <= :AV9FechaFinal)");
                                                    }
                                                    else
                                                    {
                                                       dynWhereVars_tlog005[0] = 1;
                                                    }
                                                    // MinValue for the start date likewise means no
                                                    // lower bound, so both bounds are inclusive and
                                                    // optional.
                                                    if ( ! ( (DateTime.MinValue==AV8FechaInicial) ) )
                                                    {
                                                       AddWhere(sWhereString, "(lgcreatedat >= :AV8FechaInicial)");
                                                    }
                                                    else
                                                    {
                                                       dynWhereVars_tlog005[1] = 1;
                                                    }
                                                    // An email that is empty or only trailing blanks
                                                    // adds no filter. Otherwise the bound value is the
                                                    // trimmed text plus '%': for "ana" it is "ana%", the
                                                    // pattern becomes '%ana%%', and it matches any
                                                    // lgemail containing "ana".
                                                    if ( ! ( String.IsNullOrEmpty(StringUtil.RTrim( AV10Email)) ) )
                                                    {
                                                       AddWhere(sWhereString, "(lgemail like '%' || :lV10Email || '%')");
                                                    }
                                                    else
                                                    {
                                                       dynWhereVars_tlog005[2] = 1;
                                                    }
                                                    // Record type is matched exactly when given, using
                                                    // the same empty-or-blank rule as email.
                                                    if ( ! ( String.IsNullOrEmpty(StringUtil.RTrim( AV11LgRecordType)) ) )
                                                    {
                                                       AddWhere(sWhereString, "(lgrecordtype = ( :AV11LgRecordType))");
                                                    }
                                                    else
                                                    {
                                                       dynWhereVars_tlog005[3] = 1;
                                                    }
                                                    // Newest rows come first, and rows sharing a
                                                    // timestamp are ordered by lgsequencial.
                                                    sOrderString += " ORDER BY lgcreatedat DESC, lgsequencial";
                                                    // OFFSET skips GXPagingFrom2 rows. LIMIT takes
                                                    // GXPagingTo2 rows when it is positive, otherwise up
                                                    // to 1e9. For example, page 3 of size 20 gives
                                                    // OFFSET 40 LIMIT 20, while a page size of 0 gives
                                                    // OFFSET 0 and no practical limit.
                                                    scmdbuf = "SELECT " + sSelectString + sFromString + sWhereString.ToString() + sOrderString + " OFFSET :GXPagingFrom2 LIMIT CASE WHEN :GXPagingTo2 > 0 THEN :GXPagingTo2 ELSE 1e9 END";
                                                    dynStatement[0] = scmdbuf;
                                                    dynStatement[1] = dynWhereVars_tlog005;
                                                    return dynStatement ;
      }
      /// <summary>
      /// Parameter binding is left to the base class.
      /// </summary>
      void IDataStoreHelper.setParameters(int cursor, IFieldSetter stmt, Object[] parms) { base.setParameters(cursor, stmt, parms); }
   }
}
