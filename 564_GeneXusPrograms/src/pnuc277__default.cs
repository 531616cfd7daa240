/*
 * Defines ten statements for a data store helper: the position of each definition in getCursors is
 * the cursor number the caller passes to execute, and getResults copies columns into the caller's
 * buffers for the four reading cursors (0, 3, 6 and 7). The definitions are built once into a
 * static array on first use. Reads of rows that are written afterward take UPDLOCK, so the row
 * stays locked between reading a count or status and writing it back within the same transaction,
 * which keeps two runs from both working from the same old value. The limit read takes NOLOCK,
 * since nothing writes it here.
 */
using System;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
namespace GeneXus.Programs {
   /// <summary>
   /// Statements of the inbox reading's attempt counter: P00R32/P00R35 lock the company's scheduled task 7
   /// ("Lectura del Inbox", gxdomaintipotarefa) in TNUC007RUTTareasAgendadas, P00R33/P00R36 write its count,
   /// P00R38 reads the configured limit of task 7 (TNUC022), P00R39 locks the company's notification of the
   /// code given (TNUC017) and P00R40 stamps it. P00R34, P00R37 and P00R41 are the generator's unused
   /// siblings of the writes.
   /// </summary>
   public class pnuc277__default : DataStoreHelperBase, IDataStoreHelper
   {
      /// <summary>
      /// Index equals cursor number: ForEachCursor for the SELECTs (0, 3, 6, 7), UpdateCursor for
      /// the UPDATEs; swapping entries would send a caller's cursor number to another statement.
      /// </summary>
      public ICursor[] getCursors( )
      {
         cursorDefinitions();
         return new Cursor[] {
          new ForEachCursor(def[0])
         ,new UpdateCursor(def[1])
         ,new UpdateCursor(def[2])
         ,new ForEachCursor(def[3])
         ,new UpdateCursor(def[4])
         ,new UpdateCursor(def[5])
         ,new ForEachCursor(def[6])
         ,new ForEachCursor(def[7])
         ,new UpdateCursor(def[8])
         ,new UpdateCursor(def[9])
         };
      }

      /// <summary>
      /// Shared by all instances; cursorDefinitions fills it only while it is null.
      /// </summary>
      private static CursorDef[] def;
      private void cursorDefinitions( )
      {
         if ( def == null )
         {
            Object[] prmP00R32;
            // Only the RUC is a parameter; the task type 7 is fixed in the SQL text.
            prmP00R32 = new Object[] {
            new ParDef("@AV8EmpRUC",GXType.Char,12,0)
            };
            Object[] prmP00R33;
            // The order follows the placeholders: the new count first (nullable, so a null can be
            // written), then RUC and task type, which pick the row to update.
            prmP00R33 = new Object[] {
            new ParDef("@EmpTarQtdIntentos",GXType.Decimal,10,0){Nullable=true} ,
            new ParDef("@EmpRuc",GXType.Char,12,0) ,
            new ParDef("@EmpTarTipo",GXType.Int16,4,0)
            };
            Object[] prmP00R34;
            prmP00R34 = new Object[] {
            new ParDef("@EmpTarQtdIntentos",GXType.Decimal,10,0){Nullable=true} ,
            new ParDef("@EmpRuc",GXType.Char,12,0) ,
            new ParDef("@EmpTarTipo",GXType.Int16,4,0)
            };
            Object[] prmP00R35;
            prmP00R35 = new Object[] {
            new ParDef("@AV8EmpRUC",GXType.Char,12,0)
            };
            Object[] prmP00R36;
            prmP00R36 = new Object[] {
            new ParDef("@EmpTarQtdIntentos",GXType.Decimal,10,0){Nullable=true} ,
            new ParDef("@EmpRuc",GXType.Char,12,0) ,
            new ParDef("@EmpTarTipo",GXType.Int16,4,0)
            };
            Object[] prmP00R37;
            prmP00R37 = new Object[] {
            new ParDef("@EmpTarQtdIntentos",GXType.Decimal,10,0){Nullable=true} ,
            new ParDef("@EmpRuc",GXType.Char,12,0) ,
            new ParDef("@EmpTarTipo",GXType.Int16,4,0)
            };
            Object[] prmP00R38;
            // Empty, because the limit query's only filter is the literal task type 7.
            prmP00R38 = new Object[] {

            };
            Object[] prmP00R39;
            // Notification code first, then RUC, matching the order of the placeholders in the
            // WHERE clause.
            prmP00R39 = new Object[] {
            new ParDef("@AV14NotCodigo",GXType.Int16,4,0) ,
            new ParDef("@AV8EmpRUC",GXType.Char,12,0)
            };
            Object[] prmP00R40;
            // Status and a nullable date-time are set; NotSequencial alone picks the row to
            // update, so the caller passes the sequence read through cursor 7.
            prmP00R40 = new Object[] {
            new ParDef("@NotStatus",GXType.Int16,4,0) ,
            new ParDef("@NotDataHora",GXType.DateTime,8,5){Nullable=true} ,
            new ParDef("@NotSequencial",GXType.Decimal,10,0)
            };
            Object[] prmP00R41;
            prmP00R41 = new Object[] {
            new ParDef("@NotStatus",GXType.Int16,4,0) ,
            new ParDef("@NotDataHora",GXType.DateTime,8,5){Nullable=true} ,
            new ParDef("@NotSequencial",GXType.Decimal,10,0)
            };
            // The order of definitions must match getCursors and the cursor numbers in getResults.
            def= new CursorDef[] {
                new CursorDef("P00R32", "SELECT TOP 1 [EmpTarTipo], [EmpRuc], [EmpTarQtdIntentos] FROM [TNUC007RUTTareasAgendadas] WITH (UPDLOCK) WHERE [EmpRuc] = @AV8EmpRUC AND [EmpTarTipo] = 7 ORDER BY [EmpRuc], [EmpTarTipo]",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00R32,1, GxCacheFrequency.OFF ,false,true )
               ,new CursorDef("P00R33", "UPDATE [TNUC007RUTTareasAgendadas] SET [EmpTarQtdIntentos]=@EmpTarQtdIntentos  WHERE [EmpRuc] = @EmpRuc AND [EmpTarTipo] = @EmpTarTipo", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,prmP00R33)
               ,new CursorDef("P00R34", "UPDATE [TNUC007RUTTareasAgendadas] SET [EmpTarQtdIntentos]=@EmpTarQtdIntentos  WHERE [EmpRuc] = @EmpRuc AND [EmpTarTipo] = @EmpTarTipo", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,prmP00R34)
               ,new CursorDef("P00R35", "SELECT TOP 1 [EmpTarTipo], [EmpRuc], [EmpTarQtdIntentos] FROM [TNUC007RUTTareasAgendadas] WITH (UPDLOCK) WHERE [EmpRuc] = @AV8EmpRUC AND [EmpTarTipo] = 7 ORDER BY [EmpRuc], [EmpTarTipo]",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00R35,1, GxCacheFrequency.OFF ,false,true )
               ,new CursorDef("P00R36", "UPDATE [TNUC007RUTTareasAgendadas] SET [EmpTarQtdIntentos]=@EmpTarQtdIntentos  WHERE [EmpRuc] = @EmpRuc AND [EmpTarTipo] = @EmpTarTipo", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,prmP00R36)
               ,new CursorDef("P00R37", "UPDATE [TNUC007RUTTareasAgendadas] SET [EmpTarQtdIntentos]=@EmpTarQtdIntentos  WHERE [EmpRuc] = @EmpRuc AND [EmpTarTipo] = @EmpTarTipo", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,prmP00R37)
               ,new CursorDef("P00R38", "SELECT TOP 1 [TarTipo], [TarConfQtdIntentos], [TarEmpCodigo] FROM [TNUC022] WITH (NOLOCK) WHERE [TarTipo] = 7 ORDER BY [TarEmpCodigo], [TarTipo]",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00R38,1, GxCacheFrequency.OFF ,false,true )
               ,new CursorDef("P00R39", "SELECT TOP 1 [NotEmpRuc], [NotStatus], [NotCodigo], [NotAcao], [NotDataHora], [NotSequencial] FROM [TNUC017] WITH (UPDLOCK) WHERE [NotCodigo] = @AV14NotCodigo AND [NotEmpRuc] = @AV8EmpRUC ORDER BY [NotSequencial]",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00R39,1, GxCacheFrequency.OFF ,false,true )
               ,new CursorDef("P00R40", "UPDATE [TNUC017] SET [NotStatus]=@NotStatus, [NotDataHora]=@NotDataHora  WHERE [NotSequencial] = @NotSequencial", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,prmP00R40)
               ,new CursorDef("P00R41", "UPDATE [TNUC017] SET [NotStatus]=@NotStatus, [NotDataHora]=@NotDataHora  WHERE [NotSequencial] = @NotSequencial", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,prmP00R41)
            };
         }
      }

      /// <summary>
      /// The cursor number selects the column layout; the update cursors have no case and fill
      /// nothing.
      /// </summary>
      public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
      {
         switch ( cursor )
         {
               // Cursor 0: task type, RUC (read as 12 characters), count, and in buf[3] a flag
               // that separates a null count from a stored zero.
               case 0 :
                  ((short[]) buf[0])[0] = rslt.getShort(1);
                  ((string[]) buf[1])[0] = rslt.getString(2, 12);
                  ((long[]) buf[2])[0] = rslt.getLong(3);
                  ((bool[]) buf[3])[0] = rslt.wasNull(3);
                  return;
               // Same layout as case 0, since cursor 3 runs the same SELECT.
               case 3 :
                  ((short[]) buf[0])[0] = rslt.getShort(1);
                  ((string[]) buf[1])[0] = rslt.getString(2, 12);
                  ((long[]) buf[2])[0] = rslt.getLong(3);
                  ((bool[]) buf[3])[0] = rslt.wasNull(3);
                  return;
               // Cursor 6 columns in SELECT order: task type, configured limit with its null flag,
               // then company code. With ORDER BY TarEmpCodigo, TOP 1 returns the task-7 row with
               // the smallest company code, e.g. of codes 4 and 9, the row for 4.
               case 6 :
                  ((short[]) buf[0])[0] = rslt.getShort(1);
                  ((long[]) buf[1])[0] = rslt.getLong(2);
                  ((bool[]) buf[2])[0] = rslt.wasNull(2);
                  ((long[]) buf[3])[0] = rslt.getLong(3);
                  return;
               // Cursor 7: six columns fill eight buffers, because the RUC and the date-time each
               // carry a null flag right after them. ORDER BY NotSequencial makes TOP 1 take the
               // lowest sequence among matching notifications.
               case 7 :
                  ((string[]) buf[0])[0] = rslt.getString(1, 12);
                  ((bool[]) buf[1])[0] = rslt.wasNull(1);
                  ((short[]) buf[2])[0] = rslt.getShort(2);
                  ((short[]) buf[3])[0] = rslt.getShort(3);
                  ((short[]) buf[4])[0] = rslt.getShort(4);
                  ((DateTime[]) buf[5])[0] = rslt.getGXDateTime(5);
                  ((bool[]) buf[6])[0] = rslt.wasNull(5);
                  ((long[]) buf[7])[0] = rslt.getLong(6);
                  return;
         }
      }

   }

}
