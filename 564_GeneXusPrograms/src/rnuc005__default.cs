/*
 * Supplies the SQL Server statements, parameter lists and row readers for rnuc005's sixteen
 * cursors. getCursors wraps one static definition table, which is built on first use. For the
 * cursors marked "scmdbuf", getDynamicStatement composes the statement text from the values the
 * caller passes in dynConstraints. getResults copies each fetched row into the caller's
 * one-element arrays. The cursor number, which is the index into def, ties the three together, so
 * reordering def changes the meaning of every switch case.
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
   /// Statements of the received receipts' workbook (rnuc005, which renvivel058 calls), from the values
   /// it passes and the columns it reads: P00HJ2 the company with its business name (TNUC007,
   /// TNUC007RUT); P00HJ4 the company's received receipts (TENT001) in the date range of the chosen
   /// date (1 issue, 2 signature, 3 import), of the envelope and response statuses of the filter and,
   /// when types are chosen, of those types, each with the sum of its items' withholdings' taxable
   /// amounts (TENT001ItemsRetencionesPercepc), in the table's key order; P00HJ5 and P00HJ6 a
   /// receipt's references (TENT001Referencias: the reasons, the referenced receipts); P00HJ8 to
   /// P00HJ30 the counts of the summary by envelope status, response status and type, each in four
   /// forms (issue date, signature time, import time, no date) of which rnuc005 keeps the one of its
   /// date mode, under the same status filters.
   /// </summary>
   public class rnuc005__default : DataStoreHelperBase, IDataStoreHelper
   {
      /// <summary>
      /// Each cursor wraps the definition at the same index, so its position is the number that
      /// getDynamicStatement and getResults switch on. Index 0 is P00HJ2, 1 is P00HJ4, 2 and 3 are
      /// the reference queries P00HJ5 and P00HJ6, and 4 to 15 are the twelve counts from P00HJ8 to
      /// P00HJ30.
      /// </summary>
      public ICursor[] getCursors( )
      {
         // Fills def on the first call only; later calls reuse the same table.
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
         ,new ForEachCursor(def[15])
       };
      }

      /// <summary>
      /// Static, so every instance of this helper shares one definition table. It is null until
      /// cursorDefinitions first runs.
      /// </summary>
      private static CursorDef[] def;
      private void cursorDefinitions( )
      {
         // Only the first call builds the table; once def is set, this whole block is skipped.
         if ( def == null )
         {
            Object[] prmP00HJ2;
            // A single parameter: the company code that P00HJ2 looks up, reading at most one row.
            prmP00HJ2 = new Object[] {
            new ParDef("@AV19EmpCodigo",GXType.Decimal,10,0)
            };
            Object[] prmP00HJ4;
            // Seven parameters in the same order as the flag array that conditional_P00HJ4
            // returns. They are the RUC, the date pair for mode 1, then the date-time pair twice:
            // once for signature time (mode 2) and once for import time (mode 3). Every pair is
            // listed even when the built statement leaves it out.
            prmP00HJ4 = new Object[] {
            new ParDef("@AV20EmpRuc",GXType.NChar,12,0) ,
            new ParDef("@AV25FechaIni",GXType.Date,8,0) ,
            new ParDef("@AV24FechaFin",GXType.Date,8,0) ,
            new ParDef("@AV55FechaHoraIni",GXType.DateTime,8,5) ,
            new ParDef("@AV54FechaHoraFin",GXType.DateTime,8,5) ,
            new ParDef("@AV55FechaHoraIni",GXType.DateTime,8,5) ,
            new ParDef("@AV54FechaHoraFin",GXType.DateTime,8,5)
            };
            Object[] prmP00HJ5;
            // The five key columns of a receipt. P00HJ6 reuses this same array, because both
            // reference queries filter on exactly this key.
            prmP00HJ5 = new Object[] {
            new ParDef("@EmpRuc",GXType.NChar,12,0) ,
            new ParDef("@EntRutEmi",GXType.NChar,12,0) ,
            new ParDef("@EntTipo",GXType.Int16,4,0) ,
            new ParDef("@EntSerie",GXType.NVarChar,2,0) ,
            new ParDef("@EntNumero",GXType.Int32,9,0)
            };
            Object[] prmP00HJ8;
            // Each count's parameters follow the order in which conditional_count adds its
            // conditions: the date pair first, then the RUC, then the status or type being
            // counted.
            prmP00HJ8 = new Object[] {
            new ParDef("@AV25FechaIni",GXType.Date,8,0) ,
            new ParDef("@AV24FechaFin",GXType.Date,8,0) ,
            new ParDef("@AV20EmpRuc",GXType.NChar,12,0) ,
            new ParDef("@AV44StatusAcuseDGI",GXType.NChar,2,0)
            };
            Object[] prmP00HJ10;
            // P00HJ10 and P00HJ12 have the same parameters. Only the column compared against the
            // date-time pair differs (signature time or import time), and getDynamicStatement
            // chooses it.
            prmP00HJ10 = new Object[] {
            new ParDef("@AV55FechaHoraIni",GXType.DateTime,8,5) ,
            new ParDef("@AV54FechaHoraFin",GXType.DateTime,8,5) ,
            new ParDef("@AV20EmpRuc",GXType.NChar,12,0) ,
            new ParDef("@AV44StatusAcuseDGI",GXType.NChar,2,0)
            };
            Object[] prmP00HJ12;
            prmP00HJ12 = new Object[] {
            new ParDef("@AV55FechaHoraIni",GXType.DateTime,8,5) ,
            new ParDef("@AV54FechaHoraFin",GXType.DateTime,8,5) ,
            new ParDef("@AV20EmpRuc",GXType.NChar,12,0) ,
            new ParDef("@AV44StatusAcuseDGI",GXType.NChar,2,0)
            };
            Object[] prmP00HJ14;
            // The no-date forms (P00HJ14, P00HJ22, P00HJ30) carry only the RUC and the counted
            // value, because conditional_count adds no date conditions when its column is null.
            prmP00HJ14 = new Object[] {
            new ParDef("@AV20EmpRuc",GXType.NChar,12,0) ,
            new ParDef("@AV44StatusAcuseDGI",GXType.NChar,2,0)
            };
            Object[] prmP00HJ16;
            // The same four shapes follow for response status, where the counted value is an Int16
            // rather than the two-character envelope status.
            prmP00HJ16 = new Object[] {
            new ParDef("@AV25FechaIni",GXType.Date,8,0) ,
            new ParDef("@AV24FechaFin",GXType.Date,8,0) ,
            new ParDef("@AV20EmpRuc",GXType.NChar,12,0) ,
            new ParDef("@AV47StatusRespuesta",GXType.Int16,4,0)
            };
            Object[] prmP00HJ18;
            prmP00HJ18 = new Object[] {
            new ParDef("@AV55FechaHoraIni",GXType.DateTime,8,5) ,
            new ParDef("@AV54FechaHoraFin",GXType.DateTime,8,5) ,
            new ParDef("@AV20EmpRuc",GXType.NChar,12,0) ,
            new ParDef("@AV47StatusRespuesta",GXType.Int16,4,0)
            };
            Object[] prmP00HJ20;
            prmP00HJ20 = new Object[] {
            new ParDef("@AV55FechaHoraIni",GXType.DateTime,8,5) ,
            new ParDef("@AV54FechaHoraFin",GXType.DateTime,8,5) ,
            new ParDef("@AV20EmpRuc",GXType.NChar,12,0) ,
            new ParDef("@AV47StatusRespuesta",GXType.Int16,4,0)
            };
            Object[] prmP00HJ22;
            prmP00HJ22 = new Object[] {
            new ParDef("@AV20EmpRuc",GXType.NChar,12,0) ,
            new ParDef("@AV47StatusRespuesta",GXType.Int16,4,0)
            };
            Object[] prmP00HJ24;
            // The same four shapes again, this time counting by receipt type.
            prmP00HJ24 = new Object[] {
            new ParDef("@AV25FechaIni",GXType.Date,8,0) ,
            new ParDef("@AV24FechaFin",GXType.Date,8,0) ,
            new ParDef("@AV20EmpRuc",GXType.NChar,12,0) ,
            new ParDef("@AV37TpComprovante",GXType.Int16,4,0)
            };
            Object[] prmP00HJ26;
            prmP00HJ26 = new Object[] {
            new ParDef("@AV55FechaHoraIni",GXType.DateTime,8,5) ,
            new ParDef("@AV54FechaHoraFin",GXType.DateTime,8,5) ,
            new ParDef("@AV20EmpRuc",GXType.NChar,12,0) ,
            new ParDef("@AV37TpComprovante",GXType.Int16,4,0)
            };
            Object[] prmP00HJ28;
            prmP00HJ28 = new Object[] {
            new ParDef("@AV55FechaHoraIni",GXType.DateTime,8,5) ,
            new ParDef("@AV54FechaHoraFin",GXType.DateTime,8,5) ,
            new ParDef("@AV20EmpRuc",GXType.NChar,12,0) ,
            new ParDef("@AV37TpComprovante",GXType.Int16,4,0)
            };
            Object[] prmP00HJ30;
            prmP00HJ30 = new Object[] {
            new ParDef("@AV20EmpRuc",GXType.NChar,12,0) ,
            new ParDef("@AV37TpComprovante",GXType.Int16,4,0)
            };
            // The order of this array fixes the cursor numbers. P00HJ2, P00HJ5 and P00HJ6 have
            // fixed SQL. Every entry whose text is "scmdbuf" gets its statement at run time from
            // getDynamicStatement, under the same index. P00HJ2 joins the company to its RUT row
            // so that the business name comes back with the code and RUC.
            def= new CursorDef[] {
                new CursorDef("P00HJ2", "SELECT TOP 1 T1.[EmpCodigo], T1.[EmpRuc], T2.[EmpRazSocial] FROM ([TNUC007] T1 WITH (NOLOCK) INNER JOIN [TNUC007RUT] T2 WITH (NOLOCK) ON T2.[EmpRuc] = T1.[EmpRuc]) WHERE T1.[EmpCodigo] = @AV19EmpCodigo ORDER BY T1.[EmpCodigo] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00HJ2,1, GxCacheFrequency.OFF ,false,true )
               ,new CursorDef("P00HJ4", "scmdbuf",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00HJ4,100, GxCacheFrequency.OFF ,true,false )
               ,new CursorDef("P00HJ5", "SELECT [EmpRuc], [EntRutEmi], [EntTipo], [EntSerie], [EntNumero], [EntRefRazon], [EntRefSecuencial] FROM [TENT001Referencias] WITH (NOLOCK) WHERE [EmpRuc] = @EmpRuc and [EntRutEmi] = @EntRutEmi and [EntTipo] = @EntTipo and [EntSerie] = @EntSerie and [EntNumero] = @EntNumero ORDER BY [EmpRuc], [EntRutEmi], [EntTipo], [EntSerie], [EntNumero], [EntRefSecuencial] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00HJ5,100, GxCacheFrequency.OFF ,false,false )
               ,new CursorDef("P00HJ6", "SELECT [EmpRuc], [EntRutEmi], [EntTipo], [EntSerie], [EntNumero], [EntRefCFETipo], [EntRefCFESerie], [EntRefCFENumero], [EntRefSecuencial] FROM [TENT001Referencias] WITH (NOLOCK) WHERE [EmpRuc] = @EmpRuc and [EntRutEmi] = @EntRutEmi and [EntTipo] = @EntTipo and [EntSerie] = @EntSerie and [EntNumero] = @EntNumero ORDER BY [EmpRuc], [EntRutEmi], [EntTipo], [EntSerie], [EntNumero], [EntRefSecuencial] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00HJ5,100, GxCacheFrequency.OFF ,false,false )
               ,new CursorDef("P00HJ8", "scmdbuf",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00HJ8,1, GxCacheFrequency.OFF ,true,true )
               ,new CursorDef("P00HJ10", "scmdbuf",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00HJ10,1, GxCacheFrequency.OFF ,true,true )
               ,new CursorDef("P00HJ12", "scmdbuf",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00HJ12,1, GxCacheFrequency.OFF ,true,true )
               ,new CursorDef("P00HJ14", "scmdbuf",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00HJ14,1, GxCacheFrequency.OFF ,true,true )
               ,new CursorDef("P00HJ16", "scmdbuf",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00HJ16,1, GxCacheFrequency.OFF ,true,true )
               ,new CursorDef("P00HJ18", "scmdbuf",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00HJ18,1, GxCacheFrequency.OFF ,true,true )
               ,new CursorDef("P00HJ20", "scmdbuf",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00HJ20,1, GxCacheFrequency.OFF ,true,true )
               ,new CursorDef("P00HJ22", "scmdbuf",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00HJ22,1, GxCacheFrequency.OFF ,true,true )
               ,new CursorDef("P00HJ24", "scmdbuf",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00HJ24,1, GxCacheFrequency.OFF ,true,true )
               ,new CursorDef("P00HJ26", "scmdbuf",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00HJ26,1, GxCacheFrequency.OFF ,true,true )
               ,new CursorDef("P00HJ28", "scmdbuf",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00HJ28,1, GxCacheFrequency.OFF ,true,true )
               ,new CursorDef("P00HJ30", "scmdbuf",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00HJ30,1, GxCacheFrequency.OFF ,true,true )
            };
         }
      }

      /// <summary>
      /// The receipts of the workbook: the company's RUC always; the date range on the column of the
      /// date mode (none for another mode); the envelope and response statuses of the filter (which
      /// rnuc005 fills with every status when none is chosen); the chosen types when there are any.
      /// </summary>
      protected Object[] conditional_P00HJ4( IGxContext context ,
                                             string A906EntEstSobre ,
                                             short A932EntEstRespuesta ,
                                             short A284EntTipo ,
                                             GxSimpleCollection<short> AV79CFETipoCollection ,
                                             short AV29SDTCamposExportar_gxTpr_Fildatemiass ,
                                             int AV79CFETipoCollection_Count ,
                                             DateTime A289EntFchEmis ,
                                             DateTime AV25FechaIni ,
                                             DateTime AV24FechaFin ,
                                             DateTime A288EntFchHorFirma ,
                                             DateTime AV55FechaHoraIni ,
                                             DateTime AV54FechaHoraFin ,
                                             DateTime A1355EntDtaHraImportacao ,
                                             GxSimpleCollection<string> AV29SDTCamposExportar_gxTpr_Entestsobre ,
                                             GxSimpleCollection<short> AV29SDTCamposExportar_gxTpr_Entestrespuesta ,
                                             string AV20EmpRuc ,
                                             string A156EmpRuc )
      {
         // Each AddWhere call adds one condition to this builder. The result is appended after the
         // FROM clause and before the ORDER BY.
         StringBuilder sWhereString = new StringBuilder();
         string scmdbuf;
         // Holds one flag per entry of prmP00HJ4: index 0 is the RUC, 1 and 2 the date pair, 3 and
         // 4 the signature pair, 5 and 6 the import pair. A 1 marks a parameter whose placeholder
         // this statement leaves out. Index 0 is never set, since the RUC condition is always
         // present.
         short[] GXv_int1 = new short[7];
         Object[] GXv_Object2 = new Object[2];
         // The derived table T2 sums the withholding taxable amounts per receipt key. The LEFT
         // JOIN keeps receipts that have no withholding items, and COALESCE turns their missing
         // sum into 0. For example, a receipt with no rows in TENT001ItemsRetencionesPercepc comes
         // back with GXC1 = 0, not null.
         scmdbuf = "SELECT T1.[EmpRuc], T1.[EntNumero], T1.[EntSerie], T1.[EntTipo], T1.[EntRutEmi], T1.[EntEstRespuesta], T1.[EntEstSobre], T1.[EntDtaHraImportacao], T1.[EntFchHorFirma], T1.[EntFchEmis], T1.[EntCobranzaPropia], T1.[EntFechaValor], T1.[EntEmiRazSocial], T1.[EntCodDGISucursal], T1.[EntTotMntPagar], T1.[EntEstado], T1.[EntFchVencimiento], T1.[EntIdCompra], T1.[EntHASH], T1.[EntCAEId], T1.[EntCAENroIni], T1.[EntCAENroFim], T1.[EntCAEFchVencimiento], T1.[EntPerDesde], T1.[EntPerHasta], T1.[EntMntBruto], T1.[EntFmaPago], T1.[EntTipTraslado], T1.[EntExpClaVenta], T1.[EntExpModVenta], T1.[EntExpViaTransporte], T1.[EntIvaAlDia], T1.[EntIndCompraME], T1.[EntEmiNomComercial], T1.[EntEmiGiroEmis], T1.[EntEmiTelefono], T1.[EntEmiTelefono2], T1.[EntEmiCorreo], T1.[EntEmiNomSucursal], T1.[EntEmiDomFiscal], T1.[EntEmiCiudad], T1.[EntEmiDepartamento], T1.[EntRcpRazSocial], T1.[EntRcpTipDocumento], T1.[EntRcpCodPais], T1.[EntRcpNroDocumento], T1.[EntRcpDireccion], T1.[EntRcpCiudad], T1.[EntRcpDepartamento], T1.[EntRcpCodPostal], T1.[EntRcpInfAdicional], T1.[EntRcpDirPais], T1.[EntRcpDstEntrega], T1.[EntMndRazSocial], T1.[EntMndTipDoc], T1.[EntMndNroDocumento], T1.[EntMndCodPais], T1.[EntMndEncriptar], T1.[EntTotTipMoneda], T1.[EntTotTipCambio], T1.[EntTotMntNoGravado], T1.[EntTotMntExpoyAsim], T1.[EntTotMntImpPercibido], T1.[EntTotMntIVASuspenso], T1.[EntTotMntNetoIVATasaMin], T1.[EntTotMntNetoIVATasaBasica], T1.[EntTotMntNetoIVAOtra], T1.[EntTotIVATasaMin], T1.[EntTotIVATasaBasica], T1.[EntTotMntIVATasaMin], T1.[EntTotMntIVATasaBasica], T1.[EntTotMntIVAOtra], T1.[EntTotMntTotal], T1.[EntTotMntTotRetenido], T1.[EntTotMntNoFacturable], T1.[EntTotMntCreditoFiscal], T1.[EntAdenda], T1.[EntFrmValida], T1.[EntPagoCuentaTerceros], T1.[EntNumReferencia], T1.[EntNSU], T1.[EntEstRespondido], COALESCE( T2.[GXC1], 0) AS GXC1 FROM ([TENT001] T1 WITH (NOLOCK) LEFT JOIN (SELECT SUM([EntIteRetPerMntSujRetencion]) AS GXC1, [EmpRuc], [EntRutEmi], [EntTipo], [EntSerie], [EntNumero] FROM [TENT001ItemsRetencionesPercepc] WITH (NOLOCK) GROUP BY [EmpRuc], [EntRutEmi], [EntTipo], [EntSerie], [EntNumero] ) T2 ON T2.[EmpRuc] = T1.[EmpRuc] AND T2.[EntRutEmi] = T1.[EntRutEmi] AND T2.[EntTipo] = T1.[EntTipo] AND T2.[EntSerie] = T1.[EntSerie] AND T2.[EntNumero] = T1.[EntNumero])";
         AddWhere(sWhereString, "(T1.[EmpRuc] = @AV20EmpRuc)");
         // At most one of the three mode tests matches, and each test that does not match flags
         // its own pair. For example, mode 2 gives flags 0,1,1,0,0,1,1 and a range on
         // EntFchHorFirma only. A mode outside 1 to 3 flags all six date parameters and filters by
         // RUC and statuses alone.
         if ( AV29SDTCamposExportar_gxTpr_Fildatemiass == 1 )
         {
            AddWhere(sWhereString, "(T1.[EntFchEmis] >= @AV25FechaIni)");
            AddWhere(sWhereString, "(T1.[EntFchEmis] <= @AV24FechaFin)");
         }
         else
         {
            GXv_int1[1] = 1;
            GXv_int1[2] = 1;
         }
         if ( AV29SDTCamposExportar_gxTpr_Fildatemiass == 2 )
         {
            // Signature mode and import mode use the same @AV55FechaHoraIni and @AV54FechaHoraFin
            // placeholders. prmP00HJ4 lists the pair twice, so each mode has its own two flag
            // slots.
            AddWhere(sWhereString, "(T1.[EntFchHorFirma] >= @AV55FechaHoraIni)");
            AddWhere(sWhereString, "(T1.[EntFchHorFirma] <= @AV54FechaHoraFin)");
         }
         else
         {
            GXv_int1[3] = 1;
            GXv_int1[4] = 1;
         }
         if ( AV29SDTCamposExportar_gxTpr_Fildatemiass == 3 )
         {
            AddWhere(sWhereString, "(T1.[EntDtaHraImportacao] >= @AV55FechaHoraIni)");
            AddWhere(sWhereString, "(T1.[EntDtaHraImportacao] <= @AV54FechaHoraFin)");
         }
         else
         {
            GXv_int1[5] = 1;
            GXv_int1[6] = 1;
         }
         // ValueList writes the status lists into the statement text rather than binding them as
         // parameters, which is why prmP00HJ4 has no entries for them. Both status conditions are
         // added in every mode.
         AddWhere(sWhereString, "("+new GxDbmsUtils( new GxSqlServer()).ValueList( (System.Collections.IList)(AV29SDTCamposExportar_gxTpr_Entestsobre), "T1.[EntEstSobre] IN (", ")")+")");
         AddWhere(sWhereString, "("+new GxDbmsUtils( new GxSqlServer()).ValueList( (System.Collections.IList)(AV29SDTCamposExportar_gxTpr_Entestrespuesta), "T1.[EntEstRespuesta] IN (", ")")+")");
         // With no chosen types, the EntTipo condition is left out, so every type passes. For
         // example, a count of 0 keeps all receipt types, while a count of 2 adds EntTipo IN with
         // those two values.
         if ( AV79CFETipoCollection_Count > 0 )
         {
            AddWhere(sWhereString, "("+new GxDbmsUtils( new GxSqlServer()).ValueList( (System.Collections.IList)(AV79CFETipoCollection), "T1.[EntTipo] IN (", ")")+")");
         }
         scmdbuf = scmdbuf + sWhereString;
         // This is TENT001's key order, and it uses the same columns on which P00HJ5 and P00HJ6
         // then look up each receipt's references.
         scmdbuf = scmdbuf + " ORDER BY T1.[EmpRuc], T1.[EntRutEmi], T1.[EntTipo], T1.[EntSerie], T1.[EntNumero]";
         // The caller receives the statement text at index 0 and the flag array at index 1.
         GXv_Object2[0] = scmdbuf;
         GXv_Object2[1] = GXv_int1;
         return GXv_Object2 ;
      }

      /// <summary>
      /// A count of the summary: the company's receipts of one status or type (the cursor's last
      /// parameter), in the date range on the given column (none without a column), under the
      /// filter's envelope and response statuses, as the workbook's rows are read.
      /// </summary>
      protected Object[] conditional_count( string dateColumn ,
                                            string dateFrom ,
                                            string dateTo ,
                                            string column ,
                                            string parameter ,
                                            GxSimpleCollection<string> AV29SDTCamposExportar_gxTpr_Entestsobre ,
                                            GxSimpleCollection<short> AV29SDTCamposExportar_gxTpr_Entestrespuesta )
      {
         // In getDynamicStatement, every column name and placeholder passed here is a constant
         // string.
         StringBuilder sWhereString = new StringBuilder();
         // A null column marks the no-date form. Only the RUC, the counted value and the two
         // status lists remain, which matches the two-entry parameter arrays of P00HJ14, P00HJ22
         // and P00HJ30.
         if ( dateColumn != null )
         {
            // For example, "EntFchEmis" with "@AV25FechaIni" writes ([EntFchEmis] >=
            // @AV25FechaIni). The conditions are added in the same order as the ParDef entries:
            // dates, RUC, then the value.
            AddWhere(sWhereString, "([" + dateColumn + "] >= " + dateFrom + ")");
            AddWhere(sWhereString, "([" + dateColumn + "] <= " + dateTo + ")");
         }
         AddWhere(sWhereString, "([EmpRuc] = @AV20EmpRuc)");
         // For example, cursor 8 writes ([EntEstRespuesta] = @AV47StatusRespuesta), and cursor 12
         // writes ([EntTipo] = @AV37TpComprovante).
         AddWhere(sWhereString, "([" + column + "] = " + parameter + ")");
         AddWhere(sWhereString, "("+new GxDbmsUtils( new GxSqlServer()).ValueList( (System.Collections.IList)(AV29SDTCamposExportar_gxTpr_Entestsobre), "[EntEstSobre] IN (", ")")+")");
         AddWhere(sWhereString, "("+new GxDbmsUtils( new GxSqlServer()).ValueList( (System.Collections.IList)(AV29SDTCamposExportar_gxTpr_Entestrespuesta), "[EntEstRespuesta] IN (", ")")+")");
         // Returns only the text, with no flag array, because every placeholder of the matching
         // parameter array appears in it. getResults reads the single COUNT(*) column as an int.
         return new Object[] {"SELECT COUNT(*) FROM [TENT001] WITH (NOLOCK)" + sWhereString};
      }

      /// <summary>
      /// Picks the statement builder by cursor number. The twelve count cursors pass fixed column
      /// names and placeholders, so one builder serves all of them.
      /// </summary>
      public override Object[] getDynamicStatement( int cursor ,
                                                    IGxContext context ,
                                                    Object[] dynConstraints )
      {
         // Only the cursors whose text is "scmdbuf" have a case here.
         switch ( cursor )
         {
               case 1 :
                     // dynConstraints arrives in the order of conditional_P00HJ4's parameters
                     // after context. Index 4 is the date mode, 5 the number of chosen types, 13
                     // and 14 the envelope and response status lists, and 15 the company's RUC.
                     return conditional_P00HJ4(context, (string)dynConstraints[0] , (short)dynConstraints[1] , (short)dynConstraints[2] , (GxSimpleCollection<short>)dynConstraints[3] , (short)dynConstraints[4] , (int)dynConstraints[5] , (DateTime)dynConstraints[6] , (DateTime)dynConstraints[7] , (DateTime)dynConstraints[8] , (DateTime)dynConstraints[9] , (DateTime)dynConstraints[10] , (DateTime)dynConstraints[11] , (DateTime)dynConstraints[12] , (GxSimpleCollection<string>)dynConstraints[13] , (GxSimpleCollection<short>)dynConstraints[14] , (string)dynConstraints[15] , (string)dynConstraints[16] );
               case 4 :
                     // Cursors 4 to 7 count by envelope status in the four forms: issue date,
                     // signature time, import time and no date. In these cases the envelope-status
                     // list is read from dynConstraints[1] and the response-status list from [3].
                     return conditional_count("EntFchEmis", "@AV25FechaIni", "@AV24FechaFin", "EntEstSobre", "@AV44StatusAcuseDGI", (GxSimpleCollection<string>)dynConstraints[1] , (GxSimpleCollection<short>)dynConstraints[3] );
               case 5 :
                     return conditional_count("EntFchHorFirma", "@AV55FechaHoraIni", "@AV54FechaHoraFin", "EntEstSobre", "@AV44StatusAcuseDGI", (GxSimpleCollection<string>)dynConstraints[1] , (GxSimpleCollection<short>)dynConstraints[3] );
               case 6 :
                     return conditional_count("EntDtaHraImportacao", "@AV55FechaHoraIni", "@AV54FechaHoraFin", "EntEstSobre", "@AV44StatusAcuseDGI", (GxSimpleCollection<string>)dynConstraints[1] , (GxSimpleCollection<short>)dynConstraints[3] );
               case 7 :
                     return conditional_count(null, null, null, "EntEstSobre", "@AV44StatusAcuseDGI", (GxSimpleCollection<string>)dynConstraints[1] , (GxSimpleCollection<short>)dynConstraints[3] );
               case 8 :
                     // Cursors 8 to 11 count by response status in the same four forms. Here the
                     // status lists are read from dynConstraints[1] and [2].
                     return conditional_count("EntFchEmis", "@AV25FechaIni", "@AV24FechaFin", "EntEstRespuesta", "@AV47StatusRespuesta", (GxSimpleCollection<string>)dynConstraints[1] , (GxSimpleCollection<short>)dynConstraints[2] );
               case 9 :
                     return conditional_count("EntFchHorFirma", "@AV55FechaHoraIni", "@AV54FechaHoraFin", "EntEstRespuesta", "@AV47StatusRespuesta", (GxSimpleCollection<string>)dynConstraints[1] , (GxSimpleCollection<short>)dynConstraints[2] );
               case 10 :
                     return conditional_count("EntDtaHraImportacao", "@AV55FechaHoraIni", "@AV54FechaHoraFin", "EntEstRespuesta", "@AV47StatusRespuesta", (GxSimpleCollection<string>)dynConstraints[1] , (GxSimpleCollection<short>)dynConstraints[2] );
               case 11 :
                     return conditional_count(null, null, null, "EntEstRespuesta", "@AV47StatusRespuesta", (GxSimpleCollection<string>)dynConstraints[1] , (GxSimpleCollection<short>)dynConstraints[2] );
               case 12 :
                     // Cursors 12 to 15 count by receipt type in the same four forms. Here the
                     // status lists are read from dynConstraints[2] and [3].
                     return conditional_count("EntFchEmis", "@AV25FechaIni", "@AV24FechaFin", "EntTipo", "@AV37TpComprovante", (GxSimpleCollection<string>)dynConstraints[2] , (GxSimpleCollection<short>)dynConstraints[3] );
               case 13 :
                     return conditional_count("EntFchHorFirma", "@AV55FechaHoraIni", "@AV54FechaHoraFin", "EntTipo", "@AV37TpComprovante", (GxSimpleCollection<string>)dynConstraints[2] , (GxSimpleCollection<short>)dynConstraints[3] );
               case 14 :
                     return conditional_count("EntDtaHraImportacao", "@AV55FechaHoraIni", "@AV54FechaHoraFin", "EntTipo", "@AV37TpComprovante", (GxSimpleCollection<string>)dynConstraints[2] , (GxSimpleCollection<short>)dynConstraints[3] );
               case 15 :
                     return conditional_count(null, null, null, "EntTipo", "@AV37TpComprovante", (GxSimpleCollection<string>)dynConstraints[2] , (GxSimpleCollection<short>)dynConstraints[3] );
         }
         // Cursors 0, 2 and 3, whose SQL is fixed in def, reach this line.
         return base.getDynamicStatement(cursor, context, dynConstraints);
      }

      /// <summary>
      /// Copies the current row of the numbered cursor into the caller's buffers. Each case has to
      /// follow its SELECT list column for column.
      /// </summary>
      public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
      {
         // Column positions are 1-based. Each buf entry is a one-element array that receives one
         // field of the current row.
         switch ( cursor )
         {
               // P00HJ2 returns the company code, the 12-character RUC and the business name.
               case 0 :
                  ((long[]) buf[0])[0] = rslt.getLong(1);
                  ((string[]) buf[1])[0] = rslt.getString(2, 12);
                  ((string[]) buf[2])[0] = rslt.getVarchar(3);
                  return;
               // In P00HJ4, the buf indices run ahead of the column numbers, because a nullable
               // column gets an extra bool from wasNull right after its value. For example,
               // EntEstRespuesta (column 6) fills buf[5] and its null flag fills buf[6], so
               // EntEstSobre (column 7) lands in buf[7].
               case 1 :
                  ((string[]) buf[0])[0] = rslt.getString(1, 12);
                  ((int[]) buf[1])[0] = rslt.getInt(2);
                  ((string[]) buf[2])[0] = rslt.getVarchar(3);
                  ((short[]) buf[3])[0] = rslt.getShort(4);
                  ((string[]) buf[4])[0] = rslt.getString(5, 12);
                  ((short[]) buf[5])[0] = rslt.getShort(6);
                  ((bool[]) buf[6])[0] = rslt.wasNull(6);
                  ((string[]) buf[7])[0] = rslt.getVarchar(7);
                  ((DateTime[]) buf[8])[0] = rslt.getGXDateTime(8);
                  ((bool[]) buf[9])[0] = rslt.wasNull(8);
                  ((DateTime[]) buf[10])[0] = rslt.getGXDateTime(9);
                  ((DateTime[]) buf[11])[0] = rslt.getGXDate(10);
                  ((short[]) buf[12])[0] = rslt.getShort(11);
                  ((bool[]) buf[13])[0] = rslt.wasNull(11);
                  ((DateTime[]) buf[14])[0] = rslt.getGXDate(12);
                  ((bool[]) buf[15])[0] = rslt.wasNull(12);
                  ((string[]) buf[16])[0] = rslt.getVarchar(13);
                  ((short[]) buf[17])[0] = rslt.getShort(14);
                  ((decimal[]) buf[18])[0] = rslt.getDecimal(15);
                  ((short[]) buf[19])[0] = rslt.getShort(16);
                  ((bool[]) buf[20])[0] = rslt.wasNull(16);
                  ((DateTime[]) buf[21])[0] = rslt.getGXDate(17);
                  ((string[]) buf[22])[0] = rslt.getVarchar(18);
                  ((bool[]) buf[23])[0] = rslt.wasNull(18);
                  ((string[]) buf[24])[0] = rslt.getVarchar(19);
                  ((bool[]) buf[25])[0] = rslt.wasNull(19);
                  ((long[]) buf[26])[0] = rslt.getLong(20);
                  ((int[]) buf[27])[0] = rslt.getInt(21);
                  ((int[]) buf[28])[0] = rslt.getInt(22);
                  ((DateTime[]) buf[29])[0] = rslt.getGXDate(23);
                  ((DateTime[]) buf[30])[0] = rslt.getGXDate(24);
                  ((DateTime[]) buf[31])[0] = rslt.getGXDate(25);
                  ((short[]) buf[32])[0] = rslt.getShort(26);
                  ((short[]) buf[33])[0] = rslt.getShort(27);
                  ((short[]) buf[34])[0] = rslt.getShort(28);
                  ((string[]) buf[35])[0] = rslt.getVarchar(29);
                  ((bool[]) buf[36])[0] = rslt.wasNull(29);
                  ((short[]) buf[37])[0] = rslt.getShort(30);
                  ((bool[]) buf[38])[0] = rslt.wasNull(30);
                  ((short[]) buf[39])[0] = rslt.getShort(31);
                  ((bool[]) buf[40])[0] = rslt.wasNull(31);
                  ((string[]) buf[41])[0] = rslt.getVarchar(32);
                  ((bool[]) buf[42])[0] = rslt.wasNull(32);
                  ((short[]) buf[43])[0] = rslt.getShort(33);
                  ((bool[]) buf[44])[0] = rslt.wasNull(33);
                  ((string[]) buf[45])[0] = rslt.getVarchar(34);
                  ((string[]) buf[46])[0] = rslt.getVarchar(35);
                  ((string[]) buf[47])[0] = rslt.getVarchar(36);
                  ((string[]) buf[48])[0] = rslt.getVarchar(37);
                  ((string[]) buf[49])[0] = rslt.getVarchar(38);
                  ((string[]) buf[50])[0] = rslt.getVarchar(39);
                  ((string[]) buf[51])[0] = rslt.getVarchar(40);
                  ((string[]) buf[52])[0] = rslt.getVarchar(41);
                  ((string[]) buf[53])[0] = rslt.getVarchar(42);
                  ((string[]) buf[54])[0] = rslt.getVarchar(43);
                  ((short[]) buf[55])[0] = rslt.getShort(44);
                  ((string[]) buf[56])[0] = rslt.getString(45, 2);
                  ((string[]) buf[57])[0] = rslt.getVarchar(46);
                  ((string[]) buf[58])[0] = rslt.getVarchar(47);
                  ((string[]) buf[59])[0] = rslt.getVarchar(48);
                  ((string[]) buf[60])[0] = rslt.getVarchar(49);
                  ((int[]) buf[61])[0] = rslt.getInt(50);
                  ((string[]) buf[62])[0] = rslt.getVarchar(51);
                  ((bool[]) buf[63])[0] = rslt.wasNull(51);
                  ((string[]) buf[64])[0] = rslt.getVarchar(52);
                  ((bool[]) buf[65])[0] = rslt.wasNull(52);
                  ((string[]) buf[66])[0] = rslt.getVarchar(53);
                  ((bool[]) buf[67])[0] = rslt.wasNull(53);
                  ((string[]) buf[68])[0] = rslt.getVarchar(54);
                  ((bool[]) buf[69])[0] = rslt.wasNull(54);
                  ((short[]) buf[70])[0] = rslt.getShort(55);
                  ((bool[]) buf[71])[0] = rslt.wasNull(55);
                  ((string[]) buf[72])[0] = rslt.getVarchar(56);
                  ((bool[]) buf[73])[0] = rslt.wasNull(56);
                  ((string[]) buf[74])[0] = rslt.getString(57, 2);
                  ((bool[]) buf[75])[0] = rslt.wasNull(57);
                  ((string[]) buf[76])[0] = rslt.getVarchar(58);
                  ((bool[]) buf[77])[0] = rslt.wasNull(58);
                  ((string[]) buf[78])[0] = rslt.getVarchar(59);
                  ((decimal[]) buf[79])[0] = rslt.getDecimal(60);
                  ((decimal[]) buf[80])[0] = rslt.getDecimal(61);
                  ((decimal[]) buf[81])[0] = rslt.getDecimal(62);
                  ((decimal[]) buf[82])[0] = rslt.getDecimal(63);
                  ((decimal[]) buf[83])[0] = rslt.getDecimal(64);
                  ((decimal[]) buf[84])[0] = rslt.getDecimal(65);
                  ((decimal[]) buf[85])[0] = rslt.getDecimal(66);
                  ((decimal[]) buf[86])[0] = rslt.getDecimal(67);
                  ((decimal[]) buf[87])[0] = rslt.getDecimal(68);
                  ((decimal[]) buf[88])[0] = rslt.getDecimal(69);
                  ((decimal[]) buf[89])[0] = rslt.getDecimal(70);
                  ((decimal[]) buf[90])[0] = rslt.getDecimal(71);
                  ((decimal[]) buf[91])[0] = rslt.getDecimal(72);
                  ((decimal[]) buf[92])[0] = rslt.getDecimal(73);
                  ((decimal[]) buf[93])[0] = rslt.getDecimal(74);
                  ((decimal[]) buf[94])[0] = rslt.getDecimal(75);
                  ((decimal[]) buf[95])[0] = rslt.getDecimal(76);
                  ((string[]) buf[96])[0] = rslt.getVarchar(77);
                  ((string[]) buf[97])[0] = rslt.getVarchar(78);
                  ((bool[]) buf[98])[0] = rslt.wasNull(78);
                  ((short[]) buf[99])[0] = rslt.getShort(79);
                  ((bool[]) buf[100])[0] = rslt.wasNull(79);
                  ((string[]) buf[101])[0] = rslt.getVarchar(80);
                  ((bool[]) buf[102])[0] = rslt.wasNull(80);
                  ((long[]) buf[103])[0] = rslt.getLong(81);
                  ((bool[]) buf[104])[0] = rslt.wasNull(81);
                  ((bool[]) buf[105])[0] = rslt.getBool(82);
                  ((decimal[]) buf[106])[0] = rslt.getDecimal(83);
                  ((bool[]) buf[107])[0] = rslt.wasNull(83);
                  // The last reads put GXC1 (column 83) into buf[106] and its null flag into
                  // buf[107]. Adding or removing a SELECT column in conditional_P00HJ4 shifts
                  // every later index in this case.
                  return;
               // P00HJ5 returns the receipt key (RUC, issuer RUT, type, series, number), then the
               // reference reason and its sequence number.
               case 2 :
                  ((string[]) buf[0])[0] = rslt.getString(1, 12);
                  ((string[]) buf[1])[0] = rslt.getString(2, 12);
                  ((short[]) buf[2])[0] = rslt.getShort(3);
                  ((string[]) buf[3])[0] = rslt.getVarchar(4);
                  ((int[]) buf[4])[0] = rslt.getInt(5);
                  ((string[]) buf[5])[0] = rslt.getVarchar(6);
                  ((short[]) buf[6])[0] = rslt.getShort(7);
                  return;
               // P00HJ6 returns the same key, then the referenced receipt's type, series and
               // number, then the sequence number.
               case 3 :
                  ((string[]) buf[0])[0] = rslt.getString(1, 12);
                  ((string[]) buf[1])[0] = rslt.getString(2, 12);
                  ((short[]) buf[2])[0] = rslt.getShort(3);
                  ((string[]) buf[3])[0] = rslt.getVarchar(4);
                  ((int[]) buf[4])[0] = rslt.getInt(5);
                  ((short[]) buf[5])[0] = rslt.getShort(6);
                  ((string[]) buf[6])[0] = rslt.getVarchar(7);
                  ((int[]) buf[7])[0] = rslt.getInt(8);
                  ((short[]) buf[8])[0] = rslt.getShort(9);
                  return;
               // All twelve count cursors return one COUNT(*) column, which is read as an int
               // together with its null flag.
               case 4 :
               case 5 :
               case 6 :
               case 7 :
               case 8 :
               case 9 :
               case 10 :
               case 11 :
               case 12 :
               case 13 :
               case 14 :
               case 15 :
                  ((int[]) buf[0])[0] = rslt.getInt(1);
                  ((bool[]) buf[1])[0] = rslt.wasNull(1);
                  return;
         }
      }

   }

}
