/*
 * Defines the SQL Server statements behind pnuc412's cloud synchronization bookkeeping and maps
 * their rows into the caller's buffers. getCursors lays the statements out by cursor number and
 * leaves two slots empty. Because of those empty slots, from slot 6 on the cursor number no longer
 * equals the def index. The reads taken WITH (UPDLOCK), P00ZU5 and P00ZU8, each come just before
 * an UPDATE that writes back by the ParCodigo they returned. The update lock keeps that row from
 * changing between the read and the write inside the same transaction.
 */
using System;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
namespace GeneXus.Programs {
   /// <summary>
   /// The statements of pnuc412 (035, the cloud synchronization through pnuc414 when a company is in the
   /// production environment; galtavan's tasks 21 and 33), which no part holds, written from its routines:
   /// P00ZU2 the companies' products (TNUC007Produtos) whose environment it tests, P00ZU3 the first parameter
   /// row's (GALRORIO) retry count and last synchronization, P00ZU4 the retry limit of the synchronization
   /// task (TNUC022, type 21, which galtavan runs as pnuc412), P00ZU5/P00ZU6 the parameter row read for update
   /// and saved after a success, P00ZU8/P00ZU9 its retry count read for update and saved after a failure, P00ZU11
   /// the sending web service (TNUC011) named in the error. No routine runs cursors 5 and 8.
   /// </summary>
   public class pnuc412__default : DataStoreHelperBase, IDataStoreHelper
   {
      public ICursor[] getCursors( )
      {
         // Fills def on the first call only; later calls reuse the same statement objects.
         cursorDefinitions();
         // Position in this array is the cursor number. Slots 4 and 7 are UpdateCursor objects
         // that return no rows, so getResults has no case for them. Slot 6 is def[5] (P00ZU8) and
         // slot 9 is def[7] (P00ZU11).
         return new Cursor[] {
          new ForEachCursor(def[0])
         ,new ForEachCursor(def[1])
         ,new ForEachCursor(def[2])
         ,new ForEachCursor(def[3])
         ,new UpdateCursor(def[4])
         ,null
         ,new ForEachCursor(def[5])
         ,new UpdateCursor(def[6])
         ,null
         ,new ForEachCursor(def[7])
         };
      }

      /// <summary>
      /// Shared by all instances; its indices follow the CursorDef list, not the cursor numbers in
      /// getCursors.
      /// </summary>
      private static CursorDef[] def;

      private void cursorDefinitions( )
      {
         if ( def == null )
         {
            Object[] prmP00ZU2;
            // An empty list, reused by every statement here that takes no input: P00ZU2 through
            // P00ZU5 and P00ZU8.
            prmP00ZU2 = new Object[] {
            } ;
            Object[] prmP00ZU6;
            // Order matches the placeholders in P00ZU6: first the two new values, then the key of
            // the row to change. Only the last synchronization time may be bound as null.
            prmP00ZU6 = new Object[] {
            new ParDef("@ParSincNubeIntentos",GXType.Decimal,18,0) ,
            new ParDef("@ParSincNubeFchHoraUlt",GXType.DateTime,8,5){Nullable=true} ,
            new ParDef("@ParCodigo",GXType.Decimal,10,0)
            } ;
            Object[] prmP00ZU9;
            prmP00ZU9 = new Object[] {
            new ParDef("@ParSincNubeIntentos",GXType.Decimal,18,0) ,
            new ParDef("@ParCodigo",GXType.Decimal,10,0)
            } ;
            Object[] prmP00ZU11;
            prmP00ZU11 = new Object[] {
            new ParDef("@AV16auxParWsvNubeEnvia",GXType.Decimal,10,0)
            } ;
            // The two UPDATEs filter only on ParCodigo, so each changes just the row whose key was
            // read before it. If several companies have a type 21 task, P00ZU4's TOP 1 takes the
            // limit from the lowest TarEmpCodigo.
            def= new CursorDef[] {
                new CursorDef("P00ZU2", "SELECT [EmpAmbiente], [EmpCodigo], [ProCodigo] FROM [TNUC007Produtos] WITH (NOLOCK) ORDER BY [EmpCodigo], [ProCodigo] ", false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00ZU2, 100, GxCacheFrequency.OFF ,false,false )
               ,new CursorDef("P00ZU3", "SELECT TOP 1 [ParSincNubeIntentos], [ParSincNubeFchHoraUlt], [ParCodigo] FROM [GALRORIO] WITH (NOLOCK) ORDER BY [ParCodigo] ", false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00ZU2, 1, GxCacheFrequency.OFF ,false,true )
               ,new CursorDef("P00ZU4", "SELECT TOP 1 [TarTipo], [TarConfQtdIntentos], [TarEmpCodigo] FROM [TNUC022] WITH (NOLOCK) WHERE [TarTipo] = 21 ORDER BY [TarEmpCodigo], [TarTipo] ", false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00ZU2, 1, GxCacheFrequency.OFF ,false,true )
               ,new CursorDef("P00ZU5", "SELECT TOP 1 [ParSincNubeIntentos], [ParSincNubeFchHoraUlt], [ParCodigo] FROM [GALRORIO] WITH (UPDLOCK) ORDER BY [ParCodigo] ", true, GxErrorMask.GX_NOMASK, false, this,prmP00ZU2, 1, GxCacheFrequency.OFF ,true,true )
               ,new CursorDef("P00ZU6", "UPDATE [GALRORIO] SET [ParSincNubeIntentos]=@ParSincNubeIntentos, [ParSincNubeFchHoraUlt]=@ParSincNubeFchHoraUlt  WHERE [ParCodigo] = @ParCodigo", GxErrorMask.GX_NOMASK,prmP00ZU6)
               ,new CursorDef("P00ZU8", "SELECT TOP 1 [ParSincNubeIntentos], [ParWsvNubeEnvia], [ParCodigo] FROM [GALRORIO] WITH (UPDLOCK) ORDER BY [ParCodigo] ", true, GxErrorMask.GX_NOMASK, false, this,prmP00ZU2, 1, GxCacheFrequency.OFF ,true,true )
               ,new CursorDef("P00ZU9", "UPDATE [GALRORIO] SET [ParSincNubeIntentos]=@ParSincNubeIntentos  WHERE [ParCodigo] = @ParCodigo", GxErrorMask.GX_NOMASK,prmP00ZU9)
               ,new CursorDef("P00ZU11", "SELECT TOP 1 [WsvCodigo], [WsvPorta], [WsvServidor] FROM [TNUC011] WITH (NOLOCK) WHERE [WsvCodigo] = @AV16auxParWsvNubeEnvia ORDER BY [WsvCodigo] ", false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00ZU11, 1, GxCacheFrequency.OFF ,false,true )
            };
         }
      }

      public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
      {
         switch ( cursor )
         {
               // P00ZU2 rows give the environment as a short and the company and product codes as
               // longs; no column is checked for null.
               case 0 :
                     ((short[]) buf[0])[0] = rslt.getShort(1);
                     ((long[]) buf[1])[0] = rslt.getLong(2);
                     ((long[]) buf[2])[0] = rslt.getLong(3);
                     return;
               // P00ZU3 and P00ZU5 select the same columns, so cursors 1 and 3 share one reader;
               // buf[2] tells whether the last synchronization time was null.
               case 1 :
               case 3 :
                     ((long[]) buf[0])[0] = rslt.getLong(1);
                     ((DateTime[]) buf[1])[0] = rslt.getGXDateTime(2);
                     ((bool[]) buf[2])[0] = rslt.wasNull(2);
                     ((long[]) buf[3])[0] = rslt.getLong(3);
                     return;
               // P00ZU4's retry limit may be null, and buf[2] flags that.
               case 2 :
                     ((short[]) buf[0])[0] = rslt.getShort(1);
                     ((long[]) buf[1])[0] = rslt.getLong(2);
                     ((bool[]) buf[2])[0] = rslt.wasNull(2);
                     ((long[]) buf[3])[0] = rslt.getLong(3);
                     return;
               // Cursor 6 is P00ZU8, whose second column is the web service code rather than a
               // time; it is read as a long with a null flag.
               case 6 :
                     ((long[]) buf[0])[0] = rslt.getLong(1);
                     ((long[]) buf[1])[0] = rslt.getLong(2);
                     ((bool[]) buf[2])[0] = rslt.wasNull(2);
                     ((long[]) buf[3])[0] = rslt.getLong(3);
                     return;
               // Cursor 9 is P00ZU11: the code, the port as an int with its null flag, then the
               // server name.
               case 9 :
                     ((long[]) buf[0])[0] = rslt.getLong(1);
                     ((int[]) buf[1])[0] = rslt.getInt(2);
                     ((bool[]) buf[2])[0] = rslt.wasNull(2);
                     ((string[]) buf[3])[0] = rslt.getVarchar(3);
                     return;
         }
      }

   }

}
