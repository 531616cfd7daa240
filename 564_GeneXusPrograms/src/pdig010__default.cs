/*
 * Holds the three SQL statements, with their parameter lists, that write and look up a company's
 * products in TNUC019. The statements are an insert under a given code, an update of the row found
 * by RUC and code, and a one-row read by RUC and name. A data store provider gets them through
 * getCursors, where a cursor's index is its position in the returned array. It then asks
 * getResults to copy the columns of the only reading cursor, index 2, into the caller's
 * one-element buffers.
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
   /// Statements of the product registration of the manual entry (pdig010), from the values it passes:
   /// P006U2 inserts the company's product (TNUC019) under the code pnuc095 gave, P006U3 updates it by
   /// company and code, P006U4 reads a product of the company with the same name.
   /// </summary>
   public class pdig010__default : DataStoreHelperBase, IDataStoreHelper
   {
      /// <summary>
      /// Index 0 is the insert and index 1 the update, which return no rows; index 2 is the read.
      /// Callers execute by these numbers, so reordering the array changes which statement each
      /// number runs.
      /// </summary>
      public ICursor[] getCursors( )
      {
         // Fills def before it is indexed below.
         cursorDefinitions();
         return new Cursor[] {
          new UpdateCursor(def[0])
         ,new UpdateCursor(def[1])
         ,new ForEachCursor(def[2])
       };
      }

      /// <summary>
      /// Static, so it is built on the first call and then shared by every instance.
      /// </summary>
      private static CursorDef[] def;
      private void cursorDefinitions( )
      {
         if ( def == null )
         {
            // Insert values follow the VALUES list: the RUC as a 12-character fixed string and the
            // code as decimal(10,0). Only unit value, electronic-receipt flag and NCM are
            // Nullable, so only those three may be sent as NULL.
            Object[] prmP006U2;
            prmP006U2 = new Object[] {
            new ParDef("@EmpRuc",GXType.NChar,12,0) ,
            new ParDef("@CadIteCodigo",GXType.Decimal,10,0) ,
            new ParDef("@CadIteNome",GXType.NVarChar,80,0) ,
            new ParDef("@CadIteDescricao",GXType.NVarChar,1000,0) ,
            new ParDef("@CadIteAgeResponsavel",GXType.NVarChar,1,0) ,
            new ParDef("@CadIteIndFaturacao",GXType.Int16,4,0) ,
            new ParDef("@CadIteUniMedida",GXType.NVarChar,4,0) ,
            new ParDef("@CadIteValUnitario",GXType.Decimal,17,6){Nullable=true} ,
            new ParDef("@CadIteQtdDecimais",GXType.Int16,4,0) ,
            new ParDef("@CadIteReciboElectronico",GXType.Boolean,4,0){Nullable=true} ,
            new ParDef("@CadIteNCM",GXType.NVarChar,20,0){Nullable=true}
            };
            // Values follow the statement's placeholders: the nine SET values first, then the RUC
            // and code of the WHERE clause. The RUC and code are never in the SET list, so the row
            // keeps its key.
            Object[] prmP006U3;
            prmP006U3 = new Object[] {
            new ParDef("@CadIteNCM",GXType.NVarChar,20,0){Nullable=true} ,
            new ParDef("@CadIteReciboElectronico",GXType.Boolean,4,0){Nullable=true} ,
            new ParDef("@CadIteQtdDecimais",GXType.Int16,4,0) ,
            new ParDef("@CadIteValUnitario",GXType.Decimal,17,6){Nullable=true} ,
            new ParDef("@CadIteUniMedida",GXType.NVarChar,4,0) ,
            new ParDef("@CadIteNome",GXType.NVarChar,80,0) ,
            new ParDef("@CadIteIndFaturacao",GXType.Int16,4,0) ,
            new ParDef("@CadIteDescricao",GXType.NVarChar,1000,0) ,
            new ParDef("@CadIteAgeResponsavel",GXType.NVarChar,1,0) ,
            new ParDef("@AV17EmpRuc",GXType.NChar,12,0) ,
            new ParDef("@AV15SDTD_1Caditecodigo",GXType.Decimal,10,0)
            };
            // The read takes TOP 1 ordered by RUC and code. Two products with the same name and
            // codes 5 and 9 therefore yield only code 5.
            Object[] prmP006U4;
            prmP006U4 = new Object[] {
            new ParDef("@AV17EmpRuc",GXType.NChar,12,0) ,
            new ParDef("@AV15SDTD_2Caditenome",GXType.NVarChar,80,0)
            };
            def= new CursorDef[] {
                new CursorDef("P006U2", "INSERT INTO [TNUC019]([EmpRuc], [CadIteCodigo], [CadIteNome], [CadIteDescricao], [CadIteAgeResponsavel], [CadIteIndFaturacao], [CadIteUniMedida], [CadIteValUnitario], [CadIteQtdDecimais], [CadIteReciboElectronico], [CadIteNCM]) VALUES(@EmpRuc, @CadIteCodigo, @CadIteNome, @CadIteDescricao, @CadIteAgeResponsavel, @CadIteIndFaturacao, @CadIteUniMedida, @CadIteValUnitario, @CadIteQtdDecimais, @CadIteReciboElectronico, @CadIteNCM)", GxErrorMask.GX_NOMASK,prmP006U2)
               ,new CursorDef("P006U3", "UPDATE [TNUC019] SET [CadIteNCM]=@CadIteNCM, [CadIteReciboElectronico]=@CadIteReciboElectronico, [CadIteQtdDecimais]=@CadIteQtdDecimais, [CadIteValUnitario]=@CadIteValUnitario, [CadIteUniMedida]=@CadIteUniMedida, [CadIteNome]=@CadIteNome, [CadIteIndFaturacao]=@CadIteIndFaturacao, [CadIteDescricao]=@CadIteDescricao, [CadIteAgeResponsavel]=@CadIteAgeResponsavel  WHERE [EmpRuc] = @AV17EmpRuc and [CadIteCodigo] = @AV15SDTD_1Caditecodigo", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,prmP006U3)
               ,new CursorDef("P006U4", "SELECT TOP 1 [CadIteNome], [EmpRuc], [CadIteCodigo] FROM [TNUC019] WITH (NOLOCK) WHERE [EmpRuc] = @AV17EmpRuc and [CadIteNome] = @AV15SDTD_2Caditenome ORDER BY [EmpRuc], [CadIteCodigo] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP006U4,1, GxCacheFrequency.OFF ,false,true )
            };
         }
      }

      public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
      {
         switch ( cursor )
         {
               // Name goes to buf[0], the RUC as a 12-character fixed string to buf[1], and the
               // code as a long to buf[2]. The buffers must have these element types, or the casts
               // throw.
               case 2 :
                  ((string[]) buf[0])[0] = rslt.getVarchar(1);
                  ((string[]) buf[1])[0] = rslt.getString(2, 12);
                  ((long[]) buf[2])[0] = rslt.getLong(3);
                  return;
         }
      }

   }

}
