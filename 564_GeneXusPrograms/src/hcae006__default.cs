/*
 * Defines four fixed SQL queries for one page and copies each fetched row into that page's typed
 * buffers. getCursors first builds the shared statement table, then wraps each entry in a
 * ForEachCursor, so a statement's position in that array is the number getResults later switches
 * on. For each statement, its declared parameters are bound and the query is run. getResults is
 * then called once per fetched row, and the slots it writes must match the page's arrays by index
 * and type.
 */
using System;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
namespace GeneXus.Programs {
   /// <summary>
   /// Statements of the CAE range's page (hcae006), in the order and with the buffers of its
   /// initialize: H00B02 the active branches (TNUC007, status 1) of the CAE's RUC for the branch to
   /// add, H00B03 the branches of that RUC for the grid's rows, H00B04 the emission channels that the
   /// company's RUC enabled (TNUC007RUT), H00B05 a receipt (TCFE001) of the company's RUC with the
   /// CAE's type and series, the number given as next and the CAE's sequence.
   /// </summary>
   public class hcae006__default : DataStoreHelperBase, IDataStoreHelper
   {
      /// <summary>
      /// The order here fixes the numbering: def[0] is cursor 0 in getResults and def[3] is cursor
      /// 3, so adding or reordering a statement means changing both places.
      /// </summary>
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
      /// Static, so the table is built by the first instance that calls cursorDefinitions and is
      /// then reused by every instance of this class.
      /// </summary>
      private static CursorDef[] def;
      private void cursorDefinitions( )
      {
         // Only the first call builds the definitions; later calls leave def as it is.
         if ( def == null )
         {
            Object[] prmH00B02;
            prmH00B02 = new Object[] {
            new ParDef("@AV8CAERuc",GXType.Char,12,0)
            };
            Object[] prmH00B03;
            prmH00B03 = new Object[] {
            new ParDef("@AV8CAERuc",GXType.Char,12,0)
            };
            Object[] prmH00B04;
            prmH00B04 = new Object[] {
            new ParDef("@AV47Vari_1Rucempresa",GXType.Char,12,0)
            };
            // Five values in the order of the placeholders in H00B05. A receipt must match on all
            // of them, so the query returns only receipts that already hold that exact number in
            // that type, series and sequence.
            Object[] prmH00B05;
            prmH00B05 = new Object[] {
            new ParDef("@AV47Vari_1Rucempresa",GXType.Char,12,0) ,
            new ParDef("@AV31TCAE001__Caetipocfe",GXType.Int16,3,0) ,
            new ParDef("@AV31TCAE001__Caeserie",GXType.VarChar,2,0) ,
            new ParDef("@AV58auxEmpProxNro",GXType.Decimal,10,0) ,
            new ParDef("@AV9CAESeq",GXType.Decimal,10,0)
            };
            // The two branch queries differ only in the status filter: H00B02 keeps rows whose
            // EmpSucStatus is 1, while H00B03 returns every branch of the RUC, and both sort by
            // branch name. H00B04 is TOP 1, so at most one row of channel flags comes back.
            def= new CursorDef[] {
                new CursorDef("H00B02", "SELECT [EmpCodigo], [EmpNomSucursal], [EmpRuc], [EmpSucStatus] FROM [TNUC007] WITH (NOLOCK) WHERE ([EmpRuc] = @AV8CAERuc) AND ([EmpSucStatus] = 1) ORDER BY [EmpNomSucursal] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmH00B02,100, GxCacheFrequency.OFF ,true,false )
               ,new CursorDef("H00B03", "SELECT [EmpCodigo], [EmpNomSucursal], [EmpRuc] FROM [TNUC007] WITH (NOLOCK) WHERE [EmpRuc] = @AV8CAERuc ORDER BY [EmpNomSucursal] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmH00B03,100, GxCacheFrequency.OFF ,true,false )
               ,new CursorDef("H00B04", "SELECT TOP 1 [EmpRuc], [EmpEmisionBD], [EmpEmisionConector], [EmpEmisionDigitacion], [EmpEmisionWS] FROM [TNUC007RUT] WITH (NOLOCK) WHERE [EmpRuc] = @AV47Vari_1Rucempresa ORDER BY [EmpRuc] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmH00B04,1, GxCacheFrequency.OFF ,false,true )
               ,new CursorDef("H00B05", "SELECT [EmpCodigo], [CAESeq], [CFEStatus], [CFENumero], [CFESerie], [CFEtipo], [CFEEmpRuc] FROM [TCFE001] WITH (NOLOCK) WHERE ([CFEEmpRuc] = @AV47Vari_1Rucempresa) AND ([CFEtipo] = @AV31TCAE001__Caetipocfe) AND ([CFESerie] = @AV31TCAE001__Caeserie) AND ([CFENumero] = @AV58auxEmpProxNro) AND ([CAESeq] = @AV9CAESeq) ORDER BY [EmpCodigo], [CFEtipo], [CFESerie], [CFENumero] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmH00B05,100, GxCacheFrequency.OFF ,false,false )
            };
         }
      }

      public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
      {
         // Cursor values outside 0 to 3 match no case and leave the buffers untouched.
         switch ( cursor )
         {
               // Cursor 0 (H00B02) writes columns 1 to 4 into buf[0] to buf[3]. The RUC is read as
               // a fixed 12-character string, matching its declared size.
               case 0 :
                  ((long[]) buf[0])[0] = rslt.getLong(1);
                  ((string[]) buf[1])[0] = rslt.getVarchar(2);
                  ((string[]) buf[2])[0] = rslt.getString(3, 12);
                  ((short[]) buf[3])[0] = rslt.getShort(4);
                  return;
               case 1 :
                  ((long[]) buf[0])[0] = rslt.getLong(1);
                  ((string[]) buf[1])[0] = rslt.getVarchar(2);
                  ((string[]) buf[2])[0] = rslt.getString(3, 12);
                  return;
               // Cursor 2 (H00B04) reads each of the four emission columns as a boolean, one per
               // buffer after the RUC.
               case 2 :
                  ((string[]) buf[0])[0] = rslt.getString(1, 12);
                  ((bool[]) buf[1])[0] = rslt.getBool(2);
                  ((bool[]) buf[2])[0] = rslt.getBool(3);
                  ((bool[]) buf[3])[0] = rslt.getBool(4);
                  ((bool[]) buf[4])[0] = rslt.getBool(5);
                  return;
               // Cursor 3 (H00B05) maps seven columns to buf[0] through buf[6] in select order.
               // CFENumero is read into an int buffer, although it is filtered through a decimal
               // parameter.
               case 3 :
                  ((long[]) buf[0])[0] = rslt.getLong(1);
                  ((long[]) buf[1])[0] = rslt.getLong(2);
                  ((short[]) buf[2])[0] = rslt.getShort(3);
                  ((int[]) buf[3])[0] = rslt.getInt(4);
                  ((string[]) buf[4])[0] = rslt.getVarchar(5);
                  ((short[]) buf[5])[0] = rslt.getShort(6);
                  ((string[]) buf[6])[0] = rslt.getString(7, 12);
                  return;
         }
      }

   }

}
