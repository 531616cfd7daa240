/*
 * Supplies the SQL text, parameter lists and row mapping for the ten cursors that pcfe126 opens
 * through a DataStoreProvider. The index a caller executes is the position of the entry in the
 * static def array. For cursors 0, 2, 4 and 8, getDynamicStatement builds the SQL at each call,
 * adding a condition only for each filter value that is given, and returns a flag array that marks
 * the parameters it left out. The other cursors run the fixed text stored in def. After each
 * fetch, getResults copies the row's columns into the buffer arrays the caller registered for that
 * cursor.
 */
namespace GeneXus.Programs {
   using System;
   using System.Text;
   using GeneXus.Application;
   using GeneXus.Data;
   using GeneXus.Data.ADO;
   using GeneXus.Data.NTier;
   using GeneXus.Data.NTier.ADO;
   using GeneXus.Utils;

   /// <summary>
   /// The statements of pcfe126 (no part holds them), from its calls, its buffers and its dynamic
   /// parameters: the companies of a company code (cursor 0), of a partner key (2) or of a commercial
   /// model (4), each with its products' rows of TNUC007Produtos (the model and partner key stand
   /// there; the constraints name no product, so no product is filtered) and the RUC of TNUC007, in
   /// the order its grouping loops break on; the DGI codes of a company's branches
   /// (TNUC007CodigosSucursal: 1, 3, 5, and 7 for one code); the branches of a RUC (6); the receipt
   /// counts of TNUC029 for a year, month and RUC, limited to the collected branch codes when there
   /// are any, ordered for its month, RUC and branch breaks (8); the business name of a RUC (9).
   /// Each optional filter applies only when its value is given.
   /// </summary>
   public class pcfe126__default : DataStoreHelperBase, IDataStoreHelper
   {
      /// <summary>
      /// Calls cursorDefinitions first so that def exists. Each ForEachCursor wraps the def entry
      /// at the same index, so this list, def and the switch cases below must keep the same order.
      /// </summary>
      public ICursor[] getCursors( )
      {
         cursorDefinitions();
         return new Cursor[ ] {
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
         };
      }

      /// <summary>
      /// The shared SELECT of cursors 0 and 4, which is why getResults serves both with one case.
      /// Conditions and the ORDER BY are appended after the join's closing parenthesis.
      /// </summary>
      const string Companies = "SELECT T1.[EmpModComercial], T1.[EmpCodigo], T2.[EmpRuc], T1.[ProCodigo] FROM ([TNUC007Produtos] T1 WITH (NOLOCK) INNER JOIN [TNUC007] T2 WITH (NOLOCK) ON T2.[EmpCodigo] = T1.[EmpCodigo])";

      /// <summary>
      /// Builds cursor 0's SQL with two optional filters, where a value of zero means not given.
      /// GXv_int1[i] lines up with the i-th ParDef of prmP00K82 (EmpCodigo, then EmpModComercial)
      /// and becomes 1 exactly when that condition is left out. Example: EmpCodigo 0 and model 3
      /// give only the model condition and flags {1, 0}. Both zero add no condition and give flags
      /// {1, 1}, so every product row of every company is read.
      /// </summary>
      protected Object[] conditional_P00K82( IGxContext context ,
                                             long AV38EmpModComercial ,
                                             long A1580EmpModComercial ,
                                             long AV9EmpCodigo ,
                                             long A1EmpCodigo )
      {
         StringBuilder sWhereString = new StringBuilder();
         short[] GXv_int1 = new short[2];
         if ( ! (0==AV9EmpCodigo) )
         {
            AddWhere(sWhereString, "(T1.[EmpCodigo] = @AV9EmpCodigo)");
         }
         else
         {
            GXv_int1[0] = 1;
         }
         if ( ! (0==AV38EmpModComercial) )
         {
            AddWhere(sWhereString, "(T1.[EmpModComercial] = @AV38EmpModComercial)");
         }
         else
         {
            GXv_int1[1] = 1;
         }
         // Ordering by company and then product keeps each company's rows adjacent.
         return new Object[] {Companies + sWhereString + " ORDER BY T1.[EmpCodigo], T1.[ProCodigo]", GXv_int1} ;
      }

      /// <summary>
      /// Builds cursor 2's SQL. The partner key and the RUC count as given only when they are
      /// non-empty after trailing blanks are trimmed, and the model only when it is non-zero. The
      /// flag slots follow prmP00K84's order: partner key, RUC, model. Example: a blank partner
      /// key, a given RUC and model 0 give one RUC condition and flags {1, 0, 1}.
      /// </summary>
      protected Object[] conditional_P00K84( IGxContext context ,
                                             string AV33pTCoRUC ,
                                             long AV38EmpModComercial ,
                                             string A156EmpRuc ,
                                             long A1580EmpModComercial ,
                                             string AV14ChaveParceiro ,
                                             string A508EmpChaveParceiro )
      {
         StringBuilder sWhereString = new StringBuilder();
         short[] GXv_int1 = new short[3];
         if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV14ChaveParceiro)) )
         {
            AddWhere(sWhereString, "(T1.[EmpChaveParceiro] = @AV14ChaveParceiro)");
         }
         else
         {
            GXv_int1[0] = 1;
         }
         if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV33pTCoRUC)) )
         {
            AddWhere(sWhereString, "(T2.[EmpRuc] = @AV33pTCoRUC)");
         }
         else
         {
            GXv_int1[1] = 1;
         }
         if ( ! (0==AV38EmpModComercial) )
         {
            AddWhere(sWhereString, "(T1.[EmpModComercial] = @AV38EmpModComercial)");
         }
         else
         {
            GXv_int1[2] = 1;
         }
         // This SELECT also returns EmpChaveParceiro as column 1, and the ORDER BY starts with it,
         // so rows come grouped by partner key, then RUC, then company.
         string scmdbuf = "SELECT T1.[EmpChaveParceiro], T1.[EmpCodigo], T2.[EmpRuc], T1.[EmpModComercial], T1.[ProCodigo] FROM ([TNUC007Produtos] T1 WITH (NOLOCK) INNER JOIN [TNUC007] T2 WITH (NOLOCK) ON T2.[EmpCodigo] = T1.[EmpCodigo])";
         return new Object[] {scmdbuf + sWhereString + " ORDER BY T1.[EmpChaveParceiro], T2.[EmpRuc], T1.[EmpCodigo]", GXv_int1} ;
      }

      /// <summary>
      /// Builds cursor 4's SQL over Companies. Its flag order is model first, then RUC, matching
      /// prmP00K86, which is the reverse of this method's argument order. Example: model 7 and a
      /// blank RUC give one model condition and flags {0, 1}.
      /// </summary>
      protected Object[] conditional_P00K86( IGxContext context ,
                                             string AV33pTCoRUC ,
                                             string A156EmpRuc ,
                                             long AV38EmpModComercial ,
                                             long A1580EmpModComercial )
      {
         StringBuilder sWhereString = new StringBuilder();
         short[] GXv_int1 = new short[2];
         if ( ! (0==AV38EmpModComercial) )
         {
            AddWhere(sWhereString, "(T1.[EmpModComercial] = @AV38EmpModComercial)");
         }
         else
         {
            GXv_int1[0] = 1;
         }
         if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV33pTCoRUC)) )
         {
            AddWhere(sWhereString, "(T2.[EmpRuc] = @AV33pTCoRUC)");
         }
         else
         {
            GXv_int1[1] = 1;
         }
         // Ordering by model, then RUC, then company keeps each company's product rows adjacent
         // under its RUC.
         return new Object[] {Companies + sWhereString + " ORDER BY T1.[EmpModComercial], T2.[EmpRuc], T1.[EmpCodigo]", GXv_int1} ;
      }

      /// <summary>
      /// Builds cursor 8's SQL over TNUC029. Year and month count as given when non-zero and the
      /// RUC when non-blank; each adds a bound parameter with a flag slot in prmP00K810's order.
      /// The branch filter has no slot: its codes are written into the SQL text as a SQL Server IN
      /// list. Example: year 0, month 5, a RUC and two branch codes give flags {1, 0, 0} and three
      /// conditions.
      /// </summary>
      protected Object[] conditional_P00K810( IGxContext context ,
                                              short A1394TCoCodDGISucursal ,
                                              GxSimpleCollection<short> AV34CodDGISucursalCollection ,
                                              short AV11TCoMes ,
                                              string AV12TCoRUC ,
                                              int AV34CodDGISucursalCollection_Count ,
                                              short A1392TCoMes ,
                                              string A1393TCoRUC ,
                                              short AV10TCoAno ,
                                              short A1391TCoAno )
      {
         StringBuilder sWhereString = new StringBuilder();
         short[] GXv_int1 = new short[3];
         if ( ! (0==AV10TCoAno) )
         {
            AddWhere(sWhereString, "([TCoAno] = @AV10TCoAno)");
         }
         else
         {
            GXv_int1[0] = 1;
         }
         if ( ! (0==AV11TCoMes) )
         {
            AddWhere(sWhereString, "([TCoMes] = @AV11TCoMes)");
         }
         else
         {
            GXv_int1[1] = 1;
         }
         if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV12TCoRUC)) )
         {
            AddWhere(sWhereString, "([TCoRUC] = @AV12TCoRUC)");
         }
         else
         {
            GXv_int1[2] = 1;
         }
         // The count argument, not the collection itself, decides whether the IN list is added, so
         // the two must agree. A count of zero adds no branch condition at all.
         if ( AV34CodDGISucursalCollection_Count > 0 )
         {
            AddWhere(sWhereString, "(" + new GxDbmsUtils( new GxSqlServer()).ValueList( (System.Collections.IList)(AV34CodDGISucursalCollection), "[TCoCodDGISucursal] IN (", ")") + ")");
         }
         string scmdbuf = "SELECT [TCoSequencial], [TCoOrigem], [TCoTipo], [TCoCantidad], [TCoSal], [TCoCodDGISucursal], [TCoAno], [TCoMes], [TCoRUC] FROM [TNUC029] WITH (NOLOCK)";
         // The sort keys follow the caller's breaks on year, month, RUC and branch; TCoSequencial
         // orders the rows inside one branch.
         return new Object[] {scmdbuf + sWhereString + " ORDER BY [TCoAno], [TCoMes], [TCoRUC], [TCoCodDGISucursal], [TCoSequencial]", GXv_int1} ;
      }

      /// <summary>
      /// Dispatches by cursor index to that cursor's builder. dynConstraints is unboxed position by
      /// position, so each value must have exactly the declared type: long for the codes of cursors
      /// 0, 2 and 4, and short plus an int count for cursor 8. A mismatch throws
      /// InvalidCastException. Any other index goes to the base implementation.
      /// </summary>
      public override Object[] getDynamicStatement( int cursor ,
                                                    IGxContext context ,
                                                    Object[] dynConstraints )
      {
         switch ( cursor )
         {
               case 0 :
                     return conditional_P00K82(context, (long)dynConstraints[0] , (long)dynConstraints[1] , (long)dynConstraints[2] , (long)dynConstraints[3] );
               case 2 :
                     return conditional_P00K84(context, (string)dynConstraints[0] , (long)dynConstraints[1] , (string)dynConstraints[2] , (long)dynConstraints[3] , (string)dynConstraints[4] , (string)dynConstraints[5] );
               case 4 :
                     return conditional_P00K86(context, (string)dynConstraints[0] , (string)dynConstraints[1] , (long)dynConstraints[2] , (long)dynConstraints[3] );
               case 8 :
                     return conditional_P00K810(context, (short)dynConstraints[0] , (GxSimpleCollection<short>)dynConstraints[1] , (short)dynConstraints[2] , (string)dynConstraints[3] , (int)dynConstraints[4] , (short)dynConstraints[5] , (string)dynConstraints[6] , (short)dynConstraints[7] , (short)dynConstraints[8] );
         }
         return base.getDynamicStatement(cursor, context, dynConstraints);
      }

      /// <summary>
      /// Copies the current row into slot 0 of each buffer array, in the order the caller
      /// registered them for this cursor. Column numbers are 1-based, and each nullable column is
      /// followed by its wasNull flag in the next buffer.
      /// </summary>
      public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
      {
         switch ( cursor )
         {
               // EmpRuc is read as a fixed 12-character string, the same size as the NChar(12) RUC
               // parameters.
               case 0 :
               case 4 :
                     ((long[]) buf[0])[0] = rslt.getLong(1);
                     ((bool[]) buf[1])[0] = rslt.wasNull(1);
                     ((long[]) buf[2])[0] = rslt.getLong(2);
                     ((string[]) buf[3])[0] = rslt.getString(3, 12);
                     ((long[]) buf[4])[0] = rslt.getLong(4);
                     return;
               // These three cursors run the same branch-code SELECT and differ only in the
               // parameter name.
               case 1 :
               case 3 :
               case 5 :
                     ((long[]) buf[0])[0] = rslt.getLong(1);
                     ((short[]) buf[1])[0] = rslt.getShort(2);
                     ((DateTime[]) buf[2])[0] = rslt.getGXDateTime(3);
                     ((bool[]) buf[3])[0] = rslt.wasNull(3);
                     ((long[]) buf[4])[0] = rslt.getLong(4);
                     return;
               // Column 1 here is EmpChaveParceiro, which moves the nullable model to column 4 and
               // ProCodigo to column 5.
               case 2 :
                     ((string[]) buf[0])[0] = rslt.getVarchar(1);
                     ((long[]) buf[1])[0] = rslt.getLong(2);
                     ((string[]) buf[2])[0] = rslt.getString(3, 12);
                     ((long[]) buf[3])[0] = rslt.getLong(4);
                     ((bool[]) buf[4])[0] = rslt.wasNull(4);
                     ((long[]) buf[5])[0] = rslt.getLong(5);
                     return;
               case 6 :
                     ((string[]) buf[0])[0] = rslt.getString(1, 12);
                     ((long[]) buf[1])[0] = rslt.getLong(2);
                     ((string[]) buf[2])[0] = rslt.getVarchar(3);
                     return;
               // Cursor 7 selects EmpSucCodDGI before EmpCodigo, so its first two buffers are
               // short then long, the reverse of cursors 1, 3 and 5.
               case 7 :
                     ((short[]) buf[0])[0] = rslt.getShort(1);
                     ((long[]) buf[1])[0] = rslt.getLong(2);
                     ((DateTime[]) buf[2])[0] = rslt.getGXDateTime(3);
                     ((bool[]) buf[3])[0] = rslt.wasNull(3);
                     ((long[]) buf[4])[0] = rslt.getLong(4);
                     return;
               // Columns 2 to 9 each carry a null flag, so column k lands in buf[2k-3] and its
               // flag in buf[2k-2]. For example, TCoMes is column 8 and goes to buf[13] and
               // buf[14]. TCoSequencial, column 1, has no flag.
               case 8 :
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
                     return;
               // Returns at most one row because of TOP 1.
               case 9 :
                     ((string[]) buf[0])[0] = rslt.getString(1, 12);
                     ((string[]) buf[1])[0] = rslt.getVarchar(2);
                     return;
         }
      }

      /// <summary>
      /// Static, so the definitions are built once and then shared by every instance in the
      /// process.
      /// </summary>
      private static CursorDef[] def;

      /// <summary>
      /// Each prm array lists, in binding order, the parameters of the cursor at the same position
      /// in def. For the dynamic cursors this is also the order of the GXv_int1 flags.
      /// </summary>
      private void cursorDefinitions( )
      {
         if ( def == null )
         {
            Object[] prmP00K82 = new Object[] {
            new ParDef("@AV9EmpCodigo",GXType.Decimal,10,0) ,
            new ParDef("@AV38EmpModComercial",GXType.Decimal,10,0)
            };
            Object[] prmP00K83 = new Object[] {
            new ParDef("@AV9EmpCodigo",GXType.Decimal,10,0)
            };
            Object[] prmP00K84 = new Object[] {
            new ParDef("@AV14ChaveParceiro",GXType.VarChar,40,0) ,
            new ParDef("@AV33pTCoRUC",GXType.NChar,12,0) ,
            new ParDef("@AV38EmpModComercial",GXType.Decimal,10,0)
            };
            Object[] prmP00K85 = new Object[] {
            new ParDef("@EmpCodigo",GXType.Decimal,10,0)
            };
            Object[] prmP00K86 = new Object[] {
            new ParDef("@AV38EmpModComercial",GXType.Decimal,10,0) ,
            new ParDef("@AV33pTCoRUC",GXType.NChar,12,0)
            };
            Object[] prmP00K87 = new Object[] {
            new ParDef("@EmpCodigo",GXType.Decimal,10,0)
            };
            Object[] prmP00K88 = new Object[] {
            new ParDef("@AV16SDTT_1Empruc",GXType.NChar,12,0)
            };
            // EmpSucCodDGI is bound as Int16, matching the short that getResults reads back for
            // cursor 7.
            Object[] prmP00K89 = new Object[] {
            new ParDef("@AV41AuxEmpCodigo",GXType.Decimal,10,0) ,
            new ParDef("@AV43EmpSucCodDGI",GXType.Int16,4,0)
            };
            Object[] prmP00K810 = new Object[] {
            new ParDef("@AV10TCoAno",GXType.Int16,4,0) ,
            new ParDef("@AV11TCoMes",GXType.Int16,2,0) ,
            new ParDef("@AV12TCoRUC",GXType.NChar,12,0)
            };
            Object[] prmP00K811 = new Object[] {
            new ParDef("@AV61EmpRUC",GXType.NChar,12,0)
            };
            // Entries keep the index order used by getCursors and the switch cases. The entries
            // whose text is "scmdbuf" are cursors 0, 2, 4 and 8, whose SQL comes from
            // getDynamicStatement. The TOP 1 cursors 7 and 9 pass 1 where the others pass 100.
            def = new CursorDef[] {
                new CursorDef("P00K82", "scmdbuf",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00K82,100, GxCacheFrequency.OFF ,false,false )
               ,new CursorDef("P00K83", "SELECT [EmpCodigo], [EmpSucCodDGI], [EmpSucFechaVigencia], [EmpSucSequencial] FROM [TNUC007CodigosSucursal] WITH (NOLOCK) WHERE [EmpCodigo] = @AV9EmpCodigo ORDER BY [EmpCodigo], [EmpSucSequencial] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00K83,100, GxCacheFrequency.OFF ,false,false )
               ,new CursorDef("P00K84", "scmdbuf",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00K84,100, GxCacheFrequency.OFF ,false,false )
               ,new CursorDef("P00K85", "SELECT [EmpCodigo], [EmpSucCodDGI], [EmpSucFechaVigencia], [EmpSucSequencial] FROM [TNUC007CodigosSucursal] WITH (NOLOCK) WHERE [EmpCodigo] = @EmpCodigo ORDER BY [EmpCodigo], [EmpSucSequencial] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00K85,100, GxCacheFrequency.OFF ,false,false )
               ,new CursorDef("P00K86", "scmdbuf",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00K86,100, GxCacheFrequency.OFF ,false,false )
               ,new CursorDef("P00K87", "SELECT [EmpCodigo], [EmpSucCodDGI], [EmpSucFechaVigencia], [EmpSucSequencial] FROM [TNUC007CodigosSucursal] WITH (NOLOCK) WHERE [EmpCodigo] = @EmpCodigo ORDER BY [EmpCodigo], [EmpSucSequencial] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00K87,100, GxCacheFrequency.OFF ,false,false )
               ,new CursorDef("P00K88", "SELECT [EmpRuc], [EmpCodigo], [EmpNomSucursal] FROM [TNUC007] WITH (NOLOCK) WHERE [EmpRuc] = @AV16SDTT_1Empruc ORDER BY [EmpRuc], [EmpCodigo] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00K88,100, GxCacheFrequency.OFF ,false,false )
               ,new CursorDef("P00K89", "SELECT TOP 1 [EmpSucCodDGI], [EmpCodigo], [EmpSucFechaVigencia], [EmpSucSequencial] FROM [TNUC007CodigosSucursal] WITH (NOLOCK) WHERE [EmpCodigo] = @AV41AuxEmpCodigo and [EmpSucCodDGI] = @AV43EmpSucCodDGI ORDER BY [EmpCodigo], [EmpSucSequencial] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00K89,1, GxCacheFrequency.OFF ,false,true )
               ,new CursorDef("P00K810", "scmdbuf",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00K810,100, GxCacheFrequency.OFF ,false,false )
               ,new CursorDef("P00K811", "SELECT TOP 1 [EmpRuc], [EmpRazSocial] FROM [TNUC007RUT] WITH (NOLOCK) WHERE [EmpRuc] = @AV61EmpRUC ORDER BY [EmpRuc] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00K811,1, GxCacheFrequency.OFF ,false,true )
             };
         }
      }
   }

}
