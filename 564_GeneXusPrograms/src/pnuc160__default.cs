/*
 * Defines the two read-only SQL Server cursors over the point of emission (TNUC026) and its
 * companies (TNUC026Empresas), and unpacks each fetched row into the caller's typed buffers.
 * getCursors builds the definitions once into the static def array and wraps each one in a
 * ForEachCursor. A definition's place in that array is its cursor number, and getResults switches
 * on the same number. Cursor 0 returns at most one row, matched on the code. Cursor 1 returns
 * every company row for a code. The buffers passed in must be one-element arrays of exactly the
 * types cast in getResults, in the same order.
 */
using System;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
namespace GeneXus.Programs {
   /// <summary>
   /// Statements of the device settings read: P00IN2 reads the point of emission (TNUC026) of the code,
   /// P00IN3 its companies (TNUC026Empresas).
   /// </summary>
   public class pnuc160__default : DataStoreHelperBase, IDataStoreHelper
   {
      public ICursor[] getCursors( )
      {
         // Must run before def is indexed: on the first call def is still null, and def[0] would
         // throw.
         cursorDefinitions();
         return new Cursor[] {
          new ForEachCursor(def[0])
         ,new ForEachCursor(def[1])
         };
      }

      /// <summary>
      /// Static, so every instance shares it; it is filled on the first getCursors call and reused
      /// afterwards.
      /// </summary>
      private static CursorDef[] def;
      private void cursorDefinitions( )
      {
         // The null check means the definitions are built once per process, and later calls return
         // cursors over the same array.
         if ( def == null )
         {
            Object[] prmP00IN2;
            // PdeCodigo is bound as Decimal(10,0), a whole number of up to ten digits, which
            // getResults reads back with getLong.
            prmP00IN2 = new Object[] {
            new ParDef("@AV12PdeCodigo",GXType.Decimal,10,0)
            };
            Object[] prmP00IN3;
            prmP00IN3 = new Object[] {
            new ParDef("@A1069PdeCodigo",GXType.Decimal,10,0)
            };
            // P00IN2 uses TOP 1 with a fetch size of 1, while P00IN3 fetches blocks of 100 rows
            // ordered by EmpCodigo. WITH (NOLOCK) lets both read rows that are not yet committed.
            def= new CursorDef[] {
                new CursorDef("P00IN2", "SELECT TOP 1 [PdeCodigo], [PdeApodo], [PdeChvAcesso], [PdeFchHorCreacion], [PdeFchHorCambiado], [PdeFchHorComunicacion], [PdeMaxSincronizacion], [PdeIP], [PdeMacAddress], [PdeEstado], [PdeFuncion], [PdeVersao], [PdeDtaHraAtualizacao], [PdeEmissaoOffline], [PdeTimeout], [PdeTimeoutBloqueio], [PdeLmtAtualizacoes], [PdeFalhaAtualizacao], [PdeVerDados], [PdeNomeMaquina], [PdeSOInstalado], [PdeNETInstalado] FROM [TNUC026] WITH (NOLOCK) WHERE [PdeCodigo] = @AV12PdeCodigo ORDER BY [PdeCodigo]",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00IN2,1, GxCacheFrequency.OFF ,false,true )
               ,new CursorDef("P00IN3", "SELECT [PdeCodigo], [EmpCodigo], [PdeFchHorEliminado] FROM [TNUC026Empresas] WITH (NOLOCK) WHERE [PdeCodigo] = @A1069PdeCodigo ORDER BY [PdeCodigo], [EmpCodigo]",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00IN3,100, GxCacheFrequency.OFF ,false,false )
            };
         }
      }

      /// <summary>
      /// Copies the current row into element 0 of each buffer. Columns are numbered from 1 and
      /// buffers from 0, and each nullable column gets a bool slot right after its value, so the
      /// buffer index runs ahead of the column index. For example, column 8 (PdeIP) fills buf[7]
      /// and its null flag buf[8], and column 9 then fills buf[9].
      /// </summary>
      public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
      {
         switch ( cursor )
         {
               // Twenty-two columns fill 35 slots. Columns 1–7 and columns 10–11 have no null
               // flag, while columns 8, 9 and 12–22 each add one.
               case 0 :
                  ((long[]) buf[0])[0] = rslt.getLong(1);
                  ((string[]) buf[1])[0] = rslt.getVarchar(2);
                  ((string[]) buf[2])[0] = rslt.getVarchar(3);
                  ((DateTime[]) buf[3])[0] = rslt.getGXDateTime(4);
                  ((DateTime[]) buf[4])[0] = rslt.getGXDateTime(5);
                  ((DateTime[]) buf[5])[0] = rslt.getGXDateTime(6);
                  ((long[]) buf[6])[0] = rslt.getLong(7);
                  ((string[]) buf[7])[0] = rslt.getVarchar(8);
                  ((bool[]) buf[8])[0] = rslt.wasNull(8);
                  ((string[]) buf[9])[0] = rslt.getVarchar(9);
                  ((bool[]) buf[10])[0] = rslt.wasNull(9);
                  ((short[]) buf[11])[0] = rslt.getShort(10);
                  ((string[]) buf[12])[0] = rslt.getVarchar(11);
                  ((string[]) buf[13])[0] = rslt.getVarchar(12);
                  ((bool[]) buf[14])[0] = rslt.wasNull(12);
                  ((DateTime[]) buf[15])[0] = rslt.getGXDateTime(13);
                  ((bool[]) buf[16])[0] = rslt.wasNull(13);
                  ((string[]) buf[17])[0] = rslt.getVarchar(14);
                  ((bool[]) buf[18])[0] = rslt.wasNull(14);
                  ((short[]) buf[19])[0] = rslt.getShort(15);
                  ((bool[]) buf[20])[0] = rslt.wasNull(15);
                  ((short[]) buf[21])[0] = rslt.getShort(16);
                  ((bool[]) buf[22])[0] = rslt.wasNull(16);
                  ((short[]) buf[23])[0] = rslt.getShort(17);
                  ((bool[]) buf[24])[0] = rslt.wasNull(17);
                  ((bool[]) buf[25])[0] = rslt.getBool(18);
                  ((bool[]) buf[26])[0] = rslt.wasNull(18);
                  ((long[]) buf[27])[0] = rslt.getLong(19);
                  ((bool[]) buf[28])[0] = rslt.wasNull(19);
                  ((string[]) buf[29])[0] = rslt.getVarchar(20);
                  ((bool[]) buf[30])[0] = rslt.wasNull(20);
                  ((string[]) buf[31])[0] = rslt.getVarchar(21);
                  ((bool[]) buf[32])[0] = rslt.wasNull(21);
                  ((string[]) buf[33])[0] = rslt.getVarchar(22);
                  ((bool[]) buf[34])[0] = rslt.wasNull(22);
                  return;
               // Three columns fill four slots; only PdeFchHorEliminado (column 3) has a null
               // flag, in buf[3].
               case 1 :
                  ((long[]) buf[0])[0] = rslt.getLong(1);
                  ((long[]) buf[1])[0] = rslt.getLong(2);
                  ((DateTime[]) buf[2])[0] = rslt.getGXDateTime(3);
                  ((bool[]) buf[3])[0] = rslt.wasNull(3);
                  // Any other cursor number matches no case and leaves the buffers untouched.
                  return;
         }
      }

   }

}
