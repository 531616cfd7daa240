/*
 * Supplies the data layer with five SQL Server statements and the code that binds their parameters
 * and reads their rows. Cursor 0 finds a company in TNUC007 by tax id and branch code. Cursors 1
 * and 3 each lock one TNUC007Produtos row for a company and product, and cursors 2 and 4 rewrite
 * that row's license columns. getCursors wraps the static definition table, and getResults and
 * setParameters switch on the same index, so positions must stay in step across all three.
 */
using System;
using System.Data;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Procedure;
using GeneXus.Utils;
namespace GeneXus.Programs {
public class plic002__default : DataStoreHelperBase, IDataStoreHelper
{
   /// <summary>
   /// Builds the definition table first, so def is filled before any cursor wraps an entry. Each
   /// cursor's position in this array is the index that getResults and setParameters switch on.
   /// Entries 2 and 4 are UpdateCursor because their statements return no rows.
   /// </summary>
   public ICursor[] getCursors( )
   {
      cursorDefinitions();
      return new Cursor[] {
       new ForEachCursor(def[0])
      ,new ForEachCursor(def[1])
      ,new UpdateCursor(def[2])
      ,new ForEachCursor(def[3])
      ,new UpdateCursor(def[4])
    };
  }

  /// <summary>
  /// Static, so the definitions are built once and shared by every instance; its order matches the
  /// cursor array and the switch cases below.
  /// </summary>
  private static CursorDef[] def;
  private void cursorDefinitions( )
  {
     // Only the first call builds the table; later calls reuse it as it is.
     if ( def == null )
     {
        // Each parameter entry starts with the SQL placeholder name, its SqlDbType and its size.
        // Entries are bound by position, so setParameters must set them in this order.
        Object[] prmP00412;
        prmP00412 = new Object[] {
        new Object[] {"@AV28Licenca__Cnpj",SqlDbType.VarChar,18,0} ,
        new Object[] {"@AV28Licenca__Coddgisucursal",SqlDbType.SmallInt,4,0}
        };
        Object[] prmP00413;
        prmP00413 = new Object[] {
        new Object[] {"@EmpCodigo",SqlDbType.Decimal,10,0} ,
        new Object[] {"@AV28Licenca__Idproduto",SqlDbType.SmallInt,4,0}
        };
        // The update has eight placeholders, but setParameters reads nine values because the date
        // is sent together with a separate null flag.
        Object[] prmP00414;
        prmP00414 = new Object[] {
        new Object[] {"@EmpLic",SqlDbType.VarChar,100,0} ,
        new Object[] {"@EmpChvCript",SqlDbType.Char,32,0} ,
        new Object[] {"@EmpDadRelevantes",SqlDbType.VarChar,200,0} ,
        new Object[] {"@EmpAmbiente",SqlDbType.SmallInt,1,0} ,
        new Object[] {"@EmpDatSolLicenca",SqlDbType.DateTime,8,5} ,
        new Object[] {"@EmpStatusLicenca",SqlDbType.VarChar,80,0} ,
        new Object[] {"@EmpCodigo",SqlDbType.Decimal,10,0} ,
        new Object[] {"@ProCodigo",SqlDbType.Decimal,10,0}
        };
        Object[] prmP00415;
        prmP00415 = new Object[] {
        new Object[] {"@AV31EmpCodigo",SqlDbType.Decimal,10,0} ,
        new Object[] {"@AV28Licenca__Idproduto",SqlDbType.SmallInt,4,0}
        };
        Object[] prmP00416;
        prmP00416 = new Object[] {
        new Object[] {"@EmpLic",SqlDbType.VarChar,100,0} ,
        new Object[] {"@EmpChvCript",SqlDbType.Char,32,0} ,
        new Object[] {"@EmpDadRelevantes",SqlDbType.VarChar,200,0} ,
        new Object[] {"@EmpAmbiente",SqlDbType.SmallInt,1,0} ,
        new Object[] {"@EmpDatSolLicenca",SqlDbType.DateTime,8,5} ,
        new Object[] {"@EmpStatusLicenca",SqlDbType.VarChar,80,0} ,
        new Object[] {"@EmpCodigo",SqlDbType.Decimal,10,0} ,
        new Object[] {"@ProCodigo",SqlDbType.Decimal,10,0}
        };
        // P00412 reads with NOLOCK, so it takes no shared locks and can see uncommitted rows.
        // P00413 and P00415 read with UPDLOCK, so the product row they return is held against
        // other updaters until the transaction ends, before P00414 or P00416 rewrites it. The two
        // UPDATE statements have the same text.
        def= new CursorDef[] {
            new CursorDef("P00412", "SELECT [EmpCodigo], [EmpCodDGISucursal], [EmpRuc] FROM [TNUC007] WITH (NOLOCK) WHERE [EmpRuc] = @AV28Licenca__Cnpj and [EmpCodDGISucursal] = @AV28Licenca__Coddgisucursal ORDER BY [EmpRuc], [EmpCodDGISucursal] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00412,1, 0,true,true )
           ,new CursorDef("P00413", "SELECT [EmpCodigo], [ProCodigo], [EmpLic], [EmpChvCript], [EmpDadRelevantes], [EmpAmbiente], [EmpDatSolLicenca], [EmpStatusLicenca] FROM [TNUC007Produtos] WITH (UPDLOCK) WHERE [EmpCodigo] = @EmpCodigo and [ProCodigo] = @AV28Licenca__Idproduto ORDER BY [EmpCodigo], [ProCodigo] ",true, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00413,1, 0,true,true )
           ,new CursorDef("P00414", "UPDATE [TNUC007Produtos] SET [EmpLic]=@EmpLic, [EmpChvCript]=@EmpChvCript, [EmpDadRelevantes]=@EmpDadRelevantes, [EmpAmbiente]=@EmpAmbiente, [EmpDatSolLicenca]=@EmpDatSolLicenca, [EmpStatusLicenca]=@EmpStatusLicenca  WHERE [EmpCodigo] = @EmpCodigo AND [ProCodigo] = @ProCodigo", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,prmP00414)
           ,new CursorDef("P00415", "SELECT [ProCodigo], [EmpCodigo], [EmpLic], [EmpChvCript], [EmpDadRelevantes], [EmpAmbiente], [EmpDatSolLicenca], [EmpStatusLicenca] FROM [TNUC007Produtos] WITH (UPDLOCK) WHERE [EmpCodigo] = @AV31EmpCodigo and [ProCodigo] = @AV28Licenca__Idproduto ORDER BY [EmpCodigo], [ProCodigo] ",true, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00415,1, 0,true,true )
           ,new CursorDef("P00416", "UPDATE [TNUC007Produtos] SET [EmpLic]=@EmpLic, [EmpChvCript]=@EmpChvCript, [EmpDadRelevantes]=@EmpDadRelevantes, [EmpAmbiente]=@EmpAmbiente, [EmpDatSolLicenca]=@EmpDatSolLicenca, [EmpStatusLicenca]=@EmpStatusLicenca  WHERE [EmpCodigo] = @EmpCodigo AND [ProCodigo] = @ProCodigo", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,prmP00416)
        };
     }
  }

  /// <summary>
  /// Copies the current row into single-element arrays in buf, one array per column. Only the
  /// SELECT cursors 0, 1 and 3 have cases; any other index leaves buf untouched.
  /// </summary>
  public void getResults( int cursor ,
                          IFieldGetter rslt ,
                          Object[] buf )
  {
     switch ( cursor )
     {
           // EmpRuc is read as a fixed-length string of 12 characters.
           case 0 :
              ((long[]) buf[0])[0] = rslt.getLong(1);
              ((short[]) buf[1])[0] = rslt.getShort(2);
              ((string[]) buf[2])[0] = rslt.getString(3, 12);
              return;
           // buf[7] records whether EmpDatSolLicenca was NULL and is read right after the date
           // itself. It matches the null flag that setParameters expects for the update.
           case 1 :
              ((long[]) buf[0])[0] = rslt.getLong(1);
              ((long[]) buf[1])[0] = rslt.getLong(2);
              ((string[]) buf[2])[0] = rslt.getVarchar(3);
              ((string[]) buf[3])[0] = rslt.getString(4, 32);
              ((string[]) buf[4])[0] = rslt.getVarchar(5);
              ((short[]) buf[5])[0] = rslt.getShort(6);
              ((DateTime[]) buf[6])[0] = rslt.getGXDateTime(7);
              ((bool[]) buf[7])[0] = rslt.wasNull(7);
              ((string[]) buf[8])[0] = rslt.getVarchar(8);
              return;
           // Same layout as case 1 except that the first two columns come back in the other order:
           // buf[0] is ProCodigo and buf[1] is EmpCodigo, because P00415 selects ProCodigo first.
           case 3 :
              ((long[]) buf[0])[0] = rslt.getLong(1);
              ((long[]) buf[1])[0] = rslt.getLong(2);
              ((string[]) buf[2])[0] = rslt.getVarchar(3);
              ((string[]) buf[3])[0] = rslt.getString(4, 32);
              ((string[]) buf[4])[0] = rslt.getVarchar(5);
              ((short[]) buf[5])[0] = rslt.getShort(6);
              ((DateTime[]) buf[6])[0] = rslt.getGXDateTime(7);
              ((bool[]) buf[7])[0] = rslt.wasNull(7);
              ((string[]) buf[8])[0] = rslt.getVarchar(8);
              return;
     }
  }

  /// <summary>
  /// Binds the caller's parms to positional placeholders. The casts unbox, so each value must be
  /// boxed as exactly long, short, string or DateTime; a value boxed as another numeric type throws
  /// InvalidCastException.
  /// </summary>
  public void setParameters( int cursor ,
                             IFieldSetter stmt ,
                             Object[] parms )
  {
     switch ( cursor )
     {
           case 0 :
              stmt.SetParameter(1, (string)parms[0]);
              stmt.SetParameter(2, (short)parms[1]);
              return;
           case 1 :
              // EmpCodigo is declared Decimal(10) in the definition but is passed as a long.
              stmt.SetParameter(1, (long)parms[0]);
              stmt.SetParameter(2, (short)parms[1]);
              return;
           case 2 :
              stmt.SetParameter(1, (string)parms[0]);
              stmt.SetParameter(2, (string)parms[1]);
              stmt.SetParameter(3, (string)parms[2]);
              stmt.SetParameter(4, (short)parms[3]);
              // parms[4] is a null flag and parms[5] is the date, so placeholders 1–4 take
              // parms[0]–parms[3] while placeholders 6–8 take parms[6]–parms[8]. For example, with
              // parms[4] true, placeholder 5 is set to a NULL DateTime and parms[5] is not read.
              if ( (bool)parms[4] )
              {
                 stmt.setNull( 5 , SqlDbType.DateTime );
              }
              else
              {
                 stmt.SetParameterDatetime(5, (DateTime)parms[5]);
              }
              stmt.SetParameter(6, (string)parms[6]);
              stmt.SetParameter(7, (long)parms[7]);
              stmt.SetParameter(8, (long)parms[8]);
              return;
           case 3 :
              stmt.SetParameter(1, (long)parms[0]);
              stmt.SetParameter(2, (short)parms[1]);
              return;
           // Same binding as case 2, for P00416.
           case 4 :
              stmt.SetParameter(1, (string)parms[0]);
              stmt.SetParameter(2, (string)parms[1]);
              stmt.SetParameter(3, (string)parms[2]);
              stmt.SetParameter(4, (short)parms[3]);
              if ( (bool)parms[4] )
              {
                 stmt.setNull( 5 , SqlDbType.DateTime );
              }
              else
              {
                 stmt.SetParameterDatetime(5, (DateTime)parms[5]);
              }
              stmt.SetParameter(6, (string)parms[6]);
              stmt.SetParameter(7, (long)parms[7]);
              stmt.SetParameter(8, (long)parms[8]);
              return;
     }
  }

}

}
