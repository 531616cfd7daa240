/*
 * Defines six statements for a receipt entry page. Three list whole tables: printer nicknames,
 * currencies and sale clauses. Two read single company settings by company code, and one looks up
 * a country by its description. They are built once into a static table. getCursors wraps them in
 * cursors whose index matches the cases of getResults, which writes each fetched row into the
 * caller's buffers in SELECT order.
 */
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using System;
namespace GeneXus.Programs {
   /// <summary>
   /// The queries of the receipt's entry page (renvivel031), from the buffers its pieces read and the values
   /// they pass: the printers' nicknames (TNUC020) for the printer combo, the company's printing kind and its
   /// purchase-id label (TNUC007), the currencies (TCFE003) for the totals' currency combo, the country whose
   /// description is the receiver's address country (TNUC023) and the incoterms (TNUC028).
   /// </summary>
   public class renvivel031__default : DataStoreHelperBase, IDataStoreHelper
   {
      /// <summary>
      /// Cursor i wraps def[i], so the order here, from H006L2 to H006L7, must match cases 0 to 5
      /// below.
      /// </summary>
      public ICursor[] getCursors( )
      {
         cursorDefinitions();
         return new Cursor[] {
          new ForEachCursor(def[0]),
          new ForEachCursor(def[1]),
          new ForEachCursor(def[2]),
          new ForEachCursor(def[3]),
          new ForEachCursor(def[4]),
          new ForEachCursor(def[5])
       };
      }

      /// <summary>
      /// Static, so every instance shares the same definitions once the first call has built them.
      /// </summary>
      private static CursorDef[] def;
      private void cursorDefinitions( )
      {
         if ( def == null )
         {
            Object[] prmH006L2;
            prmH006L2 = new Object[] {
            } ;
            Object[] prmH006L3;
            prmH006L3 = new Object[] {
            new ParDef("@AV213Vari_1Codigoempresa",GXType.Decimal,10,0)
            } ;
            Object[] prmH006L4;
            prmH006L4 = new Object[] {
            } ;
            Object[] prmH006L5;
            prmH006L5 = new Object[] {
            new ParDef("@AV213Vari_1Codigoempresa",GXType.Decimal,10,0)
            } ;
            // The country is looked up by description, bound as NVarChar(30), so the value must
            // equal the stored PaisDescricao as text. If several countries share a description,
            // all of them come back, lowest PaisCodigo first.
            Object[] prmH006L6;
            prmH006L6 = new Object[] {
            new ParDef("@AV243CFERcpEndPais",GXType.NVarChar,30,0)
            } ;
            Object[] prmH006L7;
            prmH006L7 = new Object[] {
            } ;
            // H006L4 breaks ties in the use counter by MdaCodigo, so equally used currencies keep
            // a stable order. H006L7 orders sale clauses by IctClaVenta, not by use. The
            // single-row reads pair TOP 1 with a true last flag; the lists pass 100 and false.
            def= new CursorDef[] {
                new CursorDef("H006L2", "SELECT [ImpApelido] FROM [TNUC020] WITH (NOLOCK) ORDER BY [ImpApelido] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmH006L2,100, GxCacheFrequency.OFF ,false,false ),
                new CursorDef("H006L3", "SELECT TOP 1 [EmpCodigo], [EmpImpTipo] FROM [TNUC007] WITH (NOLOCK) WHERE [EmpCodigo] = @AV213Vari_1Codigoempresa ORDER BY [EmpCodigo] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmH006L3,1, GxCacheFrequency.OFF ,false,true ),
                new CursorDef("H006L4", "SELECT [MdaSequencial], [MdaDescricao], [MdaCodigo], [MdaNroUtilizada] FROM [TCFE003] WITH (NOLOCK) ORDER BY [MdaNroUtilizada] DESC, [MdaCodigo] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmH006L4,100, GxCacheFrequency.OFF ,false,false ),
                new CursorDef("H006L5", "SELECT TOP 1 [EmpCodigo], [EmpPersonalizacionIDCompra] FROM [TNUC007] WITH (NOLOCK) WHERE [EmpCodigo] = @AV213Vari_1Codigoempresa ORDER BY [EmpCodigo] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmH006L5,1, GxCacheFrequency.OFF ,false,true ),
                new CursorDef("H006L6", "SELECT [PaisDescricao], [PaisCodigo] FROM [TNUC023] WITH (NOLOCK) WHERE [PaisDescricao] = @AV243CFERcpEndPais ORDER BY [PaisCodigo] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmH006L6,100, GxCacheFrequency.OFF ,false,false ),
                new CursorDef("H006L7", "SELECT [IctClaDetalle], [IctClaVenta], [IctClaDescripcion], [IctClaGlosa], [IctClaUsos] FROM [TNUC028] WITH (NOLOCK) ORDER BY [IctClaVenta] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmH006L7,100, GxCacheFrequency.OFF ,false,false )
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
                  ((string[]) buf[0])[0] = rslt.getVarchar(1);
                  return;
               // EmpImpTipo is read as a short, and buf[2] is set when it was null.
               case 1 :
                  ((long[]) buf[0])[0] = rslt.getLong(1);
                  ((short[]) buf[1])[0] = rslt.getShort(2);
                  ((bool[]) buf[2])[0] = rslt.wasNull(2);
                  return;
               // Four columns fill four buffers, with no null flags. MdaNroUtilizada, the main
               // sort key, ends up in buf[3].
               case 2 :
                  ((long[]) buf[0])[0] = rslt.getLong(1);
                  ((string[]) buf[1])[0] = rslt.getVarchar(2);
                  ((string[]) buf[2])[0] = rslt.getVarchar(3);
                  ((long[]) buf[3])[0] = rslt.getLong(4);
                  return;
               // The purchase-id label may be null; that is flagged in buf[2].
               case 3 :
                  ((long[]) buf[0])[0] = rslt.getLong(1);
                  ((string[]) buf[1])[0] = rslt.getVarchar(2);
                  ((bool[]) buf[2])[0] = rslt.wasNull(2);
                  return;
               // getString(2, 2) reads PaisCodigo as a fixed two-character code. The description
               // in buf[0] equals the one searched for.
               case 4 :
                  ((string[]) buf[0])[0] = rslt.getVarchar(1);
                  ((string[]) buf[1])[0] = rslt.getString(2, 2);
                  return;
               // Five columns fill eight buffers because detail, description and glosa each add a
               // flag. So IctClaUsos, column 5, ends up in buf[7].
               case 5 :
                  ((string[]) buf[0])[0] = rslt.getVarchar(1);
                  ((bool[]) buf[1])[0] = rslt.wasNull(1);
                  ((string[]) buf[2])[0] = rslt.getVarchar(2);
                  ((string[]) buf[3])[0] = rslt.getVarchar(3);
                  ((bool[]) buf[4])[0] = rslt.wasNull(3);
                  ((string[]) buf[5])[0] = rslt.getVarchar(4);
                  ((bool[]) buf[6])[0] = rslt.wasNull(4);
                  ((long[]) buf[7])[0] = rslt.getLong(5);
                  return;
         }
      }

   }

}
