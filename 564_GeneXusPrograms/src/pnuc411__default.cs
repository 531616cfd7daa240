/*
 * Supplies the data store with three SQL Server queries for pnuc411 and copies each fetched row
 * into the caller's typed buffers. getCursors builds the statements on first use and returns them
 * as ForEachCursor objects in a fixed order. That order is the cursor number getResults switches
 * on, so a row of cursor 1 is read with the column layout of P00ZR3. Every query uses NOLOCK, so
 * it neither waits for nor blocks writers and may see uncommitted rows.
 */
using System;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
namespace GeneXus.Programs {
   /// <summary>
   /// The statements of pnuc411 (035, the in-house installations that have not synchronized for days,
   /// mailed to the alert addresses), which no part holds, written from its routines: P00ZR2 the active
   /// installations (TINH001, InsStatus 'A' as pnuc410 registers them) last synchronized before the date
   /// it passes, P00ZR3 an installation's first branch of the production environment (TINH001EmpresasSucursales,
   /// InsSucAmbiente 3, the column it reads) with its company's name (TINH001Empresas), P00ZR4 the partner of
   /// a key (TNUC035).
   /// </summary>
   public class pnuc411__default : DataStoreHelperBase, IDataStoreHelper
   {
      public ICursor[] getCursors( )
      {
         // Must run before def is indexed below; after the first call it returns at once because
         // def is already filled.
         cursorDefinitions();
         return new Cursor[] {
          new ForEachCursor(def[0])
         ,new ForEachCursor(def[1])
         ,new ForEachCursor(def[2])
         };
      }

      /// <summary>
      /// Static, so the definitions built by the first instance serve every instance; entry i is
      /// the statement behind cursor number i.
      /// </summary>
      private static CursorDef[] def;

      private void cursorDefinitions( )
      {
         // The null check makes the parameter and statement objects get created only once.
         if ( def == null )
         {
            Object[] prmP00ZR2;
            // Each ParDef names a placeholder in the SQL text of the matching statement, with its
            // type and size.
            prmP00ZR2 = new Object[] {
            new ParDef("@AV10DataFiltro",GXType.DateTime,8,5)
            } ;
            Object[] prmP00ZR3;
            prmP00ZR3 = new Object[] {
            new ParDef("@AV18InsId",GXType.UniqueIdentifier,36,0)
            } ;
            Object[] prmP00ZR4;
            prmP00ZR4 = new Object[] {
            new ParDef("@AV23InsSucClaveSocio",GXType.VarChar,40,0)
            } ;
            // P00ZR2 may return many rows in InsId order. P00ZR3 and P00ZR4 use TOP 1, so a caller
            // sees at most one branch or partner per key, the first in their ORDER BY.
            def= new CursorDef[] {
                new CursorDef("P00ZR2", "SELECT [InsFchHorUltimaSincronizacion], [InsStatus], [InsId] FROM [TINH001] WITH (NOLOCK) WHERE ([InsFchHorUltimaSincronizacion] < @AV10DataFiltro) AND ([InsStatus] = 'A') ORDER BY [InsId] ", false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00ZR2, 100, GxCacheFrequency.OFF ,true,false )
               ,new CursorDef("P00ZR3", "SELECT TOP 1 T1.[InsId], T2.[InsEmpRazSocial], T1.[InsEmpRUC], T1.[InsSucAmbiente], T1.[InsSucClaveSocio], T1.[InsSucEmpCodigo] FROM ([TINH001EmpresasSucursales] T1 WITH (NOLOCK) INNER JOIN [TINH001Empresas] T2 WITH (NOLOCK) ON T2.[InsId] = T1.[InsId] AND T2.[InsEmpRUC] = T1.[InsEmpRUC]) WHERE (T1.[InsId] = @AV18InsId) AND (T1.[InsSucAmbiente] = 3) ORDER BY T1.[InsId], T1.[InsEmpRUC], T1.[InsSucEmpCodigo] ", false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00ZR3, 1, GxCacheFrequency.OFF ,false,true )
               ,new CursorDef("P00ZR4", "SELECT TOP 1 [SocClaveSocio], [SocRazaoSocial], [SocSequencial] FROM [TNUC035] WITH (NOLOCK) WHERE [SocClaveSocio] = @AV23InsSucClaveSocio ORDER BY [SocSequencial] ", false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00ZR4, 1, GxCacheFrequency.OFF ,false,true )
            };
         }
      }

      public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
      {
         switch ( cursor )
         {
               // Columns are read 1-based from the row and written to slot 0 of each buffer array,
               // in the SELECT order of P00ZR2.
               case 0 :
                     ((DateTime[]) buf[0])[0] = rslt.getGXDateTime(1);
                     ((string[]) buf[1])[0] = rslt.getVarchar(2);
                     ((Guid[]) buf[2])[0] = rslt.getGuid(3);
                     return;
               // For P00ZR3, each nullable column (company name, environment, partner key) is
               // followed by its wasNull flag in the next buffer, which is why nine buffers hold
               // six columns; InsEmpRUC is read at fixed width 12.
               case 1 :
                     ((Guid[]) buf[0])[0] = rslt.getGuid(1);
                     ((string[]) buf[1])[0] = rslt.getVarchar(2);
                     ((bool[]) buf[2])[0] = rslt.wasNull(2);
                     ((string[]) buf[3])[0] = rslt.getString(3, 12);
                     ((short[]) buf[4])[0] = rslt.getShort(4);
                     ((bool[]) buf[5])[0] = rslt.wasNull(4);
                     ((string[]) buf[6])[0] = rslt.getVarchar(5);
                     ((bool[]) buf[7])[0] = rslt.wasNull(5);
                     ((long[]) buf[8])[0] = rslt.getLong(6);
                     return;
               // P00ZR4's three columns are read with no null flags.
               case 2 :
                     ((string[]) buf[0])[0] = rslt.getVarchar(1);
                     ((string[]) buf[1])[0] = rslt.getVarchar(2);
                     ((long[]) buf[2])[0] = rslt.getLong(3);
                     return;
         }
      }

   }

}
