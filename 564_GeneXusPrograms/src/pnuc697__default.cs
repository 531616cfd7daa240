/*
 * Supplies the SQL Server statements, parameters and row readers for a procedure's nine cursors,
 * two of which, P01GE3 and P01GE9, are composed at run time. getCursors builds the shared
 * definitions once and returns one cursor per definition, and that position is the number
 * getDynamicStatement and getResults switch on. When the procedure opens cursor 1 or 7 it supplies
 * its filter values. getDynamicStatement then returns the statement text together with flags for
 * the parameters it left out. getResults spreads each fetched row into the procedure's one-element
 * buffers.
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
   /// Statements of the companies' detailed totals of the cloud (pnuc697, its .2 build), from the values
   /// it passes and the columns it reads, as its siblings pnuc689 and pnuc694 read the same tables:
   /// P01GE2 every RUC (TNUC007RUT), P01GE3 the RUC's receipt counts of the month (TNUC029, by the
   /// filter's commercial model and partner when given), P01GE4 every commercial model (TNUC036),
   /// P01GE5 the head office's products (TNUC007Produtos), P01GE6/P01GE7 the RUC's head office or else
   /// any branch (TNUC007), P01GE8 the filter's commercial model, P01GE9 the branch of the counted
   /// receipts with its product in production (TNUC007Produtos, TNUC007), P01GE10 a partner (TNUC035).
   /// </summary>
   public class pnuc697__default : DataStoreHelperBase, IDataStoreHelper
   {
      /// <summary>
      /// The nine ForEachCursor objects follow def one to one, so a definition's index is its
      /// cursor number everywhere in this class.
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
         ,new ForEachCursor(def[7])
         ,new ForEachCursor(def[8])
       };
      }

      /// <summary>
      /// Static and filled on first use, then shared by every instance.
      /// </summary>
      private static CursorDef[] def;
      private void cursorDefinitions( )
      {
         // Only the first call builds the parameter lists and definitions; later calls leave def
         // as it is.
         if ( def == null )
         {
            // P01GE2 and P01GE4 read whole tables, so their parameter lists are empty.
            Object[] prmP01GE2;
            prmP01GE2 = new Object[] {
            };
            Object[] prmP01GE3;
            // Seven entries, because the composed statement names the year and month twice: once
            // in the combined condition and once on their own. Indexes 5 and 6 are the model and
            // partner parameters that conditional_P01GE3 can flag as left out.
            prmP01GE3 = new Object[] {
            new ParDef("@AV32SDT_Filtro_PELNORA152__Ano",GXType.Int16,4,0) ,
            new ParDef("@AV32SDT_Filtro_PELNORA152__Mes",GXType.Int16,2,0) ,
            new ParDef("@AV18auxRUT",GXType.NChar,12,0) ,
            new ParDef("@AV32SDT_Filtro_PELNORA152__Ano",GXType.Int16,4,0) ,
            new ParDef("@AV32SDT_Filtro_PELNORA152__Mes",GXType.Int16,2,0) ,
            new ParDef("@AV48TcoModComercial",GXType.NVarChar,3,0) ,
            new ParDef("@AV32SDT_F_1Socclavesocio",GXType.NVarChar,40,0)
            };
            Object[] prmP01GE4;
            prmP01GE4 = new Object[] {
            };
            Object[] prmP01GE5;
            // The head office's company code, bound as a ten-digit decimal.
            prmP01GE5 = new Object[] {
            new ParDef("@AV43EmpCodCasaPrincipal",GXType.Decimal,10,0)
            };
            Object[] prmP01GE6;
            prmP01GE6 = new Object[] {
            new ParDef("@AV18auxRUT",GXType.NChar,12,0)
            };
            Object[] prmP01GE7;
            prmP01GE7 = new Object[] {
            new ParDef("@AV18auxRUT",GXType.NChar,12,0)
            };
            Object[] prmP01GE8;
            prmP01GE8 = new Object[] {
            new ParDef("@AV32SDT_F_2Filempmodcomercial",GXType.Decimal,10,0)
            };
            Object[] prmP01GE9;
            // RUC and DGI branch code; index 1 is the entry conditional_P01GE9 flags when the
            // branch code is zero.
            prmP01GE9 = new Object[] {
            new ParDef("@AV18auxRUT",GXType.NChar,12,0) ,
            new ParDef("@AV49TcoCodDGISucursal",GXType.Int16,4,0)
            };
            Object[] prmP01GE10;
            prmP01GE10 = new Object[] {
            new ParDef("@AV51SocClaveSocio",GXType.NVarChar,40,0)
            };
            // P01GE3 and P01GE9 carry "scmdbuf" in place of SQL because getDynamicStatement
            // composes them, and every other statement is fixed text; the TOP 1 lookups carry 1
            // where the multi-row reads carry 100.
            def= new CursorDef[] {
                new CursorDef("P01GE2", "SELECT [EmpRuc], [EmpStatus], [EmpRazSocial] FROM [TNUC007RUT] WITH (NOLOCK) ORDER BY [EmpRazSocial], [EmpStatus], [EmpRuc] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP01GE2,100, GxCacheFrequency.OFF ,true,false )
               ,new CursorDef("P01GE3", "scmdbuf",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP01GE3,100, GxCacheFrequency.OFF ,true,false )
               ,new CursorDef("P01GE4", "SELECT [ModComSigla], [ModComSequencial] FROM [TNUC036] WITH (NOLOCK) ORDER BY [ModComSequencial] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP01GE4,100, GxCacheFrequency.OFF ,false,false )
               ,new CursorDef("P01GE5", "SELECT [EmpCodigo], [EmpModComercial], [ProCodigo] FROM [TNUC007Produtos] WITH (NOLOCK) WHERE [EmpCodigo] = @AV43EmpCodCasaPrincipal ORDER BY [EmpCodigo] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP01GE5,100, GxCacheFrequency.OFF ,false,false )
               ,new CursorDef("P01GE6", "SELECT TOP 1 [EmpCasaPrincipal], [EmpRuc], [EmpNomSucursal], [EmpCodigo] FROM [TNUC007] WITH (NOLOCK) WHERE ([EmpRuc] = @AV18auxRUT) AND ([EmpCasaPrincipal] = 'S') ORDER BY [EmpRuc] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP01GE6,1, GxCacheFrequency.OFF ,false,true )
               ,new CursorDef("P01GE7", "SELECT TOP 1 [EmpRuc], [EmpNomSucursal], [EmpCodigo] FROM [TNUC007] WITH (NOLOCK) WHERE [EmpRuc] = @AV18auxRUT ORDER BY [EmpRuc] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP01GE7,1, GxCacheFrequency.OFF ,false,true )
               ,new CursorDef("P01GE8", "SELECT TOP 1 [ModComSequencial], [ModComSigla] FROM [TNUC036] WITH (NOLOCK) WHERE [ModComSequencial] = @AV32SDT_F_2Filempmodcomercial ORDER BY [ModComSequencial] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP01GE8,1, GxCacheFrequency.OFF ,false,true )
               ,new CursorDef("P01GE9", "scmdbuf",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP01GE9,1, GxCacheFrequency.OFF ,true,true )
               ,new CursorDef("P01GE10", "SELECT TOP 1 [SocClaveSocio], [SocRazaoSocial], [SocSequencial] FROM [TNUC035] WITH (NOLOCK) WHERE [SocClaveSocio] = @AV51SocClaveSocio ORDER BY [SocSequencial] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP01GE10,1, GxCacheFrequency.OFF ,false,true )
            };
         }
      }

      /// <summary>
      /// Composes the month's receipt-count query for one RUC. A commercial-model condition and a
      /// partner condition are added only when the filter holds them, and rows are ordered by RUC,
      /// year and month. The A-prefixed arguments are taken but do not shape the text.
      /// </summary>
      protected Object[] conditional_P01GE3( IGxContext context ,
                                             long AV32SDT_Filtro_PELNORA152_gxTpr_Filempmodcomercial ,
                                             string AV32SDT_Filtro_PELNORA152_gxTpr_Socclavesocio ,
                                             string A2221TCoModComercial ,
                                             string AV48TcoModComercial ,
                                             string A2220TCoChaveParceiro ,
                                             short AV32SDT_Filtro_PELNORA152_gxTpr_Ano ,
                                             short AV32SDT_Filtro_PELNORA152_gxTpr_Mes ,
                                             string AV18auxRUT ,
                                             short A1391TCoAno ,
                                             short A1392TCoMes ,
                                             string A1393TCoRUC )
      {
         StringBuilder sWhereString = new StringBuilder();
         string scmdbuf;
         short[] GXv_int1 = new short[7];
         Object[] GXv_Object2 = new Object[2];
         scmdbuf = "SELECT [TCoChaveParceiro], [TCoModComercial], [TCoRUC], [TCoMes], [TCoAno], [TCoCodDGISucursal], [TCoSal], [TCoOrigem], [TCoCantidad], [TCoSequencial] FROM [TNUC029] WITH (NOLOCK)";
         // The first condition already fixes year, month and RUC; the next two repeat year and
         // month, which is why those parameters appear twice in prmP01GE3.
         AddWhere(sWhereString, "([TCoAno] = @AV32SDT_Filtro_PELNORA152__Ano and [TCoMes] = @AV32SDT_Filtro_PELNORA152__Mes and [TCoRUC] = @AV18auxRUT)");
         AddWhere(sWhereString, "([TCoAno] = @AV32SDT_Filtro_PELNORA152__Ano)");
         AddWhere(sWhereString, "([TCoMes] = @AV32SDT_Filtro_PELNORA152__Mes)");
         // The filter's model is tested as a long sequence number, with zero meaning no model, yet
         // the condition compares the model code AV48TcoModComercial. Rows whose model is empty or
         // NULL pass as well, so they are counted under whichever model is asked for. For example,
         // filter model 2 with code "ABC" reads rows with "ABC", "" or NULL, but not rows with
         // "XYZ".
         if ( ! (0==AV32SDT_Filtro_PELNORA152_gxTpr_Filempmodcomercial) )
         {
            AddWhere(sWhereString, "([TCoModComercial] = @AV48TcoModComercial or ([TCoModComercial] = '') or [TCoModComercial] IS NULL)");
         }
         else
         {
            // Index 5 is @AV48TcoModComercial in prmP01GE3, absent from the statement in this
            // branch.
            GXv_int1[5] = 1;
         }
         // A key of only spaces counts as blank after RTrim, so no partner condition is added and
         // every partner's rows are read.
         if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV32SDT_Filtro_PELNORA152_gxTpr_Socclavesocio)) )
         {
            AddWhere(sWhereString, "([TCoChaveParceiro] = @AV32SDT_F_1Socclavesocio)");
         }
         else
         {
            // Index 6 is @AV32SDT_F_1Socclavesocio, marked as not used by the statement.
            GXv_int1[6] = 1;
         }
         scmdbuf = scmdbuf + sWhereString;
         // Slot 0 carries the text and slot 1 the seven flags, which mirror prmP01GE3 entry by
         // entry.
         scmdbuf = scmdbuf + " ORDER BY [TCoRUC], [TCoAno], [TCoMes]";
         GXv_Object2[0] = scmdbuf;
         GXv_Object2[1] = GXv_int1;
         return GXv_Object2 ;
      }

      /// <summary>
      /// Composes a single-row query joining products to companies. It returns the first product
      /// row of the RUC whose environment is 3, limited to one DGI branch when a non-zero branch
      /// code is given, taken in EmpCodigo then ProCodigo order.
      /// </summary>
      protected Object[] conditional_P01GE9( IGxContext context ,
                                             short AV49TcoCodDGISucursal ,
                                             short A157EmpCodDGISucursal ,
                                             string A156EmpRuc ,
                                             string AV18auxRUT ,
                                             short A451EmpAmbiente )
      {
         StringBuilder sWhereString = new StringBuilder();
         string scmdbuf;
         short[] GXv_int3 = new short[2];
         Object[] GXv_Object4 = new Object[2];
         scmdbuf = "SELECT TOP 1 T1.[EmpAmbiente], T2.[EmpRuc], T2.[EmpCodDGISucursal], T2.[EmpCasaPrincipal], T1.[EmpCodigo], T1.[ProCodigo] FROM ([TNUC007Produtos] T1 WITH (NOLOCK) INNER JOIN [TNUC007] T2 WITH (NOLOCK) ON T2.[EmpCodigo] = T1.[EmpCodigo])";
         AddWhere(sWhereString, "(T2.[EmpRuc] = @AV18auxRUT)");
         AddWhere(sWhereString, "(T1.[EmpAmbiente] = 3)");
         // Zero stands for no branch. Branch 0 returns the row with the lowest EmpCodigo of the
         // RUC that has an environment-3 product, while branch 4 returns only a row of the company
         // whose EmpCodDGISucursal is 4, or nothing.
         if ( ! (0==AV49TcoCodDGISucursal) )
         {
            AddWhere(sWhereString, "(T2.[EmpCodDGISucursal] = @AV49TcoCodDGISucursal)");
         }
         else
         {
            // Index 1 is @AV49TcoCodDGISucursal in prmP01GE9, left out of the statement here.
            GXv_int3[1] = 1;
         }
         scmdbuf = scmdbuf + sWhereString;
         scmdbuf = scmdbuf + " ORDER BY T1.[EmpCodigo], T1.[ProCodigo]";
         GXv_Object4[0] = scmdbuf;
         GXv_Object4[1] = GXv_int3;
         return GXv_Object4 ;
      }

      /// <summary>
      /// Cursor 1 is P01GE3 and cursor 7 is P01GE9, by their place in def. The values in
      /// dynConstraints must arrive in the order and types the casts require, or
      /// InvalidCastException is thrown; other cursors use the base implementation.
      /// </summary>
      public override Object[] getDynamicStatement( int cursor ,
                                                    IGxContext context ,
                                                    Object[] dynConstraints )
      {
         switch ( cursor )
         {
               case 1 :
                     return conditional_P01GE3(context, (long)dynConstraints[0] , (string)dynConstraints[1] , (string)dynConstraints[2] , (string)dynConstraints[3] , (string)dynConstraints[4] , (short)dynConstraints[5] , (short)dynConstraints[6] , (string)dynConstraints[7] , (short)dynConstraints[8] , (short)dynConstraints[9] , (string)dynConstraints[10] );
               case 7 :
                     return conditional_P01GE9(context, (short)dynConstraints[0] , (short)dynConstraints[1] , (string)dynConstraints[2] , (string)dynConstraints[3] , (short)dynConstraints[4] );
         }
         return base.getDynamicStatement(cursor, context, dynConstraints);
      }

      /// <summary>
      /// Moves the current row into the buffers registered for the cursor, reading columns by
      /// 1-based position in the SELECT list; each nullable column is followed by a wasNull flag in
      /// the next slot.
      /// </summary>
      public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
      {
         switch ( cursor )
         {
               case 0 :
                  ((string[]) buf[0])[0] = rslt.getString(1, 12);
                  ((short[]) buf[1])[0] = rslt.getShort(2);
                  ((string[]) buf[2])[0] = rslt.getVarchar(3);
                  return;
               // Every column of P01GE3 except TCoSequencial has a null flag, so its ten columns
               // take nineteen slots; the RUC and model are read as fixed-width strings of 12 and
               // 3.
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
               // P01GE4 row: the three-character model code, then its sequence number.
               case 2 :
                  ((string[]) buf[0])[0] = rslt.getString(1, 3);
                  ((long[]) buf[1])[0] = rslt.getLong(2);
                  return;
               // P01GE5 row: company code, the nullable EmpModComercial with its flag, then the
               // product code.
               case 3 :
                  ((long[]) buf[0])[0] = rslt.getLong(1);
                  ((long[]) buf[1])[0] = rslt.getLong(2);
                  ((bool[]) buf[2])[0] = rslt.wasNull(2);
                  ((long[]) buf[3])[0] = rslt.getLong(3);
                  return;
               // P01GE6 row in SELECT order: head-office mark, RUC, branch name and company code.
               case 4 :
                  ((string[]) buf[0])[0] = rslt.getVarchar(1);
                  ((string[]) buf[1])[0] = rslt.getString(2, 12);
                  ((string[]) buf[2])[0] = rslt.getVarchar(3);
                  ((long[]) buf[3])[0] = rslt.getLong(4);
                  return;
               // P01GE7 row: RUC, branch name and company code, with no head-office column.
               case 5 :
                  ((string[]) buf[0])[0] = rslt.getString(1, 12);
                  ((string[]) buf[1])[0] = rslt.getVarchar(2);
                  ((long[]) buf[2])[0] = rslt.getLong(3);
                  return;
               case 6 :
                  ((long[]) buf[0])[0] = rslt.getLong(1);
                  ((string[]) buf[1])[0] = rslt.getString(2, 3);
                  return;
               // P01GE9 row: environment, RUC, the nullable DGI branch code with its flag,
               // head-office mark, then company and product codes.
               case 7 :
                  ((short[]) buf[0])[0] = rslt.getShort(1);
                  ((string[]) buf[1])[0] = rslt.getString(2, 12);
                  ((short[]) buf[2])[0] = rslt.getShort(3);
                  ((bool[]) buf[3])[0] = rslt.wasNull(3);
                  ((string[]) buf[4])[0] = rslt.getVarchar(4);
                  ((long[]) buf[5])[0] = rslt.getLong(5);
                  ((long[]) buf[6])[0] = rslt.getLong(6);
                  return;
               // P01GE10 row: partner key, business name and sequence.
               case 8 :
                  ((string[]) buf[0])[0] = rslt.getVarchar(1);
                  ((string[]) buf[1])[0] = rslt.getVarchar(2);
                  ((long[]) buf[2])[0] = rslt.getLong(3);
                  return;
         }
      }

   }

}
