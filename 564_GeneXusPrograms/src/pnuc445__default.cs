/*
 * Holds six read statements and copies their rows into caller buffers. Cursors 0 and 2 have no
 * fixed text: getDynamicStatement composes them through conditional_P011O2 and conditional_P011O4.
 * Each returns the SQL together with a flag array that marks the declared parameters left out. The
 * other four are fixed texts that bind all their parameters, and P011O5 to P011O7 all bind the
 * same @AV12InsIdLista_Item. getCursors calls cursorDefinitions before wrapping the static
 * definitions, in order, as cursors 0 to 5.
 */
using System;
using System.Text;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Utils;
namespace GeneXus.Programs {
   /// <summary>
   /// Statements of the partners' totals of the in-house installations (pnuc445), from the values it
   /// passes and the columns it reads, as its siblings pnuc689 and pnuc698 read the same tables: P011O2
   /// the partners (TNUC035, all or the filter's), P011O3 the filter's commercial model (TNUC036),
   /// P011O4 the partner's production branches in the installations (TINH001EmpresasSucursales, by
   /// commercial model when one is given: "LIC" also takes branches without one), P011O5 an
   /// installation's billing rows of a RUC and month (TINH002), P011O6 an installation's first active
   /// company, P011O7 its synchronization times (TINH001).
   /// </summary>
   public class pnuc445__default : DataStoreHelperBase, IDataStoreHelper
   {
      public ICursor[] getCursors( )
      {
         cursorDefinitions();
         // The position in this array is the cursor number that getDynamicStatement and getResults
         // switch on: 0 is P011O2 and 5 is P011O7.
         return new Cursor[] {
          new ForEachCursor(def[0])
         ,new ForEachCursor(def[1])
         ,new ForEachCursor(def[2])
         ,new ForEachCursor(def[3])
         ,new ForEachCursor(def[4])
         ,new ForEachCursor(def[5])
       };
      }

      private static CursorDef[] def;
      private void cursorDefinitions( )
      {
         // def is static, and this null test makes the definitions be built only on the first
         // call.
         if ( def == null )
         {
            Object[] prmP011O2;
            prmP011O2 = new Object[] {
            new ParDef("@AV17SDT_F_1Socclavesocio",GXType.NVarChar,40,0)
            };
            Object[] prmP011O3;
            prmP011O3 = new Object[] {
            new ParDef("@AV17SDT_F_2Filempmodcomercial",GXType.Decimal,10,0)
            };
            Object[] prmP011O4;
            // The model abbreviation is declared twice because the composed text can hold one
            // placeholder for it in each of two clauses. The three entries line up with the three
            // flag slots of conditional_P011O4.
            prmP011O4 = new Object[] {
            new ParDef("@AV10auxSocClaveSocio",GXType.NVarChar,40,0) ,
            new ParDef("@AV21auxModComNome",GXType.NChar,3,0) ,
            new ParDef("@AV21auxModComNome",GXType.NChar,3,0)
            };
            Object[] prmP011O5;
            // All four parameters bind on every call and select one installation's rows for one
            // year, month and RUC, in FacSeq order.
            prmP011O5 = new Object[] {
            new ParDef("@AV12InsIdLista_Item",GXType.UniqueIdentifier,4,0) ,
            new ParDef("@AV17SDT_Filtro_PELNORA152__Ano",GXType.Int16,4,0) ,
            new ParDef("@AV17SDT_Filtro_PELNORA152__Mes",GXType.Int16,2,0) ,
            new ParDef("@AV26RUCLista_Item",GXType.NChar,12,0)
            };
            Object[] prmP011O6;
            prmP011O6 = new Object[] {
            new ParDef("@AV12InsIdLista_Item",GXType.UniqueIdentifier,4,0)
            };
            Object[] prmP011O7;
            prmP011O7 = new Object[] {
            new ParDef("@AV12InsIdLista_Item",GXType.UniqueIdentifier,4,0)
            };
            def= new CursorDef[] {
                new CursorDef("P011O2", "scmdbuf",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP011O2,100, GxCacheFrequency.OFF ,true,false )
               ,new CursorDef("P011O3", "SELECT TOP 1 [ModComSequencial], [ModComSigla] FROM [TNUC036] WITH (NOLOCK) WHERE [ModComSequencial] = @AV17SDT_F_2Filempmodcomercial ORDER BY [ModComSequencial] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP011O3,1, GxCacheFrequency.OFF ,false,true )
               ,new CursorDef("P011O4", "scmdbuf",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP011O4,100, GxCacheFrequency.OFF ,true,false )
               ,new CursorDef("P011O5", "SELECT [FacRUC], [InsId], [FacMes], [FacAno], [FacOrigem], [FacCantidad], [FacDatosIntegros], [FacSeq] FROM [TINH002] WITH (NOLOCK) WHERE ([InsId] = @AV12InsIdLista_Item) AND ([FacAno] = @AV17SDT_Filtro_PELNORA152__Ano) AND ([FacMes] = @AV17SDT_Filtro_PELNORA152__Mes) AND ([FacRUC] = @AV26RUCLista_Item) ORDER BY [FacSeq] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP011O5,100, GxCacheFrequency.OFF ,false,false )
               ,new CursorDef("P011O6", "SELECT TOP 1 [InsEmpStatus], [InsId], [InsEmpRUC] FROM [TINH001Empresas] WITH (NOLOCK) WHERE ([InsId] = @AV12InsIdLista_Item) AND ([InsEmpStatus] = 1 or [InsEmpStatus] = 2) ORDER BY [InsId] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP011O6,1, GxCacheFrequency.OFF ,false,true )
               ,new CursorDef("P011O7", "SELECT [InsId], [InsFchHorTarPerComEmitidos], [InsFchHorUltimaSincronizacion] FROM [TINH001] WITH (NOLOCK) WHERE [InsId] = @AV12InsIdLista_Item ORDER BY [InsId] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP011O7,1, GxCacheFrequency.OFF ,false,true )
            };
         }
      }

      /// <summary>
      /// With a blank key filter every partner is returned, ordered by SocRazaoSocial. Otherwise
      /// only the partner whose key matches after trimming is returned.
      /// </summary>
      protected Object[] conditional_P011O2( IGxContext context ,
                                             string AV17SDT_Filtro_PELNORA152_gxTpr_Socclavesocio ,
                                             string A1575SocClaveSocio )
      {
         StringBuilder sWhereString = new StringBuilder();
         string scmdbuf;
         short[] GXv_int1 = new short[1];
         Object[] GXv_Object2 = new Object[2];
         scmdbuf = "SELECT [SocClaveSocio], [SocSequencial], [SocRazaoSocial] FROM [TNUC035] WITH (NOLOCK)";
         if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV17SDT_Filtro_PELNORA152_gxTpr_Socclavesocio)) )
         {
            // Trimming both sides lets a filter of '  ABC ' match a stored 'ABC', and the reverse.
            AddWhere(sWhereString, "(RTRIM(LTRIM([SocClaveSocio])) = RTRIM(LTRIM(@AV17SDT_F_1Socclavesocio)))");
         }
         else
         {
            // Slot 0 flags the only parameter as left out when the key is blank or only spaces.
            GXv_int1[0] = 1;
         }
         scmdbuf = scmdbuf + sWhereString;
         scmdbuf = scmdbuf + " ORDER BY [SocRazaoSocial]";
         GXv_Object2[0] = scmdbuf;
         GXv_Object2[1] = GXv_int1;
         return GXv_Object2 ;
      }

      protected Object[] conditional_P011O4( IGxContext context ,
                                             string AV21auxModComNome ,
                                             string A1744InsSucModComSigla ,
                                             string A1743InsSucClaveSocio ,
                                             string AV10auxSocClaveSocio ,
                                             short A1745InsSucAmbiente )
      {
         StringBuilder sWhereString = new StringBuilder();
         string scmdbuf;
         short[] GXv_int3 = new short[3];
         Object[] GXv_Object4 = new Object[2];
         scmdbuf = "SELECT [InsSucModComSigla], [InsSucAmbiente], [InsSucClaveSocio], [InsEmpRUC], [InsId], [InsSucEmpCodigo] FROM [TINH001EmpresasSucursales] WITH (NOLOCK)";
         // The partner key and InsSucAmbiente = 3 are always applied. The 3 is written into the
         // text, so it has no parameter and slot 0 is never set.
         AddWhere(sWhereString, "([InsSucClaveSocio] = @AV10auxSocClaveSocio)");
         AddWhere(sWhereString, "([InsSucAmbiente] = 3)");
         // At most one of the two model clauses applies. With 'XYZ' the equality clause is added
         // and slot 2 is set. With 'LIC' slot 1 is set and the wider clause below is added. With a
         // blank value both slots are set and there is no model filter.
         if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV21auxModComNome)) && ( StringUtil.StrCmp(AV21auxModComNome, "LIC") != 0 ) )
         {
            AddWhere(sWhereString, "([InsSucModComSigla] = @AV21auxModComNome)");
         }
         else
         {
            GXv_int3[1] = 1;
         }
         if ( StringUtil.StrCmp(AV21auxModComNome, "LIC") == 0 )
         {
            // For 'LIC', a branch also matches when its abbreviation is an empty string or NULL.
            AddWhere(sWhereString, "([InsSucModComSigla] = @AV21auxModComNome or ([InsSucModComSigla] = '') or [InsSucModComSigla] IS NULL)");
         }
         else
         {
            GXv_int3[2] = 1;
         }
         scmdbuf = scmdbuf + sWhereString;
         // Rows are grouped by installation, then by RUC and company code, so all branches of one
         // installation arrive together.
         scmdbuf = scmdbuf + " ORDER BY [InsId], [InsEmpRUC], [InsSucEmpCodigo]";
         GXv_Object4[0] = scmdbuf;
         GXv_Object4[1] = GXv_int3;
         return GXv_Object4 ;
      }

      public override Object[] getDynamicStatement( int cursor ,
                                                    IGxContext context ,
                                                    Object[] dynConstraints )
      {
         switch ( cursor )
         {
               case 0 :
                     return conditional_P011O2(context, (string)dynConstraints[0] , (string)dynConstraints[1] );
               case 2 :
                     // The casts follow the order in which the caller packs dynConstraints for
                     // this cursor. A boxed value of another type throws InvalidCastException.
                     return conditional_P011O4(context, (string)dynConstraints[0] , (string)dynConstraints[1] , (string)dynConstraints[2] , (string)dynConstraints[3] , (short)dynConstraints[4] );
         }
         return base.getDynamicStatement(cursor, context, dynConstraints);
      }

      public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
      {
         switch ( cursor )
         {
               case 0 :
                  ((string[]) buf[0])[0] = rslt.getVarchar(1);
                  ((long[]) buf[1])[0] = rslt.getLong(2);
                  ((string[]) buf[2])[0] = rslt.getVarchar(3);
                  return;
               case 1 :
                  ((long[]) buf[0])[0] = rslt.getLong(1);
                  ((string[]) buf[1])[0] = rslt.getString(2, 3);
                  return;
               // Each of the first three columns is followed by its null flag, so slots 0 to 5
               // alternate value and flag. InsEmpRUC, read as 12 fixed characters, goes to buf[6],
               // InsId to buf[7] and InsSucEmpCodigo to buf[8].
               case 2 :
                  ((string[]) buf[0])[0] = rslt.getString(1, 3);
                  ((bool[]) buf[1])[0] = rslt.wasNull(1);
                  ((short[]) buf[2])[0] = rslt.getShort(2);
                  ((bool[]) buf[3])[0] = rslt.wasNull(2);
                  ((string[]) buf[4])[0] = rslt.getVarchar(3);
                  ((bool[]) buf[5])[0] = rslt.wasNull(3);
                  ((string[]) buf[6])[0] = rslt.getString(4, 12);
                  ((Guid[]) buf[7])[0] = rslt.getGuid(5);
                  ((long[]) buf[8])[0] = rslt.getLong(6);
                  return;
               // No column here is checked for null. FacRUC is read as 12 fixed characters and
               // FacDatosIntegros as a bool into buf[6].
               case 3 :
                  ((string[]) buf[0])[0] = rslt.getString(1, 12);
                  ((Guid[]) buf[1])[0] = rslt.getGuid(2);
                  ((short[]) buf[2])[0] = rslt.getShort(3);
                  ((short[]) buf[3])[0] = rslt.getShort(4);
                  ((string[]) buf[4])[0] = rslt.getVarchar(5);
                  ((long[]) buf[5])[0] = rslt.getLong(6);
                  ((bool[]) buf[6])[0] = rslt.getBool(7);
                  ((long[]) buf[7])[0] = rslt.getLong(8);
                  return;
               // Only companies of status 1 or 2 reach this row. Because the WHERE fixes InsId,
               // the ORDER BY sets no choice among several matches.
               case 4 :
                  ((short[]) buf[0])[0] = rslt.getShort(1);
                  ((Guid[]) buf[1])[0] = rslt.getGuid(2);
                  ((string[]) buf[2])[0] = rslt.getString(3, 12);
                  return;
               // Only InsFchHorTarPerComEmitidos has a null flag, in buf[2]. The last
               // synchronization time goes to buf[3] without one.
               case 5 :
                  ((Guid[]) buf[0])[0] = rslt.getGuid(1);
                  ((DateTime[]) buf[1])[0] = rslt.getGXDateTime(2);
                  ((bool[]) buf[2])[0] = rslt.wasNull(2);
                  ((DateTime[]) buf[3])[0] = rslt.getGXDateTime(3);
                  return;
         }
      }

   }

}
