/*
 * Supplies three lookups that the caller chains together. H006I2 lists every product row of a
 * company, each with its partner key. H006I3 reads the BMS Core switch from the parameters row
 * with the lowest code. H006I4 finds the partner row whose key equals a partner key such as H006I2
 * returns. All three are built once into a static table, and getResults copies each row into the
 * caller's buffers by cursor index 0 to 2.
 */
using System;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
namespace GeneXus.Programs {
   /// <summary>
   /// Statements of renvivel028 (which no part holds), from the buffers its Start and S142 read and
   /// the values they pass: H006I2 the company's partner key (TNUC007Produtos, by company), H006I3
   /// the parameters' BMS Core switch (GALRORIO), H006I4 the partner's BMS Core products (TNUC035,
   /// by partner key).
   /// </summary>
   public class renvivel028__default : DataStoreHelperBase, IDataStoreHelper
   {
      public ICursor[] getCursors( )
      {
         cursorDefinitions();
         return new Cursor[] {
          new ForEachCursor(def[0])
         ,new ForEachCursor(def[1])
         ,new ForEachCursor(def[2])
       };
    }

    private static CursorDef[] def;
    private void cursorDefinitions( )
    {
       if ( def == null )
       {
          Object[] prmH006I2;
          prmH006I2 = new Object[] {
          new ParDef("@AV13Vari_1Codigoempresa",GXType.Decimal,10,0)
          };
          // H006I3 takes no parameters. With no WHERE clause, TOP 1 and ORDER BY ParCodigo pick
          // the parameters row with the lowest code.
          Object[] prmH006I3;
          prmH006I3 = new Object[] {
          };
          Object[] prmH006I4;
          prmH006I4 = new Object[] {
          new ParDef("@AV145EmpChaveParceiro",GXType.NVarChar,40,0)
          };
          // H006I2 can return several rows, one per product of the company, in ProCodigo order.
          // The other two return at most one row each.
          def= new CursorDef[] {
              new CursorDef("H006I2", "SELECT [ProCodigo], [EmpCodigo], [EmpChaveParceiro] FROM [TNUC007Produtos] WITH (NOLOCK) WHERE [EmpCodigo] = @AV13Vari_1Codigoempresa ORDER BY [EmpCodigo], [ProCodigo] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmH006I2,100, GxCacheFrequency.OFF ,false,false )
             ,new CursorDef("H006I3", "SELECT TOP 1 [ParCodigo], [ParUseBMSCoreValidations] FROM [GALRORIO] WITH (NOLOCK) ORDER BY [ParCodigo] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmH006I3,1, GxCacheFrequency.OFF ,false,true )
             ,new CursorDef("H006I4", "SELECT TOP 1 [SocSequencial], [SocClaveSocio], [SocProdutosBmsCore] FROM [TNUC035] WITH (NOLOCK) WHERE [SocClaveSocio] = @AV145EmpChaveParceiro ORDER BY [SocSequencial] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmH006I4,1, GxCacheFrequency.OFF ,false,true )
          };
       }
    }

    public void getResults( int cursor ,
                            IFieldGetter rslt ,
                            Object[] buf )
    {
       switch ( cursor )
       {
             case 0 :
                ((long[]) buf[0])[0] = rslt.getLong(1);
                ((long[]) buf[1])[0] = rslt.getLong(2);
                ((string[]) buf[2])[0] = rslt.getVarchar(3);
                return;
             // getString(2, 1) reads the switch as a fixed one-character string, so the caller
             // compares a character, not a boolean. No null flag is kept for it.
             case 1 :
                ((long[]) buf[0])[0] = rslt.getLong(1);
                ((string[]) buf[1])[0] = rslt.getString(2, 1);
                return;
             // Only SocProdutosBmsCore carries a null flag, in buf[3]. The key read back into
             // buf[1] equals the one passed in.
             case 2 :
                ((long[]) buf[0])[0] = rslt.getLong(1);
                ((string[]) buf[1])[0] = rslt.getVarchar(2);
                ((string[]) buf[2])[0] = rslt.getVarchar(3);
                ((bool[]) buf[3])[0] = rslt.wasNull(3);
                return;
       }
    }

 }

}
