/*
 * Builds the full T-SQL text of a SQL Server stored procedure named SP_BUSCA_CFE_EMITIDOS in the
 * field AV11SQL, then calls S281. The generated procedure first checks its comma-separated list
 * inputs and fills in default paging values. It then builds a WHERE clause by string concatenation
 * from whichever optional filters are present. It appends a fixed ORDER BY, OFFSET/FETCH paging
 * and FOR XML EXPLICIT, runs the statement through sp_executesql and returns the XML in an output
 * parameter. The base SELECT, the paging defaults, the threshold compared with CFEEnvIntentos and
 * the debug flag are read from fields while the text is built, so they become literals in the
 * procedure body.
 */
using GeneXus.Data;
using GeneXus.Procedure;
using GeneXus.Utils;
using System;

namespace GeneXus.Programs
{
	public partial class pupd110 : GXProcedure
	{
		/// <summary>
		/// Builds the procedure text in AV11SQL by assigning the header once and then appending one
		/// line at a time, each followed by StringUtil.NewLine, so the stored definition keeps the
		/// same line layout as the strings below. Nothing runs against the database here; the T-SQL
		/// logic only runs when the created procedure is called. AV17Debug,
		/// AV18ValorQueBloqueiaCFE, AV19NumeroDaPagina, AV20QtdRegistrosPorPagina and
		/// AV21SQLBuscaCFE are read once, while the text is built. Changing those fields later
		/// affects only procedures created afterwards.
		/// </summary>
		protected void S151()
		{
			AV11SQL = "";
			// Assigns rather than appends, so whatever AV11SQL held before is discarded and the
			// text always begins with CREATE PROCEDURE. Every parameter except the three OUTPUT
			// ones at the end is a filter or paging input. The body treats a filter as absent when
			// it is NULL, zero, empty or the string '0'.
			AV11SQL = "CREATE PROCEDURE [SP_BUSCA_CFE_EMITIDOS] (" + GeneXus.Utils.StringUtil.NewLine();
			AV11SQL = AV11SQL + "				@EmpCodigo AS VARCHAR(10)," + GeneXus.Utils.StringUtil.NewLine();
			// The type list is later pasted verbatim inside IN ( ), so '1, 3' becomes CFETipo IN
			// (1, 3). That is why the body rejects any character other than digits, commas and
			// spaces before using the list. Up to 500 characters are accepted.
			AV11SQL = AV11SQL + "				@CFETipoLista AS VARCHAR(500), /* Recebe os tipos já separados por vírgula */" + GeneXus.Utils.StringUtil.NewLine();
			AV11SQL = AV11SQL + "				@CFESerie AS VARCHAR(2)," + GeneXus.Utils.StringUtil.NewLine();
			// Number bounds are NUMERIC(7), so they hold at most seven digits. The body casts them
			// to NVARCHAR(7), which is wide enough for any positive value of that type. A zero or
			// NULL bound counts as not given.
			AV11SQL = AV11SQL + "				@CFENumeroInicial AS NUMERIC(7)," + GeneXus.Utils.StringUtil.NewLine();
			AV11SQL = AV11SQL + "				@CFENumeroFinal AS NUMERIC(7)," + GeneXus.Utils.StringUtil.NewLine();
			AV11SQL = AV11SQL + "				@CFENumReferencia AS NUMERIC(18)," + GeneXus.Utils.StringUtil.NewLine();
			// Each date filter is a start/end pair. A start counts as given only when it is later
			// than @ValorDateTimeBranco. An end is only looked at by the branches that fire for a
			// given start, so an end on its own never filters anything.
			AV11SQL = AV11SQL + "				@CFEDatInclusaoInicial AS DATETIME," + GeneXus.Utils.StringUtil.NewLine();
			AV11SQL = AV11SQL + "				@CFEDatInclusaoFinal AS DATETIME," + GeneXus.Utils.StringUtil.NewLine();
			AV11SQL = AV11SQL + "				@CFEDatAssinaturaInicial AS DATETIME," + GeneXus.Utils.StringUtil.NewLine();
			AV11SQL = AV11SQL + "				@CFEDatAssinaturaFinal AS DATETIME," + GeneXus.Utils.StringUtil.NewLine();
			AV11SQL = AV11SQL + "				@CFEDatEmissInicial AS DATETIME," + GeneXus.Utils.StringUtil.NewLine();
			AV11SQL = AV11SQL + "				@CFEDatEmissFinal AS DATETIME," + GeneXus.Utils.StringUtil.NewLine();
			AV11SQL = AV11SQL + "				@CFEUsrCodigo AS DECIMAL(10)," + GeneXus.Utils.StringUtil.NewLine();
			// The status codes arrive as a comma-separated list, checked by the same character
			// pattern as the other lists and pasted into CFEStatus IN ( ). The 30-character limit
			// caps the list, for example fifteen single-digit codes with their fourteen commas
			// take 29 characters.
			AV11SQL = AV11SQL + "				@CFEStatusLista AS VARCHAR(30), /* Recebe os status já separados por vírgula */" + GeneXus.Utils.StringUtil.NewLine();
			AV11SQL = AV11SQL + "				@CFERcpNroDocumento AS VARCHAR(20)," + GeneXus.Utils.StringUtil.NewLine();
			AV11SQL = AV11SQL + "				@CFERcpRazSocial AS VARCHAR(150)," + GeneXus.Utils.StringUtil.NewLine();
			// This single character is compared as a string. '0', empty and NULL all mean no
			// filter, so only a value such as '1' narrows the search.
			AV11SQL = AV11SQL + "				@CFERcpIsEmailInvalido AS VARCHAR(1)," + GeneXus.Utils.StringUtil.NewLine();
			AV11SQL = AV11SQL + "				@CFEStatusAcuseLista AS VARCHAR(30)," + GeneXus.Utils.StringUtil.NewLine();
			AV11SQL = AV11SQL + "				@CFEOrigemLista AS VARCHAR(30)," + GeneXus.Utils.StringUtil.NewLine();
			// Only the value 1 turns this filter on; 0 and NULL both leave it off. It is the only
			// input whose predicate uses @ValorQueBloqueiaCFE.
			AV11SQL = AV11SQL + "				@IsBuscarCFEBloqueado BIT," + GeneXus.Utils.StringUtil.NewLine();
			// The currency filter holds three characters at most, and the body picks the
			// comparison by length. One or two characters give a substring LIKE, and exactly three
			// give an equality test.
			AV11SQL = AV11SQL + "				@CFETotTipMoeda AS VARCHAR(3)," + GeneXus.Utils.StringUtil.NewLine();
			// These amount bounds have two decimals and are compared against CFETotMntGrid with
			// the same four-case start/end logic as the number bounds. Values of zero or less
			// count as not given.
			AV11SQL = AV11SQL + "				@CFEMontoInicial AS NUMERIC(17,2)," + GeneXus.Utils.StringUtil.NewLine();
			AV11SQL = AV11SQL + "				@CFEMontoFinal AS NUMERIC(17,2)," + GeneXus.Utils.StringUtil.NewLine();
			AV11SQL = AV11SQL + "				@CFEPdeCodigo AS NUMERIC(10)," + GeneXus.Utils.StringUtil.NewLine();
			// These BIT filters can only require the column to equal 1. The body tests > 0, so
			// passing 0 has the same effect as passing NULL.
			AV11SQL = AV11SQL + "				@CFECobranzaPropia AS BIT," + GeneXus.Utils.StringUtil.NewLine();
			AV11SQL = AV11SQL + "				@CFEPagoCuentaTerceros AS BIT," + GeneXus.Utils.StringUtil.NewLine();
			// If either paging input is NULL or zero, the body replaces both with the defaults
			// fixed in at build time. A page number passed together with a zero page size is
			// therefore lost.
			AV11SQL = AV11SQL + "				@NumeroDaPagina AS NUMERIC(18), /* Recebe número da página (utilizado para não buscar os dados todos de uma só vez) */" + GeneXus.Utils.StringUtil.NewLine();
			AV11SQL = AV11SQL + "				@QtdRegistrosPorPagina AS NUMERIC(18), /* Recebe a quantidade de registros por página */" + GeneXus.Utils.StringUtil.NewLine();
			// @XML receives the FOR XML EXPLICIT result of the dynamic query through
			// sp_executesql. @SQLFinal receives the executed text, which the body blanks unless
			// debug was on when the procedure was built. @Excepcion is written only in the CATCH
			// block, so on success it keeps whatever value the caller passed in.
			AV11SQL = AV11SQL + "				@XML AS NVARCHAR(MAX) OUTPUT," + GeneXus.Utils.StringUtil.NewLine();
			AV11SQL = AV11SQL + "				@SQLFinal AS NVARCHAR(MAX) OUTPUT, /* Retorna a SQL gerada quando debug habilitado */" + GeneXus.Utils.StringUtil.NewLine();
			AV11SQL = AV11SQL + "				@Excepcion AS NVARCHAR(MAX) OUTPUT) /* Erro retornado quando exceção */" + GeneXus.Utils.StringUtil.NewLine();
			AV11SQL = AV11SQL + "AS" + GeneXus.Utils.StringUtil.NewLine();
			// Bare NewLine appends only put blank lines into the stored text; they have no effect
			// on how the procedure runs.
			AV11SQL += GeneXus.Utils.StringUtil.NewLine();
			AV11SQL = AV11SQL + "	SET NOCOUNT ON /* Omite mensagens ao usuário. Aumenta a performance. */" + GeneXus.Utils.StringUtil.NewLine();
			AV11SQL += GeneXus.Utils.StringUtil.NewLine();
			// Everything down to END TRY runs inside the TRY. Any error of severity above 10 jumps
			// to the CATCH block, which reports the message and returns 1 instead of raising the
			// error to the caller. That includes the RAISERROR below, a failed type conversion and
			// an error from the dynamic query.
			AV11SQL = AV11SQL + "	BEGIN TRY /* This not only creates less performance overhead, it also makes error reporting more accurate with significantly less programming. */" + GeneXus.Utils.StringUtil.NewLine();
			AV11SQL += GeneXus.Utils.StringUtil.NewLine();
			AV11SQL = AV11SQL + "		/* Trata paginação*/" + GeneXus.Utils.StringUtil.NewLine();
			// Paging defaults are applied before anything else, so @SQLBasePaging, built a few
			// lines later, sees usable numbers. Example: page 0 with size 20 meets the first test,
			// so both values are reset and the requested size of 20 is replaced by the default.
			AV11SQL = AV11SQL + "		IF  (@NumeroDaPagina IS NULL OR @NumeroDaPagina = 0) OR" + GeneXus.Utils.StringUtil.NewLine();
			AV11SQL = AV11SQL + "			(@QtdRegistrosPorPagina IS NULL OR @QtdRegistrosPorPagina = 0)" + GeneXus.Utils.StringUtil.NewLine();
			AV11SQL = AV11SQL + "			BEGIN" + GeneXus.Utils.StringUtil.NewLine();
			AV11SQL += GeneXus.Utils.StringUtil.NewLine();
			AV11SQL = AV11SQL + "				/* Busca a primeira página com valores padrão */" + GeneXus.Utils.StringUtil.NewLine();
			// AV19NumeroDaPagina is formatted by StringUtil.Str with a width of 18 and no
			// decimals, then trimmed, so a value of 1 is written as SET @NumeroDaPagina = 1.
			// Because this is literal text, the default is frozen into the procedure when it is
			// created.
			AV11SQL = AV11SQL + "				SET @NumeroDaPagina = " + StringUtil.Trim( StringUtil.Str( AV19NumeroDaPagina, 18, 0)) + GeneXus.Utils.StringUtil.NewLine();
			// The default page size from AV20QtdRegistrosPorPagina gets the same formatting, and
			// the two defaults are always applied together.
			AV11SQL = AV11SQL + "				SET @QtdRegistrosPorPagina = " + StringUtil.Trim( StringUtil.Str( AV20QtdRegistrosPorPagina, 18, 0)) + GeneXus.Utils.StringUtil.NewLine();
			AV11SQL += GeneXus.Utils.StringUtil.NewLine();
			AV11SQL = AV11SQL + "			END" + GeneXus.Utils.StringUtil.NewLine();
			AV11SQL += GeneXus.Utils.StringUtil.NewLine();
			// These locals hold the pieces of the dynamic statement, joined at the end in the
			// order base, filter, order, paging, XML. That order matters because OFFSET/FETCH must
			// follow ORDER BY and @SQLBaseXML closes the parenthesis opened in @SQLBase. The
			// statement and parameter-definition strings are NVARCHAR because sp_executesql only
			// accepts Unicode text for them.
			AV11SQL = AV11SQL + "		DECLARE @SQLBase AS NVARCHAR(MAX), /* Define SQL base do COUNT */" + GeneXus.Utils.StringUtil.NewLine();
			AV11SQL = AV11SQL + "				@SQLBaseXML AS NVARCHAR(MAX), /* Define o final da SQL base que converte para XML */" + GeneXus.Utils.StringUtil.NewLine();
			AV11SQL = AV11SQL + "				@SQLBaseOrder AS NVARCHAR(MAX), /* SQL para ordenação do resultado (Ordenação que já tínhamos na FENMERO) */" + GeneXus.Utils.StringUtil.NewLine();
			AV11SQL = AV11SQL + "				@SQLBasePaging AS NVARCHAR(MAX), /* SQL para paginação */" + GeneXus.Utils.StringUtil.NewLine();
			AV11SQL = AV11SQL + "				@SQLParm AS NVARCHAR(MAX), /* Define WHERE para rodar com o COUNT */" + GeneXus.Utils.StringUtil.NewLine();
			AV11SQL = AV11SQL + "				@SQLTemWhere AS BIT, /* Indica se o COUNT terá WHERE ou não */" + GeneXus.Utils.StringUtil.NewLine();
			AV11SQL = AV11SQL + "				@SQLParmDefinition AS NVARCHAR(MAX), /* Parâmetros de entradas passados ao SP_EXECUTESQL */" + GeneXus.Utils.StringUtil.NewLine();
			AV11SQL = AV11SQL + "				@ValorDateTimeBranco AS DATETIME, /* Valor de datetime em branco */" + GeneXus.Utils.StringUtil.NewLine();
			AV11SQL = AV11SQL + "				@ValorQueBloqueiaCFE SMALLINT, /* Valor considerado CFE bloqueado no DorraVia */" + GeneXus.Utils.StringUtil.NewLine();
			AV11SQL = AV11SQL + "				@Debug AS BIT /* Ativa ou não debug. IMPORTANTE: Em produção desativar */" + GeneXus.Utils.StringUtil.NewLine();
			AV11SQL += GeneXus.Utils.StringUtil.NewLine();
			AV11SQL = AV11SQL + "		/* Seta variáveis de controle */" + GeneXus.Utils.StringUtil.NewLine();
			// The base query comes from AV21SQLBuscaCFE, trimmed and placed inside a single-quoted
			// T-SQL literal. It must not contain a lone single quote, or the CREATE PROCEDURE text
			// will not parse. It must also produce the universal-table column layout that FOR XML
			// EXPLICIT expects. Finally, it must be a query that can take a WHERE clause appended
			// directly after it.
			AV11SQL = AV11SQL + "		SET @SQLBase = 'SELECT @XML = (" + StringUtil.Trim( AV21SQLBuscaCFE) + "'" + GeneXus.Utils.StringUtil.NewLine();
			// This ORDER BY is fixed and always present, and OFFSET/FETCH needs it; without it the
			// paging clause would not compile.
			AV11SQL = AV11SQL + "		SET @SQLBaseOrder = ' ORDER BY EmpCodigo, CFEDatInclusao DESC' /* SQL para ordenação do resultado (Ordenação que já tínhamos na FENMERO) */" + GeneXus.Utils.StringUtil.NewLine();
			// The paging clause is built as text and SQL Server computes the offset when the query
			// runs. Example: page 3 with 50 per page becomes OFFSET ((3 - 1) * 50) ROWS FETCH NEXT
			// 50 ROWS ONLY, which skips 100 rows and returns rows 101 to 150. A negative page
			// number passes the defaulting step and gives a negative offset, which SQL Server
			// rejects, so that call ends in CATCH.
			AV11SQL = AV11SQL + "		SET @SQLBasePaging = ' OFFSET ((' + CAST(@NumeroDaPagina AS VARCHAR(MAX)) + ' - 1) * ' + CAST(@QtdRegistrosPorPagina AS VARCHAR(MAX)) + ') ROWS FETCH NEXT ' + CAST(@QtdRegistrosPorPagina AS VARCHAR(MAX)) + ' ROWS ONLY' /* SQL para paginação */" + GeneXus.Utils.StringUtil.NewLine();
			// FOR XML EXPLICIT turns the paged rows into one XML value. The trailing parenthesis
			// ends the subquery, so SELECT @XML = (...) assigns that single value.
			AV11SQL = AV11SQL + "		SET @SQLBaseXML = ' FOR XML EXPLICIT)' /* Cláusula que converte resultado para formato XML */" + GeneXus.Utils.StringUtil.NewLine();
			// @SQLParm starts empty and only receives ' WHERE ' inside the filter block.
			// @SQLTemWhere switches to 1 after the first predicate is written, so every later
			// predicate gets an AND prefix.
			AV11SQL = AV11SQL + "		SET @SQLParm = '' /* Inicializa sem parâmetros */" + GeneXus.Utils.StringUtil.NewLine();
			AV11SQL = AV11SQL + "		SET @SQLTemWhere = 0 /* Inicializa sem where na query */" + GeneXus.Utils.StringUtil.NewLine();
			// @XML is the only parameter declared for the dynamic statement. Every filter value
			// reaches it as literal text already placed into @SQLParm, which is why numbers are
			// cast and string values have their quotes doubled.
			AV11SQL = AV11SQL + "		SET @SQLParmDefinition = '@XML NVARCHAR(MAX) OUTPUT' /* Parâmetro necessário pra o SP_EXECUTESQL). */" + GeneXus.Utils.StringUtil.NewLine();
			// The date checks compare against this sentinel, and any start date at or before it is
			// treated as an empty date.
			AV11SQL = AV11SQL + "		SET @ValorDateTimeBranco = '01/01/1900 00:00:00' /* Valor de data em branco. Antigamente usávamos '01/01/1753 00:00:00'*/" + GeneXus.Utils.StringUtil.NewLine();
			// AV18ValorQueBloqueiaCFE is formatted like the paging defaults and fixed into the
			// text. Only the blocked-documents predicate uses it.
			AV11SQL = AV11SQL + "		SET @ValorQueBloqueiaCFE = " + StringUtil.Trim( StringUtil.Str( AV18ValorQueBloqueiaCFE, 18, 0)) + " /* Valor considerado CFE bloqueado no DorraVia */" + GeneXus.Utils.StringUtil.NewLine();
			// StringUtil.Str with a width of 1 and no decimals writes AV17Debug as one digit, so
			// SET @Debug receives a single-digit literal.
			AV11SQL = AV11SQL + "		SET @Debug = " + StringUtil.Trim( StringUtil.Str( AV17Debug, 1, 0)) + " /* Ativar ou não debug (0 ou 1). Se ativado SP retorna a SQL executada em banco no parâmetro &SQLFinal*/" + GeneXus.Utils.StringUtil.NewLine();
			AV11SQL += GeneXus.Utils.StringUtil.NewLine();
			AV11SQL = AV11SQL + "		/* Listas devem conter somente números separados por vírgula */" + GeneXus.Utils.StringUtil.NewLine();
			// This check runs before any list is pasted into SQL. The pattern '%[^0-9, ]%' matches
			// when any character is not a digit, comma or space, so '1, 2,3' passes while '1;2' or
			// 'A' fails. A NULL list makes LIKE evaluate to unknown rather than true, so NULL
			// lists pass here and are skipped later by their own IS NOT NULL checks.
			AV11SQL = AV11SQL + "		IF  @CFETipoLista LIKE '%[^0-9, ]%' OR" + GeneXus.Utils.StringUtil.NewLine();
			AV11SQL = AV11SQL + "			@CFEStatusLista LIKE '%[^0-9, ]%' OR" + GeneXus.Utils.StringUtil.NewLine();
			AV11SQL = AV11SQL + "			@CFEStatusAcuseLista LIKE '%[^0-9, ]%' OR" + GeneXus.Utils.StringUtil.NewLine();
			AV11SQL = AV11SQL + "			@CFEOrigemLista LIKE '%[^0-9, ]%'" + GeneXus.Utils.StringUtil.NewLine();
			// Severity 16 inside TRY sends control straight to CATCH, so no filter is built and no
			// query runs. The caller gets 'Lista de valores inválida' in @Excepcion and return
			// code 1.
			AV11SQL = AV11SQL + "			RAISERROR('Lista de valores inválida', 16, 1)" + GeneXus.Utils.StringUtil.NewLine();
			AV11SQL += GeneXus.Utils.StringUtil.NewLine();
			AV11SQL = AV11SQL + "		/* Tem WHERE? Monta os filtros */" + GeneXus.Utils.StringUtil.NewLine();
			// The filter block runs only when at least one filter is present. When none is,
			// everything down to the matching END is skipped: no query runs, @XML and @SQLFinal
			// keep the caller's values, and the procedure still returns 0. Comparing the VARCHAR
			// @EmpCodigo with 0 converts it to an integer. An empty value therefore becomes 0 and
			// counts as absent, while a non-numeric value raises a conversion error that goes to
			// CATCH.
			AV11SQL = AV11SQL + "		IF  (@EmpCodigo IS NOT NULL AND @EmpCodigo > 0) OR" + GeneXus.Utils.StringUtil.NewLine();
			AV11SQL = AV11SQL + "			(@CFETipoLista IS NOT NULL AND LEN(@CFETipoLista) > 0 AND @CFETipoLista <> '0') OR " + GeneXus.Utils.StringUtil.NewLine();
			AV11SQL = AV11SQL + "			(@CFESerie IS NOT NULL AND LEN(@CFESerie) > 0 AND @CFESerie <> '0') OR" + GeneXus.Utils.StringUtil.NewLine();
			AV11SQL = AV11SQL + "			(@CFENumeroInicial IS NOT NULL AND @CFENumeroInicial > 0) OR" + GeneXus.Utils.StringUtil.NewLine();
			AV11SQL = AV11SQL + "			(@CFENumeroFinal IS NOT NULL AND @CFENumeroFinal > 0) OR" + GeneXus.Utils.StringUtil.NewLine();
			AV11SQL = AV11SQL + "			(@CFENumReferencia IS NOT NULL AND @CFENumReferencia > 0) OR" + GeneXus.Utils.StringUtil.NewLine();
			// Only the start date of each pair is tested here, so an end date alone cannot open
			// the block.
			AV11SQL = AV11SQL + "			(@CFEDatInclusaoInicial IS NOT NULL AND @CFEDatInclusaoInicial > @ValorDateTimeBranco) OR" + GeneXus.Utils.StringUtil.NewLine();
			AV11SQL = AV11SQL + "			(@CFEDatAssinaturaInicial IS NOT NULL AND @CFEDatAssinaturaInicial > @ValorDateTimeBranco) OR" + GeneXus.Utils.StringUtil.NewLine();
			AV11SQL = AV11SQL + "			(@CFEDatEmissInicial IS NOT NULL AND @CFEDatEmissInicial > @ValorDateTimeBranco) OR" + GeneXus.Utils.StringUtil.NewLine();
			AV11SQL = AV11SQL + "			(@CFEStatusLista IS NOT NULL AND LEN(@CFEStatusLista) > 0 AND @CFEStatusLista <> '0') OR" + GeneXus.Utils.StringUtil.NewLine();
			AV11SQL = AV11SQL + "			(@CFERcpNroDocumento IS NOT NULL AND LEN(@CFERcpNroDocumento) > 0 AND @CFERcpNroDocumento <> '0') OR" + GeneXus.Utils.StringUtil.NewLine();
			AV11SQL = AV11SQL + "			(@CFERcpRazSocial IS NOT NULL AND LEN(@CFERcpRazSocial) > 0 AND @CFERcpRazSocial <> '0') OR" + GeneXus.Utils.StringUtil.NewLine();
			AV11SQL = AV11SQL + "			(@CFERcpIsEmailInvalido IS NOT NULL AND LEN(@CFERcpIsEmailInvalido) > 0 AND @CFERcpIsEmailInvalido <> '0') OR" + GeneXus.Utils.StringUtil.NewLine();
			AV11SQL = AV11SQL + "			(@CFEStatusAcuseLista IS NOT NULL AND LEN(@CFEStatusAcuseLista) > 0 AND @CFEStatusAcuseLista <> '0') OR" + GeneXus.Utils.StringUtil.NewLine();
			AV11SQL = AV11SQL + "			(@CFEOrigemLista IS NOT NULL AND LEN(@CFEOrigemLista) > 0 AND @CFEOrigemLista <> '0') OR" + GeneXus.Utils.StringUtil.NewLine();
			// This flag alone, with every other input empty, is enough to enter the block and run
			// a query that returns only blocked documents.
			AV11SQL = AV11SQL + "			(@IsBuscarCFEBloqueado = 1) OR" + GeneXus.Utils.StringUtil.NewLine();
			AV11SQL = AV11SQL + "			(@CFETotTipMoeda IS NOT NULL AND LEN(@CFETotTipMoeda) > 0 AND @CFETotTipMoeda <> '0') OR" + GeneXus.Utils.StringUtil.NewLine();
			AV11SQL = AV11SQL + "			(@CFEMontoInicial IS NOT NULL AND @CFEMontoInicial > 0) OR" + GeneXus.Utils.StringUtil.NewLine();
			AV11SQL = AV11SQL + "			(@CFEMontoFinal IS NOT NULL AND @CFEMontoFinal > 0) OR" + GeneXus.Utils.StringUtil.NewLine();
			AV11SQL = AV11SQL + "			(@CFEPdeCodigo IS NOT NULL AND @CFEPdeCodigo > 0) OR" + GeneXus.Utils.StringUtil.NewLine();
			AV11SQL = AV11SQL + "			(@CFEUsrCodigo IS NOT NULL AND @CFEUsrCodigo > 0) OR" + GeneXus.Utils.StringUtil.NewLine();
			AV11SQL = AV11SQL + "			(@CFECobranzaPropia IS NOT NULL AND @CFECobranzaPropia > 0) OR" + GeneXus.Utils.StringUtil.NewLine();
			AV11SQL = AV11SQL + "			(@CFEPagoCuentaTerceros IS NOT NULL AND @CFEPagoCuentaTerceros > 0)" + GeneXus.Utils.StringUtil.NewLine();
			AV11SQL = AV11SQL + "			BEGIN" + GeneXus.Utils.StringUtil.NewLine();
			AV11SQL += GeneXus.Utils.StringUtil.NewLine();
			// The keyword is written once, padded with spaces on both sides, so it joins the base
			// query text and the first predicate without running the words together.
			AV11SQL = AV11SQL + "				SET @SQLParm = ' WHERE '" + GeneXus.Utils.StringUtil.NewLine();
			AV11SQL += GeneXus.Utils.StringUtil.NewLine();
			AV11SQL = AV11SQL + "				/* " + GeneXus.Utils.StringUtil.NewLine();
			AV11SQL = AV11SQL + "					Tem EmpCodigo" + GeneXus.Utils.StringUtil.NewLine();
			AV11SQL = AV11SQL + "					Ou busca por EmpCodigo ou por CFEEmpRuc, nunca pelos dois por que não há necessidade" + GeneXus.Utils.StringUtil.NewLine();
			AV11SQL = AV11SQL + "				*/" + GeneXus.Utils.StringUtil.NewLine();
			// EmpCodigo is tested first, so when present it is always the first predicate and
			// needs no AND. Every later branch checks @SQLTemWhere instead.
			AV11SQL = AV11SQL + "				IF @EmpCodigo IS NOT NULL AND @EmpCodigo > 0" + GeneXus.Utils.StringUtil.NewLine();
			AV11SQL = AV11SQL + "					BEGIN" + GeneXus.Utils.StringUtil.NewLine();
			// Both operands are VARCHAR, so the caller's text is copied as given after passing the
			// integer conversion above. '12' yields EmpCodigo = 12, and '012' yields EmpCodigo =
			// 012.
			AV11SQL = AV11SQL + "						SET @SQLParm = @SQLParm + 'EmpCodigo = ' + @EmpCodigo" + GeneXus.Utils.StringUtil.NewLine();
			AV11SQL = AV11SQL + "						SET @SQLTemWhere = 1 /* Utilizado nos ifs para saber se precisa colocar o AND ou não */" + GeneXus.Utils.StringUtil.NewLine();
			AV11SQL = AV11SQL + "					END	" + GeneXus.Utils.StringUtil.NewLine();
			AV11SQL += GeneXus.Utils.StringUtil.NewLine();
			AV11SQL = AV11SQL + "				/* Tem CFETipo */" + GeneXus.Utils.StringUtil.NewLine();
			// Every remaining filter follows the same shape: check that the input is present, then
			// append the predicate with a leading ' AND ' if @SQLTemWhere is 1 and without it
			// otherwise. Each branch then sets @SQLTemWhere to 1. Keeping that shape stops two
			// predicates from running together and stops a WHERE from being followed directly by
			// AND.
			AV11SQL = AV11SQL + "				IF @CFETipoLista IS NOT NULL AND LEN(@CFETipoLista) > 0 AND @CFETipoLista <> '0'" + GeneXus.Utils.StringUtil.NewLine();
			AV11SQL = AV11SQL + "					BEGIN" + GeneXus.Utils.StringUtil.NewLine();
			AV11SQL += GeneXus.Utils.StringUtil.NewLine();
			AV11SQL = AV11SQL + "						IF @SQLTemWhere = 1" + GeneXus.Utils.StringUtil.NewLine();
			AV11SQL = AV11SQL + "							BEGIN" + GeneXus.Utils.StringUtil.NewLine();
			// Example: with EmpCodigo '5' already written and a list '1, 3', @SQLParm becomes '
			// WHERE EmpCodigo = 5 AND CFETipo IN (1, 3)'. The list is pasted unquoted and relies
			// on the character check at the top.
			AV11SQL = AV11SQL + "								SET @SQLParm = @SQLParm + ' AND CFETipo IN (' + @CFETipoLista + ')'" + GeneXus.Utils.StringUtil.NewLine();
			AV11SQL = AV11SQL + "							END" + GeneXus.Utils.StringUtil.NewLine();
			AV11SQL = AV11SQL + "						ELSE" + GeneXus.Utils.StringUtil.NewLine();
			AV11SQL = AV11SQL + "							BEGIN" + GeneXus.Utils.StringUtil.NewLine();
			// Without an earlier predicate the clause follows ' WHERE ' directly, giving ' WHERE
			// CFETipo IN (1, 3)'.
			AV11SQL = AV11SQL + "								SET @SQLParm = @SQLParm + 'CFETipo IN (' + @CFETipoLista + ')'" + GeneXus.Utils.StringUtil.NewLine();
			AV11SQL = AV11SQL + "							END" + GeneXus.Utils.StringUtil.NewLine();
			AV11SQL += GeneXus.Utils.StringUtil.NewLine();
			AV11SQL = AV11SQL + "						SET @SQLTemWhere = 1 /* Utilizado nos ifs para saber se precisa colocar o AND ou não */" + GeneXus.Utils.StringUtil.NewLine();
			AV11SQL = AV11SQL + "					END" + GeneXus.Utils.StringUtil.NewLine();
			AV11SQL += GeneXus.Utils.StringUtil.NewLine();
			AV11SQL = AV11SQL + "				/* Tem CFESerie */" + GeneXus.Utils.StringUtil.NewLine();
			// As with the other string inputs, '0' here means no series filter.
			AV11SQL = AV11SQL + "				IF @CFESerie IS NOT NULL AND LEN(@CFESerie) > 0 AND @CFESerie <> '0'" + GeneXus.Utils.StringUtil.NewLine();
			AV11SQL = AV11SQL + "					BEGIN" + GeneXus.Utils.StringUtil.NewLine();
			AV11SQL += GeneXus.Utils.StringUtil.NewLine();
			AV11SQL = AV11SQL + "						IF @SQLTemWhere = 1" + GeneXus.Utils.StringUtil.NewLine();
			AV11SQL = AV11SQL + "							BEGIN" + GeneXus.Utils.StringUtil.NewLine();
			// The value is upper-cased and each single quote is doubled before it is wrapped in
			// quotes, so it stays one string literal in the dynamic SQL. Example: 'a' gives
			// CFESerie = 'A', and x'y gives CFESerie = 'X''Y'.
			AV11SQL = AV11SQL + "								SET @SQLParm = @SQLParm + ' AND CFESerie = ''' + UPPER(REPLACE(@CFESerie, '''', '''''')) + ''''" + GeneXus.Utils.StringUtil.NewLine();
			AV11SQL = AV11SQL + "							END" + GeneXus.Utils.StringUtil.NewLine();
			AV11SQL = AV11SQL + "						ELSE" + GeneXus.Utils.StringUtil.NewLine();
			AV11SQL = AV11SQL + "							BEGIN" + GeneXus.Utils.StringUtil.NewLine();
			AV11SQL = AV11SQL + "								SET @SQLParm = @SQLParm + 'CFESerie = ''' + UPPER(REPLACE(@CFESerie, '''', '''''')) + ''''" + GeneXus.Utils.StringUtil.NewLine();
			AV11SQL = AV11SQL + "							END" + GeneXus.Utils.StringUtil.NewLine();
			AV11SQL += GeneXus.Utils.StringUtil.NewLine();
			AV11SQL = AV11SQL + "						SET @SQLTemWhere = 1 /* Utilizado nos ifs para saber se precisa colocar o AND ou não */" + GeneXus.Utils.StringUtil.NewLine();
			AV11SQL = AV11SQL + "					END" + GeneXus.Utils.StringUtil.NewLine();
			AV11SQL += GeneXus.Utils.StringUtil.NewLine();
			AV11SQL = AV11SQL + "				/* Tem CFENumeroInicial e CFENumeroFinal VAZIO */" + GeneXus.Utils.StringUtil.NewLine();
			// Number range handling splits into four mutually exclusive cases: start only, end
			// only, equal bounds and different bounds. When each bound is positive, zero or NULL,
			// at most one CFENumero predicate is written. This first case, start only, becomes
			// CFENumero >= start.
			AV11SQL = AV11SQL + "				IF (@CFENumeroInicial IS NOT NULL AND @CFENumeroInicial > 0) AND (@CFENumeroFinal IS NULL OR @CFENumeroFinal = 0)" + GeneXus.Utils.StringUtil.NewLine();
			AV11SQL = AV11SQL + "					BEGIN" + GeneXus.Utils.StringUtil.NewLine();
			AV11SQL += GeneXus.Utils.StringUtil.NewLine();
			AV11SQL = AV11SQL + "						IF @SQLTemWhere = 1" + GeneXus.Utils.StringUtil.NewLine();
			AV11SQL = AV11SQL + "							BEGIN" + GeneXus.Utils.StringUtil.NewLine();
			// The NVARCHAR(7) cast fits any positive NUMERIC(7); for example, 1500 is written as
			// CFENumero >= 1500.
			AV11SQL = AV11SQL + "								SET @SQLParm = @SQLParm + ' AND CFENumero >= ' + CAST(@CFENumeroInicial AS NVARCHAR(7))" + GeneXus.Utils.StringUtil.NewLine();
			AV11SQL = AV11SQL + "							END" + GeneXus.Utils.StringUtil.NewLine();
			AV11SQL = AV11SQL + "						ELSE" + GeneXus.Utils.StringUtil.NewLine();
			AV11SQL = AV11SQL + "							BEGIN" + GeneXus.Utils.StringUtil.NewLine();
			AV11SQL = AV11SQL + "								SET @SQLParm = @SQLParm + 'CFENumero >= ' + CAST(@CFENumeroInicial AS NVARCHAR(7))" + GeneXus.Utils.StringUtil.NewLine();
			AV11SQL = AV11SQL + "							END" + GeneXus.Utils.StringUtil.NewLine();
			AV11SQL += GeneXus.Utils.StringUtil.NewLine();
			AV11SQL = AV11SQL + "						SET @SQLTemWhere = 1 /* Utilizado nos ifs para saber se precisa colocar o AND ou não */" + GeneXus.Utils.StringUtil.NewLine();
			AV11SQL = AV11SQL + "					END" + GeneXus.Utils.StringUtil.NewLine();
			AV11SQL += GeneXus.Utils.StringUtil.NewLine();
			AV11SQL = AV11SQL + "				/* Tem CFENumeroFinal e CFENumeroInicial VAZIO */" + GeneXus.Utils.StringUtil.NewLine();
			// End only becomes CFENumero <= end, so every number up to and including the end
			// matches.
			AV11SQL = AV11SQL + "				IF (@CFENumeroFinal IS NOT NULL AND @CFENumeroFinal > 0) AND (@CFENumeroInicial IS NULL OR @CFENumeroInicial = 0)" + GeneXus.Utils.StringUtil.NewLine();
			AV11SQL = AV11SQL + "					BEGIN" + GeneXus.Utils.StringUtil.NewLine();
			AV11SQL += GeneXus.Utils.StringUtil.NewLine();
			AV11SQL = AV11SQL + "						IF @SQLTemWhere = 1" + GeneXus.Utils.StringUtil.NewLine();
			AV11SQL = AV11SQL + "							BEGIN" + GeneXus.Utils.StringUtil.NewLine();
			AV11SQL = AV11SQL + "								SET @SQLParm = @SQLParm + ' AND CFENumero <= ' + CAST(@CFENumeroFinal AS NVARCHAR(7))" + GeneXus.Utils.StringUtil.NewLine();
			AV11SQL = AV11SQL + "							END" + GeneXus.Utils.StringUtil.NewLine();
			AV11SQL = AV11SQL + "						ELSE" + GeneXus.Utils.StringUtil.NewLine();
			AV11SQL = AV11SQL + "							BEGIN" + GeneXus.Utils.StringUtil.NewLine();
			AV11SQL = AV11SQL + "								SET @SQLParm = @SQLParm + 'CFENumero <= ' + CAST(@CFENumeroFinal AS NVARCHAR(7))" + GeneXus.Utils.StringUtil.NewLine();
			AV11SQL = AV11SQL + "							END" + GeneXus.Utils.StringUtil.NewLine();
			AV11SQL += GeneXus.Utils.StringUtil.NewLine();
			AV11SQL = AV11SQL + "						SET @SQLTemWhere = 1 /* Utilizado nos ifs para saber se precisa colocar o AND ou não */" + GeneXus.Utils.StringUtil.NewLine();
			AV11SQL = AV11SQL + "					END" + GeneXus.Utils.StringUtil.NewLine();
			AV11SQL += GeneXus.Utils.StringUtil.NewLine();
			AV11SQL = AV11SQL + "				/* Tem CFENumeroInicial e CFENumeroFinal MAS SÃO IGUAIS */" + GeneXus.Utils.StringUtil.NewLine();
			// Equal bounds produce a plain equality rather than BETWEEN x AND x; both forms select
			// the same rows.
			AV11SQL = AV11SQL + "				IF  (@CFENumeroInicial IS NOT NULL AND @CFENumeroInicial > 0) AND" + GeneXus.Utils.StringUtil.NewLine();
			AV11SQL = AV11SQL + "					(@CFENumeroFinal IS NOT NULL AND @CFENumeroFinal > 0) AND" + GeneXus.Utils.StringUtil.NewLine();
			AV11SQL = AV11SQL + "					(@CFENumeroInicial = @CFENumeroFinal)" + GeneXus.Utils.StringUtil.NewLine();
			AV11SQL = AV11SQL + "					BEGIN" + GeneXus.Utils.StringUtil.NewLine();
			AV11SQL += GeneXus.Utils.StringUtil.NewLine();
			AV11SQL = AV11SQL + "						IF @SQLTemWhere = 1" + GeneXus.Utils.StringUtil.NewLine();
			AV11SQL = AV11SQL + "							BEGIN" + GeneXus.Utils.StringUtil.NewLine();
			AV11SQL = AV11SQL + "								SET @SQLParm = @SQLParm + ' AND CFENumero = ' + CAST(@CFENumeroInicial AS NVARCHAR(7))" + GeneXus.Utils.StringUtil.NewLine();
			AV11SQL = AV11SQL + "							END" + GeneXus.Utils.StringUtil.NewLine();
			AV11SQL = AV11SQL + "						ELSE" + GeneXus.Utils.StringUtil.NewLine();
			AV11SQL = AV11SQL + "							BEGIN" + GeneXus.Utils.StringUtil.NewLine();
			AV11SQL = AV11SQL + "								SET @SQLParm = @SQLParm + 'CFENumero = ' + CAST(@CFENumeroInicial AS NVARCHAR(7))" + GeneXus.Utils.StringUtil.NewLine();
			AV11SQL = AV11SQL + "							END" + GeneXus.Utils.StringUtil.NewLine();
			AV11SQL += GeneXus.Utils.StringUtil.NewLine();
			AV11SQL = AV11SQL + "						SET @SQLTemWhere = 1 /* Utilizado nos ifs para saber se precisa colocar o AND ou não */" + GeneXus.Utils.StringUtil.NewLine();
			AV11SQL = AV11SQL + "					END" + GeneXus.Utils.StringUtil.NewLine();
			AV11SQL += GeneXus.Utils.StringUtil.NewLine();
			AV11SQL = AV11SQL + "				/* Tem CFENumeroInicial e CFENumeroFinal E SÃO DIFERENTES */" + GeneXus.Utils.StringUtil.NewLine();
			// Different bounds produce an inclusive BETWEEN with the bounds in the order given. A
			// start larger than the end, such as 200 and 100, gives BETWEEN 200 AND 100, which
			// matches no rows.
			AV11SQL = AV11SQL + "				IF  (@CFENumeroInicial IS NOT NULL AND @CFENumeroInicial > 0) AND" + GeneXus.Utils.StringUtil.NewLine();
			AV11SQL = AV11SQL + "					(@CFENumeroFinal IS NOT NULL AND @CFENumeroFinal > 0) AND" + GeneXus.Utils.StringUtil.NewLine();
			AV11SQL = AV11SQL + "					(@CFENumeroInicial <> @CFENumeroFinal)" + GeneXus.Utils.StringUtil.NewLine();
			AV11SQL = AV11SQL + "					BEGIN" + GeneXus.Utils.StringUtil.NewLine();
			AV11SQL += GeneXus.Utils.StringUtil.NewLine();
			AV11SQL = AV11SQL + "						IF @SQLTemWhere = 1" + GeneXus.Utils.StringUtil.NewLine();
			AV11SQL = AV11SQL + "							BEGIN" + GeneXus.Utils.StringUtil.NewLine();
			// Example: bounds 100 and 200 give ' AND CFENumero BETWEEN 100 AND 200' when an
			// earlier predicate exists.
			AV11SQL = AV11SQL + "								SET @SQLParm = @SQLParm + ' AND CFENumero BETWEEN ' + CAST(@CFENumeroInicial AS NVARCHAR(7)) + ' AND ' + CAST(@CFENumeroFinal AS NVARCHAR(7))" + GeneXus.Utils.StringUtil.NewLine();
			AV11SQL = AV11SQL + "							END" + GeneXus.Utils.StringUtil.NewLine();
			AV11SQL = AV11SQL + "						ELSE" + GeneXus.Utils.StringUtil.NewLine();
			AV11SQL = AV11SQL + "							BEGIN" + GeneXus.Utils.StringUtil.NewLine();
			AV11SQL = AV11SQL + "								SET @SQLParm = @SQLParm + 'CFENumero BETWEEN ' + CAST(@CFENumeroInicial AS NVARCHAR(7)) + ' AND ' + CAST(@CFENumeroFinal AS NVARCHAR(7))" + GeneXus.Utils.StringUtil.NewLine();
			AV11SQL = AV11SQL + "							END" + GeneXus.Utils.StringUtil.NewLine();
			AV11SQL += GeneXus.Utils.StringUtil.NewLine();
			AV11SQL = AV11SQL + "						SET @SQLTemWhere = 1 /* Utilizado nos ifs para saber se precisa colocar o AND ou não */" + GeneXus.Utils.StringUtil.NewLine();
			AV11SQL = AV11SQL + "					END" + GeneXus.Utils.StringUtil.NewLine();
			AV11SQL += GeneXus.Utils.StringUtil.NewLine();
			AV11SQL = AV11SQL + "				/* Tem CFENumReferencia */" + GeneXus.Utils.StringUtil.NewLine();
			// The reference number is NUMERIC(18), and the NVARCHAR(18) cast holds all 18 of its
			// digits.
			AV11SQL = AV11SQL + "				IF (@CFENumReferencia IS NOT NULL AND @CFENumReferencia > 0)" + GeneXus.Utils.StringUtil.NewLine();
			AV11SQL = AV11SQL + "					BEGIN" + GeneXus.Utils.StringUtil.NewLine();
			AV11SQL += GeneXus.Utils.StringUtil.NewLine();
			AV11SQL = AV11SQL + "						IF @SQLTemWhere = 1" + GeneXus.Utils.StringUtil.NewLine();
			AV11SQL = AV11SQL + "							BEGIN" + GeneXus.Utils.StringUtil.NewLine();
			AV11SQL = AV11SQL + "								SET @SQLParm = @SQLParm + ' AND CFENumReferencia = ' + CAST(@CFENumReferencia AS NVARCHAR(18))" + GeneXus.Utils.StringUtil.NewLine();
			AV11SQL = AV11SQL + "							END" + GeneXus.Utils.StringUtil.NewLine();
			AV11SQL = AV11SQL + "						ELSE" + GeneXus.Utils.StringUtil.NewLine();
			AV11SQL = AV11SQL + "							BEGIN" + GeneXus.Utils.StringUtil.NewLine();
			AV11SQL = AV11SQL + "								SET @SQLParm = @SQLParm + 'CFENumReferencia = ' + CAST(@CFENumReferencia AS NVARCHAR(18))" + GeneXus.Utils.StringUtil.NewLine();
			AV11SQL = AV11SQL + "							END" + GeneXus.Utils.StringUtil.NewLine();
			AV11SQL += GeneXus.Utils.StringUtil.NewLine();
			AV11SQL = AV11SQL + "						SET @SQLTemWhere = 1 /* Utilizado nos ifs para saber se precisa colocar o AND ou não */" + GeneXus.Utils.StringUtil.NewLine();
			AV11SQL += GeneXus.Utils.StringUtil.NewLine();
			AV11SQL = AV11SQL + "					END" + GeneXus.Utils.StringUtil.NewLine();
			AV11SQL += GeneXus.Utils.StringUtil.NewLine();
			AV11SQL = AV11SQL + "				/* Tem CFEDatInclusaoInicial e CFEDatInclusaoFinal VAZIO */" + GeneXus.Utils.StringUtil.NewLine();
			// Unlike the number filters, a start date without an end date becomes an equality, not
			// >=. It matches only rows whose CFEDatInclusao equals that exact moment, time part
			// included.
			AV11SQL = AV11SQL + "				IF  (@CFEDatInclusaoInicial IS NOT NULL AND @CFEDatInclusaoInicial > @ValorDateTimeBranco) AND" + GeneXus.Utils.StringUtil.NewLine();
			AV11SQL = AV11SQL + "					(@CFEDatInclusaoFinal IS NULL OR @CFEDatInclusaoFinal = @ValorDateTimeBranco)" + GeneXus.Utils.StringUtil.NewLine();
			AV11SQL = AV11SQL + "					BEGIN" + GeneXus.Utils.StringUtil.NewLine();
			AV11SQL += GeneXus.Utils.StringUtil.NewLine();
			AV11SQL = AV11SQL + "					IF @SQLTemWhere = 1" + GeneXus.Utils.StringUtil.NewLine();
			AV11SQL = AV11SQL + "						BEGIN" + GeneXus.Utils.StringUtil.NewLine();
			// CONVERT style 127 writes the value in ISO 8601 form with a T between date and time.
			// SQL Server reads that form back the same way under any language or DATEFORMAT
			// setting. The surrounding doubled quotes make the dynamic SQL see a quoted literal.
			AV11SQL = AV11SQL + "								SET @SQLParm = @SQLParm + ' AND CFEDatInclusao = ''' + CONVERT(NVARCHAR, @CFEDatInclusaoInicial, 127) + ''''" + GeneXus.Utils.StringUtil.NewLine();
			AV11SQL = AV11SQL + "							END" + GeneXus.Utils.StringUtil.NewLine();
			AV11SQL = AV11SQL + "						ELSE" + GeneXus.Utils.StringUtil.NewLine();
			AV11SQL = AV11SQL + "							BEGIN" + GeneXus.Utils.StringUtil.NewLine();
			AV11SQL = AV11SQL + "								SET @SQLParm = @SQLParm + 'CFEDatInclusao = ''' + CONVERT(NVARCHAR, @CFEDatInclusaoInicial, 127) + ''''" + GeneXus.Utils.StringUtil.NewLine();
			AV11SQL = AV11SQL + "							END" + GeneXus.Utils.StringUtil.NewLine();
			AV11SQL += GeneXus.Utils.StringUtil.NewLine();
			AV11SQL = AV11SQL + "						SET @SQLTemWhere = 1 /* Utilizado nos ifs para saber se precisa colocar o AND ou não */" + GeneXus.Utils.StringUtil.NewLine();
			AV11SQL += GeneXus.Utils.StringUtil.NewLine();
			AV11SQL = AV11SQL + "					END" + GeneXus.Utils.StringUtil.NewLine();
			AV11SQL += GeneXus.Utils.StringUtil.NewLine();
			AV11SQL = AV11SQL + "				/* Tem CFEDatInclusaoInicial e CFEDatInclusaoFinal MAS SÃO IGUAIS */" + GeneXus.Utils.StringUtil.NewLine();
			// Equal start and end give the same equality as the start-only case above.
			AV11SQL = AV11SQL + "				IF  (@CFEDatInclusaoInicial IS NOT NULL AND @CFEDatInclusaoInicial > @ValorDateTimeBranco) AND" + GeneXus.Utils.StringUtil.NewLine();
			AV11SQL = AV11SQL + "					(@CFEDatInclusaoFinal IS NOT NULL AND @CFEDatInclusaoFinal > @ValorDateTimeBranco) AND" + GeneXus.Utils.StringUtil.NewLine();
			AV11SQL = AV11SQL + "					(@CFEDatInclusaoInicial = @CFEDatInclusaoFinal) /* Datas iguais */" + GeneXus.Utils.StringUtil.NewLine();
			AV11SQL = AV11SQL + "					BEGIN" + GeneXus.Utils.StringUtil.NewLine();
			AV11SQL += GeneXus.Utils.StringUtil.NewLine();
			AV11SQL = AV11SQL + "					IF @SQLTemWhere = 1" + GeneXus.Utils.StringUtil.NewLine();
			AV11SQL = AV11SQL + "						BEGIN" + GeneXus.Utils.StringUtil.NewLine();
			AV11SQL = AV11SQL + "								SET @SQLParm = @SQLParm + ' AND CFEDatInclusao = ''' + CONVERT(NVARCHAR, @CFEDatInclusaoInicial, 127) + ''''" + GeneXus.Utils.StringUtil.NewLine();
			AV11SQL = AV11SQL + "							END" + GeneXus.Utils.StringUtil.NewLine();
			AV11SQL = AV11SQL + "						ELSE" + GeneXus.Utils.StringUtil.NewLine();
			AV11SQL = AV11SQL + "							BEGIN" + GeneXus.Utils.StringUtil.NewLine();
			AV11SQL = AV11SQL + "								SET @SQLParm = @SQLParm + 'CFEDatInclusao = ''' + CONVERT(NVARCHAR, @CFEDatInclusaoInicial, 127) + ''''" + GeneXus.Utils.StringUtil.NewLine();
			AV11SQL = AV11SQL + "							END" + GeneXus.Utils.StringUtil.NewLine();
			AV11SQL += GeneXus.Utils.StringUtil.NewLine();
			AV11SQL = AV11SQL + "						SET @SQLTemWhere = 1 /* Utilizado nos ifs para saber se precisa colocar o AND ou não */" + GeneXus.Utils.StringUtil.NewLine();
			AV11SQL += GeneXus.Utils.StringUtil.NewLine();
			AV11SQL = AV11SQL + "					END" + GeneXus.Utils.StringUtil.NewLine();
			AV11SQL += GeneXus.Utils.StringUtil.NewLine();
			AV11SQL = AV11SQL + "				/* Tem CFEDatInclusaoInicial e CFEDatInclusaoFinal E SÃO DIFERENTES */" + GeneXus.Utils.StringUtil.NewLine();
			// Different start and end give an inclusive BETWEEN in parentheses. The comparison
			// uses full datetime values, so an end given at midnight excludes later times on that
			// day. An end earlier than the start matches nothing.
			AV11SQL = AV11SQL + "				IF  (@CFEDatInclusaoInicial IS NOT NULL AND @CFEDatInclusaoInicial > @ValorDateTimeBranco) AND" + GeneXus.Utils.StringUtil.NewLine();
			AV11SQL = AV11SQL + "					(@CFEDatInclusaoFinal IS NOT NULL AND @CFEDatInclusaoFinal > @ValorDateTimeBranco) AND " + GeneXus.Utils.StringUtil.NewLine();
			AV11SQL = AV11SQL + "					(@CFEDatInclusaoInicial <> @CFEDatInclusaoFinal) /* Datas diferentes */" + GeneXus.Utils.StringUtil.NewLine();
			AV11SQL = AV11SQL + "					BEGIN" + GeneXus.Utils.StringUtil.NewLine();
			AV11SQL += GeneXus.Utils.StringUtil.NewLine();
			AV11SQL = AV11SQL + "					IF @SQLTemWhere = 1" + GeneXus.Utils.StringUtil.NewLine();
			AV11SQL = AV11SQL + "						BEGIN" + GeneXus.Utils.StringUtil.NewLine();
			// In this literal, '''' + ' AND ''' produces the closing quote of the start date, the
			// word AND and the opening quote of the end date. The final ''')' closes the end date
			// and the parenthesis.
			AV11SQL = AV11SQL + "								SET @SQLParm = @SQLParm + ' AND (CFEDatInclusao BETWEEN ''' + CONVERT(NVARCHAR, @CFEDatInclusaoInicial, 127) + '''' + ' AND ''' + CONVERT(NVARCHAR, @CFEDatInclusaoFinal, 127) + ''')'" + GeneXus.Utils.StringUtil.NewLine();
			AV11SQL = AV11SQL + "							END" + GeneXus.Utils.StringUtil.NewLine();
			AV11SQL = AV11SQL + "						ELSE" + GeneXus.Utils.StringUtil.NewLine();
			AV11SQL = AV11SQL + "							BEGIN" + GeneXus.Utils.StringUtil.NewLine();
			AV11SQL = AV11SQL + "								SET @SQLParm = @SQLParm + '(CFEDatInclusao BETWEEN ''' + CONVERT(NVARCHAR, @CFEDatInclusaoInicial, 127) + '''' + ' AND ''' + CONVERT(NVARCHAR, @CFEDatInclusaoFinal, 127) + ''')'" + GeneXus.Utils.StringUtil.NewLine();
			AV11SQL = AV11SQL + "							END" + GeneXus.Utils.StringUtil.NewLine();
			AV11SQL += GeneXus.Utils.StringUtil.NewLine();
			AV11SQL = AV11SQL + "						SET @SQLTemWhere = 1 /* Utilizado nos ifs para saber se precisa colocar o AND ou não */" + GeneXus.Utils.StringUtil.NewLine();
			AV11SQL += GeneXus.Utils.StringUtil.NewLine();
			AV11SQL = AV11SQL + "					END" + GeneXus.Utils.StringUtil.NewLine();
			AV11SQL += GeneXus.Utils.StringUtil.NewLine();
			AV11SQL = AV11SQL + "				/* Tem CFEDatAssinaturaInicial e CFEDatAssinaturaFinal VAZIO */" + GeneXus.Utils.StringUtil.NewLine();
			// Signature dates follow the same three cases as inclusion dates, on column
			// CFEDatAssinatura. A lone start gives the same equality, and the values use the same
			// ISO 8601 conversion.
			AV11SQL = AV11SQL + "				IF  (@CFEDatAssinaturaInicial IS NOT NULL AND @CFEDatAssinaturaInicial > @ValorDateTimeBranco) AND" + GeneXus.Utils.StringUtil.NewLine();
			AV11SQL = AV11SQL + "					(@CFEDatAssinaturaFinal IS NULL OR @CFEDatAssinaturaFinal = @ValorDateTimeBranco)" + GeneXus.Utils.StringUtil.NewLine();
			AV11SQL = AV11SQL + "					BEGIN" + GeneXus.Utils.StringUtil.NewLine();
			AV11SQL += GeneXus.Utils.StringUtil.NewLine();
			AV11SQL = AV11SQL + "					IF @SQLTemWhere = 1" + GeneXus.Utils.StringUtil.NewLine();
			AV11SQL = AV11SQL + "						BEGIN" + GeneXus.Utils.StringUtil.NewLine();
			AV11SQL = AV11SQL + "								SET @SQLParm = @SQLParm + ' AND CFEDatAssinatura = ''' + CONVERT(NVARCHAR, @CFEDatAssinaturaInicial, 127) + ''''" + GeneXus.Utils.StringUtil.NewLine();
			AV11SQL = AV11SQL + "							END" + GeneXus.Utils.StringUtil.NewLine();
			AV11SQL = AV11SQL + "						ELSE" + GeneXus.Utils.StringUtil.NewLine();
			AV11SQL = AV11SQL + "							BEGIN" + GeneXus.Utils.StringUtil.NewLine();
			AV11SQL = AV11SQL + "								SET @SQLParm = @SQLParm + 'CFEDatAssinatura = ''' + CONVERT(NVARCHAR, @CFEDatAssinaturaInicial, 127) + ''''" + GeneXus.Utils.StringUtil.NewLine();
			AV11SQL = AV11SQL + "							END" + GeneXus.Utils.StringUtil.NewLine();
			AV11SQL += GeneXus.Utils.StringUtil.NewLine();
			AV11SQL = AV11SQL + "						SET @SQLTemWhere = 1 /* Utilizado nos ifs para saber se precisa colocar o AND ou não */" + GeneXus.Utils.StringUtil.NewLine();
			AV11SQL += GeneXus.Utils.StringUtil.NewLine();
			AV11SQL = AV11SQL + "					END" + GeneXus.Utils.StringUtil.NewLine();
			AV11SQL += GeneXus.Utils.StringUtil.NewLine();
			AV11SQL = AV11SQL + "				/* Tem CFEDatAssinaturaInicial e CFEDatAssinaturaFinal MAS SÃO IGUAIS */" + GeneXus.Utils.StringUtil.NewLine();
			AV11SQL = AV11SQL + "				IF  (@CFEDatAssinaturaInicial IS NOT NULL AND @CFEDatAssinaturaInicial > @ValorDateTimeBranco) AND" + GeneXus.Utils.StringUtil.NewLine();
			AV11SQL = AV11SQL + "					(@CFEDatAssinaturaFinal IS NOT NULL AND @CFEDatAssinaturaFinal > @ValorDateTimeBranco) AND" + GeneXus.Utils.StringUtil.NewLine();
			AV11SQL = AV11SQL + "					(@CFEDatAssinaturaInicial = @CFEDatAssinaturaFinal) /* Datas iguais */" + GeneXus.Utils.StringUtil.NewLine();
			AV11SQL = AV11SQL + "					BEGIN" + GeneXus.Utils.StringUtil.NewLine();
			AV11SQL += GeneXus.Utils.StringUtil.NewLine();
			AV11SQL = AV11SQL + "					IF @SQLTemWhere = 1" + GeneXus.Utils.StringUtil.NewLine();
			AV11SQL = AV11SQL + "						BEGIN" + GeneXus.Utils.StringUtil.NewLine();
			AV11SQL = AV11SQL + "								SET @SQLParm = @SQLParm + ' AND CFEDatAssinatura = ''' + CONVERT(NVARCHAR, @CFEDatAssinaturaInicial, 127) + ''''" + GeneXus.Utils.StringUtil.NewLine();
			AV11SQL = AV11SQL + "							END" + GeneXus.Utils.StringUtil.NewLine();
			AV11SQL = AV11SQL + "						ELSE" + GeneXus.Utils.StringUtil.NewLine();
			AV11SQL = AV11SQL + "							BEGIN" + GeneXus.Utils.StringUtil.NewLine();
			AV11SQL = AV11SQL + "								SET @SQLParm = @SQLParm + 'CFEDatAssinatura = ''' + CONVERT(NVARCHAR, @CFEDatAssinaturaInicial, 127) + ''''" + GeneXus.Utils.StringUtil.NewLine();
			AV11SQL = AV11SQL + "							END" + GeneXus.Utils.StringUtil.NewLine();
			AV11SQL += GeneXus.Utils.StringUtil.NewLine();
			AV11SQL = AV11SQL + "						SET @SQLTemWhere = 1 /* Utilizado nos ifs para saber se precisa colocar o AND ou não */" + GeneXus.Utils.StringUtil.NewLine();
			AV11SQL += GeneXus.Utils.StringUtil.NewLine();
			AV11SQL = AV11SQL + "					END" + GeneXus.Utils.StringUtil.NewLine();
			AV11SQL += GeneXus.Utils.StringUtil.NewLine();
			AV11SQL = AV11SQL + "				/* Tem CFEDatAssinaturaInicial e CFEDatAssinaturaFinal E SÃO DIFERENTES */" + GeneXus.Utils.StringUtil.NewLine();
			AV11SQL = AV11SQL + "				IF  (@CFEDatAssinaturaInicial IS NOT NULL AND @CFEDatAssinaturaInicial > @ValorDateTimeBranco) AND" + GeneXus.Utils.StringUtil.NewLine();
			AV11SQL = AV11SQL + "					(@CFEDatAssinaturaFinal IS NOT NULL AND @CFEDatAssinaturaFinal > @ValorDateTimeBranco) AND " + GeneXus.Utils.StringUtil.NewLine();
			AV11SQL = AV11SQL + "					(@CFEDatAssinaturaInicial <> @CFEDatAssinaturaFinal) /* Datas diferentes */" + GeneXus.Utils.StringUtil.NewLine();
			AV11SQL = AV11SQL + "					BEGIN" + GeneXus.Utils.StringUtil.NewLine();
			AV11SQL += GeneXus.Utils.StringUtil.NewLine();
			AV11SQL = AV11SQL + "					IF @SQLTemWhere = 1" + GeneXus.Utils.StringUtil.NewLine();
			AV11SQL = AV11SQL + "						BEGIN" + GeneXus.Utils.StringUtil.NewLine();
			AV11SQL = AV11SQL + "								SET @SQLParm = @SQLParm + ' AND (CFEDatAssinatura BETWEEN ''' + CONVERT(NVARCHAR, @CFEDatAssinaturaInicial, 127) + '''' + ' AND ''' + CONVERT(NVARCHAR, @CFEDatAssinaturaFinal, 127) + ''')'" + GeneXus.Utils.StringUtil.NewLine();
			AV11SQL = AV11SQL + "							END" + GeneXus.Utils.StringUtil.NewLine();
			AV11SQL = AV11SQL + "						ELSE" + GeneXus.Utils.StringUtil.NewLine();
			AV11SQL = AV11SQL + "							BEGIN" + GeneXus.Utils.StringUtil.NewLine();
			AV11SQL = AV11SQL + "								SET @SQLParm = @SQLParm + '(CFEDatAssinatura BETWEEN ''' + CONVERT(NVARCHAR, @CFEDatAssinaturaInicial, 127) + '''' + ' AND ''' + CONVERT(NVARCHAR, @CFEDatAssinaturaFinal, 127) + ''')'" + GeneXus.Utils.StringUtil.NewLine();
			AV11SQL = AV11SQL + "							END" + GeneXus.Utils.StringUtil.NewLine();
			AV11SQL += GeneXus.Utils.StringUtil.NewLine();
			AV11SQL = AV11SQL + "						SET @SQLTemWhere = 1 /* Utilizado nos ifs para saber se precisa colocar o AND ou não */" + GeneXus.Utils.StringUtil.NewLine();
			AV11SQL += GeneXus.Utils.StringUtil.NewLine();
			AV11SQL = AV11SQL + "					END" + GeneXus.Utils.StringUtil.NewLine();
			AV11SQL += GeneXus.Utils.StringUtil.NewLine();
			AV11SQL = AV11SQL + "				/* Tem CFEDatEmissInicial e CFEDatEmissFinal VAZIO */" + GeneXus.Utils.StringUtil.NewLine();
			// Emission dates repeat the pattern on CFEDatEmiss. As with the other date pairs, an
			// end date given without a start adds nothing to @SQLParm.
			AV11SQL = AV11SQL + "				IF  (@CFEDatEmissInicial IS NOT NULL AND @CFEDatEmissInicial > @ValorDateTimeBranco) AND" + GeneXus.Utils.StringUtil.NewLine();
			AV11SQL = AV11SQL + "					(@CFEDatEmissFinal IS NULL OR @CFEDatEmissFinal = @ValorDateTimeBranco)" + GeneXus.Utils.StringUtil.NewLine();
			AV11SQL = AV11SQL + "					BEGIN" + GeneXus.Utils.StringUtil.NewLine();
			AV11SQL += GeneXus.Utils.StringUtil.NewLine();
			AV11SQL = AV11SQL + "					IF @SQLTemWhere = 1" + GeneXus.Utils.StringUtil.NewLine();
			AV11SQL = AV11SQL + "						BEGIN" + GeneXus.Utils.StringUtil.NewLine();
			AV11SQL = AV11SQL + "								SET @SQLParm = @SQLParm + ' AND CFEDatEmiss = ''' + CONVERT(NVARCHAR, @CFEDatEmissInicial, 127) + ''''" + GeneXus.Utils.StringUtil.NewLine();
			AV11SQL = AV11SQL + "							END" + GeneXus.Utils.StringUtil.NewLine();
			AV11SQL = AV11SQL + "						ELSE" + GeneXus.Utils.StringUtil.NewLine();
			AV11SQL = AV11SQL + "							BEGIN" + GeneXus.Utils.StringUtil.NewLine();
			AV11SQL = AV11SQL + "								SET @SQLParm = @SQLParm + 'CFEDatEmiss = ''' + CONVERT(NVARCHAR, @CFEDatEmissInicial, 127) + ''''" + GeneXus.Utils.StringUtil.NewLine();
			AV11SQL = AV11SQL + "							END" + GeneXus.Utils.StringUtil.NewLine();
			AV11SQL += GeneXus.Utils.StringUtil.NewLine();
			AV11SQL = AV11SQL + "						SET @SQLTemWhere = 1 /* Utilizado nos ifs para saber se precisa colocar o AND ou não */" + GeneXus.Utils.StringUtil.NewLine();
			AV11SQL += GeneXus.Utils.StringUtil.NewLine();
			AV11SQL = AV11SQL + "					END" + GeneXus.Utils.StringUtil.NewLine();
			AV11SQL += GeneXus.Utils.StringUtil.NewLine();
			AV11SQL = AV11SQL + "				/* Tem CFEDatEmissInicial e CFEDatEmissFinal MAS SÃO IGUAIS */" + GeneXus.Utils.StringUtil.NewLine();
			AV11SQL = AV11SQL + "				IF  (@CFEDatEmissInicial IS NOT NULL AND @CFEDatEmissInicial > @ValorDateTimeBranco) AND" + GeneXus.Utils.StringUtil.NewLine();
			AV11SQL = AV11SQL + "					(@CFEDatEmissFinal IS NOT NULL AND @CFEDatEmissFinal > @ValorDateTimeBranco) AND" + GeneXus.Utils.StringUtil.NewLine();
			AV11SQL = AV11SQL + "					(@CFEDatEmissInicial = @CFEDatEmissFinal) /* Datas iguais */" + GeneXus.Utils.StringUtil.NewLine();
			AV11SQL = AV11SQL + "					BEGIN" + GeneXus.Utils.StringUtil.NewLine();
			AV11SQL += GeneXus.Utils.StringUtil.NewLine();
			AV11SQL = AV11SQL + "					IF @SQLTemWhere = 1" + GeneXus.Utils.StringUtil.NewLine();
			AV11SQL = AV11SQL + "						BEGIN" + GeneXus.Utils.StringUtil.NewLine();
			AV11SQL = AV11SQL + "								SET @SQLParm = @SQLParm + ' AND CFEDatEmiss = ''' + CONVERT(NVARCHAR, @CFEDatEmissInicial, 127) + ''''" + GeneXus.Utils.StringUtil.NewLine();
			AV11SQL = AV11SQL + "							END" + GeneXus.Utils.StringUtil.NewLine();
			AV11SQL = AV11SQL + "						ELSE" + GeneXus.Utils.StringUtil.NewLine();
			AV11SQL = AV11SQL + "							BEGIN" + GeneXus.Utils.StringUtil.NewLine();
			AV11SQL = AV11SQL + "								SET @SQLParm = @SQLParm + 'CFEDatEmiss = ''' + CONVERT(NVARCHAR, @CFEDatEmissInicial, 127) + ''''" + GeneXus.Utils.StringUtil.NewLine();
			AV11SQL = AV11SQL + "							END" + GeneXus.Utils.StringUtil.NewLine();
			AV11SQL += GeneXus.Utils.StringUtil.NewLine();
			AV11SQL = AV11SQL + "						SET @SQLTemWhere = 1 /* Utilizado nos ifs para saber se precisa colocar o AND ou não */" + GeneXus.Utils.StringUtil.NewLine();
			AV11SQL += GeneXus.Utils.StringUtil.NewLine();
			AV11SQL = AV11SQL + "					END" + GeneXus.Utils.StringUtil.NewLine();
			AV11SQL += GeneXus.Utils.StringUtil.NewLine();
			AV11SQL = AV11SQL + "				/* Tem CFEDatEmissInicial e CFEDatEmissFinal E SÃO DIFERENTES */" + GeneXus.Utils.StringUtil.NewLine();
			AV11SQL = AV11SQL + "				IF  (@CFEDatEmissInicial IS NOT NULL AND @CFEDatEmissInicial > @ValorDateTimeBranco) AND" + GeneXus.Utils.StringUtil.NewLine();
			AV11SQL = AV11SQL + "					(@CFEDatEmissFinal IS NOT NULL AND @CFEDatEmissFinal > @ValorDateTimeBranco) AND " + GeneXus.Utils.StringUtil.NewLine();
			AV11SQL = AV11SQL + "					(@CFEDatEmissInicial <> @CFEDatEmissFinal) /* Datas diferentes */" + GeneXus.Utils.StringUtil.NewLine();
			AV11SQL = AV11SQL + "					BEGIN" + GeneXus.Utils.StringUtil.NewLine();
			AV11SQL += GeneXus.Utils.StringUtil.NewLine();
			AV11SQL = AV11SQL + "					IF @SQLTemWhere = 1" + GeneXus.Utils.StringUtil.NewLine();
			AV11SQL = AV11SQL + "						BEGIN" + GeneXus.Utils.StringUtil.NewLine();
			AV11SQL = AV11SQL + "								SET @SQLParm = @SQLParm + ' AND (CFEDatEmiss BETWEEN ''' + CONVERT(NVARCHAR, @CFEDatEmissInicial, 127) + '''' + ' AND ''' + CONVERT(NVARCHAR, @CFEDatEmissFinal, 127) + ''')'" + GeneXus.Utils.StringUtil.NewLine();
			AV11SQL = AV11SQL + "							END" + GeneXus.Utils.StringUtil.NewLine();
			AV11SQL = AV11SQL + "						ELSE" + GeneXus.Utils.StringUtil.NewLine();
			AV11SQL = AV11SQL + "							BEGIN" + GeneXus.Utils.StringUtil.NewLine();
			AV11SQL = AV11SQL + "								SET @SQLParm = @SQLParm + '(CFEDatEmiss BETWEEN ''' + CONVERT(NVARCHAR, @CFEDatEmissInicial, 127) + '''' + ' AND ''' + CONVERT(NVARCHAR, @CFEDatEmissFinal, 127) + ''')'" + GeneXus.Utils.StringUtil.NewLine();
			AV11SQL = AV11SQL + "							END" + GeneXus.Utils.StringUtil.NewLine();
			AV11SQL += GeneXus.Utils.StringUtil.NewLine();
			AV11SQL = AV11SQL + "						SET @SQLTemWhere = 1 /* Utilizado nos ifs para saber se precisa colocar o AND ou não */" + GeneXus.Utils.StringUtil.NewLine();
			AV11SQL += GeneXus.Utils.StringUtil.NewLine();
			AV11SQL = AV11SQL + "					END" + GeneXus.Utils.StringUtil.NewLine();
			AV11SQL += GeneXus.Utils.StringUtil.NewLine();
			AV11SQL = AV11SQL + "				/*(@CFECobranzaPropia)*/" + GeneXus.Utils.StringUtil.NewLine();
			// This BIT parameter is tested with > 0, so it applies only when it is 1.
			AV11SQL = AV11SQL + "				IF @CFECobranzaPropia IS NOT NULL AND @CFECobranzaPropia > 0" + GeneXus.Utils.StringUtil.NewLine();
			AV11SQL = AV11SQL + "					BEGIN" + GeneXus.Utils.StringUtil.NewLine();
			AV11SQL += GeneXus.Utils.StringUtil.NewLine();
			AV11SQL = AV11SQL + "						IF @SQLTemWhere = 1" + GeneXus.Utils.StringUtil.NewLine();
			AV11SQL = AV11SQL + "							BEGIN" + GeneXus.Utils.StringUtil.NewLine();
			// Casting a BIT of 1 to VARCHAR(1) yields '1', giving CFECobranzaPropia = 1.
			AV11SQL = AV11SQL + "								SET @SQLParm = @SQLParm + ' AND CFECobranzaPropia = ' + CAST(@CFECobranzaPropia AS VARCHAR(1))" + GeneXus.Utils.StringUtil.NewLine();
			AV11SQL = AV11SQL + "							END" + GeneXus.Utils.StringUtil.NewLine();
			AV11SQL = AV11SQL + "						ELSE" + GeneXus.Utils.StringUtil.NewLine();
			AV11SQL = AV11SQL + "							BEGIN" + GeneXus.Utils.StringUtil.NewLine();
			AV11SQL = AV11SQL + "								SET @SQLParm = @SQLParm + 'CFECobranzaPropia = ' + CAST(@CFECobranzaPropia AS VARCHAR(1))" + GeneXus.Utils.StringUtil.NewLine();
			AV11SQL = AV11SQL + "							END" + GeneXus.Utils.StringUtil.NewLine();
			AV11SQL += GeneXus.Utils.StringUtil.NewLine();
			AV11SQL = AV11SQL + "						SET @SQLTemWhere = 1 /* Utilizado nos ifs para saber se precisa colocar o AND ou não */" + GeneXus.Utils.StringUtil.NewLine();
			AV11SQL += GeneXus.Utils.StringUtil.NewLine();
			AV11SQL = AV11SQL + "					END" + GeneXus.Utils.StringUtil.NewLine();
			AV11SQL += GeneXus.Utils.StringUtil.NewLine();
			AV11SQL = AV11SQL + "				/*(@CFEPagoCuentaTerceros = 1)*/" + GeneXus.Utils.StringUtil.NewLine();
			// The same rule applies to this flag: only a value of 1 adds CFEPagoCuentaTerceros =
			// 1.
			AV11SQL = AV11SQL + "				IF @CFEPagoCuentaTerceros IS NOT NULL AND @CFEPagoCuentaTerceros > 0" + GeneXus.Utils.StringUtil.NewLine();
			AV11SQL = AV11SQL + "					BEGIN" + GeneXus.Utils.StringUtil.NewLine();
			AV11SQL += GeneXus.Utils.StringUtil.NewLine();
			AV11SQL = AV11SQL + "						IF @SQLTemWhere = 1" + GeneXus.Utils.StringUtil.NewLine();
			AV11SQL = AV11SQL + "							BEGIN" + GeneXus.Utils.StringUtil.NewLine();
			AV11SQL = AV11SQL + "								SET @SQLParm = @SQLParm + ' AND CFEPagoCuentaTerceros = ' + CAST(@CFEPagoCuentaTerceros AS VARCHAR(1))" + GeneXus.Utils.StringUtil.NewLine();
			AV11SQL = AV11SQL + "							END" + GeneXus.Utils.StringUtil.NewLine();
			AV11SQL = AV11SQL + "						ELSE" + GeneXus.Utils.StringUtil.NewLine();
			AV11SQL = AV11SQL + "							BEGIN" + GeneXus.Utils.StringUtil.NewLine();
			AV11SQL = AV11SQL + "								SET @SQLParm = @SQLParm + 'CFEPagoCuentaTerceros = ' + CAST(@CFEPagoCuentaTerceros AS VARCHAR(1))" + GeneXus.Utils.StringUtil.NewLine();
			AV11SQL = AV11SQL + "							END" + GeneXus.Utils.StringUtil.NewLine();
			AV11SQL += GeneXus.Utils.StringUtil.NewLine();
			AV11SQL = AV11SQL + "						SET @SQLTemWhere = 1 /* Utilizado nos ifs para saber se precisa colocar o AND ou não */" + GeneXus.Utils.StringUtil.NewLine();
			AV11SQL += GeneXus.Utils.StringUtil.NewLine();
			AV11SQL = AV11SQL + "					END" + GeneXus.Utils.StringUtil.NewLine();
			AV11SQL += GeneXus.Utils.StringUtil.NewLine();
			AV11SQL = AV11SQL + "				/* Tem CFEUsrCodigo */" + GeneXus.Utils.StringUtil.NewLine();
			// The user code is DECIMAL(10) with no decimals, and the VARCHAR(10) cast holds all
			// ten digits.
			AV11SQL = AV11SQL + "				IF @CFEUsrCodigo IS NOT NULL AND @CFEUsrCodigo > 0" + GeneXus.Utils.StringUtil.NewLine();
			AV11SQL = AV11SQL + "					BEGIN" + GeneXus.Utils.StringUtil.NewLine();
			AV11SQL += GeneXus.Utils.StringUtil.NewLine();
			AV11SQL = AV11SQL + "						IF @SQLTemWhere = 1" + GeneXus.Utils.StringUtil.NewLine();
			AV11SQL = AV11SQL + "							BEGIN" + GeneXus.Utils.StringUtil.NewLine();
			AV11SQL = AV11SQL + "								SET @SQLParm = @SQLParm + ' AND CFEUsrCodigo = ' + CAST(@CFEUsrCodigo AS VARCHAR(10))" + GeneXus.Utils.StringUtil.NewLine();
			AV11SQL = AV11SQL + "							END" + GeneXus.Utils.StringUtil.NewLine();
			AV11SQL = AV11SQL + "						ELSE" + GeneXus.Utils.StringUtil.NewLine();
			AV11SQL = AV11SQL + "							BEGIN" + GeneXus.Utils.StringUtil.NewLine();
			AV11SQL = AV11SQL + "								SET @SQLParm = @SQLParm + 'CFEUsrCodigo = ' + CAST(@CFEUsrCodigo AS VARCHAR(10))" + GeneXus.Utils.StringUtil.NewLine();
			AV11SQL = AV11SQL + "							END" + GeneXus.Utils.StringUtil.NewLine();
			AV11SQL += GeneXus.Utils.StringUtil.NewLine();
			AV11SQL = AV11SQL + "						SET @SQLTemWhere = 1 /* Utilizado nos ifs para saber se precisa colocar o AND ou não */" + GeneXus.Utils.StringUtil.NewLine();
			AV11SQL += GeneXus.Utils.StringUtil.NewLine();
			AV11SQL = AV11SQL + "					END" + GeneXus.Utils.StringUtil.NewLine();
			AV11SQL += GeneXus.Utils.StringUtil.NewLine();
			AV11SQL = AV11SQL + "				/* Tem CFEStatusLista */" + GeneXus.Utils.StringUtil.NewLine();
			// The status list is pasted unquoted inside IN and relies on the character check at
			// the top; '1,2' gives CFEStatus IN (1,2). If the blocked-documents filter is also on,
			// its own CFEStatus condition is appended too, and both must hold.
			AV11SQL = AV11SQL + "				IF @CFEStatusLista IS NOT NULL AND LEN(@CFEStatusLista) > 0 AND @CFEStatusLista <> '0'" + GeneXus.Utils.StringUtil.NewLine();
			AV11SQL = AV11SQL + "					BEGIN" + GeneXus.Utils.StringUtil.NewLine();
			AV11SQL += GeneXus.Utils.StringUtil.NewLine();
			AV11SQL = AV11SQL + "						IF @SQLTemWhere = 1" + GeneXus.Utils.StringUtil.NewLine();
			AV11SQL = AV11SQL + "							BEGIN" + GeneXus.Utils.StringUtil.NewLine();
			AV11SQL = AV11SQL + "								SET @SQLParm = @SQLParm + ' AND CFEStatus IN (' + @CFEStatusLista + ')'" + GeneXus.Utils.StringUtil.NewLine();
			AV11SQL = AV11SQL + "							END" + GeneXus.Utils.StringUtil.NewLine();
			AV11SQL = AV11SQL + "						ELSE" + GeneXus.Utils.StringUtil.NewLine();
			AV11SQL = AV11SQL + "							BEGIN" + GeneXus.Utils.StringUtil.NewLine();
			AV11SQL = AV11SQL + "								SET @SQLParm = @SQLParm + 'CFEStatus IN (' + @CFEStatusLista + ')'" + GeneXus.Utils.StringUtil.NewLine();
			AV11SQL = AV11SQL + "							END" + GeneXus.Utils.StringUtil.NewLine();
			AV11SQL += GeneXus.Utils.StringUtil.NewLine();
			AV11SQL = AV11SQL + "						SET @SQLTemWhere = 1 /* Utilizado nos ifs para saber se precisa colocar o AND ou não */" + GeneXus.Utils.StringUtil.NewLine();
			AV11SQL += GeneXus.Utils.StringUtil.NewLine();
			AV11SQL = AV11SQL + "					END" + GeneXus.Utils.StringUtil.NewLine();
			AV11SQL += GeneXus.Utils.StringUtil.NewLine();
			AV11SQL = AV11SQL + "				/* Tem CFERcpNroDocumento */" + GeneXus.Utils.StringUtil.NewLine();
			// The document number must match exactly, after single quotes are doubled. The leading
			// space inside this string only adds indentation to the stored text.
			AV11SQL = AV11SQL + " 				IF @CFERcpNroDocumento IS NOT NULL AND LEN(@CFERcpNroDocumento) > 0 AND @CFERcpNroDocumento <> '0'" + GeneXus.Utils.StringUtil.NewLine();
			AV11SQL = AV11SQL + "					BEGIN" + GeneXus.Utils.StringUtil.NewLine();
			AV11SQL += GeneXus.Utils.StringUtil.NewLine();
			AV11SQL = AV11SQL + "						IF @SQLTemWhere = 1" + GeneXus.Utils.StringUtil.NewLine();
			AV11SQL = AV11SQL + "							BEGIN" + GeneXus.Utils.StringUtil.NewLine();
			AV11SQL = AV11SQL + "								SET @SQLParm = @SQLParm + ' AND CFERcpNroDocumento = ''' + REPLACE(@CFERcpNroDocumento, '''', '''''') + ''''" + GeneXus.Utils.StringUtil.NewLine();
			AV11SQL = AV11SQL + "							END" + GeneXus.Utils.StringUtil.NewLine();
			AV11SQL = AV11SQL + "						ELSE" + GeneXus.Utils.StringUtil.NewLine();
			AV11SQL = AV11SQL + "							BEGIN" + GeneXus.Utils.StringUtil.NewLine();
			AV11SQL = AV11SQL + "								SET @SQLParm = @SQLParm + 'CFERcpNroDocumento = ''' + REPLACE(@CFERcpNroDocumento, '''', '''''') + ''''" + GeneXus.Utils.StringUtil.NewLine();
			AV11SQL = AV11SQL + "							END" + GeneXus.Utils.StringUtil.NewLine();
			AV11SQL += GeneXus.Utils.StringUtil.NewLine();
			AV11SQL = AV11SQL + "						SET @SQLTemWhere = 1 /* Utilizado nos ifs para saber se precisa colocar o AND ou não */" + GeneXus.Utils.StringUtil.NewLine();
			AV11SQL += GeneXus.Utils.StringUtil.NewLine();
			AV11SQL = AV11SQL + "					END" + GeneXus.Utils.StringUtil.NewLine();
			AV11SQL += GeneXus.Utils.StringUtil.NewLine();
			AV11SQL = AV11SQL + "				/* Tem CFERcpRazSocial */" + GeneXus.Utils.StringUtil.NewLine();
			// The company name matches as a substring because the value is wrapped in % signs for
			// LIKE, so 'abc' matches any name containing abc. Only quotes are escaped, so any % or
			// _ typed by the caller also acts as a LIKE wildcard.
			AV11SQL = AV11SQL + "				IF @CFERcpRazSocial IS NOT NULL AND LEN(@CFERcpRazSocial) > 0 AND @CFERcpRazSocial <> '0'" + GeneXus.Utils.StringUtil.NewLine();
			AV11SQL = AV11SQL + "					BEGIN" + GeneXus.Utils.StringUtil.NewLine();
			AV11SQL += GeneXus.Utils.StringUtil.NewLine();
			AV11SQL = AV11SQL + "						IF @SQLTemWhere = 1" + GeneXus.Utils.StringUtil.NewLine();
			AV11SQL = AV11SQL + "							BEGIN" + GeneXus.Utils.StringUtil.NewLine();
			AV11SQL = AV11SQL + "								SET @SQLParm = @SQLParm + ' AND CFERcpRazSocial LIKE ''%' + REPLACE(@CFERcpRazSocial, '''', '''''') + '%'''" + GeneXus.Utils.StringUtil.NewLine();
			AV11SQL = AV11SQL + "							END" + GeneXus.Utils.StringUtil.NewLine();
			AV11SQL = AV11SQL + "						ELSE" + GeneXus.Utils.StringUtil.NewLine();
			AV11SQL = AV11SQL + "							BEGIN" + GeneXus.Utils.StringUtil.NewLine();
			AV11SQL = AV11SQL + "								SET @SQLParm = @SQLParm + 'CFERcpRazSocial LIKE ''%' + REPLACE(@CFERcpRazSocial, '''', '''''') + '%'''" + GeneXus.Utils.StringUtil.NewLine();
			AV11SQL = AV11SQL + "							END" + GeneXus.Utils.StringUtil.NewLine();
			AV11SQL += GeneXus.Utils.StringUtil.NewLine();
			AV11SQL = AV11SQL + "						SET @SQLTemWhere = 1 /* Utilizado nos ifs para saber se precisa colocar o AND ou não */" + GeneXus.Utils.StringUtil.NewLine();
			AV11SQL += GeneXus.Utils.StringUtil.NewLine();
			AV11SQL = AV11SQL + "					END" + GeneXus.Utils.StringUtil.NewLine();
			AV11SQL += GeneXus.Utils.StringUtil.NewLine();
			AV11SQL += GeneXus.Utils.StringUtil.NewLine();
			AV11SQL = AV11SQL + "				/* Tem CFERcpIsEmailInvalido */" + GeneXus.Utils.StringUtil.NewLine();
			// This value is compared as a quoted one-character string after quote doubling; for
			// example, '1' gives CFERcpIsEmailInvalido = '1'.
			AV11SQL = AV11SQL + "				IF @CFERcpIsEmailInvalido IS NOT NULL AND LEN(@CFERcpIsEmailInvalido) > 0 AND @CFERcpIsEmailInvalido <> '0'" + GeneXus.Utils.StringUtil.NewLine();
			AV11SQL = AV11SQL + "					BEGIN" + GeneXus.Utils.StringUtil.NewLine();
			AV11SQL += GeneXus.Utils.StringUtil.NewLine();
			AV11SQL = AV11SQL + "						IF @SQLTemWhere = 1" + GeneXus.Utils.StringUtil.NewLine();
			AV11SQL = AV11SQL + "							BEGIN" + GeneXus.Utils.StringUtil.NewLine();
			AV11SQL = AV11SQL + "								SET @SQLParm = @SQLParm + ' AND CFERcpIsEmailInvalido = ''' + REPLACE(@CFERcpIsEmailInvalido, '''', '''''') + ''''" + GeneXus.Utils.StringUtil.NewLine();
			AV11SQL = AV11SQL + "							END" + GeneXus.Utils.StringUtil.NewLine();
			AV11SQL = AV11SQL + "						ELSE" + GeneXus.Utils.StringUtil.NewLine();
			AV11SQL = AV11SQL + "							BEGIN" + GeneXus.Utils.StringUtil.NewLine();
			AV11SQL = AV11SQL + "								SET @SQLParm = @SQLParm + 'CFERcpIsEmailInvalido = ''' + REPLACE(@CFERcpIsEmailInvalido, '''', '''''') + ''''" + GeneXus.Utils.StringUtil.NewLine();
			AV11SQL = AV11SQL + "							END" + GeneXus.Utils.StringUtil.NewLine();
			AV11SQL += GeneXus.Utils.StringUtil.NewLine();
			AV11SQL = AV11SQL + "						SET @SQLTemWhere = 1 /* Utilizado nos ifs para saber se precisa colocar o AND ou não */" + GeneXus.Utils.StringUtil.NewLine();
			AV11SQL += GeneXus.Utils.StringUtil.NewLine();
			AV11SQL = AV11SQL + "					END" + GeneXus.Utils.StringUtil.NewLine();
			AV11SQL += GeneXus.Utils.StringUtil.NewLine();
			AV11SQL += GeneXus.Utils.StringUtil.NewLine();
			AV11SQL = AV11SQL + "				/* Tem CFEStatusAcuseLista */" + GeneXus.Utils.StringUtil.NewLine();
			// The acknowledgement status list is checked at the top and pasted inside IN like the
			// other lists.
			AV11SQL = AV11SQL + "				IF @CFEStatusAcuseLista IS NOT NULL AND LEN(@CFEStatusAcuseLista) > 0 AND @CFEStatusAcuseLista <> '0'" + GeneXus.Utils.StringUtil.NewLine();
			AV11SQL = AV11SQL + "					BEGIN" + GeneXus.Utils.StringUtil.NewLine();
			AV11SQL += GeneXus.Utils.StringUtil.NewLine();
			AV11SQL = AV11SQL + "						IF @SQLTemWhere = 1" + GeneXus.Utils.StringUtil.NewLine();
			AV11SQL = AV11SQL + "							BEGIN" + GeneXus.Utils.StringUtil.NewLine();
			AV11SQL = AV11SQL + "								SET @SQLParm = @SQLParm + ' AND CFEStatusAcuse IN (' + @CFEStatusAcuseLista + ')'" + GeneXus.Utils.StringUtil.NewLine();
			AV11SQL = AV11SQL + "							END" + GeneXus.Utils.StringUtil.NewLine();
			AV11SQL = AV11SQL + "						ELSE" + GeneXus.Utils.StringUtil.NewLine();
			AV11SQL = AV11SQL + "							BEGIN" + GeneXus.Utils.StringUtil.NewLine();
			AV11SQL = AV11SQL + "								SET @SQLParm = @SQLParm + 'CFEStatusAcuse IN (' + @CFEStatusAcuseLista + ')'" + GeneXus.Utils.StringUtil.NewLine();
			AV11SQL = AV11SQL + "							END" + GeneXus.Utils.StringUtil.NewLine();
			AV11SQL += GeneXus.Utils.StringUtil.NewLine();
			AV11SQL = AV11SQL + "						SET @SQLTemWhere = 1 /* Utilizado nos ifs para saber se precisa colocar o AND ou não */" + GeneXus.Utils.StringUtil.NewLine();
			AV11SQL += GeneXus.Utils.StringUtil.NewLine();
			AV11SQL = AV11SQL + "					END" + GeneXus.Utils.StringUtil.NewLine();
			AV11SQL += GeneXus.Utils.StringUtil.NewLine();
			AV11SQL = AV11SQL + "				/* Tem CFEOrigemLista */" + GeneXus.Utils.StringUtil.NewLine();
			// The origin list is handled the same way; an empty or '0' list writes no CFEOrigem
			// predicate.
			AV11SQL = AV11SQL + "				IF @CFEOrigemLista IS NOT NULL AND LEN(@CFEOrigemLista) > 0 AND @CFEOrigemLista <> '0'" + GeneXus.Utils.StringUtil.NewLine();
			AV11SQL = AV11SQL + "					BEGIN" + GeneXus.Utils.StringUtil.NewLine();
			AV11SQL += GeneXus.Utils.StringUtil.NewLine();
			AV11SQL = AV11SQL + "						IF @SQLTemWhere = 1" + GeneXus.Utils.StringUtil.NewLine();
			AV11SQL = AV11SQL + "							BEGIN" + GeneXus.Utils.StringUtil.NewLine();
			AV11SQL = AV11SQL + "								SET @SQLParm = @SQLParm + ' AND CFEOrigem IN (' + @CFEOrigemLista + ')'" + GeneXus.Utils.StringUtil.NewLine();
			AV11SQL = AV11SQL + "							END" + GeneXus.Utils.StringUtil.NewLine();
			AV11SQL = AV11SQL + "						ELSE" + GeneXus.Utils.StringUtil.NewLine();
			AV11SQL = AV11SQL + "							BEGIN" + GeneXus.Utils.StringUtil.NewLine();
			AV11SQL = AV11SQL + "								SET @SQLParm = @SQLParm + 'CFEOrigem IN (' + @CFEOrigemLista + ')'" + GeneXus.Utils.StringUtil.NewLine();
			AV11SQL = AV11SQL + "							END" + GeneXus.Utils.StringUtil.NewLine();
			AV11SQL += GeneXus.Utils.StringUtil.NewLine();
			AV11SQL = AV11SQL + "						SET @SQLTemWhere = 1 /* Utilizado nos ifs para saber se precisa colocar o AND ou não */" + GeneXus.Utils.StringUtil.NewLine();
			AV11SQL += GeneXus.Utils.StringUtil.NewLine();
			AV11SQL = AV11SQL + "					END" + GeneXus.Utils.StringUtil.NewLine();
			AV11SQL += GeneXus.Utils.StringUtil.NewLine();
			AV11SQL = AV11SQL + "				/* Buscar somente os CFE bloqueados (CFEEnvIntentos >= 25) */" + GeneXus.Utils.StringUtil.NewLine();
			// This predicate requires the two status codes in its IN list and CFEEnvIntentos at or
			// above the threshold fixed in at build time. It is written independently of
			// @CFEStatusLista, so both sets of status conditions apply together.
			AV11SQL = AV11SQL + "				IF @IsBuscarCFEBloqueado = 1" + GeneXus.Utils.StringUtil.NewLine();
			AV11SQL = AV11SQL + "					BEGIN" + GeneXus.Utils.StringUtil.NewLine();
			AV11SQL += GeneXus.Utils.StringUtil.NewLine();
			AV11SQL = AV11SQL + "						IF @SQLTemWhere = 1" + GeneXus.Utils.StringUtil.NewLine();
			AV11SQL = AV11SQL + "							BEGIN" + GeneXus.Utils.StringUtil.NewLine();
			// The threshold is cast to VARCHAR(2), which holds two characters; for example, 30
			// gives CFEEnvIntentos >= 30.
			AV11SQL = AV11SQL + "								SET @SQLParm = @SQLParm + ' AND CFEStatus IN (2, 4) AND CFEEnvIntentos >= ' + CAST(@ValorQueBloqueiaCFE AS VARCHAR(2))" + GeneXus.Utils.StringUtil.NewLine();
			AV11SQL = AV11SQL + "							END" + GeneXus.Utils.StringUtil.NewLine();
			AV11SQL = AV11SQL + "						ELSE" + GeneXus.Utils.StringUtil.NewLine();
			AV11SQL = AV11SQL + "							BEGIN" + GeneXus.Utils.StringUtil.NewLine();
			AV11SQL = AV11SQL + "								SET @SQLParm = @SQLParm + 'CFEStatus IN (2, 4) AND CFEEnvIntentos >= ' + CAST(@ValorQueBloqueiaCFE AS VARCHAR(2))" + GeneXus.Utils.StringUtil.NewLine();
			AV11SQL = AV11SQL + "							END" + GeneXus.Utils.StringUtil.NewLine();
			AV11SQL += GeneXus.Utils.StringUtil.NewLine();
			AV11SQL = AV11SQL + "						SET @SQLTemWhere = 1 /* Utilizado nos ifs para saber se precisa colocar o AND ou não */" + GeneXus.Utils.StringUtil.NewLine();
			AV11SQL += GeneXus.Utils.StringUtil.NewLine();
			AV11SQL = AV11SQL + "					END" + GeneXus.Utils.StringUtil.NewLine();
			AV11SQL += GeneXus.Utils.StringUtil.NewLine();
			AV11SQL = AV11SQL + "				/* Tem CFETotTipMoeda (Moeda informada parcialmente) */" + GeneXus.Utils.StringUtil.NewLine();
			// A partial currency code of one or two characters is matched anywhere inside
			// CFETotTipMoeda with LIKE. The parameter holds at most three characters, so at most
			// one of this branch and the next can apply.
			AV11SQL = AV11SQL + "				IF @CFETotTipMoeda IS NOT NULL AND LEN(@CFETotTipMoeda) > 0 AND LEN(@CFETotTipMoeda) < 3 AND @CFETotTipMoeda <> '0'" + GeneXus.Utils.StringUtil.NewLine();
			AV11SQL = AV11SQL + "					BEGIN" + GeneXus.Utils.StringUtil.NewLine();
			AV11SQL += GeneXus.Utils.StringUtil.NewLine();
			AV11SQL = AV11SQL + "						IF @SQLTemWhere = 1" + GeneXus.Utils.StringUtil.NewLine();
			AV11SQL = AV11SQL + "							BEGIN" + GeneXus.Utils.StringUtil.NewLine();
			// Example: 'US' gives CFETotTipMoeda LIKE '%US%', which matches any code containing
			// those two letters.
			AV11SQL = AV11SQL + "								SET @SQLParm = @SQLParm + ' AND CFETotTipMoeda LIKE ''%' + REPLACE(@CFETotTipMoeda, '''', '''''') + '%'''" + GeneXus.Utils.StringUtil.NewLine();
			AV11SQL = AV11SQL + "							END" + GeneXus.Utils.StringUtil.NewLine();
			AV11SQL = AV11SQL + "						ELSE" + GeneXus.Utils.StringUtil.NewLine();
			AV11SQL = AV11SQL + "							BEGIN" + GeneXus.Utils.StringUtil.NewLine();
			AV11SQL = AV11SQL + "								SET @SQLParm = @SQLParm + 'CFETotTipMoeda LIKE ''%' + REPLACE(@CFETotTipMoeda, '''', '''''') + '%'''" + GeneXus.Utils.StringUtil.NewLine();
			AV11SQL = AV11SQL + "							END" + GeneXus.Utils.StringUtil.NewLine();
			AV11SQL += GeneXus.Utils.StringUtil.NewLine();
			AV11SQL = AV11SQL + "						SET @SQLTemWhere = 1 /* Utilizado nos ifs para saber se precisa colocar o AND ou não */" + GeneXus.Utils.StringUtil.NewLine();
			AV11SQL += GeneXus.Utils.StringUtil.NewLine();
			AV11SQL = AV11SQL + "					END" + GeneXus.Utils.StringUtil.NewLine();
			AV11SQL += GeneXus.Utils.StringUtil.NewLine();
			AV11SQL = AV11SQL + "				/* Tem CFETotTipMoeda (Foi informada moeda completa) */" + GeneXus.Utils.StringUtil.NewLine();
			// A full three-character code must match exactly; for example, 'USD' gives
			// CFETotTipMoeda = 'USD'.
			AV11SQL = AV11SQL + "				IF @CFETotTipMoeda IS NOT NULL AND LEN(@CFETotTipMoeda) = 3 AND @CFETotTipMoeda <> '0'" + GeneXus.Utils.StringUtil.NewLine();
			AV11SQL = AV11SQL + "					BEGIN" + GeneXus.Utils.StringUtil.NewLine();
			AV11SQL += GeneXus.Utils.StringUtil.NewLine();
			AV11SQL = AV11SQL + "						IF @SQLTemWhere = 1" + GeneXus.Utils.StringUtil.NewLine();
			AV11SQL = AV11SQL + "							BEGIN" + GeneXus.Utils.StringUtil.NewLine();
			AV11SQL = AV11SQL + "								SET @SQLParm = @SQLParm + ' AND CFETotTipMoeda = ''' + REPLACE(@CFETotTipMoeda, '''', '''''') + ''''" + GeneXus.Utils.StringUtil.NewLine();
			AV11SQL = AV11SQL + "							END" + GeneXus.Utils.StringUtil.NewLine();
			AV11SQL = AV11SQL + "						ELSE" + GeneXus.Utils.StringUtil.NewLine();
			AV11SQL = AV11SQL + "							BEGIN" + GeneXus.Utils.StringUtil.NewLine();
			AV11SQL = AV11SQL + "								SET @SQLParm = @SQLParm + 'CFETotTipMoeda = ''' + REPLACE(@CFETotTipMoeda, '''', '''''') + ''''" + GeneXus.Utils.StringUtil.NewLine();
			AV11SQL = AV11SQL + "							END" + GeneXus.Utils.StringUtil.NewLine();
			AV11SQL += GeneXus.Utils.StringUtil.NewLine();
			AV11SQL = AV11SQL + "						SET @SQLTemWhere = 1 /* Utilizado nos ifs para saber se precisa colocar o AND ou não */" + GeneXus.Utils.StringUtil.NewLine();
			AV11SQL += GeneXus.Utils.StringUtil.NewLine();
			AV11SQL = AV11SQL + "					END" + GeneXus.Utils.StringUtil.NewLine();
			AV11SQL += GeneXus.Utils.StringUtil.NewLine();
			AV11SQL = AV11SQL + "				/* Tem CFEMontoInicial e CFEMontoFinal VAZIO) */" + GeneXus.Utils.StringUtil.NewLine();
			// Amount filters act on CFETotMntGrid and repeat the four-case pattern of the document
			// numbers. Start only gives CFETotMntGrid >= start.
			AV11SQL = AV11SQL + "				IF  (@CFEMontoInicial IS NOT NULL AND @CFEMontoInicial > 0) AND" + GeneXus.Utils.StringUtil.NewLine();
			AV11SQL = AV11SQL + "					(@CFEMontoFinal IS NULL OR @CFEMontoFinal = 0)" + GeneXus.Utils.StringUtil.NewLine();
			AV11SQL = AV11SQL + "					BEGIN" + GeneXus.Utils.StringUtil.NewLine();
			AV11SQL += GeneXus.Utils.StringUtil.NewLine();
			AV11SQL = AV11SQL + "						IF @SQLTemWhere = 1" + GeneXus.Utils.StringUtil.NewLine();
			AV11SQL = AV11SQL + "							BEGIN" + GeneXus.Utils.StringUtil.NewLine();
			// NUMERIC(17,2) keeps two decimals when cast, so 150.5 is written as 150.50.
			// VARCHAR(30) is wider than the longest value of that type.
			AV11SQL = AV11SQL + "								SET @SQLParm = @SQLParm + ' AND CFETotMntGrid >= ' + CAST(@CFEMontoInicial AS VARCHAR(30))" + GeneXus.Utils.StringUtil.NewLine();
			AV11SQL = AV11SQL + "							END" + GeneXus.Utils.StringUtil.NewLine();
			AV11SQL = AV11SQL + "						ELSE" + GeneXus.Utils.StringUtil.NewLine();
			AV11SQL = AV11SQL + "							BEGIN" + GeneXus.Utils.StringUtil.NewLine();
			AV11SQL = AV11SQL + "								SET @SQLParm = @SQLParm + 'CFETotMntGrid >= ' + CAST(@CFEMontoInicial AS VARCHAR(30))" + GeneXus.Utils.StringUtil.NewLine();
			AV11SQL = AV11SQL + "							END" + GeneXus.Utils.StringUtil.NewLine();
			AV11SQL += GeneXus.Utils.StringUtil.NewLine();
			AV11SQL = AV11SQL + "						SET @SQLTemWhere = 1 /* Utilizado nos ifs para saber se precisa colocar o AND ou não */" + GeneXus.Utils.StringUtil.NewLine();
			AV11SQL += GeneXus.Utils.StringUtil.NewLine();
			AV11SQL = AV11SQL + "					END" + GeneXus.Utils.StringUtil.NewLine();
			AV11SQL += GeneXus.Utils.StringUtil.NewLine();
			AV11SQL = AV11SQL + "				/* Tem CFEMontoFinal e CFEMontoInicial VAZIO) */" + GeneXus.Utils.StringUtil.NewLine();
			// End only gives CFETotMntGrid <= end.
			AV11SQL = AV11SQL + "				IF  (@CFEMontoFinal IS NOT NULL AND @CFEMontoFinal > 0) AND" + GeneXus.Utils.StringUtil.NewLine();
			AV11SQL = AV11SQL + "					(@CFEMontoInicial IS NULL OR @CFEMontoInicial = 0)" + GeneXus.Utils.StringUtil.NewLine();
			AV11SQL = AV11SQL + "					BEGIN" + GeneXus.Utils.StringUtil.NewLine();
			AV11SQL += GeneXus.Utils.StringUtil.NewLine();
			AV11SQL = AV11SQL + "						IF @SQLTemWhere = 1" + GeneXus.Utils.StringUtil.NewLine();
			AV11SQL = AV11SQL + "							BEGIN" + GeneXus.Utils.StringUtil.NewLine();
			AV11SQL = AV11SQL + "								SET @SQLParm = @SQLParm + ' AND CFETotMntGrid <= ' + CAST(@CFEMontoFinal AS VARCHAR(30))" + GeneXus.Utils.StringUtil.NewLine();
			AV11SQL = AV11SQL + "							END" + GeneXus.Utils.StringUtil.NewLine();
			AV11SQL = AV11SQL + "						ELSE" + GeneXus.Utils.StringUtil.NewLine();
			AV11SQL = AV11SQL + "							BEGIN" + GeneXus.Utils.StringUtil.NewLine();
			AV11SQL = AV11SQL + "								SET @SQLParm = @SQLParm + 'CFETotMntGrid <= ' + CAST(@CFEMontoFinal AS VARCHAR(30))" + GeneXus.Utils.StringUtil.NewLine();
			AV11SQL = AV11SQL + "							END" + GeneXus.Utils.StringUtil.NewLine();
			AV11SQL += GeneXus.Utils.StringUtil.NewLine();
			AV11SQL = AV11SQL + "						SET @SQLTemWhere = 1 /* Utilizado nos ifs para saber se precisa colocar o AND ou não */" + GeneXus.Utils.StringUtil.NewLine();
			AV11SQL += GeneXus.Utils.StringUtil.NewLine();
			AV11SQL = AV11SQL + "					END" + GeneXus.Utils.StringUtil.NewLine();
			AV11SQL += GeneXus.Utils.StringUtil.NewLine();
			AV11SQL = AV11SQL + "				/* Tem CFEMontoInicial e CFEMontoFinal MAS SÃO IGUAIS) */" + GeneXus.Utils.StringUtil.NewLine();
			// Equal bounds give a plain equality on the amount.
			AV11SQL = AV11SQL + "				IF  (@CFEMontoInicial IS NOT NULL AND @CFEMontoInicial > 0) AND" + GeneXus.Utils.StringUtil.NewLine();
			AV11SQL = AV11SQL + "					(@CFEMontoFinal IS NOT NULL AND @CFEMontoFinal > 0) AND " + GeneXus.Utils.StringUtil.NewLine();
			AV11SQL = AV11SQL + "					(@CFEMontoInicial = @CFEMontoFinal)" + GeneXus.Utils.StringUtil.NewLine();
			AV11SQL = AV11SQL + "					BEGIN" + GeneXus.Utils.StringUtil.NewLine();
			AV11SQL += GeneXus.Utils.StringUtil.NewLine();
			AV11SQL = AV11SQL + "						IF @SQLTemWhere = 1" + GeneXus.Utils.StringUtil.NewLine();
			AV11SQL = AV11SQL + "							BEGIN" + GeneXus.Utils.StringUtil.NewLine();
			AV11SQL = AV11SQL + "								SET @SQLParm = @SQLParm + ' AND CFETotMntGrid = ' + CAST(@CFEMontoInicial AS VARCHAR(30))" + GeneXus.Utils.StringUtil.NewLine();
			AV11SQL = AV11SQL + "							END" + GeneXus.Utils.StringUtil.NewLine();
			AV11SQL = AV11SQL + "						ELSE" + GeneXus.Utils.StringUtil.NewLine();
			AV11SQL = AV11SQL + "							BEGIN" + GeneXus.Utils.StringUtil.NewLine();
			AV11SQL = AV11SQL + "								SET @SQLParm = @SQLParm + 'CFETotMntGrid = ' + CAST(@CFEMontoInicial AS VARCHAR(30))" + GeneXus.Utils.StringUtil.NewLine();
			AV11SQL = AV11SQL + "							END" + GeneXus.Utils.StringUtil.NewLine();
			AV11SQL += GeneXus.Utils.StringUtil.NewLine();
			AV11SQL = AV11SQL + "						SET @SQLTemWhere = 1 /* Utilizado nos ifs para saber se precisa colocar o AND ou não */" + GeneXus.Utils.StringUtil.NewLine();
			AV11SQL += GeneXus.Utils.StringUtil.NewLine();
			AV11SQL = AV11SQL + "					END" + GeneXus.Utils.StringUtil.NewLine();
			AV11SQL += GeneXus.Utils.StringUtil.NewLine();
			AV11SQL = AV11SQL + "				/* Tem CFEMontoInicial e CFEMontoFinal E SÃO DIFERENTES) */" + GeneXus.Utils.StringUtil.NewLine();
			// Different bounds give an inclusive BETWEEN in parentheses. As with the numbers, a
			// start above the end matches no rows.
			AV11SQL = AV11SQL + "				IF  (@CFEMontoInicial IS NOT NULL AND @CFEMontoInicial > 0) AND" + GeneXus.Utils.StringUtil.NewLine();
			AV11SQL = AV11SQL + "					(@CFEMontoFinal IS NOT NULL AND @CFEMontoFinal > 0) AND " + GeneXus.Utils.StringUtil.NewLine();
			AV11SQL = AV11SQL + "					(@CFEMontoInicial <> @CFEMontoFinal)" + GeneXus.Utils.StringUtil.NewLine();
			AV11SQL = AV11SQL + "					BEGIN" + GeneXus.Utils.StringUtil.NewLine();
			AV11SQL += GeneXus.Utils.StringUtil.NewLine();
			AV11SQL = AV11SQL + "						IF @SQLTemWhere = 1" + GeneXus.Utils.StringUtil.NewLine();
			AV11SQL = AV11SQL + "							BEGIN" + GeneXus.Utils.StringUtil.NewLine();
			AV11SQL = AV11SQL + "								SET @SQLParm = @SQLParm + ' AND (CFETotMntGrid BETWEEN ' + CAST(@CFEMontoInicial AS VARCHAR(30)) + ' AND ' + CAST(@CFEMontoFinal AS VARCHAR(30)) + ')'" + GeneXus.Utils.StringUtil.NewLine();
			AV11SQL = AV11SQL + "							END" + GeneXus.Utils.StringUtil.NewLine();
			AV11SQL = AV11SQL + "						ELSE" + GeneXus.Utils.StringUtil.NewLine();
			AV11SQL = AV11SQL + "							BEGIN" + GeneXus.Utils.StringUtil.NewLine();
			AV11SQL = AV11SQL + "								SET @SQLParm = @SQLParm + '(CFETotMntGrid BETWEEN ' + CAST(@CFEMontoInicial AS VARCHAR(30)) + ' AND ' + CAST(@CFEMontoFinal AS VARCHAR(30)) + ')'" + GeneXus.Utils.StringUtil.NewLine();
			AV11SQL = AV11SQL + "							END" + GeneXus.Utils.StringUtil.NewLine();
			AV11SQL += GeneXus.Utils.StringUtil.NewLine();
			AV11SQL = AV11SQL + "						SET @SQLTemWhere = 1 /* Utilizado nos ifs para saber se precisa colocar o AND ou não */" + GeneXus.Utils.StringUtil.NewLine();
			AV11SQL += GeneXus.Utils.StringUtil.NewLine();
			AV11SQL = AV11SQL + "					END" + GeneXus.Utils.StringUtil.NewLine();
			AV11SQL += GeneXus.Utils.StringUtil.NewLine();
			AV11SQL = AV11SQL + "				/* Tem CFEPdeCodigo */" + GeneXus.Utils.StringUtil.NewLine();
			// This NUMERIC(10) code is cast to VARCHAR(10), which holds all ten digits. It is the
			// last filter, so when present its predicate ends @SQLParm.
			AV11SQL = AV11SQL + "				IF @CFEPdeCodigo IS NOT NULL AND @CFEPdeCodigo > 0" + GeneXus.Utils.StringUtil.NewLine();
			AV11SQL = AV11SQL + "					BEGIN" + GeneXus.Utils.StringUtil.NewLine();
			AV11SQL += GeneXus.Utils.StringUtil.NewLine();
			AV11SQL = AV11SQL + "						IF @SQLTemWhere = 1" + GeneXus.Utils.StringUtil.NewLine();
			AV11SQL = AV11SQL + "							BEGIN" + GeneXus.Utils.StringUtil.NewLine();
			AV11SQL = AV11SQL + "								SET @SQLParm = @SQLParm + ' AND CFEPdeCodigo = ' + CAST(@CFEPdeCodigo AS VARCHAR(10))" + GeneXus.Utils.StringUtil.NewLine();
			AV11SQL = AV11SQL + "							END" + GeneXus.Utils.StringUtil.NewLine();
			AV11SQL = AV11SQL + "						ELSE" + GeneXus.Utils.StringUtil.NewLine();
			AV11SQL = AV11SQL + "							BEGIN" + GeneXus.Utils.StringUtil.NewLine();
			AV11SQL = AV11SQL + "								SET @SQLParm = @SQLParm + 'CFEPdeCodigo = ' + CAST(@CFEPdeCodigo AS VARCHAR(10))" + GeneXus.Utils.StringUtil.NewLine();
			AV11SQL = AV11SQL + "							END" + GeneXus.Utils.StringUtil.NewLine();
			AV11SQL += GeneXus.Utils.StringUtil.NewLine();
			AV11SQL = AV11SQL + "						SET @SQLTemWhere = 1 /* Utilizado nos ifs para saber se precisa colocar o AND ou não */" + GeneXus.Utils.StringUtil.NewLine();
			AV11SQL += GeneXus.Utils.StringUtil.NewLine();
			AV11SQL = AV11SQL + "					END" + GeneXus.Utils.StringUtil.NewLine();
			AV11SQL += GeneXus.Utils.StringUtil.NewLine();
			AV11SQL = AV11SQL + "				/* Monta SQL */" + GeneXus.Utils.StringUtil.NewLine();
			// The pieces are joined in the one order that yields valid T-SQL. Example with a
			// series filter, page 1 and size 50: SELECT @XML = (base query WHERE CFESerie = 'A'
			// ORDER BY EmpCodigo, CFEDatInclusao DESC OFFSET ((1 - 1) * 50) ROWS FETCH NEXT 50
			// ROWS ONLY FOR XML EXPLICIT).
			AV11SQL = AV11SQL + "				SET @SQLFinal = @SQLBase + @SQLParm + @SQLBaseOrder + @SQLBasePaging + @SQLBaseXML" + GeneXus.Utils.StringUtil.NewLine();
			AV11SQL += GeneXus.Utils.StringUtil.NewLine();
			AV11SQL = AV11SQL + "				/* Executa count */" + GeneXus.Utils.StringUtil.NewLine();
			// sp_executesql runs the text with its own @XML bound to this procedure's @XML OUTPUT,
			// so the value assigned inside comes back to the caller. When the query returns no
			// rows, the FOR XML subquery yields NULL, and so does @XML.
			AV11SQL = AV11SQL + "				EXECUTE SP_EXECUTESQL @SQLFinal," + GeneXus.Utils.StringUtil.NewLine();
			AV11SQL = AV11SQL + "						@SQLParmDefinition," + GeneXus.Utils.StringUtil.NewLine();
			AV11SQL = AV11SQL + "						@XML = @XML OUTPUT" + GeneXus.Utils.StringUtil.NewLine();
			AV11SQL += GeneXus.Utils.StringUtil.NewLine();
			AV11SQL = AV11SQL + "				/* Verifica debug */" + GeneXus.Utils.StringUtil.NewLine();
			// The executed text is cleared only after the query has run. With debug off, the
			// caller gets an empty @SQLFinal on success; with debug on, it gets the exact
			// statement that produced @XML.
			AV11SQL = AV11SQL + "				IF @Debug = 0" + GeneXus.Utils.StringUtil.NewLine();
			AV11SQL = AV11SQL + "				BEGIN" + GeneXus.Utils.StringUtil.NewLine();
			AV11SQL = AV11SQL + "					SET @SQLFinal = ''" + GeneXus.Utils.StringUtil.NewLine();
			AV11SQL = AV11SQL + "				END" + GeneXus.Utils.StringUtil.NewLine();
			AV11SQL += GeneXus.Utils.StringUtil.NewLine();
			AV11SQL = AV11SQL + "			END" + GeneXus.Utils.StringUtil.NewLine();
			AV11SQL += GeneXus.Utils.StringUtil.NewLine();
			// Return code 0 is reached both after a query has run and when the filter block was
			// skipped, so 0 alone does not mean @XML was filled.
			AV11SQL = AV11SQL + "			RETURN 0" + GeneXus.Utils.StringUtil.NewLine();
			AV11SQL += GeneXus.Utils.StringUtil.NewLine();
			AV11SQL = AV11SQL + "		END TRY" + GeneXus.Utils.StringUtil.NewLine();
			AV11SQL += GeneXus.Utils.StringUtil.NewLine();
			AV11SQL = AV11SQL + "	/* Exceções caem aqui */" + GeneXus.Utils.StringUtil.NewLine();
			// Control arrives here for any error raised in the TRY block, including the list check
			// and errors inside the dynamic query.
			AV11SQL = AV11SQL + "	BEGIN CATCH" + GeneXus.Utils.StringUtil.NewLine();
			AV11SQL += GeneXus.Utils.StringUtil.NewLine();
			// The error text goes to @Excepcion, and return code 1 signals that it was set. The
			// error is not raised again, so callers learn of failures only through the return code
			// or @Excepcion.
			AV11SQL = AV11SQL + "		SET @Excepcion = ERROR_MESSAGE()" + GeneXus.Utils.StringUtil.NewLine();
			AV11SQL = AV11SQL + "		RETURN 1" + GeneXus.Utils.StringUtil.NewLine();
			AV11SQL += GeneXus.Utils.StringUtil.NewLine();
			// The last line is appended without a trailing NewLine and closes the body with END
			// CATCH, which completes the CREATE PROCEDURE text.
			AV11SQL += "	END CATCH;";
			// S151 itself only builds the string and touches no database. S281 is called once
			// AV11SQL holds the whole statement.
			S281();
		}
	}
}
