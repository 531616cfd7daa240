/*
 * Defines four statements, used by index. Cursor 0 reads the company's PDF column from TNUC007
 * without locks. Cursor 1 inserts a TCFE004 row. Cursor 2 reads one TCFE004 row by company and
 * code under UPDLOCK. Cursor 3 rewrites that row by the same key. getResults fills buffers only
 * for the two readers (0 and 2), because the inserts and updates return no rows. The lock taken by
 * cursor 2 holds the row until the transaction ends, so an update made through cursor 3 in the
 * same transaction works on the row that was read.
 */
using System;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Utils;
namespace GeneXus.Programs {
   /// <summary>
   /// The statements of pcfe111 (part 262): the company's PDF option (TNUC007), and the validation
   /// record of a receipt (TCFE004) inserted, or read and updated when its key is taken. Nullable
   /// columns take their null flag first; an XML file code of 0 is stored as NULL.
   /// </summary>
   public class pcfe111__default : DataStoreHelperBase, IDataStoreHelper
   {
      public ICursor[] getCursors( )
      {
         // The definitions are built on the first call and then kept in the static def for all
         // instances.
         cursorDefinitions();
         return new Cursor[] {
          new ForEachCursor(def[0])
         ,new UpdateCursor(def[1])
         ,new ForEachCursor(def[2])
         ,new UpdateCursor(def[3])
       };
      }

      private static CursorDef[] def;
      private void cursorDefinitions( )
      {
         if ( def == null )
         {
            Object[] prmP00HU2;
            prmP00HU2 = new Object[] {
            new ParDef("@AV16EmpCodigo",GXType.Decimal,10,0)
            };
            Object[] prmP00HU3;
            // Parameters follow the insert's VALUES order. For each nullable one, the caller
            // passes its null flag before its value. CFEVldSecComunicacion is the only column
            // after the key fields that never takes a null flag.
            prmP00HU3 = new Object[] {
            new ParDef("@EmpCodigo",GXType.Decimal,10,0) ,
            new ParDef("@CFEVldCodigo",GXType.Decimal,10,0) ,
            new ParDef("@CFEVldTipo",GXType.Int16,4,0) ,
            new ParDef("@CFEVldSerie",GXType.VarChar,2,0) ,
            new ParDef("@CFEVldNumero",GXType.Int32,8,0) ,
            new ParDef("@CFEVldFchHora",GXType.DateTime,8,5){Nullable=true} ,
            new ParDef("@CFEVldXMLRepCodigo",GXType.Decimal,10,0){Nullable=true} ,
            new ParDef("@CFEVldFchEmision",GXType.Date,8,0){Nullable=true} ,
            new ParDef("@CFEVldTotMntPagar",GXType.Decimal,17,2){Nullable=true} ,
            new ParDef("@CFEVldStatus",GXType.Int16,4,0){Nullable=true} ,
            new ParDef("@CFEVldTpoNumeracion",GXType.Int16,4,0){Nullable=true} ,
            new ParDef("@CFEVldNumReferencia",GXType.Decimal,18,0){Nullable=true} ,
            new ParDef("@CFEVldRcpRazSocial",GXType.VarChar,150,0){Nullable=true} ,
            new ParDef("@CFEVldRcpNroDocumento",GXType.VarChar,20,0){Nullable=true} ,
            new ParDef("@CFEVldSecComunicacion",GXType.Decimal,10,0) ,
            new ParDef("@CFEVldTotTipMoeda",GXType.VarChar,3,0){Nullable=true}
            };
            Object[] prmP00HU4;
            prmP00HU4 = new Object[] {
            new ParDef("@AV8SDTEnvioCFE__Encabezado__Empcodigo",GXType.Decimal,10,0) ,
            new ParDef("@AV49CFEVldCodigo",GXType.Decimal,10,0)
            };
            Object[] prmP00HU5;
            // The update puts its SET parameters first and the key (EmpCodigo, CFEVldCodigo) last,
            // matching the WHERE clause. CFEVldTotTipMoeda is not included here, so only the
            // insert writes that column.
            prmP00HU5 = new Object[] {
            new ParDef("@CFEVldSecComunicacion",GXType.Decimal,10,0) ,
            new ParDef("@CFEVldTipo",GXType.Int16,4,0) ,
            new ParDef("@CFEVldSerie",GXType.VarChar,2,0) ,
            new ParDef("@CFEVldNumero",GXType.Int32,8,0) ,
            new ParDef("@CFEVldFchHora",GXType.DateTime,8,5){Nullable=true} ,
            new ParDef("@CFEVldXMLRepCodigo",GXType.Decimal,10,0){Nullable=true} ,
            new ParDef("@CFEVldFchEmision",GXType.Date,8,0){Nullable=true} ,
            new ParDef("@CFEVldTotMntPagar",GXType.Decimal,17,2){Nullable=true} ,
            new ParDef("@CFEVldStatus",GXType.Int16,4,0){Nullable=true} ,
            new ParDef("@CFEVldTpoNumeracion",GXType.Int16,4,0){Nullable=true} ,
            new ParDef("@CFEVldNumReferencia",GXType.Decimal,18,0){Nullable=true} ,
            new ParDef("@CFEVldRcpRazSocial",GXType.VarChar,150,0){Nullable=true} ,
            new ParDef("@CFEVldRcpNroDocumento",GXType.VarChar,20,0){Nullable=true} ,
            new ParDef("@EmpCodigo",GXType.Decimal,10,0) ,
            new ParDef("@CFEVldCodigo",GXType.Decimal,10,0)
            };
            def= new CursorDef[] {
                new CursorDef("P00HU2", "SELECT TOP 1 [EmpCodigo], [EmpBase64PDF] FROM [TNUC007] WITH (NOLOCK) WHERE [EmpCodigo] = @AV16EmpCodigo ORDER BY [EmpCodigo] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00HU2,1, GxCacheFrequency.OFF ,true,true )
               ,new CursorDef("P00HU3", "INSERT INTO [TCFE004]([EmpCodigo], [CFEVldCodigo], [CFEVldTipo], [CFEVldSerie], [CFEVldNumero], [CFEVldFchHora], [CFEVldXMLRepCodigo], [CFEVldFchEmision], [CFEVldTotMntPagar], [CFEVldStatus], [CFEVldTpoNumeracion], [CFEVldNumReferencia], [CFEVldRcpRazSocial], [CFEVldRcpNroDocumento], [CFEVldSecComunicacion], [CFEVldTotTipMoeda]) VALUES(@EmpCodigo, @CFEVldCodigo, @CFEVldTipo, @CFEVldSerie, @CFEVldNumero, @CFEVldFchHora, CASE WHEN @CFEVldXMLRepCodigo = 0 THEN NULL ELSE @CFEVldXMLRepCodigo END, @CFEVldFchEmision, @CFEVldTotMntPagar, @CFEVldStatus, @CFEVldTpoNumeracion, @CFEVldNumReferencia, @CFEVldRcpRazSocial, @CFEVldRcpNroDocumento, @CFEVldSecComunicacion, @CFEVldTotTipMoeda)", GxErrorMask.GX_NOMASK,prmP00HU3)
               ,new CursorDef("P00HU4", "SELECT TOP 1 [CFEVldCodigo], [EmpCodigo], [CFEVldSecComunicacion], [CFEVldTipo], [CFEVldSerie], [CFEVldNumero], [CFEVldFchHora], [CFEVldXMLRepCodigo], [CFEVldFchEmision], [CFEVldTotMntPagar], [CFEVldStatus], [CFEVldTpoNumeracion], [CFEVldNumReferencia], [CFEVldRcpRazSocial], [CFEVldRcpNroDocumento] FROM [TCFE004] WITH (UPDLOCK) WHERE [EmpCodigo] = @AV8SDTEnvioCFE__Encabezado__Empcodigo and [CFEVldCodigo] = @AV49CFEVldCodigo ORDER BY [EmpCodigo], [CFEVldCodigo] ",true, GxErrorMask.GX_NOMASK, false, this,prmP00HU4,1, GxCacheFrequency.OFF ,true,true )
               ,new CursorDef("P00HU5", "UPDATE [TCFE004] SET [CFEVldSecComunicacion]=@CFEVldSecComunicacion, [CFEVldTipo]=@CFEVldTipo, [CFEVldSerie]=@CFEVldSerie, [CFEVldNumero]=@CFEVldNumero, [CFEVldFchHora]=@CFEVldFchHora, [CFEVldXMLRepCodigo]=CASE WHEN @CFEVldXMLRepCodigo = 0 THEN NULL ELSE @CFEVldXMLRepCodigo END, [CFEVldFchEmision]=@CFEVldFchEmision, [CFEVldTotMntPagar]=@CFEVldTotMntPagar, [CFEVldStatus]=@CFEVldStatus, [CFEVldTpoNumeracion]=@CFEVldTpoNumeracion, [CFEVldNumReferencia]=@CFEVldNumReferencia, [CFEVldRcpRazSocial]=@CFEVldRcpRazSocial, [CFEVldRcpNroDocumento]=@CFEVldRcpNroDocumento  WHERE [EmpCodigo] = @EmpCodigo AND [CFEVldCodigo] = @CFEVldCodigo", GxErrorMask.GX_NOMASK,prmP00HU5)
            };
         }
      }

      public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
      {
         switch ( cursor )
         {
               // Three buffers: company, the PDF column, and that column's null flag taken right
               // after reading it.
               case 0 :
                  ((long[]) buf[0])[0] = rslt.getLong(1);
                  ((string[]) buf[1])[0] = rslt.getVarchar(2);
                  ((bool[]) buf[2])[0] = rslt.wasNull(2);
                  return;
               // The first six columns (code, company, communication sequence, type, series,
               // number) take one slot each, in buf[0] to buf[5]. Columns 7 to 15 each take a
               // value slot followed by a null flag slot, filling buf[6] to buf[23]. For example,
               // column 8 (the XML file code) fills buf[8] and buf[9], and a NULL written by the
               // CASE comes back with buf[9] = true.
               case 2 :
                  ((long[]) buf[0])[0] = rslt.getLong(1);
                  ((long[]) buf[1])[0] = rslt.getLong(2);
                  ((long[]) buf[2])[0] = rslt.getLong(3);
                  ((short[]) buf[3])[0] = rslt.getShort(4);
                  ((string[]) buf[4])[0] = rslt.getVarchar(5);
                  ((int[]) buf[5])[0] = rslt.getInt(6);
                  ((DateTime[]) buf[6])[0] = rslt.getGXDateTime(7);
                  ((bool[]) buf[7])[0] = rslt.wasNull(7);
                  ((long[]) buf[8])[0] = rslt.getLong(8);
                  ((bool[]) buf[9])[0] = rslt.wasNull(8);
                  ((DateTime[]) buf[10])[0] = rslt.getGXDate(9);
                  ((bool[]) buf[11])[0] = rslt.wasNull(9);
                  ((decimal[]) buf[12])[0] = rslt.getDecimal(10);
                  ((bool[]) buf[13])[0] = rslt.wasNull(10);
                  ((short[]) buf[14])[0] = rslt.getShort(11);
                  ((bool[]) buf[15])[0] = rslt.wasNull(11);
                  ((short[]) buf[16])[0] = rslt.getShort(12);
                  ((bool[]) buf[17])[0] = rslt.wasNull(12);
                  ((long[]) buf[18])[0] = rslt.getLong(13);
                  ((bool[]) buf[19])[0] = rslt.wasNull(13);
                  ((string[]) buf[20])[0] = rslt.getVarchar(14);
                  ((bool[]) buf[21])[0] = rslt.wasNull(14);
                  ((string[]) buf[22])[0] = rslt.getVarchar(15);
                  ((bool[]) buf[23])[0] = rslt.wasNull(15);
                  return;
         }
      }

   }

}
