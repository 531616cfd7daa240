/*
 * Provides the statements for maintaining a company's receivers in TNUC018, where each row is
 * keyed by RUC and receiver code. The update path reads the row with an update lock (cursor 0) and
 * then rewrites its fields (cursor 1). The delete path locks the row by the same key (cursor 3)
 * before deleting it (cursor 4). Cursor 5 checks for another receiver holding the same document
 * type and number, with its SQL built on each call by conditional_P00617, and cursor 6 inserts.
 * getResults copies the rows read into the caller's buffers by column position.
 */
using System;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
namespace GeneXus.Programs {
   /// <summary>
   /// Cursor helper of pdig003 (076_GeneXusPrograms/src/pdig003.cs), which keeps a company's
   /// receivers (TNUC018) as the digitation sends them: P00612 locks a receiver for its update P00613
   /// (P00614, which the procedure never runs, stands as the same update), P00615 locks one for its
   /// delete P00616, P00617 looks for another receiver with the same document (its own code left out
   /// when it has one), P00618 inserts a new one.
   /// </summary>
   public class pdig003__default : DataStoreHelperBase, IDataStoreHelper
   {
      /// <summary>
      /// Builds the duplicate-document query for cursor 5 and marks whether the own-code exclusion
      /// is bound.
      /// </summary>
      protected Object[] conditional_P00617( IGxContext context ,
                                             long AV8SDTD_1Cadrcpcodigo ,
                                             long A531CadRcpCodigo ,
                                             string AV8SDTD_2Empruc ,
                                             short AV8SDTD_3Cadrcptipdoc ,
                                             string AV8SDTD_4Cadrcpnrodocumento ,
                                             string A156EmpRuc ,
                                             short A533CadRcpTipDoc ,
                                             string A534CadRcpNroDocumento )
      {
         System.Text.StringBuilder sWhereString = new System.Text.StringBuilder();
         string scmdbuf;
         // Four slots for the four parameters of prmP00617; only the last one, the own code, can
         // be flagged as left out.
         short[] GXv_int1 = new short[4];
         Object[] GXv_Object2 = new Object[2];
         scmdbuf = "SELECT TOP 1 [CadRcpCodigo], [CadRcpNroDocumento], [CadRcpTipDoc], [EmpRuc] FROM [TNUC018] WITH (NOLOCK)";
         // The RUC, document type and document number conditions are always present, so slots 0 to
         // 2 stay unset.
         AddWhere(sWhereString, "([EmpRuc] = @AV8SDTD_2Empruc and [CadRcpTipDoc] = @AV8SDTD_3Cadrcptipdoc and [CadRcpNroDocumento] = @AV8SDTD_4Cadrcpnrodocumento)");
         // Example: code 0 finds any receiver with that document, while code 25 adds
         // [CadRcpCodigo] <> 25, so receiver 25 does not match its own document.
         if ( AV8SDTD_1Cadrcpcodigo != 0 )
         {
            AddWhere(sWhereString, "([CadRcpCodigo] <> @AV8SDTD_1Cadrcpcodigo)");
         }
         else
         {
            GXv_int1[3] = 1;
         }
         scmdbuf = scmdbuf + sWhereString;
         // TOP 1 with this ordering returns at most one clashing receiver, the one with the lowest
         // code within the RUC.
         scmdbuf += " ORDER BY [EmpRuc], [CadRcpCodigo]";
         // Returned unchanged by getDynamicStatement: the SQL text first, then the flags.
         GXv_Object2[0] = scmdbuf;
         GXv_Object2[1] = GXv_int1;
         return GXv_Object2 ;
      }

      /// <summary>
      /// Only cursor 5 has SQL built at run time.
      /// </summary>
      public override Object [] getDynamicStatement( int cursor ,
                                                     IGxContext context ,
                                                     Object [] dynConstraints )
      {
         switch ( cursor )
         {
               case 5 :
                  // The eight constraints must come in this order and with these boxed types: own
                  // code and row code (long), RUC (string), type (short), number (string), then
                  // the row's RUC (string), type (short) and number (string). A value of another
                  // type makes the cast throw.
                  return conditional_P00617(context, (long)dynConstraints[0] , (long)dynConstraints[1] , (string)dynConstraints[2] , (short)dynConstraints[3] , (string)dynConstraints[4] , (string)dynConstraints[5] , (short)dynConstraints[6] , (string)dynConstraints[7] );
         }
         // Every other cursor has fixed text.
         return base.getDynamicStatement(cursor, context, dynConstraints);
      }

      public ICursor[] getCursors( )
      {
         // The index order here is the one callers and getResults use: reads are ForEachCursor,
         // while the update, delete and insert are UpdateCursor.
         cursorDefinitions();
         return new Cursor[] {
          new ForEachCursor(def[0])
         ,new UpdateCursor(def[1])
         ,new UpdateCursor(def[2])
         ,new ForEachCursor(def[3])
         ,new UpdateCursor(def[4])
         ,new ForEachCursor(def[5])
         ,new UpdateCursor(def[6])
       };
      }

      private static CursorDef[] def;
      private void cursorDefinitions( )
      {
         // Built once into the static table shared by every instance.
         if ( def == null )
         {
            Object[] prmP00612;
            // Key of the receiver to read: RUC and code, in the order the WHERE clause names them.
            prmP00612 = new Object[] {
            new ParDef("@AV8SDTD_2Empruc",GXType.NChar,12,0) ,
            new ParDef("@AV8SDTD_1Cadrcpcodigo",GXType.Decimal,10,0)
            };
            // Parameter order follows the SET list and then the WHERE key, and must stay in step
            // with the update text. The descriptive fields are nullable; the name, RUC and code
            // are not.
            Object[] prmP00613;
            prmP00613 = new Object[] {
            new ParDef("@CadRcpRazSocial",GXType.NVarChar,150,0) ,
            new ParDef("@CadRcpTipDoc",GXType.Int16,4,0){Nullable=true} ,
            new ParDef("@CadRcpTipDocDsc",GXType.NVarChar,17,0){Nullable=true} ,
            new ParDef("@CadRcpNroDocumento",GXType.NVarChar,20,0){Nullable=true} ,
            new ParDef("@CadRcpEndereco",GXType.NVarChar,70,0){Nullable=true} ,
            new ParDef("@CadRcpEmail",GXType.NVarChar,300,0){Nullable=true} ,
            new ParDef("@CadRcpDepartamento",GXType.NVarChar,30,0){Nullable=true} ,
            new ParDef("@CadRcpCodPostal",GXType.Int32,9,0){Nullable=true} ,
            new ParDef("@CadRcpCodPais",GXType.NChar,2,0){Nullable=true} ,
            new ParDef("@CadRcpCidade",GXType.NVarChar,30,0){Nullable=true} ,
            new ParDef("@CadRcpInfoAdicional",GXType.NVarChar,150,0){Nullable=true} ,
            new ParDef("@CadRcpEndPais",GXType.NVarChar,30,0){Nullable=true} ,
            new ParDef("@CadRcpEndDstEntrega",GXType.NVarChar,100,0){Nullable=true} ,
            new ParDef("@CadRcpEmlArchivos",GXType.Int16,4,0){Nullable=true} ,
            new ParDef("@EmpRuc",GXType.NChar,12,0) ,
            new ParDef("@CadRcpCodigo",GXType.Decimal,10,0)
            };
            // Delete by the full key, RUC then code.
            Object[] prmP00616;
            prmP00616 = new Object[] {
            new ParDef("@EmpRuc",GXType.NChar,12,0) ,
            new ParDef("@CadRcpCodigo",GXType.Decimal,10,0)
            };
            Object[] prmP00617;
            // The own code comes last, matching the position that conditional_P00617 may flag.
            prmP00617 = new Object[] {
            new ParDef("@AV8SDTD_2Empruc",GXType.NChar,12,0) ,
            new ParDef("@AV8SDTD_3Cadrcptipdoc",GXType.Int16,4,0) ,
            new ParDef("@AV8SDTD_4Cadrcpnrodocumento",GXType.NVarChar,20,0) ,
            new ParDef("@AV8SDTD_1Cadrcpcodigo",GXType.Decimal,10,0)
            };
            // Insert parameters follow the INSERT column list, which puts CadRcpTipDocDsc last
            // rather than after the type as in the update. The statement writes NULL into
            // CadRcpMigradoInHouse and CadRcpCodInterno, which have no parameter.
            Object[] prmP00618;
            prmP00618 = new Object[] {
            new ParDef("@EmpRuc",GXType.NChar,12,0) ,
            new ParDef("@CadRcpCodigo",GXType.Decimal,10,0) ,
            new ParDef("@CadRcpRazSocial",GXType.NVarChar,150,0) ,
            new ParDef("@CadRcpTipDoc",GXType.Int16,4,0){Nullable=true} ,
            new ParDef("@CadRcpNroDocumento",GXType.NVarChar,20,0){Nullable=true} ,
            new ParDef("@CadRcpEndereco",GXType.NVarChar,70,0){Nullable=true} ,
            new ParDef("@CadRcpEmail",GXType.NVarChar,300,0){Nullable=true} ,
            new ParDef("@CadRcpDepartamento",GXType.NVarChar,30,0){Nullable=true} ,
            new ParDef("@CadRcpCodPostal",GXType.Int32,9,0){Nullable=true} ,
            new ParDef("@CadRcpCodPais",GXType.NChar,2,0){Nullable=true} ,
            new ParDef("@CadRcpCidade",GXType.NVarChar,30,0){Nullable=true} ,
            new ParDef("@CadRcpInfoAdicional",GXType.NVarChar,150,0){Nullable=true} ,
            new ParDef("@CadRcpEndPais",GXType.NVarChar,30,0){Nullable=true} ,
            new ParDef("@CadRcpEndDstEntrega",GXType.NVarChar,100,0){Nullable=true} ,
            new ParDef("@CadRcpEmlArchivos",GXType.Int16,4,0){Nullable=true} ,
            new ParDef("@CadRcpTipDocDsc",GXType.NVarChar,17,0){Nullable=true}
            };
            // One UPDATE text serves both P00613 and P00614 with the same parameters, so changing
            // it changes both.
            string update = "UPDATE [TNUC018] SET [CadRcpRazSocial]=@CadRcpRazSocial, [CadRcpTipDoc]=@CadRcpTipDoc, [CadRcpTipDocDsc]=@CadRcpTipDocDsc, [CadRcpNroDocumento]=@CadRcpNroDocumento, [CadRcpEndereco]=@CadRcpEndereco, [CadRcpEmail]=@CadRcpEmail, [CadRcpDepartamento]=@CadRcpDepartamento, [CadRcpCodPostal]=@CadRcpCodPostal, [CadRcpCodPais]=@CadRcpCodPais, [CadRcpCidade]=@CadRcpCidade, [CadRcpInfoAdicional]=@CadRcpInfoAdicional, [CadRcpEndPais]=@CadRcpEndPais, [CadRcpEndDstEntrega]=@CadRcpEndDstEntrega, [CadRcpEmlArchivos]=@CadRcpEmlArchivos  WHERE [EmpRuc] = @EmpRuc AND [CadRcpCodigo] = @CadRcpCodigo";
            // P00612 and P00615 read with UPDLOCK, holding an update lock on the row until the
            // transaction ends, so no other session can lock it between the read and the write.
            // P00615 reuses prmP00612 because it takes the same key.
            def= new CursorDef[] {
                new CursorDef("P00612", "SELECT TOP 1 [CadRcpCodigo], [EmpRuc], [CadRcpRazSocial], [CadRcpTipDoc], [CadRcpTipDocDsc], [CadRcpNroDocumento], [CadRcpEndereco], [CadRcpEmail], [CadRcpDepartamento], [CadRcpCodPostal], [CadRcpCodPais], [CadRcpCidade], [CadRcpInfoAdicional], [CadRcpEndPais], [CadRcpEndDstEntrega], [CadRcpEmlArchivos] FROM [TNUC018] WITH (UPDLOCK) WHERE [EmpRuc] = @AV8SDTD_2Empruc and [CadRcpCodigo] = @AV8SDTD_1Cadrcpcodigo ORDER BY [EmpRuc], [CadRcpCodigo] ",true, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00612,1, GxCacheFrequency.OFF ,false,true )
               ,new CursorDef("P00613", update, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,prmP00613)
               ,new CursorDef("P00614", update, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,prmP00613)
               ,new CursorDef("P00615", "SELECT TOP 1 [CadRcpCodigo], [EmpRuc] FROM [TNUC018] WITH (UPDLOCK) WHERE [EmpRuc] = @AV8SDTD_2Empruc and [CadRcpCodigo] = @AV8SDTD_1Cadrcpcodigo ORDER BY [EmpRuc], [CadRcpCodigo] ",true, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00612,1, GxCacheFrequency.OFF ,false,true )
               ,new CursorDef("P00616", "DELETE FROM [TNUC018]  WHERE [EmpRuc] = @EmpRuc AND [CadRcpCodigo] = @CadRcpCodigo", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,prmP00616)
               ,new CursorDef("P00617", "scmdbuf",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00617,1, GxCacheFrequency.OFF ,false,true )
               ,new CursorDef("P00618", "INSERT INTO [TNUC018]([EmpRuc], [CadRcpCodigo], [CadRcpRazSocial], [CadRcpTipDoc], [CadRcpNroDocumento], [CadRcpEndereco], [CadRcpEmail], [CadRcpDepartamento], [CadRcpCodPostal], [CadRcpCodPais], [CadRcpCidade], [CadRcpInfoAdicional], [CadRcpEndPais], [CadRcpEndDstEntrega], [CadRcpEmlArchivos], [CadRcpTipDocDsc], [CadRcpMigradoInHouse], [CadRcpCodInterno]) VALUES(@EmpRuc, @CadRcpCodigo, @CadRcpRazSocial, @CadRcpTipDoc, @CadRcpNroDocumento, @CadRcpEndereco, @CadRcpEmail, @CadRcpDepartamento, @CadRcpCodPostal, @CadRcpCodPais, @CadRcpCidade, @CadRcpInfoAdicional, @CadRcpEndPais, @CadRcpEndDstEntrega, @CadRcpEmlArchivos, @CadRcpTipDocDsc, NULL, NULL)", GxErrorMask.GX_NOMASK,prmP00618)
            };
         }
      }

      public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
      {
         // Slots follow SELECT column order, and each nullable column puts its wasNull flag in the
         // next slot.
         switch ( cursor )
         {
               // Full receiver row for the update: code, RUC and name carry no null flag, and
               // every later column does, so column n from 4 on lands in slot 2n-5; for example,
               // column 16 goes to slot 27.
               case 0 :
                  ((long[]) buf[0])[0] = rslt.getLong(1);
                  ((string[]) buf[1])[0] = rslt.getString(2, 12);
                  ((string[]) buf[2])[0] = rslt.getVarchar(3);
                  ((short[]) buf[3])[0] = rslt.getShort(4);
                  ((bool[]) buf[4])[0] = rslt.wasNull(4);
                  ((string[]) buf[5])[0] = rslt.getVarchar(5);
                  ((bool[]) buf[6])[0] = rslt.wasNull(5);
                  ((string[]) buf[7])[0] = rslt.getVarchar(6);
                  ((bool[]) buf[8])[0] = rslt.wasNull(6);
                  ((string[]) buf[9])[0] = rslt.getVarchar(7);
                  ((bool[]) buf[10])[0] = rslt.wasNull(7);
                  ((string[]) buf[11])[0] = rslt.getVarchar(8);
                  ((bool[]) buf[12])[0] = rslt.wasNull(8);
                  ((string[]) buf[13])[0] = rslt.getVarchar(9);
                  ((bool[]) buf[14])[0] = rslt.wasNull(9);
                  ((int[]) buf[15])[0] = rslt.getInt(10);
                  ((bool[]) buf[16])[0] = rslt.wasNull(10);
                  ((string[]) buf[17])[0] = rslt.getString(11, 2);
                  ((bool[]) buf[18])[0] = rslt.wasNull(11);
                  ((string[]) buf[19])[0] = rslt.getVarchar(12);
                  ((bool[]) buf[20])[0] = rslt.wasNull(12);
                  ((string[]) buf[21])[0] = rslt.getVarchar(13);
                  ((bool[]) buf[22])[0] = rslt.wasNull(13);
                  ((string[]) buf[23])[0] = rslt.getVarchar(14);
                  ((bool[]) buf[24])[0] = rslt.wasNull(14);
                  ((string[]) buf[25])[0] = rslt.getVarchar(15);
                  ((bool[]) buf[26])[0] = rslt.wasNull(15);
                  ((short[]) buf[27])[0] = rslt.getShort(16);
                  ((bool[]) buf[28])[0] = rslt.wasNull(16);
                  return;
               // Key of the row locked for delete.
               case 3 :
                  ((long[]) buf[0])[0] = rslt.getLong(1);
                  ((string[]) buf[1])[0] = rslt.getString(2, 12);
                  return;
               // Clashing receiver: code, document number, type and RUC, where the number and type
               // carry null flags.
               case 5 :
                  ((long[]) buf[0])[0] = rslt.getLong(1);
                  ((string[]) buf[1])[0] = rslt.getVarchar(2);
                  ((bool[]) buf[2])[0] = rslt.wasNull(2);
                  ((short[]) buf[3])[0] = rslt.getShort(3);
                  ((bool[]) buf[4])[0] = rslt.wasNull(3);
                  ((string[]) buf[5])[0] = rslt.getString(4, 12);
                  return;
         }
      }

   }

}
