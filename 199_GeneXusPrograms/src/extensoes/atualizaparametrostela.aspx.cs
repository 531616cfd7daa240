/*
 * Supplies the single update cursor that writes a text value into ExtParametrosTela of the
 * ExtensionesSocios row matched by ExtSeq and ExtSocSequencial. getCursors builds the shared
 * definition on first use, and setParameters binds the caller's values in statement order.
 */
using System;
using System.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.Web;
using GeneXus.Application;
using GeneXus.Data;
namespace GeneXus.Programs.extensoes
{
   public class atualizaparametrostela__default : DataStoreHelperBase, IDataStoreHelper
   {
      /// <summary>
      /// Shared by every instance and filled once by cursorDefinitions; index 0 is the only cursor.
      /// </summary>
      private static CursorDef[] def;
      public ICursor[] getCursors( )
      {
         cursorDefinitions( );
         Cursor[] cursors = new Cursor[1];
         cursors[0] = new UpdateCursor(def[0])
         ;
         return cursors ;
      }

      private  void cursorDefinitions( )
      {
         if ( def == null )
         {
            Object[] prmP01DF2;
            prmP01DF2 = new Object[] {
            new Object[] {"@ExtParametrosTela",SqlDbType.VarChar,2097152,0} ,
            new Object[] {"@AV9ExtSeq",SqlDbType.Decimal,10,0} ,
            new Object[] {"@AV11SocSequencial",SqlDbType.Decimal,10,0}
            } ;
            def = new CursorDef[] {
                new CursorDef("P01DF2", "UPDATE [ExtensionesSocios] SET [ExtParametrosTela]=@ExtParametrosTela  WHERE [ExtSeq] = @AV9ExtSeq and [ExtSocSequencial] = @AV11SocSequencial", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,prmP01DF2)
             };
         }
      }

      public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
      {
      }

      public void setParameters( int cursor ,
                                 IFieldSetter stmt ,
                                 Object[] parms )
      {
         switch ( cursor )
         {
               case 0 :
                  // parms[0] is a null flag: when it is true the column is written as SQL NULL and
                  // parms[1] is not read.
                  if ( (bool)parms[0] )
                  {
                     stmt.setNull( 1 , SqlDbType.VarChar );
                  }
                  else
                  {
                     stmt.SetParameter(1, (String)parms[1]);
                  }
                  // parms[2] and parms[3] must be boxed longs, matching @AV9ExtSeq and
                  // @AV11SocSequencial in the WHERE clause.
                  stmt.SetParameter(2, (long)parms[2]);
                  stmt.SetParameter(3, (long)parms[3]);
                  break;
      }
   }

   }

}
