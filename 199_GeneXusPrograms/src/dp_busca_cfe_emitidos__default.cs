/*
 * Runs one paged SQL Server query over table TCFE001 for the GeneXus data layer.
 * getDynamicStatement passes the filter values to conditional_P000T2, which builds the SELECT text
 * and a skip-flag array. cursorDefinitions declares the 39 parameter slots once, in a static
 * array. setParameters binds only the slots whose flag is zero, and getResults copies each fetched
 * row into the caller's buffers. The SQL text, the order of the prmP000T2 entries, the
 * skippedParms indexes and the parms indexes in setParameters form one positional chain, so a
 * filter added or moved in one of them must be added or moved in all of them.
 */
using System;
using System.Data;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Utils;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
namespace GeneXus.Programs
{
	/// <summary>
	/// Helper for a single cursor, index 0. Its methods share only the static definition array def;
	/// everything else is passed in on each call.
	/// </summary>
	public  class dp_busca_cfe_emitidos__default: DataStoreHelperBase, IDataStoreHelper
	{
		/// <summary>
		/// Returns a two-element array: [0] is the command text and [1] is the 39-entry skip array,
		/// where 1 marks a declared parameter whose placeholder was left out of the text. Only the
		/// AV-prefixed arguments and the list counts change the text. A value of zero,
		/// DateTime.MinValue or a blank string turns its filter off.
		/// </summary>
		protected Object[] conditional_P000T2( IGxContext context ,
                                             short A29CFEStatus ,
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
                                             long AV5EmpCodigo ,
                                             long A1EmpCodigo )
		{
			string sWhereString = "";
			string scmdbuf;
			// The array starts all zero, and this method never sets index 0 (company code) or
			// indexes 35–38 (paging), so those are always bound. Indexes 1–34 follow the prmP000T2
			// order.
			short[] skippedParms = new short[39];
			Object[] statement = new Object[2];
			// This column order fixes the ordinals read in getResults (1 = EmpCodigo through 26 =
			// CFERcpEmail), so both must be reordered together.
			string sSelectString = " [EmpCodigo], [CFEEmpRuc], [CFEtipo], [CFESerie], [CFENumero], [CFENumReferencia], [CFEDatAssinatura], [CFEDatEmiss], [CFEDatInclusao], [CFERcpNroDocumento], [CFERcpRazSocial], [CFERcpIsEmailInvalido], [CFEStatusAcuse], [CFEOrigem], [CFEStatus], [CFEEnvIntentos], [CFETotTipMoeda], [CFETotMntGrid], [CFEPdeCodigo], [CFEUsrCodigo], [CFECobranzaPropia], [CFEPagoCuentaTerceros], [CFETpoAnulacao], [CFEProcessamento], [CFENSU], [CFERcpEmail]";
			// NOLOCK reads without taking shared locks, so rows from uncommitted transactions can
			// be returned.
			string sFromString = " FROM [TCFE001] WITH (NOLOCK)";
			string sOrderString = "";
			// The company filter is unconditional and always takes the first positional parameter.
			sWhereString = sWhereString + " WHERE ([EmpCodigo] = @AV5EmpCodigo)";
			// Each optional equality filter uses the same pattern: a non-zero value adds its
			// clause, and zero marks its slot as skipped so setParameters does not bind it.
			if ( ! (0==AV36CFEPagoCuentaTerceros) )
			{
				sWhereString = sWhereString + " and ([CFEPagoCuentaTerceros] = @AV36CFEPagoCuentaTerceros)";
			}
			else
			{
				skippedParms[1] = 1;
			}
			if ( ! (0==AV37CFECobranzaPropia) )
			{
				sWhereString = sWhereString + " and ([CFECobranzaPropia] = @AV37CFECobranzaPropia)";
			}
			else
			{
				skippedParms[2] = 1;
			}
			if ( ! (0==AV27CFEUsrCodigo) )
			{
				sWhereString = sWhereString + " and ([CFEUsrCodigo] = @AV27CFEUsrCodigo)";
			}
			else
			{
				skippedParms[3] = 1;
			}
			if ( ! (0==AV33CFEPdeCodigo) )
			{
				sWhereString = sWhereString + " and ([CFEPdeCodigo] = @AV33CFEPdeCodigo)";
			}
			else
			{
				skippedParms[4] = 1;
			}
			// The amount filter is spread over slots 5–9, and at most one shape applies. Both
			// bounds set and different give a range, both equal give an exact match, one bound
			// alone gives an open-ended limit, and both zero give no filter. The range writes the
			// upper bound first to match slot 5 (final), then slot 6 (initial). Example: 100 and
			// 500 add CFETotMntGrid <= 500 and >= 100, and slots 7–9 are skipped.
			if ( ! (Convert.ToDecimal(0)==AV23CFEMontoInicial) && ! (Convert.ToDecimal(0)==AV24CFEMontoFinal) && ( AV23CFEMontoInicial != AV24CFEMontoFinal ) )
			{
				sWhereString = sWhereString + " and ([CFETotMntGrid] <= @AV24CFEMontoFinal)";
			}
			else
			{
				skippedParms[5] = 1;
			}
			if ( ! (Convert.ToDecimal(0)==AV23CFEMontoInicial) && ! (Convert.ToDecimal(0)==AV24CFEMontoFinal) && ( AV23CFEMontoInicial != AV24CFEMontoFinal ) )
			{
				sWhereString = sWhereString + " and ([CFETotMntGrid] >= @AV23CFEMontoInicial)";
			}
			else
			{
				skippedParms[6] = 1;
			}
			// Equal non-zero bounds become an exact match on the initial value; for example, 250
			// and 250 give CFETotMntGrid = 250.
			if ( ! (Convert.ToDecimal(0)==AV23CFEMontoInicial) && ! (Convert.ToDecimal(0)==AV24CFEMontoFinal) && ( AV23CFEMontoInicial == AV24CFEMontoFinal ) )
			{
				sWhereString = sWhereString + " and ([CFETotMntGrid] = @AV23CFEMontoInicial)";
			}
			else
			{
				skippedParms[7] = 1;
			}
			// Only the final bound is set, so only an upper limit is added (slot 8).
			if ( (Convert.ToDecimal(0)==AV23CFEMontoInicial) && ! (Convert.ToDecimal(0)==AV24CFEMontoFinal) )
			{
				sWhereString = sWhereString + " and ([CFETotMntGrid] <= @AV24CFEMontoFinal)";
			}
			else
			{
				skippedParms[8] = 1;
			}
			// Only the initial bound is set, so only a lower limit is added (slot 9).
			if ( ! (Convert.ToDecimal(0)==AV23CFEMontoInicial) && (Convert.ToDecimal(0)==AV24CFEMontoFinal) )
			{
				sWhereString = sWhereString + " and ([CFETotMntGrid] >= @AV23CFEMontoInicial)";
			}
			else
			{
				skippedParms[9] = 1;
			}
			// A non-blank currency code shorter than three characters becomes a LIKE against the
			// upper-cased parameter (slot 10). Exactly three characters give an equality (slot
			// 11). Longer or blank values leave both slots skipped, so no currency condition is
			// added.
			if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV22CFETotTipMoeda)) && ( StringUtil.Len( AV22CFETotTipMoeda) < 3 ) )
			{
				sWhereString = sWhereString + " and ([CFETotTipMoeda] like UPPER(@lV22CFETotTipMoeda))";
			}
			else
			{
				skippedParms[10] = 1;
			}
			if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV22CFETotTipMoeda)) && ( StringUtil.Len( AV22CFETotTipMoeda) == 3 ) )
			{
				sWhereString = sWhereString + " and ([CFETotTipMoeda] = @AV22CFETotTipMoeda)";
			}
			else
			{
				skippedParms[11] = 1;
			}
			// This is a literal condition with no parameter, so it has no skippedParms slot and
			// does not shift the binding order.
			if ( AV21IsBuscarCFEBloqueado )
			{
				sWhereString = sWhereString + " and ([CFEEnvIntentos] >= 25 and [CFEStatus] IN (2,4))";
			}
			// ValueList writes the collection's values inline as an IN list, so it takes no
			// parameter slot. A count of zero adds nothing.
			if ( AV20CFEOrigemLista_Count > 0 )
			{
				sWhereString = sWhereString + " and (" + new GxDbmsUtils( new GxSqlServer()).ValueList(AV20CFEOrigemLista, "[CFEOrigem] IN (", ")") + ")";
			}
			if ( AV19CFEStatusAcuseLista_Count > 0 )
			{
				sWhereString = sWhereString + " and (" + new GxDbmsUtils( new GxSqlServer()).ValueList(AV19CFEStatusAcuseLista, "[CFEStatusAcuse] IN (", ")") + ")";
			}
			// String filters are active when the value is not blank after trailing spaces are
			// trimmed.
			if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV38CFERcpIsEmailInvalido)) )
			{
				sWhereString = sWhereString + " and ([CFERcpIsEmailInvalido] = @AV38CFERcpIsEmailInvalido)";
			}
			else
			{
				skippedParms[12] = 1;
			}
			// This is a case-insensitive LIKE because both sides are upper-cased. Any wildcard
			// characters must come from the bound value, since the SQL adds none.
			if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV18CFERcpRazSocial)) )
			{
				sWhereString = sWhereString + " and (UPPER([CFERcpRazSocial]) like UPPER(@lV18CFERcpRazSocial))";
			}
			else
			{
				skippedParms[13] = 1;
			}
			if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV17CFERcpNroDocumento)) )
			{
				sWhereString = sWhereString + " and ([CFERcpNroDocumento] = @AV17CFERcpNroDocumento)";
			}
			else
			{
				skippedParms[14] = 1;
			}
			// The status list is written inline like the other IN lists and uses no slot.
			if ( AV16CFEStatusLista_Count > 0 )
			{
				sWhereString = sWhereString + " and (" + new GxDbmsUtils( new GxSqlServer()).ValueList(AV16CFEStatusLista, "[CFEStatus] IN (", ")") + ")";
			}
			// The inclusion-date filter uses slots 15–18. Both dates set and different give a
			// range written upper bound first, and both dates equal give an exact match.
			if ( ! (DateTime.MinValue==AV34CFEDatInclusaoInicial) && ! (DateTime.MinValue==AV35CFEDatInclusaoFinal) && ( AV34CFEDatInclusaoInicial != AV35CFEDatInclusaoFinal ) )
			{
				sWhereString = sWhereString + " and ([CFEDatInclusao] <= @AV35CFEDatInclusaoFinal)";
			}
			else
			{
				skippedParms[15] = 1;
			}
			if ( ! (DateTime.MinValue==AV34CFEDatInclusaoInicial) && ! (DateTime.MinValue==AV35CFEDatInclusaoFinal) && ( AV34CFEDatInclusaoInicial != AV35CFEDatInclusaoFinal ) )
			{
				sWhereString = sWhereString + " and ([CFEDatInclusao] >= @AV34CFEDatInclusaoInicial)";
			}
			else
			{
				skippedParms[16] = 1;
			}
			if ( ! (DateTime.MinValue==AV34CFEDatInclusaoInicial) && ! (DateTime.MinValue==AV35CFEDatInclusaoFinal) && ( AV34CFEDatInclusaoInicial == AV35CFEDatInclusaoFinal ) )
			{
				sWhereString = sWhereString + " and ([CFEDatInclusao] = @AV34CFEDatInclusaoInicial)";
			}
			else
			{
				skippedParms[17] = 1;
			}
			// An initial date without a final date gives an exact match on that date, not a lower
			// bound as the amount and number filters do. A final date without an initial date adds
			// no inclusion-date condition.
			if ( ! (DateTime.MinValue==AV34CFEDatInclusaoInicial) && (DateTime.MinValue==AV35CFEDatInclusaoFinal) )
			{
				sWhereString = sWhereString + " and ([CFEDatInclusao] = @AV34CFEDatInclusaoInicial)";
			}
			else
			{
				skippedParms[18] = 1;
			}
			// The emission-date filter (slots 19–22) has the same four cases as the inclusion
			// date. setParameters binds these with SetParameter rather than SetParameterDatetime.
			if ( ! (DateTime.MinValue==AV14CFEDatEmissInicial) && ! (DateTime.MinValue==AV15CFEDatEmissFinal) && ( AV14CFEDatEmissInicial != AV15CFEDatEmissFinal ) )
			{
				sWhereString = sWhereString + " and ([CFEDatEmiss] <= @AV15CFEDatEmissFinal)";
			}
			else
			{
				skippedParms[19] = 1;
			}
			if ( ! (DateTime.MinValue==AV14CFEDatEmissInicial) && ! (DateTime.MinValue==AV15CFEDatEmissFinal) && ( AV14CFEDatEmissInicial != AV15CFEDatEmissFinal ) )
			{
				sWhereString = sWhereString + " and ([CFEDatEmiss] >= @AV14CFEDatEmissInicial)";
			}
			else
			{
				skippedParms[20] = 1;
			}
			if ( ! (DateTime.MinValue==AV14CFEDatEmissInicial) && ! (DateTime.MinValue==AV15CFEDatEmissFinal) && ( AV14CFEDatEmissInicial == AV15CFEDatEmissFinal ) )
			{
				sWhereString = sWhereString + " and ([CFEDatEmiss] = @AV14CFEDatEmissInicial)";
			}
			else
			{
				skippedParms[21] = 1;
			}
			if ( ! (DateTime.MinValue==AV14CFEDatEmissInicial) && (DateTime.MinValue==AV15CFEDatEmissFinal) )
			{
				sWhereString = sWhereString + " and ([CFEDatEmiss] = @AV14CFEDatEmissInicial)";
			}
			else
			{
				skippedParms[22] = 1;
			}
			// The signature-date filter (slots 23–26) has the same four cases as the emission
			// date.
			if ( ! (DateTime.MinValue==AV12CFEDatAssinaturaInicial) && ! (DateTime.MinValue==AV13CFEDatAssinaturaFinal) && ( AV12CFEDatAssinaturaInicial != AV13CFEDatAssinaturaFinal ) )
			{
				sWhereString = sWhereString + " and ([CFEDatAssinatura] <= @AV13CFEDatAssinaturaFinal)";
			}
			else
			{
				skippedParms[23] = 1;
			}
			if ( ! (DateTime.MinValue==AV12CFEDatAssinaturaInicial) && ! (DateTime.MinValue==AV13CFEDatAssinaturaFinal) && ( AV12CFEDatAssinaturaInicial != AV13CFEDatAssinaturaFinal ) )
			{
				sWhereString = sWhereString + " and ([CFEDatAssinatura] >= @AV12CFEDatAssinaturaInicial)";
			}
			else
			{
				skippedParms[24] = 1;
			}
			if ( ! (DateTime.MinValue==AV12CFEDatAssinaturaInicial) && ! (DateTime.MinValue==AV13CFEDatAssinaturaFinal) && ( AV12CFEDatAssinaturaInicial == AV13CFEDatAssinaturaFinal ) )
			{
				sWhereString = sWhereString + " and ([CFEDatAssinatura] = @AV12CFEDatAssinaturaInicial)";
			}
			else
			{
				skippedParms[25] = 1;
			}
			if ( ! (DateTime.MinValue==AV12CFEDatAssinaturaInicial) && (DateTime.MinValue==AV13CFEDatAssinaturaFinal) )
			{
				sWhereString = sWhereString + " and ([CFEDatAssinatura] = @AV12CFEDatAssinaturaInicial)";
			}
			else
			{
				skippedParms[26] = 1;
			}
			// A non-zero reference number adds an exact match in slot 27.
			if ( ! (0==AV11CFENumReferencia) )
			{
				sWhereString = sWhereString + " and ([CFENumReferencia] = @AV11CFENumReferencia)";
			}
			else
			{
				skippedParms[27] = 1;
			}
			// The document-number filter (slots 28–32) follows the amount pattern with int values.
			// Example: initial 10 and final 0 fail the first four tests, so only slot 32 applies
			// and adds CFENumero >= 10.
			if ( ( AV9CFENumeroInicial != 0 ) && ( AV10CFENumeroFinal != 0 ) && ( AV9CFENumeroInicial != AV10CFENumeroFinal ) )
			{
				sWhereString = sWhereString + " and ([CFENumero] <= @AV10CFENumeroFinal)";
			}
			else
			{
				skippedParms[28] = 1;
			}
			if ( ( AV9CFENumeroInicial != 0 ) && ( AV10CFENumeroFinal != 0 ) && ( AV9CFENumeroInicial != AV10CFENumeroFinal ) )
			{
				sWhereString = sWhereString + " and ([CFENumero] >= @AV9CFENumeroInicial)";
			}
			else
			{
				skippedParms[29] = 1;
			}
			if ( ( AV9CFENumeroInicial != 0 ) && ( AV10CFENumeroFinal != 0 ) && ( AV9CFENumeroInicial == AV10CFENumeroFinal ) )
			{
				sWhereString = sWhereString + " and ([CFENumero] = @AV9CFENumeroInicial)";
			}
			else
			{
				skippedParms[30] = 1;
			}
			if ( ( AV9CFENumeroInicial == 0 ) && ( AV10CFENumeroFinal != 0 ) )
			{
				sWhereString = sWhereString + " and ([CFENumero] <= @AV10CFENumeroFinal)";
			}
			else
			{
				skippedParms[31] = 1;
			}
			if ( ( AV9CFENumeroInicial != 0 ) && ( AV10CFENumeroFinal == 0 ) )
			{
				sWhereString = sWhereString + " and ([CFENumero] >= @AV9CFENumeroInicial)";
			}
			else
			{
				skippedParms[32] = 1;
			}
			// The series parameter is upper-cased in SQL, and the column is compared as stored.
			if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV8CFESerie)) )
			{
				sWhereString = sWhereString + " and ([CFESerie] = UPPER(@AV8CFESerie))";
			}
			else
			{
				skippedParms[33] = 1;
			}
			if ( AV7CFETipoLista_Count > 0 )
			{
				sWhereString = sWhereString + " and (" + new GxDbmsUtils( new GxSqlServer()).ValueList(AV7CFETipoLista, "[CFEtipo] IN (", ")") + ")";
			}
			// The RUC filter is declared as Char 12 in prmP000T2 and is the last optional slot
			// (34).
			if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV6CFEEmpRuc)) )
			{
				sWhereString = sWhereString + " and ([CFEEmpRuc] = @AV6CFEEmpRuc)";
			}
			else
			{
				skippedParms[34] = 1;
			}
			// This ordering feeds only ROW_NUMBER, which decides which filtered rows fall inside
			// the requested page.
			sOrderString = sOrderString + " ORDER BY [EmpCodigo], [CFEDatInclusao] DESC";
			// The filtered rows are numbered in a derived table, and the outer query keeps numbers
			// from @GXPagingFrom2 to @GXPagingTo2. A To smaller than From removes the upper limit
			// by using the largest bigint. For example, From 21 and To 40 return rows 21–40, and
			// From 1 with To 0 returns every row. The placeholders appear in the order From, To,
			// From, To, matching the last four prmP000T2 entries.
			scmdbuf = "SELECT * FROM (SELECT " + sSelectString + ", ROW_NUMBER() OVER (" + sOrderString + " ) AS GX_ROW_NUMBER" + sFromString + sWhereString + ") AS GX_CTE WHERE GX_ROW_NUMBER >= @GXPagingFrom2 AND GX_ROW_NUMBER <= (CASE WHEN (@GXPagingTo2 < @GXPagingFrom2) THEN CAST(0x7FFFFFFFFFFFFFFF AS bigint) ELSE @GXPagingTo2 END)";
			statement[0] = scmdbuf;
			statement[1] = skippedParms;
			return statement;
		}

		/// <summary>
		/// Makes sure the static definitions exist, then returns a one-element array wrapping
		/// def[0] in a ForEachCursor. Its position in this array is the cursor index 0 used by the
		/// other methods.
		/// </summary>
		public ICursor[] getCursors( )
		{
			cursorDefinitions();
			return new Cursor[]{
			 new ForEachCursor(def[0])};
		}

		/// <summary>
		/// Shared by all instances of the helper and filled by cursorDefinitions.
		/// </summary>
		private static CursorDef[] def;
		private void cursorDefinitions( )
		{
			// The null check means the arrays are built on the first call only, and later calls
			// reuse them.
			if ( def == null )
			{
				 Object[] prmP000T2;
				 // Declares all 39 possible parameters in placeholder order, each with its name,
				 // SQL type and size settings. Repeated names such as @AV23CFEMontoInicial are
				 // separate slots, because each clause that uses the value has its own
				 // placeholder.
				 prmP000T2 = new Object[] {
				 new Object[] {"@AV5EmpCodigo",SqlDbType.Decimal,10,0} ,
				 new Object[] {"@AV36CFEPagoCuentaTerceros",SqlDbType.SmallInt,1,0} ,
				 new Object[] {"@AV37CFECobranzaPropia",SqlDbType.SmallInt,1,0} ,
				 new Object[] {"@AV27CFEUsrCodigo",SqlDbType.Decimal,10,0} ,
				 new Object[] {"@AV33CFEPdeCodigo",SqlDbType.Decimal,10,0} ,
				 new Object[] {"@AV24CFEMontoFinal",SqlDbType.Decimal,18,2} ,
				 new Object[] {"@AV23CFEMontoInicial",SqlDbType.Decimal,18,2} ,
				 new Object[] {"@AV23CFEMontoInicial",SqlDbType.Decimal,18,2} ,
				 new Object[] {"@AV24CFEMontoFinal",SqlDbType.Decimal,18,2} ,
				 new Object[] {"@AV23CFEMontoInicial",SqlDbType.Decimal,18,2} ,
				 new Object[] {"@lV22CFETotTipMoeda",SqlDbType.VarChar,3,0} ,
				 new Object[] {"@AV22CFETotTipMoeda",SqlDbType.VarChar,3,0} ,
				 new Object[] {"@AV38CFERcpIsEmailInvalido",SqlDbType.VarChar,1,0} ,
				 new Object[] {"@lV18CFERcpRazSocial",SqlDbType.VarChar,150,0} ,
				 new Object[] {"@AV17CFERcpNroDocumento",SqlDbType.VarChar,20,0} ,
				 new Object[] {"@AV35CFEDatInclusaoFinal",SqlDbType.DateTime,8,5} ,
				 new Object[] {"@AV34CFEDatInclusaoInicial",SqlDbType.DateTime,8,5} ,
				 new Object[] {"@AV34CFEDatInclusaoInicial",SqlDbType.DateTime,8,5} ,
				 new Object[] {"@AV34CFEDatInclusaoInicial",SqlDbType.DateTime,8,5} ,
				 new Object[] {"@AV15CFEDatEmissFinal",SqlDbType.DateTime,8,0} ,
				 new Object[] {"@AV14CFEDatEmissInicial",SqlDbType.DateTime,8,0} ,
				 new Object[] {"@AV14CFEDatEmissInicial",SqlDbType.DateTime,8,0} ,
				 new Object[] {"@AV14CFEDatEmissInicial",SqlDbType.DateTime,8,0} ,
				 new Object[] {"@AV13CFEDatAssinaturaFinal",SqlDbType.DateTime,8,0} ,
				 new Object[] {"@AV12CFEDatAssinaturaInicial",SqlDbType.DateTime,8,0} ,
				 new Object[] {"@AV12CFEDatAssinaturaInicial",SqlDbType.DateTime,8,0} ,
				 new Object[] {"@AV12CFEDatAssinaturaInicial",SqlDbType.DateTime,8,0} ,
				 new Object[] {"@AV11CFENumReferencia",SqlDbType.Decimal,18,0} ,
				 new Object[] {"@AV10CFENumeroFinal",SqlDbType.Int,7,0} ,
				 new Object[] {"@AV9CFENumeroInicial",SqlDbType.Int,7,0} ,
				 new Object[] {"@AV9CFENumeroInicial",SqlDbType.Int,7,0} ,
				 new Object[] {"@AV10CFENumeroFinal",SqlDbType.Int,7,0} ,
				 new Object[] {"@AV9CFENumeroInicial",SqlDbType.Int,7,0} ,
				 new Object[] {"@AV8CFESerie",SqlDbType.VarChar,2,0} ,
				 new Object[] {"@AV6CFEEmpRuc",SqlDbType.Char,12,0} ,
				 new Object[] {"@GXPagingFrom2",SqlDbType.Int,9,0} ,
				 new Object[] {"@GXPagingTo2",SqlDbType.Int,9,0} ,
				 new Object[] {"@GXPagingFrom2",SqlDbType.Int,9,0} ,
				 new Object[] {"@GXPagingTo2",SqlDbType.Int,9,0}
				 } ;
				 // This is the single definition for cursor 0 and carries prmP000T2. The SQL for
				 // this cursor comes from getDynamicStatement.
				 def= new CursorDef[] {
					 new CursorDef("P000T2", "scmdbuf", false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP000T2, 100,GxCacheFrequency.OFF ,false,false )
				 };
			}
		}

		/// <summary>
		/// Copies the current row of cursor 0 into single-element arrays inside buf. Each nullable
		/// column is followed by an extra bool slot filled from wasNull, so 26 columns use 36
		/// slots. Example: column 10 (CFERcpNroDocumento) goes to buf[9] and its null flag to
		/// buf[10], which shifts column 11 to buf[11].
		/// </summary>
		public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
		{
			switch ( cursor )
			{
				// Ordinals follow sSelectString. GX_ROW_NUMBER, the 27th column of the outer
				// SELECT *, is not read. CFEEmpRuc is read as a fixed 12-character string, and
				// CFEDatInclusao is read with getGXDateTime while the other two dates use
				// getGXDate.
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
					break;
			}
		}

		/// <summary>
		/// For cursor 0, unpacks dynConstraints by position into conditional_P000T2. Any other
		/// cursor index goes to the base class.
		/// </summary>
		public override Object[] getDynamicStatement( int cursor ,
                                            IGxContext context ,
                                            Object[] dynConstraints )
		{
			switch ( cursor )
			{
				case 0 :
					// dynConstraints must hold 53 boxed values in exactly the parameter order of
					// conditional_P000T2. Each is unboxed to an exact type, so a boxed int in a
					// short position, for example, throws InvalidCastException.
					return conditional_P000T2(context, (short)dynConstraints[0] , (short)dynConstraints[1] , (GeneXus.Utils.GxSimpleCollection<short>)dynConstraints[2] , (short)dynConstraints[3] , (GeneXus.Utils.GxSimpleCollection<short>)dynConstraints[4] , (GeneXus.Utils.GxSimpleCollection<short>)dynConstraints[5] , (short)dynConstraints[6] , (GeneXus.Utils.GxSimpleCollection<short>)dynConstraints[7] , (short)dynConstraints[8] , (short)dynConstraints[9] , (long)dynConstraints[10] , (long)dynConstraints[11] , (decimal)dynConstraints[12] , (decimal)dynConstraints[13] , (string)dynConstraints[14] , (bool)dynConstraints[15] , (int)dynConstraints[16] , (int)dynConstraints[17] , (string)dynConstraints[18] , (string)dynConstraints[19] , (string)dynConstraints[20] , (int)dynConstraints[21] , (DateTime)dynConstraints[22] , (DateTime)dynConstraints[23] , (DateTime)dynConstraints[24] , (DateTime)dynConstraints[25] , (DateTime)dynConstraints[26] , (DateTime)dynConstraints[27] , (long)dynConstraints[28] , (int)dynConstraints[29] , (int)dynConstraints[30] , (string)dynConstraints[31] , (int)dynConstraints[32] , (string)dynConstraints[33] , (short)dynConstraints[34] , (short)dynConstraints[35] , (long)dynConstraints[36] , (long)dynConstraints[37] , (decimal)dynConstraints[38] , (string)dynConstraints[39] , (long)dynConstraints[40] , (string)dynConstraints[41] , (string)dynConstraints[42] , (string)dynConstraints[43] , (DateTime)dynConstraints[44] , (DateTime)dynConstraints[45] , (DateTime)dynConstraints[46] , (long)dynConstraints[47] , (int)dynConstraints[48] , (string)dynConstraints[49] , (string)dynConstraints[50] , (long)dynConstraints[51] , (long)dynConstraints[52] );
			}
			return base.getDynamicStatement(cursor, context, dynConstraints);
		}

		/// <summary>
		/// Binds values for cursor 0. parms[0..38] are skip flags whose indexes match skippedParms
		/// and prmP000T2, and parms[39..77] hold the values in the same order, so flag i controls
		/// value 39+i.
		/// </summary>
		public void setParameters( int cursor ,
                                 IFieldSetter stmt ,
                                 Object[] parms )
		{
			switch ( cursor )
			{
				case 0 :
					// sIdx counts only the values actually bound, giving each the next placeholder
					// position. Example: with only company code and series set, flags 0, 33 and
					// 35–38 are zero, so position 1 is company code, 2 is series, and 3–6 are the
					// paging values.
					short sIdx;
					sIdx = 0;
					// conditional_P000T2 never flags company code, so it always becomes parameter
					// 1.
					if ( (short)parms[0] == 0 )
					{
						sIdx = (short)(sIdx+1);
						stmt.SetParameter(sIdx, (long)parms[39]);
					}
					if ( (short)parms[1] == 0 )
					{
						sIdx = (short)(sIdx+1);
						stmt.SetParameter(sIdx, (short)parms[40]);
					}
					if ( (short)parms[2] == 0 )
					{
						sIdx = (short)(sIdx+1);
						stmt.SetParameter(sIdx, (short)parms[41]);
					}
					if ( (short)parms[3] == 0 )
					{
						sIdx = (short)(sIdx+1);
						stmt.SetParameter(sIdx, (long)parms[42]);
					}
					if ( (short)parms[4] == 0 )
					{
						sIdx = (short)(sIdx+1);
						stmt.SetParameter(sIdx, (long)parms[43]);
					}
					// Slots 5–9 are the amount bounds. At most two are bound at once, and only in
					// the range case.
					if ( (short)parms[5] == 0 )
					{
						sIdx = (short)(sIdx+1);
						stmt.SetParameter(sIdx, (decimal)parms[44]);
					}
					if ( (short)parms[6] == 0 )
					{
						sIdx = (short)(sIdx+1);
						stmt.SetParameter(sIdx, (decimal)parms[45]);
					}
					if ( (short)parms[7] == 0 )
					{
						sIdx = (short)(sIdx+1);
						stmt.SetParameter(sIdx, (decimal)parms[46]);
					}
					if ( (short)parms[8] == 0 )
					{
						sIdx = (short)(sIdx+1);
						stmt.SetParameter(sIdx, (decimal)parms[47]);
					}
					if ( (short)parms[9] == 0 )
					{
						sIdx = (short)(sIdx+1);
						stmt.SetParameter(sIdx, (decimal)parms[48]);
					}
					// Slot 10 binds the LIKE pattern and slot 11 the exact currency code;
					// conditional_P000T2 never activates both.
					if ( (short)parms[10] == 0 )
					{
						sIdx = (short)(sIdx+1);
						stmt.SetParameter(sIdx, (string)parms[49]);
					}
					if ( (short)parms[11] == 0 )
					{
						sIdx = (short)(sIdx+1);
						stmt.SetParameter(sIdx, (string)parms[50]);
					}
					if ( (short)parms[12] == 0 )
					{
						sIdx = (short)(sIdx+1);
						stmt.SetParameter(sIdx, (string)parms[51]);
					}
					if ( (short)parms[13] == 0 )
					{
						sIdx = (short)(sIdx+1);
						stmt.SetParameter(sIdx, (string)parms[52]);
					}
					if ( (short)parms[14] == 0 )
					{
						sIdx = (short)(sIdx+1);
						stmt.SetParameter(sIdx, (string)parms[53]);
					}
					// The four inclusion-date slots use SetParameterDatetime, while the emission
					// and signature dates below use SetParameter.
					if ( (short)parms[15] == 0 )
					{
						sIdx = (short)(sIdx+1);
						stmt.SetParameterDatetime(sIdx, (DateTime)parms[54]);
					}
					if ( (short)parms[16] == 0 )
					{
						sIdx = (short)(sIdx+1);
						stmt.SetParameterDatetime(sIdx, (DateTime)parms[55]);
					}
					if ( (short)parms[17] == 0 )
					{
						sIdx = (short)(sIdx+1);
						stmt.SetParameterDatetime(sIdx, (DateTime)parms[56]);
					}
					if ( (short)parms[18] == 0 )
					{
						sIdx = (short)(sIdx+1);
						stmt.SetParameterDatetime(sIdx, (DateTime)parms[57]);
					}
					if ( (short)parms[19] == 0 )
					{
						sIdx = (short)(sIdx+1);
						stmt.SetParameter(sIdx, (DateTime)parms[58]);
					}
					if ( (short)parms[20] == 0 )
					{
						sIdx = (short)(sIdx+1);
						stmt.SetParameter(sIdx, (DateTime)parms[59]);
					}
					if ( (short)parms[21] == 0 )
					{
						sIdx = (short)(sIdx+1);
						stmt.SetParameter(sIdx, (DateTime)parms[60]);
					}
					if ( (short)parms[22] == 0 )
					{
						sIdx = (short)(sIdx+1);
						stmt.SetParameter(sIdx, (DateTime)parms[61]);
					}
					if ( (short)parms[23] == 0 )
					{
						sIdx = (short)(sIdx+1);
						stmt.SetParameter(sIdx, (DateTime)parms[62]);
					}
					if ( (short)parms[24] == 0 )
					{
						sIdx = (short)(sIdx+1);
						stmt.SetParameter(sIdx, (DateTime)parms[63]);
					}
					if ( (short)parms[25] == 0 )
					{
						sIdx = (short)(sIdx+1);
						stmt.SetParameter(sIdx, (DateTime)parms[64]);
					}
					if ( (short)parms[26] == 0 )
					{
						sIdx = (short)(sIdx+1);
						stmt.SetParameter(sIdx, (DateTime)parms[65]);
					}
					if ( (short)parms[27] == 0 )
					{
						sIdx = (short)(sIdx+1);
						stmt.SetParameter(sIdx, (long)parms[66]);
					}
					if ( (short)parms[28] == 0 )
					{
						sIdx = (short)(sIdx+1);
						stmt.SetParameter(sIdx, (int)parms[67]);
					}
					if ( (short)parms[29] == 0 )
					{
						sIdx = (short)(sIdx+1);
						stmt.SetParameter(sIdx, (int)parms[68]);
					}
					if ( (short)parms[30] == 0 )
					{
						sIdx = (short)(sIdx+1);
						stmt.SetParameter(sIdx, (int)parms[69]);
					}
					if ( (short)parms[31] == 0 )
					{
						sIdx = (short)(sIdx+1);
						stmt.SetParameter(sIdx, (int)parms[70]);
					}
					if ( (short)parms[32] == 0 )
					{
						sIdx = (short)(sIdx+1);
						stmt.SetParameter(sIdx, (int)parms[71]);
					}
					if ( (short)parms[33] == 0 )
					{
						sIdx = (short)(sIdx+1);
						stmt.SetParameter(sIdx, (string)parms[72]);
					}
					if ( (short)parms[34] == 0 )
					{
						sIdx = (short)(sIdx+1);
						stmt.SetParameter(sIdx, (string)parms[73]);
					}
					// Paging slots 35–38 are never flagged, so the last four positions always
					// receive From, To, From, To.
					if ( (short)parms[35] == 0 )
					{
						sIdx = (short)(sIdx+1);
						stmt.SetParameter(sIdx, (int)parms[74]);
					}
					if ( (short)parms[36] == 0 )
					{
						sIdx = (short)(sIdx+1);
						stmt.SetParameter(sIdx, (int)parms[75]);
					}
					if ( (short)parms[37] == 0 )
					{
						sIdx = (short)(sIdx+1);
						stmt.SetParameter(sIdx, (int)parms[76]);
					}
					if ( (short)parms[38] == 0 )
					{
						sIdx = (short)(sIdx+1);
						stmt.SetParameter(sIdx, (int)parms[77]);
					}
					break;
			}
		}

	}

}
