/*
 * Builds, for each call, the single-row SQL Server query pnuc552 runs against TCFE001, and copies
 * the returned row into the caller's buffers. getDynamicStatement unpacks the caller's constraint
 * array into conditional_P017R2. That method always filters by company, appends one condition for
 * each filter that has a value, and returns the SQL text with one skip flag per declared
 * parameter. The flags and the static parameter list built by cursorDefinitions must stay aligned
 * position by position. getResults then reads the columns of the one row in SELECT order.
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
   /// Statement of pnuc552: the newest receipt (TCFE001) of one company that passes the receipt
   /// search's filters, within an inclusion date window. Each filter joins the WHERE clause only
   /// when it has a value, as in the receipt count of dp_count_cfe_emitidos; the flags mark the
   /// parameters that are left out.
   /// </summary>
   public class pnuc552__default : DataStoreHelperBase, IDataStoreHelper
   {
      /// <summary>
      /// Only the AV-prefixed arguments and the list counts decide which conditions are appended;
      /// the A-prefixed row values are received but not read here. Zero, DateTime.MinValue and
      /// blank strings all mean "no filter", so a search for amount 0, number 0 or user 0 cannot be
      /// expressed.
      /// </summary>
      protected Object[] conditional_P017R2( IGxContext context ,
                                             short A26CFEtipo ,
                                             GxSimpleCollection<short> AV9CFETipoLista ,
                                             short A29CFEStatus ,
                                             GxSimpleCollection<short> AV18CFEStatusLista ,
                                             short A453CFEStatusAcuse ,
                                             GxSimpleCollection<short> AV21CFEStatusAcuseLista ,
                                             short A812CFEOrigem ,
                                             GxSimpleCollection<short> AV22CFEOrigemLista ,
                                             int AV9CFETipoLista_Count ,
                                             string AV10CFESerie ,
                                             int AV11CFENumeroInicial ,
                                             int AV12CFENumeroFinal ,
                                             long AV13CFENumReferencia ,
                                             DateTime AV14CFEDatAssinaturaInicial ,
                                             DateTime AV15CFEDatAssinaturaFinal ,
                                             DateTime AV16CFEDatEmissInicial ,
                                             DateTime AV17CFEDatEmissFinal ,
                                             DateTime AV29CFEDatInclusaoInicial ,
                                             DateTime AV30CFEDatInclusaoFinal ,
                                             int AV18CFEStatusLista_Count ,
                                             string AV19CFERcpNroDocumento ,
                                             string AV20CFERcpRazSocial ,
                                             string AV37CFERcpIsEmailInvalido ,
                                             int AV21CFEStatusAcuseLista_Count ,
                                             int AV22CFEOrigemLista_Count ,
                                             bool AV23IsBuscarCFEBloqueado ,
                                             string AV24CFETotTipMoeda ,
                                             decimal AV25CFEMontoInicial ,
                                             decimal AV26CFEMontoFinal ,
                                             long AV27CFEPdeCodigo ,
                                             long AV28CFEUsrCodigo ,
                                             short AV36CFECobranzaPropia ,
                                             short AV35CFEPagoCuentaTerceros ,
                                             string A27CFESerie ,
                                             int A28CFENumero ,
                                             long A499CFENumReferencia ,
                                             DateTime A448CFEDatAssinatura ,
                                             DateTime A32CFEDatEmiss ,
                                             DateTime A1927CFEDatInclusao ,
                                             string A50CFERcpNroDocumento ,
                                             string A51CFERcpRazSocial ,
                                             string A2007CFERcpIsEmailInvalido ,
                                             long A1327CFEEnvIntentos ,
                                             string A57CFETotTipMoeda ,
                                             decimal A1627CFETotMntGrid ,
                                             long A1068CFEPdeCodigo ,
                                             long A1358CFEUsrCodigo ,
                                             short A1628CFECobranzaPropia ,
                                             short A1632CFEPagoCuentaTerceros ,
                                             long AV8EmpCodigo ,
                                             long A1EmpCodigo )
      {
         // Collects the conditions through AddWhere. Because the company condition is always added
         // first, the clause is never empty.
         System.Text.StringBuilder sWhereString = new System.Text.StringBuilder();
         string scmdbuf;
         // One flag per ParDef of prmP017R2, in its order; 1 leaves that parameter out.
         short[] GXv_int1 = new short[34];
         // Return pair: [0] is the finished SQL text and [1] is the flag array, read back by the
         // data layer when it binds prmP017R2.
         Object[] GXv_Object2 = new Object[2];
         scmdbuf = "SELECT TOP 1 [CFEPagoCuentaTerceros], [CFECobranzaPropia], [CFEUsrCodigo], [CFEPdeCodigo], [CFETotMntGrid], [CFETotTipMoeda], [CFEEnvIntentos], [CFEOrigem], [CFEStatusAcuse], [CFERcpIsEmailInvalido], [CFERcpRazSocial], [CFERcpNroDocumento], [CFEStatus], [CFEDatInclusao], [CFEDatEmiss], [CFEDatAssinatura], [CFENumReferencia], [CFENumero], [CFESerie], [CFEtipo], [EmpCodigo] FROM [TCFE001] WITH (NOLOCK)";
         // Parameter 0 of prmP017R2; it is the only parameter that is never flagged out.
         AddWhere(sWhereString, "([EmpCodigo] = @AV8EmpCodigo)");
         // The four list filters (type, status, acknowledgement status, origin) are written into
         // the SQL as literal value lists, so they have no ParDef and no flag. An empty list adds
         // nothing.
         if ( AV9CFETipoLista_Count > 0 )
         {
            AddWhere(sWhereString, "("+new GxDbmsUtils( new GxSqlServer()).ValueList(AV9CFETipoLista, "[CFEtipo] IN (", ")")+")");
         }
         // The column is compared as stored against an upper-cased parameter. A blank or all-space
         // series sets flag 1.
         if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV10CFESerie)) )
         {
            AddWhere(sWhereString, "([CFESerie] = UPPER(@AV10CFESerie))");
         }
         else
         {
            // Flag indexes follow prmP017R2. Index 1 is @AV10CFESerie, indexes 2 to 6 are the
            // number conditions, and 7 is the reference.
            GXv_int1[1] = 1;
         }
         // Numbers: a range, one number (both ends equal), or an open end.
         if ( ! (0==AV11CFENumeroInicial) && ! (0==AV12CFENumeroFinal) && ( AV11CFENumeroInicial != AV12CFENumeroFinal ) )
         {
            AddWhere(sWhereString, "([CFENumero] >= @AV11CFENumeroInicial and [CFENumero] <= @AV12CFENumeroFinal)");
         }
         else
         {
            GXv_int1[2] = 1;
            GXv_int1[3] = 1;
         }
         // Exactly one of the four number blocks can apply. Start 5 and end 0 adds only
         // [CFENumero] >= 5, leaving flag 5 clear and flags 2, 3, 4 and 6 set. Start 0 and end 0
         // adds no number condition and sets all five flags.
         if ( ! (0==AV11CFENumeroInicial) && ! (0==AV12CFENumeroFinal) && ( AV11CFENumeroInicial == AV12CFENumeroFinal ) )
         {
            AddWhere(sWhereString, "([CFENumero] = @AV11CFENumeroInicial)");
         }
         else
         {
            GXv_int1[4] = 1;
         }
         // An open upper end: with the final number at zero, only the lower bound is used.
         if ( ! (0==AV11CFENumeroInicial) && (0==AV12CFENumeroFinal) )
         {
            AddWhere(sWhereString, "([CFENumero] >= @AV11CFENumeroInicial)");
         }
         else
         {
            GXv_int1[5] = 1;
         }
         // An open lower end: with the initial number at zero, only the upper bound is used.
         if ( (0==AV11CFENumeroInicial) && ! (0==AV12CFENumeroFinal) )
         {
            AddWhere(sWhereString, "([CFENumero] <= @AV12CFENumeroFinal)");
         }
         else
         {
            GXv_int1[6] = 1;
         }
         if ( ! (0==AV13CFENumReferencia) )
         {
            AddWhere(sWhereString, "([CFENumReferencia] = @AV13CFENumReferencia)");
         }
         else
         {
            GXv_int1[7] = 1;
         }
         // Dates: one day (both ends on the same day, or only the start), or a range.
         if ( ! (DateTime.MinValue==AV14CFEDatAssinaturaInicial) && ! (DateTime.MinValue==AV15CFEDatAssinaturaFinal) && ( DateTimeUtil.ResetTime(AV14CFEDatAssinaturaInicial) == DateTimeUtil.ResetTime(AV15CFEDatAssinaturaFinal) ) )
         {
            AddWhere(sWhereString, "([CFEDatAssinatura] = @AV14CFEDatAssinaturaInicial)");
         }
         else
         {
            GXv_int1[8] = 1;
         }
         // With only a start date, the same equality as the same-day case is used, through its own
         // parameter slot (flag 9). An end date given without a start adds no signature condition,
         // because every block needs the start.
         if ( ! (DateTime.MinValue==AV14CFEDatAssinaturaInicial) && (DateTime.MinValue==AV15CFEDatAssinaturaFinal) )
         {
            AddWhere(sWhereString, "([CFEDatAssinatura] = @AV14CFEDatAssinaturaInicial)");
         }
         else
         {
            GXv_int1[9] = 1;
         }
         // ResetTime drops the time part before comparing, so a start at 10:00 and an end at 18:00
         // on one day take the equality branch, not this range.
         if ( ! (DateTime.MinValue==AV14CFEDatAssinaturaInicial) && ! (DateTime.MinValue==AV15CFEDatAssinaturaFinal) && ( DateTimeUtil.ResetTime(AV14CFEDatAssinaturaInicial) != DateTimeUtil.ResetTime(AV15CFEDatAssinaturaFinal) ) )
         {
            AddWhere(sWhereString, "([CFEDatAssinatura] >= @AV14CFEDatAssinaturaInicial and [CFEDatAssinatura] <= @AV15CFEDatAssinaturaFinal)");
         }
         else
         {
            GXv_int1[10] = 1;
            GXv_int1[11] = 1;
         }
         // The emission date follows the same three cases as the signature date, using flags 12 to
         // 15.
         if ( ! (DateTime.MinValue==AV16CFEDatEmissInicial) && ! (DateTime.MinValue==AV17CFEDatEmissFinal) && ( DateTimeUtil.ResetTime(AV16CFEDatEmissInicial) == DateTimeUtil.ResetTime(AV17CFEDatEmissFinal) ) )
         {
            AddWhere(sWhereString, "([CFEDatEmiss] = @AV16CFEDatEmissInicial)");
         }
         else
         {
            GXv_int1[12] = 1;
         }
         if ( ! (DateTime.MinValue==AV16CFEDatEmissInicial) && (DateTime.MinValue==AV17CFEDatEmissFinal) )
         {
            AddWhere(sWhereString, "([CFEDatEmiss] = @AV16CFEDatEmissInicial)");
         }
         else
         {
            GXv_int1[13] = 1;
         }
         // As with signature dates, an end emission date alone adds nothing, and all four emission
         // flags stay set.
         if ( ! (DateTime.MinValue==AV16CFEDatEmissInicial) && ! (DateTime.MinValue==AV17CFEDatEmissFinal) && ( DateTimeUtil.ResetTime(AV16CFEDatEmissInicial) != DateTimeUtil.ResetTime(AV17CFEDatEmissFinal) ) )
         {
            AddWhere(sWhereString, "([CFEDatEmiss] >= @AV16CFEDatEmissInicial and [CFEDatEmiss] <= @AV17CFEDatEmissFinal)");
         }
         else
         {
            GXv_int1[14] = 1;
            GXv_int1[15] = 1;
         }
         // The inclusion window is a date and time: equal ends, or only the start, are one instant.
         if ( ! (DateTime.MinValue==AV29CFEDatInclusaoInicial) && ! (DateTime.MinValue==AV30CFEDatInclusaoFinal) && ( AV29CFEDatInclusaoInicial == AV30CFEDatInclusaoFinal ) )
         {
            AddWhere(sWhereString, "([CFEDatInclusao] = @AV29CFEDatInclusaoInicial)");
         }
         else
         {
            GXv_int1[16] = 1;
         }
         // For example, a start of 08:00 with no end matches rows included at exactly 08:00, while
         // 08:00 to 09:00 takes the range below.
         if ( ! (DateTime.MinValue==AV29CFEDatInclusaoInicial) && (DateTime.MinValue==AV30CFEDatInclusaoFinal) )
         {
            AddWhere(sWhereString, "([CFEDatInclusao] = @AV29CFEDatInclusaoInicial)");
         }
         else
         {
            GXv_int1[17] = 1;
         }
         // Compared without ResetTime, so two instants on the same day still form a range. Only
         // the end given adds no inclusion condition.
         if ( ! (DateTime.MinValue==AV29CFEDatInclusaoInicial) && ! (DateTime.MinValue==AV30CFEDatInclusaoFinal) && ( AV29CFEDatInclusaoInicial != AV30CFEDatInclusaoFinal ) )
         {
            AddWhere(sWhereString, "([CFEDatInclusao] >= @AV29CFEDatInclusaoInicial and [CFEDatInclusao] <= @AV30CFEDatInclusaoFinal)");
         }
         else
         {
            GXv_int1[18] = 1;
            GXv_int1[19] = 1;
         }
         // The status list is inlined like the type list and does not interact with the blocked
         // filter below, which also constrains CFEStatus.
         if ( AV18CFEStatusLista_Count > 0 )
         {
            AddWhere(sWhereString, "("+new GxDbmsUtils( new GxSqlServer()).ValueList(AV18CFEStatusLista, "[CFEStatus] IN (", ")")+")");
         }
         // An exact match on the recipient document: flag 20.
         if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV19CFERcpNroDocumento)) )
         {
            AddWhere(sWhereString, "([CFERcpNroDocumento] = @AV19CFERcpNroDocumento)");
         }
         else
         {
            GXv_int1[20] = 1;
         }
         if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV20CFERcpRazSocial)) )
         {
            // Case-insensitive LIKE bound through the separate variable lV20CFERcpRazSocial, which
            // the caller fills. The presence test is made on AV20.
            AddWhere(sWhereString, "(UPPER([CFERcpRazSocial]) like UPPER(@lV20CFERcpRazSocial))");
         }
         else
         {
            GXv_int1[21] = 1;
         }
         // A single-character value, compared exactly. A blank value sets flag 22.
         if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV37CFERcpIsEmailInvalido)) )
         {
            AddWhere(sWhereString, "([CFERcpIsEmailInvalido] = @AV37CFERcpIsEmailInvalido)");
         }
         else
         {
            GXv_int1[22] = 1;
         }
         // The acknowledgement-status and origin lists behave like the type list: literal values,
         // applied only when their count is above zero.
         if ( AV21CFEStatusAcuseLista_Count > 0 )
         {
            AddWhere(sWhereString, "("+new GxDbmsUtils( new GxSqlServer()).ValueList(AV21CFEStatusAcuseLista, "[CFEStatusAcuse] IN (", ")")+")");
         }
         if ( AV22CFEOrigemLista_Count > 0 )
         {
            AddWhere(sWhereString, "("+new GxDbmsUtils( new GxSqlServer()).ValueList(AV22CFEOrigemLista, "[CFEOrigem] IN (", ")")+")");
         }
         // Blocked receipts: signed or sent, after 25 sending attempts.
         if ( AV23IsBuscarCFEBloqueado )
         {
            // Written as literals, so it has no parameter and no flag. It is ANDed with any status
            // list already added.
            AddWhere(sWhereString, "([CFEEnvIntentos] >= 25 and [CFEStatus] IN (2,4))");
         }
         // A full currency code (3 letters) is matched exactly, a shorter one as a prefix.
         if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV24CFETotTipMoeda)) && ( StringUtil.Len( AV24CFETotTipMoeda) == 3 ) )
         {
            AddWhere(sWhereString, "([CFETotTipMoeda] = @AV24CFETotTipMoeda)");
         }
         else
         {
            GXv_int1[23] = 1;
         }
         // The prefix pattern comes through lV24CFETotTipMoeda, filled by the caller. The column
         // is not upper-cased, unlike the parameter. A value longer than three characters adds no
         // currency condition and sets both flags 23 and 24.
         if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV24CFETotTipMoeda)) && ( StringUtil.Len( AV24CFETotTipMoeda) < 3 ) )
         {
            AddWhere(sWhereString, "([CFETotTipMoeda] like UPPER(@lV24CFETotTipMoeda))");
         }
         else
         {
            GXv_int1[24] = 1;
         }
         // Amounts: a range, one amount (both ends equal), or an open end.
         if ( ! (Convert.ToDecimal(0)==AV25CFEMontoInicial) && ! (Convert.ToDecimal(0)==AV26CFEMontoFinal) && ( AV25CFEMontoInicial != AV26CFEMontoFinal ) )
         {
            AddWhere(sWhereString, "([CFETotMntGrid] >= @AV25CFEMontoInicial and [CFETotMntGrid] <= @AV26CFEMontoFinal)");
         }
         else
         {
            GXv_int1[25] = 1;
            GXv_int1[26] = 1;
         }
         // Both ends equal, for example 100.00 and 100.00, gives one equality on the start value.
         if ( ! (Convert.ToDecimal(0)==AV25CFEMontoInicial) && ! (Convert.ToDecimal(0)==AV26CFEMontoFinal) && ( AV25CFEMontoInicial == AV26CFEMontoFinal ) )
         {
            AddWhere(sWhereString, "([CFETotMntGrid] = @AV25CFEMontoInicial)");
         }
         else
         {
            GXv_int1[27] = 1;
         }
         // Start 100.00 with end 0 gives only [CFETotMntGrid] >= 100.00.
         if ( ! (Convert.ToDecimal(0)==AV25CFEMontoInicial) && (Convert.ToDecimal(0)==AV26CFEMontoFinal) )
         {
            AddWhere(sWhereString, "([CFETotMntGrid] >= @AV25CFEMontoInicial)");
         }
         else
         {
            GXv_int1[28] = 1;
         }
         // An amount end with no start bounds the value from above only.
         if ( (Convert.ToDecimal(0)==AV25CFEMontoInicial) && ! (Convert.ToDecimal(0)==AV26CFEMontoFinal) )
         {
            AddWhere(sWhereString, "([CFETotMntGrid] <= @AV26CFEMontoFinal)");
         }
         else
         {
            GXv_int1[29] = 1;
         }
         // The last four filters are plain equalities, skipped when zero (flags 30 to 33).
         if ( ! (0==AV27CFEPdeCodigo) )
         {
            AddWhere(sWhereString, "([CFEPdeCodigo] = @AV27CFEPdeCodigo)");
         }
         else
         {
            GXv_int1[30] = 1;
         }
         if ( ! (0==AV28CFEUsrCodigo) )
         {
            AddWhere(sWhereString, "([CFEUsrCodigo] = @AV28CFEUsrCodigo)");
         }
         else
         {
            GXv_int1[31] = 1;
         }
         if ( ! (0==AV36CFECobranzaPropia) )
         {
            AddWhere(sWhereString, "([CFECobranzaPropia] = @AV36CFECobranzaPropia)");
         }
         else
         {
            GXv_int1[32] = 1;
         }
         if ( ! (0==AV35CFEPagoCuentaTerceros) )
         {
            AddWhere(sWhereString, "([CFEPagoCuentaTerceros] = @AV35CFEPagoCuentaTerceros)");
         }
         else
         {
            GXv_int1[33] = 1;
         }
         // The clause text, including its WHERE and AND joins, comes from sWhereString as built by
         // AddWhere.
         scmdbuf = scmdbuf + sWhereString;
         // The newest inclusion first: the one row read is the latest match.
         scmdbuf = scmdbuf + " ORDER BY [EmpCodigo], [CFEDatInclusao] DESC";
         // The flag array must hold exactly 34 entries, one per ParDef, or the parameter list and
         // the SQL text fall out of step.
         GXv_Object2[0] = scmdbuf;
         GXv_Object2[1] = GXv_int1;
         return GXv_Object2 ;
      }

      /// <summary>
      /// Used by the data layer to obtain the SQL for a dynamic cursor before running it.
      /// </summary>
      public override Object[] getDynamicStatement( int cursor ,
                                                    IGxContext context ,
                                                    Object[] dynConstraints )
      {
         switch ( cursor )
         {
               case 0 :
                     // dynConstraints[0] to [50] must arrive in exactly the order and boxed types
                     // of conditional_P017R2's parameters. Unboxing a mismatched type, such as an
                     // int where a long is expected, throws InvalidCastException.
                     return conditional_P017R2(context, (short)dynConstraints[0] , (GxSimpleCollection<short>)dynConstraints[1] , (short)dynConstraints[2] , (GxSimpleCollection<short>)dynConstraints[3] , (short)dynConstraints[4] , (GxSimpleCollection<short>)dynConstraints[5] , (short)dynConstraints[6] , (GxSimpleCollection<short>)dynConstraints[7] , (int)dynConstraints[8] , (string)dynConstraints[9] , (int)dynConstraints[10] , (int)dynConstraints[11] , (long)dynConstraints[12] , (DateTime)dynConstraints[13] , (DateTime)dynConstraints[14] , (DateTime)dynConstraints[15] , (DateTime)dynConstraints[16] , (DateTime)dynConstraints[17] , (DateTime)dynConstraints[18] , (int)dynConstraints[19] , (string)dynConstraints[20] , (string)dynConstraints[21] , (string)dynConstraints[22] , (int)dynConstraints[23] , (int)dynConstraints[24] , (bool)dynConstraints[25] , (string)dynConstraints[26] , (decimal)dynConstraints[27] , (decimal)dynConstraints[28] , (long)dynConstraints[29] , (long)dynConstraints[30] , (short)dynConstraints[31] , (short)dynConstraints[32] , (string)dynConstraints[33] , (int)dynConstraints[34] , (long)dynConstraints[35] , (DateTime)dynConstraints[36] , (DateTime)dynConstraints[37] , (DateTime)dynConstraints[38] , (string)dynConstraints[39] , (string)dynConstraints[40] , (string)dynConstraints[41] , (long)dynConstraints[42] , (string)dynConstraints[43] , (decimal)dynConstraints[44] , (long)dynConstraints[45] , (long)dynConstraints[46] , (short)dynConstraints[47] , (short)dynConstraints[48] , (long)dynConstraints[49] , (long)dynConstraints[50] );
         }
         // Cursor numbers other than 0 are left to the base helper.
         return base.getDynamicStatement(cursor, context, dynConstraints);
      }

      /// <summary>
      /// Only one cursor exists, index 0. Its SQL is taken from getDynamicStatement each time it
      /// runs.
      /// </summary>
      public ICursor[] getCursors( )
      {
         cursorDefinitions();
         return new Cursor[] {
          new ForEachCursor(def[0])
       };
      }

      /// <summary>
      /// Static and shared by all instances; filled once by cursorDefinitions.
      /// </summary>
      private static CursorDef[] def;
      private void cursorDefinitions( )
      {
         if ( def == null )
         {
            Object[] prmP017R2;
            // A variable appears once for each condition that can use it. @AV11CFENumeroInicial
            // sits at positions 2, 4 and 5, one for the range, one for the equality and one for
            // the lower bound, and each is flagged out separately.
            prmP017R2 = new Object[] {
            new ParDef("@AV8EmpCodigo",GXType.Decimal,10,0) ,
            new ParDef("@AV10CFESerie",GXType.NChar,2,0) ,
            new ParDef("@AV11CFENumeroInicial",GXType.Int32,7,0) ,
            new ParDef("@AV12CFENumeroFinal",GXType.Int32,7,0) ,
            new ParDef("@AV11CFENumeroInicial",GXType.Int32,7,0) ,
            new ParDef("@AV11CFENumeroInicial",GXType.Int32,7,0) ,
            new ParDef("@AV12CFENumeroFinal",GXType.Int32,7,0) ,
            new ParDef("@AV13CFENumReferencia",GXType.Decimal,18,0) ,
            new ParDef("@AV14CFEDatAssinaturaInicial",GXType.Date,8,0) ,
            new ParDef("@AV14CFEDatAssinaturaInicial",GXType.Date,8,0) ,
            new ParDef("@AV14CFEDatAssinaturaInicial",GXType.Date,8,0) ,
            new ParDef("@AV15CFEDatAssinaturaFinal",GXType.Date,8,0) ,
            new ParDef("@AV16CFEDatEmissInicial",GXType.Date,8,0) ,
            new ParDef("@AV16CFEDatEmissInicial",GXType.Date,8,0) ,
            new ParDef("@AV16CFEDatEmissInicial",GXType.Date,8,0) ,
            new ParDef("@AV17CFEDatEmissFinal",GXType.Date,8,0) ,
            new ParDef("@AV29CFEDatInclusaoInicial",GXType.DateTime,8,5) ,
            new ParDef("@AV29CFEDatInclusaoInicial",GXType.DateTime,8,5) ,
            new ParDef("@AV29CFEDatInclusaoInicial",GXType.DateTime,8,5) ,
            new ParDef("@AV30CFEDatInclusaoFinal",GXType.DateTime,8,5) ,
            new ParDef("@AV19CFERcpNroDocumento",GXType.NChar,20,0) ,
            new ParDef("@lV20CFERcpRazSocial",GXType.NChar,150,0) ,
            new ParDef("@AV37CFERcpIsEmailInvalido",GXType.NChar,1,0) ,
            new ParDef("@AV24CFETotTipMoeda",GXType.NChar,3,0) ,
            new ParDef("@lV24CFETotTipMoeda",GXType.NChar,3,0) ,
            new ParDef("@AV25CFEMontoInicial",GXType.Decimal,18,2) ,
            new ParDef("@AV26CFEMontoFinal",GXType.Decimal,18,2) ,
            new ParDef("@AV25CFEMontoInicial",GXType.Decimal,18,2) ,
            new ParDef("@AV25CFEMontoInicial",GXType.Decimal,18,2) ,
            new ParDef("@AV26CFEMontoFinal",GXType.Decimal,18,2) ,
            new ParDef("@AV27CFEPdeCodigo",GXType.Decimal,10,0) ,
            new ParDef("@AV28CFEUsrCodigo",GXType.Decimal,10,0) ,
            new ParDef("@AV36CFECobranzaPropia",GXType.Int16,1,0) ,
            new ParDef("@AV35CFEPagoCuentaTerceros",GXType.Int16,1,0)
            };
            // Fetches at most one row, matching the TOP 1 in the built SQL.
            def= new CursorDef[] {
                new CursorDef("P017R2", "scmdbuf",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP017R2,1, GxCacheFrequency.OFF ,false,true )
            };
         }
      }

      public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
      {
         switch ( cursor )
         {
               // Columns 1 to 5 each carry a null flag, so the buffer index runs ahead of the
               // column number. Column 14, CFEDatInclusao, is read as a date and time into
               // buf[21], while columns 15 and 16 are read as plain dates.
               case 0 :
                  ((short[]) buf[0])[0] = rslt.getShort(1);
                  ((bool[]) buf[1])[0] = rslt.wasNull(1);
                  ((short[]) buf[2])[0] = rslt.getShort(2);
                  ((bool[]) buf[3])[0] = rslt.wasNull(2);
                  ((long[]) buf[4])[0] = rslt.getLong(3);
                  ((bool[]) buf[5])[0] = rslt.wasNull(3);
                  ((long[]) buf[6])[0] = rslt.getLong(4);
                  ((bool[]) buf[7])[0] = rslt.wasNull(4);
                  ((decimal[]) buf[8])[0] = rslt.getDecimal(5);
                  ((bool[]) buf[9])[0] = rslt.wasNull(5);
                  ((string[]) buf[10])[0] = rslt.getVarchar(6);
                  ((long[]) buf[11])[0] = rslt.getLong(7);
                  ((bool[]) buf[12])[0] = rslt.wasNull(7);
                  ((short[]) buf[13])[0] = rslt.getShort(8);
                  ((short[]) buf[14])[0] = rslt.getShort(9);
                  ((string[]) buf[15])[0] = rslt.getVarchar(10);
                  ((bool[]) buf[16])[0] = rslt.wasNull(10);
                  ((string[]) buf[17])[0] = rslt.getVarchar(11);
                  ((string[]) buf[18])[0] = rslt.getVarchar(12);
                  ((bool[]) buf[19])[0] = rslt.wasNull(12);
                  ((short[]) buf[20])[0] = rslt.getShort(13);
                  ((DateTime[]) buf[21])[0] = rslt.getGXDateTime(14);
                  ((DateTime[]) buf[22])[0] = rslt.getGXDate(15);
                  ((DateTime[]) buf[23])[0] = rslt.getGXDate(16);
                  ((long[]) buf[24])[0] = rslt.getLong(17);
                  ((int[]) buf[25])[0] = rslt.getInt(18);
                  ((string[]) buf[26])[0] = rslt.getVarchar(19);
                  ((short[]) buf[27])[0] = rslt.getShort(20);
                  ((long[]) buf[28])[0] = rslt.getLong(21);
                  // The key columns end the row: number in buf[25], series in buf[26], type in
                  // buf[27] and company in buf[28].
                  return;
         }
      }

   }

}
