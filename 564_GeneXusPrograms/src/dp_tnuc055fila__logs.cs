/*
 * Builds the one paged SELECT over the resend queue table tnuc055 in the LOGS store and copies its
 * rows into the caller's buffers. getCursors first fills the static cursor table. That table's
 * single cursor holds no SQL of its own. getDynamicStatement then sends cursor 0 to
 * conditional_P00392, which writes the real statement from the filter values. It returns that
 * statement with a skip mask over the twelve parameters declared in cursorDefinitions. getResults
 * copies each fetched row into the buffer array, column by column, in the layout the caller gave.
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
   /// The page statement of dp_tnuc055fila (the cloud installation's resend queue, the Logs store's
   /// tnuc055): written from dp_tnuc055filacount's statement (the same table, filters and order),
   /// with the columns dp_tnuc055fila reads into its P00392 buffers and its page (rows from
   /// GXPagingFrom2, GXPagingTo2 of them).
   /// </summary>
   public class dp_tnuc055fila__logs : DataStoreHelperBase, IDataStoreHelper
   {
      /// <summary>
      /// cursorDefinitions has to run before def[0] is read, so the shared table exists on the
      /// first call; later calls find it already built and reuse it.
      /// </summary>
      public ICursor[] getCursors( )
      {
         cursorDefinitions();
         return new Cursor[ ] {
          new ForEachCursor(def[0])
         };
      }

      protected Object[] conditional_P00392( IGxContext context ,
                                             DateTime AV5SDTFiltrosFilaIntercambio_gxTpr_Dataini ,
                                             DateTime AV5SDTFiltrosFilaIntercambio_gxTpr_Datafim ,
                                             long AV5SDTFiltrosFilaIntercambio_gxTpr_Empcodigo ,
                                             string AV5SDTFiltrosFilaIntercambio_gxTpr_Estado ,
                                             string AV5SDTFiltrosFilaIntercambio_gxTpr_Tipo ,
                                             string AV5SDTFiltrosFilaIntercambio_gxTpr_Rucemisor ,
                                             string AV5SDTFiltrosFilaIntercambio_gxTpr_Rucreceptor ,
                                             DateTime A2597FilIntFchHoraCad ,
                                             long A2603FilIntEmpCodigo ,
                                             string A2604FilIntEstado ,
                                             string A2612FilIntTipo ,
                                             string A2609FilIntRcpEmpRuc ,
                                             string A2602FilIntEmiEmpRuc ,
                                             short A2611FilIntTarea )
      {
         StringBuilder sWhereString = new StringBuilder();
         String scmdbuf;
         // GXv_int1 has one slot per entry of prmP00392, in the same order. A slot set to 1 marks
         // a parameter whose condition was left out, so the bound values stay matched to the
         // placeholders that remain. Slots 9 to 11, the paging values, are never set, so paging is
         // always bound.
         short[] GXv_int1 = new short[12];
         Object[] GXv_Object2 = new Object[2];
         scmdbuf = "SELECT filinttarea, filintemiempruc, filintrcpempruc, filinttipo, filintestado, filintempcodigo, filintfchhoracad, filintfchhoraexec, filintintentos, filintcfetipo, filintcfeserie, filintcfenumero, filintnombrearchivo, filintcodigo FROM tnuc055";
         // Only rows with task 1 are read, whatever filters are given.
         AddWhere(sWhereString, "(filinttarea = 1)");
         // A start date left at DateTime.MinValue adds no lower bound. The end date below works
         // the same way, so with both unset every date passes.
         if ( ! (DateTime.MinValue==AV5SDTFiltrosFilaIntercambio_gxTpr_Dataini) )
         {
            AddWhere(sWhereString, "(filintfchhoracad >= :AV5SDTFi_1Dataini)");
         }
         else
         {
            GXv_int1[0] = 1;
         }
         if ( ! (DateTime.MinValue==AV5SDTFiltrosFilaIntercambio_gxTpr_Datafim) )
         {
            AddWhere(sWhereString, "(filintfchhoracad <= :AV5SDTFi_2Datafim)");
         }
         else
         {
            GXv_int1[1] = 1;
         }
         // A company code of 0 adds no company condition, so every company's rows pass.
         if ( ! (0==AV5SDTFiltrosFilaIntercambio_gxTpr_Empcodigo) )
         {
            AddWhere(sWhereString, "(filintempcodigo = :AV5SDTFi_3Empcodigo)");
         }
         else
         {
            GXv_int1[2] = 1;
         }
         // The text filters are trimmed on the right before the test, so a value made only of
         // spaces counts as empty and adds no condition.
         if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV5SDTFiltrosFilaIntercambio_gxTpr_Estado)) )
         {
            AddWhere(sWhereString, "(filintestado = ( :AV5SDTFi_4Estado))");
         }
         else
         {
            GXv_int1[3] = 1;
         }
         if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV5SDTFiltrosFilaIntercambio_gxTpr_Tipo)) )
         {
            AddWhere(sWhereString, "(filinttipo = ( :AV5SDTFi_5Tipo))");
         }
         else
         {
            GXv_int1[4] = 1;
         }
         if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV5SDTFiltrosFilaIntercambio_gxTpr_Rucemisor)) )
         {
            // Rows of type 'RC' match the issuer value against filintrcpempruc, and all other rows
            // match it against filintemiempruc. The placeholder appears twice, so slots 5 and 6
            // are cleared together.
            AddWhere(sWhereString, "(( ( filinttipo = ( 'RC') and filintrcpempruc = ( :AV5SDTFi_6Rucemisor)) or ( filinttipo <> ( 'RC') and filintemiempruc = ( :AV5SDTFi_6Rucemisor))))");
         }
         else
         {
            GXv_int1[5] = 1;
            GXv_int1[6] = 1;
         }
         if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV5SDTFiltrosFilaIntercambio_gxTpr_Rucreceptor)) )
         {
            // Mirrors the issuer filter: for type 'RC' the receiver value is tested against
            // filintemiempruc, and otherwise against filintrcpempruc. Again there are two
            // placeholders, so slots 7 and 8 go together.
            AddWhere(sWhereString, "(( ( filinttipo = ( 'RC') and filintemiempruc = ( :AV5SDTFi_7Rucreceptor)) or ( filinttipo <> ( 'RC') and filintrcpempruc = ( :AV5SDTFi_7Rucreceptor))))");
         }
         else
         {
            GXv_int1[7] = 1;
            GXv_int1[8] = 1;
         }
         scmdbuf += sWhereString;
         // Rows that share a timestamp are ordered by descending filintcodigo. When those codes
         // differ, the offset cuts the list at the same point on every page request.
         scmdbuf += " ORDER BY filintfchhoracad DESC, filintcodigo DESC";
         // GXPagingFrom2 rows are skipped, and GXPagingTo2 caps the page when it is above 0; a
         // value of 0 or less gives a cap of 1e9 rows. For example, From 20 and To 10 return rows
         // 21 to 30 of the ordered list. GXPagingTo2 appears twice here, so it takes two parameter
         // slots.
         scmdbuf += " OFFSET :GXPagingFrom2 LIMIT CASE WHEN :GXPagingTo2 > 0 THEN :GXPagingTo2 ELSE 1e9 END";
         // Slot 0 carries the statement text and slot 1 the skip mask, the pair that
         // getDynamicStatement hands back.
         GXv_Object2[0] = scmdbuf;
         GXv_Object2[1] = GXv_int1;
         return GXv_Object2 ;
      }

      public override Object[] getDynamicStatement( int cursor ,
                                                    IGxContext context ,
                                                    Object[] dynConstraints )
      {
         // dynConstraints must hold the fourteen values in conditional_P00392's parameter order,
         // because each one is cast by position. A value of the wrong type there throws
         // InvalidCastException.
         switch ( cursor )
         {
               case 0 :
                     return conditional_P00392(context, (DateTime)dynConstraints[0] , (DateTime)dynConstraints[1] , (long)dynConstraints[2] , (string)dynConstraints[3] , (string)dynConstraints[4] , (string)dynConstraints[5] , (string)dynConstraints[6] , (DateTime)dynConstraints[7] , (long)dynConstraints[8] , (string)dynConstraints[9] , (string)dynConstraints[10] , (string)dynConstraints[11] , (string)dynConstraints[12] , (short)dynConstraints[13] );
         }
         // Any cursor number other than 0 falls through to the base class.
         return base.getDynamicStatement(cursor, context, dynConstraints);
      }

      public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
      {
         switch ( cursor )
         {
               // Column numbers are 1-based positions in the SELECT list. Each nullable column is
               // followed by its null flag in the next buffer slot, so 14 columns fill 22 arrays.
               // The widths 12, 2 and 1 match the RUC, type and status parameter lengths.
               case 0 :
                     ((short[]) buf[0])[0] = rslt.getShort(1);
                     ((string[]) buf[1])[0] = rslt.getString(2, 12);
                     ((bool[]) buf[2])[0] = rslt.wasNull(2);
                     ((string[]) buf[3])[0] = rslt.getString(3, 12);
                     ((bool[]) buf[4])[0] = rslt.wasNull(3);
                     ((string[]) buf[5])[0] = rslt.getString(4, 2);
                     ((string[]) buf[6])[0] = rslt.getString(5, 1);
                     ((long[]) buf[7])[0] = rslt.getLong(6);
                     ((bool[]) buf[8])[0] = rslt.wasNull(6);
                     ((DateTime[]) buf[9])[0] = rslt.getGXDateTime(7);
                     ((DateTime[]) buf[10])[0] = rslt.getGXDateTime(8);
                     ((bool[]) buf[11])[0] = rslt.wasNull(8);
                     ((short[]) buf[12])[0] = rslt.getShort(9);
                     ((short[]) buf[13])[0] = rslt.getShort(10);
                     ((bool[]) buf[14])[0] = rslt.wasNull(10);
                     ((string[]) buf[15])[0] = rslt.getString(11, 2);
                     ((bool[]) buf[16])[0] = rslt.wasNull(11);
                     ((int[]) buf[17])[0] = rslt.getInt(12);
                     ((bool[]) buf[18])[0] = rslt.wasNull(12);
                     ((string[]) buf[19])[0] = rslt.getVarchar(13);
                     ((bool[]) buf[20])[0] = rslt.wasNull(13);
                     ((long[]) buf[21])[0] = rslt.getLong(14);
                     return;
         }
      }

      public override String getDataStoreName( )
      {
         return "LOGS";
      }

      /// <summary>
      /// Static, so every instance shares one cursor table, built by the first cursorDefinitions
      /// call that finds it null.
      /// </summary>
      private static CursorDef[]  def;

      private void cursorDefinitions( )
      {
         if ( def == null )
         {
            Object[] prmP00392;
            // The twelve entries match, by position, the placeholders of the statement and the
            // slots of GXv_int1. A name repeats wherever its placeholder appears twice in the SQL.
            prmP00392 = new Object[] {
            new ParDef("AV5SDTFi_1Dataini",GXType.DateTime,8,5) ,
            new ParDef("AV5SDTFi_2Datafim",GXType.DateTime,8,5) ,
            new ParDef("AV5SDTFi_3Empcodigo",GXType.Int64,10,0) ,
            new ParDef("AV5SDTFi_4Estado",GXType.NVarChar,1,0) ,
            new ParDef("AV5SDTFi_5Tipo",GXType.NVarChar,2,0) ,
            new ParDef("AV5SDTFi_6Rucemisor",GXType.NVarChar,12,0) ,
            new ParDef("AV5SDTFi_6Rucemisor",GXType.NVarChar,12,0) ,
            new ParDef("AV5SDTFi_7Rucreceptor",GXType.NVarChar,12,0) ,
            new ParDef("AV5SDTFi_7Rucreceptor",GXType.NVarChar,12,0) ,
            new ParDef("GXPagingFrom2",GXType.Int32,9,0) ,
            new ParDef("GXPagingTo2",GXType.Int32,9,0) ,
            new ParDef("GXPagingTo2",GXType.Int32,9,0)
            };
            // The text given here is not SQL; the statement that runs is the one
            // conditional_P00392 builds for cursor 0.
            def = new CursorDef[] {
                new CursorDef("P00392", "scmdbuf", false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00392,100, GxCacheFrequency.OFF ,false,false )
             };
         }
      }
   }

}
