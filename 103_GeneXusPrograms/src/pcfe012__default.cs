/*
 * Supplies the SQL and parameter layouts for the three cursors that pcfe012 runs by index. Cursor
 * 0 looks up existing CFE-to-lot links, cursor 1 inserts a link and cursor 2 inserts a lot header.
 * getResults copies the lookup's columns into the buffers pcfe012 registered.
 */
using System;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;

namespace GeneXus.Programs {
   public class pcfe012__default : DataStoreHelperBase, IDataStoreHelper
   {
      /// <summary>
      /// The order of this array fixes the cursor indices 0, 1 and 2 used by pr_default.execute in
      /// pcfe012. Reordering it would run the wrong statement.
      /// </summary>
      public ICursor[] getCursors( )
      {
         cursorDefinitions();
         return new Cursor[] {
          new ForEachCursor(def[0])
         ,new UpdateCursor(def[1])
         ,new UpdateCursor(def[2])
       };
    }

    /// <summary>
    /// Static, so the definitions are built once and shared by every instance after the first
    /// getCursors call.
    /// </summary>
    private static CursorDef[] def;
    private void cursorDefinitions( )
    {
       if ( def == null )
       {
          Object[] prmP00192;
          // Parameter order must match the argument order pcfe012 passes: company, type, series,
          // number.
          prmP00192 = new Object[] {
          new ParDef("@EmpCodigo",GXType.Int64,10,0) ,
          new ParDef("@AV16SDTC_3Cfetipo",GXType.Int16,3,0) ,
          new ParDef("@AV16SDTC_2Cfeserie",GXType.NVarChar,2,0) ,
          new ParDef("@AV16SDTC_1Cfenumero",GXType.Int32,7,0)
          };
          Object[] prmP00193;
          prmP00193 = new Object[] {
          new ParDef("@EmpCodigo",GXType.Int64,10,0) ,
          new ParDef("@LotCodigo",GXType.Int64,10,0) ,
          new ParDef("@LotCFENumero",GXType.Int32,7,0) ,
          new ParDef("@LotCFESerie",GXType.NVarChar,2,0) ,
          new ParDef("@LotCFETipo",GXType.Int16,3,0) ,
          new ParDef("@LotCFEXmlOrden",GXType.Int16,4,0)
          };
          Object[] prmP00194;
          // The nullable certificate sequence pairs with the n1381LotCerSequencial flag that
          // pcfe012 passes just before it in the argument list.
          prmP00194 = new Object[] {
          new ParDef("@EmpCodigo",GXType.Int64,10,0) ,
          new ParDef("@LotCodigo",GXType.Int64,10,0) ,
          new ParDef("@LotSituacao",GXType.Int16,2,0) ,
          new ParDef("@LotDtaHoraCriacao",GXType.DateTime,8,5) ,
          new ParDef("@LotCerSequencial",GXType.Int64,10,0){Nullable=true}
          };
          // The lookup reads with NOLOCK and matches all four key columns. The header insert fills
          // its remaining columns with fixed literal defaults instead of parameters.
          def= new CursorDef[] {
              new CursorDef("P00192", "SELECT [EmpCodigo], [LotCFETipo], [LotCFESerie], [LotCFENumero], [LotCodigo] FROM [TCFE002CFEs] WITH (NOLOCK) WHERE [EmpCodigo] = @EmpCodigo and [LotCFETipo] = @AV16SDTC_3Cfetipo and [LotCFESerie] = @AV16SDTC_2Cfeserie and [LotCFENumero] = @AV16SDTC_1Cfenumero ORDER BY [EmpCodigo], [LotCFETipo], [LotCFESerie], [LotCFENumero] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00192,100, GxCacheFrequency.OFF,true,false )
             ,new CursorDef("P00193", "INSERT INTO [TCFE002CFEs]([EmpCodigo], [LotCodigo], [LotCFENumero], [LotCFESerie], [LotCFETipo], [LotCFEXmlOrden]) VALUES(@EmpCodigo, @LotCodigo, @LotCFENumero, @LotCFESerie, @LotCFETipo, @LotCFEXmlOrden)", GxErrorMask.GX_NOMASK,prmP00193)
             ,new CursorDef("P00194", "INSERT INTO [TCFE002]([EmpCodigo], [LotCodigo], [LotSituacao], [LotDtaHoraCriacao], [LotCerSequencial], [LotIDRespuesta], [LotIDReceptor], [LotToken], [LotDtaHoraConsulta], [LotNomArch]) VALUES(@EmpCodigo, @LotCodigo, @LotSituacao, @LotDtaHoraCriacao, @LotCerSequencial, convert(int, 0), convert(int, 0), '', convert( DATETIME, '17530101', 112 ), '')", GxErrorMask.GX_NOMASK,prmP00194)
          };
       }
    }

    public void getResults( int cursor ,
                            IFieldGetter rslt ,
                            Object[] buf )
    {
       switch ( cursor )
       {
             // Column positions 1 to 5 follow the SELECT list and fill the buffers in the same
             // order pcfe012's initialize registered them. The inserts return no rows and need no
             // case.
             case 0 :
                ((long[]) buf[0])[0] = rslt.getLong(1);
                ((short[]) buf[1])[0] = rslt.getShort(2);
                ((string[]) buf[2])[0] = rslt.getVarchar(3);
                ((int[]) buf[3])[0] = rslt.getInt(4);
                ((long[]) buf[4])[0] = rslt.getLong(5);
                return;
       }
    }

 }

}
