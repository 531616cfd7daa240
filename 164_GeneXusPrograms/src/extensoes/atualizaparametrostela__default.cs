/*
 * Holds the UPDATE used by atualizaparametrostela and binds its three parameters. The cursor
 * definitions are built once into a static array. setParameters maps the procedure's four-item
 * array onto them: a null flag with the text, then the two key values.
 */
using System;
using System.Data;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
namespace GeneXus.Programs.extensoes {
   public class atualizaparametrostela__default : DataStoreHelperBase, IDataStoreHelper
   {
      public ICursor[] getCursors( )
      {
         cursorDefinitions();
         return new Cursor[] {
          new UpdateCursor(def[0])
         };
      }

      /// <summary>
      /// Static, so the definitions are built on the first getCursors call and reused afterwards.
      /// </summary>
      private static CursorDef[] def;
      private void cursorDefinitions( )
      {
         if ( def == null )
         {
            Object[] prmP01DF2;
            // The text parameter is VarChar sized 2097152; the order of the three entries matches
            // positions 1 to 3 in setParameters.
            prmP01DF2 = new Object[] {
            new Object[] {"@ExtParametrosTela",SqlDbType.VarChar,2097152,0} ,
            new Object[] {"@AV9ExtSeq",SqlDbType.Decimal,10,0} ,
            new Object[] {"@AV11SocSequencial",SqlDbType.Decimal,10,0}
            };
            def= new CursorDef[] {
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
                  // parms[0] true binds NULL for ExtParametrosTela, otherwise parms[1] is bound;
                  // parms[2] and parms[3] then fill the WHERE values for ExtSeq and
                  // ExtSocSequencial.
                  if ( (bool)parms[0] )
                  {
                     stmt.setNull( 1 , SqlDbType.VarChar );
                  }
                  else
                  {
                     stmt.SetParameter(1, (String)parms[1]);
                  }
                  stmt.SetParameter(2, (long)parms[2]);
                  stmt.SetParameter(3, (long)parms[3]);
                  return;
         }
      }

   }

}
