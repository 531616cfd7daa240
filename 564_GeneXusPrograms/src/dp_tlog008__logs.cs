/*
 * Holds the data access for a paged read of log table tlog008 in the LOGS data store. When cursor
 * P00332 opens, the provider calls getDynamicStatement, and conditional_P00332 adds a WHERE
 * condition for each filter that is set. It marks each unset filter's parameter to be skipped,
 * then orders the rows newest first and applies an offset and a limit. getResults then copies the
 * 18 selected columns, with the null flags of the nullable ones, into the caller's 30 buffer
 * slots. The ParDef order in cursorDefinitions sets the indexes that the skip flags and dynamic
 * values must follow.
 */
namespace GeneXus.Programs {
   using System;
   using System.Text;
   using GeneXus.Application;
   using GeneXus.Data;
   using GeneXus.Data.ADO;
   using GeneXus.Data.NTier;
   using GeneXus.Data.NTier.ADO;
   using GeneXus.Utils;

   /// <summary>
   /// dp_tlog008's cursor, which stands in no part: the statement of dp_tlog008count's cursor over
   /// the Logs store's tlog008 (the table plog009 inserts into), selecting the columns dp_tlog008
   /// reads into its P00332 buffers, newest first, a page at a time (offset and page size, the
   /// paging the provider computes).
   /// </summary>
   public class dp_tlog008__logs : DataStoreHelperBase, IDataStoreHelper
   {
      /// <summary>
      /// Builds the cursor definition once, if needed, and returns one for-each cursor over it.
      /// This is cursor 0, which getDynamicStatement and getResults handle.
      /// </summary>
      public ICursor[] getCursors( )
      {
         cursorDefinitions();
         return new Cursor[ ] {
          new ForEachCursor(def[0])
         };
      }

      /// <summary>
      /// Builds the SQL for the current filters. It returns the command text, plus an array where 1
      /// means "skip the matching parameter", in the same order as prmP00332.
      /// </summary>
      protected Object[] conditional_P00332(IGxContext context, DateTime AV5IniLgIntDatetime ,
                                            DateTime AV6FimLgIntDatetime ,
                                            string AV7LogIntDescripcion ,
                                            string AV8LogIntRUC ,
                                            string AV14LgIntAcaoIntercambio ,
                                            int AV9LogIntCFENumero ,
                                            string AV11LogIntCFESerie ,
                                            short AV10LogIntCFETipo ,
                                            DateTime A2525LgIntDatetime ,
                                            string A2540LgIntDescripcion ,
                                            string A2541LgIntRUC ,
                                            string A2528LgIntAcaoIntercambio ,
                                            int A2534LgIntCFENumero ,
                                            string A2535LgIntCFESerie ,
                                            short A2536LgIntCFETipo )
      {
         StringBuilder sWhereString = new StringBuilder();
         String scmdbuf;
         short[] GXv_int1 = new short[11];
         Object[] GXv_Object2 = new Object[2];
         scmdbuf = "SELECT lgintcfetipo, lgintcfeserie, lgintcfenumero, lgintacaointercambio, lgintruc, lgintdescripcion, lgintdatetime, lgintemiempruc, lgintrcpempruc, lginttipo, lgintwsvurl, lginttecnicoemail, lgintfilaintercambioestado, lgintempcodigo, lgintenviobucket, lgintenviopathname, lgintenviofilename, lgintsecuencial FROM tlog008";
         // DateTime.MinValue means no lower bound. The same empty-means-no-filter rule covers
         // blank strings (after RTrim) and a number or type of 0. This means a document number or
         // type of 0 cannot itself be searched for.
         if ( ! (DateTime.MinValue==AV5IniLgIntDatetime) )
         {
            AddWhere(sWhereString, "(lgintdatetime >= :AV5IniLgIntDatetime)");
         }
         else
         {
            // Each flag index must match the position of its parameter in prmP00332. For example,
            // index 2 is the description, and index 7 is the document type.
            GXv_int1[0] = 1;
         }
         if ( ! (DateTime.MinValue==AV6FimLgIntDatetime) )
         {
            AddWhere(sWhereString, "(lgintdatetime <= :AV6FimLgIntDatetime)");
         }
         else
         {
            GXv_int1[1] = 1;
         }
         if ( ! ( String.IsNullOrEmpty(StringUtil.RTrim( AV7LogIntDescripcion)) ) )
         {
            // A contains match: the parameter is trimmed on both sides and wrapped in % wildcards,
            // so "abc" matches any description holding abc.
            AddWhere(sWhereString, "(lgintdescripcion like '%' || RTRIM(LTRIM(:lV7LogIntDescripcion)) || '%')");
         }
         else
         {
            GXv_int1[2] = 1;
         }
         if ( ! ( String.IsNullOrEmpty(StringUtil.RTrim( AV8LogIntRUC)) ) )
         {
            // RUC, action and series use exact equality, unlike the description's partial match.
            AddWhere(sWhereString, "(lgintruc = ( :AV8LogIntRUC))");
         }
         else
         {
            GXv_int1[3] = 1;
         }
         if ( ! ( String.IsNullOrEmpty(StringUtil.RTrim( AV14LgIntAcaoIntercambio)) ) )
         {
            AddWhere(sWhereString, "(lgintacaointercambio = ( :AV14LgIntAcaoIntercambio))");
         }
         else
         {
            GXv_int1[4] = 1;
         }
         if ( ! (0==AV9LogIntCFENumero) )
         {
            AddWhere(sWhereString, "(lgintcfenumero = :AV9LogIntCFENumero)");
         }
         else
         {
            GXv_int1[5] = 1;
         }
         if ( ! ( String.IsNullOrEmpty(StringUtil.RTrim( AV11LogIntCFESerie)) ) )
         {
            AddWhere(sWhereString, "(lgintcfeserie = ( :AV11LogIntCFESerie))");
         }
         else
         {
            GXv_int1[6] = 1;
         }
         if ( ! (0==AV10LogIntCFETipo) )
         {
            AddWhere(sWhereString, "(lgintcfetipo = :AV10LogIntCFETipo)");
         }
         else
         {
            GXv_int1[7] = 1;
         }
         // Runs after every optional filter. With no filters set, the builder stays empty and
         // every row of tlog008 is a candidate.
         scmdbuf += sWhereString;
         scmdbuf += " ORDER BY lgintdatetime DESC";
         // GXPagingTo2 appears twice, which is why prmP00332 declares it twice. For example, from
         // 40 and to 20 returns rows 41 to 60 of the newest-first order. A to of 0 or less falls
         // back to a limit of 1e9, so every row from the offset on is returned.
         scmdbuf += " OFFSET :GXPagingFrom2 LIMIT CASE WHEN :GXPagingTo2 > 0 THEN :GXPagingTo2 ELSE 1e9 END";
         GXv_Object2[0] = scmdbuf;
         // Only flags 0 to 7 are ever set, so the three paging parameters (8 to 10) are always
         // bound.
         GXv_Object2[1] = GXv_int1;
         return GXv_Object2 ;
      }

      public override Object[] getDynamicStatement( int cursor ,
                                                    IGxContext context ,
                                                    Object[] dynConstraints )
      {
         switch ( cursor )
         {
               case 0 :
                     // Values 0 to 7 are the filters and 8 to 14 are the row's current column
                     // values, in the order the caller packs them. The column values do not change
                     // the statement text.
                     return conditional_P00332(context, (DateTime)dynConstraints[0] , (DateTime)dynConstraints[1] , (string)dynConstraints[2] , (string)dynConstraints[3] , (string)dynConstraints[4] , (int)dynConstraints[5] , (string)dynConstraints[6] , (short)dynConstraints[7] , (DateTime)dynConstraints[8] , (string)dynConstraints[9] , (string)dynConstraints[10] , (string)dynConstraints[11] , (int)dynConstraints[12] , (string)dynConstraints[13] , (short)dynConstraints[14] );
         }
         return base.getDynamicStatement(cursor, context, dynConstraints);
      }

      /// <summary>
      /// A buf index differs from its column number, because each nullable column takes two slots.
      /// For example, column 6, the description, lands in buf[10], and column 18, the sequence,
      /// lands in buf[29].
      /// </summary>
      public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
      {
         switch ( cursor )
         {
               // Column indexes start at 1 and follow the SELECT list. Description, date-time, RUTs, type and
               // sequence have no null flag; an empty description is read as an empty string.
               case 0 :
                     ((short[]) buf[0])[0] = rslt.getShort(1);
                     ((bool[]) buf[1])[0] = rslt.wasNull(1);
                     ((string[]) buf[2])[0] = rslt.getVarchar(2);
                     ((bool[]) buf[3])[0] = rslt.wasNull(2);
                     ((int[]) buf[4])[0] = rslt.getInt(3);
                     ((bool[]) buf[5])[0] = rslt.wasNull(3);
                     ((string[]) buf[6])[0] = rslt.getString(4, 1);
                     ((bool[]) buf[7])[0] = rslt.wasNull(4);
                     ((string[]) buf[8])[0] = rslt.getString(5, 12);
                     ((bool[]) buf[9])[0] = rslt.wasNull(5);
                     ((string[]) buf[10])[0] = rslt.getLongVarchar(6);
                     ((DateTime[]) buf[11])[0] = rslt.getGXDateTime(7);
                     ((string[]) buf[12])[0] = rslt.getString(8, 12);
                     ((string[]) buf[13])[0] = rslt.getString(9, 12);
                     ((string[]) buf[14])[0] = rslt.getString(10, 2);
                     ((string[]) buf[15])[0] = rslt.getVarchar(11);
                     ((bool[]) buf[16])[0] = rslt.wasNull(11);
                     ((string[]) buf[17])[0] = rslt.getVarchar(12);
                     ((bool[]) buf[18])[0] = rslt.wasNull(12);
                     ((string[]) buf[19])[0] = rslt.getString(13, 1);
                     ((bool[]) buf[20])[0] = rslt.wasNull(13);
                     ((long[]) buf[21])[0] = rslt.getLong(14);
                     ((bool[]) buf[22])[0] = rslt.wasNull(14);
                     ((string[]) buf[23])[0] = rslt.getVarchar(15);
                     ((bool[]) buf[24])[0] = rslt.wasNull(15);
                     ((string[]) buf[25])[0] = rslt.getVarchar(16);
                     ((bool[]) buf[26])[0] = rslt.wasNull(16);
                     ((string[]) buf[27])[0] = rslt.getVarchar(17);
                     ((bool[]) buf[28])[0] = rslt.wasNull(17);
                     ((long[]) buf[29])[0] = rslt.getLong(18);
                     return;
         }
      }

      /// <summary>
      /// Sends this cursor to the LOGS data store rather than the default one.
      /// </summary>
      public override String getDataStoreName( )
      {
         return "LOGS";
      }

      /// <summary>
      /// Static, so every instance shares one definition built on first use.
      /// </summary>
      private static CursorDef[]  def;

      private void cursorDefinitions( )
      {
         if ( def == null )
         {
            Object[] prmP00332;
            // The positions in this list define the flag indexes in conditional_P00332 and the
            // bind order. Adding or moving a parameter means updating both.
            prmP00332 = new Object[] {
            new ParDef("AV5IniLgIntDatetime",GXType.DateTime,8,8) ,
            new ParDef("AV6FimLgIntDatetime",GXType.DateTime,8,8) ,
            new ParDef("lV7LogIntDescripcion",GXType.NClob,99563648,0) ,
            new ParDef("AV8LogIntRUC",GXType.NChar,12,0) ,
            new ParDef("AV14LgIntAcaoIntercambio",GXType.NChar,1,0) ,
            new ParDef("AV9LogIntCFENumero",GXType.Int32,7,0) ,
            new ParDef("AV11LogIntCFESerie",GXType.VarChar,2,0) ,
            new ParDef("AV10LogIntCFETipo",GXType.Int16,3,0) ,
            new ParDef("GXPagingFrom2",GXType.Int32,9,0) ,
            new ParDef("GXPagingTo2",GXType.Int32,9,0) ,
            new ParDef("GXPagingTo2",GXType.Int32,9,0)
            };
            def = new CursorDef[] {
                new CursorDef("P00332", "scmdbuf", false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00332,100, GxCacheFrequency.OFF ,false,false )
             };
         }
      }
   }

}
