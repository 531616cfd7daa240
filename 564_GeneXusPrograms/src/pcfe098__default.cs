/*
 * Holds the statements the connector uses to record the outcome of a queued task in TNUC021.
 * P00FY2 and P00FY3 read the task without locks, and P00FY4 locks the row by company and sequence.
 * P00FY5 or P00FY6 then write the status, the error text and the execution time for that same key.
 * The positions that getCursors returns are the case numbers in getResults, and the definitions
 * are built once into a static array shared by all instances.
 */
using System;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
namespace GeneXus.Programs {
   /// <summary>
   /// Statements of the connector's task state update (TNUC021): P00FY2 finds the task rows of a sequence
   /// in any company, P00FY3 the company's row, P00FY4 locks it and P00FY5 writes its state, error text and
   /// execution time. P00FY2 reads the task type too; the type it may filter on is not shown, so it is
   /// filtered on the sequence only.
   /// </summary>
   public class pcfe098__default : DataStoreHelperBase, IDataStoreHelper
   {
      /// <summary>
      /// Positions 0 to 2 are the reads P00FY2, P00FY3 and P00FY4. Positions 3 and 4 are the
      /// updates, which getResults does not handle.
      /// </summary>
      public ICursor[] getCursors( )
      {
         cursorDefinitions();
         return new Cursor[] {
          new ForEachCursor(def[0])
         ,new ForEachCursor(def[1])
         ,new ForEachCursor(def[2])
         ,new UpdateCursor(def[3])
         ,new UpdateCursor(def[4])
         };
      }

      /// <summary>
      /// Shared by all instances and filled only while it is null.
      /// </summary>
      private static CursorDef[] def;
      private void cursorDefinitions( )
      {
         if ( def == null )
         {
            Object[] prmP00FY2;
            // Only the sequence is bound and there is no TOP 1, so the cursor returns one row for
            // each company holding that sequence, in ascending company order.
            prmP00FY2 = new Object[] {
            new ParDef("@AV18SDTAtualizaTarefaConector_TareaFila__Filsecuencial",GXType.Decimal,10,0)
            };
            Object[] prmP00FY3;
            // Company plus sequence is the full key, so at most one row matches.
            prmP00FY3 = new Object[] {
            new ParDef("@AV18SDTAtualizaTarefaConector_TareaFila__Empcodigo",GXType.Decimal,10,0) ,
            new ParDef("@AV18SDTAtualizaTarefaConector_TareaFila__Filsecuencial",GXType.Decimal,10,0)
            };
            Object[] prmP00FY4;
            // These are bound as 18-digit 64-bit integers, unlike the Decimal(10) key parameters
            // in the other arrays. A value outside the column's range simply finds no row.
            prmP00FY4 = new Object[] {
            new ParDef("@AV26AuxEmpCodigo",GXType.Int64,18,0) ,
            new ParDef("@AV27AuxFilSequencial",GXType.Int64,18,0)
            };
            Object[] prmP00FY5;
            // The status is a one-character NVarChar. The error text (up to 5000 characters) and
            // the execution time may be bound as NULL. The key comes last, matching the WHERE
            // order of the update.
            prmP00FY5 = new Object[] {
            new ParDef("@FilStatus",GXType.NVarChar,1,0) ,
            new ParDef("@FilErrDesc",GXType.NVarChar,5000,0){Nullable=true} ,
            new ParDef("@FilFchHorEjecucion",GXType.DateTime,8,5){Nullable=true} ,
            new ParDef("@EmpCodigo",GXType.Decimal,10,0) ,
            new ParDef("@FilSequencial",GXType.Decimal,10,0)
            };
            Object[] prmP00FY6;
            // Same definitions as P00FY5's array, so both updates take their values in the same
            // order.
            prmP00FY6 = new Object[] {
            new ParDef("@FilStatus",GXType.NVarChar,1,0) ,
            new ParDef("@FilErrDesc",GXType.NVarChar,5000,0){Nullable=true} ,
            new ParDef("@FilFchHorEjecucion",GXType.DateTime,8,5){Nullable=true} ,
            new ParDef("@EmpCodigo",GXType.Decimal,10,0) ,
            new ParDef("@FilSequencial",GXType.Decimal,10,0)
            };
            // P00FY4 reads WITH (UPDLOCK), which SQL Server holds until the transaction ends, so
            // the row it returns cannot be changed by another session before P00FY5 or P00FY6
            // writes it.
            def= new CursorDef[] {
                new CursorDef("P00FY2", "SELECT [FilTipoTarefa], [FilSequencial], [EmpCodigo], [CFEtipo], [CFESerie], [CFENumero] FROM [TNUC021] WITH (NOLOCK) WHERE [FilSequencial] = @AV18SDTAtualizaTarefaConector_TareaFila__Filsecuencial ORDER BY [EmpCodigo], [FilSequencial]",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00FY2,100, GxCacheFrequency.OFF ,false,false )
               ,new CursorDef("P00FY3", "SELECT TOP 1 [FilSequencial], [EmpCodigo], [CFEtipo], [CFESerie], [CFENumero] FROM [TNUC021] WITH (NOLOCK) WHERE [EmpCodigo] = @AV18SDTAtualizaTarefaConector_TareaFila__Empcodigo AND [FilSequencial] = @AV18SDTAtualizaTarefaConector_TareaFila__Filsecuencial ORDER BY [EmpCodigo], [FilSequencial]",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00FY3,1, GxCacheFrequency.OFF ,false,true )
               ,new CursorDef("P00FY4", "SELECT TOP 1 [FilSequencial], [EmpCodigo], [FilStatus], [FilErrDesc], [FilFchHorEjecucion] FROM [TNUC021] WITH (UPDLOCK) WHERE [EmpCodigo] = @AV26AuxEmpCodigo AND [FilSequencial] = @AV27AuxFilSequencial ORDER BY [EmpCodigo], [FilSequencial]",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00FY4,1, GxCacheFrequency.OFF ,false,true )
               ,new CursorDef("P00FY5", "UPDATE [TNUC021] SET [FilStatus]=@FilStatus, [FilErrDesc]=@FilErrDesc, [FilFchHorEjecucion]=@FilFchHorEjecucion  WHERE [EmpCodigo] = @EmpCodigo AND [FilSequencial] = @FilSequencial", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,prmP00FY5)
               ,new CursorDef("P00FY6", "UPDATE [TNUC021] SET [FilStatus]=@FilStatus, [FilErrDesc]=@FilErrDesc, [FilFchHorEjecucion]=@FilFchHorEjecucion  WHERE [EmpCodigo] = @EmpCodigo AND [FilSequencial] = @FilSequencial", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,prmP00FY6)
            };
         }
      }

      /// <summary>
      /// Copies the current row of cursors 0 to 2 into the caller's buffers. Each nullable column
      /// takes a value slot followed by a flag slot.
      /// </summary>
      public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
      {
         switch ( cursor )
         {
               // Task type, sequence and company are never flagged. The receipt type, series and
               // number are nullable and take buf[3]/[4], buf[5]/[6] and buf[7]/[8].
               case 0 :
                  ((short[]) buf[0])[0] = rslt.getShort(1);
                  ((long[]) buf[1])[0] = rslt.getLong(2);
                  ((long[]) buf[2])[0] = rslt.getLong(3);
                  ((short[]) buf[3])[0] = rslt.getShort(4);
                  ((bool[]) buf[4])[0] = rslt.wasNull(4);
                  ((string[]) buf[5])[0] = rslt.getVarchar(5);
                  ((bool[]) buf[6])[0] = rslt.wasNull(5);
                  ((int[]) buf[7])[0] = rslt.getInt(6);
                  ((bool[]) buf[8])[0] = rslt.wasNull(6);
                  return;
               // Same layout as case 0 without the task type, so the receipt fields shift down two
               // slots to buf[2] through buf[7].
               case 1 :
                  ((long[]) buf[0])[0] = rslt.getLong(1);
                  ((long[]) buf[1])[0] = rslt.getLong(2);
                  ((short[]) buf[2])[0] = rslt.getShort(3);
                  ((bool[]) buf[3])[0] = rslt.wasNull(3);
                  ((string[]) buf[4])[0] = rslt.getVarchar(4);
                  ((bool[]) buf[5])[0] = rslt.wasNull(4);
                  ((int[]) buf[6])[0] = rslt.getInt(5);
                  ((bool[]) buf[7])[0] = rslt.wasNull(5);
                  return;
               // The status is read with getVarchar, and the error text and execution time each
               // carry a null flag, in buf[4] and buf[6].
               case 2 :
                  ((long[]) buf[0])[0] = rslt.getLong(1);
                  ((long[]) buf[1])[0] = rslt.getLong(2);
                  ((string[]) buf[2])[0] = rslt.getVarchar(3);
                  ((string[]) buf[3])[0] = rslt.getVarchar(4);
                  ((bool[]) buf[4])[0] = rslt.wasNull(4);
                  ((DateTime[]) buf[5])[0] = rslt.getGXDateTime(5);
                  ((bool[]) buf[6])[0] = rslt.wasNull(5);
                  return;
         }
      }

   }

}
