/*
 * Reads one report row from TRPT001 by its full key, then the TNUC009 repository row that the
 * report's RepCodigo names. Both statements are built once into the static def array. getCursors
 * hands them out as cursors 0 and 1, and getResults uses the same index to unpack each row into
 * the caller's buffers. The second lookup needs the RepCodigo that the first one returns, so
 * cursor 0 runs first.
 */
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Data.ADO;
using System;
namespace GeneXus.Programs {
   /// <summary>
   /// The queries of the report page (hrpt002): the report (TRPT001) by its key (issuer RUC,
   /// signing date, sequence), and the file in the repository (TNUC009) that the report points at.
   /// </summary>
   public class hrpt002__default : DataStoreHelperBase, IDataStoreHelper
   {
      public ICursor[] getCursors( )
      {
         cursorDefinitions();
         return new Cursor[] {
          new ForEachCursor(def[0])
         ,new ForEachCursor(def[1])
       };
      }

      private static CursorDef[] def;
      private void cursorDefinitions( )
      {
         // Built on the first getCursors call and kept in the static field for every instance.
         // Each parameter list follows the order in which its names appear in the statement text.
         if ( def == null )
         {
            Object[] prmH003N2;
            prmH003N2 = new Object[] {
            new ParDef("@RptRucEmi",GXType.NChar,12,0) ,
            new ParDef("@RptDtaAssinatura",GXType.DateTime,8,5) ,
            new ParDef("@RptSeq",GXType.Int32,9,0)
            } ;
            Object[] prmH003N3;
            // Nullable because the report's RepCodigo can be null (cursor 0 flags that in buf[4]).
            // In SQL an equality with NULL matches no row, so the file lookup then comes back
            // empty.
            prmH003N3 = new Object[] {
            new ParDef("@RptRepCodigo",GXType.Decimal,10,0){Nullable=true}
            } ;
            def= new CursorDef[] {
                new CursorDef("H003N2", "SELECT TOP 1 [RptRucEmi], [RptDtaAssinatura], [RptSeq], [RptRepCodigo], [RptStatus] FROM [TRPT001] WITH (NOLOCK) WHERE [RptRucEmi] = @RptRucEmi and [RptDtaAssinatura] = @RptDtaAssinatura and [RptSeq] = @RptSeq ORDER BY [RptRucEmi], [RptDtaAssinatura], [RptSeq] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmH003N2,1, GxCacheFrequency.OFF ,false,true )
               ,new CursorDef("H003N3", "SELECT TOP 1 [RepCodigo], [RepNome], [RepExtArquivo], [RepTipo], [RepArquivo] FROM [TNUC009] WITH (NOLOCK) WHERE [RepCodigo] = @RptRepCodigo ORDER BY [RepCodigo] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmH003N3,1, GxCacheFrequency.OFF ,false,true )
            };
         }
      }

      public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
      {
         switch ( cursor )
         {
               // Columns come in the order of H003N2's SELECT: the 12-character RUC, the date-time
               // and the sequence, then RepCodigo with its null flag after it, then the status.
               case 0 :
                  ((string[]) buf[0])[0] = rslt.getString(1, 12);
                  ((DateTime[]) buf[1])[0] = rslt.getGXDateTime(2);
                  ((int[]) buf[2])[0] = rslt.getInt(3);
                  ((long[]) buf[3])[0] = rslt.getLong(4);
                  ((bool[]) buf[4])[0] = rslt.wasNull(4);
                  ((short[]) buf[5])[0] = rslt.getShort(5);
                  return;
               // The file column is read last through getBLOBFile, which is given the extension
               // and name read again from columns 3 and 2 of the same row. Every nullable column
               // is followed by its null flag.
               case 1 :
                  ((long[]) buf[0])[0] = rslt.getLong(1);
                  ((string[]) buf[1])[0] = rslt.getVarchar(2);
                  ((bool[]) buf[2])[0] = rslt.wasNull(2);
                  ((string[]) buf[3])[0] = rslt.getString(3, 5);
                  ((bool[]) buf[4])[0] = rslt.wasNull(3);
                  ((short[]) buf[5])[0] = rslt.getShort(4);
                  ((string[]) buf[6])[0] = rslt.getBLOBFile(5, rslt.getString(3, 5), rslt.getVarchar(2));
                  ((bool[]) buf[7])[0] = rslt.wasNull(5);
                  return;
         }
      }

   }

}
