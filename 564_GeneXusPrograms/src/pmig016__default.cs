/*
 * Supplies the data layer with four SQL Server statements over TNUC018, plus the code that copies
 * a fetched row into the caller's buffers. getCursors builds the static statement table on its
 * first call. It wraps each entry in a cursor whose position in the returned array is the cursor
 * number later passed back, so the order of the table is a contract. Only cursor 1, the keyed read
 * under UPDLOCK, returns rows, and getResults unpacks them. The insert and the two updates write
 * from parameters alone, and the update lock on the read row lasts until the surrounding
 * transaction ends.
 */
using System;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
namespace GeneXus.Programs {
   /// <summary>
   /// Statements of the receivers' migration (TNUC018): P01362 writes a receiver record flagged with
   /// CadRcpEmlArchivos = 1, P01363 locks the record and P01364/P01365 copy the migrated details onto
   /// it.
   /// </summary>
   public class pmig016__default : DataStoreHelperBase, IDataStoreHelper
   {
      /// <summary>
      /// Each call creates new cursor objects over the shared definitions; UpdateCursor runs the
      /// statements that return no rows and ForEachCursor the one query.
      /// </summary>
      public ICursor[] getCursors( )
      {
         // Must run before the array below is built, because def stays null until
         // cursorDefinitions fills it and indexing it would throw NullReferenceException.
         cursorDefinitions();
         return new Cursor[] {
          new UpdateCursor(def[0])
         ,new ForEachCursor(def[1])
         ,new UpdateCursor(def[2])
         ,new UpdateCursor(def[3])
         };
      }

      /// <summary>
      /// Static, so one table serves every instance once built; its order fixes the cursor numbers:
      /// 0 insert, 1 read, 2 and 3 update.
      /// </summary>
      private static CursorDef[] def;
      private void cursorDefinitions( )
      {
         // The table is built only on the first call; later calls find def set and return at once.
         if ( def == null )
         {
            // Parameters of the insert, named after its VALUES placeholders. CadRcpEmlArchivos is
            // Nullable, so a null may be bound there, while both key parts need a value.
            // CadRcpCodigo is a Decimal of ten digits and no scale.
            Object[] prmP01362;
            prmP01362 = new Object[] {
            new ParDef("@EmpRuc",GXType.NChar,12,0) ,
            new ParDef("@CadRcpCodigo",GXType.Decimal,10,0) ,
            new ParDef("@CadRcpEmlArchivos",GXType.Int16,4,0){Nullable=true}
            };
            // Key filter of the read; the names differ from the column names but match the WHERE
            // placeholders, EmpRuc first and CadRcpCodigo second.
            Object[] prmP01363;
            prmP01363 = new Object[] {
            new ParDef("@AV9SDTM_1Empruc",GXType.NChar,12,0) ,
            new ParDef("@AV8DatosItem__Cadrcpcodigo",GXType.Decimal,10,0)
            };
            // The sixteen SET values come first and the two key values last, as the statement text
            // uses them. CadRcpRazSocial is the only SET parameter without Nullable, and it is the
            // column the insert fills with a literal.
            Object[] prmP01364;
            prmP01364 = new Object[] {
            new ParDef("@CadRcpCidade",GXType.NVarChar,30,0){Nullable=true} ,
            new ParDef("@CadRcpCodPais",GXType.NChar,2,0){Nullable=true} ,
            new ParDef("@CadRcpCodPostal",GXType.Int32,9,0){Nullable=true} ,
            new ParDef("@CadRcpDepartamento",GXType.NVarChar,30,0){Nullable=true} ,
            new ParDef("@CadRcpEmail",GXType.NVarChar,300,0){Nullable=true} ,
            new ParDef("@CadRcpEmlArchivos",GXType.Int16,4,0){Nullable=true} ,
            new ParDef("@CadRcpEndDstEntrega",GXType.NVarChar,100,0){Nullable=true} ,
            new ParDef("@CadRcpEndereco",GXType.NVarChar,70,0){Nullable=true} ,
            new ParDef("@CadRcpEndPais",GXType.NVarChar,30,0){Nullable=true} ,
            new ParDef("@CadRcpInfoAdicional",GXType.NVarChar,150,0){Nullable=true} ,
            new ParDef("@CadRcpNroDocumento",GXType.NVarChar,20,0){Nullable=true} ,
            new ParDef("@CadRcpRazSocial",GXType.NVarChar,150,0) ,
            new ParDef("@CadRcpTipDoc",GXType.Int16,4,0){Nullable=true} ,
            new ParDef("@CadRcpTipDocDsc",GXType.NVarChar,17,0){Nullable=true} ,
            new ParDef("@CadRcpCodInterno",GXType.NVarChar,20,0){Nullable=true} ,
            new ParDef("@CadRcpMigradoInHouse",GXType.Boolean,4,0){Nullable=true} ,
            new ParDef("@EmpRuc",GXType.NChar,12,0) ,
            new ParDef("@CadRcpCodigo",GXType.Decimal,10,0)
            };
            // Same parameter list as P01364, for a statement with the same text; editing one of
            // the two leaves the other as it is.
            Object[] prmP01365;
            prmP01365 = new Object[] {
            new ParDef("@CadRcpCidade",GXType.NVarChar,30,0){Nullable=true} ,
            new ParDef("@CadRcpCodPais",GXType.NChar,2,0){Nullable=true} ,
            new ParDef("@CadRcpCodPostal",GXType.Int32,9,0){Nullable=true} ,
            new ParDef("@CadRcpDepartamento",GXType.NVarChar,30,0){Nullable=true} ,
            new ParDef("@CadRcpEmail",GXType.NVarChar,300,0){Nullable=true} ,
            new ParDef("@CadRcpEmlArchivos",GXType.Int16,4,0){Nullable=true} ,
            new ParDef("@CadRcpEndDstEntrega",GXType.NVarChar,100,0){Nullable=true} ,
            new ParDef("@CadRcpEndereco",GXType.NVarChar,70,0){Nullable=true} ,
            new ParDef("@CadRcpEndPais",GXType.NVarChar,30,0){Nullable=true} ,
            new ParDef("@CadRcpInfoAdicional",GXType.NVarChar,150,0){Nullable=true} ,
            new ParDef("@CadRcpNroDocumento",GXType.NVarChar,20,0){Nullable=true} ,
            new ParDef("@CadRcpRazSocial",GXType.NVarChar,150,0) ,
            new ParDef("@CadRcpTipDoc",GXType.Int16,4,0){Nullable=true} ,
            new ParDef("@CadRcpTipDocDsc",GXType.NVarChar,17,0){Nullable=true} ,
            new ParDef("@CadRcpCodInterno",GXType.NVarChar,20,0){Nullable=true} ,
            new ParDef("@CadRcpMigradoInHouse",GXType.Boolean,4,0){Nullable=true} ,
            new ParDef("@EmpRuc",GXType.NChar,12,0) ,
            new ParDef("@CadRcpCodigo",GXType.Decimal,10,0)
            };
            // P01362 writes only the key, CadRcpEmlArchivos and an empty CadRcpRazSocial. P01363
            // reads at most one row for the key and holds an update lock on it, so no other
            // session can change the row before the update. P01364 and P01365 rewrite every
            // non-key column of the row that matches both key parts, and change nothing when no
            // row has that key.
            def= new CursorDef[] {
                new CursorDef("P01362", "INSERT INTO [TNUC018]([EmpRuc], [CadRcpCodigo], [CadRcpEmlArchivos], [CadRcpRazSocial]) VALUES(@EmpRuc, @CadRcpCodigo, @CadRcpEmlArchivos, '')", GxErrorMask.GX_NOMASK,prmP01362)
               ,new CursorDef("P01363", "SELECT TOP 1 [CadRcpCodigo], [EmpRuc], [CadRcpCidade], [CadRcpCodPais], [CadRcpCodPostal], [CadRcpDepartamento], [CadRcpEmail], [CadRcpEmlArchivos], [CadRcpEndDstEntrega], [CadRcpEndereco], [CadRcpEndPais], [CadRcpInfoAdicional], [CadRcpNroDocumento], [CadRcpRazSocial], [CadRcpTipDoc], [CadRcpTipDocDsc], [CadRcpCodInterno], [CadRcpMigradoInHouse] FROM [TNUC018] WITH (UPDLOCK) WHERE [EmpRuc] = @AV9SDTM_1Empruc and [CadRcpCodigo] = @AV8DatosItem__Cadrcpcodigo ORDER BY [EmpRuc], [CadRcpCodigo] ",true, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP01363,1, GxCacheFrequency.OFF ,false,true )
               ,new CursorDef("P01364", "UPDATE [TNUC018] SET [CadRcpCidade]=@CadRcpCidade, [CadRcpCodPais]=@CadRcpCodPais, [CadRcpCodPostal]=@CadRcpCodPostal, [CadRcpDepartamento]=@CadRcpDepartamento, [CadRcpEmail]=@CadRcpEmail, [CadRcpEmlArchivos]=@CadRcpEmlArchivos, [CadRcpEndDstEntrega]=@CadRcpEndDstEntrega, [CadRcpEndereco]=@CadRcpEndereco, [CadRcpEndPais]=@CadRcpEndPais, [CadRcpInfoAdicional]=@CadRcpInfoAdicional, [CadRcpNroDocumento]=@CadRcpNroDocumento, [CadRcpRazSocial]=@CadRcpRazSocial, [CadRcpTipDoc]=@CadRcpTipDoc, [CadRcpTipDocDsc]=@CadRcpTipDocDsc, [CadRcpCodInterno]=@CadRcpCodInterno, [CadRcpMigradoInHouse]=@CadRcpMigradoInHouse  WHERE [EmpRuc] = @EmpRuc AND [CadRcpCodigo] = @CadRcpCodigo", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,prmP01364)
               ,new CursorDef("P01365", "UPDATE [TNUC018] SET [CadRcpCidade]=@CadRcpCidade, [CadRcpCodPais]=@CadRcpCodPais, [CadRcpCodPostal]=@CadRcpCodPostal, [CadRcpDepartamento]=@CadRcpDepartamento, [CadRcpEmail]=@CadRcpEmail, [CadRcpEmlArchivos]=@CadRcpEmlArchivos, [CadRcpEndDstEntrega]=@CadRcpEndDstEntrega, [CadRcpEndereco]=@CadRcpEndereco, [CadRcpEndPais]=@CadRcpEndPais, [CadRcpInfoAdicional]=@CadRcpInfoAdicional, [CadRcpNroDocumento]=@CadRcpNroDocumento, [CadRcpRazSocial]=@CadRcpRazSocial, [CadRcpTipDoc]=@CadRcpTipDoc, [CadRcpTipDocDsc]=@CadRcpTipDocDsc, [CadRcpCodInterno]=@CadRcpCodInterno, [CadRcpMigradoInHouse]=@CadRcpMigradoInHouse  WHERE [EmpRuc] = @EmpRuc AND [CadRcpCodigo] = @CadRcpCodigo", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,prmP01365)
            };
         }
      }

      /// <summary>
      /// Runs once per fetched row with the number of the cursor that produced it. rslt is read by
      /// 1-based column number, and each buf entry is a one-element array of the type cast here, so
      /// an array of another type throws InvalidCastException.
      /// </summary>
      public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
      {
         // Only the read cursor returns rows; any other number leaves buf untouched.
         switch ( cursor )
         {
               // Slots follow the SELECT list, and each nullable column is followed by its null
               // flag, so slot numbers run ahead of column numbers. CadRcpCidade, column 3, lands
               // in buf[2] with its flag in buf[3]; CadRcpEmail, column 7, lands in buf[10] with
               // buf[11]. CadRcpCodigo, Decimal(10,0), is read as long because ten digits can
               // exceed Int32's 2,147,483,647. The key columns and CadRcpRazSocial carry no flag.
               case 1 :
                  ((long[]) buf[0])[0] = rslt.getLong(1);
                  ((string[]) buf[1])[0] = rslt.getString(2, 12);
                  ((string[]) buf[2])[0] = rslt.getVarchar(3);
                  ((bool[]) buf[3])[0] = rslt.wasNull(3);
                  ((string[]) buf[4])[0] = rslt.getString(4, 2);
                  ((bool[]) buf[5])[0] = rslt.wasNull(4);
                  ((int[]) buf[6])[0] = rslt.getInt(5);
                  ((bool[]) buf[7])[0] = rslt.wasNull(5);
                  ((string[]) buf[8])[0] = rslt.getVarchar(6);
                  ((bool[]) buf[9])[0] = rslt.wasNull(6);
                  ((string[]) buf[10])[0] = rslt.getVarchar(7);
                  ((bool[]) buf[11])[0] = rslt.wasNull(7);
                  ((short[]) buf[12])[0] = rslt.getShort(8);
                  ((bool[]) buf[13])[0] = rslt.wasNull(8);
                  ((string[]) buf[14])[0] = rslt.getVarchar(9);
                  ((bool[]) buf[15])[0] = rslt.wasNull(9);
                  ((string[]) buf[16])[0] = rslt.getVarchar(10);
                  ((bool[]) buf[17])[0] = rslt.wasNull(10);
                  ((string[]) buf[18])[0] = rslt.getVarchar(11);
                  ((bool[]) buf[19])[0] = rslt.wasNull(11);
                  ((string[]) buf[20])[0] = rslt.getVarchar(12);
                  ((bool[]) buf[21])[0] = rslt.wasNull(12);
                  ((string[]) buf[22])[0] = rslt.getVarchar(13);
                  ((bool[]) buf[23])[0] = rslt.wasNull(13);
                  ((string[]) buf[24])[0] = rslt.getVarchar(14);
                  ((short[]) buf[25])[0] = rslt.getShort(15);
                  ((bool[]) buf[26])[0] = rslt.wasNull(15);
                  ((string[]) buf[27])[0] = rslt.getVarchar(16);
                  ((bool[]) buf[28])[0] = rslt.wasNull(16);
                  ((string[]) buf[29])[0] = rslt.getVarchar(17);
                  ((bool[]) buf[30])[0] = rslt.wasNull(17);
                  ((bool[]) buf[31])[0] = rslt.getBool(18);
                  ((bool[]) buf[32])[0] = rslt.wasNull(18);
                  // Leaves after the last of the 33 slots, buf[0] to buf[32], which hold the 18
                  // columns read.
                  return;
         }
      }

   }

}
