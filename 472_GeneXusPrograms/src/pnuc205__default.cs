/*
 * Defines one read cursor for pnuc205 that looks up REPORTE rows by issuer RUC, signature date and
 * sequence. It copies the three key columns of each row into the caller's buffers. getCursors
 * makes sure the shared definition exists before wrapping it in a ForEachCursor at index 0.
 */
using GeneXus.Application;
using GeneXus.Cache;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.Windows;
using GeneXus.XML;
using com.genexus;
using System;
using System.Threading;
using GeneXus.Data.NTier.ADO;
using GeneXus.Data.ADO;

namespace GeneXus.Programs {
   public class pnuc205__default : DataStoreHelperBase, IDataStoreHelper
   {
      public ICursor[] getCursors( )
      {
         cursorDefinitions();
         return new Cursor[] {
          new ForEachCursor(def[0])
         };
      }

      private static CursorDef[] def;
      private void cursorDefinitions( )
      {
         // The cursor definitions are static, built once, and then shared by all instances.
         if ( def == null )
         {
            Object[] prmP00LT2;
            // The three values must match the @ names in P00LT2, which filters on equality of all
            // three key columns.
            prmP00LT2 = new Object[] {
            new ParDef("AV43RptRucEmi",GXType.NChar,12,0) ,
            new ParDef("AV42RptDtaAssinatura",GXType.DateTime,8,5) ,
            new ParDef("AV41RptSeq",GXType.Int32,8,0)
            };
            // NOLOCK reads without shared locks, so a row from an uncommitted insert can also
            // count as existing.
            def= new CursorDef[] {
                new CursorDef("P00LT2", "SELECT [RptSeq], [RptDtaAssinatura], [RptRucEmi] FROM [REPORTE] WITH (NOLOCK) WHERE [RptRucEmi] = @AV43RptRucEmi and [RptDtaAssinatura] = @AV42RptDtaAssinatura and [RptSeq] = @AV41RptSeq ORDER BY [RptRucEmi], [RptDtaAssinatura] DESC, [RptSeq] DESC ",true, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00LT2,1, GxCacheFrequency.OFF ,false,false )
            };
         }
      }

      /// <summary>
      /// Only cursor 0 exists. It writes RptSeq, RptDtaAssinatura (read as a GeneXus date) and
      /// RptRucEmi (up to 12 characters) into buf[0] to buf[2].
      /// </summary>
      public override void getResults( int cursor ,
                                       IFieldGetter rslt ,
                                       Object[] buf )
      {
         switch ( cursor )
         {
               case 0 :
                  ((int[]) buf[0])[0] = rslt.getInt(1) ;
                  ((DateTime[]) buf[1])[0] = rslt.getGXDate(2) ;
                  ((string[]) buf[2])[0] = rslt.getString(3, 12) ;
                  return;
      }
   }

}

}
