/*
 * Defines one call to the stored procedure SP_COUNT_CFE_EMITIDOS for the GeneXus data layer and
 * reads its output parameters back. getCursors builds the shared static definition and wraps it in
 * a CallCursor, and getResults then copies three returned values into the caller's buffer.
 */
using System;
using GeneXus;
using GeneXus.Application;
using GeneXus.Utils;
using GeneXus.Resources;
using GeneXus.Programs;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
namespace GeneXus.Programs {
   public class pnuc322__default : DataStoreHelperBase, IDataStoreHelper
   {
      /// <summary>
      /// Static, so the definitions are built once and shared by every instance of this helper.
      /// </summary>
      private static CursorDef[] def;
      /// <summary>
      /// Each cursor's position in the returned array is the number that getResults switches on, so
      /// the CallCursor for def[0] is cursor 0.
      /// </summary>
      public ICursor[] getCursors( )
      {
         // Must run before def is indexed, because def is still null on the first call.
         cursorDefinitions();
         return new Cursor[] {
          new CallCursor(def[0])
         };
      }

      private void cursorDefinitions( )
      {
         if ( def == null )
         {
            Object[] prmP00U32;
            // The order must match the procedure's signature. The three InOut entries, @TotalCFE,
            // @SQLFinal and @excepcion, sit at indexes 5, 6 and 25, which getResults relies on.
            prmP00U32 = new Object[] {
            new ParDef("@EmpCodigo",GXType.Clob,10,0) ,
            new ParDef("@CFETipoLista",GXType.Clob,500,0) ,
            new ParDef("@CFESerie",GXType.Clob,2,0) ,
            new ParDef("@CFENumeroInicial",GXType.Int32,7,0) ,
            new ParDef("@CFENumeroFinal",GXType.Int32,7,0) ,
            new ParDef("@TotalCFE",GXType.Decimal,18,0){InOut=true} ,
            new ParDef("@SQLFinal",GXType.Clob,2097152,0){InOut=true} ,
            new ParDef("@CFENumReferencia",GXType.Decimal,18,0) ,
            new ParDef("@CFEDatAssinaturaInicial",GXType.Date,8,0) ,
            new ParDef("@CFEDatAssinaturaFinal",GXType.Date,8,0) ,
            new ParDef("@CFEDatEmissInicial",GXType.Date,8,0) ,
            new ParDef("@CFEDatEmissFinal",GXType.Date,8,0) ,
            new ParDef("@CFEStatusLista",GXType.Clob,30,0) ,
            new ParDef("@CFERcpNroDocumento",GXType.Clob,20,0) ,
            new ParDef("@CFERcpRazSocial",GXType.Clob,150,0) ,
            new ParDef("@CFEStatusAcuseLista",GXType.Clob,30,0) ,
            new ParDef("@CFEOrigemLista",GXType.Clob,30,0) ,
            new ParDef("@IsBuscarCFEBloqueado",GXType.Boolean,4,0) ,
            new ParDef("@CFETotTipMoeda",GXType.Clob,3,0) ,
            new ParDef("@CFEMontoInicial",GXType.Decimal,18,2) ,
            new ParDef("@CFEMontoFinal",GXType.Decimal,18,2) ,
            new ParDef("@CFEPdeCodigo",GXType.Decimal,10,0) ,
            new ParDef("@CFEUsrCodigo",GXType.Decimal,10,0) ,
            new ParDef("@CFECobranzaPropia",GXType.Boolean,4,0) ,
            new ParDef("@CFEPagoCuentaTerceros",GXType.Boolean,4,0) ,
            new ParDef("@excepcion",GXType.Clob,2097152,0){InOut=true} ,
            new ParDef("@CFEDatInclusaoInicial",GXType.DateTime,8,0) ,
            new ParDef("@CFEDatInclusaoFinal",GXType.DateTime,8,0) ,
            new ParDef("@CFERcpIsEmailInvalido",GXType.Clob,1,0)
            };
            def= new CursorDef[] {
                new CursorDef("P00U32", "SP_COUNT_CFE_EMITIDOS", GxErrorMask.GX_NOMASK|GxErrorMask.GX_MASKLOOPLOCK, prmP00U32, 0 )
             };
         }
      }

      public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
      {
         switch ( cursor )
         {
               // Reader positions start at one and buffer slots at zero, so getLong(6) reads
               // @TotalCFE, the sixth parameter, into buf[5] as a long, though it is declared
               // Decimal 18,0.
               case 0 :
                  ((long[]) buf[5])[0] = rslt.getLong(6) ;
                  ((String[]) buf[6])[0] = rslt.getLongVarchar(7) ;
                  ((String[]) buf[25])[0] = rslt.getLongVarchar(26) ;
                  // Any other cursor number leaves buf untouched.
                  return;
         }
      }

   }

}
