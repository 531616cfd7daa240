/*
 * Supplies the SQL text and row mapping for one paged SQL Server query over the TCFE001 table,
 * limited to a single company. getCursors first calls cursorDefinitions, which creates the shared
 * static cursor definition and its positional parameter list once. getDynamicStatement then
 * unpacks the caller's 54 constraint values and passes them to conditional_P000T2, which builds
 * the WHERE and ORDER BY text from whichever filters are set. That method also returns a flag
 * array whose slots line up with the parameter list, so the list, the flag indexes and the
 * placeholder order must change together. getResults copies the 29 selected columns of each row,
 * in select order, into caller buffers.
 */
using System;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Utils;
using GeneXus.Programs;
namespace GeneXus.Programs {
/// <summary>
/// Holds a single cursor, index 0; getDynamicStatement sends any other index to the base class, and
/// getResults ignores it.
/// </summary>
public class dp_busca_cfe_emitidos__default : GeneXus.Data.NTier.DataStoreHelperBase, GeneXus.Data.NTier.IDataStoreHelper
{
/// <summary>
/// Shared by every instance and filled only on the first cursorDefinitions call, so it stays null
/// until getCursors has run once.
/// </summary>
private static GeneXus.Data.NTier.ADO.CursorDef[] def;
   /// <summary>
   /// Returns a two-element array: the finished SQL text and a 39-slot flag array. A filter whose
   /// value is zero, blank after trimming, DateTime.MinValue or an empty list counts as not set and
   /// adds no condition.
   /// </summary>
   protected Object[] conditional_P000T2( GeneXus.Application.IGxContext context, short A29CFEStatus ,
                        short A812CFEOrigem ,
                        GxSimpleCollection<short> AV20CFEOrigemLista ,
                        short A453CFEStatusAcuse ,
                        GxSimpleCollection<short> AV19CFEStatusAcuseLista ,
                        GxSimpleCollection<short> AV16CFEStatusLista ,
                        short A26CFEtipo ,
                        GxSimpleCollection<short> AV7CFETipoLista ,
                        short AV36CFEPagoCuentaTerceros ,
                        short AV37CFECobranzaPropia ,
                        long AV27CFEUsrCodigo ,
                        long AV33CFEPdeCodigo ,
                        decimal AV23CFEMontoInicial ,
                        decimal AV24CFEMontoFinal ,
                        string AV22CFETotTipMoeda ,
                        bool AV21IsBuscarCFEBloqueado ,
                        int AV20CFEOrigemLista_Count ,
                        int AV19CFEStatusAcuseLista_Count ,
                        string AV38CFERcpIsEmailInvalido ,
                        string AV18CFERcpRazSocial ,
                        string AV17CFERcpNroDocumento ,
                        int AV16CFEStatusLista_Count ,
                        DateTime AV34CFEDatInclusaoInicial ,
                        DateTime AV35CFEDatInclusaoFinal ,
                        DateTime AV14CFEDatEmissInicial ,
                        DateTime AV15CFEDatEmissFinal ,
                        DateTime AV12CFEDatAssinaturaInicial ,
                        DateTime AV13CFEDatAssinaturaFinal ,
                        long AV11CFENumReferencia ,
                        int AV9CFENumeroInicial ,
                        int AV10CFENumeroFinal ,
                        string AV8CFESerie ,
                        int AV7CFETipoLista_Count ,
                        string AV6CFEEmpRuc ,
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
                        bool AV39isDocumentosRecentes ,
                        long AV5EmpCodigo ,
                        long A1EmpCodigo )
   {
      // Collects the conditions passed to AddWhere, in the order their placeholders must be bound.
      System.Text.StringBuilder sWhereString = new System.Text.StringBuilder();
      String scmdbuf;
      short[] GXv_int9;
      // Slot i pairs with entry i of prmP000T2 and is set to 1 exactly when the clause using that
      // placeholder is left out. Slot 0 (company) and slots 35 to 38 (paging) are never set,
      // because those placeholders are always in the text.
      GXv_int9 = new short[39];
      Object[] GXv_Object10;
      GXv_Object10 = new Object[2];
      String sSelectString;
      String sFromString;
      String sOrderString;
	      // The column order here fixes the column numbers 1 to 29 that getResults reads.
	      sSelectString = " [EmpCodigo], [CFEEmpRuc], [CFEtipo], [CFESerie], [CFENumero], [CFENumReferencia], [CFEDatAssinatura], [CFEDatEmiss], [CFEDatInclusao], [CFERcpNroDocumento], [CFERcpRazSocial], [CFERcpIsEmailInvalido], [CFEStatusAcuse], [CFEOrigem], [CFEStatus], [CFEEnvIntentos], [CFETotTipMoeda], [CFETotMntGrid], [CFEPdeCodigo], [CFEUsrCodigo], [CFECobranzaPropia], [CFEPagoCuentaTerceros], [CFETpoAnulacao], [CFEProcessamento], [CFENSU], [CFERcpEmail], [CFETotMntTotal], [CFETotTipCambio], [CFETotMntPagar]";
		      // NOLOCK lets SQL Server read without taking shared locks, so uncommitted changes
		      // can show up in the results.
		      sFromString = " FROM [TCFE001] WITH (NOLOCK)";
		      sOrderString = "";
		      // Added unconditionally, so the WHERE clause is never empty and every returned row
		      // belongs to AV5EmpCodigo.
		      AddWhere(sWhereString, "([EmpCodigo] = @AV5EmpCodigo)");
      // For these equality filters zero means no filter; a nonzero value adds the test, otherwise
      // the matching flag slot is set.
      if ( ! (0==AV36CFEPagoCuentaTerceros) )
      {
         AddWhere(sWhereString, "([CFEPagoCuentaTerceros] = @AV36CFEPagoCuentaTerceros)");
      }
      else
      {
         GXv_int9[1] = 1;
      }
      if ( ! (0==AV37CFECobranzaPropia) )
      {
         AddWhere(sWhereString, "([CFECobranzaPropia] = @AV37CFECobranzaPropia)");
      }
      else
      {
         GXv_int9[2] = 1;
      }
      if ( ! (0==AV27CFEUsrCodigo) )
      {
         AddWhere(sWhereString, "([CFEUsrCodigo] = @AV27CFEUsrCodigo)");
      }
      else
      {
         GXv_int9[3] = 1;
      }
      if ( ! (0==AV33CFEPdeCodigo) )
      {
         AddWhere(sWhereString, "([CFEPdeCodigo] = @AV33CFEPdeCodigo)");
      }
      else
      {
         GXv_int9[4] = 1;
      }
      // The amount filter covers five mutually exclusive cases over the two bounds. For example,
      // 100 and 500 add the <= 500 test here and the >= 100 test below; 0 and 500 add only <= 500;
      // 100 and 0 add only >= 100; both zero add nothing. The bounds are used as given and never
      // swapped.
      if ( ! (Convert.ToDecimal(0)==AV23CFEMontoInicial) && ! (Convert.ToDecimal(0)==AV24CFEMontoFinal) && ( AV23CFEMontoInicial != AV24CFEMontoFinal ) )
      {
         AddWhere(sWhereString, "([CFETotMntGrid] <= @AV24CFEMontoFinal)");
      }
      else
      {
         GXv_int9[5] = 1;
      }
      if ( ! (Convert.ToDecimal(0)==AV23CFEMontoInicial) && ! (Convert.ToDecimal(0)==AV24CFEMontoFinal) && ( AV23CFEMontoInicial != AV24CFEMontoFinal ) )
      {
         AddWhere(sWhereString, "([CFETotMntGrid] >= @AV23CFEMontoInicial)");
      }
      else
      {
         GXv_int9[6] = 1;
      }
      // Equal nonzero bounds collapse to one equality. For example, 250 and 250 give CFETotMntGrid
      // = 250, and the flag slots for the two range tests above are set.
      if ( ! (Convert.ToDecimal(0)==AV23CFEMontoInicial) && ! (Convert.ToDecimal(0)==AV24CFEMontoFinal) && ( AV23CFEMontoInicial == AV24CFEMontoFinal ) )
      {
         AddWhere(sWhereString, "([CFETotMntGrid] = @AV23CFEMontoInicial)");
      }
      else
      {
         GXv_int9[7] = 1;
      }
      if ( (Convert.ToDecimal(0)==AV23CFEMontoInicial) && ! (Convert.ToDecimal(0)==AV24CFEMontoFinal) )
      {
         AddWhere(sWhereString, "([CFETotMntGrid] <= @AV24CFEMontoFinal)");
      }
      else
      {
         GXv_int9[8] = 1;
      }
      if ( ! (Convert.ToDecimal(0)==AV23CFEMontoInicial) && (Convert.ToDecimal(0)==AV24CFEMontoFinal) )
      {
         AddWhere(sWhereString, "([CFETotMntGrid] >= @AV23CFEMontoInicial)");
      }
      else
      {
         GXv_int9[9] = 1;
      }
      // A nonblank currency shorter than three characters is matched with LIKE against the
      // separately bound lV22CFETotTipMoeda value. Exactly three characters use equality in the
      // next block. A longer value sets both flags and adds no currency condition.
      if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV22CFETotTipMoeda)) && ( StringUtil.Len( AV22CFETotTipMoeda) < 3 ) )
      {
         AddWhere(sWhereString, "([CFETotTipMoeda] like UPPER(@lV22CFETotTipMoeda))");
      }
      else
      {
         GXv_int9[10] = 1;
      }
      if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV22CFETotTipMoeda)) && ( StringUtil.Len( AV22CFETotTipMoeda) == 3 ) )
      {
         AddWhere(sWhereString, "([CFETotTipMoeda] = @AV22CFETotTipMoeda)");
      }
      else
      {
         GXv_int9[11] = 1;
      }
      // A literal condition with no placeholder, so it has no slot in prmP000T2 or in the flag
      // array.
      if ( AV21IsBuscarCFEBloqueado )
      {
         AddWhere(sWhereString, "([CFEEnvIntentos] >= 25 and [CFEStatus] IN (2,4))");
      }
      // List filters are inlined as IN (...) by ValueList instead of being bound as parameters,
      // which is why they have no parameter entry or flag slot.
      if ( AV20CFEOrigemLista_Count > 0 )
      {
         AddWhere(sWhereString, "(" + new GxDbmsUtils(new GxSqlServer()).ValueList((System.Collections.IList)(AV20CFEOrigemLista), "[CFEOrigem] IN (", ")") + ")");
      }
      if ( AV19CFEStatusAcuseLista_Count > 0 )
      {
         AddWhere(sWhereString, "(" + new GxDbmsUtils(new GxSqlServer()).ValueList((System.Collections.IList)(AV19CFEStatusAcuseLista), "[CFEStatusAcuse] IN (", ")") + ")");
      }
      // Blank here means empty after trailing spaces are trimmed.
      if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV38CFERcpIsEmailInvalido)) )
      {
         AddWhere(sWhereString, "([CFERcpIsEmailInvalido] = @AV38CFERcpIsEmailInvalido)");
      }
      else
      {
         GXv_int9[12] = 1;
      }
      // Both sides are upper-cased, so the name match ignores case. The pattern is bound from
      // lV18CFERcpRazSocial, not from the AV18 value tested here.
      if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV18CFERcpRazSocial)) )
      {
         AddWhere(sWhereString, "(UPPER([CFERcpRazSocial]) like UPPER(@lV18CFERcpRazSocial))");
      }
      else
      {
         GXv_int9[13] = 1;
      }
      if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV17CFERcpNroDocumento)) )
      {
         AddWhere(sWhereString, "([CFERcpNroDocumento] = @AV17CFERcpNroDocumento)");
      }
      else
      {
         GXv_int9[14] = 1;
      }
      if ( AV16CFEStatusLista_Count > 0 )
      {
         AddWhere(sWhereString, "(" + new GxDbmsUtils(new GxSqlServer()).ValueList((System.Collections.IList)(AV16CFEStatusLista), "[CFEStatus] IN (", ")") + ")");
      }
      // Inclusion dates are compared as full date-time values, time included, unlike the emission
      // and signature dates below. Two set and different bounds give a range.
      if ( ! (DateTime.MinValue==AV34CFEDatInclusaoInicial) && ! (DateTime.MinValue==AV35CFEDatInclusaoFinal) && ( AV34CFEDatInclusaoInicial != AV35CFEDatInclusaoFinal ))
      {
         AddWhere(sWhereString, "([CFEDatInclusao] <= @AV35CFEDatInclusaoFinal)");
      }
      else
      {
         GXv_int9[15] = 1;
      }
      if ( ! (DateTime.MinValue==AV34CFEDatInclusaoInicial) && ! (DateTime.MinValue==AV35CFEDatInclusaoFinal) && ( AV34CFEDatInclusaoInicial != AV35CFEDatInclusaoFinal ))
      {
         AddWhere(sWhereString, "([CFEDatInclusao] >= @AV34CFEDatInclusaoInicial)");
      }
      else
      {
         GXv_int9[16] = 1;
      }
      // Equal bounds, or an initial value with no final value, give an exact match on the initial
      // value. A final value without an initial value adds no inclusion-date condition.
      if ( ! (DateTime.MinValue==AV34CFEDatInclusaoInicial) && ! (DateTime.MinValue==AV35CFEDatInclusaoFinal) && ( AV34CFEDatInclusaoInicial == AV35CFEDatInclusaoFinal ))
      {
         AddWhere(sWhereString, "([CFEDatInclusao] = @AV34CFEDatInclusaoInicial)");
      }
      else
      {
         GXv_int9[17] = 1;
      }
      if ( ! (DateTime.MinValue==AV34CFEDatInclusaoInicial) && (DateTime.MinValue==AV35CFEDatInclusaoFinal) )
      {
         AddWhere(sWhereString, "([CFEDatInclusao] = @AV34CFEDatInclusaoInicial)");
      }
      else
      {
         GXv_int9[18] = 1;
      }
      // Emission bounds are compared with their time reset, so two bounds on the same day count as
      // equal. For example, bounds on one day at different hours give CFEDatEmiss = initial in the
      // equality block below, not a range.
      if ( ! (DateTime.MinValue==AV14CFEDatEmissInicial) && ! (DateTime.MinValue==AV15CFEDatEmissFinal) && ( DateTimeUtil.ResetTime(AV14CFEDatEmissInicial) != DateTimeUtil.ResetTime(AV15CFEDatEmissFinal) ))
      {
         AddWhere(sWhereString, "([CFEDatEmiss] <= @AV15CFEDatEmissFinal)");
      }
      else
      {
         GXv_int9[19] = 1;
      }
      if ( ! (DateTime.MinValue==AV14CFEDatEmissInicial) && ! (DateTime.MinValue==AV15CFEDatEmissFinal) && ( DateTimeUtil.ResetTime(AV14CFEDatEmissInicial) != DateTimeUtil.ResetTime(AV15CFEDatEmissFinal) ))
      {
         AddWhere(sWhereString, "([CFEDatEmiss] >= @AV14CFEDatEmissInicial)");
      }
      else
      {
         GXv_int9[20] = 1;
      }
      if ( ! (DateTime.MinValue==AV14CFEDatEmissInicial) && ! (DateTime.MinValue==AV15CFEDatEmissFinal) && ( DateTimeUtil.ResetTime(AV14CFEDatEmissInicial) == DateTimeUtil.ResetTime(AV15CFEDatEmissFinal) ))
      {
         AddWhere(sWhereString, "([CFEDatEmiss] = @AV14CFEDatEmissInicial)");
      }
      else
      {
         GXv_int9[21] = 1;
      }
      // As with inclusion dates, a lone final emission date adds no condition.
      if ( ! (DateTime.MinValue==AV14CFEDatEmissInicial) && (DateTime.MinValue==AV15CFEDatEmissFinal) )
      {
         AddWhere(sWhereString, "([CFEDatEmiss] = @AV14CFEDatEmissInicial)");
      }
      else
      {
         GXv_int9[22] = 1;
      }
      // Signature dates follow the same four cases as emission dates and also compare with the
      // time reset.
      if ( ! (DateTime.MinValue==AV12CFEDatAssinaturaInicial) && ! (DateTime.MinValue==AV13CFEDatAssinaturaFinal) && ( DateTimeUtil.ResetTime(AV12CFEDatAssinaturaInicial) != DateTimeUtil.ResetTime(AV13CFEDatAssinaturaFinal) ))
      {
         AddWhere(sWhereString, "([CFEDatAssinatura] <= @AV13CFEDatAssinaturaFinal)");
      }
      else
      {
         GXv_int9[23] = 1;
      }
      if ( ! (DateTime.MinValue==AV12CFEDatAssinaturaInicial) && ! (DateTime.MinValue==AV13CFEDatAssinaturaFinal) && ( DateTimeUtil.ResetTime(AV12CFEDatAssinaturaInicial) != DateTimeUtil.ResetTime(AV13CFEDatAssinaturaFinal) ))
      {
         AddWhere(sWhereString, "([CFEDatAssinatura] >= @AV12CFEDatAssinaturaInicial)");
      }
      else
      {
         GXv_int9[24] = 1;
      }
      if ( ! (DateTime.MinValue==AV12CFEDatAssinaturaInicial) && ! (DateTime.MinValue==AV13CFEDatAssinaturaFinal) && ( DateTimeUtil.ResetTime(AV12CFEDatAssinaturaInicial) == DateTimeUtil.ResetTime(AV13CFEDatAssinaturaFinal) ))
      {
         AddWhere(sWhereString, "([CFEDatAssinatura] = @AV12CFEDatAssinaturaInicial)");
      }
      else
      {
         GXv_int9[25] = 1;
      }
      if ( ! (DateTime.MinValue==AV12CFEDatAssinaturaInicial) && (DateTime.MinValue==AV13CFEDatAssinaturaFinal) )
      {
         AddWhere(sWhereString, "([CFEDatAssinatura] = @AV12CFEDatAssinaturaInicial)");
      }
      else
      {
         GXv_int9[26] = 1;
      }
      if ( ! (0==AV11CFENumReferencia) )
      {
         AddWhere(sWhereString, "([CFENumReferencia] = @AV11CFENumReferencia)");
      }
      else
      {
         GXv_int9[27] = 1;
      }
      // Document numbers use the same five cases as amounts, with zero meaning unset. For example,
      // 10 and 20 give a range, 0 and 20 give <= 20, 10 and 0 give >= 10, and 15 and 15 give = 15.
      if ( (AV9CFENumeroInicial!=0) && (AV10CFENumeroFinal!=0) && ( AV9CFENumeroInicial != AV10CFENumeroFinal ))
      {
         AddWhere(sWhereString, "([CFENumero] <= @AV10CFENumeroFinal)");
      }
      else
      {
         GXv_int9[28] = 1;
      }
      if ( (AV9CFENumeroInicial!=0) && (AV10CFENumeroFinal!=0) && ( AV9CFENumeroInicial != AV10CFENumeroFinal ))
      {
         AddWhere(sWhereString, "([CFENumero] >= @AV9CFENumeroInicial)");
      }
      else
      {
         GXv_int9[29] = 1;
      }
      if ( (AV9CFENumeroInicial!=0) && (AV10CFENumeroFinal!=0) && ( AV9CFENumeroInicial == AV10CFENumeroFinal ))
      {
         AddWhere(sWhereString, "([CFENumero] = @AV9CFENumeroInicial)");
      }
      else
      {
         GXv_int9[30] = 1;
      }
      if ( (AV9CFENumeroInicial==0) && (0 != AV10CFENumeroFinal) )
      {
         AddWhere(sWhereString, "([CFENumero] <= @AV10CFENumeroFinal)");
      }
      else
      {
         GXv_int9[31] = 1;
      }
      if ( (AV9CFENumeroInicial!=0) && (0==AV10CFENumeroFinal) )
      {
         AddWhere(sWhereString, "([CFENumero] >= @AV9CFENumeroInicial)");
      }
      else
      {
         GXv_int9[32] = 1;
      }
      // Only the bound value is upper-cased by the database; the column is compared as stored.
      if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV8CFESerie)) )
      {
         AddWhere(sWhereString, "([CFESerie] = UPPER(@AV8CFESerie))");
      }
      else
      {
         GXv_int9[33] = 1;
      }
      if ( AV7CFETipoLista_Count > 0 )
      {
         AddWhere(sWhereString, "(" + new GxDbmsUtils(new GxSqlServer()).ValueList((System.Collections.IList)(AV7CFETipoLista), "[CFEtipo] IN (", ")") + ")");
      }
      if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV6CFEEmpRuc)) )
      {
         AddWhere(sWhereString, "([CFEEmpRuc] = @AV6CFEEmpRuc)");
      }
      else
      {
         GXv_int9[34] = 1;
      }
      // Chooses one ordering for ROW_NUMBER, tested in this order: the recent-documents flag, then
      // any emission bound, then any signature bound, then the document key. Because && binds
      // tighter than ||, the extra isDocumentosRecentes test applies only to the final-bound half,
      // and it is always true in these else branches. A lone final emission bound adds no filter
      // but still switches the order to emission date.
      if ( AV39isDocumentosRecentes )
      {
         sOrderString += " ORDER BY [EmpCodigo], [CFEDatInclusao] DESC";
      }
      else if ( ! (DateTime.MinValue==AV14CFEDatEmissInicial) || ! (DateTime.MinValue==AV15CFEDatEmissFinal) && ! ( AV39isDocumentosRecentes))
      {
         sOrderString += " ORDER BY [EmpCodigo], [CFEDatEmiss] DESC";
      }
      else if ( ! (DateTime.MinValue==AV12CFEDatAssinaturaInicial) || ! (DateTime.MinValue==AV13CFEDatAssinaturaFinal) && ! ( AV39isDocumentosRecentes))
      {
         sOrderString += " ORDER BY [EmpCodigo], [CFEDatAssinatura] DESC";
      }
      else
      {
         // Default order by type, series and number when no recent flag or emission or signature
         // bound is set.
         sOrderString += " ORDER BY [EmpCodigo], [CFEtipo], [CFESerie], [CFENumero]";
      }
// The order goes inside ROW_NUMBER, and the outer query keeps rows numbered from GXPagingFrom2
// through GXPagingTo2 inclusive. When To is below From, the upper bound becomes the largest
// bigint, so From 101 with To 0 returns every row from 101 on. Each paging name appears twice,
// which matches the four paging entries at the end of prmP000T2.
scmdbuf = "SELECT * FROM (SELECT " + sSelectString + ", ROW_NUMBER() OVER (" + sOrderString + " ) AS GX_ROW_NUMBER" + sFromString + sWhereString + ") AS GX_CTE WHERE GX_ROW_NUMBER >= @GXPagingFrom2 AND GX_ROW_NUMBER <= (CASE WHEN (@GXPagingTo2 < @GXPagingFrom2) THEN CAST(0x7FFFFFFFFFFFFFFF AS bigint) ELSE @GXPagingTo2 END)";
// Slot 0 holds the statement text and slot 1 holds the flag array that marks its unbound
// placeholders.
GXv_Object10[0] = scmdbuf;
GXv_Object10[1] = GXv_int9;
return GXv_Object10 ;
}

/// <summary>
/// For cursor 0, the elements of dynConstraints are unboxed by position into the 54 parameters of
/// conditional_P000T2. Each element must hold exactly the cast type, because unboxing a value as a
/// different type, such as an int as a short, throws InvalidCastException. Reordering the
/// parameters therefore means reordering the caller's array.
/// </summary>
public override Object[] getDynamicStatement(int cursor, GeneXus.Application.IGxContext context, Object[] dynConstraints)
{
	switch ( cursor )
	{
		      case 0 :
                  return conditional_P000T2(context, (short)dynConstraints[0] , (short)dynConstraints[1] , (GxSimpleCollection<short>)dynConstraints[2] , (short)dynConstraints[3] , (GxSimpleCollection<short>)dynConstraints[4] , (GxSimpleCollection<short>)dynConstraints[5] , (short)dynConstraints[6] , (GxSimpleCollection<short>)dynConstraints[7] , (short)dynConstraints[8] , (short)dynConstraints[9] , (long)dynConstraints[10] , (long)dynConstraints[11] , (decimal)dynConstraints[12] , (decimal)dynConstraints[13] , (string)dynConstraints[14] , (bool)dynConstraints[15] , (int)dynConstraints[16] , (int)dynConstraints[17] , (string)dynConstraints[18] , (string)dynConstraints[19] , (string)dynConstraints[20] , (int)dynConstraints[21] , (DateTime)dynConstraints[22] , (DateTime)dynConstraints[23] , (DateTime)dynConstraints[24] , (DateTime)dynConstraints[25] , (DateTime)dynConstraints[26] , (DateTime)dynConstraints[27] , (long)dynConstraints[28] , (int)dynConstraints[29] , (int)dynConstraints[30] , (string)dynConstraints[31] , (int)dynConstraints[32] , (string)dynConstraints[33] , (short)dynConstraints[34] , (short)dynConstraints[35] , (long)dynConstraints[36] , (long)dynConstraints[37] , (decimal)dynConstraints[38] , (string)dynConstraints[39] , (long)dynConstraints[40] , (string)dynConstraints[41] , (string)dynConstraints[42] , (string)dynConstraints[43] , (DateTime)dynConstraints[44] , (DateTime)dynConstraints[45] , (DateTime)dynConstraints[46] , (long)dynConstraints[47] , (int)dynConstraints[48] , (string)dynConstraints[49] , (string)dynConstraints[50] , (bool)dynConstraints[51] , (long)dynConstraints[52] , (long)dynConstraints[53] );
	}
	// Any other cursor number is delegated to the base helper.
	return base.getDynamicStatement(cursor, context, dynConstraints);
}

/// <summary>
/// Builds the definitions first so def[0] exists, then wraps it in a new ForEachCursor on every
/// call.
/// </summary>
public GeneXus.Data.NTier.ICursor[] getCursors( )
{
	cursorDefinitions();
	return new GeneXus.Data.NTier.ADO.Cursor[] {
	new GeneXus.Data.NTier.ADO.ForEachCursor(def[0]) };
}

/// <summary>
/// The body runs only while def is null, so the parameter list and definition are created once per
/// process and reused by every instance.
/// </summary>
private void cursorDefinitions( )
{
   if ( def == null )
   {
	  Object[] prmP000T2;
      // Holds one entry per placeholder occurrence, in the order conditional_P000T2 appends them,
      // which is why names such as @AV23CFEMontoInicial repeat. Positions 0 to 38 match the flag
      // slots. Amounts are bound as decimals with two places, inclusion dates as date-time, and
      // emission and signature dates as date only.
      prmP000T2 = new Object[] {
      new ParDef("@AV5EmpCodigo",GXType.Decimal,10,0) ,
      new ParDef("@AV36CFEPagoCuentaTerceros",GXType.Int16,1,0) ,
      new ParDef("@AV37CFECobranzaPropia",GXType.Int16,1,0) ,
      new ParDef("@AV27CFEUsrCodigo",GXType.Decimal,10,0) ,
      new ParDef("@AV33CFEPdeCodigo",GXType.Decimal,10,0) ,
      new ParDef("@AV24CFEMontoFinal",GXType.Decimal,18,2) ,
      new ParDef("@AV23CFEMontoInicial",GXType.Decimal,18,2) ,
      new ParDef("@AV23CFEMontoInicial",GXType.Decimal,18,2) ,
      new ParDef("@AV24CFEMontoFinal",GXType.Decimal,18,2) ,
      new ParDef("@AV23CFEMontoInicial",GXType.Decimal,18,2) ,
      new ParDef("@lV22CFETotTipMoeda",GXType.NChar,3,0) ,
      new ParDef("@AV22CFETotTipMoeda",GXType.NChar,3,0) ,
      new ParDef("@AV38CFERcpIsEmailInvalido",GXType.NChar,1,0) ,
      new ParDef("@lV18CFERcpRazSocial",GXType.NChar,150,0) ,
      new ParDef("@AV17CFERcpNroDocumento",GXType.NChar,20,0) ,
      new ParDef("@AV35CFEDatInclusaoFinal",GXType.DateTime,8,5) ,
      new ParDef("@AV34CFEDatInclusaoInicial",GXType.DateTime,8,5) ,
      new ParDef("@AV34CFEDatInclusaoInicial",GXType.DateTime,8,5) ,
      new ParDef("@AV34CFEDatInclusaoInicial",GXType.DateTime,8,5) ,
      new ParDef("@AV15CFEDatEmissFinal",GXType.Date,8,0) ,
      new ParDef("@AV14CFEDatEmissInicial",GXType.Date,8,0) ,
      new ParDef("@AV14CFEDatEmissInicial",GXType.Date,8,0) ,
      new ParDef("@AV14CFEDatEmissInicial",GXType.Date,8,0) ,
      new ParDef("@AV13CFEDatAssinaturaFinal",GXType.Date,8,0) ,
      new ParDef("@AV12CFEDatAssinaturaInicial",GXType.Date,8,0) ,
      new ParDef("@AV12CFEDatAssinaturaInicial",GXType.Date,8,0) ,
      new ParDef("@AV12CFEDatAssinaturaInicial",GXType.Date,8,0) ,
      new ParDef("@AV11CFENumReferencia",GXType.Decimal,18,0) ,
      new ParDef("@AV10CFENumeroFinal",GXType.Int32,7,0) ,
      new ParDef("@AV9CFENumeroInicial",GXType.Int32,7,0) ,
      new ParDef("@AV9CFENumeroInicial",GXType.Int32,7,0) ,
      new ParDef("@AV10CFENumeroFinal",GXType.Int32,7,0) ,
      new ParDef("@AV9CFENumeroInicial",GXType.Int32,7,0) ,
      new ParDef("@AV8CFESerie",GXType.NChar,2,0) ,
      new ParDef("@AV6CFEEmpRuc",GXType.NVarChar,12,0) ,
      new ParDef("@GXPagingFrom2",GXType.Int32,9,0) ,
      new ParDef("@GXPagingTo2",GXType.Int32,9,0) ,
      new ParDef("@GXPagingFrom2",GXType.Int32,9,0) ,
      new ParDef("@GXPagingTo2",GXType.Int32,9,0)
      };
      // The single definition, which getCursors reads as def[0] for cursor index 0.
      def= new GeneXus.Data.NTier.ADO.CursorDef[] {
          new GeneXus.Data.NTier.ADO.CursorDef("P000T2", "scmdbuf", false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP000T2, 100,GxCacheFrequency.OFF ,false,false )
      };
   }
}

/// <summary>
/// Copies the current row into buf, where each slot is a one-element array. Values and null flags
/// are interleaved, so buf indexes run ahead of column numbers: column 10 fills slot 9 and its null
/// flag fills slot 10, shifting every later slot. Adding or removing a select column changes both
/// the column numbers and these slots.
/// </summary>
public void getResults( int cursor ,
                        GeneXus.Data.NTier.IFieldGetter rslt ,
                        Object[] buf )
{
	switch ( cursor )
	{
		      // Each wasNull call comes right after the get for the same column number, so the
		      // flag describes that value. getString(2, 12) reads CFEEmpRuc with a length of 12.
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
                  ((string[]) buf[30])[0] = rslt.getVarchar(23);
                  ((bool[]) buf[31])[0] = rslt.wasNull(23);
                  ((short[]) buf[32])[0] = rslt.getShort(24);
                  ((long[]) buf[33])[0] = rslt.getLong(25);
                  ((bool[]) buf[34])[0] = rslt.wasNull(25);
                  ((string[]) buf[35])[0] = rslt.getVarchar(26);
                  ((decimal[]) buf[36])[0] = rslt.getDecimal(27);
                  ((decimal[]) buf[37])[0] = rslt.getDecimal(28);
                  ((decimal[]) buf[38])[0] = rslt.getDecimal(29);
                  // Other cursor numbers leave buf untouched.
                  break;
	}
}

      }
}
