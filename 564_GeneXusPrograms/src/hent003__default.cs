/*
 * Defines four statements for a received receipt's screen and maps their rows into typed buffers.
 * Two identical lookups read the company's VOC key by RUC. A third loads the receipt by its full
 * five-part key, together with that VOC key through a join, and a fourth reads one sale clause by
 * code. getCursors numbers them 0 to 3 in def order, and since cursors 0 and 2 select the same
 * single column, getResults serves both with one mapping.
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
   /// Statements of a received receipt's General tab (hent003), from the buffers its pieces read and the
   /// values they pass: H00612 and H00614 the company's VOC key (TNUC007RUT, by its RUC), H00613 the
   /// receipt (TENT001, by its key) with that key, H00615 the export sale clause (TNUC028).
   /// </summary>
   public class hent003__default : DataStoreHelperBase, IDataStoreHelper
   {
      /// <summary>
      /// The position in this array is the cursor number getResults receives.
      /// </summary>
      public ICursor[] getCursors( )
      {
         // cursorDefinitions must run first, because the array below indexes def.
         cursorDefinitions();
         return new Cursor[] {
          new ForEachCursor(def[0])
         ,new ForEachCursor(def[1])
         ,new ForEachCursor(def[2])
         ,new ForEachCursor(def[3])
       };
      }

      /// <summary>
      /// Filled on the first cursorDefinitions call and reused by every later instance.
      /// </summary>
      private static CursorDef[] def;
      private void cursorDefinitions( )
      {
         if ( def == null )
         {
            Object[] prmH00612 = new Object[] {
            new ParDef("@EmpRuc",GXType.NChar,12,0)
            };
            // Key parameters in the order of the WHERE clause of H00613: company RUC, issuer RUC,
            // type, series and number.
            Object[] prmH00613 = new Object[] {
            new ParDef("@EmpRuc",GXType.NChar,12,0) ,
            new ParDef("@EntRutEmi",GXType.NChar,12,0) ,
            new ParDef("@EntTipo",GXType.Int16,3,0) ,
            new ParDef("@EntSerie",GXType.NVarChar,2,0) ,
            new ParDef("@EntNumero",GXType.Int32,7,0)
            };
            // The same single-RUC parameter as H00612, because H00614 repeats that query.
            Object[] prmH00614 = new Object[] {
            new ParDef("@EmpRuc",GXType.NChar,12,0)
            };
            // Declared as a three-character string, so the clause code passed in must fit that
            // length.
            Object[] prmH00615 = new Object[] {
            new ParDef("@AV18EntExpClaVentaDsc",GXType.NVarChar,3,0)
            };
            // H00613 uses a LEFT JOIN, so a receipt whose company has no TNUC007RUT row is still
            // returned, with EmpVOCChave NULL. H00615 is TOP 1 on the clause code, so at most one
            // clause row comes back.
            def= new CursorDef[] {
                new CursorDef("H00612", "SELECT [EmpVOCChave] FROM [TNUC007RUT] WITH (NOLOCK) WHERE [EmpRuc] = @EmpRuc ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmH00612,1, GxCacheFrequency.OFF ,true,false )
               ,new CursorDef("H00613", "SELECT T1.[EmpRuc], T1.[EntRutEmi], T1.[EntTipo], T1.[EntSerie], T1.[EntNumero], T1.[EntMntBruto], T1.[EntExpClaVenta], T1.[EntIvaAlDia], T1.[EntPagoCuentaTerceros], T1.[EntCobranzaPropia], T1.[EntSecretoProfesional], T2.[EmpVOCChave], T1.[EntEmailFchHorRecep], T1.[EntEmailTitulo], T1.[EntEmailDestCorreo], T1.[EntEmailRemIP], T1.[EntEmailRemCorreo], T1.[EntEmailRemNombre], T1.[EntOrigem], T1.[EntNumReferencia], T1.[EntIndCompraME], T1.[EntFechaValor], T1.[EntExpViaTransporte], T1.[EntExpModVenta], T1.[EntNroDGIConsultas], T1.[EntEstado], T1.[EntDtaHraImportacao], T1.[EntTipTraslado], T1.[EntNSU], T1.[EntCodigoSeguridad], T1.[EntIdRespuesta], T1.[EntIdEmisor], T1.[EntIdCompra], T1.[EntFmaPago], T1.[EntFchVencimiento], T1.[EntFchEmis], T1.[EntFchHorFirma], T1.[EntPerHasta], T1.[EntPerDesde], T1.[EntCAEId] FROM ([TENT001] T1 WITH (NOLOCK) LEFT JOIN [TNUC007RUT] T2 WITH (NOLOCK) ON T2.[EmpRuc] = T1.[EmpRuc]) WHERE T1.[EmpRuc] = @EmpRuc and T1.[EntRutEmi] = @EntRutEmi and T1.[EntTipo] = @EntTipo and T1.[EntSerie] = @EntSerie and T1.[EntNumero] = @EntNumero ORDER BY T1.[EmpRuc], T1.[EntRutEmi], T1.[EntTipo], T1.[EntSerie], T1.[EntNumero] ",true, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmH00613,1, GxCacheFrequency.OFF ,true,true )
               ,new CursorDef("H00614", "SELECT [EmpVOCChave] FROM [TNUC007RUT] WITH (NOLOCK) WHERE [EmpRuc] = @EmpRuc ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmH00614,1, GxCacheFrequency.OFF ,true,false )
               ,new CursorDef("H00615", "SELECT TOP 1 [IctClaVenta], [IctClaDetalle], [IctClaGlosa], [IctClaDescripcion] FROM [TNUC028] WITH (NOLOCK) WHERE [IctClaVenta] = @AV18EntExpClaVentaDsc ORDER BY [IctClaVenta] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmH00615,1, GxCacheFrequency.OFF ,false,true )
            };
         }
      }

      /// <summary>
      /// Writes the current row into slot 0 of each buffer. The caller's buffer types and order
      /// must match these casts exactly, or the cast throws.
      /// </summary>
      public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
      {
         // Cursor values outside 0 to 3 match no case and leave the buffers untouched.
         switch ( cursor )
         {
               // Both VOC lookups select the same single nullable column, so they share one
               // mapping.
               case 0 :
               case 2 :
                  ((string[]) buf[0])[0] = rslt.getVarchar(1);
                  ((bool[]) buf[1])[0] = rslt.wasNull(1);
                  return;
               // The forty columns of H00613 fill sixty-six buffers, because each nullable column
               // adds a flag after its value and indexes drift from column numbers. For example,
               // column 12, the joined VOC key, goes to buf[16] with its NULL flag in buf[17],
               // which is set when the join found no row. Column 28 and columns 34 to 40 have no
               // flag, so from column 34 on each column takes one buffer, ending with column 40 in
               // buf[65].
               case 1 :
                  ((string[]) buf[0])[0] = rslt.getString(1, 12);
                  ((string[]) buf[1])[0] = rslt.getString(2, 12);
                  ((short[]) buf[2])[0] = rslt.getShort(3);
                  ((string[]) buf[3])[0] = rslt.getVarchar(4);
                  ((int[]) buf[4])[0] = rslt.getInt(5);
                  ((short[]) buf[5])[0] = rslt.getShort(6);
                  ((string[]) buf[6])[0] = rslt.getVarchar(7);
                  ((bool[]) buf[7])[0] = rslt.wasNull(7);
                  ((string[]) buf[8])[0] = rslt.getVarchar(8);
                  ((bool[]) buf[9])[0] = rslt.wasNull(8);
                  ((short[]) buf[10])[0] = rslt.getShort(9);
                  ((bool[]) buf[11])[0] = rslt.wasNull(9);
                  ((short[]) buf[12])[0] = rslt.getShort(10);
                  ((bool[]) buf[13])[0] = rslt.wasNull(10);
                  ((string[]) buf[14])[0] = rslt.getVarchar(11);
                  ((bool[]) buf[15])[0] = rslt.wasNull(11);
                  ((string[]) buf[16])[0] = rslt.getVarchar(12);
                  ((bool[]) buf[17])[0] = rslt.wasNull(12);
                  ((DateTime[]) buf[18])[0] = rslt.getGXDateTime(13);
                  ((bool[]) buf[19])[0] = rslt.wasNull(13);
                  ((string[]) buf[20])[0] = rslt.getVarchar(14);
                  ((bool[]) buf[21])[0] = rslt.wasNull(14);
                  ((string[]) buf[22])[0] = rslt.getVarchar(15);
                  ((bool[]) buf[23])[0] = rslt.wasNull(15);
                  ((string[]) buf[24])[0] = rslt.getVarchar(16);
                  ((bool[]) buf[25])[0] = rslt.wasNull(16);
                  ((string[]) buf[26])[0] = rslt.getVarchar(17);
                  ((bool[]) buf[27])[0] = rslt.wasNull(17);
                  ((string[]) buf[28])[0] = rslt.getVarchar(18);
                  ((bool[]) buf[29])[0] = rslt.wasNull(18);
                  ((short[]) buf[30])[0] = rslt.getShort(19);
                  ((bool[]) buf[31])[0] = rslt.wasNull(19);
                  ((string[]) buf[32])[0] = rslt.getVarchar(20);
                  ((bool[]) buf[33])[0] = rslt.wasNull(20);
                  ((short[]) buf[34])[0] = rslt.getShort(21);
                  ((bool[]) buf[35])[0] = rslt.wasNull(21);
                  ((DateTime[]) buf[36])[0] = rslt.getGXDate(22);
                  ((bool[]) buf[37])[0] = rslt.wasNull(22);
                  ((short[]) buf[38])[0] = rslt.getShort(23);
                  ((bool[]) buf[39])[0] = rslt.wasNull(23);
                  ((short[]) buf[40])[0] = rslt.getShort(24);
                  ((bool[]) buf[41])[0] = rslt.wasNull(24);
                  ((short[]) buf[42])[0] = rslt.getShort(25);
                  ((bool[]) buf[43])[0] = rslt.wasNull(25);
                  ((short[]) buf[44])[0] = rslt.getShort(26);
                  ((bool[]) buf[45])[0] = rslt.wasNull(26);
                  ((DateTime[]) buf[46])[0] = rslt.getGXDateTime(27);
                  ((bool[]) buf[47])[0] = rslt.wasNull(27);
                  ((short[]) buf[48])[0] = rslt.getShort(28);
                  ((long[]) buf[49])[0] = rslt.getLong(29);
                  ((bool[]) buf[50])[0] = rslt.wasNull(29);
                  ((string[]) buf[51])[0] = rslt.getVarchar(30);
                  ((bool[]) buf[52])[0] = rslt.wasNull(30);
                  ((long[]) buf[53])[0] = rslt.getLong(31);
                  ((bool[]) buf[54])[0] = rslt.wasNull(31);
                  ((long[]) buf[55])[0] = rslt.getLong(32);
                  ((bool[]) buf[56])[0] = rslt.wasNull(32);
                  ((string[]) buf[57])[0] = rslt.getVarchar(33);
                  ((bool[]) buf[58])[0] = rslt.wasNull(33);
                  ((short[]) buf[59])[0] = rslt.getShort(34);
                  ((DateTime[]) buf[60])[0] = rslt.getGXDate(35);
                  ((DateTime[]) buf[61])[0] = rslt.getGXDate(36);
                  ((DateTime[]) buf[62])[0] = rslt.getGXDateTime(37);
                  ((DateTime[]) buf[63])[0] = rslt.getGXDate(38);
                  ((DateTime[]) buf[64])[0] = rslt.getGXDate(39);
                  ((long[]) buf[65])[0] = rslt.getLong(40);
                  return;
               // H00615: the detail and gloss columns are long text read with getLongVarchar.
               // Detail, gloss and description each carry a null flag, but the clause code does
               // not.
               case 3 :
                  ((string[]) buf[0])[0] = rslt.getVarchar(1);
                  ((string[]) buf[1])[0] = rslt.getLongVarchar(2);
                  ((bool[]) buf[2])[0] = rslt.wasNull(2);
                  ((string[]) buf[3])[0] = rslt.getLongVarchar(3);
                  ((bool[]) buf[4])[0] = rslt.wasNull(3);
                  ((string[]) buf[5])[0] = rslt.getVarchar(4);
                  ((bool[]) buf[6])[0] = rslt.wasNull(4);
                  return;
         }
      }

   }

}
