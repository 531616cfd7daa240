using System;
using System.Collections;
using System.Text;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Utils;
namespace GeneXus.Programs {
   /// <summary>
   /// The statements of hmig007 (which no part holds), from the buffers its pieces read and the values
   /// they pass, on the tables that hmig008's statements name: H00GC2, one page of the migrations
   /// (TMIG001) with the columns that the grid's Load reads, and H00GC3 their count, over the page's
   /// seven filters where given (the company's name as a prefix, lV22filtroMigRazSocial; the RUC; the
   /// state, 0 meaning any; the start and end ranges, whose upper bounds are the Refresh's aux values)
   /// and the partner restriction: a user who is not of type "A" sees only the migrations that S112
   /// collected for the user's partner key (AV46MigSecSocioCollection), bound one parameter a value.
   /// S122's H00GC4 reads a migration's partner keys (TMIG001Suc) and H00GC5 a partner's name
   /// (TNUC035); S112's H00GC6 the migrations of a partner key.
   /// </summary>
   public class hmig007__default : DataStoreHelperBase, IDataStoreHelper
   {
      public ICursor[] getCursors( )
      {
         cursorDefinitions();
         return new Cursor[] {
          new ForEachCursor(def[0])
         ,new ForEachCursor(def[1])
         ,new ForEachCursor(def[2])
         ,new ForEachCursor(def[3])
         ,new ForEachCursor(def[4])
       };
      }

      private static CursorDef[] def;
      private void cursorDefinitions( )
      {
         if ( def == null )
         {
            Object[] prmH00GC4;
            prmH00GC4 = new Object[] {
            new ParDef("@AV12AuxMigSec",GXType.Decimal,10,0)
            };
            Object[] prmH00GC5;
            prmH00GC5 = new Object[] {
            new ParDef("@AV6AuxClaveSocio",GXType.VarChar,40,0)
            };
            Object[] prmH00GC6;
            prmH00GC6 = new Object[] {
            new ParDef("@AV43Vari_1Usrchaveparceiro",GXType.VarChar,40,0)
            };
            def= new CursorDef[] {
                new CursorDef("H00GC2", "scmdbuf",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,new Object[] {},11, GxCacheFrequency.OFF ,true,false )
               ,new CursorDef("H00GC3", "scmdbuf",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,new Object[] {},1, GxCacheFrequency.OFF ,true,false )
               ,new CursorDef("H00GC4", "SELECT [MigEmpCodigoInHouse], [MigSec], [MigEmpClaveSocio] FROM [TMIG001Suc] WITH (NOLOCK) WHERE [MigSec] = @AV12AuxMigSec ORDER BY [MigSec], [MigEmpCodigoInHouse] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmH00GC4,100, GxCacheFrequency.OFF ,false,false )
               ,new CursorDef("H00GC5", "SELECT [SocSequencial], [SocClaveSocio], [SocRazaoSocial] FROM [TNUC035] WITH (NOLOCK) WHERE [SocClaveSocio] = @AV6AuxClaveSocio ORDER BY [SocSequencial] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmH00GC5,100, GxCacheFrequency.OFF ,false,false )
               ,new CursorDef("H00GC6", "SELECT [MigEmpCodigoInHouse], [MigEmpClaveSocio], [MigSec] FROM [TMIG001Suc] WITH (NOLOCK) WHERE [MigEmpClaveSocio] = @AV43Vari_1Usrchaveparceiro ORDER BY [MigSec], [MigEmpCodigoInHouse] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmH00GC6,100, GxCacheFrequency.OFF ,false,false )
            };
         }
      }

      static readonly string[] Conditions = {"([MigRazSocial] like @lV22filtroMigRazSocial)", "([MigFechaInicio] >= @AV21filtroMigFechaInicioIni)", "([MigRuc] = @AV23filtroMigRuc)", "([MigEstado] = @AV17filtroMigEstado)", "([MigFechaFin] >= @AV19filtroMigFechaFinIni)", "([MigFechaInicio] <= @AV55auxfiltroMigFechaInicioFin)", "([MigFechaFin] <= @AV50auxfiltroMigFechaFinFin)"};

      /// <summary>
      /// The conditions of the given filters (the page's dynParam values: razón social, start from, RUC,
      /// state, end from, start to, end to, then the user's type and the partner's migrations); skip
      /// marks each one not given, and the eighth the partner restriction of a user of type "A".
      /// </summary>
      static string Filters( Object[] dyn , short[] skip )
      {
         StringBuilder sWhereString = new StringBuilder();
         for ( int i = 0 ; i < Conditions.Length ; i++ )
         {
            bool given = ( dyn[i] is DateTime ) ? ( (DateTime)dyn[i] != DateTime.MinValue ) : ( dyn[i] is string ) ? ! String.IsNullOrEmpty(StringUtil.RTrim( (string)dyn[i])) : ( Convert.ToDecimal( dyn[i]) != 0 );
            if ( given )
            {
               sWhereString.Append(( sWhereString.Length == 0 ? " WHERE " : " and ")+Conditions[i]);
            }
            else
            {
               skip[i] = 1;
            }
         }
         if ( StringUtil.StrCmp((string)dyn[7], "A") != 0 )
         {
            IList migSecs = (IList)dyn[8];
            string[] names = new string[migSecs.Count];
            for ( int i = 0 ; i < names.Length ; i++ )
            {
               names[i] = "@AV46MigSecSocioCollection"+(i+1);
            }
            sWhereString.Append(( sWhereString.Length == 0 ? " WHERE " : " and ")+( names.Length == 0 ? "(1 = 0)" : "([MigSec] IN ("+String.Join(", ", names)+"))"));
         }
         else
         {
            skip[7] = 1;
         }
         return sWhereString.ToString();
      }

      public override Object[] getDynamicStatement( int cursor ,
                                                    IGxContext context ,
                                                    Object[] dynConstraints )
      {
         short[] skip = new short[8];
         string where = Filters(dynConstraints, skip);
         if ( cursor == 0 )
         {
            return new Object[] {"SELECT * FROM (SELECT [MigFechaProg], [MigRuc], [MigTipo], [MigRazSocial], [MigFechaFin], [MigFechaInicio], [MigEstado], [MigSec], ROW_NUMBER() OVER ( ORDER BY [MigSec] ) AS GX_ROW_NUMBER FROM [TMIG001] WITH (NOLOCK)" + where + ") AS GX_CTE WHERE GX_ROW_NUMBER >= @GXPagingFrom2 AND GX_ROW_NUMBER <= @GXPagingTo2 ORDER BY GX_ROW_NUMBER", skip};
         }
         return new Object[] {"SELECT COUNT(*) FROM [TMIG001] WITH (NOLOCK)" + where, skip};
      }

      /// <summary>
      /// The grid's statements name their parameters in the order that they are bound: the given
      /// filters, the partner's migrations one by one, then (H00GC2) the page's first and last rows.
      /// </summary>
      public override void setParameters( int cursor ,
                                          IFieldSetter stmt ,
                                          Object[] parms )
      {
         if ( cursor > 1 )
         {
            base.setParameters(cursor, stmt, parms);
            return;
         }
         int sIdx = 0;
         for ( int i = 0 ; i < 7 ; i++ )
         {
            if ( (short)parms[i] == 0 )
            {
               stmt.SetParameter(++sIdx, parms[8+i]);
            }
         }
         if ( (short)parms[7] == 0 )
         {
            foreach ( object migSec in (IList)parms[15] )
            {
               stmt.SetParameter(++sIdx, migSec);
            }
         }
         for ( int i = 16 ; i < parms.Length ; i++ )
         {
            stmt.SetParameter(++sIdx, parms[i]);
         }
      }

      public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
      {
         switch ( cursor )
         {
               case 0 :
                  ((DateTime[]) buf[0])[0] = rslt.getGXDateTime(1);
                  ((string[]) buf[1])[0] = rslt.getString(2, 12);
                  ((short[]) buf[2])[0] = rslt.getShort(3);
                  ((string[]) buf[3])[0] = rslt.getVarchar(4);
                  ((DateTime[]) buf[4])[0] = rslt.getGXDateTime(5);
                  ((bool[]) buf[5])[0] = rslt.wasNull(5);
                  ((DateTime[]) buf[6])[0] = rslt.getGXDateTime(6);
                  ((bool[]) buf[7])[0] = rslt.wasNull(6);
                  ((short[]) buf[8])[0] = rslt.getShort(7);
                  ((long[]) buf[9])[0] = rslt.getLong(8);
                  return;
               case 1 :
                  ((long[]) buf[0])[0] = rslt.getLong(1);
                  return;
               case 2 :
                  ((long[]) buf[0])[0] = rslt.getLong(1);
                  ((long[]) buf[1])[0] = rslt.getLong(2);
                  ((string[]) buf[2])[0] = rslt.getVarchar(3);
                  ((bool[]) buf[3])[0] = rslt.wasNull(3);
                  return;
               case 3 :
                  ((long[]) buf[0])[0] = rslt.getLong(1);
                  ((string[]) buf[1])[0] = rslt.getVarchar(2);
                  ((string[]) buf[2])[0] = rslt.getVarchar(3);
                  return;
               case 4 :
                  ((long[]) buf[0])[0] = rslt.getLong(1);
                  ((string[]) buf[1])[0] = rslt.getVarchar(2);
                  ((bool[]) buf[2])[0] = rslt.wasNull(2);
                  ((long[]) buf[3])[0] = rslt.getLong(3);
                  return;
         }
      }

   }

}
