/*
 * Describes a single call to the stored procedure SP_BUSCA_CFE_PENDENTES, which takes six input
 * parameters and three in-out text parameters; after the call, the three in-out values are copied
 * back into the caller's buffers.
 */
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using System;
namespace GeneXus.Programs {
   public class pnuc424__default : DataStoreHelperBase, IDataStoreHelper
   {
      /// <summary>
      /// Static, so it is built once on the first getCursors call and shared by every instance.
      /// </summary>
      private static CursorDef[] def;

      public ICursor[] getCursors( )
      {
         cursorDefinitions();
         return new Cursor[] {
          new CallCursor(def[0])};
      }

      private void cursorDefinitions( )
      {
         if ( def == null )
         {
            Object[] prmP010E2;
            // Arguments are bound in the order of these entries; the last three are in-out, each
            // up to 2097152 characters.
            prmP010E2 = new Object[] {
            new ParDef("@EmpCodigo",GXType.Int64,10,0) ,
            new ParDef("@CFEDatAssinatura",GXType.DateTime,8,0) ,
            new ParDef("@CFEStatusLista",GXType.VarChar,100,0) ,
            new ParDef("@CFEEnvIntentos",GXType.Int32,5,0) ,
            new ParDef("@CfesDoDia",GXType.Int16,1,0) ,
            new ParDef("@QtdRegistros",GXType.Int64,10,0) ,
            new ParDef("@XML",GXType.VarChar,2097152,0){InOut=true} ,
            new ParDef("@SQLFinal",GXType.VarChar,2097152,0){InOut=true} ,
            new ParDef("@Excepcion",GXType.VarChar,2097152,0){InOut=true}
            };
            def = new CursorDef[] {
                new CursorDef("P010E2", "SP_BUSCA_CFE_PENDENTES", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, prmP010E2, 0)
            };
         }
      }

      public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
      {
         switch ( cursor )
         {
               // Parameters 7 to 9 (XML, SQLFinal, Excepcion) are written into buffers 6 to 8; the
               // input parameters are not read back.
               case 0 :
                  ((string[]) buf[6])[0] = rslt.getLongVarchar(7);
                  ((string[]) buf[7])[0] = rslt.getLongVarchar(8);
                  ((string[]) buf[8])[0] = rslt.getLongVarchar(9);
                  return;
         }
      }

      void IDataStoreHelper.setParameters( int cursor ,
                                           IFieldSetter stmt ,
                                           Object[] buf )
      {
         base.setParameters( cursor , stmt , buf);
      }

   }

}
