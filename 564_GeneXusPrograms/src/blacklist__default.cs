/*
 * Defines the eighteen SQL statements that read and change a BlackList header, keyed by BlkEmail,
 * and its BlackListBlackListLogs detail rows, keyed by BlkEmail plus BlkLogSeq. It also copies
 * fetched rows into caller buffers. The definitions are built once into a static array, and
 * getCursors wraps each one by position. Reads become ForEachCursor; the writes become
 * UpdateCursor: indices 8 to 10 for the header and 14 to 16 for the logs. Header statements sit at
 * 2 to 11; log statements sit at 0, 1 and 12 to 17. For a read, getResults receives the same index
 * and fills the buffers in SELECT order, putting a null flag after each nullable column. Any
 * change to a SELECT list must be mirrored in getResults and in the caller's buffer arrays.
 */
using System;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
namespace GeneXus.Programs.blacklistemails {
   /// <summary>
   /// Statements of the BlackList transaction (blacklist) and its level of logs: per table a locking read
   /// for the concurrency check (UPDLOCK), a read by key, the load, the key check, the insert, the update
   /// and the delete, the scans of the addresses and of an address's logs, and the next/previous
   /// navigation by address. They name the columns that the transaction's buffers and values show (the
   /// older form of the table, without BlkEstado and BlkWhiteList).
   /// </summary>
   public class blacklist__default : DataStoreHelperBase, IDataStoreHelper
   {
      /// <summary>
      /// The order of this array fixes the cursor numbers. Indices 8 to 10 and 14 to 16 are writes,
      /// so getResults skips them.
      /// </summary>
      public ICursor[] getCursors( )
      {
         // Ensures the static definitions exist before def is indexed.
         cursorDefinitions();
         return new Cursor[] {
          new ForEachCursor(def[0])
         ,new ForEachCursor(def[1])
         ,new ForEachCursor(def[2])
         ,new ForEachCursor(def[3])
         ,new ForEachCursor(def[4])
         ,new ForEachCursor(def[5])
         ,new ForEachCursor(def[6])
         ,new ForEachCursor(def[7])
         ,new UpdateCursor(def[8])
         ,new UpdateCursor(def[9])
         ,new UpdateCursor(def[10])
         ,new ForEachCursor(def[11])
         ,new ForEachCursor(def[12])
         ,new ForEachCursor(def[13])
         ,new UpdateCursor(def[14])
         ,new UpdateCursor(def[15])
         ,new UpdateCursor(def[16])
         ,new ForEachCursor(def[17])
       };
      }

      /// <summary>
      /// Static, so every instance shares one set of definitions, built by the first call.
      /// </summary>
      private static CursorDef[] def;
      private void cursorDefinitions( )
      {
         // Later calls find def already set and leave it unchanged.
         if ( def == null )
         {
            // T002T2 and T002T3 take the full log key. The first reads with UPDLOCK, the second
            // with NOLOCK.
            Object[] prmT002T2;
            prmT002T2 = new Object[] {
            new ParDef("@BlkEmail",GXType.NVarChar,100,0) ,
            new ParDef("@BlkLogSeq",GXType.Decimal,18,0)
            } ;
            Object[] prmT002T3;
            prmT002T3 = new Object[] {
            new ParDef("@BlkEmail",GXType.NVarChar,100,0) ,
            new ParDef("@BlkLogSeq",GXType.Decimal,18,0)
            } ;
            // Every header statement from T002T4 to T002T9 is bound by the address alone.
            Object[] prmT002T4;
            prmT002T4 = new Object[] {
            new ParDef("@BlkEmail",GXType.NVarChar,100,0)
            } ;
            Object[] prmT002T5;
            prmT002T5 = new Object[] {
            new ParDef("@BlkEmail",GXType.NVarChar,100,0)
            } ;
            Object[] prmT002T6;
            prmT002T6 = new Object[] {
            new ParDef("@BlkEmail",GXType.NVarChar,100,0)
            } ;
            Object[] prmT002T7;
            prmT002T7 = new Object[] {
            new ParDef("@BlkEmail",GXType.NVarChar,100,0)
            } ;
            Object[] prmT002T8;
            prmT002T8 = new Object[] {
            new ParDef("@BlkEmail",GXType.NVarChar,100,0)
            } ;
            Object[] prmT002T9;
            prmT002T9 = new Object[] {
            new ParDef("@BlkEmail",GXType.NVarChar,100,0)
            } ;
            // The parameter order follows the INSERT's column list. BlkFechaRegistro is the only
            // non-key field declared without Nullable, so it always needs a value.
            Object[] prmT002T10;
            prmT002T10 = new Object[] {
            new ParDef("@BlkEmail",GXType.NVarChar,100,0) ,
            new ParDef("@BlkTipo",GXType.Int16,1,0){Nullable=true} ,
            new ParDef("@BlkCantBloqueos",GXType.Decimal,10,0){Nullable=true} ,
            new ParDef("@BlkFechaRegistro",GXType.DateTime,8,5) ,
            new ParDef("@BlkFechaLiberacion",GXType.DateTime,8,5){Nullable=true}
            } ;
            // The key is last here, as it is in the UPDATE text, where BlkEmail appears only in
            // the WHERE clause.
            Object[] prmT002T11;
            prmT002T11 = new Object[] {
            new ParDef("@BlkTipo",GXType.Int16,1,0){Nullable=true} ,
            new ParDef("@BlkCantBloqueos",GXType.Decimal,10,0){Nullable=true} ,
            new ParDef("@BlkFechaRegistro",GXType.DateTime,8,5) ,
            new ParDef("@BlkFechaLiberacion",GXType.DateTime,8,5){Nullable=true} ,
            new ParDef("@BlkEmail",GXType.NVarChar,100,0)
            } ;
            Object[] prmT002T12;
            prmT002T12 = new Object[] {
            new ParDef("@BlkEmail",GXType.NVarChar,100,0)
            } ;
            // Empty list, because T002T13 scans every address in key order.
            Object[] prmT002T13;
            prmT002T13 = new Object[] {
            } ;
            Object[] prmT002T14;
            prmT002T14 = new Object[] {
            new ParDef("@BlkEmail",GXType.NVarChar,100,0) ,
            new ParDef("@BlkLogSeq",GXType.Decimal,18,0)
            } ;
            Object[] prmT002T15;
            prmT002T15 = new Object[] {
            new ParDef("@BlkEmail",GXType.NVarChar,100,0) ,
            new ParDef("@BlkLogSeq",GXType.Decimal,18,0)
            } ;
            // BlkLogDesc is declared as NVarChar with length 2097152, and both it and BlkLogTipo
            // may be NULL. BlkFechaLog must have a value.
            Object[] prmT002T16;
            prmT002T16 = new Object[] {
            new ParDef("@BlkEmail",GXType.NVarChar,100,0) ,
            new ParDef("@BlkLogSeq",GXType.Decimal,18,0) ,
            new ParDef("@BlkLogTipo",GXType.Int16,1,0){Nullable=true} ,
            new ParDef("@BlkLogDesc",GXType.NVarChar,2097152,0){Nullable=true} ,
            new ParDef("@BlkFechaLog",GXType.DateTime,8,5)
            } ;
            // The SET fields come first and the two key fields last, matching the UPDATE's WHERE
            // clause.
            Object[] prmT002T17;
            prmT002T17 = new Object[] {
            new ParDef("@BlkLogTipo",GXType.Int16,1,0){Nullable=true} ,
            new ParDef("@BlkLogDesc",GXType.NVarChar,2097152,0){Nullable=true} ,
            new ParDef("@BlkFechaLog",GXType.DateTime,8,5) ,
            new ParDef("@BlkEmail",GXType.NVarChar,100,0) ,
            new ParDef("@BlkLogSeq",GXType.Decimal,18,0)
            } ;
            // The full log key, so the DELETE removes at most one detail row.
            Object[] prmT002T18;
            prmT002T18 = new Object[] {
            new ParDef("@BlkEmail",GXType.NVarChar,100,0) ,
            new ParDef("@BlkLogSeq",GXType.Decimal,18,0)
            } ;
            // The address only, because T002T19 lists every log sequence of that address.
            Object[] prmT002T19;
            prmT002T19 = new Object[] {
            new ParDef("@BlkEmail",GXType.NVarChar,100,0)
            } ;
            // T002T2 and T002T4 are the UPDLOCK reads; the NOLOCK reads of the same rows take no
            // locks. T002T8 and T002T9 step through addresses. For a current key 'b', T002T8
            // returns the smallest address greater than 'b', and T002T9, ordered DESC, returns the
            // largest address smaller than 'b'. When there is no neighbour, each returns no row.
            // The DELETE of a header removes only BlackList rows. The log deletes in T002T18
            // remove detail rows by their full key.
            def= new CursorDef[] {
                new CursorDef("T002T2", "SELECT [BlkEmail], [BlkLogSeq], [BlkLogTipo], [BlkLogDesc], [BlkFechaLog] FROM [BlackListBlackListLogs] WITH (UPDLOCK) WHERE [BlkEmail] = @BlkEmail AND [BlkLogSeq] = @BlkLogSeq ",true, GxErrorMask.GX_NOMASK, false, this,prmT002T2,1, GxCacheFrequency.OFF ,false,false )
               ,new CursorDef("T002T3", "SELECT [BlkEmail], [BlkLogSeq], [BlkLogTipo], [BlkLogDesc], [BlkFechaLog] FROM [BlackListBlackListLogs] WITH (NOLOCK) WHERE [BlkEmail] = @BlkEmail AND [BlkLogSeq] = @BlkLogSeq ",false, GxErrorMask.GX_NOMASK, false, this,prmT002T3,1, GxCacheFrequency.OFF ,false,false )
               ,new CursorDef("T002T4", "SELECT [BlkEmail], [BlkTipo], [BlkCantBloqueos], [BlkFechaRegistro], [BlkFechaLiberacion] FROM [BlackList] WITH (UPDLOCK) WHERE [BlkEmail] = @BlkEmail ",true, GxErrorMask.GX_NOMASK, false, this,prmT002T4,1, GxCacheFrequency.OFF ,false,false )
               ,new CursorDef("T002T5", "SELECT [BlkEmail], [BlkTipo], [BlkCantBloqueos], [BlkFechaRegistro], [BlkFechaLiberacion] FROM [BlackList] WITH (NOLOCK) WHERE [BlkEmail] = @BlkEmail ",false, GxErrorMask.GX_NOMASK, false, this,prmT002T5,1, GxCacheFrequency.OFF ,false,false )
               ,new CursorDef("T002T6", "SELECT TM1.[BlkEmail], TM1.[BlkTipo], TM1.[BlkCantBloqueos], TM1.[BlkFechaRegistro], TM1.[BlkFechaLiberacion] FROM [BlackList] TM1 WITH (NOLOCK) WHERE TM1.[BlkEmail] = @BlkEmail ORDER BY TM1.[BlkEmail] ",false, GxErrorMask.GX_NOMASK, false, this,prmT002T6,100, GxCacheFrequency.OFF ,false,false )
               ,new CursorDef("T002T7", "SELECT [BlkEmail] FROM [BlackList] WITH (NOLOCK) WHERE [BlkEmail] = @BlkEmail ",false, GxErrorMask.GX_NOMASK, false, this,prmT002T7,1, GxCacheFrequency.OFF ,false,false )
               ,new CursorDef("T002T8", "SELECT TOP 1 [BlkEmail] FROM [BlackList] WITH (NOLOCK) WHERE ( [BlkEmail] > @BlkEmail) ORDER BY [BlkEmail] ",false, GxErrorMask.GX_NOMASK, false, this,prmT002T8,1, GxCacheFrequency.OFF ,false,true )
               ,new CursorDef("T002T9", "SELECT TOP 1 [BlkEmail] FROM [BlackList] WITH (NOLOCK) WHERE ( [BlkEmail] < @BlkEmail) ORDER BY [BlkEmail] DESC ",false, GxErrorMask.GX_NOMASK, false, this,prmT002T9,1, GxCacheFrequency.OFF ,false,true )
               ,new CursorDef("T002T10", "INSERT INTO [BlackList]([BlkEmail], [BlkTipo], [BlkCantBloqueos], [BlkFechaRegistro], [BlkFechaLiberacion]) VALUES(@BlkEmail, @BlkTipo, @BlkCantBloqueos, @BlkFechaRegistro, @BlkFechaLiberacion)", GxErrorMask.GX_NOMASK,prmT002T10)
               ,new CursorDef("T002T11", "UPDATE [BlackList] SET [BlkTipo]=@BlkTipo, [BlkCantBloqueos]=@BlkCantBloqueos, [BlkFechaRegistro]=@BlkFechaRegistro, [BlkFechaLiberacion]=@BlkFechaLiberacion  WHERE [BlkEmail] = @BlkEmail", GxErrorMask.GX_NOMASK,prmT002T11)
               ,new CursorDef("T002T12", "DELETE FROM [BlackList]  WHERE [BlkEmail] = @BlkEmail", GxErrorMask.GX_NOMASK,prmT002T12)
               ,new CursorDef("T002T13", "SELECT [BlkEmail] FROM [BlackList] WITH (NOLOCK) ORDER BY [BlkEmail] ",false, GxErrorMask.GX_NOMASK, false, this,prmT002T13,100, GxCacheFrequency.OFF ,false,false )
               ,new CursorDef("T002T14", "SELECT [BlkEmail], [BlkLogSeq], [BlkLogTipo], [BlkLogDesc], [BlkFechaLog] FROM [BlackListBlackListLogs] WITH (NOLOCK) WHERE [BlkEmail] = @BlkEmail and [BlkLogSeq] = @BlkLogSeq ORDER BY [BlkEmail], [BlkLogSeq] ",false, GxErrorMask.GX_NOMASK, false, this,prmT002T14,11, GxCacheFrequency.OFF ,false,false )
               ,new CursorDef("T002T15", "SELECT [BlkEmail], [BlkLogSeq] FROM [BlackListBlackListLogs] WITH (NOLOCK) WHERE [BlkEmail] = @BlkEmail AND [BlkLogSeq] = @BlkLogSeq ",false, GxErrorMask.GX_NOMASK, false, this,prmT002T15,1, GxCacheFrequency.OFF ,false,false )
               ,new CursorDef("T002T16", "INSERT INTO [BlackListBlackListLogs]([BlkEmail], [BlkLogSeq], [BlkLogTipo], [BlkLogDesc], [BlkFechaLog]) VALUES(@BlkEmail, @BlkLogSeq, @BlkLogTipo, @BlkLogDesc, @BlkFechaLog)", GxErrorMask.GX_NOMASK,prmT002T16)
               ,new CursorDef("T002T17", "UPDATE [BlackListBlackListLogs] SET [BlkLogTipo]=@BlkLogTipo, [BlkLogDesc]=@BlkLogDesc, [BlkFechaLog]=@BlkFechaLog  WHERE [BlkEmail] = @BlkEmail AND [BlkLogSeq] = @BlkLogSeq", GxErrorMask.GX_NOMASK,prmT002T17)
               ,new CursorDef("T002T18", "DELETE FROM [BlackListBlackListLogs]  WHERE [BlkEmail] = @BlkEmail AND [BlkLogSeq] = @BlkLogSeq", GxErrorMask.GX_NOMASK,prmT002T18)
               ,new CursorDef("T002T19", "SELECT [BlkEmail], [BlkLogSeq] FROM [BlackListBlackListLogs] WITH (NOLOCK) WHERE [BlkEmail] = @BlkEmail ORDER BY [BlkEmail], [BlkLogSeq] ",false, GxErrorMask.GX_NOMASK, false, this,prmT002T19,11, GxCacheFrequency.OFF ,false,false )
            };
         }
      }

      /// <summary>
      /// Receives the number of the cursor whose row was fetched and writes element 0 of each
      /// buffer array. The caller's arrays must match the casts and their order here.
      /// </summary>
      public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
      {
         switch ( cursor )
         {
               // Locked log read. The slots hold the address, the sequence, the type plus its null
               // flag, the description (read with getLongVarchar for the long column) plus its
               // null flag, and the log date, which has no flag.
               case 0 :
                  ((string[]) buf[0])[0] = rslt.getVarchar(1);
                  ((long[]) buf[1])[0] = rslt.getLong(2);
                  ((short[]) buf[2])[0] = rslt.getShort(3);
                  ((bool[]) buf[3])[0] = rslt.wasNull(3);
                  ((string[]) buf[4])[0] = rslt.getLongVarchar(4);
                  ((bool[]) buf[5])[0] = rslt.wasNull(4);
                  ((DateTime[]) buf[6])[0] = rslt.getGXDateTime(5);
                  return;
               // Same seven-slot layout as case 0, for the unlocked read of the same row.
               case 1 :
                  ((string[]) buf[0])[0] = rslt.getVarchar(1);
                  ((long[]) buf[1])[0] = rslt.getLong(2);
                  ((short[]) buf[2])[0] = rslt.getShort(3);
                  ((bool[]) buf[3])[0] = rslt.wasNull(3);
                  ((string[]) buf[4])[0] = rslt.getLongVarchar(4);
                  ((bool[]) buf[5])[0] = rslt.wasNull(4);
                  ((DateTime[]) buf[6])[0] = rslt.getGXDateTime(5);
                  return;
               // Locked header read. Null flags follow BlkTipo, BlkCantBloqueos and
               // BlkFechaLiberacion. BlkFechaRegistro has none, which matches its non-nullable
               // parameter in the insert and update.
               case 2 :
                  ((string[]) buf[0])[0] = rslt.getVarchar(1);
                  ((short[]) buf[1])[0] = rslt.getShort(2);
                  ((bool[]) buf[2])[0] = rslt.wasNull(2);
                  ((long[]) buf[3])[0] = rslt.getLong(3);
                  ((bool[]) buf[4])[0] = rslt.wasNull(3);
                  ((DateTime[]) buf[5])[0] = rslt.getGXDateTime(4);
                  ((DateTime[]) buf[6])[0] = rslt.getGXDateTime(5);
                  ((bool[]) buf[7])[0] = rslt.wasNull(5);
                  return;
               // Unlocked header read by key, with the same eight-slot layout as case 2.
               case 3 :
                  ((string[]) buf[0])[0] = rslt.getVarchar(1);
                  ((short[]) buf[1])[0] = rslt.getShort(2);
                  ((bool[]) buf[2])[0] = rslt.wasNull(2);
                  ((long[]) buf[3])[0] = rslt.getLong(3);
                  ((bool[]) buf[4])[0] = rslt.wasNull(3);
                  ((DateTime[]) buf[5])[0] = rslt.getGXDateTime(4);
                  ((DateTime[]) buf[6])[0] = rslt.getGXDateTime(5);
                  ((bool[]) buf[7])[0] = rslt.wasNull(5);
                  return;
               // T002T6 also uses the eight-slot header layout. It is filtered by key, so it
               // yields at most one address.
               case 4 :
                  ((string[]) buf[0])[0] = rslt.getVarchar(1);
                  ((short[]) buf[1])[0] = rslt.getShort(2);
                  ((bool[]) buf[2])[0] = rslt.wasNull(2);
                  ((long[]) buf[3])[0] = rslt.getLong(3);
                  ((bool[]) buf[4])[0] = rslt.wasNull(3);
                  ((DateTime[]) buf[5])[0] = rslt.getGXDateTime(4);
                  ((DateTime[]) buf[6])[0] = rslt.getGXDateTime(5);
                  ((bool[]) buf[7])[0] = rslt.wasNull(5);
                  return;
               // T002T7 fetches only the address, so the presence of a row is the whole answer of
               // the key check.
               case 5 :
                  ((string[]) buf[0])[0] = rslt.getVarchar(1);
                  return;
               // Next address after the given one; no row when the given address is the last.
               case 6 :
                  ((string[]) buf[0])[0] = rslt.getVarchar(1);
                  return;
               // Previous address; no row when the given address is the first.
               case 7 :
                  ((string[]) buf[0])[0] = rslt.getVarchar(1);
                  return;
               // Case 11 is the full address scan T002T13. Cases 8 to 10 are writes and return
               // nothing.
               case 11 :
                  ((string[]) buf[0])[0] = rslt.getVarchar(1);
                  return;
               // T002T14 reads the log rows by full key with the same seven-slot layout as cases 0
               // and 1.
               case 12 :
                  ((string[]) buf[0])[0] = rslt.getVarchar(1);
                  ((long[]) buf[1])[0] = rslt.getLong(2);
                  ((short[]) buf[2])[0] = rslt.getShort(3);
                  ((bool[]) buf[3])[0] = rslt.wasNull(3);
                  ((string[]) buf[4])[0] = rslt.getLongVarchar(4);
                  ((bool[]) buf[5])[0] = rslt.wasNull(4);
                  ((DateTime[]) buf[6])[0] = rslt.getGXDateTime(5);
                  return;
               // Key check for a log row: only BlkEmail and BlkLogSeq come back.
               case 13 :
                  ((string[]) buf[0])[0] = rslt.getVarchar(1);
                  ((long[]) buf[1])[0] = rslt.getLong(2);
                  return;
               // Case 17 lists the log keys of one address in sequence order. Cases 14 to 16 are
               // writes.
               case 17 :
                  ((string[]) buf[0])[0] = rslt.getVarchar(1);
                  ((long[]) buf[1])[0] = rslt.getLong(2);
                  return;
         }
      }

   }

}
