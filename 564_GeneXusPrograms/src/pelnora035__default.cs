/*
 * Holds the four SQL statements of one page and copies each fetched row into the caller's buffers.
 * getCursors first has cursorDefinitions build the statement table. It then wraps each entry in a
 * ForEachCursor whose index is the cursor number that getResults later switches on. The table is a
 * static field, so it is built on the first call and shared by every instance after that. Each
 * statement's placeholders must match the names in the parameter list given with it.
 */
using System;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Utils;
namespace GeneXus.Programs {
   /// <summary>
   /// Statements of the user's data page (pelnora035), from the buffers its pieces read and the
   /// values they pass: H005H2 the profiles (TNUC005) of the company's RUC, H005H3 the company's RUC
   /// (TNUC007), H005H4 the installation's web type and H005H5 its Google sign-in settings
   /// (GALRORIO, one row).
   /// </summary>
   public class pelnora035__default : DataStoreHelperBase, IDataStoreHelper
   {
      public ICursor[] getCursors( )
      {
         cursorDefinitions();
         return new Cursor[] {
          new ForEachCursor(def[0])
         ,new ForEachCursor(def[1])
         ,new ForEachCursor(def[2])
         ,new ForEachCursor(def[3])
       };
      }

      /// <summary>
      /// Filled only once and shared by all instances. Index i here, cursor i in getCursors and
      /// case i in getResults must stay in step, so a new statement goes at the same position in
      /// all three.
      /// </summary>
      private static CursorDef[] def;
      private void cursorDefinitions( )
      {
         if ( def == null )
         {
            Object[] prmH005H2;
            prmH005H2 = new Object[] {
            new ParDef("@AV27EmpRuc",GXType.NChar,12,0)
            };
            Object[] prmH005H3;
            prmH005H3 = new Object[] {
            new ParDef("@AV8EmpCodigo",GXType.Decimal,10,0)
            };
            Object[] prmH005H4;
            prmH005H4 = new Object[] {
            };
            Object[] prmH005H5;
            prmH005H5 = new Object[] {
            };
            // H005H2 has no TOP and can return many profile rows, so 100 follows its parameters;
            // the other three read at most one row and use 1. H005H4 and H005H5 both take the
            // GALRORIO row with the lowest ParCodigo, so they read the same row.
            def= new CursorDef[] {
                new CursorDef("H005H2", "SELECT [PerCodigo], [PerNome], [EmpRuc] FROM [TNUC005] WITH (NOLOCK) WHERE [EmpRuc] = @AV27EmpRuc ORDER BY [PerNome] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmH005H2,100, GxCacheFrequency.OFF ,false,false )
               ,new CursorDef("H005H3", "SELECT TOP 1 [EmpCodigo], [EmpRuc] FROM [TNUC007] WITH (NOLOCK) WHERE [EmpCodigo] = @AV8EmpCodigo ORDER BY [EmpCodigo] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmH005H3,1, GxCacheFrequency.OFF ,false,true )
               ,new CursorDef("H005H4", "SELECT TOP 1 [ParCodigo], [ParWebTipo] FROM [GALRORIO] WITH (NOLOCK) ORDER BY [ParCodigo] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmH005H4,1, GxCacheFrequency.OFF ,false,true )
               ,new CursorDef("H005H5", "SELECT TOP 1 [ParCodigo], [ParSsoGoogle], [ParSsoGoogleUsuarios], [ParSsoGoogleDominios], [ParSsoGoogleDominiosBloqueados] FROM [GALRORIO] WITH (NOLOCK) ORDER BY [ParCodigo] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmH005H5,1, GxCacheFrequency.OFF ,false,true )
            };
         }
      }

      /// <summary>
      /// Column ordinals are 1-based and buffer slots 0-based. Each slot is a one-element array
      /// whose single element is overwritten, so the caller sees the value through its own array.
      /// </summary>
      public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
      {
         switch ( cursor )
         {
               // The RUC is read as fixed width 12, the same size as the NChar parameter H005H2
               // filters on.
               case 0 :
                  ((long[]) buf[0])[0] = rslt.getLong(1);
                  ((string[]) buf[1])[0] = rslt.getVarchar(2);
                  ((string[]) buf[2])[0] = rslt.getString(3, 12);
                  return;
               case 1 :
                  ((long[]) buf[0])[0] = rslt.getLong(1);
                  ((string[]) buf[1])[0] = rslt.getString(2, 12);
                  return;
               case 2 :
                  ((long[]) buf[0])[0] = rslt.getLong(1);
                  ((short[]) buf[1])[0] = rslt.getShort(2);
                  return;
               // Columns 2 to 5 can be null, so each value is followed by a flag that wasNull
               // reads for that same column right after it. Column 4, for example, lands in buf[5]
               // and its flag in buf[6]; column 1 gets no flag.
               case 3 :
                  ((long[]) buf[0])[0] = rslt.getLong(1);
                  ((string[]) buf[1])[0] = rslt.getVarchar(2);
                  ((bool[]) buf[2])[0] = rslt.wasNull(2);
                  ((short[]) buf[3])[0] = rslt.getShort(3);
                  ((bool[]) buf[4])[0] = rslt.wasNull(3);
                  ((string[]) buf[5])[0] = rslt.getLongVarchar(4);
                  ((bool[]) buf[6])[0] = rslt.wasNull(4);
                  ((string[]) buf[7])[0] = rslt.getLongVarchar(5);
                  ((bool[]) buf[8])[0] = rslt.wasNull(5);
                  return;
         }
      }

   }

}
