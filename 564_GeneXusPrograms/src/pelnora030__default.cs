/*
 * Defines the four read-only queries of pelnora030 and copies each fetched row into the caller's
 * buffers. getCursors builds the statement table on first use and wraps each statement in a
 * forward-only cursor. getResults is then called with a cursor's index (0 to 3) and fills buf in
 * the column order of that SELECT, putting a null flag after each nullable column. The position of
 * a statement in def, the cursor index and the case in getResults must stay in step, or values
 * land in the wrong buffers.
 */
using System;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
namespace GeneXus.Programs {
   /// <summary>
   /// Statements of pelnora030 (Datos de la Sucursal), from the buffers its events read and the values
   /// they pass: the branch's DGI codes (TNUC007CodigosSucursal; the latest date first, so that the
   /// Refresh's first code in force is the current one), the RUT's download mailbox and its responsible's
   /// e-mail (TNUC007RUT), and the RUT's mail settings that the save copies into a RUT row it creates. Those
   /// columns stand in TNUC007RUT alone in this schema, so H004M5 reads them there.
   /// </summary>
   public class pelnora030__default : DataStoreHelperBase, IDataStoreHelper
   {
      /// <summary>
      /// Returns a new cursor array on every call, but all of them wrap the shared CursorDef
      /// objects. Index i here is the cursor number that getResults later receives, so reordering
      /// this list changes which buffer layout a query is read with.
      /// </summary>
      public ICursor[] getCursors( )
      {
         cursorDefinitions();
         return new Cursor[] {
          new ForEachCursor(def[0])
         ,new ForEachCursor(def[1])
         ,new ForEachCursor(def[2])
         ,new ForEachCursor(def[3])
       };
      }

      /// <summary>
      /// Static, so the statement table is built by the first instance and reused by every later
      /// one.
      /// </summary>
      private static CursorDef[] def;
      private void cursorDefinitions( )
      {
         // Built on the first call only; later calls keep the existing table.
         if ( def == null )
         {
            // H004M2 is filtered by a decimal(10,0) company code. The three RUT reads are filtered
            // by a 12-character NChar RUC, the same fixed width that getResults reads back with
            // getString(1, 12).
            Object[] prmH004M2;
            prmH004M2 = new Object[] {
            new ParDef("@AV9EmpCodigo",GXType.Decimal,10,0)
            };
            Object[] prmH004M3;
            prmH004M3 = new Object[] {
            new ParDef("@AV10EmpRUC",GXType.NChar,12,0)
            };
            Object[] prmH004M4;
            prmH004M4 = new Object[] {
            new ParDef("@AV28Empresa__Empruc",GXType.NChar,12,0)
            };
            Object[] prmH004M5;
            prmH004M5 = new Object[] {
            new ParDef("@AV10EmpRUC",GXType.NChar,12,0)
            };
            // All four reads use NOLOCK, so they neither wait on writers' locks nor take shared
            // locks, and they can see uncommitted rows. H004M2 may return several rows; rows with
            // the same date come out in ascending sequential order. The other three filter on
            // EmpRuc with TOP 1, so they yield at most one row, and an unknown RUC yields none.
            def= new CursorDef[] {
                new CursorDef("H004M2", "SELECT [EmpCodigo], [EmpSucCodDGI], [EmpSucSequencial], [EmpSucFechaVigencia] FROM [TNUC007CodigosSucursal] WITH (NOLOCK) WHERE [EmpCodigo] = @AV9EmpCodigo ORDER BY [EmpSucFechaVigencia] DESC, [EmpSucSequencial] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmH004M2,100, GxCacheFrequency.OFF ,false,false )
               ,new CursorDef("H004M3", "SELECT TOP 1 [EmpRuc], [EmpEmlEntUser] FROM [TNUC007RUT] WITH (NOLOCK) WHERE [EmpRuc] = @AV10EmpRUC ORDER BY [EmpRuc] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmH004M3,1, GxCacheFrequency.OFF ,false,true )
               ,new CursorDef("H004M4", "SELECT TOP 1 [EmpRuc], [EmpEmailResponsavelRUT] FROM [TNUC007RUT] WITH (NOLOCK) WHERE [EmpRuc] = @AV28Empresa__Empruc ORDER BY [EmpRuc] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmH004M4,1, GxCacheFrequency.OFF ,false,true )
               ,new CursorDef("H004M5", "SELECT TOP 1 [EmpRuc], [EmpResNumero], [EmpResAno], [EmpEmailUser], [EmpEmailSenha], [EmpEmailHost], [EmpEmailSSL], [EmpEmailPort], [EmpEmlEntUser], [EmpEmlEntSenha], [EmpEmlEntHost], [EmpEmlEntSSL], [EmpEmlEntPort], [EmpEmailRemetente], [EmpEmailResponsavelRUT], [EmpGirMonEmissor], [EmpEsqCodigo], [EmpSite], [EmpVldNumReferencia], [EmpEmlAssCFEEntEmpresas], [EmpEmlTplCFEEntEmpresas], [EmpEmlAssCFERepImpresa], [EmpEmlTplCFERepImpresa], [EmpEmlAssCFEXMLPDF], [EmpEmlTplCFEXMLPDF], [EmpEmlAssAcsRecibo], [EmpEmlTplAcsRecibo], [EmpEmlAssAceptacion], [EmpEmlTplAceptacion], [EmpEmlAssAnulacion], [EmpEmlTplAnulacion], [EmpStatus] FROM [TNUC007RUT] WITH (NOLOCK) WHERE [EmpRuc] = @AV10EmpRUC ORDER BY [EmpRuc] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmH004M5,1, GxCacheFrequency.OFF ,false,true )
            };
         }
      }

      /// <summary>
      /// rslt columns are numbered from 1 and buf slots from 0. Every target is a one-element array
      /// that the caller supplies, and each nullable column uses two slots: the value, then its
      /// wasNull flag.
      /// </summary>
      public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
      {
         switch ( cursor )
         {
               // H004M2 fills five slots: company code (long), DGI code (short), sequential
               // (long), and the validity date followed by its null flag. Only the date carries a
               // flag.
               case 0 :
                  ((long[]) buf[0])[0] = rslt.getLong(1);
                  ((short[]) buf[1])[0] = rslt.getShort(2);
                  ((long[]) buf[2])[0] = rslt.getLong(3);
                  ((DateTime[]) buf[3])[0] = rslt.getGXDate(4);
                  ((bool[]) buf[4])[0] = rslt.wasNull(4);
                  return;
               // Cases 1 and 2 share one layout: the RUC as a fixed 12-character string, then the
               // single varchar column and its null flag. buf needs three slots.
               case 1 :
                  ((string[]) buf[0])[0] = rslt.getString(1, 12);
                  ((string[]) buf[1])[0] = rslt.getVarchar(2);
                  ((bool[]) buf[2])[0] = rslt.wasNull(2);
                  return;
               case 2 :
                  ((string[]) buf[0])[0] = rslt.getString(1, 12);
                  ((string[]) buf[1])[0] = rslt.getVarchar(2);
                  ((bool[]) buf[2])[0] = rslt.wasNull(2);
                  return;
               // For SQL columns 2 to 17, the value goes to slot 2n-3 and the flag to 2n-2; for
               // example, column 4 (EmpEmailUser) goes to buf[5] and buf[6]. Columns 18 and 19
               // have no flag and take slots 33 and 34. Columns 20 to 31 go to 2n-5 and 2n-4, so
               // column 31 lands in buf[57] and buf[58]. Column 32 is read as a short into buf[59]
               // with no flag, so the caller must pass 60 slots.
               case 3 :
                  ((string[]) buf[0])[0] = rslt.getString(1, 12);
                  ((long[]) buf[1])[0] = rslt.getLong(2);
                  ((bool[]) buf[2])[0] = rslt.wasNull(2);
                  ((short[]) buf[3])[0] = rslt.getShort(3);
                  ((bool[]) buf[4])[0] = rslt.wasNull(3);
                  ((string[]) buf[5])[0] = rslt.getVarchar(4);
                  ((bool[]) buf[6])[0] = rslt.wasNull(4);
                  ((string[]) buf[7])[0] = rslt.getVarchar(5);
                  ((bool[]) buf[8])[0] = rslt.wasNull(5);
                  ((string[]) buf[9])[0] = rslt.getVarchar(6);
                  ((bool[]) buf[10])[0] = rslt.wasNull(6);
                  ((string[]) buf[11])[0] = rslt.getVarchar(7);
                  ((bool[]) buf[12])[0] = rslt.wasNull(7);
                  ((int[]) buf[13])[0] = rslt.getInt(8);
                  ((bool[]) buf[14])[0] = rslt.wasNull(8);
                  ((string[]) buf[15])[0] = rslt.getVarchar(9);
                  ((bool[]) buf[16])[0] = rslt.wasNull(9);
                  ((string[]) buf[17])[0] = rslt.getVarchar(10);
                  ((bool[]) buf[18])[0] = rslt.wasNull(10);
                  ((string[]) buf[19])[0] = rslt.getVarchar(11);
                  ((bool[]) buf[20])[0] = rslt.wasNull(11);
                  ((string[]) buf[21])[0] = rslt.getVarchar(12);
                  ((bool[]) buf[22])[0] = rslt.wasNull(12);
                  ((int[]) buf[23])[0] = rslt.getInt(13);
                  ((bool[]) buf[24])[0] = rslt.wasNull(13);
                  ((string[]) buf[25])[0] = rslt.getVarchar(14);
                  ((bool[]) buf[26])[0] = rslt.wasNull(14);
                  ((string[]) buf[27])[0] = rslt.getVarchar(15);
                  ((bool[]) buf[28])[0] = rslt.wasNull(15);
                  ((string[]) buf[29])[0] = rslt.getVarchar(16);
                  ((bool[]) buf[30])[0] = rslt.wasNull(16);
                  ((long[]) buf[31])[0] = rslt.getLong(17);
                  ((bool[]) buf[32])[0] = rslt.wasNull(17);
                  ((string[]) buf[33])[0] = rslt.getVarchar(18);
                  ((string[]) buf[34])[0] = rslt.getVarchar(19);
                  ((string[]) buf[35])[0] = rslt.getVarchar(20);
                  ((bool[]) buf[36])[0] = rslt.wasNull(20);
                  ((string[]) buf[37])[0] = rslt.getVarchar(21);
                  ((bool[]) buf[38])[0] = rslt.wasNull(21);
                  ((string[]) buf[39])[0] = rslt.getVarchar(22);
                  ((bool[]) buf[40])[0] = rslt.wasNull(22);
                  ((string[]) buf[41])[0] = rslt.getVarchar(23);
                  ((bool[]) buf[42])[0] = rslt.wasNull(23);
                  ((string[]) buf[43])[0] = rslt.getVarchar(24);
                  ((bool[]) buf[44])[0] = rslt.wasNull(24);
                  ((string[]) buf[45])[0] = rslt.getVarchar(25);
                  ((bool[]) buf[46])[0] = rslt.wasNull(25);
                  ((string[]) buf[47])[0] = rslt.getVarchar(26);
                  ((bool[]) buf[48])[0] = rslt.wasNull(26);
                  ((string[]) buf[49])[0] = rslt.getVarchar(27);
                  ((bool[]) buf[50])[0] = rslt.wasNull(27);
                  ((string[]) buf[51])[0] = rslt.getVarchar(28);
                  ((bool[]) buf[52])[0] = rslt.wasNull(28);
                  ((string[]) buf[53])[0] = rslt.getVarchar(29);
                  ((bool[]) buf[54])[0] = rslt.wasNull(29);
                  ((string[]) buf[55])[0] = rslt.getVarchar(30);
                  ((bool[]) buf[56])[0] = rslt.wasNull(30);
                  ((string[]) buf[57])[0] = rslt.getVarchar(31);
                  ((bool[]) buf[58])[0] = rslt.wasNull(31);
                  ((short[]) buf[59])[0] = rslt.getShort(32);
                  return;
         }
      }

   }

}
