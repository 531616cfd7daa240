/*
 * Holds the cursor definitions and row mapping for six queries over TNUC007, TNUC007RUT, TRPT001
 * and TNUC007RUTTareasAgendadas. Cursor indices 0, 1 and 3 get their SQL at run time from the
 * conditional_ methods, which add an IN list built from a collection of allowed statuses.
 * getDynamicStatement dispatches to those methods by index. Indices 2, 4 and 5 use fixed SQL
 * written into their definitions. getCursors makes sure the shared static definitions exist; after
 * that, getResults copies each fetched row into the caller's buffer arrays, and setParameters
 * binds values by position for each index.
 */
using System;
using System.Data;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Utils;
namespace GeneXus.Programs {
   public class ureportediarioold__default : DataStoreHelperBase, IDataStoreHelper
   {
      /// <summary>
      /// Static, so the six definitions are built once, on the first getCursors call, and shared by
      /// every instance.
      /// </summary>
      private static CursorDef[] def;
      /// <summary>
      /// Builds the SQL for cursor 0: every TNUC007RUT row whose EmpStatus is in AV42StatusEmpresa,
      /// ordered by EmpRuc. Only element 0 of the returned array is set.
      /// </summary>
      protected  Object[] conditional_W00012( IGxContext context ,
                                              short A1286EmpStatus ,
                                              IGxCollection AV42StatusEmpresa )
      {
         String sWhereString = "";
         String scmdbuf;
         Object[] GXv_Object1 = new Object[2];
         scmdbuf = "SELECT [EmpStatus], [EmpRuc] FROM [TNUC007RUT] WITH (NOLOCK)";
         // ValueList renders the collection between the given prefix and suffix, so the WHERE
         // clause becomes an EmpStatus IN list made of the collection's values.
         scmdbuf = scmdbuf + " WHERE (" + new GeneXus.Data.GxDbmsUtils(new GxSqlServer()).ValueList(AV42StatusEmpresa, "[EmpStatus] IN (", ")") + ")";
         scmdbuf = scmdbuf + sWhereString;
         scmdbuf = scmdbuf + " ORDER BY [EmpRuc]";
         GXv_Object1[0] = scmdbuf;
         return GXv_Object1 ;
      }

      /// <summary>
      /// Builds the SQL for cursor 1: TNUC007 rows (T1) joined to TNUC007RUT (T2) on EmpRuc, for
      /// one EmpCodigo whose joined EmpStatus is in the collection. Element 1 of the result is a
      /// one-element short array left at 0.
      /// </summary>
      protected  Object[] conditional_W00013( IGxContext context ,
                                              short A1286EmpStatus ,
                                              IGxCollection AV42StatusEmpresa ,
                                              long AV8EmpCodigo ,
                                              long A1EmpCodigo )
      {
         String sWhereString = "";
         short[] GXt_int1 = new short[1];
         Object[] GXv_Object2 = new Object[2];
         String scmdbuf;
         scmdbuf = "SELECT T2.[EmpStatus], T1.[EmpCodigo], T1.[EmpSucStatus], T1.[EmpRuc] FROM ([TNUC007] T1 WITH (NOLOCK) INNER JOIN [TNUC007RUT] T2 WITH (NOLOCK) ON T2.[EmpRuc] = T1.[EmpRuc])";
         scmdbuf = scmdbuf + " WHERE (T1.[EmpCodigo] = @AV8EmpCodigo)";
         scmdbuf = scmdbuf + " and (" + new GeneXus.Data.GxDbmsUtils(new GxSqlServer()).ValueList(AV42StatusEmpresa, "T2.[EmpStatus] IN (", ")") + ")";
         scmdbuf = scmdbuf + sWhereString;
         scmdbuf = scmdbuf + " ORDER BY T1.[EmpCodigo]";
         GXv_Object2[0] = scmdbuf;
         GXv_Object2[1] = GXt_int1;
         return GXv_Object2 ;
      }

      /// <summary>
      /// Builds the SQL for cursor 3: TRPT001 rows for one issuer RUC whose RptStatus is in
      /// AV38StatusReporte. The DESC ordering puts the newest RptDtaAssinatura first.
      /// </summary>
      protected  Object[] conditional_W00015( IGxContext context ,
                                              short A393RptStatus ,
                                              IGxCollection AV38StatusReporte ,
                                              String AV21EmpRUC ,
                                              String A388RptRucEmi )
      {
         String sWhereString = "";
         short[] GXt_int3 = new short[1];
         Object[] GXv_Object4 = new Object[2];
         String scmdbuf;
         scmdbuf = "SELECT [RptSeq], [RptStatus], [RptRucEmi], [RptDtaAssinatura] FROM [TRPT001] WITH (NOLOCK)";
         scmdbuf = scmdbuf + " WHERE ([RptRucEmi] = @AV21EmpRUC)";
         scmdbuf = scmdbuf + " and (" + new GeneXus.Data.GxDbmsUtils(new GxSqlServer()).ValueList(AV38StatusReporte, "[RptStatus] IN (", ")") + ")";
         scmdbuf = scmdbuf + sWhereString;
         scmdbuf = scmdbuf + " ORDER BY [RptRucEmi], [RptDtaAssinatura] DESC";
         GXv_Object4[0] = scmdbuf;
         GXv_Object4[1] = GXt_int3;
         return GXv_Object4 ;
      }

      /// <summary>
      /// dynConstraints must hold values in the order and types of the target conditional_ method's
      /// parameters; otherwise the casts throw InvalidCastException. Indices 2, 4 and 5 fall
      /// through to the base implementation.
      /// </summary>
      public override Object [] getDynamicStatement( int cursor ,
                                                     IGxContext context ,
                                                     Object [] dynConstraints )
      {
         switch ( cursor )
         {
               case 0 :
                     return conditional_W00012(context, (short)dynConstraints[0] , (IGxCollection)dynConstraints[1] );
               case 1 :
                     return conditional_W00013(context, (short)dynConstraints[0] , (IGxCollection)dynConstraints[1] , (long)dynConstraints[2] , (long)dynConstraints[3] );
               case 3 :
                     return conditional_W00015(context, (short)dynConstraints[0] , (IGxCollection)dynConstraints[1] , (String)dynConstraints[2] , (String)dynConstraints[3] );
         }
         return base.getDynamicStatement(cursor, context, dynConstraints);
      }

      /// <summary>
      /// Returns one ForEachCursor per definition, in index order. That position is the cursor
      /// number used by getDynamicStatement, getResults and setParameters.
      /// </summary>
      public  ICursor[] getCursors( )
      {
         cursorDefinitions();
         return new Cursor[] {
          new ForEachCursor(def[0])
         ,new ForEachCursor(def[1])
         ,new ForEachCursor(def[2])
         ,new ForEachCursor(def[3])
         ,new ForEachCursor(def[4])
         ,new ForEachCursor(def[5]) };
      }

      /// <summary>
      /// Each prm array lists the named parameters, with SQL type and size, for the statement at
      /// the same position in def.
      /// </summary>
      private  void cursorDefinitions( )
      {
         if ( def == null )
         {
            Object[] prmW00012;
            prmW00012 = new Object[] {
            } ;
            Object[] prmW00013;
            prmW00013 = new Object[] {
            new Object[] {"@AV8EmpCodigo",SqlDbType.Decimal,10,0}
            } ;
            // W00014 filters by RUC and a single status, so it needs two parameters, while W00015
            // takes a status list inside its SQL text.
            Object[] prmW00014;
            prmW00014 = new Object[] {
            new Object[] {"@AV21EmpRUC",SqlDbType.Char,12,0} ,
            new Object[] {"@AV41AuxRptStatus",SqlDbType.SmallInt,1,0}
            } ;
            Object[] prmW00015;
            prmW00015 = new Object[] {
            new Object[] {"@AV21EmpRUC",SqlDbType.Char,12,0}
            } ;
            Object[] prmW00016;
            prmW00016 = new Object[] {
            new Object[] {"@AV21EmpRUC",SqlDbType.Char,12,0}
            } ;
            Object[] prmW00017;
            prmW00017 = new Object[] {
            new Object[] {"@AV21EmpRUC",SqlDbType.Char,12,0} ,
            new Object[] {"@AV9Data",SqlDbType.DateTime,8,0} ,
            new Object[] {"@AV41AuxRptStatus",SqlDbType.SmallInt,1,0}
            } ;
            // Position in this array is the cursor index: W00012 is 0, W00013 is 1, and so on up
            // to W00017 at 5.
            def = new CursorDef[] {
                new CursorDef("W00012", "scmdbuf", false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmW00012,100, GxCacheFrequency.OFF ,true,false )
               ,new CursorDef("W00013", "scmdbuf", false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmW00013,1, GxCacheFrequency.OFF ,true,true )
               ,new CursorDef("W00014", "SELECT [RptStatus], [RptRucEmi], [RptDtaAssinatura], [RptSeq], [RptRepCodigo] FROM [TRPT001] WITH (NOLOCK) WHERE [RptRucEmi] = @AV21EmpRUC and [RptStatus] = @AV41AuxRptStatus ORDER BY [RptRucEmi], [RptStatus] ", false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmW00014,100, GxCacheFrequency.OFF ,true,false )
               ,new CursorDef("W00015", "scmdbuf", false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmW00015,1, GxCacheFrequency.OFF ,true,true )
               ,new CursorDef("W00016", "SELECT [EmpTarTipo], [EmpRuc], [EmpTarDataInicio] FROM [TNUC007RUTTareasAgendadas] WITH (NOLOCK) WHERE [EmpRuc] = @AV21EmpRUC and [EmpTarTipo] = 6 ORDER BY [EmpRuc], [EmpTarTipo] ", false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmW00016,1, GxCacheFrequency.OFF ,true,true )
               ,new CursorDef("W00017", "SELECT [RptStatus], [RptDtaAssinatura], [RptRucEmi], [RptSeq], [RptRepCodigo] FROM [TRPT001] WITH (NOLOCK) WHERE ([RptRucEmi] = @AV21EmpRUC and [RptDtaAssinatura] = @AV9Data) AND ([RptStatus] = @AV41AuxRptStatus) ORDER BY [RptRucEmi], [RptDtaAssinatura] ", false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmW00017,100, GxCacheFrequency.OFF ,true,false )
            };
         }
      }

      /// <summary>
      /// Each case writes the columns in SELECT order into buf by position. The element types must
      /// match the arrays the calling procedure allocated for that cursor.
      /// </summary>
      public  void getResults( int cursor ,
                               IFieldGetter rslt ,
                               Object[] buf )
      {
         switch ( cursor )
         {
               case 0 :
                  ((short[]) buf[0])[0] = rslt.getShort(1);
                  ((String[]) buf[1])[0] = rslt.getString(2, 12);
                  return;
               // Cursor 1 reads the four joined columns: T2 status, code, EmpSucStatus, and RUC.
               case 1 :
                  ((short[]) buf[0])[0] = rslt.getShort(1);
                  ((long[]) buf[1])[0] = rslt.getLong(2);
                  ((short[]) buf[2])[0] = rslt.getShort(3);
                  ((String[]) buf[3])[0] = rslt.getString(4, 12);
                  return;
               // Cursor 2 (W00014) also records whether RptRepCodigo was null, in buf[5].
               case 2 :
                  ((short[]) buf[0])[0] = rslt.getShort(1);
                  ((String[]) buf[1])[0] = rslt.getString(2, 12);
                  ((DateTime[]) buf[2])[0] = rslt.getGXDate(3);
                  ((int[]) buf[3])[0] = rslt.getInt(4);
                  ((long[]) buf[4])[0] = rslt.getLong(5);
                  ((bool[]) buf[5])[0] = rslt.wasNull(5);
                  return;
               // Cursor 3 follows the conditional_W00015 SELECT, so RptSeq comes first, unlike
               // cursor 2.
               case 3 :
                  ((int[]) buf[0])[0] = rslt.getInt(1);
                  ((short[]) buf[1])[0] = rslt.getShort(2);
                  ((String[]) buf[2])[0] = rslt.getString(3, 12);
                  ((DateTime[]) buf[3])[0] = rslt.getGXDate(4);
                  return;
               // Cursor 4 keeps the start date's null flag in buf[3].
               case 4 :
                  ((short[]) buf[0])[0] = rslt.getShort(1);
                  ((String[]) buf[1])[0] = rslt.getString(2, 12);
                  ((DateTime[]) buf[2])[0] = rslt.getGXDate(3);
                  ((bool[]) buf[3])[0] = rslt.wasNull(3);
                  return;
               // Cursor 5 (W00017) reads the date before the RUC, matching its SELECT, and flags a
               // null RptRepCodigo in buf[5].
               case 5 :
                  ((short[]) buf[0])[0] = rslt.getShort(1);
                  ((DateTime[]) buf[1])[0] = rslt.getGXDate(2);
                  ((String[]) buf[2])[0] = rslt.getString(3, 12);
                  ((int[]) buf[3])[0] = rslt.getInt(4);
                  ((long[]) buf[4])[0] = rslt.getLong(5);
                  ((bool[]) buf[5])[0] = rslt.wasNull(5);
                  return;
         }
      }

      /// <summary>
      /// Cursor 0 has no case here because its SQL has no parameters.
      /// </summary>
      public  void setParameters( int cursor ,
                                  IFieldSetter stmt ,
                                  Object[] parms )
      {
         short sIdx;
         switch ( cursor )
         {
               case 1 :
                  sIdx = 0;
                  // For dynamic cursor 1, parms[0] is a flag, and parms[1] is bound at position 1
                  // only when the flag is 0. Example: {0, 42L} binds 42, while {1, 42L} binds
                  // nothing.
                  if ( (short)parms[0] == 0 )
                  {
                     sIdx = (short)(sIdx+1);
                     stmt.SetParameter(sIdx, (long)parms[1]);
                  }
                  return;
               case 2 :
                  stmt.SetParameter(1, (String)parms[0]);
                  stmt.SetParameter(2, (short)parms[1]);
                  return;
               case 3 :
                  sIdx = 0;
                  // Same flag scheme for cursor 3, with the RUC string in parms[1].
                  if ( (short)parms[0] == 0 )
                  {
                     sIdx = (short)(sIdx+1);
                     stmt.SetParameter(sIdx, (String)parms[1]);
                  }
                  return;
               case 4 :
                  stmt.SetParameter(1, (String)parms[0]);
                  return;
               // W00017 takes three positional values: the RUC, the exact RptDtaAssinatura date,
               // then the status.
               case 5 :
                  stmt.SetParameter(1, (String)parms[0]);
                  stmt.SetParameter(2, (DateTime)parms[1]);
                  stmt.SetParameter(3, (short)parms[2]);
                  return;
         }
      }

   }

}
