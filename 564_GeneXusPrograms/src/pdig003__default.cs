using System;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Utils;
namespace GeneXus.Programs {
   /// <summary>
   /// Cursors of pdig003 (a receiver of the company, typed in or imported): P00612/P00613 read and
   /// update it (the third cursor, P00614, is not used), P00615/P00616 read and delete it, P00617 looks for another
   /// receiver of the RUC with the same document, P00618 inserts it.
   /// </summary>
   public class pdig003__default : DataStoreHelperBase, IDataStoreHelper
   {
      public ICursor[] getCursors( )
      {
         cursorDefinitions();
         return new Cursor[] {
          new ForEachCursor(def[0])
         ,new UpdateCursor(def[1])
         ,null
         ,new ForEachCursor(def[2])
         ,new UpdateCursor(def[3])
         ,new ForEachCursor(def[4])
         ,new UpdateCursor(def[5])
         };
      }

      private static CursorDef[] def;
      private void cursorDefinitions( )
      {
         if ( def == null )
         {
            Object[] prmP00612;
            prmP00612 = new Object[] {
            new ParDef("@AV8SDTDI_1Empruc",GXType.NChar,12,0) ,
            new ParDef("@AV8SDTDI_2Cadrcpcodigo",GXType.Decimal,10,0)
            };
            Object[] prmP00613;
            prmP00613 = new Object[] {
            new ParDef("@CadRcpRazSocial",GXType.NVarChar,150,0),
            new ParDef("@CadRcpTipDoc",GXType.Int16,1,0){Nullable=true},
            new ParDef("@CadRcpTipDocDsc",GXType.NVarChar,150,0){Nullable=true},
            new ParDef("@CadRcpNroDocumento",GXType.NVarChar,20,0){Nullable=true},
            new ParDef("@CadRcpEndereco",GXType.NVarChar,200,0){Nullable=true},
            new ParDef("@CadRcpEmail",GXType.NVarChar,200,0){Nullable=true},
            new ParDef("@CadRcpDepartamento",GXType.NVarChar,50,0){Nullable=true},
            new ParDef("@CadRcpCodPostal",GXType.Int32,8,0){Nullable=true},
            new ParDef("@CadRcpCodPais",GXType.NChar,2,0){Nullable=true},
            new ParDef("@CadRcpCidade",GXType.NVarChar,50,0){Nullable=true},
            new ParDef("@CadRcpInfoAdicional",GXType.NVarChar,150,0){Nullable=true},
            new ParDef("@CadRcpEndPais",GXType.NVarChar,100,0){Nullable=true},
            new ParDef("@CadRcpEndDstEntrega",GXType.NVarChar,100,0){Nullable=true},
            new ParDef("@CadRcpEmlArchivos",GXType.Int16,1,0){Nullable=true},
            new ParDef("@EmpRuc",GXType.NChar,12,0),
            new ParDef("@CadRcpCodigo",GXType.Decimal,10,0)
            };
            Object[] prmP00616;
            prmP00616 = new Object[] {
            new ParDef("@EmpRuc",GXType.NChar,12,0) ,
            new ParDef("@CadRcpCodigo",GXType.Decimal,10,0)
            };
            Object[] prmP00618;
            prmP00618 = new Object[] {
            new ParDef("@EmpRuc",GXType.NChar,12,0),
            new ParDef("@CadRcpCodigo",GXType.Decimal,10,0),
            new ParDef("@CadRcpRazSocial",GXType.NVarChar,150,0),
            new ParDef("@CadRcpTipDoc",GXType.Int16,1,0){Nullable=true},
            new ParDef("@CadRcpNroDocumento",GXType.NVarChar,20,0){Nullable=true},
            new ParDef("@CadRcpEndereco",GXType.NVarChar,200,0){Nullable=true},
            new ParDef("@CadRcpEmail",GXType.NVarChar,200,0){Nullable=true},
            new ParDef("@CadRcpDepartamento",GXType.NVarChar,50,0){Nullable=true},
            new ParDef("@CadRcpCodPostal",GXType.Int32,8,0){Nullable=true},
            new ParDef("@CadRcpCodPais",GXType.NChar,2,0){Nullable=true},
            new ParDef("@CadRcpCidade",GXType.NVarChar,50,0){Nullable=true},
            new ParDef("@CadRcpInfoAdicional",GXType.NVarChar,150,0){Nullable=true},
            new ParDef("@CadRcpEndPais",GXType.NVarChar,100,0){Nullable=true},
            new ParDef("@CadRcpEndDstEntrega",GXType.NVarChar,100,0){Nullable=true},
            new ParDef("@CadRcpEmlArchivos",GXType.Int16,1,0){Nullable=true},
            new ParDef("@CadRcpTipDocDsc",GXType.NVarChar,150,0){Nullable=true}
            };
            def= new CursorDef[] {
                new CursorDef("P00612", "SELECT [CadRcpCodigo], [EmpRuc], [CadRcpRazSocial], [CadRcpTipDoc], [CadRcpTipDocDsc], [CadRcpNroDocumento], [CadRcpEndereco], [CadRcpEmail], [CadRcpDepartamento], [CadRcpCodPostal], [CadRcpCodPais], [CadRcpCidade], [CadRcpInfoAdicional], [CadRcpEndPais], [CadRcpEndDstEntrega], [CadRcpEmlArchivos] FROM [TNUC018] WITH (UPDLOCK) WHERE [EmpRuc] = @AV8SDTDI_1Empruc and [CadRcpCodigo] = @AV8SDTDI_2Cadrcpcodigo ORDER BY [EmpRuc], [CadRcpCodigo] ",true, GxErrorMask.GX_NOMASK, false, this,prmP00612,1, GxCacheFrequency.OFF ,true,true )
               ,new CursorDef("P00613", "UPDATE [TNUC018] SET [CadRcpRazSocial]=@CadRcpRazSocial, [CadRcpTipDoc]=@CadRcpTipDoc, [CadRcpTipDocDsc]=@CadRcpTipDocDsc, [CadRcpNroDocumento]=@CadRcpNroDocumento, [CadRcpEndereco]=@CadRcpEndereco, [CadRcpEmail]=@CadRcpEmail, [CadRcpDepartamento]=@CadRcpDepartamento, [CadRcpCodPostal]=@CadRcpCodPostal, [CadRcpCodPais]=@CadRcpCodPais, [CadRcpCidade]=@CadRcpCidade, [CadRcpInfoAdicional]=@CadRcpInfoAdicional, [CadRcpEndPais]=@CadRcpEndPais, [CadRcpEndDstEntrega]=@CadRcpEndDstEntrega, [CadRcpEmlArchivos]=@CadRcpEmlArchivos  WHERE [EmpRuc] = @EmpRuc AND [CadRcpCodigo] = @CadRcpCodigo", GxErrorMask.GX_NOMASK,prmP00613)
               ,new CursorDef("P00615", "SELECT [CadRcpCodigo], [EmpRuc] FROM [TNUC018] WITH (UPDLOCK) WHERE [EmpRuc] = @AV8SDTDI_1Empruc and [CadRcpCodigo] = @AV8SDTDI_2Cadrcpcodigo ORDER BY [EmpRuc], [CadRcpCodigo] ",true, GxErrorMask.GX_NOMASK, false, this,prmP00612,1, GxCacheFrequency.OFF ,true,true )
               ,new CursorDef("P00616", "DELETE FROM [TNUC018]  WHERE [EmpRuc] = @EmpRuc AND [CadRcpCodigo] = @CadRcpCodigo", GxErrorMask.GX_NOMASK,prmP00616)
               ,new CursorDef("P00617", "scmdbuf", false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,new Object[] {new ParDef("@AV8SDTDI_1Empruc",GXType.NChar,12,0) ,new ParDef("@AV8SDTDI_3Cadrcptipdoc",GXType.Int16,1,0) ,new ParDef("@AV8SDTDI_4Cadrcpnrodocumento",GXType.NVarChar,20,0) ,new ParDef("@AV8SDTDI_2Cadrcpcodigo",GXType.Decimal,10,0) }
               ,1, GxCacheFrequency.OFF ,true,true )
               ,new CursorDef("P00618", "INSERT INTO [TNUC018]([EmpRuc], [CadRcpCodigo], [CadRcpRazSocial], [CadRcpTipDoc], [CadRcpNroDocumento], [CadRcpEndereco], [CadRcpEmail], [CadRcpDepartamento], [CadRcpCodPostal], [CadRcpCodPais], [CadRcpCidade], [CadRcpInfoAdicional], [CadRcpEndPais], [CadRcpEndDstEntrega], [CadRcpEmlArchivos], [CadRcpTipDocDsc]) VALUES(@EmpRuc, @CadRcpCodigo, @CadRcpRazSocial, @CadRcpTipDoc, @CadRcpNroDocumento, @CadRcpEndereco, @CadRcpEmail, @CadRcpDepartamento, @CadRcpCodPostal, @CadRcpCodPais, @CadRcpCidade, @CadRcpInfoAdicional, @CadRcpEndPais, @CadRcpEndDstEntrega, @CadRcpEmlArchivos, @CadRcpTipDocDsc)", GxErrorMask.GX_NOMASK,prmP00618)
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
                  ((string[]) buf[1])[0] = rslt.getString(2, 12);
                  ((string[]) buf[2])[0] = rslt.getVarchar(3);
                  ((short[]) buf[3])[0] = rslt.getShort(4);
                  ((bool[]) buf[4])[0] = rslt.wasNull(4);
                  ((string[]) buf[5])[0] = rslt.getVarchar(5);
                  ((bool[]) buf[6])[0] = rslt.wasNull(5);
                  ((string[]) buf[7])[0] = rslt.getVarchar(6);
                  ((bool[]) buf[8])[0] = rslt.wasNull(6);
                  ((string[]) buf[9])[0] = rslt.getVarchar(7);
                  ((bool[]) buf[10])[0] = rslt.wasNull(7);
                  ((string[]) buf[11])[0] = rslt.getVarchar(8);
                  ((bool[]) buf[12])[0] = rslt.wasNull(8);
                  ((string[]) buf[13])[0] = rslt.getVarchar(9);
                  ((bool[]) buf[14])[0] = rslt.wasNull(9);
                  ((int[]) buf[15])[0] = rslt.getInt(10);
                  ((bool[]) buf[16])[0] = rslt.wasNull(10);
                  ((string[]) buf[17])[0] = rslt.getString(11, 2);
                  ((bool[]) buf[18])[0] = rslt.wasNull(11);
                  ((string[]) buf[19])[0] = rslt.getVarchar(12);
                  ((bool[]) buf[20])[0] = rslt.wasNull(12);
                  ((string[]) buf[21])[0] = rslt.getVarchar(13);
                  ((bool[]) buf[22])[0] = rslt.wasNull(13);
                  ((string[]) buf[23])[0] = rslt.getVarchar(14);
                  ((bool[]) buf[24])[0] = rslt.wasNull(14);
                  ((string[]) buf[25])[0] = rslt.getVarchar(15);
                  ((bool[]) buf[26])[0] = rslt.wasNull(15);
                  ((short[]) buf[27])[0] = rslt.getShort(16);
                  ((bool[]) buf[28])[0] = rslt.wasNull(16);
                  return;
               case 3 :
                  ((long[]) buf[0])[0] = rslt.getLong(1);
                  ((string[]) buf[1])[0] = rslt.getString(2, 12);
                  return;
               case 5 :
                  ((long[]) buf[0])[0] = rslt.getLong(1);
                  ((string[]) buf[1])[0] = rslt.getVarchar(2);
                  ((bool[]) buf[2])[0] = rslt.wasNull(2);
                  ((short[]) buf[3])[0] = rslt.getShort(3);
                  ((bool[]) buf[4])[0] = rslt.wasNull(3);
                  ((string[]) buf[5])[0] = rslt.getString(4, 12);
                  return;
         }
      }

      /// <summary>
      /// The statement of P00617: a receiver of the RUC with this document type and number, other
      /// than the receiver being changed (when it has a code).
      /// </summary>
      protected Object[] conditional_P00617( IGxContext context ,
                                             long AV8SDTDI_2Cadrcpcodigo )
      {
         System.Text.StringBuilder sWhereString = new System.Text.StringBuilder();
         string scmdbuf;
         short[] GXv_int1 = new short[4];
         Object[] GXv_Object2 = new Object[2];
         scmdbuf = "SELECT TOP 1 [CadRcpCodigo], [CadRcpNroDocumento], [CadRcpTipDoc], [EmpRuc] FROM [TNUC018] WITH (NOLOCK)";
         AddWhere(sWhereString, "([EmpRuc] = @AV8SDTDI_1Empruc)");
         AddWhere(sWhereString, "([CadRcpTipDoc] = @AV8SDTDI_3Cadrcptipdoc)");
         AddWhere(sWhereString, "([CadRcpNroDocumento] = @AV8SDTDI_4Cadrcpnrodocumento)");
         if ( ! (0==AV8SDTDI_2Cadrcpcodigo) )
         {
            AddWhere(sWhereString, "([CadRcpCodigo] <> @AV8SDTDI_2Cadrcpcodigo)");
         }
         else
         {
            GXv_int1[3] = 1;
         }
         scmdbuf = scmdbuf + sWhereString;
         scmdbuf = scmdbuf + " ORDER BY [EmpRuc], [CadRcpCodigo]";
         GXv_Object2[0] = scmdbuf;
         GXv_Object2[1] = GXv_int1;
         return GXv_Object2 ;
      }

      public override Object[] getDynamicStatement( int cursor ,
                                                    IGxContext context ,
                                                    Object[] dynConstraints )
      {
         switch ( cursor )
         {
               case 5 :
                     return conditional_P00617(context, (long)dynConstraints[0] );
         }
         return base.getDynamicStatement(cursor, context, dynConstraints);
      }

   }

}
