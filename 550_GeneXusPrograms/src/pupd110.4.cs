/*
 * Builds two SQL Server stored procedures as CREATE PROCEDURE text and installs them in the
 * database. Both texts are built line by line in the shared AV11SQL field and then handed to S201.
 * S171 builds SP_BUSCA_MONTOS_CFE, which reads one page of TCFE001 with optional company,
 * signature-date and status filters and returns that page as XML. S191 builds SP_VERSAO, which
 * reports the server product version. Each builder must finish AV11SQL before it calls S201, which
 * runs the text once on the default data store and then clears it.
 */
using System;
using GeneXus.Windows;
using GeneXus.XML;
using GeneXus.Utils;
using GeneXus.Data;
namespace GeneXus.Programs {
	public partial class pupd110 : GeneXus.Windows.GXWinProcedure {

		protected void S171( )
		{
			/* 'CREATESPBUSCAMONTOS' Routine */
			AV11SQL = "";
			// A plain assignment rather than an append, so any text left in AV11SQL from an
			// earlier routine is dropped.
			AV11SQL = "CREATE PROCEDURE SP_BUSCA_MONTOS_CFE (" + GeneXus.Utils.StringUtil.NewLine() ;
			AV11SQL = AV11SQL + "				@EmpCodigo AS VARCHAR(10)," + GeneXus.Utils.StringUtil.NewLine() ;
			AV11SQL = AV11SQL + "				@CFEDatAssinaturaInicial AS DATETIME," + GeneXus.Utils.StringUtil.NewLine() ;
			AV11SQL = AV11SQL + "				@CFEDatAssinaturaFinal AS DATETIME," + GeneXus.Utils.StringUtil.NewLine() ;
			// The status list arrives as one comma-separated string of at most 30 characters and
			// is split inside the dynamic query.
			AV11SQL = AV11SQL + "				@CFEStatusLista AS VARCHAR(30), /* Recebe os status já separados por vírgula */" + GeneXus.Utils.StringUtil.NewLine() ;
			AV11SQL = AV11SQL + "				@NumeroDoLote AS NUMERIC(18), /* Recebe número da página (utilizado para não buscar os dados todos de uma só vez) */" + GeneXus.Utils.StringUtil.NewLine() ;
			AV11SQL = AV11SQL + "				@QtdRegistrosPorLote AS NUMERIC(18), /* Recebe a quantidade de registros por página */" + GeneXus.Utils.StringUtil.NewLine() ;
			// The three OUTPUT parameters carry the XML page, the generated SQL when debug is on,
			// and the error text when the CATCH block runs.
			AV11SQL = AV11SQL + "				@XML AS NVARCHAR(MAX) OUTPUT," + GeneXus.Utils.StringUtil.NewLine() ;
			AV11SQL = AV11SQL + "				@SQLFinal AS NVARCHAR(MAX) OUTPUT, /* Retorna a SQL gerada quando debug habilitado */" + GeneXus.Utils.StringUtil.NewLine() ;
			AV11SQL = AV11SQL + "				@Excepcion AS NVARCHAR(MAX) OUTPUT) /* Erro retornado quando exceção */" + GeneXus.Utils.StringUtil.NewLine() ;
			AV11SQL = AV11SQL + "AS" + GeneXus.Utils.StringUtil.NewLine() ;
			AV11SQL += GeneXus.Utils.StringUtil.NewLine() ;
			// With NOCOUNT on, the server sends no row-count messages back to the client.
			AV11SQL = AV11SQL + "	SET NOCOUNT ON /* Omite mensagens ao usuário. Aumenta a performance. */" + GeneXus.Utils.StringUtil.NewLine() ;
			AV11SQL += GeneXus.Utils.StringUtil.NewLine() ;
			AV11SQL = AV11SQL + "	BEGIN TRY /* This not only creates less performance overhead, it also makes error reporting more accurate with significantly less programming. */" + GeneXus.Utils.StringUtil.NewLine() ;
			AV11SQL = AV11SQL + "	" + GeneXus.Utils.StringUtil.NewLine() ;
			AV11SQL = AV11SQL + "		/* Trata paginação*/" + GeneXus.Utils.StringUtil.NewLine() ;
			// A null or zero in either paging argument resets both, so the procedure falls back to
			// page 1 with 100 rows.
			AV11SQL = AV11SQL + "		IF  (@NumeroDoLote IS NULL OR @NumeroDoLote = 0) OR" + GeneXus.Utils.StringUtil.NewLine() ;
			AV11SQL = AV11SQL + "			(@QtdRegistrosPorLote IS NULL OR @QtdRegistrosPorLote = 0)" + GeneXus.Utils.StringUtil.NewLine() ;
			AV11SQL = AV11SQL + "			BEGIN" + GeneXus.Utils.StringUtil.NewLine() ;
			AV11SQL += GeneXus.Utils.StringUtil.NewLine() ;
			AV11SQL = AV11SQL + "				/* Busca os 100 primeiros registros do primeiro lote */" + GeneXus.Utils.StringUtil.NewLine() ;
			AV11SQL = AV11SQL + "				SET @NumeroDoLote = 1" + GeneXus.Utils.StringUtil.NewLine() ;
			AV11SQL = AV11SQL + "				SET @QtdRegistrosPorLote = 100" + GeneXus.Utils.StringUtil.NewLine() ;
			AV11SQL += GeneXus.Utils.StringUtil.NewLine() ;
			AV11SQL = AV11SQL + "			END" + GeneXus.Utils.StringUtil.NewLine() ;
			AV11SQL += GeneXus.Utils.StringUtil.NewLine() ;
			AV11SQL = AV11SQL + "		DECLARE @SQLBase AS NVARCHAR(MAX), /* Define SQL base do COUNT */" + GeneXus.Utils.StringUtil.NewLine() ;
			AV11SQL = AV11SQL + "				@SQLBaseXML AS NVARCHAR(MAX), /* Define o final da SQL base que converte para XML */" + GeneXus.Utils.StringUtil.NewLine() ;
			AV11SQL = AV11SQL + "				@SQLBaseOrder AS NVARCHAR(MAX), /* SQL para ordenação do resultado (Ordenação que já tínhamos na FENMERO) */" + GeneXus.Utils.StringUtil.NewLine() ;
			AV11SQL = AV11SQL + "				@SQLBasePaging AS NVARCHAR(MAX), /* SQL para paginação */" + GeneXus.Utils.StringUtil.NewLine() ;
			AV11SQL = AV11SQL + "				@SQLParm AS NVARCHAR(MAX), /* Define WHERE para rodar com o COUNT */" + GeneXus.Utils.StringUtil.NewLine() ;
			AV11SQL = AV11SQL + "				@SQLTemWhere AS BIT, /* Indica se o COUNT terá WHERE ou não */" + GeneXus.Utils.StringUtil.NewLine() ;
			AV11SQL = AV11SQL + "				@SQLParmDefinition AS NVARCHAR(MAX), /* Parâmetros de entradas passados ao SP_EXECUTESQL */" + GeneXus.Utils.StringUtil.NewLine() ;
			AV11SQL = AV11SQL + "				@ValorDateTimeBranco AS DATETIME, /* Valor de datetime em branco */" + GeneXus.Utils.StringUtil.NewLine() ;
			AV11SQL = AV11SQL + "				@Debug AS BIT /* Ativa ou não debug. IMPORTANTE: Em produção desativar */" + GeneXus.Utils.StringUtil.NewLine() ;
			AV11SQL += GeneXus.Utils.StringUtil.NewLine() ;
			AV11SQL = AV11SQL + "		/* Seta variáveis de controle */" + GeneXus.Utils.StringUtil.NewLine() ;
			// FOR XML EXPLICIT needs the tag and parent columns. Each [CFE!1!Name!Element] alias
			// turns a column into a child element of a CFE element. The whole result is assigned
			// to @XML in a single scalar subquery.
			AV11SQL = AV11SQL + "		SET @SQLBase = 'SELECT @XML = (SELECT 1 AS tag, NULL AS parent, EmpCodigo AS [CFE!1!EmpCodigo!Element], CFETipo AS [CFE!1!CFETipo!Element], CFESerie AS [CFE!1!CFESerie!Element], CFENumero AS [CFE!1!CFENumero!Element], CFEStatus AS [CFE!1!CFEStatus!Element], CFETotMntTotRetido AS [CFE!1!CFETotMntTotRetido!Element], CFETotMntCreditoFiscal AS [CFE!1!CFETotMntCreditoFiscal!Element], CFETotMntPagar AS [CFE!1!CFETotMntPagar!Element] FROM TCFE001 WITH (NOLOCK)'" + GeneXus.Utils.StringUtil.NewLine() ;
			AV11SQL = AV11SQL + "		SET @SQLBaseOrder = ' ORDER BY EmpCodigo, CFETipo, CFESerie, CFENumero' /* SQL para ordenação do resultado */" + GeneXus.Utils.StringUtil.NewLine() ;
			// The page number and page size are cast to text and written into the statement.
			// Example: @NumeroDoLote = 3 and @QtdRegistrosPorLote = 100 give OFFSET ((3 - 1) *
			// 100) ROWS FETCH NEXT 100 ROWS ONLY, which skips 200 rows and returns rows 201 to
			// 300.
			AV11SQL = AV11SQL + "		SET @SQLBasePaging = ' OFFSET ((' + CAST(@NumeroDoLote AS VARCHAR(MAX)) + ' - 1) * ' + CAST(@QtdRegistrosPorLote AS VARCHAR(MAX)) + ') ROWS FETCH NEXT ' + CAST(@QtdRegistrosPorLote AS VARCHAR(MAX)) + ' ROWS ONLY' /* SQL para paginação */" + GeneXus.Utils.StringUtil.NewLine() ;
			// The closing parenthesis here ends the subquery opened by 'SELECT @XML = (' in
			// @SQLBase, so this piece has to come last when the query is assembled.
			AV11SQL = AV11SQL + "		SET @SQLBaseXML = ' FOR XML EXPLICIT)' /* Cláusula que converte resultado para formato XML */" + GeneXus.Utils.StringUtil.NewLine() ;
			AV11SQL = AV11SQL + "		SET @SQLParm = '' /* Inicializa sem parâmetros */" + GeneXus.Utils.StringUtil.NewLine() ;
			AV11SQL = AV11SQL + "		SET @SQLTemWhere = 0 /* Inicializa sem where na query */" + GeneXus.Utils.StringUtil.NewLine() ;
			// Only @XML, @EmpCodigo and @CFEStatusLista are bound through sp_executesql. The
			// signature dates are written into @SQLParm as quoted literals, so they do not appear
			// here.
			AV11SQL = AV11SQL + "		SET @SQLParmDefinition = '@XML NVARCHAR(MAX) OUTPUT, @EmpCodigo VARCHAR(10), @CFEStatusLista VARCHAR(30)' /* Parâmetros necessários pra o SP_EXECUTESQL). */" + GeneXus.Utils.StringUtil.NewLine() ;
			// A date filter counts as present only when it is later than this blank-date value. A
			// date equal to it is treated the same as NULL.
			AV11SQL = AV11SQL + "		SET @ValorDateTimeBranco = '01/01/1753 00:00:00' /* Valor de data em branco */" + GeneXus.Utils.StringUtil.NewLine() ;
			// The current AV17Debug value is written into the procedure text as a single digit
			// (Str with length 1, then Trim). Debug output is therefore fixed when the procedure
			// is created and does not change per call.
			this.AV11SQL = AV11SQL + "		SET @Debug = " + GeneXus.Utils.StringUtil.Trim( GeneXus.Utils.StringUtil.Str( (decimal)(AV17Debug), 1, 0)) + " /* Ativar ou não debug (0 ou 1). Se ativado SP retorna a SQL executada em banco no parâmetro &SQLFinal*/" + GeneXus.Utils.StringUtil.NewLine();
			AV11SQL += GeneXus.Utils.StringUtil.NewLine() ;
			AV11SQL = AV11SQL + "		/* Tem WHERE? Monta os filtros */" + GeneXus.Utils.StringUtil.NewLine() ;
			// The filters, the assembly of the query and its execution all sit inside this block.
			// When @EmpCodigo is NULL or not above 0, the procedure goes straight to RETURN 0
			// without running any query.
			AV11SQL = AV11SQL + "		IF  (@EmpCodigo IS NOT NULL AND @EmpCodigo > 0)" + GeneXus.Utils.StringUtil.NewLine() ;
			AV11SQL = AV11SQL + "			BEGIN" + GeneXus.Utils.StringUtil.NewLine() ;
			AV11SQL += GeneXus.Utils.StringUtil.NewLine() ;
			AV11SQL = AV11SQL + "				SET @SQLParm = ' WHERE '" + GeneXus.Utils.StringUtil.NewLine() ;
			AV11SQL += GeneXus.Utils.StringUtil.NewLine() ;
			AV11SQL = AV11SQL + "				IF @EmpCodigo IS NOT NULL AND @EmpCodigo > 0" + GeneXus.Utils.StringUtil.NewLine() ;
			AV11SQL = AV11SQL + "					BEGIN" + GeneXus.Utils.StringUtil.NewLine() ;
			// The company filter is always the first condition, so it sets @SQLTemWhere. Each
			// later condition reads that flag to decide whether it must start with ' AND '.
			AV11SQL = AV11SQL + "						SET @SQLParm = @SQLParm + 'EmpCodigo = @EmpCodigo'" + GeneXus.Utils.StringUtil.NewLine() ;
			AV11SQL = AV11SQL + "						SET @SQLTemWhere = 1 /* Utilizado nos ifs para saber se precisa colocar o AND ou não */" + GeneXus.Utils.StringUtil.NewLine() ;
			AV11SQL = AV11SQL + "					END" + GeneXus.Utils.StringUtil.NewLine() ;
			AV11SQL += GeneXus.Utils.StringUtil.NewLine() ;
			AV11SQL = AV11SQL + "				/* Tem CFEDatAssinaturaInicial e CFEDatAssinaturaFinal VAZIO */" + GeneXus.Utils.StringUtil.NewLine() ;
			// First date case: a start date with no end date. It filters on exact equality with
			// the start date.
			AV11SQL = AV11SQL + "				IF  (@CFEDatAssinaturaInicial IS NOT NULL AND @CFEDatAssinaturaInicial > @ValorDateTimeBranco) AND" + GeneXus.Utils.StringUtil.NewLine() ;
			AV11SQL = AV11SQL + "					(@CFEDatAssinaturaFinal IS NULL OR @CFEDatAssinaturaFinal = @ValorDateTimeBranco)" + GeneXus.Utils.StringUtil.NewLine() ;
			AV11SQL = AV11SQL + "					BEGIN" + GeneXus.Utils.StringUtil.NewLine() ;
			AV11SQL += GeneXus.Utils.StringUtil.NewLine() ;
			AV11SQL = AV11SQL + "					IF @SQLTemWhere = 1" + GeneXus.Utils.StringUtil.NewLine() ;
			AV11SQL = AV11SQL + "						BEGIN" + GeneXus.Utils.StringUtil.NewLine() ;
			// Style 127 of CONVERT gives ISO 8601 text. The doubled quotes inside the T-SQL
			// literal put single quotes around the date in the generated WHERE clause.
			AV11SQL = AV11SQL + "								SET @SQLParm = @SQLParm + ' AND CFEDatAssinatura = ''' + CONVERT(NVARCHAR, @CFEDatAssinaturaInicial, 127) + ''''" + GeneXus.Utils.StringUtil.NewLine() ;
			AV11SQL = AV11SQL + "							END" + GeneXus.Utils.StringUtil.NewLine() ;
			AV11SQL = AV11SQL + "						ELSE" + GeneXus.Utils.StringUtil.NewLine() ;
			AV11SQL = AV11SQL + "							BEGIN" + GeneXus.Utils.StringUtil.NewLine() ;
			AV11SQL = AV11SQL + "								SET @SQLParm = @SQLParm + 'CFEDatAssinatura = ''' + CONVERT(NVARCHAR, @CFEDatAssinaturaInicial, 127) + ''''" + GeneXus.Utils.StringUtil.NewLine() ;
			AV11SQL = AV11SQL + "							END" + GeneXus.Utils.StringUtil.NewLine() ;
			AV11SQL += GeneXus.Utils.StringUtil.NewLine() ;
			AV11SQL = AV11SQL + "						SET @SQLTemWhere = 1 /* Utilizado nos ifs para saber se precisa colocar o AND ou não */" + GeneXus.Utils.StringUtil.NewLine() ;
			AV11SQL += GeneXus.Utils.StringUtil.NewLine() ;
			AV11SQL = AV11SQL + "					END" + GeneXus.Utils.StringUtil.NewLine() ;
			AV11SQL += GeneXus.Utils.StringUtil.NewLine() ;
			AV11SQL = AV11SQL + "				/* Tem CFEDatAssinaturaInicial e CFEDatAssinaturaFinal MAS SÃO IGUAIS */" + GeneXus.Utils.StringUtil.NewLine() ;
			// Second date case: both dates are given and equal. It produces the same equality
			// filter as the first case.
			AV11SQL = AV11SQL + "				IF  (@CFEDatAssinaturaInicial IS NOT NULL AND @CFEDatAssinaturaInicial > @ValorDateTimeBranco) AND" + GeneXus.Utils.StringUtil.NewLine() ;
			AV11SQL = AV11SQL + "					(@CFEDatAssinaturaFinal IS NOT NULL AND @CFEDatAssinaturaFinal > @ValorDateTimeBranco) AND" + GeneXus.Utils.StringUtil.NewLine() ;
			AV11SQL = AV11SQL + "					(@CFEDatAssinaturaInicial = @CFEDatAssinaturaFinal) /* Datas iguais */" + GeneXus.Utils.StringUtil.NewLine() ;
			AV11SQL = AV11SQL + "					BEGIN" + GeneXus.Utils.StringUtil.NewLine() ;
			AV11SQL += GeneXus.Utils.StringUtil.NewLine() ;
			AV11SQL = AV11SQL + "					IF @SQLTemWhere = 1" + GeneXus.Utils.StringUtil.NewLine() ;
			AV11SQL = AV11SQL + "						BEGIN" + GeneXus.Utils.StringUtil.NewLine() ;
			AV11SQL = AV11SQL + "								SET @SQLParm = @SQLParm + ' AND CFEDatAssinatura = ''' + CONVERT(NVARCHAR, @CFEDatAssinaturaInicial, 127) + ''''" + GeneXus.Utils.StringUtil.NewLine() ;
			AV11SQL = AV11SQL + "							END" + GeneXus.Utils.StringUtil.NewLine() ;
			AV11SQL = AV11SQL + "						ELSE" + GeneXus.Utils.StringUtil.NewLine() ;
			AV11SQL = AV11SQL + "							BEGIN" + GeneXus.Utils.StringUtil.NewLine() ;
			AV11SQL = AV11SQL + "								SET @SQLParm = @SQLParm + 'CFEDatAssinatura = ''' + CONVERT(NVARCHAR, @CFEDatAssinaturaInicial, 127) + ''''" + GeneXus.Utils.StringUtil.NewLine() ;
			AV11SQL = AV11SQL + "							END" + GeneXus.Utils.StringUtil.NewLine() ;
			AV11SQL += GeneXus.Utils.StringUtil.NewLine() ;
			AV11SQL = AV11SQL + "						SET @SQLTemWhere = 1 /* Utilizado nos ifs para saber se precisa colocar o AND ou não */" + GeneXus.Utils.StringUtil.NewLine() ;
			AV11SQL += GeneXus.Utils.StringUtil.NewLine() ;
			AV11SQL = AV11SQL + "					END" + GeneXus.Utils.StringUtil.NewLine() ;
			AV11SQL += GeneXus.Utils.StringUtil.NewLine() ;
			AV11SQL = AV11SQL + "				/* Tem CFEDatAssinaturaInicial e CFEDatAssinaturaFinal E SÃO DIFERENTES */" + GeneXus.Utils.StringUtil.NewLine() ;
			// Third date case: both dates are given and differ. BETWEEN includes both ends of the
			// range. Example: start 2 and end 5 match CFEDatAssinatura values from 2 through 5
			// inclusive.
			AV11SQL = AV11SQL + "				IF  (@CFEDatAssinaturaInicial IS NOT NULL AND @CFEDatAssinaturaInicial > @ValorDateTimeBranco) AND" + GeneXus.Utils.StringUtil.NewLine() ;
			AV11SQL = AV11SQL + "					(@CFEDatAssinaturaFinal IS NOT NULL AND @CFEDatAssinaturaFinal > @ValorDateTimeBranco) AND " + GeneXus.Utils.StringUtil.NewLine() ;
			AV11SQL = AV11SQL + "					(@CFEDatAssinaturaInicial <> @CFEDatAssinaturaFinal) /* Datas diferentes */" + GeneXus.Utils.StringUtil.NewLine() ;
			AV11SQL = AV11SQL + "					BEGIN" + GeneXus.Utils.StringUtil.NewLine() ;
			AV11SQL += GeneXus.Utils.StringUtil.NewLine() ;
			AV11SQL = AV11SQL + "					IF @SQLTemWhere = 1" + GeneXus.Utils.StringUtil.NewLine() ;
			AV11SQL = AV11SQL + "						BEGIN" + GeneXus.Utils.StringUtil.NewLine() ;
			AV11SQL = AV11SQL + "								SET @SQLParm = @SQLParm + ' AND (CFEDatAssinatura BETWEEN ''' + CONVERT(NVARCHAR, @CFEDatAssinaturaInicial, 127) + '''' + ' AND ''' + CONVERT(NVARCHAR, @CFEDatAssinaturaFinal, 127) + ''')'" + GeneXus.Utils.StringUtil.NewLine() ;
			AV11SQL = AV11SQL + "							END" + GeneXus.Utils.StringUtil.NewLine() ;
			AV11SQL = AV11SQL + "						ELSE" + GeneXus.Utils.StringUtil.NewLine() ;
			AV11SQL = AV11SQL + "							BEGIN" + GeneXus.Utils.StringUtil.NewLine() ;
			AV11SQL = AV11SQL + "								SET @SQLParm = @SQLParm + '(CFEDatAssinatura BETWEEN ''' + CONVERT(NVARCHAR, @CFEDatAssinaturaInicial, 127) + '''' + ' AND ''' + CONVERT(NVARCHAR, @CFEDatAssinaturaFinal, 127) + ''')'" + GeneXus.Utils.StringUtil.NewLine() ;
			AV11SQL = AV11SQL + "							END" + GeneXus.Utils.StringUtil.NewLine() ;
			AV11SQL += GeneXus.Utils.StringUtil.NewLine() ;
			AV11SQL = AV11SQL + "						SET @SQLTemWhere = 1 /* Utilizado nos ifs para saber se precisa colocar o AND ou não */" + GeneXus.Utils.StringUtil.NewLine() ;
			AV11SQL += GeneXus.Utils.StringUtil.NewLine() ;
			AV11SQL = AV11SQL + "					END" + GeneXus.Utils.StringUtil.NewLine() ;
			AV11SQL += GeneXus.Utils.StringUtil.NewLine() ;
			AV11SQL = AV11SQL + "				/* Tem CFEStatusLista */" + GeneXus.Utils.StringUtil.NewLine() ;
			// The status filter is skipped for NULL, for an empty string, and for the single value
			// '0'.
			AV11SQL = AV11SQL + "				IF @CFEStatusLista IS NOT NULL AND LEN(@CFEStatusLista) > 0 AND @CFEStatusLista <> '0'" + GeneXus.Utils.StringUtil.NewLine() ;
			AV11SQL = AV11SQL + "					BEGIN" + GeneXus.Utils.StringUtil.NewLine() ;
			AV11SQL += GeneXus.Utils.StringUtil.NewLine() ;
			AV11SQL = AV11SQL + "						IF @SQLTemWhere = 1" + GeneXus.Utils.StringUtil.NewLine() ;
			AV11SQL = AV11SQL + "							BEGIN" + GeneXus.Utils.StringUtil.NewLine() ;
			// Splits the status list inside the dynamic query. Commas are replaced with '</s><s>',
			// the result is wrapped in <s> and </s>, cast to XML, and each /s node is read back as
			// trimmed text. Example: 'A, B' becomes <s>A</s><s> B</s>, which yields the values 'A'
			// and 'B'.
			AV11SQL = AV11SQL + "								SET @SQLParm = @SQLParm + ' AND CFEStatus IN (SELECT LTRIM(RTRIM(S.V.value(''.'', ''VARCHAR(30)''))) FROM (SELECT CAST(''<s>'' + REPLACE(@CFEStatusLista, '','', ''</s><s>'') + ''</s>'' AS XML) AS X) L CROSS APPLY L.X.nodes(''/s'') S(V))'" + GeneXus.Utils.StringUtil.NewLine() ;
			AV11SQL = AV11SQL + "							END" + GeneXus.Utils.StringUtil.NewLine() ;
			AV11SQL = AV11SQL + "						ELSE" + GeneXus.Utils.StringUtil.NewLine() ;
			AV11SQL = AV11SQL + "							BEGIN" + GeneXus.Utils.StringUtil.NewLine() ;
			AV11SQL = AV11SQL + "								SET @SQLParm = @SQLParm + 'CFEStatus IN (SELECT LTRIM(RTRIM(S.V.value(''.'', ''VARCHAR(30)''))) FROM (SELECT CAST(''<s>'' + REPLACE(@CFEStatusLista, '','', ''</s><s>'') + ''</s>'' AS XML) AS X) L CROSS APPLY L.X.nodes(''/s'') S(V))'" + GeneXus.Utils.StringUtil.NewLine() ;
			AV11SQL = AV11SQL + "							END" + GeneXus.Utils.StringUtil.NewLine() ;
			AV11SQL += GeneXus.Utils.StringUtil.NewLine() ;
			AV11SQL = AV11SQL + "						SET @SQLTemWhere = 1 /* Utilizado nos ifs para saber se precisa colocar o AND ou não */" + GeneXus.Utils.StringUtil.NewLine() ;
			AV11SQL += GeneXus.Utils.StringUtil.NewLine() ;
			AV11SQL = AV11SQL + "					END" + GeneXus.Utils.StringUtil.NewLine() ;
			AV11SQL += GeneXus.Utils.StringUtil.NewLine() ;
			AV11SQL = AV11SQL + "				/* Monta SQL */" + GeneXus.Utils.StringUtil.NewLine() ;
			// The pieces must go in this order: SELECT and FROM, then WHERE, then ORDER BY, then
			// OFFSET/FETCH, then FOR XML and the closing parenthesis. OFFSET is only valid after
			// an ORDER BY, and the parenthesis closes the subquery.
			AV11SQL = AV11SQL + "				SET @SQLFinal = @SQLBase + @SQLParm + @SQLBaseOrder + @SQLBasePaging + @SQLBaseXML" + GeneXus.Utils.StringUtil.NewLine() ;
			AV11SQL += GeneXus.Utils.StringUtil.NewLine() ;
			AV11SQL = AV11SQL + "				/* Executa count */" + GeneXus.Utils.StringUtil.NewLine() ;
			// sp_executesql binds the declared parameters by name, and @XML comes back through the
			// OUTPUT binding.
			AV11SQL = AV11SQL + "				EXECUTE SP_EXECUTESQL @SQLFinal," + GeneXus.Utils.StringUtil.NewLine() ;
			AV11SQL = AV11SQL + "						@SQLParmDefinition," + GeneXus.Utils.StringUtil.NewLine() ;
			AV11SQL = AV11SQL + "						@XML = @XML OUTPUT," + GeneXus.Utils.StringUtil.NewLine() ;
			AV11SQL = AV11SQL + "						@EmpCodigo = @EmpCodigo," + GeneXus.Utils.StringUtil.NewLine() ;
			AV11SQL = AV11SQL + "						@CFEStatusLista = @CFEStatusLista" + GeneXus.Utils.StringUtil.NewLine() ;
			AV11SQL += GeneXus.Utils.StringUtil.NewLine() ;
			AV11SQL = AV11SQL + "				/* Verifica debug */" + GeneXus.Utils.StringUtil.NewLine() ;
			// The generated statement is kept in @SQLFinal only when @Debug was written as 1.
			// Otherwise it is cleared after execution.
			AV11SQL = AV11SQL + "				IF @Debug = 0" + GeneXus.Utils.StringUtil.NewLine() ;
			AV11SQL = AV11SQL + "				BEGIN" + GeneXus.Utils.StringUtil.NewLine() ;
			AV11SQL = AV11SQL + "					SET @SQLFinal = ''" + GeneXus.Utils.StringUtil.NewLine() ;
			AV11SQL = AV11SQL + "				END" + GeneXus.Utils.StringUtil.NewLine() ;
			AV11SQL += GeneXus.Utils.StringUtil.NewLine() ;
			AV11SQL = AV11SQL + "			END" + GeneXus.Utils.StringUtil.NewLine() ;
			AV11SQL += GeneXus.Utils.StringUtil.NewLine() ;
			// Return code 0 marks success, and the CATCH block returns 1. Callers can tell the two
			// apart by the return value as well as by @Excepcion.
			AV11SQL = AV11SQL + "			RETURN 0" + GeneXus.Utils.StringUtil.NewLine() ;
			AV11SQL += GeneXus.Utils.StringUtil.NewLine() ;
			AV11SQL = AV11SQL + "		END TRY" + GeneXus.Utils.StringUtil.NewLine() ;
			AV11SQL += GeneXus.Utils.StringUtil.NewLine() ;
			AV11SQL = AV11SQL + "	/* Exceções caem aqui */" + GeneXus.Utils.StringUtil.NewLine() ;
			// Any error raised in the TRY block, including one from the dynamic query, ends here.
			// Its message is copied into @Excepcion.
			AV11SQL = AV11SQL + "	BEGIN CATCH" + GeneXus.Utils.StringUtil.NewLine() ;
			AV11SQL += GeneXus.Utils.StringUtil.NewLine() ;
			AV11SQL = AV11SQL + "		SET @Excepcion = ERROR_MESSAGE()" + GeneXus.Utils.StringUtil.NewLine() ;
			AV11SQL = AV11SQL + "		RETURN 1" + GeneXus.Utils.StringUtil.NewLine() ;
			AV11SQL += GeneXus.Utils.StringUtil.NewLine() ;
			AV11SQL = AV11SQL + "	END CATCH;" + GeneXus.Utils.StringUtil.NewLine() ;
			/* Execute user subroutine: 'RUNSQL' */
			S201 ();
			// If returnInSub was raised while S201 ran, this routine stops here as well instead of
			// continuing.
			if (returnInSub) 
			{
				returnInSub = true;
				if (true) return;
			}
		}

		protected void S191( )
		{
			/* 'CREATESPVERSAO' Routine */
			AV11SQL = "";
			AV11SQL = "CREATE PROCEDURE SP_VERSAO (" + GeneXus.Utils.StringUtil.NewLine() ;
			AV11SQL = AV11SQL + "				@BuildNumber AS VARCHAR(50) OUTPUT, /* Retorna a versão do SQL Server. Tratar o conteúdo no GX. */" + GeneXus.Utils.StringUtil.NewLine() ;
			AV11SQL = AV11SQL + "				@Excepcion AS NVARCHAR(MAX) OUTPUT) /* Erro retornado quando exceção */" + GeneXus.Utils.StringUtil.NewLine() ;
			AV11SQL = AV11SQL + "AS" + GeneXus.Utils.StringUtil.NewLine() ;
			AV11SQL += GeneXus.Utils.StringUtil.NewLine() ;
			AV11SQL = AV11SQL + "	SET NOCOUNT ON /* Omite mensagens ao usuário. Aumenta a performance. */" + GeneXus.Utils.StringUtil.NewLine() ;
			AV11SQL += GeneXus.Utils.StringUtil.NewLine() ;
			AV11SQL = AV11SQL + "	BEGIN TRY /* This not only creates less performance overhead, it also makes error reporting more accurate with significantly less programming. */" + GeneXus.Utils.StringUtil.NewLine() ;
			AV11SQL += GeneXus.Utils.StringUtil.NewLine() ;
			AV11SQL = AV11SQL + "		SELECT @BuildNumber = CAST(SERVERPROPERTY('ProductVersion') AS VARCHAR(50))" + GeneXus.Utils.StringUtil.NewLine() ;
			AV11SQL = AV11SQL + "		RETURN 0" + GeneXus.Utils.StringUtil.NewLine() ;
			AV11SQL += GeneXus.Utils.StringUtil.NewLine() ;
			AV11SQL = AV11SQL + "	END TRY" + GeneXus.Utils.StringUtil.NewLine() ;
			AV11SQL += GeneXus.Utils.StringUtil.NewLine() ;
			AV11SQL = AV11SQL + "	/* Exceções caem aqui */" + GeneXus.Utils.StringUtil.NewLine() ;
			AV11SQL = AV11SQL + "	BEGIN CATCH" + GeneXus.Utils.StringUtil.NewLine() ;
			AV11SQL += GeneXus.Utils.StringUtil.NewLine() ;
			AV11SQL = AV11SQL + "		SET @Excepcion = ERROR_MESSAGE()" + GeneXus.Utils.StringUtil.NewLine() ;
			AV11SQL = AV11SQL + "		RETURN 1" + GeneXus.Utils.StringUtil.NewLine() ;
			AV11SQL += GeneXus.Utils.StringUtil.NewLine() ;
			AV11SQL = AV11SQL + "	END CATCH;" + GeneXus.Utils.StringUtil.NewLine() ;
			/* Execute user subroutine: 'RUNSQL' */
			S201 ();
			// Passes an early exit flagged during S201 on to the caller.
			if (returnInSub) 
			{
				returnInSub = true;
				if (true) return;
			}
		}

		/// <summary>
		/// Runs whatever statement is in AV11SQL against the default data store. The command does
		/// nothing when the field is empty or holds only trailing blanks.
		/// </summary>
		protected void S201( )
		{
			/* 'RUNSQL' Routine */
			if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV11SQL)) )
			{
				// The statement text is copied into cmdBuffer behind one leading space, and that
				// copy is what the command receives.
				cmdBuffer=" " + AV11SQL;
				RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db, cmdBuffer,dsDefault, 0, true, false, null);
				// The error mask combines the GX_NOMASK and GX_MASKLOOPLOCK flags for this single
				// statement.
				RGZ.ErrorMask = GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK;
				RGZ.ExecuteStmt();
				// The command is dropped right after execution, so each call of S201 builds its
				// own command.
				RGZ.Drop();
				// AV11SQL is cleared, so a second call of S201 without a newly built statement
				// runs nothing.
				AV11SQL = "";
			}
		}

		public override int getOutputType( )
		{
			return GeneXus.Procedure.GxReportUtils.OUTPUT_RVIEWER_DLL;
		}

		
		/// <summary>
		/// CloseOpenCursors is called first, then connections are closed only when this procedure
		/// runs as the main program, and exitApplication is called in both cases.
		/// </summary>
		public override void cleanup( )
		{
			   CloseOpenCursors();
			if ( IsMain )
			{
				context.CloseConnections();
			}
			exitApplication();
		}

		protected void CloseOpenCursors()
		{
		}

		#region Data Initialization
		/// <summary>
		/// Resets the shared string fields to empty, sets the program name, and clears
		/// context.Gx_err. Every routine above starts from this state.
		/// </summary>
		public override void initialize( )
		{
			AV8DBMS = "";
			GXt_char1 = "";
			AV14AuxErrorDsc = "";
			AV24Pgmname = "";
			AV21SQLBuscaCFE = "";
			AV11SQL = "";
			cmdBuffer = "";
			/* GeneXus formulas. */
			AV24Pgmname = "PUPD110";
			AV24Pgmname = "PUPD110";
			context.Gx_err = 0;
		}
		#endregion
	}
}
