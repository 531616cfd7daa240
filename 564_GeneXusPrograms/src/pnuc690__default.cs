/*
 * Defines fifteen read-only cursors that callers open by index. getCursors wraps each definition
 * in a ForEachCursor, the caller binds the parameters, and getResults copies each fetched row into
 * the caller's buffers. The definitions sit in one static array that cursorDefinitions fills once,
 * so every instance shares them, and the array's order fixes the indices that the other methods
 * switch on. Index 1 (TNUC029 counts) and index 11 (TINH002 billing rows) get their statement text
 * per call from getDynamicStatement. For those two, the partner and commercial-model conditions
 * are dropped when the filter leaves them blank or zero, and the method reports which parameters
 * the text no longer uses. The other cursors are fixed scans and single-row lookups of companies,
 * branches, products, partners and commercial models.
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
   /// Statements of the detailed totals of the cloud and of the in-house installations (pnuc690, its .2
   /// build), from the values it passes and the columns it reads; its cloud half reads as pnuc697 does
   /// (P01FZ2-P01FZ10: TNUC007RUT, TNUC029, TNUC036, TNUC007, TNUC007Produtos, TNUC035), its in-house half
   /// as pnuc447 and pnuc698 do (P01FZ11 every company of the installations, P01FZ12 its production
   /// branches, P01FZ13 its billing rows of the month by the filter's partner and commercial model,
   /// P01FZ14 a partner, P01FZ15 the filter's commercial model, P01FZ16 a RUC's branches).
   /// </summary>
   public class pnuc690__default : DataStoreHelperBase, IDataStoreHelper
   {
      /// <summary>
      /// Returns one ForEachCursor per definition, in the same order as def. The position of each
      /// cursor in this array is the index later passed to getDynamicStatement and getResults, so
      /// the two lists must stay aligned when a cursor is added or moved.
      /// </summary>
      public ICursor[] getCursors( )
      {
         // Runs first so that def is filled before it is indexed; on a first call def would
         // otherwise still be null.
         cursorDefinitions();
         return new Cursor[] {
          new ForEachCursor(def[0])
         ,new ForEachCursor(def[1])
         ,new ForEachCursor(def[2])
         ,new ForEachCursor(def[3])
         ,new ForEachCursor(def[4])
         ,new ForEachCursor(def[5])
         ,new ForEachCursor(def[6])
         ,new ForEachCursor(def[7])
         ,new ForEachCursor(def[8])
         ,new ForEachCursor(def[9])
         ,new ForEachCursor(def[10])
         ,new ForEachCursor(def[11])
         ,new ForEachCursor(def[12])
         ,new ForEachCursor(def[13])
         ,new ForEachCursor(def[14])
       };
      }

      /// <summary>
      /// Static, so a single set of definitions is shared by all instances. It stays null until the
      /// first call to cursorDefinitions.
      /// </summary>
      private static CursorDef[] def;
      private void cursorDefinitions( )
      {
         // The definitions and their parameter lists are built only on the first call; later calls
         // reuse the array already stored.
         if ( def == null )
         {
            Object[] prmP01FZ2;
            prmP01FZ2 = new Object[] {
            };
            // The order of this list mirrors the order in which placeholders appear in the built
            // text. Ano, Mes and RUT come from the first condition, then Ano and Mes again for the
            // next two conditions, then the model code and the partner key. The flag slots 5 and 6
            // set by conditional_P01FZ3 refer to the last two entries.
            Object[] prmP01FZ3;
            prmP01FZ3 = new Object[] {
            new ParDef("@AV29SDT_Filtro_PELNORA152__Ano",GXType.Int16,4,0) ,
            new ParDef("@AV29SDT_Filtro_PELNORA152__Mes",GXType.Int16,2,0) ,
            new ParDef("@AV10auxRUT",GXType.NChar,12,0) ,
            new ParDef("@AV29SDT_Filtro_PELNORA152__Ano",GXType.Int16,4,0) ,
            new ParDef("@AV29SDT_Filtro_PELNORA152__Mes",GXType.Int16,2,0) ,
            new ParDef("@AV46TcoModComercial",GXType.NVarChar,3,0) ,
            new ParDef("@AV29SDT_F_1Socclavesocio",GXType.NVarChar,40,0)
            };
            Object[] prmP01FZ4;
            prmP01FZ4 = new Object[] {
            };
            Object[] prmP01FZ5;
            prmP01FZ5 = new Object[] {
            new ParDef("@AV29SDT_F_2Filempmodcomercial",GXType.Decimal,10,0)
            };
            Object[] prmP01FZ6;
            prmP01FZ6 = new Object[] {
            new ParDef("@AV47TcoCodDGISucursal",GXType.Int16,4,0) ,
            new ParDef("@AV10auxRUT",GXType.NChar,12,0)
            };
            Object[] prmP01FZ7;
            prmP01FZ7 = new Object[] {
            new ParDef("@AV16EmpCodCasaPrincipal",GXType.Decimal,10,0)
            };
            Object[] prmP01FZ8;
            prmP01FZ8 = new Object[] {
            new ParDef("@AV49SocClaveSocio",GXType.NVarChar,40,0)
            };
            Object[] prmP01FZ9;
            prmP01FZ9 = new Object[] {
            new ParDef("@AV10auxRUT",GXType.NChar,12,0)
            };
            Object[] prmP01FZ10;
            prmP01FZ10 = new Object[] {
            new ParDef("@AV10auxRUT",GXType.NChar,12,0)
            };
            Object[] prmP01FZ11;
            prmP01FZ11 = new Object[] {
            };
            Object[] prmP01FZ12;
            prmP01FZ12 = new Object[] {
            new ParDef("@AV40auxInsId",GXType.UniqueIdentifier,4,0) ,
            new ParDef("@AV38auxInsEmpRUC",GXType.NChar,12,0)
            };
            // Follows the placeholder order of conditional_P01FZ13: InsId, Ano, Mes and RUC, then
            // Ano and Mes again, then the partner key. @AV51FacModComercial is listed twice, once
            // for the exact-match condition and once for the condition that also accepts empty or
            // NULL. At most one of those two conditions is ever emitted.
            Object[] prmP01FZ13;
            prmP01FZ13 = new Object[] {
            new ParDef("@AV40auxInsId",GXType.UniqueIdentifier,4,0) ,
            new ParDef("@AV29SDT_Filtro_PELNORA152__Ano",GXType.Int16,4,0) ,
            new ParDef("@AV29SDT_Filtro_PELNORA152__Mes",GXType.Int16,2,0) ,
            new ParDef("@AV38auxInsEmpRUC",GXType.NChar,12,0) ,
            new ParDef("@AV29SDT_Filtro_PELNORA152__Ano",GXType.Int16,4,0) ,
            new ParDef("@AV29SDT_Filtro_PELNORA152__Mes",GXType.Int16,2,0) ,
            new ParDef("@AV29SDT_F_1Socclavesocio",GXType.NVarChar,40,0) ,
            new ParDef("@AV51FacModComercial",GXType.NChar,3,0) ,
            new ParDef("@AV51FacModComercial",GXType.NChar,3,0)
            };
            Object[] prmP01FZ14;
            prmP01FZ14 = new Object[] {
            new ParDef("@AV50FacChaveParceiro",GXType.NVarChar,40,0)
            };
            Object[] prmP01FZ15;
            prmP01FZ15 = new Object[] {
            new ParDef("@AV29SDT_F_2Filempmodcomercial",GXType.Decimal,10,0)
            };
            Object[] prmP01FZ16;
            prmP01FZ16 = new Object[] {
            new ParDef("@AV56FacRUC",GXType.NChar,12,0)
            };
            // The order here sets the cursor indices. P01FZ5 and P01FZ15 map a numeric
            // ModComSequencial to its ModComSigla. P01FZ6 demands both the RUC and the branch code
            // plus EmpAmbiente = 3. P01FZ12 likewise demands InsSucAmbiente = 3. P01FZ16 has no
            // InsId condition, so it matches the RUC's branches across every installation.
            def= new CursorDef[] {
                new CursorDef("P01FZ2", "SELECT [EmpRuc], [EmpStatus], [EmpRazSocial] FROM [TNUC007RUT] WITH (NOLOCK) ORDER BY [EmpRazSocial], [EmpStatus], [EmpRuc] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP01FZ2,100, GxCacheFrequency.OFF ,true,false )
               ,new CursorDef("P01FZ3", "scmdbuf",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP01FZ3,100, GxCacheFrequency.OFF ,true,false )
               ,new CursorDef("P01FZ4", "SELECT [ModComSigla], [ModComSequencial] FROM [TNUC036] WITH (NOLOCK) ORDER BY [ModComSequencial] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP01FZ4,100, GxCacheFrequency.OFF ,false,false )
               ,new CursorDef("P01FZ5", "SELECT TOP 1 [ModComSequencial], [ModComSigla] FROM [TNUC036] WITH (NOLOCK) WHERE [ModComSequencial] = @AV29SDT_F_2Filempmodcomercial ORDER BY [ModComSequencial] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP01FZ5,1, GxCacheFrequency.OFF ,false,true )
               ,new CursorDef("P01FZ6", "SELECT TOP 1 T1.[EmpAmbiente], T2.[EmpRuc], T2.[EmpCodDGISucursal], T2.[EmpCasaPrincipal], T1.[EmpCodigo], T1.[ProCodigo] FROM ([TNUC007Produtos] T1 WITH (NOLOCK) INNER JOIN [TNUC007] T2 WITH (NOLOCK) ON T2.[EmpCodigo] = T1.[EmpCodigo]) WHERE (T2.[EmpCodDGISucursal] = @AV47TcoCodDGISucursal and T2.[EmpRuc] = @AV10auxRUT) AND (T1.[EmpAmbiente] = 3) ORDER BY T1.[EmpCodigo], T1.[ProCodigo] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP01FZ6,1, GxCacheFrequency.OFF ,false,true )
               ,new CursorDef("P01FZ7", "SELECT [EmpCodigo], [EmpModComercial], [ProCodigo] FROM [TNUC007Produtos] WITH (NOLOCK) WHERE [EmpCodigo] = @AV16EmpCodCasaPrincipal ORDER BY [EmpCodigo] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP01FZ7,100, GxCacheFrequency.OFF ,false,false )
               ,new CursorDef("P01FZ8", "SELECT TOP 1 [SocClaveSocio], [SocRazaoSocial], [SocSequencial] FROM [TNUC035] WITH (NOLOCK) WHERE [SocClaveSocio] = @AV49SocClaveSocio ORDER BY [SocSequencial] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP01FZ8,1, GxCacheFrequency.OFF ,false,true )
               ,new CursorDef("P01FZ9", "SELECT TOP 1 [EmpCasaPrincipal], [EmpRuc], [EmpNomSucursal], [EmpCodigo] FROM [TNUC007] WITH (NOLOCK) WHERE ([EmpRuc] = @AV10auxRUT) AND ([EmpCasaPrincipal] = 'S') ORDER BY [EmpRuc] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP01FZ9,1, GxCacheFrequency.OFF ,false,true )
               ,new CursorDef("P01FZ10", "SELECT TOP 1 [EmpRuc], [EmpNomSucursal], [EmpCodigo] FROM [TNUC007] WITH (NOLOCK) WHERE [EmpRuc] = @AV10auxRUT ORDER BY [EmpRuc] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP01FZ10,1, GxCacheFrequency.OFF ,false,true )
               ,new CursorDef("P01FZ11", "SELECT [InsEmpRUC], [InsEmpStatus], [InsEmpRazSocial], [InsEmpFchHorUltimaSincronizaci], [InsId] FROM [TINH001Empresas] WITH (NOLOCK) ORDER BY [InsId], [InsEmpRUC] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP01FZ11,100, GxCacheFrequency.OFF ,true,false )
               ,new CursorDef("P01FZ12", "SELECT [InsSucAmbiente], [InsEmpRUC], [InsId], [InsSucEmpCodigo] FROM [TINH001EmpresasSucursales] WITH (NOLOCK) WHERE ([InsId] = @AV40auxInsId and [InsEmpRUC] = @AV38auxInsEmpRUC) AND ([InsSucAmbiente] = 3) ORDER BY [InsId], [InsEmpRUC] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP01FZ12,100, GxCacheFrequency.OFF ,true,false )
               ,new CursorDef("P01FZ13", "scmdbuf",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP01FZ13,100, GxCacheFrequency.OFF ,true,false )
               ,new CursorDef("P01FZ14", "SELECT TOP 1 [SocClaveSocio], [SocRazaoSocial], [SocSequencial] FROM [TNUC035] WITH (NOLOCK) WHERE [SocClaveSocio] = @AV50FacChaveParceiro ORDER BY [SocSequencial] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP01FZ14,1, GxCacheFrequency.OFF ,false,true )
               ,new CursorDef("P01FZ15", "SELECT TOP 1 [ModComSequencial], [ModComSigla] FROM [TNUC036] WITH (NOLOCK) WHERE [ModComSequencial] = @AV29SDT_F_2Filempmodcomercial ORDER BY [ModComSequencial] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP01FZ15,1, GxCacheFrequency.OFF ,false,true )
               ,new CursorDef("P01FZ16", "SELECT [InsEmpRUC], [InsSucAmbiente], [InsId], [InsSucEmpCodigo] FROM [TINH001EmpresasSucursales] WITH (NOLOCK) WHERE [InsEmpRUC] = @AV56FacRUC ORDER BY [InsId], [InsEmpRUC], [InsSucEmpCodigo] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP01FZ16,100, GxCacheFrequency.OFF ,false,false )
            };
         }
      }

      /// <summary>
      /// Builds the TNUC029 statement for cursor 1 and returns it as a two-element array. Element 0
      /// is the SQL text and element 1 is a short array with one slot per entry of prmP01FZ3. A
      /// slot holds 1 when the condition using that parameter was left out of the text.
      /// </summary>
      protected Object[] conditional_P01FZ3( IGxContext context ,
                                             long AV29SDT_Filtro_PELNORA152_gxTpr_Filempmodcomercial ,
                                             string AV29SDT_Filtro_PELNORA152_gxTpr_Socclavesocio ,
                                             string A2221TCoModComercial ,
                                             string AV46TcoModComercial ,
                                             string A2220TCoChaveParceiro ,
                                             short AV29SDT_Filtro_PELNORA152_gxTpr_Ano ,
                                             short AV29SDT_Filtro_PELNORA152_gxTpr_Mes ,
                                             string AV10auxRUT ,
                                             short A1391TCoAno ,
                                             short A1392TCoMes ,
                                             string A1393TCoRUC )
      {
         StringBuilder sWhereString = new StringBuilder();
         string scmdbuf;
         // Seven slots, one for each of the seven parameters of prmP01FZ3. Only slots 5 and 6 are
         // ever set.
         short[] GXv_int1 = new short[7];
         Object[] GXv_Object2 = new Object[2];
         scmdbuf = "SELECT [TCoChaveParceiro], [TCoModComercial], [TCoRUC], [TCoMes], [TCoAno], [TCoCodDGISucursal], [TCoSal], [TCoOrigem], [TCoCantidad], [TCoSequencial] FROM [TNUC029] WITH (NOLOCK)";
         // AddWhere appends each condition to sWhereString, and the result is then concatenated
         // after the FROM clause. These first three conditions are always present, so the year,
         // the month and the RUC are always bound.
         AddWhere(sWhereString, "([TCoAno] = @AV29SDT_Filtro_PELNORA152__Ano and [TCoMes] = @AV29SDT_Filtro_PELNORA152__Mes and [TCoRUC] = @AV10auxRUT)");
         AddWhere(sWhereString, "([TCoAno] = @AV29SDT_Filtro_PELNORA152__Ano)");
         AddWhere(sWhereString, "([TCoMes] = @AV29SDT_Filtro_PELNORA152__Mes)");
         // The choice rests on the numeric model in the filter, but the value bound is
         // AV46TcoModComercial, a three-character code. Rows whose TCoModComercial is empty or
         // NULL also pass, so untagged rows count under any chosen model. For example, a filter
         // model of 0 leaves the condition out, while any nonzero value adds it.
         if ( ! (0==AV29SDT_Filtro_PELNORA152_gxTpr_Filempmodcomercial) )
         {
            AddWhere(sWhereString, "([TCoModComercial] = @AV46TcoModComercial or ([TCoModComercial] = '') or [TCoModComercial] IS NULL)");
         }
         else
         {
            // With no model filter, slot 5 is set. That slot lines up with the sixth parameter,
            // @AV46TcoModComercial, which the text then does not contain.
            GXv_int1[5] = 1;
         }
         // The key is right-trimmed first, so a key made only of blanks counts as absent and
         // returns rows of every partner.
         if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV29SDT_Filtro_PELNORA152_gxTpr_Socclavesocio)) )
         {
            AddWhere(sWhereString, "([TCoChaveParceiro] = @AV29SDT_F_1Socclavesocio)");
         }
         else
         {
            // Slot 6 lines up with the seventh parameter, the partner key, which is missing from
            // the text in this branch.
            GXv_int1[6] = 1;
         }
         scmdbuf = scmdbuf + sWhereString;
         // The ORDER BY is appended only after every condition, so it always comes last in the
         // text.
         scmdbuf = scmdbuf + " ORDER BY [TCoRUC], [TCoAno], [TCoMes]";
         GXv_Object2[0] = scmdbuf;
         GXv_Object2[1] = GXv_int1;
         return GXv_Object2 ;
      }

      /// <summary>
      /// Builds the TINH002 statement for cursor 11 in the same two-element form. The rows are
      /// limited to one installation, year, month and RUC, with optional conditions on the partner
      /// and the commercial model. The nine flag slots match the nine entries of prmP01FZ13.
      /// </summary>
      protected Object[] conditional_P01FZ13( IGxContext context ,
                                              string AV29SDT_Filtro_PELNORA152_gxTpr_Socclavesocio ,
                                              string AV51FacModComercial ,
                                              string A2218FacChaveParceiro ,
                                              string A2219FacModComercial ,
                                              Guid AV40auxInsId ,
                                              short AV29SDT_Filtro_PELNORA152_gxTpr_Ano ,
                                              short AV29SDT_Filtro_PELNORA152_gxTpr_Mes ,
                                              string AV38auxInsEmpRUC ,
                                              Guid A1714InsId ,
                                              short A1750FacAno ,
                                              short A1751FacMes ,
                                              string A1752FacRUC )
      {
         StringBuilder sWhereString = new StringBuilder();
         string scmdbuf;
         short[] GXv_int3 = new short[9];
         Object[] GXv_Object4 = new Object[2];
         scmdbuf = "SELECT [FacModComercial], [FacChaveParceiro], [FacRUC], [FacMes], [FacAno], [InsId], [FacOrigem], [FacCantidad], [FacDatosIntegros], [FacSeq] FROM [TINH002] WITH (NOLOCK)";
         // These three conditions are always present, so InsId, the year, the month and the RUC
         // are always bound.
         AddWhere(sWhereString, "([InsId] = @AV40auxInsId and [FacAno] = @AV29SDT_Filtro_PELNORA152__Ano and [FacMes] = @AV29SDT_Filtro_PELNORA152__Mes and [FacRUC] = @AV38auxInsEmpRUC)");
         AddWhere(sWhereString, "([FacAno] = @AV29SDT_Filtro_PELNORA152__Ano)");
         AddWhere(sWhereString, "([FacMes] = @AV29SDT_Filtro_PELNORA152__Mes)");
         // Works like the partner condition of cursor 1: a blank or all-space key leaves the
         // condition out and sets slot 6.
         if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV29SDT_Filtro_PELNORA152_gxTpr_Socclavesocio)) )
         {
            AddWhere(sWhereString, "([FacChaveParceiro] = @AV29SDT_F_1Socclavesocio)");
         }
         else
         {
            GXv_int3[6] = 1;
         }
         // A model code splits into three cases. "LIC" skips this condition and takes the one
         // below. Any other non-blank code gets an exact match here and sets slot 8 below. A blank
         // code sets both slot 7 and slot 8, so no model condition is added at all.
         if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV51FacModComercial)) && ( StringUtil.StrCmp(AV51FacModComercial, "LIC") != 0 ) )
         {
            AddWhere(sWhereString, "([FacModComercial] = @AV51FacModComercial)");
         }
         else
         {
            // Slot 7 is the first @AV51FacModComercial entry, which is bound only for the
            // exact-match condition.
            GXv_int3[7] = 1;
         }
         // For "LIC", the rows tagged LIC and the rows with an empty or NULL model are all
         // returned together.
         if ( StringUtil.StrCmp(AV51FacModComercial, "LIC") == 0 )
         {
            AddWhere(sWhereString, "([FacModComercial] = @AV51FacModComercial or ([FacModComercial] = '') or [FacModComercial] IS NULL)");
         }
         else
         {
            // Slot 8 is the second @AV51FacModComercial entry, which is used only by the LIC
            // condition.
            GXv_int3[8] = 1;
         }
         scmdbuf = scmdbuf + sWhereString;
         scmdbuf = scmdbuf + " ORDER BY [FacSeq]";
         GXv_Object4[0] = scmdbuf;
         GXv_Object4[1] = GXv_int3;
         return GXv_Object4 ;
      }

      /// <summary>
      /// Routes cursor index 1 to conditional_P01FZ3 and index 11 to conditional_P01FZ13, and hands
      /// every other index to the base class. The values in dynConstraints are positional and are
      /// unboxed with exact casts. Each element must therefore be boxed as precisely the cast type;
      /// for example, the first element for cursor 1 must be a long and not an int, or the cast
      /// throws.
      /// </summary>
      public override Object[] getDynamicStatement( int cursor ,
                                                    IGxContext context ,
                                                    Object[] dynConstraints )
      {
         switch ( cursor )
         {
               case 1 :
                     // The order is: the numeric filter model, the partner key, two row columns,
                     // the model code, the partner column, year, month, RUT, and then the row's
                     // year, month and RUC.
                     return conditional_P01FZ3(context, (long)dynConstraints[0] , (string)dynConstraints[1] , (string)dynConstraints[2] , (string)dynConstraints[3] , (string)dynConstraints[4] , (short)dynConstraints[5] , (short)dynConstraints[6] , (string)dynConstraints[7] , (short)dynConstraints[8] , (short)dynConstraints[9] , (string)dynConstraints[10] );
               case 11 :
                     // The order is: the partner key, the model code, two row columns, the
                     // installation Guid, year, month, RUC, and then the row's InsId, year, month
                     // and RUC.
                     return conditional_P01FZ13(context, (string)dynConstraints[0] , (string)dynConstraints[1] , (string)dynConstraints[2] , (string)dynConstraints[3] , (Guid)dynConstraints[4] , (short)dynConstraints[5] , (short)dynConstraints[6] , (string)dynConstraints[7] , (Guid)dynConstraints[8] , (short)dynConstraints[9] , (short)dynConstraints[10] , (string)dynConstraints[11] );
         }
         return base.getDynamicStatement(cursor, context, dynConstraints);
      }

      /// <summary>
      /// Copies the current row of the given cursor into buf. Each buf slot is a one-element array
      /// written at index 0, and columns are read by ordinal starting at 1. Where a column can be
      /// NULL, wasNull is read right after its getter and stored in the next slot. The column order
      /// must match each SELECT list exactly, or values land in the wrong slots.
      /// </summary>
      public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
      {
         switch ( cursor )
         {
               // P01FZ2: the 12-character EmpRuc, then EmpStatus and EmpRazSocial, none of which
               // carries a null flag.
               case 0 :
                  ((string[]) buf[0])[0] = rslt.getString(1, 12);
                  ((short[]) buf[1])[0] = rslt.getShort(2);
                  ((string[]) buf[2])[0] = rslt.getVarchar(3);
                  return;
               // P01FZ3: each of the first nine columns fills a value slot and then a null-flag
               // slot. For example, column 2, TCoModComercial, goes to buf[2] with its flag in
               // buf[3]. Column 10, TCoSequencial, goes to buf[18] with no flag.
               case 1 :
                  ((string[]) buf[0])[0] = rslt.getVarchar(1);
                  ((bool[]) buf[1])[0] = rslt.wasNull(1);
                  ((string[]) buf[2])[0] = rslt.getString(2, 3);
                  ((bool[]) buf[3])[0] = rslt.wasNull(2);
                  ((string[]) buf[4])[0] = rslt.getString(3, 12);
                  ((bool[]) buf[5])[0] = rslt.wasNull(3);
                  ((short[]) buf[6])[0] = rslt.getShort(4);
                  ((bool[]) buf[7])[0] = rslt.wasNull(4);
                  ((short[]) buf[8])[0] = rslt.getShort(5);
                  ((bool[]) buf[9])[0] = rslt.wasNull(5);
                  ((short[]) buf[10])[0] = rslt.getShort(6);
                  ((bool[]) buf[11])[0] = rslt.wasNull(6);
                  ((string[]) buf[12])[0] = rslt.getVarchar(7);
                  ((bool[]) buf[13])[0] = rslt.wasNull(7);
                  ((string[]) buf[14])[0] = rslt.getVarchar(8);
                  ((bool[]) buf[15])[0] = rslt.wasNull(8);
                  ((string[]) buf[16])[0] = rslt.getVarchar(9);
                  ((bool[]) buf[17])[0] = rslt.wasNull(9);
                  ((long[]) buf[18])[0] = rslt.getLong(10);
                  return;
               case 2 :
                  ((string[]) buf[0])[0] = rslt.getString(1, 3);
                  ((long[]) buf[1])[0] = rslt.getLong(2);
                  return;
               case 3 :
                  ((long[]) buf[0])[0] = rslt.getLong(1);
                  ((string[]) buf[1])[0] = rslt.getString(2, 3);
                  return;
               // P01FZ6: only EmpCodDGISucursal, column 3, gets a null flag. EmpCodigo and
               // ProCodigo come last as longs.
               case 4 :
                  ((short[]) buf[0])[0] = rslt.getShort(1);
                  ((string[]) buf[1])[0] = rslt.getString(2, 12);
                  ((short[]) buf[2])[0] = rslt.getShort(3);
                  ((bool[]) buf[3])[0] = rslt.wasNull(3);
                  ((string[]) buf[4])[0] = rslt.getVarchar(4);
                  ((long[]) buf[5])[0] = rslt.getLong(5);
                  ((long[]) buf[6])[0] = rslt.getLong(6);
                  return;
               // P01FZ7: EmpModComercial, column 2, is the only nullable column read here.
               case 5 :
                  ((long[]) buf[0])[0] = rslt.getLong(1);
                  ((long[]) buf[1])[0] = rslt.getLong(2);
                  ((bool[]) buf[2])[0] = rslt.wasNull(2);
                  ((long[]) buf[3])[0] = rslt.getLong(3);
                  return;
               case 6 :
                  ((string[]) buf[0])[0] = rslt.getVarchar(1);
                  ((string[]) buf[1])[0] = rslt.getVarchar(2);
                  ((long[]) buf[2])[0] = rslt.getLong(3);
                  return;
               case 7 :
                  ((string[]) buf[0])[0] = rslt.getVarchar(1);
                  ((string[]) buf[1])[0] = rslt.getString(2, 12);
                  ((string[]) buf[2])[0] = rslt.getVarchar(3);
                  ((long[]) buf[3])[0] = rslt.getLong(4);
                  return;
               case 8 :
                  ((string[]) buf[0])[0] = rslt.getString(1, 12);
                  ((string[]) buf[1])[0] = rslt.getVarchar(2);
                  ((long[]) buf[2])[0] = rslt.getLong(3);
                  return;
               // P01FZ11: InsEmpRazSocial carries a null flag, the synchronization time is read
               // with getGXDateTime, and InsId is read as a Guid.
               case 9 :
                  ((string[]) buf[0])[0] = rslt.getString(1, 12);
                  ((short[]) buf[1])[0] = rslt.getShort(2);
                  ((string[]) buf[2])[0] = rslt.getVarchar(3);
                  ((bool[]) buf[3])[0] = rslt.wasNull(3);
                  ((DateTime[]) buf[4])[0] = rslt.getGXDateTime(4);
                  ((Guid[]) buf[5])[0] = rslt.getGuid(5);
                  return;
               case 10 :
                  ((short[]) buf[0])[0] = rslt.getShort(1);
                  ((bool[]) buf[1])[0] = rslt.wasNull(1);
                  ((string[]) buf[2])[0] = rslt.getString(2, 12);
                  ((Guid[]) buf[3])[0] = rslt.getGuid(3);
                  ((long[]) buf[4])[0] = rslt.getLong(4);
                  return;
               // P01FZ13: FacMes, column 4, goes to buf[5] ahead of FacAno in buf[6], following
               // the SELECT order. FacDatosIntegros is read as a bool into buf[10].
               case 11 :
                  ((string[]) buf[0])[0] = rslt.getString(1, 3);
                  ((bool[]) buf[1])[0] = rslt.wasNull(1);
                  ((string[]) buf[2])[0] = rslt.getVarchar(2);
                  ((bool[]) buf[3])[0] = rslt.wasNull(2);
                  ((string[]) buf[4])[0] = rslt.getString(3, 12);
                  ((short[]) buf[5])[0] = rslt.getShort(4);
                  ((short[]) buf[6])[0] = rslt.getShort(5);
                  ((Guid[]) buf[7])[0] = rslt.getGuid(6);
                  ((string[]) buf[8])[0] = rslt.getVarchar(7);
                  ((long[]) buf[9])[0] = rslt.getLong(8);
                  ((bool[]) buf[10])[0] = rslt.getBool(9);
                  ((long[]) buf[11])[0] = rslt.getLong(10);
                  return;
               case 12 :
                  ((string[]) buf[0])[0] = rslt.getVarchar(1);
                  ((string[]) buf[1])[0] = rslt.getVarchar(2);
                  ((long[]) buf[2])[0] = rslt.getLong(3);
                  return;
               case 13 :
                  ((long[]) buf[0])[0] = rslt.getLong(1);
                  ((string[]) buf[1])[0] = rslt.getString(2, 3);
                  return;
               // P01FZ16: InsSucAmbiente gets a null flag, InsId is read as a Guid, and
               // InsSucEmpCodigo is read as a long.
               case 14 :
                  ((string[]) buf[0])[0] = rslt.getString(1, 12);
                  ((short[]) buf[1])[0] = rslt.getShort(2);
                  ((bool[]) buf[2])[0] = rslt.wasNull(2);
                  ((Guid[]) buf[3])[0] = rslt.getGuid(3);
                  ((long[]) buf[4])[0] = rslt.getLong(4);
                  return;
         }
      }

   }

}
