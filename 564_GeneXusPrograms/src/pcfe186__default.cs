/*
 * Defines the eight parameterised queries of pcfe186 and the mapping of their result columns into
 * caller buffers. getCursors returns them in a fixed order, so cursor index n corresponds to the
 * nth CursorDef (0 is P01K32, 7 is P01K39). That same n is used in execute calls and as the case
 * in getResults. Every query is TOP 1, so each returns at most one row, and its ORDER BY decides
 * which row wins when several match.
 */
using System;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
namespace GeneXus.Programs {
   /// <summary>
   /// Statements of pcfe186 (322, the validation of an offline batch's receipts), written from its use, as
   /// its sibling pcfe004's (pcfe004__default): P01K32 the company (TNUC007) by code, P01K33 its schema and
   /// exempt flag by RUC (TNUC007RUT), P01K34 and P01K39 a stored receipt's numbering and origin (TCFE001),
   /// P01K35 and P01K36 the parameters (GALRORIO), P01K37 the company's partner key (TNUC007Produtos),
   /// P01K38 that partner's products (TNUC035).
   /// </summary>
   public class pcfe186__default : DataStoreHelperBase, IDataStoreHelper
   {
      /// <summary>
      /// Each ForEachCursor wraps the definition at the same index, so inserting or reordering
      /// entries would shift every cursor number the caller and getResults rely on.
      /// </summary>
      public ICursor[] getCursors( )
      {
         cursorDefinitions();
         return new Cursor[] {
          new ForEachCursor(def[0])
         ,new ForEachCursor(def[1])
         ,new ForEachCursor(def[2])
         ,new ForEachCursor(def[3])
         ,new ForEachCursor(def[4])
         ,new ForEachCursor(def[5])
         ,new ForEachCursor(def[6])
         ,new ForEachCursor(def[7])
         };
      }

      /// <summary>
      /// Static and filled lazily, so all instances share one set of definitions once the first
      /// call has built it.
      /// </summary>
      private static CursorDef[] def;
      private void cursorDefinitions( )
      {
         if ( def == null )
         {
            // Each ParDef gives a parameter's name, type, and size; the caller passes values
            // positionally in this order. For example, P01K34 expects company code, receipt type,
            // series, and number in that sequence.
            Object[] prmP01K32;
            // EmpCodigo is bound as a decimal with 10 digits and no scale, even though getResults
            // reads EmpCodigo back as a long.
            prmP01K32 = new Object[] {
            new ParDef("@AV16EmpCodigo",GXType.Decimal,10,0)
            };
            Object[] prmP01K33;
            // The RUC is a fixed-length NChar of 12, matching the getString(…, 12) read in case 0
            // and case 1.
            prmP01K33 = new Object[] {
            new ParDef("@AV18EmpRuc",GXType.NChar,12,0)
            };
            Object[] prmP01K34;
            // The four values together form the full key the WHERE clause and ORDER BY use:
            // company, type, series of up to 2 characters, and a number of up to 7 digits.
            prmP01K34 = new Object[] {
            new ParDef("@AV16EmpCodigo",GXType.Decimal,10,0) ,
            new ParDef("@AV13CFETipo",GXType.Int16,3,0) ,
            new ParDef("@AV12CFESerie",GXType.NVarChar,2,0) ,
            new ParDef("@AV10CFENumero",GXType.Int32,7,0)
            };
            // P01K35 and P01K36 take no parameters; they read whichever GALRORIO row has the
            // lowest ParCodigo.
            Object[] prmP01K35;
            prmP01K35 = new Object[] {
            };
            Object[] prmP01K36;
            prmP01K36 = new Object[] {
            };
            Object[] prmP01K37;
            prmP01K37 = new Object[] {
            new ParDef("@AV16EmpCodigo",GXType.Decimal,10,0)
            };
            Object[] prmP01K38;
            // The partner key is the 40-character value read by P01K37, then passed here to look
            // up that partner in TNUC035.
            prmP01K38 = new Object[] {
            new ParDef("@AV49EmpChaveParceiro",GXType.NVarChar,40,0)
            };
            Object[] prmP01K39;
            prmP01K39 = new Object[] {
            new ParDef("@AV16EmpCodigo",GXType.Decimal,10,0) ,
            new ParDef("@AV13CFETipo",GXType.Int16,3,0) ,
            new ParDef("@AV12CFESerie",GXType.NVarChar,2,0) ,
            new ParDef("@AV10CFENumero",GXType.Int32,7,0)
            };
            // P01K34 and P01K39 are the same statement under two cursor numbers, letting pcfe186
            // open the lookup twice independently; getResults therefore handles both with one
            // case.
            def= new CursorDef[] {
                new CursorDef("P01K32", "SELECT TOP 1 [EmpCodigo], [EmpRuc], [EmpValidarDadosV15] FROM [TNUC007] WITH (NOLOCK) WHERE [EmpCodigo] = @AV16EmpCodigo ORDER BY [EmpCodigo] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP01K32,1, GxCacheFrequency.OFF ,false,true )
               ,new CursorDef("P01K33", "SELECT TOP 1 [EmpRuc], [EmpEsqCodigo], [EmpContriExonerado] FROM [TNUC007RUT] WITH (NOLOCK) WHERE [EmpRuc] = @AV18EmpRuc ORDER BY [EmpRuc] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP01K33,1, GxCacheFrequency.OFF ,false,true )
               ,new CursorDef("P01K34", "SELECT TOP 1 [CFENumero], [CFESerie], [CFEtipo], [EmpCodigo], [CAESeq], [FxaCodigo], [CFEOrigem] FROM [TCFE001] WITH (NOLOCK) WHERE [EmpCodigo] = @AV16EmpCodigo and [CFEtipo] = @AV13CFETipo and [CFESerie] = @AV12CFESerie and [CFENumero] = @AV10CFENumero ORDER BY [EmpCodigo], [CFEtipo], [CFESerie], [CFENumero] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP01K34,1, GxCacheFrequency.OFF ,false,true )
               ,new CursorDef("P01K35", "SELECT TOP 1 [ParWebSincronizar], [ParExpLimite], [ParValToleranciaMontos], [ParCodigo] FROM [GALRORIO] WITH (NOLOCK) ORDER BY [ParCodigo] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP01K35,1, GxCacheFrequency.OFF ,false,true )
               ,new CursorDef("P01K36", "SELECT TOP 1 [ParUseBMSCoreValidations], [ParCodigo] FROM [GALRORIO] WITH (NOLOCK) ORDER BY [ParCodigo] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP01K36,1, GxCacheFrequency.OFF ,false,true )
               ,new CursorDef("P01K37", "SELECT TOP 1 [EmpCodigo], [EmpChaveParceiro], [ProCodigo] FROM [TNUC007Produtos] WITH (NOLOCK) WHERE [EmpCodigo] = @AV16EmpCodigo ORDER BY [EmpCodigo], [ProCodigo] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP01K37,1, GxCacheFrequency.OFF ,false,true )
               ,new CursorDef("P01K38", "SELECT TOP 1 [SocClaveSocio], [SocProdutosBmsCore], [SocSequencial] FROM [TNUC035] WITH (NOLOCK) WHERE [SocClaveSocio] = @AV49EmpChaveParceiro ORDER BY [SocSequencial] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP01K38,1, GxCacheFrequency.OFF ,false,true )
               ,new CursorDef("P01K39", "SELECT TOP 1 [CFENumero], [CFESerie], [CFEtipo], [EmpCodigo], [CAESeq], [FxaCodigo], [CFEOrigem] FROM [TCFE001] WITH (NOLOCK) WHERE [EmpCodigo] = @AV16EmpCodigo and [CFEtipo] = @AV13CFETipo and [CFESerie] = @AV12CFESerie and [CFENumero] = @AV10CFENumero ORDER BY [EmpCodigo], [CFEtipo], [CFESerie], [CFENumero] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP01K39,1, GxCacheFrequency.OFF ,false,true )
            };
         }
      }

      public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
      {
         // Buffer slots include an extra bool after each nullable column, so buffer indices run
         // ahead of column numbers once a null flag has been written.
         switch ( cursor )
         {
               // EmpCodigo, the 12-character RUC, and EmpValidarDadosV15 are read with no null
               // flags, so none of these columns is checked for NULL.
               case 0 :
                  ((long[]) buf[0])[0] = rslt.getLong(1);
                  ((string[]) buf[1])[0] = rslt.getString(2, 12);
                  ((string[]) buf[2])[0] = rslt.getVarchar(3);
                  return;
               // The schema code and the exempt flag each get a null flag: column 2 fills buf[1]
               // and buf[2], and column 3 fills buf[3] and buf[4].
               case 1 :
                  ((string[]) buf[0])[0] = rslt.getString(1, 12);
                  ((long[]) buf[1])[0] = rslt.getLong(2);
                  ((bool[]) buf[2])[0] = rslt.wasNull(2);
                  ((string[]) buf[3])[0] = rslt.getVarchar(3);
                  ((bool[]) buf[4])[0] = rslt.wasNull(3);
                  return;
               // Worked layout: columns 1–6 land in buf[0]–buf[5], FxaCodigo's null flag takes
               // buf[6], and column 7, CFEOrigem, is written to buf[7].
               case 2 :
               case 7 :
                  ((int[]) buf[0])[0] = rslt.getInt(1);
                  ((string[]) buf[1])[0] = rslt.getVarchar(2);
                  ((short[]) buf[2])[0] = rslt.getShort(3);
                  ((long[]) buf[3])[0] = rslt.getLong(4);
                  ((long[]) buf[4])[0] = rslt.getLong(5);
                  ((long[]) buf[5])[0] = rslt.getLong(6);
                  ((bool[]) buf[6])[0] = rslt.wasNull(6);
                  ((short[]) buf[7])[0] = rslt.getShort(7);
                  return;
               // ParExpLimite is the only nullable column here; its flag at buf[2] pushes the
               // tolerance decimal to buf[3] and ParCodigo to buf[4].
               case 3 :
                  ((bool[]) buf[0])[0] = rslt.getBool(1);
                  ((int[]) buf[1])[0] = rslt.getInt(2);
                  ((bool[]) buf[2])[0] = rslt.wasNull(2);
                  ((decimal[]) buf[3])[0] = rslt.getDecimal(3);
                  ((long[]) buf[4])[0] = rslt.getLong(4);
                  return;
               case 4 :
                  ((string[]) buf[0])[0] = rslt.getVarchar(1);
                  ((long[]) buf[1])[0] = rslt.getLong(2);
                  return;
               case 5 :
                  ((long[]) buf[0])[0] = rslt.getLong(1);
                  ((string[]) buf[1])[0] = rslt.getVarchar(2);
                  ((long[]) buf[2])[0] = rslt.getLong(3);
                  return;
               // Only SocProdutosBmsCore carries a null flag, so SocSequencial, column 3, lands in
               // buf[3].
               case 6 :
                  ((string[]) buf[0])[0] = rslt.getVarchar(1);
                  ((string[]) buf[1])[0] = rslt.getVarchar(2);
                  ((bool[]) buf[2])[0] = rslt.wasNull(2);
                  ((long[]) buf[3])[0] = rslt.getLong(3);
                  return;
         }
      }

   }

}
