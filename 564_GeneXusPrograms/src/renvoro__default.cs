/*
 * Supplies three SQL Server cursors and copies each fetched row into the caller's buffers. The
 * rows are the TNUC002Empresas rows of one EmpCodigo, one PerNome from TNUC005 and one TNUC002 row
 * by UsrCodigo. getCursors builds the shared definitions on first use and returns the cursors in
 * the order H000D2, H000D3, H000D4, so index 0, 1 and 2 pick the same statement in getResults.
 * H000D2's text is not fixed in its definition. getDynamicStatement builds it and adds the
 * PerCodigo condition only for a non-zero value.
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
   /// Statements of the branch's users (renvoro): H000D2 the users assigned to the branch (TNUC002Empresas),
   /// with the profile when one is chosen (a profile of 0 adds no condition and its parameter is not bound);
   /// H000D3 the profile's name (TNUC005) within the company's RUC; H000D4 the user (TNUC002). The columns
   /// stand in the order of the buffers that E220D2, S143 and S133 read.
   /// </summary>
   public class renvoro__default : DataStoreHelperBase, IDataStoreHelper
   {
      public ICursor[] getCursors( )
      {
         // Must run before the array below is built, because def stays null until the first call
         // fills it.
         cursorDefinitions();
         return new Cursor[] {
          new ForEachCursor(def[0])
         ,new ForEachCursor(def[1])
         ,new ForEachCursor(def[2])
       };
      }

      /// <summary>
      /// Static, so every instance shares one set of definitions; the null check in
      /// cursorDefinitions means the set is built only once.
      /// </summary>
      private static CursorDef[] def;
      private void cursorDefinitions( )
      {
         if ( def == null )
         {
            Object[] prmH000D2;
            // Listed in the order the dynamic WHERE clause names them; slot 1 here is the
            // parameter that getDynamicStatement's flag array can mark as left out.
            prmH000D2 = new Object[] {
            new ParDef("@AV30EmpCodigo",GXType.Decimal,10,0) ,
            new ParDef("@AV17PerCodigo",GXType.Decimal,10,0)
            };
            Object[] prmH000D3;
            prmH000D3 = new Object[] {
            new ParDef("@AV47EmpRUC",GXType.Char,12,0) ,
            new ParDef("@AV63gridPercodigo",GXType.Decimal,10,0)
            };
            Object[] prmH000D4;
            prmH000D4 = new Object[] {
            new ParDef("@AV53gridUsrCodigo",GXType.Decimal,10,0)
            };
            def= new CursorDef[] {
                new CursorDef("H000D2", "scmdbuf",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmH000D2,100, GxCacheFrequency.OFF ,false,false )
               ,new CursorDef("H000D3", "SELECT TOP 1 [EmpRuc], [PerCodigo], [PerNome] FROM [TNUC005] WITH (NOLOCK) WHERE [EmpRuc] = @AV47EmpRUC and [PerCodigo] = @AV63gridPercodigo ORDER BY [EmpRuc], [PerCodigo] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmH000D3,1, GxCacheFrequency.OFF ,false,true )
               ,new CursorDef("H000D4", "SELECT TOP 1 [UsrCodigo], [UsrAtivo], [UsrNome], [UsrCorporativo], [UsrSenha], [UsrEmail], [UsrTpoLogin], [UsrTipo] FROM [TNUC002] WITH (NOLOCK) WHERE [UsrCodigo] = @AV53gridUsrCodigo ORDER BY [UsrCodigo] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmH000D4,1, GxCacheFrequency.OFF ,false,true )
            };
         }
      }

      public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
      {
         switch ( cursor )
         {
               // Follows H000D2's SELECT order: PerCodigo, with its null flag in buf[1], then
               // EmpCodigo and UsrCodigo.
               case 0 :
                  ((long[]) buf[0])[0] = rslt.getLong(1);
                  ((bool[]) buf[1])[0] = rslt.wasNull(1);
                  ((long[]) buf[2])[0] = rslt.getLong(2);
                  ((long[]) buf[3])[0] = rslt.getLong(3);
                  return;
               case 1 :
                  ((string[]) buf[0])[0] = rslt.getString(1, 12);
                  ((long[]) buf[1])[0] = rslt.getLong(2);
                  ((bool[]) buf[2])[0] = rslt.wasNull(2);
                  ((string[]) buf[3])[0] = rslt.getVarchar(3);
                  return;
               // Eight columns fill nine slots: UsrTpoLogin's null flag takes buf[7], so UsrTipo
               // lands in buf[8]; a column added before it shifts every later slot.
               case 2 :
                  ((long[]) buf[0])[0] = rslt.getLong(1);
                  ((bool[]) buf[1])[0] = rslt.getBool(2);
                  ((string[]) buf[2])[0] = rslt.getVarchar(3);
                  ((bool[]) buf[3])[0] = rslt.getBool(4);
                  ((string[]) buf[4])[0] = rslt.getVarchar(5);
                  ((string[]) buf[5])[0] = rslt.getVarchar(6);
                  ((short[]) buf[6])[0] = rslt.getShort(7);
                  ((bool[]) buf[7])[0] = rslt.wasNull(7);
                  ((string[]) buf[8])[0] = rslt.getVarchar(8);
                  return;
         }
      }

      public override Object[] getDynamicStatement( int cursor ,
                                                    IGxContext context ,
                                                    Object[] dynConstraints )
      {
         System.Text.StringBuilder sWhereString = new System.Text.StringBuilder();
         // One entry per parameter of prmH000D2; a 1 marks that parameter as not bound to the
         // statement.
         short[] GXv_int1 = new short[2];
         AddWhere(sWhereString, "([EmpCodigo] = @AV30EmpCodigo)");
         // Example: a value of 5 filters on both EmpCodigo and PerCodigo with flags {0,0}; a value
         // of 0 keeps only the EmpCodigo condition with flags {0,1}.
         if ( (long)dynConstraints[0] != 0 )
         {
            AddWhere(sWhereString, "([PerCodigo] = @AV17PerCodigo)");
         }
         else
         {
            GXv_int1[1] = 1;
         }
         return new Object[] {"SELECT [PerCodigo], [EmpCodigo], [UsrCodigo] FROM [TNUC002Empresas] WITH (NOLOCK)" + sWhereString.ToString() + " ORDER BY [EmpCodigo], [UsrCodigo]", GXv_int1};
      }

   }

}
