/*
 * Holds the SQL for eight cursors on table TNUC031, whose rows are addressed by EmpCodigo plus
 * CExTpoProcesso and hold a status, start and end times, and an error message. getCursors returns
 * them by index: two single-row reads that take an update lock, four updates of an existing row,
 * and two inserts of a new one. getResults copies a row from either read cursor into the caller's
 * typed buffers. The definitions are built once and shared by every instance.
 */
using System;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
namespace GeneXus.Programs {
   public class pnuc229__default : DataStoreHelperBase, IDataStoreHelper
   {
      public ICursor[] getCursors( )
      {
         cursorDefinitions();
         // Array positions are the cursor numbers that callers and getResults use: 1 and 4 are
         // reads, 0 and 7 inserts, and 2, 3, 5 and 6 updates.
         return new Cursor[] {
          new UpdateCursor(def[0])
         ,new ForEachCursor(def[1])
         ,new UpdateCursor(def[2])
         ,new UpdateCursor(def[3])
         ,new ForEachCursor(def[4])
         ,new UpdateCursor(def[5])
         ,new UpdateCursor(def[6])
         ,new UpdateCursor(def[7])
       };
    }

    /// <summary>
    /// Static, so the definitions built on the first getCursors call are reused by every later
    /// instance.
    /// </summary>
    private static CursorDef[] def;
    private void cursorDefinitions( )
    {
       if ( def == null )
       {
          // Each ParDef list gives parameters in the order the matching statement binds them. The
          // update lists put the SET values first and the two key columns last, matching where
          // they appear in the SQL.
          Object[] prmP00N62;
          // The insert at index 0 binds only four values; the end time and message are fixed in
          // its SQL text.
          prmP00N62 = new Object[] {
          new ParDef("@EmpCodigo",GXType.Decimal,10,0) ,
          new ParDef("@CExTpoProcesso",GXType.Int16,2,0) ,
          new ParDef("@CExStatus",GXType.Int16,2,0) ,
          new ParDef("@CExDtaHraInicio",GXType.DateTime,8,5){Nullable=true}
          };
          Object[] prmP00N63;
          prmP00N63 = new Object[] {
          new ParDef("@AV8EmpCodigo",GXType.Decimal,10,0) ,
          new ParDef("@AV9CExTpoProcesso",GXType.Int16,2,0)
          };
          // The update at index 2 sets status, start, end and message; index 3 uses an identical
          // list and identical SQL.
          Object[] prmP00N64;
          prmP00N64 = new Object[] {
          new ParDef("@CExStatus",GXType.Int16,2,0) ,
          new ParDef("@CExDtaHraInicio",GXType.DateTime,8,5){Nullable=true} ,
          new ParDef("@CExDtaHraFim",GXType.DateTime,8,5){Nullable=true} ,
          new ParDef("@CExMsgErro",GXType.VarChar,1000,0){Nullable=true} ,
          new ParDef("@EmpCodigo",GXType.Decimal,10,0) ,
          new ParDef("@CExTpoProcesso",GXType.Int16,2,0)
          };
          Object[] prmP00N65;
          prmP00N65 = new Object[] {
          new ParDef("@CExStatus",GXType.Int16,2,0) ,
          new ParDef("@CExDtaHraInicio",GXType.DateTime,8,5){Nullable=true} ,
          new ParDef("@CExDtaHraFim",GXType.DateTime,8,5){Nullable=true} ,
          new ParDef("@CExMsgErro",GXType.VarChar,1000,0){Nullable=true} ,
          new ParDef("@EmpCodigo",GXType.Decimal,10,0) ,
          new ParDef("@CExTpoProcesso",GXType.Int16,2,0)
          };
          Object[] prmP00N66;
          prmP00N66 = new Object[] {
          new ParDef("@AV8EmpCodigo",GXType.Decimal,10,0) ,
          new ParDef("@AV9CExTpoProcesso",GXType.Int16,2,0)
          };
          // The updates at indices 5 and 6 leave CExDtaHraInicio untouched, so they bind three
          // values plus the key.
          Object[] prmP00N67;
          prmP00N67 = new Object[] {
          new ParDef("@CExStatus",GXType.Int16,2,0) ,
          new ParDef("@CExDtaHraFim",GXType.DateTime,8,5){Nullable=true} ,
          new ParDef("@CExMsgErro",GXType.VarChar,1000,0){Nullable=true} ,
          new ParDef("@EmpCodigo",GXType.Decimal,10,0) ,
          new ParDef("@CExTpoProcesso",GXType.Int16,2,0)
          };
          Object[] prmP00N68;
          prmP00N68 = new Object[] {
          new ParDef("@CExStatus",GXType.Int16,2,0) ,
          new ParDef("@CExDtaHraFim",GXType.DateTime,8,5){Nullable=true} ,
          new ParDef("@CExMsgErro",GXType.VarChar,1000,0){Nullable=true} ,
          new ParDef("@EmpCodigo",GXType.Decimal,10,0) ,
          new ParDef("@CExTpoProcesso",GXType.Int16,2,0)
          };
          // The insert at index 7 supplies every column, including end time and message, unlike
          // index 0.
          Object[] prmP00N69;
          prmP00N69 = new Object[] {
          new ParDef("@EmpCodigo",GXType.Decimal,10,0) ,
          new ParDef("@CExTpoProcesso",GXType.Int16,2,0) ,
          new ParDef("@CExStatus",GXType.Int16,2,0) ,
          new ParDef("@CExDtaHraInicio",GXType.DateTime,8,5){Nullable=true} ,
          new ParDef("@CExDtaHraFim",GXType.DateTime,8,5){Nullable=true} ,
          new ParDef("@CExMsgErro",GXType.VarChar,1000,0){Nullable=true}
          };
          // Index 0 writes the end time as convert(DATETIME,'17530101',112), that is 1753-01-01,
          // the lowest value SQL Server DATETIME accepts, together with an empty message. The
          // reads use TOP 1 with UPDLOCK, so the fetched row stays locked against other writers
          // until the transaction ends.
          def = new CursorDef[] {
              new CursorDef("P00N62", "INSERT INTO [TNUC031]([EmpCodigo], [CExTpoProcesso], [CExStatus], [CExDtaHraInicio], [CExDtaHraFim], [CExMsgErro]) VALUES(@EmpCodigo, @CExTpoProcesso, @CExStatus, @CExDtaHraInicio, convert( DATETIME, '17530101', 112 ), '')", GxErrorMask.GX_NOMASK,prmP00N62)
             ,new CursorDef("P00N63", "SELECT TOP 1 [CExTpoProcesso], [EmpCodigo], [CExStatus], [CExDtaHraInicio], [CExDtaHraFim], [CExMsgErro] FROM [TNUC031] WITH (UPDLOCK) WHERE [EmpCodigo] = @AV8EmpCodigo and [CExTpoProcesso] = @AV9CExTpoProcesso ORDER BY [EmpCodigo], [CExTpoProcesso] ",true, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00N63,1, GxCacheFrequency.OFF ,true,true )
             ,new CursorDef("P00N64", "UPDATE [TNUC031] SET [CExStatus]=@CExStatus, [CExDtaHraInicio]=@CExDtaHraInicio, [CExDtaHraFim]=@CExDtaHraFim, [CExMsgErro]=@CExMsgErro  WHERE [EmpCodigo] = @EmpCodigo AND [CExTpoProcesso] = @CExTpoProcesso", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,prmP00N64)
             ,new CursorDef("P00N65", "UPDATE [TNUC031] SET [CExStatus]=@CExStatus, [CExDtaHraInicio]=@CExDtaHraInicio, [CExDtaHraFim]=@CExDtaHraFim, [CExMsgErro]=@CExMsgErro  WHERE [EmpCodigo] = @EmpCodigo AND [CExTpoProcesso] = @CExTpoProcesso", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,prmP00N65)
             ,new CursorDef("P00N66", "SELECT TOP 1 [CExTpoProcesso], [EmpCodigo], [CExStatus], [CExDtaHraFim], [CExMsgErro] FROM [TNUC031] WITH (UPDLOCK) WHERE [EmpCodigo] = @AV8EmpCodigo and [CExTpoProcesso] = @AV9CExTpoProcesso ORDER BY [EmpCodigo], [CExTpoProcesso] ",true, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00N66,1, GxCacheFrequency.OFF ,true,true )
             ,new CursorDef("P00N67", "UPDATE [TNUC031] SET [CExStatus]=@CExStatus, [CExDtaHraFim]=@CExDtaHraFim, [CExMsgErro]=@CExMsgErro  WHERE [EmpCodigo] = @EmpCodigo AND [CExTpoProcesso] = @CExTpoProcesso", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,prmP00N67)
             ,new CursorDef("P00N68", "UPDATE [TNUC031] SET [CExStatus]=@CExStatus, [CExDtaHraFim]=@CExDtaHraFim, [CExMsgErro]=@CExMsgErro  WHERE [EmpCodigo] = @EmpCodigo AND [CExTpoProcesso] = @CExTpoProcesso", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,prmP00N68)
             ,new CursorDef("P00N69", "INSERT INTO [TNUC031]([EmpCodigo], [CExTpoProcesso], [CExStatus], [CExDtaHraInicio], [CExDtaHraFim], [CExMsgErro]) VALUES(@EmpCodigo, @CExTpoProcesso, @CExStatus, @CExDtaHraInicio, @CExDtaHraFim, @CExMsgErro)", GxErrorMask.GX_NOMASK,prmP00N69)
          };
       }
    }

    /// <summary>
    /// Fills buf by position for the two read cursors; each nullable column is followed by a bool
    /// slot that records whether it was NULL. Any other cursor number matches no case and leaves
    /// buf unchanged.
    /// </summary>
    public void getResults( int cursor ,
                            IFieldGetter rslt ,
                            Object[] buf )
    {
       switch ( cursor )
       {
             // Columns arrive in SELECT order: CExTpoProcesso goes to buf[0], then EmpCodigo, read
             // as a long though bound as Decimal(10,0). The start time goes to buf[3] with its
             // null flag in buf[4], the end time to buf[5] and buf[6], and the message to buf[7]
             // and buf[8].
             case 1 :
                ((short[]) buf[0])[0] = rslt.getShort(1);
                ((long[]) buf[1])[0] = rslt.getLong(2);
                ((short[]) buf[2])[0] = rslt.getShort(3);
                ((DateTime[]) buf[3])[0] = rslt.getGXDateTime(4);
                ((bool[]) buf[4])[0] = rslt.wasNull(4);
                ((DateTime[]) buf[5])[0] = rslt.getGXDateTime(5);
                ((bool[]) buf[6])[0] = rslt.wasNull(5);
                ((string[]) buf[7])[0] = rslt.getVarchar(6);
                ((bool[]) buf[8])[0] = rslt.wasNull(6);
                break;
             // The read at index 4 omits the start time, so column 4 is the end time and goes to
             // buf[3]. The message moves to buf[5] with its flag in buf[6], so the slots differ
             // from cursor 1's layout.
             case 4 :
                ((short[]) buf[0])[0] = rslt.getShort(1);
                ((long[]) buf[1])[0] = rslt.getLong(2);
                ((short[]) buf[2])[0] = rslt.getShort(3);
                ((DateTime[]) buf[3])[0] = rslt.getGXDateTime(4);
                ((bool[]) buf[4])[0] = rslt.wasNull(4);
                ((string[]) buf[5])[0] = rslt.getVarchar(5);
                ((bool[]) buf[6])[0] = rslt.wasNull(5);
                break;
       }
    }
 }

}
