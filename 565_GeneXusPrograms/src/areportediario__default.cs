/*
 * Runs the report queries for a set of issuers. It picks RUCs by status, or branches by code range
 * joined to their RUC's status. It then reads each RUC's reports in TRPT001 and the start date of
 * one scheduled task. Cursors 0, 2 and 4 have no fixed text; getDynamicStatement routes them to
 * the conditional_ methods. Those methods build the SQL on each run from the current filter values
 * and return it with flags marking the declared parameters the text leaves out. All seven cursors
 * are read-only selects WITH (NOLOCK), and getResults copies each fetched row into the caller's
 * buffers by cursor number.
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
   /// Cursors of the daily report (areportediario, 090), written from its use and the
   /// reorganization's tables (090's own areportediario__default names the tables of another schema:
   /// Empresa, Reporte, EmpresaTarea). The issuers of status 1 or 2 (TNUC007RUT) or the branches
   /// chosen by code (TNUC007), their reports (TRPT001) and the start date of their task 6
   /// (TNUC007RUTTareasAgendadas).
   /// </summary>
   public class areportediario__default : DataStoreHelperBase, IDataStoreHelper
   {
      /// <summary>
      /// Builds P00ST2: the RUCs whose status is in the given collection, ordered by RUC. The
      /// status values are written into the SQL text as an IN list rather than bound. That is why
      /// prmP00ST2 is empty and slot 1 of the result, where the other methods put their skip flags,
      /// stays null.
      /// </summary>
      protected Object[] conditional_P00ST2( IGxContext context ,
                                             short A1286EmpStatus ,
                                             GxSimpleCollection<short> AV21StatusEmpresa )
      {
         System.Text.StringBuilder sWhereString = new System.Text.StringBuilder();
         string scmdbuf;
         Object[] GXv_Object1 = new Object[2];
         scmdbuf = "SELECT [EmpStatus], [EmpRuc] FROM [TNUC007RUT] WITH (NOLOCK)";
         // The condition is collected in sWhereString, which is appended after the FROM clause and
         // before ORDER BY. For a collection holding 1 and 2, the condition is an IN over those
         // two values.
         AddWhere(sWhereString, "(" + new GxDbmsUtils( new GxSqlServer()).ValueList( AV21StatusEmpresa, "[EmpStatus] IN (", ")") + ")");
         scmdbuf += sWhereString;
         scmdbuf += " ORDER BY [EmpRuc]";
         GXv_Object1[0] = scmdbuf;
         return GXv_Object1 ;
      }

      /// <summary>
      /// The branches of the codes asked for: from, to and one code, each left out when zero (its
      /// parameter flagged as skipped).
      /// </summary>
      protected Object[] conditional_P00ST4( IGxContext context ,
                                             short A1286EmpStatus ,
                                             GxSimpleCollection<short> AV21StatusEmpresa ,
                                             long AV45iniEmpCodigo ,
                                             long AV48finEmpCodigo ,
                                             long A1EmpCodigo ,
                                             long AV12EmpCodigo )
      {
         System.Text.StringBuilder sWhereString = new System.Text.StringBuilder();
         string scmdbuf;
         // Holds one flag per parameter of prmP00ST4, in the same order. A flag of 1 marks a
         // parameter whose condition is not in the text; 0 marks one that must be bound.
         short[] GXv_int2 = new short[3];
         Object[] GXv_Object3 = new Object[2];
         scmdbuf = "SELECT T2.[EmpStatus], T1.[EmpCodigo], T1.[EmpSucStatus], T1.[EmpRuc] FROM ([TNUC007] T1 WITH (NOLOCK) INNER JOIN [TNUC007RUT] T2 WITH (NOLOCK) ON T2.[EmpRuc] = T1.[EmpRuc])";
         // Uses the same status IN list as P00ST2, but on the joined RUC row T2, so branches are
         // kept or dropped by their RUC's status.
         AddWhere(sWhereString, "(" + new GxDbmsUtils( new GxSqlServer()).ValueList( AV21StatusEmpresa, "T2.[EmpStatus] IN (", ")") + ")");
         // For example, ini 100, fin 0 and code 0 give the status condition plus T1.[EmpCodigo] >=
         // @AV45iniEmpCodigo, with flags {0, 1, 1}. When all three codes are nonzero they are
         // ANDed, so a single code outside the range returns no rows. A code of 0 can never be
         // asked for, since 0 turns its filter off.
         if ( ! (0==AV45iniEmpCodigo) )
         {
            AddWhere(sWhereString, "(T1.[EmpCodigo] >= @AV45iniEmpCodigo)");
         }
         else
         {
            GXv_int2[0] = 1;
         }
         if ( ! (0==AV48finEmpCodigo) )
         {
            AddWhere(sWhereString, "(T1.[EmpCodigo] <= @AV48finEmpCodigo)");
         }
         else
         {
            GXv_int2[1] = 1;
         }
         if ( ! (0==AV12EmpCodigo) )
         {
            AddWhere(sWhereString, "(T1.[EmpCodigo] = @AV12EmpCodigo)");
         }
         else
         {
            GXv_int2[2] = 1;
         }
         scmdbuf += sWhereString;
         scmdbuf += " ORDER BY T1.[EmpCodigo]";
         GXv_Object3[0] = scmdbuf;
         GXv_Object3[1] = GXv_int2;
         return GXv_Object3 ;
      }

      protected Object[] conditional_P00ST6( IGxContext context ,
                                             short A393RptStatus ,
                                             GxSimpleCollection<short> AV22StatusReporte ,
                                             string AV13EmpRUC ,
                                             string A388RptRucEmi )
      {
         System.Text.StringBuilder sWhereString = new System.Text.StringBuilder();
         string scmdbuf;
         // Never set, so its one flag stays 0 and @AV13EmpRUC is always bound, matching the
         // RptRucEmi condition that is always added.
         short[] GXv_int4 = new short[1];
         Object[] GXv_Object5 = new Object[2];
         // TOP 1 with ORDER BY RptDtaAssinatura DESC returns the issuer's most recently signed
         // report whose status is in the collection.
         scmdbuf = "SELECT TOP 1 [RptStatus], [RptRucEmi], [RptDtaAssinatura], [RptSeq] FROM [TRPT001] WITH (NOLOCK)";
         AddWhere(sWhereString, "([RptRucEmi] = @AV13EmpRUC)");
         AddWhere(sWhereString, "(" + new GxDbmsUtils( new GxSqlServer()).ValueList( AV22StatusReporte, "[RptStatus] IN (", ")") + ")");
         scmdbuf += sWhereString;
         scmdbuf += " ORDER BY [RptRucEmi], [RptDtaAssinatura] DESC";
         GXv_Object5[0] = scmdbuf;
         GXv_Object5[1] = GXv_int4;
         return GXv_Object5 ;
      }

      /// <summary>
      /// Overrides the base lookup so the three dynamic cursors get their text from the methods
      /// above. Each cast unboxes one dynConstraints entry by position, and C# unboxing needs the
      /// exact type. So a status passed as an int instead of a short, or a code as an int instead
      /// of a long, throws InvalidCastException. Cursors not listed here go to the base
      /// implementation.
      /// </summary>
      public override Object [] getDynamicStatement( int cursor ,
                                                     IGxContext context ,
                                                     Object [] dynConstraints )
      {
         switch ( cursor )
         {
               case 0 :
                     return conditional_P00ST2(context, (short)dynConstraints[0] , (GxSimpleCollection<short>)dynConstraints[1] );
               case 2 :
                     return conditional_P00ST4(context, (short)dynConstraints[0] , (GxSimpleCollection<short>)dynConstraints[1] , (long)dynConstraints[2] , (long)dynConstraints[3] , (long)dynConstraints[4] , (long)dynConstraints[5] );
               case 4 :
                     return conditional_P00ST6(context, (short)dynConstraints[0] , (GxSimpleCollection<short>)dynConstraints[1] , (string)dynConstraints[2] , (string)dynConstraints[3] );
         }
         return base.getDynamicStatement(cursor, context, dynConstraints);
      }

      /// <summary>
      /// Every cursor is a ForEachCursor, one per def entry in order, so here cursor numbers equal
      /// def indexes.
      /// </summary>
      public ICursor[] getCursors( )
      {
         cursorDefinitions();
         return new Cursor[] {
          new ForEachCursor(def[0])
         ,new ForEachCursor(def[1])
         ,new ForEachCursor(def[2])
         ,new ForEachCursor(def[3])
         ,new ForEachCursor(def[4])
         ,new ForEachCursor(def[5])
         ,new ForEachCursor(def[6])
         };
      }

      private static CursorDef[] def;
      private void cursorDefinitions( )
      {
         if ( def == null )
         {
            Object[] prmP00ST2;
            // Empty because the status values are written into the text.
            prmP00ST2 = new Object[] {
            };
            Object[] prmP00ST3;
            prmP00ST3 = new Object[] {
            new ParDef("@AV13EmpRUC",GXType.NChar,12,0)
            };
            Object[] prmP00ST4;
            prmP00ST4 = new Object[] {
            new ParDef("@AV45iniEmpCodigo",GXType.Decimal,10,0) ,
            new ParDef("@AV48finEmpCodigo",GXType.Decimal,10,0) ,
            new ParDef("@AV12EmpCodigo",GXType.Decimal,10,0)
            };
            Object[] prmP00ST5;
            // Binds the status as a single value, unlike the IN lists of the dynamic cursors.
            prmP00ST5 = new Object[] {
            new ParDef("@AV13EmpRUC",GXType.NChar,12,0) ,
            new ParDef("@AV9AuxRptStatus",GXType.Int16,2,0)
            };
            Object[] prmP00ST6;
            prmP00ST6 = new Object[] {
            new ParDef("@AV13EmpRUC",GXType.NChar,12,0)
            };
            Object[] prmP00ST7;
            prmP00ST7 = new Object[] {
            new ParDef("@AV13EmpRUC",GXType.NChar,12,0)
            };
            Object[] prmP00ST8;
            prmP00ST8 = new Object[] {
            new ParDef("@AV13EmpRUC",GXType.NChar,12,0) ,
            new ParDef("@AV11Data",GXType.Date,8,0) ,
            new ParDef("@AV9AuxRptStatus",GXType.Int16,2,0)
            };
            // Cursors 0, 2 and 4 hold the literal "scmdbuf" as their text; the statement they run
            // comes from getDynamicStatement. P00ST3 lists one RUC's branches in code order.
            // P00ST5 lists a RUC's reports of one status, newest signature first and, for the same
            // date, highest RptSeq first. P00ST8 lists the reports signed on or after a date,
            // oldest first. P00ST6 and P00ST7 return at most one row each.
            def= new CursorDef[] {
                new CursorDef("P00ST2", "scmdbuf",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00ST2,100, GxCacheFrequency.OFF ,true,false )
               ,new CursorDef("P00ST3", "SELECT [EmpRuc], [EmpCodigo] FROM [TNUC007] WITH (NOLOCK) WHERE [EmpRuc] = @AV13EmpRUC ORDER BY [EmpRuc], [EmpCodigo] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00ST3,100, GxCacheFrequency.OFF ,true,false )
               ,new CursorDef("P00ST4", "scmdbuf",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00ST4,100, GxCacheFrequency.OFF ,true,false )
               ,new CursorDef("P00ST5", "SELECT [RptStatus], [RptRucEmi], [RptDtaAssinatura], [RptSeq], [RptRepCodigo] FROM [TRPT001] WITH (NOLOCK) WHERE ([RptRucEmi] = @AV13EmpRUC) AND ([RptStatus] = @AV9AuxRptStatus) ORDER BY [RptRucEmi], [RptDtaAssinatura] DESC, [RptSeq] DESC ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00ST5,100, GxCacheFrequency.OFF ,true,false )
               ,new CursorDef("P00ST6", "scmdbuf",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00ST6,1, GxCacheFrequency.OFF ,true,true )
               ,new CursorDef("P00ST7", "SELECT TOP 1 [EmpTarTipo], [EmpRuc], [EmpTarDataInicio] FROM [TNUC007RUTTareasAgendadas] WITH (NOLOCK) WHERE ([EmpTarTipo] = 6) AND ([EmpRuc] = @AV13EmpRUC) ORDER BY [EmpRuc], [EmpTarTipo] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00ST7,1, GxCacheFrequency.OFF ,true,true )
               ,new CursorDef("P00ST8", "SELECT [RptStatus], [RptDtaAssinatura], [RptRucEmi], [RptSeq], [RptRepCodigo] FROM [TRPT001] WITH (NOLOCK) WHERE ([RptRucEmi] = @AV13EmpRUC) AND ([RptDtaAssinatura] >= @AV11Data) AND ([RptStatus] = @AV9AuxRptStatus) ORDER BY [RptRucEmi], [RptDtaAssinatura] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00ST8,100, GxCacheFrequency.OFF ,true,false )
            };
         }
      }

      public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
      {
         // Buffer slots follow each SELECT's column order, and a wasNull flag takes the slot right
         // after its nullable column.
         switch ( cursor )
         {
               // EmpRuc is read as 12 characters, the width of the @AV13EmpRUC parameter that the
               // other cursors bind.
               case 0 :
                  ((short[]) buf[0])[0] = rslt.getShort(1);
                  ((string[]) buf[1])[0] = rslt.getString(2, 12);
                  return;
               case 1 :
                  ((string[]) buf[0])[0] = rslt.getString(1, 12);
                  ((long[]) buf[1])[0] = rslt.getLong(2);
                  return;
               // P00ST4 row: T2's status first, then the branch code, branch status and RUC from
               // T1.
               case 2 :
                  ((short[]) buf[0])[0] = rslt.getShort(1);
                  ((long[]) buf[1])[0] = rslt.getLong(2);
                  ((short[]) buf[2])[0] = rslt.getShort(3);
                  ((string[]) buf[3])[0] = rslt.getString(4, 12);
                  return;
               // P00ST5 row. RptSeq is read as an int, and RptRepCodigo can be null, so its flag
               // sits in buf[5].
               case 3 :
                  ((short[]) buf[0])[0] = rslt.getShort(1);
                  ((string[]) buf[1])[0] = rslt.getString(2, 12);
                  ((DateTime[]) buf[2])[0] = rslt.getGXDate(3);
                  ((int[]) buf[3])[0] = rslt.getInt(4);
                  ((long[]) buf[4])[0] = rslt.getLong(5);
                  ((bool[]) buf[5])[0] = rslt.wasNull(5);
                  return;
               // P00ST6 row: the same first four slots as cursor 3, without RptRepCodigo or a null
               // flag.
               case 4 :
                  ((short[]) buf[0])[0] = rslt.getShort(1);
                  ((string[]) buf[1])[0] = rslt.getString(2, 12);
                  ((DateTime[]) buf[2])[0] = rslt.getGXDate(3);
                  ((int[]) buf[3])[0] = rslt.getInt(4);
                  return;
               // P00ST7 row. EmpTarDataInicio can be null, and its flag in buf[3] tells a missing
               // date from one that was read.
               case 5 :
                  ((short[]) buf[0])[0] = rslt.getShort(1);
                  ((string[]) buf[1])[0] = rslt.getString(2, 12);
                  ((DateTime[]) buf[2])[0] = rslt.getGXDate(3);
                  ((bool[]) buf[3])[0] = rslt.wasNull(3);
                  return;
               // P00ST8 selects the date before the RUC, so here the date lands in buf[1] and the
               // RUC in buf[2], the reverse of cursor 3.
               case 6 :
                  ((short[]) buf[0])[0] = rslt.getShort(1);
                  ((DateTime[]) buf[1])[0] = rslt.getGXDate(2);
                  ((string[]) buf[2])[0] = rslt.getString(3, 12);
                  ((int[]) buf[3])[0] = rslt.getInt(4);
                  ((long[]) buf[4])[0] = rslt.getLong(5);
                  ((bool[]) buf[5])[0] = rslt.wasNull(5);
                  return;
         }
      }

   }

}
