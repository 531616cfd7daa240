using System;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
namespace GeneXus.Programs {
   /// <summary>
   /// The statement of 035's pcfe152 (a received file handled by its kind), which no part holds (257's older
   /// build holds another's), written from the values it passes: the mail row (TNUC049, by its id) gets the
   /// document's origin, number, series and type, as pcfe050's P00435 sets the last three.
   /// </summary>
   public class pcfe152__default : DataStoreHelperBase, IDataStoreHelper
   {
      public ICursor[] getCursors( )
      {
         cursorDefinitions();
         return new Cursor[] {
          new UpdateCursor(def[0])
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
            def= new CursorDef[] {
                new CursorDef("P00WT2", "UPDATE [TNUC049] SET [MailOrigin]=@MailOrigin, [MailCFENumero]=@MailCFENumero, [MailCFESerie]=@MailCFESerie, [MailCFEtipo]=@MailCFEtipo  WHERE [MailID] = @AV61MailID", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,prmP00WT2)
            };
         }
      }

      public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
      {
      }

   }

}
