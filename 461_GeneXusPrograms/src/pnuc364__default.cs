/*
 * Describes one stored-procedure call, SP_COUNT_LLAMADAS, for the GeneXus data layer. getCursors
 * builds the cursor definition on first use and wraps it in a CallCursor. setParameters binds
 * fifteen values in a fixed order, and getResults copies the three in/out values back into caller
 * buffers. Statement positions are 1-based and the parms and buf arrays are 0-based, so position n
 * maps to index n-1.
 */
using System;
using System.Collections.Generic;
using System.Data;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Http;
using GeneXus.Procedure;
using GeneXus.Utils;
namespace GeneXus.Programs {
   public class pnuc364__default : DataStoreHelperBase, IDataStoreHelper
   {
      public ICursor[] getCursors( )
      {
         // cursorDefinitions must run before def[0] is read, because def is still null on the
         // first call.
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
         if ( def == null )
         {
            Object[] prmP00WW2;
            // Each entry gives name, SQL type, size and scale, and the order must match the
            // positional SetParameter calls below.
            prmP00WW2 = new Object[] {
            new Object[] {"@ReqTipo",SqlDbType.SmallInt,3,0} ,
            new Object[] {"@EmpCodigo",SqlDbType.Decimal,10,0} ,
            new Object[] {"@PdeCodigo",SqlDbType.Decimal,10,0} ,
            new Object[] {"@ReqRuc",SqlDbType.Char,12,0} ,
            new Object[] {"@ReqServidor",SqlDbType.VarChar,100,0} ,
            new Object[] {"@ReqDtaHraEntradaIni",SqlDbType.DateTime,8,5} ,
            new Object[] {"@ReqDtaHraEntradaFin",SqlDbType.DateTime,8,5} ,
            new Object[] {"@ReqKB",SqlDbType.Decimal,17,2} ,
            new Object[] {"@ReqTmpProcessamento",SqlDbType.Decimal,18,0} ,
            new Object[] {"@ReqQtdDocumentos",SqlDbType.Decimal,18,0} ,
            new Object[] {"@Total",SqlDbType.Decimal,18,0} ,
            new Object[] {"@SQLFinal",SqlDbType.VarChar,2097152,0} ,
            new Object[] {"@Excepcion",SqlDbType.VarChar,2097152,0} ,
            new Object[] {"@ReqIdInHouse",SqlDbType.UniqueIdentifier,50,0} ,
            new Object[] {"@ReqMetodoAPI",SqlDbType.SmallInt,2,0}
            } ;
            def= new CursorDef[] {
                new CursorDef("P00WW2", "SP_COUNT_LLAMADAS", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, prmP00WW2, 0)
             };
         }
      }

      public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
      {
         switch ( cursor )
         {
               // Out values land in single-element arrays at buf[10] to buf[12], matching
               // statement positions 11 to 13; for example, @Total at position 11 is read with
               // getLong(11) into buf[10].
               case 0 :
                  ((long[]) buf[10])[0] = rslt.getLong(11) ;
                  ((string[]) buf[11])[0] = rslt.getLongVarchar(12) ;
                  ((string[]) buf[12])[0] = rslt.getLongVarchar(13) ;
                  break;
         }
      }

      public void setParameters( int cursor ,
                                 IFieldSetter stmt ,
                                 Object[] parms )
      {
         switch ( cursor )
         {
               case 0 :
                  // Positions 11 to 13 (@Total, @SQLFinal, @Excepcion) are registered as in/out so
                  // the procedure can return values there, and they still receive input values
                  // below.
                  stmt.RegisterInOutParameter(11, SqlDbType.Decimal);
                  stmt.RegisterInOutParameter(12, SqlDbType.VarChar);
                  stmt.RegisterInOutParameter(13, SqlDbType.VarChar);
                  // Each cast must match the boxed type in parms exactly, since unboxing to a
                  // different type throws InvalidCastException.
                  stmt.SetParameter(1, (short)parms[0]);
                  stmt.SetParameter(2, (long)parms[1]);
                  stmt.SetParameter(3, (long)parms[2]);
                  stmt.SetParameter(4, (string)parms[3]);
                  stmt.SetParameter(5, (string)parms[4]);
                  stmt.SetParameterDatetime(6, (DateTime)parms[5]);
                  stmt.SetParameterDatetime(7, (DateTime)parms[6]);
                  stmt.SetParameter(8, (decimal)parms[7]);
                  stmt.SetParameter(9, (long)parms[8]);
                  stmt.SetParameter(10, (long)parms[9]);
                  stmt.SetParameter(11, (long)parms[10]);
                  stmt.SetParameter(12, (string)parms[11]);
                  stmt.SetParameter(13, (string)parms[12]);
                  stmt.SetParameter(14, (Guid)parms[13]);
                  stmt.SetParameter(15, (short)parms[14]);
                  break;
         }
      }

      /// <summary>
      /// No state is set here; the cursor is set up later by getCursors.
      /// </summary>
      public pnuc364__default() : base()
      {
      }

   }

}
