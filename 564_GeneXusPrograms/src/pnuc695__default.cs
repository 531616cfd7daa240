/*
 * Supplies the SQL Server statements, their parameters and their row readers for a procedure's six
 * cursors, and builds the text of the first two at run time. getCursors first makes sure the
 * shared definitions exist, then returns one cursor per definition in the same order. That
 * position is the cursor number the other methods switch on. For cursors 0 and 1,
 * getDynamicStatement turns the caller's filter values into the final statement plus a flag array,
 * and getResults then copies each fetched row into the caller's one-element buffers.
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
   /// Statements of the partners' monthly totals of the in-house installations (pnuc695), from the
   /// values it passes and the columns it reads, as its sibling pnuc689 reads the same tables: P01GD2
   /// the partners (TNUC035, all or the filter's), P01GD3 the month's billing rows of a partner
   /// (TINH002, by commercial model when one is given), P01GD4 an installation's first active company,
   /// P01GD5 the installation's synchronization times (TINH001), P01GD6 the filter's commercial model,
   /// P01GD7 a RUC's branches in the installations with their environment.
   /// </summary>
   public class pnuc695__default : DataStoreHelperBase, IDataStoreHelper
   {
      /// <summary>
      /// Each ForEachCursor wraps def[i], so cursor number i means the same statement here, in
      /// getDynamicStatement and in getResults; adding or reordering a definition shifts all three.
      /// </summary>
      public ICursor[] getCursors( )
      {
         // Must run before def is read, because def stays null until the first call builds it.
         cursorDefinitions();
         return new Cursor[] {
          new ForEachCursor(def[0])
         ,new ForEachCursor(def[1])
         ,new ForEachCursor(def[2])
         ,new ForEachCursor(def[3])
         ,new ForEachCursor(def[4])
         ,new ForEachCursor(def[5])
       };
      }

      /// <summary>
      /// Static, so it is built once and then shared by every instance of this helper.
      /// </summary>
      private static CursorDef[] def;
      private void cursorDefinitions( )
      {
         // Fills def on the first call only; later calls reuse the same definitions unchanged.
         if ( def == null )
         {
            Object[] prmP01GD2;
            // Each ParDef names a placeholder of the statement with its type and length; its
            // position in the array is the index that the flag arrays of the conditional methods
            // refer to.
            prmP01GD2 = new Object[] {
            new ParDef("@AV23SDT_F_1Socclavesocio",GXType.NVarChar,40,0)
            };
            Object[] prmP01GD3;
            // Year, month, partner key and commercial model, in that order; index 3 is the entry
            // conditional_P01GD3 flags when no model is given.
            prmP01GD3 = new Object[] {
            new ParDef("@AV23SDT_Filtro_PELNORA152__Ano",GXType.Int16,4,0) ,
            new ParDef("@AV23SDT_Filtro_PELNORA152__Mes",GXType.Int16,2,0) ,
            new ParDef("@AV10auxSocClaveSocio",GXType.NVarChar,40,0) ,
            new ParDef("@AV27FacModComercial",GXType.NChar,3,0)
            };
            Object[] prmP01GD4;
            // The installation id is bound as a GUID; P01GD5 uses an identical one-entry list.
            prmP01GD4 = new Object[] {
            new ParDef("@AV8auxInsId",GXType.UniqueIdentifier,4,0)
            };
            Object[] prmP01GD5;
            prmP01GD5 = new Object[] {
            new ParDef("@AV8auxInsId",GXType.UniqueIdentifier,4,0)
            };
            Object[] prmP01GD6;
            prmP01GD6 = new Object[] {
            new ParDef("@AV23SDT_F_2Filempmodcomercial",GXType.Decimal,10,0)
            };
            Object[] prmP01GD7;
            prmP01GD7 = new Object[] {
            new ParDef("@AV28FacRUC",GXType.NChar,12,0)
            };
            // P01GD2 and P01GD3 carry the text "scmdbuf" where the others carry fixed SQL, and
            // these are exactly the two cursors getDynamicStatement composes; the single-row
            // lookups pair TOP 1 with the value 1 where the multi-row reads carry 100.
            def= new CursorDef[] {
                new CursorDef("P01GD2", "scmdbuf",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP01GD2,100, GxCacheFrequency.OFF ,true,false )
               ,new CursorDef("P01GD3", "scmdbuf",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP01GD3,100, GxCacheFrequency.OFF ,true,false )
               ,new CursorDef("P01GD4", "SELECT TOP 1 [InsEmpStatus], [InsId], [InsEmpRUC] FROM [TINH001Empresas] WITH (NOLOCK) WHERE ([InsId] = @AV8auxInsId) AND ([InsEmpStatus] = 1 or [InsEmpStatus] = 2) ORDER BY [InsId] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP01GD4,1, GxCacheFrequency.OFF ,false,true )
               ,new CursorDef("P01GD5", "SELECT [InsId], [InsFchHorTarPerComEmitidos], [InsFchHorUltimaSincronizacion] FROM [TINH001] WITH (NOLOCK) WHERE [InsId] = @AV8auxInsId ORDER BY [InsId] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP01GD5,1, GxCacheFrequency.OFF ,false,true )
               ,new CursorDef("P01GD6", "SELECT TOP 1 [ModComSequencial], [ModComSigla] FROM [TNUC036] WITH (NOLOCK) WHERE [ModComSequencial] = @AV23SDT_F_2Filempmodcomercial ORDER BY [ModComSequencial] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP01GD6,1, GxCacheFrequency.OFF ,false,true )
               ,new CursorDef("P01GD7", "SELECT [InsEmpRUC], [InsSucAmbiente], [InsId], [InsSucEmpCodigo] FROM [TINH001EmpresasSucursales] WITH (NOLOCK) WHERE [InsEmpRUC] = @AV28FacRUC ORDER BY [InsId], [InsEmpRUC], [InsSucEmpCodigo] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP01GD7,100, GxCacheFrequency.OFF ,false,false )
            };
         }
      }

      /// <summary>
      /// Builds the partner query: with a blank filter key it reads every row of TNUC035, otherwise
      /// only the partner whose key matches once spaces are trimmed on both sides; rows always come
      /// ordered by SocRazaoSocial.
      /// </summary>
      protected Object[] conditional_P01GD2( IGxContext context ,
                                             string AV23SDT_Filtro_PELNORA152_gxTpr_Socclavesocio ,
                                             string A1575SocClaveSocio )
      {
         StringBuilder sWhereString = new StringBuilder();
         string scmdbuf;
         short[] GXv_int1 = new short[1];
         Object[] GXv_Object2 = new Object[2];
         scmdbuf = "SELECT [SocClaveSocio], [SocSequencial], [SocRazaoSocial] FROM [TNUC035] WITH (NOLOCK)";
         // RTrim makes a key of only spaces count as blank, so "   " reads all partners, while "
         // AB1 " is compared trimmed against stored keys that are also trimmed, so a stored "AB1
         // " matches.
         if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV23SDT_Filtro_PELNORA152_gxTpr_Socclavesocio)) )
         {
            AddWhere(sWhereString, "(RTRIM(LTRIM([SocClaveSocio])) = RTRIM(LTRIM(@AV23SDT_F_1Socclavesocio)))");
         }
         else
         {
            // With no condition the statement has no @AV23SDT_F_1Socclavesocio placeholder, so
            // slot 0, that parameter's position in prmP01GD2, is set to 1 to mark it as left out.
            GXv_int1[0] = 1;
         }
         // AddWhere has collected the condition text in sWhereString; when nothing was added,
         // nothing is appended and the statement reads the whole table.
         scmdbuf = scmdbuf + sWhereString;
         scmdbuf = scmdbuf + " ORDER BY [SocRazaoSocial]";
         // Slot 0 carries the statement and slot 1 the parameter flags, the pair
         // getDynamicStatement hands back.
         GXv_Object2[0] = scmdbuf;
         GXv_Object2[1] = GXv_int1;
         return GXv_Object2 ;
      }

      /// <summary>
      /// Builds the billing-row query for one partner in one year and month, narrowed to one
      /// commercial model only when a model is given, with rows ordered by FacSeq; the A-prefixed
      /// arguments do not change the text.
      /// </summary>
      protected Object[] conditional_P01GD3( IGxContext context ,
                                             string AV27FacModComercial ,
                                             string A2219FacModComercial ,
                                             short A1750FacAno ,
                                             short AV23SDT_Filtro_PELNORA152_gxTpr_Ano ,
                                             short A1751FacMes ,
                                             short AV23SDT_Filtro_PELNORA152_gxTpr_Mes ,
                                             string A2218FacChaveParceiro ,
                                             string AV10auxSocClaveSocio )
      {
         StringBuilder sWhereString = new StringBuilder();
         string scmdbuf;
         short[] GXv_int3 = new short[4];
         Object[] GXv_Object4 = new Object[2];
         scmdbuf = "SELECT [FacChaveParceiro], [FacModComercial], [FacMes], [FacAno], [FacRUC], [FacOrigem], [FacCantidad], [FacDatosIntegros], [InsId], [FacSeq] FROM [TINH002] WITH (NOLOCK)";
         // Year, month and partner are always required, so only the model parameter can ever be
         // flagged.
         AddWhere(sWhereString, "([FacAno] = @AV23SDT_Filtro_PELNORA152__Ano)");
         AddWhere(sWhereString, "([FacMes] = @AV23SDT_Filtro_PELNORA152__Mes)");
         AddWhere(sWhereString, "([FacChaveParceiro] = @AV10auxSocClaveSocio)");
         // A blank or space-only model adds no condition, so every model's rows for that partner
         // and month are read; a model such as "ABC" keeps only rows whose FacModComercial equals
         // it.
         if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV27FacModComercial)) )
         {
            AddWhere(sWhereString, "([FacModComercial] = @AV27FacModComercial)");
         }
         else
         {
            // Index 3 is @AV27FacModComercial in prmP01GD3; the flag array has four slots, one per
            // parameter.
            GXv_int3[3] = 1;
         }
         scmdbuf = scmdbuf + sWhereString;
         scmdbuf = scmdbuf + " ORDER BY [FacSeq]";
         GXv_Object4[0] = scmdbuf;
         GXv_Object4[1] = GXv_int3;
         return GXv_Object4 ;
      }

      /// <summary>
      /// Cursor numbers 0 and 1 come from their position in getCursors. dynConstraints must hold
      /// the values in exactly the order and types the casts expect, or the cast throws
      /// InvalidCastException; any other cursor falls through to the base class.
      /// </summary>
      public override Object[] getDynamicStatement( int cursor ,
                                                    IGxContext context ,
                                                    Object[] dynConstraints )
      {
         switch ( cursor )
         {
               case 0 :
                     return conditional_P01GD2(context, (string)dynConstraints[0] , (string)dynConstraints[1] );
               case 1 :
                     return conditional_P01GD3(context, (string)dynConstraints[0] , (string)dynConstraints[1] , (short)dynConstraints[2] , (short)dynConstraints[3] , (short)dynConstraints[4] , (short)dynConstraints[5] , (string)dynConstraints[6] , (string)dynConstraints[7] );
         }
         return base.getDynamicStatement(cursor, context, dynConstraints);
      }

      /// <summary>
      /// Copies the current row into buf, one slot per output, reading columns by 1-based position
      /// in that cursor's SELECT list; slot types must match the arrays the calling procedure
      /// registered.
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
               // A nullable column gets a wasNull flag in the slot after it, so the ten columns of
               // P01GD3 fill twelve slots; getString(2, 3) and getString(5, 12) read the
               // fixed-width model and RUC columns at their lengths.
               case 1 :
                  ((string[]) buf[0])[0] = rslt.getVarchar(1);
                  ((bool[]) buf[1])[0] = rslt.wasNull(1);
                  ((string[]) buf[2])[0] = rslt.getString(2, 3);
                  ((bool[]) buf[3])[0] = rslt.wasNull(2);
                  ((short[]) buf[4])[0] = rslt.getShort(3);
                  ((short[]) buf[5])[0] = rslt.getShort(4);
                  ((string[]) buf[6])[0] = rslt.getString(5, 12);
                  ((string[]) buf[7])[0] = rslt.getVarchar(6);
                  ((long[]) buf[8])[0] = rslt.getLong(7);
                  ((bool[]) buf[9])[0] = rslt.getBool(8);
                  ((Guid[]) buf[10])[0] = rslt.getGuid(9);
                  ((long[]) buf[11])[0] = rslt.getLong(10);
                  return;
               case 2 :
                  ((short[]) buf[0])[0] = rslt.getShort(1);
                  ((Guid[]) buf[1])[0] = rslt.getGuid(2);
                  ((string[]) buf[2])[0] = rslt.getString(3, 12);
                  return;
               // Only the first of the two times has a null flag, so buf[2] tells whether
               // InsFchHorTarPerComEmitidos was missing, while the last-synchronization time has
               // none.
               case 3 :
                  ((Guid[]) buf[0])[0] = rslt.getGuid(1);
                  ((DateTime[]) buf[1])[0] = rslt.getGXDateTime(2);
                  ((bool[]) buf[2])[0] = rslt.wasNull(2);
                  ((DateTime[]) buf[3])[0] = rslt.getGXDateTime(3);
                  return;
               case 4 :
                  ((long[]) buf[0])[0] = rslt.getLong(1);
                  ((string[]) buf[1])[0] = rslt.getString(2, 3);
                  return;
               // P01GD7 row: RUC, environment with its null flag, installation id and branch code.
               case 5 :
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
