/*
 * Supplies the SQL and parameter binding for the BlackList insert run by adicionaremail.
 * getCursors builds the cursor definitions once and returns one update cursor over the INSERT
 * statement. setParameters turns the procedure's ten-item object array into the seven statement
 * parameters, putting NULL where a null flag is set.
 */
using System;
using System.Data;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
namespace GeneXus.Programs.blacklistemails {
   public class adicionaremail__default : DataStoreHelperBase, IDataStoreHelper
   {
      public ICursor[] getCursors( )
      {
         cursorDefinitions();
         return new Cursor[] {
          new UpdateCursor(def[0])
         };
      }

      /// <summary>
      /// Static, so the definitions are built on the first getCursors call and reused by every
      /// later instance.
      /// </summary>
      private static CursorDef[] def;
      private void cursorDefinitions( )
      {
         if ( def == null )
         {
            Object[] prmP01CE2;
            // Each entry gives a parameter name, its SQL type and two size numbers; the order
            // matches the column order of the INSERT and the positions 1 to 7 bound in
            // setParameters.
            prmP01CE2 = new Object[] {
            new Object[] {"@BlkEmail",SqlDbType.VarChar,100,0} ,
            new Object[] {"@BlkTipo",SqlDbType.SmallInt,1,0} ,
            new Object[] {"@BlkCantBloqueos",SqlDbType.Decimal,10,0} ,
            new Object[] {"@BlkFechaRegistro",SqlDbType.DateTime,8,5} ,
            new Object[] {"@BlkFechaLiberacion",SqlDbType.DateTime,8,5} ,
            new Object[] {"@BlkEstado",SqlDbType.VarChar,1,0} ,
            new Object[] {"@BlkWhiteList",SqlDbType.VarChar,1,0}
            };
            def= new CursorDef[] {
                new CursorDef("P01CE2", "INSERT INTO [BlackList]([BlkEmail], [BlkTipo], [BlkCantBloqueos], [BlkFechaRegistro], [BlkFechaLiberacion], [BlkEstado], [BlkWhiteList]) VALUES(@BlkEmail, @BlkTipo, @BlkCantBloqueos, @BlkFechaRegistro, @BlkFechaLiberacion, @BlkEstado, @BlkWhiteList)", GxErrorMask.GX_NOMASK,prmP01CE2)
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
         // Only cursor 0 is handled; any other number binds nothing.
         switch ( cursor )
         {
               case 0 :
                  stmt.SetParameter(1, (String)parms[0]);
                  // parms holds flag-value pairs for the nullable columns: parms[1] true binds
                  // NULL for BlkTipo, otherwise parms[2] is bound; parms[3]/[4] and parms[6]/[7]
                  // work the same way for BlkCantBloqueos and BlkFechaLiberacion.
                  if ( (bool)parms[1] )
                  {
                     stmt.setNull( 2 , SqlDbType.SmallInt );
                  }
                  else
                  {
                     stmt.SetParameter(2, (short)parms[2]);
                  }
                  if ( (bool)parms[3] )
                  {
                     stmt.setNull( 3 , SqlDbType.Decimal );
                  }
                  else
                  {
                     stmt.SetParameter(3, (long)parms[4]);
                  }
                  // BlkFechaRegistro has no flag, so parms[5] is always bound as a date-time.
                  stmt.SetParameterDatetime(4, (DateTime)parms[5]);
                  if ( (bool)parms[6] )
                  {
                     stmt.setNull( 5 , SqlDbType.DateTime );
                  }
                  else
                  {
                     stmt.SetParameterDatetime(5, (DateTime)parms[7]);
                  }
                  stmt.SetParameter(6, (String)parms[8]);
                  stmt.SetParameter(7, (String)parms[9]);
                  return;
         }
      }

   }

}
