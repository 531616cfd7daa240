/*
 * Defines the single query that loads a CAE range by its sequence and maps that row's twelve
 * columns into sixteen typed buffers.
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
   /// Statements of the CAE editor (hcae007): H00CR2 the CAE range of the sequence passed in
   /// (TCAE001), its columns in the order of the buffers that S112 reads.
   /// </summary>
   public class hcae007__default : DataStoreHelperBase, IDataStoreHelper
   {
      public ICursor[] getCursors( )
      {
         cursorDefinitions();
         return new Cursor[] {
          new ForEachCursor(def[0])
       };
      }

      /// <summary>
      /// Built by the first cursorDefinitions call and then shared by all instances of this class.
      /// </summary>
      private static CursorDef[] def;
      private void cursorDefinitions( )
      {
         if ( def == null )
         {
            Object[] prmH00CR2;
            prmH00CR2 = new Object[] {
            new ParDef("@AV15CAESeq",GXType.Int64,10,0)
            };
            def= new CursorDef[] {
                new CursorDef("H00CR2", "SELECT [CAESeq], [CAEId], [CAETipoCFE], [CAESerie], [CAENroIni], [CAENroFim], [CAEDtaAutorizacao], [CAEDtaVencimento], [CAEQtdNroDisponiveis], [CAEEspecial], [CAETipoCAEEspecial], [CAECCECodigo] FROM [TCAE001] WITH (NOLOCK) WHERE [CAESeq] = @AV15CAESeq ORDER BY [CAESeq] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmH00CR2,1, GxCacheFrequency.OFF ,true,true )
            };
         }
      }

      /// <summary>
      /// Called once per fetched row; cursor is the index into the array getCursors returned, which
      /// here can only be 0.
      /// </summary>
      public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
      {
         switch ( cursor )
         {
               // Columns 9 to 12 can be NULL, so each is followed by a wasNull flag, which shifts
               // buffer indexes away from column numbers. For example, column 9 goes to buf[8]
               // with its flag in buf[9], and column 12 goes to buf[14] with its flag in buf[15].
               case 0 :
                  ((long[]) buf[0])[0] = rslt.getLong(1);
                  ((long[]) buf[1])[0] = rslt.getLong(2);
                  ((short[]) buf[2])[0] = rslt.getShort(3);
                  ((string[]) buf[3])[0] = rslt.getVarchar(4);
                  ((int[]) buf[4])[0] = rslt.getInt(5);
                  ((int[]) buf[5])[0] = rslt.getInt(6);
                  ((DateTime[]) buf[6])[0] = rslt.getGXDate(7);
                  ((DateTime[]) buf[7])[0] = rslt.getGXDate(8);
                  ((int[]) buf[8])[0] = rslt.getInt(9);
                  ((bool[]) buf[9])[0] = rslt.wasNull(9);
                  ((string[]) buf[10])[0] = rslt.getVarchar(10);
                  ((bool[]) buf[11])[0] = rslt.wasNull(10);
                  ((short[]) buf[12])[0] = rslt.getShort(11);
                  ((bool[]) buf[13])[0] = rslt.wasNull(11);
                  ((long[]) buf[14])[0] = rslt.getLong(12);
                  ((bool[]) buf[15])[0] = rslt.wasNull(12);
                  return;
         }
      }

   }

}
