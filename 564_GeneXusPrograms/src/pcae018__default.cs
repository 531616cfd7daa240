/*
 * Supplies the eight read statements of a CAE cancellation and copies each fetched row into the
 * caller's typed buffers. Every cursor here is a ForEachCursor. Seven statements have fixed SQL.
 * For cursor 5, getDynamicStatement returns SQL that conditional_P01LC7 builds from the status
 * list passed in dynConstraints, so that query changes with each call. Definitions are built once
 * into a static array. getResults maps columns by cursor index, so the index, the SQL column order
 * and the buffer order must stay aligned whenever a statement is changed.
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
   /// The statements of pcae018 (498, the cancellation of a CAE's unused numbers, the whole CAE or one
   /// of its ranges): written from its cursors' parameters and the columns it reads, over the
   /// reorganization's TCAE001 (the CAE), TCAE001Empresas (its ranges), TCAE001RangosSucursales (the
   /// branches of a range), TNUC007 and TCFE001 (the receipts that used a number of the range, in the
   /// statuses pcae018 lists).
   /// </summary>
   public class pcae018__default : DataStoreHelperBase, IDataStoreHelper
   {
      /// <summary>
      /// Wraps each definition in a ForEachCursor at its own index. The caller runs statements by
      /// index, not by name.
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
       };
      }

      /// <summary>
      /// Returns a two-element array: [0] holds the SQL text, and [1] holds a five-element short
      /// array with one entry per parameter of prmP01LC7, all left at zero.
      /// </summary>
      protected Object[] conditional_P01LC7( IGxContext context ,
                                             short A29CFEStatus ,
                                             GxSimpleCollection<short> AV62AuxCFEStatus )
      {
         StringBuilder sWhereString = new StringBuilder();
         String scmdbuf;
         short[] GXv_int1 = new short[5];
         Object[] GXv_Object2 = new Object[2];
         scmdbuf = "SELECT [CFEStatus], [CFENumero], [CFESerie], [CFEtipo], [CFEEmpRuc] FROM [TCFE001] WITH (NOLOCK)";
         // Each AddWhere call appends one condition to sWhereString, which then follows the FROM
         // clause. The five named markers must match the names in prmP01LC7.
         AddWhere(sWhereString, "([CFEEmpRuc] = @AV28empruc)");
         AddWhere(sWhereString, "([CFEtipo] = @AV24CAETipoCFE)");
         AddWhere(sWhereString, "([CFESerie] = @AV23CAESerie)");
         // Both bounds are inclusive. For a range from 1 to 500, receipts numbered 1 and 500 both
         // match.
         AddWhere(sWhereString, "([CFENumero] >= @AV21CAENroIni)");
         AddWhere(sWhereString, "([CFENumero] <= @AV20CAENroFim)");
         // The statuses are written into the SQL as literal values through SQL Server formatting,
         // not as a bound parameter. This is why the statement text is built on each call. A list
         // holding 2 and 5 gives an IN condition over just those two values.
         AddWhere(sWhereString, "(" + new GxDbmsUtils( new GxSqlServer()).ValueList(AV62AuxCFEStatus, "[CFEStatus] IN (", ")") + ")");
         scmdbuf = scmdbuf + sWhereString;
         // The sort follows the filter columns, so receipts come back in number order within the
         // single RUC, type and series.
         scmdbuf = scmdbuf + " ORDER BY [CFEEmpRuc], [CFEtipo], [CFESerie], [CFENumero]";
         GXv_Object2[0] = scmdbuf;
         GXv_Object2[1] = GXv_int1;
         return GXv_Object2 ;
      }

      /// <summary>
      /// Only cursor 5 is built here, from dynConstraints[0] (a status) and dynConstraints[1] (the
      /// status list). Every other index goes to the base implementation.
      /// </summary>
      public override Object[] getDynamicStatement( int cursor ,
                                                    IGxContext context ,
                                                    Object[] dynConstraints )
      {
         switch ( cursor )
         {
               case 5 :
                     return conditional_P01LC7(context, (short)dynConstraints[0] , (GxSimpleCollection<short>)dynConstraints[1] );
         }
         return base.getDynamicStatement(cursor, context, dynConstraints);
      }

      /// <summary>
      /// Shared by all instances and filled once on first use.
      /// </summary>
      private static CursorDef[] def;

      private void cursorDefinitions( )
      {
         if ( def == null )
         {
            Object[] prmP01LC2;
            // P01LC2 returns the start and end numbers of one range of the CAE.
            prmP01LC2 = new Object[] {
            new ParDef("@AV8CaeSeq",GXType.Decimal,10,0) ,
            new ParDef("@AV9FxaCodigo",GXType.Decimal,10,0)
            };
            // P01LC3 returns every range of the CAE with its bounds, in range-code order.
            Object[] prmP01LC3;
            prmP01LC3 = new Object[] {
            new ParDef("@AV8CaeSeq",GXType.Decimal,10,0)
            };
            // P01LC4 returns the CAE's id, document type and series.
            Object[] prmP01LC4;
            prmP01LC4 = new Object[] {
            new ParDef("@AV8CaeSeq",GXType.Decimal,10,0)
            };
            // P01LC5 returns the alias of one range.
            Object[] prmP01LC5;
            prmP01LC5 = new Object[] {
            new ParDef("@AV8CaeSeq",GXType.Decimal,10,0) ,
            new ParDef("@AV9FxaCodigo",GXType.Decimal,10,0)
            };
            // P01LC6 returns a company's RUC, read at 12 characters, which is the width of the
            // @AV28empruc parameter.
            Object[] prmP01LC6;
            prmP01LC6 = new Object[] {
            new ParDef("@AV27EmpCodigo",GXType.Decimal,10,0)
            };
            // Five parameters in the same order AddWhere writes them. The status list has no
            // parameter because its values are part of the SQL text.
            Object[] prmP01LC7;
            prmP01LC7 = new Object[] {
            new ParDef("@AV28empruc",GXType.NChar,12,0) ,
            new ParDef("@AV24CAETipoCFE",GXType.Int16,3,0) ,
            new ParDef("@AV23CAESerie",GXType.NVarChar,2,0) ,
            new ParDef("@AV21CAENroIni",GXType.Int32,9,0) ,
            new ParDef("@AV20CAENroFim",GXType.Int32,9,0)
            };
            // P01LC8 checks whether one given branch company is linked to the range.
            Object[] prmP01LC8;
            prmP01LC8 = new Object[] {
            new ParDef("@AV8CaeSeq",GXType.Decimal,10,0) ,
            new ParDef("@AV9FxaCodigo",GXType.Decimal,10,0) ,
            new ParDef("@AV17auxEmpCodigo",GXType.Decimal,10,0)
            };
            // P01LC9 checks whether the range has any linked branch, and returns the lowest branch
            // code.
            Object[] prmP01LC9;
            prmP01LC9 = new Object[] {
            new ParDef("@AV8CaeSeq",GXType.Decimal,10,0) ,
            new ParDef("@AV9FxaCodigo",GXType.Decimal,10,0)
            };
            def= new CursorDef[] {
                new CursorDef("P01LC2", "SELECT TOP 1 [FxaCodigo], [CAESeq], [EmpCAENroIni], [EmpCAENroFim] FROM [TCAE001Empresas] WITH (NOLOCK) WHERE [CAESeq] = @AV8CaeSeq and [FxaCodigo] = @AV9FxaCodigo ORDER BY [CAESeq], [FxaCodigo] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP01LC2,1, GxCacheFrequency.OFF ,false,true )
               ,new CursorDef("P01LC3", "SELECT [CAESeq], [EmpCAENroIni], [EmpCAENroFim], [FxaCodigo] FROM [TCAE001Empresas] WITH (NOLOCK) WHERE [CAESeq] = @AV8CaeSeq ORDER BY [CAESeq], [FxaCodigo] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP01LC3,100, GxCacheFrequency.OFF ,false,false )
               ,new CursorDef("P01LC4", "SELECT TOP 1 [CAESeq], [CAEId], [CAETipoCFE], [CAESerie] FROM [TCAE001] WITH (NOLOCK) WHERE [CAESeq] = @AV8CaeSeq ORDER BY [CAESeq] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP01LC4,1, GxCacheFrequency.OFF ,false,true )
               ,new CursorDef("P01LC5", "SELECT TOP 1 [FxaCodigo], [CAESeq], [FxaApelido] FROM [TCAE001Empresas] WITH (NOLOCK) WHERE [CAESeq] = @AV8CaeSeq and [FxaCodigo] = @AV9FxaCodigo ORDER BY [CAESeq], [FxaCodigo] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP01LC5,1, GxCacheFrequency.OFF ,false,true )
               ,new CursorDef("P01LC6", "SELECT TOP 1 [EmpCodigo], [EmpRuc] FROM [TNUC007] WITH (NOLOCK) WHERE [EmpCodigo] = @AV27EmpCodigo ORDER BY [EmpCodigo] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP01LC6,1, GxCacheFrequency.OFF ,false,true )
               ,new CursorDef("P01LC7", "scmdbuf",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP01LC7,100, GxCacheFrequency.OFF ,false,false )
               ,new CursorDef("P01LC8", "SELECT TOP 1 [FsuEmpCodigo], [FxaCodigo], [CAESeq] FROM [TCAE001RangosSucursales] WITH (NOLOCK) WHERE [CAESeq] = @AV8CaeSeq and [FxaCodigo] = @AV9FxaCodigo and [FsuEmpCodigo] = @AV17auxEmpCodigo ORDER BY [CAESeq], [FxaCodigo], [FsuEmpCodigo] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP01LC8,1, GxCacheFrequency.OFF ,false,true )
               ,new CursorDef("P01LC9", "SELECT TOP 1 [FxaCodigo], [CAESeq], [FsuEmpCodigo] FROM [TCAE001RangosSucursales] WITH (NOLOCK) WHERE [CAESeq] = @AV8CaeSeq and [FxaCodigo] = @AV9FxaCodigo ORDER BY [CAESeq], [FxaCodigo], [FsuEmpCodigo] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP01LC9,1, GxCacheFrequency.OFF ,false,true )
            };
         }
      }

      /// <summary>
      /// Writes one row into element 0 of each typed buffer, choosing the column layout by cursor
      /// index.
      /// </summary>
      public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
      {
         switch ( cursor )
         {
               case 0 :
                  ((long[]) buf[0])[0] = rslt.getLong(1);
                  ((long[]) buf[1])[0] = rslt.getLong(2);
                  ((int[]) buf[2])[0] = rslt.getInt(3);
                  ((int[]) buf[3])[0] = rslt.getInt(4);
                  return;
               case 1 :
                  ((long[]) buf[0])[0] = rslt.getLong(1);
                  ((int[]) buf[1])[0] = rslt.getInt(2);
                  ((int[]) buf[2])[0] = rslt.getInt(3);
                  ((long[]) buf[3])[0] = rslt.getLong(4);
                  return;
               // The CAE row: sequence, id, type as short, series as varchar.
               case 2 :
                  ((long[]) buf[0])[0] = rslt.getLong(1);
                  ((long[]) buf[1])[0] = rslt.getLong(2);
                  ((short[]) buf[2])[0] = rslt.getShort(3);
                  ((string[]) buf[3])[0] = rslt.getVarchar(4);
                  return;
               case 3 :
                  ((long[]) buf[0])[0] = rslt.getLong(1);
                  ((long[]) buf[1])[0] = rslt.getLong(2);
                  ((string[]) buf[2])[0] = rslt.getVarchar(3);
                  return;
               case 4 :
                  ((long[]) buf[0])[0] = rslt.getLong(1);
                  ((string[]) buf[1])[0] = rslt.getString(2, 12);
                  return;
               // The order matches conditional_P01LC7's SELECT: status, number, series, type, then
               // the RUC as 12 characters.
               case 5 :
                  ((short[]) buf[0])[0] = rslt.getShort(1);
                  ((int[]) buf[1])[0] = rslt.getInt(2);
                  ((string[]) buf[2])[0] = rslt.getVarchar(3);
                  ((short[]) buf[3])[0] = rslt.getShort(4);
                  ((string[]) buf[4])[0] = rslt.getString(5, 12);
                  return;
               // Cursors 6 and 7 both read three long keys, but in different SELECT orders. P01LC8
               // starts with FsuEmpCodigo and P01LC9 starts with FxaCodigo.
               case 6 :
                  ((long[]) buf[0])[0] = rslt.getLong(1);
                  ((long[]) buf[1])[0] = rslt.getLong(2);
                  ((long[]) buf[2])[0] = rslt.getLong(3);
                  return;
               case 7 :
                  ((long[]) buf[0])[0] = rslt.getLong(1);
                  ((long[]) buf[1])[0] = rslt.getLong(2);
                  ((long[]) buf[2])[0] = rslt.getLong(3);
                  return;
         }
      }
   }

}
