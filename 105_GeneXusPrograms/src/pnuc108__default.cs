/*
 * Reads and writes rows of the TNUC002Preferencias table, where each row is keyed by user code,
 * company code and preference number and holds one text content column. Six cursors cover this: a
 * read without locks, a read with UPDLOCK, two UPDATEs and two INSERTs. getCursors wraps the
 * shared definitions in cursor objects by index, setParameters binds caller values in each
 * statement's placeholder order, and getResults copies a fetched row into the caller's buffers. An
 * index means the same statement in all three methods, so the def array order must not change.
 */
using System;
using System.Data;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;

namespace GeneXus.Programs {
  public class pnuc108__default : GeneXus.Data.NTier.DataStoreHelperBase, GeneXus.Data.NTier.IDataStoreHelper
  {
    /// <summary>
    /// Static, so it is built once by cursorDefinitions and then reused by every instance; its
    /// positions are the cursor indices used everywhere below.
    /// </summary>
    private static CursorDef[] def;
    /// <summary>
    /// Indices 0 and 1 are row-reading cursors and 2 to 5 are write statements; each position wraps
    /// the def entry with the same index.
    /// </summary>
    public ICursor[] getCursors( )
    {
      // Must run first, because def stays null until cursorDefinitions fills it and the indexing
      // below would then fail.
      cursorDefinitions();
      Cursor[] cursors = new Cursor[6];
      cursors[0] = new ForEachCursor(def[0]);
      cursors[1] = new ForEachCursor(def[1]);
      cursors[2] = new UpdateCursor(def[2]);
      cursors[3] = new UpdateCursor(def[3]);
      cursors[4] = new UpdateCursor(def[4]);
      cursors[5] = new UpdateCursor(def[5]);
      return cursors;
    }

    private void cursorDefinitions( )
    {
      if ( def == null )
      {
         // The key placeholders are Decimal(10) and are bound as long, and the preference number
         // is SmallInt bound as short; each array lists placeholders in the order setParameters
         // binds them.
         Object[] prmP00E82;
         prmP00E82 = new Object[] {
         new Object[] {"@AV12UsrCodigo",SqlDbType.Decimal,10,0} ,
         new Object[] {"@AV11EmpCodigo",SqlDbType.Decimal,10,0} ,
         new Object[] {"@AV8PrfUsrPreferencia",SqlDbType.SmallInt,2,0}
         };
         Object[] prmP00E83;
         prmP00E83 = new Object[] {
         new Object[] {"@AV12UsrCodigo",SqlDbType.Decimal,10,0} ,
         new Object[] {"@AV11EmpCodigo",SqlDbType.Decimal,10,0} ,
         new Object[] {"@AV8PrfUsrPreferencia",SqlDbType.SmallInt,2,0}
         };
         // The UPDATE lists the content first, in the same order as its SET and then WHERE
         // clauses; the INSERT below lists it last, matching its column list.
         Object[] prmP00E84;
         prmP00E84 = new Object[] {
         new Object[] {"@PrfUsrConteudo",SqlDbType.VarChar,2097152,0} ,
         new Object[] {"@UsrCodigo",SqlDbType.Decimal,10,0} ,
         new Object[] {"@PrfUsrEmpCodigo",SqlDbType.Decimal,10,0} ,
         new Object[] {"@PrfUsrPreferencia",SqlDbType.SmallInt,2,0}
         };
         Object[] prmP00E85;
         prmP00E85 = new Object[] {
         new Object[] {"@UsrCodigo",SqlDbType.Decimal,10,0} ,
         new Object[] {"@PrfUsrEmpCodigo",SqlDbType.Decimal,10,0} ,
         new Object[] {"@PrfUsrPreferencia",SqlDbType.SmallInt,2,0} ,
         new Object[] {"@PrfUsrConteudo",SqlDbType.VarChar,2097152,0}
         };
         Object[] prmP00E86;
         prmP00E86 = new Object[] {
         new Object[] {"@PrfUsrConteudo",SqlDbType.VarChar,2097152,0} ,
         new Object[] {"@AV12UsrCodigo",SqlDbType.Decimal,10,0} ,
         new Object[] {"@AV11EmpCodigo",SqlDbType.Decimal,10,0} ,
         new Object[] {"@AV8PrfUsrPreferencia",SqlDbType.SmallInt,2,0}
         };
         Object[] prmP00E87;
         prmP00E87 = new Object[] {
         new Object[] {"@UsrCodigo",SqlDbType.Decimal,10,0} ,
         new Object[] {"@PrfUsrEmpCodigo",SqlDbType.Decimal,10,0} ,
         new Object[] {"@PrfUsrPreferencia",SqlDbType.SmallInt,2,0} ,
         new Object[] {"@PrfUsrConteudo",SqlDbType.VarChar,2097152,0}
         };
         // P00E82 reads with NOLOCK, so it takes no shared lock; P00E83 reads the same row WITH
         // (UPDLOCK), so SQL Server keeps an update lock on it for the transaction until it is
         // written. P00E84 matches the row by its own column values, while P00E86 matches it by
         // the AV input values. The two INSERT statements are identical.
         def= new CursorDef[] {
             new CursorDef("P00E82", "SELECT [PrfUsrEmpCodigo], [PrfUsrPreferencia], [UsrCodigo], [PrfUsrConteudo] FROM [TNUC002Preferencias] WITH (NOLOCK) WHERE [UsrCodigo] = @AV12UsrCodigo and [PrfUsrEmpCodigo] = @AV11EmpCodigo and [PrfUsrPreferencia] = @AV8PrfUsrPreferencia ORDER BY [UsrCodigo], [PrfUsrEmpCodigo], [PrfUsrPreferencia] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00E82,1, GxCacheFrequency.OFF ,false,true )
            ,new CursorDef("P00E83", "SELECT [PrfUsrEmpCodigo], [PrfUsrPreferencia], [UsrCodigo], [PrfUsrConteudo] FROM [TNUC002Preferencias] WITH (UPDLOCK) WHERE [UsrCodigo] = @AV12UsrCodigo and [PrfUsrEmpCodigo] = @AV11EmpCodigo and [PrfUsrPreferencia] = @AV8PrfUsrPreferencia ORDER BY [UsrCodigo], [PrfUsrEmpCodigo], [PrfUsrPreferencia] ",true, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00E83,1, GxCacheFrequency.OFF ,true,true )
            ,new CursorDef("P00E84", "UPDATE [TNUC002Preferencias] SET [PrfUsrConteudo]=@PrfUsrConteudo  WHERE [UsrCodigo] = @UsrCodigo AND [PrfUsrEmpCodigo] = @PrfUsrEmpCodigo AND [PrfUsrPreferencia] = @PrfUsrPreferencia", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,prmP00E84)
            ,new CursorDef("P00E85", "INSERT INTO [TNUC002Preferencias]([UsrCodigo], [PrfUsrEmpCodigo], [PrfUsrPreferencia], [PrfUsrConteudo]) VALUES(@UsrCodigo, @PrfUsrEmpCodigo, @PrfUsrPreferencia, @PrfUsrConteudo)", GxErrorMask.GX_NOMASK,prmP00E85)
            ,new CursorDef("P00E86", "UPDATE [TNUC002Preferencias] SET [PrfUsrConteudo]=@PrfUsrConteudo  WHERE [UsrCodigo] = @AV12UsrCodigo and [PrfUsrEmpCodigo] = @AV11EmpCodigo and [PrfUsrPreferencia] = @AV8PrfUsrPreferencia", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,prmP00E86)
            ,new CursorDef("P00E87", "INSERT INTO [TNUC002Preferencias]([UsrCodigo], [PrfUsrEmpCodigo], [PrfUsrPreferencia], [PrfUsrConteudo]) VALUES(@UsrCodigo, @PrfUsrEmpCodigo, @PrfUsrPreferencia, @PrfUsrConteudo)", GxErrorMask.GX_NOMASK,prmP00E87)
         };
      }
    }

    /// <summary>
    /// Fills single-element arrays supplied by the caller, in SELECT column order. Only cursors 0
    /// and 1 return rows; any other index leaves buf untouched.
    /// </summary>
    public void getResults( int cursor ,
                            IFieldGetter rslt ,
                            Object[] buf )
    {
       switch ( cursor )
       {
             // buf[0] gets the company code and buf[2] the user code, because that is the SELECT
             // order, not the key order. wasNull(4) is read after the content, and it flags a SQL
             // NULL so the caller can tell it apart from an empty string.
             case 0 :
                ((long[]) buf[0])[0] = rslt.getLong(1);
                ((short[]) buf[1])[0] = rslt.getShort(2);
                ((long[]) buf[2])[0] = rslt.getLong(3);
                ((string[]) buf[3])[0] = rslt.getLongVarchar(4);
                ((bool[]) buf[4])[0] = rslt.wasNull(4);
                return;
             case 1 :
                ((long[]) buf[0])[0] = rslt.getLong(1);
                ((short[]) buf[1])[0] = rslt.getShort(2);
                ((long[]) buf[2])[0] = rslt.getLong(3);
                ((string[]) buf[3])[0] = rslt.getLongVarchar(4);
                ((bool[]) buf[4])[0] = rslt.wasNull(4);
                return;
       }
    }

    /// <summary>
    /// parms is positional per cursor; for the write cursors, a bool null flag comes just before
    /// the content value it controls.
    /// </summary>
    public void setParameters( int cursor ,
                               IFieldSetter stmt ,
                               Object[] parms )
    {
       switch ( cursor )
       {
             // Both reads bind user code, company code and preference number from parms[0..2].
             case 0 :
                stmt.SetParameter(1, (long)parms[0]);
                stmt.SetParameter(2, (long)parms[1]);
                stmt.SetParameter(3, (short)parms[2]);
                return;
             case 1 :
                stmt.SetParameter(1, (long)parms[0]);
                stmt.SetParameter(2, (long)parms[1]);
                stmt.SetParameter(3, (short)parms[2]);
                return;
             case 2 :
                // If the flag is true the content is sent as SQL NULL and parms[1] is not read;
                // the key values then come from parms[2..4].
                if ( (bool)parms[0] )
                {
                   stmt.setNull( 1 , SqlDbType.VarChar );
                }
                else
                {
                   stmt.SetParameter(1, (string)parms[1]);
                }
                stmt.SetParameter(2, (long)parms[2]);
                stmt.SetParameter(3, (long)parms[3]);
                stmt.SetParameter(4, (short)parms[4]);
                return;
             case 3 :
                // The INSERT binds the key first, so here the null flag sits at parms[3] and the
                // content at parms[4].
                stmt.SetParameter(1, (long)parms[0]);
                stmt.SetParameter(2, (long)parms[1]);
                stmt.SetParameter(3, (short)parms[2]);
                if ( (bool)parms[3] )
                {
                   stmt.setNull( 4 , SqlDbType.VarChar );
                }
                else
                {
                   stmt.SetParameter(4, (string)parms[4]);
                }
                return;
             case 4 :
                // Same layout as cursor 2; the values bind to the AV placeholders of P00E86.
                if ( (bool)parms[0] )
                {
                   stmt.setNull( 1 , SqlDbType.VarChar );
                }
                else
                {
                   stmt.SetParameter(1, (string)parms[1]);
                }
                stmt.SetParameter(2, (long)parms[2]);
                stmt.SetParameter(3, (long)parms[3]);
                stmt.SetParameter(4, (short)parms[4]);
                return;
             case 5 :
                // Same layout as cursor 3, for the second INSERT.
                stmt.SetParameter(1, (long)parms[0]);
                stmt.SetParameter(2, (long)parms[1]);
                stmt.SetParameter(3, (short)parms[2]);
                if ( (bool)parms[3] )
                {
                   stmt.setNull( 4 , SqlDbType.VarChar );
                }
                else
                {
                   stmt.SetParameter(4, (string)parms[4]);
                }
                return;
       }
    }

 }

}
