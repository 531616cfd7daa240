/*
 * Declares and reads the fixed SQL of cursor P019T2, which selects the new e-mails (FilStatus 'N')
 * in TNUC021 of one RUC and task type whose sequence is above the last one given, in sequence
 * order and paged. getResults copies each row into the caller's buffers by column position.
 */
using System;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Procedure;
using GeneXus.Utils;
namespace GeneXus.Programs {
   /// <summary>
   /// The statement of dp_buscaemailinformegestion (written in 564 with it, as its caller pnuc595 shows it):
   /// P019T2, a page of a RUC's new e-mails of a queue type after a sequence, in TNUC021.
   /// </summary>
   public class dp_buscaemailinformegestion__default : DataStoreHelperBase, IDataStoreHelper
   {
      /// <summary>
      /// cursorDefinitions must run first, because def is built there.
      /// </summary>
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
         if ( def == null )
         {
            Object[] prmP019T2;
            // Values are bound in this order, and @GXPagingTo2 appears twice because the statement
            // tests it once and then uses it once.
            prmP019T2 = new Object[] {
            new ParDef("@AV8EmpRuc",GXType.NChar,12,0) ,
            new ParDef("@AV10FilTipoTarefa",GXType.Int16,4,0) ,
            new ParDef("@AV9LastFilSequencial",GXType.Decimal,18,0) ,
            new ParDef("@GXPagingFrom2",GXType.Int32,9,0) ,
            new ParDef("@GXPagingTo2",GXType.Int32,9,0) ,
            new ParDef("@GXPagingTo2",GXType.Int32,9,0)
            } ;
            // OFFSET skips GXPagingFrom2 rows, and FETCH then takes GXPagingTo2 rows, or up to 1e9
            // when that value is 0 or less; with 20 and 10 it returns rows 21 to 30 in sequence
            // order. Only rows whose sequence is above AV9LastFilSequencial are read.
            def= new CursorDef[] {
                new CursorDef("P019T2", "SELECT [FilRuc], [FilSequencial], [FilTxtEmail] FROM [TNUC021] WITH (NOLOCK) WHERE ([FilRuc] = @AV8EmpRuc) AND ([FilTipoTarefa] = @AV10FilTipoTarefa) AND ([FilSequencial] > @AV9LastFilSequencial) AND ([FilStatus] = 'N') ORDER BY [FilSequencial] OFFSET @GXPagingFrom2 ROWS FETCH NEXT CAST((SELECT CASE WHEN @GXPagingTo2 > 0 THEN @GXPagingTo2 ELSE 1e9 END) AS INTEGER) ROWS ONLY",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP019T2,100, GxCacheFrequency.OFF ,false,false )
            };
         }
      }

      /// <summary>
      /// The e-mail text is read as a long varchar, while the RUC is read as a fixed 12-character
      /// string.
      /// </summary>
      public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
      {
         switch ( cursor )
         {
               case 0 :
                     ((string[]) buf[0])[0] = rslt.getString(1, 12);
                     ((long[]) buf[1])[0] = rslt.getLong(2);
                     ((string[]) buf[2])[0] = rslt.getLongVarchar(3);
                     return;
         }
      }

   }

}
