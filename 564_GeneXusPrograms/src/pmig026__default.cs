/*
 * Provides the SQL for one migration step as four cursor definitions and copies each fetched row
 * into the caller's buffers. getCursors fills the shared static def array once and wraps it in
 * cursors. Positions 0 to 3 of that array are the cursor numbers used in getDynamicStatement and
 * getResults. The SQL for positions 0 and 1 is built at run time: getDynamicStatement unpacks the
 * caller's constraint array into the matching conditional_ method. Position 2 reads the step's
 * TMIG001Datos row with an update lock, and position 3 rewrites that row's MigDatUltimoRegEnviado.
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
   /// Statements of pmig026 (253), the cloud migration's step 4: the company's daily reports
   /// (TRPT001) with the columns it sends, in the statuses its list names, first the rest of the day
   /// it stopped at (after the sequence it saved), then the later days, in date and sequence order;
   /// then the step's row of TMIG001Datos and the update of its resume point ("date|sequence"), as
   /// its sibling pmig033 reads and writes them.
   /// </summary>
   public class pmig026__default : DataStoreHelperBase, IDataStoreHelper
   {
      /// <summary>
      /// Dispatches by cursor position. The casts fix the order and the types of dynConstraints, so
      /// the caller must pack them in the parameter order of the matching conditional_ method, or
      /// an unboxing cast throws InvalidCastException.
      /// </summary>
      public override Object[] getDynamicStatement( int cursor ,
                                                    IGxContext context ,
                                                    Object [] dynConstraints )
      {
         switch ( cursor )
         {
               case 0 :
                     return conditional_P013J2(context, (short)dynConstraints[0] , (GxSimpleCollection<short>)dynConstraints[1] , (string)dynConstraints[2] , (DateTime)dynConstraints[3] , (string)dynConstraints[4] , (DateTime)dynConstraints[5] , (int)dynConstraints[6] , (int)dynConstraints[7] );
               case 1 :
                     return conditional_P013J3(context, (short)dynConstraints[0] , (GxSimpleCollection<short>)dynConstraints[1] , (DateTime)dynConstraints[2] , (DateTime)dynConstraints[3] , (DateTime)dynConstraints[4] , (string)dynConstraints[5] , (string)dynConstraints[6] );
         }
         // Positions 2 and 3 have fixed SQL, so they fall through to the base implementation.
         return base.getDynamicStatement(cursor, context, dynConstraints);
      }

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
      protected Object[] conditional_P013J2( IGxContext context ,
                                             short A393RptStatus ,
                                             GxSimpleCollection<short> AV36AuxRptStatusCollection ,
                                             string AV9MigRuc ,
                                             DateTime AV33RptDtaAssinaturaUlt ,
                                             string A388RptRucEmi ,
                                             DateTime A389RptDtaAssinatura ,
                                             int A390RptSeq ,
                                             int AV34RptSeqUlt )
      {
         System.Text.StringBuilder sWhereString = new System.Text.StringBuilder();
         // One flag per parameter declared for P013J2. All three stay zero because this WHERE
         // clause uses all three.
         short[] GXv_int1 = new short[3];
         Object[] GXv_Object2 = new Object[2];
         // Equality on the date plus greater-than on the sequence: with a saved point of day D and
         // sequence 7, this returns D's sequences 8, 9 and so on, and nothing from other days.
         AddWhere(sWhereString, "([RptRucEmi] = @AV9MigRuc and [RptDtaAssinatura] = @AV33RptDtaAssinaturaUlt and [RptSeq] > @AV34RptSeqUlt)");
         // The status values are written into the SQL text as an IN list instead of being bound as
         // parameters, so the statement text changes with the collection's contents on every call.
         AddWhere(sWhereString, "("+new GxDbmsUtils( new GxSqlServer()).ValueList(AV36AuxRptStatusCollection, "[RptStatus] IN (", ")")+")");
         // Sorting by date and then sequence makes the last row sent the highest point reached so
         // far. The caller can therefore save that row as the resume point. RptSeq comes first
         // here, which fixes the buffer indexes in getResults case 0.
         GXv_Object2[0] = "SELECT [RptSeq], [RptDtaAssinatura], [RptRucEmi], [RptStatus], [RptTmstAssReporte], [RptIntentosRechazo], [RptDtaGenerImpor] FROM [TRPT001] WITH (NOLOCK)" + sWhereString + " ORDER BY [RptRucEmi], [RptDtaAssinatura], [RptSeq]";
         GXv_Object2[1] = GXv_int1;
         return GXv_Object2 ;
      }

      /// <summary>The later days' reports (every day's on the first run, from no date on).</summary>
      protected Object[] conditional_P013J3( IGxContext context ,
                                             short A393RptStatus ,
                                             GxSimpleCollection<short> AV36AuxRptStatusCollection ,
                                             DateTime AV10RptDtaAssinatura ,
                                             DateTime A389RptDtaAssinatura ,
                                             DateTime AV51MaxRetroativoDateTime ,
                                             string AV9MigRuc ,
                                             string A388RptRucEmi )
      {
         System.Text.StringBuilder sWhereString = new System.Text.StringBuilder();
         // Two flags, one for each parameter declared for P013J3, and both parameters are used.
         short[] GXv_int3 = new short[2];
         Object[] GXv_Object4 = new Object[2];
         // Only strictly later days are read, so the stopped day is not read twice. With saved day
         // D, every row of D is excluded here, whatever its sequence.
         AddWhere(sWhereString, "([RptRucEmi] = @AV9MigRuc and [RptDtaAssinatura] > @AV10RptDtaAssinatura)");
         AddWhere(sWhereString, "("+new GxDbmsUtils( new GxSqlServer()).ValueList(AV36AuxRptStatusCollection, "[RptStatus] IN (", ")")+")");
         // Unlike P013J2, RptSeq comes last here, so getResults case 1 reads it from column 7 into
         // buf[8].
         GXv_Object4[0] = "SELECT [RptDtaAssinatura], [RptRucEmi], [RptStatus], [RptTmstAssReporte], [RptIntentosRechazo], [RptDtaGenerImpor], [RptSeq] FROM [TRPT001] WITH (NOLOCK)" + sWhereString + " ORDER BY [RptRucEmi], [RptDtaAssinatura], [RptSeq]";
         GXv_Object4[1] = GXv_int3;
         return GXv_Object4 ;
      }

      /// <summary>
      /// Builds the definitions only while def is null. The array positions must stay in step with
      /// the cursor numbers in getCursors, getDynamicStatement and getResults.
      /// </summary>
      protected void cursorDefinitions( )
      {
         if ( def == null )
         {
          Object[] prmP013J2;
          // The names and order match the @ placeholders that conditional_P013J2 writes. The
          // sequence is bound as a 32-bit integer, the same type it is read back as.
          prmP013J2 = new Object[] {
          new ParDef("@AV9MigRuc",GXType.Char,12,0) ,
          new ParDef("@AV33RptDtaAssinaturaUlt",GXType.DateTime,8,5) ,
          new ParDef("@AV34RptSeqUlt",GXType.Int32,5,0)
          };
          Object[] prmP013J3;
          prmP013J3 = new Object[] {
          new ParDef("@AV9MigRuc",GXType.Char,12,0) ,
          new ParDef("@AV10RptDtaAssinatura",GXType.DateTime,8,5)
          };
          Object[] prmP013J4;
          prmP013J4 = new Object[] {
          new ParDef("@AV19MigSec",GXType.Decimal,10,0)
          };
          // Nullable allows the resume point to be written as NULL.
          Object[] prmP013J5;
          prmP013J5 = new Object[] {
          new ParDef("@MigDatUltimoRegEnviado",GXType.VarChar,40,0){Nullable=true} ,
          new ParDef("@MigSec",GXType.Decimal,10,0) ,
          new ParDef("@MigDatosMigracion",GXType.Int16,4,0)
          };
          // P013J4 fixes MigDatosMigracion at 4 and reads the row WITH (UPDLOCK), which holds an
          // update lock until the transaction ends, ahead of P013J5. P013J5 binds the step number
          // instead of fixing it, so the caller must pass the same MigSec and 4 to rewrite that
          // row. The "date|sequence" text must also fit the 40-character VarChar.
          def= new CursorDef[] {
              new CursorDef("P013J2", "scmdbuf", false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP013J2, 100, GxCacheFrequency.OFF ,false,false )
             ,new CursorDef("P013J3", "scmdbuf", false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP013J3, 100, GxCacheFrequency.OFF ,false,false )
             ,new CursorDef("P013J4", "SELECT TOP 1 [MigDatosMigracion], [MigSec], [MigDatUltimoRegEnviado] FROM [TMIG001Datos] WITH (UPDLOCK) WHERE [MigSec] = @AV19MigSec and [MigDatosMigracion] = 4 ORDER BY [MigSec], [MigDatosMigracion] ",true, GxErrorMask.GX_NOMASK, false, this,prmP013J4,1, GxCacheFrequency.OFF ,true,true )
             ,new CursorDef("P013J5", "UPDATE [TMIG001Datos] SET [MigDatUltimoRegEnviado]=@MigDatUltimoRegEnviado  WHERE [MigSec] = @MigSec AND [MigDatosMigracion] = @MigDatosMigracion", GxErrorMask.GX_NOMASK,prmP013J5)
          };
       }
      }

      /// <summary>
      /// Copies the current row into the caller's one-element arrays. Each buf index must follow
      /// the column order of the matching SELECT, so any change to a SELECT needs the same change
      /// here.
      /// </summary>
      public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
      {
         switch ( cursor )
         {
               // RptIntentosRechazo and RptDtaGenerImpor can be NULL. Each is followed by a
               // wasNull flag read on the same column, which tells a NULL apart from the value
               // returned for it.
               case 0 :
                     ((int[]) buf[0])[0] = rslt.getInt(1);
                     ((DateTime[]) buf[1])[0] = rslt.getGXDateTime(2);
                     ((string[]) buf[2])[0] = rslt.getString(3, 12);
                     ((short[]) buf[3])[0] = rslt.getShort(4);
                     ((DateTime[]) buf[4])[0] = rslt.getGXDateTime(5);
                     ((long[]) buf[5])[0] = rslt.getLong(6);
                     ((bool[]) buf[6])[0] = rslt.wasNull(6);
                     ((DateTime[]) buf[7])[0] = rslt.getGXDateTime(7);
                     ((bool[]) buf[8])[0] = rslt.wasNull(7);
                     return;
               // Same columns as case 0 but in this SELECT's order: the date comes first and the
               // sequence last.
               case 1 :
                     ((DateTime[]) buf[0])[0] = rslt.getGXDateTime(1);
                     ((string[]) buf[1])[0] = rslt.getString(2, 12);
                     ((short[]) buf[2])[0] = rslt.getShort(3);
                     ((DateTime[]) buf[3])[0] = rslt.getGXDateTime(4);
                     ((long[]) buf[4])[0] = rslt.getLong(5);
                     ((bool[]) buf[5])[0] = rslt.wasNull(5);
                     ((DateTime[]) buf[6])[0] = rslt.getGXDateTime(6);
                     ((bool[]) buf[7])[0] = rslt.wasNull(6);
                     ((int[]) buf[8])[0] = rslt.getInt(7);
                     return;
               // The TMIG001Datos row from P013J4. buf[3] flags a NULL MigDatUltimoRegEnviado.
               case 2 :
                     ((short[]) buf[0])[0] = rslt.getShort(1);
                     ((long[]) buf[1])[0] = rslt.getLong(2);
                     ((string[]) buf[2])[0] = rslt.getVarchar(3);
                     ((bool[]) buf[3])[0] = rslt.wasNull(3);
                     return;
         }
      }

      /// <summary>
      /// Static, so every instance shares the definitions built on first use.
      /// </summary>
      private static CursorDef[] def;
   }

}
