/*
 * Supplies the five reads of the user's companies page and unpacks their rows into typed buffers
 * by cursor index. The access rows of a user (H00BA3) each carry a company code and a profile
 * code. H00BA4 resolves a company code to its RUC and branch name, and H00BA5 needs exactly a RUC
 * and a profile code. Definitions are built once into the static def table and wrapped by
 * getCursors in the order the getResults cases use.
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
   /// Statements of the user's companies page (pelnora096), in the order its data store lists
   /// their buffers: H00BA2 the user named in the title (TNUC002), H00BA3 the user's company
   /// access rows for the grid load (TNUC002Empresas), H00BA4 the company's tax number and branch
   /// name (TNUC007), H00BA5 the profile name of that tax number and profile code (TNUC005) and
   /// H00BA6 the same access rows again for the count.
   /// </summary>
   public class pelnora096__default : DataStoreHelperBase, IDataStoreHelper
   {
      public ICursor[] getCursors( )
      {
         cursorDefinitions();
         return new Cursor[] {
          new ForEachCursor(def[0])
         ,new ForEachCursor(def[1])
         ,new ForEachCursor(def[2])
         ,new ForEachCursor(def[3])
         ,new ForEachCursor(def[4])
       };
      }

      /// <summary>
      /// Static, so one definition table is shared by every instance; it is null until the first
      /// getCursors call.
      /// </summary>
      private static CursorDef[] def;
      private void cursorDefinitions( )
      {
         if ( def == null )
         {
            Object[] prmH00BA2 = new Object[] {
            new ParDef("@AV50pUsrCodigo",GXType.Decimal,10,0)
            };
            Object[] prmH00BA3 = new Object[] {
            new ParDef("@AV50pUsrCodigo",GXType.Decimal,10,0)
            };
            Object[] prmH00BA4 = new Object[] {
            new ParDef("@AV66GridEmpCodigo",GXType.Decimal,10,0)
            };
            // H00BA5 takes two parameters, bound in this order: the RUC as NChar 12 and then the
            // profile code.
            Object[] prmH00BA5 = new Object[] {
            new ParDef("@AV68GridEmpRuc",GXType.NChar,12,0) ,
            new ParDef("@AV64Percodigo",GXType.Decimal,10,0)
            };
            Object[] prmH00BA6 = new Object[] {
            new ParDef("@AV50pUsrCodigo",GXType.Decimal,10,0)
            };
            // H00BA3 and H00BA6 have the same SQL text and parameter. A change to one must be made
            // to the other, or the row count will stop matching the grid rows.
            def= new CursorDef[] {
                new CursorDef("H00BA2", "SELECT TOP 1 [UsrCodigo], [UsrEmail], [UsrNome] FROM [TNUC002] WITH (NOLOCK) WHERE [UsrCodigo] = @AV50pUsrCodigo ORDER BY [UsrCodigo] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmH00BA2,1, GxCacheFrequency.OFF ,false,true )
               ,new CursorDef("H00BA3", "SELECT [UsrCodigo], [EmpCodigo], [PerCodigo] FROM [TNUC002Empresas] WITH (NOLOCK) WHERE [UsrCodigo] = @AV50pUsrCodigo ORDER BY [UsrCodigo], [EmpCodigo] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmH00BA3,100, GxCacheFrequency.OFF ,false,false )
               ,new CursorDef("H00BA4", "SELECT TOP 1 [EmpCodigo], [EmpRuc], [EmpNomSucursal] FROM [TNUC007] WITH (NOLOCK) WHERE [EmpCodigo] = @AV66GridEmpCodigo ORDER BY [EmpCodigo] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmH00BA4,1, GxCacheFrequency.OFF ,false,true )
               ,new CursorDef("H00BA5", "SELECT TOP 1 [PerCodigo], [EmpRuc], [PerNome] FROM [TNUC005] WITH (NOLOCK) WHERE [EmpRuc] = @AV68GridEmpRuc and [PerCodigo] = @AV64Percodigo ORDER BY [EmpRuc], [PerCodigo] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmH00BA5,1, GxCacheFrequency.OFF ,false,true )
               ,new CursorDef("H00BA6", "SELECT [UsrCodigo], [EmpCodigo], [PerCodigo] FROM [TNUC002Empresas] WITH (NOLOCK) WHERE [UsrCodigo] = @AV50pUsrCodigo ORDER BY [UsrCodigo], [EmpCodigo] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmH00BA6,100, GxCacheFrequency.OFF ,false,false )
            };
         }
      }

      public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
      {
         switch ( cursor )
         {
               // The user's e-mail and name are read without null flags, so the caller cannot tell
               // a null from an empty value here.
               case 0 :
                  ((long[]) buf[0])[0] = rslt.getLong(1);
                  ((string[]) buf[1])[0] = rslt.getVarchar(2);
                  ((string[]) buf[2])[0] = rslt.getVarchar(3);
                  return;
               // H00BA3 and H00BA6 share this layout because they return the same three columns.
               // The profile code (column 3) is nullable, and its flag goes in slot 3 after the
               // value in slot 2.
               case 1 :
               case 4 :
                  ((long[]) buf[0])[0] = rslt.getLong(1);
                  ((long[]) buf[1])[0] = rslt.getLong(2);
                  ((long[]) buf[2])[0] = rslt.getLong(3);
                  ((bool[]) buf[3])[0] = rslt.wasNull(3);
                  return;
               // The RUC is read as a fixed 12-character string, the same width the H00BA5
               // parameter declares.
               case 2 :
                  ((long[]) buf[0])[0] = rslt.getLong(1);
                  ((string[]) buf[1])[0] = rslt.getString(2, 12);
                  ((string[]) buf[2])[0] = rslt.getVarchar(3);
                  return;
               // Column 1 (PerCodigo) gets a null flag, but H00BA5 filters on it by equality. Any
               // row returned has a non-null code, so slot 1 is false. The RUC and profile name
               // follow in slots 2 and 3.
               case 3 :
                  ((long[]) buf[0])[0] = rslt.getLong(1);
                  ((bool[]) buf[1])[0] = rslt.wasNull(1);
                  ((string[]) buf[2])[0] = rslt.getString(2, 12);
                  ((string[]) buf[3])[0] = rslt.getVarchar(3);
                  return;
         }
      }

   }

}
