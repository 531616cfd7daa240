/*
 * Supplies the one query that lists, for a company with a given EmpRuc, the TNUC007Produtos rows
 * joined to TNUC007 on EmpCodigo, ordered by EmpCodigo and then ProCodigo. The data store provider
 * calls getCursors for the cursor list, setParameters to bind the EmpRuc value, and getResults to
 * copy each row's four columns into its buffers.
 */
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Printer;
using GeneXus.Procedure;
using GeneXus.Programs;
using GeneXus.Utils;
using System;
using System.Data;
using System.Threading;

namespace GeneXus.Programs
{
	public class pnuc340__default : DataStoreHelperBase, IDataStoreHelper
   {

      /// <summary>
      /// Index 0 in this array is the cursor number callers use to execute P00VT2.
      /// </summary>
      public ICursor[] getCursors( )
      {
         cursorDefinitions();
         return new Cursor[] {
          new ForEachCursor(def[0])
       };
      }

      /// <summary>
      /// Built on first use and then shared by every instance of this helper.
      /// </summary>
      private static CursorDef[] def;
      private void cursorDefinitions( )
      {
         if (def == null)
         {
            Object[] prmP00VT2;
            // EmpRuc is bound as a fixed-length Char of 12, the same width as the string read back
            // from column 2 in getResults.
            prmP00VT2 = new Object[] {
            new Object[] {"@AV11EmpRuc",SqlDbType.Char,12,0}
            };
            def= new CursorDef[] {
                new CursorDef("P00VT2", "SELECT T1.[EmpCodigo], T2.[EmpRuc], T1.[EmpAmbiente], T1.[ProCodigo] FROM ([TNUC007Produtos] T1 WITH (NOLOCK) INNER JOIN [TNUC007] T2 WITH (NOLOCK) ON T2.[EmpCodigo] = T1.[EmpCodigo]) WHERE T2.[EmpRuc] = @AV11EmpRuc ORDER BY T1.[EmpCodigo], T1.[ProCodigo] ", false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this, prmP00VT2, 100, 0, false,false )
             };
         }
      }

      public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
      {
         switch ( cursor )
         {
               // Buffer slots follow the SELECT column order, so any change to the column list
               // must change these indexes too.
               case 0 :
                  ((long[]) buf[0])[0] = rslt.getLong(1);
                  ((string[]) buf[1])[0] = rslt.getString(2, 12);
                  ((short[]) buf[2])[0] = rslt.getShort(3);
                  ((long[]) buf[3])[0] = rslt.getLong(4);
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
                  // The first element of the caller's parameter array fills the single @AV11EmpRuc
                  // placeholder.
                  stmt.SetParameter(1, (string)parms[0]);
                  return;
         }
      }

	}
}
