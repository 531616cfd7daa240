/*
 * Supplies plic014 with its SQL Server statements and with the mapping of each fetched row into
 * the caller's buffers. getCursors fixes the cursor numbers the caller executes by: 0 is the
 * branch lookup, 1 and 3 are the locking reads of one product row, and 2 and 4 are the updates
 * that follow those reads. getResults copies a row's columns, by 1-based position, into
 * one-element arrays the caller owns. The definitions are built once into a static array that
 * every instance shares, so getCursors must run before any cursor number is used.
 */
using System;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
namespace GeneXus.Programs {
   /// <summary>
   /// The statements of plic014 (017, the licence server's answer stored on the company's product
   /// row), which no part holds, written from its routine ATUALIZALICENCA: P00WF2 the branch of a RUC
   /// and DGI branch code (TNUC007CodigosSucursal with TNUC007, as its siblings read it), P00WF3/P00WF5
   /// the company's product row (TNUC007Produtos) read for update by company and product, and
   /// P00WF4/P00WF6 its update with the licence, its key, relevant data, environment, status, request
   /// date and partner key.
   /// </summary>
   public class plic014__default : DataStoreHelperBase, IDataStoreHelper
   {
      /// <summary>
      /// The array position is the number the caller passes to execute, so reordering it runs a
      /// different statement. def[2] and def[4] are wrapped as UpdateCursor because they return no
      /// rows.
      /// </summary>
      public ICursor[] getCursors( )
      {
         cursorDefinitions();
         return new Cursor[] {
          new ForEachCursor(def[0])
         ,new ForEachCursor(def[1])
         ,new UpdateCursor(def[2])
         ,new ForEachCursor(def[3])
         ,new UpdateCursor(def[4])
         };
      }

      /// <summary>
      /// Static, so it is shared by every instance and filled by the first getCursors call only.
      /// </summary>
      private static CursorDef[] def;

      private void cursorDefinitions( )
      {
         // Built only while still null; later calls reuse the same definitions.
         if ( def == null )
         {
            Object[] prmP00WF2;
            // Each ParDef name matches a @placeholder in its statement. The NChar width of 12
            // matches the 12 characters that getResults reads back for EmpRuc.
            prmP00WF2 = new Object[] {
            new ParDef("@AV16Licenca__Cnpj",GXType.NChar,12,0) ,
            new ParDef("@AV9DadosRelevantes__Coddgisucursal",GXType.Int16,4,0)
            } ;
            Object[] prmP00WF3;
            prmP00WF3 = new Object[] {
            new ParDef("@EmpCodigo",GXType.Decimal,10,0) ,
            new ParDef("@AV16Licenca__Idproduto",GXType.Decimal,10,0)
            } ;
            Object[] prmP00WF4;
            // The SET columns come first and the two key columns last, and the caller's values
            // follow this order. Only EmpDatSolLicenca is nullable, so its value is preceded in
            // the caller's array by a null flag, as plog003's update call shows for its own
            // nullable columns.
            prmP00WF4 = new Object[] {
            new ParDef("@EmpAmbiente",GXType.Int16,4,0) ,
            new ParDef("@EmpLic",GXType.VarChar,2097152,0) ,
            new ParDef("@EmpChvCript",GXType.NChar,32,0) ,
            new ParDef("@EmpDadRelevantes",GXType.VarChar,2097152,0) ,
            new ParDef("@EmpStatusLicenca",GXType.VarChar,2097152,0) ,
            new ParDef("@EmpDatSolLicenca",GXType.DateTime,8,5){Nullable=true} ,
            new ParDef("@EmpChaveParceiro",GXType.VarChar,40,0) ,
            new ParDef("@EmpCodigo",GXType.Decimal,10,0) ,
            new ParDef("@ProCodigo",GXType.Decimal,10,0)
            } ;
            Object[] prmP00WF5;
            prmP00WF5 = new Object[] {
            new ParDef("@AV11EmpCodigo",GXType.Decimal,10,0) ,
            new ParDef("@AV16Licenca__Idproduto",GXType.Decimal,10,0)
            } ;
            // P00WF2 reads with NOLOCK and TOP 1 ordered by company and then branch sequence, so
            // when several rows match, the lowest company code wins. P00WF3 and P00WF5 take
            // UPDLOCK, so the row stays held for the update that follows until commit. P00WF6 has
            // the same text as P00WF4 and reuses prmP00WF4.
            def= new CursorDef[] {
                new CursorDef("P00WF2", "SELECT TOP 1 T1.[EmpCodigo], T1.[EmpSucCodDGI], T2.[EmpRuc], T1.[EmpSucSequencial] FROM ([TNUC007CodigosSucursal] T1 WITH (NOLOCK) INNER JOIN [TNUC007] T2 WITH (NOLOCK) ON T2.[EmpCodigo] = T1.[EmpCodigo]) WHERE (T2.[EmpRuc] = @AV16Licenca__Cnpj) AND (T1.[EmpSucCodDGI] = @AV9DadosRelevantes__Coddgisucursal) ORDER BY T1.[EmpCodigo], T1.[EmpSucSequencial] ", false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00WF2, 1, GxCacheFrequency.OFF ,false,true )
               ,new CursorDef("P00WF3", "SELECT TOP 1 [EmpCodigo], [ProCodigo], [EmpAmbiente], [EmpLic], [EmpChvCript], [EmpDadRelevantes], [EmpStatusLicenca], [EmpDatSolLicenca], [EmpChaveParceiro] FROM [TNUC007Produtos] WITH (UPDLOCK) WHERE [EmpCodigo] = @EmpCodigo and [ProCodigo] = @AV16Licenca__Idproduto ORDER BY [EmpCodigo], [ProCodigo] ", true, GxErrorMask.GX_NOMASK, false, this,prmP00WF3, 1, GxCacheFrequency.OFF ,true,true )
               ,new CursorDef("P00WF4", "UPDATE [TNUC007Produtos] SET [EmpAmbiente]=@EmpAmbiente, [EmpLic]=@EmpLic, [EmpChvCript]=@EmpChvCript, [EmpDadRelevantes]=@EmpDadRelevantes, [EmpStatusLicenca]=@EmpStatusLicenca, [EmpDatSolLicenca]=@EmpDatSolLicenca, [EmpChaveParceiro]=@EmpChaveParceiro  WHERE [EmpCodigo] = @EmpCodigo AND [ProCodigo] = @ProCodigo", GxErrorMask.GX_NOMASK,prmP00WF4)
               ,new CursorDef("P00WF5", "SELECT TOP 1 [ProCodigo], [EmpCodigo], [EmpAmbiente], [EmpLic], [EmpChvCript], [EmpDadRelevantes], [EmpStatusLicenca], [EmpDatSolLicenca], [EmpChaveParceiro] FROM [TNUC007Produtos] WITH (UPDLOCK) WHERE [EmpCodigo] = @AV11EmpCodigo and [ProCodigo] = @AV16Licenca__Idproduto ORDER BY [EmpCodigo], [ProCodigo] ", true, GxErrorMask.GX_NOMASK, false, this,prmP00WF5, 1, GxCacheFrequency.OFF ,true,true )
               ,new CursorDef("P00WF6", "UPDATE [TNUC007Produtos] SET [EmpAmbiente]=@EmpAmbiente, [EmpLic]=@EmpLic, [EmpChvCript]=@EmpChvCript, [EmpDadRelevantes]=@EmpDadRelevantes, [EmpStatusLicenca]=@EmpStatusLicenca, [EmpDatSolLicenca]=@EmpDatSolLicenca, [EmpChaveParceiro]=@EmpChaveParceiro  WHERE [EmpCodigo] = @EmpCodigo AND [ProCodigo] = @ProCodigo", GxErrorMask.GX_NOMASK,prmP00WF4)
            };
         }
      }

      /// <summary>
      /// The cursor number picks the column layout. Cursors 2 and 4 have no case because updates
      /// return no row.
      /// </summary>
      public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
      {
         switch ( cursor )
         {
               // P00WF2: company code, DGI branch code, the RUC trimmed to 12 characters, and
               // branch sequence.
               case 0 :
                     ((long[]) buf[0])[0] = rslt.getLong(1);
                     ((short[]) buf[1])[0] = rslt.getShort(2);
                     ((string[]) buf[2])[0] = rslt.getString(3, 12);
                     ((long[]) buf[3])[0] = rslt.getLong(4);
                     return;
               // P00WF3 and P00WF5 share one layout even though P00WF3 selects EmpCodigo first and
               // P00WF5 selects ProCodigo first. The two key buffers therefore hold the two
               // columns in opposite order depending on the cursor.
               case 1 :
               // The request date is the only column that carries a null flag, in buf[8], right
               // after the date in buf[7].
               case 3 :
                     ((long[]) buf[0])[0] = rslt.getLong(1);
                     ((long[]) buf[1])[0] = rslt.getLong(2);
                     ((short[]) buf[2])[0] = rslt.getShort(3);
                     ((string[]) buf[3])[0] = rslt.getLongVarchar(4);
                     ((string[]) buf[4])[0] = rslt.getString(5, 32);
                     ((string[]) buf[5])[0] = rslt.getLongVarchar(6);
                     ((string[]) buf[6])[0] = rslt.getVarchar(7);
                     ((DateTime[]) buf[7])[0] = rslt.getGXDateTime(8);
                     ((bool[]) buf[8])[0] = rslt.wasNull(8);
                     ((string[]) buf[9])[0] = rslt.getVarchar(9);
                     // The row is fully copied here; the caller reads the buffers after each
                     // fetch.
                     return;
         }
      }

   }

}
