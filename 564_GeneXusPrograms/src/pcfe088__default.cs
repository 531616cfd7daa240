/*
 * Reads and updates task rows in TNUC021 through two statements. getCursors first makes sure the
 * shared statement table is built, then wraps entry 0 as a row-reading cursor and entry 1 as an
 * update. getResults copies one fetched row of cursor 0 into the caller's buffers. The update
 * identifies its row by both EmpCodigo and FilSequencial, the two columns the select orders by and
 * returns.
 */
using System;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
namespace GeneXus.Programs {
   /// <summary>
   /// Statements of the task status update: P00DQ2 locks the queued tasks (TNUC021) with the given
   /// sequence, P00DQ3 writes a task's status, error text and run time.
   /// </summary>
   public class pcfe088__default : DataStoreHelperBase, IDataStoreHelper
   {
      /// <summary>
      /// Array positions are the cursor numbers that callers and getResults use: 0 is the locked
      /// select and 1 is the update.
      /// </summary>
      public ICursor[] getCursors( )
      {
         cursorDefinitions();
         return new Cursor[] {
          new ForEachCursor(def[0])
         ,new UpdateCursor(def[1])
         };
      }

      /// <summary>
      /// Static, so one table serves every instance; it is built on the first getCursors call and
      /// reused afterwards.
      /// </summary>
      private static CursorDef[] def;
      private void cursorDefinitions( )
      {
         if ( def == null )
         {
            Object[] prmP00DQ2;
            prmP00DQ2 = new Object[] {
            new ParDef("@AV11SDTU_1Filsecuencial",GXType.Decimal,10,0)
            };
            Object[] prmP00DQ3;
            // Parameters are positional: the three SET values first, then EmpCodigo and
            // FilSequencial for the WHERE. Only the error text (up to 5000 characters) and the run
            // time may be bound as NULL.
            prmP00DQ3 = new Object[] {
            new ParDef("@FilStatus",GXType.NVarChar,1,0) ,
            new ParDef("@FilErrDesc",GXType.NVarChar,5000,0){Nullable=true} ,
            new ParDef("@FilFchHorEjecucion",GXType.DateTime,8,5){Nullable=true} ,
            new ParDef("@EmpCodigo",GXType.Decimal,10,0) ,
            new ParDef("@FilSequencial",GXType.Decimal,10,0)
            };
            // WITH (UPDLOCK) makes SQL Server hold update locks on the matched rows until the
            // transaction ends, so no other session can take them for update before P00DQ3 writes
            // them.
            def= new CursorDef[] {
                new CursorDef("P00DQ2", "SELECT [FilSequencial], [FilStatus], [FilErrDesc], [FilFchHorEjecucion], [FilTipoTarefa], [CFENumero], [CFESerie], [CFEtipo], [EmpCodigo] FROM [TNUC021] WITH (UPDLOCK) WHERE [FilSequencial] = @AV11SDTU_1Filsecuencial ORDER BY [EmpCodigo], [FilSequencial] ",true, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00DQ2,1, GxCacheFrequency.OFF ,false,false )
               ,new CursorDef("P00DQ3", "UPDATE [TNUC021] SET [FilStatus]=@FilStatus, [FilErrDesc]=@FilErrDesc, [FilFchHorEjecucion]=@FilFchHorEjecucion  WHERE [EmpCodigo] = @EmpCodigo AND [FilSequencial] = @FilSequencial", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,prmP00DQ3)
            };
         }
      }

      public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
      {
         switch ( cursor )
         {
               // Nine columns fill fourteen slots, because each nullable column (3, 4, 6, 7, 8)
               // gets its value slot plus a bool flag right after it. For example, FilErrDesc goes
               // to buf[2] and its flag to buf[3].
               case 0 :
                  ((long[]) buf[0])[0] = rslt.getLong(1);
                  ((string[]) buf[1])[0] = rslt.getVarchar(2);
                  ((string[]) buf[2])[0] = rslt.getVarchar(3);
                  ((bool[]) buf[3])[0] = rslt.wasNull(3);
                  ((DateTime[]) buf[4])[0] = rslt.getGXDateTime(4);
                  ((bool[]) buf[5])[0] = rslt.wasNull(4);
                  ((short[]) buf[6])[0] = rslt.getShort(5);
                  ((int[]) buf[7])[0] = rslt.getInt(6);
                  ((bool[]) buf[8])[0] = rslt.wasNull(6);
                  ((string[]) buf[9])[0] = rslt.getVarchar(7);
                  ((bool[]) buf[10])[0] = rslt.wasNull(7);
                  ((short[]) buf[11])[0] = rslt.getShort(8);
                  ((bool[]) buf[12])[0] = rslt.wasNull(8);
                  ((long[]) buf[13])[0] = rslt.getLong(9);
                  return;
         }
      }

   }

}
