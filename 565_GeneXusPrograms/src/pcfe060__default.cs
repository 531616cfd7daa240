/*
 * Reads one company row from TNUC007RUT by its 12-character RUC, together with its incoming-mail
 * settings, and copies the 13 columns into the caller's buffers. The single cursor definition is
 * built once into a static array and handed out by getCursors as cursor 0.
 */
namespace GeneXus.Programs {
   using System;
   using GeneXus.Data;
   using GeneXus.Data.ADO;
   using GeneXus.Data.NTier;
   using GeneXus.Data.NTier.ADO;

   /// <summary>
   /// The statement of 470's pcfe060 (565), which stands in no part: the company's incoming mailbox settings,
   /// its name and status read from TNUC007RUT by its RUC (a For First), in the order of pcfe060's buffers.
   /// </summary>
   public class pcfe060__default : DataStoreHelperBase, IDataStoreHelper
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
         // def is static, so every instance shares the definition created on the first call.
         if ( def == null )
         {
            Object[] prmP004V2;
            prmP004V2 = new Object[] {
            new ParDef("@AV31EmpRuc",GXType.NChar,12,0)
            };
            // TOP 1 ordered by EmpRuc returns at most one row, read without taking locks under
            // NOLOCK.
            def= new CursorDef[] {
                new CursorDef("P004V2", "SELECT TOP 1 [EmpRuc], [EmpRazSocial], [EmpEmailResponsavelRUT], [EmpEmlEntGravar], [EmpEmlEntDirGravar], [EmpEmlEntHost], [EmpEmlEntPort], [EmpEmlEntUser], [EmpEmlEntSenha], [EmpEmlEntSSL], [EmpEmlEntAuthMethod], [EmpStatus], [EmpEmlQtdDownload] FROM [TNUC007RUT] WITH (NOLOCK) WHERE [EmpRuc] = @AV31EmpRuc ORDER BY [EmpRuc] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP004V2,1, GxCacheFrequency.OFF ,false,true )
            };
         }
      }

      public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
      {
         switch ( cursor )
         {
               // Nine of the thirteen columns are nullable and are each followed by a wasNull
               // flag, so column n no longer maps to slot n-1. EmpEmlEntPort, column 7, lands in
               // buf[10] with its flag in buf[11], and EmpEmlQtdDownload, column 13, lands in
               // buf[20] with buf[21]. EmpRuc, EmpRazSocial, EmpEmlEntAuthMethod and EmpStatus
               // have no flag, which gives 22 slots.
               case 0 :
                  ((string[]) buf[0])[0] = rslt.getString(1, 12);
                  ((string[]) buf[1])[0] = rslt.getVarchar(2);
                  ((string[]) buf[2])[0] = rslt.getVarchar(3);
                  ((bool[]) buf[3])[0] = rslt.wasNull(3);
                  ((string[]) buf[4])[0] = rslt.getVarchar(4);
                  ((bool[]) buf[5])[0] = rslt.wasNull(4);
                  ((string[]) buf[6])[0] = rslt.getVarchar(5);
                  ((bool[]) buf[7])[0] = rslt.wasNull(5);
                  ((string[]) buf[8])[0] = rslt.getVarchar(6);
                  ((bool[]) buf[9])[0] = rslt.wasNull(6);
                  ((int[]) buf[10])[0] = rslt.getInt(7);
                  ((bool[]) buf[11])[0] = rslt.wasNull(7);
                  ((string[]) buf[12])[0] = rslt.getVarchar(8);
                  ((bool[]) buf[13])[0] = rslt.wasNull(8);
                  ((string[]) buf[14])[0] = rslt.getVarchar(9);
                  ((bool[]) buf[15])[0] = rslt.wasNull(9);
                  ((string[]) buf[16])[0] = rslt.getVarchar(10);
                  ((bool[]) buf[17])[0] = rslt.wasNull(10);
                  ((short[]) buf[18])[0] = rslt.getShort(11);
                  ((short[]) buf[19])[0] = rslt.getShort(12);
                  ((long[]) buf[20])[0] = rslt.getLong(13);
                  ((bool[]) buf[21])[0] = rslt.wasNull(13);
                  return;
         }
      }

   }

}
