using System;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
namespace GeneXus.Programs {
   /// <summary>
   /// The statements of 035's pcfe152 (a received file handled by its kind), which no part holds (257's older
   /// build holds another's), written from the values it passes: the mail row (TNUC049, by its id) gets the
   /// document's origin, number, series and type, as pcfe050's P00435 sets the last three; and the receipt
   /// reply reads the company's name and responsible e-mail (TNUC007RUT, by its RUC), as pent003's P004J2 reads the e-mail.
   /// </summary>
   public class pcfe152__default : DataStoreHelperBase, IDataStoreHelper
   {
      public ICursor[] getCursors( )
      {
         cursorDefinitions();
         return new Cursor[] {
          new UpdateCursor(def[0])
         ,new ForEachCursor(def[1])
       };
      }

      private static CursorDef[] def;
      private void cursorDefinitions( )
      {
         if ( def == null )
         {
            Object[] prmP00WT2;
            prmP00WT2 = new Object[] {
            new ParDef("@MailOrigin",GXType.Int16,4,0){Nullable=true} ,
            new ParDef("@MailCFENumero",GXType.Int32,7,0){Nullable=true} ,
            new ParDef("@MailCFESerie",GXType.NVarChar,2,0){Nullable=true} ,
            new ParDef("@MailCFEtipo",GXType.Int16,3,0){Nullable=true} ,
            new ParDef("@AV61MailID",GXType.UniqueIdentifier,4,0)
            };
            Object[] prmP00WT3;
            prmP00WT3 = new Object[] {
            new ParDef("@AV18EmpRuc",GXType.NChar,12,0)
            };
            def= new CursorDef[] {
                new CursorDef("P00WT2", "UPDATE [TNUC049] SET [MailOrigin]=@MailOrigin, [MailCFENumero]=@MailCFENumero, [MailCFESerie]=@MailCFESerie, [MailCFEtipo]=@MailCFEtipo  WHERE [MailID] = @AV61MailID", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,prmP00WT2)
               ,new CursorDef("P00WT3", "SELECT TOP 1 [EmpRazSocial], [EmpEmailResponsavelRUT] FROM [TNUC007RUT] WITH (NOLOCK) WHERE [EmpRuc] = @AV18EmpRuc ORDER BY [EmpRuc] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00WT3,1, GxCacheFrequency.OFF ,false,true )
            };
         }
      }

      public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
      {
         switch ( cursor )
         {
               case 1 :
                  ((string[]) buf[0])[0] = rslt.getVarchar(1);
                  ((string[]) buf[1])[0] = rslt.getVarchar(2);
                  return;
         }
      }

   }

}
