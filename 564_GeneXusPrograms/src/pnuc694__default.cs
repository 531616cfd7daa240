/*
 * Defines seven read-only cursors over the partner, count, company, product and commercial-model
 * tables, opened by index. cursorDefinitions fills one static array once, and getCursors wraps it
 * in ForEachCursors in the same order. For indices 0 and 1, getDynamicStatement builds the
 * statement per call. Those statements drop the partner and model conditions the filter leaves
 * empty and mark the unused parameters. getResults copies each fetched row into the caller's
 * buffers by column ordinal.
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
   /// Statements of the partners' monthly totals of the cloud (pnuc694), from the values it passes and
   /// the columns it reads, as its sibling pnuc689 reads the same tables: P01GC2 the partners (TNUC035,
   /// all or the filter's), P01GC3 the month's receipt counts (TNUC029, by the filter's partner and
   /// commercial model), P01GC4/P01GC5 a RUC's head office and its products, P01GC6 the filter's
   /// commercial model, P01GC7 every model, P01GC8 a RUC's products with their environment.
   /// </summary>
   public class pnuc694__default : DataStoreHelperBase, IDataStoreHelper
   {
      /// <summary>
      /// The position of each cursor here is the index used by getDynamicStatement and getResults.
      /// cursorDefinitions must run first so that def is filled.
      /// </summary>
      public ICursor[] getCursors( )
      {
         cursorDefinitions();
         return new Cursor[] {
          new ForEachCursor(def[0])
         ,new ForEachCursor(def[1])
         ,new ForEachCursor(def[2])
         ,new ForEachCursor(def[3])
         ,new ForEachCursor(def[4])
         ,new ForEachCursor(def[5])
         ,new ForEachCursor(def[6])
       };
      }

      /// <summary>
      /// Static and lazily filled, so all instances share one set of definitions.
      /// </summary>
      private static CursorDef[] def;
      private void cursorDefinitions( )
      {
         if ( def == null )
         {
            Object[] prmP01GC2;
            prmP01GC2 = new Object[] {
            new ParDef("@AV20SDT_F_1Socclavesocio",GXType.NVarChar,40,0)
            };
            // Follows the placeholder order of conditional_P01GC3: Ano and Mes from the combined
            // condition, Ano and Mes again for the next two conditions, then the model code and
            // the partner key. These last two are the flag slots 4 and 5.
            Object[] prmP01GC3;
            prmP01GC3 = new Object[] {
            new ParDef("@AV20SDT_Filtro_PELNORA152__Ano",GXType.Int16,4,0) ,
            new ParDef("@AV20SDT_Filtro_PELNORA152__Mes",GXType.Int16,2,0) ,
            new ParDef("@AV20SDT_Filtro_PELNORA152__Ano",GXType.Int16,4,0) ,
            new ParDef("@AV20SDT_Filtro_PELNORA152__Mes",GXType.Int16,2,0) ,
            new ParDef("@AV35TCoModComercial",GXType.NVarChar,3,0) ,
            new ParDef("@AV20SDT_F_1Socclavesocio",GXType.NVarChar,40,0)
            };
            Object[] prmP01GC4;
            prmP01GC4 = new Object[] {
            new ParDef("@AV33auxEmpRuc",GXType.NChar,12,0)
            };
            Object[] prmP01GC5;
            prmP01GC5 = new Object[] {
            new ParDef("@EmpCodigo",GXType.Decimal,10,0)
            };
            Object[] prmP01GC6;
            prmP01GC6 = new Object[] {
            new ParDef("@AV20SDT_F_2Filempmodcomercial",GXType.Decimal,10,0)
            };
            Object[] prmP01GC7;
            prmP01GC7 = new Object[] {
            };
            Object[] prmP01GC8;
            prmP01GC8 = new Object[] {
            new ParDef("@AV37TCoRUC",GXType.NChar,12,0)
            };
            // P01GC2 (index 0) and P01GC3 (index 1) are built by getDynamicStatement. P01GC4 finds
            // a RUC's head-office row ('S'), and P01GC5 lists that company's products. P01GC8
            // joins products to companies by RUC, with no environment condition, and returns
            // EmpAmbiente so the caller can test it.
            def= new CursorDef[] {
                new CursorDef("P01GC2", "scmdbuf",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP01GC2,100, GxCacheFrequency.OFF ,true,false )
               ,new CursorDef("P01GC3", "scmdbuf",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP01GC3,100, GxCacheFrequency.OFF ,true,false )
               ,new CursorDef("P01GC4", "SELECT TOP 1 [EmpCodigo], [EmpCasaPrincipal], [EmpRuc] FROM [TNUC007] WITH (NOLOCK) WHERE ([EmpRuc] = @AV33auxEmpRuc) AND ([EmpCasaPrincipal] = 'S') ORDER BY [EmpRuc] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP01GC4,1, GxCacheFrequency.OFF ,true,true )
               ,new CursorDef("P01GC5", "SELECT [EmpCodigo], [EmpModComercial], [ProCodigo] FROM [TNUC007Produtos] WITH (NOLOCK) WHERE [EmpCodigo] = @EmpCodigo ORDER BY [EmpCodigo] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP01GC5,100, GxCacheFrequency.OFF ,false,false )
               ,new CursorDef("P01GC6", "SELECT TOP 1 [ModComSequencial], [ModComSigla] FROM [TNUC036] WITH (NOLOCK) WHERE [ModComSequencial] = @AV20SDT_F_2Filempmodcomercial ORDER BY [ModComSequencial] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP01GC6,1, GxCacheFrequency.OFF ,false,true )
               ,new CursorDef("P01GC7", "SELECT [ModComSigla], [ModComSequencial] FROM [TNUC036] WITH (NOLOCK) ORDER BY [ModComSequencial] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP01GC7,100, GxCacheFrequency.OFF ,false,false )
               ,new CursorDef("P01GC8", "SELECT T1.[EmpCodigo], T2.[EmpRuc], T1.[EmpAmbiente], T1.[ProCodigo] FROM ([TNUC007Produtos] T1 WITH (NOLOCK) INNER JOIN [TNUC007] T2 WITH (NOLOCK) ON T2.[EmpCodigo] = T1.[EmpCodigo]) WHERE T2.[EmpRuc] = @AV37TCoRUC ORDER BY T1.[EmpCodigo], T1.[ProCodigo] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP01GC8,100, GxCacheFrequency.OFF ,false,false )
            };
         }
      }

      /// <summary>
      /// Builds the TNUC035 partner scan for cursor 0 and returns the pair of SQL text and flags.
      /// The single flag slot matches the only parameter.
      /// </summary>
      protected Object[] conditional_P01GC2( IGxContext context ,
                                             string AV20SDT_Filtro_PELNORA152_gxTpr_Socclavesocio ,
                                             string A1575SocClaveSocio )
      {
         StringBuilder sWhereString = new StringBuilder();
         string scmdbuf;
         short[] GXv_int1 = new short[1];
         Object[] GXv_Object2 = new Object[2];
         scmdbuf = "SELECT [SocClaveSocio], [SocSequencial], [SocRazaoSocial] FROM [TNUC035] WITH (NOLOCK)";
         // Both sides are trimmed before comparing, so a key stored or passed with leading or
         // trailing spaces still matches. A blank key leaves the condition out and returns every
         // partner, ordered by SocRazaoSocial.
         if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV20SDT_Filtro_PELNORA152_gxTpr_Socclavesocio)) )
         {
            AddWhere(sWhereString, "(RTRIM(LTRIM([SocClaveSocio])) = RTRIM(LTRIM(@AV20SDT_F_1Socclavesocio)))");
         }
         else
         {
            // Slot 0 marks the only parameter, @AV20SDT_F_1Socclavesocio, as absent from the text.
            GXv_int1[0] = 1;
         }
         scmdbuf = scmdbuf + sWhereString;
         scmdbuf = scmdbuf + " ORDER BY [SocRazaoSocial]";
         GXv_Object2[0] = scmdbuf;
         GXv_Object2[1] = GXv_int1;
         return GXv_Object2 ;
      }

      /// <summary>
      /// Builds the TNUC029 statement for cursor 1. Unlike cursor 1 of pnuc690__default, it has no
      /// RUC condition, so it returns the month's rows for every RUC. The six flag slots match the
      /// six entries of prmP01GC3.
      /// </summary>
      protected Object[] conditional_P01GC3( IGxContext context ,
                                             long AV20SDT_Filtro_PELNORA152_gxTpr_Filempmodcomercial ,
                                             string AV20SDT_Filtro_PELNORA152_gxTpr_Socclavesocio ,
                                             string A2221TCoModComercial ,
                                             string AV35TCoModComercial ,
                                             string A2220TCoChaveParceiro ,
                                             short AV20SDT_Filtro_PELNORA152_gxTpr_Ano ,
                                             short AV20SDT_Filtro_PELNORA152_gxTpr_Mes ,
                                             short A1391TCoAno ,
                                             short A1392TCoMes )
      {
         StringBuilder sWhereString = new StringBuilder();
         string scmdbuf;
         short[] GXv_int3 = new short[6];
         Object[] GXv_Object4 = new Object[2];
         scmdbuf = "SELECT [TCoChaveParceiro], [TCoModComercial], [TCoMes], [TCoAno], [TCoRUC], [TCoSal], [TCoOrigem], [TCoCantidad], [TCoSequencial] FROM [TNUC029] WITH (NOLOCK)";
         // AddWhere appends each condition to sWhereString, which is then placed after the FROM
         // clause. The year and the month are always bound.
         AddWhere(sWhereString, "([TCoAno] = @AV20SDT_Filtro_PELNORA152__Ano and [TCoMes] = @AV20SDT_Filtro_PELNORA152__Mes)");
         AddWhere(sWhereString, "([TCoAno] = @AV20SDT_Filtro_PELNORA152__Ano)");
         AddWhere(sWhereString, "([TCoMes] = @AV20SDT_Filtro_PELNORA152__Mes)");
         // A nonzero numeric filter adds a condition on the three-character code
         // AV35TCoModComercial. Rows with an empty or NULL model also pass. A filter value of 0
         // leaves the condition out and sets slot 4.
         if ( ! (0==AV20SDT_Filtro_PELNORA152_gxTpr_Filempmodcomercial) )
         {
            AddWhere(sWhereString, "([TCoModComercial] = @AV35TCoModComercial or ([TCoModComercial] = '') or [TCoModComercial] IS NULL)");
         }
         else
         {
            // Slot 4 is the fifth parameter, @AV35TCoModComercial.
            GXv_int3[4] = 1;
         }
         // Right-trimming makes an all-blank partner key count as absent. In that case the text
         // has no partner condition and slot 5, the partner key parameter, is set.
         if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV20SDT_Filtro_PELNORA152_gxTpr_Socclavesocio)) )
         {
            AddWhere(sWhereString, "([TCoChaveParceiro] = @AV20SDT_F_1Socclavesocio)");
         }
         else
         {
            GXv_int3[5] = 1;
         }
         scmdbuf = scmdbuf + sWhereString;
         scmdbuf = scmdbuf + " ORDER BY [TCoAno], [TCoMes]";
         GXv_Object4[0] = scmdbuf;
         GXv_Object4[1] = GXv_int3;
         return GXv_Object4 ;
      }

      /// <summary>
      /// Sends index 0 to conditional_P01GC2 and index 1 to conditional_P01GC3, and passes every
      /// other index to the base class. The elements of dynConstraints are unboxed by exact casts,
      /// so each one must be boxed as that type; for example, the first element for index 1 must be
      /// a long.
      /// </summary>
      public override Object[] getDynamicStatement( int cursor ,
                                                    IGxContext context ,
                                                    Object[] dynConstraints )
      {
         switch ( cursor )
         {
               case 0 :
                     // The order is the filter's partner key, then the row's SocClaveSocio.
                     return conditional_P01GC2(context, (string)dynConstraints[0] , (string)dynConstraints[1] );
               case 1 :
                     // The order is: numeric model, partner key, row model, model code, row
                     // partner, year, month, then the row's year and month.
                     return conditional_P01GC3(context, (long)dynConstraints[0] , (string)dynConstraints[1] , (string)dynConstraints[2] , (string)dynConstraints[3] , (string)dynConstraints[4] , (short)dynConstraints[5] , (short)dynConstraints[6] , (short)dynConstraints[7] , (short)dynConstraints[8] );
         }
         return base.getDynamicStatement(cursor, context, dynConstraints);
      }

      /// <summary>
      /// Writes the current row of the given cursor into the one-element arrays in buf, reading
      /// columns by ordinal starting at 1. Nullable columns are followed by a wasNull flag in the
      /// next slot, and the slot order must follow each SELECT list.
      /// </summary>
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
               // P01GC3: the first eight columns each fill a value slot and a null-flag slot, for
               // example TCoRUC in buf[8] with its flag in buf[9]. TCoSequencial goes to buf[16]
               // with no flag.
               case 1 :
                  ((string[]) buf[0])[0] = rslt.getVarchar(1);
                  ((bool[]) buf[1])[0] = rslt.wasNull(1);
                  ((string[]) buf[2])[0] = rslt.getString(2, 3);
                  ((bool[]) buf[3])[0] = rslt.wasNull(2);
                  ((short[]) buf[4])[0] = rslt.getShort(3);
                  ((bool[]) buf[5])[0] = rslt.wasNull(3);
                  ((short[]) buf[6])[0] = rslt.getShort(4);
                  ((bool[]) buf[7])[0] = rslt.wasNull(4);
                  ((string[]) buf[8])[0] = rslt.getString(5, 12);
                  ((bool[]) buf[9])[0] = rslt.wasNull(5);
                  ((string[]) buf[10])[0] = rslt.getVarchar(6);
                  ((bool[]) buf[11])[0] = rslt.wasNull(6);
                  ((string[]) buf[12])[0] = rslt.getVarchar(7);
                  ((bool[]) buf[13])[0] = rslt.wasNull(7);
                  ((string[]) buf[14])[0] = rslt.getVarchar(8);
                  ((bool[]) buf[15])[0] = rslt.wasNull(8);
                  ((long[]) buf[16])[0] = rslt.getLong(9);
                  return;
               // P01GC4: EmpCodigo, then EmpCasaPrincipal, then the 12-character EmpRuc.
               case 2 :
                  ((long[]) buf[0])[0] = rslt.getLong(1);
                  ((string[]) buf[1])[0] = rslt.getVarchar(2);
                  ((string[]) buf[2])[0] = rslt.getString(3, 12);
                  return;
               case 3 :
                  ((long[]) buf[0])[0] = rslt.getLong(1);
                  ((long[]) buf[1])[0] = rslt.getLong(2);
                  ((bool[]) buf[2])[0] = rslt.wasNull(2);
                  ((long[]) buf[3])[0] = rslt.getLong(3);
                  return;
               case 4 :
                  ((long[]) buf[0])[0] = rslt.getLong(1);
                  ((string[]) buf[1])[0] = rslt.getString(2, 3);
                  return;
               case 5 :
                  ((string[]) buf[0])[0] = rslt.getString(1, 3);
                  ((long[]) buf[1])[0] = rslt.getLong(2);
                  return;
               // P01GC8: EmpCodigo, EmpRuc, EmpAmbiente as a short, then ProCodigo, with no null
               // flags.
               case 6 :
                  ((long[]) buf[0])[0] = rslt.getLong(1);
                  ((string[]) buf[1])[0] = rslt.getString(2, 12);
                  ((short[]) buf[2])[0] = rslt.getShort(3);
                  ((long[]) buf[3])[0] = rslt.getLong(4);
                  return;
         }
      }

   }

}
