/*
 * Supplies the counting statements for pmig003, fifteen cursors in all. Four of them are built at
 * run time, because their filters depend on whether a retroactive bound is set.
 * getDynamicStatement returns, for cursors 0, 9, 11 and 12, the SQL text and a short array that
 * marks the parameters to leave out. The rest are fixed texts. Row loops (receipts, reports, a
 * report's stored file) use a fetch size of 100. The others return a single COUNT(*) that
 * getResults copies into the first buffer slot. The cursor numbers run 0 to 14 for P012I2 to
 * P012I16, in the order of getCursors.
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
   /// Statements of pmig003 (199, the in-house migration wizard's count, per company, of what a
   /// migration would move), which no part holds, written from the values its routines pass, the
   /// buffers they read and the conditions its dynParam calls name, over the reorganization's tables:
   /// the received receipts (TENT001) from the retroactive bound on, as the cloud step pmig034 reads
   /// them, and their stored files (TNUC009, by code and the company's RUC, as received files are
   /// stored); the digitation's items (TNUC019), receivers (TNUC018), principals (TNUC027) and owners
   /// (TNUC032) of the RUC; the daily reports (TRPT001) in the statuses listed, from the retroactive
   /// date on, as the cloud step pmig033 reads them, and whether each has a stored file; the CAEs
   /// (TCAE001) authorized up to today, from the retroactive date on; a branch's emitted files
   /// (TNUC009) of a type from the retroactive bound on; its partners' printed representations
   /// (TNUC009, type 19, as pcfe113 stores them); and its users (TNUC002Empresas).
   /// </summary>
   public class pmig003__default : DataStoreHelperBase, IDataStoreHelper
   {
      /// <summary>
      /// Called for cursors whose stored text is the placeholder "scmdbuf". dynConstraints arrive
      /// in the order of each builder's parameters. Any other cursor falls through to the base
      /// class.
      /// </summary>
      public override Object[] getDynamicStatement( int cursor ,
                                                    IGxContext context ,
                                                    Object [] dynConstraints )
      {
         switch ( cursor )
         {
               case 0 :
                     return conditional_P012I2(context, (DateTime)dynConstraints[0] , (DateTime)dynConstraints[1] , (string)dynConstraints[2] , (string)dynConstraints[3] );
               case 9 :
                     return conditional_P012I11(context, (short)dynConstraints[0] , (GxSimpleCollection<short>)dynConstraints[1] , (DateTime)dynConstraints[2] , (DateTime)dynConstraints[3] , (string)dynConstraints[4] , (string)dynConstraints[5] );
               case 11 :
                     return conditional_P012I13(context, (DateTime)dynConstraints[0] , (DateTime)dynConstraints[1] , (string)dynConstraints[2] , (DateTime)dynConstraints[3] );
               case 12 :
                     return conditional_P012I14(context, (DateTime)dynConstraints[0] , (DateTime)dynConstraints[1] );
         }
         return base.getDynamicStatement(cursor, context, dynConstraints);
      }

      /// <summary>
      /// Fifteen ForEachCursors; position n runs statement P012I(n+2).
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
         ,new ForEachCursor(def[9])
         ,new ForEachCursor(def[10])
         ,new ForEachCursor(def[11])
         ,new ForEachCursor(def[12])
         ,new ForEachCursor(def[13])
         ,new ForEachCursor(def[14])
         };
      }

      /// <summary>The company's received receipts; with a retroactive bound, only those imported from it on.</summary>
      protected Object[] conditional_P012I2( IGxContext context ,
                                             DateTime AV55MaxRetroativoDateTime ,
                                             DateTime A1355EntDtaHraImportacao ,
                                             string AV10SDTWizardMigracion_Empresa__Ruc ,
                                             string A156EmpRuc )
      {
         // The where clause is built up in sWhereString. The short array flags by position which
         // of the two parameters of prmP012I2 to omit.
         System.Text.StringBuilder sWhereString = new System.Text.StringBuilder();
         short[] GXv_int1 = new short[2];
         Object[] GXv_Object2 = new Object[2];
         // AddWhere starts the clause with WHERE on the first call and joins later conditions with
         // AND.
         AddWhere(sWhereString, "([EmpRuc] = @AV10SDTWizardMigracion_Empresa__Ruc)");
         // DateTime.MinValue means no bound was set. When a bound is set, only receipts imported
         // from it on are counted. When it is not, the date condition is left out.
         if ( ! (DateTime.MinValue==AV55MaxRetroativoDateTime) )
         {
            AddWhere(sWhereString, "([EntDtaHraImportacao] >= @AV55MaxRetroativoDateTime)");
         }
         else
         {
            // Marks parameter 1, @AV55MaxRetroativoDateTime, as unused, so only the RUC is bound,
            // matching the SQL without the date condition.
            GXv_int1[1] = 1;
         }
         // Ordered by the receipt's key. The per-receipt file codes that are read are later
         // counted through P012I3 to P012I6.
         GXv_Object2[0] = "SELECT [EmpRuc], [EntDtaHraImportacao], [RepCodigo], [EntAnlRepCodigo], [EntAcuRepCodigo], [EntAckCFERepCodigo], [EntRutEmi], [EntTipo], [EntSerie], [EntNumero] FROM [TENT001] WITH (NOLOCK)" + sWhereString + " ORDER BY [EmpRuc], [EntRutEmi], [EntTipo], [EntSerie], [EntNumero]";
         GXv_Object2[1] = GXv_int1;
         return GXv_Object2 ;
      }

      /// <summary>The company's daily reports in the statuses listed; with a retroactive date, only those signed from it on.</summary>
      protected Object[] conditional_P012I11( IGxContext context ,
                                              short A393RptStatus ,
                                              GxSimpleCollection<short> AV41AuxRptStatusCollection ,
                                              DateTime AV64MaxRetroativoDate ,
                                              DateTime A389RptDtaAssinatura ,
                                              string AV10SDTWizardMigracion_Empresa__Ruc ,
                                              string A388RptRucEmi )
      {
         // The status list becomes literals, not a parameter, so only the RUC and the date are
         // bindable parameters.
         System.Text.StringBuilder sWhereString = new System.Text.StringBuilder();
         short[] GXv_int3 = new short[2];
         Object[] GXv_Object4 = new Object[2];
         AddWhere(sWhereString, "([RptRucEmi] = @AV10SDTWizardMigracion_Empresa__Ruc)");
         // ValueList writes the collection's values inline; for example, statuses {1, 2} give
         // "([RptStatus] IN (1, 2))".
         AddWhere(sWhereString, "("+new GxDbmsUtils( new GxSqlServer()).ValueList(AV41AuxRptStatusCollection, "[RptStatus] IN (", ")")+")");
         if ( ! (DateTime.MinValue==AV64MaxRetroativoDate) )
         {
            AddWhere(sWhereString, "([RptDtaAssinatura] >= @AV64MaxRetroativoDate)");
         }
         else
         {
            // Drops parameter 1, the retroactive date, when no date was set.
            GXv_int3[1] = 1;
         }
         // RptRepCodigo is later passed to P012I12 to check for a stored file.
         GXv_Object4[0] = "SELECT [RptDtaAssinatura], [RptRucEmi], [RptStatus], [RptRepCodigo], [RptSeq] FROM [TRPT001] WITH (NOLOCK)" + sWhereString + " ORDER BY [RptRucEmi], [RptDtaAssinatura], [RptSeq]";
         GXv_Object4[1] = GXv_int3;
         return GXv_Object4 ;
      }

      /// <summary>The company's CAEs authorized up to today; with a retroactive date, only those authorized from it on.</summary>
      protected Object[] conditional_P012I13( IGxContext context ,
                                              DateTime AV64MaxRetroativoDate ,
                                              DateTime A152CAEDtaAutorizacao ,
                                              string AV10SDTWizardMigracion_Empresa__Ruc ,
                                              DateTime AV65hojeDate )
      {
         // Three bindable parameters: RUC, today and the retroactive date.
         System.Text.StringBuilder sWhereString = new System.Text.StringBuilder();
         short[] GXv_int5 = new short[3];
         Object[] GXv_Object6 = new Object[2];
         AddWhere(sWhereString, "([CAERuc] = @AV10SDTWizardMigracion_Empresa__Ruc)");
         // The upper bound of today always applies, whether or not a retroactive date is set.
         AddWhere(sWhereString, "([CAEDtaAutorizacao] <= @AV65hojeDate)");
         if ( ! (DateTime.MinValue==AV64MaxRetroativoDate) )
         {
            AddWhere(sWhereString, "([CAEDtaAutorizacao] >= @AV64MaxRetroativoDate)");
         }
         else
         {
            // Index 2 is @AV64MaxRetroativoDate, the third entry of prmP012I13.
            GXv_int5[2] = 1;
         }
         // A bare count, read by getResults case 11 as a single long.
         GXv_Object6[0] = "SELECT COUNT(*) FROM [TCAE001] WITH (NOLOCK)" + sWhereString;
         GXv_Object6[1] = GXv_int5;
         return GXv_Object6 ;
      }

      /// <summary>A branch's stored files of a type; with a retroactive bound, only those stored from it on.</summary>
      protected Object[] conditional_P012I14( IGxContext context ,
                                              DateTime AV55MaxRetroativoDateTime ,
                                              DateTime A1130RepFchHora )
      {
         System.Text.StringBuilder sWhereString = new System.Text.StringBuilder();
         short[] GXv_int7 = new short[3];
         Object[] GXv_Object8 = new Object[2];
         // Branch code and file type are added as one condition, so both are always bound.
         AddWhere(sWhereString, "([EmpCodigo] = @AV37AuxSucursal__Empcodigo and [RepTipo] = @AV36AuxRepTipo)");
         if ( ! (DateTime.MinValue==AV55MaxRetroativoDateTime) )
         {
            AddWhere(sWhereString, "([RepFchHora] >= @AV55MaxRetroativoDateTime)");
         }
         else
         {
            // Omits parameter 2, @AV55MaxRetroativoDateTime, when no bound is set, leaving only
            // branch code and type.
            GXv_int7[2] = 1;
         }
         GXv_Object8[0] = "SELECT COUNT(*) FROM [TNUC009] WITH (NOLOCK)" + sWhereString;
         GXv_Object8[1] = GXv_int7;
         return GXv_Object8 ;
      }

      /// <summary>
      /// Builds the array once. The parameter order in each prm array must match the skip indexes
      /// set by the builders above.
      /// </summary>
      protected void cursorDefinitions( )
      {
         if ( def == null )
         {
          // Parameter 1 of this array is the one that conditional_P012I2 can mark as omitted.
          Object[] prmP012I2;
          prmP012I2 = new Object[] {
          new ParDef("@AV10SDTWizardMigracion_Empresa__Ruc",GXType.NChar,12,0) ,
          new ParDef("@AV55MaxRetroativoDateTime",GXType.DateTime,8,5)
          };
          // P012I3 to P012I6 share one shape: a file code from the receipt and the receipt's RUC.
          Object[] prmP012I3;
          prmP012I3 = new Object[] {
          new ParDef("@AV43AuxRepCodigo",GXType.Decimal,10,0) ,
          new ParDef("@EmpRuc",GXType.NChar,12,0)
          };
          Object[] prmP012I4;
          prmP012I4 = new Object[] {
          new ParDef("@AV44AuxEntAnlRepCodigo",GXType.Decimal,10,0) ,
          new ParDef("@EmpRuc",GXType.NChar,12,0)
          };
          Object[] prmP012I5;
          prmP012I5 = new Object[] {
          new ParDef("@AV45AuxEntAcuRepCodigo",GXType.Decimal,10,0) ,
          new ParDef("@EmpRuc",GXType.NChar,12,0)
          };
          Object[] prmP012I6;
          prmP012I6 = new Object[] {
          new ParDef("@AV46AuxEntAckCFERepCodigo",GXType.Decimal,10,0) ,
          new ParDef("@EmpRuc",GXType.NChar,12,0)
          };
          Object[] prmP012I7;
          prmP012I7 = new Object[] {
          new ParDef("@AV10SDTWizardMigracion_Empresa__Ruc",GXType.NChar,12,0)
          };
          Object[] prmP012I8;
          prmP012I8 = new Object[] {
          new ParDef("@AV10SDTWizardMigracion_Empresa__Ruc",GXType.NChar,12,0)
          };
          Object[] prmP012I9;
          prmP012I9 = new Object[] {
          new ParDef("@AV10SDTWizardMigracion_Empresa__Ruc",GXType.NChar,12,0)
          };
          Object[] prmP012I10;
          prmP012I10 = new Object[] {
          new ParDef("@AV10SDTWizardMigracion_Empresa__Ruc",GXType.NChar,12,0)
          };
          // The collection of statuses is not listed here, because it is written into the SQL
          // text.
          Object[] prmP012I11;
          prmP012I11 = new Object[] {
          new ParDef("@AV10SDTWizardMigracion_Empresa__Ruc",GXType.NChar,12,0) ,
          new ParDef("@AV64MaxRetroativoDate",GXType.Date,8,0)
          };
          Object[] prmP012I12;
          prmP012I12 = new Object[] {
          new ParDef("@AV42AuxRptRepCodigo",GXType.Decimal,10,0)
          };
          Object[] prmP012I13;
          prmP012I13 = new Object[] {
          new ParDef("@AV10SDTWizardMigracion_Empresa__Ruc",GXType.NChar,12,0) ,
          new ParDef("@AV65hojeDate",GXType.Date,8,0) ,
          new ParDef("@AV64MaxRetroativoDate",GXType.Date,8,0)
          };
          Object[] prmP012I14;
          prmP012I14 = new Object[] {
          new ParDef("@AV37AuxSucursal__Empcodigo",GXType.Decimal,10,0) ,
          new ParDef("@AV36AuxRepTipo",GXType.Int16,4,0) ,
          new ParDef("@AV55MaxRetroativoDateTime",GXType.DateTime,8,5)
          };
          Object[] prmP012I15;
          prmP012I15 = new Object[] {
          new ParDef("@AV37AuxSucursal__Empcodigo",GXType.Decimal,10,0)
          };
          Object[] prmP012I16;
          prmP012I16 = new Object[] {
          new ParDef("@AV53itemSuc__Empcodigo",GXType.Decimal,10,0)
          };
          // The "scmdbuf" texts are replaced by what getDynamicStatement returns for cursors 0, 9,
          // 11 and 12. P012I15 counts a branch's files of type 19, fixed in the text.
          def= new CursorDef[] {
              new CursorDef("P012I2", "scmdbuf",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP012I2,100, GxCacheFrequency.OFF ,false,false )
             ,new CursorDef("P012I3", "SELECT COUNT(*) FROM [TNUC009] WITH (NOLOCK) WHERE ([RepCodigo] = @AV43AuxRepCodigo) AND ([RepEmpRuc] = @EmpRuc) ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP012I3,1, GxCacheFrequency.OFF ,true,false )
             ,new CursorDef("P012I4", "SELECT COUNT(*) FROM [TNUC009] WITH (NOLOCK) WHERE ([RepCodigo] = @AV44AuxEntAnlRepCodigo) AND ([RepEmpRuc] = @EmpRuc) ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP012I4,1, GxCacheFrequency.OFF ,true,false )
             ,new CursorDef("P012I5", "SELECT COUNT(*) FROM [TNUC009] WITH (NOLOCK) WHERE ([RepCodigo] = @AV45AuxEntAcuRepCodigo) AND ([RepEmpRuc] = @EmpRuc) ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP012I5,1, GxCacheFrequency.OFF ,true,false )
             ,new CursorDef("P012I6", "SELECT COUNT(*) FROM [TNUC009] WITH (NOLOCK) WHERE ([RepCodigo] = @AV46AuxEntAckCFERepCodigo) AND ([RepEmpRuc] = @EmpRuc) ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP012I6,1, GxCacheFrequency.OFF ,true,false )
             ,new CursorDef("P012I7", "SELECT COUNT(*) FROM [TNUC019] WITH (NOLOCK) WHERE [EmpRuc] = @AV10SDTWizardMigracion_Empresa__Ruc ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP012I7,1, GxCacheFrequency.OFF ,true,false )
             ,new CursorDef("P012I8", "SELECT COUNT(*) FROM [TNUC027] WITH (NOLOCK) WHERE [EmpRuc] = @AV10SDTWizardMigracion_Empresa__Ruc ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP012I8,1, GxCacheFrequency.OFF ,true,false )
             ,new CursorDef("P012I9", "SELECT COUNT(*) FROM [TNUC032] WITH (NOLOCK) WHERE [EmpRuc] = @AV10SDTWizardMigracion_Empresa__Ruc ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP012I9,1, GxCacheFrequency.OFF ,true,false )
             ,new CursorDef("P012I10", "SELECT COUNT(*) FROM [TNUC018] WITH (NOLOCK) WHERE [EmpRuc] = @AV10SDTWizardMigracion_Empresa__Ruc ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP012I10,1, GxCacheFrequency.OFF ,true,false )
             ,new CursorDef("P012I11", "scmdbuf",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP012I11,100, GxCacheFrequency.OFF ,false,false )
             ,new CursorDef("P012I12", "SELECT [RepTipo], [RepCodigo] FROM [TNUC009] WITH (NOLOCK) WHERE [RepCodigo] = @AV42AuxRptRepCodigo ORDER BY [RepCodigo] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP012I12,100, GxCacheFrequency.OFF ,false,false )
             ,new CursorDef("P012I13", "scmdbuf",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP012I13,1, GxCacheFrequency.OFF ,true,false )
             ,new CursorDef("P012I14", "scmdbuf",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP012I14,1, GxCacheFrequency.OFF ,true,false )
             ,new CursorDef("P012I15", "SELECT COUNT(*) FROM [TNUC009] WITH (NOLOCK) WHERE ([EmpCodigo] = @AV37AuxSucursal__Empcodigo) AND ([RepTipo] = 19) ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP012I15,1, GxCacheFrequency.OFF ,true,false )
             ,new CursorDef("P012I16", "SELECT COUNT(*) FROM [TNUC002Empresas] WITH (NOLOCK) WHERE [EmpCodigo] = @AV53itemSuc__Empcodigo ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP012I16,1, GxCacheFrequency.OFF ,true,false )
          };
       }
      }

      /// <summary>
      /// The cursor number selects the layout. All the counting cursors share one case.
      /// </summary>
      public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
      {
         switch ( cursor )
         {
               // Receipt row: the RUC, then the import time and four file codes, each followed by
               // its null flag. The emitter RUT, type, series and number follow without flags.
               case 0 :
                     ((string[]) buf[0])[0] = rslt.getString(1, 12);
                     ((DateTime[]) buf[1])[0] = rslt.getGXDateTime(2);
                     ((bool[]) buf[2])[0] = rslt.wasNull(2);
                     ((long[]) buf[3])[0] = rslt.getLong(3);
                     ((bool[]) buf[4])[0] = rslt.wasNull(3);
                     ((long[]) buf[5])[0] = rslt.getLong(4);
                     ((bool[]) buf[6])[0] = rslt.wasNull(4);
                     ((long[]) buf[7])[0] = rslt.getLong(5);
                     ((bool[]) buf[8])[0] = rslt.wasNull(5);
                     ((long[]) buf[9])[0] = rslt.getLong(6);
                     ((bool[]) buf[10])[0] = rslt.wasNull(6);
                     ((string[]) buf[11])[0] = rslt.getString(7, 12);
                     ((short[]) buf[12])[0] = rslt.getShort(8);
                     ((string[]) buf[13])[0] = rslt.getVarchar(9);
                     ((int[]) buf[14])[0] = rslt.getInt(10);
                     return;
               // Cursors 1 to 8 and 11 to 13 each return one COUNT(*) into buf[0].
               case 1 :
               case 2 :
               case 3 :
               case 4 :
               case 5 :
               case 6 :
               case 7 :
               case 8 :
               case 11 :
               case 12 :
               case 13 :
                     ((long[]) buf[0])[0] = rslt.getLong(1);
                     return;
               // Report row: the file code is nullable, with its flag in buf[4]. The sequence is
               // in buf[5].
               case 9 :
                     ((DateTime[]) buf[0])[0] = rslt.getGXDateTime(1);
                     ((string[]) buf[1])[0] = rslt.getString(2, 12);
                     ((short[]) buf[2])[0] = rslt.getShort(3);
                     ((long[]) buf[3])[0] = rslt.getLong(4);
                     ((bool[]) buf[4])[0] = rslt.wasNull(4);
                     ((int[]) buf[5])[0] = rslt.getInt(5);
                     return;
               // P012I12: file type and code of a report's stored file.
               case 10 :
                     ((short[]) buf[0])[0] = rslt.getShort(1);
                     ((long[]) buf[1])[0] = rslt.getLong(2);
                     return;
               // P012I16's user count is read as a short.
               case 14 :
                     ((short[]) buf[0])[0] = rslt.getShort(1);
                     return;
         }
      }

      /// <summary>
      /// Static and shared; built on the first getCursors call.
      /// </summary>
      private static CursorDef[] def;
   }

}
