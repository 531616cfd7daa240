/*
 * Holds the ten statement definitions used by pnuc063 and copies the rows of its selects into
 * caller-registered buffers. A caller runs a cursor by its index in getCursors, and getResults is
 * then called with that same index to fill one-element arrays in the order of each select list.
 * Plain lookups read WITH (NOLOCK). The reads that precede writes, P008A5 and P008A8, take
 * UPDLOCK, so those rows stay locked until the transaction ends. P008A6 writes back the seven
 * columns P008A5 reads. P008A9 and P008A11 set a task row's status by RUC and type, and P008A10
 * inserts a task row.
 */
using System;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
namespace GeneXus.Programs {
   /// <summary>
   /// Cursors of pnuc063 (after a licence is granted): the company with its RUC's schema (P008A2),
   /// its licence environment (P008A3), the schema row that it points the web services of the
   /// environment at (P008A4, P008A5, P008A6), another branch of the RUC in production (P008A7), and
   /// the RUC's scheduled tasks, activated in production (P008A8, P008A9) or recorded inactive
   /// (P008A10, P008A11).
   /// </summary>
   public class pnuc063__default : DataStoreHelperBase, IDataStoreHelper
   {
      /// <summary>
      /// The array position is the cursor index. The selects at 0–3, 5 and 6 become ForEachCursor.
      /// The update at 4, the updates at 7 and 9 and the insert at 8 become UpdateCursor.
      /// </summary>
      public ICursor[] getCursors( )
      {
         cursorDefinitions();
         return new Cursor[] {
          new ForEachCursor(def[0])
         ,new ForEachCursor(def[1])
         ,new ForEachCursor(def[2])
         ,new ForEachCursor(def[3])
         ,new UpdateCursor(def[4])
         ,new ForEachCursor(def[5])
         ,new ForEachCursor(def[6])
         ,new UpdateCursor(def[7])
         ,new UpdateCursor(def[8])
         ,new UpdateCursor(def[9])
         };
      }

      /// <summary>
      /// Static, so the definitions are built once per process and shared by every instance;
      /// cursorDefinitions fills it only while it is null.
      /// </summary>
      private static CursorDef[] def;
      private void cursorDefinitions( )
      {
         if ( def == null )
         {
            Object[] prmP008A2;
            // Company codes are bound as Decimal(10,0), while getResults reads the same columns
            // back with getLong.
            prmP008A2 = new Object[] {
            new ParDef("@AV8EmpCodigo",GXType.Decimal,10,0)
            };
            Object[] prmP008A3;
            prmP008A3 = new Object[] {
            new ParDef("@EmpCodigo",GXType.Decimal,10,0)
            };
            Object[] prmP008A4;
            prmP008A4 = new Object[] {
            new ParDef("@AV8EmpCodigo",GXType.Decimal,10,0) ,
            new ParDef("@AV9EmpEsqCodigo",GXType.Decimal,10,0)
            };
            Object[] prmP008A5;
            // Nullable lets the schema code be bound as NULL, matching P008A2, which reports
            // EmpEsqCodigo with a null flag (slot 6).
            prmP008A5 = new Object[] {
            new ParDef("@EmpEsqCodigo",GXType.Decimal,10,0){Nullable=true}
            };
            Object[] prmP008A6;
            // All eight parameters accept NULL, so each value read by P008A5, together with its
            // null flag, can be written back as it was. The last parameter is the key; the one
            // named @EmpEsqWsvCodigo feeds column EsqWsvCodigo.
            prmP008A6 = new Object[] {
            new ParDef("@EsqAmbiente",GXType.Int16,1,0){Nullable=true} ,
            new ParDef("@WsvAssGestao",GXType.Decimal,10,0){Nullable=true} ,
            new ParDef("@WsvAssAdmin",GXType.Decimal,10,0){Nullable=true} ,
            new ParDef("@WsvAssFirma",GXType.Decimal,10,0){Nullable=true} ,
            new ParDef("@EmpEsqWsvCodigo",GXType.Decimal,10,0){Nullable=true} ,
            new ParDef("@EsqDgiCnsWsvCodigo",GXType.Decimal,10,0){Nullable=true} ,
            new ParDef("@EsqDgiCnRWsvCodigo",GXType.Decimal,10,0){Nullable=true} ,
            new ParDef("@EmpEsqCodigo",GXType.Decimal,10,0){Nullable=true}
            };
            Object[] prmP008A7;
            // P008A7 excludes the company itself by EmpCodigo, so it can only find a different
            // company with the same RUC.
            prmP008A7 = new Object[] {
            new ParDef("@AV8EmpCodigo",GXType.Decimal,10,0) ,
            new ParDef("@AV11EmpRuc",GXType.NChar,12,0)
            };
            Object[] prmP008A8;
            prmP008A8 = new Object[] {
            new ParDef("@AV11EmpRuc",GXType.NChar,12,0)
            };
            Object[] prmP008A9;
            prmP008A9 = new Object[] {
            new ParDef("@EmpRuc",GXType.NChar,12,0) ,
            new ParDef("@EmpTarTipo",GXType.Int16,4,0)
            };
            Object[] prmP008A10;
            // P008A10 is the only task statement that takes the status as a parameter; P008A9 and
            // P008A11 write the fixed values 'A' and 'I'.
            prmP008A10 = new Object[] {
            new ParDef("@EmpRuc",GXType.NChar,12,0) ,
            new ParDef("@EmpTarTipo",GXType.Int16,4,0) ,
            new ParDef("@EmpTarStatus",GXType.NVarChar,1,0)
            };
            Object[] prmP008A11;
            prmP008A11 = new Object[] {
            new ParDef("@EmpRuc",GXType.NChar,12,0) ,
            new ParDef("@EmpTarTipo",GXType.Int16,4,0)
            };
            // P008A2 and P008A4 inner-join the company to TNUC007RUT on EmpRuc, so a company whose
            // RUC has no row there returns nothing. TOP 1 limits P008A2, P008A3, P008A4 and P008A7
            // to at most one row. P008A4 returns a row only when the company's RUC points at the
            // given schema code.
            def= new CursorDef[] {
                new CursorDef("P008A2", "SELECT TOP 1 T1.[EmpCodigo], T1.[EmpNomSucursal], T1.[EmpCodDGISucursal], T1.[EmpTelefone2], T2.[EmpEsqCodigo], T1.[EmpRuc] FROM ([TNUC007] T1 WITH (NOLOCK) INNER JOIN [TNUC007RUT] T2 WITH (NOLOCK) ON T2.[EmpRuc] = T1.[EmpRuc]) WHERE T1.[EmpCodigo] = @AV8EmpCodigo ORDER BY T1.[EmpCodigo] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP008A2,1, GxCacheFrequency.OFF ,false,true )
               ,new CursorDef("P008A3", "SELECT TOP 1 [EmpCodigo], [ProCodigo], [EmpAmbiente] FROM [TNUC007Produtos] WITH (NOLOCK) WHERE ([EmpCodigo] = @EmpCodigo) AND ([ProCodigo] = 24) ORDER BY [EmpCodigo], [ProCodigo] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP008A3,1, GxCacheFrequency.OFF ,false,true )
               ,new CursorDef("P008A4", "SELECT TOP 1 T1.[EmpRuc], T2.[EmpEsqCodigo], T1.[EmpCodigo] FROM ([TNUC007] T1 WITH (NOLOCK) INNER JOIN [TNUC007RUT] T2 WITH (NOLOCK) ON T2.[EmpRuc] = T1.[EmpRuc]) WHERE (T1.[EmpCodigo] = @AV8EmpCodigo) AND (T2.[EmpEsqCodigo] = @AV9EmpEsqCodigo) ORDER BY T1.[EmpCodigo] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP008A4,1, GxCacheFrequency.OFF ,false,true )
               ,new CursorDef("P008A5", "SELECT [EsqAmbiente], [WsvAssGestao], [WsvAssAdmin], [WsvAssFirma], [EsqWsvCodigo], [EsqDgiCnsWsvCodigo], [EsqDgiCnRWsvCodigo] FROM [TNUC008] WITH (UPDLOCK) WHERE [EsqCodigo] = @EmpEsqCodigo ",true, GxErrorMask.GX_NOMASK, false, this,prmP008A5,1, GxCacheFrequency.OFF ,true,false )
               ,new CursorDef("P008A6", "UPDATE [TNUC008] SET [EsqAmbiente]=@EsqAmbiente, [WsvAssGestao]=@WsvAssGestao, [WsvAssAdmin]=@WsvAssAdmin, [WsvAssFirma]=@WsvAssFirma, [EsqWsvCodigo]=@EmpEsqWsvCodigo, [EsqDgiCnsWsvCodigo]=@EsqDgiCnsWsvCodigo, [EsqDgiCnRWsvCodigo]=@EsqDgiCnRWsvCodigo  WHERE [EsqCodigo] = @EmpEsqCodigo", GxErrorMask.GX_NOMASK,prmP008A6)
               ,new CursorDef("P008A7", "SELECT TOP 1 T1.[ProCodigo], T1.[EmpAmbiente], T1.[EmpCodigo], T2.[EmpRuc] FROM ([TNUC007Produtos] T1 WITH (NOLOCK) INNER JOIN [TNUC007] T2 WITH (NOLOCK) ON T2.[EmpCodigo] = T1.[EmpCodigo]) WHERE (T2.[EmpRuc] = @AV11EmpRuc) AND (T1.[EmpCodigo] <> @AV8EmpCodigo) AND (T1.[ProCodigo] = 24) AND (T1.[EmpAmbiente] = 3) ORDER BY T1.[EmpCodigo], T1.[ProCodigo] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP008A7,1, GxCacheFrequency.OFF ,false,true )
               ,new CursorDef("P008A8", "SELECT [EmpRuc], [EmpTarTipo], [EmpTarStatus] FROM [TNUC007RUTTareasAgendadas] WITH (UPDLOCK) WHERE [EmpRuc] = @AV11EmpRuc ORDER BY [EmpRuc], [EmpTarTipo] ",true, GxErrorMask.GX_NOMASK, false, this,prmP008A8,1, GxCacheFrequency.OFF ,true,false )
               ,new CursorDef("P008A9", "UPDATE [TNUC007RUTTareasAgendadas] SET [EmpTarStatus]='A'  WHERE [EmpRuc] = @EmpRuc AND [EmpTarTipo] = @EmpTarTipo", GxErrorMask.GX_NOMASK,prmP008A9)
               ,new CursorDef("P008A10", "INSERT INTO [TNUC007RUTTareasAgendadas]([EmpRuc], [EmpTarTipo], [EmpTarStatus]) VALUES(@EmpRuc, @EmpTarTipo, @EmpTarStatus)", GxErrorMask.GX_NOMASK,prmP008A10)
               ,new CursorDef("P008A11", "UPDATE [TNUC007RUTTareasAgendadas] SET [EmpTarStatus]='I'  WHERE [EmpRuc] = @EmpRuc AND [EmpTarTipo] = @EmpTarTipo", GxErrorMask.GX_NOMASK,prmP008A11)
            };
         }
      }

      /// <summary>
      /// Only the select cursors have a case. An update or insert index falls through the switch
      /// and leaves buf untouched.
      /// </summary>
      public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
      {
         switch ( cursor )
         {
               // P008A2 fills eight slots from six columns. EmpTelefone2 (slot 3) and EmpEsqCodigo
               // (slot 5) are each followed by their null flag (slots 4 and 6), and EmpRuc goes to
               // slot 7, read at 12 characters.
               case 0 :
                  ((long[]) buf[0])[0] = rslt.getLong(1);
                  ((string[]) buf[1])[0] = rslt.getVarchar(2);
                  ((short[]) buf[2])[0] = rslt.getShort(3);
                  ((string[]) buf[3])[0] = rslt.getVarchar(4);
                  ((bool[]) buf[4])[0] = rslt.wasNull(4);
                  ((long[]) buf[5])[0] = rslt.getLong(5);
                  ((bool[]) buf[6])[0] = rslt.wasNull(5);
                  ((string[]) buf[7])[0] = rslt.getString(6, 12);
                  return;
               // P008A3 fills EmpCodigo, ProCodigo and EmpAmbiente, none of them with a null flag.
               case 1 :
                  ((long[]) buf[0])[0] = rslt.getLong(1);
                  ((long[]) buf[1])[0] = rslt.getLong(2);
                  ((short[]) buf[2])[0] = rslt.getShort(3);
                  return;
               // P008A4 fills EmpRuc first, then EmpEsqCodigo with its null flag in slot 2, then
               // EmpCodigo in slot 3.
               case 2 :
                  ((string[]) buf[0])[0] = rslt.getString(1, 12);
                  ((long[]) buf[1])[0] = rslt.getLong(2);
                  ((bool[]) buf[2])[0] = rslt.wasNull(2);
                  ((long[]) buf[3])[0] = rslt.getLong(3);
                  return;
               // In P008A5 each of the seven columns takes two slots, the value and then its null
               // flag, so slots 0–13 are used. EsqAmbiente is read as short and the other six as
               // long.
               case 3 :
                  ((short[]) buf[0])[0] = rslt.getShort(1);
                  ((bool[]) buf[1])[0] = rslt.wasNull(1);
                  ((long[]) buf[2])[0] = rslt.getLong(2);
                  ((bool[]) buf[3])[0] = rslt.wasNull(2);
                  ((long[]) buf[4])[0] = rslt.getLong(3);
                  ((bool[]) buf[5])[0] = rslt.wasNull(3);
                  ((long[]) buf[6])[0] = rslt.getLong(4);
                  ((bool[]) buf[7])[0] = rslt.wasNull(4);
                  ((long[]) buf[8])[0] = rslt.getLong(5);
                  ((bool[]) buf[9])[0] = rslt.wasNull(5);
                  ((long[]) buf[10])[0] = rslt.getLong(6);
                  ((bool[]) buf[11])[0] = rslt.wasNull(6);
                  ((long[]) buf[12])[0] = rslt.getLong(7);
                  ((bool[]) buf[13])[0] = rslt.wasNull(7);
                  return;
               // Case 5 is P008A7, because index 4 is the update P008A6. It fills ProCodigo,
               // EmpAmbiente, EmpCodigo and then the RUC at 12 characters.
               case 5 :
                  ((long[]) buf[0])[0] = rslt.getLong(1);
                  ((short[]) buf[1])[0] = rslt.getShort(2);
                  ((long[]) buf[2])[0] = rslt.getLong(3);
                  ((string[]) buf[3])[0] = rslt.getString(4, 12);
                  return;
               // Case 6 is P008A8 and is called once per row as the caller steps through the RUC's
               // tasks. It fills RUC, task type and status.
               case 6 :
                  ((string[]) buf[0])[0] = rslt.getString(1, 12);
                  ((short[]) buf[1])[0] = rslt.getShort(2);
                  ((string[]) buf[2])[0] = rslt.getVarchar(3);
                  return;
         }
      }

   }

}
