/*
 * Supplies the SQL for the seven cursors of pcfe169 and copies their rows into the caller's
 * buffers. Five cursors have fixed statements with bound parameters. The SQL for P01GG2 and P01GG6
 * is built at run time by getDynamicStatement, which assembles the WHERE clause from the values
 * passed and returns it with an array flagging the declared parameters the statement leaves out.
 * getResults maps each fetched row, by cursor index, into the one-element arrays the caller
 * registered, in SELECT-list order. The caller must pack its dynamic values in the positions
 * getDynamicStatement unpacks.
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
   /// Statements of the receipts' totals of a year (pcfe169, which renvivel064 calls), from the values
   /// it passes and the columns it reads: P01GG2 the company's products, by commercial model when given
   /// (TNUC007Produtos, with the company's RUC from TNUC007), P01GG3 its DGI branch codes
   /// (TNUC007CodigosSucursal), P01GG4 the companies of a RUC (TNUC007), P01GG5 a company's branch code,
   /// P01GG6 the counts of the year (TNUC029) by month, RUC, branches, partner and commercial model when
   /// given, in the order its control breaks read them (year, month, RUC, branch), P01GG7 the RUC's
   /// business name (TNUC007RUT), P01GG8 the commercial model's acronym (TNUC036).
   /// </summary>
   public class pcfe169__default : DataStoreHelperBase, IDataStoreHelper
   {
      /// <summary>
      /// The array index is the cursor number used by getDynamicStatement and getResults: 0 is
      /// P01GG2 and 6 is P01GG8. Indexes 0 and 4 are the ones whose SQL is built dynamically.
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
      /// Static, so the definitions are built once on first use and shared by every instance.
      /// </summary>
      private static CursorDef[] def;
      private void cursorDefinitions( )
      {
         if ( def == null )
         {
            Object[] prmP01GG2;
            // Each list names the parameters in the order they are declared. For P01GG2 and
            // P01GG6, a parameter's position here is the index its builder flags when the
            // parameter is left out.
            prmP01GG2 = new Object[] {
            new ParDef("@AV11EmpCodigo",GXType.Decimal,10,0) ,
            new ParDef("@AV25EmpModComercial",GXType.Decimal,10,0)
            };
            Object[] prmP01GG3;
            prmP01GG3 = new Object[] {
            new ParDef("@AV11EmpCodigo",GXType.Decimal,10,0)
            };
            Object[] prmP01GG4;
            prmP01GG4 = new Object[] {
            new ParDef("@AV17SDTT_1Empruc",GXType.NChar,12,0)
            };
            Object[] prmP01GG5;
            prmP01GG5 = new Object[] {
            new ParDef("@AV28AuxEmpCodigo",GXType.Decimal,10,0) ,
            new ParDef("@AV30EmpSucCodDGI",GXType.Int16,3,0)
            };
            Object[] prmP01GG6;
            // All five parameters are always declared, even when the builder keeps only the year
            // condition; the flags returned with the SQL mark the ones dropped.
            prmP01GG6 = new Object[] {
            new ParDef("@AV21TCoAno",GXType.Int16,4,0) ,
            new ParDef("@AV22TCoMes",GXType.Int16,2,0) ,
            new ParDef("@AV23TCoRUC",GXType.NChar,12,0) ,
            new ParDef("@AV9ChaveParceiro",GXType.NChar,36,0) ,
            new ParDef("@AV51TCoModComercial",GXType.NVarChar,80,0)
            };
            Object[] prmP01GG7;
            prmP01GG7 = new Object[] {
            new ParDef("@AV48EmpRUC",GXType.NChar,12,0)
            };
            Object[] prmP01GG8;
            prmP01GG8 = new Object[] {
            new ParDef("@AV25EmpModComercial",GXType.Decimal,10,0)
            };
            // P01GG5, P01GG7 and P01GG8 are TOP 1 lookups, so each fetch yields at most one row.
            // P01GG3 and P01GG4 return every matching row.
            def= new CursorDef[] {
                new CursorDef("P01GG2", "scmdbuf",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP01GG2,100, GxCacheFrequency.OFF ,true,false )
               ,new CursorDef("P01GG3", "SELECT [EmpCodigo], [EmpSucCodDGI], [EmpSucFechaVigencia], [EmpSucSequencial] FROM [TNUC007CodigosSucursal] WITH (NOLOCK) WHERE [EmpCodigo] = @AV11EmpCodigo ORDER BY [EmpCodigo], [EmpSucSequencial] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP01GG3,100, GxCacheFrequency.OFF ,false,false )
               ,new CursorDef("P01GG4", "SELECT [EmpRuc], [EmpCodigo], [EmpNomSucursal] FROM [TNUC007] WITH (NOLOCK) WHERE [EmpRuc] = @AV17SDTT_1Empruc ORDER BY [EmpRuc] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP01GG4,100, GxCacheFrequency.OFF ,false,false )
               ,new CursorDef("P01GG5", "SELECT TOP 1 [EmpSucCodDGI], [EmpCodigo], [EmpSucFechaVigencia], [EmpSucSequencial] FROM [TNUC007CodigosSucursal] WITH (NOLOCK) WHERE ([EmpCodigo] = @AV28AuxEmpCodigo) AND ([EmpSucCodDGI] = @AV30EmpSucCodDGI) ORDER BY [EmpCodigo], [EmpSucSequencial] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP01GG5,1, GxCacheFrequency.OFF ,false,true )
               ,new CursorDef("P01GG6", "scmdbuf",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP01GG6,100, GxCacheFrequency.OFF ,true,false )
               ,new CursorDef("P01GG7", "SELECT TOP 1 [EmpRuc], [EmpRazSocial] FROM [TNUC007RUT] WITH (NOLOCK) WHERE [EmpRuc] = @AV48EmpRUC ORDER BY [EmpRuc] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP01GG7,1, GxCacheFrequency.OFF ,false,true )
               ,new CursorDef("P01GG8", "SELECT TOP 1 [ModComSequencial], [ModComSigla] FROM [TNUC036] WITH (NOLOCK) WHERE [ModComSequencial] = @AV25EmpModComercial ORDER BY [ModComSequencial] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP01GG8,1, GxCacheFrequency.OFF ,false,true )
            };
         }
      }

      protected Object[] conditional_P01GG2( IGxContext context ,
                                             long AV25EmpModComercial ,
                                             long A1580EmpModComercial ,
                                             long AV11EmpCodigo ,
                                             long A1EmpCodigo )
      {
         StringBuilder sWhereString = new StringBuilder();
         string scmdbuf;
         // One flag per declared parameter in prmP01GG2's order; 1 marks a parameter the statement
         // does not contain.
         short[] GXv_int1 = new short[2];
         Object[] GXv_Object2 = new Object[2];
         // The inner join keeps only products whose company exists in TNUC007 and brings back that
         // company's RUC.
         scmdbuf = "SELECT T1.[EmpModComercial], T1.[EmpCodigo], T2.[EmpRuc], T1.[ProCodigo] FROM ([TNUC007Produtos] T1 WITH (NOLOCK) INNER JOIN [TNUC007] T2 WITH (NOLOCK) ON T2.[EmpCodigo] = T1.[EmpCodigo])";
         AddWhere(sWhereString, "(T1.[EmpCodigo] = @AV11EmpCodigo)");
         if ( ! (0==AV25EmpModComercial) )
         {
            AddWhere(sWhereString, "(T1.[EmpModComercial] = @AV25EmpModComercial)");
         }
         else
         {
            GXv_int1[1] = 1;
         }
         // The WHERE text is appended before ORDER BY, so the clause order in the final statement
         // stays valid.
         scmdbuf = scmdbuf + sWhereString;
         scmdbuf = scmdbuf + " ORDER BY T1.[EmpCodigo], T1.[ProCodigo]";
         GXv_Object2[0] = scmdbuf;
         GXv_Object2[1] = GXv_int1;
         return GXv_Object2 ;
      }

      /// <summary>
      /// Builds P01GG6. The year is always a condition. Month, RUC, partner key and model each add
      /// a condition only when given (nonzero or not blank); otherwise the flag at index 1 to 4 is
      /// set. Example: month 3, blank RUC, branches {1, 2}, no partner key and model 0 give
      /// conditions on year, month and the branch list, with flags {0, 0, 1, 1, 1}.
      /// </summary>
      protected Object[] conditional_P01GG6( IGxContext context ,
                                             short A1394TCoCodDGISucursal ,
                                             short AV22TCoMes ,
                                             string AV23TCoRUC ,
                                             int AV13SDTRUTSucursais_gxTpr_Coddgisucursalcollection_Count ,
                                             string AV9ChaveParceiro ,
                                             long AV25EmpModComercial ,
                                             short A1392TCoMes ,
                                             string A1393TCoRUC ,
                                             GxSimpleCollection<short> AV13SDTRUTSucursais_gxTpr_Coddgisucursalcollection ,
                                             string A2220TCoChaveParceiro ,
                                             string A2221TCoModComercial ,
                                             string AV51TCoModComercial ,
                                             short AV21TCoAno ,
                                             short A1391TCoAno )
      {
         StringBuilder sWhereString = new StringBuilder();
         string scmdbuf;
         short[] GXv_int3 = new short[5];
         Object[] GXv_Object4 = new Object[2];
         scmdbuf = "SELECT [TCoSequencial], [TCoOrigem], [TCoTipo], [TCoCantidad], [TCoSal], [TCoCodDGISucursal], [TCoAno], [TCoMes], [TCoRUC], [TCoModComercial], [TCoChaveParceiro] FROM [TNUC029] WITH (NOLOCK)";
         AddWhere(sWhereString, "([TCoAno] = @AV21TCoAno)");
         if ( ! (0==AV22TCoMes) )
         {
            AddWhere(sWhereString, "([TCoMes] = @AV22TCoMes)");
         }
         else
         {
            GXv_int3[1] = 1;
         }
         if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV23TCoRUC)) )
         {
            AddWhere(sWhereString, "([TCoRUC] = @AV23TCoRUC)");
         }
         else
         {
            GXv_int3[2] = 1;
         }
         // Branch codes are written into the SQL as an IN list of the collection's values rather
         // than bound, so they have no flag. An empty collection adds no branch condition.
         if ( AV13SDTRUTSucursais_gxTpr_Coddgisucursalcollection_Count > 0 )
         {
            AddWhere(sWhereString, "("+new GxDbmsUtils( new GxSqlServer()).ValueList( (System.Collections.IList)(AV13SDTRUTSucursais_gxTpr_Coddgisucursalcollection), "[TCoCodDGISucursal] IN (", ")")+")");
         }
         if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV9ChaveParceiro)) )
         {
            AddWhere(sWhereString, "([TCoChaveParceiro] = @AV9ChaveParceiro)");
         }
         else
         {
            GXv_int3[3] = 1;
         }
         if ( ! (0==AV25EmpModComercial) )
         {
            // The test uses the numeric model, but the condition binds the text model
            // AV51TCoModComercial. Rows with an empty or NULL model also match, so unassigned
            // counts are kept alongside the model's own.
            AddWhere(sWhereString, "([TCoModComercial] = @AV51TCoModComercial or ([TCoModComercial] = '') or [TCoModComercial] IS NULL)");
         }
         else
         {
            GXv_int3[4] = 1;
         }
         scmdbuf = scmdbuf + sWhereString;
         // The sort keeps each year, month, RUC and branch group together, and TCoSequencial fixes
         // the row order inside each group.
         scmdbuf = scmdbuf + " ORDER BY [TCoAno], [TCoMes], [TCoRUC], [TCoCodDGISucursal], [TCoSequencial]";
         GXv_Object4[0] = scmdbuf;
         GXv_Object4[1] = GXv_int3;
         return GXv_Object4 ;
      }

      /// <summary>
      /// Routes the cursors whose SQL is built here. The dynConstraints positions are unpacked with
      /// casts, so the caller must pack values of exactly these types in this order, or the
      /// unboxing throws InvalidCastException. All other cursors fall through to the base
      /// implementation.
      /// </summary>
      public override Object[] getDynamicStatement( int cursor ,
                                                    IGxContext context ,
                                                    Object[] dynConstraints )
      {
         switch ( cursor )
         {
               case 0 :
                     return conditional_P01GG2(context, (long)dynConstraints[0] , (long)dynConstraints[1] , (long)dynConstraints[2] , (long)dynConstraints[3] );
               case 4 :
                     return conditional_P01GG6(context, (short)dynConstraints[0] , (short)dynConstraints[1] , (string)dynConstraints[2] , (int)dynConstraints[3] , (string)dynConstraints[4] , (long)dynConstraints[5] , (short)dynConstraints[6] , (string)dynConstraints[7] , (GxSimpleCollection<short>)dynConstraints[8] , (string)dynConstraints[9] , (string)dynConstraints[10] , (string)dynConstraints[11] , (short)dynConstraints[12] , (short)dynConstraints[13] );
         }
         return base.getDynamicStatement(cursor, context, dynConstraints);
      }

      /// <summary>
      /// Fills buf by cursor index. Column ordinals are 1-based in SELECT order, and each wasNull
      /// reports the null state of the column just read.
      /// </summary>
      public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
      {
         switch ( cursor )
         {
               // Cursor 0, P01GG2: buf[1] flags a NULL EmpModComercial, and the RUC is read as a
               // fixed 12-character string.
               case 0 :
                  ((long[]) buf[0])[0] = rslt.getLong(1);
                  ((bool[]) buf[1])[0] = rslt.wasNull(1);
                  ((long[]) buf[2])[0] = rslt.getLong(2);
                  ((string[]) buf[3])[0] = rslt.getString(3, 12);
                  ((long[]) buf[4])[0] = rslt.getLong(4);
                  return;
               // Cursor 1, P01GG3: the validity date can be NULL, and buf[3] flags it.
               case 1 :
                  ((long[]) buf[0])[0] = rslt.getLong(1);
                  ((short[]) buf[1])[0] = rslt.getShort(2);
                  ((DateTime[]) buf[2])[0] = rslt.getGXDate(3);
                  ((bool[]) buf[3])[0] = rslt.wasNull(3);
                  ((long[]) buf[4])[0] = rslt.getLong(4);
                  return;
               // Cursor 2, P01GG4: the RUC, the company code and the branch name, none with a null
               // flag.
               case 2 :
                  ((string[]) buf[0])[0] = rslt.getString(1, 12);
                  ((long[]) buf[1])[0] = rslt.getLong(2);
                  ((string[]) buf[2])[0] = rslt.getVarchar(3);
                  return;
               // Cursor 3, P01GG5: the same columns as cursor 1 in a different order, with the
               // branch code first.
               case 3 :
                  ((short[]) buf[0])[0] = rslt.getShort(1);
                  ((long[]) buf[1])[0] = rslt.getLong(2);
                  ((DateTime[]) buf[2])[0] = rslt.getGXDate(3);
                  ((bool[]) buf[3])[0] = rslt.wasNull(3);
                  ((long[]) buf[4])[0] = rslt.getLong(4);
                  return;
               // Cursor 4, P01GG6: after the sequence in buf[0], each column's value sits at an
               // odd index with its null flag at the next even index, up to the 36-character
               // partner key in buf[19].
               case 4 :
                  ((long[]) buf[0])[0] = rslt.getLong(1);
                  ((string[]) buf[1])[0] = rslt.getVarchar(2);
                  ((bool[]) buf[2])[0] = rslt.wasNull(2);
                  ((string[]) buf[3])[0] = rslt.getVarchar(3);
                  ((bool[]) buf[4])[0] = rslt.wasNull(3);
                  ((string[]) buf[5])[0] = rslt.getVarchar(4);
                  ((bool[]) buf[6])[0] = rslt.wasNull(4);
                  ((string[]) buf[7])[0] = rslt.getVarchar(5);
                  ((bool[]) buf[8])[0] = rslt.wasNull(5);
                  ((short[]) buf[9])[0] = rslt.getShort(6);
                  ((bool[]) buf[10])[0] = rslt.wasNull(6);
                  ((short[]) buf[11])[0] = rslt.getShort(7);
                  ((bool[]) buf[12])[0] = rslt.wasNull(7);
                  ((short[]) buf[13])[0] = rslt.getShort(8);
                  ((bool[]) buf[14])[0] = rslt.wasNull(8);
                  ((string[]) buf[15])[0] = rslt.getString(9, 12);
                  ((bool[]) buf[16])[0] = rslt.wasNull(9);
                  ((string[]) buf[17])[0] = rslt.getVarchar(10);
                  ((bool[]) buf[18])[0] = rslt.wasNull(10);
                  ((string[]) buf[19])[0] = rslt.getString(11, 36);
                  ((bool[]) buf[20])[0] = rslt.wasNull(11);
                  return;
               // Cursor 5, P01GG7: the RUC and the business name, with no null flags.
               case 5 :
                  ((string[]) buf[0])[0] = rslt.getString(1, 12);
                  ((string[]) buf[1])[0] = rslt.getVarchar(2);
                  return;
               // Cursor 6, P01GG8: the acronym is read as a fixed 3-character string.
               case 6 :
                  ((long[]) buf[0])[0] = rslt.getLong(1);
                  ((string[]) buf[1])[0] = rslt.getString(2, 3);
                  return;
         }
      }

   }

}
