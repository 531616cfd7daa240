/*
 * Defines the read and write statements of the CAE numbering correction, two of them built at run
 * time. Cursors 1 and 2 are defined with the text scmdbuf. For them, getDynamicStatement returns
 * SQL assembled by the conditional_ methods, whose WHERE clause is an IN list made from a
 * collection the caller passes. The other cursors use fixed SQL with named parameters. getResults
 * copies each read's columns into the caller's buffers, adding null flags after the two
 * available-number counts.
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
   /// Statements of the CAE numbering correction: P00MG2 lists the companies of the production
   /// environment (TNUC007Produtos), P00MG3 their RUCs and P00MG4 the CAEs of those RUCs (lists built
   /// at run time), P00MG5 the ranges of a CAE, P00MG6 the companies of a range, P00MG7/P00MG8 write the
   /// numbers left in a range and in its CAE, P00MG9 counts a company's documents of a type and series
   /// numbered inside a range.
   /// </summary>
   public class pnuc215__default : DataStoreHelperBase, IDataStoreHelper
   {
      /// <summary>
      /// Returns a two-element array, with the SQL text at [0] and an empty short array at [1]. The
      /// company codes in the collection are written into the text by ValueList, between
      /// [EmpCodigo] IN ( and ), rather than bound as parameters.
      /// </summary>
      protected Object[] conditional_P00MG3( IGxContext context ,
                                             long A1EmpCodigo ,
                                             GxSimpleCollection AV17CollectionEmpCodigo )
      {
         Object[] GXv_Object1 = new Object[2];
         string scmdbuf = "SELECT [EmpCodigo], [EmpRuc] FROM [TNUC007] WITH (NOLOCK)";
         scmdbuf += " WHERE (" + new GxDbmsUtils( new GxSqlServer()).ValueList(AV17CollectionEmpCodigo, "[EmpCodigo] IN (", ")") + ")";
         scmdbuf += " ORDER BY [EmpCodigo]";
         GXv_Object1[0] = scmdbuf;
         GXv_Object1[1] = new short[0];
         return GXv_Object1 ;
      }

      /// <summary>
      /// Built the same way from a collection of RUCs. UPDLOCK keeps the CAE rows read locked for
      /// update until the transaction ends; cursor 6 writes their available count.
      /// </summary>
      protected Object[] conditional_P00MG4( IGxContext context ,
                                             string A469CAERuc ,
                                             GxSimpleCollection AV25CollectionRut )
      {
         Object[] GXv_Object2 = new Object[2];
         string scmdbuf = "SELECT [CAESeq], [CAERuc], [CAETipoCFE], [CAESerie], [CAEQtdNroDisponiveis] FROM [TCAE001] WITH (UPDLOCK)";
         scmdbuf += " WHERE (" + new GxDbmsUtils( new GxSqlServer()).ValueList(AV25CollectionRut, "[CAERuc] IN (", ")") + ")";
         scmdbuf += " ORDER BY [CAESeq]";
         GXv_Object2[0] = scmdbuf;
         GXv_Object2[1] = new short[0];
         return GXv_Object2 ;
      }

      /// <summary>
      /// Only cursors 1 and 2 are dynamic. dynConstraints must hold the scalar at [0] and the
      /// collection at [1], of the types cast here, and any other cursor number goes to the base
      /// class.
      /// </summary>
      public override Object [] getDynamicStatement( int cursor ,
                                                   IGxContext context ,
                                                   Object [] dynConstraints )
      {
         switch ( cursor )
         {
               case 1 :
                  return conditional_P00MG3(context, (long)dynConstraints[0] , (GxSimpleCollection)dynConstraints[1] ) ;
               case 2 :
                  return conditional_P00MG4(context, (string)dynConstraints[0] , (GxSimpleCollection)dynConstraints[1] ) ;
         }
         return base.getDynamicStatement(cursor, context, dynConstraints);
      }

      public ICursor[] getCursors( )
      {
         cursorDefinitions();
         // Cursor numbers follow definition order: 0 to 4 read, 5 and 6 update the range and CAE
         // counts, and 7 counts documents.
         return new Cursor[] {
          new ForEachCursor(def[0])
         ,new ForEachCursor(def[1])
         ,new ForEachCursor(def[2])
         ,new ForEachCursor(def[3])
         ,new ForEachCursor(def[4])
         ,new UpdateCursor(def[5])
         ,new UpdateCursor(def[6])
         ,new ForEachCursor(def[7])
         };
      }

      /// <summary>
      /// Static, so it is built once and shared by every instance.
      /// </summary>
      private static CursorDef[] def;
      private void cursorDefinitions( )
      {
         if ( def == null )
         {
            Object[] prmP00MG5;
            prmP00MG5 = new Object[] {
            new ParDef("@CAESeq",GXType.Decimal,10,0)
            };
            Object[] prmP00MG6;
            prmP00MG6 = new Object[] {
            new ParDef("@CAESeq",GXType.Decimal,10,0) ,
            new ParDef("@FxaCodigo",GXType.Decimal,10,0)
            };
            // In both updates the nullable count is the SET value and comes first, followed by the
            // key for the WHERE: CAESeq and FxaCodigo for a range, and CAESeq alone for a CAE.
            Object[] prmP00MG7;
            prmP00MG7 = new Object[] {
            new ParDef("@EmpCAEQtdNroDisponiveis",GXType.Int32,9,0){Nullable=true} ,
            new ParDef("@CAESeq",GXType.Decimal,10,0) ,
            new ParDef("@FxaCodigo",GXType.Decimal,10,0)
            };
            Object[] prmP00MG8;
            prmP00MG8 = new Object[] {
            new ParDef("@CAEQtdNroDisponiveis",GXType.Int32,9,0){Nullable=true} ,
            new ParDef("@CAESeq",GXType.Decimal,10,0)
            };
            // Both range ends are inclusive in P00MG9. EmpCAENroIni 1 and EmpCAENroFim 100 count
            // documents numbered 1 through 100, so at most 100 rows for one company, type and
            // series.
            Object[] prmP00MG9;
            prmP00MG9 = new Object[] {
            new ParDef("@AV34auxEmpCodigo",GXType.Decimal,10,0) ,
            new ParDef("@AV11CFETipo",GXType.Int16,3,0) ,
            new ParDef("@AV12CFESerie",GXType.VarChar,2,0) ,
            new ParDef("@AV28EmpCAENroIni",GXType.Int32,9,0) ,
            new ParDef("@AV29EmpCAENroFim",GXType.Int32,9,0)
            };
            // P00MG2 selects only rows whose EmpAmbiente is 3, a literal in its SQL. P00MG4 and
            // P00MG5 lock what they read with UPDLOCK, while P00MG6 and the count read without
            // locks.
            def= new CursorDef[] {
                new CursorDef("P00MG2", "SELECT [EmpAmbiente], [EmpCodigo], [ProCodigo] FROM [TNUC007Produtos] WITH (NOLOCK) WHERE [EmpAmbiente] = 3 ORDER BY [EmpCodigo], [ProCodigo] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,new Object[] {},100, GxCacheFrequency.OFF ,false,false )
               ,new CursorDef("P00MG3", "scmdbuf",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,new Object[] {},100, GxCacheFrequency.OFF ,false,false )
               ,new CursorDef("P00MG4", "scmdbuf",true, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,new Object[] {},1, GxCacheFrequency.OFF ,true,false )
               ,new CursorDef("P00MG5", "SELECT [CAESeq], [FxaCodigo], [EmpCAENroIni], [EmpCAENroFim], [EmpCAEQtdNroDisponiveis] FROM [TCAE001Empresas] WITH (UPDLOCK) WHERE [CAESeq] = @CAESeq ORDER BY [CAESeq], [FxaCodigo] ",true, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00MG5,1, GxCacheFrequency.OFF ,true,false )
               ,new CursorDef("P00MG6", "SELECT [CAESeq], [FxaCodigo], [FsuEmpCodigo] FROM [TCAE001RangosSucursales] WITH (NOLOCK) WHERE [CAESeq] = @CAESeq and [FxaCodigo] = @FxaCodigo ORDER BY [CAESeq], [FxaCodigo] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00MG6,100, GxCacheFrequency.OFF ,false,false )
               ,new CursorDef("P00MG7", "UPDATE [TCAE001Empresas] SET [EmpCAEQtdNroDisponiveis]=@EmpCAEQtdNroDisponiveis  WHERE [CAESeq] = @CAESeq AND [FxaCodigo] = @FxaCodigo", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,prmP00MG7)
               ,new CursorDef("P00MG8", "UPDATE [TCAE001] SET [CAEQtdNroDisponiveis]=@CAEQtdNroDisponiveis  WHERE [CAESeq] = @CAESeq", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,prmP00MG8)
               ,new CursorDef("P00MG9", "SELECT COUNT(*) FROM [TCFE001] WITH (NOLOCK) WHERE [EmpCodigo] = @AV34auxEmpCodigo and [CFEtipo] = @AV11CFETipo and [CFESerie] = @AV12CFESerie and [CFENumero] >= @AV28EmpCAENroIni and [CFENumero] <= @AV29EmpCAENroFim ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00MG9,1, GxCacheFrequency.OFF ,false,true )
            };
         }
      }

      /// <summary>
      /// There are no cases 5 and 6, because the updates return no rows.
      /// </summary>
      public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
      {
         switch ( cursor )
         {
               case 0 :
                  ((short[]) buf[0])[0] = rslt.getShort(1);
                  ((long[]) buf[1])[0] = rslt.getLong(2);
                  ((long[]) buf[2])[0] = rslt.getLong(3);
                  return;
               case 1 :
                  ((long[]) buf[0])[0] = rslt.getLong(1);
                  ((string[]) buf[1])[0] = rslt.getString(2, 12);
                  return;
               // The RUC is read as exactly 12 characters, and buf[5] records whether
               // CAEQtdNroDisponiveis was null.
               case 2 :
                  ((long[]) buf[0])[0] = rslt.getLong(1);
                  ((string[]) buf[1])[0] = rslt.getString(2, 12);
                  ((short[]) buf[2])[0] = rslt.getShort(3);
                  ((string[]) buf[3])[0] = rslt.getVarchar(4);
                  ((int[]) buf[4])[0] = rslt.getInt(5);
                  ((bool[]) buf[5])[0] = rslt.wasNull(5);
                  return;
               // Copies the start, end and available count of one company range, with buf[5]
               // flagging a null count.
               case 3 :
                  ((long[]) buf[0])[0] = rslt.getLong(1);
                  ((long[]) buf[1])[0] = rslt.getLong(2);
                  ((int[]) buf[2])[0] = rslt.getInt(3);
                  ((int[]) buf[3])[0] = rslt.getInt(4);
                  ((int[]) buf[4])[0] = rslt.getInt(5);
                  ((bool[]) buf[5])[0] = rslt.wasNull(5);
                  return;
               case 4 :
                  ((long[]) buf[0])[0] = rslt.getLong(1);
                  ((long[]) buf[1])[0] = rslt.getLong(2);
                  ((long[]) buf[2])[0] = rslt.getLong(3);
                  return;
               // The single COUNT(*) value is read as an int: the documents of the company, type
               // and series numbered inside the range.
               case 7 :
                  ((int[]) buf[0])[0] = rslt.getInt(1);
                  return;
         }
      }

   }

}
