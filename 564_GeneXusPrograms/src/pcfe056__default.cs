/*
 * Holds the statements of one mail-sending procedure and copies their rows into the caller's
 * buffers. cursorDefinitions builds the static def array once, on the first getCursors call.
 * getCursors gives each statement a fixed index as a reader or a writer, and getResults copies a
 * row into the one-element arrays of buf by that index. Cursors 3 and 11 get their SQL from
 * getDynamicStatement, which conditional_P004M5 builds on each call from the filter values. Each
 * locked read is followed, at the next index, by the update that writes back the same key.
 */
using System;
using System.Text;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Utils;
namespace GeneXus.Programs {
   /// <summary>
   /// The statements of pcfe056 (035, the queued mails sent and their tasks closed), which no part holds,
   /// written from the values it passes and the columns it reads: P004M2 the company's RUC (TNUC007);
   /// P004M3/P004M4 and P004M11/P004M12 the mail's own task (TNUC021, by company and sequence) closed or
   /// given its attempt; P004M5/P004M6 and P004M13/P004M14 the receipt's queued mail tasks when the mail
   /// names none, by each key that is given: the mail task types 2, 4 and 7, the ones pnuc078 queues into
   /// the mails it hands to pcfe056 (its statement P00957 of the same shape reads them with that list,
   /// and pcfe056 tests type 7 among the rows); P004M7 to P004M10 the receipt's acknowledgment status
   /// (TCFE001, TCBD001); P004M15 the received documents of the mail's answer (TENT001).
   /// </summary>
   public class pcfe056__default : DataStoreHelperBase, IDataStoreHelper
   {
      /// <summary>
      /// Builds the task query for cursors 3 and 11 from the filter values and returns it together
      /// with a flag array. A value that is zero or blank drops its clause and sets its flag to 1.
      /// Only AV8EmpCodigo, AV25EmpRuc, AV27EntRutEmi, AV20CFEtipo, AV18CFESerie, AV14CFENumero and
      /// AV11LotCodigo are tested. Example: EmpCodigo 5 and CFEtipo 101 with everything else empty
      /// give the type clause plus the EmpCodigo and CFEtipo clauses, with flags {0,1,1,0,1,1,1}.
      /// </summary>
      protected Object[] conditional_P004M5( IGxContext context ,
                                             short A847FilTipoTarefa ,
                                             long AV8EmpCodigo ,
                                             string AV25EmpRuc ,
                                             string AV27EntRutEmi ,
                                             short AV20CFEtipo ,
                                             string AV18CFESerie ,
                                             int AV14CFENumero ,
                                             long AV11LotCodigo ,
                                             long A1EmpCodigo ,
                                             string A948FilRuc ,
                                             string A1367FilRucEmisor ,
                                             short A26CFEtipo ,
                                             string A27CFESerie ,
                                             int A28CFENumero ,
                                             long A1374FilIdLote ,
                                             string scmdbuf )
      {
         StringBuilder sWhereString = new StringBuilder();
         // There is one slot per parameter of prmP004M5, in the same order, so slot 3 belongs to
         // AV20CFEtipo. A slot left at 0 means its clause was added.
         short[] GXv_int1 = new short[7];
         Object[] GXv_Object2 = new Object[2];
         // The task-type clause is always added, so the WHERE part is never empty and no flag slot
         // stands for it.
         AddWhere(sWhereString, "([FilTipoTarefa] IN (2,4,7))");
         // Zero means no company was given; the same zero test is used below for the type, the
         // number and the lot.
         if ( ! (0==AV8EmpCodigo) )
         {
            AddWhere(sWhereString, "([EmpCodigo] = @AV8EmpCodigo)");
         }
         else
         {
            GXv_int1[0] = 1;
         }
         // The value is right-trimmed first, so a value made only of blanks, as a padded NChar can
         // be, counts as not given.
         if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV25EmpRuc)) )
         {
            AddWhere(sWhereString, "([FilRuc] = @AV25EmpRuc)");
         }
         else
         {
            GXv_int1[1] = 1;
         }
         if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV27EntRutEmi)) )
         {
            AddWhere(sWhereString, "([FilRucEmisor] = @AV27EntRutEmi)");
         }
         else
         {
            GXv_int1[2] = 1;
         }
         if ( ! (0==AV20CFEtipo) )
         {
            AddWhere(sWhereString, "([CFEtipo] = @AV20CFEtipo)");
         }
         else
         {
            GXv_int1[3] = 1;
         }
         if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV18CFESerie)) )
         {
            AddWhere(sWhereString, "([CFESerie] = @AV18CFESerie)");
         }
         else
         {
            GXv_int1[4] = 1;
         }
         if ( ! (0==AV14CFENumero) )
         {
            AddWhere(sWhereString, "([CFENumero] = @AV14CFENumero)");
         }
         else
         {
            GXv_int1[5] = 1;
         }
         if ( ! (0==AV11LotCodigo) )
         {
            AddWhere(sWhereString, "([FilIdLote] = @AV11LotCodigo)");
         }
         else
         {
            GXv_int1[6] = 1;
         }
         // The filters are appended straight after the SELECT and lock hint that the caller passed
         // in, which ends at the table name.
         scmdbuf = scmdbuf + sWhereString;
         // Rows come in key order, company then sequence, which is the same key that the updates
         // at indexes 4 and 12 use.
         scmdbuf = scmdbuf + " ORDER BY [EmpCodigo], [FilSequencial]";
         GXv_Object2[0] = scmdbuf;
         // The flag array travels with the text, so each of the seven parameters can be matched to
         // whether the text names it.
         GXv_Object2[1] = GXv_int1;
         return GXv_Object2 ;
      }

      /// <summary>
      /// Sends the two dynamic cursors to conditional_P004M5 and every other index to the base
      /// class. dynConstraints is unboxed by position with exact casts, so each element must be
      /// boxed as exactly the type listed: a boxed int where a long is expected throws
      /// InvalidCastException.
      /// </summary>
      public override Object[] getDynamicStatement( int cursor ,
                                                    IGxContext context ,
                                                    Object[] dynConstraints )
      {
         switch ( cursor )
         {
               // Cursor 3 reads twelve columns for the status-only update at index 4.
               case 3 :
                     return conditional_P004M5(context, (short)dynConstraints[0] , (long)dynConstraints[1] , (string)dynConstraints[2] , (string)dynConstraints[3] , (short)dynConstraints[4] , (string)dynConstraints[5] , (int)dynConstraints[6] , (long)dynConstraints[7] , (long)dynConstraints[8] , (string)dynConstraints[9] , (string)dynConstraints[10] , (short)dynConstraints[11] , (string)dynConstraints[12] , (int)dynConstraints[13] , (long)dynConstraints[14] , "SELECT [FilTipoTarefa], [FilIdLote], [CFENumero], [CFESerie], [CFEtipo], [FilRucEmisor], [FilRuc], [EmpCodigo], [FilStatus], [FilFchHorEjecucion], [FilErrDesc], [FilSequencial] FROM [TNUC021] WITH (UPDLOCK)" );
               // Uses the same filters as cursor 3 but adds FilEnvIntentos as the ninth column,
               // which shifts every later column by one in getResults case 11.
               case 11 :
                     return conditional_P004M5(context, (short)dynConstraints[0] , (long)dynConstraints[1] , (string)dynConstraints[2] , (string)dynConstraints[3] , (short)dynConstraints[4] , (string)dynConstraints[5] , (int)dynConstraints[6] , (long)dynConstraints[7] , (long)dynConstraints[8] , (string)dynConstraints[9] , (string)dynConstraints[10] , (short)dynConstraints[11] , (string)dynConstraints[12] , (int)dynConstraints[13] , (long)dynConstraints[14] , "SELECT [FilTipoTarefa], [FilIdLote], [CFENumero], [CFESerie], [CFEtipo], [FilRucEmisor], [FilRuc], [EmpCodigo], [FilEnvIntentos], [FilStatus], [FilFchHorEjecucion], [FilErrDesc], [FilSequencial] FROM [TNUC021] WITH (UPDLOCK)" );
         }
         // Cursors with fixed SQL have nothing to build here.
         return base.getDynamicStatement(cursor, context, dynConstraints);
      }

      /// <summary>
      /// The array position is the cursor number that the switches use. Writers sit at the even
      /// indexes 2 to 12, each right after the read it updates, and only readers have a case in
      /// getResults.
      /// </summary>
      public ICursor[] getCursors( )
      {
         cursorDefinitions();
         return new Cursor[] {
          new ForEachCursor(def[0])
         ,new ForEachCursor(def[1])
         ,new UpdateCursor(def[2])
         ,new ForEachCursor(def[3])
         ,new UpdateCursor(def[4])
         ,new ForEachCursor(def[5])
         ,new UpdateCursor(def[6])
         ,new ForEachCursor(def[7])
         ,new UpdateCursor(def[8])
         ,new ForEachCursor(def[9])
         ,new UpdateCursor(def[10])
         ,new ForEachCursor(def[11])
         ,new UpdateCursor(def[12])
         ,new ForEachCursor(def[13])
       };
      }

      /// <summary>
      /// Shared by all instances and built once. A new statement must be added at the same position
      /// here, in getCursors and in getResults.
      /// </summary>
      private static CursorDef[] def;
      private void cursorDefinitions( )
      {
         // def is null only before the first call; later calls reuse the built array.
         if ( def == null )
         {
            Object[] prmP004M2;
            prmP004M2 = new Object[] {
            new ParDef("@AV8EmpCodigo",GXType.Decimal,10,0)
            };
            // P004M11 at index 9 also uses this list, so both single-task reads take the same
            // company and sequence.
            Object[] prmP004M3;
            prmP004M3 = new Object[] {
            new ParDef("@AV39FEmpCodigo",GXType.Decimal,10,0) ,
            new ParDef("@AV40FilSequencial",GXType.Decimal,10,0)
            };
            // P004M6 shares this list. FilFchHorEjecucion and FilErrDesc may be sent as null,
            // while the status and the key may not.
            Object[] prmP004M4;
            prmP004M4 = new Object[] {
            new ParDef("@FilStatus",GXType.NVarChar,1,0) ,
            new ParDef("@FilFchHorEjecucion",GXType.DateTime,8,5){Nullable=true} ,
            new ParDef("@FilErrDesc",GXType.NVarChar,5000,0){Nullable=true} ,
            new ParDef("@EmpCodigo",GXType.Decimal,10,0) ,
            new ParDef("@FilSequencial",GXType.Decimal,10,0)
            };
            // The order must match the flag slots of conditional_P004M5, and P004M13 reuses this
            // list as well.
            Object[] prmP004M5;
            prmP004M5 = new Object[] {
            new ParDef("@AV8EmpCodigo",GXType.Decimal,10,0) ,
            new ParDef("@AV25EmpRuc",GXType.NChar,12,0) ,
            new ParDef("@AV27EntRutEmi",GXType.NChar,12,0) ,
            new ParDef("@AV20CFEtipo",GXType.Int16,3,0) ,
            new ParDef("@AV18CFESerie",GXType.NVarChar,2,0) ,
            new ParDef("@AV14CFENumero",GXType.Int32,7,0) ,
            new ParDef("@AV11LotCodigo",GXType.Decimal,10,0)
            };
            Object[] prmP004M7;
            prmP004M7 = new Object[] {
            new ParDef("@AV8EmpCodigo",GXType.Decimal,10,0) ,
            new ParDef("@AV20CFEtipo",GXType.Int16,3,0) ,
            new ParDef("@AV18CFESerie",GXType.NVarChar,2,0) ,
            new ParDef("@AV14CFENumero",GXType.Int32,7,0)
            };
            // The receipt's tipo, serie and numero may be null here, matching the null flags that
            // getResults case 5 returns for those columns.
            Object[] prmP004M8;
            prmP004M8 = new Object[] {
            new ParDef("@CFEStatusAcuse",GXType.Int16,4,0) ,
            new ParDef("@CFEWebSincronizar",GXType.Boolean,4,0) ,
            new ParDef("@CFEFchHorCambiado",GXType.DateTime,8,5){Nullable=true} ,
            new ParDef("@EmpCodigo",GXType.Decimal,10,0) ,
            new ParDef("@CFEtipo",GXType.Int16,3,0){Nullable=true} ,
            new ParDef("@CFESerie",GXType.NVarChar,2,0){Nullable=true} ,
            new ParDef("@CFENumero",GXType.Int32,7,0){Nullable=true}
            };
            Object[] prmP004M9;
            prmP004M9 = new Object[] {
            new ParDef("@AV8EmpCodigo",GXType.Decimal,10,0) ,
            new ParDef("@AV20CFEtipo",GXType.Int16,3,0) ,
            new ParDef("@AV18CFESerie",GXType.NVarChar,2,0) ,
            new ParDef("@AV14CFENumero",GXType.Int32,7,0)
            };
            // Only the acknowledgment status may be null; every key part must have a value.
            Object[] prmP004M10;
            prmP004M10 = new Object[] {
            new ParDef("@CBDCFEStatusAcuse",GXType.Int16,4,0){Nullable=true} ,
            new ParDef("@CBDEmpCodigo",GXType.Decimal,10,0) ,
            new ParDef("@CBDCFEtipo",GXType.Int16,4,0) ,
            new ParDef("@CBDCFESerie",GXType.NVarChar,2,0) ,
            new ParDef("@CBDCFENumero",GXType.Int32,10,0)
            };
            // P004M14 shares this list. The attempt count may be null.
            Object[] prmP004M12;
            prmP004M12 = new Object[] {
            new ParDef("@FilEnvIntentos",GXType.Decimal,10,0){Nullable=true} ,
            new ParDef("@FilStatus",GXType.NVarChar,1,0) ,
            new ParDef("@FilFchHorEjecucion",GXType.DateTime,8,5){Nullable=true} ,
            new ParDef("@FilErrDesc",GXType.NVarChar,5000,0){Nullable=true} ,
            new ParDef("@EmpCodigo",GXType.Decimal,10,0) ,
            new ParDef("@FilSequencial",GXType.Decimal,10,0)
            };
            // The lot code is compared with EntIdRespuesta, so the answer id and the lot are
            // matched as one value.
            Object[] prmP004M15;
            prmP004M15 = new Object[] {
            new ParDef("@AV25EmpRuc",GXType.NChar,12,0) ,
            new ParDef("@AV27EntRutEmi",GXType.NChar,12,0) ,
            new ParDef("@AV11LotCodigo",GXType.Decimal,10,0)
            };
            // Reads marked UPDLOCK keep their row locked until the transaction ends, so the UPDATE
            // at the next index writes the row that was read. The NOLOCK reads, the RUC and the
            // received documents, take no locks and can see uncommitted rows. P004M15 and the two
            // dynamic task reads have no TOP and may return many rows.
            def= new CursorDef[] {
                new CursorDef("P004M2", "SELECT TOP 1 [EmpCodigo], [EmpRuc] FROM [TNUC007] WITH (NOLOCK) WHERE [EmpCodigo] = @AV8EmpCodigo ORDER BY [EmpCodigo] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP004M2,1, GxCacheFrequency.OFF ,false,true )
               ,new CursorDef("P004M3", "SELECT TOP 1 [FilSequencial], [EmpCodigo], [FilStatus], [FilFchHorEjecucion], [FilTipoTarefa], [FilErrDesc] FROM [TNUC021] WITH (UPDLOCK) WHERE [EmpCodigo] = @AV39FEmpCodigo and [FilSequencial] = @AV40FilSequencial ORDER BY [EmpCodigo], [FilSequencial] ",true, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP004M3,1, GxCacheFrequency.OFF ,false,true )
               ,new CursorDef("P004M4", "UPDATE [TNUC021] SET [FilStatus]=@FilStatus, [FilFchHorEjecucion]=@FilFchHorEjecucion, [FilErrDesc]=@FilErrDesc  WHERE [EmpCodigo] = @EmpCodigo AND [FilSequencial] = @FilSequencial", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,prmP004M4)
               ,new CursorDef("P004M5", "scmdbuf",true, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP004M5,1, GxCacheFrequency.OFF ,false,false )
               ,new CursorDef("P004M6", "UPDATE [TNUC021] SET [FilStatus]=@FilStatus, [FilFchHorEjecucion]=@FilFchHorEjecucion, [FilErrDesc]=@FilErrDesc  WHERE [EmpCodigo] = @EmpCodigo AND [FilSequencial] = @FilSequencial", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,prmP004M4)
               ,new CursorDef("P004M7", "SELECT TOP 1 [CFENumero], [CFESerie], [CFEtipo], [EmpCodigo], [CFEStatusAcuse], [CFEWebSincronizar], [CFEFchHorCambiado] FROM [TCFE001] WITH (UPDLOCK) WHERE [EmpCodigo] = @AV8EmpCodigo and [CFEtipo] = @AV20CFEtipo and [CFESerie] = @AV18CFESerie and [CFENumero] = @AV14CFENumero ORDER BY [EmpCodigo], [CFEtipo], [CFESerie], [CFENumero] ",true, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP004M7,1, GxCacheFrequency.OFF ,false,true )
               ,new CursorDef("P004M8", "UPDATE [TCFE001] SET [CFEStatusAcuse]=@CFEStatusAcuse, [CFEWebSincronizar]=@CFEWebSincronizar, [CFEFchHorCambiado]=@CFEFchHorCambiado  WHERE [EmpCodigo] = @EmpCodigo AND [CFEtipo] = @CFEtipo AND [CFESerie] = @CFESerie AND [CFENumero] = @CFENumero", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,prmP004M8)
               ,new CursorDef("P004M9", "SELECT TOP 1 [CBDCFENumero], [CBDCFESerie], [CBDCFEtipo], [CBDEmpCodigo], [CBDCFEStatusAcuse] FROM [TCBD001] WITH (UPDLOCK) WHERE [CBDEmpCodigo] = @AV8EmpCodigo and [CBDCFEtipo] = @AV20CFEtipo and [CBDCFESerie] = @AV18CFESerie and [CBDCFENumero] = @AV14CFENumero ORDER BY [CBDEmpCodigo], [CBDCFEtipo], [CBDCFESerie], [CBDCFENumero] ",true, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP004M9,1, GxCacheFrequency.OFF ,false,true )
               ,new CursorDef("P004M10", "UPDATE [TCBD001] SET [CBDCFEStatusAcuse]=@CBDCFEStatusAcuse  WHERE [CBDEmpCodigo] = @CBDEmpCodigo AND [CBDCFEtipo] = @CBDCFEtipo AND [CBDCFESerie] = @CBDCFESerie AND [CBDCFENumero] = @CBDCFENumero", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,prmP004M10)
               ,new CursorDef("P004M11", "SELECT TOP 1 [FilSequencial], [EmpCodigo], [FilEnvIntentos], [FilStatus], [FilFchHorEjecucion], [FilErrDesc] FROM [TNUC021] WITH (UPDLOCK) WHERE [EmpCodigo] = @AV39FEmpCodigo and [FilSequencial] = @AV40FilSequencial ORDER BY [EmpCodigo], [FilSequencial] ",true, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP004M3,1, GxCacheFrequency.OFF ,false,true )
               ,new CursorDef("P004M12", "UPDATE [TNUC021] SET [FilEnvIntentos]=@FilEnvIntentos, [FilStatus]=@FilStatus, [FilFchHorEjecucion]=@FilFchHorEjecucion, [FilErrDesc]=@FilErrDesc  WHERE [EmpCodigo] = @EmpCodigo AND [FilSequencial] = @FilSequencial", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,prmP004M12)
               ,new CursorDef("P004M13", "scmdbuf",true, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP004M5,1, GxCacheFrequency.OFF ,false,false )
               ,new CursorDef("P004M14", "UPDATE [TNUC021] SET [FilEnvIntentos]=@FilEnvIntentos, [FilStatus]=@FilStatus, [FilFchHorEjecucion]=@FilFchHorEjecucion, [FilErrDesc]=@FilErrDesc  WHERE [EmpCodigo] = @EmpCodigo AND [FilSequencial] = @FilSequencial", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,prmP004M12)
               ,new CursorDef("P004M15", "SELECT [EntIdRespuesta], [EntRutEmi], [EmpRuc], [EntTipo], [EntSerie], [EntNumero] FROM [TENT001] WITH (NOLOCK) WHERE [EmpRuc] = @AV25EmpRuc and [EntRutEmi] = @AV27EntRutEmi and [EntIdRespuesta] = @AV11LotCodigo ORDER BY [EmpRuc], [EntRutEmi], [EntTipo], [EntSerie], [EntNumero] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP004M15,100, GxCacheFrequency.OFF ,false,false )
            };
         }
      }

      /// <summary>
      /// Copies the current row of a read cursor into buf, one value per one-element array, in
      /// column order. A nullable column is followed by a bool array that records whether the value
      /// was null. Writer indexes have no case and leave buf untouched.
      /// </summary>
      public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
      {
         switch ( cursor )
         {
               // The RUC is read as 12 characters, the width of the NChar column.
               case 0 :
                  ((long[]) buf[0])[0] = rslt.getLong(1);
                  ((string[]) buf[1])[0] = rslt.getString(2, 12);
                  return;
               // Here FilTipoTarefa is column 5, after the execution date, whereas the dynamic
               // reads have it as column 1.
               case 1 :
                  ((long[]) buf[0])[0] = rslt.getLong(1);
                  ((long[]) buf[1])[0] = rslt.getLong(2);
                  ((string[]) buf[2])[0] = rslt.getVarchar(3);
                  ((DateTime[]) buf[3])[0] = rslt.getGXDateTime(4);
                  ((bool[]) buf[4])[0] = rslt.wasNull(4);
                  ((short[]) buf[5])[0] = rslt.getShort(5);
                  ((string[]) buf[6])[0] = rslt.getVarchar(6);
                  ((bool[]) buf[7])[0] = rslt.wasNull(6);
                  return;
               // Twenty buffers for twelve columns: every column except FilTipoTarefa, EmpCodigo,
               // FilStatus and FilSequencial is followed by a null flag, so FilStatus lands in
               // buf[14] and FilSequencial in buf[19].
               case 3 :
                  ((short[]) buf[0])[0] = rslt.getShort(1);
                  ((long[]) buf[1])[0] = rslt.getLong(2);
                  ((bool[]) buf[2])[0] = rslt.wasNull(2);
                  ((int[]) buf[3])[0] = rslt.getInt(3);
                  ((bool[]) buf[4])[0] = rslt.wasNull(3);
                  ((string[]) buf[5])[0] = rslt.getVarchar(4);
                  ((bool[]) buf[6])[0] = rslt.wasNull(4);
                  ((short[]) buf[7])[0] = rslt.getShort(5);
                  ((bool[]) buf[8])[0] = rslt.wasNull(5);
                  ((string[]) buf[9])[0] = rslt.getString(6, 12);
                  ((bool[]) buf[10])[0] = rslt.wasNull(6);
                  ((string[]) buf[11])[0] = rslt.getString(7, 12);
                  ((bool[]) buf[12])[0] = rslt.wasNull(7);
                  ((long[]) buf[13])[0] = rslt.getLong(8);
                  ((string[]) buf[14])[0] = rslt.getVarchar(9);
                  ((DateTime[]) buf[15])[0] = rslt.getGXDateTime(10);
                  ((bool[]) buf[16])[0] = rslt.wasNull(10);
                  ((string[]) buf[17])[0] = rslt.getVarchar(11);
                  ((bool[]) buf[18])[0] = rslt.wasNull(11);
                  ((long[]) buf[19])[0] = rslt.getLong(12);
                  return;
               // The key columns tipo, serie and numero each carry a null flag, and
               // CFEWebSincronizar is read as a bool.
               case 5 :
                  ((int[]) buf[0])[0] = rslt.getInt(1);
                  ((bool[]) buf[1])[0] = rslt.wasNull(1);
                  ((string[]) buf[2])[0] = rslt.getVarchar(2);
                  ((bool[]) buf[3])[0] = rslt.wasNull(2);
                  ((short[]) buf[4])[0] = rslt.getShort(3);
                  ((bool[]) buf[5])[0] = rslt.wasNull(3);
                  ((long[]) buf[6])[0] = rslt.getLong(4);
                  ((short[]) buf[7])[0] = rslt.getShort(5);
                  ((bool[]) buf[8])[0] = rslt.getBool(6);
                  ((DateTime[]) buf[9])[0] = rslt.getGXDateTime(7);
                  ((bool[]) buf[10])[0] = rslt.wasNull(7);
                  return;
               // Only the acknowledgment status is nullable. The key comes back in reverse, numero
               // first, as the SELECT lists it.
               case 7 :
                  ((int[]) buf[0])[0] = rslt.getInt(1);
                  ((string[]) buf[1])[0] = rslt.getVarchar(2);
                  ((short[]) buf[2])[0] = rslt.getShort(3);
                  ((long[]) buf[3])[0] = rslt.getLong(4);
                  ((short[]) buf[4])[0] = rslt.getShort(5);
                  ((bool[]) buf[5])[0] = rslt.wasNull(5);
                  return;
               // The attempt count in column 3 can be null and has its flag at buf[3].
               case 9 :
                  ((long[]) buf[0])[0] = rslt.getLong(1);
                  ((long[]) buf[1])[0] = rslt.getLong(2);
                  ((long[]) buf[2])[0] = rslt.getLong(3);
                  ((bool[]) buf[3])[0] = rslt.wasNull(3);
                  ((string[]) buf[4])[0] = rslt.getVarchar(4);
                  ((DateTime[]) buf[5])[0] = rslt.getGXDateTime(5);
                  ((bool[]) buf[6])[0] = rslt.wasNull(5);
                  ((string[]) buf[7])[0] = rslt.getVarchar(6);
                  ((bool[]) buf[8])[0] = rslt.wasNull(6);
                  return;
               // Follows case 3 but with FilEnvIntentos at column 9 and its flag at buf[15], so
               // FilStatus moves to buf[16] and FilSequencial to buf[21].
               case 11 :
                  ((short[]) buf[0])[0] = rslt.getShort(1);
                  ((long[]) buf[1])[0] = rslt.getLong(2);
                  ((bool[]) buf[2])[0] = rslt.wasNull(2);
                  ((int[]) buf[3])[0] = rslt.getInt(3);
                  ((bool[]) buf[4])[0] = rslt.wasNull(3);
                  ((string[]) buf[5])[0] = rslt.getVarchar(4);
                  ((bool[]) buf[6])[0] = rslt.wasNull(4);
                  ((short[]) buf[7])[0] = rslt.getShort(5);
                  ((bool[]) buf[8])[0] = rslt.wasNull(5);
                  ((string[]) buf[9])[0] = rslt.getString(6, 12);
                  ((bool[]) buf[10])[0] = rslt.wasNull(6);
                  ((string[]) buf[11])[0] = rslt.getString(7, 12);
                  ((bool[]) buf[12])[0] = rslt.wasNull(7);
                  ((long[]) buf[13])[0] = rslt.getLong(8);
                  ((long[]) buf[14])[0] = rslt.getLong(9);
                  ((bool[]) buf[15])[0] = rslt.wasNull(9);
                  ((string[]) buf[16])[0] = rslt.getVarchar(10);
                  ((DateTime[]) buf[17])[0] = rslt.getGXDateTime(11);
                  ((bool[]) buf[18])[0] = rslt.wasNull(11);
                  ((string[]) buf[19])[0] = rslt.getVarchar(12);
                  ((bool[]) buf[20])[0] = rslt.wasNull(12);
                  ((long[]) buf[21])[0] = rslt.getLong(13);
                  return;
               // The answer id may be null. The two RUCs are read as 12 characters and EntNumero
               // as int.
               case 13 :
                  ((long[]) buf[0])[0] = rslt.getLong(1);
                  ((bool[]) buf[1])[0] = rslt.wasNull(1);
                  ((string[]) buf[2])[0] = rslt.getString(2, 12);
                  ((string[]) buf[3])[0] = rslt.getString(3, 12);
                  ((short[]) buf[4])[0] = rslt.getShort(4);
                  ((string[]) buf[5])[0] = rslt.getVarchar(5);
                  ((int[]) buf[6])[0] = rslt.getInt(6);
                  return;
         }
      }

   }

}
