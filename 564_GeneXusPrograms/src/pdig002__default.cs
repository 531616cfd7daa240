/*
 * Holds the statements behind a receipt search over either the company's issued receipts, keyed by
 * company code, or received ones, keyed by its RUC. Fixed statements cover the reference lookups
 * and the RUC reads. For the searches, getDynamicStatement builds the SQL on each call from the
 * filter values, with WhereEmitidos and WhereRecibidos deciding which conditions appear and
 * flagging the parameters they leave out. Cursor indexes follow def's order: 3, 4 and 8 are the
 * issued-side page, first row and count, and 6, 7 and 9 are the received-side ones. getResults
 * copies each fetched row into the caller's one-slot arrays by column position.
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
   /// Statements of the search of receipts to reference in a manual entry (pdig002), from the values it
   /// passes and the columns it reads: P005Z2 the references of an issued receipt (TCFE001Refer), P005Z3 and
   /// P005Z7 the company's RUC (TNUC007), P005Z4 the references of a received one (TENT001Referencias),
   /// P005Z5/P005Z6 the company's issued receipts (TCFE001) by the entry's filters, a page of ten or the
   /// first, P005Z8/P005Z9 the received ones (TENT001) the same way, P005Z10/P005Z11 their counts. Each
   /// filter applies when given (a type, number or status other than 0, a date, a series; the name as a
   /// prefix, as the caller appends its "%").
   /// </summary>
   public class pdig002__default : DataStoreHelperBase, IDataStoreHelper
   {
      public ICursor[] getCursors( )
      {
         // Ensures def exists before it is indexed; every entry is a read cursor, including the
         // COUNT ones, whose single row holds the total.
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
       };
      }

      private static CursorDef[] def;
      private void cursorDefinitions( )
      {
         // Built once into the static table and shared by all instances; each parameter array
         // below is referenced by the definition at the same position in def.
         if ( def == null )
         {
            // P005Z2 and P005Z4 use the Dig… values, which are the type, series and number of the
            // receipt whose references are listed, not the search filters used by the later
            // cursors.
            Object[] prmP005Z2;
            prmP005Z2 = new Object[] {
            new ParDef("@AV14EmpCodigo",GXType.Decimal,10,0) ,
            new ParDef("@AV16SDTDig002Entrada__Dados__Digcfetipo",GXType.Int16,3,0) ,
            new ParDef("@AV16SDTDig002Entrada__Dados__Digcfeserie",GXType.NVarChar,2,0) ,
            new ParDef("@AV16SDTDig002Entrada__Dados__Digcfenumero",GXType.Int32,7,0)
            };
            Object[] prmP005Z3;
            prmP005Z3 = new Object[] {
            new ParDef("@AV14EmpCodigo",GXType.Decimal,10,0)
            };
            Object[] prmP005Z4;
            prmP005Z4 = new Object[] {
            new ParDef("@AV38EmpRuc",GXType.NChar,12,0) ,
            new ParDef("@AV16SDTDig002Entrada__Dados__Digcfetipo",GXType.Int16,3,0) ,
            new ParDef("@AV16SDTDig002Entrada__Dados__Digcfeserie",GXType.NVarChar,2,0) ,
            new ParDef("@AV16SDTDig002Entrada__Dados__Digcfenumero",GXType.Int32,7,0)
            };
            // Twelve slots even though the paged statement names only ten distinct parameters: the
            // last two repeat the paging bounds, and getDynamicStatement flags positions 10 and 11
            // as left out, so only the first pair is bound.
            Object[] prmP005Z5;
            prmP005Z5 = new Object[] {
            new ParDef("@AV14EmpCodigo",GXType.Decimal,10,0) ,
            new ParDef("@AV16SDTDig002Entrada__Dados__Cfetipo",GXType.Int16,3,0) ,
            new ParDef("@AV16SDTDig002Entrada__Dados__Inicfedatemiss",GXType.DateTime,8,0) ,
            new ParDef("@AV16SDTDig002Entrada__Dados__Fimcfedatemiss",GXType.DateTime,8,0) ,
            new ParDef("@lV16SDTDig002Entrada__Dados__Cfercprazsocial",GXType.NVarChar,150,0) ,
            new ParDef("@AV16SDTDig002Entrada__Dados__Cfeserie",GXType.NVarChar,2,0) ,
            new ParDef("@AV16SDTDig002Entrada__Dados__Cfenumero",GXType.Int32,7,0) ,
            new ParDef("@AV16SDTDig002Entrada__Dados__Cfestatus",GXType.Int16,4,0) ,
            new ParDef("@GXPagingFrom5",GXType.Int32,9,0) ,
            new ParDef("@GXPagingTo5",GXType.Int32,9,0) ,
            new ParDef("@GXPagingFrom5",GXType.Int32,9,0) ,
            new ParDef("@GXPagingTo5",GXType.Int32,9,0)
            };
            // Same filters as P005Z5 without the paging bounds.
            Object[] prmP005Z6;
            prmP005Z6 = new Object[] {
            new ParDef("@AV14EmpCodigo",GXType.Decimal,10,0) ,
            new ParDef("@AV16SDTDig002Entrada__Dados__Cfetipo",GXType.Int16,3,0) ,
            new ParDef("@AV16SDTDig002Entrada__Dados__Inicfedatemiss",GXType.DateTime,8,0) ,
            new ParDef("@AV16SDTDig002Entrada__Dados__Fimcfedatemiss",GXType.DateTime,8,0) ,
            new ParDef("@lV16SDTDig002Entrada__Dados__Cfercprazsocial",GXType.NVarChar,150,0) ,
            new ParDef("@AV16SDTDig002Entrada__Dados__Cfeserie",GXType.NVarChar,2,0) ,
            new ParDef("@AV16SDTDig002Entrada__Dados__Cfenumero",GXType.Int32,7,0) ,
            new ParDef("@AV16SDTDig002Entrada__Dados__Cfestatus",GXType.Int16,4,0)
            };
            // Identical to P005Z3 in text and parameters, so getResults reads both with the same
            // case.
            Object[] prmP005Z7;
            prmP005Z7 = new Object[] {
            new ParDef("@AV14EmpCodigo",GXType.Decimal,10,0)
            };
            // The received-side filters reuse the issued-side parameter names for type, dates,
            // name, series and number, but they key on the RUC, and their status value is
            // AV39EntEstRespuesta rather than the entry's Cfestatus.
            Object[] prmP005Z8;
            prmP005Z8 = new Object[] {
            new ParDef("@AV38EmpRuc",GXType.NChar,12,0) ,
            new ParDef("@AV16SDTDig002Entrada__Dados__Cfetipo",GXType.Int16,3,0) ,
            new ParDef("@AV16SDTDig002Entrada__Dados__Inicfedatemiss",GXType.DateTime,8,0) ,
            new ParDef("@AV16SDTDig002Entrada__Dados__Fimcfedatemiss",GXType.DateTime,8,0) ,
            new ParDef("@lV16SDTDig002Entrada__Dados__Cfercprazsocial",GXType.NVarChar,150,0) ,
            new ParDef("@AV16SDTDig002Entrada__Dados__Cfeserie",GXType.NVarChar,2,0) ,
            new ParDef("@AV16SDTDig002Entrada__Dados__Cfenumero",GXType.Int32,7,0) ,
            new ParDef("@AV39EntEstRespuesta",GXType.Int16,4,0) ,
            new ParDef("@GXPagingFrom8",GXType.Int32,9,0) ,
            new ParDef("@GXPagingTo8",GXType.Int32,9,0) ,
            new ParDef("@GXPagingFrom8",GXType.Int32,9,0) ,
            new ParDef("@GXPagingTo8",GXType.Int32,9,0)
            };
            Object[] prmP005Z9;
            prmP005Z9 = new Object[] {
            new ParDef("@AV38EmpRuc",GXType.NChar,12,0) ,
            new ParDef("@AV16SDTDig002Entrada__Dados__Cfetipo",GXType.Int16,3,0) ,
            new ParDef("@AV16SDTDig002Entrada__Dados__Inicfedatemiss",GXType.DateTime,8,0) ,
            new ParDef("@AV16SDTDig002Entrada__Dados__Fimcfedatemiss",GXType.DateTime,8,0) ,
            new ParDef("@lV16SDTDig002Entrada__Dados__Cfercprazsocial",GXType.NVarChar,150,0) ,
            new ParDef("@AV16SDTDig002Entrada__Dados__Cfeserie",GXType.NVarChar,2,0) ,
            new ParDef("@AV16SDTDig002Entrada__Dados__Cfenumero",GXType.Int32,7,0) ,
            new ParDef("@AV39EntEstRespuesta",GXType.Int16,4,0)
            };
            // The counts take the same eight filters as the first-row reads, so one where-builder
            // serves both with an eight-slot flag array.
            Object[] prmP005Z10;
            prmP005Z10 = new Object[] {
            new ParDef("@AV14EmpCodigo",GXType.Decimal,10,0) ,
            new ParDef("@AV16SDTDig002Entrada__Dados__Cfetipo",GXType.Int16,3,0) ,
            new ParDef("@AV16SDTDig002Entrada__Dados__Inicfedatemiss",GXType.DateTime,8,0) ,
            new ParDef("@AV16SDTDig002Entrada__Dados__Fimcfedatemiss",GXType.DateTime,8,0) ,
            new ParDef("@lV16SDTDig002Entrada__Dados__Cfercprazsocial",GXType.NVarChar,150,0) ,
            new ParDef("@AV16SDTDig002Entrada__Dados__Cfeserie",GXType.NVarChar,2,0) ,
            new ParDef("@AV16SDTDig002Entrada__Dados__Cfenumero",GXType.Int32,7,0) ,
            new ParDef("@AV16SDTDig002Entrada__Dados__Cfestatus",GXType.Int16,4,0)
            };
            // The received count, keyed by RUC like P005Z8 and P005Z9.
            Object[] prmP005Z11;
            prmP005Z11 = new Object[] {
            new ParDef("@AV38EmpRuc",GXType.NChar,12,0) ,
            new ParDef("@AV16SDTDig002Entrada__Dados__Cfetipo",GXType.Int16,3,0) ,
            new ParDef("@AV16SDTDig002Entrada__Dados__Inicfedatemiss",GXType.DateTime,8,0) ,
            new ParDef("@AV16SDTDig002Entrada__Dados__Fimcfedatemiss",GXType.DateTime,8,0) ,
            new ParDef("@lV16SDTDig002Entrada__Dados__Cfercprazsocial",GXType.NVarChar,150,0) ,
            new ParDef("@AV16SDTDig002Entrada__Dados__Cfeserie",GXType.NVarChar,2,0) ,
            new ParDef("@AV16SDTDig002Entrada__Dados__Cfenumero",GXType.Int32,7,0) ,
            new ParDef("@AV39EntEstRespuesta",GXType.Int16,4,0)
            };
            // Cursors whose text is scmdbuf get their SQL from getDynamicStatement. The two
            // reference reads, P005Z2 and P005Z4, have no TOP and are ordered by the key and then
            // the reference sequence, so every reference comes back in sequence order. All reads
            // use NOLOCK, so they take no shared locks and may see uncommitted rows.
            def= new CursorDef[] {
                new CursorDef("P005Z2", "SELECT [CFENumero], [CFESerie], [CFEtipo], [EmpCodigo], [CFERefNro], [CFERefSerie], [CFERefTipDoc], [CFERefSeq] FROM [TCFE001Refer] WITH (NOLOCK) WHERE [EmpCodigo] = @AV14EmpCodigo and [CFEtipo] = @AV16SDTDig002Entrada__Dados__Digcfetipo and [CFESerie] = @AV16SDTDig002Entrada__Dados__Digcfeserie and [CFENumero] = @AV16SDTDig002Entrada__Dados__Digcfenumero ORDER BY [EmpCodigo], [CFEtipo], [CFESerie], [CFENumero], [CFERefSeq] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP005Z2,100, GxCacheFrequency.OFF ,false,false )
               ,new CursorDef("P005Z3", "SELECT TOP 1 [EmpCodigo], [EmpRuc] FROM [TNUC007] WITH (NOLOCK) WHERE [EmpCodigo] = @AV14EmpCodigo ORDER BY [EmpCodigo] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP005Z3,1, GxCacheFrequency.OFF ,false,true )
               ,new CursorDef("P005Z4", "SELECT [EntNumero], [EntSerie], [EntTipo], [EmpRuc], [EntRefCFENumero], [EntRefCFESerie], [EntRefCFETipo], [EntRutEmi], [EntRefSecuencial] FROM [TENT001Referencias] WITH (NOLOCK) WHERE [EmpRuc] = @AV38EmpRuc and [EntTipo] = @AV16SDTDig002Entrada__Dados__Digcfetipo and [EntSerie] = @AV16SDTDig002Entrada__Dados__Digcfeserie and [EntNumero] = @AV16SDTDig002Entrada__Dados__Digcfenumero ORDER BY [EmpRuc], [EntRutEmi], [EntTipo], [EntSerie], [EntNumero], [EntRefSecuencial] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP005Z4,100, GxCacheFrequency.OFF ,false,false )
               ,new CursorDef("P005Z5", "scmdbuf",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP005Z5,10, GxCacheFrequency.OFF ,true,false )
               ,new CursorDef("P005Z6", "scmdbuf",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP005Z6,1, GxCacheFrequency.OFF ,true,true )
               ,new CursorDef("P005Z7", "SELECT TOP 1 [EmpCodigo], [EmpRuc] FROM [TNUC007] WITH (NOLOCK) WHERE [EmpCodigo] = @AV14EmpCodigo ORDER BY [EmpCodigo] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP005Z7,1, GxCacheFrequency.OFF ,false,true )
               ,new CursorDef("P005Z8", "scmdbuf",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP005Z8,10, GxCacheFrequency.OFF ,true,false )
               ,new CursorDef("P005Z9", "scmdbuf",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP005Z9,1, GxCacheFrequency.OFF ,true,true )
               ,new CursorDef("P005Z10", "scmdbuf",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP005Z10,1, GxCacheFrequency.OFF ,true,false )
               ,new CursorDef("P005Z11", "scmdbuf",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP005Z11,1, GxCacheFrequency.OFF ,true,false )
            };
         }
      }

      /// <summary>The WHERE clause of the issued receipts' filters; flags[0..7] mark the parameters it leaves out.</summary>
      private string WhereEmitidos( short[] flags ,
                                    short AV16Cfetipo ,
                                    DateTime AV16Inicfedatemiss ,
                                    DateTime AV16Fimcfedatemiss ,
                                    string AV16Cfercprazsocial ,
                                    string AV16Cfeserie ,
                                    int AV16Cfenumero ,
                                    short AV16Cfestatus )
      {
         // Conditions are added in parameter order. The company condition is always added, so
         // flags[0] is never set and the company code is always sent.
         StringBuilder sWhereString = new StringBuilder();
         AddWhere(sWhereString, "([EmpCodigo] = @AV14EmpCodigo)");
         // A zero type, number (241) or status (242) means the filter was not given, and
         // DateTime.MinValue means the same for either date bound. Example: type 101, series "A"
         // and every other filter empty or zero give the company, type and series conditions, with
         // flags set to 1 at positions 2, 3, 4, 6 and 7.
         if ( ! (0==AV16Cfetipo) ) AddWhere(sWhereString, "([CFEtipo] = @AV16SDTDig002Entrada__Dados__Cfetipo)"); else flags[1] = 1;
         // The two bounds are independent and inclusive, so giving only the start date filters
         // from that day on with no upper limit.
         if ( ! (DateTime.MinValue==AV16Inicfedatemiss) ) AddWhere(sWhereString, "([CFEDatEmiss] >= @AV16SDTDig002Entrada__Dados__Inicfedatemiss)"); else flags[2] = 1;
         if ( ! (DateTime.MinValue==AV16Fimcfedatemiss) ) AddWhere(sWhereString, "([CFEDatEmiss] <= @AV16SDTDig002Entrada__Dados__Fimcfedatemiss)"); else flags[3] = 1;
         // The name is trimmed on the right first, so a name made only of spaces counts as empty
         // and drops the LIKE; otherwise the value is matched with LIKE as passed.
         if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV16Cfercprazsocial)) ) AddWhere(sWhereString, "([CFERcpRazSocial] like @lV16SDTDig002Entrada__Dados__Cfercprazsocial)"); else flags[4] = 1;
         if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV16Cfeserie)) ) AddWhere(sWhereString, "([CFESerie] = @AV16SDTDig002Entrada__Dados__Cfeserie)"); else flags[5] = 1;
         if ( ! (0==AV16Cfenumero) ) AddWhere(sWhereString, "([CFENumero] = @AV16SDTDig002Entrada__Dados__Cfenumero)"); else flags[6] = 1;
         if ( ! (0==AV16Cfestatus) ) AddWhere(sWhereString, "([CFEStatus] = @AV16SDTDig002Entrada__Dados__Cfestatus)"); else flags[7] = 1;
         // Even when every filter is empty, the clause still holds the company condition.
         return sWhereString.ToString();
      }

      /// <summary>The WHERE clause of the received receipts' filters; flags[0..7] mark the parameters it leaves out.</summary>
      private string WhereRecibidos( short[] flags ,
                                     short AV16Cfetipo ,
                                     DateTime AV16Inicfedatemiss ,
                                     DateTime AV16Fimcfedatemiss ,
                                     string AV16Cfercprazsocial ,
                                     string AV16Cfeserie ,
                                     int AV16Cfenumero ,
                                     short AV39EntEstRespuesta )
      {
         // Mirrors WhereEmitidos on TENT001's columns, keyed by the RUC instead of the company
         // code; the caller must pass the constraints in the same order.
         StringBuilder sWhereString = new StringBuilder();
         AddWhere(sWhereString, "([EmpRuc] = @AV38EmpRuc)");
         if ( ! (0==AV16Cfetipo) ) AddWhere(sWhereString, "([EntTipo] = @AV16SDTDig002Entrada__Dados__Cfetipo)"); else flags[1] = 1;
         if ( ! (DateTime.MinValue==AV16Inicfedatemiss) ) AddWhere(sWhereString, "([EntFchEmis] >= @AV16SDTDig002Entrada__Dados__Inicfedatemiss)"); else flags[2] = 1;
         if ( ! (DateTime.MinValue==AV16Fimcfedatemiss) ) AddWhere(sWhereString, "([EntFchEmis] <= @AV16SDTDig002Entrada__Dados__Fimcfedatemiss)"); else flags[3] = 1;
         if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV16Cfercprazsocial)) ) AddWhere(sWhereString, "([EntRcpRazSocial] like @lV16SDTDig002Entrada__Dados__Cfercprazsocial)"); else flags[4] = 1;
         if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV16Cfeserie)) ) AddWhere(sWhereString, "([EntSerie] = @AV16SDTDig002Entrada__Dados__Cfeserie)"); else flags[5] = 1;
         if ( ! (0==AV16Cfenumero) ) AddWhere(sWhereString, "([EntNumero] = @AV16SDTDig002Entrada__Dados__Cfenumero)"); else flags[6] = 1;
         // The seventh constraint filters EntEstRespuesta; zero leaves it out, as with the other
         // numeric filters.
         if ( ! (0==AV39EntEstRespuesta) ) AddWhere(sWhereString, "([EntEstRespuesta] = @AV39EntEstRespuesta)"); else flags[7] = 1;
         return sWhereString.ToString();
      }

      /// <summary>
      /// Returns the SQL text and its flags for the filtered cursors; the text is rebuilt on each
      /// call because the set of conditions depends on the values.
      /// </summary>
      public override Object[] getDynamicStatement( int cursor ,
                                                    IGxContext context ,
                                                    Object[] dynConstraints )
      {
         short[] flags;
         string where;
         switch ( cursor )
         {
               // dynConstraints must hold, in this order: type (short), start and end date
               // (DateTime), name and series (string), number (int) and status (short). A value of
               // another boxed type makes the cast throw InvalidCastException.
               case 3 :
               case 4 :
               case 8 :
                     // The paged cursor (3) has twelve parameters and the first-row and count
                     // cursors have eight, so the flags array matches the parameter list of the
                     // cursor being built.
                     flags = new short[cursor == 3 ? 12 : 8];
                     where = WhereEmitidos(flags, (short)dynConstraints[0], (DateTime)dynConstraints[1], (DateTime)dynConstraints[2], (string)dynConstraints[3], (string)dynConstraints[4], (int)dynConstraints[5], (short)dynConstraints[6]);
                     // The count uses the same WHERE clause with no ORDER BY; getResults reads its
                     // single value as a long.
                     if ( cursor == 8 )
                        return new Object[] {"SELECT COUNT(*) FROM [TCFE001] WITH (NOLOCK)" + where, flags};
                     // Returns the first row in company, type, series and number order, with the
                     // same columns as the paged query, so getResults shares one case for both.
                     if ( cursor == 4 )
                        return new Object[] {"SELECT TOP 1 [CFEStatus], [CFENumero], [CFESerie], [CFERcpRazSocial], [CFEDatEmiss], [CFEtipo], [EmpCodigo], [CFETotMntPagar], [CFETotTipMoeda], [CFETotTipCambio], [CFENSU] FROM [TCFE001] WITH (NOLOCK)" + where + " ORDER BY [EmpCodigo], [CFEtipo], [CFESerie], [CFENumero]", flags};
                     // Positions 10 and 11 are the repeated paging bounds in prmP005Z5, which the
                     // statement names only once each.
                     flags[10] = 1;
                     flags[11] = 1;
                     // ROW_NUMBER numbers the filtered rows in key order, and the outer query
                     // keeps the inclusive range From..To. With From 11 and To 20 it returns rows
                     // 11 to 20, the second page of ten, in row-number order.
                     return new Object[] {"SELECT * FROM (SELECT [CFEStatus], [CFENumero], [CFESerie], [CFERcpRazSocial], [CFEDatEmiss], [CFEtipo], [EmpCodigo], [CFETotMntPagar], [CFETotTipMoeda], [CFETotTipCambio], [CFENSU], ROW_NUMBER() OVER ( ORDER BY [EmpCodigo], [CFEtipo], [CFESerie], [CFENumero] ) AS GX_ROW_NUMBER FROM [TCFE001] WITH (NOLOCK)" + where + ") AS GX_CTE WHERE GX_ROW_NUMBER >= @GXPagingFrom5 AND GX_ROW_NUMBER <= @GXPagingTo5 ORDER BY GX_ROW_NUMBER", flags};
               case 6 :
               case 7 :
               case 9 :
                     // Same layout on the received side: 6 is paged, 7 is the first row and 9 is
                     // the count.
                     flags = new short[cursor == 6 ? 12 : 8];
                     where = WhereRecibidos(flags, (short)dynConstraints[0], (DateTime)dynConstraints[1], (DateTime)dynConstraints[2], (string)dynConstraints[3], (string)dynConstraints[4], (int)dynConstraints[5], (short)dynConstraints[6]);
                     if ( cursor == 9 )
                        return new Object[] {"SELECT COUNT(*) FROM [TENT001] WITH (NOLOCK)" + where, flags};
                     // Ordered by RUC, issuer RUC, type, series and number, the same order the row
                     // numbering below uses.
                     if ( cursor == 7 )
                        return new Object[] {"SELECT TOP 1 [EmpRuc], [EntEstRespuesta], [EntEstado], [EntNumero], [EntSerie], [EntRcpRazSocial], [EntFchEmis], [EntTipo], [EntTotMntPagar], [EntTotTipMoneda], [EntTotTipCambio], [EntNSU], [EntRutEmi] FROM [TENT001] WITH (NOLOCK)" + where + " ORDER BY [EmpRuc], [EntRutEmi], [EntTipo], [EntSerie], [EntNumero]", flags};
                     flags[10] = 1;
                     flags[11] = 1;
                     return new Object[] {"SELECT * FROM (SELECT [EmpRuc], [EntEstRespuesta], [EntEstado], [EntNumero], [EntSerie], [EntRcpRazSocial], [EntFchEmis], [EntTipo], [EntTotMntPagar], [EntTotTipMoneda], [EntTotTipCambio], [EntNSU], [EntRutEmi], ROW_NUMBER() OVER ( ORDER BY [EmpRuc], [EntRutEmi], [EntTipo], [EntSerie], [EntNumero] ) AS GX_ROW_NUMBER FROM [TENT001] WITH (NOLOCK)" + where + ") AS GX_CTE WHERE GX_ROW_NUMBER >= @GXPagingFrom8 AND GX_ROW_NUMBER <= @GXPagingTo8 ORDER BY GX_ROW_NUMBER", flags};
         }
         // Cursors with fixed text go to the base implementation.
         return base.getDynamicStatement(cursor, context, dynConstraints);
      }

      public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
      {
         // Each case writes column n into the buffer slot the caller allocated for it, in SELECT
         // order. A column that can be null is followed by its wasNull flag in the next slot, so
         // adding or reordering columns in a statement needs the same change here and in the
         // caller's buffers.
         switch ( cursor )
         {
               // Reference rows of an issued receipt: the key, then the referenced number, series,
               // document type and sequence.
               case 0 :
                  ((int[]) buf[0])[0] = rslt.getInt(1);
                  ((string[]) buf[1])[0] = rslt.getVarchar(2);
                  ((short[]) buf[2])[0] = rslt.getShort(3);
                  ((long[]) buf[3])[0] = rslt.getLong(4);
                  ((int[]) buf[4])[0] = rslt.getInt(5);
                  ((string[]) buf[5])[0] = rslt.getVarchar(6);
                  ((short[]) buf[6])[0] = rslt.getShort(7);
                  ((short[]) buf[7])[0] = rslt.getShort(8);
                  return;
               case 1 :
               // Company code and its RUC as 12 fixed characters, used for both RUC reads.
               case 5 :
                  ((long[]) buf[0])[0] = rslt.getLong(1);
                  ((string[]) buf[1])[0] = rslt.getString(2, 12);
                  return;
               // Received references: both RUCs come back as 12 fixed characters, and the rest
               // follow SELECT order.
               case 2 :
                  ((int[]) buf[0])[0] = rslt.getInt(1);
                  ((string[]) buf[1])[0] = rslt.getVarchar(2);
                  ((short[]) buf[2])[0] = rslt.getShort(3);
                  ((string[]) buf[3])[0] = rslt.getString(4, 12);
                  ((int[]) buf[4])[0] = rslt.getInt(5);
                  ((string[]) buf[5])[0] = rslt.getVarchar(6);
                  ((short[]) buf[6])[0] = rslt.getShort(7);
                  ((string[]) buf[7])[0] = rslt.getString(8, 12);
                  ((short[]) buf[8])[0] = rslt.getShort(9);
                  return;
               case 3 :
               // Shared by the paged and first-row issued queries; only column 11, CFENSU, carries
               // a null flag.
               case 4 :
                  ((short[]) buf[0])[0] = rslt.getShort(1);
                  ((int[]) buf[1])[0] = rslt.getInt(2);
                  ((string[]) buf[2])[0] = rslt.getVarchar(3);
                  ((string[]) buf[3])[0] = rslt.getVarchar(4);
                  ((DateTime[]) buf[4])[0] = rslt.getGXDateTime(5);
                  ((short[]) buf[5])[0] = rslt.getShort(6);
                  ((long[]) buf[6])[0] = rslt.getLong(7);
                  ((decimal[]) buf[7])[0] = rslt.getDecimal(8);
                  ((string[]) buf[8])[0] = rslt.getVarchar(9);
                  ((decimal[]) buf[9])[0] = rslt.getDecimal(10);
                  ((long[]) buf[10])[0] = rslt.getLong(11);
                  ((bool[]) buf[11])[0] = rslt.wasNull(11);
                  return;
               case 6 :
               // EntEstRespuesta, EntEstado and EntNSU carry null flags, so slot indexes run ahead
               // of column numbers by up to three; for example, column 13 lands in slot 15.
               case 7 :
                  ((string[]) buf[0])[0] = rslt.getString(1, 12);
                  ((short[]) buf[1])[0] = rslt.getShort(2);
                  ((bool[]) buf[2])[0] = rslt.wasNull(2);
                  ((short[]) buf[3])[0] = rslt.getShort(3);
                  ((bool[]) buf[4])[0] = rslt.wasNull(3);
                  ((int[]) buf[5])[0] = rslt.getInt(4);
                  ((string[]) buf[6])[0] = rslt.getVarchar(5);
                  ((string[]) buf[7])[0] = rslt.getVarchar(6);
                  ((DateTime[]) buf[8])[0] = rslt.getGXDateTime(7);
                  ((short[]) buf[9])[0] = rslt.getShort(8);
                  ((decimal[]) buf[10])[0] = rslt.getDecimal(9);
                  ((string[]) buf[11])[0] = rslt.getVarchar(10);
                  ((decimal[]) buf[12])[0] = rslt.getDecimal(11);
                  ((long[]) buf[13])[0] = rslt.getLong(12);
                  ((bool[]) buf[14])[0] = rslt.wasNull(12);
                  ((string[]) buf[15])[0] = rslt.getString(13, 12);
                  return;
               case 8 :
               // Both counts yield one COUNT(*) value, read as a long.
               case 9 :
                  ((long[]) buf[0])[0] = rslt.getLong(1);
                  return;
         }
      }

   }

}
