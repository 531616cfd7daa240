/*
 * Holds the SQL Server statements and row mappings that the print-request procedure runs against
 * the task queue (TNUC021), the receipt table (TCFE001) and the installation parameters
 * (GALRORIO). The procedure asks getCursors for its cursors by position and binds values in the
 * order each parameter array lists them. For every row fetched it calls getResults with that same
 * position to copy the columns into its buffers. The definitions are built once into a static
 * array that every instance shares. Reads taken WITH (UPDLOCK) keep an update lock on the task row
 * until the transaction ends, so no other session can change it before the update on the same key
 * runs.
 */
using System;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
namespace GeneXus.Programs {
   /// <summary>
   /// Statements of the printing request of a point of emission (pcfe091), from the values it passes
   /// and the columns it reads: P00FF2 the company's queued tasks of a status and type (TNUC021), in
   /// queue order; P00FF3 whether a task's receipt is for the printer (TCFE001.CFEImpresora); P00FF4
   /// and P00FF5 a task locked and marked sent; P00FF7 and P00FF8 a task locked and marked rejected
   /// with its error; P00FF10 the installation's document limit per request and log mode (GALRORIO).
   /// pcfe091 runs nothing at P00FF6 and P00FF9: they hold the same updates as P00FF5 and P00FF8.
   /// </summary>
   public class pcfe091__default : DataStoreHelperBase, IDataStoreHelper
   {
      /// <summary>
      /// Each cursor's index in this array is the number the caller passes to getResults, so the
      /// entries must stay in the same order as def. Inserting or moving one entry shifts every
      /// later cursor number. Selects are wrapped as ForEachCursor and bare updates as
      /// UpdateCursor.
      /// </summary>
      public ICursor[] getCursors( )
      {
         // Fills def on the first call; later calls reuse it.
         cursorDefinitions();
         return new Cursor[] {
          new ForEachCursor(def[0])
         ,new ForEachCursor(def[1])
         ,new ForEachCursor(def[2])
         ,new UpdateCursor(def[3])
         ,new UpdateCursor(def[4])
         ,new ForEachCursor(def[5])
         ,new UpdateCursor(def[6])
         ,new UpdateCursor(def[7])
         ,new ForEachCursor(def[8])
       };
      }

      /// <summary>
      /// Static, so one set of definitions serves all instances. It stays null until
      /// cursorDefinitions first runs.
      /// </summary>
      private static CursorDef[] def;
      private void cursorDefinitions( )
      {
         if ( def == null )
         {
            Object[] prmP00FF2;
            // P00FF2 binds the company, a one-character status and the task type, in that order.
            prmP00FF2 = new Object[] {
            new ParDef("@AV11EmpCodigo",GXType.Decimal,10,0) ,
            new ParDef("@AV62StatusTarefa",GXType.NChar,1,0) ,
            new ParDef("@AV60TipoTarefaFila",GXType.Int16,4,0)
            };
            Object[] prmP00FF3;
            // P00FF3 binds the receipt's full key (company, type, series, number) plus a printer
            // name of up to 100 characters. If any of them differs, no row comes back, so an empty
            // result means the receipt is missing or is not assigned to that printer.
            prmP00FF3 = new Object[] {
            new ParDef("@AV64AuxEmpCodigo",GXType.Decimal,10,0) ,
            new ParDef("@AV65AuxCFETipo",GXType.Int16,3,0) ,
            new ParDef("@AV66AuxCFESerie",GXType.NVarChar,2,0) ,
            new ParDef("@AV67AuxCFENumero",GXType.Int32,7,0) ,
            new ParDef("@AV38ImpNome",GXType.NVarChar,100,0)
            };
            Object[] prmP00FF4;
            // Company and queue sequence together pick out exactly one task. P00FF7 reuses this
            // array because it filters the same way.
            prmP00FF4 = new Object[] {
            new ParDef("@AV11EmpCodigo",GXType.Decimal,10,0) ,
            new ParDef("@AV57FilSequencial",GXType.Decimal,10,0)
            };
            Object[] prmP00FF5;
            // Status comes first and the key after it, following the SET-then-WHERE order of the
            // update text. P00FF6 shares the same array.
            prmP00FF5 = new Object[] {
            new ParDef("@FilStatus",GXType.NChar,1,0) ,
            new ParDef("@EmpCodigo",GXType.Decimal,10,0) ,
            new ParDef("@FilSequencial",GXType.Decimal,10,0)
            };
            Object[] prmP00FF8;
            // The error text is declared up to 1024 characters and may be bound as NULL. P00FF9
            // shares the array.
            prmP00FF8 = new Object[] {
            new ParDef("@FilStatus",GXType.NChar,1,0) ,
            new ParDef("@FilErrDesc",GXType.NVarChar,1024,0){Nullable=true} ,
            new ParDef("@EmpCodigo",GXType.Decimal,10,0) ,
            new ParDef("@FilSequencial",GXType.Decimal,10,0)
            };
            Object[] prmP00FF10;
            // Empty because P00FF10 has no WHERE clause. With TOP 1 and ORDER BY ParCodigo it
            // returns the parameter row with the lowest code, or no row when GALRORIO is empty.
            prmP00FF10 = new Object[] {
            };
            // P00FF2, P00FF3 and P00FF10 read WITH (NOLOCK), so they take no locks and may see
            // rows not yet committed. P00FF2 sorts by company and then by sequence, so within a
            // company the lowest sequence (the earliest queued task) comes first.
            def= new CursorDef[] {
                new CursorDef("P00FF2", "SELECT [FilStatus], [FilTipoTarefa], [EmpCodigo], [CFEtipo], [CFESerie], [CFENumero], [FilSequencial] FROM [TNUC021] WITH (NOLOCK) WHERE ([EmpCodigo] = @AV11EmpCodigo) AND ([FilStatus] = @AV62StatusTarefa) AND ([FilTipoTarefa] = @AV60TipoTarefaFila) ORDER BY [EmpCodigo], [FilSequencial] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00FF2,100, GxCacheFrequency.OFF ,false,false )
               ,new CursorDef("P00FF3", "SELECT TOP 1 [CFEImpresora], [CFENumero], [CFESerie], [CFEtipo], [EmpCodigo] FROM [TCFE001] WITH (NOLOCK) WHERE ([EmpCodigo] = @AV64AuxEmpCodigo and [CFEtipo] = @AV65AuxCFETipo and [CFESerie] = @AV66AuxCFESerie and [CFENumero] = @AV67AuxCFENumero) AND ([CFEImpresora] = @AV38ImpNome) ORDER BY [EmpCodigo], [CFEtipo], [CFESerie], [CFENumero] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00FF3,1, GxCacheFrequency.OFF ,false,true )
               ,new CursorDef("P00FF4", "SELECT TOP 1 [FilSequencial], [EmpCodigo], [FilStatus] FROM [TNUC021] WITH (UPDLOCK) WHERE [EmpCodigo] = @AV11EmpCodigo and [FilSequencial] = @AV57FilSequencial ORDER BY [EmpCodigo], [FilSequencial] ",true, GxErrorMask.GX_NOMASK, false, this,prmP00FF4,1, GxCacheFrequency.OFF ,true,true )
               ,new CursorDef("P00FF5", "UPDATE [TNUC021] SET [FilStatus]=@FilStatus  WHERE [EmpCodigo] = @EmpCodigo AND [FilSequencial] = @FilSequencial", GxErrorMask.GX_NOMASK,prmP00FF5)
               ,new CursorDef("P00FF6", "UPDATE [TNUC021] SET [FilStatus]=@FilStatus  WHERE [EmpCodigo] = @EmpCodigo AND [FilSequencial] = @FilSequencial", GxErrorMask.GX_NOMASK,prmP00FF5)
               ,new CursorDef("P00FF7", "SELECT TOP 1 [FilSequencial], [EmpCodigo], [FilStatus], [FilErrDesc] FROM [TNUC021] WITH (UPDLOCK) WHERE [EmpCodigo] = @AV11EmpCodigo and [FilSequencial] = @AV57FilSequencial ORDER BY [EmpCodigo], [FilSequencial] ",true, GxErrorMask.GX_NOMASK, false, this,prmP00FF4,1, GxCacheFrequency.OFF ,true,true )
               ,new CursorDef("P00FF8", "UPDATE [TNUC021] SET [FilStatus]=@FilStatus, [FilErrDesc]=@FilErrDesc  WHERE [EmpCodigo] = @EmpCodigo AND [FilSequencial] = @FilSequencial", GxErrorMask.GX_NOMASK,prmP00FF8)
               ,new CursorDef("P00FF9", "UPDATE [TNUC021] SET [FilStatus]=@FilStatus, [FilErrDesc]=@FilErrDesc  WHERE [EmpCodigo] = @EmpCodigo AND [FilSequencial] = @FilSequencial", GxErrorMask.GX_NOMASK,prmP00FF8)
               ,new CursorDef("P00FF10", "SELECT TOP 1 [ParQtdDocRequisicao], [ParLogRequisicoes], [ParCodigo] FROM [GALRORIO] WITH (NOLOCK) ORDER BY [ParCodigo] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00FF10,1, GxCacheFrequency.OFF ,false,true )
            };
         }
      }

      /// <summary>
      /// Copies the current row into the caller's one-element buffers. Cursors 3, 4, 6 and 7 are
      /// updates with no result set, so they have no case here.
      /// </summary>
      public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
      {
         switch ( cursor )
         {
               // Null flags take slots of their own, so buffer indexes drift away from column
               // numbers. For example, column 4 (CFEtipo) fills buf[3] with its flag in buf[4],
               // column 5 fills buf[5] with its flag in buf[6], and column 7 ends up at buf[9].
               case 0 :
                  ((string[]) buf[0])[0] = rslt.getString(1, 1);
                  ((short[]) buf[1])[0] = rslt.getShort(2);
                  ((long[]) buf[2])[0] = rslt.getLong(3);
                  ((short[]) buf[3])[0] = rslt.getShort(4);
                  ((bool[]) buf[4])[0] = rslt.wasNull(4);
                  ((string[]) buf[5])[0] = rslt.getVarchar(5);
                  ((bool[]) buf[6])[0] = rslt.wasNull(5);
                  ((int[]) buf[7])[0] = rslt.getInt(6);
                  ((bool[]) buf[8])[0] = rslt.wasNull(6);
                  ((long[]) buf[9])[0] = rslt.getLong(7);
                  return;
               // In P00FF3 only CFEImpresora carries a null flag, so the four key columns sit at
               // buf[2] through buf[5].
               case 1 :
                  ((string[]) buf[0])[0] = rslt.getVarchar(1);
                  ((bool[]) buf[1])[0] = rslt.wasNull(1);
                  ((int[]) buf[2])[0] = rslt.getInt(2);
                  ((string[]) buf[3])[0] = rslt.getVarchar(3);
                  ((short[]) buf[4])[0] = rslt.getShort(4);
                  ((long[]) buf[5])[0] = rslt.getLong(5);
                  return;
               // The status is read as a fixed one-character string, matching the NChar(1) status
               // parameter used by the updates.
               case 2 :
                  ((long[]) buf[0])[0] = rslt.getLong(1);
                  ((long[]) buf[1])[0] = rslt.getLong(2);
                  ((string[]) buf[2])[0] = rslt.getString(3, 1);
                  return;
               // Same layout as case 2, plus the error text at buf[3] with its null flag at
               // buf[4].
               case 5 :
                  ((long[]) buf[0])[0] = rslt.getLong(1);
                  ((long[]) buf[1])[0] = rslt.getLong(2);
                  ((string[]) buf[2])[0] = rslt.getString(3, 1);
                  ((string[]) buf[3])[0] = rslt.getVarchar(4);
                  ((bool[]) buf[4])[0] = rslt.wasNull(4);
                  return;
               // The per-request document limit and the one-character log mode may both be null,
               // and each flag sits right after its value.
               case 8 :
                  ((short[]) buf[0])[0] = rslt.getShort(1);
                  ((bool[]) buf[1])[0] = rslt.wasNull(1);
                  ((string[]) buf[2])[0] = rslt.getString(2, 1);
                  ((bool[]) buf[3])[0] = rslt.wasNull(2);
                  ((long[]) buf[4])[0] = rslt.getLong(3);
                  return;
         }
      }

   }

}
