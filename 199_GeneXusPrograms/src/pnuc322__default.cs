/*
 * Defines the single database call for its procedure: a stored procedure named
 * SP_COUNT_CFE_EMITIDOS with 29 parameters, run through a CallCursor. getCursors builds the
 * definition on first use and exposes it as cursor 0. setParameters binds the caller's values in
 * order, and getResults copies three output values back into the caller's buffers. Statement
 * parameter k corresponds to parms[k-1] and buf[k-1], so ordinals 6, 7 and 26 both send a value in
 * and return one.
 */
using System;
using Microsoft.CSharp;
using System.Data;
using System.Xml.Serialization;
using System.Security;
using System.Security.Permissions;
using GeneXus.Application;
using GeneXus.Cache;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Http.Client;
using GeneXus.Encryption;
using GeneXus.Http;
using GeneXus.Http.Server;
using GeneXus.Printer;
using GeneXus.Utils;
using GeneXus.Resources;
using GeneXus.Programs;
using GeneXus.Procedure;
namespace GeneXus.Programs
{
   public class pnuc322__default : DataStoreHelperBase, IDataStoreHelper
   {
      /// <summary>
      /// Calls cursorDefinitions first so that def is filled before def[0] is read.
      /// </summary>
      public ICursor[] getCursors( )
      {
         cursorDefinitions();
         return new Cursor[] {
          new CallCursor(def[0])
         };
      }

      /// <summary>
      /// Static, so the definition is built once and shared by every instance of this helper.
      /// </summary>
      private static CursorDef[] def;
      private void cursorDefinitions( )
      {
         // Built only while def is still null; later calls reuse the same array.
         if ( def == null )
         {
            Object[] prmP00U32;
            // Each entry gives name, SQL type, size and scale in the procedure's parameter order;
            // these positions must match the ordinals used in setParameters and getResults.
            prmP00U32 = new Object[] {
            new Object[] {"@EmpCodigo",SqlDbType.VarChar,10,0} ,
            new Object[] {"@CFETipoLista",SqlDbType.VarChar,500,0} ,
            new Object[] {"@CFESerie",SqlDbType.VarChar,2,0} ,
            new Object[] {"@CFENumeroInicial",SqlDbType.Int,7,0} ,
            new Object[] {"@CFENumeroFinal",SqlDbType.Int,7,0} ,
            new Object[] {"@TotalCFE",SqlDbType.Decimal,18,0} ,
            new Object[] {"@SQLFinal",SqlDbType.VarChar,2097152,0} ,
            new Object[] {"@CFENumReferencia",SqlDbType.Decimal,18,0} ,
            new Object[] {"@CFEDatAssinaturaInicial",SqlDbType.DateTime,8,0} ,
            new Object[] {"@CFEDatAssinaturaFinal",SqlDbType.DateTime,8,0} ,
            new Object[] {"@CFEDatEmissInicial",SqlDbType.DateTime,8,0} ,
            new Object[] {"@CFEDatEmissFinal",SqlDbType.DateTime,8,0} ,
            new Object[] {"@CFEStatusLista",SqlDbType.VarChar,30,0} ,
            new Object[] {"@CFERcpNroDocumento",SqlDbType.VarChar,20,0} ,
            new Object[] {"@CFERcpRazSocial",SqlDbType.VarChar,150,0} ,
            new Object[] {"@CFEStatusAcuseLista",SqlDbType.VarChar,30,0} ,
            new Object[] {"@CFEOrigemLista",SqlDbType.VarChar,30,0} ,
            new Object[] {"@IsBuscarCFEBloqueado",SqlDbType.Bit,4,0} ,
            new Object[] {"@CFETotTipMoeda",SqlDbType.VarChar,3,0} ,
            new Object[] {"@CFEMontoInicial",SqlDbType.Decimal,18,2} ,
            new Object[] {"@CFEMontoFinal",SqlDbType.Decimal,18,2} ,
            new Object[] {"@CFEPdeCodigo",SqlDbType.Decimal,10,0} ,
            new Object[] {"@CFEUsrCodigo",SqlDbType.Decimal,10,0} ,
            new Object[] {"@CFECobranzaPropia",SqlDbType.Bit,4,0} ,
            new Object[] {"@CFEPagoCuentaTerceros",SqlDbType.Bit,4,0} ,
            new Object[] {"@Excepcion",SqlDbType.VarChar,2097152,0} ,
            new Object[] {"@CFEDatInclusaoInicial",SqlDbType.DateTime,8,0} ,
            new Object[] {"@CFEDatInclusaoFinal",SqlDbType.DateTime,8,0} ,
            new Object[] {"@CFERcpIsEmailInvalido",SqlDbType.VarChar,1,0}
            };
            // The definition pairs the procedure name with its parameter list; cursor index 0 in
            // the other methods refers to this entry.
            def = new CursorDef[] {
                new CursorDef("P00U32", "SP_COUNT_CFE_EMITIDOS", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, prmP00U32, 0)
            };
         }
      }

      public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
      {
         switch ( cursor )
         {
               // Ordinal 6 (@TotalCFE) is read as a long into buf[5], and ordinals 7 (@SQLFinal)
               // and 26 (@Excepcion) are read as long text into buf[6] and buf[25]. Each of these
               // buffers must be a one-element array of that type.
               case 0 :
                  ((long[]) buf[5])[0] = rslt.getLong(6) ;
                  ((string[]) buf[6])[0] = rslt.getLongVarchar(7) ;
                  ((string[]) buf[25])[0] = rslt.getLongVarchar(26) ;
                  return;
         }
      }

      public void setParameters( int cursor ,
                                 IFieldSetter stmt ,
                                 Object[] parms )
      {
         switch ( cursor )
         {
               case 0 :
                  // The three in/out parameters are registered before any value is set, so each of
                  // those ordinals carries an input and also returns an output.
                  stmt.RegisterInOutParameter(6, SqlDbType.Decimal);
                  stmt.RegisterInOutParameter(7, SqlDbType.VarChar);
                  stmt.RegisterInOutParameter(26, SqlDbType.VarChar);
                  stmt.SetParameter(1, (string)parms[0] );
                  stmt.SetParameter(2, (string)parms[1] );
                  stmt.SetParameter(3, (string)parms[2] );
                  stmt.SetParameter(4, (int)parms[3] );
                  stmt.SetParameter(5, (int)parms[4] );
                  // @TotalCFE is declared Decimal but is bound from a long, so parms[5] must hold
                  // a boxed long or the cast throws.
                  stmt.SetParameter(6, (long)parms[5] );
                  stmt.SetParameter(7, (string)parms[6] );
                  // @CFENumReferencia, @CFEPdeCodigo and @CFEUsrCodigo are declared Decimal but
                  // bound from longs in the same way.
                  stmt.SetParameter(8, (long)parms[7] );
                  stmt.SetParameter(9, (DateTime)parms[8] );
                  stmt.SetParameter(10, (DateTime)parms[9] );
                  stmt.SetParameter(11, (DateTime)parms[10] );
                  stmt.SetParameter(12, (DateTime)parms[11] );
                  stmt.SetParameter(13, (string)parms[12] );
                  stmt.SetParameter(14, (string)parms[13] );
                  stmt.SetParameter(15, (string)parms[14] );
                  stmt.SetParameter(16, (string)parms[15] );
                  stmt.SetParameter(17, (string)parms[16] );
                  stmt.SetParameter(18, (bool)parms[17] );
                  stmt.SetParameter(19, (string)parms[18] );
                  stmt.SetParameter(20, (decimal)parms[19] );
                  stmt.SetParameter(21, (decimal)parms[20] );
                  stmt.SetParameter(22, (long)parms[21] );
                  stmt.SetParameter(23, (long)parms[22] );
                  stmt.SetParameter(24, (bool)parms[23] );
                  stmt.SetParameter(25, (bool)parms[24] );
                  stmt.SetParameter(26, (string)parms[25] );
                  // The last two dates are bound with SetParameterDatetime, unlike ordinals 9 to
                  // 12, which use SetParameter.
                  stmt.SetParameterDatetime(27, (DateTime)parms[26] );
                  stmt.SetParameterDatetime(28, (DateTime)parms[27] );
                  // @CFERcpIsEmailInvalido is declared as a one-character VarChar and is bound
                  // from a string.
                  stmt.SetParameter(29, (string)parms[28] );
                  return;
         }
      }

   }

}
