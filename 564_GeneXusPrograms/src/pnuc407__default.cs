/*
 * Reads two SQL Server rows for the reCaptcha check and copies each into the caller's buffers.
 * getCursors builds the shared definitions once and wraps each one in a read cursor. The cursor's
 * position in that array is the case getResults handles, filling one-element typed arrays in
 * SELECT order.
 */
using System;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
namespace GeneXus.Programs {
   /// <summary>
   /// Cursor helper of pnuc407 (412_GeneXusPrograms/src/pnuc407.cs), the reCaptcha check: the secret
   /// key of the parameters (GALRORIO) and the verification service, TNUC011's web service 25 (Google
   /// reCaptcha, as pwiz005 registers it).
   /// </summary>
   public class pnuc407__default : DataStoreHelperBase, IDataStoreHelper
   {
      public ICursor[] getCursors( )
      {
         // Definitions must exist before def is indexed below; after the first call this returns
         // at once.
         cursorDefinitions();
         return new Cursor[] {
          new ForEachCursor(def[0])
         ,new ForEachCursor(def[1])
       };
      }

      /// <summary>
      /// Static, so every instance shares one set of definitions; it stays null until the first
      /// getCursors call.
      /// </summary>
      private static CursorDef[] def;
      private void cursorDefinitions( )
      {
         if ( def == null )
         {
            Object[] prmP00ZA2;
            prmP00ZA2 = new Object[] {
            };
            Object[] prmP00ZA3;
            prmP00ZA3 = new Object[] {
            };
            // Neither query binds parameters, and each returns at most one row. With no WHERE
            // clause, the first takes the lowest ParCodigo: codes 3 and 7 give 3.
            def= new CursorDef[] {
                new CursorDef("P00ZA2", "SELECT TOP 1 [ParSecretKeyRECAPTCHA], [ParCodigo] FROM [GALRORIO] WITH (NOLOCK) ORDER BY [ParCodigo] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00ZA2,1, GxCacheFrequency.OFF ,false,true )
               ,new CursorDef("P00ZA3", "SELECT TOP 1 [WsvCodigo], [WsvServidor], [WsvURLBase], [WsvPorta], [WsvProtocolo] FROM [TNUC011] WITH (NOLOCK) WHERE [WsvCodigo] = 25 ORDER BY [WsvCodigo] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00ZA3,1, GxCacheFrequency.OFF ,false,true )
            };
         }
      }

      /// <summary>
      /// Values are read by 1-based column position, and a bool null flag follows each nullable
      /// column.
      /// </summary>
      public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
      {
         switch ( cursor )
         {
               // Secret key plus its null flag, then ParCodigo as a long.
               case 0 :
                  ((string[]) buf[0])[0] = rslt.getVarchar(1);
                  ((bool[]) buf[1])[0] = rslt.wasNull(1);
                  ((long[]) buf[2])[0] = rslt.getLong(2);
                  return;
               // WsvPorta is the only nullable column here, so it alone gets a flag.
               case 1 :
                  ((long[]) buf[0])[0] = rslt.getLong(1);
                  ((string[]) buf[1])[0] = rslt.getVarchar(2);
                  ((string[]) buf[2])[0] = rslt.getVarchar(3);
                  ((int[]) buf[3])[0] = rslt.getInt(4);
                  ((bool[]) buf[4])[0] = rslt.wasNull(4);
                  ((short[]) buf[5])[0] = rslt.getShort(5);
                  return;
         }
      }

   }

}
