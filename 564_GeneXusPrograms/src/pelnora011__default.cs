/*
 * Provides the SQL for a company's certificate grid: a paged list of certificates and a count of
 * them, both filtered by the company's RUC. cursorDefinitions builds the static definitions once,
 * getCursors wraps them in ForEachCursor objects in order, and getResults copies each row into the
 * caller's typed buffers.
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
   /// Statements of the company's certificates (pelnora011): H001V2 one page of the company's
   /// certificates (TNUC007Certificados), with the company code of the repository file each one
   /// was read from (TNUC009, its key CerRepCodigo/CerRepTipo; none when the certificate has no
   /// file), H001V3 how many certificates the company has.
   /// </summary>
   public class pelnora011__default : DataStoreHelperBase, IDataStoreHelper
   {
      /// <summary>
      /// New cursor objects on each call over the shared definitions; index 0 is the page and index
      /// 1 the count.
      /// </summary>
      public ICursor[] getCursors( )
      {
         cursorDefinitions();
         return new Cursor[] {
          new ForEachCursor(def[0])
         ,new ForEachCursor(def[1])
       };
      }

      /// <summary>
      /// Static; built once by the first cursorDefinitions call and shared by all instances.
      /// </summary>
      private static CursorDef[] def;
      private void cursorDefinitions( )
      {
         if ( def == null )
         {
            // RUC as a 12-character string, then the first and last row numbers of the page, both
            // inclusive.
            Object[] prmH001V2;
            prmH001V2 = new Object[] {
            new ParDef("@EmpRuc",GXType.NChar,12,0) ,
            new ParDef("@GXPagingFrom2",GXType.Int32,9,0) ,
            new ParDef("@GXPagingTo2",GXType.Int32,9,0)
            };
            Object[] prmH001V3;
            prmH001V3 = new Object[] {
            new ParDef("@EmpRuc",GXType.NChar,12,0)
            };
            // H001V2 numbers the matching rows by RUC and certificate sequence and keeps those
            // between From and To; for example, From 11 and To 20 return the eleventh through
            // twentieth certificates. The LEFT JOIN keeps certificates with no matching TNUC009
            // row, and for those EmpCodigo comes back NULL.
            def= new CursorDef[] {
                new CursorDef("H001V2", "SELECT * FROM (SELECT T1.[CerRepCodigo] AS CerRepCodigo, T1.[CerRepTipo] AS CerRepTipo, T1.[EmpRuc], T1.[CerIssuerName], T1.[CerFchVencimiento], T1.[CerType], T1.[CerRequerenteDoc], T1.[CerID], T1.[CerAtivoInativo], T1.[CerSequencial], T2.[EmpCodigo], ROW_NUMBER() OVER ( ORDER BY T1.[EmpRuc], T1.[CerSequencial] ) AS GX_ROW_NUMBER FROM ([TNUC007Certificados] T1 WITH (NOLOCK) LEFT JOIN [TNUC009] T2 WITH (NOLOCK) ON T2.[RepCodigo] = T1.[CerRepCodigo] AND T2.[RepTipo] = T1.[CerRepTipo]) WHERE T1.[EmpRuc] = @EmpRuc) AS GX_CTE WHERE GX_ROW_NUMBER >= @GXPagingFrom2 AND GX_ROW_NUMBER <= @GXPagingTo2 ORDER BY GX_ROW_NUMBER",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmH001V2,11, GxCacheFrequency.OFF ,true,false )
               ,new CursorDef("H001V3", "SELECT COUNT(*) FROM [TNUC007Certificados] WITH (NOLOCK) WHERE [EmpRuc] = @EmpRuc ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmH001V3,1, GxCacheFrequency.OFF ,true,false )
            };
         }
      }

      /// <summary>
      /// Column numbers are 1-based positions in the SELECT list; after each nullable column, a
      /// bool buffer records whether it was NULL.
      /// </summary>
      public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
      {
         switch ( cursor )
         {
               // Twenty buffers for eleven columns. EmpRuc (buf[4]) and CerSequencial (buf[17])
               // have no null flag, and GX_ROW_NUMBER, the twelfth column, is not read.
               case 0 :
                  ((long[]) buf[0])[0] = rslt.getLong(1);
                  ((bool[]) buf[1])[0] = rslt.wasNull(1);
                  ((short[]) buf[2])[0] = rslt.getShort(2);
                  ((bool[]) buf[3])[0] = rslt.wasNull(2);
                  ((string[]) buf[4])[0] = rslt.getString(3, 12);
                  ((string[]) buf[5])[0] = rslt.getVarchar(4);
                  ((bool[]) buf[6])[0] = rslt.wasNull(4);
                  ((DateTime[]) buf[7])[0] = rslt.getGXDateTime(5);
                  ((bool[]) buf[8])[0] = rslt.wasNull(5);
                  ((short[]) buf[9])[0] = rslt.getShort(6);
                  ((bool[]) buf[10])[0] = rslt.wasNull(6);
                  ((string[]) buf[11])[0] = rslt.getVarchar(7);
                  ((bool[]) buf[12])[0] = rslt.wasNull(7);
                  ((string[]) buf[13])[0] = rslt.getVarchar(8);
                  ((bool[]) buf[14])[0] = rslt.wasNull(8);
                  ((string[]) buf[15])[0] = rslt.getVarchar(9);
                  ((bool[]) buf[16])[0] = rslt.wasNull(9);
                  ((long[]) buf[17])[0] = rslt.getLong(10);
                  ((long[]) buf[18])[0] = rslt.getLong(11);
                  ((bool[]) buf[19])[0] = rslt.wasNull(11);
                  return;
               // The single COUNT(*) value, read as a long.
               case 1 :
                  ((long[]) buf[0])[0] = rslt.getLong(1);
                  return;
         }
      }

   }

}
