/*
 * Builds and reads one filtered query over TNUC007ProdutosHistorico. getCursors registers a single
 * for-each cursor. Its SQL is composed per call by conditional_P00ZW2, which is reached through
 * getDynamicStatement, and getResults copies each row into the caller's buffers. Every optional
 * filter is dropped when it holds its empty value, and a flag array returned beside the text
 * records which of the six declared parameters were dropped.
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
   /// Cursor helper of pnuc415 (419_GeneXusPrograms/src/pnuc415.cs): the licence history rows of
   /// TNUC007ProdutosHistorico whose action is one of the listed ones, filtered by the company
   /// management filters that are set (company, period of the last licence change, partner key,
   /// commercial model, branch status), each company's latest row first.
   /// </summary>
   public class pnuc415__default : DataStoreHelperBase, IDataStoreHelper
   {
      /// <summary>
      /// cursorDefinitions must run first, because def stays null until then. The array position is
      /// the cursor number that getDynamicStatement and getResults switch on.
      /// </summary>
      public ICursor[] getCursors( )
      {
         cursorDefinitions();
         return new Cursor[] {
          new ForEachCursor(def[0])
       };
      }

      protected Object[] conditional_P00ZW2( IGxContext context ,
                                             short A1661EmpHistAcao ,
                                             GxSimpleCollection<short> AV12EmpHistAcaoCollection ,
                                             long AV8Empcodigo ,
                                             DateTime AV8Fchultaltlicini ,
                                             DateTime AV8Fchultaltlicfin ,
                                             string AV8Auxempchaveparceiro ,
                                             long AV8Empmodcomercial ,
                                             short AV8Empsucstatus )
      {
         StringBuilder sWhereString = new StringBuilder();
         string scmdbuf;
         // There is one slot per ParDef in prmP00ZW2, in the same order. A slot is set to 1
         // exactly when its clause is left out, so the flags always agree with the placeholders in
         // the text.
         short[] GXv_int1 = new short[6];
         Object[] GXv_Object2 = new Object[2];
         scmdbuf = "SELECT [EmpHistSucStatus], [EmpHistModComercial], [EmpHistChaveParceiro], [EmpHistDataHora], [EmpHistAcao], [EmpCodigo], [EmpHistSeq], [EmpHistUsrCodigo], [EmpHistAmbiente], [EmpHistStatusLicenca], [ProCodigo] FROM [TNUC007ProdutosHistorico] WITH (NOLOCK)";
         // The action filter is always applied. Its values are written into the text as a literal
         // list by ValueList instead of being bound, which is why no parameter is declared for it.
         AddWhere(sWhereString, "(" + new GxDbmsUtils(new GxSqlServer()).ValueList(AV12EmpHistAcaoCollection, "[EmpHistAcao] IN (", ")") + ")");
         // Zero means no company filter. With AV8Empcodigo = 0, rows of every company come back
         // and slot 0 becomes 1, so company code 0 itself can never be selected.
         if ( ! (0==AV8Empcodigo) )
         {
            AddWhere(sWhereString, "([EmpCodigo] = @AV8Empcodigo)");
         }
         else
         {
            GXv_int1[0] = 1;
         }
         if ( ! (DateTime.MinValue==AV8Fchultaltlicini) )
         {
            // Both date bounds are inclusive and independent. DateTime.MinValue on either side
            // drops only that side of the range.
            AddWhere(sWhereString, "([EmpHistDataHora] >= @AV8Fchultaltlicini)");
         }
         else
         {
            GXv_int1[1] = 1;
         }
         if ( ! (DateTime.MinValue==AV8Fchultaltlicfin) )
         {
            AddWhere(sWhereString, "([EmpHistDataHora] <= @AV8Fchultaltlicfin)");
         }
         else
         {
            GXv_int1[2] = 1;
         }
         // RTrim makes a key of only spaces count as unset, so such a key adds no clause and sets
         // slot 3.
         if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV8Auxempchaveparceiro)) )
         {
            AddWhere(sWhereString, "([EmpHistChaveParceiro] = @AV8Auxempchaveparceiro)");
         }
         else
         {
            GXv_int1[3] = 1;
         }
         if ( ! (0==AV8Empmodcomercial) )
         {
            AddWhere(sWhereString, "([EmpHistModComercial] = @AV8Empmodcomercial)");
         }
         else
         {
            GXv_int1[4] = 1;
         }
         if ( ! (0==AV8Empsucstatus) )
         {
            AddWhere(sWhereString, "([EmpHistSucStatus] = @AV8Empsucstatus)");
         }
         else
         {
            GXv_int1[5] = 1;
         }
         scmdbuf = scmdbuf + sWhereString;
         // Within one company the newest EmpHistDataHora comes first. Rows with the same time are
         // ordered by the higher EmpHistSeq.
         scmdbuf = scmdbuf + " ORDER BY [EmpCodigo], [EmpHistDataHora] DESC, [EmpHistSeq] DESC";
         // Element 0 carries the SQL and element 1 the flags. Example: company 15, no dates, no
         // key, model 0 and status 2 give the IN list plus the company and status clauses, with
         // flags {0,1,1,1,1,0}.
         GXv_Object2[0] = scmdbuf;
         GXv_Object2[1] = GXv_int1;
         return GXv_Object2 ;
      }

      public override Object [] getDynamicStatement( int cursor ,
                                                     IGxContext context ,
                                                     Object [] dynConstraints )
      {
         switch ( cursor )
         {
               case 0 :
                     // The casts follow the order in which the caller packs dynConstraints. A
                     // boxed value of another type in any slot throws InvalidCastException here.
                     return conditional_P00ZW2(context, (short)dynConstraints[0] , (GxSimpleCollection<short>)dynConstraints[1] , (long)dynConstraints[2] , (DateTime)dynConstraints[3] , (DateTime)dynConstraints[4] , (string)dynConstraints[5] , (long)dynConstraints[6] , (short)dynConstraints[7] );
         }
         return base.getDynamicStatement(cursor, context, dynConstraints);
      }

      private static CursorDef[] def;
      private void cursorDefinitions( )
      {
         if ( def == null )
         {
            Object[] prmP00ZW2;
            prmP00ZW2 = new Object[] {
            new ParDef("@AV8Empcodigo",GXType.Decimal,10,0) ,
            new ParDef("@AV8Fchultaltlicini",GXType.DateTime,8,5) ,
            new ParDef("@AV8Fchultaltlicfin",GXType.DateTime,8,5) ,
            new ParDef("@AV8Auxempchaveparceiro",GXType.VarChar,40,0) ,
            new ParDef("@AV8Empmodcomercial",GXType.Decimal,10,0) ,
            new ParDef("@AV8Empsucstatus",GXType.Int16,4,0)
            };
            def= new CursorDef[] {
                new CursorDef("P00ZW2", "scmdbuf",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00ZW2,100, GxCacheFrequency.OFF ,false,false )
            };
         }
      }

      public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
      {
         switch ( cursor )
         {
               // Columns 1 to 8 fill buf[0] to buf[7]. The null flag of column 8,
               // EmpHistUsrCodigo, takes buf[8], so from column 9 on each column n lands in
               // buf[n].
               case 0 :
                  ((short[]) buf[0])[0] = rslt.getShort(1);
                  ((long[]) buf[1])[0] = rslt.getLong(2);
                  ((string[]) buf[2])[0] = rslt.getVarchar(3);
                  ((DateTime[]) buf[3])[0] = rslt.getGXDateTime(4);
                  ((short[]) buf[4])[0] = rslt.getShort(5);
                  ((long[]) buf[5])[0] = rslt.getLong(6);
                  ((long[]) buf[6])[0] = rslt.getLong(7);
                  ((long[]) buf[7])[0] = rslt.getLong(8);
                  ((bool[]) buf[8])[0] = rslt.wasNull(8);
                  ((short[]) buf[9])[0] = rslt.getShort(9);
                  ((short[]) buf[10])[0] = rslt.getShort(10);
                  ((long[]) buf[11])[0] = rslt.getLong(11);
                  return;
         }
      }

   }

}
