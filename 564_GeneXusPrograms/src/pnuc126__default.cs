using System;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
namespace GeneXus.Programs {
   /// <summary>
   /// The statements of pnuc126's cursor helper, whose other part (its cursors' list) stands in
   /// 439's pnuc126.cs: the point's access key (TNUC026), the DorraVia web service of the parameters
   /// (TNUC011, locked, as its address may be written back) and that address written back by its key.
   /// Nothing runs the fourth cursor that the list names; it is that same update.
   /// </summary>
   public partial class pnuc126__default
   {
      private static CursorDef[] def;
      private void cursorDefinitions( )
      {
         if ( def == null )
         {
            Object[] prmP00FG2;
            prmP00FG2 = new Object[] {
            new ParDef("@AV22PdeCodigo",GXType.Decimal,10,0)
            };
            Object[] prmP00FG3;
            prmP00FG3 = new Object[] {
            new ParDef("@AV25SDTParametros__Parwsvdorravia",GXType.Decimal,10,0)
            };
            Object[] prmP00FG4;
            prmP00FG4 = new Object[] {
            new ParDef("@WsvDireccion",GXType.VarChar,300,0){Nullable=true} ,
            new ParDef("@WsvCodigo",GXType.Decimal,10,0)
            };
            def= new CursorDef[] {
                new CursorDef("P00FG2", "SELECT TOP 1 [PdeCodigo], [PdeChvAcesso] FROM [TNUC026] WITH (NOLOCK) WHERE [PdeCodigo] = @AV22PdeCodigo ORDER BY [PdeCodigo] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00FG2,1, GxCacheFrequency.OFF ,false,true )
               ,new CursorDef("P00FG3", "SELECT TOP 1 [WsvCodigo], [WsvDireccion], [WsvURLBase], [WsvPorta], [WsvServidor], [WsvProtocolo] FROM [TNUC011] WITH (UPDLOCK) WHERE [WsvCodigo] = @AV25SDTParametros__Parwsvdorravia ORDER BY [WsvCodigo] ",true, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00FG3,1, GxCacheFrequency.OFF ,true,true )
               ,new CursorDef("P00FG4", "UPDATE [TNUC011] SET [WsvDireccion]=@WsvDireccion  WHERE [WsvCodigo] = @WsvCodigo", GxErrorMask.GX_NOMASK,prmP00FG4)
               ,new CursorDef("P00FG5", "UPDATE [TNUC011] SET [WsvDireccion]=@WsvDireccion  WHERE [WsvCodigo] = @WsvCodigo", GxErrorMask.GX_NOMASK,prmP00FG4)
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
                  ((string[]) buf[1])[0] = rslt.getVarchar(2);
                  return;
               case 1 :
                  ((long[]) buf[0])[0] = rslt.getLong(1);
                  ((string[]) buf[1])[0] = rslt.getVarchar(2);
                  ((bool[]) buf[2])[0] = rslt.wasNull(2);
                  ((string[]) buf[3])[0] = rslt.getVarchar(3);
                  ((int[]) buf[4])[0] = rslt.getInt(4);
                  ((bool[]) buf[5])[0] = rslt.wasNull(4);
                  ((string[]) buf[6])[0] = rslt.getVarchar(5);
                  ((short[]) buf[7])[0] = rslt.getShort(6);
                  return;
         }
      }

   }

}
