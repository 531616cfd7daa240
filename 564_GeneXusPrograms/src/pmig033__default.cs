/*
 * Supplies the SQL and column readers that pmig033 runs through the GeneXus data layer: four
 * cursors, of which cursors 0 and 1 are built per call and cursors 2 and 3 have fixed text. The
 * cursor number is the shared key. getCursors puts def[n] at position n, getDynamicStatement
 * builds the text for cursors 0 and 1, and getResults copies a row of cursor n into the caller's
 * buffers in SELECT order. The static def array is filled once by cursorDefinitions and reused by
 * every instance, so getCursors runs it before any cursor is indexed. The step reads its report
 * rows first, then locks its TMIG001Datos row and writes the new resume point.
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
   /// Statements of pmig033 (253), the cloud migration's step 10: the company's daily reports
   /// (TRPT001) in the statuses its list names, first the rest of the day it stopped at (after the
   /// sequence it saved), then the later days, in date and sequence order; then the step's row of
   /// TMIG001Datos and the update of its resume point ("date|sequence"), as its siblings write it.
   /// </summary>
   public class pmig033__default : DataStoreHelperBase, IDataStoreHelper
   {
      /// <summary>
      /// Unboxes dynConstraints by position into the matching conditional method. Each slot must
      /// hold exactly the boxed type cast here, because unboxing needs the exact type: a boxed int
      /// in slot 0, which is read as short, would throw InvalidCastException.
      /// </summary>
      public override Object[] getDynamicStatement( int cursor ,
                                                    IGxContext context ,
                                                    Object [] dynConstraints )
      {
         switch ( cursor )
         {
               case 0 :
                     return conditional_P013Q2(context, (short)dynConstraints[0] , (GxSimpleCollection<short>)dynConstraints[1] , (string)dynConstraints[2] , (DateTime)dynConstraints[3] , (string)dynConstraints[4] , (DateTime)dynConstraints[5] , (int)dynConstraints[6] , (int)dynConstraints[7] );
               case 1 :
                     return conditional_P013Q3(context, (short)dynConstraints[0] , (GxSimpleCollection<short>)dynConstraints[1] , (DateTime)dynConstraints[2] , (DateTime)dynConstraints[3] , (DateTime)dynConstraints[4] , (string)dynConstraints[5] , (string)dynConstraints[6] );
         }
         // Only cursors 0 and 1 are built here; any other cursor number is handed to the base
         // class.
         return base.getDynamicStatement(cursor, context, dynConstraints);
      }

      /// <summary>
      /// Position in this array is the cursor number the other methods switch on: 0 to 2 read rows
      /// and 3 runs the UPDATE.
      /// </summary>
      public ICursor[] getCursors( )
      {
         cursorDefinitions();
         return new Cursor[] {
          new ForEachCursor(def[0])
         ,new ForEachCursor(def[1])
         ,new ForEachCursor(def[2])
         ,new UpdateCursor(def[3])
         };
      }

      /// <summary>The rest of the day the step stopped at: its reports after the sequence saved.</summary>
      protected Object[] conditional_P013Q2( IGxContext context ,
                                             short A393RptStatus ,
                                             GxSimpleCollection<short> AV29AuxRptStatusCollection ,
                                             string AV8MigRuc ,
                                             DateTime AV30RptDtaAssinaturaUlt ,
                                             string A388RptRucEmi ,
                                             DateTime A389RptDtaAssinatura ,
                                             int A390RptSeq ,
                                             int AV31RptSeqUlt )
      {
         // The three placeholders appear in the same order as prmP013Q2 (RUC, date, sequence), and
         // no entry of the three-entry flag array is set. Example: a saved point of day D and
         // sequence 7 yields D's reports 8, 9 and on, and P013Q3 then starts after D.
         System.Text.StringBuilder sWhereString = new System.Text.StringBuilder();
         short[] GXv_int1 = new short[3];
         Object[] GXv_Object2 = new Object[2];
         AddWhere(sWhereString, "([RptRucEmi] = @AV8MigRuc and [RptDtaAssinatura] = @AV30RptDtaAssinaturaUlt and [RptSeq] > @AV31RptSeqUlt)");
         // The status filter is written into the text as a literal IN list built from the
         // collection, not bound as a parameter, so it has no entry in prmP013Q2.
         AddWhere(sWhereString, "("+new GxDbmsUtils( new GxSqlServer()).ValueList(AV29AuxRptStatusCollection, "[RptStatus] IN (", ")")+")");
         // The RUC is fixed by the filter, so ordering by RUC, date and sequence amounts to date
         // then sequence, which is what the sequence test against the saved point depends on.
         GXv_Object2[0] = "SELECT [RptSeq], [RptDtaAssinatura], [RptRucEmi], [RptStatus], [RptRepCodigo] FROM [TRPT001] WITH (NOLOCK)" + sWhereString + " ORDER BY [RptRucEmi], [RptDtaAssinatura], [RptSeq]";
         GXv_Object2[1] = GXv_int1;
         return GXv_Object2 ;
      }

      /// <summary>The later days' reports (every day's on the first run, from no date on).</summary>
      protected Object[] conditional_P013Q3( IGxContext context ,
                                             short A393RptStatus ,
                                             GxSimpleCollection<short> AV29AuxRptStatusCollection ,
                                             DateTime AV25RptDtaAssinatura ,
                                             DateTime A389RptDtaAssinatura ,
                                             DateTime AV38MaxRetroativoDateTime ,
                                             string AV8MigRuc ,
                                             string A388RptRucEmi )
      {
         System.Text.StringBuilder sWhereString = new System.Text.StringBuilder();
         short[] GXv_int3 = new short[2];
         Object[] GXv_Object4 = new Object[2];
         // Only strictly later dates are read here; the stop day itself is left to P013Q2, so no
         // report comes back from both cursors.
         AddWhere(sWhereString, "([RptRucEmi] = @AV8MigRuc and [RptDtaAssinatura] > @AV25RptDtaAssinatura)");
         AddWhere(sWhereString, "("+new GxDbmsUtils( new GxSqlServer()).ValueList(AV29AuxRptStatusCollection, "[RptStatus] IN (", ")")+")");
         // Same filter and order as P013Q2, but with the sequence listed last, which getResults
         // case 1 mirrors.
         GXv_Object4[0] = "SELECT [RptDtaAssinatura], [RptRucEmi], [RptStatus], [RptRepCodigo], [RptSeq] FROM [TRPT001] WITH (NOLOCK)" + sWhereString + " ORDER BY [RptRucEmi], [RptDtaAssinatura], [RptSeq]";
         GXv_Object4[1] = GXv_int3;
         return GXv_Object4 ;
      }

      protected void cursorDefinitions( )
      {
         // Builds the definitions only while the static def is still null; later calls reuse them.
         if ( def == null )
         {
          Object[] prmP013Q2;
          prmP013Q2 = new Object[] {
          new ParDef("@AV8MigRuc",GXType.Char,12,0) ,
          new ParDef("@AV30RptDtaAssinaturaUlt",GXType.DateTime,8,5) ,
          new ParDef("@AV31RptSeqUlt",GXType.Int32,5,0)
          };
          Object[] prmP013Q3;
          prmP013Q3 = new Object[] {
          new ParDef("@AV8MigRuc",GXType.Char,12,0) ,
          new ParDef("@AV25RptDtaAssinatura",GXType.DateTime,8,5)
          };
          Object[] prmP013Q4;
          prmP013Q4 = new Object[] {
          new ParDef("@AV17MigSec",GXType.Decimal,10,0)
          };
          Object[] prmP013Q5;
          prmP013Q5 = new Object[] {
          new ParDef("@MigDatUltimoRegEnviado",GXType.VarChar,40,0){Nullable=true} ,
          new ParDef("@MigSec",GXType.Decimal,10,0) ,
          new ParDef("@MigDatosMigracion",GXType.Int16,4,0)
          };
          // Cursors 0 and 1 get their text from getDynamicStatement. Cursor 2 reads step 10's row
          // under UPDLOCK, which in SQL Server keeps the row update-locked until the transaction
          // ends, so no other session can change it before cursor 3 writes it.
          def= new CursorDef[] {
              new CursorDef("P013Q2", "scmdbuf", false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP013Q2, 100, GxCacheFrequency.OFF ,false,false )
             ,new CursorDef("P013Q3", "scmdbuf", false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP013Q3, 100, GxCacheFrequency.OFF ,false,false )
             ,new CursorDef("P013Q4", "SELECT TOP 1 [MigDatosMigracion], [MigSec], [MigDatUltimoRegEnviado] FROM [TMIG001Datos] WITH (UPDLOCK) WHERE [MigSec] = @AV17MigSec and [MigDatosMigracion] = 10 ORDER BY [MigSec], [MigDatosMigracion] ",true, GxErrorMask.GX_NOMASK, false, this,prmP013Q4,1, GxCacheFrequency.OFF ,true,true )
             ,new CursorDef("P013Q5", "UPDATE [TMIG001Datos] SET [MigDatUltimoRegEnviado]=@MigDatUltimoRegEnviado  WHERE [MigSec] = @MigSec AND [MigDatosMigracion] = @MigDatosMigracion", GxErrorMask.GX_NOMASK,prmP013Q5)
          };
       }
      }

      /// <summary>
      /// Copies the current row into the one-element arrays of buf in SELECT order; a nullable
      /// column is followed by a bool slot from wasNull, the only sign that the column was NULL.
      /// </summary>
      public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
      {
         switch ( cursor )
         {
               // P013Q2's layout: sequence, date, the RUC as a fixed 12-character string, status,
               // report code, and the report code's null flag.
               case 0 :
                     ((int[]) buf[0])[0] = rslt.getInt(1);
                     ((DateTime[]) buf[1])[0] = rslt.getGXDateTime(2);
                     ((string[]) buf[2])[0] = rslt.getString(3, 12);
                     ((short[]) buf[3])[0] = rslt.getShort(4);
                     ((long[]) buf[4])[0] = rslt.getLong(5);
                     ((bool[]) buf[5])[0] = rslt.wasNull(5);
                     return;
               // P013Q3 lists the date first and the sequence last, so its slots differ from case
               // 0.
               case 1 :
                     ((DateTime[]) buf[0])[0] = rslt.getGXDateTime(1);
                     ((string[]) buf[1])[0] = rslt.getString(2, 12);
                     ((short[]) buf[2])[0] = rslt.getShort(3);
                     ((long[]) buf[3])[0] = rslt.getLong(4);
                     ((bool[]) buf[4])[0] = rslt.wasNull(4);
                     ((int[]) buf[5])[0] = rslt.getInt(5);
                     return;
               // Step row: step number, migration sequence and the resume text, which may be NULL,
               // so its flag follows.
               case 2 :
                     ((short[]) buf[0])[0] = rslt.getShort(1);
                     ((long[]) buf[1])[0] = rslt.getLong(2);
                     ((string[]) buf[2])[0] = rslt.getVarchar(3);
                     ((bool[]) buf[3])[0] = rslt.wasNull(3);
                     return;
         }
      }

      /// <summary>
      /// Shared by all instances and filled only by cursorDefinitions.
      /// </summary>
      private static CursorDef[] def;
   }

}
