/*
 * Holds plic016's statements. A non-locking lookup tells whether a partner key offers a commercial
 * model with a given code. A locking read takes the company's row for product 24, and an update
 * writes that row back. The caller runs cursor 1 before cursor 2, so that the UPDLOCK taken by the
 * read covers the write. getResults maps each read into the caller's one-element buffers, with a
 * null flag after every nullable column. The definitions live in a static array built on the first
 * getCursors call.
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
   /// Statements of plic016 (231), which stores a company's licence data: the partner's commercial
   /// model (the statement of its sibling plic017), then the company's licence row of
   /// TNUC007Produtos (product 24, as plic017 reads it) with the columns its loop reads, and the
   /// update of the columns it sets.
   /// </summary>
   public class plic016__default : DataStoreHelperBase, IDataStoreHelper
   {
      /// <summary>
      /// Index 0 is the model lookup, 1 the row read, and 2 the update, which is wrapped as an
      /// UpdateCursor because it returns no rows.
      /// </summary>
      public ICursor[] getCursors( )
      {
         cursorDefinitions();
         return new Cursor[] {
          new ForEachCursor(def[0])
         ,new ForEachCursor(def[1])
         ,new UpdateCursor(def[2])
         };
      }

      /// <summary>
      /// Runs on every getCursors call but builds the array only once.
      /// </summary>
      protected void cursorDefinitions( )
      {
         if ( def == null )
         {
          // The partner key is 40 characters and the model code is a 3-character Char, so shorter
          // codes are compared padded.
          Object[] prmP00X92;
          prmP00X92 = new Object[] {
          new ParDef("@AV10EmpChaveParceiro",GXType.VarChar,40,0) ,
          new ParDef("@AV13ModeloComercial",GXType.Char,3,0)
          };
          Object[] prmP00X93;
          prmP00X93 = new Object[] {
          new ParDef("@AV8EmpCodigo",GXType.Decimal,10,0)
          };
          // Four nullable parameters: the model and three dates. In the caller's value array each
          // of them is preceded by a null flag. The two key columns come last, matching the WHERE
          // clause.
          Object[] prmP00X94;
          prmP00X94 = new Object[] {
          new ParDef("@EmpChaveParceiro",GXType.VarChar,40,0) ,
          new ParDef("@EmpModComercial",GXType.Decimal,10,0){Nullable=true} ,
          new ParDef("@EmpStatusLicenca",GXType.VarChar,200,0) ,
          new ParDef("@EmpAmbiente",GXType.Int16,1,0) ,
          new ParDef("@EmpDatSolLicenca",GXType.DateTime,8,5){Nullable=true} ,
          new ParDef("@EmpDatAtivacaoLic",GXType.DateTime,8,5){Nullable=true} ,
          new ParDef("@EmpDatInativacaoLic",GXType.DateTime,8,5){Nullable=true} ,
          new ParDef("@EmpCodigo",GXType.Decimal,10,0) ,
          new ParDef("@ProCodigo",GXType.Decimal,10,0)
          };
          // P00X92 has no TOP and a fetch size of 100, so it can return several models ordered by
          // sequence. P00X93 fixes ProCodigo to 24 in the text and takes UPDLOCK, so a company
          // with no such row yields no row, and nothing is updated.
          def= new CursorDef[] {
              new CursorDef("P00X92", "SELECT T1.[SocSequencial], T3.[ModComSigla], T2.[SocClaveSocio], T1.[ModComSequencial] FROM (([TNUC035Modelos] T1 WITH (NOLOCK) INNER JOIN [TNUC035] T2 WITH (NOLOCK) ON T2.[SocSequencial] = T1.[SocSequencial]) INNER JOIN [TNUC036] T3 WITH (NOLOCK) ON T3.[ModComSequencial] = T1.[ModComSequencial]) WHERE (T2.[SocClaveSocio] = @AV10EmpChaveParceiro) AND (T3.[ModComSigla] = @AV13ModeloComercial) ORDER BY T1.[ModComSequencial] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00X92,100, GxCacheFrequency.OFF ,false,false )
             ,new CursorDef("P00X93", "SELECT TOP 1 [EmpCodigo], [ProCodigo], [EmpChaveParceiro], [EmpModComercial], [EmpStatusLicenca], [EmpAmbiente], [EmpDatSolLicenca], [EmpDatAtivacaoLic], [EmpDatInativacaoLic] FROM [TNUC007Produtos] WITH (UPDLOCK) WHERE [EmpCodigo] = @AV8EmpCodigo and [ProCodigo] = 24 ORDER BY [EmpCodigo], [ProCodigo] ",true, GxErrorMask.GX_NOMASK, false, this,prmP00X93,1, GxCacheFrequency.OFF ,true,true )
             ,new CursorDef("P00X94", "UPDATE [TNUC007Produtos] SET [EmpChaveParceiro]=@EmpChaveParceiro, [EmpModComercial]=@EmpModComercial, [EmpStatusLicenca]=@EmpStatusLicenca, [EmpAmbiente]=@EmpAmbiente, [EmpDatSolLicenca]=@EmpDatSolLicenca, [EmpDatAtivacaoLic]=@EmpDatAtivacaoLic, [EmpDatInativacaoLic]=@EmpDatInativacaoLic  WHERE [EmpCodigo] = @EmpCodigo AND [ProCodigo] = @ProCodigo", GxErrorMask.GX_NOMASK,prmP00X94)
          };
       }
      }

      /// <summary>
      /// Only the two reading cursors have a layout; cursor 2 never fetches.
      /// </summary>
      public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
      {
         switch ( cursor )
         {
               // Partner sequence, model code (3 characters), partner key and model sequence.
               case 0 :
                     ((long[]) buf[0])[0] = rslt.getLong(1);
                     ((string[]) buf[1])[0] = rslt.getString(2, 3);
                     ((string[]) buf[2])[0] = rslt.getVarchar(3);
                     ((long[]) buf[3])[0] = rslt.getLong(4);
                     return;
               // Every nullable column is followed by its flag. For example, EmpModComercial goes
               // to buf[3] and its flag to buf[4], and the three dates go to buf[7], buf[9] and
               // buf[11] with flags in the slot after each.
               case 1 :
                     ((long[]) buf[0])[0] = rslt.getLong(1);
                     ((long[]) buf[1])[0] = rslt.getLong(2);
                     ((string[]) buf[2])[0] = rslt.getVarchar(3);
                     ((long[]) buf[3])[0] = rslt.getLong(4);
                     ((bool[]) buf[4])[0] = rslt.wasNull(4);
                     ((string[]) buf[5])[0] = rslt.getVarchar(5);
                     ((short[]) buf[6])[0] = rslt.getShort(6);
                     ((DateTime[]) buf[7])[0] = rslt.getGXDateTime(7);
                     ((bool[]) buf[8])[0] = rslt.wasNull(7);
                     ((DateTime[]) buf[9])[0] = rslt.getGXDateTime(8);
                     ((bool[]) buf[10])[0] = rslt.wasNull(8);
                     ((DateTime[]) buf[11])[0] = rslt.getGXDateTime(9);
                     ((bool[]) buf[12])[0] = rslt.wasNull(9);
                     // Seven columns and four null flags fill buf[0] through buf[12].
                     return;
         }
      }

      /// <summary>
      /// Static and shared; filled by the first cursorDefinitions call.
      /// </summary>
      private static CursorDef[] def;
   }

}
