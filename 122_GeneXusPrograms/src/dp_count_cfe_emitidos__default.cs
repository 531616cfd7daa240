/*
 * Builds a SQL Server SELECT over TCFE001 whose WHERE clause depends on which search values are
 * filled in, and reads each returned row into typed buffers. getCursors lazily creates the static
 * cursor definition with its 35 ordered parameter slots. getDynamicStatement unpacks the
 * positional constraint array for cursor 0 and hands it to conditional_P000U2. That method returns
 * the SQL text together with a flag array marking which parameter slots have no placeholder in the
 * text. getResults copies the 22 selected columns, plus null flags for the nullable ones, into the
 * caller's buffers by position.
 */
using System;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Procedure;
using GeneXus.Utils;
namespace GeneXus.Programs
{
   /// <summary>
   /// Holds no instance state, only the static def array, and every query it describes is limited
   /// to one EmpCodigo because that clause is added unconditionally.
   /// </summary>
   public class dp_count_cfe_emitidos__default : GeneXus.Data.NTier.DataStoreHelperBase, GeneXus.Data.NTier.IDataStoreHelper
   {
      /// <summary>
      /// The AV-prefixed search values and the list counts decide which clauses are added. A value
      /// of zero, DateTime.MinValue or a blank string turns that filter off. Returns a two-element
      /// array holding the finished SQL text and GXv_int3.
      /// </summary>
      protected object[] conditional_P000U2( IGxContext context ,
                                             short A29CFEStatus ,
                                             short A812CFEOrigem ,
                                             GxSimpleCollection<short> AV15CFEOrigemLista ,
                                             short A453CFEStatusAcuse ,
                                             GxSimpleCollection<short> AV20CFEStatusAcuseLista ,
                                             GxSimpleCollection<short> AV21CFEStatusLista ,
                                             short A26CFEtipo ,
                                             GxSimpleCollection<short> AV22CFETipoLista ,
                                             short AV35CFEPagoCuentaTerceros ,
                                             short AV34CFECobranzaPropia ,
                                             long AV24CFEUsrCodigo ,
                                             long AV31CFEPdeCodigo ,
                                             decimal AV11CFEMontoInicial ,
                                             decimal AV10CFEMontoFinal ,
                                             string AV23CFETotTipMoeda ,
                                             bool AV26IsBuscarCFEBloqueado ,
                                             int AV15CFEOrigemLista_Count ,
                                             int AV20CFEStatusAcuseLista_Count ,
                                             string AV36CFERcpIsEmailInvalido ,
                                             string AV18CFERcpRazSocial ,
                                             string AV17CFERcpNroDocumento ,
                                             int AV21CFEStatusLista_Count ,
                                             DateTime AV32CFEDatInclusaoInicial ,
                                             DateTime AV33CFEDatInclusaoFinal ,
                                             DateTime AV8CFEDatEmissInicial ,
                                             DateTime AV7CFEDatEmissFinal ,
                                             DateTime AV6CFEDatAssinaturaInicial ,
                                             DateTime AV5CFEDatAssinaturaFinal ,
                                             long AV14CFENumReferencia ,
                                             int AV13CFENumeroInicial ,
                                             int AV12CFENumeroFinal ,
                                             string AV19CFESerie ,
                                             int AV22CFETipoLista_Count ,
                                             string AV9CFEEmpRuc ,
                                             short A1632CFEPagoCuentaTerceros ,
                                             short A1628CFECobranzaPropia ,
                                             long A1358CFEUsrCodigo ,
                                             long A1068CFEPdeCodigo ,
                                             decimal A1627CFETotMntGrid ,
                                             string A57CFETotTipMoeda ,
                                             long A1327CFEEnvIntentos ,
                                             string A2007CFERcpIsEmailInvalido ,
                                             string A51CFERcpRazSocial ,
                                             string A50CFERcpNroDocumento ,
                                             DateTime A1927CFEDatInclusao ,
                                             DateTime A32CFEDatEmiss ,
                                             DateTime A448CFEDatAssinatura ,
                                             long A499CFENumReferencia ,
                                             int A28CFENumero ,
                                             string A27CFESerie ,
                                             string A446CFEEmpRuc ,
                                             long AV25EmpCodigo ,
                                             long A1EmpCodigo )
      {
         System.Text.StringBuilder sql = new System.Text.StringBuilder() ;
         string scmdbuf ;
         // Holds one flag per entry of prmP000U2, in the same order. A slot is set to 1 exactly
         // when the clause using that placeholder is left out, and stays 0 otherwise. Slot 0
         // (@AV25EmpCodigo) is never flagged. Adding or removing a parameterised filter means
         // changing this size, the indices below and prmP000U2 together.
         short[] GXv_int3 = new short[35] ;
         // NOLOCK lets the read run without taking shared locks, so it can return rows from
         // uncommitted transactions.
         scmdbuf = "SELECT [EmpCodigo], [CFEEmpRuc], [CFEtipo], [CFESerie], [CFENumero], [CFENumReferencia], [CFEDatAssinatura], [CFEDatEmiss], [CFEDatInclusao], [CFERcpNroDocumento], [CFERcpRazSocial], [CFERcpIsEmailInvalido], [CFEStatusAcuse], [CFEOrigem], [CFEStatus], [CFEEnvIntentos], [CFETotTipMoeda], [CFETotMntGrid], [CFEPdeCodigo], [CFEUsrCodigo], [CFECobranzaPropia], [CFEPagoCuentaTerceros] FROM [TCFE001] WITH (NOLOCK)" ;
         // Added first and unconditionally; it is the only filter that cannot be switched off.
         AddWhere(sql, "([EmpCodigo] = @AV25EmpCodigo)");
         // For this code and the next three, zero means no filter, and any non-zero value must
         // match exactly.
         if ( ! (0==AV35CFEPagoCuentaTerceros) )
         {
            AddWhere(sql, "([CFEPagoCuentaTerceros] = @AV35CFEPagoCuentaTerceros)");
         }
         else
         {
            GXv_int3[1] = 1;
         }
         if ( ! (0==AV34CFECobranzaPropia) )
         {
            AddWhere(sql, "([CFECobranzaPropia] = @AV34CFECobranzaPropia)");
         }
         else
         {
            GXv_int3[2] = 1;
         }
         if ( ! (0==AV24CFEUsrCodigo) )
         {
            AddWhere(sql, "([CFEUsrCodigo] = @AV24CFEUsrCodigo)");
         }
         else
         {
            GXv_int3[3] = 1;
         }
         if ( ! (0==AV31CFEPdeCodigo) )
         {
            AddWhere(sql, "([CFEPdeCodigo] = @AV31CFEPdeCodigo)");
         }
         else
         {
            GXv_int3[4] = 1;
         }
         // The five amount checks split on which bounds are non-zero. When both are set and
         // differ, this clause and the next form a closed range; for example, 100 and 500 keep
         // CFETotMntGrid from 100 to 500 inclusive. Equal bounds give the equality below, and a
         // single bound gives a one-sided clause. When both are zero, nothing is added and slots 5
         // to 9 are all flagged.
         if ( ! ( (Convert.ToDecimal(0)==AV11CFEMontoInicial) ) && ! ( (Convert.ToDecimal(0)==AV10CFEMontoFinal) ) && ! ( AV11CFEMontoInicial == AV10CFEMontoFinal ) )
         {
            AddWhere(sql, "([CFETotMntGrid] <= @AV10CFEMontoFinal)");
         }
         else
         {
            GXv_int3[5] = 1;
         }
         if ( ! ( (Convert.ToDecimal(0)==AV11CFEMontoInicial) ) && ! ( (Convert.ToDecimal(0)==AV10CFEMontoFinal) ) && ! ( AV11CFEMontoInicial == AV10CFEMontoFinal ) )
         {
            AddWhere(sql, "([CFETotMntGrid] >= @AV11CFEMontoInicial)");
         }
         else
         {
            GXv_int3[6] = 1;
         }
         // Equal non-zero bounds, such as 250 and 250, collapse to one equality, so slots 5 and 6
         // are flagged instead.
         if ( ! ( (Convert.ToDecimal(0)==AV11CFEMontoInicial) ) && ! ( (Convert.ToDecimal(0)==AV10CFEMontoFinal) ) && ( AV11CFEMontoInicial == AV10CFEMontoFinal ) )
         {
            AddWhere(sql, "([CFETotMntGrid] = @AV11CFEMontoInicial)");
         }
         else
         {
            GXv_int3[7] = 1;
         }
         // With only an upper bound, such as 0 and 500, amounts up to 500 are kept.
         if ( (Convert.ToDecimal(0)==AV11CFEMontoInicial) && ! ( (Convert.ToDecimal(0)==AV10CFEMontoFinal) ) )
         {
            AddWhere(sql, "([CFETotMntGrid] <= @AV10CFEMontoFinal)");
         }
         else
         {
            GXv_int3[8] = 1;
         }
         // With only a lower bound, amounts from that value upward are kept.
         if ( ! ( (Convert.ToDecimal(0)==AV11CFEMontoInicial) ) && (Convert.ToDecimal(0)==AV10CFEMontoFinal) )
         {
            AddWhere(sql, "([CFETotMntGrid] >= @AV11CFEMontoInicial)");
         }
         else
         {
            GXv_int3[9] = 1;
         }
         // A non-blank code shorter than three characters is matched with LIKE against the
         // separate @lV23CFETotTipMoeda parameter, while a three-character code is compared
         // exactly below. At most one of slots 10 and 11 is left unflagged.
         if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV23CFETotTipMoeda)) && ( StringUtil.Len( AV23CFETotTipMoeda) < 3 ) )
         {
            AddWhere(sql, "([CFETotTipMoeda] like UPPER(@lV23CFETotTipMoeda))");
         }
         else
         {
            GXv_int3[10] = 1;
         }
         if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV23CFETotTipMoeda)) && ( StringUtil.Len( AV23CFETotTipMoeda) == 3 ) )
         {
            AddWhere(sql, "([CFETotTipMoeda] = @AV23CFETotTipMoeda)");
         }
         else
         {
            GXv_int3[11] = 1;
         }
         // Takes no parameter slot, because the attempt threshold and the status codes are
         // literals in the SQL, so nothing is flagged when this filter is off.
         if ( AV26IsBuscarCFEBloqueado )
         {
            AddWhere(sql, "([CFEEnvIntentos] >= 25 and [CFEStatus] IN (2,4))");
         }
         // List filters are inlined as literal IN lists built by GxDbmsUtils.ValueList, so they
         // use no parameter slot, and a count of 0 adds no restriction.
         if ( AV15CFEOrigemLista_Count > 0 )
         {
            AddWhere(sql, "(" + new GxDbmsUtils( new GxSqlServer()).ValueList( AV15CFEOrigemLista, "[CFEOrigem] IN (", ")") + ")");
         }
         if ( AV20CFEStatusAcuseLista_Count > 0 )
         {
            AddWhere(sql, "(" + new GxDbmsUtils( new GxSqlServer()).ValueList( AV20CFEStatusAcuseLista, "[CFEStatusAcuse] IN (", ")") + ")");
         }
         // A value that is blank after right-trimming accepts any stored value.
         if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV36CFERcpIsEmailInvalido)) )
         {
            AddWhere(sql, "([CFERcpIsEmailInvalido] = @AV36CFERcpIsEmailInvalido)");
         }
         else
         {
            GXv_int3[12] = 1;
         }
         // Both sides are upper-cased, so the LIKE match ignores case. The pattern comes from
         // @lV18CFERcpRazSocial, not from AV18 itself.
         if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV18CFERcpRazSocial)) )
         {
            AddWhere(sql, "(UPPER([CFERcpRazSocial]) like UPPER(@lV18CFERcpRazSocial))");
         }
         else
         {
            GXv_int3[13] = 1;
         }
         if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV17CFERcpNroDocumento)) )
         {
            AddWhere(sql, "([CFERcpNroDocumento] = @AV17CFERcpNroDocumento)");
         }
         else
         {
            GXv_int3[14] = 1;
         }
         // Works like the other list filters: it is inlined and adds nothing when the count is 0.
         if ( AV21CFEStatusLista_Count > 0 )
         {
            AddWhere(sql, "(" + new GxDbmsUtils( new GxSqlServer()).ValueList( AV21CFEStatusLista, "[CFEStatus] IN (", ")") + ")");
         }
         // Inclusion timestamps follow the amount rules but compare full date-time values, with
         // one difference noted below.
         if ( ! ( (DateTime.MinValue==AV32CFEDatInclusaoInicial) ) && ! ( (DateTime.MinValue==AV33CFEDatInclusaoFinal) ) && ! ( AV32CFEDatInclusaoInicial == AV33CFEDatInclusaoFinal ) )
         {
            AddWhere(sql, "([CFEDatInclusao] <= @AV33CFEDatInclusaoFinal)");
         }
         else
         {
            GXv_int3[15] = 1;
         }
         if ( ! ( (DateTime.MinValue==AV32CFEDatInclusaoInicial) ) && ! ( (DateTime.MinValue==AV33CFEDatInclusaoFinal) ) && ! ( AV32CFEDatInclusaoInicial == AV33CFEDatInclusaoFinal ) )
         {
            AddWhere(sql, "([CFEDatInclusao] >= @AV32CFEDatInclusaoInicial)");
         }
         else
         {
            GXv_int3[16] = 1;
         }
         if ( ! ( (DateTime.MinValue==AV32CFEDatInclusaoInicial) ) && ! ( (DateTime.MinValue==AV33CFEDatInclusaoFinal) ) && ( AV32CFEDatInclusaoInicial == AV33CFEDatInclusaoFinal ) )
         {
            AddWhere(sql, "([CFEDatInclusao] = @AV32CFEDatInclusaoInicial)");
         }
         else
         {
            GXv_int3[17] = 1;
         }
         // When only the start timestamp is given, this adds an equality rather than the lower
         // bound that amounts get. When only the end is given, no inclusion filter is added at
         // all.
         if ( ! ( (DateTime.MinValue==AV32CFEDatInclusaoInicial) ) && (DateTime.MinValue==AV33CFEDatInclusaoFinal) )
         {
            AddWhere(sql, "([CFEDatInclusao] = @AV32CFEDatInclusaoInicial)");
         }
         else
         {
            GXv_int3[18] = 1;
         }
         // Emission dates choose between range and equality by comparing the date part only
         // (ResetTime). For example, 10:00 and 18:00 on the same day count as equal and produce
         // the equality clause instead.
         if ( ! ( (DateTime.MinValue==AV8CFEDatEmissInicial) ) && ! ( (DateTime.MinValue==AV7CFEDatEmissFinal) ) && ( DateTimeUtil.ResetTime(AV8CFEDatEmissInicial) != DateTimeUtil.ResetTime(AV7CFEDatEmissFinal) ) )
         {
            AddWhere(sql, "([CFEDatEmiss] <= @AV7CFEDatEmissFinal)");
         }
         else
         {
            GXv_int3[19] = 1;
         }
         if ( ! ( (DateTime.MinValue==AV8CFEDatEmissInicial) ) && ! ( (DateTime.MinValue==AV7CFEDatEmissFinal) ) && ( DateTimeUtil.ResetTime(AV8CFEDatEmissInicial) != DateTimeUtil.ResetTime(AV7CFEDatEmissFinal) ) )
         {
            AddWhere(sql, "([CFEDatEmiss] >= @AV8CFEDatEmissInicial)");
         }
         else
         {
            GXv_int3[20] = 1;
         }
         if ( ! ( (DateTime.MinValue==AV8CFEDatEmissInicial) ) && ! ( (DateTime.MinValue==AV7CFEDatEmissFinal) ) && ( DateTimeUtil.ResetTime(AV8CFEDatEmissInicial) == DateTimeUtil.ResetTime(AV7CFEDatEmissFinal) ) )
         {
            AddWhere(sql, "([CFEDatEmiss] = @AV8CFEDatEmissInicial)");
         }
         else
         {
            GXv_int3[21] = 1;
         }
         // A start date on its own gives an equality, and an end date on its own gives no
         // emission-date filter.
         if ( ! ( (DateTime.MinValue==AV8CFEDatEmissInicial) ) && (DateTime.MinValue==AV7CFEDatEmissFinal) )
         {
            AddWhere(sql, "([CFEDatEmiss] = @AV8CFEDatEmissInicial)");
         }
         else
         {
            GXv_int3[22] = 1;
         }
         // Signature dates follow the emission-date rules exactly, using slots 23 to 26.
         if ( ! ( (DateTime.MinValue==AV6CFEDatAssinaturaInicial) ) && ! ( (DateTime.MinValue==AV5CFEDatAssinaturaFinal) ) && ( DateTimeUtil.ResetTime(AV6CFEDatAssinaturaInicial) != DateTimeUtil.ResetTime(AV5CFEDatAssinaturaFinal) ) )
         {
            AddWhere(sql, "([CFEDatAssinatura] <= @AV5CFEDatAssinaturaFinal)");
         }
         else
         {
            GXv_int3[23] = 1;
         }
         if ( ! ( (DateTime.MinValue==AV6CFEDatAssinaturaInicial) ) && ! ( (DateTime.MinValue==AV5CFEDatAssinaturaFinal) ) && ( DateTimeUtil.ResetTime(AV6CFEDatAssinaturaInicial) != DateTimeUtil.ResetTime(AV5CFEDatAssinaturaFinal) ) )
         {
            AddWhere(sql, "([CFEDatAssinatura] >= @AV6CFEDatAssinaturaInicial)");
         }
         else
         {
            GXv_int3[24] = 1;
         }
         if ( ! ( (DateTime.MinValue==AV6CFEDatAssinaturaInicial) ) && ! ( (DateTime.MinValue==AV5CFEDatAssinaturaFinal) ) && ( DateTimeUtil.ResetTime(AV6CFEDatAssinaturaInicial) == DateTimeUtil.ResetTime(AV5CFEDatAssinaturaFinal) ) )
         {
            AddWhere(sql, "([CFEDatAssinatura] = @AV6CFEDatAssinaturaInicial)");
         }
         else
         {
            GXv_int3[25] = 1;
         }
         if ( ! ( (DateTime.MinValue==AV6CFEDatAssinaturaInicial) ) && (DateTime.MinValue==AV5CFEDatAssinaturaFinal) )
         {
            AddWhere(sql, "([CFEDatAssinatura] = @AV6CFEDatAssinaturaInicial)");
         }
         else
         {
            GXv_int3[26] = 1;
         }
         // Zero accepts any reference number.
         if ( ! (0==AV14CFENumReferencia) )
         {
            AddWhere(sql, "([CFENumReferencia] = @AV14CFENumReferencia)");
         }
         else
         {
            GXv_int3[27] = 1;
         }
         // Document numbers follow the amount rules. They give a range when both bounds differ, an
         // equality when they match, and a one-sided clause when only one is non-zero. When both
         // are zero, nothing is added and slots 28 to 32 are flagged.
         if ( ! ( (0==AV13CFENumeroInicial) ) && ! ( (0==AV12CFENumeroFinal) ) && ( AV13CFENumeroInicial != AV12CFENumeroFinal ) )
         {
            AddWhere(sql, "([CFENumero] <= @AV12CFENumeroFinal)");
         }
         else
         {
            GXv_int3[28] = 1;
         }
         if ( ! ( (0==AV13CFENumeroInicial) ) && ! ( (0==AV12CFENumeroFinal) ) && ( AV13CFENumeroInicial != AV12CFENumeroFinal ) )
         {
            AddWhere(sql, "([CFENumero] >= @AV13CFENumeroInicial)");
         }
         else
         {
            GXv_int3[29] = 1;
         }
         if ( ! ( (0==AV13CFENumeroInicial) ) && ! ( (0==AV12CFENumeroFinal) ) && ( AV13CFENumeroInicial == AV12CFENumeroFinal ) )
         {
            AddWhere(sql, "([CFENumero] = @AV13CFENumeroInicial)");
         }
         else
         {
            GXv_int3[30] = 1;
         }
         if ( (0==AV13CFENumeroInicial) && ! ( (0==AV12CFENumeroFinal) ) )
         {
            AddWhere(sql, "([CFENumero] <= @AV12CFENumeroFinal)");
         }
         else
         {
            GXv_int3[31] = 1;
         }
         if ( ! ( (0==AV13CFENumeroInicial) ) && (0==AV12CFENumeroFinal) )
         {
            AddWhere(sql, "([CFENumero] >= @AV13CFENumeroInicial)");
         }
         else
         {
            GXv_int3[32] = 1;
         }
         // The parameter is upper-cased in SQL before the comparison, while the column is compared
         // as stored.
         if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV19CFESerie)) )
         {
            AddWhere(sql, "([CFESerie] = UPPER(@AV19CFESerie))");
         }
         else
         {
            GXv_int3[33] = 1;
         }
         // Like the other list filters, this one is inlined and takes no parameter slot.
         if ( AV22CFETipoLista_Count > 0 )
         {
            AddWhere(sql, "(" + new GxDbmsUtils( new GxSqlServer()).ValueList( AV22CFETipoLista, "[CFEtipo] IN (", ")") + ")");
         }
         // Slot 34 is the last index and matches the final entry of prmP000U2.
         if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV9CFEEmpRuc)) )
         {
            AddWhere(sql, "([CFEEmpRuc] = @AV9CFEEmpRuc)");
         }
         else
         {
            GXv_int3[34] = 1;
         }
         // Appends the collected conditions after the fixed SELECT text.
         scmdbuf = scmdbuf + sql.ToString();
         // Lists the newest inclusions first; EmpCodigo is already fixed by the WHERE clause.
         scmdbuf = scmdbuf + " ORDER BY [EmpCodigo], [CFEDatInclusao] DESC" ;
         // Element 0 is the SQL text and element 1 the flag array, in that order.
         object[] GXv_Object4 = new object[2] ;
         GXv_Object4[0] = scmdbuf ;
         GXv_Object4[1] = GXv_int3 ;
         return GXv_Object4 ;
      }

      /// <summary>
      /// Cursor 0 maps to conditional_P000U2. dynConstraints must hold 53 values in exactly that
      /// method's parameter order and types, because each value is cast by position and a wrongly
      /// typed one makes the cast throw.
      /// </summary>
      public override object[] getDynamicStatement( int cursor ,
                                                    IGxContext context ,
                                                    Object[] dynConstraints )
      {
         switch ( cursor )
         {
               case 0 :
                  return conditional_P000U2(context, (short)dynConstraints[0] , (short)dynConstraints[1] , (GxSimpleCollection<short>)dynConstraints[2] , (short)dynConstraints[3] , (GxSimpleCollection<short>)dynConstraints[4] , (GxSimpleCollection<short>)dynConstraints[5] , (short)dynConstraints[6] , (GxSimpleCollection<short>)dynConstraints[7] , (short)dynConstraints[8] , (short)dynConstraints[9] , (long)dynConstraints[10] , (long)dynConstraints[11] , (decimal)dynConstraints[12] , (decimal)dynConstraints[13] , (string)dynConstraints[14] , (bool)dynConstraints[15] , (int)dynConstraints[16] , (int)dynConstraints[17] , (string)dynConstraints[18] , (string)dynConstraints[19] , (string)dynConstraints[20] , (int)dynConstraints[21] , (DateTime)dynConstraints[22] , (DateTime)dynConstraints[23] , (DateTime)dynConstraints[24] , (DateTime)dynConstraints[25] , (DateTime)dynConstraints[26] , (DateTime)dynConstraints[27] , (long)dynConstraints[28] , (int)dynConstraints[29] , (int)dynConstraints[30] , (string)dynConstraints[31] , (int)dynConstraints[32] , (string)dynConstraints[33] , (short)dynConstraints[34] , (short)dynConstraints[35] , (long)dynConstraints[36] , (long)dynConstraints[37] , (decimal)dynConstraints[38] , (string)dynConstraints[39] , (long)dynConstraints[40] , (string)dynConstraints[41] , (string)dynConstraints[42] , (string)dynConstraints[43] , (DateTime)dynConstraints[44] , (DateTime)dynConstraints[45] , (DateTime)dynConstraints[46] , (long)dynConstraints[47] , (int)dynConstraints[48] , (string)dynConstraints[49] , (string)dynConstraints[50] , (long)dynConstraints[51] , (long)dynConstraints[52] );
         }
         // Cursor numbers other than 0 fall through to the base implementation.
         return base.getDynamicStatement(cursor, context, dynConstraints);
      }

      /// <summary>
      /// Makes sure the static definitions exist before wrapping def[0] in a ForEachCursor, which
      /// is the only cursor here, number 0.
      /// </summary>
      public GeneXus.Data.NTier.ICursor[] getCursors( )
      {
         cursorDefinitions();
         return new GeneXus.Data.NTier.ICursor[]{
          new ForEachCursor(def[0])
         };
      }

      /// <summary>
      /// Shared by all instances and filled on first use by cursorDefinitions.
      /// </summary>
      private static GeneXus.Data.NTier.ADO.CursorDef[] def;
      private void cursorDefinitions( )
      {
         // Once def is set, later calls reuse the same definitions without rebuilding them.
         if ( ( def == null ) )
         {
            Object[] prmP000U2;
            // The entry order must match the slot order that GXv_int3 uses in conditional_P000U2.
            // Names repeat because each clause using a value has its own slot; for example,
            // @AV11CFEMontoInicial sits at slots 6, 7 and 9. Emission and signature dates are
            // typed Date while inclusion dates are DateTime, in line with the date-only comparison
            // applied to the first two.
            prmP000U2 = new Object[] {
            new ParDef("@AV25EmpCodigo",GXType.Decimal,10,0) ,
            new ParDef("@AV35CFEPagoCuentaTerceros",GXType.Int16,1,0) ,
            new ParDef("@AV34CFECobranzaPropia",GXType.Int16,1,0) ,
            new ParDef("@AV24CFEUsrCodigo",GXType.Decimal,10,0) ,
            new ParDef("@AV31CFEPdeCodigo",GXType.Decimal,10,0) ,
            new ParDef("@AV10CFEMontoFinal",GXType.Decimal,18,2) ,
            new ParDef("@AV11CFEMontoInicial",GXType.Decimal,18,2) ,
            new ParDef("@AV11CFEMontoInicial",GXType.Decimal,18,2) ,
            new ParDef("@AV10CFEMontoFinal",GXType.Decimal,18,2) ,
            new ParDef("@AV11CFEMontoInicial",GXType.Decimal,18,2) ,
            new ParDef("@lV23CFETotTipMoeda",GXType.NChar,3,0) ,
            new ParDef("@AV23CFETotTipMoeda",GXType.NChar,3,0) ,
            new ParDef("@AV36CFERcpIsEmailInvalido",GXType.NChar,1,0) ,
            new ParDef("@lV18CFERcpRazSocial",GXType.NChar,150,0) ,
            new ParDef("@AV17CFERcpNroDocumento",GXType.NChar,20,0) ,
            new ParDef("@AV33CFEDatInclusaoFinal",GXType.DateTime,8,5) ,
            new ParDef("@AV32CFEDatInclusaoInicial",GXType.DateTime,8,5) ,
            new ParDef("@AV32CFEDatInclusaoInicial",GXType.DateTime,8,5) ,
            new ParDef("@AV32CFEDatInclusaoInicial",GXType.DateTime,8,5) ,
            new ParDef("@AV7CFEDatEmissFinal",GXType.Date,8,0) ,
            new ParDef("@AV8CFEDatEmissInicial",GXType.Date,8,0) ,
            new ParDef("@AV8CFEDatEmissInicial",GXType.Date,8,0) ,
            new ParDef("@AV8CFEDatEmissInicial",GXType.Date,8,0) ,
            new ParDef("@AV5CFEDatAssinaturaFinal",GXType.Date,8,0) ,
            new ParDef("@AV6CFEDatAssinaturaInicial",GXType.Date,8,0) ,
            new ParDef("@AV6CFEDatAssinaturaInicial",GXType.Date,8,0) ,
            new ParDef("@AV6CFEDatAssinaturaInicial",GXType.Date,8,0) ,
            new ParDef("@AV14CFENumReferencia",GXType.Decimal,18,0) ,
            new ParDef("@AV12CFENumeroFinal",GXType.Int32,7,0) ,
            new ParDef("@AV13CFENumeroInicial",GXType.Int32,7,0) ,
            new ParDef("@AV13CFENumeroInicial",GXType.Int32,7,0) ,
            new ParDef("@AV12CFENumeroFinal",GXType.Int32,7,0) ,
            new ParDef("@AV13CFENumeroInicial",GXType.Int32,7,0) ,
            new ParDef("@AV19CFESerie",GXType.NChar,2,0) ,
            new ParDef("@AV9CFEEmpRuc",GXType.NVarChar,12,0)
            } ;
            // This single definition is named P000U2, and conditional_P000U2 supplies its SQL
            // text.
            def = new GeneXus.Data.NTier.ADO.CursorDef[] {
                new GeneXus.Data.NTier.ADO.CursorDef("P000U2", "scmdbuf", false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP000U2, 100,GxCacheFrequency.OFF,false,false )
             };
         }
      }

      /// <summary>
      /// Reads one row of cursor 0 into buf by position. The rslt ordinals 1 to 22 follow the
      /// SELECT column order, while the buf indices run to 29 because a wasNull flag follows each
      /// nullable column.
      /// </summary>
      public void getResults( int cursor ,
                               IFieldGetter rslt ,
                               Object[] buf )
      {
         switch ( cursor )
         {
               // Columns 10, 12, 16, 18, 19, 20, 21 and 22 each take two buf slots, the value and
               // then its null flag. Inserting a column into the SELECT therefore shifts every
               // later ordinal and buf index here.
               case 0 :
                  ((long[]) buf[0])[0] = rslt.getLong(1);
                  ((string[]) buf[1])[0] = rslt.getString(2, 12);
                  ((short[]) buf[2])[0] = rslt.getShort(3);
                  ((string[]) buf[3])[0] = rslt.getVarchar(4);
                  ((int[]) buf[4])[0] = rslt.getInt(5);
                  ((long[]) buf[5])[0] = rslt.getLong(6);
                  ((DateTime[]) buf[6])[0] = rslt.getGXDate(7);
                  ((DateTime[]) buf[7])[0] = rslt.getGXDate(8);
                  ((DateTime[]) buf[8])[0] = rslt.getGXDateTime(9);
                  ((string[]) buf[9])[0] = rslt.getVarchar(10);
                  ((bool[]) buf[10])[0] = rslt.wasNull(10);
                  ((string[]) buf[11])[0] = rslt.getVarchar(11);
                  ((string[]) buf[12])[0] = rslt.getVarchar(12);
                  ((bool[]) buf[13])[0] = rslt.wasNull(12);
                  ((short[]) buf[14])[0] = rslt.getShort(13);
                  ((short[]) buf[15])[0] = rslt.getShort(14);
                  ((short[]) buf[16])[0] = rslt.getShort(15);
                  ((long[]) buf[17])[0] = rslt.getLong(16);
                  ((bool[]) buf[18])[0] = rslt.wasNull(16);
                  ((string[]) buf[19])[0] = rslt.getVarchar(17);
                  ((decimal[]) buf[20])[0] = rslt.getDecimal(18);
                  ((bool[]) buf[21])[0] = rslt.wasNull(18);
                  ((long[]) buf[22])[0] = rslt.getLong(19);
                  ((bool[]) buf[23])[0] = rslt.wasNull(19);
                  ((long[]) buf[24])[0] = rslt.getLong(20);
                  ((bool[]) buf[25])[0] = rslt.wasNull(20);
                  ((short[]) buf[26])[0] = rslt.getShort(21);
                  ((bool[]) buf[27])[0] = rslt.wasNull(21);
                  ((short[]) buf[28])[0] = rslt.getShort(22);
                  ((bool[]) buf[29])[0] = rslt.wasNull(22);
                  // No other cursor exists, so any other number leaves buf untouched.
                  break;
         }
      }

   }

}
