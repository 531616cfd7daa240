/*
 * Describes the single cursor P01C02 that pmail004 opens in S131 to read a company's environment
 * by RUC. It holds the SQL, the parameter type, how the RUC is bound, and how the four columns of
 * a result row are copied into pmail004's buffers.
 */
using System;
  using System.Data;
  using GeneXus.Application;
  using GeneXus.Data;
  using GeneXus.Data.NTier;
  using GeneXus.Data.NTier.ADO;
  using GeneXus.Procedure;
  using GeneXus.Utils;
  namespace GeneXus.Programs
  {
     public class pmail004__default : DataStoreHelperBase, IDataStoreHelper
     {
        public ICursor[] getCursors( )
        {
           cursorDefinitions();
           return new Cursor[] {
                new ForEachCursor(def[0])
           };
        }

        /// <summary>
        /// Static, so the cursor definition is built on the first getCursors call and then shared
        /// by every instance.
        /// </summary>
        private static CursorDef[] def;
        private void cursorDefinitions( )
        {
           if ( def == null )
           {
              Object[] prmP01C02 ;
              // The RUC is declared as a fixed-length Char of 12 characters.
              prmP01C02 = new Object[] {
              new Object[] {"@AV28RUC",SqlDbType.Char,12,0}
              } ;
              // Joins the product rows to their company by EmpCodigo and filters by the company's
              // RUC. TOP 1 with ORDER BY EmpCodigo, ProCodigo picks the first product row of the
              // lowest company code. NOLOCK reads without shared locks.
              def = new CursorDef[] {
                  new CursorDef("P01C02", "SELECT TOP 1 T1.[EmpCodigo], T2.[EmpRuc], T1.[EmpAmbiente], T1.[ProCodigo] FROM ([TNUC007Produtos] T1 WITH (NOLOCK) INNER JOIN [TNUC007] T2 WITH (NOLOCK) ON T2.[EmpCodigo] = T1.[EmpCodigo]) WHERE T2.[EmpRuc] = @AV28RUC ORDER BY T1.[EmpCodigo], T1.[ProCodigo] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP01C02, 1,GxCacheFrequency.OFF ,false,true )
              };
           }
        }

        public void getResults( int cursor ,
                                IFieldGetter rslt ,
                                Object[] buf )
        {
           switch ( cursor )
           {
              // Copies the columns in SELECT order. EmpRuc is read as a fixed string of 12
              // characters, matching the Char(12) column, and EmpAmbiente as a short.
              case 0 :
                 ((long[]) buf[0])[0] = rslt.getLong(1);
                 ((String[]) buf[1])[0] = rslt.getString(2, 12);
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
                 // Binds the RUC that S131 passes as the only element of its parameter array.
                 stmt.SetParameter(1, (String)parms[0]);
                 return;
           }
        }

     }

  }
