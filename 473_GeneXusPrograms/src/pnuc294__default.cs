/*
 * Defines seven read-only SQL Server queries over scheduled-task, company, product and report
 * tables, and maps their inputs and result columns for the GeneXus data layer. getCursors builds
 * the shared static definitions on first use and wraps each one in a ForEachCursor. The position
 * of a cursor in that array then selects the matching case in setParameters, which binds input
 * values by position, and in getResults, which copies the current row into arrays the caller
 * supplies. Every query is a SELECT that reads WITH (NOLOCK).
 */
using System;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Utils;
using GeneXus.Resources;
using GeneXus.Data.NTier.ADO;
using System.Data;
using System.Web.Services;
using GeneXus.Programs;
namespace GeneXus.Programs {
      public class pnuc294__default : GeneXus.Data.NTier.DataStoreHelperBase, GeneXus.Data.NTier.IDataStoreHelper
      {
            /// <summary>
            /// Static, so cursorDefinitions builds the seven definitions once and every instance
            /// reuses them. The position in this array is the cursor number used by getResults and
            /// setParameters: 0 is P00SB2, and so on up to 6, which is P00SB8.
            /// </summary>
            private static GeneXus.Data.NTier.ADO.CursorDef[] def ;
            /// <summary>
            /// Returns new ForEachCursor objects on each call, but they all wrap the same shared
            /// definitions. The array length and order must stay in step with def and with the
            /// switch cases below.
            /// </summary>
            public ICursor[] getCursors( )
            {
                  // Must run first, because def stays null until the first call and the
                  // constructors below index into it.
                  cursorDefinitions( );
                  ICursor[] cursors = new ICursor[7];
                  cursors[0] = new ForEachCursor(def[0]);
                  cursors[1] = new ForEachCursor(def[1]);
                  cursors[2] = new ForEachCursor(def[2]);
                  cursors[3] = new ForEachCursor(def[3]);
                  cursors[4] = new ForEachCursor(def[4]);
                  cursors[5] = new ForEachCursor(def[5]);
                  cursors[6] = new ForEachCursor(def[6]);
                  return cursors ;
            }

            private void cursorDefinitions( )
            {
                  // Builds the definitions only once; later calls find def already set and do
                  // nothing.
                  if ( def == null )
                  {
                     Object[] prmP00SB2 ;
                     // Each entry gives a placeholder name, its SQL type and two size figures.
                     // setParameters fills the entries by index in this same order. The query text
                     // of P00SB2 uses @AV22AtivoInativo twice, so that one bound value serves both
                     // conditions.
                     prmP00SB2 = new Object[] {
                     new Object[] {"@AV9TipoTarefa",SqlDbType.SmallInt,4,0} ,
                     new Object[] {"@AV22AtivoInativo",SqlDbType.VarChar,1,0} ,
                     new Object[] {"@AV8StatusEmpresa",SqlDbType.SmallInt,1,0}
                     } ;
                     Object[] prmP00SB3 ;
                     prmP00SB3 = new Object[] {
                     new Object[] {"@EmpRuc",SqlDbType.Char,12,0}
                     } ;
                     Object[] prmP00SB4 ;
                     prmP00SB4 = new Object[] {
                     new Object[] {"@AV21pEmpCodigo",SqlDbType.Decimal,10,0}
                     } ;
                     Object[] prmP00SB5 ;
                     prmP00SB5 = new Object[] {
                     new Object[] {"@EmpRuc",SqlDbType.Char,12,0} ,
                     new Object[] {"@AV9TipoTarefa",SqlDbType.SmallInt,4,0} ,
                     new Object[] {"@AV8StatusEmpresa",SqlDbType.SmallInt,1,0} ,
                     new Object[] {"@AV22AtivoInativo",SqlDbType.VarChar,1,0}
                     } ;
                     Object[] prmP00SB6 ;
                     prmP00SB6 = new Object[] {
                     new Object[] {"@AV10EmpCodigo",SqlDbType.Decimal,10,0} ,
                     new Object[] {"@AV12AmbienteLicenca",SqlDbType.SmallInt,1,0}
                     } ;
                     Object[] prmP00SB7 ;
                     prmP00SB7 = new Object[] {
                     new Object[] {"@AV16EmpRuc",SqlDbType.Char,12,0} ,
                     new Object[] {"@AV19FOmiRptDtaAssinatura",SqlDbType.DateTime,8,0}
                     } ;
                     Object[] prmP00SB8 ;
                     prmP00SB8 = new Object[] {
                     new Object[] {"@AV16EmpRuc",SqlDbType.Char,12,0} ,
                     new Object[] {"@AV17OmiRptDtaAssinatura",SqlDbType.DateTime,8,0} ,
                     new Object[] {"@AV25RptStatus",SqlDbType.SmallInt,1,0}
                     } ;
                     // Each definition pairs a cursor name with its SQL text and its parameter
                     // array. The columns listed in each SELECT are read back by ordinal in
                     // getResults, so reordering them means changing that method as well.
                     def= new GeneXus.Data.NTier.ADO.CursorDef[] {
                         new CursorDef("P00SB2", "SELECT T1.[EmpRuc], T1.[EmpTarStatus], T1.[EmpTarTipo], T2.[EmpStatus] FROM ([TNUC007RUTTareasAgendadas] T1 WITH (NOLOCK) INNER JOIN [TNUC007RUT] T2 WITH (NOLOCK) ON T2.[EmpRuc] = T1.[EmpRuc]) WHERE (T1.[EmpTarTipo] = @AV9TipoTarefa and T1.[EmpTarStatus] = @AV22AtivoInativo) AND (T2.[EmpStatus] = @AV8StatusEmpresa) AND (T1.[EmpTarStatus] = @AV22AtivoInativo) ORDER BY T1.[EmpTarTipo] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00SB2,100, 0 ,true,false )
                        ,new CursorDef("P00SB3", "SELECT [EmpRuc], [EmpCodigo] FROM [TNUC007] WITH (NOLOCK) WHERE [EmpRuc] = @EmpRuc ORDER BY [EmpRuc] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00SB3,100, 0 ,false,false )
                        ,new CursorDef("P00SB4", "SELECT [EmpRuc], [EmpCodigo] FROM [TNUC007] WITH (NOLOCK) WHERE [EmpCodigo] = @AV21pEmpCodigo ORDER BY [EmpCodigo] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00SB4,1, 0 ,true,true )
                        ,new CursorDef("P00SB5", "SELECT T1.[EmpRuc], T1.[EmpTarStatus], T1.[EmpTarTipo], T2.[EmpStatus] FROM ([TNUC007RUTTareasAgendadas] T1 WITH (NOLOCK) INNER JOIN [TNUC007RUT] T2 WITH (NOLOCK) ON T2.[EmpRuc] = T1.[EmpRuc]) WHERE (T1.[EmpRuc] = @EmpRuc and T1.[EmpTarTipo] = @AV9TipoTarefa) AND (T2.[EmpStatus] = @AV8StatusEmpresa) AND (T1.[EmpTarStatus] = @AV22AtivoInativo) ORDER BY T1.[EmpRuc], T1.[EmpTarTipo] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00SB5,1, 0 ,false,true )
                        ,new CursorDef("P00SB6", "SELECT T1.[EmpAmbiente], T1.[EmpCodigo], T2.[EmpRuc], T1.[ProCodigo] FROM ([TNUC007Produtos] T1 WITH (NOLOCK) INNER JOIN [TNUC007] T2 WITH (NOLOCK) ON T2.[EmpCodigo] = T1.[EmpCodigo]) WHERE (T1.[EmpCodigo] = @AV10EmpCodigo) AND (T1.[EmpAmbiente] = @AV12AmbienteLicenca) ORDER BY T1.[EmpCodigo] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00SB6,100, 0 ,false,false )
                        ,new CursorDef("P00SB7", "SELECT [OmiRptDtaAssinatura], [OmiRptRucEmi] FROM [TRPT002Omisos] WITH (NOLOCK) WHERE [OmiRptRucEmi] = @AV16EmpRuc and [OmiRptDtaAssinatura] >= @AV19FOmiRptDtaAssinatura ORDER BY [OmiRptRucEmi] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00SB7,100, 0 ,false,false )
                        ,new CursorDef("P00SB8", "SELECT [RptStatus], [RptDtaAssinatura], [RptRucEmi], [RptSeq], [RptRepCodigo] FROM [TRPT001] WITH (NOLOCK) WHERE ([RptRucEmi] = @AV16EmpRuc and [RptDtaAssinatura] = @AV17OmiRptDtaAssinatura) AND ([RptStatus] = @AV25RptStatus) ORDER BY [RptRucEmi], [RptDtaAssinatura] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00SB8,100, 0 ,false,false )
                     };
                  }
            }

            /// <summary>
            /// Copies the current row of the given cursor into buf, where each slot is a
            /// one-element typed array owned by the caller. Column ordinals start at 1 while buf
            /// slots start at 0, so column 2 lands in buf[1].
            /// </summary>
            public void getResults( int cursor ,
                                    IFieldGetter rslt ,
                                    Object[] buf )
            {
               // Each case follows the SELECT column order of its definition. Each cast must match
               // the array type the caller put in that slot, or an InvalidCastException is thrown.
               switch ( cursor )
               {
                     // Cursor 0 (P00SB2) reads EmpRuc with length 12, the same size as the Char 12
                     // EmpRuc parameters, then task status, task type and company status.
                     case 0 :
                        ((string[]) buf[0])[0] = rslt.getString(1, 12);
                        ((string[]) buf[1])[0] = rslt.getVarchar(2);
                        ((short[]) buf[2])[0] = rslt.getShort(3);
                        ((short[]) buf[3])[0] = rslt.getShort(4);
                        break;
                     // Cursors 1 and 2 select the same two columns from TNUC007 and differ only in
                     // their filter, so their mappings are identical.
                     case 1 :
                        ((string[]) buf[0])[0] = rslt.getString(1, 12);
                        ((long[]) buf[1])[0] = rslt.getLong(2);
                        break;
                     case 2 :
                        ((string[]) buf[0])[0] = rslt.getString(1, 12);
                        ((long[]) buf[1])[0] = rslt.getLong(2);
                        break;
                     case 3 :
                        ((string[]) buf[0])[0] = rslt.getString(1, 12);
                        ((string[]) buf[1])[0] = rslt.getVarchar(2);
                        ((short[]) buf[2])[0] = rslt.getShort(3);
                        ((short[]) buf[3])[0] = rslt.getShort(4);
                        break;
                     // Cursor 4 (P00SB6) returns EmpAmbiente first, so that short goes to buf[0]
                     // and the joined EmpRuc from TNUC007 goes to buf[2].
                     case 4 :
                        ((short[]) buf[0])[0] = rslt.getShort(1);
                        ((long[]) buf[1])[0] = rslt.getLong(2);
                        ((string[]) buf[2])[0] = rslt.getString(3, 12);
                        ((long[]) buf[3])[0] = rslt.getLong(4);
                        break;
                     // Cursor 5 (P00SB7) reads the signature date through getGXDate into a
                     // DateTime slot.
                     case 5 :
                        ((DateTime[]) buf[0])[0] = rslt.getGXDate(1);
                        ((string[]) buf[1])[0] = rslt.getString(2, 12);
                        break;
                     // Cursor 6 (P00SB8) is the only case that stores a null flag. buf[5] records
                     // whether column 5, RptRepCodigo, was null, because a long in buf[4] cannot
                     // hold null.
                     case 6 :
                        ((short[]) buf[0])[0] = rslt.getShort(1);
                        ((DateTime[]) buf[1])[0] = rslt.getGXDate(2);
                        ((string[]) buf[2])[0] = rslt.getString(3, 12);
                        ((int[]) buf[3])[0] = rslt.getInt(4);
                        ((long[]) buf[4])[0] = rslt.getLong(5);
                        ((bool[]) buf[5])[0] = rslt.wasNull(5);
                        break;
               }
            }

            /// <summary>
            /// Binds the values in parms to the cursor's placeholders by position. The order of
            /// parms must follow the parameter array declared for that cursor, and each cast must
            /// fit the declared SQL type: SmallInt as short, Char or VarChar as string, Decimal as
            /// long, and DateTime as DateTime.
            /// </summary>
            public void setParameters( int cursor ,
                                       IFieldSetter stmt ,
                                       Object[] parms )
            {
               switch ( cursor )
               {
                     case 0 :
                        stmt.SetParameter(1, (short)parms[0]);
                        stmt.SetParameter(2, (string)parms[1]);
                        stmt.SetParameter(3, (short)parms[2]);
                        break;
                     case 1 :
                        stmt.SetParameter(1, (string)parms[0]);
                        break;
                     case 2 :
                        stmt.SetParameter(1, (long)parms[0]);
                        break;
                     // P00SB5 mixes string and short values, so swapping a string entry with a
                     // short entry fails at the cast. Swapping the two short entries would instead
                     // bind the values to the wrong placeholders without any error.
                     case 3 :
                        stmt.SetParameter(1, (string)parms[0]);
                        stmt.SetParameter(2, (short)parms[1]);
                        stmt.SetParameter(3, (short)parms[2]);
                        stmt.SetParameter(4, (string)parms[3]);
                        break;
                     case 4 :
                        stmt.SetParameter(1, (long)parms[0]);
                        stmt.SetParameter(2, (short)parms[1]);
                        break;
                     // P00SB7 compares dates with >=, so parms[1] is a lower bound on
                     // OmiRptDtaAssinatura, while P00SB8 in case 6 needs an exact date match.
                     case 5 :
                        stmt.SetParameter(1, (string)parms[0]);
                        stmt.SetParameter(2, (DateTime)parms[1]);
                        break;
                     case 6 :
                        stmt.SetParameter(1, (string)parms[0]);
                        stmt.SetParameter(2, (DateTime)parms[1]);
                        stmt.SetParameter(3, (short)parms[2]);
                        break;
               }
            }

      }

}
