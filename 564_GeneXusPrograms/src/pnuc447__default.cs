/*
 * Supplies the SQL statements and row readers that pnuc447 runs through a DataStoreProvider.
 * getCursors exposes five read cursors by index, and their definitions are built once into the
 * static def array. Cursor 2 (P011Q4) has no fixed SQL, so the provider asks getDynamicStatement
 * for it. That method builds the branch query from the current filter values and returns it
 * together with one flag per parameter. getResults then copies each fetched row into the caller's
 * one-element buffers, following the column order of each SELECT.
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
   /// Statements of the companies' detailed totals of the in-house installations (pnuc447), from the
   /// values it passes and the columns it reads, as its siblings pnuc689 and pnuc698 read the same
   /// tables: P011Q2 every company of the installations (TINH001Empresas), P011Q3 the filter's
   /// commercial model (TNUC036), P011Q4 the company's production branches (TINH001EmpresasSucursales,
   /// by the filter's partner and commercial model when given: "LIC" also takes branches without one),
   /// P011Q5 a partner (TNUC035), P011Q6 the company's billing rows of the month (TINH002).
   /// </summary>
   public class pnuc447__default : DataStoreHelperBase, IDataStoreHelper
   {
      /// <summary>
      /// The position in this array is the cursor number the caller passes to execute and
      /// getResults, so this order must match def and the cases of getResults.
      /// </summary>
      public ICursor[] getCursors( )
      {
         // Must run first, because the cursors below index into def, which stays null until
         // cursorDefinitions fills it.
         cursorDefinitions();
         return new Cursor[] {
          new ForEachCursor(def[0])
         ,new ForEachCursor(def[1])
         ,new ForEachCursor(def[2])
         ,new ForEachCursor(def[3])
         ,new ForEachCursor(def[4])
       };
      }

      /// <summary>
      /// Static, so every instance shares it; it is filled on the first getCursors call and reused
      /// after that.
      /// </summary>
      private static CursorDef[] def;
      private void cursorDefinitions( )
      {
         if ( def == null )
         {
            Object[] prmP011Q2;
            // P011Q2 takes no parameters and walks every company row, ordered by InsId and then
            // RUC.
            prmP011Q2 = new Object[] {
            };
            Object[] prmP011Q3;
            prmP011Q3 = new Object[] {
            new ParDef("@AV21SDT_F_2Filempmodcomercial",GXType.Decimal,10,0)
            };
            Object[] prmP011Q4;
            // The entries follow the placeholders in the order conditional_P011Q4 can emit them.
            // @AV15auxModComNome appears twice because the exact-model clause and the "LIC" clause
            // each carry their own copy. At most one of those two clauses ends up in the text.
            prmP011Q4 = new Object[] {
            new ParDef("@AV14auxInsId",GXType.UniqueIdentifier,4,0) ,
            new ParDef("@AV13auxInsEmpRuc",GXType.NChar,12,0) ,
            new ParDef("@AV21SDT_F_1Socclavesocio",GXType.NVarChar,40,0) ,
            new ParDef("@AV15auxModComNome",GXType.NChar,3,0) ,
            new ParDef("@AV15auxModComNome",GXType.NChar,3,0)
            };
            Object[] prmP011Q5;
            prmP011Q5 = new Object[] {
            new ParDef("@AV9auxChaveSocio_item",GXType.NVarChar,40,0)
            };
            Object[] prmP011Q6;
            // P011Q6 uses its placeholders in the order InsId, year, month, RUC, so these entries
            // must stay in that order.
            prmP011Q6 = new Object[] {
            new ParDef("@AV14auxInsId",GXType.UniqueIdentifier,4,0) ,
            new ParDef("@AV21SDT_Filtro_PELNORA152__Ano",GXType.Int16,4,0) ,
            new ParDef("@AV21SDT_Filtro_PELNORA152__Mes",GXType.Int16,2,0) ,
            new ParDef("@AV13auxInsEmpRuc",GXType.NChar,12,0)
            };
            // WITH (NOLOCK) makes every read here take no shared locks, so it can see uncommitted
            // rows. P011Q4's SQL is built at run time by conditional_P011Q4, which is reached
            // through getDynamicStatement case 2.
            def= new CursorDef[] {
                new CursorDef("P011Q2", "SELECT [InsEmpRUC], [InsEmpStatus], [InsEmpRazSocial], [InsEmpFchHorUltimaSincronizaci], [InsId] FROM [TINH001Empresas] WITH (NOLOCK) ORDER BY [InsId], [InsEmpRUC] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP011Q2,100, GxCacheFrequency.OFF ,true,false )
               ,new CursorDef("P011Q3", "SELECT TOP 1 [ModComSequencial], [ModComSigla] FROM [TNUC036] WITH (NOLOCK) WHERE [ModComSequencial] = @AV21SDT_F_2Filempmodcomercial ORDER BY [ModComSequencial] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP011Q3,1, GxCacheFrequency.OFF ,false,true )
               ,new CursorDef("P011Q4", "scmdbuf",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP011Q4,100, GxCacheFrequency.OFF ,true,false )
               ,new CursorDef("P011Q5", "SELECT TOP 1 [SocClaveSocio], [SocRazaoSocial], [SocSequencial] FROM [TNUC035] WITH (NOLOCK) WHERE [SocClaveSocio] = @AV9auxChaveSocio_item ORDER BY [SocSequencial] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP011Q5,1, GxCacheFrequency.OFF ,false,true )
               ,new CursorDef("P011Q6", "SELECT [FacRUC], [FacMes], [FacAno], [InsId], [FacOrigem], [FacCantidad], [FacDatosIntegros], [FacSeq] FROM [TINH002] WITH (NOLOCK) WHERE ([InsId] = @AV14auxInsId) AND ([FacAno] = @AV21SDT_Filtro_PELNORA152__Ano) AND ([FacMes] = @AV21SDT_Filtro_PELNORA152__Mes) AND ([FacRUC] = @AV13auxInsEmpRuc) ORDER BY [FacSeq] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP011Q6,100, GxCacheFrequency.OFF ,false,false )
            };
         }
      }

      protected Object[] conditional_P011Q4( IGxContext context ,
                                             string AV21SDT_Filtro_PELNORA152_gxTpr_Socclavesocio ,
                                             string AV15auxModComNome ,
                                             string A1743InsSucClaveSocio ,
                                             string A1744InsSucModComSigla ,
                                             short A1745InsSucAmbiente ,
                                             Guid AV14auxInsId ,
                                             string AV13auxInsEmpRuc ,
                                             Guid A1714InsId ,
                                             string A1726InsEmpRUC )
      {
         // sWhereString collects the WHERE clauses through AddWhere. GXv_int1 has one slot per
         // entry of prmP011Q4, and a slot is set to 1 exactly when the clause naming that
         // parameter is left out.
         StringBuilder sWhereString = new StringBuilder();
         string scmdbuf;
         short[] GXv_int1 = new short[5];
         Object[] GXv_Object2 = new Object[2];
         scmdbuf = "SELECT [InsSucModComSigla], [InsSucClaveSocio], [InsSucAmbiente], [InsEmpRUC], [InsId], [InsSucNomSucursal], [InsSucEmpCodigo] FROM [TINH001EmpresasSucursales] WITH (NOLOCK)";
         // The company key and InsSucAmbiente = 3 are always applied. Only branches of this
         // company in environment 3 come back, whatever the filter holds.
         AddWhere(sWhereString, "([InsId] = @AV14auxInsId and [InsEmpRUC] = @AV13auxInsEmpRuc)");
         AddWhere(sWhereString, "([InsSucAmbiente] = 3)");
         // The value is trimmed first, so a partner key of only spaces counts as empty. The
         // partner clause is then dropped and slot 2 is flagged, so branches of every partner come
         // back.
         if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV21SDT_Filtro_PELNORA152_gxTpr_Socclavesocio)) )
         {
            AddWhere(sWhereString, "([InsSucClaveSocio] = @AV21SDT_F_1Socclavesocio)");
         }
         else
         {
            GXv_int1[2] = 1;
         }
         // Example: model "ABC" adds the exact match on InsSucModComSigla. An empty model or "LIC"
         // skips it and flags slot 3.
         if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV15auxModComNome)) && ( StringUtil.StrCmp(AV15auxModComNome, "LIC") != 0 ) )
         {
            AddWhere(sWhereString, "([InsSucModComSigla] = @AV15auxModComNome)");
         }
         else
         {
            GXv_int1[3] = 1;
         }
         // Only "LIC" widens the match to branches whose sigla is empty or NULL. With an empty
         // model neither model clause is added, slots 3 and 4 are both flagged, and the model does
         // not narrow the rows. Example: an empty partner with "LIC" gives the flags {0,0,1,1,0}.
         if ( StringUtil.StrCmp(AV15auxModComNome, "LIC") == 0 )
         {
            AddWhere(sWhereString, "([InsSucModComSigla] = @AV15auxModComNome or ([InsSucModComSigla] = '') or [InsSucModComSigla] IS NULL)");
         }
         else
         {
            GXv_int1[4] = 1;
         }
         // The WHERE clauses are appended before ORDER BY, which sorts by company and then by
         // branch code.
         scmdbuf = scmdbuf + sWhereString;
         scmdbuf = scmdbuf + " ORDER BY [InsId], [InsEmpRUC], [InsSucEmpCodigo]";
         // Slot 0 of the result holds the statement text and slot 1 the flag array.
         GXv_Object2[0] = scmdbuf;
         GXv_Object2[1] = GXv_int1;
         return GXv_Object2 ;
      }

      public override Object[] getDynamicStatement( int cursor ,
                                                    IGxContext context ,
                                                    Object[] dynConstraints )
      {
         // Only cursor 2 is built here. dynConstraints are read by position in the order of
         // conditional_P011Q4's parameters, so the caller must pass them in that order with the
         // exact types cast below.
         switch ( cursor )
         {
               case 2 :
                     return conditional_P011Q4(context, (string)dynConstraints[0] , (string)dynConstraints[1] , (string)dynConstraints[2] , (string)dynConstraints[3] , (short)dynConstraints[4] , (Guid)dynConstraints[5] , (string)dynConstraints[6] , (Guid)dynConstraints[7] , (string)dynConstraints[8] );
         }
         return base.getDynamicStatement(cursor, context, dynConstraints);
      }

      /// <summary>
      /// Each case fills the buffers in the order of the arrays handed to the provider, with a
      /// wasNull flag right after each column that can be NULL. A buffer of the wrong type makes
      /// the cast throw.
      /// </summary>
      public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
      {
         switch ( cursor )
         {
               // P011Q2 reads the RUC as a fixed 12-character string, then the status, the company
               // name and its null flag, the last sync time and InsId.
               case 0 :
                  ((string[]) buf[0])[0] = rslt.getString(1, 12);
                  ((short[]) buf[1])[0] = rslt.getShort(2);
                  ((string[]) buf[2])[0] = rslt.getVarchar(3);
                  ((bool[]) buf[3])[0] = rslt.wasNull(3);
                  ((DateTime[]) buf[4])[0] = rslt.getGXDateTime(4);
                  ((Guid[]) buf[5])[0] = rslt.getGuid(5);
                  return;
               case 1 :
                  ((long[]) buf[0])[0] = rslt.getLong(1);
                  ((string[]) buf[1])[0] = rslt.getString(2, 3);
                  return;
               // P011Q4 reads seven columns into eleven buffers, because the sigla, partner key,
               // environment and branch name each bring a null flag.
               case 2 :
                  ((string[]) buf[0])[0] = rslt.getString(1, 3);
                  ((bool[]) buf[1])[0] = rslt.wasNull(1);
                  ((string[]) buf[2])[0] = rslt.getVarchar(2);
                  ((bool[]) buf[3])[0] = rslt.wasNull(2);
                  ((short[]) buf[4])[0] = rslt.getShort(3);
                  ((bool[]) buf[5])[0] = rslt.wasNull(3);
                  ((string[]) buf[6])[0] = rslt.getString(4, 12);
                  ((Guid[]) buf[7])[0] = rslt.getGuid(5);
                  ((string[]) buf[8])[0] = rslt.getVarchar(6);
                  ((bool[]) buf[9])[0] = rslt.wasNull(6);
                  ((long[]) buf[10])[0] = rslt.getLong(7);
                  return;
               case 3 :
                  ((string[]) buf[0])[0] = rslt.getVarchar(1);
                  ((string[]) buf[1])[0] = rslt.getVarchar(2);
                  ((long[]) buf[2])[0] = rslt.getLong(3);
                  return;
               // P011Q6 reads the billing row; FacDatosIntegros comes as a bool and FacSeq, the
               // sort key, comes last.
               case 4 :
                  ((string[]) buf[0])[0] = rslt.getString(1, 12);
                  ((short[]) buf[1])[0] = rslt.getShort(2);
                  ((short[]) buf[2])[0] = rslt.getShort(3);
                  ((Guid[]) buf[3])[0] = rslt.getGuid(4);
                  ((string[]) buf[4])[0] = rslt.getVarchar(5);
                  ((long[]) buf[5])[0] = rslt.getLong(6);
                  ((bool[]) buf[6])[0] = rslt.getBool(7);
                  ((long[]) buf[7])[0] = rslt.getLong(8);
                  return;
         }
      }

   }

}
