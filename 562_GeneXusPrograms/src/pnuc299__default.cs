/*
 * Defines two read-only queries and copies their columns into buffers supplied by the calling
 * procedure. P00SM2 returns the first TNUC007Produtos row ordered by EmpCodigo and then ProCodigo.
 * P00SM3 returns the first TNUC011 row whose WsvTipo is 2, ordered by WsvCodigo. getCursors builds
 * both definitions once and returns them as cursors 0 and 1, and getResults uses those indexes to
 * choose the column mapping.
 */
using GeneXus.Windows;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Windows.Forms;
using GeneXus.Windows.Wrapper;
using GeneXus.Procedure;
using GeneXus.Programs;
using System;
namespace GeneXus.Programs {
   public class pnuc299__default : DataStoreHelperBase, IDataStoreHelper
   {
      public ICursor[] getCursors( )
      {
         cursorDefinitions();
         // The order of this array sets the cursor numbers: P00SM2 is 0 and P00SM3 is 1.
         return new Cursor[] {
          new ForEachCursor(def[0])
         ,new ForEachCursor(def[1])
         };
      }

      /// <summary>
      /// Static, so the definitions are created on the first getCursors call and reused by every
      /// instance.
      /// </summary>
      private static CursorDef[] def;
      private void cursorDefinitions( )
      {
         if ( def == null )
         {
            Object[] prmP00SM2;
            prmP00SM2 = new Object[] {
            };
            Object[] prmP00SM3;
            prmP00SM3 = new Object[] {
            };
            def = new CursorDef[] {
                new CursorDef("P00SM2", "SELECT TOP 1 [EmpChaveParceiro], [EmpCodigo], [ProCodigo] FROM [TNUC007Produtos] WITH (NOLOCK) ORDER BY [EmpCodigo], [ProCodigo] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00SM2,1, 0,false,true ),
                new CursorDef("P00SM3", "SELECT TOP 1 [WsvTipo], [WsvServidor], [WsvCodigo] FROM [TNUC011] WITH (NOLOCK) WHERE [WsvTipo] = 2 ORDER BY [WsvCodigo] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00SM3,1, 0,false,true )
             };
         }
      }

      public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
      {
         switch ( cursor )
         {
               // Copies the partner key, EmpCodigo and ProCodigo into buffer slots 0 to 2.
               case 0 :
                  ((string[]) buf[0])[0] = rslt.getVarchar(1);
                  ((long[]) buf[1])[0] = rslt.getLong(2);
                  ((long[]) buf[2])[0] = rslt.getLong(3);
                  break;
               // The wasNull check on column 1 fills slot 1 with the null flag for WsvTipo.
               case 1 :
                  ((short[]) buf[0])[0] = rslt.getShort(1);
                  ((bool[]) buf[1])[0] = rslt.wasNull(1);
                  ((string[]) buf[2])[0] = rslt.getVarchar(2);
                  ((long[]) buf[3])[0] = rslt.getLong(3);
                  break;
         }
      }

      /// <summary>
      /// Neither query takes parameters, so nothing is bound.
      /// </summary>
      public void setParameters( int cursor ,
                                 IFieldSetter stmt ,
                                 Object[] parms )
      {
      }

   }

}
