/*
 * Builds the SQL of four company-list statements each time they run, and binds only the parameters
 * that the built text uses. getDynamicStatement passes conditional_H005L a cursor's base query,
 * its count of always-present parameters and the alias of the company table. conditional_H005L
 * appends an optional code filter and an optional name filter, then returns the text with one skip
 * flag per parameter slot. setParameters walks those flags and binds the values that were not
 * skipped, in order, to consecutive positions. The count of fixed parameters is written both in
 * getDynamicStatement and in setParameters, and the two must agree.
 */
using System;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Utils;
namespace GeneXus.Programs {
   /// <summary>
   /// Statements of the list of the user's companies and branches (pelnora036), written from the
   /// page's use of them and from the counts of the same lists in pnuc070__default: H005L2 every
   /// company but the current one (administrators, type "A"), H005L3 the companies of the user's
   /// partner key (partners, type "P"), H005L4 the companies linked to the user (TNUC002Empresas),
   /// H005L5 the company ticked in the grid, with its RUC's business name (TNUC007RUT). The code and name filters are optional.
   /// </summary>
   public class pelnora036__default : DataStoreHelperBase, IDataStoreHelper
   {
      /// <summary>
      /// Returns two elements: the finished SQL text and a short array with nFixed+3 slots, one per
      /// entry of the cursor's parameter list. The first nFixed slots stay 0, so the parameters
      /// already in the base query are always bound. A slot set to 1 marks a parameter that the
      /// text does not use.
      /// </summary>
      protected Object[] conditional_H005L( IGxContext context ,
                                            string scmdbuf ,
                                            int nFixed ,
                                            string sPrefix ,
                                            long AV11EmpCodigo ,
                                            string AV12EmpNome )
      {
         short[] GXv_int1 = new short[nFixed+3];
         Object[] GXv_Object2 = new Object[2];
         // A code of 0 means no code filter, and its slot is flagged as skipped. Each condition
         // starts with " and" because every base query already has a WHERE clause.
         if ( ! (0==AV11EmpCodigo) )
         {
            scmdbuf = scmdbuf + " and (" + sPrefix + "[EmpCodigo] = @AV11EmpCodigo)";
         }
         else
         {
            GXv_int1[nFixed] = 1;
         }
         // A name that is empty or only spaces adds no condition.
         if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV12EmpNome)) )
         {
            // Both name tests sit inside one pair of parentheses, so the OR stays inside the AND
            // with the fixed conditions. The placeholder appears twice, which is why every
            // parameter list has two @lV12EmpNome entries. The text adds only a leading '%', so
            // the bound value decides whether the end of the name is anchored.
            scmdbuf = scmdbuf + " and (UPPER(" + sPrefix + "[EmpNomComercial]) like '%' + UPPER(@lV12EmpNome) or UPPER(" + sPrefix + "[EmpNomSucursal]) like '%' + UPPER(@lV12EmpNome))";
         }
         else
         {
            // Both uses of the name placeholder are skipped together.
            GXv_int1[nFixed+1] = 1;
            GXv_int1[nFixed+2] = 1;
         }
         GXv_Object2[0] = scmdbuf;
         GXv_Object2[1] = GXv_int1;
         return GXv_Object2 ;
      }

      /// <summary>
      /// dynConstraints[0] is the code filter and dynConstraints[1] the name filter. The prefix
      /// puts the appended columns under the TNUC007 alias: none for cursor 0, T2 in the joins with
      /// TNUC007Produtos and TNUC002Empresas, T1 for cursor 3. In those joins EmpCodigo also exists
      /// in the other table.
      /// </summary>
      public override Object[] getDynamicStatement( int cursor ,
                                                    IGxContext context ,
                                                    Object[] dynConstraints )
      {
         switch ( cursor )
         {
               case 0 :
                  return conditional_H005L(context, "SELECT [EmpCodigo], [EmpNomSucursal], [EmpNomComercial], [EmpRuc] FROM [TNUC007] WITH (NOLOCK) WHERE ([EmpCodigo] <> @AV13Vari_1Codigoempresa)", 1, "", (long)dynConstraints[0] , (string)dynConstraints[1] );
               case 1 :
                  return conditional_H005L(context, "SELECT T1.[ProCodigo], T1.[EmpCodigo], T1.[EmpChaveParceiro], T2.[EmpNomSucursal], T2.[EmpNomComercial], T2.[EmpRuc] FROM ([TNUC007Produtos] T1 WITH (NOLOCK) INNER JOIN [TNUC007] T2 WITH (NOLOCK) ON T2.[EmpCodigo] = T1.[EmpCodigo]) WHERE (T1.[EmpCodigo] <> @AV13Vari_1Codigoempresa) and (T1.[EmpChaveParceiro] = @AV13Vari_2Usrchaveparceiro)", 2, "T2.", (long)dynConstraints[0] , (string)dynConstraints[1] );
               case 2 :
                  return conditional_H005L(context, "SELECT T1.[EmpCodigo], T1.[UsrCodigo], T2.[EmpNomSucursal], T2.[EmpNomComercial], T2.[EmpRuc] FROM ([TNUC002Empresas] T1 WITH (NOLOCK) INNER JOIN [TNUC007] T2 WITH (NOLOCK) ON T2.[EmpCodigo] = T1.[EmpCodigo]) WHERE (T1.[UsrCodigo] = @AV13Vari_3Usuariologado) and (T1.[EmpCodigo] <> @AV13Vari_1Codigoempresa)", 2, "T2.", (long)dynConstraints[0] , (string)dynConstraints[1] );
               case 3 :
                  // The optional filters are added here as well. A code filter that differs from
                  // @AV16GridEmpCodigo, for example 5 against 7, returns no row.
                  return conditional_H005L(context, "SELECT T1.[EmpNomComercial], T1.[EmpCodigo], T1.[EmpNomSucursal], T1.[EmpRuc], T2.[EmpRazSocial], T1.[EmpCodDGISucursal] FROM ([TNUC007] T1 WITH (NOLOCK) INNER JOIN [TNUC007RUT] T2 WITH (NOLOCK) ON T2.[EmpRuc] = T1.[EmpRuc]) WHERE (T1.[EmpCodigo] = @AV16GridEmpCodigo)", 1, "T1.", (long)dynConstraints[0] , (string)dynConstraints[1] );
         }
         return base.getDynamicStatement(cursor, context, dynConstraints);
      }

      public ICursor[] getCursors( )
      {
         cursorDefinitions();
         return new Cursor[] {
          new ForEachCursor(def[0])
         ,new ForEachCursor(def[1])
         ,new ForEachCursor(def[2])
         ,new ForEachCursor(def[3])
       };
    }

    private static CursorDef[] def;
    private void cursorDefinitions( )
    {
       if ( def == null )
       {
          // Entries follow the order in which the placeholders appear in the built SQL: fixed ones
          // first, then @AV11EmpCodigo, then the two uses of the name. Binding is by position, so
          // this order, not the names, decides which value goes where.
          Object[] prmH005L2 = new Object[] {
          new Object[] {"@AV13Vari_1Codigoempresa",System.Data.SqlDbType.Decimal,10,0} ,
          new Object[] {"@AV11EmpCodigo",System.Data.SqlDbType.Decimal,10,0} ,
          new Object[] {"@lV12EmpNome",System.Data.SqlDbType.VarChar,120,0} ,
          new Object[] {"@lV12EmpNome",System.Data.SqlDbType.VarChar,120,0}
          };
          Object[] prmH005L3 = new Object[] {
          new Object[] {"@AV13Vari_1Codigoempresa",System.Data.SqlDbType.Decimal,10,0} ,
          new Object[] {"@AV13Vari_2Usrchaveparceiro",System.Data.SqlDbType.VarChar,40,0} ,
          new Object[] {"@AV11EmpCodigo",System.Data.SqlDbType.Decimal,10,0} ,
          new Object[] {"@lV12EmpNome",System.Data.SqlDbType.VarChar,120,0} ,
          new Object[] {"@lV12EmpNome",System.Data.SqlDbType.VarChar,120,0}
          };
          // The user comes before the company here because the H005L4 query tests UsrCodigo first.
          Object[] prmH005L4 = new Object[] {
          new Object[] {"@AV13Vari_3Usuariologado",System.Data.SqlDbType.Decimal,10,0} ,
          new Object[] {"@AV13Vari_1Codigoempresa",System.Data.SqlDbType.Decimal,10,0} ,
          new Object[] {"@AV11EmpCodigo",System.Data.SqlDbType.Decimal,10,0} ,
          new Object[] {"@lV12EmpNome",System.Data.SqlDbType.VarChar,120,0} ,
          new Object[] {"@lV12EmpNome",System.Data.SqlDbType.VarChar,120,0}
          };
          Object[] prmH005L5 = new Object[] {
          new Object[] {"@AV16GridEmpCodigo",System.Data.SqlDbType.Decimal,10,0} ,
          new Object[] {"@AV11EmpCodigo",System.Data.SqlDbType.Decimal,10,0} ,
          new Object[] {"@lV12EmpNome",System.Data.SqlDbType.VarChar,120,0} ,
          new Object[] {"@lV12EmpNome",System.Data.SqlDbType.VarChar,120,0}
          };
          // The text "scmdbuf" is not the SQL that runs: these cursors run the text that
          // getDynamicStatement assembles.
          def= new CursorDef[] {
              new CursorDef("H005L2", "scmdbuf",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmH005L2,100, GxCacheFrequency.OFF ,false,false )
             ,new CursorDef("H005L3", "scmdbuf",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmH005L3,100, GxCacheFrequency.OFF ,false,false )
             ,new CursorDef("H005L4", "scmdbuf",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmH005L4,100, GxCacheFrequency.OFF ,false,false )
             ,new CursorDef("H005L5", "scmdbuf",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmH005L5,1, GxCacheFrequency.OFF ,false,true )
          };
       }
    }

    public void getResults( int cursor ,
                            IFieldGetter rslt ,
                            Object[] buf )
    {
       switch ( cursor )
       {
             case 0 :
                ((long[]) buf[0])[0] = rslt.getLong(1);
                ((string[]) buf[1])[0] = rslt.getVarchar(2);
                ((string[]) buf[2])[0] = rslt.getVarchar(3);
                ((string[]) buf[3])[0] = rslt.getString(4, 12);
                return;
             case 1 :
                ((long[]) buf[0])[0] = rslt.getLong(1);
                ((long[]) buf[1])[0] = rslt.getLong(2);
                ((string[]) buf[2])[0] = rslt.getVarchar(3);
                ((string[]) buf[3])[0] = rslt.getVarchar(4);
                ((string[]) buf[4])[0] = rslt.getVarchar(5);
                ((string[]) buf[5])[0] = rslt.getString(6, 12);
                return;
             case 2 :
                ((long[]) buf[0])[0] = rslt.getLong(1);
                ((long[]) buf[1])[0] = rslt.getLong(2);
                ((string[]) buf[2])[0] = rslt.getVarchar(3);
                ((string[]) buf[3])[0] = rslt.getVarchar(4);
                ((string[]) buf[4])[0] = rslt.getString(5, 12);
                return;
             // This query returns the commercial name first, so here buf[0] holds a string, unlike
             // the other cases.
             case 3 :
                ((string[]) buf[0])[0] = rslt.getVarchar(1);
                ((long[]) buf[1])[0] = rslt.getLong(2);
                ((string[]) buf[2])[0] = rslt.getVarchar(3);
                ((string[]) buf[3])[0] = rslt.getString(4, 12);
                ((string[]) buf[4])[0] = rslt.getVarchar(5);
                ((short[]) buf[5])[0] = rslt.getShort(6);
                return;
       }
    }

    /// <summary>
    /// parms holds the nFixed+3 flags first and then the nFixed+3 values in the same order. sIdx
    /// counts only bound values, so skipped slots leave no gap. For cursor 1 (nFixed 2) with code 0
    /// and a name, the flags are 0,0,1,0,0, and parms[5], parms[6], parms[8] and parms[9] go to
    /// positions 1 to 4.
    /// </summary>
    public void setParameters( int cursor ,
                               IFieldSetter stmt ,
                               Object[] parms )
    {
       // Must equal the nFixed that getDynamicStatement passed for the same cursor, or flags and
       // values are read from the wrong slots.
       int nFixed = (cursor==0||cursor==3) ? 1 : 2;
       short sIdx = 0;
       for ( int i = 0 ; i < nFixed+3 ; i++ )
       {
          if ( (short)parms[i] == 0 )
          {
             sIdx = (short)(sIdx+1);
             stmt.SetParameter(sIdx, parms[nFixed+3+i]);
          }
       }
    }

 }

}
