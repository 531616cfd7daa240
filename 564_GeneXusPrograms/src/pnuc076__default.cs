/*
 * Holds the three statements of a task-queue routine over TNUC021. Cursor 0 selects queued rows
 * under an update lock, using a WHERE clause assembled per call. Cursor 1 updates the status,
 * creation time and user of one row by EmpCodigo and FilSequencial, and cursor 2 inserts a full
 * row. Because cursor 0 is dynamic, the provider asks getDynamicStatement for its text and a flag
 * array each time it opens it, and conditional_P00932 builds both from the given values.
 * getResults copies each selected row into the caller's buffers by position.
 */
using System;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Utils;
using System.Text;
namespace GeneXus.Programs {
   /// <summary>
   /// Statements of the task queue (TNUC021): P00932 locks the queued tasks that match the new one (same
   /// type and RUC, and each key field that was given), P00933 puts a matched task back to status N,
   /// and P00934 queues a new task.
   /// </summary>
   public class pnuc076__default : DataStoreHelperBase, IDataStoreHelper
   {
      /// <summary>
      /// Builds the text of cursor 0 and an eight-slot flag array whose slots follow the order of
      /// prmP00932: EmpCodigo, FilTipoTarefa, EmpRuc, FilRucEmisor, CFENumero, CFESerie, CFEtipo,
      /// FilIdLote. A slot set to 1 marks a parameter whose condition was left out. Only the AV
      /// values shape the clause. Example: EmpCodigo 5, a task type, a RUC, and every other key
      /// blank or zero give conditions on EmpCodigo, FilTipoTarefa and FilRuc, with flags
      /// [0,0,0,1,1,1,1,1].
      /// </summary>
      protected Object[] conditional_P00932( IGxContext context ,
                                             long AV9EmpCodigo ,
                                             string AV21FilRucEmisor ,
                                             int AV10CFENumero ,
                                             string AV11CFESerie ,
                                             short AV12CFEtipo ,
                                             long AV22FilIdLote ,
                                             string A948FilRuc ,
                                             string AV19EmpRuc ,
                                             string A1367FilRucEmisor ,
                                             int A28CFENumero ,
                                             string A27CFESerie ,
                                             short A26CFEtipo ,
                                             long A1374FilIdLote ,
                                             short A847FilTipoTarefa ,
                                             short AV13FilTipoTarefa ,
                                             long A1EmpCodigo )
      {
         System.Text.StringBuilder sWhereString = new System.Text.StringBuilder();
         string scmdbuf;
         short[] GXv_int1 = new short[8];
         Object[] GXv_Object2 = new Object[2];
         scmdbuf = "SELECT [FilIdLote], [FilTipoTarefa], [CFEtipo], [CFESerie], [CFENumero], [FilRucEmisor], [FilRuc], [EmpCodigo], [FilStatus], [FilFchHorCreacion], [FilUsrCodigo], [FilSequencial] FROM [TNUC021] WITH (UPDLOCK)";
         // The task type and the RUC always match; each other key field that was given must match too.
         if ( ! (0==AV9EmpCodigo) )
         {
            AddWhere(sWhereString, "([EmpCodigo] = @AV9EmpCodigo)");
         }
         else
         {
            // Zero counts as not given, so a company code of 0 can't be filtered on, and slot 0 is
            // flagged instead.
            GXv_int1[0] = 1;
         }
         // Slots 1 and 2 are never flagged, because these two conditions are always added.
         AddWhere(sWhereString, "([FilTipoTarefa] = @AV13FilTipoTarefa)");
         AddWhere(sWhereString, "([FilRuc] = @AV19EmpRuc)");
         // RTrim runs first, so a value made only of spaces counts as absent, just like null or
         // empty.
         if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV21FilRucEmisor)) )
         {
            AddWhere(sWhereString, "([FilRucEmisor] = @AV21FilRucEmisor)");
         }
         else
         {
            GXv_int1[3] = 1;
         }
         if ( ! (0==AV10CFENumero) )
         {
            AddWhere(sWhereString, "([CFENumero] = @AV10CFENumero)");
         }
         else
         {
            GXv_int1[4] = 1;
         }
         if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV11CFESerie)) )
         {
            AddWhere(sWhereString, "([CFESerie] = @AV11CFESerie)");
         }
         else
         {
            GXv_int1[5] = 1;
         }
         if ( ! (0==AV12CFEtipo) )
         {
            AddWhere(sWhereString, "([CFEtipo] = @AV12CFEtipo)");
         }
         else
         {
            GXv_int1[6] = 1;
         }
         if ( ! (0==AV22FilIdLote) )
         {
            AddWhere(sWhereString, "([FilIdLote] = @AV22FilIdLote)");
         }
         else
         {
            GXv_int1[7] = 1;
         }
         // Even with no optional key given, the clause always holds the task type and RUC
         // conditions, so cursor 0 never selects without a filter.
         scmdbuf += sWhereString;
         // Rows come by company and then FilSequencial, so each company's tasks are seen in
         // FilSequencial order.
         scmdbuf += " ORDER BY [EmpCodigo], [FilSequencial]";
         GXv_Object2[0] = scmdbuf;
         GXv_Object2[1] = GXv_int1;
         return GXv_Object2 ;
      }

      /// <summary>
      /// Only cursor 0 is dynamic. dynConstraints must hold its sixteen values in the order of
      /// conditional_P00932's parameters. Each value is unboxed by a direct cast, which throws if a
      /// slot holds another type, such as an int where a long is expected.
      /// </summary>
      public override Object [] getDynamicStatement( int cursor ,
                                                   IGxContext context ,
                                                   Object [] dynConstraints )
      {
         switch ( cursor )
         {
               case 0 :
                  return conditional_P00932(context, (long)dynConstraints[0] , (string)dynConstraints[1] , (int)dynConstraints[2] , (string)dynConstraints[3] , (short)dynConstraints[4] , (long)dynConstraints[5] , (string)dynConstraints[6] , (string)dynConstraints[7] , (string)dynConstraints[8] , (int)dynConstraints[9] , (string)dynConstraints[10] , (short)dynConstraints[11] , (long)dynConstraints[12] , (short)dynConstraints[13] , (short)dynConstraints[14] , (long)dynConstraints[15] ) ;
         }
         return base.getDynamicStatement(cursor, context, dynConstraints);
      }

      /// <summary>
      /// Cursor 0 reads rows. Cursors 1 and 2 are UpdateCursors that return none, which is why
      /// getResults handles only cursor 0.
      /// </summary>
      public ICursor[] getCursors( )
      {
         cursorDefinitions();
         return new Cursor[] {
          new ForEachCursor(def[0])
         ,new UpdateCursor(def[1])
         ,new UpdateCursor(def[2])
         };
      }

      /// <summary>
      /// Built once on first use and shared by all instances.
      /// </summary>
      private static CursorDef[] def;
      private void cursorDefinitions( )
      {
         if ( def == null )
         {
            Object[] prmP00932;
            prmP00932 = new Object[] {
            new ParDef("@AV9EmpCodigo",GXType.Decimal,10,0) ,
            new ParDef("@AV13FilTipoTarefa",GXType.Int16,4,0) ,
            new ParDef("@AV19EmpRuc",GXType.NChar,12,0) ,
            new ParDef("@AV21FilRucEmisor",GXType.NChar,12,0) ,
            new ParDef("@AV10CFENumero",GXType.Int32,7,0) ,
            new ParDef("@AV11CFESerie",GXType.NVarChar,2,0) ,
            new ParDef("@AV12CFEtipo",GXType.Int16,3,0) ,
            new ParDef("@AV22FilIdLote",GXType.Decimal,10,0)
            };
            // Parameters bind by position: the three SET values first, then the two key columns,
            // as in the UPDATE text.
            Object[] prmP00933;
            prmP00933 = new Object[] {
            new ParDef("@FilStatus",GXType.NVarChar,1,0) ,
            new ParDef("@FilFchHorCreacion",GXType.DateTime,8,5){Nullable=true} ,
            new ParDef("@FilUsrCodigo",GXType.Decimal,10,0){Nullable=true} ,
            new ParDef("@EmpCodigo",GXType.Decimal,10,0) ,
            new ParDef("@FilSequencial",GXType.Decimal,10,0)
            };
            // Twenty parameters in the same order as the INSERT's column list. Only EmpCodigo,
            // FilSequencial, FilTipoTarefa and FilStatus are not Nullable, so every other column
            // may be written as null.
            Object[] prmP00934;
            prmP00934 = new Object[] {
            new ParDef("@EmpCodigo",GXType.Decimal,10,0) ,
            new ParDef("@FilSequencial",GXType.Decimal,10,0) ,
            new ParDef("@FilUsrCodigo",GXType.Decimal,10,0){Nullable=true} ,
            new ParDef("@CFENumero",GXType.Int32,7,0){Nullable=true} ,
            new ParDef("@CFESerie",GXType.NVarChar,2,0){Nullable=true} ,
            new ParDef("@CFEtipo",GXType.Int16,3,0){Nullable=true} ,
            new ParDef("@FilTipoTarefa",GXType.Int16,4,0) ,
            new ParDef("@FilStatus",GXType.NVarChar,1,0) ,
            new ParDef("@FilTxtEmail",GXType.NVarChar,2097152,0){Nullable=true} ,
            new ParDef("@FilRuc",GXType.NChar,12,0){Nullable=true} ,
            new ParDef("@FilRucEmisor",GXType.NChar,12,0){Nullable=true} ,
            new ParDef("@FilFchHorCreacion",GXType.DateTime,8,5){Nullable=true} ,
            new ParDef("@FilIdLote",GXType.Decimal,10,0){Nullable=true} ,
            new ParDef("@FilEnvIntentos",GXType.Decimal,10,0){Nullable=true} ,
            new ParDef("@NotSequencial",GXType.Decimal,10,0){Nullable=true} ,
            new ParDef("@FilArquivoExportacao",GXType.NVarChar,2,0){Nullable=true} ,
            new ParDef("@FilEmailEnvio",GXType.NVarChar,300,0){Nullable=true} ,
            new ParDef("@FilTipoExportacao",GXType.Int16,4,0){Nullable=true} ,
            new ParDef("@FilHostApp",GXType.NVarChar,300,0){Nullable=true} ,
            new ParDef("@FilDescricaoEmail",GXType.NVarChar,50,0){Nullable=true}
            };
            // The third argument true marks cursor 0 as dynamic, so its text is taken from
            // getDynamicStatement each time it opens. prmP00932 still lists all eight parameters,
            // and the flags returned with the text tell which ones are left out.
            def= new CursorDef[] {
                new CursorDef("P00932", "scmdbuf",true, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00932,1, GxCacheFrequency.OFF ,false,false )
               ,new CursorDef("P00933", "UPDATE [TNUC021] SET [FilStatus]=@FilStatus, [FilFchHorCreacion]=@FilFchHorCreacion, [FilUsrCodigo]=@FilUsrCodigo  WHERE [EmpCodigo] = @EmpCodigo AND [FilSequencial] = @FilSequencial", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,prmP00933)
               ,new CursorDef("P00934", "INSERT INTO [TNUC021]([EmpCodigo], [FilSequencial], [FilUsrCodigo], [CFENumero], [CFESerie], [CFEtipo], [FilTipoTarefa], [FilStatus], [FilTxtEmail], [FilRuc], [FilRucEmisor], [FilFchHorCreacion], [FilIdLote], [FilEnvIntentos], [NotSequencial], [FilArquivoExportacao], [FilEmailEnvio], [FilTipoExportacao], [FilHostApp], [FilDescricaoEmail]) VALUES(@EmpCodigo, @FilSequencial, @FilUsrCodigo, @CFENumero, @CFESerie, @CFEtipo, @FilTipoTarefa, @FilStatus, @FilTxtEmail, @FilRuc, @FilRucEmisor, @FilFchHorCreacion, @FilIdLote, @FilEnvIntentos, @NotSequencial, @FilArquivoExportacao, @FilEmailEnvio, @FilTipoExportacao, @FilHostApp, @FilDescricaoEmail)", GxErrorMask.GX_NOMASK,prmP00934)
            };
         }
      }

      public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
      {
         switch ( cursor )
         {
               // The columns read without a null flag (FilTipoTarefa, EmpCodigo, FilStatus,
               // FilSequencial) are among the ones cursor 2 binds as not Nullable. FilRucEmisor
               // and FilRuc come back as fixed 12-character strings, matching their NChar(12)
               // parameters.
               case 0 :
                  ((long[]) buf[0])[0] = rslt.getLong(1);
                  ((bool[]) buf[1])[0] = rslt.wasNull(1);
                  ((short[]) buf[2])[0] = rslt.getShort(2);
                  ((short[]) buf[3])[0] = rslt.getShort(3);
                  ((bool[]) buf[4])[0] = rslt.wasNull(3);
                  ((string[]) buf[5])[0] = rslt.getVarchar(4);
                  ((bool[]) buf[6])[0] = rslt.wasNull(4);
                  ((int[]) buf[7])[0] = rslt.getInt(5);
                  ((bool[]) buf[8])[0] = rslt.wasNull(5);
                  ((string[]) buf[9])[0] = rslt.getString(6, 12);
                  ((bool[]) buf[10])[0] = rslt.wasNull(6);
                  ((string[]) buf[11])[0] = rslt.getString(7, 12);
                  ((bool[]) buf[12])[0] = rslt.wasNull(7);
                  ((long[]) buf[13])[0] = rslt.getLong(8);
                  ((string[]) buf[14])[0] = rslt.getVarchar(9);
                  ((DateTime[]) buf[15])[0] = rslt.getGXDateTime(10);
                  ((bool[]) buf[16])[0] = rslt.wasNull(10);
                  ((long[]) buf[17])[0] = rslt.getLong(11);
                  ((bool[]) buf[18])[0] = rslt.wasNull(11);
                  ((long[]) buf[19])[0] = rslt.getLong(12);
                  return;
         }
      }

   }

}
