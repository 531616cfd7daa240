/*
 * Data-access helper holding five statements against GALRORIO and TNUC016. Cursor 0 reads two
 * settings from the GALRORIO row with the lowest ParCodigo. Cursors 1 and 2 look up, by RUC, a
 * TNUC016 row whose EmpRuc is empty or null. Cursor 1 reads without locking and returns four
 * columns. Cursor 2 holds an update lock and returns every column that the updates write. Cursors
 * 3 and 4 are identical UPDATE statements keyed by EmpRuc, RecCodigo and RecRUC. The array order
 * in getCursors fixes the indexes that getResults and setParameters switch on, so these must
 * change together.
 */
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Procedure;
using GeneXus.Utils;
using System;
using System.Data;

namespace GeneXus.Programs {
   public class pnuc301__default : DataStoreHelperBase, IDataStoreHelper {
      public ICursor[] getCursors( )
      {
         cursorDefinitions();
         return new Cursor[]{
          new ForEachCursor(def[0])
         ,new ForEachCursor(def[1])
         ,new ForEachCursor(def[2])
         ,new UpdateCursor(def[3])
         ,new UpdateCursor(def[4])
       };
    }

    /// <summary>
    /// Static, so it is built lazily on the first getCursors call and then shared by every
    /// instance.
    /// </summary>
    private static CursorDef[] def;
    private void cursorDefinitions( )
    {
       if ( def == null )
       {
         Object[] prmP00SU2;
         prmP00SU2 = new Object[] {
         };
         Object[] prmP00SU3;
         // The RUC is declared as a 12-character fixed-length value, and both queries trim it with
         // RTRIM(LTRIM(...)) before comparing it with RecRUC.
         prmP00SU3 = new Object[] {
         new Object[] {"@AV8RecRuc",SqlDbType.Char,12,0}
         };
         Object[] prmP00SU4;
         prmP00SU4 = new Object[] {
         new Object[] {"@AV8RecRuc",SqlDbType.Char,12,0}
         };
         Object[] prmP00SU5;
         // These eight entries line up with the @ placeholders of the UPDATE in order: five SET
         // values, then the three key columns.
         prmP00SU5 = new Object[] {
         new Object[] {"@RecEmail",SqlDbType.VarChar,300,0} ,
         new Object[] {"@RecRazSocial",SqlDbType.VarChar,150,0} ,
         new Object[] {"@RecFchFin",SqlDbType.DateTime,8,0} ,
         new Object[] {"@RecAtivo",SqlDbType.VarChar,1,0} ,
         new Object[] {"@RecDatHorActualizacionCorreo",SqlDbType.DateTime,8,5} ,
         new Object[] {"@EmpRuc",SqlDbType.Char,12,0} ,
         new Object[] {"@RecCodigo",SqlDbType.Decimal,10,0} ,
         new Object[] {"@RecRUC",SqlDbType.Char,12,0}
         };
         Object[] prmP00SU6;
         prmP00SU6 = new Object[] {
         new Object[] {"@RecEmail",SqlDbType.VarChar,300,0} ,
         new Object[] {"@RecRazSocial",SqlDbType.VarChar,150,0} ,
         new Object[] {"@RecFchFin",SqlDbType.DateTime,8,0} ,
         new Object[] {"@RecAtivo",SqlDbType.VarChar,1,0} ,
         new Object[] {"@RecDatHorActualizacionCorreo",SqlDbType.DateTime,8,5} ,
         new Object[] {"@EmpRuc",SqlDbType.Char,12,0} ,
         new Object[] {"@RecCodigo",SqlDbType.Decimal,10,0} ,
         new Object[] {"@RecRUC",SqlDbType.Char,12,0}
         };
         // With TOP 1, the ORDER BY in cursors 1 and 2 picks the first match by EmpRuc and then
         // the lowest RecCodigo. Cursor 2 uses UPDLOCK instead of NOLOCK, so the row it reads
         // stays locked against other updaters for the rest of the transaction.
         def= new CursorDef[] {
             new CursorDef("P00SU2", "SELECT TOP 1 [ParActualizarCorreoReceptor], [ParActualizarCorreoIntervalo], [ParCodigo] FROM [GALRORIO] WITH (NOLOCK) ORDER BY [ParCodigo] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this, prmP00SU2, 1,0,false,true)
             ,new CursorDef("P00SU3", "SELECT TOP 1 [RecRUC], [EmpRuc], [RecDatHorActualizacionCorreo], [RecCodigo] FROM [TNUC016] WITH (NOLOCK) WHERE (([EmpRuc] = '') or [EmpRuc] IS NULL) AND ([RecRUC] = RTRIM(LTRIM(@AV8RecRuc))) ORDER BY [EmpRuc], [RecCodigo], [RecRUC] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this, prmP00SU3, 1,0,false,true)
             ,new CursorDef("P00SU4", "SELECT TOP 1 [RecRUC], [EmpRuc], [RecEmail], [RecRazSocial], [RecFchFin], [RecAtivo], [RecDatHorActualizacionCorreo], [RecCodigo] FROM [TNUC016] WITH (UPDLOCK) WHERE (([EmpRuc] = '') or [EmpRuc] IS NULL) AND ([RecRUC] = RTRIM(LTRIM(@AV8RecRuc))) ORDER BY [EmpRuc], [RecCodigo], [RecRUC] ",true, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this, prmP00SU4, 1,0,true,true)
             ,new CursorDef("P00SU5", "UPDATE [TNUC016] SET [RecEmail]=@RecEmail, [RecRazSocial]=@RecRazSocial, [RecFchFin]=@RecFchFin, [RecAtivo]=@RecAtivo, [RecDatHorActualizacionCorreo]=@RecDatHorActualizacionCorreo  WHERE [EmpRuc] = @EmpRuc AND [RecCodigo] = @RecCodigo AND [RecRUC] = @RecRUC", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,prmP00SU5)
             ,new CursorDef("P00SU6", "UPDATE [TNUC016] SET [RecEmail]=@RecEmail, [RecRazSocial]=@RecRazSocial, [RecFchFin]=@RecFchFin, [RecAtivo]=@RecAtivo, [RecDatHorActualizacionCorreo]=@RecDatHorActualizacionCorreo  WHERE [EmpRuc] = @EmpRuc AND [RecCodigo] = @RecCodigo AND [RecRUC] = @RecRUC", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,prmP00SU6)
          };
       }
    }

    public void getResults( int cursor ,
                            IFieldGetter rslt ,
                            Object[] buf )
    {
       switch ( cursor )
       {
             // Case 0 reads ParActualizarCorreoReceptor as text, ParActualizarCorreoIntervalo as
             // short and ParCodigo as long, with no null flags.
             case 0 :
                ((String[]) buf[0])[0] = rslt.getVarchar(1);
                ((short[]) buf[1])[0] = rslt.getShort(2);
                ((long[]) buf[2])[0] = rslt.getLong(3);
                return;
             // Case 1 reads both RUC columns as fixed 12-character strings. Only
             // RecDatHorActualizacionCorreo gets a null flag, in buf[3].
             case 1 :
                ((String[]) buf[0])[0] = rslt.getString(1, 12);
                ((String[]) buf[1])[0] = rslt.getString(2, 12);
                ((DateTime[]) buf[2])[0] = rslt.getGXDateTime(3);
                ((bool[]) buf[3])[0] = rslt.wasNull(3);
                ((long[]) buf[4])[0] = rslt.getLong(4);
                return;
             // Case 2 places each nullable column's flag in the slot right after its value: email
             // 2/3, name 4/5, end date 6/7, timestamp 9/10. RecAtivo in buf[8] has no flag.
             // RecFchFin is read as a date only, and the timestamp as a full date-time.
             case 2 :
                ((String[]) buf[0])[0] = rslt.getString(1, 12);
                ((String[]) buf[1])[0] = rslt.getString(2, 12);
                ((String[]) buf[2])[0] = rslt.getVarchar(3);
                ((bool[]) buf[3])[0] = rslt.wasNull(3);
                ((String[]) buf[4])[0] = rslt.getVarchar(4);
                ((bool[]) buf[5])[0] = rslt.wasNull(4);
                ((DateTime[]) buf[6])[0] = rslt.getGXDate(5);
                ((bool[]) buf[7])[0] = rslt.wasNull(5);
                ((String[]) buf[8])[0] = rslt.getVarchar(6);
                ((DateTime[]) buf[9])[0] = rslt.getGXDateTime(7);
                ((bool[]) buf[10])[0] = rslt.wasNull(7);
                ((long[]) buf[11])[0] = rslt.getLong(8);
                return;
       }
    }

    public void setParameters( int cursor ,
                               IFieldSetter stmt ,
                               Object[] parms )
    {
       // Cursor 0 has no parameters and falls through the switch with nothing bound.
       switch ( cursor )
       {
             // Both lookups bind the RUC from parms[0] to their single placeholder.
             case 1 :
                stmt.SetParameter(1, (String)parms[0]);
                return;
             case 2 :
                stmt.SetParameter(1, (String)parms[0]);
                return;
             // parms holds 12 entries. The null flags at 0, 2, 4 and 7 each come before the value
             // they guard. Example: if parms[0] is true, RecEmail is set to NULL and parms[1] is
             // ignored.
             case 3 :
                if ( (bool)parms[0] )
                {
                   stmt.setNull( 1 , SqlDbType.VarChar );
                }
                else
                {
                   stmt.SetParameter(1, (String)parms[1]);
                }
                if ( (bool)parms[2] )
                {
                   stmt.setNull( 2 , SqlDbType.VarChar );
                }
                else
                {
                   stmt.SetParameter(2, (String)parms[3]);
                }
                if ( (bool)parms[4] )
                {
                   stmt.setNull( 3 , SqlDbType.DateTime );
                }
                else
                {
                   stmt.SetParameter(3, (DateTime)parms[5]);
                }
                // RecAtivo and the three key values in parms 9, 10 and 11 are always bound and are
                // never sent as NULL.
                stmt.SetParameter(4, (String)parms[6]);
                if ( (bool)parms[7] )
                {
                   stmt.setNull( 5 , SqlDbType.DateTime );
                }
                else
                {
                   // The timestamp is bound with SetParameterDatetime, while RecFchFin at position
                   // 3 uses plain SetParameter. This matches the date-only and date-time reads in
                   // getResults.
                   stmt.SetParameterDatetime(5, (DateTime)parms[8]);
                }
                stmt.SetParameter(6, (String)parms[9]);
                stmt.SetParameter(7, (long)parms[10]);
                stmt.SetParameter(8, (String)parms[11]);
                return;
             // Binds exactly as case 3 does, since the two UPDATE statements are identical.
             case 4 :
                if ( (bool)parms[0] )
                {
                   stmt.setNull( 1 , SqlDbType.VarChar );
                }
                else
                {
                   stmt.SetParameter(1, (String)parms[1]);
                }
                if ( (bool)parms[2] )
                {
                   stmt.setNull( 2 , SqlDbType.VarChar );
                }
                else
                {
                   stmt.SetParameter(2, (String)parms[3]);
                }
                if ( (bool)parms[4] )
                {
                   stmt.setNull( 3 , SqlDbType.DateTime );
                }
                else
                {
                   stmt.SetParameter(3, (DateTime)parms[5]);
                }
                stmt.SetParameter(4, (String)parms[6]);
                if ( (bool)parms[7] )
                {
                   stmt.setNull( 5 , SqlDbType.DateTime );
                }
                else
                {
                   stmt.SetParameterDatetime(5, (DateTime)parms[8]);
                }
                stmt.SetParameter(6, (String)parms[9]);
                stmt.SetParameter(7, (long)parms[10]);
                stmt.SetParameter(8, (String)parms[11]);
                return;
       }
    }

 }
}
