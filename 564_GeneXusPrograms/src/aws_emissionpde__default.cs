/*
 * Holds the six SQL statements the emission-point service runs against the default store and
 * copies the rows they return into the caller's buffers. getCursors builds the definitions once
 * into a shared static array, then wraps each one by its position: the reads become ForEachCursor,
 * and the insert and the update become UpdateCursor. The caller opens a cursor by its index. For a
 * read, getResults is then called with that same index and moves each column into the one-element
 * arrays the caller registered, in SELECT order. The offline sync stamp is changed in two steps:
 * P00FI6 holds the TNUC026 row with UPDLOCK, then P00FI7 rewrites PdeFchHorSincOffline for that
 * PdeCodigo.
 */
using System;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
namespace GeneXus.Programs {
   /// <summary>
   /// Statements of the points of emission's service (aws_emissionpde), written from its routines'
   /// use: P00FI2 (BUSCAPARAMETROS) reads the parameters' request log and offline validation switches
   /// (GALRORIO); P00FI3 (BUSCAEMPRESA) the company of the point (TNUC026Empresas, not removed from
   /// it, as 564's pnuc401 reads it) with its PDF switch (TNUC007); P00FI4 (ENVIOCFE) the printing
   /// columns of the sent receipt (TCFE001); P00FI5 (MIGRAVALIDACAO) stores an offline receipt's XML
   /// (TCFE006); P00FI6 and P00FI7 (ATUALIZASINCOFFLINE) stamp the point's last offline
   /// synchronization (TNUC026).
   /// </summary>
   public class aws_emissionpde__default : DataStoreHelperBase, IDataStoreHelper
   {
      /// <summary>
      /// The position of each entry in the returned array is the cursor number that callers and
      /// getResults use. Position 3 is the insert and position 5 is the update, which is why
      /// getResults has no case for them.
      /// </summary>
      public ICursor[] getCursors( )
      {
         // Must run first, so that the static def array exists before it is indexed below.
         cursorDefinitions();
         return new Cursor[] {
          new ForEachCursor(def[0])
         ,new ForEachCursor(def[1])
         ,new ForEachCursor(def[2])
         ,new UpdateCursor(def[3])
         ,new ForEachCursor(def[4])
         ,new UpdateCursor(def[5])
         };
      }

      /// <summary>
      /// Shared by every instance and built only once. Reordering its entries would shift the
      /// cursor numbers that callers and getResults depend on.
      /// </summary>
      private static CursorDef[] def;
      private void cursorDefinitions( )
      {
         // Only the first call builds the definitions; every later call reuses the existing array.
         if ( def == null )
         {
            Object[] prmP00FI2;
            // P00FI2 takes no parameters. It returns the parameter row with the lowest ParCodigo.
            prmP00FI2 = new Object[] {
            };
            Object[] prmP00FI3;
            prmP00FI3 = new Object[] {
            new ParDef("@AV18PdeCodigo",GXType.Decimal,10,0) ,
            new ParDef("@AV41EmpCodigo",GXType.Decimal,10,0)
            };
            Object[] prmP00FI4;
            prmP00FI4 = new Object[] {
            new ParDef("@AV41EmpCodigo",GXType.Decimal,10,0) ,
            new ParDef("@AV48CFETipo",GXType.Int16,4,0) ,
            new ParDef("@AV105CFESerie",GXType.VarChar,2,0) ,
            new ParDef("@AV104CFENumero",GXType.Int32,9,0)
            };
            Object[] prmP00FI5;
            // The ParDef names match the @ markers of the INSERT. CFEXMLBase64 is declared as
            // LongVarChar with the largest int length, so the whole Base64 text is bound in one
            // parameter.
            prmP00FI5 = new Object[] {
            new ParDef("@CFESequencial",GXType.Decimal,10,0) ,
            new ParDef("@CFEDataHoraImportacao",GXType.DateTime,8,5) ,
            new ParDef("@EmpCodigo",GXType.Decimal,10,0) ,
            new ParDef("@CFEtipo",GXType.Int16,4,0) ,
            new ParDef("@CFESerie",GXType.VarChar,2,0) ,
            new ParDef("@CFENumero",GXType.Int32,9,0) ,
            new ParDef("@CFEXMLBase64",GXType.LongVarChar,2147483647,0)
            };
            Object[] prmP00FI6;
            prmP00FI6 = new Object[] {
            new ParDef("@AV18PdeCodigo",GXType.Decimal,10,0) ,
            new ParDef("@AV41EmpCodigo",GXType.Decimal,10,0)
            };
            Object[] prmP00FI7;
            prmP00FI7 = new Object[] {
            new ParDef("@PdeFchHorSincOffline",GXType.DateTime,8,5){Nullable=true} ,
            new ParDef("@PdeCodigo",GXType.Decimal,10,0)
            };
            // TOP 1 with ORDER BY makes every read return at most one row. P00FI3 finds the
            // point's company link only when PdeFchHorEliminado equals the converted base datetime
            // or is NULL, so a point with any other elimination stamp yields no row. P00FI6 joins
            // TNUC026 with UPDLOCK, keeping the point's row held for the UPDATE of P00FI7.
            def= new CursorDef[] {
                new CursorDef("P00FI2", "SELECT TOP 1 [ParLogRequisicoes], [ParValidacaoSincOffline], [ParCodigo] FROM [GALRORIO] WITH (NOLOCK) ORDER BY [ParCodigo] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00FI2,1, GxCacheFrequency.OFF ,false,true )
               ,new CursorDef("P00FI3", "SELECT TOP 1 T1.[PdeFchHorEliminado], T1.[EmpCodigo], T1.[PdeCodigo], T2.[EmpBase64PDF] FROM ([TNUC026Empresas] T1 WITH (NOLOCK) INNER JOIN [TNUC007] T2 WITH (NOLOCK) ON T2.[EmpCodigo] = T1.[EmpCodigo]) WHERE (T1.[PdeCodigo] = @AV18PdeCodigo and T1.[EmpCodigo] = @AV41EmpCodigo) AND ((T1.[PdeFchHorEliminado] = convert( DATETIME, '17530101', 112 )) or T1.[PdeFchHorEliminado] IS NULL) ORDER BY T1.[PdeCodigo], T1.[EmpCodigo] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00FI3,1, GxCacheFrequency.OFF ,false,true )
               ,new CursorDef("P00FI4", "SELECT TOP 1 [CFENumero], [CFESerie], [CFEtipo], [EmpCodigo], [CFEImp], [CFEImpresora], [CFEImpCantidad] FROM [TCFE001] WITH (NOLOCK) WHERE [EmpCodigo] = @AV41EmpCodigo and [CFEtipo] = @AV48CFETipo and [CFESerie] = @AV105CFESerie and [CFENumero] = @AV104CFENumero ORDER BY [EmpCodigo], [CFEtipo], [CFESerie], [CFENumero] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00FI4,1, GxCacheFrequency.OFF ,false,true )
               ,new CursorDef("P00FI5", "INSERT INTO [TCFE006]([CFESequencial], [CFEDataHoraImportacao], [EmpCodigo], [CFEtipo], [CFESerie], [CFENumero], [CFEXMLBase64]) VALUES(@CFESequencial, @CFEDataHoraImportacao, @EmpCodigo, @CFEtipo, @CFESerie, @CFENumero, @CFEXMLBase64)", GxErrorMask.GX_NOMASK,prmP00FI5)
               ,new CursorDef("P00FI6", "SELECT TOP 1 T1.[EmpCodigo], T1.[PdeCodigo], T2.[PdeFchHorSincOffline] FROM ([TNUC026Empresas] T1 WITH (NOLOCK) INNER JOIN [TNUC026] T2 WITH (UPDLOCK) ON T2.[PdeCodigo] = T1.[PdeCodigo]) WHERE T1.[PdeCodigo] = @AV18PdeCodigo and T1.[EmpCodigo] = @AV41EmpCodigo ORDER BY T1.[PdeCodigo], T1.[EmpCodigo] ",true, GxErrorMask.GX_NOMASK, false, this,prmP00FI6,1, GxCacheFrequency.OFF ,true,true )
               ,new CursorDef("P00FI7", "UPDATE [TNUC026] SET [PdeFchHorSincOffline]=@PdeFchHorSincOffline  WHERE [PdeCodigo] = @PdeCodigo", GxErrorMask.GX_NOMASK,prmP00FI7)
            };
         }
      }

      /// <summary>
      /// Called with the number of the open cursor after each fetched row. Each value goes into
      /// element 0 of the buffer array at its slot, so the caller's arrays must have exactly the
      /// types cast here, or the cast throws.
      /// </summary>
      public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
      {
         switch ( cursor )
         {
               // P00FI2: buf[1] records whether ParLogRequisicoes (column 1) was NULL.
               // ParValidacaoSincOffline and ParCodigo are copied without a null flag.
               case 0 :
                  ((string[]) buf[0])[0] = rslt.getVarchar(1);
                  ((bool[]) buf[1])[0] = rslt.wasNull(1);
                  ((string[]) buf[2])[0] = rslt.getVarchar(2);
                  ((long[]) buf[3])[0] = rslt.getLong(3);
                  return;
               // P00FI3: the slots follow the SELECT list. buf[5] tells whether EmpBase64PDF from
               // the joined TNUC007 row was NULL.
               case 1 :
                  ((DateTime[]) buf[0])[0] = rslt.getGXDateTime(1);
                  ((bool[]) buf[1])[0] = rslt.wasNull(1);
                  ((long[]) buf[2])[0] = rslt.getLong(2);
                  ((long[]) buf[3])[0] = rslt.getLong(3);
                  ((string[]) buf[4])[0] = rslt.getVarchar(4);
                  ((bool[]) buf[5])[0] = rslt.wasNull(4);
                  return;
               // P00FI4 fills ten slots. The four key columns are in slots 0 to 3. The three
               // printing columns sit at slots 4, 6 and 8, each followed by its null flag at 5, 7
               // and 9.
               case 2 :
                  ((int[]) buf[0])[0] = rslt.getInt(1);
                  ((string[]) buf[1])[0] = rslt.getVarchar(2);
                  ((short[]) buf[2])[0] = rslt.getShort(3);
                  ((long[]) buf[3])[0] = rslt.getLong(4);
                  ((string[]) buf[4])[0] = rslt.getVarchar(5);
                  ((bool[]) buf[5])[0] = rslt.wasNull(5);
                  ((string[]) buf[6])[0] = rslt.getVarchar(6);
                  ((bool[]) buf[7])[0] = rslt.wasNull(6);
                  ((short[]) buf[8])[0] = rslt.getShort(7);
                  ((bool[]) buf[9])[0] = rslt.wasNull(7);
                  return;
               // Case 4 is P00FI6, since index 3 is the insert. buf[2] receives the current
               // PdeFchHorSincOffline and buf[3] whether it was NULL.
               case 4 :
                  ((long[]) buf[0])[0] = rslt.getLong(1);
                  ((long[]) buf[1])[0] = rslt.getLong(2);
                  ((DateTime[]) buf[2])[0] = rslt.getGXDateTime(3);
                  ((bool[]) buf[3])[0] = rslt.wasNull(3);
                  return;
         }
      }

   }

}
