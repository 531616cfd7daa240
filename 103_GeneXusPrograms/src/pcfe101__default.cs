/*
 * Supplies one UPDATE statement that writes four last-barcode columns of TNUC007 for the row whose
 * EmpCodigo matches. The first four parameters are nullable, so those columns can be set to NULL,
 * while EmpCodigo is a required decimal key.
 */
using System;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Procedure;

namespace GeneXus.Programs
{
   public class pcfe101__default : DataStoreHelperBase, IDataStoreHelper
   {
      public ICursor[] getCursors( )
      {
         cursorDefinitions();
         return new Cursor[] {
          new UpdateCursor(def[0])
         };
      }

      private static CursorDef[] def;
      private void cursorDefinitions( )
      {
         // The definition is static and built on first use, then shared by all instances.
         if ( def == null )
         {
            Object[] prmP00H32 ;
            prmP00H32 = new Object[] {
            new ParDef("@EmpUltCodBarMora",GXType.Int16,1,0){Nullable=true} ,
            new ParDef("@EmpUltCodBarCuenta",GXType.Int32,7,0){Nullable=true} ,
            new ParDef("@EmpUltCodBarCodEmpresa",GXType.VarChar,3,0){Nullable=true} ,
            new ParDef("@EmpUltCodBarCasa",GXType.VarChar,1,0){Nullable=true} ,
            new ParDef("@EmpCodigo",GXType.Decimal,10,0)
            } ;
            def= new CursorDef[] {
                new CursorDef("P00H32", "UPDATE [TNUC007] SET [EmpUltCodBarMora]=@EmpUltCodBarMora, [EmpUltCodBarCuenta]=@EmpUltCodBarCuenta, [EmpUltCodBarCodEmpresa]=@EmpUltCodBarCodEmpresa, [EmpUltCodBarCasa]=@EmpUltCodBarCasa  WHERE [EmpCodigo] = @EmpCodigo", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,prmP00H32)
            };
         }
      }

      /// <summary>
      /// An UPDATE produces no result rows, so there is nothing to copy into buffers.
      /// </summary>
      public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
      {
      }

   }

}
